/*
 * Reads event data through SysVariable.QueryHelper and returns it as DataTables or strings,
 * without writing anything. GetAllEventList fills the alarm event code list by formatting a
 * language-dependent column expression into fixed SQL. The public selEventList overload turns its
 * filters into a WHERE fragment plus a positional OleDb parameter list. AppendInCondition converts
 * quoted comma lists into IN clauses for that fragment. The fragment is then spliced into the
 * history query, which unions card, IO and alarm events. getDeviceType and getDoorype each run one
 * scalar lookup keyed by device index.
 */
namespace Jalrevio.Enterprise.ViewPro.Setting
{
    using System;
    using System.Text;
    using System.Data;
    using System.Data.OleDb;
    using Jalrevio;
    using Jalrevio.Data.QueryHelper;
    using Jalrevio.Functions;
    /// <summary>
    /// 이벤트/출입자 데이터 조회 Data Access Layer클래스입니다.
    /// </summary>
    public class SearchEvtUsrDataDAL
    {
        /// <summary>
        /// 알람 이벤트 코드 목록 조회 쿼리문입니다.
        /// </summary>
        private const string _selEventList = @"
            SELECT CONVERT(BIT, 0) AS ISUSE, 
                   CODE AS ID, 
                   {0} AS TEXT,
                   SUBSTRING(CODE, 1, 1) AS CODE
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'ARM' AND CODED = 'OPT'
            AND    CODE NOT IN ('EDUM','ASMO','ASSO','ASSR','ALOC')
            ORDER  BY SORT 
            ";

        /// <summary>
        /// 이벤트 이력 조회 쿼리문 구문입니다.
        /// </summary>
        private readonly string _selEvtList =
@"
            SELECT 
		            DATE AS 'DATE',TIME AS  'TIME', BLDNAME, FLRNAME, DOORNAME,
		            DEVICENAME, EVENTSTATUS, CARDNO, PSNNAME, CMPNAME, 
		            DEPNAME, POSNAME, DEVICE, DEVICETYPE, EVENTCODE, 
                    DEVICEIDX, DEVICENO, DEVICECODETYPE, DEVICEPK
            FROM 
		            (SELECT 
			                   EVENTTIME AS 'DATE',
			                   SUBSTRING(CONVERT(VARCHAR(20),EVENTTIME,20), 11,18) AS 'TIME',
			                   ISNULL(BLD.BLDNAME, '') BLDNAME,
			                   ISNULL(FLR.FLRNAME, '') FLRNAME,
			                   ISNULL(DOOR.DOORNAME, '') DOORNAME,
			                   ISNULL(READER.READERNAME, '') DEVICENAME,
			                  {0} AS EVENTSTATUS,
			                   ISNULL(EVT.CARDNO, '') CARDNO,
			                   ISNULL(PSN.PSNNAME, '') PSNNAME,
                               ISNULL(PSN.PSNID, '') PSNID,
			                   ISNULL(CMP.CMPNAME, '') CMPNAME,
			                   ISNULL(DEP.DEPNAME, '') DEPNAME,
			                   ISNULL(POS.POSNAME, '') POSNAME,
                               dbo.UF_ConvertEventDevice(dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS)) AS DEVICE,
			                   DEV.DEVICETYPE,
			                   EVT.EVENTTYPE + EVT.EVENTSTATUS AS EVENTCODE
			                 , EVT.DEVICEIDX
			                  ,READERNO AS DEVICENO
                            ,dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS) AS DEVICECODETYPE
                            ,dbo.UF_ConvertEventDevice( dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS)) + '|' + convert(varchar, EVT.DEVICEIDX) +'|' + convert( varchar, READERNO) AS DEVICEPK
		                FROM   T_EVT_EVENT EVT
			                   LEFT JOIN C_PSN_CARDHOLDER_CARD PSNCARD
--[V2.04.00][2013.12.06] jhk : [개 선] 영상데이터 검색시 정상, 경보 이벤트와 출입자 카드 정보 맵핑시 출입자 ID도 맵핑하도록 수정 Start
			                   --ON EVT.CARDNO = PSNCARD.PSCCARDNO
                               ON EVT.CARDNO = PSNCARD.PSCCARDNO AND EVT.PSNID = PSNCARD.PSNID
