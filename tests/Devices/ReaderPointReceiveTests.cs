using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Forms.StarControls;
using Xunit;

namespace Jalrevio.Tests
{
    // The reader-point form's Receive window on a controller of DeviceSettingTests' making.
    public partial class DeviceSettingTests
    {
        // The reader-point form on the controller, its Receive answered Yes; action runs on the window it opens.
        private static T InReceiveWindow<T>(DeviceDM device, List<string> messages, Func<Form, T> action)
        {
            return CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegReaderPointForm { MenuId = "Menu_RegReader" })
                {
                    form.Show();
                    Application.DoEvents();
                    Choose(form, device);
                    VisitorRegistrationTests.Press(form, "Tool_Receive");
                    using (Form received = Application.OpenForms.OfType<RegReaderPointReceiveForm>().Single())
                        return action(received);
                }
            });
        }

        [Fact]
        public void TheReaderPointReceiveWindowShowsTheReaderPointFormsCaptions()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 144;
            DeviceDM device = Controller(site);

            // The window also shows the controller's site, loop and name, as the input Receive window does (they stayed empty).
            string[] captions = InReceiveWindow(device, new List<string>(), received =>
                new[] { Field<UltraLabel>(received, "lblSite").Text, Field<Titler>(received, "ttlSelectInput").Text,
                    Field<UltraGrid>(received, "grdIn").DisplayLayout.Bands[0].Columns["INPUTNAME"].Header.Caption,
                    Field<UltraCombo>(received, "cmbSite").Text, Field<UltraCombo>(received, "cmbLoop").Text, Field<UltraCombo>(received, "cmbDevice").Text });
            Release(site);

            Assert.Equal(SysVariable.Localizer.GetLocalizedForm(new[] { "Cmn_Site", "Cmn_TitleSelectReaderPoint", "Cmn_ReaderPointNm" })
                .Concat(new[] { "Site " + site, "Loop " + site, device.DeviceName }), captions);
        }

        // Input 32 of a CN5 and of a CN6 (a row as the controller keeps it) in the Receive window: both models offer each
        // output only "00" and "01", and show outputs 1 to 4 only, as the reader-point form does.
        [Fact]
        public void InputThirtyTwoOfACN5OrCN6OffersTwoEntriesOnFourOutputs()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 159;
            foreach (string type in new[] { "CN5", "CN6" })
            {
                DeviceDM device = Controller(site, type);
                Scalar("INSERT INTO STD_SYS_DEVICE_READERPOINT (DEVICEIDX, INPUTNO, INPUTREALNO, INPUTNAME, INPUTITEM, ISUSE) VALUES (?, 32, 32, 'Point 32', 'LOCAL', 1)", device.DeviceIdx);
                object[] shown = InReceiveWindow(device, new List<string>(), received =>
                {
                    Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(received, "tabInput").SelectedTab = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(received, "tabInput").Tabs[1];
                    Call(received, "GetDeviceInData", (object)32);
                    return new object[] { Field<UltraComboEditor>(received, "uCmbOutput01").Items.Count, Field<UltraComboEditor>(received, "uCmbOutput04").Visible, Field<UltraComboEditor>(received, "uCmbOutput05").Visible };
                });
                Release(site);
                Assert.Equal(new object[] { type, 2, true, false }, new[] { (object)type }.Concat(shown).ToArray());
            }
        }

        [Fact]
        public void TheReaderPointReceiveWindowListsTheControllersPointsAndSavesAndDeletesTheChosenOne()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 158;
            DeviceDM device = Controller(site);
            var messages = new List<string>();

            int[] counts = InReceiveWindow(device, messages, received =>
            {
                UltraGrid grid = Field<UltraGrid>(received, "grdIn");
                Call(received, "GetDeviceInData", grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["INPUTNO"].Value.Equals(17)));
                Field<UltraTextEditor>(received, "txbInpName").Text = "Gate A";
                VisitorRegistrationTests.Press(received, "Tool_Save");
                int saved = Scalar("SELECT COUNT(*) FROM STD_SYS_DEVICE_READERPOINT WHERE DEVICEIDX = ? AND INPUTNO = 17 AND INPUTNAME = 'Gate A'", device.DeviceIdx);
                int listed = grid.Rows.Count;
                VisitorRegistrationTests.Press(received, "Tool_Delete");
                return new[] { listed, saved, grid.Rows.Count };
            });
            Release(site);

            // The four reader points listed, point 17 renamed (and so said), then deleted from the list and the database (and so said).
            Assert.Equal(new[] { 4, 1, 3 }, counts);
            Assert.Contains(messages, m => m.Contains("Gate A"));
            Assert.DoesNotContain(messages, m => m.Contains("@@"));
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM STD_SYS_DEVICE_READERPOINT WHERE DEVICEIDX = ? AND INPUTNO = 17", device.DeviceIdx));
        }
    }
}
