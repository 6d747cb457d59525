/*
 * Builds SQL text for a visitor check-in/check-out screen, runs it through QueryHelper and returns
 * the rows as DataTables or a single string. Each query sits in a readonly string field; a method
 * copies it into a StringBuilder, appends one extra condition built from its arguments, and, where
 * the text holds a {0} placeholder, fills in SysEnv.Application.LanguageType with string.Format.
 * The search methods pick a base query from the column name they are given. Most base queries
 * already keep only visits with CHECKCARDSTATE = 1 whose card validity window contains the
 * server's current time.
 */
using Jalrevio.Data;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Visitor;

namespace Jalrevio.Enterprise.Visitor
{
	/// <summary>
	/// Holds no mutable state: every field is a readonly query text, so one instance can serve any
	/// number of calls, and each call builds its own StringBuilder.
	/// </summary>
	public class CheckInOutVisitorDAL
	{
		/// <summary>
		/// Ties a visit history row to its V_VISIT_COMPANY row on both CMPID and VSTID. The LEFT
		/// JOIN keeps a company row that has no matching visit type, so VSTTYPECODE then comes back
		/// NULL.
		/// </summary>
		private readonly string _getVisitorTypeByVSID
            = @"
SELECT VT.VSTTYPECODE 
FROM V_VISIT_HISTORY VH,
     V_VISIT_COMPANY VC
     LEFT JOIN V_VISIT_TYPE VT
	 ON VT.VSTTYPEID = VC.VSTTYPEID
WHERE VH.CMPID = VC.CMPID
AND VH.VSTID = VC.VSTID
";
        /// <summary>
        /// Returns the visit type code for the visit with the given VSID. It returns an empty
        /// string when the result is NULL or DBNull.
        /// </summary>
        public string GetVisitorTypeByVSID(int vsid)
        {
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder(_getVisitorTypeByVSID);
            // The base text ends without a trailing clause, so the filter is added with a leading
            // space. Because vsid is an int it is appended as plain digits, e.g. 42 gives " AND
            // VH.VSID = 42".
            strQuery.Append(" AND VH.VSID = ").Append(vsid);

            // Convert.ToString maps null and DBNull to an empty string, so a missing type code
            // comes back as "" rather than null.
            string strResult = Convert.ToString(QueryHelper.ExecuteScalar(strQuery.ToString()));

            return strResult;
        }
		//Selects the count of BarCodeMatched Visitors
		private readonly string _selVisitorCountByCardNum
            = @"
SELECT VH.VSID, VH.CHECKCARDSTATE  
FROM V_VISIT_CARD VC,
     V_VISIT_HISTORY VH
WHERE VC.VSID = VH.VSID
AND VH.CHECKCARDSTATE = 1  --체크인된 것만 가지고 온다.
AND VC.VALIDENDDT >= GETDATE() --방문종료일이 오늘보다 작은것
AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 큰것
";	
		/// <summary>
		/// Finds checked-in visits whose card number equals cardNum and whose card is valid now. It
		/// returns each VSID with its CHECKCARDSTATE, so a caller can count the rows or read the
		/// matching visit ids.
		/// </summary>
		public DataTable SelVisitorCountByCardNum(string cardNum)
		{
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder(_selVisitorCountByCardNum);
			// The base text's last line ends with an SQL "--" comment. The verbatim string's
			// closing newline ends that comment, so this appended clause is not swallowed even
			// though it starts without a space. Single quotes are doubled, e.g. A'1 becomes
			// 'A''1', and a null cardNum becomes ''.
			strQuery.Append("AND CARDNUM =  '").Append((cardNum ?? string.Empty).Replace("'", "''")).Append("' ");

			return QueryHelper.FillDataTable(strQuery.ToString());
		}

