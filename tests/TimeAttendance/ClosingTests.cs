using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Operation.Basic;
using Jalrevio.Enterprise.TimeAttendance;
using Xunit;

namespace Jalrevio.Tests
{
    // A company set up through the program's DALs (work codes, a Mon-Fri work schedule, pay rules) with cardholders on
    // the schedule, a TA reader and card events in the week of Monday 2025-01-06, then closed through DailyCCDAL.
    public sealed class ClosingFixture : IDisposable
    {
        public readonly int CmpId, DayCode, NightCode, DaySchedule, NightSchedule, Weekly, Monthly;
        public readonly int Kim, Lee, Park, Choi;
        private readonly EnterpriseFixture _program = new EnterpriseFixture();

        public ClosingFixture()
        {
            var company = new CompanyDM { CMPName = "TA " + Guid.NewGuid().ToString("N").Substring(0, 8), CMPAddress = "", CMPZipCode = "", CMPPhone = "", CMPFax = "", CMPEmail = "", CMPDescription = "" };
            Assert.True(new RegCompanyDAL().Save(company).IsSucceed);
            CmpId = company.CMPId;

            Scalar("INSERT INTO A_BS_OVERTIME (CMPID, OTRNAME, OTRISBEFORE, OTRISDAILY) VALUES (?, 'OT', 0, 1)", CmpId);
            int overtime = Convert.ToInt32(Scalar("SELECT MAX(OTRID) FROM A_BS_OVERTIME WHERE CMPID = ?", CmpId));
            Scalar("INSERT INTO A_BS_OVERTIMESET (OTRID, CMPID, OTSTYPE, OTSTIMERECOGMIN, OTSTIMEMIN, OTSTIMEMAX) VALUES (?, ?, 2, '0030', '0030', '0400')", overtime, CmpId);
            Scalar("UPDATE A_BS_OVERTIME SET OTRDAILYSETID = (SELECT MAX(OTSID) FROM A_BS_OVERTIMESET WHERE OTRID = ?) WHERE OTRID = ?", overtime, overtime);
            Scalar("INSERT INTO A_BS_MEALTIME (CMPID, MELTYPE, MELNAME, MELTIMEMINWORK, MELTIMEMINCOMPULSORY) VALUES (?, 0, 'Lunch', '0400', '0100')", CmpId);
            int meal = Convert.ToInt32(Scalar("SELECT MAX(MELID) FROM A_BS_MEALTIME WHERE CMPID = ?", CmpId));

            DayCode = WorkCode("Day0918", "0900", 1, "1800", 1, "0300", 2, overtime, meal);
            NightCode = WorkCode("Night2206", "2200", 1, "0600", 2, "1200", 2, 0, 0);
            Scalar("INSERT INTO A_OM_HOLIDAY (CMPID, HOLNAME, HOLDATE) VALUES (?, 'Founders', '2025-01-08')", CmpId);
            DaySchedule = Schedule("Weekdays", DayCode, 2, 3, 4, 5, 6);
            NightSchedule = Schedule("Nights", NightCode, 2, 3);

            Weekly = PayRule("Weekly rule", 1);
            Monthly = PayRule("Monthly rule", 4);
            Kim = Person("Kim", DaySchedule);
            Lee = Person("Lee", DaySchedule);
            Park = Person("Park", NightSchedule);
            Choi = Person("Choi", DaySchedule);

            int device = 9000 + CmpId;
            Scalar("INSERT INTO AC_ATT_TIMEATTENDANCE_READER (CMPID, DEVICEIDX, READERID, READERIDX, DOORID, READERNAME) VALUES (?, ?, 1, 1, 1, 'Gate')", CmpId, device);
            Events(device, Kim, "2025-01-06 08:55", "2025-01-06 18:05", "2025-01-07 08:50", "2025-01-07 20:10");
            Events(device, Lee, "2025-01-06 09:20", "2025-01-06 17:30", "2025-01-08 10:00", "2025-01-08 14:00");
            Events(device + 1, Lee, "2025-01-07 09:00", "2025-01-07 18:00");   // not a TA reader
            Events(device, Park, "2025-01-06 21:55", "2025-01-07 06:02");
            Events(device, Choi, "2025-01-06 08:58", "2025-01-06 18:00");
            Scalar("INSERT INTO A_OM_RETIRE (CMPID, PSNID, RETTYPE, RETDATESTART) VALUES (?, ?, 2, '2025-01-07')", CmpId, Choi);
        }

