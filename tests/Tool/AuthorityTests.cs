using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Tool.Authority;
using Xunit;
using OleDbParamList = Jalrevio.Data.QueryHelper.OleDbParamList;
using OleDbParameter = System.Data.OleDb.OleDbParameter;

namespace Jalrevio.Tests
{
    [Collection("config.xml")]
    public class AuthorityTests : IClassFixture<EnterpriseFixture>
    {
        // SetAuthorityForm copies the query's columns by position into its fixed table of ten tools between the menu
        // name and MENUID: the tools the query makes columns of must be those ten, in that order.
        [Fact]
        public void RoleMenuColumnsLineUpWithTheAuthorityGrid()
        {
            var dal = new SetAuthorityDAL();
            List<ToolsDM> tools = dal.GetToolList().Cast<ToolsDM>().ToList();
            DataTable table = dal.GetRoleMenuList("admin", tools);

            Assert.Equal(new[] { "Tool_View", "Tool_New", "Tool_Save", "Tool_Delete", "Tool_Search", "Tool_ReportView", "Tool_Send", "Tool_Receive", "Tool_BatchReceive", "Tool_BatchSend" },
                tools.Where(t => t.ToolType == 1 || t.ToolType == 2).Select(t => t.ToolId));
            Assert.Equal(12, table.Columns.Count);
            DataRow user = table.Rows.Cast<DataRow>().Single(r => (string)r[11] == "Menu_RegUser");
            Assert.Equal(new object[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 }, Enumerable.Range(1, 10).Select(i => (object)System.Convert.ToInt32(user[i])));
        }

        // A role deleted (as the role form's Delete does) is gone, and its delete leaves no session open.
        [Fact]
        public void ADeletedRoleIsGoneAndLeavesNoSessionOpen()
        {
            string id = "r" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p0", id));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO C_AUTH_ROLE (SYSID, ROLEID, TEMPLATEFG, ALLCOMPANYFG, DESCRIPTION) VALUES (1, ?, 0, 0, '')", p);
            object before = BackUpAndNotificationTests.OpenSessions();

            Assert.True(new RegRoleDAL().Delete(id).IsSucceed);

            Assert.Equal(before, BackUpAndNotificationTests.OpenSessions());
            Assert.Equal(0, System.Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM C_AUTH_ROLE WHERE ROLEID = ?", p)));
        }
        // The user form hides its name box: a user it saves is still read by the log-in (the name was stored NULL,
        // and the log-in's read of it ended the program).
        [Fact]
        public void AUserSavedInTheUserFormLogsIn()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string id = "u" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegUserFormOneEdition { MenuId = "Menu_RegUser" })
                    using (new OperationTests.Answers("OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        form.Controls.Find("tbxUserId", true)[0].Text = id;
                        form.Controls.Find("tbxPassword", true)[0].Text = "pw1";
                        form.Controls.Find("tbxPasswordConfirm", true)[0].Text = "pw1";
                        var company = (Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("cmbCompany", true)[0];
                        company.SelectedIndex = 0;
                        OperationTests.ClickTool(form, "Tool_Save");
                        return 0;
                    }
                });
                Assert.True(EnterpriseFixture.LogIn(id, "pw1"));
            }
            finally
            {
                var p = new OleDbParamList();
                p.Add(new OleDbParameter("p0", id));
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM C_AUTH_LOGIN WHERE LOGINID = ?", p);
                EnterpriseFixture.LogIn("admin", "admin");
            }
        }
    }
}
