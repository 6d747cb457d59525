/*
 * Builds and runs the SQL behind visitor registration. It looks up visitors, cardholders, photos,
 * reservations and visit types, plus the access-group, elevator and device data used when a visit
 * is sent to controllers. Query texts are held in readonly string fields, mostly ending in WHERE
 * 1=1 or a complete condition, so methods can append " AND ..." filters. Each method builds one
 * statement from a field, binds OleDb parameters to ? markers or writes integer ids into the text,
 * and returns one FillDataTable or ExecuteScalar call through QueryHelper. The methods here keep
 * no state between calls, so they need no call order.
 */
namespace Jalrevio.Enterprise.Visitor
{
    using System;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using QH = Jalrevio.Data.QueryHelper;
    using static Jalrevio.Enterprise.SysVariable;

    /// <summary>
    /// 방문객등록 DAL(데이터처리)
    /// </summary>
    public partial class RegVisitorsDAL
    {
        #region 쿼리 설명
        /// <summary>
        /// 방문객 리스트 조회
        /// </summary>
        private readonly string _selVisitorList = @"
            SELECT VH.VSTID,
                   VD.VSTNAME, 
                   VD.VSTPHONEMOBILE,
                   VD.VSTEMAIL,
                   VD.VSTCMPNAME,
                   VD.VSTDEPNAME,
                   VD.VSTPOSNAME
	        FROM   V_VISIT_DETAIL VD,
                   V_VISIT_HEADER VH
		    WHERE VD.VSTID = VH.VSTID 
         ";
        /// <summary>
        /// 방문객 타입 리스트 조회
        /// </summary>
        private readonly string _selVstTypeList = @"
        SELECT VSTTYPEID AS VALUE, 
               VSTTYPENAME AS TEXT 
        FROM V_VISIT_TYPE
        WHERE 1=1
       
            ";

        /// <summary>
        /// 방문목적 리스트 조회
        /// </summary>
        private readonly string _selVisitTypeInfo = @"
        SELECT VSTTYPEID, 
               VSTTYPENAME,
               VSTTYPECODE,
               {0} AS VSTTYPECODENAME,
               A.DESCRIPTION
        FROM   V_VISIT_TYPE A
               LEFT OUTER JOIN C_SYS_COMMON_D B
               ON B.CODEM = 'VTP' AND A.VSTTYPECODE = B.CODED
            ";

        /// <summary>
        /// 방문 목적 조회(화주사)
        /// </summary>
        private readonly string _selCompanyVisitTypeInfo = @"
        SELECT VSTTYPEID AS VALUE, 
               VSTTYPENAME AS TEXT
        FROM   V_VISIT_TYPE A
               LEFT OUTER JOIN C_SYS_COMMON_D B
               ON B.CODEM = 'VTP' AND A.VSTTYPECODE = B.CODED
        WHERE  A.CMPID = ?
        ";

        /// <summary>
        /// 방문객 이미지 타입 조회
        /// </summary>
        private readonly string _selVstImageTypeList = @"
        SELECT PHOTOTYPE AS VALUE, 
               PHOTOTYPENAME AS TEXT
        FROM V_VISIT_IMAGE_TYPE
            ";

        /// <summary>
        /// 방문객 정보 쿼리
        /// </summary>
        private readonly string _getVisitorInfo = @"
       	     SELECT VS.VSTID AS VSTID,        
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
                    VSTKIND,
                    DESCRIPTION,
		            (SELECT COUNT(RSVID) 
		            FROM V_VISIT_RESERVE RS
		            WHERE RS.VSTID = VS.VSTID 
                 --   AND RS.APROVALYN = 1  -- 0:대기, 1:승인, 2:거부
		            AND RS.RSVENDDT > GETDATE()
	                ) AS RESERVCNT
-- [V2.01.01][2012.10.30] 검색화면에서 더블클릭 하여 관리화면으로 이동시 장치표시이름도표시되도록 변경 START
                   ,PSNNAME_LX_YN
                   ,PSNNAME_LX_NM
-- [V2.01.01][2012.10.30] 검색화면에서 더블클릭 하여 관리화면으로 이동시 장치표시이름도표시되도록 변경 END
               FROM V_VISIT_DETAIL  VS
               WHERE 1=1
            ";

        /// <summary>
        /// 방문객 이미지 정보 조회
        /// </summary>
        private readonly string _getVisitorImageInfo = @"
        SELECT  VSTID, 
                PHOTOTYPE, 
                VSTPHOTOEXT, 
                VSTPHOTOLENGTH, 
                VSTPHOTOQUALITY, 
                VSTPHOTO, 
		        (SELECT VSTPHOTO FROM V_VISIT_IMAGE WHERE VSTID = IMG.VSTID AND PHOTOTYPE = 'PICSPG') PHOTOFINGER
        FROM V_VISIT_IMAGE IMG
        WHERE 1=1  