--[V2.04.00][2013.12.06] jhk : [개 선] 영상데이터 검색시 정상, 경보 이벤트와 출입자 카드 정보 맵핑시 출입자 ID도 맵핑하도록 수정 End
			                   LEFT JOIN C_PSN_CARDHOLDER PSN
			                   ON PSNCARD.PSNID = PSN.PSNID
			                   LEFT JOIN C_PSN_COMPANY CMP
			                   ON PSN.CMPID = CMP.CMPID
			                   LEFT JOIN C_PSN_DEPARTMENT DEP
			                   ON PSN.DEPID = DEP.DEPID
			                   LEFT JOIN C_PSN_POSITION POS
			                   ON PSN.POSID = POS.POSID
			                   LEFT JOIN T_SYS_DEVICE_DR_RD	READER
			                   ON EVT.DEVICEIDX = READER.DEVICEIDX AND EVT.READERNO = READER.READERID
			                   LEFT JOIN  T_SYS_DEVICE DEV
			                   ON EVT.DEVICEIDX = DEV.DEVICEIDX
			                   LEFT JOIN T_SYS_DEVICE_DR	DOOR
			                   ON READER.DOORID = DOOR.DOORID
			                   LEFT JOIN SA_SYS_BUILDING_FLOOR BLDF
			                   ON DOOR.BLFID = BLDF.BLFID
			                   LEFT JOIN SA_SYS_BUILDING	BLD
			                   ON BLDF.BLDID = BLD.BLDID  
			                   LEFT JOIN SA_SYS_FLOOR FLR
			                   ON BLDF.FLRID = FLR.FLRID
			                   LEFT JOIN C_SYS_COMMON_D COM  ON CODE = EVT.EVENTTYPE + EVT.EVENTSTATUS  AND COM.CODEM = 'ARM' AND COM.CODED = DEV.DEVICETYPE
		                WHERE  1 = 1
		                UNION ALL
select DATE,
       TIME,
       BLD.BLDNAME,
       FLR.FLRNAME,
       DOORNAME,
       DEVICENAME,
       EVENTSTATUS,
       CARDNO,
       PSNNAME,
       PSNID,
       CMPNAME,
       DEPNAME,
       POSNAME,
       DEVICE,
       DEVICETYPE,
       EVENTCODE,
       A.DEVICEIDX,
       DEVICENO,
       DEVICECODETYPE,
       DEVICEPK
