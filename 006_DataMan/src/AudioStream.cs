/*
 * Reassembles one audio frame from media packets that may arrive out of order or more than once.
 * Each packet goes into the inherited packet list, sorted by sequence number. The extension packet
 * is always forced to the front, because only it carries the audio header that gives the frame
 * length. Payload bytes are summed as packets arrive. Once the sum reaches that length, the
 * payloads are joined into one array, which GetAudioFrame returns.
 */
using System;
using System.Runtime.InteropServices;
using DataMan.Enumerations;
using DataMan.Structs;
using DataMan.Utility;
using DataMan.Network;
using DataMan.Diagnostics;

namespace DataMan
{
    public sealed class AudioStream : MediaStream
    {
        public void AddAudioPacket(Packet<VNP_MEDIA_HEADER> packet)
        {
            // 오디오 스트림을 생성한다    재전송될 수 있으므로 검색먼저
            int index   = _packetList.FindIndex(item => item.PacketHeader.packet_sequence == packet.PacketHeader.packet_sequence);

            if(index >= 0)
                return;

            // The extension packet goes to index 0 whatever its sequence. Its audio header sits
            // right after the media header. The required length counts that header's size plus
            // frame_size, because the assembled frame keeps those header bytes at its start.
            if(packet.PacketHeader.is_extension == 1)
            {
                _packetList.Insert(0, packet);
                var header  = (MEDIA_AUDIO_HEADER2)ObjectByteArrayConverter.ByteArrayToObject(packet.PacketStream, Marshal.SizeOf(typeof(VNP_MEDIA_HEADER)), typeof(MEDIA_AUDIO_HEADER2));
                _frameSize  = (uint)Marshal.SizeOf(typeof(MEDIA_AUDIO_HEADER2)) + header.frame_size;

                _streamLength   += GetPayloadLength(packet);

                if(_streamLength >= _frameSize)
                {
                    StreamComplete  = true;
                    CompleteAudioFrame();
                }
            }
            else
            {
                // 순서대로 배열
                index       = _packetList.FindIndex(item => Math.Abs(item.PacketHeader.packet_sequence - packet.PacketHeader.packet_sequence) < 31676 && item.PacketHeader.packet_sequence > packet.PacketHeader.packet_sequence);
                // The new packet goes before the first stored packet whose sequence is larger and
                // within 31676 of its own. For example, stored 1, 2, 5 with a new 3 gives index 2.
                // With no such packet it is appended.
                if(index == -1)
                    index       = _packetList.Count;

                _packetList.Insert(index, packet);

                _streamLength   += GetPayloadLength(packet);

                // The frame length stays zero until the extension packet has arrived, so bytes are
                // only counted here. The completeness check then happens when that packet arrives.
                if(_frameSize != 0)
                {
                    if(_streamLength >= _frameSize)
                    {
                        StreamComplete  = true;
                        CompleteAudioFrame();
                    }
                }
            }
        }

        private void CompleteAudioFrame()
        {
            try
            {
                if(StreamComplete)
                {
                    _frame          = new byte[_frameSize];

                    int nPosition   = 0;
                    int nHeaderSize = Marshal.SizeOf(typeof(VNP_MEDIA_HEADER));

                    foreach(var packet in _packetList)
                    {
                        var streamBytes     = packet.PacketStream;
                        // Copies at most the space left, so the last needed packet is cut at the
                        // frame length and the loop stops once the frame is full.
                        int nCopyLength     = (int)Math.Min(GetPayloadLength(packet), (uint)(_frame.Length - nPosition));
                        if(nCopyLength <= 0)
                            break;

                        Array.Copy(streamBytes, nHeaderSize, _frame, nPosition, nCopyLength);
                        nPosition           += nCopyLength;
                    }
                }
            }
            catch(System.Exception e)
            {
                // Errors are logged and swallowed, which can leave the frame partly filled.
                SolralixDebug.WriteLine("[AudioStream.CompleteAudioFrame]" + e.ToString());
            }
        }

        public byte[] GetAudioFrame()
        {
            return  _frame;
        }

        private static uint GetPayloadLength(Packet<VNP_MEDIA_HEADER> packet)
        {
            // The payload length is the header's length field, capped by the bytes actually
            // present after the media header. For example, with a 20-byte header, a 120-byte
            // stream claiming 150 yields 100. A null stream or a header-only stream yields 0.
            int nAvailable  = (packet.PacketStream == null) ? 0 : packet.PacketStream.Length - Marshal.SizeOf(typeof(VNP_MEDIA_HEADER));
            if(nAvailable <= 0)
                return 0;

            return Math.Min(packet.PacketHeader.length, (uint)nAvailable);
        }
    }
}
