using System;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Operation.Basic;
using Jalrevio.Enterprise.TimeAttendance;
using Xunit;

namespace Jalrevio.Tests
{
    // The TA register forms over their DALs: readers (SetTAReaderForm), attendance codes (SetAttCodeForm, and the work
    // code's overtime they switch on), pay rules (RegPayRuleForm, SearchPayRuleForm), TA holidays (RegTAHolidayForm,
    // SearchTAHolidayForm).
    [Collection("config.xml")]
    public class TAFormTests : IClassFixture<EnterpriseFixture>
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // Opens the form (logged in, company chosen), runs the steps, saves.
        private static void Save(Func<TARecordForm> create, string menuId, CompanyDM company, Action<TARecordForm> steps)
        {
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (TARecordForm form = create())
                {
                    form.MenuId = menuId;
                    form.Show();
                    Application.DoEvents();
                    Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "cmbCompany").Value = company.CMPId;
                    steps(form);
                }
                return 0;
            });
        }

        [Fact]
        public void TheCompanyComboHasItsCaptionBesideIt()
        {
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = new RegTAHolidayForm { MenuId = "Menu_RegTAHoliday" })
                {
                    form.Show();
                    Application.DoEvents();
                    Control combo = Find<Control>(form, "cmbCompany");
                    Assert.Contains(combo.Parent.Controls.Cast<Control>(), c => c.Text == "Company" && c.Top == combo.Top && c.Right <= combo.Left);
                }
                return 0;
            });
        }

        [Fact]
        public void ATickedReaderBecomesTheCompanysAttendanceReader()
        {
            string tag;
            int kim, lee;
            var company = RetireFormTests.Company(out tag, out kim, out lee);
            int idx = Convert.ToInt32(RetireFormTests.Scalar("INSERT INTO T_SYS_DEVICE_DR_RD (DEVICEIDX, READERID, READERNAME) VALUES (1, 7, ?) RETURNING READERIDX", "TA" + tag));
            Save(() => new SetTAReaderForm(), "Menu_SetTAReader", company, form =>
            {
                var readers = Find<CheckedListBox>(form, "clbReader");
                readers.SetItemChecked(readers.Items.IndexOf("TA" + tag), true);
                VisitorRegistrationTests.Press(form, "Tool_Save");
            });
            Assert.Equal(idx, Convert.ToInt32(RetireFormTests.Scalar("SELECT READERIDX FROM AC_ATT_TIMEATTENDANCE_READER WHERE CMPID = ?", company.CMPId)));
        }

        [Fact]
        public void CodesSwitchedOnAreSavedWithTheirUnitAndEnableTheWorkCodesOvertime()
        {
            string tag;
            int kim, lee;
            var company = RetireFormTests.Company(out tag, out kim, out lee);
            Save(() => new SetAttCodeForm(), "Menu_SetAttCode", company, form =>
            {
                var pay = Find<CheckedListBox>(form, "clbPayCode");
                var exp = Find<CheckedListBox>(form, "clbExpCode");
                pay.SelectedIndex = pay.Items.IndexOf("Overtime");
                pay.SetItemChecked(pay.SelectedIndex, true);
                Find<ComboBox>(form, "cmbPcdDayHour").SelectedIndex = 1;   // Hour
                exp.SetItemChecked(exp.Items.IndexOf("Lateness"), true);
                VisitorRegistrationTests.Press(form, "Tool_Save");
            });
            Assert.Equal(new[] { "1:0", "4:2" }, SysVariable.QueryHelper.FillDataTable("SELECT PCDNO, PCDDAYHOUR FROM A_BS_ATT_PAYCODE WHERE CMPID = " + company.CMPId + " ORDER BY PCDNO")
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());   // regular work, on with the company
            Assert.Equal(3, Convert.ToInt32(RetireFormTests.Scalar("SELECT EXPNO FROM A_BS_ATT_EXCEPTION WHERE CMPID = ?", company.CMPId)));

            bool overtime = false;
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = new RegWorkCodeForm { MenuId = "Menu_RegWorkCode" })
                {
                    form.Show();
                    Application.DoEvents();
                    Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "cmbCompany").Value = company.CMPId;
                    overtime = Find<Control>(form, "cmbOverTime").Enabled;
                }
                return 0;
            });
            Assert.True(overtime);
        }

        [Fact]
        public void APayRuleWithABadClosingTimeIsRefusedThenSavedAndFoundInItsSearch()
        {
            string tag;
            int kim, lee;
            var company = RetireFormTests.Company(out tag, out kim, out lee);
            Save(() => new RegPayRuleForm(), "Menu_RegPayRule", company, form =>
            {
                Find<Control>(form, "tbxParName").Text = "Rule" + tag;
                Find<Control>(form, "tbxTimeConclude").Text = "25:00";
                Find<Control>(form, "tbxTimeWorkMax").Text = "12:00";
                VisitorRegistrationTests.Press(form, "Tool_Save");   // no such time: refused
                Find<Control>(form, "tbxTimeConclude").Text = "03:00";
                VisitorRegistrationTests.Press(form, "Tool_Save");
            });
            Assert.Equal(1, Convert.ToInt32(RetireFormTests.Scalar("SELECT COUNT(*) FROM A_BS_PAYRULE WHERE CMPID = ? AND PARTIMECONCLUDE = '0300'", company.CMPId)));
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (var search = new SearchPayRuleForm())
                {
                    Find<Control>(search, "tbxParName").Text = "Rule" + tag;
                    ((IButtonControl)Find<Control>(search, "btnSearch")).PerformClick();
                    Assert.Equal("Rule" + tag, ((System.Data.DataTable)Find<Infragistics.Win.UltraWinGrid.UltraGrid>(search, "gridSearch").DataSource).Rows.Cast<System.Data.DataRow>().Single()["PARNAME"]);
                }
                return 0;
            });
        }

        // The holiday's day leaves the company's holiday-off schedule (every weekday) and comes back when the holiday is
        // deleted from its search, as from its form.
        [Fact]
        public void ATAHolidayIsSavedOnceADateTakingItsDayFromTheScheduleAndDeletedFromItsSearchGivingItBack()
        {
            string tag;
            int kim, lee;
            var company = RetireFormTests.Company(out tag, out kim, out lee);
            var code = new WorkCodeDM { CmpId = company.CMPId, WrcName = "Day" + tag, WrcType = 1, WrcStartTime = "0900", WrcStartPcn = 1, WrcEndTime = "1800", WrcEndPcn = 1,
                                        ShiftClosingTime = "0300", ShiftClosingPcn = 2, WrcDescription = "" };
            Assert.True(new WorkCodeDAL().Save(code).IsSucceed);
            var set = new WorkScheduleSetDM(-1, 7);
            for (int i = 0; i < 7; i++) { set.WssWeekDay[i] = i + 1; set.WrcId[i] = code.WrcId; }
            var schedule = new WorkScheduleDAL().Save(new WorkScheduleDM { CmpId = company.CMPId, WrsName = "Daily" + tag, WrsIsHolidayOff = true, WrsDescription = "" }, set);
            Assert.True(schedule.IsSucceed);
            var day = new DateTime(DateTime.Today.Year, 12, 25);   // within the years the schedule is dated
            Func<int> shifts = () => Convert.ToInt32(RetireFormTests.Scalar("SELECT COUNT(*) FROM A_OM_SCHEDULE_SHIFT WHERE SHFID = ? AND CONVERT(CHAR(10),SCHDATE,126) = ?",
                                                                             Convert.ToInt32(schedule.ResultValue), day.ToString("yyyy-MM-dd")));
            Assert.Equal(1, shifts());

            Save(() => new RegTAHolidayForm(), "Menu_RegTAHoliday", company, form =>
            {
                Find<Control>(form, "tbxHolName").Text = "Hol" + tag;
                Find<DateTimePicker>(form, "dtpHolDate").Value = day;
                VisitorRegistrationTests.Press(form, "Tool_Save");
                VisitorRegistrationTests.Press(form, "Tool_New");
                Find<Control>(form, "tbxHolName").Text = "Other" + tag;
                Find<DateTimePicker>(form, "dtpHolDate").Value = day;
                VisitorRegistrationTests.Press(form, "Tool_Save");   // the date is taken: refused
            });
            Assert.Equal(1, Convert.ToInt32(RetireFormTests.Scalar("SELECT COUNT(*) FROM A_OM_HOLIDAY WHERE CMPID = ?", company.CMPId)));
            Assert.Equal(0, shifts());
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var search = new SearchTAHolidayForm { MenuId = "Task_RegTAHoliday_3" })
                {
                    search.Show();
                    Application.DoEvents();
                    Find<Control>(search, "tbxHolName").Text = "Hol" + tag;
                    ((IButtonControl)Find<Control>(search, "btnSearch")).PerformClick();
                    var grid = Find<Infragistics.Win.UltraWinGrid.UltraGrid>(search, "gridSearch");
                    Assert.Equal("Hol" + tag, ((System.Data.DataTable)grid.DataSource).Rows.Cast<System.Data.DataRow>().Single()["HOLNAME"]);
                    grid.Rows[0].Cells["SELECT"].Value = true;   // ticked, as its click does
                    search.SelectedRowsList.Add(grid.Rows[0]);
                    Assert.True((bool)CardHolderTests.Call(search, "OnDoAction", "Tool_Delete"));
                }
                return 0;
            });
            Assert.Equal(0, Convert.ToInt32(RetireFormTests.Scalar("SELECT COUNT(*) FROM A_OM_HOLIDAY WHERE CMPID = ?", company.CMPId)));
            Assert.Equal(1, shifts());
        }
    }
}
