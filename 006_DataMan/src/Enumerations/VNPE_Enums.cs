// Protocol types of DataMan written from their callers (layouts follow how the code reads and writes each field).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DataMan.Enumerations;
using DataMan.Structs;

namespace DataMan.Enumerations
{
    public enum vnp_packetType : byte
    {
        VNP_REQUEST = 0,
        VNP_RESPONSE = 1,
        VNP_EVENT = 2,
        VNP_MEDIA = 3,
    }

    public enum VNPE_COMMAND_ID
    {
        CMD_DATA_SEARCH,
        CMD_EMAIL_TEST,
        CMD_DDNS_TEST,
        CMD_BACKUP_CALCULATE,
        CMD_BACKUP_MANUAL,
        CMD_BACKUP_CANCEL,
        CMD_DELETE_RECORD_DATA,
        CMD_GET_OBJECT,
        CMD_AUTO_DISK_DIST,
        CMD_DEVICE_CONNECT,
        CMD_DEVICE_RECONNECT,
        CMD_GET_TIMEZONE_INFO,
        CMD_GET_SETUP_AUTH,
        CMD_RET_SETUP_AUTH,
        CMD_GET_ABS_SETUP_AUTH,
        CMD_OVERLAP_TRACK_NUM,
        CMD_EXTERNAL_CONTROL,
        CMD_PTZ_SET_POS,
        CMD_PTZ_GET_POS,
        CMD_PTZ_GET_POS_SPEED,
        CMD_PTZ_SET_POS_SPEED,
        CMD_AUTO_SCAN,
        CMD_IP_INSTALL,
        CMD_CONFIG_IMPORT,
        CMD_CONFIG_EXPORT,
        CMD_SYSTEM_INIT,
        CMD_NTP_SERVER_START,
        CMD_NTP_SERVER_STOP,
        CMD_LOG_SEARCH,
        CMD_LOG_DELETE,
        CMD_ADD_OBJECT,
        CMD_DELETE_OBJECT,
        CMD_UPDATE_OBJECT,
        CMD_MEDIA_REQUEST,
        CMD_MEDIA_CONTROL,
        CMD_LOGIN,
        CMD_LOGOUT,
        CMD_HEARTBEAT,
        CMD_GET_INTERNET_TIME,
        CMD_BACKUP_FTP_TEST,
        CMD_WINDOWS_LOGON,
        CMD_DEVICE_POWER_RESTART,
        CMD_GET_CAPACITY,
        CMD_OBJECT_LIST,
        CMD_SW_UPGRADE,
        CMD_SYSTEM_SHUT_DOWN,
        CMD_SERVICE_RESTART,
        CMD_GET_IV_RULE,
        CMD_PTZ_AREA_ZOOM,
        CMD_PTZ_ZOOM_1x,
        CMD_AREA_ZOOM_HISTORY,
        CMD_PTZ_SWING,
        CMD_PTZ_TOUR,
        CMD_PANORAMA_GET,
        CMD_PANORAMA_CREATE,
        CMD_AREA_ZOOM_ABSOLUTE,
        CMD_PTZ_IMAGE_GET,
        CMD_GET_EXTERNAL_CONTROL_INFO,
        CMD_PTZ_AUTORUN,
        CMD_MEDIA_INFO,
        CMD_RECORD,
        CMD_DATA_SEARCH_TOKEN,
        CMD_MENU,
        CMD_PTZ,
        CMD_PTZ_PWR,
        CMD_AREA_ZOOM,
        CMD_AREA_ZOOM_ABS,
        CMD_PRESET,
        CMD_AUTOPAN,
        CMD_SCAN,
        CMD_PATTERN,
        CMD_ALARM_OUT_CONTROL,
        CMD_MEDIA_TALK_CONTROL,
        CMD_MEDIA_LINK,
        CMD_FORCE_DISCONNECT,
    }

    public enum VNPE_MODE
    {
        MODE_NONE,
        MODE_NETI,
    }

