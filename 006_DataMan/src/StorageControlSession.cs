/*
 * Runs one client session against a remote device that serves live and recorded media, PTZ
 * control, recording, search and configuration transfer over a TCP connection. Connect resolves
 * the address and opens the socket; OnConnect then sends an XML login, and a successful login
 * stores the session ID, starts timed heartbeats and asks for media info. Outgoing requests are a
 * VNP_CMD_HEADER followed by an XML byte body or a marshalled struct, stamped with SessionID and a
 * sequence number that handlers copy back into DeviceEventArgs.Seq. Replies and unsolicited events
 * arrive through socket callbacks, are dispatched by command or event ID, decoded, and raised
 * through FireResponse or FireEvent. State carried across calls includes the media protocols
 * learned from the media-info reply, config-export file paths keyed by sequence, and the flag,
 * index and day of a self-continuing PTZ image download loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataMan.Information;
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.InterfaceParams;
using DataMan.Diagnostics;
using DataMan.Utility;
using DataMan.Network;
using DataMan.Structs;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace DataMan
{
    /// <summary>
    /// Session subclass that owns the socket callbacks. Address, Port, UserID, Password, SessionID,
    /// Seq, the timer calls and the FireResponse/FireEvent hooks used throughout are inherited
    /// members, and every request below reads SessionID at the moment it builds its header.
    /// </summary>
    internal sealed class StorageControlSession : ControlSession
    {
        /// <summary>
        /// Login mode sent as the "mode" attribute of REQ_LOGIN. The setter is private, so the
        /// value is fixed by the constructor for the life of the session.
        /// </summary>
        private VNPE_MODE m_ClientMode;
        public VNPE_MODE ClientMode
        {
            get
            {
                return m_ClientMode;
            }
            private set
            {
                m_ClientMode = value;
            }
        }

        /// <summary>
        /// Protocol byte placed in live media open and close requests. It keeps its initial value
        /// until a CMD_MEDIA_INFO reply sets it, and a reply with an unrecognised protocol leaves
        /// whatever value it had before.
        /// </summary>
        private byte m_LiveMediaProtocol;
        public byte LiveMediaProtocol
        {
            get
            {
                return m_LiveMediaProtocol;
            }
            set
            {
                m_LiveMediaProtocol = value;
            }
        }

        /// <summary>
        /// Protocol byte placed in non-live media open and close requests. When the device reports
        /// MULTI it is set to TCP_ONLY while the live protocol becomes MULTI; for UDP_ONLY or
        /// TCP_ONLY both properties take the same value.
        /// </summary>
        private byte m_SearchMediaProtocol;
        public byte SearchMediaProtocol
        {
            get
            {
                return m_SearchMediaProtocol;
            }
            set
            {
                m_SearchMediaProtocol = value;
            }
        }
        
        /// <summary>
        /// Gate for the PTZ image download loop. The index-based RequestGetPtzImage sends nothing
        /// while it is false, so clearing it in Connect or RequestGetPtzImageStop ends the loop
        /// after at most one more reply is handled.
        /// </summary>
        private bool _IsImageBackup = false;
        /// <summary>
        /// Index of the next PTZ image to request. It is seeded from the number of .jpg files
        /// already in the day folder and incremented after each reply, so a restarted download
        /// continues after the images it already holds.
        /// </summary>
        private int nPtzImageCount = 0;
        /// <summary>
        /// Target type most recently passed to GetDayString(int). The parameterless GetDayString
        /// reuses it, which is how the reply handler writes images into the same day folder that
        /// the request named.
        /// </summary>
        private int currentTargetType = 0;
        /// <summary>
        /// Maps a config-export request's sequence number to the local path its reply must be
        /// written to. RequestConfigExport adds the entry and the reply handler takes and removes
        /// it, both under a lock on this dictionary.
        /// </summary>
        private readonly Dictionary<ushort, string> _configExportPaths = new Dictionary<ushort, string>();

        /// <summary>
        /// Builds the TCP connection and wires its callbacks only when the base constructor has not
        /// already supplied a connection; with an existing connection none of this class's handlers
        /// are attached here.
        /// </summary>
        public StorageControlSession(
            string address,
            int port,
            string userID,
            string password,
            VNPE_MODE clientMode
            )
            : base(address, port, userID, password)
        {
            this.Address = address;
            this.ClientMode = clientMode;

            if (_socketConnection == null)
            {
                // All five socket callbacks route back into this class: connect outcome,
                // disconnect, send completion, command replies and unsolicited events.
                _socketConnection = new TCPConnection();
                _socketConnection.Connect_Callback += new SocketConnection.SocketEventSink(OnConnect);
                _socketConnection.Disconnect_Callback += new SocketConnection.SocketEventSink(OnDisconnect);
                _socketConnection.Send_Callback += new SocketConnection.SocketEventSink(OnSend);
                _socketConnection.Response_Callback += new SocketConnection.SocketEventSink(OnResponse);
                _socketConnection.Event_Callback += new SocketConnection.SocketEventSink(OnEvent);
            }
        }

        /// <summary>
        /// False both before any connection object exists and while the existing one reports no
        /// live connection.
        /// </summary>
        public bool IsConnected { get { return this._socketConnection != null && this._socketConnection.IsConnection; } }

        #region Socket User Defined Method


        /// <summary>
        /// Resets the image-download gate, turns a host name into an IPv4 literal, then starts the
        /// socket connect. Login is not done here; it follows in OnConnect once the connect outcome
        /// arrives as Connect_OK.
        /// </summary>
        public void Connect()
        {
            _IsImageBackup = false;
            string normalized = this.Address;
            // A leading ASCII letter (A-Z are codes 65-90, a-z are 97-122) marks a host name that
            // needs DNS; anything else, such as a dotted IPv4 address, is passed through
            // untouched. Address must be non-empty because its first character is indexed.
            if ((normalized[0] >= 65 && normalized[0] <= 90) || (normalized[0] >= 97 && normalized[0] <= 122))
            {
                // Dns.GetHostEntry is synchronous, so Connect blocks its caller for the whole
                // lookup, and a failed lookup throws out of Connect before any socket work starts.
                IPHostEntry hostEntry = System.Net.Dns.GetHostEntry(normalized);
                // Takes the first IPv4 entry in list order and stops. If the name resolves only to
                // IPv6 entries, normalized still holds the host name and that is what the socket
                // connect receives.
                for (int i = 0; i < hostEntry.AddressList.Length; i++)
                {
                    if (hostEntry.AddressList[i].AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        normalized = hostEntry.AddressList[i].ToString();
                        break;
                    }
                }
            }
            _socketConnection.Connect(normalized, this.Port);
        }

        /// <summary>
        /// Sends a logout carrying the current session ID, then stops the socket worker and the
        /// heartbeat timer. The logout is handed to BeginSend before CloseWorker is called; a
        /// logout reply, if one is processed, is handled by OnResultToDisconnect, which closes the
        /// socket.
        /// </summary>
        public void Disconnect()
        {
            // The logout header has no body (length 0) and sets reserved2 to 1, the same marker
            // used on the XML-body requests.
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)VNPE_COMMAND_ID.CMD_LOGOUT,
                length = 0,
                session = SessionID,
                reserved2 = 1,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER>(header);
            _socketConnection.CloseWorker();
            KillTimer();
        }

        /// <summary>
        /// Builds the REQ_LOGIN XML with user ID, encrypted password, address, client mode and the
        /// library's major and minor version, and sends it. No session is set in this header
        /// because the session ID is only learned from the login reply in OnResultToAuthenticate.
        /// </summary>
        private void Authenticate()
        {
            XMLHelper xmlHelper = new XMLHelper("REQ_LOGIN");
            xmlHelper.SetAttribute("id", this.UserID);
            // The password goes through Encrypt.EncryptString before it is placed in the XML, so
            // the Password property's own value is not what appears in the body.
            xmlHelper.SetAttribute("password", Encrypt.EncryptString(this.Password));
            xmlHelper.SetAttribute("ip_addr", this.Address);
            xmlHelper.SetAttribute("mode", (byte)this.ClientMode);
            xmlHelper.SetAttribute("com_majorversion", DataManInfo.com_majorversion);
            xmlHelper.SetAttribute("com_minorversion", DataManInfo.com_minorversion);

            byte[] body = xmlHelper.XmlToArray();
            // reserved2 = 1 appears on the XML-body requests in this class (login, every
            // RequestXml overload, time search) and on logout, while the struct-body requests set
            // majorversion, minorversion and type instead.
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)VNPE_COMMAND_ID.CMD_LOGIN,
                length = (uint)body.Length,
                reserved2 = 1,
                headerCRC = 0
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, body);

        }

        /// <summary>
        /// Stops the socket worker and heartbeat timer without sending a logout, unlike Disconnect,
        /// so the device is not told the session ended.
        /// </summary>
        public void CloseWorker()
        {
            _socketConnection.CloseWorker();
            KillTimer();
        }

        /// <summary>
        /// Header-only request: length keeps its default, so no body follows. Every RequestXml
        /// overload stamps the current SessionID and the caller's sequence; reply handlers copy the
        /// reply header's sequence into DeviceEventArgs.Seq, which is how a caller pairs a reply
        /// with its request.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)cmdID,
                session = SessionID,
                sequence = seq,
                reserved2 = 1,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER>(header);
        }
        /// <summary>
        /// Same header-only request, with the sub-command passed as a raw byte rather than through
        /// one of the sub-command enums.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, byte vnpe_sub_command_id, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)cmdID,
                command_sub = vnpe_sub_command_id,
                session = SessionID,
                sequence = seq,
                reserved2 = 1,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER>(header);
        }
        /// <summary>
        /// Header-only request whose sub-command comes from VNPE_SUB_COMMAND_ID and is narrowed to
        /// a byte for command_sub.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SUB_COMMAND_ID subCmdID, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)cmdID,
                command_sub = (byte)subCmdID,
                session = SessionID,
                sequence = seq,
                reserved2 = 1,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER>(header);
        }
        
        /// <summary>
        /// Sends the header followed by a body, usually XML produced by XMLHelper.XmlToArray.
        /// length is the body's byte count; a null body throws on body.Length before anything is
        /// sent.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, byte[] body, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)cmdID,
                session = SessionID,
                sequence = seq,
                length = (uint)body.Length,
                reserved2 = 1,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, body);
        }

        /// <summary>
        /// Body request that also fills command_sub from a VNPE_SUB_COMMAND_ID value; length again
        /// equals the body's byte count.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SUB_COMMAND_ID subCmdID, byte[] body, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)cmdID,
                command_sub = (byte)subCmdID,
                session = SessionID,
                sequence = seq,
                length = (uint)body.Length,
                reserved2 = 1,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, body);
        }

        /// <summary>
        /// Body request whose sub-command comes from VNPE_SEARCH_SUBCMD. OnResponse reads that same
        /// sub-command on the CMD_DATA_SEARCH reply to pick the day, timeline or event parser.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SEARCH_SUBCMD subCmdID, byte[] body, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)cmdID,
                command_sub = (byte)subCmdID,
                session = SessionID,
                sequence = seq,
                length = (uint)body.Length,
                reserved2 = 1,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, body);
        }

        /// <summary>
        /// Sends two payload arrays back to back after the header. length is their combined size,
        /// e.g. a 120-byte body plus a 4000-byte data block gives length 4120; both arrays must be
        /// non-null.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, byte[] body, byte[] data, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)cmdID,
                session = SessionID,
                sequence = seq,
                length = (uint)(body.Length + data.Length),
                reserved2 = 1,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, body, data);
        }

        /// <summary>
        /// Two-payload request with a sub-command; length is again the sum of both array lengths.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SUB_COMMAND_ID subCmdID, byte[] body, byte[] data, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                command = (byte)cmdID,
                command_sub = (byte)subCmdID,
                session = SessionID,
                sequence = seq,
                length = (uint)(body.Length + data.Length),
                reserved2 = 1,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, body, data);
        }

        #endregion Socket User Defined Method

        #region Socket Method

        /// <summary>
        /// Forwards the connect outcome to listeners first, then starts login only for Connect_OK,
        /// so listeners see the connect result before any authentication response. A failed connect
        /// raises its event and sends nothing.
        /// </summary>
        private void OnConnect(StateObject state)
        {
            this.FireResponse(state.EventArgs);

            if (state.EventArgs.ResponseCode == ResponseCode.Connect_OK)
            {
                Authenticate();
            }
        }

        /// <summary>
        /// Stops the heartbeat timer, then forwards the disconnect event, so listeners are told
        /// only after heartbeats have been stopped.
        /// </summary>
        private void OnDisconnect(StateObject state)
        {
            KillTimer();
            this.FireResponse(state.EventArgs);
        }

        private void OnSend(StateObject state)
        {
            Packet<VNP_CMD_HEADER> packet = state.Packet as Packet<VNP_CMD_HEADER>;

            if (packet != null)
            {
                VNP_CMD_HEADER header = packet.PacketHeader;
            }
        }

        /// <summary>
        /// Central reply dispatcher. It accepts only command packets, drops heartbeat replies, logs
        /// the rest, and routes by command ID to a handler; command IDs with no case fall out of
        /// the switch and raise no event.
        /// </summary>
        private void OnResponse(StateObject state)
        {
            Packet<VNP_CMD_HEADER> packet = state.Packet as Packet<VNP_CMD_HEADER>;

            if (packet != null)
            {
                VNP_CMD_HEADER header = packet.PacketHeader;
                // Heartbeat replies return here, before logging and dispatch, so the timer's
                // traffic produces neither debug output nor listener events.
                if (header.command == (byte)VNPE_COMMAND_ID.CMD_HEARTBEAT)
                    return;
                SolralixDebug.WriteLine(string.Format("*** OnRes.SCS :\t cmd = {0}, sub_cmd = {1}, res = {2}, len = {3} ***",
                    ((VNPE_COMMAND_ID)header.command).ToString(),
                    ((VNPE_SUB_COMMAND_ID)header.command_sub).ToString(),
                    ((VNPE_RESPONSE_CODE)header.rescode).ToString(), header.length));
                // Each case receives the whole packet; handlers extract the body themselves from
                // the bytes that follow the marshalled header.
                switch ((VNPE_COMMAND_ID)header.command)
                {
                    case VNPE_COMMAND_ID.CMD_LOGIN: OnResultToAuthenticate(packet); break;
                    case VNPE_COMMAND_ID.CMD_LOGOUT: OnResultToDisconnect(packet); break;
                    case VNPE_COMMAND_ID.CMD_MEDIA_INFO: OnResultToRequestMediaInfo(packet); break;
                    case VNPE_COMMAND_ID.CMD_CONFIG_IMPORT: OnResultToRequestConfigImport(packet); break;
                    case VNPE_COMMAND_ID.CMD_CONFIG_EXPORT: OnResultToRequestConfigExport(packet); break;
                    case VNPE_COMMAND_ID.CMD_SW_UPGRADE: OnResultToRequestFirmwareUpgrade(packet); break;
                    case VNPE_COMMAND_ID.CMD_MEDIA_REQUEST: OnResultToRequestMediaOpenAndClose(packet); break;
                    case VNPE_COMMAND_ID.CMD_RECORD: OnResultToStartAndStopRecording(packet); break;
                    case VNPE_COMMAND_ID.CMD_DATA_SEARCH_TOKEN: OnResultToRequestSearchAuthority(packet); break;
                    // One command carries three search kinds; the reply's sub-command selects the
                    // parser, and a sub-command other than day, timeline or event is dropped
                    // without an event.
                    case VNPE_COMMAND_ID.CMD_DATA_SEARCH:
                        if (header.command_sub == (byte)VNPE_SEARCH_SUBCMD.SEARCH_DAY)
                            OnResultToRequestDaySearch(packet);
                        else if (header.command_sub == (byte)VNPE_SEARCH_SUBCMD.SEARCH_TIMELINE)
                            OnResultToRequestTimeSearch(packet);
                        else if (header.command_sub == (byte)VNPE_SEARCH_SUBCMD.SEARCH_EVENT)
                            OnResultToRequestEventSearch(packet);
                        break;
                    case VNPE_COMMAND_ID.CMD_MENU: OnResultToPTZMenuControl(packet); break;
                    case VNPE_COMMAND_ID.CMD_PTZ: OnResultToPTZControl(packet); break;
                    case VNPE_COMMAND_ID.CMD_PTZ_PWR: OnResultToPowerPTZ(packet); break;
                    case VNPE_COMMAND_ID.CMD_PRESET: OnResultToPreset(packet); break;
                    case VNPE_COMMAND_ID.CMD_AUTOPAN: OnResultToAutoPan(packet); break;
                    case VNPE_COMMAND_ID.CMD_SCAN: OnResultToScan(packet); break;
                    case VNPE_COMMAND_ID.CMD_PATTERN: OnResultToPattern(packet); break;
                    case VNPE_COMMAND_ID.CMD_PTZ_AUTORUN: OnResultToAutoRun(packet); break;
                    case VNPE_COMMAND_ID.CMD_PTZ_SWING: OnResultToSwing(packet); break;
                    case VNPE_COMMAND_ID.CMD_PTZ_TOUR: OnResultToTour(packet); break;
                    case VNPE_COMMAND_ID.CMD_ALARM_OUT_CONTROL: OnResultToRequestAlarmOutControl(packet); break;
                    case VNPE_COMMAND_ID.CMD_MEDIA_TALK_CONTROL: OnResultToTalk(packet); break;
                    case VNPE_COMMAND_ID.CMD_GET_IV_RULE: OnResultToRequestGetIVRule(packet); break;
                    case VNPE_COMMAND_ID.CMD_PANORAMA_GET: OnResultToRequestGetPanorama(packet); break;
                    case VNPE_COMMAND_ID.CMD_PTZ_IMAGE_GET: OnResultToRequestGetPtzImage(packet); break;
                    case VNPE_COMMAND_ID.CMD_GET_EXTERNAL_CONTROL_INFO:
                        if (header.rescode == 0)
                        {
                        }
                        else
                        {

                        }
                        break;
                    // External-control replies are decoded from XML only when rescode is 0; the
                    // decoded unit is raised as External_Control_OK together with the reply's
                    // command and sub-command.
                    case VNPE_COMMAND_ID.CMD_EXTERNAL_CONTROL:
                        if (header.rescode == 0)
                        {
                            // The body starts right after the marshalled header, so
                            // Marshal.SizeOf(VNP_CMD_HEADER) is the source offset and
                            // header.length the byte count; the same idiom recurs in the handlers
                            // below. A length larger than what PacketStream holds makes Array.Copy
                            // throw.
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                            XMLHelper ebody = new XMLHelper(body);

                            VNP_EXTERNAL_CONTROL_UNIT externalUnit = new VNP_EXTERNAL_CONTROL_UNIT();
                            externalUnit.uid = ObjectByteArrayConverter.ToUInt32(ebody.GetAttribute("uid"));
                            externalUnit.type = ObjectByteArrayConverter.ToUInt16(ebody.GetAttribute("type"));
                            externalUnit.status = ObjectByteArrayConverter.ToUInt16(ebody.GetAttribute("status"));
                            externalUnit.index = ObjectByteArrayConverter.ToUInt16(ebody.GetAttribute("index"));
                            // name is written into the struct's existing buffer through SetString
                            // rather than assigned, so the buffer's size is set by the struct, not
                            // by the XML text.
                            ObjectByteArrayConverter.SetString(externalUnit.name, ebody.GetAttribute("name"));

                            this.FireResponse(new DeviceEventArgs
                            {
                                Seq = header.sequence,
                                ResponseCode = ResponseCode.External_Control_OK,
                                Data = externalUnit,
                                Command = header.command,
                                SubCommand = header.command_sub,
                            });
                        }
                        else
                        {

                        }
                        break;
                    // Position-and-speed reply: the XML body is parsed whatever the rescode, and
                    // rescode only chooses OK or Failed, so a failure event still carries whatever
                    // uid, pan, tilt, zoom and speed attributes the body contained.
                    case VNPE_COMMAND_ID.CMD_PTZ_GET_POS_SPEED:
                        {
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                            XMLHelper xml = new XMLHelper(body);
                            VNP_PTZ_POS r = new VNP_PTZ_POS();
                            r.uid = ObjectByteArrayConverter.ToUInt32(xml.GetAttribute("uid"));
                            r.pan = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("pan"));
                            r.tilt = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("tilt"));
                            r.zoom = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("zoom"));
                            r.speed = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("speed"));

                            DeviceEventArgs ea = new DeviceEventArgs
                            {
                                Seq = header.sequence,
                                ResponseCode = (header.rescode == 0) ? ResponseCode.Get_PTZ_POSITIONSPEED_OK : ResponseCode.Get_PTZ_POSITIONSPEED_Failed,
                                Data = r,
                            };
                            this.FireResponse(ea);
                        } break;
                    case VNPE_COMMAND_ID.CMD_PTZ_SET_POS_SPEED:
                        {

                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                            XMLHelper xml = new XMLHelper("PTZ_SET_POS_SPEED");
                            VNP_PTZ_POS r = new VNP_PTZ_POS();
                            r.uid = ObjectByteArrayConverter.ToUInt32(xml.GetAttribute("uid"));
                            r.pan = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("pan"));
                            r.tilt = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("tilt"));
                            r.zoom = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("zoom"));
                            r.speed = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("speed"));


                            // Listeners receive the raw reply body bytes as Data for this command,
                            // and rescode chooses between Set_PTZ_POSITIONSPEED_OK and
                            // Set_PTZ_POSITIONSPEED_Failed.
                            DeviceEventArgs ea = new DeviceEventArgs
                            {
                                Seq = header.sequence,
                                ResponseCode = (header.rescode == 0) ? ResponseCode.Set_PTZ_POSITIONSPEED_OK : ResponseCode.Set_PTZ_POSITIONSPEED_Failed,
                                Data = body,
                            }; 

                            this.FireResponse(ea);
                        } break;
                    // Position reply: uid, pan, tilt and zoom are decoded from XML, with no speed;
                    // the event is raised for both outcomes and rescode chooses OK or Failed.
                    case VNPE_COMMAND_ID.CMD_PTZ_GET_POS:
                        {
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                            XMLHelper xml = new XMLHelper(body);
                            VNP_PTZ_POS r = new VNP_PTZ_POS();
                            r.uid = ObjectByteArrayConverter.ToUInt32(xml.GetAttribute("uid"));
                            r.pan = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("pan"));
                            r.tilt = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("tilt"));
                            r.zoom = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("zoom"));

                            DeviceEventArgs ea = new DeviceEventArgs
                            {
                                Seq = header.sequence,
                                ResponseCode = (header.rescode == 0) ? ResponseCode.Get_PTZ_POSITION_OK : ResponseCode.Get_PTZ_POSITION_Failed,
                                Data = r,
                            };
                            this.FireResponse(ea);
                        } break;
                    // Set-position reply is decoded exactly like the get-position reply, so
                    // listeners receive the uid and pan/tilt/zoom values the device reported back.
                    case VNPE_COMMAND_ID.CMD_PTZ_SET_POS:
                        {
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                            XMLHelper xml = new XMLHelper(body);
                            VNP_PTZ_POS r = new VNP_PTZ_POS();
                            r.uid = ObjectByteArrayConverter.ToUInt32(xml.GetAttribute("uid"));
                            r.pan = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("pan"));
                            r.tilt = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("tilt"));
                            r.zoom = ObjectByteArrayConverter.ToInt32(xml.GetAttribute("zoom"));

                            DeviceEventArgs ea = new DeviceEventArgs
                            {
                                Seq = header.sequence,
                                ResponseCode = (header.rescode == 0) ? ResponseCode.Set_PTZ_POSITION_OK : ResponseCode.Set_PTZ_POSITION_Failed,
                                Data = r,
                            };
                            this.FireResponse(ea);
                        } break;
                    // Overlap-track reply: each TRACK child under OVERLAP_TRACK supplies one
                    // value, stored in document order, and m_nTrack holds their count; e.g. three
                    // TRACK elements give m_nTrack = 3 with slots 0, 1 and 2 filled.
                    case VNPE_COMMAND_ID.CMD_OVERLAP_TRACK_NUM:
                        {
                            byte[] arraybody = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), arraybody, 0, arraybody.Length);
                            XMLHelper body = new XMLHelper(arraybody);

                            XMLHelper track_xml = body.GetXmlByNames("OVERLAP_TRACK");
                            List<XMLHelper> tracks = new List<XMLHelper>(track_xml.GetXmlsByNames("TRACK"));
                            int TrackSize = tracks.Count;
                            VNP_OVERLAP_TRACK track = new VNP_OVERLAP_TRACK();

                            track.m_nTrack = (uint)TrackSize;
                            for (int i = 0; i < TrackSize; i++)
                            {
                                track.m_nTrackValue[i] = Convert.ToUInt32(tracks[i].GetAttribute("value"));
                            }

                            DeviceEventArgs ea = new DeviceEventArgs
                            {
                                Seq = header.sequence,
                                ResponseCode = (header.rescode == 0) ? ResponseCode.Get_OverLap_Track_Num_OK : ResponseCode.Get_OverLap_Track_Num_Failed,
                                Data = track,
                            }; 

                            this.FireResponse(ea);
                            break;
                        }
                    // Capacity replies are matched here so they leave the switch without raising
                    // any event.
                    case VNPE_COMMAND_ID.CMD_GET_CAPACITY: break;
                }
            }
        }

        /// <summary>
        /// Handles unsolicited device notifications, which use VNP_EVT_HEADER rather than the
        /// command header. Each known event ID's XML body is decoded into a struct and raised
        /// through FireEvent with an EventCode; these events carry no sequence number because they
        /// answer no request.
        /// </summary>
        private void OnEvent(StateObject state)
        {
            Packet<VNP_EVT_HEADER> packet = state.Packet as Packet<VNP_EVT_HEADER>;

            if (packet != null)
            {
                VNP_EVT_HEADER header = packet.PacketHeader;

                // Event packets whose headerCRC field is anything but exactly 1 are logged and
                // dropped before any parsing, so no listener sees them.
                if (header.headerCRC != 1)
                {
                    SolralixDebug.WriteLine("[SL][SCS][OnEvent] : HeaderCRC");
                    return;
                }

                switch ((VNPE_EVENT_ID)header.event_id)
                {
                    // Device event: reads the DEVICE_EVENT element. Attribute names differ from
                    // field names, e.g. "time" fills event_time and "name" fills unit_name.
                    case VNPE_EVENT_ID.EVENT_DEVICE_EVENT:
                        {
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), body, 0, body.Length);
                            XMLHelper xmlHelper = new XMLHelper(body);
                            XMLHelper deviceEvent = xmlHelper.GetXmlByNames("DEVICE_EVENT");

                            VNP_DEVICE_EVENT vnpDeviceEvent = new VNP_DEVICE_EVENT
                            {
                                uid = ObjectByteArrayConverter.ToUInt32(deviceEvent.GetAttribute("uid")),
                                event_time = ObjectByteArrayConverter.ToInt32(deviceEvent.GetAttribute("time")),
                                event_type = ObjectByteArrayConverter.ToUInt16(deviceEvent.GetAttribute("event_type")),
                                event_status = ObjectByteArrayConverter.ToInt32(deviceEvent.GetAttribute("event_status")),
                                record_status = ObjectByteArrayConverter.ToInt32(deviceEvent.GetAttribute("record_status")),
                            };
                            ObjectByteArrayConverter.SetString(vnpDeviceEvent.unit_name, deviceEvent.GetAttribute("name"));
                            ObjectByteArrayConverter.SetString(vnpDeviceEvent.alarm_name, deviceEvent.GetAttribute("alarm_name"));

                            this.FireEvent(new DeviceEventArgs()
                            {
                                EventCode = EventCode.DeviceEvent,
                                Data = vnpDeviceEvent,
                            });

                        } break;
                    // Area-zoom notifications reuse VNP_DEVICE_EVENT but read "type" and "status"
                    // instead of "event_type" and "event_status" and leave record_status unset;
                    // listeners tell them apart from device events by
                    // EventCode.DeviceAreaZoomEvent.
                    case VNPE_EVENT_ID.EVENT_AREA_ZOOM_ID:
                        {
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), body, 0, body.Length);
                            XMLHelper xmlHelper = new XMLHelper(body);
                            XMLHelper areaZoomEvent = xmlHelper.GetXmlByNames("AREA_ZOOM");

                            VNP_DEVICE_EVENT vnpDeviceEvent = new VNP_DEVICE_EVENT
                            {
                                uid = ObjectByteArrayConverter.ToUInt32(areaZoomEvent.GetAttribute("uid")),
                                event_time = ObjectByteArrayConverter.ToInt32(areaZoomEvent.GetAttribute("time")),
                                event_type = ObjectByteArrayConverter.ToUInt16(areaZoomEvent.GetAttribute("type")),
                                event_status = ObjectByteArrayConverter.ToInt32(areaZoomEvent.GetAttribute("status")),
                            };
                            ObjectByteArrayConverter.SetString(vnpDeviceEvent.unit_name, areaZoomEvent.GetAttribute("name"));
                            ObjectByteArrayConverter.SetString(vnpDeviceEvent.alarm_name, areaZoomEvent.GetAttribute("alarm_name"));

                            this.FireEvent(new DeviceEventArgs()
                            {
                                EventCode = EventCode.DeviceAreaZoomEvent,
                                Data = vnpDeviceEvent,
                            });
                        } break;
                    // Media event: event type, 64-bit media session ID, unit uid and unit name
                    // from the MEDIA_EVENT element. The session ID is the value listeners can
                    // compare with the one a media open returned.
                    case VNPE_EVENT_ID.EVENT_MEDIA_EVENT:
                        {
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), body, 0, body.Length);
                            XMLHelper xmlHelper = new XMLHelper(body);
                            XMLHelper mediaEvent = xmlHelper.GetXmlByNames("MEDIA_EVENT");

                            VNP_MEDIA_EVENT vnpMediaEvent = new VNP_MEDIA_EVENT
                            {
                                event_type = ObjectByteArrayConverter.ToUInt16(mediaEvent.GetAttribute("type")),
                                media_session_id = ObjectByteArrayConverter.ToUInt64(mediaEvent.GetAttribute("session_id")),
                                uid = ObjectByteArrayConverter.ToUInt32(mediaEvent.GetAttribute("uid")),
                            };
                            ObjectByteArrayConverter.SetString(vnpMediaEvent.unit_name, mediaEvent.GetAttribute("name"));

                            this.FireEvent(new DeviceEventArgs()
                            {
                                EventCode = EventCode.MediaEvent,
                                Data = vnpMediaEvent,
                            });
                        }
                        break;
                    // Auto-scan discovery result. It is raised only when the parsed body reports
                    // HasDoc, so a body for which HasDoc is false produces no event at all.
                    case VNPE_EVENT_ID.EVENT_DEVICE_AUTOSCAN:
                        {
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), body, 0, body.Length);
                            XMLHelper xmlHelper = new XMLHelper(body);
                            if (xmlHelper.HasDoc)
                            {
                                XMLHelper scan = xmlHelper.GetXmlByNames("DEVICE_AUTO_SCAN");

                                VNP_DEVICE_AUTOSCAN_EVENT vnpDevAutoscan = new VNP_DEVICE_AUTOSCAN_EVENT();
                                // The address, model, vendor and device strings are written into
                                // the struct's own buffers through SetString, one attribute per
                                // field.
                                ObjectByteArrayConverter.SetString(vnpDevAutoscan.mac_addr, scan.GetAttribute("mac"));
                                ObjectByteArrayConverter.SetString(vnpDevAutoscan.ip_addr, scan.GetAttribute("ip"));
                                ObjectByteArrayConverter.SetString(vnpDevAutoscan.subnet_addr, scan.GetAttribute("subnet"));
                                ObjectByteArrayConverter.SetString(vnpDevAutoscan.gateway_addr, scan.GetAttribute("gateway"));
                                ObjectByteArrayConverter.SetString(vnpDevAutoscan.model_name, scan.GetAttribute("model_name"));
                                ObjectByteArrayConverter.SetString(vnpDevAutoscan.vendor_name, scan.GetAttribute("vendor_name"));
                                ObjectByteArrayConverter.SetString(vnpDevAutoscan.device_name, scan.GetAttribute("device_name"));
                                ObjectByteArrayConverter.SetString(vnpDevAutoscan.model_type, scan.GetAttribute("model_type"));


                                // The two port attributes are parsed after the string fields, each
                                // into a 16-bit value.
                                vnpDevAutoscan.port = ObjectByteArrayConverter.ToUInt16(scan.GetAttribute("port"));
                                vnpDevAutoscan.http_port = ObjectByteArrayConverter.ToUInt16(scan.GetAttribute("http_port"));

                                this.FireEvent(new DeviceEventArgs()
                                {
                                    EventCode = EventCode.DeviceAutoScan,
                                    Data = vnpDevAutoscan,
                                });
                            }
                        }
                        break;
                    // IP-install result: the same address and name fields as auto-scan plus a
                    // "res" result code, but without model_type and without the HasDoc check.
                    case VNPE_EVENT_ID.EVENT_DEVICE_IPINSTALL:
                        {
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), body, 0, body.Length);
                            XMLHelper xmlHelper = new XMLHelper(body);
                            XMLHelper ipinstall = xmlHelper.GetXmlByNames("DEVICE_IPINSTALL");

                            VNP_DEVICE_IPINSTALL vnpDevIpinstall = new VNP_DEVICE_IPINSTALL
                            {
                                port = ObjectByteArrayConverter.ToUInt16(ipinstall.GetAttribute("port")),
                                http_port = ObjectByteArrayConverter.ToUInt16(ipinstall.GetAttribute("http_port")),
                                res = ObjectByteArrayConverter.ToInt32(ipinstall.GetAttribute("res")),
                            };
                            ObjectByteArrayConverter.SetString(vnpDevIpinstall.mac_addr, ipinstall.GetAttribute("mac"));
                            ObjectByteArrayConverter.SetString(vnpDevIpinstall.ip_addr, ipinstall.GetAttribute("ip"));
                            ObjectByteArrayConverter.SetString(vnpDevIpinstall.subnet_addr, ipinstall.GetAttribute("subnet"));
                            ObjectByteArrayConverter.SetString(vnpDevIpinstall.gateway_addr, ipinstall.GetAttribute("gateway"));
                            ObjectByteArrayConverter.SetString(vnpDevIpinstall.model_name, ipinstall.GetAttribute("model_name"));
                            ObjectByteArrayConverter.SetString(vnpDevIpinstall.vendor_name, ipinstall.GetAttribute("vendor_name"));
                            ObjectByteArrayConverter.SetString(vnpDevIpinstall.device_name, ipinstall.GetAttribute("device_name"));

                            this.FireEvent(new DeviceEventArgs()
                            {
                                EventCode = EventCode.DeviceIpInstall,
                                Data = vnpDevIpinstall,
                            });
                        }
                        break;
                    // IV rule info: three flags come from string compares, then sensitivity, the
                    // full-object rule, and up to three line objects, three area objects and two
                    // size objects copied into fixed slots of VNP_IV_RULE_INFO_EVENT.
                    case VNPE_EVENT_ID.EVENT_IV_RULE_INFO:
                        {
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), body, 0, body.Length);
                            XMLHelper xmlHelper = new XMLHelper(body);

                            VNP_IV_RULE_INFO_EVENT vnpIvRuleInfo = new VNP_IV_RULE_INFO_EVENT();
                            vnpIvRuleInfo.uid = ObjectByteArrayConverter.ToUInt32(xmlHelper.GetAttribute("uid"));
                            vnpIvRuleInfo.nIVCommand = ObjectByteArrayConverter.ToUInt32(xmlHelper.GetAttribute("iv_command"));
                            // The compares are exact and case-sensitive: only the text "true"
                            // gives 1, so "True" or "1" gives 0. Equals is called on the attribute
                            // value itself, so these attributes must come back as non-null
                            // strings.
                            vnpIvRuleInfo.bActivated = xmlHelper.GetAttribute("activated").Equals("true") ? 1 : 0;
                            vnpIvRuleInfo.bIsFullViewSet = xmlHelper.GetAttribute("is_full_view_set").Equals("true") ? 1 : 0;
                            vnpIvRuleInfo.bIsSizeFilterSet = xmlHelper.GetAttribute("is_size_filter_set").Equals("true") ? 1 : 0;

                            XMLHelper sensitivity = xmlHelper.GetXmlByNames("SENSITIVITY");
                            vnpIvRuleInfo.IVSensitivity.nStep = ObjectByteArrayConverter.ToInt32(sensitivity.GetAttribute("step"));

                            XMLHelper rule_full_obj = xmlHelper.GetXmlByNames("RULE_FULL_OBJ");
                            vnpIvRuleInfo.IVFullObject.bEnable = rule_full_obj.GetAttribute("enable").Equals("true") ? 1 : 0;
                            vnpIvRuleInfo.IVFullObject.nType = ObjectByteArrayConverter.ToInt32(rule_full_obj.GetAttribute("type"));

                            List<XMLHelper> lineObjs = xmlHelper.GetXmlsByNames("LINE_OBJ");
                            // The count records every LINE_OBJ element even though only the first
                            // three are stored below; e.g. five elements give nLineObjectCnt = 5
                            // with slots 1 to 3 filled and the last two read but discarded.
                            vnpIvRuleInfo.nLineObjectCnt = lineObjs.Count;
                            for (int i = 0; i < lineObjs.Count; i++)
                            {
                                int enable = lineObjs[i].GetAttribute("enable").Equals("true") ? 1 : 0;
                                int nID = ObjectByteArrayConverter.ToInt32(lineObjs[i].GetAttribute("id"));
                                int type = ObjectByteArrayConverter.ToInt32(lineObjs[i].GetAttribute("type"));

                                // The loop index selects the fixed slot: 0, 1 and 2 map to
                                // IVLineObject1, 2 and 3; any later index leaves ivRuleObj null
                                // and that element is skipped.
                                VNP_IV_RULE_OBJECT ivRuleObj = null;
                                {
                                    if (i == 0) ivRuleObj = vnpIvRuleInfo.IVLineObject1;
                                    else if (i == 1) ivRuleObj = vnpIvRuleInfo.IVLineObject2;
                                    else if (i == 2) ivRuleObj = vnpIvRuleInfo.IVLineObject3;
                                }

                                if (ivRuleObj != null)
                                {
                                    // VNP_IV_RULE_OBJECT accepts null, so it is a class, and these
                                    // writes land in the object referenced from vnpIvRuleInfo
                                    // rather than in a copy.
                                    ivRuleObj.bEnable = enable;
                                    ivRuleObj.nID = nID;
                                    ivRuleObj.nType = type;

                                    // STATUS children fill nStatus from index 0 in document order,
                                    // and POINT children fill nX and nY pairwise while nPointCnt
                                    // records how many points there were.
                                    List<XMLHelper> status = lineObjs[i].GetXmlsByNames("STATUS");
                                    for (int j = 0; j < status.Count; j++)
                                    {
                                        ivRuleObj.nStatus[j] = ObjectByteArrayConverter.ToInt32(status[j].GetAttribute("status"));
                                    }

                                    List<XMLHelper> points = lineObjs[i].GetXmlsByNames("POINT");
                                    ivRuleObj.nPointCnt = points.Count;
                                    for (int j = 0; j < points.Count; j++)
                                    {
                                        ivRuleObj.nX[j] = ObjectByteArrayConverter.ToInt32(points[j].GetAttribute("x"));
                                        ivRuleObj.nY[j] = ObjectByteArrayConverter.ToInt32(points[j].GetAttribute("y"));
                                    }
                                }
                            }


                            // Area objects follow the same slot mapping as line objects, into
                            // IVAreaObject1 to 3, and nAreaObjectCnt also counts every element
                            // including any past the third.
                            List<XMLHelper> areaObjs = xmlHelper.GetXmlsByNames("AREA_OBJ");
                            vnpIvRuleInfo.nAreaObjectCnt = areaObjs.Count;
                            for (int i = 0; i < areaObjs.Count; i++)
                            {
                                int enable = areaObjs[i].GetAttribute("enable").Equals("true") ? 1 : 0;
                                int nID = ObjectByteArrayConverter.ToInt32(areaObjs[i].GetAttribute("id"));
                                int type = ObjectByteArrayConverter.ToInt32(areaObjs[i].GetAttribute("type"));

                                VNP_IV_RULE_OBJECT ivRuleObj = null;
                                {
                                    if (i == 0) ivRuleObj = vnpIvRuleInfo.IVAreaObject1;
                                    else if (i == 1) ivRuleObj = vnpIvRuleInfo.IVAreaObject2;
                                    else if (i == 2) ivRuleObj = vnpIvRuleInfo.IVAreaObject3;
                                }

                                if (ivRuleObj != null)
                                {
                                    ivRuleObj.bEnable = enable;
                                    ivRuleObj.nID = nID;
                                    ivRuleObj.nType = type;

                                    List<XMLHelper> status = areaObjs[i].GetXmlsByNames("STATUS");
                                    for (int j = 0; j < status.Count; j++)
                                    {
                                        ivRuleObj.nStatus[j] = ObjectByteArrayConverter.ToInt32(status[j].GetAttribute("status"));
                                    }

                                    List<XMLHelper> points = areaObjs[i].GetXmlsByNames("POINT");
                                    ivRuleObj.nPointCnt = points.Count;
                                    for (int j = 0; j < points.Count; j++)
                                    {
                                        ivRuleObj.nX[j] = ObjectByteArrayConverter.ToInt32(points[j].GetAttribute("x"));
                                        ivRuleObj.nY[j] = ObjectByteArrayConverter.ToInt32(points[j].GetAttribute("y"));
                                    }
                                }
                            }

                            // Size objects map to two slots only, and unlike lines and areas their
                            // total count is not stored in the event struct.
                            List<XMLHelper> sizeObjs = xmlHelper.GetXmlsByNames("SIZE_OBJ");
                            for (int i = 0; i < sizeObjs.Count; i++)
                            {
                                int enable = sizeObjs[i].GetAttribute("enable").Equals("true") ? 1 : 0;
                                int type = ObjectByteArrayConverter.ToInt32(sizeObjs[i].GetAttribute("type"));
                                int nSizeFilterType = ObjectByteArrayConverter.ToInt32(sizeObjs[i].GetAttribute("size_filter_type"));
                                int nBlobWidth = ObjectByteArrayConverter.ToInt32(sizeObjs[i].GetAttribute("blob_width"));
                                int nBlobHeight = ObjectByteArrayConverter.ToInt32(sizeObjs[i].GetAttribute("blob_height"));

                                VNP_IV_RULE_SIZEOBJECT sizeObj = null;
                                {
                                    if (i == 0) sizeObj = vnpIvRuleInfo.IVSizeObject1;
                                    else if (i == 1) sizeObj = vnpIvRuleInfo.IVSizeObject2;
                                }

                                if (sizeObj != null)
                                {
                                    sizeObj.bEnable = enable;
                                    sizeObj.nType = type;
                                    sizeObj.nSizeFilterType = nSizeFilterType;
                                    sizeObj.nBlobWidth = nBlobWidth;
                                    sizeObj.nBlobHeight = nBlobHeight;
                                }
                            }

                            this.FireEvent(new DeviceEventArgs()
                            {
                                EventCode = EventCode.IV_RULE_INFO,
                                Data = vnpIvRuleInfo,
                            });


                        } break;
                    // Media-info change notification: daylight, media port, protocol and timezone
                    // come from XML. This path raises MediaInfoChangeEvent only; LiveMediaProtocol
                    // and SearchMediaProtocol are updated only by the CMD_MEDIA_INFO reply.
                    case VNPE_EVENT_ID.EVENT_MEDIA_INFO:
                        {
                            byte[] body = new byte[header.length];
                            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), body, 0, body.Length);
                            XMLHelper xmlHelper = new XMLHelper(body);
                            XMLHelper mediaInfo = xmlHelper.GetXmlByNames("MEDIA_INFO");

                            VNP_MEDIA_INFO vnpMediaInfo = new VNP_MEDIA_INFO();
                            vnpMediaInfo.is_daylight = ObjectByteArrayConverter.ToByte(mediaInfo.GetAttribute("daylight"));
                            vnpMediaInfo.port = ObjectByteArrayConverter.ToUInt32(mediaInfo.GetAttribute("media_port"));
                            vnpMediaInfo.protocol = ObjectByteArrayConverter.ToByte(mediaInfo.GetAttribute("protocol"));
                            vnpMediaInfo.timezone = ObjectByteArrayConverter.ToInt32(mediaInfo.GetAttribute("timezone"));

                            this.FireEvent(new DeviceEventArgs()
                            {
                                EventCode = EventCode.MediaInfoChangeEvent,
                                Data = vnpMediaInfo,
                            });

                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion Socket Method

        #region Timer Method
        /// <summary>
        /// Heartbeat sent each time the base timer invokes this override, which runs between
        /// SetTimer after login and KillTimer on disconnect or close. The body holds
        /// Control.ConvertDateTimeToTimeT of the current UTC time, and length is the marshalled
        /// VNP_HEARTBEAT size.
        /// </summary>
        protected override void OnTimer(object sender)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_HEARTBEAT,
                length = (uint)Marshal.SizeOf(typeof(VNP_HEARTBEAT)),
                session = SessionID,
            };

            VNP_HEARTBEAT heartbeat = new VNP_HEARTBEAT
            {
                heartbeat_time = (uint)Control.ConvertDateTimeToTimeT(System.DateTime.UtcNow),
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_HEARTBEAT>(header, heartbeat);
        }
        #endregion Timer Method	

        #region OnResult Method
        /// <summary>
        /// On VNP_RES_OK it adopts the session ID from the reply header, raises Authenticate_OK
        /// with the raw XML reply bytes as Data, starts heartbeats and requests media info.
        /// NOT_EXIST and INVALID raise Authenticate_Failed and leave the connection open; any other
        /// code raises the same failure and then disconnects.
        /// </summary>
        private void OnResultToAuthenticate(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                // SessionID must be stored before SetTimer and RequestMediaInfo, because the
                // heartbeat and media-info headers are both built from it; otherwise they would
                // carry the value from before login.
                this.SessionID = header.session;
                byte[] loginInfo = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), loginInfo, 0, loginInfo.Length);

                XMLHelper xmlHelper = new XMLHelper(loginInfo);
                VNP_RES_LOGIN login = xmlHelper.XmlToObj<VNP_RES_LOGIN>();

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Authenticate_OK,
                    Data = loginInfo,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

                // Heartbeats start only after a successful login, so a connected but
                // unauthenticated session sends none.
                SetTimer();
                // Media info is requested at once so that the protocol properties get set from its
                // reply; until that reply arrives they keep their previous values.
                RequestMediaInfo();

            }
            else if (header.rescode == (ushort)(VNPE_RESPONSE_CODE.VNP_RES_NOT_EXIST) || header.rescode == (ushort)(VNPE_RESPONSE_CODE.VNP_RES_INVALID))
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Authenticate_Failed,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
            else
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Authenticate_Failed,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

                // Every other rejection also tears the session down: Disconnect sends a logout,
                // stops the worker and stops the timer.
                this.Disconnect();
            }
        }

        /// <summary>
        /// Logout reply: closes the socket whatever the rescode, so the connection ends whether or
        /// not the device accepted the logout.
        /// </summary>
        private void OnResultToDisconnect(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            this._socketConnection.Disconnect();

        }

        /// <summary>
        /// This reply body is a marshalled VNP_MEDIA_INFO struct, not XML, and it is copied at the
        /// struct's size rather than at header.length. The reported protocol decides which protocol
        /// byte later media open and close requests carry.
        /// </summary>
        private void OnResultToRequestMediaInfo(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] mediaInfo = new byte[Marshal.SizeOf(typeof(VNP_MEDIA_INFO))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), mediaInfo, 0, mediaInfo.Length);
                VNP_MEDIA_INFO info = (VNP_MEDIA_INFO)ObjectByteArrayConverter.ByteArrayToObject(mediaInfo, typeof(VNP_MEDIA_INFO));

                // UDP_ONLY or TCP_ONLY applies that protocol to both live and search; MULTI keeps
                // multicast for live and forces TCP_ONLY for search; any other value leaves both
                // properties unchanged, yet MediaInfo_OK is still raised with the decoded info.
                if (info.protocol == (byte)VNPE_PROTOCOL.VNP_PROTOCOL_UDP_ONLY ||
                    info.protocol == (byte)VNPE_PROTOCOL.VNP_PROTOCOL_TCP_ONLY)
                {
                    //Live:UDP Search:UDP
                    //Live:TCP Search:TCP
                    this.LiveMediaProtocol = info.protocol;
                    this.SearchMediaProtocol = info.protocol;
                }
                else if (info.protocol == (byte)VNPE_PROTOCOL.VNP_PROTOCOL_MULTI)
                {
                    //Live:Multi Search:TCP
                    this.LiveMediaProtocol = info.protocol;
                    this.SearchMediaProtocol = (byte)VNPE_PROTOCOL.VNP_PROTOCOL_TCP_ONLY;
                }
                else
                {

                }

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.MediaInfo_OK,
                    Data = info,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });


            }
            else
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.MediaInfo_Failed,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
        }

        /// <summary>
        /// Each branch decodes the fixed-size VNP_CONFIG_IMPORT echo to recover the object ID and
        /// progress, then raises a ConfigImport event: OK reports progress 100, MEDIA_INVALID_DATA
        /// reports Failed with Description.InvalidFile, MEDIA_FAILED is raised as
        /// ConfigImport_InProgress with the device's progress, and any other code as Failed.
        /// </summary>
        private void OnResultToRequestConfigImport(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[Marshal.SizeOf(typeof(VNP_CONFIG_IMPORT))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                VNP_CONFIG_IMPORT configImport = (VNP_CONFIG_IMPORT)ObjectByteArrayConverter.ByteArrayToObject(body, typeof(VNP_CONFIG_IMPORT));

                FileTransfer fileTransfer = new FileTransfer
                {
                    _progress = 100,
                };
                // The device's object ID is copied into the FileTransfer so listeners can tell
                // which unit the transfer concerns; the copy length is the source oid's length, so
                // _objectID2 must be at least that long.
                Array.Copy(configImport.oid, fileTransfer._objectID2, configImport.oid.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.ConfigImport_OK,
                    Data = fileTransfer,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_MEDIA_INVALID_DATA)
            {
                byte[] body = new byte[Marshal.SizeOf(typeof(VNP_CONFIG_IMPORT))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                VNP_CONFIG_IMPORT configImport = (VNP_CONFIG_IMPORT)ObjectByteArrayConverter.ByteArrayToObject(body, typeof(VNP_CONFIG_IMPORT));

                FileTransfer fileTransfer = new FileTransfer
                {
                    _progress = configImport.progress,
                };
                Array.Copy(configImport.oid, fileTransfer._objectID2, configImport.oid.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.ConfigImport_Failed,
                    Description = Description.InvalidFile,
                    Data = fileTransfer,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_MEDIA_FAILED)
            {
                byte[] body = new byte[Marshal.SizeOf(typeof(VNP_CONFIG_IMPORT))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                VNP_CONFIG_IMPORT configImport = (VNP_CONFIG_IMPORT)ObjectByteArrayConverter.ByteArrayToObject(body, typeof(VNP_CONFIG_IMPORT));

                FileTransfer fileTransfer = new FileTransfer
                {
                    _progress = configImport.progress,
                };
                Array.Copy(configImport.oid, fileTransfer._objectID2, configImport.oid.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.ConfigImport_InProgress,
                    Data = fileTransfer,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
            else
            {
                byte[] body = new byte[Marshal.SizeOf(typeof(VNP_CONFIG_IMPORT))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                VNP_CONFIG_IMPORT configImport = (VNP_CONFIG_IMPORT)ObjectByteArrayConverter.ByteArrayToObject(body, typeof(VNP_CONFIG_IMPORT));

                FileTransfer fileTransfer = new FileTransfer
                {
                    _progress = configImport.progress,
                };
                Array.Copy(configImport.oid, fileTransfer._objectID2, configImport.oid.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.ConfigImport_Failed,
                    Data = fileTransfer,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
        }

        /// <summary>
        /// On OK the exported file content follows the VNP_CONFIG_EXPORT struct in the reply and is
        /// written to the path registered for this sequence; the event says OK with progress 100
        /// only if that write succeeded. MEDIA_FAILED raises ConfigExport_InProgress and any other
        /// code Failed, both with progress 0 and no file written.
        /// </summary>
        private void OnResultToRequestConfigExport(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] configExportData = new byte[Marshal.SizeOf(typeof(VNP_CONFIG_EXPORT))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), configExportData, 0, configExportData.Length);
                VNP_CONFIG_EXPORT configExport = (VNP_CONFIG_EXPORT)ObjectByteArrayConverter.ByteArrayToObject(configExportData, typeof(VNP_CONFIG_EXPORT));

                string path;
                // The entry is read and removed in one locked step, so a second OK reply with the
                // same sequence finds no path.
                lock (_configExportPaths)
                {
                    _configExportPaths.TryGetValue(header.sequence, out path);
                    _configExportPaths.Remove(header.sequence);
                }
                byte[] result = packet.PacketStream;
                // File bytes start after both the command header and the export struct; e.g.
                // header.length 5000 with a 200-byte struct writes 4800 bytes. A header.length
                // smaller than the struct gives a negative len, which FileStream.Write rejects and
                // the catch turns into ConfigExport_Failed.
                int srcPosition = Marshal.SizeOf(typeof(VNP_CMD_HEADER)) + Marshal.SizeOf(typeof(VNP_CONFIG_EXPORT));
                int len = (int)(header.length - Marshal.SizeOf(typeof(VNP_CONFIG_EXPORT)));

                ///Write to File
                bool written = false;
                try
                {
                    // If no path was registered for this sequence, path is null, the FileInfo
                    // constructor throws, and the catch leads to a Failed event with progress 0.
                    FileInfo outFile = new FileInfo(path);

                    // A missing file is created and an existing one is truncated and overwritten,
                    // so the output never contains content from an earlier export.
                    if (!outFile.Exists)
                    {
                        using (FileStream fs = outFile.Create())
                        {
                            fs.Write(result, srcPosition, len);
                            fs.Close();
                        }
                    }
                    else
                    {
                        using (FileStream fs = outFile.Open(FileMode.Truncate, FileAccess.Write))
                        {
                            fs.Write(result, srcPosition, len);
                            fs.Close();
                        }
                    }
                    // written becomes true only after the create-or-truncate and the write both
                    // finished without throwing; it then drives both the progress value and the
                    // response code.
                    written = true;
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine("[ControlSession.WriteFile] " + ex.ToString());
                }

                FileTransfer fileTransfer = new FileTransfer
                {
                    _progress = written ? 100u : 0u,
                };
                Array.Copy(configExport.oid, fileTransfer._objectID2, configExport.oid.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = written ? ResponseCode.ConfigExport_OK : ResponseCode.ConfigExport_Failed,
                    Data = fileTransfer, 
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_MEDIA_FAILED)
            {
                byte[] configExportData = new byte[Marshal.SizeOf(typeof(VNP_CONFIG_EXPORT))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), configExportData, 0, configExportData.Length);
                VNP_CONFIG_EXPORT configExport = (VNP_CONFIG_EXPORT)ObjectByteArrayConverter.ByteArrayToObject(configExportData, typeof(VNP_CONFIG_EXPORT));

                FileTransfer fileTransfer = new FileTransfer
                {
                    _progress = 0,
                };
                Array.Copy(configExport.oid, fileTransfer._objectID2, configExport.oid.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.ConfigExport_InProgress,
                    Data = fileTransfer,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });



            }
            else
            {
                byte[] configExportData = new byte[Marshal.SizeOf(typeof(VNP_CONFIG_EXPORT))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), configExportData, 0, configExportData.Length);
                VNP_CONFIG_EXPORT configExport = (VNP_CONFIG_EXPORT)ObjectByteArrayConverter.ByteArrayToObject(configExportData, typeof(VNP_CONFIG_EXPORT));

                FileTransfer fileTransfer = new FileTransfer
                {
                    _progress = 0,
                };
                Array.Copy(configExport.oid, fileTransfer._objectID2, configExport.oid.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.ConfigExport_Failed,
                    Data = fileTransfer,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
        }

        /// <summary>
        /// Same pattern as config import: the VNP_SW_UPGRADE echo supplies the object ID and
        /// progress. OK reports progress 100, MEDIA_FAILED is raised as FirmwareUpgrade_InProgress
        /// with the device's progress, and any other code as FirmwareUpgrade_Failed with the
        /// device's progress.
        /// </summary>
        private void OnResultToRequestFirmwareUpgrade(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[Marshal.SizeOf(typeof(VNP_SW_UPGRADE))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                VNP_SW_UPGRADE swUpgrade = (VNP_SW_UPGRADE)ObjectByteArrayConverter.ByteArrayToObject(body, typeof(VNP_SW_UPGRADE));

                FileTransfer fileTransfer = new FileTransfer
                {
                    _progress = 100,
                };
                Array.Copy(swUpgrade.oid, fileTransfer._objectID2, swUpgrade.oid.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.FirmwareUpgrade_OK,
                    Data = fileTransfer,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_MEDIA_FAILED)
            {
                byte[] body = new byte[Marshal.SizeOf(typeof(VNP_SW_UPGRADE))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                VNP_SW_UPGRADE swUpgrade = (VNP_SW_UPGRADE)ObjectByteArrayConverter.ByteArrayToObject(body, typeof(VNP_SW_UPGRADE));

                FileTransfer fileTransfer = new FileTransfer
                {
                    _progress = swUpgrade.progress,
                };
                Array.Copy(swUpgrade.oid, fileTransfer._objectID2, swUpgrade.oid.Length);


                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.FirmwareUpgrade_InProgress,
                    Data = fileTransfer,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {
                byte[] body = new byte[Marshal.SizeOf(typeof(VNP_SW_UPGRADE))];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);
                VNP_SW_UPGRADE swUpgrade = (VNP_SW_UPGRADE)ObjectByteArrayConverter.ByteArrayToObject(body, typeof(VNP_SW_UPGRADE));

                FileTransfer fileTransfer = new FileTransfer
                {
                    _progress = swUpgrade.progress,
                };
                Array.Copy(swUpgrade.oid, fileTransfer._objectID2, swUpgrade.oid.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.FirmwareUpgrade_Failed,
                    Data = fileTransfer,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
        }

        /// <summary>
        /// The reply body is XML mapped onto VNP_MEDIA_REQUEST; its echoed cmd decides whether Open
        /// or Close events are raised, and rescode decides OK or Failed. The MediaItem is built the
        /// same way for both outcomes, carrying the media session ID whose low 16 bits hold the
        /// tile ID set in RequestMediaOpen.
        /// </summary>
        private void OnResultToRequestMediaOpenAndClose(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            byte[] data = new byte[header.length];
            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), data, 0, data.Length);

            XMLHelper xmlHelper = new XMLHelper(data);

            VNP_MEDIA_REQUEST media = xmlHelper.XmlToObj<VNP_MEDIA_REQUEST>();
            MediaItem mi;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                mi = new MediaItem();
                Array.Copy(media.unit_id, mi._cameraID2, media.unit_id.Length);
                mi._mediaID = media.media_session_id;
                mi._mediaType = media.mtype;

                // Multicast fields are filled only for MULTI; UDP_ONLY and TCP_ONLY set them to
                // zero, and any other protocol leaves whatever MediaItem's constructor gave them.
                if (media.protocol == (byte)VNPE_PROTOCOL.VNP_PROTOCOL_UDP_ONLY ||
                    media.protocol == (byte)VNPE_PROTOCOL.VNP_PROTOCOL_TCP_ONLY)
                {
                    mi._multicastMediaID = 0;
                    mi._multicastAddress = 0;
                    mi._multicastPort = 0;
                }
                else if (media.protocol == (byte)VNPE_PROTOCOL.VNP_PROTOCOL_MULTI)
                {
                    mi._multicastMediaID = media.multicast_media_id;
                    mi._multicastAddress = media.multicast_ip;
                    mi._multicastPort = media.multicast_port;
                }

                // Any cmd other than VNP_MEDIA_CMD_OPEN is treated as a close, so the Close events
                // are raised for it.
                if (media.cmd == (byte)VNPE_CONTROL_CMD.VNP_MEDIA_CMD_OPEN)
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        ResponseCode = ResponseCode.MediaOpen_OK,
                        Data = mi,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
                else
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        ResponseCode = ResponseCode.MediaClose_OK,
                        Data = mi,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
            }
            else
            {
                mi = new MediaItem();
                Array.Copy(media.unit_id, mi._cameraID2, media.unit_id.Length);
                mi._mediaID = media.media_session_id;
                mi._mediaType = media.mtype;

                if (media.protocol == (byte)VNPE_PROTOCOL.VNP_PROTOCOL_UDP_ONLY ||
                    media.protocol == (byte)VNPE_PROTOCOL.VNP_PROTOCOL_TCP_ONLY)
                {
                    mi._multicastMediaID = 0;
                    mi._multicastAddress = 0;
                    mi._multicastPort = 0;
                }
                else if (media.protocol == (byte)VNPE_PROTOCOL.VNP_PROTOCOL_MULTI)
                {
                    mi._multicastMediaID = media.multicast_media_id;
                    mi._multicastAddress = media.multicast_ip;
                    mi._multicastPort = media.multicast_port;
                }

                // Failure descriptions: OUT_OF_CONNECTIONS gives MediaFull, OUT_OF_USER_ACCESS
                // gives UserFull, OUT_OF_BANDWIDTH gives BandwidthLimitFull, and any other code
                // gives no description; each applies to either the open or the close event.
                if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OUT_OF_CONNECTIONS)
                {
                    if (media.cmd == (byte)VNPE_CONTROL_CMD.VNP_MEDIA_CMD_OPEN)
                        this.FireResponse(new DeviceEventArgs
                        {
                            Seq = header.sequence,
                            ResponseCode = ResponseCode.MediaOpen_Failed,
                            Description = Description.MediaFull,
                            Data = mi,
                            Command = header.command,
                            SubCommand = header.command_sub,
                        });
                    else
                        this.FireResponse(new DeviceEventArgs
                        {
                            Seq = header.sequence,
                            ResponseCode = ResponseCode.MediaClose_Failed,
                            Description = Description.MediaFull,
                            Data = mi,
                            Command = header.command,
                            SubCommand = header.command_sub,
                        });
                }
                else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OUT_OF_USER_ACCESS)
                {
                    if (media.cmd == (byte)VNPE_CONTROL_CMD.VNP_MEDIA_CMD_OPEN)
                        this.FireResponse(new DeviceEventArgs
                        {
                            Seq = header.sequence,
                            ResponseCode = ResponseCode.MediaOpen_Failed,
                            Description = Description.UserFull,
                            Data = mi,
                            Command = header.command,
                            SubCommand = header.command_sub,
                        });
                    else
                        this.FireResponse(new DeviceEventArgs
                        {
                            Seq = header.sequence,
                            ResponseCode = ResponseCode.MediaClose_Failed,
                            Description = Description.UserFull,
                            Data = mi,
                            Command = header.command,
                            SubCommand = header.command_sub,
                        });
                }
                else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OUT_OF_BANDWIDTH)
                {
                    if (media.cmd == (byte)VNPE_CONTROL_CMD.VNP_MEDIA_CMD_OPEN)
                        this.FireResponse(new DeviceEventArgs
                        {
                            Seq = header.sequence,
                            ResponseCode = ResponseCode.MediaOpen_Failed,
                            Description = Description.BandwidthLimitFull,
                            Data = mi,
                            Command = header.command,
                            SubCommand = header.command_sub,
                        });
                    else
                        this.FireResponse(new DeviceEventArgs
                        {
                            Seq = header.sequence,
                            ResponseCode = ResponseCode.MediaClose_Failed,
                            Description = Description.BandwidthLimitFull,
                            Data = mi,
                            Command = header.command,
                            SubCommand = header.command_sub,
                        });
                }
                else
                {
                    if (media.cmd == (byte)VNPE_CONTROL_CMD.VNP_MEDIA_CMD_OPEN)
                        this.FireResponse(new DeviceEventArgs
                        {
                            Seq = header.sequence,
                            ResponseCode = ResponseCode.MediaOpen_Failed,
                            Data = mi,
                            Command = header.command,
                            SubCommand = header.command_sub,
                        });
                    else
                        this.FireResponse(new DeviceEventArgs
                        {
                            Seq = header.sequence,
                            ResponseCode = ResponseCode.MediaClose_Failed,
                            Data = mi,
                            Command = header.command,
                            SubCommand = header.command_sub,
                        });
                }
            }
        }

        /// <summary>
        /// The VNP_RECORD echo is decoded straight from the packet at the header offset. Its mode
        /// selects the Start events for 1 and the Stop events for any other value, matching the
        /// modes RequestStartRecording and RequestStopRecording send.
        /// </summary>
        private void OnResultToStartAndStopRecording(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            VNP_RECORD record = (VNP_RECORD)ObjectByteArrayConverter.ByteArrayToObject(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), typeof(VNP_RECORD));

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                if (record.mode == 1)
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        ResponseCode = ResponseCode.StartRecording_OK,
                        Data = record,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
                else
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        ResponseCode = ResponseCode.StopRecording_OK,
                        Data = record,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_NO_ALLOCATED_DISKS)
            {
                if (record.mode == 1)
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        Data = record,
                        ResponseCode = ResponseCode.StartRecording_Failed,
                        Description = Description.NoAllocatedDisks,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
                else
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        Data = record,
                        ResponseCode = ResponseCode.StopRecording_Failed,
                        Description = Description.NoAllocatedDisks,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_TOO_SHORT_RECORDING_TIME)
            {
                if (record.mode == 1)
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        Data = record,
                        ResponseCode = ResponseCode.StartRecording_Failed,
                        Description = Description.RecordingTimeTooShort,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
                else
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        Data = record,
                        ResponseCode = ResponseCode.StopRecording_Failed,
                        Description = Description.RecordingTimeTooShort,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_RECORDING_NO_MORE_FREE_SPACE)
            {
                if (record.mode == 1)
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        Data = record,
                        ResponseCode = ResponseCode.StartRecording_Failed,
                        Description = Description.DiskNoMoreFreeSpace,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
                else
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        Data = record,
                        ResponseCode = ResponseCode.StopRecording_Failed,
                        Description = Description.DiskNoMoreFreeSpace,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
            }
            else
            {
                if (record.mode == 1)
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        Data = record,
                        ResponseCode = ResponseCode.StartRecording_Failed,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
                else
                    this.FireResponse(new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        Data = record,
                        ResponseCode = ResponseCode.StopRecording_Failed,
                        Command = header.command,
                        SubCommand = header.command_sub,
                    });
            }
        }

        /// <summary>
        /// Data is true when the reply's sub-command is SEARCH_START and false otherwise, so
        /// listeners know whether the reply belongs to a start or an end request. ALREADY_EXIST has
        /// its own response code; every other non-OK code is SearchAuthority_Failed.
        /// </summary>
        private void OnResultToRequestSearchAuthority(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.SearchAuthority_OK,
                    Data = (header.command_sub == (byte)VNPE_SUB_COMMAND_ID.SEARCH_START) ? true : false,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_ALREADY_EXIST)
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.SearchAuthority_Already_Existed,
                    Data = (header.command_sub == (byte)VNPE_SUB_COMMAND_ID.SEARCH_START) ? true : false,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
            else
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.SearchAuthority_Failed,
                    Data = (header.command_sub == (byte)VNPE_SUB_COMMAND_ID.SEARCH_START) ? true : false,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
        }

        /// <summary>
        /// Day search results on OK are passed on as the raw reply bytes; decoding them is left to
        /// the listener.
        /// </summary>
        private void OnResultToRequestDaySearch(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] day_aray = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), day_aray, 0, day_aray.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.DaySearch_OK,
                    Data = day_aray,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {

            }
        }

        /// <summary>
        /// Builds one VNP_RESULT_TIME per RESULT_TIME element with its uid and name, and one
        /// VNP_TIMELINE per nested RECORD_TIME holding record type, IV event type, start, end and
        /// record ID. Daylight is taken from the reply header's reserved2 byte.
        /// </summary>
        private void OnResultToRequestTimeSearch(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] searchTime = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), searchTime, 0, searchTime.Length);
                XMLHelper mainXML = new XMLHelper(searchTime);
                List<VNP_RESULT_TIME> timeLines = new List<VNP_RESULT_TIME>();
                foreach (XMLHelper result_time_xml in mainXML.GetXmlsByNames("RESULT_TIME"))
                {
                    VNP_RESULT_TIME result_time = new VNP_RESULT_TIME();
                    result_time.uid = ObjectByteArrayConverter.ToUInt32(result_time_xml.GetAttribute("uid"));
                    result_time.Object_name = result_time_xml.GetAttribute("name");
                    foreach (XMLHelper timeLine_xml in result_time_xml.GetXmlsByNames("RECORD_TIME"))
                    {
                        VNP_TIMELINE timeLine = new VNP_TIMELINE();
                        // Convert.ToUInt32 throws on non-numeric text, and nothing here catches
                        // it, so one malformed RECORD_TIME abandons the whole reply without an
                        // event.
                        timeLine.record_type = Convert.ToUInt32(timeLine_xml.GetAttribute("rec_type"));
                        timeLine.recodr_iv_type = Convert.ToUInt32(timeLine_xml.GetAttribute("iv_evt_type"));
                        timeLine.time_start = Convert.ToUInt32(timeLine_xml.GetAttribute("start"));
                        timeLine.time_end = Convert.ToUInt32(timeLine_xml.GetAttribute("end"));
                        timeLine.recodr_id = Convert.ToUInt32(timeLine_xml.GetAttribute("rec_id"));
                        result_time.timeline.Add(timeLine);
                    }
                    timeLines.Add(result_time);
                }


                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.TimeSearch_OK,
                    Daylight = header.reserved2,
                    Data = timeLines,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
        }

        /// <summary>
        /// Parses exactly like the time search reply but raises EventSearch_OK and does not set
        /// Daylight.
        /// </summary>
        private void OnResultToRequestEventSearch(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] eventsearchTime = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), eventsearchTime, 0, eventsearchTime.Length);

                XMLHelper mainXML = new XMLHelper(eventsearchTime);
                List<VNP_RESULT_TIME> timeLines = new List<VNP_RESULT_TIME>();
                foreach (XMLHelper result_time_xml in mainXML.GetXmlsByNames("RESULT_TIME"))
                {
                    VNP_RESULT_TIME result_time = new VNP_RESULT_TIME();
                    result_time.uid = ObjectByteArrayConverter.ToUInt32(result_time_xml.GetAttribute("uid"));
                    result_time.Object_name = result_time_xml.GetAttribute("name");
                    foreach (XMLHelper timeLine_xml in result_time_xml.GetXmlsByNames("RECORD_TIME"))
                    {
                        VNP_TIMELINE timeLine = new VNP_TIMELINE();
                        timeLine.record_type = Convert.ToUInt32(timeLine_xml.GetAttribute("rec_type"));
                        timeLine.recodr_iv_type = Convert.ToUInt32(timeLine_xml.GetAttribute("iv_evt_type"));
                        timeLine.time_start = Convert.ToUInt32(timeLine_xml.GetAttribute("start"));
                        timeLine.time_end = Convert.ToUInt32(timeLine_xml.GetAttribute("end"));
                        timeLine.recodr_id = Convert.ToUInt32(timeLine_xml.GetAttribute("rec_id"));
                        result_time.timeline.Add(timeLine);
                    }
                    timeLines.Add(result_time);
                }


                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.EventSearch_OK,
                    Data = timeLines,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
        }

        /// <summary>
        /// Menu-control replies on OK are forwarded as the raw body bytes together with the reply's
        /// command and sub-command.
        /// </summary>
        private void OnResultToPTZMenuControl(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.PTZMenuControl_OK,
                    Data = body,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });


            }
            else
            {

            }
        }

        /// <summary>
        /// Continuous-move replies on OK are forwarded as raw body bytes.
        /// </summary>
        private void OnResultToPTZControl(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.PTZControl_OK,
                    Data = body,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {

            }
        }

        /// <summary>
        /// Power-PTZ replies on OK are forwarded as raw body bytes.
        /// </summary>
        private void OnResultToPowerPTZ(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.PowerPTZ_OK,
                    Data = body,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {

            }
        }

        /// <summary>
        /// Wraps the reply body in a Preset whose _action is the reply's sub-command, the same byte
        /// RequestPreset sends as the action.
        /// </summary>
        private void OnResultToPreset(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                Preset p = new Preset
                {
                    _action = header.command_sub,
                };
                // Copies at most the size of the Preset buffer: e.g. a 300-byte body into a
                // 256-byte _data keeps the first 256 bytes, and a shorter body leaves the rest of
                // _data as the constructor made it.
                int length = body.Length < p._data.Length ? body.Length : p._data.Length;
                Array.Copy(body, p._data, length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Preset_OK,
                    Data = p,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {

            }
        }

        /// <summary>
        /// Auto-pan replies on OK are forwarded as raw body bytes.
        /// </summary>
        private void OnResultToAutoPan(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.AutoPan_OK,
                    Data = body,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {

            }
        }

        /// <summary>
        /// Scan replies on OK are forwarded as raw body bytes.
        /// </summary>
        private void OnResultToScan(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Scan_OK,
                    Data = body,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {

            }
        }

        /// <summary>
        /// Pattern replies on OK are forwarded as raw body bytes.
        /// </summary>
        private void OnResultToPattern(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Pattern_OK,
                    Data = body,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {

            }
        }

        /// <summary>
        /// OK forwards the raw body; any other rescode raises AutoRun_Failed with no Data.
        /// </summary>
        private void OnResultToAutoRun(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.AutoRun_OK,
                    Data = body,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.AutoRun_Failed,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
        }

        /// <summary>
        /// OK forwards the raw body; any other rescode raises Swing_Failed with no Data.
        /// </summary>
        private void OnResultToSwing(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Swing_OK,
                    Data = body,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Swing_Failed,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
        }

        /// <summary>
        /// OK forwards the raw body; any other rescode raises Tour_Failed with no Data.
        /// </summary>
        private void OnResultToTour(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Tour_OK,
                    Data = body,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Tour_Failed,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
        }

        /// <summary>
        /// Alarm-output replies on OK are forwarded as raw body bytes.
        /// </summary>
        private void OnResultToRequestAlarmOutControl(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] body = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.AlarmOutControl_OK,
                    Data = body,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });

            }
            else
            {

            }
        }

        /// <summary>
        /// Talk replies give listeners only the outcome, Talk_OK or Talk_Failed, with no Data.
        /// </summary>
        private void OnResultToTalk(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Talk_OK,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
            else
            {
                this.FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.Talk_Failed,
                    Command = header.command,
                    SubCommand = header.command_sub,
                });
            }
        }

        private void OnResultToHeartbeat(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.command == 0)
            {

            }
            else
            {

            }
        }

        /// <summary>
        /// The raw reply body is forwarded as Get_Panorama_OK; this handler does not read rescode.
        /// </summary>
        private void OnResultToRequestGetPanorama(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            byte[] body = new byte[header.length];
            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

            this.FireResponse(new DeviceEventArgs
            {
                Seq = header.sequence,
                ResponseCode = ResponseCode.Get_Panorama_OK,
                Data = body,
                Command = header.command,
                SubCommand = header.command_sub,
            });
        }

        /// <summary>
        /// One step of the PTZ image download loop: on OK it writes the image payload into the day
        /// folder, increments nPtzImageCount and immediately requests the next index with a fresh
        /// sequence. The loop ends when a reply is not OK or when _IsImageBackup has been cleared,
        /// because the follow-up request is then not sent.
        /// </summary>
        private void OnResultToRequestGetPtzImage(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.VNP_RES_OK)
            {
                byte[] response = new byte[packet.PacketHeader.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), response, 0, response.Length);

                // The reply is a VNP_PTZ_IMAGE_RES struct followed by the image bytes; e.g. a
                // 50000-byte body with a 100-byte struct yields 49900 bytes of image data.
                VNP_PTZ_IMAGE_RES image_res = ObjectByteArrayConverter.ByteArrayToObject(response, typeof(VNP_PTZ_IMAGE_RES)) as VNP_PTZ_IMAGE_RES;
                byte[] unit_id = image_res.unit_id;
                byte[] image_data = new byte[response.Length - Marshal.SizeOf(typeof(VNP_PTZ_IMAGE_RES))];
                Array.Copy(response, Marshal.SizeOf(typeof(VNP_PTZ_IMAGE_RES)), image_data, 0, image_data.Length);
                // GetRegValue's result is joined to "Camera\" with no separator added, so it must
                // end with a backslash for the Camera folder to sit inside it. The day string uses
                // currentTargetType, which the matching request recorded.
                string path = Control.GetRegValue("PTZImagePath");
                path += @"Camera\" + GetDayString();
                // CreateDirectory also creates missing parent folders and does nothing when the
                // folder already exists.
                Directory.CreateDirectory(path);
                try
                {
                    // The file name comes from the reply. It is resolved to a full path and
                    // written only if that path still starts with the day folder, so a name
                    // containing ".." or a rooted path that leads elsewhere is skipped without an
                    // error.
                    string baseDir = Path.GetFullPath(path).TrimEnd('\\') + @"\";
                    path = Path.GetFullPath(path + @"\" + ObjectByteArrayConverter.ByteArrayToString(image_res.file_name));
                    if (path.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                    {
                        // FileMode.CreateNew throws when the file already exists; the exception is
                        // logged below and the loop still moves on to the next index.
                        using (FileStream fs = new FileStream(path, FileMode.CreateNew))
                        {
                            fs.Write(image_data, 0, image_data.Length);
                            fs.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine("[StorageControlSession.WriteImage] " + ex.ToString());
                }
                // The count advances even when the write was skipped or failed, so one bad image
                // does not stall the loop, and the next request goes out with a fresh
                // Seq.Increment() value rather than the reply's sequence.
                nPtzImageCount++;
                RequestGetPtzImage(unit_id, nPtzImageCount, currentTargetType, Seq.Increment());
            }
            else
            {

            }
        }

        /// <summary>
        /// The raw reply body is forwarded as Get_IV_Rule_OK; this handler does not read rescode.
        /// </summary>
        private void OnResultToRequestGetIVRule(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            byte[] body = new byte[header.length];
            Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), body, 0, body.Length);

            this.FireResponse(new DeviceEventArgs
            {
                Seq = header.sequence,
                ResponseCode = ResponseCode.Get_IV_Rule_OK,
                Data = body,
                Command = header.command,
                SubCommand = header.command_sub,
            });
        }

        #endregion OnResult Method

        #region Send Packet Method

        /// <summary>
        /// Header-only request with a fresh sequence; the reply is a binary VNP_MEDIA_INFO handled
        /// by OnResultToRequestMediaInfo. It is also sent automatically right after a successful
        /// login.
        /// </summary>
        public void RequestMediaInfo()
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_MEDIA_INFO,
                length = 0,
                session = this.SessionID,
                sequence = Seq.Increment(),
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER>(header);
        }

        /// <summary>
        /// Reads the whole local file named by filePath and sends it after a VNP_CONFIG_IMPORT
        /// struct describing the target object, file size and item set. filePath serves both as the
        /// local path, decoded with ByteArrayToString, and as the name copied into file_name, so it
        /// must fit in that field.
        /// </summary>
        public void RequestConfigImport(VNP_BASE_UNIT obj, byte[] filePath, uint items)
        {
            FileInfo flieInfo = new FileInfo(ObjectByteArrayConverter.ByteArrayToString(filePath));
            if (!flieInfo.Exists)
            {
                // A missing file throws before anything is sent, and the exception message carries
                // the full path that was looked up.
                throw new System.IO.FileNotFoundException("The file was not found" + flieInfo.FullName);
            }
            byte[] file = File.ReadAllBytes(flieInfo.FullName);

            // length counts the struct plus the file, e.g. a 200-byte struct and a 10000-byte file
            // give 10200.
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_CONFIG_IMPORT,
                length = (uint)(Marshal.SizeOf(typeof(VNP_CONFIG_IMPORT)) + file.Length),
                session = this.SessionID,
                sequence = Seq.Increment(),
            };

            VNP_CONFIG_IMPORT configImport = new VNP_CONFIG_IMPORT
            {
                type = obj.type,
                file_size = (uint)file.Length,
                item = items,
            };

            // The object ID is taken from the concrete class: VNP_NVR for NVR objects, VNP_DEVICE
            // for camera, storage, video-device and alarm-sensor objects. If the type code and the
            // runtime class disagree, the as-cast yields null and oid stays as the struct was
            // constructed.
            if (obj.type == (byte)VNPE_OBJ_TYPE.OBJ_NVR)
            {
                VNP_NVR nvr = obj as VNP_NVR;
                if (nvr != null)
                    Array.Copy(nvr.oid, configImport.oid, nvr.oid.Length);
            }
            else if (obj.type == (byte)VNPE_OBJ_TYPE.OBJ_CAMERA ||
                     obj.type == (byte)VNPE_OBJ_TYPE.OBJ_STORAGE ||
                     obj.type == (byte)VNPE_OBJ_TYPE.OBJ_VIDEO_DEVICE ||
                     obj.type == (byte)VNPE_OBJ_TYPE.OBJ_ALARMSENSOR_DEVICE)
            {
                VNP_DEVICE device = obj as VNP_DEVICE;
                if (device != null)
                    Array.Copy(device.oid, configImport.oid, device.oid.Length);
            }

            Array.Copy(filePath, configImport.file_name, filePath.Length);


            // The file bytes travel as a trailing payload after the struct, matching the length
            // computed in the header.
            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_CONFIG_IMPORT>(header, configImport, file);

        }

        /// <summary>
        /// Asks the device to export configuration for one object and records, under this request's
        /// sequence number, where the reply's file content should be written. The path is
        /// registered before the send, so a reply handled immediately still finds it.
        /// </summary>
        public void RequestConfigExport(VNP_BASE_UNIT obj, byte[] filePath)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_CONFIG_EXPORT,
                length = (uint)Marshal.SizeOf(typeof(VNP_CONFIG_EXPORT)),
                session = this.SessionID,
                sequence = Seq.Increment(),
            };

            VNP_CONFIG_EXPORT configExport = new VNP_CONFIG_EXPORT
            {
                type = obj.type,
            };

            if (obj.type == (byte)VNPE_OBJ_TYPE.OBJ_NVR)
            {
                VNP_NVR nvr = obj as VNP_NVR;
                if (nvr != null)
                    Array.Copy(nvr.oid, configExport.oid, nvr.oid.Length);
            }
            else if (obj.type == (byte)VNPE_OBJ_TYPE.OBJ_CAMERA ||
                     obj.type == (byte)VNPE_OBJ_TYPE.OBJ_STORAGE ||
                     obj.type == (byte)VNPE_OBJ_TYPE.OBJ_VIDEO_DEVICE ||
                     obj.type == (byte)VNPE_OBJ_TYPE.OBJ_ALARMSENSOR_DEVICE)
            {
                VNP_DEVICE device = obj as VNP_DEVICE;
                if (device != null)
                    Array.Copy(device.oid, configExport.oid, device.oid.Length);
            }
            // file_name receives the raw path bytes, and the path stored for the reply is decoded
            // from file_name, not from filePath directly.
            Array.Copy(filePath, configExport.file_name, filePath.Length);
            lock (_configExportPaths)
                _configExportPaths[header.sequence] = ObjectByteArrayConverter.ByteArrayToString(configExport.file_name);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_CONFIG_EXPORT>(header, configExport);
        }


        /// <summary>
        /// Sends a VNP_SW_UPGRADE struct followed by the firmware image. Unlike config import, the
        /// bytes come from the caller rather than from disk, and the caller chooses the sequence
        /// number.
        /// </summary>
        public void RequestFirmwareUpgrade(VNP_BASE_UNIT obj, byte[] filePath, byte[] fileData, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_SW_UPGRADE,
                length = (uint)(Marshal.SizeOf(typeof(VNP_SW_UPGRADE)) + fileData.Length),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_SW_UPGRADE swUpgrade = new VNP_SW_UPGRADE
            {
                type = obj.type,
                file_size = (uint)fileData.Length,
            };
            if (obj.type == (byte)VNPE_OBJ_TYPE.OBJ_NVR)
            {
                VNP_NVR nvr = obj as VNP_NVR;
                if (nvr != null)
                    Array.Copy(nvr.oid, swUpgrade.oid, nvr.oid.Length);
            }
            else if (obj.type == (byte)VNPE_OBJ_TYPE.OBJ_CAMERA ||
                     obj.type == (byte)VNPE_OBJ_TYPE.OBJ_STORAGE ||
                     obj.type == (byte)VNPE_OBJ_TYPE.OBJ_VIDEO_DEVICE ||
                     obj.type == (byte)VNPE_OBJ_TYPE.OBJ_ALARMSENSOR_DEVICE)
            {
                VNP_DEVICE device = obj as VNP_DEVICE;
                if (device != null)
                    Array.Copy(device.oid, swUpgrade.oid, device.oid.Length);
            }

            Array.Copy(filePath, swUpgrade.file_name, filePath.Length);

            // The payload is copied into a fresh array, so the array handed to BeginSend is not
            // the caller's own.
            byte[] file = new byte[fileData.Length];
            Array.Copy(fileData, file, file.Length);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_SW_UPGRADE>(header, swUpgrade, file);
        }

        /// <summary>
        /// Opens a live or recorded stream for one unit. The media session ID is computed here and
        /// returned through mediaID, so the caller can later close or control the same stream with
        /// it; cameraID2 identifies the unit in the body.
        /// </summary>
        public void RequestMediaOpen(int tileID, uint cameraID, byte[] cameraID2, uint profile, ref uint mediaID, int mediaType, int startTime, int endTime, int recordingIndex, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_MEDIA_REQUEST,
                length = (uint)Marshal.SizeOf(typeof(VNP_MEDIA_REQUEST)),
                session = this.SessionID,
                sequence = seq,
            };

            // SessionID fills the high 16 bits and the tile ID the low 16: SessionID 3 and tileID
            // 5 give 3 * 65536 + 5 = 196613. tileID is cast to ushort first, so 65541 becomes 5.
            mediaID = ((uint)SessionID << 16) + (ushort)tileID;
            // Live requests use LiveMediaProtocol and every other media type SearchMediaProtocol,
            // both learned from the media-info reply; start, end and record index only matter for
            // non-live requests, and profile is narrowed to a byte.
            VNP_MEDIA_REQUEST mediaReq = new VNP_MEDIA_REQUEST
            {
                cmd = (byte)VNPE_CONTROL_CMD.VNP_MEDIA_CMD_OPEN,
                mtype = (byte)mediaType,
                protocol = mediaType == (byte)VNPE_MEDIA_TYPE.VNP_MEDIA_TYPE_LIVE ? this.LiveMediaProtocol : this.SearchMediaProtocol,
                time_start = startTime,
                time_end = endTime,
                record_id = (uint)recordingIndex,
                media_session_id = mediaID,
                profile_id = (byte)profile,
            };
            // cameraID2 is copied from index 0 and must not be longer than unit_id.
            Array.Copy(cameraID2, mediaReq.unit_id, cameraID2.Length);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_MEDIA_REQUEST>(header, mediaReq);
        }

        /// <summary>
        /// Closes a stream by the media session ID that RequestMediaOpen returned. mediaType must
        /// match the open so the same protocol byte is chosen.
        /// </summary>
        public void RequestMediaClose(uint cameraID, byte[] cameraID2, uint mediaID, int mediaType, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_MEDIA_REQUEST,
                length = (uint)Marshal.SizeOf(typeof(VNP_MEDIA_REQUEST)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_MEDIA_REQUEST mediaReq = new VNP_MEDIA_REQUEST
            {
                cmd = (byte)VNPE_CONTROL_CMD.VNP_MEDIA_CMD_CLOSE,
                mtype = (byte)mediaType,
                protocol = mediaType == (byte)VNPE_MEDIA_TYPE.VNP_MEDIA_TYPE_LIVE ? this.LiveMediaProtocol : this.SearchMediaProtocol,
                media_session_id = mediaID,
            };
            Array.Copy(cameraID2, mediaReq.unit_id, cameraID2.Length);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_MEDIA_REQUEST>(header, mediaReq);
        }

        /// <summary>
        /// Playback control for an open stream: seek command, speed, position, record index and a
        /// sync mode. playbackSpeed is an sbyte stored as a byte, so -2 travels as 254; the header
        /// uses a fresh sequence.
        /// </summary>
        public void RequestMediaControl(uint mediaID, byte seekType, int seekTime, int recordingIndex, sbyte playbackSpeed, uint syncRequired)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_MEDIA_CONTROL,
                length = (uint)Marshal.SizeOf(typeof(VNP_SEARCH_CONTROL)),
                session = this.SessionID,
                sequence = Seq.Increment(),
            };

            VNP_SEARCH_CONTROL body = new VNP_SEARCH_CONTROL
            {
                cmd = seekType,
                speed = (byte)playbackSpeed,
                time_pos = (uint)seekTime,
                record_id = (uint)recordingIndex,
                mode = syncRequired,
            };
            // Only the first session slot is filled; the rest of media_session_id stays as the
            // struct was constructed.
            body.media_session_id[0] = mediaID;

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_SEARCH_CONTROL>(header, body);
        }

        /// <summary>
        /// Manual record start for one unit with record type RECORD_ALWAYS. mode 1 is what
        /// OnResultToStartAndStopRecording reads back to choose the Start events.
        /// </summary>
        public void RequestStartRecording(uint cameraID, byte[] cameraID2, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_RECORD,
                length = (uint)Marshal.SizeOf(typeof(VNP_RECORD)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_RECORD record = new VNP_RECORD
            {
                record_type = (byte)VNPE_RECORD_FILE_TYPE.RECORD_ALWAYS,
                mode = 1, // Start
            };
            Array.Copy(cameraID2, record.unit_id, cameraID2.Length);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_RECORD>(header, record);
        }


        /// <summary>
        /// Mirror of the start request with mode 0, which the reply handler maps to the Stop
        /// events.
        /// </summary>
        public void RequestStopRecording(uint cameraID, byte[] cameraID2, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_RECORD,
                length = (uint)Marshal.SizeOf(typeof(VNP_RECORD)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_RECORD record = new VNP_RECORD
            {
                record_type = (byte)VNPE_RECORD_FILE_TYPE.RECORD_ALWAYS,
                mode = 0, // Stop
            };
            Array.Copy(cameraID2, record.unit_id, cameraID2.Length);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_RECORD>(header, record);
        }

        /// <summary>
        /// Requests (state true) or releases (state false) the search token. The choice travels
        /// only in command_sub and comes back as the bool Data of the reply event.
        /// </summary>
        public void RequestSearchAuthority(bool state, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_DATA_SEARCH_TOKEN,
                command_sub = state ? (byte)VNPE_SUB_COMMAND_ID.SEARCH_START : (byte)VNPE_SUB_COMMAND_ID.SEARCH_END,
                length = 0,
                session = this.SessionID,
                sequence = seq,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER>(header);
        }

        /// <summary>
        /// Binary search request: a VNP_QUERY_TIME followed by the unit IDs packed back to back,
        /// each VNP_UNIT_ID.Size bytes; length covers both parts.
        /// </summary>
        public void RequestDaySearch(List<byte[]> cameraID2List, int mediaType, int startTime, int endTime, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_DATA_SEARCH,
                command_sub = (byte)VNPE_SEARCH_SUBCMD.SEARCH_DAY,
                length = (uint)(Marshal.SizeOf(typeof(VNP_QUERY_TIME)) + (cameraID2List.Count * Structs.VNP_UNIT_ID.Size)),
                session = this.SessionID,
                sequence = seq,
            };

            // mediaType 8 sends mode 1; every other value, 2 included, sends mode 0.
            VNP_QUERY_TIME body = new VNP_QUERY_TIME
            {
                mode = (byte)(mediaType == 2 ? 0 : (mediaType == 8 ? 1 : 0)),
                time_start = startTime,
                time_end = endTime,

                count = (ushort)cameraID2List.Count,
            };

            // With three IDs of size S the buffer is 3S bytes and they land at offsets 0, S and
            // 2S; each byte[] must be exactly S bytes for the offsets to line up with what count
            // announces.
            byte[] ba = new byte[cameraID2List.Count * Structs.VNP_UNIT_ID.Size];

            int j = 0;
            foreach (byte[] arr in cameraID2List)
            {
                arr.CopyTo(ba, j);
                j += Structs.VNP_UNIT_ID.Size;
            }

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_QUERY_TIME>(header, body, ba);
        }

        /// <summary>
        /// Unlike day and event search, this one is sent as XML: SEARCH_TIME with mode, start and
        /// end, plus one CAMERA child per unit ID rendered by XMLHelperEx.oidString. The mode
        /// mapping matches day search: 8 gives 1, anything else 0.
        /// </summary>
        public void RequestTimeSearch(List<byte[]> cameraID2List, int mediaType, int startTime, int endTime, byte[] timezone, ushort seq)
        {
            XMLHelper xmlHelper = new XMLHelper("SEARCH_TIME");
            xmlHelper.SetAttribute("mode", mediaType == 2 ? 0 : (mediaType == 8 ? 1 : 0));
            xmlHelper.SetAttribute("start", startTime);
            xmlHelper.SetAttribute("end", endTime);
            foreach(byte[] id in cameraID2List)
            {
                // BeginNode and EndNode must pair so that each oid attribute lands on its own
                // CAMERA element.
                xmlHelper.BeginNode("CAMERA");
                xmlHelper.SetAttribute ("oid" ,XMLHelperEx.oidString(id));
                xmlHelper.EndNode();
            }
            byte[] body = xmlHelper.XmlToArray();
            // reserved2 = 1 like the other XML-body requests; this header does not set
            // majorversion or minorversion.
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_DATA_SEARCH,
                command_sub = (byte)VNPE_SEARCH_SUBCMD.SEARCH_TIMELINE,
                length = (uint)body.Length,
                session = this.SessionID,
                sequence = seq,
                reserved2 = 1,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, body);

        }


        /// <summary>
        /// Same binary layout as day search, a VNP_QUERY_TIME plus packed unit IDs, with an event
        /// filter derived from eventType in two steps.
        /// </summary>
        public void RequestEventSearch(List<byte[]> cameraUIDList, int mediaType, int eventType, int startTime, int endTime, byte[] timezone, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_DATA_SEARCH,
                command_sub = (byte)VNPE_SEARCH_SUBCMD.SEARCH_EVENT,
                length = (uint)(Marshal.SizeOf(typeof(VNP_QUERY_TIME)) + (cameraUIDList.Count * Structs.VNP_UNIT_ID.Size)),
                session = this.SessionID,
                sequence = seq,

            };

            VNP_QUERY_TIME body = new VNP_QUERY_TIME
            {
                mode = (byte)(mediaType == 2 ? 0 : (mediaType == 8 ? 1 : 0)),
                time_start = startTime,
                time_end = endTime,
                count = (ushort)cameraUIDList.Count,
            };

            // First step: intelligent-video rule kinds set iv_type to the matching rule type; any
            // other value leaves iv_type at 0.
            switch (eventType)
            {
                case (int)XNSE_IV_EVENT.VNP_RTYPE_INTELLIGENT_VIDEO:
                    body.iv_type = (uint)VNPE_IV_TYPE.VNP_RULE_TYPE_INTELLIGENT_VIDEO;
                    break;
                case (int)XNSE_IV_EVENT.VNP_RTYPE_FACE_RECOGNITION:
                    body.iv_type = (uint)VNPE_IV_TYPE.VNP_RULE_TYPE_FACE_RECOGNITION;
                    break;
                case (int)XNSE_IV_EVENT.VNP_RTYPE_LICENCE_PLATE_RECOGNITION:
                    body.iv_type = (uint)VNPE_IV_TYPE.VNP_RULE_TYPE_LICENCE_PLATE_RECOGNITION;
                    break;
                case (int)XNSE_IV_EVENT.VNP_RTYPE_FIELD_DETECTION:
                    body.iv_type = (uint)VNPE_IV_TYPE.VNP_RULE_TYPE_FIELD_DETECTION;
                    break;
                case (int)XNSE_IV_EVENT.VNP_RTYPE_TRIP_WIRE:
                    body.iv_type = (uint)VNPE_IV_TYPE.VNP_RULE_TYPE_TRIP_WIRE;
                    break;
                case (int)XNSE_IV_EVENT.VNP_RTYPE_LOITERING_DETECTION:
                    body.iv_type = (uint)VNPE_IV_TYPE.VNP_RULE_TYPE_LOITERING_DETECTION;
                    break;
                default:
                    body.iv_type = 0;
                    break;
            }


            // Second step: with no IV rule, eventType maps to a record-file type, and unlisted
            // values pass through as the raw number; with an IV rule the type is RECORD_IV.
            // XNSE_RTYPE_IV_EVENT and XNSE_RTYPE_EVENT both map to RECORD_EVENT.
            if (body.iv_type == 0)
            {
                switch ((XNSE_IV_EVENT)eventType)
                {
                    case XNSE_IV_EVENT.XNSE_RTYPE_NONE:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_NONE;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_PANIC:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_PANIC;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_MOTION:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_MOTION;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_ALARM:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_ALARM;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_VIDEOLOSS:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_VIDEOLOSS;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_MANUAL:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_MANUAL;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_SCHEDULE:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_SCHEDULE;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_EVENT:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_EVENT;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_BOOKMARK:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_BOOKMARK;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_IV_EVENT:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_EVENT;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_TRACKING:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_TRACKING;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_FACE_DECTION:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_FACE_DECTION;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_NETWORK_DISCONNECT:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_NETWORK_DISCONNECT;
                        break;
                    case XNSE_IV_EVENT.XNSE_RTYPE_NORMAL:
                        body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_NORMAL;
                        break;
                    default:
                        body.type = (uint)eventType;
                        break;
                }
            }
            else
            {
                body.type = (uint)VNPE_RECORD_FILE_TYPE.RECORD_IV;
            }
            // Unit IDs are packed exactly as in day search, each one VNP_UNIT_ID.Size bytes at
            // consecutive offsets.
            byte[] ba = new byte[cameraUIDList.Count * Structs.VNP_UNIT_ID.Size];

            int j = 0;
            foreach (byte[] arr in cameraUIDList)
            {
                arr.CopyTo(ba, j);
                j += Structs.VNP_UNIT_ID.Size;
            }

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_QUERY_TIME>(header, body, ba);
        }

        /// <summary>
        /// Sends a VNP_IV_RULE_INFO with only unit_id filled; the reply is forwarded as raw bytes,
        /// while OnEvent separately decodes EVENT_IV_RULE_INFO notifications into structured form.
        /// </summary>
        public void RequestGetIVRule(byte[] cameraID, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_GET_IV_RULE,
                length = (uint)Marshal.SizeOf(typeof(VNP_IV_RULE_INFO)),
                session = this.SessionID,
                sequence = seq,

            };

            VNP_IV_RULE_INFO body = new VNP_IV_RULE_INFO();
            cameraID.CopyTo(body.unit_id, 0);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_IV_RULE_INFO>(header, body);
        }

        /// <summary>
        /// Menu navigation: the direction rides in command_sub and the body only names the unit.
        /// This and the other moving-PTZ requests take a fresh Seq.Increment() value rather than a
        /// caller sequence.
        /// </summary>
        public void RequestPTZMenuControl(byte[] cameraUID, byte direction)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_MENU,
                command_sub = direction,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_UNIT)),
                session = this.SessionID,
                sequence = Seq.Increment(),
            };

            VNP_PTZ_UNIT body = new VNP_PTZ_UNIT();
            cameraUID.CopyTo(body.unit_id, 0);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_UNIT>(header, body);
        }

        /// <summary>
        /// Continuous move: direction in command_sub and speed in the body's value field, with the
        /// unit ID copied from index 0.
        /// </summary>
        public void RequestPTZControl(byte[] cameraUID, byte direction, int speed)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PTZ,
                command_sub = direction,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_VALUE)),
                session = this.SessionID,
                sequence = Seq.Increment(),
            };

            VNP_PTZ_VALUE body = new VNP_PTZ_VALUE
            {
                value = speed,
            };
            cameraUID.CopyTo(body.unit_id, 0);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_VALUE>(header, body);
        }

        /// <param name="x">if x is not 0, y is 0 , zoom is 0 </param>
        /// <param name="y">if y is not 0, x is 0 , zoom is 0 </param>
        /// <param name="zoom">if zoom is not 0 , x is 0 , y is 0 </param>
        public void RequestPowerPTZ(byte[] cameraUID, int x, int y, uint zoom)
        {
            // The three values are copied into VNP_PTZ_PWR as given, with a fresh sequence number.
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PTZ_PWR,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_PWR)),
                session = this.SessionID,
                sequence = Seq.Increment(),
            };

            VNP_PTZ_PWR body = new VNP_PTZ_PWR
            {
                x = x,
                y = y,
                zoom = zoom,
            };
            cameraUID.CopyTo(body.unit_id, 0);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_PWR>(header, body);
        }

        /// <summary>
        /// Sends CMD_AREA_ZOOM with only the unit ID in the body and a fresh sequence number.
        /// </summary>
        public void RequestPowerPTZ_Zoom1x(byte[] cameraUID)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_AREA_ZOOM,
                length = (uint)Marshal.SizeOf(typeof(Structs.VNP_PTZ_UNIT)),
                session = this.SessionID,
                sequence = Seq.Increment(),
            };

            VNP_PTZ_UNIT body = new VNP_PTZ_UNIT();
            cameraUID.CopyTo(body.unit_id, 0);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_UNIT>(header, body);
        }

        /// <summary>
        /// Area zoom by rectangle: corners (x1,y1) and (x2,y2) are sent with the tile size (tw, th)
        /// and the frame size (fw, fh), and the unit ID goes into m_sObjectID.
        /// </summary>
        public void RequestPowerPTZ_AreaZoom(byte[] cameraUID, int x1, int y1, int x2, int y2, int tw, int th,int fw , int fh)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_AREA_ZOOM_ABSOLUTE,
                length = (uint)Marshal.SizeOf(typeof(VNP_AREA_ZOOM)),
                session = this.SessionID,
                sequence = Seq.Increment(),
            };

            VNP_AREA_ZOOM body = 
                new VNP_AREA_ZOOM
            {
                m_nX1 = x1,
                m_nX2 = x2,
                m_nY1 = y1,
                m_nY2 = y2,
                m_nTileHeight = th,
                m_nTileWidth = tw,
                frame_width = fw,
                frame_height = fh,
            };
            cameraUID.CopyTo(body.m_sObjectID, 0);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_AREA_ZOOM>(header, body);
        }

        /// <summary>
        /// Absolute pan, tilt and zoom target for one unit; reserved is passed through as given.
        /// </summary>
        public void RequestPowerPTZ_AreaZoomABS(byte[] cameraUID, int pan, int tilt, int zoom, int reserved)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_AREA_ZOOM_ABS,
                length = (uint)Marshal.SizeOf(typeof(VNP_AREA_ZOOM_ABS)),
                session = this.SessionID,
                sequence = Seq.Increment(),
            };

            VNP_AREA_ZOOM_ABS body = new VNP_AREA_ZOOM_ABS();
            body.pan = pan;
            body.tilt = tilt;
            body.zoom = zoom;
            body.reserved = reserved;
            
            cameraUID.CopyTo(body.unit_id, 0);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_AREA_ZOOM_ABS>(header, body);



        }

        /// <summary>
        /// Preset action, carried in command_sub, on one index with an optional name copied byte by
        /// byte into body.name. The name bytes come from StringToByte and must fit in body.name.
        /// </summary>
        public void RequestPreset(byte[] cameraUID, byte action, int index, string name, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PRESET,
                command_sub = action,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_UNIT)),
                session = this.SessionID,
                sequence = seq,
            };

            // index is narrowed to a byte, so 300 becomes 44.
            VNP_PTZ_UNIT body = new VNP_PTZ_UNIT
            {
                index = (byte)index,
            };
            cameraUID.CopyTo(body.unit_id, 0);

            // An empty name skips the copy and leaves body.name as constructed; a null name throws
            // on Length.
            if (name.Length > 0)
            {
                byte[] b = ObjectByteArrayConverter.StringToByte(name);
                int i = 0;
                foreach (byte a in b)
                    body.name[i++] = a;
            }

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_UNIT>(header, body);
        }

        /// <summary>
        /// Same layout and rules as RequestPreset, sent as CMD_AUTOPAN: action in command_sub, byte
        /// index, optional name.
        /// </summary>
        public void RequestAutoPan(byte[] cameraUID, byte action, int index, string name, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_AUTOPAN,
                command_sub = action,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_UNIT)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_PTZ_UNIT body = new VNP_PTZ_UNIT
            {
                index = (byte)index,
            };
            cameraUID.CopyTo(body.unit_id, 0);

            if (name.Length > 0)
            {
                byte[] b = ObjectByteArrayConverter.StringToByte(name);
                int i = 0;
                foreach (byte a in b)
                    body.name[i++] = a;
            }

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_UNIT>(header, body);
        }

        /// <summary>
        /// Same layout and rules as RequestPreset, sent as CMD_SCAN.
        /// </summary>
        public void RequestScan(byte[] cameraUID, byte action, int index, string name, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_SCAN,
                command_sub = action,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_UNIT)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_PTZ_UNIT body = new VNP_PTZ_UNIT
            {
                index = (byte)index,
            };
            cameraUID.CopyTo(body.unit_id, 0);

            if (name.Length > 0)
            {
                byte[] b = ObjectByteArrayConverter.StringToByte(name);
                int i = 0;
                foreach (byte a in b)
                    body.name[i++] = a;
            }

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_UNIT>(header, body);
        }

        /// <summary>
        /// Same layout and rules as RequestPreset, sent as CMD_PATTERN.
        /// </summary>
        public void RequestPattern(byte[] cameraUID, byte action, int index, string name, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PATTERN,
                command_sub = action,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_UNIT)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_PTZ_UNIT body = new VNP_PTZ_UNIT
            {
                index = (byte)index,
            };
            cameraUID.CopyTo(body.unit_id, 0);

            if (name.Length > 0)
            {
                byte[] b = ObjectByteArrayConverter.StringToByte(name);
                int i = 0;
                foreach (byte a in b)
                    body.name[i++] = a;
            }

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_UNIT>(header, body);
        }

        /// <summary>
        /// Same layout and rules as RequestPreset, sent as CMD_PTZ_AUTORUN.
        /// </summary>
        public void RequestAutoRun(byte[] cameraUID, byte action, int index, string name, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PTZ_AUTORUN,
                command_sub = action,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_UNIT)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_PTZ_UNIT body = new VNP_PTZ_UNIT
            {
                index = (byte)index,
            };
            cameraUID.CopyTo(body.unit_id, 0);

            if (name.Length > 0)
            {
                byte[] b = ObjectByteArrayConverter.StringToByte(name);
                int i = 0;
                foreach (byte a in b)
                    body.name[i++] = a;
            }

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_UNIT>(header, body);
        }

        /// <summary>
        /// Same layout and rules as RequestPreset, sent as CMD_PTZ_SWING.
        /// </summary>
        public void RequestSwing(byte[] cameraUID, byte action, int index, string name, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PTZ_SWING,
                command_sub = action,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_UNIT)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_PTZ_UNIT body = new VNP_PTZ_UNIT
            {
                index = (byte)index,
            };
            cameraUID.CopyTo(body.unit_id, 0);

            if (name.Length > 0)
            {
                byte[] b = ObjectByteArrayConverter.StringToByte(name);
                int i = 0;
                foreach (byte a in b)
                    body.name[i++] = a;
            }

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_UNIT>(header, body);
        }

        /// <summary>
        /// Same layout and rules as RequestPreset, sent as CMD_PTZ_TOUR.
        /// </summary>
        public void RequestTour(byte[] cameraUID, byte action, int index, string name, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PTZ_TOUR,
                command_sub = action,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_UNIT)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_PTZ_UNIT body = new VNP_PTZ_UNIT
            {
                index = (byte)index,
            };
            cameraUID.CopyTo(body.unit_id, 0);

            if (name.Length > 0)
            {
                byte[] b = ObjectByteArrayConverter.StringToByte(name);
                int i = 0;
                foreach (byte a in b)
                    body.name[i++] = a;
            }

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_UNIT>(header, body);
        }

        /// <summary>
        /// state true sends the OPEN output command and false sends CLOSE; the alarm output's ID is
        /// copied into oid from index 0.
        /// </summary>
        public void RequestAlarmOutControl(byte[] alarmOutUID, bool state, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_ALARM_OUT_CONTROL,
                length = (uint)Marshal.SizeOf(typeof(VNP_ALARM_OUT)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_ALARM_OUT body = new VNP_ALARM_OUT
            {
                event_status = state ? (int)VNPE_AlarmOut_Cmd.VNP_ALARM_OUT_TBL_OUTCMD_OPEN : (int)VNPE_AlarmOut_Cmd.VNP_ALARM_OUT_TBL_OUTCMD_CLOSE,
            };
            alarmOutUID.CopyTo(body.oid, 0);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_ALARM_OUT>(header, body);
        }

        /// <summary>
        /// Sends TALK_CMD_ON for true and TALK_CMD_OFF for false for one unit; the reply reports
        /// only success or failure.
        /// </summary>
        public void RequestTalk(byte[] cameraUID, bool state, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_MEDIA_TALK_CONTROL,
                length = (uint)Marshal.SizeOf(typeof(VNP_MEDIA_TALK)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_MEDIA_TALK body = new VNP_MEDIA_TALK
            {
                cmd = (byte)(state == true ? VNPE_Talk_Cmd.VNP_TALK_CMD_ON : VNPE_Talk_Cmd.VNP_TALK_CMD_OFF),
            };
            cameraUID.CopyTo(body.unit_id, 0);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_MEDIA_TALK>(header, body);
        }


        /// <summary>
        /// Only unit_id is set in the request body, copied from index 0.
        /// </summary>
        public void RequestGetPanorama(byte[] cameraID, int targetType, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PANORAMA_GET,
                length = (uint)Marshal.SizeOf(typeof(VNP_PANORAMA_REQ)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_PANORAMA_REQ body = new VNP_PANORAMA_REQ();
            cameraID.CopyTo(body.unit_id, 0);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PANORAMA_REQ>(header, body);
        }

        /// <summary>
        /// Starts the image download loop for the day chosen by targetType; NONE returns without
        /// sending. Otherwise it raises the gate, counts the .jpg files already in that day's
        /// folder so the download continues after them, and sends the first request even if
        /// counting failed.
        /// </summary>
        public void RequestGetPtzImage(byte[] cameraID, int targetType, ushort seq)
        {
            if (targetType == (int)VNPE_BACKUP_TARGET_DATA_TYPE.BACKUP_TARGET_DATA_NONE)
            {

                return;
            }
            _IsImageBackup = true;
            try
            {
                try
                {
                    string path = Control.GetRegValue("PTZImagePath");
                    DirectoryInfo dirInfo = new DirectoryInfo(path + @"Camera\" + GetDayString(targetType));
                    List<System.IO.FileInfo> files = new List<FileInfo>(dirInfo.EnumerateFiles("*.jpg"));
                    // e.g. 12 existing images make the first request ask for index 12.
                    nPtzImageCount = files.Count;
                }
                catch
                {
                    // A missing folder or unreadable path starts the download from index 0.
                    nPtzImageCount = 0;
                }
            }
            finally
            {
                // The finally sends the first request whatever happened while counting.
                RequestGetPtzImage(cameraID, nPtzImageCount, targetType, seq);
            }
        }

        /// <summary>
        /// Only lowers the gate; nothing is sent. A reply already on its way is still written to
        /// disk, after which its follow-up request is not sent.
        /// </summary>
        public void RequestGetPtzImageStop(byte[] cameraID, int targetType, ushort seq)
        {
            _IsImageBackup = false;
        }

        /// <summary>
        /// Sends nothing while the gate is down, which is how the loop stops.
        /// </summary>
        public void RequestGetPtzImage(byte[] cameraID, int index, int targetType, ushort seq)
        {
            if (_IsImageBackup == false) return;

            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PTZ_IMAGE_GET,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_IMAGE_REQ)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_PTZ_IMAGE_REQ body = new VNP_PTZ_IMAGE_REQ();
            cameraID.CopyTo(body.unit_id, 0);
            // index is narrowed to a byte, so image 256 is requested as index 0.
            body.index = (byte)index;
            // date is the eight-digit day string read as an integer; calling GetDayString here
            // also records targetType in currentTargetType for the reply handler.
            body.date = Convert.ToInt32(GetDayString(targetType));

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_IMAGE_REQ>(header, body);
        }

        private uint GetUTCTime()
        {
            DateTime localTime = System.DateTime.UtcNow;
            TimeSpan diffTime = new TimeSpan(new DateTime(localTime.Year, localTime.Month, localTime.Day).Ticks);
            return (uint)diffTime.TotalSeconds;
        }

        /// <summary>
        /// Reuses the target type remembered from the last GetDayString(int) call.
        /// </summary>
        private string GetDayString()
        {
            return GetDayString(currentTargetType);
        }

        /// <summary>
        /// Returns the UTC date for yesterday or today as year, month and day padded to 4, 2 and 2
        /// digits, an eight-character string; NONE and unlisted values return an empty string. Its
        /// first line runs on every call, so currentTargetType is overwritten even for NONE.
        /// </summary>
        private string GetDayString(int targetType)
        {
            currentTargetType = targetType;
            DateTime day;
            switch ((VNPE_BACKUP_TARGET_DATA_TYPE)targetType)
            {
                case VNPE_BACKUP_TARGET_DATA_TYPE.BACKUP_TARGET_DATA_NONE:
                    break;
                case VNPE_BACKUP_TARGET_DATA_TYPE.BACKUP_TARGET_DATA_YESTERDAY:
                    // The day is computed in UTC, so near local midnight it can differ from the
                    // local calendar day.
                    day = System.DateTime.UtcNow.AddDays(-1);
                    return string.Format("{0:d4}{1:d2}{2:d2}", day.Year, day.Month, day.Day);
                case VNPE_BACKUP_TARGET_DATA_TYPE.BACKUP_TARGET_DATA_TODAY:
                    day = System.DateTime.UtcNow;
                    return string.Format("{0:d4}{1:d2}{2:d2}", day.Year, day.Month, day.Day);
            }
            return "";
        }

        /// <param name="type">unsigned short 0:Temporary 1:group 2:alarm device 3:video_device</param>
        public void RequestExternalControl(uint cameraID, ushort type, ushort status, ushort index, char[] name, ushort seq)
        {
            // Sends the control unit's fields as a binary struct; the reply arrives as XML and is
            // decoded in OnResponse's CMD_EXTERNAL_CONTROL case.
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_EXTERNAL_CONTROL,
                length = (uint)Marshal.SizeOf(typeof(VNP_EXTERNAL_CONTROL_UNIT)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_EXTERNAL_CONTROL_UNIT body = new VNP_EXTERNAL_CONTROL_UNIT
            {
                uid = cameraID,
                type = type,
                status = status,
                index = index,
                
            };
            // name is copied from index 0 and must fit in body.name.
            Array.Copy(name, body.name, name.Length);

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_EXTERNAL_CONTROL_UNIT>(header, body);
        }

        /// <summary>
        /// Only uid is set in the request body.
        /// </summary>
        public void RequestGetExternalControlInfo(uint cameraID, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_GET_EXTERNAL_CONTROL_INFO,
                length = (uint)Marshal.SizeOf(typeof(VNP_TARGET_OBJECT)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_TARGET_OBJECT body = new VNP_TARGET_OBJECT
            {
                uid = cameraID,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_TARGET_OBJECT>(header, body);
        }

        /// <summary>
        /// Only uid is set; the reply is decoded in OnResponse's CMD_PTZ_GET_POS case.
        /// </summary>
        public void RequestGetPTZPos(uint cameraID, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PTZ_GET_POS,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_POS)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_PTZ_POS body = new VNP_PTZ_POS
            {
                uid = cameraID,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_POS>(header, body);
        }
       

        /// <summary>
        /// Absolute position with mode, flip and ceiling values passed straight into VNP_PTZ_POS
        /// along with pan, tilt and zoom.
        /// </summary>
        public void RequestSetPTZPos
           (uint cameraID,
            int mode,
            int pan, int tilt, int zoom, int flip, int ceiling, ushort seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PTZ_SET_POS,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_POS)),
                session = this.SessionID,
                sequence = seq,
            };

            VNP_PTZ_POS body = new VNP_PTZ_POS
            {
                uid = cameraID,
                mode = mode,
                pan = pan,
                tilt = tilt,
                zoom = zoom,
                flip = flip,
                ceiling = ceiling,     
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_POS>(header, body);
        }

        /// <summary>
        /// No sequence is set, so the header carries the field's default value; only uid is set in
        /// the body.
        /// </summary>
        public void RequestGetPtzPositionSpeed(uint cameraID)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PTZ_GET_POS_SPEED,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_POS)),
                session = this.SessionID,
            };

            VNP_PTZ_POS body = new VNP_PTZ_POS
            {
                uid = cameraID,
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_POS>(header, body);
        }

        /// <summary>
        /// The uid sent comes from vnpPtzPosition.uid, together with its pan, tilt, zoom and speed;
        /// no sequence is set, so the header carries the field's default value.
        /// </summary>
        public void RequestSetPtzPositionSpeed(uint cameraID, VNP_PTZ_POS vnpPtzPosition)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNPE_PACKET_TYPE.VNP_PACKET_TYPE_REQ,
                command = (byte)VNPE_COMMAND_ID.CMD_PTZ_SET_POS_SPEED,
                length = (uint)Marshal.SizeOf(typeof(VNP_PTZ_POS)),
                session = this.SessionID,
            };

            VNP_PTZ_POS body = new VNP_PTZ_POS
            {
                uid = vnpPtzPosition.uid,
                pan = vnpPtzPosition.pan,
                tilt = vnpPtzPosition.tilt,
                zoom = vnpPtzPosition.zoom,

                speed = vnpPtzPosition.speed,
            };
          
            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_PTZ_POS>(header, body);
        }

        #endregion Send Packet Method
    }
}
