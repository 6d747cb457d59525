using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Common
{
    /// <summary>The DVRs for the DVR tree (id as node key, name) and the search by name.</summary>
    public class DVRDAL
    {
        private const string _selDVR = @"
            SELECT CAST(DVRID AS VARCHAR) AS DVRID,
                   DVRNAME
            FROM   SA_VIDEO_DVR
            WHERE  ISNULL(MODELNAME, '') <> 'Milestone'
            ";

        public DataTable getDvrTree()
        {
            return SysVariable.QueryHelper.FillDataTable(_selDVR + " ORDER BY DVRNAME");
        }

        /// <summary>DVRs whose name contains the text (all for an empty text).</summary>
        public DataTable SearchDVR(string dvrName)
        {
            StringBuilder sql = new StringBuilder(_selDVR);
            OleDbParamList param = new OleDbParamList();
            if (dvrName.Trim().Length > 0)
            {
                sql.Append(" AND DVRNAME LIKE ? ");
                param.Add(new OleDbParameter("p_dvrName", OleDbType.VarWChar)).Value = "%" + dvrName.Trim() + "%";
            }
            sql.Append(" ORDER BY DVRNAME");
            return SysVariable.QueryHelper.FillDataTable(sql.ToString(), param);
        }
    }
}
