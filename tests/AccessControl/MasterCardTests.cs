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
                    return 0;
                }
            });
            Assert.Equal(1, AccessControlFixture.Count(Cards, _ac.CmpId));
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
    }
}
