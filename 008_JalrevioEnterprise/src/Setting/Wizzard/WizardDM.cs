/*
 * Plain data holders for a setup wizard: WizardDM gathers site and loop details plus serial and
 * network loop and IMDC records. Serial IMDC, network loop and network IMDC records each carry
 * their own list of WizardRIMDM entries, so the data forms a tree from WizardDM down to RIM
 * entries. Every class is private fields behind get/set properties that store values unchanged,
 * with no validation and no links between objects. The only logic is in the UpdateLoopID and
 * UpdateDeviceIDX methods, which ignore values of zero or below. Nothing here keeps matching
 * values such as SiteID, LoopID or IMDCMac in step between a parent and its children; callers have
 * to set each one.
 */
using System.Collections.Generic;

namespace Jalrevio.Enterprise.Setting.Wizzard
{
    /// <summary>
    /// Top-level container for one wizard session. It holds single records and lists side by side,
    /// and nothing in the class ties them together or checks that they agree.
    /// </summary>
    public sealed class WizardDM
    {
        // Site Information
        private int _SiteID;
        /// <summary>
        /// SiteID starts at 0 and SiteName at null until a caller sets them.
        /// </summary>
        private string _SiteName;

        // Loop Information
        private string _LoopName;
        /// <summary>
        /// CommType and CommTypeName are two separate strings. Neither is derived from the other,
        /// so setting one leaves the other unchanged.
        /// </summary>
        private string _CommType;
        private string _CommTypeName;

        // DM Information
        private WizardSerialLoopDM _wizardSerialLoopData = null;
        private WizardNetworkLoopDM _wizardNetworkLoopData = null;
        private WizardSerialIMDCDM _wizardSerialIMDCData = null;
        private WizardNetworkIMDCDM _wizardNetworkIMDCData = null;

        // List
        private List<WizardNetworkLoopDM> _wizardNertworkLoopList;
        private List<WizardSerialIMDCDM> _wizardSerialIMDCList;
        private List<WizardNetworkIMDCDM> _wizardNetworkIMDCList;
       
        /// <summary>
        /// A single RIM record kept at the top level, separate from the wizardRIMList held by each
        /// serial IMDC, network loop or network IMDC record.
        /// </summary>
        private WizardRIMDM _wizardRIMData = null;

        /// <summary>
        /// Does nothing, so every int starts at 0 and every string, record and list starts at null.
        /// </summary>
        public WizardDM()
        {

        }

        public int SiteID
        {
            set { _SiteID = value; }
            get { return _SiteID; }
        }

        public string SiteName
        {
            set { _SiteName = value; }
            get { return _SiteName; }
        }

        public string LoopName
        {
            set { _LoopName = value; }
            get { return _LoopName; }
        }

        public string CommType
        {
            set { _CommType = value; }
            get { return _CommType; }
        }

        public string CommTypeName
        {
            set { _CommTypeName = value; }
            get { return _CommTypeName; }
        }

        /// <summary>
        /// Returns the stored reference itself, so changes made through the returned object show up
        /// for every holder of this WizardDM.
        /// </summary>
        public WizardSerialLoopDM wizardSerialLoopData
        {
            set { _wizardSerialLoopData = value; }
            get { return _wizardSerialLoopData; }
        }

        public WizardSerialIMDCDM wizardSerialIMDCData
        {
            set { _wizardSerialIMDCData = value; }
            get { return _wizardSerialIMDCData; }
        }

        /// <summary>
        /// The getter hands out the list instance itself, so adding or removing items through it
        /// changes this object's data. The setter replaces the whole reference, and null is
        /// accepted.
        /// </summary>
        public List<WizardNetworkLoopDM> wizardNetworkLoopList
        {
            set { _wizardNertworkLoopList = value; }
            get { return _wizardNertworkLoopList; }
        }

        public List<WizardSerialIMDCDM> wizardSerialIMDCList
        {
            set { _wizardSerialIMDCList = value; }
            get { return _wizardSerialIMDCList; }
        }

        public List<WizardNetworkIMDCDM> wizardNetworkIMDCList
        {
            set { _wizardNetworkIMDCList = value; }
            get { return _wizardNetworkIMDCList; }
        }
       
