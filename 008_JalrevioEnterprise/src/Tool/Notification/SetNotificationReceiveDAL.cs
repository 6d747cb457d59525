/*
 * Reads and writes notification receivers and their per-event settings through OleDb, using
 * positional ? parameters that must be added in the same order as the placeholders. Save routes a
 * model to Insert or Update by its id. Each of those, and Delete, opens its own connection and
 * transaction, runs the row helpers inside it and commits; on any exception it rolls back and
 * returns an Err_Action_Failed result. Insert writes the receiver, reads its identity back into
 * the model and then writes the event rows with that id, so this order must hold. The duplicate
 * checks and IsValidationReceiverName run outside any transaction.
 */
#region using

using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Forms;

#endregion

namespace Jalrevio.Enterprise.Tool.Notification
{
    public sealed class SetNotificationReceiveDAL
    {
        #region 쿼리 정의

        #region select

        /// <summary>
        /// Reads back the newest receiver id after an insert, inside the same transaction. The
        /// result is the last identity value generated on this connection, so inserts made by
        /// other clients do not affect it.
        /// </summary>
        const string _selReceiverId =
@"
SELECT @@IDENTITY RCVRID 
";

        /// <summary>
        /// The text ends in a newline, so GetReceiverList can append a WHERE clause directly after
        /// it.
        /// </summary>
        const string _selReceiver =
@"
SELECT RCVRID, NAME, EMAIL, MOBILEPHONE, DESCRIPTION 
FROM SA_NOTIFY_RECEIVER
";

		const string _insReceiver =
@"
INSERT INTO SA_NOTIFY_RECEIVER 
(CMPID, NAME, EMAIL, MOBILEPHONE, DESCRIPTION) 
VALUES 
(?, ?, ?, ?, ?)
";

        const string _updReceiver =
@"
UPDATE SA_NOTIFY_RECEIVER 
SET NAME=?, EMAIL=?, MOBILEPHONE=?, DESCRIPTION=? 
WHERE RCVRID=? 
";

        const string _delReceiver =
@"
DELETE FROM SA_NOTIFY_RECEIVER 
WHERE RCVRID=? 
";

        const string _selUseRcvrEvt =
@"
SELECT SCM.CODE EVTCODE, SCM.{0} EVTTEXT, ISNULL(EVT.RECEIVEMAIL, CAST(0 AS BIT)) RECEIVEMAIL, ISNULL(RECEIVESMS, CAST(0 AS BIT)) RECEIVESMS 
FROM C_SYS_COMMON_D SCM 
LEFT JOIN SA_NOTIFY_RECEIVER_EVENT EVT 
ON SCM.CODE = EVT.EVTCODE AND EVT.RCVRID = ? 
WHERE SCM.CODEM = 'ARM' 
  AND SCM.CODED = 'OPT'
ORDER BY SCM.SORT 
";

        /// <summary>
        /// {0} is filled with the language type name to pick the localized text column. The LEFT
        /// JOIN with ISNULL lists every event, and events the receiver never set come back as
        /// false. GetReceiveSetting reads the columns by position: code, text, first letter of
        /// code, mail, SMS, record, snapshot.
        /// </summary>
        const string _selUseRcvrEvtPro =
@"
SELECT SCM.CODE EVTCODE, SCM.{0} EVTTEXT, SUBSTRING(SCM.CODE, 1, 1) AS CODE,    
       ISNULL(EVT.RECEIVEMAIL, CAST(0 AS BIT)) RECEIVEMAIL, ISNULL(RECEIVESMS, CAST(0 AS BIT)) RECEIVESMS,
ISNULL(EVT.RECORD, CAST(0 AS BIT)) RECEIVERECORD,ISNULL(EVT.SNAPSHOT, CAST(0 AS BIT)) RECEIVESNAPSHOT
FROM C_SYS_COMMON_D SCM 
LEFT JOIN SA_NOTIFY_RECEIVER_EVENT EVT 
ON SCM.CODE = EVT.EVTCODE AND EVT.RCVRID = ? 
WHERE SCM.CODEM = 'ARM' 
  AND SCM.CODED = 'OPT'
  AND SCM.CODE NOT IN ('EDUM','ASMO','ASSO','ASSR','ALOC')
ORDER BY SCM.SORT 
";
        #endregion

