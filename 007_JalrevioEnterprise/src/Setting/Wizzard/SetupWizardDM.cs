/*
 * Gathers what a setup wizard collects for one site, one loop and one device. This covers site
 * connection details, loop communication settings, serial, TCP/IP and dial-up options, device
 * identity and board counts, plus a flag per section. Three Update methods store a site, loop or
 * device number only when it is positive. SITEId, LOOPId and DEVId read the same fields as SiteId,
 * LoopId and DeviceId. Apart from those methods, every value is stored as given, so
 * numeric-looking settings kept as strings are neither parsed nor range-checked here.
 */
namespace Jalrevio.Enterprise.Setting.Wizzard
{
    public class SetupWizardDM
    {
        #region Private member variables
        /// <summary>
        /// Site block: the address, port and password are strings, so a port such as "8000" stays
        /// text until a caller converts it.
        /// </summary>
        private int _SiteId;
        private string _SiteName;
        private string _SiteIpAddress;
        private string _SitePort;
        private string _SitePassword;
        /// <summary>
        /// The five bool flags start false and change only through their setters. The class never
        /// sets one from another, so a caller must keep them in line with the sections actually
        /// filled in.
        /// </summary>
        private bool _SiteFlag;

        /// <summary>
        /// Loop block: PollingSpeed, ResponseWaitingTime and NoOfRetransmit are text, not numbers,
        /// and LoopActive starts false.
        /// </summary>
        private int _LoopId;
        private string _LoopName;
        /// <summary>
        /// ComType and ComTypeName are separate fields; setting the type does not fill in its name.
        /// </summary>
        private string _ComType;
        private string _ComTypeName;
        private bool _LoopActive;
        private string _PollingSpeed;
        private string _ResponseWaitingTime;
        private string _NoOfRetransmit;
        private string _LoopDescription;
        private bool _CommTypeFlag;

        /// <summary>
        /// Serial block: port, speed, parity, data bits and stop bits are all free text with no
        /// validation.
        /// </summary>
        private string _ComPort;
        private string _ComSpeed;
        private string _ComParity;
        private string _ComDatabits;
        private string _ComStopbits;
        private bool _SerialFlag;

        /// <summary>
        /// TCP/IP block: ConnectionMode, address and port are free text, and setting them does not
        /// change TcpIpFlag.
        /// </summary>
        private string _ConnectionMode;
        private string _TcpIpAddress;
        private string _TcpIpPort;
        private bool _TcpIpFlag;

        /// <summary>
        /// Dial-up block: the strings are kept even when Extension or AutoDialup is false, and the
        /// start and end times have no format check.
        /// </summary>
        private string _DialupName;
        private string _DialupModem;
        private bool _Extension;
        private string _ExtensionNo;
        private string _DialupNo;
        private bool _AutoDialup;
        private string _DialupStartTime;
        private string _DialupEndTime;
        private bool _DialupFlag;

        /// <summary>
        /// Device block: _DeviceId is the field that UpdateDeviceId, DEVId and DeviceId all use;
        /// ControllerCount and DeviceAddress start at 0.
        /// </summary>
        private int _DeviceId;
        private int _ControllerCount;
        private int _DeviceAddress;
        private string _DeviceType;
        private string _DeviceModel;
        private string _DeviceName;

        /// <summary>
        /// Board counts are plain ints with no lower or upper bound enforced.
        /// </summary>
        private int _ReaderBoard;
        private int _InputBoard;
        private int _OutputBoard;

        /// <summary>
        /// Only positive numbers are taken: UpdateSiteId(3) stores 3, and a later UpdateSiteId(0)
        /// keeps 3, while the SiteId setter would store 0.
        /// </summary>
        public void UpdateSiteId(int siteId)
        {
            if (siteId > 0)
            {
                _SiteId = siteId;
            }
        }

        /// <summary>
        /// Same positive-only rule for the loop number; LoopId can still set any value directly.
        /// </summary>
        public void UpdateLoopId(int loopId)
        {
            if (loopId > 0)
            {
                _LoopId = loopId;
            }
        }

