/*
 * Names fixed integer codes 0 through 30, with no gaps, for notifications such as scans, object,
 * device and media events, disk conditions and server reconnect progress.
 */
namespace DataManInterop.Enumerations
{
    public enum EventCode
    {
        Default                        = 0,
        StorageServerAutoScan          = 1,
        DeviceAutoScan                 = 2,
        DeviceIpInstall                = 3,
        ObjectEvent                    = 4,
        DeviceEvent                    = 5,
        MediaEvent                     = 6,
        MediaInfoChangeEvent           = 7,
        VideoInfoChangeEvent           = 8,
        DiskFull                       = 9,
        DiskFailure                    = 10,
        InsufficientDiskSpace          = 11,
        SystemLogEvent                 = 12,
        ConnectionCloseEvent           = 13,
        /// <summary>
        /// Master server reconnect uses Start 14 and End 15 but Failed 28, so no contiguous numeric
        /// range covers all master reconnect outcomes.
        /// </summary>
        MasterServerReconnectStart     = 14,
        MasterServerReconnectEnd       = 15,
        /// <summary>
        /// Storage server reconnect likewise splits across 16, 17 and 29.
        /// </summary>
        StorageServerReconnectStart    = 16,
        StorageServerReconnectEnd      = 17,
        InvalidLicense                 = 18,
        MaxPreRecChangeEvent           = 19,
        IV_RULE_INFO                   = 20,
        MasterServerAutoScan           = 21,
        DeviceAreaZoomEvent            = 22,
        RecordDiskChangeEvent          = 23,
        DeviceDisconnect               = 24,
        NTPStatusEvent                 = 25,
        SetupAuthEvent                 = 26,
        HttpPortChangeEvent            = 27,
        MasterServerReconnectFailed    = 28,
        StorageServerReconnectFailed   = 29,
        MediaReadyEvent                = 30
    };
}
