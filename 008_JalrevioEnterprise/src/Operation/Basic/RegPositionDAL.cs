/*
 * Reads and writes the position table C_PSN_POSITION through the shared SysVariable.QueryHelper,
 * and returns ActionResult objects that carry localized message keys back to the caller. Save
 * sends a PostDM to Insert when its PoId is negative and to Update otherwise. IsValidationPosition
 * checks the name, shows a warning box and returns false when the name is null or already used by
 * another position. Delete clears the position from card holders and company links before removing
 * the row, using one transaction. IsExistRef reports whether any company link still points at a
 * position.
 */
using System;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;


namespace Jalrevio.Enterprise.Operation.Basic
{
    public class RegPositionDAL
    {
        #region [질의문]

        /// <summary>
        /// OleDb '?' markers bind by position, so Insert must add its parameters in the order
        /// POSSEQ, POSNAME, POSDESCRIPTION used here.
        /// </summary>
        private const string _insPosition = @"
                                             INSERT INTO C_PSN_POSITION 
                                             (POSSEQ, POSNAME, POSDESCRIPTION)
                                             VALUES 
                                             (?,?,?)
                                             ";

        private const string _delPosition = @"DELETE  
                                                FROM C_PSN_POSITION
                                                WHERE POSID =?";

        /// <summary>
        /// Sets the POSID of card holders to NULL, so that no card holder still refers to a
        /// position once its row is deleted.
        /// </summary>
        private static readonly string _upPCardHolder = @"
        UPDATE C_PSN_CARDHOLDER SET POSID=NULL  WHERE  POSID= ? ";


        private static readonly string _upCompanyPosition = @"
        UPDATE C_PSN_COMPANY_POSITION
        SET POSID = NULL  WHERE  POSID= ? ";


        /// <summary>
        /// Looks up by name only; IsExistPosition compares the first POSID returned with the
        /// current one to tell the position itself apart from a clash with another position.
        /// </summary>
        private const string _getPosId = "SELECT POSID FROM C_PSN_POSITION WHERE  POSNAME = ?";

        /// <summary>
        /// Rows come back in POSSEQ order, and Insert assigns POSSEQ as one past the current
        /// maximum.
        /// </summary>
        private const string _gettbxPosition = @"SELECT POSID, POSNAME, POSDESCRIPTION 
                                                   FROM C_PSN_POSITION
                                                   ORDER BY POSSEQ
                  
                                                  ";

        /// <summary>
        /// The parameters bind in the order name, description, then the POSID key.
        /// </summary>
        private const string _updPosition = @"UPDATE C_PSN_POSITION
                                                SET POSNAME = ?, POSDESCRIPTION = ?
                                                WHERE POSID = ?
                                               ";

        /// <summary>
        /// Any returned row means some company still links the position; IsExistRef only checks
        /// whether a first row exists.
        /// </summary>
        private const string _checkPosId = @"SELECT CMPID 
                                             FROM C_PSN_COMPANY_POSITION
                                             WHERE POSID = ?
                                            ";

        /// <summary>
        /// Gives one past the highest POSSEQ, or 1 when the table is empty, because MAX is NULL and
        /// ISNULL turns NULL+1 into 1. For example, sequences 1, 2 and 5 give 6.
        /// </summary>
        private const string _getPositionseq = @"SELECT ISNULL(MAX(POSSEQ) + 1, 1) FROM C_PSN_POSITION";

        #endregion

        /// <summary>
        /// Returns true as soon as the reader yields one row and false when there are no rows;
        /// query errors reach the caller as exceptions.
        /// </summary>
        public bool IsExistRef(int posid)
        {
            bool bRet = false;
            OleDbParamList oleDbParameterList = new OleDbParamList();
            oleDbParameterList.Add(new OleDbParameter("P_PosId", OleDbType.Integer)).Value = posid;
            try
            {
                using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_checkPosId, oleDbParameterList))
                {
                    if (dr.Read())
                    {
                        bRet = true;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return bRet;
        }

        /// <summary>
        /// A negative PoId marks a new position. Zero or any positive value is treated as an
        /// existing POSID. For example, PoId -1 inserts a row and PoId 3 updates row 3.
        /// </summary>
        public ActionResult Save(PostDM PostData)
        {
            ActionResult rlt = null;
            if (PostData.PoId < 0)
                rlt = Insert(PostData);
            else
                rlt = Update(PostData);

            return rlt;
        }

        private ActionResult Insert(PostDM PostData)
        {
            ActionResult rlt;

            // The sequence read sits outside the try, so its errors reach the caller as exceptions
            // instead of becoming an Err_Action_Failed result. It also overwrites PostData.PoSeq,
            // so the caller's object changes even when the insert later fails.
            using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_getPositionseq))
            {
                if (dr.Read())
                    PostData.PoSeq = Convert.ToInt32(dr[0]);
            }

            try
            {
                OleDbParamList oleDbParameterList = new OleDbParamList();

                // The order must match the column list of _insPosition. The name is sized to 50
                // characters and the description to 200.
                oleDbParameterList.Add(new OleDbParameter("P_PoSeq", OleDbType.Integer)).Value = PostData.PoSeq;
                oleDbParameterList.Add(new OleDbParameter("P_PoName", OleDbType.VarWChar, 50)).Value = PostData.PoName;
                oleDbParameterList.Add(new OleDbParameter("P_PoDescript", OleDbType.VarWChar, 200)).Value = PostData.PoDesript;
                SysVariable.QueryHelper.ExecuteNonQuery(_insPosition, oleDbParameterList);
            }
            catch
            {
                // Any failure of the insert becomes an Err_Action_Failed result instead of an
                // exception, with the name filling the @@Value placeholder.
                rlt = new ActionResult("Err_Action_Failed");
                rlt.Message.AddMessagePiece("@@Value", PostData.PoName);
                return rlt;
            }
            // The result carries PostData.PoId as it was passed in; Insert does not read back the
            // POSID the new row received.
            rlt = new ActionResult("Info_Action_Succeed", PostData.PoId);
            rlt.Message.AddMessagePiece("@@Value", PostData.PoName);
            return rlt;
        }