        #region insert

		/// <summary>
		/// The placeholder order matches the list built in InsertRcvEvt: receiver id, event code,
		/// mail, SMS, record, image.
		/// </summary>
		const string _insRcvrToEvt =
@"
INSERT INTO SA_NOTIFY_RECEIVER_EVENT 
(RCVRID, EVTCODE, RECEIVEMAIL, RECEIVESMS, RECORD, SNAPSHOT) 
VALUES 
(?, ?, ?, ?, ?, ?) 
";

		/// <summary>
		/// Removes every event row for one receiver. UpdateRcvEvt relies on this to replace the
		/// settings rather than merge them.
		/// </summary>
		const string _delRcvrToEvt =
@"
DELETE FROM SA_NOTIFY_RECEIVER_EVENT 
WHERE RCVRID=? 
";
        #endregion

        #region ExistReceiverName
        /// <summary>
        /// Each of these three lookups returns the ids of all rows holding the given value. The
        /// IsExist checks read only the first row returned.
        /// </summary>
        const string _getRcvrId =
       @"SELECT RCVRID FROM SA_NOTIFY_RECEIVER WHERE  Name = ?";
        #endregion

        #region ExistEmail
        const string _isExistEmail =
         @"SELECT RCVRID FROM SA_NOTIFY_RECEIVER WHERE  EMAIL = ?";
        #endregion

        #region ExistMobilePhone
        const string _isExistMobliePhone =
          @"SELECT RCVRID FROM SA_NOTIFY_RECEIVER WHERE  MOBILEPHONE = ?";
        #endregion
        #endregion

		#region ReceiverList Method
		/// <summary>
		/// A CompanyId of 0 returns receivers of all companies. Any other value filters by CMPID;
		/// for example, 3 appends WHERE CMPID=3.
		/// </summary>
		public DataTable GetReceiverList()
		{
            StringBuilder query = new StringBuilder(_selReceiver);
            if (SysEnv.Application.CompanyId != 0)
                query.AppendFormat("WHERE CMPID={0}", SysEnv.Application.CompanyId.ToString());
			return SysVariable.QueryHelper.FillDataTable(query.ToString());
		}

		public DataTable GetReceiveSetting(int receiverId)
		{
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_rcvrId", OleDbType.Integer)).Value = receiverId;
            string qeury = string.Empty;
			DataTable retTable = null;
            DataTable dt = null;
            qeury = string.Format(_selUseRcvrEvtPro, SysEnv.Application.LanguageType.ToString());
            dt = SysVariable.QueryHelper.FillDataTable(qeury, paramList);
            // Clone copies only the schema. The four flag columns are retyped before any row is
            // added, because a DataColumn's DataType cannot be changed once the table holds data.
            retTable = dt.Clone();
		    retTable.Columns[3].DataType = typeof(bool);
			retTable.Columns[4].DataType = typeof(bool);
            retTable.Columns[5].DataType = typeof(bool);
            retTable.Columns[6].DataType = typeof(bool);
			foreach (DataRow row in dt.Rows)
			{
				// ISNULL in the query keeps every flag from being DBNull, so Convert.ToBoolean
				// gets a bit value on each row.
				retTable.Rows.Add(row[0], row[1], row[2], Convert.ToBoolean(row[3]), Convert.ToBoolean(row[4]), Convert.ToBoolean(row[5]), Convert.ToBoolean(row[6]));
			}
			return retTable;
		}
		#endregion

		#region Insert & Update Method
		/// <summary>
		/// A ReceiverId of 0 marks a new receiver. Any other value, negative ones included, goes to
		/// Update.
		/// </summary>
		public ActionResult Save(ReceiverToEventDM receiverToEventData)
		{
			if (receiverToEventData.ReceiverId == 0)
			{
				return Insert(receiverToEventData);
			}
			return Update(receiverToEventData);
		}

