/*
 * TWAIN container kinds for capability values; DontCare is -1, which is 0xFFFF held in a short.
 */
namespace Jalrevio.Enterprise.Common
{
	internal enum TwOn : short
	{
		Array = 3,
		Enum = 4,
		One = 5,
		Range = 6,
		DontCare = -1
	}
}
