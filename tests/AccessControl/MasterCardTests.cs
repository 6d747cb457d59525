using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.MasterCard;
using Jalrevio.Enterprise.Action;
using Xunit;

namespace Jalrevio.Tests
{
    // Master cards through RegMasterCardForm's own handlers and RegMasterCardDAL, against the database.
    [Collection("config.xml")]
    public class MasterCardTests : IClassFixture<AccessControlFixture>
    {
        private readonly AccessControlFixture _ac;
        public MasterCardTests(AccessControlFixture ac) { _ac = ac; }

        private const string Cards = "SELECT COUNT(*) FROM SA_ACC_MASTERCARD WHERE CMPID = ?";

        private static ActionResult Save(RegMasterCardForm form, string number, string name)
        {
            CardHolderTests.Call(form, "RegMasterCardForm_DataNew", new ActionArgs("Tool_New", null));
            CardHolderTests.Field<UltraTextEditor>(form, "tbxMSTNo").Text = number;
            CardHolderTests.Field<UltraTextEditor>(form, "tbxMSTName").Text = name;
            CardHolderTests.Field<UltraTextEditor>(form, "tbxMSTPassword").Text = "9999";
            return (ActionResult)CardHolderTests.Call(form, "RegMasterCardForm_DataSave", new ActionArgs("Tool_Save", null));
        }