    public enum RES_CODE
    {
        RES_CODE_OBJECT_TYPE_NOT_MATCH,
        RES_CODE_SAME_ADDRESS,
        RES_CODE_SAME_NAME,
        RES_CODE_DUPLICATION,
        RES_CODE_DATABASE_ERROR,
        RES_CODE_UNAUTHOTIZEDUSER,
        RES_CODE_DEVICE_FULL,
        RES_CODE_USER_GROUP_FULL,
        RES_CODE_USER_FULL,
        RES_CODE_OK,
        RES_CODE_CAMERA_AUTHORITY,
        RES_CODE_CONTAINING_POLICY_ERROR,
        RES_CODE_INVALIDUSER,
        RES_CODE_WRONGPASS,
        RES_CODE_USERSRVFULL,
        RES_CODE_DISMATCH_MAC,
        RES_CODE_FAIL_SEND,
        RES_CODE_FAIL_RECV,
        RES_CODE_OBJECTNOTEXIST,
        RES_CODE_NOT_CONNECTED,
        RES_CODE_NETWORK_ERROR,
        RES_CODE_WRONGPARAMETER,
        RES_CODE_BANNED_USER,
        RES_CODE_LOGON_USER_ERROR,
        RES_CODE_NOTIFY_RESTART_SYSTEM,
        RES_CODE_MIN_DISK_FREE_SPACE_INSUFFICIENT,
        RES_CODE_DISK_NO_MORE_FREE_SPACE,
        RES_CODE_NOT_SERVER_OBJECT4RECORD,
        RES_CODE_INVALID_USB_HDD_PATH,
        RES_CODE_INVALID_NETWORK_HDD_PATH,
        RES_CODE_IPOLIS_DDNS_UID_NOT_FOUND,
        RES_CODE_NOT_SUPPORT_MODEL,
        RES_CODE_MAC_ALREADY_EXIST,
        RES_CODE_ALREADYCONNECT,
    }

    public enum VNPE_PACKET_TYPE
    {
        VNP_PACKET_TYPE_REQ,
    }

    public enum VNP_OBJECT_TYPE
    {
        CAMERA_C = 6,
        IN_STREAM = 100,
        STORAG_S = 101,
        DEVICE_D = 4,
        DEVICE_I = 102,
        DEVICE_O = 103,
        DEVICE = 4,
        ALARM_IN = 104,
        ALARM_OUT = 105,
        USER_GROUP = 106,
        NTPCLIENT = 107,
    }

    public enum VNPE_OBJ_TYPE
    {
        NVR = 100,
        CAMERA_RECORD = 101,
        CAMERA = 6,
        USER_GROUP = 102,
        AUTH_CAMERA = 103,
        EMAIL = 104,
        EMAIL_RECIPIENT = 105,
        EMAIL_ASSIGN = 106,
        EMAIL_SYSTEM = 107,
        VIDEO = 108,
        NTP = 109,
        OBJ_NVR = 110,
        OBJ_CAMERA = 6,
        OBJ_STORAGE = 111,
        OBJ_VIDEO_DEVICE = 112,
        OBJ_ALARMSENSOR_DEVICE = 113,
    }

    public enum VNPE_EVENT_ID
    {
        EVENT_LOG,
        EVENT_DISK_FULL,
        EVENT_DISK_FAIL,
        EVENT_DISK_SPACE_INSUFFICIENT,
        EVENT_HTTP_PORT_CHANGED,
        EVENT_LICENSE_INVALID,
        EVENT_NTP_SERVER,
        EVENT_RET_ABS_SETUP_AUTH,
        EVENT_OBJECT_ADD,
        EVENT_OBJECT_DELETE,
        EVENT_OBJECT_UPDATE,
        EVENT_DEVICE_EVENT,
        EVENT_AREA_ZOOM_ID,
        EVENT_MEDIA_EVENT,
        EVENT_DEVICE_AUTOSCAN,
        EVENT_DEVICE_IPINSTALL,
        EVENT_IV_RULE_INFO,
        EVENT_MEDIA_INFO,
    }

    public enum VNPE_MEDIA_TYPE
    {
        MEDIA_TYPE_AUDIO,
        MEDIA_ARCHIVE,
        MEDIA_SEARCH,
        MEDIA_LIVE,
        MEDIA_EVENT,
        VNP_MEDIA_TYPE_LIVE,
    }

