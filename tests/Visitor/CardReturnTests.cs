using System;
using System.Data;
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
    // Card return registration (MgtCardDiscordForm over MgtCardDiscordDAL): a checked-in visit whose card validity has
    // ended is listed to a user of the visit's company; Save with no row ticked writes nothing, the ticked row is saved
    // as returned with its reason.
    [Collection("config.xml")]
    public class CardReturnTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void AnUnreturnedCardIsListedAndSavedAsReturnedOnlyWhenTicked()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Late " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string states = null;
            var company = new OleDbParamList();
            company.Add(new OleDbParameter("p", OleDbType.VarWChar)).Value = "Host " + name;
            int cmpId = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO C_PSN_COMPANY (CMPNAME, CMPSEQ) VALUES (?, 1) RETURNING CMPID", company));
            int visitorId = VisitorCheckInTests.RegisterWithCard(name, form => CardHolderTests.Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "cmbCompanyName").Value = cmpId);
            VisitorCheckInTests.CheckIn(visitorId);
            SysVariable.QueryHelper.ExecuteNonQuery("UPDATE V_VISIT_CARD SET VALIDENDDT = now() - interval '1 day' WHERE VSID IN (SELECT VSID FROM V_VISIT_HISTORY WHERE VSTID = ?)", Params(visitorId));

            SysEnv.Application.SetCompany(cmpId, "Host " + name);
            try
            {
                EnterpriseFixture.OnOwnThread(() =>
                {
                    using (VisitorRegistrationTests.CloseMessageBoxes())
                    using (var form = new MgtCardDiscordForm { MenuId = "Menu_EndCard_Reg" })
                    {
                        form.Show();
                        Application.DoEvents();
                        form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                        ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnSearch", true).Single()).PerformClick();
                        var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)form.Controls.Find("gridList", true).Single();
                        Assert.Equal(1, grid.Rows.Count);
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                        states = "" + SysVariable.QueryHelper.ExecuteScalar("SELECT MAX(CHECKCARDSTATE) FROM V_VISIT_HISTORY WHERE VSTID = ?", Params(visitorId));
                        grid.Rows[0].Cells["SELECT"].Value = true;
                        grid.Rows[0].Cells["CHECKCARDREASON"].Value = "returned late";
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                        states += "," + grid.Rows.Count;
                    }
                    return 0;
                });
            }
            finally
            {
                SysEnv.Application.SetCompany(0, null);
            }

            DataTable visit = SysVariable.QueryHelper.FillDataTable("SELECT CHECKCARDSTATE, CHECKCARDREASON FROM V_VISIT_HISTORY WHERE VSTID = ?", Params(visitorId));
            Assert.Equal("1,0", states);
            Assert.Equal(2, Convert.ToInt32(visit.Rows[0]["CHECKCARDSTATE"]));
            Assert.Equal("returned late", visit.Rows[0]["CHECKCARDREASON"]);
        }

        private static OleDbParamList Params(int value)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.Integer)).Value = value;
            return p;
        }
    }
}