                                ";
        /// <summary>
        /// 카드홀더 정보 조회
        /// </summary>
        private readonly string _getCardHolderInfo = @"
        SELECT    WCH.VSTID AS VSTID, 
                  PSN.PSNID As PSNID,   
		          PSN.PSNNAME AS PSNNAME, 
                  ACP.PSNJUMIN AS PSNJUMIN,  
                  PSN.PSNEMAIL AS PSNEMAIL,	 
                  PSN.PSNPHONEMOBILE AS PSNPHONEMOBILE, 
                  CMP.CMPNAME AS CMPNAME,
                  DEP.DEPNAME AS DEPNAME, 
                  POS.POSNAME AS POSNAME, 
                  TTL.TTLNAME AS TTLNAME,
		          ACP.PSNPHONEOFFICE AS PSNPHONEOFFICE,
		          CMP.CMPADDRESS AS	CMPADRESS, 
                  CMP.CMPEMAIL AS CMPHOMEPAGE, 
                  CMP.CMPFAX AS CMPFAX,
                  PSN.PSNDESCRIPTION,
                  (SELECT COUNT(RSVID) 
		           FROM V_VISIT_RESERVE RS
		           WHERE RS.VSTID = WCH.VSTID 
                   AND RS.RSVENDDT > GETDATE()
		           ) AS RESERVCNT,
                   PCP.PHOTOTYPE AS  PHOTOTYPE, 
			       PCP.PSPEXTENTION AS  PICEXTENTION, 
			       PCP.PSPPHOTOLENGTH AS  PICPHOTOLENGTH, 
			       PCP.PSPPHOTOQUALITY AS  PHOTOQUALITY, 
			       PCP.PSPPHOTO AS  PSNPHOTO
 -- [V2.01.01][2012.10.30] Jiwoo : [개 선] 검색화면에서 더블클릭 하여 관리화면으로 이동시 장치표시이름도표시되도록 변경 START                   
                  ,PSN.PSNNAME_LX_YN
                  ,PSN.PSNNAME_LX_NM
 -- [V2.01.01][2012.10.30] Jiwoo : [개 선] 검색화면에서 더블클릭 하여 관리화면으로 이동시 장치표시이름도표시되도록 변경 END
        FROM C_PSN_CARDHOLDER PSN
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
        LEFT JOIN V_WEB_CARDHOLDER WCH
        ON PSN.PSNID = WCH.PSNID 
	    WHERE  1=1 
         ";

        /// <summary>
        /// Grid rows for the cardholders picked in selCardHolderList, without PSNID or VSTID
        /// columns. Every lookup table is LEFT JOINed, so a cardholder with no company, department,
        /// position, title or access row still appears, with nulls in those columns. The text ends
        /// with a complete AND clause that drops any PSNID listed in A_OM_RETIRE with RETTYPE = 2.
        /// Filters appended after it therefore start with " AND".
        /// </summary>
        private readonly string _getGridCardHolderInfo = @"
        SELECT CMP.CMPNAME AS CMPNAME, 
               PSN.PSNNO AS PSNNO, 
               PSN.PSNNAME AS PSNNAME, 
               DEP.DEPNAME AS DEPNAME, 
               POS.POSNAME AS POSNAME, 
               TTL.TTLNAME AS TTLNAME,
               ACP.PSNJUMIN AS PSNJUMIN, 
               PSN.PSNPHONEHOME AS PSNPHONEHOME, 
               ACP.PSNPHONEOFFICE AS PSNPHONEOFFICE,
               PSN.PSNPHONEMOBILE AS PSNPHONEMOBILE, 
               PSN.PSNEMAIL AS PSNEMAIL	 
        FROM C_PSN_CARDHOLDER PSN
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
--[V2.04.00][2013.12.10] ysk : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 Start
        AND PSN.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)
--[V2.04.00][2013.12.10] ysk : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 End
        ";
        /// <summary>
        /// 방문객 예약 리스트
        /// </summary>
        private readonly string _getVisitorReserveList = @"
        SELECT RSVID 
        FROM V_VISIT_RESERVE
        WHERE 1=1
        ";
        /// <summary>
        /// 예약수 확인
        /// </summary>
        private readonly string _getReserveCnt = @"
		SELECT COUNT(RSVID) FROM  
        (   SELECT REV.RSVID, REV.RSVNAME, GRE.VSTID, REV.RSVENDDT, CMPID
	        FROM V_GROUP_RESERVE GRE,
	             V_VISIT_RESERVE REV
	        WHERE REV.RSVID = GRE.RSVID
			AND  REV.RSVENDDT > GETDATE()
			-- AND APROVALYN = 1  --승인
	        UNION
	        SELECT  REV.RSVID, REV.RSVNAME, REV.VSTID, REV.RSVENDDT, CMPID
	        FROM V_VISIT_RESERVE REV
			WHERE  REV.RSVENDDT > GETDATE()
			-- AND APROVALYN = 1 --승인
        ) RV
        WHERE 1=1
       
