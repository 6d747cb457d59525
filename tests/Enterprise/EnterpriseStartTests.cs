using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // The start path of Jalrevio.Enterprise: login, the main window's menus, the forms they name, the log-in/out log.
    [Collection("config.xml")]
    public class EnterpriseStartTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void AdministratorLogsInAndAWrongPasswordIsRefused()
        {
            string refusal, acceptance;
            Assert.False(EnterpriseFixture.LogIn("admin", "wrong", out refusal));
            Assert.Equal("Please enter a valid Password.", refusal);
            Assert.True(EnterpriseFixture.LogIn("ADMIN", "admin", out acceptance));
            Assert.Null(acceptance);

            Assert.Equal("admin", SysEnv.Application.UserId);
            Assert.Equal("admin", SysEnv.Application.RoleId);
            Assert.Equal(0, SysEnv.Application.CompanyId);
        }

        [Fact]
        public void TheAdministratorsMenusAreBuiltFromTheDatabase()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            DataTable rows = new MainFrameDAL().GetAllMenuItems();
            var opening = rows.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["MENUTYPE"]) == 1 && Convert.ToString(r["CLASSNAME"]).Trim().Length > 0)
                .Select(r => Convert.ToString(r["MENUID"])).ToList();
            Assert.Contains("Menu_RegTitle", opening);

            var shown = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var frame = new MainFrame())
                {
                    frame.InitMainFrame();
                    var menu = (MenuStrip)typeof(MainFrame).GetField("_mainMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frame);
                    var items = new List<ToolStripMenuItem>();
                    Action<ToolStripItemCollection> walk = null;
                    walk = level => { foreach (ToolStripMenuItem item in level) { items.Add(item); walk(item.DropDownItems); } };
                    walk(menu.Items);
                    return items.Select(i => new { i.Name, i.Text, Opens = i.Tag != null, Under = i.DropDownItems.Count }).ToList();
                }
            });

            Assert.Equal(opening.OrderBy(m => m), shown.Where(i => i.Opens).Select(i => i.Name).OrderBy(m => m));
            Assert.All(shown.Where(i => !i.Opens), group => Assert.NotEqual(0, group.Under));
            Assert.Equal("Title", shown.Single(i => i.Name == "Menu_RegTitle").Text);
        }

        [Fact]
        public void EveryMenuClassOfTheSeedNamesAFormOfTheProgram()
        {
            DataTable menus = SysVariable.QueryHelper.FillDataTable("SELECT MENUID, CLASSNAME FROM C_AUTH_MENU WHERE CLASSNAME IS NOT NULL AND CLASSNAME <> ''");
            Assert.NotEqual(0, menus.Rows.Count);

            var unresolved = menus.Rows.Cast<DataRow>().Where(r => MainFrame.ResolveFormType(Convert.ToString(r["CLASSNAME"])) == null)
                .Select(r => r["MENUID"] + ": " + r["CLASSNAME"]).ToList();

            Assert.Empty(unresolved);
        }

        [Fact]
        public void OpeningAndClosingTheMainWindowLogsInAndOut()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            DateTime start = DateTime.Now.AddSeconds(-1);
            const string logged = "SELECT INOUTFG, ROLEID, ALLCOMPFG FROM AC_AUTH_LOGINOUT_LOG WHERE LOGINID = ? AND EVENTTIME >= ? ORDER BY EVENTTIME";
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_LoginId", OleDbType.VarWChar)).Value = "admin";
            param.Add(new OleDbParameter("p_Start", OleDbType.DBTimeStamp)).Value = start;
            try
            {
                EnterpriseFixture.OnOwnThread(() =>
                {
                    // The log-in connects the connections other tests left; this one has none of its own.
                    var connections = SysVariable.ServerConnectionManager;
                    SysVariable.ServerConnectionManager = new Jalrevio.Device.Server.ConnectionManager();
                    FieldInfo launched = typeof(Launcher).GetField("_mainFrame", BindingFlags.Static | BindingFlags.NonPublic);
                    using (var frame = new MainFrame())
                    {
                        launched.SetValue(null, frame);
                        frame.WindowState = FormWindowState.Normal;
                        // Tall enough that the task tree needs no scrolling: scrolling under Mono waits for an X event that another
                        // test thread's message loop can take.
                        frame.Size = new System.Drawing.Size(1280, 4000);
                        frame.Show();
                        Application.DoEvents();
                        frame.Close();
                    }
                    launched.SetValue(null, null);
                    SysVariable.ServerConnectionManager = connections;
                    return true;
                });

                DataTable rows = SysVariable.QueryHelper.FillDataTable(logged, param);
                Assert.Equal(new[] { SysConstant.LogInOutMode.SuccessLogIn, SysConstant.LogInOutMode.SuccessLogOut }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["INOUTFG"])));
                Assert.All(rows.Rows.Cast<DataRow>(), r => { Assert.Equal("admin", r["ROLEID"]); Assert.Equal(true, r["ALLCOMPFG"]); });
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM AC_AUTH_LOGINOUT_LOG WHERE LOGINID = ? AND EVENTTIME >= ?", param);
            }
        }
    }
}
