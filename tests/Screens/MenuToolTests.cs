using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Setting.Wizzard;
using Xunit;

namespace Jalrevio.Tests
{
    // A form's toolbar holds the tools of its menu that the administrator's role has (C_AUTH_ROLE_MENU).
    [Collection("config.xml")]
    public class MenuToolTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void TheSiteFormOfTheWizardHasItsSaveTool()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            bool hasSave = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = new wizSiteForm(0) { MenuId = "Menu_AddSite" })
                {
                    form.Show();
                    System.Windows.Forms.Application.DoEvents();
                    var tools = (UltraToolbarsManager)typeof(BaseForm).GetField("_tbrManager", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    return tools.Tools.Exists("Tool_Save");
                }
            });
            Assert.True(hasSave);
        }
    }
}
