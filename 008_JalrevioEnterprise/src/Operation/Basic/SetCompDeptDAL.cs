/*
 * Reads and writes the company–department mapping in C_PSN_COMPANY_DEPT, and the company and
 * department lists it draws on, through the shared SysVariable.QueryHelper. Reads come back either
 * as ComDepDM lists built row by row from a data reader or as DataTables filled by the helper.
 * Save inserts one mapping row after giving it the next sequence number. Update deletes every
 * mapping row of a company. Neither method passes a transaction, so each statement runs on its
 * own.
 */
#region Using

using System;
using System.Collections.Generic;
using Jalrevio;
using QueryHelper = Jalrevio.Data.QueryHelper;
using System.Data;
using System.Data.OleDb;
using System.Text;

#endregion

namespace Jalrevio.Enterprise.Operation.Basic
{
    public class SetCompDeptDAL
    {
        private const string _selComDeptList = @"
SELECT DEPID, DEPSEQ, DEPNAME
FROM C_PSN_DEPARTMENT
ORDER BY DEPSEQ
";

        private const string _selCompany = @"
SELECT CMPID, CMPNAME 
FROM C_PSN_COMPANY
";

        private const string _insComDep = @"
INSERT INTO C_PSN_COMPANY_DEPT 
(CMPID, DEPID, PARENTDEPID, CODDEPTH, CODSEQ)
VALUES 
(?, ?, ?, ?, ?)
";

        private const string _delComDep = @"
DELETE FROM C_PSN_COMPANY_DEPT
WHERE CMPID = ?
";

        /// <summary>
        /// ISNULL gives root departments a parent of -1. Rows are ordered by depth and then by
        /// sequence, so all shallower rows come before deeper ones.
        /// </summary>
        private const string _selComDeptTree = @"
SELECT a.CMPID, a.DEPID,ISNULL(a.ParentDEPID,-1), a.CODDepth, a.CODSeq, b.CMPName, c.DEPName 
FROM C_PSN_Company_Dept a, C_PSN_Company b, C_PSN_Department c 
WHERE (b.CMPID = a.CMPID) AND (a.DEPID = c.DEPID) AND a.CMPID = ?
ORDER BY a.CODDepth, a.CODSeq
";

        /// <summary>
        /// Returns the same rows as the tree query, but names the parent column ParentDEPID and
        /// adds an empty Frag column, so the filled DataTable has those column names.
        /// </summary>
        private const string _selComDeptTreeDT = @"
SELECT a.CMPID, a.DEPID, ISNULL(a.ParentDEPID,-1) ParentDEPID, a.CODDepth, a.CODSeq, b.CMPName, c.DEPName, '' Frag 
FROM C_PSN_Company_Dept a, C_PSN_Company b, C_PSN_Department c 
WHERE (b.CMPID = a.CMPID) AND (a.DEPID = c.DEPID) AND a.CMPID = ?
ORDER BY a.CODDepth, a.CODSeq
";

        /// <summary>
        /// The next sequence is one more than the largest CODSEQ across all companies, or 1 when
        /// the table is empty; for example, with a maximum of 7 the new row gets 8.
        /// </summary>
        private const string _getCompDeptseq = "SELECT ISNULL(MAX(CODSEQ) + 1, 1) FROM C_PSN_COMPANY_DEPT";

        /// <summary>
        /// 전FN_ETAILAL SAVEPM.
        /// </summary>
        /// <param name="comDepData">전FN_ETAILDM</param>
        public void Save(ComDepDM comDepData)
        {
            // Insert
            Insert(comDepData);
        }

        private void Insert(ComDepDM comDepData)
        {
            using (IDataReader dr = SysVariable.QueryHelper.ExecuteReader(_getCompDeptseq))
            {
                if (dr.Read())
                {
                    // The value read here replaces whatever CodSeq the caller set, and the same
                    // object then carries it into the insert parameters.
                    comDepData.CodSeq = (int)dr[0];
                }
            }

            // The parameters bind by position to the five ? markers, so their order must follow
            // the column list in _insComDep.
            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            paramList.Add(new OleDbParameter("P_CmpId", OleDbType.Integer)).Value = comDepData.CmpId;
            paramList.Add(new OleDbParameter("P_DepId", OleDbType.Integer)).Value = comDepData.DepId;
            paramList.Add(new OleDbParameter("P_ParentDepId", OleDbType.Integer)).Value = comDepData.ParentDepId;
            paramList.Add(new OleDbParameter("P_CodDepth", OleDbType.Integer)).Value = comDepData.CodDepth;
            paramList.Add(new OleDbParameter("P_CodSeq", OleDbType.Integer)).Value = comDepData.CodSeq;

            SysVariable.QueryHelper.ExecuteNonQuery(_insComDep, paramList);
        }

