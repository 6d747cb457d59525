using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Xunit;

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
            var states = EnterpriseFixture.OnOwnThread(() =>
            {
                FieldInfo launched = typeof(Launcher).GetField("_mainFrame", BindingFlags.Static | BindingFlags.NonPublic);
                using (var frame = new MainFrame())
                {
                    launched.SetValue(null, frame);
                    frame.WindowState = FormWindowState.Normal;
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
            Assert.True(states[0]);
            Assert.False(states[1]);
        }
    }
}