        /// <summary>
        /// Stores and returns the reference as given. Assigning a record here does not add it to
        /// any RIM list.
        /// </summary>
        public WizardRIMDM wizardRIMData
        {
            set { _wizardRIMData = value; }
            get { return _wizardRIMData; }
        }
    }

    // Serial Loop
    public sealed class WizardSerialLoopDM
    {
        // Serial Loop Data
        private int _LoopID;
        /// <summary>
        /// Serial port settings for one loop. ComSpeed is an int, while parity, data bits and stop
        /// bits are kept as strings with no parsing or allowed-value check.
        /// </summary>
        private string _LoopName;
        private string _ComPort;
        private int _ComSpeed;
        private string _ComParity;
        private string _ComDatabits;
        private string _ComStopbits;

        /// <summary>
        /// This class has no UpdateLoopID method, so the plain setter is the only way to change
        /// LoopID, and it accepts 0 or negative values.
        /// </summary>
        public int LoopID
        {
            set { _LoopID = value; }
            get { return _LoopID; }
        }

        public string LoopName
        {
            set { _LoopName = value; }
            get { return _LoopName; }
        }

        public string ComPort
        {
            set { _ComPort = value; }
            get { return _ComPort; }
        }

        /// <summary>
        /// Stored as given with no range check, so 0, which is also the default, is a possible
        /// value here.
        /// </summary>
        public int ComSpeed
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

        public string ComStopbits
        {
            set { _ComStopbits = value; }
            get { return _ComStopbits; }
        }
    }

    /// <summary>
    /// One IMDC device on a serial loop. It keeps SiteID and LoopID as plain ints, and nothing
    /// checks them against the owning WizardDM or WizardSerialLoopDM.
    /// </summary>
    public sealed class WizardSerialIMDCDM
    {
        // Serial IMDC Data
        private int _SiteID;
        private int _LoopID;
        private int _DeviceIDX;
        /// <summary>
        /// DeviceIDX and DeviceID are separate values. Setting one never changes the other.
        /// </summary>
        private int _DeviceID;
        private string _DeviceType;
        private string _DeviceName;
        private string _DoorType;
        private string _ModelName;
        private string _ModelVersion;
        /// <summary>
        /// Null until assigned, like the lists in WizardDM. Assign a list before adding RIM
        /// entries.
        /// </summary>
        private List<WizardRIMDM> _wizardRIMList;

        public int SiteID
        {
            set { _SiteID = value; }
            get { return _SiteID; }
        }

        public int LoopID
        {
            set { _LoopID = value; }
            get { return _LoopID; }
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

        public string DeviceType
        {
            set { _DeviceType = value; }
            get { return _DeviceType; }
        }

        public string DeviceName
        {
            set { _DeviceName = value; }
            get { return _DeviceName; }
        }
        
        public string DoorType
        {
            set { _DoorType = value; }
            get { return _DoorType; }
        }

        public string ModelName
        {
            set { _ModelName = value; }
            get { return _ModelName; }
        }

        /// <summary>
        /// The property is named ModeVersion but reads and writes the _ModelVersion field.
        /// </summary>
        public string ModeVersion
        {
            set { _ModelVersion = value; }
            get { return _ModelVersion; }
        }

        public List<WizardRIMDM> wizardRIMList
        {
            set { _wizardRIMList = value; }
            get { return _wizardRIMList; }
        }
        
        /// <summary>
        /// Updates the value only when it is positive. For example, UpdateDeviceIDX(7) stores 7,
        /// while UpdateDeviceIDX(0) or UpdateDeviceIDX(-1) leaves the current value in place. The
        /// DeviceIDX setter has no such guard.
        /// </summary>
        public void UpdateDeviceIDX(int DeviceIDX)
        {
            if (DeviceIDX > 0)
            {
                _DeviceIDX = DeviceIDX;
            }
        }
        
    }
    
