/*
 * Reads and writes the link between companies and titles in C_PSN_COMPANY_TITLE, and loads the
 * title and company lists used alongside it. Every query goes through SysVariable.QueryHelper.
 * Save adds one link row per call and gives it a new sequence number, and Update deletes every
 * link row of one company, so a company's set can be replaced by calling Update and then Save once
 * per title. The read methods turn reader rows into ComTitDM objects or return DataTables as
 * filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// 회사직책(SYSTEM_MANAGER_SETCOMPTITLE) DataBase Access Layer
    /// </summary>
    public class SetCompTitleDAL
    {
        #region Private

        /// <summary>
        /// 직책리스트
        /// </summary>
        private const string _selComTitlList = @"
SELECT TTLID, TTLNAME
FROM C_PSN_TITLE
ORDER BY TTLSEQ
";

        /// <summary>
        /// 회사별 직책 트리리스트
        /// </summary>
        private const string _selComTitlTree = @"
SELECT A.CMPID, A.TTLID, A.COTSEQ, B.CMPNAME, C.TTLNAME 
FROM C_PSN_COMPANY_TITLE A, C_PSN_COMPANY B, C_PSN_TITLE C 
WHERE (B.CMPID = A.CMPID) AND (A.TTLID = C.TTLID) AND A.CMPID = ?
ORDER BY A.COTSEQ
";

        /// <summary>
        /// 회사별 직책 입력
        /// </summary>
        private const string _insComTIT = @"
INSERT INTO C_PSN_COMPANY_TITLE 
(CMPID, TTLID, COTSEQ)
VALUES 
(?, ?, ?)
";

        /// <summary>
        /// 회사별 직책 일괄 삭제
        /// </summary>
        private const string _delComTit = @"
DELETE FROM C_PSN_COMPANY_TITLE
WHERE CMPID = ?
";

        /// <summary>
        /// 회사정보
        /// </summary>
        private const string _selCompany = @"
SELECT CMPID, CMPNAME 
FROM C_PSN_COMPANY
WHERE CMPID NOT IN(0)
ORDER BY CMPID
";
        /// <summary>
        /// Has no WHERE clause, so callers append one. The text ends with a line break, so an
        /// appended "WHERE" needs no leading space.
        /// </summary>
        private const string _selCompany2 = @"
SELECT CMPID, CMPNAME 
FROM C_PSN_COMPANY
";

        /// <summary>
        /// The sequence is taken over the whole table, not per company. An empty table gives 1
        /// through ISNULL, and a current maximum of 7 gives 8.
        /// </summary>
        private const string _getCompTitlseq = "SELECT ISNULL(MAX(COTSEQ) + 1, 1) FROM C_PSN_COMPANY_TITLE";

        #endregion

        #region Public

        #region TimeCode

        #region Combo

        /// <summary>
        /// ComTitDM 를 저장
        /// </summary>
        /// <param name="comTitData">회사별 직책 데이터</param>
        public void Save(ComTitDM comTitData)
        {
            // Each call inserts a new row and never updates an existing one, so saving the same
            // company and title twice stores two rows.
            Insert(comTitData);
        }

        /// <summary>
        /// 회사별 직책 입력
        /// </summary>
        /// <param name="comTitData">회사별 직책 데이터</param>
        private void Insert(ComTitDM comTitData)
        {
            // An aggregate query with no GROUP BY always returns one row, so the value read here
            // replaces any CotSeq the caller set.
            OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_getCompTitlseq);

            if (dr.Read())
            {
                comTitData.CotSeq = Convert.ToInt32(dr[0]);
            }
            dr.Close();

            // OLE DB binds "?" placeholders by position, not by name, so these three parameters
            // must stay in the column order of _insComTIT.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("P_CmpId", OleDbType.Integer)).Value = comTitData.CmpId;
            paramList.Add(new OleDbParameter("P_TitId", OleDbType.Integer)).Value = comTitData.TitId;
            paramList.Add(new OleDbParameter("P_CotSeq", OleDbType.Integer)).Value = comTitData.CotSeq;

            SysVariable.QueryHelper.ExecuteNonQuery(_insComTIT, paramList);
        }

        /// <summary>
        /// 회사 직책 삭제 (회사ID 만으로 일괄 삭제)
        /// </summary>
        /// <param name="cmpId">회사 ID</param>
        public void Update(int cmpId)
        {
            // Despite the method name, this only deletes every title row of the company and
            // inserts nothing.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("P_CmpId", OleDbType.Integer)).Value = cmpId;

            SysVariable.QueryHelper.ExecuteNonQuery(_delComTit, paramList);
        }

        /// <summary>
        /// 모든 회사별 직책 리스트
        /// </summary>
        /// <param name="cmpId">회사 ID</param>
        /// <returns>회사별 직책 리스트</returns>
        public List<ComTitDM> GetAllComTitlTreeList(int cmpId)
        {
            List<ComTitDM> commonCodeList = new List<ComTitDM>();

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("P_CmpId", OleDbType.Integer)).Value = cmpId;

            // The inner join drops link rows whose company or title no longer exists, and rows
            // come back in COTSEQ order.
            OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_selComTitlTree, paramList);

            while (dr.Read())
            {
                // Reader indexes 0 to 4 follow the SELECT order CMPID, TTLID, COTSEQ, CMPNAME,
                // TTLNAME. A NULL id makes Convert.ToInt32 throw, while a NULL name becomes an
                // empty string.
                commonCodeList.Add(new ComTitDM(Convert.ToInt32(dr[0]), Convert.ToInt32(dr[1]),
                    Convert.ToInt32(dr[2]), Convert.ToString(dr[3]),
                    Convert.ToString(dr[4])));
            }
            dr.Close();

            return commonCodeList;
        }

        /// <summary>
        /// 모든 직책 리스트
        /// </summary>
        /// <returns>직책 리스트</returns>
        public List<ComTitDM> GetAllTitlList()
        {
            List<ComTitDM> commonCodeList = new List<ComTitDM>();

            OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_selComTitlList);

            while (dr.Read())
            {
                // The two-argument constructor leaves CmpId and CotSeq at 0 and CmpName empty, so
                // these objects carry only the title id and name, in TTLSEQ order.
                commonCodeList.Add(new ComTitDM(Convert.ToInt32(dr[0]), Convert.ToString(dr[1])));
            }
            dr.Close();
            return commonCodeList;
        }
        #endregion

        #region ComboList

        /// <summary>
        /// 회사 리스트
        /// </summary>
        /// <returns>회사 리스트</returns>
        public DataTable GetCompanyTree()
        {
            DataTable dataTable = new DataTable();

            // The empty table created above is replaced by the filled one. The list leaves out the
            // company with id 0.
            dataTable = SysVariable.QueryHelper.FillDataTable(_selCompany);
            return dataTable;
        }


        /// <summary>
        /// 회사 정보
        /// </summary>
        /// <returns>회사 정보</returns>
        public DataTable GetCompanyTitle(int cmpid)
        {
            StringBuilder query = new StringBuilder(_selCompany2);
            // For cmpid 3 the text ends "...FROM C_PSN_COMPANY" followed by a line break and
            // "WHERE CMPID = 3".
            query.AppendFormat("WHERE CMPID = {0}", cmpid);
            return SysVariable.QueryHelper.FillDataTable(query.ToString());
        }


        /// <summary>
        /// 회사 리스트
        /// </summary>
        /// <returns>회사 리스트</returns>
        public DataTable GetCompany()
        {
            DataTable myDataTable = new DataTable();
            try
            {
                StringBuilder query = new StringBuilder(_selCompany2);
                // A nonzero application company limits the list to that one company, so CompanyId
                // 3 yields " WHERE CMPID = 3 ". Zero lists every company except id 0.
                if (SysEnv.Application.CompanyId != 0)
                {
                    query.AppendFormat(" WHERE CMPID = {0} ",SysEnv.Application.CompanyId);
                }
                else
                {
                    query.Append("WHERE CMPID NOT IN(0)");
                }

                myDataTable = SysVariable.QueryHelper
                    .FillDataTable(query.ToString());
            }
            catch
            {
                // Any failure is replaced by this exception with a message key, and the original
                // exception is not passed to it.
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
            return myDataTable;
        }
        #endregion

        #endregion

        #endregion
    }
}
