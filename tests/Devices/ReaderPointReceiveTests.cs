using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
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
        [Fact]
        public void TheReaderPointReceiveWindowShowsTheReaderPointFormsCaptions()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 144;
            DeviceDM device = Controller(site);

            string[] captions = CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new RegReaderPointForm { MenuId = "Menu_RegReader" })
                {
                    form.Show();
                    Application.DoEvents();
                    Choose(form, device);
                    VisitorRegistrationTests.Press(form, "Tool_Receive");
                    using (Form received = Application.OpenForms.OfType<RegReaderPointReceiveForm>().Single())
                    {
                        return new[] { Field<UltraLabel>(received, "lblSite").Text, Field<Titler>(received, "ttlSelectInput").Text,
                            Field<UltraGrid>(received, "grdIn").DisplayLayout.Bands[0].Columns["INPUTNAME"].Header.Caption };
                    }
                }
            });
            Release(site);

            Assert.Equal(SysVariable.Localizer.GetLocalizedForm(new[] { "Cmn_Site", "Cmn_TitleSelectReaderPoint", "Cmn_ReaderPointNm" }), captions);
        }
    }
}
