// Protocol types of DataMan written from their callers (layouts follow how the code reads and writes each field).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DataMan.Enumerations;
using DataMan.Structs;

namespace DataMan.Structs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_HEADER
    {
        public vnp_packetType type;
        public byte majorversion;
        public byte minorversion;
        public byte command;
        public uint length;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_CMD_HEADER
    {
        public byte type;
        public byte majorversion;
        public byte minorversion;
        public byte command;
        public uint length;
        public byte command_sub;
        public ushort rescode;
        public ushort session;
        public ushort sequence;
        public uint reserved1;
        public byte reserved2;
        public byte headerCRC;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_EVT_HEADER
    {
        public byte type;
        public byte majorversion;
        public byte minorversion;
        public byte event_id;
        public uint length;
        public ushort session;
        public uint reserved1;
        public uint reserved2;
        public byte headerCRC;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class VNP_MEDIA_HEADER
    {
        public byte type;
        public byte majorversion;
        public byte minorversion;
        public byte media_type;
        public uint length;
        public ushort media_session;
        public ushort frame_sequence;
        public ushort packet_sequence;
        public byte is_extension;
        public byte is_marker;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = VNP_LEN_TYPE.LEN_OBJ_ID)] public byte[] dev_id = new byte[VNP_LEN_TYPE.LEN_OBJ_ID];
    }

}
