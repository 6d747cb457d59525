/*
 * Keeps the SQL text that the partial RegVisitorsDAL class runs as private constants. The queries
 * cover visitor registration checks, visitor and cardholder lists, fingerprint and face data,
 * user-defined fields, and the transfer of visit cards to access and elevator devices. Inputs
 * enter three ways: '?' marks are positional parameters bound in the order they appear,
 * '{0}'-style slots must be filled by string formatting before the text is valid SQL, and texts
 * ending in WHERE 1=1 take extra filters appended as AND clauses. Many device queries share the
 * same keys: a visit id, an access or elevator group id, or a DEVICEID. Visit history rows are
 * often filtered by comparing CHECKCARDSTATE with 0, 1 or 2.
 */
using System;



using Jalrevio.Enterprise;

namespace Jalrevio.Enterprise.Visitor
{
    public partial class RegVisitorsDAL
    {
        #region 방문자 등록 및 수정
        #region Query

		/// <summary>
		/// Wraps MAX in ISNULL so an empty V_VISIT_HEADER yields 0 instead of NULL; with rows
		/// holding VSTID 7 and 12 it returns 12. It has no WHERE clause, so it always reads the
		/// whole table.
		/// </summary>
		private const string _getMaxVisitorId = @" SELECT ISNULL(MAX(VSTID), 0) FROM V_VISIT_HEADER ";

        /// <summary>
        /// Ends with WHERE 1=1 so any filter added later can begin with AND; as it stands it
        /// returns every VSTTYPECODE in V_VISIT_TYPE, one row per type row.
        /// </summary>
        private const string _getVisitorTypeCode = @" SELECT VSTTYPECODE FROM V_VISIT_TYPE WHERE 1=1 ";

        /// <summary>
        /// Counts V_VISIT_COMPANY rows with a non-null VSTID; COUNT of a column skips NULLs, so
        /// rows whose VSTID is NULL never add to the total. The text is the same as _getHasCompany,
        /// and both rely on appended AND conditions to narrow the count.
        /// </summary>
        private const string _getCountCompany = @"      SELECT COUNT(VSTID) 
                                                        FROM V_VISIT_COMPANY
                                                        WHERE 1=1
                                                         ";

        /// <summary>
        /// Reads PSNID from V_WEB_CARDHOLDER, the table that links cardholders to visitors in the
        /// queries below; without an appended condition it returns one PSNID per row of the table.
        /// </summary>
        private const string _getPSNVisitorId = @" SELECT PSNID FROM V_WEB_CARDHOLDER WHERE 1=1 ";

        /// <summary>
        /// The VWC alias lets appended conditions qualify columns as VWC.PSNID or VWC.VSTID; the
        /// result is the VSTID side of the cardholder-to-visitor link, the opposite direction of
        /// _getPSNVisitorId.
        /// </summary>
        private const string _getVisitorIDByPsn = @"    SELECT VSTID 
                                                        FROM V_WEB_CARDHOLDER VWC
                                                        WHERE 1=1
                                                         ";

        /// <summary>
        /// Same SQL as _getCountCompany; a result above zero means at least one matching
        /// V_VISIT_COMPANY row with a non-null VSTID exists.
        /// </summary>
        private const string _getHasCompany = @"        SELECT COUNT(VSTID) 
                                                        FROM V_VISIT_COMPANY
                                                        WHERE 1=1
                                                         ";

        /// <summary>
        /// Unlike _getMaxVisitorId, this MAX is not wrapped in ISNULL, so on an empty
        /// V_VISIT_HISTORY it returns one row holding NULL rather than 0, and code reading it has
        /// to accept a DBNull value.
        /// </summary>
        private const string _getMaxVisitId = @" SELECT MAX(VSID) FROM V_VISIT_HISTORY ";

        /// <summary>
        /// Counts every V_VISIT_HEADER row with a non-null VSTID; there is no WHERE clause, so an
        /// appended condition would need its own WHERE keyword rather than AND.
        /// </summary>
        private const string _getCntVisitorId = @" SELECT COUNT(VSTID) FROM V_VISIT_HEADER ";

        //BIZ에서 입력 데이터와 중복되는 Query 생성
        private const string _getVisitorDuplicateInfoValue = @" 
            SELECT COUNT(VSTID) 
              FROM (
                    SELECT VSTJUMIN, VSTEMAIL, VSTPHONEMOBILE, VSTID,  0 AS PSNID
                    FROM  V_VISIT_DETAIL
                    
                    UNION
                    
                    SELECT ACP.PSNJUMIN, PSN.PSNEMAIL, PSNPHONEMOBILE AS VSTPHONEMOBILE, 
                    CASE WHEN VWC.VSTID is null then 0 else VWC.VSTID end VSTID,
                    PSN.PSNID
                    FROM C_PSN_CARDHOLDER PSN
                    LEFT JOIN AC_PSN_CARDHOLDER ACP
                    ON PSN.PSNID = ACP.PSNID   
                    LEFT JOIN V_WEB_CARDHOLDER VWC
                    ON VWC.PSNID = PSN.PSNID
                   ) VST
             WHERE 1=1
	      ";

        /// <summary>
        /// Counts visit history rows whose CHECKCARDSTATE is anything other than 2. A row with
        /// CHECKCARDSTATE NULL is also left out, because NULL &lt;&gt; 2 evaluates to unknown
        /// rather than true; for rows in states 0, 1, 1, 2 and NULL the count is 3.
        /// </summary>
        private const string _getAfterVisitCnt = @"
        SELECT COUNT(VSID) 
        FROM V_VISIT_HISTORY
        WHERE CHECKCARDSTATE <> 2  
        ";


        /// <summary>
        /// The comma join with WHERE CARD.VSID = HIS.VSID acts as an inner join, so a card counts
        /// only when its visit exists with CHECKCARDSTATE 1, and a visit holding two cards adds 2.
        /// The two date lines start with --, so they are SQL comments and no visit-date window
        /// applies.
        /// </summary>
        private const string _getHasCheckInCard = @"  
        SELECT COUNT(CARDNUM)
        FROM V_VISIT_CARD CARD
            ,V_VISIT_HISTORY HIS
        WHERE CARD.VSID = HIS.VSID
        AND CHECKCARDSTATE = 1
              --  AND HIS.VSENDDT >= GETDATE()  --방문종료일이 오늘과 같거나 이후날짜
              --  AND HIS.VSSTARTDT <= GETDATE()  --방문시작일이 오늘과 같거나 이전날짜
 	    ";

        /// <summary>
        /// Counts history rows in state 1 without touching V_VISIT_CARD, so such a visit counts
        /// once whether it has no card or several cards; this total can therefore differ from
        /// _getHasCheckInCard.
        /// </summary>
        private const string _getCheckHasCard = @"  
SELECT  COUNT(CHECKCARDSTATE)
FROM V_VISIT_HISTORY HIS
WHERE CHECKCARDSTATE = 1
	    ";

        /// <summary>
        /// Counts card numbers on visits whose CHECKCARDSTATE is not 2 and not NULL; appended AND
        /// conditions can narrow it further using either the VC or the VH alias.
        /// </summary>
        private const string _getEqualCardNumber = @"  
SELECT  COUNT(CARDNUM)
FROM V_VISIT_CARD VC,
	 V_VISIT_HISTORY VH
WHERE VC.VSID =VH.VSID
AND VH.CHECKCARDSTATE <> 2
";

        /// <summary>
        /// Same join as _getEqualCardNumber but restricted to CHECKCARDSTATE 0, so under the same
        /// appended conditions its count is always at most that query's count.
        /// </summary>
        private const string _getNotCheckOutHasCard = @"  
SELECT  COUNT(CARDNUM)
FROM V_VISIT_CARD VC,
	 V_VISIT_HISTORY VH
WHERE VC.VSID =VH.VSID
AND VH.CHECKCARDSTATE = 0
";

