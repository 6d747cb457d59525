/*
 * Runs the monthly attendance closing for one company, pay rule and date period, cancels it,
 * checks whether it exists, and reads its results and the pay rules that define the periods.
 * Closing and cancelling each open their own connection and transaction. A private helper then
 * runs the stored procedure or the delete inside that transaction, and the caller only learns
 * success or failure as a bool. The read methods build SQL from constant texts plus optional
 * appended conditions and pass positional parameters through QueryHelper. Closing, existence check
 * and cancel all key on the same cmpid, dateF, dateT and parid values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Holds no state; every method builds its own parameter list, so instances can be shared or
    /// recreated freely.
    /// </summary>
    public class MonthlyCCDAL
    {
        //----------------------------------------------------------------
        #region 쿼리문

            #region Select

                private const string _selPayRule        // 급여지급Rule 조회
                   = " SELECT PARID, PARNAME, PARSTARTDATE1 FROM A_BS_PAYRULE WHERE CMPID = ? and PARTYPE = ? ";

                /// <summary>
                /// Leaves the company filter out of the text so GetPayRuleInfo can append " AND
                /// CMPID = n" after the trailing space, or return every company's rules when cmpid
                /// is 0.
                /// </summary>
                private const string _selPayRuleId        // 급여지급Rule 조회
                  = "SELECT PARID, PARNAME FROM A_BS_PAYRULE WHERE  PARTYPE = 4 ";
                #endregion

            #region 월 근태마감

                #region Insert
                
                /// <summary>
                /// OleDb binds the four ? markers by position, so parameters must be added as
                /// company, pay rule, start date, end date.
                /// </summary>
                private const string _monthlyClosing
                    = " EXEC UP_MONTHLY_CLOSING ?, ?, ?, ? ";

                #endregion

                #region Select

                /// <summary>
                /// Ends with an open WHERE clause and no ORDER BY so callers can append AND
                /// conditions before sorting. CONVERT style 120 cut to VARCHAR(10) yields
                /// yyyy-mm-dd text, so dateF and dateT must use that format for the string
                /// comparison to order correctly. The LEFT JOINs keep closed rows whose cardholder,
                /// department, position or title is gone, with null names.
                /// </summary>
                private const string _resultMonthlyClosing
                    =  @" SELECT A.PSNID, B.PSNNO, B.PSNNAME, B.DEPID, C.DEPNAME, B.POSID, D.POSNAME, B.TTLID, E.TTLNAME, A.CCDDATEF, A.CCDDATET, A.PARID, CCDTOTAL, CCDREGULAR, CCDACTUAL, 
                                                        -- [V2.04.00][2013.11.29] Timepro Addon 추가 -- 예외코드 항목 추가 START
                                                        --CCDNO01, CCDEX01, CCDEX02, CCDEX03, CCDEX04
                                                        -- [V3.00.01][2014.07.09] 월마감처리 식사,휴식 추가 START
                                                        -- CCDNO01, 
                                                        CCDNO01, CCDNO02, CCDNO03,
                                                        -- [V3.00.01][2014.07.09] 월마감처리 식사,휴식 추가 END
                                                        CCDEX01, CCDEX02, CCDEX03, CCDEX04, CCDEX05, CCDEX06, CCDEX07
                                                        -- [V2.04.00][2013.11.29] Timepro Addon 추가 -- 예외코드 항목 추가 END
                                                        FROM A_CC_MONTHLY A LEFT OUTER JOIN C_PSN_CARDHOLDER B ON B.PSNID = A.PSNID
                                                        LEFT OUTER JOIN C_PSN_DEPARTMENT C ON B.DEPID = C.DEPID
                                                        LEFT OUTER JOIN C_PSN_POSITION D ON B.POSID = D.POSID
                                                        LEFT OUTER JOIN C_PSN_TITLE E ON B.TTLID = E.TTLID
                                                        WHERE A.CMPID = ? AND CONVERT(VARCHAR(10),CCDDateF,120) >= ? AND CONVERT(VARCHAR(10),CCDDateT,120) <= ?
                                                        ";

                /// <summary>
                /// Uses exact equality on both period ends, unlike the range in the results query,
                /// so it finds only a closing made for exactly this period and pay rule.
                /// </summary>
                private const string _selExistMonthly
                    = " SELECT TOP 1 PSNID FROM A_CC_MONTHLY WHERE CMPID = ? AND CONVERT(VARCHAR(10),CCDDateF,120) = ? AND CONVERT(VARCHAR(10),CCDDateT,120) = ? AND PARID = ? ";
                #endregion

                #region Delete

                /// <summary>
                /// Uses the same WHERE clause as the existence check, so it removes exactly the
                /// rows that check detects.
                /// </summary>
                private const string _delMonthlyData
                    = " DELETE A_CC_MONTHLY WHERE CMPID = ? AND CONVERT(VARCHAR(10),CCDDateF,120) = ? AND CONVERT(VARCHAR(10),CCDDateT,120) = ? AND PARID = ? ";

                #endregion
            
            #endregion
        #endregion 쿼리문
        //----------------------------------------------------------------

        //----------------------------------------------------------------
        #region 월 근태마감

            #region Inserrt

                /// <summary>
                /// 월 근태마감 진행
                /// </summary>
                /// <param name="cmpid">회사ID</param>
                /// <param name="parid">급여지급ID</param>
                /// <param name="dateF">시작일자</param>
                /// <param name="dateT">종료일자</param>
                /// <returns>성공여부</returns>
                public bool MonthlyClosing(int cmpid, int parid, string dateF, string dateT)
                {
                    // Stays false unless both the procedure and the commit finish; any exception
                    // is turned into false, and its details are not passed on.
                    bool isOk = false;

                    OleDbConnection conn = null;
                    OleDbTransaction tran = null;

                    try
                    {
                        conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                        
                        conn.Open();
                        // The transaction ties the procedure's work to one commit, so a failure
                        // leaves no partial closing behind.
                        tran = conn.BeginTransaction();
                        
                        MonthlyClosingData(tran, cmpid, parid, dateF, dateT);

                        tran.Commit();
                        isOk = true;
                    }
                    catch { 
                        // Rolls back only when a transaction was actually begun and is still
                        // attached; if the connection failed to open, tran is still null and there
                        // is nothing to undo.
                        if(tran != null && tran.Connection != null) 
                            tran.Rollback();
                        isOk = false;
                    }
                    finally
                    {
                        // Disposes the transaction before the connection that owns it.
                        if (tran != null)
                            tran.Dispose();
                        if(conn != null)
                            conn.Dispose();
                    }

                    return isOk;

                }

                /// <summary>
                /// 월 근태마감 프로시저 실행
                /// </summary>
                /// <param name="tran">트랜젝션</param>
                /// <param name="cmpid">회사 ID</param>
                /// <param name="parid">급여지급 ID</param>
                /// <param name="dateF">시작일</param>
                /// <param name="dateT">종료일</param>
                /// <returns></returns>
                private void MonthlyClosingData(OleDbTransaction tran, int cmpid, int parid, string dateF, string dateT)
                {
                    OleDbParamList paramList = new OleDbParamList();

                    // Parameter names are ignored by OleDb positional binding; only the order of
                    // these Add calls matters.
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
                    paramList.Add(new OleDbParameter("p_parid", OleDbType.Integer)).Value = parid;
                    paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
                    paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;

                    // Runs the closing procedure on the caller's transaction, so its effects
                    // become permanent only when MonthlyClosing commits.
                    QueryHelper.ExecuteNonQuery(tran, _monthlyClosing, paramList, 1000);
                }

            #endregion

            #region Delete

                /// <summary>
                /// 월 근태마감 취소
                /// </summary>
                /// <param name="cmpid">회사ID</param>
                /// <param name="dateF">시작일</param>
                /// <param name="dateT">종료일</param>
                /// <param name="parId">급여지급ID</param>
                /// <returns></returns>
                public bool MonthlyCancel(int cmpid, string dateF, string dateT, int parId)
                {
                    // Mirrors MonthlyClosing: own connection and transaction, rollback and false
                    // on any exception.
                    bool isOk = false;

                    OleDbConnection conn = null;
                    OleDbTransaction tran = null;

                    try
                    {
                        conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                        
                        conn.Open();
                        tran = conn.BeginTransaction();

                        // The argument order here is company, dates, pay rule, which differs from
                        // MonthlyClosing and matches the markers of the delete text.
                        MonthlyCancelData(tran, cmpid, dateF, dateT, parId);

                        tran.Commit();
                        isOk = true;
                    }
                    catch {
                        if(tran != null && tran.Connection != null)
                            tran.Rollback();
                        isOk = false;
                    }
                    finally
                    {
                        if (tran != null)
                            tran.Dispose();
                        if(conn != null)
                            conn.Dispose();
                    }

                    return isOk;
                }

                /// <summary>
                /// 월 근태마감 결과 취소
                /// </summary>
                /// <param name="tran">트랜젝션</param>
                /// <param name="cmpid">회사 ID</param>
                /// <param name="parid">급여지급 ID</param>
                /// <param name="dateF">시작일</param>
                /// <param name="dateT">종료일</param>
                private void MonthlyCancelData(OleDbTransaction tran, int cmpid, string dateF, string dateT, int parid)
                {
                    OleDbParamList paramList = new OleDbParamList();

                    // Added in the order the delete's markers expect: company, start, end, pay
                    // rule.
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
                    paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
                    paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;
                    paramList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = parid;

                    QueryHelper.ExecuteNonQuery(tran, _delMonthlyData, paramList);
                }

            #endregion

            #region Select

                /// <summary>
                /// 월근태마감 결과 조회
                /// </summary>
                /// <param name="cmpid">회사ID</param>
                /// <param name="dateF">시작일</param>
                /// <param name="dateT">종료일</param>
                /// <returns></returns>
                public DataTable ResultMonthlyClosingData(int cmpid, string dateF, string dateT)
                {
                    // Sorts by period start, then person, so each period's rows come out together.
                    StringBuilder selecttext = new StringBuilder();

                    OleDbParamList paramList = new OleDbParamList();

                    // Only three parameters are needed because the base query has exactly three
                    // markers and nothing else is appended here.
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
                    paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
                    paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;

                    selecttext.Append(MonthlyCCDAL._resultMonthlyClosing);
                    selecttext.Append(" ORDER BY CCDDateF, A.PSNID  ");

                    return QueryHelper.FillDataTable(selecttext.ToString(), paramList);

                }

                /// <summary>
                /// 월근태마감 조회 결과 검색
                /// </summary>
                /// <param name="cmpid">회사ID</param>
                /// <param name="dateF">시작일</param>
                /// <param name="dateT">종료일</param>
                /// <param name="psnName">인사자명</param>
                /// <param name="depName">부서명</param>
                /// <param name="attCode">근태코드</param>
                /// <returns></returns>
                public DataTable SearchResultMonthlyClosingData(int cmpid, string dateF, string dateT, string psnName, string depName, int[] attCode)
                {
                    DataTable resultTable = new DataTable();
                    StringBuilder selectText = new StringBuilder();

                    OleDbParamList paramList = new OleDbParamList();

                    // These fill the base query's three markers; each optional condition below
                    // adds its marker and its parameter together so positions stay aligned.
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
                    paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
                    paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;

                    selectText.Append(_resultMonthlyClosing);

                    // An empty name adds no filter. Only trailing spaces are trimmed, and the text
                    // is wrapped for a substring match: "Kim " becomes "%Kim%".
                    if (psnName.Length != 0)
                    {
                        selectText.Append(" AND B.PSNNAME LIKE ?");
                        paramList.Add(new OleDbParameter("p_psnName", OleDbType.VarWChar)).Value = "%" + psnName.TrimEnd() + "%";
                    }

                    // Works like the name filter but matches against the department name from the
                    // joined department table.
                    if(depName.Length != 0)
                    {
                        selectText.Append(" AND C.DEPNAME LIKE ?");
                        paramList.Add(new OleDbParameter("p_depName", OleDbType.VarWChar)).Value = "%" + depName.TrimEnd() + "%";
                    }

                    // attCode[0] selects the code family and attCode[1] its number; -1 in the
                    // first slot means no code filter, otherwise the array needs at least two
                    // entries.
                    if (attCode[0] != -1)
                    {
                        string attText = string.Empty;

                        // 1 picks the CCDNO columns and 2 the CCDEX columns of the monthly table.
                        if (attCode[0] == 1)
                        {
                            attText = "CCDNO";
                        }
                        else if (attCode[0] == 2)
                        {
                            attText = "CCDEX";
                        }

                        // The number is padded to two digits, so {2, 5} builds the column name
                        // CCDEX05.
                        attText = attText + attCode[1].ToString("00");

                        // Inserts the column name as text because a column name can't be passed as
                        // a parameter. ISNULL turns missing values into 0, so only rows with a
                        // non-zero value for that code remain.
                        selectText.AppendFormat(" AND CAST(ISNULL(A.{0},0) AS INT) <> 0", attText);
                    }

                    // Sorting is appended last, after every optional AND condition.
                    selectText.Append(" ORDER BY CCDDateF, A.PSNID ");

                    resultTable = QueryHelper.FillDataTable(selectText.ToString(), paramList);

                    return resultTable;
                }

                /// <summary>
                /// 월근태를 마감을 했는지 체크
                /// </summary>
                /// <param name="cmpid">회사ID</param>
                /// <param name="dateF">시작일</param>
                /// <param name="dateT">종료일</param>
                /// <param name="parId">지급ID</param>
                /// <returns></returns>
                public int ExistMonthlyClosing(int cmpid, string dateF, string dateT, int parId)
                {
                    // The query returns at most one PSNID, so this tells whether a closing exists
                    // rather than how many rows it holds.
                    object resultNo = null;

                    OleDbParamList paramList = new OleDbParamList();

                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
                    paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
                    paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;
                    paramList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = parId;

                    resultNo = QueryHelper.ExecuteScalar(_selExistMonthly, paramList);

                    // Hands the scalar, which may be absent when no rows match, to Func.ConvInt
                    // and returns its int result to the caller.
                    return Jalrevio.Functions.Func.ConvInt(resultNo);
                }

            #endregion

            #region Data

                /// <summary>
                /// 급여지급 RULE 데이터를 조회한다
                /// </summary>
                /// <param name="cmpid">회사 ID</param>
                /// <returns>Select 결과</returns>
                public DataTable GetPayRule(int cmpid)
                {
                    // Type 4 is the same fixed value that _selPayRuleId hard-codes, so both pay
                    // rule reads return the same kind of rule.
                    OleDbParamList paramList = new OleDbParamList();

                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
                    paramList.Add(new OleDbParameter("p_parType", OleDbType.Integer)).Value = 4;

                    return QueryHelper.FillDataTable(MonthlyCCDAL._selPayRule, paramList);
                }

                /// <summary>
                /// Unlike GetPayRule, cmpid 0 returns rules for all companies. Otherwise the id is
                /// formatted straight into the text: cmpid 7 gives "... PARTYPE = 4  AND CMPID = 7
                /// ".
                /// </summary>
                public DataTable GetPayRuleInfo(int cmpid)
                {
                    StringBuilder selecttext = new StringBuilder();

                    selecttext.Append( MonthlyCCDAL._selPayRuleId );

                    if (cmpid != 0)
                    {
                        // cmpid is an int, so formatting it into the SQL can only add digits and
                        // an optional minus sign.
                        selecttext.AppendFormat(" AND CMPID = {0} ", cmpid);
                    }

                    // Called without a parameter list because the built text contains no ?
                    // markers.
                    return QueryHelper.FillDataTable(selecttext.ToString());
                }
            #endregion

        #endregion 월 근태마감
        //----------------------------------------------------------------

    }
}
