/*
 * Runs daily attendance closing for one company and date range, reverses it, and deletes its daily
 * rows, each in its own transaction that is committed or rolled back, with the outcome returned as
 * true or false. Closing results are read as two tables: a header with one row per person and day
 * from A_CC_DAILY, and detail rows from A_CC_CORRECT joined back to A_CC_DAILY. The two tables are
 * returned in a DataSet with a relation so they can be shown as master and detail. Smaller lookups
 * check whether closing rows exist, list companies, build the column list for attendance and
 * exception codes, and fetch a localized code name. The language column name is placed into SQL
 * text with string.Format, while values are bound as OleDb parameters whose order must match the
 * '?' placeholders.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using Jalrevio.Enterprise;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.TimeAttendance
{
	/// <summary>
	/// The class has no instance fields, so its methods share no state; each one either opens its
	/// own OleDbConnection or passes SQL text and parameters to QueryHelper.
	/// </summary>
	public class DailyCCDAL 
	{
        #region=====[ Select Query ]=====

        // -------------------------------------------------------------------------
        // 회사 SELECT
        // -------------------------------------------------------------------------
        private const string _selCompany = @" SELECT CMPID,CMPNAME FROM C_PSN_COMPANY ";

        #endregion

        #region=====[ Insert/Update/Delete Query ]=====

        // -------------------------------------------------------------------------
        // 일마감 처리
        // -------------------------------------------------------------------------
        private const string _dailyClosing = @"EXEC UP_DAILY_CLOSING ?,?,? ";
        // -------------------------------------------------------------------------
        // 마감취소 처리
        // -------------------------------------------------------------------------
        private const string _dailyReClosing = @" EXEC UP_RECLOSING_DAILY ?,?,? ";
        // -------------------------------------------------------------------------
        // 일 마감취소
        // -------------------------------------------------------------------------		
        private const string _delDaily = @" 
                                            DELETE FROM A_CC_DAILY 
                                            WHERE CMPID = ?
                                            AND CONVERT(VARCHAR(10),CCDDate,120) BETWEEN ? AND ?
                                        ";

        #endregion

        #region=====[ Lookup Query ]=====

        // -------------------------------------------------------------------------
        // 마감결과 Header
        // -------------------------------------------------------------------------
        private const string _resultDailyClosingHeader = @" 
													SELECT  DISTINCT 
					                                        A.PSNID,
					                                        A.CCDDATE,
					                                        B.PSNNO, 
					                                        B.PSNNAME, 
					                                        B.DEPID, 
					                                        C.DEPNAME, 
					                                        B.POSID, 
					                                        D.POSNAME, 
					                                        B.TTLID, 
					                                        E.TTLNAME, 
					                                        CCDTOTAL, 
					                                        CCDREGULAR, 
					                                        CCDACTUAL,  
                                                            -- [V3.00.01][2014.07.09] 일마감처리 그리드 헤더에 식사,휴식 숨김처리 해제 START
                                                            -- CCDNO01,CCDEX01, CCDEX02, CCDEX03, CCDEX04,CCDEX06,A.CMPID    
                                                            CCDNO01, CCDNO02, CCDNO03, CCDEX01, CCDEX02, CCDEX03, CCDEX04, CCDEX05, CCDEX06, CCDEX07,A.CMPID                                                          
                                                            -- [V3.00.01][2014.07.09] 일마감처리 그리드 헤더에 식사,휴식 숨김처리 해제 END
                                                            -- [V2.04.00][2014.02.12] Timepro Addon 추가 -- 마감결과 그리드 Header에 PCDIDSEQ 추가 START
                                                            --2014.07.21
                                                            ,A.PCDIDSEQ AS PCDIDSEQ1
                                                            -- [V2.04.00][2014.02.12] Timepro Addon 추가 -- 마감결과 그리드 Header에 PCDIDSEQ 추가 END
					                                        FROM A_CC_DAILY A 
                                                            LEFT OUTER JOIN C_PSN_Cardholder B ON B.PSNID = A.PSNID
                                                            LEFT OUTER JOIN C_PSN_Department C ON B.DEPID = C.DEPID
                                                            LEFT OUTER JOIN C_PSN_Position D ON B.POSID = D.POSID
                                                            LEFT OUTER JOIN C_PSN_Title E ON B.TTLID = E.TTLID
                                                            LEFT OUTER JOIN A_OM_ABNORMAL F ON F.PSNID = A.PSNID AND CCDDate BETWEEN F.ABNStartDay AND F.ABNEndDay 
                                                            WHERE A.CMPID = ? AND CONVERT(VARCHAR(10),CCDDate,120) >= ? AND CONVERT(VARCHAR(10),CCDDate,120) <= ?
                                                            ";

        // -------------------------------------------------------------------------
        // 마감 데이터 Detail
        // -------------------------------------------------------------------------
        private const string _resultDailyClosingDetail = @" 
                                            SELECT DISTINCT 
                                            A.PSNID,
                                            B.PSNNO,
                                            B.PSNNAME, 
                                            B.DEPID, 
                                            C.DEPNAME, 
                                            B.POSID, 
                                            D.POSNAME, 
                                            B.TTLID, 
                                            E.TTLNAME, 
                                            --Convert(varchar(10),A.CCDDATE,120) AS 'CCDDATE', 
                                            A.CCDDATE,
                                           --  [V2.04.00][2013.12.13] Timepro Addon 추가 -- 회사별 등록된 사용자정의 코드 명 표시 START
                                            CASE WHEN PCDID < 24 THEN
                                           --  [V2.04.00][2013.12.13] Timepro Addon 추가 -- 회사별 등록된 사용자정의 코드 명 표시 END
                                            (SELECT {0}
                                             FROM C_SYS_Common_D 
                                             WHERE CODEM='PCO' AND CODED= PCDID) 
                                           --  [V2.04.00][2013.12.13] Timepro Addon 추가 -- 회사별 등록된 사용자정의 코드 명 표시 START
                                            ELSE ISNULL((SELECT CODENAME FROM A_BS_ATT_PAYCODE_SET_COM WHERE PCSID = PCDID AND CMPID = {1}), (SELECT {0} FROM C_SYS_Common_D WHERE CODEM='PCO' AND CODED= PCDID)) END
                                           --  [V2.04.00][2013.12.13] Timepro Addon 추가 -- 회사별 등록된 사용자정의 코드 명 표시 END
                                             AS 'PCDIDLANG'
                                            -- [V2.04.00][2013.11.26] Timepro Addon 추가 -- 마감테이블 변경에 따른 조회 쿼리 변경 START
                                            --, PCDIDSEQ, WRCID, 
                                           
                                            , A.PCDIDSEQ, A.WRCID, 
                                            -- [V2.04.00][2013.11.26] Timepro Addon 추가 -- 마감테이블 변경에 따른 조회 쿼리 변경 END
                                            CASE WHEN PCDID = 1 THEN G.CCDDATESTART ELSE A.CCDDATESTART END AS 'CCDDATESTART',
                                            CASE WHEN PCDID = 1 THEN G.CCDTIMESTART ELSE A.CCDTIMESTART END AS 'CCDTIMESTART', 
                                            CASE WHEN PCDID = 1 THEN G.CCDDATEEND ELSE A.CCDDATEEND END AS 'CCDDATEEND', 
                                            CASE WHEN PCDID = 1 THEN G.CCDTIMEEND ELSE A.CCDTIMEEND END AS 'CCDTIMEEND', 
                                            CASE WHEN PCDID = 1 THEN G.CCDTOTAL ELSE A.CCDTIMETOTAL END AS 'TOTALTIME',
                                            CASE WHEN CCDISCHANGED = 1 THEN '0' ELSE 'X' END CCDISCHANGED,
                                            CCDREASON,A.CMPID, PCDID
                                            --2014.07.21                     
                                            , CASE WHEN A.PCDID > 1 THEN (SELECT MIN(PCDIDSEQ) FROM A_CC_DAILY WHERE PSNID = A.PSNID AND WRCID = A.WRCID AND CCDDATE = A.CCDDATE ) ELSE A.PCDIDSEQ END 'PCDIDSEQ1'
                                            --2017.07.21  
                                            FROM A_CC_CORRECT A 
                                            LEFT OUTER JOIN Ac_PSN_CARDHOLDER F ON F.PSNID = A.PSNID
                                            LEFT OUTER JOIN C_PSN_Cardholder B ON B.PSNID = A.PSNID
                                            LEFT OUTER JOIN C_PSN_Department C ON B.DEPID = C.DEPID
                                            LEFT OUTER JOIN C_PSN_Position D ON B.POSID = D.POSID
                                            LEFT OUTER JOIN C_PSN_Title E ON B.TTLID = E.TTLID
                                            -- [V3.00.01][2014.06.27] jdoe : [개 선] 일마감처리 마감데이터 그리드 상세 정보 취득 쿼리 수정 Start
                                            --2014.07.21
                                            LEFT OUTER JOIN A_CC_DAILY G ON A.PSNID = G.PSNID AND A.CCDDATE = G.CCDDATE AND A.WRCID = G.WRCID AND A.PCDIDSEQ = G.PCDIDSEQ
                                            -- INNER JOIN A_CC_DAILY G ON A.PSNID = G.PSNID AND A.CCDDATE = G.CCDDATE AND A.WRCID = G.WRCID 
                                            --2014.07.21
                                            --AND A.PCDIDSEQ = G.PCDIDSEQ
                                            -- [V3.00.01][2014.06.27] jdoe : [개 선] 일마감처리 마감데이터 그리드 상세 정보 취득 쿼리 수정 End
                                            WHERE A.CMPID = ? AND CONVERT(VARCHAR(10),A.CCDDate,120) >= ? AND CONVERT(VARCHAR(10),A.CCDDate,120) <= ?
                                            -- 2014.07.21
                                            --AND A.PSNID = G.PSNID
                                            --2014.07.21
                                            AND F.PSNIsApply = 1
                                            ";
        // -------------------------------------------------------------------------
        // 근무유형 이상근태 유형 corss tab 유형
        // -------------------------------------------------------------------------
        private const string _selAttExpCode = @" SELECT ' ' 'TEXT','-1' 'KEY','' PCDNO,'' CLASS, '' SORTNO
                                                 UNION
                                                 SELECT CASE WHEN C.PCDNO <= 9 THEN  {0} ELSE ISNULL(D.CODENAME,{0}) END TEXT, 
                                                 'CCDNO'+RIGHT('0'+CAST(A.PCDNO AS VARCHAR(2)),2) [KEY], A.PCDNO, 1 CLASS, A.PCDNO SORTNO 
                                                 FROM A_BS_ATT_PAYCODE_SET A 
                                                 LEFT OUTER JOIN C_SYS_Common_D B ON B.CodeD = A.PCSID and B.CodeM= 'PCO' 
                                                 LEFT OUTER JOIN A_BS_ATT_PAYCODE C ON C.PCDNo = A.PCDNo and C.CMPID = ? 
                                                 LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET_COM D ON C.PCDNO = D.PCSID and D.CMPID = ?
                                                 WHERE A.CMPID IN (0, ?) AND B.SORT IN (0, ?) AND C.PCDNo = A.PCDNo
                                                 UNION
                                                 SELECT {0} TEXT, 'CCDEX0'+CODED [KEY], EXPNO PCDNO, 2 CLASS, EXPNO+100 SORTNO
                                                 FROM C_SYS_Common_D A 
                                                 LEFT OUTER JOIN A_BS_ATT_EXCEPTION B ON B.EXPNo = A.CodeD AND B.CMPID = ?
                                                 WHERE CodeM = 'ECO' AND B.EXPNo = A.CodeD
                                                 ORDER BY SORTNO ";

        // -------------------------------------------------------------------------
        // 일마감 처리건 존재 체크
        // -------------------------------------------------------------------------
        private const string _selExistDaily = @" SELECT TOP 1 PSNID FROM A_CC_DAILY WHERE 1=1 ";

        /// <summary>
        /// Finds one daily closing row for a company whose cardholder's pay rule has a given
        /// PARType, joining daily rows to cardholders by PSNID and to pay rules by CMPID and PARID;
        /// its four placeholders take company, pay rule type, start date and end date in that
        /// order, and the date range is compared on the raw CCDDate value rather than on a
        /// converted string.
        /// </summary>
        private const string _selExistDailyClosingData = @" SELECT TOP 1 A.PSNID
                                                            FROM A_CC_DAILY A, AC_PSN_CARDHOLDER B, A_BS_PAYRULE C 
                                                            WHERE A.PSNID = B.PSNID 
                                                            AND A.CMPID = C.CMPID 
                                                            AND B.PARID = C.PARID 
                                                            AND A.CMPID = ? 
                                                            AND C.PARType = ? 
                                                            AND A.CCDDate BETWEEN ? AND ? ";

        // -------------------------------------------------------------------------
        // [공통]근태코드, 근무유형 명칭
        // -------------------------------------------------------------------------
        private const string _selConvertLangCode = @" SELECT {0} AS 'NAME'
                                                  FROM C_SYS_Common_D 
                                                  WHERE CODEM= ? AND CODED= ? ";
        #endregion

        #region=====[ TimeAttDAL ]=====
        // -------------------------------------------------------------------------
        // 일마감 처리
        // -------------------------------------------------------------------------
        public bool DailyClosing(int cmpid, string dateF, string dateT)
        {
            // Starts as false so that any path through the catch block returns false.
            bool ret = false;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                // A fresh connection is opened for each call, so the transaction covers only the
                // closing procedure run here.
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                // The stored procedure runs inside this transaction, so its changes become visible
                // only after Commit, and all of them are rolled back if it throws.
                tran = conn.BeginTransaction();
                // The transaction is passed down so the command runs on the same connection that
                // owns the transaction.
                DailyClosingData(tran, cmpid, dateF, dateT);
                tran.Commit();
                ret = true;

            }
            catch
            {
                // Once a transaction has been committed or rolled back, its Connection becomes
                // null, so this check skips a second Rollback on a finished transaction, which
                // would throw from inside the catch block.
                if (tran != null && tran.Connection != null) tran.Rollback();
                // The exception itself is not rethrown, so callers only learn of a failure through
                // the false return value.
                ret = false;
            }

            finally
            {
                // The transaction is disposed before its connection, and both checks allow for a
                // failure that happened before either object was created.
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }
            return ret;
        }

        private void DailyClosingData(OleDbTransaction tran, int cmpid, string dateF, string dateT)
        {
            OleDbParamList paramList = new OleDbParamList();

            // OleDb binds parameters by position, not by name, so these three must stay in the
            // order of the three '?' placeholders in UP_DAILY_CLOSING: company, then start date,
            // then end date.
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
            // Dates are passed as text, so the caller decides their format and the stored
            // procedure interprets them.
            paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
            paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;

            QueryHelper.ExecuteNonQuery(tran, _dailyClosing, paramList);
        }

        // -------------------------------------------------------------------------
        // 일마감 취소
        // -------------------------------------------------------------------------
        public bool DailyCancel(int cmpid, string dateF, string dateT)
        {
            bool ret = false;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                // Uses the same transaction pattern as DailyClosing: one connection, one
                // transaction, Rollback only if the transaction is still open, and false on any
                // exception.
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                // All deleted rows in the range are restored by Rollback if the delete fails
                // before Commit.
                DailyCancelData(tran, cmpid, dateF, dateT);
                tran.Commit();
                ret = true;
            }
            catch 
            {
                if (tran != null && tran.Connection != null) tran.Rollback();
                ret = false;
            }

            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }
            return ret;
        }

        private void DailyCancelData(OleDbTransaction tran, int cmpid, string dateF, string dateT)
        {
            OleDbParamList paramList = new OleDbParamList();

            // The first placeholder in _delDaily is CMPID, and the next two are the BETWEEN
            // bounds.
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
            // The SQL turns CCDDate into a 'yyyy-MM-dd' string (style 120), so both bounds must
            // use that same format; a row stamped in the afternoon of the end day still becomes
            // that day's string and is deleted, because BETWEEN on strings includes both ends.
            paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
            paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;

            QueryHelper.ExecuteNonQuery(tran, _delDaily, paramList);
        }

        // -------------------------------------------------------------------------
        // 일마감 처리 취소
        // -------------------------------------------------------------------------
        public bool DailyReClosing(int cmpid, DateTime dateF, DateTime dateT)
        {
            // Like the other two write methods, this one reports failure only through its false
            // return value.
            bool ret = false;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                // Unlike closing and cancelling, this path takes DateTime values and binds them as
                // OleDbType.Date instead of strings.
                DailyReClosingData(tran, cmpid, dateF, dateT);
                tran.Commit();
                ret = true;
            }
            catch
            {
                if (tran != null && tran.Connection != null) tran.Rollback();
                ret = false;
            }

            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }
            return ret;
        }

        private void DailyReClosingData(OleDbTransaction tran, int cmpid, DateTime dateF, DateTime dateT)
        {
            OleDbParamList paramList = new OleDbParamList();

            // The order company, start, end matches the three placeholders of UP_RECLOSING_DAILY.
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
            paramList.Add(new OleDbParameter("p_dateF", OleDbType.Date)).Value = dateF;
            paramList.Add(new OleDbParameter("p_dateT", OleDbType.Date)).Value = dateT;

            QueryHelper.ExecuteNonQuery(tran, _dailyReClosing, paramList);
        }

        // -------------------------------------------------------------------------
        // 마감결과 Header, Data 취득
        // -------------------------------------------------------------------------
        public DataSet ResultDailyClosingData(int cmpid, string dateF, string dateT)
        {
            // The DataSet is created before the try block, so it is returned even when a later
            // step throws; in that case it may be missing tables or the relation.
            DataSet ret = new DataSet();
            DataTable mainTable = new DataTable();
            DataTable detailTable = new DataTable();
            StringBuilder mainSb = new StringBuilder();
            StringBuilder detailSb = new StringBuilder();
            OleDbParamList mainParamList = new OleDbParamList();
            OleDbParamList detailParamList = new OleDbParamList();
            
            // The header and detail queries each take their own parameter list; both lists hold
            // the same three values in placeholder order.
            mainParamList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
            mainParamList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
            mainParamList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;

            detailParamList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
            detailParamList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
            detailParamList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;

            // {0} becomes the language-specific name column in C_SYS_Common_D, and {1} places the
            // company id into the SQL as an integer literal. With that in place, codes below 24
            // take their common name, and higher codes take the company's own name, falling back
            // to the common name. For rows with PCDID 1, the start time, end time and total are
            // read from the matching A_CC_DAILY row.
            string StringDetailQuery = string.Format(_resultDailyClosingDetail, SysEnv.Application._languageType,cmpid); //쿼리문에 언어 셋업

            try
            {
                mainSb.Append(_resultDailyClosingHeader);
                // ORDER BY is added after the fixed WHERE clause because both queries end in that
                // clause; the detail query also sorts by PCDID within each person and day.
                mainSb.Append(" ORDER BY CCDDate, A.PSNID  ");

                detailSb.Append(StringDetailQuery);
                detailSb.Append("  ORDER BY CCDDate, A.PSNID, PCDID  ");

                
                // The header and detail are filled by two separate round trips, and each table
                // keeps the column names from its own SELECT list.
                mainTable = QueryHelper.FillDataTable(mainSb.ToString(), mainParamList);
                detailTable = QueryHelper.FillDataTable(detailSb.ToString(), detailParamList);

                ret.Tables.Add(mainTable);
                ret.Tables.Add(detailTable);
                // The relation keys are PSNID, CCDDATE and PCDIDSEQ1. In the header, PCDIDSEQ1 is
                // the daily row's own sequence number. In the detail, rows with PCDID above 1 take
                // the lowest sequence number of the daily rows for the same person, work code and
                // date. For example, a detail row whose daily rows have sequences 2 and 5 attaches
                // to the header row with sequence 2. Because constraints are created by default, a
                // detail key with no matching header row makes this call throw.
                ret.Relations.Add("dsColsingData",new DataColumn[]{ret.Tables[0].Columns["PSNID"], ret.Tables[0].Columns["CCDDATE"], ret.Tables[0].Columns["PCDIDSEQ1"]}, 
                                                                        new DataColumn[]{ret.Tables[1].Columns["PSNID"], ret.Tables[1].Columns["CCDDATE"], ret.Tables[1].Columns["PCDIDSEQ1"]});

            }
            catch { }
            return ret;
        }

        /// <summary>
        /// Builds the same header and detail pair as ResultDailyClosingData and then narrows both
        /// queries with optional filters. There is no try block here, so exceptions reach the
        /// caller.
        /// </summary>
        public DataSet SearchResultDailyClosingData(int cmpid, string dateF, string dateT, string psnName, string depName, int[] attCode)
        {
            DataSet ret = new DataSet();

            DataTable mainTable = new DataTable();
            DataTable detailTable = new DataTable();

            StringBuilder mainSb = new StringBuilder();
            StringBuilder detailSb = new StringBuilder();

            OleDbParamList mainParamList = new OleDbParamList();
            OleDbParamList detailParamList = new OleDbParamList();

            mainParamList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
            mainParamList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
            mainParamList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;

            detailParamList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
            detailParamList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
            detailParamList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;

            // The same language column and company literal are placed into the detail SQL as in
            // the unfiltered method.
            string StringDetailQuery = string.Format(_resultDailyClosingDetail, SysEnv.Application._languageType, cmpid); //쿼리문에 언어 셋업
            mainSb.Append(_resultDailyClosingHeader);
            detailSb.Append(StringDetailQuery);

            // psnName and depName must not be null, because their Length is read directly; an
            // empty string means no filter.
            if (psnName.Length > 0)
            {
                // Trailing spaces are trimmed, and each single quote is doubled so that the value
                // stays inside the N'...' literal. The same LIKE '%name%' substring filter is
                // added to both queries, so header and detail are narrowed in the same way.
                mainSb.AppendFormat(" AND B.PSNNAME LIKE N'%{0}%'", psnName.TrimEnd().Replace("'", "''"));
                detailSb.AppendFormat(" AND B.PSNNAME LIKE N'%{0}%'", psnName.TrimEnd().Replace("'", "''"));
            }

            // The department filter works like the name filter; it relies on the Department join
            // alias C, which both queries share.
            if (depName.Length > 0)
            {
                mainSb.AppendFormat(" AND C.DEPNAME LIKE N'%{0}%'", depName.TrimEnd().Replace("'", "''"));
                detailSb.AppendFormat(" AND C.DEPNAME LIKE N'%{0}%'", depName.TrimEnd().Replace("'", "''"));
            }

            // attCode[0] set to -1 means no code filter. Any other value needs at least two
            // elements: the code kind first, then the code number.
            if (attCode[0] != -1)
            {
                string attee = string.Empty;
                // The kind chooses the column family, and the number is padded to two digits. For
                // example, ATTCODE with 3 gives CCDNO03, and EXPCODE with 12 gives CCDEX12.
                if (attCode[0] == (int)TimeCode.ETC.ATTCODE)
                    attee = "CCDNO";
                else if (attCode[0] == (int)TimeCode.ETC.EXPCODE)
                    attee = "CCDEX";
                attee += attCode[1].ToString("00");

                // The header filters on its own A_CC_DAILY row (alias A). The detail has to use G,
                // the joined A_CC_DAILY row, because its A is A_CC_CORRECT. ISNULL turns a missing
                // value into 0, so detail rows with no matching daily row are left out.
                mainSb.AppendFormat(" AND CAST(ISNULL(A.{0},0) AS INT) <> 0", attee);
                detailSb.AppendFormat(" AND CAST(ISNULL(G.{0},0) AS INT) <> 0", attee);
            }

            // ORDER BY has to come after all the appended AND filters, so it is added last.
            mainSb.Append(" ORDER BY CCDDate, A.PSNID  ");
            detailSb.Append("  ORDER BY CCDDate, A.PSNID, PCDID  ");

            mainTable = QueryHelper.FillDataTable(mainSb.ToString(), mainParamList);
            detailTable = QueryHelper.FillDataTable(detailSb.ToString(), detailParamList);

            ret.Tables.Add(mainTable);
            ret.Tables.Add(detailTable);
            // This relation links only on PSNID and CCDDATE, not PCDIDSEQ1, so it is added without
            // constraints because the header can have several rows per person and day.
            ret.Relations.Add("dsSearchClosingData", new DataColumn[] { ret.Tables[0].Columns["PSNID"], ret.Tables[0].Columns["CCDDATE"] },
                                                                    new DataColumn[] { ret.Tables[1].Columns["PSNID"], ret.Tables[1].Columns["CCDDATE"] }, false);
            // Unlike ResultDailyClosingData, this relation adds no constraints, so detail rows
            // without a matching header row do not make it throw.
            return ret;
        }



        // -------------------------------------------------------------------------
        // 일마감 처리건 존재 체크
        // -------------------------------------------------------------------------
        public int ExistDailyClosing(int cmpId, string dateF, string dateT)
        {
            // The scalar returned is the PSNID of one matching row (TOP 1), not a count; it is
            // converted with Func.ConvInt.
            object objExistCount = null;
            StringBuilder sb = new StringBuilder();
            OleDbParamList paramList = new OleDbParamList();
            sb.Append(_selExistDaily);
            // A company id of 0 adds no company filter, so rows for every company are checked. Any
            // other value is written into the SQL as an integer literal.
            if (cmpId != 0)
                sb.AppendFormat(" AND CMPID = {0} ", cmpId);

            // The date bounds use the same 'yyyy-MM-dd' comparison of converted CCDDate as the
            // delete query.
            sb.Append(" AND  CONVERT(VARCHAR(10),CCDDate,120) BETWEEN ? AND ? ");
            // Null dates are replaced with empty strings before they are bound, so the parameter
            // value is never null.
            paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF ?? string.Empty;
            paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT ?? string.Empty;

            objExistCount = QueryHelper.ExecuteScalar(sb.ToString(), paramList);
            return Func.ConvInt(objExistCount);
        }

        public DataTable GetCompany(int cmpid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selCompany);
            // The all-companies value lists every company except CMPID 0; any other value selects
            // that one company, written into the SQL as an integer literal.
            if (cmpid == (int)DB.INTEGER.ALLCOMPANY)
                sb.AppendFormat(" WHERE CMPID NOT IN (0) ");
            else
                sb.AppendFormat(" WHERE CMPID = {0} ", cmpid);
            return QueryHelper.FillDataTable(sb.ToString());
        }

        // -------------------------------------------------------------------------
        // 근무유형 이상근태 유형 corss tab 유형 불러오기
        // -------------------------------------------------------------------------
        public DataTable GetAttExpCode(int cmpid)
        {
            // {0} appears three times in the query, and string.Format fills every occurrence with
            // the same language column.
            string selectQuery = string.Format(_selAttExpCode, SysEnv.Application.LanguageType);

            OleDbParamList paramList = new OleDbParamList();
            // The five '?' placeholders are, in order, C.CMPID, D.CMPID, A.CMPID IN (0, ?), B.SORT
            // IN (0, ?) and B.CMPID for exceptions, so cmpid is bound five times. The rows come
            // back as a blank entry keyed '-1', then attendance codes keyed like CCDNO03, since
            // RIGHT('0'+'3',2) gives '03'. Exception codes follow, keyed 'CCDEX0' plus the code,
            // with their sort number raised by 100 to place them after attendance codes.
            paramList.Add(new OleDbParameter("p_cmpId1", OleDbType.Integer)).Value = cmpid;
            paramList.Add(new OleDbParameter("p_cmpId2", OleDbType.Integer)).Value = cmpid;
            paramList.Add(new OleDbParameter("p_cmpId3", OleDbType.Integer)).Value = cmpid;
            paramList.Add(new OleDbParameter("p_cmpId4", OleDbType.Integer)).Value = cmpid;
            paramList.Add(new OleDbParameter("p_cmpId5", OleDbType.Integer)).Value = cmpid;

            // The KEY values match the CCDNO and CCDEX column names in the closing header, so a
            // selected row maps to a header column.
            return QueryHelper.FillDataTable(selectQuery,paramList);
        }

        // -------------------------------------------------------------------------
        // [공통]근태코드, 근무유형 명칭 가져오기
        // -------------------------------------------------------------------------
        public string GetConvertLangCode(string codeM, string codeD)
        {
            OleDbParamList paramList = new OleDbParamList();
            // codeM and codeD fill CODEM = ? and CODED = ? in that order.
            paramList.Add(new OleDbParameter("p_codeM", OleDbType.VarWChar)).Value = codeM;
            paramList.Add(new OleDbParameter("p_codeD", OleDbType.VarWChar)).Value = codeD;

            string query = string.Format(_selConvertLangCode, SysEnv.Application.LanguageType);
            // The name is read with ExecuteScalar from the language column placed into the SQL,
            // and the result is converted to a string with Func.ConvStr.
            object tmp = QueryHelper.ExecuteScalar(query, paramList);
            return Func.ConvStr(tmp);
        }


        #endregion
	}

}
