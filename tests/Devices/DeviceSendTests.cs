using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Enterprise.Setting;
using Xunit;

namespace Jalrevio.Tests
{
    // Device jobs of the send and sync forms on a controller of DeviceSettingTests' making.
    public partial class DeviceSettingTests
    {
        // A cardholder with a card in use, written as the cardholder form writes it (its flags as bits); an eight-digit
        // number's last five digits are at most 65535, or the send skips it.
        private static string CardInUse()
        {
            var random = new Random();
            string card = random.Next(100, 999).ToString() + random.Next(1, 65535).ToString("00000");
            int psnid = Scalar("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME, CMPID, DEPID) VALUES (?, ?, 0, 0) RETURNING PSNID", "E" + card, "Holder " + card);
            int pscid = Scalar("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO) VALUES (?, ?) RETURNING PSCID", psnid, card);
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_pscid", OleDbType.Integer)).Value = pscid;
            p.Add(new OleDbParameter("p_psnid", OleDbType.Integer)).Value = psnid;
            p.Add(new OleDbParameter("p_pscUse", OleDbType.Boolean)).Value = true;
            p.Add(new OleDbParameter("p_pscLoss", OleDbType.Boolean)).Value = false;
            p.Add(new OleDbParameter("p_pscAvailable", OleDbType.Boolean)).Value = false;
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID, PSNID, PSCPASSWORD, PSCCARDMODE, PSCUSE, PSCLOSS, PSCAVAILABLE) VALUES (?, ?, '1234', 1, ?, ?, ?)", p);
            return card;
        }