        /// <summary>
        /// Loads one visit's full card view for an external visitor: detail fields, card fields and
        /// dates cut to 16 characters by CONVERT style 121 (year through minutes). It also fetches
        /// the reservation name, the photo and the type name. {0} is replaced with a column name of
        /// C_SYS_OPTION_D_LIST, so CARDMODENAME comes back in the configured language.
        /// </summary>
        private static readonly string _getVisitCardInfo
            = @" 
SELECT  VD.VSTID,
        VD.VSTNAME, 
        VD.VSTJUMIN, 
        VD.VSTEMAIL, 
        VD.VSTPHONEMOBILE,
        VD.VSTCMPNAME, 
        VD.VSTDEPNAME, 
        VD.VSTPOSNAME, 
        VD.VSTTITLENAME, 
        VD.CMPPHONE, 
        VD.CMPADRESS, 
        VD.CMPHOMEPAGE, 
        VD.CMPFAX,
        VH.VSID,
		VC.CARDMODE,
        (
        SELECT {0} FROM C_SYS_OPTION_D_LIST
        WHERE OPTIONCODEM = 'BVCARDMODE' AND OPTIONCODED = 'VCARDMODE'
        AND OPTIONLISTCD = VC.CARDMODE
		) AS CARDMODENAME,  
        VC.CARDNUM, 
        VC.CARDPASSWORD,
        VC.VALIDCHECK, 
        CONVERT(VARCHAR(16), VC.VALIDSTARTDT, 121) AS VALIDSTARTDT,
        CONVERT(VARCHAR(16), VC.VALIDENDDT, 121) AS VALIDENDDT,
        VH.CHECKCARDSTATE,
        VH.CHECKINDT,
        VH.CHECKOUTDT,
        VH.CHECKCARDREASON,
        VH.RSVID,
        (SELECT RSVNAME 
        FROM V_VISIT_RESERVE
        WHERE RSVID = VH.RSVID
        ) AS RSVNAME,
        VH.VSPURPOSE,
        VH.DESCRIPTION,
        CONVERT(VARCHAR(16), VH.VSSTARTDT, 121) AS VSSTARTDT,
        CONVERT(VARCHAR(16),  VH.VSENDDT, 121) AS VSENDDT,
        IMG.VSTPHOTOEXT, 
        IMG.VSTPHOTOLENGTH, 
        IMG.VSTPHOTOQUALITY, 
        IMG.VSTPHOTO,
		TPY.VSTTYPENAME
FROM V_VISIT_CARD VC,
     V_VISIT_HISTORY VH,
	 V_VISIT_COMPANY CMP
     LEFT JOIN V_VISIT_TYPE TPY
	 ON TPY.VSTTYPEID = CMP.VSTTYPEID
	 ,V_VISIT_DETAIL VD
	 LEFT OUTER JOIN V_VISIT_IMAGE IMG
     ON VD.VSTID = IMG.VSTID
     AND IMG.PHOTOTYPE = 'PICVST'
WHERE  VH.VSID = VC.VSID
AND VD.VSTID = VH.VSTID
AND CMP.VSTID = VD.VSTID
AND CMP.CMPID = VH.CMPID
"; 
		/// <summary>
		/// Returns the external-visitor row for visitID with no check-in or validity filter, so it
		/// also finds visits that are checked out or expired. A visitor without a PICVST photo
		/// still yields a row, with null photo columns.
		/// </summary>
		public DataTable getVisitCardInfo(int visitID)
		{
			System.Text.StringBuilder strQuery = new System.Text.StringBuilder(_getVisitCardInfo);
			strQuery.Append(" AND VH.VSID = ").Append(visitID);
			// Format runs after the VSID is appended; an int adds no braces, so {0} stays the only
			// placeholder. For example, a LanguageType value naming a column selects that column
			// as CARDMODENAME.
			string sQuery = string.Format(strQuery.ToString(), SysEnv.Application.LanguageType);
			return QueryHelper.FillDataTable(sQuery);
		}

        /// <summary>
        /// Same column list as _getVisitCardInfo, but it is filled from the internal cardholder
        /// tables through V_WEB_CARDHOLDER, with its photo taken from PICPSN rows. V_VISIT_TYPE is
        /// joined with a plain comma join rather than a LEFT JOIN, so a visit whose company row has
        /// no type yields no row here.
        /// </summary>
        private static readonly string _getCardHolderInfo 
            = @" 
SELECT  
	VWC.VSTID AS VSTID, 
    PSN.PSNID AS PSNID,   
    PSN.PSNNAME AS VSTNAME, 
    ACP.PSNJUMIN AS VSTJUMIN,  
    PSN.PSNEMAIL AS VSTEMAIL,	 
    PSN.PSNPHONEMOBILE AS VSTPHONEMOBILE, 
    CMP.CMPNAME AS VSTCMPNAME,
    DEP.DEPNAME AS VSTDEPNAME, 
    POS.POSNAME AS VSTPOSNAME, 
    TTL.TTLNAME AS VSTTITLENAME,
    ACP.PSNPHONEOFFICE AS CMPPHONE,
    CMP.CMPADDRESS AS	CMPADRESS, 
    CMP.CMPEMAIL AS CMPHOMEPAGE, 
    CMP.CMPFAX AS CMPFAX,
    VH.VSID,
    VC.CARDMODE ,  
    VC.CARDNUM, 
    VC.CARDPASSWORD, 
    VC.VALIDCHECK, 
    CONVERT(VARCHAR(16), VC.VALIDSTARTDT, 121) AS VALIDSTARTDT,
    CONVERT(VARCHAR(16), VC.VALIDENDDT, 121) AS VALIDENDDT,
    VH.CHECKCARDSTATE,
    VH.CHECKINDT,
    VH.CHECKOUTDT,
    VH.CHECKCARDREASON,
    VH.RSVID,
    (SELECT RSVNAME 
    FROM V_VISIT_RESERVE
    WHERE RSVID = VH.RSVID
    ) AS RSVNAME,
    VH.VSPURPOSE,
    VH.DESCRIPTION,
    CONVERT(VARCHAR(16), VH.VSSTARTDT, 121) AS VSSTARTDT,
    CONVERT(VARCHAR(16),  VH.VSENDDT, 121) AS VSENDDT,
    PCP.PSPEXTENTION AS  VSTPHOTOEXT, 
    PCP.PSPPHOTOLENGTH AS  VSTPHOTOLENGTH, 
    PCP.PSPPHOTOQUALITY AS  VSTPHOTOQUALITY, 
    PCP.PSPPHOTO AS  VSTPHOTO,
	TPY.VSTTYPENAME
FROM V_VISIT_CARD VC,
      V_VISIT_COMPANY VCP,
      V_VISIT_TYPE TPY,
      V_VISIT_HISTORY VH,
      V_WEB_CARDHOLDER VWC
     LEFT OUTER JOIN C_PSN_CARDHOLDER PSN
     ON PSN.PSNID = VWC.PSNID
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
     LEFT JOIN c_psn_cardholder_photo PCP
     ON PSN.PSNID = PCP.PSNID
     AND PHOTOTYPE = 'PICPSN'    
WHERE  VH.VSID = VC.VSID
AND VWC.VSTID = VH.VSTID
AND VCP.VSTID = VWC.VSTID
AND TPY.VSTTYPEID = VCP.VSTTYPEID
AND VCP.CMPID = VH.CMPID
	        ";

