// Protocol types of DataMan written from their callers (layouts follow how the code reads and writes each field).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DataMan.Enumerations;
using DataMan.Structs;

namespace DataMan.InterfaceParams
{
    public delegate void DeviceEventSink(int serverGroupID, uint serverID, global::DataMan.EventArgs.DeviceEventArgs e);
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class MediaItem
    {
        public int _tileID;
        public int _serverGroupID;
        public uint _cameraID;
        public int _mediaType;
        public uint _frameWidth;
        public uint _frameHeight;
        public uint _videoFormat;
        public uint _multicastMediaID;
        public uint _multicastAddress;
        public ushort _multicastPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] _cameraID2 = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
        public uint _mediaID;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class FileTransfer
    {
        public uint _progress;
        public uint _objectID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] _objectID2 = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class Preset
    {
        public uint _action;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4096)] public byte[] _data = new byte[4096];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class ResponseParams
    {
        public int _serverGroupID;
        public uint _seq;
        public ResponseCode _responseCode;
        public Description _desc;
        public int _tzone;
        public uint _dst;
        public IntPtr _data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class EventParams
    {
        public int _serverGroupID;
        public EventCode _eventCode;
        public Description _desc;
        public int _tzone;
        public uint _dst;
        public IntPtr _data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class ObjectList
    {
        public int _count;
        public IntPtr _objs;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class LogList
    {
        public int _count;
        public IntPtr _logs;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class EX_VNP_RESULT_TIME
    {
        public uint count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_NVR_UNIT_NAME)] public byte[] Object_name = new byte[VNP_LEN_TYPE.LEN_NVR_UNIT_NAME];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] Object_ID = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

}