    public enum VNPE_RECORD_FILE_TYPE
    {
        RECORD_ALWAYS,
        RECORD_NONE,
        RECORD_PANIC,
        RECORD_MOTION,
        RECORD_ALARM,
        RECORD_VIDEOLOSS,
        RECORD_MANUAL,
        RECORD_SCHEDULE,
        RECORD_EVENT,
        RECORD_BOOKMARK,
        RECORD_TRACKING,
        RECORD_FACE_DECTION,
        RECORD_NETWORK_DISCONNECT,
        RECORD_NORMAL,
        RECORD_IV,
    }

    public static class VNPE_SEARCH_EVENT_TYPE
    {
        public const uint EVENT_TYPE_ALL = 0xFFFFFFFF;
        public const uint EVENT_TYPE_PANIC = 0x2;
        public const uint EVENT_TYPE_MOTION = 0x4;
        public const uint EVENT_TYPE_ALARM = 0x8;
        public const uint EVENT_TYPE_VIDEOLOSS = 0x10;
        public const uint EVENT_TYPE_MANUAL = 0x20;
        public const uint EVENT_TYPE_SCHEDULE = 0x40;
        public const uint EVENT_TYPE_EVENT = 0x80;
        public const uint EVENT_TYPE_BOOKMARK = 0x100;
        public const uint EVENT_TYPE_TRACKING = 0x200;
        public const uint EVENT_TYPE_FACE_DECTION = 0x400;
        public const uint EVENT_TYPE_NETWORK_DISCONNECT = 0x800;
        public const uint EVENT_TYPE_NORMAL = 0x1000;
        public const uint EVENT_TYPE_AUDIO_DETECTION = 0x2000;
    }

    public enum VNPE_DEVICE_TYPE
    {
        VNP_OTYPE_NVR,
        VNP_OTYPE_CAMERA,
        VNP_OTYPE_DVR,
        VNP_OTYPE_ENCODER,
        VNP_OTYPE_IPDOME,
        VNP_OTYPE_SOLRALIX,
    }

    public enum VNPE_SEARCH_TYPE
    {
        TYPE_EMAIL,
        TYPE_EMAIL_RECEIVER,
        TYPE_EMAIL_CC,
        TYPE_EMAIL_CAMERA,
        TYPE_EMAIL_CAM_ALARM,
        TYPE_CAMERA_ALARM,
        TYPE_SCHEDULE,
        TYPE_SCHEDULE_ALARM_IN,
    }

    public enum OBJECT_TYPE
    {
        OBJECTTYPE_USERSRV = 33,
        OBJECTTYPE_CAMERA = 6,
        OBJECTTYPE_AUTH_CAMERA = 100,
        OBJECTTYPE_VIDEOAUDIO = 101,
        OBJECTTYPE_SENSOR = 102,
        OBJECTTYPE_ALARMOUTPUT = 103,
        OBJECTTYPE_RELAY = 104,
        OBJECTTYPE_CENTERV2 = 105,
    }

    public enum VNPE_PROTOCOL
    {
        VNP_PROTOCOL_UDP_ONLY,
        VNP_PROTOCOL_TCP_ONLY,
        VNP_PROTOCOL_MULTI,
    }

    public enum VNPE_EVENT_TYPE
    {
        EVENT_SMART_VIDEO_LOSS,
        EVENT_SMART_NET_LOSS,
        EVENT_SMART_EVENT_ALARM,
        EVENT_SMART_MOTION,
        EVENT_SMART_TAMPERING,
        EVENT_SMART_BOOKMARK,
        EVENT_ADD_OBJECT,
        EVENT_DELETE_OBJECT,
        EVENT_UPDATE_OBJECT,
    }

    public enum VNP_TRANS_TYPE
    {
        CMD,
    }

    public enum VNP_CMD_TYPE
    {
        CHANGE_OBJECT = (int)VNPE_COMMAND_ID.CMD_UPDATE_OBJECT,
        WINDOWS_LOGON_REQUEST = (int)VNPE_COMMAND_ID.CMD_WINDOWS_LOGON,
        TEST_FTP_BACKUP = (int)VNPE_COMMAND_ID.CMD_BACKUP_FTP_TEST,
        A_OBJECT = (int)VNPE_COMMAND_ID.CMD_GET_OBJECT,
    }

    public enum VNPE_CONTROL_CMD
    {
        VNP_MEDIA_CMD_OPEN,
        VNP_MEDIA_CMD_CLOSE,
    }

