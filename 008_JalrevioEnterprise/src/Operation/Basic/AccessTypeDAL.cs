/*
 * Stores access types in AC_PSN_ACCESSTYPE and looks them up. Save, Insert, Update, Delete and
 * SearchDelete each open their own OleDb connection and transaction, hand it to private helpers
 * that run positional '?' statements through SysVariable.QueryHelper, then commit, or roll back
 * and return a failure ActionResult. Deleting a type first moves every card holder that uses it to
 * type -1 within the same transaction. The lookup methods run without a transaction:
 * GetExistAccTypeName and GetAccTypeIdUpdateMode return an existing ID or -1 for duplicate name
 * checks, while GetAccType and SearchAccType return tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Holds no state; each public method builds its own connection from the default connection
    /// string.
    /// </summary>
    public class AccessTypeDAL
    {

        #region Insert Query
        private const string _insAccessType =
        @" INSERT INTO AC_PSN_ACCESSTYPE (CMPID,ACCTYPENAME,DESCRIPTION) VALUES (?,?,?) ";

        /// <summary>
        /// Read right after an insert on the same transaction, taking the highest ID as the new
        /// row's ID.
        /// </summary>
        private const string _selAccessTypeId =
        @" SELECT MAX(ACCTYPEID) FROM AC_PSN_ACCESSTYPE ";
        #endregion

        #region Select Query
        private const string _selAccessType =
            @" SELECT ACCTYPEID,CMPID,ACCTYPENAME,DESCRIPTION FROM AC_PSN_ACCESSTYPE ";
        #endregion

        #region Search Query 
        /// <summary>
        /// Same columns as _selAccessType plus a SELECT column fixed at false on every row.
        /// </summary>
        private const string _searchAccessType =
            @" SELECT CONVERT(BIT,0) AS ""SELECT"",ACCTYPEID,CMPID,ACCTYPENAME,DESCRIPTION FROM AC_PSN_ACCESSTYPE ";
        #endregion

        #region Update Query
        private const string _updAccessType =
        @" UPDATE AC_PSN_ACCESSTYPE SET ACCTYPENAME = ? , DESCRIPTION = ? WHERE ACCTYPEID = ? ";
        /// <summary>
        /// Detaches card holders from a type before it is deleted by setting their ACCTYPEID to -1.
        /// </summary>
        private const string _updCardHolderAccType =
        @" UPDATE AC_PSN_CARDHOLDER SET ACCTYPEID = -1 WHERE ACCTYPEID = ? ";
        #endregion

        #region Delete Query
        private const string _delAccessType =
        @" DELETE FROM AC_PSN_ACCESSTYPE WHERE ACCTYPEID = ? ";
        #endregion

        #region ACCTYPENAME 중복 시...
        private const string _getExistAccessTypeId = "SELECT ACCTYPEID FROM AC_PSN_ACCESSTYPE WHERE  ACCTYPENAME = ?";

        /// <summary>
        /// The inner query drops rows with the old name and the outer one looks for the new name
        /// among the rest; the first ? is the old name, the second the new. Renaming 'Guest' to
        /// 'Staff' finds another type already called 'Staff', if any; renaming 'Guest' to 'Guest'
        /// finds nothing, because that row is excluded.
        /// </summary>
        private const string _getExistAccessTypeIdUpdateMode = 
            " SELECT ACCTYPEID \r\n" +
            "                                                                  FROM (SELECT ACCTYPEID,CMPID,ACCTYPENAME,DESCRIPTION\r\n" +
            "                                                                        FROM AC_PSN_ACCESSTYPE WHERE ACCTYPENAME NOT IN (?)) A\r\n" +
            "                                                                  WHERE ACCTYPENAME = ? " ; 
        #endregion


        #region Save
        /// <summary>
        /// An ID of 0 marks a model not yet stored, so it is inserted; any other ID updates that
        /// row.
        /// </summary>
        public ActionResult Save(AccessTypeDM acctypeDM)
        {
            if (acctypeDM.AccTypeId == 0)
                return Insert(acctypeDM);
            else
                return Update(acctypeDM);
        }
        #endregion

        #region Insert
        /// <summary>
        /// 출입 유형 Insert logic
        /// </summary>
        /// <param name="acctypeDM">출입 유형 DATAModel</param>
        /// <returns>ActionResul</returns>
        public ActionResult Insert(AccessTypeDM acctypeDM)
        {
            ActionResult actRes = null;


            // Open and BeginTransaction sit outside the try, so a connection failure throws to the
            // caller rather than returning a failure result.
            using (OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        InsertAccessType(tran, acctypeDM);

                        tran.Commit();
                    }
                    catch
                    {
                        // Connection is null once the transaction has been committed or rolled
                        // back, so Rollback is only attempted while it is still pending.
                        if (tran.Connection != null)
                            tran.Rollback();

                        actRes = new ActionResult(SysMessageID.Err_Action_Failed);
                        actRes.Message.AddMessagePiece(Msg.Value, acctypeDM.AccTypeName);

                        return actRes;
                    }
                }
            }

            // InsertAccessType has already written the new ID into the model, so the success
            // result carries it.
            actRes = new ActionResult(SysMessageID.Info_Action_Succeed, acctypeDM.AccTypeId);
            actRes.Message.AddMessagePiece(Msg.Value, acctypeDM.AccTypeName);

            return actRes;
        }
        #endregion

        #region Update
        /// <summary>
        /// 출입 유형 update logic
        /// </summary>
        /// <param name="acctypeDM">출입 유형 DATAModel</param>
        /// <returns>ActionResul</returns>
        public ActionResult Update(AccessTypeDM acctypeDM)
        {

            ActionResult actRes = null;

            using (OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        UpdateAccessType(tran, acctypeDM);

                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null)
                            tran.Rollback();

                        actRes = new ActionResult(SysMessageID.Err_Action_Failed);
                        
                        return actRes;
                    }
                }
            }

            actRes = new ActionResult(SysMessageID.Info_Action_Succeed, acctypeDM.AccTypeId);
            actRes.Message.AddMessagePiece(Msg.Value, acctypeDM.AccTypeName);

            return actRes;
        }
        #endregion

        #region Delete
        /// <summary>
        /// 출입 유형 delete logic
        /// </summary>
        /// <param name="acctypeDM">출입 유형 DATAModel</param>
        /// <returns>ActionResul</returns>
        public ActionResult Delete(AccessTypeDM acctypeDM)
        {
            ActionResult actRes = null;

            using (OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Card holders move to -1 before the type row is deleted, in one
                        // transaction, so a failed delete also undoes the card holder change.
                        UpdCardHolderAccType(tran, acctypeDM);

                        DeleteAccessType(tran, acctypeDM);

                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null)
                            tran.Rollback();

                        return actRes = new ActionResult(SysMessageID.Err_Action_Failed);
                    }
                }
            }

            actRes = new ActionResult(SysMessageID.Info_Action_Succeed);
            actRes.Message.AddMessagePiece(Msg.Value, acctypeDM.AccTypeName);

            return actRes;
        }
        #endregion

        #region Private Function
        /// <summary>
        /// 출입 유형 Insert 
        /// </summary>
        /// <param name="tran">OleDbTransaction</param>
        /// <param name="acctypeDM">출입 유형 DATAModel</param>
        private void InsertAccessType(OleDbTransaction tran, AccessTypeDM acctypeDM)
        {
            OleDbParamList dbParam = new OleDbParamList();

            // OleDb binds '?' by position, not by name: these values fill CMPID, ACCTYPENAME and
            // DESCRIPTION in this order, whatever the parameter names say.
            dbParam.Add(new OleDbParameter("p_CmpId", OleDbType.Integer)).Value = acctypeDM.Cmpid;
            dbParam.Add(new OleDbParameter("p_AcctypeId", OleDbType.VarWChar)).Value = acctypeDM.AccTypeName;
            dbParam.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = acctypeDM.Description;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insAccessType, dbParam);

            // Stores MAX(ACCTYPEID), read inside the same transaction, as the model's ID;
            // GetAccTypeId gives 0 if that read fails.
            acctypeDM.UpdateAcctypeId(GetAccTypeId(tran));

        }

        /// <summary>
        /// 출입 유형 Update 
        /// </summary>
        /// <param name="tran">OleDbTransaction</param>
        /// <param name="acctypeDM">출입 유형 DATAModel</param>
        private void UpdateAccessType(OleDbTransaction tran, AccessTypeDM acctypeDM)
        {
            OleDbParamList dbParam = new OleDbParamList();

            // Order must match the statement: name, description, then the ID used in the WHERE
            // clause.
            dbParam.Add(new OleDbParameter("p_AccTypeName", OleDbType.VarWChar)).Value = acctypeDM.AccTypeName;
            dbParam.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = acctypeDM.Description;
            dbParam.Add(new OleDbParameter("p_AccTypeId", OleDbType.Integer)).Value = acctypeDM.AccTypeId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updAccessType, dbParam);

        }

        /// <summary>
        /// 출입 유형 Delete 
        /// </summary>
        /// <param name="tran">OleDbTransaction</param>
        /// <param name="acctypeDM">출입 유형 DATAModel</param>
        private void DeleteAccessType(OleDbTransaction tran, AccessTypeDM acctypeDM)
        {
            OleDbParamList dbParam = new OleDbParamList();

            dbParam.Add(new OleDbParameter("p_AccTypeId", OleDbType.Integer)).Value = acctypeDM.AccTypeId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delAccessType, dbParam);

        }

        /// <summary>
        /// Runs the same -1 reassignment that SearchDelete runs per item, here for one type.
        /// </summary>
        private void UpdCardHolderAccType(OleDbTransaction tran, AccessTypeDM acctypeDM)
        {
            OleDbParamList dbParam = new OleDbParamList();

            dbParam.Add(new OleDbParameter("p_AccTypeId", OleDbType.Integer)).Value = acctypeDM.AccTypeId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updCardHolderAccType, dbParam);
        }

        /// <summary>
        /// Any exception from the scalar read or its conversion gives 0, the same value Save treats
        /// as not yet stored. Convert.ToInt32 turns a null scalar into 0 but throws on DBNull,
        /// which the catch also turns into 0.
        /// </summary>
        private int GetAccTypeId(OleDbTransaction tran)
        {
            int acctypeID; 

            try
            {
                acctypeID = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(tran, _selAccessTypeId));
            }
            catch
            {
                acctypeID = 0;
            }

            return acctypeID;
        }
        #endregion

        #region Get current table information
        /// <summary>
        /// Get table infomation
        /// </summary>
        public DataTable GetAccType(int cmpid)
        {
            // Query building
            StringBuilder sbQuery = new StringBuilder();

            // No WHERE clause is added, so every access type row is returned.
            sbQuery.Append(_selAccessType);

            // Query execution
            return SysVariable.QueryHelper.FillDataTable(sbQuery.ToString());
        }
        #endregion

        #region AccType 명 중복 체크
        /// <summary>
        /// AccType 명 중복 체크
        /// </summary>
        /// <param name="acctypeName">AccType 명</param>
        /// <returns></returns>
        public int GetExistAccTypeName(string acctypeName)
        {
            object val;
            int val1;

            OleDbParamList dbParam = new OleDbParamList();
            dbParam.Add(new OleDbParameter("p_AccTypeName", OleDbType.VarWChar)).Value = acctypeName;

            // Looks for a type with exactly this name; a non-null scalar is returned as its ID,
            // and a null scalar means no such type and becomes -1.
            val = SysVariable.QueryHelper.ExecuteScalar(_getExistAccessTypeId, dbParam);

            if (val != null)
            {
                // The unboxing cast succeeds only if the scalar is boxed as an int.
                val1 = (int)val;
                return val1;
            }
            else
            {
                val = -1;
                val1 = (int)val;

                return val1;
            }
        }

        public int GetAccTypeIdUpdateMode(string oldacctypename, string newacctypename)
        {
            object val;
            int val1;

            OleDbParamList dbParam = new OleDbParamList();
            dbParam.Add(new OleDbParameter("p_oldAccTypeName", OleDbType.VarWChar)).Value = oldacctypename;
            dbParam.Add(new OleDbParameter("p_newAccTypeName", OleDbType.VarWChar)).Value = newacctypename;

            // The two parameters bind in order, old name then new name, matching the query's two
            // '?'. The result is the ID of another type already using the new name, or -1 when
            // there is none.
            val = SysVariable.QueryHelper.ExecuteScalar(_getExistAccessTypeIdUpdateMode, dbParam);

            if (val != null)
            {
                val1 = (int)val;
                return val1;
            }
            else
            {
                val = -1;
                val1 = (int)val;

                return val1;
            }
        }
        #endregion

        #region SearchDelete Logic
        /// <summary>
        /// 검색 후 삭제
        /// </summary>
        /// <param name="structAccessTypeData">AccessType data</param>
        /// <returns></returns>
        public ActionResult SearchDelete(List<AccessTypeDM.stAccessTypeDM> structAccessTypeData)
        {
            ActionResult actRes = null;

            using (OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Every item is handled in one transaction, so a failure on any item rolls
                        // back all card holder updates and deletes done before it.
                        DeleteAccessType(tran, structAccessTypeData);

                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null)
                            tran.Rollback();

                        actRes = new ActionResult(SysMessageID.Err_Delete_Failed);

                        return actRes;
                    }
                }
            }

            // An empty list commits nothing and still reports success, with no log messages.
            actRes = new ActionResult(SysMessageID.Info_Delete_Succeed); //성공 메시지

            // Adds one success log message per deleted item, carrying that item's name.
            foreach (AccessTypeDM.stAccessTypeDM Acct in structAccessTypeData)
            {
                //성공 로그 메시지
                LocalizableStarMessage sucMsg = SysVariable.Localizer.GetLocalizableMessage(SysMessageID.Info_Action_Succeed);
                sucMsg.AddMessagePiece(Msg.Value, Acct._AcctypeName);
                actRes.LogMessages.Add(sucMsg);
            }

            return actRes;
        }

        private void DeleteAccessType(OleDbTransaction tran, List<AccessTypeDM.stAccessTypeDM> structAccessTypeData)
        {
            // Each list is built once and only its value changes per item, so the same parameter
            // objects serve every statement.
            OleDbParamList deleteAcctypeParam = new OleDbParamList();
            OleDbParamList updateAcctypeParam = new OleDbParamList();

            deleteAcctypeParam.Add(new OleDbParameter("p_acctypeId", OleDbType.Integer));
            updateAcctypeParam.Add(new OleDbParameter("p_updAcctypeId", OleDbType.Integer));

            foreach (AccessTypeDM.stAccessTypeDM Acct in structAccessTypeData)
            {
                deleteAcctypeParam[0].Value = Acct._AcctypeId;
                updateAcctypeParam[0].Value = Acct._AcctypeId;

                // Per item, card holders are moved to -1 first and the type is deleted second, the
                // same order Delete uses.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _updCardHolderAccType, updateAcctypeParam);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delAccessType, deleteAcctypeParam);
            }
        }
        #endregion

        #region Search Access Type List
        /// <summary>
        /// Search Access Type List
        /// </summary>
        /// <param name="acctype"></param>
        /// <returns></returns>
        public DataTable SearchAccType(string acctype)
        {
            StringBuilder sbQuery = new StringBuilder();


            int CmpId = SysEnv.Application.CompanyId;

            sbQuery.Append(_searchAccessType);

            // A null text adds no WHERE clause and returns every type; an empty or blank one gives
            // LIKE N'%%', which matches every non-null name. The N prefix makes the literal
            // Unicode, and quotes are doubled, e.g. a'b becomes a''b.
            if (acctype != null)
                sbQuery.AppendFormat(@" WHERE ACCTYPENAME LIKE N'%{0}%'", acctype.TrimEnd().Replace("'", "''"));


            // Query execution
            return SysVariable.QueryHelper.FillDataTable(sbQuery.ToString());
        }
        #endregion
    }
}
