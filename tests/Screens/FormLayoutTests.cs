using System;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Enterprise.Application;
using Xunit;

namespace Jalrevio.Tests
{
    // Screens opened as the menu opens them (MainFrame.ResolveFormType, then the form's own constructor).
    [Collection("config.xml")]
    public class FormLayoutTests : IClassFixture<EnterpriseFixture>
    {
        // Forms whose layout comes from their designer file: shown, each has the designer's controls.
        [Theory]
        [InlineData("Jalrevio.Enterprise.Setting.RegDeviceForm", "tabDevice")]
        [InlineData("Jalrevio.Enterprise.Setting.RegDeviceReceiveForm", "tabDevice")]
        [InlineData("Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm", "cmbCompany")]
        [InlineData("Jalrevio.Enterprise.TimeAttendance.SetMealTime", "cmbCompany")]
        [InlineData("Jalrevio.Enterprise.Tool.Database.BackUp.BackUpForm", "BN_BackUp")]
        [InlineData("Jalrevio.Enterprise.Setting.Wizzard.SetupWizardForm", "btnSite")]
        public void AMenuFormShowsItsDesignerLayout(string className, string controlName)
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            var found = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = (Form)Activator.CreateInstance(MainFrame.ResolveFormType(className)))
                {
                    form.Show();
                    Application.DoEvents();
                    Control control = form.Controls.Find(controlName, true).FirstOrDefault();
                    return control != null && control.Width > 0 && control.Height > 0;
                }
            });
            Assert.True(found);
        }
    }
}
