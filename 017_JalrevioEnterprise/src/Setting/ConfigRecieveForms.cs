// The forms that read a controller's received configuration files (under the Config folder) into tables shaped
// like the matching DataSyncDAL query, so that the sync screen (SyncInfoDeviceForm) can merge the device's
// values with the stored ones. Names (reader, input, output, door) and icons are taken from the database by
// the device's numbers; door numbers in the files become door IDs again.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    public class ConfigRecieveFormBase : Form
    {
        protected readonly string m_siteID;
        protected readonly string m_loopID;
        protected readonly int m_deviceIDX;
        protected readonly string m_configPath;

        public ConfigRecieveFormBase(string siteID, string loopID, int deviceIDX, string configPath)
        {
            m_siteID = siteID;
            m_loopID = loopID;
            m_deviceIDX = deviceIDX;
            m_configPath = configPath;
        }

        protected List<Dictionary<string, string>> ReadFile(string fileName)
        {
            return ConfigRecieveFile.Read(m_configPath, fileName);
        }

        /// <summary>Turns the door number a file holds in DOORID back into the door ID, and fills DOORNAME when the row has it.</summary>
        protected void SetDoor(DataRow row, DataTable doors)
        {
            DataRow door = ConfigRecieveFile.Find(doors, "DOORNO", row["DOORID"]);
            row["DOORID"] = door == null ? (object)"0" : Func.ConvStr(door["DOORID"]);
            if (row.Table.Columns.Contains("DOORNAME")) row["DOORNAME"] = door == null ? "" : Func.ConvStr(door["DOORNAME"]);
        }
    }

    /// <summary>Controller settings: system.ini and the event priorities of event.db.</summary>
    public class DeviceConfigRecieveForm : ConfigRecieveFormBase
    {
        public DeviceConfigRecieveForm(string siteID, string loopID, int deviceIDX, string configPath)
            : base(siteID, loopID, deviceIDX, configPath)
        {
        }

        /// <summary>The values of system.ini, or null when the file is missing.</summary>
        public ReceiveSystemInformationDM GetSystemIniInfo()
        {
            string fileName = System.IO.Path.Combine(m_configPath, SysConstant.Device.SystemIni);
            if (!System.IO.File.Exists(fileName)) return null;

            IniConfig ini = new IniConfig(fileName);
            ReceiveSystemInformationDM dm = new ReceiveSystemInformationDM();
            dm.SiteID = Func.ConvInt(m_siteID);
            dm.LoopID = Func.ConvInt(m_loopID);
            dm.DeviceIDX = m_deviceIDX;
            dm.UDPMode = ini.Read("SYSTEM INFO", "P2P COMMUNICATION MODE");
            dm.PoolingType = ini.Read("SYSTEM INFO", "COMMUNICATION TYPE");
            dm.ServerMode = ini.Read("SYSTEM INFO", "CONNECTION MODE");
            dm.Version = ini.Read("SYSTEM INFO", "VERSION");
            dm.ControllName = ini.Read("SYSTEM INFO", "DEVICE NAME");
            dm.ArmCode = ini.Read("ARM", "ARM CODE");
            dm.DisarmCode = ini.Read("ARM", "DISARM CODE");
            dm.ForceDelay = ini.Read("OVERTIME DOOR OPEN DELAY", "DELAY TIME");
            dm.ServerIP = ini.Read("COMMUNICATION SERVER", "IP");
            dm.ServerPort = ini.Read("COMMUNICATION SERVER", "PORT");
            dm.Com1BaudRate = ini.Read("COM1", "BAUD RATE");
            dm.Com2BaudRate = ini.Read("COM2", "BAUD RATE");
            dm.SoundOn = ini.Read("SOUND", "ON");
            dm.SoundVolume = ini.Read("SOUND", "VOLUME");
            dm.MasterID = ini.Read("MASTER MODE", "MASTER ID");
            dm.OutputTime = ini.Read("TIME UNIT", "OUTPUT TIME UNIT");
            return dm;
        }

        public DataTable initialPriorityEventTableSchema()
        {
            // The priority is a number, as the database keeps it and the sync form's compare grid shows it.
            DataTable table = ConfigRecieveFile.NewTable("TABLE_EVENT", "ARMID", "PRIORITY");
            table.Columns["PRIORITY"].DataType = typeof(int);
            return table;
        }

        public DataTable FillPriorityEvent(DataTable dt)
        {
            foreach (Dictionary<string, string> record in ReadFile("event.db"))
            {
                DataRow row = dt.NewRow();
                ConfigRecieveFile.Copy(record, row);
                dt.Rows.Add(row);
            }
            return dt;
        }
    }

    /// <summary>Reader settings (reader.db) and reader event times (inout_event_time.db).</summary>
    public class ReaderConfigRecieveForm : ConfigRecieveFormBase
    {
        public ReaderConfigRecieveForm(string siteID, string loopID, int deviceIDX, string configPath)
            : base(siteID, loopID, deviceIDX, configPath)
        {
        }

        public DataSet InitReaderEventTimeConfigDataSet()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(ConfigRecieveFile.NewTable("TABLE_RH", "DEVICEIDX", "READERIDX", "READERID", "READERNAME", "ICNGROUPID"));
            ds.Tables.Add(ConfigRecieveFile.NewTable("TABLE_RD", "DEVICEIDX", "READERIDX", "READERID", "OUTPUTNO", "OUTPUTNAME",
                "ACCOK", "SPECIALID", "UNREGISTERID", "TMERR", "DORERR", "APBERR", "ARM", "ICNGROUPID"));
            return ds;
        }

        /// <summary>One detail row per reader and output of the file, one header row per reader.</summary>
        public DataSet FillReaderEventTimeData(DataSet ds)
        {
            ReaderConfigRecieveDAL dal = new ReaderConfigRecieveDAL();
            DataTable readers = dal.GetReaderList(m_deviceIDX);
            DataTable outputs = new OutputConfigRecieveDAL().GetOutputList(m_deviceIDX);
            DataTable header = ds.Tables[0], detail = ds.Tables[1];

            foreach (Dictionary<string, string> record in ReadFile("inout_event_time.db"))
            {
                DataRow row = detail.NewRow();
                ConfigRecieveFile.Copy(record, row);
                row["DEVICEIDX"] = Func.ConvStr(m_deviceIDX);
                DataRow reader = ConfigRecieveFile.Find(readers, "READERID", row["READERID"]);
                if (reader != null) row["READERIDX"] = Func.ConvStr(reader["READERIDX"]);
                DataRow output = ConfigRecieveFile.Find(outputs, "OUTPUTNO", row["OUTPUTNO"]);
                if (output != null)
                {
                    row["OUTPUTNAME"] = Func.ConvStr(output["OUTPUTNAME"]);
                    row["ICNGROUPID"] = Func.ConvStr(output["ICNGROUPID"]);
                }
                detail.Rows.Add(row);

                if (ConfigRecieveFile.Find(header, "READERID", row["READERID"]) == null)
                {
                    DataRow head = header.NewRow();
                    head["DEVICEIDX"] = row["DEVICEIDX"];
                    head["READERID"] = row["READERID"];
                    if (reader != null)
                    {
                        head["READERIDX"] = Func.ConvStr(reader["READERIDX"]);
                        head["READERNAME"] = Func.ConvStr(reader["READERNAME"]);
                        head["ICNGROUPID"] = Func.ConvStr(reader["ICNGROUPID"]);
                    }
                    header.Rows.Add(head);
                }
            }
            return ds;
        }

        public DataTable InitReaderConfigDataTable()
        {
            return ConfigRecieveFile.NewTable("TABLE_READER", "DEVICEIDX", "DOORID", "READERIDX", "READERID", "READERNAME", "INOUT",
                "READERMODE", "DOORNAME", "READERKEYPAD", "READER2MEN", "READERDURESS", "READERWTS", "READERH1TS", "READERH2TS",
                "READERH3TS", "READERAPB", "READERAPBTIME", "ARMGROUPID", "READERARMTIME", "ARMCODE", "DISARMCODE",
                "READERSUPERVISOR", "USEEXPIRE", "ICNGROUPID");
        }

        public DataTable FillReaderConfigData(DataTable dt)
        {
            DataTable readers = new ReaderConfigRecieveDAL().GetReaderList(m_deviceIDX);
            DataTable doors = new DoorConfigRecieveDAL().GetDoorList(m_deviceIDX);

            foreach (Dictionary<string, string> record in ReadFile("reader.db"))
            {
                DataRow row = dt.NewRow();
                ConfigRecieveFile.Copy(record, row);
                row["DEVICEIDX"] = Func.ConvStr(m_deviceIDX);
                SetDoor(row, doors);
                DataRow reader = ConfigRecieveFile.Find(readers, "READERID", row["READERID"]);
                if (reader != null)
                {
                    row["READERIDX"] = Func.ConvStr(reader["READERIDX"]);
                    row["READERNAME"] = Func.ConvStr(reader["READERNAME"]);
                    row["ICNGROUPID"] = Func.ConvStr(reader["ICNGROUPID"]);
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }

    /// <summary>Input settings (vdi_config.db), input event times (inout_input_time.db) and input time schedules (vdio_ts.db).</summary>
    public class InputConfigRecieveForm : ConfigRecieveFormBase
    {
        public InputConfigRecieveForm(string siteID, string loopID, int deviceIDX, string configPath)
            : base(siteID, loopID, deviceIDX, configPath)
        {
        }

        public DataSet InitInputTimeConfigDataSet()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(ConfigRecieveFile.NewTable("TABLE_IH", "DEVICEIDX", "INPUTNO", "INPUTNAME", "ICNGROUPID"));
            ds.Tables.Add(ConfigRecieveFile.NewTable("TABLE_ID", "DEVICEIDX", "INPUTNO", "OUTPUTNO", "OUTPUTNAME", "OUTPUTTIME", "ICNGROUPID"));
            return ds;
        }

        public DataSet FillInputTimeData(DataSet ds)
        {
            DataTable inputs = new InputConfigRecieveDAL().GetInputList(m_deviceIDX);
            DataTable outputs = new OutputConfigRecieveDAL().GetOutputList(m_deviceIDX);
            DataTable header = ds.Tables[0], detail = ds.Tables[1];

            foreach (Dictionary<string, string> record in ReadFile("inout_input_time.db"))
            {
                DataRow row = detail.NewRow();
                ConfigRecieveFile.Copy(record, row);
                row["DEVICEIDX"] = Func.ConvStr(m_deviceIDX);
                DataRow output = ConfigRecieveFile.Find(outputs, "OUTPUTNO", row["OUTPUTNO"]);
                if (output != null)
                {
                    row["OUTPUTNAME"] = Func.ConvStr(output["OUTPUTNAME"]);
                    row["ICNGROUPID"] = Func.ConvStr(output["ICNGROUPID"]);
                }
                detail.Rows.Add(row);

                if (ConfigRecieveFile.Find(header, "INPUTNO", row["INPUTNO"]) == null)
                {
                    DataRow head = header.NewRow();
                    head["DEVICEIDX"] = row["DEVICEIDX"];
                    head["INPUTNO"] = row["INPUTNO"];
                    DataRow input = ConfigRecieveFile.Find(inputs, "INPUTNO", row["INPUTNO"]);
                    if (input != null)
                    {
                        head["INPUTNAME"] = Func.ConvStr(input["INPUTNAME"]);
                        head["ICNGROUPID"] = Func.ConvStr(input["ICNGROUPID"]);
                    }
                    header.Rows.Add(head);
                }
            }
            return ds;
        }

        public DataTable InitInputConfigDataTable()
        {
            DataTable table = ConfigRecieveFile.NewTable("TABLE_VDI", "DEVICEIDX", "DOORID", "INPUTITEM", "INPUTNO", "INPUTNAME", "INPUTTYPE",
                "ISUSE", "DOORNAME", "SERIALPORT", "IP", "PORT", "INPUTREALNO", "INPUTSIGNALTYPE", "ICNGROUPID");
            // Typed as the configuration sync's compare grid types them (SyncInfoDeviceForm.InitializeGridDataTable), which
            // merges this table's rows.
            foreach (string column in new[] { "DEVICEIDX", "DOORID", "INPUTNO", "ISUSE", "SERIALPORT", "PORT", "INPUTREALNO", "ICNGROUPID" })
                table.Columns[column].DataType = typeof(int);
            return table;
        }

        public DataTable FillVDIConfigData(DataTable dt)
        {
            DataTable inputs = new InputConfigRecieveDAL().GetInputList(m_deviceIDX);
            DataTable doors = new DoorConfigRecieveDAL().GetDoorList(m_deviceIDX);

            foreach (Dictionary<string, string> record in ReadFile("vdi_config.db"))
            {
                DataRow row = dt.NewRow();
                ConfigRecieveFile.Copy(record, row);
                row["DEVICEIDX"] = Func.ConvStr(m_deviceIDX);
                // The file send form's vdi_config.db holds the door number under DOOR (its protocol layout).
                if (record.ContainsKey("DOOR")) row["DOORID"] = ConfigRecieveFile.Value(record["DOOR"], typeof(int));
                SetDoor(row, doors);
                DataRow input = ConfigRecieveFile.Find(inputs, "INPUTNO", row["INPUTNO"]);
                if (input != null)
                {
                    row["INPUTNAME"] = Func.ConvStr(input["INPUTNAME"]);
                    row["ICNGROUPID"] = input["ICNGROUPID"];
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        public DataTable InitInputTimeScheduleConfigDataTable()
        {
            DataTable table = ConfigRecieveFile.NewTable("TABLE_INPUT_TS", "DEVICEIDX", "INPUTNO", "INPUTNAME", "TSCID", "ICNGROUPID");
            // Typed as the configuration sync's compare grid types them, as the input table is.
            foreach (string column in new[] { "DEVICEIDX", "INPUTNO", "TSCID", "ICNGROUPID" })
                table.Columns[column].DataType = typeof(int);
            return table;
        }

        /// <summary>The vdio_ts.db rows with an input schedule (I_TS other than 0); NUM is the input number.</summary>
        public DataTable FillInputTimeScheduleData(DataTable dt)
        {
            DataTable inputs = new InputConfigRecieveDAL().GetInputList(m_deviceIDX);

            foreach (Dictionary<string, string> record in ReadFile("vdio_ts.db"))
            {
                string tscId, num;
                record.TryGetValue("I_TS", out tscId);
                record.TryGetValue("NUM", out num);
                if (Func.ConvInt(tscId) == 0) continue;

                DataRow row = dt.NewRow();
                row["DEVICEIDX"] = Func.ConvStr(m_deviceIDX);
                row["INPUTNO"] = num;
                row["TSCID"] = tscId;
                DataRow input = ConfigRecieveFile.Find(inputs, "INPUTNO", num);
                if (input != null)
                {
                    row["INPUTNAME"] = Func.ConvStr(input["INPUTNAME"]);
                    row["ICNGROUPID"] = input["ICNGROUPID"];
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }

    /// <summary>Output settings (vdo_config.db) and output time schedules (vdio_ts.db).</summary>
    public class OutputConfigRecieveForm : ConfigRecieveFormBase
    {
        public OutputConfigRecieveForm(string siteID, string loopID, int deviceIDX, string configPath)
            : base(siteID, loopID, deviceIDX, configPath)
        {
        }

        public DataTable InitOutputConfigDataTable()
        {
            DataTable table = ConfigRecieveFile.NewTable("TABLE_VDO", "DEVICEIDX", "DOORID", "OUTPUTITEM", "OUTPUTNO", "OUTPUTNAME", "OUTPUTTYPE",
                "ISUSE", "DOORNAME", "SERIALPORT", "IP", "PORT", "OUTPUTREALNO", "ICNGROUPID");
            // Typed as the configuration sync's compare grid types them, as the input table is.
            foreach (string column in new[] { "DEVICEIDX", "DOORID", "OUTPUTNO", "ISUSE", "SERIALPORT", "PORT", "OUTPUTREALNO", "ICNGROUPID" })
                table.Columns[column].DataType = typeof(int);
            return table;
        }

        /// <summary>vdo_config.db keeps the door ID itself (the send side does not turn it into a door number).</summary>
        public DataTable FillVDOConfigData(DataTable dt)
        {
            DataTable outputs = new OutputConfigRecieveDAL().GetOutputList(m_deviceIDX);
            DataTable doors = new DoorConfigRecieveDAL().GetDoorList(m_deviceIDX);

            foreach (Dictionary<string, string> record in ReadFile("vdo_config.db"))
            {
                DataRow row = dt.NewRow();
                ConfigRecieveFile.Copy(record, row);
                row["DEVICEIDX"] = Func.ConvStr(m_deviceIDX);
                DataRow door = ConfigRecieveFile.Find(doors, "DOORID", row["DOORID"]);
                row["DOORNAME"] = door == null ? "" : Func.ConvStr(door["DOORNAME"]);
                DataRow output = ConfigRecieveFile.Find(outputs, "OUTPUTNO", row["OUTPUTNO"]);
                if (output != null)
                {
                    row["OUTPUTNAME"] = Func.ConvStr(output["OUTPUTNAME"]);
                    row["ICNGROUPID"] = output["ICNGROUPID"];
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        public DataTable InitOutputTimeScheduleConfigDataTable()
        {
            DataTable table = ConfigRecieveFile.NewTable("TABLE_OUTPUT_TS", "DEVICEIDX", "OUTPUTNO", "OUTPUTNAME", "TSCID", "MANUAL", "ICNGROUPID");
            // Typed as the configuration sync's compare grid types them, as the input table is.
            foreach (string column in new[] { "DEVICEIDX", "OUTPUTNO", "TSCID", "ICNGROUPID" })
                table.Columns[column].DataType = typeof(int);
            return table;
        }

        /// <summary>The vdio_ts.db rows with an output schedule (O_TS other than 0); NUM is the output number, M the manual flag.</summary>
        public DataTable FillOutputTimeScheduleData(DataTable dt)
        {
            DataTable outputs = new OutputConfigRecieveDAL().GetOutputList(m_deviceIDX);

            foreach (Dictionary<string, string> record in ReadFile("vdio_ts.db"))
            {
                string tscId, num, manual;
                record.TryGetValue("O_TS", out tscId);
                record.TryGetValue("NUM", out num);
                record.TryGetValue("M", out manual);
                if (Func.ConvInt(tscId) == 0) continue;

                DataRow row = dt.NewRow();
                row["DEVICEIDX"] = Func.ConvStr(m_deviceIDX);
                row["OUTPUTNO"] = num;
                row["TSCID"] = tscId;
                row["MANUAL"] = manual;
                DataRow output = ConfigRecieveFile.Find(outputs, "OUTPUTNO", num);
                if (output != null)
                {
                    row["OUTPUTNAME"] = Func.ConvStr(output["OUTPUTNAME"]);
                    row["ICNGROUPID"] = output["ICNGROUPID"];
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }

    /// <summary>The force-door inputs and outputs of force_door_config.db.</summary>
    public class DoorConfigRecieveForm : ConfigRecieveFormBase
    {
        public DoorConfigRecieveForm(string siteID, string loopID, int deviceIDX, string configPath)
            : base(siteID, loopID, deviceIDX, configPath)
        {
        }

        public DataTable InitForceDoorConfigDataTable()
        {
            return ConfigRecieveFile.NewTable("TABLE_FORCE_DOOR", "DEVICEIDX", "DOORID", "INPUTNO", "OUTPUTNO", "DOORICON", "INPUTICON",
                "OUTPUTICON", "DOORNAME", "INPUTNAME", "OUTPUTNAME");
        }

        public DataTable FillForceDoorConfigData(DataTable dt)
        {
            DataTable doors = new DoorConfigRecieveDAL().GetDoorList(m_deviceIDX);
            DataTable inputs = new InputConfigRecieveDAL().GetInputList(m_deviceIDX);
            DataTable outputs = new OutputConfigRecieveDAL().GetOutputList(m_deviceIDX);

            foreach (Dictionary<string, string> record in ReadFile("force_door_config.db"))
            {
                DataRow row = dt.NewRow();
                ConfigRecieveFile.Copy(record, row);
                row["DEVICEIDX"] = Func.ConvStr(m_deviceIDX);
                DataRow door = ConfigRecieveFile.Find(doors, "DOORNO", row["DOORID"]);
                SetDoor(row, doors);
                if (door != null) row["DOORICON"] = Func.ConvStr(door["ICNGROUPID"]);
                DataRow input = ConfigRecieveFile.Find(inputs, "INPUTNO", row["INPUTNO"]);
                if (input != null)
                {
                    row["INPUTICON"] = Func.ConvStr(input["ICNGROUPID"]);
                    row["INPUTNAME"] = Func.ConvStr(row["INPUTNO"]) + " - " + Func.ConvStr(input["INPUTNAME"]);
                }
                DataRow output = ConfigRecieveFile.Find(outputs, "OUTPUTNO", row["OUTPUTNO"]);
                if (output != null)
                {
                    row["OUTPUTICON"] = Func.ConvStr(output["ICNGROUPID"]);
                    row["OUTPUTNAME"] = Func.ConvStr(row["OUTPUTNO"]) + " - " + Func.ConvStr(output["OUTPUTNAME"]);
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
