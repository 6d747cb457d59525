// The aximp-made wrapper of the XnsSdkDevice OCX (namespace AxXNSSDKDEVICELib), for the managed stand-in: a
// Control (Mono has no working AxHost) that creates the stand-in device, forwards the methods DVRConnection
// uses and raises the four events it handles, which reach it through AxXnsSdkDeviceEventMulticaster on the
// control's connection point.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace AxXNSSDKDEVICELib
{
    public delegate void _DXnsSdkDeviceEvents_OnConnectFailedEventHandler(object sender, _DXnsSdkDeviceEvents_OnConnectFailedEvent e);

    public class _DXnsSdkDeviceEvents_OnConnectFailedEvent
    {
        public int nDeviceID;

        public _DXnsSdkDeviceEvents_OnConnectFailedEvent(int nDeviceID)
        {
            this.nDeviceID = nDeviceID;
        }
    }

    public delegate void _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler(object sender, _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e);

    public class _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent
    {
        public int nDeviceID;
        public int nDeviceStatus;

        public _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent(int nDeviceID, int nDeviceStatus)
        {
            this.nDeviceID = nDeviceID;
            this.nDeviceStatus = nDeviceStatus;
        }
    }

    public delegate void _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler(object sender, _DXnsSdkDeviceEvents_OnDeviceDetectedEvent e);

    public class _DXnsSdkDeviceEvents_OnDeviceDetectedEvent
    {
        public string szVendorName;
        public string szModelName;
        public string szDeviceName;
        public string szIP;
        public string szMac;
        public int nPort;
        public int nHttpPort;
        public string szSubnetMask;
        public string szGateway;
        public int bSupportIpInstall;

        public _DXnsSdkDeviceEvents_OnDeviceDetectedEvent(string szVendorName, string szModelName, string szDeviceName, string szIP, string szMac, int nPort, int nHttpPort, string szSubnetMask, string szGateway, int bSupportIpInstall)
        {
            this.szVendorName = szVendorName;
            this.szModelName = szModelName;
            this.szDeviceName = szDeviceName;
            this.szIP = szIP;
            this.szMac = szMac;
            this.nPort = nPort;
            this.nHttpPort = nHttpPort;
            this.szSubnetMask = szSubnetMask;
            this.szGateway = szGateway;
            this.bSupportIpInstall = bSupportIpInstall;
        }
    }

    public delegate void _DXnsSdkDeviceEvents_OnGetPresetListEventHandler(object sender, _DXnsSdkDeviceEvents_OnGetPresetListEvent e);

    public class _DXnsSdkDeviceEvents_OnGetPresetListEvent
    {
        public int nDeviceID;
        public int nControlID;
        public int hPresetList;

        public _DXnsSdkDeviceEvents_OnGetPresetListEvent(int nDeviceID, int nControlID, int hPresetList)
        {
            this.nDeviceID = nDeviceID;
            this.nControlID = nControlID;
            this.hPresetList = hPresetList;
        }
    }

    public class AxXnsSdkDeviceEventMulticaster : XNSSDKDEVICELib._DXnsSdkDeviceEvents
    {
        private AxXnsSdkDevice parent;

        public AxXnsSdkDeviceEventMulticaster(AxXnsSdkDevice parent)
        {
            this.parent = parent;
        }

        public virtual void OnConnectFailed(int nDeviceID)
        {
            parent.RaiseOnOnConnectFailed(parent, new _DXnsSdkDeviceEvents_OnConnectFailedEvent(nDeviceID));
        }

        public virtual void OnDeviceStatusChanged(int nDeviceID, int nDeviceStatus)
        {
            parent.RaiseOnOnDeviceStatusChanged(parent, new _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent(nDeviceID, nDeviceStatus));
        }

        public virtual void OnDeviceDetected(string szVendorName, string szModelName, string szDeviceName, string szIP, string szMac, int nPort, int nHttpPort, string szSubnetMask, string szGateway, int bSupportIpInstall)
        {
            parent.RaiseOnOnDeviceDetected(parent, new _DXnsSdkDeviceEvents_OnDeviceDetectedEvent(szVendorName, szModelName, szDeviceName, szIP, szMac, nPort, nHttpPort, szSubnetMask, szGateway, bSupportIpInstall));
        }

        public virtual void OnGetPresetList(int nDeviceID, int nControlID, int hPresetList)
        {
            parent.RaiseOnOnGetPresetList(parent, new _DXnsSdkDeviceEvents_OnGetPresetListEvent(nDeviceID, nControlID, hPresetList));
        }

    }

    public class AxXnsSdkDevice : Control, ISupportInitialize
    {
        private XNSSDKDEVICELib.XnsSdkDeviceClass ocx;
        private IConnectionPoint connectionPoint;
        private int cookie;

        public AxXnsSdkDevice()
        {
            ocx = new XNSSDKDEVICELib.XnsSdkDeviceClass();
            Guid iid = typeof(XNSSDKDEVICELib._DXnsSdkDeviceEvents).GUID;
            ocx.FindConnectionPoint(ref iid, out connectionPoint);
            connectionPoint.Advise(new AxXnsSdkDeviceEventMulticaster(this), out cookie);
        }

        /// <summary>Persisted OCX state from the designer; the stand-in keeps none.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connectionPoint != null)
            {
                connectionPoint.Unadvise(cookie);
                connectionPoint = null;
                ocx.Dispose();
            }
            base.Dispose(disposing);
        }

        public event _DXnsSdkDeviceEvents_OnConnectFailedEventHandler OnConnectFailed;
        internal void RaiseOnOnConnectFailed(object sender, _DXnsSdkDeviceEvents_OnConnectFailedEvent e) { if (OnConnectFailed != null) OnConnectFailed(sender, e); }

        public event _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler OnDeviceStatusChanged;
        internal void RaiseOnOnDeviceStatusChanged(object sender, _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e) { if (OnDeviceStatusChanged != null) OnDeviceStatusChanged(sender, e); }

        public event _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler OnDeviceDetected;
        internal void RaiseOnOnDeviceDetected(object sender, _DXnsSdkDeviceEvents_OnDeviceDetectedEvent e) { if (OnDeviceDetected != null) OnDeviceDetected(sender, e); }

        public event _DXnsSdkDeviceEvents_OnGetPresetListEventHandler OnGetPresetList;
        internal void RaiseOnOnGetPresetList(object sender, _DXnsSdkDeviceEvents_OnGetPresetListEvent e) { if (OnGetPresetList != null) OnGetPresetList(sender, e); }

        public virtual string GetConfigPath() { return ocx.GetConfigPath(); }
        public virtual int Initialize() { return ocx.Initialize(); }
        public virtual int FindModel(string szVendorName) { return ocx.FindModel(szVendorName); }
        public virtual int GetFindSize(int hFind) { return ocx.GetFindSize(hFind); }
        public virtual int CloseFind(int hFind) { return ocx.CloseFind(hFind); }
        public virtual int CreateDevice(int nDeviceID) { return ocx.CreateDevice(nDeviceID); }
        public virtual int ReleaseDevice(int hDevice) { return ocx.ReleaseDevice(hDevice); }
        public virtual int SetConnectionInfo(int hDevice, string szVendorName, string szModelName, int nAddressType, string szAddress, int nPort, int nHttpPort, string szUserID, string szPassword) { return ocx.SetConnectionInfo(hDevice, szVendorName, szModelName, nAddressType, szAddress, nPort, nHttpPort, szUserID, szPassword); }
        public virtual int ConnectNonBlock(int hDevice, int bForcedLogin, int bAutoReconnect) { return ocx.ConnectNonBlock(hDevice, bForcedLogin, bAutoReconnect); }
        public virtual int Disconnect(int hDevice) { return ocx.Disconnect(hDevice); }
        public virtual int AutoScan(int nScanDuration) { return ocx.AutoScan(nScanDuration); }
        public virtual int ControlPtz(int hDevice, int nControlID, int nPtzCommand, int nSpeed) { return ocx.ControlPtz(hDevice, nControlID, nPtzCommand, nSpeed); }
        public virtual int ControlPPtz(int hDevice, int nControlID, int nX, int nY, int nZ) { return ocx.ControlPPtz(hDevice, nControlID, nX, nY, nZ); }
        public virtual int ControlMenu(int hDevice, int nControlID, int nMenuCommand) { return ocx.ControlMenu(hDevice, nControlID, nMenuCommand); }
        public virtual int ExecuteHPtz(int hDevice, int nControlID, int nType, int nNumber) { return ocx.ExecuteHPtz(hDevice, nControlID, nType, nNumber); }
        public virtual int OpenMedia(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, ref int hMediaSource) { return ocx.OpenMedia(hDevice, nControlID, nMediaType, tStart, tEnd, ref hMediaSource); }
        public virtual int CloseMedia(int hDevice, int hMediaSource) { return ocx.CloseMedia(hDevice, hMediaSource); }
        public virtual int AcquireMediaAuthority(int hDevice) { return ocx.AcquireMediaAuthority(hDevice); }
        public virtual int ReleaseMediaAuthority(int hDevice) { return ocx.ReleaseMediaAuthority(hDevice); }
        public virtual int SearchDay(int hDevice, int nControlID, int tStart, int tEnd, int nRecordType) { return ocx.SearchDay(hDevice, nControlID, tStart, tEnd, nRecordType); }
        public virtual int Play(int hDevice, int nControlID, double dSpeed) { return ocx.Play(hDevice, nControlID, dSpeed); }
        public virtual int Seek(int hDevice, int nControlID, int tPosition) { return ocx.Seek(hDevice, nControlID, tPosition); }
        public virtual int Pause(int hDevice, int nControlID) { return ocx.Pause(hDevice, nControlID); }
        public virtual int FrameAdvance(int hDevice, int nControlID, int nDelta) { return ocx.FrameAdvance(hDevice, nControlID, nDelta); }
        public virtual string GetMac(int hDevice) { return ocx.GetMac(hDevice); }
        public virtual int GetHttpPort(int hDevice) { return ocx.GetHttpPort(hDevice); }
        public virtual int GetControlCount(int hDevice, int nControlType) { return ocx.GetControlCount(hDevice, nControlType); }
        public virtual int GetControlType(int hDevice, int nControlID) { return ocx.GetControlType(hDevice, nControlID); }
        public virtual int GetControlNumber(int hDevice, int nControlID) { return ocx.GetControlNumber(hDevice, nControlID); }
        public virtual int GetControlDepth(int hDevice, int nControlID) { return ocx.GetControlDepth(hDevice, nControlID); }
        public virtual int GetControlStatus(int hDevice, int nControlID, int nStatusID) { return ocx.GetControlStatus(hDevice, nControlID, nStatusID); }
        public virtual int GetControlCapability(int hDevice, int nControlID, int nCapabilityID) { return ocx.GetControlCapability(hDevice, nControlID, nCapabilityID); }
        public virtual int GetDeviceLocalTime(int hDevice) { return ocx.GetDeviceLocalTime(hDevice); }
        public virtual int LocalTimeToDeviceUTC(int hDevice, int tLocal) { return ocx.LocalTimeToDeviceUTC(hDevice, tLocal); }
        public virtual int IsDuplicatedTimeInDST(int hDevice, int tLocal) { return ocx.IsDuplicatedTimeInDST(hDevice, tLocal); }
        public virtual int DateToTimet(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond) { return ocx.DateToTimet(nYear, nMonth, nDay, nHour, nMinute, nSecond); }
        public virtual int TimetToDate(int tTime, ref int pYear, ref int pMonth, ref int pDay, ref int pHour, ref int pMinute, ref int pSecond) { return ocx.TimetToDate(tTime, ref pYear, ref pMonth, ref pDay, ref pHour, ref pMinute, ref pSecond); }
        public virtual int GetPresetList(int hDevice, int nControlID) { return ocx.GetPresetList(hDevice, nControlID); }
        public virtual int GetPresetCount(int hPresetList) { return ocx.GetPresetCount(hPresetList); }
        public virtual string GetPreset(int hPresetList, int nIndex, ref int nNumber) { return ocx.GetPreset(hPresetList, nIndex, ref nNumber); }
        public virtual int SetPreset(int hDevice, int nControlID, int nNumber, string szName) { return ocx.SetPreset(hDevice, nControlID, nNumber, szName); }
        public virtual int DeletePreset(int hDevice, int nControlID, int nNumber) { return ocx.DeletePreset(hDevice, nControlID, nNumber); }
        public virtual int DeletePresetAll(int hDevice, int nControlID) { return ocx.DeletePresetAll(hDevice, nControlID); }
    }
}
