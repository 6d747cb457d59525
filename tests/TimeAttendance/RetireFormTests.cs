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
    // Retires and leaves of absence made on SetRetireForm: a retire saved with the person's retire date, a second retire
    // of the same person and a leave ending before it starts refused, a leave saved with its end.
    [Collection("config.xml")]
    public class RetireFormTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return SysVariable.QueryHelper.ExecuteScalar(sql, p);
        }

        private static void Pick(ComboBox combo, string text)
        {
            combo.SelectedItem = combo.Items.Cast<object>().Single(i => i.ToString().EndsWith(text));
        }

        [Fact]
        public void ARetireIsSavedOnceAPersonAndALeaveNeedsItsEndAfterItsStart()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var company = new CompanyDM { CMPName = "Ret " + tag, CMPAddress = "", CMPZipCode = "", CMPPhone = "", CMPFax = "", CMPEmail = "", CMPDescription = "" };
            Assert.True(new RegCompanyDAL().Save(company).IsSucceed);
            int kim = 0;
            foreach (string name in new[] { "Kim", "Lee" })
            {
                Scalar("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME, PSNSTARTDATE) VALUES (?, ?, ?, '2024-01-01')", company.CMPId, name + tag, name + tag);
                int id = Convert.ToInt32(Scalar("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER WHERE CMPID = ?", company.CMPId));
                Scalar("INSERT INTO AC_PSN_CARDHOLDER (PSNID, PSNISAPPLY) VALUES (?, 1)", id);
                if (name == "Kim") kim = id;
            }

            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SetRetireForm { MenuId = "Menu_Retire" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId;
                    var person = (ComboBox)form.Controls.Find("cmbPerson", true).Single();
                    var kind = (ComboBox)form.Controls.Find("cmbRetType", true).Single();
                    var start = (DateTimePicker)form.Controls.Find("dtpStart", true).Single();
                    var end = (DateTimePicker)form.Controls.Find("dtpEnd", true).Single();
                    Pick(person, "Kim" + tag); Pick(kind, "Retired"); start.Value = new DateTime(2025, 3, 31);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    VisitorRegistrationTests.Press(form, "Tool_New");
                    Pick(person, "Kim" + tag); Pick(kind, "Retired");
                    VisitorRegistrationTests.Press(form, "Tool_Save");   // retired already: refused
                    Pick(person, "Lee" + tag); Pick(kind, "Leave of absence");
                    start.Value = new DateTime(2025, 2, 10); end.Value = new DateTime(2025, 2, 1);
                    VisitorRegistrationTests.Press(form, "Tool_Save");   // ends before it starts: refused
                    end.Value = new DateTime(2025, 2, 14);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });

            var rows = SysVariable.QueryHelper.FillDataTable("SELECT B.PSNNAME, A.RETTYPE, A.RETDATESTART, A.RETDATEEND FROM A_OM_RETIRE A JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID WHERE A.CMPID = " + company.CMPId + " ORDER BY B.PSNNAME")
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1] + ":" + Convert.ToDateTime(r[2]).ToString("MMdd") + ":" + (r[3] is DBNull ? "" : Convert.ToDateTime(r[3]).ToString("MMdd"))).ToArray();
            Assert.Equal(new[] { "Kim" + tag + ":2:0331:", "Lee" + tag + ":1:0210:0214" }, rows);
            Assert.Equal(new DateTime(2025, 3, 31), Convert.ToDateTime(Scalar("SELECT PSNRETIREDATE FROM AC_PSN_CARDHOLDER WHERE PSNID = ?", kim)));
        }
    }
}