        public void Dispose() { _program.Dispose(); }

        public static object Scalar(string sql, params object[] values)
        {
            var list = new OleDbParamList();
            for (int i = 0; i < values.Length; i++)
                list.Add(new OleDbParameter("p" + i, values[i] is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = values[i];
            return SysVariable.QueryHelper.ExecuteScalar(sql, list);
        }

        private int WorkCode(string name, string start, int startPcn, string end, int endPcn, string closing, int closingPcn, int overtime, int meal)
        {
            var dm = new WorkCodeDM { CmpId = CmpId, WrcName = name, WrcType = 1, WrcStartTime = start, WrcStartPcn = startPcn, WrcEndTime = end, WrcEndPcn = endPcn,
                                      ShiftClosingTime = closing, ShiftClosingPcn = closingPcn, OtrId = overtime, MealTimeID = meal, WrcDescription = "" };
            Assert.True(new WorkCodeDAL().Save(dm).IsSucceed);
            return dm.WrcId;
        }

        private int Schedule(string name, int workCode, params int[] weekdays)
        {
            var set = new WorkScheduleSetDM(-1, weekdays.Length);
            for (int i = 0; i < weekdays.Length; i++) { set.WssWeekDay[i] = weekdays[i]; set.WrcId[i] = workCode; }
            var ws = new WorkScheduleDM { CmpId = CmpId, WrsName = name, WrsIsHolidayOff = true, WrsDescription = "" };
            var result = new WorkScheduleDAL().Save(ws, set);
            Assert.True(result.IsSucceed);
            return Convert.ToInt32(result.ResultValue);
        }

        private int PayRule(string name, int type)
        {
            var dm = new PayRuleDM { CmpId = CmpId, ParName = name, ParType = type, ParStartDate = new DateTime(2025, 1, 1), ParTimeConclude = "0000", ParTimeWorkMax = "0000", ParDescription = "" };
            var result = new PayRuleDAL().Save(dm);
            Assert.True(result.IsSucceed);
            return dm.ParId;
        }

        private int Person(string name, int schedule)
        {
            Scalar("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME, PSNSTARTDATE) VALUES (?, ?, ?, '2024-01-01')", CmpId, name + CmpId, name);
            int id = Convert.ToInt32(Scalar("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER WHERE CMPID = ?", CmpId));
            Scalar("INSERT INTO AC_PSN_CARDHOLDER (PSNID, WRSID, WRSTYPE, PARID, PSNISAPPLY) VALUES (?, ?, 0, ?, 1)", id, schedule, Weekly);
            return id;
        }

        private static void Events(int device, int person, params string[] times)
        {
            foreach (string t in times)
                Scalar("INSERT INTO T_EVT_EVENT (EVENTTIME, DEVICEIDX, READERNO, PSNID, CARDNO) VALUES (?, ?, 1, ?, 'C')", t, device, person);
        }
    }

    [Collection("config.xml")]
    public class ClosingTests : IClassFixture<ClosingFixture>
    {
        private readonly ClosingFixture _f;

        public ClosingTests(ClosingFixture f) { _f = f; }

        // The closing's header rows; the regular-work detail rows (times) in detail.
        private DataRow[] Close(string from, string to, out DataRow[] detail)
        {
            Assert.True(new DailyCCDAL().DailyClosing(_f.CmpId, from, to));
            DataSet ds = new DailyCCDAL().ResultDailyClosingData(_f.CmpId, from, to);
            Assert.Equal(2, ds.Tables.Count);
            Assert.Single(ds.Relations.Cast<DataRelation>());
            detail = ds.Tables[1].Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["PCDID"]) == 1).ToArray();
            return ds.Tables[0].Rows.Cast<DataRow>().ToArray();
        }

