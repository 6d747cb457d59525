using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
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
        // A cardholder with a card in use, written as the cardholder form writes it (its flags as bits).
        private static string CardInUse()
        {
            string card = new Random().Next(10000000, 99999999).ToString();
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

            Assert.True(Kept(site, "CardID").Any(r => r.Exists(p => p.Key == "CardID" && p.Value == card.PadLeft(10, 'a'))), string.Join(" | ", messages));
        }
    }
}
