/*
 * Base for sessions that pass device responses and media streams to subscribers through three
 * events. Subclasses call the protected Fire methods, and each one raises its event only when a
 * handler is attached.
 */
using DataMan.EventArgs;

namespace DataMan
{
    abstract class MediaSession : Session
    {
        public delegate void DeviceEventSink(DeviceEventArgs e);
        public delegate int MediaEventSink(MediaEventArgs e);

        public event DeviceEventSink Response = null;
        public event MediaEventSink Video = null;
        public event MediaEventSink Audio = null;

        public bool IsConnect
        {
            get
            {
                // Reports false while no socket connection has been assigned, and otherwise uses
                // the connection's own check.
                if (_socketConnection != null)
                    return _socketConnection.IsConnection;
                else
                    return false;
            }
        }

        public MediaSession(string address, int port) : base(address, port)
        {
        }
        
        protected void FireResponse(DeviceEventArgs e)
        {
            if (this.Response != null)
                Response(e);
        }

        /// <summary>
        /// Returns the handler's result, or -1 when no one listens. Only MediaStream is set, so
        /// Timezone and Daylight reach the handler as 0.
        /// </summary>
        protected int FireVideo(MediaStream mediaStream)
        {
            if (this.Video != null)
                return Video(new MediaEventArgs { MediaStream = mediaStream });
            else
                return -1;
        }

        protected void FireAudio(MediaStream mediaStream)
        {
            if (Audio != null)
                Audio(new MediaEventArgs { MediaStream = mediaStream });
        }
    }
}
