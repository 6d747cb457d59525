using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Operation.Basic;
using Jalrevio.Enterprise.TimeAttendance;
using UsClient;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Function keys on RegFunctionKeyForm: a key shown by text without its text refused; F1 (regular work, start,
    // "IN") saved and its name sent to the company's attendance terminal chosen in the device list.
    [Collection("config.xml")]
    public class FunctionKeyFormTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return SysVariable.QueryHelper.ExecuteScalar(sql, p);
        }

        [Fact]
        public void AKeyIsSavedAndSentToTheChosenTerminalAndAKeyWithoutItsTextIsRefused()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 141;
            var connection = new Connection(site, "Site" + site, "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var company = new CompanyDM { CMPName = "Fnc " + tag, CMPAddress = "", CMPZipCode = "", CMPPhone = "", CMPFax = "", CMPEmail = "", CMPDescription = "" };
            Assert.True(new RegCompanyDAL().Save(company).IsSucceed);
            Scalar("INSERT INTO A_BS_ATT_PAYCODE_SET_COM (PCSID, CMPID, CODENAME) VALUES (1, ?, 'Work')", company.CMPId);
            Scalar("INSERT INTO T_SYS_SITE (SITEID, SITENAME) SELECT ?, ? WHERE NOT EXISTS (SELECT 1 FROM T_SYS_SITE WHERE SITEID = ?)", (int)site, "Site" + site, (int)site);
            Scalar("INSERT INTO T_SYS_LOOP (SITEID, LOOPID, LOOPNAME) SELECT ?, 1, 'Loop' WHERE NOT EXISTS (SELECT 1 FROM T_SYS_LOOP WHERE SITEID = ? AND LOOPID = 1)", (int)site, (int)site);
            int deviceIdx = Convert.ToInt32(Scalar("INSERT INTO T_SYS_DEVICE (DEVICETYPE, DEVICENAME, SITEID, LOOPID, DEVICEID) VALUES ('CN5', ?, ?, 1, 3) RETURNING DEVICEIDX", "Term " + tag, (int)site));
            Scalar("INSERT INTO AC_ATT_TIMEATTENDANCE_READER (CMPID, DEVICEIDX, READERID) VALUES (?, ?, 1)", company.CMPId, deviceIdx);

            var messages = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegFunctionKeyForm { MenuId = "Menu_SetFunctionKey" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId.ToString();
                    ((Infragistics.Win.UltraWinGrid.UltraCombo)form.Controls.Find("cmbAttTypeF1", true).Single()).Value = 1;
                    ((UltraCheckEditor)form.Controls.Find("chkDispCharF1", true).Single()).Checked = true;
                    ((UltraCheckEditor)form.Controls.Find("chkDispCharF2", true).Single()).Checked = true;
                    form.Controls.Find("tbxDispCharF1", true).Single().Text = "IN";
                    VisitorRegistrationTests.Press(form, "Tool_Save");   // F2 shown by text, no text: refused
                    Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM A_BS_FUNCTIONKEY WHERE CMPID = ?", company.CMPId)));
                    ((UltraCheckEditor)form.Controls.Find("chkDispCharF2", true).Single()).Checked = false;
                    ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnSelectAll", true).Single()).PerformClick();
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });
            SysVariable.ServerConnectionManager.Remove(site);

            Assert.Equal("1:1:1:IN", string.Join(",", SysVariable.QueryHelper.FillDataTable(
                "SELECT FNCNO, PCDID, FNCSTARTEND, FNCNAMETEXT FROM A_BS_FUNCTIONKEY WHERE CMPID = " + company.CMPId).Rows
                .Cast<System.Data.DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2] + ":" + r[3])));
            Assert.Contains(SysVariable.Localizer.GetLocalizedMessage("Info_Send_Succeed").Message, messages);
            var names = ((IDictionary)typeof(SimDevice).GetField("_tables", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .GetValue(UsClientServer.Device(site, 1, 3)))["FunctionEnglishName"] as List<List<KeyValuePair<string, string>>>;
            Assert.Contains(names, r => r.Exists(p => p.Key == "FunctionNo" && p.Value == "1") && r.Exists(p => p.Key == "FunctionName" && p.Value == "IN"));
        }
    }
}
