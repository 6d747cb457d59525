/*
 * Stores and reads break-time definitions: a header row in A_BS_BREAKTIME and numbered time slots
 * in A_BS_BREAKTIME_FUNCTION keyed by BRKID and BRKNO, which are written only for break type 1.
 * Save sends a record with BrkID 0 to Insert and any other record to Update. Insert, Update,
 * Delete and SearchDelete each open their own OleDb connection and transaction, call a private
 * writer that runs its SQL through SysVariable.QueryHelper inside that transaction, and commit;
 * any failure becomes a rollback plus an error ActionResult. Insert reads the new identity right
 * after the header insert and writes it onto the BreakTimeDM before any slot is written under it.
 * The read methods return DataTables or a DataSet for screens, grid combos and Excel reports,
 * adding filters to SQL that ends in WHERE 1=1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Holds no state between calls: the SQL fields are constant, every method builds its own
    /// parameter list, and each write opens and disposes its own connection.
    /// </summary>
    public class BreakTimeDAL
    {
        #region SQL
        
        // 휴게시간 추가 관련 SQL
        private const string _selMaxBrkID = @" 
            SELECT @@IDENTITY 
        ";

        /// <summary>
        /// OLE DB binds ? markers in the order parameters are added, not by name, so the six values
        /// in InsertBreakTime must follow this column order; the value named p_brkTimeCompulsory
        /// therefore lands in BRKTIMEMINCOMPULSORY.
        /// </summary>
        private const string _insBreakTime = @"
            INSERT INTO A_BS_BREAKTIME (CMPID, BRKTYPE, BRKNAME, BRKTIMEMINWORK, BRKTIMEMINCOMPULSORY, BRKDESCRIPTION)
            VALUES (?, ?, ?, ?, ?, ?)
        ";

        /// <summary>
        /// Eight markers in this order; InsertBreakTimeFunction adds BRKID first, then BRKNO, then
        /// the six slot fields, matching it one to one.
        /// </summary>
        private const string _insBreakTimeFunction = @"
            INSERT INTO A_BS_BREAKTIME_FUNCTION (BRKID, BRKNO, BRKTIMESTART, BRKTIMEEND, RNDID, BRKISDEDUCTION, BRKISCOMPULSORY, BRKTIMECOMPULSORY)
            VALUES (?, ?, ?, ?, ?, ?, ?, ?)
        ";

        // 휴게시간 수정 관련 SQL
        private const string _upBreakTime = @"
            UPDATE A_BS_BREAKTIME
               SET CMPID = ?, BRKTYPE = ?, BRKNAME = ?, BRKTIMEMINWORK = ?, BRKTIMEMINCOMPULSORY = ?, BRKDESCRIPTION = ?
             WHERE BRKID = ?
        ";

        /// <summary>
        /// Only existing slots are changed, matched by BRKID and BRKNO. A BrkNo with no row here
        /// updates nothing; Update then adds it through _insBreakTimeFunction.
        /// </summary>
        private const string _upBreakTimeFunction = @"
            UPDATE A_BS_BREAKTIME_FUNCTION
               SET BRKTIMESTART = ?, BRKTIMEEND = ?, RNDID = ?, BRKISDEDUCTION = ?, BRKISCOMPULSORY = ?, BRKTIMECOMPULSORY = ?
             WHERE BRKID = ?
               AND BRKNO = ?
        ";

        // 휴게시간 조회 관련 SQL
        private const string _selBreakTimeInfo = @"
            SELECT CMPID, 
		           BRKTYPE, 
		           BRKNAME, 
		           BRKTIMEMINWORK, 
		           BRKTIMEMINCOMPULSORY, 
		           BRKDESCRIPTION
              FROM A_BS_BREAKTIME
             WHERE BRKID = ?
        ";

        /// <summary>
        /// ISNULL turns a missing round ID, deduction flag or compulsory flag into 0, so readers
        /// get a number rather than DBNull; BRKTIMECOMPULSORY is returned as stored. Rows are
        /// sorted by BRKNO.
        /// </summary>
        private const string _selBreakTimeFunc = @"
             SELECT BRKNO, 
	                BRKTIMESTART, 
	                BRKTIMEEND, 
	                ISNULL(RNDID, 0) AS RNDID, 
	                ISNULL(BRKISDEDUCTION, 0) AS BRKISDEDUCTION, 
	                ISNULL(BRKISCOMPULSORY, 0) AS BRKISCOMPULSORY, 
	                BRKTIMECOMPULSORY
               FROM A_BS_BREAKTIME_FUNCTION
              WHERE BRKID = ?
              ORDER BY BRKNO
        ";

        // 휴게시간 삭제 관련 SQL
        private const string _delBreakTime = @"
            DELETE FROM A_BS_BREAKTIME
             WHERE BRKID = ?
        ";

        /// <summary>
        /// Run before _delBreakTime with the same single BRKID parameter, so a header and its slots
        /// are removed in the same transaction.
        /// </summary>
        private const string _delBreakTimeFunction = @"
            DELETE FROM A_BS_BREAKTIME_FUNCTION
             WHERE BRKID = ?
        ";

        // 휴게시간 목록 관련 SQL
        private const string _searchHeader = @"
            SELECT CONVERT(BIT,0) AS ""SELECT"", BRKID, A.CMPID, B.CMPNAME, BRKTYPE, BRKNAME, BRKTIMEMINWORK, BRKTIMEMINCOMPULSORY, BRKDESCRIPTION 
              FROM A_BS_BREAKTIME A
              LEFT OUTER JOIN C_PSN_COMPANY B
                ON A.CMPID = B.CMPID
             WHERE 1=1
        ";

        /// <summary>
        /// The test against an empty string also drops headers whose LEFT JOIN found no slot, since
        /// a NULL BRKTIMESTART does not satisfy &lt;&gt;. The detail table thus holds only slots
        /// with a start time, and SearchGrid appends the same name and company filters used on the
        /// header.
        /// </summary>
        private const string _searchDetail = @"
            SELECT A.BRKID, BRKNO, BRKTIMESTART, BRKTIMEEND, 
                   ISNULL(RNDID, 0) AS RNDID, 
		           ISNULL(BRKISDEDUCTION, 0) AS BRKISDEDUCTION, 
		           ISNULL(BRKISCOMPULSORY, 0) AS BRKISCOMPULSORY, 
                   BRKTIMECOMPULSORY
              FROM A_BS_BREAKTIME A
              LEFT OUTER JOIN A_BS_BREAKTIME_FUNCTION B
	            ON A.BRKID = B.BRKID
             WHERE 1 = 1
             AND B.BRKTIMESTART <> ''
        ";

        #region Excel
        /// <summary>
        /// The first two and next two characters of each time are joined with a colon, e.g. 0930
        /// becomes 09:30; an empty compulsory time gives an empty string instead of a lone colon.
        /// The flags come out under MEL-prefixed aliases, with NULL read as 0.
        /// </summary>
        private const string _selReportDetailInfo = @"
             SELECT BRKNO, 
		            SUBSTRING(BRKTIMESTART, 1, 2) + ':' + SUBSTRING(BRKTIMESTART, 3, 2) AS BRKTIMESTART,
		            SUBSTRING(BRKTIMEEND, 1, 2) + ':' + SUBSTRING(BRKTIMEEND, 3, 2) AS BRKTIMEEND,
                    ISNULL(BRKISDEDUCTION, 0) AS MELISDEDUCTION, 
                    ISNULL(BRKISCOMPULSORY, 0) AS MELISCOMPULSORY, 
                    CASE WHEN LEN(BRKTIMECOMPULSORY) > 0
                    THEN SUBSTRING(BRKTIMECOMPULSORY, 1, 2) + ':' + SUBSTRING(BRKTIMECOMPULSORY, 3, 2) 
                    ELSE ''
                    END MELTIMECOMPULSORY
               FROM A_BS_BREAKTIME A
               LEFT OUTER JOIN A_BS_BREAKTIME_FUNCTION B
                 ON A.BRKID = B.BRKID
              WHERE 1 = 1
                AND A.BRKID = ?
                AND B.BRKTIMESTART <> ''
        ";

        /// <summary>
        /// GetAllCompany appends a WHERE clause to this only when the application has a company
        /// set.
        /// </summary>
        private const string _selCompany = @" 
            SELECT CMPID,CMPNAME 
            FROM C_PSN_COMPANY
        ";
        #endregion Excel
        #endregion SQL

        #region SQL_DATAVIEW_GRID_COMBO
        /// <summary>
        /// GetOptionList fills {0} with the application's language type, so TEXT comes from
        /// whatever column that value names; the two ? markers take the master and detail option
        /// codes in that order.
        /// </summary>
        private readonly string _selOptionList = @"
            SELECT OPTIONLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODEM = ?
            AND    OPTIONCODED = ?
            ORDER  BY SORTORDER
        ";

        /// <summary>
        /// Ends in WHERE 1 = 1 so GetDataViewGridCombo can add an optional company filter with AND
        /// before its ORDER BY.
        /// </summary>
        private readonly string _selDataViewGridCombo = @"
            SELECT BRKID, BRK.CMPID, C.CMPNAME, BRKTYPE, BRKNAME, BRKDESCRIPTION 
            FROM A_BS_BREAKTIME BRK
            LEFT OUTER JOIN C_PSN_COMPANY C
            ON BRK.CMPID = C.CMPID
            WHERE 1 = 1
        ";
        #endregion SQL_DATAVIEW_GRID_COMBO

        #region SQL_BREAKTIMEKEYDM_RELATED
        /// <summary>
        /// Returns the name of any other break time, meaning any BRKID but the given one, that
        /// already uses this name; a record being updated is not flagged for keeping its own name.
        /// </summary>
        private readonly string _dupBrkName = @"
            SELECT BRKNAME
            FROM   A_BS_BREAKTIME
            WHERE  BRKID <> ? 
            AND    BRKNAME = ?
        ";
        #endregion SQL_RANGE_RELATED
        
        #region 추가 및 수정
        // 휴게시간 추가 및 수정
        public ActionResult Save(BreakTimeDM Dm, BreakTimeFuncKeyDM[] FkDm)
        {
            // A BrkID of 0 marks a record not yet stored; any other value goes to Update, which
            // matches the header by that BRKID.
            if (Dm.BrkID == 0)
            {
                return Insert(Dm, FkDm);
            }
            else
            {
                return Update(Dm, FkDm);
            }
        }

        /// <summary>
        /// Whatever Dm.BrkID holds on entry is replaced by the new identity once the header row is
        /// inserted.
        /// </summary>
        public ActionResult Insert(BreakTimeDM Dm, BreakTimeFuncKeyDM[] FkDm)
        {
            ActionResult R = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            // Kept so the catch can put the caller's ID back: UpdateBrkID may already have stored
            // the new identity on Dm before a later step fails, and after rollback that identity
            // names no row.
            int oldBrkID = Dm.BrkID;

            try
            {
                // 트랜젝션 처리
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                // The header insert, the identity read and all slot inserts share this
                // transaction, so a failed slot insert also removes the header.
                tran = conn.BeginTransaction();

                // 휴게시간정보 tran 1
                InsertBreakTime(tran, Dm, FkDm);

                tran.Commit();
            }
            catch
            {
                // tran is null when opening the connection or BeginTransaction failed, and
                // Connection is null once the transaction has been committed or rolled back, so
                // Rollback runs only on a transaction still open.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                Dm.UpdateBrkID(oldBrkID);
                // Built with Dm.BrkID as restored above, and with the record name for the @@Value
                // piece of the message.
                R = new ActionResult("Err_Action_Failed", Dm.BrkID);
                R.Message.AddMessagePiece("@@Value", Dm.BrkName);
                return R;
            }
            finally
            {
                // Runs on both paths, including the early return from the catch, so the
                // transaction and connection are released either way.
                if (tran != null)
                    tran.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            // Reached only after Commit; Dm.BrkID now holds the new identity, so the success
            // result is built with the stored ID.
            R = new ActionResult("Info_Action_Succeed", Dm.BrkID);
            R.Message.AddMessagePiece("@@Value", Dm.BrkName);
            return R;
        }

        /// <summary>
        /// Follows the same transaction pattern as Insert but has no ID to restore, since
        /// UpdateBreakTime never changes Dm.BrkID.
        /// </summary>
        public ActionResult Update(BreakTimeDM Dm, BreakTimeFuncKeyDM[] FkDm)
        {
            ActionResult R = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                // 트랜젝션 처리
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // 휴게시간정보 tran 1
                UpdateBreakTime(tran, Dm, FkDm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                R = new ActionResult("Err_Action_Failed", Dm.BrkID);
                R.Message.AddMessagePiece("@@Value", Dm.BrkName);
                return R;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            R = new ActionResult("Info_Action_Succeed", Dm.BrkID);
            R.Message.AddMessagePiece("@@Value", Dm.BrkName);
            return R;
        }
        #endregion 추가 및 수정

        #region 삭제
        /// <summary>
        /// Only Dm.BrkID selects the rows to delete; BrkName is used just for the result messages.
        /// </summary>
        public ActionResult Delete(BreakTimeDM Dm)
        {
            ActionResult R = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                // 트랜젝션 처리
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // 휴게시간 삭제 tran 1
                DeleteBreakTime(tran, Dm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                R = new ActionResult("Err_Action_Failed", Dm.BrkID);
                R.Message.AddMessagePiece("@@Value", Dm.BrkName);
                return R;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            R = new ActionResult("Info_Action_Succeed", Dm.BrkID);
            R.Message.AddMessagePiece("@@Value", Dm.BrkName);
            return R;
        }

        // 휴게시간 삭제
        private void DeleteBreakTime(OleDbTransaction tran, BreakTimeDM Dm)
        {
            // 파라미터 생성
            OleDbParamList param = new OleDbParamList();
            // One parameter serves both statements, as each has a single ? for BRKID. Slots are
            // removed before the header, and a failure in either is undone by the caller's
            // Rollback.
            param.Add(new OleDbParameter("p_brkID", OleDbType.Integer)).Value = Dm.BrkID;

            // 테이블 쿼리 실행
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delBreakTimeFunction, param);
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delBreakTime, param);
        }
        #endregion 삭제
        
        // 목록에서의 삭제
        private void DeleteSearchBreakTime(OleDbTransaction tran, List<BreakTimeDM> deleteList)
        {
            // 파라미터 리스트
            OleDbParamList paramList = new OleDbParamList();

            // Every item is deleted inside the one transaction passed in, so a failure on any item
            // leaves the whole list in place after rollback; an empty list runs no SQL.
            foreach (BreakTimeDM Dm in deleteList)
            {
                // 파라미터 설정
                paramList.Add(new OleDbParameter("p_brkID", OleDbType.Integer)).Value = Dm.BrkID;

                // 쿼리 실행
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delBreakTimeFunction, paramList);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delBreakTime, paramList);
                // Cleared so the next item binds only its own BRKID; without this the list would
                // grow by one value per item while each statement has a single marker.
                paramList.Clear();
            }
        }

        /// <summary>
        /// Order matters: the header insert must run before UpdateBrkID reads the identity, and
        /// that must run before the slots are written, as they take their BRKID from Dm.
        /// </summary>
        private void InsertBreakTime(OleDbTransaction tran, BreakTimeDM Dm, BreakTimeFuncKeyDM[] FkDm)
        {
            // 파라미터 생성
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_cmpID", OleDbType.Integer)).Value = Dm.CmpID;
            param.Add(new OleDbParameter("p_brkType", OleDbType.Integer)).Value = Dm.BrkType;
            param.Add(new OleDbParameter("p_brkName", OleDbType.VarWChar)).Value = Dm.BrkName;
            param.Add(new OleDbParameter("p_brkTimeMinWork", OleDbType.VarWChar)).Value = Dm.MinWorkTime;
            param.Add(new OleDbParameter("p_brkTimeCompulsory", OleDbType.VarWChar)).Value = Dm.CompulsoryTime;
            param.Add(new OleDbParameter("p_brkDescription", OleDbType.VarWChar)).Value = Dm.Description;

            // 휴게시간 헤더 추가
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insBreakTime, param);
            UpdateBrkID(tran, Dm);

            InsertBreakTimeFunction(tran, Dm, FkDm);
        }

        /// <summary>
        /// Writes the slots of FkDm under Dm.BrkID (insert, and update for a slot that has no row yet).
        /// </summary>
        private void InsertBreakTimeFunction(OleDbTransaction tran, BreakTimeDM Dm, BreakTimeFuncKeyDM[] FkDm)
        {
            // 정액제일 경우에만 실행
            if (Dm.BrkType == 1)
            {
                // 휴게 시간 항목 추가
                for (int i = 0; i < FkDm.Length; i++)
                {
                    // 파라미터 생성
                    OleDbParamList param2 = new OleDbParamList();
                    // BRKID comes from Dm, not from the slot, so on insert it is the identity just
                    // read and on update it is the existing ID.
                    param2.Add(new OleDbParameter("p_brkID", OleDbType.Integer)).Value = Dm.BrkID;
                    param2.Add(new OleDbParameter("p_brkNo", OleDbType.Integer)).Value = FkDm[i].BrkNo;
                    param2.Add(new OleDbParameter("p_brkTimeStart", OleDbType.VarWChar)).Value = FkDm[i].StartTime;
                    param2.Add(new OleDbParameter("p_brkTimeEnd", OleDbType.VarWChar)).Value = FkDm[i].EndTime;
                    param2.Add(new OleDbParameter("p_RndID", OleDbType.Integer)).Value = FkDm[i].RndID;
                    param2.Add(new OleDbParameter("p_brkIsDeduction", OleDbType.VarWChar)).Value = FkDm[i].IsDeduction;
                    param2.Add(new OleDbParameter("p_brkIsCompulsory", OleDbType.VarWChar)).Value = FkDm[i].IsCompulsory;
                    // CompDeductionTime fills BRKTIMECOMPULSORY, the last of the eight markers;
                    // the parameter name plays no part in binding.
                    param2.Add(new OleDbParameter("p_meTimeCompulsory", OleDbType.VarWChar)).Value = FkDm[i].CompDeductionTime;

                    // 테이블 쿼리 실행
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insBreakTimeFunction, param2);
                    param2.Clear();
                }
            }
        }

        /// <summary>
        /// The identity this connection's header insert just made is taken as the ID of the new
        /// row; it is read inside the same transaction.
        /// </summary>
        private void UpdateBrkID(OleDbTransaction tran, BreakTimeDM Dm)
        {
            // Stays 0 only if the read throws, and in that case it is never applied because the
            // exception leaves the method first.
            int newBrkID = 0;

            try
            {
                // A failed read is passed on, so no slot is written under BRKID 0.
                newBrkID = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(tran, _selMaxBrkID));
            }
            catch
            {
                throw;
            }

            // Dm is changed in place, and the slot inserts that follow read BrkID from it.
            Dm.UpdateBrkID(newBrkID);
        }

        /// <summary>
        /// The seven parameters follow the six SET columns and then WHERE BRKID, matching the ?
        /// order in _upBreakTime.
        /// </summary>
        private void UpdateBreakTime(OleDbTransaction tran, BreakTimeDM Dm, BreakTimeFuncKeyDM[] FkDm)
        {
            // 파라미터 생성
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_cmpID", OleDbType.Integer)).Value = Dm.CmpID;
            param.Add(new OleDbParameter("p_brkType", OleDbType.Integer)).Value = Dm.BrkType;
            param.Add(new OleDbParameter("p_brkName", OleDbType.VarWChar)).Value = Dm.BrkName;
            param.Add(new OleDbParameter("p_brkTimeMinWork", OleDbType.VarWChar)).Value = Dm.MinWorkTime;
            param.Add(new OleDbParameter("p_brkTimeCompulsory", OleDbType.VarWChar)).Value = Dm.CompulsoryTime;
            param.Add(new OleDbParameter("p_brkDescription", OleDbType.VarWChar)).Value = Dm.Description;
            param.Add(new OleDbParameter("p_brkID", OleDbType.Integer)).Value = Dm.BrkID;

            // 휴게시간 수정
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _upBreakTime, param);

            // 정액제일 경우에만 실행
            if (Dm.BrkType == 1)
            {
                // 휴게 시간 항목 수정
                for (int i = 0; i < FkDm.Length; i++)
                {
                    // 파라미터 생성
                    OleDbParamList param2 = new OleDbParamList();
                    // BRKID and BRKNO are added last here because _upBreakTimeFunction has them in
                    // its WHERE clause after the six SET values.
                    param2.Add(new OleDbParameter("p_brkTimeStart", OleDbType.VarWChar)).Value = FkDm[i].StartTime;
                    param2.Add(new OleDbParameter("p_brkTimeEnd", OleDbType.VarWChar)).Value = FkDm[i].EndTime;
                    param2.Add(new OleDbParameter("p_RndID", OleDbType.Integer)).Value = FkDm[i].RndID;
                    param2.Add(new OleDbParameter("p_brkIsDeduction", OleDbType.VarWChar)).Value = FkDm[i].IsDeduction;
                    param2.Add(new OleDbParameter("p_brkIsCompulsory", OleDbType.VarWChar)).Value = FkDm[i].IsCompulsory;
                    param2.Add(new OleDbParameter("p_meTimeCompulsory", OleDbType.VarWChar)).Value = FkDm[i].CompDeductionTime;
                    param2.Add(new OleDbParameter("p_brkID", OleDbType.Integer)).Value = Dm.BrkID;
                    param2.Add(new OleDbParameter("p_brkNo", OleDbType.Integer)).Value = FkDm[i].BrkNo;

                    // 테이블 쿼리 실행
                    int updated = SysVariable.QueryHelper.ExecuteNonQuery(tran, _upBreakTimeFunction, param2);
                    // For example, with stored slots 1 and 2 and FkDm holding 1, 2 and 3, the
                    // first two are updated and slot 3 is inserted through a one-element array;
                    // the type check in InsertBreakTimeFunction passes because Dm.BrkType is 1
                    // here.
                    param2.Clear();

                    // A slot that has no row yet is added.
                    if (updated == 0)
                        InsertBreakTimeFunction(tran, Dm, new BreakTimeFuncKeyDM[] { FkDm[i] });
                }
            }
        }

        /// <summary>
        /// Returns the header fields of one break time; BRKID itself is not among the columns, as
        /// the caller passes it in.
        /// </summary>
        public DataTable GetBreakTimeInfo(int BrkID) 
        {
            // 파라미터 생성
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_brkID", OleDbType.Integer)).Value = BrkID;

            // 결과 반환
            return SysVariable.QueryHelper.FillDataTable(_selBreakTimeInfo, param);
        }

        public DataTable GetBreakTimeFunc(int BrkID) 
        {
            // 파라미터 생성
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_brkID", OleDbType.Integer)).Value = BrkID;

            // 결과 반환
            return SysVariable.QueryHelper.FillDataTable(_selBreakTimeFunc, param);
        }

        // 조회 조건 별 옵션항목 조회
        public DataTable GetOptionList(string sCodeM, string sCodeD)
        {
            // Any failure, including a language type that names no column, is replaced by a
            // StarException with the Err_Action_Failed key, so callers see no database exception
            // from here.
            try
            {
                // 파라미터 생성
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("CODEM", OleDbType.VarChar)).Value = sCodeM;
                param.Add(new OleDbParameter("CODED", OleDbType.VarChar)).Value = sCodeD;

                // 쿼리 실행
                string sql = string.Format(_selOptionList, SysEnv.Application.LanguageType);
                // The language type is formatted into the SQL text rather than bound, because a
                // column name cannot be passed as a ? parameter.
                return SysVariable.QueryHelper.FillDataTable(sql, param);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        public DataTable GetDataViewGridCombo(int cmpID)
        {
            // 쿼리문 생성
            StringBuilder sql = new StringBuilder();
            sql.Append(_selDataViewGridCombo);

            // 0 means all companies; cmpID 3, for example, yields "... WHERE 1 = 1 AND BRK.CMPID =
            // 3 ORDER BY BRKID".
            if (cmpID != 0)
            {
                sql.AppendFormat(" AND BRK.CMPID = {0}", cmpID);
            }
            sql.Append(" ORDER BY BRKID ");

            // 쿼리 실행
            return SysVariable.QueryHelper.FillDataTable(sql.ToString());
        }

        /// <summary>
        /// Checks whether another break time already uses Dm.BrkName. For a new record Dm.BrkID is
        /// 0, so every row whose BRKID is not 0 is compared.
        /// </summary>
        public bool isExistBrkName(BreakTimeDM Dm)
        {
            bool isExist = false;

            // 파라미터 생성
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("BRKID", OleDbType.Integer)).Value = Dm.BrkID;
            param.Add(new OleDbParameter("BRKNAME", OleDbType.VarWChar)).Value = Dm.BrkName;

            // 목록 조회
            using (OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_dupBrkName, param))
            {
                // With no matching row the loop never runs and false is returned; each row read
                // sets isExist from its first column, so the last row read decides.
                while (reader.Read())
                {
                    if (reader[0] == null)
                    {
                        isExist = false;
                    }
                    else
                    {
                        isExist = true;
                    }
                }
            }

            return isExist;
        }

        /// <summary>
        /// Builds a master/detail DataSet: table 0 holds headers and table 1 their slots, linked by
        /// the dsTime relation on BRKID. A null Dm applies no filter.
        /// </summary>
        public DataSet SearchGrid(BreakTimeDM Dm)
        {
            // 쿼리 실행 결과
            DataSet ds = new DataSet();
            DataTable dtHeader = new DataTable();
            DataTable dtDetail = new DataTable();

            // 쿼리문
            StringBuilder sqlH = new StringBuilder();
            StringBuilder sqlD = new StringBuilder();
            sqlH.Append(_searchHeader);
            sqlD.Append(_searchDetail);

            if (Dm != null)
            {
                // Func.ConvStr guards a null name; the name is trimmed at the end and each single
                // quote doubled before it goes into an N'...' literal, e.g. Day's becomes Day''s
                // and matches anywhere in BRKNAME through the % on both sides.
                if (Func.ConvStr(Dm.BrkName).Length > 0)
                {
                    sqlH.AppendFormat(" AND BRKNAME LIKE N'%{0}%'", Dm.BrkName.TrimEnd().Replace("'", "''"));
                    sqlD.AppendFormat(" AND A.BRKNAME LIKE N'%{0}%'", Dm.BrkName.TrimEnd().Replace("'", "''"));
                }
                // Both queries get the same filters, so the detail rows stay within the headers
                // returned.
                if (Func.ConvInt(Dm.CmpID) != 0)
                {
                    sqlH.AppendFormat(" AND A.CMPID = {0}", Dm.CmpID);
                    sqlD.AppendFormat(" AND A.CMPID = {0}", Dm.CmpID);
                }
            }
            sqlH.AppendFormat(" ORDER BY BRKID");
            sqlD.AppendFormat(" ORDER BY A.BRKID, BRKNO ");

            // 조회 실행
            dtHeader = SysVariable.QueryHelper.FillDataTable(sqlH.ToString());
            dtDetail = SysVariable.QueryHelper.FillDataTable(sqlD.ToString());
            ds.Tables.Add(dtHeader);
            ds.Tables.Add(dtDetail);
            // Adding a relation this way also creates constraints, so a detail BRKID with no
            // matching header row would make this throw; the shared filters above keep the two
            // tables aligned.
            ds.Relations.Add("dsTime", ds.Tables[0].Columns["BRKID"], ds.Tables[1].Columns["BRKID"]);

            return ds;
        }

        /// <summary>
        /// Deletes every listed break time in one transaction. On success the result gets one
        /// localized log message per item naming it, while a failure returns Err_Delete_Failed with
        /// no names.
        /// </summary>
        public ActionResult SearchDelete(List<BreakTimeDM> deleteList)
        {
            ActionResult R = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                // 트랜젝션 처리
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // 휴게시간 삭제
                DeleteSearchBreakTime(tran, deleteList);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                R = new ActionResult("Err_Delete_Failed");
                return R;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            // 성공 시
            R = new ActionResult("Info_Delete_Succeed");
            foreach (BreakTimeDM Dm in deleteList)
            {
                LocalizableStarMessage lm = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                lm.AddMessagePiece("@@Value", Dm.BrkName);

                R.LogMessages.Add(lm);
            }

            return R;
        }

        #region Excel
        /// <summary>
        /// Feeds the Excel report with one break time's slots, whose times the SQL has already
        /// formatted as hours:minutes.
        /// </summary>
        public DataTable GetReportDetailInfo(int BrkID)
        {
            // 파라미터 생성
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_brkID", OleDbType.Integer)).Value = BrkID;

            // 결과 반환
            return SysVariable.QueryHelper.FillDataTable(_selReportDetailInfo, param);
        }

        public DataTable GetAllCompany(int CmpID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(_selCompany);
            // A company ID of 0 in the application environment lists every company; otherwise only
            // that one is returned, e.g. CompanyId 5 adds " WHERE CMPID = 5 ".
            if (SysEnv.Application.CompanyId != 0)
            {
                sql.AppendFormat(" WHERE CMPID = {0} ", SysEnv.Application.CompanyId);
            }

            // 결과 반환
            return SysVariable.QueryHelper.FillDataTable(sql.ToString());
        }
        #endregion Excel
    }
}
