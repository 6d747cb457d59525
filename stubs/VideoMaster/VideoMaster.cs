// Stand-in for the video master server that DataMan's control session (006 MasterControlSession) logs in
// to. It listens on 127.0.0.1 at the port of its configuration file (master.xml beside it, or the file
// named on the command line) and answers each connection as DataMan's replies are read: the header
// VNP_CMD_HEADER then an XML body; CMD_LOGIN with the user's id and the password as DataMan encrypts it
// (refused with RES_LOGIN_INVAILID_ID or RES_LOGIN_INVAILID_PASSWORD), CMD_GET_OBJECT (the object list
// of the file), CMD_HEARTBEAT and CMD_LOGOUT. Any other command is answered RES_OK with no body.
namespace VideoMaster
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;
    using DataMan.Enumerations;
    using DataMan.Structs;
    using DataMan.Utility;

    public static class Program
    {
        private static readonly int HeaderSize = Marshal.SizeOf(typeof(VNP_CMD_HEADER));
        private static XElement _config;
        private static int _sessions;

        public static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "master.xml");
            _config = XDocument.Load(file).Root;
            int port = (int)_config.Attribute("port");
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("video master server stand-in on 127.0.0.1:{0} ({1})", port, file);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    while (true)
                    {
                        VNP_CMD_HEADER request = (VNP_CMD_HEADER)ObjectByteArrayConverter.ByteArrayToObject(ReadExactly(stream, HeaderSize), typeof(VNP_CMD_HEADER));
                        byte[] body = ReadExactly(stream, (int)request.length);
                        switch ((VNPE_COMMAND_ID)request.command)
                        {
                            case VNPE_COMMAND_ID.CMD_LOGIN:
                                Login(stream, request, new XMLHelper(body));
                                break;
                            case VNPE_COMMAND_ID.CMD_GET_OBJECT:
                                Reply(stream, request, VNPE_RESPONSE_CODE.RES_OK, new XElement("OBJECT_LIST", _config.Element("objects").Elements()).ToString());
                                break;
                            case VNPE_COMMAND_ID.CMD_HEARTBEAT:
                                Reply(stream, request, VNPE_RESPONSE_CODE.RES_OK, Encoding.UTF8.GetString(body).TrimStart('\uFEFF'));
                                break;
                            case VNPE_COMMAND_ID.CMD_LOGOUT:
                                Reply(stream, request, VNPE_RESPONSE_CODE.RES_OK, "");
                                return;
                            default:
                                Reply(stream, request, VNPE_RESPONSE_CODE.RES_OK, "");
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                    // the client went away
                }
            }
        }

        /// <summary>Lets in a user of the file whose password is the one DataMan encrypted into the request.</summary>
        private static void Login(NetworkStream stream, VNP_CMD_HEADER request, XMLHelper login)
        {
            string id = login.GetAttribute("id");
            XElement user = _config.Elements("user").FirstOrDefault(u => (string)u.Attribute("id") == id);
            if (user == null)
            {
                Console.WriteLine("login {0}: unknown user", id);
                Reply(stream, request, VNPE_RESPONSE_CODE.RES_LOGIN_INVAILID_ID, "<RES_LOGIN/>");
            }
            else if (Encrypt.DecryptString(login.GetAttribute("password")) != (string)user.Attribute("password"))
            {
                Console.WriteLine("login {0}: wrong password", id);
                Reply(stream, request, VNPE_RESPONSE_CODE.RES_LOGIN_INVAILID_PASSWORD, "<RES_LOGIN/>");
            }
            else
            {
                request.session = (ushort)Interlocked.Increment(ref _sessions);
                Console.WriteLine("login {0}: session {1}", id, request.session);
                Reply(stream, request, VNPE_RESPONSE_CODE.RES_OK, new XElement("RES_LOGIN",
                    new XElement("MAC", new XAttribute("mac_addr", (string)_config.Attribute("mac"))),
                    new XElement("TIMEZONE", new XAttribute("timezone", (string)_config.Attribute("timezone")))).ToString());
            }
        }

        private static void Reply(NetworkStream stream, VNP_CMD_HEADER request, VNPE_RESPONSE_CODE rescode, string xml)
        {
            byte[] body = Encoding.UTF8.GetBytes(xml);
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                type = (byte)vnp_packetType.VNP_RESPONSE, command = request.command, command_sub = request.command_sub,
                sequence = request.sequence, rescode = (ushort)rescode, session = request.session, length = (uint)body.Length
            };
            byte[] packet = new byte[HeaderSize + body.Length];
            ObjectByteArrayConverter.ObjectToByteArray(header, ref packet);
            Array.Copy(body, 0, packet, HeaderSize, body.Length);
            stream.Write(packet, 0, packet.Length);
        }

        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) throw new IOException("closed");
                read += n;
            }
            return buffer;
        }
    }
}
