using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Xunit;

namespace Jalrevio.Tests
{
    // A toolbar action run as the forms run theirs (ActionExcutor.ExecuteAction): its message names the action.
    [Collection("config.xml")]
    public class ActionMessageTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void AnActionsMessageNamesTheActionItRanUnlessTheFormNamedOne()
        {
            ActionResult plain = null, named = null;
            ActionExcutor.ExecuteAction(e => plain = new ActionResult("Info_Doing_Succeed") { WriteLog = false, ShowMessage = false }, "Tool_Save", "Menu_RegTitle");
            ActionExcutor.ExecuteAction(e =>
            {
                named = new ActionResult("Info_Doing_Succeed") { WriteLog = false, ShowMessage = false };
                named.Message.AddMessagePiece("@@ActionName", "Cmn_FingerprintReceive", true);
                return named;
            }, "Tool_Receive", "Menu_RegTitle");

            Assert.Equal(SysVariable.Localizer.GetLocalizedForm("Tool_Save") + " completed successfully.", plain.Message.Message);
            Assert.Equal(SysVariable.Localizer.GetLocalizedForm("Cmn_FingerprintReceive") + " completed successfully.", named.Message.Message);
        }
    }
}
