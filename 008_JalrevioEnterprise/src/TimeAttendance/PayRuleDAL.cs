/*
 * Stores and reads pay rules (A_BS_PAYRULE) and the off-day work record linked to each rule
 * (A_BS_PAYRULE_WRCOFF) over OLE DB. Each public write method opens its own connection and
 * transaction and passes that transaction to private helpers. It then commits, or on any exception
 * rolls back and returns a failure ActionResult instead of throwing. Insert has to run the rule
 * insert, the identity read and the off-day insert in that order, because the off-day row is keyed
 * on the new rule id. Read methods call SysVariable.QueryHelper with no transaction, and several
 * place the current language setting into the SQL as the column that supplies display names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Holds no instance fields, only SQL constants, so every call works on its own connection and
    /// shares no state with other calls.
    /// </summary>
    public class PayRuleDAL
    {
        #region Functions

        #region Constant String

        /// <summary>
        /// The nine positional placeholders are bound by order, not by parameter name, so
        /// InsertPayRule must add its parameters in exactly this column order. PARID is not
        /// supplied here; Insert reads it back afterwards through _selMaxPayRuleId.
        /// </summary>
        private const string _insPayRule =              " INSERT INTO A_BS_PAYRULE (CMPID,PARNAME,PARTYPE,PARSTARTDATE1,PARTIMECONCLUDE,PARCONCLUDECN,PARTIMEWORKMAX,APPLYWRCINOFF,PARDESCRIPTION)\r\n" +
                                                        "VALUES (?,?,?,?,?,?,?,?,?) ";
        
        /// <summary>
        /// WRCSEQ is always bound to 0 by InsertPayRuleWrcOff.
        /// </summary>
        private const string _insPayRuleWrcOff =        " INSERT INTO A_BS_PAYRULE_WRCOFF (PARID,CMPID,WRCID,WRCSEQ) VALUES (?,?,?,?) ";
        private const string _selMaxPayRuleId =         " SELECT @@IDENTITY ";

        private const string _delPayRule =              " DELETE FROM A_BS_PAYRULE WHERE PARID = ? ";
        /// <summary>
        /// In Update, Delete and the list delete, this runs before anything touches the rule row,
        /// so off-day rows are never left pointing at a deleted rule.
        /// </summary>
        private const string _delPayRuleWrcOff =        " DELETE FROM A_BS_PAYRULE_WRCOFF WHERE PARID = ? ";

        private const string _updPayRule =              " UPDATE A_BS_PAYRULE SET PARNAME = ? , PARTYPE = ? , PARSTARTDATE1 = ? ,PARTIMECONCLUDE = ? , PARCONCLUDECN = ? , PARTIMEWORKMAX = ? , APPLYWRCINOFF = ? , PARDESCRIPTION = ? WHERE PARID = ? ";
        private const string _updPayRuleWrcOff =        " UPDATE A_BS_PAYRULE_WRCOFF SET WRCID = ? WHERE PARID = ? ";
        
        /// <summary>
        /// {0} is filled with the language column name, and the subselect fetches the display name
        /// from code group 'NOW' that matches PARCONCLUDECN. Four-character times are shown as
        /// HH:MM, for example "0830" becomes "08:30", and values of any other length pass through
        /// unchanged. WHERE 1=1 lets GetPayRule append " AND ..." without checking whether a WHERE
        /// already exists.
        /// </summary>
        private const string _selPayRule =              " SELECT PARID,CMPID,PARNAME,PARTYPE,PARSTARTDATE1,PARCONCLUDECN,"+
                                                          " (SELECT {0} AS NAME"+
                                                          " FROM C_SYS_COMMON_D"+
                                                          " WHERE CODEM = 'NOW' AND CODED = PARCONCLUDECN"+
                                                          " ) AS CONCLUDENAME,"+
                                                          " case when len(PARTIMECONCLUDE) = 4 then LEFT(PARTIMECONCLUDE, 2) + ':' + RIGHT(PARTIMECONCLUDE,2) else PARTIMECONCLUDE end AS PARTIMECONCLUDE," +
                                                          " case when len(PARTIMEWORKMAX) = 4 then LEFT(PARTIMEWORKMAX, 2) + ':' + RIGHT(PARTIMEWORKMAX,2) else PARTIMEWORKMAX end AS PARTIMEWORKMAX," +
                                                          " APPLYWRCINOFF,PARDESCRIPTION FROM A_BS_PAYRULE WHERE 1=1 ";
        private const string _selPayRuleWrcOff =        " SELECT WRCID,WRCSEQ FROM A_BS_PAYRULE_WRCOFF WHERE CMPID = ? AND PARID = ? ";

        private const string _selCompany =              " SELECT CMPID,CMPNAME FROM C_PSN_COMPANY ";

        /// <summary>
        /// Stored procedure with three positional arguments: a numeric id, a string id and a type
        /// name.
        /// </summary>
        private const string _delPayRuleRelationTable = "EXEC RELATIONTABLEDELETETA ?,?,? ";

        /// <summary>
        /// Lists only codes PTY1 and PTY4 from group PTY, highest SORT first, with the text taken
        /// from the language column placed at {0}.
        /// </summary>
        private const string _selPayRuleType =          " SELECT CODED AS VALUE , {0} AS TEXT FROM C_SYS_COMMON_D WHERE CODEM = 'PTY' AND CODE IN ('PTY1','PTY4') ORDER BY SORT DESC ";

        /// <summary>
        /// Returns the name itself when a rule with that name exists; when none exists there is no
        /// row, so ExecuteScalar has no value to return.
        /// </summary>
        private const string _getExistPayRule =         " SELECT PARNAME FROM A_BS_PAYRULE WHERE PARNAME = ? ";
        /// <summary>
        /// The first placeholder excludes the rule's current name, so keeping the same name on
        /// update is not reported as a clash. Example: old "A", new "A" gives no row; old "A", new
        /// "B" with "B" already stored returns "B".
        /// </summary>
        private const string _getExistPayRuleUpdateMode = " SELECT PARNAME" +
                                                          "                                     FROM (" +
                                                          "                                            SELECT PARNAME" +
                                                          "                                            FROM A_BS_PAYRULE" +
                                                          "                                            WHERE PARNAME NOT IN (?)" +
                                                          "                                          ) A " +
                                                          "                                     WHERE PARNAME = ? ";

        /// <summary>
        /// Every row gets a SELECT column set to a false bit. The WRCID subquery is correlated
        /// through alias A and must return at most one row per rule, which Insert and Update keep
        /// by writing exactly one off-day row. No WHERE is present; SearchPayRule appends it.
        /// </summary>
        private const string _searchPayRule =           " SELECT CONVERT(BIT,0) AS \"SELECT\", PARID,CMPID,PARNAME,PARTYPE,PARSTARTDATE1,PARCONCLUDECN,"+
                                                        " (SELECT {0} AS NAME"+
                                                        " FROM C_SYS_COMMON_D"+
                                                        " WHERE CODEM = 'NOW' AND CODED = PARCONCLUDECN"+
                                                        " ) AS CONCLUDENAME,"+
                                                        " case when len(PARTIMECONCLUDE) = 4 then LEFT(PARTIMECONCLUDE, 2) + ':' + RIGHT(PARTIMECONCLUDE,2) else PARTIMECONCLUDE end AS PARTIMECONCLUDE," +
                                                        " case when len(PARTIMEWORKMAX) = 4 then LEFT(PARTIMEWORKMAX, 2) + ':' + RIGHT(PARTIMEWORKMAX,2) else PARTIMEWORKMAX end AS PARTIMEWORKMAX," +
                                                        " APPLYWRCINOFF,PARDESCRIPTION,"+
                                                        " (SELECT WRCID FROM A_BS_PAYRULE_WRCOFF WHERE CMPID = A.CMPID AND PARID = A.PARID) AS WRCID"+
                                                        " FROM A_BS_PAYRULE A";

        #endregion

        #region Method

        #region Base Method

        /// <summary>
        /// A ParId of 0 means the rule has not been stored yet and goes to Insert; any other value,
        /// for example 12, goes to Update with WHERE PARID = 12.
        /// </summary>
        public ActionResult Save(PayRuleDM payruleDm)
        {
            if (payruleDm.ParId == 0)
            {
                return this.Insert(payruleDm);
            }
            else
            {
                return this.Update(payruleDm);
            }
        }

        public ActionResult Insert(PayRuleDM payruleDm)
        {
            ActionResult actionResult = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                // All three statements share this transaction, so either both rows are written or
                // neither is.
                tran = conn.BeginTransaction();

                this.InsertPayRule(tran, payruleDm);
                // Must run after InsertPayRule and before InsertPayRuleWrcOff. It reads the last identity
                // inside the same transaction, so it is the row just inserted. It then writes
                // that id into payruleDm, and the off-day row below is keyed on it.
                this.UpdatePayRuleId(tran, payruleDm);

                // Uses the ParId that UpdatePayRuleId has just set, not the 0 it arrived with.
                this.InsertPayRuleWrcOff(tran, payruleDm);

                tran.Commit();
            }
            catch
            {
                // A transaction's Connection becomes null once it has been committed or rolled
                // back, so Rollback is only tried while the transaction is still open.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                actionResult = new ActionResult("Err_Action_Failed");
                actionResult.Message.AddMessagePiece("@@Value", payruleDm.ParName);

                return actionResult;
            }
            finally
            {
                // Runs on both paths, including the early return from catch, disposing the
                // transaction before its connection.
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Dispose(); }
            }

            // Reached only when no exception occurred, since the catch block has already returned.
            actionResult = new ActionResult("Info_Action_Succeed", payruleDm.ParId);
            actionResult.Message.AddMessagePiece("@@Value", payruleDm.ParName);

            return actionResult;
        }

        /// <summary>
        /// Updates the rule row, then replaces its off-day data by deleting and reinserting. Each
        /// update therefore leaves exactly one off-day row with WRCSEQ 0, even if none existed
        /// before.
        /// </summary>
        public ActionResult Update(PayRuleDM payruleDm)
        {
            ActionResult actionResult = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                this.UpdatePayRule(tran, payruleDm);

                // The delete must come first; inserting first would leave the old row beside the
                // new one, and the scalar subquery in _searchPayRule expects one.
                this.DeletePayRuleWrcOff(tran, payruleDm);
                this.InsertPayRuleWrcOff(tran, payruleDm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                actionResult = new ActionResult("Err_Action_Failed");
                actionResult.Message.AddMessagePiece("@@Value", payruleDm.ParName);

                return actionResult;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Dispose(); }
            }

            actionResult = new ActionResult("Info_Action_Succeed", payruleDm.ParId);
            actionResult.Message.AddMessagePiece("@@Value", payruleDm.ParName);

            return actionResult;
        }

        /// <summary>
        /// Removes off-day rows and then the rule row in one transaction. Unlike the list delete in
        /// SearchDelete, it does not run RELATIONTABLEDELETETA.
        /// </summary>
        public ActionResult Delete(PayRuleDM payruleDm)
        {
            ActionResult actionResult = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                this.DeletePayRuleWrcOff(tran, payruleDm);

                this.DeletePayRule(tran, payruleDm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                actionResult = new ActionResult("Err_Action_Failed");
                actionResult.Message.AddMessagePiece("@@Value", payruleDm.ParName);

                return actionResult;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Dispose(); }
            }

            actionResult = new ActionResult("Info_Action_Succeed", payruleDm.ParId);
            actionResult.Message.AddMessagePiece("@@Value", payruleDm.ParName);

            return actionResult;
        }

        #region Transactional Method

        /// <summary>
        /// The parameter names are only labels; their order must match the column list of
        /// _insPayRule.
        /// </summary>
        private void InsertPayRule(OleDbTransaction tran, PayRuleDM payruleDm)
        {
            OleDbParamList paraList = new OleDbParamList();
            paraList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = payruleDm.CmpId;
            paraList.Add(new OleDbParameter("p_parName", OleDbType.VarWChar)).Value = payruleDm.ParName;
            paraList.Add(new OleDbParameter("p_parType", OleDbType.Integer)).Value = payruleDm.ParType;
            paraList.Add(new OleDbParameter("p_parStartDate", OleDbType.Date)).Value = payruleDm.ParStartDate;
            paraList.Add(new OleDbParameter("p_parTimeConclude", OleDbType.VarWChar)).Value = payruleDm.ParTimeConclude;
            paraList.Add(new OleDbParameter("p_parTimeConcludeCN", OleDbType.Integer)).Value = payruleDm.ParConcludeCN;
            paraList.Add(new OleDbParameter("p_parTimeWorkMax", OleDbType.VarWChar)).Value = payruleDm.ParTimeWorkMax;
            paraList.Add(new OleDbParameter("p_applyWrcInOff", OleDbType.Boolean)).Value = payruleDm.ApplyWorkInOff;
            paraList.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = payruleDm.ParDescription;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insPayRule, paraList);
        }

        /// <summary>
        /// Writes one off-day row with WRCSEQ fixed at 0; payruleDm.ParId must already hold the
        /// stored rule id.
        /// </summary>
        private void InsertPayRuleWrcOff(OleDbTransaction tran, PayRuleDM payruleDm)
        {
            OleDbParamList paraList = new OleDbParamList();
            paraList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = payruleDm.ParId;
            paraList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = payruleDm.CmpId;
            paraList.Add(new OleDbParameter("p_wrcId", OleDbType.Integer)).Value = payruleDm.WrcId;
            paraList.Add(new OleDbParameter("p_wrcSeq", OleDbType.Integer)).Value = 0;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insPayRuleWrcOff, paraList);
        }

        /// <summary>
        /// ParId is added last because it binds to WHERE PARID, the last placeholder. CMPID is not
        /// in the SET list, so an update never moves a rule to another company.
        /// </summary>
        private void UpdatePayRule(OleDbTransaction tran, PayRuleDM payruleDm)
        {
            OleDbParamList paraList = new OleDbParamList();
            paraList.Add(new OleDbParameter("p_parName", OleDbType.VarWChar)).Value = payruleDm.ParName;
            paraList.Add(new OleDbParameter("p_parType", OleDbType.Integer)).Value = payruleDm.ParType;
            paraList.Add(new OleDbParameter("p_parStartDate", OleDbType.Date)).Value = payruleDm.ParStartDate;
            paraList.Add(new OleDbParameter("p_parTimeConclude", OleDbType.VarWChar)).Value = payruleDm.ParTimeConclude;
            paraList.Add(new OleDbParameter("p_parTimeConcludeCN", OleDbType.Integer)).Value = payruleDm.ParConcludeCN;
            paraList.Add(new OleDbParameter("p_parTimeWorkMax", OleDbType.VarWChar)).Value = payruleDm.ParTimeWorkMax;
            paraList.Add(new OleDbParameter("p_applyWrcInOff", OleDbType.Boolean)).Value = payruleDm.ApplyWorkInOff;
            paraList.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = payruleDm.ParDescription;
            paraList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = payruleDm.ParId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updPayRule, paraList);
        }

        /// <summary>
        /// Deletes only the rule row; callers delete its off-day rows first.
        /// </summary>
        private void DeletePayRule(OleDbTransaction tran, PayRuleDM payruleDm)
        {
            OleDbParamList paraList = new OleDbParamList();
            paraList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = payruleDm.ParId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delPayRule, paraList);
        }

        /// <summary>
        /// Removes every off-day row for the rule, whatever its company or WRCSEQ.
        /// </summary>
        private void DeletePayRuleWrcOff(OleDbTransaction tran, PayRuleDM payruleDm)
        {
            OleDbParamList paraList = new OleDbParamList();
            paraList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = payruleDm.ParId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delPayRuleWrcOff, paraList);
        }

        /// <summary>
        /// Passes the rule id as the numeric id, an empty string id, and the type "PARID" to the
        /// relation-table procedure.
        /// </summary>
        private void DeletePayRuleRelationTable(OleDbTransaction tran, PayRuleDM payruleDm)
        {
            OleDbParamList paraList = new OleDbParamList();
            paraList.Add(new OleDbParameter("p_numberId", OleDbType.Integer)).Value = payruleDm.ParId;
            paraList.Add(new OleDbParameter("p_stringId", OleDbType.VarWChar)).Value = string.Empty;
            paraList.Add(new OleDbParameter("p_type", OleDbType.VarWChar)).Value = "PARID";

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delPayRuleRelationTable, paraList);
        }

        /// <summary>
        /// Reads the identity through the caller's transaction, converts it with Func.ConvInt and
        /// stores it on payruleDm, so later steps and the returned ActionResult see the new id.
        /// </summary>
        private void UpdatePayRuleId(OleDbTransaction tran, PayRuleDM payruleDm)
        {
            int id = 0;

            try
            {
                id = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(tran, _selMaxPayRuleId, null));
            }
            catch
            {
                // If the scalar read throws, the error is passed on, so the caller rolls the
                // transaction back.
                throw;
            }

            payruleDm.UpdatePayRuleId(id);
        }
        #endregion

        /// <summary>
        /// The language setting picks which name column becomes TEXT.
        /// </summary>
        public DataTable GetPayRuleType()
        {
            string query = string.Format(_selPayRuleType, SysEnv.Application.LanguageType);
            return SysVariable.QueryHelper.FillDataTable(query);
        }

        /// <summary>
        /// cmpid 0 returns the rules of all companies. For example, cmpid 3 gives "... WHERE 1=1
        /// AND CMPID = 3 ORDER BY PARID".
        /// </summary>
        public DataTable GetPayRule(int cmpid)
        {
            StringBuilder queryBuilder = new StringBuilder();
            queryBuilder.AppendFormat(_selPayRule, SysEnv.Application.LanguageType);
            if (cmpid != 0) queryBuilder.AppendFormat(" AND CMPID = {0}", cmpid);
            queryBuilder.Append(" ORDER BY PARID ");

            return SysVariable.QueryHelper.FillDataTable(queryBuilder.ToString());
        }

        /// <summary>
        /// Fetches the off-day rows for one rule, matched on both company and rule id.
        /// </summary>
        public DataTable GetWorkOff(PayRuleDM payruleDm)
        {
            OleDbParamList paraList = new OleDbParamList();
            paraList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = payruleDm.CmpId;
            paraList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = payruleDm.ParId;

            return SysVariable.QueryHelper.FillDataTable(_selPayRuleWrcOff, paraList);
        }

        /// <summary>
        /// cmpid 0 returns every company except the one with id 0; any other value returns only
        /// that company.
        /// </summary>
        public DataTable GetCompany(int cmpid)
        {
            StringBuilder queryRunner = new StringBuilder();
            queryRunner.Append(_selCompany);
            if (cmpid == 0)
            {
                queryRunner.AppendFormat(" WHERE CMPID NOT IN (0) ");
            }
            else
            {
                queryRunner.AppendFormat(" WHERE CMPID = {0} ", cmpid);
            }

            return SysVariable.QueryHelper.FillDataTable(queryRunner.ToString());
        }

        /// <summary>
        /// Checks for a clash when a new rule is created; the scalar result, which is the matching
        /// name or nothing, goes through Func.ConvStr.
        /// </summary>
        public string GetExistPayRuleName(string parname)
        {
            object i;
            OleDbParamList opl = new OleDbParamList();
            opl.Add(new OleDbParameter("p_parname", OleDbType.VarWChar)).Value = parname;
            i = SysVariable.QueryHelper.ExecuteScalar(_getExistPayRule, opl);
            return Func.ConvStr(i);
        }

        /// <summary>
        /// Binding is positional: oldparname fills NOT IN (?) and newparname fills PARNAME = ?, so
        /// the two adds must stay in this order.
        /// </summary>
        public string GetExistPayRuleNameUpdateMode(string oldparname, string newparname)
        {
            object i;
            OleDbParamList opl = new OleDbParamList();
            opl.Add(new OleDbParameter("p_oleparname", OleDbType.VarWChar)).Value = oldparname;
            opl.Add(new OleDbParameter("p_newparname", OleDbType.VarWChar)).Value = newparname;
            i = SysVariable.QueryHelper.ExecuteScalar(_getExistPayRuleUpdateMode, opl);
            return Func.ConvStr(i);
        }

        #endregion

        #region Search Window

        /// <summary>
        /// The company comes from the application environment, not from a parameter. A null name
        /// means no name filter; any other name is matched as a substring, for example "Night"
        /// becomes "%Night%".
        /// </summary>
        public DataTable SearchPayRule(string payrulename)
        {
            StringBuilder queryBuilder = new StringBuilder();
            OleDbParamList paraList = new OleDbParamList();

            int compid = SysEnv.Application.CompanyId;
            
            queryBuilder.AppendFormat(_searchPayRule, SysEnv.Application.LanguageType);
            // With company 0 and a null name no WHERE is added, so every rule of every company is
            // returned.
            if (compid == 0)
            {
                if (payrulename != null)
                {
                    queryBuilder.Append(" WHERE PARNAME LIKE ?");
                    paraList.Add(new OleDbParameter("p_parName", OleDbType.VarWChar)).Value = "%" + payrulename + "%";
                }
            }
            else
            {
                if (payrulename == null)
                {
                    queryBuilder.AppendFormat(" WHERE CMPID = {0} ", compid);
                }
                else
                {
                    // Same company filter as the branch above, with the name condition ANDed on.
                    queryBuilder.AppendFormat(" WHERE CMPID = {0}", compid);
                    queryBuilder.Append(" AND PARNAME LIKE ?");
                    paraList.Add(new OleDbParameter("p_parName", OleDbType.VarWChar)).Value = "%" + payrulename + "%";
                }
            }


            // paraList holds one parameter when a name filter was added and none otherwise,
            // matching the number of ? in the query.
            return SysVariable.QueryHelper.FillDataTable(queryBuilder.ToString(), paraList);
        }

        /// <summary>
        /// Deletes every listed rule in one transaction, so a failure on any rule rolls back all of
        /// them. On success one localized log message is added per rule name.
        /// </summary>
        public ActionResult SearchDelete(List<PayRuleDM.stPayRuleDM> structPayRuleData)
        {
            ActionResult actionResult = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                this.DeletePayRule(tran, structPayRuleData);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // No @@Value piece is added, since the failure covers the whole list rather than
                // one rule.
                actionResult = new ActionResult("Err_Delete_Failed");
                return actionResult;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Dispose(); }
            }

            actionResult = new ActionResult("Info_Delete_Succeed");

            LocalizableStarMessage newMessage;
            // Runs only after the commit, so names are logged only when every deletion succeeded.
            foreach (PayRuleDM.stPayRuleDM tmprow in structPayRuleData)
            {
                newMessage = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                newMessage.AddMessagePiece("@@Value", tmprow._parName);
                actionResult.LogMessages.Add(newMessage);
            }

            return actionResult;
        }

        #region Transactional Method
        /// <summary>
        /// Both parameter lists are built once and reused, with only the id values overwritten for
        /// each row. Each rule goes through the relation procedure, then its off-day rows, then the
        /// rule row. An empty list runs no statements, and the caller still commits and reports
        /// success.
        /// </summary>
        private void DeletePayRule(OleDbTransaction tran, List<PayRuleDM.stPayRuleDM> structPayRuleData)
        {
            OleDbParamList paraList = new OleDbParamList();
            OleDbParamList paraList_relationTable = new OleDbParamList();
            paraList.Add(new OleDbParameter("p_parId", OleDbType.Integer));
            paraList_relationTable.Add(new OleDbParameter("p_numberId", OleDbType.Integer));
            paraList_relationTable.Add(new OleDbParameter("p_stringId", OleDbType.VarWChar)).Value = string.Empty;
            paraList_relationTable.Add(new OleDbParameter("p_type", OleDbType.VarWChar)).Value = "PARID";
            foreach (PayRuleDM.stPayRuleDM temprow in structPayRuleData)
            {
                // The same parameter list serves both the off-day delete and the rule delete,
                // because each takes only PARID.
                paraList[0].Value = temprow._parId;
                // The string id and type set above stay the same for every row; only the numeric
                // id changes.
                paraList_relationTable[0].Value = temprow._parId;

                //1. 관련 테이블 검사
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delPayRuleRelationTable, paraList_relationTable);
                //2. 비근무 시간 테이블 삭제
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delPayRuleWrcOff, paraList);
                //3. 간선 시간 기본 테이블 삭제
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delPayRule, paraList);
            }
        }
        #endregion

        #endregion

        #endregion

        #endregion
    }
}
