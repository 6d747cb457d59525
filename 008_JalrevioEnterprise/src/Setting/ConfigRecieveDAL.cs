// Database side of the device configuration send/receive jobs (SyncInfoDeviceForm, the *ConfigRecieveForm
// readers, LoopConfigReceiveForm): look-ups of a device's readers, inputs, outputs and doors, the option texts,
// the system settings written into a controller's system.ini, and the ConfigToSave methods that store what was
// read from a controller (T_SYS_DEVICE_OPTION/_CONFIG, T_SYS_DEVICE_EVENT, T_SYS_DEVICE_DR_RD(_CONFIG),
// T_SYS_DEVICE_EVENT_TIME(_CONFIG), T_SYS_DEVICE_IN, T_SYS_DEVICE_IN_OUT, T_SYS_DEVICE_OUT, T_SYS_DEVICE_DR).
using System;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>Shared helpers of the ConfigToSave methods: one transaction, parameters in order.</summary>
    internal static class ConfigSaveHelper
    {
        public static bool InTransaction(Action<OleDbTransaction> work)
        {
            using (OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        work(transaction);
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception exc)
                    {
                        if (transaction.Connection != null) transaction.Rollback();
                        Func.WriteWinEvtlog(exc, "ConfigToSave");
                        return false;
                    }
                }
            }
        }

        public static void Execute(OleDbTransaction transaction, string sql, params object[] values)
        {
            OleDbParamList p = new OleDbParamList();
            for (int i = 0; i < values.Length; i++)
            {
                object value = values[i] ?? DBNull.Value;
                OleDbType type = value is int || value == NullInt ? OleDbType.Integer : OleDbType.VarWChar;
                p.Add(new OleDbParameter("p" + i, type)).Value = value == NullInt ? DBNull.Value : value;
            }
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, sql, p);
        }

        public static DataTable Fill(string sql, params object[] values)
        {
            OleDbParamList p = new OleDbParamList();
            for (int i = 0; i < values.Length; i++)
                p.Add(new OleDbParameter("p" + i, values[i] is int ? OleDbType.Integer : OleDbType.VarWChar)).Value = values[i];
            return SysVariable.QueryHelper.FillDataTable(sql, p);
        }

        /// <summary>The row's value of the column as text, or null when the table has no such column or the cell is empty.</summary>
        public static string Str(DataRow row, string column)
        {
            if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value) return null;
            string value = Func.ConvStr(row[column]).Trim();
            return value == "" ? null : value;
        }

        /// <summary>Marks an empty integer value, so that its parameter is still typed as an integer.</summary>
        public static readonly object NullInt = new object();

        public static object Int(DataRow row, string column)
        {
            string value = Str(row, column);
            return value == null ? NullInt : Func.ConvInt(value);
        }

        /// <summary>Sets the code of a device option (T_SYS_DEVICE_OPTION) or controller setting (T_SYS_DEVICE_CONFIG) row.</summary>
        public static void SetCode(OleDbTransaction transaction, string table, string keyColumn, string valueColumn, int deviceIdx, string code, string value)
        {
            Execute(transaction, "DELETE FROM " + table + " WHERE DEVICEIDX = ? AND " + keyColumn + " = ?", deviceIdx, code);
            Execute(transaction, "INSERT INTO " + table + " (DEVICEIDX, " + keyColumn + ", " + valueColumn + ") VALUES (?, ?, ?)", deviceIdx, code, value ?? "");
        }
    }

    public class DeviceConfigSendDAL
    {
        private const string _selCommonLang = @"SELECT {0} FROM C_SYS_COMMON_D WHERE CODEM = ? AND CODED = ?";
        private const string _selProtocolLang = @"SELECT {0} FROM P_PTC_PROTOCOLOPTION_LIST WHERE POCODE = ? AND POLISTCD = ?";

        /// <summary>The stored system settings of the device: CODE (option/setting name) and VALUE.</summary>
        private const string _selSystemInfo = @"
            SELECT OPTIONCONFIG AS CODE, OPTIONVALUE AS VALUE FROM T_SYS_DEVICE_OPTION WHERE DEVICEIDX = ?
            UNION ALL
            SELECT POCODE AS CODE, CODEVALUE AS VALUE FROM T_SYS_DEVICE_CONFIG
            WHERE  DEVICEIDX = ? AND POCODE IN ('ArmCode', 'DisarmCode', 'OutputGapTime', 'DoorOpenDelayTime')";

        /// <summary>Localized text of a common code (C_SYS_COMMON_D, e.g. "RUN", "SER"); empty when there is none.</summary>
        public string getCommonLang(string codeM, string codeD)
        {
            DataTable dt = ConfigSaveHelper.Fill(string.Format(_selCommonLang, SysEnv.Application.LanguageType), codeM, codeD ?? "");
            return dt.Rows.Count > 0 ? Func.ConvStr(dt.Rows[0][0]) : "";
        }

        /// <summary>Localized text of a protocol option value (P_PTC_PROTOCOLOPTION_LIST); empty when there is none.</summary>
        public string getProtocolLang(string poCode, string listCode)
        {
            DataTable dt = ConfigSaveHelper.Fill(string.Format(_selProtocolLang, SysEnv.Application.LanguageType), poCode, Func.ConvInt(listCode));
            return dt.Rows.Count > 0 ? Func.ConvStr(dt.Rows[0][0]) : "";
        }

        public DataTable getSystemInfo(int deviceIdx)
        {
            return ConfigSaveHelper.Fill(_selSystemInfo, deviceIdx, deviceIdx);
        }

        /// <summary>Writes the stored settings into the controller's system.ini (the inverse of reading it:
        /// RunMode E/P as COMMUNICATION TYPE 0/1, ConnMode C/S as CONNECTION MODE 0/1, OutputGapTime 1/0 as
        /// OUTPUT TIME UNIT 10/1).</summary>
        public void WriteSystemIniFile(IniConfig ini, DataTable dtSystemInfo)
        {
            foreach (DataRow row in dtSystemInfo.Rows)
            {
                string value = Func.ConvStr(row["VALUE"]);
                switch (Func.ConvStr(row["CODE"]))
                {
                    case SysConstant.DeviceCommSet.P2PCommMode: ini.Write("SYSTEM INFO", "P2P COMMUNICATION MODE", value); break;
                    case SysConstant.DeviceCommSet.RunMode: ini.Write("SYSTEM INFO", "COMMUNICATION TYPE", value == SysConstant.PoolingType.Event ? "0" : "1"); break;
                    case SysConstant.DeviceCommSet.ConnMode: ini.Write("SYSTEM INFO", "CONNECTION MODE", value == SysConstant.ServerMode.Client ? "0" : "1"); break;
                    case SysConstant.DeviceCommSet.CommIpAddress: ini.Write("COMMUNICATION SERVER", "IP", value); break;
                    case SysConstant.DeviceCommSet.CommPort: ini.Write("COMMUNICATION SERVER", "PORT", value); break;
                    case SysConstant.DeviceCommSet.Com1: ini.Write("COM1", "BAUD RATE", value); break;
                    case SysConstant.DeviceCommSet.Com2: ini.Write("COM2", "BAUD RATE", value); break;
                    case "ArmCode": ini.Write("ARM", "ARM CODE", value); break;
                    case "DisarmCode": ini.Write("ARM", "DISARM CODE", value); break;
                    case "OutputGapTime": ini.Write("TIME UNIT", "OUTPUT TIME UNIT", value == "1" ? "10" : "1"); break;
                    case "DoorOpenDelayTime": ini.Write("OVERTIME DOOR OPEN DELAY", "DELAY TIME", value); break;
                }
            }
        }
    }

    public class DeviceConfigReceiveDAL
    {
        /// <summary>Stores the system settings read from system.ini and/or the event priorities (ARMID, PRIORITY rows).</summary>
        public bool ConfigToSave(int deviceIdx, DeviceConfigReceiveDM dm, ReceiveSystemInformationDM systemInfo, DataTable dtPriorityEvent)
        {
            return ConfigSaveHelper.InTransaction(transaction =>
            {
                if (dm.IsSystemInfo && systemInfo != null)
                {
                    const string option = "T_SYS_DEVICE_OPTION";
                    ConfigSaveHelper.SetCode(transaction, option, "OPTIONCONFIG", "OPTIONVALUE", deviceIdx, SysConstant.DeviceCommSet.P2PCommMode, systemInfo.UDPMode);
                    ConfigSaveHelper.SetCode(transaction, option, "OPTIONCONFIG", "OPTIONVALUE", deviceIdx, SysConstant.DeviceCommSet.RunMode, systemInfo.PoolingType == "0" ? SysConstant.PoolingType.Event : SysConstant.PoolingType.Pooling);
                    ConfigSaveHelper.SetCode(transaction, option, "OPTIONCONFIG", "OPTIONVALUE", deviceIdx, SysConstant.DeviceCommSet.ConnMode, systemInfo.ServerMode == "0" ? SysConstant.ServerMode.Client : SysConstant.ServerMode.Server);
                    ConfigSaveHelper.SetCode(transaction, option, "OPTIONCONFIG", "OPTIONVALUE", deviceIdx, SysConstant.DeviceCommSet.CommIpAddress, systemInfo.ServerIP);
                    ConfigSaveHelper.SetCode(transaction, option, "OPTIONCONFIG", "OPTIONVALUE", deviceIdx, SysConstant.DeviceCommSet.CommPort, systemInfo.ServerPort);
                    ConfigSaveHelper.SetCode(transaction, option, "OPTIONCONFIG", "OPTIONVALUE", deviceIdx, SysConstant.DeviceCommSet.Com1, systemInfo.Com1BaudRate);
                    ConfigSaveHelper.SetCode(transaction, option, "OPTIONCONFIG", "OPTIONVALUE", deviceIdx, SysConstant.DeviceCommSet.Com2, systemInfo.Com2BaudRate);

                    const string config = "T_SYS_DEVICE_CONFIG";
                    ConfigSaveHelper.SetCode(transaction, config, "POCODE", "CODEVALUE", deviceIdx, "ArmCode", systemInfo.ArmCode);
                    ConfigSaveHelper.SetCode(transaction, config, "POCODE", "CODEVALUE", deviceIdx, "DisarmCode", systemInfo.DisarmCode);
                    ConfigSaveHelper.SetCode(transaction, config, "POCODE", "CODEVALUE", deviceIdx, "OutputGapTime", systemInfo.OutputTime == "10" ? "1" : "0");
                    ConfigSaveHelper.SetCode(transaction, config, "POCODE", "CODEVALUE", deviceIdx, "DoorOpenDelayTime", systemInfo.ForceDelay);
                }

                if (dm.IsPriorityEvent && dtPriorityEvent != null)
                {
                    foreach (DataRow row in dtPriorityEvent.Rows)
                    {
                        ConfigSaveHelper.Execute(transaction, "DELETE FROM T_SYS_DEVICE_EVENT WHERE DEVICEIDX = ? AND ARMID = ?", deviceIdx, ConfigSaveHelper.Str(row, "ARMID"));
                        ConfigSaveHelper.Execute(transaction, "INSERT INTO T_SYS_DEVICE_EVENT (DEVICEIDX, ARMID, PRIORITY) VALUES (?, ?, ?)",
                            deviceIdx, ConfigSaveHelper.Str(row, "ARMID"), ConfigSaveHelper.Int(row, "PRIORITY"));
                    }
                }
            });
        }
    }

    public class ReaderConfigRecieveDAL
    {
        private static readonly string[] _readerCodes = { "INOUT", "READERMODE", "READERKEYPAD", "READER2MEN", "READERDURESS", "READERWTS",
                                                          "READERAPB", "READERAPBTIME", "READERARMTIME", "READERSUPERVISOR" };
        private static readonly string[] _eventTimeCodes = { "ACCOK", "SPECIALID", "UNREGISTERID", "TMERR", "DORERR", "APBERR", "ARM" };

        public DataTable listTimeScheduleInfo()
        {
            return SysVariable.QueryHelper.FillDataTable("SELECT TSCID, TSCNAME FROM SA_ACC_TIMESCHEDULEHEADER ORDER BY TSCID");
        }

        public DataTable listArmGroupInfo()
        {
            return SysVariable.QueryHelper.FillDataTable("SELECT ARMGROUPID, ARMGROUPNAME FROM T_SYS_ARMGROUP ORDER BY ARMGROUPID");
        }

        internal DataTable GetReaderList(int deviceIdx)
        {
            return ConfigSaveHelper.Fill("SELECT READERIDX, READERID, READERNAME, ICNGROUPID FROM T_SYS_DEVICE_DR_RD WHERE DEVICEIDX = ?", deviceIdx);
        }

        /// <summary>Stores reader settings (rows shaped like DataSyncDAL.GetReaderConfigDB) and/or reader event times
        /// (READERIDX or READERID, OUTPUTNO and the event-time codes).</summary>
        public bool ConfigToSave(DataTable dtReader, DataTable dtEventTime, int deviceIdx, ReaderConfigRecieveDM dm)
        {
            DataTable readers = GetReaderList(deviceIdx);
            return ConfigSaveHelper.InTransaction(transaction =>
            {
                if (dm.IsReaderConfig && dtReader != null)
                {
                    foreach (DataRow row in dtReader.Rows)
                    {
                        object readerIdx = ReaderIdx(row, readers);
                        if (readerIdx == ConfigSaveHelper.NullInt) continue;
                        ConfigSaveHelper.Execute(transaction, "UPDATE T_SYS_DEVICE_DR_RD SET DOORID = ?, ARMGROUPID = ?, USEEXPIRE = ? WHERE READERIDX = ?",
                            ConfigSaveHelper.Int(row, "DOORID"), ConfigSaveHelper.Int(row, "ARMGROUPID"), ConfigSaveHelper.Str(row, "USEEXPIRE"), readerIdx);
                        foreach (string code in _readerCodes)
                        {
                            if (!row.Table.Columns.Contains(code)) continue;
                            ConfigSaveHelper.Execute(transaction, "DELETE FROM T_SYS_DEVICE_DR_RD_CONFIG WHERE READERIDX = ? AND POCODE = ?", readerIdx, code);
                            ConfigSaveHelper.Execute(transaction, "INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG (READERIDX, DOORID, POCODE, CODEVALUE) VALUES (?, ?, ?, ?)",
                                readerIdx, ConfigSaveHelper.Int(row, "DOORID"), code, ConfigSaveHelper.Str(row, code));
                        }
                    }
                }

                if (dm.IsEventTime && dtEventTime != null)
                {
                    foreach (DataRow row in dtEventTime.Rows)
                    {
                        object readerIdx = ReaderIdx(row, readers);
                        object outputNo = ConfigSaveHelper.Int(row, "OUTPUTNO");
                        if (readerIdx == ConfigSaveHelper.NullInt || outputNo == ConfigSaveHelper.NullInt) continue;
                        ConfigSaveHelper.Execute(transaction, "DELETE FROM T_SYS_DEVICE_EVENT_TIME WHERE READERIDX = ? AND OUTPUTNO = ?", readerIdx, outputNo);
                        ConfigSaveHelper.Execute(transaction, "INSERT INTO T_SYS_DEVICE_EVENT_TIME (DEVICEIDX, READERIDX, OUTPUTNO) VALUES (?, ?, ?)", deviceIdx, readerIdx, outputNo);
                        foreach (string code in _eventTimeCodes)
                        {
                            if (!row.Table.Columns.Contains(code)) continue;
                            ConfigSaveHelper.Execute(transaction, "DELETE FROM T_SYS_DEVICE_EVENT_TIME_CONFIG WHERE READERIDX = ? AND OUTPUTNO = ? AND POCODE = ?", readerIdx, outputNo, code);
                            ConfigSaveHelper.Execute(transaction, "INSERT INTO T_SYS_DEVICE_EVENT_TIME_CONFIG (READERIDX, OUTPUTNO, POCODE, CODEVALUE) VALUES (?, ?, ?, ?)",
                                readerIdx, outputNo, code, ConfigSaveHelper.Str(row, code));
                        }
                    }
                }
            });
        }

        /// <summary>The row's READERIDX, or the one of the device's reader with the row's READERID.</summary>
        private static object ReaderIdx(DataRow row, DataTable readers)
        {
            object readerIdx = ConfigSaveHelper.Int(row, "READERIDX");
            if (readerIdx != ConfigSaveHelper.NullInt) return readerIdx;
            string readerId = ConfigSaveHelper.Str(row, "READERID");
            foreach (DataRow reader in readers.Rows)
                if (Func.ConvStr(reader["READERID"]) == readerId) return Func.ConvInt(reader["READERIDX"]);
            return ConfigSaveHelper.NullInt;
        }
    }

    public class InputConfigRecieveDAL
    {
        public DataTable listTimeScheduleInfo()
        {
            return SysVariable.QueryHelper.FillDataTable("SELECT TSCID, TSCNAME FROM SA_ACC_TIMESCHEDULEHEADER ORDER BY TSCID");
        }

        internal DataTable GetInputList(int deviceIdx)
        {
            return ConfigSaveHelper.Fill("SELECT INPUTNO, INPUTNAME, ICNGROUPID FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = ?", deviceIdx);
        }

        /// <summary>Stores input settings (rows like DataSyncDAL.GetInputConfigDB), input time schedules
        /// (INPUTNO = the real input number, TSCID) and/or input event times (INPUTNO, OUTPUTNO, OUTPUTTIME).</summary>
        public bool ConfigToSave(DataTable dtInput, DataTable dtTimeSchedule, DataTable dtInputTime, int deviceIdx, InputConfigRecieveDM dm)
        {
            return ConfigSaveHelper.InTransaction(transaction =>
            {
                if (dm.IsInputConfig && dtInput != null)
                {
                    foreach (DataRow row in dtInput.Rows)
                        ConfigSaveHelper.Execute(transaction, @"UPDATE T_SYS_DEVICE_IN SET DOORID = ?, INPUTITEM = ?, INPUTTYPE = ?, ISUSE = ?, SERIALPORT = ?, IP = ?,
                                                                PORT = ?, INPUTREALNO = ?, INPUTSIGNALTYPE = ? WHERE DEVICEIDX = ? AND INPUTNO = ?",
                            ConfigSaveHelper.Int(row, "DOORID"), ConfigSaveHelper.Str(row, "INPUTITEM"), ConfigSaveHelper.Int(row, "INPUTTYPE"),
                            ConfigSaveHelper.Int(row, "ISUSE"), ConfigSaveHelper.Str(row, "SERIALPORT"), ConfigSaveHelper.Str(row, "IP"),
                            ConfigSaveHelper.Int(row, "PORT"), ConfigSaveHelper.Int(row, "INPUTREALNO"), ConfigSaveHelper.Str(row, "INPUTSIGNALTYPE"),
                            deviceIdx, ConfigSaveHelper.Int(row, "INPUTNO"));
                }

                if (dm.IsTimeSchedule && dtTimeSchedule != null)
                {
                    foreach (DataRow row in dtTimeSchedule.Rows)
                        ConfigSaveHelper.Execute(transaction, "UPDATE T_SYS_DEVICE_IN SET TSCID = ? WHERE DEVICEIDX = ? AND INPUTREALNO = ?",
                            ConfigSaveHelper.Int(row, "TSCID"), deviceIdx, ConfigSaveHelper.Int(row, "INPUTNO"));
                }

                if (dm.IsInputTime && dtInputTime != null)
                {
                    foreach (DataRow row in dtInputTime.Rows)
                    {
                        object inputNo = ConfigSaveHelper.Int(row, "INPUTNO"), outputNo = ConfigSaveHelper.Int(row, "OUTPUTNO");
                        ConfigSaveHelper.Execute(transaction, "DELETE FROM T_SYS_DEVICE_IN_OUT WHERE DEVICEIDX = ? AND INPUTNO = ? AND OUTPUTNO = ?", deviceIdx, inputNo, outputNo);
                        ConfigSaveHelper.Execute(transaction, "INSERT INTO T_SYS_DEVICE_IN_OUT (DEVICEIDX, INPUTNO, OUTPUTNO, OUTPUTTIME) VALUES (?, ?, ?, ?)",
                            deviceIdx, inputNo, outputNo, ConfigSaveHelper.Int(row, "OUTPUTTIME"));
                    }
                }
            });
        }
    }

    public class OutputConfigRecieveDAL
    {
        internal DataTable GetOutputList(int deviceIdx)
        {
            return ConfigSaveHelper.Fill("SELECT OUTPUTNO, OUTPUTNAME, ICNGROUPID FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = ?", deviceIdx);
        }

        /// <summary>Stores output settings (rows like DataSyncDAL.GetOutputConfigDB) and/or output time schedules
        /// (OUTPUTNO = the real output number, TSCID, MANUAL).</summary>
        public bool ConfigToSave(DataTable dtOutput, DataTable dtTimeSchedule, int deviceIdx, OutputConfigRecieveDM dm)
        {
            return ConfigSaveHelper.InTransaction(transaction =>
            {
                if (dm.IsOutputConfig && dtOutput != null)
                {
                    foreach (DataRow row in dtOutput.Rows)
                        ConfigSaveHelper.Execute(transaction, @"UPDATE T_SYS_DEVICE_OUT SET DOORID = ?, OUTPUTITEM = ?, OUTPUTTYPE = ?, ISUSE = ?, SERIALPORT = ?, IP = ?,
                                                                PORT = ?, OUTPUTREALNO = ? WHERE DEVICEIDX = ? AND OUTPUTNO = ?",
                            ConfigSaveHelper.Int(row, "DOORID"), ConfigSaveHelper.Str(row, "OUTPUTITEM"), ConfigSaveHelper.Str(row, "OUTPUTTYPE"),
                            ConfigSaveHelper.Int(row, "ISUSE"), ConfigSaveHelper.Str(row, "SERIALPORT"), ConfigSaveHelper.Str(row, "IP"),
                            ConfigSaveHelper.Int(row, "PORT"), ConfigSaveHelper.Str(row, "OUTPUTREALNO"), deviceIdx, ConfigSaveHelper.Int(row, "OUTPUTNO"));
                }

                if (dm.IsTimeSchedule && dtTimeSchedule != null)
                {
                    foreach (DataRow row in dtTimeSchedule.Rows)
                        ConfigSaveHelper.Execute(transaction, "UPDATE T_SYS_DEVICE_OUT SET TSCID = ?, MANUAL = ? WHERE DEVICEIDX = ? AND OUTPUTREALNO = ?",
                            ConfigSaveHelper.Int(row, "TSCID"), ConfigSaveHelper.Str(row, "MANUAL"), deviceIdx, ConfigSaveHelper.Str(row, "OUTPUTNO"));
                }
            });
        }
    }

    public class DoorConfigRecieveDAL
    {
        internal DataTable GetDoorList(int deviceIdx)
        {
            return ConfigSaveHelper.Fill("SELECT DOORID, DOORNO, DOORNAME, ICNGROUPID FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = ?", deviceIdx);
        }

        /// <summary>Stores the force-door input and output of each door (DOORID, INPUTNO, OUTPUTNO rows).</summary>
        public bool ConfigToSave(DataTable dtForceDoor, int deviceIdx)
        {
            return ConfigSaveHelper.InTransaction(transaction =>
            {
                foreach (DataRow row in dtForceDoor.Rows)
                    ConfigSaveHelper.Execute(transaction, "UPDATE T_SYS_DEVICE_DR SET REFINPUTNO = ?, REFOUTPUTNO = ? WHERE DEVICEIDX = ? AND DOORID = ?",
                        ConfigSaveHelper.Int(row, "INPUTNO"), ConfigSaveHelper.Str(row, "OUTPUTNO"), deviceIdx, ConfigSaveHelper.Int(row, "DOORID"));
            });
        }
    }

    public class LoopConfigReceiveDAL
    {
        /// <summary>Name of the controller with the board (device) ID an ip_list.db line names; empty when none.</summary>
        public string getDeviceName(int boardId)
        {
            DataTable dt = ConfigSaveHelper.Fill("SELECT DEVICENAME FROM T_SYS_DEVICE WHERE DEVICEID = ? AND DEVICESECTION = 'C' ORDER BY DEVICEIDX", boardId);
            return dt.Rows.Count > 0 ? Func.ConvStr(dt.Rows[0][0]) : "";
        }
    }
}