FROM (
            SELECT EVT.EVENTTIME AS 'DATE',
                   SUBSTRING(CONVERT(VARCHAR(20),EVT.EVENTTIME,20), 11,18) AS 'TIME',
                   ISNULL(BLD.BLDNAME, '') BLDNAME,
                   ISNULL(FLR.FLRNAME, '') FLRNAME,
                   CASE WHEN DEVOPTION.OPTIONVALUE = '1'
                        THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
                                  THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 1) END
                                  WHEN DEVOPTION.OPTIONVALUE = '2'
                                  THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 1)
                                            WHEN EVT.IONO IN ('03','04','3','4')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 2) END
                                  WHEN DEVOPTION.OPTIONVALUE = '3'
                                  THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 1)
                                            WHEN EVT.IONO IN ('08','09','8','9')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 2)
                                            WHEN EVT.IONO IN ('10','11')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 3) END
                                  WHEN DEVOPTION.OPTIONVALUE = '4'
                                  THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 1)
                                            WHEN EVT.IONO IN ('03','04','3','4')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 2)
                                            WHEN EVT.IONO IN ('08','09','8','9')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 3) 
                                            WHEN EVT.IONO IN ('10','11')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 4) END  END DOORIDX,
                   ISNULL(INPUT.INPUTNAME, '') DEVICENAME,
                 CASE WHEN INPUT.INPUTTYPE = 1 AND STATUSMAP.STATUSCODE = 'AISO' THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_DoorContactOpen')
                     WHEN INPUT.INPUTTYPE = 1 AND STATUSMAP.STATUSCODE = 'AISR' THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_DoorContactClose')
                     WHEN INPUT.INPUTTYPE = 2 AND STATUSMAP.STATUSCODE = 'AISO' THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_ExitButtonActive')
                     WHEN INPUT.INPUTTYPE = 2 AND STATUSMAP.STATUSCODE = 'AISR' THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_ExitButtonInActive')
                     ELSE {0} END EVENTSTATUS,
			                   '' CARDNO,
			                   '' PSNNAME,
                               '' PSNID,
			                   '' CMPNAME,
			                   '' DEPNAME,
			                   '' POSNAME,
                               dbo.UF_ConvertEventDevice(dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS)) AS DEVICE,
			                   DEV.DEVICETYPE,
			                   EVT.EVENTTYPE + EVT.EVENTSTATUS AS EVENTCODE
			                 , EVT.DEVICEIDX
			                  ,IONO AS DEVICENO
                            ,dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS) AS DEVICECODETYPE
                            ,dbo.UF_ConvertEventDevice( dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS)) + '|' + convert(varchar, EVT.DEVICEIDX) +'|' + convert( varchar, IONO) AS DEVICEPK
            FROM   T_EVT_IO EVT
                   LEFT JOIN T_SYS_DEVICE_IN INPUT ON EVT.DEVICEIDX = INPUT.DEVICEIDX AND EVT.IONO = INPUT.INPUTNO
                   LEFT JOIN  T_SYS_DEVICE DEV ON EVT.DEVICEIDX = DEV.DEVICEIDX
                   LEFT JOIN STD_SYS_EVENTSTATUSMAP STATUSMAP ON DEV.DEVICETYPE = STATUSMAP.DEVICETYPE AND EVT.EVENTTYPE = STATUSMAP.EVENTTYPE AND EVT.EVENTSTATUS = STATUSMAP.EVENTSTATUS
                   LEFT JOIN STD_SYS_DEVICE_OPTION DEVOPTION ON DEV.DEVICEIDX = DEVOPTION.DEVICEIDX AND DEVOPTION.OPTIONCODE = 'Door Type'
                   LEFT JOIN SA_SYS_BUILDING_FLOOR BLDF ON INPUT.BLFID = BLDF.BLFID
                   LEFT JOIN SA_SYS_BUILDING BLD ON BLDF.BLDID = BLD.BLDID
                   LEFT JOIN SA_SYS_FLOOR FLR ON BLDF.FLRID = FLR.FLRID
                   LEFT JOIN C_SYS_COMMON_D COM ON CODE = EVT.EVENTTYPE + EVT.EVENTSTATUS AND COM.CODEM = 'ARM' AND COM.CODED = DEV.DEVICETYPE
            WHERE  INPUT.INPUTTYPE IN ('1','2','5') AND STATUSMAP.STATUSCODE NOT IN ('AFDO','AODO','AODC', 'AIDC') 
            AND (INPUT.INPUTTYPE != 2 OR STATUSMAP.STATUSCODE != 'AISR')) A
LEFT OUTER JOIN T_SYS_DEVICE_DR DR ON A.DOORIDX = DR.DOORID
LEFT JOIN SA_SYS_BUILDING_FLOOR BLDF ON DR.BLFID = BLDF.BLFID
LEFT JOIN SA_SYS_BUILDING BLD ON BLDF.BLDID = BLD.BLDID
LEFT JOIN SA_SYS_FLOOR FLR ON BLDF.FLRID = FLR.FLRID
		                WHERE  1 = 1
                        UNION ALL
		                     select DATE,
                   TIME,
       CASE WHEN STATUSCODE IN ('AFDO','AODO','AODC') THEN BLD.BLDNAME ELSE A.BLDNAME END BLDNAME,
       CASE WHEN STATUSCODE IN ('AFDO','AODO','AODC') THEN FLR.FLRNAME ELSE A.FLRNAME END FLRNAME,
       DOORNAME,
       DEVICENAME,
       EVENTSTATUS,
       CARDNO,
       PSNNAME,
       PSNID,
       CMPNAME,
       DEPNAME,
       POSNAME,
       DEVICE,
       DEVICETYPE,
       EVENTCODE,
       A.DEVICEIDX,
       DEVICENO,
       DEVICECODETYPE,
       DEVICEPK
