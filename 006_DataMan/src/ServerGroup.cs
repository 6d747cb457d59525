/*
 * Joins one master server and one storage server into a group with an integer id, and passes their
 * events, responses and media frames on to subscribers with that group id added in front. Connect
 * starts the master link. When the master reports its object list, the first storage-server entry
 * gives the address and ports for the storage link. A storage MediaLink_OK received while both
 * links are up marks the group ready or reconnected. A 7-second timer, limited by a restart
 * deadline, reconnects the master, or drops both links when the storage link stays down. Caller
 * requests go to the server that handles them, with camera and alarm ids turned into device oids
 * through the master's object list, and most calls do nothing or return null until that server
 * exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

using DataMan.EventArgs;
using DataMan.Information;
using DataMan.InterfaceParams;
using DataMan.Structs;
using DataMan.Utility;

using Enumerations = DataMan.Enumerations;
using DataMan.Diagnostics;

namespace DataMan
{
    /// <summary>
    /// Owns at most one MasterServer and one StorageServer, each created on first use and then
    /// reused, and tracks the group's connection phase in ConnectType, RestartTime and
    /// IsFirstTimeEvent.
    /// </summary>
    internal sealed class ServerGroup
    {
        /// <summary>
        /// Same shape as the servers' own device sinks, with the group id added as the first
        /// argument so one subscriber can serve several groups.
        /// </summary>
        public delegate void DeviceEventSink(int serverGroupID, uint serverID, DeviceEventArgs e);
        /// <summary>
        /// Media sink whose int result is handed back to the server that raised the frame; OnVideo
        /// and OnAudio return -1 when nobody is subscribed.
        /// </summary>
        public delegate int MediaEventSink(int serverGroupID, uint serverID, MediaEventArgs e);

        /// <summary>
        /// Counts consecutive timer ticks that find the storage link down while the master is up;
        /// OnTimer resets it on any tick that does not take that path.
        /// </summary>
        private int nDisCount = 0;
        /// <summary>
        /// Client mode given to Connect; MODE_NETI gives an effectively endless reconnect window,
        /// and any other mode gives a five-minute window.
        /// </summary>
        private Enumerations.VNPE_MODE _clientMode = Enumerations.VNPE_MODE.MODE_NONE;
        /// <summary>
        /// Raised for every event from either server, and also for the group's own MediaReadyEvent,
        /// MasterServerReconnectStart and MasterServerReconnectSuccess events.
        /// </summary>
        public event DeviceEventSink Event;
        /// <summary>
        /// Raised for every master response and for storage responses other than Authenticate_OK,
        /// MediaLink_OK and the connect-failure codes, which are handled here.
        /// </summary>
        public event DeviceEventSink Response;
        public event MediaEventSink Video;
        public event MediaEventSink Audio;

        /// <summary>
        /// Connection settings kept from Connect so the timer can reconnect the master, and so the
        /// storage link can use the same credentials.
        /// </summary>
        private string _address;
        private int _controlPort;
        private int _mediaPort;
        /// <summary>
        /// User id and password shared by both links; ChangeObject and SystemInitialization
        /// handling update them so later reconnects use the new values.
        /// </summary>
        private string _userID;
        private string _password;

        /// <summary>
        /// Created by the public Connect and reused on later calls, so its event handlers are
        /// attached only once.
        /// </summary>
        private MasterServer masterServer = null;
        /// <summary>
        /// Created the first time the master reports a storage server; its server id and multicast
        /// port reach only this first construction.
        /// </summary>
        private StorageServer storageServer = null;

        private DateTime masterConnectTime = DateTime.Now;
        /// <summary>
        /// Deadline in ticks for timer reconnects. A value of 0 turns timer reconnects off, since
        /// DateTime.Now.Ticks is never below 0.
        /// </summary>
        private long RestartTime
        {
            get { return _RestartTime; }
            set { _RestartTime = value; }
        }
        /// <summary>
        /// Connection phase. Register and Connect mean the first media link is still pending, Event
        /// means the group is running or recovering, and Disconnect stops the timer from acting.
        /// </summary>
        private Enumerations.ConnectType ConnectType = Enumerations.ConnectType.Disconnect;
        /// <summary>
        /// Created disabled in the constructor; Connect starts it with a 7-second period and
        /// Disconnect stops it.
        /// </summary>
        public System.Threading.Timer timer = null;
        private long _RestartTime = 0;

        /// <summary>
        /// Local clock reading at the last ServerTime set; it stays at DateTime's zero value until
        /// the first heartbeat.
        /// </summary>
        private DateTime lastTime = new DateTime();
        /// <summary>
        /// Reference point compared with lastTime; only a lastTime later than 1970 counts as a real
        /// heartbeat reading.
        /// </summary>
        private DateTime defaultTime = new DateTime(1970, 1, 1, 0, 0, 0);
        /// <summary>
        /// Server clock in seconds, as reported by the last HeartBeat_OK.
        /// </summary>
        private uint serverTime;

        /// <summary>
        /// Set whenever a storage connect starts, and cleared by the next failure or disconnect
        /// response, so MasterServerReconnectStart is raised at most once per storage connect
        /// attempt.
        /// </summary>
        private bool IsFirstTimeEvent = false;

        private int _serverGroupID;
        public int ServerGroupID
        {
            get { return _serverGroupID; }
            private set { _serverGroupID = value; }
        }

        /// <summary>
        /// Returns 0 until the storage server object exists; after that it returns whatever session
        /// id that object holds, connected or not.
        /// </summary>
        public uint StorageControlSessionID
        {
            get { return ((storageServer != null) ? storageServer.ControlSessionID : 0); }
        }

        /// <summary>
        /// Media protocol bytes read from the storage server; 0 means no storage server object
        /// exists yet.
        /// </summary>
        public byte LiveMediaProtocol
        {
            get { return ((storageServer != null) ? storageServer.LiveMediaProtocol : (byte)0); }
        }

        public byte SearchMediaProtocol
        {
            get { return ((storageServer != null) ? storageServer.SearchMediaProtocol : (byte)0); }
        }

        /// <summary>
        /// The master's object list itself, not a copy, or null before the first Connect.
        /// </summary>
        public List<VNP_BASE_UNIT> ObjList
        {
            get { return ((masterServer != null) ? masterServer.ObjectList : null); }
        }

        /// <summary>
        /// Estimates the current server time by adding the whole seconds passed since the last
        /// heartbeat to the reported value. Example: a heartbeat sets 1000; 42.7 s later the getter
        /// returns 1000 + 42, since the cast drops the fraction.
        /// </summary>
        public uint ServerTime
        {
            get
            {
                // Before any heartbeat lastTime has 0 ticks, which is not later than 1970, so the
                // raw stored value (0 by default) is returned with no elapsed time added.
                if (lastTime.Ticks > defaultTime.Ticks)
                {
                    long Spantick = DateTime.Now.Ticks - lastTime.Ticks;
                    TimeSpan timespan = new TimeSpan(Spantick);
                    return serverTime + (uint)timespan.TotalSeconds;
                }
                else
                {
                    return serverTime;
                }
            }
            // Setting the value also stamps the local time, so later reads move forward from this
            // moment.
            set
            {
                lastTime = DateTime.Now;
                serverTime = value;
            }
        }

        /// <summary>
        /// Guards swaps of _RecvBitrateList between the response thread and readers.
        /// </summary>
        private object RecvBitrateLock = new object();
        /// <summary>
        /// Filled with the STRUCT_HDD_INFO entries from the latest DiskInfoList_OK: replaced by a
        /// new list when there are entries, cleared in place when there are none.
        /// </summary>
        private List<VNP_BASE_UNIT> _RecvBitrateList = new List<VNP_BASE_UNIT>();
        /// <summary>
        /// Returns the current list object. A caller still holding an older reference keeps that
        /// list, except when an empty disk report clears the list in place.
        /// </summary>
        public List<VNP_BASE_UNIT> RecvBitrateList
        {
            get
            {
                lock (RecvBitrateLock)
                {
                    return _RecvBitrateList;
                }
            }
        }

        /// <summary>
        /// Stores the group id and creates the reconnect timer with no due time, so OnTimer does
        /// not run until Connect calls Change.
        /// </summary>
        public ServerGroup(int serverGroupID)
        {
            ServerGroupID = serverGroupID;

            if (timer == null)
            {
                timer = new System.Threading.Timer(new TimerCallback(OnTimer));
            }
        }

        #region Connect
        /// <summary>
        /// Saves the settings, sets the reconnect window for the connect type and mode, connects
        /// the master, and starts the 7-second timer. The storage link follows later, from the
        /// master's ObjectList_OK response.
        /// </summary>
        public void Connect(string address, int controlPort, string userID, string password, Enumerations.VNPE_MODE clientMode, Enumerations.ConnectType connectType)
        {
            _address = address;
            _controlPort = controlPort;
            _userID = userID;
            _password = password;
            _clientMode = clientMode;
            ConnectType = connectType;

            // Register sets the deadline to 0, so the timer never reconnects for a registering
            // client.
            if (ConnectType == Enumerations.ConnectType.Register)
            {
                RestartTime = 0;
            }
            else
            { 
                // MODE_NETI uses the last day of year 9999 as the deadline, which keeps timer
                // reconnects going without a time limit.
                if (_clientMode == Enumerations.VNPE_MODE.MODE_NETI)
                {
                    DateTime dttmp = new DateTime(9999, 12, 31);
                    RestartTime = dttmp.Ticks;
                }
                else
                {
                    // Other modes allow five minutes of timer reconnects. Example: a connect at
                    // 10:00 keeps reconnecting until 10:05, then OnTimer only resets nDisCount.
                    DateTime dttmp = DateTime.Now;
                    dttmp = dttmp.AddMinutes(5);

                    RestartTime = dttmp.Ticks;
                }
            }

            // The master object is built only on the first call. Later calls reuse it and pass the
            // new address and credentials through Connect.
            if (masterServer == null)
            {
                masterServer = new MasterServer(address, controlPort, userID, password, clientMode);
                masterServer.Event += new Server.DeviceEventSink(OnEventFromMasterServer);
                masterServer.Response += new Server.DeviceEventSink(OnResponseFromMasterServer);
            }
            masterServer.Connect(_address, _controlPort, _userID, _password);
            // First tick after 7000 ms, then every 7000 ms, until Disconnect passes -1
            // (Timeout.Infinite).
            timer.Change(7000, 7000);
        }

        /// <summary>
        /// Called from ObjectList_OK handling with the storage server's entry from the master's
        /// object list; it reuses the user id, password and client mode given to the public
        /// Connect.
        /// </summary>
        private void Connect(uint serverID, string address, int controlPort, int mediaPort, int multicastPort)
        {
            // A loopback address means the storage server runs on the same machine, so multicast
            // is turned off by passing port 0.
            if (address == "127.0.0.1")
                multicastPort = 0;

            _mediaPort = mediaPort;
            // Arms the one-time MasterServerReconnectStart event for the next failure or
            // disconnect response.
            IsFirstTimeEvent = true;
            
            if (storageServer == null)
            {
                // The trailing -1 and the constructor-only serverID and multicastPort apply only
                // when the object is first created here.
                storageServer = new StorageServer(serverID, address, controlPort, mediaPort, multicastPort, _userID, _password,_clientMode, -1);
                storageServer.Event += new Server.DeviceEventSink(OnEventFromStorageServer);
                storageServer.Response += new Server.DeviceEventSink(OnResponseFromStorageServer);
                storageServer.Video += new Server.MediaEventSink(OnVideo);
                storageServer.Audio += new Server.MediaEventSink(OnAudio);
            }
            // The event wiring above runs only once, so reconnects through this path do not add
            // duplicate handlers.
            storageServer.Connect(address, controlPort, mediaPort, _userID, _password);
        }
        #endregion

        #region Disconnect
        /// <summary>
        /// Marks the group disconnected, stops the timer and sets the deadline to 0 before closing
        /// both links, so a tick that is already running finds nothing to reconnect.
        /// </summary>
        public void Disconnect()
        {
            ConnectType = Enumerations.ConnectType.Disconnect;
            timer.Change(-1, -1);
            RestartTime = 0;
            
            if (masterServer != null)
                masterServer.Disconnect();
            if (storageServer != null)
                storageServer.Disconnect();
		}
        #endregion

        /// <summary>
        /// Runs on a thread-pool thread every 7 s. Inside the restart window it reconnects a
        /// dropped master first; otherwise it counts ticks with the storage link down, and after
        /// the fourth such tick in a row it closes both links.
        /// </summary>
        private void OnTimer(object obj)
        {
            // Once the deadline has passed, or it is 0, nothing is reconnected and the counter is
            // only reset.
            if (DateTime.Now.Ticks < RestartTime)
            {
                switch (ConnectType)
                {
                    case Enumerations.ConnectType.Disconnect:
                        break;
                    case Enumerations.ConnectType.Register:
                    case Enumerations.ConnectType.Connect:
                    case Enumerations.ConnectType.Event:
                        // A down master takes priority: both links are closed and the master
                        // reconnected. The storage link then comes back through a new
                        // ObjectList_OK.
                        if (masterServer != null && !masterServer.IsConnected)
                        {
                            masterConnectTime = DateTime.Now;

                            DateTime date = new DateTime(RestartTime);
                            // Logs the target address, the deadline and the whole seconds left,
                            // for example "... 120 seconds left." when two minutes remain.
                            string sDate = string.Format("DM will attempt to reconnect to the {0} until {1}.  {2} seconds left.", _address, date, (long)date.Subtract(DateTime.Now).TotalSeconds);
                            SolralixDebug.WriteLine(sDate);

                            if (masterServer != null) masterServer.Disconnect();
                            if (storageServer != null) storageServer.Disconnect();

                            // The break leaves the switch and reaches the reset below, so a master
                            // reconnect also clears the storage-down count.
                            masterServer.Connect(_address, _controlPort, _userID, _password);
                            break;
                        }
                        // Storage down while the master is up: the tick returns early so nDisCount
                        // keeps growing across ticks instead of being reset.
                        if (storageServer != null && !storageServer.IsConnected)
                        {
                            nDisCount++;
                            // Needs four down ticks in a row, about 28 s at the 7 s period.
                            // Example: counts 1, 2 and 3 only wait; count 4 closes both links.
                            if (nDisCount > 3)
                            {
                                SolralixDebug.WriteLine("@@@ timer");
                                if (masterServer != null) masterServer.Disconnect();
                                if (storageServer != null) storageServer.Disconnect();
                            }
                            return;
                        }
                        break;
                }
            }

            // Reached by any tick that is outside the window, finds ConnectType Disconnect, or
            // finds both links up.
            nDisCount = 0;
        }

        #region Event Handler
        /// <summary>
        /// Master events are forwarded unchanged with the group id added.
        /// </summary>
        private void OnEventFromMasterServer(uint serverID, DeviceEventArgs e)
        {
            Event(ServerGroupID, serverID, e);
        }

        /// <summary>
        /// Checks storage events for a media info change before forwarding them.
        /// </summary>
        private void OnEventFromStorageServer(uint serverID, DeviceEventArgs e)
        {
            switch (e.EventCode)
            {
                case Enumerations.EventCode.MediaInfoChangeEvent:
                    if (masterServer != null)
                    {
                        // A media info change makes the master fetch timezone info again, using
                        // the next value of the shared sequence counter cast to ushort.
                        masterServer.RequestXml(Enumerations.VNPE_COMMAND_ID.CMD_GET_TIMEZONE_INFO, (ushort)Seq.Increment());
                    }
                    break;

                default:
                    break;
            }

            // Every storage event, including MediaInfoChangeEvent, is then forwarded to
            // subscribers.
            Event(ServerGroupID, serverID, e);
        }

        /// <summary>
        /// Updates group state from master responses: it starts the storage link from the object
        /// list, follows password and disk changes, and records heartbeats. Every response is then
        /// forwarded through Response.
        /// </summary>
        private void OnResponseFromMasterServer(uint serverID, DeviceEventArgs e)
        {
            switch (e.ResponseCode)
            {
                // Any master failure or disconnect also closes a connected storage link, so the
                // timer can rebuild the group from the master side.
                case Enumerations.ResponseCode.Connect_Failed:
                case Enumerations.ResponseCode.Authenticate_Failed:
                case Enumerations.ResponseCode.Disconnect_OK:
                    if (storageServer != null && storageServer.IsConnected) storageServer.Disconnect();

                    // Only a group already in the Event phase, with its one-time flag still set,
                    // opens a new reconnect window and announces MasterServerReconnectStart.
                    switch (ConnectType)
                    {
                        case Enumerations.ConnectType.Event:
                            if (IsFirstTimeEvent)
                            {
                                if (ConnectType == Enumerations.ConnectType.Register)
                                {
                                    RestartTime = 0;
                                }
                                else
                                {
                                    // Here ConnectType is Event, so the window is chosen by client
                                    // mode: year 9999 for MODE_NETI, otherwise five minutes from
                                    // now.
                                    if (_clientMode == Enumerations.VNPE_MODE.MODE_NETI)
                                    {
                                        DateTime dttmp = new DateTime(9999, 12, 31);
                                        RestartTime = dttmp.Ticks;
                                    }
                                    else
                                    {
                                        DateTime dttmp = DateTime.Now;
                                        dttmp = dttmp.AddMinutes(5);

                                        RestartTime = dttmp.Ticks;
                                    }
                                }
                                Event(ServerGroupID, masterServer.ServerID, new DeviceEventArgs() { EventCode = Enumerations.EventCode.MasterServerReconnectStart });
                            }
                            break;
                        default:
                            break;
                    }
                    // After any failure the group is in the Event phase, so the next MediaLink_OK
                    // reports MasterServerReconnectSuccess instead of MediaReadyEvent.
                    ConnectType = Enumerations.ConnectType.Event;
                    IsFirstTimeEvent = false;
                    break;

                // The object list comes from the master, and the storage link is started from it.
                case Enumerations.ResponseCode.ObjectList_OK:
                    List<VNP_BASE_UNIT> objs = e.Data as List<VNP_BASE_UNIT>;
                    foreach (VNP_BASE_UNIT obj in objs)
                    {
                        // Only the first storage-server entry is used; the break ends the scan
                        // whether or not that entry is a VNP_NVR.
                        if (obj.type == (byte)Enumerations.VNPE_STRUCT_TYPE.STRUCT_STORAGE_SERVER)
                        {
                            VNP_NVR nvr = obj as VNP_NVR;
                            if (nvr != null)
                            {
                                int multicast_port = 0;
                                // The multicast port comes from the network-info entry that has
                                // the same uid as the NVR; without one it stays 0.
                                VNP_NETWORK_INFO netInfo = objs.Find(netInfo1 => (netInfo1.uid == nvr.uid && netInfo1.type == (byte)Enumerations.VNPE_STRUCT_TYPE.STRUCT_NETWORK_INFO)) as VNP_NETWORK_INFO;
                                if (netInfo != null)
                                    multicast_port = netInfo.multicast_port;

                                // The NVR address is stored as bytes and turned into a string
                                // before it is used as the host.
                                Connect(nvr.uid, ObjectByteArrayConverter.ByteArrayToString(nvr.address),
                                        nvr.storage_control_port, nvr.storage_media_port, multicast_port);
                            }
                            break;
                        }
                    }
                    break;

                // Deleting any storage-server object drops the whole group; with several such
                // objects Disconnect simply runs again for each.
                case Enumerations.ResponseCode.DeleteObject_OK:

                    List<VNP_BASE_UNIT> deleteObjs = e.Data as List<VNP_BASE_UNIT>;
                    List<VNP_BASE_UNIT> findObjs =
                        deleteObjs.FindAll(obj => obj.type == (byte)Enumerations.VNPE_STRUCT_TYPE.STRUCT_STORAGE_SERVER);

                    foreach (VNP_BASE_UNIT obj in findObjs)
                    {
                        Disconnect();
                    }
                    break;

                // Both success and failure replies carry object data that is checked for the
                // current user's entry.
                case Enumerations.ResponseCode.ChangeObject_OK:
                case Enumerations.ResponseCode.ChangeObject_Failed:
                    List<VNP_BASE_UNIT> newObjs = e.Data as List<VNP_BASE_UNIT>;
                    // Matches the user struct by name with the user id used to log in.
                    VNP_USER newUser = newObjs.Find(item => item.type == (byte)Enumerations.VNPE_STRUCT_TYPE.STRUCT_USER && ObjectByteArrayConverter.ByteArrayToString(item.name) == _userID) as VNP_USER;
                    if (newUser != null)
                    {
                        string newPassword = ObjectByteArrayConverter.ByteArrayToString(newUser.password);
                        // Only a changed password is applied, to both server objects and the local
                        // copy, so later reconnects log in with it.
                        if (newPassword != _password)
                        {
                            masterServer.Password = newPassword;
                            if (storageServer != null) storageServer.Password = newPassword;
                            _password = newPassword;
                        }
                    }
                    break;

                // Keeps only the STRUCT_HDD_INFO entries from the disk report for RecvBitrateList.
                case Enumerations.ResponseCode.DiskInfoList_OK:
                    if (e.Data is List<VNP_BASE_UNIT>)
                    {
                        List<VNP_BASE_UNIT> items = (e.Data as List<VNP_BASE_UNIT>)
                                                            .FindAll(obj=>obj.type == (byte)Enumerations.VNPE_STRUCT_TYPE.STRUCT_HDD_INFO);

                        // The swap or clear happens under the same lock the RecvBitrateList getter
                        // takes.
                        lock (this.RecvBitrateLock)
                        {
                            if (items.Count > 0)
                                this._RecvBitrateList = new List<VNP_BASE_UNIT>(items);
                            else
                                this._RecvBitrateList.Clear();
                        }
                    }
                    break;

                case Enumerations.ResponseCode.HeartBeat_OK:
                    // Nvr의 시간 정보를 추가한다.
                    this.ServerTime = (uint)e.Data;
                    break;

                // These codes need no group-level handling; they only reach the forward below.
                case Enumerations.ResponseCode.Authenticate_OK:
                    break;
                case Enumerations.ResponseCode.Disconnect_Failed:
                    break;
                case Enumerations.ResponseCode.ObjectList_Failed:
                    break;
                case Enumerations.ResponseCode.DeleteObject_Failed:
                    break;
                default:
                    break;
            }

            Response(ServerGroupID, serverID, e);
        }

        /// <summary>
        /// Handles storage responses that affect group state, and forwards the others.
        /// Authenticate_OK, MediaLink_OK and the connect-failure codes are kept here and not passed
        /// to Response.
        /// </summary>
        private void OnResponseFromStorageServer(uint serverID, DeviceEventArgs e)
        {
            SolralixDebug.WriteLine(string.Format("[NVR.SP] StorageServer.OnResponse - {0}, {1}", e.ResponseCode, e.Description));

            switch (e.ResponseCode)
            {
                case Enumerations.ResponseCode.Authenticate_OK:
                    break;
                // A media link counts only when both links are up; if the master is down, the
                // timer's reconnect path takes over.
                case Enumerations.ResponseCode.MediaLink_OK:
                    if (masterServer != null && storageServer != null && 
                        masterServer.IsConnected && storageServer.IsConnected)
                    {
                        switch (ConnectType)
                        {
                            // The first successful link after Connect or Register moves the group
                            // to Event and announces MediaReadyEvent.
                            case Enumerations.ConnectType.Register:
                            case Enumerations.ConnectType.Connect:
                                ConnectType = Enumerations.ConnectType.Event;
                                Event(ServerGroupID, masterServer.ServerID, new DeviceEventArgs() { EventCode = Enumerations.EventCode.MediaReadyEvent });
                                break;
                            // A link that comes back after a failure announces
                            // MasterServerReconnectSuccess instead.
                            case Enumerations.ConnectType.Event:
                                Event(ServerGroupID, masterServer.ServerID, new DeviceEventArgs() { EventCode = Enumerations.EventCode.MasterServerReconnectSuccess });
                                break;
                        }
                    }
                    break;

                case Enumerations.ResponseCode.Connect_Failed:
                case Enumerations.ResponseCode.Authenticate_Failed:
                case Enumerations.ResponseCode.Disconnect_OK:
                    // The mirror of the master failure path: a storage failure or disconnect also
                    // closes a connected master.
                    if (masterServer != null && masterServer.IsConnected) masterServer.Disconnect();

                    switch (ConnectType)
                    {
                        case Enumerations.ConnectType.Event:
                            // Here ConnectType is Event, so the window is reset by client mode and
                            // MasterServerReconnectStart is raised once for this connect attempt.
                            if (IsFirstTimeEvent)
                            {
                                if (ConnectType == Enumerations.ConnectType.Register)
                                {
                                    RestartTime = 0;
                                }
                                else
                                {
                                    if (_clientMode == Enumerations.VNPE_MODE.MODE_NETI)
                                    {
                                        DateTime dttmp = new DateTime(9999, 12, 31);
                                        RestartTime = dttmp.Ticks;
                                    }
                                    else
                                    {
                                        DateTime dttmp = DateTime.Now;
                                        dttmp = dttmp.AddMinutes(5);

                                        RestartTime = dttmp.Ticks;
                                    }
                                }
                                Event(ServerGroupID, masterServer.ServerID, new DeviceEventArgs() { EventCode = Enumerations.EventCode.MasterServerReconnectStart });
                            }
                            break;
                        default:
                            break;
                    }
                    // The group ends in the Event phase with the one-time flag cleared, whichever
                    // phase it was in before.
                    ConnectType = Enumerations.ConnectType.Event;
                    IsFirstTimeEvent = false;
                    break;

                #region config
                case Enumerations.ResponseCode.ConfigImport_OK:
                case Enumerations.ResponseCode.ConfigImport_InProgress:
                case Enumerations.ResponseCode.ConfigImport_Failed:
                case Enumerations.ResponseCode.ConfigExport_OK:
                case Enumerations.ResponseCode.ConfigExport_InProgress:
                case Enumerations.ResponseCode.ConfigExport_Failed:
                case Enumerations.ResponseCode.FirmwareUpgrade_OK:
                case Enumerations.ResponseCode.FirmwareUpgrade_InProgress:
                case Enumerations.ResponseCode.FirmwareUpgrade_Failed:
                    // 앱쪽에서 오브젝트 아이디 필요
                    FileTransfer fileTran = e.Data as FileTransfer;
                    // The transfer carries the object's byte id (_objectID2); its uid from the
                    // master's object list is copied into _objectID before forwarding.
                    VNP_BASE_UNIT obj = GetObject(fileTran._objectID2);
                    // If no object matches, _objectID keeps whatever value it already had.
                    if (obj != null)
                    {
                        fileTran._objectID = obj.uid;
                    }

                    Response(ServerGroupID, serverID, e);

                    break;
                #endregion

                // All other storage responses are forwarded unchanged.
                default:
                    Response(ServerGroupID, serverID, e);
                    break;
            }
        }

        /// <summary>
        /// Returns the subscriber's result for the frame, or -1 with no subscriber. With several
        /// subscribers, C# returns the last handler's value.
        /// </summary>
        public int OnVideo(uint serverID, MediaEventArgs e)
        {
            if (Video != null)
            {
                return Video(ServerGroupID, serverID, e);
            }
            return -1;
        }
        
        public int OnAudio(uint serverID, MediaEventArgs e)
        {
            if (Audio != null)
            {
                return Audio(ServerGroupID, serverID, e);
            }
            return -1;
        }
        #endregion

        #region Request Master
        /// <summary>
        /// The RequestMaster overloads pass the command straight to the master and do nothing
        /// before the first Connect.
        /// </summary>
        public void RequestMaster(Enumerations.VNPE_COMMAND_ID cmdID, ushort seq)
        {
            if (masterServer != null)
                masterServer.RequestXml(cmdID, seq);
        }

        public void RequestMaster(Enumerations.VNPE_COMMAND_ID cmdID, Enumerations.VNPE_SUB_COMMAND_ID subCmdID, ushort seq)
        {
            if (masterServer != null)
                masterServer.RequestXml(cmdID, subCmdID, seq);
        }

        public void RequestMaster(Enumerations.VNPE_COMMAND_ID cmdID, byte[] body, ushort seq)
        {
            if (masterServer != null)
                masterServer.RequestXml(cmdID, body, seq);
        }

        public void RequestMaster(Enumerations.VNPE_COMMAND_ID cmdID,
                            Enumerations.VNPE_SUB_COMMAND_ID subCmdID, byte[] body, ushort seq)
        {
            if (masterServer != null)
                masterServer.RequestXml(cmdID, subCmdID, body, seq);
        }

        public void RequestMaster(Enumerations.VNPE_COMMAND_ID cmdID, Enumerations.VNPE_SUB_COMMAND_ID subCmdID,
                            byte[] body, byte[] data, ushort seq)
        {
            if (masterServer != null)
                masterServer.RequestXml(cmdID, subCmdID, body, data, seq);
        }
        #endregion

        #region Request Storage
        public void RequestStorage(Enumerations.VNPE_COMMAND_ID cmdID, ushort seq)
        {
        }

        public void RequestStorage(Enumerations.VNPE_COMMAND_ID cmdID,
                            Enumerations.VNPE_SUB_COMMAND_ID subCmdID, ushort seq)
        {
        }

        /// <summary>
        /// Sends the command to the storage link; nothing is sent before the first ObjectList_OK
        /// has created the storage server.
        /// </summary>
        public void RequestStorage(Enumerations.VNPE_COMMAND_ID cmdID, byte[] body, ushort seq)
        {
            if (storageServer != null)
                storageServer.RequestXml(cmdID, body, seq);
        }

        public void RequestStorage(Enumerations.VNPE_COMMAND_ID cmdID,
                            Enumerations.VNPE_SUB_COMMAND_ID subCmdID, byte[] body, ushort seq)
        {
            if (storageServer != null)
                storageServer.RequestXml(cmdID, subCmdID, body, seq);
        }

        /// <summary>
        /// Overload for search commands, whose sub-command is a VNPE_SEARCH_SUBCMD instead of a
        /// VNPE_SUB_COMMAND_ID.
        /// </summary>
        public void RequestStorage(Enumerations.VNPE_COMMAND_ID cmdID,
                            Enumerations.VNPE_SEARCH_SUBCMD subCmdID, byte[] body, ushort seq)
        {
            if (storageServer != null)
                storageServer.RequestXml(cmdID, subCmdID, body, seq);
        }

        public void RequestStorage(Enumerations.VNPE_COMMAND_ID cmdID,
                            Enumerations.VNPE_SUB_COMMAND_ID subCmdID,
                            byte[] body, byte[] data, ushort seq)
        {
        }
        #endregion

        #region ConfigImport
        /// <summary>
        /// Looks up the target object in the master's object list and sends the import to storage
        /// with the path and item mask; an unknown id sends nothing.
        /// </summary>
        public void RequestConfigImport(uint objectID, uint items, Byte[] filePath, FileStream stream)
        {
            VNP_BASE_UNIT MediaInfo = GetObject(objectID);
            if (null != MediaInfo)
            {
                if (storageServer != null)
                    storageServer.RequestConfigImport(MediaInfo, filePath, items);
            }
        }
        #endregion

        #region FirmwareUpgrade
        /// <summary>
        /// Needs both a storage server and a known object id; otherwise the upgrade request is
        /// dropped without any response.
        /// </summary>
        public void RequestFirmwareUpgrade(uint objectID, byte[] filePath, byte[] fileData, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_BASE_UNIT MediaInfo = GetObject(objectID);
                if (MediaInfo != null)
                    storageServer.RequestFirmwareUpgrade(MediaInfo, filePath, fileData, seq);
            }
        }
        #endregion

        #region ReceiveSearchBackup
        /// <summary>
        /// Starts receiving search backup data on the group's single storage link.
        /// </summary>
        public void BeginReceiveSearchBackup(uint serverID)
        {
            if (storageServer != null)
                storageServer.BeginReceiveSearchBackup();
        }
        #endregion

        #region ConfigExport
        /// <summary>
        /// Same lookup as the import: the object must be in the master's object list before the
        /// export request reaches storage.
        /// </summary>
        public void RequestConfigExport(uint objectID, Byte[] filePath)
        {
            VNP_BASE_UNIT MediaInfo = GetObject(objectID);
            if (null != MediaInfo)
            {
                if (storageServer != null)
                    storageServer.RequestConfigExport(MediaInfo, filePath);
            }
        }
        #endregion

        #region SystemInitialization
        /// <summary>
        /// When the user bit is set, the storage login and the group's stored credentials are reset
        /// to fixed defaults, so the next reconnect logs in with them.
        /// </summary>
        public void RequestSystemInitialization(int items)
        {
            if (masterServer != null)
            {
            }
            if (storageServer != null)
            {
                // items (VNP_RESTORE_BIT_USER) = 0x0020, VNP_UIM_BIT_USER = 0x0020
                if ((items & 0x0020) != 0)
                {
                    storageServer.UserID = "admin";
                    storageServer.Password = "4321";
                    _userID = "admin";
                    _password = "4321";
                }
            }
        }
        #endregion

        #region ChangeObject
        /// <summary>
        /// Object changes go to the master; ChangeObject_OK handling then picks up any password
        /// change for the logged-in user.
        /// </summary>
        public void ChangeObject(object obj, byte subType)
        {
            if (masterServer != null) masterServer.ChangeObject(obj, subType);
        }

        public void ChangeObject(byte[] objStruct, byte subType)
        {
            if (masterServer != null) masterServer.ChangeObject(objStruct, subType);
        }
        #endregion

        #region ObjList
        /// <summary>
        /// Every lookup in this region reads the master's object list and returns null before the
        /// first Connect. An id that is not found gives whatever the master returns.
        /// </summary>
        public VNP_BASE_UNIT GetObject(uint objectID)
        {
            if (masterServer != null)
                return masterServer.GetObject(objectID);
            return null;
        }

        public VNP_BASE_UNIT GetObject(uint objectID, byte type, byte subType)
        {
            if (masterServer != null)
                return masterServer.GetObject(objectID, type, subType);
            return null;
        }

        /// <summary>
        /// Looks up an object by its byte id, as the config and firmware response handling does
        /// with FileTransfer._objectID2.
        /// </summary>
        public VNP_BASE_UNIT GetObject(byte[] objectID2)
        {
            if (masterServer != null)
                return masterServer.GetObject(objectID2);
            return null;
        }

        /// <summary>
        /// Gets from the master the device entry that contains the given object.
        /// </summary>
        public VNP_BASE_UNIT GetContainingDevice(uint objectID)
        {
            if (masterServer != null)
                return masterServer.GetContainingDevice(objectID);
            return null;
        }

        public VNP_NVR GetNVR()
        {
            if (masterServer != null)
                return masterServer.GetNVR();
            return null;
        }

        /// <summary>
        /// Gets from the master the storage-server entry that holds the given object.
        /// </summary>
        public VNP_BASE_UNIT GetContainingStorageServer(uint objectID)
        {
            if (masterServer != null)
                return masterServer.GetContainingStorageServer(objectID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllStorageServers()
        {
            if (masterServer != null)
                return masterServer.GetAllStorageServers();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllDevices()
        {
            if (masterServer != null)
                return masterServer.GetAllDevices();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllCameras()
        {
            if (masterServer != null)
                return masterServer.GetAllCameras();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllCameras(uint deviceID)
        {
            if (masterServer != null)
                return masterServer.GetAllCameras(deviceID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllVideos(uint cameraID)
        {
            if (masterServer != null)
                return masterServer.GetAllVideos(cameraID);
            return null;
        }

        public VNP_BASE_UNIT GetNtpServer()
        {
            if (masterServer != null)
                return masterServer.GetNtpServer();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllAlarmIns(uint deviceID)
        {
            if (masterServer != null)
                return masterServer.GetAllAlarmIns(deviceID);
            return null;
        }
        /// <summary>
        /// Returns uids, not objects: the cameras the master lists as allowed for a user group.
        /// </summary>
        public List<uint> GetAllAuthCamera(uint userGroupUID)
        {
            if (masterServer != null)
                return masterServer.GetAllAuthCamera(userGroupUID);
            return null;
        }
        public List<VNP_BASE_UNIT> GetAllAlarmIns(uint cameraID, byte type)
        {
            if (masterServer != null)
                return masterServer.GetAllAlarmIns(cameraID, type);
            return null;
        }
        public List<VNP_BASE_UNIT> GetAllAlarmIns(uint cameraID, uint emailID, byte type)
        {
            if (masterServer != null)
                return masterServer.GetAllAlarmIns(cameraID, emailID, type);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllAlarmOuts()
        {
            if (masterServer != null)
                return masterServer.GetAllAlarmOuts();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllLayouts()
        {
            if (masterServer != null)
                return masterServer.GetAllLayouts();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllSchedules()
        {
            if (masterServer != null)
                return masterServer.GetAllSchedules();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllScheduleLines(uint scheduleID)
        {
            if (masterServer != null)
                return masterServer.GetAllScheduleLines(scheduleID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllScheduleRemoteBackupLines(uint scheduleID)
        {
            if (masterServer != null)
                return masterServer.GetAllScheduleRemoteBackupLines(scheduleID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllHolidays()
        {
            if (masterServer != null)
                return masterServer.GetAllHolidays();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEmails()
        {
            if (masterServer != null)
                return masterServer.GetAllEmails();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEmailReceivers(uint emailID)
        {
            if (masterServer != null)
                return masterServer.GetAllEmailReceivers(emailID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEmailCCs(uint emailID)
        {
            if (masterServer != null)
                return masterServer.GetAllEmailCCs(emailID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEmailCameras(uint emailID)
        {
            if (masterServer != null)
                return masterServer.GetAllEmailCameras(emailID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEmailCameraAlrams(uint emailID)
        {
            if (masterServer != null)
                return masterServer.GetAllEmailCameraAlrams(emailID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllBackupCommon()
        {
            if (masterServer != null)
                return masterServer.GetAllBackupCommon();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllBackupSchedules()
        {
            if (masterServer != null)
                return masterServer.GetAllBackupSchedules();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllBackupRemotes()
        {
            if (masterServer != null)
                return masterServer.GetAllBackupRemotes();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllUserGroups()
        {
            if (masterServer != null)
                return masterServer.GetAllUserGroups();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllUsers(uint userGroupID)
        {
            if (masterServer != null)
                return masterServer.GetAllUsers(userGroupID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllDiskInfos()
        {
            if (masterServer != null)
                return masterServer.GetAllDiskInfos();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllIpFilters()
        {
            if (masterServer != null)
                return masterServer.GetAllIpFilters();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllDeviceSps()
        {
            if (masterServer != null)
                return masterServer.GetAllDeviceSps();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllVendors()
        {
            if (masterServer != null)
                return masterServer.GetAllVendors();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEventSounds()
        {
            if (masterServer != null)
                return masterServer.GetAllEventSounds();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEventSoundFiles()
        {
            if (masterServer != null)
                return masterServer.GetAllEventSoundFiles();
            return null;
        }

        /// <summary>
        /// Video setting changes go to the master, either as raw struct bytes or as a typed struct.
        /// </summary>
        public void ChangeVideoSettings(byte[] videoSettingStructs, Enumerations.VideoSource source)
        {
            if (masterServer != null) masterServer.ChangeVideoSettings(videoSettingStructs, source);
        }

        public void ChangeVideoSettings(VNP_VIDEO_SETTING videoSetting, Enumerations.VideoSource videoSource)
        {
            if (masterServer != null) masterServer.ChangeVideoSettings(videoSetting, videoSource);
        }

        /// <summary>
        /// Returns the master's video info for a camera and source, or null when no master object
        /// exists yet.
        /// </summary>
        public VNP_VIDEO_INFO GetVideoInfo(uint cameraID, Enumerations.VideoSource source)
        {
            if (masterServer != null)
                return masterServer.GetVideoInfo(cameraID, source);
            return null;
        }

        public List<VNP_CODEC_INFO> GetCodecType(uint cameraUid)
        {
            if (masterServer != null)
                return masterServer.GetCodecType(cameraUid);
            return null;
        }

        /// <summary>
        /// Passes the raw system-setting struct to the master for a Windows logon request.
        /// </summary>
        public void RequestWindowsLogon(byte[] systemSettingStruct)
        {
            if (masterServer != null)
                masterServer.RequestWindowsLogon(systemSettingStruct);
        }
        #endregion

        #region Misc
        /// <summary>
        /// Recording commands need the camera's oid. An id that is not a VNP_CAMERA in the master's
        /// list, or a missing storage link, drops the request without any response.
        /// </summary>
        public void StartRecording(uint cameraID, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.StartRecording(cameraID, camera.oid, seq);
            }
        }

        public void StopRecording(uint cameraID, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.StopRecording(cameraID, camera.oid, seq);
            }
        }

        /// <summary>
        /// Unlike most requests, a missing storage server gives the caller a direct response:
        /// Authenticate_Failed with NotConnected and the caller's seq, so the waiting request is
        /// not left open.
        /// </summary>
        public void RequestSearchAuthority(uint serverID, bool state, ushort seq)
        {
            if (storageServer != null)
            {
                storageServer.RequestSearchAuthority(state, seq);
            }
            else
            {
                Response(ServerGroupID, serverID,
                    new DeviceEventArgs()
                    {
                        Seq = seq,
                        ResponseCode = Enumerations.ResponseCode.Authenticate_Failed,
                        Description = Enumerations.Description.NotConnected
                    });
            }
        }

        /// <summary>
        /// Turns camera uids into oids and asks storage for days with recordings. Example: ids 5
        /// and 9, where 9 is not a camera, send a single oid.
        /// </summary>
        public void RequestDaySearch(uint[] cameraIDs, int mediaType, int startTime, int endTime, ushort seq)
        {
            if (masterServer != null)
            {
                List<byte[]> arrOID = new List<byte[]>();

                // Looks up ids in masterServer directly, which the null check above makes
                // possible.
                foreach (uint cameraID in cameraIDs)
                {
                    VNP_CAMERA item = masterServer.GetObject(cameraID) as VNP_CAMERA;
                    if (item != null)
                        arrOID.Add(item.oid);
                }

                // If none of the ids is a camera, no request is sent and no response is given.
                if (arrOID.Count == 0)
                    return;

                if (storageServer != null)
                {
                    storageServer.RequestDaySearch(arrOID, mediaType, startTime, endTime, seq);
                }
            }
        }

        /// <summary>
        /// Passes the typed FTP backup object and sub-type to the master for a test.
        /// </summary>
        public void TestFTPBackup<T>(T obj, byte subType)
        {
            if (masterServer != null)
                masterServer.TestFTPBackup<T>(obj, subType);
        }

        /// <summary>
        /// Like the PTZ and preset calls below, this turns the camera uid into its oid and skips
        /// anything that is not a VNP_CAMERA.
        /// </summary>
        public void RequestGetIVRule(uint cameraID, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA item = GetObject(cameraID) as VNP_CAMERA;
                if (item != null)
                    storageServer.RequestGetIVRule(item.oid, seq);
            }
        }

        /// <summary>
        /// PTZ menu and movement commands go to the storage link by camera oid; direction and speed
        /// are passed on without change.
        /// </summary>
        public void PTZMenuControl(uint cameraID, byte direction)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.PTZMenuControl(camera.oid, direction);
            }
        }

        public void PTZControl(uint cameraID, byte direction, int speed)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.PTZControl(camera.oid, direction, speed);
            }
        }

        /// <summary>
        /// Point-based PTZ: the x and y position and the zoom go to storage for the camera's oid.
        /// </summary>
        public void PowerPTZ(uint cameraID, int x, int y, uint zoom)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.PowerPTZ(camera.oid, x, y, zoom);
            }
        }

        public void PowerPTZ_Zoom1x(uint cameraID)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.PowerPTZ_Zoom1x(camera.oid);
            }
        }

        /// <summary>
        /// Area zoom passes the rectangle corners with the tw/th and fw/fh size pairs unchanged.
        /// </summary>
        public void PowerPTZ_AreaZoom(uint cameraID, int x1, int y1, int x2, int y2, int tw, int th, int fw, int fh)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.PowerPTZ_AreaZoom(camera.oid, x1, y1, x2, y2, tw, th, fw, fh);
            }
        }

        /// <summary>
        /// Absolute area zoom: pan, tilt, zoom and the reserved value go unchanged to storage.
        /// </summary>
        public void PowerPTZ_AreaZoomABS(uint cameraID, int pan, int tilt, int zoom, int reserved)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.PowerPTZ_AreaZoomABS(camera.oid, pan, tilt, zoom, reserved);
            }
        }

        /// <summary>
        /// Preset, AutoPan, Scan, Pattern, AutoRun, Swing and Tour share one shape: action, index
        /// and name are passed unchanged to storage for the camera's oid.
        /// </summary>
        public void Preset(uint cameraID, byte action, int index, string name, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.Preset(camera.oid, action, index, name, seq);
            }
        }

        public void AutoPan(uint cameraID, byte action, int index, string name, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.AutoPan(camera.oid, action, index, name, seq);
            }
        }

        public void Scan(uint cameraID, byte action, int index, string name, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.Scan(camera.oid, action, index, name, seq);
            }
        }

        public void Pattern(uint cameraID, byte action, int index, string name, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.Pattern(camera.oid, action, index, name, seq);
            }
        }

        public void AutoRun(uint cameraID, byte action, int index, string name, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.AutoRun(camera.oid, action, index, name, seq);
            }
        }

        public void Swing(uint cameraID, byte action, int index, string name, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.Swing(camera.oid, action, index, name, seq);
            }
        }

        public void Tour(uint cameraID, byte action, int index, string name, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.Tour(camera.oid, action, index, name, seq);
            }
        }

        #region ControlOut
        /// <summary>
        /// Alarm outputs are looked up in the same object list, but must be VNP_ALARM_OUT entries,
        /// and they are addressed by oid.
        /// </summary>
        public void RequestAlarmOutControl(uint alarmOutID, bool state, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_ALARM_OUT alramOut = GetObject(alarmOutID) as VNP_ALARM_OUT;
                if (alramOut != null)
                    storageServer.RequestAlarmOutControl(alramOut.oid, state, seq);
            }
        }

        /// <summary>
        /// Turns two-way audio on or off for the camera's oid; SendAudioFrame then carries the
        /// audio data.
        /// </summary>
        public void Talk(uint cameraID, bool state, ushort seq)
        {
            if (storageServer != null) 
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.Talk(camera.oid, state, seq);
            }
        }

        /// <summary>
        /// Audio frames go to the storage link as they are, with no camera lookup.
        /// </summary>
        public void SendAudioFrame(uint cameraID, byte[] frame)
        {
            if (storageServer != null)
            {
                storageServer.SendAudioFrame(frame);
            }
        }
        #endregion

        /// <summary>
        /// Copies the storage server's timezone and daylight values; with no storage server the ref
        /// arguments keep the values the caller passed in.
        /// </summary>
        public void GetTimezoneInfo(uint objectID, ref int timezone, ref byte daylight)
        {
            if (storageServer != null)
            {
                timezone = storageServer.Timezone;
                daylight = storageServer.Daylight;
            }
        }

        /// <summary>
        /// Panorama and PTZ image requests pass the camera oid and target type to storage.
        /// </summary>
        public void RequestGetPanorama(uint cameraID, int targetType, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.RequestGetPanorama(camera.oid, targetType, seq);
            }
        }

        public void RequestGetPtzImage(uint cameraID, int targetType, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.RequestGetPtzImage(camera.oid, targetType, seq);
            }
        }

        public void RequestGetPtzImageStop(uint cameraID, int targetType, ushort seq)
        {
            if (storageServer != null)
            {
                VNP_CAMERA camera = GetObject(cameraID) as VNP_CAMERA;
                if (camera != null)
                    storageServer.RequestGetPtzImageStop(camera.oid, targetType, seq);
            }
        }

        #endregion

        #region public GetVersion()
        /// <summary>
        /// Needs a connected group, because masterServer and its NVR entry are used without null
        /// checks. The model name is joined with the linker timestamp's year and two-digit month
        /// and day.
        /// </summary>
        public string GetVersion()
        {
            DateTime date = DataManInfo.RetrieveLinkerTimestamp();
            // The {0:00} format pads single digits, so month 3 becomes "03"; a four-digit year
            // stays as it is.
            return string.Format("{0}_v1.36_{1:00}{2:00}{3:00}",
                ObjectByteArrayConverter.ByteArrayToString(masterServer.GetNVR().model),
                date.Year, date.Month, date.Day);
        }
        #endregion
    }
}
