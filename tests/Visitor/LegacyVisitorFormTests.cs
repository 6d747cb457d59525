using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.AccessControl.Visitor;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using Xunit;

namespace Jalrevio.Tests
{
    // The legacy visitor form opens with its company lists filled, each optional list led by a blank item.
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
