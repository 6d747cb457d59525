/*
 * Reads and writes device input points and their per-output times through SysVariable.QueryHelper.
 * The SQL lives in readonly fields and uses OleDb "?" markers, which are bound by position, so
 * every parameter list must be built in marker order. Read methods return a DataTable, or a
 * related DataSet, straight from FillDataTable; a few texts first get a device index or language
 * column written in with string.Format. Save, ConfigToSave, Delete and Insert each open their own
 * connection and transaction, pass it to helpers, then commit, or roll back and return a failed
 * ActionResult. The ITDC, LX505 and ICON100 texts join several inputs' or outputs' values into one
 * string of two-character fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using Jalrevio;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Operation.Additional.Plan;
namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// 지구내 설비물 등록 DAL
    /// </summary>
    public class RegInDAL
    {
        #region Member Variables
        #region Query
        /// <summary>
        /// getProtocolList fills the {0} slot with SysEnv.Application.LanguageType, so it must name
        /// a column of P_PTC_PROTOCOLOPTION_LIST. The result is VALUE/TEXT pairs for one POCODE, in
        /// SORTORDER.
        /// </summary>
        private readonly string _selProtocolList = @"
            SELECT POLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   P_PTC_PROTOCOLOPTION_LIST
            WHERE  POCODE  = ?
            ORDER  BY SORTORDER
            ";

        #region LX505
        /// <summary>
        /// Three parts joined by UNION ALL, each filtered by the device index that string.Format
        /// writes into every {0}. The first gives one row per input, with OUTPUT_VALUE joining the
        /// 15 output times of that input, each passed through dbo.LPAD(...,2,'0'). The second adds
        /// a row with INDEXNO 21 that joins the time schedule ids of inputs 1 to 15, with NULL read
        /// as 0. The third adds INDEXNO 22, joining the signal types of inputs 1 to 15: a stored
        /// '0' is written as '1', '1' as '0', other values pass through, and NULL becomes 0.
        /// </summary>
        private readonly string _selInputPoint_ITDC = @"
        SELECT   dbo.LPAD(INPUTNO,2,'0') AS INDEXNO       
	            ,dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 1),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 2),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 3),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 4),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 5),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 6),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 7),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 8),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 9),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 10),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 11),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 12),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 13),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 14),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 15),2,'0') AS OUTPUT_VALUE
                ,(SELECT DeviceID FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICEID
                ,(SELECT DeviceName FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICENAME
                ,(SELECT SITEID   FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS SITEID
                ,(SELECT LOOPID   FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS LOOPID
                ,A.InputName
            FROM   T_SYS_DEVICE_IN A
            WHERE  A.DEVICEIDX = {0}

        UNION ALL

        SELECT   dbo.LPAD(21,2,'0') AS INDEXNO       
	        ,dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 1),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 2),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 3),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 4),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 5),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 6),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 7),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 8),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 9),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 10),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 11),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 12),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 13),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 14),2,'0')
	        +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 15),2,'0') AS OUTPUT_VALUE
            ,DEVICEID
            ,DEVICENAME
            ,SITEID
            ,LOOPID
            ,'Input time schdule setting' AS InputName
        FROM   T_SYS_DEVICE A
        WHERE  A.DEVICEIDX = {0}

        UNION ALL

        SELECT   dbo.LPAD(22,2,'0') AS INDEXNO       
	        ,dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 1),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 2),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 3),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 4),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 5),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 6),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 7),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 8),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 9),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 10),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 11),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 12),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 13),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 14),2,'0')
	        +dbo.LPAD((SELECT CASE WHEN InputSignalType = '0' THEN '1' 
                                   WHEN InputSignalType = '1' THEN '0' 
                                   ELSE ISNULL(InputSignalType,0) END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 15),2,'0') AS OUTPUT_VALUE
            ,DEVICEID
            ,DEVICENAME
            ,SITEID
            ,LOOPID
            ,'Input type(NC,NO) setting' AS InputName
        FROM   T_SYS_DEVICE A
        WHERE  A.DEVICEIDX = {0}
";

        /// <summary>
        /// Gives one row per input of the device, in INPUTNO order. TS_VALUE is the input's own
        /// time schedule id, with NULL read as 0. OUTPUT_VALUE joins the times of outputs 1 to 5
        /// only. INPUT_TS_VALUE joins the schedule ids of inputs 1 to 5, so it repeats the same
        /// text on every row. Every field goes through dbo.LPAD with width 2 and fill '0'.
        /// </summary>
        private readonly string _selInputPoint_LX505 = @"

        SELECT   dbo.LPAD(INPUTNO,2,'0') AS INDEXNO
                ,dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN  WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo),2,'0') AS TS_VALUE
	            ,dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 1),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 2),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 3),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 4),2,'0')
	            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 5),2,'0') AS OUTPUT_VALUE
                ,(SELECT DeviceID FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICEID
                ,(SELECT DeviceName FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICENAME
                ,(SELECT SITEID   FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS SITEID
                ,(SELECT LOOPID   FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS LOOPID
                ,A.InputName
                ,dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN  WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 1),2,'0')
	            +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN  WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 2),2,'0')
	            +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN  WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 3),2,'0')
	            +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN  WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 4),2,'0')
	            +dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN  WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 5),2,'0') AS INPUT_TS_VALUE
            FROM   T_SYS_DEVICE_IN A
            WHERE  A.DEVICEIDX = {0}
            ORDER BY A.INPUTNO
";
        /// <summary>
        /// Gives a single row with INDEXNO 33, built from the T_SYS_DEVICE row. OUTPUT_VALUE joins
        /// the stored signal types of inputs 1 to 5 as they are, without the 0/1 swap used in the
        /// ITDC and ICON100 texts.
        /// </summary>
        private readonly string _selInputPoint_LX505_1 = @"

            SELECT   dbo.LPAD(33,2,'0') AS INDEXNO       
	            ,dbo.LPAD((SELECT ISNULL(InputSignalType,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 1),2,'0')
	            +dbo.LPAD((SELECT ISNULL(InputSignalType,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 2),2,'0')
	            +dbo.LPAD((SELECT ISNULL(InputSignalType,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 3),2,'0')
	            +dbo.LPAD((SELECT ISNULL(InputSignalType,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 4),2,'0')
	            +dbo.LPAD((SELECT ISNULL(InputSignalType,0) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 5),2,'0') AS OUTPUT_VALUE
                ,DEVICEID
                ,DEVICENAME
                ,SITEID
                ,LOOPID
                ,'Input Type setting(NO,NC)' AS InputName
            FROM   T_SYS_DEVICE A
            WHERE  A.DEVICEIDX = {0}
";
        #endregion

        #region ICON100
        /// <summary>
        /// Has the same shape as the LX505 per-input text, minus INPUT_TS_VALUE, and inputs 7, 8
        /// and 9 are left out of the result.
        /// </summary>
        private readonly string _selInputPoint_ICON100 = @"

            SELECT   dbo.LPAD(INPUTNO,2,'0') AS INDEXNO
                    ,dbo.LPAD((SELECT ISNULL(TSCID,0) FROM T_SYS_DEVICE_IN  WHERE DEVICEIDX = A.DEVICEIDX AND InputNo =  A.InputNo),2,'0') AS TS_VALUE
		            ,dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 1),2,'0')
		            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 2),2,'0')
		            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 3),2,'0')
		            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 4),2,'0')
		            +dbo.LPAD((SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 5),2,'0') AS OUTPUT_VALUE
                    ,(SELECT DeviceID FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICEID
                    ,(SELECT DeviceName FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICENAME
                    ,(SELECT SITEID   FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS SITEID
                    ,(SELECT LOOPID   FROM T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS LOOPID
                    ,A.InputName
            FROM   T_SYS_DEVICE_IN A
            WHERE  A.DEVICEIDX = {0}
              AND  A.INPUTNO NOT IN (7,8,9)
            ORDER BY A.INPUTNO
";
        /// <summary>
        /// Gives a single row with INDEXNO 23 for inputs 1 to 5. A signal type of 0 or NULL is
        /// reported as 1 and any other value as 0, so a stored 1 and a stored 2 both come out as 0.
        /// </summary>
        private readonly string _selInputPoint_ICON100_1 = @"
            SELECT   dbo.LPAD(23,2,'0') AS INDEXNO       
	            ,dbo.LPAD((SELECT CASE WHEN ISNULL(INPUTSIGNALTYPE,0) = 0 THEN 1 ELSE 0 END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 1),2,'0')
	            +dbo.LPAD((SELECT CASE WHEN ISNULL(INPUTSIGNALTYPE,0) = 0 THEN 1 ELSE 0 END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 2),2,'0')
	            +dbo.LPAD((SELECT CASE WHEN ISNULL(INPUTSIGNALTYPE,0) = 0 THEN 1 ELSE 0 END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 3),2,'0')
	            +dbo.LPAD((SELECT CASE WHEN ISNULL(INPUTSIGNALTYPE,0) = 0 THEN 1 ELSE 0 END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 4),2,'0')
	            +dbo.LPAD((SELECT CASE WHEN ISNULL(INPUTSIGNALTYPE,0) = 0 THEN 1 ELSE 0 END FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = 5),2,'0') AS OUTPUT_VALUE
                ,DEVICEID
                ,DEVICENAME
                ,SITEID
                ,LOOPID
                ,'Input Type setting(NO,NC)' AS InputName
            FROM   T_SYS_DEVICE A
            WHERE  A.DEVICEIDX = {0}
";
        #endregion
        /// <summary>Site에 대한 조회구문</summary>
        private readonly string _selSite = @"
            SELECT '' SITENAME,
                   0 SITEID
            UNION
            SELECT SITENAME, 
                   SITEID
            FROM   T_SYS_SITE
            ORDER  BY SITENAME                       
            ";

        /// <summary>Loop에 대한 조회구문</summary>
        private readonly string _selLoop = @"
            SELECT -1 SITEID,
                   -1 LOOPID,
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

        /// <summary>Device에 대한 조회구문</summary>
        private readonly string _selDevice = @"
            SELECT A.SITEID,
                   A.LOOPID,
                   A.DEVICEIDX,
                   DEVICETYPE,
                   SITENAME,
                   LOOPNAME,
                   replace(str(DEVICEID,3), ' ', '0') ADDRESS,
	               DEVICENAME
            FROM   T_SYS_DEVICE A LEFT OUTER JOIN T_SYS_LOOP B ON A.LOOPID = B.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE C ON B.SITEID = C.SITEID
            WHERE  A.SITEID LIKE ?
            AND    A.LOOPID LIKE ?
            AND    A.DEVICETYPE LIKE 'C%'
            ";

        /// <summary>Door에 대한 조회구문</summary>
        private readonly string _selDeviceDoor = @"
            SELECT DOORID AS VALUE,
                   DOORNAME AS TEXT
            FROM   T_SYS_DEVICE_DR
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// Returns the door rows of one device, matched on DEVID, with building and floor names
        /// reached through BLFID. The joins are LEFT OUTER, so a door with no matching
        /// building-floor keeps its row and gets NULL names.
        /// </summary>
        private readonly string _selDeviceDoorDetail = @"
            SELECT DOORID AS DOORID,
                   A.BLFID AS BLFID,
                   DOORNAME AS DOORNAME,
                   C.BLDNAME AS BLDNAME,
                   D.FLRNAME AS FLRNAME
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID
            WHERE  DEVID = ?
            ";

        /// <summary> _listInputNo 에 대한 조회구문</summary>
        private readonly string _listInputNo = @"
            SELECT INPUTREALNO
            FROM   T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = ?
            
            ORDER  BY INPUTREALNO
            ";

        /// <summary>건물층에 대한 조회구문</summary>
        private readonly string _selBldFlr = @"
            SELECT BLFID AS VALUE,
                   BLDNAME + ' - ' + FLRNAME AS TEXT
            FROM   SA_SYS_BUILDING_FLOOR A LEFT OUTER JOIN SA_SYS_BUILDING B ON A.BLDID = B.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR C ON A.FLRID = C.FLRID
            ORDER  BY BLDNAME, FLRNAME
            ";

        /// <summary>건물 층에 대한 조회구문</summary>
        private readonly string _selBldFlrDetail = @"
            SELECT BLFID AS BLFID,
                   BLDNAME + ' - ' + FLRNAME AS BLFNAME,
                   BLDNAME,
                   FLRNAME
            FROM   SA_SYS_BUILDING_FLOOR A 
                   LEFT OUTER JOIN SA_SYS_BUILDING B 
                   ON A.BLDID = B.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR C 
                   ON A.FLRID = C.FLRID
            ORDER  BY BLDNAME, FLRNAME
            ";
        
        /// <summary> 입력설치물에 대한 조회구문</summary>
        private readonly string _selAllDeviceIn = @"
            SELECT B.SITEID,
                   B.LOOPID,
                   A.DEVID,
	               C.SITENAME,
                   D.LOOPNAME,
                   B.DEVICENAME,
                   (SELECT {0} 
                    FROM   C_SYS_COMMON_D
                    WHERE  CODEM = 'MDT'
                    AND    CODED = B.DEVICETYPE) DEVTYPE,
                   replace(str(B.DEVICEID,3), ' ', '0') ADDRESS,
                   B.DESCRIPTION
            FROM   (SELECT DEVICEIDX 
                    FROM   T_SYS_DEVICE_IN 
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

        /// <summary> 입력설치물에 대한 조회구문</summary>
        private readonly string _selDeviceDetail = @"
            SELECT INPUTREALNO,
                   INPUTNAME,
                   INPUTTYPE,
                   DRBFOPTION,
                   DOORID,
                   BLFID,
                   USEPLAN,
                   DESCRIPTION
            FROM   T_SYS_DEVICE_IN A
            WHERE  DEVICEIDX = ?
            AND    INPUTREALNO = ?
            ";

        /// <summary> _selDeviceInDetail 데이터 목록을 조회하기 위한 select quyr</summary>
        private readonly string _selDeviceInDetail = @"

        SELECT CONVERT(VARCHAR, INPUTREALNO) + ' - ' + INPUTNAME AS INPUTINFO,
               INPUTITEM,
               INPUTREALNO,
               INPUTNAME,
               ISUSE,
               INPUTTYPE,
               INPUTSIGNALTYPE,
               INPUTNO,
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
               DRBFOPTION,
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
               (SELECT DeviceType from T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICE_TYPE,

               DEVICEIDX
        FROM   T_SYS_DEVICE_IN A
        WHERE  DEVICEIDX = ?
            ";

        /// <summary>Device 한개에 대한 상세보기를 위한 quyr</summary>
        private readonly string _selInputDetail = @"
            SELECT  INPUTITEM
                   ,INPUTNAME
                   ,(SELECT DeviceType from T_SYS_DEVICE WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICE_TYPE
                   ,INPUTTYPE
                   ,ALARMFG
                   ,INPUTSIGNALTYPE
                   ,ISUSE
                   ,SERIALPORT
                   ,IP
                   ,PORT
                   ,USETSC
                   ,TSCID
                   ,DRBFOPTION
                   ,DOORID
                   ,BLFID
                   ,USEPLAN
                   ,ICNGROUPID
                   ,DESCRIPTION
                   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 1)  AS OUPPUT_01
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 2)  AS OUPPUT_02
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 3)  AS OUPPUT_03
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 4)  AS OUPPUT_04
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 5)  AS OUPPUT_05
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 6)  AS OUPPUT_06
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 7)  AS OUPPUT_07
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 8)  AS OUPPUT_08
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 9)  AS OUPPUT_09
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 10) AS OUPPUT_10
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 11) AS OUPPUT_11
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 12) AS OUPPUT_12
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 13) AS OUPPUT_13
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 14) AS OUPPUT_14
				   ,(SELECT OutputTime FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = A.DEVICEIDX AND InputNo = A.InputNo AND OutputNO = 15) AS OUPPUT_15
            FROM   T_SYS_DEVICE_IN A
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            ";

        /// <summary>중복되는 입력설치물 번호가 있는지 확인하기 위한 Select</summary>
        private readonly string _dulDeviceIn = @"
            SELECT INPUTREALNO
            FROM   T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = ?
            AND    INPUTREALNO = ?
            
            ";

        /// <summary>입력설치물을 등록하기 위한 insert 쿼리문 </summary>
        private readonly string _insDeviceIn = @"
            INSERT 
            INTO 
            T_SYS_DEVICE_IN(DEVICEIDX,
                            INPUTREALNO,
                            INPUTNO,
                            INPUTITEM,
                            INPUTNAME,
                            INPUTTYPE,
                            INPUTSIGNALTYPE,
                            ISUSE,
                            SERIALPORT,
                            IP,
                            PORT,
                            USETSC,
                            TSCID,
                            DRBFOPTION,
                            BLFID,
                            USEPLAN,
                            ICNGROUPID,
                            DESCRIPTION)
                     VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)
            ";

        /// <summary>입력설치물을 수정하기 위한 update 쿼리문 </summary>
        private readonly string _updDeviceIn = @"
            UPDATE T_SYS_DEVICE_IN
            SET    INPUTITEM = ?,
                   INPUTREALNO = ?,
                   INPUTNAME = ?,
                   INPUTTYPE = ?,
                   INPUTSIGNALTYPE = ?,
                   ISUSE = ?,
                   SERIALPORT = ?,
                   IP = ?,
                   PORT = ?,
                   USETSC = ?,
                   TSCID = ?,
                   DRBFOPTION = ?,
                   BLFID = ?,
                   USEPLAN = ?,
                   ICNGROUPID = ?,
                   DESCRIPTION = ?
            WHERE  DEVICEIDX = {0}
            AND    INPUTNO = {1}
            
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 1
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 2
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 3
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 4
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 5
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 6
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 7
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 8
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 9
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 10
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 11
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 12
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 13
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 14
            UPDATE T_SYS_DEVICE_IN_OUT SET OutputTime = ? WHERE  DEVICEIDX = {0} AND  InputNo = {1} AND OutputNo = 15

            ";

        /// <summary>입력설치물을 삭제하기 위한 delete 쿼리문 </summary>
        private readonly string _delDeviceIn = @"
            DELETE T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            ";

        /// <summary>지구내 설비물 전체 보기 (지구내 설비물 일괄삭제방식 보기 Select)</summary>
        private readonly string _selAllDevice = @"
            SELECT D.SITEID,
                   C.LOOPID,
                   A.DEVICEIDX,
                   D.SITENAME,
                   C.LOOPNAME,
                   replace(str(B.DEVICEID,3), ' ', '0') DEVICEID,
                   B.DEVICENAME       
            FROM   (SELECT DEVICEIDX FROM T_SYS_DEVICE_IN GROUP BY DEVICEIDX) A 
                   LEFT OUTER JOIN T_SYS_DEVICE B
	               ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_LOOP C
                   ON B.LOOPID = C.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE D
                   ON C.SITEID = D.SITEID
            ";

        /// <summary>
        /// Supplies the child rows for SelectDeviceInAll: every input row of every device, with no
        /// filter. The door join uses both DEVICEIDX and DOORID, so a door id matches only doors of
        /// the same device. GUBUN is a constant empty column. Under SQL Server's default NULL
        /// concatenation, BLFNAME is NULL when either name is missing.
        /// </summary>
        private readonly string _selAllDeviceInDetail = @"
            SELECT A.DEVICEIDX,
                   '' GUBUN,
                   INPUTITEM,
                   INPUTREALNO,
	               INPUTNAME,
	               ISUSE,
	               INPUTTYPE,
                   DOORNAME,
                   BLDNAME+'-'+FLRNAME BLFNAME,
                   USEPLAN
            FROM   T_SYS_DEVICE_IN A 
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON A.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            ";

        /// <summary>입력/출력 설치물에 대한 아이콘 조회구문</summary>
        private readonly string _selIcon = @"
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
                    WHERE  ICNTYPE = ?) A
            GROUP  BY ICNGROUPID
            HAVING MAX(ACTIVEID) IS NOT NULL AND MAX(INACTIVEID) IS NOT NULL
            ";

        /// <summary>입력/출력 설치물에 대한 아이콘 리스트 조회구문</summary>
        private readonly string _selIconList = @"
            SELECT null AS ICNGROUPNAME,
                   null AS ICNGROUPID,
                   null AS ACTIVEIMAGE,
                   null AS ACTIVEIMAGELENGTH,
                   null AS INACTIVEIMAGE,
                   null AS INACTIVEIMAGELENGTH

            union all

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
                    WHERE  ICNTYPE = ?) A
            GROUP  BY ICNGROUPID
            HAVING MAX(ACTIVEID) IS NOT NULL AND MAX(INACTIVEID) IS NOT NULL
            ";


        /// <summary>선택한 아이콘에 대한 정보를 조회하기 위한 select quyr</summary>
        private readonly string _getIcon = @"

			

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
        /// Updates seven columns of one input. UpdateConfigInput binds InpItem, InpNo, InpType,
        /// IsUse, InpSerialPort, InpIp, InpPort, DevId and InpNum in that order. So InpNo is
        /// written to INPUTREALNO, while InpNum picks the row through INPUTNO.
        /// </summary>
        private readonly string _updConfigDeviceInput = @"
            UPDATE T_SYS_DEVICE_IN
            SET    INPUTITEM = ?,
                   INPUTREALNO = ?,
                   INPUTTYPE = ?,
                   ISUSE = ?,
                   SERIALPORT = ?,
                   IP = ?,
                   PORT = ?
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            ";

        /// <summary>
        /// Used by isExistInOutTime, which cares only whether a row comes back, not what OUTPUTTIME
        /// holds.
        /// </summary>
        private readonly string _isExistInOutTime = @"
            SELECT OUTPUTTIME
            FROM   T_SYS_DEVICE_IN_OUT
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            AND    OUTPUTNO = ?
            ";

        /// <summary>
        /// The markers follow the column list: device, input, output number, then time. The insert
        /// branch of SaveInOutTime adds its parameters in that order.
        /// </summary>
        private readonly string _insDeviceInOutTime = @"
            INSERT INTO T_SYS_DEVICE_IN_OUT
                   (DEVICEIDX,
                    INPUTNO,
                    OUTPUTNO,
                    OUTPUTTIME)
            VALUES (?,?,?,?)
            ";

        /// <summary>
        /// The time comes first and the three keys after it, which is why SaveInOutTime's update
        /// branch adds p_INOUTTIME before the ids.
        /// </summary>
        private readonly string _updDeviceInOutTime = @"
            UPDATE T_SYS_DEVICE_IN_OUT
            SET    OUTPUTTIME = ?
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            AND    OUTPUTNO = ?
            ";

        /// <summary>
        /// Removes one output-time row. SaveInOutTime uses it when an existing row is given a time
        /// of 0.
        /// </summary>
        private readonly string _delDeviceInOutTime = @"
            DELETE T_SYS_DEVICE_IN_OUT
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            AND    OUTPUTNO = ?
            ";
        #endregion // Query

        #endregion // Member Variables


        #region Constructors
        /// <summary>
        /// 생성자
        /// </summary>
        public RegInDAL()
        {
        }

        #endregion // Constructors

        #region Methods

        /// <summary>
        /// Select
        /// </summary>
        /// <remarks>입력설치물 전체리스트</remarks>
        /// <returns>입력설치물 전체리스트</returns>
        public DataSet SelectDeviceInAll()
        {
            // Holds the two tables and the relation between them. The caller gets it only when
            // both queries and the relation succeed.
            DataSet ds = new DataSet();
            DataTable dt1 = new DataTable("AllDevice");
            DataTable dt2 = new DataTable("AllDeviceIn");

            // Every step that can fail sits inside this try, so errors reach the single catch
            // below.
            try
            {
                // FillDataTable returns new tables that replace the two created above. The
                // relation below therefore finds them by index 0 and 1, not by name.
                dt1 = SysVariable.QueryHelper.FillDataTable(_selAllDevice, null);

                // Loads every input row. It must be added second, because the relation reads index
                // 1 as the child table.
                dt2 = SysVariable.QueryHelper.FillDataTable(_selAllDeviceInDetail, null);

                // The add order fixes the indexes: device list at 0, input rows at 1.
                ds.Tables.Add(dt1);
                ds.Tables.Add(dt2);

                // Links each device row to its input rows by DEVICEIDX. By default this creates
                // constraints, which need unique parent keys and a parent for every child key.
                // _selAllDevice groups T_SYS_DEVICE_IN by DEVICEIDX and the children come from
                // that same table, so both conditions hold. Example: input rows for devices 3, 3
                // and 8 give parent rows 3 and 8, and device 3 gets two children.
                ds.Relations.Add("AllDeviceIn", ds.Tables[0].Columns["DEVICEIDX"], ds.Tables[1].Columns["DEVICEIDX"]);

                // Returned with both tables and the "AllDeviceIn" relation in place.
                return ds;
            }
            catch (Exception)
            {
                // Any failure in the queries or the relation ends here. The caller gets a
                // StarException carrying only the "Err_Action_Failed" key with
                // SysVariable.Localizer, not the underlying error.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns a blank row with SITEID 0 plus every site, ordered by SITENAME. UNION drops a
        /// row that exactly matches another.
        /// </summary>
        public DataTable getSite()
        {
            // Passes no parameter list, since _selSite has no markers.
            return SysVariable.QueryHelper.FillDataTable(_selSite, null);
        }

        /// <summary>
        /// _selLoop compares SITEID with LIKE, so the value may be a pattern rather than a single
        /// id. The result starts with a row holding SITEID and LOOPID -1 and empty names, and is
        /// ordered by site name, then loop name.
        /// </summary>
        public DataTable getLoop(string sSiteID)
        {
            OleDbParamList p_list = new OleDbParamList();
            // Bound to the only "?" in _selLoop.
            p_list.Add(new OleDbParameter("p_SITEID", OleDbType.VarWChar)).Value = sSiteID;
            // The LEFT OUTER JOIN keeps loops whose site is missing, with a NULL SITENAME.
            return SysVariable.QueryHelper.FillDataTable(_selLoop, p_list);
        }
        
        /// <summary>
        /// Lists devices whose DEVICETYPE starts with 'C', matched by site and loop with LIKE.
        /// ADDRESS pads DEVICEID to three digits, so 7 becomes "  7" from str and then "007" after
        /// replace.
        /// </summary>
        public DataTable getDevice(string sSiteID,String sLoopID)
        {
            OleDbParamList p_list = new OleDbParamList();

            // If either id is an empty string, the method returns null instead of an empty table,
            // so callers must check for null.
            if (sSiteID != "" && sLoopID != "")
            {
                // Site first, then loop, matching the order of the two markers in _selDevice.
                p_list.Add(new OleDbParameter("p_SITEID", OleDbType.VarWChar)).Value = sSiteID;
                p_list.Add(new OleDbParameter("p_LOOPID", OleDbType.VarWChar)).Value = sLoopID;

                // Both values go through LIKE, so a pattern can widen either filter.
                return SysVariable.QueryHelper.FillDataTable(_selDevice, p_list);
            }
            else
            {
                // No query runs on this path.
                return null;
            }
        }

        /// <summary>
        /// Lists the INPUTREALNO values of one device in ascending order. The argument is matched
        /// to DEVICEIDX.
        /// </summary>
        public DataTable getInputNo(int iDEVID)
        {
            OleDbParamList p_list = new OleDbParamList();
            // The only marker in _listInputNo is the DEVICEIDX filter.
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDEVID;
            return SysVariable.QueryHelper.FillDataTable(_listInputNo, p_list);
        }

        public DataTable getProtocolList(string sPoCode)
        {
            OleDbParamList p_list = new OleDbParamList();
            p_list.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar)).Value = sPoCode;
            // The language type is written into the text as a column name before the query runs,
            // because a column name cannot be a bound parameter.
            string sProQry = string.Format(_selProtocolList, SysEnv.Application.LanguageType);
            // POCODE is still bound as a parameter, so only the column name is formatted in.
            return SysVariable.QueryHelper.FillDataTable(sProQry, p_list);
        }

        /// <summary>
        /// Returns door id and name pairs as VALUE/TEXT. Despite the argument's name, its value is
        /// compared with DEVICEIDX in _selDeviceDoor.
        /// </summary>
        public DataTable getDeviceDoor(int iDoorId)
        {
            OleDbParamList p_list = new OleDbParamList();
            // OleDb binds "?" by position, so the name p_DOORID plays no part; the value fills the
            // DEVICEIDX filter.
            p_list.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = iDoorId;
            return SysVariable.QueryHelper.FillDataTable(_selDeviceDoor, p_list);
        }

        /// <summary>
        /// Returns doors with their building and floor names for one device.
        /// </summary>
        public DataTable getDeviceDoorDetail(int iDoorId)
        {
            OleDbParamList p_list = new OleDbParamList();
            // By the same positional binding, this value fills the DEVID filter of
            // _selDeviceDoorDetail.
            p_list.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = iDoorId;
            return SysVariable.QueryHelper.FillDataTable(_selDeviceDoorDetail, p_list);
        }

        /// <summary>
        /// Returns every building-floor as BLFID with "building - floor" text, ordered by building,
        /// then floor.
        /// </summary>
        public DataTable getBuildingFloor()
        {
            // Null is passed since _selBldFlr has no markers.
            OleDbParamList p_list = null;
            return SysVariable.QueryHelper.FillDataTable(_selBldFlr, p_list);
        }

        /// <summary>
        /// Returns the same rows as getBuildingFloor, with the joined name as BLFNAME and the
        /// building and floor names also kept separately.
        /// </summary>
        public DataTable getBuildingFloorDetail()
        {
            OleDbParamList p_list = null;
            return SysVariable.QueryHelper.FillDataTable(_selBldFlrDetail, p_list);
        }

        /// <summary>
        /// Returns every input row of one device with display columns. INPUTINFO reads "real number
        /// - name", and BLFNAME reads "building - floor".
        /// </summary>
        public DataTable getDeviceIn(int iDevID)
        {
            StringBuilder sb = new StringBuilder();
            // AppendFormat writes the language type into the {0} of the C_LANG_FORM lookup. That
            // lookup supplies the TSCNAME text when the matched schedule header has a TSCID of
            // NULL or 0; otherwise TSCNAME reads "id - header name".
            sb.AppendFormat(_selDeviceInDetail, SysEnv.Application.LanguageType);
            OleDbParamList p_list = new OleDbParamList();
            // Fills the only "?", the DEVICEIDX filter at the end of the text.
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), p_list);

        }

        /// <summary>
        /// Returns one input selected by INPUTNO, not INPUTREALNO. OUPPUT_01 to OUPPUT_15 are read
        /// from T_SYS_DEVICE_IN_OUT, and an output number with no row there comes back as NULL.
        /// </summary>
        public DataTable getInputDetail(int DeviceIDX, int InputNO)
        {
            OleDbParamList p_list = new OleDbParamList();
            // Device first, input second, matching the DEVICEIDX and INPUTNO markers in that
            // order.
            p_list.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
            p_list.Add(new OleDbParameter("p_InputNo", OleDbType.Integer)).Value = InputNO;
            return SysVariable.QueryHelper.FillDataTable(_selInputDetail, p_list);
        }

        /// <summary>
        /// Returns the ITDC rows of one device: one row per input, plus the rows with INDEXNO 21
        /// and 22.
        /// </summary>
        public DataTable getInputPoint_ITDC(int iDevID)
        {
            OleDbParamList p_list = new OleDbParamList();
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            // string.Format writes the device index into every {0} of the text. iDevID is an int,
            // so only its decimal digits and a sign can appear there.
            string sqry = string.Format(_selInputPoint_ITDC, iDevID);
            return SysVariable.QueryHelper.FillDataTable(sqry, p_list);
        }

        /// <summary>
        /// Returns one row per input for an LX505 device, in INPUTNO order.
        /// </summary>
        public DataTable getInputPoint_LX505(int iDevID)
        {
            OleDbParamList p_list = new OleDbParamList();
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            // The device index is spliced into the text the same way as in getInputPoint_ITDC.
            string sqry = string.Format(_selInputPoint_LX505, iDevID);
            return SysVariable.QueryHelper.FillDataTable(sqry, p_list);
        }


        /// <summary>
        /// Returns the single INDEXNO 33 row with the raw signal types of inputs 1 to 5.
        /// </summary>
        public DataTable getInputPoint_LX505_1(int iDevID)
        {
            OleDbParamList p_list = new OleDbParamList();
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            // The device index fills the one {0} in _selInputPoint_LX505_1.
            string sqry = string.Format(_selInputPoint_LX505_1, iDevID);
            return SysVariable.QueryHelper.FillDataTable(sqry, p_list);
        }


        /// <summary>
        /// Returns per-input rows for an ICON100 device, leaving out inputs 7, 8 and 9.
        /// </summary>
        public DataTable getInputPoint_ICON100(int iDevID)
        {
            OleDbParamList p_list = new OleDbParamList();
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            // The device index is written into both {0} places of the per-input text.
            string sqry = string.Format(_selInputPoint_ICON100, iDevID);
            return SysVariable.QueryHelper.FillDataTable(sqry, p_list);
        }

        /// <summary>
        /// Returns the single INDEXNO 23 row, with 0/NULL signal types reported as 1 and others as
        /// 0.
        /// </summary>
        public DataTable getInputPoint_ICON100_1(int iDevID)
        {
            OleDbParamList p_list = new OleDbParamList();
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            // The device index fills the one {0} in _selInputPoint_ICON100_1.
            string sqry = string.Format(_selInputPoint_ICON100_1, iDevID);
            return SysVariable.QueryHelper.FillDataTable(sqry, p_list);
        }

        /// <summary>
        /// Selects one input by INPUTREALNO, unlike getInputDetail, which uses INPUTNO. Returns its
        /// name, type, door, building-floor, plan and description columns.
        /// </summary>
        public DataTable getDeviceInDetail(int iDevID, int iInpNo)
        {
            OleDbParamList p_list = new OleDbParamList();
            // Device and real input number, in the order of the two markers in _selDeviceDetail.
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            p_list.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = iInpNo;
            return SysVariable.QueryHelper.FillDataTable(_selDeviceDetail, p_list);
        }

        /// <summary>
        /// Returns the active (ICNSTATE 1) and inactive (ICNSTATE 2) image and length for one icon
        /// group. With no GROUP BY, the MAX values span the whole group, and HAVING removes the
        /// single row unless both states have an image. A group missing either state therefore
        /// yields an empty table.
        /// </summary>
        public DataTable SelectIcon(int iIcnGroupID)
        {
            OleDbParamList p_list = new OleDbParamList();
            p_list.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = iIcnGroupID;
            // The group id is the only marker, in the inner WHERE.
            return SysVariable.QueryHelper.FillDataTable(_getIcon, p_list);
        }

        public DataTable SelectIcon()
        {
            OleDbParamList p_list = null;
            return SysVariable.QueryHelper.FillDataTable(_selIcon, p_list);
        }

        /// <summary>
        /// Returns a first row of only NULL columns, then one row per icon group of the given
        /// ICNTYPE that has both an active and an inactive image. When a state has several images,
        /// the highest ICNIMAGEID wins: state-1 ids 4 and 7 give the image of 7.
        /// </summary>
        public DataTable SelectIconList(string InputType)
        {
            OleDbParamList p_list = new OleDbParamList();
            // The type fills the ICNTYPE marker inside the derived table; the leading NULL row has
            // no marker.
            p_list.Add(new OleDbParameter("p_ICNTYPE", OleDbType.VarWChar)).Value = InputType;
            return SysVariable.QueryHelper.FillDataTable(_selIconList, p_list);
        }


        /// <summary>
        /// Save / Execute
        /// </summary>
        /// <param name="deviceInData"></param>
        /// <remarks>
        /// 수정 및 저장 로직
        /// </remarks>
        public ActionResult Save(DeviceInDM deviceInData)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                // A fresh connection from DefaultConnectionString carries this whole save, so the
                // input update, plan deletion and fire-group deletion commit or roll back
                // together.
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();

                // Every helper below receives this transaction rather than opening its own.
                transaction = connection.BeginTransaction();

                // Runs first. The plan and fire-group steps share the transaction, so a failure in
                // either also undoes this update.
                UpdateInput(transaction, deviceInData);

                // IsDeletePlanAllItem wins over IsDeletePlanItem: if both are set, only the
                // all-items deletion runs; if neither is set, plans are left alone.
                if (deviceInData.IsDeletePlanAllItem)
                {
                    // Removes every plan item of this device and InpNo.
                    this.DeletePlanAllItem(transaction, deviceInData);
                }
                else if (deviceInData.IsDeletePlanItem)
                {
                    // Removes only the plan item named by PlanID.
                    this.DeletePlanItem(transaction, deviceInData);
                }

                // InpType is compared as text. For any type other than "4", the AC_ACC_FireGroup
                // rows of this device and InpNo are deleted; type "4" keeps them.
                if (deviceInData.InpType.ToString() != "4")
                {
                    this.DeleteFireGroup(transaction, deviceInData);
                }

                // Reached only when every step above succeeded.
                transaction.Commit();
            }
            catch
            {
                // Rollback runs only when a transaction was begun and still reports a connection,
                // so a failure while opening the connection skips it.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                // Errors are not rethrown; the caller sees a failed ActionResult with no detail.
                return new ActionResult("Err_Action_Failed");
            }
            finally
            {
                // Runs on success and failure alike, disposing the transaction before the
                // connection.
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Dispose();
            }

            // The success result is built only after the finally block has released the
            // connection.
            ActionResult ar = new ActionResult("Info_Action_Succeed");
            // The input name is filled into the @@Value piece of the success message.
            ar.Message.AddMessagePiece("@@Value", deviceInData.InpName);
            return ar;
        }

        /// <summary>입력설치물을 수정하기 위한 update query execute</summary>
        public void UpdateInput(OleDbTransaction transaction, DeviceInDM deviceInData)
        {
            // The 31 parameters must follow the markers of _updDeviceIn. The first sixteen fill
            // the T_SYS_DEVICE_IN columns in SET order, and the last fifteen are the output times
            // for output numbers 1 to 15.
            OleDbParamList p_list = new OleDbParamList();

            p_list.Add(new OleDbParameter("p_INPITEM", OleDbType.VarWChar)).Value = deviceInData.InpItem;
            // InpNo is written to INPUTREALNO; the row itself is picked by InpNum through the {1}
            // slot below.
            p_list.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = deviceInData.InpNo;
            p_list.Add(new OleDbParameter("p_INPNAME", OleDbType.VarWChar)).Value = deviceInData.InpName;
            p_list.Add(new OleDbParameter("p_INPTYPE", OleDbType.VarWChar)).Value = deviceInData.InpType;
            p_list.Add(new OleDbParameter("p_INPUTSIGNALTYPE", OleDbType.VarWChar)).Value = deviceInData.InpSignalType;
            p_list.Add(new OleDbParameter("p_ISUSE", OleDbType.VarWChar)).Value = deviceInData.IsUse;
            p_list.Add(new OleDbParameter("p_INPSERIALPORT", OleDbType.VarWChar)).Value = deviceInData.InpSerialPort;
            p_list.Add(new OleDbParameter("p_INPIP", OleDbType.VarWChar)).Value = deviceInData.InpIp;
            p_list.Add(new OleDbParameter("p_INPPORT", OleDbType.Integer)).Value = deviceInData.InpPort;
            // USETSC takes the use flag as given, while the schedule id below gets the 0-to-NULL
            // mapping.
            p_list.Add(new OleDbParameter("p_TSCUSE", OleDbType.VarWChar)).Value = deviceInData.InpTimeScheduleUse;
            // A time schedule of 0 is stored as NULL, as InsertInput stores it.
            if (deviceInData.InpTimeSchedule == 0)
            {
                p_list.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                p_list.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = deviceInData.InpTimeSchedule;
            }
            // DRBFOPTION is always written as NULL on update.
            p_list.Add(new OleDbParameter("p_DRBFOPTION", OleDbType.Integer)).Value = DBNull.Value;
            // A building-floor id of 0 is stored as NULL, like the time schedule.
            if (deviceInData.InpBlfId == 0)
            {
                p_list.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                p_list.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = deviceInData.InpBlfId;
            }

         
            // PlanUse is bound as given, fourteenth in the SET list.
            p_list.Add(new OleDbParameter("p_PLANUSE", OleDbType.Integer)).Value = deviceInData.PlanUse;


            // An icon group of 0 likewise clears ICNGROUPID to NULL.
            if (deviceInData.InpIcon == 0)
            {
                p_list.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                p_list.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = deviceInData.InpIcon;
            }

            // The description is the last column of the input update; the output times follow.
            p_list.Add(new OleDbParameter("p_INPDESCRIPTION", OleDbType.VarWChar)).Value = deviceInData.InpDescription;
            // Each of these sets OutputTime on an existing T_SYS_DEVICE_IN_OUT row. An output
            // number with no row is not created by this update.
            p_list.Add(new OleDbParameter("p_OUTPUT_01", OleDbType.Integer)).Value = deviceInData.OutputNo_01;
            p_list.Add(new OleDbParameter("p_OUTPUT_02", OleDbType.Integer)).Value = deviceInData.OutputNo_02;
            p_list.Add(new OleDbParameter("p_OUTPUT_03", OleDbType.Integer)).Value = deviceInData.OutputNo_03;
            p_list.Add(new OleDbParameter("p_OUTPUT_04", OleDbType.Integer)).Value = deviceInData.OutputNo_04;
            p_list.Add(new OleDbParameter("p_OUTPUT_05", OleDbType.Integer)).Value = deviceInData.OutputNo_05;
            p_list.Add(new OleDbParameter("p_OUTPUT_06", OleDbType.Integer)).Value = deviceInData.OutputNo_06;
            p_list.Add(new OleDbParameter("p_OUTPUT_07", OleDbType.Integer)).Value = deviceInData.OutputNo_07;
            p_list.Add(new OleDbParameter("p_OUTPUT_08", OleDbType.Integer)).Value = deviceInData.OutputNo_08;
            p_list.Add(new OleDbParameter("p_OUTPUT_09", OleDbType.Integer)).Value = deviceInData.OutputNo_09;
            p_list.Add(new OleDbParameter("p_OUTPUT_10", OleDbType.Integer)).Value = deviceInData.OutputNo_10;
            p_list.Add(new OleDbParameter("p_OUTPUT_11", OleDbType.Integer)).Value = deviceInData.OutputNo_11;
            p_list.Add(new OleDbParameter("p_OUTPUT_12", OleDbType.Integer)).Value = deviceInData.OutputNo_12;
            p_list.Add(new OleDbParameter("p_OUTPUT_13", OleDbType.Integer)).Value = deviceInData.OutputNo_13;
            p_list.Add(new OleDbParameter("p_OUTPUT_14", OleDbType.Integer)).Value = deviceInData.OutputNo_14;
            p_list.Add(new OleDbParameter("p_OUTPUT_15", OleDbType.Integer)).Value = deviceInData.OutputNo_15;

            // DevId fills {0} and InpNum fills {1} in the input update and in all fifteen output
            // updates, so one ExecuteNonQuery sends the whole batch.
            string sqry = string.Format(_updDeviceIn, deviceInData.DevId, deviceInData.InpNum);

            // Runs on the caller's transaction; an error propagates to Save, which rolls back.
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, sqry, p_list);
        }

        /// <summary>
        /// Saves a batch of input settings in one transaction. If any row fails, the updates
        /// already made from the list are rolled back and a failed ActionResult is returned. An
        /// empty list runs no statement and still reports success.
        /// </summary>
        public ActionResult ConfigToSave(List<DeviceInDM> deviceConfigInputList)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                // The batch gets its own connection, separate from any other save.
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();

                transaction = connection.BeginTransaction();

                // The whole list is applied before the single commit.
                UpdateConfigInput(transaction, deviceConfigInputList);

                transaction.Commit();
            }
            catch
            {
                // The same rollback guard as in Save: it runs only if a transaction was begun and
                // still has its connection.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                return new ActionResult("Err_Action_Failed");
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Dispose();
            }

            // Unlike Save, the success message has no @@Value piece.
            ActionResult ar = new ActionResult("Info_Action_Succeed");
            return ar;
        }

        /// <summary>입력설치물 설정을 수정하기 위한 update query execute</summary>
        public void UpdateConfigInput(OleDbTransaction transaction, List<DeviceInDM> deviceConfigInputList)
        {
            // One parameter list is reused for every item. It is cleared after each statement, so
            // each item binds exactly the nine values that match the nine markers of
            // _updConfigDeviceInput.
            OleDbParamList p_list = new OleDbParamList();
            foreach (DeviceInDM deviceInData in deviceConfigInputList)
            {

                p_list.Add(new OleDbParameter("p_INPITEM", OleDbType.VarWChar)).Value = deviceInData.InpItem;
                // InpNo goes to INPUTREALNO, second in the SET list.
                p_list.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = deviceInData.InpNo;
                p_list.Add(new OleDbParameter("p_INPTYPE", OleDbType.VarWChar)).Value = deviceInData.InpType;
                p_list.Add(new OleDbParameter("p_ISUSE", OleDbType.VarWChar)).Value = deviceInData.IsUse;
                p_list.Add(new OleDbParameter("p_INPSERIALPORT", OleDbType.VarWChar)).Value = deviceInData.InpSerialPort;
                p_list.Add(new OleDbParameter("p_INPIP", OleDbType.VarWChar)).Value = deviceInData.InpIp;
                p_list.Add(new OleDbParameter("p_INPPORT", OleDbType.Integer)).Value = deviceInData.InpPort;
                // DevId and InpNum come last because they fill the WHERE markers for DEVICEIDX and
                // INPUTNO.
                p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = deviceInData.DevId;
                p_list.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = deviceInData.InpNum;
                // Each item runs its own UPDATE on the shared transaction; an exception stops the
                // loop and reaches ConfigToSave.
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, this._updConfigDeviceInput, p_list);

                // Without this, the list would grow by nine values per item, and the second
                // statement would receive eighteen.
                p_list.Clear();

            }
        }

        /// <summary>
        /// Deletes through RegPlanDAL on this same transaction, passing the literal 'I' as it
        /// stands, PlanID, and the input identified by DevId and InpNo.
        /// </summary>
        private void DeletePlanItem(OleDbTransaction transaction, DeviceInDM deviceInData)
        {
            // A new RegPlanDAL is created per call; only the transaction is shared with it.
            RegPlanDAL regPlanDAL = new RegPlanDAL();
            regPlanDAL.DeletePlanItem(transaction, 'I', deviceInData.PlanID, deviceInData.DevId, deviceInData.InpNo);
        }

        /// <summary>
        /// Works like DeletePlanItem but passes no PlanID, leaving RegPlanDAL to remove all items
        /// for this device and input.
        /// </summary>
        private void DeletePlanAllItem(OleDbTransaction transaction, DeviceInDM deviceInData)
        {
            RegPlanDAL regPlanDAL = new RegPlanDAL();
            regPlanDAL.DeletePlanAllItem(transaction, 'I', deviceInData.DevId, deviceInData.InpNo);
        }

        /// <summary>AC_ACC_FireGroup을 삭제하기 위한 delete query execute</summary>
        private void DeleteFireGroup(OleDbTransaction transaction, DeviceInDM deviceInData)
        {
            // DevId and InpNo are matched against DEVICEIDX and INPUTNO, in marker order.
            OleDbParamList p_list = new OleDbParamList();
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = deviceInData.DevId;
            p_list.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = deviceInData.InpNo;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delRegFireGroup, p_list);
        }

        /// <summary>
        /// Being static, this text is initialized before any RegInDAL method runs, so its place
        /// below its user does not matter.
        /// </summary>
        private static readonly string _delRegFireGroup = @"
            DELETE AC_ACC_FireGroup
            WHERE  DEVICEIDX = ? AND INPUTNO = ?
            ";

        /// <summary>
        /// For each InOutTimeDM, picks update, delete or insert from whether the row exists and the
        /// time value, all on the caller's transaction. Example: device 5, input 2, output 3 with
        /// OutTime 10 updates an existing row to 10. With OutTime 0, the existing row is deleted.
        /// With no row, one is inserted with the given time, even 0.
        /// </summary>
        public void SaveInOutTime(OleDbTransaction transaction, ArrayList arrData)
        {
            // Recomputed for every item before any query for that item is chosen.
            bool isExistInOutTime = false;

            // Holds the query text chosen for the current item.
            string qry = "";
            // arrData is an untyped ArrayList. The foreach casts each element to InOutTimeDM, so
            // any other element type throws InvalidCastException.
            foreach (InOutTimeDM inOutTimeDM in arrData)
            {
                // A new list per item, since the three branches add different parameters in
                // different orders.
                OleDbParamList p_list = new OleDbParamList();

                // The existence check goes through isExistInOutTime, which does not take the
                // caller's transaction.
                isExistInOutTime = this.isExistInOutTime(inOutTimeDM);
                if (isExistInOutTime)
                {
                    // A positive time overwrites the stored one.
                    if (inOutTimeDM.OutTime > 0)
                    {
                        // Time, device, input, output: the order of the markers in
                        // _updDeviceInOutTime.
                        p_list.Add(new OleDbParameter("p_INOUTTIME", OleDbType.Integer)).Value = inOutTimeDM.OutTime;
                        p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = inOutTimeDM.DevID;
                        p_list.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = inOutTimeDM.InpNum;
                        p_list.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = inOutTimeDM.OutNum;

                        qry = _updDeviceInOutTime;
                    }
                    else if (inOutTimeDM.OutTime == 0)
                    {
                        // Three keys only, matching the three markers of _delDeviceInOutTime.
                        p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = inOutTimeDM.DevID;
                        p_list.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = inOutTimeDM.InpNum;
                        p_list.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = inOutTimeDM.OutNum;

                        qry = _delDeviceInOutTime;
                    }
                }
                else if (!isExistInOutTime)
                {
                    // Device, input, output, time: the column order of _insDeviceInOutTime.
                    p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = inOutTimeDM.DevID;
                    p_list.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = inOutTimeDM.InpNum;
                    p_list.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = inOutTimeDM.OutNum;
                    p_list.Add(new OleDbParameter("p_INOUTTIME", OleDbType.Integer)).Value = inOutTimeDM.OutTime;
                    qry = _insDeviceInOutTime;
                }

                // Runs the statement chosen for this item on the caller's transaction.
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, qry, p_list);
            }
        }
             

        /// <summary>
        /// Returns true when at least one T_SYS_DEVICE_IN_OUT row matches the device, input and
        /// output number.
        /// </summary>
        private bool isExistInOutTime(InOutTimeDM inOutTimeData)
        {
            bool ret = false;
            OleDbParamList p_list = new OleDbParamList();
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = inOutTimeData.DevID;
            p_list.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = inOutTimeData.InpNum;
            p_list.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = inOutTimeData.OutNum;

            OleDbDataReader m_drRead = null;
            // A local connection from SysEnv.Database.ConnectString is opened and disposed here;
            // the reader comes from SysVariable.QueryHelper.ExecuteReader.
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            try
            {
                conn.Open();
                // The three keys fill the markers of _isExistInOutTime in order: device, input,
                // output.
                m_drRead = SysVariable.QueryHelper.ExecuteReader(_isExistInOutTime, p_list);

                // One row is enough; OUTPUTTIME is not read.
                if (m_drRead.Read())
                {
                    ret = true;
                }
            }
            finally
            {
                // The reader is closed and the connection disposed even when the query throws; the
                // exception still reaches the caller.
                if (m_drRead != null)
                    m_drRead.Close();
                conn.Dispose();
            }

            return ret;
        }

        

        private ActionResult Insert(DeviceInDM deviceInputData, ArrayList arrInOutTime)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();

                // InsertInput and SaveInOutTime share this transaction, so an input row never
                // commits without its output times.
                transaction = connection.BeginTransaction();

                // The input row is written before its output times.
                this.InsertInput(transaction, deviceInputData);
                this.SaveInOutTime(transaction, arrInOutTime);

                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                // Unlike Save's failure result, this one carries the input name.
                ActionResult ar_f = new ActionResult("Err_Action_Failed");
                ar_f.Message.AddMessagePiece("@@Value", deviceInputData.InpName);
                return ar_f;
            }
            finally
            {
                if (connection != null)
                    connection.Dispose();
                if (transaction != null)
                    transaction.Dispose();
            }
            ActionResult ar = new ActionResult("Info_Action_Succeed");
            ar.Message.AddMessagePiece("@@Value", deviceInputData.InpName);
            return ar;
        }

        /// <summary>입력설치물을 등록하기 위한 insert query execute</summary>
        private void InsertInput(OleDbTransaction transaction, DeviceInDM deviceInputData)
        {
            // Eighteen parameters in the column order of _insDeviceIn.
            OleDbParamList p_list = new OleDbParamList();

            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = deviceInputData.DevId;
            // InpNo goes to INPUTREALNO and InpNum to INPUTNO, the same split as in UpdateInput.
            p_list.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = deviceInputData.InpNo;
            p_list.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = deviceInputData.InpNum;
            p_list.Add(new OleDbParameter("p_INPITEM", OleDbType.VarWChar)).Value = deviceInputData.InpItem;
            p_list.Add(new OleDbParameter("p_INPNAME", OleDbType.VarWChar)).Value = deviceInputData.InpName;
            p_list.Add(new OleDbParameter("p_INPTYPE", OleDbType.VarWChar)).Value = deviceInputData.InpType;
            p_list.Add(new OleDbParameter("p_INPSIGNALTYPE", OleDbType.VarWChar)).Value = deviceInputData.InpSignalType;
            p_list.Add(new OleDbParameter("p_ISUSE", OleDbType.VarWChar)).Value = deviceInputData.IsUse;
            p_list.Add(new OleDbParameter("p_INPSERIALPORT", OleDbType.Integer)).Value = deviceInputData.InpSerialPort;
            p_list.Add(new OleDbParameter("p_INPIP", OleDbType.VarWChar)).Value = deviceInputData.InpIp;
            p_list.Add(new OleDbParameter("p_INPPORT", OleDbType.Integer)).Value = deviceInputData.InpPort;
            p_list.Add(new OleDbParameter("p_TSCUSE", OleDbType.VarWChar)).Value = deviceInputData.InpTimeScheduleUse;
            // A time schedule of 0 is stored as NULL.
            if (deviceInputData.InpTimeSchedule == 0)
            {
                p_list.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                p_list.Add(new OleDbParameter("p_TIMESCHEDULE", OleDbType.Integer)).Value = deviceInputData.InpTimeSchedule;
            }

            // DRBFOPTION is inserted as NULL.
            p_list.Add(new OleDbParameter("p_DRBFOPTION", OleDbType.Boolean)).Value = DBNull.Value;


            // A building-floor of 0 becomes NULL, as in UpdateInput.
            if (deviceInputData.InpBlfId == 0)
            {
                p_list.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                p_list.Add(new OleDbParameter("p_BLFID", OleDbType.Integer)).Value = deviceInputData.InpBlfId;
            }

            p_list.Add(new OleDbParameter("p_PLANUSE", OleDbType.Boolean)).Value = deviceInputData.PlanUse;
            // An icon group of 0 is inserted as NULL; the two branches bind under different names,
            // which positional binding ignores.
            if (deviceInputData.InpIcon == 0)
            {
                p_list.Add(new OleDbParameter("p_ICON", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                p_list.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = deviceInputData.InpIcon;
            }
            p_list.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = deviceInputData.InpDescription;
   
            // Runs on the caller's transaction; errors reach Insert, which rolls back.
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceIn, p_list);
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <remarks>입력설치물 삭제 로직</remarks>
        /// <param name="deviceInData"></param>
        public ActionResult Delete(DeviceInDM deviceInData)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                // Deletes one input row in its own transaction. Errors become a failed
                // ActionResult after rollback.
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();

                transaction = connection.BeginTransaction();

                // Only the T_SYS_DEVICE_IN row is removed here.
                DeleteInput(transaction, deviceInData);

                transaction.Commit();
            }
            catch
            {
                // The same guard as the other savers: rollback only when a transaction exists and
                // still has its connection.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                return new ActionResult("Err_Action_Failed");
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Dispose();
            }

            return new ActionResult("Info_Action_Succeed");
        }

        /// <summary>입력설치물을 삭제하기 위한 delete query execute</summary>
        private void DeleteInput(OleDbTransaction transaction, DeviceInDM deviceInputData)
        {
            // DevId and InpNo fill the DEVICEIDX and INPUTNO markers of _delDeviceIn, in that
            // order.
            OleDbParamList p_list = new OleDbParamList();
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = deviceInputData.DevId;
            // Output times in T_SYS_DEVICE_IN_OUT are not removed here.
            p_list.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = deviceInputData.InpNo;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceIn, p_list);
        }

        /// <summary>
        /// Returns true when the device already has an input with this INPUTREALNO, checked through
        /// _dulDeviceIn.
        /// </summary>
        public bool IsExistDeviceIn(int DevID, int InpNO)
        {
            bool ret = false;
            OleDbParamList p_list = new OleDbParamList();
            // Device and real input number, in the order of the two markers.
            p_list.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = DevID;
            p_list.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = InpNO;

            // ExecuteReader runs before the try, so a failing query throws straight to the caller
            // and there is no reader to close.
            OleDbDataReader m_drRead = SysVariable.QueryHelper.ExecuteReader(_dulDeviceIn, p_list);

            try
            {
                // A true result from Read() on the first row is enough; the value itself is not
                // examined.
                if (m_drRead.Read())
                {
                    ret = true;
                }
            }
            finally
            {
                // The reader is closed whether or not Read() throws.
                m_drRead.Close();
            }
            return ret;
        }

        #endregion // Methods
    }
}
