using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Jalrevio.Enterprise.AccessControl.Visitor;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using Xunit;

namespace Jalrevio.Tests
{
    // The legacy visitor form opens with its company lists filled, each optional list led by a blank item; its visit history is captioned.
    [Collection("config.xml")]
    public class LegacyVisitorFormTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void TheLegacyVisitorFormOpens()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new RegVisitorForm { MenuId = "Menu_RegVisitor" })
                {
                    form.Show();
                    Application.DoEvents();
                    var depts = (UltraComboEditor)form.Controls.Find("cmbDepartmentToVisit", true)[0];
                    Assert.Equal(string.Empty, ((DataTable)depts.DataSource).Rows[0]["TEXT"]);
                }
                return 0;
            });
        }

        [Fact]
        public void TheVisitHistoryIsCaptionedAfterASave()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Legacy " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string shown = EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new RegVisitorForm { MenuId = "Menu_RegVisitor" })
                {
                    form.Show();
                    // The visit is entered on its tab, then saved with the history tab open, which a save reloads.
                    var tabs = (UltraTabControl)form.Controls.Find("ultraTabControl1", true)[0];
                    tabs.Tabs[1].Selected = true;
                    Application.DoEvents();
                    form.Controls.Find("tbxVisitorName", true)[0].Text = name;
                    form.Controls.Find("tbxJuminNo", true)[0].Text = name;
                    ((UltraCalendarCombo)form.Controls.Find("cmbRegisterDate", true)[0]).Value = DateTime.Today;
                    ((UltraCalendarCombo)form.Controls.Find("cmbExpireDate", true)[0]).Value = DateTime.Today.AddDays(1);
                    tabs.Tabs[0].Selected = true;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    var grid = (UltraGrid)form.Controls.Find("dgridVisitorHistory", true)[0];
                    ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
                    return grid.Rows[0].Cells["VSTNAME"].Value + ": " + columns["VSTDRESERVE"].Header.Caption + ", " + columns["VSTNAME"].Header.Caption
                        + ", " + columns["VSTJUMINNO"].Header.Caption + ", VSTID hidden " + columns["VSTID"].Hidden;
                }
            });

            Assert.Equal(name + ": Reserve time, Visitor name, Resident registration no., VSTID hidden True", shown);
        }

        [Fact]
        public void TheBlankItemOfANumberListHoldsNoValue()
        {
            var list = new DataTable();
            list.Columns.Add("TEXT", typeof(string));
            list.Columns.Add("VALUE", typeof(int));
            list.Rows.Add("Sales", 3);
            using (var combo = new UltraComboEditor())
                ListControl.SetControlData(combo, list, true);
            Assert.Equal(DBNull.Value, list.Rows[0]["VALUE"]);
            Assert.Equal(3, list.Rows[1]["VALUE"]);
        }
    }
}
