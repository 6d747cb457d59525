/*
 * Voice data chunk laid out sequentially with 2-byte packing for native marshaling: two 16-bit
 * fields, then a fixed 2048-byte array.
 */
using System.Runtime.InteropServices;

namespace UsClient
{
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct VoiceDataDownloadInfo
    {
        public short nDataLength;
        public short nIdx;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x800, ArraySubType = (UnmanagedType)80)]
        public byte[] byData;
    }
}
