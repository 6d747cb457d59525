// Stand-in for a RIM network module, the device that joins a loop of controllers to the LAN and that the
// program finds by UDP broadcast (027 SocketManager, 017 ReceiveCommunicationProtocol). It listens on the
// module port (6005 unless --listen says otherwise) on every address of this machine and answers:
//  - a search (any request frame but 0xA1) with its settings, sent to the reply port that the request
//    carries after the server address;
//  - an IP configuration (command 0xA1, for its MAC address) by taking the new settings and answering them
//    the same way, to the reply port of the last search.
// Answers go out by broadcast, as a module not yet set up for the server's network has to answer.
// Frames are DLE STX ... DLE ETX with DLE doubled inside; the answer is the 132-byte settings block the
// program's RIM decoder reads (MAC 18, IP/subnet/gateway/DNS 16 each, port 2, id 1, type 1, controller IP 16
// and port 2, server IP 16 and port 2; ports low byte first). Its settings come from the command line:
//   mono NetworkModule.exe [--listen 6005] [--mac 00:08:DC:00:00:01] [--ip 127.0.0.1] [--subnet 255.255.255.0]
//        [--gateway 127.0.0.1] [--dns 127.0.0.1] [--port 5000] [--id 1] [--type 129]
// Each request and answer is written to standard output.
namespace NetworkModule
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;

    public static class Program
    {
        private static readonly Dictionary<string, string> Settings = new Dictionary<string, string>
        {
            { "listen", "6005" }, { "mac", "00:08:DC:00:00:01" }, { "ip", "127.0.0.1" }, { "subnet", "255.255.255.0" },
            { "gateway", "127.0.0.1" }, { "dns", "127.0.0.1" }, { "port", "5000" }, { "id", "1" }, { "type", "129" },
            { "controllerip", "127.0.0.1" }, { "controllerport", "5000" }, { "serverip", "" }, { "serverport", "0" },
        };

        public static void Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2) Settings[args[i].TrimStart('-').ToLowerInvariant()] = args[i + 1];

            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            socket.EnableBroadcast = true;
            socket.Bind(new IPEndPoint(IPAddress.Any, int.Parse(Settings["listen"])));
            Console.WriteLine("module {0} listening on UDP {1}", Settings["mac"], Settings["listen"]);

            int replyPort = 6010;
            byte[] buffer = new byte[1024];
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int length = socket.ReceiveFrom(buffer, ref from);
                byte[] request = Unframe(buffer, length);
                if (request == null || request.Length < 6 || request[0] != 0x01) continue;

                if (request[1] == 0xA1)
                {
                    if (request.Length < 4 + 122 || Text(request, 4, 18) != Settings["mac"]) continue;
                    Take(request, 4);
                    Console.WriteLine("configured by {0}: ip {1} port {2} id {3}", from, Settings["ip"], Settings["port"], Settings["id"]);
                }
                else
                {
                    if (request.Length < 4 + 16 + 2 + 2) continue;
                    replyPort = request[20] | (request[21] << 8);
                    Console.WriteLine("search 0x{0:X2} from {1} (server {2}), answer to port {3}", request[1], from, Text(request, 4, 16), replyPort);
                }
                socket.SendTo(Answer(request[1], request[2]), new IPEndPoint(IPAddress.Broadcast, replyPort));
            }
        }

        /// <summary>The payload of a DLE STX ... DLE ETX frame with doubled DLEs made single; null if not a frame.</summary>
        private static byte[] Unframe(byte[] data, int length)
        {
            if (length < 4 || data[0] != 0x10 || data[1] != 0x02 || data[length - 2] != 0x10 || data[length - 1] != 0x03) return null;
            List<byte> payload = new List<byte>();
            for (int i = 2; i < length - 2; i++)
            {
                payload.Add(data[i]);
                if (data[i] == 0x10 && data[i + 1] == 0x10) i++;
            }
            return payload.ToArray();
        }

        /// <summary>The settings of an IP configuration request, in the order of the answer block.</summary>
        private static void Take(byte[] p, int i)
        {
            Settings["ip"] = Text(p, i + 18, 16);
            Settings["subnet"] = Text(p, i + 34, 16);
            Settings["gateway"] = Text(p, i + 50, 16);
            Settings["dns"] = Text(p, i + 66, 16);
            Settings["port"] = (p[i + 82] | (p[i + 83] << 8)).ToString();
            Settings["id"] = p[i + 84].ToString();
            Settings["type"] = p[i + 85].ToString();
            Settings["controllerip"] = Text(p, i + 86, 16);
            Settings["controllerport"] = (p[i + 102] | (p[i + 103] << 8)).ToString();
            Settings["serverip"] = Text(p, i + 104, 16);
            Settings["serverport"] = (p[i + 120] | (p[i + 121] << 8)).ToString();
        }

        private static byte[] Answer(byte command, byte state)
        {
            byte[] a = new byte[132];
            a[0] = 0x02;
            a[1] = command;
            a[2] = state;
            int i = 6;
            i = Put(a, i, Settings["mac"], 18);
            foreach (string key in new[] { "ip", "subnet", "gateway", "dns" }) i = Put(a, i, Settings[key], 16);
            i = PutPort(a, i, Settings["port"]);
            a[i++] = byte.Parse(Settings["id"]);
            a[i++] = byte.Parse(Settings["type"]);
            i = Put(a, i, Settings["controllerip"], 16);
            i = PutPort(a, i, Settings["controllerport"]);
            i = Put(a, i, Settings["serverip"], 16);
            PutPort(a, i, Settings["serverport"]);
            return a;
        }

        private static string Text(byte[] p, int index, int width)
        {
            return Encoding.ASCII.GetString(p, index, Math.Min(width, p.Length - index)).Split('\0')[0].Trim();
        }

        private static int Put(byte[] a, int index, string value, int width)
        {
            byte[] b = Encoding.ASCII.GetBytes(value);
            Array.Copy(b, 0, a, index, Math.Min(b.Length, width));
            return index + width;
        }

        private static int PutPort(byte[] a, int index, string value)
        {
            int port = int.Parse(value);
            a[index] = (byte)(port & 0xFF);
            a[index + 1] = (byte)(port >> 8);
            return index + 2;
        }
    }
}
