// The rest of the tlbimp interop for the XnsSdkDevice OCX (the part the event provider beside it and the
// AxXnsSdkDevice wrapper in Jalrevio.ViewPro.Connect need): the control's dispatch interface with the methods
// its callers use, the source interface with the events the callers handle, the remaining event delegates
// (those of events nobody handles take no arguments) and the sink helper. The control itself is the managed
// stand-in XNSSDKDEVICELib.XnsSdkDeviceClass in stubs/XnsSdk.
using System.Runtime.InteropServices;

namespace XNSSDKDEVICELib
{
    [Guid("7746F6C9-BE47-4D1D-95EF-1A39D96CC9C5")]
    public interface _DXnsSdkDeviceEvents
    {
        void OnConnectFailed(int nDeviceID);
        void OnDeviceStatusChanged(int nDeviceID, int nDeviceStatus);
        void OnDeviceDetected(string szVendorName, string szModelName, string szDeviceName, string szIP, string szMac, int nPort, int nHttpPort, string szSubnetMask, string szGateway, int bSupportIpInstall);
        void OnGetPresetList(int nDeviceID, int nControlID, int hPresetList);
    }

    public interface _DXnsSdkDevice
    {
        string GetConfigPath();
        int Initialize();
        int FindModel(string szVendorName);
        int GetFindSize(int hFind);
        int CloseFind(int hFind);
        int CreateDevice(int nDeviceID);
        int ReleaseDevice(int hDevice);
        int SetConnectionInfo(int hDevice, string szVendorName, string szModelName, int nAddressType, string szAddress, int nPort, int nHttpPort, string szUserID, string szPassword);
        int ConnectNonBlock(int hDevice, int bForcedLogin, int bAutoReconnect);
        int Disconnect(int hDevice);
        int AutoScan(int nScanDuration);
        int ControlPtz(int hDevice, int nControlID, int nPtzCommand, int nSpeed);
        int ControlPPtz(int hDevice, int nControlID, int nX, int nY, int nZ);
        int ControlMenu(int hDevice, int nControlID, int nMenuCommand);
        int ExecuteHPtz(int hDevice, int nControlID, int nType, int nNumber);
        int OpenMedia(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, ref int hMediaSource);
        int CloseMedia(int hDevice, int hMediaSource);
        int AcquireMediaAuthority(int hDevice);
        int ReleaseMediaAuthority(int hDevice);
        int SearchDay(int hDevice, int nControlID, int tStart, int tEnd, int nRecordType);
        int Play(int hDevice, int nControlID, double dSpeed);
        int Seek(int hDevice, int nControlID, int tPosition);
        int Pause(int hDevice, int nControlID);
        int FrameAdvance(int hDevice, int nControlID, int nDelta);
        string GetMac(int hDevice);
        int GetHttpPort(int hDevice);
        int GetControlCount(int hDevice, int nControlType);
        int GetControlType(int hDevice, int nControlID);
        int GetControlNumber(int hDevice, int nControlID);
        int GetControlDepth(int hDevice, int nControlID);
        int GetControlStatus(int hDevice, int nControlID, int nStatusID);
        int GetControlCapability(int hDevice, int nControlID, int nCapabilityID);
        int GetDeviceLocalTime(int hDevice);
        int LocalTimeToDeviceUTC(int hDevice, int tLocal);
        int IsDuplicatedTimeInDST(int hDevice, int tLocal);
        int DateToTimet(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond);
        int TimetToDate(int tTime, ref int pYear, ref int pMonth, ref int pDay, ref int pHour, ref int pMinute, ref int pSecond);
        int GetPresetList(int hDevice, int nControlID);
        int GetPresetCount(int hPresetList);
        string GetPreset(int hPresetList, int nIndex, ref int nNumber);
        int SetPreset(int hDevice, int nControlID, int nNumber, string szName);
        int DeletePreset(int hDevice, int nControlID, int nNumber);
        int DeletePresetAll(int hDevice, int nControlID);
    }