		private ActionResult Insert(ReceiverToEventDM receiverToEventData)
		{
			OleDbConnection connection = null;
			OleDbTransaction transaction = null;

			try
			{
				connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
				connection.Open();
				// Receiver and event rows share one transaction, so a failure in either step
				// leaves neither written.
				transaction = connection.BeginTransaction();
				InsertReceiver(transaction, receiverToEventData);
				InsertRcvEvt(transaction, receiverToEventData);
				transaction.Commit();
			}
			catch
			{
				// Connection is null once the transaction has already been committed or rolled
				// back, and then Rollback is skipped.
				if (transaction != null && transaction.Connection != null)
				{
					transaction.Rollback();
				}
				// Returning from catch still runs finally, so the connection is closed on failure
				// as well.
				return new ActionResult("Err_Action_Failed");
			}
			finally
			{
				if (transaction != null)
				{
					transaction.Dispose();
				}
				if (connection != null)
				{
					connection.Close();
				}
			}
            // The success result carries the id set by InsertReceiver and puts the name into the
            // message's @@Value slot.
            ActionResult retValue = new ActionResult("Info_Action_Succeed", receiverToEventData.ReceiverId);
            retValue.Message.AddMessagePiece("@@Value", receiverToEventData.Name);
            return retValue;
		}

		private int GetReceiverId(OleDbTransaction transaction)
		{
            try
            {
                return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(transaction, _selReceiverId));
            }
            catch
            {
                // A failed read or a NULL result yields 0. UpdateReceiverId ignores
                // values that are not positive, so the model keeps its old id.
                return 0;
            }
		}

		private void InsertReceiver(OleDbTransaction transaction, ReceiverToEventDM receiverToEventData)
		{
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
            paramList.Add(new OleDbParameter("p_name", OleDbType.VarChar, 50)).Value = receiverToEventData.Name;
            paramList.Add(new OleDbParameter("p_email", OleDbType.VarChar, 50)).Value = receiverToEventData.Email;
            paramList.Add(new OleDbParameter("p_mobile", OleDbType.VarChar, 50)).Value = receiverToEventData.MobilePhone;
            paramList.Add(new OleDbParameter("p_description", OleDbType.VarChar, 50)).Value = receiverToEventData.Description;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insReceiver, paramList);

