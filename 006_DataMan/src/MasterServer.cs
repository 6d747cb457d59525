/*
 * Wraps one control session to the master server and tracks whether that session can be used. The
 * constructor creates the session and subscribes to its event and response callbacks. Connect,
 * Disconnect and Reconnect clear IsConnected and pass through to the session; only a successful
 * connect or authenticate response sets the flag again. Request, change and settings calls are
 * forwarded only while IsConnected is true and are otherwise dropped without error. The Get
 * methods forward to the session unconditionally.
 */
using System;
using System.Collections.Generic;
using DataMan.Structs;
using DataMan.Enumerations;

namespace DataMan
{
    internal sealed class MasterServer : Server
    {
        /// <summary>
        /// Created in the constructor and kept for the object's whole lifetime. Connect reuses it
        /// with new settings rather than replacing it.
        /// </summary>
        private MasterControlSession    _controlSession     = null;

        /// <summary>
        /// Only this accessor tolerates a null session, returning null; the other members
        /// dereference the session directly.
        /// </summary>
        public List<VNP_BASE_UNIT>      ObjectList
        { get { return (_controlSession != null) ? _controlSession.ObjectList : null; } }

        public string Address
        { get { return _controlSession.Address; } }

        public int ControlPort
        { get { return _controlSession.Port; } }
       
        /// <summary>
        /// The credentials live in the session, so setting them here changes what the session
        /// holds. Connect overwrites them again from its own arguments.
        /// </summary>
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

        /// <summary>
        /// Backing flag. It is set false at each connect, disconnect and reconnect, and set true
        /// only by OnResponse, so it lags until the session reports back.
        /// </summary>
        private bool m_IsConnected;
        public bool IsConnected
        {
            get { return m_IsConnected; }
            set { m_IsConnected = value; }
        }

        /// <summary>
        /// clientMode is passed only to the session. The null check always passes inside the
        /// constructor, because the field starts null. Both handlers are wired before any Connect
        /// call, so the very first response already updates IsConnected.
        /// </summary>
        public MasterServer(string address, int controlPort, string userID, string password, VNPE_MODE clientMode)
        {

            IsConnected = false;

            // Control Session 생성
            if (_controlSession == null) {
                _controlSession = new MasterControlSession(address, controlPort, userID, password, clientMode);
                _controlSession.Event       += new ControlSession.DeviceEventSink(OnEvent);
                _controlSession.Response    += new ControlSession.DeviceEventSink(OnResponse);
            }
        }

        #region Connect and Disconnect method

        /// <summary>
        /// Writes the address, port and credentials into the existing session, then calls its
        /// Connect. IsConnected stays false until a Connect_OK or Authenticate_OK response arrives
        /// through OnResponse.
        /// </summary>
        public override void Connect(string address, int controlPort, string userID, string password)
        {
            IsConnected = false;
            // Control Session 생성
            if (_controlSession != null) {
                _controlSession.Address      = address;
                _controlSession.Port         = controlPort;
                _controlSession.UserID       = userID;
                _controlSession.Password     = password;

                _controlSession.Connect();
            }
        }

        /// <summary>
        /// A session that reports itself connected is disconnected. Otherwise only its worker is
        /// closed, which covers a session that never finished connecting.
        /// </summary>
        public override void Disconnect()
        {
            IsConnected = false;
            if (_controlSession != null)
            {
                if (_controlSession.IsConnect)
                    _controlSession.Disconnect();
                else
                    _controlSession.CloseWorker();
            }
        }

        /// <summary>
        /// Clears the flag first. The outcome of the session's reconnect comes back through
        /// OnResponse, the same way a first connect does.
        /// </summary>
        public void Reconnect()
        {
            IsConnected = false;
            if (_controlSession != null)
            {
                _controlSession.Reconnect();
            }
        }


        #endregion

        #region Request Method

        /// <summary>
        /// Each overload forwards its arguments unchanged to the matching session overload. When
        /// IsConnected is false the request is skipped silently, so the caller gets no signal that
        /// nothing was sent.
        /// </summary>
        public void RequestXml(VNPE_COMMAND_ID cmdID, ushort seq)
        {
            if(IsConnected)
                _controlSession.RequestXml(cmdID, seq);
        }

        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SUB_COMMAND_ID subCmdID, ushort seq)
        {
            if(IsConnected)
                _controlSession.RequestXml(cmdID, subCmdID, seq);
        }

