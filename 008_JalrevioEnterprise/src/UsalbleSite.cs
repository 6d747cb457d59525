/*
 * Looks up one active site by its id and password and returns it as a DataTable, with its columns
 * aliased ID, NAME, HOST and PORT; no match gives an empty table.
 */
using System.Text;
using Jalrevio.Data.QueryHelper;
using System.Data;

namespace Jalrevio.Enterprise
{
    public class UsalbleSite
    {

        /// <summary>
        /// 선택한 사이트(단말기) 정보를 DB에서 받아온다.
        /// </summary>
        /// <param name="siteId">장치(단말기)ID</param>
        /// <param name="password">장치(단말기) 패스워드</param>
        /// <returns></returns>
        private const string _selUsableSite = @"
SELECT SITEID ID, SITENAME NAME, IPADDRESS HOST, IPPORT PORT, PASSWORD, DESCRIPTION, ACTIVE
FROM T_SYS_SITE
WHERE ACTIVE=1
AND SITEID=?
";
        /// <summary>
        /// A non-empty password adds a second marker bound after the site id, matching marker
        /// order. An empty password matches only sites whose PASSWORD is NULL, e.g. siteId 3 and ""
        /// give ACTIVE=1 AND SITEID=3 AND PASSWORD IS NULL. A null password throws at the Length
        /// check.
        /// </summary>
        public DataTable GetUsableSite(int siteId, string password)
        {
            StringBuilder sb = new StringBuilder(_selUsableSite);
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new System.Data.OleDb.OleDbParameter("P_SITEID", System.Data.OleDb.OleDbType.Integer)).Value = siteId;

            if(password.Length > 0)
	{
                sb.Append("AND PASSWORD=?");
                
                paramList.Add(new System.Data.OleDb.OleDbParameter("P_PASSWORD", System.Data.OleDb.OleDbType.VarWChar)).Value = password;
            }
            else
            {
                sb.Append("AND PASSWORD IS NULL");   
            }

            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramList);
        }
    }
}
