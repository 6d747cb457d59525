// Stand-in for the UsClient COM server's client coclass (CUsClientClass): connects to the simulated
// communication server of this machine (UsClientServer), runs each packet there and raises the
// server's events (connect, card, input, door, IO status, replies) to its subscribers.
namespace UsClient
{
    using System;
    using System.Reflection;

    public class CUsClientClass : CUsClient
    {
        private SimSite _site;
        private short _siteId;

        public event _IUsClientEvents_SendEventEventHandler SendEvent;
        public event _IUsClientEvents_RecvEventEventHandler RecvEvent;
        public event _IUsClientEvents_ServerEventEventHandler ServerEvent;
        public event _IUsClientEvents_OnDisconnectedEventHandler OnDisconnected;
        public event _IUsClientEvents_OnConnectedEventHandler OnConnected;
        public event _IUsClientEvents_CardEventEventHandler CardEvent;
        public event _IUsClientEvents_IOStatusEventEventHandler IOStatusEvent;
        public event _IUsClientEvents_InputEventEventHandler InputEvent;
        public event _IUsClientEvents_OverTimeDoorOpenEventEventHandler OverTimeDoorOpenEvent;
        public event _IUsClientEvents_ForcedDoorOpenEventEventHandler ForcedDoorOpenEvent;
        public event _IUsClientEvents_DoorContactLowEventEventHandler DoorContactLowEvent;
        public event _IUsClientEvents_ExitButtonLowEventEventHandler ExitButtonLowEvent;
        public event _IUsClientEvents_SensorLowEventEventHandler SensorLowEvent;
        public event _IUsClientEvents_DoorContactHighEventEventHandler DoorContactHighEvent;
        public event _IUsClientEvents_ExitButtonHighEventEventHandler ExitButtonHighEvent;
        public event _IUsClientEvents_SensorHighEventEventHandler SensorHighEvent;
        public event _IUsClientEvents_InputLineCutEventEventHandler InputLineCutEvent;
        public event _IUsClientEvents_InputLineCutTwoEventEventHandler InputLineCutTwoEvent;
        public event _IUsClientEvents_ExecuteReplyEventEventHandler ExecuteReplyEvent;
        public event _IUsClientEvents_SystemErrorEventEventHandler SystemErrorEvent;
        public event _IUsClientEvents_UimUomDisconnectEventEventHandler UimUomDisconnectEvent;
        public event _IUsClientEvents_UimUomReconnectEventEventHandler UimUomReconnectEvent;

        public short SiteID { get { return _siteId; } }

        public bool ConnectTest(string IPAddress, int nPortNo, int DelayTime, out string sResultMessage)
        {
            bool ok = nPortNo > 0 && nPortNo < 65536 && UsClientServer.IsThisMachine(IPAddress);
            sResultMessage = ok ? "" : "Cannot connect to " + IPAddress + ":" + nPortNo;
            return ok;
        }

        public bool ConnectServer(string strServer, string strPort, short SiteID)
        {
            int port;
            string msg;
            if (!int.TryParse(strPort, out port) || !ConnectTest(strServer, port, 0, out msg))
                return false;
            if (_site != null) DisconnectServer();
            _siteId = SiteID;
            _site = UsClientServer.Site(SiteID);
            lock (_site) _site.Clients.Add(this);
            Raise("OnConnected", true);
            return true;
        }

        public bool DisconnectServer()
        {
            if (_site == null) return false;
            lock (_site) _site.Clients.Remove(this);
            _site = null;
            Raise("OnDisconnected", enumDisconnectType.ByClient);
            return true;
        }

        public CUsPacket ExecutePacket(CUsPacket pIClientPacket)
        {
            CUsPacketClass request = (CUsPacketClass)pIClientPacket;
            CUsPacketClass reply = _site == null ? request.Reply(enumError.etNotConnected, enumProtocolError.eR, null) : _site.Execute(request, this);
            // A sink's failure goes back to the server as the event's result, not to the command's caller.
            if (reply.PacketEventType != 0)
                try { Raise("RecvEvent", reply); }
                catch (TargetInvocationException) { }
            // A controller whose outputs were written reports its new IO status.
            if (reply.PacketEventType == enumEventType.etIOStatusWrite)
            {
                SimDevice device = _site.Device(request.LoopID, request.DeviceID);
                device.RaiseIOStatus(device.Input, device.Output);
            }
            return reply;
        }

