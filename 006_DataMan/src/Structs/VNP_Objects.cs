// Protocol types of DataMan written from their callers (layouts follow how the code reads and writes each field).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DataMan.Enumerations;
using DataMan.Structs;

namespace DataMan.Structs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_BASE_UNIT
    {
        public uint uid;
        public byte type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_NAME)] public byte[] name = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_NAME];
        public uint status;
        public uint parent_p_uid;
        public uint event_type;
        public uint parent_uid;
        public byte sub_type;
        public uint parent;
        public uint group_idx;
        public uint parent_l_uid;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] oid = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_NVR : VNP_BASE_UNIT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MAX_CHANNEL)] public uint[] camera_activate = new uint[VNP_LEN_TYPE.LEN_NVR_MAX_CHANNEL];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MODEL_NAME)] public byte[] model = new byte[VNP_LEN_TYPE.LEN_NVR_MODEL_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_URL)] public byte[] address = new byte[VNP_LEN_TYPE.LEN_NVR_URL];
        public int storage_control_port;
        public int storage_media_port;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_CAMERA : VNP_BASE_UNIT
    {
        public uint current_disk;
        public uint is_activated;
        public uint activate_index;
        public byte live_video_source;
        public byte live_video_source2;
        public byte record_video_source;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_DEVICE : VNP_BASE_UNIT
    {
        public uint reconnect;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_USER : VNP_BASE_UNIT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_PASSWORD)] public byte[] password = new byte[VNP_LEN_TYPE.LEN_NVR_PASSWORD];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_DESC)] public byte[] description = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_DESC];
        public uint depth_l;
        public uint phone;
        public uint email;
        public uint func_permission;
        public uint auth_cam_count;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_ALARM_IN : VNP_BASE_UNIT
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_ALARM_OUT : VNP_BASE_UNIT
    {
        public int event_status;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_BACKUP_COMMON : VNP_BASE_UNIT
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_BACKUP_SCHEDULE : VNP_BASE_UNIT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_MAX_CHANNEL)] public uint[] cam_uid = new uint[VNP_LEN_TYPE.LEN_NVR_MAX_CHANNEL];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_DDNS_INFO : VNP_BASE_UNIT
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_DISK_INFO : VNP_BASE_UNIT
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_EMAIL_CAMERA : VNP_BASE_UNIT
    {
        public uint schedule_uid;
        public uint camera_uid;
        public uint email_uid;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_EMAIL_CAMERA_ALARM : VNP_BASE_UNIT
    {
        public uint email_uid;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_NETWORK_INFO : VNP_BASE_UNIT
    {
        public int multicast_port;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_NTP : VNP_BASE_UNIT
    {
        public uint server_status;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_RECORD : VNP_BASE_UNIT
    {
        public int mode;
        public uint record_type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_RECORD_INFO : VNP_BASE_UNIT
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_SYSTEM_SETTING : VNP_BASE_UNIT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_IP_ADDR)] public byte[] allowed_ip = new byte[VNP_LEN_TYPE.LEN_NVR_IP_ADDR];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_VIDEO : VNP_BASE_UNIT
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_EMAIL : VNP_BASE_UNIT
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_SCHEDULE : VNP_BASE_UNIT
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_SCHEDULE_REMOTE_BACKUP : VNP_BASE_UNIT
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_NTP_SERVER : VNP_BASE_UNIT
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_PTZ_UNIT : VNP_BASE_UNIT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] unit_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
        public uint index;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_LOG_ITEM : VNP_BASE_UNIT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_PASSWORD)] public byte[] password = new byte[VNP_LEN_TYPE.LEN_NVR_PASSWORD];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_DESC)] public byte[] description = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_DESC];
        public uint depth_l;
        public uint phone;
        public uint email;
        public uint func_permission;
        public uint auth_cam_count;
    }

}
