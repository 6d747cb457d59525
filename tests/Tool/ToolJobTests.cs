using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Common.AccessControlClient;
using Jalrevio.Enterprise.Tool.Database;
using Jalrevio.Enterprise.Tool.Database.BackUp;
using Jalrevio.Enterprise.Tool.DelRetCardId;
using Jalrevio.Enterprise.Tool.Icon;
using Jalrevio.Enterprise.Tool.Language;
using Jalrevio.Enterprise.Tool.Visitor;
using UsClient;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    [Collection("config.xml")]
    public class ToolJobTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values) { return LiftOutputTests.Scalar(sql, values); }

        private static int Int(string sql, params object[] values) { return LiftOutputTests.Int(sql, values); }

        internal static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // The backup form's Create buttons: a daily backup job at the time set, and a daily delete job of the ticked
        // event table, kept by the SQL Server agent as a later connection sees them.
        [Fact]
        public void BackUpFormCreatesTheScheduledBackupAndDeleteJobs()
        {
            var messages = new List<string>();
            var agent = new SQLDMO.SQLServer2Class();
            agent.Connect(SysEnv.Database.HostName, SysEnv.Database.UserName, SysEnv.Database.Password);
            try
            {
                CardHolderTests.WithMessages(messages, () =>
                {
                    using (var form = new BackUpForm())
                    {
                        form.Show();
                        Find<UltraMaskedEdit>(form, "scheduleTime1").Text = "02:30";
                        Find<UltraComboEditor>(form, "ultraComboEditor1").SelectedIndex = 1;
                        Find<UltraButton>(form, "BN_Create1").PerformClick();
                        UltraTabControl tabs = Find<UltraTabControl>(form, "ultraTabControl1");
                        tabs.SelectedTab = tabs.Tabs[1];
                        Find<UltraCheckEditor>(form, "T_EVT_Event").Checked = true;
                        Find<UltraMaskedEdit>(form, "ultraMaskedEdit1").Text = "03:45";
                        Find<UltraButton>(form, "ultraButton2").PerformClick();
                    }
                    return 0;
                });

                string created = SysVariable.Localizer.GetLocalizedMessage("Info_Schedule_Created").Message;
                Assert.Equal(new[] { created, created }, messages);
                SQLDMO.Schedule backup = agent.JobServer.Jobs.Item("Access_Daily_Full_").JobSchedules.Item(1).Schedule;
                Assert.Equal(SQLDMO.SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Daily, backup.FrequencyType);
                Assert.Equal(2, backup.FrequencyInterval);
                Assert.Equal(23000, backup.ActiveStartTimeOfDay);
                SQLDMO.Job delete = agent.JobServer.Jobs.Item("Access_Daily");
                Assert.Equal("T_EVT_Event|", delete.Description);
                Assert.Equal(34500, delete.JobSchedules.Item(1).Schedule.ActiveStartTimeOfDay);
                Assert.Contains("DELETE T_EVT_Event WHERE EventTime < (select getdate()-30)", delete.JobSteps.Item(1).Command);
            }
            finally
            {
                foreach (string job in new[] { "Access_Daily_Full_", "Access_Daily" })
                    if (Enumerable.Range(1, agent.JobServer.Jobs.Count).Any(i => agent.JobServer.Jobs.Item(i).Name == job))
                        agent.JobServer.Jobs.Remove(job);
            }
        }

        // Delete now on the backup form: the ticked event table loses the rows older than the months chosen (30 days a
        // month), the newer stay, and the log shrink after it (no recovery model on PostgreSQL) lets the form say so.
        [Fact]
        public void DeleteNowRemovesTheOldEventsOfTheTickedTable()
        {
            string card = Guid.NewGuid().ToString("N").Substring(0, 8);
            Scalar("INSERT INTO T_EVT_EVENT (EVENTTIME, CARDNO) VALUES (?, ?), (?, ?)", DateTime.Now.AddDays(-45), card, DateTime.Now.AddDays(-5), card);
            var messages = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new BackUpForm())
                {
                    form.Show();
                    UltraTabControl tabs = Find<UltraTabControl>(form, "ultraTabControl1");
                    tabs.SelectedTab = tabs.Tabs[1];
                    Find<UltraCheckEditor>(form, "T_EVT_Event").Checked = true;
                    Find<UltraComboEditor>(form, "ultraComboEditor7").Value = 1;
                    Find<UltraButton>(form, "btnDelete").PerformClick();
                }
                return 0;
            });
            Assert.Equal(new[] { SysVariable.Localizer.GetLocalizedMessage("Info_Delete_Succeed").Message }, messages);
            Assert.Equal(1, Int("SELECT COUNT(*) FROM T_EVT_EVENT WHERE CARDNO = ?", card));
        }

        // A retired cardholder's card is deleted from the controller (the other cardholder's stays) and marked
        // unused in the database, his retirement marked done.
        [Fact]
        public void RetiredCardIdsAreDeletedFromTheControllersAndTheDatabase()
        {
            const short site = 133;
            // Controllers other tests left on sites that are not connected would each count as a failed delete.
            Scalar("DELETE FROM T_SYS_DEVICE WHERE SITEID <> ?", (int)site);
            var connection = new Connection(site, "Site" + site, "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            Scalar("INSERT INTO T_SYS_SITE (SITEID, SITENAME) VALUES (?, ?)", (int)site, "Site " + tag);
            int loopId = Int("INSERT INTO T_SYS_LOOP (LOOPNAME, ACTIVE, SITEID) VALUES (?, 1, ?) RETURNING LOOPID", "Loop " + tag, (int)site);
            Scalar("INSERT INTO T_SYS_DEVICE (SITEID, LOOPID, DEVICEID, DEVICENAME, DEVICETYPE, ACTIVE) VALUES (?, ?, 4, ?, 'C04', 1)", (int)site, loopId, "Ctl " + tag);
            var psnIds = new int[2];
            string[] cards = new string[2];
            for (int i = 0; i < 2; i++)
            {
                psnIds[i] = Int("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME) VALUES (0, ?, ?) RETURNING PSNID", "E" + tag + i, "Holder " + tag + i);
                cards[i] = (7 + i) + psnIds[i].ToString("D7");
                Scalar("INSERT INTO AC_PSN_CARDHOLDER (PSNID) VALUES (?)", psnIds[i]);
                int pscId = Int("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO) VALUES (?, ?) RETURNING PSCID", psnIds[i], cards[i]);
                Scalar("INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID, PSNID, PSCUSE) VALUES (?, ?, 1)", pscId, psnIds[i]);
                Assert.True(connection.RegisterCardToSTAR(loopId, 4, "C04", cards[i], "0000", "1", "3", "0").Succeed);
            }
            int psnId = psnIds[0];
            // The retirement job has run for the first: scheduled yesterday, retired (type 2).
            Scalar("INSERT INTO A_OM_RETIRE_SCHEDULE (CMPID, PSNID, RETDATE, ISRETIRE) VALUES (0, ?, CURRENT_DATE - 1, 2)", psnId);
            Scalar("INSERT INTO A_OM_RETIRE (CMPID, PSNID, RETTYPE, RETDATESTART) VALUES (0, ?, 2, CURRENT_DATE - 1)", psnId);

            var messages = new List<string>();
            try
            {
                CardHolderTests.WithMessages(messages, () =>
                {
                    using (var form = new DeleteRetireCardIdForm { MenuId = "Menu_DeleteRetireCardId" })
                    {
                        form.Show();
                        Find<UltraButton>(form, "btnRetireDelete").PerformClick();
                    }
                    return 0;
                });
            }
            finally
            {
                SysVariable.ServerConnectionManager.Remove(site);
            }

            Assert.Equal(SysVariable.Localizer.GetLocalizedMessage("Info_Retirement_Succeed").Message, messages.Last());
            var stored = ((IDictionary)typeof(SimDevice).GetField("_tables", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(UsClientServer.Device(site, (short)loopId, 4)))["CardID"] as List<List<KeyValuePair<string, string>>>;
            Assert.Equal(new[] { cards[1] }, stored.Select(r => r.Single(p => p.Key == "CardID").Value));
            Assert.Equal("S", Convert.ToString(Scalar("SELECT ISDELETE FROM A_OM_RETIRE WHERE PSNID = ?", psnId)));
            Assert.Equal(new[] { 0, 1 }, psnIds.Select(p => Int("SELECT PSCUSE FROM AC_PSN_CARDHOLDER_CARD WHERE PSNID = ?", p)));
        }

        // A cardholder moved to another company after his retirement was scheduled: the users of his company see his
        // card among the retired ones to delete, and those of the schedule's company can still open the list.
        [Fact]
        public void TheCardsOfARetiredHolderAreListedToHisCompany()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int oldCmp = Int("INSERT INTO C_PSN_COMPANY (CMPNAME) VALUES (?) RETURNING CMPID", "Old" + tag);
            int newCmp = Int("INSERT INTO C_PSN_COMPANY (CMPNAME) VALUES (?) RETURNING CMPID", "New" + tag);
            int psnId = Int("INSERT INTO C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME) VALUES (?, ?, ?) RETURNING PSNID", newCmp, "M" + tag, "Moved " + tag);
            Scalar("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO) VALUES (?, ?)", psnId, "6" + psnId.ToString("D7"));
            Scalar("INSERT INTO A_OM_RETIRE_SCHEDULE (CMPID, PSNID, RETDATE, ISRETIRE) VALUES (?, ?, CURRENT_DATE - 1, 2)", oldCmp, psnId);
            Scalar("INSERT INTO A_OM_RETIRE (CMPID, PSNID, RETTYPE, RETDATESTART) VALUES (?, ?, 2, CURRENT_DATE - 1)", oldCmp, psnId);
            int oldId = SysEnv.Application.CompanyId;
            string oldName = SysEnv.Application.CompanyName;
            try
            {
                SysEnv.Application.SetCompany(newCmp, "New" + tag);
                System.Data.DataRow holder = new DeleteRetireCardIdDAL().SearchRetireCardId().Tables[0].Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToInt32(r["PSNID"]) == psnId);
                Assert.Equal("6" + psnId.ToString("D7"), holder.GetChildRows("dsRetireCardId").Single()["PSCCARDNO"]);
                SysEnv.Application.SetCompany(oldCmp, "Old" + tag);
                Assert.Empty(new DeleteRetireCardIdDAL().SearchRetireCardId().Tables[1].Select("PSNID = " + psnId));
            }
            finally
            {
                SysEnv.Application.SetCompany(oldId, oldName);
            }
        }

        // Icon registration: an empty name is refused; an input icon with a picture for each state is saved, found
        // again in the list and deleted.
        [Fact]
        public void AnIconGroupIsSavedWithAPictureForEachStateAndDeleted()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Icon " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var messages = new List<string>();
            int[] saved = null, deleted = null;
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegIconForm { MenuId = "Menu_Icon" })
                {
                    form.Show();
                    Find<UltraComboEditor>(form, "cmbIconType").Value = "I";
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    Find<UltraTextEditor>(form, "tbxIconName").Text = name;
                    // What the picture button puts on each state's row.
                    foreach (System.Data.DataRow state in ((System.Data.DataTable)Find<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "gridIconState").DataSource).Rows)
                    {
                        state["ICNFILENAME"] = "input" + state["ICNSTATE"] + ".png";
                        state["ICNFILELENGTH"] = 3;
                        state["ICNIMAGE"] = new byte[] { 1, 2, Convert.ToByte(state["ICNSTATE"]) };
                    }
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    saved = States(name);
                    var groups = Find<Infragistics.Win.UltraWinGrid.UltraCombo>(form, "DataViewGridCombo");
                    groups.Value = Int("SELECT ICNGROUPID FROM SA_OPT_ICON_GROUP WHERE ICNGROUPNAME = ?", name);
                    VisitorRegistrationTests.Press(form, "Tool_Delete");
                    deleted = States(name);
                }
                return 0;
            });

            Assert.StartsWith(SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert").Message.Split('@')[0], messages[0]);
            Assert.Equal(new[] { 1, 2 }, saved);
            Assert.Empty(deleted);
        }

        private static int[] States(string iconName)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_name", OleDbType.VarWChar)).Value = iconName;
            return SysVariable.QueryHelper.FillDataTable("SELECT I.ICNSTATE FROM SA_OPT_ICON_GROUP G JOIN SA_OPT_ICON I ON I.ICNGROUPID = G.ICNGROUPID "
                + "JOIN SA_OPT_ICON_IMAGE M ON M.ICNIMAGEID = I.ICNIMAGEID WHERE G.ICNGROUPNAME = ? ORDER BY I.ICNSTATE", p)
                .Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
        }

        // Tool > Language: a user language picked opens its grid of language names, and a name edited there is saved in
        // that language's column.
        [Fact]
        public void ANameEditedInAPickedUserLanguageIsSavedInItsColumn()
        {
            try
            {
                CardHolderTests.WithMessages(new List<string>(), () =>
                {
                    using (var form = new ConvertLangForm { MenuId = "Menu_ConvertLang" })
                    {
                        form.Show();
                        Find<UltraComboEditor>(form, "cbxLanguage").SelectedIndex = 7; // Spanish (USER_LANG6), picked as from the list
                        var grid = Find<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "dgridLangName");
                        Infragistics.Win.UltraWinGrid.UltraGridCell german = grid.Rows[9].Cells[1];
                        german.Value = "Aleman";
                        CardHolderTests.Call(form, "dgridLangName_CellChange", grid, new Infragistics.Win.UltraWinGrid.CellEventArgs(german));
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                    }
                    return 0;
                });
                Assert.Equal("Aleman", Convert.ToString(Scalar("SELECT USER_LANG6 FROM C_SYS_COMMON_D WHERE CODEM = 'LNG' AND CODE = 'USER_LANG8'")));
            }
            finally
            {
                Scalar("UPDATE C_SYS_COMMON_D SET USER_LANG6 = 'German', ENG_LANG = 'German' WHERE CODEM = 'LNG' AND CODE = 'USER_LANG8'");
            }
        }

        // Cardholder import: the cardholders of a comma-separated file (after its heading line) are put in with their
        // cards in the access group chosen; the grid shows them under their columns' captions.
        [Fact]
        public void CardholdersAreImportedFromAFileWithTheAccessGroupChosen()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int acgId = Int("INSERT INTO SA_ACC_ACCESSGROUP (ACGNAME, CMPID) VALUES (?, 0) RETURNING ACGID", "Doors " + tag);
            string file = Path.Combine(Path.GetTempPath(), "jv-import-" + tag + ".csv");
            string card = "9" + new Random().Next(1000000, 9999999);
            File.WriteAllText(file, "Company,Number,Name,Department,Card\nALL,I" + tag + "a,Grace,," + card
                + "\nALL,I" + tag + "b,Alan,,\n");
            var messages = new List<string>();
            try
            {
                CardHolderTests.WithMessages(messages, () =>
                {
                    using (var form = new ExportImportForm { MenuId = "Menu_Db" })
                    {
                        form.Show();
                        Find<UltraTextEditor>(form, "tbxFile").Text = file;
                        Find<UltraComboEditor>(form, "cmbAccessGroup").Value = acgId.ToString();
                        Find<UltraButton>(form, "btnImport").PerformClick();
                        Assert.Equal("Employee number", Find<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "gridImport").DisplayLayout.Bands[0].Columns["P_STR_PSNNO"].Header.Caption);
                    }
                    return 0;
                });
            }
            finally
            {
                File.Delete(file);
            }

            Assert.Equal(new[] { "Grace", "Alan" }, new[] { "a", "b" }.Select(n => Convert.ToString(Scalar("SELECT PSNNAME FROM C_PSN_CARDHOLDER WHERE PSNNO = ?", "I" + tag + n))));
            Assert.Equal(acgId, Int("SELECT C.ACCESSGROUPID FROM C_PSN_CARDHOLDER_CARD C JOIN C_PSN_CARDHOLDER H ON H.PSNID = C.PSNID WHERE H.PSNNO = ?", "I" + tag + "a"));
            // Opened in the cardholder form, the imported holder shows the card.
            using (var holder = new Jalrevio.Enterprise.AccessControl.Cardholder.RegCardHolderForm())
            {
                CardHolderTests.Call(holder, "LoadPerson", Int("SELECT PSNID FROM C_PSN_CARDHOLDER WHERE PSNNO = ?", "I" + tag + "a"));
                Assert.Equal(card, Convert.ToString(((System.Data.DataTable)Find<Infragistics.Win.UltraWinGrid.UltraGrid>(holder, "dgridCardInfo").DataSource).Rows[0]["PSCCARDNO"]));
            }
        }

        // A cell that fails conversion (text in the gender number column) fails the cardholder import: its message is
        // shown and nothing is put in (the row was put in without its gender, and the import succeeded).
        [Fact]
        public void ACardholderCellThatFailsConversionFailsTheImport()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] columns = { "P_STR_CMPNAME", "P_STR_PSNNO", "P_STR_PSNNAME", "P_N_PSNGENDER" };
            var rows = new System.Data.DataTable();
            foreach (string column in columns)
                rows.Columns.Add(column);
            rows.Rows.Add("ALL", "I" + tag, "Grace", "F");
            var messages = new List<string>();
            Assert.False(CardHolderTests.WithMessages(messages, () => new Jalrevio.Enterprise.Tool.Database.ExportImportDAL().ImportDatabase(columns, rows, 0)));
            Assert.Single(messages);
            Assert.Equal(0, Int("SELECT COUNT(*) FROM C_PSN_CARDHOLDER WHERE PSNNO = ?", "I" + tag));
        }

        // Visitor import (behind the visitor licence): the file's visitors are put in as visitors of the type chosen.
        [Fact]
        public void VisitorsAreImportedFromAFileAsVisitorsOfTheTypeChosen()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int typeId = Int("INSERT INTO V_VISIT_TYPE (VSTTYPECODE, CMPID, VSTTYPENAME) VALUES ('1', 0, ?) RETURNING VSTTYPEID", "Guests " + tag);
            string file = Path.Combine(Path.GetTempPath(), "jv-visitors-" + tag + ".csv");
            File.WriteAllText(file, "Name,ID,Email\nAda " + tag + ",,ada@example.org\n");
            try
            {
                CardHolderTests.WithMessages(new List<string>(), () =>
                {
                    using (var form = new VisitorExportImportForm { MenuId = "Menu_VisitorDb" })
                    {
                        form.Show();
                        Find<UltraTextEditor>(form, "tbxFile").Text = file;
                        Find<UltraComboEditor>(form, "cmbAccessGroup").Value = typeId;
                        Find<UltraButton>(form, "btnImport").PerformClick();
                    }
                    return 0;
                });
            }
            finally
            {
                File.Delete(file);
            }

            Assert.Equal(typeId, Int("SELECT C.VSTTYPEID FROM V_VISIT_DETAIL D JOIN V_VISIT_COMPANY C ON C.VSTID = D.VSTID WHERE D.VSTNAME = ? AND D.VSTEMAIL = 'ada@example.org'", "Ada " + tag));
        }

        // A visitor cell that fails conversion (text in the company number column) fails the import: nothing is put in.
        [Fact]
        public void AVisitorCellThatFailsConversionFailsTheImport()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int typeId = Int("INSERT INTO V_VISIT_TYPE (VSTTYPECODE, CMPID, VSTTYPENAME) VALUES ('1', 0, ?) RETURNING VSTTYPEID", "Guests " + tag);
            var rows = new System.Data.DataTable();
            rows.Columns.Add("P_STR_VISITORNAME");
            rows.Columns.Add("P_N_CMPID");
            rows.Rows.Add("Ada " + tag, "x");
            Assert.False(CardHolderTests.WithMessages(new List<string>(), () => new Jalrevio.Enterprise.Tool.Visitor.ExportImportDAL().ImportDatabase("1", typeId, 0, new[] { "P_STR_VISITORNAME", "P_N_CMPID" }, rows)));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM V_VISIT_DETAIL WHERE VSTNAME = ?", "Ada " + tag));
        }

        // The video bridge client takes its port from SocketSetting.xml, the file the configuration program writes
        // it into (not from DBsetting.xml beside it).
        [Fact]
        public void TheVideoBridgeClientReadsTheListenPortOfSocketSetting()
        {
            string appData = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string xdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            try
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
                Directory.CreateDirectory(Path.Combine(appData, "GALRIVEX_Setting"));
                File.WriteAllText(Path.Combine(appData, "GALRIVEX_Setting", "DBsetting.xml"), "<Setting><DBName>jalrevio</DBName></Setting>");
                File.WriteAllText(Path.Combine(appData, "GALRIVEX_Setting", "SocketSetting.xml"), "<Setting><ListenPort>4599</ListenPort><EventPort>4600</EventPort></Setting>");

                Assert.Equal(4599, typeof(MgmtClient).GetField("_port", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(new MgmtClient()));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdg);
                Directory.Delete(appData, true);
            }
        }

        // A camera list the video bridge sends in two pieces (a long list) is read whole.
        [Fact]
        public void TheVideoBridgeClientReadsACameraListThatArrivesInPieces()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var bridge = new System.Threading.Thread(() =>
            {
                using (var connection = listener.AcceptTcpClient())
                using (var stream = connection.GetStream())
                {
                    stream.Read(new byte[12], 0, 12);
                    var list = new CommProtocol.CameraInfoList { List = new List<CommProtocol.CameraInfo> { new CommProtocol.CameraInfo { DVRID = 1, ObjectID = "0b7e2c1a-5f3d-4e8a-9c61-2d4f8a1b3c01", Name = "Lobby" } } };
                    var body = new MemoryStream();
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(body, list);
                    byte[] reply = BitConverter.GetBytes((int)body.Length).Concat(body.ToArray()).ToArray();
                    stream.Write(reply, 0, 20);
                    stream.Flush();
                    System.Threading.Thread.Sleep(500);
                    stream.Write(reply, 20, reply.Length - 20);
                }
            });
            bridge.Start();
            var client = new MgmtClient();
            typeof(MgmtClient).GetField("_port", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(client, ((System.Net.IPEndPoint)listener.LocalEndpoint).Port);

            List<CommProtocol.CameraInfo> cameras = client.RequestCameraList(1);
            bridge.Join();
            listener.Stop();

            Assert.Equal("Lobby", Assert.Single(cameras).Name);
        }
    }
}
