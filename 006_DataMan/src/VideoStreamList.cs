// Written from its callers: the video frames of one media session ordered by FrameSequence, kept as
// AudioStreamList keeps audio frames.
using System;
using System.Collections.Generic;

namespace DataMan
{
    internal sealed class VideoStreamList : List<VideoStream>
    {
        public uint MediaID { get; private set; }

        public void InsertSorted(VideoStream videoStream)
        {
            int index = FindIndex(item => Math.Abs(item.FrameSequence - videoStream.FrameSequence) < 31676 && item.FrameSequence > videoStream.FrameSequence);
            if (index == -1)
                index = Count;

            Insert(index, videoStream);

            if (MediaID == 0)
                MediaID = videoStream.MediaID;
        }
    }
}
