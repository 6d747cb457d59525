/*
 * Holds one frame's header bytes and payload, plus the DLE, STX and ETX bytes used to delimit
 * frames.
 */
namespace Jalrevio.Enterprise.CommunicationProtocol
{
    public class PacketBuilder
    {
        public byte id;
        public byte cmd;
        public byte state;
        public byte seq;
        public byte[] data;

        public byte DLE = 0x10;
        public byte STX = 0x02;
        public byte ETX = 0x03;
    }
}
