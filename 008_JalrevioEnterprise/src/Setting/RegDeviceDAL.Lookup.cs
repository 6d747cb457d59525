// The query and save methods of RegDeviceDAL that the device, door, input and reader-point forms call
// (the SQL constants of RegDeviceDAL.Query.cs plus the few statements below), and the default-copy steps
// its Insert/Update run.
using System;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Setting
{
    public sealed partial class RegDeviceDAL
    {
        #region SQL
        private const string _selDeviceIDMax = " SELECT MAX(DEVICEIDX) FROM T_SYS_DEVICE ";

        private const string _getReaderID = " SELECT MAX(READERIDX) FROM T_SYS_DEVICE_DR_RD ";

        private const string _isExitConfig = " SELECT COUNT(*) FROM STD_SYS_DEVICE_OPTION WHERE DEVICEIDX = ? ";
        private const string _isExitDefault_In = " SELECT COUNT(*) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = ? ";
        private const string _isExitDefault_Reader = " SELECT COUNT(*) FROM STD_SYS_DEVICE_READERPOINT WHERE DEVICEIDX = ? ";
        private const string _isExitDefault_Out = " SELECT COUNT(*) FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = ? ";
        private const string _isExitDefault_InOut = " SELECT COUNT(*) FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = ? ";
        private const string _isExitDefault_ReaderOut = " SELECT COUNT(*) FROM STD_SYS_DEVICE_READERPOINT_OUT WHERE DEVICEIDX = ? ";
        private const string _isExitMacEvent = " SELECT COUNT(*) FROM T_SYS_DEVICE_ALARM WHERE DEVICEIDX = ? AND EVENTID = ? ";
        // The events of a controller model (the 'ARM' codes of its type, as the event queries name them), numbered by SORT.
        private const string _selDeviceEventList = " SELECT SORT AS EVENTID, {0} AS EVENTNAME FROM C_SYS_COMMON_D WHERE CODEM = 'ARM' AND CODED = ? ORDER BY SORT ";

        private const string _selDeviceTrans = @"
            SELECT DEV.DEVICEIDX, DEV.SITEID, SIT.SITENAME, DEV.LOOPID, LOP.LOOPNAME, DEV.DEVICEID, DEV.DEVICESECTION,
                   DEV.DEVICETYPE, DEV.DEVICENAME, DEV.ACTIVE, DEV.DESCRIPTION
            FROM   T_SYS_DEVICE DEV
                   LEFT OUTER JOIN T_SYS_SITE SIT ON DEV.SITEID = SIT.SITEID
                   LEFT OUTER JOIN T_SYS_LOOP LOP ON DEV.LOOPID = LOP.LOOPID
            WHERE  DEV.DEVICEIDX = ? ";

        private const string _selDeviceOption = " SELECT OPTIONCODE, OPTIONVALUE FROM STD_SYS_DEVICE_OPTION WHERE DEVICEIDX = ? ";

        // The controller with its stored options (STD_SYS_DEVICE_OPTION rows, one per option code as
        // _insRegDeviceOption writes them) as the columns FillDeviceDetail reads.
        private const string _selDeviceList = @"
            SELECT DEV.DEVICEIDX, DEV.SITEID, DEV.LOOPID, DEV.DEVICEID, DEV.DEVICESECTION, DEV.DEVICETYPE, DEV.DEVICENAME,
                   DEV.ACTIVE, DEV.DESCRIPTION,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Door Type' THEN OPT.OPTIONVALUE END) AS DOORTYPE,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Card Memory' THEN OPT.OPTIONVALUE END) AS CardMemory,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Transaction Memory' THEN OPT.OPTIONVALUE END) AS TransactionMemory,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Product Name' THEN OPT.OPTIONVALUE END) AS ProductName,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Product Version' THEN OPT.OPTIONVALUE END) AS ProductVersion,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Finger Module Version' THEN OPT.OPTIONVALUE END) AS FingerModuleVersion,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Video Module Version' THEN OPT.OPTIONVALUE END) AS VideoModuleVersion,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Antipassback' THEN OPT.OPTIONVALUE END) AS Antipassback,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Door Open Alarm Time' THEN OPT.OPTIONVALUE END) AS DoorOpenAlarmTime,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Voice Mode' THEN OPT.OPTIONVALUE END) AS VoiceMode,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Voice ModeTS' THEN OPT.OPTIONVALUE END) AS VoiceModeTS,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Duress Mode' THEN OPT.OPTIONVALUE END) AS DuressMode,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Duress Password' THEN OPT.OPTIONVALUE END) AS DuressPassword,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Arm Disarm Used' THEN OPT.OPTIONVALUE END) AS ArmDisarmUsed,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Arm Disarm Input' THEN OPT.OPTIONVALUE END) AS ArmDisarmInput,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Arm Code' THEN OPT.OPTIONVALUE END) AS ArmCode,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Disarm Code' THEN OPT.OPTIONVALUE END) AS DisarmCode,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Two Men Use' THEN OPT.OPTIONVALUE END) AS TwoMenUse,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Output Extension' THEN OPT.OPTIONVALUE END) AS OutputExtension,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Stand Alone' THEN OPT.OPTIONVALUE END) AS StandAlone,
                   MAX(CASE OPT.OPTIONCODE WHEN 'LCD Display' THEN OPT.OPTIONVALUE END) AS LCDDisplay,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Output Time' THEN OPT.OPTIONVALUE END) AS OutputTime,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Keypad Input Usage' THEN OPT.OPTIONVALUE END) AS KeypadInputUsage,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Language Set' THEN OPT.OPTIONVALUE END) AS LanguageSet,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Keypad Input Usage Code' THEN OPT.OPTIONVALUE END) AS KeypadInputUsageCode,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Keypad Input Mode' THEN OPT.OPTIONVALUE END) AS KeypadInputMode,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Wiegand Output' THEN OPT.OPTIONVALUE END) AS WiegandOutput,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Duplicated EventChecking' THEN OPT.OPTIONVALUE END) AS DuplicatedEventChecking,
                   MAX(CASE OPT.OPTIONCODE WHEN 'User Name Display' THEN OPT.OPTIONVALUE END) AS UserNameDisplay,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Tcpip Display' THEN OPT.OPTIONVALUE END) AS TcpipDisplay,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Output Timeschedule Mode' THEN OPT.OPTIONVALUE END) AS OutputTimescheduleMode,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Serial Printer' THEN OPT.OPTIONVALUE END) AS SerialPrinter,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Data ByteType' THEN OPT.OPTIONVALUE END) AS DataByteType,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Display Brightness' THEN OPT.OPTIONVALUE END) AS DisplayBrightness,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Voice Description' THEN OPT.OPTIONVALUE END) AS VoiceDescription,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Reg Op Mode' THEN OPT.OPTIONVALUE END) AS RegOpMode,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Fingerprint RegMethod' THEN OPT.OPTIONVALUE END) AS FingerprintRegMethod,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Adaptive' THEN OPT.OPTIONVALUE END) AS Adaptive,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Auth Fingerprint' THEN OPT.OPTIONVALUE END) AS AuthFingerprint,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Output Format' THEN OPT.OPTIONVALUE END) AS OutputFormat,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Output Run Mode' THEN OPT.OPTIONVALUE END) AS OutputRunMode,
                   MAX(CASE OPT.OPTIONCODE WHEN 'LCD Message Display Type' THEN OPT.OPTIONVALUE END) AS LCDMessageDisplayType,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Key Pad Use' THEN OPT.OPTIONVALUE END) AS KeyPadUse,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Authentication Setp' THEN OPT.OPTIONVALUE END) AS AuthenticationSetp,
                   MAX(CASE OPT.OPTIONCODE WHEN 'FingerprintOperationType' THEN OPT.OPTIONVALUE END) AS FingerprintOperationType,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Exposure' THEN OPT.OPTIONVALUE END) AS Exposure,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Register Quality' THEN OPT.OPTIONVALUE END) AS RegisterQuality,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Verify Quality' THEN OPT.OPTIONVALUE END) AS VerifyQuality,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Identify Level' THEN OPT.OPTIONVALUE END) AS IdentifyLevel,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Verify Level' THEN OPT.OPTIONVALUE END) AS VerifyLevel,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Fingerprint Status' THEN OPT.OPTIONVALUE END) AS FingerprintStatus,
                   MAX(CASE OPT.OPTIONCODE WHEN 'High Security' THEN OPT.OPTIONVALUE END) AS HighSecurity,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Lift Keypad Usage' THEN OPT.OPTIONVALUE END) AS LiftKeyPadUse,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Lift Card Type' THEN OPT.OPTIONVALUE END) AS LiftCardType,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Lift Byte Type' THEN OPT.OPTIONVALUE END) AS LiftByteType,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Lift Floor TS' THEN OPT.OPTIONVALUE END) AS LiftFloorTimeSchedule,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Lift Reader Mode' THEN OPT.OPTIONVALUE END) AS LiftReaderMode,
                   MAX(CASE OPT.OPTIONCODE WHEN 'Lift Reader Mode TS' THEN OPT.OPTIONVALUE END) AS LiftReaderModeTimeSchedule
            FROM   T_SYS_DEVICE DEV
            LEFT JOIN STD_SYS_DEVICE_OPTION OPT ON OPT.DEVICEIDX = DEV.DEVICEIDX
            WHERE  DEV.DEVICEIDX = ?
            GROUP BY DEV.DEVICEIDX, DEV.SITEID, DEV.LOOPID, DEV.DEVICEID, DEV.DEVICESECTION, DEV.DEVICETYPE, DEV.DEVICENAME, DEV.ACTIVE, DEV.DESCRIPTION ";

        private const string _selDeviceAddress = " SELECT DEVICEID FROM T_SYS_DEVICE WHERE DEVICEIDX = ? ";
        private const string _selDoorCount = " SELECT COUNT(*) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = ? ";
        private const string _selDeviceInOutReader = " SELECT DEVICEIDX, BOARD, READERBOARD, INPUTBOARD, OUTPUTBOARD FROM T_SYS_DEVICE_INOUTREADER WHERE DEVICEIDX = ? ";
        private const string _selCommunicationSetting = " SELECT * FROM T_SYS_LOOP WHERE LOOPID = ? ";

        private const string _isExitControllerInfo = " SELECT COUNT(*) FROM T_SYS_DEVICE_OPTION WHERE DEVICEIDX = ? AND OPTIONCONFIG = ? ";
        private const string _insControllerInfo = " INSERT INTO T_SYS_DEVICE_OPTION(OPTIONVALUE, DEVICEIDX, OPTIONCONFIG) VALUES(?, ?, ?) ";
        private const string _updControllerInfo = " UPDATE T_SYS_DEVICE_OPTION SET OPTIONVALUE = ? WHERE DEVICEIDX = ? AND OPTIONCONFIG = ? ";
        #endregion

        private static OleDbParamList Params(params object[] values)
        {
            OleDbParamList p = new OleDbParamList();
            for (int i = 0; i < values.Length; i++)
                p.Add(new OleDbParameter("p" + i, values[i] is int ? OleDbType.Integer : OleDbType.VarWChar)).Value = values[i];
            return p;
        }

        #region Read
        /// <summary>
        /// The device's row (site, loop and their names, address, type, name) with one more column per stored
        /// option of STD_SYS_DEVICE_OPTION, named after the option code without spaces ('Door Type' gives
        /// DoorType, 'Card Memory' CardMemory...). The lift schedule and keypad options are also given under the
        /// names the send code reads (LiftFloorTimeSchedule, LiftReaderModeTimeSchedule, LiftKeyPadUse).
        /// </summary>
        public DataTable selDeviceTransData(int deviceIdx)
        {
            DataTable dt = QueryHelper.FillDataTable(_selDeviceTrans, Params(deviceIdx));
            DataTable options = QueryHelper.FillDataTable(_selDeviceOption, Params(deviceIdx));

            // The sends read the door type and the lift options also of a device that stores none (a fingerprint
            // reader; a controller the set-up wizard registered, with the option set of its model).
            foreach (string column in new[] { "DoorType", "LiftKeyPadUse", "LiftCardType", "LiftByteType", "LiftFloorTimeSchedule", "LiftReaderMode", "LiftReaderModeTimeSchedule" })
                SetOption(dt, column, null);
            foreach (DataRow option in options.Rows)
            {
                string column = Func.ConvStr(option["OPTIONCODE"]).Replace(" ", "");
                SetOption(dt, column, option["OPTIONVALUE"]);
                if (column == "LiftFloorTS") SetOption(dt, "LiftFloorTimeSchedule", option["OPTIONVALUE"]);
                if (column == "LiftReaderModeTS") SetOption(dt, "LiftReaderModeTimeSchedule", option["OPTIONVALUE"]);
                if (column == "LiftKeypadUsage") SetOption(dt, "LiftKeyPadUse", option["OPTIONVALUE"]);
            }
            return dt;
        }

        private static void SetOption(DataTable dt, string column, object value)
        {
            if (column.Length == 0) return;
            if (!dt.Columns.Contains(column)) dt.Columns.Add(column, typeof(string));
            foreach (DataRow row in dt.Rows) row[column] = Func.ConvStr(value);
        }

        public string GetDeviceType(int deviceIdx)
        {
            return Func.ConvStr(QueryHelper.ExecuteScalar(_getDeviceType, Params(deviceIdx)));
        }

        public DataTable GetDeviceList(int deviceIdx)
        {
            return QueryHelper.FillDataTable(_selDeviceList, Params(deviceIdx));
        }

        public int getDeviceCnt()
        {
            return Func.ConvInt(QueryHelper.ExecuteScalar(_selDeviceCnt));
        }

        /// <summary>Number of active LX controllers (CN3..CN6), as text.</summary>
        public string GetDevice_LX_CNT()
        {
            return Func.ConvStr(QueryHelper.ExecuteScalar(_getDevice_LX_CNT, Params(1)));
        }

        /// <summary>All model codes (VALUE, TEXT); the filter value must be "A".</summary>
        public DataTable SelectAllDeviceType(string all)
        {
            return QueryHelper.FillDataTable(string.Format(_selectAllDeviceType, SysEnv.Application.LanguageType), Params(all));
        }

        /// <summary>Bio readers (VALUE = DEVICEIDX, TEXT = DEVICENAME); the filter value must be "B".</summary>
        public DataTable SelectDeviceBio(string bio)
        {
            return QueryHelper.FillDataTable(_selectDeviceBio, Params(bio));
        }

        /// <summary>Model codes of one device section ("C" controller, "B" bio reader).</summary>
        public DataTable SelectDeviceType(string section)
        {
            return QueryHelper.FillDataTable(string.Format(_selectDeviceType, SysEnv.Application.LanguageType), Params(section));
        }

        public int GetDeviceAddress(int deviceIdx)
        {
            return Func.ConvInt(QueryHelper.ExecuteScalar(_selDeviceAddress, Params(deviceIdx)));
        }

        /// <summary>The addresses (DEVICEID) used by the other controllers of the site and loop.</summary>
        public DataTable GetUsedDeviceAddress(int siteId, int loopId, int deviceIdx)
        {
            return QueryHelper.FillDataTable(string.Format(_getAddressList, siteId, loopId, deviceIdx));
        }

        public int getDoorcount(int deviceIdx)
        {
            return Func.ConvInt(QueryHelper.ExecuteScalar(_selDoorCount, Params(deviceIdx)));
        }

        public DataTable getEventPriority(int deviceIdx)
        {
            return QueryHelper.FillDataTable(_getEventPriority, Params(deviceIdx));
        }

        public DataTable getEventSaveType(int deviceIdx)
        {
            return QueryHelper.FillDataTable(_getEventSaveType, Params(deviceIdx));
        }

        public DataTable getDeviceEventList(string deviceType)
        {
            return QueryHelper.FillDataTable(string.Format(_selDeviceEventList, SysEnv.Application.LanguageType), Params(deviceType));
        }

        public DataTable SelectDeviceInOutReader(int deviceIdx)
        {
            return QueryHelper.FillDataTable(_selDeviceInOutReader, Params(deviceIdx));
        }

        public DataTable GetCommunicationSettingList(int loopId)
        {
            return QueryHelper.FillDataTable(_selCommunicationSetting, Params(loopId));
        }

        /// <summary>True when another device of the same site and loop already has the address.</summary>
        public bool IsExistDeviceAddr(DeviceDM deviceData)
        {
            return QueryHelper.FillDataTable(_chkDeviceAddr, Params(deviceData.SiteId, deviceData.LoopId, deviceData.DeviceAddress)).Rows.Count > 0;
        }

        public bool IsExistDeviceName(string deviceName)
        {
            return QueryHelper.FillDataTable(_chkDeviceName, Params(deviceName)).Rows.Count > 0;
        }
        #endregion

        #region Save
        /// <summary>Stores one controller value read from the device (T_SYS_DEVICE_OPTION), inserting the row when it is missing.</summary>
        public void SaveControllerInfo(int deviceIdx, string optionConfig, string optionValue)
        {
            int count = Func.ConvInt(QueryHelper.ExecuteScalar(_isExitControllerInfo, Params(deviceIdx, optionConfig)));
            QueryHelper.ExecuteNonQuery(count > 0 ? _updControllerInfo : _insControllerInfo, Params(optionValue ?? "", deviceIdx, optionConfig));
        }

        /// <summary>Copies the default input-to-output links of the device's type and door type, when the device has none.</summary>
        private void SaveDeviceInOutDef(OleDbTransaction transaction, DeviceDM deviceData)
        {
            CopyDefaults(transaction, deviceData, _isExitDefault_InOut, _insRegDeviceInOutDef);
        }

        /// <summary>Copies the default reader-point-to-output links, when the device has none.</summary>
        private void SaveDeviceReaderOutDef(OleDbTransaction transaction, DeviceDM deviceData)
        {
            CopyDefaults(transaction, deviceData, _isExitDefault_ReaderOut, _insRegDeviceReaderOutDef);
        }

        private void CopyDefaults(OleDbTransaction transaction, DeviceDM deviceData, string countSql, string insertSql)
        {
            int count = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, countSql, Params(deviceData.DeviceId)));
            if (count == 0)
                QueryHelper.ExecuteNonQuery(transaction, string.Format(insertSql, deviceData.DeviceId), Params(deviceData.DeviceType, deviceData.DoorType));
        }

        /// <summary>Stores the event priorities and save types of the device (T_SYS_DEVICE_ALARM), one row per event.</summary>
        private void SaveMACEvent(OleDbTransaction transaction, DeviceDM deviceData)
        {
            if (deviceData.DeviceEventDic == null) return;

            foreach (DeviceEventDM deviceEvent in deviceData.DeviceEventDic.Values)
            {
                int count = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, _isExitMacEvent, Params(deviceData.DeviceId, deviceEvent.AlarmID)));
                if (count > 0)
                    QueryHelper.ExecuteNonQuery(transaction, _updMACEvent, Params(deviceEvent.Priority, deviceEvent.SaveType, deviceData.DeviceId, deviceEvent.AlarmID));
                else
                    QueryHelper.ExecuteNonQuery(transaction, _insMacEvent, Params(deviceData.DeviceId, deviceEvent.AlarmID, deviceEvent.Priority, deviceEvent.SaveType));
            }
        }
        #endregion
    }
}