        [Fact]
        public void AFoundCardholderIsSentToTheTickedController()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 146;
            DeviceDM device = Controller(site);
            string card = CardInUse();
            var messages = new List<string>();

            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new SendCardHolderForm { MenuId = "Menu_SetDevice" })
                {
                    form.Show();
                    Application.DoEvents();
                    Func<TreeNodesCollection, UltraTreeNode> find = null;
                    find = nodes => nodes.Cast<UltraTreeNode>().Select(n => n.Nodes.Count == 0 && ((DeviceCommDM)n.Tag).DeviceIDX == device.DeviceIdx ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
                    find(Field<UltraTree>(form, "treeKind_H").Nodes).CheckedState = CheckState.Checked;
                    Field<RadioButton>(form, "rdoChoice2").Checked = true;
                    Field<UltraTextEditor>(form, "txtCardNo").Text = card;
                    Call(form, "btnSearch_Click", null, EventArgs.Empty);
                    Call(form, "btnAllChkGrid_Click", null, EventArgs.Empty);
                    VisitorRegistrationTests.Press(form, "Tool_Send");
                }
                return 0;
            });
            Release(site);
            Scalar("DELETE FROM C_PSN_CARDHOLDER WHERE PSNNO = ?", "E" + card);

            Assert.True(Kept(site, "CardID").Any(r => r.Exists(p => p.Key == "CardID" && p.Value == card.PadLeft(10, 'a'))), string.Join(" | ", messages));
        }

        // Send Data's card-holder tab (hidden by its designer) sends through the same step as the card-holder send form.
        [Fact]
        public void SendDatasCardholderTabSendsAFoundCardholderToTheTickedController()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 151;
            DeviceDM device = Controller(site);
            string card = CardInUse();
            var messages = new List<string>();

            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new SendInfoForm { MenuId = "Menu_SendReData" })
                {
                    form.Show();
                    Application.DoEvents();
                    var tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "tabDevice");
                    tabs.Tabs[2].Visible = true;
                    tabs.SelectedTab = tabs.Tabs[2];
                    Func<TreeNodesCollection, UltraTreeNode> find = null;
                    find = nodes => nodes.Cast<UltraTreeNode>().Select(n => n.Nodes.Count == 0 && ((DeviceCommDM)n.Tag).DeviceIDX == device.DeviceIdx ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
                    find(Field<UltraTree>(form, "treeKind_H").Nodes).CheckedState = CheckState.Checked;
                    Field<RadioButton>(form, "rdoChoice2").Checked = true;
                    Field<UltraTextEditor>(form, "txtCardNo").Text = card;
                    Call(form, "btnSearch_Click", null, EventArgs.Empty);
                    foreach (System.Data.DataRow row in ((System.Data.DataTable)Field<UltraGrid>(form, "grdCardHolder").DataSource).Rows) row["PSCCK"] = true;
                    VisitorRegistrationTests.Press(form, "Tool_Send");
                }
                return 0;
            });
            Release(site);
            Scalar("DELETE FROM C_PSN_CARDHOLDER WHERE PSNNO = ?", "E" + card);

            Assert.True(Kept(site, "CardID").Any(r => r.Exists(p => p.Key == "CardID" && p.Value == card.PadLeft(10, 'a'))), string.Join(" | ", messages));
        }

        [Fact]
        public void AnEventPriorityIsResentToAnImdcControllerAndThenComparesEqual()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 147;
            DeviceDM device = Controller(site);
            Scalar("UPDATE T_SYS_DEVICE SET DEVICETYPE = 'C35' WHERE DEVICEIDX = ?", device.DeviceIdx);
            Scalar("INSERT INTO T_SYS_DEVICE_EVENT (DEVICEIDX, ARMID, PRIORITY) VALUES (?, '1', 3), (?, '2', 5)", device.DeviceIdx, device.DeviceIdx);
            var messages = new List<string>();

            string[] kinds = CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new Jalrevio.Enterprise.Management.SyncData.SyncInfoDeviceForm { MenuId = "Menu_SyncInfoDevice" })
                {
                    form.Show();
                    Application.DoEvents();
                    Func<TreeNodesCollection, UltraTreeNode> find = null;
                    find = nodes => nodes.Cast<UltraTreeNode>().Select(n => n.Nodes.Count == 0 && ((DeviceCommDM)n.Tag).DeviceIDX == device.DeviceIdx ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
                    find(Field<UltraTree>(form, "treeKind_C").Nodes).CheckedState = CheckState.Checked;
                    var list = Field<Infragistics.Win.UltraWinListView.UltraListView>(form, "lstDesc_C");
                    var priority = list.Items.Cast<Infragistics.Win.UltraWinListView.UltraListViewItem>().Single(i => i.Key == "1");
                    priority.CheckState = CheckState.Checked;
                    list.ActiveItem = priority;
                    list.SelectedItems.Add(priority);
                    VisitorRegistrationTests.Press(form, "Tool_Send");
                    Call(form, "btnSearch_C_Click", null, EventArgs.Empty);
                    return ((System.Data.DataTable)Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "grdSync_C").DataSource).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["GUBUN"])).ToArray();
                }
            });
            var files = (System.Collections.IDictionary)typeof(UsClient.SimDevice).GetField("Files").GetValue(UsClient.UsClientServer.Device(site, site, 1));
            Release(site);

            Assert.True(files.Contains("event.db"), string.Join(" | ", messages));
            Assert.Equal("0 0", string.Join(" ", kinds));
        }

        [Fact]
        public void AnInputSavedFromItsFormKeepsItsItem()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 148;
            DeviceDM device = Controller(site);
            int blfId = Scalar("SELECT MIN(BLFID) FROM SA_SYS_BUILDING_FLOOR");
            var messages = new List<string>();

            string item = CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegInputForm { MenuId = "Menu_RegIn" })
                {
                    form.Show();
                    Application.DoEvents();
                    Choose(form, device);
                    Call(form, "GetDeviceInData", (object)3);
                    Field<UltraCombo>(form, "cmbBldFld").Value = blfId;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    return Convert.ToString(Field<UltraComboEditor>(form, "cmbItem").Value);
                }
            });
            Release(site);

            Assert.Equal("LOCAL", item);
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = ? AND INPUTNO = 3 AND INPUTITEM = 'LOCAL'", device.DeviceIdx));
        }
    }
}