        /// <summary>
        /// Returns the cardholder-based card view for visitID, again without a check-in or validity
        /// filter. Callers use it for internal visitors in place of getVisitCardInfo.
        /// </summary>
        public DataTable getCardHolderInfo(int visitID)
        {
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder(_getCardHolderInfo);
            strQuery.Append(" AND VH.VSID = ").Append(visitID);
            string sQuery = string.Format(strQuery.ToString(), SysEnv.Application.LanguageType);
            return QueryHelper.FillDataTable(sQuery);
        }

        /// <summary>
        /// Base text for the PSNNAME search. Joining through V_VISIT_CARDHOLDER to C_PSN_CARDHOLDER
        /// keeps only visits linked to a cardholder record, and only VSID and CHECKCARDSTATE are
        /// returned.
        /// </summary>
        private static readonly string _getPsnBarcodeCnt 
            = @" 
 SELECT VH.VSID, VH.CHECKCARDSTATE 
 FROM  V_VISIT_CARDHOLDER CH,
       C_PSN_CARDHOLDER PSN,
       V_VISIT_HISTORY VH,
       V_VISIT_CARD VC
 WHERE PSN.PSNID = CH.PSNID
 AND VH.VSID = CH.VSID
 AND VH.VSID = VC.VSID
 AND VH.CHECKCARDSTATE = 1  --체크인된 것만 가지고 온다.
 AND VC.VALIDENDDT >= GETDATE() --방문종료일이 오늘보다 작은것
 AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 큰것
";
		

        /// <summary>
        /// Base text for the VSSTARTDT and VSENDDT searches. "WHERE 1=1" lets every appended
        /// condition start with " AND" regardless of what came before.
        /// </summary>
        private static readonly string _getVisitDtBarcodeCnt
            = @" 
SELECT VH.VSID, VH.CHECKCARDSTATE 
FROM  V_VISIT_CARD VC,
      V_VISIT_HISTORY VH 
WHERE 1=1
AND VH.VSID = VC.VSID
AND VH.CHECKCARDSTATE = 1  --체크인된것만 가지고 온다.
AND VC.VALIDENDDT >= GETDATE() --방문종료일이 오늘보다 큰것
AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 작은것
        ";

        private static readonly string _getVisitFingerCnt
            = @" 
SELECT VH.VSID, VH.CHECKCARDSTATE 
FROM  V_VISIT_CARD VC,
      V_VISIT_HISTORY VH 
WHERE 1=1
AND VH.VSID = VC.VSID
AND VH.CHECKCARDSTATE = 1  --체크인된것만 처리한다.
AND VC.VALIDENDDT >= GETDATE() --방문종료일이 오늘보다 큰것
AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 작은것
--AND VH.VSTID = 3
        ";

        /// <summary>
        /// The derived table VST exposes the visitor detail columns, so an appended condition can
        /// name a detail column such as VSTNAME, while the outer select still returns only VSID and
        /// CHECKCARDSTATE.
        /// </summary>
        private static readonly string _getSearchValueCntVisitor
            = @" 
SELECT VH.VSID, VH.CHECKCARDSTATE  FROM (
    SELECT 
            '1' AS 	VSTTYPE ,   --외부방문객
            VD.VSTID,
            VD.VSTNAME, 
            VD.VSTJUMIN, 
            VD.VSTEMAIL, 
            VD.VSTPHONEMOBILE,
            VD.VSTCMPNAME, 
            VD.VSTDEPNAME, 
            VD.VSTPOSNAME, 
            VD.VSTTITLENAME, 
            VD.CMPPHONE, 
            VD.CMPADRESS, 
            VD.CMPHOMEPAGE, 
            VD.CMPFAX,
            VD.PLATENUMBER,
            VD.DESCRIPTION
    FROM V_VISIT_DETAIL VD
    )VST,
     V_VISIT_CARD VC,
	 V_VISIT_HISTORY VH 
 WHERE 1=1
 AND VH.VSTID = VST.VSTID
 AND VH.VSID = VC.VSID
 AND VH.CHECKCARDSTATE = 1  --체크인된것만 가지고온다.
 AND VC.VALIDENDDT >= GETDATE() --방문종료일이 오늘보다 작은것
 AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 큰것
        ";

