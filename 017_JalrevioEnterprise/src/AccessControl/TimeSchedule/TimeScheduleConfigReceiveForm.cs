// The time schedules read back from a controller. Two uses:
// - SetTimeScheduleForm's receive: a dialog listing the schedules the controller answered
//   (RecvTimescheduleData: IndexNo and TS per schedule); OK files them as the schedules of those
//   indexes. The TS text is what the send writes: the time zones (5 x HHMMHHMM) of the holiday
//   code, then of Sunday .. Saturday; a day takes the time code whose zones are the same.
// - the sync screen (SyncInfoDeviceForm): the received files ts_day.db, ts.db and ts_holiday.db
//   of a controller read into tables shaped like DataSyncDAL's time code / time schedule /
//   holiday queries, with the names taken from the database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Forms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	public class TimeScheduleConfigReceiveForm : Form
	{
		private readonly TimeScheduleDM _received;
		private readonly int _count;
		private readonly string _configPath;
		private DataGridView _grid;

		public string TaskId { get; set; }
		public string MenuId { get; set; }

		/// <summary>The dialog of the schedules received (count: how many indexes were asked for).</summary>
		public TimeScheduleConfigReceiveForm(TimeScheduleDM received, int count)
		{
			_received = received;
			_count = count;
			this.Text = SysVariable.Localizer.GetLocalizedForm("Tool_Receive");
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(520, 360);

			_grid = new DataGridView();
			_grid.Dock = DockStyle.Fill;
			_grid.ReadOnly = true;
			_grid.AllowUserToAddRows = false;
			_grid.DataSource = ReceivedTable();

			Button ok = new Button();
			ok.Text = SysVariable.Localizer.GetLocalizedForm("Tool_Save");
			ok.Dock = DockStyle.Bottom;
			ok.Click += new EventHandler(Ok_Click);

			this.Controls.Add(_grid);
			this.Controls.Add(ok);
		}

		/// <summary>For reading the received files of a controller (site, loop, device name, folder of the files).</summary>
		public TimeScheduleConfigReceiveForm(int siteID, int loopID, string deviceName, string configPath)
		{
			_configPath = configPath;
			this.Text = deviceName;
		}

		/// <summary>One row per received schedule and weekday: INDEXNO, DOW ("01".."07"), TCDID.</summary>
		private DataTable ReceivedTable()
		{
			DataTable table = new DataTable();
			table.Columns.Add("INDEXNO", typeof(int));
			table.Columns.Add("DOW", typeof(string));
			table.Columns.Add("TCDID", typeof(int));
			const int Block = 40;
			Dictionary<string, int> codeOfZones = new Dictionary<string, int>();
			foreach (DataRow zones in new TimeScheduleDAL().GetTimezoneData().Rows)
				if (!codeOfZones.ContainsKey(Func.ConvStr(zones["TIMEZONE"])))
					codeOfZones.Add(Func.ConvStr(zones["TIMEZONE"]), Func.ConvInt(zones["TCDID"]));
			for (int i = 0; i < _received.TSData.Count && i < _received.TscIdArr.Count && i < _count; i++)
			{
				string ts = Func.ConvStr(_received.TSData[i]);
				int index = Func.ConvInt(_received.TscIdArr[i]);
				for (int day = 0; day < 7 && ts.Length >= (day + 2) * Block; day++)
				{
					int tcdid;
					codeOfZones.TryGetValue(ts.Substring((day + 1) * Block, Block), out tcdid);
					table.Rows.Add(index, (day + 1).ToString("00"), tcdid);
				}
			}
			return table;
		}

		/// <summary>Files each received schedule under its index (a schedule not yet known is named after its index).</summary>
		private void Ok_Click(object sender, EventArgs e)
		{
			TimeScheduleDAL dal = new TimeScheduleDAL();
			DataTable rows = (DataTable)_grid.DataSource;
			Dictionary<int, string> known = new Dictionary<int, string>();
			foreach (DataRow schedule in dal.GetTimeSchedule().Rows)
				known[Func.ConvInt(schedule["TSCID"])] = Func.ConvStr(schedule["TSCNAME"]);

			Dictionary<int, DataTable> schedules = new Dictionary<int, DataTable>();
			foreach (DataRow row in rows.Rows)
			{
				int index = Convert.ToInt32(row["INDEXNO"]);
				if (!schedules.ContainsKey(index))
				{
					DataTable days = new DataTable();
					days.Columns.Add("DOW", typeof(string));
					days.Columns.Add("TCDID", typeof(int));
					schedules.Add(index, days);
				}
				schedules[index].Rows.Add(row["DOW"], row["TCDID"]);
			}

			foreach (KeyValuePair<int, DataTable> schedule in schedules)
			{
				TimeScheduleDM dm = new TimeScheduleDM();
				dm.TscId = schedule.Key;
				dm.TscName = known.ContainsKey(schedule.Key) ? known[schedule.Key] : "TS" + schedule.Key.ToString("00");
				dm.Description = string.Empty;
				dm.TscInfo = schedule.Value;
				DataTable holidays = new DataTable();
				holidays.Columns.Add("DOH", typeof(string));
				holidays.Columns.Add("TCDID", typeof(int));
				holidays.Columns.Add("HOLGRPID", typeof(int));
				dm.HolMInfo = holidays;
				dm.UpdateSaveKey(known.ContainsKey(schedule.Key) ? schedule.Key : 0);
				Jalrevio.Enterprise.Action.ActionResult result = dal.Save(dm);
				if (!result.IsSucceed)
				{
					StarMessageBox.Show(result.Message);
					return;
				}
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#region received files (sync screen)

		// Numbers and dates are typed as the configuration sync's compare grid types them
		// (SyncInfoDeviceForm.InitializeGridDataTable), which merges these tables' rows.
		private static DataTable Table(string[] numbers, params string[] columns)
		{
			DataTable table = new DataTable();
			foreach (string column in columns)
				table.Columns.Add(column, column == "DATE" ? typeof(DateTime) : Array.IndexOf(numbers, column) >= 0 ? typeof(int) : typeof(string));
			return table;
		}

		private static string Name(DataTable names, string idColumn, object id, string nameColumn)
		{
			foreach (DataRow row in names.Rows)
				if (Func.ConvStr(row[idColumn]) == Func.ConvStr(id))
					return Func.ConvStr(row[nameColumn]);
			return string.Empty;
		}

		public DataTable InitTimeCodeConfigGridDataTable()
		{
			return Table(new[] { "DIV", "TCDID" }, "TCDNAME", "DIV", "SHOUR", "SMIN", "EHOUR", "EMIN", "TCDID");
		}

		/// <summary>The time zones of ts_day.db, one row per time code and zone.</summary>
		public DataTable FillTimeCodeConfigGrid(DataTable table)
		{
			DataTable codes = new TimeCodeDAL().GetTimeCode().Tables[0];
			foreach (Dictionary<string, string> record in ConfigRecieveFile.Read(_configPath, "ts_day.db"))
			{
				DataRow row = table.NewRow();
				ConfigRecieveFile.Copy(record, row);
				row["TCDNAME"] = Name(codes, "TCDID", row["TCDID"], "TCDNAME");
				table.Rows.Add(row);
			}
			return table;
		}

		public DataTable InitTimeScheduleConfigDataTable()
		{
			return Table(new[] { "TSCID", "TCDID" }, "TSCNAME", "DOW", "DAY", "TCDNAME", "TSCID", "TCDID");
		}

		/// <summary>The weekdays of ts.db, one row per schedule and day.</summary>
		public DataTable FillTimeScheduleConfigGrid(DataTable table)
		{
			DataTable codes = new TimeCodeDAL().GetTimeCode().Tables[0];
			DataTable schedules = new TimeScheduleDAL().GetTimeSchedule();
			foreach (Dictionary<string, string> record in ConfigRecieveFile.Read(_configPath, "ts.db"))
			{
				DataRow row = table.NewRow();
				ConfigRecieveFile.Copy(record, row);
				row["TSCNAME"] = Name(schedules, "TSCID", row["TSCID"], "TSCNAME");
				row["TCDNAME"] = Name(codes, "TCDID", row["TCDID"], "TCDNAME");
				table.Rows.Add(row);
			}
			return table;
		}

		public DataTable InitTSHolidayConfigGridDataTable()
		{
			return Table(new[] { "MONTH", "DAY", "TSCID", "HOLGRPID", "TCDID" }, "TSCNAME", "HOLGRPNAME", "MONTH", "DAY", "TCDNAME", "DATE", "TSCID", "HOLGRPID", "TCDID");
		}

		/// <summary>
		/// The holidays of ts_holiday.db, one row per schedule, holiday group and date. The sync's send writes the
		/// schedule as W_INDEX, the holiday group as INDEX and the time code as TS_INDEX, with MONTH and DAY; the
		/// date is the group's holiday on that month and day.
		/// </summary>
		public DataTable FillTSHolidayConfigGrid(DataTable table)
		{
			DataTable codes = new TimeCodeDAL().GetTimeCode().Tables[0];
			DataTable schedules = new TimeScheduleDAL().GetTimeSchedule();
			Holiday.RegHolidayDAL holidays = new Holiday.RegHolidayDAL();
			DataTable groups = holidays.GetHolidayManagement().Tables[0];
			foreach (Dictionary<string, string> record in ConfigRecieveFile.Read(_configPath, "ts_holiday.db"))
			{
				DataRow row = table.NewRow();
				ConfigRecieveFile.Copy(record, row);
				row["TSCID"] = ConfigRecieveFile.Value(record["W_INDEX"], typeof(int));
				row["HOLGRPID"] = ConfigRecieveFile.Value(record["INDEX"], typeof(int));
				row["TCDID"] = ConfigRecieveFile.Value(record["TS_INDEX"], typeof(int));
				foreach (DataRow holiday in holidays.GetHolidayToCondition(Func.ConvInt(row["HOLGRPID"])).Rows)
					if (Convert.ToDateTime(holiday["HOLDATE"]).Month == Func.ConvInt(row["MONTH"]) && Convert.ToDateTime(holiday["HOLDATE"]).Day == Func.ConvInt(row["DAY"]))
						row["DATE"] = holiday["HOLDATE"];
				row["TSCNAME"] = Name(schedules, "TSCID", row["TSCID"], "TSCNAME");
				row["HOLGRPNAME"] = Name(groups, "HOLGRPID", row["HOLGRPID"], "HOLGRPNAME");
				row["TCDNAME"] = Name(codes, "TCDID", row["TCDID"], "TCDNAME");
				table.Rows.Add(row);
			}
			return table;
		}

		#endregion
	}
}
