/*
 * Handles the server's replies to object create, delete and change requests and to video-setting
 * changes for the master control session, turning each reply header's result code into a
 * DeviceEventArgs raised through FireResponse. Replies that carry objects are first decoded by
 * ParseList into a unit list and a video-info list, read from the bytes after the command header.
 * The handlers then fold those units into the session's cached state, either through
 * UpdateObjectList or, on the no-disk change path, by editing _objList directly under _thisLock.
 * Account-set replies also rebuild the authCamera map from a user uid to that user's camera uids,
 * and delete replies prune that map and clear camera slots on the containing storage server. Every
 * raised event carries the header's sequence number.
 */
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.Network;
using DataMan.Structs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataMan
{
    internal sealed partial class MasterControlSession : ControlSession
    {
        /// <summary>
        /// Handles a create-object reply. Only a successful reply has its payload parsed; its units
        /// are applied to the cache and returned as Data with CreateObject_OK. Every other result
        /// code gives CreateObject_Failed with no Data. Each recognised code adds its own
        /// Description, and an unlisted code leaves Description unset.
        /// </summary>
        private void OnResultToCreateObject(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (uint)RES_CODE.RES_CODE_OK)
            {
                List<VNP_BASE_UNIT> list = new List<VNP_BASE_UNIT>();
                List<VideoInfo> vi_list = new List<VideoInfo>();
                // The payload starts right after the marshaled command header, so the header size
                // is both the offset and the amount taken off the stream length. For example, a
                // 200-byte stream with a 40-byte header parses 160 bytes starting at offset 40.
                ParseList(ref list, ref vi_list, packet.PacketStream, System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_CMD_HEADER)), (int)packet.PacketStreamLength - System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_CMD_HEADER)));

                // For an account-set reply, the returned user object and its AUTH_CAMERA units
                // make up that user's full camera permission list. The cached list is therefore
                // replaced, not merged.
                if (header.command_sub == (byte)CONTROL_COMMAND.CONTROL_CMD_ACCOUNT_SET)
                {
                    // Find returns null when the reply holds no user object. In that case
                    // authCamera is left untouched, as the change handler also does.
                    VNP_BASE_UNIT user = list.Find(delegate(VNP_BASE_UNIT obj)
                    {
                        return (obj.type == (byte)OBJECT_TYPE.OBJECTTYPE_USERSRV);
                    });

                    // cam_list is a deferred query over list and is only enumerated when AddRange
                    // or ToList runs below. Example: a reply holding a USERSRV with uid 3 and
                    // AUTH_CAMERA units 10 and 11 leaves authCamera[3] holding {10, 11}.
                    var cam_list = from obj in list
                                   where obj.type == (byte)OBJECT_TYPE.OBJECTTYPE_AUTH_CAMERA
                                   select obj.uid;

                    if (user == null)
                    {
                    }
                    else if (authCamera.ContainsKey(user.uid))
                    {
                        // Clearing first does not empty the source, because cam_list reads from
                        // the parsed reply and not from this dictionary entry. The existing List
                        // instance is kept, so any other reference to it sees the new contents.
                        authCamera[user.uid].Clear();
                        authCamera[user.uid].AddRange(cam_list);
                    }
                    else
                    {
                        // A user not yet in the map gets a new list built from the query at this
                        // point.
                        authCamera.Add(user.uid, cam_list.ToList<uint>());
                    }
                }

                // The cache is updated before the event is raised, so the change comes before the
                // notification.
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_OK, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_INVALIDUSER)
            {
                // Each recognised failure code from here maps to exactly one Description. These
                // branches neither parse the payload nor touch the cache, so Data stays unset.
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.UserNotFound, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_WRONGPASS)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.PasswordInvalid, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_USERSRVFULL)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.UserCountExceeded, Command = header.command, SubCommand = header.command_sub });
            }

            else if (header.rescode == (uint)RES_CODE.RES_CODE_ALREADYCONNECT)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.UserAlreadyConnected, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_OBJECTNOTEXIST)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.ObjectNotExist, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_NOT_CONNECTED)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.NotConnected, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_NETWORK_ERROR)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.NetworkError, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_WRONGPARAMETER)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.ParameterInvalid, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_OBJECT_TYPE_NOT_MATCH)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.DeviceModelMismatch, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_SAME_ADDRESS)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.DuplicateAddressesNotAllowed, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_SAME_NAME)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.DuplicateNamesNotAllowed, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_DUPLICATION)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.DuplicateItemEncountered, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_DATABASE_ERROR)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.DBError, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_UNAUTHOTIZEDUSER)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.UnauthorizedUserAccount, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_DEVICE_FULL)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.DeviceFull, Command = header.command, SubCommand = header.command_sub});
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_USER_GROUP_FULL)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.UserGroupFull, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_USER_FULL)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Description = Description.UserFull, Command = header.command, SubCommand = header.command_sub });
            }
            else
            {
                // Any other result code is still reported as a failure, but with no Description,
                // so a listener must not expect one.
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.CreateObject_Failed, Command = header.command, SubCommand = header.command_sub });
            }

 
        }

        /// <summary>
        /// Handles a delete-object reply. Unlike create, it parses the payload and runs the local
        /// cleanup of authCamera and of storage-server camera slots before it checks the result
        /// code, so that cleanup happens even when the server reports failure. Only
        /// UpdateObjectList is limited to the OK case. Every outcome returns the parsed list as
        /// Data.
        /// </summary>
        private void OnResultToDeleteObject(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            List<VNP_BASE_UNIT> list = new List<VNP_BASE_UNIT>();
            List<VideoInfo> vi_list = new List<VideoInfo>();
            ParseList(ref list, ref vi_list, packet.PacketStream, System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_CMD_HEADER)), (int)packet.PacketStreamLength - System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_CMD_HEADER)));

            // Any user object in a delete reply drops that user's cached camera permission list
            // entirely. Uids that are not in the map are skipped.
            List<VNP_BASE_UNIT> load_list = list.FindAll(delegate(VNP_BASE_UNIT obj)
            {
                return (obj.type == (byte)OBJECT_TYPE.OBJECTTYPE_USERSRV);
            });

            if (load_list.Count > 0)
            {
                foreach (VNP_BASE_UNIT user in load_list)
                {
                    if (authCamera.ContainsKey(user.uid))
                        authCamera.Remove(user.uid);
                }
            }

            // Only cameras flagged with the delete event are taken. Other camera units in the same
            // reply leave the storage server's slots as they are.
            List<VNP_BASE_UNIT> camera_list = list.FindAll(delegate(VNP_BASE_UNIT obj)
            {
                return (obj.type == (byte)OBJECT_TYPE.OBJECTTYPE_CAMERA && obj.event_type == (byte)UPDATE_EVENT.UPDATE_EVENT_DELETE);
            });

            if (camera_list.Count > 0)
            {
                foreach (VNP_BASE_UNIT camera in camera_list)
                {
                    // The as-cast yields null when the lookup finds nothing or the result is not a
                    // VNP_NVR, and those cameras are skipped.
                    VNP_NVR server = GetContainingStorageServer(camera.uid) as VNP_NVR;
                    if (server != null)
                    {
                        // Only the first slot holding this uid is found and set to zero. Example:
                        // camera_activate {5, 7, 9} with deleted camera 7 gives idx 1 and becomes
                        // {5, 0, 9}. A uid that is not present gives -1 and leaves the array
                        // unchanged.
                        int idx = Array.FindIndex<uint>(server.camera_activate, delegate(uint obj) { return obj == camera.uid; });

                        if (idx != -1)
                            server.camera_activate[idx] = 0;
                    }
                }
            }

            if (header.rescode == (uint)RES_CODE.RES_CODE_OK)
            {
                // Only a successful delete is applied to the object cache; failures still carry
                // the parsed list as Data.
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.DeleteObject_OK, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_CAMERA_AUTHORITY)
            {
                // A camera-authority refusal gets its own Description. Every other failure falls
                // through to the generic branch below.
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.DeleteObject_Failed, Data = list, Description = Description.CameraAuthority, Command = header.command, SubCommand = header.command_sub});
            }
            else
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.DeleteObject_Failed, Data = list, Command = header.command, SubCommand = header.command_sub });
            }

        }

        /// <summary>
        /// Handles a change-object reply that applies only camera modifications, writing directly
        /// to _objList instead of going through UpdateObjectList. If the result code is not OK,
        /// nothing is parsed, nothing is cached and no response is raised. The OK response carries
        /// the parsed list but leaves Command and SubCommand unset.
        /// </summary>
        private void OnResultToChangeObject_NoDisk(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            if (header.rescode == (uint)RES_CODE.RES_CODE_OK)
            {
                List<VNP_BASE_UNIT> list = new List<VNP_BASE_UNIT>();
                List<VideoInfo> vi_list = new List<VideoInfo>();
                ParseList(ref list, ref vi_list, packet.PacketStream, System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_CMD_HEADER)), (int)packet.PacketStreamLength - System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_CMD_HEADER)));

                // Only camera units drive the loop. Their child units are picked up further down
                // by group_idx.
                List<VNP_BASE_UNIT> camera_update = list.FindAll(delegate(VNP_BASE_UNIT obj) { return (obj.type == (byte)OBJECT_TYPE.OBJECTTYPE_CAMERA); });

                // The lookup, the replacement and the swap of child units all happen under one
                // hold of _thisLock. For any code that also takes _thisLock, the index from
                // GetObjectIndex then still points at the same entry when it is written.
                lock (_thisLock)
                {
                    foreach (VNP_BASE_UNIT camera in camera_update)
                    {
                        // Created cameras are not added on this path and deleted ones are skipped.
                        // Only modifications change the cache.
                        if (camera.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_CREATE)
                        {
                        }
                        else if (camera.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_DELETE)
                        {
                            continue;
                        }
                        else if (camera.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_MODIFY)
                        {
                            // A negative index means the camera is not cached, and the
                            // modification is dropped rather than added.
                            int idx = GetObjectIndex(camera.uid, camera.type, camera.sub_type);

                            if (idx >= 0)
                            {
                                // The reply's current_disk is overwritten with the cached value
                                // before the swap, so the disk state held locally survives the
                                // replacement.
                                if (camera.type == (byte)OBJECT_TYPE.OBJECTTYPE_CAMERA)
                                    (camera as VNP_CAMERA).current_disk = (_objList[idx] as VNP_CAMERA).current_disk;
                                // The reply object takes over the cached slot at the same index,
                                // so positions in _objList do not shift for the camera itself.
                                _objList[idx] = camera;

                                // Children are matched by a group_idx equal to the camera uid. All
                                // cached children are removed and all children from the reply are
                                // appended, so the cached set ends up exactly as the reply lists
                                // it. Example: cached children A and B with reply children B' and
                                // C leave B' and C.
                                _objList.RemoveAll(delegate(VNP_BASE_UNIT obj) { return obj.group_idx == camera.uid; });

                                List<VNP_BASE_UNIT> new_camera_list = list.FindAll(delegate(VNP_BASE_UNIT obj) { return obj.group_idx == camera.uid; });
                                _objList.AddRange(new_camera_list);
                            }
                        }
                    }
                }

                // Raised once after the whole loop, with the full parsed list, including units
                // that were not applied.
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_OK, Data = list});
            }
        }

        /// <summary>
        /// Handles a general change-object reply. The payload is always parsed, and the account-set
        /// permission rebuild runs whatever the result code is. Most failure codes still pass the
        /// returned units to UpdateObjectList before reporting. The disk, path, camera-authority,
        /// DDNS, model and MAC codes only report the failure. Two codes report ChangeObject_OK, and
        /// in some cases no response or several are raised.
        /// </summary>
        private void OnResultToChangeObject(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            List<VNP_BASE_UNIT> list = new List<VNP_BASE_UNIT>();
            List<VideoInfo> vi_list = new List<VideoInfo>();
            ParseList(ref list, ref vi_list, packet.PacketStream, System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_CMD_HEADER)), (int)packet.PacketStreamLength - System.Runtime.InteropServices.Marshal.SizeOf(typeof(VNP_CMD_HEADER)));

            // This is the same permission rebuild as in the create handler, but it runs before the
            // result code is checked. Even a failed account-set reply that carries a user object
            // therefore replaces that user's cached camera list.
            if (header.command_sub == (byte)CONTROL_COMMAND.CONTROL_CMD_ACCOUNT_SET)
            {
                VNP_BASE_UNIT user = list.Find(delegate(VNP_BASE_UNIT obj)
                {
                    return (obj.type == (byte)OBJECT_TYPE.OBJECTTYPE_USERSRV);
                });

                var cam_list = from obj in list
                               where obj.type == (byte)OBJECT_TYPE.OBJECTTYPE_AUTH_CAMERA
                               select obj.uid;

                if (user == null)
                {
                }
                else if (authCamera.ContainsKey(user.uid))
                {
                    authCamera[user.uid].Clear();
                    authCamera[user.uid].AddRange(cam_list);
                }
                else
                {
                    authCamera.Add(user.uid, cam_list.ToList<uint>());
                }
            }

            if (header.rescode == (uint)RES_CODE.RES_CODE_OK)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_OK, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_CONTAINING_POLICY_ERROR)
            {
                // A containing-policy error is applied and reported as success, and the event
                // leaves Command and SubCommand unset.
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_OK, Data = list });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_INVALIDUSER)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                // From here, each named failure code applies the returned units to the cache
                // before reporting, so the cache takes in whatever the server sent back even
                // though the change failed.
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.UserNotFound, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_WRONGPASS)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.PasswordInvalid, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_USERSRVFULL)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.UserCountExceeded, Data = list, Command = header.command, SubCommand = header.command_sub });
            }     
            else if (header.rescode == (uint)RES_CODE.RES_CODE_OBJECT_TYPE_NOT_MATCH)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.DeviceModelMismatch, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_DISMATCH_MAC)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.MacMismatch, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_FAIL_SEND)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.FailedToSend, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_FAIL_RECV)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.FailedToReceive, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_OBJECTNOTEXIST)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.ObjectNotExist, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_NOT_CONNECTED)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                // A response is raised for each matching unit, not once per reply. Two device
                // units give two identical events, and a list with none of these types raises no
                // response at all. Video, sensor, alarm-output and relay units report
                // NotConnected, and a CENTERV2 unit reports DDNSConnectionRefused.
                foreach (VNP_BASE_UNIT unit in list)
                {
                    if (unit.type == (byte)OBJECT_TYPE.OBJECTTYPE_VIDEOAUDIO || 
                        unit.type == (byte)OBJECT_TYPE.OBJECTTYPE_SENSOR || 
                        unit.type == (byte)OBJECT_TYPE.OBJECTTYPE_ALARMOUTPUT ||
                        unit.type == (byte)OBJECT_TYPE.OBJECTTYPE_RELAY)
                    {
                        FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.NotConnected, Data = list, Command = header.command, SubCommand = header.command_sub });
                    }
                    else if (unit.type == (byte)OBJECT_TYPE.OBJECTTYPE_CENTERV2)
                    {
                        FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.DDNSConnectionRefused, Data = list, Command = header.command, SubCommand = header.command_sub });
                    }
                }
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_NETWORK_ERROR)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.NetworkError, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_WRONGPARAMETER)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.ParameterInvalid, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_SAME_ADDRESS)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.DuplicateAddressesNotAllowed, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_DATABASE_ERROR)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.DBError, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_UNAUTHOTIZEDUSER)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.UnauthorizedUserAccount, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_BANNED_USER)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.BannedUserAccount, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_SAME_NAME)
            {
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.DuplicateNamesNotAllowed, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_DUPLICATION)
            {
                // A duplication result for a relation-set or grid command is swallowed: the cache
                // is not updated and no response is raised. Any other sub-command reports
                // DuplicateItemEncountered.
                if (header.command_sub == (byte)CONTROL_COMMAND.CONTROL_CMD_OBJECT_RELATION_SET ||
                    header.command_sub == (byte)CONTROL_COMMAND.CONTROL_CMD_GRID_COMMAND)
                {
                    // Ignore
                }
                else
                {
                    UpdateObjectList(list, vi_list, header.command_sub);

                    FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.DuplicateItemEncountered, Data = list, Command = header.command, SubCommand = header.command_sub });
                }
            }
			else if (header.rescode == (uint)RES_CODE.RES_CODE_LOGON_USER_ERROR)
            {
                // A logon-user error is applied like the other named failures and reported with
                // the WindowsLogonFailed Description.
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.WindowsLogonFailed, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
			else if (header.rescode == (uint)RES_CODE.RES_CODE_NOTIFY_RESTART_SYSTEM)
            {
                // A restart notice still counts as success. The cache is updated and the event is
                // flagged with the UseSystemRestart Description.
                UpdateObjectList(list, vi_list, header.command_sub);

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_OK, Description = Description.UseSystemRestart, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_MIN_DISK_FREE_SPACE_INSUFFICIENT)
            {
                // From here up to the final else, these codes only report the failure together
                // with the parsed list; UpdateObjectList is not called for them.
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.MinDiskSpaceInsufficient, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_DISK_NO_MORE_FREE_SPACE)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.DiskNoMoreFreeSpace, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_NOT_SERVER_OBJECT4RECORD)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.InvalidDrivePath, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_INVALID_USB_HDD_PATH)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.InvalidUSBHDDPath, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_INVALID_NETWORK_HDD_PATH)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.InvalidNetworkDrivePath, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_CAMERA_AUTHORITY)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.CameraAuthority, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_IPOLIS_DDNS_UID_NOT_FOUND)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.IPOLISDDNSIDNotFound, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_NOT_SUPPORT_MODEL)
            {
                // Unlike its neighbours, this branch leaves Command and SubCommand unset in the
                // event.
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.NotSupportModel, Data = list});
            }
            else if (header.rescode == (uint)RES_CODE.RES_CODE_MAC_ALREADY_EXIST)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Description = Description.MacConflicted, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
            else
            {
                // Unlisted codes still apply the returned units to the cache, then report a
                // failure with no Description.
                UpdateObjectList(list, vi_list, header.command_sub);
                
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ChangeObject_Failed, Data = list, Command = header.command, SubCommand = header.command_sub });
            }
        }

        /// <summary>
        /// Handles a video-settings reply from the header alone: no payload is parsed and the cache
        /// is not touched. RES_CODE_OK maps to ChangeVideoSettings_OK and any other code maps to
        /// ChangeVideoSettings_Failed, with no Description and no Data.
        /// </summary>
        private void OnResultToChangeVideoSettings(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            DeviceEventArgs args = new DeviceEventArgs()
            {
                Seq = header.sequence,
                ResponseCode = (header.rescode == (uint)RES_CODE.RES_CODE_OK) ? 
                    ResponseCode.ChangeVideoSettings_OK : ResponseCode.ChangeVideoSettings_Failed,
                Command = header.command,
                SubCommand = header.command_sub
            };

            FireResponse(args);
        }
    }
}