        /// <summary>
        /// Same text as _getSearchValueCntVisitor; it is the fallback base query for
        /// getBarcodeCntVisitor.
        /// </summary>
        private static readonly string _getBarcodeCntVisitor
            = @" 
SELECT VH.VSID, VH.CHECKCARDSTATE  FROM (
    SELECT 
            '1' AS 	VSTTYPE ,   --외부방문객
            VD.VSTID,
            VD.VSTNAME, 
            VD.VSTJUMIN, 
            VD.VSTEMAIL, 
            VD.VSTPHONEMOBILE,
            VD.VSTCMPNAME, 
            VD.VSTDEPNAME, 
            VD.VSTPOSNAME, 
            VD.VSTTITLENAME, 
            VD.CMPPHONE, 
            VD.CMPADRESS, 
            VD.CMPHOMEPAGE, 
            VD.CMPFAX,
            VD.PLATENUMBER,
            VD.DESCRIPTION
    FROM V_VISIT_DETAIL VD
    )VST,
     V_VISIT_CARD VC,
	 V_VISIT_HISTORY VH 
 WHERE 1=1
 AND VH.VSTID = VST.VSTID
 AND VH.VSID = VC.VSID
 AND VH.CHECKCARDSTATE = 1  --체크인된것만 가지고온다.
 AND VC.VALIDENDDT >= GETDATE() --방문종료일이 오늘보다 작은것
 AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 큰것
        ";

        /// <summary>
        /// Picks a base query by strBarCode and appends one condition. PSNNAME gets an exact match,
        /// VSSTARTDT and VSENDDT get a minute-precision match, and any other column name gets a
        /// substring match. Each branch returns VSID and CHECKCARDSTATE rows of checked-in,
        /// currently valid visits.
        /// </summary>
        public DataTable getBarcodeCntVisitor(string strBarCode, string strValue)
        {
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder();
            // The null check comes first so that a null strBarCode falls through to the else
            // branch instead of throwing on Equals.
            if ((strBarCode != null) && strBarCode.Equals("PSNNAME"))
            {
                strQuery.Append(_getPsnBarcodeCnt);
                strQuery.Append(" AND ").Append(strBarCode).Append(" = '");
                strQuery.Append((strValue ?? string.Empty).Replace("'", "''")).Append("'");
            }
            else if ((strBarCode != null) &&
          (strBarCode.Equals("VSSTARTDT") || strBarCode.Equals("VSENDDT")))
            {
                // Both sides are reduced to 16 characters. Style 121 renders the column as year
                // through minutes, and a character value is cut to its first 16 characters, so a
                // supplied value with seconds still matches the same minute.
                strQuery.Append(_getVisitDtBarcodeCnt);

                strQuery.Append(" AND CONVERT(VARCHAR(16), ").Append(strBarCode).Append(", 121) ");
                strQuery.Append("  = CONVERT(VARCHAR(16), '").Append((strValue ?? string.Empty).Replace("'", "''")).Append("',121) ");
            }
            else
            {
                // Fallback for every other column name, including a null one.
                strQuery.Append(_getBarcodeCntVisitor);
                // The column name is bracketed by QuoteColumnName, and the value is wrapped as
                // '%value%' so it matches anywhere in the column.
                strQuery.Append(" AND ").Append(QuoteColumnName(strBarCode)).Append(" LIKE '%");
                // Unlike the other two branches, a null strValue is not replaced with an empty
                // string here, so Replace throws NullReferenceException. Only single quotes are
                // doubled, so % or _ inside the value still act as LIKE wildcards.
                strQuery.Append(strValue.Replace("'", "''")).Append("%'");
            }

            return QueryHelper.FillDataTable(strQuery.ToString());
        }

        /// <summary>
        /// Substring search on searchType over checked-in, currently valid external visits,
        /// returning VSID and CHECKCARDSTATE.
        /// </summary>
        public DataTable getSearchValueCntVisitor(string searchType, string searchValue)
        {
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder();
            strQuery.Append(_getSearchValueCntVisitor);
            strQuery.Append(" AND ").Append(QuoteColumnName(searchType)).Append(" LIKE '%");
            strQuery.Append(searchValue.Replace("'", "''")).Append("%'");

            // A CompanyId of 0 adds no company filter; any other value restricts rows to that
            // CMPID, e.g. 3 appends " AND CMPID = 3 ".
            if (SysEnv.Application.CompanyId != 0)
            {
                strQuery.AppendFormat(" AND CMPID = {0} ", SysEnv.Application.CompanyId);
            }

            return QueryHelper.FillDataTable(strQuery.ToString());
        }

