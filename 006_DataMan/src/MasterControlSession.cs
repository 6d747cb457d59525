/*
 * Runs a client session with a master control server over TCP. It resolves the host, connects,
 * logs in, sends command headers with optional bodies, and routes each server reply to a
 * per-command result handler. The constructor attaches this session's handlers to the connection's
 * callbacks, and OnConnect calls Authenticate after a successful connect, so callers only need to
 * call Connect before sending requests. Every outgoing request carries a VNP_CMD_HEADER stamped
 * with SessionID and a caller-chosen sequence, and replies are raised to listeners through
 * FireResponse with that sequence echoed back. _objList is the shared object cache: the NTP update
 * path reads the previous NTP entry from it before merging the new one.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using DataMan.Enumerations;
using DataMan.Structs;
using DataMan.Utility;
using DataMan.Network;
using DataMan.EventArgs;
using DataMan.Information;
using DataMan.Diagnostics;

namespace DataMan
{
    internal sealed partial class MasterControlSession : ControlSession
    {
        #region "Member Field"
        private Object _thisLock = new Object();
        /// <summary>
        /// Cached server objects; ObjectList hands out this same instance, and the NTP reply
        /// handling looks up the current NTP entry here to carry its server_status forward.
        /// </summary>
        private List<VNP_BASE_UNIT> _objList = new List<VNP_BASE_UNIT>();
        private List<VideoInfo> _videoInfoList = new List<VideoInfo>();
        private Dictionary<uint, List<uint>> authCamera = new Dictionary<uint, List<uint>>();
        #endregion

        #region "Public Propertis"
        /// <summary>
        /// Assigned once in the constructor and sent to the server as the byte-sized "mode"
        /// attribute of the login request.
        /// </summary>
        public VNPE_MODE ClientMode
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the live cache rather than a snapshot, so a caller that modifies the returned
        /// list modifies the session's state too.
        /// </summary>
        public List<VNP_BASE_UNIT> ObjectList
        {
            get
            { 
                return _objList; 
            }
        }
        #endregion


        #region "Public Methods"
        /// <summary>
        /// Connection parameters go to the base class. The callbacks are wired only inside the null
        /// check, so they are attached only when this constructor creates the TCPConnection itself;
        /// a connection that already exists gets no handlers from here.
        /// </summary>
        public MasterControlSession(string address, int port, string userID, string password, VNPE_MODE clientMode)
            : base(address, port, userID, password)
        {
            this.ClientMode = clientMode;

            if (_socketConnection == null)
            {
                _socketConnection = new TCPConnection();
                _socketConnection.Connect_Callback += OnConnect;
                _socketConnection.Disconnect_Callback += OnDisconnect;
                _socketConnection.Send_Callback += OnSend;
                _socketConnection.Response_Callback += OnResponse;
                _socketConnection.Event_Callback += OnEvent;
            }
        }


        public void Connect()
        {
            string address = Address;

            if ((address[0] >= 'A' && address[0] <= 'Z') || (address[0] >= 'a' && address[0] <= 'z'))
            {
                // Dns.GetHostEntry throws a SocketException when the name cannot be resolved, so
                // Connect fails before any connection attempt is made.
                IPHostEntry hostEntry = Dns.GetHostEntry(address);

                for (int i = 0; i < hostEntry.AddressList.Length; ++i)
                {
                    if (hostEntry.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = hostEntry.AddressList[i].ToString();
                        break;
                    }
                }
            }

            _socketConnection.Connect(address, Port);
        }


        /// <summary>
        /// Builds the login request. The XML body carries the user ID, the password run through
        /// Encrypt.EncryptString, the address as given, the client mode and the protocol version
        /// bytes. The header's length is the exact byte count of that body, and its session field
        /// is left at its default. OnConnect calls this automatically once the connect result is
        /// Connect_OK.
        /// </summary>
        public void Authenticate()
        {
            XMLHelper login;
            login = new XMLHelper("REQ_LOGIN");

            login.SetAttribute("id", UserID);
            login.SetAttribute("password", Encrypt.EncryptString(Password));
            login.SetAttribute("ip_addr", Address);
            login.SetAttribute("mode", (byte)ClientMode);
            login.SetAttribute("com_majorversion", (byte)DataManInfo.com_majorversion);
            login.SetAttribute("com_minorversion", (byte)DataManInfo.com_minorversion);

            // The header length is taken from this serialized array, so the XML must be complete
            // before this point; attributes set afterwards would be neither counted nor sent.
            byte[] buffer = login.XmlToArray();

            VNP_CMD_HEADER header = new VNP_CMD_HEADER()
            {
                command = (byte)VNPE_COMMAND_ID.CMD_LOGIN,
                length = (uint)buffer.Length,
                reserved2 = 1,
                headerCRC = 1
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, buffer);
        }


        /// <summary>
        /// Nothing in this method reconnects. It only asks the connection to disconnect with the
        /// Exception description, and any new connection has to be started by code reacting to that
        /// disconnect.
        /// </summary>
        public void Reconnect()
        {
            _socketConnection.Disconnect(Enumerations.Description.Exception);
        }


        /// <summary>
        /// The logout header is handed to BeginSend before the worker is closed and the timer
        /// killed, so the server can be told about the logout while the connection is still being
        /// serviced. Compare CloseWorker, which skips the logout.
        /// </summary>
        public void Disconnect()
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER()
            {
                command = (byte)VNPE_COMMAND_ID.CMD_LOGOUT,
                session = SessionID,
                reserved2 = 1
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER>(header);

            _socketConnection.CloseWorker();

            KillTimer();
        }


        /// <summary>
        /// Stops the connection worker and the timer without sending a logout request.
        /// </summary>
        public void CloseWorker()
        {
            _socketConnection.CloseWorker();

            KillTimer();
        }
        #endregion


        #region "Send Request to Server"
        /// <summary>
        /// Header-only request: length stays zero, so the server receives no body. The sequence is
        /// echoed in the reply's DeviceEventArgs.Seq so callers can match responses to requests.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, UInt16 seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER()
            {
                command = (byte)cmdID,
                session = SessionID,
                sequence = seq,
                reserved2 = 1
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER>(header);
        }


        /// <summary>
        /// Same as the header-only overload, but it also sets command_sub, which OnResponse uses to
        /// choose a handler for commands such as CMD_GET_OBJECT.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SUB_COMMAND_ID subCmdID, UInt16 seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER()
            {
                command = (byte)cmdID,
                command_sub = (byte)subCmdID,
                session = SessionID,
                sequence = seq,
                reserved2 = 1
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER>(header);
        }


        /// <summary>
        /// The body must be non-null because its Length is read for the header; length counts only
        /// body bytes, not the header.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, byte[] body, UInt16 seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER()
            {
                command = (byte)cmdID,
                session = SessionID,
                sequence = seq,
                length = (UInt32)body.Length,
                reserved2 = 1
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, body);
        }


        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SUB_COMMAND_ID subCmdID, byte[] body, UInt16 seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER()
            {
                command = (byte)cmdID,
                command_sub = (byte)subCmdID,
                session = SessionID,
                sequence = seq,
                length = (UInt32)body.Length,
                reserved2 = 1
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, body);
        }


        /// <summary>
        /// The declared length covers both arrays sent back to back. For example, a 120-byte body
        /// and 4096 bytes of data give length 4216, and both arrays are passed to a single
        /// BeginSend after the header.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SUB_COMMAND_ID subCmdID, byte[] body, byte[] data, UInt16 seq)
        {
            VNP_CMD_HEADER header = new VNP_CMD_HEADER()
            {
                command = (byte)cmdID,
                command_sub = (byte)subCmdID,
                session = SessionID,
                sequence = seq,
                length = (UInt32)(body.Length + data.Length),
                reserved2 = 1
            };

            _socketConnection.BeginSend<VNP_CMD_HEADER, byte[]>(header, body, data);
        }
        #endregion


        #region "Event Callbakc"
        /// <summary>
        /// Copies the body that follows the header, bounded three ways: by the declared length, by
        /// PacketStreamLength and by the actual array size. With header size H, PacketStreamLength
        /// 100, an array of 256 bytes and a declared length of 200, streamLength is 100, available
        /// is 100 - H, and the copy takes 100 - H bytes. A stream no longer than the header yields
        /// an empty array.
        /// </summary>
        private static byte[] GetPacketBody(Packet<VNP_CMD_HEADER> packet, uint length)
        {
            int headerSize = Marshal.SizeOf(typeof(VNP_CMD_HEADER));
            long streamLength = Math.Min((long)packet.PacketStreamLength, (long)packet.PacketStream.Length);
            long available = Math.Max(0L, streamLength - headerSize);
            int size = (int)Math.Min((long)length, available);

            byte[] data = new byte[size];
            Array.Copy(packet.PacketStream, headerSize, data, 0, size);
            return data;
        }


        /// <summary>
        /// The connect result is raised to listeners before the login request is sent, so they see
        /// Connect_OK before any login response can arrive. Any other connect result is only
        /// reported.
        /// </summary>
        private void OnConnect(StateObject state)
        {
            FireResponse(state.EventArgs);

            // if connected to host, try to authenticate
            if (state.EventArgs.ResponseCode == ResponseCode.Connect_OK)
            {
                Authenticate();
            }
        }


        /// <summary>
        /// The timer is stopped before listeners are told about the disconnect, so it is already
        /// off while they handle the event.
        /// </summary>
        private void OnDisconnect(StateObject state)
        {
            KillTimer();

            FireResponse(state.EventArgs);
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
        /// States whose packet is not a Packet&lt;VNP_CMD_HEADER&gt; are ignored with no event and
        /// no trace.
        /// </summary>
        private void OnResponse(StateObject state)
        {
            Packet<VNP_CMD_HEADER> packet = state.Packet as Packet<VNP_CMD_HEADER>;

            if (packet != null)
            {
                VNP_CMD_HEADER header = packet.PacketHeader;

                byte[] data;

                // Heartbeats are answered here and return early, so they reach neither the command
                // switch nor the debug trace at the end.
                if (header.command == (byte)VNPE_COMMAND_ID.CMD_HEARTBEAT)
                {
                    data = GetPacketBody(packet, header.length);
                    XMLHelper xmlHelper = new XMLHelper(data, 0);

                    // The heartbeat_time attribute is converted to UInt32 and passed to listeners
                    // as Data with HeartBeat_OK.
                    UInt32 heartbeatTime = ObjectByteArrayConverter.ToUInt32(xmlHelper.GetAttribute("heartbeat_time"));

                    DeviceEventArgs args = new DeviceEventArgs()
                    {
                        Seq = header.sequence,
                        ResponseCode = ResponseCode.HeartBeat_OK,
                        Data = heartbeatTime,
                        Command = header.command,
                        SubCommand = header.command_sub
                    };

                    FireResponse(args);
                    return;
                }

                switch ((VNPE_COMMAND_ID)header.command)
                {
                    case VNPE_COMMAND_ID.CMD_LOGIN:
                        OnResultToAuthenticate(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_LOGOUT:
                        OnResultToDisconnect(packet);
                        break;

                    // Object queries are routed by sub-command: all objects and disk info each
                    // have their own handler, and any other sub-command is dropped silently.
                    case VNPE_COMMAND_ID.CMD_GET_OBJECT:
                        if (header.command_sub == (byte)VNPE_SUB_COMMAND_ID.CMD_SUB_ALL_OBJECT)
                        {
                            OnResultToRequestObjectList(packet);
                        }
                        else if (header.command_sub == (byte)VNPE_SUB_COMMAND_ID.CMD_SUB_DISK_INFO)
                        {
                            OnResultToRequestDiskInfoList(packet);
                        }
                        break;

                    // Auto-scan replies are split into storage-server scans and device scans by
                    // sub-command; any other sub-command produces no event.
                    case VNPE_COMMAND_ID.CMD_AUTO_SCAN:
                        if (header.command_sub == (byte)VNPE_SUB_COMMAND_ID.CMD_SUB_STORAGE)
                        {
                            OnResultToRequestStorageServerAutoScan(packet);
                        }
                        else if (header.command_sub == (byte)VNPE_SUB_COMMAND_ID.CMD_SUB_DEVICE)
                        {
                            OnResultToRequestDeviceAutoScan(packet);
                        }
                        break;

                    // Only the device sub-command has a handler; a device-service reply falls into
                    // an empty branch and produces no event.
                    case VNPE_COMMAND_ID.CMD_IP_INSTALL:
                        if (header.command_sub == (byte)VNPE_SUB_COMMAND_ID.CMD_SUB_DEVICE_SERVICE)
                        {
                        }
                        else if (header.command_sub == (byte)VNPE_SUB_COMMAND_ID.CMD_SUB_DEVICE)
                        {
                            OnResultToRequestDeviceIpInstall(packet);
                        }
                        break;

                    case VNPE_COMMAND_ID.CMD_CONFIG_IMPORT:
                        OnResultToRequestConfigImport(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_CONFIG_EXPORT:
                        OnResultToRequestConfigExport(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_SYSTEM_INIT:
                        OnResultToRequestSystemInitialization(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_LOG_SEARCH:
                        OnResultToRequestLogSearch(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_GET_INTERNET_TIME:
                        OnResultToRequestInternetTime(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_ADD_OBJECT:
                        OnResultToCreateObject(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_DELETE_OBJECT:
                        OnResultToDeleteObject(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_UPDATE_OBJECT:
                        // Object updates are routed by sub-command. Video info has its own
                        // handler, schedule and disk-changed share OnResultToChangeObject_NoDisk,
                        // NTP is merged here, and everything else goes to OnResultToChangeObject.
                        switch ((VNPE_SUB_COMMAND_ID)header.command_sub)
                        {
                            case VNPE_SUB_COMMAND_ID.CMD_SUB_VIDEO_INFO:
                                OnResultToChangeVideoSettings(packet);
                                break;

                            case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_SCHEDULE:
                            case VNPE_SUB_COMMAND_ID.CMD_SUB_DISK_CHANGED:
                                OnResultToChangeObject_NoDisk(packet);
                                break;

                            case VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_NTP:
                                // An NTP update is applied only when rescode is zero. A nonzero
                                // result code produces no event and leaves the cache untouched.
                                if (header.rescode == 0)
                                {
                                    List<VNP_BASE_UNIT> retObj = new List<VNP_BASE_UNIT>();
                                    List<VideoInfo> retVinfo = new List<VideoInfo>();

                                    // Parsing starts right after the header and runs to
                                    // PacketStreamLength. Unlike GetPacketBody, this span is not
                                    // limited by the header's declared length.
                                    ParseList(ref retObj,
                                                   ref retVinfo,
                                                   packet.PacketStream,
                                                   Marshal.SizeOf(typeof(VNP_CMD_HEADER)),
                                                   packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_CMD_HEADER)));

                                    if (retObj.Count > 0)
                                    {
                                        // The first parsed object is treated as the NTP entry, and
                                        // the cached entry of type TYPE_NTP supplies the status to
                                        // keep.
                                        VNP_NTP ntp = retObj[0] as VNP_NTP;
                                        VNP_NTP old = _objList.Find(obj => obj.type == (ushort)VNPE_OBJECT_TYPE.TYPE_NTP) as VNP_NTP;

                                        // Server status field must not be modified in NTP.
                                        ntp.server_status = old.server_status;
                                        // The cache is updated with the merged object, so the
                                        // server_status kept from the previous entry is what
                                        // ObjectList shows afterwards.
                                        UpdateObjectList(retObj, retVinfo, header.command_sub);

                                        // fire event
                                        FireResponse(new DeviceEventArgs()
                                        {
                                            Seq = header.sequence,
                                            ResponseCode = ResponseCode.ChangeObject_OK,
                                            Data = retObj
                                        });
                                    }
                                }
                                break;

                            default:
                                OnResultToChangeObject(packet);
                                break;
                        }
                        break;

                    case VNPE_COMMAND_ID.CMD_DDNS_TEST:
                        OnResultToTestDDNS(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_BACKUP_FTP_TEST:
                        OnResultToTestFTPBackup(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_BACKUP_CALCULATE:
                        OnResultToCalculateManualBackupSize(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_BACKUP_MANUAL:
                        OnResultToRequestManualBackup(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_BACKUP_CANCEL:
                        OnResultToCancelManualBackup(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_DELETE_RECORD_DATA:
                        OnResultToDeleteRecordingFiles(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_AUTO_DISK_DIST:
                        OnResultToRequestAutoDiskDistribution(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_DEVICE_CONNECT:
                        OnResultToRequestDeviceConnection(packet);
                        break;

                    // Reconnect replies are handled exactly like connect replies, so listeners
                    // cannot tell them apart by handler alone.
                    case VNPE_COMMAND_ID.CMD_DEVICE_RECONNECT:
                        OnResultToRequestDeviceConnection(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_EMAIL_TEST:
                        OnResultToTestEmail(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_WINDOWS_LOGON:
                        OnResultToRequestWindowsLogon(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_LOG_DELETE:
                        OnResultToDeleteLogSearchResults(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_GET_TIMEZONE_INFO:
                        OnResultToGetTimeZoneInformation(packet);
                        break;

                    // Start and stop replies share one handler, which has to tell them apart from
                    // the packet header.
                    case VNPE_COMMAND_ID.CMD_NTP_SERVER_START:
                    case VNPE_COMMAND_ID.CMD_NTP_SERVER_STOP:
                        OnResultNtpService(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_DEVICE_POWER_RESTART:
                        // The raw body bytes are passed through unparsed as Data. The result is
                        // DeviceRestart_OK when rescode is zero and DeviceRestart_NG otherwise.
                        data = GetPacketBody(packet, header.length);

                        DeviceEventArgs devRestartArgs = new DeviceEventArgs()
                        {
                            Seq = header.sequence,
                            ResponseCode = (header.rescode == 0) ? ResponseCode.DeviceRestart_OK : ResponseCode.DeviceRestart_NG,
                            Data = data
                        };

                        FireResponse(devRestartArgs);
                        break;

                    case VNPE_COMMAND_ID.CMD_GET_SETUP_AUTH:
                        OnResultToGetSetupAuth(packet);
                        break;

                    case VNPE_COMMAND_ID.CMD_GET_ABS_SETUP_AUTH:
                        OnResultToGetABSSetupAuth(packet);
                        break;

                    /* CMD_MCS를 사용하지 않는 명령어 */
                    case VNPE_COMMAND_ID.CMD_GET_CAPACITY:
                        // These commands and any value not listed in the switch are consumed with
                        // no event; only the trace line below records them.
                        break;

                    case VNPE_COMMAND_ID.CMD_OBJECT_LIST:
                        break;

                    case VNPE_COMMAND_ID.CMD_SW_UPGRADE:
                        break;

                    case VNPE_COMMAND_ID.CMD_SYSTEM_SHUT_DOWN:
                        break;

                    case VNPE_COMMAND_ID.CMD_SERVICE_RESTART:
                        break;

                    case VNPE_COMMAND_ID.CMD_HEARTBEAT:
                        break;

                    case VNPE_COMMAND_ID.CMD_GET_IV_RULE:
                        break;

                    case VNPE_COMMAND_ID.CMD_PTZ_AREA_ZOOM:
                        break;

                    case VNPE_COMMAND_ID.CMD_PTZ_ZOOM_1x:
                        break;

                    case VNPE_COMMAND_ID.CMD_AREA_ZOOM_HISTORY:
                        break;

                    case VNPE_COMMAND_ID.CMD_PTZ_SWING:
                        break;

                    case VNPE_COMMAND_ID.CMD_PTZ_TOUR:
                        break;

                    case VNPE_COMMAND_ID.CMD_PANORAMA_GET:
                        break;

                    case VNPE_COMMAND_ID.CMD_PANORAMA_CREATE:
                        break;

                    case VNPE_COMMAND_ID.CMD_AREA_ZOOM_ABSOLUTE:
                        break;

                    case VNPE_COMMAND_ID.CMD_PTZ_IMAGE_GET:
                        break;

                    case VNPE_COMMAND_ID.CMD_RET_SETUP_AUTH:
                        break;

                    case VNPE_COMMAND_ID.CMD_GET_EXTERNAL_CONTROL_INFO:
                        break;

                    case VNPE_COMMAND_ID.CMD_EXTERNAL_CONTROL:
                        break;

                    case VNPE_COMMAND_ID.CMD_PTZ_AUTORUN:
                        break;

                    case VNPE_COMMAND_ID.CMD_PTZ_GET_POS:
                        break;

                    case VNPE_COMMAND_ID.CMD_PTZ_SET_POS:
                        break;
                }

                // Runs for every non-heartbeat packet, handled or not. Raw header bytes are cast
                // to the enums for display, and a value with no matching enum member prints as its
                // number.
                SolralixDebug.WriteLine(string.Format("*** OnRes.MCS :\t cmd = {0}, sub_cmd = {1}, res = {2}, len = {3} ***",
                    ((VNPE_COMMAND_ID)header.command).ToString(),
                    ((VNPE_SUB_COMMAND_ID)(header.command_sub)).ToString(),
                    ((VNPE_RESPONSE_CODE)header.rescode).ToString(),
                    header.length));
            }
        }
        #endregion
    }
}
