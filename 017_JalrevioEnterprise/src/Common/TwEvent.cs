using System;
using System.Runtime.InteropServices;

namespace Jalrevio.Enterprise.Common
{
	/// <summary>
	/// TW_EVENT from the TWAIN.H specification.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=2)]
	internal struct TwEvent
	{
		/// <summary>
		/// Pointer to the event's data. Only valid when using data source mode transfer.
		/// </summary>
		public IntPtr EventPtr;

		/// <summary>
		/// Event message to send. Only valid when using data source mode transfer.
		/// </summary>
		public short Message;
	}
}
