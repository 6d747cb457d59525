/*
 * Immutable value built from a UsClient CUsPacket and raised through ConnectionManager's
 * ReplyToIOStatusRequest event. The constructor copies the site, loop and device numbers and the
 * packet's event type and results, and turns LastError into the Status string; the getters only
 * return those fields.
 */
using System;
using UsClient;

namespace Jalrevio.Device.Server
{
    public struct ServerEventArgs : IEventArgs
    {
        private readonly DateTime _receivedTime;
        private readonly Int32 _site;
        private readonly Int32 _loop;
        private readonly Int32 _device;
        private readonly String _status;
        private readonly enumEventType _eventType;

        private readonly CPacketResults _packetResults;

        public ServerEventArgs(Int32 site, Int32 loop, Int32 device, CUsPacket packet)
        {
            // Local time taken when these args are built, not a time carried in the packet.
            this._receivedTime = System.DateTime.Now;
            this._site = site;
            this._loop = loop;
            this._device = device;
            // Status is the text form of packet.LastError rather than an event code.
            this._status = packet.LastError.ToString();
            this._eventType = packet.PacketEventType;

            this._packetResults = packet.PacketResults;
        }

        public DateTime Time
        {
            get { return _receivedTime; }
        }

        public Int32 Site
        {
            get { return _site; }
        }

        public Int32 Loop
        {
            get { return _loop; }
        }

        public Int32 Device
        {
            get { return _device; }
        }

        public String Status
        {
            get { return _status; }
        }

        public UsClient.enumEventType EventType
        {
            get { return _eventType; }
        }

        /// <summary>
        /// パケット結果を取得するプロパティ
        /// </summary>
        public UsClient.CPacketResults PacketResults
        {
            get { return _packetResults; }
        }
    }
}
