// Members of RegTimeCodeZoneForm that its pieces use and none of them declares: the dial model of
// the time zones of a time code. Zone n (1..24) is a RadialGauge keyed "TimeZone<n>" drawn from
// its start to its end angle, kept before the dial gauge (the last gauge, whose needle is
// MarkValue); so the gauge count is one more than the number of zones. A time of day in seconds
// maps to the angle 270 + seconds / 240 (270 = 00:00, a full turn = 24 h). Zone n's hours and
// minutes are the editors TimeZone<n>H1/M1 (start) and TimeZone<n>H2/M2 (end), its check box
// cbxTime<n>.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Forms;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	public partial class RegTimeCodeZoneForm
	{
		private const string ZoneKey = "TimeZone";
		private const int MaxZones = 24;

		/// <summary>Set while zones are switched off in a row, so only the box the operator cleared asks before deleting.</summary>
		private bool chk_Flag = true;
		/// <summary>Deleting a drawn zone asks first.</summary>
		private bool chk_New = true;
		/// <summary>The time ("hour;minute") a drag started from, put back when the drag is refused.</summary>
		private string TmpTime = "0;0";

		/// <summary>The gauges of the dial: the zones, then the dial itself.</summary>
		private GaugeCollection GaugeCollection
		{
			get { return uGauge.Gauges; }
		}

		/// <summary>Shows a time code; null for a new one.</summary>
		public RegTimeCodeZoneForm(DataTable timeCode)
		{
			InitializeComponent();
			uGauge.MouseDown += new MouseEventHandler(uGauge_MouseDown);
			uGauge.MouseUp += new MouseEventHandler(uGauge_MouseUp);
			cbxTime1.CheckedChanged += new EventHandler(cbxTime1_CheckedChanged);
			cbxTime2.CheckedChanged += new EventHandler(cbxTime2_CheckedChanged);
			cbxTime3.CheckedChanged += new EventHandler(cbxTime3_CheckedChanged);
			cbxTime4.CheckedChanged += new EventHandler(cbxTime4_CheckedChanged);
			cbxTime5.CheckedChanged += new EventHandler(cbxTime5_CheckedChanged);
			cbxTime6.CheckedChanged += new EventHandler(cbxTime6_CheckedChanged);
			cbxTime7.CheckedChanged += new EventHandler(cbxTime7_CheckedChanged);
			cbxTime8.CheckedChanged += new EventHandler(cbxTime8_CheckedChanged);
			cbxTime9.CheckedChanged += new EventHandler(cbxTime9_CheckedChanged);
			cbxTime10.CheckedChanged += new EventHandler(cbxTime10_CheckedChanged);
			cbxTime11.CheckedChanged += new EventHandler(cbxTime11_CheckedChanged);
			cbxTime12.CheckedChanged += new EventHandler(cbxTime12_CheckedChanged);
			cbxTime13.CheckedChanged += new EventHandler(cbxTime13_CheckedChanged);
			for (int zone = 1; zone <= MaxZones; zone++)
				if (GetuNumEditor(zone, 4) != null)
					GetuNumEditor(zone, 4).Leave += new EventHandler(TimeZoneEndTime_Leave);

			InitializeDataJobs();
			if (timeCode != null)
				LoadZones(timeCode);
		}

		/// <summary>Hour (part 1) / minute (2) of zone n's start, hour (3) / minute (4) of its end.</summary>
		private UltraNumericEditor GetuNumEditor(int zone, int part)
		{
			string suffix;
			switch (part)
			{
				case 1: suffix = "H1"; break;
				case 2: suffix = "M1"; break;
				case 3: suffix = "H2"; break;
				default: suffix = "M2"; break;
			}
			Control[] found = this.Controls.Find(ZoneKey + zone + suffix, true);
			return found.Length == 0 ? null : found[0] as UltraNumericEditor;
		}

		private UltraCheckEditor GetTimeCheckBox(int zone)
		{
			Control[] found = this.Controls.Find("cbxTime" + zone, true);
			return found.Length == 0 ? null : found[0] as UltraCheckEditor;
		}

		/// <summary>"hour;minute" of a time of day in seconds.</summary>
		private string Convert_Tick2Time(int seconds)
		{
			return (seconds / 3600) + ";" + (seconds % 3600 / 60);
		}

		/// <summary>Seconds of the day of an "hour;minute" time.</summary>
		private int Convert_Time2Tick(string time)
		{
			string[] parts = (time ?? "0;0").Split(';');
			return Jalrevio.Functions.Func.ConvInt(parts[0]) * 3600 + (parts.Length > 1 ? Jalrevio.Functions.Func.ConvInt(parts[1]) : 0) * 60;
		}

		private RadialGauge Zone(string zone)
		{
			foreach (object gauge in GaugeCollection)
			{
				RadialGauge radial = gauge as RadialGauge;
				if (radial != null && radial.Key == ZoneKey + zone)
					return radial;
			}
			return null;
		}

		/// <summary>Start angle of zone n (270 when there is no such zone).</summary>
		private int GetStartAngel(string zone)
		{
			RadialGauge gauge = Zone(zone);
			return gauge == null ? 270 : Convert.ToInt32(gauge.Scales[0].StartAngle);
		}

		/// <summary>End angle of zone n (270 when there is no such zone).</summary>
		private int GetEndAngel(string zone)
		{
			RadialGauge gauge = Zone(zone);
			return gauge == null ? 270 : Convert.ToInt32(gauge.Scales[0].EndAngle);
		}

		private static double Angle(int seconds)
		{
			return 270 + seconds / 240.0;
		}

		/// <summary>A press on the dial takes the needle to the pointer; the release (uGauge_MouseUp) places a zone's start or end there.</summary>
		private void uGauge_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;
			TmpTime = Convert_Tick2Time(MarkValue);
			MarkClickFlag = true;
		}

		/// <summary>Moves the start of zone n on the dial; its start editors show the same time.</summary>
		private void SetStartZone_FromMarkValue(int zone, int seconds)
		{
			RadialGauge gauge = Zone(zone.ToString());
			if (gauge != null)
			{
				gauge.Scales[0].StartAngle = Angle(seconds);
				GetuNumEditor(zone, 1).Value = seconds / 3600;
				GetuNumEditor(zone, 2).Value = seconds % 3600 / 60;
			}
			uGauge.Invalidate();
		}

		/// <summary>Moves the end of zone n on the dial; its end editors show the same time.</summary>
		private void SetEndZone_FromMarkValue(int zone, int seconds)
		{
			RadialGauge gauge = Zone(zone.ToString());
			if (gauge != null)
			{
				gauge.Scales[0].EndAngle = Angle(seconds);
				GetuNumEditor(zone, 3).Value = seconds / 3600;
				GetuNumEditor(zone, 4).Value = seconds % 3600 / 60;
			}
			uGauge.Invalidate();
		}

		/// <summary>Draws the next zone from the time given (start and end there), and switches its editors on.</summary>
		private void AddTimeZone(int seconds, Color color)
		{
			int zone = GaugeCollection.Count;
			RadialGauge gauge = new RadialGauge();
			gauge.Key = ZoneKey + zone;
			RadialGaugeScale scale = new RadialGaugeScale();
			scale.StartAngle = Angle(seconds);
			scale.EndAngle = Angle(seconds);
			SolidFillBrushElement brush = new SolidFillBrushElement();
			brush.Color = color;
			scale.BrushElements.Add(brush);
			gauge.Scales.Add(scale);

			List<object> gauges = new List<object>();
			foreach (object g in GaugeCollection)
				gauges.Add(g);
			gauges.Insert(gauges.Count == 0 ? 0 : gauges.Count - 1, gauge);
			GaugeCollection.Clear();
			foreach (object g in gauges)
				GaugeCollection.Add((Infragistics.UltraGauge.Resources.Gauge)g);

			SetTimeZoneControl(true, zone);
			GetuNumEditor(zone, 1).Value = seconds / 3600;
			GetuNumEditor(zone, 2).Value = seconds % 3600 / 60;
			GetuNumEditor(zone, 3).Value = seconds / 3600;
			GetuNumEditor(zone, 4).Value = seconds % 3600 / 60;
			uGauge.Invalidate();
		}

		/// <summary>Removes zone n and every later zone from the dial.</summary>
		private void DelTimeZone(int zone)
		{
			List<object> kept = new List<object>();
			foreach (object g in GaugeCollection)
			{
				RadialGauge radial = g as RadialGauge;
				int number;
				if (radial != null && radial.Key != null && radial.Key.StartsWith(ZoneKey)
					&& int.TryParse(radial.Key.Substring(ZoneKey.Length), out number) && number >= zone)
					continue;
				kept.Add(g);
			}
			GaugeCollection.Clear();
			foreach (object g in kept)
				GaugeCollection.Add((Infragistics.UltraGauge.Resources.Gauge)g);
			uGauge.Invalidate();
		}

		/// <summary>Switches zone n's editors on (box ticked) or off (box cleared, times back to 0).</summary>
		private void SetTimeZoneControl(bool enable, int zone)
		{
			for (int part = 1; part <= 4; part++)
			{
				UltraNumericEditor editor = GetuNumEditor(zone, part);
				if (editor == null)
					continue;
				editor.Enabled = enable;
				if (!enable)
					editor.Value = 0;
			}
			UltraCheckEditor box = GetTimeCheckBox(zone);
			if (box != null && box.Checked != enable)
			{
				bool change = chkChange;
				chkChange = true;
				box.Checked = enable;
				chkChange = change;
			}
		}

		/// <summary>Zones are ticked in order: zone n only after zone n - 1.</summary>
		private bool ChkCheckBoxOrder(int zone)
		{
			if (zone == 1)
				return true;
			UltraCheckEditor previous = GetTimeCheckBox(zone - 1);
			if (previous != null && previous.Checked)
				return true;
			StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Time_Fast"));
			return false;
		}

		/// <summary>An end time typed in moves the end of its zone on the dial.</summary>
		private void TimeZoneEndTime_Leave(object sender, EventArgs e)
		{
			UltraNumericEditor editor = sender as UltraNumericEditor;
			if (editor == null || editor.Name.Length < 11)
				return;
			int zone;
			if (!int.TryParse(editor.Name.Substring(ZoneKey.Length, editor.Name.Length - ZoneKey.Length - 2), out zone))
				return;
			int seconds = Convert.ToInt32(GetuNumEditor(zone, 3).Value) * 3600 + Convert.ToInt32(GetuNumEditor(zone, 4).Value) * 60;
			SetEndZone_FromMarkValue(zone, seconds);
		}
	}
}