        private DataRow[] Close(string from, string to)
        {
            DataRow[] detail;
            return Close(from, to, out detail);
        }

        private static DataRow Day(DataRow[] rows, int person, string date)
        {
            return rows.Single(r => Convert.ToInt32(r["PSNID"]) == person && ((DateTime)r["CCDDATE"]).ToString("yyyy-MM-dd") == date);
        }

        private static string[] Values(DataRow row, params string[] columns)
        {
            return columns.Select(c => row[c] is DBNull ? null : Convert.ToString(row[c])).ToArray();
        }

        [Fact]
        public void WorkScheduleSavedMakesItsDatedWeekdaysWithoutTheHoliday()
        {
            var days = SysVariable.QueryHelper.FillDataTable(string.Format(
                "SELECT CONVERT(VARCHAR(10), SCHDATE, 120) D FROM A_OM_SCHEDULE_SHIFT WHERE SHFID = {0} AND WRSTYPE = 0 AND SCHDATE BETWEEN '2025-01-04' AND '2025-01-12' ORDER BY SCHDATE", _f.DaySchedule));
            Assert.Equal(new[] { "2025-01-06", "2025-01-07", "2025-01-09", "2025-01-10" }, days.Rows.Cast<DataRow>().Select(r => (string)r["D"]));
        }

