using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Visitor.Setting;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // The card mode picked on the visitor form is saved as its code, the value the check-in desk and the send read.
    [Collection("config.xml")]
    public class VisitorCardModeTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void TheCardModePickedForAVisitIsSavedAsItsCode()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string card = "CM" + Guid.NewGuid().ToString("N").Substring(0, 8);
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new RegVisitorsForm { MenuId = "Menu_RegVisitorMgt" })
                {
                    form.Show();
                    Application.DoEvents();
                    form.Controls.Find("tbxVisitorName", true).Single().Text = "Visitor " + card;
                    form.Controls.Find("tbxCardNumber", true).Single().Text = card;
                    ((UltraComboEditor)form.Controls.Find("cmbCardMode", true).Single()).SelectedIndex = 0;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });

            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_CardNum", OleDbType.VarWChar)).Value = card;
            Assert.Equal("1", Convert.ToString(SysVariable.QueryHelper.ExecuteScalar("SELECT CARDMODE FROM V_VISIT_CARD WHERE CARDNUM = ?", p)).Trim());
        }
    }
}