        /// <summary>
        /// Counts non-null PSCCARDNO values in C_PSN_CARDHOLDER_CARD, the cardholder card table,
        /// rather than the visit card tables used above; the WHERE 1=1 tail takes the filtering
        /// conditions.
        /// </summary>
        private const string _checkCardHolderCard = " SELECT COUNT(PSCCARDNO) FROM C_PSN_CARDHOLDER_CARD WHERE 1=1 ";

        /// <summary>
        /// Returns raw CHECKCARDSTATE values instead of a count, one row per matching history row;
        /// with no appended condition every visit's state comes back.
        /// </summary>
        private const string _getCheckStatus = " SELECT CHECKCARDSTATE FROM V_VISIT_HISTORY WHERE 1=1 ";

        #endregion
        #endregion
        #region 출입그룹 조회
        /// <summary>
        /// Lines starting with -- are SQL comments, so no extra 'All' row with ACGID 0 is produced.
        /// DISTINCT collapses the per-door rows of SA_ACC_ACCESSGROUPDOOR into one row per group,
        /// so a group with three doors yields one row. Because C is left-joined, a group id missing
        /// from SA_ACC_ACCESSGROUP still appears with a NULL ACGNAME. The text has no WHERE clause.
        /// </summary>
        private const string _selAccessGroup = @"
        -- [V2.01.01][2012.10.26] [C버그] 출입그룹이 All인 경우 장비전송이 안됨 START
        -- SELECT 0 AS ACGID, 'All' AS ACGNAME
        -- UNION
        -- [V2.01.01][2012.10.26] [C버그] 출입그룹이 All인 경우 장비전송이 안됨 END
          SELECT DISTINCT A.ACGID,C.ACGNAME FROM SA_ACC_ACCESSGROUPDOOR A
          LEFT OUTER JOIN SA_ACC_COMPANYDOOR B ON A.DOORID = B.DOORID
          LEFT OUTER JOIN SA_ACC_ACCESSGROUP C ON A.ACGID = C.ACGID
          ";

        /// <summary>
        /// {0} stands where a column name belongs in the C_LANG_FORM subquery, so it must be
        /// replaced with a column of that table before running. When a schedule has TSCID 0 its
        /// TSCNAME is used as a LANG_CODE and looked up; otherwise TSCNAME is returned unchanged.
        /// The lookup must find at most one row, or SQL Server raises an error. DISTINCT leaves one
        /// row per door name and schedule name pair.
        /// </summary>
        private const string _selAccessGroupDoor = @" SELECT DISTINCT B.DOORNAME,
                                                        CASE WHEN D.TSCID = 0 THEN 
                                                        (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = D.TSCNAME) 
                                                        ELSE D.TSCNAME END TSCNAME
                                                        FROM SA_ACC_ACCESSGROUPDOOR A
                                                        LEFT OUTER JOIN T_SYS_DEVICE_DR B ON A.DOORID = B.DOORID
                                                        LEFT OUTER JOIN SA_ACC_COMPANYDOOR C ON A.DOORID = C.DOORID
                                                        LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER D ON A.TSCID = D.TSCID
                                                       ";
        #endregion
        #region 방문객 조회
        /// <summary>
        /// Lists cardholders with company, department, position, title and office phone; every join
        /// is LEFT, so a cardholder missing any of these still appears with NULLs. JOINYN comes
        /// from a correlated count: a PSNID with one or more V_WEB_CARDHOLDER rows gives 'Y', and
        /// none gives 'N'. Two AC_PSN_CARDHOLDER rows for one PSNID would list that cardholder
        /// twice. Filters are appended after WHERE 1=1.
        /// </summary>
        private const string _innerVisitorList =
            @"
        SELECT
              PSN.PSNID, 
               (SELECT CASE 
					  WHEN COUNT(PSNID) > 0 
					  THEN 'Y'
					  ELSE 'N'
					  END 
			   FROM V_WEB_CARDHOLDER WC 
			   WHERE WC.PSNID = PSN.PSNID) AS JOINYN,
              PSN.PSNNAME , 
              PSN.PSNEMAIL ,	 
              PSN.PSNPHONEMOBILE , 
              CMP.CMPNAME,
              DEP.DEPNAME , 
              POS.POSNAME, 
              TTL.TTLNAME,
              ACP.PSNPHONEOFFICE
			  
        FROM  C_PSN_CARDHOLDER PSN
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
        WHERE 1=1  
        ";

        /// <summary>
        /// Reads visitor records straight from V_VISIT_DETAIL without joins, so each detail row
        /// yields exactly one row. The company, department, position and title come from the
        /// visitor's own columns rather than from lookup tables as in the cardholder list.
        /// </summary>
        private const string _outterVisitorList =
            @"
		SELECT  DT.VSTID, 
	            VSTNAME, 
	            VSTEMAIL, 
	            VSTPHONEMOBILE, 
	            VSTCMPNAME,
	            VSTDEPNAME, 
	            VSTPOSNAME, 
	            VSTTITLENAME,
	            CMPPHONE
        FROM 
             V_VISIT_DETAIL DT
        WHERE 1=1
        ";
        #endregion

        #region 지문장비 불러오기
        /// <summary>
        /// {0} sits inside IN (...), so it must be a comma-separated list of site ids; 1,3 gives
        /// SITEID IN (1,3). The first SELECT adds one row of empty strings. UNION drops duplicate
        /// DEVICETYPE and DEVICENAME pairs, and with no ORDER BY the position of the empty row is
        /// not fixed. NULL names come back as a single space. The ACTIVE tests sit in the inner
        /// join's ON clause, so inactive devices and loops are excluded.
        /// </summary>
        private const string _selBioDeviceList =
            @" SELECT '' DEVICETYPE,'' DEVICENAME 
                                                    UNION
                                                    SELECT DEVICETYPE,ISNULL(DEVICENAME,' ') DEVICENAME 
                                                    FROM T_SYS_DEVICE DEVICE INNER JOIN T_SYS_LOOP LOOP
                                                    ON DEVICE.LOOPID = LOOP.LOOPID AND DEVICE.SITEID = LOOP.SITEID
                                                    AND DEVICE.ACTIVE=1 AND LOOP.ACTIVE=1 
                                                    WHERE DEVICE.SITEID IN ({0}) ";

        /// <summary>
        /// Takes the same site list in {0} plus a company id in {1}. The COM.CMPID = {1} test in
        /// WHERE discards rows where the left joins found no company door. Only devices referenced
        /// from that company's doors remain, plus the empty row from the first SELECT. A device
        /// referenced by several of the company's doors is reduced to one row by UNION.
        /// </summary>
        private const string _selBilDeviceListinCom =
            @" SELECT '' DEVICETYPE,'' DEVICENAME 
                                                        UNION
                                                        SELECT DEVICETYPE,ISNULL(DEVICENAME,' ') DEVICENAME 
                                                        FROM T_SYS_DEVICE DEVICE 
                                                        INNER JOIN T_SYS_LOOP LOOP
                                                        ON DEVICE.LOOPID = LOOP.LOOPID AND DEVICE.SITEID = LOOP.SITEID
                                                        LEFT OUTER JOIN T_SYS_DEVICE_DR_RD DRD ON DEVICE.DEVICEIDX = DRD.REFDEVICEIDX
                                                        LEFT OUTER JOIN SA_ACC_COMPANYDOOR COM ON DRD.DOORID = COM.DOORID
                                                        WHERE DEVICE.SITEID IN ({0}) AND COM.CMPID = {1}
                                                        AND DEVICE.ACTIVE=1 AND LOOP.ACTIVE=1 ";

