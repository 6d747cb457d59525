using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.Notification;
using Jalrevio.Enterprise.Tool.Database.BackUp;
using Xunit;

namespace Jalrevio.Tests
{
    [Collection("config.xml")]
    public class BackUpAndNotificationTests : IClassFixture<EnterpriseFixture>
    {
        // What the backup form's Backup and Restore buttons run: a row added after the backup is gone once it is restored.
        [Fact]
        public void ARestoreBringsTheDatabaseBackToItsBackup()
        {
            string file = Path.Combine(Path.GetTempPath(), "jv-tool-test-" + SysEnv.Database.DBName + ".bak");
            File.Delete(file);
            var dal = new BackUpDAL();
            try
            {
                Assert.True(dal.BackUp(SysEnv.Database.DBName, file));
                Assert.True(dal.IsExist_File(file));
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO C_AUTH_ROLE (SYSID, ROLEID, TEMPLATEFG, ALLCOMPANYFG, DESCRIPTION) VALUES (1, 'after_backup', 0, 1, '')");

                Assert.True(dal.Restore(SysEnv.Database.DBName, file));

                Assert.Equal(0, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM C_AUTH_ROLE WHERE ROLEID = 'after_backup'")));
                Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM C_AUTH_ROLE WHERE ROLEID = 'admin'")));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // The form's Restore with a file that is no backup: refused, and the rows and the log-in are still there. Before it,
        // Back up now with that file's name typed without its extension asks first, and answered No leaves the file be.
        [Fact]
        public void AFileThatIsNoBackupIsRefusedAndLeavesTheDatabaseAsItWas()
        {
            string file = Path.Combine(Path.GetTempPath(), "jv-tool-junk-" + SysEnv.Database.DBName + ".bak");
            File.WriteAllText(file, "this is no backup file 123");
            const string rows = "SELECT (SELECT COUNT(*) FROM C_AUTH_LOGIN) || '/' || (SELECT COUNT(*) FROM C_AUTH_MENU)";
            string before = Convert.ToString(SysVariable.QueryHelper.ExecuteScalar(rows));
            var messages = new List<string>();
            try
            {
                CardHolderTests.WithMessages(messages, () =>
                {
                    FieldInfo launched = typeof(Launcher).GetField("_mainFrame", BindingFlags.Static | BindingFlags.NonPublic);
                    using (var frame = new MainFrame())
                    {
                        launched.SetValue(null, frame);
                        try
                        {
                            frame.Show();
                            frame.CreateForm(new MenuExecutionData("Task_BackReDb", "Menu_BackReDb", "Jalrevio.Enterprise.Tool.Database.BackUp.BackUpForm", FormDisplayType.Default));
                            Application.DoEvents();
                            Form form = frame.MdiChildren.OfType<BackUpForm>().Single();
                            // The form refuses to restore while another window (the start page) is open, so it is closed first.
                            foreach (Form other in frame._childForms.Where(f => f != form).ToList()) other.Close();
                            CardHolderTests.Field<Control>(form, "TE_File_Path").Text = Path.GetTempPath();
                            CardHolderTests.Field<Control>(form, "TE_File_Name").Text = Path.GetFileNameWithoutExtension(file);
                            CardHolderTests.Field<UltraButton>(form, "BN_BackUp").PerformClick();
                            CardHolderTests.Field<Control>(form, "txtRestoreFilePath").Text = file;
                            CardHolderTests.Field<UltraButton>(form, "BN_Restore").PerformClick();
                            form.Close();
                            frame.Close();
                        }
                        finally
                        {
                            launched.SetValue(null, null);
                        }
                    }
                    return 0;
                }, "Back up already exists?");
                Assert.Equal("this is no backup file 123", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }

            Assert.Contains("Back up already exists?", messages);
            Assert.Equal("Restoring the database failed.", messages.Last());
            Assert.Equal(before, Convert.ToString(SysVariable.QueryHelper.ExecuteScalar(rows)));
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
        }

        // The sessions this program holds open on its database, those its pool keeps idle closed first. A session
        // closed a moment before is still listed until its server process ends, so the count is read until it settles.
        internal static object OpenSessions()
        {
            System.Data.OleDb.OleDbConnection.ReleaseObjectPool();
            object count = null, last;
            for (int i = 0; i < 50; i++)
            {
                last = count;
                count = SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM pg_stat_activity WHERE datname = current_database() AND pid <> pg_backend_pid()");
                if (Equals(count, last)) break;
                System.Threading.Thread.Sleep(100);
            }
            return count;
        }

        // The Oracle backup, restore and schedule calls hand their connections back: they leave no session open.
        [Fact]
        public void OracleBackUpRestoreAndSchedulesLeaveNoSessionOpen()
        {
            object before = OpenSessions();
            var oracle = new BackUp_Oracle();
            Assert.True(oracle.BackUp("jalrevio.dmp") && oracle.Restore("jalrevio.dmp"));
            oracle.CreateSchedule("DAILY", "1", "", "0300", "JOB1");
            oracle.CreateSchedule2("DAILY", "1", "", "0300", "JOB2", "DATADEL", "30");
            oracle.DropSchedule("JOB1");
            Assert.Equal(before, OpenSessions());
        }

        // The notification sender's settings, written to smscli.ini beside the program, read back (passwords encrypted).
        [Fact]
        public void NotificationSettingsAreSavedAndReadBack()
        {
            // The file the program ships beside itself (the build's copy).
            string file = Path.Combine(Application.StartupPath, "smscli.ini");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "smscli.ini"), file, true);
            var manager = new NotificationSettingFileManager();
            var setting = new NotificationSettingDM();
            setting.SetMailSetting(true, "127.0.0.1", 2525, "ops@example.org", "secret1");
            setting.SetSmsSetting(false, true, "01011112222", "127.0.0.1", 7000, "sms", "secret2", true, false, true);
            try
            {
                Assert.True(manager.WriteEmailSmsSetting(setting));
                Assert.DoesNotContain("secret1", File.ReadAllText(file));

                NotificationSettingDM read = manager.ReadEmailSmsSetting().Value;

                Assert.True(read.UseMail);
                Assert.Equal("127.0.0.1", read.SmtpHost);
                Assert.Equal(2525, read.SmtpPort);
                Assert.Equal("ops@example.org", read.MailAddress);
                Assert.Equal("secret1", read.MailPassword);
                Assert.Equal("01011112222", read.PhoneNumber);
            }
            finally
            {
                File.Delete(file);
            }
        }

        // The first save, with no smscli.ini beside the program yet, writes the file.
        [Fact]
        public void NotificationSettingsAreSavedWhenNoSettingsFileIsThereYet()
        {
            string file = Path.Combine(Application.StartupPath, "smscli.ini");
            File.Delete(file);
            var setting = new NotificationSettingDM();
            setting.SetMailSetting(true, "127.0.0.1", 2525, "ops@example.org", "secret1");
            setting.SetSmsSetting(false, true, "01011112222", "127.0.0.1", 7000, "sms", "secret2", true, false, true);
            try
            {
                Assert.True(new NotificationSettingFileManager().WriteEmailSmsSetting(setting));
                Assert.Equal("ops@example.org", new NotificationSettingFileManager().ReadEmailSmsSetting().Value.MailAddress);
            }
            finally
            {
                File.Delete(file);
            }
        }

        // The location the settings file holds (the shipped file: in Korea) is what the form saves again.
        [Fact]
        public void TheNotificationFormSavesTheLocationTheFileHolds()
        {
            string file = Path.Combine(Application.StartupPath, "smscli.ini");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "smscli.ini"), file, true);
            MonitoringTests.LogInForIntegratedMonitoring();
            try
            {
                Assert.True(new NotificationSettingFileManager().ReadEmailSmsSetting().Value.IsInKorea);
                CardHolderTests.WithMessages(new List<string>(), () =>
                {
                    using (var form = new Jalrevio.Enterprise.Tool.Notification.SetNotificationSendForm { MenuId = "Menu_NotificationSend" })
                    {
                        form.Show();
                        Application.DoEvents();
                        return CardHolderTests.Call(form, "SetMailSmsSendForm_DataSave", new Jalrevio.Enterprise.Action.ActionArgs("Tool_Save", null));
                    }
                });

                Assert.True(new NotificationSettingFileManager().ReadEmailSmsSetting().Value.IsInKorea);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
