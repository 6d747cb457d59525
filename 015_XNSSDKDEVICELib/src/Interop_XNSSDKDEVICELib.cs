/*
 * Delegate types that handlers for a COM component's device events must match. Each callback
 * receives the device ID first, then event-specific integers, and the position-list search also
 * passes a text value.
 */
namespace XNSSDKDEVICELib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps these delegate types hidden from COM clients. The szText parameter
    /// is marshaled as a COM BSTR string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnSearchPosListEventHandler(int nDeviceID, int nChannelBitwise, int nEventTime, int nTotalCount, [MarshalAs(UnmanagedType.BStr)] string szText);

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnSensorEventEventHandler(int nDeviceID, int nControlID, int nSensorNumber, int tEventUTC);

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnTalkFailedEventHandler(int nDeviceID, int nControlID, int nErrorCode);

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEventHandler(int nDeviceID, int nErrorCode, int nProgress);

    [ComVisible(false)]
    public delegate void _DXnsSdkDeviceEvents_OnVideoLossEventEventHandler(int nDeviceID, int nControlID, int tEventUTC);
}