        private ActionResult Update(PostDM PostData)
        {
            ActionResult rtl;

            // This single parameter list is used by both runs of _updPosition below.
            OleDbParamList oleDbParameterList = new OleDbParamList();

            oleDbParameterList.Add(new OleDbParameter("P_PoName", OleDbType.VarWChar, 50)).Value = PostData.PoName;
            oleDbParameterList.Add(new OleDbParameter("P_PoDescript", OleDbType.VarWChar, 200)).Value = PostData.PoDesript;
            oleDbParameterList.Add(new OleDbParameter("P_PoId", OleDbType.Integer)).Value = PostData.PoId;

            // This first run is outside any try, so its errors reach the caller as exceptions.
            // Only a failure of the second run, inside the try, becomes an Info_Action_Failed
            // result.
            SysVariable.QueryHelper.ExecuteNonQuery(_updPosition, oleDbParameterList);

            OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);
            connection.Open();
            using (connection)
            using (OleDbTransaction transaction = connection.BeginTransaction())
            {
                try
                {
                    SysVariable.QueryHelper.ExecuteNonQuery(_updPosition, oleDbParameterList);
                    transaction.Commit();
                }
                catch
                {
                    // Rollback is attempted only while the transaction still has a connection.
                    if (transaction.Connection != null)
                        transaction.Rollback();
                    rtl = new ActionResult("Info_Action_Failed");
                    rtl.Message.AddMessagePiece("@@Value", PostData.PoName);
                    return rtl;
                }
            }


            rtl = new ActionResult("Info_Action_Succeed", PostData.PoId);
            rtl.Message.AddMessagePiece("@@Value", PostData.PoName);
            return rtl;
        }


        public ActionResult Delete(PostDM PostData)
        {
            ActionResult rlt;
            OleDbParamList oleDbParameterList = new OleDbParamList();
            // The one POSID parameter is reused by all three statements in the transaction.
            oleDbParameterList.Add(new OleDbParameter("P_PoId", OleDbType.Integer)).Value = PostData.PoId;
            OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);

            connection.Open();
            using (connection)
            using (OleDbTransaction transaction = connection.BeginTransaction())
            {
                try
                {
                    // The order is card holders, then company links, then the position row, each
                    // with the same transaction. A failure at any step rolls back all three and
                    // returns Info_Action_Failed instead of throwing.
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _upPCardHolder, oleDbParameterList);
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _upCompanyPosition, oleDbParameterList);
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delPosition, oleDbParameterList);
                    transaction.Commit();
                }
                catch
                {
                    if (transaction.Connection != null)
                        transaction.Rollback();
                    rlt = new ActionResult("Info_Action_Failed");
                    rlt.Message.AddMessagePiece("@@Value", PostData.PoName);
                    return rlt;
                }
            }
            rlt = new ActionResult("Info_Action_Succeed", PostData.PoId);
            rlt.Message.AddMessagePiece("@@Value", PostData.PoName);
            return rlt;
        }

        public bool IsValidationPosition(PostDM PostData)
        {
            bool bRet = true;
            // Only null is rejected here. An empty string is not null, so it moves on to the
            // duplicate check.
            if (PostData.PoName == null)
            {
                StarMessage msgInitInfo = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                // The field caption Cmn_PositionName fills the @@Value placeholder of the warning.
                string sCardGroupName = SysVariable.Localizer.GetLocalizedForm("Cmn_PositionName").ToString();
                msgInitInfo.AddMessagePiece("@@Value", sCardGroupName);
                StarMessageBox.Show(msgInitInfo);
                bRet = false;
            }
            else if (IsExistPosition(PostData))
            {
                StarMessage msgInitInfo = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                string sCardGroupName = SysVariable.Localizer.GetLocalizedForm("Cmn_PositionName").ToString();
                msgInitInfo.AddMessagePiece("@@Value", sCardGroupName);
                StarMessageBox.Show(msgInitInfo);
                bRet = false;
            }
            return bRet;
        }

        public bool IsExistPosition(PostDM PostData)
        {
            bool bRet = false;
            OleDbParamList oleDbParameterList = new OleDbParamList();
            // Only the first row is inspected. A match whose POSID equals PostData.PoId is the
            // position itself and does not count. For example, saving POSID 4 under its own name
            // finds POSID 4 and returns false, while a new position with PoId -1 that finds POSID
            // 4 returns true.
            oleDbParameterList.Add(new OleDbParameter("P_PoName", OleDbType.VarWChar)).Value = PostData.PoName;

            try
            {
                using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_getPosId, oleDbParameterList))
                {
                    if (dr.Read())
                    {
                        bRet = true;
                        // Both values are turned into strings before the comparison, so the
                        // database value and the int PoId are compared as text.
                        if (dr.GetValue(0).ToString() == PostData.PoId.ToString())
                            bRet = false;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return bRet;
        }

        /// <summary>
        /// 직위목록을 DataTable 형식으로 돌려보낸다.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetPositionList()
        {
            DataTable dt = new DataTable();

            try
            {
                // Any failure is replaced by a localized StarException keyed Info_Action_Failed.
                dt = SysVariable.QueryHelper.FillDataTable(_gettbxPosition);
            }
            catch
            {
                throw new Jalrevio.StarException(SysVariable.Localizer, "Info_Action_Failed");
            }

            return dt;
        }
    }
}
