// Written from its callers: the base of the master and storage control sessions (login data, the
// response/event callbacks, the heartbeat timer and the object-list helpers both sessions share).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using DataMan.EventArgs;
using DataMan.Network;
using DataMan.Structs;
using DataMan.Utility;

namespace DataMan
{
    internal abstract class ControlSession : Session
    {
        private const int HeartbeatPeriod = 10000;

        public delegate void DeviceEventSink(DeviceEventArgs e);
        public event DeviceEventSink Event;
        public event DeviceEventSink Response;

        private Timer _timer;

        public string UserID { get; set; }
        public string Password { get; set; }

        public bool IsConnect
        {
            get { return _socketConnection != null && _socketConnection.IsConnection; }
        }

        public ControlSession(string address, int port, string userID, string password)
            : base(address, port)
        {
            UserID = userID;
            Password = password;
        }

        protected void FireEvent(DeviceEventArgs e)
        {
            if (Event != null)
                Event(e);
        }

        protected void FireResponse(DeviceEventArgs e)
        {
            if (Response != null)
                Response(e);
        }

        /// <summary>(Re)starts the heartbeat: OnTimer runs every HeartbeatPeriod ms.</summary>
        protected void SetTimer()
        {
            KillTimer();
            _timer = new Timer(OnTimer, null, HeartbeatPeriod, HeartbeatPeriod);
        }

        protected void KillTimer()
        {
            Timer timer = _timer;
            _timer = null;
            if (timer != null)
                timer.Dispose();
        }

        protected virtual void OnTimer(object sender)
        {
        }

        /// <summary>
        /// Reads an object list: an XML document whose child elements are objects, each element named
        /// after its class without the VNP_ prefix (NVR, CAMERA, ...; unknown names read as VNP_BASE_UNIT)
        /// with the fields as attributes. VIDEO_INFO elements (uid, CODEC_INFO and RESOLUTION children)
        /// go to the video info list.
        /// </summary>
        protected void ParseXmlList(ref List<VNP_BASE_UNIT> objList, ref List<VideoInfo> videoInfoList, byte[] stream, int index, int length)
        {
            foreach (XElement element in Children(stream, index, length))
            {
                XMLHelper item = new XMLHelper(Encoding.UTF8.GetBytes(element.ToString()), 0);
                if (element.Name.LocalName == "VIDEO_INFO")
                {
                    VideoInfo videoInfo = new VideoInfo { VideoID = ObjectByteArrayConverter.ToUInt32(item.GetAttribute("uid")), Camera = ObjectByteArrayConverter.ToUInt32(item.GetAttribute("camera")), Data = item.XmlToObj<VNP_VIDEO_INFO>() };
                    XMLHelper codec = item.GetXmlByNames("CODEC_INFO");
                    if (codec != null)
                    {
                        videoInfo.Data.sCodecInfo = codec.XmlToObj<VNP_CODEC_INFO>();
                        foreach (XMLHelper resolution in codec.GetXmlsByNames("RESOLUTION"))
                            videoInfo.Data.sCodecInfo.resolutionList.Add(resolution.XmlToObj<VNP_RESOLUTION_INFO>());
                    }
                    videoInfoList.Add(videoInfo);
                    continue;
                }
                Type type = typeof(VNP_BASE_UNIT).Assembly.GetType("DataMan.Structs.VNP_" + element.Name.LocalName);
                if (type == null || !typeof(VNP_BASE_UNIT).IsAssignableFrom(type))
                    type = typeof(VNP_BASE_UNIT);
                objList.Add((VNP_BASE_UNIT)ToObject.MakeGenericMethod(type).Invoke(item, null));
            }
        }

        protected void ParseList(ref List<VNP_BASE_UNIT> objList, ref List<VideoInfo> videoInfoList, byte[] stream, int index, int length)
        {
            ParseXmlList(ref objList, ref videoInfoList, stream, index, length);
        }

        /// <summary>Reads a log list: an XML document whose child elements are LOG items.</summary>
        protected void ParseXmlLogList(ref List<VNP_LOG_ITEM> logList, byte[] stream, int index, int length)
        {
            foreach (XElement element in Children(stream, index, length))
                logList.Add(new XMLHelper(Encoding.UTF8.GetBytes(element.ToString()), 0).XmlToObj<VNP_LOG_ITEM>());
        }

        protected void ParseSolralixLogList(ref List<VNP_LOG_ITEM> logList, byte[] stream, int index, int length)
        {
            ParseXmlLogList(ref logList, stream, index, length);
        }

        private static readonly System.Reflection.MethodInfo ToObject = typeof(XMLHelper).GetMethod("XmlToObj");

        private static IEnumerable<XElement> Children(byte[] stream, int index, int length)
        {
            length = Math.Min(length, stream.Length - index);
            if (length <= 0)
                return new XElement[0];
            try
            {
                using (MemoryStream ms = new MemoryStream(stream, index, length))
                    return XDocument.Load(ms).Root.Elements();
            }
            catch (System.Xml.XmlException)
            {
                return new XElement[0];
            }
        }
    }
}
