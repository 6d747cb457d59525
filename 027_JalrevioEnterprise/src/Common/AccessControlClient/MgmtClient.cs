/*
 * Sends requests over TCP to a service on this machine and reads back its replies: open live or
 * playback video for a camera, read a server's clock or camera list, test or open and close a
 * server connection, and close camera forms. Each public request method opens its own TcpClient to
 * loopback at the port the constructor read. It writes one packet (a 4-byte data length, then a
 * UTF-8 command string and the arguments), reads a fixed-size or length-prefixed reply, and closes
 * the client. Integers go out through BitConverter in the host byte order. Failures are not thrown
 * to callers: int requests return -1, the time request returns tick 0, the list request null, the
 * test false, and the status request swallows them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Runtime.Serialization;

using CommProtocol;

namespace Jalrevio.Enterprise.Common.AccessControlClient
{
    public class MgmtClient
    {
        /// <summary>
        /// Static, so one map exists per application domain and is shared by every MgmtClient and
        /// any other caller. Dictionary is not synchronized, so code that writes to it from several
        /// threads must lock around it.
        /// </summary>
        public static Dictionary<int, stMileStoneServerData> dicMilestoneServerData = new Dictionary<int, stMileStoneServerData>();
        /// <summary>
        /// Holds one server's id, name, model, address, port and login. Every member is read-only
        /// except ISCONNECT. Because this is a struct, an entry read from dicMilestoneServerData is
        /// a copy. To change ISCONNECT you read the entry, set the property and store it back under
        /// the same key; C# rejects setting a property directly on an indexer result of struct
        /// type.
        /// </summary>
        public struct stMileStoneServerData
        {
            private int _dvrId;
            private string _dvrName;
            private string _modelName;
            private string _ipAddress;
            private int _ipPort;
            private string _userId;
            private string _password;
            private bool _isConnect;

            public stMileStoneServerData(int dvrid, string dvrname, string modelname, string ipaddress, int ipport, string userid, string password, bool isconnect)
            {
                _dvrId = dvrid;
                _dvrName = dvrname;
                _modelName = modelname;
                _ipAddress = ipaddress;
                _ipPort = ipport;
                _userId = userid;
                _password = password;
                _isConnect = isconnect;
            }

            public int DVRID { get{ return _dvrId; } }
            public string DVRNAME { get{ return _dvrName; } }
            public string MODELNAME { get{ return _modelName; } }
            public string IPADDRESS { get{ return _ipAddress; } }
            public int IPPORT { get{ return _ipPort; } }
            public string USERID { get{ return _userId; } }
            public string PASSWORD { get{ return _password; } }
            public bool ISCONNECT { get{ return _isConnect; } set{ _isConnect = value; } } 
        }

        /// <summary>
        /// Limits which types the BinaryFormatter in RequestCameraList may create. A rejected type
        /// throws SerializationException, which aborts deserialization and makes RequestCameraList
        /// return null.
        /// </summary>
        private sealed class CameraListBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only names are checked here, before any type is loaded. The assembly name must
                // start with CommProtocol, or be mscorlib with a full type name in
                // System.Collections.Generic. A rejected name therefore never reaches
                // Type.GetType.
                bool allowed = (assemblyName != null && assemblyName.StartsWith("CommProtocol", StringComparison.Ordinal))
                    || (assemblyName != null && assemblyName.StartsWith("mscorlib", StringComparison.Ordinal)
                        && typeName != null && typeName.StartsWith("System.Collections.Generic.", StringComparison.Ordinal));
                if (!allowed)
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }
                // The true flag makes an unresolvable name throw instead of returning null. The
                // resolved type's array element or generic arguments are checked next, because an
                // allowed outer collection type could otherwise carry any element type.
                Type type = Type.GetType(typeName + ", " + assemblyName, true);
                if (!HasPermittedArguments(type))
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// Looks only at the direct element type of an array or the direct arguments of a
            /// generic type; a plain non-generic type passes. Example: List&lt;string&gt; passes
            /// because string is allowed. Dictionary&lt;int, object&gt; fails because object is
            /// neither string, a value type nor in System.Collections.Generic.
            /// </summary>
            private static bool HasPermittedArguments(Type type)
            {
                if (type.IsArray)
                {
                    return IsPermittedArgument(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    foreach (Type arg in type.GetGenericArguments())
                    {
                        if (!IsPermittedArgument(arg))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }

            /// <summary>
            /// Accepts a type from an assembly whose full name starts with CommProtocol. From the
            /// core library it accepts string, any value type (enums and structs such as DateTime
            /// included) or a System.Collections.Generic type. Arrays are judged by their element
            /// type. Combining the result with HasPermittedArguments checks nesting to any depth:
            /// List&lt;List&lt;int&gt;&gt; walks List&lt;int&gt;, then int.
            /// </summary>
            private static bool IsPermittedArgument(Type type)
            {
                if (type.IsArray)
                {
                    return IsPermittedArgument(type.GetElementType());
                }
                bool ok;
                if (type.Assembly.FullName.StartsWith("CommProtocol", StringComparison.Ordinal))
                {
                    ok = true;
                }
                else if (type.Assembly == typeof(object).Assembly)
                {
                    ok = type == typeof(string) || type.IsValueType || type.Namespace == "System.Collections.Generic";
                }
                else
                {
                    ok = false;
                }
                return ok && HasPermittedArguments(type);
            }
        }

        /// <summary>
        /// TCP port of the local service. It is set once by the constructor and used by every
        /// request below.
        /// </summary>
        private int _port;

        /// <summary>
        /// The port comes from SocketSetting.xml (written by the configuration program beside
        /// DBsetting.xml) under the user's roaming AppData. It is 4477 when the
        /// file or the ListenPort element is missing or empty. A non-numeric value makes
        /// Int32.Parse throw out of the constructor.
        /// </summary>
        public MgmtClient()
        {
            // ApplicationData is the current user's roaming profile folder, so each Windows user
            // can have a different port.
            string SettingFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GALRIVEX_Setting\\SocketSetting.xml";
            if (!System.IO.File.Exists(SettingFile))
            {
                _port = 4477;
                return;
            }
            else
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                xDoc.Load(SettingFile);
                System.Xml.XmlElement root = xDoc.DocumentElement;
                // The absolute path only matches a root element named Setting. With any other
                // root, settingNode is null and the indexer below throws out of the constructor.
                System.Xml.XmlNode settingNode = root.SelectSingleNode("/Setting");

                if (settingNode["ListenPort"] == null || settingNode["ListenPort"].InnerText == "")
                {
                    _port = 4477;
                    return;
                }
                _port = Int32.Parse(settingNode["ListenPort"].InnerText);
            }
        }

        /// <summary>
        /// An empty title leads to a title field filled entirely with spaces.
        /// </summary>
        public int RequestLiveVideo(int dvrID, string cameraObjectID, bool usePTZ)
        {
            return RequestLiveVideo(dvrID, cameraObjectID, "", usePTZ);
        }

        /// <summary>
        /// Returns the service's 4-byte answer, or -1 if connecting, sending or reading throws.
        /// Layout after the length prefix: command, dvrID, camera ID in a fixed field, title in a
        /// fixed field, one PTZ byte. With the sizes listed in the comment below (4, 4, 64, 256,
        /// 1), dataLen is 329 and the whole buffer, including the prefix, 333 bytes.
        /// </summary>
        public int RequestLiveVideo(int dvrID, string cameraObjectID, string title, bool usePTZ)
        {
			TcpClient client = new TcpClient();
            // Every request in this class connects to loopback at the configured port and opens a
            // fresh connection per call.
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _port);
            int ret;
            try
            {
                client.Connect(ipEndPoint);
                using (NetworkStream ns = client.GetStream())
                {
                    // 1. 데이터길이 + [명령(4)+dvrID(4)+카메라오브젝트ID(64)+폼타이틀(256)+자동팬틸트(1)] - DATA_LEN
                    // 2. 라이브비디오요청
                    // 3. DVR ID
                    // 4. 카메라 오브젝트 ID
                    // 5. 창 타이틀
                    // 6. pantilt 사용 여부
                    UTF8Encoding enc = new UTF8Encoding();

                    int dataLen = PacketCommand.COMMAND_LENGTH +            //명령
                                  PacketCommand.DVRID_LENGTH +              //dvrID
                                  PacketCommand.CAMERA_OBJECT_ID_LENGTH +   //카메라오브젝트ID
                                  PacketCommand.FORMTITLE_LENGTH +          //폼타이틀
                                  PacketCommand.USEPTZ_LENGTH;              //팬틸트

                    byte[] sendBuffer = new byte[PacketCommand.DATALEN_LENGTH + dataLen];
                    int idx = 0;
                    // The prefix counts only the bytes after it, not its own 4 bytes.
                    byte[] bLen = BitConverter.GetBytes(dataLen);
                    Array.Copy(bLen, 0, sendBuffer, 0, bLen.Length);
                    idx = idx + bLen.Length;

                    // The command is copied at its encoded length and idx advances by that length.
                    // The fixed layout therefore relies on the encoded command being exactly
                    // COMMAND_LENGTH bytes.
                    byte[] command = enc.GetBytes(PacketCommand.RequestLiveVideo);
                    Array.Copy(command, 0, sendBuffer, idx, command.Length);
                    idx = idx + command.Length;

                    // BitConverter writes the int in the machine's byte order (little-endian on
                    // x86/x64), so the receiver has to read it the same way.
                    byte[] bDVRID = System.BitConverter.GetBytes(dvrID);
                    Array.Copy(bDVRID, 0, sendBuffer, idx, bDVRID.Length);
                    idx = idx + bDVRID.Length;

                    // The ID is copied at its UTF-8 length, but idx skips the whole
                    // CAMERA_OBJECT_ID_LENGTH field. Unused bytes stay 0 because new byte arrays
                    // are zero-filled. Example: a 10-byte ID in the 64-byte field listed above
                    // leaves 54 zero bytes.
                    byte[] bCamID = enc.GetBytes(cameraObjectID);
                    Array.Copy(bCamID, 0, sendBuffer, idx, bCamID.Length);
                    idx = idx + PacketCommand.CAMERA_OBJECT_ID_LENGTH;

                    // A long title is cut by bytes, not characters, so a non-ASCII title can end
                    // mid UTF-8 sequence. A shorter title is padded with spaces (0x20), unlike the
                    // zero-filled camera ID field.
                    byte[] formTitle = enc.GetBytes(title);
                    if (formTitle.Length > PacketCommand.FORMTITLE_LENGTH)
                    {
                        Array.Copy(formTitle, 0, sendBuffer, idx, PacketCommand.FORMTITLE_LENGTH);
                    }
                    else
                    {
                        Array.Copy(formTitle, 0, sendBuffer, idx, formTitle.Length);
                        for (int i = formTitle.Length; i < 256; i++)
                        {//space
                            sendBuffer[idx + i] = 0x20;
                        }
                    }
                    idx = idx + PacketCommand.FORMTITLE_LENGTH;

                    // GetBytes(bool) yields one byte: 1 for true, 0 for false.
                    byte[] bUsePtz = System.BitConverter.GetBytes(usePTZ);
                    Array.Copy(bUsePtz, 0, sendBuffer, idx, bUsePtz.Length);
                    idx = idx + bUsePtz.Length;

                    ns.Write(sendBuffer, 0, sendBuffer.Length);
                    ns.Flush();

                    //====================
                    // receive id
                    //====================
                    byte[] recvBuffer = new byte[4];
                    // The 4-byte reply is read as a host-order int and returned unchanged. A
                    // service answer of -1 looks the same to the caller as a failed exchange.
                    ns.Read(recvBuffer, 0, recvBuffer.Length);
                    ret = BitConverter.ToInt32(recvBuffer, 0);
                }
                client.Close();
            }
            catch (Exception)
            {
                client.Close();
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// An empty title leads to a title field filled with spaces.
        /// </summary>
        public int RequestPlaybackVideo(int dvrID, string cameraObjectID, DateTime playbackTime)
        {
            return RequestPlaybackVideo(dvrID, cameraObjectID, playbackTime, "");
        }

        /// <summary>
        /// Same layout and return rules as RequestLiveVideo, except the last field is the playback
        /// moment as an 8-byte DateTime.Ticks instead of the PTZ byte. With the sizes in the
        /// comment below, dataLen is 4+4+64+256+8 = 336.
        /// </summary>
        public int RequestPlaybackVideo(int dvrID, string cameraObjectID, DateTime playbackTime, string title)
        {
            TcpClient client = new TcpClient();
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _port);
            int ret;
            try
            {
                client.Connect(ipEndPoint);
                using (NetworkStream ns = client.GetStream())
                {
                    // 1. 데이터길이 + [명령(4)+dvrID(4)+카메라오브젝트ID(64)+폼타이틀(256)+비디오시간(8)] - DATA_LEN
                    // 2. 플레이백비디오요청
                    // 3. DVR ID
                    // 4. 카메라 오브젝트 ID
                    // 5. 폼 타이틀
                    // 6. 비디오 시간
                    UTF8Encoding enc = new UTF8Encoding();

                    int dataLen = PacketCommand.COMMAND_LENGTH +            //명령
                                  PacketCommand.DVRID_LENGTH +              //dvrID
                                  PacketCommand.CAMERA_OBJECT_ID_LENGTH +   //카메라오브젝트ID
                                  PacketCommand.FORMTITLE_LENGTH +          //폼타이틀
                                  PacketCommand.PLAYBACK_LENGTH;            //플레이백시간
                    byte[] sendBuffer = new byte[PacketCommand.DATALEN_LENGTH + dataLen];
                    int idx = 0;
                    byte[] bLen = BitConverter.GetBytes(dataLen);
                    Array.Copy(bLen, 0, sendBuffer, 0, bLen.Length);
                    idx = idx + bLen.Length;

                    byte[] command = enc.GetBytes(PacketCommand.RequestPlaybackVideo);
                    Array.Copy(command, 0, sendBuffer, idx, command.Length);
                    idx = idx + command.Length;

                    byte[] bDVRID = System.BitConverter.GetBytes(dvrID);
                    Array.Copy(bDVRID, 0, sendBuffer, idx, bDVRID.Length);
                    idx = idx + bDVRID.Length;

                    byte[] bCamID = enc.GetBytes(cameraObjectID);
                    Array.Copy(bCamID, 0, sendBuffer, idx, bCamID.Length);
                    idx = idx + PacketCommand.CAMERA_OBJECT_ID_LENGTH;

                    byte[] formTitle = enc.GetBytes(title);
                    if (formTitle.Length > PacketCommand.FORMTITLE_LENGTH)
                    {
                        Array.Copy(formTitle, 0, sendBuffer, idx, PacketCommand.FORMTITLE_LENGTH);
                    }
                    else
                    {
                        Array.Copy(formTitle, 0, sendBuffer, idx, formTitle.Length);
                        for (int i = formTitle.Length; i < PacketCommand.FORMTITLE_LENGTH; i++)
                        {//space
                            sendBuffer[idx + i] = 0x20;
                        }
                    }
                    idx = idx + PacketCommand.FORMTITLE_LENGTH;

                    // Ticks count 100-nanosecond intervals from DateTime.MinValue and carry no
                    // Kind. Local or UTC is therefore not sent; the receiver gets the clock value
                    // exactly as the caller's DateTime holds it.
                    byte[] play_time = BitConverter.GetBytes(playbackTime.Ticks);
                    Array.Copy(play_time, 0, sendBuffer, idx, play_time.Length);

                    ns.Write(sendBuffer, 0, sendBuffer.Length);
                    ns.Flush();

                    //====================
                    // receive id
                    //====================
                    byte[] recvBuffer = new byte[4];
                    ns.Read(recvBuffer, 0, recvBuffer.Length);
                    ret = BitConverter.ToInt32(recvBuffer, 0);
                }
                client.Close();
            }
            catch (Exception)
            {
                client.Close();
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Returns a server's time, built from the 8-byte tick count in the reply. Any exception
        /// returns new DateTime(0), which equals DateTime.MinValue. That value therefore means
        /// either a failed request or a service answer of 0 ticks.
        /// </summary>
        public DateTime RequestServerTime(int dvrID)
        {
            TcpClient client = new TcpClient();
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _port);
            try{
                // 1. 명령
                // 2. dvrid
                client.Connect(ipEndPoint);

                DateTime serverTIme = new DateTime(0);
                using(NetworkStream ns = client.GetStream())
                {
                    // Length counts the command's characters while the bytes written are UTF-8, so
                    // the size matches the packet only for a single-byte command string. The extra
                    // 4 is the dvrID.
                    int datalen = PacketCommand.RequestServerTime.Length + 4;
                    UTF8Encoding enc = new UTF8Encoding();
                    // data transfer
                    byte[] sendData = new byte[4 + datalen];
                    int idx = 0;
                    byte[] b_datalen = BitConverter.GetBytes(datalen);
                    Array.Copy(b_datalen, 0, sendData, 0, b_datalen.Length);
                    idx += b_datalen.Length;
                    byte[] b_command = enc.GetBytes(PacketCommand.RequestServerTime);
                    Array.Copy(b_command, 0, sendData, idx, b_command.Length);
                    idx += b_command.Length;
                    byte[] b_dvrid = BitConverter.GetBytes(dvrID);
                    Array.Copy(b_dvrid, 0, sendData, idx, b_dvrid.Length);
                    idx += b_dvrid.Length;

                    ns.Write(sendData, 0, sendData.Length);
                    ns.Flush();

                    byte[] recvBuffer = new byte[8];
                    ns.Read(recvBuffer, 0, recvBuffer.Length);
                    // The result's Kind is Unspecified, since only ticks travel over the wire.
                    serverTIme = new DateTime(BitConverter.ToInt64(recvBuffer, 0));
                }
                client.Close();

                return serverTIme;
            }
            catch (Exception)
            {
                client.Close();
                return new DateTime(0);
            }
        }

        /// <summary>
        /// Returns one server's camera list. The request is a fixed 12-byte packet. The reply is a
        /// 4-byte length followed by that many bytes of a BinaryFormatter-serialized
        /// CameraInfoList, read completely before deserializing. Returns null when the service
        /// closes early, CameraListBinder rejects a type, or any other step throws.
        /// </summary>
        public List<CameraInfo> RequestCameraList(int dvrID)
        {
            TcpClient client = new TcpClient();
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _port);
            try
            {
                client.Connect(ipEndPoint);

                // 1. 명령
                // 2. dvrid
                CameraInfoList cameraList;
                using (NetworkStream ns = client.GetStream())
                {
                    UTF8Encoding enc = new UTF8Encoding();
                    byte[] sendData = new byte[12];//데이터길이(4)+명령문(4)+dvrid(4)
                    int idx = 0;
                    // 8 counts the command and dvrID that follow; the prefix is not included.
                    byte[] lenByte = BitConverter.GetBytes(8);
                    Array.Copy(lenByte, 0, sendData, 0, lenByte.Length);
                    idx += lenByte.Length;

                    byte[] command = enc.GetBytes(PacketCommand.RequestCameraList);
                    Array.Copy(command, 0, sendData, idx, command.Length);
                    idx += command.Length;
                    byte[] dvrId = BitConverter.GetBytes(dvrID);
                    Array.Copy(dvrId, 0, sendData, idx, dvrId.Length);
                    idx += command.Length;

                    ns.Write(sendData, 0, sendData.Length);
                    ns.Flush();

                    byte[] len = new byte[4];
                    // Read returns 0 when the service closed the connection without sending
                    // anything.
                    int iRet = ns.Read(len, 0, len.Length);

                    if (iRet <= 0)
                    {
                        client.Close();
                        return null;
                    }

                    // The declared length sizes the buffer directly. A negative value makes the
                    // allocation throw, which ends in the outer catch and a null result.
                    int totalDataLen = BitConverter.ToInt32(len, 0);
                    byte[] buffer = new byte[totalDataLen];
                    int readTotal = 0;
                    // NetworkStream.Read may return fewer bytes than asked, so this loop keeps
                    // reading at the advancing offset until the buffer is full. For example, a
                    // 5000-byte payload may arrive as 1460 + 1460 + 2080.
                    while (readTotal < buffer.Length)
                    {
                        iRet = ns.Read(buffer, readTotal, buffer.Length - readTotal);

                        if (iRet <= 0)
                        {
                            client.Close();
                            return null;
                        }
                        readTotal += iRet;
                    }

                    MemoryStream ms = new MemoryStream(buffer);
                    try
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        // The binder has to be set before Deserialize so that every type named in
                        // the stream goes through CameraListBinder.BindToType.
                        bf.Binder = new CameraListBinder();
                        // The as-cast gives null when the root object is some other allowed type.
                        // Reading cameraList.List below then throws, and the outer catch returns
                        // null.
                        cameraList = bf.Deserialize(ms) as CameraInfoList;
                    }
                    finally
                    {
                        if (ms != null) ms.Dispose();
                    }
                }
                client.Close();

                return cameraList.List;
            }
            catch (Exception)
            {
                client.Close();
                return null;
            }
        }


        /// <summary>
        /// Sends a status-list command for dvrID and reads a 4-byte reply. The reply's value is not
        /// returned, and any exception is swallowed, so callers get no result or error from this
        /// method.
        /// </summary>
        public void RequestStatusList(int dvrID)
        {
            TcpClient client = new TcpClient();
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _port);
            try
            {
                // 1. 데이터길이 = 명령어길이 + dvr id 길이
                // 2. 명령
                // 3. dvrid
                client.Connect(ipEndPoint);
                using (NetworkStream ns = client.GetStream())
                {
                    int dataLen = PacketCommand.RequestStatusList.Length + 4;

                    UTF8Encoding enc = new UTF8Encoding();

                    // data transfer
                    byte[] sendData = new byte[4 + dataLen];
                    int idx = 0;
                    byte[] bDatalen = BitConverter.GetBytes(dataLen);
                    Array.Copy(bDatalen, 0, sendData, 0, bDatalen.Length);
                    idx += bDatalen.Length;
                    byte[] bCommand = enc.GetBytes(PacketCommand.RequestStatusList);
                    Array.Copy(bCommand, 0, sendData, idx, bCommand.Length);
                    idx += bCommand.Length;
                    byte[] bDvrid = BitConverter.GetBytes(dvrID);
                    Array.Copy(bDvrid, 0, sendData, idx, bDvrid.Length);
                    idx += bCommand.Length;
                    ns.Write(sendData, 0, sendData.Length);
                    ns.Flush();

                    byte[] recvBuffer = new byte[4];
                    ns.Read(recvBuffer, 0, recvBuffer.Length);
                    int ret = BitConverter.ToInt32(recvBuffer, 0);
                }
                client.Close();
            }
            catch (Exception)
            {
                client.Close();
            }
        }

        /// <summary>
        /// Asks the local service to try the server at ipAddress and port with the given login;
        /// returns its yes/no verdict, or false on any exception. The strings here are
        /// variable-length, each preceded by its UTF-8 byte count as a 4-byte int, with the port as
        /// a 4-byte int between IP and user ID. Example: 9-byte IP, 5-byte user, 2-byte password
        /// give dataLen = COMMAND_LENGTH + 4+9 + 4 + 4+5 + 4+2 = COMMAND_LENGTH + 32.
        /// </summary>
        public bool TestMilestoneConnection(string ipAddress, int port, string userID, string passwd)
        {
            TcpClient client = new TcpClient();
            // The TCP connection still goes to loopback. ipAddress and port only travel inside the
            // packet.
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _port);
            try
            {
                bool bRet = false;
                client.Connect(ipEndPoint);
                using (NetworkStream ns = client.GetStream())
                {
                    // 1. 명령, 2. ipLen, 3. IpAddress, 4. Port, 5. userIDLen, 6. userID, 7. passwdLen, 8. passwd
                    UTF8Encoding enc = new UTF8Encoding();

                    byte[] bIP = enc.GetBytes(ipAddress);
                    byte[] bUserID = enc.GetBytes(userID);
                    // A null string makes GetBytes throw ArgumentNullException, which the catch
                    // turns into false.
                    byte[] bPasswd = enc.GetBytes(passwd);
                    int dataLen = PacketCommand.COMMAND_LENGTH + 4 + bIP.Length + 4 + 4 + bUserID.Length + 4 + bPasswd.Length;

                    byte[] sendBuffer = new byte[4 + dataLen];
                    int idx = 0;
                    byte[] bLen = BitConverter.GetBytes(dataLen);
                    Array.Copy(bLen, 0, sendBuffer, 0, bLen.Length);
                    idx += bLen.Length;

                    byte[] bCommand = enc.GetBytes(PacketCommand.TestMilestoneConnection);
                    Array.Copy(bCommand, 0, sendBuffer, idx, bCommand.Length);
                    idx += bCommand.Length;

                    byte[] bIplen = BitConverter.GetBytes(bIP.Length);
                    Array.Copy(bIplen, 0, sendBuffer, idx, bIplen.Length);
                    idx += bIplen.Length;

                    Array.Copy(bIP, 0, sendBuffer, idx, bIP.Length);
                    idx += bIP.Length;

                    byte[] bPort = BitConverter.GetBytes(port);
                    Array.Copy(bPort, 0, sendBuffer, idx, bPort.Length);
                    idx += bPort.Length;

                    byte[] bUserlen = BitConverter.GetBytes(bUserID.Length);
                    Array.Copy(bUserlen, 0, sendBuffer, idx, bUserlen.Length);
                    idx += bUserlen.Length;

                    Array.Copy(bUserID, 0, sendBuffer, idx, bUserID.Length);
                    idx += bUserID.Length;

                    byte[] bPasslen = BitConverter.GetBytes(bPasswd.Length);
                    Array.Copy(bPasslen, 0, sendBuffer, idx, bPasslen.Length);
                    idx += bPasslen.Length;

                    Array.Copy(bPasswd, 0, sendBuffer, idx, bPasswd.Length);
                    idx += bPasswd.Length;

                    ns.Write(sendBuffer, 0, sendBuffer.Length);
                    ns.Flush();

                    //====================
                    // receive id
                    //====================
                    byte[] recvBuffer = new byte[4];
                    ns.Read(recvBuffer, 0, recvBuffer.Length);
                    // Only the first of the 4 received bytes decides the result; any nonzero byte
                    // means true.
                    bRet = BitConverter.ToBoolean(recvBuffer, 0);
                }
                client.Close();

                return bRet;
            }
            catch (Exception)
            {
                client.Close();
                return false;
            }
        }

        /// <summary>
        /// Sends the connect command for dvrID; the packet is only length prefix, command and
        /// dvrID. Returns the service's 4-byte int, or -1 when the exchange throws.
        /// </summary>
        public int ConnectMilestone(int dvrID)
        {
            TcpClient client = new TcpClient();
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _port);
            // This start value is replaced on both paths, so 0 reaches the caller only when the
            // service itself answers 0.
            int ret = 0;
            try
            {
                client.Connect(ipEndPoint);
                using (NetworkStream ns = client.GetStream())
                {
                    // 1. 명령 2. DVR ID
                    UTF8Encoding enc = new UTF8Encoding();

                    int dataLen = PacketCommand.COMMAND_LENGTH +            //명령
                                  PacketCommand.DVRID_LENGTH;               //dvrID

                    byte[] sendBuffer = new byte[PacketCommand.DATALEN_LENGTH + dataLen];
                    int idx = 0;
                    byte[] bLen = BitConverter.GetBytes(dataLen);
                    Array.Copy(bLen, 0, sendBuffer, 0, bLen.Length);
                    idx = idx + bLen.Length;

                    byte[] command = enc.GetBytes(PacketCommand.ConnectMilestone);
                    Array.Copy(command, 0, sendBuffer, idx, command.Length);
                    idx = idx + command.Length;

                    byte[] bDVRID = System.BitConverter.GetBytes(dvrID);
                    Array.Copy(bDVRID, 0, sendBuffer, idx, bDVRID.Length);
                    idx = idx + bDVRID.Length;

                    ns.Write(sendBuffer, 0, sendBuffer.Length);
                    ns.Flush();

                    //====================
                    // receive id
                    //====================
                    byte[] recvBuffer = new byte[4];
                    ns.Read(recvBuffer, 0, recvBuffer.Length);
                    ret = BitConverter.ToInt32(recvBuffer, 0);
                }
                client.Close();
            }
            catch (Exception)
            {
                client.Close();
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Same packet shape and return rules as ConnectMilestone; only the command string differs.
        /// </summary>
        public int DisconnectMilestone(int dvrID)
        {
            TcpClient client = new TcpClient();
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _port);
            int ret = 0;
            try
            {
                client.Connect(ipEndPoint);
                using (NetworkStream ns = client.GetStream())
                {
                    // 1. 명령 2. DVR ID
                    UTF8Encoding enc = new UTF8Encoding();

                    int dataLen = PacketCommand.COMMAND_LENGTH +            //명령
                                  PacketCommand.DVRID_LENGTH;               //dvrID

                    byte[] sendBuffer = new byte[PacketCommand.DATALEN_LENGTH + dataLen];
                    int idx = 0;
                    byte[] bLen = BitConverter.GetBytes(dataLen);
                    Array.Copy(bLen, 0, sendBuffer, 0, bLen.Length);
                    idx = idx + bLen.Length;

                    byte[] command = enc.GetBytes(PacketCommand.DisconnectMilestone);
                    Array.Copy(command, 0, sendBuffer, idx, command.Length);
                    idx = idx + command.Length;

                    byte[] bDVRID = System.BitConverter.GetBytes(dvrID);
                    Array.Copy(bDVRID, 0, sendBuffer, idx, bDVRID.Length);
                    idx = idx + bDVRID.Length;

                    ns.Write(sendBuffer, 0, sendBuffer.Length);
                    ns.Flush();

                    //====================
                    // receive id
                    //====================
                    byte[] recvBuffer = new byte[4];
                    ns.Read(recvBuffer, 0, recvBuffer.Length);
                    ret = BitConverter.ToInt32(recvBuffer, 0);
                }
                client.Close();
            }
            catch (Exception)
            {
                client.Close();
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Asks the local service to close the live-video form of one camera and returns its 4-byte
        /// reply, or -1 on failure. The ID has no padding and no length field of its own, so the
        /// receiver can only size it as data length minus command length. Example: a 10-byte ID
        /// with the 4-byte command gives dataLen 14 and an 18-byte packet.
        /// </summary>
        public int RequestCloseCameraLiveForm(string cameraObjetID)
        {
            TcpClient client = new TcpClient();
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _port);
            int ret = 0;
            try
            {
                client.Connect(ipEndPoint);
                using (NetworkStream ns = client.GetStream())
                {
                    // 1. 명령 2. 카메라 오브젝트 ID
                    UTF8Encoding enc = new UTF8Encoding();

                    byte[] bCameraObjectID = enc.GetBytes(cameraObjetID);

                    int dataLen = PacketCommand.COMMAND_LENGTH +            //명령
                                  bCameraObjectID.Length;              //카메라오브젝트ID

                    byte[] sendBuffer = new byte[PacketCommand.DATALEN_LENGTH + dataLen];
                    int idx = 0;
                    byte[] bLen = BitConverter.GetBytes(dataLen);
                    Array.Copy(bLen, 0, sendBuffer, 0, bLen.Length);
                    idx = idx + bLen.Length;

                    byte[] command = enc.GetBytes(PacketCommand.CloseLiveForm);
                    Array.Copy(command, 0, sendBuffer, idx, command.Length);
                    idx = idx + command.Length;

                    Array.Copy(bCameraObjectID, 0, sendBuffer, idx, bCameraObjectID.Length);
                    idx = idx + bCameraObjectID.Length;

                    ns.Write(sendBuffer, 0, sendBuffer.Length);
                    ns.Flush();

                    //====================
                    // receive id
                    //====================
                    byte[] recvBuffer = new byte[4];
                    ns.Read(recvBuffer, 0, recvBuffer.Length);
                    ret = BitConverter.ToInt32(recvBuffer, 0);
                }
                client.Close();
            }
            catch (Exception)
            {
                client.Close();
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Same as RequestCloseCameraLiveForm but with the playback-form close command. The camera
        /// ID is likewise unpadded and sized only by the data length.
        /// </summary>
        public int RequestCloseCameraPlaybackForm(string cameraObjetID)
        {
            TcpClient client = new TcpClient();
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), _port);
            int ret = 0;
            try
            {
                client.Connect(ipEndPoint);
                using (NetworkStream ns = client.GetStream())
                {
                    // 1. 명령 2. 카메라 오브젝트 ID
                    UTF8Encoding enc = new UTF8Encoding();

                    byte[] bCameraObjectID = enc.GetBytes(cameraObjetID);

                    int dataLen = PacketCommand.COMMAND_LENGTH +            //명령
                                  bCameraObjectID.Length;              //카메라오브젝트ID

                    byte[] sendBuffer = new byte[PacketCommand.DATALEN_LENGTH + dataLen];
                    int idx = 0;
                    byte[] bLen = BitConverter.GetBytes(dataLen);
                    Array.Copy(bLen, 0, sendBuffer, 0, bLen.Length);
                    idx = idx + bLen.Length;

                    byte[] command = enc.GetBytes(PacketCommand.ClosePlaybackForm);
                    Array.Copy(command, 0, sendBuffer, idx, command.Length);
                    idx = idx + command.Length;

                    Array.Copy(bCameraObjectID, 0, sendBuffer, idx, bCameraObjectID.Length);
                    idx = idx + bCameraObjectID.Length;

                    ns.Write(sendBuffer, 0, sendBuffer.Length);
                    ns.Flush();

                    //====================
                    // receive id
                    //====================
                    byte[] recvBuffer = new byte[4];
                    ns.Read(recvBuffer, 0, recvBuffer.Length);
                    ret = BitConverter.ToInt32(recvBuffer, 0);
                }
                client.Close();
            }
            catch (Exception)
            {
                client.Close();
                ret = -1;
            }

            return ret;
        }
    }
}
