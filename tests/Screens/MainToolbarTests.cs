using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Data.QueryHelper;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // The main window's toolbar follows the search screen the menu opens.
    [Collection("config.xml")]
    public class MainToolbarTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void RefreshAndNewAreEnabledWhileTheTitleSearchIsOpenAndNotAfterItCloses()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            DateTime start = DateTime.Now.AddSeconds(-1);
            var states = EnterpriseFixture.OnOwnThread(() =>
            {
                FieldInfo launched = typeof(Launcher).GetField("_mainFrame", BindingFlags.Static | BindingFlags.NonPublic);
                using (var frame = new MainFrame())
                {
                    launched.SetValue(null, frame);
                    frame.WindowState = FormWindowState.Normal;
                    // Tall enough that the task tree needs no scrolling: scrolling under Mono waits for an X event that another
                    // test thread's message loop can take.
                    frame.Size = new System.Drawing.Size(1280, 4000);
                    frame.Show();
                    System.Windows.Forms.Application.DoEvents();
                    var menu = (MenuStrip)typeof(MainFrame).GetField("_mainMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frame);
                    var toolBar = (ToolStrip)typeof(MainFrame).GetField("_toolBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frame);
                    ToolStripMenuItem title = null;
                    System.Action<ToolStripItemCollection> walk = null;
                    walk = level => { foreach (ToolStripMenuItem item in level) { if (item.Name == "Menu_RegTitle") title = item; walk(item.DropDownItems); } };
                    walk(menu.Items);
                    title.PerformClick();
                    System.Windows.Forms.Application.DoEvents();
                    bool open = toolBar.Items["Tool_Refresh"].Enabled && toolBar.Items["Tool_New"].Enabled;
                    frame.MdiChildren.Single(f => f.Controls.OfType<Jalrevio.Enterprise.Operation.Basic.SearchTitleForm>().Any()).Close();
                    System.Windows.Forms.Application.DoEvents();
                    bool closed = toolBar.Items["Tool_Refresh"].Enabled || toolBar.Items["Tool_New"].Enabled;
                    frame.Close();
                    launched.SetValue(null, null);
                    return new[] { open, closed };
                }
            });
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_Start", OleDbType.DBTimeStamp)).Value = start;
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM AC_AUTH_LOGINOUT_LOG WHERE EVENTTIME >= ?", param);

            Assert.True(states[0]);
            Assert.False(states[1]);
        }
    }
}
