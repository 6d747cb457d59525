/*
 * Represents one device event entry: alarm ID, name, priority, code, device ID and save type. The
 * (int, string, int, int) constructor sets the alarm data and leaves DeviceID and SaveType at 0.
 * The all-int constructor sets device, event, priority and save type, and leaves AlarmName null
 * and code 0.
 */
namespace Jalrevio.Enterprise.Setting
{
    public class DeviceEventDM
    {
        private int _DeviceID;
        private int _Priority;
        private int _SaveType;
        private int _AlarmID;
        private string _AlarmName;
        private int _code;       

        public DeviceEventDM(int alarmId, string alarmName, int priority, int code)
        {
            _AlarmID = alarmId;
            _AlarmName = alarmName;
            _Priority = priority;
            _code = code;    
        }

        /// <summary>
        /// EventID goes into AlarmID and DeviceIDX goes into DeviceID, so new DeviceEventDM(5, 7,
        /// 1, 2) gives DeviceID 5, AlarmID 7, Priority 1 and SaveType 2.
        /// </summary>
        public DeviceEventDM(int DeviceIDX, int EventID, int Priority, int SaveType)
        {
            _DeviceID = DeviceIDX;
            _AlarmID = EventID;
            _Priority = Priority;
            _SaveType = SaveType;
        }
        public int AlarmID { get { return _AlarmID; } set { _AlarmID = value; } }
        public string AlarmName { get { return _AlarmName; } set { _AlarmName = value; } }
        public int code { get { return _code; } set { _code = value; } }
        public int SaveType { get { return _SaveType; } set { _SaveType = value; } }
        public int DeviceID { get { return _DeviceID; } set { _DeviceID = value; } }
        public int Priority { get { return _Priority; } set { _Priority = value; } }
        
    }
}