        /// <summary>
        /// Returns full device rows for the sites listed in {0}, without the empty row or the
        /// de-duplication of the list queries; a device is returned only when both it and its loop
        /// are active.
        /// </summary>
        private const string _selBioDevice = @" SELECT DEVICE.SITEID, DEVICE.LOOPID, DEVICE.DEVICEID, DEVICE.DEVICEIDX, DEVICE.DEVICETYPE, DEVICE.DEVICENAME, DEVICE.ACTIVE, DEVICE.DESCRIPTION
                                                FROM T_SYS_DEVICE DEVICE
                                                INNER JOIN T_SYS_LOOP LOOP
                                                ON DEVICE.LOOPID = LOOP.LOOPID AND DEVICE.SITEID = LOOP.SITEID
                                                AND LOOP.ACTIVE=1 AND DEVICE.ACTIVE=1 
                                                WHERE DEVICE.SITEID IN ({0})";
        #endregion
        #region 지문정보 불러오기
        /// <summary>
        /// Builds rows for the VSTID bound to ? with five fingerprint-image slots. The inner query
        /// keeps images whose PHOTOTYPE contains PICFG and places each by its last character:
        /// 'PICFG3' has LEN 6, so SUBSTRING(...,6,6) gives '3', which fills PHOTOTYPE3 and
        /// VSTPHOTOQUALITY3 and leaves the other slots NULL. GROUP BY with MAX, which ignores
        /// NULLs, merges the slots into one row per config pair. Because the config join is LEFT,
        /// two config rows give two rows with the same photos, and none gives NULL POCODE and
        /// CODEVALUE.
        /// </summary>
        private const string _selFPDataInfo =
               @" SELECT VSTID,
	                                                       POCODE,
	                                                       CODEVALUE,
	                                                       MAX(PHOTOTYPE1) AS PHOTOTYPE1,
                                                          ( SELECT VSTPHOTO
		                                                    FROM V_VISIT_IMAGE P1
		                                                    WHERE P1.VSTID = AA.VSTID
		                                                    AND P1.PHOTOTYPE LIKE  N'%PICFG%'
		                                                    AND    SUBSTRING(P1.PHOTOTYPE, LEN(P1.PHOTOTYPE), LEN(P1.PHOTOTYPE)) = 1) AS PSPPHOTO1,
		                                                    MAX(VSTPHOTOQUALITY1) AS PSPPHOTOQUALITY1,
                                                    		
		                                                    MAX(PHOTOTYPE2) AS PHOTOTYPE2,
	                                                      ( SELECT VSTPHOTO
		                                                    FROM V_VISIT_IMAGE P2
		                                                    WHERE P2.VSTID = AA.VSTID
		                                                    AND P2.PHOTOTYPE LIKE  N'%PICFG%'
		                                                    AND    SUBSTRING(P2.PHOTOTYPE, LEN(P2.PHOTOTYPE), LEN(P2.PHOTOTYPE)) = 2) AS PSPPHOTO2,
		                                                    MAX(VSTPHOTOQUALITY2) AS PSPPHOTOQUALITY2,
                                                    		
		                                                    MAX(PHOTOTYPE3) AS PHOTOTYPE3,
	                                                      ( SELECT VSTPHOTO
		                                                    FROM V_VISIT_IMAGE P3
		                                                    WHERE P3.VSTID = AA.VSTID
		                                                    AND P3.PHOTOTYPE LIKE  N'%PICFG%'
		                                                    AND    SUBSTRING(P3.PHOTOTYPE, LEN(P3.PHOTOTYPE), LEN(P3.PHOTOTYPE)) = 3) AS PSPPHOTO3,	
		                                                    MAX(VSTPHOTOQUALITY3) AS PSPPHOTOQUALITY3,
                                                    		
		                                                    MAX(PHOTOTYPE4) AS PHOTOTYPE4,
	                                                      ( SELECT VSTPHOTO
		                                                    FROM V_VISIT_IMAGE P4
		                                                    WHERE P4.VSTID = AA.VSTID
		                                                    AND P4.PHOTOTYPE LIKE  N'%PICFG%'
		                                                    AND    SUBSTRING(P4.PHOTOTYPE, LEN(P4.PHOTOTYPE), LEN(P4.PHOTOTYPE)) = 4) AS PSPPHOTO4,	
		                                                    MAX(VSTPHOTOQUALITY4) AS PSPPHOTOQUALITY4,
                                                    		
		                                                    MAX(PHOTOTYPE5) AS PHOTOTYPE5,
	                                                      ( SELECT VSTPHOTO
		                                                    FROM V_VISIT_IMAGE P5
		                                                    WHERE P5.VSTID = AA.VSTID
		                                                    AND P5.PHOTOTYPE LIKE  N'%PICFG%'
		                                                    AND    SUBSTRING(P5.PHOTOTYPE, LEN(P5.PHOTOTYPE), LEN(P5.PHOTOTYPE)) = 5) AS PSPPHOTO5,	
		                                                    MAX(VSTPHOTOQUALITY5) AS PSPPHOTOQUALITY5
                                                          
                                                    FROM
                                                    (
                                                    SELECT A.VSTID,B.POCODE,B.CODEVALUE,
                                                    CASE WHEN SUBSTRING(A.PHOTOTYPE, LEN(A.PHOTOTYPE),LEN(A.PHOTOTYPE)) = 1 THEN PHOTOTYPE END PHOTOTYPE1,
                                                    CASE WHEN SUBSTRING(A.PHOTOTYPE, LEN(A.PHOTOTYPE),LEN(A.PHOTOTYPE)) = 1 THEN VSTPHOTOQUALITY END VSTPHOTOQUALITY1,
                                                    CASE WHEN SUBSTRING(A.PHOTOTYPE, LEN(A.PHOTOTYPE),LEN(A.PHOTOTYPE)) = 2 THEN PHOTOTYPE END PHOTOTYPE2,
                                                    CASE WHEN SUBSTRING(A.PHOTOTYPE, LEN(A.PHOTOTYPE),LEN(A.PHOTOTYPE)) = 2 THEN VSTPHOTOQUALITY END VSTPHOTOQUALITY2,
                                                    CASE WHEN SUBSTRING(A.PHOTOTYPE, LEN(A.PHOTOTYPE),LEN(A.PHOTOTYPE)) = 3 THEN PHOTOTYPE END PHOTOTYPE3,
                                                    CASE WHEN SUBSTRING(A.PHOTOTYPE, LEN(A.PHOTOTYPE),LEN(A.PHOTOTYPE)) = 3 THEN VSTPHOTOQUALITY END VSTPHOTOQUALITY3,
                                                    CASE WHEN SUBSTRING(A.PHOTOTYPE, LEN(A.PHOTOTYPE),LEN(A.PHOTOTYPE)) = 4 THEN PHOTOTYPE END PHOTOTYPE4,
                                                    CASE WHEN SUBSTRING(A.PHOTOTYPE, LEN(A.PHOTOTYPE),LEN(A.PHOTOTYPE)) = 4 THEN VSTPHOTOQUALITY END VSTPHOTOQUALITY4,
                                                    CASE WHEN SUBSTRING(A.PHOTOTYPE, LEN(A.PHOTOTYPE),LEN(A.PHOTOTYPE)) = 5 THEN PHOTOTYPE END PHOTOTYPE5,
                                                    CASE WHEN SUBSTRING(A.PHOTOTYPE, LEN(A.PHOTOTYPE),LEN(A.PHOTOTYPE)) = 5 THEN VSTPHOTOQUALITY END VSTPHOTOQUALITY5
                                                    FROM V_VISIT_IMAGE A
                                                    LEFT OUTER JOIN V_VISIT_IMAGE_CONFIG B ON A.VSTID = B.VSTID
                                                    WHERE A.PHOTOTYPE LIKE  N'%PICFG%'
                                                    AND A.VSTID = ?
                                                    )AA
                                                    GROUP BY VSTID,POCODE,CODEVALUE

                                              ";

