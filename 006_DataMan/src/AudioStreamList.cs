using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace DataMan
{
    /// <summary>
    /// Keeps audio frames ordered by FrameSequence, allowing for the counter wrapping.
    /// </summary>
    internal sealed class AudioStreamList : List<AudioStream>
    {
        [DefaultValue(0)]
        public uint MediaID { get; private set; }

        public void InsertSorted(AudioStream audioStream)
        {
            // A frame is placed before the first entry that is later and less than 31676 away.
            // Entries far away are treated as lying on the other side of a wrap, so 65535 followed
            // by 0 still appends 0 after 65535.
            int index = FindIndex(item => Math.Abs(item.FrameSequence - audioStream.FrameSequence) < 31676 && item.FrameSequence > audioStream.FrameSequence); // FrameSeq가 0xFFFF에서 0, 1로 Reset 되는 경우 항상 Index가 Count 가 되어 미디어 Out-of-Order 현상이 발생하므로 차이가 큰 항목은 제외.

            // If no entry follows the new frame, it goes at the end.
            if (index == -1)
                index = Count;

            this.Insert(index, audioStream);

            // The first non-zero MediaID received is kept for the list.
            if (MediaID == 0)
                MediaID = audioStream.MediaID;
        }
    }
}