		/// <summary>
		/// List query for the popups. The derived table carries each visitor with its company's
		/// CMPID and type name, and the outer join on VST.CMPID = VH.CMPID keeps the type of the
		/// company the visit was made under. It returns one row per checked-in visit whose card is
		/// valid now.
		/// </summary>
		private readonly string _popupEqualCardVisitorList
			= @"
SELECT  VSTTYPE,   
        VST.VSTID,
        VH.VSID,
        VC.CARDNUM,
        VH.VSSTARTDT,
        VH.VSENDDT,
        VSTNAME, 
        VSTEMAIL, 
        VSTPHONEMOBILE,
        VSTCMPNAME, 
        VSTDEPNAME, 
        VSTPOSNAME, 
        VSTTITLENAME 
FROM   (
	   SELECT 
		        VT.VSTTYPENAME AS 	VSTTYPE ,   --외부방문객
		        VD.VSTID,
                VC.CMPID,
		        VD.VSTNAME, 
		        VD.VSTJUMIN, 
		        VD.VSTEMAIL, 
		        VD.VSTPHONEMOBILE,
		        VD.VSTCMPNAME, 
		        VD.VSTDEPNAME, 
		        VD.VSTPOSNAME, 
		        VD.VSTTITLENAME, 
		        VD.CMPPHONE, 
		        VD.CMPADRESS, 
		        VD.CMPHOMEPAGE, 
		        VD.CMPFAX,
		        VD.PLATENUMBER,
		        VD.DESCRIPTION
		FROM V_VISIT_DETAIL VD,
			 V_VISIT_COMPANY VC
			 LEFT JOIN V_VISIT_TYPE VT
			 ON VT.VSTTYPEID = VC.VSTTYPEID
		WHERE VD.VSTID = VC.VSTID
	     )VST,
         V_VISIT_CARD VC,
         V_VISIT_HISTORY VH 
 WHERE 1=1
 AND VH.VSTID = VST.VSTID
 AND VST.CMPID = VH.CMPID
 AND VH.VSID = VC.VSID
 AND VH.CHECKCARDSTATE = 1  -- 체크인인 것
 AND VC.VALIDENDDT >= GETDATE() --방문종료일이 오늘보다 작은것
 AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 큰것
";

		/// <summary>
		/// Same projection and filters as _popupEqualCardVisitorList; it is the base text for
		/// PopupVisitList.
		/// </summary>
		private readonly string _popupVisitList
			= @"
SELECT  VSTTYPE,   
        VST.VSTID,
        VH.VSID,
        VC.CARDNUM,
        VH.VSSTARTDT,
        VH.VSENDDT,
        VSTNAME, 
        VSTEMAIL, 
        VSTPHONEMOBILE,
        VSTCMPNAME, 
        VSTDEPNAME, 
        VSTPOSNAME, 
        VSTTITLENAME 
FROM   (
	   SELECT 
		        VT.VSTTYPENAME AS 	VSTTYPE ,   --외부방문객
		        VD.VSTID,
                VC.CMPID,
		        VD.VSTNAME, 
		        VD.VSTJUMIN, 
		        VD.VSTEMAIL, 
		        VD.VSTPHONEMOBILE,
		        VD.VSTCMPNAME, 
		        VD.VSTDEPNAME, 
		        VD.VSTPOSNAME, 
		        VD.VSTTITLENAME, 
		        VD.CMPPHONE, 
		        VD.CMPADRESS, 
		        VD.CMPHOMEPAGE, 
		        VD.CMPFAX,
		        VD.PLATENUMBER,
		        VD.DESCRIPTION
		FROM V_VISIT_DETAIL VD,
			 V_VISIT_COMPANY VC
			 LEFT JOIN V_VISIT_TYPE VT
			 ON	 VT.VSTTYPEID = VC.VSTTYPEID 
		WHERE VD.VSTID = VC.VSTID
	     )VST,
         V_VISIT_CARD VC,
         V_VISIT_HISTORY VH 
 WHERE 1=1
 AND VH.VSTID = VST.VSTID
 AND VST.CMPID = VH.CMPID
 AND VH.VSID = VC.VSID
 AND VH.CHECKCARDSTATE = 1  -- 체크인인 것
 AND VC.VALIDENDDT >= GETDATE() --유효종료일이 오늘보다 작은것
 AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 큰것
";

