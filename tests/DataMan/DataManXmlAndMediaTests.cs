using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using DataMan;
using DataMan.Network;
using DataMan.Structs;
using DataMan.Utility;
using Xunit;

namespace Jalrevio.Tests
{
    public class DataManXmlAndMediaTests
    {
        [Fact]
        public void ObjectToXml_AndBack_KeepsOidNameAndEncryptedPassword()
        {
            VNP_USER user = new VNP_USER { uid = 9, type = 33 };
            ObjectByteArrayConverter.SetString(user.name, "operator");
            ObjectByteArrayConverter.SetString(user.password, "s3cret");
            for (int i = 0; i < user.oid.Length; i++)
                user.oid[i] = (byte)(0xF0 + i);

            byte[] xml = XMLHelperEx.ObjToXml(user, "USER").XmlToArray();
            VNP_USER back = new XMLHelper(xml).XmlToObj<VNP_USER>();

            Assert.DoesNotContain("s3cret", Encoding.UTF8.GetString(xml));
            Assert.Contains("F0F1F2F3F4F5F6F7F8F9", Encoding.UTF8.GetString(xml));
            Assert.Equal(9u, back.uid);
            Assert.Equal("operator", ObjectByteArrayConverter.ByteArrayToString(back.name));
            Assert.Equal("s3cret", ObjectByteArrayConverter.ByteArrayToString(back.password));
            Assert.Equal(user.oid, back.oid);
        }

        [Fact]
        public void NonAsciiTextOfBeginNodeAndObjToXml_ReadsBackAsTheSameUtf8Bytes()
        {
            VNP_USER user = new VNP_USER();
            ObjectByteArrayConverter.SetString(user.name, "Café 관리자");
            ObjectByteArrayConverter.SetString(user.password, "비밀é");
            XMLHelper xml = new XMLHelper("LIST");
            xml.BeginNode("USER", user);

            VNP_USER back = new XMLHelper(xml.XmlToArray()).GetXmlByNames("USER").XmlToObj<VNP_USER>();
            VNP_USER backEx = new XMLHelper(XMLHelperEx.ObjToXml(user, "USER").XmlToArray()).XmlToObj<VNP_USER>();

            Assert.Equal(user.name, back.name);
            Assert.Equal("비밀é", ObjectByteArrayConverter.ByteArrayToString(backEx.password));
        }

        [Fact]
        public void XmlHelper_FindsChildrenByNameAndAttributeFilter_AndRejectsBadXml()
        {
            XMLHelper list = new XMLHelper(Encoding.UTF8.GetBytes(
                "<LIST><CAMERA uid=\"1\" kind=\"ptz\"/><CAMERA uid=\"2\" kind=\"fixed\"/><ALARM uid=\"3\"/></LIST>"));

            Assert.Equal(2, list.GetXmlsByNames("CAMERA").Count);
            List<XMLHelper> ptz = list.GetXmlsByNames("CAMERA:kind:ptz");
            Assert.Single(ptz);
            Assert.Equal("1", ptz[0].GetAttribute("uid"));
            Assert.Equal("", list.GetXmlByNames("ALARM").GetAttribute("missing"));
            Assert.False(new XMLHelper(Encoding.UTF8.GetBytes("<broken")).HasDoc);
        }

        [Fact]
        public void XmlHelper_AttributeFilterSkipsChildrenWithoutTheAttribute()
        {
            XMLHelper list = new XMLHelper(Encoding.UTF8.GetBytes(
                "<LIST><CAMERA uid=\"1\"/><CAMERA uid=\"2\" kind=\"ptz\"/></LIST>"));

            Assert.Equal("2", Assert.Single(list.GetXmlsByNames("CAMERA:kind:ptz")).GetAttribute("uid"));
        }

        [Fact]
        public void Seq_CountsUpAndWrapsToOneNeverZero()
        {
            ushort previous = Seq.Increment();
            for (int i = 0; i < 70000; i++)
            {
                ushort next = Seq.Increment();
                Assert.NotEqual(0, next);
                Assert.Equal(previous == ushort.MaxValue ? 1 : previous + 1, next);
                previous = next;
            }
        }

        private static Packet<VNP_MEDIA_HEADER> MediaPacket(ushort packetSequence, byte first, byte[] payload, int offset, int length)
        {
            VNP_MEDIA_HEADER header = new VNP_MEDIA_HEADER
            {
                media_session = 5, frame_sequence = 11, packet_sequence = packetSequence,
                is_extension = first, length = (uint)length
            };
            int headerSize = Marshal.SizeOf(typeof(VNP_MEDIA_HEADER));
            byte[] stream = new byte[headerSize + length];
            ObjectByteArrayConverter.ObjectToByteArray(header, ref stream);
            Array.Copy(payload, offset, stream, headerSize, length);
            return new Packet<VNP_MEDIA_HEADER>(stream, stream.Length);
        }

        [Fact]
        public void VideoStream_ReassemblesAFrameFromPacketsArrivingOutOfOrder()
        {
            MEDIA_VIDEO_HEADER vh = new MEDIA_VIDEO_HEADER { frame_size = 20, frame_width = 640, frame_height = 480, codec_type = 2 };
            int vhSize = Marshal.SizeOf(typeof(MEDIA_VIDEO_HEADER));
            byte[] frame = new byte[vhSize + 20];
            ObjectByteArrayConverter.ObjectToByteArray(vh, ref frame);
            for (int i = vhSize; i < frame.Length; i++)
                frame[i] = (byte)i;
            int split = vhSize + 8;

            VideoStream stream = new VideoStream();
            stream.AddVideoPacket(MediaPacket(2, 0, frame, split, frame.Length - split));
            Assert.False(stream.StreamComplete);
            stream.AddVideoPacket(MediaPacket(1, 1, frame, 0, split));

            Assert.True(stream.StreamComplete);
            Assert.Equal(frame, stream.GetVideoFrame());
            Assert.Equal(640, stream.FrameWidth);
            Assert.Equal(480, stream.FrameHeight);
            Assert.Equal(5u, stream.MediaID);
        }
    }
}
