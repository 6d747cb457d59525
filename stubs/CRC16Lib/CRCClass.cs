// Stand-in for the CRC16Lib COM library's CRCClass: CRC-16/CCITT (polynomial 0x1021, start 0xFFFF,
// not reflected) over the first `length` bytes of a frame. The callers (RIM/IMDC discovery frames in 017
// and 027 SocketManager) send it high byte first, as this CCITT form is written.
namespace CRC16Lib
{
	public class CRCClass
	{
		public ushort update_crc(byte[] data, ushort length)
		{
			ushort crc = 0xFFFF;
			for (int i = 0; i < length; i++)
			{
				crc ^= (ushort)(data[i] << 8);
				for (int bit = 0; bit < 8; bit++)
					crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
			}
			return crc;
		}
	}
}