		/// <summary>
		/// Base text for the PSNNAME popup search. UNION, not UNION ALL, merges external visitor
		/// details with internal cardholder details and drops rows that are identical across both
		/// halves. The outer joins to V_VISIT_CARDHOLDER and C_PSN_CARDHOLDER keep only visits
		/// linked to a cardholder.
		/// </summary>
		private readonly string _popupPnsVisitorList
			= @" 
 SELECT     VSTTYPE ,   
            VST.VSTID,
            VC.CARDNUM,
	        VH.VSID,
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
            CMPFAX,
            PLATENUMBER, 
            VST.DESCRIPTION
  FROM (
        SELECT 
                '1' AS 	VSTTYPE ,   --외부방문객
                VD.VSTID,
                VD.VSTNAME, 
                VD.VSTJUMIN, 
                VD.VSTEMAIL, 
                VD.VSTPHONEMOBILE,
                VD.VSTCMPNAME, 
                VD.VSTDEPNAME, 
                VD.VSTPOSNAME, 
                VD.VSTTITLENAME, 
                VD.CMPPHONE, 
                VD.CMPADRESS, 
                VD.CMPHOMEPAGE, 
                VD.CMPFAX,
                VD.PLATENUMBER,
                VD.DESCRIPTION
        FROM V_VISIT_DETAIL VD
        UNION 
        SELECT 
                  '2' AS 	VSTTYPE ,    --내부방문객
                  VWC.VSTID AS VSTID, 
                  PSN.PSNNAME AS VSTNAME, 
                  ACP.PSNJUMIN AS VSTJUMIN,  
                  PSN.PSNEMAIL AS VSTEMAIL,	 
                  PSN.PSNPHONEMOBILE AS VSTPHONEMOBILE, 
                  CMP.CMPNAME AS VSTCMPNAME,
                  DEP.DEPNAME AS VSTDEPNAME, 
                  POS.POSNAME AS VSTPOSNAME, 
                  TTL.TTLNAME AS VSTTITLENAME,
                  ACP.PSNPHONEOFFICE AS CMPPHONE,
                  CMP.CMPADDRESS AS	CMPADRESS, 
                  CMP.CMPEMAIL  AS CMPHOMEPAGE, 
                  CMP.CMPFAX AS CMPFAX,
                  ACP.PSNPLATENUMBER AS PLATENUMBER,
                  PSN.PSNDESCRIPTION
        FROM V_WEB_CARDHOLDER VWC
             LEFT OUTER JOIN C_PSN_CARDHOLDER PSN
             ON PSN.PSNID = VWC.PSNID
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
           )VST,
         V_VISIT_CARD VC,
         V_VISIT_HISTORY VH,
         V_VISIT_CARDHOLDER CH,
         C_PSN_CARDHOLDER PSN 
 WHERE 1=1
 AND VH.VSTID = VST.VSTID
 AND VH.VSID = VC.VSID
 AND VH.VSID = CH.VSID
 AND CH.PSNID=PSN.PSNID
 AND VH.CHECKCARDSTATE = 1  -- 체크인 된것만 가지고 온다.체
 AND VC.VALIDENDDT >= GETDATE() --방문종료일이 오늘보다 작은것
 AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 큰것
        ";

        /// <summary>
        /// Visit search used by the check-in/check-out screen, with four cases: exact name match on
        /// the cardholder union, minute-precision date match, exact visitor id match, or substring
        /// match on any other column.
        /// </summary>
        public DataTable PopupVisitorList(string strBarCode, string strValue)
        {
            // 체크인 체크아웃 프로그램에서의 검색
            DataTable sourceTable = new DataTable();
            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
			// Tested in this order, so PSNNAME never reaches the date or VSTID branches; a null
			// strBarCode skips all three and falls to the else branch.
			if ((strBarCode != null) && strBarCode.Equals("PSNNAME"))
			{
				sbQuery.Append(_popupPnsVisitorList);
				sbQuery.Append(" AND ").Append(strBarCode).Append(" = '");
				sbQuery.Append((strValue ?? string.Empty).Replace("'", "''")).Append("'");
			}
			else if ((strBarCode != null) &&
			   (strBarCode.Equals("VSSTARTDT") || strBarCode.Equals("VSENDDT")))
			{
				// for the query speed, changed the mass to the equal sign 
				sbQuery.Append(_popupEqualCardVisitorList);
				// Same 16-character comparison as in getBarcodeCntVisitor, here against the popup
				// list query.
				sbQuery.Append(" AND CONVERT(VARCHAR(16), ").Append(strBarCode).Append(", 121) ");
				sbQuery.Append("  = CONVERT(VARCHAR(16), '").Append((strValue ?? string.Empty).Replace("'", "''")).Append("',121) ");
			}
            else if ((strBarCode != null) && strBarCode.Equals("VSTID"))
            {
                //동일카드방문객에서 수행하는 검색시
                sbQuery.Append(_popupEqualCardVisitorList);
                // The value is sent as a quoted literal and compared to VH.VSTID, e.g. "7" becomes
                // VH.VSTID = '7'; a null value becomes ''.
                sbQuery.Append(" AND VH.VSTID = '").Append((strValue ?? string.Empty).Replace("'", "''")).Append("'");
            }
			else
			{
				// As in getBarcodeCntVisitor, a null strValue throws here, and % or _ in the value
				// act as wildcards.
				sbQuery.Append(_popupEqualCardVisitorList);
				sbQuery.Append(" AND ").Append(QuoteColumnName(strBarCode)).Append(" LIKE '%");
				sbQuery.Append(strValue.Replace("'", "''")).Append("%'");
			}
            
            // The empty table created at the start is replaced by whatever FillDataTable returns.
            sourceTable=QueryHelper.FillDataTable(sbQuery.ToString());
            return sourceTable;
        }

