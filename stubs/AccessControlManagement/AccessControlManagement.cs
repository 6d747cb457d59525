// Stand-in for the video management bridge that the program starts from AccessControlManagement\
// AccessControlManagement.exe beside it (MainFrame.StartMilestonCommServerModule) and reaches through MgmtClient
// (027 Common/AccessControlClient) on 127.0.0.1. It plays the bridge and the video management servers behind it:
// the servers and their cameras are those of its configuration file (videoservers.xml in the folder it runs in,
// which the program makes its own, or the first argument); the servers the program registered are the milestone
// entries of the program's config.xml (the second argument, else config.xml in the folder above). Each connection
// carries one request: a 4-byte length, a 4-letter command (CommProtocol.PacketCommand) and its fields. Answered: TSTC (a configured server with that address,
// port, user and password), CONM and DISM (a registered server id) and CAML (the cameras of the configured server
// a registered id names, as CommProtocol.CameraInfoList). Other requests are closed unanswered.
namespace AccessControlManagement
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;
    using CommProtocol;

    public static class Program
    {
        private static XElement _servers;
        private static string _programConfig;

        public static void Main(string[] args)
        {
            // Started by the program through a path written with backslashes, Mono takes the folder above for its base:
            // the assemblies beside it are found in the folder it runs in.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string dll = Path.Combine(Directory.GetCurrentDirectory(), new System.Reflection.AssemblyName(e.Name).Name + ".dll");
                return File.Exists(dll) ? System.Reflection.Assembly.LoadFrom(dll) : null;
            };
            string file = args.Length > 0 ? args[0] : "videoservers.xml";
            _programConfig = args.Length > 1 ? args[1] : Path.Combine("..", "config.xml");
            _servers = XDocument.Load(file).Root;
            int port = (int)_servers.Attribute("port");
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            // The program stops and starts it again after each camera save.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            Console.WriteLine("video bridge stand-in on 127.0.0.1:{0} ({1}, {2})", port, file, _programConfig);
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
                    BinaryReader request = new BinaryReader(new MemoryStream(ReadExactly(stream, BitConverter.ToInt32(ReadExactly(stream, 4), 0))));
                    string command = Encoding.UTF8.GetString(request.ReadBytes(PacketCommand.COMMAND_LENGTH));
                    if (command == PacketCommand.TestMilestoneConnection)
                    {
                        string ip = Text(request);
                        int port = request.ReadInt32();
                        string user = Text(request);
                        string password = Text(request);
                        bool found = _servers.Elements("server").Any(s => SameAddress((string)s.Attribute("ip"), ip) && (int)s.Attribute("port") == port
                            && (string)s.Attribute("user") == user && (string)s.Attribute("password") == password);
                        Write(stream, BitConverter.GetBytes(found ? 1 : 0));
                    }
                    else if (command == PacketCommand.ConnectMilestone || command == PacketCommand.DisconnectMilestone)
                    {
                        Write(stream, BitConverter.GetBytes(Server(request.ReadInt32()) != null ? 1 : 0));
                    }
                    else if (command == PacketCommand.RequestCameraList)
                    {
                        int dvrId = request.ReadInt32();
                        XElement server = Server(dvrId);
                        if (server == null) return;
                        CameraInfoList list = new CameraInfoList { List = new List<CameraInfo>() };
                        foreach (XElement camera in server.Elements("camera"))
                            list.List.Add(new CameraInfo { DVRID = dvrId, ObjectID = (string)camera.Attribute("id"), Name = (string)camera.Attribute("name"), SupportPTZ = (bool)camera.Attribute("ptz") });
                        MemoryStream body = new MemoryStream();
                        new BinaryFormatter().Serialize(body, list);
                        Write(stream, BitConverter.GetBytes((int)body.Length).Concat(body.ToArray()).ToArray());
                    }
                }
                catch (IOException)
                {
                    // the client went away
                }
            }
        }

        /// <summary>The configured server at the address and user of the program's registered server of that id, or null.</summary>
        private static XElement Server(int dvrId)
        {
            XElement registered = XDocument.Load(_programConfig).Descendants("milestone").FirstOrDefault(m => (string)m.Attribute("id") == dvrId.ToString());
            if (registered == null) return null;
            return _servers.Elements("server").FirstOrDefault(s => SameAddress((string)s.Attribute("ip"), (string)registered.Attribute("ip")) && (string)s.Attribute("user") == (string)registered.Attribute("user"));
        }

        // The program's address box gives "127.000.000.001" for 127.0.0.1.
        private static bool SameAddress(string x, string y)
        {
            Func<string, string> plain = a => string.Join(".", (a ?? "").Trim().Split('.').Select(p => p.TrimStart('0') == "" ? "0" : p.TrimStart('0')));
            return plain(x) == plain(y);
        }

        private static string Text(BinaryReader request)
        {
            return Encoding.UTF8.GetString(request.ReadBytes(request.ReadInt32()));
        }

        private static void Write(NetworkStream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) throw new IOException("connection closed");
                read += n;
            }
            return buffer;
        }
    }
}
