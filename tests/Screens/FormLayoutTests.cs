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
        // Forms whose layout comes from their designer file: shown (their Load, Localize included, raises nothing), each has
        // the designer's controls.
        [Theory]
        [InlineData("Jalrevio.Enterprise.Setting.RegDeviceForm", "tabDevice")]
        [InlineData("Jalrevio.Enterprise.Setting.RegDeviceReceiveForm", "tabDevice")]
        [InlineData("Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm", "cmbCompany")]
        [InlineData("Jalrevio.Enterprise.TimeAttendance.SetMealTime", "cmbCompany")]
        [InlineData("Jalrevio.Enterprise.Tool.Database.BackUp.BackUpForm", "BN_BackUp")]
        [InlineData("Jalrevio.Enterprise.Setting.Wizzard.SetupWizardForm", "btnSite")]
        [InlineData("Jalrevio.Enterprise.AccessControl.Cardholder.RegCardHolderForm", "cmbCompany")]
        public void AMenuFormShowsItsDesignerLayout(string className, string controlName)
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            Exception failure = null;
            var found = EnterpriseFixture.OnOwnThread(() =>
            {
                System.Threading.ThreadExceptionEventHandler caught = (sender, e) => failure = failure ?? e.Exception;
                System.Windows.Forms.Application.ThreadException += caught;
                try
                {
                    using (var form = (Form)Activator.CreateInstance(MainFrame.ResolveFormType(className)))
                    {
                        form.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Control control = form.Controls.Find(controlName, true).FirstOrDefault();
                        return control != null && control.Width > 0 && control.Height > 0;
                    }
                }
                finally
                {
                    System.Windows.Forms.Application.ThreadException -= caught;
                }
            });
            Assert.True(failure == null, failure == null ? null : failure.ToString());
            Assert.True(found);
        }
    }
}
