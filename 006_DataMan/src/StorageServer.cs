// Written from its callers (ServerGroup): the storage server, as MasterServer is the master: its control
// session carries the requests, and a media session on the media port (opened once the server has told
// its media protocol) carries video, audio and talk.
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.Structs;
using System.Collections.Generic;

namespace DataMan
{
    internal sealed class StorageServer : Server
    {
        private readonly StorageControlSession _controlSession;
        private StorageMediaSession _mediaSession;
        private int _mediaPort;

        public bool IsConnected { get; private set; }
        public uint ControlSessionID { get { return _controlSession.SessionID; } }
        public byte LiveMediaProtocol { get { return _controlSession.LiveMediaProtocol; } }
        public byte SearchMediaProtocol { get { return _controlSession.SearchMediaProtocol; } }

        public override string UserID
        {
            get { return _controlSession.UserID; }
            set { _controlSession.UserID = value; }
        }

        public override string Password
        {
            get { return _controlSession.Password; }
            set { _controlSession.Password = value; }
        }

        public StorageServer(uint serverID, string address, int controlPort, int mediaPort, int multicastPort, string userID, string password, VNPE_MODE clientMode, int allowReconnect)
            : base(serverID)
        {
            _mediaPort = mediaPort;
            _allowReconnect = allowReconnect;
            _controlSession = new StorageControlSession(address, controlPort, userID, password, clientMode);
            _controlSession.Event += OnEvent;
            _controlSession.Response += OnResponse;
        }

        public override void Connect(string address, int controlPort, int mediaPort, string userID, string password)
        {
            IsConnected = false;
            _mediaPort = mediaPort;
            _controlSession.Address = address;
            _controlSession.Port = controlPort;
            _controlSession.UserID = userID;
            _controlSession.Password = password;
            _controlSession.Connect();
        }

        public override void Disconnect()
        {
            IsConnected = false;
            if (_mediaSession != null)
            {
                _mediaSession.Disconnect();
                _mediaSession = null;
            }
            if (_controlSession.IsConnected)
                _controlSession.Disconnect();
            else
                _controlSession.CloseWorker();
        }

        public override void OnResponse(DeviceEventArgs e)
        {
            switch (e.ResponseCode)
            {
                case ResponseCode.Authenticate_OK:
                    IsConnected = true;
                    break;
                case ResponseCode.Connect_Failed:
                case ResponseCode.Authenticate_Failed:
                case ResponseCode.Disconnect_OK:
                    IsConnected = false;
                    break;
                case ResponseCode.MediaInfo_OK:
                    if (_mediaSession == null)
                    {
                        _mediaSession = new StorageMediaSession(_controlSession.Address, _mediaPort)
                        {
                            SessionID = _controlSession.SessionID,
                            MediaProtocol = _controlSession.LiveMediaProtocol,
                            MediaType = (byte)VNP_MREQ_MTYPE.MREQ_LIVE
                        };
                        _mediaSession.Response += base.OnResponse;
                        _mediaSession.Video += e2 => OnVideo(e2);
                        _mediaSession.Audio += e2 => OnAudio(e2);
                        _mediaSession.Connect();
                    }
                    break;
            }
            base.OnResponse(e);
        }

