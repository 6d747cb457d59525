using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.Structs;
using DataMan.Utility;
using Xunit;

namespace Jalrevio.Tests
{
    /// <summary>
    /// The DataMan facade against a master server played by the test on 127.0.0.1.
    /// </summary>
    public class DataManSessionTests
    {
        private static readonly int HeaderSize = Marshal.SizeOf(typeof(VNP_CMD_HEADER));

        private static VNP_CMD_HEADER ReadRequest(NetworkStream stream, out string body)
        {
            byte[] head = ReadExactly(stream, HeaderSize);
            VNP_CMD_HEADER header = (VNP_CMD_HEADER)ObjectByteArrayConverter.ByteArrayToObject(head, typeof(VNP_CMD_HEADER));
            body = Encoding.UTF8.GetString(ReadExactly(stream, (int)header.length));
            return header;
        }

        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] buf = new byte[count];
            for (int read = 0; read < count; )
                read += stream.Read(buf, read, count - read);
            return buf;
        }

        private static void Reply(NetworkStream stream, VNP_CMD_HEADER request, ushort rescode, string xml)
        {
            byte[] body = Encoding.UTF8.GetBytes(xml);
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                type = (byte)vnp_packetType.VNP_RESPONSE, command = request.command, command_sub = request.command_sub,
                sequence = request.sequence, rescode = rescode, session = 7, length = (uint)body.Length
            };
            byte[] packet = new byte[HeaderSize + body.Length];
            ObjectByteArrayConverter.ObjectToByteArray(header, ref packet);
            Array.Copy(body, 0, packet, HeaderSize, body.Length);
            stream.Write(packet, 0, packet.Length);
        }

        private static DeviceEventArgs Next(BlockingCollection<DeviceEventArgs> responses, ResponseCode wanted)
        {
            DeviceEventArgs e;
            while (responses.TryTake(out e, 10000))
                if (e.ResponseCode == wanted)
                    return e;
            throw new TimeoutException(wanted.ToString());
        }

        [Fact]
        public void Login_ThenObjectList_ReadsTypedObjects()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            DataMan.DataMan dataMan = new DataMan.DataMan();
            BlockingCollection<DeviceEventArgs> responses = new BlockingCollection<DeviceEventArgs>();
            dataMan.Response += (group, server, e) => { if (group == 1) responses.Add(e); };
            try
            {
                dataMan.Connect(1, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "admin", "4321", VNPE_MODE.MODE_NETI, ConnectType.Connect);
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    string body;
                    VNP_CMD_HEADER login = ReadRequest(stream, out body);
                    Assert.Equal((byte)VNPE_COMMAND_ID.CMD_LOGIN, login.command);
                    XMLHelper request = new XMLHelper(Encoding.UTF8.GetBytes(body));
                    Assert.Equal("admin", request.GetAttribute("id"));
                    Assert.Equal("4321", Encrypt.DecryptString(request.GetAttribute("password")));
                    Next(responses, ResponseCode.Connect_OK);

                    Reply(stream, login, (ushort)VNPE_RESPONSE_CODE.RES_OK, "<RES_LOGIN><MAC mac_addr=\"00:11:22:33:44:55\"/><TIMEZONE timezone=\"540\"/></RES_LOGIN>");
                    Next(responses, ResponseCode.Authenticate_OK);

                    dataMan.RequestObjectList(1, 77);
                    VNP_CMD_HEADER listRequest = ReadRequest(stream, out body);
                    Assert.Equal(7, listRequest.session);
                    Reply(stream, listRequest, (ushort)VNPE_RESPONSE_CODE.RES_OK,
                        "<OBJECT_LIST><NVR uid=\"1\" type=\"1\" name=\"Recorder\" oid=\"0102030405060708090A\"/>" +
                        "<CAMERA uid=\"2\" type=\"6\" name=\"Gate\" parent_uid=\"1\"/></OBJECT_LIST>");
                    DeviceEventArgs list = Next(responses, ResponseCode.ObjectList_OK);

                    Assert.Equal(77, list.Seq);
                    List<VNP_BASE_UNIT> objects = (List<VNP_BASE_UNIT>)list.Data;
                    Assert.IsType<VNP_NVR>(objects[0]);
                    Assert.Equal(10, objects[0].oid[9]);
                    VNP_CAMERA camera = Assert.IsType<VNP_CAMERA>(Assert.Single(dataMan.GetAllCameras(1)));
                    Assert.Equal("Gate", ObjectByteArrayConverter.ByteArrayToString(camera.name));
                    Assert.Equal(1u, camera.parent_uid);
                }
            }
            finally
            {
                dataMan.Disconnect(1);
                listener.Stop();
            }
        }

        [Fact]
        public void ChangedSchedule_ReplacesTheCachedOne()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            DataMan.DataMan dataMan = new DataMan.DataMan();
            BlockingCollection<DeviceEventArgs> responses = new BlockingCollection<DeviceEventArgs>();
            dataMan.Response += (group, server, e) => { if (group == 3) responses.Add(e); };
            try
            {
                dataMan.Connect(3, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "admin", "4321", VNPE_MODE.MODE_NETI, ConnectType.Connect);
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    string body;
                    Reply(stream, ReadRequest(stream, out body), (ushort)VNPE_RESPONSE_CODE.RES_OK, "<RES_LOGIN><MAC mac_addr=\"00:11:22:33:44:55\"/><TIMEZONE timezone=\"540\"/></RES_LOGIN>");
                    Next(responses, ResponseCode.Authenticate_OK);
                    dataMan.RequestObjectList(3, 1);
                    Reply(stream, ReadRequest(stream, out body), (ushort)VNPE_RESPONSE_CODE.RES_OK,
                        "<OBJECT_LIST><SCHEDULE uid=\"5\" type=\"17\" name=\"Day\"/></OBJECT_LIST>");
                    Next(responses, ResponseCode.ObjectList_OK);

                    VNP_SCHEDULE schedule = (VNP_SCHEDULE)Assert.Single(dataMan.GetAllSchedules(3));
                    dataMan.RequestChangeObject(3, schedule, (byte)VNPE_SUB_COMMAND_ID.CMD_SUB_SCHEDULE);
                    Reply(stream, ReadRequest(stream, out body), (ushort)RES_CODE.RES_CODE_OK,
                        "<OBJECT_LIST><SCHEDULE uid=\"5\" type=\"17\" event_type=\"9\" name=\"Night\"/></OBJECT_LIST>");
                    Next(responses, ResponseCode.ChangeObject_OK);

                    Assert.Equal("Night", ObjectByteArrayConverter.ByteArrayToString(Assert.Single(dataMan.GetAllSchedules(3)).name));
                }
            }
            finally
            {
                dataMan.Disconnect(3);
                listener.Stop();
            }
        }

        [Fact]
        public void Login_RefusedPassword_ReportsPasswordInvalid()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            DataMan.DataMan dataMan = new DataMan.DataMan();
            BlockingCollection<DeviceEventArgs> responses = new BlockingCollection<DeviceEventArgs>();
            dataMan.Response += (group, server, e) => { if (group == 2) responses.Add(e); };
            try
            {
                dataMan.Connect(2, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "admin", "bad", VNPE_MODE.MODE_NETI, ConnectType.Connect);
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    string body;
                    VNP_CMD_HEADER login = ReadRequest(client.GetStream(), out body);
                    Reply(client.GetStream(), login, (ushort)VNPE_RESPONSE_CODE.RES_LOGIN_INVAILID_PASSWORD, "<RES_LOGIN/>");

                    Assert.Equal(Description.PasswordInvalid, Next(responses, ResponseCode.Authenticate_Failed).Description);
                }
            }
            finally
            {
                dataMan.Disconnect(2);
                listener.Stop();
            }
        }

        [Fact]
        public void StorageConfigExport_WritesTheFileThatWasAskedFor()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Type sessionType = typeof(DataMan.DataMan).Assembly.GetType("DataMan.StorageControlSession");
            object session = Activator.CreateInstance(sessionType, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "admin", "4321", VNPE_MODE.MODE_NETI);
            BlockingCollection<DeviceEventArgs> responses = new BlockingCollection<DeviceEventArgs>();
            Action<DeviceEventArgs> add = responses.Add;
            EventInfo response = sessionType.GetEvent("Response");
            response.AddEventHandler(session, Delegate.CreateDelegate(response.EventHandlerType, add.Target, add.Method));
            string asked = Path.GetTempFileName(), other = asked + ".other";
            try
            {
                sessionType.GetMethod("Connect").Invoke(session, null);
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    string body;
                    ReadRequest(stream, out body);
                    VNP_NVR nvr = new VNP_NVR { uid = 1, type = (byte)VNPE_OBJ_TYPE.OBJ_NVR };
                    sessionType.GetMethod("RequestConfigExport").Invoke(session, new object[] { nvr, Encoding.UTF8.GetBytes(asked) });
                    VNP_CMD_HEADER request = ReadRequest(stream, out body);

                    VNP_CONFIG_EXPORT export = new VNP_CONFIG_EXPORT { type = nvr.type };
                    ObjectByteArrayConverter.SetString(export.file_name, other);
                    int exportSize = Marshal.SizeOf(typeof(VNP_CONFIG_EXPORT));
                    byte[] config = Encoding.UTF8.GetBytes("channels=16");
                    VNP_CMD_HEADER header = new VNP_CMD_HEADER
                    {
                        type = (byte)vnp_packetType.VNP_RESPONSE, command = request.command, sequence = request.sequence,
                        rescode = (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK, length = (uint)(exportSize + config.Length)
                    };
                    byte[] packet = new byte[HeaderSize + exportSize + config.Length];
                    ObjectByteArrayConverter.ObjectToByteArray(header, ref packet);
                    ObjectByteArrayConverter.ObjectToByteArray(export, ref packet, HeaderSize);
                    Array.Copy(config, 0, packet, HeaderSize + exportSize, config.Length);
                    stream.Write(packet, 0, packet.Length);
                    Next(responses, ResponseCode.ConfigExport_OK);

                    Assert.Equal("channels=16", File.ReadAllText(asked));
                    Assert.False(File.Exists(other));
                }
            }
            finally
            {
                sessionType.GetMethod("Disconnect").Invoke(session, null);
                listener.Stop();
                File.Delete(asked);
                File.Delete(other);
            }
        }
    }
}
