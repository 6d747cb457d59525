using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.Visitor;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // The legacy Visitor Card form saves a visitor whose dates are filled, with no fingerprint and no access group.
    [Collection("config.xml")]
    public class LegacyVisitorSaveTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void AVisitorWithDatesAndNoFingerprintIsSaved()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Legacy " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string shown = EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new RegVisitorForm { MenuId = "Menu_RegVisitor" })
                {
                    form.Show();
                    Application.DoEvents();
                    VisitorRegistrationTests.Press(form, "Tool_New");
                    form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                    // The form tells visitors apart by their resident number.
                    form.Controls.Find("tbxJuminNo", true).Single().Text = name;
                    ((UltraCalendarCombo)form.Controls.Find("cmbRegisterDate", true).Single()).Value = DateTime.Today;
                    ((UltraCalendarCombo)form.Controls.Find("cmbExpireDate", true).Single()).Value = DateTime.Today.AddDays(1);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    // A save that went through shows the saved visitor again.
                    return form.Controls.Find("tbxVisitorName", true).Single().Text;
                }
            });

            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_VstName", OleDbType.VarWChar)).Value = name;
            Assert.Equal(name, shown);
            Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM AC_PSN_VISITOR WHERE VSTNAME = ?", p)));
        }
    }
}
