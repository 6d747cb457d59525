/*
 * Reads and writes rows of A_OM_ABNORMAL, each tying a person and company to a pay code over a
 * start day and end day, with optional start and end times. Save sends a model to Insert when
 * AbnId is 0 and to Update otherwise. Each public write opens its own connection and transaction,
 * runs private helpers that take that transaction, commits, and returns an ActionResult rather
 * than rethrowing when anything fails. Insert also reads back the generated identity and passes it
 * to the model. The read methods fill DataTables for the pay code list, listings and filtered
 * searches, and GetExistAbnId and GetExistClosingInAbn let callers test for overlapping rows and
 * A_CC_DAILY rows before a save.
 */
#region using
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;
#endregion
namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Holds no instance state apart from its SQL constants, so each call is independent. The
    /// positional ? markers in every statement are bound in the order parameters are added to the
    /// OleDbParamList, so a query and its parameter list must be changed together.
    /// </summary>
    public class ReceiveExceptionDAL
    {
        #region Query String
        // for select ComboBox
        private const string selAttCodeList
                                           = " SELECT A.PCDNo AS 'KEY', \r\n" +
                                             "                                                    CASE WHEN A.PCDNO <= 9 THEN C.{0} ELSE ISNULL(D.CODENAME,C.{0}) END 'TEXT'\r\n" +
                                             "                                                 FROM A_BS_ATT_PAYCODE A \r\n" +
                                             "                                                 LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET B ON B.PCDNo = A.PCDNo \r\n" +
                                             "                                                 LEFT OUTER JOIN C_SYS_Common_D C ON C.CodeD = B.PCSID AND CodeM = 'PCO' \r\n" +
                                             "                                                 LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET_COM D ON A.PCDNO = D.PCSID AND A.CMPID = D.CMPID\r\n" +
                                             "                                                 WHERE A.PCDType = 2 \r\n" +
                                             "                                                 AND A.CMPID = {1}\r\n" +
                                             "                                                 ORDER BY C.Sort ";
        /// <summary>
        /// The eight ? markers bind in column order, CMPID through ABNDESCRIPTION, and
        /// InsertAbnomal adds its parameters in exactly that order.
        /// </summary>
        private const string insAbnomal    = " INSERT INTO A_OM_ABNORMAL (CMPID,PSNID,PCDID,ABNSTARTDAY,ABNSTARTTIME,ABNENDDAY,ABNENDTIME,ABNDESCRIPTION) VALUES (?,?,?,?,?,?,?,?) ";
        /// <summary>
        /// ABNID is the last marker here, which is why UpdateAbnomal adds p_abnId after the six SET
        /// values.
        /// </summary>
        private const string updAbnomal    = " UPDATE A_OM_ABNORMAL SET PCDID = ?, ABNSTARTDAY = ? , ABNSTARTTIME = ? , ABNENDDAY = ? , ABNENDTIME = ? ,ABNDESCRIPTION = ? WHERE ABNID = ? ";
        private const string delAbnomal    = " DELETE FROM A_OM_ABNORMAL WHERE ABNID = ? ";
        /// <summary>
        /// Gives the last identity value generated on the current connection, so it only yields the
        /// new ABNID when run through the same transaction straight after insAbnomal.
        /// </summary>
        private const string selMaxAbnomalId
                                           = " SELECT @@IDENTITY ";
        /// <summary>
        /// {0} is filled with a language column name of C_SYS_Common_D. Pay codes up to 9 always
        /// take that common-code text; higher codes prefer the company's CODENAME from
        /// A_BS_ATT_PAYCODE_SET_COM and fall back to the common text when none exists. The trailing
        /// WHERE 1=1 lets callers append every filter as " AND ...".
        /// </summary>
        private const string selAbnomalInfo
                                           = " SELECT A.ABNID,A.CMPID,A.PSNID,A.PCDID,B.PSNNO,B.PSNNAME,C.DEPName,\r\n" +
                                             "                                                        CASE WHEN A.PCDID <= 9 THEN E.{0} ELSE ISNULL(F.CODENAME,E.{0}) END PCDNAME,\r\n" +
                                             "                                                        A.ABNStartDay,A.ABNStartTime,A.ABNEndDay,A.ABNEndTime,A.ABNDescription\r\n" +
                                             "                                                 FROM A_OM_ABNORMAL A\r\n" +
                                             "                                                 LEFT OUTER JOIN C_PSN_CardHolder B ON A.PSNID = B.PSNID\r\n" +
                                             "                                                 LEFT OUTER JOIN C_PSN_Department C ON B.DEPID = C.DEPID\r\n" +
                                             "                                                 LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET D ON A.PCDID = D.PCSID\r\n" +
                                             "                                                 LEFT OUTER JOIN C_SYS_Common_D E ON E.CODED = D.PCSID AND CodeM = 'PCO' \r\n" +
                                             "                                                 LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET_COM F ON A.PCDID = F.PCSID AND A.CMPID = F.CMPID\r\n" +
                                             "                                                 WHERE 1=1 ";
        /// <summary>
        /// Returns the PCDDAYHOUR setting of one pay code for one company; GetPcdDayHour turns the
        /// result into an int.
        /// </summary>
        private const string selUsePcdDayHour
                                           = " SELECT PCDDAYHOUR FROM A_BS_ATT_PAYCODE WHERE CMPID = ? AND PCDNO = ? ";
        /// <summary>
        /// Finds other rows for the same company and person whose span overlaps the given one.
        /// Marker order is company, person, own ABNID to exclude, then the new end, then the new
        /// start. The test is inclusive: new end &gt;= existing start and new start &lt;= existing
        /// end. For example, an existing 0900–1200 and a new 1200–1300 on the same day overlap,
        /// because 1200 &lt;= 1200. Both sides go through the same DBO.UFC_DATETIME call, with
        /// dates as style-120 text and times cut to four characters.
        /// </summary>
        private const string selCheckExistAbnId
                                           = " SELECT ABNID FROM A_OM_ABNORMAL WHERE CMPID = ?\r\n" +
                                             "                                                AND PSNID = ? AND ABNID <> ? \r\n" +
                                             "                                                AND DBO.UFC_DATETIME(CONVERT(VARCHAR(10),?,120),CONVERT(VARCHAR(4),? )) >= DBO.UFC_DATETIME(CONVERT(VARCHAR(10),ABNSTARTDAY,120),CONVERT(VARCHAR(4),ABNSTARTTIME)) \r\n" +
                                             "                                                AND DBO.UFC_DATETIME(CONVERT(VARCHAR(10),?,120),CONVERT(VARCHAR(4),? )) <= DBO.UFC_DATETIME(CONVERT(VARCHAR(10),ABNENDDAY,120),CONVERT(VARCHAR(4),ABNENDTIME)) ";
        /// <summary>
        /// Lists A_CC_DAILY dates for the person and company that fall inside the new start and end
        /// days, both days included.
        /// </summary>
        private const string selCheckClosingInAbnDate
                                           = " SELECT CCDDATE FROM A_CC_DAILY WHERE CMPID = ? AND PSNID = ? AND CCDDATE BETWEEN ? AND ? ";
        /// <summary>
        /// Uses the days currently stored for the given ABNID, not the new ones, and joins on
        /// company and person to find A_CC_DAILY dates inside that stored span.
        /// </summary>
        private const string selCheckClosingInAbnId
                                           = " SELECT A.CCDDATE, B.CMPID, B.PSNID, B.ABNSTARTDAY, B.ABNENDDAY \r\n" +
                                             "                                                         FROM A_CC_DAILY A\r\n" +
                                             "                                                         INNER JOIN A_OM_ABNORMAL B ON A.CMPID = B.CMPID AND A.PSNID = B.PSNID \r\n" +
                                             "                                                         WHERE A.CCDDATE BETWEEN B.ABNSTARTDAY AND B.ABNENDDAY AND B.ABNID = ? "; 
        #endregion

        #region Save - if absence no = 0, insert. else update
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="receiveExceptionDm"></param>
        /// <returns></returns>
        public ActionResult Save(ReceiveExceptionDM receiveExceptionDm)
        {
            // AbnId 0 marks a model that has not been stored yet; any other value is taken as an
            // existing ABNID to update.
            if (receiveExceptionDm.AbnId == 0)
                return Insert(receiveExceptionDm);
            else
                return Update(receiveExceptionDm);
        }
        #endregion

        #region Insert the absence information
        /// <summary>
        /// 저장
        /// </summary>
        /// <returns></returns>
        public ActionResult Insert(ReceiveExceptionDM receiveExceptionDm)
        {
            // All three locals start as null so that the catch and finally blocks can test which
            // steps ran before a failure.
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                // The insert and the id read-back share one transaction and connection. The id
                // read therefore returns the identity generated by this session's insert.
                tran = conn.BeginTransaction();
                
                // The order matters: UpdateAbnId has to run after the insert on the same
                // transaction to read that insert's identity.
                InsertAbnomal(tran, receiveExceptionDm);    // inserting abnomal information
                UpdateAbnId(tran, receiveExceptionDm);      // update Abnomal Id
                // Only this commit makes both steps permanent; if either helper throws, the catch
                // rolls back and no row stays behind.
                tran.Commit();
            }
            catch (Exception e)
            {
                // After a successful Commit or Rollback the transaction's Connection is null, so
                // this test skips rolling back a transaction that is already complete, such as one
                // whose Commit itself threw.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                // The exception is not rethrown; callers learn of the failure only from the
                // Err_Action_Failed key, the AbnId and the person's name passed as @@Value.
                result = new ActionResult("Err_Action_Failed", receiveExceptionDm.AbnId);
                result.Message.AddMessagePiece("@@Value", receiveExceptionDm.PsnName);
                return result;
            }
            finally
            {
                // Runs on success and on failure; the transaction is disposed before the
                // connection that owns it.
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }
            // On success AbnId is read from the model after UpdateAbnId was called on it with the
            // identity that was read back.
            result = new ActionResult("Info_Action_Succeed", receiveExceptionDm.AbnId);
            result.Message.AddMessagePiece("@@Value", receiveExceptionDm.PsnName);
            return result;
        }
        #endregion

        #region Update the absence information
        /// <summary>
        /// 저장
        /// </summary>
        /// <returns></returns>
        public ActionResult Update(ReceiveExceptionDM receiveExceptionDm)
        {
            // Same connection, transaction and error pattern as Insert, with a single UPDATE.
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // Updates the row whose ABNID equals the model's AbnId; a model whose AbnId
                // matches no row changes nothing and still ends in the success result.
                UpdateAbnomal(tran, receiveExceptionDm);        // update abnomal info by absence id
                tran.Commit();
            }
            catch (Exception e)
            {
                // Rolls back only while the transaction is still open, as in Insert.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                result = new ActionResult("Err_Action_Failed", receiveExceptionDm.AbnId);
                result.Message.AddMessagePiece("@@Value", receiveExceptionDm.PsnName);
                return result;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }
            // Builds the success result only after the finally block has released the connection.
            result = new ActionResult("Info_Action_Succeed", receiveExceptionDm.AbnId);
            result.Message.AddMessagePiece("@@Value", receiveExceptionDm.PsnName);
            return result;
        }
        #endregion

        #region Delete the absence information
        /// <summary>
        /// 삭제
        /// </summary>
        /// <returns></returns>
        public ActionResult Delete(ReceiveExceptionDM receiveExceptionDm)
        {
            // Removes a single row by the model's AbnId, using the same transaction and error
            // pattern as Insert.
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // Only AbnId is used for the delete; the model's other fields matter only for the
                // PsnName in the returned message.
                DeleteAbnomal(tran, receiveExceptionDm);    // delete the  abnomal information
                tran.Commit();
            }
            catch (Exception e)
            {
                // Failures are reported as Err_Action_Failed with the AbnId, never as an
                // exception.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                result = new ActionResult("Err_Action_Failed", receiveExceptionDm.AbnId);
                result.Message.AddMessagePiece("@@Value", receiveExceptionDm.PsnName);
                return result;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }
            // A delete that matched no row still reaches this success result.
            result = new ActionResult("Info_Action_Succeed", receiveExceptionDm.AbnId);
            result.Message.AddMessagePiece("@@Value", receiveExceptionDm.PsnName);
            return result;
        }
        #endregion

        #region DB into the table DLETE
        /// <summary>
        /// delete
        /// </summary>
        /// <param name="tran"></param>
        /// <returns></returns>
        private void DeleteAbnomal(OleDbTransaction tran, ReceiveExceptionDM receiveExceptionDm)
        {
            // Has no transaction of its own; it runs inside the one Delete opened, so the caller
            // commits or rolls back.
            OleDbParamList aParams = new OleDbParamList();
            aParams.Add(new OleDbParameter("p_abnId", OleDbType.Integer)).Value = receiveExceptionDm.AbnId;
            QueryHelper.ExecuteNonQuery(tran, delAbnomal, aParams);
        }
        #endregion

        #region DB into the table INSERT
        /// <summary>
        /// insert
        /// </summary>
        private void InsertAbnomal(OleDbTransaction tran, ReceiveExceptionDM receiveExceptionDm)
        {
            // Parameters are added in the column order of insAbnomal, because OLE DB binds ?
            // markers by position and ignores the names.
            OleDbParamList aParams = new OleDbParamList();

            aParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = receiveExceptionDm.CmpId;
            aParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = receiveExceptionDm.PsnId;
            aParams.Add(new OleDbParameter("p_pcdId", OleDbType.Integer)).Value = receiveExceptionDm.PcdId;
            aParams.Add(new OleDbParameter("p_abnStartDay", OleDbType.Date)).Value = receiveExceptionDm.AbnStartDate;
            // Times are stored only when PcdDayHour is 2; for any other value, such as the default
            // of 1 from GetPcdDayHour, both time columns are written as NULL and the row keeps
            // only the days.
            aParams.Add(new OleDbParameter("p_abnStartTime", OleDbType.VarWChar)).Value = receiveExceptionDm.PcdDayHour == 2 ? (object)receiveExceptionDm.AbnStartTime : DBNull.Value;
            aParams.Add(new OleDbParameter("p_abnEndDay", OleDbType.Date)).Value = receiveExceptionDm.AbnEndDate;
            aParams.Add(new OleDbParameter("p_abnEndTime", OleDbType.VarWChar)).Value = receiveExceptionDm.PcdDayHour == 2 ? (object)receiveExceptionDm.AbnEndTime : DBNull.Value;
            // Description is written unchanged; the fields are not checked here.
            aParams.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = receiveExceptionDm.Description;

            QueryHelper.ExecuteNonQuery(tran, insAbnomal, aParams);
        }
        #endregion

        #region DB into the table UPDATE
        /// <summary>
        /// update
        /// </summary>
        /// <param name="tran"></param>
        private void UpdateAbnomal(OleDbTransaction tran, ReceiveExceptionDM receiveExceptionDm)
        {
            // Parameter order follows updAbnomal: the six SET values first and the ABNID key last.
            // CMPID and PSNID are not changed by an update.
            OleDbParamList aParams = new OleDbParamList();

            aParams.Add(new OleDbParameter("p_pcdId", OleDbType.Integer)).Value = receiveExceptionDm.PcdId;
            aParams.Add(new OleDbParameter("p_abnStartDay", OleDbType.Date)).Value = receiveExceptionDm.AbnStartDate;
            // Follows the same PcdDayHour rule as InsertAbnomal, so switching a row to a pay code
            // whose value is not 2 clears its stored times.
            aParams.Add(new OleDbParameter("p_abnStartTime", OleDbType.VarWChar)).Value = receiveExceptionDm.PcdDayHour == 2 ? (object)receiveExceptionDm.AbnStartTime : DBNull.Value;
            aParams.Add(new OleDbParameter("p_abnEndDay", OleDbType.Date)).Value = receiveExceptionDm.AbnEndDate;
            aParams.Add(new OleDbParameter("p_abnEndTime", OleDbType.VarWChar)).Value = receiveExceptionDm.PcdDayHour == 2 ? (object)receiveExceptionDm.AbnEndTime : DBNull.Value;
            aParams.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = receiveExceptionDm.Description;
            // Must stay last, because it binds the WHERE ABNID = ? marker.
            aParams.Add(new OleDbParameter("p_abnId", OleDbType.Integer)).Value = receiveExceptionDm.AbnId;

            QueryHelper.ExecuteNonQuery(tran, updAbnomal, aParams);
        }
        #endregion
        
        #region Update AbnId 
        /// <summary>
        /// Update Abnomal Id
        /// </summary>
        /// <param name="tran">Tran for Update Abnomal Id </param>
        /// <param name="receiveExceptionDm">Data set for Update Abnomal Id </param>
        private void UpdateAbnId(OleDbTransaction tran, ReceiveExceptionDM receiveExceptionDm)
        {
            // Stays 0 only if the scalar read fails, and then the exception propagates before the
            // model is touched.
            int newAbnId = 0;
            try
            {
                // This runs after InsertAbnomal in the same transaction, so the session's last
                // identity is the new row's id. If the read throws, the insert is rolled back.
                newAbnId = Func.ConvInt(QueryHelper.ExecuteScalar(tran, selMaxAbnomalId, null));
            }
            catch
            {
                // Rethrows unchanged so that Insert's catch rolls back the already-executed
                // insert.
                throw;
            }
            // Passes the identity read back to the model, so Insert's result and any later Save
            // see the stored row.
            receiveExceptionDm.UpdateAbnId(newAbnId);
        }
        #endregion

        

        #region Select - GetAttCodeList
        /// <summary>
        /// Get information of AttCode List - select
        /// </summary>
        public DataTable GetAttCodeList(int cmpId)
        {
            // Both values are formatted into the SQL text: the language column comes from
            // Localizer.DefaultLanguageType and cmpId is written as a number. The result has KEY
            // and TEXT columns holding only PCDType 2 codes, sorted by the common code's Sort.
            string sql = String.Format(ReceiveExceptionDAL.selAttCodeList, SysVariable.Localizer.DefaultLanguageType, cmpId);
            DataTable dt = new System.Data.DataTable();
            // The empty table created above is replaced by the one FillDataTable returns.
            dt = QueryHelper.FillDataTable(sql);
            return dt;
        }
        #endregion

        #region Select - GetPcdDayHour
        /// <summary>
        /// Select  pcdDayHour
        /// </summary>
        public int GetPcdDayHour(int cmpId, int pcdNo)
        {
            // Binds company first and pay code number second, matching selUsePcdDayHour.
            OleDbParamList aParams = new OleDbParamList();
            aParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
            aParams.Add(new OleDbParameter("p_pcdNo", OleDbType.Integer)).Value = pcdNo;

            int pcdDayHour = Func.ConvInt(QueryHelper.ExecuteScalar(selUsePcdDayHour, aParams));
            // A converted result of 0 is replaced with 1, so callers always receive a nonzero
            // value. A stored 2 comes back as 2, which makes Insert and Update keep the times.
            if (pcdDayHour == 0)
                pcdDayHour = 1;
            return pcdDayHour;
        }
        #endregion

        #region Select - GetAbNormalInfo
        /// <summary>
        /// Get information of abnormals - select
        /// </summary>
        public DataTable GetAbNormalInfo(int cmpId)
        {
            StringBuilder sb = new StringBuilder();
            // Uses SysEnv.Application.LanguageType for the column name, while GetAttCodeList uses
            // Localizer.DefaultLanguageType, so the two lists can show names from different
            // language columns.
            sb.AppendFormat(selAbnomalInfo, Enterprise.SysEnv.Application.LanguageType);

            // A cmpId of 0 adds no company filter, so rows of every company are returned.
            if (cmpId != 0)
                sb.AppendFormat(" AND A.CMPID = {0}", cmpId);
            // Lists the most recent end first, using start day and time to break ties.
            sb.Append(" ORDER BY A.ABNEndDay DESC, A.ABNEndTime DESC, A.ABNStartDay DESC, A.ABNStartTime DESC");

            return QueryHelper.FillDataTable(sb.ToString());
        }
        #endregion

        #region Select - GetExistAbnId
        /// <summary>
        /// Select  exist abnId But self except
        /// </summary>
        public bool GetExistAbnId(ReceiveExceptionDM receiveExceptionDm)
        {

            // Use this before Save to find out whether the person already has a row whose span
            // touches the new one.
            OleDbParamList aParams = new OleDbParamList();

            aParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = receiveExceptionDm.CmpId;
            aParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = receiveExceptionDm.PsnId;
            // Excludes the row being edited so that it is not counted as overlapping itself; with
            // AbnId 0 the filter only drops a row whose ABNID is 0.
            aParams.Add(new OleDbParameter("p_anbId", OleDbType.Integer)).Value = receiveExceptionDm.AbnId;
            // End values come before start values because the first pair of markers in
            // selCheckExistAbnId is compared against existing start times and the second pair
            // against existing end times.
            aParams.Add(new OleDbParameter("p_abnEndDate", OleDbType.Date)).Value = receiveExceptionDm.AbnEndDate;
            // Times are passed as they are here, whatever PcdDayHour is, unlike Insert and Update,
            // which store NULL times unless PcdDayHour is 2.
            aParams.Add(new OleDbParameter("p_abnEndTime", OleDbType.VarWChar)).Value = receiveExceptionDm.AbnEndTime;
            aParams.Add(new OleDbParameter("p_abnStartDate", OleDbType.Date)).Value = receiveExceptionDm.AbnStartDate;
            aParams.Add(new OleDbParameter("p_abnStartTime", OleDbType.VarWChar)).Value = receiveExceptionDm.AbnStartTime;
            
            System.Data.DataTable result = QueryHelper.FillDataTable(selCheckExistAbnId, aParams);
            // Any matching row counts; how many rows match does not change the result.
            if (result.Rows.Count != 0)
                return true;
            return false;
        }
        #endregion

        #region Select - GetExistClosingInAbn


        /// <summary>
        /// Select Exist closing in abnormal
        /// </summary>
        public bool GetExistClosingInAbn(ReceiveExceptionDM receiveExceptionDm)
        {
            // Parameters for the first check: the person's closing dates inside the new day range.
            OleDbParamList aParams = new OleDbParamList();
            aParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = receiveExceptionDm.CmpId;
            aParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = receiveExceptionDm.PsnId;
            aParams.Add(new OleDbParameter("p_abnStartDate", OleDbType.Date)).Value = receiveExceptionDm.AbnStartDate;
            aParams.Add(new OleDbParameter("p_abnEndDate", OleDbType.Date)).Value = receiveExceptionDm.AbnEndDate;

            // The second check needs only the ABNID, which is why it has its own parameter list.
            OleDbParamList aParams2 = new OleDbParamList();
            aParams2.Add(new OleDbParameter("p_anbId", OleDbType.Integer)).Value = receiveExceptionDm.AbnId;


            // Catches closing rows in the days the row is being moved into.
            System.Data.DataTable resultCCD = QueryHelper.FillDataTable(selCheckClosingInAbnDate, aParams);
            // Catches closing rows in the days the stored row covers now, so an edit that moves a
            // row out of a closed period is also found.
            System.Data.DataTable resultCCD2 = QueryHelper.FillDataTable(selCheckClosingInAbnId, aParams2);

            // Returns true if either query found a row, for example two rows in the first and none
            // in the second.
            int rowsCount = resultCCD.Rows.Count + resultCCD2.Rows.Count;
            if (rowsCount != 0)
                return true;
            return false;
        }
        #endregion

        #region Search - SearchAbNormal

        /// <summary>
        /// Every row starts with a bit column named SELECT set to 0. The listing has no time
        /// columns and uses the same pay code naming rule as selAbnomalInfo.
        /// </summary>
        private const string _searchReceiveException
                                                    =   " SELECT CONVERT(BIT,0) AS \"SELECT\", A.ABNID,A.CMPID,A.PSNID,A.PCDID,B.PSNNO,B.PSNNAME,C.DEPNAME,\r\n" +
                                                        "	                                                            CASE WHEN A.PCDID <= 9 THEN E.{0} ELSE ISNULL(F.CODENAME,E.{0}) END PCDNAME,\r\n" +
                                                        "	                                                            A.ABNSTARTDAY,A.ABNENDDAY,A.ABNDESCRIPTION\r\n" +
                                                        "                                                          FROM A_OM_ABNORMAL A\r\n" +
                                                        "                                                          LEFT OUTER JOIN C_PSN_CardHolder B ON A.PSNID = B.PSNID\r\n" +
                                                        "                                                          LEFT OUTER JOIN C_PSN_Department C ON B.DEPID = C.DEPID\r\n" +
                                                        "                                                          LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET D ON A.PCDID = D.PCSID\r\n" +
                                                        "                                                          LEFT OUTER JOIN C_SYS_Common_D E ON E.CODED = D.PCSID AND CodeM = 'PCO' \r\n" +
                                                        "                                                          LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET_COM F ON A.PCDID = F.PCSID AND A.CMPID = F.CMPID\r\n" +
                                                        "                                                          WHERE 1=1 ";

        #region SearchReceiveException
        /// <summary>
        /// SearchReceiveException - search registered abnormals table
        /// </summary>
        public DataTable SearchReceiveException(ReceiveExceptionDM receiveExDm)
        {
            // Replaced by the table FillDataTable returns.
            DataTable displayDt = new DataTable(); ;
            OleDbParamList aParams = new OleDbParamList();

            StringBuilder sb = new StringBuilder();
            // The language column name is formatted into the text; the user-typed filters below
            // are bound as parameters.
            sb.Append(String.Format(_searchReceiveException, Enterprise.SysEnv.Application.LanguageType));            
            // A null model skips all filters and returns every row.
            if (receiveExDm != null)
            {
                if (receiveExDm.CmpId != 0)
                    sb.AppendFormat(" AND A.CMPID = {0}", receiveExDm.CmpId);
                // Dates are applied only when both are given. A row matches only if it lies
                // entirely inside the range: its start day is on or after the first date and its
                // end day is on or before the second. A row that only partly overlaps the range is
                // left out.
                if (receiveExDm.SearchStDate.Length != 0 && receiveExDm.SearchEndDate.Length != 0)
                {
                    // Convert.ToDateTime throws on text it cannot parse, and the exception reaches
                    // the caller.
                    string stDate = String.Format("{0:yyyy-MM-dd}",Convert.ToDateTime(receiveExDm.SearchStDate));
                    string endDate = string.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(receiveExDm.SearchEndDate));
                    sb.AppendFormat(" AND CONVERT(CHAR(10),A.ABNSTARTDAY,120) >= '{0}' AND CONVERT(CHAR(10),A.ABNENDDAY,120) <= '{1}' ", stDate, endDate);
                }
                // Each LIKE marker is appended together with its parameter, in the same order,
                // keeping the positional binding aligned whichever filters are present.
                if (receiveExDm.PsnNo != String.Empty)
                {
                    sb.Append(" AND B.PSNNO LIKE ? ");
                    // The search text is wrapped in % on both sides to make it a contains match,
                    // so searching "12" matches PSNNO "A120".
                    aParams.Add(new OleDbParameter("p_psnNo", OleDbType.VarWChar)).Value = "%" + receiveExDm.PsnNo + "%";
                }
                if (receiveExDm.PsnName != String.Empty)
                {
                    sb.Append(" AND B.PSNNAME LIKE ? ");
                    aParams.Add(new OleDbParameter("p_psnName", OleDbType.VarWChar)).Value = "%" + receiveExDm.PsnName + "%";
                }
                if (receiveExDm.DepName != String.Empty)
                {
                    sb.Append(" AND C.DEPNAME LIKE ? ");
                    aParams.Add(new OleDbParameter("p_depName", OleDbType.VarWChar)).Value = "%" + receiveExDm.DepName + "%";
                }
            }

            // The newest ABNID comes first.
            sb.Append(" ORDER BY A.ABNID DESC ");

            displayDt = QueryHelper.FillDataTable(sb.ToString(), aParams);
            return displayDt;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete
        /// </summary>
        /// <returns></returns>
        public ActionResult SearchDelete(List<ReceiveExceptionDM> delReceiveExpDmList)
        {
            // Deletes a whole batch in one transaction; if any delete fails, the rollback keeps
            // every row in the list.
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // An empty list runs no statement, commits, and ends in the success result with no
                // log messages.
                DeleteReceiveExceptionSearch(tran, delReceiveExpDmList);
                tran.Commit();
            }
            catch
            {
                // Rolls back only while the transaction is still open, as in the single-row
                // methods.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                // Unlike Delete, the failure result carries no id or name, because the failing
                // item is not known here.
                result = new ActionResult("Err_Delete_Failed");
                return result;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }

            // The success message is followed by one log entry for each deleted item.
            result = new ActionResult("Info_Delete_Succeed");
            
            foreach (ReceiveExceptionDM receiveExDm in delReceiveExpDmList)
            {
                // A fresh message is fetched for each item so that each log entry has its own
                // @@Value.
                LocalizableStarMessage lsm = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                string form = SysVariable.Localizer.GetLocalizedForm("Cmn_ExceptionAtt");

                // The value is the person's name followed by the localized Cmn_ExceptionAtt text.
                lsm.AddMessagePiece("@@Value", receiveExDm.PsnName + form);
                result.LogMessages.Add(lsm);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 여러개의 데이터를 지우기 위한 메서드.
        /// data가 날라갑니다.
        /// </summary>
        private void DeleteReceiveExceptionSearch(OleDbTransaction tran, List<ReceiveExceptionDM> deleteReceiveExceptionList)
        {
            // A single parameter is created once and its Value is overwritten for each item before
            // that item's DELETE runs.
            OleDbParamList aParams = new OleDbParamList();
            aParams.Add(new OleDbParameter("p_abnId",OleDbType.Integer));

            foreach (ReceiveExceptionDM aReceiveExceptionDm in deleteReceiveExceptionList)
            {
                aParams[0].Value = aReceiveExceptionDm.AbnId;
                // Each delete runs on the caller's transaction, so SearchDelete decides whether
                // the whole batch is committed.
                QueryHelper.ExecuteNonQuery(tran, delAbnomal, aParams);
            }
        }

        #endregion

    }
}