        /// <summary>
        /// Substring search on searchType over the popup list; it has no exact-match cases and no
        /// company filter. A null searchValue throws in Replace.
        /// </summary>
        public DataTable PopupVisitList(string searchType, string searchValue)
        {
            DataTable sourceTable = new DataTable();
            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
            sbQuery.Append(_popupVisitList);
            sbQuery.Append(" AND ").Append(QuoteColumnName(searchType)).Append(" LIKE '%");
            sbQuery.Append(searchValue.Replace("'", "''")).Append("%'");


            sourceTable = QueryHelper.FillDataTable(sbQuery.ToString());
            return sourceTable;
        }
        /// <summary>
        /// Exact-match variant of the popup list: the bracketed column must equal the quoted value,
        /// and a null value is compared as ''.
        /// </summary>
        public DataTable PopupEqualCardVisitorList(string strBarCode, string strValue)
        {
            DataTable sourceTable = new DataTable();
            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
            sbQuery.Append(_popupEqualCardVisitorList);
            sbQuery.Append(" AND ").Append(QuoteColumnName(strBarCode)).Append(" = '");
            sbQuery.Append((strValue ?? string.Empty).Replace("'", "''")).Append("'");

            sourceTable = QueryHelper.FillDataTable(sbQuery.ToString());
            return sourceTable;
        }

        /// <summary>
        /// Brackets a column name, or a dotted name part by part, so it can be placed in SQL as an
        /// identifier. "VH.VSTID" becomes "[VH].[VSTID]", and "a]b" becomes "[a]]b]" because a
        /// closing bracket is doubled.
        /// </summary>
        private static string QuoteColumnName(string name)
        {
            // A null name is returned as null; StringBuilder.Append then adds nothing for it.
            if (name == null)
            {
                return null;
            }
            // Splitting on '.' lets alias-qualified names keep their qualifier. Each part is
            // trimmed, so "VH . VSTID" also gives "[VH].[VSTID]".
            string[] parts = name.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = "[" + parts[i].Trim().Replace("]", "]]") + "]";
            }
            return string.Join(".", parts);
        }

	    #region 체크인아웃용 방문객정보조회
	    /// <summary>
	    /// Same row shape as _getVisitCardInfo, but it keeps only checked-in visits valid now. It
	    /// selects by visitor id (VD.VSTID) through a positional "?" placeholder rather than
	    /// appended text, so one visitor with several such visits yields several rows.
	    /// </summary>
	    private readonly string _selVisitInfoForCheckInOut
			= @" 
SELECT  VD.VSTID,
        VD.VSTNAME, 
        VD.VSTJUMIN, 
        VD.VSTEMAIL, 
        VD.VSTPHONEMOBILE,
        VD.VSTCMPNAME, 
        VD.VSTDEPNAME, 
        VD.VSTPOSNAME, 
        VD.VSTTITLENAME, 
        VD.CMPPHONE, 
        VD.CMPADRESS, 
        VD.CMPHOMEPAGE, 
        VD.CMPFAX,
        VH.VSID,
		VC.CARDMODE , 
		(
        SELECT {0} FROM C_SYS_OPTION_D_LIST
        WHERE OPTIONCODEM = 'BVCARDMODE' AND OPTIONCODED = 'VCARDMODE'
        AND OPTIONLISTCD = VC.CARDMODE
		) AS CARDMODENAME,
        VC.CARDNUM, 
        VC.CARDPASSWORD,
        VC.VALIDCHECK, 
        CONVERT(VARCHAR(16), VC.VALIDSTARTDT, 121) AS VALIDSTARTDT,
        CONVERT(VARCHAR(16), VC.VALIDENDDT, 121) AS VALIDENDDT,
        VH.CHECKCARDSTATE,
        VH.CHECKINDT,
        VH.CHECKOUTDT,
        VH.CHECKCARDREASON,
        VH.RSVID,
        (SELECT RSVNAME 
        FROM V_VISIT_RESERVE
        WHERE RSVID = VH.RSVID
        ) AS RSVNAME,
        VH.VSPURPOSE,
        VH.DESCRIPTION,
        CONVERT(VARCHAR(16), VH.VSSTARTDT, 121) AS VSSTARTDT,
        CONVERT(VARCHAR(16),  VH.VSENDDT, 121) AS VSENDDT,
        IMG.VSTPHOTOEXT, 
        IMG.VSTPHOTOLENGTH, 
        IMG.VSTPHOTOQUALITY, 
        IMG.VSTPHOTO,
		TPY.VSTTYPENAME
FROM V_VISIT_CARD VC,
     V_VISIT_HISTORY VH,
	 V_VISIT_COMPANY CMP
     LEFT JOIN V_VISIT_TYPE TPY
	 ON TPY.VSTTYPEID = CMP.VSTTYPEID
	 ,V_VISIT_DETAIL VD
	 LEFT OUTER JOIN V_VISIT_IMAGE IMG
     ON VD.VSTID = IMG.VSTID
     AND IMG.PHOTOTYPE = 'PICVST'
WHERE  VH.VSID = VC.VSID
AND VD.VSTID = VH.VSTID
AND CMP.VSTID = VD.VSTID
AND CMP.CMPID = VH.CMPID
AND VH.CHECKCARDSTATE = 1  --체크인된 것만가지고온다.
AND VC.VALIDENDDT >= GETDATE() --방문종료일이 오늘보다 큰것
AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 작은것
AND VD.VSTID = ?
";
		
