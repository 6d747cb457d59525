/*
 * Carries one device event for monitoring: when it happened, its status, a display text, where it
 * happened and, when present, the cardholder involved. The short constructors take the location
 * names directly. The EquipmentAppData constructors read names and the device index from the
 * equipment, chain into the full name-based constructor, and then fill in status code, save mode
 * and device type. Event time, status, building-floor and reader names, and cardholder are fixed
 * once built. Status text, door name and equipment name stay writable, so callers can relabel an
 * event after creation.
 */
using System;

using Jalrevio.Enterprise.ApplicationData;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    // 장치 이벤트 데이터
    public class DeviceEventData : IEventData
    {
        #region Private member variables
        /// <summary>
        /// Fields marked readonly are assigned only in constructors; those with an initializer stay
        /// empty rather than null when a name-based constructor is used.
        /// </summary>
        private readonly DateTime _eventTime;
        private readonly string _status;
        private string _statusText;
        private readonly string _blfName;
        private string _doorName;
        private readonly string _readerName;
        private readonly CardholderData _cardholderData;
        private readonly string _statusCode = string.Empty;
        private readonly string _saveMode = string.Empty;
        /// <summary>
        /// Stays 0 unless an EquipmentAppData constructor copies it from the equipment.
        /// </summary>
        private readonly int _deviceIDX;
        private string _equipmentName;
        private readonly string _deviceType = string.Empty;

        /// <summary>Where the event happened (site, loop, device, reader/input and its kind).</summary>
        public DeviceData deviceData;
        #endregion
               
        #region Constructors
        /// <summary>
        /// Delegates with a null cardholder, so CardholderData returns null for events built this
        /// way.
        /// </summary>
        public DeviceEventData(DateTime eventTime, 
                                string status, 
                                string statusText,
                                string blfName,
                                string doorName,
                                string readerName)
            : this(eventTime, status, statusText, blfName, doorName, readerName, null)
        {
        }

        public DeviceEventData(DateTime eventTime,
                                string status,
                                string statusText,
                                string blfName,
                                string doorName,
                                string readerName,   
                                CardholderData cardholderData)
        {
            _eventTime = eventTime;
            _status = status;
            _statusText = statusText;
            _blfName = blfName;
            _doorName = doorName;
            _readerName = readerName;
            _cardholderData = cardholderData;
            // The equipment name starts equal to the reader name; the two differ only if
            // EquipmentName is set later, since ReaderName has no setter.
            _equipmentName = readerName;
        }

        /// <summary>
        /// An event of a registered equipment (reader, input...): status (e.g. C041), status code
        /// (e.g. ABER) whose event name becomes the status text, how its picture is kept
        /// (saveMode "0" still image, "1" recording, "" none), the equipment and the cardholder
        /// (null for events without a card); deviceType is the C10/C11 type of the device.
        /// </summary>
        public DeviceEventData(DateTime eventTime, string status, string statusCode, string saveMode,
                               EquipmentAppData equipment, CardholderData cardholderData, string deviceType)
            : this(eventTime, status,
                   SysVariable.ApplicationDatas != null ? SysVariable.ApplicationDatas.EventNameAppData.GetValue(statusCode) : statusCode,
                   equipment.BuildingFloorName, equipment.DoorName, equipment.EquipmentName, cardholderData)
        {
            // The chained constructor has already run, so the status text is resolved by this
            // point. When SysVariable.ApplicationDatas is null the raw status code is used as the
            // text; otherwise the text is whatever EventNameAppData.GetValue returns for that
            // code. The equipment argument must not be null, because its members are read before
            // this body runs.
            _statusCode = statusCode;
            _saveMode = saveMode;
            // The device index comes from the equipment, not from any separate argument.
            _deviceIDX = equipment.DeviceIDX;
            _deviceType = deviceType;
        }

        /// <summary>
        /// Same as the full equipment constructor, with an empty device type.
        /// </summary>
        public DeviceEventData(DateTime eventTime, string status, string statusCode, string saveMode,
                               EquipmentAppData equipment, CardholderData cardholderData)
            : this(eventTime, status, statusCode, saveMode, equipment, cardholderData, string.Empty)
        {
        }

        /// <summary>
        /// Builds an event with no card: cardholder null and device type empty.
        /// </summary>
        public DeviceEventData(DateTime eventTime, string status, string statusCode, string saveMode, EquipmentAppData equipment)
            : this(eventTime, status, statusCode, saveMode, equipment, null, string.Empty)
        {
        }

        /// <summary>
        /// Leaves save mode as an empty string while keeping the given cardholder and device type.
        /// </summary>
        public DeviceEventData(DateTime eventTime, string status, string statusCode,
                               EquipmentAppData equipment, CardholderData cardholderData, string deviceType)
            : this(eventTime, status, statusCode, string.Empty, equipment, cardholderData, deviceType)
        {
        }

        /// <summary>
        /// Same as the previous overload, with an empty device type as well.
        /// </summary>
        public DeviceEventData(DateTime eventTime, string status, string statusCode,
                               EquipmentAppData equipment, CardholderData cardholderData)
            : this(eventTime, status, statusCode, string.Empty, equipment, cardholderData, string.Empty)
        {
        }
        #endregion

        #region Public properties
        public DateTime EventTime
        {
            get
            {
                return _eventTime;
            }
        }

        public string Status
        {
            get
            {
                return _status;
            }
        }

        /// <summary>
        /// StatusText is writable, so a caller can replace the looked-up event name after
        /// construction; StatusCode keeps the code it came from.
        /// </summary>
        public string StatusText
        {
            get
            {
                return _statusText;
            }
            set
            {
                _statusText = value;
            }
        }

        public string StatusCode
        {
            get { return _statusCode; }
        }

        /// <summary>How the event's picture is kept: "0" still image, "1" recording, "" none.</summary>
        public string SaveMode
        {
            get { return _saveMode; }
        }

        public int DeviceIDX
        {
            get { return _deviceIDX; }
        }

        public string EquipmentName
        {
            get { return _equipmentName; }
            set { _equipmentName = value; }
        }

        public string BuildingFloorName
        {
            get
            {
                return _blfName;
            }
        }

        /// <summary>
        /// Door name can be changed later, while BuildingFloorName and ReaderName are fixed at
        /// construction.
        /// </summary>
        public string DoorName
        {
            get
            {
                return _doorName;
            }
            set
            {
                _doorName = value;
            }
        }

        public string ReaderName
        {
            get
            {
                return _readerName;
            }
        }

        /// <summary>
        /// Null for events built without a cardholder, so check it before reading its members.
        /// </summary>
        public CardholderData CardholderData
        {
            get
            {
                return _cardholderData;
            }
        }
        #endregion
    }
}
