/*
 * Flags for TWAIN data groups, so they can be OR-combined; for example, Control | Image = 3.
 */
using System;

namespace Jalrevio.Enterprise.Common
{
	[Flags()]
	internal enum TwDG : short
	{
		Control = 0x0001,
		Image = 0x0002,
		Audio = 0x0004,
	}
}