		/// <summary>
		/// Returns the current check-in rows for external visitor vstId, with CARDMODENAME in the
		/// configured language.
		/// </summary>
		public DataTable getAccountInfoForCheckInOut(int vstId, string vstTypeCode)
		{
			OleDbParamList paramList = new OleDbParamList();
			DataTable dt = null;
            // OleDb binds "?" placeholders by position, so this single parameter fills the one "?"
            // in the query; the name p_visitId does not take part in matching.
            paramList.Add(new OleDbParameter("p_visitId",OleDbType.Integer)).Value = vstId;

            
			// Format fills only {0}; the "?" placeholder contains no braces and passes through
			// unchanged for the parameter binding.
			string query = string.Format(_selVisitInfoForCheckInOut, SysEnv.Application.LanguageType);
		
			dt = QueryHelper.FillDataTable(query, paramList);
			return dt;
		}
		#endregion

		#region 체크 인/아웃용 내부 방문객 정보조회
		private readonly string _selInVisitInfoCheckInOut
			= @"
SELECT  
	    VWC.VSTID AS VSTID, 
        PSN.PSNID AS PSNID,   
        PSN.PSNNAME AS VSTNAME, 
        ACP.PSNJUMIN AS VSTJUMIN,  
        PSN.PSNEMAIL AS VSTEMAIL,	 
        PSN.PSNPHONEMOBILE AS VSTPHONEMOBILE, 
        CMP.CMPNAME AS VSTCMPNAME,
        DEP.DEPNAME AS VSTDEPNAME, 
        POS.POSNAME AS VSTPOSNAME, 
        TTL.TTLNAME AS VSTTITLENAME,
        ACP.PSNPHONEOFFICE AS CMPPHONE,
        CMP.CMPADDRESS AS	CMPADRESS, 
        CMP.CMPEMAIL AS CMPHOMEPAGE, 
        CMP.CMPFAX AS CMPFAX,
        VH.VSID,
        VC.CARDMODE ,  
        VC.CARDNUM, 
        VC.CARDPASSWORD, 
        VC.VALIDCHECK, 
        CONVERT(VARCHAR(16), VC.VALIDSTARTDT, 121) AS VALIDSTARTDT,
        CONVERT(VARCHAR(16), VC.VALIDENDDT, 121) AS VALIDENDDT,
        VH.CHECKCARDSTATE,
        VH.CHECKINDT,
        VH.CHECKOUTDT,
        VH.CHECKCARDREASON,
        VH.RSVID,
        (SELECT RSVNAME 
        FROM V_VISIT_RESERVE
        WHERE RSVID = VH.RSVID
        ) AS RSVNAME,
        VH.VSPURPOSE,
        VH.DESCRIPTION,
        CONVERT(VARCHAR(16), VH.VSSTARTDT, 121) AS VSSTARTDT,
        CONVERT(VARCHAR(16),  VH.VSENDDT, 121) AS VSENDDT,
        PCP.PSPEXTENTION AS  VSTPHOTOEXT, 
        PCP.PSPPHOTOLENGTH AS  VSTPHOTOLENGTH, 
        PCP.PSPPHOTOQUALITY AS  VSTPHOTOQUALITY, 
        PCP.PSPPHOTO AS  VSTPHOTO,
	    TPY.VSTTYPENAME
FROM V_VISIT_CARD VC,
      V_VISIT_COMPANY VCP,
      V_VISIT_TYPE TPY,
      V_VISIT_HISTORY VH,
      V_WEB_CARDHOLDER VWC
     LEFT OUTER JOIN C_PSN_CARDHOLDER PSN
     ON PSN.PSNID = VWC.PSNID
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
     LEFT JOIN c_psn_cardholder_photo PCP
     ON PSN.PSNID = PCP.PSNID
     AND PHOTOTYPE = 'PICPSN'    
WHERE  VH.VSID = VC.VSID
AND VWC.VSTID = VH.VSTID
AND VCP.VSTID = VWC.VSTID
AND TPY.VSTTYPEID = VCP.VSTTYPEID
AND VCP.CMPID = VH.CMPID
AND VH.CHECKCARDSTATE = 1  --체크인 된것만 처리한다.
AND VC.VALIDENDDT >= GETDATE() --방문종료일이 오늘보다 큰것
AND VC.VALIDSTARTDT <= GETDATE() --방문시작일이 오늘보다 작은것
AND VWC.VSTID = ?
";
		#endregion
	}
}
