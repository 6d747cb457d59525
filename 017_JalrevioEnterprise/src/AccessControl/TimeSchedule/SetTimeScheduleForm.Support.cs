// Members of SetTimeScheduleForm that its pieces use and none of them declares: the schedule being
// edited, the device picked for a receive, and the week view of a schedule. The chart has one row
// per day (1 Sunday .. 7 Saturday, 8..10 the three holiday codes) and 24 hour columns; the hidden
// grids keep the day -> time code (DOW, TCDID) and holiday -> group/time code (DOH, HOLGRPID,
// TCDID) choices the save reads.
using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	public partial class SetTimeScheduleForm
	{
		/// <summary>The device a receive reads the schedules from (picked in the device tree).</summary>
		private DeviceCommDM deviceCommDM = new DeviceCommDM();
		private int _tscId;
		private int _SaveKey = -1;
		private string _oldTscName = string.Empty;

		private UltraCombo[] DayCombos
		{
			get { return new UltraCombo[] { cmbSunday, cmbMonday, cmbTuesday, cmbWednesday, cmbThursday, cmbFriday, cmbSaturday }; }
		}

		private UltraCombo[] HolidayCombos
		{
			get { return new UltraCombo[] { cmbHoliday1, cmbHoliday2, cmbHoliday3 }; }
		}

		private UltraCombo[] HolidayCodeCombos
		{
			get { return new UltraCombo[] { cmbHolidayCode1, cmbHolidayCode2, cmbHolidayCode3 }; }
		}

		/// <summary>"01" -> "1": the chart's row key of a day code.</summary>
		private string ConvertDayCodeTwoOne(string dayCode)
		{
			return Func.ConvInt(dayCode).ToString();
		}

		/// <summary>Draws time code tcdid (its time zones) on the chart row of the day.</summary>
		private void PreviewTimeCodePerDay(string day, string tcdid)
		{
			int row = Func.ConvInt(day);
			if (row < 1 || row > Chart.VCaptionCount)
				return;
			DelChartValue(day);
			DataTable zones = new TimeCodeDAL().GetTimeCodeToCondition(Func.ConvInt(tcdid));
			if (zones.Rows.Count == 0)
				return;
			Chart.ValueBarCount(row, zones.Rows.Count);
			for (int i = 0; i < zones.Rows.Count; i++)
			{
				DataRow zone = zones.Rows[i];
				int start = Func.ConvInt(zone["SHOUR"]) * 60 + Func.ConvInt(zone["SMIN"]);
				int end = Func.ConvInt(zone["EHOUR"]) * 60 + Func.ConvInt(zone["EMIN"]);
				Chart.ValueBarPoint(row, i + 1, LORNENIX.Controls.Chart.PointType.StartPoint, start * Chart.HCaptionGap / 60);
				Chart.ValueBarPoint(row, i + 1, LORNENIX.Controls.Chart.PointType.EndPoint, end * Chart.HCaptionGap / 60);
				Chart.ValueBarVisible(row, i + 1, true);
			}
		}

		/// <summary>Clears the chart row of the day.</summary>
		private void DelChartValue(string day)
		{
			int row = Func.ConvInt(day);
			if (row < 1 || row > Chart.VCaptionCount)
				return;
			Chart.ValueBarCount(row, 1);
			Chart.ValueBarVisible(row, 1, false);
		}

		private static DataTable HiddenTable(UltraGrid grid, params string[] columns)
		{
			DataTable table = grid.DataSource as DataTable;
			if (table == null)
			{
				table = new DataTable();
				foreach (string column in columns)
					table.Columns.Add(column);
				grid.DataSource = table;
			}
			return table;
		}

		/// <summary>Day (1..7) takes time code tcdid.</summary>
		private void AddHiddenTimeScheduleGrid(string day, int tcdid)
		{
			DataTable table = HiddenTable(dgridHiddenTimeScheduleGrid, "DOW", "TCDID");
			string dow = Func.ConvInt(day).ToString("00");
			DelHiddenTimeScheduleGrid(dow, "-1");
			table.Rows.Add(dow, tcdid);
		}

		/// <summary>Removes the day's time code ("-1": whatever code it has).</summary>
		private void DelHiddenTimeScheduleGrid(string dow, string tcdid)
		{
			DataTable table = HiddenTable(dgridHiddenTimeScheduleGrid, "DOW", "TCDID");
			for (int i = table.Rows.Count - 1; i >= 0; i--)
				if (Func.ConvStr(table.Rows[i]["DOW"]) == dow && (tcdid == "-1" || Func.ConvStr(table.Rows[i]["TCDID"]) == tcdid))
					table.Rows.RemoveAt(i);
		}

		/// <summary>Holiday code (8..10) takes time code tcdid on holiday group holgrpid.</summary>
		private void AddHiddenHolidayGrid(string day, int tcdid, int holgrpid)
		{
			DataTable table = HiddenTable(dgridHiddenHolidayGrid, "DOH", "TCDID", "HOLGRPID");
			string doh = Func.ConvInt(day).ToString("00");
			DelHiddenHolidayGrid(doh);
			table.Rows.Add(doh, tcdid, holgrpid);
		}

		private void DelHiddenHolidayGrid(string doh)
		{
			DataTable table = HiddenTable(dgridHiddenHolidayGrid, "DOH", "TCDID", "HOLGRPID");
			for (int i = table.Rows.Count - 1; i >= 0; i--)
				if (Func.ConvStr(table.Rows[i]["DOH"]) == doh)
					table.Rows.RemoveAt(i);
		}

		/// <summary>Loads schedule tscid: its days and holiday codes into the combos, hidden grids and chart.</summary>
		private void FillHiddenGridAndTrvDayCode(int tscid)
		{
			TimeScheduleDAL dal = new TimeScheduleDAL();
			HiddenTable(dgridHiddenTimeScheduleGrid, "DOW", "TCDID").Rows.Clear();
			HiddenTable(dgridHiddenHolidayGrid, "DOH", "TCDID", "HOLGRPID").Rows.Clear();
			for (int day = 1; day <= 10; day++)
				DelChartValue(day.ToString());

			foreach (DataRow row in dal.GetTimeScheduleDatailToCondition(tscid).Rows)
			{
				int day = Func.ConvInt(row["DOW"]);
				if (day >= 1 && day <= 7)
					DayCombos[day - 1].Value = Func.ConvInt(row["TCDID"]);
				AddHiddenTimeScheduleGrid(day.ToString(), Func.ConvInt(row["TCDID"]));
				PreviewTimeCodePerDay(day.ToString(), Func.ConvStr(row["TCDID"]));
			}
			foreach (DataRow row in dal.GetHolTimeCodeToCondition(tscid).Rows)
			{
				int day = Func.ConvInt(row["DOH"]);
				if (day >= 8 && day <= 10)
				{
					HolidayCodeCombos[day - 8].Value = Func.ConvInt(row["HOLGRPID"]);
					HolidayCombos[day - 8].Value = Func.ConvInt(row["TCDID"]);
				}
				AddHiddenHolidayGrid(day.ToString(), Func.ConvInt(row["TCDID"]), Func.ConvInt(row["HOLGRPID"]));
				PreviewTimeCodePerDay(day.ToString(), Func.ConvStr(row["TCDID"]));
			}
		}

		/// <summary>Shows the schedule's index in the index combo.</summary>
		private void CmbTimeZoneIndexDisplay(int tscid)
		{
			cmbTimeScheduleID.Value = tscid;
		}

		private void EnableCombo()
		{
			SetCombosEnabled(true);
		}

		/// <summary>The fixed schedule 0 can't be changed.</summary>
		private void DisableCombo()
		{
			SetCombosEnabled(false);
		}

		private void SetCombosEnabled(bool enabled)
		{
			foreach (UltraCombo combo in DayCombos)
				combo.Enabled = enabled;
			foreach (UltraCombo combo in HolidayCombos)
				combo.Enabled = enabled;
			foreach (UltraCombo combo in HolidayCodeCombos)
				combo.Enabled = enabled;
		}

		/// <summary>A new, empty schedule: name and description cleared, no day chosen, chart empty.</summary>
		private void InitializeControl()
		{
			_tscId = 0;
			_SaveKey = -1;
			_oldTscName = string.Empty;
			tbxTimeScheduleName.Text = string.Empty;
			tbxDescription.Text = string.Empty;
			HiddenTable(dgridHiddenTimeScheduleGrid, "DOW", "TCDID").Rows.Clear();
			HiddenTable(dgridHiddenHolidayGrid, "DOH", "TCDID", "HOLGRPID").Rows.Clear();
			for (int day = 1; day <= 10; day++)
				DelChartValue(day.ToString());
			EnableCombo();
		}

		/// <summary>The day and holiday combos list the time codes, the holiday code combos the holiday groups.</summary>
		private void InitDayGridCombo()
		{
			DataTable timeCodes = new TimeCodeDAL().GetTimeCode().Tables[0];
			foreach (UltraCombo combo in DayCombos)
				Jalrevio.Functions.Form.Data.GridControl.SetControlData(combo, timeCodes.Copy(), "TCDID", "TCDNAME");
			foreach (UltraCombo combo in HolidayCombos)
				Jalrevio.Functions.Form.Data.GridControl.SetControlData(combo, timeCodes.Copy(), "TCDID", "TCDNAME");
			DataTable groups = new RegHolidayDAL().GetHolidayManagement().Tables[0];
			foreach (UltraCombo combo in HolidayCodeCombos)
				Jalrevio.Functions.Form.Data.GridControl.SetControlData(combo, groups.Copy(), "HOLGRPID", "HOLGRPNAME");
		}
	}
}
