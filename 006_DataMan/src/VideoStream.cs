/*
 * Rebuilds one video frame from media packets. Packets arrive through the constructor or
 * AddVideoPacket, and duplicates are dropped. The extension packet goes to the front and supplies
 * the frame size, geometry, codec, time and type, while the other packets are ordered by sequence.
 * When the summed payload length reaches the expected size, CompleteVideoFrame joins the payloads
 * into _frame for GetVideoFrame. A single zero-length packet instead yields a frame holding only a
 * synthesized video header.
 */
using System;
using System.Runtime.InteropServices;

using DataMan.Diagnostics;
using DataMan.Network;
using DataMan.Structs;
using DataMan.Utility;

namespace DataMan
{
    public sealed class VideoStream : MediaStream
    {
        #region Properties
        public UInt16 FrameWidth { get; private set; }
        public UInt16 FrameHeight { get; private set; }
        public byte VideoFormat { get; private set; }
        public Int64 FrameTime { get; private set; }
        public byte FrameType { get; private set; }
        #endregion

        #region Constructor / Destructor
        public VideoStream()
        {
        }
        #endregion

        #region CopyPacket
        /// <summary>
        /// VNP_MEDIA_HEADER를 가진 Packet 클래스를 받아, VideoStream Class 로 재구축한다
        /// </summary>
        /// <param name="packet"></param>
		public VideoStream(Packet<VNP_MEDIA_HEADER> packet)
		{
			// Video Pakcet 이 하나로 프레임을 구성하고 올 경우 처리
            if (packet.PacketHeader.length != 0)
            {
                AddVideoPacket(packet);
            }
            else
            {
                // A zero-length packet never sets _frameSize, so completion builds a header-only
                // frame, and width, height, format, time and type stay 0.
                _packetList.Add(packet);
                StreamComplete = true;
                CompleteVideoFrame();
            }
        }
        #endregion
        
        #region AddVideoPacket
        public void AddVideoPacket(Packet<VNP_MEDIA_HEADER> packet)
        {
            #region Local Variable
            int index = _packetList.FindIndex(item => item.PacketHeader.packet_sequence == packet.PacketHeader.packet_sequence);

            // A repeated packet_sequence is ignored, so its length is not counted twice.
            if (index != -1)
                return;
            #endregion

            #region Processing
            // 첫번째 패킷이 도착 했는지 확인
            if (packet.PacketHeader.is_extension == 1)
            {
                // The extension packet always goes to index 0, even if other packets arrived
                // first, because its payload begins with the video header that leads the rebuilt
                // frame.
                _packetList.Insert(0, packet);

                MEDIA_VIDEO_HEADER vh = (MEDIA_VIDEO_HEADER)ObjectByteArrayConverter.ByteArrayToObject(packet.PacketStream, Marshal.SizeOf(typeof(VNP_MEDIA_HEADER)), typeof(MEDIA_VIDEO_HEADER));
                // The expected size includes the video header, because that header is copied into
                // the frame too. A frame_size of 10000 with an H-byte header gives H + 10000.
                _frameSize = (uint)Marshal.SizeOf(typeof(MEDIA_VIDEO_HEADER)) + vh.frame_size;
                FrameWidth = vh.frame_width;
                FrameHeight = vh.frame_height;
                VideoFormat = vh.codec_type;
                // Example: rec_time_high 5 and rec_time_low 250 give 5250.
                FrameTime = (vh.rec_time_high * 1000) + vh.rec_time_low;
                FrameType = vh.frame_type;

                // 이니셜 스트럭쳐를 착신했다면 패킷 전체 사이즈가 되었는지 체크
                _streamLength += packet.PacketHeader.length;

                // Packets that arrived earlier are already counted in _streamLength, so the frame
                // can complete right here.
                if (_streamLength >= _frameSize)
                {
                    StreamComplete = true;
                    CompleteVideoFrame();
                }
            }
            else
            {
                #region packet_sequence REWIND CHECK
                // 1~^ 까지 시퀀스가 돌아가는 상황이 있는데 아직 어디에서 누가 어느 시점에 올려주는지 알수 없어서
                // 방어 코드를 추가해 둠
                index = _packetList.FindIndex(item => Math.Abs(item.PacketHeader.packet_sequence - packet.PacketHeader.packet_sequence) < 31676
                                                                     && item.PacketHeader.packet_sequence > packet.PacketHeader.packet_sequence);
                // The new packet goes in front of the first stored packet that has a higher
                // sequence and lies less than 31676 away, and it is appended if there is none. For
                // example, with 10 and 12 stored, 11 lands between them. With 40000 stored, 5 is
                // appended after it, because the gap of 39995 is too large.
                if (index == -1)
                    index = _packetList.Count;
                #endregion

                _packetList.Insert(index, packet);
                _streamLength += packet.PacketHeader.length;

                // Until the extension packet sets the expected size, payload lengths are only
                // counted.
                if (_frameSize != 0)
                {
                    // Once complete, any further packet runs this again and rebuilds _frame from
                    // the whole list.
                    if (_streamLength >= _frameSize)
                    {
                        StreamComplete = true;
                        CompleteVideoFrame();
                    }
                }
            }
            #endregion
        }
        #endregion

        #region CompleteVideoFrame
        private void CompleteVideoFrame()
        {
            try
            {
                if (StreamComplete)
                {
                    #region Processing
                    if (_frameSize != 0)
                    {
                        _frame = new byte[_frameSize];

                        int destPos = 0;
                        // Each packet's payload starts after its VNP_MEDIA_HEADER, so that many
                        // bytes are skipped in every packet.
                        int srcLength = Marshal.SizeOf(typeof(VNP_MEDIA_HEADER));

                        foreach (Packet<VNP_MEDIA_HEADER> packet in _packetList)
                        {
                            VNP_MEDIA_HEADER packetHeader = packet.PacketHeader;
                            byte[] stream = packet.PacketStream;

                            // Example: with an expected size of 3000 and three 1400-byte payloads,
                            // the copies are 1400, 1400 and then only 200.
                            int copyLength = Math.Min((int)packetHeader.length, _frame.Length - destPos);
                            Array.Copy(stream, srcLength, _frame, destPos, copyLength);
                            destPos += copyLength;
                        }
                    }
                    else
                    {
                        MEDIA_VIDEO_HEADER vh = new MEDIA_VIDEO_HEADER { stream_type = 4, frame_type = 4 };

                        _frame = new byte[Marshal.SizeOf(typeof(MEDIA_VIDEO_HEADER))];
                        ObjectByteArrayConverter.ObjectToByteArray(vh, ref _frame);
                    }
                    #endregion
                }
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown. Because _frame is assigned before copying
                // starts, a failure can leave a partly filled buffer.
                SolralixDebug.WriteLine("[VideoStream.CompleteVideoFrame]" + e.ToString());
            }
        }
        #endregion

        #region GetVideoFrame
        /// <summary>
        /// Returns the internal array itself, not a copy. It stays null until a frame completes.
        /// </summary>
        public byte[] GetVideoFrame()
        {
            return _frame;
        }
        #endregion
    }
}
