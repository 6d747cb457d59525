// Written from its callers: one received or sent packet, its header read from the front of the stream.
using System;
using DataMan.Utility;

namespace DataMan.Network
{
    public class Packet<T>
    {
        public T PacketHeader { get; private set; }
        public byte[] PacketStream { get; private set; }
        public int PacketStreamLength { get; private set; }

        public Packet(byte[] stream, int length)
        {
            PacketStream = new byte[length];
            Array.Copy(stream, PacketStream, length);
            PacketStreamLength = length;
            PacketHeader = (T)ObjectByteArrayConverter.ByteArrayToObject(PacketStream, typeof(T));
        }
    }

    internal class StateObject
    {
        public object Packet { get; set; }
        public global::DataMan.EventArgs.DeviceEventArgs EventArgs { get; set; }
    }
}
