using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Operation.Basic;
using Jalrevio.Enterprise.TimeAttendance;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // General setting (auto closing at 18:30) and a break time (minimum work and deduction) saved, shown again when
    // the form is opened anew, and a save without a company (general) or a name (break) refused.
    [Collection("config.xml")]
    public class SettingFormTests : IClassFixture<EnterpriseFixture>
    {
        private static CompanyDM Company(string prefix)
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var company = new CompanyDM { CMPName = prefix + " " + tag, CMPAddress = "", CMPZipCode = "", CMPPhone = "", CMPFax = "", CMPEmail = "", CMPDescription = "" };
            Assert.True(new RegCompanyDAL().Save(company).IsSucceed);
            return company;
        }

        private static string Row(string sql, int cmpId)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.Integer)).Value = cmpId;
            return string.Join(",", SysVariable.QueryHelper.FillDataTable(sql, p).Rows.Cast<System.Data.DataRow>().Select(r => string.Join(":", r.ItemArray)));
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void AutoClosingIsSavedAndShownAgainAndASaveWithoutCompanyIsRefused()
        {
            var company = Company("Gen");
            var messages = new List<string>();
            string shown = null;
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new SetGeneralForm { MenuId = "Menu_SetGeneral" })
                {
                    form.Show();
                    Application.DoEvents();
                    VisitorRegistrationTests.Press(form, "Tool_Save");   // no company: refused
                    Find<UltraComboEditor>(form, "cmbCompany").Value = company.CMPId;
                    Find<UltraCheckEditor>(form, "cbxUse").Checked = true;
                    Find<Control>(form, "tbxAutoClosing").Text = "18:30";
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                using (var form = new SetGeneralForm { MenuId = "Menu_SetGeneral" })
                {
                    form.Show();
                    Application.DoEvents();
                    Find<UltraComboEditor>(form, "cmbCompany").Value = company.CMPId;
                    shown = Find<UltraCheckEditor>(form, "cbxUse").Checked + " " + Find<Control>(form, "tbxAutoClosing").Text;
                }
                return 0;
            });
            Assert.Equal(SysVariable.Localizer.GetLocalizedMessage("Wrn_Company_NotChoice").Message, messages[0]);
            Assert.Equal("True:1830", Row("SELECT GENISAUTOCONCLUDE, GENAUTOTIME1 FROM A_BS_GENERAL WHERE CMPID = ?", company.CMPId));
            Assert.Equal("True 18:30", shown);
        }

        // Replacing the closing jobs of company 9001 leaves the closing job of company 90012 (whose id starts alike).
        [Fact]
        public void ReplacingACompanysClosingJobsKeepsTheOtherCompanysJob()
        {
            var jobs = new Jalrevio.Enterprise.Common.SQLJob();
            jobs.CreateAutoClosing("STARWATCH_ENTERPRISE_CLOSING_90012_0300", SysEnv.Database.DBName, 90012, DateTime.Today.AddHours(3));
            jobs.CreateAutoClosing("STARWATCH_ENTERPRISE_CLOSING_9001_0300", SysEnv.Database.DBName, 9001, DateTime.Today.AddHours(3));
            jobs.DeleteAllAutoClosing(9001);
            var agent = new SQLDMO.SQLServer2Class();
            agent.Connect(SysEnv.Database.HostName, SysEnv.Database.UserName, SysEnv.Database.Password);
            List<string> names = Enumerable.Range(1, agent.JobServer.Jobs.Count).Select(i => agent.JobServer.Jobs.Item(i).Name).ToList();
            jobs.DeleteAllAutoClosing(90012);
            Assert.Contains("STARWATCH_ENTERPRISE_CLOSING_90012_0300", names);
            Assert.DoesNotContain("STARWATCH_ENTERPRISE_CLOSING_9001_0300", names);
        }

        [Fact]
        public void ABreakTimeIsSavedAndShownAgainAndANamelessOneIsRefused()
        {
            var company = Company("Brk");
            string shown = null;
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                {
                    using (var form = new SetBreakTime { MenuId = "Menu_SetBreakTime" })
                    {
                        form.Show();
                        Application.DoEvents();
                        Find<UltraComboEditor>(form, "cmbCompany").Value = company.CMPId.ToString();
                        Find<Control>(form, "mktMinimumWorkTime").Text = "0400";
                        Find<Control>(form, "mktDeductionTime").Text = "0030";
                        VisitorRegistrationTests.Press(form, "Tool_Save");   // no name: refused
                        Assert.Equal("", Row("SELECT BRKNAME FROM A_BS_BREAKTIME WHERE CMPID = ?", company.CMPId));
                        Find<Control>(form, "tbxBreakTimeName").Text = "Brk30";
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                    }
                    using (var form = new SetBreakTime { MenuId = "Menu_SetBreakTime" })
                    {
                        form.Show();
                        Application.DoEvents();
                        form.DataViewGridCombo.Value = Convert.ToInt32(Row("SELECT BRKID FROM A_BS_BREAKTIME WHERE CMPID = ?", company.CMPId));
                        shown = Find<Control>(form, "tbxBreakTimeName").Text + " " + Find<Control>(form, "mktMinimumWorkTime").Text + " " + Find<Control>(form, "mktDeductionTime").Text;
                    }
                }
                return 0;
            });
            Assert.Equal("Brk30:0:0400:0030", Row("SELECT BRKNAME, BRKTYPE, BRKTIMEMINWORK, BRKTIMEMINCOMPULSORY FROM A_BS_BREAKTIME WHERE CMPID = ?", company.CMPId));
            Assert.Equal("Brk30 04:00 00:30", shown);
        }

        // A break first saved without slots and then switched to the fixed type stores the slots it is given.
        [Fact]
        public void ABreakSwitchedToTheFixedTypeStoresItsSlots()
        {
            var company = Company("BrkF");
            var dm = new BreakTimeDM { CmpID = company.CMPId, BrkType = 0, BrkName = "BrkF", MinWorkTime = "0400", CompulsoryTime = "0030" };
            var dal = new BreakTimeDAL();
            Assert.True(dal.Save(dm, new BreakTimeFuncKeyDM[0]).IsSucceed);
            dm.BrkType = 1;
            Assert.True(dal.Save(dm, new[] { new BreakTimeFuncKeyDM(dm.BrkID, 1, "1200", "1300", 0, "1", "0", "0000") }).IsSucceed);
            Assert.Equal("1:1200:1300", Row("SELECT F.BRKNO, F.BRKTIMESTART, F.BRKTIMEEND FROM A_BS_BREAKTIME_FUNCTION F JOIN A_BS_BREAKTIME B ON F.BRKID = B.BRKID WHERE B.CMPID = ?", company.CMPId));
        }
    }
}
