/*
 * Reads device records for display and deletes devices together with the rows stored under them.
 * Each Search overload fills two DataTables through SysVariable.QueryHelper, adds them to one
 * DataSet and links them with a DataRelation, so each parent row can reach its child rows. The
 * pairs are devices with their config and option codes, or site/loop rows with their devices.
 * Search failures are rethrown as a StarException keyed Err_Action_Failed. Delete runs all its
 * statements in one OleDb transaction on its own connection, and it reports the outcome as an
 * ActionResult instead of throwing.
 */
#region Using

using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio;
using Jalrevio.Data;
using QueryHelper = Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;

#endregion

namespace Jalrevio.Enterprise.Setting
{
    #region SearchDeviceDAL Class

    /// <summary>
    /// 설비정보 DataAccessLayer Class
    /// </summary>
    public class SearchDeviceDAL
    {

        #region SearchDeviceDAL Function

        /// <summary>
        /// 설비의 조건에 해당하는 정보를 검색합니다.
        /// </summary>
        /// <returns>설비정보 테이블</returns>
        public DataSet Search()
        {
            DataSet ds = new DataSet("DATASET_DEVICE");
            DataTable dtLoop = new DataTable("TABLE_LOOP");
            DataTable dtDevice = new DataTable("TABLE_DEVICE");

            try
            {
                // FillDataTable returns new tables, so the named tables created above are not the
                // ones added to the DataSet.
                dtLoop = SysVariable.QueryHelper.FillDataTable(_getDevice, null);
                dtDevice = SysVariable.QueryHelper.FillDataTable(_getSubDevice, null);
                ds.Tables.Add(dtLoop);
                ds.Tables.Add(dtDevice);
                // By default, Relations.Add creates constraints: parent DEVICEIDX values must be
                // unique, and every child DEVICEIDX must match a parent. The child rule holds here
                // because _getSubDevice joins each detail row to T_SYS_DEVICE. A violation throws
                // and becomes the StarException below.
                ds.Relations.Add("DATASET_DEVICE",
                                 ds.Tables[0].Columns["DEVICEIDX"],
                                 ds.Tables[1].Columns["DEVICEIDX"]);
                return ds;
            }
            catch
            {
                // Any failure, including a relation that cannot be built, is rethrown as
                // Err_Action_Failed without the original exception.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// 설비의 조건에 해당하는 정보를 검색합니다.
        /// </summary>
        /// <param name="searchType">검색 조건 문자열</param>
        /// <param name="searchValue">조건 값</param>
        /// <returns>설비정보 테이블</returns>
        public DataSet Search(string searchType, object searchValue)
        {
            DataSet ds = new DataSet();
            DataTable dtDevice = new DataTable();
            DataTable dtSubDevice = new DataTable();

            try
            {
                QueryHelper.OleDbParamList deviceParams = new QueryHelper.OleDbParamList();
                // Wrapping the value in % gives a contains match. A null searchValue joins as an
                // empty string, which gives %% and matches every non-null name.
                deviceParams.Add(new OleDbParameter("p_DEVNAME", OleDbType.VarWChar)).Value = "%" + searchValue + "%";
                QueryHelper.OleDbParamList subDeviceParams = new QueryHelper.OleDbParamList();
                // _searchSubDevice has one marker in each UNION branch, and OleDb binds by
                // position, so the same pattern is added twice.
                subDeviceParams.Add(new OleDbParameter("p_DEVNAME1", OleDbType.VarWChar)).Value = "%" + searchValue + "%";
                subDeviceParams.Add(new OleDbParameter("p_DEVNAME2", OleDbType.VarWChar)).Value = "%" + searchValue + "%";
                dtDevice = SysVariable.QueryHelper.FillDataTable(_searchDevice, deviceParams);
                dtSubDevice = SysVariable.QueryHelper.FillDataTable(_searchSubDevice, subDeviceParams);
                ds.Tables.Add(dtDevice);
                ds.Tables.Add(dtSubDevice);
                // Both queries filter by the same pattern, so each detail row belongs to a device
                // in the parent table and the relation can be built.
                ds.Relations.Add("dsDevice", 
                                 ds.Tables[0].Columns["DEVICEIDX"], 
                                 ds.Tables[1].Columns["DEVICEIDX"]);
                return ds;
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        public DataSet Search(SearchDeviceDM deviceData)
        {
            DataSet ds = new DataSet("DATASET_DEVICE");
            DataTable dtLoop = new DataTable("TABLE_LOOP");
            DataTable dtDevice = new DataTable("TABLE_DEVICE");

            try
            {

                StringBuilder sbLoopQuery = new StringBuilder(_selCommEnvInfo);
                StringBuilder sbDeviceQuery = new StringBuilder(_selDeviceInfo);
                QueryHelper.OleDbParamList loopParams = new QueryHelper.OleDbParamList();
                QueryHelper.OleDbParamList deviceParams = new QueryHelper.OleDbParamList();

                // With a null deviceData, no WHERE is added and every device is grouped.
                if (deviceData != null)
                {
                    // LIKE N'%' matches any non-null name, and it gives the optional AND clause
                    // below a WHERE to attach to.
                    if (deviceData.DeviceName == null)
                    {
                        sbLoopQuery.Append(" WHERE DEVICENAME LIKE N'%'");
                        sbDeviceQuery.Append(" WHERE DEVICENAME LIKE N'%'");
                    }
                    else
                    {
                        sbLoopQuery.Append(" WHERE DEVICENAME LIKE ?");
                        sbDeviceQuery.Append(" WHERE DEVICENAME LIKE ?");
                        // Each query gets its own parameter list because each runs separately with
                        // its own positional markers. For example, a DeviceName of Gate becomes
                        // %Gate%.
                        loopParams.Add(new OleDbParameter("p_DEVICENAME", OleDbType.VarWChar)).Value = "%" + deviceData.DeviceName + "%";
                        deviceParams.Add(new OleDbParameter("p_DEVICENAME", OleDbType.VarWChar)).Value = "%" + deviceData.DeviceName + "%";
                    }
                    // A section of A means no section filter. Any other value adds an exact match,
                    // including null, which is sent as an empty string. For example, name Gate
                    // with section B gives WHERE DEVICENAME LIKE ? AND DEVICESECTION = ? bound to
                    // %Gate% and B.
                    if (deviceData.DeviceSection != "A")
                    {
                        sbLoopQuery.Append(" AND DEVICESECTION = ?");
                        sbDeviceQuery.Append(" AND DEVICESECTION = ?");
                        loopParams.Add(new OleDbParameter("p_DEVICESECTION", OleDbType.VarWChar)).Value = deviceData.DeviceSection ?? string.Empty;
                        deviceParams.Add(new OleDbParameter("p_DEVICESECTION", OleDbType.VarWChar)).Value = deviceData.DeviceSection ?? string.Empty;
                    }
                }

                // Grouping yields one row for each site and loop that has at least one matching
                // device.
                sbLoopQuery.Append(" GROUP  BY C.SITEID, B.LOOPID ");

                // The inner query of _selDeviceInfo yields one row for each option, config and
                // board row of a device. Grouping by device with MAX folds these into one row per
                // device.
                sbDeviceQuery.Append(" GROUP BY SITEID, LOOPID, DEVICEIDX ");
                sbDeviceQuery.Append(" ORDER BY SITEID, LOOPID, DEVICEID ");

                dtLoop = SysVariable.QueryHelper.FillDataTable(sbLoopQuery.ToString(), loopParams);
                dtDevice = SysVariable.QueryHelper.FillDataTable(sbDeviceQuery.ToString(), deviceParams);
                ds.Tables.Add(dtLoop);
                ds.Tables.Add(dtDevice);
                // Loops are the parents of devices through LOOPID. Relations.Add needs unique
                // LOOPID values in the loop table and a matching loop for every non-null device
                // LOOPID; otherwise it throws.
                ds.Relations.Add("DATASET_DEVICE",
                                 ds.Tables[0].Columns["LOOPID"],
                                 ds.Tables[1].Columns["LOOPID"]);
                return ds;
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// 설비정보를 삭제합니다.
        /// </summary>
        /// <param name="delDeviceList">삭제할 설비 목록</param>
        /// <returns>성공 여부</returns>
        public ActionResult Delete(List<SearchDeviceDM> delDeviceList)
        {
            ActionResult ar;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            QueryHelper.OleDbParamList commandParams;
            LocalizableStarMessage logMessage;

            try
            {
                // A dedicated connection built from the default connection string lets every
                // delete below share one transaction.
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                commandParams = new QueryHelper.OleDbParamList();
                // One parameter object is reused for every statement and every device; only its
                // value changes per device.
                commandParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer));

                foreach (SearchDeviceDM deviceData in delDeviceList)
                {
                    commandParams[0].Value = deviceData.DeviceIDX;
                    // For each device, dependent rows are deleted before the T_SYS_DEVICE row,
                    // which is removed last. Any new delete statement belongs ahead of
                    // _delRegDevice.
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReaderPointOut, commandParams);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegInOut, commandParams);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegOut, commandParams);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReaderPoint, commandParams);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegIn, commandParams);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegDevice_DR, commandParams);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReader, commandParams);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReaderOption, commandParams);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegDevice_Option, commandParams);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegDevice, commandParams);
                }
                // One commit covers all listed devices: either every device is removed or, if any
                // statement fails, none are.
                tran.Commit();
            }
            catch
            {
                // Connection becomes null once the transaction has completed, so this skips a
                // rollback that could no longer run, for example after a failed Commit.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                // Failures are reported through the result instead of being thrown, and no
                // per-device log messages are added.
                return (new ActionResult("Err_Delete_Failed"));
            }
            finally
            {
                if (tran != null) tran.Dispose();
                // The close runs on both paths, including the early return from catch.
                if (conn != null) conn.Close();
            }

            // Log messages are built only after a successful commit. Each device gets one message,
            // with its name put in the @@Value slot of Info_Action_Succeed. An empty list commits
            // nothing and still returns Info_Delete_Succeed with no log messages.
            ar = new ActionResult("Info_Delete_Succeed");
            foreach (SearchDeviceDM deviceData in delDeviceList)
            {
                logMessage = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                logMessage.AddMessagePiece("@@Value", deviceData.DeviceName);
                ar.LogMessages.Add(logMessage);
            }

            return ar;
        }
        #endregion
        #region SearchDeviceDAL Query
        
        /// <summary>
        /// The query starts from T_SYS_DEVICE, so only loops that have devices appear. The outer
        /// joins keep devices whose loop or site is missing, with null names.
        /// Search(SearchDeviceDM) appends the WHERE and GROUP BY.
        /// </summary>
        private readonly string _selCommEnvInfo = @"
            SELECT C.SITEID,
                   B.LOOPID,
                   MAX(C.SITENAME) AS SITENAME,
                   MAX(B.LOOPNAME) AS LOOPNAME,
                   MAX(B.COMMTYPE) AS COMMTYPE
            FROM   T_SYS_DEVICE A
                   LEFT OUTER JOIN T_SYS_LOOP B
                   ON A.LOOPID = B.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE C
                   ON B.SITEID = C.SITEID
            ";

        /// <summary>
        /// Turns option rows into columns: each CASE keeps a value only on the row whose optioncode
        /// matches its text exactly, and the outer MAX picks that value once rows are grouped per
        /// device. DEVICEID is padded to three digits, so 7 becomes 007. ACTIVE is cast to int for
        /// MAX and back to bit. Flag options with no row become false instead of null. The first
        /// column is a constant false bit named SELECT.
        /// </summary>
        private readonly string _selDeviceInfo = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   SITEID,
                   LOOPID,
                   DEVICEIDX,
                   replace(str(MAX(DEVICEID),3), ' ', '0') AS DEVICEID,
                   MAX(DEVICESECTION) as DEVICESECTION,
                   MAX(DEVICETYPE) as DEVICETYPE,
                   MAX(DEVICENAME) as DEVICENAME,
                   CAST(MAX(CAST(ACTIVE AS INT)) AS BIT) as ACTIVE,
                   MAX(BOARD) AS BOARD,
                   MAX(READERBOARD) AS READERBOARD,
                   MAX(INPUTBOARD) AS INPUTBOARD,
                   MAX(OUTPUTBOARD) AS OUTPUTBOARD,
                   MAX(OutputOperationTime) as OutputOperationTime,
                   MAX(DoorOpenDelayTime) as DoorOpenDelayTime,
                   CASE WHEN MAX(ArmDisarmUse) IS NULL THEN CAST(0 AS BIT) ELSE CAST(MAX(ArmDisarmUse) AS BIT) END AS ArmDisarmUse,      
                   MAX(ArmCode) as ArmCode,         
                   MAX(DisarmCode) as DisarmCode,      
                   MAX(FingerprintRegMethod) as FingerprintRegMethod,
                   CASE WHEN MAX(FingerprintOnly) IS NULL THEN CAST(0 AS BIT) ELSE CAST(MAX(FingerprintOnly) AS BIT) END AS FingerprintOnly,
                   MAX(AuthenticationStep) as AuthenticationStep,
                   MAX(RegOpMode) as RegOpMode,       
                   MAX(FingerprintStatus) as FingerprintStatus,
                   CASE WHEN MAX(Adative) IS NULL THEN CAST(0 AS BIT) ELSE CAST(MAX(Adative) AS BIT) END AS Adative,
                   MAX(RegisterQuality) as RegisterQuality, 
                   MAX(VerifyQuality) as VerifyQuality,   
                   MAX(Exposure) as Exposure,        
                   CASE WHEN MAX(HighSecurity) IS NULL THEN CAST(0 AS BIT) ELSE CAST(MAX(HighSecurity) AS BIT) END AS HighSecurity,
                   MAX(IdentifyLevel) as IdentifyLevel,   
                   MAX(VerifyLevel) as VerifyLevel,     
                   MAX(DESCRIPTION) as DESCRIPTION,
                   (SELECT MAX(SITENAME) FROM T_SYS_SITE WHERE SITEID = A.SITEID) AS SITENAME,
                   (SELECT MAX(LOOPNAME) FROM T_SYS_LOOP WHERE LOOPID = A.LOOPID) AS LOOPNAME,
                   (SELECT MAX(CAST(ACTIVE AS INT)) FROM T_SYS_LOOP WHERE LOOPID = A.LOOPID) AS LOOPACTIVE
            FROM   (SELECT SITEID,
                           LOOPID,
                           A.DEVICEIDX,
                           DEVICEID,
                           DEVICESECTION,
                           DEVICETYPE,
                           DEVICENAME,
                           ACTIVE,
                           A.DESCRIPTION,
                           CASE WHEN optioncode = 'Door Open Alarm Time' THEN optionvalue END AS DoorOpenDelayTime,
                           CASE WHEN optioncode = 'Output Time' THEN optionvalue END AS OutputOperationTime,
                           CASE WHEN optioncode = 'Fingerprint RegMethod' THEN optionvalue END AS FingerprintRegMethod,
                           CASE WHEN optioncode = 'Auth Fingerprint' THEN optionvalue END AS FingerprintOnly,
                           CASE WHEN optioncode = 'Authentication Setp' THEN optionvalue END AS AuthenticationStep,
                           CASE WHEN optioncode = 'Reg Op Mode' THEN optionvalue END AS RegOpMode,
                           CASE WHEN optioncode = 'Fingerprint Status' THEN optionvalue END AS FingerprintStatus,
                           CASE WHEN optioncode = 'Adaptive' THEN optionvalue END AS Adative,
                           CASE WHEN optioncode = 'Register Quality' THEN optionvalue END AS RegisterQuality,
                           CASE WHEN optioncode = 'Verify Quality' THEN optionvalue END AS VerifyQuality,
                           CASE WHEN optioncode = 'Exposure' THEN optionvalue END AS Exposure,
                           CASE WHEN optioncode = 'High Security' THEN optionvalue END AS HighSecurity,
                           CASE WHEN optioncode = 'Identify Level' THEN optionvalue END AS IdentifyLevel,
                           CASE WHEN optioncode = 'Verify Level' THEN optionvalue END AS VerifyLevel,
                           CASE WHEN optioncode = 'Arm Disarm Used' THEN optionvalue END AS ArmDisarmUse,
                           CASE WHEN optioncode = 'Arm Code' THEN optionvalue END AS ArmCode,
                           CASE WHEN optioncode = 'Disarm Code' THEN optionvalue END AS DisarmCode,
                           D.BOARD AS BOARD,
                           D.READERBOARD AS READERBOARD,
                           D.INPUTBOARD AS INPUTBOARD,
                           D.OUTPUTBOARD AS OUTPUTBOARD
                    FROM   T_SYS_DEVICE A
                           LEFT OUTER JOIN T_SYS_DEVICE_CONFIG B
                           ON A.DEVICEIDX = B.DEVICEIDX
                           LEFT OUTER JOIN std_SYS_DEVICE_OPTION C
                           ON A.DEVICEIDX = C.DEVICEIDX
                           LEFT OUTER JOIN T_SYS_DEVICE_INOUTREADER D
                           ON A.DEVICEIDX = D.DEVICEIDX) A
            ";

        /// <summary>
        /// Returns every device with its site and loop names; the outer joins keep devices that
        /// have no matching site or loop.
        /// </summary>
        private static readonly string _getDevice = @"
            SELECT DEV.DEVICEIDX, 
                   SIT.SITENAME, 
                   LOP.LOOPNAME, 
                   DEV.DEVICEID, 
                   DEV.DEVICETYPE, 
                   DEV.DEVICENAME, 
                   DEV.DESCRIPTION, 
                   DEV.SITEID, 
                   DEV.LOOPID
            FROM   T_SYS_DEVICE DEV
                   LEFT OUTER JOIN T_SYS_SITE SIT
                   ON DEV.SITEID = SIT.SITEID
                   LEFT OUTER JOIN T_SYS_LOOP LOP
                   ON DEV.LOOPID = LOP.LOOPID
            ";

        /// <summary>
        /// Returns the config and option pairs of every device as DEVICEIDX, CODE, VALUE rows;
        /// UNION also drops rows that are exact duplicates.
        /// </summary>
        private static readonly string _getSubDevice = @"
            SELECT DEV.DEVICEIDX, 
                   CONF.POCODE CODE, 
                   CONF.CODEVALUE VALUE
            FROM   T_SYS_DEVICE DEV, 
                   T_SYS_DEVICE_CONFIG CONF
            WHERE  DEV.DEVICEIDX = CONF.DEVICEIDX
            UNION
            SELECT DEV.DEVICEIDX, 
                   OPT.OPTIONCONFIG CODE, 
                   OPT.OPTIONVALUE VALUE
            FROM   T_SYS_DEVICE DEV, 
                   T_SYS_DEVICE_OPTION OPT
            WHERE  DEV.DEVICEIDX = OPT.DEVICEIDX    
            ";

        /// <summary>
        /// Returns the same columns as _getDevice, limited to names that match the pattern.
        /// </summary>
        private static readonly string _searchDevice = @"
            SELECT DEV.DEVICEIDX, 
                   SIT.SITENAME, 
                   LOP.LOOPNAME, 
                   DEV.DEVICEID, 
                   DEV.DEVICETYPE, 
                   DEV.DEVICENAME, 
                   DEV.DESCRIPTION, 
                   DEV.SITEID, 
                   DEV.LOOPID
            FROM   T_SYS_DEVICE DEV
                   LEFT OUTER JOIN T_SYS_SITE SIT
                   ON DEV.SITEID = SIT.SITEID
                   LEFT OUTER JOIN T_SYS_LOOP LOP
                   ON DEV.LOOPID = LOP.LOOPID
            WHERE  DEV.DEVICENAME LIKE ?
            ";

        /// <summary>
        /// Returns detail rows only for devices whose name matches; the two markers take the same
        /// pattern, in order.
        /// </summary>
        private static readonly string _searchSubDevice = @"
            SELECT DEV.DEVICEIDX, 
                   CONF.POCODE CODE, 
                   CONF.CODEVALUE VALUE
            FROM   T_SYS_DEVICE DEV, 
                   T_SYS_DEVICE_CONFIG CONF
            WHERE  DEV.DEVICEIDX = CONF.DEVICEIDX
            AND    CONF.DEVICEIDX IN (SELECT DEV.DEVICEIDX
                                   FROM   T_SYS_DEVICE DEV
                                   WHERE  DEVICENAME LIKE ?)
            UNION
            SELECT DEV.DEVICEIDX, 
                   OPT.OPTIONCONFIG CODE, 
                   OPT.OPTIONVALUE VALUE
            FROM   T_SYS_DEVICE DEV, 
                   T_SYS_DEVICE_OPTION OPT
            WHERE  DEV.DEVICEIDX = OPT.DEVICEIDX  
            AND    OPT.DEVICEIDX IN (SELECT DEV.DEVICEIDX
                                     FROM   T_SYS_DEVICE DEV
                                     WHERE DEVICENAME LIKE ?)  
            ";

        /// <summary>
        /// Each delete statement takes a single DEVICEIDX marker, filled from the shared parameter
        /// in Delete.
        /// </summary>
        private static readonly string _delRegDevice = @"
            DELETE T_SYS_DEVICE
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegDevice_Option = @"
            DELETE STD_SYS_Device_Option
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegDevice_DR = @"
            DELETE T_SYS_Device_DR
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegReader = @"
            DELETE T_SYS_DEVICE_DR_RD
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegReaderOption = @"
            DELETE FROM STD_SYS_DR_RD_Option 		
            WHERE DEVICEIDX = ?
            ";

        private static readonly string _delRegIn = @"
            DELETE T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegReaderPoint = @"
            DELETE STD_SYS_Device_ReaderPoint
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegOut = @"
            DELETE T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegInOut = @"
            DELETE T_SYS_DEVICE_IN_OUT
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegReaderPointOut = @"
            DELETE STD_SYS_Device_ReaderPoint_OUT
            WHERE  DEVICEIDX = ?
            ";
        #endregion
    }

    #endregion
}
