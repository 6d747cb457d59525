/*
 * Turns device reply packets into DeviceEventArgs raised through FireResponse. Most handlers read
 * the packet header, compare rescode with RES_OK and a few other codes, and copy sequence, command
 * and sub-command into the event so a listener can match it to its request. Payloads start right
 * after the header, at Marshal.SizeOf(VNP_CMD_HEADER). Depending on the handler they are copied
 * out raw, read as XML through XMLHelper, or parsed into object lists by ParseList. The
 * authentication reply fills SessionID and authCamera. Object-list replies change _objList, and
 * _videoInfoList is also changed for the object-list request, with those changes made under
 * _thisLock.
 */
using DataMan.EventArgs;
using DataMan.InterfaceParams;
using DataMan.Network;
using DataMan.Structs;
using DataMan.Utility;
using DataMan.Enumerations;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DataMan
{
    sealed partial class MasterControlSession : ControlSession
    {
        #region Method for handling response

        /// <summary>
        /// Handles the login reply. On success it resets the heartbeat timer, keeps the session id
        /// and unpacks the XML payload into login, MAC, time zone and user-to-camera data. On
        /// failure it maps the code to a Description, fires the failure and then disconnects.
        /// </summary>
        private void OnResultToAuthenticate(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_OK)
            {
                //Uninitializes the heart beat timer and sets the heart beat timer again
                SetTimer();
                SessionID = header.session;
                // The payload is the header.length bytes that follow the header. Array.Copy throws
                // if the stream holds fewer bytes than that after the header.
                byte[] buffer = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), buffer, 0, buffer.Length);
                XMLHelper xmlContents = new XMLHelper(buffer, 0);

                // GetXmlByNames yields one element while GetXmlsByNames yields every match. MAC
                // and USER_GROUP can repeat; RES_LOGIN and TIMEZONE are read as single elements.
                XMLHelper xml = xmlContents.GetXmlByNames("RES_LOGIN");
                List<XMLHelper> xmlMac = xmlContents.GetXmlsByNames("MAC");
                XMLHelper xmlTimeZone = xmlContents.GetXmlByNames("TIMEZONE");
                List<XMLHelper> xmlModel = xmlContents.GetXmlsByNames("MODEL_CAP");
                List<XMLHelper> xmlUsers = xmlContents.GetXmlsByNames("USER_GROUP");


                VNP_RES_LOGIN response = xml.XmlToObj<VNP_RES_LOGIN>();
                // j is the running write offset into response.mac_addr_list, so MAC byte strings
                // are packed back to back in reply order. For example, two MACs that each convert
                // to 6 bytes land at offsets 0 and 6, leaving j at 12.
                int j = 0;
                foreach (XMLHelper item in xmlMac)
                {
                    byte[] macAddr = ObjectByteArrayConverter.StringToByte(item.GetAttribute("mac_addr"));
                    // Array.Copy throws if the packed MAC bytes would run past the end of
                    // mac_addr_list.
                    Array.Copy(macAddr, 0, response.mac_addr_list, j, macAddr.Length);
                    j = j + macAddr.Length;
                }


                VNP_RES_TIMEZONE_INFO tzInfo = xmlTimeZone.XmlToObj<VNP_RES_TIMEZONE_INFO>();

                // Cleared before refilling so the map holds only the user groups from this login
                // reply.
                authCamera.Clear();
                foreach (XMLHelper item in xmlUsers)
                {
                    // Convert.ToUInt32 throws FormatException on non-numeric text. Camera ids
                    // below use ObjectByteArrayConverter.ToUInt32 instead.
                    uint userId = Convert.ToUInt32(item.GetAttribute("uid"));

                    List<uint> cameraId = new List<uint>();
                    foreach (XMLHelper xmlCamera in item.GetXmlsByNames("CAMERA"))
                    {
                        cameraId.Add(ObjectByteArrayConverter.ToUInt32(xmlCamera.GetAttribute("uid")));
                    }
                    authCamera.Add(userId, cameraId);
                }


                // Data holds the login response first and the time zone info second, so listeners
                // read them by position.
                FireResponse(new DeviceEventArgs()
                    {
                        Seq = header.sequence,
                        ResponseCode = ResponseCode.Authenticate_OK,
                        Data = new object[] {response, tzInfo},
                        Command = header.command, SubCommand = header.command_sub
                    });
            }
            else
            {
                // UserNotFound is the starting Description, so any failure code not matched by the
                // switch below is reported as UserNotFound.
                DeviceEventArgs eventArgs = new DeviceEventArgs
                    {
                        Seq = header.sequence,
                        ResponseCode = ResponseCode.Authenticate_Failed,
                        Description = Description.UserNotFound,
                        Command = header.command,
                        SubCommand = header.command_sub
                    };
                // Maps each known login failure code onto the Description a listener sees. The
                // ResponseCode stays Authenticate_Failed in every case.
                switch ((VNPE_RESPONSE_CODE)header.rescode)
                {
                    case VNPE_RESPONSE_CODE.RES_LOGIN_INVAILID_ID:
                        eventArgs.Description = Description.UserNotFound;
                        break;

                    case VNPE_RESPONSE_CODE.RES_LOGIN_INVAILID_PASSWORD:
                        eventArgs.Description = Description.PasswordInvalid;
                        break;

                    case VNPE_RESPONSE_CODE.RES_LOGIN_FULL:
                        eventArgs.Description = Description.UserCountExceeded;
                        break;

                    case VNPE_RESPONSE_CODE.RES_LOGIN_CONFLICT:
                        eventArgs.Description = Description.UserAlreadyConnected;
                        break;

                    case VNPE_RESPONSE_CODE.RES_LOGIN_PERMISSION_FAIL:
                        eventArgs.Description = Description.NoUserPermissions;
                        break;

                    case VNPE_RESPONSE_CODE.RES_LOGIN_IPFILTER:
                        eventArgs.Description = Description.AddressNotIncluded;
                        break;

                    case VNPE_RESPONSE_CODE.RES_LOGIN_COM_VERSION_FAIL:
                        eventArgs.Description = Description.VersionMismatch;
                        break;

                    case VNPE_RESPONSE_CODE.RES_NOTCONNECT:
                        eventArgs.Description = Description.NotConnected;
                        break;

                    case VNPE_RESPONSE_CODE.RES_LICENSE_ACTIVATION_INVALID:
                        eventArgs.Description = Description.InvalidLicense;
                        break;
                }
                // The failure is fired before Disconnect so listeners receive the reason while the
                // session is still in place.
                FireResponse(eventArgs);
                Disconnect();
            }
        }
        
        /// <summary>
        /// Closes the socket connection in reply to a disconnect answer and raises no event.
        /// </summary>
        private void OnResultToDisconnect(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            this._socketConnection.Disconnect();
        }

        #region Object List Management Commands
        /// <summary>
        /// Rebuilds the shared object list from the reply. On failure it only fires
        /// ObjectList_Failed and leaves the list as it was.
        /// </summary>
        private void OnResultToRequestObjectList(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_OK)
            {
                List<VNP_BASE_UNIT> retList = null;
                // Parsing, the root-directory removal and the copy all happen under _thisLock, so
                // other code taking the same lock never sees a half-built _objList.
                lock (_thisLock)
                {
                    // The payload length passed is the whole stream minus the header size, so
                    // ParseList reads everything after the header into the shared _objList and
                    // _videoInfoList.
                    ParseList(
                                ref _objList,
                                ref _videoInfoList,
                                packet.PacketStream,
                                Marshal.SizeOf(typeof(VNP_CMD_HEADER)),
                                packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_CMD_HEADER))
                            );

                    // Remove the Top(Root) directory.
                    _objList.RemoveAll(item => (((item.status & (int)VnpeObjectStatus.NOT_VISIBLE) != 0) && (item.type == (byte)VnpEObjectType.VNP_OBJECT_DIRECTORY)));

                    // A copy is handed out rather than _objList itself. FireResponse then runs
                    // after the lock is released, so listeners neither hold _thisLock nor see
                    // later edits to the shared list.
                    retList = new List<VNP_BASE_UNIT>(_objList);

                }
                FireResponse(new DeviceEventArgs()
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.ObjectList_OK,
                    Data = retList, 
                    Command = header.command, SubCommand = header.command_sub
                });
            }
            else
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ObjectList_Failed, Command = header.command, SubCommand = header.command_sub });
            }
        }

        /// <summary>
        /// Parses a storage server's disk list into fresh local lists, then replaces that server's
        /// entries in the shared object list.
        /// </summary>
        private void OnResultToRequestDiskInfoList(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (uint)VNPE_RESPONSE_CODE.RES_OK)
            {
                List<VNP_BASE_UNIT> retList = new List<VNP_BASE_UNIT>();
                List<VideoInfo> retVideoInfoList = new List<VideoInfo>();
                // Parsing goes into local lists, so a malformed reply cannot disturb _objList
                // before the removal below.
                ParseList(
                            ref retList,
                            ref retVideoInfoList,
                            packet.PacketStream,
                            Marshal.SizeOf(typeof(VNP_CMD_HEADER)),
                            packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_CMD_HEADER))
                            );
                
                // An empty reply skips both the removal and UpdateObjectList but still fires
                // DiskInfoList_OK with an empty list.
                if (retList.Count > 0)
                {
                    //   Remove all the storage devices and files belonging to storage server. 
                    uint serverID = retList[0].uid;
                    // The first parsed item's uid is taken as the server id. Under the lock, every
                    // storage device object is removed, then every object whose parent is that
                    // server. For example, with serverID 7 an object with parent 7 is dropped
                    // while one with parent 8 stays.
                    lock (_thisLock)
                    {
                        // This removal is not limited to the replying server: storage devices
                        // under any parent are dropped here.
                        _objList.RemoveAll(item => (item.type == (byte)VnpEObjectType.VNP_OBJECT_STORAGE_DEVICE));
                        _objList.RemoveAll(item => (item.parent == serverID));
                    }
                    // Merges the newly parsed items and their video info back in, passing the
                    // reply's sub-command along.
                    UpdateObjectList(retList, retVideoInfoList, header.command_sub);   
                }

                // Listeners get the locally parsed list for this reply, not a copy of the whole
                // _objList.
                FireResponse(new DeviceEventArgs()
                {
                    Seq = header.sequence,
                    ResponseCode = ResponseCode.DiskInfoList_OK,
                    Data = retList,
                    Command = header.command, SubCommand = header.command_sub
                });
            }
            else
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.DiskInfoList_Failed, Command = header.command, SubCommand = header.command_sub });
            }
        }

        #endregion

        #region Device Management Command
        /// <summary>
        /// Passes the raw payload bytes after the header to listeners unparsed. The failure event
        /// carries no data.
        /// </summary>
        private void OnResultToRequestStorageServerAutoScan(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_OK)
            {
                byte[] buffer = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), buffer, 0, buffer.Length);
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.StorageServerAutoScan_OK, Data = buffer, Command = header.command, SubCommand = header.command_sub });
            }
            else
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.StorageServerAutoScan_Failed, Command = header.command, SubCommand = header.command_sub });
            }
        }

        /// <summary>
        /// Reports only success or failure of the device auto scan; any payload is ignored.
        /// </summary>
        private void OnResultToRequestDeviceAutoScan(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_OK)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.DeviceAutoScan_OK, Command = header.command, SubCommand = header.command_sub });
            }
            else
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.DeviceAutoScan_Failed, Command = header.command, SubCommand = header.command_sub });
            }
        }

        /// <summary>
        /// Reports only success or failure of the IP install; any payload is ignored.
        /// </summary>
        private void OnResultToRequestDeviceIpInstall(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_OK)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.DeviceIpInstall_OK, Command = header.command, SubCommand = header.command_sub });
            }
            else
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.DeviceIpInstall_Failed, Command = header.command, SubCommand = header.command_sub });
            }
        }

        #region Configuration Management Command
        /// <summary>
        /// Handles config import progress. Every branch parses the CONFIG_IMPORT element and builds
        /// a FileTransfer whose _objectID is the uid of the object found for the reply's oid. The
        /// branches differ in the progress they report and the ResponseCode and Description they
        /// fire.
        /// </summary>
        private void OnResultToRequestConfigImport(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_OK)
            {
                byte[] buffer = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), buffer, 0, buffer.Length);
                XMLHelper xmlContents = new XMLHelper(buffer, 0);
                VNP_CONFIG_IMPORT response = xmlContents.GetXmlByNames("CONFIG_IMPORT").XmlToObj<VNP_CONFIG_IMPORT>();
                // On RES_OK the progress is fixed at 100 whatever progress value the reply
                // contains.
                FileTransfer fileTransfer = new FileTransfer
                    {
                        _progress = 100,
                    };

                // When GetObject finds nothing for the oid, _objectID keeps its default value.
                VNP_BASE_UNIT obj = GetObject(response.oid);
                if (obj != null)
                    fileTransfer._objectID = obj.uid;

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ConfigImport_OK, Data = fileTransfer, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_CONFIG_IMPORT_INVALID_SIZE)
            {
                //user send byte grater then file size info
                byte[] buffer = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), buffer, 0, buffer.Length);
                XMLHelper xmlContents = new XMLHelper(buffer, 0);
                VNP_CONFIG_IMPORT response = xmlContents.GetXmlByNames("CONFIG_IMPORT").XmlToObj<VNP_CONFIG_IMPORT>();
                // The size-error branch reports the reply's own progress, so listeners can see how
                // far the transfer got before it failed.
                FileTransfer fileTransfer = new FileTransfer
                    {
                        _progress = response.progress
                    };

                VNP_BASE_UNIT obj = GetObject(response.oid);
                if (obj != null)
                    fileTransfer._objectID = obj.uid;

                // Command and SubCommand are not set on this event, so they keep their default
                // values, unlike the RES_OK branch.
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ConfigImport_Failed, Description = Description.InvalidFile, Data = fileTransfer });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_CONFIG_IMPORT_IN_PROGRESS)
            {
                byte[] buffer = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), buffer, 0, buffer.Length);
                XMLHelper xmlContents = new XMLHelper(buffer, 0);
                VNP_CONFIG_IMPORT response = xmlContents.GetXmlByNames("CONFIG_IMPORT").XmlToObj<VNP_CONFIG_IMPORT>();
                // Reports the device's current progress with ConfigImport_InProgress so a listener
                // can track a running import.
                FileTransfer fileTransfer = new FileTransfer
                    {
                        _progress = response.progress
                    };

                VNP_BASE_UNIT obj = GetObject(response.oid);
                if (obj != null)
                    fileTransfer._objectID = obj.uid;

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ConfigImport_InProgress, Data = fileTransfer, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_CONFIG_IMPORT_RESTART)
            {
                byte[] buffer = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), buffer, 0, buffer.Length);
                XMLHelper xmlContents = new XMLHelper(buffer, 0);
                VNP_CONFIG_IMPORT response = xmlContents.GetXmlByNames("CONFIG_IMPORT").XmlToObj<VNP_CONFIG_IMPORT>();
                // A restart reply counts as a finished import: progress is 100 and the event is
                // ConfigImport_OK with UseSystemRestart.
                FileTransfer fileTransfer = new FileTransfer
                    {
                        _progress = 100,
                    };

                VNP_BASE_UNIT obj = GetObject(response.oid);
                if (obj != null)
                    fileTransfer._objectID = obj.uid;

                // As in the size-error branch, Command and SubCommand are left at their defaults
                // here.
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ConfigImport_OK, Description = Description.UseSystemRestart, Data = fileTransfer });
            }
            else
            {
                // Any other code is a plain ConfigImport_Failed carrying the reply's progress.
                byte[] buffer = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), buffer, 0, buffer.Length);
                XMLHelper xmlContents = new XMLHelper(buffer, 0);
                VNP_CONFIG_IMPORT response = xmlContents.GetXmlByNames("CONFIG_IMPORT").XmlToObj<VNP_CONFIG_IMPORT>();
                FileTransfer fileTransfer = new FileTransfer
                    {
                        _progress = response.progress
                    };

                VNP_BASE_UNIT obj = GetObject(response.oid);
                if (obj != null)
                    fileTransfer._objectID = obj.uid;
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ConfigImport_Failed, Data = fileTransfer, Command = header.command, SubCommand = header.command_sub });
            }
        }

        /// <summary>
        /// Handles config export. On success the XML attributes give the oid, file name and file
        /// size, and the file bytes are cut from the end of the packet.
        /// </summary>
        private void OnResultToRequestConfigExport(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_OK)
            {
                XMLHelper xmlContents = new XMLHelper(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), true);
                VNP_CONFIG_EXPORT response = new VNP_CONFIG_EXPORT();
                // Fields are filled from root attributes one by one; file_name is copied into the
                // struct's existing buffer by SetString.
                response.oid = XMLHelperEx.oidArray(xmlContents.GetAttribute("oid"));
                ObjectByteArrayConverter.SetString(response.file_name, xmlContents.GetAttribute("file_name"));
                response.file_size = ObjectByteArrayConverter.ToUInt32(xmlContents.GetAttribute("file_size"));

                // Computed as long so an undersized stream gives a negative value instead of a
                // wrapped one. Example: a 1000 byte stream with a 32 byte header leaves 968, so a
                // file_size of 1200 fires ConfigExport_Failed and returns.
                long available = (long)packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_CMD_HEADER));
                if (available < 0 || response.file_size > available)
                {
                    FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ConfigExport_Failed, Command = header.command, SubCommand = header.command_sub });
                    return;
                }

                byte[] buffer = new byte[response.file_size];
                // The file is taken from the tail of the stream, past the XML. Example: stream
                // length 1000 and file_size 400 copies bytes 600 to 999.
                Array.Copy(packet.PacketStream, packet.PacketStreamLength - (int)response.file_size, buffer, 0, buffer.Length);

                FileTransfer fileTransfer = new FileTransfer
                    {
                        _progress = 100,
                    };

                VNP_BASE_UNIT obj = GetObject(response.oid);
                if (obj != null)
                    fileTransfer._objectID = obj.uid;

                // Data is the raw exported file bytes.
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ConfigExport_OK, Data = buffer, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_CONFIG_IMPORT_IN_PROGRESS)
            {
                // Unlike the success path, the whole XML is converted with XmlToObj to get the
                // oid.
                XMLHelper xmlContents = new XMLHelper(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)));
                VNP_CONFIG_EXPORT response = xmlContents.XmlToObj<VNP_CONFIG_EXPORT>();
                FileTransfer fileTransfer = new FileTransfer
                    {
                        _progress = 0
                    };

                VNP_BASE_UNIT obj = GetObject(response.oid);
                if (obj != null)
                    fileTransfer._objectID = obj.uid;

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ConfigExport_InProgress, Data = fileTransfer, Command = header.command, SubCommand = header.command_sub });
            }
            else
            {
                // Other codes fire ConfigExport_Failed with a FileTransfer at progress 0,
                // resolving the oid the same way as the in-progress branch.
                XMLHelper xmlContents = new XMLHelper(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)));
                VNP_CONFIG_EXPORT response = xmlContents.XmlToObj<VNP_CONFIG_EXPORT>();
                FileTransfer fileTransfer = new FileTransfer
                    {
                        _progress = 0
                    };

                VNP_BASE_UNIT obj = GetObject(response.oid);
                if (obj != null)
                    fileTransfer._objectID = obj.uid;

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.ConfigExport_Failed, Data = fileTransfer, Command = header.command, SubCommand = header.command_sub });
            }
        }

        #region System
        /// <summary>
        /// A restart code still counts as SystemInitialization_OK, flagged with UseSystemRestart;
        /// only other non-OK codes fail.
        /// </summary>
        private void OnResultToRequestSystemInitialization(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_OK)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, Description = Description.Default, ResponseCode = ResponseCode.SystemInitialization_OK, Command = header.command, SubCommand = header.command_sub });
            }
            else if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_CONFIG_IMPORT_RESTART)
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, Description = Description.UseSystemRestart, ResponseCode = ResponseCode.SystemInitialization_OK, Command = header.command, SubCommand = header.command_sub });
            }
            else
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.SystemInitialization_Failed, Command = header.command, SubCommand = header.command_sub });
            }
        }

        /// <summary>
        /// Both branches parse the log list from the bytes after the header, so a failure event
        /// still carries whatever log items the reply contained.
        /// </summary>
        private void OnResultToRequestLogSearch(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_OK)
            {
                List<VNP_LOG_ITEM> retList = new List<VNP_LOG_ITEM>();
                ParseSolralixLogList(
                            ref retList,
                            packet.PacketStream,
                            Marshal.SizeOf(typeof(VNP_CMD_HEADER)),
                            packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_CMD_HEADER))
                            );

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.LogSearch_OK, Data = retList, Command = header.command, SubCommand = header.command_sub });
            }
            else
            {
                List<VNP_LOG_ITEM> retList = new List<VNP_LOG_ITEM>();
                ParseSolralixLogList(
                            ref retList,
                            packet.PacketStream,
                            Marshal.SizeOf(typeof(VNP_CMD_HEADER)),
                            packet.PacketStreamLength - Marshal.SizeOf(typeof(VNP_CMD_HEADER))
                            );

                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.LogSearch_Failed, Data = retList, Command = header.command, SubCommand = header.command_sub });
            }
        }

        /// <summary>
        /// Fires a single event whose ResponseCode depends only on whether rescode equals RES_OK.
        /// </summary>
        private void OnResultToDeleteLogSearchResults(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;

            DeviceEventArgs eventArgs = new DeviceEventArgs()
            {
                Seq = header.sequence,
                ResponseCode = ((ushort)VNPE_RESPONSE_CODE.RES_OK == header.rescode) ? ResponseCode.DeleteLogSearchResults_OK : ResponseCode.DeleteLogSearchResults_Failed,
                Command = header.command,
                SubCommand = header.command_sub
            };

            FireResponse(eventArgs);
        }
        
        #region Time
        /// <summary>
        /// Passes the raw time payload bytes after the header to listeners. Interpreting them is
        /// left to the listener.
        /// </summary>
        private void OnResultToRequestInternetTime(Packet<VNP_CMD_HEADER> packet)
        {
            VNP_CMD_HEADER header = packet.PacketHeader;
            if (header.rescode == (ushort)VNPE_RESPONSE_CODE.RES_OK)
            {
                byte[] buffer = new byte[header.length];
                Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), buffer, 0, buffer.Length);
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.InternetTime_OK, Data = buffer, Command = header.command, SubCommand = header.command_sub });
            }
            else
            {
                FireResponse(new DeviceEventArgs() { Seq = header.sequence, ResponseCode = ResponseCode.InternetTime_Failed, Command = header.command, SubCommand = header.command_sub });
            }
        }
        #endregion

        #endregion
        #endregion
        
        #endregion

        #endregion
    }
}