        /// <summary>
        /// Returns every POCODE and CODEVALUE pair stored for the VSTID bound to ?, whatever the
        /// code, including the numbered FINGERDATA codes and any others.
        /// </summary>
        private const string _selFPData
            = @" SELECT POCODE,CODEVALUE
                                             FROM V_VISIT_IMAGE_CONFIG 
                                             WHERE VSTID = ?  ";

        /// <summary>
        /// Narrows the config rows to the five numbered fingerprint codes for one VSTID and also
        /// returns CODE; a visitor with three stored fingers yields three rows, and rows under the
        /// unnumbered 'FINGERDATA' code are not returned.
        /// </summary>
        private const string _selFingerPrintDataInSearch
            = @" SELECT POCODE,CODE,CODEVALUE
                                                              FROM V_VISIT_IMAGE_CONFIG
                                                              WHERE
                                                              POCODE IN ('FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA4','FINGERDATA5')
                                                              AND VSTID = ?
                                                           ";
        #endregion
        #region 지문정보 저장하기

        // RT_13937 전에 등록된 기존 지문정보를 READ하여 등록된 정보갯수를 구함.
        private const string _selExistFingerDataOld
            = @" SELECT VSTID,POCODE,CODE,CODEVALUE
                                                         FROM V_VISIT_IMAGE_CONFIG
                                                         WHERE POCODE = 'FINGERDATA'
                                                       ";

        // RT_13937 기존 지문정보는 단일지문이므로 해당 자료를 삭제하고, 다중지문으로 처리
        private const string _delExistFingerDataOld
            = @" DELETE FROM V_VISIT_IMAGE_CONFIG WHERE VSTID = ? AND POCODE = ? ";

        //지문정보 저장을 위해 삭제
        private const string _delVisitorPhoto
            = @" DELETE FROM V_VISIT_IMAGE WHERE VSTID = ?  AND PHOTOTYPE IN ('PICFG1','PICFG2','PICFG3','PICFG4','PICFG5') ";

        //개인정보 상세보기 또는 가져오기 했을 때
        private const string _delVisitorConfig
            = @" DELETE FROM V_VISIT_IMAGE_CONFIG WHERE VSTID = ? AND POCODE IN ('FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA3','FINGERDATA4','FINGERDATA5') ";

        #endregion

        #region FaceFinder 정보 검색
        /// <summary>
        /// Pairs every device of the DeviceType bound to the single ? with every visit card. The ON
        /// 1=1 join forms a cross product, so 3 devices and 4 cards give 12 rows, ordered by
        /// CARDNUM. The -- line is a SQL comment, so only one parameter remains. FACEISUSE is 0
        /// when no ISUSE row exists or its value is '0'. BEING is 1 only when a non-empty FACE
        /// value exists. ISCHECK is always 1 and RECEIVERESULT always NULL.
        /// </summary>
        private const string _selFaceDeviceInfo = @" SELECT CAST (1 AS BIT) AS ISCHECK,
	                                                           NULL AS RECEIVERESULT,
	                                                           SiteID,
	                                                           LoopID,
	                                                           DeviceID,
	                                                           DEVICE.DeviceIDX,
	                                                           VISITOR.VSTID,
	                                                           VISITOR.VSID,
	                                                           VISITOR.CARDNUM,
	                                                           LEN(VISITOR.PSCCARDNO) AS PSCCARDNOLEN,
	                                                           DeviceName,
	                                                           CASE WHEN FACEUSE.CODEVALUE IS NULL OR FACEUSE.CODEVALUE = '0' THEN CAST(0 AS BIT)
			                                                        ELSE CAST(1 AS BIT) END AS FACEISUSE,
	                                                           CASE WHEN FACEDATA.CODEVALUE IS NULL OR LEN(FACEDATA.CODEVALUE) = 0 THEN CAST(0 AS BIT)
			                                                        ELSE CAST(1 AS BIT) END AS BEING,
                                                                           FACEDATA.CODEVALUE AS FACEDATA
                                                        FROM T_SYS_Device DEVICE
                                                        LEFT OUTER JOIN ( SELECT A.CARDNUM ,A.VSID ,B.VSTID 
                                                        FROM V_VISIT_CARD A
					                                                        LEFT OUTER JOIN V_VISIT_HISTORY B ON A.VSID = B.VSID
					                                                        --WHERE B.VSTID = ?
				                                                         ) VISITOR ON 1=1
                                                        LEFT OUTER JOIN V_VISIT_FACE FACEUSE ON DEVICE.DeviceIDX = FACEUSE.DEVICEIDX AND FACEUSE.CODE = 'ISUSE' AND VISITOR.VSTID = FACEUSE.VSTID
                                                        LEFT OUTER JOIN V_VISIT_FACE FACEDATA ON DEVICE.DeviceIDX = FACEDATA.DEVICEIDX AND FACEDATA.CODE = 'FACE' AND VISITOR.VSTID = FACEDATA.VSTID
                                                        WHERE DeviceType = ?
                                                        ORDER BY CARDNUM	";

        /// <summary>
        /// Takes four parameters in the order VSTID, DEVICEIDX, CODE, CODEVALUE; the queries in
        /// this class read CODE values 'ISUSE' and 'FACE'.
        /// </summary>
        private const string _insFace = " INSERT INTO V_VISIT_FACE (VSTID,DEVICEIDX,CODE,CODEVALUE) VALUES(?,?,?,?) ";

        /// <summary>
        /// Binds CODEVALUE first and the key columns VSTID, DEVICEIDX, CODE after it, so for the
        /// same row the parameter order differs from _insFace.
        /// </summary>
        private const string _updFace = " UPDATE V_VISIT_FACE SET CODEVALUE = ? WHERE VSTID = ? AND DEVICEIDX = ? AND CODE = ? ";

        /// <summary>
        /// Uses the same three-column key as the WHERE clause of _updFace. An empty result means no
        /// row exists for that visitor, device and code, which is the case _insFace covers; a
        /// returned row is the case _updFace covers.
        /// </summary>
        private const string _isExistFace = " SELECT DEVICEIDX FROM V_VISIT_FACE WHERE VSTID = ? AND DEVICEIDX = ? AND CODE = ? ";
        #endregion

        #region 추가항목 정보 조회

        /// <summary>
        /// Lists only user-defined fields whose ISUSE is 1; FIELDVALUE here is the value stored on
        /// the field definition itself, not a visitor's value.
        /// </summary>
        private const string _selOptUserDefineField = @" SELECT FIELDNO,FIELDTYPE,FIELDLABEL,FIELDVALUE
                                                         FROM V_OPT_USERFIELD
                                                         WHERE ISUSE = 1 ";

        #endregion
        #region 방문객 추가항목 조회

        /// <summary>
        /// The first branch returns fields the visitor already has values for; VST.VSTID = {0} in
        /// WHERE turns its left join into an inner one. A stored value is returned only while its
        /// FIELDTYPE still equals the definition's, otherwise NULL. The second branch adds active
        /// fields with no visitor row, carrying the definition's FIELDVALUE. Both {0} slots take
        /// the same VSTID; 15 fills both. UNION removes identical rows across the branches.
        /// </summary>
        private const string _selVstuserDefineField = @" SELECT OPT.FIELDNO,OPT.FIELDTYPE,OPT.FIELDLABEL,
                                                        CASE WHEN OPT.FIELDTYPE = VST.FIELDTYPE THEN VST.FIELDVALUE ELSE NULL END FIELDVALUE
                                                        FROM V_OPT_USERFIELD OPT
                                                        LEFT OUTER JOIN V_VISIT_USERFIELD VST
                                                        ON OPT.FIELDNO = VST.FIELDNO
                                                        WHERE OPT.ISUSE = 1 AND VST.VSTID = {0}
                                                        UNION
                                                        SELECT FIELDNO,FIELDTYPE,FIELDLABEL,FIELDVALUE
                                                        FROM V_OPT_USERFIELD OPT
                                                        WHERE ISUSE = 1
                                                        AND OPT.FIELDNO NOT IN (SELECT FIELDNO FROM V_VISIT_USERFIELD WHERE VSTID = {0}) ";

