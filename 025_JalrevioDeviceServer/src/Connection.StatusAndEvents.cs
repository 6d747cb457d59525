/*
 * Builds device requests on the connection's single shared request packet, runs them with
 * ExecutePacket and wraps the reply in ResponseData. It also forwards events raised by the
 * underlying client to the connection manager, tagged with this connection's Id. Each request
 * method sets the packet up with MakeInit, then a read or write call, then executes it, so the
 * packet holds whatever the most recent setup left in it. Any exception in parsing, setup or
 * execution is caught and turned into ResponseData(null), which reports Reason_NotUsed and Succeed
 * false. Connection state is kept in _isConnect, and the manager hears only real changes of it.
 */
namespace Jalrevio.Device.Server
{
    using System;
    using UsClient;

    public sealed partial class Connection
    {
        /// <summary>
        /// Asks for a loop's device status using the loop packet type with device 0, and writes
        /// commType onto the packet before MakeInit. A loop outside the short range, such as 40000,
        /// makes Convert.ToInt16 throw, and the call then returns a ResponseData built from null.
        /// </summary>
        public ResponseData RequestLoopStatus(int loop, int commType)
        {
            try
            {
                short loopId = Convert.ToInt16(loop);
                this.RequestPacket.PacketIMDC.CommType = (short)commType;
                this.RequestPacket.PacketIMDC.MakeInit(loopId, 0, enumDeviceType.dtLoopTwo);
                this.RequestPacket.PacketIMDC.DeviceStatusRead();
                return new ResponseData(this.ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Pumps the client's messages, passing 200 on each pass, until DelayTime milliseconds have
        /// passed since the call started; both that exit and an exception from the pump return
        /// false. With DelayTime 1000 the loop keeps pumping until elapsed reads 1000 or more, and
        /// a DelayTime of 0 or less ends after the first pass.
        /// </summary>
        public bool ApplicationProcessMessages(long DelayTime)
        {
            long elapsed;
            DateTime start = DateTime.Now;
            while (true)
            {
                try
                {
                    // The pump runs before elapsed is measured, so at least one pass always
                    // happens.
                    this._usClient.ApplicationProcessMessage(200);
                    // elapsed is the time in whole milliseconds, so DelayTime is compared
                    // in milliseconds and is reached without rounding to whole seconds.
                    elapsed = (long)(DateTime.Now - start).TotalMilliseconds;
                }
                catch
                {
                    return false;
                }
                if (elapsed >= DelayTime)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads the in/out status of one controller, and controllerTypeCode picks the packet
        /// family and device type: C34 and C51 use PacketITDC, C10 and C11 use PacketMAC, and CN3
        /// to CN6 use PacketLX. loop and controller arrive as text, so a non-numeric value throws
        /// FormatException and comes back as ResponseData(null), while a null string converts to 0.
        /// </summary>
        public ResponseData RequestInOutStatus(string controllerTypeCode, string loop, string controller)
        {
            try
            {
                short loopId = Convert.ToInt16(loop);
                short deviceID = Convert.ToInt16(controller);
                // Matching is exact and case-sensitive. A code not listed skips all setup, and
                // ExecutePacket is still called on the packet as it stands.
                switch (controllerTypeCode)
                {
                    case "C34":
                        this._requestPacket.PacketITDC.MakeInit(loopId, deviceID, enumDeviceType.dtCTS20);
                        this._requestPacket.PacketITDC.InOutStatusRead();
                        break;

                    case "C51":
                        this._requestPacket.PacketITDC.MakeInit(loopId, deviceID, enumDeviceType.dtTDC51);
                        this._requestPacket.PacketITDC.InOutStatusRead();
                        break;

                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX500);
                        this._requestPacket.PacketLX.InOutStatusRead();
                        break;

                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(loopId, deviceID, enumDeviceType.dtMAC40);
                        this._requestPacket.PacketMAC.InOutStatusRead();
                        break;

                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(loopId, deviceID, enumDeviceType.dtDCM);
                        this._requestPacket.PacketMAC.InOutStatusRead();
                        break;

                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX1500);
                        this._requestPacket.PacketLX.InOutStatusRead();
                        break;

                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX110);
                        this._requestPacket.PacketLX.InOutStatusRead();
                        break;

                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX1510);
                        this._requestPacket.PacketLX.InOutStatusRead();
                        break;
                }
                return new ResponseData(this.ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Writes a function's English name to an LX controller, where CN3, CN4, CN5 and CN6 select
        /// LX110, LX500, LX1500 and LX1510. flag, fncNo, funcName and funcNameLength are passed
        /// through unchanged as strings.
        /// </summary>
        public ResponseData SendFunctionEnglishName(int loop, int device, string devicetype, string flag, string fncNo, string funcName, string funcNameLength)
        {
            try
            {
                short loopId = Convert.ToInt16(loop);
                short deviceID = Convert.ToInt16(device);
                // A null or unlisted devicetype skips setup, yet the packet is still executed
                // below.
                if (devicetype != null)
                {
                    if (!(devicetype == "CN3"))
                    {
                        if (devicetype == "CN6")
                        {
                            this.RequestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX1510);
                            this.RequestPacket.PacketLX.FunctionEnglishNameWrite(flag, fncNo, funcName, funcNameLength);
                        }
                        else if (devicetype == "CN4")
                        {
                            this.RequestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX500);
                            this.RequestPacket.PacketLX.FunctionEnglishNameWrite(flag, fncNo, funcName, funcNameLength);
                        }
                        else if (devicetype == "CN5")
                        {
                            this.RequestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX1500);
                            this.RequestPacket.PacketLX.FunctionEnglishNameWrite(flag, fncNo, funcName, funcNameLength);
                        }
                    }
                    else
                    {
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX110);
                        this.RequestPacket.PacketLX.FunctionEnglishNameWrite(flag, fncNo, funcName, funcNameLength);
                    }
                }
                return new ResponseData(this.ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Uses the same device-type selection as SendFunctionEnglishName, but writes the
        /// function's image name and takes no length argument.
        /// </summary>
        public ResponseData SendFunctionImageName(int loop, int device, string devicetype, string flag, string fncNo, string funcName)
        {
            try
            {
                short loopId = Convert.ToInt16(loop);
                short deviceID = Convert.ToInt16(device);
                if (devicetype != null)
                {
                    if (!(devicetype == "CN3"))
                    {
                        if (devicetype == "CN6")
                        {
                            this.RequestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX1510);
                            this.RequestPacket.PacketLX.FunctionImageNameWrite(flag, fncNo, funcName);
                        }
                        else if (devicetype == "CN4")
                        {
                            this.RequestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX500);
                            this.RequestPacket.PacketLX.FunctionImageNameWrite(flag, fncNo, funcName);
                        }
                        else if (devicetype == "CN5")
                        {
                            this.RequestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX1500);
                            this.RequestPacket.PacketLX.FunctionImageNameWrite(flag, fncNo, funcName);
                        }
                    }
                    else
                    {
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceID, enumDeviceType.dtLX110);
                        this.RequestPacket.PacketLX.FunctionImageNameWrite(flag, fncNo, funcName);
                    }
                }
                return new ResponseData(this.ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Updates _isConnect and tells the manager only when the reported state differs, so
        /// repeated reports of the same state are absorbed. With no manager set, the state still
        /// changes and no one is told.
        /// </summary>
        private void _usClient_OnConnected(bool isConnect)
        {
            if (this._isConnect != isConnect)
            {
                this._isConnect = isConnect;
                if (this._connectionManager != null)
                {
                    this._connectionManager.OnConnectionStatusChanged(this._id, this._isConnect);
                }
            }
        }

        /// <summary>
        /// Reports a drop only if the connection was up. disconnectType is not used, so every kind
        /// of disconnect is handled the same way.
        /// </summary>
        private void _usClient_OnDisconnected(enumDisconnectType disconnectType)
        {
            if (this._isConnect)
            {
                this._isConnect = false;
                if (this._connectionManager != null)
                {
                    this._connectionManager.OnConnectionStatusChanged(this._id, this._isConnect);
                }
            }
        }

        /// <summary>
        /// Each of these client event handlers passes loop, device and event data straight to the
        /// matching manager callback, adding this connection's Id so the manager knows the source.
        /// </summary>
        private void _usClient_CardEvent(short loopId, short deviceId, CCardEvent eventData)
        {
            this._connectionManager.OnCardRead(this.Id, loopId, deviceId, eventData);
        }

        private void _usClient_IOStatusEvent(short loopId, short deviceId, CIOEvent eventData)
        {
            this._connectionManager.OnIOStatusChanged(this.Id, loopId, deviceId, eventData);
            // Besides forwarding, the event's output value is echoed to the console.
            Console.WriteLine(eventData.Output);
        }

        private void _usClient_InputEvent(short loopId, short deviceId, CInputEvent eventData)
        {
            this._connectionManager.OnInputEventOccurred(this.Id, loopId, deviceId, eventData);
        }

        private void _usClient_DoorContactEvent(short loopId, short deviceId, CInputEvent eventData)
        {
            this._connectionManager.OnDoorStatusChanged(this.Id, loopId, deviceId, eventData);
        }

        private void _usClient_SensorEvent(short loopId, short deviceId, CInputEvent eventData)
        {
        }

        private void _usClient_OverTimeDoorOpenEvent(short loopId, short deviceId, CInputEvent eventData)
        {
            this._connectionManager.OnDoorOverTimeOpened(this.Id, loopId, deviceId, eventData);
        }

        private void _usClient_IOLineCutEvent(short loopId, short deviceId, CInputEvent eventData)
        {
            this._connectionManager.OnIOLineCut(this.Id, loopId, deviceId, eventData);
        }

        private void _usClient_ExitButtonEvent(short loopId, short deviceId, CInputEvent eventData)
        {
            this._connectionManager.OnExitButtonEventOccurred(this.Id, loopId, deviceId, eventData);
        }

        private void _usClient_ForcedDoorOpenEvent(short loopId, short deviceId, CInputEvent eventData)
        {
            this._connectionManager.OnDoorForceOpened(this.Id, loopId, deviceId, eventData);
        }

        /// <summary>
        /// Routes raw packets from the client by event type: IO status reads and writes, and the
        /// function name and image name write replies, all go to the IO status reply callback. Any
        /// other type is dropped.
        /// </summary>
        private void _usClient_RecvEvent(CUsPacket packet)
        {
            switch (packet.PacketEventType)
            {
                case enumEventType.etIOStatusDeviceRead:
                    this._connectionManager.OnReplyToIOStatusRequest(this.Id, packet.LoopID, packet.DeviceID, packet);
                    break;

                case enumEventType.etIOStatusWrite:
                    this._connectionManager.OnReplyToIOStatusRequest(this.Id, packet.LoopID, packet.DeviceID, packet);
                    break;

                case enumEventType.etFunctionNamesWrite:
                    this._connectionManager.OnReplyToIOStatusRequest(this.Id, packet.LoopID, packet.DeviceID, packet);
                    break;

                case enumEventType.etFunctionImageNamesWrite:
                    this._connectionManager.OnReplyToIOStatusRequest(this.Id, packet.LoopID, packet.DeviceID, packet);
                    break;
            }
        }

        /// <summary>
        /// Only replies whose EventType is exactly DeviceStatusChange reach the manager, as loop
        /// status replies; a null or other type is ignored.
        /// </summary>
        private void _usClient_ExecuteReplyEvent(short LoopID, short DeviceID, CExecuteReplyEvent replyData)
        {
            string eventType = replyData.EventType;
            if (eventType != null)
            {
                if (eventType == "DeviceStatusChange")
                {
                    this._connectionManager.OnReplyToLoopStatusRequest(this.Id, LoopID, DeviceID, replyData);
                }
            }
        }

        /// <summary>
        /// Identifier handed to the manager with every forwarded event and status change.
        /// </summary>
        public int Id
        {
            get
            {
                return this._id;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
        }

        /// <summary>
        /// Host and Port can be changed after construction, and Port is kept as text.
        /// </summary>
        public string Host
        {
            get
            {
                return this._host;
            }
            set
            {
                this._host = value;
            }
        }

        public string Port
        {
            get
            {
                return this._port;
            }
            set
            {
                this._port = value;
            }
        }

        public string Password
        {
            get
            {
                return this._password;
            }
        }

        public string Description
        {
            get
            {
                return this._description;
            }
        }

        /// <summary>
        /// Reflects the last change accepted by the connect and disconnect handlers.
        /// </summary>
        public bool IsConnect
        {
            get
            {
                return this._isConnect;
            }
        }

        public CUsClient Client
        {
            get
            {
                return this._usClient;
            }
        }

        /// <summary>
        /// The one packet object reused by every request method in this class.
        /// </summary>
        public CUsPacket RequestPacket
        {
            get
            {
                return this._requestPacket;
            }
        }
    }
}