        [Fact]
        public void DailyClosingGivesInOutRegularLateEarlyAbsentOvertimeAndHolidayWork()
        {
            DataRow[] detail;
            DataRow[] rows = Close("2025-01-06", "2025-01-08", out detail);
            string[] cols = { "CCDTOTAL", "CCDREGULAR", "CCDACTUAL", "CCDNO01", "CCDNO02", "CCDEX02", "CCDEX03", "CCDEX06", "CCDEX07" };

            // on time, meal hour taken off
            Assert.Equal(new[] { "0910", "0800", "0810", "0800", "0100", null, null, null, null }, Values(Day(rows, _f.Kim, "2025-01-06"), cols));
            // late 20 minutes and left 30 minutes early
            Assert.Equal(new[] { "0810", "0710", "0710", "0710", "0100", "0030", "0020", null, null }, Values(Day(rows, _f.Lee, "2025-01-06"), cols));
            // its events were on a reader that does not count: absent
            Assert.Equal("1", Values(Day(rows, _f.Lee, "2025-01-07"), "CCDEX06")[0]);
            // no schedule on the holiday: its work is holiday work, no absence
            DataRow holiday = Day(rows, _f.Lee, "2025-01-08");
            Assert.Equal(new[] { "0400", "0000", null, null }, Values(holiday, "CCDTOTAL", "CCDREGULAR", "CCDEX06", "CCDEX07"));
            Assert.DoesNotContain(rows, r => Convert.ToInt32(r["PSNID"]) == _f.Kim && ((DateTime)r["CCDDATE"]).Day == 8);
            // the next-day work code takes the out event of the next morning
            Assert.Equal(new[] { "0800", null }, Values(Day(rows, _f.Park, "2025-01-06"), "CCDREGULAR", "CCDEX03"));
            Assert.Equal(new[] { "2155", "2025-01-07", "0602" }, Values(Day(detail, _f.Park, "2025-01-06"), "CCDTIMESTART", "CCDDATEEND", "CCDTIMEEND"));
            // retired from the 7th
            Assert.Single(rows, r => Convert.ToInt32(r["PSNID"]) == _f.Choi);

            DataTable codes = new DailyCCDAL().ResultDailyClosingData(_f.CmpId, "2025-01-07", "2025-01-07").Tables[1];
            DataRow overtime = codes.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["PSNID"]) == _f.Kim && Convert.ToInt32(r["PCDID"]) == 4);
            Assert.Equal(new[] { "1800", "2010", "0210", "Overtime" }, Values(overtime, "CCDTIMESTART", "CCDTIMEEND", "TOTALTIME", "PCDIDLANG"));
            Assert.NotEqual(0, new DailyCCDAL().ExistDailyClosing(_f.CmpId, "2025-01-06", "2025-01-08"));
        }

        [Fact]
        public void CorrectionSurvivesClosingAgainAndReClosingTakesIt()
        {
            Close("2025-01-06", "2025-01-06");
            var dm = new CorrectCCDM
            {
                State = "U", CmpId = _f.CmpId, PsnId = _f.Choi, PsnName = "Choi", CCDDate = new DateTime(2025, 1, 6), OldCCDDate = new DateTime(2025, 1, 6),
                PcdId = 1, OldPcdId = 1, PcdIdSeq = 0, OldPcdIdSeq = 0, WrcId = _f.DayCode, OldWrcId = _f.DayCode,
                CCDDateStart = new DateTime(2025, 1, 6), CCDDateEnd = new DateTime(2025, 1, 6), CCDTimeStart = "09:30", CCDTimeEnd = "18:00",
                CCDTimeTotal = "07:30", CCDIsChanged = true, CCDReason = "forgot card", CCDLockFlag = false,
            };
            Assert.True(new CorrectCCDAL().Save(dm).IsSucceed);

            DataRow[] detail;
            DataRow choi = Day(Close("2025-01-06", "2025-01-06", out detail), _f.Choi, "2025-01-06");
            Assert.Equal(new[] { "0730", null, "0030" }, Values(choi, "CCDREGULAR", "CCDEX02", "CCDEX03"));
            Assert.Equal(new[] { "0930", "1800", "0" }, Values(Day(detail, _f.Choi, "2025-01-06"), "CCDTIMESTART", "CCDTIMEEND", "CCDISCHANGED"));

            new DailyCCDAL().DailyCancel(_f.CmpId, "2025-01-06", "2025-01-06");
            Assert.Equal(0, new DailyCCDAL().ExistDailyClosing(_f.CmpId, "2025-01-06", "2025-01-06"));
            Assert.True(new DailyCCDAL().DailyReClosing(_f.CmpId, new DateTime(2025, 1, 6), new DateTime(2025, 1, 6)));
            Assert.NotEqual(0, new DailyCCDAL().ExistDailyClosing(_f.CmpId, "2025-01-06", "2025-01-06"));
            Assert.Equal("0930", Convert.ToString(Scalar("SELECT CCDTIMESTART FROM A_CC_DAILY WHERE PSNID = ?", _f.Choi)));
            Assert.Equal("forgot card", Convert.ToString(Scalar("SELECT CCDREASON FROM A_CC_CORRECT WHERE PSNID = ? AND PCDID = 1", _f.Choi)));
        }

        [Fact]
        public void WeeklyAndMonthlyClosingsSumTheDaysOfThePayRule()
        {
            Close("2025-01-06", "2025-01-10");
            var weekly = new WeeklyCCDAL();
            Assert.Contains(weekly.GetPayRule(_f.CmpId).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["PARID"]) == _f.Weekly);
            Assert.True(weekly.WeeklyClosing(_f.CmpId, "2025-01", 2, _f.Weekly, "2025-01-06", "2025-01-12"));
            DataRow kim = weekly.ResultWeeklyClosingData(_f.CmpId, "2025-01-06", "2025-01-12").Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["PSNID"]) == _f.Kim);
            // Mon and Tue worked, Wed the holiday, Thu and Fri absent
            Assert.Equal(new[] { "1600", "0200", "2" }, Values(kim, "CCDREGULAR", "CCDNO02", "CCDEX06"));

            var monthly = new MonthlyCCDAL();
            Assert.Contains(monthly.GetPayRule(_f.CmpId).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["PARID"]) == _f.Monthly);
            Scalar("UPDATE AC_PSN_CARDHOLDER SET PARID = ? WHERE PSNID = ?", _f.Monthly, _f.Park);
            Assert.True(monthly.MonthlyClosing(_f.CmpId, _f.Monthly, "2025-01-01", "2025-01-31"));
            DataRow park = monthly.ResultMonthlyClosingData(_f.CmpId, "2025-01-01", "2025-01-31").Rows.Cast<DataRow>().Single();
            // the Monday night worked, the Tuesday night absent
            Assert.Equal(new[] { "0800", "1" }, Values(park, "CCDREGULAR", "CCDEX06"));
        }

        private static object Scalar(string sql, params object[] values) { return ClosingFixture.Scalar(sql, values); }

        // Cancelling one week's closing leaves the pay rule's earlier week, which does not overlap the next one either.
        [Fact]
        public void CancellingAWeeklyClosingKeepsTheEarlierWeek()
        {
            Close("2025-02-03", "2025-02-16");
            var weekly = new WeeklyCCDAL();
            Assert.True(weekly.WeeklyClosing(_f.CmpId, "2025-02", 1, _f.Weekly, "2025-02-03", "2025-02-09"));
            Assert.Equal(0, weekly.ExistWeeklyClosingNew(_f.CmpId, "2025-02-10", "2025-02-16", _f.Weekly));
            Assert.True(weekly.WeeklyClosing(_f.CmpId, "2025-02", 2, _f.Weekly, "2025-02-10", "2025-02-16"));
            Assert.True(weekly.WeeklyNewCancel(_f.CmpId, "2025-02-10", "2025-02-16", _f.Weekly));
            Assert.Equal(0, weekly.ExistWeeklyClosing(_f.CmpId, "2025-02-10", "2025-02-16", _f.Weekly));
            Assert.NotEqual(0, weekly.ExistWeeklyClosing(_f.CmpId, "2025-02-03", "2025-02-09", _f.Weekly));
        }

        [Fact]
        public void AbsenceDayIsNotAbsentWithoutNoticeAndClosesUnderItsCode()
        {
            var absence = new ReceiveExceptionDM { CmpId = _f.CmpId, PsnId = _f.Kim, PsnName = "Kim", PcdId = 8, PcdDayHour = 1, AbnStartDate = new DateTime(2025, 1, 15),
                                                   AbnEndDate = new DateTime(2025, 1, 15), AbnStartTime = "0000", AbnEndTime = "2359", Description = "sick" };
            Assert.False(new ReceiveExceptionDAL().GetExistClosingInAbn(absence));
            Assert.True(new ReceiveExceptionDAL().Save(absence).IsSucceed);

            DataRow[] detail;
            DataRow kim = Day(Close("2025-01-15", "2025-01-15", out detail), _f.Kim, "2025-01-15");
            Assert.Equal(new string[] { null, null }, Values(kim, "CCDEX06", "CCDREGULAR"));
            Assert.Equal("0900", Convert.ToString(Scalar("SELECT CCDTIMETOTAL FROM A_CC_CORRECT WHERE PSNID = ? AND PCDID = 8", _f.Kim)));
            // once closed, the day takes no other absence
            Assert.True(new ReceiveExceptionDAL().GetExistClosingInAbn(absence));
        }

        [Fact]
        public void ShiftMembersCloseUnderTheShiftsDatedSchedule()
        {
            Scalar("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME, PSNSTARTDATE) VALUES (?, 'S1', 'Shin', '2024-01-01')", _f.CmpId);
            int shin = Convert.ToInt32(Scalar("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER WHERE CMPID = ?", _f.CmpId));
            Scalar("INSERT INTO AC_PSN_CARDHOLDER (PSNID, WRSID, WRSTYPE, PARID, PSNISAPPLY) VALUES (?, 0, 0, ?, 1)", shin, _f.Weekly);
            var shift = new ShiftDM { CmpId = _f.CmpId, ShfName = "Nights " + _f.CmpId, ShfDescription = "", ShfMember = new[] { shin } };
            Assert.True(new ShiftDAL().Save(shift).IsSucceed);
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT WRSTYPE FROM AC_PSN_CARDHOLDER WHERE PSNID = ? AND WRSID = ?", shin, shift.ShfId)));
            // the shift's dated schedule: the night code on Monday the 6th
            var day = new DataTable();
            foreach (string c in new[] { "CMPID", "SHFID", "SCHDATE", "WRCID", "WRCSEQ" }) day.Columns.Add(c);
            day.Rows.Add(_f.CmpId, shift.ShfId, "2025-01-06", _f.NightCode, 0);
            var schedule = new ShiftScheduleDM { CmpId = _f.CmpId, ScheStartDate = new DateTime(2025, 1, 6), ScheEndDate = new DateTime(2025, 1, 7),
                                                 DtDelShiftSchedule = new[] { day }, DtInsShiftSchedule = new[] { new[] { day } } };
            Assert.True(new ShiftScheduleDAL().Save(schedule).IsSucceed);
            DataRow planned = new ShiftScheduleDAL().GetMonthlySchedule(schedule).Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["SHFID"]) == shift.ShfId);
            Assert.Equal(new[] { "4600", "5400" }, Values(planned, "WRCSTARTTIME", "WRCENDTIME"));
            Scalar("INSERT INTO T_EVT_EVENT (EVENTTIME, DEVICEIDX, READERNO, PSNID, CARDNO) VALUES ('2025-01-06 22:30', ?, 1, ?, 'S')", 9000 + _f.CmpId, shin);
            Scalar("INSERT INTO T_EVT_EVENT (EVENTTIME, DEVICEIDX, READERNO, PSNID, CARDNO) VALUES ('2025-01-07 06:00', ?, 1, ?, 'S')", 9000 + _f.CmpId, shin);

            DataRow[] rows = Close("2025-01-06", "2025-01-07").Where(r => Convert.ToInt32(r["PSNID"]) == shin).ToArray();
            Assert.Equal(new[] { "0730", "0030" }, Values(Day(rows, shin, "2025-01-06"), "CCDREGULAR", "CCDEX03"));
            Assert.Single(rows);
        }

        // A shift schedule save that fails on a later row (no date) is undone whole: the day keeps the work code saved before.
        [Fact]
        public void ShiftScheduleSaveFailingOnALaterRowKeepsTheDaysSchedule()
        {
            var day = new DataTable();
            foreach (string c in new[] { "CMPID", "SHFID", "SCHDATE", "WRCID", "WRCSEQ" }) day.Columns.Add(c);
            day.Rows.Add(_f.CmpId, _f.CmpId, "2025-03-03", _f.DayCode, 0);
            var dm = new ShiftScheduleDM { CmpId = _f.CmpId, DtDelShiftSchedule = new[] { day }, DtInsShiftSchedule = new[] { new[] { day } } };
            Assert.True(new ShiftScheduleDAL().Save(dm).IsSucceed);

            DataTable night = day.Clone(), bad = day.Clone();
            night.Rows.Add(_f.CmpId, _f.CmpId, "2025-03-03", _f.NightCode, 0);
            bad.Rows.Add(_f.CmpId, _f.CmpId, null, _f.NightCode, 1);
            dm.DtInsShiftSchedule = new[] { new[] { night, bad } };
            Assert.False(new ShiftScheduleDAL().Save(dm).IsSucceed);
            Assert.Equal(_f.DayCode, Convert.ToInt32(Scalar("SELECT MAX(WRCID) FROM A_OM_SCHEDULE_SHIFT WHERE CMPID = ? AND WRSTYPE = 1 AND SCHDATE = '2025-03-03'", _f.CmpId)));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM A_OM_SCHEDULE_SHIFT WHERE CMPID = ? AND WRSTYPE = 1 AND SCHDATE = '2025-03-03'", _f.CmpId)));
        }

        // On the form: a correction typed as the grids show times (0900) is read as hours, not days; the corrected row's total
        // follows the closing; the grid's columns are captioned (meal time too, a pay code the company takes only under TimePro).
        [Fact]
        public void DailyClosingFormTakesACorrectionTypedHHMMAndCaptionsItsColumns()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            Scalar("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME, PSNSTARTDATE) VALUES (?, 'Y1', 'Yun', '2024-01-01')", _f.CmpId);
            int yun = Convert.ToInt32(Scalar("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER WHERE CMPID = ?", _f.CmpId));
            Scalar("INSERT INTO AC_PSN_CARDHOLDER (PSNID, WRSID, WRSTYPE, PARID, PSNISAPPLY) VALUES (?, ?, 0, ?, 1)", yun, _f.DaySchedule, _f.Weekly);
            foreach (string t in new[] { "2025-01-09 09:20", "2025-01-09 17:30" })
                Scalar("INSERT INTO T_EVT_EVENT (EVENTTIME, DEVICEIDX, READERNO, PSNID, CARDNO) VALUES (?, ?, 1, ?, 'Y')", t, 9000 + _f.CmpId, yun);
            string caption = EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new DailyClosingForm { MenuId = "Menu_DailyClosing" })
                {
                    form.Show();
                    Func<string, Control> find = name => form.Controls.Find(name, true).Single();
                    ((UltraComboEditor)find("cmbCompany")).Value = _f.CmpId.ToString();
                    ((UltraDateTimeEditor)find("dtpFrom")).DateTime = ((UltraDateTimeEditor)find("dtpTo")).DateTime = new DateTime(2025, 1, 9);
                    ((UltraButton)find("btnClosing")).PerformClick();
                    var daily = (UltraGrid)find("grdDaily");
                    daily.ActiveRow = daily.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["PSNID"].Value) == yun);
                    var detail = (UltraGrid)find("grdDetail");
                    detail.ActiveRow = detail.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["PCDID"].Value) == 1);
                    find("tbxAttendTime").Text = "0900";
                    find("tbxCloseTime").Text = "1730";
                    ((UltraButton)find("btnCorrect")).PerformClick();
                    return daily.DisplayLayout.Bands[0].Columns["CCDTOTAL"].Header.Caption + "|" + daily.DisplayLayout.Bands[0].Columns["CCDNO02"].Header.Caption;
                }
            });
            Assert.Equal(SysVariable.Localizer.GetLocalizedForm("Cmn_TotalTime") + "|" + SysVariable.Localizer.GetLocalizedForm("Menu_SetMealTime"), caption);
            Assert.Equal("0830", Convert.ToString(Scalar("SELECT CCDTOTAL FROM A_CC_DAILY WHERE PSNID = ?", yun)));
            // the regular-work row holds the closing's total (meal hour off); no overtime
            Assert.Equal("0730", Convert.ToString(Scalar("SELECT string_agg(CCDTIMETOTAL, ',') FROM A_CC_CORRECT WHERE PSNID = ? AND PCDID IN (1, 4)", yun)));
        }

        // A company that chose no exception codes (a TimePro form): the daily and weekly closing grids head every column they show
        // in words, the exceptions under their own names.
        [Fact]
        public void ClosingGridsHeadEveryShownColumnInWords()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string heads = EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var daily = new DailyClosingForm { MenuId = "Menu_DailyClosing" })
                using (var weekly = new WeeklyClosingForm { MenuId = "Menu_WeeklyClosing" })
                {
                    daily.Show(); weekly.Show();
                    Func<Form, string, Control> find = (form, name) => form.Controls.Find(name, true).Single();
                    ((UltraComboEditor)find(daily, "cmbCompany")).Value = ((UltraComboEditor)find(weekly, "cmbCompany")).Value = _f.CmpId.ToString();
                    ((UltraDateTimeEditor)find(daily, "dtpFrom")).DateTime = ((UltraDateTimeEditor)find(daily, "dtpTo")).DateTime = new DateTime(2025, 1, 6);
                    ((UltraButton)find(daily, "btnClosing")).PerformClick();
                    ((UltraButton)find(weekly, "btnSearch")).PerformClick();
                    return string.Join("|", new[] { find(daily, "grdDaily"), find(weekly, "grdResult") }.SelectMany(g => ((UltraGrid)g).DisplayLayout.Bands[0].Columns
                        .Cast<UltraGridColumn>().Where(c => !c.Hidden).Select(c => c.Header.Caption == c.Key ? "?" + c.Key : c.Header.Caption)));
                }
            });
            Assert.Contains("|Lateness|", heads);
            Assert.DoesNotContain("?", heads);
        }

        [Fact]
        public void CaptionsAndRetireTypesReadDespiteTheirMixedUnions()
        {
            DataTable captions = new DailyCCDAL().GetAttExpCode(_f.CmpId);
            Assert.Equal("-1", Convert.ToString(captions.Rows[0]["KEY"]));
            DataTable types = new RetireDAL().GetCmbRetTypeAll();
            Assert.Equal(new[] { 0, 1, 2 }, types.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["KEY"])));
        }
    }
}
