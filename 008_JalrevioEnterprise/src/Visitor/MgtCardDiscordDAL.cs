/*
 * Lists visit records whose validity period has ended while the card state is still 0 or 1, and
 * writes a new card state back to them. Search fills a query template with a language column and
 * an optional company filter, appends name, card and date filters, and groups the rows per visit.
 * Save takes rows such as those Search returns, whose UPDATESTATE column is fixed at 2, and
 * updates each matching visit history in one transaction, reporting success or failure as an
 * ActionResult.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Visitor
{
    public class MgtCardDiscordDAL
    {
        /// <summary>
        /// {0} is replaced by the column name that supplies the state label, and {1} by a company
        /// condition ending in AND or by a blank. Rows with a null state get a label in the inner
        /// select but are dropped by the outer WHERE, because comparing null to 0 or 1 is never
        /// true. The left join to cards can yield one row per card, so callers must group and take
        /// max of each column.
        /// </summary>
        private readonly string _getMgtCardDiscord = @"
select CONVERT(BIT, 0) AS ""SELECT"" ,  max(CMPNAME)CMPNAME, max(RSVID)RSVID, max(CARDNUM)CARDNUM, max(VSTNAME)VSTNAME,	
        max(STARTDATE)STARTDATE, max(ENDDATE)ENDDATE,  max(VALIDSTARTDT)VALIDSTARTDT ,  max(VALIDENDDT)VALIDENDDT, max(CHECKCARDSTATETEXT)CHECKCARDSTATETEXT, max(UPDATESTATE)UPDATESTATE, max(CHECKCARDREASON)CHECKCARDREASON, max(VSID)VSID, max(VSTID)VSTID, max(CHECKINDT)CHECKINDT, max(CHECKOUTDT)CHECKOUTDT, max(CHECKCARDSTATE)CHECKCARDSTATE
FROM (
 SELECT CONVERT(BIT, 0) AS ""SELECT"", 
		            DETAIL.VSTCMPNAME AS CMPNAME, 
		            HISTORY.RSVID, CARD.CARDNUM,  
		            DETAIL.VSTNAME, 
		            VSSTARTDT AS STARTDATE,
		            VSENDDT AS ENDDATE, 
                    VALIDSTARTDT,
                    VALIDENDDT,
		            CASE WHEN HISTORY.CHECKCARDSTATE IS NULL or HISTORY.CHECKCARDSTATE = 0 THEN ( SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_NOISSUE')   -- 미발급
			             WHEN HISTORY.CHECKCARDSTATE = 1 THEN (SELECT {0} FROM C_SYS_OPTION_D_LIST WHERE OPTIONCODEM = 'VISITOPTION' AND OPTIONCODED = 'CHECKCARDSTATE' AND OPTIONLISTCD = 0) --CheckIn
			             ELSE (SELECT {0} FROM C_SYS_OPTION_D_LIST WHERE OPTIONCODEM = 'VISITOPTION' AND OPTIONCODED = 'CHECKCARDSTATE' AND OPTIONLISTCD = 1) END AS CHECKCARDSTATEtext, --공백
	                2 AS UPDATESTATE, --CheckOut 
		            HISTORY.CHECKCARDREASON,
		            HISTORY.VSID,HISTORY.VSTID,HISTORY.CMPID,
                    HISTORY.CHECKINDT,
                    HISTORY.CHECKOUTDT,
					HISTORY.CHECKCARDSTATE                    
            FROM	V_VISIT_HISTORY HISTORY
		            INNER JOIN V_VISIT_DETAIL DETAIL
		            ON HISTORY.VSTID = DETAIL.VSTID
		            LEFT OUTER JOIN V_VISIT_CARD CARD
		            ON HISTORY.VSID = CARD.VSID


) A

            WHERE   1=1 
                    AND {1}
                    (

		                ( -- 조건 1 : 오늘 날짜가 방문종료일보다 지나있고, 카드발급 상태가 체크인 경우(체크아웃안해준건지, 반납을안한건지!!)
                        VALIDENDDT < GETDATE() AND CHECKCARDSTATE = 1
                        )
                        OR
                        ( -- 조건 1 : 오늘 날짜가 방문종료일보다 지나있고, 카드발급 상태가 미발급인 경우(저장만 하고, CheckIn처리 안함, 인후 반납을안한건지!!)
                         VALIDENDDT < GETDATE() AND CHECKCARDSTATE = 0
                        )
                    )
            ";

        public DataTable Search(string cmpName, string visitorName, string cardNo, DateTime startTime, DateTime endTime, bool click)
        {
            // Starting with a space keeps {1} from being empty; with company id 5 it becomes "
            // CMPID = 5 AND ", which joins onto the parenthesized condition that follows.
            StringBuilder sbConditionCmp = new StringBuilder(" ");
            if (SysEnv.Application.CompanyId != 0)
                sbConditionCmp.AppendFormat(" CMPID = {0} AND ", SysEnv.Application.CompanyId);

            StringBuilder sbQuery = new StringBuilder(string.Format(_getMgtCardDiscord, Localizer.DefaultLanguageType, sbConditionCmp.ToString()));
            
            // Filters are appended after the closing parenthesis and before the grouping, so they
            // narrow the rows that get grouped. Single quotes are doubled to keep the LIKE literal
            // closed, and only the two names lose trailing blanks.
            if (cmpName != null && cmpName != string.Empty)
                sbQuery.AppendFormat(" AND CMPNAME LIKE '%{0}%' ", cmpName.TrimEnd().Replace("'", "''"));
            if (visitorName != null && visitorName != string.Empty )
                sbQuery.AppendFormat(" AND VSTNAME LIKE '%{0}%' ", visitorName.TrimEnd().Replace("'", "''"));
            if (cardNo != null && cardNo != string.Empty )
                sbQuery.AppendFormat(" AND CARDNUM LIKE '%{0}%' ", cardNo.Replace("'", "''") );

            // Style 121 yields zero-padded year-month-day text, the same shape as the invariant
            // format, so string comparison follows date order and ignores time of day; the range
            // applies only when click is true.
            if (click)
                sbQuery.AppendFormat(" AND CONVERT(CHAR(10),STARTDATE,121) >= '{0}' AND CONVERT(CHAR(10),ENDDATE,121) <= '{1}'"
                                    , startTime.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture), endTime.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));

            // Collapses duplicates from the card join to one row per visit and reservation; with
            // two cards on one visit, max keeps the card number that sorts last.
            sbQuery.Append(" group by vsid, rsvid       ORDER BY RSVID ");

            return QueryHelper.FillDataTable(sbQuery.ToString());
        }

        private readonly string _getMgt = @"
            SELECT VSID, CHECKCARDSTATE, DESCRIPTION
            FROM V_VISIT_HISTORY
            ";

        private string _upMgtCardDiscord = @"
            UPDATE V_VISIT_HISTORY
            SET CHECKCARDSTATE = ? , CHECKCARDREASON = ?  , CHECKINDT = ? , CHECKOUTDT = ?
            WHERE VSID = ?
            ";

        /// <summary>
        /// Returns every history row's id, state and description, with no filter applied.
        /// </summary>
        public DataTable GetMgtCardDiscord()
        {
            return QueryHelper.FillDataTable(_getMgt);
        }

        public ActionResult Save(DataTable dt)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            ActionResult actionResult = null;

            try
            {
                connection = new OleDbConnection(QueryHelper.DefaultConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                // OleDb binds parameters by position, so the Add order must match the order of the
                // ? marks in the update. An empty table runs no updates but still commits and
                // reports success.
                foreach (DataRow dr in dt.Rows)
                {
                    OleDbParamList param = new OleDbParamList();
                    // UPDATESTATE becomes the new card state; Search sets it to 2 for every row it
                    // returns.
                    param.Add(new OleDbParameter("P_CHECKCARDSTATE", OleDbType.VarChar)).Value = dr["UPDATESTATE"].ToString();
                    param.Add(new OleDbParameter("P_CHECKCARDREASON", OleDbType.VarChar)).Value = dr["CHECKCARDREASON"].ToString();
                    param.Add(new OleDbParameter("P_CHECKINDT", OleDbType.Date)).Value = dr["CHECKINDT"];
                    param.Add(new OleDbParameter("P_CHECKOUTDT", OleDbType.Date)).Value = dr["CHECKOUTDT"];
                    param.Add(new OleDbParameter("P_VSID", OleDbType.Integer)).Value = dr["VSID"].ToString();
                    QueryHelper.ExecuteNonQuery(transaction, _upMgtCardDiscord, param);
                }

                transaction.Commit();
            }
            catch
            {
                // if connection is not closed, rollback
                if (transaction != null && transaction.Connection != null)
                {
                    // A transaction whose Connection is null has already finished, so rollback
                    // runs only while it is still open; any failure undoes every row updated so
                    // far.
                    transaction.Rollback();
                }

                // Returning here still runs the finally block, which disposes the transaction and
                // closes the connection.
                actionResult = new ActionResult("Err_Action_Failed");
                actionResult.Message.AddMessagePiece("@@Value", Localizer.GetLocalizedForm("Menu_EndCard_Reg") );
                return actionResult;
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Close();
            }

            // Reached only after the commit and the cleanup have both completed.
            actionResult = new ActionResult("Info_Action_Succeed");
            actionResult.Message.AddMessagePiece("@@Value", Localizer.GetLocalizedForm("Menu_EndCard_Reg"));
            return actionResult;
         }   

    }

}
