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
            string[] shown = WithRetires(out tag, (form, rows) =>
            {
                // the leave ends after the first end
                Search(form, new DateTime(2025, 2, 1), new DateTime(2025, 2, 12));
                string first = rows();
                Search(form, new DateTime(2025, 2, 1), new DateTime(2025, 2, 22));
                return new[] { first, rows() };
            });

            Assert.Equal(new[] { "Kim" + tag + ":2", "Kim" + tag + ":2,Lee" + tag + ":1" }, shown);
        }

        // A search refused for its reversed dates leaves Refresh on the last search that ran.
        [Fact]
        public void RefreshAfterARefusedReversedSearchShowsTheLastSearch()
        {
            string tag;
            string shown = WithRetires(out tag, (form, rows) =>
            {
                Search(form, new DateTime(2025, 2, 1), new DateTime(2025, 2, 22));
                Search(form, new DateTime(2025, 3, 1), new DateTime(2025, 2, 22));   // the start after the end: refused
                typeof(Jalrevio.Enterprise.BaseForms.BaseSearchForm).GetMethod("OnDoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { "Tool_Refresh" });
                return rows();
            });

            Assert.Equal("Kim" + tag + ":2,Lee" + tag + ":1", shown);
        }

        // In a new company Kim retires on 2025-03-31 and Lee is on leave from 2025-02-10 to 2025-02-14; the steps run on
        // the search form opened on that company, with the grid's rows read as "name:type".
        private static T WithRetires<T>(out string tag, Func<SearchRetireForm, Func<string>, T> steps)
        {
            int kim, lee;
            var company = RetireFormTests.Company(out tag, out kim, out lee);
            RetireFormTests.Scalar("INSERT INTO A_OM_RETIRE (CMPID, PSNID, RETTYPE, RETDATESTART) VALUES (?, ?, 2, '2025-03-31')", company.CMPId, kim);
            RetireFormTests.Scalar("INSERT INTO A_OM_RETIRE (CMPID, PSNID, RETTYPE, RETDATESTART, RETDATEEND) VALUES (?, ?, 1, '2025-02-10', '2025-02-14')", company.CMPId, lee);

            return EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SearchRetireForm { MenuId = "Menu_Retire" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((UltraComboEditor)form.Controls.Find("cmbCompany", true).Single()).Value = company.CMPId;
                    var grid = (UltraGrid)form.Controls.Find("gridSearch", true).Single();
                    return steps(form, () => string.Join(",", grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["PSNNAME"].Value + ":" + r.Cells["RETTYPE"].Value)));
                }
            });
        }

        private static void Search(SearchRetireForm form, DateTime start, DateTime end)
        {
            ((UltraDateTimeEditor)form.Controls.Find("dateStart", true).Single()).Value = start;
            ((UltraDateTimeEditor)form.Controls.Find("dateEnd", true).Single()).Value = end;
            ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnSearch", true).Single()).PerformClick();
        }
    }
}