FROM (            select EVT.EVENTTIME AS 'DATE',
                   SUBSTRING(CONVERT(VARCHAR(20),EVT.EVENTTIME,20), 11,18) AS 'TIME',
                   STATUSMAP.STATUSCODE STATUSCODE,
                   ISNULL(BLD.BLDNAME, '') BLDNAME,
                   ISNULL(FLR.FLRNAME, '') FLRNAME,
                   CASE WHEN STATUSMAP.STATUSCODE IN ('AFDO','AODO','AODC')
                        THEN CASE WHEN DEVOPTION.OPTIONVALUE = '3'
                                  THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 1)
                                            WHEN EVT.IONO IN ('03','3')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 2)
                                            WHEN EVT.IONO IN ('04','4')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 3) END
                                  ELSE CASE WHEN EVT.IONO IN ('01','1')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 1)
                                            WHEN EVT.IONO IN ('02','2')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 2)
                                            WHEN EVT.IONO IN ('03','3')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 3)
                                            WHEN EVT.IONO IN ('04','4')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 4) END END
                        ELSE CASE WHEN DEVOPTION.OPTIONVALUE = '1'
		                     THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
		 			                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 1) END
		                     WHEN DEVOPTION.OPTIONVALUE = '2'
		                     THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
					                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 1)
					                   WHEN EVT.IONO IN ('03','04','3','4')
					                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 2) END
		                     WHEN DEVOPTION.OPTIONVALUE = '3'
		                     THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
					                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 1)
					                   WHEN EVT.IONO IN ('08','09','8','9')
					                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 2)
					                   WHEN EVT.IONO IN ('10','11')
					                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 3) END
		                     WHEN DEVOPTION.OPTIONVALUE = '4'
		                     THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
					                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 1)
					                   WHEN EVT.IONO IN ('03','04','3','4')
					                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 2)
					                   WHEN EVT.IONO IN ('08','09','8','9')
					                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 3) 
					                   WHEN EVT.IONO IN ('10','11')
					                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = DEV.DEVICEIDX AND DOORNO = 4) END  END END DOORIDX,
                   CASE WHEN STATUSMAP.STATUSCODE IN ('AFDO','AODO','AODC')
                        THEN '' ELSE ISNULL(INPUT.INPUTNAME, '') END DEVICENAME,
                   {0} AS EVENTSTATUS,
                   '' CARDNO,
                   '' PSNNAME,
                   '' PSNID,
                   '' CMPNAME,
                   '' DEPNAME,
                   '' POSNAME,
                               dbo.UF_ConvertEventDevice(dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS)) AS DEVICE,
			                   DEV.DEVICETYPE,
			                   EVT.EVENTTYPE + EVT.EVENTSTATUS AS EVENTCODE,
			                 EVT.DEVICEIDX,
			                  IONO AS DEVICENO,
                            dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS) AS DEVICECODETYPE,
                            dbo.UF_ConvertEventDevice( dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS)) + '|' + convert(varchar, EVT.DEVICEIDX) +'|' + convert( varchar, IONO) AS DEVICEPK
            FROM   T_EVT_IO EVT
                   LEFT JOIN T_SYS_DEVICE_IN INPUT ON EVT.DEVICEIDX = INPUT.DEVICEIDX AND EVT.IONO = INPUT.INPUTNO
                   LEFT JOIN  T_SYS_DEVICE DEV ON EVT.DEVICEIDX = DEV.DEVICEIDX
                   LEFT JOIN STD_SYS_EVENTSTATUSMAP STATUSMAP ON DEV.DEVICETYPE = STATUSMAP.DEVICETYPE AND EVT.EVENTTYPE = STATUSMAP.EVENTTYPE AND EVT.EVENTSTATUS = STATUSMAP.EVENTSTATUS
                   LEFT JOIN STD_SYS_DEVICE_OPTION DEVOPTION ON DEV.DEVICEIDX = DEVOPTION.DEVICEIDX AND DEVOPTION.OPTIONCODE = 'Door Type'
                   LEFT JOIN SA_SYS_BUILDING_FLOOR BLDF ON INPUT.BLFID = BLDF.BLFID
                   LEFT JOIN SA_SYS_BUILDING BLD ON BLDF.BLDID = BLD.BLDID
                   LEFT JOIN SA_SYS_FLOOR FLR ON BLDF.FLRID = FLR.FLRID
                   LEFT JOIN C_SYS_COMMON_D COM ON CODE = EVT.EVENTTYPE + EVT.EVENTSTATUS AND COM.CODEM = 'ARM' AND COM.CODED = DEV.DEVICETYPE
            WHERE  INPUT.INPUTTYPE NOT IN ('1','2','5') 
            OR     INPUT.INPUTTYPE IN ('1', '2') AND STATUSMAP.STATUSCODE IN ('AFDO','AODO','AODC')  OR STATUSMAP.STATUSCODE = 'AIDC') A
