/*
 * Carries one device message's sequence number, codes, description, time-zone and daylight values,
 * command bytes and an untyped Data payload to response subscribers.
 */
using System;
using DataMan.Enumerations;

namespace DataMan.EventArgs
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DeviceEventArgs : System.EventArgs
	{
		public UInt16 Seq { get; set; }
		public EventCode EventCode { get; set; }
		public ResponseCode ResponseCode { get; set; }
		public Description Description { get; set; }
        public int Timezone { get; set; }
		public byte Daylight { get; set; }
		public object Data { get; set; }
		public byte Command { get; set; }
		public byte SubCommand { get; set; }
	}
}
