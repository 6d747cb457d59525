// Stand-in for the communication server and controllers that the UsClient COM server reaches: one
// simulated server per site on this machine, holding its controllers in memory by loop and device.
// What a command writes to a controller (cards, schedules, holidays, settings) is kept per device,
// and the matching read returns it under the names the write took; a test or a try makes a device
// raise card, input/door and IO status events through SimDevice.Raise* (stored by EventLog, under the
// event family of the controller's registered model), and a try places a finger on a reader's sensor
// through SimDevice.PlaceFinger. A file announced by FileWrite
// is taken on a local port the reply names and kept in SimDevice.Files, as is an IMDC configuration
// file sent with IMDCFileSend (and read back with IMDCFileReceive; a controller holds its system.ini from the start).
namespace UsClient
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.Net.Sockets;

    public static class UsClientServer
    {
        private static readonly Dictionary<short, SimSite> _sites = new Dictionary<short, SimSite>();

        /// <summary>The simulated server of a site (created on first use).</summary>
        public static SimSite Site(short siteId)
        {
            lock (_sites)
            {
                SimSite site;
                if (!_sites.TryGetValue(siteId, out site)) _sites[siteId] = site = new SimSite(siteId);
                return site;
            }
        }

        /// <summary>A controller of a site (created on first use).</summary>
        public static SimDevice Device(short siteId, short loop, short device)
        {
            return Site(siteId).Device(loop, device);
        }

        /// <summary>True when host names this machine: the server runs here.</summary>
        internal static bool IsThisMachine(string host)
        {
            if (string.IsNullOrEmpty(host)) return false;
            try
            {
                List<IPAddress> local = new List<IPAddress>(Dns.GetHostAddresses(Dns.GetHostName()));
                foreach (IPAddress a in Dns.GetHostAddresses(host.Trim()))
                    if (IPAddress.IsLoopback(a) || local.Contains(a)) return true;
            }
            catch (SocketException)
            {
            }
            return false;
        }

        /// <summary>This machine's address as the server sees a client here.</summary>
        internal static string LocalAddress()
        {
            try
            {
                foreach (IPAddress a in Dns.GetHostAddresses(Dns.GetHostName()))
                    if (a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a)) return a.ToString();
            }
            catch (SocketException)
            {
            }
            return "127.0.0.1";
        }
    }

    public sealed class SimSite
    {
        private readonly Dictionary<int, SimDevice> _devices = new Dictionary<int, SimDevice>();
        internal readonly List<CUsClientClass> Clients = new List<CUsClientClass>();
        private bool _suspended;
        private bool _stopped;
        private string _suspendedBy = "";

        internal SimSite(short id) { Id = id; }

        public short Id { get; private set; }

        /// <summary>Whether a client has suspended the polling of every loop.</summary>
        public bool PollingSuspended { get { lock (this) return _suspended; } }

        public SimDevice Device(short loop, short device)
        {
            lock (_devices)
            {
                SimDevice d;
                if (!_devices.TryGetValue(loop * 65536 + device, out d)) _devices[loop * 65536 + device] = d = new SimDevice(this, loop, device);
                return d;
            }
        }

        /// <summary>The client starts or stops polling; loop 0 stands for every loop.</summary>
        internal void SetPolling(short loop, bool on)
        {
            lock (this) if (loop == 0) _stopped = !on;
        }

        internal void Raise(string eventName, params object[] args)
        {
            CUsClientClass[] clients;
            lock (this) clients = Clients.ToArray();
            foreach (CUsClientClass c in clients) c.Raise(eventName, args);
        }

        internal CUsPacketClass Execute(CUsPacketClass request, CUsClientClass client)
        {
            lock (this)
            {
                List<KeyValuePair<string, string>> results = new List<KeyValuePair<string, string>>();
                switch (request.Command)
                {
                    case "PollingSuspendAll":
                        _suspended = true;
                        _suspendedBy = UsClientServer.LocalAddress();
                        break;
                    case "PollingResumeAll":
                        _suspended = false;
                        _suspendedBy = "";
                        break;
                    case "LoopPollingStatus":
                        results.Add(Pair("PollingStatus", _suspended || _stopped ? "N" : "Y"));
                        results.Add(Pair("IPAddress", _suspendedBy));
                        results.Add(Pair("Status", _suspended ? "0" : "1"));
                        break;
                    case "DeviceStatusRead":
                        string status = "";
                        lock (_devices)
                            foreach (SimDevice d in _devices.Values)
                                if (d.Loop == request.LoopID) status += d.Device.ToString("D3");
                        results.Add(Pair("LoopStatus", "1"));
                        results.Add(Pair("DeviceStatus", status));
                        CUsPacketClass reply = request.Reply(enumError.etSucceeded, enumProtocolError.eZ, results);
                        Raise("ExecuteReplyEvent", request.LoopID, (short)0, new CExecuteReplyEventClass("DeviceStatusChange", "Z", "1", status));
                        return reply;
                    default:
                        if (request.Family != "" && request.Command != null)
                        {
                            enumEventType eventType;
                            enumProtocolError error = Device(request.LoopID, request.DeviceID).Execute(request, results, out eventType);
                            CUsPacketClass answer = request.Reply(enumError.etSucceeded, error, results);
                            answer.PacketEventType = eventType;
                            // Past its last record a batch read answers "!" (no more records).
                            if (error == enumProtocolError.eR && request.Command.Contains("BatchRead"))
                                ((CPacketResultsClass)answer.PacketResults).Data = "!";
                            return answer;
                        }
                        break;
                }
                return request.Reply(enumError.etSucceeded, enumProtocolError.eZ, results);
            }
        }

        internal static KeyValuePair<string, string> Pair(string name, string value)
        {
            return new KeyValuePair<string, string>(name, value);
        }
    }

    /// <summary>A simulated controller: what was written to it, its IO status and its events.</summary>
    public sealed class SimDevice
    {
        // Parameters that tell one stored entry of a table from another (a card, a schedule index...).
        private static readonly string[] KeyNames = { "CardID", "FingerIndex", "IndexNo", "Reader", "Function", "FunctionNo", "FaceIndex", "OutputPortNo" };
        private readonly SimSite _site;
        private readonly Dictionary<string, List<List<KeyValuePair<string, string>>>> _tables = new Dictionary<string, List<List<KeyValuePair<string, string>>>>();
        private int _batch = -1;

        internal SimDevice(SimSite site, short loop, short device)
        {
            _site = site;
            Loop = loop;
            Device = device;
            Input = "00000000";
            Output = "00000000";
            Finger = "";
        }

        public short Loop { get; private set; }
        public short Device { get; private set; }
        public enumDeviceType DeviceType { get; private set; }
        public string Input { get; private set; }
        public string Output { get; private set; }

        /// <summary>A card is read at a reader of this device.</summary>
        public void RaiseCardEvent(string cardId, string readerNo, string eventNo, string status)
        {
            CCardEventClass e = new CCardEventClass(EventFamily(), cardId, readerNo, eventNo, status, cardId + readerNo + eventNo + status + "000000");
            EventLog.StoreCard(_site.Id, Loop, Device, e.DateTimes, cardId, readerNo, eventNo, status);
            _site.Raise("CardEvent", Loop, Device, e);
        }

        /// <summary>A finger is placed on the sensor of this reader: a temporary finger read answers its template
        /// (the two first fingers as one reader block).</summary>
        public void PlaceFinger(string template)
        {
            Finger = template;
        }

        /// <summary>The template of the finger on the sensor ("" when none).</summary>
        public string Finger { get; private set; }

        /// <summary>An input or door event: eventName is the UsClient event (InputEvent, DoorContactLowEvent, ForcedDoorOpenEvent, ...).</summary>
        public void RaiseInputEvent(string eventName, string readerNo, string eventNo, string status)
        {
            CInputEventClass e = new CInputEventClass(EventFamily(), readerNo, eventNo, status, readerNo + eventNo + status + "00");
            EventLog.StoreInput(_site.Id, Loop, Device, e.DateTimes, readerNo, eventNo, status);
            _site.Raise(eventName, Loop, Device, e);
        }

        /// <summary>The inputs/outputs change (one character per point).</summary>
        public void RaiseIOStatus(string input, string output)
        {
            Input = input;
            Output = output;
            _site.Raise("IOStatusEvent", Loop, Device, new CIOEventClass(EventFamily(), input, output, input + output + "00"));
        }

        /// <summary>The event family of the controller's model as registered in the database (else the type last sent to it).</summary>
        private enumDeviceType EventFamily()
        {
            object[] row = EventLog.Device(_site.Id, Loop, Device);
            return row == null ? DeviceType : EventLog.Family(Convert.ToString(row[1]));
        }

        internal enumProtocolError Execute(CUsPacketClass request, List<KeyValuePair<string, string>> results, out enumEventType eventType)
        {
            eventType = 0;
            if (request.DeviceType != 0) DeviceType = request.DeviceType;
            string cmd = request.Command.Replace("Timschedule", "Timeschedule");
            List<KeyValuePair<string, string>> args = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < request.Names.Length; i++)
                args.Add(SimSite.Pair(request.Names[i], request.Values[i] is bool ? ((bool)request.Values[i] ? "1" : "0") : Convert.ToString(request.Values[i], CultureInfo.InvariantCulture)));
            // A MAC reader (C10, C11) keeps each finger of a card under its index, which the write sends as MasterFlag.
            if (request.Family == "MAC" && cmd == "FingerDataWrite")
                args.Add(SimSite.Pair("FingerIndex", args.Find(p => p.Key == "MasterFlag").Value));

            switch (cmd)
            {
                case "CardIDWrite":
                case "CardIDWriteEx":
                case "CardIdRegister":
                    Store("CardID", args);
                    return enumProtocolError.eZ;
                case "CardIDRead":
                case "CardIdSearch":
                    return Find("CardID", args, results) ? enumProtocolError.eZ : enumProtocolError.eR;
                case "CardIDDelete":
                case "CardIdUnregister":
                    bool found = false;
                    foreach (string table in new[] { "CardID", "FingerData", "FaceData" })
                        found |= Table(table).RemoveAll(r => Matches(r, args)) > 0 && table == "CardID";
                    return found ? enumProtocolError.eZ : enumProtocolError.eR;
                case "CardIDCountRead":
                    results.Add(SimSite.Pair("IDDigit", args.Count > 0 ? args[0].Value : "0"));
                    results.Add(SimSite.Pair("Count", Table("CardID").Count.ToString()));
                    return enumProtocolError.eZ;
                case "IDBatchRead":
                case "FingerIDBatchRead":
                case "FingerIDBatchReadEx":
                    return BatchRead((enumBatchFlag)request.Values[0], results);
                case "SystemInitialize":
                    _tables.Clear();
                    return enumProtocolError.eZ;
                case "ControllerInfomationRead":
                    results.Add(SimSite.Pair("ModelName", DeviceType.ToString()));
                    results.Add(SimSite.Pair("SerialNumber", Loop.ToString("D3") + Device.ToString("D3")));
                    results.Add(SimSite.Pair("Version", Version));
                    results.Add(SimSite.Pair("APPVersion", Version));
                    return enumProtocolError.eZ;
                case "InOutStatusRead":
                    results.Add(SimSite.Pair("Input", Input));
                    results.Add(SimSite.Pair("Output", Output));
                    eventType = enumEventType.etIOStatusDeviceRead;
                    return enumProtocolError.eZ;
                case "OutputPortWrite":
                    int port;
                    if (int.TryParse(args[0].Value, out port) && port >= 1 && port <= Output.Length && args[1].Value.Length > 0)
                        Output = Output.Substring(0, port - 1) + args[1].Value.Substring(0, 1) + Output.Substring(port);
                    Store("OutputPort", args);
                    eventType = enumEventType.etIOStatusWrite;
                    return enumProtocolError.eZ;
                case "InoutTableWrite":
                    // The device acknowledges the table written with its record.
                    Store("InoutTable", args);
                    results.AddRange(args);
                    return enumProtocolError.eZ;
                case "InoutTableRead":
                    // The table was written as one string of two-digit values, outputs 1 to 15
                    // (or 1 to 5); the device answers them as Out1..Out7 and EOut1..EOut8.
                    List<KeyValuePair<string, string>> entry = Table("InoutTable").FindLast(r => Matches(r, args));
                    if (entry == null) return enumProtocolError.eZ;
                    foreach (KeyValuePair<string, string> v in entry)
                    {
                        if (v.Key != "InputData") { results.Add(v); continue; }
                        for (int i = 0; i * 2 + 2 <= v.Value.Length; i++)
                            results.Add(SimSite.Pair(i < 7 ? "Out" + (i + 1) : "EOut" + (i - 6), v.Value.Substring(i * 2, 2)));
                    }
                    return enumProtocolError.eZ;
                case "FileWrite":
                    // The device announces where the file's bytes are to be pushed and takes them
                    // on one connection, keeping them under the file name.
                    Store("File", args);
                    int filePort = ReceiveFile(args[0].Value);
                    results.Add(SimSite.Pair("IPAddress", "127.0.0.1"));
                    results.Add(SimSite.Pair("PortNo", filePort.ToString()));
                    return enumProtocolError.eZ;
                case "CardIDMemoryWrite":
                case "IDEventMemoryWrite":
                    // Flag 9 is the read form Jalrevio.Device.Server sends (RecvCardMemory): the
                    // device answers with the memory setting written before.
                    if (args[0].Value != "9") break;
                    Find(cmd.Substring(0, cmd.Length - "Write".Length), new List<KeyValuePair<string, string>>(), results);
                    return enumProtocolError.eZ;
                case "TempFingerRead":
                case "TempFingerReadQuality":
                    // The sensor answers the finger a try placed on it (PlaceFinger), else none.
                    results.Add(SimSite.Pair("FingerData", Finger));
                    if (Finger.Length == 0) return enumProtocolError.eR;
                    results.Add(SimSite.Pair("Quality1", "5"));
                    results.Add(SimSite.Pair("Quality2", "5"));
                    return enumProtocolError.eZ;
            }
            if (cmd.StartsWith("FunctionEnglishName")) eventType = enumEventType.etFunctionNamesWrite;
            if (cmd.StartsWith("FunctionImageName")) eventType = enumEventType.etFunctionImageNamesWrite;
            foreach (string suffix in new[] { "Write", "Download" })
                if (cmd.EndsWith(suffix))
                {
                    // The device answers a write with the values it stored.
                    Store(cmd.Substring(0, cmd.Length - suffix.Length), args);
                    results.AddRange(args);
                    return enumProtocolError.eZ;
                }
            foreach (string suffix in new[] { "Read", "Upload" })
                if (cmd.EndsWith(suffix))
                {
                    Find(cmd.Substring(0, cmd.Length - suffix.Length), args, results);
                    return enumProtocolError.eZ;
                }
            // Any other command (temporary finger input/delete, auto-detect, file save...) is accepted.
            return enumProtocolError.eZ;
        }

        /// <summary>Files pushed to this device after a FileWrite, by file name.</summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

        // Versions are reported as digits ("100" is shown as 1.00).
        private const string Version = "100";

        /// <summary>The system information file (system.ini) a controller holds before the program sends one: the
        /// section the program reads it by (SYSTEM INFO), with the model the controller is registered as (else the type
        /// last sent to it) and its version; null for any other file.</summary>
        internal byte[] SystemIni(string fileName)
        {
            if (!string.Equals(fileName, "system.ini", StringComparison.OrdinalIgnoreCase)) return null;
            object[] row = EventLog.Device(_site.Id, Loop, Device);
            string model = row == null ? DeviceType.ToString() : Convert.ToString(row[1]);
            return System.Text.Encoding.ASCII.GetBytes("[SYSTEM INFO]\r\nDEVICE NAME=" + model + "\r\nVERSION=" + Version + "\r\n");
        }

        /// <summary>Listens on a free local port for one connection and keeps what it sends until it closes.</summary>
        private int ReceiveFile(string fileName)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    IAsyncResult accept = listener.BeginAcceptTcpClient(null, null);
                    if (!accept.AsyncWaitHandle.WaitOne(30000)) return;
                    using (TcpClient client = listener.EndAcceptTcpClient(accept))
                    using (System.IO.MemoryStream data = new System.IO.MemoryStream())
                    {
                        client.GetStream().CopyTo(data);
                        lock (Files) Files[fileName] = data.ToArray();
                    }
                }
                catch (SocketException)
                {
                }
                catch (System.IO.IOException)
                {
                }
                finally
                {
                    listener.Stop();
                }
            });
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private List<List<KeyValuePair<string, string>>> Table(string name)
        {
            List<List<KeyValuePair<string, string>>> t;
            if (!_tables.TryGetValue(name, out t)) _tables[name] = t = new List<List<KeyValuePair<string, string>>>();
            return t;
        }

        /// <summary>Keeps a written entry, replacing the one with the same key values.</summary>
        private void Store(string table, List<KeyValuePair<string, string>> record)
        {
            List<KeyValuePair<string, string>> keys = record.FindAll(p => Array.IndexOf(KeyNames, p.Key) >= 0);
            List<List<KeyValuePair<string, string>>> t = Table(table);
            t.RemoveAll(r => Matches(r, keys));
            t.Add(record);
        }

        /// <summary>The last entry whose values match the read's arguments of the same names.</summary>
        private bool Find(string table, List<KeyValuePair<string, string>> args, List<KeyValuePair<string, string>> results)
        {
            List<KeyValuePair<string, string>> hit = Table(table).FindLast(r => Matches(r, args));
            if (hit != null) results.AddRange(hit);
            return hit != null;
        }

        private static bool Matches(List<KeyValuePair<string, string>> record, List<KeyValuePair<string, string>> args)
        {
            foreach (KeyValuePair<string, string> a in args)
            {
                KeyValuePair<string, string> v = record.Find(p => p.Key == a.Key);
                if (v.Key != null && !SameValue(v.Value, a.Value)) return false;
            }
            return true;
        }

        // "08" and "8", "0A" and "A" name the same setting.
        private static bool SameValue(string x, string y)
        {
            int a, b;
            if (string.Equals((x ?? "").Trim(), (y ?? "").Trim(), StringComparison.OrdinalIgnoreCase)) return true;
            return int.TryParse(x, NumberStyles.HexNumber, null, out a) && int.TryParse(y, NumberStyles.HexNumber, null, out b) && a == b;
        }

        /// <summary>One card per request: the first (start flags: BatchStart, GlubPosition), the next (BatchRequestNext,
        /// FirstPacket: the packet after the one taken), the same or the one before.</summary>
        private enumProtocolError BatchRead(enumBatchFlag flag, List<KeyValuePair<string, string>> results)
        {
            List<List<KeyValuePair<string, string>>> cards = Table("CardID");
            switch (flag)
            {
                case enumBatchFlag.BatchRequestNext:
                case enumBatchFlag.FirstPacket: _batch++; break;
                case enumBatchFlag.BatchRequestSame: break;
                case enumBatchFlag.GoBackward: _batch--; break;
                default: _batch = 0; break;
            }
            if (_batch < 0 || _batch >= cards.Count) return enumProtocolError.eR;
            results.AddRange(cards[_batch]);
            List<KeyValuePair<string, string>> finger = Table("FingerData").Find(r => Matches(r, cards[_batch].FindAll(p => p.Key == "CardID")));
            if (finger != null) results.Add(SimSite.Pair("Finger", finger.Find(p => p.Key == "FingerData").Value));
            return enumProtocolError.eZ;
        }
    }

    public class CCardEventClass : CCardEvent
    {
        internal CCardEventClass(enumDeviceType type, string cardId, string readerNo, string eventNo, string status, string strings)
        {
            DateTimes = DateTime.Now;
            DevType = type;
            CardID = cardId;
            ReaderNo = readerNo;
            EventNo = eventNo;
            Status = status;
            Strings = strings;
        }

        public string CardID { get; private set; }
        public DateTime DateTimes { get; private set; }
        public enumDeviceType DevType { get; private set; }
        public string EventNo { get; private set; }
        public string ReaderNo { get; private set; }
        public string Status { get; private set; }
        public string Strings { get; private set; }
    }

    public class CInputEventClass : CInputEvent
    {
        internal CInputEventClass(enumDeviceType type, string readerNo, string eventNo, string status, string strings)
        {
            DateTimes = DateTime.Now;
            DevType = type;
            ReaderNo = readerNo;
            EventNo = eventNo;
            Status = status;
            Strings = strings;
        }

        public DateTime DateTimes { get; private set; }
        public enumDeviceType DevType { get; private set; }
        public string EventNo { get; private set; }
        public string ReaderNo { get; private set; }
        public string Status { get; private set; }
        public string Strings { get; private set; }
    }

    public class CIOEventClass : CIOEvent
    {
        internal CIOEventClass(enumDeviceType type, string input, string output, string strings)
        {
            DevType = type;
            Input = input;
            Output = output;
            Strings = strings;
        }

        public enumDeviceType DevType { get; private set; }
        public string Input { get; private set; }
        public string Output { get; private set; }
        public string Strings { get; private set; }
    }

    public class CExecuteReplyEventClass : CExecuteReplyEvent
    {
        internal CExecuteReplyEventClass(string eventType, string status, string loopStatus, string deviceStatus)
        {
            EventType = eventType;
            Status = status;
            LoopStatus = loopStatus;
            DeviceStatus = deviceStatus;
        }

        public string DeviceStatus { get; private set; }
        public string EventType { get; private set; }
        public string LoopStatus { get; private set; }
        public string Status { get; private set; }
    }
}
