using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Visitor.Setting;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Notices saved on RegNoticeForm pop up in ViewNoticeForm while they run; one without a title is refused.
    [Collection("config.xml")]
    public class NoticeTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void ASavedPopUpNoticeIsShownAndOneWithoutATitleIsRefused()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string title = "Notice " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var shown = new List<string>();
            CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new RegNoticeForm { MenuId = "Menu_RegVisitorsNotice" })
                {
                    form.Show();
                    Application.DoEvents();
                    form.Controls.Find("tbxText", true).Single().Text = "Use the side gate.";
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    form.Controls.Find("tbxNoticeTitle", true).Single().Text = title;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                using (var view = new ViewNoticeForm())
                {
                    var grid = (UltraGrid)view.Controls.Find("gridNotice", true).Single();
                    shown.AddRange(grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["TITLE"].Text + "/" + r.Cells["CONTENT"].Text));
                }
                return 0;
            });

            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.VarWChar)).Value = title;
            Assert.Contains(title + "/Use the side gate.", shown);
            Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM V_VISIT_NOTICE WHERE TITLE = ?", p)));
            Assert.Equal(0, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM V_VISIT_NOTICE WHERE TITLE = ''")));
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM V_VISIT_NOTICE WHERE TITLE = ?", p);
        }
    }
}