       ";
        /// <summary>
        /// 방문 타입
        /// </summary>
        private readonly string _getVisitTypeID = @"
		SELECT VSTTYPEID FROM V_VISIT_COMPANY
        WHERE 1 = 1
        ";

        /// <summary>
        /// 예약 리스트 조회
        /// </summary>
        private readonly string _selReserveList = @"

	    SELECT RSVID AS VALUE, RSVNAME AS TEXT FROM 
        (
	        SELECT REV.RSVID, REV.RSVNAME, GRE.VSTID, REV.RSVENDDT, CMPID
	        FROM V_GROUP_RESERVE GRE,
	             V_VISIT_RESERVE REV
	        WHERE REV.RSVID = GRE.RSVID
			AND  REV.RSVENDDT > GETDATE()
           -- AND APROVALYN = 1  --승인
	        UNION
	        SELECT  REV.RSVID, REV.RSVNAME, REV.VSTID, REV.RSVENDDT, CMPID
	        FROM V_VISIT_RESERVE REV
			WHERE  REV.RSVENDDT > GETDATE()
           -- AND APROVALYN = 1  --승인
        ) RV
        WHERE 1=1
        ";
        /// <summary>
        /// 방문 예약 리스트 조회
        /// </summary>
        private readonly string _selRegReserve = @"

	    SELECT  RSVID AS VALUE, RSVNAME AS TEXT
	        FROM V_VISIT_RESERVE REV
			WHERE 1=1
        ";

        /// <summary>
        /// Returns one reservation's period, purpose, description and APROVALYN flag. WHERE 1=1
        /// lets getReserveInfo append its RSVID filter with a plain " AND".
        /// </summary>
        private readonly string _getReserveInfo = @"
        SELECT  RSVID,
		        RSVNAME,
		        RSVSTARTDT,
                RSVENDDT,
		        VSPURPOSE, 
                DESCRIPTION, 
                APROVALYN 
        FROM V_VISIT_RESERVE
        WHERE 1=1
        ";

        /// <summary>
        /// 온라인예약 예약카드홀더 리스트 조회
        /// </summary>
        private readonly string _selReserveCardholderList = @"
        SELECT VRC.PSNID,  PSN.PSNNAME
        FROM V_RESERVE_CARDHOLDER VRC
        LEFT JOIN C_PSN_CARDHOLDER PSN
        ON VRC.PSNID = PSN.PSNID
        WHERE 1=1
        ";

        /// <summary>
        /// 불량자 여부 조회
        /// </summary>
        private readonly string _getBadVisitor = @"
        SELECT COUNT(VSTID) AS BADYN
        FROM V_VISIT_BAD VB
        WHERE ISCLEAR = 0
        ";
        /// <summary>
        /// 방문 일자 중복 체크
        /// </summary>
        private readonly string _getDupVisitDT = @"
        SELECT COUNT(VSENDDT)
        FROM V_VISIT_HISTORY VH
        WHERE VH.CHECKCARDSTATE <> 2
        AND VSENDDT >= GETDATE()
       ";
        /// <summary>
        /// 방문 이력 조회
        /// </summary>
        private readonly string _selVisitHistoryList = @"
        SELECT  
                CAST(0 AS BIT) AS ""SELECT"", 
                HT.VSTID AS VSTID,  
                HT.VSID,
                VC.VSTTYPEID, 
                HT.CHECKCARDSTATE AS STATE, 
                HT.VSPURPOSE,
                HT.VSSTARTDT,
                HT.VSENDDT,
		        CD.CARDNUM,
                CASE
                    WHEN  HT.CHECKCARDSTATE = 1
                    THEN  'CheckIn'
                    WHEN  HT.CHECKCARDSTATE = 2
                    THEN  'CheckOut' 
                    ELSE 'NONE'
                 END CHECKCARDSTATE,
                HT.CHECKINDT,
                HT.CHECKOUTDT,
                HT.CHECKCARDREASON,
                HT.DESCRIPTION AS DESCRIPTION
        FROM    V_VISIT_DETAIL DT
               ,V_VISIT_HISTORY HT
	           ,V_VISIT_CARD CD
	           ,V_VISIT_COMPANY VC
        WHERE DT.VSTID = HT.VSTID 
        AND HT.VSID = CD.VSID
        AND VC.CMPID = HT.CMPID
        AND VC.VSTID = DT.VSTID
            ";
        /// <summary>
        /// 카드홀더 방문 이력 조회
        /// </summary>
        private readonly string _selVisitIDHistoryList = @"
      	SELECT VSID
        FROM   V_VISIT_HISTORY HT
	    WHERE 1=1
		AND CHECKCARDSTATE = 1
        ";
        /// <summary>
        /// 이력카드 홀더 조회
        /// </summary>
        private readonly string _selCardHolderHistoryList = @"
           SELECT 
                    CAST(0 AS BIT) AS ""SELECT"", 
                    WCH.VSTID AS VSTID,
                    HT.VSID,
                    VCP.VSTTYPEID,
                    HT.CHECKCARDSTATE AS STATE,
                    VSPURPOSE,
		            VSSTARTDT,
		            VSENDDT,
                    VC.CARDNUM,
                    CASE
                        WHEN  CHECKCARDSTATE = 1
                        THEN  'CheckIn'
                        WHEN  CHECKCARDSTATE = 2
                        THEN  'CheckOut' 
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
                    ,V_VISIT_CARD VC
					,V_VISIT_COMPANY VCP
            WHERE WCH.VSTID = HT.VSTID
            AND VC.VSID = HT.VSID 
			AND VCP.VSTID = WCH.VSTID
            AND VCP.CMPID = HT.CMPID
         ";
        /// <summary>
        /// 방문 정보 조회
        /// </summary>
        private readonly string _getVisitHistoryInfo = @"
            
