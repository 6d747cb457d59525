/*
 * Base class for one connection to a remote server, identified by ServerID. Subclasses override
 * Connect and Disconnect, which do nothing here, and report device events, responses and video and
 * audio data through the On methods. Each On method copies the server's Timezone and Daylight onto
 * the event args and raises the matching event with ServerID. Video and audio handlers return an
 * int, which is passed back to whoever called the On method.
 */
namespace DataMan
{
    using global::System.ComponentModel;
    using global::DataMan.EventArgs;
    using global::System;

    internal abstract class Server
    {
        [DefaultValue(0)]
        public uint ServerID { get; private set; }
        public abstract string UserID { get; set; }
        public abstract string Password { get; set; }

        public int AllowReconnect
        {
            get
            {
                return _allowReconnect;
            }
        }

        public int Timezone { get; protected set; }
        public byte Daylight { get; protected set; }

        public delegate void DeviceEventSink(uint serverID, DeviceEventArgs e);
        public event DeviceEventSink Event;
        public event DeviceEventSink Response;

        public delegate int MediaEventSink(uint serverID, MediaEventArgs e);
        public event MediaEventSink Video;
        public event MediaEventSink Audio;

        /// <summary>
        /// Read through AllowReconnect; only subclasses can change it.
        /// </summary>
        protected int _allowReconnect = 0;

        public Server() 
        {
        }

        /// <summary>
        /// ServerID can only be set here, so a server built with the parameterless constructor
        /// keeps ID 0.
        /// </summary>
        public Server(uint serverID)
        {
            ServerID = serverID;
        }

        public virtual void Connect(string address, int controlPort, string userID, string password)
        {
        }

        public virtual void Connect(string address, int controlPort, int mediaPort, string userID, string password)
        {
        }

        public virtual void Disconnect()
        {
        }


        public virtual void OnEvent(DeviceEventArgs e)
        {
            // Timezone and Daylight are copied onto the args only when a handler is attached;
            // otherwise e is left untouched.
            if (Event != null)
            {
                e.Timezone = Timezone;
                e.Daylight = Daylight;
                Event(ServerID, e);
            }
        }

        public virtual void OnResponse(DeviceEventArgs e)
        {
            if (Response != null)
            {
                e.Timezone = Timezone;
                e.Daylight = Daylight;
                Response(ServerID, e);
            }
        }

        /// <summary>
        /// Returns -1 when nothing is subscribed. With several handlers, the multicast call returns
        /// the last handler's value.
        /// </summary>
        public virtual int OnVideo(MediaEventArgs e)
        {
            if (Video != null)
            {
                e.Timezone = Timezone;
                e.Daylight = Daylight;
                return Video(ServerID, e);
            }

            return -1;
        }

        public virtual int OnAudio(MediaEventArgs e)
        {
            if (Audio != null)
            {
                e.Timezone = Timezone;
                e.Daylight = Daylight;
                return Audio(ServerID, e);
            }

            return -1;
        }
    }
}