    /// <summary>
    /// One IMDC on a network loop. It holds device identity, the IMDC's own address settings,
    /// server address and ports, a description, a source endpoint and its RIM list.
    /// </summary>
    public sealed class WizardNetworkLoopDM
    {
        // Network Loop Data
        private int _DeviceID;
        private string _DeviceType;
        private string _DeviceName;
        private string _ModelName;
        private string _ModelVersion;
        private string _IMDCMac;
        private bool _IMDCUse;
        private string _IMDCID;
        private int _SiteID;
        private int _LoopID;
        private int _DeviceIDX;
        private string _SiteName;
        private string _LoopName;
        private string _IMDCName;
        private string _IMDCIP;
        private string _IMDCSubnet;
        private string _IMDCGateway;
        private string _IMDCDNS;
        private int _IMDCPort;
        private string _ServerIP;
        private int _ServerPort;
        /// <summary>
        /// RIMPort and P2PPort are not constructor parameters, so they stay 0 until set through
        /// their properties.
        /// </summary>
        private int _RIMPort;
        private int _P2PPort;
        private string _Description;
        private List<WizardRIMDM> _wizardRIMList;
        private string _SourceIP;
        private int _SourcePort;

        /// <summary>
        /// Leaves every field at its default: 0, false or null.
        /// </summary>
        public WizardNetworkLoopDM()
        {

        }

        /// <summary>
        /// Sets 13 fields from the arguments. DeviceID, DeviceType, DeviceName, ModelName,
        /// ModelVersion, SiteID, LoopID, DeviceIDX, SiteName, RIMPort, P2PPort, SourceIP,
        /// SourcePort and wizardRIMList keep their defaults. Many neighbouring parameters are
        /// strings, for example LoopName sits between IMDCID and IMDCName, so passing arguments in
        /// the wrong order still compiles.
        /// </summary>
        public WizardNetworkLoopDM(string IMDCMac, bool IMDCUse, string IMDCID, string LoopName
                                , string IMDCName, string IMDCIP, string IMDCSubnet, string IMDCGateway, string IMDCDNS, int IMDCPort
                                , string ServerIP, int ServerPort, string Description)
        {
            this._IMDCMac = IMDCMac;
            this._IMDCUse = IMDCUse;
            this._IMDCID = IMDCID;
            this._LoopName = LoopName;
            this._IMDCName = IMDCName;
            this._IMDCIP = IMDCIP;
            this._IMDCSubnet = IMDCSubnet;
            this._IMDCGateway = IMDCGateway;
            this._IMDCDNS = IMDCDNS;
            this._IMDCPort = IMDCPort;
            this._ServerIP = ServerIP;
            this._ServerPort = ServerPort;
            this._Description = Description;
        }
        
        // Loop Info
        public int DeviceID
        {
            set { _DeviceID = value; }
            get { return _DeviceID; }
        }

        public string DeviceType
        {
            set { _DeviceType = value; }
            get { return _DeviceType; }
        }

        public string DeviceName
        {
            set { _DeviceName = value; }
            get { return _DeviceName; }
        }

        public string ModelName
        {
            set { _ModelName = value; }
            get { return _ModelName; }
        }

        /// <summary>
        /// ModeVersion reads and writes _ModelVersion.
        /// </summary>
        public string ModeVersion
        {
            set { _ModelVersion = value; }
            get { return _ModelVersion; }
        }
        // Network Field from IMDC and IMC table
        public string IMDCMac
        {
            set { _IMDCMac = value; }
            get { return _IMDCMac; }
        }

        /// <summary>
        /// Defaults to false when the parameterless constructor is used.
        /// </summary>
        public bool IMDCUse
        {
            set { _IMDCUse = value; }
            get { return _IMDCUse; }
        }

        public string IMDCID
        {
            set { _IMDCID = value; }
            get { return _IMDCID; }
        }

        public int SiteID
        {
            set { _SiteID = value; }
            get { return _SiteID; }
        }

        public int LoopID
        {
            set { _LoopID = value; }
            get { return _LoopID; }
        }

        public int DeviceIDX
        {
            set { _DeviceIDX = value; }
            get { return _DeviceIDX; }
        }

        public string SiteName
        {
            set { _SiteName = value; }
            get { return _SiteName; }
        }

        public string LoopName
        {
            set { _LoopName = value; }
            get { return _LoopName; }
        }

        public string IMDCName
        {
            set { _IMDCName = value; }
            get { return _IMDCName; }
        }

        public string IMDCIP
        {
            set { _IMDCIP = value; }
            get { return _IMDCIP; }
        }

        public string IMDCSubnet
        {
            set { _IMDCSubnet = value; }
            get { return _IMDCSubnet; }
        }

        public string IMDCGateway
        {
            set { _IMDCGateway = value; }
            get { return _IMDCGateway; }
        }

