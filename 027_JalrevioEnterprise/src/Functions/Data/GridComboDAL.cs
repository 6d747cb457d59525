/*
 * Builds lookup tables and single values about sites, loops, devices, inputs, doors, building
 * floors and time schedules for combo boxes and event text. Each public method puts its arguments
 * in an OleDbParamList in the order of the SQL's ? placeholders. It then hands SQL text to the
 * shared SysVariable.QueryHelper: FillDataTable returns row sets, and ExecuteScalar returns one
 * value that goes through Func.ConvStr or Func.ConvInt. Queries sit in readonly instance fields or
 * local strings, and no field changes after construction, so methods can be called in any order.
 * The door-name lookups make two round trips: they first read the device's 'Door Type' option,
 * then read the door row whose number is derived from it.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Infragistics.Win;

using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Functions.Data
{
    /// <summary>
    /// Holds no connection or mutable state of its own, and every query goes through
    /// SysVariable.QueryHelper, so one instance can serve any number of calls.
    /// </summary>
    public class GridComboDAL
    {
        /// <summary>
        /// Parameterless list of schedule ids and names, ordered by id so a bound combo shows them
        /// in numeric order.
        /// </summary>
        private readonly string _selTimeSchedule =
            @"
            SELECT TSCID,
                   TSCNAME
            FROM   T_ACC_TIMESCHEDULE
            ORDER  BY TSCID
            ";

        /// <summary>
        /// Returns the communication and arm/disarm settings for one device, as the single
        /// flattened row built by _SystemInfo. The field is declared further down, but instance
        /// field initializers run before any method, so it is already set here. No row comes back
        /// unless the device's DEVICESECTION is 'C'.
        /// </summary>
        public DataTable getSystemInfo(int DeviceIDX)
        {
            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;

            return SysVariable.QueryHelper.FillDataTable(_SystemInfo, _db);
        }

        /// <summary>
        /// 시간스케줄 리스트 조회
        /// </summary>
        /// <returns></returns>
        public DataTable getTimeSchedule()
        {
            // No placeholders in the query, so a null parameter list is passed instead of an empty
            // one.
            return SysVariable.QueryHelper.FillDataTable(_selTimeSchedule, null);
        }

        /// <summary>
        /// The first SELECT adds a row with id 0 and an empty name, so a combo bound to this table
        /// offers a blank choice. UNION also removes exact duplicate rows from the result.
        /// </summary>
        private readonly string _selSite =
            @"
            SELECT 0 SITEID,
                   '' SITENAME                   
            UNION
            SELECT SITEID,
                   SITENAME
            FROM   T_SYS_SITE
            ORDER  BY SITENAME                       
            ";

        public DataTable getSite()
        {
            // Takes no arguments and returns every site plus the blank row from _selSite.
            return SysVariable.QueryHelper.FillDataTable(_selSite, null);
        }

        /// <summary>
        /// Same blank-row UNION as _selSite, with both ids set to 0. The LIKE filter lets a caller
        /// pass one site id for an exact match or a SQL wildcard pattern such as '%' for all sites.
        /// The blank row ignores the filter, so it is present whatever site is passed.
        /// </summary>
        private readonly string _selLoop =
            @"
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
        /// Same join and filter as _selLoop, but without the blank row and with the loop's COMMTYPE
        /// column added. Callers can use it to tell loops apart by communication type.
        /// </summary>
        private readonly string _selLoopList =
            @"
            SELECT A.SITEID,
                   A.LOOPID,
                   SITENAME,
                   LOOPNAME
-- [V2.03.00][2013.09.17] MAC1000/MAC2000 추가 -- 시리얼에서 MAC 장치는 배제 [협의사항] START
                   ,COMMTYPE
-- [V2.03.00][2013.09.17] MAC1000/MAC2000 추가 -- 시리얼에서 MAC 장치는 배제 [협의사항] END
            FROM   T_SYS_LOOP A LEFT OUTER JOIN T_SYS_SITE B ON A.SITEID = B.SITEID
            WHERE  A.SITEID LIKE ?
            ORDER  BY SITENAME, LOOPNAME
            ";

        /// <summary>
        /// The site id is bound as VarChar because it is matched with LIKE, which allows wildcard
        /// patterns as well as exact ids.
        /// </summary>
        public DataTable getLoopList(string sSiteID)
        {
            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("SITEID", OleDbType.VarChar)).Value = sSiteID;

            // Returns the loops of the matching sites with their COMMTYPE, and no blank row.
            return SysVariable.QueryHelper.FillDataTable(_selLoopList, _db);
        }

        /// <summary>
        /// Same binding as getLoopList, but returns the _selLoop table, which starts with the blank
        /// 0/empty row.
        /// </summary>
        public DataTable getLoop(string sSiteID)
        {
            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("SITEID", OleDbType.VarChar)).Value = sSiteID;

            return SysVariable.QueryHelper.FillDataTable(_selLoop, _db);
        }

        /// <summary>
        /// Formats DEVICEID as a zero-padded three-character ADDRESS: STR right-justifies the
        /// number in width 3 and REPLACE turns the leading spaces into zeros. For example, 7
        /// becomes '  7' and then '007'. STR returns asterisks for a number that does not fit in
        /// three characters. Only devices whose DEVICETYPE starts with C are listed. The text ends
        /// with a WHERE clause and has no ORDER BY, which lets getDevice append further AND
        /// conditions.
        /// </summary>
        private readonly string _selDevice =
            @"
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

        /// <summary>
        /// Both filters are bound as VarChar and matched with LIKE, in the order SITEID then
        /// LOOPID, which is the order of the placeholders.
        /// </summary>
        public DataTable getDevice(string sSiteID, string sLoopID)
        {
            OleDbParamList _db = new OleDbParamList();

            // An empty string for either id skips the query entirely, and the caller receives null
            // rather than an empty table.
            if (sSiteID != "" && sLoopID != "")
            {
                _db.Add(new OleDbParameter("SITEID", OleDbType.VarChar)).Value = sSiteID;
                _db.Add(new OleDbParameter("LOOPID", OleDbType.VarChar)).Value = sLoopID;

                return SysVariable.QueryHelper.FillDataTable(_selDevice, _db);
            }

            return null;
        }

        /// <summary>
        /// Same as the two-argument overload, but it can also narrow the device list by type.
        /// </summary>
        public DataTable getDevice(string sSiteID, string sLoopID, Boolean InLift)
        {
            OleDbParamList _db = new OleDbParamList();

            if (sSiteID != "" && sLoopID != "")
            {
                _db.Add(new OleDbParameter("SITEID", OleDbType.VarChar)).Value = sSiteID;
                _db.Add(new OleDbParameter("LOOPID", OleDbType.VarChar)).Value = sLoopID;
                // The StringBuilder starts from the shared _selDevice text, so the readonly field
                // itself is never altered.
                StringBuilder SQLbusiness = new StringBuilder(_selDevice);
                if (false == InLift)
                {
                    // With InLift false, devices of type C33 are excluded. The condition can
                    // simply be appended because _selDevice ends in its WHERE clause with no ORDER
                    // BY after it.
                    SQLbusiness.Append(" AND    A.DEVICETYPE NOT IN ('C33') ");
                }
                return SysVariable.QueryHelper.FillDataTable(SQLbusiness.ToString(), _db);
            }

            return null;
        }

        /// <summary>
        /// Lists the doors of a device with their building and floor names. Because the filter is
        /// LIKE, a wildcard pattern in sDeviceID can match several devices.
        /// </summary>
        public DataTable getDoor(string sDeviceID)
        {
            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_DEVICEID", OleDbType.VarChar)).Value = sDeviceID;

            return SysVariable.QueryHelper.FillDataTable(_selDoor, _db);
        }

        /// <summary>
        /// Columns are aliased to DORID, DORNAME and similar short names, which are the column
        /// names a consumer of this table must bind to. The left joins keep a door even when it has
        /// no building-floor link, in which case its names come back null.
        /// </summary>
        private readonly string _selDoor =
            @"
            SELECT DOORID AS DORID,
                   A.BLFID AS BLFID,
                   DOORNAME AS DORNAME,
                   C.BLDNAME AS BLDNAME,
                   D.FLRNAME AS FLRNAME
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID
            WHERE  DEVID LIKE ?
            ";

        /// <summary>
        /// BLFNAME joins building and floor names with ' - '. For example, building A and floor 1F
        /// give 'A - 1F'. Under SQL Server's default null handling, a missing building or floor
        /// name makes the whole BLFNAME null.
        /// </summary>
        private readonly string _selBuildingFloor =
            @"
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

        public DataTable getBuildingFloor()
        {
            // Parameterless, like getSite, and ordered by building name and then floor name.
            return SysVariable.QueryHelper.FillDataTable(_selBuildingFloor, null);
        }

        /// <summary>
        /// Turns key/value rows into one row of columns. Each T_SYS_DEVICE_CONFIG alias is joined
        /// on a POCODE value, and each T_SYS_DEVICE_OPTION alias on an OPTIONCONFIG value. Left
        /// joins keep the device row when a setting is missing. ArmDisarmUse then defaults to '0',
        /// and ArmCode and DisarmCode default to '00', when missing or empty. The other columns
        /// stay null. If one setting key has several rows for a device, the joins multiply the
        /// result rows.
        /// </summary>
        private readonly string _SystemInfo = @"
            SELECT B.COMMTYPE,
                   P2PCommMode.OPTIONVALUE AS P2PCommMode,
				   RunMode.OPTIONVALUE AS RunMode,
				   ConnMode.OPTIONVALUE AS ConnMode,
				   CommIpAddress.OPTIONVALUE AS CommIpAddress,
				   CommPort.OPTIONVALUE AS CommPort,
				   Com1.OPTIONVALUE AS Com1,
				   Com2.OPTIONVALUE AS Com2,
                   CASE WHEN ArmDisarmUse.CODEVALUE IS NULL OR LEN(ArmDisarmUse.CODEVALUE) = 0 THEN '0' 
                        ELSE ArmDisarmUse.CODEVALUE END AS ArmDisarmUse,
                   CASE WHEN ArmCode.CODEVALUE IS NULL OR LEN(ArmCode.CODEVALUE) = 0 THEN '00' 
                        ELSE ArmCode.CODEVALUE END AS ArmCode,
                   CASE WHEN DisarmCode.CODEVALUE IS NULL OR LEN(DisarmCode.CODEVALUE) = 0 THEN '00' 
                        ELSE DisarmCode.CODEVALUE END AS DisarmCode,
                   OutputGapTime.CODEVALUE AS OutputGapTime,
                   DoorOpenDelayTime.CODEVALUE AS DoorOpenDelayTime
            FROM   T_SYS_DEVICE A
				   LEFT JOIN T_SYS_LOOP B
                   ON A.LOOPID = B.LOOPID
                   LEFT JOIN T_SYS_DEVICE_CONFIG ArmDisarmUse
                   ON A.DEVICEIDX = ArmDisarmUse.DEVICEIDX AND ArmDisarmUse.POCODE = 'ArmDisarmUse' 
                   LEFT JOIN T_SYS_DEVICE_CONFIG ArmCode
                   ON A.DEVICEIDX = ArmCode.DEVICEIDX AND ArmCode.POCODE = 'ArmCode' 
                   LEFT JOIN T_SYS_DEVICE_CONFIG DisarmCode
                   ON A.DEVICEIDX = DisarmCode.DEVICEIDX AND DisarmCode.POCODE = 'DisarmCode' 
                   LEFT JOIN T_SYS_DEVICE_CONFIG OutputGapTime
                   ON A.DEVICEIDX = OutputGapTime.DEVICEIDX AND OutputGapTime.POCODE = 'OutputGapTime'
                   LEFT JOIN T_SYS_DEVICE_CONFIG DoorOpenDelayTime
                   ON A.DEVICEIDX = DoorOpenDelayTime.DEVICEIDX AND DoorOpenDelayTime.POCODE = 'DoorOpenDelayTime'
                   LEFT JOIN T_SYS_DEVICE_OPTION P2PCommMode
                   ON A.DEVICEIDX = P2PCommMode.DEVICEIDX AND P2PCommMode.OPTIONCONFIG = 'P2PCommMode'
                   LEFT JOIN T_SYS_DEVICE_OPTION RunMode
                   ON A.DEVICEIDX = RunMode.DEVICEIDX AND RunMode.OPTIONCONFIG = 'RunMode'
                   LEFT JOIN T_SYS_DEVICE_OPTION ConnMode
                   ON A.DEVICEIDX = ConnMode.DEVICEIDX AND ConnMode.OPTIONCONFIG = 'ConnMode'
                   LEFT JOIN T_SYS_DEVICE_OPTION CommIpAddress
                   ON A.DEVICEIDX = CommIpAddress.DEVICEIDX AND CommIpAddress.OPTIONCONFIG = 'CommIpAddress'
                   LEFT JOIN T_SYS_DEVICE_OPTION CommPort
                   ON A.DEVICEIDX = CommPort.DEVICEIDX AND CommPort.OPTIONCONFIG = 'CommPort'
                   LEFT JOIN T_SYS_DEVICE_OPTION Com1
                   ON A.DEVICEIDX = Com1.DEVICEIDX AND Com1.OPTIONCONFIG = 'Com1'
                   LEFT JOIN T_SYS_DEVICE_OPTION Com2
                   ON A.DEVICEIDX = Com2.DEVICEIDX AND Com2.OPTIONCONFIG = 'Com2'
            WHERE  A.DEVICEIDX = ?
            AND    A.DEVICESECTION = 'C'
            ";

        /// <summary>
        /// Builds a five-character string with one signal type per input number. Each INPUTn join
        /// matches only the row of A whose INPUTNO is n. Grouping per device and taking MAX
        /// therefore picks that input's type over the '0' substitutes from the other rows, as long
        /// as the stored types sort at or above '0'. For example, input 1 of type '1', input 2 of
        /// type '2' and no rows for inputs 3 to 5 give '12000'.
        /// </summary>
        private readonly string _getDeviceInputSignalType =
            @"
            SELECT MAX(CASE WHEN INPUT1.INPUTSIGNALTYPE IS NULL THEN '0' ELSE INPUT1.INPUTSIGNALTYPE END)+
	               MAX(CASE WHEN INPUT2.INPUTSIGNALTYPE IS NULL THEN '0' ELSE INPUT2.INPUTSIGNALTYPE END)+
	               MAX(CASE WHEN INPUT3.INPUTSIGNALTYPE IS NULL THEN '0' ELSE INPUT3.INPUTSIGNALTYPE END)+
	               MAX(CASE WHEN INPUT4.INPUTSIGNALTYPE IS NULL THEN '0' ELSE INPUT4.INPUTSIGNALTYPE END)+
	               MAX(CASE WHEN INPUT5.INPUTSIGNALTYPE IS NULL THEN '0' ELSE INPUT5.INPUTSIGNALTYPE END) AS INPUTSIGNALTYPE
            FROM   T_SYS_DEVICE_IN A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_DEVICE_IN INPUT1
                   ON A.DEVICEIDX = INPUT1.DEVICEIDX AND A.INPUTNO = INPUT1.INPUTNO AND INPUT1.INPUTNO = 1
                   LEFT OUTER JOIN T_SYS_DEVICE_IN INPUT2
                   ON A.DEVICEIDX = INPUT2.DEVICEIDX AND A.INPUTNO = INPUT2.INPUTNO AND INPUT2.INPUTNO = 2
                   LEFT OUTER JOIN T_SYS_DEVICE_IN INPUT3
                   ON A.DEVICEIDX = INPUT3.DEVICEIDX AND A.INPUTNO = INPUT3.INPUTNO AND INPUT3.INPUTNO = 3
                   LEFT OUTER JOIN T_SYS_DEVICE_IN INPUT4
                   ON A.DEVICEIDX = INPUT4.DEVICEIDX AND A.INPUTNO = INPUT4.INPUTNO AND INPUT4.INPUTNO = 4
                   LEFT OUTER JOIN T_SYS_DEVICE_IN INPUT5
                   ON A.DEVICEIDX = INPUT5.DEVICEIDX AND A.INPUTNO = INPUT5.INPUTNO AND INPUT5.INPUTNO = 5
            WHERE  B.SITEID = ?
            AND    B.LOOPID = ?
            AND    B.DEVICEID = ?
            GROUP  BY B.SITEID, B.LOOPID, B.DEVICEID
            ";

        /// <summary>
        /// Reads one input's signal type. MAX collapses several matching rows into one value, and
        /// returns null when no row matches.
        /// </summary>
        private readonly string _getInputSignalType =
            @"
            SELECT MAX(INPUTSIGNALTYPE) AS INPUTSIGNALTYPE
            FROM   T_SYS_DEVICE_IN A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
            WHERE  SITEID = ?
            AND    LOOPID = ?
            AND    DEVICEID = ?
            AND    INPUTNO = ?
            ";

        /// <summary>
        /// Binds site, loop and device in that order to match the three placeholders in
        /// _getDeviceInputSignalType.
        /// </summary>
        public string getDeviceInputSignalType(int SiteID, int LoopID, int DeviceID)
        {
            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            _db.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            _db.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;

            return Jalrevio.Functions.Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getDeviceInputSignalType, _db));
        }

        /// <summary>
        /// The four integers are bound in the order SITEID, LOOPID, DEVICEID, INPUTNO used by
        /// _getInputSignalType.
        /// </summary>
        public string getInputSignalType(int SiteID, int LoopID, int DeviceID, int InputNo)
        {
            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            _db.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            _db.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;
            _db.Add(new OleDbParameter("p_InputNO", OleDbType.Integer)).Value = InputNo;

            return Jalrevio.Functions.Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getInputSignalType, _db));
        }

        /// <summary>
        /// The argument order is site, deviceId, loop, inputNo, unlike the site, loop, device order
        /// of the methods above. The parameters are added in that order because this query's
        /// placeholders read SITEID, DEVICEID, LOOPID, INPUTNO.
        /// </summary>
        public string getInputType(int site, int deviceId, int loop, int inputNo)
        {
            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("P_SITEID", OleDbType.Integer)).Value = site;
            _db.Add(new OleDbParameter("P_DEVICEID", OleDbType.Integer)).Value = deviceId;
            _db.Add(new OleDbParameter("P_LOOPID", OleDbType.Integer)).Value = loop;
            _db.Add(new OleDbParameter("P_INPUTNO", OleDbType.Integer)).Value = inputNo;

            string _sql = @"
                SELECT INPUTTYPE
                FROM T_SYS_DEVICE_IN INPUT
	                 LEFT OUTER JOIN T_SYS_DEVICE DEVICE
	                 ON INPUT.DEVICEIDX = DEVICE.DEVICEIDX
                WHERE SITEID = ? AND DEVICE.DEVICEID = ? AND LOOPID = ? AND INPUTNO = ?

                ";

            // ExecuteScalar takes the first column of the first row, so if several inputs match,
            // only one INPUTTYPE is returned.
            return Jalrevio.Functions.Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_sql, _db));

        }

        /// <summary>
        /// Uses the same argument and placeholder order as getInputType, site, device, loop, input.
        /// </summary>
        public string getInputName(int site, int deviceId, int loop, int inputNo)
        {
            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("P_SITEID", OleDbType.Integer)).Value = site;
            _db.Add(new OleDbParameter("P_DEVICEID", OleDbType.Integer)).Value = deviceId;
            _db.Add(new OleDbParameter("P_LOOPID", OleDbType.Integer)).Value = loop;
            _db.Add(new OleDbParameter("P_INPUTNO", OleDbType.Integer)).Value = inputNo;

            string _sql = @"
                SELECT MAX(INPUTNAME)
                FROM   T_SYS_DEVICE_IN INPUT
	                   LEFT OUTER JOIN T_SYS_DEVICE DEVICE
	                   ON INPUT.DEVICEIDX = DEVICE.DEVICEIDX
                WHERE  SITEID = ? AND DEVICE.DEVICEID = ? AND LOOPID = ? AND INPUTNO = ?

                ";

            // MAX(INPUTNAME) returns one name even when several rows match, and null when none do.
            return Jalrevio.Functions.Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_sql, _db));
        }

        /// <summary>
        /// Maps an input event's Equipment number to a door number that depends on the device's
        /// 'Door Type' option, then returns that door's name. It returns an empty string when the
        /// number maps to no door.
        /// </summary>
        public string getDoorName_InputEvt(int SiteID, int LoopID, int DeviceID, int Equipment)
        {
            // A value of 0 means no door was matched, and it is checked after the switch.
            int _Equipment = 0;

            string _sql = @"
                                    SELECT OPTIONVALUE
                                    FROM   STD_SYS_DEVICE_OPTION
                                    WHERE  DEVICEIDX = (SELECT DEVICEIDX
                                                        FROM   T_SYS_DEVICE
                                                        WHERE  SITEID = ?
                                                        AND    LOOPID = ?
                                                        AND    DEVICEID = ?)
                                    AND    OPTIONCODE = 'Door Type'";

            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            _db.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            _db.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;

            // The option value is compared as a string, so only the exact texts "1" to "4" select
            // a mapping. Any other value, including an empty one, falls to the default case.
            string _optionType = Jalrevio.Functions.Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_sql, _db));

            // The mapping is chosen by door type. For example, with type "3", Equipment 9 gives
            // door 2 and Equipment 11 gives door 3, while Equipment 3 gives no door.
            switch (_optionType)
            {
                case "1":
                    if (Equipment == 1 || Equipment == 2)
                        _Equipment = 1;
                    break;
                case "2":
                    if (Equipment == 1 || Equipment == 2)
                        _Equipment = 1;
                    else if (Equipment == 3 || Equipment == 4)
                        _Equipment = 2;
                    break;
                case "3":
                    if (Equipment == 1 || Equipment == 2)
                        _Equipment = 1;
                    else if (Equipment == 8 || Equipment == 9)
                        _Equipment = 2;
                    else if (Equipment == 10 || Equipment == 11)
                        _Equipment = 3;
                    break;
                case "4":
                    if (Equipment == 1 || Equipment == 2)
                        _Equipment = 1;
                    else if (Equipment == 3 || Equipment == 4)
                        _Equipment = 2;
                    else if (Equipment == 8 || Equipment == 9)
                        _Equipment = 3;
                    else if (Equipment == 10 || Equipment == 11)
                        _Equipment = 4;
                    break;
                default:
                    if (Equipment == 1 || Equipment == 2)
                        _Equipment = 1;
                    break;
            }

            // Returns early without the second query when the Equipment number does not map to a
            // door for this door type.
            if (_Equipment == 0)
                return string.Empty;

            _sql = @"
                                    SELECT DOORNAME
                                    FROM   T_SYS_DEVICE_DR
                                    WHERE  DEVICEIDX = (SELECT DEVICEIDX
                                                        FROM   T_SYS_DEVICE
                                                        WHERE  SITEID = ?
                                                        AND    LOOPID = ?
                                                        AND    DEVICEID = ?)
                                    AND    DOORNO = ?";

            // A new list is built because the second query has four placeholders, ending with the
            // derived door number.
            _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            _db.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            _db.Add(new OleDbParameter("p_DevcieID", OleDbType.Integer)).Value = DeviceID;
            _db.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = _Equipment;

            return Jalrevio.Functions.Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_sql, _db));
        }

        /// <summary>
        /// Returns the DOORID of one numbered door on a device. Equipment is used directly as
        /// DOORNO, with no door-type mapping.
        /// </summary>
        public int getDoorID(int SiteID, int LoopID, int DeviceID, int Equipment)
        {
            // MAX(DEVICEIDX) reduces the subquery to a single value even when several device rows
            // share the same site, loop and device ids.
            string _sql = @"SELECT DOORID
                                  FROM   T_SYS_DEVICE_DR
                                  WHERE  DEVICEIDX = (SELECT MAX(DEVICEIDX)
                                                      FROM   T_SYS_DEVICE
                                                      WHERE  SITEID = ?
                                                      AND    LOOPID = ?
                                                      AND    DEVICEID = ?)
                                  AND    DOORNO = ?";

            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            _db.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            _db.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;
            _db.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = Equipment;

            return Jalrevio.Functions.Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_sql, _db));
        }

        /// <summary>
        /// [V2.00.00][2011.09.17] DOORIDX 변경
        /// </summary>
        public string getDoorName(int SiteID, int LoopID, int DeviceID, int Equipment)
        {
            // Equipment is used as the door number unless the door type is "3".
            int _Equipment = Equipment;

            string _sql = @"SELECT OPTIONVALUE
                                    FROM   STD_SYS_DEVICE_OPTION
                                    WHERE  DEVICEIDX = (SELECT DEVICEIDX
                                                        FROM   T_SYS_DEVICE
                                                        WHERE  SITEID = ?
                                                        AND    LOOPID = ?
                                                        AND    DEVICEID = ?)
                                    AND    OPTIONCODE = 'Door Type'";

            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            _db.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            _db.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;

            string _optionType = Jalrevio.Functions.Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_sql, _db));

            // For door type "3", Equipment 1 or 2 gives door 1, 3 gives door 2 and 4 gives door 3,
            // and any other value falls back to door 1. This mapping differs from the one in
            // getDoorName_InputEvt. Every other door type keeps Equipment unchanged.
            if (_optionType != null && _optionType == "3")
            {
                if (Equipment == 1 || Equipment == 2)
                    _Equipment = 1;
                else if (Equipment == 3)
                    _Equipment = 2;
                else if (Equipment == 4)
                    _Equipment = 3;
                else
                    _Equipment = 1;
            }

            _sql = @"SELECT DOORNAME
                                    FROM   T_SYS_DEVICE_DR
                                    WHERE  DEVICEIDX = (SELECT DEVICEIDX
                                                        FROM   T_SYS_DEVICE
                                                        WHERE  SITEID = ?
                                                        AND    LOOPID = ?
                                                        AND    DEVICEID = ?)
                                    AND    DOORNO = ?
                                    ";

            // OleDb binds ? placeholders by position, so the fourth parameter supplies DOORNO
            // whatever name it carries.
            _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            _db.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            _db.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;
            _db.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = _Equipment;

            return Jalrevio.Functions.Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_sql, _db));
        }

        /// <summary>
        /// Does the same as the four-argument getDoorName, but finds the device directly by
        /// DeviceIDX instead of a subquery on site, loop and device ids.
        /// </summary>
        public string getDoorName(int DeviceIDX, int Equipment)
        {
            int _Equipment = Equipment;

            string _sql = @"SELECT OPTIONVALUE
                                    FROM   STD_SYS_DEVICE_OPTION
                                    WHERE  DEVICEIDX = ?
                                    AND    OPTIONCODE = 'Door Type'";

            OleDbParamList _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;

            string _optionType = Jalrevio.Functions.Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_sql, _db));

            // Uses the same door-type "3" remapping as the other getDoorName, where an unmatched
            // Equipment value becomes door 1.
            if (_optionType != null && _optionType == "3")
            {
                if (Equipment == 1 || Equipment == 2)
                    _Equipment = 1;
                else if (Equipment == 3)
                    _Equipment = 2;
                else if (Equipment == 4)
                    _Equipment = 3;
                else
                    _Equipment = 1;
            }

            _sql = @"SELECT DOORNAME
                                    FROM   T_SYS_DEVICE_DR
                                    WHERE  DEVICEIDX = ?
                                    AND    DOORNO = ?
                                    ";

            _db = new OleDbParamList();

            _db.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
            _db.Add(new OleDbParameter("p_DoorNo", OleDbType.Integer)).Value = _Equipment;

            // The door name is returned through ConvStr, as in the other door-name lookups.
            return Jalrevio.Functions.Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_sql, _db));
        }
    }
}
