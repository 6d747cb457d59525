using DataMan.Diagnostics;
using DataMan.EventArgs;
using DataMan.Information;
using DataMan.InterfaceParams;
using DataMan.Structs;
using DataMan.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using Enumerations = DataMan.Enumerations;
using System.IO;

namespace DataMan
{
    /// <summary>
    /// Entry point for callers: keeps the connected server groups and a fixed set of display tiles,
    /// and reports results through Event and Response.
    /// </summary>
    [ComVisible(true)]
    public sealed class DataMan
    {
        // The delegate signature to notify the event.
        public delegate void DeviceEventSink(int serverGroupID, uint serverID, DeviceEventArgs e);

        // Find the event for notifying the request result.
        public event DeviceEventSink Event;

        /// <summary>
        /// Carries replies to requests; Event carries unsolicited notifications.
        /// </summary>
        public event DeviceEventSink Response;

        // ServerGroup's list 
        private List<ServerGroup> _serverGroupList = new List<ServerGroup>();

        // The number of tile
        private const int MAX_TILE_COUNT = 160;

        // Configured tiles list
        private Tile[] _tileList = new Tile[MAX_TILE_COUNT];

        // Camera's preset number list per serverGroup
        private Dictionary<uint, List<int>> presetDic = new Dictionary<uint, List<int>>();

        // for AutoSearchMaster
        private AutoSearchMasterServer AutoSearchMaster = new AutoSearchMasterServer();
 
        /// <summary>
        /// Every tile slot is filled here, so lookups by tile index find a Tile without creating
        /// one first.
        /// </summary>
        public DataMan()
        {
            string strStartMessage = string.Format("DataMan NET40 Loading {0}.{1}.{2}",
                DataManInfo.com_majorversion,
                DataManInfo.com_minorversion,
                DataManInfo.RetrieveLinkerTimestamp().ToString("yyyyMMddHHmmss"));
            SolralixDebug.WriteLine(strStartMessage);

            // Tile IDs equal their array index, 0 to 159.
            for (int i = 0; i < MAX_TILE_COUNT; i++)
            {
                _tileList[i] = new Tile(i);
            }

            //"장치 자동 검색기"와 이벤트를 연결한다.
            this.AutoSearchMaster.Event += this.OnEvent;
            //"장치 자동 검색기"를 시작한다.
            this.AutoSearchMaster.DoWork();
        }

        #region "Connect" Control Method
        /// <summary>
        /// Reuses an existing group ID: that group is disconnected first, which also closes every
        /// tile showing its media.
        /// </summary>
        public void Connect(int serverGroupID, string address, int controlPort, string userID, string password, Enumerations.VNPE_MODE clientMode, Enumerations.ConnectType connectType)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup == null)
            {
                serverGroup = new ServerGroup(serverGroupID);
                // Handlers are hooked only when the group is first created, so a group never gets
                // duplicate subscriptions.
                serverGroup.Event += this.OnEvent;
                serverGroup.Response += this.OnResponse;
                serverGroup.Video += this.OnVideo;
                serverGroup.Audio += this.OnAudio;
                _serverGroupList.Add(serverGroup);
            }
            else
            {
                Disconnect(serverGroupID);
            }

