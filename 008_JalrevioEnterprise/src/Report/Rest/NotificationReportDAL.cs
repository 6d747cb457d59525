/*
 * Builds and runs read-only queries for a notification send report: a filtered list of sent
 * notifications, the event codes offered as a filter, and a company/receiver tree. Each query has
 * a {0} slot, which is filled with the current language type and names the column that holds the
 * localized text. GetReportData grows its SQL text and an OleDbParamList side by side, adding each
 * ? marker together with its parameter in the same order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Report.Rest
{
    public class NotificationReportDAL
    {
        /// <summary>
        /// Base report query. Its two ? markers take the send-time range, and GetReportData appends
        /// further AND conditions after the WHERE. Send type 1 shows as E-Mail with the EMAIL
        /// column and 2 as SMS with MOBILEPHONE; any other value gives NULL in both columns.
        /// </summary>
        private const string _selReportData =
        @"
        SELECT 
            NTF.SENDTIME, 
            CASE NTF.SENDTYPE WHEN 1 THEN 'E-Mail' WHEN 2 THEN 'SMS' END SENDTYPE, 
            CASE NTF.SENDTYPE WHEN 1 THEN EMAIL WHEN 2 THEN MOBILEPHONE END SENDINFO, 
            RCVR.NAME, 
            NTF.EVENTTIME, 
            CMN.{0} EVENTNAME 
        FROM SA_EVT_NOTIFY NTF 
        --LEFT JOIN C_SYS_COMMON_D CMN ON NTF.EVENTCODE=CMN.CODED AND CMN.CODEM='ARM' 
        LEFT JOIN C_SYS_COMMON_D CMN ON (CMN.CODEM='ARM' AND CMN.CODED = 'OPT' AND CMN.CODE = NTF.EVENTCODE)

        LEFT JOIN SA_NOTIFY_RECEIVER RCVR 
        ON NTF.RCVRID=RCVR.RCVRID 
        WHERE NTF.SENDTIME BETWEEN ? AND ? 
        ";

        /// <summary>
        /// 트리를 그리기 위해 수신자 목록을 가져온다.
        /// </summary>
        private const string _selReceiverForTree =
        @"
SELECT '$$$' PARENTKEY, '$$'+CAST(CMPID AS VARCHAR) MYKEY, CAST(CMPID AS VARCHAR) VALUE, 
CASE WHEN CMPID=0 
	THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE='Cmn_All')
	ELSE CMPNAME 
END TEXT,
CAST(0 AS BIT) ISCONTENT
FROM C_PSN_COMPANY
WHERE CMPID IN (SELECT CMPID FROM SA_NOTIFY_RECEIVER)
UNION
SELECT '$$'+CAST(RCVR.CMPID AS VARCHAR) PARENTKEY, CAST(RCVR.RCVRID AS VARCHAR) MYKEY, RCVR.RCVRID ID, RCVR.NAME NAME, CAST(1 AS BIT) ISCONTENT
FROM SA_NOTIFY_RECEIVER RCVR
ORDER BY PARENTKEY
";

        /// <summary>
        /// Event choices: one row with code '0' and the localized 'Cmn_All' text, unioned with
        /// every ARM/OPT common code and its text from the current language column.
        /// </summary>
        private const string _selAllEvent = @"

            SELECT '0' AS CODE
                  ,(SELECT {0}
                    FROM C_LANG_FORM
                    WHERE LANG_CODE = 'Cmn_All') AS LANG
            UNION
            SELECT CODE,{0} AS LANG FROM C_SYS_COMMON_D
            WHERE CODEM ='ARM' 
              AND CODED ='OPT'
            ORDER BY CODE

";


        public DataTable GetReportData(NotificationReportDM condition)
        {
            StringBuilder sbResult = new StringBuilder(string.Format(_selReportData, SysEnv.Application.LanguageType.ToString()));
            // OLE DB binds ? markers by position, so the two send-time parameters are added first
            // to match the BETWEEN in the base query.
            OleDbParamList inParms = new OleDbParamList();
            inParms.Add(new OleDbParameter("P_SENDSTARTTIME", OleDbType.DBTimeStamp)).Value = condition.SendStartTime;
            inParms.Add(new OleDbParameter("P_SENDENDTIME", OleDbType.DBTimeStamp)).Value = condition.SendEndTime;
            
            if (condition.HasSendType)
            {
                sbResult.Append(" AND NTF.SENDTYPE=?");
                inParms.Add(new OleDbParameter("P_SENDTYPE", OleDbType.TinyInt)).Value = condition.SendType;
            }
            
            if (condition.HasReceiverId)
            {
                // One ? is added per receiver id, then the trailing comma is removed. For ids A
                // and B the text becomes AND NTF.RCVRID IN (?,?), with parameters P_RCVRID0 and
                // P_RCVRID1.
                sbResult.Append(" AND NTF.RCVRID IN (");
                int rcvrIndex = 0;
                foreach (string rcvrId in condition.ReceiverId)
                {
                    sbResult.Append("?,");
                    inParms.Add(new OleDbParameter("P_RCVRID" + rcvrIndex++, OleDbType.VarWChar)).Value = rcvrId;
                }
                sbResult.Remove(sbResult.Length - 1, 1);
                sbResult.Append(")");
            }
            if (condition.HasEventTime)
            {
                sbResult.Append(" AND NTF.EVENTTIME BETWEEN ? AND ?");
                inParms.Add(new OleDbParameter("P_EVENTSTARTTIME", OleDbType.DBTimeStamp)).Value = condition.EventStartTime;
                inParms.Add(new OleDbParameter("P_EVENTENDTIME", OleDbType.DBTimeStamp)).Value = condition.EventEndTime;
            }
            if (condition.HasEventType)
            {
                sbResult.Append(" AND NTF.EVENTCODE = ? ");
                // EventTypes is converted to one string and compared with a single event code by
                // equality.
                inParms.Add(new OleDbParameter("P_EVENTCODE", OleDbType.VarWChar)).Value = Convert.ToString(condition.EventTypes);

            }
            // The search and order options are appended as raw SQL text after every parameterized
            // filter, and the order text goes last so it ends the statement.
            sbResult.Append(condition.SearchOption);
            sbResult.Append(condition.OrderOption);
            return SysVariable.QueryHelper.FillDataTable(sbResult.ToString(), inParms);
        }

        public DataTable GetEventData()
        {

            DataTable dtResult = SysVariable.QueryHelper.FillDataTable(
                string.Format(_selAllEvent, SysEnv.Application.LanguageType.ToString())
                );

            // Clone copies only the column layout, so the loop copies the first two values of each
            // row into the new table; the result holds the same rows as the query.
            DataTable dtRowData = dtResult.Clone();
            
            foreach (DataRow drItem in dtResult.Rows)
            {
                dtRowData.Rows.Add(drItem[0], drItem[1]);
            }

            return dtRowData;
        }

        public ConditionNodeDM[] GetReceiversForTree()
        {
            string query = string.Format(_selReceiverForTree, SysEnv.Application.LanguageType.ToString());
            // The using block disposes the reader even when the method returns from inside it.
            // Columns are read by position: parent key, own key, value, text and leaf flag.
            // Companies get parent key $$$ and key $$ plus the company id, and each receiver uses
            // that $$ key as its parent, which ties it to its company; company 0 takes the Cmn_All
            // text.
            using (IDataReader dr = SysVariable.QueryHelper.ExecuteReader(query))
            {
                List<ConditionNodeDM> conditions = new List<ConditionNodeDM>();
                while (dr.Read())
                {
                    conditions.Add(new ConditionNodeDM(Convert.ToString(dr.GetValue(0)), dr.GetString(1), Convert.ToString(dr.GetValue(2)),
                        dr.GetString(3), Convert.ToBoolean(dr.GetValue(4))));
                }
                return conditions.ToArray();
            }
        }
    }
}
