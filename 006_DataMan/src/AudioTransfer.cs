/*
 * Splits one audio frame into transfer-sized chunks and fills a media header that describes each
 * chunk. SetAudioFrame builds the header and resets the position. After TransferSize is set, each
 * GetAudioBytes call returns the next chunk and rewrites the same header object, so the caller
 * must read PacketHeader before the next call. Calls return null once the whole frame has been
 * handed out.
 */
using System;
using System.Collections.Generic;
using DataMan.Utility;
using DataMan.Structs;
using DataMan.Enumerations;

namespace DataMan
{
    class AudioTransfer
    {
        private VNP_MEDIA_HEADER    _packetHeader       = null;
        private byte[]              _frame              = null;
        private int                 _position           = 0;
        private int                 _transferSize       = 0;

        public VNP_MEDIA_HEADER PacketHeader
        {
            get { return _packetHeader; }
        }

        public int TransferSize
        {
            set { _transferSize = value; }
        }

        public void SetAudioFrame(byte[] cameraID2, ushort frameSequence, byte[] frame)
        {
            // The header is created only here, so SetAudioFrame must come before GetAudioBytes.
            // The device ID bytes are copied into the header's dev_id array from offset 0.
            _packetHeader   = new VNP_MEDIA_HEADER {
                                                    majorversion    = 0x02,
                                                    minorversion    = 0x00,
                                                    type            = (byte)VNPE_DATA_TYPE.DATA_TYPE_MEDIA_CONTENT,
                                                    media_type      = (byte)VNPE_MEDIA_TYPE.MEDIA_TYPE_AUDIO,
                                                    frame_sequence  = frameSequence,
                                                   };
            cameraID2.CopyTo(_packetHeader.dev_id, 0);

            _frame          = frame;
            _position       = 0;
        }
        
        public byte[] GetAudioBytes()
        {
            // The first chunk is marked as the extension, with packet sequence 0. Later chunks
            // clear that flag and increment the sequence. is_marker is set only on the chunk that
            // ends the frame. Example: 2500 bytes with TransferSize 1000 gives sequences 0, 1 and
            // 2 of 1000, 1000 and 500 bytes, the last one marked, and the next call returns null.
            if (_position == 0)
            {
                // Audio의 첫 Packet 처리
                _packetHeader.is_extension      = 1;
                _packetHeader.is_marker         = 0;
                _packetHeader.packet_sequence   = 0;

                // A transfer size of zero or less sends the whole frame as one marked packet.
                if(_transferSize > 0)
                {
                    if (_frame.Length <= _transferSize)
                    {
                        _packetHeader.is_marker = 1;
                        _packetHeader.length    = (uint)_frame.Length;
                        _position               = _frame.Length;

                        // Returns the frame array itself, not a copy, when the whole frame fits in
                        // one packet.
                        return _frame;
                    }
                    else
                    {
                        _packetHeader.length    = (uint)_transferSize;
                        byte[] packetBytes      = new byte[_transferSize];
                        Array.Copy(_frame, packetBytes, _transferSize);
                        _position               = _transferSize;

                        return packetBytes;
                    }
                }
                else
                {
                    _packetHeader.is_marker     = 1;
                    _packetHeader.length        = (uint)_frame.Length;
                    _position                   = _frame.Length;
                    
                    return _frame;
                }
            }
            else if((_position > 0) && (_position < _frame.Length))
            {
                // Audio의 나머지 Packet 처리
                _packetHeader.is_extension      = 0;
                _packetHeader.is_marker         = 0;
                _packetHeader.packet_sequence++;

                // Bytes left after the current position. When they fit within the transfer size,
                // this chunk is the last one and gets the marker.
                int nFrameREmain                = (int)_frame.Length - _position;
                if(nFrameREmain <= _transferSize)
                {
                    _packetHeader.is_marker     = 1;
                    _packetHeader.length        = (uint)nFrameREmain;

                    byte[] packetBytes          = new byte[nFrameREmain];
                    Array.Copy(_frame, _position, packetBytes, 0, nFrameREmain);
                    _position                   += nFrameREmain;

                    return packetBytes;
                }
                else
                {
                    _packetHeader.length        = (uint)_transferSize;
                    byte[] packetBytes          = new byte[_transferSize];
                    Array.Copy(_frame, _position, packetBytes, 0, _transferSize);
                    _position                   += _transferSize;

                    return packetBytes;
                }
            }
            else
                return null;
        }
    }
}
