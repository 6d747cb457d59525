// Stand-in for the UsClient COM server's packet coclasses (CUsPacketClass, CPacketResultsClass and
// its items): a request packet records the loop job or the one family command built through
// PacketSTAR/LX/FGR/MAC/ITDC/EL/IMDC (MakeInit + command); the simulated server answers with a new
// packet carrying LastError, ProtocolError and the named results.
namespace UsClient
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;

    public class CUsPacketClass : CUsPacket
    {
        private readonly Dictionary<Type, object> _families = new Dictionary<Type, object>();

        // Request side: what the last MakeInit and command (or loop job) set.
        internal string Family = "";
        internal enumDeviceType DeviceType;
        internal string Command;
        internal string[] Names = new string[0];
        internal object[] Values = new object[0];
        internal short CommType;

        public enumError LastError { get; internal set; }
        public short LoopID { get; internal set; }
        public short DeviceID { get; internal set; }
        public enumPacketVersion PacketVersion { get; internal set; }
        public enumEventType PacketEventType { get; internal set; }
        public int Timeouts { get; set; }
        public enumProtocolError ProtocolError { get; internal set; }
        public CPacketResults PacketResults { get; internal set; } = new CPacketResultsClass();

        public IPacketSTAR PacketSTAR { get { return Get<IPacketSTAR>("STAR"); } }
        public IPacketLX PacketLX { get { return Get<IPacketLX>("LX"); } }
        public IPacketFGR PacketFGR { get { return Get<IPacketFGR>("FGR"); } }
        public IPacketMAC PacketMAC { get { return Get<IPacketMAC>("MAC"); } }
        public IPacketITDC PacketITDC { get { return Get<IPacketITDC>("ITDC"); } }
        public IPacketEL PacketEL { get { return Get<IPacketEL>("EL"); } }
        public IPacketIMDC PacketIMDC { get { return Get<IPacketIMDC>("IMDC"); } }

        private T Get<T>(string family)
        {
            object f;
            if (!_families.TryGetValue(typeof(T), out f))
                _families[typeof(T)] = f = new FamilyBuilder(typeof(T), this, family).GetTransparentProxy();
            return (T)f;
        }

        internal void Set(string command, string[] names, object[] values)
        {
            Command = command;
            Names = names;
            Values = values;
        }

        internal void Job(string job, short loop)
        {
            Family = "";
            LoopID = loop;
            DeviceID = 0;
            Set(job, new[] { "LoopID" }, new object[] { loop });
        }

        /// <summary>A reply to this request: same loop/device/family, the given outcome and results.</summary>
        internal CUsPacketClass Reply(enumError error, enumProtocolError protocolError, IEnumerable<KeyValuePair<string, string>> results)
        {
            CUsPacketClass reply = new CUsPacketClass { Family = Family, DeviceType = DeviceType, Command = Command, LoopID = LoopID, DeviceID = DeviceID, Timeouts = Timeouts };
            reply.LastError = error;
            reply.ProtocolError = protocolError;
            reply.PacketVersion = Family == "" ? enumPacketVersion.pvIMDC : (enumPacketVersion)Enum.Parse(typeof(enumPacketVersion), "pv" + Family);
            CPacketResultsClass list = (CPacketResultsClass)reply.PacketResults;
            if (results != null)
                foreach (KeyValuePair<string, string> r in results) list.Items.Add(new CPacketResultClass(r.Key, r.Value));
            list.Data = list.Items.Count == 0 ? (protocolError == enumProtocolError.eZ ? "Z" : "") : null;
            return reply;
        }

        public void Flush() { Set(null, new string[0], new object[0]); }
        public void LoopUnload(short LoopID) { Job("LoopUnload", LoopID); }
        public void LoopReload(short LoopID) { Job("LoopReload", LoopID); }
        public void MakeLoopUnloadAll() { Job("LoopUnloadAll", 0); }
        public void MakeLoopReloadAll() { Job("LoopReloadAll", 0); }
        public void MakeLoopPollingSuspendAll() { Job("PollingSuspendAll", 0); }
        public void MakeLoopPollingResumeAll() { Job("PollingResumeAll", 0); }
        public void MakeLoopPollingSuspend(short LoopID) { Job("PollingSuspend", LoopID); }
        public void MakeLoopPollingResume(short LoopID) { Job("PollingResume", LoopID); }
        public void PollingStart(short LoopID, short StartBoard, short EndBoard) { Job("PollingResume", LoopID); }
        public void PollingStop(short LoopID, short StartBoard, short EndBoard) { Job("PollingSuspend", LoopID); }

        // Members of the interface that no caller uses.
        public bool IsValidPacket() { throw new NotSupportedException(); }
        public bool IsValidProtocol() { throw new NotSupportedException(); }
        public string ProtocolToEncryptString(int EncryptLevel) { throw new NotSupportedException(); }
        public void MsgLoopDisconnected(short LoopID) { throw new NotSupportedException(); }
        public void GoodBye(string strMsg) { throw new NotSupportedException(); }
        public void LoopPollingTest(short LoopID, short OnOff) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// One family's command builder (IPacketSTAR, IPacketLX, ...): MakeInit sets loop, device and
    /// type; any other call becomes the packet's command, its arguments kept under the parameter
    /// names of the interface.
    /// </summary>
    internal sealed class FamilyBuilder : RealProxy
    {
        private readonly CUsPacketClass _packet;
        private readonly string _family;

        public FamilyBuilder(Type type, CUsPacketClass packet, string family) : base(type)
        {
            _packet = packet;
            _family = family;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object result = null;
            switch (method.Name)
            {
                case "get_Timeouts": result = _packet.Timeouts; break;
                case "set_Timeouts": _packet.Timeouts = (int)call.Args[0]; break;
                case "get_CommType": result = _packet.CommType; break;
                case "set_CommType": _packet.CommType = (short)call.Args[0]; break;
                case "MakeInit":
                    _packet.Family = _family;
                    _packet.LoopID = (short)call.Args[0];
                    _packet.DeviceID = (short)call.Args[1];
                    _packet.DeviceType = (enumDeviceType)call.Args[2];
                    _packet.Set(null, new string[0], new object[0]);
                    break;
                case "Flush": _packet.Set(null, new string[0], new object[0]); break;
                default:
                    _packet.Family = _family;
                    _packet.Set(method.Name, Array.ConvertAll(method.GetParameters(), p => p.Name), call.Args);
                    break;
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }

    public class CPacketResultsClass : CPacketResults
    {
        internal readonly List<CPacketResult> Items = new List<CPacketResult>();
        internal string Data;

        public int Count { get { return Items.Count; } }

        /// <summary>The reply data: the result values one after another ("Z" for a bare acknowledge).</summary>
        public string Strings
        {
            get
            {
                if (Data != null) return Data;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (CPacketResult r in Items) sb.Append(r.Value);
                return sb.ToString();
            }
        }

        /// <summary>A result by position (0-based) or by name.</summary>
        public CPacketResult this[object Index]
        {
            get
            {
                string name = Index as string;
                return name == null ? Items[Convert.ToInt32(Index)] : Items.Find(r => r.Name == name);
            }
        }

        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

        public CPacketResult Add(object Key)
        {
            CPacketResultClass r = new CPacketResultClass(Convert.ToString(Key), "");
            Items.Add(r);
            return r;
        }

        public void Remove(object Index) { Items.Remove(this[Index]); }
        public void Clear() { Items.Clear(); }
    }

    public class CPacketResultClass : CPacketResult
    {
        public CPacketResultClass(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; internal set; }
        public string Value { get; internal set; }
    }
}
