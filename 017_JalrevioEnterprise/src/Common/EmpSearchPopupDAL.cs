/*
 * Builds and runs the SQL behind the employee search popup, with one overload for each popup
 * constructor. Both overloads start from a shared SELECT that joins card-holder, card, department,
 * position, title and attendance tables. They add a company filter and optional substring filters
 * on number, name and department name, order by PSNID, and return the DataTable from
 * SysVariable.QueryHelper.FillDataTable. They differ only in how retired people are excluded.
 */
using System;
using System.Data;
using System.Text;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Common
{
    /// <summary>
    /// The column aliases in _selEmpInfo are the names EmpSearchPopup copies from, so renaming one
    /// breaks the popup's row copy. Left joins keep employees who have no card, department,
    /// position, title or attendance record. SHFNAME is filled only when WRSTYPE is 1 and is an
    /// empty string otherwise.
    /// </summary>
    public class EmpSearchPopupDAL
    {
        #region EmpInfo Search...
        /// <summary>
        /// 시작에 필요한 쿼리
        /// </summary>
        private const string _selEmpInfo = " SELECT DISTINCT A.PSNNO,A.PSNNAME,B.PSCCARDNO,ISNULL(C.DEPName,'') AS DEPNAME,ISNULL(D.POSName,'') AS POSNAME,E.TTLName,G.PARNAME,\r\n"
                                                     + "                                                H.WRSNAME, (CASE WHEN F.WRSTYPE = 1 THEN I.SHFName ELSE '' END) AS SHFNAME, F.PARID,F.WRSID,F.WRSTYPE,A.PSNID,A.DEPID,A.POSID,A.TTLID\r\n"
                                                     + "                                         FROM C_PSN_CardHolder A\r\n "
                                                     + "                                         LEFT OUTER JOIN C_PSN_CardHolder_Card B ON A.PSNID = B.PSNID\r\n"
                                                     + "                                         LEFT OUTER JOIN C_PSN_Department C ON A.DEPID = C.DEPID\r\n"
                                                     + "                                         LEFT OUTER JOIN C_PSN_Position D ON A.POSID = D.POSID\r\n"
                                                     + "                                         LEFT OUTER JOIN C_PSN_Title E ON A.TTLID = E.TTLID\r\n"
                                                     + "                                         LEFT OUTER JOIN AC_PSN_CardHolder F ON A.PSNID = F.PSNID\r\n"
                                                     + "                                         LEFT OUTER JOIN A_BS_PAYRULE G ON F.PARID = G.PARID\r\n"
                                                     + "                                         LEFT OUTER JOIN A_BS_WORKSCHEDULE H ON F.WRSID = H.WRSID\r\n"
                                                     + "                                         LEFT OUTER JOIN A_OM_SHIFT I ON F.WRSID = I.SHFID ";

        #endregion

        #region Display...
        /// <summary>
        /// Always excludes anyone listed in A_OM_RETIRE, whatever the retirement type. Each text
        /// filter is trimmed, has its single quotes doubled and is wrapped in % for a contains
        /// match: " ab'c " becomes LIKE N'%ab''c%'. Blank or whitespace-only filters add no
        /// condition, and a null argument throws on Trim.
        /// </summary>
        public DataTable SearchEmpInfo(string psnNo,string psnName,string depName,int cmpid)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(_selEmpInfo);
            // cmpid is an int, so it is formatted into the SQL as a plain number.
            sb.AppendFormat(" WHERE A.CMPID = {0}", cmpid);

            if(psnNo.Trim().Length > 0)
            {
                sb.AppendFormat(" AND A.PSNNO LIKE N'%{0}%'", psnNo.Trim().Replace("'", "''") );
            }

            if(psnName.Trim().Length > 0)
            {
                sb.AppendFormat(" AND A.PSNNAME LIKE N'%{0}%'", psnName.Trim().Replace("'", "''"));
            }

            if(depName.Trim().Length > 0)
            {
                sb.AppendFormat(" AND C.DEPNAME LIKE N'%{0}%' ", depName.Trim().Replace("'", "''"));
            }
            sb.Append(" AND A.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE) ");
            sb.Append(" ORDER BY A.PSNID ");

            return SysVariable.QueryHelper.FillDataTable(sb.ToString());
        }

        /// <summary>
        /// When retire is true, excludes people who have a RETTYPE 2 retirement record and people
        /// scheduled with ISRETIRE = 1. When it is false, no retirement filter is added and retired
        /// people are included.
        /// </summary>
        public DataTable SearchEmpInfo(string psnNo, string psnName, string depName, int cmpid,bool retire)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(_selEmpInfo);
            sb.AppendFormat(" WHERE A.CMPID = {0}", cmpid);

            if (psnNo.Trim().Length > 0)
            {
                sb.AppendFormat(" AND A.PSNNO LIKE N'%{0}%'", psnNo.Trim().Replace("'", "''"));
            }

            if (psnName.Trim().Length > 0)
            {
                sb.AppendFormat(" AND A.PSNNAME LIKE N'%{0}%'", psnName.Trim().Replace("'", "''"));
            }

            if (depName.Trim().Length > 0)
            {
                sb.AppendFormat(" AND C.DEPNAME LIKE N'%{0}%' ", depName.Trim().Replace("'", "''"));
            }
            if (retire)
            {
                sb.AppendFormat(" AND A.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2) ");
                sb.AppendFormat(" AND A.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE_SCHEDULE WHERE ISRETIRE = 1) ");
            }
            // Ordering by PSNID sets the popup's No sequence and decides which row is preselected.
            sb.Append(" ORDER BY A.PSNID ");

            return SysVariable.QueryHelper.FillDataTable(sb.ToString());
        }
        #endregion
    }
}
