/*
 * Maintains the links between companies and positions in C_PSN_COMPANY_POSITION and supplies
 * company and position lists for the screens that edit them; ComPosDM is the row object passed in
 * both directions. Update deletes every link of one company and Save inserts a single link. A
 * caller rewriting a company's positions can therefore call Update and then Save for each link;
 * these calls share no transaction. The company lookups build their WHERE text by appending to
 * _selCompany2.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Operation.Basic
{
    public class SetCompPosDAL
    {

        private const string _selComPostList = @"
SELECT POSID, POSNAME
FROM C_PSN_POSITION
ORDER BY POSSEQ
";

        /// <summary>
        /// Inner joins drop any link whose company or position row is missing. The column order
        /// matches the five-argument ComPosDM constructor.
        /// </summary>
        private const string _selComPostTree = @"
SELECT A.CMPID, A.POSID, A.COPSEQ, B.CMPNAME, C.POSNAME 
FROM C_PSN_COMPANY_POSITION A, C_PSN_COMPANY B, C_PSN_POSITION C 
WHERE (B.CMPID = A.CMPID) AND (A.POSID = C.POSID) AND A.CMPID = ?
ORDER BY A.COPSEQ
";

        private const string _insComPos = @"
INSERT INTO C_PSN_COMPANY_POSITION 
(CMPID, POSID, COPSEQ)
VALUES 
(?, ?, ?)
";

        private const string _delComPos = @"
DELETE FROM C_PSN_COMPANY_POSITION
WHERE CMPID = ?
";

        private const string _selCompany = @"
SELECT CMPID, CMPNAME 
FROM C_PSN_COMPANY
WHERE CMPID NOT IN(0)
ORDER BY CMPID
";

        private const string _selCompany2 = @"
SELECT CMPID, CMPNAME 
FROM C_PSN_COMPANY
";

        /// <summary>
        /// COPSEQ is numbered across the whole table, not per company: one past the highest value,
        /// or 1 when the table is empty. For example, a highest value of 12 gives 13 even for a
        /// company that has no links.
        /// </summary>
        private const string _getCompPostseq = @"SELECT ISNULL(MAX(COPSEQ) + 1, 1) FROM C_PSN_COMPANY_POSITION";

        public void Save(ComPosDM comPosData)
        {
            Insert(comPosData);
        }
        /// <summary>
        /// DB에 INSERT
        /// </summary>
        /// <param name="comPosData"></param>
        private void Insert(ComPosDM comPosData)
        {
            // Overwrites CopSeq on the passed object, so any CopSeq the caller set is replaced
            // whenever a row comes back.
            using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_getCompPostseq))
            if (dr.Read())
                comPosData.CopSeq = Convert.ToInt32(dr[0]);

            OleDbParamList oleDbParameterList = new OleDbParamList();

            // The order CmpId, PosId, CopSeq follows the column list of _insComPos.
            oleDbParameterList.Add(new OleDbParameter("P_CmpId", OleDbType.Integer)).Value = comPosData.CmpId;
            oleDbParameterList.Add(new OleDbParameter("P_PosId", OleDbType.Integer)).Value = comPosData.PosId;
            oleDbParameterList.Add(new OleDbParameter("P_CopSeq", OleDbType.Integer)).Value = comPosData.CopSeq;

            SysVariable.QueryHelper.ExecuteNonQuery(_insComPos, oleDbParameterList);
        }

        /// <summary>
        /// Removes every position link of company cmpId and inserts nothing.
        /// </summary>
        public void Update(int cmpId)
        {
            OleDbParamList oleDbParameterList = new OleDbParamList();

            oleDbParameterList.Add(new OleDbParameter("P_CmpId", OleDbType.Integer)).Value = cmpId;

            SysVariable.QueryHelper.ExecuteNonQuery(_delComPos, oleDbParameterList);
        }

        public List<ComPosDM> GetAllComPostTreeList(int cmpId)
        {
            List<ComPosDM> listComPosInfo = new List<ComPosDM>();
            OleDbParamList oleDbParameterList = new OleDbParamList();
            oleDbParameterList.Add(new OleDbParameter("P_CmpId", OleDbType.Integer)).Value = cmpId;

            // Each row maps to the five-argument constructor in the order company id, position id,
            // sequence, company name, position name.
            using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_selComPostTree, oleDbParameterList))
            while (dr.Read())
            {
                listComPosInfo.Add(new ComPosDM(
                    Convert.ToInt32(dr[0]),
                    Convert.ToInt32(dr[1]),
                    Convert.ToInt32(dr[2]),
                    Convert.ToString(dr[3]),
                    Convert.ToString(dr[4])
                    ));
            }

            return listComPosInfo;
        }

        public List<ComPosDM> GetAllPostList()
        {
            List<ComPosDM> listComPosInfo = new List<ComPosDM>();

            using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_selComPostList))
            while (dr.Read())
            {
                // The two-argument constructor leaves CmpId and CopSeq at 0 and CmpName empty in
                // each item.
                listComPosInfo.Add(new ComPosDM(
                    Convert.ToInt32(dr[0]),
                    Convert.ToString(dr[1])
                    ));
            }

            return listComPosInfo;
        }

        public DataTable GetCompanyTree()
        {
            DataTable dt = new DataTable();
            // The query excludes company 0 and sorts by CMPID.
            return SysVariable.QueryHelper.FillDataTable(_selCompany);
        }

        public DataTable GetCompanyTitle(int cmpid)
        {
            System.Text.StringBuilder sqlString = new StringBuilder(_selCompany2);
            // The id is written into the SQL text, not bound. _selCompany2 ends with a newline, so
            // the appended WHERE starts on its own line.
            sqlString.AppendFormat("WHERE CMPID = {0}", cmpid);

            return SysVariable.QueryHelper.FillDataTable(sqlString.ToString());
        }

        public DataTable GetCompany()
        {
            DataTable dt = new DataTable();

            try
            {
                System.Text.StringBuilder sqlString = new StringBuilder(_selCompany2);
                // A nonzero CompanyId limits the list to that company; for example, 5 gives WHERE
                // CMPID = 5. A CompanyId of 0 lists all companies except CMPID 0.
                if (SysEnv.Application.CompanyId != 0)
                    sqlString.AppendFormat(" WHERE CMPID = {0} ", SysEnv.Application.CompanyId);
                else
                    sqlString.Append("WHERE CMPID NOT IN(0)");

                dt = SysVariable.QueryHelper.FillDataTable(sqlString.ToString ());

                return dt;
            }
            catch
            {
                // Any failure is replaced by a StarException keyed INFO_ACTION_FAILED.
                throw new Jalrevio.StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

    }

    public class ComPosDM
    {
        /// <summary>
        /// Ids default to 0 and names to empty strings until a constructor or property sets them.
        /// </summary>
        private int _cmpId;
        private int _posId;
        private int _copSeq;
        private string _cmpName = "";
        private string _posName = "";

        public ComPosDM() { }

        public ComPosDM(int posId, string posName)
        {
            _posId = posId;
            _posName = posName;
        }
        public ComPosDM(int companyId, int posId, int copSeq, string cmpName, string posName)
        {
            _cmpId = companyId;
            _posId = posId;
            _copSeq = copSeq;
            _cmpName = cmpName;
            _posName = posName;
        }

        public int CmpId
        {
            get { return _cmpId; }
            set { _cmpId = value; }
        }

        public int PosId
        {
            get { return _posId; }
            set { _posId = value; }
        }

        public int CopSeq
        {
            get { return _copSeq; }
            set { _copSeq = value; }
        }

        public string CmpName
        {
            get { return _cmpName; }
            set { _cmpName = value; }
        }

        public string PosName
        {
            get { return _posName; }
            set { _posName = value; }
        }
    }
}
