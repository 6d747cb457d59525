// Protocol types of DataMan written from their callers (layouts follow how the code reads and writes each field).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DataMan.Enumerations;
using DataMan.Structs;

namespace DataMan.Structs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_PTZ_POS
    {
        public int pan;
        public int tilt;
        public int zoom;
        public int speed;
        public uint uid;
        public int mode;
        public int flip;
        public int ceiling;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_DEVICE_IPINSTALL
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_VENDOR_NAME)] public byte[] vendor_name = new byte[VNP_LEN_TYPE.LEN_NVR_VENDOR_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MODEL_NAME)] public byte[] model_name = new byte[VNP_LEN_TYPE.LEN_NVR_MODEL_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_NAME)] public byte[] device_name = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MAC_ADDR)] public byte[] mac_addr = new byte[VNP_LEN_TYPE.LEN_NVR_MAC_ADDR];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_IP_ADDR)] public byte[] ip_addr = new byte[VNP_LEN_TYPE.LEN_NVR_IP_ADDR];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_IP_ADDR)] public byte[] subnet_addr = new byte[VNP_LEN_TYPE.LEN_NVR_IP_ADDR];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_IP_ADDR)] public byte[] gateway_addr = new byte[VNP_LEN_TYPE.LEN_NVR_IP_ADDR];
        public uint port;
        public uint http_port;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_PASSWORD)] public byte[] password = new byte[VNP_LEN_TYPE.LEN_NVR_PASSWORD];
        public int res;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_VIDEO_INFO
    {
        public VNP_CODEC_INFO sCodecInfo = new VNP_CODEC_INFO();
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_CODEC_INFO
    {
        public List<VNP_RESOLUTION_INFO> resolutionList = new List<VNP_RESOLUTION_INFO>();
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_RESOLUTION_INFO
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_RES_TIMEZONE_INFO
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_VIDEO_SETTING
    {
        public uint uid;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_HPTZ
    {
        public uint m_nType;
        public uint m_nIndex;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_NAME)] public byte[] m_sName = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_NAME];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_MANUAL_REC_CONTROL
    {
        public uint uid;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SOLRALIX_DATAPACKET_IPINSTALLER
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_IP_ADDR)] public byte[] chIPAddress = new byte[VNP_LEN_TYPE.LEN_NVR_IP_ADDR];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_NAME)] public byte[] chName = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MODEL_NAME)] public byte[] chModel = new byte[VNP_LEN_TYPE.LEN_NVR_MODEL_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MAC_ADDR)] public byte[] chMacAddress = new byte[VNP_LEN_TYPE.LEN_NVR_MAC_ADDR];
        public ushort ushDevicePort;
        public ushort ushHttpPort;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_CONFIG_IMPORT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] oid = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
        public uint progress;
        public byte type;
        public uint file_size;
        public uint item;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_FILE_PATH)] public byte[] file_name = new byte[VNP_LEN_TYPE.LEN_FILE_PATH];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_CONFIG_EXPORT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] oid = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_FILE_PATH)] public byte[] file_name = new byte[VNP_LEN_TYPE.LEN_FILE_PATH];
        public uint file_size;
        public byte type;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_SW_UPGRADE
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] oid = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
        public uint progress;
        public byte type;
        public uint file_size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_FILE_PATH)] public byte[] file_name = new byte[VNP_LEN_TYPE.LEN_FILE_PATH];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_MEDIA_REQUEST
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
        public uint media_session_id;
        public int mtype;
        public byte protocol;
        public uint multicast_media_id;
        public uint multicast_ip;
        public ushort multicast_port;
        public uint cmd;
        public int time_start;
        public int time_end;
        public uint record_id;
        public uint profile_id;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_RESULT_TIME
    {
        public uint uid;
        public string Object_name;
        public List<VNP_TIMELINE> timeline = new List<VNP_TIMELINE>();
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_QUERY_TIME
    {
        public int mode;
        public int time_start;
        public int time_end;
        public uint count;
        public uint iv_type;
        public uint type;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class MEDIA_VIDEO_HEADER
    {
        public uint stream_type;
        public byte frame_type;
        public uint frame_size;
        public ushort frame_width;
        public ushort frame_height;
        public byte codec_type;
        public uint rec_time_high;
        public uint rec_time_low;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_MEDIA_INFO
    {
        public uint is_daylight;
        public uint port;
        public byte protocol;
        public int timezone;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_EXTERNAL_CONTROL_UNIT
    {
        public uint uid;
        public ushort type;
        public uint status;
        public uint index;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_NAME)] public byte[] name = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_NAME];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_PTZ_IMAGE_RES
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_FILE_PATH)] public byte[] file_name = new byte[VNP_LEN_TYPE.LEN_FILE_PATH];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_TIMELINE
    {
        public uint record_type;
        public uint recodr_iv_type;
        public uint time_start;
        public uint time_end;
        public uint recodr_id;
        public uint rec_id;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_TARGET_OBJECT
    {
        public uint uid;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_SEARCH_CONTROL
    {
        public uint cmd;
        public int speed;
        public uint time_pos;
        public uint record_id;
        public uint mode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public uint[] media_session_id = new uint[1];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_RES_LOGIN
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MAC_ADDR * VNP_LEN_TYPE.LEN_NVR_NIC_COUNT)] public byte[] mac_addr_list = new byte[VNP_LEN_TYPE.LEN_NVR_MAC_ADDR * VNP_LEN_TYPE.LEN_NVR_NIC_COUNT];
    }

    public enum VNP_RESULT_COMMAND
    {
        VNP_RESULT_SUCCESS,
        VNP_RESULT_ERR_INVALID_PASSWD,
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_PTZ_VALUE
    {
        public int value;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_PTZ_PWR
    {
        public int x;
        public int y;
        public uint zoom;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_PTZ_IMAGE_REQ
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
        public uint index;
        public int date;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_PANORAMA_REQ
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_MEDIA_TALK
    {
        public uint cmd;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_MEDIA_LINK
    {
        public int mtype;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_IV_RULE_INFO
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_HEARTBEAT
    {
        public uint heartbeat_time;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_DEVICE_EVENT
    {
        public uint uid;
        public int event_time;
        public uint event_type;
        public int event_status;
        public int record_status;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_NAME)] public byte[] unit_name = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_NAME)] public byte[] alarm_name = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_NAME];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_AREA_ZOOM_ABS
    {
        public int pan;
        public int tilt;
        public int zoom;
        public int reserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_AREA_ZOOM
    {
        public int m_nX1;
        public int m_nX2;
        public int m_nY1;
        public int m_nY2;
        public int m_nTileHeight;
        public int m_nTileWidth;
        public int frame_width;
        public int frame_height;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] m_sObjectID = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_BACKUP_MANUAL
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MAX_CHANNEL)] public uint[] cam_uid = new uint[VNP_LEN_TYPE.LEN_NVR_MAX_CHANNEL];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class MEDIA_AUDIO_HEADER2
    {
        public uint frame_size;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_OVERLAP_TRACK
    {
        public uint m_nTrack;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MAX_CHANNEL)] public uint[] m_nTrackValue = new uint[VNP_LEN_TYPE.LEN_NVR_MAX_CHANNEL];
        public uint m_tEnd;
        public uint m_tStart;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_MEDIA_EVENT
    {
        public uint event_type;
        public ulong media_session_id;
        public uint uid;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_NAME)] public byte[] unit_name = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_NAME];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_IV_RULE_SENSITIVITY
    {
        public int nStep;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_IV_RULE_FULLOBJECT
    {
        public int bEnable;
        public int nType;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_IV_RULE_OBJECT
    {
        public int bEnable;
        public int nID;
        public int nType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.IV_OBJECT_STATUS_CNT)] public int[] nStatus = new int[VNP_LEN_TYPE.IV_OBJECT_STATUS_CNT];
        public int nPointCnt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.IV_OBJECT_POINT_CNT)] public int[] nX = new int[VNP_LEN_TYPE.IV_OBJECT_POINT_CNT];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.IV_OBJECT_POINT_CNT)] public int[] nY = new int[VNP_LEN_TYPE.IV_OBJECT_POINT_CNT];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_IV_RULE_INFO_EVENT
    {
        public uint uid;
        public uint nIVCommand;
        public int bActivated;
        public int bIsFullViewSet;
        public int bIsSizeFilterSet;
        public VNP_IV_RULE_SENSITIVITY IVSensitivity = new VNP_IV_RULE_SENSITIVITY();
        public VNP_IV_RULE_FULLOBJECT IVFullObject = new VNP_IV_RULE_FULLOBJECT();
        public int nLineObjectCnt;
        public VNP_IV_RULE_OBJECT IVLineObject1 = new VNP_IV_RULE_OBJECT();
        public VNP_IV_RULE_OBJECT IVLineObject2 = new VNP_IV_RULE_OBJECT();
        public VNP_IV_RULE_OBJECT IVLineObject3 = new VNP_IV_RULE_OBJECT();
        public int nAreaObjectCnt;
        public VNP_IV_RULE_OBJECT IVAreaObject1 = new VNP_IV_RULE_OBJECT();
        public VNP_IV_RULE_OBJECT IVAreaObject2 = new VNP_IV_RULE_OBJECT();
        public VNP_IV_RULE_OBJECT IVAreaObject3 = new VNP_IV_RULE_OBJECT();
        public VNP_IV_RULE_SIZEOBJECT IVSizeObject1 = new VNP_IV_RULE_SIZEOBJECT();
        public VNP_IV_RULE_SIZEOBJECT IVSizeObject2 = new VNP_IV_RULE_SIZEOBJECT();
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_DEVICE_AUTOSCAN_EVENT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MAC_ADDR)] public byte[] mac_addr = new byte[VNP_LEN_TYPE.LEN_NVR_MAC_ADDR];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_IP_ADDR)] public byte[] ip_addr = new byte[VNP_LEN_TYPE.LEN_NVR_IP_ADDR];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_IP_ADDR)] public byte[] subnet_addr = new byte[VNP_LEN_TYPE.LEN_NVR_IP_ADDR];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_IP_ADDR)] public byte[] gateway_addr = new byte[VNP_LEN_TYPE.LEN_NVR_IP_ADDR];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MODEL_NAME)] public byte[] model_name = new byte[VNP_LEN_TYPE.LEN_NVR_MODEL_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_VENDOR_NAME)] public byte[] vendor_name = new byte[VNP_LEN_TYPE.LEN_NVR_VENDOR_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_NAME)] public byte[] device_name = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MODEL_NAME)] public byte[] model_type = new byte[VNP_LEN_TYPE.LEN_NVR_MODEL_NAME];
        public ushort port;
        public ushort http_port;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_IV_RULE_SIZEOBJECT
    {
        public int bEnable;
        public int nType;
        public int nSizeFilterType;
        public int nBlobWidth;
        public int nBlobHeight;
    }

    public static class VNP_UNIT_ID
    {
        public const int Size = VNP_LEN_TYPE.LEN_OBJ_ID;
    }

    public static class BufferManipulations
    {
        public static bool CompareByteArrays(byte[] a, byte[] b) { return a != null && b != null && System.Linq.Enumerable.SequenceEqual(a, b); }
    }

}
