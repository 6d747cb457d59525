/*
 * Gathers every setting of one communication loop in a single mutable object: identity and site,
 * run mode and active flag, polling and retry values, serial port parameters, network addressing,
 * device identity, dial-up options and a description. Most values are held as strings, and only
 * the ids, the active flag, several ports and the extension and auto-dial values are integers, so
 * no parsing or range check happens here. A string-to-string dictionary can carry more
 * communication settings alongside the typed fields. The only logic is in two Update methods,
 * which overwrite the loop id and the device index and each ignore some input values.
 */
using System.Collections.Generic;

namespace Jalrevio.Enterprise.Setting
{
    public class LoopDM
    {
        #region 宣告成員變數
        /// <summary>
        /// Loop identity. UpdateLoopID guards it against 0, while the LoopId setter accepts any
        /// value.
        /// </summary>
        private int _LoopId;
        private int _SiteId;
        private string _LoopName;
        /// <summary>
        /// ComType is free text, and no value is checked against a fixed set.
        /// </summary>
        private string _ComType;
        private string _RunMode;
        /// <summary>
        /// An integer rather than a bool, so any number can be stored, and the meaning of each
        /// value is left to callers.
        /// </summary>
        private int _Active;

        /// <summary>
        /// Timing and retry settings are kept as text, so a caller must convert them before doing
        /// arithmetic with them.
        /// </summary>
        private string _PollingSpeed;
        private string _ResponseWaitingTime;
        private string _NoOfRetransmit;

        /// <summary>
        /// Serial line parameters are stored as given in string form, so values such as the speed
        /// are not validated or converted here.
        /// </summary>
        private string _ComPort;
        private string _ComSpeed;
        private string _ComParity;
        private string _ComDatabits;
        private string _ComStopbits;

        private string _ConnectionMode;
        private string _IpAddress;
        /// <summary>
        /// IpPort is a string, whereas ServerPort, RIMPort and P2PPort below are integers, so the
        /// two kinds must be converted before they are compared.
        /// </summary>
        private string _IpPort;
        private string _ConverterType;
        private string _MacAddress;
        private string _SubnetMask;
        private string _Gateway;
        private string _DNS;
        /// <summary>
        /// ServerIP and ServerPort form an address and port pair that is separate from IpAddress
        /// and IpPort.
        /// </summary>
        private string _ServerIP;
        /// <summary>
        /// Integer ports read 0 when they are never set.
        /// </summary>
        private int _ServerPort;
        private int _RIMPort;
        private int _P2PPort;
        private string _RIMType;

        /// <summary>
        /// Source address and port form a third pair, and as with the server pair the port is an
        /// integer and the address is text.
        /// </summary>
        private string _SourceIP;
        private int _SourcePort;

        //各Door Reader_Load
        private int _DeviceIDX;
        /// <summary>
        /// Unlike DeviceIDX, this id has no guarded updater, and its setter takes any value.
        /// </summary>
        private int _DeviceID;
        private string _DeviceName;

        //ConComType = T_D
        private string _DialupName;
        private string _DialupModem;
        private string _DialupPort;
        /// <summary>
        /// An integer stored alongside the text number ExtensionNo, and nothing here ties the two
        /// together.
        /// </summary>
        private int _Extension;
        private string _ExtensionNo;
        private string _DialupNo;
        private int _AutoDialup;
        /// <summary>
        /// The start and end of the dial-up window are plain strings, so their format and order are
        /// not checked.
        /// </summary>
        private string _DialupStartTime;
        private string _DialupEndTime;

        /// <summary>
        /// The constructor does not create this dictionary, so it is null until one is assigned,
        /// and callers must set it before adding entries.
        /// </summary>
        private Dictionary<string, string> _CommSetUpdateTable;

        private string _Description;
        #endregion

        #region 建構式
        public LoopDM()
        {
        }
        #endregion

        #region 屬性

        public int LoopId
        {
            set { _LoopId = value; }
            get { return _LoopId; }
        }

        public int SiteId
        {
            set { _SiteId = value; }
            get { return _SiteId; }
        }

        public string LoopName
        {
            set { _LoopName = value; }
            get { return _LoopName; }
        }

        public string ComType
        {
            set { _ComType = value; }
            get { return _ComType; }
        }

        public string RunMode
        {
            set { _RunMode = value; }
            get { return _RunMode; }
        }

        public int Active
        {
            set { _Active = value; }
            get { return _Active; }
        }
        public string PollingSpeed
        {
            set { _PollingSpeed = value; }
            get { return _PollingSpeed; }
        }

        public string ResponseWaitingTime
        {
            set { _ResponseWaitingTime = value; }
            get { return _ResponseWaitingTime; }
        }

