using System;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.Operation.Basic;
using Jalrevio.Enterprise.TimeAttendance;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // A retire schedule saved on SetRetireScheduleForm runs at the options' retire time (not before it, once a day):
    // the person is retired (A_OM_RETIRE type 2), the schedule marked done and the cardholder's retire date set.
    [Collection("config.xml")]
    public class RetireScheduleJobTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return SysVariable.QueryHelper.ExecuteScalar(sql, p);
        }

        [Fact]
        public void TheScheduledPersonIsRetiredAtTheRetireTimeOnceADay()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var company = new CompanyDM { CMPName = "Job " + tag, CMPAddress = "", CMPZipCode = "", CMPPhone = "", CMPFax = "", CMPEmail = "", CMPDescription = "" };
            Assert.True(new RegCompanyDAL().Save(company).IsSucceed);
            Scalar("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME, PSNSTARTDATE) VALUES (?, ?, ?, '2019-01-01')", company.CMPId, "Kim" + tag, "Kim" + tag);
            int kim = Convert.ToInt32(Scalar("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER WHERE CMPID = ?", company.CMPId));
            Scalar("INSERT INTO AC_PSN_CARDHOLDER (PSNID, PSNISAPPLY) VALUES (?, 1)", kim);

            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SetRetireScheduleForm { MenuId = "Menu_RetireSchedule" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId;
                    var person = (ComboBox)form.Controls.Find("cmbPerson", true).Single();
                    person.SelectedItem = person.Items.Cast<object>().Single(i => i.ToString().EndsWith("Kim" + tag));
                    ((DateTimePicker)form.Controls.Find("dtpRetDate", true).Single()).Value = new DateTime(2020, 1, 15);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });

            bool use = SysEnv.Application.RetireUse;
            string time = SysEnv.Application.RetireTime;
            bool early, ran, again;
            try
            {
                SysEnv.Application.RetireUse = true;
                SysEnv.Application.RetireTime = "09:00";
                early = RetireScheduleManager.RunDue(new DateTime(2020, 1, 20, 8, 59, 0), DateTime.MinValue);
                ran = RetireScheduleManager.RunDue(new DateTime(2020, 1, 20, 9, 0, 30), DateTime.MinValue);
                again = RetireScheduleManager.RunDue(new DateTime(2020, 1, 20, 9, 10, 0), new DateTime(2020, 1, 20, 9, 0, 30));
            }
            finally
            {
                SysEnv.Application.RetireUse = use;
                SysEnv.Application.RetireTime = time;
            }

            Assert.Equal(new[] { false, true, false }, new[] { early, ran, again });
            Assert.Equal("2:0120", string.Join(",", SysVariable.QueryHelper.FillDataTable("SELECT RETTYPE, RETDATESTART FROM A_OM_RETIRE WHERE PSNID = " + kim)
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + Convert.ToDateTime(r[1]).ToString("MMdd"))));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT ISRETIRE FROM A_OM_RETIRE_SCHEDULE WHERE PSNID = ?", kim)));
            Assert.Equal(new DateTime(2020, 1, 15), Convert.ToDateTime(Scalar("SELECT PSNRETIREDATE FROM AC_PSN_CARDHOLDER WHERE PSNID = ?", kim)));
            // A retired person left behind would be taken up by the delete-ID job of other tests.
            Scalar("DELETE FROM A_OM_RETIRE WHERE PSNID = ?", kim);
            Scalar("DELETE FROM A_OM_RETIRE_SCHEDULE WHERE PSNID = ?", kim);
        }
    }
}