        public string IMDCDNS
        {
            set { _IMDCDNS = value; }
            get { return _IMDCDNS; }
        }

        public int IMDCPort
        {
            set { _IMDCPort = value; }
            get { return _IMDCPort; }
        }

        public string ServerIP
        {
            set { _ServerIP = value; }
            get { return _ServerIP; }
        }

        public int RIMPort
        {
            set { _RIMPort = value; }
            get { return _RIMPort; }
        }

        public int P2PPort
        {
            set { _P2PPort = value; }
            get { return _P2PPort;}
        }

        public int ServerPort
        {
            set { _ServerPort = value; }
            get { return _ServerPort; }
        }

        public string Description
        {
            set { _Description = value; }
            get { return _Description; }
        }

        /// <summary>
        /// SourcePort and SourceIP are set only through these properties, because neither
        /// constructor takes them.
        /// </summary>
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

        /// <summary>
        /// Null unless assigned here, since neither constructor creates a list.
        /// </summary>
        public List<WizardRIMDM> wizardRIMList
        {
            set { _wizardRIMList = value; }
            get { return _wizardRIMList; }
        }

        /// <summary>
        /// Changes LoopID only for positive input. For example, UpdateLoopID(3) stores 3, while
        /// UpdateLoopID(0) keeps the earlier value. Assigning the LoopID property directly skips
        /// this guard.
        /// </summary>
        public void UpdateLoopID(int LoopID)
        {
            if (LoopID > 0)
            {
                _LoopID = LoopID;
            }
        }

        /// <summary>
        /// Same guard as UpdateLoopID: a value of zero or below is ignored and the stored DeviceIDX
        /// stays as it was.
        /// </summary>
        public void UpdateDeviceIDX(int DeviceIDX)
        {
            if (DeviceIDX > 0)
            {
                _DeviceIDX = DeviceIDX;
            }
        }
    }
    
    /// <summary>
    /// Network IMDC record with the same fields as WizardNetworkLoopDM, plus DoorType and minus
    /// Description, SourceIP and SourcePort. Values moved between the two types must be copied
    /// field by field, because neither type references the other.
    /// </summary>
    public sealed class WizardNetworkIMDCDM
    {
        // Network IMDC Data
        private int _DeviceID;
        private string _DeviceType;
        private string _DeviceName;
        private string _DoorType;
        private string _ModelName;
        private string _ModelVersion;
        private string _IMDCMac;
        private bool _IMDCUse;
        private string _IMDCID;
        private int _SiteID;
        private int _LoopID;
        private int _DeviceIDX;
        private string _SiteName;
        private string _LoopName;
        private string _IMDCName;
        private string _IMDCIP;
        private string _IMDCSubnet;
        private string _IMDCGateway;
        private string _IMDCDNS;
        private int _IMDCPort;
        private string _ServerIP;
        private int _ServerPort;
        private int _RIMPort;
        private int _P2PPort;
        private List<WizardRIMDM> _wizardRIMList;

        public WizardNetworkIMDCDM()
        {

        }

        /// <summary>
        /// Sets 12 fields from the arguments. It takes no Description parameter, unlike the
        /// WizardNetworkLoopDM constructor. Device fields, DoorType, SiteID, LoopID, DeviceIDX,
        /// SiteName, RIMPort, P2PPort and wizardRIMList keep their defaults.
        /// </summary>
        public WizardNetworkIMDCDM(string IMDCMac, bool IMDCUse, string IMDCID, string LoopName
                                , string IMDCName, string IMDCIP, string IMDCSubnet, string IMDCGateway, string IMDCDNS, int IMDCPort
                                , string ServerIP, int ServerPort)
        {
            this._IMDCMac = IMDCMac;
            this._IMDCUse = IMDCUse;
            this._IMDCID = IMDCID;
            this._LoopName = LoopName;
            this._IMDCName = IMDCName;
            this._IMDCIP = IMDCIP;
            this._IMDCSubnet = IMDCSubnet;
            this._IMDCGateway = IMDCGateway;
            this._IMDCDNS = IMDCDNS;
            this._IMDCPort = IMDCPort;
            this._ServerIP = ServerIP;
            this._ServerPort = ServerPort;
        }

        // Loop Info
        public int DeviceID
        {
            set { _DeviceID = value; }
            get { return _DeviceID; }
        }