        /// <summary>
        /// Parameters bind in the order VSTID, FIELDNO, FIELDTYPE, FIELDVALUE; the stored FIELDTYPE
        /// is what _selVstuserDefineField compares against the definition before it returns the
        /// value.
        /// </summary>
        private const string _insVisitUserField = @" INSERT INTO V_VISIT_USERFIELD(VSTID, FIELDNO, FIELDTYPE, FIELDVALUE) VALUES (?,?,?,?) ";

        #endregion
        #region 방문 데이터 전송을 위한 인포 조회
        /// <summary>
        /// AA holds the visit whose VSID is bound to ?, only while CHECKCARDSTATE is 1, with its
        /// card and visitor detail; VH.VSTID is exposed as both VSTID and PSNID. BB lists each
        /// access-group door with its device and 'Door Type' option. WHERE BB.ACGID IS NOT NULL
        /// drops the card when its group has no doors. For readers 1 to 4, READERn counts group
        /// doors on that device wired to reader n, TIMESCHEDULEn takes their TSCID or 0, and
        /// READERn_BIO reads the BioReader option.
        /// </summary>
        private const string _selVisitInfoTrans =
           @"
            SELECT
                AA.PSCCARDNO
                ,LEN(AA.PSCCARDNO) AS PSCCARDNO_LEN
                ,AA.PSCPASSWORD
                ,AA.ACCESSGROUPID
                ,AA.PSCID
                ,BB.ACGID
                ,BB.ACGName
                ,BB.DEVICEIDX
                ,BB.DEVICENAME
                ,BB.DEVICETYPE
                ,BB.SITEID
                ,BB.LOOPID
                ,BB.DEVICEID
                ,'0' AS RDMODE1
                ,'0' AS RDMODE2
                ,AA.CARDMODE AS PSCCARDMODE
                ,NULL AS PSCOUTPUTLEVEL
                ,AA.BIOUSE AS FINGER_USE
                ,(SELECT CODEVALUE FROM V_VISIT_IMAGE_CONFIG WHERE POCODE = 'FINGERDATA' AND VSTID = AA.VSTID) AS FINGERDATA
                -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                ,(SELECT COUNT(CODEVALUE) FROM V_VISIT_IMAGE_CONFIG WHERE POCODE IN ( 'FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA4','FINGERDATA5') AND PSCID = AA.PSCID ) AS FINGERDATACOUNT
                -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
                ,BB.DOORTYPE
                ,(SELECT COUNT(*)
                  FROM  SA_ACC_AccessGroupDoor 
                  INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
                  WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 1) AS READER1				
                , ISNULL((SELECT     SA_ACC_AccessGroupDoor.TSCID
                  FROM  SA_ACC_AccessGroupDoor 
                  INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
                  WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 1),0) AS TIMESCHEDULE1  
                ,(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 1 AND OptionCode = 'BioReader') as READER1_BIO  
                ,(SELECT COUNT(*)
                  FROM  SA_ACC_AccessGroupDoor 
                  INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
                  WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 2) AS READER2							
                , ISNULL((SELECT SA_ACC_AccessGroupDoor.TSCID
                  FROM  SA_ACC_AccessGroupDoor 
                  INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
                  WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 2),0) AS TIMESCHEDULE2
                ,(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 2 AND OptionCode = 'BioReader') as READER2_BIO
                ,(SELECT COUNT(*)
                  FROM  SA_ACC_AccessGroupDoor 
                  INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
                  WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 3) AS READER3	
                , ISNULL((SELECT SA_ACC_AccessGroupDoor.TSCID
                  FROM  SA_ACC_AccessGroupDoor 
                  INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
                  WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 3),0) AS TIMESCHEDULE3
                ,(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 3 AND OptionCode = 'BioReader') as READER3_BIO
                ,(SELECT COUNT(*)
                  FROM  SA_ACC_AccessGroupDoor 
                  INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
                  WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 4) AS READER4
                , ISNULL((SELECT SA_ACC_AccessGroupDoor.TSCID
                  FROM  SA_ACC_AccessGroupDoor 
                  INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
                  WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = BB.DEVICEIDX AND T_SYS_Device_DR_RD.ReaderID = 4),0) AS TIMESCHEDULE4
                , (SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = BB.DEVICEIDX AND ReaderID = 4 AND OptionCode = 'BioReader') as READER4_BIO
                ,AA.PSNNAME_LX_YN
                ,AA.PSNNAME_LX_NM
                -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                ,(SELECT CODEVALUE FROM V_VISIT_FACE WHERE VSTID = AA.VSTID AND DEVICEIDX = BB.DEVICEIDX AND CODE = 'ISUSE') AS FACEISUSE
                ,(SELECT CODEVALUE FROM V_VISIT_FACE WHERE VSTID = AA.VSTID AND DEVICEIDX = BB.DEVICEIDX AND CODE = 'FACE') AS FACEDATA
                ,(SELECT COUNT(VSTID) FROM V_VISIT_IMAGE WHERE VSTID = AA.VSTID AND PHOTOTYPE = 'PICVST') AS PHOTOIMAGEUSE
                -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
                ,AA.PSCAVAILABLE
                ,AA.PSCSTARTDATE
                ,AA.PSCENDDATE
                ,AA.LIFTGROUPID
                ,AA.PSNID
                -- [V2.04.00][2014.02.24] 전송시 에러 START
                ,AA.VSTNAME  
                --  [V2.04.00][2014.02.24] 전송시 에러 END
                FROM
                (
                    SELECT VC.VSID AS PSCID
                          ,CARDNUM AS PSCCARDNO
                          ,CARDPASSWORD AS PSCPASSWORD
                          ,ACCESSGROUPID
                          -- [V2.01.01][2012.11.19] 방문객 정보 송신시 카드모드 일반출입자 일 경우 장애자 값으로 변경하여 전송 START
                          -- [V2.01.01][2012.11.29] 방문객 카드모드 장애자 제외 일반출입자 기존 0 으로 전송 START
                          --,CASE WHEN CARDMODE = '0' THEN '4' ELSE CARDMODE END AS CARDMODE
                          ,CARDMODE
                          -- [V2.01.01][2012.11.29] 방문객 카드모드 장애자 제외 일반출입자 기존 0 으로 전송 END  
                          -- [V2.01.01][2012.11.19] 방문객 정보 송신시 카드모드 일반출입자 일 경우 장애자 값으로 변경하여 전송 END
                          ,VALIDCHECK AS PSCAVAILABLE
                          ,VALIDSTARTDT AS PSCSTARTDATE
                          ,VALIDENDDT AS PSCENDDATE
                          ,BIOUSE
                          ,LIFTGROUPID	
                          ,VH.VSTID  
                          ,VD.PSNNAME_LX_YN
                          ,VD.PSNNAME_LX_NM
                          ,VH.VSTID AS PSNID
                          --  [V2.04.00][2014.02.24] 전송시 에러 START
                          ,VD.VSTNAME  
                          --  [V2.04.00][2014.02.24] 전송시 에러 END
                    FROM V_VISIT_HISTORY VH,
                         V_VISIT_CARD VC,
                         V_VISIT_DETAIL VD		 
                    WHERE VC.VSID = VH.VSID AND VD.VSTID = VH.VSTID AND
                    VC.VSID = ? AND VH.CHECKCARDSTATE = 1
                )AA
                LEFT OUTER JOIN
                (
                 SELECT   A.ACGID
                        ,A.DEVICEIDX
                        ,A.TSCID
                        ,B.ACGName
                        ,C.DEVICENAME
                        ,C.DEVICETYPE
                        ,C.DEVICEID
                        ,C.SITEID
                        ,C.LOOPID
                        ,(SELECT OptionValue  FROM STD_SYS_DEVICE_OPTION 
                            WHERE DeviceIDX = A.DeviceIDX 
                            AND OptionCode = 'Door Type') AS DoorType
                FROM SA_ACC_AccessGroupDoor A
                INNER JOIN SA_ACC_AccessGroup B ON (B.ACGID = A.ACGID)
                INNER JOIN T_SYS_DEVICE C ON (C.DEVICEIDX = A.DEVICEIDX)
                ) BB ON (AA.ACCESSGROUPID = BB.ACGID)
                WHERE BB.ACGID IS NOT NULL
                ORDER BY AA.PSCCARDNO, BB.SITEID, BB.LOOPID, BB.DEVICEID ";
        #endregion
        #region 보안 그룹에 포함된 장치찾기
        /// <summary>
        /// Returns distinct DEVICEID values for the access group in {0}, used twice, and the visit
        /// in {1}. The first branch needs a V_VISIT_CARD row carrying that group, because
        /// C.ACCESSGROUPID = {0} in WHERE discards unmatched left-join rows. The second adds
        /// devices referenced from that group's doors that belong to the companies of the visit's
        /// cardholders. Only DEVICEID is kept, so devices sharing a DEVICEID under different sites
        /// or loops merge into one row.
        /// </summary>
        private const string _cntDeviceAccessGroup =
    @"  SELECT A.DEVICEID
                                                            FROM T_SYS_DEVICE A
                                                            LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX
                                                            LEFT OUTER JOIN V_VISIT_CARD C ON B.ACGID = C.ACCESSGROUPID
                                                            LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID
                                                            LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E ON B.TSCID = E.TSCID
                                                            WHERE C.ACCESSGROUPID = {0}
                                                            GROUP BY A.DEVICEID
                                                            UNION
                                                            SELECT DEVICEID
                                                            FROM T_SYS_DEVICE 
                                                            WHERE DEVICEIDX IN
                                                            (SELECT REFDEVICEIDX DEVICEIDX
                                                            FROM T_SYS_DEVICE_DR_RD
                                                            WHERE DOORID IN (SELECT A.DOORID
                                                            FROM SA_ACC_COMPANYDOOR A JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DOORID = B.DOORID
                                                            WHERE CMPID  IN  (select cmpid
from c_psn_cardholder
where psnid in (select psnid from v_visit_cardholder where vsid = {1} )
group by cmpid) AND B.ACGID = {0})
                                                            AND REFDEVICEIDX IS NOT NULL)
                                                            GROUP BY DEVICEID ";
        #endregion

