/*
 * Keeps scheduled retirement dates per person in A_OM_RETIRE_SCHEDULE and turns entries that fall
 * due into retirement records. Save sends a person to Insert or Update. Each public write opens
 * its own connection and transaction, runs one private helper, commits, and returns a localized
 * ActionResult. Read methods build SQL text by formatting values into query constants and return
 * DataTables or scalars. JobRetireSchedule takes a date string and, in one transaction, copies due
 * ISRETIRE = 1 rows into A_OM_RETIRE with RETTYPE 2, marks them ISRETIRE = 2, and writes each
 * retire date into AC_PSN_CARDHOLDER.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;

using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Data;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public class RetireScheduleDAL
    {
        #region Query
        /// <summary>
        /// Grid query that ends in a WHERE clause so GetDataViewGridInfo can append " AND ..."
        /// filters. The LEFT JOINs keep a schedule row even when no cardholder, department,
        /// position or title matches. Style 126 in CHAR(10) gives a date-only yyyy-mm-dd text, and
        /// RETSCHEDULEDATE keeps the raw datetime. Rows with ISRETIRE = 2, which the job has
        /// already processed, are left out.
        /// </summary>
        private const string _selDataViewGridInfo =
            ""
            + "\r\n            SELECT RS.CMPID,"
            + "\r\n                   A.PSNID,"
            + "\r\n                   PSNNAME, "
            + "\r\n                   PSNNO, "
            + "\r\n                   CARD.PSCCARDNO, "
            + "\r\n                   B.DEPNAME, "
            + "\r\n                   C.POSNAME, "
            + "\r\n                   D.TTLNAME, "
            + "\r\n                   CONVERT(CHAR(10), RS.RETDATE, 126) AS RETDATE,"
            + "\r\n                   RS.RETDATE AS RETSCHEDULEDATE,"
            + "\r\n                   RS.RETSCHDESCRIPTION"
            + "\r\n            FROM   A_OM_RETIRE_SCHEDULE RS"
            + "\r\n                   LEFT OUTER JOIN C_PSN_CARDHOLDER A"
            + "\r\n                   ON RS.PSNID = A.PSNID"
            + "\r\n                   LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD CARD"
            + "\r\n                   ON A.PSNID = CARD.PSNID"
            + "\r\n                   LEFT OUTER JOIN C_PSN_DEPARTMENT B"
            + "\r\n                   ON A.DEPID = B.DEPID"
            + "\r\n                   LEFT OUTER JOIN C_PSN_POSITION C"
            + "\r\n                   ON A.POSID = C.POSID"
            + "\r\n                   LEFT OUTER JOIN C_PSN_TITLE D"
            + "\r\n                   ON A.TTLID = D.TTLID   "
            + "\r\n             WHERE ISRETIRE != 2"
            + "\r\n        ";

        /// <summary>
        /// {0} is filled by string.Format with an integer person id. The query returns that
        /// person's ISRETIRE flag.
        /// </summary>
        private const string _selIsRetire =
            ""
            + "\r\n            SELECT ISRETIRE"
            + "\r\n            FROM   A_OM_RETIRE_SCHEDULE"
            + "\r\n            WHERE  PSNID = {0}"
            + "\r\n        ";

        /// <summary>
        /// Uses a positional OleDb parameter. It finds a row only when A_OM_RETIRE holds a RETTYPE
        /// 2 entry for the person, which is the type _insJobRetire writes.
        /// </summary>
        private const string _selIsRetireTreatment =
            ""
            + "\r\n            SELECT PSNID FROM A_OM_RETIRE \r\n"
            + "             WHERE PSNID = ? AND RETTYPE = 2\r\n"
            + "        ";
        #endregion Query

        #region Insert,Update
        /// <summary>
        /// The five ? markers are bound by position, so InsertRetireSchedule must add its
        /// parameters in exactly this column order.
        /// </summary>
        private const string _insRetireSchedule =
            ""
            + " \r\n            INSERT INTO A_OM_RETIRE_SCHEDULE (CMPID,PSNID,RETDATE,ISRETIRE,RETSCHDESCRIPTION) "
            + " \r\n            VALUES (?,?,?,?,?) "
            + "\r\n        ";

        /// <summary>
        /// Rows are matched on CMPID and PSNID together. The bound order is RETDATE,
        /// RETSCHDESCRIPTION, CMPID, then PSNID.
        /// </summary>
        private const string _upRetireSchedule =
            ""
            + "\r\n           UPDATE A_OM_RETIRE_SCHEDULE"
            + "\r\n              SET RETDATE = ?,"
            + "\r\n                  RETSCHDESCRIPTION = ?"
            + "\r\n            WHERE CMPID = ?"
            + "\r\n              AND PSNID = ?"
            + "\r\n        ";

        private const string _delRetireSchedule =
            ""
            + "\r\n           DELETE FROM A_OM_RETIRE_SCHEDULE"
            + "\r\n            WHERE CMPID = ?"
            + "\r\n              AND PSNID = ?"
            + "\r\n        ";

        /// <summary>
        /// Style 120 renders RETDATE as yyyy-mm-dd hh:mi:ss, and the cutoff {0} is compared as
        /// text. Text order matches time order only when the caller's date string uses the same
        /// layout. The CHAR(10) in the select list keeps only the date part for the card holder
        /// update.
        /// </summary>
        private const string _selJobRetSchedule =
            ""
            + "\r\n            SELECT PSNID, CONVERT(CHAR(10), RETDATE, 120) AS RETDATE"
            + "\r\n              FROM A_OM_RETIRE_SCHEDULE"
            + "\r\n             WHERE CONVERT(CHAR(20), RETDATE, 120) <= '{0}'"
            + "\r\n               AND ISRETIRE = 1"
            + "\r\n        ";

        /// <summary>
        /// INSERT ... SELECT copies every due ISRETIRE = 1 schedule at once. The first ? becomes
        /// RETDATESTART and the second is the cutoff, and JobRetireSchedule binds both to the same
        /// date string.
        /// </summary>
        private const string _insJobRetire =
            ""
            + "\r\n             INSERT INTO A_OM_RETIRE(CMPID, PSNID, RETTYPE, RETDATESTART)"
            + "\r\n\t\t            (SELECT CMPID, PSNID, 2, ?"
            + "\r\n\t\t             FROM   A_OM_RETIRE_SCHEDULE"
            + "\r\n\t\t             WHERE  CONVERT(CHAR(20), RETDATE, 120) <= ?"
            + "\r\n\t\t             AND    ISRETIRE = 1)"
            + "\r\n        ";

        /// <summary>
        /// Sets the same due rows to ISRETIRE = 2 so later job runs and the grid queries skip them.
        /// It must run after _insJobRetire, because the insert only selects rows that are still 1.
        /// </summary>
        private const string _upJobRetSchedule =
            ""
            + "\r\n            UPDATE A_OM_RETIRE_SCHEDULE"
            + "\r\n               SET ISRETIRE = 2"
            + "\r\n             WHERE CONVERT(CHAR(20), RETDATE, 120) <= ?"
            + "\r\n               AND ISRETIRE = 1"
            + "\r\n        ";

        /// <summary>
        /// Bound per person in the job loop, with the retire date first and the person id second.
        /// </summary>
        private const string _upAcPsnCardHolder =
            ""
            + "\r\n            UPDATE AC_PSN_CARDHOLDER"
            + "\r\n\t\t\t   SET PSNRETIREDATE = ?"
            + "\r\n\t\t\t WHERE PSNID = ?"
            + "\r\n        ";

        /// <summary>
        /// Returns people due by the cutoff {0}. A row qualifies when its schedule flag is neither
        /// null, 0 nor 2, or when no A_OM_RETIRE row has ISDELETE 'S'. With no matching retire row
        /// the join yields null, ISNULL gives '', and the row qualifies.
        /// </summary>
        private const string _selDelRetirePsnID = 
            ""
            + "\r\n            SELECT RS.PSNID"
            + "\r\n              FROM A_OM_RETIRE_SCHEDULE RS"
			+ "\r\n              LEFT OUTER JOIN A_OM_RETIRE R"
			+ "\r\n                ON RS.PSNID = R.PSNID"
            + "\r\n             WHERE CONVERT(CHAR(20), RETDATE, 120) <= '{0}'"
			+ "\r\n               AND (ISNULL(RS.ISRETIRE,0) NOT IN (0, 2) OR ISNULL(R.ISDELETE,'') != 'S')"
            + "\r\n        ";
        #endregion Insert,Update

        #region Search, Delete
        /// <summary>
        /// Same joins as the grid query plus the company name. CONVERT(BIT,0) adds a boolean column
        /// named SELECT that is always false in every row. It ends in WHERE so SearchGrid can
        /// append filters.
        /// </summary>
        private const string _selRetireScheduleSearch =
            ""
            + "\r\n            SELECT CONVERT(BIT,0) AS \"SELECT\","
            + "\r\n\t               RS.CMPID,"
            + "\r\n\t               E.CMPNAME,"
            + "\r\n                   A.PSNID,"
            + "\r\n                   PSNNAME, "
            + "\r\n                   PSNNO, "
            + "\r\n                   CARD.PSCCARDNO, "
            + "\r\n                   B.DEPNAME, "
            + "\r\n                   C.POSNAME, "
            + "\r\n                   D.TTLNAME, "
            + "\r\n                   CONVERT(CHAR(10), RS.RETDATE, 126) AS RETDATE,"
            + "\r\n                   RS.RETSCHDESCRIPTION"
            + "\r\n            FROM   A_OM_RETIRE_SCHEDULE RS"
            + "\r\n                   LEFT OUTER JOIN C_PSN_CARDHOLDER A"
            + "\r\n                   ON RS.PSNID = A.PSNID"
            + "\r\n                   LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD CARD"
            + "\r\n                   ON A.PSNID = CARD.PSNID"
            + "\r\n                   LEFT OUTER JOIN C_PSN_DEPARTMENT B"
            + "\r\n                   ON A.DEPID = B.DEPID"
            + "\r\n                   LEFT OUTER JOIN C_PSN_POSITION C"
            + "\r\n                   ON A.POSID = C.POSID"
            + "\r\n                   LEFT OUTER JOIN C_PSN_TITLE D"
            + "\r\n                   ON A.TTLID = D.TTLID "
			+ "\r\n                   LEFT OUTER JOIN C_PSN_COMPANY E"
			+ "\r\n                   ON RS.CMPID = E.CMPID  "
            + "\r\n             WHERE ISRETIRE != 2"
            + "\r\n        ";
        #endregion Search, Delete

        #region Save , Insert, Update
        /// <summary>
        /// IsRetire 0 creates a new schedule. Any other value updates the existing row keyed by
        /// CmpId and PsnId.
        /// </summary>
        public ActionResult Save(RetireScheduleDM rsDm)
        {
            if (rsDm.IsRetire == 0)
            {
                return Insert(rsDm);
            }
            else
            {
                return Update(rsDm);
            }
        }

        public ActionResult Insert(RetireScheduleDM rsDm)
        {
            ActionResult result = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                InsertRetireSchedule(tran, rsDm);

                tran.Commit();
            }
            catch
            {
                // Once a transaction has been committed or rolled back, ADO.NET sets its
                // Connection to null. This check skips Rollback when Commit itself has already
                // completed or zombied the transaction.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed"
                , rsDm.PsnId);

                result.Message.AddMessagePiece("@@Value", rsDm.PsnName);
                return result;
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

            result = new ActionResult("Info_Action_Succeed"
            , rsDm.PsnId);

            result.Message.AddMessagePiece("@@Value", rsDm.PsnName);
            return result;
        }

        /// <summary>
        /// New schedules are always stored with ISRETIRE = 1, which makes them eligible for
        /// JobRetireSchedule.
        /// </summary>
        private void InsertRetireSchedule(OleDbTransaction tran, RetireScheduleDM rsDm)
        {
            OleDbParamList dbParams = new OleDbParamList();
            dbParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = rsDm.CmpId;
            dbParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = rsDm.PsnId;
            dbParams.Add(new OleDbParameter("p_retDate", OleDbType.Date)).Value = rsDm.RetDate;
            dbParams.Add(new OleDbParameter("p_isRetire", OleDbType.Integer)).Value = 1; 
            dbParams.Add(new OleDbParameter("p_retSchDescription", OleDbType.VarWChar)).Value = rsDm.Description;

            QueryHelper.ExecuteNonQuery(tran, _insRetireSchedule, dbParams);
        }

        /// <summary>
        /// Same open, run, commit and dispose pattern as Insert. Here the failure result carries
        /// only the message key and name, while the success result also carries PsnId.
        /// </summary>
        public ActionResult Update(RetireScheduleDM rsDm)
        {
            ActionResult result = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                UpdateRetireSchedule(tran, rsDm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed");

                result.Message.AddMessagePiece("@@Value", rsDm.PsnName);
                return result;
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

            result = new ActionResult("Info_Action_Succeed"
            , rsDm.PsnId);

            result.Message.AddMessagePiece("@@Value", rsDm.PsnName);
            return result;
        }


        /// <summary>
        /// OleDb ignores parameter names, so the add order must follow the ? order in
        /// _upRetireSchedule: date, description, company, person.
        /// </summary>
        private void UpdateRetireSchedule(OleDbTransaction tran, RetireScheduleDM rsDm)
        {
            OleDbParamList dbParams = new OleDbParamList();
            dbParams.Add(new OleDbParameter("p_retDate", OleDbType.Date)).Value = rsDm.RetDate;
            dbParams.Add(new OleDbParameter("p_retSchDescription", OleDbType.VarWChar)).Value = rsDm.Description;
            dbParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = rsDm.CmpId;
            dbParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = rsDm.PsnId;

            QueryHelper.ExecuteNonQuery(tran, _upRetireSchedule, dbParams);
        }
        #endregion Save , Insert, Update

        #region Search, Delete
        /// <summary>
        /// Removes one person's schedule in its own transaction and reports success or failure with
        /// that person's name.
        /// </summary>
        public ActionResult Delete(RetireScheduleDM rsDm)
        {
            ActionResult result = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                DeleteRetireSchedule(tran, rsDm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed",rsDm.PsnId);

                result.Message.AddMessagePiece("@@Value", rsDm.PsnName);
                return result;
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

            result = new ActionResult("Info_Action_Succeed",rsDm.PsnId);

            result.Message.AddMessagePiece("@@Value", rsDm.PsnName);
            return result;
        }

        private void DeleteRetireSchedule(OleDbTransaction tran, RetireScheduleDM rsDm)
        {
            OleDbParamList dbParams = new OleDbParamList();
            dbParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = rsDm.CmpId;
            dbParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = rsDm.PsnId;

            QueryHelper.ExecuteNonQuery(tran, _delRetireSchedule, dbParams);
        }

        /// <summary>
        /// Deletes every listed schedule in one transaction, so either all deletions commit or none
        /// do. If the list is empty, the commit runs with no statements and success is still
        /// returned with no log messages. Per-person log messages are added only after the commit
        /// succeeds.
        /// </summary>
        public ActionResult SearchDelete(List<RetireScheduleDM> deleteRetireScheduleList)
        {
            ActionResult result = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                DeleteRetireScheduleSearch(tran, deleteRetireScheduleList);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Delete_Failed");
                return result;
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

            result = new ActionResult("Info_Delete_Succeed");

            foreach (RetireScheduleDM dm in deleteRetireScheduleList)
            {
                LocalizableStarMessage msg = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                msg.AddMessagePiece("@@Value", dm.PsnName);
                result.LogMessages.Add(msg);
            }

            return result;
        }

        /// <summary>
        /// One parameter list is reused for every row. Clearing it after each execution keeps
        /// exactly two parameters bound for the next delete.
        /// </summary>
        private void DeleteRetireScheduleSearch(OleDbTransaction tran, List<RetireScheduleDM> deleteRetireScheduleList)
        {
            OleDbParamList dbParams = new OleDbParamList();

            foreach (RetireScheduleDM dm in deleteRetireScheduleList)
            {
                dbParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = dm.CmpId;
                dbParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = dm.PsnId;

                QueryHelper.ExecuteNonQuery(tran, _delRetireSchedule, dbParams);

                dbParams.Clear();
            }
        }

        /// <summary>
        /// A CmpID of 0 applies no company filter and returns schedules for all companies.
        /// </summary>
        public DataTable GetDataViewGridInfo(int CmpID)
        {
            StringBuilder selStr = new StringBuilder();

            selStr.AppendFormat(_selDataViewGridInfo);
            if (CmpID != 0)
            {
                // Appended after the WHERE in the constant, so it narrows the result with AND.
                selStr.AppendFormat(" AND RS.CMPID = {0} ", CmpID);
            }

            return QueryHelper.FillDataTable(selStr.ToString());
        }

        /// <summary>
        /// The integer id is formatted straight into the SQL text. ExecuteScalar reads the first
        /// column of the first row, which Func.ConvInt then converts to an int.
        /// </summary>
        public int GetIsRetire(int PsnID)
        {
            string selStr = string.Format(_selIsRetire, PsnID);

            return Func.ConvInt(QueryHelper.ExecuteScalar(selStr.ToString()));
        }

        /// <summary>
        /// The result is Func.IsNotNull applied to the first PSNID the query returns.
        /// </summary>
        public bool GetIsRetireTreatment(int PsnID)
        {
            bool retVal = false;
            OleDbParamList aParams = new OleDbParamList();
            aParams.Add(new OleDbParameter("p_psnID", OleDbType.Integer)).Value = PsnID;
            retVal = Func.IsNotNull(QueryHelper.ExecuteScalar(_selIsRetireTreatment, aParams));

            return retVal;
        }

        /// <summary>
        /// Runs the due-date processing for the given date string. The due rows are read before any
        /// transaction opens, and if none are found the method opens no connection and writes
        /// nothing. Any exception causes a rollback, but it is not rethrown, so the method returns
        /// normally either way.
        /// </summary>
        public void JobRetireSchedule(string nowDate)
        {
            OleDbParamList dbParamsIns = new OleDbParamList();
            dbParamsIns.Add(new OleDbParameter("p_nowDate", OleDbType.VarWChar)).Value = nowDate;
            dbParamsIns.Add(new OleDbParameter("p_nowDate1", OleDbType.VarWChar)).Value = nowDate;

            OleDbParamList dbParamsUp = new OleDbParamList();
            dbParamsUp.Add(new OleDbParameter("p_nowDate", OleDbType.VarWChar)).Value = nowDate;

            OleDbParamList dbParamAcPsnCardHolder = new OleDbParamList();

            DataTable dt = new DataTable();
            // Single quotes are doubled because the date is placed inside a quoted SQL literal. A
            // null date is treated as an empty string.
            string selStr = String.Format(_selJobRetSchedule, (nowDate ?? string.Empty).Replace("'", "''"));
            dt = QueryHelper.FillDataTable(selStr.ToString());

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                    conn.Open();
                    tran = conn.BeginTransaction();

                    // The insert runs before the flag update, since both select ISRETIRE = 1 rows
                    // with the same cutoff.
                    QueryHelper.ExecuteNonQuery(tran, _insJobRetire, dbParamsIns);
                    QueryHelper.ExecuteNonQuery(tran, _upJobRetSchedule, dbParamsUp);

                    // Iterates over the rows read before the transaction opened. Each PSNID
                    // receives its own date-only RETDATE text from _selJobRetSchedule.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Both parameters are recreated on every pass and removed by the Clear
                        // below, so each execution binds exactly the date and id of the current
                        // row.
                        dbParamAcPsnCardHolder.Add(new OleDbParameter("p_retireDate", OleDbType.VarWChar));
                        dbParamAcPsnCardHolder.Add(new OleDbParameter("p_psnID", OleDbType.Integer));

                        dbParamAcPsnCardHolder[0].Value = dr["RETDATE"];
                        dbParamAcPsnCardHolder[1].Value = dr["PSNID"];

                        QueryHelper.ExecuteNonQuery(tran, _upAcPsnCardHolder, dbParamAcPsnCardHolder);

                        dbParamAcPsnCardHolder.Clear();
                    }

                    tran.Commit();
                }
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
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
        }

        /// <summary>
        /// Doubles quotes in the cutoff before formatting it into the literal in
        /// _selDelRetirePsnID, then returns the matching PSNIDs.
        /// </summary>
        public DataTable GetRetirePsnID(string nowDate)
        {
            StringBuilder searchQuery = new StringBuilder();
            searchQuery.AppendFormat(_selDelRetirePsnID, (nowDate ?? string.Empty).Replace("'", "''"));

            return  QueryHelper.FillDataTable(searchQuery.ToString());
        }

        /// <summary>
        /// A null Dm returns every schedule that has not been processed. CmpId 0 and empty PsnNo or
        /// PsnName each skip their filter.
        /// </summary>
        public DataTable SearchGrid(RetireScheduleDM Dm)
        {
            StringBuilder searchQuery = new StringBuilder();
            searchQuery.AppendFormat(_selRetireScheduleSearch);

            if (Dm != null)
            {
                if (Dm.CmpId != 0)
                {
                    searchQuery.AppendFormat(" AND RS.CMPID = {0} ", Dm.CmpId);
                }
                if (Dm.PsnNo.Length != 0)
                {
                    // Trailing spaces are trimmed and quotes doubled. The %...% pattern then
                    // matches the number anywhere in PSNNO.
                    searchQuery.AppendFormat(" AND A.PSNNO LIKE '%{0}%'",
                        Dm.PsnNo.TrimEnd().Replace("'", "''"));
                }
                if (Dm.PsnName.Length != 0)
                {
                    searchQuery.AppendFormat(" AND A.PSNNAME LIKE '%{0}%'",
                        Dm.PsnName.TrimEnd().Replace("'", "''"));
                }
            }

            // Appended last so it follows every filter. It sorts by retire date ascending, then by
            // person id descending.
            searchQuery.Append(" ORDER BY RS.RETDATE, A.PSNID DESC");

            return QueryHelper.FillDataTable(searchQuery.ToString());
        }
        #endregion Search, Delete
    }
}