LEFT OUTER JOIN T_SYS_DEVICE_DR DR
ON A.DOORIDX = DR.DOORID
LEFT JOIN SA_SYS_BUILDING_FLOOR BLDF ON DR.BLFID = BLDF.BLFID
LEFT JOIN SA_SYS_BUILDING BLD ON BLDF.BLDID = BLD.BLDID
LEFT JOIN SA_SYS_FLOOR FLR ON BLDF.FLRID = FLR.FLRID
		                WHERE  1 = 1
		                UNION ALL
		                SELECT 
			                   EVENTTIME AS 'DATE',
			                   SUBSTRING(CONVERT(VARCHAR(20),EVENTTIME,20), 11,18) AS 'TIME',
			                   ISNULL(BLD.BLDNAME, '') BLDNAME,
			                   ISNULL(FLR.FLRNAME, '') FLRNAME,
			                   ISNULL(DOOR.DOORNAME, '') DOORNAME,
			                   ISNULL(READER.READERNAME, '') DEVICENAME,
			                  {0} AS EVENTSTATUS,
			                   ISNULL(EVT.CARDNO, '') CARDNO,
			                   ISNULL(PSN.PSNNAME, '') PSNNAME,
                               ISNULL(PSN.PSNID, '') PSNID,
			                   ISNULL(CMP.CMPNAME, '') CMPNAME,
			                   ISNULL(DEP.DEPNAME, '') DEPNAME,
			                   ISNULL(POS.POSNAME, '') POSNAME,
                               dbo.UF_ConvertEventDevice(dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS)) AS DEVICE,
			                   DEV.DEVICETYPE,
			                   EVT.EVENTTYPE + EVT.EVENTSTATUS AS EVENTCODE
			                 , EVT.DEVICEIDX
			                 , EVT.READERNO AS DEVICENO
                            ,dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS) AS DEVICECODETYPE
                            ,dbo.UF_ConvertEventDevice( dbo.UF_ConvertEventCode(DEV.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS)) + '|' + convert(varchar, EVT.DEVICEIDX) +'|' + convert( varchar, READERNO) AS DEVICEPK
		                FROM   T_EVT_ALARM EVT
			                   LEFT JOIN C_PSN_CARDHOLDER_CARD PSNCARD
--[V2.04.00][2013.12.06] jhk : [개 선] 영상데이터 검색시 정상, 경보 이벤트와 출입자 카드 정보 맵핑시 출입자 ID도 맵핑하도록 수정 Start
			                   --ON EVT.CARDNO = PSNCARD.PSCCARDNO
                               ON EVT.CARDNO = PSNCARD.PSCCARDNO AND EVT.PSNID = PSNCARD.PSNID
