using System;
using System.Reflection;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.Setting;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // A site saved and marked connect="true" in config.xml, then the program's log-in path: ConnectSites (the main window's status reload)
    // adds it, the main window connects it when it loads; a send then reaches the communication server.
    [Collection("config.xml")]
    public class SiteConnectionTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void AfterTheLogInTheSiteIsConnectedAndASendReachesIt()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            var site = new SiteDM { SiteName = "scr-site", IpAddress = "127.0.0.1", Port = "7700", Password = "sitepw", Active = 1 };
            new RegSiteDAL().Save(site);
            DateTime start = DateTime.Now.AddSeconds(-1);
            var xml = new XmlFileManager();
            string original = System.IO.File.ReadAllText(SysConstant.Path.ConfigFile);
            try
            {
                xml.SetElement(SysConstant.Path.ConfigFile, "sites", new XmlFileManager.StarXmlElement("site",
                    new XmlFileManager.StarXmlAttributeList { { "id", site.SiteId.ToString() }, { "password", xml.Encrypt("sitepw", "") }, { "connect", "true" } }));

                typeof(Launcher).GetMethod("ConnectSites", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                Connection connection = SysVariable.ServerConnectionManager.GetConnection(site.SiteId);
                Assert.False(connection.IsConnect);

                EnterpriseFixture.OnOwnThread(() =>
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
                        frame.Close();
                    }
                    launched.SetValue(null, null);
                    return true;
                });

                Assert.True(connection.IsConnect);
                Assert.True(connection.LoopReload(1).Succeed);
            }
            finally
            {
                System.IO.File.WriteAllText(SysConstant.Path.ConfigFile, original);
                SysVariable.ServerConnectionManager.RemoveAll();
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("p_SiteId", OleDbType.Integer)).Value = site.SiteId;
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_SITE WHERE SITEID = ?", param);
                param = new OleDbParamList();
                param.Add(new OleDbParameter("p_Start", OleDbType.DBTimeStamp)).Value = start;
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM AC_AUTH_LOGINOUT_LOG WHERE EVENTTIME >= ?", param);
            }
        }
    }
}
