using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.CARDS;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // A company's card print limit set on RegCardPublishCountForm, and a cardholder's print count reset there.
    [Collection("config.xml")]
    public class CardPublishCountTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return SysVariable.QueryHelper.ExecuteScalar(sql, p);
        }

        [Fact]
        public void TheLimitIsSavedAndATickedCardholdersCountIsReset()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int cmpId = Convert.ToInt32(Scalar("INSERT INTO C_PSN_COMPANY (CMPNAME, CMPSEQ) VALUES (?, 1) RETURNING CMPID", "Print " + tag));
            int psnId = Convert.ToInt32(Scalar("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME, CMPID) VALUES (?, ?, ?) RETURNING PSNID", "P" + tag, "Printed " + tag, cmpId));
            new PrintCardDesignDAL().SetPrintPublish(1, psnId, 2);

            CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new RegCardPublishCountForm { MenuId = "Menu_RegCardPublishCount" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = cmpId;
                    form.Controls.Find("tbxMaxPrintCount", true).Single().Text = "4";
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    var grid = (UltraGrid)form.Controls.Find("gridEmployee", true).Single();
                    grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["PSNID"].Value) == psnId).Cells["SELECT"].Value = true;
                    VisitorRegistrationTests.Press(form, "Tool_Delete");
                }
                return 0;
            });

            Assert.Equal(4, Convert.ToInt32(Scalar("SELECT MAXPRINT FROM B_PRT_MAXCOUNT WHERE CMPID = ?", cmpId)));
            Assert.Equal("N", Convert.ToString(Scalar("SELECT MIN(ADDYN) FROM B_PSN_PRT WHERE PSNID = ?", psnId)));
        }
    }
}