        public void ApplicationProcessMessage(int DelayTime)
        {
            System.Threading.Thread.Sleep(Math.Max(0, Math.Min(DelayTime, 200)));
        }

        public bool PollingStart(short nLoop)
        {
            if (_site == null) return false;
            _site.SetPolling(nLoop, true);
            return true;
        }

        public bool PollingStop(short nLoop)
        {
            if (_site == null) return false;
            _site.SetPolling(nLoop, false);
            return true;
        }

        /// <summary>Calls the handlers of the named event (the event's backing delegate).</summary>
        internal void Raise(string eventName, params object[] args)
        {
            Delegate handlers = (Delegate)typeof(CUsClientClass).GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
            if (handlers != null) handlers.DynamicInvoke(args);
        }

        /// <summary>An IMDC configuration file is kept by the controller under its name (SimDevice.Files).</summary>
        public CUsPacket IMDCFileSend(CUsPacket p, short nCommType, short nLoop, short nDevice, int nBlockSize, string sFileName)
        {
            CUsPacketClass request = (CUsPacketClass)p;
            if (_site == null) return request.Reply(enumError.etNotConnected, enumProtocolError.eR, null);
            if (!System.IO.File.Exists(sFileName)) return request.Reply(enumError.etSucceeded, enumProtocolError.eR, null);
            SimDevice device = _site.Device(nLoop, nDevice);
            lock (device.Files) device.Files[FileName(sFileName)] = System.IO.File.ReadAllBytes(sFileName);
            return request.Reply(enumError.etSucceeded, enumProtocolError.eZ, null);
        }

        /// <summary>The controller's file of that name is written to sFileName (into a folder made if missing); a file
        /// it doesn't hold is refused (its system.ini it always holds: SimDevice.SystemIni until one is sent).</summary>
        public CUsPacket IMDCFileReceive(CUsPacket p, short nCommType, short nLoop, short nDevice, string sFileName)
        {
            CUsPacketClass request = (CUsPacketClass)p;
            if (_site == null) return request.Reply(enumError.etNotConnected, enumProtocolError.eR, null);
            SimDevice device = _site.Device(nLoop, nDevice);
            byte[] data;
            lock (device.Files)
                if (!device.Files.TryGetValue(FileName(sFileName), out data) && (data = device.SystemIni(FileName(sFileName))) == null)
                    return request.Reply(enumError.etSucceeded, enumProtocolError.eR, null);
            System.IO.Directory.CreateDirectory(sFileName.Substring(0, Math.Max(0, sFileName.LastIndexOfAny(new[] { '\\', '/' }))));
            System.IO.File.WriteAllBytes(sFileName, data);
            return request.Reply(enumError.etSucceeded, enumProtocolError.eZ, null);
        }

        private static string FileName(string path)
        {
            return path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        // Members of the interface that no caller uses: the simulated server has no other file transfer,
        // auto-detect or firmware download.
        public void ParsingDispatchEvent(PacketStruct pVal) { throw new NotSupportedException(); }
        public CUsPacket LanAutoDetect(CUsPacket p, string IPAddress, int nPortNo) { throw new NotSupportedException(); }
        public CUsPacket ControllerIPSetting(CUsPacket p, string MacAddress, string IPAddress, int nPortNo, string SubnetMask, string GateWay, string DNS) { throw new NotSupportedException(); }
        public bool MACFileSend(short nLoop, short nDevice, byte byCmd, string IPAddress, int nPortNo, string sFileName, out string sResultMessage) { throw new NotSupportedException(); }
        public bool MACFileReceive(short nLoop, short nDevice, byte byCmd, string IPAddress, int nPortNo, string sFileName, int nFileSize, out string sResultMessage) { throw new NotSupportedException(); }
        public bool RIMBoardFirmwareDownLoad(short nLoop, short nDevice, string IPAddress, int nPortNo, string sFileName, short nPacketEncryption, out string sResultMessage) { throw new NotSupportedException(); }
        public string EncryptFingerData(string filename) { throw new NotSupportedException(); }
        public string GetFingerDataFromFile(string filename) { throw new NotSupportedException(); }
        public CUsPacket IEDCFileSend(CUsPacket p, short nCommType, short nLoop, short nDevice, int nBlockSize, string sFileName) { throw new NotSupportedException(); }
        public CUsPacket IEDCFileReceive(CUsPacket p, short nCommType, short nLoop, short nDevice, string sFileName) { throw new NotSupportedException(); }
    }
}