			// This must run before InsertRcvEvt, which reads ReceiverId for every event row. For
			// example, identity 42 becomes the RCVRID of each inserted setting.
			receiverToEventData.UpdateReceiverId(GetReceiverId(transaction));
		}

		private void InsertRcvEvt(OleDbTransaction transaction, ReceiverToEventDM receiverToEventData)
		{
            // One parameter list is reused for every setting: index 0 keeps the receiver id, and
            // indexes 1 to 5 are overwritten per row. An empty collection inserts nothing. A null
            // one throws, and the calling method turns that into a rollback.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_rcvrId", OleDbType.Integer)).Value = receiverToEventData.ReceiverId;
            paramList.Add(new OleDbParameter("p_evtCode", OleDbType.VarChar, 4));
            paramList.Add(new OleDbParameter("p_rcvMail", OleDbType.Boolean));
            paramList.Add(new OleDbParameter("p_rcvSms", OleDbType.Boolean));
            paramList.Add(new OleDbParameter("p_rcvRecord", OleDbType.Boolean));
            paramList.Add(new OleDbParameter("p_rcvImage", OleDbType.Boolean));
			foreach (ReceiveSettingDM receiveSetting in receiverToEventData.ReceiveEventCollection)
			{
                paramList[1].Value = receiveSetting.EventCode;
                paramList[2].Value = receiveSetting.IsReceiveMail;
                paramList[3].Value = receiveSetting.IsReceiveSms;
                paramList[4].Value = receiveSetting.IsReceiveRecord;
                paramList[5].Value = receiveSetting.IsReceiveImage;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRcvrToEvt, paramList);
			}
		}

		private ActionResult Update(ReceiverToEventDM receiverToEventData)
		{
			OleDbConnection connection = null;
			OleDbTransaction transaction = null;

			try
			{
				connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
				connection.Open();
				transaction = connection.BeginTransaction();
				// Writes the receiver row first, then replaces its event rows, both inside one
				// transaction.
				UpdateReceiver(transaction, receiverToEventData);
				UpdateRcvEvt(transaction, receiverToEventData);
				transaction.Commit();
			}
			catch
			{
				if (transaction != null && transaction.Connection != null)
				{
					transaction.Rollback();
				}
				return new ActionResult("Err_Action_Failed");
			}
			finally
			{
				if (transaction != null)
				{
					transaction.Dispose();
				}
				if (connection != null)
				{
					connection.Close();
				}
			}
            ActionResult retValue = new ActionResult("Info_Action_Succeed", receiverToEventData.ReceiverId);
            retValue.Message.AddMessagePiece("@@Value", receiverToEventData.Name);
			return retValue;
		}

		private void UpdateReceiver(OleDbTransaction transaction, ReceiverToEventDM receiverToEventData)
		{
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_name", OleDbType.VarChar, 50)).Value = receiverToEventData.Name;
            paramList.Add(new OleDbParameter("p_email", OleDbType.VarChar, 50)).Value = receiverToEventData.Email;
            paramList.Add(new OleDbParameter("p_mobile", OleDbType.VarChar, 50)).Value = receiverToEventData.MobilePhone;
            paramList.Add(new OleDbParameter("p_description", OleDbType.VarChar, 50)).Value = receiverToEventData.Description;
            // Added last because the receiver id fills the WHERE placeholder, which follows the
            // four SET placeholders.
            paramList.Add(new OleDbParameter("p_rcvrId", OleDbType.Integer)).Value = receiverToEventData.ReceiverId;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updReceiver, paramList);
		}

		private void UpdateRcvEvt(OleDbTransaction transaction, ReceiverToEventDM receiverToEventData)
		{
			// Deleting first and then inserting makes the stored settings match the model's
			// collection exactly. For example, an event dropped from the list loses its row.
			DeleteRcvEvt(transaction, receiverToEventData.ReceiverId);
			InsertRcvEvt(transaction, receiverToEventData);
		}
		#endregion

		#region Delete Method
        /// <summary>
        /// 삭제
        /// </summary>
		public ActionResult Delete(int receiverId)
		{
			OleDbConnection connection = null;
            OleDbTransaction transaction = null;

			try
			{
				connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
				connection.Open();
				transaction = connection.BeginTransaction();
				// Only the SA_NOTIFY_RECEIVER row is deleted here; this path issues no delete on
				// SA_NOTIFY_RECEIVER_EVENT.
				DeleteReceiver(transaction, receiverId);
				transaction.Commit();
			}
			catch
			{
				if (transaction != null && transaction.Connection != null)
				{
					transaction.Rollback();
				}
                return new ActionResult("Err_Action_Failed");
			}
			finally
			{
				if (transaction != null)
				{
					transaction.Dispose();
				}
				if (connection != null)
				{
					connection.Close();
				}
			}
			// Unlike the Save results, this success result carries no id or name.
			ActionResult retValue = new ActionResult("Info_Action_Succeed");
			return retValue;
		}

		private void DeleteReceiver(OleDbTransaction transaction, int receiverId)
		{
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_rcvrId", OleDbType.Integer)).Value = receiverId;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delReceiver, paramList);
		}

		private void DeleteRcvEvt(OleDbTransaction transaction, int receiverId)
		{
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_rcvrId", OleDbType.Integer)).Value = receiverId;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delRcvrToEvt, paramList);
		}
		#endregion

        #region 유효성 체크
        /// <summary>
        /// 수신자명 중복체크
        /// </summary>        
        public bool IsExistReceiverName(ReceiverToEventDM rcvrToEvtData)
        {
            // The result is true only when a row with this name exists and the first one read
            // belongs to another receiver. For example, receiver 7 keeping its own name reads back
            // 7 and gets false, while a new receiver with id 0 that matches row 7 gets true.
            bool isExist = false;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("P_name", OleDbType.VarWChar)).Value = rcvrToEvtData.Name;

            try
            {
                using (OleDbDataReader dataReader = SysVariable.QueryHelper.ExecuteReader(_getRcvrId, paramList))
                {
                    if (dataReader.Read())
                    {
                        isExist = true;
                        // Both sides are compared as strings, so the boxed type of the id the
                        // reader returns does not matter.
                        if (dataReader.GetValue(0).ToString() == rcvrToEvtData.ReceiverId.ToString())
                        {
                            isExist = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Any exception from the lookup leaves isExist false, so a failed query counts as no
            // duplicate.
            return isExist;
        }

        /// <summary>
        /// 이메일 중복체크
        /// </summary>        
        public bool IsExistEmail(ReceiverToEventDM rcvrToEvtData)
        {
            // Follows the same rule as IsExistReceiverName, applied to the EMAIL column.
            bool isExist = false;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("P_Email", OleDbType.VarWChar)).Value = rcvrToEvtData.Email;

            try
            {
                using (OleDbDataReader dataReader = SysVariable.QueryHelper.ExecuteReader(_isExistEmail, paramList))
                {
                    if (dataReader.Read())
                    {
                        isExist = true;
                        if (dataReader.GetValue(0).ToString() == rcvrToEvtData.ReceiverId.ToString())
                        {
                            isExist = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return isExist;
        }

        /// <summary>
        /// 휴대폰번호 중복체크
        /// </summary>        
        public bool IsExistMobilePhone(ReceiverToEventDM rcvrToEvtData)
        {
            // Follows the same rule as IsExistReceiverName, applied to the MOBILEPHONE column.
            bool isExist = false;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("P_MobilePhone", OleDbType.VarWChar)).Value = rcvrToEvtData.MobilePhone;

            try
            {
                using (OleDbDataReader dataReader = SysVariable.QueryHelper.ExecuteReader(_isExistMobliePhone, paramList))
                {
                    if (dataReader.Read())
                    {
                        isExist = true;
                        if (dataReader.GetValue(0).ToString() == rcvrToEvtData.ReceiverId.ToString())
                        {
                            isExist = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return isExist;
        }
        /// <summary>
        /// 유효성체크
        /// </summary>
        /// <param name="rcvrToEvtData"></param>
        /// <returns></returns>
        public bool IsValidationReceiverName(ReceiverToEventDM rcvrToEvtData)
        {            
            // Every check runs and shows its own message box, so one call can show several
            // warnings. The result is false if any check fails.
            bool returnValue = true;

            // Only null counts as missing here, so an empty name passes this check.
            if (rcvrToEvtData.Name == null)
            {
                StarMessage name = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                name.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Name"));
                StarMessageBox.Show(name);
                returnValue = false;
            }

            // A new receiver has id 0, so any stored row with the same email counts as a
            // duplicate. An existing receiver is not flagged by its own row.
            if (IsExistEmail(rcvrToEvtData))
            {
                StarMessage emailStarMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                string emailstr = SysVariable.Localizer.GetLocalizedForm("Cmn_Email").ToString();
                emailStarMessage.AddMessagePiece("@@Value", emailstr);
                StarMessageBox.Show(emailStarMessage);
                returnValue = false;
            }

            if (IsExistMobilePhone(rcvrToEvtData))
            {
                StarMessage mobileStarMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                string mobilestr = SysVariable.Localizer.GetLocalizedForm("Cmn_PhoneMobile").ToString();
                mobileStarMessage.AddMessagePiece("@@Value", mobilestr);
                StarMessageBox.Show(mobileStarMessage);
                returnValue = false;
            }

            return returnValue;
        }

        #endregion
    }
} 
