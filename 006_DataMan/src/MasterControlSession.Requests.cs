/*
 * Builds and sends this session's outgoing requests, and answers lookups against the cached object
 * list _objList. Each request method fills a VNP_CMD_HEADER (version 2.0, type CMD, this session's
 * SessionID, the payload length) and passes it with its payload to _socketConnection.BeginSend.
 * The payload is XML from XMLHelper, marshalled struct bytes, or nothing. Before sending, the NVR
 * and video-setting requests read the cache and may change it: ChangeObject refreshes camera
 * activation state and raises an ObjectEvent, and ChangeVideoSettings replaces camera uids with
 * stream uids. The lookup helpers match entries by uid, type, oid or parent link, and walk
 * parent_p_uid chains upward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.Structs;
using DataMan.Utility;


namespace DataMan
{
    sealed partial class MasterControlSession : ControlSession
    {
        /// <summary>
        /// Sends an object change as XML. For a DEVICE subtype carrying a VNP_NVR, it first brings
        /// every cached camera's activation state into line with the NVR's camera_activate list.
        /// Only the cameras whose state actually changed are reported to listeners.
        /// </summary>
        public void ChangeObject(object obj, byte subType)
        {
            if (subType == (byte)VNP_OBJECT_SUBTYPE.DEVICE)
            {
                VNP_NVR nvr = obj as VNP_NVR;
                if (nvr != null)
                {
                    // This is a fresh list, but its entries are the same camera objects held in
                    // _objList. Setting fields on them below updates the cache itself, before the
                    // request is even queued.
                    List<VNP_BASE_UNIT> camList = _objList.FindAll(_obj => _obj.type == (byte)VNP_OBJECT_TYPE.CAMERA_C);
                    if (camList.Count > 0)
                    {
                        List<VNP_BASE_UNIT> cameraList = new List<VNP_BASE_UNIT>();
                        foreach (VNP_BASE_UNIT cameraBase in camList)
                        {
                            // This is a direct cast, so a CAMERA_C entry that is not a VNP_CAMERA
                            // throws InvalidCastException here.
                            VNP_CAMERA camera = (VNP_CAMERA)cameraBase;
                            // The camera's position in camera_activate becomes a 1-based
                            // activate_index. For example, a uid found at position 2 gives
                            // activate_index 3, and a uid that is absent gives 0. The sum is cut
                            // to a byte, so position 255 would wrap to 0.
                            int index = Array.FindIndex(nvr.camera_activate, _uid => _uid == camera.uid);
                            if (index != -1)
                            {
                                // A camera that already has the same flag and index is left out of
                                // the event.
                                if (camera.is_activated != 1 || camera.activate_index != (byte)(index + 1))
                                {
                                    camera.is_activated = 1;
                                    camera.activate_index = (byte)(index + 1);
                                    cameraList.Add(camera);
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                // A camera missing from camera_activate is deactivated, but only
                                // counts as a change if it was not already 0/0.
                                if (camera.is_activated != 0 || camera.activate_index != 0)
                                {
                                    camera.is_activated = 0;
                                    camera.activate_index = 0;
                                    cameraList.Add(camera);
                                }
                            }
                        }

                        // No event is raised when nothing changed, so listeners never get an empty
                        // list.
                        if (cameraList.Count > 0)
                        {
                            FireEvent(new DeviceEventArgs
                            {
                                EventCode = Enumerations.EventCode.ObjectEvent,
                                Data = cameraList
                            });
                        }
                    }
                }
            }

            // The XML is built for every subtype, whether or not the camera pass above ran.
            XMLHelper xmlHelper = GetXMLHelper(obj, subType);
            byte[] xmlArray = xmlHelper.XmlToArray();

            VNP_CMD_HEADER cmd = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNP_TRANS_TYPE.CMD,
                command = (byte)VNP_CMD_TYPE.CHANGE_OBJECT,
                command_sub = subType,
                length = (uint)xmlArray.Length,
                session = SessionID,
                reserved2 = 1
            };

            _socketConnection.BeginSend(cmd, xmlArray);
        }

        /// <summary>
        /// This overload follows the same camera reconciliation as the object overload, but takes
        /// the NVR as marshalled bytes. Those same bytes are sent unchanged as the payload, and
        /// reserved2 is left at its default.
        /// </summary>
        public void ChangeObject(byte[] objStruct, byte subType)
        {
            if (subType == (byte)VNP_OBJECT_SUBTYPE.DEVICE)
            {
                // The bytes are decoded only to read camera_activate. The buffer itself is not
                // modified.
                VNP_NVR nvrStruct = (VNP_NVR)ObjectByteArrayConverter.ByteArrayToObject(objStruct, typeof(VNP_NVR));
                if (nvrStruct != null)
                {
                    // This is a deferred query: Count() and the foreach below each run it again
                    // over _objList. Entries that are not VNP_CAMERA are filtered out rather than
                    // cast.
                    var camList = _objList.Where(obj => obj.type == (byte)VNP_OBJECT_TYPE.CAMERA_C)
                                                        .Select(obj => new
                                                        {
                                                            bObj = obj,
                                                            camera = obj as VNP_CAMERA
                                                        })
                                                        .Where(e => e.camera != null)
                                                        .Select(e => e.camera);

                    int cameraCount = camList.Count();
                    if (cameraCount > 0)
                    {
                        List<VNP_BASE_UNIT> cameraList = new List<VNP_BASE_UNIT>();
                        foreach (VNP_CAMERA camera in camList)
                        {
                            // Same mapping as the other overload: position + 1 gives
                            // activate_index, and "not found" gives 0.
                            int index = Array.FindIndex(nvrStruct.camera_activate, _uid => _uid == camera.uid);
                            if (index != -1)
                            {
                                if (camera.is_activated != 1 || camera.activate_index != (byte)(index + 1))
                                {
                                    camera.is_activated = 1;
                                    camera.activate_index = (byte)(index + 1);
                                    cameraList.Add(camera);
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (camera.is_activated != 0 || camera.activate_index != 0)
                                {
                                    camera.is_activated = 0;
                                    camera.activate_index = 0;
                                    cameraList.Add(camera);
                                }
                            }
                        }

                        if (cameraList.Count > 0)
                        {
                            FireEvent(new DeviceEventArgs
                            {
                                EventCode = Enumerations.EventCode.ObjectEvent,
                                Data = cameraList
                            });
                        }
                    }
                }
            }

            VNP_CMD_HEADER cmd = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNP_TRANS_TYPE.CMD,
                command = (byte)VNP_CMD_TYPE.CHANGE_OBJECT,
                command_sub = subType,
                length = (uint)objStruct.Length,
                session = SessionID
            };

            _socketConnection.BeginSend(cmd, objStruct);
        }

        /// <summary>
        /// Sends the given system-setting struct bytes as is, with reserved2 set to 1 and no
        /// subtype.
        /// </summary>
        public void RequestWindowsLogon(byte[] systemSettingStruct)
        {
            VNP_CMD_HEADER cmd = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNP_TRANS_TYPE.CMD,
                command = (byte)VNP_CMD_TYPE.WINDOWS_LOGON_REQUEST,
                length = (uint)systemSettingStruct.Length,
                session = SessionID,
                reserved2 = 1
            };

            _socketConnection.BeginSend(cmd, systemSettingStruct);
        }

        /// <summary>
        /// The header length is always the marshalled size of VNP_BACKUP_SCHEDULE, whatever T is.
        /// BeginSend receives obj itself, not a byte array.
        /// </summary>
        public void TestFTPBackup<T>(T obj, byte subType)
        {
            VNP_CMD_HEADER cmd = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNP_TRANS_TYPE.CMD,
                command = (byte)VNP_CMD_TYPE.TEST_FTP_BACKUP,
                command_sub = subType,
                length = (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_BACKUP_SCHEDULE)),
                session = SessionID
            };

            _socketConnection.BeginSend(cmd, obj);
        }

        /// <summary>
        /// Sends one video setting as XML under CHANGE_OBJECT/VIDEO_SETTINGS. If videoSetting.uid
        /// names a cached camera, the uid is first replaced with the uid of the IN_STREAM object
        /// that feeds the chosen source.
        /// </summary>
        public void ChangeVideoSettings(VNP_VIDEO_SETTING videoSetting, VideoSource videoSource)
        {
            var cam = GetObject(videoSetting.uid) as VNP_CAMERA;
            if (cam != null)
            {
                // If videoSource matches none of the cases, camUid stays 0, and the search below
                // then looks for a stream whose oid[8] is 0.
                byte camUid = 0;

                switch (videoSource)
                {
                    case VideoSource.Live:
                        camUid = cam.live_video_source;
                        break;

                    case VideoSource.Live2:
                        camUid = cam.live_video_source2;
                        break;

                    case VideoSource.Record:
                        camUid = cam.record_video_source;
                        break;
                }

                // Streams are matched by byte 8 of their oid against the camera's source byte. The
                // first match wins. If nothing matches, the camera uid is sent unchanged.
                var videoList = _objList.Where(obj => obj.type == (byte)VNP_OBJECT_TYPE.IN_STREAM)
                                                        .Select(obj => new
                                                        {
                                                            bObj = obj,
                                                            video = obj as VNP_VIDEO
                                                        })
                                                        .Where(e => e.video != null)
                                                        .Select(e => e.video);

                foreach (var video in videoList)
                {
                    if (video.oid[8] == camUid)
                    {
                        videoSetting.uid = video.uid;
                        break;
                    }
                }
            }

            // When the uid is not a camera, the setting is sent exactly as it was passed in.
            XMLHelper xmlHelper = new XMLHelper("VIDEO_INFO");
            xmlHelper.BeginNode("VIDEO_SETTING", videoSetting);
            xmlHelper.EndNode();

            byte[] xmlArray = xmlHelper.XmlToArray();
            VNP_CMD_HEADER cmd = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNP_TRANS_TYPE.CMD,
                command = (byte)VNP_CMD_TYPE.CHANGE_OBJECT,
                command_sub = (byte)VNP_OBJECT_SUBTYPE.VIDEO_SETTINGS,
                length = (uint)xmlArray.Length,
                session = SessionID,
                reserved2 = 1
            };

            _socketConnection.BeginSend(cmd, xmlArray);
        }

        /// <summary>
        /// This is the batch form. The buffer holds back-to-back VNP_VIDEO_SETTING records, and
        /// each record is decoded, remapped and written back in place. The whole buffer, including
        /// any trailing bytes, is then sent.
        /// </summary>
        public void ChangeVideoSettings(byte[] videoSettingStructs, VideoSource source)
        {
            // Integer division drops a partial record. For example, if the struct marshals to 40
            // bytes, a 130-byte buffer gives 3 records at offsets 0, 40 and 80. The last 10 bytes
            // are never remapped but are still sent.
            int count = videoSettingStructs.Length / System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_VIDEO_SETTING));
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    VNP_VIDEO_SETTING videoSetting = (VNP_VIDEO_SETTING)ObjectByteArrayConverter.ByteArrayToObject(videoSettingStructs,
                                                            System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_VIDEO_SETTING)) * i,
                                                            typeof(VNP_VIDEO_SETTING));

                    var cam = GetObject(videoSetting.uid) as VNP_CAMERA;
                    if (cam != null)
                    {
                        byte camUid = 0;

                        switch (source)
                        {
                            case VideoSource.Live:
                                camUid = cam.live_video_source;
                                break;

                            case VideoSource.Live2:
                                camUid = cam.live_video_source2;
                                break;

                            case VideoSource.Record:
                                camUid = cam.record_video_source;
                                break;

                            default:
                                // Unlike the single-setting overload, an unknown source skips the
                                // record entirely and leaves its bytes as they came.
                                continue;
                        }

                        var videoList = _objList.Where(obj => obj.type == (byte)VNP_OBJECT_TYPE.IN_STREAM)
                                                        .Select(obj => new
                                                        {
                                                            bObj = obj,
                                                            video = obj as VNP_VIDEO
                                                        })
                                                        .Where(e => e.video != null)
                                                        .Select(e => e.video);

                        foreach (var video in videoList)
                        {
                            if (video.oid[8] == camUid)
                            {
                                videoSetting.uid = video.uid;
                                break;
                            }
                        }
                        // The remapped record overwrites its own slot at offset size * i. Records
                        // whose uid is not a camera are never rewritten.
                        ObjectByteArrayConverter.ObjectToByteArray(videoSetting, ref videoSettingStructs, System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_VIDEO_SETTING)) * i);
                    }
                }
            }
            VNP_CMD_HEADER cmd = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNP_TRANS_TYPE.CMD,
                command = (byte)VNP_CMD_TYPE.CHANGE_OBJECT,
                command_sub = (byte)VNP_OBJECT_SUBTYPE.VIDEO_SETTINGS,
                length = (uint)videoSettingStructs.Length,
                session = SessionID
            };

            _socketConnection.BeginSend(cmd, videoSettingStructs);
        }

        /// <summary>
        /// Asks the peer for the object list, with no payload. The caller's seq is echoed in the
        /// header's sequence field. The subtype value 4 is sent as written.
        /// </summary>
        public void RequestObjectList(ushort seq)
        {
            VNP_CMD_HEADER cmd = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNP_TRANS_TYPE.CMD,
                command = (byte)VNP_CMD_TYPE.A_OBJECT,
                command_sub = 4,
                length = 0,
                session = SessionID,
                reserved2 = 1,
                sequence = seq
            };

            _socketConnection.BeginSend(cmd);
        }

        /// <summary>
        /// Returns the first cached entry with this uid, whatever its type, or null if there is
        /// none.
        /// </summary>
        public VNP_BASE_UNIT GetObject(uint objectID)
        {
            return _objList.Find(obj => obj.uid == objectID);
        }

        /// <summary>
        /// Matches uid, type and sub_type together, for callers that must tell apart entries
        /// sharing a uid.
        /// </summary>
        public VNP_BASE_UNIT GetObject(uint objectID, byte type, byte subType)
        {
            return _objList.Find(obj => (obj.uid == objectID) && (obj.type == type) && (obj.sub_type == subType));
        }

        /// <summary>
        /// Finds an entry by its oid bytes. Only storage servers, the four device types, cameras,
        /// input streams and alarm inputs/outputs are checked, and each is compared only if it has
        /// the expected class. Returns the first match, or null.
        /// </summary>
        public VNP_BASE_UNIT GetObject(byte[] objectID2)
        {
            foreach (VNP_BASE_UNIT obj in _objList)
            {
                if (obj.type == (byte)VNP_OBJECT_TYPE.STORAG_S)
                {
                    VNP_NVR theNVR = obj as VNP_NVR;
                    if (theNVR != null) if (BufferManipulations.CompareByteArrays(theNVR.oid, objectID2)) return theNVR;
                }
                else if (obj.type == (byte)VNP_OBJECT_TYPE.DEVICE || obj.type == (byte)VNP_OBJECT_TYPE.DEVICE_D || obj.type == (byte)VNP_OBJECT_TYPE.DEVICE_I || obj.type == (byte)VNP_OBJECT_TYPE.DEVICE_O)
                {
                    VNP_DEVICE theDevice = obj as VNP_DEVICE;
                    if (theDevice != null) if (BufferManipulations.CompareByteArrays(theDevice.oid, objectID2)) return theDevice;
                }
                else if (obj.type == (byte)VNP_OBJECT_TYPE.CAMERA_C)
                {
                    VNP_CAMERA theCamera = obj as VNP_CAMERA;
                    if (theCamera != null) if (BufferManipulations.CompareByteArrays(theCamera.oid, objectID2)) return theCamera;
                }
                else if (obj.type == (byte)VNP_OBJECT_TYPE.IN_STREAM)
                {
                    VNP_VIDEO theVideo = obj as VNP_VIDEO;
                    if (theVideo != null) if (BufferManipulations.CompareByteArrays(theVideo.oid, objectID2)) return theVideo;
                }
                else if (obj.type == (byte)VNP_OBJECT_TYPE.ALARM_IN)
                {
                    VNP_ALARM_IN theAlarmIn = obj as VNP_ALARM_IN;
                    if (theAlarmIn != null) if (BufferManipulations.CompareByteArrays(theAlarmIn.oid, objectID2)) return theAlarmIn;
                }
                else if (obj.type == (byte)VNP_OBJECT_TYPE.ALARM_OUT)
                {
                    VNP_ALARM_OUT theAlarmOut = obj as VNP_ALARM_OUT;
                    if (theAlarmOut != null) if (BufferManipulations.CompareByteArrays(theAlarmOut.oid, objectID2)) return theAlarmOut;
                }
            }

            return null;
        }

        /// <summary>
        /// Sends a user group change. The payload is the marshalled VNP_USER followed by one 4-byte
        /// camera uid per authorised camera.
        /// </summary>
        public void ChangeUserGroup(VNP_USER user, List<uint> authCamera)
        {
            int userSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_USER));
            byte[] userStruct = new byte[userSize + authCamera.Count * 4];

            // The count is set before marshalling so that the struct bytes tell the receiver how
            // many uids follow. An empty list sends just the struct.
            user.auth_cam_count = (uint)authCamera.Count;

            ObjectByteArrayConverter.ObjectToByteArray(user, ref userStruct);

            int start = userSize;

            // Each uid is written little-endian. For example, 0x01020304 becomes the bytes 04 03
            // 02 01.
            foreach (uint uid in authCamera)
            {
                userStruct[start] = (byte)(uid & 0xFF);
                userStruct[start + 1] = (byte)((uid & 0xFF00) >> 8);
                userStruct[start + 2] = (byte)((uid & 0xFF0000) >> 16);
                userStruct[start + 3] = (byte)((uid & 0xFF000000) >> 24);
                start += 4;
            }

            VNP_CMD_HEADER cmd = new VNP_CMD_HEADER
            {
                majorversion = 2,
                minorversion = 0,
                type = (byte)VNP_TRANS_TYPE.CMD,
                command = (byte)VNP_CMD_TYPE.CHANGE_OBJECT,
                command_sub = (byte)VNP_OBJECT_SUBTYPE.USER_GROUP,

                length = (uint)userStruct.Length,
                session = SessionID
            };

            _socketConnection.BeginSend(cmd, userStruct);
        }

        private int GetObjectIndex(uint objectID)
        {
            return _objList.FindIndex(obj => obj.uid == objectID);
        }

        private int GetObjectIndex(uint objectID, byte type, byte subType)
        {
            return _objList.FindIndex(obj => (obj.uid == objectID) && (obj.type == type) && (obj.sub_type == subType));
        }

        /// <summary>
        /// User groups are matched on uid, type and sub_type. Every other entry is matched on uid
        /// and type only.
        /// </summary>
        private int GetObjectIndex(VNP_BASE_UNIT obj)
        {
            if (obj.type == (byte)VNP_OBJECT_TYPE.USER_GROUP)
                return _objList.FindIndex(_obj => (_obj.uid == obj.uid) && (_obj.type == obj.type) && (_obj.sub_type == obj.sub_type));
            else
                return _objList.FindIndex(_obj => (_obj.uid == obj.uid) && (_obj.type == obj.type));
        }

        /// <summary>
        /// Climbs from the object through parent_p_uid links. If the object is itself a device, it
        /// is returned. Returns null once a lookup fails, so the chain must end at a device or at a
        /// missing uid for the loop to stop.
        /// </summary>
        public VNP_BASE_UNIT GetContainingDevice(uint objectID)
        {
            VNP_BASE_UNIT obj = GetObject(objectID);

            while (obj != null)
            {
                if (obj.type == (byte)VNP_OBJECT_TYPE.DEVICE || obj.type == (byte)VNP_OBJECT_TYPE.DEVICE_D || obj.type == (byte)VNP_OBJECT_TYPE.DEVICE_I || obj.type == (byte)VNP_OBJECT_TYPE.DEVICE_O)
                    return obj;

                obj = GetObject(obj.parent_p_uid);
            }

            return null;
        }

        /// <summary>
        /// Returns the first STORAG_S entry as an NVR. Returns null if there is none, or if that
        /// entry is not a VNP_NVR.
        /// </summary>
        public VNP_NVR GetNVR()
        {
            return _objList.Find(obj => obj.type == (byte)VNP_OBJECT_TYPE.STORAG_S) as VNP_NVR;
        }

        /// <summary>
        /// Same upward walk as GetContainingDevice, but it stops at the first storage server.
        /// </summary>
        public VNP_BASE_UNIT GetContainingStorageServer(uint objectID)
        {
            VNP_BASE_UNIT obj = GetObject(objectID);

            while (obj != null)
            {
                if (obj.type == (byte)VNP_OBJECT_TYPE.STORAG_S)
                    return obj;

                obj = GetObject(obj.parent_p_uid);
            }

            return null;
        }

        public List<VNP_BASE_UNIT> GetAllStorageServers()
        {
            return _objList.FindAll(obj => obj.type == (byte)VNP_OBJECT_TYPE.STORAG_S);
        }

        /// <summary>
        /// Takes _thisLock and copies the matching devices into a new list while holding it, so
        /// callers can iterate the result after the lock is released.
        /// </summary>
        public List<VNP_BASE_UNIT> GetAllDevices()
        {
            bool taken = false;
            List<VNP_BASE_UNIT> tObjList;
            object lockObject = null;
            try
            {
                // Enter with the ref flag sets taken only when the lock was actually acquired. The
                // finally block then exits only in that case, and on the same object captured in
                // lockObject.
                System.Threading.Monitor.Enter(lockObject = _thisLock, ref taken);
                tObjList = _objList
                    .Where(obj => ((obj.type == (byte)VNP_OBJECT_TYPE.DEVICE || obj.type == (byte)VNP_OBJECT_TYPE.DEVICE_D || obj.type == (byte)VNP_OBJECT_TYPE.DEVICE_I) || obj.type == (byte)VNP_OBJECT_TYPE.DEVICE_O))
                    .ToList();
            }
            finally
            {
                if (taken) System.Threading.Monitor.Exit(lockObject);
            }

            return tObjList;
        }

        public List<VNP_BASE_UNIT> GetAllCameras()
        {
            return _objList.FindAll(obj => obj.type == (byte)VNP_OBJECT_TYPE.CAMERA_C);
        }

        /// <summary>
        /// Cameras are tied to their device through parent_l_uid here, while the alarm-input lookup
        /// by device uses parent_p_uid.
        /// </summary>
        public List<VNP_BASE_UNIT> GetAllCameras(uint deviceID)
        {
            return _objList.Where(obj => (obj.parent_l_uid == deviceID && obj.type == (byte)VNP_OBJECT_TYPE.CAMERA_C)).ToList();
        }

        public List<VNP_BASE_UNIT> GetAllVideos(uint cameraID)
        {
            return _objList.FindAll(obj => obj.parent_l_uid == cameraID && obj.type == (byte)VNP_OBJECT_TYPE.IN_STREAM);
        }

        public VNP_BASE_UNIT GetNtpServer()
        {
            return _objList.Find(obj => obj.type == (byte)VNP_OBJECT_TYPE.NTPCLIENT);
        }

        /// <summary>
        /// Returns alarm inputs whose parent_p_uid is the given device.
        /// </summary>
        public List<VNP_BASE_UNIT> GetAllAlarmIns(uint deviceID)
        {
            List<VNP_BASE_UNIT> alarm_ins;

            alarm_ins = _objList.FindAll(obj =>
                   obj.parent_p_uid == deviceID
                && obj.type == (byte)VNP_OBJECT_TYPE.ALARM_IN);
            return alarm_ins;
        }

        /// <summary>
        /// Returns the stored list itself, so callers that change it change the cached one. Any
        /// exception from the lookup gives a new empty list, which is not stored.
        /// </summary>
        public List<uint> GetAllAuthCamera(uint userGroupUID)
        {
            try
            {
                return authCamera[userGroupUID];
            }
            catch
            {
                return new List<uint>();
            }
        }

        /// <summary>
        /// Two steps: first it collects the camera's child entries of the given type (by
        /// parent_l_uid), then the ALARM_IN entries whose oid bytes equal each child's oid. If two
        /// children share an oid, the same alarm input appears twice.
        /// </summary>
        public List<VNP_BASE_UNIT> GetAllAlarmIns(uint cameraID, byte type)
        {
            List<VNP_BASE_UNIT> cameraAlarms, alarmIns;

            cameraAlarms = _objList.FindAll(obj => obj.parent_l_uid == cameraID && obj.type == type);

            alarmIns = new List<VNP_BASE_UNIT>();

            foreach (VNP_BASE_UNIT cameraAlarm in cameraAlarms)
            {
                alarmIns.AddRange(_objList.FindAll(obj => obj.oid.SequenceEqual(cameraAlarm.oid) && obj.type == (byte)VNP_OBJECT_TYPE.ALARM_IN));
            }

            return alarmIns;
        }

        /// <summary>
        /// Like the previous overload, but only children that are VNP_EMAIL_CAMERA_ALARM and whose
        /// email_uid equals emailID contribute alarm inputs.
        /// </summary>
        public List<VNP_BASE_UNIT> GetAllAlarmIns(uint cameraID, uint emailID, byte type)
        {
            List<VNP_EMAIL_CAMERA_ALARM> cameraAlarms = new List<VNP_EMAIL_CAMERA_ALARM>();

            foreach (VNP_BASE_UNIT cameraAlarm in _objList)
            {
                if (cameraAlarm.parent_l_uid == cameraID && cameraAlarm.type == type)
                {
                    VNP_EMAIL_CAMERA_ALARM cAlarm = cameraAlarm as VNP_EMAIL_CAMERA_ALARM;
                    if (cAlarm != null)
                        cameraAlarms.Add(cAlarm);
                }
            }

            List<VNP_BASE_UNIT> alarmIns = new List<VNP_BASE_UNIT>();

            foreach (VNP_EMAIL_CAMERA_ALARM cameraAlarm in cameraAlarms)
            {
                if (cameraAlarm.email_uid == emailID)
                {
                    alarmIns.AddRange(_objList.FindAll(obj => obj.oid.SequenceEqual(cameraAlarm.oid) && obj.type == (byte)VNP_OBJECT_TYPE.ALARM_IN));
                }
            }

            return alarmIns;
        }

        /// <summary>
        /// Returns every alarm output in the cache, with no filter by parent.
        /// </summary>
        public List<VNP_BASE_UNIT> GetAllAlarmOuts()
        {
            List<VNP_BASE_UNIT> alarm_outs = _objList.FindAll(obj => obj.type == (byte)VNP_OBJECT_TYPE.ALARM_OUT);
            return alarm_outs;
        }

    }
}