        [Fact]
        public void MasterCardsAreSavedDeletedAndACardholdersNumberRefused()
        {
            var messages = new List<string>();
            string one = "2" + new Random().Next(1000000, 9999999), two = one + "9";
            int psnid = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME, CMPID) VALUES ('M1', 'Card Holder', " + _ac.CmpId + ") RETURNING PSNID"));
            int pscid = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO) VALUES (" + psnid + ", '25500001') RETURNING PSCID"));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID, PSNID, PSCUSE) VALUES (" + pscid + ", " + psnid + ", 1)");
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegMasterCardForm())
                {
                    CardHolderTests.Field<UltraComboEditor>(form, "cmbCMP").Value = _ac.CmpId;
                    Assert.True(Save(form, one, "Master One").IsSucceed, string.Join(" | ", messages));
                    Assert.True(Save(form, two, "Master Two").IsSucceed);
                    Assert.Null(Save(form, two, "Master Again"));
                    Assert.Null(Save(form, "25500001", "Holder's Card"));
                    Assert.Null(Save(form, "", "No Number"));
                    Assert.Equal(3, messages.Count);
                    Assert.Equal(2, AccessControlFixture.Count(Cards, _ac.CmpId));

                    UltraGrid grid = CardHolderTests.Field<UltraGrid>(form, "dgridMasterCard");
                    grid.ActiveRow = grid.Rows[0];
                    Assert.Equal("Master One", CardHolderTests.Field<UltraTextEditor>(form, "tbxMSTName").Text);
                    Assert.True(((ActionResult)CardHolderTests.Call(form, "RegMasterCardForm_DataDelete", new ActionArgs("Tool_Delete", null))).IsSucceed);
                    // Once its holder is retired the card's number is free, and is stored as a new master card.
                    SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO A_OM_RETIRE (PSNID, RETTYPE) VALUES (" + psnid + ", 2)");
                    Assert.True(Save(form, "25500001", "Holder's Card").IsSucceed);
                    return 0;
                }
            });
            Assert.Equal(2, AccessControlFixture.Count(Cards, _ac.CmpId));
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM A_OM_RETIRE WHERE PSNID = " + psnid);
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_MASTERCARD WHERE MSTNO = '25500001'");
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = " + psnid);
        }

        [Fact]
        public void EachTabShowsItsOwnControlsAndTheBiometricCaptionsBesideTheirFields()
        {
            using (var form = new RegMasterCardForm())
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                var tabs = CardHolderTests.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "ultraTabControl1");
                Assert.True(CardHolderTests.Field<UltraTextEditor>(form, "tbxMSTNo").Visible);
                Assert.False(CardHolderTests.Field<System.Windows.Forms.Control>(form, "btnFingerReceive").Visible);
                tabs.SelectedTab = tabs.Tabs[1];
                Assert.False(CardHolderTests.Field<UltraTextEditor>(form, "tbxMSTNo").Visible);
                Assert.True(CardHolderTests.Field<System.Windows.Forms.Control>(form, "btnFingerReceive").Visible);
                Assert.False(CardHolderTests.Field<System.Windows.Forms.Control>(form, "treeDeviceB").Visible);
                Assert.Equal("Fingerprint receive", CardHolderTests.Field<System.Windows.Forms.Control>(form, "btnFingerReceive").Text);
                Assert.Equal("Hamster fingerprint", CardHolderTests.Field<System.Windows.Forms.Control>(form, "rbtnHamsterFingerPrint").Text);
                Assert.Equal("Biometric information management", CardHolderTests.Field<System.Windows.Forms.Control>(form, "titBioInfoManagement").Text);
                System.Windows.Forms.Control label = CardHolderTests.Field<System.Windows.Forms.Control>(form, "lblSelectFingerPrintModuleType"), box = CardHolderTests.Field<System.Windows.Forms.Control>(form, "cmbFPModuleType");
                Assert.Equal("Select fingerprint module type", label.Text);
                Assert.True(label.Top < box.Bottom && box.Top < label.Bottom && label.Right <= box.Left && box.Left - label.Right < 20, label.Bounds + " " + box.Bounds);
            }
        }

        // Sent to a C10 ticked with the B30, each finger goes through the template converter (NGNConvDll stand-in;
        // the send threw DllNotFoundException and the devices after the C10 got nothing).
        [Fact]
        public void AFingerCapturedAtABioReaderIsSavedWithTheMasterCardShownAgainAndSentToTheTickedReaders()
        {
            // A B30 bio reader and a C10 on a connected site's loop, with a finger on the B30's sensor.
            const short site = 143;
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_SITE (SITEID, SITENAME, ACTIVE) SELECT " + site + ", 'Site" + site + "', 1 WHERE NOT EXISTS (SELECT 1 FROM T_SYS_SITE WHERE SITEID = " + site + ")");
            int loop = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO T_SYS_LOOP (LOOPNAME, SITEID, ACTIVE) VALUES ('Loop', " + site + ", 1) RETURNING LOOPID"));
            int bio = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO T_SYS_DEVICE (SITEID, LOOPID, DEVICEID, DEVICENAME, DEVICETYPE, ACTIVE) VALUES (" + site + ", " + loop + ", 2, 'Bio" + site + "', 'B30', 1) RETURNING DEVICEIDX"));
            int mac = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO T_SYS_DEVICE (SITEID, LOOPID, DEVICEID, DEVICENAME, DEVICETYPE, ACTIVE) VALUES (" + site + ", " + loop + ", 1, 'Mac" + site + "', 'C10', 1) RETURNING DEVICEIDX"));
            var connection = new Jalrevio.Device.Server.Connection(site, "Site" + site, "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            byte[] fingers = new byte[Jalrevio.Enterprise.Common.FDATemplate.FDA_SIZE * 2];
            new Random().NextBytes(fingers);
            string block = Jalrevio.Enterprise.Common.FDATemplate.Encrypt(fingers);
            UsClient.UsClientServer.Device(site, (short)loop, 2).PlaceFinger(block);
            var messages = new List<string>();
            string number = "3" + new Random().Next(1000000, 9999999);
            try
            {
                CardHolderTests.WithMessages(messages, () =>
                {
                    using (var form = new RegMasterCardForm())
                    {
                        CardHolderTests.Field<UltraComboEditor>(form, "cmbCMP").Value = _ac.CmpId;
                        CardHolderTests.Field<UltraCheckEditor>(form, "cbxBioInfoUse").Checked = true;
                        CardHolderTests.Field<System.Windows.Forms.RadioButton>(form, "rbtnBioReaderFingerPrinter").Checked = true;
                        CardHolderTests.Field<UltraComboEditor>(form, "cmbFPReader").Value = bio.ToString();
                        CardHolderTests.Call(CardHolderTests.Field<object>(form, "btnFPCapture"), "OnClick", EventArgs.Empty);
                        Assert.Equal(block, CardHolderTests.Field<UltraTextEditor>(form, "tbxBioMetricData").Text);
                        CardHolderTests.Field<UltraTextEditor>(form, "tbxMSTNo").Text = number;
                        CardHolderTests.Field<UltraTextEditor>(form, "tbxMSTName").Text = "Finger Master";
                        Assert.True(((ActionResult)CardHolderTests.Call(form, "RegMasterCardForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                        return 0;
                    }
                });
                ActionResult sent = CardHolderTests.WithMessages(messages, () =>
                {
                    using (var again = new RegMasterCardForm())
                    {
                        // Opened on screen with saved cards: the grid's first card is shown and the list is not
                        // relisted from inside the grid's row activation (that crashed the grid).
                        UltraGrid grid = CardHolderTests.Field<UltraGrid>(again, "dgridMasterCard");
                        int listed = grid.Rows.Count;
                        again.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Assert.NotEqual("", CardHolderTests.Field<UltraTextEditor>(again, "tbxMSTNo").Text);
                        Assert.Equal(listed, grid.Rows.Count);
                        CardHolderTests.Field<UltraComboEditor>(again, "cmbCMP").Value = _ac.CmpId;
                        UltraGridRow picked = null;
                        foreach (UltraGridRow row in grid.Rows)
                            if ((string)row.Cells["MSTNO"].Value == number)
                                picked = row;
                        grid.ActiveRow = picked;
                        Assert.Equal(block, CardHolderTests.Field<UltraTextEditor>(again, "tbxBioMetricData").Text);
                        Assert.True(CardHolderTests.Field<UltraCheckEditor>(again, "cbxBioInfoUse").Checked);
                        CardHolderTests.Field<Infragistics.Win.UltraWinTree.UltraTree>(again, "treeDeviceB").GetNodeByKey("C" + bio).CheckedState = System.Windows.Forms.CheckState.Checked;
                        CardHolderTests.Field<Infragistics.Win.UltraWinTree.UltraTree>(again, "treeDeviceB").GetNodeByKey("C" + mac).CheckedState = System.Windows.Forms.CheckState.Checked;
                        return (ActionResult)CardHolderTests.Call(again, "RegMasterCardForm_SendToDevice", new ActionArgs("Tool_Send", null));
                    }
                });
                Assert.True(sent.IsSucceed, string.Join(" | ", messages));
                var tables = (System.Collections.IDictionary)typeof(UsClient.SimDevice).GetField("_tables", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(UsClient.UsClientServer.Device(site, (short)loop, 2));
                Assert.Contains(new KeyValuePair<string, string>("CardID", number), ((List<List<KeyValuePair<string, string>>>)tables["MasterCard"])[0]);
                Assert.Contains(new KeyValuePair<string, string>("FingerData", block), ((List<List<KeyValuePair<string, string>>>)tables["FingerData"]).Find(r => r.Contains(new KeyValuePair<string, string>("CardID", number))));
                // The C10 holds each finger as the SDK template: the finger's 400 bytes in the 500.
                var held = (List<List<KeyValuePair<string, string>>>)((System.Collections.IDictionary)typeof(UsClient.SimDevice).GetField("_tables", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(UsClient.UsClientServer.Device(site, (short)loop, 1)))["FingerData"];
                foreach (string finger in Jalrevio.Enterprise.Common.FDATemplate.Divide(block))
                    Assert.Contains(held, r => r.Contains(new KeyValuePair<string, string>("FingerData", Jalrevio.Enterprise.Common.FDATemplate.Encrypt(Jalrevio.Enterprise.Common.FDATemplate.Fit(Jalrevio.Enterprise.Common.FDATemplate.Template(finger), Jalrevio.Enterprise.Common.FDATemplate.SDK_SIZE)))));
            }
            finally
            {
                SysVariable.ServerConnectionManager.Remove(site);
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_DEVICE WHERE SITEID = " + site);
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_LOOP WHERE SITEID = " + site);
            }
        }
    }
}
