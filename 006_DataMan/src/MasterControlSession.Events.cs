/*
 * Handles asynchronous device events on the management session and turns a few command results
 * into responses. OnEvent accepts only event packets whose header has headerCRC equal to 1. It
 * branches on event_id and, for object updates, on reserved1 used as a sub-command. Most branches
 * parse the XML payload that follows the header into object and video lists, update shared session
 * state (_objList, _videoInfoList, authCamera and the camera_activate arrays of containing NVRs),
 * merge the lists through UpdateObjectList and raise a DeviceEventArgs through FireEvent. OnTimer
 * sends a heartbeat request, and the OnResultTo methods map command-result headers to FireResponse
 * calls, using IsPayloadInPacket as the bounds check before copying a declared payload length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataMan.Network;
using System.Runtime.InteropServices;
using DataMan.Structs;
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.Utility;
using DataMan.Diagnostics;

namespace DataMan
{
    // 管理通道 Session
    internal sealed partial class MasterControlSession : ControlSession
    {

        //事件通道
        void OnEvent(StateObject state)
        {
            // The state's packet must be an event packet; anything else, including null, is
            // ignored without logging.
            var packet = state.Packet as Packet<VNP_EVT_HEADER>;
            if (packet == null)
                return;

            VNP_EVT_HEADER header = packet.PacketHeader;

            // A header whose headerCRC field is not exactly 1 is logged and dropped before any
            // session state is touched.
            if (header.headerCRC != 1)
            {
                SolralixDebug.WriteLine("[SL][MCS][OnEvent] : headerCRC");
                return;
            }

            // An event_id that matches none of the cases below falls through the switch and does
            // nothing.
            switch ((VNPE_EVENT_ID)header.event_id)
            {
                case VNPE_EVENT_ID.EVENT_HTTP_PORT_CHANGED:

                    // Raised with no Data payload.
                    FireEvent(new DeviceEventArgs { EventCode = EventCode.HttpPortChangeEvent });

                    break;

                case VNPE_EVENT_ID.EVENT_OBJECT_ADD:
                case VNPE_EVENT_ID.EVENT_OBJECT_DELETE:
                    {
                        var objList = new List<VNP_BASE_UNIT>();
                        var videoList = new List<VideoInfo>();
                        // The payload starts right after the fixed-size event header, so the
                        // offset is that header's marshalled size and the length is the stream
                        // length minus it; ParseXmlList fills both lists through ref.
                        ParseXmlList(ref objList, ref videoList, packet.PacketStream,
                           Marshal.SizeOf(typeof(VNP_EVT_HEADER)), packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_EVT_HEADER)));

                        // Cameras flagged ACTIVATE_CHANGED are looked up in their containing
                        // storage server, and the camera_activate slot holding the camera uid is
                        // overwritten. For example, with camera_activate {5, 9} and camera uid 9,
                        // slot 1 becomes DEACTIVATED and no longer matches 9.
                        List<VNP_BASE_UNIT> lst = objList.FindAll(obj => obj.type == (byte)VNPE_OBJ_TYPE.CAMERA && obj.event_type == (byte)VNPE_OBJECT_UPDATE_TYPE.ACTIVATE_CHANGED);
                        if (lst.Count > 0)
                        {
                            foreach (var camera in lst)
                            {
                                // The as-cast yields null when no container is found or it is not
                                // a VNP_NVR, and that camera is then skipped.
                                var nvr = GetContainingStorageServer(camera.uid) as VNP_NVR;

                                if (nvr != null)
                                {
                                    Int32 find = Array.FindIndex(nvr.camera_activate, (UInt32 obj) => obj == camera.uid);
                                    if (find != -1)
                                        nvr.camera_activate[find] = (UInt32)STREAM_CAMERA_ACTIVATE_EVT_TYPE.DEACTIVATED;
                                }
                            }
                        }

                        // The activation slots are patched before the merge. The event carries the
                        // freshly parsed list, not the merged session list.
                        UpdateObjectList(objList, videoList);
                        FireEvent(new DeviceEventArgs { EventCode = EventCode.ObjectEvent, Data = objList });

                    }
                    break;

                case VNPE_EVENT_ID.EVENT_OBJECT_UPDATE:

                    // For object updates, header.reserved1 carries the sub-command id.
                    switch ((VNPE_SUB_COMMAND_ID)header.reserved1)
                    {
                        case VNPE_SUB_COMMAND_ID.CMD_SUB_VIDEO_INFO:
                            {
                                // This branch reads exactly header.length bytes, so it first
                                // checks that they fit in the stream. If they don't, it logs, and
                                // the break leaves the inner switch so that no event is raised.
                                if (!IsPayloadInPacket(packet.PacketStream, packet.PacketStreamLength, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), header.length))
                                {
                                    SolralixDebug.WriteLine("[SL][MCS][OnEvent] : length");
                                    break;
                                }

                                // Copies just the payload, skipping the event header, so XMLHelper
                                // parses from offset 0.
                                byte[] combindData = new byte[header.length];
                                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), combindData, 0, combindData.Length);

                                XMLHelper xmlMon = new XMLHelper(combindData, 0);
                                XMLHelper xmlMonRoot = xmlMon.GetRootXml();

                                // If no root element is found, nothing is stored and no event is
                                // raised.
                                if (xmlMonRoot != null)
                                {
                                    // VideoID comes from the root's uid attribute, and Data is
                                    // mapped from the root element.
                                    var newVideoInfo = new VideoInfo
                                    {
                                        VideoID = ObjectByteArrayConverter.ToUInt32(xmlMon.GetRootXml().GetAttribute("uid")),
                                        Data = xmlMonRoot.XmlToObj<VNP_VIDEO_INFO>()
                                    };

                                    // Codec info is optional. When present, each RESOLUTION child
                                    // is appended to the resolutionList of the codec object just
                                    // created.
                                    XMLHelper xmlCodecInfo = xmlMonRoot.GetXmlByNames("CODEC_INFO");
                                    if (xmlCodecInfo != null)
                                    {
                                        newVideoInfo.Data.sCodecInfo = xmlCodecInfo.XmlToObj<VNP_CODEC_INFO>();

                                        var xmlResolutionList = xmlCodecInfo.GetXmlsByNames("RESOLUTION");
                                        foreach (XMLHelper xmlRes in xmlResolutionList)
                                        {
                                            newVideoInfo.Data.sCodecInfo.resolutionList.Add(xmlRes.XmlToObj<VNP_RESOLUTION_INFO>());
                                        }
                                    }

                                    // Upsert keyed by VideoID: an existing entry is replaced
                                    // whole, including its codec info, and otherwise the new entry
                                    // is appended.
                                    Int32 find = _videoInfoList.FindIndex(obj => obj.VideoID == newVideoInfo.VideoID);
                                    if (find >= 0)
                                    {
                                        _videoInfoList[find] = newVideoInfo;
                                    }
                                    else
                                    {
                                        _videoInfoList.Add(newVideoInfo);
                                    }

                                    // Carries no data, so listeners read the updated video list
                                    // themselves.
                                    FireEvent(new DeviceEventArgs { EventCode = EventCode.VideoInfoChangeEvent });
                                }


                            }
                            break;

                        case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_ACTIVATE:
                            {
                                List<VNP_BASE_UNIT> objList = new List<VNP_BASE_UNIT>();
                                List<VideoInfo> videoList = new List<VideoInfo>();
                                ParseXmlList(ref objList, ref videoList, packet.PacketStream,
                                    Marshal.SizeOf(typeof(VNP_EVT_HEADER)), packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_EVT_HEADER)));

                                // Find returns the first NVR and the first CAMERA_RECORD object in
                                // the payload, or null.
                                var record = objList.Find(obj => obj.type == (UInt32)VNPE_OBJ_TYPE.NVR);
                                var camera = objList.Find(obj => obj.type == (UInt32)VNPE_OBJ_TYPE.CAMERA_RECORD);

                                // maxPrerecDuration 추가
                                byte[] combindData = new byte[Marshal.SizeOf(typeof(VNP_NVR)) + Marshal.SizeOf(typeof(VNP_RECORD_INFO))];
                                // Packs both objects back to back: the NVR at offset 0 and the
                                // camera record at offset sizeof(VNP_NVR). With an NVR size of N,
                                // the record occupies bytes N through N + sizeof(VNP_RECORD_INFO)
                                // - 1.
                                ObjectByteArrayConverter.ObjectToByteArray(record, ref combindData);
                                ObjectByteArrayConverter.ObjectToByteArray(camera, ref combindData, Marshal.SizeOf(typeof(VNP_NVR)));

                                // Raised before the activation patch and the merge below, so
                                // handlers still see the session lists as they were before this
                                // packet.
                                FireEvent(new DeviceEventArgs { EventCode = EventCode.MaxPreRecChangeEvent, Data = combindData });


                                // Same activation-slot patch as for object add and delete.
                                List<VNP_BASE_UNIT> lst = objList.FindAll(obj => obj.type == (byte)VNPE_OBJ_TYPE.CAMERA && obj.event_type == (byte)VNPE_OBJECT_UPDATE_TYPE.ACTIVATE_CHANGED);
                                if (lst.Count > 0)
                                {
                                    foreach (var VNP_BASE_Camera in lst)
                                    {
                                        var nvr = GetContainingStorageServer(VNP_BASE_Camera.uid) as VNP_NVR;
                                        if (nvr != null)
                                        {
                                            Int32 find = Array.FindIndex(nvr.camera_activate, (UInt32 obj) => obj == VNP_BASE_Camera.uid);
                                            if (find != -1)
                                                nvr.camera_activate[find] = (UInt32)STREAM_CAMERA_ACTIVATE_EVT_TYPE.DEACTIVATED;
                                        }
                                    }
                                }

                                UpdateObjectList(objList, videoList);
                                FireEvent(new DeviceEventArgs { EventCode = EventCode.ObjectEvent, Data = objList });

                            }
                            break;

                        case VNPE_SUB_COMMAND_ID.CMD_SUB_DISK_CHANGED:
                            {
                                List<VNP_BASE_UNIT> objList = new List<VNP_BASE_UNIT>();
                                List<VideoInfo> videoList = new List<VideoInfo>();
                                ParseXmlList(ref objList, ref videoList, packet.PacketStream,
                                    Marshal.SizeOf(typeof(VNP_EVT_HEADER)), packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_EVT_HEADER)));

                                // A plain merge with no extra state changes, reported under its
                                // own event code.
                                UpdateObjectList(objList, videoList);
                                FireEvent(new DeviceEventArgs { EventCode = EventCode.RecordDiskChangeEvent, Data = objList });

                            }
                            break;

                        case VNPE_SUB_COMMAND_ID.CMD_SUB_USERGROUP:
                            {
                                List<VNP_BASE_UNIT> objList = new List<VNP_BASE_UNIT>();
                                List<VideoInfo> videoList = new List<VideoInfo>();
                                ParseXmlList(ref objList, ref videoList, packet.PacketStream,
                                    Marshal.SizeOf(typeof(VNP_EVT_HEADER)), packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_EVT_HEADER)));

                                // Splits the payload into user-group objects and the
                                // authorized-camera objects that go with them.
                                List<VNP_BASE_UNIT> userGroupUpdateList = objList.FindAll(obj => obj.type == (byte)VNPE_OBJ_TYPE.USER_GROUP);
                                List<VNP_BASE_UNIT> userAccessableCameraUpdateList = objList.FindAll(obj => obj.type == (byte)VNPE_OBJ_TYPE.AUTH_CAMERA);

                                // Only the first USER_GROUP object is used. Its entry in
                                // authCamera is replaced by the uids of every AUTH_CAMERA object
                                // in the payload. For example, authCamera[7] = {1, 2} with
                                // AUTH_CAMERA uids 2 and 3 becomes {2, 3}. With no group in the
                                // payload, authCamera is left alone.
                                if (userGroupUpdateList.Count > 0)
                                {
                                    VNP_BASE_UNIT userGroup = userGroupUpdateList[0];
                                    if (authCamera.ContainsKey(userGroup.uid))
                                    {
                                        authCamera[userGroup.uid].Clear();
                                        userAccessableCameraUpdateList.ForEach(obj => authCamera[userGroup.uid].Add(obj.uid));
                                    }
                                    else
                                    {
                                        // A group not seen before gets an empty list first, so the
                                        // same fill applies to it.
                                        authCamera.Add(userGroup.uid, new List<uint>());
                                        userAccessableCameraUpdateList.ForEach(obj => authCamera[userGroup.uid].Add(obj.uid));
                                    }
                                }

                                UpdateObjectList(objList, videoList);
                                FireEvent(new DeviceEventArgs { EventCode = EventCode.ObjectEvent, Data = objList });

                            }
                            break;


                        case VNPE_SUB_COMMAND_ID.CMD_SUB_EMAIL:
                            {
                                List<VNP_BASE_UNIT> objList = new List<VNP_BASE_UNIT>();
                                List<VideoInfo> videoList = new List<VideoInfo>();
                                ParseXmlList(ref objList, ref videoList, packet.PacketStream,
                                    Marshal.SizeOf(typeof(VNP_EVT_HEADER)), packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_EVT_HEADER)));

                                // Where is deferred, so Count and foreach each enumerate it again;
                                // objList is not changed in between, so both see the same emails.
                                var CMD_SUB_EMAIL = objList.Where(obj => obj.type == (byte)VNPE_OBJ_TYPE.EMAIL);
                                var CMD_SUB_EMAIL_Count = CMD_SUB_EMAIL.Count();
                                if (CMD_SUB_EMAIL_Count > 0)
                                {
                                    foreach (var email in CMD_SUB_EMAIL)
                                    {
                                        // For each email in the payload, its recipient, assign and
                                        // system children and the email itself are removed from
                                        // the session list. This replaces the whole subtree. For
                                        // example, email 4 with recipients 10 and 11 loses both
                                        // before the payload's copies are added.
                                        _objList.RemoveAll(obj => obj.type == (UInt32)VNPE_OBJ_TYPE.EMAIL_RECIPIENT && obj.parent_uid == email.uid);
                                        _objList.RemoveAll(obj => obj.type == (UInt32)VNPE_OBJ_TYPE.EMAIL_ASSIGN && obj.parent_uid == email.uid);
                                        _objList.RemoveAll(obj => obj.type == (UInt32)VNPE_OBJ_TYPE.EMAIL_SYSTEM && obj.parent_uid == email.uid);
                                        _objList.RemoveAll(obj => obj.type == (UInt32)VNPE_OBJ_TYPE.EMAIL && obj.uid == email.uid);
                                    }
                                }

                                // The payload objects are appended directly, without
                                // UpdateObjectList, and no event is raised for this sub-command.
                                _objList.AddRange(objList);
                            }
                            break;
                        default:
                            {

                                // Every other sub-command shares one parse of the payload.
                                var objList = new List<VNP_BASE_UNIT>();
                                var videoList = new List<VideoInfo>();
                                ParseXmlList(ref objList, ref videoList, packet.PacketStream,
                                   Marshal.SizeOf(typeof(VNP_EVT_HEADER)), packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_EVT_HEADER)));

                                // For the service sub-command with one of these three params, the
                                // list is replaced by what UpdateRecordObjectList returns and sent
                                // as an ObjectEvent. The method then returns at once, skipping the
                                // camera and system handling below. Other params fall through.
                                if (header.reserved1 == (UInt32)VNPE_SUB_COMMAND_ID.CMD_SUB_SERVICE)
                                {
                                    switch ((VNPE_EVENT_PARAM)header.reserved2)
                                    {
                                        case VNPE_EVENT_PARAM.EVT_PARAM_SERVICE_FAIL:
                                        case VNPE_EVENT_PARAM.EVT_PARAM_RECORD_START:
                                        case VNPE_EVENT_PARAM.EVT_PARAM_RECORD_STOP:
                                            objList = UpdateRecordObjectList(objList);
                                            FireEvent(new DeviceEventArgs { EventCode = EventCode.ObjectEvent, Data = objList });

                                            return;
                                    }
                                }


                                // For the camera sub-command, only REQUIRE_PASSWORD_CHANGED
                                // entries are applied here, under _thisLock. Control then
                                // continues into the else branch below, so the same cameras also
                                // go through the activation patch and UpdateObjectList.
                                if (header.reserved1 == (UInt32)VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA)
                                {
                                    var newList = objList.FindAll(obj => obj.type == (byte)VNPE_OBJ_TYPE.CAMERA);

                                    lock (_thisLock)
                                    {
                                        foreach (var camera in newList)
                                        {
                                            if (camera.event_type == (Byte)VNPE_OBJECT_UPDATE_TYPE.ADDED_CHANGED)
                                                continue;

                                            if (camera.event_type == (Byte)VNPE_OBJECT_UPDATE_TYPE.ACTIVATE_CHANGED)
                                                continue;

                                            // A password-requirement change replaces the stored
                                            // camera and swaps its third-channel video objects for
                                            // those in the payload. A camera not already in the
                                            // list is ignored. Only the THIRD videos in the payload
                                            // whose parent is this camera are added.
                                            if (camera.event_type == (Byte)VNPE_OBJECT_UPDATE_TYPE.REQUIRE_PASSWORD_CHANGED)
                                            {
                                                // GetObjectIndex matches on uid, type and sub_type
                                                // together.
                                                Int32 index = GetObjectIndex(camera.uid, camera.type, camera.sub_type);
                                                if (index >= 0)
                                                {
                                                    _objList[index] = camera;
                                                    _objList.RemoveAll(obj => obj.parent_uid == camera.uid && obj.type == (Byte)VNPE_OBJ_TYPE.VIDEO && obj.sub_type == (Byte)VIDEO_CHANNEL.THIRD);
                                                    var videos = objList.FindAll(obj => obj.parent_uid == camera.uid && obj.type == (Byte)VNPE_OBJ_TYPE.VIDEO && obj.sub_type == (Byte)VIDEO_CHANNEL.THIRD);
                                                    _objList.AddRange(videos);
                                                }
                                            }
                                        }
                                    }
                                }

                                // The system sub-command passes its own id as the third argument
                                // to UpdateObjectList and skips the activation patch.
                                if (header.reserved1 == (UInt32)VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM)
                                {
                                    UpdateObjectList(objList, videoList, (Byte)VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM);
                                    FireEvent(new DeviceEventArgs { EventCode = EventCode.ObjectEvent, Data = objList });
                                }
                                else
                                {
                                    // Reached for the camera sub-command, for service events with
                                    // other params and for any unlisted sub-command; applies the
                                    // same activation-slot patch before merging.
                                    var lst = objList.FindAll(obj => obj.type == (byte)VNPE_OBJ_TYPE.CAMERA && obj.event_type == (byte)VNPE_OBJECT_UPDATE_TYPE.ACTIVATE_CHANGED);
                                    if (lst.Count > 0)
                                    {
                                        foreach (var C in lst)
                                        {
                                            var nvr = GetContainingStorageServer(C.uid) as VNP_NVR;
                                            if (nvr != null)
                                            {
                                                Int32 find = Array.FindIndex(nvr.camera_activate, (UInt32 obj) => obj == C.uid);
                                                if (find != -1) nvr.camera_activate[find] = (UInt32)STREAM_CAMERA_ACTIVATE_EVT_TYPE.DEACTIVATED;
                                            }
                                        }
                                    }
                                    UpdateObjectList(objList, videoList);
                                    FireEvent(new DeviceEventArgs { EventCode = EventCode.ObjectEvent, Data = objList });
                                }
                            }
                            break;


                    }
                    break;

                case VNPE_EVENT_ID.EVENT_LOG:
                case VNPE_EVENT_ID.EVENT_DISK_FULL:
                case VNPE_EVENT_ID.EVENT_DISK_FAIL:
                case VNPE_EVENT_ID.EVENT_DISK_SPACE_INSUFFICIENT:
                    {
                        // The log and disk events share one XML log parse. The inner switch only
                        // picks the event code, and each code carries the same parsed list.
                        var resultLog = new List<VNP_LOG_ITEM>();
                        ParseXmlLogList(ref resultLog, packet.PacketStream,
                            Marshal.SizeOf(typeof(VNP_EVT_HEADER)), packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_EVT_HEADER)));

                        switch ((VNPE_EVENT_ID)header.event_id)
                        {
                            case VNPE_EVENT_ID.EVENT_LOG:
                                FireEvent(new DeviceEventArgs { EventCode = EventCode.SystemLogEvent, Data = resultLog });
                                break;

                            case VNPE_EVENT_ID.EVENT_DISK_FULL:
                                FireEvent(new DeviceEventArgs { EventCode = EventCode.DiskFull, Data = resultLog });
                                break;

                            case VNPE_EVENT_ID.EVENT_DISK_FAIL:
                                FireEvent(new DeviceEventArgs { EventCode = EventCode.DiskFailure, Data = resultLog });
                                break;

                            case VNPE_EVENT_ID.EVENT_DISK_SPACE_INSUFFICIENT:
                                FireEvent(new DeviceEventArgs { EventCode = EventCode.InsufficientDiskSpace, Data = resultLog });
                                break;
                        }
                    }
                    break;

                case VNPE_EVENT_ID.EVENT_LICENSE_INVALID:
                    {
                        FireEvent(new DeviceEventArgs { EventCode = EventCode.InvalidLicense });
                    }
                    break;

                case VNPE_EVENT_ID.EVENT_NTP_SERVER:
                    {
                        // The NTP payload is read by its declared length, so it is bounds-checked
                        // first; if the check fails, the event is dropped after logging.
                        if (!IsPayloadInPacket(packet.PacketStream, packet.PacketStreamLength, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), header.length))
                        {
                            SolralixDebug.WriteLine("[SL][MCS][OnEvent] : length");
                            break;
                        }

                        byte[] combindData = new byte[header.length];
                        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_EVT_HEADER)), combindData, 0, combindData.Length);

                        XMLHelper xmlNtpServerInfo = new XMLHelper(combindData, 0);
                        VNP_NTP_SERVER ntpServer = new VNP_NTP_SERVER();
                        // The status attribute is converted to a byte and becomes the only field
                        // set on the struct that is sent.
                        ntpServer.status = Convert.ToByte(xmlNtpServerInfo.GetAttribute("status"));

                        // The first NTP object in the session list gets the new status, so later
                        // reads of _objList match the event. If none exists, only the event is
                        // raised.
                        VNP_NTP ntp = _objList.Find(obj => obj.type == (UInt32)VNPE_OBJ_TYPE.NTP) as VNP_NTP;
                        if (ntp != null)
                        {
                            ntp.server_status = ntpServer.status;
                        }

                        FireEvent(new DeviceEventArgs { EventCode = EventCode.NTPStatusEvent, Data = ntpServer });

                    }
                    break;

                case VNPE_EVENT_ID.EVENT_RET_ABS_SETUP_AUTH:
                    {
                        FireEvent(new DeviceEventArgs { EventCode = EventCode.SetupAuthEvent });
                    }
                    break;
            }
        }

        /// <summary>
        /// Each timer tick sends a heartbeat request. The HEARTBEAT XML carries the current UTC
        /// time as produced by ConvertDateTimeToTimeT, cast to uint. The header length is the XML
        /// byte count, and the session id ties the heartbeat to this session.
        /// </summary>
        protected override void OnTimer(object sender)
        {
            XMLHelper xml = new XMLHelper("HEARTBEAT");
            xml.SetAttribute("heartbeat_time", (uint)Utility.Control.ConvertDateTimeToTimeT(DateTime.UtcNow));

            byte[] heartbeatBuff = xml.XmlToArray();

            VNP_CMD_HEADER heartbeatHeader = new VNP_CMD_HEADER
            {
                command = (byte)VNP_COMMAND.VNP_CMD_HEARTBEAT,
                length = (UInt32)heartbeatBuff.Length,
                session = SessionID,
                reserved2 = (byte)HEARTBEAT_RES.HEARTBEAT_REQUEST
            };

            _socketConnection.BeginSend(heartbeatHeader, heartbeatBuff);
        }




        /// <summary>
        /// A success rescode yields GetSetupAuth_OK and an invalid-password rescode yields
        /// GetSetupAuth_Failed. Any other rescode produces no response at all.
        /// </summary>
        private void OnResultToGetSetupAuth(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (Byte)VNP_RESULT_COMMAND.VNP_RESULT_SUCCESS)
            {
                FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = Enumerations.ResponseCode.GetSetupAuth_OK,
                    Command  = header.command, SubCommand = header.command_sub
                });
            }
            else if (header.rescode == (UInt32)VNP_RESULT_COMMAND.VNP_RESULT_ERR_INVALID_PASSWD)
            {
                FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = Enumerations.ResponseCode.GetSetupAuth_Failed,
                    Command = header.command,
                    SubCommand = header.command_sub
                });
            }
        }


        /// <summary>
        /// Only a success rescode produces a response; every other code is passed over without one.
        /// </summary>
        private void OnResultToGetABSSetupAuth(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (Byte)VNP_RESULT_COMMAND.VNP_RESULT_SUCCESS)
            {
                FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = Enumerations.ResponseCode.GetABSSetupAuth_OK,
                    Command = header.command,
                    SubCommand = header.command_sub
                });
            }
        }

        /// <summary>
        /// Available bytes are the smaller of the declared stream length and the real array length,
        /// minus the offset. For example, a 100-byte array, a streamLength of 120 and an offset of
        /// 24 give 76: a length of 76 passes and 77 fails. A null stream or an offset past the data
        /// gives false. The Int64 arithmetic keeps a large UInt32 length from wrapping.
        /// </summary>
        private static bool IsPayloadInPacket(byte[] stream, Int64 streamLength, Int32 offset, UInt32 length)
        {
            if (stream == null)
                return false;

            Int64 available = Math.Min(streamLength, stream.LongLength) - offset;
            return available >= 0 && length <= available;
        }

        private void OnResultToGetTimeZoneInformation(Packet<VNP_CMD_HEADER> packet)
        {

            VNP_CMD_HEADER header = packet.PacketHeader;
            // A success response needs both a success rescode and a payload that fits. Otherwise
            // the Failed response is sent, including for a success code whose declared length
            // overruns the stream.
            if (header.rescode == (Byte)VNP_RESULT_COMMAND.VNP_RESULT_SUCCESS
                && IsPayloadInPacket(packet.PacketStream, packet.PacketStreamLength, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), header.length))
            {

                byte[] combindData = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), combindData, 0, combindData.Length);

                XMLHelper xmlMonRootNoOffset = new XMLHelper(combindData, 0);
                // The TIMEZONE_INFO element is mapped to a struct, then marshalled into a byte
                // array of that struct's size, which becomes the response Data.
                XMLHelper xmlTimeZone = xmlMonRootNoOffset.GetXmlByNames("TIMEZONE_INFO");
                VNP_RES_TIMEZONE_INFO vnpTimeZoneInfo = xmlTimeZone.XmlToObj<VNP_RES_TIMEZONE_INFO>();
                byte[] data = new byte[Marshal.SizeOf(typeof(VNP_RES_TIMEZONE_INFO))];
                ObjectByteArrayConverter.ObjectToByteArray(vnpTimeZoneInfo, ref data);
                FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = Enumerations.ResponseCode.Get_TimeZoneInformation_OK,
                    Data = data,
                    Command = header.command, SubCommand = header.command_sub
                });
            }
            else
            {
                FireResponse(new DeviceEventArgs
                {
                    Seq = header.sequence,
                    ResponseCode = Enumerations.ResponseCode.Get_TimeZoneInformation_Failed,
                    Command = header.command, SubCommand = header.command_sub
                });
            }
        }
    }
}