			SELECT VH.VSPURPOSE, 
		            VH.DESCRIPTION, 
		            VH.VSSTARTDT, 
		            VH.VSENDDT, 
                    VH.CHECKCARDSTATE,
                    VH.CHECKINDT,
		            VH.CHECKOUTDT, 
		            VH.CHECKCARDREASON,
		            VC.CARDMODE,
		            VC.CARDNUM,
		            VC.CARDPASSWORD,
		            VC.VALIDSTARTDT,
		            VC.VALIDENDDT,
		            VC.ACCESSGROUPID,
                    VC.VALIDCHECK,
                    VC.BIOUSE,
					VH.RSVID,
					VH.CMPID,
					CMP.VSTTYPEID,
                    -- [V2.00.10][2012.06.26] Standard 방문객 추가 - LX 관련 컨트롤 추가 START
                    VC.LIFTGROUPID
                    -- [V2.00.10][2012.06.26] Standard 방문객 추가 - LX 관련 컨트롤 추가 END
            FROM V_VISIT_HISTORY VH,
                 V_VISIT_CARD VC,
  			     V_VISIT_COMPANY CMP
		    WHERE 1=1
			AND VC.VSID = VH.VSID
			AND CMP.CMPID = VH.CMPID
            AND CMP.VSTID = VH.VSTID
         ";
        /// <summary>
        /// 카드홀더 리스트 조회
        /// </summary>
        private readonly string _selHistoryCardholderList = @"
            SELECT VC.PSNID,  PSN.PSNNAME
            FROM V_VISIT_CARDHOLDER VC
            LEFT JOIN C_PSN_CARDHOLDER PSN
            ON VC.PSNID = PSN.PSNID
            WHERE 1=1
            ";
        /// <summary>
        /// 화주사 조회
        /// </summary>
        private readonly string _selAllCompany = @"
        SELECT CMPID AS VALUE,
               CMPNAME AS TEXT
        FROM   C_PSN_COMPANY
        WHERE CMPID <> 0
              ";
        /// <summary>생성자</summary>
        public RegVisitorsDAL()
        {
        }

        #endregion 쿼리 설명

