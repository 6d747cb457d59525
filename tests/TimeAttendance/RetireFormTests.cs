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
    // of the same person and a leave ending before it starts refused, a leave saved with its end. Retire schedules made
    // on SetRetireScheduleForm.
    [Collection("config.xml")]
    public class RetireFormTests : IClassFixture<EnterpriseFixture>
    {
        internal static object Scalar(string sql, params object[] values)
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

        // A company with people "Kim<tag>" and "Lee<tag>".
        internal static CompanyDM Company(out string tag, out int kim, out int lee)
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var company = new CompanyDM { CMPName = "Ret " + tag, CMPAddress = "", CMPZipCode = "", CMPPhone = "", CMPFax = "", CMPEmail = "", CMPDescription = "" };
            Assert.True(new RegCompanyDAL().Save(company).IsSucceed);
            var ids = new int[2];
            for (int i = 0; i < 2; i++)
            {
                string name = (i == 0 ? "Kim" : "Lee") + tag;
                Scalar("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME, PSNSTARTDATE) VALUES (?, ?, ?, '2024-01-01')", company.CMPId, name, name);
                ids[i] = Convert.ToInt32(Scalar("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER WHERE CMPID = ?", company.CMPId));
                Scalar("INSERT INTO AC_PSN_CARDHOLDER (PSNID, PSNISAPPLY) VALUES (?, 1)", ids[i]);
            }
            kim = ids[0];
            lee = ids[1];
            return company;
        }

        [Fact]
        public void ARetireIsSavedOnceAPersonAndALeaveNeedsItsEndAfterItsStart()
        {
            string tag;
            int kim, lee;
            var company = Company(out tag, out kim, out lee);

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
                    // Kim's retire reopened (Kim, retired, is no longer in the list of people) and its date changed
                    form.DataViewGridCombo.Value = Convert.ToInt32(Scalar("SELECT RETID FROM A_OM_RETIRE WHERE PSNID = ?", kim));
                    start.Value = new DateTime(2025, 4, 30);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });

            var rows = SysVariable.QueryHelper.FillDataTable("SELECT B.PSNNAME, A.RETTYPE, A.RETDATESTART, A.RETDATEEND FROM A_OM_RETIRE A JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID WHERE A.CMPID = " + company.CMPId + " ORDER BY B.PSNNAME")
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1] + ":" + Convert.ToDateTime(r[2]).ToString("MMdd") + ":" + (r[3] is DBNull ? "" : Convert.ToDateTime(r[3]).ToString("MMdd"))).ToArray();
            Assert.Equal(new[] { "Kim" + tag + ":2:0430:", "Lee" + tag + ":1:0210:0214" }, rows);
            Assert.Equal(new DateTime(2025, 4, 30), Convert.ToDateTime(Scalar("SELECT PSNRETIREDATE FROM AC_PSN_CARDHOLDER WHERE PSNID = ?", kim)));
        }

        [Fact]
        public void ALeaveEnclosingAnotherIsFoundAndDeletingALeaveKeepsTheRetireDate()
        {
            string tag;
            int kim, lee;
            var company = Company(out tag, out kim, out lee);
            var retire = new RetireDM { CmpId = company.CMPId, PsnId = kim, RetType = 2, RetDate = new DateTime(2025, 6, 30), RetDescription = "" };
            Assert.True(new RetireDAL().Save(retire).IsSucceed);
            var leave = new RetireDM { CmpId = company.CMPId, PsnId = kim, RetType = 1, RetSuspendDateStart = new DateTime(2025, 3, 1), RetSuspendDateEnd = new DateTime(2025, 3, 10), RetDescription = "" };
            Assert.True(new RetireDAL().Save(leave).IsSucceed);
            Assert.False(new RetireDAL().CheckDuplicateSuspendDate(new RetireDM { CmpId = company.CMPId, PsnId = kim, RetSuspendDateStart = new DateTime(2025, 2, 1), RetSuspendDateEnd = new DateTime(2025, 4, 30) }));
            Assert.True(new RetireDAL().Delete(leave).IsSucceed);
            Assert.Equal(new DateTime(2025, 6, 30), Convert.ToDateTime(Scalar("SELECT PSNRETIREDATE FROM AC_PSN_CARDHOLDER WHERE PSNID = ?", kim)));
        }

        [Fact]
        public void ARetireScheduleIsKeptOnceAPersonAndNotOfferedForOneRetired()
        {
            string tag;
            int kim, lee;
            var company = Company(out tag, out kim, out lee);
            Scalar("INSERT INTO A_OM_RETIRE (CMPID, PSNID, RETTYPE, RETDATESTART) VALUES (?, ?, 2, '2025-01-31')", company.CMPId, kim);

            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SetRetireScheduleForm { MenuId = "Menu_RetireSchedule" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId;
                    var person = (ComboBox)form.Controls.Find("cmbPerson", true).Single();
                    var date = (DateTimePicker)form.Controls.Find("dtpRetDate", true).Single();
                    Assert.DoesNotContain(person.Items.Cast<object>(), i => i.ToString().EndsWith("Kim" + tag));   // retired: not offered
                    VisitorRegistrationTests.Press(form, "Tool_Save");   // no person: refused
                    Pick(person, "Lee" + tag); date.Value = new DateTime(2025, 6, 30);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    date.Value = new DateTime(2025, 7, 31);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });

            var rows = SysVariable.QueryHelper.FillDataTable("SELECT PSNID, RETDATE, ISRETIRE FROM A_OM_RETIRE_SCHEDULE WHERE CMPID = " + company.CMPId)
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ":" + Convert.ToDateTime(r[1]).ToString("MMdd") + ":" + r[2]).ToArray();
            Assert.Equal(new[] { lee + ":0731:1" }, rows);
        }
    }
}
