/*
 * Stores and reads records in A_OM_RETIRE, where RetType 1 rows carry a start and an end date and
 * RetType 2 rows carry a single start date that is also written to the person's PSNRETIREDATE in
 * AC_PSN_CARDHOLDER. Each public write method opens its own OleDb connection and transaction,
 * passes that transaction to private helpers so all their statements commit or roll back together,
 * and reports the outcome as an ActionResult with a localized message that names the person. Read
 * methods fill DataTables from SQL templates; the {0} marker in these templates is replaced with
 * the current language's column name. Save does not run CheckExistRetirePerson or
 * CheckDuplicateSuspendDate itself, so a caller has to run them first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// All SQL is kept in constants. Statements with ? markers are OleDb positional parameters, so
    /// each helper must add its parameters in the same order the markers appear in the text.
    /// </summary>
    public class RetireDAL
    {
        #region Select Query
        /// <summary>
        /// {0} receives the column name for the default language, so TEXT holds the code's label in
        /// that language. KEY is the CodeD value that is later stored as RETTYPE.
        /// </summary>
        private const string selRetireType
            = @" SELECT CodeD AS 'KEY', {0} AS 'TEXT' FROM C_SYS_Common_D WHERE CODEM = 'RET' ORDER BY SORT ";
        #endregion

        #region Insert Query
        /// <summary>
        /// Used for RetType 2 rows, which have no end date, so RETDATEEND is left out of the column
        /// list.
        /// </summary>
        private const string insRetire
            = @" INSERT INTO A_OM_RETIRE (CMPID,PSNID,RETTYPE,RETDATESTART,RETDESCRIPTION) VALUES (?,?,?,?,?) ";

        private const string insSuspend
            = @" INSERT INTO A_OM_RETIRE (CMPID,PSNID,RETTYPE,RETDATESTART,RETDATEEND,RETDESCRIPTION) VALUES (?,?,?,?,?,?) ";
        #endregion

        #region Update Query
        /// <summary>
        /// Clears RETDATEEND, so a row switched to RetType 2 during an edit loses any end date it
        /// held as a RetType 1 row.
        /// </summary>
        private const string updRetire
            = @" UPDATE A_OM_RETIRE SET RETTYPE = ? , RETDATESTART = ? , RETDATEEND = null, RETDESCRIPTION = ? WHERE RETID = ? ";

        private const string updSuspend
            = @" UPDATE A_OM_RETIRE SET RETTYPE = ? , RETDATESTART = ? , RETDATEEND = ?, RETDESCRIPTION = ? WHERE RETID = ? ";
        #endregion

        #region Delete Query
        /// <summary>
        /// Removes one record by its key. The linked schedule rows and the cardholder date are
        /// handled by the two statements that follow.
        /// </summary>
        private const string delRetire
            = @" DELETE A_OM_RETIRE WHERE RETID = ? ";
        private const string delRetireSchedule = @" DELETE FROM A_OM_RETIRE_SCHEDULE WHERE PSNID = ? ";

        /// <summary>
        /// Undoes updRetirePsn when a RetType 2 record is deleted.
        /// </summary>
        private const string delUpdRetirePsn
            = @" UPDATE AC_PSN_CARDHOLDER SET PSNRETIREDATE = null WHERE PSNID = ? ";
        #endregion

        #region Retire Info Area Select Query
        private const string updRetirePsn
            = @" UPDATE AC_PSN_CARDHOLDER SET PSNRETIREDATE = ? WHERE PSNID = ? ";

        private const string selMaxRetireId
            = @" SELECT @@IDENTITY ";

        /// <summary>
        /// Matches any RetType 2 row for the person, whatever the company, so a person can have at
        /// most one such row when callers check before saving.
        /// </summary>
        private const string selDuplicateRetire
            = @" SELECT RETID FROM A_OM_RETIRE WHERE PSNID = ? AND RETTYPE = 2 ";

        /// <summary>
        /// A row matches when the new period overlaps any part of an existing period
        /// of RETTYPE 1 for the same company and person. The two ? markers take the start and end
        /// parameters in that order.
        /// </summary>
        private const string selDuplicateSuspend
            = @" SELECT RETID FROM A_OM_RETIRE 
			                                  WHERE CMPID = ? AND PSNID = ? AND RETTYPE = 1		
			                                  AND ( RETDATEEND >= ? AND RETDATESTART <= ? ) ";

        /// <summary>
        /// The joins are LEFT OUTER, so a record still appears when its person, department or type
        /// code is missing, with those columns null. WHERE 1=1 lets GetRetireInfo add optional AND
        /// clauses.
        /// </summary>
        private const string selRetireInfo
            = @" SELECT A.RETID,A.RETTYPE,A.CMPID,A.PSNID,D.{0} AS TYPE,B.PSNNO,B.PSNNAME,C.DEPNAME,A.RETDATESTART,A.RETDATEEND,A.RETDESCRIPTION
                                                FROM A_OM_RETIRE A 
                                                LEFT OUTER JOIN C_PSN_CardHolder B ON A.PSNID = B.PSNID
                                                LEFT OUTER JOIN C_PSN_Department C ON B.DEPID = C.DEPID
                                                LEFT OUTER JOIN (SELECT {0} ,CodeD FROM C_SYS_COMMON_D WHERE CODEM = 'RET') D ON A.RETTYPE = D.CodeD
                                                WHERE 1=1 ";

        #endregion

        #region Device Delete Check
        /// <summary>
        /// The LEFT join returns one row per card the person holds. A person with no card gives one
        /// row whose PSCCARDNO is null, and a person with no RetType 2 record gives no rows.
        /// </summary>
        private const string _selRetireForDeviceDelete = @"
            SELECT RET.PSNID, CD.PSCCARDNO 
            FROM A_OM_RETIRE RET
            LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD CD
            ON RET.PSNID  = CD.PSNID
            WHERE RET.PSNID = ?
              AND RETTYPE = 2
        ";
        #endregion

        #region Search Area
        /// <summary>
        /// The same select as selRetireInfo plus a SELECT column that is a false BIT on every row.
        /// SearchGrid appends the type, company and date filters after WHERE 1=1.
        /// </summary>
        private const string _selRetireSearchType = @" 
            SELECT CONVERT(BIT,0) AS ""SELECT"", A.RETID,A.RETTYPE,A.CMPID,A.PSNID,D.{0} AS TYPE,B.PSNNO,B.PSNNAME,C.DEPNAME,A.RETDATESTART,A.RETDATEEND,A.RETDESCRIPTION
            FROM A_OM_RETIRE A 
            LEFT OUTER JOIN C_PSN_CardHolder B ON A.PSNID = B.PSNID
            LEFT OUTER JOIN C_PSN_Department C ON B.DEPID = C.DEPID
            LEFT OUTER JOIN (SELECT {0} ,CodeD FROM C_SYS_COMMON_D WHERE CODEM = 'RET') D ON A.RETTYPE = D.CodeD
            WHERE 1=1 
        ";

        /// <summary>
        /// {0} is the language column, {1} a company filter applied to both halves, {2} an extra
        /// filter for the RetType 1 half only, and {3} one for the RetType 2 half only. With all
        /// three empty, every record of both types is returned.
        /// </summary>
        private const string _selRetireSearchAll = @" 
            SELECT CONVERT(BIT,0) AS ""SELECT"", A.RETID,A.RETTYPE,A.CMPID,A.PSNID,D.{0} AS TYPE,B.PSNNO,B.PSNNAME,C.DEPNAME,A.RETDATESTART,A.RETDATEEND,A.RETDESCRIPTION
            FROM A_OM_RETIRE A 
            LEFT OUTER JOIN C_PSN_CardHolder B ON A.PSNID = B.PSNID
            LEFT OUTER JOIN C_PSN_Department C ON B.DEPID = C.DEPID
            LEFT OUTER JOIN (SELECT {0} ,CodeD FROM C_SYS_COMMON_D WHERE CODEM = 'RET') D ON A.RETTYPE = D.CodeD
            WHERE RETTYPE = 1
            {1}
            {2}
            UNION ALL
            SELECT CONVERT(BIT,0) AS ""SELECT"", A.RETID,A.RETTYPE,A.CMPID,A.PSNID,D.{0} AS TYPE,B.PSNNO,B.PSNNAME,C.DEPNAME,A.RETDATESTART,A.RETDATEEND,A.RETDESCRIPTION
            FROM A_OM_RETIRE A 
            LEFT OUTER JOIN C_PSN_CardHolder B ON A.PSNID = B.PSNID
            LEFT OUTER JOIN C_PSN_Department C ON B.DEPID = C.DEPID
            LEFT OUTER JOIN (SELECT {0} ,CodeD FROM C_SYS_COMMON_D WHERE CODEM = 'RET') D ON A.RETTYPE = D.CodeD
            WHERE RETTYPE = 2
            {1}
            {3}
        ";

        /// <summary>
        /// Adds a first row with KEY 0 and the label looked up under 'Cmn_All'. Its SORT of 0 puts
        /// it ahead of any code with a higher SORT. SearchGrid reads a RetType of 0 as a search
        /// over both types.
        /// </summary>
        private const string _selRetireTypeAll = @" 
            SELECT 0 AS 'KEY', (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') AS 'TEXT', 0 AS SORT
            UNION ALL
            SELECT CODED , {0} , SORT
            FROM C_SYS_COMMON_D 
            WHERE CODEM = 'RET' 
            ORDER BY SORT
        ";

        private const string _selCompany = @" 
            SELECT CMPID,CMPNAME 
            FROM C_PSN_COMPANY
        ";
        #endregion
        /// <summary>
        /// Unlike the other reads, this one takes its language from Localizer.DefaultLanguageType,
        /// not SysEnv.Application.LanguageType.
        /// </summary>
        public DataTable SelectRetireType()
        {
            string sql = String.Format(selRetireType, SysVariable.Localizer.DefaultLanguageType);
            DataTable dt = new DataTable();
            dt = QueryHelper.FillDataTable(sql);
            return dt;
        }

        /// <summary>
        /// A RetId of 0 marks a record not yet saved. Any other value is taken as the key of an
        /// existing row.
        /// </summary>
        public ActionResult Save(RetireDM retireDm)
        {
            if (retireDm.RetId == 0)
            {
                return Insert(retireDm);
            }
            else
            {
                return Update(retireDm);
            }
        }

        /// <summary>
        /// Deletes one record, and for RetType 2 also its schedule rows and the cardholder date,
        /// all in one transaction. On failure nothing is kept, and the error result carries the
        /// RetId and the person's name.
        /// </summary>
        public ActionResult Delete(RetireDM retireDm)
        {
            ActionResult _action = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);

                conn.Open();
                tran = conn.BeginTransaction();

                DeleteRetire(tran, retireDm);

                tran.Commit();
            }
            catch
            {
                // After a commit or rollback the transaction's Connection becomes null. This check
                // rolls back only a transaction that is still open.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                _action = new ActionResult("Err_Action_Failed", retireDm.RetId);
                _action.Message.AddMessagePiece("@@Value", retireDm.PsnName);

                return _action;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            // This success result is built after the finally block has already released the
            // transaction and the connection.
            _action = new ActionResult("Info_Action_Succeed", retireDm.RetId);
            _action.Message.AddMessagePiece("@@Value", retireDm.PsnName);

            return _action;
        }

        /// <summary>
        /// Every record in the list is deleted in one shared transaction, so if any statement
        /// fails, none of the deletions are kept. Only a general error message is returned in that
        /// case.
        /// </summary>
        public ActionResult SearchDelete(List<RetireDM> deleteRetireList)
        {
            ActionResult _action = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);

                conn.Open();
                tran = conn.BeginTransaction();

                DeleteRetire(tran, deleteRetireList);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                _action = new ActionResult("Err_Delete_Failed");

                return _action;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            // On success there is one summary message, plus one log entry per deleted record
            // naming that person.
            _action = new ActionResult("Info_Delete_Succeed");

            foreach (RetireDM retireDm in deleteRetireList)
            {
                Localization.LocalizableStarMessage _message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                _message.AddMessagePiece("@@Value", retireDm.PsnName);

                _action.LogMessages.Add(_message);
            }

            return _action;
        }

        /// <summary>
        /// Adds a new record and, for RetType 2, stamps the person's retire date. The new row's id
        /// is then copied back into retireDm before commit.
        /// </summary>
        public ActionResult Insert(RetireDM retireDm)
        {
            ActionResult _action = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);

                conn.Open();
                tran = conn.BeginTransaction();

                // RetType 1 stores the start and end dates and leaves the cardholder alone. Any
                // other type stores RetDate and writes it to PSNRETIREDATE.
                if (retireDm.RetType == 1)
                {
                    InserSuspend(tran, retireDm);
                }
                else
                {
                    InsertRetire(tran, retireDm);
                    UpdatePsnRetireDate(tran, retireDm);
                }
                // This runs after the insert so the caller's model gets the id of the new row. The
                // success result below then reports that id.
                UpdateRetireId(tran, retireDm);


                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // The error result carries retireDm.RetId as it stands when the failure occurs.
                _action = new ActionResult("Err_Action_Failed", retireDm.RetId);
                _action.Message.AddMessagePiece("@@Value", retireDm.PsnName);
                return _action;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }
            _action = new ActionResult("Info_Action_Succeed", retireDm.RetId);
            _action.Message.AddMessagePiece("@@Value", retireDm.PsnName);

            return _action;
        }

        /// <summary>
        /// Rewrites an existing row by RetId, then refreshes the cardholder's PSNRETIREDATE for
        /// either type.
        /// </summary>
        public ActionResult Update(RetireDM retireDm)
        {
            ActionResult _action = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);

                conn.Open();
                tran = conn.BeginTransaction();

                if (retireDm.RetType == 1)
                {
                    UpdateSuspend(tran, retireDm);
                }
                else
                {
                    UpdateRetire(tran, retireDm);
                }

                // Runs for both branches. For RetType 1, UpdatePsnRetireDate writes null, so
                // editing a record as RetType 1 clears the person's retire date.
                UpdatePsnRetireDate(tran, retireDm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // Unlike the failure results in Insert and Delete, this one is built without the
                // RetId.
                _action = new ActionResult("Err_Action_Failed");
                _action.Message.AddMessagePiece("@@Value", retireDm.PsnName);

                return _action;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            _action = new ActionResult("Info_Action_Succeed", retireDm.RetId);
            _action.Message.AddMessagePiece("@@Value", retireDm.PsnName);

            return _action;
        }


        /// <summary>
        /// The record row is always deleted. The person's resignation date is cleared and
        /// schedule rows are removed only when RetType is 2.
        /// </summary>
        private void DeleteRetire(OleDbTransaction tran, RetireDM retireDm)
        {
            // The record key and the person key go into separate lists because each statement has
            // a single ? marker.
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_retId", OleDbType.Integer)).Value = retireDm.RetId;

            OleDbParamList param2 = new OleDbParamList();
            param2.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = retireDm.PsnId;

            QueryHelper.ExecuteNonQuery(tran, delRetire, param);
            // Only RetType 2 records changed the cardholder and schedule tables, so only those are
            // cleaned up here.
            if (retireDm.RetType == 2)
            {
                QueryHelper.ExecuteNonQuery(tran, delRetireSchedule, param2);
                QueryHelper.ExecuteNonQuery(tran, delUpdRetirePsn, param2);
            }
        }

        /// <summary>
        /// The two parameter lists are reused across the loop. Each one is cleared at the end of an
        /// iteration, so every statement sees exactly one parameter, the current record's.
        /// </summary>
        private void DeleteRetire(OleDbTransaction tran, List<RetireDM> deleteRetireList)
        {
            OleDbParamList param = new OleDbParamList();
            OleDbParamList param2 = new OleDbParamList();

            foreach (RetireDM retireDm in deleteRetireList)
            {
                param.Add(new OleDbParameter("p_retId", OleDbType.Integer)).Value = Func.ConvInt(retireDm.RetId);
                QueryHelper.ExecuteNonQuery(tran, delRetire, param);

                // RetType is compared as text through Func.ConvStr, so it matches when RetType
                // converts to the string "2".
                if (Func.ConvStr(retireDm.RetType) == "2")
                {
                    param2.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = Func.ConvInt(retireDm.PsnId);
                    QueryHelper.ExecuteNonQuery(tran, delUpdRetirePsn, param2);
                    QueryHelper.ExecuteNonQuery(tran, delRetireSchedule, param2);
                }
                param.Clear();
                param2.Clear();
            }
        }


        /// <summary>
        /// Parameters follow insRetire's marker order: company, person, type, start date,
        /// description. RETDATESTART takes RetDate, not the suspend start date.
        /// </summary>
        private void InsertRetire(OleDbTransaction tran, RetireDM retireDm)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = retireDm.CmpId;
            param.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = retireDm.PsnId;
            param.Add(new OleDbParameter("p_retType", OleDbType.Integer)).Value = retireDm.RetType;
            param.Add(new OleDbParameter("p_retDateStart", OleDbType.Date)).Value = retireDm.RetDate;
            param.Add(new OleDbParameter("p_retDescription", OleDbType.VarWChar)).Value = retireDm.RetDescription;

            QueryHelper.ExecuteNonQuery(tran, insRetire, param);
        }

        /// <summary>
        /// Parameters follow insSuspend's order: company, person, type, start, end, description.
        /// The two dates come from RetSuspendDateStart and RetSuspendDateEnd.
        /// </summary>
        private void InserSuspend(OleDbTransaction tran, RetireDM retireDm)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = retireDm.CmpId;
            param.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = retireDm.PsnId;
            param.Add(new OleDbParameter("p_retType", OleDbType.Integer)).Value = retireDm.RetType;
            param.Add(new OleDbParameter("p_retDateStart", OleDbType.Date)).Value = retireDm.RetSuspendDateStart;
            param.Add(new OleDbParameter("p_retDateEnd", OleDbType.Date)).Value = retireDm.RetSuspendDateEnd;
            param.Add(new OleDbParameter("p_retDescription", OleDbType.VarWChar)).Value = retireDm.RetDescription;

            QueryHelper.ExecuteNonQuery(tran, insSuspend, param);
        }

        /// <summary>
        /// The key is added last because RETID's marker sits in the WHERE clause, after the three
        /// SET markers.
        /// </summary>
        private void UpdateRetire(OleDbTransaction tran, RetireDM retireDm)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_retType", OleDbType.Integer)).Value = retireDm.RetType;
            param.Add(new OleDbParameter("p_retDateStart", OleDbType.Date)).Value = retireDm.RetDate;
            param.Add(new OleDbParameter("p_retDescription", OleDbType.VarWChar)).Value = retireDm.RetDescription;
            param.Add(new OleDbParameter("p_retId", OleDbType.Integer)).Value = retireDm.RetId;

            QueryHelper.ExecuteNonQuery(tran, updRetire, param);
        }

        /// <summary>
        /// Marker order in updSuspend is type, start, end, description, then the RETID key in the
        /// WHERE clause.
        /// </summary>
        private void UpdateSuspend(OleDbTransaction tran, RetireDM retireDm)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_retType", OleDbType.Integer)).Value = retireDm.RetType;
            param.Add(new OleDbParameter("p_retDateStart", OleDbType.Date)).Value = retireDm.RetSuspendDateStart;
            param.Add(new OleDbParameter("p_retDateEnd", OleDbType.Date)).Value = retireDm.RetSuspendDateEnd;
            param.Add(new OleDbParameter("p_retDescription", OleDbType.VarWChar)).Value = retireDm.RetDescription;
            param.Add(new OleDbParameter("p_retId", OleDbType.Integer)).Value = retireDm.RetId;

            QueryHelper.ExecuteNonQuery(tran, updSuspend, param);
        }

        private void UpdateRetireId(OleDbTransaction tran, RetireDM retireDm)
        {
            int retId = 0;
            try
            {
                // This reads the last identity inside the same transaction, after the insert, so
                // it is the row just written. If the query throws, the save is rolled back.
                retId = Func.ConvInt(QueryHelper.ExecuteScalar(tran, selMaxRetireId, null));
            }
            catch
            {
                throw;
            }
            // The model is updated only after the identity read succeeds. A failed read leaves
            // RetId unchanged and makes Insert roll back.
            retireDm.UpdateRetireId(retId);
        }

        /// <summary>
        /// Sets PSNRETIREDATE for the person: DBNull for RetType 1, RetDate for any other type. The
        /// value goes first to match the SET marker ahead of the WHERE marker.
        /// </summary>
        private void UpdatePsnRetireDate(OleDbTransaction tran, RetireDM retireDm)
        {
            OleDbParamList param = new OleDbParamList();

            if (retireDm.RetType == 1)
            {
                param.Add(new OleDbParameter("p_retDate", OleDbType.Date)).Value = DBNull.Value;
                param.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = retireDm.PsnId;
            }
            else
            {
                param.Add(new OleDbParameter("p_retDate", OleDbType.Date)).Value = retireDm.RetDate;
                param.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = retireDm.PsnId;
            }

            QueryHelper.ExecuteNonQuery(tran, updRetirePsn, param);
        }

        /// <summary>
        /// Returns true when the record may be saved. Every type other than 2 passes. Type 2 passes
        /// only when the person has no RetType 2 row yet, in any company.
        /// </summary>
        public bool CheckExistRetirePerson(RetireDM retireDm)
        {
            bool result = false;

            if (retireDm.RetType == 2)
            {
                DataTable dt = SelExistRetirePerson(retireDm);
                if (dt.Rows.Count == 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Only the person is filtered on. The type is fixed at 2 inside selDuplicateRetire.
        /// </summary>
        private DataTable SelExistRetirePerson(RetireDM retireDm)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = retireDm.PsnId;

            return QueryHelper.FillDataTable(selDuplicateRetire, param);
        }

        /// <summary>
        /// Returns true when no RetType 1 period for the same company and person overlaps the given
        /// dates. Because the test is inclusive, a period that starts on another's end date counts
        /// as overlapping.
        /// </summary>
        public bool CheckDuplicateSuspendDate(RetireDM retireDm)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = retireDm.CmpId;
            param.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = retireDm.PsnId;
            param.Add(new OleDbParameter("p_suspendDateStart", OleDbType.Date)).Value = retireDm.RetSuspendDateStart;
            param.Add(new OleDbParameter("p_suspendDateEnd", OleDbType.Date)).Value = retireDm.RetSuspendDateEnd;


            DataTable dt = QueryHelper.FillDataTable(selDuplicateSuspend, param);
            if (dt.Rows.Count != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A cmpId of 0 returns records for every company. Any other value limits the list to that
        /// company, with the newest start date first.
        /// </summary>
        public DataTable GetRetireInfo(int cmpId)
        {
            StringBuilder _sql = new StringBuilder();
            _sql.AppendFormat(selRetireInfo, SysEnv.Application.LanguageType);

            // The company id is an int, so it is written straight into the SQL text instead of
            // being passed as a parameter.
            if (cmpId != 0)
            {
                _sql.AppendFormat(" AND A.CMPID = {0}", cmpId);
            }

            _sql.Append(" ORDER BY A.RETDATESTART DESC");

            return QueryHelper.FillDataTable(_sql.ToString());
        }

        /// <summary>
        /// 단말 삭제를 위한 퇴사자 조회.
        /// </summary>
        public DataTable GetRetireForDeviceDelete(int psnID)
        {
            // The only parameter fills RET.PSNID. RETTYPE 2 is fixed in the query.
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_psnID", OleDbType.Integer)).Value = psnID;

            return QueryHelper.FillDataTable(_selRetireForDeviceDelete, param);
        }

        public DataTable GetCmbRetTypeAll()
        {
            // The result feeds a type selector whose first entry, KEY 0, stands for both types.
            string _sql = string.Format(_selRetireTypeAll, SysEnv.Application.LanguageType);

            return QueryHelper.FillDataTable(_sql);
        }

        /// <summary>
        /// Builds the search SQL from rtDm. A null rtDm lists every record of both types. A RetType
        /// of 0 searches both types with per-type date filters. Any other RetType searches that
        /// type alone.
        /// </summary>
        public DataTable SearchGrid(RetireDM rtDm)
        {
            StringBuilder _sql = new StringBuilder();
            string retireDateStart = String.Empty;
            string retireDateEnd = String.Empty;
            string sqlForAll = String.Empty;
            string sqlForRetire = String.Empty;
            string sqlForSuspend = String.Empty;

            // This text is used only when rtDm is null. In that case all three filters are empty,
            // and the union returns every RetType 1 and RetType 2 row.
            _sql.AppendFormat(_selRetireSearchAll, SysEnv.Application.LanguageType, sqlForAll, sqlForRetire, sqlForSuspend);

            if (rtDm != null)
            {
                _sql = new StringBuilder();
                // Both bounds are formatted as yyyy-MM-dd text, which sorts in the same order as
                // the dates. Both are taken from the suspend date fields, even for RetType 2
                // searches.
                retireDateStart = String.Format("{0:" + "yyyy-MM-dd" + "}", rtDm.RetSuspendDateStart);
                retireDateEnd = String.Format("{0:" + "yyyy-MM-dd" + "}", rtDm.RetSuspendDateEnd);
                if (rtDm.RetType != 0)
                {
                    _sql.AppendFormat(_selRetireSearchType, SysEnv.Application.LanguageType);
                    if (rtDm.CmpId != 0)
                    {
                        _sql.AppendFormat(" AND A.CMPID = {0} ", rtDm.CmpId);
                    }
                    _sql.AppendFormat(" AND A.RETTYPE = {0} ", rtDm.RetType);
                    if (rtDm.RetType == 1)               //휴직인 경우
                    {
                        // CONVERT style 121 gives text in the form yyyy-mm-dd hh:mi:ss.mmm, and
                        // CHAR(10) keeps only its yyyy-mm-dd part. That lets a text comparison
                        // with the formatted bounds compare whole days, including both end days.
                        _sql.AppendFormat(" AND CONVERT(CHAR(10),A.RETDATESTART,121) >= '{0}'  AND CONVERT(CHAR(10),A.RETDATEEND,121) <= '{1}' ", retireDateStart, retireDateEnd);
                    }
                    else if (rtDm.RetType == 2)     // 퇴사인 경우
                    {
                        // RetType 2 rows are filtered on their start date only, with no upper
                        // bound.
                        _sql.AppendFormat(" AND CONVERT(CHAR(10),A.RETDATESTART,121) >= '{0}' ", retireDateStart);
                    }
                }
                else        //퇴사 & 휴직(전체)
                {
                    if (rtDm.CmpId != 0)
                    {
                        sqlForAll = String.Format(" AND A.CMPID = {0} ", rtDm.CmpId);
                    }
                    // This string fills {2}, the RetType 1 half of the union, so those rows need a
                    // start on or after the lower bound and an end on or before the upper bound.
                    sqlForRetire = String.Format(" AND CONVERT(CHAR(10),A.RETDATESTART,121) >= '{0}'  AND CONVERT(CHAR(10),A.RETDATEEND,121) <= '{1}' ", retireDateStart, retireDateEnd);
                    // This string fills {3}, the RetType 2 half, which has only the lower bound on
                    // its start date.
                    sqlForSuspend = String.Format(" AND CONVERT(CHAR(10),A.RETDATESTART,121) >= '{0}' ", retireDateStart);
                    _sql.AppendFormat(_selRetireSearchAll, SysEnv.Application.LanguageType, sqlForAll, sqlForRetire, sqlForSuspend);
                }
            }
            // Appended after the whole statement. For the union it orders the combined rows,
            // newest start date first.
            _sql.Append(" ORDER BY A.RETDATESTART DESC");

            return QueryHelper.FillDataTable(_sql.ToString());
        }

        /// <summary>
        /// A CompanyId of 0 in the application settings lists every company. Otherwise only that
        /// company is returned.
        /// </summary>
        public DataTable GetCompany()
        {
            StringBuilder _sql = new StringBuilder();
            _sql.Append(_selCompany);
            if (SysEnv.Application.CompanyId != 0)
            {
                _sql.AppendFormat(" WHERE CMPID = {0} ", SysEnv.Application.CompanyId);
            }

            return QueryHelper.FillDataTable(_sql.ToString());
        }
    }
}