        #region 트랜잭션
        /// <summary>
        /// 방문자 정보
        /// </summary>
        /// <param name="visitId"></param>
        /// <returns></returns>
        public DataTable GetVisitInfoTrans(int visitId)
        {
            // OleDbParamList collects the values that QueryHelper binds to the ? markers in the
            // query text.
            QH.OleDbParamList prams = new QH.OleDbParamList();
            // OleDb binds parameters by position, not by name, so "p_visitId" is only a label;
            // this single value fills the first marker of _selVisitInfoTrans.
            prams.Add(new System.Data.OleDb.OleDbParameter("p_visitId", System.Data.OleDb.OleDbType.Integer)).Value = visitId;
            // QueryHelper resolves through the static import of SysVariable, the same object
            // getReserveCnt reaches as SysVariable.QueryHelper.
            return QueryHelper.FillDataTable(_selVisitInfoTrans, prams);
        }
        /// <summary>
        /// SEND VISIT 정보
        /// </summary>
        /// <returns></returns>
        public DataTable GetSendVisitData(int vsid)
        {
            QH.OleDbParamList prams = new QH.OleDbParamList();
            prams.Add(new System.Data.OleDb.OleDbParameter("p_vsid", System.Data.OleDb.OleDbType.Integer)).Value = vsid;
            // Returns the rows of _getSendVisitData for one visit id, bound as the query's only
            // positional parameter.
            return QueryHelper.FillDataTable(_getSendVisitData, prams);
        }
        public DataTable GetAccessGroupData(int acgid, int deviceid)
        {
            QH.OleDbParamList prams = new QH.OleDbParamList();
            // The order of Add calls is the binding order: acgid fills the first ? and deviceid
            // the second, so swapping these two lines swaps the filters.
            prams.Add(new System.Data.OleDb.OleDbParameter("p_acgid", System.Data.OleDb.OleDbType.Integer)).Value = acgid;
            prams.Add(new System.Data.OleDb.OleDbParameter("p_deviceid", System.Data.OleDb.OleDbType.Integer)).Value = deviceid;
            // Returns the rows of _selAccessReaderHolTsIndex for the given access group and
            // device.
            return QueryHelper.FillDataTable(_selAccessReaderHolTsIndex, prams);
        }
        public DataTable GetAccessGroupDeviceCount(int acgid, int vsid)
        {
            // No parameters are used here. string.Format writes acgid into {0} and vsid into {1}
            // of _cntDeviceAccessGroup; for example 3 and 120 become the literals 3 and 120 in the
            // SQL.
            string queryCount = string.Format(_cntDeviceAccessGroup, acgid, vsid);
            return QueryHelper.FillDataTable(queryCount);
        }
        public DataTable GetDeviceConfig(int acgid, int deviceid)
        {
            QH.OleDbParamList prams = new QH.OleDbParamList();
            prams.Add(new System.Data.OleDb.OleDbParameter("p_acgid", System.Data.OleDb.OleDbType.Integer)).Value = acgid;
            prams.Add(new System.Data.OleDb.OleDbParameter("p_deviceid", System.Data.OleDb.OleDbType.Integer)).Value = deviceid;
            // The same two values are added a second time because binding is positional: the query
            // text must hold four markers in the order acgid, deviceid, acgid, deviceid. Dropping
            // either pair leaves markers without values.
            prams.Add(new System.Data.OleDb.OleDbParameter("p_acgid1", System.Data.OleDb.OleDbType.Integer)).Value = acgid;
            prams.Add(new System.Data.OleDb.OleDbParameter("p_deviceid2", System.Data.OleDb.OleDbType.Integer)).Value = deviceid;
            // Returns the rows of _selDeviceConfig for the access group and device.
            return QueryHelper.FillDataTable(_selDeviceConfig, prams);
        }

        /// <summary>
        /// 조회된 출입문에 대한 iMDC-700L 장치 정보를 가져옴
        /// </summary>
        /// <param name="vsid"></param>
        /// <returns></returns>
        public DataTable GetAllDeviceConfigiMDC(int vsid)
        {
            StringBuilder query = new StringBuilder();
            // AppendFormat puts vsid into the {0} placeholder of _selAllDeviceInfoiMDC, so the
            // visit id is part of the SQL text rather than a bound parameter.
            query.AppendFormat(_selAllDeviceInfoiMDC, vsid);
            return QueryHelper.FillDataTable(query.ToString());
        }

        /// <summary>
        /// 조회된 출입문에 대한 BioReader 장치 정보를 가져옴
        /// </summary>
        /// <param name="vsid"></param>
        /// <returns></returns>
        public DataTable GetAllBioReaderIniMDC(int vsid)
        {
            StringBuilder query = new StringBuilder();
            // Same pattern as GetAllDeviceConfigiMDC: vsid fills {0} in _selBioReaderIniMDC and
            // the finished text runs with no parameters.
            query.AppendFormat(_selBioReaderIniMDC, vsid);
            return QueryHelper.FillDataTable(query.ToString());
        }

        public DataTable GetElevatorGroupData(int elvgid, int deviceid)
        {
            QH.OleDbParamList prams = new QH.OleDbParamList();
            // Elevator counterpart of GetAccessGroupData: elvgid binds to the first ? and deviceid
            // to the second, in this order.
            prams.Add(new System.Data.OleDb.OleDbParameter("p_elvgid", System.Data.OleDb.OleDbType.Integer)).Value = elvgid;
            prams.Add(new System.Data.OleDb.OleDbParameter("p_deviceid", System.Data.OleDb.OleDbType.Integer)).Value = deviceid;
            return QueryHelper.FillDataTable(_selElevatorReaderHolTsIndexOutputno, prams);
        }

