/*
 * Reads and writes work code records in A_BS_WORKCODE through OLE DB, and supplies the lookup
 * tables the work code screen binds to its combo boxes. Every write (Save, Insert, Update, Delete,
 * SearchDelete) opens its own connection and transaction. It passes the transaction to private
 * helpers that run positional '?' commands through QueryHelper, then commits, and turns the
 * outcome into an ActionResult whose message carries the work code name. Reads build SQL text, put
 * the column name from SysEnv.Application.LanguageType into {0} so labels come back in the current
 * language, append company or name filters, and return a DataTable. Insert must run InsertWorkCode
 * before UpdateWorkCodeId on the same transaction, and deletes clear related rows through a stored
 * procedure before removing the work code row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Holds no instance state: every SQL text is a constant, and each write opens and disposes its
    /// own connection. The select constants turn times stored as four characters into HH:MM, e.g.
    /// '0830' becomes '08:30', while a value of any other length, such as an already formatted
    /// '08:30', is returned unchanged. The *PCN columns are resolved to their names in the common
    /// code group 'NOW'.
    /// </summary>
    public class WorkCodeDAL
    {
        #region DB명령어
        // 근무코드 불러오기
        private const string _selWorkCode = @" 
             SELECT WRCID,CMPID,WRCNAME,
		            CASE WHEN LEN(WRCSTARTTIME) = 4 THEN LEFT(WRCSTARTTIME, 2) + ':' + RIGHT(WRCSTARTTIME,2) ELSE WRCSTARTTIME END AS WRCSTARTTIME,
		            WRCSTARTPCN,
		            (SELECT {0} AS NOWNAME 
		             FROM C_SYS_COMMON_D 
		             WHERE CODEM = 'NOW' AND CODED = WRCSTARTPCN
		            ) AS STARTPCNNAME,
		            CASE WHEN LEN(WRCENDTIME) = 4 THEN LEFT(WRCENDTIME, 2) + ':' + RIGHT(WRCENDTIME,2) ELSE WRCENDTIME END AS WRCENDTIME,
		            WRCENDPCN,
		            (
		            SELECT {0} AS NOWNAME 
		             FROM C_SYS_COMMON_D 
		             WHERE CODEM = 'NOW' AND CODED = WRCENDPCN
		            ) AS ENDPCNNAME,
		            OVTID, MELID, BRKID,
		            WRCDESCRIPTION
		            ,WRCTYPE,WRCISFREERANGE,
		            CASE WHEN LEN(WRCSHIFTCLOSINGTIME) = 4 THEN LEFT(WRCSHIFTCLOSINGTIME, 2) + ':' + RIGHT(WRCSHIFTCLOSINGTIME,2) ELSE WRCSHIFTCLOSINGTIME END AS WRCSHIFTCLOSINGTIME,
		            WRCSHIFTCLOSINGPCN,
		            (
		            SELECT {0} AS NOWNAME 
		            FROM C_SYS_COMMON_D 
		            WHERE CODEM = 'NOW' AND CODED = WRCSHIFTCLOSINGPCN
		            ) AS WRCSHIFTCLOSINGPCNNAME,
		            USEPERMISSIBLE,
		            DBO.UF_CONVERTMINUTE(EARLYINRANGE) AS  EARLYINRANGE,
		            DBO.UF_CONVERTMINUTE(LATELYINRANGE) AS  LATELYINRANGE,
		            DBO.UF_CONVERTMINUTE(EARLYOUTRANGE) AS  EARLYOUTRANGE,
		            DBO.UF_CONVERTMINUTE(LATELYOUTRANGE) AS  LATELYOUTRANGE
		       FROM A_BS_WORKCODE
        ";
        // 콤보박스 : 전일당일
        private const string _selCboNow = " SELECT CodeD NOWVALUE, {0} NOWNAME FROM C_SYS_Common_D WHERE CODEM = 'NOW' AND CODED IN ('1','2') ORDER BY SORT ";
        // 콤보박스 : 근무코드 초과근무
        private const string _selOverTime = " SELECT OTRID,OTRNAME FROM A_BS_OVERTIME ";
        // 콤보박스 : 근무코드 식사시간
        private const string _selMealTime = @" 
             SELECT 0 AS MELID, (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Notuse') AS MELNAME
             UNION ALL
             SELECT MELID,MELNAME FROM A_BS_MEALTIME 
        ";
        // 콤보박스 : 근무코드 휴식시간
        private const string _selBreakTime = @" 
             SELECT 0 AS BRKID, (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Notuse') AS BRKNAME
             UNION ALL
             SELECT BRKID,BRKNAME FROM A_BS_BREAKTIME 
        ";
        // 근무코드 저장
        private const string _insWorkCode = @" 
            INSERT INTO A_BS_WORKCODE (CMPID,WRCTYPE,WRCISFREERANGE,WRCNAME,WRCSTARTTIME,WRCSTARTPCN,WRCENDTIME,WRCENDPCN,OVTID, MELID, BRKID, WRCSHIFTCLOSINGTIME,WRCSHIFTCLOSINGPCN,
                                       WRCDESCRIPTION,USEPERMISSIBLE,EARLYINRANGE,LATELYINRANGE,EARLYOUTRANGE,LATELYOUTRANGE)
            VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) 
        ";
        // 근무코드 업데이트
        private const string _updWorkCode = @" 
            UPDATE A_BS_WORKCODE 
               SET WRCNAME=?, WRCSTARTTIME=?, WRCSTARTPCN=?, WRCENDTIME=?, WRCENDPCN=?, OVTID=?, MELID = ?, BRKID = ?,
                   WRCSHIFTCLOSINGTIME=?, WRCSHIFTCLOSINGPCN=?, WRCDESCRIPTION=?, USEPERMISSIBLE=?, EARLYINRANGE=?, LATELYINRANGE=?, EARLYOUTRANGE=?, LATELYOUTRANGE=?, 
                   WRCTYPE=?, WRCISFREERANGE=? 
             WHERE WRCID = ? ";
        // 근무코드 삭제
        private const string _delWorkCode = " DELETE FROM A_BS_WORKCODE WHERE WRCID = ? ";
        // 마지막 WrcId 구하기
        private const string _selMaxWorkCodeId = " SELECT @@IDENTITY ";
        // 회사 불러오기
        private const string _selCompany = " SELECT CMPID,CMPNAME FROM C_PSN_COMPANY ";
        // 근무코드 관련 테이블 삭제
        private const string _delWorkCodeRelationTable = "EXEC RELATIONTABLEDELETETA ?,?,? ";
        // 근무코드를 사용하는 스케줄 조회
        private const string _selMultiuseWorkCode = @" SELECT SEQ1.CMPID,SEQ1.SHFID,SEQ1.WRSTYPE,SEQ1.SCHDATE,
		                                                        SEQ1.WRCID AS S1WRCID ,
		                                                        (SELECT WRCSTARTTIME FROM A_BS_WORKCODE WHERE WRCID = SEQ1.WRCID) AS S1WRCSTARTTIME, 
		                                                        (SELECT WRCSTARTPCN FROM A_BS_WORKCODE WHERE WRCID = SEQ1.WRCID) AS S1WRCSTARTPCN,
		                                                        (SELECT WRCENDTIME FROM A_BS_WORKCODE WHERE WRCID = SEQ1.WRCID) AS S1WRCENDTIME,
		                                                        (SELECT WRCENDPCN FROM A_BS_WORKCODE WHERE WRCID = SEQ1.WRCID) AS S1WRCENDPCN,
		                                                        SEQ1.WRCSEQ AS S1WRCSEQ ,
		                                                        SEQ0.WRCID AS S0WRCID ,
		                                                        (SELECT WRCSTARTTIME FROM A_BS_WORKCODE WHERE WRCID = SEQ0.WRCID) AS S0WRCSTARTTIME, 
		                                                        (SELECT WRCSTARTPCN FROM A_BS_WORKCODE WHERE WRCID = SEQ0.WRCID) AS S0WRCSTARTPCN,
		                                                        (SELECT WRCENDTIME FROM A_BS_WORKCODE WHERE WRCID = SEQ0.WRCID) AS S0WRCENDTIME,
		                                                        (SELECT WRCENDPCN FROM A_BS_WORKCODE WHERE WRCID = SEQ0.WRCID) AS S0WRCENDPCN,
		                                                        SEQ0.WRCSEQ AS S0WRCSEQ
                                                        FROM
                                                        (
	                                                        SELECT CMPID,SHFID,WRSTYPE,SCHDATE,WRCID,WRCSEQ
	                                                        FROM
	                                                        A_OM_SCHEDULE_SHIFT
	                                                        WHERE CMPID = {0}
	                                                        AND WRSTYPE = 0 
	                                                        AND WRCSEQ > 0 
	                                                        AND CONVERT(VARCHAR(10),SCHDATE,120) > CONVERT(VARCHAR(10),GETDATE(),120)
	                                                        ) SEQ1
	                                                        JOIN
	                                                        (
	                                                        SELECT CMPID,SHFID,WRSTYPE,SCHDATE,WRCID,WRCSEQ
	                                                        FROM
	                                                        A_OM_SCHEDULE_SHIFT
	                                                        WHERE CMPID = {0}
	                                                        AND WRSTYPE = 0 
	                                                        AND WRCSEQ = 0 
	                                                        AND CONVERT(VARCHAR(10),SCHDATE,120) > CONVERT(VARCHAR(10),GETDATE(),120)
                                                        )SEQ0 ON SEQ1.SHFID = SEQ0.SHFID AND SEQ1.SCHDATE = SEQ0.SCHDATE 
                                                        WHERE SEQ1.WRCID = {1} OR SEQ0.WRCID = {1} ";
        
        // 근무코드이름중복체크
        private const string _getExistWorkCodeName = " SELECT WRCNAME FROM A_BS_WORKCODE WHERE WRCNAME = ? ";
        /// <summary>
        /// Duplicate check for renames: the inner query drops every row still carrying the old
        /// name, so the row being edited cannot match itself, and the outer filter then looks for
        /// the new name among the rest. Example: renaming 'A' to 'B' returns 'B' only when some
        /// other row is already called 'B'. Keeping the name 'A' returns nothing, because all 'A'
        /// rows were excluded.
        /// </summary>
        private const string _getExistWorkCodeNameUpdateMode = @" SELECT WRCNAME
                                                                  FROM (
                                                                        SELECT WRCNAME
                                                                        FROM A_BS_WORKCODE
                                                                        WHERE WRCNAME NOT IN (?)
                                                                  )  A 
                                                                  WHERE WRCNAME = ? ";
        //근무코드 조회쿼리
        private const string _searchWorkCode = @" SELECT CONVERT(BIT,0) AS ""SELECT"",WRCID,CMPID,WRCNAME,
                                                  case when len(WRCSTARTTIME) = 4 then LEFT(WRCSTARTTIME, 2) + ':' + RIGHT(WRCSTARTTIME,2) else WRCSTARTTIME end AS WRCSTARTTIME,
                                                  WRCSTARTPCN,
                                                (SELECT {0} AS NOWNAME 
                                                 FROM C_SYS_COMMON_D 
                                                 WHERE CODEM = 'NOW' AND CODED = WRCSTARTPCN
                                                ) AS STARTPCNNAME,
                                                case when len(WRCENDTIME) = 4 then LEFT(WRCENDTIME, 2) + ':' + RIGHT(WRCENDTIME,2) else WRCENDTIME end AS WRCENDTIME,
                                                WRCENDPCN,
                                                (
                                                SELECT {0} AS NOWNAME 
                                                 FROM C_SYS_COMMON_D 
                                                 WHERE CODEM = 'NOW' AND CODED = WRCENDPCN
                                                ) AS ENDPCNNAME,
                                                OVTID,WRCDESCRIPTION
                                           -- [V2.04.00][2013.09.10] Timepro Addon 추가 -- 예외허용범위,교대조 마감시간,자유출퇴근 START
                                                ,WRCTYPE,WRCISFREERANGE,
                                                CASE WHEN LEN(WRCSHIFTCLOSINGTIME) = 4 THEN LEFT(WRCSHIFTCLOSINGTIME, 2) + ':' + RIGHT(WRCSHIFTCLOSINGTIME,2) else WRCSHIFTCLOSINGTIME end AS WRCSHIFTCLOSINGTIME,
                                                WRCSHIFTCLOSINGPCN,
                                                (
                                                SELECT {0} AS NOWNAME 
                                                FROM C_SYS_COMMON_D 
                                                WHERE CODEM = 'NOW' AND CODED = WRCSHIFTCLOSINGPCN
                                                ) AS WRCSHIFTCLOSINGPCNNAME,
                                                USEPERMISSIBLE,EARLYINRANGE,LATELYINRANGE,EARLYOUTRANGE,LATELYOUTRANGE
                                            -- [V2.04.00][2013.09.10] Timepro Addon 추가 -- 예외허용범위,교대조 마감시간,자유출퇴근 END
                                                FROM A_BS_WORKCODE ";
        #endregion
        #region 실행 부분
        // [V2.04.00] WorkCode Timepro 전용함수
        /// <summary>
        /// 근무코드 저장(WorkCode)
        /// </summary>
        /// <param name="workcodeDm"></param>
        /// <returns></returns>
        public ActionResult Save(WorkCodeDM workcodeDm)
        {
            // A WrcId of 0 marks a record not yet stored; any other value goes to Update keyed on
            // that id. After a successful Insert the model holds the new id, so saving the same
            // object again updates the row instead of inserting a second one.
            if (workcodeDm.WrcId == 0)
                return Insert(workcodeDm); // 등록인지 수정인지 판단
            else
                return Update(workcodeDm);
        }

        /// <summary>
        /// 근무코드 등록
        /// </summary>
        /// <param name="workcodeDm"></param>
        /// <returns></returns>
        public ActionResult Insert(WorkCodeDM workcodeDm)
        {
            // Stays null until one of the two exits assigns it; the catch returns early, so the
            // success result is only built after Commit has run.
            ActionResult actResult = null;
            // The using blocks dispose the connection and transaction on both paths; the early
            // return inside the catch still runs both disposals.
            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Insert and id read-back run on one connection so the identity read
                        // gives this insert's id.
                        InsertWorkCode(tran,workcodeDm);
                        // Must follow the insert on the same transaction; it writes the read-back
                        // id into workcodeDm, which the success result below reports. If that read
                        // throws, the exception is swallowed there, the id becomes 0, and the
                        // insert still commits.
                        UpdateWorkCodeId(tran, workcodeDm);

                        tran.Commit();
                    }
                    catch
                    {
                        // ADO.NET clears Transaction.Connection after a commit or rollback, so
                        // this check only rolls back a transaction that is still open; a failure
                        // raised by Commit itself also lands here. Every exception maps to
                        // Err_Action_Failed with the name filled into @@Value, and its details are
                        // not passed on.
                        if (tran.Connection != null) tran.Rollback();
                        actResult = new ActionResult("Err_Action_Failed");
                        actResult.Message.AddMessagePiece("@@Value", workcodeDm.WrcName);
                        return actResult;
                    }
                }
            }
            // Success carries the id as the result value; for Insert this is the identity read in
            // UpdateWorkCodeId, or 0 if reading it failed.
            actResult = new ActionResult("Info_Action_Succeed", workcodeDm.WrcId);
            actResult.Message.AddMessagePiece("@@Value", workcodeDm.WrcName);
            return actResult;
        }

        /// <summary>
        /// 근무코드 수정
        /// </summary>
        /// <param name="workcodeDm"></param>
        /// <returns></returns>
        public ActionResult Update(WorkCodeDM workcodeDm)
        {
            ActionResult actResult = null;
            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Runs a single UPDATE keyed on WrcId. The affected row count is not
                        // checked here, so an id with no matching row still reaches the success
                        // result unless QueryHelper throws.
                        UpdateWorkCode(tran,workcodeDm);

                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null) tran.Rollback();
                        actResult = new ActionResult("Err_Action_Failed");
                        actResult.Message.AddMessagePiece("@@Value", workcodeDm.WrcName);
                        return actResult;
                    }
                }
            }
            actResult = new ActionResult("Info_Action_Succeed", workcodeDm.WrcId);
            actResult.Message.AddMessagePiece("@@Value", workcodeDm.WrcName);
            return actResult;
        }

        /// <summary>
        /// 근무코드 삭제
        /// </summary>
        /// <param name="workcodeDm"></param>
        /// <returns></returns>
        public ActionResult Delete(WorkCodeDM workcodeDm)
        {
            ActionResult actResult = null;
            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Related rows go first, then the work code row, both in one transaction,
                        // so a failure in either step leaves neither deleted.
                        DeleteWorkCodeRelationTable(tran,workcodeDm);
                        DeleteWorkCode(tran,workcodeDm);

                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null) tran.Rollback();
                        actResult = new ActionResult("Err_Action_Failed");
                        actResult.Message.AddMessagePiece("@@Value", workcodeDm.WrcName);
                        return actResult;
                    }
                }
            }
            actResult = new ActionResult("Info_Action_Succeed", workcodeDm.WrcId);
            actResult.Message.AddMessagePiece("@@Value", workcodeDm.WrcName);
            return actResult;
        }

        /// <summary>
        /// 근무코드 등록(WorkCode)
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="workcodeDm"></param>
        private void InsertWorkCode(OleDbTransaction tran, WorkCodeDM workcodeDm)
        {
            // OLE DB binds '?' markers by position, not by parameter name. The Add order here must
            // therefore match the column list of _insWorkCode exactly: CMPID, WRCTYPE,
            // WRCISFREERANGE, WRCNAME and so on through LATELYOUTRANGE, nineteen values in all.
            // Inserting or moving one Add shifts every later value into the wrong column.
            OleDbParamList p = new OleDbParamList();

            p.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = workcodeDm.CmpId;
            p.Add(new OleDbParameter("p_wrcType",OleDbType.TinyInt)).Value = workcodeDm.WrcType;
            p.Add(new OleDbParameter("p_wrcIsFreeRange", OleDbType.Boolean)).Value = workcodeDm.WrcIsFreeRange;
            p.Add(new OleDbParameter("p_wrcName", OleDbType.VarWChar)).Value = workcodeDm.WrcName;
            p.Add(new OleDbParameter("p_wrcStartTime", OleDbType.VarWChar)).Value = workcodeDm.WrcStartTime;
            p.Add(new OleDbParameter("p_wrcStartPcn", OleDbType.TinyInt)).Value = workcodeDm.WrcStartPcn;
            p.Add(new OleDbParameter("p_wrcEndTime", OleDbType.VarWChar)).Value = workcodeDm.WrcEndTime;
            p.Add(new OleDbParameter("p_wrcEndPcn", OleDbType.TinyInt)).Value = workcodeDm.WrcEndPcn;
            p.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = workcodeDm.OtrId;
            p.Add(new OleDbParameter("p_melID", OleDbType.Integer)).Value = workcodeDm.MealTimeID;
            p.Add(new OleDbParameter("p_brkID", OleDbType.Integer)).Value = workcodeDm.BreakTimeID;
            p.Add(new OleDbParameter("p_wrcShiftClosingTime", OleDbType.VarWChar)).Value = workcodeDm.ShiftClosingTime;
            p.Add(new OleDbParameter("p_wrcShiftClosingPcn", OleDbType.TinyInt)).Value = workcodeDm.ShiftClosingPcn;
            p.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = workcodeDm.WrcDescription;
            p.Add(new OleDbParameter("p_usePermissible", OleDbType.Boolean)).Value = workcodeDm.UsePermissible;
            // The four tolerance ranges are sent as text, while the select queries read them back
            // through DBO.UF_CONVERTMINUTE.
            p.Add(new OleDbParameter("p_earlyInRange", OleDbType.VarWChar)).Value = workcodeDm.RangeEarlyIn;
            p.Add(new OleDbParameter("p_latelyInRange", OleDbType.VarWChar)).Value = workcodeDm.RangeLatelyIn;
            p.Add(new OleDbParameter("p_earlyOutRange", OleDbType.VarWChar)).Value = workcodeDm.RangeEarlyOut;
            p.Add(new OleDbParameter("p_latelyOutRange", OleDbType.VarWChar)).Value = workcodeDm.RangeLatelyOut;
            
            // Runs on the caller's transaction and commits nothing, so Insert decides whether the
            // row stays.
            QueryHelper.ExecuteNonQuery(tran, _insWorkCode, p);
        }

        /// <summary>
        /// 근무코드 수정 쿼리(WorkCode)
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="workcodeDm"></param>
        private void UpdateWorkCode(OleDbTransaction tran, WorkCodeDM workcodeDm)
        {
            // Also bound by position: the eighteen SET values in the order of the SET clause, with
            // WRCTYPE and WRCISFREERANGE last, then WRCID for the WHERE clause. CMPID is not part
            // of the update, so a work code keeps the company it was inserted with.
            OleDbParamList p = new OleDbParamList();

            p.Add(new OleDbParameter("p_wrcName", OleDbType.VarWChar)).Value = workcodeDm.WrcName;
            p.Add(new OleDbParameter("p_wrcStartTime", OleDbType.VarWChar)).Value = workcodeDm.WrcStartTime;
            p.Add(new OleDbParameter("p_wrcStartPcn", OleDbType.TinyInt)).Value = workcodeDm.WrcStartPcn;
            p.Add(new OleDbParameter("p_wrcEndTime", OleDbType.VarWChar)).Value = workcodeDm.WrcEndTime;
            p.Add(new OleDbParameter("p_wrcEndPcn", OleDbType.TinyInt)).Value = workcodeDm.WrcEndPcn;
            p.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = workcodeDm.OtrId;
            p.Add(new OleDbParameter("p_melID", OleDbType.Integer)).Value = workcodeDm.MealTimeID;
            p.Add(new OleDbParameter("p_brkID", OleDbType.Integer)).Value = workcodeDm.BreakTimeID;
            p.Add(new OleDbParameter("p_wrcShiftClosingTime", OleDbType.VarWChar)).Value = workcodeDm.ShiftClosingTime;
            p.Add(new OleDbParameter("p_wrcShiftClosingPcn", OleDbType.TinyInt)).Value = workcodeDm.ShiftClosingPcn;
            p.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = workcodeDm.WrcDescription;
            p.Add(new OleDbParameter("p_usePermissible", OleDbType.Boolean)).Value = workcodeDm.UsePermissible;
            p.Add(new OleDbParameter("p_earlyInRange", OleDbType.VarWChar)).Value = workcodeDm.RangeEarlyIn;
            p.Add(new OleDbParameter("p_latelyInRange", OleDbType.VarWChar)).Value = workcodeDm.RangeLatelyIn;
            p.Add(new OleDbParameter("p_earlyOutRange", OleDbType.VarWChar)).Value = workcodeDm.RangeEarlyOut;
            p.Add(new OleDbParameter("p_latelyOutRange", OleDbType.VarWChar)).Value = workcodeDm.RangeLatelyOut;
            p.Add(new OleDbParameter("p_wrcType", OleDbType.VarWChar)).Value = workcodeDm.WrcType;
            p.Add(new OleDbParameter("p_wrcIsFreeRange", OleDbType.VarWChar)).Value = workcodeDm.WrcIsFreeRange;
            // Must stay the final parameter, because WRCID = ? is the last marker in _updWorkCode.
            p.Add(new OleDbParameter("p_wrcId", OleDbType.Integer)).Value = workcodeDm.WrcId;
            
            QueryHelper.ExecuteNonQuery(tran, _updWorkCode, p);
        }

        /// <summary>
        /// 근무코드 삭제 쿼리(WorkCode)
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="workcodeDm"></param>
        private void DeleteWorkCode(OleDbTransaction tran, WorkCodeDM workcodeDm)
        {
            OleDbParamList p = new OleDbParamList();

            // A single positional parameter for WRCID; Delete calls this only after the relation
            // cleanup has run on the same transaction.
            p.Add(new OleDbParameter("p_wrcId", OleDbType.Integer)).Value = workcodeDm.WrcId;

            QueryHelper.ExecuteNonQuery(tran, _delWorkCode, p);
        }
        /// <summary>
        /// 근무코드 삭제시 쿼리(근무코드 관계테이블)
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="workcodeDm"></param>
        private void DeleteWorkCodeRelationTable(OleDbTransaction tran, WorkCodeDM workcodeDm)
        {
            OleDbParamList p = new OleDbParamList();

            // Positional arguments for RELATIONTABLEDELETETA in marker order: the work code id as
            // the number argument, an empty string as the string argument, and 'WRCID' as the type
            // argument.
            p.Add(new OleDbParameter("p_numberId", OleDbType.Integer)).Value = workcodeDm.WrcId;
            p.Add(new OleDbParameter("p_stringId", OleDbType.VarWChar)).Value = string.Empty;
            p.Add(new OleDbParameter("p_type", OleDbType.VarWChar)).Value = "WRCID";

            QueryHelper.ExecuteNonQuery(tran, _delWorkCodeRelationTable, p);
        }
        /// <summary>
        /// 근무코드 아이디 업데이트
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="workcodeDm"></param>
        private void UpdateWorkCodeId(OleDbTransaction tran, WorkCodeDM workcodeDm)
        {
            // Starts at 0, so a failed read-back leaves the model with WrcId 0.
            int keyValue = 0;

            try
            {
                // The new WRCID is read back as the last identity value of this connection inside
                // the same transaction right after the insert, so the id given to the caller is the
                // row just inserted by this session.
                keyValue = Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxWorkCodeId, null));
            }
            catch
            {
                // Any error while reading or converting the identity is swallowed here, so Insert
                // never sees it and goes on to commit the inserted row.
                keyValue = 0;
            }

            // Writes the id into the same model object that Insert then places in its
            // ActionResult.
            workcodeDm.UpdateWorkCodeId(keyValue);
        }

        /// <summary>
        /// 근무코드 불러오기(WorkCode)
        /// </summary>
        /// <param name="cmpid"></param>
        /// <returns></returns>
        public DataTable GetWorkCode(int cmpid)
        {
            StringBuilder sql = new StringBuilder();

            // {0} receives the language setting as a column name. STARTPCNNAME, ENDPCNNAME and
            // WRCSHIFTCLOSINGPCNNAME are therefore read from that language's column of
            // C_SYS_COMMON_D, and all three subqueries share the one placeholder.
            sql.AppendFormat(_selWorkCode, SysEnv.Application.LanguageType); // 쿼리문과 일치시키기 위해 컬럼명바인딩

            // cmpid 0 leaves the query unfiltered and returns the work codes of every company; any
            // other value is written into the SQL as a number.
            if (cmpid != 0)
                sql.AppendFormat(" WHERE CMPID = {0} ", cmpid); // 쿼리바인딩
            return QueryHelper.FillDataTable(sql.ToString());
        }

        /// <summary>
        /// 콤보박스 : 전일당일
        /// </summary>
        /// <returns></returns>
        public DataTable GetCmbNow()
        {
            // Returns only codes '1' and '2' of group 'NOW', in SORT order, with each name taken
            // from the current language column; these are the codes the *PCN columns are matched
            // against in the select queries.
            string selQuery = string.Format(_selCboNow, SysEnv.Application.LanguageType);

            return QueryHelper.FillDataTable(selQuery);
        }

        /// <summary>
        /// 회사 불러오기(WorkCode)
        /// </summary>
        /// <param name="cmpid"></param>
        /// <returns></returns>
        public DataTable GetCompany(int cmpid)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append(_selCompany);
            // For 0, every company except the row with CMPID 0 is listed; otherwise only the one
            // company, e.g. cmpid 3 yields ' WHERE CMPID = 3 '.
            if (cmpid == 0) // 모든회사 부분
                sql.AppendFormat(" WHERE CMPID NOT IN (0) ");
            else
                sql.AppendFormat(" WHERE CMPID = {0} ", cmpid);
            return QueryHelper.FillDataTable(sql.ToString());
        }
        
        /// <summary>
        /// 초과근무 불러오기
        /// </summary>
        /// <param name="cmpid"></param>
        /// <returns></returns>
        public DataTable GetOverTime(int cmpid)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append(_selOverTime);

            // With 0 no filter is added, so overtime entries of all companies are returned.
            if (cmpid != 0)
                sql.AppendFormat(" WHERE CMPID = {0}", cmpid);

            return QueryHelper.FillDataTable(sql.ToString());
        }

        /// <summary>
        /// 식사시간 : [WorkCode] 근무코드 식사시간 불러오기
        /// </summary>
        /// <param name="CmpID"></param>
        /// <returns></returns>
        public DataTable GetMealTime(int CmpID)
        {
            StringBuilder sql = new StringBuilder();

            // The first SELECT of the union supplies a row with MELID 0 and the 'Cmn_Notuse'
            // label, read from the current language column of C_LANG_FORM.
            string selMealTime = string.Format(_selMealTime, SysEnv.Application.LanguageType);
            
            sql = sql.Append(selMealTime.ToString());

            // In a UNION ALL an appended WHERE binds only to the last SELECT, so the company
            // filter narrows the A_BS_MEALTIME rows while the MELID 0 row is always returned. For
            // CmpID 3 the result is that row plus company 3's meal times.
            if (CmpID != 0)
                sql.AppendFormat(" WHERE CMPID = {0}", CmpID);

            return QueryHelper.FillDataTable(sql.ToString());
        }

        /// <summary>
        /// 휴식시간 : [WorkCode] 근무코드 휴식시간 불러오기
        /// </summary>
        /// <param name="CmpID"></param>
        /// <returns></returns>
        public DataTable GetBreakTime(int CmpID)
        {
            StringBuilder sql = new StringBuilder();

            string selBreakTime = string.Format(_selBreakTime, SysEnv.Application.LanguageType);
            
            sql = sql.Append(selBreakTime.ToString());
            
            // Same shape as GetMealTime: the filter reaches only the A_BS_BREAKTIME rows, and the
            // BRKID 0 row is always present.
            if (CmpID != 0)
                sql.AppendFormat(" WHERE CMPID = {0}", CmpID);
            
            return QueryHelper.FillDataTable(sql.ToString());
        }

        /// <summary>
        /// 근무코드 등록할시 이름중복체크
        /// </summary>
        /// <param name="wrcname"></param>
        /// <returns></returns>
        public string GetExistWorkCodeName(string wrcname)
        {
            object oResult;
            OleDbParamList p = new OleDbParamList();

            p.Add(new OleDbParameter("p_wrcname", OleDbType.VarWChar)).Value = wrcname;

            // ExecuteScalar yields the first column of the first row. Here that is the name itself
            // when some work code already uses it, and no value when none does, so the caller can
            // tell from the converted string whether the name is taken.
            oResult = QueryHelper.ExecuteScalar(_getExistWorkCodeName, p);

            return Func.ConvStr(oResult);
        }

        /// <summary>
        /// 근무코드의 이름 수정시 이름중복체크
        /// </summary>
        /// <param name="oldwrcname"></param>
        /// <param name="newwrcname"></param>
        /// <returns></returns>
        public string GetExistWorkCodeNameUpdateMode(string oldwrcname, string newwrcname)
        {
            object oResult;
            OleDbParamList p = new OleDbParamList();

            // Order matters: the first '?' is the NOT IN exclusion and takes the old name; the
            // second is the match and takes the new name.
            p.Add(new OleDbParameter("p_oldwrcName", OleDbType.VarWChar)).Value = oldwrcname;
            p.Add(new OleDbParameter("p_newwrcName", OleDbType.VarWChar)).Value = newwrcname;

            oResult = QueryHelper.ExecuteScalar(_getExistWorkCodeNameUpdateMode, p);

            return Func.ConvStr(oResult);
        }

        /// <summary>
        /// 근무코드 삭제 시, 관계성 조회 함수
        /// </summary>
        /// <returns></returns>
        public DataTable GetUseMultiWorkCode(int cmpid, int wrcid)
        {
            // Both ids are formatted into {0} and {1} as integers. The query pairs rows of
            // A_OM_SCHEDULE_SHIFT with WRSTYPE 0 for the same shift and date, one with WRCSEQ 0
            // and one with WRCSEQ above 0, dated after today. It keeps a pair when either side
            // uses wrcid and returns both codes' start and end times and day codes. Style 120 cut
            // to ten characters gives yyyy-mm-dd, so the text comparison orders by date and
            // today's rows are excluded.
            string procName = string.Format(_selMultiuseWorkCode, cmpid,wrcid);
            
            return QueryHelper.FillDataTable(procName);
        }

        /// <summary>
        /// 근무코드 조회
        /// </summary>
        /// <param name="wrcname"></param>
        /// <returns></returns>
        public DataTable SearchWorkCode(string wrcname)
        {
            StringBuilder sql = new StringBuilder();
            // The company comes from the application settings rather than from a parameter; 0
            // there means all companies.
            int cmpId = SysEnv.Application.CompanyId;

            sql.AppendFormat(_searchWorkCode, SysEnv.Application.LanguageType);
            
            if (cmpId == 0) // 모든회사 부분
            {
                // A null name adds no filter. An empty string still adds LIKE N'%%', which matches
                // every non-null name.
                if (wrcname != null)
                {
                    // Single quotes are doubled before the name is placed inside the N'...'
                    // literal, e.g. a'b becomes a''b, so the quote count inside the literal stays
                    // even.
                    sql.AppendFormat(" WHERE WRCNAME LIKE N'%{0}%'", wrcname.Replace("'", "''")); // 쿼리바인딩
                }
            }
            else
            {
                if (wrcname == null)
                {
                    sql.AppendFormat(" WHERE CMPID = {0}", cmpId);
                }
                else
                {
                    // The company filter comes first so that the name condition can follow with
                    // AND, e.g. company 2 and name 'Day' yields WHERE CMPID = 2 AND WRCNAME LIKE
                    // N'%Day%'.
                    sql.AppendFormat(" WHERE CMPID = {0}", cmpId);
                    sql.AppendFormat(" AND WRCNAME LIKE N'%{0}%'", wrcname.Replace("'", "''"));
                }
            }
            return QueryHelper.FillDataTable(sql.ToString());
        }

        /// <summary>
        /// 근무코드 삭제
        /// </summary>
        /// <param name="structWorkCodeData"></param>
        /// <returns></returns>
        public ActionResult SearchDelete(List<WorkCodeDM.stWorkCodeDM> structWorkCodeData)
        {
            ActionResult actReturn = null;

            // 삭제실행부분
            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                // All selected work codes are deleted in one transaction. If any one fails, every
                // deletion in the batch is rolled back and a single Err_Delete_Failed is returned
                // without names.
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        DeletWorkCode(tran, structWorkCodeData);
                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null) tran.Rollback();
                        actReturn = new ActionResult("Err_Delete_Failed");
                        return actReturn;
                    }
                }
            }

            // 삭제결과반환
            actReturn = new ActionResult("Info_Delete_Succeed");

            // On success, one Info_Action_Succeed log message is added per item, each with its own
            // name in @@Value. An empty list commits nothing and returns the success result with
            // no log messages.
            foreach (WorkCodeDM.stWorkCodeDM a in structWorkCodeData)
            {
                // A fresh message is fetched for each item so that every log entry keeps its own
                // @@Value.
                LocalizableStarMessage actAdd = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                actAdd.AddMessagePiece("@@Value", a._wrcName);
                actReturn.LogMessages.Add(actAdd);
            }

            return actReturn;
        }

        /// <summary>
        /// 근무코드 조회--삭제쿼리
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="structWorkCodeData"></param>
        private void DeletWorkCode(OleDbTransaction tran, List<WorkCodeDM.stWorkCodeDM> structWorkCodeData)
        {
            // Both parameter lists are built once and reused for every item. Only the first value
            // of each is replaced inside the loop, while the empty string argument and the 'WRCID'
            // type stay fixed.
            OleDbParamList p = new OleDbParamList();
            OleDbParamList pr = new OleDbParamList();

            p.Add(new OleDbParameter("p_wrcId", OleDbType.Integer));

            pr.Add(new OleDbParameter("p_numberId", OleDbType.Integer));
            pr.Add(new OleDbParameter("p_stringId", OleDbType.VarWChar)).Value = string.Empty;
            pr.Add(new OleDbParameter("p_type", OleDbType.VarWChar)).Value = "WRCID";

            foreach (var item in structWorkCodeData)
            {
                p[0].Value = item._wrcId;
                pr[0].Value = item._wrcId;

                // For each item the relation cleanup runs before the row delete, the same order
                // Delete uses. Both run on the outer transaction, so nothing is kept until
                // SearchDelete commits.
                QueryHelper.ExecuteNonQuery(tran, _delWorkCodeRelationTable, pr);
                QueryHelper.ExecuteNonQuery(tran, _delWorkCode, p);
            }
        }
        #endregion
    }
}
