using System.IO;
using System.Windows.Forms;
using Jalrevio.Config;
using Jalrevio.Data;
using Xunit;

namespace Jalrevio.Tests
{
    // Writes the config.xml beside the program: tests that read it join this collection.
    [Collection("config.xml")]
    public class ConfigFormTests
    {
        [Fact]
        public void StartShowsTheDatabaseSettingsOfConfigXml()
        {
            string path = Path.Combine(Application.StartupPath, "config.xml");
            string saved = File.Exists(path) ? File.ReadAllText(path) : null;
            try
            {
                string password = new XmlFileManager().Encrypt("secret", "");
                File.WriteAllText(path, "<config><database type=\"MSSQL.V9\" host=\"127.0.0.1\" name=\"jalrevio\" user=\"sa\" password=\"" + password + "\" /></config>");

                using (var form = new ConfigForm())
                {
                    Assert.Equal("127.0.0.1", form.Controls.Find("tbxHost", true)[0].Text);
                    Assert.Equal("jalrevio", form.Controls.Find("tbxDatabase", true)[0].Text);
                    Assert.Equal("sa", form.Controls.Find("tbxUser", true)[0].Text);
                    Assert.Equal("secret", form.Controls.Find("tbxPassword", true)[0].Text);
                }
            }
            finally
            {
                if (saved == null) File.Delete(path); else File.WriteAllText(path, saved);
            }
        }
    
        [Fact]
        public void OkSavesTheSettingsEncrypted()
        {
            string path = Path.Combine(Application.StartupPath, "config.xml");
            string saved = File.Exists(path) ? File.ReadAllText(path) : null;
            string appData = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string xdg = System.Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            try
            {
                System.Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
                File.WriteAllText(path, "<config><database type=\"MSSQL.V9\" host=\"\" name=\"\" user=\"\" password=\"\" /></config>");

                using (var form = new ConfigForm())
                {
                    form.Show();
                    form.Controls.Find("tbxHost", true)[0].Text = "db1 ";
                    form.Controls.Find("tbxDatabase", true)[0].Text = "jalrevio";
                    form.Controls.Find("tbxPassword", true)[0].Text = "secret";
                    ((Button)form.Controls.Find("btnAccept", true)[0]).PerformClick();
                }

                var database = new XmlFileManager().GetAttributes(path, "database");
                Assert.Equal("db1", database["host"]);
                Assert.Equal("MSSQL.V9", database["type"]);
                Assert.NotEqual("secret", database["password"]);
                Assert.Equal("secret", new XmlFileManager().Decrypt(database["password"], ""));

                string setting = File.ReadAllText(Path.Combine(appData, "GALRIVEX_Setting", "DBsetting.xml"));
                Assert.Contains("<DBName>jalrevio</DBName>", setting);
                Assert.Contains("<DBUserPassword>" + new WATCrypt("CHANGEME").Encrypt("secret") + "</DBUserPassword>", setting);
                Assert.Contains("<ListenPort>4477</ListenPort>", File.ReadAllText(Path.Combine(appData, "GALRIVEX_Setting", "SocketSetting.xml")));
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdg);
                if (Directory.Exists(appData)) Directory.Delete(appData, true);
                if (saved == null) File.Delete(path); else File.WriteAllText(path, saved);
            }
        }
            [Fact]
        public void DatabaseTestOpensTheDatabaseTheBoxesName()
        {
            string path = Path.Combine(Application.StartupPath, "config.xml");
            string saved = File.Exists(path) ? File.ReadAllText(path) : null;
            try
            {
                string password = new XmlFileManager().Encrypt("jalrevio", "");
                File.WriteAllText(path, "<config><database type=\"MSSQL.V9\" host=\"127.0.0.1\" name=\"jalrevio\" user=\"jalrevio\" password=\"" + password + "\" /></config>");
                var tryDbConnect = typeof(ConfigForm).GetMethod("TryDbConnect", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                using (var form = new ConfigForm())
                {
                    Assert.True((bool)tryDbConnect.Invoke(form, null));
                    form.Controls.Find("tbxPassword", true)[0].Text = "wrong";
                    Assert.False((bool)tryDbConnect.Invoke(form, null));
                }
            }
            finally
            {
                if (saved == null) File.Delete(path); else File.WriteAllText(path, saved);
            }
        }
    }
}
