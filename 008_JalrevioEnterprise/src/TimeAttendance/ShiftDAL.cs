/*
 * Reads and writes work shifts in A_OM_SHIFT, their member employees in A_OM_SHIFT_EMPLOYEE, and
 * the WRSID/WRSTYPE link columns of AC_PSN_CARDHOLDER through OleDb, using SQL text held in
 * constant fields. Save, Insert, Update, Delete and SearchDelete each open their own connection
 * and transaction and call private steps in a fixed order on that transaction. They turn success,
 * or any exception, into an ActionResult keyed by a message name, and most of them add the shift
 * name as "@@Value". The Get, Search and Check methods run single queries for trees, grids and
 * duplicate checks. The only state shared between steps is the ShiftDM passed in, whose ShfId is
 * replaced after an insert.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;



namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Holds no instance state: every public method builds its own parameters and, for writes, its
    /// own connection and transaction, so one instance can serve repeated calls.
    /// </summary>
    public class ShiftDAL
    {
        /// <summary>
        /// Has no WHERE clause of its own; GetComTree appends the company filter.
        /// </summary>
        private const string _selCompany = " SELECT CMPID, CMPNAME FROM C_PSN_COMPANY ";

        #region 근무조 등록

        /// <summary>
        /// Rows come sorted by CODDEPTH and then CODSEQ, and a null PARENTDEPID is returned as 0.
        /// The single ? is the company id.
        /// </summary>
        private const string _selComDept
            = " SELECT B.DEPNAME, A.CODDEPTH, A.CODSEQ, A.DEPID, PARENTDEPID = ISNULL(A.PARENTDEPID,0)\r\n" +
              "                                              FROM C_PSN_COMPANY_DEPT A, C_PSN_DEPARTMENT B\r\n" +
              "                                              WHERE A.DEPID= B.DEPID AND A.CMPID = ? \r\n" +
              "                                              ORDER BY A.CODDEPTH, A.CODSEQ ";

        /// <summary>
        /// Both {0} placeholders are filled by string.Format with the same company id. People are
        /// dropped if A_OM_RETIRE has RETTYPE 2 for them in that company, or if today's date,
        /// compared as yyyy-mm-dd text (style 120), falls within their RETDATESTART–RETDATEEND
        /// range. Because AND binds before OR, the date-range branch is not limited to CMPID {0}.
        /// </summary>
        private const string _selComDeptPsn
            = " SELECT DEPID, PSNID, PSNNAME, PSNNO \r\n" +
              "                                                 FROM C_PSN_CARDHOLDER \r\n" +
              "                                                 WHERE CMPID = {0} \r\n" +
              "                                                 AND PSNID NOT IN ( SELECT PSNID\r\n" +
              "                                                                    FROM A_OM_RETIRE\r\n" +
              "                                                                    WHERE CMPID = {0} AND RETTYPE = 2\r\n" +
              "                                                                    OR CONVERT(VARCHAR(10),GETDATE(),120) BETWEEN CONVERT(VARCHAR(10),RETDATESTART,120) \r\n" +
              "                                                                                                          AND     CONVERT(VARCHAR(10),RETDATEEND,120)) ";

        /// <summary>
        /// Lists each department that holds at least one member of the shift, once per DEPID. MAX
        /// only picks the single value in each group. Members whose department has no
        /// C_PSN_COMPANY_DEPT row are dropped by C.DEPID IS NOT NULL. The ? marks are bound as
        /// company id, then shift id.
        /// </summary>
        private const string _selComShiftDept
            = " SELECT MAX(D.DEPNAME) AS DEPNAME,\r\n" +
              "                                                          MAX(C.CODDEPTH) AS CODDEPTH,\r\n" +
              "                                                          MAX(C.CODSEQ) AS CODSEQ,\r\n" +
              "                                                          C.DEPID,\r\n" +
              "                                                          PARENTDEPID = ISNULL(MAX(C.PARENTDEPID),0)\r\n" +
              "                                                   FROM A_OM_SHIFT_EMPLOYEE A\r\n" +
              "                                                   LEFT OUTER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID\r\n" +
              "                                                   LEFT OUTER JOIN C_PSN_COMPANY_DEPT C ON B.CMPID = C.CMPID AND B.DEPID = C.DEPID\r\n" +
              "                                                   LEFT OUTER JOIN C_PSN_DEPARTMENT D ON B.DEPID = D.DEPID \r\n" +
              "                                                   WHERE A.CMPID = ? AND SHFID = ? AND C.DEPID IS NOT NULL\r\n" +
              "                                                   GROUP BY C.DEPID\r\n" +
              "                                                   ";

        /// <summary>
        /// Mixes two kinds of placeholder. {0} is the company id, filled by string.Format, and ? is
        /// the shift id, bound as an OleDb parameter. The retirement exclusion is the same as in
        /// _selComDeptPsn. The LEFT join keeps a member even if its cardholder row is missing, with
        /// null name and department.
        /// </summary>
        private const string _selShiftEmployeeList
            = " SELECT B.DEPID, A.PSNID, B.PSNNAME, B.PSNNO\r\n" +
              "                                                        FROM A_OM_SHIFT_EMPLOYEE A\r\n" +
              "                                                        LEFT OUTER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID\r\n" +
              "                                                        WHERE SHFID = ? AND A.PSNID NOT IN ( SELECT PSNID\r\n" +
              "                                                                    FROM A_OM_RETIRE\r\n" +
              "                                                                    WHERE CMPID = {0} AND RETTYPE = 2\r\n" +
              "                                                                    OR CONVERT(VARCHAR(10),GETDATE(),120) BETWEEN CONVERT(VARCHAR(10),RETDATESTART,120) \r\n" +
              "                                                                                                          AND     CONVERT(VARCHAR(10),RETDATEEND,120))";

        /// <summary>
        /// Returns one department's name and parent for a company and department id. Unlike
        /// _selComDept, PARENTDEPID is not wrapped in ISNULL here.
        /// </summary>
        private const string _selComShiftDeptInfo
            = " SELECT B.DEPNAME, A.DEPID, A.PARENTDEPID \r\n" +
              "                                                       FROM C_PSN_COMPANY_DEPT A\r\n" +
              "                                                       LEFT OUTER JOIN C_PSN_DEPARTMENT B ON A.DEPID = B.DEPID\r\n" +
              "                                                       WHERE A.CMPID = ? AND A.DEPID = ? ";

        /// <summary>
        /// WHERE 1=1 lets GetShiftInfo append " AND ..." filters without checking whether a
        /// condition already exists.
        /// </summary>
        private const string _selShiftInfo = " SELECT SHFID, CMPID, SHFNAME, SHFDESCRIPTION FROM A_OM_SHIFT WHERE 1=1 ";

        /// <summary>
        /// Each row gets a SELECT column of type BIT set to 0. The text ends without ORDER BY so
        /// SearchGrid can append filters first.
        /// </summary>
        private const string _selSearchShiftInfo
            = @" 
            SELECT CONVERT(BIT,0) AS ""SELECT"", SHFID, CMPID, SHFNAME, SHFDESCRIPTION 
              FROM A_OM_SHIFT 
             WHERE 1=1 
        ";

        /// <summary>
        /// Returns the name if any shift already uses it, across all companies.
        /// </summary>
        private const string _selExistShiftName = " SELECT SHFNAME FROM A_OM_SHIFT WHERE SHFNAME = ? ";

        /// <summary>
        /// NOT IN (?) with one value leaves out only the shift's current name, so keeping the same
        /// name on update does not count as a duplicate. The first ? is the old name and the second
        /// is the new name.
        /// </summary>
        private const string _selExistShiftNameUpdateMode
            = " SELECT SHFNAME\r\n" +
              "                                                               FROM ( SELECT SHFNAME FROM A_OM_SHIFT\r\n" +
              "                                                                      WHERE SHFNAME NOT IN (?)) A\r\n" +
              "                                                               WHERE SHFNAME = ? ";

        /// <summary>
        /// {0} is the shift id to skip, and {1} is a comma-separated list of person ids. The count
        /// is the number of membership rows these people have in any other shift.
        /// </summary>
        private const string _selCheckShiftMember
            = " SELECT COUNT(SHFID) FROM A_OM_SHIFT_EMPLOYEE WHERE SHFID != {0} AND PSNID IN ({1}) ";
        #endregion

        #region 근무조 관리

        /// <summary>
        /// SHFID is not supplied here; Insert reads it back afterwards through _selMaxShfId.
        /// </summary>
        private const string _insShift = " INSERT INTO A_OM_SHIFT (CMPID,SHFNAME, SHFDESCRIPTION) VALUES (?,?,?) ";
        private const string _insShiftEmployee
            = " INSERT INTO A_OM_SHIFT_EMPLOYEE (SHFID,CMPID,PSNID) VALUES (?,?,?) ";

        private const string _selMaxShfId = " SELECT @@IDENTITY ";

        private const string _updShift
            = " UPDATE A_OM_SHIFT SET SHFNAME = ?, SHFDESCRIPTION = ? WHERE SHFID = ? ";

        /// <summary>
        /// Clears the shift link of cardholders tied to this shift with WRSTYPE 1. UpdateWrsId
        /// appends a NOT IN list so that current members keep their link.
        /// </summary>
        private const string _updWrsID = " UPDATE AC_PSN_CARDHOLDER SET WRSID = 0 , WRSTYPE = 0 WHERE WRSID = ? AND WRSTYPE = 1 ";
        /// <summary>
        /// Binds the shift id first and the person id second. It points one cardholder at the shift
        /// with WRSTYPE 1.
        /// </summary>
        private const string _updWrsType = " UPDATE AC_PSN_CARDHOLDER SET WRSID = ? ,WRSTYPE = '1' WHERE PSNID = ? ";

        private const string _delShift = " DELETE FROM A_OM_SHIFT WHERE SHFID = ? ";
        private const string _delShiftEmployee = " DELETE FROM A_OM_SHIFT_EMPLOYEE WHERE SHFID = ? ";

        # endregion

        #region 근무조 등록

        /// <summary>
        /// A ShfId of 0 means the shift has not been stored yet.
        /// </summary>
        public ActionResult Save(ShiftDM shiftDm)
        {
            if (shiftDm.ShfId == 0) return Insert(shiftDm);
            else return Update(shiftDm);
        }

        /// <summary>
        /// Runs the steps in order: shift row, new id, member rows, cardholder links. All of them
        /// share one transaction and commit together. On any exception everything is rolled back
        /// and Err_Action_Failed is returned. That result may carry the new id if UpdateShiftId had
        /// already run, because rollback does not undo the change to shiftDm.
        /// </summary>
        public ActionResult Insert(ShiftDM shiftDm)
        {
            ActionResult result = null;

            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                OleDbTransaction tran = conn.BeginTransaction();
                try
                {
                    this.InsertShift(tran, shiftDm);
                    // This must run after InsertShift and before the member steps. It reads the
                    // new SHFID inside the same transaction and writes it back into shiftDm.
                    // InsertShiftEmployee and UpdateWrsType then use that new id rather than 0.
                    this.UpdateShiftId(tran, shiftDm);
                    this.InsertShiftEmployee(tran, shiftDm);
                    this.UpdateWrsType(tran, shiftDm);
                    tran.Commit();
                }
                catch
                {
                    // Rollback is attempted only while the transaction still reports a connection,
                    // that is, while it has not already been committed or rolled back.
                    if (tran.Connection != null) tran.Rollback();
                    // The exception itself is not passed on; the caller sees only this result.
                    result = new ActionResult("Err_Action_Failed", shiftDm.ShfId);
                    result.Message.AddMessagePiece("@@Value", shiftDm.ShfName);
                    return result;
                }
                finally
                {
                    if (tran != null) tran.Dispose();
                    if (conn != null) conn.Dispose();
                }
            }

            // After a successful insert, ShfId here is the new identity value rather than 0.
            result = new ActionResult("Info_Action_Succeed", shiftDm.ShfId);
            result.Message.AddMessagePiece("@@Value", shiftDm.ShfName);
            return result;
        }

        /// <summary>
        /// Renames the shift, deletes every member row and inserts the submitted list, so the list
        /// replaces the old one as a whole. It then links each listed person to the shift and
        /// clears links of former members not in the list. If ShfMember is null, all member rows
        /// are removed and the cardholder links are left untouched.
        /// </summary>
        public ActionResult Update(ShiftDM shiftDm)
        {
            ActionResult result = null;

            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                OleDbTransaction tran = conn.BeginTransaction();
                try
                {
                    this.UpdateShift(tran, shiftDm);
                    this.DeleteShiftEmployee(tran, shiftDm);
                    this.InsertShiftEmployee(tran, shiftDm);
                    this.UpdateWrsType(tran, shiftDm);
                    this.UpdateWrsId(tran, shiftDm);
                    tran.Commit();
                }
                catch
                {
                    if (tran.Connection != null) tran.Rollback();
                    result = new ActionResult("Err_Action_Failed", shiftDm.ShfId);
                    result.Message.AddMessagePiece("@@Value", shiftDm.ShfName);
                    return result;
                }
                finally
                {
                    if (tran != null) tran.Dispose();
                    if (conn != null) conn.Dispose();
                }
            }

            result = new ActionResult("Info_Action_Succeed", shiftDm.ShfId);
            result.Message.AddMessagePiece("@@Value", shiftDm.ShfName);
            return result;
        }

        /// <summary>
        /// Runs the RelationTableDeleteTA procedure, then deletes the shift row and its member
        /// rows, all in one transaction so they succeed or fail together.
        /// </summary>
        public ActionResult Delete(ShiftDM shiftDm)
        {
            ActionResult result = null;

            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                OleDbTransaction tran = conn.BeginTransaction();
                try
                {
                    this.DeleteRelationTable(tran, shiftDm);
                    this.DeleteShift(tran, shiftDm);
                    this.DeleteShiftEmployee(tran, shiftDm);
                    tran.Commit();
                }
                catch
                {
                    if (tran.Connection != null) tran.Rollback();
                    result = new ActionResult("Err_Action_Failed", shiftDm.ShfId);
                    result.Message.AddMessagePiece("@@Value", shiftDm.ShfName);
                    return result;
                }
                finally
                {
                    if (tran != null) tran.Dispose();
                    if (conn != null) conn.Dispose();
                }
            }

            result = new ActionResult("Info_Action_Succeed", shiftDm.ShfId);
            result.Message.AddMessagePiece("@@Value", shiftDm.ShfName);
            return result;
        }

        #endregion

        #region Sub Functions.
        private void UpdateShift(OleDbTransaction tran, ShiftDM shiftDm)
        {
            // OleDb binds ? placeholders by position, not by name, so parameters are added in the
            // order of the SQL: name, description, id.
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_shfName", OleDbType.VarWChar)).Value = shiftDm.ShfName;
            parameters.Add(new OleDbParameter("p_shfDescription", OleDbType.VarWChar)).Value = shiftDm.ShfDescription;
            parameters.Add(new OleDbParameter("p_shfId", OleDbType.Integer)).Value = shiftDm.ShfId;
            QueryHelper.ExecuteNonQuery(tran, _updShift, parameters);
        }

        private void InsertShift(OleDbTransaction tran, ShiftDM shiftDm)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = shiftDm.CmpId;
            parameters.Add(new OleDbParameter("p_shfName", OleDbType.VarWChar)).Value = shiftDm.ShfName;
            parameters.Add(new OleDbParameter("p_shfDescription", OleDbType.VarWChar)).Value = shiftDm.ShfDescription;

            QueryHelper.ExecuteNonQuery(tran, _insShift, parameters);
        }

        /// <summary>
        /// The catch rethrows, so a failure here reaches the caller's rollback. shfId stays 0 only
        /// if the query itself succeeds with that value.
        /// </summary>
        private void UpdateShiftId(OleDbTransaction tran, ShiftDM shiftDm)
        {
            int shfId = 0;
            try
            {
                shfId = Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxShfId));
            }
            catch { throw; }
            shiftDm.UpdateShfId(shfId);
        }

        private void InsertShiftEmployee(OleDbTransaction tran, ShiftDM shiftDm)
        {
            // A null member list inserts nothing, and so does an empty array.
            if (shiftDm.ShfMember != null)
            {
                // One parameter list is reused for all members; only the third value (person id)
                // changes. Each member gets its own INSERT.
                OleDbParamList parameters = new OleDbParamList();
                parameters.Add(new OleDbParameter("p_shfId", OleDbType.Integer)).Value = shiftDm.ShfId;
                parameters.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = shiftDm.CmpId;
                parameters.Add(new OleDbParameter("p_psnId", OleDbType.Integer));
                for (int i = 0; i < shiftDm.ShfMember.Length; i++)
                {
                    parameters[2].Value = Func.ConvInt(shiftDm.ShfMember[i]);
                    QueryHelper.ExecuteNonQuery(tran, _insShiftEmployee, parameters);
                }
            }
        }

        private void UpdateWrsType(OleDbTransaction tran, ShiftDM shiftDm)
        {
            if (shiftDm.ShfMember != null)
            {
                // As in InsertShiftEmployee, only the person id changes between the per-member
                // UPDATE statements.
                OleDbParamList parameters = new OleDbParamList();
                parameters.Add(new OleDbParameter("p_shfId", OleDbType.Integer)).Value = shiftDm.ShfId;
                parameters.Add(new OleDbParameter("p_psnId", OleDbType.Integer));

                for (int i = 0; i < shiftDm.ShfMember.Length; i++)
                {
                    parameters[1].Value = Func.ConvInt(shiftDm.ShfMember[i]);
                    Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery(tran, _updWrsType, parameters);
                }
            }
        }

        /// <summary>
        /// For members ["3","7"] the loop builds ",3,7", and the leading comma is stripped to
        /// "3,7". With a single member, ",7" has length 2 and becomes "7". With an empty array, no
        /// NOT IN is added, so every type-1 link to this shift is cleared.
        /// </summary>
        private void UpdateWrsId(OleDbTransaction tran, ShiftDM shiftDm)
        {
            if (shiftDm.ShfMember != null)
            {
                OleDbParamList parameters = new OleDbParamList();
                parameters.Add(new OleDbParameter("p_shfId", OleDbType.Integer)).Value = shiftDm.ShfId;
                string shfMember = string.Empty;
                for (int i = 0; i < shiftDm.ShfMember.Length; i++)
                {
                    shfMember = shfMember + "," + Func.ConvStr(Func.ConvInt(shiftDm.ShfMember[i]));
                }

                String caSubString = String.Empty;
                if (Func.ConvStr(shfMember).Length > 1)
                {
                    caSubString = shfMember.Substring(1, shfMember.Length - 1);
                }

                string sql = _updWrsID;
                if (caSubString.Length > 0) sql += string.Format(" AND PSNID NOT IN ({0}) ", caSubString);
                QueryHelper.ExecuteNonQuery(tran, sql, parameters);
            }
        }

        private void DeleteShift(OleDbTransaction tran, ShiftDM shiftDm)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_shfId", OleDbType.Integer)).Value = shiftDm.ShfId;
            QueryHelper.ExecuteNonQuery(tran, _delShift, parameters);
        }


        /// <summary>
        /// Removes all member rows of the shift. Update relies on this before re-inserting the
        /// submitted list.
        /// </summary>
        private void DeleteShiftEmployee(OleDbTransaction tran, ShiftDM shiftDm)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_shfId", OleDbType.Integer)).Value = shiftDm.ShfId;
            QueryHelper.ExecuteNonQuery(tran, _delShiftEmployee, parameters);
        }

        private void DeleteRelationTable(OleDbTransaction tran, ShiftDM shiftDm)
        {
            // The procedure receives three quoted text arguments: the shift id, an empty string
            // and "SHFID". The statement is sent as plain text with no parameters.
            string cmd = "EXEC RelationTableDeleteTA '{0}','{1}','{2}'";
            cmd = string.Format(cmd, Func.ConvStr(shiftDm.ShfId), "", "SHFID");
            QueryHelper.ExecuteNonQuery(tran, CommandType.Text, cmd, null);
        }
        #endregion

        #region 근무조 등록

        public DataTable GetComTree(int cmpId)
        {
            StringBuilder query = new StringBuilder(_selCompany);
            // cmpId is an int, so only its digits are formatted into the SQL text.
            query.AppendFormat("WHERE CMPID = {0}", cmpId);

            return QueryHelper.FillDataTable(query.ToString());
        }

        public DataTable GetComDeptTree(int cmpId)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
            return QueryHelper.FillDataTable(_selComDept, parameters);
        }

        public DataTable GetComDeptEmployee(int cmpId)
        {
            StringBuilder query = new StringBuilder();
            // AppendFormat fills both {0} placeholders in _selComDeptPsn with the same company id.
            query.AppendFormat(_selComDeptPsn, cmpId);

            return QueryHelper.FillDataTable(query.ToString());
        }

        public DataTable GetComDeptMemberTree(int cmpId, int shfId)
        {
            OleDbParamList parameters = new OleDbParamList();
            // Added in the order company id, then shift id, to match the two ? marks in
            // _selComShiftDept.
            parameters.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
            parameters.Add(new OleDbParameter("p_shfId", OleDbType.Integer)).Value = shfId;
            return QueryHelper.FillDataTable(_selComShiftDept, parameters);
        }

        public DataTable GetShiftMember(int shfId, int cmpId)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_shfId", OleDbType.Integer)).Value = shfId;
            // string.Format fills only {0}. The ? is left in place for the shift id parameter.
            string sqlComShiftMem = string.Format(_selShiftEmployeeList, cmpId);
            return QueryHelper.FillDataTable(sqlComShiftMem, parameters);
        }

        public DataTable GetComDepInfo(int cmpId, int depId)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
            parameters.Add(new OleDbParameter("p_depId", OleDbType.Integer)).Value = depId;
            return QueryHelper.FillDataTable(_selComShiftDeptInfo, parameters);
        }

        public DataTable GetShiftInfo(int cmpId)
        {
            StringBuilder query = new StringBuilder();
            query.Append(_selShiftInfo);
            // A cmpId of 0 returns the shifts of all companies; for example, 5 adds " AND CMPID =
            // 5".
            if (cmpId != 0)
            {
                query.AppendFormat(" AND CMPID = {0}", cmpId);
            }
            query.Append(" ORDER BY SHFID ");

            return QueryHelper.FillDataTable(query.ToString());
        }

        #endregion

        #region 근무조 관리

        /* 근무조 Grid SQL Support. */
        public DataTable SearchGrid(ShiftDM Dm)
        {
            // Filters on the name with LIKE, after trimming trailing spaces and doubling single
            // quotes: "Tom's " becomes N'%Tom''s%'. The N prefix keeps Unicode text. A null Dm or
            // an empty name skips the filter. % or _ typed in a name act as wildcards.
            StringBuilder query = new StringBuilder();
            query.Append(_selSearchShiftInfo);

            if (Dm != null && Func.ConvStr(Dm.ShfName).Length > 0)
            {
                query.AppendFormat(@" AND SHFNAME LIKE N'%{0}%'", Dm.ShfName.TrimEnd().Replace("'", "''"));
            }

            // The company filter comes from SysEnv.Application.CompanyId rather than from Dm. A
            // value of 0 means no company filter.
            if (SysEnv.Application.CompanyId != 0)
            {
                query.AppendFormat(" AND CMPID = {0}", SysEnv.Application.CompanyId);
            }

            query.Append(" ORDER BY SHFID ");

            return QueryHelper.FillDataTable(query.ToString());
        }

        public string GetExistShiftName(string shfName)
        {
            object shfNameExist;
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_shfName", OleDbType.VarWChar)).Value = shfName;
            shfNameExist = QueryHelper.ExecuteScalar(_selExistShiftName, parameters);
            // Returns the stored name if it is taken. The result of Func.ConvStr for no row is
            // what callers compare against.
            return Func.ConvStr(shfNameExist);
        }

        /// <summary>
        /// 근무조명 수정시 근무조명의 중복조사를 실시하는 Function
        /// 수정하기전의 근무조명은 제외하고 조사해야 한다 
        /// </summary>
        /// <param name="oldShfName">수정전의 근무조명</param>
        /// <param name="newShfName">새로운 근무조명</param>
        /// <returns></returns>
        public string GetExistShiftNameUpdateMode(string oldShfName, string newShfName)
        {
            object shfNameExist;
            OleDbParamList parameters = new OleDbParamList();
            // Added old name first and new name second, matching the ? order in
            // _selExistShiftNameUpdateMode.
            parameters.Add(new OleDbParameter("p_oldShfName", OleDbType.VarWChar)).Value = oldShfName;
            parameters.Add(new OleDbParameter("p_newShfName", OleDbType.VarWChar)).Value = newShfName;
            shfNameExist = QueryHelper.ExecuteScalar(_selExistShiftNameUpdateMode, parameters);
            return Func.ConvStr(shfNameExist);
        }

        /// <summary>
        /// 근무조와 등록되어 있는 종업원이
        /// 다른 근무조에 등록되어 있는지 여부를 검색 한다.
        /// </summary>
        /// <param name="shiftDm"></param>
        /// <returns></returns>
        public bool CheckShiftMember(ShiftDM shiftDm)
        {
            bool result = false;

            string psnId = string.Empty;

            // ShfMember must not be null here, unlike the insert steps, which check for null. For
            // ["3","7"] the loop builds "3,7," with a trailing comma.
            for (int i = 0; i < shiftDm.ShfMember.Length; i++)
            {
                psnId = psnId + Func.ConvStr(Func.ConvInt(shiftDm.ShfMember[i])) + ",";
            }

            // An empty member list has no one to conflict, so it returns true without a query.
            if (psnId.Length == 0) return true;

            // Cutting at the last comma turns "3,7," into "3,7". For a new shift, ShfId is 0, so
            // membership in any stored shift counts.
            String sqlCheckShiftMember = string.Format(_selCheckShiftMember, Func.ConvStr(shiftDm.ShfId), psnId.Substring(0, psnId.LastIndexOf(",")));
            int dupCheck = Func.ConvInt(QueryHelper.ExecuteScalar(sqlCheckShiftMember));

            if (dupCheck == 0)
                result = true; // 다른 근무조에 등록되어있지 않으면 true
            else
                result = false;  //다른 근무조에 이미 등록되어 있으면 false

            return result;
        }

        /// <summary>
        /// Deletes several shifts in one transaction, so one failure rolls back every shift in the
        /// list. On success, one log message naming each deleted shift is added to a single
        /// Info_Delete_Succeed result. On failure, no names are added.
        /// </summary>
        public ActionResult SearchDelete(List<ShiftDM> deleteShiftList)
        {

            ActionResult result = null;

            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                OleDbTransaction tran = conn.BeginTransaction();
                try
                {
                    DeleteRelationTable(tran, deleteShiftList);
                    DeleteShift(tran, deleteShiftList);
                    DeleteShiftEmployee(tran, deleteShiftList);
                    tran.Commit();
                }
                catch
                {
                    if (tran.Connection != null) tran.Rollback();
                    result = new ActionResult("Err_Delete_Failed");
                    return result;
                }
                finally
                {
                    if (tran != null) tran.Dispose();
                    if (conn != null) conn.Dispose();
                }
            }

            result = new ActionResult("Info_Delete_Succeed");
            foreach (ShiftDM deleteShifts in deleteShiftList)
            {
                Localization.LocalizableStarMessage message = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                message.AddMessagePiece("@@Value", deleteShifts.ShfName);
                result.LogMessages.Add(message);
            }
            return result;
        }

        /* 근무조 연관테이블 삭제 부분 */
        private void DeleteRelationTable(OleDbTransaction tran, List<ShiftDM> deleteShiftList)
        {
            string cmd;
            // One EXEC per shift, with the same arguments as the single-shift DeleteRelationTable.
            foreach (ShiftDM shiftDms in deleteShiftList)
            {
                cmd = string.Empty;
                cmd = "EXEC RelationTableDeleteTA '{0}','{1}','{2}'";
                cmd = string.Format(cmd, Func.ConvStr(shiftDms.ShfId), "", "SHFID");
                QueryHelper.ExecuteNonQuery(tran, CommandType.Text, cmd, null);
            }
        }

        /* 근무조 삭제 부분2 */
        private void DeleteShift(OleDbTransaction tran, List<ShiftDM> deleteShiftList)
        {
            // One parameter list is reused across shifts. Clear after each statement leaves the
            // list empty, so each DELETE sends exactly one shift id.
            OleDbParamList parameters = new OleDbParamList();
            foreach (ShiftDM shiftDms in deleteShiftList)
            {
                parameters.Add(new OleDbParameter("p_shfId", OleDbType.Integer)).Value = shiftDms.ShfId;
                QueryHelper.ExecuteNonQuery(tran, _delShift, parameters);
                parameters.Clear();
            }
        }

        /* 근무조구성원 삭제 부분 */
        private void DeleteShiftEmployee(OleDbTransaction tran, List<ShiftDM> deleteShiftList)
        {
            // Same reuse pattern as DeleteShift, so Clear must follow every execute or later
            // statements would carry extra parameters.
            OleDbParamList parameters = new OleDbParamList();
            foreach (ShiftDM shiftDms in deleteShiftList)
            {
                parameters.Add(new OleDbParameter("p_shfId", OleDbType.Integer)).Value = shiftDms.ShfId;
                QueryHelper.ExecuteNonQuery(tran, _delShiftEmployee, parameters);
                parameters.Clear();
            }
        }
        #endregion
    }
}
