/*
 * Reads and writes the per-device output rows of T_SYS_DEVICE_OUT through OLE DB, together with
 * the lookup lists a screen needs to edit them: sites, loops, devices, readers, schedules and icon
 * images. The SQL lives in readonly string fields. Each method takes one of them and either binds
 * positional ? markers through an OleDbParamList or writes values into {n} slots with
 * string.Format, then hands it to SysVariable.QueryHelper. Save and Delete open their own
 * connection and transaction, run their statements inside it, and report the outcome as an
 * ActionResult instead of throwing. OLE DB binds ? markers by position, so the order of Param.Add
 * calls must match the marker order in each query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;

using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Operation.Additional.Plan;

namespace Jalrevio.Enterprise.Setting {
  /// <summary>
  /// Output정보 데이터 엑세스 클래스 입니다.
  /// </summary>
  public class RegOutDAL {
    /// <summary>
    /// Lists icon groups whose ICNTYPE starts with O, paired with the image of each icon in state
    /// '1'. The comma joins act as inner joins, so a group yields one row per matching state-1 icon
    /// and no row if it has no such icon or image.
    /// </summary>
    readonly string _selOutputIconList = @"            
            SELECT A.ICNGROUPID,
                   C.ICNIMAGE
            FROM   SA_OPT_ICON_GROUP A, 
                   SA_OPT_ICON B,
                   SA_OPT_ICON_IMAGE C
            WHERE  A.ICNTYPE LIKE 'O%'
            AND    B.ICNSTATE = '1'
            AND    A.ICNGROUPID = B.ICNGROUPID
            AND    B.ICNIMAGEID = C.ICNIMAGEID
            ";

    /// <summary>
    /// Builds a one-row summary for the device whose DEVICEIDX string.Format writes into {0}. It
    /// returns a constant INDEXNO of 20 and OUTPUT_VALUE, which joins the dbo.LPAD(...,2,'0')
    /// results for the TSCID of OutputNo 1 through 15, in that order. ISNULL covers only an
    /// existing row whose TSCID is null; when no row exists for an OutputNo, the subquery itself
    /// yields no value. A subquery that finds two rows for the same device and OutputNo raises an
    /// error.
    /// </summary>
    private readonly string _selOutputPoint_ITDC = @"
        SELECT   dbo.LPAD(20,2,'0') AS INDEXNO       
		        ,dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 1),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 2),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 3),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 4),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 5),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 6),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 7),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 8),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 9),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 10),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 11),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 12),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 13),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 14),2,'0')
		        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 15),2,'0') AS OUTPUT_VALUE
                ,DEVICEID
                ,SITEID
                ,LOOPID
        FROM   T_SYS_DEVICE A
        WHERE  A.DEVICEIDX = {0}
       
";

    /// <summary>
    /// Same shape as the fifteen-output query above, but with INDEXNO 30 and only OutputNo 1
    /// through 5 in OUTPUT_VALUE.
    /// </summary>
    private readonly string _selOutputPoint_LX505 = @"

            SELECT   dbo.LPAD(30,2,'0') AS INDEXNO       
	            ,dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 1),2,'0')
	            +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 2),2,'0')
	            +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 3),2,'0')
	            +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 4),2,'0')
	            +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 5),2,'0') AS OUTPUT_VALUE
                ,DEVICEID
                ,SITEID
                ,LOOPID
            FROM   T_SYS_DEVICE A
            WHERE  A.DEVICEIDX = {0}

        
";

    /// <summary>
    /// Matches the five-output query above except that INDEXNO is 16.
    /// </summary>
    private readonly string _selOutputPoint_ICON100 = @"

            SELECT   dbo.LPAD(16,2,'0') AS INDEXNO       
	                ,dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 1),2,'0')
	                +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 2),2,'0')
	                +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 3),2,'0')
	                +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 4),2,'0')
	                +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = A.DEVICEIDX AND OutputNo = 5),2,'0') AS OUTPUT_VALUE
                ,DEVICEID
                ,SITEID
                ,LOOPID
                FROM   T_SYS_DEVICE A
                WHERE  A.DEVICEIDX = {0}
";

    /// <summary>
    /// Returns the door row whose DOORID is written into {0}. DoorType is the MAX of the device's
    /// 'Door Type' option values, so several option rows collapse to one value, and no option row
    /// gives null.
    /// </summary>
    private readonly string _getOutputPointDoorInfo = @"
            SELECT  A.DeviceIDX 
                   ,A.DOORID
	               ,(SELECT Max(OptionValue)  FROM STD_SYS_Device_Option  WHERE DeviceIDX = A.DeviceIDX AND OptionCode = 'Door Type') AS DoorType
	               ,A.DOORNO       
            FROM T_SYS_Device_DR A
            LEFT OUTER JOIN T_SYS_DEVICE B ON (A.DeviceIDX = B.DeviceIDX)
            WHERE A.DOORID = {0}
";

    /// <summary>
    /// Finds door rows by site, loop and device id, written into {0}, {1} and {2} in that order.
    /// The WHERE clause tests columns of B, so door rows with no matching device are dropped
    /// despite the outer join.
    /// </summary>
    private readonly string _getOutputPointDeviceType = @"
            SELECT	A.DeviceIDX 
                   ,A.DOORID
	               ,(SELECT Max(OptionValue)  FROM STD_SYS_Device_Option  WHERE DeviceIDX = A.DeviceIDX AND OptionCode = 'Door Type') AS DoorType
	               ,A.DOORNO  
		           ,B.DEVICETYPE     
            FROM T_SYS_Device_DR A
            LEFT OUTER JOIN T_SYS_DEVICE B ON (A.DeviceIDX = B.DeviceIDX)
            WHERE B.SITEID = {0}
              AND B.LOOPID = {1}
              AND B.DEVICEID = {2}
";

    #region ViewData
    /// <summary>
    /// Site정보의 목록을 조회합니다
    /// </summary>
    readonly string _selSite = @"
            SELECT '' SITENAME,
                   0 SITEID
            UNION
            SELECT SITENAME, 
                   SITEID
            FROM   T_SYS_SITE
            ORDER  BY SITENAME                       
            ";
    /// <summary>
    /// Loop정보의 목록을 조회합니다
    /// </summary>
    readonly string _selLoop = @"
            SELECT 0 SITEID,
                   0 LOOPID,
                   '' SITENAME,
                   '' LOOPNAME
            UNION  
            SELECT A.SITEID,
                   A.LOOPID,
                   SITENAME,
                   LOOPNAME
            FROM   T_SYS_LOOP A LEFT OUTER JOIN T_SYS_SITE B ON A.SITEID = B.SITEID
            WHERE  A.SITEID LIKE ?
            ORDER  BY SITENAME, LOOPNAME
            ";
    /// <summary>
    /// Device정보의 목록을 조회합니다
    /// </summary>
    readonly string _selDevice = @"
            SELECT A.SITEID,
                   A.LOOPID,
                   A.DEVICEIDX,
                   DEVICETYPE,
                   SITENAME,
                   LOOPNAME,
                   replace(str(DEVICEID,3), ' ', '0') DEVICEID,
	               DEVICENAME
            FROM   T_SYS_DEVICE A LEFT OUTER JOIN T_SYS_LOOP B ON A.LOOPID = B.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE C ON B.SITEID = C.SITEID
            WHERE  A.SITEID LIKE ?
            AND    A.LOOPID LIKE ?
            AND    A.DEVICETYPE LIKE 'C%'
            ";
    /// <summary>
    /// 읽기기의 정보를 조회합니다
    /// </summary>
    readonly string _selDeviceReader = @"
            SELECT replace(str(A.READERID,2), ' ', '0') AS READERADDRESS,
                   A.READERNAME,
                   A.READERID,
                   replace(str(A.READERID,2), ' ', '0') + ' - ' + A.RDRNAME AS READER,
                   B.DOORNAME,
                   D.BLDNAME + ' - ' + E.FLRNAME AS BLFNAME
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.DEVICEIDX = ?
            ORDER  BY A.READERID
            ";
    /// <summary>
    /// 전체 Device Output정보의 목록을 조회합니다.
    /// </summary>
    readonly string _selAllDeviceOut = @"
            SELECT B.SITEID,
                   B.LOOPID,
                   A.DEVICEIDX,
	               C.SITENAME,
                   D.LOOPNAME,
                   B.DEVICENAME,
                   (SELECT {0} 
                    FROM   C_SYS_COMMON_D
                    WHERE  CODEM = 'MDT'
                    AND    CODED = B.DEVICETYPE) DEVTYPE,
                   replace(str(B.DEVICEID,3), ' ', '0') DEVICEID,
                   B.DESCRIPTION
            FROM   (SELECT DEVICEIDX 
                    FROM   T_SYS_DEVICE_OUT 
                    GROUP  BY DEVICEIDX) A
                   INNER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
	               INNER JOIN T_SYS_SITE C
                   ON B.SITEID = C.SITEID
                   INNER JOIN T_SYS_LOOP D
                   ON B.LOOPID = D.LOOPID
            WHERE  DEVICETYPE LIKE 'C%'
            ORDER  BY C.SITENAME, D.LOOPNAME, B.DEVICENAME
            ";
    /// <summary>
    /// Device Output정보의 목록을 조회합니다.
    /// </summary>
    private readonly string _selDeviceOut = @"
            SELECT CONVERT(VARCHAR, OUTPUTREALNO) + ' - ' + OUTPUTNAME AS OUTPUTINFO,
                   OUTPUTITEM,
                   OUTPUTREALNO,
                   OUTPUTNAME,
                   (SELECT DeviceType from T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICE_TYPE,
                   ISUSE,
                   OUTPUTTYPE,
                   OUTPUTNO,
                   SERIALPORT,
                   IP,
                   PORT,
                   USETSC,
                   TSCID,
                   (SELECT CONVERT(VARCHAR, TSCID) + ' - ' + CASE WHEN TSCID IS NULL OR TSCID = 0 THEN 
										(SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
										ELSE TSCNAME END AS TSCNAME
                    FROM   SA_ACC_TIMESCHEDULEHEADER B
                    WHERE  B.TSCID = A.TSCID) AS TSCNAME,
                   MANUAL,
                   DOORID,
                   BLFID,
                   (SELECT BLDNAME + ' - ' + FLRNAME
                    FROM   SA_SYS_BUILDING_FLOOR B
                           LEFT OUTER JOIN SA_SYS_BUILDING C
                           ON B.BLDID = C.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR D
                           ON B.FLRID = D.FLRID
                     WHERE B.BLFID = A.BLFID) AS BLFNAME,
                   USEPLAN,
                   ICNGROUPID,
                   DESCRIPTION,
                   DEVICEIDX
                   
            FROM   T_SYS_DEVICE_OUT A
            WHERE  DEVICEIDX = ?
            --AND    OUTPUTITEM = 'LOCAL'
            ";
    /// <summary>
    /// Device Output정보의 상세내용을 조회합니다.
    /// </summary>
    private readonly string _selDeviceOutDetail = @"
            SELECT OUTPUTITEM,
                   OUTPUTREALNO,
                   OUTPUTNAME,
                   (SELECT DeviceType from T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICE_TYPE,
                   OUTPUTTYPE,
                   OUTPUTNO,
                   ISUSE,
                   SERIALPORT,
                   IP,
                   PORT,
                   USETSC,
                   TSCID,
                   MANUAL,
                   DRBFOPTION,
                   DOORID,
                   BLFID,
                   USEPLAN,
                   ICNGROUPID,
                   DESCRIPTION,
                   DEVICEIDX
            FROM   T_SYS_DEVICE_OUT A
            WHERE  DEVICEIDX = ?
            --AND    OUTPUTITEM = 'LOCAL'
            AND    OUTPUTNO = ?
            ";
    /// <summary>
    /// Device Output 데이터의 유무를 확인합니다.
    /// </summary>
    readonly string _dulDeviceOut = @"
            SELECT OUTPUTREALNO
            FROM   T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX = ?
            AND    OUTPUTNO = ?
            AND    OUTPUTITEM = ?
            ";
    #endregion

    #region ModifyData
    /// <summary>
    /// Device Output 데이터을 추가합니다.
    /// </summary>
    readonly string _insDeviceOut = @"
            INSERT 
            INTO 
            T_SYS_DEVICE_OUT(DEVICEIDX,
                             OUTPUTREALNO,
                             OUTPUTNO,
                             OUTPUTITEM,
                             OUTPUTNAME,
                             OUTPUTTYPE,
                             ISUSE,
                             SERIALPORT,
                             IP,
                             PORT,
                             USETSC,
                             TSCID,
                             MANUAL,
                             DRBFOPTION,
                             BLFID,
                             USEPLAN,
                             ICNGROUPID,
                             DESCRIPTION)
                      VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)
            ";
    /// <summary>
    /// Device Output 데이터을 변경합니다.
    /// </summary>
    readonly string _updDeviceOut = @"
            UPDATE T_SYS_DEVICE_OUT
            SET    OUTPUTNAME = ?,
                   OUTPUTTYPE = ?,
                   ISUSE = ?,
                   SERIALPORT = ?,
                   IP = ?,
                   PORT = ?,
                   USETSC = ?,
                   TSCID = ?,
                   MANUAL = ?,
                   DRBFOPTION = ?,
                   BLFID = ?,
                   USEPLAN = ?,
                   ICNGROUPID = ?,
                   DESCRIPTION = ?
            WHERE  DEVICEIDX = ?            
            AND    OUTPUTNO = ?          
                   
            ";
    /// <summary>
    /// Device Output 데이터을 삭제합니다.
    /// </summary>
    readonly string _delDeviceOut = @"
            DELETE T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX = ?
            AND    OUTPUTNO = ?
            ";
    #endregion

    #region PrintData
    /// <summary>
    /// 출력을 위한 전체 Output정보의 목록을 조회합니다.
    /// </summary>
    readonly string _selAllDevice = @"
            SELECT D.SITEID,
                   C.LOOPID,
                   A.DEVICEIDX,
                   D.SITENAME,
                   C.LOOPNAME,
                   replace(str(B.DEVICEID,3), ' ', '0') DEVICEID,
                   B.DEVICENAME       
            FROM   (SELECT DEVICEIDX FROM T_SYS_DEVICE_OUT GROUP BY DEVICEIDX) A 
                   LEFT OUTER JOIN T_SYS_DEVICE B
	               ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_LOOP C
                   ON B.LOOPID = C.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE D
                   ON C.SITEID = D.SITEID
            ";
    /// <summary>
    /// 출력을 위한 Device Output정보의 목록을 조회합니다.
    /// </summary>
    readonly string _selAllDeviceOutDetail = @"
            SELECT A.DEVICEIDX,
                   '' GUBUN,
                   OUTPUTITEM,
                   OUTPUTREALNO,
	               OUTPUTNAME,
	               ISUSE,
	               OUTPUTTYPE,
                   DOORNAME,
                   BLDNAME+'-'+FLRNAME BLFNAME,
                   A.USEPLAN
            FROM   T_SYS_DEVICE_OUT A 
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON A.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            ORDER  BY OUTPUTTYPE, OUTPUTNO
            ";

    #endregion

    #region Icon
    /// <summary>
    /// Output Active/Inactive Icon 목록을 조회합니다.
    /// </summary>
    readonly string _selActiveIcon = @"

            SELECT null as  ICNGROUPID,
                   null as  ICNGROUPNAME,
                   null as  ACTIVEIMAGE,
                   null as  ACTIVEIMAGELENGTH,
                   null as  INACTIVEIMAGE,
                   null as  INACTIVEIMAGELENGTH
            union all
            SELECT ICNGROUPID,
                   MAX(NM) AS ICNGROUPNAME,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGE,
                   (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGE,
                   (SELECT ICNFILELENGTH 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGELENGTH
            FROM   (SELECT A.ICNGROUPID AS ICNGROUPID,
                           ICNGROUPNAME AS NM,
                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS ACTIVEID,
                           CASE WHEN ICNSTATE = 2 THEN ICNIMAGEID END AS INACTIVEID
                    FROM   SA_OPT_ICON_GROUP A
                           LEFT OUTER JOIN SA_OPT_ICON B
                           ON A.ICNGROUPID = B.ICNGROUPID
                    WHERE  ICNTYPE = 'O1') A
            GROUP  BY ICNGROUPID
            HAVING MAX(ACTIVEID) IS NOT NULL AND MAX(INACTIVEID) IS NOT NULL
            ";

    /// <summary>
    /// Pivots the icons of each door icon group (ICNTYPE 'D1') into four image slots: ICNSTATE 1 to
    /// 4 map to LOCKCLOSE, UNLOCKCLOSE, LOCKOPEN and UNLOCKOPEN. MAX ignores the nulls from the
    /// CASE expressions, so each slot takes the highest image id of that state. HAVING keeps only
    /// groups that have all four states; for example, a group with states 1, 2 and 3 but no 4 is
    /// left out.
    /// </summary>
    readonly string _selDoorIcon = @"
            SELECT MAX(NM) AS ICNGROUPNAME,
                   ICNGROUPID,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKCLOSEID)) AS LOCKCLOSEIMAGE,
	               (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKCLOSEID)) AS LOCKCLOSEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKCLOSEID)) AS UNLOCKCLOSEIMAGE,
	               (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKCLOSEID)) AS UNLOCKCLOSEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKOPENID)) AS LOCKOPENIMAGE,
	               (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKOPENID)) AS LOCKOPENIMAGELENGTH,
		            (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKOPENID)) AS UNLOCKOPENIMAGE,
	               (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKOPENID)) AS UNLOCKOPENIMAGELENGTH
            FROM   (SELECT GRP.ICNGROUPID AS ICNGROUPID,
                           ICNGROUPNAME AS NM,
                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS LOCKCLOSEID,
                           CASE WHEN ICNSTATE = 2 THEN ICNIMAGEID END AS UNLOCKCLOSEID,
			               CASE WHEN ICNSTATE = 3 THEN ICNIMAGEID END AS LOCKOPENID,
                           CASE WHEN ICNSTATE = 4 THEN ICNIMAGEID END AS UNLOCKOPENID
                    FROM   SA_OPT_ICON_GROUP GRP
                           LEFT OUTER JOIN SA_OPT_ICON ICN
                           ON GRP.ICNGROUPID = ICN.ICNGROUPID
                    WHERE  ICNTYPE = 'D1') GRP
            GROUP  BY ICNGROUPID
            HAVING MAX(LOCKCLOSEID) IS NOT NULL 
            AND MAX(UNLOCKCLOSEID) IS NOT NULL
            AND MAX(LOCKOPENID) IS NOT NULL
            AND MAX(UNLOCKOPENID) IS NOT NULL          
            ";

    /// <summary>
    /// Same pivot as the door list, but for output icon groups (ICNTYPE 'O1') with two slots: state
    /// 1 is active and state 2 is inactive, and a group must have both to appear. Unlike the query
    /// behind SelectActiveIcon, it has no leading all-null row and puts the name column first.
    /// </summary>
    readonly string _selIconList = @"

            SELECT MAX(NM) AS ICNGROUPNAME,
                   ICNGROUPID,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGE,
                   (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGE,
                   (SELECT ICNFILELENGTH 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGELENGTH
            FROM   (SELECT A.ICNGROUPID AS ICNGROUPID,
                           ICNGROUPNAME AS NM,
                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS ACTIVEID,
                           CASE WHEN ICNSTATE = 2 THEN ICNIMAGEID END AS INACTIVEID
                    FROM   SA_OPT_ICON_GROUP A
                           LEFT OUTER JOIN SA_OPT_ICON B
                           ON A.ICNGROUPID = B.ICNGROUPID
                    WHERE  ICNTYPE = 'O1') A
            GROUP  BY ICNGROUPID
            HAVING MAX(ACTIVEID) IS NOT NULL AND MAX(INACTIVEID) IS NOT NULL
            ";

    /// <summary>
    /// Looks up the active and inactive image of the group bound to the single ? marker. There is
    /// no GROUP BY, so all matching icon rows form one group: the result has one row when both
    /// states exist and no row otherwise, and no ICNTYPE filter applies. SelectIcon1 depends on the
    /// column order, reading the active image from column 0 and its length from column 1.
    /// </summary>
    readonly string _getActiveIcon = @"

            SELECT (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGE,
                    (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS ACTIVEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGE,
                   (SELECT ICNFILELENGTH 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(INACTIVEID)) AS INACTIVEIMAGELENGTH
            FROM   (SELECT CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END ACTIVEID,
                           CASE WHEN ICNSTATE = 2 THEN ICNIMAGEID END INACTIVEID
                    FROM   SA_OPT_ICON_GROUP A
                           LEFT OUTER JOIN SA_OPT_ICON B
                           ON A.ICNGROUPID = B.ICNGROUPID
                    WHERE  A.ICNGROUPID = ?) A
            HAVING MAX(ACTIVEID) IS NOT NULL AND MAX(INACTIVEID) IS NOT NULL
            ";

    /// <summary>
    /// Single-group form of the door icon list: the ? marker is the group id, it is tested against
    /// D1 groups only, and the row appears only if all four door states have an image.
    /// </summary>
    readonly string _getDoorIcon = @"
            SELECT MAX(NM) AS ICNGROUPNAME,
                   ICNGROUPID,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKCLOSEID)) AS LOCKCLOSEIMAGE,
	               (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKCLOSEID)) AS LOCKCLOSEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKCLOSEID)) AS UNLOCKCLOSEIMAGE,
	               (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKCLOSEID)) AS UNLOCKCLOSEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKOPENID)) AS LOCKOPENIMAGE,
	               (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKOPENID)) AS LOCKOPENIMAGELENGTH,
		            (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKOPENID)) AS UNLOCKOPENIMAGE,
	               (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKOPENID)) AS UNLOCKOPENIMAGELENGTH
            FROM   (SELECT GRP.ICNGROUPID AS ICNGROUPID,
                           ICNGROUPNAME AS NM,
                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS LOCKCLOSEID,
                           CASE WHEN ICNSTATE = 2 THEN ICNIMAGEID END AS UNLOCKCLOSEID,
			               CASE WHEN ICNSTATE = 3 THEN ICNIMAGEID END AS LOCKOPENID,
                           CASE WHEN ICNSTATE = 4 THEN ICNIMAGEID END AS UNLOCKOPENID
                   FROM   SA_OPT_ICON_GROUP GRP
                          LEFT OUTER JOIN SA_OPT_ICON ICN
                          ON GRP.ICNGROUPID = ICN.ICNGROUPID
                   WHERE  ICNTYPE = 'D1') GRP
            WHERE  ICNGROUPID = ?
            GROUP  BY ICNGROUPID
            HAVING MAX(LOCKCLOSEID) IS NOT NULL 
            AND    MAX(UNLOCKCLOSEID) IS NOT NULL
            AND    MAX(LOCKOPENID) IS NOT NULL
            AND    MAX(UNLOCKOPENID) IS NOT NULL  
            ";
    #endregion

    #region Func

    /// <summary>
    /// 전체 Device정보의 목록을 조회합니다.
    /// </summary>
    /// <returns>DataSet</returns>
    public DataSet SelectDeviceOutAll() {
      DataSet dataSet = new DataSet();
      // These DataTable objects are discarded when the variables are reassigned to the
      // FillDataTable results below, so their names here do not reach the DataSet.
      DataTable allDevice = new DataTable("AllDevice");
      DataTable allDeviceOut = new DataTable("AllDeviceOut");
      try {
        // Parent rows: one per distinct DEVICEIDX in T_SYS_DEVICE_OUT, with site, loop and device
        // names joined by outer joins, so a device missing from T_SYS_DEVICE still appears with
        // null names. DEVICEID is padded by replace(str(...,3)), e.g. 7 becomes '007'.
        allDevice = SysVariable.QueryHelper.FillDataTable(this._selAllDevice, null);
        // Child rows: every output of every device, with an empty GUBUN column, the door name and
        // a building-floor label, ordered by OUTPUTTYPE then OUTPUTNO. The label is
        // BLDNAME+'-'+FLRNAME, so under SQL Server's default null handling a missing building or
        // floor makes the whole label null.
        allDeviceOut = SysVariable.QueryHelper.FillDataTable(this._selAllDeviceOutDetail, null);

        // The relation below addresses the tables as Tables[0] and Tables[1], which depends on
        // this add order.
        dataSet.Tables.Add(allDevice);
        dataSet.Tables.Add(allDeviceOut);
        // Adding the relation also creates a unique constraint on the parent DEVICEIDX and a
        // foreign key on the child. The parent list is the distinct DEVICEIDX set of the same
        // table, so each child value finds a parent. A failure here still lands in the catch
        // below.
        dataSet.Relations.Add("AllDeviceOut", dataSet.Tables[0].Columns["DEVICEIDX"],
                                              dataSet.Tables[1].Columns["DEVICEIDX"]);
        return dataSet;

      } catch (Exception) {
        // Any failure in the two queries or the relation reaches callers as this one localized
        // error; the original exception is not passed on.
        throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
      }
    }


    public DataTable getSite() {
      // Returns every site plus a leading row with an empty name and id 0. UNION also removes
      // duplicate name/id pairs, and ORDER BY SITENAME sorts the empty name ahead of any non-blank
      // name.
      return SysVariable.QueryHelper.FillDataTable(_selSite, null);
    }

    public DataTable getOutputIconList() {
      return SysVariable.QueryHelper.FillDataTable(_selOutputIconList, null);
    }

    public DataTable getLoop(string sSiteID) {
      OleDbParamList Param = new OleDbParamList();
      // The site id is matched with LIKE, so '%' selects loops of all sites and a value without
      // wildcards matches only that id. The result also carries a leading row of zeros and empty
      // names, sorted by site name then loop name.
      Param.Add(new OleDbParameter("p_SITEID", OleDbType.VarWChar)).Value = sSiteID;
      return SysVariable.QueryHelper.FillDataTable(_selLoop, Param);
    }

    public DataTable getDevice(string sSiteID, string sLoopID) {
      OleDbParamList Param = new OleDbParamList();
      // Both ids must be non-empty, otherwise the method returns null rather than an empty table,
      // so callers must test for null. A null argument is not equal to "" and therefore takes the
      // query path.
      if (sSiteID != "" && sLoopID != "") {
        Param.Add(new OleDbParameter("p_SITEID", OleDbType.VarWChar)).Value = sSiteID;
        Param.Add(new OleDbParameter("p_LOOPID", OleDbType.VarWChar)).Value = sLoopID;
        // Both ids go to LIKE markers in site-then-loop order. Only devices whose DEVICETYPE
        // starts with C are returned, with DEVICEID padded to three characters.
        return SysVariable.QueryHelper.FillDataTable(_selDevice, Param);
      }
      else {
        return null;
      }
    }

    /// <summary>
    /// 읽기기의 목록을 조회합니다.
    /// </summary>
    /// <returns>DataTable</returns>
    public DataTable getDeviceReader(int iDevID) {
      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      // The device index fills the only ? marker, the DEVICEIDX filter of the reader query.
      Param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;

      // Each reader row carries READERID padded to two characters (5 gives '05', and READER
      // becomes '05 - ' plus the reader name), its door and a building-floor label, ordered by
      // READERID. STR returns asterisks when the number is wider than the width, so a READERID of
      // 123 shows as '**'.
      return SysVariable.QueryHelper.FillDataTable(_selDeviceReader, Param);
    }

    /// <summary>
    /// Device Output정보의 목록을 조회합니다.
    /// </summary>
    /// <returns>DataTable</returns>
    public DataTable getDeviceOut(int iDevID) {

      StringBuilder sbSQL = new StringBuilder();
      // {0} in the output-list template is a column name of C_LANG_FORM, picked by the current
      // language; that column supplies the text shown when TSCID is null or 0. AppendFormat
      // requires the template to contain no other braces.
      sbSQL.AppendFormat(_selDeviceOut, SysEnv.Application.LanguageType);
      // The template ends with a commented-out filter followed by a line break, so this ORDER BY
      // lands on its own line and is not swallowed by the -- comment. Keep that break if the
      // template is edited.
      sbSQL.Append(" ORDER  BY OUTPUTNO, OUTPUTTYPE ");
      
      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      // Binds the device index to the DEVICEIDX = ? marker. Each row shows OUTPUTINFO as
      // OUTPUTREALNO and the name joined by ' - ', e.g. 3 and 'Gate' give '3 - Gate'; TSCNAME is
      // built the same way from the schedule id and schedule name.
      Param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;

      return SysVariable.QueryHelper.FillDataTable(sbSQL.ToString(), Param);
    }

    /// <summary>
    /// Device Output정보의 상세내용을 조회합니다.
    /// </summary>
    /// <returns>DataTable</returns>
    public DataTable getDeviceOutDetail(int DeviceIDX, int OutputID) {
      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      // OLE DB binds ? markers by position, so the device index must be added before the output
      // number to match DEVICEIDX = ? AND OUTPUTNO = ?. The parameter names play no part in the
      // matching.
      Param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
      Param.Add(new OleDbParameter("p_OutputID", OleDbType.Integer)).Value = OutputID;
      
      // Returns the row for that device's output whose OUTPUTNO equals OutputID, including
      // DRBFOPTION, which the list query omits.
      return SysVariable.QueryHelper.FillDataTable(_selDeviceOutDetail, Param);
    }

    public DataTable getOutputPoint_ITDC(int iDevID) {
      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      Param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
      // string.Format writes the device index into the {0} slot of the query text. The result is
      // one row with INDEXNO, the fifteen-output OUTPUT_VALUE and the device's DEVICEID, SITEID
      // and LOOPID, or no row for an unknown index.
      string sql = string.Format(_selOutputPoint_ITDC, iDevID);
      return SysVariable.QueryHelper.FillDataTable(sql, Param);
    }
    public DataTable getOutputPoint_LX505(int iDevID) {
      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      Param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
      // Same as the method above, but OUTPUT_VALUE covers only outputs 1 to 5.
      string sql = string.Format(_selOutputPoint_LX505, iDevID);
      return SysVariable.QueryHelper.FillDataTable(sql, Param);
    }
    public DataTable getOutputPoint_ICON100(int iDevID) {
      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      Param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
      // Same as the five-output query, differing only in the INDEXNO constant it returns.
      string sql = string.Format(_selOutputPoint_ICON100, iDevID);
      return SysVariable.QueryHelper.FillDataTable(sql, Param);
    }

    public DataTable getOutputPointDoorInfo(int DoorId) {
      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      Param.Add(new OleDbParameter("p_DoorId", OleDbType.Integer)).Value = DoorId;
      // string.Format writes the door id into the {0} slot.
      string sql = string.Format(_getOutputPointDoorInfo, DoorId);

      return SysVariable.QueryHelper.FillDataTable(sql, Param);
    }
    public DataTable getOutputPointDeviceType(int STIEID, int LOOPID, int DEVICEID) {
      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      Param.Add(new OleDbParameter("p_STIEID", OleDbType.Integer)).Value = STIEID;
      // The three ids fill {0}, {1} and {2} in site, loop, device order, so the argument order
      // must match the WHERE clause.
      string sql = string.Format(_getOutputPointDeviceType, STIEID, LOOPID, DEVICEID);

      return SysVariable.QueryHelper.FillDataTable(sql, Param);
    }
    

    /// <summary>
    /// Active Icon Data를 조회합니다.
    /// </summary>
    /// <returns>DataTable</returns>
    public DataTable SelectActiveIcon() {
      // Lists output icon groups (type O1) that have both an active and an inactive image, plus
      // one extra all-null row added by UNION ALL. For example, a group with a state 1 icon on
      // image 11 and a state 2 icon on image 12 yields image 11 as ACTIVEIMAGE and image 12 as
      // INACTIVEIMAGE, each with its ICNFILELENGTH.
      return SysVariable.QueryHelper.FillDataTable(_selActiveIcon, null);
    }
    public DataTable SelectDoorIcon() {
      // Lists every door icon group that has images for all four lock and open states.
      return SysVariable.QueryHelper.FillDataTable(_selDoorIcon, null);
    }
    /// <summary>
    /// 아이콘 정보를 조회합니다.
    /// </summary>
    /// <param name="iIcnGroupID">아이콘 그룹 ID</param>
    /// <returns>DataTable</returns>
    public DataTable SelectIcon(int iIcnGroupID, string sGubun) {
      string sql = "";
      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      // The group id fills the single ? marker that both the active-icon and the door-icon lookup
      // use.
      Param.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = iIcnGroupID;
      
      // Only 'A' and 'D' choose a query: 'A' the two-state output icon lookup, 'D' the four-state
      // door icon lookup.
      if (sGubun == "A") {
        sql = _getActiveIcon;
      }
      else if (sGubun == "D") {
        sql = _getDoorIcon;
      }
      return SysVariable.QueryHelper.FillDataTable(sql, Param);
    }

    public DataTable SelectIconList() {
      // Same data as SelectActiveIcon, without the leading all-null row.
      return SysVariable.QueryHelper.FillDataTable(_selIconList, null);
    }

    /// <summary>
    /// 아이콘 정보를 조회합니다.
    /// </summary>
    /// <param name="iIcnGroupID">아이콘 그룹 ID</param>
    /// <returns>IList</returns>
    public IList SelectIcon1(int iIcnGroupID) {
      // 아이콘 이미지가 저장되는 곳
      ArrayList arr = new ArrayList();
      // A new array is allocated for each row read, so each list entry is a separate buffer.
      byte[] arr_image1 = null;

      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      Param.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = iIcnGroupID;

      // The active-icon lookup returns at most one row. The list therefore holds either nothing,
      // when the group is missing or lacks one of the two states, or a single active image.
      using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_getActiveIcon, Param)) {

        // 아이콘 파일이 있을경우 파일 길이만큼 설정
        while (dr.Read()) {
          // Column 1 is ACTIVEIMAGELENGTH and its value sizes the buffer, e.g. 2048 gives a
          // 2048-byte array. A null length makes GetInt32 throw.
          arr_image1 = new byte[dr.GetInt32(1)];
          if (arr_image1.Length > 0) {
            // Copies that many bytes of ACTIVEIMAGE (column 0) from offset 0. A zero length skips
            // the read and an empty array is added. The inactive image in columns 2 and 3 is not
            // read.
            dr.GetBytes(0, 0, arr_image1, 0, dr.GetInt32(1));
          }
          arr.Add(arr_image1);
        }
      }
      return arr;
    }

    #endregion

    #region 추가/변경/삭제
    public ActionResult Save(DeviceOutDM deviceOutputData) {
      // Save uses its own connection and transaction, so the output update and any plan deletion
      // commit or roll back together.
      using (OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString)) {
        conn.Open();
        using (OleDbTransaction trans = conn.BeginTransaction()) {
          try {
            // The output row is updated first, and Save never inserts. The row identified by DevId
            // and OutNum must already exist for anything to change.
            Update(trans, deviceOutputData);

            // 계획 삭제일 경우 계획 테이블에 계획 정보를 삭제한다.
            if (deviceOutputData.IsDeletePlanAllItem) {
              // IsDeletePlanAllItem is tested first, so when both flags are set only the full plan
              // deletion runs.
              DeletePlanAllItem(trans, deviceOutputData);
            }
            else if (deviceOutputData.IsDeletePlanItem) {
              DeletePlanItem(trans, deviceOutputData);
            }
            // Commit is reached only if the update and the plan deletion both finished without
            // throwing.
            trans.Commit();
          } catch {
            // Rollback is attempted only while the transaction is still tied to its connection.
            if (trans.Connection != null) {
              trans.Rollback();
            }
            // Failures come back as an error result carrying OutName in @@Value instead of an
            // exception, so callers must inspect the ActionResult.
            ActionResult fr = new ActionResult("Err_Action_Failed");
            fr.Message.AddMessagePiece("@@Value", deviceOutputData.OutName);
            return fr;
          }
        }
      }
      // Reached only after a successful commit.
      ActionResult result = new ActionResult("Info_Action_Succeed");
      result.Message.AddMessagePiece("@@Value", deviceOutputData.OutName);
      return result;
    }

    /// <summary>
    /// Device Output정보를 추가합니다.
    /// </summary>
    /// <param name="deviceOutData">DeviceOutDM</param>
    private void Insert(OleDbTransaction transaction, DeviceOutDM deviceOutData) {
      // 파라미터 설정
      OleDbParamList Param = new OleDbParamList();
      // These 18 parameters fill the 18 ? markers of the insert in column order. OutNo goes to
      // OUTPUTREALNO and OutNum goes to OUTPUTNO, so these two must not be swapped.
      Param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = deviceOutData.DevId;
      Param.Add(new OleDbParameter("p_OUTNO", OleDbType.Integer)).Value = deviceOutData.OutNo;
      Param.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = deviceOutData.OutNum;
      Param.Add(new OleDbParameter("p_OUTITEM", OleDbType.VarWChar)).Value = deviceOutData.OutItem;
      Param.Add(new OleDbParameter("p_OUTNAME", OleDbType.VarWChar)).Value = deviceOutData.OutName;
      Param.Add(new OleDbParameter("p_OUTTYPE", OleDbType.Integer)).Value = deviceOutData.OutType;
      Param.Add(new OleDbParameter("p_ISUSE", OleDbType.Integer)).Value = deviceOutData.OutUse;
      Param.Add(new OleDbParameter("p_OUTSERIALPORT", OleDbType.Integer)).Value = deviceOutData.OutSerialPort;
      Param.Add(new OleDbParameter("p_OUTIP", OleDbType.VarWChar)).Value = deviceOutData.OutIp;
      Param.Add(new OleDbParameter("p_OUTPORT", OleDbType.Integer)).Value = deviceOutData.OutPort;
      Param.Add(new OleDbParameter("p_TIMESCHEDULEUSE", OleDbType.VarWChar)).Value = deviceOutData.TimeScheduleUse;
      // A TimeSchedule of 0 is stored as NULL rather than as schedule 0.
      if (deviceOutData.TimeSchedule == 0) {
        Param.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = DBNull.Value;
      } else {
        Param.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = deviceOutData.TimeSchedule;
      }

      // When TimeScheduleUse is the string "0", MANUAL is stored as NULL whatever Manual holds.
      if (deviceOutData.TimeScheduleUse == "0") {
        Param.Add(new OleDbParameter("p_MANUAL", OleDbType.Integer)).Value = DBNull.Value;
      } else {
        Param.Add(new OleDbParameter("p_MANUAL", OleDbType.Integer)).Value = deviceOutData.Manual;
      }
      
      // DRBFOPTION is always written as NULL on insert.
      Param.Add(new OleDbParameter("p_DRBFOPTION", OleDbType.Boolean)).Value = DBNull.Value;
      
      // A building-floor id of 0 means none and is stored as NULL.
      if (deviceOutData.OutBlfId == 0) {
        Param.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = DBNull.Value;
      } else {
        Param.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = deviceOutData.OutBlfId;
      }
      Param.Add(new OleDbParameter("p_PLANUSE", OleDbType.VarWChar)).Value = deviceOutData.PlanUse;
      // An icon group of 0 is stored as NULL. The two branches use different parameter names,
      // which has no effect because markers bind by position.
      if (deviceOutData.OutIcon == 0) {
        Param.Add(new OleDbParameter("p_ICON", OleDbType.Integer)).Value = DBNull.Value;
      } else {
        Param.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = deviceOutData.OutIcon;
      }
      Param.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = deviceOutData.OutDescription;
      
      // Runs inside the caller's transaction, so the insert is committed or rolled back with the
      // caller's other steps.
      SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceOut, Param);
    }

    /// <summary>
    /// Device Output정보를 수정합니다.
    /// </summary>
    /// <param name="deviceOutData">DeviceOutDM</param>
    private void Update(OleDbTransaction transaction, DeviceOutDM deviceOutData) {
      // 파라미터 설정
      OleDbParamList Param = new OleDbParamList();
      // The 16 parameters follow the update statement: fourteen SET values in column order, then
      // DEVICEIDX and OUTPUTNO for the WHERE clause.
      Param.Add(new OleDbParameter("p_OUTNAME", OleDbType.VarWChar)).Value = deviceOutData.OutName;
      Param.Add(new OleDbParameter("p_OUTTYPE", OleDbType.Integer)).Value = deviceOutData.OutType;
      Param.Add(new OleDbParameter("p_ISUSE", OleDbType.Integer)).Value = deviceOutData.OutUse;
      Param.Add(new OleDbParameter("p_OUTSERIALPORT", OleDbType.VarWChar)).Value = deviceOutData.OutSerialPort;
      Param.Add(new OleDbParameter("p_OUTIP", OleDbType.VarWChar)).Value = deviceOutData.OutIp;
      Param.Add(new OleDbParameter("p_OUTPORT", OleDbType.Integer)).Value = deviceOutData.OutPort;
      Param.Add(new OleDbParameter("p_TIMESCHEDULEUSE", OleDbType.VarWChar)).Value = deviceOutData.TimeScheduleUse;
      // A TimeSchedule of 0 is stored as NULL on update too.
      if (deviceOutData.TimeSchedule == 0) {
        Param.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = DBNull.Value;
      } else {
        Param.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = deviceOutData.TimeSchedule;
      }

      // As on insert, MANUAL becomes NULL when the schedule-use flag is "0".
      if (deviceOutData.TimeScheduleUse == "0") {
        Param.Add(new OleDbParameter("p_MANUAL", OleDbType.Integer)).Value = DBNull.Value;
      } else {
        Param.Add(new OleDbParameter("p_MANUAL", OleDbType.Integer)).Value = deviceOutData.Manual;
      }
      // DRBFOPTION is reset to NULL on every update, so any value stored there is overwritten.
      Param.Add(new OleDbParameter("p_DRBFOPTION", OleDbType.Integer)).Value = DBNull.Value;
      // A building-floor id or icon group of 0 means none and becomes NULL.
      if (deviceOutData.OutBlfId == 0) {
        Param.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = DBNull.Value;
      } else {
        Param.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = deviceOutData.OutBlfId;
      }
      Param.Add(new OleDbParameter("p_PLANUSE", OleDbType.VarWChar)).Value = deviceOutData.PlanUse;
      if (deviceOutData.OutIcon == 0) {
        Param.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = DBNull.Value;
      } else {
        Param.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = deviceOutData.OutIcon;
      }
      Param.Add(new OleDbParameter("p_OUTDESCRIPTION", OleDbType.VarWChar)).Value = deviceOutData.OutDescription;
      // The row is chosen by DevId and OutNum. An update leaves OUTPUTREALNO and OUTPUTITEM
      // unchanged.
      Param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = deviceOutData.DevId;
      Param.Add(new OleDbParameter("p_OUTNO", OleDbType.Integer)).Value = deviceOutData.OutNum;

      // Executes in the transaction passed in by Save.
      SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updDeviceOut, Param);
    }


    /// <summary>
    /// Device Output의 계획정보를 항목별로 삭제합니다.
    /// </summary>
    /// <param name="deviceOutData">DeviceOutDM</param>
    private void DeletePlanItem(OleDbTransaction transaction, DeviceOutDM deviceOutData) {
      // A new RegPlanDAL is created per call and receives Save's transaction, so removing the plan
      // item commits or rolls back with the output update.
      var _dal = new RegPlanDAL();

      // 'O' is passed with PlanID, DevId and OutNo. OutNo is the value Insert writes to
      // OUTPUTREALNO, not OutNum.
      _dal.DeletePlanItem(transaction, 'O', deviceOutData.PlanID, deviceOutData.DevId, deviceOutData.OutNo);
    }

    /// <summary>
    /// Device Output의 계획정보를 전체삭제합니다.
    /// </summary>
    /// <param name="deviceOutData">DeviceOutDM</param>
    private void DeletePlanAllItem(OleDbTransaction transaction, DeviceOutDM deviceOutData) {
      var _dal = new RegPlanDAL();
      // Removes every plan item for this device output, so no PlanID is passed; the same 'O' and
      // OutNo are used as for a single item.
      _dal.DeletePlanAllItem(transaction, 'O', deviceOutData.DevId, deviceOutData.OutNo);
    }

    /// <summary>
    /// Device Output 정보를 삭제합니다.
    /// </summary>
    /// <param name="deviceOutputData">DeviceOutDM</param>
    /// <returns>ActionResult</returns>
    public ActionResult Delete(DeviceOutDM deviceOutputData) {
      // Transaction 생성
      using (OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString)) {
        // Delete follows the same transaction pattern as Save, but it only removes the output row;
        // plan rows are not touched here.
        conn.Open();
        using (OleDbTransaction trans = conn.BeginTransaction()) {
          try {
            DeleteOutput(trans, deviceOutputData);
            trans.Commit();
          } catch {
            if (trans.Connection != null) {
              trans.Rollback();
            }
            // On failure the transaction has been rolled back and an error result carrying OutName
            // is returned.
            ActionResult fr = new ActionResult("Err_Action_Failed");
            fr.Message.AddMessagePiece("@@Value", deviceOutputData.OutName);
            return fr;
          }
        }
      }
      ActionResult result = new ActionResult("Info_Action_Succeed");
      result.Message.AddMessagePiece("@@Value", deviceOutputData.OutName);
      return result;
    }

    /// <summary>
    /// Device Output 정보를 삭제합니다.
    /// </summary>
    /// <param name="deviceOutputData">DeviceOutDM</param>
    public void DeleteOutput(OleDbTransaction transaction, DeviceOutDM deviceOutputData) {
      // 파라미터 설정
      OleDbParamList Param = new OleDbParamList();
      // DEVICEIDX then OUTPUTNO, matching the marker order of the delete statement. OutNum selects
      // the row, as in Update.
      Param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = deviceOutputData.DevId;
      Param.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = deviceOutputData.OutNum;
      // The caller owns the transaction and decides whether to commit.
      SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceOut, Param);
    }

    #endregion

    /// <summary>
    /// 데이터의 유무를 확인합니다.
    /// </summary>
    /// <param name="DevID">디바이스ID</param>
    /// <param name="OutNO">출력번호</param>
    /// <param name="OutItem">출력항목</param>
    /// <returns>bool</returns>
    public bool IsExistDeviceOut( int DevID, int OutNO, string OutItem) {
      bool bReturn = false;

      // 파라메터 설정
      OleDbParamList Param = new OleDbParamList();
      // The existence query's markers are DEVICEIDX, OUTPUTNO and OUTPUTITEM in that order, so
      // OutNO is compared with OUTPUTNO.
      Param.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = DevID;
      Param.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = OutNO;
      Param.Add(new OleDbParameter("p_OUTITEM", OleDbType.VarWChar)).Value = OutItem;

      using (OleDbDataReader rdr = SysVariable.QueryHelper.ExecuteReader(_dulDeviceOut, Param)) {
        // Any one matching row is enough, and duplicate rows still give true. The reader is
        // disposed before the result is returned.
        if (rdr.Read()) {
          bReturn = true;
        }
      }

      return bReturn;
    }
  }

}