        public string DeviceType
        {
            set { _DeviceType = value; }
            get { return _DeviceType; }
        }

        public string DeviceName
        {
            set { _DeviceName = value; }
            get { return _DeviceName; }
        }

        /// <summary>
        /// DoorType exists here and on WizardSerialIMDCDM but not on WizardNetworkLoopDM.
        /// </summary>
        public string DoorType
        {
            set { _DoorType = value; }
            get { return _DoorType; }
        }

        public string ModelName
        {
            set { _ModelName = value; }
            get { return _ModelName; }
        }

        /// <summary>
        /// ModeVersion is backed by _ModelVersion.
        /// </summary>
        public string ModeVersion
        {
            set { _ModelVersion = value; }
            get { return _ModelVersion; }
        }
        // Network Field from IMDC and IMC table
        public string IMDCMac
        {
            set { _IMDCMac = value; }
            get { return _IMDCMac; }
        }

        public bool IMDCUse
        {
            set { _IMDCUse = value; }
            get { return _IMDCUse; }
        }

        public string IMDCID
        {
            set { _IMDCID = value; }
            get { return _IMDCID; }
        }

        public int SiteID
        {
            set { _SiteID = value; }
            get { return _SiteID; }
        }

        public int LoopID
        {
            set { _LoopID = value; }
            get { return _LoopID; }
        }

        public int DeviceIDX
        {
            set { _DeviceIDX = value; }
            get { return _DeviceIDX; }
        }

        public string SiteName
        {
            set { _SiteName = value; }
            get { return _SiteName; }
        }

        public string LoopName
        {
            set { _LoopName = value; }
            get { return _LoopName; }
        }

        public string IMDCName
        {
            set { _IMDCName = value; }
            get { return _IMDCName; }
        }

        public string IMDCIP
        {
            set { _IMDCIP = value; }
            get { return _IMDCIP; }
        }

        public string IMDCSubnet
        {
            set { _IMDCSubnet = value; }
            get { return _IMDCSubnet; }
        }

        public string IMDCGateway
        {
            set { _IMDCGateway = value; }
            get { return _IMDCGateway; }
        }

        public string IMDCDNS
        {
            set { _IMDCDNS = value; }
            get { return _IMDCDNS; }
        }

        public int IMDCPort
        {
            set { _IMDCPort = value; }
            get { return _IMDCPort; }
        }

        public string ServerIP
        {
            set { _ServerIP = value; }
            get { return _ServerIP; }
        }

        /// <summary>
        /// Not set by either constructor, so it reads 0 until assigned.
        /// </summary>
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
        public int ServerPort
        {
            set { _ServerPort = value; }
            get { return _ServerPort; }
        }

        /// <summary>
        /// Null until a list is assigned.
        /// </summary>
        public List<WizardRIMDM> wizardRIMList
        {
            set { _wizardRIMList = value; }
            get { return _wizardRIMList; }
        }

        /// <summary>
        /// Ignores zero and negative values. For example, after UpdateLoopID(5) then
        /// UpdateLoopID(-2), LoopID is still 5.
        /// </summary>
        public void UpdateLoopID(int LoopID)
        {
            if (LoopID > 0)
            {
                _LoopID = LoopID;
            }
        }

        /// <summary>
        /// A positive value replaces DeviceIDX, and anything else leaves it unchanged.
        /// </summary>
        public void UpdateDeviceIDX(int DeviceIDX)
        {
            if (DeviceIDX > 0)
            {
                _DeviceIDX = DeviceIDX;
            }
        }
    }
    
    /// <summary>
    /// One RIM entry. Besides its own address settings, it stores IMDC MAC, ID, IP, port and server
    /// IP and port as separate values. These are not kept in step with the parent record that holds
    /// this entry in its list.
    /// </summary>
    public sealed class WizardRIMDM
    {
        private string _IMDCMac;
        /// <summary>
        /// DeviceIDX is not a constructor parameter and stays 0 until set through its property.
        /// </summary>
        private int _DeviceIDX;
        private bool _IMDCUse;
        private string _IMDCID;
        private string _RIMMac;
        /// <summary>
        /// RIMUse is not a constructor parameter. It stays false even when the constructor receives
        /// IMDCUse as true.
        /// </summary>
        private bool _RIMUse;
        private string _RIMName;
        private string _RIMIP;
        private string _RIMSubnet;
        private string _RIMGateway;
        private string _RIMDNS;
        private int _RIMPort;
        private string _RIMID;
        private string _RIMType;
        private string _IMDCIP;
        private int _IMDCPort;
        private string _ServerIP;
        private int _ServerPort;