        public string NoOfRetransmit
        {
            set { _NoOfRetransmit = value; }
            get { return _NoOfRetransmit; }
        }

        
        public string ComPort
        {
            set { _ComPort = value; }
            get { return _ComPort; }
        }
        public string ComSpeed
        {
            set { _ComSpeed = value; }
            get { return _ComSpeed; }
        }
        public string ComParity
        {
            set { _ComParity = value; }
            get { return _ComParity; }
        }
        public string ComDatabits
        {
            set { _ComDatabits = value; }
            get { return _ComDatabits; }
        }
        public string ConnectionMode
        {
            set { _ConnectionMode = value; }
            get { return _ConnectionMode; }
        }
        public string ComStopbits
        {
            set { _ComStopbits = value; }
            get { return _ComStopbits; }
        }

        public string IpAddress
        {
            set { _IpAddress = value; }
            get { return _IpAddress; }
        }
        public string IpPort
        {
            set { _IpPort = value; }
            get { return _IpPort; }
        }
        public string ConverterType
        {
            set { _ConverterType = value; }
            get { return _ConverterType; }
        }
        public string MacAddress
        {
            set { _MacAddress = value; }
            get { return _MacAddress; }
        }
        public string SubnetMask
        {
            set { _SubnetMask = value; }
            get { return _SubnetMask; }
        }
        public string Gateway
        {
            set { _Gateway = value; }
            get { return _Gateway; }
        }
        public string DNS
        {
            set { _DNS = value; }
            get { return _DNS; }
        }
        public string ServerIP
        {
            set { _ServerIP = value; }
            get { return _ServerIP; }
        }
        public int ServerPort
        {
            set { _ServerPort = value; }
            get { return _ServerPort; }
        }
        public int SourcePort
        {
            set { _SourcePort = value; }
            get { return _SourcePort; }
        }
        public string SourceIP
        {
            set { _SourceIP = value; }
            get { return _SourceIP; }
        }
        public int RIMPort
        {
            set { _RIMPort = value; }
            get { return _RIMPort; }
        }
        public int P2PPort
        {
            set { _P2PPort = value; }
            get { return _P2PPort; }
        }
        public string RIMType
        {
            set { _RIMType = value; }
            get { return _RIMType; }
        }

        public int DeviceIDX
        {
            set { _DeviceIDX = value; }
            get { return _DeviceIDX; }
        }

        public int DeviceID
        {
            set { _DeviceID = value; }
            get { return _DeviceID; }
        }

        public string DeviceName
        {
            set { _DeviceName = value; }
            get { return _DeviceName; }
        }

        /// <summary>
        /// Accepts only positive values: UpdateDeviceIDX(3) stores 3, whereas 0 or -2 keeps the
        /// previous index.
        /// </summary>
        public void UpdateDeviceIDX(int DeviceIDX)
        {
            if (DeviceIDX > 0)
            {
                _DeviceIDX = DeviceIDX;
            }
        }      

        public string DialupName
        {
            set { _DialupName = value; }
            get { return _DialupName; }
        }
       

        public string DialupModem
        {
            set { _DialupModem = value; }
            get { return _DialupModem; }
        }

        public string DialupPort
        {
            set { _DialupPort = value; }
            get { return _DialupPort; }
        }
        public int Extension
        {
            set { _Extension = value; }
            get { return _Extension; }
        }

        public string ExtensionNo
        {
            set { _ExtensionNo = value; }
            get { return _ExtensionNo; }
        }

        public string DialupNo
        {
            set { _DialupNo = value; }
            get { return _DialupNo; }
        }

        public int AutoDialup
        {
            set { _AutoDialup = value; }
            get { return _AutoDialup; }
        }

        public string DialupStartTime
        {
            set { _DialupStartTime = value; }
            get { return _DialupStartTime; }
        }
       

        public string DialupEndTime
        {
            set { _DialupEndTime = value; }
            get { return _DialupEndTime; }
        }

        public string Description
        {
            set { _Description = value; }
            get { return _Description; }
        }
        
        public Dictionary<string, string> CommSetUpdateTable
        {
            set { _CommSetUpdateTable = value; }
            get { return _CommSetUpdateTable; }
        }

        

        /// <summary>
        /// Unlike UpdateDeviceIDX, the test here is nonzero rather than positive, so
        /// UpdateLoopID(-1) replaces the id and only UpdateLoopID(0) is ignored.
        /// </summary>
        public void UpdateLoopID(int iLoopID)
        {
            if (iLoopID != 0)
            {
                _LoopId = iLoopID;
            }
        }

        #endregion
    }
}
