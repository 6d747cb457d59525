/*
 * Data access for loops (rows of T_SYS_LOOP), their devices' option and config rows, and the
 * per-site register reader in T_SYS_REGISTERREADER, all through OLE DB SQL held in fields and run
 * by QueryHelper. Save and Delete are the entry points for writes. Each opens its own connection
 * and transaction, routes a LoopDM by its ComType and LoopId to private helpers that share that
 * transaction, and turns the outcome into an ActionResult keyed by message name. Every
 * parameterised statement uses positional ? markers, so the order of the Add calls, not the
 * parameter names, decides which column each value reaches. Device indexes go into some batches
 * with string.Format instead of markers. The remaining public methods are single reads that fill a
 * DataTable, return a scalar, or answer an existence check.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data;
using System.Windows.Forms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// 패킷변환기명 관련 처리
    /// </summary>
    public sealed class RegLoopDAL
    {
        #region SELECT Script
        /// <summary>
        /// Returns one loop's active flag and serial settings (COMPORT, COMSPEED), matched by both
        /// site and loop id, and only when that loop's COMMTYPE is 'CMT1'; a loop of any other type
        /// gives an empty table. Markers bind as site, then loop.
        /// </summary>
        private readonly string _selLoopInfo = @"
            SELECT A.SITEID, 
                   A.LOOPID,
                   A.LOOPNAME, 
                   A.ACTIVE,
                   A.COMPORT,
                   A.COMSPEED
            FROM   T_SYS_LOOP A
            WHERE  A.SITEID = ?
            AND    A.LOOPID = ?
            AND    A.COMMTYPE = 'CMT1'
            ";

        /// <summary>
        /// Lists section 'C' devices whose loop has COMMTYPE 'CMT2', across every site; it has no
        /// markers, so GetSendDeviceList runs it as is.
        /// </summary>
        private readonly string _SendIpListDeviceList = @"
            SELECT A.SITEID, 
                   A.LOOPID,
                   A.DEVICEIDX, 
                   A.DEVICEID,
                   A.DEVICENAME
            FROM   T_SYS_DEVICE A
                   LEFT OUTER JOIN T_SYS_LOOP B
                   ON A.LOOPID = B.LOOPID
            WHERE  B.COMMTYPE = 'CMT2'
            AND    A.DEVICESECTION = 'C'
            ";

        /// <summary>
        /// {0} is replaced by string.Format in GetLoopList with a column of C_SYS_COMMON_D that
        /// holds the comm-type display text, chosen by language type. Both joins are outer, so a
        /// loop whose COMMTYPE has no 'CMT' code row, or whose site row is missing, is still listed
        /// with null name columns. There is no filter, so loops of all sites come back.
        /// </summary>
        private readonly string _selLoopList = @"
            SELECT A.SITEID,
                   LOOPID,
                   SITENAME,
                   LOOPNAME,
                   {0} AS COMMTYPENAME,
                   COMMTYPE
            FROM   T_SYS_LOOP A
                   LEFT OUTER JOIN C_SYS_COMMON_D B
                   ON B.CODEM = 'CMT' AND A.COMMTYPE = B.CODE
                   LEFT OUTER JOIN T_SYS_SITE C
                   ON A.SITEID = C.SITEID
            ";
        #endregion

        #region INSERT Script
        /// <summary>
        /// Inserts 36 columns and leaves out LOOPID. OLE DB binds ? by position, so InsertLoop must
        /// add its 36 parameters in exactly this column order, and the new id is read back
        /// afterwards through _getLoopID.
        /// </summary>
        private readonly string _insRegLoop = @"
            INSERT INTO T_SYS_LOOP
            (SITEID, LOOPNAME, COMMTYPE, RUNMODE, ACTIVE, POLLINGSPEED, RESPONSEWAITTIME, NOOFRETRANSMIT,
            COMPORT, COMSPEED, COMPARITY, COMDATABITS, COMSTOPBITS, COMMMODE, IPADDRESS, IPPORT, CONVERTERTYPE,
            MACADDRESS, SUBNETMASK, GATEWAY, DNS, SERVERIP, SERVERPORT, RIMPORT, P2PPORT, 
            DIALUPNAME, MODEM, EXTENSION, EXTENSIONNO, DIALUPNO, AUTODIALUP, DIALUPSTARTTIME, DIALUPENDTIME, DESCRIPTION,SOURCEIP,SOURCEPORT)
            VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?,?,?)
            ";

        /// <summary>
        /// Columns are ordered so that SITEID comes last, as in the WHERE of _updRegisterReader,
        /// which lets SaveRegisterReader bind one parameter list to either statement.
        /// </summary>
        private readonly string _insRegisterReader = @"
            INSERT INTO T_SYS_REGISTERREADER
            (REGISTERREADERNAME, COMMTYPE, COMPORT, COMSPEED, COMPARITY, COMDATABITS, COMSTOPBITS, DESCRIPTION, SITEID)
            VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)
            ";
        #endregion

        #region UPDATE Script
        /// <summary>
        /// Sets the same 36 columns as _insRegLoop, with LOOPID as the 37th marker in the WHERE.
        /// The two lines starting with -- are SQL line comments, so SOURCEIP and SOURCEPORT still
        /// belong to the SET list. UpdateLoop adds its parameters in this order.
        /// </summary>
        private readonly string _updRegLoop = @"
            UPDATE T_SYS_LOOP
            SET    SITEID = ?,
                   LOOPNAME = ?,
                   COMMTYPE = ?,
                   RUNMODE = ?,
                   ACTIVE = ?,
                   POLLINGSPEED = ?,
                   RESPONSEWAITTIME= ?,
                   NOOFRETRANSMIT= ?,
                   COMPORT = ?,
                   COMSPEED = ?,
                   COMPARITY = ?,
                   COMDATABITS = ?,
                   COMSTOPBITS = ?,
                   COMMMODE = ?,
                   IPADDRESS = ?,
                   IPPORT = ?,
                   CONVERTERTYPE = ?,
                   MACADDRESS = ?,
                   SUBNETMASK = ?,
                   GATEWAY = ?,
                   DNS = ?,
                   SERVERIP = ?,
                   SERVERPORT = ?,
                   RIMPORT = ?,
                   P2PPORT = ?,
                   DIALUPNAME = ?,
                   MODEM = ?,
                   EXTENSION = ?,
                   EXTENSIONNO = ?,
                   DIALUPNO = ?,
                   AUTODIALUP = ?,
                   DIALUPSTARTTIME = ?,
                   DIALUPENDTIME = ?,
                   DESCRIPTION = ?
-- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                   ,SOURCEIP = ?,
                   SOURCEPORT = ?
-- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
            WHERE  LOOPID = ?
            ";
        #endregion

        #region Script for T_SYS_Device

        /// <summary>
        /// Seven positional markers, filled by SaveDevice in this column order; DEVICEIDX is not
        /// supplied and is read back with _getMaxDeviceIDX.
        /// </summary>
        private static readonly string _insRegDevice = @"
            INSERT INTO 
            T_SYS_DEVICE (SITEID, 
                          LOOPID, 
                          DEVICESECTION, 
                          DEVICETYPE, 
                          DEVICEID, 
                          DEVICENAME, 
                          ACTIVE)
            VALUES(?, ?, ?, ?, ?, ?, ?)
            ";

        /// <summary>
        /// Changes the number and name of one device row; markers bind DEVICEID, DEVICENAME, then
        /// DEVICEIDX.
        /// </summary>
        private static readonly string _updRegDevice = @"
            UPDATE T_SYS_DEVICE 
            SET    DEVICEID = ?,
                   DEVICENAME= ?
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// Highest DEVICEIDX in the whole of T_SYS_DEVICE, not limited to a site or loop;
        /// SaveDevice takes it as the index of the device row it has just inserted.
        /// </summary>
        private readonly string _getMaxDeviceIDX = @"
            SELECT MAX(DEVICEIDX)
            FROM   T_SYS_DEVICE
            ";

        /// <summary>
        /// A batch of 33 INSERTs for one device index. 30 rows get no CODEVALUE, and ArmDisarmUse,
        /// DoorOpenDelayTime and OutputGapTime are seeded with '0', '0' and '1'. {0} is filled by
        /// string.Format with the int DEVICEIDX, so 57 gives VALUES(57, 'CardMemory'). The batch
        /// has no ? markers and runs without parameters.
        /// </summary>
        private readonly string _insDeviceConfig = @"
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'CardMemory')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'TransactionMemory')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'CardFormat')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'InputFormat')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'OutputFormat')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'TSOutputType')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'VoiceUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'VoiceVolume')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'LCDDisplayType')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'LCDUserDisplayUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'FingerprintRegMethod')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'FingerprintOnly')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'AuthenticationStep')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'RegOpMode')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'FingerprintStatus')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'KeyPadUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'OutputRunMode')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'Adative')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'RegisterQuality')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'VerifyQuality')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'Exposure')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'HighSecurity')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'IdentifyLevel')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'VerifyLevel')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'ArmCode')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'DisarmCode')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'SerialPrintConnUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'TwoMenUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'DupEventCheckUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'SingleModeUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'ArmDisarmUse', '0')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'DoorOpenDelayTime', '0')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'OutputGapTime', '1')
            ";

        /// <summary>
        /// Ten option rows for one device ({0} via string.Format). The first five get no value. The
        /// last five take ? values bound in the order CommIpAddress, CommPort, ConnMode,
        /// P2PCommMode, RunMode, which is the order InsertDeviceConfig adds them.
        /// </summary>
        private readonly string _insDeviceOption = @"
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG) VALUES({0}, 'Com1')
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG) VALUES({0}, 'Com2')
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG) VALUES({0}, 'ControllerName')
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG) VALUES({0}, 'ControllerVersion')
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG) VALUES({0}, 'FingerprintOPType')
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'CommIpAddress', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'CommPort', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'ConnMode', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'P2PCommMode', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'RunMode', ?)
            ";
        #endregion

        #region UPDATE Script
        /// <summary>
        /// Four UPDATEs for one device ({0} via string.Format) whose markers bind CommIpAddress,
        /// CommPort, ConnMode, RunMode in that order, as SaveDevice adds them. P2PCommMode is not
        /// changed here, and an option row that does not exist is not created, since an UPDATE
        /// simply matches nothing.
        /// </summary>
        private readonly string _updDeviceOption = @"
            UPDATE T_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = ?
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCONFIG = 'CommIpAddress'

            UPDATE T_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = ?
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCONFIG = 'CommPort'

            UPDATE T_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = ?
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCONFIG = 'ConnMode'

            UPDATE T_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = ?
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCONFIG = 'RunMode'
            ";

        /// <summary>
        /// Keyed by SITEID alone, so every register reader row of that site is overwritten; the
        /// final marker binds the site id.
        /// </summary>
        private readonly string _updRegisterReader = @"
            UPDATE T_SYS_REGISTERREADER
            SET    REGISTERREADERNAME = ?,
                   COMMTYPE = ?,
                   COMPORT = ?,
                   COMSPEED = ?,
                   COMPARITY = ?,
                   COMDATABITS = ?,
                   COMSTOPBITS = ?,
                   DESCRIPTION = ?
            WHERE  SITEID = ?
            ";
        #endregion

        #region DELETE Script
        /// <summary>
        /// Removes the loop row itself. DeleteLoop runs it last, after every row that hangs off the
        /// loop's devices.
        /// </summary>
        private readonly string _delRegLoop = @" 
            DELETE T_SYS_LOOP 
            WHERE  LOOPID = ?
            ";
        #region Script for T_SYS_Device
        /// <summary>
        /// Removes the loop's device rows. Every sibling delete finds its rows through this same
        /// subquery on T_SYS_DEVICE, so they find nothing once these rows are gone; DeleteLoop
        /// therefore runs this one after all of them and just before the loop row.
        /// </summary>
        private static readonly string _delRegDevice = @"
            DELETE T_SYS_DEVICE
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";

        /// <summary>
        /// Device option rows of every device on the loop, located through the device subquery.
        /// </summary>
        private static readonly string _delRegDevice_Option = @"
            DELETE STD_SYS_Device_Option
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";

        /// <summary>
        /// Door rows of the loop's devices; DeleteLoop runs it after the reader deletes.
        /// </summary>
        private static readonly string _delRegDoor = @"
            DELETE T_SYS_DEVICE_DR
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";

        /// <summary>
        /// Reader rows of the loop's devices; DeleteLoop runs it after their reader options and
        /// before the doors.
        /// </summary>
        private static readonly string _delRegReader = @"
            DELETE T_SYS_DEVICE_DR_RD
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";

        private static readonly string _delRegReader_Option = @"
            DELETE STD_SYS_DR_RD_Option
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";

        /// <summary>
        /// Input rows of the loop's devices; deleted after the reader-point rows in DeleteLoop.
        /// </summary>
        private static readonly string _delRegIn = @"
            DELETE T_SYS_DEVICE_IN
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";

        private static readonly string _delRegReaderPoint = @"
            DELETE STD_SYS_Device_ReaderPoint
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";

        /// <summary>
        /// Output rows of the loop's devices; deleted after the input-output links and reader-point
        /// outputs.
        /// </summary>
        private static readonly string _delRegOut = @"
            DELETE T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";

        /// <summary>
        /// Input-to-output link rows of the loop's devices; DeleteLoop runs it second, before plain
        /// outputs.
        /// </summary>
        private static readonly string _delRegInOut = @"
            DELETE T_SYS_DEVICE_IN_OUT
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";

        private static readonly string _delRegReaderPointOut = @"
            DELETE STD_SYS_Device_ReaderPoint_OUT
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        /// <summary>
        /// Removes every register reader row of one site; the single marker is the site id.
        /// </summary>
        private readonly string _delRegisterReader = @" 
            DELETE T_SYS_REGISTERREADER 
            WHERE  SITEID = ?
            ";
        #endregion

        #region 네트워크 루프 조회
        /// <summary>
        /// Markers bind site, loop and comm type. The outer join on SITEID and LOOPID, together
        /// with GROUP BY over the loop's own columns, folds all of the loop's devices into one row.
        /// DEVICEID, DEVICEIDX and DEVICENAME are each a separate MAX, so devices (idx 3, id 9,
        /// 'B') and (idx 4, id 2, 'A') give 4, 9 and 'B'. A loop without devices still yields a
        /// row, with nulls there. SETTINGCHECK (bit 0), COMFLOW '2', the empty KINDLOOP/KINDDEVICE
        /// and DB 'DB' are fixed values. IPPORT is renamed PORT, EXTENSIONNO is renamed TYPE, and
        /// SITENAME comes from a correlated subquery.
        /// </summary>
        private readonly string _selNetworkLoop = @"
            SELECT CAST(0 AS BIT) AS SETTINGCHECK, 
                   A.MACADDRESS, 
                   A.ACTIVE, 
                   max(B.DEVICEID) DEVICEID, 
                   A.SITEID, 
                   A.LOOPID, 
                   MAX(B.DEVICEIDX) DEVICEIDX, 
                   (select SITENAME from T_SYS_SITE where SITEID = A.SITEID) AS SITENAME, 
                   A.LOOPNAME, 
                   MAX(B.DEVICENAME) DEVICENAME,  
                   A.IPADDRESS ,
                   A.SUBNETMASK,
                   A.GATEWAY,
                   A.DNS,
                   A.IPPORT PORT,
                   A.SERVERIP,
                   A.SERVERPORT,
                   A.RIMPORT,
                   A.P2PPORT,
                   A.COMSPEED,
                   A.COMDATABITS,
                   A.COMPARITY,
                   A.COMSTOPBITS,
                   '2' AS COMFLOW,
                   '' AS KINDLOOP,
                   '' AS KINDDEVICE,
                   'DB' AS DB,
                   A.EXTENSIONNO AS TYPE
                 --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                  ,A.SOURCEIP
                  ,A.SOURCEPORT
                 --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
            FROM   T_SYS_LOOP A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.SITEID = B.SITEID AND A.LOOPID = B.LOOPID
            WHERE  A.SITEID = ?
            AND    A.LOOPID = ?
            AND    A.COMMTYPE = ?
            GROUP BY A.MACADDRESS, A.ACTIVE,A.SITEID,A.LOOPID, A.LOOPNAME,A.IPADDRESS ,
                   A.SUBNETMASK, A.GATEWAY,A.DNS,A.IPPORT,A.SERVERIP,A.SERVERPORT,
                   A.RIMPORT,A.P2PPORT,A.COMSPEED,A.COMDATABITS,A.COMPARITY,A.COMSTOPBITS,A.EXTENSIONNO
                 --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                  ,A.SOURCEIP,A.SOURCEPORT
                 --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
            ";
        #endregion
        #region 루프 조회
        /// <summary>
        /// Reads one loop's settings by id alone, without checking site or comm type. It does not
        /// select MACADDRESS, SUBNETMASK, GATEWAY, DNS, SERVERIP, SERVERPORT, RIMPORT, P2PPORT,
        /// SOURCEIP or SOURCEPORT.
        /// </summary>
        private readonly string _selLoopDetail = @"
            SELECT SITEID,
	               LOOPNAME,
	               COMMTYPE,
                   RUNMODE,
	               ACTIVE,
	               POLLINGSPEED,
	               RESPONSEWAITTIME,
	               NOOFRETRANSMIT,
	               COMPORT,
	               COMSPEED,
	               COMPARITY,
	               COMDATABITS,
	               COMSTOPBITS,
	               COMMMODE,
	               IPADDRESS,
	               IPPORT,
	               CONVERTERTYPE,
	               DIALUPNAME,
	               MODEM,
	               EXTENSION,
	               EXTENSIONNO,
	               DIALUPNO,
	               AUTODIALUP,
	               DIALUPSTARTTIME,
	               DIALUPENDTIME,
	               DESCRIPTION
            FROM   T_SYS_LOOP
            WHERE  LOOPID = ?
            ";
        #endregion
        #region 원격조정기 읽기
        /// <summary>
        /// All register reader columns of one site; the single marker is the site id.
        /// </summary>
        private readonly string _selRegisterReader = @"
            SELECT SITEID,
	               REGISTERREADERNAME,
	               COMMTYPE,
	               COMPORT,
	               COMSPEED,
	               COMPARITY,
	               COMDATABITS,
	               COMSTOPBITS,
                   DESCRIPTION
            FROM   T_SYS_REGISTERREADER
            WHERE  SITEID = ?
            ";
        #endregion

        #region 체크 및 조회 쿼리

        //루프 존재유무 체크
        private string _isExitLoop = @" 
            SELECT LOOPID 
            FROM   T_SYS_LOOP 
            WHERE  LOOPID <> ? 
            AND    LOOPNAME = ?
            ";

        //원격조정기 존재유무 체크
        private string _isExitRegisterReader = @" 
            SELECT SITEID
            FROM   T_SYS_REGISTERREADER
            WHERE  SITEID = ? 
            ";

        #region 초기조회
        /// <summary>
        /// Every loop name of every site, with no markers.
        /// </summary>
        private readonly string _getLoopList = @" 
            SELECT LOOPNAME 
            FROM   T_SYS_LOOP
            ";

        /// <summary>
        /// Loop names of one site; one marker, the site id.
        /// </summary>
        private readonly string _getSiteLoopList = @" 
            SELECT LOOPNAME 
            FROM   T_SYS_LOOP 
            WHERE  SITEID=? 
            ";
        #endregion

        //루프 검색
        private readonly string _searchLoop = @" 
            SELECT LOOPID, 
                   LOOPNAME, 
                   DESCRIPTION 
            FROM   T_SYS_LOOP 
            WHERE  LOOPNAME LIKE N'%' + ? + N'%' 
            ";

        /// <summary>
        /// Comm-type code list for drop-downs, with CODE returned as VALUE and the {0} language
        /// column as TEXT. Code 'CMT4' is excluded and rows follow the SORT column.
        /// </summary>
        private readonly string _getCommTypeList = @"
            SELECT CODE VALUE, {0} TEXT
            FROM C_SYS_Common_D
            WHERE CODEM = 'CMT'
              AND CODE NOT IN('CMT4')       --다이얼업 빼기로 함.
            ORDER BY SORT
            ";

        /// <summary>
        /// Same shape as _getCommTypeList for code group 'CVT'; no code is excluded.
        /// </summary>
        private readonly string _getConverterTypeList = @"
            SELECT CODE VALUE, {0} TEXT
            FROM C_SYS_Common_D
            WHERE CODEM = 'CVT'
            ORDER BY SORT
            ";

        /// <summary>
        /// Five markers in order: site for the outer loop scan, site and loop identifying the loop
        /// whose own port is excluded, site for the reader scan, and the reader port to exclude.
        /// For example, at a site where loop 1 uses COM1, loop 2 uses COM2 and the reader uses
        /// COM3, editing loop 1 with Comport 'COM3' leaves only COM2, that is, the ports already
        /// taken by others.
        /// </summary>
        private string _getCOMPortList = @" 
            SELECT DISTINCT COMPORT
            FROM   (SELECT COMPORT 
                    FROM   T_SYS_LOOP
                    WHERE  SITEID = ?
                    AND    COMPORT NOT IN (SELECT COMPORT
                                           FROM   T_SYS_LOOP
                                           WHERE  SITEID = ?
                                           AND    LOOPID = ?)
                    UNION
                    SELECT COMPORT
                    FROM   T_SYS_REGISTERREADER
                    WHERE  SITEID = ?
                    AND    COMPORT <> ?) A
            ";

        /// <summary>
        /// Site and loop are spliced in through {0} and {1} by string.Format. The outer scan is not
        /// limited to a site, so it lists the ports of loops anywhere except the ports that loop
        /// itself uses.
        /// </summary>
        private string _listCOMPort = @" 
            SELECT COMPORT 
            FROM   T_SYS_LOOP
            WHERE  COMPORT NOT IN (SELECT COMPORT
                                   FROM   T_SYS_LOOP
                                   WHERE  SITEID = {0}
                                   AND    LOOPID = {1})
            ";

        /// <summary>
        /// Two markers: site, then comm type.
        /// </summary>
        private string _getCOMPortList1 = @" 
            SELECT COMPORT 
            FROM   T_SYS_LOOP
            WHERE  SITEID  = ?
            AND    COMMTYPE = ?
            ";
        //루프가 현재 디바이스에서 등록되어 있는지 T_SYS_DEVICE 조회           
        private string _isExistRef = @" 
            SELECT * 
            FROM   T_SYS_DEVICE 
            WHERE  LOOPID =? 
            ";

        // A loop's communication settings, which a controller inserted on it takes (InsertDeviceConfig).
        private readonly string _selLoopCommSet = @"
            SELECT SERVERIP, IPPORT, COMMMODE, RUNMODE
            FROM   T_SYS_LOOP
            WHERE  LOOPID = ?
            ";

        /// <summary>
        /// Highest LOOPID in the whole table; getLoopID takes it as the id of the row InsertLoop
        /// has just added.
        /// </summary>
        private readonly string _getLoopID = @"
            SELECT MAX(LOOPID)
            FROM   T_SYS_LOOP
            ";

        //장치목록 초기화
        private readonly string _selSendDeviceList = @"
            SELECT DEVICEIDX, 
                   CAST(ACTIVE AS INT) AS ACTIVE,
                   DEVICENAME
            FROM   T_SYS_DEVICE
            WHERE  LOOPID = ?
            AND    DEVICESECTION = 'C'
            ";

        /// <summary>
        /// Every device index on the loop, whatever its section; SaveCommSet writes options for
        /// each of them.
        /// </summary>
        private readonly string _selDeviceList = @"
            SELECT DEVICEIDX
            FROM   T_SYS_DEVICE
            WHERE  LOOPID = ?
            ";

        /// <summary>
        /// Existence probe for one option row; markers bind DEVICEIDX, then OPTIONCONFIG.
        /// </summary>
        private readonly string _isExitControllerInfo = @"            
            SELECT DEVICEIDX
            FROM   T_SYS_DEVICE_OPTION
            WHERE  DEVICEIDX = ?
            AND    OPTIONCONFIG = ? ";

        /// <summary>
        /// Column order OPTIONVALUE, DEVICEIDX, OPTIONCONFIG matches the marker order of
        /// _updControllerInfo, so SaveControllerInfo binds one list to either.
        /// </summary>
        private readonly string _insControllerInfo = @"
            INSERT INTO T_SYS_DEVICE_OPTION(OPTIONVALUE, DEVICEIDX, OPTIONCONFIG) VALUES(?, ?, ?) ";

        /// <summary>
        /// Markers bind value, device index, option name, the same order as _insControllerInfo.
        /// </summary>
        private readonly string _updControllerInfo = @"
            UPDATE T_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = ?
            WHERE  DEVICEIDX = ?
            AND    OPTIONCONFIG = ? ";
        #endregion

        #region 사용여부 체크 쿼리 (2013-03-28 추가)
        /// <summary>
        /// ACTIVE flag of one loop; GetLoopUse unboxes it as bool.
        /// </summary>
        private readonly string _getLoopUse = @"
            SELECT ACTIVE
            FROM T_SYS_LOOP
            WHERE LOOPID = ?
            ";

        #endregion

        #region mac1000/mac2007 관련 쿼리 (2013-12-13 추가)
        /// <summary>
        /// 마지막 번호 index(device,loop정보)
        /// </summary>
        private readonly string _getIMDCBoard = @"
            SELECT MACADDRESS,
                   (SELECT MAX(DEVICEIDX)
                    FROM   T_SYS_DEVICE
                    WHERE  SITEID = A.SITEID
                    AND    LOOPID = A.LOOPID) AS DEVICEIDX, 
                   (SELECT MAX(DEVICEID)
                    FROM   T_SYS_DEVICE
                    WHERE  SITEID = A.SITEID
                    AND    LOOPID = A.LOOPID) AS DEVICEID,
                   (SELECT MAX(DEVICENAME)
                    FROM   T_SYS_DEVICE
                    WHERE  SITEID = A.SITEID
                    AND    LOOPID = A.LOOPID) AS DEVICENAME,       
                   IPADDRESS,
                   SUBNETMASK,
                   GATEWAY,
                   DNS,
                   IPPORT AS PORT,
                   SERVERIP,
                   SERVERPORT,
                   RIMPORT,
                   P2PPORT
            FROM   T_SYS_LOOP A
            WHERE  LOOPID = ?
            AND    MACADDRESS IS NOT NULL
            ";
        /// <summary>
        /// 마지막 번호 index(device,loop정보)
        /// </summary>
        public DataTable getIMDCBoard(int LoopID)
        {
            // Binds the loop id. The query returns nothing when the loop's MACADDRESS is null, and
            // its DEVICEIDX, DEVICEID and DEVICENAME are each a separate MAX over that loop's
            // devices at the same site. It also returns the loop's network columns, with IPPORT
            // renamed PORT.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;

            return QueryHelper.FillDataTable(this._getIMDCBoard, param);
        }

        /// <summary>
        /// 마지막 번호 index(device,loop정보)
        /// </summary>
        private readonly string _getDeviceIDX = @"
            SELECT MAX(DEVICEIDX) AS DEVICEIDX
            FROM   T_SYS_DEVICE
            WHERE  LOOPID = ?
            ";
        /// <summary>
        /// 마지막 번호 index(device,loop정보)
        /// </summary>
        public int getDeviceIDX(int LoopID)
        {
            // Highest DEVICEIDX among this loop's devices. For a loop with no devices, MAX gives a
            // null, which is passed through Func.ConvInt like any other value.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;

            return Func.ConvInt(QueryHelper.ExecuteScalar(this._getDeviceIDX, param));
        }

        /// <summary>
        /// 서버IP(loop정보)
        /// </summary>
        private readonly string _getServerIP = @"
            SELECT IPADDRESS
            FROM   T_SYS_SITE
            WHERE  SITEID = ?
            ";
        /// <summary>
        /// 서버IP(loop정보)
        /// </summary>
        public string getServerIP(int SiteID)
        {
            // Reads IPADDRESS of the site row in T_SYS_SITE, not a loop column, and returns it
            // through Func.ConvStr.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_SITEID", System.Data.OleDb.OleDbType.Integer)).Value = SiteID;

            return Func.ConvStr(QueryHelper.ExecuteScalar(this._getServerIP, param));
        }
        #endregion
        /// <summary>
        /// 루프 사용여부 체크
        /// </summary>
        public bool GetLoopUse(int loopID)
        {
            // The ACTIVE scalar is unboxed with a direct (bool) cast, so it must come back as a
            // Boolean. A missing row or another type makes the cast throw.
            OleDbParamList param = new OleDbParamList();
            //조회조건을 셋팅한다.
            param.Add(new OleDbParameter("p_loopID", System.Data.OleDb.OleDbType.Integer)).Value = loopID;
            //루프 사용여부를 체크한다.
            return (bool)QueryHelper.ExecuteScalar(this._getLoopUse, param);
        }

        /// <summary>
        /// 저장
        /// </summary>
        public ActionResult Save(LoopDM loopData)
        {
            // ComType 'CMT5' is tested first, so a register reader is saved per site whatever its
            // LoopId. Otherwise LoopId 0 marks a new loop: ComType 'CMT1' with LoopId 0 goes to
            // Insert, and with LoopId 12 goes to Update.
            if (loopData.ComType.Equals("CMT5"))
            { //원격입력기
                return this.SaveRegisterReader(loopData);
            }
            //루프등록일 경우
            else if (loopData.LoopId == 0)
            {
                return this.Insert(loopData);
            }
            //루프수정일 경우
            else
            {
                return this.Update(loopData);
            }
        }

        /// <summary>
        /// 루프 Insert
        /// </summary>
        private ActionResult Insert(LoopDM loopData)
        {
            // Inserts the loop and writes the communication options for any devices already on its
            // new id, both in one transaction on a connection it opens itself.
            ActionResult result;

            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            // Everything from opening to Commit is inside this try, so an exception from
            // InsertLoop or SaveCommSet rolls back both steps together.
            try
            {
                //커넥션 생성
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                //트랜잭션 생성
                transaction = conn.BeginTransaction();
                //루프 등록
                this.InsertLoop(transaction, loopData);
                //통신정보 저장
                this.SaveCommSet(transaction, loopData);
                //커밋
                transaction.Commit();
            }
            catch
            {
                //롤백
                if (transaction != null && transaction.Connection != null)
                {
                    // Rollback runs only for a live transaction. transaction is null if Open or
                    // BeginTransaction threw, and its Connection is null once it has been
                    // committed or rolled back.
                    transaction.Rollback();
                }
                // The exception itself is dropped; the caller only gets this message key with the
                // loop name in @@Value.
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", loopData.LoopName);
                return result;
            }
            finally
            {
                // Runs for both the failure return and normal completion; the transaction is
                // disposed before the connection that owns it.
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            // LoopId here is the value InsertLoop stored through UpdateLoopID, so the caller
            // receives the new loop's id, or 0 when getLoopID failed.
            result = new ActionResult("Info_Action_Succeed", loopData.LoopId);
            result.Message.AddMessagePiece("@@Value", loopData.LoopName);
            return result;
        }
        /// <summary>
        /// 장치목록 초기화
        /// </summary>
        public DataTable getSendDeviceList(int LoopID)
        {
            // Section 'C' devices of one loop, with ACTIVE cast to INT so the column holds 0 or 1
            // instead of a bit.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;

            return QueryHelper.FillDataTable(this._selSendDeviceList, param);
        }
        /// <summary>
        /// 장치ID(CMT1) 읽기
        /// </summary>
        public DataTable getDeviceList(OleDbTransaction transaction, int LoopID)
        {
            // Runs inside the caller's transaction, so it sees rows written earlier in it; devices
            // of every section are included.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;

            return QueryHelper.FillDataTable(transaction, this._selDeviceList, param);
        }
        /// <summary>
        /// 컨트롤러 정보 존재여부 체크
        /// </summary>
        private bool IsExistControllerInfo(OleDbTransaction transaction, int deviceIDX, string OptionConfig)
        {
            // True when at least one T_SYS_DEVICE_OPTION row exists for this device index and
            // option name.
            bool result = false;
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_DEVICEIDX", System.Data.OleDb.OleDbType.Integer)).Value = deviceIDX;
            param.Add(new OleDbParameter("p_OPTIONCONFIG", System.Data.OleDb.OleDbType.VarWChar)).Value = OptionConfig;
            OleDbDataReader rd = QueryHelper.ExecuteReader(transaction, this._isExitControllerInfo, param);
            if (rd.Read())
            {
                result = true;
            }
            // The reader is closed before returning because the same transaction's connection runs
            // the following insert or update, and an open data reader keeps a connection busy.
            rd.Close();
            return result;
        }
        /// <summary>
        /// 컨트롤러 정보 저장
        /// </summary>
        private void SaveControllerInfo(OleDbTransaction transaction, int deviceIDX, string OptionConfig, string OptionValue)
        {
            // Upserts one device option: an existing row gets the new value, otherwise a row is
            // inserted. Any exception is caught here and not rethrown, so the caller carries on
            // with the next option and its transaction is not rolled back by this call.
            try
            {
                OleDbParamList param = new OleDbParamList();

                // One list serves both statements because both bind value, device index, option
                // name in this order.
                param.Add(new OleDbParameter("p_OPTIONVALUE", System.Data.OleDb.OleDbType.VarWChar)).Value = OptionValue;
                param.Add(new OleDbParameter("p_DEVICEIDX", System.Data.OleDb.OleDbType.Integer)).Value = deviceIDX;
                param.Add(new OleDbParameter("p_OPTIONCONFIG", System.Data.OleDb.OleDbType.VarWChar)).Value = OptionConfig;
                // The existence probe and the write both run in the caller's transaction, so a row
                // inserted earlier in it counts as existing.
                if (this.IsExistControllerInfo(transaction, deviceIDX, OptionConfig))
                {
                    QueryHelper.ExecuteNonQuery(transaction, this._updControllerInfo, param);
                }
                else
                {
                    QueryHelper.ExecuteNonQuery(transaction, this._insControllerInfo, param);
                }

            }
            catch
            { }
        }

        /// <summary>
        /// 통신정보 저장
        /// </summary>
        private void SaveCommSet(OleDbTransaction transaction, LoopDM loopData)
        {
            // For each device on loopData.LoopId, writes every key/value pair of
            // CommSetUpdateTable as an option. With 3 devices and 2 keys this makes 6 upserts,
            // each running a probe and a write.
            DataTable dtDevice = this.getDeviceList(transaction, loopData.LoopId);
            string value;
            foreach (DataRow dr in dtDevice.Rows)
            {
                // A null or empty table writes nothing. The test sits inside the device loop, so
                // it is repeated per device.
                if (loopData.CommSetUpdateTable != null && loopData.CommSetUpdateTable.Count != 0)
                {
                    foreach (string key in loopData.CommSetUpdateTable.Keys)
                    {
                        // The key becomes OPTIONCONFIG and the value, converted by Func.ConvStr,
                        // becomes OPTIONVALUE.
                        value = Func.ConvStr(loopData.CommSetUpdateTable[key]);
                        this.SaveControllerInfo(transaction, Func.ConvInt(dr["DEVICEIDX"]), key, value);
                    }
                }
            }
        }

        /// <summary>
        /// 루프 Insert
        /// </summary>
        private void InsertLoop(OleDbTransaction transaction, LoopDM loopData)
        {
            // Binds all 36 loop columns in the order of _insRegLoop; the parameter names are only
            // labels.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_SITEID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.SiteId;
            param.Add(new OleDbParameter("p_LOOPNAME", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.LoopName;
            param.Add(new OleDbParameter("p_CommType", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComType;
            param.Add(new OleDbParameter("p_RunMode", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.RunMode;
            param.Add(new OleDbParameter("p_Active", System.Data.OleDb.OleDbType.Integer)).Value = loopData.Active;
            param.Add(new OleDbParameter("p_PollingSpeed", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.PollingSpeed;
            param.Add(new OleDbParameter("p_ResponseWaitTime", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ResponseWaitingTime;
            param.Add(new OleDbParameter("p_NoOfRetransmit", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.NoOfRetransmit;
            param.Add(new OleDbParameter("p_CommPort", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComPort;
            param.Add(new OleDbParameter("p_CommSpeed", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComSpeed;
            param.Add(new OleDbParameter("p_CommParity", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComParity;
            param.Add(new OleDbParameter("p_CommDatabits", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComDatabits;
            param.Add(new OleDbParameter("p_CommStopbits", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComStopbits;
            param.Add(new OleDbParameter("p_ConnectionMode", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ConnectionMode;
            param.Add(new OleDbParameter("p_IpAddress", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.IpAddress;
            param.Add(new OleDbParameter("p_IpPort", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.IpPort;
            param.Add(new OleDbParameter("p_ConverterType", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ConverterType;
            param.Add(new OleDbParameter("p_MacAddress", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.MacAddress;
            param.Add(new OleDbParameter("p_SubnetMask", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.SubnetMask;
            param.Add(new OleDbParameter("p_Gateway", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.Gateway;
            param.Add(new OleDbParameter("p_DNS", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DNS;
            param.Add(new OleDbParameter("p_ServerIP", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ServerIP;
            param.Add(new OleDbParameter("p_ServerPort", System.Data.OleDb.OleDbType.Integer)).Value = loopData.ServerPort;
            param.Add(new OleDbParameter("p_RIMPort", System.Data.OleDb.OleDbType.Integer)).Value = loopData.RIMPort;
            param.Add(new OleDbParameter("p_P2PPort", System.Data.OleDb.OleDbType.Integer)).Value = loopData.P2PPort;
            param.Add(new OleDbParameter("p_DialupName", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DialupName;
            // DialupPort fills the MODEM column, because position, not name, decides where a value
            // goes.
            param.Add(new OleDbParameter("p_DialupModem", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DialupPort;
            param.Add(new OleDbParameter("p_Extension", System.Data.OleDb.OleDbType.Integer)).Value = loopData.Extension;
            // RIMType fills the EXTENSIONNO column.
            param.Add(new OleDbParameter("p_ExtensionNo", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.RIMType;
            param.Add(new OleDbParameter("p_DialupNo", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DialupNo;
            param.Add(new OleDbParameter("p_AutoDialup", System.Data.OleDb.OleDbType.Integer)).Value = loopData.AutoDialup;
            param.Add(new OleDbParameter("p_DialupStartTime", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DialupStartTime;
            param.Add(new OleDbParameter("p_DialupEndTime", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DialupEndTime;
            param.Add(new OleDbParameter("p_Description", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.Description;
            param.Add(new OleDbParameter("p_SourceIP", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.SourceIP;
            param.Add(new OleDbParameter("p_SourcePort", System.Data.OleDb.OleDbType.Integer)).Value = loopData.SourcePort;

            // After the insert, the id from getLoopID is stored into loopData. SaveCommSet and
            // Insert's success result both read LoopId afterwards, so this has to happen first.
            QueryHelper.ExecuteNonQuery(transaction, this._insRegLoop, param);
            //넣어진 LOOPID를 알아온다.
            loopData.UpdateLoopID(this.getLoopID(transaction));
        }
        /// <summary>
        /// 가장최근에 넣어진 LoopID를 조회
        /// </summary>
        private int getLoopID(OleDbTransaction transaction)
        {
            // Reads the table-wide MAX(LOOPID) within the transaction, so the uncommitted new row
            // is visible. If the scalar is missing or is not an integer string, ToString or
            // int.Parse throws and 0 is returned instead.
            try
            {
                return int.Parse(QueryHelper.ExecuteScalar(transaction, this._getLoopID).ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 원격조정기가 등록되어 있는지 체크
        /// </summary>
        public bool IsExistRegisterReader(int SiteID)
        {
            // Runs through QueryHelper without a transaction argument, and reports true when the
            // site has any register reader row.
            bool result = false;
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_SITEID", System.Data.OleDb.OleDbType.Integer)).Value = SiteID;

            OleDbDataReader rd = QueryHelper.ExecuteReader(this._isExitRegisterReader, param);
            if (rd.Read())
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// 루프 Update
        /// </summary>
        private ActionResult Update(LoopDM loopData)
        {
            // Same flow as Insert, with UpdateLoop in place of InsertLoop: one owned connection
            // and transaction, rollback and Err_Action_Failed on any exception.
            ActionResult result;

            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            try
            {
                //커넥션 생성
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                //트랜잭션 생성
                transaction = conn.BeginTransaction();
                //루프 등록
                this.UpdateLoop(transaction, loopData);
                //통신정보 저장
                this.SaveCommSet(transaction, loopData);
                //커밋
                transaction.Commit();
            }
            catch
            {
                //롤백
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", loopData.LoopName);
                return result;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            // LoopId is returned unchanged, since an update does not assign a new id.
            result = new ActionResult("Info_Action_Succeed", loopData.LoopId);
            result.Message.AddMessagePiece("@@Value", loopData.LoopName);
            return result;
        }
        /// <summary>
        /// 루프 Update
        /// </summary>
        private void UpdateLoop(OleDbTransaction transaction, LoopDM loopData)
        {
            // Binds the 36 SET values in the order of _updRegLoop, then LOOPID for the WHERE.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_SITEID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.SiteId;
            param.Add(new OleDbParameter("p_LOOPName", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.LoopName;
            param.Add(new OleDbParameter("p_CommType", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComType;
            param.Add(new OleDbParameter("p_RunMode", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.RunMode;
            param.Add(new OleDbParameter("p_Active", System.Data.OleDb.OleDbType.Integer)).Value = loopData.Active;
            param.Add(new OleDbParameter("p_PollingSpeed", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.PollingSpeed;
            param.Add(new OleDbParameter("p_ResponseWaitTime", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ResponseWaitingTime;
            param.Add(new OleDbParameter("p_NoOfRetransmit", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.NoOfRetransmit;
            param.Add(new OleDbParameter("p_CommPort", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComPort;
            param.Add(new OleDbParameter("p_CommSpeed", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComSpeed;
            param.Add(new OleDbParameter("p_CommParity", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComParity;
            param.Add(new OleDbParameter("p_CommDatabits", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComDatabits;
            param.Add(new OleDbParameter("p_CommStopbits", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComStopbits;
            param.Add(new OleDbParameter("p_ConnectionMode", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ConnectionMode;
            param.Add(new OleDbParameter("p_IpAddress", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.IpAddress;
            param.Add(new OleDbParameter("p_IpPort", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.IpPort;
            param.Add(new OleDbParameter("p_ConverterType", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ConverterType;
            param.Add(new OleDbParameter("p_MacAddress", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.MacAddress;
            param.Add(new OleDbParameter("p_SubnetMask", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.SubnetMask;
            param.Add(new OleDbParameter("p_Gateway", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.Gateway;
            param.Add(new OleDbParameter("p_DNS", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DNS;
            param.Add(new OleDbParameter("p_ServerIP", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ServerIP;
            param.Add(new OleDbParameter("p_ServerPort", System.Data.OleDb.OleDbType.Integer)).Value = loopData.ServerPort;
            param.Add(new OleDbParameter("p_RIMPort", System.Data.OleDb.OleDbType.Integer)).Value = loopData.RIMPort;
            param.Add(new OleDbParameter("p_P2PPort", System.Data.OleDb.OleDbType.Integer)).Value = loopData.P2PPort;
            param.Add(new OleDbParameter("p_DialupName", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DialupName;
            param.Add(new OleDbParameter("p_DialupModem", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DialupPort;
            param.Add(new OleDbParameter("p_Extension", System.Data.OleDb.OleDbType.Integer)).Value = loopData.Extension;
            param.Add(new OleDbParameter("p_ExtensionNo", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.RIMType;
            param.Add(new OleDbParameter("p_DialupNo", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DialupNo;
            param.Add(new OleDbParameter("p_AutoDialup", System.Data.OleDb.OleDbType.Integer)).Value = loopData.AutoDialup;
            param.Add(new OleDbParameter("p_DialupStartTime", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DialupStartTime;
            param.Add(new OleDbParameter("p_DialupEndTime", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DialupEndTime;
            param.Add(new OleDbParameter("p_Description", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.Description;
            param.Add(new OleDbParameter("p_SourceIP", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.SourceIP;
            param.Add(new OleDbParameter("p_SourcePort", System.Data.OleDb.OleDbType.Integer)).Value = loopData.SourcePort;
            // The affected-row count of the ExecuteNonQuery below is not read, so an id that
            // matches no row changes nothing and raises no error here.
            param.Add(new OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.LoopId;

            QueryHelper.ExecuteNonQuery(transaction, this._updRegLoop, param);
        }

        /// <summary>
        /// 장치등록 (DR/IN/OUT )을 1개씩 등록한다.
        /// </summary>
        private void SaveDevice(OleDbTransaction transaction, LoopDM loopData)
        {
            // DeviceIDX 0 inserts a new controller row on the loop, reads back its index, and
            // seeds its config and option rows. Any other index updates that device's number and
            // name and four of its option values.
            OleDbParamList param = new OleDbParamList();

            if (loopData.DeviceIDX == 0)
            {
                #region Insert Device
                param.Add(new OleDbParameter("p_SiteID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.SiteId;
                param.Add(new OleDbParameter("p_LoopID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.LoopId;
                // New devices are always section 'C', type "C34" and inactive (false).
                param.Add(new OleDbParameter("p_DeviceSection", System.Data.OleDb.OleDbType.VarWChar)).Value = 'C'.ToString();
                param.Add(new OleDbParameter("p_DeviceType", System.Data.OleDb.OleDbType.VarWChar)).Value = "C34";
                param.Add(new OleDbParameter("p_DeviceID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.DeviceID;
                param.Add(new OleDbParameter("p_DeviceName", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DeviceName;
                param.Add(new OleDbParameter("p_Active", System.Data.OleDb.OleDbType.Boolean)).Value = false;

                // Runs inside the transaction. getMaxDeviceIDX then reads the table-wide maximum
                // and stores it into loopData, so InsertDeviceConfig writes its rows under that
                // index.
                QueryHelper.ExecuteNonQuery(transaction, _insRegDevice, param);
                //넣어진 DeviceIDX를 알아온다.
                loopData.UpdateDeviceIDX(getMaxDeviceIDX(transaction));

                // The seeded options take ServerIP, IpPort, ConnectionMode and RunMode from this
                // loopData.
                this.InsertDeviceConfig(transaction, loopData);
                #endregion
            }
            else
            {
                #region Update Device
                param.Add(new OleDbParameter("p_DeviceID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.DeviceID;
                param.Add(new OleDbParameter("p_DeviceName", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.DeviceName;
                param.Add(new OleDbParameter("p_DeviceIDX", System.Data.OleDb.OleDbType.Integer)).Value = loopData.DeviceIDX;

                QueryHelper.ExecuteNonQuery(transaction, _updRegDevice, param);
                #region Update Controller Option
                // Order follows the markers of _updDeviceOption: CommIpAddress, CommPort,
                // ConnMode, RunMode.
                OleDbParamList param1 = new OleDbParamList();

                param1.Add(new OleDbParameter("p_CommIpAddress", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ServerIP;
                // The port goes through Func.ConvInt but is bound as a VarWChar, so it is stored
                // as text.
                param1.Add(new OleDbParameter("p_CommPort", System.Data.OleDb.OleDbType.VarWChar)).Value = Func.ConvInt(loopData.IpPort);
                param1.Add(new OleDbParameter("p_ConnMode", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ConnectionMode;
                param1.Add(new OleDbParameter("p_RunMode", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.RunMode;

                // The device index is spliced into all four WHERE clauses by string.Format, e.g.
                // DEVICEIDX = 57.
                string strQuery = String.Format(_updDeviceOption, loopData.DeviceIDX);
                QueryHelper.ExecuteNonQuery(transaction, strQuery, param1);	//설정변경 내용
                #endregion
                #endregion
            }

        }
        /// <summary>
        /// The config and option rows of a controller the controller form inserts (RegDeviceDAL.Insert), as SaveDevice
        /// writes them: its communication settings are its loop's.
        /// </summary>
        public void InsertDeviceConfig(OleDbTransaction transaction, int deviceIDX, int loopID)
        {
            // Reads the loop's SERVERIP, IPPORT, COMMMODE and RUNMODE in the caller's transaction,
            // then writes the device's config and option rows from them.
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = loopID;
            DataTable dt = QueryHelper.FillDataTable(transaction, this._selLoopCommSet, param);

            LoopDM loopData = new LoopDM();
            // When the loop row is not found, these four fields keep whatever a new LoopDM holds.
            if (dt.Rows.Count > 0)
            {
                // The loop's SERVERIP, not its IPADDRESS, becomes the device's CommIpAddress
                // option.
                loopData.ServerIP = Func.ConvStr(dt.Rows[0]["SERVERIP"]);
                loopData.IpPort = Func.ConvStr(dt.Rows[0]["IPPORT"]);
                loopData.ConnectionMode = Func.ConvStr(dt.Rows[0]["COMMMODE"]);
                loopData.RunMode = Func.ConvStr(dt.Rows[0]["RUNMODE"]);
            }
            // Only the device index and these four fields are set on the otherwise fresh LoopDM
            // that the private overload reads.
            loopData.UpdateDeviceIDX(deviceIDX);
            this.InsertDeviceConfig(transaction, loopData);
        }

        private void InsertDeviceConfig(OleDbTransaction transaction, LoopDM loopData)
        {
            #region Insert Controller Config
            // Writes the 33 config rows with the index spliced in; the batch has no markers, so no
            // parameter list is passed.
            string strQuery = String.Format(_insDeviceConfig, loopData.DeviceIDX);
            QueryHelper.ExecuteNonQuery(transaction, strQuery);	//설정변경 내용
            #endregion

            #region Insert Controller Option
            // Bound in the order of the five markers of _insDeviceOption.
            OleDbParamList param1 = new OleDbParamList();

            param1.Add(new OleDbParameter("p_CommIpAddress", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ServerIP;
            param1.Add(new OleDbParameter("p_CommPort", System.Data.OleDb.OleDbType.VarWChar)).Value = Func.ConvInt(loopData.IpPort);
            param1.Add(new OleDbParameter("p_ConnMode", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ConnectionMode;
            // P2PCommMode is always seeded as "1", whatever the loop holds.
            param1.Add(new OleDbParameter("p_P2PCommMode", System.Data.OleDb.OleDbType.VarWChar)).Value = "1";
            param1.Add(new OleDbParameter("p_RunMode", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.RunMode;

            strQuery = String.Format(_insDeviceOption, loopData.DeviceIDX);
            QueryHelper.ExecuteNonQuery(transaction, strQuery, param1);	//설정변경 내용
            #endregion
        }
        /// <summary>
        /// 최고자번호 Index를 가져온다
        /// </summary>
        private int getMaxDeviceIDX(OleDbTransaction transaction)
        {
            // Returns 0 when the scalar query throws; otherwise the table-wide maximum through
            // Func.ConvInt.
            try
            {
                return Func.ConvInt(QueryHelper.ExecuteScalar(transaction, _getMaxDeviceIDX));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 원격조정기 저장
        /// </summary>
        private ActionResult SaveRegisterReader(LoopDM loopData)
        {
            // Upserts the one register reader of loopData.SiteId in its own transaction and
            // reports the outcome with the same message keys as Insert and Update.
            ActionResult result;

            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            try
            {
                //커넥션 생성
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                //트랜잭션 생성
                transaction = conn.BeginTransaction();

                OleDbParamList param = new OleDbParamList();

                // LoopName is stored as REGISTERREADERNAME, and SITEID is added last so that it
                // meets both the insert's last column and the update's WHERE.
                param.Add(new OleDbParameter("p_LOOPNAME", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.LoopName;
                param.Add(new OleDbParameter("p_CommType", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComType;
                param.Add(new OleDbParameter("p_CommPort", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComPort;
                param.Add(new OleDbParameter("p_CommSpeed", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComSpeed;
                param.Add(new OleDbParameter("p_CommParity", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComParity;
                param.Add(new OleDbParameter("p_CommDatabits", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComDatabits;
                param.Add(new OleDbParameter("p_CommStopbits", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.ComStopbits;
                param.Add(new OleDbParameter("p_Description", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.Description;
                param.Add(new OleDbParameter("p_SITEID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.SiteId;


                // The existence check runs outside this transaction, through QueryHelper. If site
                // 3 already has a row, every row of site 3 is updated; if not, one is inserted.
                if (this.IsExistRegisterReader(loopData.SiteId))
                {
                    QueryHelper.ExecuteNonQuery(transaction, this._updRegisterReader, param);
                }
                else
                {
                    QueryHelper.ExecuteNonQuery(transaction, this._insRegisterReader, param);
                }
                //커밋
                transaction.Commit();
            }
            catch
            {
                //롤백
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", loopData.LoopName);
                return result;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            // LoopId is passed back as given; register readers are keyed by site and nothing here
            // sets it.
            result = new ActionResult("Info_Action_Succeed", loopData.LoopId);
            result.Message.AddMessagePiece("@@Value", loopData.LoopName);
            return result;
        }

        /// <summary>
        /// 루프정보 조회
        /// </summary>
        public DataTable GetLoopInfo(int SiteID, int LoopID)
        {
            // Markers bind site, then loop; the result is empty unless the loop is of comm type
            // 'CMT1'.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_SiteID", System.Data.OleDb.OleDbType.Integer)).Value = SiteID;
            param.Add(new OleDbParameter("p_LoopID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;

            string selectScript = string.Format(this._selLoopInfo, SysEnv.Application.LanguageType);

            DataTable dt = QueryHelper.FillDataTable(selectScript, param);

            return dt;
        }

        public DataTable GetSendDeviceList()
        {
            // No parameters; returns section 'C' devices of 'CMT2' loops across all sites.
            return QueryHelper.FillDataTable(this._SendIpListDeviceList);
        }

        /// <summary>
        /// 패킷변환기 조회
        /// </summary>
        public DataTable GetLoopList()
        {
            // The application's language type selects the display-text column for COMMTYPENAME.
            string selectScript = string.Format(this._selLoopList, SysEnv.Application.LanguageType);

            return QueryHelper.FillDataTable(selectScript);
        }
        /// <summary>
        /// 초기조회
        /// </summary>
        public DataTable SelectLoopList(string siteName)
        {

            // An empty name runs the all-sites name list; any other value runs the per-site query.
            if (siteName.Equals(string.Empty))
            {  //전체조회 
                return QueryHelper.FillDataTable(this._getLoopList, (OleDbParamList)null);
            }
            else
            {
                return QueryHelper.FillDataTable(this._getSiteLoopList, (OleDbParamList)null);
            }

        }
        /// <summary>
        /// 루프조회
        /// </summary>
        public DataTable selNetworkLoop(int SiteID, int LoopID)
        {
            // The comm type is fixed to 'CMT2', so other loop types give an empty table even when
            // site and loop match.
            DataTable resultDt = new DataTable();
            //조회조건을 설정한다.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_SiteID", System.Data.OleDb.OleDbType.Integer)).Value = SiteID;
            param.Add(new OleDbParameter("p_LoopID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;
            param.Add(new OleDbParameter("p_CommType", System.Data.OleDb.OleDbType.VarWChar)).Value = "CMT2";

            resultDt = QueryHelper.FillDataTable(_selNetworkLoop, param);
            return resultDt;
        }

        /// <summary>
        /// 루프조회
        /// </summary>
        public DataTable SelectLoopDetail(int LoopID)
        {
            //조회조건을 설정한다.
            OleDbParamList param = new OleDbParamList();

            // A single marker, the loop id.
            param.Add(new OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;

            DataTable dt = QueryHelper.FillDataTable(this._selLoopDetail, param);

            return dt;
        }
        /// <summary>
        /// 원격조정기 정보
        /// </summary>
        public DataTable SelectRegiterReader(int SiteID)
        {

            //조회조건을 셋팅한다
            OleDbParamList param = new OleDbParamList();

            // A single marker, the site id; rows come back only if a register reader was saved for
            // that site.
            param.Add(new OleDbParameter("p_SITEID", System.Data.OleDb.OleDbType.Integer)).Value = SiteID;

            return QueryHelper.FillDataTable(this._selRegisterReader, param);
        }


        /// <summary> 
        /// 통신방식 data를 읽는다
        /// </summary>
        public DataTable SelectCommTypeList()
        {
            // The display column comes from Localizer.DefaultLanguageType, while GetLoopList uses
            // SysEnv.Application.LanguageType.
            string query = string.Format(this._getCommTypeList, Localizer.DefaultLanguageType);

            DataTable dt = new DataTable();

            dt = QueryHelper.FillDataTable(query);
            return dt;
        }

        /// <summary>
        /// ATM 변환기 data를 읽는다
        /// </summary>
        public DataTable SelectConverterTypeList()
        {
            // Same language choice as SelectCommTypeList, applied to the 'CVT' codes.
            string query = string.Format(this._getConverterTypeList, Localizer.DefaultLanguageType);

            DataTable dt = new DataTable();

            dt = QueryHelper.FillDataTable(query);
            return dt;
        }

        /// <summary>
        /// 루프 검색
        /// </summary>
        public DataTable Search(LoopDM loopData)
        {
            //조회조건을 셋팅한다
            OleDbParamList param = new OleDbParamList();

            // The name is wrapped as N'%' + name + N'%', so "Gate" matches "East Gate 2", and an
            // empty string matches every non-null name.
            param.Add(new OleDbParameter("p_LOOPName", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.LoopName;

            return QueryHelper.FillDataTable(this._searchLoop, param);

        }

        /// <summary>
        /// COMPort 리스트를 가져온다
        /// </summary>       
        public DataTable SelectCOMPortList(int iSiteID, int iLoopID, string Comport)
        {
            // Five markers bound in query order: site, site, loop, site, reader port. The site id
            // fills three of them.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_SiteID", System.Data.OleDb.OleDbType.Integer)).Value = iSiteID;
            param.Add(new OleDbParameter("p_SubSiteID", System.Data.OleDb.OleDbType.Integer)).Value = iSiteID;
            param.Add(new OleDbParameter("p_LoopID", System.Data.OleDb.OleDbType.Integer)).Value = iLoopID;
            param.Add(new OleDbParameter("p_ReaderSiteID", System.Data.OleDb.OleDbType.Integer)).Value = iSiteID;
            param.Add(new OleDbParameter("p_ComPort", System.Data.OleDb.OleDbType.VarWChar)).Value = Comport;

            return QueryHelper.FillDataTable(this._getCOMPortList, param);
        }
        /// <summary>
        /// 통신포트 읽기
        /// </summary>
        public DataTable SelectCOMPortList(int SiteID)
        {
            // Two markers in order, site and the comm type "CMT1", giving the COM ports used by
            // the site's 'CMT1' loops.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_SiteID", System.Data.OleDb.OleDbType.Integer)).Value = SiteID;
            param.Add(new OleDbParameter("p_SiteID", System.Data.OleDb.OleDbType.VarWChar)).Value = "CMT1";

            return QueryHelper.FillDataTable(this._getCOMPortList1, param);
        }

        public DataTable SelectCOMPortList()
        {
            return QueryHelper.FillDataTable(this._getCOMPortList1, (OleDbParamList)null);
        }


        /// <summary>
        /// 패킷변환기 삭제
        /// </summary>
        public ActionResult Delete(LoopDM loopData)
        {
            // Deletes either the site's register reader or a loop with everything under its
            // devices, in one owned transaction; failures roll back and return Err_Action_Failed.
            ActionResult result;

            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            try
            {
                //커넥션 생성
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                //트랜잭션 생성
                transaction = conn.BeginTransaction();
                // 'CMT5' deletes by SiteId; any other type deletes by LoopId.
                if (loopData.ComType.Equals("CMT5"))
                { //원격입력기Read
                    this.DeleteRegisterReader(transaction, loopData);
                }
                else
                {
                    //루프 Delete
                    this.DeleteLoop(transaction, loopData);
                }
                //커밋
                transaction.Commit();
            }
            catch
            {
                //롤백
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", loopData.LoopName);
                return result;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            // Unlike Save, the success result carries no id.
            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", loopData.LoopName);
            return result;
        }
        /// <summary>
        /// 루프 Delete
        /// </summary>
        public void DeleteLoop(OleDbTransaction transaction, LoopDM loopData)
        {
            //파라미터 셋팅
            OleDbParamList param = new OleDbParamList();

            // One parameter list with the loop id is reused for all eleven statements, each of
            // which has a single marker.
            param.Add(new OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.LoopId;

            // Rows that refer to the loop's devices go first, outputs and reader points before
            // inputs and readers, and readers before doors.
            QueryHelper.ExecuteNonQuery(transaction, _delRegReaderPointOut, param);   // RegReaderPointOut    
            QueryHelper.ExecuteNonQuery(transaction, _delRegInOut, param);            // RegInOut             
            QueryHelper.ExecuteNonQuery(transaction, _delRegOut, param);              // RegOut               
            QueryHelper.ExecuteNonQuery(transaction, _delRegReaderPoint, param);      // RegReaderPoint       
            QueryHelper.ExecuteNonQuery(transaction, _delRegIn, param);               // RegIn                
            QueryHelper.ExecuteNonQuery(transaction, _delRegReader_Option, param);    // RegReader_Option     
            QueryHelper.ExecuteNonQuery(transaction, _delRegReader, param);           // RegReader            
            QueryHelper.ExecuteNonQuery(transaction, _delRegDoor, param);             // RegDoor              
            // The device-level option rows are the last dependents, removed while the device rows
            // can still be found by the subquery.
            QueryHelper.ExecuteNonQuery(transaction, _delRegDevice_Option, param);    // RegDevice_Option     
            // The device rows go next, once nothing else needs them for its subquery.
            QueryHelper.ExecuteNonQuery(transaction, _delRegDevice, param);           // RegDevice            
            // The loop row goes last, after all of its devices.
            QueryHelper.ExecuteNonQuery(transaction, this._delRegLoop, param);        // RegLoop              
        }

        /// <summary>
        /// 원격입력기 Delete
        /// </summary>
        public void DeleteRegisterReader(OleDbTransaction transaction, LoopDM loopData)
        {
            //파라미터 셋팅
            OleDbParamList param = new OleDbParamList();

            // Deletes by site, so every register reader row of loopData.SiteId goes.
            param.Add(new OleDbParameter("p_SITEID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.SiteId;

            QueryHelper.ExecuteNonQuery(transaction, this._delRegisterReader, param);       // RegisterReader

        }

        /// <summary>
        /// 루프이름 체크
        /// </summary>
        public bool IsExistLoopName(string LoopName)
        {
            // Exact name match across all loops and sites, including the loop being edited; any
            // row makes it true.
            bool result = false;
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_LOOPNAME", System.Data.OleDb.OleDbType.VarWChar)).Value = LoopName;

            OleDbDataReader rd = QueryHelper.ExecuteReader(_chkLoopName, param);
            if (rd.Read())
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// One marker, the exact loop name.
        /// </summary>
        private static string _chkLoopName = @"
            SELECT LOOPNAME 
            FROM   T_SYS_LOOP
            WHERE  LOOPNAME = ?             
            ";


        /// <summary>
        /// 루프가 존재하는 지 체크
        /// </summary>
        public bool IsExistLoop(LoopDM loopData)
        {
            // Looks for another loop with this name, excluding loopData.LoopId. Renaming loop 5 to
            // its own name "A" gives false, while loop 6 already named "A" gives true.
            bool result = false;
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.LoopId;
            param.Add(new OleDbParameter("p_LOOPName", System.Data.OleDb.OleDbType.VarWChar)).Value = loopData.LoopName;

            OleDbDataReader rd = QueryHelper.ExecuteReader(this._isExitLoop, param);
            if (rd.Read())
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// 루프가 장치에 등록되어 있는지 체크
        /// </summary>
        public bool IsExistRef(LoopDM loopData)
        {
            // True when any device row refers to the loop id.
            bool result = false;
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = loopData.LoopId;

            OleDbDataReader rd;
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            {
                conn.Open();
                rd = QueryHelper.ExecuteReader(this._isExistRef, param);

                if (rd.Read())
                {
                    result = true;
                }
                rd.Close();
                conn.Close();
            }
            return result;
        }
    }
}
