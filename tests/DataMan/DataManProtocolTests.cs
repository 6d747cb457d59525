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

    }
}
