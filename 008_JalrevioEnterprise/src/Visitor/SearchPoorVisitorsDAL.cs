/*
 * Supports searching visitors whose entry in V_VISIT_BAD has ISCLEAR = 0, and removing those
 * entries. Search starts from a fixed base query that already ends in a WHERE clause, appends AND
 * filters with matching positional parameters, and sorts by name. DeletePoorV owns the connection
 * and transaction, and hands the transaction to DelPoorV, which deletes the rows and builds one
 * success message per visitor. Other members return visit type lists and codes from V_VISIT_TYPE.
 * Visitors from V_VISIT_DETAIL are tagged '1' and card holders from V_WEB_CARDHOLDER are tagged
 * '2'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Visitor
{
    /// <summary>
    /// Holds only SQL text, so calls share no state.
    /// </summary>
    public class SearchPoorVisitorsDAL
    {
        #region Sql Define

        /// <summary>
        /// Combines flagged visitors ('1') and flagged card holders ('2') with UNION ALL, aliasing
        /// both sides to the same column names so the union lines up. The constant false SELECT
        /// column is added to each row. It ends in WHERE 1=1 so that filters can be appended with
        /// AND.
        /// </summary>
        private readonly string _selTotalVisitorList = @"
            SELECT  CAST(0 AS BIT) AS ""SELECT"",
                    VSTID,
	                VSTTYPECODE,
	                VSTNAME,
	                VSTJUMIN, 
                    VSTEMAIL, 
                    VSTPHONEMOBILE,
                    VSTCMPNAME, 
                    VSTDEPNAME, 
                    VSTPOSNAME, 
                    VSTTITLENAME, 
                    CMPPHONE, 
                    CMPADRESS, 
                    CMPHOMEPAGE, 
                    CMPFAX 
            FROM 
            (
                SELECT VDT.VSTID AS VSTID,       
		                '1' AS VSTTYPECODE,
                        VSTNAME, 
                        VSTJUMIN, 
                        VSTEMAIL, 
                        VSTPHONEMOBILE,
                        VSTCMPNAME, 
                        VSTDEPNAME, 
                        VSTPOSNAME, 
                        VSTTITLENAME, 
                        CMPPHONE, 
                        CMPADRESS, 
                        CMPHOMEPAGE, 
                        CMPFAX 
                FROM    
		                V_VISIT_DETAIL VDT,
		                V_VISIT_BAD BAD
		        WHERE BAD.VSTID = VDT.VSTID
	            AND BAD.ISCLEAR = 0
                UNION ALL
                SELECT WCH.VSTID AS VSTID, 
                        '2' AS VSTTYPECODE,
			            PSN.PSNNAME AS VSTNAME,
			            ACP.PSNJUMIN AS VSTJUMIN, 
			            PSN.PSNEMAIL AS VSTEMAIL,
			            PSN.PSNPHONEMOBILE AS VSTPHONEMOBILE, 
			            CMP.CMPNAME AS VSTCMPNAME,   
			            DEP.DEPNAME AS VSTDEPNAME, 
			            POS.POSNAME AS VSTPOSNAME, 
			            TTL.TTLNAME AS VSTTITLENAME,
			            CMP.CMPPHONE,	   			
			            CMP.CMPADDRESS AS CMPADRESS,
			            CMP.CMPEMAIL AS CMPHOMEPAGE,
			            CMP.CMPFAX
                FROM	V_WEB_CARDHOLDER WCH,
			            C_PSN_CARDHOLDER PSN
			            LEFT JOIN C_PSN_COMPANY CMP
			            ON PSN.CMPID = CMP.CMPID
			            LEFT JOIN C_PSN_DEPARTMENT DEP
			            ON PSN.DEPID = DEP.DEPID
			            LEFT JOIN C_PSN_POSITION POS
			            ON PSN.POSID = POS.POSID
			            LEFT JOIN C_PSN_TITLE TTL
			            ON PSN.TTLID  = TTL.TTLID
			            LEFT JOIN AC_PSN_CARDHOLDER ACP
			            ON PSN.PSNID = ACP.PSNID   
                        ,V_VISIT_BAD BAD
                WHERE WCH.PSNID = PSN.PSNID
                    AND WCH.VSTID = BAD.VSTID 
	                AND BAD.ISCLEAR = 0
            ) POOR_VISITOR
            WHERE 1=1
            ";

        /// <summary>
        /// Covers only flagged visitors of type '1'. It ends after ISCLEAR = 0, so Search can
        /// append more conditions with AND.
        /// </summary>
        private readonly string _selVisitorList = @"
            SELECT  CAST(0 AS BIT) AS ""SELECT"",   
                    VDT.VSTID AS VSTID,       
		                '1' AS VSTTYPECODE,
                        VSTNAME, 
                        VSTJUMIN, 
                        VSTEMAIL, 
                        VSTPHONEMOBILE,
                        VSTCMPNAME, 
                        VSTDEPNAME, 
                        VSTPOSNAME, 
                        VSTTITLENAME, 
                        CMPPHONE, 
                        CMPADRESS, 
                        CMPHOMEPAGE, 
                        CMPFAX 
                FROM    
		                V_VISIT_DETAIL VDT,
		                V_VISIT_BAD BAD
		        WHERE BAD.VSTID = VDT.VSTID
	            AND BAD.ISCLEAR = 0
          
            ";
        
        /// <summary>
        /// Lists the visits of type '1' visitors, mapping CHECKCARDSTATE 1 to CheckIn, 2 to
        /// CheckOut and any other value to NONE.
        /// </summary>
        private readonly string _selVisitHistoryList = @"
            
            SELECT  HT.VSTID AS VSTID,  
                    VSID,
                     '1' AS VSTTYPECODE,  
                    VSPURPOSE,
		            VSSTARTDT,
		            VSENDDT,
                    CASE 
                    WHEN CHECKCARDSTATE = 1 THEN 'CheckIn'
                    WHEN CHECKCARDSTATE = 2 THEN 'CheckOut'
                    ELSE 'NONE'    
                    END CHECKCARDSTATE,
                    CHECKINDT,
                    CHECKOUTDT,
		            CHECKCARDREASON,
		            HT.DESCRIPTION AS DESCRIPTION		
            FROM    V_VISIT_DETAIL DT
                   ,V_VISIT_HISTORY HT
            WHERE DT.VSTID = HT.VSTID 
            ";
        
        /// <summary>
        /// Does the same as the card-holder half of _selTotalVisitorList, with the SELECT column
        /// and tag '2'.
        /// </summary>
        private readonly string _selCardHolderList = @"
           SELECT   CAST(0 AS BIT) AS ""SELECT"",
                    WCH.VSTID,   
     			     '2' AS VSTTYPECODE,
		            PSN.PSNNAME AS VSTNAME,
		            ACP.PSNJUMIN AS VSTJUMIN, 
		            PSN.PSNEMAIL AS VSTEMAIL,
		            PSN.PSNPHONEMOBILE AS VSTPHONEMOBILE, 
		            CMP.CMPNAME AS VSTCMPNAME,   
		            DEP.DEPNAME AS VSTDEPNAME, 
		            POS.POSNAME AS VSTPOSNAME, 
		            TTL.TTLNAME AS VSTTITLENAME,
		            CMP.CMPPHONE,	   			
		            CMP.CMPADDRESS AS CMPADRESS,
		            CMP.CMPEMAIL AS CMPHOMEPAGE,
		            CMP.CMPFAX
            FROM	V_WEB_CARDHOLDER WCH,
		            C_PSN_CARDHOLDER PSN
		            LEFT JOIN C_PSN_COMPANY CMP
		            ON PSN.CMPID = CMP.CMPID
		            LEFT JOIN C_PSN_DEPARTMENT DEP
		            ON PSN.DEPID = DEP.DEPID
		            LEFT JOIN C_PSN_POSITION POS
		            ON PSN.POSID = POS.POSID
		            LEFT JOIN C_PSN_TITLE TTL
		            ON PSN.TTLID  = TTL.TTLID
		            LEFT JOIN AC_PSN_CARDHOLDER ACP
		            ON PSN.PSNID = ACP.PSNID   
                    ,V_VISIT_BAD BAD
            WHERE WCH.PSNID = PSN.PSNID
            AND WCH.VSTID = BAD.VSTID 
            AND BAD.ISCLEAR = 0
            ";

        /// <summary>
        /// Lists the visits of card holders, tagged '2', with the same CHECKCARDSTATE mapping as
        /// _selVisitHistoryList.
        /// </summary>
        private readonly string _selCardHolderHistoryList = @"            
             SELECT WCH.VSTID AS VSTID,
                    VSID,
                    '2' AS VSTTYPECODE,
                    VSPURPOSE,
		            VSSTARTDT,
		            VSENDDT,
                    CASE 
                    WHEN CHECKCARDSTATE = 1 THEN 'CheckIn'
                    WHEN CHECKCARDSTATE = 2 THEN 'CheckOut'
                    ELSE 'NONE'    
                    END CHECKCARDSTATE,
                    CHECKINDT,
                    CHECKOUTDT,
		            CHECKCARDREASON,
		            HT.DESCRIPTION AS DESCRIPTION		
            FROM    V_WEB_CARDHOLDER WCH
					LEFT JOIN C_PSN_CARDHOLDER PSN
                    ON WCH.PSNID = PSN.PSNID
					LEFT JOIN C_PSN_COMPANY CMP
					ON PSN.CMPID = CMP.CMPID
                    ,V_VISIT_HISTORY HT
            WHERE WCH.VSTID = HT.VSTID 
         ";

        /// <summary>
        /// {0} is the language column. It adds a VALUE 0 row whose text is the localized Cmn_All
        /// entry ahead of the real types; UNION also drops duplicate rows.
        /// </summary>
        private readonly string _selVstTypeList = @"
            SELECT 0 AS VALUE,
            (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') AS TEXT
            UNION 
            SELECT VSTTYPEID AS VALUE, 
                   VSTTYPENAME AS TEXT 
            FROM V_VISIT_TYPE
            ";

        /// <summary>
        /// Looks up the type code for one VSTTYPEID.
        /// </summary>
        private const string _getVisitorTypeCode = @" 
            SELECT VSTTYPECODE 
            FROM V_VISIT_TYPE 
            WHERE VSTTYPEID = ?
            ";

        /// <summary>
        /// Removes every V_VISIT_BAD row of the bound VSTID, cleared or not.
        /// </summary>
        private readonly string _delPoorV = @"
            DELETE FROM V_VISIT_BAD
            WHERE VSTID = ?
            ";

        #endregion

        public string getVisitorTypeCode(int vstTypeID)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_VSTTYPEID", OleDbType.Integer)).Value = vstTypeID;

            // Convert.ToString turns a null or DBNull result into an empty string, so an unknown
            // id returns "" instead of throwing.
            return Convert.ToString(QueryHelper.ExecuteScalar(_getVisitorTypeCode, paramList));
        }

        /// <summary>
        /// Returns the VALUE/TEXT pairs of _selVstTypeList, with the language column set from
        /// SysEnv.
        /// </summary>
        public DataTable selVstTypeList()
        {
            DataTable dt = QueryHelper.FillDataTable((string.Format(_selVstTypeList, SysEnv.Application.LanguageType)));
            
            return dt;
        }

        /// <summary>
        /// Visitor 리스트를 조회한다.
        /// </summary>
        /// <param name="visitorData">Visitor 리스트 조회 조건값</param>
        /// <returns>Visitor 리스트</returns>
        public DataTable Search(SearchVisitorsDM visitorData)
        {
            DataTable rtnDt = new DataTable();
         
            StringBuilder sb = new StringBuilder();  //sql조건문
            OleDbParamList paramList = new OleDbParamList();

            if (visitorData != null)
            {
                sb.Append(_selVisitorList);

                // Each non-empty filter appends its own "AND ... LIKE ?" and adds a parameter
                // right after it, keeping marker and parameter order the same. For example, the
                // name "abc " becomes "%abc%", which matches any name containing abc.
                if (visitorData.VisitorName != null && !visitorData.VisitorName.Equals(string.Empty))
                {
                    sb.Append(" AND VSTNAME LIKE ? ");
                    paramList.Add(new OleDbParameter("p_VSTNAME", OleDbType.VarWChar)).Value = "%" + visitorData.VisitorName.TrimEnd() + "%";
                }

                if (visitorData.CompanyName != null && !visitorData.CompanyName.Equals(string.Empty))
                {
                    sb.Append(" AND VSTCMPNAME LIKE ? ");
                    paramList.Add(new OleDbParameter("p_VSTCMPNAME", OleDbType.VarWChar)).Value = "%" + visitorData.CompanyName.TrimEnd() + "%";
                }

                if (visitorData.Email != null && !visitorData.Email.Equals(string.Empty))
                {
                    sb.Append(" AND VSTEMAIL LIKE ? ");
                    paramList.Add(new OleDbParameter("p_VSTEMAIL", OleDbType.VarWChar)).Value = "%" + visitorData.Email.TrimEnd() + "%";
                }

                if (visitorData.PhoneMobile != null && !visitorData.PhoneMobile.Equals(string.Empty))
                {
                    sb.Append(" AND VSTPHONEMOBILE LIKE ? ");
                    // Unlike the name, company and email filters, the phone value is not trimmed,
                    // so trailing spaces stay part of the pattern.
                    paramList.Add(new OleDbParameter("p_VSTPHONEMOBILE", OleDbType.VarWChar)).Value = "%" + visitorData.PhoneMobile + "%";
                }

                // Only "1" or "2" is accepted, and that value is written into the SQL as a
                // literal. Any other code adds no type filter.
                if (visitorData.VisitorTypeCode != null && !visitorData.VisitorTypeCode.Equals(string.Empty)
                    && (visitorData.VisitorTypeCode == "1" || visitorData.VisitorTypeCode == "2"))
                {
                    sb.Append(" AND VSTKIND = '").Append(visitorData.VisitorTypeCode).Append("' ");
                }
            }
            else
            {
                sb.Append(_selVisitorList);
            }
            
            // Both branches end with the same sort order, by name.
            sb.Append(" ORDER BY VSTNAME ");
           
            rtnDt = QueryHelper.FillDataTable(sb.ToString(), paramList);

            return rtnDt;
        }               

        /// <summary>
        /// Deletes the flags of all listed visitors in one transaction. On success it returns
        /// Info_Delete_Succeed with one message per visitor. On any failure it rolls back and
        /// returns Err_Delete_Failed with no messages.
        /// </summary>
        public ActionResult DeletePoorV(List<PoorVisitorsDM> structPoorV)
        {
            ActionResult result = null;

            List<LocalizableStarMessage> logMessagges = new List<LocalizableStarMessage>();

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                // The connection and transaction sit inside the try, so a failure to open also
                // ends in Err_Delete_Failed.
                tran = conn.BeginTransaction();

                logMessagges = DelPoorV(tran, structPoorV);

                tran.Commit();
            }
            catch
            {
                // tran is null when Open or BeginTransaction failed, so there is nothing to roll
                // back.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                
                result = new ActionResult("Err_Delete_Failed");

                return result;
            }

            finally
            {
                // The finally block also runs after the return in the catch, so the transaction is
                // disposed and the connection closed on both paths.
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Close();
                }
            }
            result = new ActionResult("Info_Delete_Succeed");
            // An empty list still commits and returns success, with no messages.
            result.CopyLogMessage(logMessagges);

            return result;
        }

        private List<LocalizableStarMessage> DelPoorV(OleDbTransaction tran, List<PoorVisitorsDM> structPoorV)
        {
            List<LocalizableStarMessage> result = new List<LocalizableStarMessage>();

            OleDbParamList paramList = new OleDbParamList();

            // One parameter is reused, and only its value changes for each delete.
            paramList.Add(new OleDbParameter("p_VSTID", OleDbType.Integer));

            foreach (PoorVisitorsDM item in structPoorV)
            {
                paramList[0].Value = item.VisitorID;

                QueryHelper.ExecuteNonQuery(tran, _delPoorV, paramList);
            }

            // Messages are built only after every delete has succeeded, so a failure produces
            // none. A duplicate id deletes nothing the second time but still gets a message.
            foreach (PoorVisitorsDM item in structPoorV)
            {
                LocalizableStarMessage message = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                message.AddMessagePiece("@@Value", item.VisitorName);
                result.Add(message);
            }

            return result;
        }
    }
}
