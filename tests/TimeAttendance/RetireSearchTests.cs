using System;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Enterprise.TimeAttendance;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Jalrevio.Tests
{
    // SearchRetireForm: it opens on today's dates, and its search lists a company's retires from the start date on and
    // its leaves of absence lying wholly inside the dates.
    [Collection("config.xml")]
    public class RetireSearchTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void TheSearchListsTheRetiredFromTheStartAndTheLeavesInsideTheDates()
        {
            string tag;
            int kim, lee;
            var company = RetireFormTests.Company(out tag, out kim, out lee);
            RetireFormTests.Scalar("INSERT INTO A_OM_RETIRE (CMPID, PSNID, RETTYPE, RETDATESTART) VALUES (?, ?, 2, '2025-03-31')", company.CMPId, kim);
            RetireFormTests.Scalar("INSERT INTO A_OM_RETIRE (CMPID, PSNID, RETTYPE, RETDATESTART, RETDATEEND) VALUES (?, ?, 1, '2025-02-10', '2025-02-14')", company.CMPId, lee);
            var shown = new string[2];

            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SearchRetireForm { MenuId = "Menu_Retire" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId;
                    var start = (UltraDateTimeEditor)form.Controls.Find("dateStart", true).Single();
                    var end = (UltraDateTimeEditor)form.Controls.Find("dateEnd", true).Single();
                    var grid = (UltraGrid)form.Controls.Find("gridSearch", true).Single();
                    var search = (Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnSearch", true).Single();
                    for (int i = 0; i < 2; i++)
                    {
                        start.Value = new DateTime(2025, 2, 1);
                        end.Value = new DateTime(2025, 2, 12 + 10 * i);   // the leave ends after the first end
                        search.PerformClick();
                        shown[i] = string.Join(",", grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["PSNNAME"].Value + ":" + r.Cells["RETTYPE"].Value));
                    }
                }
                return 0;
            });

            Assert.Equal(new[] { "Kim" + tag + ":2", "Kim" + tag + ":2,Lee" + tag + ":1" }, shown);
        }

        // A search refused for its reversed dates leaves Refresh on the last search that ran.
        [Fact]
        public void RefreshAfterARefusedReversedSearchShowsTheLastSearch()
        {
            string tag;
            int kim, lee;
            var company = RetireFormTests.Company(out tag, out kim, out lee);
            RetireFormTests.Scalar("INSERT INTO A_OM_RETIRE (CMPID, PSNID, RETTYPE, RETDATESTART) VALUES (?, ?, 2, '2025-03-31')", company.CMPId, kim);
            RetireFormTests.Scalar("INSERT INTO A_OM_RETIRE (CMPID, PSNID, RETTYPE, RETDATESTART, RETDATEEND) VALUES (?, ?, 1, '2025-02-10', '2025-02-14')", company.CMPId, lee);
            string shown = null;

            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SearchRetireForm { MenuId = "Menu_Retire" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId;
                    var start = (UltraDateTimeEditor)form.Controls.Find("dateStart", true).Single();
                    var end = (UltraDateTimeEditor)form.Controls.Find("dateEnd", true).Single();
                    var grid = (UltraGrid)form.Controls.Find("gridSearch", true).Single();
                    var search = (Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnSearch", true).Single();
                    start.Value = new DateTime(2025, 2, 1);
                    end.Value = new DateTime(2025, 2, 22);
                    search.PerformClick();
                    start.Value = new DateTime(2025, 3, 1);   // after the end: refused
                    search.PerformClick();
                    typeof(Jalrevio.Enterprise.BaseForms.BaseSearchForm).GetMethod("OnDoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(form, new object[] { "Tool_Refresh" });
                    shown = string.Join(",", grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["PSNNAME"].Value + ":" + r.Cells["RETTYPE"].Value));
                }
                return 0;
            });

            Assert.Equal("Kim" + tag + ":2,Lee" + tag + ":1", shown);
        }
    }
}
