/*
 * Exposes the needle position of the last gauge in uGauge as an integer that is capped when
 * written, and adds a parameterless constructor that passes a null DataTable to the other
 * constructor.
 */
using System;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	partial class RegTimeCodeZoneForm 
	{   
		
		private int MarkValue
		{
			// Reads the first marker on the first scale of the last gauge in the collection.
			get { return Convert.ToInt32(((uGauge.Gauges[uGauge.Gauges.Count - 1] as Infragistics.UltraGauge.Resources.RadialGauge).Scales[0].Markers[0] as Infragistics.UltraGauge.Resources.RadialGaugeNeedle).Value); }
			set 
			{
				// Writes above 0x15180 (86400) store 0x15180, so 90000 becomes 86400; values at or
				// below it, negatives included, pass through unchanged.
				if (value > 0x15180)
				{
					(((Infragistics.UltraGauge.Resources.RadialGauge)uGauge.Gauges[uGauge.Gauges.Count - 1]).Scales[0].Markers[0] as Infragistics.UltraGauge.Resources.RadialGaugeNeedle).Value = 0x15180;
                    return;
				}
				(((Infragistics.UltraGauge.Resources.RadialGauge)uGauge.Gauges[uGauge.Gauges.Count - 1]).Scales[0].Markers[0] as Infragistics.UltraGauge.Resources.RadialGaugeNeedle).Value = value;
			}
		}

		#region ±âº» Æû ÄÚµå
		/// <summary>
		/// ÀÌ °¡Á¤ ½Ã°£±¸¿ª º¸±â ¹× µî·Ï¸¦ À§ÇÑ 
		/// ±âº»»ý¼ºÀÚÀÔ´Ï´Ù.
		/// </summary>
		public RegTimeCodeZoneForm() : this((System.Data.DataTable)null)
		{
		}
		#endregion
	}
}