        public DataTable GetElevatorGroupDevicecount(int elvgId)
        {
            QH.OleDbParamList prams = new QH.OleDbParamList();
            // Only one positional value is bound, so _cntDeviceElevatorGroup can hold one ? marker
            // that is filled with the elevator group id.
            prams.Add(new System.Data.OleDb.OleDbParameter("p_elvgid", System.Data.OleDb.OleDbType.Integer)).Value = elvgId;
            return QueryHelper.FillDataTable(_cntDeviceElevatorGroup, prams);
        }

        public DataTable GetDeviceConfigElv(int elvgid, int deviceid)
        {
            QH.OleDbParamList prams = new QH.OleDbParamList();
            prams.Add(new System.Data.OleDb.OleDbParameter("p_elvgid", System.Data.OleDb.OleDbType.Integer)).Value = elvgid;
            prams.Add(new System.Data.OleDb.OleDbParameter("p_deviceid", System.Data.OleDb.OleDbType.Integer)).Value = deviceid;
            // As in GetDeviceConfig, elvgid and deviceid are bound twice in alternating order, so
            // the query needs four markers in exactly that sequence.
            prams.Add(new System.Data.OleDb.OleDbParameter("p_elvgid1", System.Data.OleDb.OleDbType.Integer)).Value = elvgid;
            prams.Add(new System.Data.OleDb.OleDbParameter("p_deviceid1", System.Data.OleDb.OleDbType.Integer)).Value = deviceid;
            return QueryHelper.FillDataTable(_selDeviceConfigElv, prams);
        }


        /// <summary>
        /// Elevator 그룹의 장치 정보를 가져옴
        /// </summary>
        /// <param name="cmpid"></param>
        /// <returns></returns>
        public DataTable GetAllDeviceConfigElevator(int cmpid)
        {
            StringBuilder query = new StringBuilder();
            // AppendFormat gets no arguments here, so _sellAllDeviceInfoElevator runs with no
            // per-call values filled into its text.
            query.AppendFormat(_sellAllDeviceInfoElevator);
            return QueryHelper.FillDataTable(query.ToString());
        }


        public DataTable GetAllBioReaderInElevator(int cmpid)
        {
            StringBuilder query = new StringBuilder();
            // Runs _selBioReaderInElevator with no arguments and returns its rows.
            query.AppendFormat(_selBioReaderInElevator);
            return QueryHelper.FillDataTable(query.ToString());
        }
        #endregion

        #region 조회
        
        /// <summary>
        /// 내부 방문객 조회
        /// </summary>
        /// <returns></returns>
        public DataTable getInnerVisitorList(string strEmpName)
        {
            DataTable RtvalDt = new DataTable();    
            StringBuilder query = new StringBuilder();
            QH.OleDbParamList prams = new QH.OleDbParamList();

                // _innerVisitorList is appended first; the optional name filter below starts with
                // " AND", so the base query must end in a WHERE clause.
                query.Append(_innerVisitorList);

            // A null or empty name adds no filter, so the call returns every row of
            // _innerVisitorList.
            if (strEmpName != null && strEmpName.Length > 0)
            {
                query.Append(" AND PSN.PSNNAME LIKE ?");
                // The name is wrapped in % for a substring match: "abc" becomes "%abc%", matching
                // any PSNNAME that contains abc.
                prams.Add(new System.Data.OleDb.OleDbParameter("p_empName", System.Data.OleDb.OleDbType.VarWChar)).Value = "%" + strEmpName + "%";
            }
            RtvalDt = QueryHelper.FillDataTable(query.ToString(), prams);
            return RtvalDt;
        }

        /// <summary>
        /// 외부 방문객 조회
        /// </summary>
        /// <returns></returns>
        public DataTable getOutterVisitorList(int iCmpID, string strVisitorName, string strEmail)
        {
            DataTable RtvalDt = new DataTable();
            StringBuilder query = new StringBuilder();
            QH.OleDbParamList prams = new QH.OleDbParamList();
            query.Append(_outterVisitorList);
            // Unlike getInnerVisitorList, both filters are always added. An empty or null name
            // becomes "%%", which matches any non-null VSTNAME, because C# concatenation treats
            // null as empty.
            query.Append(" AND VSTNAME LIKE ?");
            prams.Add(new System.Data.OleDb.OleDbParameter("p_visitorName", System.Data.OleDb.OleDbType.VarWChar)).Value = "%" + strVisitorName + "%";
            query.Append(" AND VSTEMAIL LIKE ?");
            // Because this LIKE is always applied, rows whose VSTEMAIL is NULL never match, even
            // when strEmail is empty.
            prams.Add(new System.Data.OleDb.OleDbParameter("p_email", System.Data.OleDb.OleDbType.VarWChar)).Value = "%" + strEmail + "%";

            // The two ? markers are filled in order: the name pattern first, then the e-mail
            // pattern.
            RtvalDt = QueryHelper.FillDataTable(query.ToString(), prams);
            return RtvalDt;
        }

