/*
 * Saves controller (device) records and their related setup rows to the database through OleDb
 * inside one transaction per save. Save routes by DeviceId: new devices go through Insert and
 * existing ones through Update. Each path runs a fixed chain of helpers on the same
 * OleDbTransaction. The device row is written first, so later steps see the right DeviceId. Then
 * come the configuration row, input, reader and output defaults, or lift outputs for type C33, and
 * alarm events. If any step throws, the whole save is rolled back and a failure ActionResult is
 * returned, which keeps a device from being stored with only half of its setup rows.
 */
using System;

using System.Data;
using System.Data.OleDb;

using Jalrevio.Functions;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;

using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Setting
{
    public sealed partial class RegDeviceDAL
    {
        #region SQL 구조
        /// <summary>
        /// OleDb placeholders are positional, so parameters must be added in column order: device
        /// index, event id, priority, save type.
        /// </summary>
        private const string _insMacEvent = @"
insert into t_sys_device_alarm (deviceidx, eventid, priority, savetype)
values(?,?,?,?)
";

        /// <summary>
        /// The positional order here differs from the insert: priority and save type come first,
        /// then device index and event id in the WHERE clause. A caller reusing the insert's
        /// parameter order would write the wrong columns.
        /// </summary>
        private const string _updMACEvent = @"
update t_sys_device_alarm
set priority = ? , savetype = ?
where deviceidx = ? and eventid = ?
";

        /// <summary>
        /// Returns only the events of one device whose PRIORITY equals 1; every other priority
        /// value is left out of the result.
        /// </summary>
        private const string _getEventPriority = @"
            SELECT EVENTID, PRIORITY
            FROM T_SYS_DEVICE_ALARM
            WHERE DEVICEIDX = ? AND PRIORITY = 1
            ";

        /// <summary>
        /// Returns the events of one device whose SAVETYPE is anything other than 0, paired with
        /// that save type.
        /// </summary>
        private const string _getEventSaveType = @"
            SELECT EVENTID, SAVETYPE
            FROM T_SYS_DEVICE_ALARM
            WHERE DEVICEIDX = ? AND SAVETYPE != 0
            ";

        /// <summary>
        /// Clears every lift output row of one device, so the following insert batch starts from an
        /// empty set and re-saving cannot leave duplicates.
        /// </summary>
        private const string _delLiftOutput = @"
            DELETE FROM SA_LIFT_DEVICE_OUT WHERE DEVICEIDX = ?
            ";

        // Lift 정보 저장시, OUTPUT 채워넣기
        private const string _insLiftOutput = @"
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 1)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 2)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 3)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 4)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 5)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 6)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 7)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 8)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 9)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 10)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 11)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 12)
            ";


        /// <summary>
        /// Counts DEVICEID over the whole device table with no filter; rows with a null DEVICEID
        /// are not counted by COUNT(column).
        /// </summary>
        private const string _selDeviceCnt = " SELECT COUNT(DEVICEID) FROM T_SYS_DEVICE ";
        #endregion

        #region 이벤트 설정 저장

        /// <summary>
        /// Single entry point for saving a device, returning the ActionResult of whichever path
        /// runs. For example, DeviceId 0 goes to Insert and a new id is assigned, while DeviceId 15
        /// goes to Update for that row.
        /// </summary>
        public ActionResult Save(DeviceDM deviceData)
        {
            // A DeviceId of 0 marks a device that has no database row yet; any other value is
            // taken as an existing row.
            if (deviceData.DeviceId == 0)
            {
                return Insert(deviceData);
            }
            else
            {
                return Update(deviceData);
            }
        }

        #endregion

        #region Read
        /// <summary>
        /// Runs the reader count query for one device index, bound as a single integer parameter,
        /// and returns the rows as a DataTable. It uses its own connection through QueryHelper, not
        /// a transaction.
        /// </summary>
        public DataTable getReader_CNT(int DeviceIDX)
        {
            // Parameter names are only labels for OleDb; binding is by position, so the single
            // parameter fills the query's single placeholder.
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
            return QueryHelper.FillDataTable(_getReader_CNT, param);
        }
        #endregion

        #region DeviceData Create
        /// <summary>
        /// 신규장비인 경우 - Insert 작업 수행
        /// </summary>
        private ActionResult Insert(DeviceDM deviceData)
        {
            // Each save opens its own connection, and the using blocks dispose the connection and
            // transaction even when a step throws.
            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();

                // All helpers below receive this transaction, so their writes commit or roll back
                // together.
                using (OleDbTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        // 장비 설정 저장하기
                        InsertDevice(transaction, deviceData);

                        // Device 기본 설정 저장
                        SaveDeviceConfig(transaction, deviceData);
                        // The controller's settings and communication options (T_SYS_DEVICE_CONFIG,
                        // T_SYS_DEVICE_OPTION), from its loop, as the loop's device step writes them.
                        new RegLoopDAL().InsertDeviceConfig(transaction, deviceData.DeviceId, deviceData.LoopId);
                        // Type C33 takes the lift path: it gets input defaults and twelve fixed
                        // lift outputs but no reader or output defaults, and only input
                        // definitions. Every other type gets input, reader and output defaults and
                        // both definition sets.
                        if (deviceData.DeviceType != "C33")
                        {
                            // Device 입력기 기본 설정 저장
                            SaveDeviceIn(transaction, deviceData);

                            // Device Reader 기본 설정 저장
                            SaveDeviceReader(transaction, deviceData);

                            // Device 출력기 기본 설정 저장
                            SaveDeviceOut(transaction, deviceData);

                            // 입력기 / 출력기 기본 정의 저장
                            SaveDeviceInOutDef(transaction, deviceData);

                            // Reader / 출력기 기본 정의 저장
                            SaveDeviceReaderOutDef(transaction, deviceData);
                        }
                        else
                        {
                            // Device 입력기 기본 설정 저장
                            SaveDeviceIn(transaction, deviceData);

                            // Device 출력기 기본 설정 저장
                            SaveLiftOutput(transaction, deviceData.DeviceId);

                            // 입력기 기본 정의 저장
                            SaveDeviceInOutDef(transaction, deviceData);
                        }

                        if (deviceData.DeviceType != "C10" || deviceData.DeviceType != "C11")
                        {
                            // MAC 이벤트
                            SaveMACEvent(transaction, deviceData);
                        }

                        // Commit runs only after every step succeeded; an exception from any
                        // helper jumps to the catch before this line.
                        transaction.Commit();
                    }
                    catch
                    {
                        // The check guards Rollback against a transaction whose Connection is
                        // already null, as OleDbTransaction reports after it has been completed,
                        // so Rollback is not called on it again.
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }

                        // The failure result names the device through the @@Value message piece.
                        // The exception itself is swallowed and not passed on to the caller.
                        ActionResult ret = new ActionResult("Err_Action_Failed");
                        ret.Message.AddMessagePiece("@@Value", deviceData.DeviceName);
                        return ret;
                    }
                }
            }

            // The success result carries DeviceId, which InsertDevice has already replaced with
            // the database id for a new device, so the caller learns the new id here.
            ActionResult result = new ActionResult("Info_Action_Succeed", deviceData.DeviceId);
            result.Message.AddMessagePiece("@@Value", deviceData.DeviceName);
            return result;
        }

        /// <summary>
        /// Reads a device id with a scalar query inside the open transaction. Because the query
        /// runs in the same transaction, it can see the row just inserted before commit. Any
        /// exception is turned into 0.
        /// </summary>
        private int GetDeviceID(OleDbTransaction transaction)
        {
            try
            {
                // Func.ConvInt turns the scalar result into an int; the catch turns a failing
                // query into 0 instead of aborting the insert.
                return Func.ConvInt(QueryHelper.ExecuteScalar(transaction, _selDeviceIDMax));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same pattern as GetDeviceID for a reader id: a scalar query in the current transaction,
        /// with 0 returned when the query throws.
        /// </summary>
        private int GetReaderID(OleDbTransaction transaction)
        {
            try
            {
                return Func.ConvInt(QueryHelper.ExecuteScalar(transaction, _getReaderID));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes the device row and then gives the in-memory DeviceDM its database id. This must
        /// run before every other insert step, because they all key their rows on
        /// deviceData.DeviceId.
        /// </summary>
        private void InsertDevice(OleDbTransaction transaction, DeviceDM deviceData)
        {
            // The nine parameters must follow the column order of the insert statement.
            // DeviceAddress is bound under the name p_DEVICEID, and only its position decides
            // which column it fills.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SITEID", OleDbType.Integer)).Value = deviceData.SiteId;
            paramList.Add(new OleDbParameter("p_LOOPID", OleDbType.Integer)).Value = deviceData.LoopId;
            paramList.Add(new OleDbParameter("p_DEVICESECTION", OleDbType.VarWChar)).Value = deviceData.DeviceSection;
            paramList.Add(new OleDbParameter("p_DEVICEType", OleDbType.VarWChar)).Value = deviceData.DeviceType;
            paramList.Add(new OleDbParameter("p_DEVICEID", OleDbType.Integer)).Value = deviceData.DeviceAddress;
            paramList.Add(new OleDbParameter("p_DEVICEName", OleDbType.VarWChar)).Value = deviceData.DeviceName;
            paramList.Add(new OleDbParameter("p_Active", OleDbType.Integer)).Value = deviceData.Active;
            paramList.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = deviceData.Description;
            paramList.Add(new OleDbParameter("p_PACKETENCRYPTION", OleDbType.Integer)).Value = deviceData.PacketEncryption;

            // The insert runs on the shared transaction, so the id lookup below sees this row
            // before commit.
            QueryHelper.ExecuteNonQuery(transaction, _insRegDevice, paramList);

            // Only a device without an id gets one, so a DeviceDM that already has an id keeps it.
            // If the lookup failed, the id stays 0 and the later rows are keyed on 0.
            if (deviceData.DeviceId == 0)
            {
                deviceData.UpdateDeviceID(GetDeviceID(transaction));
            }
        }

        /// <summary>
        /// 장비 정보 수정 하기
        /// </summary>
        private ActionResult Update(DeviceDM deviceData)
        {
            // Mirrors Insert with its own connection and transaction. It differs in updating the
            // device row instead of inserting it and in not calling RegLoopDAL.InsertDeviceConfig.
            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();

                using (OleDbTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        // 장비 설정 수정하기
                        UpdateDevice(transaction, deviceData);

                        // Device 기본 설정 저장
                        SaveDeviceConfig(transaction, deviceData);
                        // Same type split as Insert: C33 gets lift outputs rebuilt, and every
                        // other type gets input, reader and output defaults added only where none
                        // exist yet.
                        if (deviceData.DeviceType != "C33")
                        {
                            // Device 입력기 기본 설정 저장
                            SaveDeviceIn(transaction, deviceData);

                            // Device Reader 기본 설정 저장
                            SaveDeviceReader(transaction, deviceData);

                            // Device 출력기 기본 설정 저장
                            SaveDeviceOut(transaction, deviceData);

                            // 입력기 / 출력기 기본 정의 저장
                            SaveDeviceInOutDef(transaction, deviceData);

                            // Reader / 출력기 기본 정의 저장
                            SaveDeviceReaderOutDef(transaction, deviceData);
                        }
                        else
                        {
                            // Device 입력기 기본 설정 저장
                            SaveDeviceIn(transaction, deviceData);

                            // Device 출력기 기본 설정 저장
                            SaveLiftOutput(transaction, deviceData.DeviceId);

                            // 입력기 기본 정의 저장
                            SaveDeviceInOutDef(transaction, deviceData);
                        }

                        if (deviceData.DeviceType != "C10" || deviceData.DeviceType != "C11")
                        {
                            // MAC 이벤트
                            SaveMACEvent(transaction, deviceData);
                        }

                        // As in Insert, commit happens only when every step has run without an
                        // exception.
                        transaction.Commit();
                    }
                    catch
                    {
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }

                        ActionResult ret = new ActionResult("Err_Action_Failed");
                        ret.Message.AddMessagePiece("@@Value", deviceData.DeviceName);
                        return ret;
                    }
                }
            }

            ActionResult result = new ActionResult("Info_Action_Succeed", deviceData.DeviceId);
            result.Message.AddMessagePiece("@@Value", deviceData.DeviceName);
            return result;
        }

        /// <summary>
        /// Updates the device row identified by DeviceId. The ten positional parameters put the
        /// nine SET values first and the id last, matching the WHERE clause at the end of the
        /// statement.
        /// </summary>
        private void UpdateDevice(OleDbTransaction transaction, DeviceDM deviceData)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SITID", OleDbType.Integer)).Value = deviceData.SiteId;
            paramList.Add(new OleDbParameter("p_LOPID", OleDbType.Integer)).Value = deviceData.LoopId;
            paramList.Add(new OleDbParameter("p_DeviceSection", OleDbType.VarWChar)).Value = deviceData.DeviceSection;
            paramList.Add(new OleDbParameter("p_DEVType", OleDbType.VarWChar)).Value = deviceData.DeviceType;
            paramList.Add(new OleDbParameter("p_DEVAddress", OleDbType.Integer)).Value = deviceData.DeviceAddress;
            paramList.Add(new OleDbParameter("p_DEVName", OleDbType.VarWChar)).Value = deviceData.DeviceName;
            paramList.Add(new OleDbParameter("p_ACTIVE", OleDbType.Integer)).Value = deviceData.Active;
            paramList.Add(new OleDbParameter("p_DEVDescription", OleDbType.VarWChar)).Value = deviceData.Description;
            paramList.Add(new OleDbParameter("p_PACKETENCRYPTION", OleDbType.Integer)).Value = deviceData.PacketEncryption;
            paramList.Add(new OleDbParameter("p_DEVID", OleDbType.VarWChar)).Value = deviceData.DeviceId;

            QueryHelper.ExecuteNonQuery(transaction, _updRegDevice, paramList);
        }

        /// <summary>
        /// Writes the device's option row from the many DeviceDM settings. For types C34 and C51 it
        /// also relabels four reader entries according to the arm/disarm setting, all on the
        /// caller's transaction.
        /// </summary>
        private void SaveDeviceConfig(OleDbTransaction transaction, DeviceDM deviceData)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_deviceId", OleDbType.VarWChar)).Value = deviceData.DeviceId;

            // Counts existing configuration rows for this DeviceId; both branches below run the
            // same statement whatever the count.
            int cnt = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, _isExitConfig, paramList));

            OleDbParamList paramList2 = new OleDbParamList();
            OleDbParamList paramList3 = new OleDbParamList();
            // These parameters are positional, so their order must match the placeholders of the
            // option statement exactly. Adding or moving a setting means changing both in step, or
            // values land in the wrong columns.
            paramList2.Add(new OleDbParameter("p_DoorType", OleDbType.VarWChar)).Value = deviceData.DoorType;
            paramList2.Add(new OleDbParameter("p_CardMemory", OleDbType.VarWChar)).Value = deviceData.CardMemory;
            paramList2.Add(new OleDbParameter("p_TransactionMemory", OleDbType.VarWChar)).Value = deviceData.TransactionMemory;
            paramList2.Add(new OleDbParameter("p_ProductName", OleDbType.VarWChar)).Value = deviceData.ProductName;
            paramList2.Add(new OleDbParameter("p_ProductVersion", OleDbType.VarWChar)).Value = deviceData.ProductVersion;
            paramList2.Add(new OleDbParameter("p_FingerModuleVersion", OleDbType.VarWChar)).Value = deviceData.FingerModuleVersion;
            paramList2.Add(new OleDbParameter("p_VideoModuleVersion", OleDbType.VarWChar)).Value = deviceData.VideoModuleVersion;
            paramList2.Add(new OleDbParameter("p_Antipassback", OleDbType.VarWChar)).Value = deviceData.Antipassback;
            paramList2.Add(new OleDbParameter("p_DoorOpenAlarmTime", OleDbType.VarWChar)).Value = deviceData.DoorOpenAlarmTime;
            paramList2.Add(new OleDbParameter("p_VoiceMode", OleDbType.VarWChar)).Value = deviceData.VoiceMode;
            paramList2.Add(new OleDbParameter("p_VoiceModeTS", OleDbType.VarWChar)).Value = deviceData.VoiceModeTS;
            paramList2.Add(new OleDbParameter("p_DuressMode", OleDbType.VarWChar)).Value = deviceData.DuressMode;
            paramList2.Add(new OleDbParameter("p_DuressPassword", OleDbType.VarWChar)).Value = deviceData.DuressPassword;
            paramList2.Add(new OleDbParameter("p_ArmDisarmUsed", OleDbType.VarWChar)).Value = deviceData.ArmDisarmUsed;
            paramList2.Add(new OleDbParameter("p_ArmDisarmInput", OleDbType.VarWChar)).Value = deviceData.ArmDisarmInput;
            paramList2.Add(new OleDbParameter("p_ArmCode", OleDbType.VarWChar)).Value = deviceData.ArmCode;
            paramList2.Add(new OleDbParameter("p_DisarmCode", OleDbType.VarWChar)).Value = deviceData.DisarmCode;
            paramList2.Add(new OleDbParameter("p_TwoMenUse", OleDbType.VarWChar)).Value = deviceData.TwoMenUse;
            paramList2.Add(new OleDbParameter("p_OutputExtension", OleDbType.VarWChar)).Value = deviceData.OutputExtension;
            paramList2.Add(new OleDbParameter("p_StandAlone", OleDbType.VarWChar)).Value = deviceData.StandAlone;
            paramList2.Add(new OleDbParameter("p_LCDDisplay", OleDbType.VarWChar)).Value = deviceData.LCDDisplay;
            paramList2.Add(new OleDbParameter("p_OutputTime", OleDbType.VarWChar)).Value = deviceData.OutputTime;
            paramList2.Add(new OleDbParameter("p_KeypadInputUsage", OleDbType.VarWChar)).Value = deviceData.KeypadInputUsage;
            paramList2.Add(new OleDbParameter("p_LanguageSet", OleDbType.VarWChar)).Value = deviceData.LanguageSet;
            paramList2.Add(new OleDbParameter("p_KeypadInputUsageCode", OleDbType.VarWChar)).Value = deviceData.KeypadInputUsageCode;
            paramList2.Add(new OleDbParameter("p_KeypadInputMode", OleDbType.VarWChar)).Value = deviceData.KeypadInputMode;
            paramList2.Add(new OleDbParameter("p_WiegandOutput", OleDbType.VarWChar)).Value = deviceData.WiegandOutput;
            paramList2.Add(new OleDbParameter("p_DuplicatedEventChecking", OleDbType.VarWChar)).Value = deviceData.DuplicatedEventChecking;
            paramList2.Add(new OleDbParameter("p_UserNameDisplay", OleDbType.VarWChar)).Value = deviceData.UserNameDisplay;
            paramList2.Add(new OleDbParameter("p_TcpipDisplay", OleDbType.VarWChar)).Value = deviceData.TcpipDisplay;
            paramList2.Add(new OleDbParameter("p_OutputTimescheduleMode", OleDbType.VarWChar)).Value = deviceData.OutputTimescheduleMode;
            paramList2.Add(new OleDbParameter("p_SerialPrinter", OleDbType.VarWChar)).Value = deviceData.SerialPrinter;
            paramList2.Add(new OleDbParameter("p_DataByteType", OleDbType.VarWChar)).Value = deviceData.DataByteType;
            paramList2.Add(new OleDbParameter("p_DisplayBrightness", OleDbType.VarWChar)).Value = deviceData.DisplayBrihtness;
            paramList2.Add(new OleDbParameter("p_VoiceDescription", OleDbType.VarWChar)).Value = deviceData.VoiceDescription;
            paramList2.Add(new OleDbParameter("p_RegOpMode", OleDbType.VarWChar)).Value = deviceData.RegOpMode;
            paramList2.Add(new OleDbParameter("p_FingerprintRegMethod", OleDbType.VarWChar)).Value = deviceData.FingerprintRegMethod;
            paramList2.Add(new OleDbParameter("p_Adaptive", OleDbType.VarWChar)).Value = deviceData.Adaptive;
            paramList2.Add(new OleDbParameter("p_AuthFingerprint", OleDbType.VarWChar)).Value = deviceData.AuthFingerprint;
            paramList2.Add(new OleDbParameter("p_OutputFormat", OleDbType.VarWChar)).Value = deviceData.OutputFormat;
            paramList2.Add(new OleDbParameter("p_OutputRunMode", OleDbType.VarWChar)).Value = deviceData.OutputRunMode;
            paramList2.Add(new OleDbParameter("p_LCDMessageDisplayType", OleDbType.VarWChar)).Value = deviceData.LCDMessageDisplayType;
            paramList2.Add(new OleDbParameter("p_KeyPadUse", OleDbType.VarWChar)).Value = deviceData.KeyPadUse;
            paramList2.Add(new OleDbParameter("p_AuthenticationSetp", OleDbType.VarWChar)).Value = deviceData.AuthenticationSetp;
            paramList2.Add(new OleDbParameter("p_FingerprintOperationType", OleDbType.VarWChar)).Value = deviceData.FingerprintOperationType;
            paramList2.Add(new OleDbParameter("p_Exposure", OleDbType.VarWChar)).Value = deviceData.Exposure;
            paramList2.Add(new OleDbParameter("p_RegisterQuality", OleDbType.VarWChar)).Value = deviceData.RegisterQuality;
            paramList2.Add(new OleDbParameter("p_VerifyQuality", OleDbType.VarWChar)).Value = deviceData.VerifyQuality;
            paramList2.Add(new OleDbParameter("p_IdentifyLevel", OleDbType.VarWChar)).Value = deviceData.IdentifyLevel;
            paramList2.Add(new OleDbParameter("p_VerifyLevel", OleDbType.VarWChar)).Value = deviceData.VerifyLevel;
            paramList2.Add(new OleDbParameter("p_FingerprintStatus", OleDbType.VarWChar)).Value = deviceData.FingerprintStatus;
            paramList2.Add(new OleDbParameter("p_HighSecurity", OleDbType.VarWChar)).Value = deviceData.HighSecurity;
            paramList2.Add(new OleDbParameter("p_LiftKeyPadUse", OleDbType.VarWChar)).Value = deviceData.LiftKeyPadUse;
            paramList2.Add(new OleDbParameter("p_LiftCardType", OleDbType.VarWChar)).Value = deviceData.LiftCardType;
            paramList2.Add(new OleDbParameter("p_LiftByteType", OleDbType.VarWChar)).Value = deviceData.LiftByteType;
            // The two lift time schedule values are turned into strings with ToString, while the
            // other settings are bound as they stand.
            paramList2.Add(new OleDbParameter("p_LiftFloorTimeSchedule", OleDbType.VarWChar)).Value = deviceData.LiftFloorTimeSchedule.ToString();
            paramList2.Add(new OleDbParameter("p_LiftReaderMode", OleDbType.VarWChar)).Value = deviceData.LiftReaderMode;
            paramList2.Add(new OleDbParameter("p_LiftReaderModeTimeSchedule", OleDbType.VarWChar)).Value = deviceData.LiftReaderModeTimeSchedule.ToString();

            if (cnt > 0)
            {
                string sql = string.Format(_insRegDeviceOption, deviceData.DeviceId);
                QueryHelper.ExecuteNonQuery(transaction, sql, paramList2);
            }
            else
            {
                string sql = string.Format(_insRegDeviceOption, deviceData.DeviceId);
                QueryHelper.ExecuteNonQuery(transaction, sql, paramList2);
            }

            // Only controller types C34 and C51 get their four reader names rewritten; every other
            // type skips this step.
            if (deviceData.DeviceType == "C34" || deviceData.DeviceType == "C51")
            {
                // An ArmDisarmUsed of "0" selects the Special ID labels, and any other value
                // selects the Arm/Disarm labels. For example, "1" names reader 1 "READER 1
                // Arm/Disarm".
                if (deviceData.ArmDisarmUsed == "0")
                {
                    paramList3.Add(new OleDbParameter("p_name1", OleDbType.VarWChar)).Value = "READER 1 Special ID(Valid Special ID)";
                    paramList3.Add(new OleDbParameter("p_name2", OleDbType.VarWChar)).Value = "READER 2 Special ID(Valid Special ID)";
                    paramList3.Add(new OleDbParameter("p_name3", OleDbType.VarWChar)).Value = "READER 3 Special ID(Valid Special ID)";
                    paramList3.Add(new OleDbParameter("p_name4", OleDbType.VarWChar)).Value = "READER 4 Special ID(Valid Special ID)";
                }
                else
                {
                    paramList3.Add(new OleDbParameter("p_name1", OleDbType.VarWChar)).Value = "READER 1 Arm/Disarm";
                    paramList3.Add(new OleDbParameter("p_name2", OleDbType.VarWChar)).Value = "READER 2 Arm/Disarm";
                    paramList3.Add(new OleDbParameter("p_name3", OleDbType.VarWChar)).Value = "READER 3 Arm/Disarm";
                    paramList3.Add(new OleDbParameter("p_name4", OleDbType.VarWChar)).Value = "READER 4 Arm/Disarm";
                }

                // The device id is formatted into the statement text, while the four names are
                // bound as positional parameters p_name1 to p_name4 in reader order.
                string sql2 = string.Format(_uptArmDisarmUsed, deviceData.DeviceId);
                QueryHelper.ExecuteNonQuery(transaction, sql2, paramList3);
            }


        }

        /// <summary>
        /// Lift 신규 설정의 경우, OUTPUT 채워넣기
        /// </summary>
        private void SaveLiftOutput(OleDbTransaction transaction, int DeviceIDX)
        {
            // Rebuilds the lift outputs as delete followed by insert. For DeviceIDX 7 this leaves
            // exactly twelve rows, (7,1) through (7,12), however many there were before.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_deviceId", OleDbType.Integer)).Value = DeviceIDX;

            // The delete must come first; otherwise re-saving a C33 device would add a second set
            // of twelve output rows.
            QueryHelper.ExecuteNonQuery(transaction, _delLiftOutput, paramList);

            // The device index is placed into every {0} of the twelve-row insert batch with
            // string.Format, so the batch itself has no positional placeholders.
            string regDeviceOut = string.Format(_insLiftOutput, DeviceIDX);
            QueryHelper.ExecuteNonQuery(transaction, regDeviceOut, paramList);
        }

        /// <summary>
        /// Seeds the default input rows for a device only when none exist yet, so settings already
        /// stored for the inputs survive an update.
        /// </summary>
        private void SaveDeviceIn(OleDbTransaction transaction, DeviceDM deviceData)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_deviceId", OleDbType.VarWChar)).Value = deviceData.DeviceId;

            // Counts the existing default input rows for this DeviceId on the same transaction;
            // any count above 0 skips the insert.
            int cntDefault = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, _isExitDefault_In, paramList));

            OleDbParamList p3 = new OleDbParamList();
            // DeviceType and DoorType fill the insert's two positional placeholders in this order,
            // while the device id is formatted into the statement text.
            p3.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = deviceData.DeviceType;
            p3.Add(new OleDbParameter("p_DoorType", OleDbType.VarWChar)).Value = deviceData.DoorType;

            // A count of 0 means a new device or one with no inputs yet. Only then are the
            // defaults for its type and door type inserted.
            if (cntDefault == 0)
            {
                string regDeviceIn = string.Format(_insRegDeviceIn, deviceData.DeviceId);
                QueryHelper.ExecuteNonQuery(transaction, regDeviceIn, p3);
            }
        }

        /// <summary>
        /// Same seed-once pattern as SaveDeviceIn, for the device's reader rows.
        /// </summary>
        private void SaveDeviceReader(OleDbTransaction transaction, DeviceDM deviceData)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_deviceId", OleDbType.VarWChar)).Value = deviceData.DeviceId;

            // Counts the reader rows for this DeviceId; a non-zero count leaves the existing
            // readers untouched.
            int cntDefault = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, _isExitDefault_Reader, paramList));

            OleDbParamList p3 = new OleDbParamList();
            p3.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = deviceData.DeviceType;
            p3.Add(new OleDbParameter("p_DoorType", OleDbType.VarWChar)).Value = deviceData.DoorType;

            // Readers are inserted only when none exist, using DeviceType then DoorType as
            // positional values and the device id formatted into the text.
            if (cntDefault == 0)
            {
                string regDeviceReader = string.Format(_insRegDeviceReader, deviceData.DeviceId);
                QueryHelper.ExecuteNonQuery(transaction, regDeviceReader, p3);
            }
        }

        /// <summary>
        /// Same seed-once pattern as SaveDeviceIn, for the device's output rows; it is not used for
        /// C33, whose outputs come from SaveLiftOutput.
        /// </summary>
        private void SaveDeviceOut(OleDbTransaction transaction, DeviceDM deviceData)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_deviceId", OleDbType.VarWChar)).Value = deviceData.DeviceId;

            // Counts the output rows for this DeviceId inside the transaction, so outputs inserted
            // earlier in the same save are also counted.
            int cntDefault = Func.ConvInt(QueryHelper.ExecuteScalar(transaction, _isExitDefault_Out, paramList));

            OleDbParamList p3 = new OleDbParamList();
            p3.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = deviceData.DeviceType;
            p3.Add(new OleDbParameter("p_DoorType", OleDbType.VarWChar)).Value = deviceData.DoorType;

            // Outputs are inserted only when the count is 0, so running Update again does not
            // duplicate them or overwrite edited outputs.
            if (cntDefault == 0)
            {
                string regDeviceOut = string.Format(_insRegDeviceOut, deviceData.DeviceId);
                QueryHelper.ExecuteNonQuery(transaction, regDeviceOut, p3);
            }
        }
        #endregion

    }
}
