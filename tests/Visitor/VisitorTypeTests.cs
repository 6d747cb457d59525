using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Visitor.Setting;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Visitor types saved on RegVisitorTypeForm are listed in its combo; a second type of the same name is refused.
    [Collection("config.xml")]
    public class VisitorTypeTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void AVisitorTypeIsSavedAndListedAndATakenNameIsRefused()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Type " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var messages = new List<string>();
            int listed = CardHolderTests.WithMessages(messages, () =>
            {
                int count = 0;
                foreach (int i in new[] { 0, 1 })
                    using (var form = new RegVisitorTypeForm { MenuId = "Menu_RegVisitorsCode" })
                    {
                        form.Show();
                        Application.DoEvents();
                        form.Controls.Find("tbxVisitorTypeName", true).Single().Text = name;
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                        count = form.DataViewGridCombo.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Count(r => r.Cells["VSTTYPENAME"].Text == name);
                    }
                return count;
            });

            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.VarWChar)).Value = name;
            Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM V_VISIT_TYPE WHERE VSTTYPENAME = ?", p)));
            Assert.Equal(1, listed);
        }
    }
}