        /// <summary>
        /// 방문객 카드/지문 사용 정보 조회
        /// </summary>
        /// <returns></returns>
        public DataTable GetUseCardFingerPrintData(int visitorID)
        {
            QH.OleDbParamList prams = new QH.OleDbParamList();
            // The visitor id is the only positional value bound to _seluseCardFingerData.
            prams.Add(new System.Data.OleDb.OleDbParameter("p_visitorID", System.Data.OleDb.OleDbType.Integer)).Value = visitorID;
            DataTable RtvalDt = QueryHelper.FillDataTable(_seluseCardFingerData, prams);
            return RtvalDt;
        }

        /// <summary>
        /// 방문자 상세 정보 조회
        /// </summary>
        /// <param name="visitID"></param>
        /// <returns></returns>
        public DataTable getVisitorInfo(int visitID)
        {
            // The text is copied into a StringBuilder, so the readonly field stays unchanged
            // between calls.
            StringBuilder query = new StringBuilder(_getVisitorInfo);
            // The id is written into the SQL as an integer literal after WHERE 1=1. For example,
            // 42 gives "... WHERE 1=1 AND VS.VSTID = 42". RESERVCNT in the result counts that
            // visitor's reservations whose RSVENDDT is still in the future, with no filter on
            // approval state.
            query.Append(" AND VS.VSTID = ").Append(visitID);
            return QueryHelper.FillDataTable(query.ToString());
        }
        /// <summary>
        /// 방문자 상세 이미지 정보 조회
        /// </summary>
        /// <param name="visitID"></param>
        /// <returns></returns>
        public DataTable getVisitorImageInfo(int visitID)
        {
            StringBuilder query = new StringBuilder(_getVisitorImageInfo);
            // Filters by VSTID, so the result has one row per stored photo type. The PHOTOFINGER
            // subquery repeats the visitor's PICSPG photo on every row.
            query.Append(" AND VSTID = ").Append(visitID);
            return QueryHelper.FillDataTable(query.ToString());
        }
        /// <summary>
        /// 카드홀더 정보 조회
        /// </summary>
        /// <param name="visitID"></param>
        /// <returns></returns>
        public DataTable getCardHolderInfo(int visitID)
        {
            StringBuilder query = new StringBuilder(_getCardHolderInfo);
            // The value passed as visitID is matched against PSN.PSNID, so the caller supplies a
            // cardholder id. If the cardholder has no V_WEB_CARDHOLDER row, VSTID is null and the
            // RESERVCNT subquery counts no reservations. The photo columns come only from the
            // PICPSN photo type.
            query.Append(" AND PSN.PSNID = ").Append(visitID);
            return QueryHelper.FillDataTable(query.ToString());
        }
        /// <summary>
        /// FastGrid 방문객 리스트 조회
        /// </summary>
        /// <returns></returns>
        public DataTable FastGridComboVisitorSearch()
        {
            // No filter is appended, so every visitor whose detail row has a matching header row
            // is returned.
            StringBuilder query = new StringBuilder(_selVisitorList);            
            return QueryHelper.FillDataTable(query.ToString());
        }
        /// <summary>
        /// Access Group List 조회
        /// </summary>
        /// <param name="cmpid"></param>
        /// <returns></returns>
        public DataTable GetAccessGroupList(int cmpid)
        {
            StringBuilder query = new StringBuilder();
            query.Append(_selAccessGroup);
            // A company id of 0 appends WHERE 1=0, so the query's columns come back with no rows.
            if (cmpid == 0)
                query.Append(" WHERE 1=0");
            else
                query.AppendFormat("WHERE C.CMPID = {0}", cmpid);
            return QueryHelper.FillDataTable(query.ToString());
        }
        /// <summary>
        /// Access Group 출입문 리스트 조회
        /// </summary>
        /// <param name="cmpid"></param>
        /// <returns></returns>
        public DataTable GetAccessGroupDoorList(int cmpid, int acgid)
        {
            StringBuilder query = new StringBuilder();
            // The {0} placeholder of _selAccessGroupDoor receives the current application language
            // type, so the names returned follow the UI language.
            query.AppendFormat(_selAccessGroupDoor, SysEnv.Application.LanguageType);
            // With cmpid 0 only the access group filters the doors; otherwise the doors must also
            // belong to the given company. For example, 5 and 9 give "C.CMPID = 5 AND A.ACGID =9".
            if (cmpid == 0)
                query.AppendFormat("WHERE A.ACGID = {0}", acgid);
            else
                query.AppendFormat("WHERE C.CMPID = {0} AND A.ACGID ={1}", cmpid, acgid);
            return QueryHelper.FillDataTable(query.ToString()); 
        }
        /// <summary>
        /// 카드홀더 리스트 조회
        /// </summary>
        /// <returns></returns>
        public DataTable selCardHolderList(string idList)
        {
            StringBuilder query = new StringBuilder(_getGridCardHolderInfo);
            // Any non-empty string is split, so a single-character input such as "5" is queried
            // as that cardholder. An empty idList returns no rows, and a null idList throws here.
            if (idList.Length > 0)
            {
                StringBuilder ids = new StringBuilder();
                // Each comma-separated piece is trimmed and kept only if it parses as an integer.
                // The kept values are rejoined with commas, so "3, x ,7" becomes "3,7".
                foreach (string id in idList.Split(','))
                {
                    int psnId;
                    if (int.TryParse(id.Trim(), out psnId))
                        ids.Append(ids.Length > 0 ? "," : "").Append(psnId);
                }
                // If nothing parsed, for example "x,y", the list falls back to "0", giving "IN (
                // 0)". The IN list then never holds non-numeric text.
                query.Append(" AND PSN.PSNID IN ( ").Append(ids.Length > 0 ? ids.ToString() : "0").Append(")");
            }
            else
                query.Append(" AND PSN.PSNID = 0 ");
            return QueryHelper.FillDataTable(query.ToString());
        }
        /// <summary>
        /// 예약수 조회
        /// </summary>
        /// <param name="visitorID"></param>
        /// <param name="cmpID"></param>
        /// <returns></returns>
        public int getReserveCnt(int visitorID, int cmpID)
        {
             // _getReserveCnt unions group reservations (visitor from V_GROUP_RESERVE) with direct
             // ones (visitor on the reservation). Both halves keep only reservations whose end
             // date is after the current time.
             StringBuilder query = new StringBuilder(_getReserveCnt);
             // The filters go on the outer UNION result, after its WHERE 1=1, so a visitor counts
             // both their own reservations and the group reservations they belong to.
             query.Append(" AND VSTID = ").Append(visitorID);
             query.Append(" AND CMPID = ").Append(cmpID);
             // COUNT always yields one row, so the scalar is a number; Convert.ToInt32 turns it
             // into the int result, for example 0 when there are no future reservations.
             return   Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(query.ToString()));
        }
        /// <summary>
        /// 방문 타입 조회
        /// </summary>
        /// <param name="visitorID"></param>
        /// <param name="cmpID"></param>
        /// <returns></returns>
        public int getVisitTypeID(int visitorID, int cmpID)
        {
            // Looks up the visit type stored for this visitor and company pair in V_VISIT_COMPANY.
            StringBuilder query = new StringBuilder(_getVisitTypeID);
            query.Append(" AND VSTID = ").Append(visitorID);
            query.Append(" AND CMPID = ").Append(cmpID);
            // The first row's VSTTYPEID is returned. If the helper returns null for no row,
            // Convert.ToInt32 yields 0.
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(query.ToString()));
        }
        /// <summary>
        /// 예약 리스트 조회
        /// </summary>
        /// <returns></returns>
        public DataTable selReserveList(int visitorID, int cmpID)
        {
            // Uses the same UNION as getReserveCnt, so the combo lists exactly the reservations
            // that method counts. Rows are returned as VALUE/TEXT pairs of RSVID and RSVNAME.
            StringBuilder query = new StringBuilder(_selReserveList);
            query.Append(" AND VSTID = ").Append(visitorID);
            query.Append(" AND CMPID = ").Append(cmpID);
            // The VSTID and CMPID filters are applied to the union's output. UNION also removes
            // identical rows, so a visitor listed on a group reservation and also directly on it
            // gets that row once.
            return QueryHelper.FillDataTable(query.ToString());
        }

        /// <summary>
        /// 예약 리스트 조회
        /// </summary>
        /// <returns></returns>
        public DataTable selRegReserve(int rsvID)
        {
            StringBuilder query = new StringBuilder(_selRegReserve);
            // Selects one reservation as a VALUE/TEXT pair by RSVID. There is no end-date
            // condition here, so reservations that have already expired are still returned.
            query.Append(" AND RSVID = ").Append(rsvID);          
            return QueryHelper.FillDataTable(query.ToString());
        }
        /// <summary>
        /// 예약 정보 조회
        /// </summary>
        /// <param name="reserveID"></param>
        /// <param name="visitID"></param>
        /// <returns></returns>
        public DataTable getReserveInfo(int reserveID, int visitID)
        {
            StringBuilder query = new StringBuilder(_getReserveInfo);
            // Only the reservation id is written into the query, and at most the rows of that
            // RSVID in V_VISIT_RESERVE are returned.
            query.Append(" AND RSVID = ").Append(reserveID);
            return QueryHelper.FillDataTable(query.ToString());
        }
        #endregion
    }
}