        /// <summary>
        /// 전FN_ETAIL을 수정한다.
        /// </summary>
        /// <param name="cmpId">회사ID</param>
        public void Update(int cmpId)
        {
            // Runs only the delete for cmpId: every mapping row of that company is removed, and no
            // row is changed in place.
            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            paramList.Add(new OleDbParameter("P_CmpId", OleDbType.Integer)).Value = cmpId;

            SysVariable.QueryHelper.ExecuteNonQuery(_delComDep, paramList);
        }

        /// <summary>
        /// 전FN_ETAIL을 조회한다.
        /// </summary>
        /// <returns>전FN_ETAILDM List</returns>
        public List<ComDepDM> GetAllComDeptTreeList(int cmpId)
        {
            IDataReader dr = null;
            try
            {
                List<ComDepDM> listComDep = new List<ComDepDM>();

                QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
                paramList.Add(new OleDbParameter("P_CmpId", OleDbType.Integer)).Value = cmpId;

                dr = SysVariable.QueryHelper.ExecuteReader(_selComDeptTree, paramList);

                while (dr.Read())
                {
                    // Columns are read by position in SELECT order. Convert.ToByte throws for a
                    // depth outside 0–255, and the finally block still disposes the reader.
                    listComDep.Add(new ComDepDM(Convert.ToInt32(dr[0]), Convert.ToInt32(dr[1]), Convert.ToInt32(dr[2]),
                        Convert.ToByte(dr[3]), Convert.ToInt32(dr[4]), Convert.ToString(dr[5]), Convert.ToString(dr[6])));

                }

                return listComDep;
            }
            finally
            {
                if (dr != null) dr.Dispose();
            }
        }


        public DataTable GetComDeptTreeDT(int cmpid)
        {
            DataTable dtComDept = new DataTable();

            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            paramList.Add(new OleDbParameter("P_CmpId", OleDbType.Integer)).Value = cmpid;

            // FillDataTable returns a new table, which replaces the empty one created above.
            dtComDept = SysVariable.QueryHelper.FillDataTable(_selComDeptTreeDT, paramList);

            return dtComDept;
        }

        public DataTable GetCompanyTree()
        {
            DataTable dtComDept = new DataTable();
            dtComDept = SysVariable.QueryHelper.FillDataTable(_selCompany);
            return dtComDept;
        }

        public DataTable GetCompanyTitle(int cmpid)
        {
            StringBuilder sqlQuery = new StringBuilder(_selCompany);
            // _selCompany ends with a line break, so WHERE starts on a new line. Because cmpid is
            // an int, the formatted text holds only digits and an optional minus sign.
            sqlQuery.AppendFormat("WHERE CMPID = {0}", cmpid);

            DataTable dtComDept = SysVariable.QueryHelper.FillDataTable(sqlQuery.ToString());
            return dtComDept;
        }
        /// <summary>
        /// 전FN_ETAIL을 조회한다.
        /// </summary>
        /// <returns>전FN_ETAILDM List</returns>
        public List<ComDepDM> GetAllDeptList()
        {
            List<ComDepDM> listComDep = new List<ComDepDM>();

            using (IDataReader dr = SysVariable.QueryHelper.ExecuteReader(_selComDeptList))
            {
                while (dr.Read())
                {
                    listComDep.Add(new ComDepDM(Convert.ToInt32(dr[0]), Convert.ToInt32(dr[1]), Convert.ToString(dr[2])));
                }
            }

            return listComDep;
        }

        public List<ComDepDM> GetCbxCompany()
        {
            List<ComDepDM> listComDep = new List<ComDepDM>();

            using (IDataReader dr = SysVariable.QueryHelper.ExecuteReader(_selCompany))
            {
                while (dr.Read())
                {
                    // Every company row is returned here, CMPID 0 included, unlike GetCompany.
                    listComDep.Add(new ComDepDM(Convert.ToInt32(dr[0]), Convert.ToString(dr[1])));
                }
            }

            return listComDep;
        }

        public DataTable GetCompany()
        {
            DataTable dtCompany = new DataTable();
            try
            {
                StringBuilder strQuery = new StringBuilder(_selCompany);

                // A nonzero application company limits the result to that one company; otherwise
                // every company except CMPID 0 is returned.
                if (SysEnv.Application.CompanyId != 0)
                {
                    strQuery.AppendFormat(" WHERE CMPID = {0} ", SysEnv.Application.CompanyId);
                }
                else
                {
                    strQuery.Append("WHERE CMPID NOT IN(0)");
                }

                dtCompany = SysVariable.QueryHelper.FillDataTable(strQuery.ToString());

                return dtCompany;
            }
            catch
            {
                // Any failure while building or running the query comes out as a StarException
                // keyed INFO_ACTION_FAILED, and the original exception is not passed on.
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }
    }
}