        #region 보안그룹에 포함된 리더리더기 정보
        /// <summary>
        /// Binds the access group id and then a DEVICEID. Each row is one door and reader of that
        /// device in the group with its time schedule, plus holiday group and DOH, which are NULL
        /// when the schedule has no holiday timecode. Rows without a READERID are dropped. GROUP BY
        /// removes the repeats caused by several visit cards sharing the group. Rows come ordered
        /// by READERID, then TSCID.
        /// </summary>
        private const string _selAccessReaderHolTsIndex =
@" SELECT A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,B.DOORID,D.READERID,B.TSCID,E.HOLGRPID,E.DOH
                                                            FROM T_SYS_DEVICE A
                                                            LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX
                                                            LEFT OUTER JOIN V_VISIT_CARD C ON B.ACGID = C.ACCESSGROUPID
                                                            LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID
                                                            LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E ON B.TSCID = E.TSCID
                                                            WHERE C.ACCESSGROUPID = ? AND A.DEVICEID = ? AND D.READERID IS NOT NULL
                                                            GROUP BY A.SITEID,A.LOOPID,A.DEVICEID,B.DOORID,D.READERID,B.TSCID,A.DEVICENAME,E.HOLGRPID,E.DOH
                                                            ORDER BY READERID,TSCID ";
        #endregion
        #region 출입장비-지문 판독기 설정확인(iMDC)
        /// <summary>
        /// {0} is the visit id and appears twice. The inner union gathers devices referenced from
        /// doors or readers assigned to the companies of that visit's cardholders. The outer filter
        /// keeps only those also referenced by a device whose DEVICETYPE is 'C35'. Because A.ACTIVE
        /// = 1 and B.ACTIVE = 1 sit in WHERE, a device with no matching loop row is dropped along
        /// with inactive ones. DEVICESECTION is returned under the name TYPE.
        /// </summary>
        private const string _selBioReaderIniMDC =
            @" SELECT 
        DEVICESECTION TYPE,
        A.SITEID,A.LOOPID,DEVICEID,DEVICENAME,DEVICEIDX,DEVICETYPE
        FROM T_SYS_DEVICE A
        LEFT OUTER JOIN T_SYS_LOOP B ON A.SITEID = B.SITEID AND A.LOOPID = B.LOOPID
        WHERE 
        DEVICEIDX IN
        (
        SELECT A.DEVICEIDX
        FROM
        (SELECT REFDEVICEIDX DEVICEIDX
        FROM T_SYS_DEVICE_DR_RD
        WHERE DOORID IN (SELECT DOORID
                        FROM SA_ACC_COMPANYDOOR
                        WHERE CMPID IN  (select cmpid
from c_psn_cardholder
where psnid in (select psnid from v_visit_cardholder where vsid = {0} )
group by cmpid))
        AND REFDEVICEIDX IS NOT NULL
        UNION
        SELECT REFDEVICEIDX
        FROM T_SYS_DEVICE_DR_RD
        WHERE READERIDX IN (SELECT READERIDX
                            FROM SA_ACC_COMPANYREADER
                            WHERE CMPID IN  (select cmpid
from c_psn_cardholder
where psnid in (select psnid from v_visit_cardholder where vsid = {0} )
group by cmpid))
        AND REFDEVICEIDX IS NOT NULL 
        ) A
        WHERE
        DEVICEIDX IN 
        (SELECT
        REFDEVICEIDX
        FROM T_SYS_DEVICE_DR_RD
        WHERE DEVICEIDX IN (
        SELECT DEVICEIDX
        FROM T_SYS_DEVICE
        WHERE DEVICETYPE = 'C35') AND REFDEVICEIDX IS NOT NULL)
        ) AND A.ACTIVE = 1 AND B.ACTIVE = 1
                                                         ";
        #endregion

        #region 리프트장비 불러오기
        /// <summary>
        /// Takes no parameters. LIKE N'%' matches any non-null DEVICESECTION, so it only removes
        /// rows whose section is NULL. The remaining rows are active 'C36' devices listed in
        /// SA_ACC_ELEVATOR_DEVICE; LOP.ACTIVE = 1 in WHERE also drops devices with no loop row.
        /// </summary>
        private const string _sellAllDeviceInfoElevator =
                                                        @" SELECT 
                                                    DEV.DEVICESECTION TYPE,
                                                    DEV.SITEID, 
                                                    DEV.LOOPID, 
                                                    DEV.DEVICEID,
                                                    DEV.DEVICENAME DEVICENAME,
                                                    DEV.DEVICEIDX, 
                                                    DEV.DEVICETYPE
                                                    FROM T_SYS_DEVICE DEV
                                                    LEFT OUTER JOIN T_SYS_LOOP LOP ON DEV.SITEID = LOP.SITEID AND DEV.LOOPID = LOP.LOOPID
                                                    WHERE DEV.DEVICESECTION like N'%'
                                                    AND (DEVICEIDX IN 
                                                    (SELECT DEVICEIDX FROM SA_ACC_ELEVATOR_DEVICE)) AND DEV.ACTIVE = 1  AND LOP.ACTIVE = 1
                                                    AND DEV.DEVICETYPE = 'C36' ";
        #endregion

