using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.Visitor;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // The legacy Visitor Card form saves two visitors, one after the other, whose dates are filled, with no fingerprint and no access group.
    [Collection("config.xml")]
    public class LegacyVisitorSaveTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void TwoVisitorsWithDatesAndNoFingerprintAreSaved()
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
                    // The first visitor is saved as the form opens, the second after New.
                    string seen = "";
                    foreach (string each in new[] { name + "a", name + "b" })
                    {
                        if (each.EndsWith("b")) VisitorRegistrationTests.Press(form, "Tool_New");
                        form.Controls.Find("tbxVisitorName", true).Single().Text = each;
                        // The form tells visitors apart by their resident number.
                        form.Controls.Find("tbxJuminNo", true).Single().Text = each;
                        ((UltraCalendarCombo)form.Controls.Find("cmbRegisterDate", true).Single()).Value = DateTime.Today;
                        ((UltraCalendarCombo)form.Controls.Find("cmbExpireDate", true).Single()).Value = DateTime.Today.AddDays(1);
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                        // A save that went through shows the saved visitor again.
                        seen += form.Controls.Find("tbxVisitorName", true).Single().Text + " ";
                    }
                    // The visit history, reloaded by the save, is captioned and hides its ids.
                    ColumnsCollection columns = ((UltraGrid)form.Controls.Find("dgridVisitorHistory", true).Single()).DisplayLayout.Bands[0].Columns;
                    return seen + columns["VSTDRESERVE"].Header.Caption + ", " + columns["VSTNAME"].Header.Caption
                        + ", " + columns["VSTJUMINNO"].Header.Caption + ", VSTID hidden " + columns["VSTID"].Hidden;
                }
            });

            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_VstName", OleDbType.VarWChar)).Value = name + "%";
            Assert.Equal(name + "a " + name + "b Reserve time, Visitor name, Resident registration no., VSTID hidden True", shown);
            Assert.Equal(2, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM AC_PSN_VISITOR WHERE VSTNAME LIKE ?", p)));
        }

        [Fact]
        public void RemovedPicturesAreNotSavedAgain()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Pictures " + Guid.NewGuid().ToString("N").Substring(0, 8);
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new RegVisitorForm { MenuId = "Menu_RegVisitor" })
                {
                    form.Show();
                    Application.DoEvents();
                    form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                    form.Controls.Find("tbxJuminNo", true).Single().Text = name;
                    ((UltraCalendarCombo)form.Controls.Find("cmbRegisterDate", true).Single()).Value = DateTime.Today;
                    ((UltraCalendarCombo)form.Controls.Find("cmbExpireDate", true).Single()).Value = DateTime.Today.AddDays(1);
                    ((PictureBox)form.Controls.Find("pbxJumin", true).Single()).Image = new System.Drawing.Bitmap(8, 8);
                    ((PictureBox)form.Controls.Find("picPhoto1", true).Single()).Image = new System.Drawing.Bitmap(8, 8);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    // The saved visitor is shown again; both pictures are removed and it is saved once more.
                    typeof(RegVisitorForm).GetMethod("btnRemoveJuminCard_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    typeof(RegVisitorForm).GetMethod("btnRemovePhoto_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    return 0;
                }
            });

            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_VstName", OleDbType.VarWChar)).Value = name;
            Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM AC_PSN_VISITOR WHERE VSTNAME = ? AND VSTPICJUMINCARD IS NULL AND VSTPHOTO IS NULL", p)));
        }
    }
}
