/*
 * Builds SQL text for visitor lookups and runs each query through QueryHelper.FillDataTable to
 * return the result as DataTables. Each public method copies one of the fixed query strings into a
 * StringBuilder and appends AND clauses to its trailing WHERE, so every appended filter narrows a
 * query that already ends in a WHERE. Search runs a visitor query and a visit-history query with
 * the same search values and links the two results by VSTID in one DataSet. The visit-card lookup
 * passes its comma-separated ID list through BuildIdList, which rebuilds it from parsed numbers.
 * The type list fills in the display-text column from the current language setting.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Visitor;



namespace Jalrevio.Enterprise.Visitor
{
    public class SearchVisitorsDAL
    {
        /// <summary>
        /// Joins visitor detail to visitor header on VSTID and adds a BIT column named SELECT,
        /// false on every row, in front of the visitor contact and company fields.
        /// </summary>
        private readonly string _selTotalVisitorList = @"
       SELECT CAST(0 AS BIT) AS ""SELECT"",  
                VD.VSTID AS VSTID, 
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
        FROM   V_VISIT_DETAIL VD,
			   V_VISIT_HEADER VH
		WHERE  VH.VSTID = VD.VSTID
            ";


        /// <summary>
        /// Each history row is joined to its visitor detail, visit card, company and visit-company
        /// rows; CHECKCARDSTATE comes back as text, with 1 as CheckIn, 2 as CheckOut and any other
        /// value as NONE.
        /// </summary>
        private readonly string _selTotalVisitHistoryList = @"
        SELECT   
                HT.VSTID AS VSTID,  
                HT.VSID,
                VC.VSTTYPEID AS VSTTYPEID,  
                HT.CMPID AS CMPID,
				CMPNAME,
				DT.VSTCMPNAME,
                VSPURPOSE,
	            VSSTARTDT,
	            VSENDDT,
				CARDNUM,
                CASE 
                WHEN CHECKCARDSTATE = 1 THEN 'CheckIn'
                WHEN CHECKCARDSTATE = 2 THEN 'CheckOut'
                ELSE 'NONE'    
                END CHECKCARDSTATE,
                CHECKINDT,
                CHECKOUTDT,
	            CHECKCARDREASON,
	            HT.DESCRIPTION AS DESCRIPTION	
        FROM    V_VISIT_DETAIL DT,
                V_VISIT_HISTORY HT,
				V_VISIT_CARD CD,
				C_PSN_COMPANY CPC,
				V_VISIT_COMPANY VC
				LEFT JOIN V_VISIT_TYPE VT
				ON VC.VSTTYPEID = VT.VSTTYPEID
        WHERE DT.VSTID = HT.VSTID
		AND VC.VSTID = DT.VSTID
		AND CD.VSID = HT.VSID 
		--AND VC.VSTTYPEID = VT.VSTTYPEID
		AND HT.CMPID = CPC.CMPID
        AND VC.CMPID = HT.CMPID
        ";


        /// <summary>
        /// Search starts its visitor query from this text, so the ORDER BY that Search appends must
        /// come after all of its filters.
        /// </summary>
        private readonly string _selVisitorList = @"
         SELECT CAST(0 AS BIT) AS ""SELECT"",  
                VD.VSTID AS VSTID, 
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
        FROM   V_VISIT_DETAIL VD,
			   V_VISIT_HEADER VH
		WHERE  VH.VSTID = VD.VSTID
            ";


        /// <summary>
        /// Search filters this history query by HT.CMPID and the DT visitor columns. V_VISIT_TYPE
        /// is LEFT JOINed, so a visit company with no matching type still yields rows.
        /// </summary>
        private readonly string _selVisitHistoryList = @"
            
		 SELECT   
                HT.VSTID AS VSTID,  
                HT.VSID,
                VC.VSTTYPEID AS VSTTYPEID,  
                HT.CMPID AS CMPID,
				CMPNAME,
				DT.VSTCMPNAME,
                VSPURPOSE,
	            VSSTARTDT,
	            VSENDDT,
				CARDNUM,
                CASE 
                WHEN CHECKCARDSTATE = 1 THEN 'CheckIn'
                WHEN CHECKCARDSTATE = 2 THEN 'CheckOut'
                ELSE 'NONE'    
                END CHECKCARDSTATE,
                CHECKINDT,
                CHECKOUTDT,
	            CHECKCARDREASON,
	            HT.DESCRIPTION AS DESCRIPTION	
        FROM    V_VISIT_DETAIL DT,
                V_VISIT_HISTORY HT,
				V_VISIT_CARD CD,
				C_PSN_COMPANY CPC,
				V_VISIT_COMPANY VC
				LEFT JOIN V_VISIT_TYPE VT
				ON VC.VSTTYPEID = VT.VSTTYPEID
        WHERE DT.VSTID = HT.VSTID
		AND VC.VSTID = DT.VSTID
		AND CD.VSID = HT.VSID 
		--AND VC.VSTTYPEID = VT.VSTTYPEID
		AND HT.CMPID = CPC.CMPID
        AND VC.CMPID = HT.CMPID
            ";

        /// <summary>
        /// GUBUNID joins company ID and visitor ID with an underscore, for example CMPID 3 and
        /// VSTID 15 give 3_15. The person, company, department, position, title and
        /// AC_PSN_CARDHOLDER fields come through LEFT JOINs, so a missing match gives NULL columns
        /// instead of dropping the card holder. Aliases rename them to the VST* names used by the
        /// visitor list.
        /// </summary>
        private readonly string _selCardHolderList = @"
             SELECT  CAST(0 AS BIT) AS ""SELECT"",   
                Convert(varchar,VC.CMPID) +'_'+ Convert(varchar,VH.VSTID)  GUBUNID,
		        VH.VSTID AS VSTID, 
				VT.VSTTYPECODE,
                WC.PSNID,
                VT.VSTTYPEID,     
                VC.CMPID,          	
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
		FROM 	V_WEB_CARDHOLDER WC
				LEFT  JOIN C_PSN_CARDHOLDER PSN
				ON PSN.PSNID = WC.PSNID
				LEFT JOIN C_PSN_COMPANY CMP
				ON PSN.CMPID = CMP.CMPID
				LEFT JOIN C_PSN_DEPARTMENT DEP
				ON PSN.DEPID = DEP.DEPID
				LEFT JOIN C_PSN_POSITION POS
				ON PSN.POSID = POS.POSID
				LEFT JOIN C_PSN_TITLE TTL
				ON PSN.TTLID  = TTL.TTLID
				LEFT JOIN AC_PSN_CARDHOLDER ACP
				ON PSN.PSNID = ACP.PSNID,   
				V_VISIT_HEADER VH,
				V_VISIT_COMPANY VC,
				V_VISIT_TYPE VT
        WHERE WC.VSTID = VH.VSTID
		AND VH.VSTID = VC.VSTID
		AND VT.VSTTYPEID = VC.VSTTYPEID
	        ";


        /// <summary>
        /// Same history shape as the visit-history query, but visitors come from V_WEB_CARDHOLDER;
        /// CMPNAME is the host company from HT.CMPID while VSTCMPNAME is the card holder's own
        /// company.
        /// </summary>
        private readonly string _selCardHolderHistoryList = @"
            
          SELECT  Convert(varchar,HT.CMPID)   +'_'+ Convert(varchar,WCH.VSTID) GUBUNID,
                    WCH.VSTID AS VSTID,
		            HT.VSID,
            	    VC.VSTTYPEID AS VSTTYPEID,
                    HT.CMPID AS CMPID,
				    CPC.CMPNAME AS CMPNAME,
					CMP.CMPNAME AS VSTCMPNAME,
				    VSPURPOSE,
	                VSSTARTDT,
	                VSENDDT,
				    CARDNUM,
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
				    ON PSN.CMPID = CMP.CMPID,
                    V_VISIT_HISTORY HT,
				    V_VISIT_COMPANY VC,
				    V_VISIT_CARD CD,
				    V_VISIT_TYPE VT,
				    C_PSN_COMPANY  CPC
            WHERE WCH.VSTID = HT.VSTID
		    AND VC.VSTID = WCH.VSTID
		    AND CD.VSID = HT.VSID
		    AND VC.VSTTYPEID = VT.VSTTYPEID
		    AND HT.CMPID = CPC.CMPID 
            AND VC.CMPID = HT.CMPID
	     ";

        /// <summary>
        /// The first SELECT adds a row with VALUE 0 whose text is read from C_LANG_FORM under the
        /// 'Cmn_All' code; {0} is replaced later by String.Format. WHERE 1=1 lets an AND clause be
        /// appended, and that clause filters only the second SELECT of the UNION.
        /// </summary>
        private readonly string _selVstTypeList = @"
            SELECT 0 AS VALUE,
            (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') AS TEXT
            UNION 
            SELECT VSTTYPEID AS VALUE, 
                   VSTTYPENAME AS TEXT 
            FROM V_VISIT_TYPE
            WHERE 1=1
            ";

        /// <summary>
        /// Selects visits whose history row is in state 1 and whose start and end dates bracket the
        /// current database time; callers add the VSTID filter.
        /// </summary>
        private readonly string _selVisitCardInfoList = @"
            SELECT  VSTID, VSID
            FROM V_VISIT_HISTORY
            WHERE  CHECKCARDSTATE = 1 -- 체크인된 것만 호출
            AND VSENDDT >= GETDATE() -- 방문종료일이 현재 이후
            AND VSSTARTDT <= GETDATE() -- 방문시작일이 현재 이전
             ";

        public SearchVisitorsDAL()
        {

        }

        /// <summary>
        /// Returns VSTID and VSID for the currently active checked-in visits of the given visitors.
        /// </summary>
        public DataTable selVisitCardInfoList(string visitorIDList)
        {
            StringBuilder stb = new StringBuilder(this._selVisitCardInfoList);

            string ids = BuildIdList(visitorIDList);
            // When the list yields no IDs the clause becomes IN ( NULL ), which matches no row, so
            // the result is an empty table rather than a syntax error.
            stb.Append(" AND VSTID IN ( ").Append(ids.Length > 0 ? ids : "NULL").Append(" )");

            return QueryHelper.FillDataTable(stb.ToString());
        }

        /// <summary>
        /// Rebuilds a comma-separated ID list from parsed numbers. Example: "'12', 7 ,, '3'" gives
        /// "12,7,3". A null input gives an empty string.
        /// </summary>
        private static string BuildIdList(string idList)
        {
            StringBuilder ids = new StringBuilder();
            if (idList == null)
            {
                return String.Empty;
            }

            foreach (string part in idList.Split(','))
            {
                // Trims spaces, then single quotes, then spaces again, so both 12 and ' 12 '
                // reduce to 12.
                string item = part.Trim().Trim('\'').Trim();
                // Empty parts, such as those from doubled or trailing commas, are skipped rather
                // than rejected.
                if (item.Length == 0)
                {
                    continue;
                }

                long id;
                // Only invariant-culture integers in long range pass; text, decimals or
                // overflowing values throw ArgumentException naming the bad item.
                if (!long.TryParse(item, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    throw new ArgumentException("Invalid visitor ID: " + item, "idList");
                }

                if (ids.Length > 0)
                {
                    ids.Append(",");
                }
                // The number is written back from the parsed long rather than from the input text,
                // so "+5" becomes 5.
                ids.Append(id.ToString(CultureInfo.InvariantCulture));
            }

            return ids.ToString();
        }

        /// <summary>
        /// Returns VALUE/TEXT pairs for visit types of one company, led by the VALUE 0 row.
        /// </summary>
        public DataTable selVstTypeList(int ICompanyID)
        {
            StringBuilder stb = new StringBuilder(this._selVstTypeList);

            // Appended after WHERE 1=1, so the company filter applies to the V_VISIT_TYPE rows
            // only and the VALUE 0 row is always returned.
            stb.Append(" AND CMPID = ").Append(ICompanyID);

            // String.Format would fail if the query text held any literal brace other than {0}.
            return QueryHelper.FillDataTable(String.Format(stb.ToString(), SysEnv.Application.LanguageType));
        }

        /// <summary>
        /// Returns a DataSet with visitors in table 0 and their visit history in table 1.
        /// </summary>
        public DataSet Search(SearchVisitorsDM visitorData)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dtHT = new DataTable();

            StringBuilder  stbVisitor  = new StringBuilder();
            StringBuilder  stbVisitHis = new StringBuilder();

            stbVisitor.Append(this._selVisitorList);
            stbVisitHis.Append(this._selVisitHistoryList);

            #region 조회조건
            // Text filters are substring LIKE matches; single quotes are doubled so a name such as
            // O'Neil stays inside the literal.
            if (visitorData.VisitorName != null && !visitorData.VisitorName.Equals(String.Empty))
            {
                stbVisitor.Append(" AND VSTNAME LIKE '%").Append(visitorData.VisitorName.TrimEnd().Replace("'", "''")).Append("%' "); 
            }

            if (visitorData.Email != null && !visitorData.Email.Equals(String.Empty))
            {
                stbVisitor.Append(" AND VSTEMAIL LIKE '%").Append(visitorData.Email.TrimEnd().Replace("'", "''")).Append("%' ");
            }

            if (visitorData.PhoneMobile != null && !visitorData.PhoneMobile.Equals(String.Empty))
            {
                stbVisitor.Append(" AND VSTPHONEMOBILE LIKE '%").Append(visitorData.PhoneMobile.Replace("'", "''")).Append("%' ");
            }

            // VisitorTypeCode must not be null, since Equals is called on it. Only the values 1
            // and 2 add a VSTKIND filter; any other value leaves the visitor list unfiltered by
            // kind.
            if(visitorData.VisitorTypeCode.Equals("1") || visitorData.VisitorTypeCode.Equals("2"))
            {
                stbVisitor.Append(" AND  VSTKIND = ").Append(visitorData.VisitorTypeCode);
            }

            // The history query repeats the visitor filters against the DT columns and also takes
            // CompanyName and CmpID, which the visitor query does not use.
            if (visitorData.VisitorName != null && !visitorData.VisitorName.Equals(String.Empty))
            {
                stbVisitHis.Append(" AND DT.VSTNAME LIKE '%").Append(visitorData.VisitorName.TrimEnd().Replace("'", "''")).Append("%' "); 
            }

            if (visitorData.CompanyName != null && !visitorData.CompanyName.Equals(String.Empty))
            {
                stbVisitHis.Append(" AND DT.VSTCMPNAME LIKE '%").Append(visitorData.CompanyName.TrimEnd().Replace("'", "''")).Append("%' ");
            }

            if (visitorData.Email != null && !visitorData.Email.Equals(String.Empty))
            {
                stbVisitHis.Append(" AND DT.VSTEMAIL LIKE '%").Append(visitorData.Email.TrimEnd().Replace("'", "''")).Append("%' ");
            }

            if (visitorData.PhoneMobile != null && !visitorData.PhoneMobile.Equals(String.Empty))
            {
                stbVisitHis.Append(" AND DT.VSTPHONEMOBILE LIKE '%").Append(visitorData.PhoneMobile.TrimEnd().Replace("'", "''")).Append("%' ");
            }

            // A CmpID of 0 means no company filter.
            if(visitorData.CmpID != 0)
            {
                stbVisitHis.Append(" AND  HT.CMPID = ").Append(visitorData.CmpID);
            }
            #endregion

            // Both ORDER BY clauses go after every appended condition, since an AND placed after
            // ORDER BY would be invalid SQL.
            stbVisitor.Append(" ORDER BY VSTID ");
            stbVisitHis.Append(" ORDER BY VSTID ");

            dt = QueryHelper.FillDataTable(stbVisitor.ToString());
            dtHT = QueryHelper.FillDataTable(stbVisitHis.ToString());

            // The tables are added in this order so that the relation built next can address
            // visitors as Tables[0] and history as Tables[1].
            ds.Tables.Add(dt);
            ds.Tables.Add(dtHT);

            //Primary Key, Foreign Key
            ds.Relations.Add("DSVISITOR", ds.Tables[0].Columns["VSTID"], ds.Tables[1].Columns["VSTID"], false);

            // The relation is created without constraints, so history rows whose VSTID has no row
            // in the visitor table are kept instead of raising an error.
            return ds;
        }
    }
}
