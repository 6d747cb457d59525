/*
 * Base for rebuilding one media frame from network packets. Subclasses fill the public packet
 * list, running length, expected size and frame buffer, and they set StreamComplete. The media ID
 * and frame sequence are read from whichever packet is at the front of the list.
 */
using System;
using System.Collections.Generic;

using DataMan.Network;
using DataMan.Structs;

namespace DataMan
{
	public abstract class MediaStream
	{
        /// <summary>
        /// DefaultValue only informs designers and serializers. The property starts false because
        /// that is the bool default.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool StreamComplete { get; protected set; }

        public uint MediaID
        {
            get
            {
                // An empty list yields 0 instead of throwing.
                if (_packetList.Count > 0)
                    return _packetList[0].PacketHeader.media_session;
                else
                    return 0;
            }
        }

        public UInt16 FrameSequence
        {
            get
            {
                if (_packetList.Count > 0)
                    return _packetList[0].PacketHeader.frame_sequence;
                else
                    return 0; 
            }
        }

		/// <summary>
		/// The order of this list decides the byte order of the rebuilt frame.
		/// </summary>
		public List<Packet<VNP_MEDIA_HEADER>> _packetList = new List<Packet<VNP_MEDIA_HEADER>>();
		public UInt32 _streamLength = 0;
		public UInt32 _frameSize = 0;
		public byte[] _frame = null;

		protected MediaStream()
		{
		}
	}
}