        public void RequestXml(VNPE_COMMAND_ID cmdID, byte[] body, ushort seq) { if (IsConnected) _controlSession.RequestXml(cmdID, body, seq); }
        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SUB_COMMAND_ID subCmdID, byte[] body, ushort seq) { if (IsConnected) _controlSession.RequestXml(cmdID, subCmdID, body, seq); }
        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SEARCH_SUBCMD subCmdID, byte[] body, ushort seq) { if (IsConnected) _controlSession.RequestXml(cmdID, subCmdID, body, seq); }
        public void RequestConfigImport(VNP_BASE_UNIT obj, byte[] filePath, uint items) { _controlSession.RequestConfigImport(obj, filePath, items); }
        public void RequestConfigExport(VNP_BASE_UNIT obj, byte[] filePath) { _controlSession.RequestConfigExport(obj, filePath); }
        public void RequestFirmwareUpgrade(VNP_BASE_UNIT obj, byte[] filePath, byte[] fileData, ushort seq) { _controlSession.RequestFirmwareUpgrade(obj, filePath, fileData, seq); }
        public void BeginReceiveSearchBackup() { if (_mediaSession != null) _mediaSession.BeginReceiveSearchBackup(); }
        public void StartRecording(uint cameraID, byte[] cameraID2, ushort seq) { _controlSession.RequestStartRecording(cameraID, cameraID2, seq); }
        public void StopRecording(uint cameraID, byte[] cameraID2, ushort seq) { _controlSession.RequestStopRecording(cameraID, cameraID2, seq); }
        public void RequestSearchAuthority(bool state, ushort seq) { _controlSession.RequestSearchAuthority(state, seq); }
        public void RequestDaySearch(List<byte[]> cameraID2List, int mediaType, int startTime, int endTime, ushort seq) { _controlSession.RequestDaySearch(cameraID2List, mediaType, startTime, endTime, seq); }
        public void RequestGetIVRule(byte[] cameraID, ushort seq) { _controlSession.RequestGetIVRule(cameraID, seq); }
        public void PTZMenuControl(byte[] cameraUID, byte direction) { _controlSession.RequestPTZMenuControl(cameraUID, direction); }
        public void PTZControl(byte[] cameraUID, byte direction, int speed) { _controlSession.RequestPTZControl(cameraUID, direction, speed); }
        public void PowerPTZ(byte[] cameraUID, int x, int y, uint zoom) { _controlSession.RequestPowerPTZ(cameraUID, x, y, zoom); }
        public void PowerPTZ_Zoom1x(byte[] cameraUID) { _controlSession.RequestPowerPTZ_Zoom1x(cameraUID); }
        public void PowerPTZ_AreaZoom(byte[] cameraUID, int x1, int y1, int x2, int y2, int tw, int th, int fw, int fh) { _controlSession.RequestPowerPTZ_AreaZoom(cameraUID, x1, y1, x2, y2, tw, th, fw, fh); }
        public void PowerPTZ_AreaZoomABS(byte[] cameraUID, int pan, int tilt, int zoom, int reserved) { _controlSession.RequestPowerPTZ_AreaZoomABS(cameraUID, pan, tilt, zoom, reserved); }
        public void Preset(byte[] cameraUID, byte action, int index, string name, ushort seq) { _controlSession.RequestPreset(cameraUID, action, index, name, seq); }
        public void AutoPan(byte[] cameraUID, byte action, int index, string name, ushort seq) { _controlSession.RequestAutoPan(cameraUID, action, index, name, seq); }
        public void Scan(byte[] cameraUID, byte action, int index, string name, ushort seq) { _controlSession.RequestScan(cameraUID, action, index, name, seq); }
        public void Pattern(byte[] cameraUID, byte action, int index, string name, ushort seq) { _controlSession.RequestPattern(cameraUID, action, index, name, seq); }
        public void AutoRun(byte[] cameraUID, byte action, int index, string name, ushort seq) { _controlSession.RequestAutoRun(cameraUID, action, index, name, seq); }
        public void Swing(byte[] cameraUID, byte action, int index, string name, ushort seq) { _controlSession.RequestSwing(cameraUID, action, index, name, seq); }
        public void Tour(byte[] cameraUID, byte action, int index, string name, ushort seq) { _controlSession.RequestTour(cameraUID, action, index, name, seq); }
        public void RequestAlarmOutControl(byte[] alarmOutUID, bool state, ushort seq) { _controlSession.RequestAlarmOutControl(alarmOutUID, state, seq); }
        public void RequestGetPanorama(byte[] cameraID, int targetType, ushort seq) { _controlSession.RequestGetPanorama(cameraID, targetType, seq); }
        public void RequestGetPtzImage(byte[] cameraID, int targetType, ushort seq) { _controlSession.RequestGetPtzImage(cameraID, targetType, seq); }
        public void RequestGetPtzImageStop(byte[] cameraID, int targetType, ushort seq) { _controlSession.RequestGetPtzImageStop(cameraID, targetType, seq); }

        public void Talk(byte[] cameraUID, bool state, ushort seq)
        {
            if (_mediaSession != null)
                _mediaSession.StartAudioTransfer(cameraUID);
            _controlSession.RequestTalk(cameraUID, state, seq);
        }

        public void SendAudioFrame(byte[] frame)
        {
            if (_mediaSession != null)
                _mediaSession.SendAudioFrame(frame);
        }
    }
}
