using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Visitor.Setting;
using UsClient;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Check-in on RegVisitorsForm sends the visitor's card to the controllers of the visitor's access group (UsClient
    // stand-in), padded as the controller takes it, and check-out removes it; the group's doors are listed and the visit history captioned.
    // Send from the visitor search sends a checked-in visitor's card again.
    [Collection("config.xml")]
    public class VisitorCardSendTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return SysVariable.QueryHelper.ExecuteScalar(sql, p);
        }

        private static int Int(string sql, params object[] values) { return Convert.ToInt32(Scalar(sql, values)); }

        private static bool OnController(short site, string card)
        {
            var tables = (IDictionary)typeof(SimDevice).GetField("_tables", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(UsClientServer.Device(site, 1, 3));
            var cards = tables["CardID"] as List<List<KeyValuePair<string, string>>>;
            return cards != null && cards.Exists(r => r.Exists(p => p.Key == "CardID" && p.Value == card));
        }

        // A host company whose access group opens the door of a controller of the type given (address 3 on loop 1 of the
        // site), its desk user logged in, and the site's server connected.
        private static void HostDesk(short site, string tag, string deviceType, string deviceName)
        {
            int cmpId = Int("INSERT INTO C_PSN_COMPANY (CMPNAME, CMPSEQ) VALUES (?, 1) RETURNING CMPID", "Host " + tag);
            Scalar("INSERT INTO T_SYS_LOOP (SITEID, LOOPID, LOOPNAME, ACTIVE) SELECT ?, 1, ?, 1 WHERE NOT EXISTS (SELECT 1 FROM T_SYS_LOOP WHERE LOOPID = 1)", (int)site, "Loop " + tag);
            int deviceIdx = Int("INSERT INTO T_SYS_DEVICE (DEVICETYPE, DEVICENAME, SITEID, LOOPID, DEVICEID, ACTIVE) VALUES (?, ?, ?, 1, 3, '1') RETURNING DEVICEIDX", deviceType, deviceName, (int)site);
            int doorId = Int("INSERT INTO T_SYS_DEVICE_DR (DEVICEIDX, DOORNO, DOORNAME) VALUES (?, 1, ?) RETURNING DOORID", deviceIdx, "Front " + tag);
            Scalar("INSERT INTO T_SYS_DEVICE_DR_RD (DEVICEIDX, DOORID, READERID) VALUES (?, ?, 1)", deviceIdx, doorId);
            Scalar("INSERT INTO SA_ACC_COMPANYDOOR (CMPID, DOORID, DEVICEIDX) VALUES (?, ?, ?)", cmpId, doorId, deviceIdx);
            int acgId = Int("INSERT INTO SA_ACC_ACCESSGROUP (ACGNAME, CMPID) VALUES (?, ?) RETURNING ACGID", "Guests " + tag, cmpId);
            Scalar("INSERT INTO SA_ACC_ACCESSGROUPDOOR (ACGID, DEVICEIDX, DOORID, TSCID) VALUES (?, ?, ?, 1)", acgId, deviceIdx, doorId);
            // A desk user of the host company: its access groups are the ones the visitor form offers.
            string user = "desk" + tag;
            Scalar("INSERT INTO C_AUTH_ROLE (SYSID, ROLEID, TEMPLATEFG, ALLCOMPANYFG) VALUES (1, ?, false, 0)", user);
            Scalar("INSERT INTO C_AUTH_ROLE_MENU (SYSID, ROLEID, MENUID, TOOLID, ISUSED) SELECT SYSID, ?, MENUID, TOOLID, ISUSED FROM C_AUTH_ROLE_MENU WHERE ROLEID = 'admin'", user);
            Scalar("INSERT INTO C_AUTH_LOGIN (ROLEID, SYSID, CMPID, LOGINID, LOGINNAME, LOGINPASSWORD, BIOUSE) VALUES (?, 1, ?, ?, ?, 'pw', 0)", user, cmpId, user, user);
            Assert.True(EnterpriseFixture.LogIn(user, "pw"));
            var connection = new Connection(site, "Site" + site, "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
        }

        [Fact]
        public void TheHeadOfficeIsOfferedTheAccessGroupsOfTheVisitsCompany()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int cmpId = Int("INSERT INTO C_PSN_COMPANY (CMPNAME, CMPSEQ) VALUES (?, 1) RETURNING CMPID", "Host " + tag);
            int acgId = Int("INSERT INTO SA_ACC_ACCESSGROUP (ACGNAME, CMPID) VALUES (?, ?) RETURNING ACGID", "Guests " + tag, cmpId);
            Scalar("INSERT INTO SA_ACC_ACCESSGROUPDOOR (ACGID, DEVICEIDX, DOORID, TSCID) VALUES (?, 0, 0, 1)", acgId);
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (var form = new RegVisitorsForm { MenuId = "Menu_RegVisitorMgt" })
            {
                form.Show();
                Application.DoEvents();
                CardHolderTests.Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "cmbCompanyName").Value = cmpId;
                var groups = CardHolderTests.Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "cmbAccessGroupList");
                Assert.Contains(groups.Items.Cast<Infragistics.Win.ValueListItem>(), i => i.DisplayText == "Guests " + tag);
            }
        }

        [Fact]
        public void CheckInSendsTheVisitorsCardAndCheckOutRemovesIt()
        {
            const short site = 133;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string card = "5" + (Environment.TickCount % 10000000).ToString("D7");
            HostDesk(site, tag, "C34", "Door ctl " + tag);

            bool sent = false;
            string doors = null, history = null;
            var messages = new List<string>();
            try
            {
                CardHolderTests.WithMessages(messages, () =>
                {
                    using (var form = new RegVisitorsForm { MenuId = "Menu_RegVisitorMgt" })
                    {
                        form.Show();
                        Application.DoEvents();
                        doors = string.Join(",", CardHolderTests.Field<Infragistics.Win.UltraWinListView.UltraListView>(form, "lvDoorList").Items.Cast<Infragistics.Win.UltraWinListView.UltraListViewItem>().Select(i => i.Text));
                        form.Controls.Find("tbxVisitorName", true).Single().Text = "Guest " + tag;
                        form.Controls.Find("tbxCardNumber", true).Single().Text = card;
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                        ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnCheckIn", true).Single()).PerformClick();
                        sent = OnController(site, "aa" + card);
                        ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnCheckOut", true).Single()).PerformClick();
                        var grid = CardHolderTests.Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "gridVisitHistory");
                        history = grid.Rows[0].Cells["CARDNUM"].Value + ": " + grid.DisplayLayout.Bands[0].Columns["CARDNUM"].Header.Caption + ", VSID hidden " + grid.DisplayLayout.Bands[0].Columns["VSID"].Hidden;
                    }
                    return 0;
                });
            }
            finally
            {
                SysVariable.ServerConnectionManager.Remove(site);
                EnterpriseFixture.LogIn("admin", "admin");
            }

            Assert.True(sent, string.Join(" | ", messages));
            Assert.False(OnController(site, "aa" + card));
            Assert.Equal("Front " + tag, doors);
            Assert.Equal(card + ": Card number, VSID hidden True", history);
        }

        // A checked-in visitor with bio use on and no finger kept, sent again with Send from the visitor search to a C10 of
        // his access group, goes onto the C10 and polling runs again (the send read the finger response that none had
        // given and stopped, polling left suspended).
        [Fact]
        public void AVisitorWithBioUseAndNoFingerIsSentFromTheSearchToAC10()
        {
            const short site = 134;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), name = "Bio " + tag;
            string card = "6" + (Environment.TickCount % 10000000).ToString("D7");
            HostDesk(site, tag, "C10", "Mac " + tag);

            var messages = new List<string>();
            try
            {
                CardHolderTests.WithMessages(messages, () =>
                {
                    using (var form = new RegVisitorsForm { MenuId = "Menu_RegVisitorMgt" })
                    {
                        form.Show();
                        Application.DoEvents();
                        form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                        form.Controls.Find("tbxCardNumber", true).Single().Text = card;
                        ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)form.Controls.Find("chkBioInfoUse", true).Single()).Checked = true;
                        ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)form.Controls.Find("dteVisitEndDate", true).Single()).Value = DateTime.Today.AddDays(1);
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                        ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnCheckIn", true).Single()).PerformClick();
                    }
                    SendFromTheSearch(name);
                    return 0;
                });
                Assert.False(UsClientServer.Site(site).PollingSuspended, string.Join(" | ", messages));
                Assert.True(OnController(site, card.PadLeft(16, '0')), string.Join(" | ", messages));
            }
            finally
            {
                SysVariable.ServerConnectionManager.Remove(site);
                EnterpriseFixture.LogIn("admin", "admin");
            }
        }

        // The visitor search finds the visitors by name, ticks them all and sends them with Send.
        static void SendFromTheSearch(string name)
        {
            using (var form = new SearchVisitorsForm())
            {
                form.Show();
                Application.DoEvents();
                form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnSearch", true).Single()).PerformClick();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in CardHolderTests.Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "gridSearch").Rows)
                    row.Cells["SELECT"].Value = true;
                CardHolderTests.Call(form, "SearchVisitorsForm_DataSend", new Jalrevio.Enterprise.Action.ActionArgs("Tool_Send", null));
            }
        }

        // A visitor checked in at a door whose controller is then registered as an R505V2 (C05), which the communication
        // server takes no card for, sent again with Send from the visitor search: the send stops, and polling runs again
        // and the progress closes (polling left suspended, the progress left open).
        [Fact]
        public void PollingRunsAgainWhenTheSendFromTheSearchStops()
        {
            const short site = 135;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), name = "R505 " + tag;
            string card = "7" + (Environment.TickCount % 10000000).ToString("D7");
            HostDesk(site, tag, "C04", "R505 " + tag);

            var messages = new List<string>();
            try
            {
                Exception stopped = Record.Exception(() => CardHolderTests.WithMessages(messages, () =>
                {
                    using (var form = new RegVisitorsForm { MenuId = "Menu_RegVisitorMgt" })
                    {
                        form.Show();
                        Application.DoEvents();
                        form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                        form.Controls.Find("tbxCardNumber", true).Single().Text = card;
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                        ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnCheckIn", true).Single()).PerformClick();
                    }
                    Scalar("UPDATE T_SYS_DEVICE SET DEVICETYPE = 'C05' WHERE DEVICENAME = ?", "R505 " + tag);
                    SendFromTheSearch(name);
                    return 0;
                }));
                Assert.False(UsClientServer.Site(site).PollingSuspended, stopped + " | " + string.Join(" | ", messages));
                Assert.False(Application.OpenForms.OfType<Jalrevio.Enterprise.Common.Popup.Progressing>().Any());
            }
            finally
            {
                SysVariable.ServerConnectionManager.Remove(site);
                EnterpriseFixture.LogIn("admin", "admin");
            }
        }
    }
}
