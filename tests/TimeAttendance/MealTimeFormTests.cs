using System;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Operation.Basic;
using Jalrevio.Enterprise.TimeAttendance;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // A meal time made on SetMealTime (a company without function keys: minimum work and deduction time) and changed;
    // a nameless one and one without its deduction refused.
    [Collection("config.xml")]
    public class MealTimeFormTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void AMealTimeIsSavedAndChangedWithItsMinimumWorkAndDeductionAndANamelessOneIsRefused()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var company = new CompanyDM { CMPName = "Meal " + tag, CMPAddress = "", CMPZipCode = "", CMPPhone = "", CMPFax = "", CMPEmail = "", CMPDescription = "" };
            Assert.True(new RegCompanyDAL().Save(company).IsSucceed);

            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SetMealTime { MenuId = "Menu_SetMealTime" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId.ToString();
                    form.Controls.Find("mktMinimumWorkTime", true).Single().Text = "0400";
                    VisitorRegistrationTests.Press(form, "Tool_Save");   // no name: refused
                    form.Controls.Find("tbxMealTimeName", true).Single().Text = "Lunch" + tag;
                    VisitorRegistrationTests.Press(form, "Tool_Save");   // no deduction: refused
                    Assert.Equal(0L, Convert.ToInt64(ClosingFixture.Scalar("SELECT COUNT(*) FROM A_BS_MEALTIME WHERE CMPID = ?", company.CMPId)));
                    form.Controls.Find("mktDeductionTime", true).Single().Text = "0100";
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    form.Controls.Find("mktMinimumWorkTime", true).Single().Text = "0500";   // changed and saved again
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });

            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.Integer)).Value = company.CMPId;
            var rows = SysVariable.QueryHelper.FillDataTable("SELECT MELNAME, MELTYPE, MELTIMEMINWORK, MELTIMEMINCOMPULSORY FROM A_BS_MEALTIME WHERE CMPID = ?", p)
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2] + ":" + r[3]).ToArray();
            Assert.Equal(new[] { "Lunch" + tag + ":0:0500:0100" }, rows);
        }

        [Fact]
        public void AMealTimeChangedToBreakWindowsKeepsItsWindows()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            var meal = new MealTimeDM { CmpID = 1, MelType = 0, MelName = "Win" + Guid.NewGuid().ToString("N").Substring(0, 6), MinWorkTime = "0400", CompulsoryTime = "0100", Description = "" };
            Assert.True(new MealTimeDAL().Save(meal, new MealTimeFuncKeyDM[0]).IsSucceed);
            meal.MelType = 1;
            Assert.True(new MealTimeDAL().Save(meal, new[] { new MealTimeFuncKeyDM(meal.MelID, 1, "1200", "1300", 0, "1", "0", "") }).IsSucceed);
            Assert.Equal("1200", Convert.ToString(ClosingFixture.Scalar("SELECT MELTIMESTART FROM A_BS_MEALTIME_FUNCTION WHERE MELID = ?", meal.MelID)));
        }
    }
}