    public enum VNPE_OBJECT_UPDATE_TYPE
    {
        ACTIVATE_CHANGED,
        ADDED_CHANGED,
        REQUIRE_PASSWORD_CHANGED,
    }

    public enum VNPE_IV_TYPE
    {
        VNP_RULE_TYPE_INTELLIGENT_VIDEO,
        VNP_RULE_TYPE_FACE_RECOGNITION,
        VNP_RULE_TYPE_LICENCE_PLATE_RECOGNITION,
        VNP_RULE_TYPE_FIELD_DETECTION,
        VNP_RULE_TYPE_TRIP_WIRE,
        VNP_RULE_TYPE_LOITERING_DETECTION,
    }

    public enum VNP_OBJECT_SUBTYPE
    {
        DEVICE = (int)VNPE_SUB_COMMAND_ID.CMD_SUB_DEVICE,
        VIDEO_SETTINGS = (int)VNPE_SUB_COMMAND_ID.CMD_SUB_VIDEO_INFO,
        USER_GROUP = (int)VNPE_SUB_COMMAND_ID.CMD_SUB_USERGROUP,
    }

    public enum VNPE_STRUCT_TYPE
    {
        STRUCT_STORAGE_SERVER = 100,
        STRUCT_NETWORK_INFO = 101,
        STRUCT_USER = 33,
        STRUCT_HDD_INFO = 102,
    }

    public enum VNPE_MEDIA_COMMAND
    {
        MEDIA_PLAY,
        MEDIA_STOP,
    }

    public enum VNPE_BACKUP_TARGET_DATA_TYPE
    {
        BACKUP_TARGET_DATA_NONE,
        BACKUP_TARGET_DATA_YESTERDAY,
        BACKUP_TARGET_DATA_TODAY,
    }

    public enum VNPE_ZONE
    {
        ZONE_VIDEO,
        ZONE_SCHEDULE_BACKUP,
        ZONE_LOGIN_INFO,
    }

    public enum VNPE_EVENT_PARAM
    {
        EVT_PARAM_SERVICE_FAIL,
        EVT_PARAM_RECORD_START,
        EVT_PARAM_RECORD_STOP,
    }

    public enum UPDATE_EVENT
    {
        UPDATE_EVENT_DELETE = 8,
        UPDATE_EVENT_CREATE = 7,
        UPDATE_EVENT_MODIFY = 9,
    }

    public enum MediaProtocolType
    {
        NET_TCP,
        NET_LOCAL_UDP,
        NET_UDP_MULTICAST,
    }

    public enum CONTROL_COMMAND
    {
        CONTROL_CMD_ACCOUNT_SET,
        CONTROL_CMD_OBJECT_RELATION_SET,
        CONTROL_CMD_GRID_COMMAND,
    }

    public enum STREAM_CAMERA_ACTIVATE_EVT_TYPE
    {
        DEACTIVATED,
    }

    public enum VnpEObjectType
    {
        VNP_OBJECT_DIRECTORY = 100,
        VNP_OBJECT_STORAGE_DEVICE = 101,
    }

    public enum VnpeObjectStatus
    {
        NOT_VISIBLE,
    }

    public enum VNPE_Talk_Cmd
    {
        VNP_TALK_CMD_ON,
        VNP_TALK_CMD_OFF,
    }

    public enum VNPE_AlarmOut_Cmd
    {
        VNP_ALARM_OUT_TBL_OUTCMD_CLOSE,
        VNP_ALARM_OUT_TBL_OUTCMD_OPEN,
    }

    public enum VIDEO_CHANNEL
    {
        THIRD,
    }

    public enum DWatcherType_E
    {
        CAMERA = 6,
    }

    public enum VNP_MSG_TYPE
    {
        COMMAND,
    }

    public enum VNP_COMMAND
    {
        VNP_CMD_HEARTBEAT = (int)VNPE_COMMAND_ID.CMD_HEARTBEAT,
    }

    public enum VNPE_PRESET_ACTION
    {
        PRESET_PATROL_GET_CONFIG,
    }

    public enum VNPE_OBJECT_TYPE
    {
        TYPE_NTP = 100,
    }

    public enum VNPE_DATA_TYPE
    {
        DATA_TYPE_MEDIA_CONTENT = (int)vnp_packetType.VNP_MEDIA,
    }

    public enum VNPE_BASE_UNIT_STATUS
    {
        BASE_UNIT_DELETED,
    }