        /// <summary>
        /// Same positive-only rule for the device number, which is shared with DeviceId and DEVId.
        /// </summary>
        public void UpdateDeviceId(int devId)
        {
            if (devId > 0)
            {
                _DeviceId = devId;
            }
        }
        #endregion

        #region Public Property
        /// <summary>
        /// Read-only view of the site number; it returns whatever SiteId or UpdateSiteId last
        /// stored.
        /// </summary>
        public int SITEId
        {
            get
            {
                return _SiteId;
            }
        }
        /// <summary>
        /// Read-only view of _LoopId, the same field that LoopId and UpdateLoopId write.
        /// </summary>
        public int LOOPId
        {
            get
            {
                return _LoopId;
            }
        }
        /// <summary>
        /// Read-only view of _DeviceId, shared with DeviceId and UpdateDeviceId.
        /// </summary>
        public int DEVId
        {
            get
            {
                return _DeviceId;
            }
        }

        /// <summary>
        /// Direct setter with no positive check; assigning 0 here overwrites a number that
        /// UpdateSiteId would have kept.
        /// </summary>
        public int SiteId
        {
            set
            {
                _SiteId = value;
            }
            get
            {
                return _SiteId;
            }
        }
        public string SiteName
        {
            set
            {
                _SiteName = value;
            }
            get
            {
                return _SiteName;
            }
        }
        public string SiteIpAddress
        {
            set
            {
                _SiteIpAddress = value;
            }
            get
            {
                return _SiteIpAddress;
            }
        }
        public string SitePort
        {
            set
            {
                _SitePort = value;
            }
            get
            {
                return _SitePort;
            }
        }
        /// <summary>
        /// The password is held as an ordinary string and returned exactly as stored.
        /// </summary>
        public string SitePassword
        {
            set
            {
                _SitePassword = value;
            }
            get
            {
                return _SitePassword;
            }
        }
        public bool SiteFlag
        {
            set
            {
                _SiteFlag = value;
            }
            get
            {
                return _SiteFlag;
            }
        }

        public bool CommTypeFlag
        {
            set
            {
                _CommTypeFlag = value;
            }
            get
            {
                return _CommTypeFlag;
            }
        }

        public bool SerialFlag
        {
            set
            {
                _SerialFlag = value;
            }
            get
            {
                return _SerialFlag;
            }
        }

        public bool TcpIpFlag
        {
            set
            {
                _TcpIpFlag = value;
            }
            get
            {
                return _TcpIpFlag;
            }
        }

        public bool DialupFlag
        {
            set
            {
                _DialupFlag = value;
            }
            get
            {
                return _DialupFlag;
            }
        }

        /// <summary>
        /// Direct setter for the loop number with no positive check, unlike UpdateLoopId.
        /// </summary>
        public int LoopId
        {
            set
            {
                _LoopId = value;
            }
            get
            {
                return _LoopId;
            }
        }
        public string LoopName
        {
            set
            {
                _LoopName = value;
            }
            get
            {
                return _LoopName;
            }
        }
        public string ComType
        {
            set
            {
                _ComType = value;
            }
            get
            {
                return _ComType;
            }
        }
        public string ComTypeName
        {
            set
            {
                _ComTypeName = value;
            }
            get
            {
                return _ComTypeName;
            }
        }
        public bool LoopActive
        {
            set
            {
                _LoopActive = value;
            }
            get
            {
                return _LoopActive;
            }
        }
        public string PollingSpeed
        {
            set
            {
                _PollingSpeed = value;
            }
            get
            {
                return _PollingSpeed;
            }
        }
        public string ResponseWaitingTime
        {
            set
            {
                _ResponseWaitingTime = value;
            }
            get
            {
                return _ResponseWaitingTime;
            }
        }
        public string NoOfRetransmit
        {
            set
            {
                _NoOfRetransmit = value;
            }
            get
            {
                return _NoOfRetransmit;
            }
        }
        public string LoopDescription
        {
            set
            {
                _LoopDescription = value;
            }
            get
            {
                return _LoopDescription;
            }
        }