        #region 리프트 지문 판독기 불러오기
        /// <summary>
        /// Returns the devices that any 'C36' device references through T_SYS_DEVICE_DR_RD; unlike
        /// the elevator device list it applies no ACTIVE test on device or loop, and it takes no
        /// parameters.
        /// </summary>
        private const string _selBioReaderInElevator =
                                                      @" SELECT
                                                    DEVICESECTION TYPE,
                                                    SITEID,LOOPID,DEVICEID,DEVICENAME,DEVICEIDX,DEVICETYPE
                                                    FROM T_SYS_DEVICE
                                                    WHERE DEVICEIDX IN
                                                    (SELECT
                                                    REFDEVICEIDX
                                                    FROM T_SYS_DEVICE_DR_RD
                                                    WHERE DEVICEIDX IN (
                                                    SELECT DEVICEIDX
                                                    FROM T_SYS_DEVICE
                                                    WHERE DEVICETYPE = 'C36' ) AND REFDEVICEIDX IS NOT NULL) ";
        #endregion
        #region 출입장비 설정 변경
        /// <summary>
        /// Four ? marks bind in order: access group id, DEVICEID, the access group id again,
        /// DEVICEID again. The 'C' branch returns the device itself when its DEVICESECTION is 'C'
        /// and a visit card uses the group. The 'B' branch returns devices referenced from the
        /// group's doors through readers with READERTYPE '2'. The TYPE literals differ, so one
        /// device can appear once as 'C' and once as 'B'.
        /// </summary>
        private const string _selDeviceConfig =
                                                      @"  SELECT 'C' TYPE, A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,A.DEVICEIDX,A.DEVICETYPE
                                                    FROM T_SYS_DEVICE A
                                                    LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.DEVICEIDX = B.DEVICEIDX
                                                    LEFT OUTER JOIN V_VISIT_CARD C ON B.ACGID = C.ACCESSGROUPID
                                                    LEFT OUTER JOIN T_SYS_DEVICE_DR_RD D ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID
                                                    LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E ON B.TSCID = E.TSCID
                                                    WHERE C.ACCESSGROUPID = ? AND A.DEVICEID = ? AND DEVICESECTION = 'C'
                                                    GROUP BY A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,A.DEVICEIDX,A.DEVICETYPE
                                                    UNION
                                                    SELECT 'B' TYPE, C.SITEID, C.LOOPID, C.DEVICEID, C.DEVICENAME, C.DEVICEIDX,C.DEVICETYPE 
                                                    FROM   SA_ACC_ACCESSGROUPDOOR A
                                                    LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                                                    ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                                                    LEFT OUTER JOIN T_SYS_DEVICE C
                                                    ON B.REFDEVICEIDX = C.DEVICEIDX
                                                    WHERE  ACGID = ? AND C.DEVICEID = ?
                                                    AND    B.READERTYPE = '2'
                                                    AND    B.REFDEVICEIDX IS NOT NULL ";
        #endregion
        #region 출입장비 불러오기(iMDC)
        /// <summary>
        /// {0} is the visit id and appears four times. A device qualifies when its DEVICEIDX is
        /// listed for the visit's cardholder companies in SA_ACC_COMPANYDOOR, SA_ACC_COMPANYIN or
        /// SA_ACC_COMPANYOUT, or is referenced by a reader on one of those company doors. It must
        /// also be active, sit on an active loop, be of type 'C35' and have a non-null
        /// DEVICESECTION. Rows are ordered by SITEID only, so the order within one site is not
        /// fixed.
        /// </summary>
        private const string _selAllDeviceInfoiMDC =
            @" SELECT 
        DEV.DEVICESECTION TYPE,
        DEV.SITEID, 
        DEV.LOOPID, 
        DEV.DEVICEID,
        DEV.DEVICENAME DEVICENAME,
        DEV.DEVICEIDX, 
        DEV.DEVICETYPE
        FROM T_SYS_DEVICE DEV
        LEFT OUTER JOIN T_SYS_LOOP LOP ON DEV.SITEID = LOP.SITEID AND DEV.LOOPID = LOP.LOOPID
        WHERE DEV.DEVICESECTION like N'%'
        AND (DEVICEIDX IN 
        (SELECT DEVICEIDX FROM SA_ACC_COMPANYDOOR WHERE CMPID IN  (select cmpid
from c_psn_cardholder
where psnid in (select psnid from v_visit_cardholder where vsid = {0} )
group by cmpid)
        UNION
        SELECT DEVICEIDX FROM SA_ACC_COMPANYIN WHERE CMPID IN  (select cmpid
from c_psn_cardholder
where psnid in (select psnid from v_visit_cardholder where vsid = {0} )
group by cmpid)
        UNION
        SELECT DEVICEIDX FROM SA_ACC_COMPANYOUT WHERE CMPID IN  (select cmpid
from c_psn_cardholder
where psnid in (select psnid from v_visit_cardholder where vsid = {0} )
group by cmpid))
        OR DEVICEIDX IN (SELECT REFDEVICEIDX FROM T_SYS_DEVICE_DR_RD
        WHERE DOORID IN (SELECT DOORID FROM SA_ACC_COMPANYDOOR WHERE CMPID IN  (select cmpid
from c_psn_cardholder
where psnid in (select psnid from v_visit_cardholder where vsid = {0} )
group by cmpid) )
        ))  AND DEV.ACTIVE = 1  AND LOP.ACTIVE = 1
        AND DEV.DEVICETYPE = 'C35'
        ORDER BY SITEID ";
        #endregion
        #region 보안그룹(리프트) 리더리더기 정보
        /// <summary>
        /// Binds the elevator group id and then a DEVICEID. The joins go from device to elevator,
        /// from elevator to group output, and from elevator to its readers and outputs. Each row
        /// holds a reader with the group's time schedule, holiday data and output number. Every
        /// reader and OUTPUTNO pair gets its own row, so an elevator with two readers and three
        /// outputs yields six. Repeats from the cardholder card join are collapsed by GROUP BY.
        /// </summary>
        private const string _selElevatorReaderHolTsIndexOutputno =
                                                                  @"
                                                            SELECT A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,H.READERID,E.TSCID,G.HOLGRPID,G.DOH,I.OUTPUTNO
                                                            FROM T_SYS_DEVICE A
                                                            LEFT OUTER JOIN SA_ACC_ELEVATOR_DEVICE B ON A.DEVICEIDX = B.DEVICEIDX
                                                            LEFT OUTER JOIN SA_ACC_ELEVATORGROUP_OUTPUT C ON B.ELEVATORID = C.ELEVATORID
                                                            LEFT OUTER JOIN SA_ACC_ELEVATOR_READER D ON C.ELEVATORID = D.ELEVATORID
                                                            LEFT OUTER JOIN SA_ACC_ELEVATORGROUP E ON E.ELEVATORGROUPID = C.ELEVATORGROUPID
                                                            LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD F ON C.ELEVATORGROUPID = F.ELEVATORGROUPID
                                                            LEFT OUTER JOIN SA_ACC_HOL_TIMECODE G ON E.TSCID = G.TSCID
                                                            LEFT OUTER JOIN T_SYS_DEVICE_DR_RD H ON  H.READERIDX = D.READERIDX
                                                            LEFT OUTER JOIN SA_ACC_ELEVATOR_OUTPUT I ON C.ELEVATORID = I.ELEVATORID
                                                            WHERE C.ELEVATORGROUPID = ? AND A.DEVICEID = ? AND H.READERID IS NOT NULL
                                                            GROUP BY A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,E.TSCID,G.HOLGRPID,G.DOH,H.READERID,I.OUTPUTNO
                                                                    ";
        #endregion

