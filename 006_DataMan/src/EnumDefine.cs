/*
 * Declares the enumerations shared across the namespace: connection states, event codes, device
 * setup results, file statuses, log type bit flags and result descriptions. Most members take
 * implicit values in declaration order. Inserting or reordering a member therefore changes the
 * number of every member after it.
 */
using System;

namespace DataMan
{
    namespace Enumerations
    {
        public enum ConnectType
        {
            Disconnect  = 0,
            Register    = 1,
            Connect     = 2,
            Event       = 3,
            /// <summary>
            /// AllowReconnect and DoNotAllowReconnect follow Event implicitly, so they are 4 and 5.
            /// </summary>
            AllowReconnect,
            DoNotAllowReconnect,
        }

        /// <summary>
        /// Numbered from 0 upward in declaration order. MasterServerAutoScan, which the master
        /// server auto scan raises, is 21, and moving any earlier member shifts it.
        /// </summary>
        public enum EventCode
        {
            Default = 0,
            StorageServerAutoScan,
            DeviceAutoScan,
            DeviceIpInstall,
            ObjectEvent,
            DeviceEvent,           // 1 : 오버라이트, 2 : In/Out, 3 : Video Loss, 4 : Motion Detection, 5 : Alarm
            MediaEvent,            // MJPEG : Management Packet, MPEG-4 : I-frame
            MediaInfoChangeEvent,  // Video Size change
            VideoInfoChangeEvent,  // Video Source 설정, Video Source가 MJPEG : requestVideoInfoChange, MPEG-4 : requestChangeVideoSettings
            DiskFull,              // Status 0:DTI_NORMAL,1:DTI_FULL,2:DTI_FAILURE,3:DTI_INSUFFICIENT
            DiskFailure,           // Status 0:DTI_NORMAL,1:DTI_FULL,2:DTI_FAILURE,3:DTI_INSUFFICIENT
            InsufficientDiskSpace, // Status 0:DTI_NORMAL,1:DTI_FULL,2:DTI_FAILURE,3:DTI_INSUFFICIENT
            SystemLogEvent,
            ConnectionCloseEvent,
            MasterServerReconnectStart,
            MasterServerReconnectSuccess,
            StorageServerReconnectStart,
            StorageServerReconnectSuccess,
            InvalidLicense,
            MaxPreRecChangeEvent,
            IV_RULE_INFO,
            MasterServerAutoScan,
            DeviceAreaZoomEvent,
            RecordDiskChangeEvent,
            DeviceDisconnect,
            NTPStatusEvent,
            SetupAuthEvent,
            HttpPortChangeEvent,
            MasterServerReconnectFailed,
            StorageServerReconnectFailed,
            MediaReadyEvent,
            TimeMessage,
            IPInstaller,
            KeepAlive,
            GetCurrentRecorderStatus,
            GetCurrentBackupServerStatus,
            GetCurrentClusterStatus,
            GetCurrentTieredStorageStatus,
            Version,
            GetCurrentEcoRecordingStatus,
            ObjectList,
            MediaInfo,
            CameraEmergent,
            PowerEmergent,
            AlarmEmergent,
            VideoEncoderListChanged,
        }

        /// <summary>
        /// Results run from 0 to 3 in order, with success at 0.
        /// </summary>
        public enum DeviceSetup
        {
            RES_SUCCESS = 0,
            RES_ERR_SAMEVALUE,
            RES_ERR_WITHOUTMODELNAME,
            RES_CHANGE_DEVICE_INFO
        }

        /// <summary>
        /// FILE_USE_SYSTEM_RESTART is fixed at 1. FILE_ING continues at 2 and FILE_CANCEL ends at
        /// 5.
        /// </summary>
        public enum FILE_STATUS
        {
            FILE_COMPLETE = 0,
            FILE_USE_SYSTEM_RESTART = 1,
            FILE_ING,
            FILE_INVALID,
            FILE_FAIL,
            FILE_CANCEL,
        }

        /// <summary>
        /// Each member other than NONE is a distinct single bit, from 0x1 up to 0x02000000 (bits 0
        /// to 25). Values can be combined with bitwise OR and tested with AND; for example, LOG_IN
        /// | ALARM is 0x11. The enum has no Flags attribute, so a combined value formats as a
        /// number rather than as member names.
        /// </summary>
        public enum LOG_TYPE
        {
	        NONE = 0x00000000,
	        LOG_IN = 0x00000001,
	        LOG_OUT = 0x00000002,
	        VIDEO_LOSS = 0x00000004,
	        MOTION_DETECT = 0x00000008,
	        ALARM = 0x00000010,
	        ALARM_IN = 0x00000020,
	        ALARM_OUT = 0x00000040,
	        SERVICE_START = 0x00000080,
	        SERVICE_STOP = 0x00000100,
	        SERVICE_FAIL = 0x00000200,
	        SERVICE_SHUTDOWN = 0x00000400,
	        DISK_FULL = 0x00000800,
	        DISK_FAIL = 0x00001000,
	        RECORD_START = 0x00002000,
	        RECORD_STOP = 0x00004000,
	        BACKUP_START = 0x00008000,
	        BACKUP_STOP = 0x00010000,
	        TIME_CHANGED = 0x00020000,
	        BACKUP_FAIL = 0x00040000,
	        SYSTEM_RESET = 0x00080000,
	        DEVICE_CONNECT = 0x00100000,
	        DEVICE_DISCONNECT = 0x00200000,
	        RECORD_FAIL = 0x00400000,
	        IV = 0x00800000,
	        SCHEDULE_SYS_RESTART = 0x1000000,
	        AUDIO = 0x02000000,
        };

        /// <summary>
        /// Numbered from 0 in declaration order across all five lines, so ConnectionNotEstablished
        /// is 1 and UserNotFound is 3. Inserting a member shifts every later code.
        /// </summary>
        public enum Description { Default = 0, ConnectionNotEstablished, ConnectionForciblyClosed, UserNotFound, PasswordInvalid, UserCountExceeded, UserAlreadyConnected, NoUserPermissions, AddressNotIncluded, VersionMismatch, InvalidLicense, 
                                  FailedToSend, FailedToReceive, ObjectNotExist, NotConnected, NetworkError, ParameterInvalid, DeviceModelMismatch, MacMismatch, DuplicateAddressesNotAllowed, DuplicateNamesNotAllowed, DuplicateItemEncountered, DBError, 
                                  DDNSConnectionRefused, UnauthorizedUserAccount, BannedUserAccount, WindowsLogonFailed, DeviceFull, UserGroupFull, UserFull, MediaFull, NoAllocatedDisks, RecordingTimeTooShort, NotEnoughDiskSpace, UseSystemRestart, 
                                  InvalidFile, RequestDenied, SocketFull, ServiceUnavailable, MinDiskSpaceInsufficient,  DiskNoMoreFreeSpace, InvalidPacket, ServiceStart, ServiceStop, DdnsIDNotFound,NTPAddressError, InvalidDrivePath,
                                  CameraAuthority, IPOLISDDNSIDNotFound,InvalidUSBHDDPath,InvalidNetworkDrivePath,GracefulShutdown,Exception,NotSupportModel,BandwidthLimitFull, MacConflicted
                                };
    };

};
