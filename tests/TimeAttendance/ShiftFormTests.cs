using System;
using System.Data;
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
    // Shift work codes (rotations) made on SetShiftWorkCodeForm: a nameless one refused, steps of a shift and a work code
    // saved in their order, and reopened from the search with a step removed. Shift work-offs made on SetShiftWorkOffForm,
    // shift rotations on SetShiftRotationForm.
    [Collection("config.xml")]
    public class ShiftFormTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return SysVariable.QueryHelper.ExecuteScalar(sql, p);
        }

        private static string Steps(string rotName)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.VarWChar)).Value = rotName;
            return string.Join(",", SysVariable.QueryHelper.FillDataTable(
                "SELECT S.ROESEQ, H.SHFNAME, W.WRCNAME FROM A_OM_ROTATION R JOIN A_OM_ROTATION_SET S ON S.ROTID = R.ROTID JOIN A_OM_SHIFT H ON H.SHFID = S.SHFID JOIN A_BS_WORKCODE W ON W.WRCID = S.WRCID WHERE R.ROTNAME = ? ORDER BY S.ROESEQ", p)
                .Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + "/" + r[2]));
        }

        private static void Pick(ComboBox combo, string text)
        {
            combo.SelectedItem = combo.Items.Cast<object>().Single(i => i.ToString() == text);
        }

        // A company with shift "A<tag>" and work codes "Day<tag>" and "Night<tag>".
        private static CompanyDM Company(out string tag)
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var company = new CompanyDM { CMPName = "Rot " + tag, CMPAddress = "", CMPZipCode = "", CMPPhone = "", CMPFax = "", CMPEmail = "", CMPDescription = "" };
            Assert.True(new RegCompanyDAL().Save(company).IsSucceed);
            Scalar("INSERT INTO A_OM_SHIFT (CMPID, SHFNAME, SHFDESCRIPTION) VALUES (?, ?, '')", company.CMPId, "A" + tag);
            foreach (string name in new[] { "Day" + tag, "Night" + tag })
            {
                var code = new WorkCodeDM { CmpId = company.CMPId, WrcName = name, WrcType = 1, WrcStartTime = "0900", WrcStartPcn = 1, WrcEndTime = "1800", WrcEndPcn = 1,
                                            ShiftClosingTime = "0300", ShiftClosingPcn = 2, WrcDescription = "" };
                Assert.True(new WorkCodeDAL().Save(code).IsSucceed);
            }
            return company;
        }

        [Fact]
        public void AShiftWhoseLastMemberIsTakenOffIsSavedAndReleasesHim()
        {
            string tag;
            var company = Company(out tag);
            Scalar("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME, PSNSTARTDATE) VALUES (?, ?, ?, '2024-01-01')", company.CMPId, "Kim" + tag, "Kim" + tag);
            int kim = Convert.ToInt32(Scalar("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER WHERE CMPID = ?", company.CMPId));
            Scalar("INSERT INTO AC_PSN_CARDHOLDER (PSNID, PSNISAPPLY) VALUES (?, 1)", kim);
            var shift = new ShiftDM { CmpId = company.CMPId, ShfName = "B" + tag, ShfDescription = "", ShfMember = new[] { kim } };
            Assert.True(new ShiftDAL().Save(shift).IsSucceed);
            shift.ShfMember = new int[0];
            Assert.True(new ShiftDAL().Save(shift).IsSucceed);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT WRSID FROM AC_PSN_CARDHOLDER WHERE PSNID = ?", kim)));
        }

        [Fact]
        public void ARotationIsSavedWithItsStepsInOrderAndANamelessOneIsRefused()
        {
            string tag;
            var company = Company(out tag);
            string rotName = "Rot" + tag;

            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SetShiftWorkCodeForm { MenuId = "Menu_ShiftWorkCode" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId;
                    var shift = (ComboBox)form.Controls.Find("cmbShift", true).Single();
                    var workCode = (ComboBox)form.Controls.Find("cmbWorkCode", true).Single();
                    var add = (Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnAdd", true).Single();
                    Pick(shift, "A" + tag); Pick(workCode, "Day" + tag); add.PerformClick();
                    Pick(workCode, "Night" + tag); add.PerformClick();
                    VisitorRegistrationTests.Press(form, "Tool_Save");   // no name: refused
                    Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM A_OM_ROTATION WHERE CMPID = ?", company.CMPId)));
                    form.Controls.Find("tbxRotName", true).Single().Text = rotName;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });
            Assert.Equal("1:A" + tag + "/Day" + tag + ",2:A" + tag + "/Night" + tag, Steps(rotName));

            var sent = new DataTable();
            sent.Columns.Add("ROTID", typeof(int));
            sent.Columns.Add("CMPID", typeof(int));
            sent.Rows.Add(Convert.ToInt32(Scalar("SELECT ROTID FROM A_OM_ROTATION WHERE ROTNAME = ?", rotName)), company.CMPId);
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SetShiftWorkCodeForm(sent) { MenuId = "Menu_ShiftWorkCode" })
                {
                    form.Show();
                    Application.DoEvents();
                    var steps = (ListBox)form.Controls.Find("lbxStep", true).Single();
                    steps.SelectedIndex = 0;
                    ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnRemove", true).Single()).PerformClick();
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });
            Assert.Equal("1:A" + tag + "/Night" + tag, Steps(rotName));
        }

        private static string OffRows(int cmpId)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.Integer)).Value = cmpId;
            return string.Join(",", SysVariable.QueryHelper.FillDataTable(
                "SELECT W.WRCNAME, O.ISHOLIDAY FROM A_BS_WORKSCHEDULE_WRCOFF O JOIN A_BS_WORKCODE W ON W.WRCID = O.WRCID WHERE O.CMPID = ? ORDER BY W.WRCNAME", p)
                .Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
        }

        [Fact]
        public void AWorkOffPutsItsRowsOnTheShiftsScheduleAndAChangeReplacesThem()
        {
            string tag;
            var company = Company(out tag);
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SetShiftWorkOffForm { MenuId = "Menu_ShiftWorkOff" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId;
                    var workCode = (ComboBox)form.Controls.Find("cmbWorkCode", true).Single();
                    var add = (Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnAdd", true).Single();
                    Pick((ComboBox)form.Controls.Find("cmbShift", true).Single(), "A" + tag);
                    Pick(workCode, "Day" + tag); add.PerformClick();
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)form.Controls.Find("chkHoliday", true).Single()).Checked = true;
                    Pick(workCode, "Night" + tag); add.PerformClick();
                    VisitorRegistrationTests.Press(form, "Tool_Save");   // no name: refused
                    Assert.Equal("", OffRows(company.CMPId));
                    form.Controls.Find("tbxShwOffName", true).Single().Text = "Off" + tag;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    Assert.Equal("Day" + tag + ":0,Night" + tag + ":1", OffRows(company.CMPId));

                    var rows = (ListBox)form.Controls.Find("lbxStep", true).Single();
                    rows.SelectedIndex = 0;
                    ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnRemove", true).Single()).PerformClick();
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });
            Assert.Equal("Night" + tag + ":1", OffRows(company.CMPId));
        }

        [Fact]
        public void AShiftRotationRunsThroughItsShiftWorkCodesInOrder()
        {
            string tag;
            var company = Company(out tag);
            foreach (string name in new[] { "R1" + tag, "R2" + tag })
                Assert.True(new ShiftWorkCodeDAL().Save(new ShiftWorkCodeDM { CmpId = company.CMPId, RotName = name, DtShiftRotInfo = new DataTable() }).IsSucceed);
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SetShiftRotationForm { MenuId = "Menu_ShiftRotation" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId;
                    var rotation = (ComboBox)form.Controls.Find("cmbRotation", true).Single();
                    var add = (Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnAdd", true).Single();
                    Pick(rotation, "R2" + tag); add.PerformClick();
                    Pick(rotation, "R1" + tag); add.PerformClick();
                    VisitorRegistrationTests.Press(form, "Tool_Save");   // no name: refused
                    form.Controls.Find("tbxRosName", true).Single().Text = "Ros" + tag;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.Integer)).Value = company.CMPId;
            var steps = SysVariable.QueryHelper.FillDataTable(
                "SELECT S.ROSNAME, T.ROSSEQ, R.ROTNAME FROM A_OM_ROTATION_SCHEDULE S JOIN A_OM_ROTATION_SCHEDULE_SET T ON T.ROSID = S.ROSID JOIN A_OM_ROTATION R ON R.ROTID = T.ROTID WHERE S.CMPID = ? ORDER BY T.ROSSEQ", p)
                .Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray();
            Assert.Equal(new[] { "Ros" + tag + ":1:R2" + tag, "Ros" + tag + ":2:R1" + tag }, steps);
        }
    }
}