    public enum HEARTBEAT_RES
    {
        HEARTBEAT_REQUEST,
    }

    public enum PresetAction
    {
        Move,
        Add,
        List,
        Delete,
        DeleteAll,
    }

    public enum TourAutopanPatternAction
    {
        MoveEnd,
        MoveFirst,
    }

    public enum SearchState
    {
        OnRecording,
    }

    public enum VNPE_TYPE
    {
        VNPE_TYPE_SERVER,
    }

    public enum ResponseCode
    {
        Connect_OK = 1,
        Connect_Failed = 2,
        Authenticate_OK = 3,
        Authenticate_Failed = 4,
        Disconnect_OK = 5,
        Disconnect_Failed = 6,
        ObjectList_OK = 7,
        ObjectList_Failed = 8,
        DiskInfoList_OK = 9,
        DiskInfoList_Failed = 10,
        StorageServerAutoScan_OK = 11,
        StorageServerAutoScan_Failed = 12,
        DeviceAutoScan_OK = 13,
        DeviceAutoScan_Failed = 14,
        DeviceIpInstall_OK = 15,
        DeviceIpInstall_Failed = 16,
        CreateObject_OK = 17,
        CreateObject_Failed = 18,
        DeleteObject_OK = 19,
        DeleteObject_Failed = 20,
        ChangeObject_OK = 21,
        ChangeObject_Failed = 22,
        ChangeVideoSettings_OK = 23,
        ChangeVideoSettings_Failed = 24,
        WindowsLogon_OK = 25,
        WindowsLogon_Failed = 26,
        MediaInfo_OK = 27,
        MediaInfo_Failed = 28,
        MediaOpen_OK = 29,
        MediaOpen_Failed = 30,
        MediaClose_OK = 31,
        MediaClose_Failed = 32,
        StartRecording_OK = 33,
        StartRecording_Failed = 34,
        StopRecording_OK = 35,
        StopRecording_Failed = 36,
        SearchAuthority_OK = 37,
        SearchAuthority_Failed = 38,
        DaySearch_OK = 39,
        TimeSearch_OK = 41,
        EventSearch_OK = 43,
        ConfigImport_OK = 45,
        ConfigImport_InProgress = 46,
        ConfigImport_Failed = 47,
        ConfigExport_OK = 48,
        ConfigExport_InProgress = 49,
        ConfigExport_Failed = 50,
        FirmwareUpgrade_OK = 51,
        FirmwareUpgrade_InProgress = 52,
        FirmwareUpgrade_Failed = 53,
        TestEmail_OK = 54,
        TestEmail_Failed = 55,
        TestDDNS_OK = 56,
        TestDDNS_Failed = 57,
        TestFTPBackup_OK = 58,
        TestFTPBackup_Failed = 59,
        CalculateManualBackupSize_OK = 60,
        CalculateManualBackupSize_Failed = 61,
        ManualBackup_OK = 62,
        ManualBackup_InProgress = 63,
        ManualBackup_Canceled = 64,
        ManualBackup_Failed = 65,
        CancelManualBackup_OK = 66,
        CancelManualBackup_Failed = 67,
        SystemInitialization_OK = 68,
        SystemInitialization_Failed = 69,
        LogSearch_OK = 70,
        LogSearch_Failed = 71,
        DeleteLogSearchResults_OK = 72,
        DeleteLogSearchResults_Failed = 73,
        InternetTime_OK = 74,
        InternetTime_Failed = 75,
        DeleteRecordingFiles_OK = 76,
        DeleteRecordingFiles_Failed = 77,
        PTZMenuControl_OK = 78,
        PTZControl_OK = 80,
        PowerPTZ_OK = 82,
        Preset_OK = 84,
        AutoPan_OK = 86,
        Scan_OK = 88,
        Pattern_OK = 90,
        AutoDiskDistribution_OK = 92,
        AutoDiskDistribution_Failed = 93,
        AlarmOutControl_OK = 94,
        DeviceConnection_OK = 96,
        DeviceConnection_Failed = 97,
        Talk_OK = 98,
        Talk_Failed = 99,
        SearchAuthority_Already_Existed = 100,
        Get_IV_Rule_OK = 101,
        Get_Panorama_OK = 103,
        Get_TimeZoneInformation_OK = 105,
        Get_TimeZoneInformation_Failed = 106,
        Swing_OK = 107,
        Swing_Failed = 108,
        Tour_OK = 109,
        Tour_Failed = 110,
        GetSetupAuth_OK = 113,
        GetSetupAuth_Failed = 114,
        GetABSSetupAuth_OK = 115,
        External_Control_OK = 119,
        AutoRun_OK = 125,
        AutoRun_Failed = 126,
        HeartBeat_OK = 200,
        MediaOpen_Requested = 201,
        Get_OverLap_Track_Num_Failed = 202,
        Set_PTZ_POSITIONSPEED_OK = 203,
        Get_PTZ_POSITIONSPEED_Failed = 204,
        Get_PTZ_POSITIONSPEED_OK = 205,
        MediaTile_NotExist = 206,
        Set_PTZ_POSITION_Failed = 207,
        MediaLink_OK = 208,
        Get_PTZ_POSITION_Failed = 209,
        NTPService_OK = 210,
        GetPassword_OK = 211,
        GetPassword_Failed = 212,
        Get_OverLap_Track_Num_OK = 213,
        Get_PTZ_POSITION_OK = 214,
        NTPService_Failed = 215,
        MediaOpen_Duplicated = 216,
        MediaClose_Requested = 217,
        Set_PTZ_POSITIONSPEED_Failed = 218,
        Set_PTZ_POSITION_OK = 219,
        DeviceRestart_OK = 220,
        ServerGroup_NotExist = 221,
        DeviceRestart_NG = 222,
        OK_Open_Media,
        QueryMediaInfo,
        ChangedMediaInfo,
        Error_Open_Media,
        OK_Recording_Start,
        OK_Recording_Stop,
        Error_Recording_Start,
        Error_Recording_Stop,
        OK_DaySearch,
        OK_TimeSearch,
        OK_EventSearch,
        Error_Search,
        OK_SearchAuthority_On,
        Request_Push_Alive,
        OK_SearchAuthority_Off,
        OK_GetVideoFile,
        OK_GetVideoFileFullName,
        OK_GetLog,
        OK_GetLogFullName,
        OK_GetVideoFileLimit,
        OK_GetAudioFile,
        Error_GetVideoFile,
        Error_GetLog,
        Error_GetAudioFile,
        OK_GetLog_daily,
        OK_GetLog_monthly,
        OK_GetIVRule,
        OK_GetSearchedCamList,
        Error_CreateDataSession,
        None,
        Response_Talk,
        OK_MasterServerAutoScan,
        OK_GetServerInfo,
        OK_GetCameraCapability,
        OK_GetStorageInfo,
        OK_GetRecordingSchedule,
        OK_GetNetworkInfo,
        OK_GetSystemStatus,
        OK_Login,
        OK_ObjectInfo_Temp,
        OK_ObjectInfo_HDD,
        OK_AlarmOut_On,
        OK_AlarmOut_Off,
        OK_Preset,
        OK_AutoPan,
        OK_Scan,
        OK_Pattern,
        OK_AutoRun,
        OK_Swing,
        OK_Tour,
        OK_Preset_List,
        OK_AutoPan_List,
        OK_Scan_List,
        OK_Pattern_List,
        OK_AutoRun_List,
        OK_Swing_List,
        OK_Tour_List,
        OK_GetPanorama,
        OK_GetPtzImage,
        OK_GetPtzImageStop,
        OK_ExternalControl,
        OK_GetExternalControlInfo,
        OK_SetPTZPos,
        OK_GetPTZPos,
        OK_GetPtzPositionSpeed,
        OK_SetPtzPositionSpeed,
        OK_GetSetupAuth,
        OK_GetABSSetupAuth,
        OK_RetSetupAuth,
        OK_PowerReset,
        OK_GetTimeZoneInformation,
        OK_GetServerTime,
        OK_GetVideoEncoderList,
        OK_GetEventRule,
        OK_GetAlarmInList,
        OK_GetAlarmOutList,
        OK_DeviceType,
        OK_ObjectInfo_Abnormal,
        OK_ObjectInfo_Event,
        OK_ObjectInfo_Status,
        OK_ObjectInfo_Recording,
        OK_Control_List,
        Response_RequestMediaList,
        Response_Overlap_Track,
        DeviceList,
    }

}
