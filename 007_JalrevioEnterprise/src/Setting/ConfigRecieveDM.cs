// Data models of the device configuration receive/sync jobs (SyncInfoDeviceForm, SendInfoForm): the system
// settings read from a controller's system.ini, and the flags that pick which part of a received
// configuration the matching *ConfigRecieveDAL.ConfigToSave stores.
namespace Jalrevio.Enterprise.Setting
{
    /// <summary>Values of a controller's system.ini, kept as the raw strings of the file.</summary>
    public class ReceiveSystemInformationDM
    {
        public int SiteID { get; set; }
        public int LoopID { get; set; }
        public int DeviceIDX { get; set; }
        public string UDPMode { get; set; }
        public string PoolingType { get; set; }
        public string ServerMode { get; set; }
        public string Version { get; set; }
        public string ControllName { get; set; }
        public string ArmCode { get; set; }
        public string DisarmCode { get; set; }
        public string ForceDelay { get; set; }
        public string ServerIP { get; set; }
        public string ServerPort { get; set; }
        public string Com1BaudRate { get; set; }
        public string Com2BaudRate { get; set; }
        public string SoundOn { get; set; }
        public string SoundVolume { get; set; }
        public string MasterID { get; set; }
        public string OutputTime { get; set; }
    }

    /// <summary>Controller settings to store: system settings (system.ini) and/or event priorities (event.db).</summary>
    public class DeviceConfigReceiveDM
    {
        public DeviceConfigReceiveDM(bool isSystemInfo, bool isPriorityEvent)
        {
            IsSystemInfo = isSystemInfo;
            IsPriorityEvent = isPriorityEvent;
        }

        public bool IsSystemInfo { get; private set; }
        public bool IsPriorityEvent { get; private set; }
    }

    /// <summary>Reader settings to store: reader configuration (reader.db) and/or reader event times (inout_event_time.db).</summary>
    public class ReaderConfigRecieveDM
    {
        public ReaderConfigRecieveDM(bool isReaderConfig, bool isEventTime)
        {
            IsReaderConfig = isReaderConfig;
            IsEventTime = isEventTime;
        }

        public bool IsReaderConfig { get; private set; }
        public bool IsEventTime { get; private set; }
    }

    /// <summary>Input settings to store: input configuration (vdi_config.db), input time schedules (vdio_ts.db), input event times (inout_input_time.db).</summary>
    public class InputConfigRecieveDM
    {
        public InputConfigRecieveDM(bool isInputConfig, bool isTimeSchedule, bool isInputTime)
        {
            IsInputConfig = isInputConfig;
            IsTimeSchedule = isTimeSchedule;
            IsInputTime = isInputTime;
        }

        public bool IsInputConfig { get; private set; }
        public bool IsTimeSchedule { get; private set; }
        public bool IsInputTime { get; private set; }
    }

    /// <summary>Output settings to store: output configuration (vdo_config.db) and/or output time schedules (vdio_ts.db).</summary>
    public class OutputConfigRecieveDM
    {
        public OutputConfigRecieveDM(bool isOutputConfig, bool isTimeSchedule)
        {
            IsOutputConfig = isOutputConfig;
            IsTimeSchedule = isTimeSchedule;
        }

        public bool IsOutputConfig { get; private set; }
        public bool IsTimeSchedule { get; private set; }
    }
}