            serverGroup.Connect(address, controlPort, userID, password, clientMode, connectType);
        }

        /// <summary>
        /// Tiles are closed before the group disconnects and before it leaves the list, because
        /// RequestMediaClose finds the group through the list to send the stop command.
        /// </summary>
        public void Disconnect(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null)
            {
                foreach (Tile tile in _tileList)
                {
                    if (tile != null && tile.ServerGroupID == serverGroupID)
                    {
                        // Each close takes a fresh sequence number, so its reply cannot be
                        // mistaken for another request's reply.
                        this.RequestMediaClose(tile.TileID, Seq.Increment());
                    }
                }

                serverGroup.Disconnect();

                _serverGroupList.Remove(serverGroup);
            }
        }
        #endregion

        #region "XMM" Request Async Method
        public void RequestObjectList(int serverGroupID, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_GET_OBJECT, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_ALL_OBJ_LIST, seq);
            }
        }

        public void RequestDiskInfoList(int serverGroupID, uint serverID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                // The object is cast to VNP_NVR, so serverID has to name a storage server.
                VNP_NVR obj = GetObject(serverGroupID, serverID) as VNP_NVR;
                XMLHelper xh = new XMLHelper("RequestDiskInfoList");
                xh.SetAttribute("uid", obj.uid);
                xh.SetAttribute("type", obj.type);
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_GET_OBJECT, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_DISK_ALLOC, xmlData, Seq.Increment());
            }
        }

        public void RequestSystemInformation(int serverGroupID, uint serverID, byte subType)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                VNP_NVR obj = GetObject(serverGroupID, serverID) as VNP_NVR;
                XMLHelper xh = new XMLHelper("RequestSystemInformation");
                xh.SetAttribute("uid", obj.uid);
                xh.SetAttribute("type", obj.type);
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_GET_OBJECT, (Enumerations.VNPE_SUB_COMMAND_ID)subType, xmlData, Seq.Increment());
            }
        }

        public void RequestStorageServerAutoScan(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_AUTO_SCAN, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR, Seq.Increment());
            }
        }

        public void RequestMasterServerAutoScan(int nScanDuration)
        {
            this.AutoSearchMaster.SerchMasterServer(nScanDuration);
        }

        public void RequestDeviceAutoScan(int serverGroupID, int duration)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("DEVICE_SCAN");
                xh.SetAttribute("scan_waittime", duration);
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_AUTO_SCAN, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_DEVICE, xmlData, Seq.Increment());
            }
        }

        public void RequestDeviceIpInstall(int serverGroupID, VNP_DEVICE_IPINSTALL deviceIpInstall)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("DEVICE_IP_INSTALL");
                xh.SetAttribute("vendor_name", deviceIpInstall.vendor_name);
                xh.SetAttribute("model_name", deviceIpInstall.model_name);
                xh.SetAttribute("device_name", deviceIpInstall.device_name);
                xh.SetAttribute("mac_addr", deviceIpInstall.mac_addr);
                xh.SetAttribute("ip_addr", deviceIpInstall.ip_addr);
                xh.SetAttribute("subnet_addr", deviceIpInstall.subnet_addr);
                xh.SetAttribute("gateway_addr", deviceIpInstall.gateway_addr);
                xh.SetAttribute("port", deviceIpInstall.port);
                xh.SetAttribute("http_port", deviceIpInstall.http_port);
                xh.SetAttribute("password", Encrypt.EncryptString(ObjectByteArrayConverter.ByteArrayToString(deviceIpInstall.password)));
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_IP_INSTALL, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_DEVICE, xmlData, Seq.Increment());
            }
        }

        /// <summary>
        /// For a storage server the whole file is read into memory and sent with the XML header;
        /// the stream is closed here. Other device types pass the stream on and do not close it
        /// here.
        /// </summary>
        public void RequestConfigImport(int serverGroupID, uint objectID, uint items, byte[] filePath, FileStream stream)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                VNP_BASE_UNIT obj = GetObject(serverGroupID, objectID);

                if (obj != null)
                {
                    if ((Enumerations.VNPE_DEVICE_TYPE)obj.type == Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_NVR)
                    {
                        XMLHelper xh = new XMLHelper("RequestConfigImport");
                        xh.SetAttribute("type", obj.type);
                        // The size sent in the header is the stream length; the body buffer is
                        // sized from the same value.
                        xh.SetAttribute("file_size", stream.Length);
                        xh.SetAttribute("item", items);
                        xh.SetAttribute("file_name", ObjectByteArrayConverter.ByteArrayToString(filePath));
                        if (obj.type == (byte)Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_NVR)
                        {
                            VNP_NVR nvr = obj as VNP_NVR;
                            if (nvr != null)
                            {
                                xh.SetAttribute("oid", XMLHelperEx.oidString(nvr.oid));
                            }
                        }
                        byte[] xmlData = xh.XmlToArray();
                        byte[] fileData = new byte[stream.Length];
                        stream.Read(fileData, 0, fileData.Length);
                        stream.Close();
                        serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_CONFIG_IMPORT, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR, xmlData, fileData, Seq.Increment());
                    }
                    else
                    {
                        // Device types not listed here are ignored without a reply.
                        switch ((Enumerations.VNPE_DEVICE_TYPE)obj.type)
                        {
                            case Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_DVR:
                            case Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_ENCODER:
                            case Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_IPDOME:
                            case Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_SOLRALIX:
                                {
                                    serverGroup.RequestConfigImport(obj.uid, items, filePath, stream);
                                    break;
                                }
                        }
                    }
                }
            }
        }

        public void RequestConfigExport(int serverGroupID, uint objectID, byte[] filePath)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                VNP_BASE_UNIT obj = GetObject(serverGroupID, objectID);

                if (obj != null)
                {
                    // Types other than storage server, SOLRALIX, DVR, encoder and IP dome are ignored
                    // without a reply.
                    if (obj.type == (byte)Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_NVR)
                    {
                        XMLHelper xh = new XMLHelper("RequestConfigExport");
                        xh.SetAttribute("file_name", ObjectByteArrayConverter.ByteArrayToString(filePath));
                        byte[] xmlData = xh.XmlToArray();
                        serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_CONFIG_EXPORT, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR, xmlData, Seq.Increment());
                    }
                    else if((obj.type == (int)Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_SOLRALIX) ||
                        (obj.type== (int)Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_DVR) || 
                        (obj.type== (int)Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_ENCODER) ||
                          (obj.type== (int)Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_IPDOME))
                    {
                        serverGroup.RequestConfigExport(obj.uid, filePath);
                    }
                }
            }
        }

        public void RequestFirmwareUpgrade(int serverGroupID, uint objectID, byte[] filePath, byte[] fileData, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestFirmwareUpgrade(objectID, filePath, fileData, seq);
            }
        }

        /// <summary>
        /// The group handles the initialization locally, and then the request goes to the master
        /// server with the same items.
        /// </summary>
        public void RequestSystemInitialization(int serverGroupID, int items)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestSystemInitialization(items);
                XMLHelper xh = new XMLHelper("RequestSystemInitialization");
                xh.SetAttribute("initialize_item", items);
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_SYSTEM_INIT, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR, xmlData, Seq.Increment());
            }
        }

        public void RequestNtpServerStart(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_NTP_SERVER_START, Seq.Increment());
            }
        }

        public void RequestNtpServerStop(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_NTP_SERVER_STOP, Seq.Increment());
            }
        }

        public void RequestLogSearch(int serverGroupID, uint serverID, int startTime, int endTime, int items)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("SYSTEM_LOG");
                xh.SetAttribute("storage_uid", serverID);
                xh.SetAttribute("start_time", startTime);
                xh.SetAttribute("end_time", endTime);
                xh.SetAttribute("log_filter", items);
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_LOG_SEARCH, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR, xmlData, Seq.Increment());
            }
        }

        public void RequestDeleteLogSearchResults(int serverGroupID, uint serverID, int startTime, int endTime, int items)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("DeleteLogSearchResults");
                xh.SetAttribute("storage_uid", serverID);
                xh.SetAttribute("start_time", startTime);
                xh.SetAttribute("end_time", endTime);
                xh.SetAttribute("log_filter", items);
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_LOG_DELETE, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR, xmlData, Seq.Increment());
            }
        }

        public void RequestPowerReset(int serverGroupID, uint cameraUid)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
            }
        }

        /// <summary>
        /// The XML layout comes from GetXMLHelper and depends on subType.
        /// </summary>
        public void RequestCreateObject<T>(int serverGroupID, T obj, byte subType)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = this.GetXMLHelper(serverGroup, obj, subType);
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_ADD_OBJECT, (Enumerations.VNPE_SUB_COMMAND_ID)subType, xmlData, Seq.Increment());
            }
        }

        public void RequestDeleteObject(int serverGroupID, VNP_BASE_UNIT obj, byte subType)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("DeleteObject");
                xh.SetAttribute("uid", obj.uid);
                xh.SetAttribute("type", obj.type);
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_DELETE_OBJECT, (Enumerations.VNPE_SUB_COMMAND_ID)subType, xmlData, Seq.Increment());
            }
        }

        public void RequestChangeObject(int serverGroupID, object obj, byte subType)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null)
            {
                serverGroup.ChangeObject(obj, subType);
            }
        }

        public void RequestChangeVideoSettings(int serverGroupID, VNP_VIDEO_SETTING videoSetting, Enumerations.VideoSource videoSource)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) serverGroup.ChangeVideoSettings(videoSetting, videoSource);
        }

        public void RequestChangeObject(int serverGroupID, byte[] objStruct, byte subType)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null)
            {
                serverGroup.ChangeObject(objStruct, subType);
            }
        }

        public void RequestChangeVideoSettings(int serverGroupID, byte[] videoSettingStructs, Enumerations.VideoSource source)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) serverGroup.ChangeVideoSettings(videoSettingStructs, source);
        }

        // System Setting's 사용자 정보 변경
        public void RequestChangeUserGroup(int serverGroupID, VNP_USER user, List<uint> authCamera)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                // The password goes out encrypted. Each authorized camera becomes a CAMERA child
                // node, and auth_cam_count gives the number of nodes.
                XMLHelper xh = new XMLHelper("USER");
                xh.SetAttribute("uid", user.uid);
                xh.SetAttribute("type", user.type);
                xh.SetAttribute("name", ObjectByteArrayConverter.ByteArrayToString(user.name));
                xh.SetAttribute("description", ObjectByteArrayConverter.ByteArrayToString(user.description));
                xh.SetAttribute("depth_l", user.depth_l);
                xh.SetAttribute("parent_l_uid", user.parent_l_uid);
                xh.SetAttribute("password", Encrypt.EncryptString(ObjectByteArrayConverter.ByteArrayToString(user.password)));
                xh.SetAttribute("phone", user.phone);
                xh.SetAttribute("email", user.email);
                xh.SetAttribute("func_permission", user.func_permission);
                xh.SetAttribute("auth_cam_count", authCamera.Count);

                foreach (uint pUID in authCamera)
                {
                    xh.BeginNode("CAMERA");
                    xh.SetAttribute("uid", pUID);
                    xh.EndNode();
                }

                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_UPDATE_OBJECT, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_USERGROUP, xmlData, Seq.Increment());
            }
        }

        // System Setting 의 Windows Logon 설정
        public void RequestWindowsLogon(int serverGroupID, byte[] systemSettingStruct)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null) serverGroup.RequestWindowsLogon(systemSettingStruct);
        }

        /// <summary>
        /// Opens live, search or event media on a tile. A call returns MediaOpen_Requested once the
        /// request is sent, and the outcome comes later as MediaOpen_OK or MediaOpen_Failed on
        /// Response. This overload also records xnsMediaID so GetTileIDByXnsMID can find the tile.
        /// </summary>
        public int RequestMediaOpen(int tileID, int serverGroupID, uint xnsMediaID, uint cameraID, uint profile, int mediaType, int startTime, int endTime, int recordingIndex, int track_id, bool listen, int pause, ushort seq)
        {
            if (mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_LIVE)
            {
                Tile tile = _tileList[tileID];

                if (tile == null)
                {
                    _tileList[tileID] = new Tile(tileID);
                }

                // Asking again for the same camera on the same group returns Duplicated, and
                // nothing is sent.
                if (tile.ServerGroupID == serverGroupID && tile.CameraID == cameraID) return (int)Enumerations.ResponseCode.MediaOpen_Duplicated;
                // A tile that already holds media is closed first, so one tile never carries two
                // sessions.
                if (tile.CameraID != 0)
                {
                    this.RequestMediaClose(tileID, Seq.Increment());
                }

                Tile atile = _tileList[tileID];

                // If the tile still holds this camera and media type after the close, its stream
                // is reused: only the caller's options are updated, and if a media ID exists, OK
                // is reported at once without asking the server.
                if (atile.CameraID == cameraID && atile.MediaType == mediaType)
                {
                    tile.ServerGroupID = atile.ServerGroupID;
                    tile.ServerID = atile.ServerID;
                    tile.CameraID = atile.CameraID;
                    tile.CameraID2 = atile.CameraID2;
                    tile.MediaID = atile.MediaID;
                    tile.MediaType = atile.MediaType;
                    tile.StartTime = atile.StartTime;
                    tile.EndTime = atile.EndTime;
                    tile.RecordingIndex = atile.RecordingIndex;
                    tile.MulticastMediaID = atile.MulticastMediaID;
                    tile.MulticastAddress = atile.MulticastAddress;
                    tile.MulticastPort = atile.MulticastPort;
                    tile.Listen = listen;
                    tile.Seq = seq;
                    tile.Timezone = atile.Timezone;
                    tile.Daylight = atile.Daylight;
                    tile.Profile = profile;
                    tile.TrackID = track_id;
                    tile.XnsMediaID = xnsMediaID;

                    // A multicast media ID takes precedence over the unicast one, the same rule
                    // OnVideo and OnAudio use to match frames.
                    uint mediaId = tile.MulticastMediaID != 0 ? tile.MulticastMediaID : tile.MediaID;
                    if (mediaId != 0)
                    {
                        MediaItem mediaItem = new MediaItem() { _tileID = tile.TileID, _serverGroupID = tile.ServerGroupID, _cameraID = tile.CameraID, _mediaType = tile.MediaType };
                        DeviceEventArgs e = new DeviceEventArgs() { Seq = seq, ResponseCode = Enumerations.ResponseCode.MediaOpen_OK, Data = mediaItem };
                        BeginFireDeviceEvent(Response, tile.ServerGroupID, tile.ServerID, e);
                    }

                    return (int)Enumerations.ResponseCode.MediaOpen_Requested;
                }
                ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

                if (serverGroup != null)
                {
                    VNP_CAMERA cam = serverGroup.GetObject(cameraID) as VNP_CAMERA;

                    if (cam != null)
                    {
                        // The tile ID goes in the low bits of the media session ID. OnVideo and
                        // OnAudio read it back from the low byte, so tile IDs have to stay below
                        // 256.
                        uint mediaID = (uint)(serverGroup.StorageControlSessionID << (int)Tile.LIVE_SESSION_SHIF_BIT) + (ushort)(tileID);

                        XMLHelper xh = new XMLHelper("CMD_MEDIA_REQUEST");
                        xh.SetAttribute("oid", cam.oid.oidString());
                        xh.SetAttribute("media_session_id", mediaID);
                        xh.SetAttribute("parent_pid", cam.parent_p_uid);
                        xh.SetAttribute("uid", cam.uid);
                        xh.SetAttribute("mtype", (byte)mediaType);
                        // In this branch mediaType is always live, so the live protocol is chosen.
                        xh.SetAttribute("protocol", (byte)(mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_LIVE ? serverGroup.LiveMediaProtocol : serverGroup.SearchMediaProtocol));
                        xh.SetAttribute("cmd", (short)Enumerations.VNPE_MEDIA_COMMAND.MEDIA_PLAY);
                        xh.SetAttribute("profile_id", (byte)profile);
                        xh.SetAttribute("time_start", startTime);
                        xh.SetAttribute("time_end", endTime);
                        xh.SetAttribute("record_id", (uint)recordingIndex);
                        xh.SetAttribute("track_id", track_id);
                        xh.SetAttribute("pause", pause);

                        // The request is sent before the tile is filled in. A reply routed back to
                        // this tile then finds the new values only once this method has finished.
                        serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_MEDIA_REQUEST, xh.XmlToArray(), seq);

                        tile.ServerGroupID = serverGroupID;
                        VNP_NVR nvr = serverGroup.GetNVR();
                        if (nvr != null)
                        {
                            tile.ServerID = nvr.uid;
                        }                    
                        tile.CameraID = cameraID;
                        tile.CameraID2 = cam.oid;
                        tile.MediaID = mediaID;
                        tile.MediaType = mediaType;
                        tile.StartTime = startTime;
                        tile.EndTime = endTime;
                        tile.RecordingIndex = recordingIndex;
                        tile.Listen = listen;
                        tile.Seq = seq;
                        tile.Profile = profile;
                        tile.TrackID = track_id;
                        tile.XnsMediaID = xnsMediaID;
                        int timezone = 0;
                        byte daylight = 0;
                        // Timezone and daylight come from the storage server, and frames later
                        // overwrite them with the values they carry.
                        serverGroup.GetTimezoneInfo(nvr.uid, ref timezone, ref daylight);
                        tile.Timezone = timezone;
                        tile.Daylight = daylight;

                        return (int)Enumerations.ResponseCode.MediaOpen_Requested;
                    }

                    // This code is also returned when the camera is not found in the group.
                    return (int)Enumerations.ResponseCode.ServerGroup_NotExist;
                }
            }
            else if (mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_SEARCH
                     || mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_EVENT)
            {
                Tile tile = _tileList[tileID];

                if (tile == null)
                {
                    _tileList[tileID] = new Tile(tileID);
                }

                // Search and event opens skip the duplicate check and always close whatever the
                // tile holds.
                if (tile.CameraID != 0)
                {
                    this.RequestMediaClose(tileID, Seq.Increment());
                }

                ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

                if (serverGroup != null)
                {
                    VNP_CAMERA cam = serverGroup.GetObject(cameraID) as VNP_CAMERA;

                    if (cam != null)
                    {
                        uint mediaID = 0;

                        // Search and event sessions use their own shift and reserved bit, so their
                        // IDs do not collide with live IDs for the same tile; the low bits still
                        // carry the tile ID.
                        if (mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_SEARCH)
                            mediaID = (uint)(serverGroup.StorageControlSessionID << (int)Tile.PLAY_SESSION_SHIF_BIT) + Tile.SESSION_PLAY_RESERVER_BIT +(ushort)(tileID);
                        else
                            mediaID = (uint)(serverGroup.StorageControlSessionID << (int)Tile.INDEX_SESSION_SHIF_BIT) + Tile.SESSION_INDEX_RESERVER_BIT + (ushort)(tileID);

                        XMLHelper xh = new XMLHelper("CMD_MEDIA_REQUEST");
                        xh.SetAttribute("oid", cam.oid.oidString());
                        xh.SetAttribute("media_session_id", mediaID);
                        xh.SetAttribute("parent_pid", cam.parent_p_uid);
                        xh.SetAttribute("uid", cam.uid);
                        xh.SetAttribute("mtype", (byte)mediaType);
                        xh.SetAttribute("protocol", (byte)(mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_LIVE ? serverGroup.LiveMediaProtocol : serverGroup.SearchMediaProtocol));
                        xh.SetAttribute("cmd", (short)Enumerations.VNPE_MEDIA_COMMAND.MEDIA_PLAY);
                        xh.SetAttribute("profile_id", (byte)profile);
                        xh.SetAttribute("time_start", startTime);
                        xh.SetAttribute("time_end", endTime);
                        xh.SetAttribute("record_id", (uint)recordingIndex);
                        xh.SetAttribute("track_id", track_id);
                        xh.SetAttribute("pause", pause);

                        serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_MEDIA_REQUEST, xh.XmlToArray(), seq);

                        tile.ServerGroupID = serverGroupID;
                        // The tile's server is the storage server that contains the camera, not
                        // the group's main server.
                        VNP_NVR nvr = serverGroup.GetContainingStorageServer(cameraID) as VNP_NVR;
                        if (nvr != null)
                        {
                            tile.ServerID = nvr.uid;
                        }
                        tile.CameraID = cameraID;
                        tile.CameraID2 = cam.oid;
                        tile.MediaID = mediaID;
                        tile.MediaType = mediaType;
                        tile.StartTime = startTime;
                        tile.EndTime = endTime;
                        tile.RecordingIndex = recordingIndex;
                        tile.Listen = listen;
                        tile.Seq = seq;                     //일간 Search 에 사용되는 Seq임
                        int timezone = 0;
                        byte daylight = 0;
                        serverGroup.GetTimezoneInfo(nvr.uid, ref timezone, ref daylight);
                        tile.Timezone = timezone;
                        tile.Daylight = daylight;
                        tile.Profile = profile;
                        tile.XnsMediaID = xnsMediaID;

                        return (int)Enumerations.ResponseCode.MediaOpen_Requested;
                    }

                    return (int)Enumerations.ResponseCode.ServerGroup_NotExist;
                }
            }

            // Media types other than live, search or event also return this code.
            return (int)Enumerations.ResponseCode.ServerGroup_NotExist;          
        }

        /// <summary>
        /// Same as the overload above but without an XNS media ID; this one also prints the request
        /// document.
        /// </summary>
        public int RequestMediaOpen(int tileID, int serverGroupID, uint cameraID, uint profile, int mediaType, int startTime, int endTime, int recordingIndex, int track_id, bool listen, int pause, ushort seq)
        {
            if (mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_LIVE)
            {
                Tile tile = _tileList[tileID];

                if (tile == null)
                {
                    _tileList[tileID] = new Tile(tileID);
                }

                if (tile.ServerGroupID == serverGroupID && tile.CameraID == cameraID) return (int)Enumerations.ResponseCode.MediaOpen_Duplicated;
                if (tile.CameraID != 0)
                {
                    this.RequestMediaClose(tileID, Seq.Increment());
                }

                Tile atile = _tileList[tileID];

                if (atile.CameraID == cameraID && atile.MediaType == mediaType)
                {
                    tile.ServerGroupID = atile.ServerGroupID;
                    tile.ServerID = atile.ServerID;
                    tile.CameraID = atile.CameraID;
                    tile.CameraID2 = atile.CameraID2;
                    tile.MediaID = atile.MediaID;
                    tile.MediaType = atile.MediaType;
                    tile.StartTime = atile.StartTime;
                    tile.EndTime = atile.EndTime;
                    tile.RecordingIndex = atile.RecordingIndex;
                    tile.MulticastMediaID = atile.MulticastMediaID;
                    tile.MulticastAddress = atile.MulticastAddress;
                    tile.MulticastPort = atile.MulticastPort;
                    tile.Listen = listen;
                    tile.Seq = seq;                                           
                    tile.Timezone = atile.Timezone;
                    tile.Daylight = atile.Daylight;
                    tile.Profile = profile;
                    tile.TrackID = track_id;

                    uint mediaId = tile.MulticastMediaID != 0 ? tile.MulticastMediaID : tile.MediaID;

                    if (mediaId != 0)
                    {
                        MediaItem mediaItem = new MediaItem() { _tileID = tile.TileID, _serverGroupID = tile.ServerGroupID, _cameraID = tile.CameraID, _mediaType = tile.MediaType };
                        DeviceEventArgs e = new DeviceEventArgs() { Seq = seq, ResponseCode = Enumerations.ResponseCode.MediaOpen_OK, Data = mediaItem };
                        BeginFireDeviceEvent(Response, tile.ServerGroupID, tile.ServerID, e);
                    }

                    return (int)Enumerations.ResponseCode.MediaOpen_Requested;
                }
                ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

                if (serverGroup != null)
                {
                    VNP_CAMERA cam = serverGroup.GetObject(cameraID) as VNP_CAMERA;

                    if (cam != null)
                    {
                        uint mediaID = (uint)(serverGroup.StorageControlSessionID << (int)Tile.LIVE_SESSION_SHIF_BIT) + (ushort)(tileID);

                        XMLHelper xh = new XMLHelper("CMD_MEDIA_REQUEST");
                        xh.SetAttribute("oid", cam.oid.oidString());
                        xh.SetAttribute("media_session_id", mediaID);
                        xh.SetAttribute("parent_pid", cam.parent_p_uid);
                        xh.SetAttribute("uid", cam.uid);
                        xh.SetAttribute("mtype", (byte)mediaType);
                        xh.SetAttribute("protocol", (byte)(mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_LIVE ? serverGroup.LiveMediaProtocol : serverGroup.SearchMediaProtocol));
                        xh.SetAttribute("cmd", (short)Enumerations.VNPE_MEDIA_COMMAND.MEDIA_PLAY);
                        xh.SetAttribute("profile_id", (byte)profile);
                        xh.SetAttribute("time_start", startTime);
                        xh.SetAttribute("time_end", endTime);
                        xh.SetAttribute("record_id", (uint)recordingIndex);
                        xh.SetAttribute("track_id", track_id);
                        xh.SetAttribute("pause", pause);

                        xh.PrintDocument();

                        serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_MEDIA_REQUEST, xh.XmlToArray(), seq);

                        tile.ServerGroupID = serverGroupID;
                        VNP_NVR nvr = serverGroup.GetNVR();
                        if (nvr != null)
                        {
                            tile.ServerID = nvr.uid;
                        }
                        tile.CameraID = cameraID;
                        tile.CameraID2 = cam.oid;
                        tile.MediaID = mediaID;
                        tile.MediaType = mediaType;
                        tile.StartTime = startTime;
                        tile.EndTime = endTime;
                        tile.RecordingIndex = recordingIndex;
                        tile.Listen = listen;
                        tile.Seq = seq;
                        tile.Profile = profile;
                        tile.TrackID = track_id;
                        int timezone = 0;
                        byte daylight = 0;
                        serverGroup.GetTimezoneInfo(nvr.uid, ref timezone, ref daylight);
                        tile.Timezone = timezone;
                        tile.Daylight = daylight;

                        return (int)Enumerations.ResponseCode.MediaOpen_Requested;
                    }

                    return (int)Enumerations.ResponseCode.ServerGroup_NotExist;
                }
            }
            else if (mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_SEARCH
                     || mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_EVENT)
            {
                Tile tile = _tileList[tileID];

                if (tile == null)
                {
                    _tileList[tileID] = new Tile(tileID);
                }

                if (tile.CameraID != 0)
                {
                    this.RequestMediaClose(tileID, Seq.Increment());
                }

                ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

                if (serverGroup != null)
                {
                    VNP_CAMERA cam = serverGroup.GetObject(cameraID) as VNP_CAMERA;

                    if (cam != null)
                    {
                        uint mediaID = 0;

                        if (mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_SEARCH)
                            mediaID = (uint)(serverGroup.StorageControlSessionID << (int)Tile.PLAY_SESSION_SHIF_BIT) + Tile.SESSION_PLAY_RESERVER_BIT + (ushort)(tileID);
                        else
                            mediaID = (uint)(serverGroup.StorageControlSessionID << (int)Tile.INDEX_SESSION_SHIF_BIT) + Tile.SESSION_INDEX_RESERVER_BIT + (ushort)(tileID);

                        XMLHelper xh = new XMLHelper("CMD_MEDIA_REQUEST");
                        xh.SetAttribute("oid", cam.oid.oidString());
                        xh.SetAttribute("media_session_id", mediaID);
                        xh.SetAttribute("parent_pid", cam.parent_p_uid);
                        xh.SetAttribute("uid", cam.uid);                       
                        xh.SetAttribute("mtype", (byte)mediaType);
                        xh.SetAttribute("protocol", (byte)(mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_LIVE ? serverGroup.LiveMediaProtocol : serverGroup.SearchMediaProtocol));
                        xh.SetAttribute("cmd", (short)Enumerations.VNPE_MEDIA_COMMAND.MEDIA_PLAY);
                        xh.SetAttribute("profile_id", (byte)profile);                      
                        xh.SetAttribute("time_start", startTime);
                        xh.SetAttribute("time_end", endTime);
                        xh.SetAttribute("record_id", (uint)recordingIndex);
                        xh.SetAttribute("track_id", track_id);
                        xh.SetAttribute("pause", pause);

                        serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_MEDIA_REQUEST, xh.XmlToArray(), seq);

                        tile.ServerGroupID = serverGroupID;
                        VNP_NVR nvr = serverGroup.GetContainingStorageServer(cameraID) as VNP_NVR;
                        if (nvr != null)
                        {
                            tile.ServerID = nvr.uid;
                        }
                        tile.CameraID = cameraID;
                        tile.CameraID2 = cam.oid;
                        tile.MediaID = mediaID;
                        tile.MediaType = mediaType;
                        tile.StartTime = startTime;
                        tile.EndTime = endTime;
                        tile.RecordingIndex = recordingIndex;
                        tile.Listen = listen;
                        tile.Seq = seq;                     //일간 Search 에 사용되는 Seq임
                        int timezone = 0;
                        byte daylight = 0;
                        serverGroup.GetTimezoneInfo(nvr.uid, ref timezone, ref daylight);
                        tile.Timezone = timezone;
                        tile.Daylight = daylight;
                        tile.Profile = profile;

                        return (int)Enumerations.ResponseCode.MediaOpen_Requested;
                    }

                    return (int)Enumerations.ResponseCode.ServerGroup_NotExist;
                }
            }

            return (int)Enumerations.ResponseCode.ServerGroup_NotExist;
        }

        /// <summary>
        /// Stops the tile's media. Returns MediaTile_NotExist for a negative ID or an empty tile
        /// (camera ID 0).
        /// </summary>
        public int RequestMediaClose(int tileID, ushort seq)
        {
            if (tileID < 0) return (int)Enumerations.ResponseCode.MediaTile_NotExist;

            Tile tile = _tileList[tileID];
            if (tile == null) return (int)Enumerations.ResponseCode.MediaTile_NotExist;
            if (tile.CameraID == 0) return (int)Enumerations.ResponseCode.MediaTile_NotExist;

            if (tile.MediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_LIVE)
            {
                Tile atile = _tileList[tileID];

                // Both values are read from the same slot, so this shared-stream shortcut only
                // applies if the slot has been replaced in between.
                if (atile != tile)
                {
                    if (atile.CameraID == tile.CameraID && atile.MediaType == tile.MediaType)
                    {
                        MediaItem oMediaItem = new MediaItem() { _tileID = tile.TileID, _serverGroupID = tile.ServerGroupID, _cameraID = tile.CameraID, _mediaType = tile.MediaType };
                        DeviceEventArgs e = new DeviceEventArgs() { Seq = seq, ResponseCode = Enumerations.ResponseCode.MediaClose_OK, Data = oMediaItem };
                        tile.Reset();
                        BeginFireDeviceEvent(Response, tile.ServerGroupID, tile.ServerID, e);
                        return (int)Enumerations.ResponseCode.MediaClose_Requested;
                    }
                }
            }

            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == tile.ServerGroupID);

            if (serverGroup != null)
            {
                // The stop request is built from the tile's values before Reset clears them; it
                // must stay in this order.
                XMLHelper xh = new XMLHelper("CMD_MEDIA_REQUEST");
                xh.SetAttribute("oid", tile.CameraID2.oidString());
                xh.SetAttribute("media_session_id", tile.MediaID);
                xh.SetAttribute("uid", tile.CameraID);
                xh.SetAttribute("mtype", (byte)tile.MediaType);
                xh.SetAttribute("cmd", (short)Enumerations.VNPE_MEDIA_COMMAND.MEDIA_STOP);

                // The tile is cleared before the server confirms, so the slot can be reused right
                // away.
                tile.Reset();

                serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_MEDIA_REQUEST, xh.XmlToArray(), seq);

                return (int)Enumerations.ResponseCode.MediaClose_Requested;
            }

            return (int)Enumerations.ResponseCode.ServerGroup_NotExist;
        }

        /// <summary>
        /// seekType goes out as the command code. The request carries sequence 0, so no reply is
        /// matched to a caller's sequence.
        /// </summary>
        public void RequestMediaControl(int tileID, byte seekType, int seekTime, int recordingIndex, sbyte playbackSpeed, uint syncRequired, int trackID)
        {
            Tile tile = _tileList[tileID];

            if (tile == null) return;

            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == tile.ServerGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("CMD_MEDIA_CONTROL");
                xh.SetAttribute("mid", tile.MediaID);
                xh.SetAttribute("cmd", (short)seekType);
                xh.SetAttribute("speed", (short)playbackSpeed);
                xh.SetAttribute("time_pos", seekTime);
                xh.SetAttribute("record_id", recordingIndex);
                xh.SetAttribute("track_id", trackID);

                serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_MEDIA_CONTROL, xh.XmlToArray(), 0);
            }
        }

        public void RequestStartRecording(int serverGroupID, uint cameraID, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.StartRecording(cameraID, seq);
            }
        }

        public void RequestStartRecording(int serverGroupID, uint cameraID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.StartRecording(cameraID, Seq.Increment());
            }
        }

        /// <summary>
        /// Uses the camera currently on the tile; for an empty tile the request goes out with
        /// camera ID 0.
        /// </summary>
        public void RequestStartRecording(int tileID)
        {
            Tile tile = _tileList[tileID];

            if (tile != null)
            {
                RequestStartRecording(tile.ServerGroupID, tile.CameraID);
            }
        }

        public void RequestStopRecording(int serverGroupID, uint cameraID, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.StopRecording(cameraID, seq);
            }
        }

        public void RequestStopRecording(int serverGroupID, uint cameraID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.StopRecording(cameraID, Seq.Increment());
            }
        }

        public void RequestStopRecording(int tileID)
        {
            Tile tile = _tileList[tileID];

            if (tile != null)
            {
                RequestStopRecording(tile.ServerGroupID, tile.CameraID);
            }
        }

        public void RequestSearchAuthority(int serverGroupID, uint serverID, bool state, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestSearchAuthority(serverID, state, seq);
            }
        }

        public void RequestDaySearch(int serverGroupID, uint[] cameraIDs, int mediaType, int startTime, int endTime, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestDaySearch(cameraIDs, mediaType, startTime, endTime, seq);
            }
        }

        public void RequestTimeSearch(int serverGroupID, uint[] cameraIDs, int mediaType, int startTime, int endTime, int trackID, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("SEARCH_TIME");
                // The mode is 1 only for archive media and 0 for all other types.
                xh.SetAttribute("mode", mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_SEARCH ? 0 : mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_ARCHIVE ? 1 : 0);
                xh.SetAttribute("start", startTime);
                xh.SetAttribute("end", endTime);
                xh.SetAttribute("track_id", trackID);
                foreach (uint id in cameraIDs)
                {
                    xh.BeginNode("CAMERA");
                    xh.SetAttribute("uid", id);
                    xh.EndNode();
                }
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_DATA_SEARCH, Enumerations.VNPE_SEARCH_SUBCMD.DAYTIME_SEARCH, xmlData, seq);
            }
        }

        public void RequestEventSearch(int serverGroupID, uint[] cameraIDs, int mediaType, int eventType, int startTime, int endTime, int trackID, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                // Smart events map to single bits (1, 2, 4, 8, 16, 32) sent as iv_evt_type. For
                // any other event type the reason is 0 and the type is mapped below instead.
                uint reason = eventType == (int)Enumerations.VNPE_EVENT_TYPE.EVENT_SMART_VIDEO_LOSS ? 1u :
                              eventType == (int)Enumerations.VNPE_EVENT_TYPE.EVENT_SMART_NET_LOSS ? 2u :
                              eventType == (int)Enumerations.VNPE_EVENT_TYPE.EVENT_SMART_EVENT_ALARM ? 4u :
                              eventType == (int)Enumerations.VNPE_EVENT_TYPE.EVENT_SMART_MOTION ? 8u :
                              eventType == (int)Enumerations.VNPE_EVENT_TYPE.EVENT_SMART_TAMPERING ? 16u :
                              eventType == (int)Enumerations.VNPE_EVENT_TYPE.EVENT_SMART_BOOKMARK ? 32u :
                              0u;

                // This default stays only when eventType is a smart event, because the switch
                // below then does not run.
                uint type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_ALL;
                if (reason == 0)
                {
                    switch ((Enumerations.XNSE_IV_EVENT)eventType)
                    {
                        // NONE maps to 0, and unknown values are passed through as they are
                        // (default case).
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_NONE:
                            type = 0;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_PANIC:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_PANIC;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_MOTION:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_MOTION;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_ALARM:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_ALARM;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_VIDEOLOSS:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_VIDEOLOSS;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_MANUAL:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_MANUAL;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_SCHEDULE:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_SCHEDULE;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_EVENT:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_EVENT;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_BOOKMARK:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_BOOKMARK;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_IV_EVENT:
                            // The IV event is searched under the general event type.
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_EVENT;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_TRACKING:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_TRACKING;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_FACE_DECTION:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_FACE_DECTION;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_NETWORK_DISCONNECT:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_NETWORK_DISCONNECT;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_NORMAL:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_NORMAL;
                            break;
                        case Enumerations.XNSE_IV_EVENT.XNSE_RTYPE_AUDIO_DETECTION:
                            type = Enumerations.VNPE_SEARCH_EVENT_TYPE.EVENT_TYPE_AUDIO_DETECTION;
                            break;
                        default:
                            type = (uint)eventType;
                            break;
                    }
                }

                XMLHelper xh = new XMLHelper("SEARCH_TIME");
                xh.SetAttribute("mode", mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_SEARCH ? 0 : mediaType == (int)Enumerations.VNPE_MEDIA_TYPE.MEDIA_ARCHIVE ? 1 : 0);
                xh.SetAttribute("start", startTime);
                xh.SetAttribute("end", endTime);                
                xh.SetAttribute("type", type);
                xh.SetAttribute("iv_evt_type", reason);
                xh.SetAttribute("track_id", trackID);
                foreach (uint id in cameraIDs)
                {
                    xh.BeginNode("CAMERA");
                    xh.SetAttribute("uid", id);
                    xh.EndNode();
                }

                serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_DATA_SEARCH, Enumerations.VNPE_SEARCH_SUBCMD.EVENT_SEARCH, xh.XmlToArray(), seq);
            }
        }

        public void RequestTestEmail(int serverGroupID, List<VNP_BASE_UNIT> list)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                VNP_BASE_UNIT emailObj = list.Find(item => item.type == (int)Enumerations.VNPE_SEARCH_TYPE.TYPE_EMAIL);
                List<VNP_BASE_UNIT> receiverList = list.FindAll(item => item.type == (int)Enumerations.VNPE_SEARCH_TYPE.TYPE_EMAIL_RECEIVER);
                List<VNP_BASE_UNIT> ccList = list.FindAll(item => item.type == (int)Enumerations.VNPE_SEARCH_TYPE.TYPE_EMAIL_CC);
                List<VNP_BASE_UNIT> cameraList = list.FindAll(item => item.type == (int)Enumerations.VNPE_SEARCH_TYPE.TYPE_EMAIL_CAMERA);

                XMLHelper xh = XMLHelperEx.ObjToXml(emailObj, "EMAIL");

                foreach (VNP_BASE_UNIT receiver in receiverList)
                {
                    xh.BeginNode("RECEIVER", receiver);
                    xh.EndNode();
                }

                foreach (VNP_BASE_UNIT cc in ccList)
                {
                    xh.BeginNode("CC", cc);
                    xh.EndNode();
                }

                foreach (VNP_BASE_UNIT camera in cameraList)
                {
                    xh.BeginNode("CAMERA", camera);

                    // Alarm entries are chosen by matching their email_uid with the camera's uid.
                    List<VNP_BASE_UNIT> alarmInList = list.FindAll(item => item.type == (int)Enumerations.VNPE_SEARCH_TYPE.TYPE_EMAIL_CAM_ALARM && ((VNP_EMAIL_CAMERA_ALARM)item).email_uid == camera.uid);

                    foreach(VNP_BASE_UNIT alarmIn in alarmInList)
                    {
                        xh.BeginNode("ALARM", camera);
                        xh.EndNode();
                    }

                    xh.EndNode();
                }

                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_EMAIL_TEST, xmlData, Seq.Increment());
            }
        }

        public void RequestTestDDNS(int serverGroupID, VNP_DDNS_INFO DDNSInfo)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null)
            {
                VNP_NVR nvr = serverGroup.GetObject(9) as VNP_NVR;

                XMLHelper xh = XMLHelperEx.ObjToXml(nvr, "NVR");
                xh.BeginNode("DDNS_INFO", DDNSInfo);

                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_DDNS_TEST, xmlData, Seq.Increment());
            }
        }

        public void RequestTestFTPBackup<T>(int serverGroupID, T obj, byte subType)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null)
            {
                serverGroup.TestFTPBackup<T>(obj, subType);
            }
        }

        /// <summary>
        /// Each camera becomes a CAMERA child node. An empty array sends only the time range and
        /// format.
        /// </summary>
        public void RequestCalculateManualBackupSize(int serverGroupID, uint[] cameraIDs, int startTime, int endTime, byte fileFormat)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("CalculateManualBackupSize");
                xh.SetAttribute("range_start_time", startTime);
                xh.SetAttribute("range_end_time", endTime);
                xh.SetAttribute("file_format", fileFormat);

                foreach (uint id in cameraIDs)
                {
                    xh.BeginNode("CAMERA");
                    xh.SetAttribute("uid", id);
                    xh.EndNode();
                }

                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_BACKUP_CALCULATE, xmlData, Seq.Increment());
            }
        }

        public void RequestManualBackup(int serverGroupID, uint[] cameraIDs, int startTime, int endTime, byte device, byte[] filePath, byte fileFormat)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("BACKUP_MANUAL");
                xh.SetAttribute("range_start_time", startTime);
                xh.SetAttribute("range_end_time", endTime);
                xh.SetAttribute("file_format", fileFormat);
                xh.SetAttribute("device", (byte)device);
                xh.SetAttribute("path", ObjectByteArrayConverter.ByteArrayToString(filePath));
                foreach (uint id in cameraIDs)
                {
                    xh.BeginNode("CAMERA");
                    xh.SetAttribute("uid", id);
                    xh.EndNode();
                }
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_BACKUP_MANUAL, xmlData, Seq.Increment());
            }
        }

        public void RequestCancelManualBackup(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_BACKUP_CANCEL, Seq.Increment());
            }
        }

        public void RequestDeleteRecordingFiles(int serverGroupID, VNP_DEVICE device)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("DeleteRecordingFiles");
                xh.SetAttribute("uid", device.uid);
                xh.SetAttribute("type", device.type);
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_DELETE_RECORD_DATA, xmlData, Seq.Increment());
            }
        }

        public void RequestPTZMenuControl(int serverGroupID, uint cameraID, byte direction)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.PTZMenuControl(cameraID, direction);
            }
        }

        public void RequestPTZControl(int serverGroupID, uint cameraID, byte direction, int speed)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.PTZControl(cameraID, direction, speed);
            }
        }

        //X, Y 기본 빞차이: -50 ~ +50 (Center:0)
        public void RequestPowerPTZ(int serverGroupID, uint cameraID, int x, int y, uint zoom)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.PowerPTZ(cameraID, x, y, zoom);
            }
        }

        public void RequestPowerPTZ_Zoom1x(int serverGroupID, uint cameraID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.PowerPTZ_Zoom1x(cameraID);
            }
        }

        public void RequestPowerPTZ_AreaZoom(int serverGroupID, uint cameraID, int x1, int y1, int x2, int y2, int tw, int th, int fw, int fh)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.PowerPTZ_AreaZoom(cameraID, x1, y1, x2, y2, tw, th, fw, fh);
            }
        }


        public void RequestPowerPTZ_AreaZoomABS(int serverGroupID, uint cameraID, int pan, int tilt, int zoom, int reserved)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.PowerPTZ_AreaZoomABS(cameraID, pan, tilt, zoom, reserved);
            }
        }

        public void RequestPreset(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.Preset(cameraID, action, index, name, seq);
            }
        }

        public void RequestAutoRun(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.AutoRun(cameraID, action, index, name, seq);
            }
        }

        public void RequestAutoPan(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.AutoPan(cameraID, action, index, name, seq);
            }
        }

        public void RequestScan(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.Scan(cameraID, action, index, name, seq);
            }
        }

        public void RequestPattern(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.Pattern(cameraID, action, index, name, seq);
            }
        }

        public void RequestSwing(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.Swing(cameraID, action, index, name, seq);
            }
        }

        public void RequestTour(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.Tour(cameraID, action, index, name, seq);
            }
        }

        public void RequestAutoDiskDistribution(int serverGroupID, bool applyAll)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_AUTO_DISK_DIST, Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_DISK, Seq.Increment());
            }
        }

        public void RequestAlarmOutControl(int serverGroupID, uint alarmOutID, bool state, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestAlarmOutControl(alarmOutID, state, seq);
            }
        }

        public void RequestDeviceConnection(int serverGroupID, uint deviceID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                VNP_DEVICE device = GetObject(serverGroupID, deviceID) as VNP_DEVICE;
                if (device == null) return;
                // Sets the flag on the cached object itself, so later reads of the object see
                // reconnect = 1.
                device.reconnect = 1;
                // The device is marshalled to its native struct layout and the XML is built from
                // those bytes, so the struct size has to match VNP_DEVICE.
                byte[] deviceStruct = new byte[Marshal.SizeOf(typeof(VNP_DEVICE))];
                ObjectByteArrayConverter.ObjectToByteArray(device, ref deviceStruct);
                XMLHelper xh = new XMLHelper(deviceStruct, 0);
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_DEVICE_CONNECT, xmlData, Seq.Increment());
            }
        }

        public void RequestDeviceReconnection(int serverGroupID, uint deviceID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                VNP_DEVICE device = GetObject(serverGroupID, deviceID) as VNP_DEVICE;
                if (device == null) return;
                device.reconnect = 1;
                XMLHelper xh = XMLHelperEx.ObjToXml(device, "DEVICE");
                byte[] xmlData = xh.XmlToArray();
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_DEVICE_RECONNECT, xmlData, Seq.Increment());
            }
        }

        public void RequestTalk(int serverGroupID, uint cameraID, bool state, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.Talk(cameraID, state, seq);
            }
        }

        public void RequestSendAudioFrame(int serverGroupID, uint cameraID, byte[] frame)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.SendAudioFrame(cameraID, frame);
            }
        }

        /// <summary>
        /// Runs the Windows shutdown tool, which forces running programs closed and restarts this
        /// machine with no delay.
        /// </summary>
        public void Restart()
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "ShutDown";
            startInfo.Arguments = "-f -r -t 0";
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;

            Process p = new Process();
            p.StartInfo = startInfo;
            p.Start();
        }

        public void RequestGetIVRule(int serverGroupID, uint cameraID, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) serverGroup.RequestGetIVRule(cameraID, seq);
        }

        public void RequestGetPanorama(int serverGroupID, uint cameraID, int targetType, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) serverGroup.RequestGetPanorama(cameraID, targetType, seq);
        }

        public void RequestGetPtzImage(int serverGroupID, uint cameraID, int targetType, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) serverGroup.RequestGetPtzImage(cameraID, targetType, seq);
        }

        public void RequestGetPtzImageStop(int serverGroupID, uint cameraID, int targetType, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) serverGroup.RequestGetPtzImageStop(cameraID, targetType, seq);
        }

        public void RequestGetTimeZoneInformation(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_GET_TIMEZONE_INFO, Seq.Increment());
            }
        }

        public void RequestGetSetupAuth(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_GET_SETUP_AUTH, Seq.Increment());
            }
        }

        public void RequestRetSetupAuth(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_RET_SETUP_AUTH, Seq.Increment());
            }
        }

        public void RequestGetABSSetupAuth(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                serverGroup.RequestMaster(Enumerations.VNPE_COMMAND_ID.CMD_GET_ABS_SETUP_AUTH, Seq.Increment());
            }
        }

        /// <summary>
        /// Clears every camera's preset list and asks each camera of the group for its preset
        /// configuration. Camera uids must be unique, because a repeated uid makes the dictionary
        /// Add throw.
        /// </summary>
        public void RequestReadyToPreset(int serverGroupID)
        {
            List<VNP_BASE_UNIT> cameras = GetAllCameras(serverGroupID);

            presetDic.Clear();

            if (cameras.Count > 0)
            {
                foreach (VNP_BASE_UNIT cam in cameras)
                {
                    presetDic.Add(cam.uid, new List<int>());
                    RequestPreset(serverGroupID, cam.uid, (byte)Enumerations.VNPE_PRESET_ACTION.PRESET_PATROL_GET_CONFIG, 0, "", Seq.Increment());
                }
            }
        }
        
        public void RequestOverlapTrackNum(int serverGroupID, uint startTime, uint endTime, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("OVERLAP_TRACK");
                xh.SetAttribute("start", startTime);
                xh.SetAttribute("end", endTime);

                serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_OVERLAP_TRACK_NUM, xh.XmlToArray(), seq);
            }
        }

        public void RequestExternalControl(int serverGroupID, uint cameraID, ushort type, ushort status, ushort index, char[] name, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("EXTERNAL_CONTROL");
                xh.SetAttribute("uid", cameraID);
                xh.SetAttribute("type", type);
                xh.SetAttribute("status", status);
                xh.SetAttribute("index", index);
                xh.SetAttribute("name", new string(name));

                serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_EXTERNAL_CONTROL, xh.XmlToArray(), seq);
            }
        }

        public void RequestGetExternalControlInfo(int serverGroupID, uint cameraID, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
            }
        }

        public void RequestSetPTZPos(int serverGroupID, uint cameraID, int mode, int pan, int tilt, int zoom, int flip, int ceiling, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("PTZ_SET_POS");
                xh.SetAttribute("uid", cameraID);
                xh.SetAttribute("pan", pan);
                xh.SetAttribute("tilt", tilt);
                xh.SetAttribute("zoom", zoom);

                serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_PTZ_SET_POS, xh.XmlToArray(), seq);
            }
        }

        public void RequestGetPTZPos(int serverGroupID, uint cameraID, ushort seq)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("PTZ_GET_POS");
                xh.SetAttribute("uid", cameraID);

                serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_PTZ_GET_POS, xh.XmlToArray(), seq);
            }
        }

        public void RequestGetPtzPositionSpeed(int serverGroupID , uint cameraID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("PTZ_GET_POS_SPEED");
                xh.SetAttribute("uid", cameraID);

                serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_PTZ_GET_POS_SPEED, xh.XmlToArray(), Seq.Increment());
            }

        }

        public void RequestSetPtzPositionSpeed(int serverGroupID, uint cameraID, VNP_PTZ_POS vnpPtzPosition)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null)
            {
                XMLHelper xh = new XMLHelper("PTZ_SET_POS_SPEED");
                xh.SetAttribute("uid", cameraID);
                xh.SetAttribute("pan", vnpPtzPosition.pan);
                xh.SetAttribute("tilt", vnpPtzPosition.tilt);
                xh.SetAttribute("zoom", vnpPtzPosition.zoom);
                xh.SetAttribute("speed", vnpPtzPosition.speed);

                serverGroup.RequestStorage(Enumerations.VNPE_COMMAND_ID.CMD_PTZ_SET_POS_SPEED, xh.XmlToArray(), Seq.Increment());
            }
        }

        /// <summary>
        /// Looks up a user's password by connecting to the local master server on the given port.
        /// </summary>
        public void RequestMetadata(int serverGroupID, string userID, int port)
        {
            DateTime now = DateTime.Now;
            // The seed depends only on the date and the hour, so every call within the same hour
            // produces the same virtual user ID.
            int virtualID = now.Year * 1000000 + now.Month * 10000 + now.Day * 100 + now.Hour;
            Random rd = new Random(virtualID);
            string virtualUserID = rd.Next(1000000, int.MaxValue).ToString();
            MasterControlSession mcs = new MasterControlSession("127.0.0.1", port, virtualUserID, "", Enumerations.VNPE_MODE.MODE_NETI);
            // The session handles its own replies: it requests the object list after connecting,
            // disconnects once the list arrives or the connection fails, and then reports
            // GetPassword_OK or GetPassword_Failed with server ID 0.
            mcs.Response += new ControlSession.DeviceEventSink((e) =>
            {
                switch (e.ResponseCode)
                {
                    case Enumerations.ResponseCode.Connect_OK:
                        mcs.RequestObjectList(Seq.Increment());
                        break;
                    case Enumerations.ResponseCode.ObjectList_OK:
                        mcs.Disconnect();
                        List<VNP_BASE_UNIT> list = e.Data as List<VNP_BASE_UNIT>;
                        // Object type 33 is the user type looked up here, and the name has to
                        // match userID exactly.
                        VNP_USER user = list.Find(obj => obj.type == 33
                                                && ObjectByteArrayConverter.ByteArrayToString(obj.name).Equals(userID)) as VNP_USER;

                        if (user != null)
                        {
                            e = new DeviceEventArgs() { ResponseCode = Enumerations.ResponseCode.GetPassword_OK, Data = ObjectByteArrayConverter.ByteArrayToString(user.password) };
                            BeginFireDeviceEvent(Response, serverGroupID, 0, e);
                        }
                        else
                        {
                            e = new DeviceEventArgs() { ResponseCode = Enumerations.ResponseCode.GetPassword_Failed };
                            BeginFireDeviceEvent(Response, serverGroupID, 0, e);
                        }
                        break;
                    case Enumerations.ResponseCode.Connect_Failed:
                    case Enumerations.ResponseCode.Authenticate_Failed:
                        mcs.Disconnect();
                        e = new DeviceEventArgs() { ResponseCode = Enumerations.ResponseCode.GetPassword_Failed };
                        BeginFireDeviceEvent(Response, serverGroupID, 0, e);
                        break;
                }
            });
            mcs.Connect();
        }
        #endregion

        /// <summary>
        /// Each read advances the shared counter, so reading this property twice gives two
        /// different values.
        /// </summary>
        public ushort Sequence
        {
            get { return Seq.Increment(); }
        }

        #region "Get" Control Method

        public List<VNP_BASE_UNIT> GetAllRecvBitrate(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            // Returns the group's own list rather than a copy; an unknown group gets a new empty
            // list.
            if (serverGroup != null) return serverGroup.RecvBitrateList;

            return new List<VNP_BASE_UNIT>();
        }

        public List<VNP_BASE_UNIT> GetAllObjects(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.ObjList;

            return new List<VNP_BASE_UNIT>();
        }

        public string GetVersion(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetVersion();

            return null;
        }

        public uint GetServerTime(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.ServerTime;

            return 0;
        }

        public VNP_BASE_UNIT GetObject(int serverGroupID, uint objectID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetObject(objectID);
            return null;
        }

        public VNP_BASE_UNIT GetObject(int serverGroupID, uint objectID, byte type, byte subType)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetObject(objectID, type, subType);
            return null;
        }

        public VNP_BASE_UNIT GetObject(int serverGroupID, byte[] objectID2)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetObject(objectID2);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllStorageServers(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllStorageServers();
            // Unlike the list getters above, these return null for an unknown group.
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllDevices(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null)
                return serverGroup.GetAllDevices();
            else
                return null;
        }

        public List<VNP_BASE_UNIT> GetAllCameras(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null)
                return serverGroup.GetAllCameras();
            else
                return null;
        }

        public List<VNP_BASE_UNIT> GetAllCameras(int serverGroupID, uint deviceID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllCameras(deviceID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllVideos(int serverGroupID, uint cameraID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllVideos(cameraID);
            return null;
        }

        public VNP_BASE_UNIT GetNtpServer(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetNtpServer();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllAlarmIns(int serverGroupID, uint deviceID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllAlarmIns(deviceID);
            return null;
        }

        public List<uint> GetAllAuthCamera(int serverGroupID, uint userGroupUID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllAuthCamera(userGroupUID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllAlarmIns(int serverGroupID, uint cameraID, byte type)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllAlarmIns(cameraID, type);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllAlarmIns(int serverGroupID, uint cameraID, uint emailID, byte type)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllAlarmIns(cameraID, emailID, type);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllAlarmOuts(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllAlarmOuts();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllLayouts(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllLayouts();
            return null;
        }
        #endregion

        #region "Schedule" Method

        public List<VNP_BASE_UNIT> GetAllSchedules(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllSchedules();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllScheduleLines(int serverGroupID, uint scheduleID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllScheduleLines(scheduleID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllScheduleRemoteBackupLines(int serverGroupID, uint scheduleID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllScheduleRemoteBackupLines(scheduleID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllHolidays(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllHolidays();
            return null;
        }

        #endregion

        #region "Email" Method

        public List<VNP_BASE_UNIT> GetAllEmails(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllEmails();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEmailReceivers(int serverGroupID, uint emailID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllEmailReceivers(emailID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEmailCCs(int serverGroupID, uint emailID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllEmailCCs(emailID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEmailCameras(int serverGroupID, uint emailID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllEmailCameras(emailID);
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEmailCameraAlrams(int serverGroupID, uint emailID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllEmailCameraAlrams(emailID);
            return null;
        }
        #endregion

        #region "Backup" Method

        public List<VNP_BASE_UNIT> GetAllBackupCommon(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllBackupCommon();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllBackupSchedules(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllBackupSchedules();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllBackupRemotes(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllBackupRemotes();
            return null;
        }

        #endregion

        #region "UserGroup" Method

        public List<VNP_BASE_UNIT> GetAllUserGroups(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllUserGroups();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllUsers(int serverGroupID, uint userGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllUsers(userGroupID);
            return null;
        }
        #endregion

        #region "Storage" Method

        public List<VNP_BASE_UNIT> GetAllDiskInfos(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllDiskInfos();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllIpFilters(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllIpFilters();
            return null;
        }
        #endregion

        #region "Device" Method

        public List<VNP_BASE_UNIT> GetAllDeviceSps(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllDeviceSps();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllVendors(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllVendors();
            return null;
        }
        #endregion

        #region "EventSound" Method

        public List<VNP_BASE_UNIT> GetAllEventSounds(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllEventSounds();
            return null;
        }

        public List<VNP_BASE_UNIT> GetAllEventSoundFiles(int serverGroupID)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null) return serverGroup.GetAllEventSoundFiles();
            return null;
        }
        #endregion

        #region "VideoSetting" Method

        public VNP_VIDEO_INFO GetVideoInfo(int serverGroupID, uint cameraID, Enumerations.VideoSource source)
        {
            // Camera ID 0 marks an empty tile, so it returns null without a lookup.
            if (cameraID == 0) return null;

            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null) return serverGroup.GetVideoInfo(cameraID, source);

            return null;
        }
        #endregion

        public List<VNP_CODEC_INFO> GetCodecType(int serverGroupID, uint cameraUid)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

            if (serverGroup != null) return serverGroup.GetCodecType(cameraUid);

            return null;
        }

        #region "Media" Control Method

        /// <summary>
        /// Keeps only the low 6 bits. For example, media ID 130 gives 130 &amp; 63 = 2. Only tiles
        /// 0 to 63 can be reached this way.
        /// </summary>
        public int GetTileID(uint mid)
        {
            int tileID = (int)(mid) & 63;
            return tileID;
        }

        /// <summary>
        /// Returns the lowest-numbered free tile (camera ID 0), or -1 when all 160 tiles are in
        /// use.
        /// </summary>
        public int GetAvailableTileID()
        {
            List<Tile> listTile = _tileList.Where(obj => obj.CameraID == 0).ToList();
            if(listTile.Count > 0)
                return listTile[0].TileID;            

            return -1;
        }

        public int GetTileID(int serverGroupID, uint cameraID)
        {
            Tile tile = _tileList.Where(obj => obj.ServerGroupID == serverGroupID && obj.CameraID == cameraID).FirstOrDefault();

            if (tile != null) return tile.TileID;

            return -1;
        }

        public MediaItem GetMediaItem(int tileID)
        {
            Tile tile = _tileList[tileID];
            MediaItem mediaItem = null;
            if (tile != null)
            {
                mediaItem = new MediaItem() { _tileID = tile.TileID, _serverGroupID = tile.ServerGroupID, _cameraID = tile.CameraID, _mediaType = tile.MediaType, _frameWidth = tile.FrameWidth, _frameHeight = tile.FrameHeight, _videoFormat = tile.VideoFormat };
            }

            return mediaItem;
        }

        public Tile GetTile(int tileID)
        {
            return _tileList[tileID];
        }

        /// <summary>
        /// Returns null once the tile's buffer is empty. At that point it also asks the group to
        /// resume receiving search or backup data from the tile's server, so playback can refill
        /// the buffer.
        /// </summary>
        public byte[] GetNextVideoFrame(int tileID, out int timezone, out byte daylight)
        {
            timezone = 0;
            daylight = 0;

            if (tileID < 0) return null;

            Tile tile = _tileList[tileID];

            if (tile != null)
            {
                timezone = tile.Timezone;
                daylight = tile.Daylight;

                byte[] frame = tile.GetNextVideoFrame();

                if (frame == null)
                {
                    ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == tile.ServerGroupID);

                    if (serverGroup != null) serverGroup.BeginReceiveSearchBackup(tile.ServerID);
                }

                return frame;
            }

            timezone = 0;
            daylight = 0;
            return null;
        }

        public byte[] GetNextAudioFrame(int tileID, out int timezone, out byte daylight)
        {
            timezone = 0;
            daylight = 0;

            if (tileID < 0) return null;

            Tile tile = _tileList[tileID];

            if (tile != null)
            {
                timezone = tile.Timezone;
                daylight = tile.Daylight;

                return tile.GetNextAudioFrame();
            }

            timezone = 0;
            daylight = 0;
            return null;
        }

        public void GetTimezoneInfo(int serverGroupID, uint objectID, ref VNP_RES_TIMEZONE_INFO timeZoneInfo)
        {

        }

        public void GetTimezoneInfo(int serverGroupID, uint objectID, ref int timezone, ref byte daylight)
        {
            ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);
            if (serverGroup != null)
                serverGroup.GetTimezoneInfo(objectID, ref timezone, ref daylight);
        }

        public void GetTimezoneInfo(int tileID, ref int timezone, ref byte daylight)
        {
            Tile tile = _tileList[tileID];

            if (tile != null)
            {
                timezone = tile.Timezone;
                daylight = tile.Daylight;
            }
        }

        /// <summary>
        /// Returns a copy, so callers cannot change the stored list. For a camera with no entry,
        /// count is 0 and the list is null.
        /// </summary>
        public void GetPreset(int serverGroupID, uint cameraID, out int count, out int[] presetList)
        {
            count = 0;
            presetList = null;
            if (presetDic.ContainsKey(cameraID))
            {
                presetList = presetDic[cameraID].ToArray().Clone() as int[];
                count = presetList.Length;
            }
        }

        /// <summary>
        /// Returns the first tile with a matching XNS media ID. Empty tiles keep ID 0, so asking
        /// for 0 matches a free tile.
        /// </summary>
        public int GetTileIDByXnsMID(uint xnsID)
        {
            foreach (Tile tile in _tileList)
            {
                if (tile.XnsMediaID == xnsID)
                    return tile.TileID;
            }
            return -1;
        }

        #endregion

        #region Event Sink

        /// <summary>
        /// Receives notifications from groups and the auto-search master and forwards them on
        /// Event. With no subscriber the method returns at once, so the tile handling below does
        /// not run either.
        /// </summary>
        public void OnEvent(int serverGroupID, uint serverID, DeviceEventArgs e)
        {
            if (Event == null) return;

            switch (e.EventCode)
            {
                // The storage server's streams are lost during a reconnect, so every tile using it
                // is closed.
                case Enumerations.EventCode.StorageServerReconnectStart:
                    foreach (Tile tile in _tileList)
                    {
                        if (tile.ServerGroupID == serverGroupID && tile.ServerID == serverID)
                        {
                            this.RequestMediaClose(tile.TileID, Seq.Increment());
                        }
                    }
                    break;
                case Enumerations.EventCode.StorageServerReconnectSuccess:
                    ServerGroup serverGroup = _serverGroupList.Find(item => item.ServerGroupID == serverGroupID);

                    if (serverGroup == null) break;

                    foreach (Tile tile in _tileList)
                    {
                        if (tile.ServerGroupID == serverGroupID && tile.ServerID == serverID)
                        {
                            // After reconnecting, tiles without a media ID get a live-format ID
                            // built from the new session ID.
                            if (tile.MediaID == 0)
                            {
                                uint mediaID = (uint)(serverGroup.StorageControlSessionID << (int)Tile.LIVE_SESSION_SHIF_BIT) + (ushort)(tile.TileID);
                                tile.MediaID = mediaID;
                            }
                        }
                    }
                    break;
                case Enumerations.EventCode.ObjectEvent:
                    {
                        List<VNP_BASE_UNIT> list = e.Data as List<VNP_BASE_UNIT>;
                        foreach(VNP_BASE_UNIT obj in list)
                        {
                            // Tiles showing a camera that was deleted are closed before the event
                            // is forwarded.
                            if(obj.type == (byte)Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_CAMERA)
                            {
                                if((obj.status & (int)Enumerations.VNPE_BASE_UNIT_STATUS.BASE_UNIT_DELETED) != 0)
                                {
                                    foreach(Tile tile in this._tileList)
                                    {
                                        if(tile != null)
                                        {
                                            if(tile.CameraID == obj.uid)
                                            {
                                                int nRetVal = this.RequestMediaClose(tile.TileID, Seq.Increment());
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        BeginFireDeviceEvent(Event, serverGroupID, serverID, e);
                    }
                    break;
                default:
                    BeginFireDeviceEvent(Event, serverGroupID, serverID, e);
                    break;
            }
        }

        /// <summary>
        /// Receives replies from the groups and forwards them on Response. With no subscriber the
        /// method returns at once.
        /// </summary>
        public void OnResponse(int serverGroupID, uint serverID, DeviceEventArgs e)
        {
            if (Response == null) return;
            Tile tile;
            MediaItem mediaItem;

            switch (e.ResponseCode)
            {
                // A failed connect or login closes every tile of that group before the failure is
                // reported.
                case Enumerations.ResponseCode.Connect_Failed:
                case Enumerations.ResponseCode.Authenticate_Failed:
                    foreach (Tile tile2 in _tileList)
                    {
                        if (tile2.ServerGroupID == serverGroupID) this.RequestMediaClose(tile2.TileID, Seq.Increment());
                    }

                    BeginFireDeviceEvent(Response, serverGroupID, serverID, e);
                    break;
                case Enumerations.ResponseCode.MediaOpen_OK:
                case Enumerations.ResponseCode.MediaOpen_Failed:
                    mediaItem = e.Data as MediaItem;
                    // The reply's tile ID is range-checked before indexing.
                    tile = (mediaItem._tileID >= 0 && mediaItem._tileID < _tileList.Length) ? _tileList[mediaItem._tileID] : null;

                    if (tile != null)
                    {
                        // Multicast details are stored only when the server assigned a multicast
                        // ID. OnVideo and OnAudio then match frames on that ID.
                        if (mediaItem._multicastMediaID != 0)
                        {
                            tile.MulticastMediaID = mediaItem._multicastMediaID;
                            tile.MulticastAddress = mediaItem._multicastAddress;
                            tile.MulticastPort = mediaItem._multicastPort;
                        }

                        // The reply is rewritten with the tile's own values, so subscribers see
                        // the group and camera the tile recorded.
                        mediaItem._tileID = tile.TileID;
                        mediaItem._serverGroupID = tile.ServerGroupID;
                        mediaItem._cameraID = tile.CameraID;

                        BeginFireDeviceEvent(Response, serverGroupID, serverID, e);
                    }
                    else
                    {
                        BeginFireDeviceEvent(Response, serverGroupID, serverID, e);
                    }
                    break;
                default:
                    BeginFireDeviceEvent(Response, serverGroupID, serverID, e);
                    break;
            }
        }

        /// <summary>
        /// Returns 1 when the frame was queued on its tile. Returns -1 when the tile index is out
        /// of range or the frame's media ID does not match the tile's current session, for example
        /// a late frame from a closed session.
        /// </summary>
        public int OnVideo(int serverGroupID, uint serverID, MediaEventArgs e)
        {
            VideoStream StreamUnit = e.MediaStream as VideoStream;
            // The low byte of the media ID holds the tile index: media ID 0x00010005 gives tile 5.
            // Values of 160 to 255 are rejected by the next check.
            int tileIndex = (byte)StreamUnit.MediaID;
            if (tileIndex >= _tileList.Length) return -1;
            Tile tile = _tileList[tileIndex];

            uint mediaId = tile.MulticastMediaID != 0 ? tile.MulticastMediaID : tile.MediaID;

            if (mediaId == StreamUnit.MediaID)
            {
                // Frame size, format and time zone are taken from the latest accepted frame.
                tile.FrameWidth = StreamUnit.FrameWidth;
                tile.FrameHeight = StreamUnit.FrameHeight;
                tile.VideoFormat = StreamUnit.VideoFormat;
                tile.Timezone = e.Timezone;
                tile.Daylight = e.Daylight;
                tile.AddVideoStream(StreamUnit);

                return 1;
            }

            return -1;
        }

        public int OnAudio(int serverGroupID, uint serverID, MediaEventArgs e)
        {
            AudioStream StreamUnit = e.MediaStream as AudioStream;
            int tileIndex = (byte)StreamUnit.MediaID;
            if (tileIndex >= _tileList.Length) return -1;
            Tile tile = _tileList[tileIndex];

            uint mediaId = tile.MulticastMediaID != 0 ? tile.MulticastMediaID : tile.MediaID;

            if (mediaId == StreamUnit.MediaID)
            {
                tile.Timezone = e.Timezone;
                tile.Daylight = e.Daylight;
                tile.AddAudioStream(StreamUnit);

                return 1;
            }

            return -1;
        }

        #endregion

        #region Background Fire Event

        /// <summary>
        /// Handlers run on a thread-pool thread, so this returns before subscribers have seen the
        /// event.
        /// </summary>
        private void BeginFireDeviceEvent(DeviceEventSink dels, int serverGroupID, uint serverID, DeviceEventArgs e)
        {
            dels.BeginInvoke(serverGroupID, serverID, e, new AsyncCallback(EndFireDeviceEvent), null);
        }

        /// <summary>
        /// Completes the asynchronous call and logs exceptions from handlers, so they are not lost
        /// and do not reach the caller.
        /// </summary>
        private void EndFireDeviceEvent(IAsyncResult ar)
        {
            try
            {
                DataMan.DeviceEventSink dels = (DataMan.DeviceEventSink)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
                dels.EndInvoke(ar);
            }
            catch (Exception ex)
            {
                SolralixDebug.WriteLine(ex);
            }
        }
        #endregion

        #region XMLHelper Support
        /// <summary>
        /// Builds the request XML for a create request, choosing the layout by subType. A subType
        /// not listed here leaves the result null.
        /// </summary>
        private XMLHelper GetXMLHelper(ServerGroup serverGroup, object obj, byte subType)
        {
            XMLHelper xh = null;
            switch ((Enumerations.VNPE_SUB_COMMAND_ID)subType)
            {
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_REGISTER:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_RECORD:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_NETWORK:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_DDNS:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_ACTIVATE:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_EVENT_SOUND:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_SETTING:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_LOG:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_BACKUP_COMMON:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_NTP:
                    // If the object passed in is the server record itself, only camera activation
                    // and registration build XML; the other subtypes in this group need a separate
                    // settings object.
                    if (obj is VNP_NVR)
                    {
                        VNP_NVR nvr = obj as VNP_NVR;

                        switch ((Enumerations.VNPE_SUB_COMMAND_ID)subType)
                        {
                            case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_ACTIVATE:
                                xh = XMLHelperEx.ObjToXml(nvr, "NVR");
                                uint[] activateUID = nvr.camera_activate;
                                // Each slot of camera_activate becomes one node with its index,
                                // including slots whose uid is 0.
                                for (int i = 0; i < activateUID.Length; i++)
                                {
                                    xh.BeginNode("ACTIVATE_CAMERA");
                                    xh.SetAttribute("index", i);
                                    xh.SetAttribute("uid", activateUID[i]);
                                    xh.EndNode();
                                }
                                break;
                            case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_REGISTER:
                                xh = XMLHelperEx.ObjToXml(nvr, "NVR");
                                break;
                        }
                    }
                    else
                    {
                        VNP_NVR nvr = serverGroup.GetObject(9) as VNP_NVR;

                        switch ((Enumerations.VNPE_SUB_COMMAND_ID)subType)
                        {
                            case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_SETTING:
                            case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_LOG:
                                {
                                    VNP_SYSTEM_SETTING sys = obj as VNP_SYSTEM_SETTING;
                                    xh = XMLHelperEx.ObjToXml(nvr, "NVR");
                                    xh.BeginNode("SYSTEM_SETTING", sys);

                                    int index = 0;
                                    int offset = 0;

                                    // allowed_ip holds up to 10 fixed 129-byte entries back to
                                    // back. Reading stops at the first empty entry: with two
                                    // addresses set, offsets 0 and 129 are read and the entry at
                                    // offset 258 ends the loop.
                                    for (; index < 10; index++)
                                    {
                                        byte[] ip_bytes = new byte[129];
                                        Array.Copy(sys.allowed_ip, offset, ip_bytes, 0, ip_bytes.Length);
                                        string ip_string = ObjectByteArrayConverter.ByteArrayToString(ip_bytes);
                                        if (ip_string.Length > 0)
                                        {
                                            xh.BeginNode("ALLOWED_IP", ip_string);
                                            xh.EndNode();
                                            offset += 129;
                                        }
                                        else break;
                                    }
                                }
                                break;
                            case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_RECORD:
                                {
                                    VNP_RECORD_INFO info = obj as VNP_RECORD_INFO;
                                    xh = XMLHelperEx.ObjToXml(nvr, "NVR");
                                    xh.BeginNode("RECORD_INFO", obj);
                                }
                                break;
                            case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_NETWORK:
                                {
                                    VNP_NETWORK_INFO network = obj as VNP_NETWORK_INFO;
                                    xh = XMLHelperEx.ObjToXml(nvr, "NVR");
                                    xh.BeginNode("NETWORK_INFO", obj);
                                }
                                break;
                            case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_DDNS:
                                {
                                    VNP_DDNS_INFO ddns = obj as VNP_DDNS_INFO;
                                    xh = XMLHelperEx.ObjToXml(nvr, "NVR");
                                    xh.BeginNode("DDNS_INFO", obj);
                                }
                                break;
                            case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_BACKUP_COMMON:
                                {
                                    VNP_BACKUP_COMMON bc = obj as VNP_BACKUP_COMMON;
                                    xh = XMLHelperEx.ObjToXml(nvr, "NVR");
                                    xh.BeginNode("BACKUP_COMMON", obj);
                                }
                                break;
                            case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_EVENT_SOUND:
                                {
                                    xh = XMLHelperEx.ObjToXml(nvr, "NVR");
                                    xh.BeginNode("EVENT_SOUND", obj);
                                }
                                break;
                            case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_NTP:
                                {
                                    xh = XMLHelperEx.ObjToXml(nvr, "NVR");
                                    xh.BeginNode("NTP", obj);
                                }
                                break;
                        }
                    }
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_DEVICE:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_DEVICE_REGISTER:
                    xh = XMLHelperEx.ObjToXml(obj, "DEVICE");
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA:
                    xh = XMLHelperEx.ObjToXml(obj, "CAMERA");
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_AV:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_REC_EVENT:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_SCHEDULE:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_EVENT:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_RECORD:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_DISK:
                    if (obj is List<VNP_BASE_UNIT>)
                    {
                        List<VNP_BASE_UNIT> list = obj as List<VNP_BASE_UNIT>;
                        // Only camera entries get a CAMERA node; alarm-in entries go under the
                        // camera whose uid equals their parent_p_uid.
                        List<VNP_BASE_UNIT> cameraList = list.FindAll(item => item.type == (byte)Enumerations.VNPE_DEVICE_TYPE.VNP_OTYPE_CAMERA);
                        xh = new XMLHelper("CAMERA_LIST");
                        foreach (VNP_BASE_UNIT camera in cameraList)
                        {
                            xh.BeginNode("CAMERA", camera);
                            List<VNP_BASE_UNIT> alarmInList = list.FindAll(item => item.type == (byte)Enumerations.VNPE_SEARCH_TYPE.TYPE_CAMERA_ALARM && camera.uid == item.parent_p_uid);
                            foreach (VNP_BASE_UNIT alarmIn in alarmInList)
                            {
                                xh.BeginNode("ALARM", alarmIn);
                            }
                            xh.EndNode();
                        }
                    }
                    else
                    {
                        xh = new XMLHelper("CAMERA_LIST");
                        xh.BeginNode("CAMERA", obj);
                    }
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_VIDEO_INFO:
                    xh = new XMLHelper("VIDEO_INFO");
                    xh.BeginNode("VIDEO_SETTING", obj);
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_EVENT_ALARM_PRESET:
                    xh = new XMLHelper("ALARM_PRESET");
                    xh.BeginNode("ALARM_IN", obj);
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_DISK_ALLOC:
                    xh = XMLHelperEx.ObjToXml(obj, "DISK_INFO");
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_SCHEDULE:
                    if (obj is List<VNP_BASE_UNIT>)
                    {
                        List<VNP_BASE_UNIT> list = obj as List<VNP_BASE_UNIT>;
                        VNP_BASE_UNIT schedule = list.Find(item => item.type == (byte)Enumerations.VNPE_SEARCH_TYPE.TYPE_SCHEDULE);
                        List<VNP_BASE_UNIT> alarmInList = list.FindAll(item => item.type == (byte)Enumerations.VNPE_SEARCH_TYPE.TYPE_SCHEDULE_ALARM_IN);
                        xh = XMLHelperEx.ObjToXml(schedule, "SCHEDULE");
                        foreach (VNP_BASE_UNIT alarmIn in alarmInList)
                        {
                            xh.BeginNode("ALARM_IN", alarmIn);
                            xh.EndNode();
                        }
                    }
                    else
                    {
                        xh = XMLHelperEx.ObjToXml(obj, "SCHEDULE");
                    }
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_HOLIDAY:
                    xh = XMLHelperEx.ObjToXml(obj, "HOLIDAY");
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_EMAIL:
                    if (obj is List<VNP_BASE_UNIT>)
                    {
                        List<VNP_BASE_UNIT> list = obj as List<VNP_BASE_UNIT>;
                        VNP_BASE_UNIT email = list.Find(item => item.type == (byte)Enumerations.VNPE_SEARCH_TYPE.TYPE_EMAIL);
                        List<VNP_BASE_UNIT> receiverList = list.FindAll(item => item.type == (byte)Enumerations.VNPE_SEARCH_TYPE.TYPE_EMAIL_RECEIVER);
                        List<VNP_BASE_UNIT> ccList = list.FindAll(item => item.type == (byte)Enumerations.VNPE_SEARCH_TYPE.TYPE_EMAIL_CC);
                        List<VNP_BASE_UNIT> cameraList = list.FindAll(item => item.type == (byte)Enumerations.VNPE_SEARCH_TYPE.TYPE_EMAIL_CAMERA);

                        xh = XMLHelperEx.ObjToXml(email, "EMAIL");

                        foreach (VNP_BASE_UNIT receiver in receiverList)
                        {
                            xh.BeginNode("RECEIVER", receiver);
                            xh.EndNode();
                        }

                        foreach (VNP_BASE_UNIT cc in ccList)
                        {
                            xh.BeginNode("CC", cc);
                            xh.EndNode();
                        }

                        foreach (VNP_BASE_UNIT camera in cameraList)
                        {
                            xh.BeginNode("CAMERA", camera);

                            List<VNP_BASE_UNIT> alarmInList = list.FindAll(item => item.type == (byte)Enumerations.VNPE_SEARCH_TYPE.TYPE_EMAIL_CAM_ALARM && ((VNP_EMAIL_CAMERA_ALARM)item).email_uid == camera.uid);

                            foreach (VNP_BASE_UNIT alarmIn in alarmInList)
                            {
                                xh.BeginNode("ALARM", camera);
                                xh.EndNode();
                            }

                            xh.EndNode();
                        }

                        xh = XMLHelperEx.ObjToXml(email, "EMAIL");
                    }
                    else
                    {
                        xh = XMLHelperEx.ObjToXml(obj, "EMAIL");
                    }
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_BACKUP_SCHEDULE:
                    VNP_BACKUP_SCHEDULE bks = obj as VNP_BACKUP_SCHEDULE;
                    xh = XMLHelperEx.ObjToXml(obj, "BACKUP_SCHEDULE");
                    // Each uid in cam_uid is sent as a CAMERA node holding a camera object that
                    // has only its uid set.
                    foreach (uint camUid in bks.cam_uid)
                    {
                        VNP_CAMERA cam = new VNP_CAMERA();
                        cam.uid = camUid;
                        xh.BeginNode("CAMERA", cam);
                        xh.EndNode();
                    }
                    break;
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_USERGROUP:
                case Enumerations.VNPE_SUB_COMMAND_ID.CMD_SUB_USER:
                    xh = XMLHelperEx.ObjToXml(obj, "USER_GROUP");
                    break;
            }
            return xh;
        }
        #endregion
    }
}