        #region 리프트 그룹에서 장비목록 확인
        /// <summary>
        /// Returns distinct DEVICEID values of devices attached to elevators that have outputs in
        /// the elevator group bound to the single ?; D.ELEVATORGROUPID = ? in WHERE drops devices
        /// with no such output.
        /// </summary>
        private const string _cntDeviceElevatorGroup =
                                             @" SELECT A.DEVICEID
                                                            FROM T_SYS_DEVICE A
                                                            LEFT OUTER JOIN SA_ACC_ELEVATOR_DEVICE B ON A.DEVICEIDX = B.DEVICEIDX
                                                            LEFT OUTER JOIN SA_ACC_ELEVATORGROUP_OUTPUT C ON B.ELEVATORID = C.ELEVATORID
                                                            LEFT OUTER JOIN SA_ACC_ELEVATORGROUP D ON D.ELEVATORGROUPID = C.ELEVATORGROUPID
                                                            WHERE D.ELEVATORGROUPID = ?
                                                            GROUP BY A.DEVICEID ";
        #endregion
        #region 출입장비 설정 변경(상,하행)
        /// <summary>
        /// Four ? marks bind as elevator group id, DEVICEID, elevator group id, DEVICEIDX; the
        /// second value is compared with DEVICEID and the fourth with DEVICEIDX. The 'C' branch
        /// needs a cardholder card assigned to the group. The 'B' branch lists devices referenced
        /// by readers of type '2' on the group's elevator devices.
        /// </summary>
        private const string _selDeviceConfigElv = @" SELECT 'C' TYPE, A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,A.DEVICEIDX,A.DEVICETYPE
                                                        FROM T_SYS_DEVICE A
                                                        LEFT OUTER JOIN SA_ACC_ELEVATOR_DEVICE B ON A.DEVICEIDX = B.DEVICEIDX
                                                        LEFT OUTER JOIN SA_ACC_ELEVATORGROUP_OUTPUT C ON B.ELEVATORID = C.ELEVATORID
                                                        LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD D ON D.ELEVATORGROUPID = C.ELEVATORGROUPID
                                                        WHERE D.ELEVATORGROUPID = ? AND A.DEVICEID = ? AND DEVICESECTION = 'C'
                                                        GROUP BY A.SITEID,A.LOOPID,A.DEVICEID,A.DEVICENAME,A.DEVICEIDX,A.DEVICETYPE
                                                        UNION
                                                        SELECT 'B' TYPE,D.SITEID,D.LOOPID,D.DEVICEID,D.DEVICENAME,D.DEVICEIDX,D.DEVICETYPE
                                                        FROM SA_ACC_ELEVATORGROUP_OUTPUT A
                                                        LEFT OUTER JOIN SA_ACC_ELEVATOR_DEVICE B ON A.ELEVATORID = B.ELEVATORID
                                                        LEFT OUTER JOIN T_SYS_DEVICE_DR_RD C ON B.DEVICEIDX = C.DEVICEIDX
                                                        LEFT OUTER JOIN T_SYS_DEVICE D ON C.REFDEVICEIDX = D.DEVICEIDX
                                                        WHERE A.ELEVATORGROUPID = ? AND D.DEVICEIDX = ?
                                                        AND C.READERTYPE = '2' AND C.REFDEVICEIDX IS NOT NULL
                                                        ";
        #endregion

        #region 지문가져오기
        /// <summary>
        /// Returns one row per card on the visits of the visitor bound to ? whose CHECKCARDSTATE is
        /// not 2, paired with the visitor's 'FINGERDATA' config row. All joins are inner, so a
        /// visitor without that row gets no rows. The columns are renamed: VSID to PSCID, CARDNUM
        /// to PSCCARDNO, CARDPASSWORD to PCODE, BIOUSE to BCODE and CODEVALUE to GCODE. The date
        /// line is a SQL comment.
        /// </summary>
        private const string _seluseCardFingerData = @"
                                                       SELECT VC.VSID AS PSCID,
	                                                           CARDNUM AS PSCCARDNO,
		                                                        CARDPASSWORD AS PCODE, 
                                                               BIOUSE AS BCODE, 
                                                               CODEVALUE AS GCODE,
	                                                           VH.VSTID
                                                        FROM V_VISIT_HISTORY VH,
	                                                         V_VISIT_CARD VC,
	                                                         V_VISIT_IMAGE_CONFIG CF
                                                        WHERE VC.VSID = VH.VSID
                                                        AND CF.VSTID = VH.VSTID
                                                        AND VH.CHECKCARDSTATE <> 2
                                                       -- AND VH.VSENDDT >= GETDATE()	
                                                        AND POCODE = 'FINGERDATA'
                                                        AND VH.VSTID = ?";
        #endregion
        #region 일반지문 입구/출구 처리용 지문센서 및 지문이미지 정보
        /// <summary>
        /// Looks up the cardholder who owns the card number bound to ?. AC.PSCUSE = 1 in WHERE
        /// drops cards with no AC_PSN_CARDHOLDER_CARD row as well as those with any other PSCUSE
        /// value. GROUP BY folds repeated rows into one per holder and card.
        /// </summary>
        private const string _getExistPsnIdReceiveCardNo =
            @" SELECT CC.PSNID,C.PSNNAME,CC.PSCID,C.CMPID 
                                                                FROM C_PSN_CARDHOLDER_CARD CC
                                                                LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD AC ON CC.PSCID = AC.PSCID 
                                                                LEFT OUTER JOIN C_PSN_CARDHOLDER C ON CC.PSNID = C.PSNID
                                                                WHERE CC.PSCCARDNO = ? AND AC.PSCUSE = 1
                                                                GROUP BY CC.PSNID,C.PSNNAME,CC.PSCID,C.CMPID";
        /// <summary>
        /// Reads every FDB and FID pair in V_VISIT_FINGERDATA_FDBFID, with no filter.
        /// </summary>
        private const string _selFdbFid = " SELECT FDB,FID FROM V_VISIT_FINGERDATA_FDBFID ";

        /// <summary>
        /// Returns the image stored under PHOTOTYPE 'PICSPG' for the VSTID bound to ?; a visitor
        /// can hold rows of several PHOTOTYPE values, and only this one is read.
        /// </summary>
        private const string _selVisitorFingerPrintImage = " SELECT VSTPHOTO FROM V_VISIT_IMAGE WHERE VSTID = ? AND PHOTOTYPE = 'PICSPG' ";

        /// <summary>
        /// Binds two parameters, FDB first and then FID.
        /// </summary>
        private const string _insFdbFidFile = " INSERT INTO V_VISIT_FINGERDATA_FDBFID (FDB,FID) VALUES (?,?) ";

        /// <summary>
        /// Has no WHERE clause, so it overwrites FDB and FID in every row of
        /// V_VISIT_FINGERDATA_FDBFID; on an empty table it changes nothing, which is the case
        /// _insFdbFidFile covers.
        /// </summary>
        private const string _updFdbFilFile = " UPDATE V_VISIT_FINGERDATA_FDBFID SET FDB = ? , FID = ? ";

        /// <summary>
        /// Parameters bind as VSTID, then PHOTOTYPE; running it before
        /// _insCheckInOutFingerPrintImage with the same pair leaves one image row for that visitor
        /// and type.
        /// </summary>
        private const string _delCheckInOutFingerPrintImage = " DELETE FROM V_VISIT_IMAGE WHERE VSTID = ? AND PHOTOTYPE = ? ";

        /// <summary>
        /// The literal is not verbatim, so \r\n becomes a real line break in the SQL, which the
        /// database reads as whitespace. Parameters bind as VSTID, PHOTOTYPE, VSTPHOTO.
        /// </summary>
        private const string _insCheckInOutFingerPrintImage= " INSERT INTO V_VISIT_IMAGE (VSTID,PHOTOTYPE,VSTPHOTO)\r\nVALUES(?,?,?) ";
        
        #endregion
    }
}