        public void RequestXml(VNPE_COMMAND_ID cmdID, byte[] body, ushort seq)
        {
            if(IsConnected)
                _controlSession.RequestXml(cmdID, body, seq);
        }
        
        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SUB_COMMAND_ID subCmdID, byte[] body, ushort seq)
        {
            if(IsConnected)
                _controlSession.RequestXml(cmdID, subCmdID, body, seq);
        }

        public void RequestXml(VNPE_COMMAND_ID cmdID, VNPE_SUB_COMMAND_ID subCmdID, byte[] body, byte[] data, ushort seq)
        {
            if(IsConnected)
                _controlSession.RequestXml(cmdID, subCmdID, body, data, seq);
        }
        
        #endregion

        #region Change Method

        /// <summary>
        /// Both overloads take either an object or its raw struct bytes together with a sub-type
        /// byte. Like the requests, they are dropped while disconnected.
        /// </summary>
        public void ChangeObject(object obj, byte subType)
        {
            if(IsConnected)
                _controlSession.ChangeObject(obj, subType);
        }

        public void ChangeObject(byte[] objStruct, byte subType)
        {
            if(IsConnected)
                _controlSession.ChangeObject(objStruct, subType);
        }

        #endregion

        #region GET Method for single object

        /// <summary>
        /// The single-object getters are not gated by IsConnected. They return whatever the session
        /// returns for the given identifiers.
        /// </summary>
        public VNP_BASE_UNIT GetObject(uint objectID)
        {
            return _controlSession.GetObject(objectID);
        }

        public VNP_BASE_UNIT GetObject(uint objectID, byte type, byte subType)
        {
            return _controlSession.GetObject(objectID, type, subType);
        }

        public VNP_BASE_UNIT GetObject(byte[] objectID2)
        {
            return _controlSession.GetObject(objectID2);
        }

        public VNP_BASE_UNIT GetContainingDevice(uint objectID)
        {
            return _controlSession.GetContainingDevice(objectID);
        }

        public VNP_NVR GetNVR()
        {
            return _controlSession.GetNVR();
        }

        public VNP_BASE_UNIT GetContainingStorageServer(uint objectID)
        {
            return _controlSession.GetContainingStorageServer(objectID);
        }

        public List<VNP_BASE_UNIT> GetAllStorageServers()
        {
            return _controlSession.GetAllStorageServers();
        }
        #endregion

        #region GET Method for multi object

        /// <summary>
        /// These list getters also forward straight to the session with no connection check and
        /// return its lists as given.
        /// </summary>
        public List<VNP_BASE_UNIT> GetAllDevices()
        {
            return _controlSession.GetAllDevices();
        }

        public List<VNP_BASE_UNIT> GetAllCameras()
        {
            return _controlSession.GetAllCameras();
        }

        public List<VNP_BASE_UNIT> GetAllCameras(uint deviceID)
        {
            return _controlSession.GetAllCameras(deviceID);
        }

        public List<VNP_BASE_UNIT> GetAllVideos(uint cameraID)
        {
            return _controlSession.GetAllVideos(cameraID);
        }

        public VNP_BASE_UNIT GetNtpServer()
        {
            return _controlSession.GetNtpServer();
        }

        public List<VNP_BASE_UNIT> GetAllAlarmIns(uint deviceID)
        {
            return _controlSession.GetAllAlarmIns(deviceID);
        }

        public List<uint> GetAllAuthCamera(uint userGroupUID)
        {
            return _controlSession.GetAllAuthCamera(userGroupUID);
        }

        public List<VNP_BASE_UNIT> GetAllAlarmIns(uint cameraID, byte type)
        {
            return _controlSession.GetAllAlarmIns(cameraID, type);
        }

        public List<VNP_BASE_UNIT> GetAllAlarmIns(uint cameraID, uint emailID, byte type)
        {
            return _controlSession.GetAllAlarmIns(cameraID, emailID, type);
        }

        public List<VNP_BASE_UNIT> GetAllAlarmOuts()
        {
            return _controlSession.GetAllAlarmOuts();
        }

        public List<VNP_BASE_UNIT> GetAllLayouts()
        {
            return _controlSession.GetAllLayouts();
        }

        public List<VNP_BASE_UNIT> GetAllSchedules()
        {
            return _controlSession.GetAllSchedules();
        }

        public List<VNP_BASE_UNIT> GetAllScheduleLines(uint scheduleID)
        {
            return _controlSession.GetAllScheduleLines(scheduleID);
        }

        public List<VNP_BASE_UNIT> GetAllScheduleRemoteBackupLines(uint scheduleID)
        {
            return _controlSession.GetAllScheduleRemoteBackupLines(scheduleID);
        }

        public List<VNP_BASE_UNIT> GetAllHolidays()
        {
            return _controlSession.GetAllHolidays();
        }

        public List<VNP_BASE_UNIT> GetAllEmails()
        {
            return _controlSession.GetAllEmails();
        }


        public List<VNP_BASE_UNIT> GetAllEmailReceivers(uint emailID)
        {
            return _controlSession.GetAllEmailReceivers(emailID);
        }

        public List<VNP_BASE_UNIT> GetAllEmailCCs(uint emailID)
        {
            return _controlSession.GetAllEmailCCs(emailID);
        }

        public List<VNP_BASE_UNIT> GetAllEmailCameras(uint emailID)
        {
            return _controlSession.GetAllEmailCameras(emailID);
        }

        public List<VNP_BASE_UNIT> GetAllEmailCameraAlrams(uint emailID)
        {
            return _controlSession.GetAllEmailCameraAlrams(emailID);
        }

        public List<VNP_BASE_UNIT> GetAllBackupCommon()
        {
            return _controlSession.GetAllBackupCommon();
        }

        public List<VNP_BASE_UNIT> GetAllBackupSchedules()
        {
            return _controlSession.GetAllBackupSchedules();
        }

        public List<VNP_BASE_UNIT> GetAllBackupRemotes()
        {
            return _controlSession.GetAllBackupRemotes();
        }

        public List<VNP_BASE_UNIT> GetAllUserGroups()
        {
            return _controlSession.GetAllUserGroups();
        }

        public List<VNP_BASE_UNIT> GetAllUsers(uint userGroupID)
        {
            return _controlSession.GetAllUsers(userGroupID);
        }

        public List<VNP_BASE_UNIT> GetAllDiskInfos()
        {
            return _controlSession.GetAllDiskInfos();
        }

        public List<VNP_BASE_UNIT> GetAllIpFilters()
        {
            return _controlSession.GetAllIpFilters();
        }

        public List<VNP_BASE_UNIT> GetAllDeviceSps()
        {
            return _controlSession.GetAllDeviceSps();
        }

        public List<VNP_BASE_UNIT> GetAllVendors()
        {
            return _controlSession.GetAllVendors();
        }

        public List<VNP_BASE_UNIT> GetAllEventSounds()
        {
            return _controlSession.GetAllEventSounds();
        }

        public List<VNP_BASE_UNIT> GetAllEventSoundFiles()
        {
            return _controlSession.GetAllEventSoundFiles();
        }


        #endregion



        /// <summary>
        /// Passes device events to the base handler unchanged.
        /// </summary>
        public override void OnEvent(global::DataMan.EventArgs.DeviceEventArgs e)
        {
            base.OnEvent(e);
        }

        /// <summary>
        /// Updates IsConnected before calling the base handler, so subscribers notified there
        /// already see the new state. Connect_OK and Authenticate_OK set the flag; Connect_Failed,
        /// Authenticate_Failed and Disconnect_OK clear it. Every other response code leaves it as
        /// it was.
        /// </summary>
        public override void OnResponse(global::DataMan.EventArgs.DeviceEventArgs e)
        {
            switch (e.ResponseCode)
            {
                case ResponseCode.Connect_OK:
                case ResponseCode.Authenticate_OK:
                     IsConnected    = true;
                     break;
                case ResponseCode.Connect_Failed:
                case ResponseCode.Authenticate_Failed:
                case ResponseCode.Disconnect_OK:
                     IsConnected    = false;
                     break;                
            }

            base.OnResponse(e);
        }

        /// <summary>
        /// Settings changes are gated on IsConnected like the requests. GetVideoInfo and
        /// GetCodecType below are not gated.
        /// </summary>
        public void ChangeVideoSettings(VNP_VIDEO_SETTING videoSetting, VideoSource videoSource)
        {
            if(IsConnected)
                _controlSession.ChangeVideoSettings(videoSetting, videoSource);
        }

        public void ChangeVideoSettings(byte[] videoSettingStructs, VideoSource source)
        {
            if(IsConnected)
                _controlSession.ChangeVideoSettings(videoSettingStructs, source);
        }

        public VNP_VIDEO_INFO GetVideoInfo(uint cameraID, VideoSource source)
        {
            return _controlSession.GetVideoInfo(cameraID, source);
        }

        public List<VNP_CODEC_INFO> GetCodecType(uint cameraUid)
        {
            return _controlSession.GetCodecType(cameraUid);
        }

        /// <summary>
        /// Gated on IsConnected; the system settings struct bytes pass through unchanged.
        /// </summary>
        public void RequestWindowsLogon(byte[] systemSettingStruct)
        {
            if(IsConnected)
                _controlSession.RequestWindowsLogon(systemSettingStruct);
        }

        /// <summary>
        /// Generic over the settings type and forwarded with the same type argument, only while
        /// connected.
        /// </summary>
        public void TestFTPBackup<T>(T obj, byte subType)
        {
            if(IsConnected)
                _controlSession.TestFTPBackup<T>(obj, subType);
        }

        public void RequestInternetTime(string url)
        {
            if(IsConnected)
                _controlSession.RequestInternetTime(url);
        }
    }
}
