/*
 * Finds people whose scheduled retirement time has passed and who are not yet fully processed, and
 * records each processing step for them. SearchRetireCardId returns a header table of those people
 * and a detail table of their cards, linked by PSNID. SaveRetireInfo writes the retire row and
 * marks the schedule, UpdatePscUse turns a person's cards off, and UpdateIsDelete sets the delete
 * flag. A person drops out of both queries once the schedule's ISRETIRE is 0 or 2 and the retire
 * row's ISDELETE is 'S'. Each write opens its own connection and transaction.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Tool.DelRetCardId
{
    /// <summary>
    /// 퇴사 카드번호 삭제 DAL
    /// </summary>
    public class DeleteRetireCardIdDAL
    {
        /// <summary>
        /// {0} receives the current time as yyyy-MM-dd HH:mm:ss text, and style 120 turns RETDATE
        /// into the same layout, so comparing the texts orders them by time. Because R.RETTYPE != 1
        /// is tested in WHERE, only people with an A_OM_RETIRE row whose RETTYPE is not null and
        /// not 1 come back. ISUPDATEDB is true only for ISRETIRE 2 with RETTYPE 2, which is what
        /// SaveRetireInfo writes. The text ends inside WHERE so the company filter can be appended
        /// with AND.
        /// </summary>
        private const string _selRetireHeader = @"
             SELECT A.PSNID, A.CMPID, B.CMPNAME, C.DEPNAME, A.PSNNO, A.PSNNAME, D.POSNAME,
	                R.RETID, R.RETTYPE, CONVERT(CHAR(10), S.RETDATE, 120) RETDATE,
	                ISNULL(S.ISRETIRE,0) ISRETIRE, ISNULL(R.ISDELETE,0) ISDELETE,
                    CASE WHEN ISRETIRE = 2 AND RETTYPE = 2 THEN CONVERT(BIT,1) ELSE CONVERT(BIT,0) END AS ISUPDATEDB, 
	                CASE WHEN ISDELETE = 'S' THEN CONVERT(BIT,1) ELSE CONVERT(BIT,0) END AS ISDELDEVICE
              FROM  A_OM_RETIRE_SCHEDULE S
              INNER JOIN  C_PSN_CARDHOLDER A
                ON S.PSNID = A.PSNID
              LEFT OUTER JOIN A_OM_RETIRE R
                ON A.PSNID = R.PSNID
              LEFT OUTER JOIN C_PSN_COMPANY B
                ON A.CMPID = B.CMPID
              LEFT OUTER JOIN C_PSN_DEPARTMENT C
                ON A.DEPID = C.DEPID
              LEFT OUTER JOIN C_PSN_POSITION D
                ON A.POSID = D.POSID
             WHERE 1 = 1
               AND (ISNULL(S.ISRETIRE,0) NOT IN (0, 2) OR ISNULL(R.ISDELETE,'') != 'S')
               AND CONVERT(CHAR(20), RETDATE, 120) <= '{0}'
               AND R.RETTYPE != 1
        ";

        /// <summary>
        /// Uses the same joins to S, A and R and the same filter as the header query, so the people
        /// match. A person with no card still gives one row here, with null card columns from the
        /// left join.
        /// </summary>
        private const string _selRetireDetail = @"
            SELECT A.PSNID, B.PSCID, B.PSCCARDNO, B.ACCESSGROUPID, ACG.ACGNAME
              FROM A_OM_RETIRE_SCHEDULE S
              INNER JOIN C_PSN_CARDHOLDER A
                ON S.PSNID = A.PSNID
              LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD B
                ON A.PSNID = B.PSNID
              LEFT OUTER JOIN SA_ACC_ACCESSGROUP ACG 
                ON B.ACCESSGROUPID = ACG.ACGID
              LEFT OUTER JOIN A_OM_RETIRE R
                ON A.PSNID = R.PSNID
             WHERE (ISNULL(S.ISRETIRE,0) NOT IN (0, 2) OR ISNULL(R.ISDELETE,'') != 'S')
               AND CONVERT(CHAR(20), RETDATE, 120) <= '{0}'
               AND R.RETTYPE != 1
        ";

        /// <summary>
        /// The flag value binds first and the PSNID second, matching the order UpdateIsDelete adds
        /// them. Only the RETTYPE 2 row, the kind _insRetire creates, is changed.
        /// </summary>
        private const string _upIsDelete = @"
           UPDATE A_OM_RETIRE
              SET ISDELETE = ?
            WHERE PSNID = ?
              AND RETTYPE = 2
        ";

        /// <summary>
        /// Every card of the person with this card number is marked unused.
        /// </summary>
        private const string _upPscUse = @"
            UPDATE AC_PSN_CARDHOLDER_CARD
               SET PSCUSE = 0
             WHERE PSCID IN (SELECT PSCID FROM C_PSN_CARDHOLDER_CARD 
				             WHERE PSNID = ?
				               AND PSCCARDNO = ?)
        ";

        /// <summary>
        /// Copies company and retire date from the schedule for the given PSNID into a new retire
        /// row with RETTYPE fixed at 2; one row is inserted per matching schedule row.
        /// </summary>
        private const string _insRetire = @"
            INSERT INTO A_OM_RETIRE(CMPID, PSNID, RETTYPE, RETDATESTART)
		            (SELECT CMPID, PSNID, 2, RETDATE
		             FROM   A_OM_RETIRE_SCHEDULE
		             WHERE  PSNID = ?)
        ";

        /// <summary>
        /// Together with the RETTYPE 2 row from _insRetire, this value makes ISUPDATEDB true for
        /// the person on the next search.
        /// </summary>
        private const string _upRetire = @"
            UPDATE A_OM_RETIRE_SCHEDULE
               SET ISRETIRE = 2
             WHERE PSNID = ?
        ";

        /// <summary>
        /// The date binds first and the PSNID second, the order of param3 in SaveRetireInfo.
        /// </summary>
        private const string _upAcPsnCardHolder = @"
            UPDATE AC_PSN_CARDHOLDER
               SET PSNRETIREDATE = ?
             WHERE PSNID = ?
        ";
        
        /// <summary>
        /// 퇴사 일자가 지난 카드번호를 조회
        /// </summary>
        /// <returns>퇴사 카드번호 내역</returns>
        public DataSet SearchRetireCardId()
        {
            DataSet result = new DataSet();
            DataTable table1 = new DataTable();
            DataTable table2 = new DataTable();

            StringBuilder sbHeader = new StringBuilder();
            StringBuilder sbDetail = new StringBuilder();
            // Taken once and used in both queries, so header and detail are cut off at the same
            // instant.
            string now = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
            sbHeader.AppendFormat(_selRetireHeader, now);
            sbDetail.AppendFormat(_selRetireDetail, now);

            // A CompanyId of 0 leaves every company in the results; any other value, e.g. 3,
            // appends " AND A.CMPID = 3 " to both queries after the RETTYPE condition.
            if (SysEnv.Application.CompanyId != 0)
            {
                sbHeader.AppendFormat(" AND A.CMPID = {0} ", SysEnv.Application.CompanyId);
                sbDetail.AppendFormat(" AND A.CMPID = {0} ", SysEnv.Application.CompanyId);
            }

            table1 = SysVariable.QueryHelper.FillDataTable(sbHeader.ToString());
            table2 = SysVariable.QueryHelper.FillDataTable(sbDetail.ToString());

            result.Tables.Add(table1);
            result.Tables.Add(table2);
            // The relation makes PSNID unique in the header table and requires every detail PSNID
            // to appear there; a repeated header PSNID or a detail row without a header throws at
            // this call.
            result.Relations.Add("dsRetireCardId", result.Tables[0].Columns["PSNID"], result.Tables[1].Columns["PSNID"]);

            return result;
        }

        /// <summary>
        /// 인사카드 정보 삭제 플래그를 변경한다.
        /// </summary>
        /// <param name="psnID">인사번호</param>
        /// <param name="isDelete">삭제 여부</param>
        public void UpdateIsDelete(int psnID, string isDelete)
        {
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            OleDbParamList oleDbParams = new OleDbParamList();

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                // Added in the order of the ? markers in _upIsDelete, because OleDb binds by
                // position and ignores the parameter names.
                oleDbParams.Add(new OleDbParameter("p_isDelete", OleDbType.VarWChar)).Value = isDelete;
                oleDbParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnID;

                SysVariable.QueryHelper.ExecuteNonQuery(trans, _upIsDelete, oleDbParams);

                trans.Commit();
            }
            catch (Exception err)
            {
                // The error ends here after rollback and is not rethrown, so the method returns
                // normally whether or not the row changed.
                if (trans != null && trans.Connection != null)
                    trans.Rollback();
            }
            finally
            {
                if (trans != null) trans.Dispose();
                if (conn != null) conn.Dispose();
            }
        }

        /// <summary>
        /// 카드번호 사용여부를 변경한다.
        /// </summary>
        /// <param name="psnID">인사번호</param>
        /// <param name="cardNo">카드번호</param>
        public void UpdatePscUse(int psnID, string cardNo)
        {
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            OleDbParamList oleDbParams = new OleDbParamList();

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                // psnID first and card number second, the order of the two markers in the subquery
                // of _upPscUse.
                oleDbParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnID;
                oleDbParams.Add(new OleDbParameter("p_cardNo", OleDbType.VarWChar)).Value = cardNo;

                SysVariable.QueryHelper.ExecuteNonQuery(trans, _upPscUse, oleDbParams);

                trans.Commit();
            }
            catch (Exception err)
            {
                // As in UpdateIsDelete, the error stops here after rollback and the method returns
                // normally.
                if (trans != null && trans.Connection != null)
                    trans.Rollback();
            }
            finally
            {
                if (trans != null) trans.Dispose();
                if (conn != null) conn.Dispose();
            }
        }

        /// <summary>
        /// 퇴사정보 저장
        /// </summary>
        /// <param name="psnID">인사번호</param>
        /// <param name="retireDate">퇴직일자</param>
        public void SaveRetireInfo(int psnID, string retireDate)
        {
            OleDbConnection conn = null;
            OleDbTransaction trans = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                // Each statement gets its own list that holds exactly its markers in order: PSNID
                // alone for the insert and the schedule update, then date and PSNID for the card
                // holder update.
                OleDbParamList param1 = new OleDbParamList();
                param1.Add(new OleDbParameter("p_psnID", OleDbType.Integer)).Value = psnID;
                
                OleDbParamList param2 = new OleDbParamList();
                param2.Add(new OleDbParameter("p_psnID", OleDbType.Integer)).Value = psnID;

                OleDbParamList param3 = new OleDbParamList();
                param3.Add(new OleDbParameter("p_retireDate", OleDbType.VarWChar)).Value = retireDate;
                param3.Add(new OleDbParameter("p_psnID", OleDbType.Integer)).Value = psnID;

                // All three statements share one transaction, so either the retire row, the
                // schedule mark and the card holder date are all stored or none of them are.
                SysVariable.QueryHelper.ExecuteNonQuery(trans, _insRetire, param1);
                SysVariable.QueryHelper.ExecuteNonQuery(trans, _upRetire, param2);
                SysVariable.QueryHelper.ExecuteNonQuery(trans, _upAcPsnCardHolder, param3);

                trans.Commit();
            }
            catch (Exception err)
            {
                if (trans != null && trans.Connection != null)
                    trans.Rollback();
                // Unlike the other two writes, this method passes the error to the caller after
                // rollback.
                throw;
            }
            finally
            {
                if (trans != null) trans.Dispose();
                if (conn != null) conn.Dispose();
            }
        }
    }
}