        /// <summary>
        /// Leaves all 18 fields at their defaults.
        /// </summary>
        public WizardRIMDM()
        {
            
        }

        /// <summary>
        /// Sets 16 of the 18 fields, leaving DeviceIDX and RIMUse at their defaults. IMDC values
        /// appear both at the start (IMDCMac, IMDCUse, IMDCID) and near the end (IMDCIP, IMDCPort).
        /// Because the string parameters sit next to each other, an argument placed in the wrong
        /// position still compiles.
        /// </summary>
        public WizardRIMDM(string IMDCMac, bool IMDCUse, string IMDCID, string RIMMac, string RIMName, string RIMIP, 
                           string RIMSubnet, string RIMGateway, string RIMDNS, int RIMPort, string RIMID, 
                           string RIMType, string IMDCIP, int IMDCPort, string ServerIP, int ServerPort)
        {
            this._IMDCMac = IMDCMac;
            this._IMDCUse = IMDCUse;
            this._IMDCID = IMDCID;
            this._RIMMac = RIMMac;
            this._RIMName = RIMName;
            this._RIMIP = RIMIP;
            this._RIMSubnet = RIMSubnet;
            this._RIMGateway = RIMGateway;
            this._RIMDNS = RIMDNS;
            this._RIMPort = RIMPort;
            this._RIMID = RIMID;
            this._RIMType = RIMType;
            this._IMDCIP = IMDCIP;
            this._IMDCPort = IMDCPort;
            this._ServerIP = ServerIP;
            this._ServerPort = ServerPort;
        }

        public string IMDCMac
        {
            set { _IMDCMac = value; }
            get { return _IMDCMac; }
        }

        public int DeviceIDX
        {
            set { _DeviceIDX = value; }
            get { return _DeviceIDX; }
        }

        public bool IMDCUse
        {
            set { _IMDCUse = value; }
            get { return _IMDCUse; }
        }

        public string IMDCID
        {
            set { _IMDCID = value; }
            get { return _IMDCID; }
        }

        /// <summary>
        /// RIMMac and IMDCMac are separate strings. Neither is derived from the other.
        /// </summary>
        public string RIMMac
        {
            set { _RIMMac = value; }
            get { return _RIMMac; }
        }

        public bool RIMUse
        {
            set { _RIMUse = value; }
            get { return _RIMUse; }
        }

        public string RIMName
        {
            set { _RIMName = value; }
            get { return _RIMName; }
        }

        public string RIMIP
        {
            set { _RIMIP = value; }
            get { return _RIMIP; }
        }
        
        public string RIMSubnet
        {
            set { _RIMSubnet = value; }
            get { return _RIMSubnet; }
        }

        public string RIMGateway
        {
            set { _RIMGateway = value; }
            get { return _RIMGateway; }
        }

        public string RIMDNS
        {
            set { _RIMDNS = value; }
            get { return _RIMDNS; }
        }

        /// <summary>
        /// Stored as a plain int with no range check, as are IMDCPort and ServerPort.
        /// </summary>
        public int RIMPort
        {
            set { _RIMPort = value; }
            get { return _RIMPort; }
        }

        public string RIMID
        {
            set { _RIMID = value; }
            get { return _RIMID; }
        }

        /// <summary>
        /// RIMType is a free-form string with no set of allowed values checked here.
        /// </summary>
        public string RIMType
        {
            set { _RIMType = value; }
            get { return _RIMType; }
        }

        public string IMDCIP
        {
            set { _IMDCIP = value; }
            get { return _IMDCIP; }
        }

        public int IMDCPort
        {
            set { _IMDCPort = value; }
            get { return _IMDCPort; }
        }

        public string ServerIP
        {
            set { _ServerIP = value; }
            get { return _ServerIP; }
        }

        /// <summary>
        /// ServerPort is held per RIM entry. Changing it on the parent record leaves this value
        /// unchanged.
        /// </summary>
        public int ServerPort
        {
            set { _ServerPort = value; }
            get { return _ServerPort; }
        }
    }
}