    /// <summary>Event side of the coclass; the provider implements its events itself.</summary>
    public interface _DXnsSdkDeviceEvents_Event
    {
    }

    public delegate void _DXnsSdkDeviceEvents_OnSearchOverLapEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnEndSearchPosEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnPowerRestartEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnGetHPtzListEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnDeviceDetected2EventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnDeviceInstalledEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnRecordingErrorEventEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnGetBandwidthEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnFanStatusChangedEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnControlLocalNameChangedEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler(string szVendorName, string szModelName, string szDeviceName, string szIP, string szMac, int nPort, int nHttpPort, string szSubnetMask, string szGateway, int bSupportIpInstall);
    public delegate void _DXnsSdkDeviceEvents_OnConnectFailedEventHandler(int nDeviceID);
    public delegate void _DXnsSdkDeviceEvents_OnSearchCalendarEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnSearchDayEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnGetPresetListEventHandler(int nDeviceID, int nControlID, int hPresetList);
    public delegate void _DXnsSdkDeviceEvents_OnImportConfigProgressEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnExportConfigProgressEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler(int nDeviceID, int nDeviceStatus);
    public delegate void _DXnsSdkDeviceEvents_OnControlStatusChangedEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnControlCapabilityChangedEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnMotionEventEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnHDDFailedEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnHDDFulledEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnPasswordChangedEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnBackupProgressEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnNewMediaEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnFanBrokenEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnPtzControlFailedEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnGetMotionGridEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnMotionSearchEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnCallbackEventEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnRecvSerialDataEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnIvOccurEventEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnGetPtzPosEventHandler();
    public delegate void _DXnsSdkDeviceEvents_OnAreaZoomMovingEventHandler();

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DXnsSdkDeviceEvents_SinkHelper : _DXnsSdkDeviceEvents
    {
        public int m_dwCookie;
        public _DXnsSdkDeviceEvents_OnSearchOverLapEventHandler m_OnSearchOverLapDelegate;
        public _DXnsSdkDeviceEvents_OnSearchPosListEventHandler m_OnSearchPosListDelegate;
        public _DXnsSdkDeviceEvents_OnEndSearchPosEventHandler m_OnEndSearchPosDelegate;
        public _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEventHandler m_OnGetPtzPosSpeedDelegate;
        public _DXnsSdkDeviceEvents_OnPowerRestartEventHandler m_OnPowerRestartDelegate;
        public _DXnsSdkDeviceEvents_OnGetHPtzListEventHandler m_OnGetHPtzListDelegate;
        public _DXnsSdkDeviceEvents_OnDeviceDetected2EventHandler m_OnDeviceDetected2Delegate;
        public _DXnsSdkDeviceEvents_OnDeviceInstalledEventHandler m_OnDeviceInstalledDelegate;
        public _DXnsSdkDeviceEvents_OnRecordingErrorEventEventHandler m_OnRecordingErrorEventDelegate;
        public _DXnsSdkDeviceEvents_OnGetBandwidthEventHandler m_OnGetBandwidthDelegate;
        public _DXnsSdkDeviceEvents_OnFanStatusChangedEventHandler m_OnFanStatusChangedDelegate;
        public _DXnsSdkDeviceEvents_OnControlLocalNameChangedEventHandler m_OnControlLocalNameChangedDelegate;
        public _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler m_OnDeviceDetectedDelegate;
        public _DXnsSdkDeviceEvents_OnConnectFailedEventHandler m_OnConnectFailedDelegate;
        public _DXnsSdkDeviceEvents_OnSearchCalendarEventHandler m_OnSearchCalendarDelegate;
        public _DXnsSdkDeviceEvents_OnSearchDayEventHandler m_OnSearchDayDelegate;
        public _DXnsSdkDeviceEvents_OnGetPresetListEventHandler m_OnGetPresetListDelegate;
        public _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEventHandler m_OnUploadSoftwareProgressDelegate;
        public _DXnsSdkDeviceEvents_OnImportConfigProgressEventHandler m_OnImportConfigProgressDelegate;
        public _DXnsSdkDeviceEvents_OnExportConfigProgressEventHandler m_OnExportConfigProgressDelegate;
        public _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler m_OnDeviceStatusChangedDelegate;
        public _DXnsSdkDeviceEvents_OnControlStatusChangedEventHandler m_OnControlStatusChangedDelegate;
        public _DXnsSdkDeviceEvents_OnControlCapabilityChangedEventHandler m_OnControlCapabilityChangedDelegate;
        public _DXnsSdkDeviceEvents_OnMotionEventEventHandler m_OnMotionEventDelegate;
        public _DXnsSdkDeviceEvents_OnSensorEventEventHandler m_OnSensorEventDelegate;
        public _DXnsSdkDeviceEvents_OnVideoLossEventEventHandler m_OnVideoLossEventDelegate;
        public _DXnsSdkDeviceEvents_OnHDDFailedEventHandler m_OnHDDFailedDelegate;
        public _DXnsSdkDeviceEvents_OnHDDFulledEventHandler m_OnHDDFulledDelegate;
        public _DXnsSdkDeviceEvents_OnPasswordChangedEventHandler m_OnPasswordChangedDelegate;
        public _DXnsSdkDeviceEvents_OnBackupProgressEventHandler m_OnBackupProgressDelegate;
        public _DXnsSdkDeviceEvents_OnNewMediaEventHandler m_OnNewMediaDelegate;
        public _DXnsSdkDeviceEvents_OnFanBrokenEventHandler m_OnFanBrokenDelegate;
        public _DXnsSdkDeviceEvents_OnPtzControlFailedEventHandler m_OnPtzControlFailedDelegate;
        public _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEventHandler m_OnAlarmOutControlFailedDelegate;
        public _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEventHandler m_OnControlRemoteNameChangedDelegate;
        public _DXnsSdkDeviceEvents_OnGetMotionGridEventHandler m_OnGetMotionGridDelegate;
        public _DXnsSdkDeviceEvents_OnMotionSearchEventHandler m_OnMotionSearchDelegate;
        public _DXnsSdkDeviceEvents_OnCallbackEventEventHandler m_OnCallbackEventDelegate;
        public _DXnsSdkDeviceEvents_OnRecvSerialDataEventHandler m_OnRecvSerialDataDelegate;
        public _DXnsSdkDeviceEvents_OnTalkFailedEventHandler m_OnTalkFailedDelegate;
        public _DXnsSdkDeviceEvents_OnIvOccurEventEventHandler m_OnIvOccurEventDelegate;
        public _DXnsSdkDeviceEvents_OnGetPtzPosEventHandler m_OnGetPtzPosDelegate;
        public _DXnsSdkDeviceEvents_OnAreaZoomMovingEventHandler m_OnAreaZoomMovingDelegate;

        public void OnConnectFailed(int nDeviceID) { if (m_OnConnectFailedDelegate != null) m_OnConnectFailedDelegate(nDeviceID); }
        public void OnDeviceStatusChanged(int nDeviceID, int nDeviceStatus) { if (m_OnDeviceStatusChangedDelegate != null) m_OnDeviceStatusChangedDelegate(nDeviceID, nDeviceStatus); }
        public void OnDeviceDetected(string szVendorName, string szModelName, string szDeviceName, string szIP, string szMac, int nPort, int nHttpPort, string szSubnetMask, string szGateway, int bSupportIpInstall) { if (m_OnDeviceDetectedDelegate != null) m_OnDeviceDetectedDelegate(szVendorName, szModelName, szDeviceName, szIP, szMac, nPort, nHttpPort, szSubnetMask, szGateway, bSupportIpInstall); }
        public void OnGetPresetList(int nDeviceID, int nControlID, int hPresetList) { if (m_OnGetPresetListDelegate != null) m_OnGetPresetListDelegate(nDeviceID, nControlID, hPresetList); }
    }

    internal sealed partial class _DXnsSdkDeviceEvents_EventProvider
    {
        /// <summary>Ends every connection still advised (what Dispose calls).</summary>
        private new void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DXnsSdkDeviceEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