--[V2.04.00][2013.12.06] jhk : [개 선] 영상데이터 검색시 정상, 경보 이벤트와 출입자 카드 정보 맵핑시 출입자 ID도 맵핑하도록 수정 End
			                   LEFT JOIN C_PSN_CARDHOLDER PSN
			                   ON PSNCARD.PSNID = PSN.PSNID
			                   LEFT JOIN C_PSN_COMPANY CMP
			                   ON PSN.CMPID = CMP.CMPID
			                   LEFT JOIN C_PSN_DEPARTMENT DEP
			                   ON PSN.DEPID = DEP.DEPID
			                   LEFT JOIN C_PSN_POSITION POS
			                   ON PSN.POSID = POS.POSID
			                   LEFT JOIN T_SYS_DEVICE_DR_RD	READER
			                   ON EVT.DEVICEIDX = READER.DEVICEIDX AND EVT.READERNO = READER.READERID
			                   LEFT JOIN  T_SYS_DEVICE DEV
			                   ON EVT.DEVICEIDX = DEV.DEVICEIDX
			                   LEFT JOIN T_SYS_DEVICE_DR	DOOR
			                   ON READER.DOORID = DOOR.DOORID
			                   LEFT JOIN SA_SYS_BUILDING_FLOOR BLDF
			                   ON DOOR.BLFID = BLDF.BLFID
			                   LEFT JOIN SA_SYS_BUILDING	BLD
			                   ON BLDF.BLDID = BLD.BLDID  
			                   LEFT JOIN SA_SYS_FLOOR FLR
			                   ON BLDF.FLRID = FLR.FLRID
			                   LEFT JOIN C_SYS_COMMON_D COM  
			                   ON CODE = EVT.EVENTTYPE + EVT.EVENTSTATUS  AND COM.CODEM = 'ARM' AND COM.CODED = DEV.DEVICETYPE
		                WHERE  1 = 1
		            ) A
            WHERE 1=1 
            {1}
            ORDER BY DATE,TIME
            ";

        /// <summary>
        /// 장치의 도어 타입 옵션 조회
        /// </summary>
        private readonly string _getDoorType =@"
                SELECT MAX(OPTIONVALUE) AS DOORTYPE
                FROM   STD_SYS_DEVICE_OPTION
                WHERE  DEVICEIDX = ?
                AND    OPTIONCODE = 'Door Type'
                ";

        /// <summary>
        /// DEVICE_IDX로 DEVICETYPE를 조회
        /// </summary>
        private readonly string _getDeviceType = @"
                SELECT DEVICETYPE
                FROM   T_SYS_DEVICE
                WHERE  DEVICEIDX = ?
                ";





        #region 이벤트 전체 조회
        /// <summary>
        /// 이벤트 전체 리스트를 조회합니다.
        /// </summary>
        /// <returns>이벤트 리스트 (ID, TEXT, 구분)</returns>
        public DataTable GetAllEventList()
        {
           
            // Delegates to the private parameterless selEventList. Each row carries ISUSE fixed to
            // false (a BIT 0), the code as ID, the formatted TEXT column, and the first character
            // of the code as CODE.
            DataTable dtResult = selEventList();
            return dtResult;
        }
        #endregion

        #region //== 이벤트 리스트 조회(코드 조건이 없는 조회) ==
        /// <summary>
        /// 이벤트 리스트 조회(코드 조건이 없는 조회)
        /// </summary>
        /// <returns>이벤트 리스트</returns>
        private DataTable selEventList()
        {
            // This is the only catch in the class. The history search and the two scalar lookups
            // let exceptions from QueryHelper and AppendInCondition reach the caller unchanged.
            try
            {
                // The current application language type is formatted into {0} as the expression
                // for TEXT. Rows come from C_SYS_COMMON_D where CODEM is 'ARM' and CODED is 'OPT',
                // minus the five codes listed in NOT IN, sorted by SORT.
                return SysVariable.QueryHelper.FillDataTable(string.Format(_selEventList, SysEnv.Application.LanguageType.ToString()));
            }
            catch
            {
                // Any failure of the fill surfaces as the same StarException, built from the
                // localizer and the key Err_Action_Failed, so callers see one message whatever
                // went wrong underneath.
                throw new Jalrevio.StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// 이벤트 리스트 조회(코드 조건이 있는 조회)
        /// </summary>
        /// <returns></returns>
        public DataTable selEventList(DateTime startTime, DateTime endTime, string cardNo, string psnId, string eventType, string devicePK)
        {
            // OleDb binds ? markers by position, not by name. The order of the Add calls below
            // must therefore follow the order in which markers appear in the condition text. The
            // parameter names only label them.
            OleDbParamList paramList = new OleDbParamList();
            // Collects the text that replaces {1} after WHERE 1=1 in the outer query. Every piece
            // appended must therefore begin with AND.
            StringBuilder condition = new StringBuilder();
            
            // The date range is always applied and is inclusive on both ends. DATE is the full
            // EVENTTIME value, not just its date part, so an endTime at midnight excludes every
            // later event of that day.
            condition = condition.Append(" AND DATE >= ? AND DATE <= ? ");
            // This value and the next fill the two markers just appended, start first and end
            // second, matching their order in the text.
            paramList.Add(new OleDbParameter("p_SDate", OleDbType.Date)).Value = startTime;
            paramList.Add(new OleDbParameter("p_EDate", OleDbType.Date)).Value = endTime;
            // The card filter is skipped for null or empty input. Otherwise it is a substring
            // match: cardNo 123 binds %123%, which matches 0012345. The IO branches set CARDNO to
            // '', so any non-empty card filter drops every IO row.
            if (cardNo != null && !cardNo.Equals(string.Empty))
            {
                condition = condition.Append(" AND CARDNO LIKE ?");
                // The wildcards go into the parameter value, so the SQL text stays a fixed LIKE ?
                // marker.
                paramList.Add(new OleDbParameter("p_CardNo", OleDbType.VarWChar)).Value = "%" + cardNo + "%";
            }
            // For the three list filters, null or the exact two-character string of two single
            // quotes means no filter. Any other string, including an empty one, is parsed by
            // AppendInCondition. PSNID is a column of derived table A and is '' on IO rows, so a
            // person list keeps only card and alarm events whose holder matches.
            if (psnId != null && !psnId.Equals("''")) { AppendInCondition(condition, paramList, "PSNID", psnId); }
            // DEVICECODETYPE holds the output of dbo.UF_ConvertEventCode for the device type and
            // the joined event code. Items in eventType must be in that converted form, not the
            // raw EVENTTYPE plus EVENTSTATUS held in EVENTCODE.
            if (eventType != null && !eventType.Equals("''")) { AppendInCondition(condition, paramList, "DEVICECODETYPE", eventType); }
            // Every branch builds DEVICEPK as the converted device text, the device index and the
            // reader or IO number, joined by '|'. Each devicePK item must use that same three-part
            // form to match.
            if (devicePK != null && !devicePK.Equals("''")) { AppendInCondition(condition, paramList, "DEVICEPK", devicePK); }

            // {0} becomes the localizer's default language type, used as the EVENTSTATUS
            // expression and as the column read from C_LANG_FORM for input statuses; {1} is the
            // built condition. In the IO branches the device's 'Door Type' option picks the door:
            // with option '2', IONO '03' maps to the highest DOORID with DOORNO 2, and building
            // and floor come from that door.
            string sbQuery = string.Format(_selEvtList, SysVariable.Localizer.DefaultLanguageType, condition.ToString());
            // Rows come back ordered by DATE then TIME from four UNION ALL branches: card events,
            // IO events for input types 1, 2 and 5 outside the listed status codes, the remaining
            // IO events, and alarm events. The markers in the condition are the only ? in the
            // query, so paramList lines up with them one to one.
            return SysVariable.QueryHelper.FillDataTable(sbQuery.ToString(), paramList);
        }

        /// <summary>
        /// 콤마로 구분된 값 목록('a','b',...)을 IN 조건과 파라미터로 추가합니다.
        /// </summary>
        private static void AppendInCondition(StringBuilder condition, OleDbParamList paramList, string column, string valueList)
        {
            // Items are either single-quoted, with a doubled quote standing for one quote, or bare
            // text trimmed of spaces. Each item adds one VarWChar parameter and one ? marker. For
            // example, 'A','O''B' yields IN (?,?) with the values A and O'B.
            StringBuilder placeholders = new StringBuilder();
            // Counts parsed items and suffixes the parameter names, giving p_PSNID0, p_PSNID1 and
            // so on for the PSNID column.
            int count = 0;
            // Read position. After each item it rests on the separating comma or at the end, and
            // the increment at the loop bottom steps past it.
            int i = 0;
            // An empty list never enters the loop, which leaves count at zero for the final
            // clause.
            while (i < valueList.Length)
            {
                while (i < valueList.Length && char.IsWhiteSpace(valueList[i])) i++;
                // Fresh buffer per item. A quoted item is unescaped into it one character at a
                // time.
                StringBuilder value = new StringBuilder();
                // Only a leading quote after optional spaces selects quoted parsing; otherwise the
                // item is read as bare text.
                if (i < valueList.Length && valueList[i] == '\'')
                {
                    // Skips the opening quote so it never becomes part of the value.
                    i++;
                    while (true)
                    {
                        // A list that ends inside quotes, such as 'A, throws ArgumentException
                        // naming the column. The exception leaves selEventList before any query
                        // runs.
                        if (i >= valueList.Length) throw new ArgumentException("Invalid value list.", column);
                        if (valueList[i] == '\'')
                        {
                            // Two quotes in a row are one literal quote inside the item and do not
                            // close it: 'O''B' reads as O'B.
                            if (i + 1 < valueList.Length && valueList[i + 1] == '\'') { value.Append('\''); i += 2; continue; }
                            // A single quote not followed by another closes the item, and i moves
                            // past it.
                            i++;
                            break;
                        }
                        // Any other character, commas and spaces included, is copied as is while
                        // inside quotes, so 'A,B' is one item.
                        value.Append(valueList[i++]);
                    }
                    while (i < valueList.Length && char.IsWhiteSpace(valueList[i])) i++;
                    // After the closing quote, only spaces may come before the next comma or the
                    // end. 'A'B or 'A' 'B' throws ArgumentException.
                    if (i < valueList.Length && valueList[i] != ',') throw new ArgumentException("Invalid value list.", column);
                }
                else
                {
                    // A bare item runs to the next comma or to the end of the list. Quotes inside
                    // it stay as text and are not unescaped.
                    int end = valueList.IndexOf(',', i);
                    if (end < 0) end = valueList.Length;
                    // Trims surrounding spaces, so A , B gives the values A and B.
                    value.Append(valueList.Substring(i, end - i).Trim());
                    // Leaves i on the comma, or at the end, for the shared step below.
                    i = end;
                }
                // The first marker gets no leading comma, so three items read ?,?,?.
                placeholders.Append(count == 0 ? "?" : ",?");
                // Each item becomes its own parameter, appended after any parameters already in
                // the list, which keeps the positional order matching the markers.
                paramList.Add(new OleDbParameter("p_" + column + count, OleDbType.VarWChar)).Value = value.ToString();
                count++;
                // Steps over the comma. With a trailing comma, as in 'A', this reaches the end and
                // adds no empty item. Two commas in a row do yield one empty-string item.
                i++;
            }
            // With no items the clause becomes IN (NULL), which matches no row because comparisons
            // with NULL are never true. An empty list therefore filters everything out. With two
            // items for DEVICEPK it appends AND DEVICEPK IN (?,?).
            condition.AppendFormat(" AND {0} IN ({1})", column, count == 0 ? "NULL" : placeholders.ToString());
        }

        /// <summary>
        /// DEVICE_IDX로 DEVICETYPE를 조회
        /// </summary>
        /// <param name="DeviceIDX"></param>
        /// <returns></returns>
        public string getDeviceType(int DeviceIDX)
        {
            // The device index fills the single ? marker in _getDeviceType.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceIDX;
            // Returns the DEVICETYPE of the T_SYS_DEVICE row with this index, converted to text by
            // Func.ConvStr. When no device has the index, the query returns no row at all.
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getDeviceType, paramList));
        }
        /// <summary>
        /// 출입문에 연결된 입력장치의 DOOR_TYPE(OPTIONVALUE)값중 MAX값 1건 추출
        /// </summary>
        /// <param name="DeviceIDX"></param>
        /// <returns></returns>
        public string getDoorype(int DeviceIDX)
        {
            // Same shape as getDeviceType: one integer parameter for the single ? marker in
            // _getDoorType.
            OleDbParamList paramList = new OleDbParamList();
            // The device index here is the device's own DEVICEIDX in STD_SYS_DEVICE_OPTION, the
            // same key the history query uses to read the 'Door Type' option.
            paramList.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceIDX;
            // MAX makes the query return exactly one row whether the device has several 'Door
            // Type' options or none. With none, the value is NULL. The result goes through
            // Func.ConvStr like getDeviceType.
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getDoorType, paramList));
        }
        #endregion
    }
}
