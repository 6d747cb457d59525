/*
 * Reads and updates per-company limits on card printing and per-person print counts.
 * getEmployeeList builds two filtered queries from fixed SQL texts and returns both tables in one
 * DataSet: one for each person's current count against the company limit, one for print history
 * per card design. Update sets a company's limit inside one transaction. It picks insert or update
 * from the GetCompanyID history result and adds a history row with the next sequence number.
 * EmployeeReset marks a person's print rows as reset so they stop adding to the current count, and
 * GetCMPcount reads a limit back.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.CARDS
{
    /// <summary>
    /// Positional ? markers in these SQL texts are bound by the order in which parameters are
    /// added, since OleDb ignores parameter names. Texts that end in WHERE 1=1 take appended " AND
    /// ..." filters.
    /// </summary>
    public class RegCountSetDAL
    {
        /// <summary>
        /// Aggregates without GROUP BY, so exactly one row always comes back. For a company with
        /// history SEQ 1, 2 and 3 it gives NEWSEQ 3 and that CMPID; with no history rows it gives
        /// NEWSEQ 0 and a NULL CMPID, which Update reads as the insert case.
        /// </summary>
        private readonly string _getCompanyID = @"
            SELECT ISNULL(MAX(SEQ),0) AS NEWSEQ, MAX(CMPID) AS CMPID FROM B_PRT_MAXCOUNT_HISTORY WHERE CMPID = ?
              ";

        /// <summary>
        /// Creates the limit row for a company, with UDTDATE taken from the database clock; Update
        /// uses it only when the company has no history row.
        /// </summary>
        private readonly string _setInsert = @"
            INSERT INTO B_PRT_MAXCOUNT
                   (CMPID
                   ,MAXPRINT
                   ,UDTDATE
                   ,UPDATEID)
             VALUES
             (
                    ?
                   ,?
                   ,getdate()
                   ,?
              )
              ";

        /// <summary>
        /// Sets ADDYN to 'N' on every print row of one person and stamps the reset time, so
        /// _getPublishInfo then counts those rows as 0.
        /// </summary>
        private readonly string _setEmpUpdate = @"
            UPDATE B_PSN_PRT
               SET ADDYN = 'N'
                   ,RESETDATE = ?
            WHERE PSNID = ?
              ";

        /// <summary>
        /// Changes an existing company's limit; parameters bind in the order count, user id,
        /// company id.
        /// </summary>
        private readonly string _setUpdate = @"
            UPDATE B_PRT_MAXCOUNT
               SET 
                  MAXPRINT = ?
                  ,UDTDATE = getdate()
                  ,UPDATEID = ?
             WHERE CMPID = ?
              ";

        /// <summary>
        /// Without a filter this reads MAXPRINT from any row; GetCMPcount appends a CMPID condition
        /// for a nonzero id.
        /// </summary>
        private readonly string _getCMPcount = @"
        select maxprint from
        b_prt_maxcount
        where 1=1
              ";
        /// <summary>
        /// Appends one history entry per limit change; the SEQ value is chosen by Update, not by
        /// the database.
        /// </summary>
        private readonly string _setHistory = @"
            INSERT INTO B_PRT_MAXCOUNT_HISTORY
                       (CMPID
                       ,SEQ
                       ,MAXPRINT
                       ,REGDATE
                       ,REGID)
                 VALUES
                       (?
                       ,?
                       ,?
                       ,GETDATE()
                       ,?)
              ";

        /// <summary>
        /// Builds one row per person with the sum of counted prints, the company limit and the
        /// latest reset time. The first branch takes print rows with ADDYN 'Y' and their
        /// PRTPUBLISHSEQ. The second adds a zero row with the latest RESETDATE for people having
        /// any reset row. The third adds a zero row for cardholders with no print row, so they
        /// still appear. Example: rows Y 1, Y 1 and one N row give 1, 1 and 0, summed to 2. The
        /// outer WHERE drops people in A_OM_RETIRE with RETTYPE 2.
        /// </summary>
        private readonly string _getPublishInfo = @"
        SELECT CONVERT(BIT,0) AS ""SELECT"", CMPID, CMPNAME, PSNNO, PSNID, PSNNAME, SUM(PRTPUBLISHSEQ) AS PRTPUBLISHSEQ, MAXCOUNT, MAX(RESETDATE) AS RESETDATE, DEPNAME, POSNAME, TTLNAME
        FROM
        (
        SELECT  B.CMPID,
                C.CMPNAME,
                B.PSNNO,
                A.PSNID,
                B.PSNNAME,
                D.DEPNAME,
                E.POSNAME,
                F.TTLNAME,
                CONVERT(varchar(20), A.PRTDATE, 112) AS PRTDATE,
                A.PRTPUBLISHSEQ, 
                (SELECT MAXPRINT FROM B_PRT_MAXCOUNT WHERE B.CMPID = CMPID) AS MAXCOUNT,
                A.RESETDATE
        FROM  B_PSN_PRT A LEFT OUTER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID
                          LEFT OUTER JOIN C_PSN_COMPANY C ON B.CMPID = C.CMPID
                          LEFT OUTER JOIN C_PSN_DEPARTMENT D ON B.DEPID = D.DEPID
                          LEFT OUTER JOIN C_PSN_POSITION E ON B.POSID = E.POSID
                          LEFT OUTER JOIN C_PSN_TITLE F ON B.TTLID = F.TTLID
        WHERE ADDYN = 'Y'

        UNION ALL

        SELECT A.CMPID, B.CMPNAME, A.PSNNO, A.PSNID, A.PSNNAME,
               C.DEPNAME, D.POSNAME, E.TTLNAME,
               NULL AS PRTDATE,
               0 AS PRTPUBLISHSEQ,
               (SELECT MAXPRINT FROM B_PRT_MAXCOUNT WHERE B.CMPID = CMPID) AS MAXCOUNT,
	           (SELECT MAX(RESETDATE) FROM B_PSN_PRT WHERE A.PSNID = PSNID) AS RESETDATE
        FROM C_PSN_CARDHOLDER A LEFT OUTER JOIN C_PSN_COMPANY B ON A.CMPID = B.CMPID
				                LEFT OUTER JOIN C_PSN_DEPARTMENT C ON A.DEPID = C.DEPID
				                LEFT OUTER JOIN C_PSN_POSITION D ON A.POSID = D.POSID
			                    LEFT OUTER JOIN C_PSN_TITLE E ON A.TTLID = E.TTLID
        WHERE PSNID IN (SELECT PSNID FROM B_PSN_PRT WHERE ADDYN = 'N')

        UNION ALL

        SELECT A.CMPID, B.CMPNAME, A.PSNNO, A.PSNID, A.PSNNAME,
               C.DEPNAME, D.POSNAME, E.TTLNAME,
               NULL AS PRTDATE,
               0 AS PRTPUBLISHSEQ,
               (SELECT MAXPRINT FROM B_PRT_MAXCOUNT WHERE B.CMPID = CMPID) AS MAXCOUNT,
	           NULL AS RESETDATE
        FROM C_PSN_CARDHOLDER A LEFT OUTER JOIN C_PSN_COMPANY B ON A.CMPID = B.CMPID
				                LEFT OUTER JOIN C_PSN_DEPARTMENT C ON A.DEPID = C.DEPID
				                LEFT OUTER JOIN C_PSN_POSITION D ON A.POSID = D.POSID
			                    LEFT OUTER JOIN C_PSN_TITLE E ON A.TTLID = E.TTLID
        WHERE PSNID NOT IN (SELECT PSNID FROM B_PSN_PRT)
        ) AA
        WHERE 1=1
--[V2.04.00][2013.12.10] jdoe : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 Start
        AND PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)
--[V2.04.00][2013.12.10] jdoe : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 End
        ";
        /// <summary>
        /// Lists counted prints (ADDYN 'Y') per person and card design, with the summed count and
        /// latest PRTDATE; reset rows are left out. The derived table keeps PSNNO, DEPNAME, POSNAME
        /// and TTLNAME only so the filters appended by getEmployeeList can refer to them.
        /// </summary>
        private readonly string _getPublishInfo_History = @"
        SELECT CMPID, CMPNAME, PSNID, PSNNAME, DESIGNNAME, SUM(PRTPUBLISHSEQ) AS PRTPUBLISHSEQ, MAXCOUNT, MAX(PRTDATE) AS PRTDATE
        FROM 
        (
        SELECT  B.CMPID,
                C.CMPNAME,
                A.PSNID,
                B.PSNNAME,
                D.DEPNAME,
                E.POSNAME,
                F.TTLNAME,
                B.PSNNO,
                (SELECT DESIGNNAME FROM B_CARD_DESIGN_HEADER WHERE A.DESIGNID = DESIGNID) AS DESIGNNAME, 
                A.PRTPUBLISHSEQ,
                A.PRTDATE,
		        (SELECT MAXPRINT FROM B_PRT_MAXCOUNT WHERE B.CMPID = CMPID) AS MAXCOUNT

        FROM  B_PSN_PRT A LEFT OUTER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID
                          LEFT OUTER JOIN C_PSN_COMPANY C ON B.CMPID = C.CMPID
                          LEFT OUTER JOIN C_PSN_DEPARTMENT D ON B.DEPID = D.DEPID
                          LEFT OUTER JOIN C_PSN_POSITION E ON B.POSID = E.POSID
                          LEFT OUTER JOIN C_PSN_TITLE F ON B.TTLID = F.TTLID
        WHERE ADDYN = 'Y'
        ) A
        WHERE 1=1
--[V2.04.00][2013.12.10] jdoe : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 Start
        AND PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)
--[V2.04.00][2013.12.10] jdoe : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 End
        ";

        private OleDbParamList paramListSearch;

        //작업자 정보 리스트 불러오기
        public DataSet getEmployeeList(PublishEmployeeDM PulishEmployeeData)
        {
            DataSet dsGetList = new DataSet();
            DataTable dtGetList = new DataTable();        //print 
            DataTable dtGetList_his = new DataTable();    //print history
            StringBuilder bufferSearchList = new StringBuilder(_getPublishInfo);
            StringBuilder bufferSearchList_his = new StringBuilder(_getPublishInfo_History);

            #region 작업자 검색 쿼리
            if (PulishEmployeeData != null)
            { 
                if(PulishEmployeeData.Cmpid != 0)
                {
                    int CMPCODE = PulishEmployeeData.Cmpid;
                    if (!CMPCODE.Equals(string.Empty))
                    {
                        // The company filter is appended for a nonzero Cmpid; 0 leaves all
                        // companies in.
                        bufferSearchList.Append(" AND CMPID = '").Append(PulishEmployeeData.Cmpid).Append("' ");
                    }
                }
                if (PulishEmployeeData.Employeeid != null && !PulishEmployeeData.Employeeid.Equals(string.Empty))
                {
                    bufferSearchList.Append(" AND PSNNO LIKE '%").Append(PulishEmployeeData.Employeeid.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (PulishEmployeeData.Employeename != null && !PulishEmployeeData.Employeename.Equals(string.Empty) && PulishEmployeeData.Employeename != "")
                {
                    // ToIdList throws FormatException for a non-integer entry, and nothing here
                    // catches it.
                    bufferSearchList.AppendFormat(" AND PSNID IN ({0}) ", ToIdList(PulishEmployeeData.Employeename));
                }
                if (PulishEmployeeData.Department != null && !PulishEmployeeData.Department.Equals(string.Empty))
                {
                    bufferSearchList.Append(" AND DEPNAME LIKE '%").Append(PulishEmployeeData.Department.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (PulishEmployeeData.Postion != null && !PulishEmployeeData.Postion.Equals(string.Empty))
                {
                    bufferSearchList.Append(" AND POSNAME LIKE '%").Append(PulishEmployeeData.Postion.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (PulishEmployeeData.Title != null && !PulishEmployeeData.Title.Equals(string.Empty))
                {
                    bufferSearchList.Append(" AND TTLNAME LIKE '%").Append(PulishEmployeeData.Title.TrimEnd().Replace("'", "''")).Append("%' ");
                }

                //print History
                if (PulishEmployeeData.Cmpid != 0)
                {
                    if (!PulishEmployeeData.Cmpid.Equals(string.Empty))
                    {
                        bufferSearchList_his.Append(" AND CMPID = '").Append(PulishEmployeeData.Cmpid).Append("' ");
                    }
                }
                if (PulishEmployeeData.Employeeid != null && !PulishEmployeeData.Employeeid.Equals(string.Empty))
                {
                    bufferSearchList_his.Append(" AND PSNNO LIKE '%").Append(PulishEmployeeData.Employeeid.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (PulishEmployeeData.Employeename != null && !PulishEmployeeData.Employeename.Equals(string.Empty) && PulishEmployeeData.Employeename != "")
                {
                    bufferSearchList_his.AppendFormat(" AND PSNID IN ({0}) ", ToIdList(PulishEmployeeData.Employeename));
                }
                if (PulishEmployeeData.Department != null && !PulishEmployeeData.Department.Equals(string.Empty))
                {
                    bufferSearchList_his.Append(" AND DEPNAME LIKE '%").Append(PulishEmployeeData.Department.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (PulishEmployeeData.Postion != null && !PulishEmployeeData.Postion.Equals(string.Empty))
                {
                    bufferSearchList_his.Append(" AND POSNAME LIKE '%").Append(PulishEmployeeData.Postion.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (PulishEmployeeData.Title != null && !PulishEmployeeData.Title.Equals(string.Empty))
                {
                    bufferSearchList_his.Append(" AND TTLNAME LIKE '%").Append(PulishEmployeeData.Title.TrimEnd().Replace("'", "''")).Append("%' ");
                }
            }

            // A null criteria object adds no filter above; both queries are grouped alike.
            bufferSearchList.Append(" GROUP BY CMPID, CMPNAME, PSNNO, PSNID, PSNNAME, DEPNAME, POSNAME, TTLNAME, MAXCOUNT");
            bufferSearchList.Append(" ORDER BY CMPID, PSNID");
            // The history query gets no ORDER BY, so its row order is left to the database.
            bufferSearchList_his.Append(" GROUP BY CMPID, CMPNAME, PSNID, PSNNAME, DESIGNNAME, MAXCOUNT");
            #endregion
            // Each query runs on its own, outside any transaction.
            dtGetList = SysVariable.QueryHelper.FillDataTable(bufferSearchList.ToString());
            dtGetList_his = SysVariable.QueryHelper.FillDataTable(bufferSearchList_his.ToString());
            dsGetList.Tables.Add(dtGetList);
            dsGetList.Tables.Add(dtGetList_his);

            return dsGetList;
        }

        /// <summary>
        /// Turns a comma-separated id string into an integer list for an IN clause. Each part loses
        /// surrounding blanks and single quotes, empty parts are skipped, and the rest go through
        /// int.Parse, so only numbers are written out. Example: "'12', 7,," gives "12, 7". If every
        /// part is empty the result is an empty string, and "7,x" throws FormatException.
        /// </summary>
        private static string ToIdList(string ids)
        {
            StringBuilder list = new StringBuilder();
            foreach (string part in ids.Split(','))
            {
                string item = part.Trim().Trim('\'').Trim();
                if (item.Length == 0)
                {
                    continue;
                }
                if (list.Length > 0)
                {
                    list.Append(", ");
                }
                list.Append(int.Parse(item));
            }
            return list.ToString();
        }
        #region Sub rutine
        /// <summary>
        /// Sets a company's print limit and records the change. It returns Card_PrintCmpReset on
        /// success or Err_Action_Failed on any exception. The insert or update and the history
        /// write share one transaction, so a failed history insert also undoes the limit change.
        /// </summary>
        public ActionResult Update(int CompanyID, int Count)
        {
            OleDbConnection cnn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            DataTable dsGetCompany = null;

            try
            {
                cnn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cnn.Open();

                tran = cnn.BeginTransaction();

                #region 
                // GetCompanyID runs outside tran. Its CMPID is NULL when the company has no
                // history, and DBNull's ToString gives an empty string, which selects the insert
                // branch. So the choice rests on the history table, not on B_PRT_MAXCOUNT.
                dsGetCompany = GetCompanyID(CompanyID);
                if (dsGetCompany.Rows[0]["CMPID"].ToString() != "")
                {
                    ///회사 개수 업데이트
                    SetUpdate(tran, CompanyID, Count);
                    //History 등록
                    int newseq = Convert.ToInt32(dsGetCompany.Rows[0]["NEWSEQ"]);
                    // The next sequence is the highest so far plus one: NEWSEQ 3 gives 4.
                    newseq += 1;

                    SetHistory(tran, CompanyID, Count, newseq);
                }

                else
                {
                    SetInsert(tran, CompanyID, Count);
                    // A company's first history row gets SEQ 1.
                    SetHistory(tran, CompanyID, Count, 1);
                }

                tran.Commit();
                #endregion
            }
            catch
            {
                // After Commit the transaction's Connection is null, so this rolls back only a
                // transaction that was not committed.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", "");

                // The finally block still disposes the transaction and closes the connection
                // before this return.
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (cnn != null)
                {
                    cnn.Close();
                }
            }

            // The success message carries the new limit as @@Value2.
            result = new ActionResult("Card_PrintCmpReset", "");
            result.Message.AddMessagePiece("@@Value2", Count.ToString());

            return result;
        }

        #region PRINT 개수 업데이트
        /// <summary>
        /// The statement runs on the connection of the tran argument, inside that transaction.
        /// </summary>
        private void SetUpdate(OleDbTransaction tran, int CompanyID, int Count)
        {
            // Added in the order of the ? marks in _setUpdate: MAXPRINT, UPDATEID, CMPID.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_count", OleDbType.Integer)).Value = Count;
            paramList.Add(new OleDbParameter("p_updateid", OleDbType.VarWChar)).Value = SysEnv.Application.UserId;
            paramList.Add(new OleDbParameter("p_Company", OleDbType.Integer)).Value = CompanyID;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _setUpdate, paramList);
        }
        #endregion

        #region History 등록
        /// <summary>
        /// As in SetUpdate, the statement runs inside tran. The parameter order must match the positional ?
        /// marks in _setHistory.
        /// </summary>
        private void SetHistory(OleDbTransaction tran, int CompanyID, int Count, int newseq)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_Company", OleDbType.Integer)).Value = CompanyID;
            paramList.Add(new OleDbParameter("p_seq", OleDbType.Integer)).Value = newseq;
            paramList.Add(new OleDbParameter("p_count", OleDbType.Integer)).Value = Count;
            paramList.Add(new OleDbParameter("p_updateid", OleDbType.VarWChar)).Value = SysEnv.Application.UserId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _setHistory, paramList);
        }
        #endregion

        #region 회사별 최대 카운트 INSERT
        /// <summary>
        /// Runs inside tran; parameters follow _setInsert's ? order, which is CMPID, MAXPRINT,
        /// UPDATEID.
        /// </summary>
        private void SetInsert(OleDbTransaction tran, int CompanyID, int Count)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_Company", OleDbType.Integer)).Value = CompanyID;
            paramList.Add(new OleDbParameter("p_count", OleDbType.Integer)).Value = Count;
            paramList.Add(new OleDbParameter("p_updateid", OleDbType.VarWChar)).Value = SysEnv.Application.UserId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _setInsert, paramList);
        }
        #endregion

        #region 인원개별 발행 초기화
        /// <summary>
        /// Resets one person's counted prints through SetEmpUpdate. It returns Info_Doing_Succeed
        /// on success or Err_Action_Failed on any exception. Afterwards getEmployeeList still lists
        /// the person, with a count of 0 and the new reset time.
        /// </summary>
        public ActionResult EmployeeReset(int EMPID)
        {
            OleDbConnection cnn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                cnn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cnn.Open();

                tran = cnn.BeginTransaction();

                SetEmpUpdate(tran, EMPID);
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");

                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (cnn != null)
                {
                    cnn.Close();
                }
            }

            result = new ActionResult("Info_Doing_Succeed", "");
            return result;
        }
        #endregion

        /// <summary>
        /// RESETDATE comes from this process's local clock (DateTime.Now), unlike the getdate()
        /// used in the other statements. Parameters follow _setEmpUpdate's ? order: RESETDATE, then
        /// PSNID.
        /// </summary>
        private void SetEmpUpdate(OleDbTransaction tran, int psnid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_updatedt", OleDbType.Date)).Value = System.DateTime.Now;
            paramList.Add(new OleDbParameter("p_psnid", OleDbType.Integer)).Value = psnid;

            SysVariable.QueryHelper.ExecuteNonQuery(_setEmpUpdate, paramList);
        }

        #region 회사내 history 체크
        /// <summary>
        /// Returns the one-row NEWSEQ/CMPID table from _getCompanyID for the given company; Update
        /// relies on that row always being present.
        /// </summary>
        public DataTable GetCompanyID(int CompanyID)
        {
            DataTable rst = null;

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_CompanyID", OleDbType.Integer)).Value = CompanyID;

            rst = SysVariable.QueryHelper.FillDataTable(_getCompanyID, paramList);
            return rst;
        }
        #endregion

        /// <summary>
        /// Reads MAXPRINT for a company as an int; cmpid 0 adds no CMPID filter.
        /// </summary>
        public int GetCMPcount(int cmpid)
        {
            StringBuilder bufferSearhCMPcount = new StringBuilder(_getCMPcount);

            if (_getCMPcount != null && cmpid != 0)
            {
                bufferSearhCMPcount.Append(" AND CMPID = '").Append(cmpid).Append("' ");
            }

            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(bufferSearhCMPcount.ToString(), paramListSearch));
        }

        #endregion
    }
}