        public string ComPort
        {
            set
            {
                _ComPort = value;
            }
            get
            {
                return _ComPort;
            }
        }
        public string ComSpeed
        {
            set
            {
                _ComSpeed = value;
            }
            get
            {
                return _ComSpeed;
            }
        }
        public string ComParity
        {
            set
            {
                _ComParity = value;
            }
            get
            {
                return _ComParity;
            }
        }
        public string ComDatabits
        {
            set
            {
                _ComDatabits = value;
            }
            get
            {
                return _ComDatabits;
            }
        }
        public string ConnectionMode
        {
            set
            {
                _ConnectionMode = value;
            }
            get
            {
                return _ConnectionMode;
            }
        }
        public string ComStopbits
        {
            set
            {
                _ComStopbits = value;
            }
            get
            {
                return _ComStopbits;
            }
        }
        public string TcpIpAddress
        {
            set
            {
                _TcpIpAddress = value;
            }
            get
            {
                return _TcpIpAddress;
            }
        }
        public string TcpIpPort
        {
            set
            {
                _TcpIpPort = value;
            }
            get
            {
                return _TcpIpPort;
            }
        }

        public string DialupName
        {
            set
            {
                _DialupName = value;
            }
            get
            {
                return _DialupName;
            }
        }
        public string DialupModem
        {
            set
            {
                _DialupModem = value;
            }
            get
            {
                return _DialupModem;
            }
        }
        /// <summary>
        /// Extension only records whether an extension is used; setting it to false does not clear
        /// ExtensionNo.
        /// </summary>
        public bool Extension
        {
            set
            {
                _Extension = value;
            }
            get
            {
                return _Extension;
            }
        }
        public string ExtensionNo
        {
            set
            {
                _ExtensionNo = value;
            }
            get
            {
                return _ExtensionNo;
            }
        }
        public string DialupNo
        {
            set
            {
                _DialupNo = value;
            }
            get
            {
                return _DialupNo;
            }
        }
        /// <summary>
        /// AutoDialup does not touch DialupStartTime or DialupEndTime; both keep their text
        /// whatever this flag holds.
        /// </summary>
        public bool AutoDialup
        {
            set
            {
                _AutoDialup = value;
            }
            get
            {
                return _AutoDialup;
            }
        }
        public string DialupStartTime
        {
            set
            {
                _DialupStartTime = value;
            }
            get
            {
                return _DialupStartTime;
            }
        }
        public string DialupEndTime
        {
            set
            {
                _DialupEndTime = value;
            }
            get
            {
                return _DialupEndTime;
            }
        }

        /// <summary>
        /// ControllerCount and DeviceAddress accept any int, including 0 or negatives.
        /// </summary>
        public int ControllerCount
        {
            set
            {
                _ControllerCount = value;
            }
            get
            {
                return _ControllerCount;
            }
        }
        public int DeviceAddress
        {
            set
            {
                _DeviceAddress = value;
            }
            get
            {
                return _DeviceAddress;
            }
        }
        public string DeviceType
        {
            set
            {
                _DeviceType = value;
            }
            get
            {
                return _DeviceType;
            }
        }
        public string DeviceModel
        {
            set
            {
                _DeviceModel = value;
            }
            get
            {
                return _DeviceModel;
            }
        }
        public string DeviceName
        {
            set
            {
                _DeviceName = value;
            }
            get
            {
                return _DeviceName;
            }
        }
        /// <summary>
        /// Writes the same field as UpdateDeviceId, but without the positive-only check.
        /// </summary>
        public int DeviceId
        {
            set
            {
                _DeviceId = value;
            }
            get
            {
                return _DeviceId;
            }
        }

        /// <summary>
        /// ReaderBoard, InputBoard and OutputBoard are independent counts, and none limits the
        /// others.
        /// </summary>
        public int ReaderBoard
        {
            set
            {
                _ReaderBoard = value;
            }
            get
            {
                return _ReaderBoard;
            }
        }
        public int InputBoard
        {
            set
            {
                _InputBoard = value;
            }
            get
            {
                return _InputBoard;
            }
        }
        public int OutputBoard
        {
            set
            {
                _OutputBoard = value;
            }
            get
            {
                return _OutputBoard;
            }
        }
        #endregion
    }
}
