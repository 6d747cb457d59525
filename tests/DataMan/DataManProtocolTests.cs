using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using DataMan.Enumerations;
using DataMan.Network;
using DataMan.Structs;
using DataMan.Utility;
using Xunit;

namespace Jalrevio.Tests
{
    public class DataManProtocolTests
    {
        [Fact]
        public void CommandPacket_WrittenAndReadBack_KeepsHeaderAndXmlBody()
        {
            XMLHelper login = new XMLHelper("REQ_LOGIN");
            login.SetAttribute("id", "admin");
            login.SetAttribute("mode", (byte)VNPE_MODE.MODE_NETI);
            byte[] body = login.XmlToArray();
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)VNPE_COMMAND_ID.CMD_LOGIN,
                command_sub = 3,
                session = 0x1234,
                sequence = 65000,
                rescode = (ushort)VNPE_RESPONSE_CODE.RES_BANDWIDTH_LIMIT_FULL,
                length = (uint)body.Length
            };
            int headerSize = Marshal.SizeOf(typeof(VNP_CMD_HEADER));
            byte[] stream = new byte[headerSize + body.Length];
            ObjectByteArrayConverter.ObjectToByteArray(header, ref stream);
            Array.Copy(body, 0, stream, headerSize, body.Length);

            Packet<VNP_CMD_HEADER> packet = new Packet<VNP_CMD_HEADER>(stream, stream.Length);

            Assert.Equal((byte)VNPE_COMMAND_ID.CMD_LOGIN, packet.PacketHeader.command);
            Assert.Equal(3, packet.PacketHeader.command_sub);
            Assert.Equal(0x1234, packet.PacketHeader.session);
            Assert.Equal(65000, packet.PacketHeader.sequence);
            Assert.Equal((ushort)VNPE_RESPONSE_CODE.RES_BANDWIDTH_LIMIT_FULL, packet.PacketHeader.rescode);
            Assert.Equal((uint)body.Length, packet.PacketHeader.length);
            XMLHelper read = new XMLHelper(packet.PacketStream, headerSize);
            Assert.Equal("admin", read.GetAttribute("id"));
            Assert.Equal(((byte)VNPE_MODE.MODE_NETI).ToString(), read.GetAttribute("mode"));
        }

        [Fact]
        public void ObjectStruct_MarshalledAtOffsetAndReadBack()
        {
            VNP_NVR nvr = new VNP_NVR { uid = 42, type = 1, storage_control_port = 7000 };
            ObjectByteArrayConverter.SetString(nvr.name, "Recorder");
            ObjectByteArrayConverter.SetString(nvr.model, "NVR-16");
            nvr.camera_activate[5] = 77;
            nvr.oid[9] = 0xAB;
            int size = Marshal.SizeOf(typeof(VNP_NVR));
            byte[] buf = new byte[size + 8];
            ObjectByteArrayConverter.ObjectToByteArray(nvr, ref buf, 8);

            VNP_NVR back = (VNP_NVR)ObjectByteArrayConverter.ByteArrayToObject(buf, 8, typeof(VNP_NVR));

            Assert.Equal(42u, back.uid);
            Assert.Equal("Recorder", ObjectByteArrayConverter.ByteArrayToString(back.name));
            Assert.Equal("NVR-16", ObjectByteArrayConverter.ByteArrayToString(back.model));
            Assert.Equal(77u, back.camera_activate[5]);
            Assert.Equal(0xAB, back.oid[9]);
            Assert.Equal(7000, back.storage_control_port);
        }

        [Fact]
        public void SetString_TruncatesAndKeepsTerminator()
        {
            byte[] field = Enumerable.Repeat((byte)'x', 6).ToArray();
            ObjectByteArrayConverter.SetString(field, "abcdefgh");
            Assert.Equal("abcde", ObjectByteArrayConverter.ByteArrayToString(field));
            ObjectByteArrayConverter.SetString(field, "ab");
            Assert.Equal("ab", ObjectByteArrayConverter.ByteArrayToString(field));
            Assert.Equal(0, ObjectByteArrayConverter.ToInt32("not a number"));
        }

        [Fact]
        public void EveryMarshalledProtocolType_HasAFixedSize()
        {
            Type[] marshalled =
            {
                typeof(VNP_HEADER), typeof(VNP_CMD_HEADER), typeof(VNP_EVT_HEADER), typeof(VNP_MEDIA_HEADER),
                typeof(VNP_BASE_UNIT), typeof(VNP_NVR), typeof(VNP_CAMERA), typeof(VNP_DEVICE), typeof(VNP_USER),
                typeof(VNP_DISK_INFO), typeof(VNP_LOG_ITEM), typeof(VNP_RECORD), typeof(VNP_RECORD_INFO),
                typeof(VNP_ALARM_OUT), typeof(VNP_BACKUP_SCHEDULE), typeof(VNP_PTZ_UNIT), typeof(VNP_TIMELINE),
                typeof(VNP_MEDIA_REQUEST), typeof(VNP_MEDIA_LINK), typeof(VNP_MEDIA_TALK), typeof(VNP_MEDIA_INFO),
                typeof(VNP_SEARCH_CONTROL), typeof(VNP_QUERY_TIME), typeof(VNP_CONFIG_IMPORT), typeof(VNP_CONFIG_EXPORT),
                typeof(VNP_SW_UPGRADE), typeof(VNP_VIDEO_SETTING), typeof(VNP_RES_LOGIN), typeof(VNP_RES_TIMEZONE_INFO),
                typeof(VNP_IV_RULE_INFO), typeof(VNP_PTZ_IMAGE_RES), typeof(MEDIA_VIDEO_HEADER), typeof(MEDIA_AUDIO_HEADER2),
                typeof(SOLRALIX_DATAPACKET_IPINSTALLER), typeof(VNP_DEVICE_AUTOSCAN_EVENT), typeof(VNP_OVERLAP_TRACK),
                typeof(DataMan.InterfaceParams.MediaItem), typeof(DataMan.InterfaceParams.FileTransfer),
                typeof(DataMan.InterfaceParams.ResponseParams), typeof(DataMan.InterfaceParams.EventParams),
                typeof(DataMan.InterfaceParams.ObjectList), typeof(DataMan.InterfaceParams.EX_VNP_RESULT_TIME)
            };
            foreach (Type type in marshalled)
                Assert.True(Marshal.SizeOf(type) > 0, type.Name);
            // Every header starts with the common VNP_HEADER prefix (type, versions, body length).
            Assert.Equal(Marshal.OffsetOf(typeof(VNP_HEADER), "length"), Marshal.OffsetOf(typeof(VNP_CMD_HEADER), "length"));
            Assert.Equal(Marshal.OffsetOf(typeof(VNP_HEADER), "length"), Marshal.OffsetOf(typeof(VNP_EVT_HEADER), "length"));
            Assert.Equal(Marshal.OffsetOf(typeof(VNP_HEADER), "length"), Marshal.OffsetOf(typeof(VNP_MEDIA_HEADER), "length"));
        }
    }
}
