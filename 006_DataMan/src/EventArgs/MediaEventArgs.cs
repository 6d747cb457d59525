/*
 * Event payload that hands a media stream, with time-zone and daylight values, to media
 * subscribers.
 */
using System;

namespace DataMan.EventArgs
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class MediaEventArgs : System.EventArgs
	{
        public int Timezone { get; set; }
        public byte Daylight { get; set; }
		public object MediaStream { get; set; }
	}
}
