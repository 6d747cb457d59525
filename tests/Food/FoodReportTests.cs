using System;
using System.Data;
using System.Linq;
using Jalrevio.Enterprise.Food;
using Jalrevio.Enterprise.Report.Rest;
using Xunit;
using static Jalrevio.Tests.ReportConditionFormTests;

namespace Jalrevio.Tests
{
    // The meal reports (Report menu rows Menu_FoodReport and Menu_FoodReportDetail on the period condition form): the
    // card events of the period at the readers the cafeteria reader form saved as meal readers, per cardholder.
    [Collection("config.xml")]
    public class FoodReportTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void MealReportsCountTheCardEventsOfThePeriodAtTheCafeteriaReadersOnly()
        {
            string name = "Eat" + Guid.NewGuid().ToString("N").Substring(0, 7);
            int idx = NewId("SELECT GREATEST(COALESCE(MAX(DEVICEIDX), 0), COALESCE(MAX(READERIDX), 0)) + 7600 FROM T_SYS_DEVICE_DR_RD");
            int psnId = NewId("SELECT COALESCE(MAX(PSNID), 0) + 7600 FROM C_PSN_CARDHOLDER");
            Execute("INSERT INTO T_SYS_DEVICE_DR_RD (READERIDX, DEVICEIDX, DOORID, READERID, READERNAME) VALUES (?, ?, 0, 1, 'Canteen'), (?, ?, 0, 2, 'Lobby')", idx, idx, idx + 1, idx);
            Execute("INSERT INTO C_PSN_CARDHOLDER (PSNID, PSNNO, PSNNAME) VALUES (?, ?, ?)", psnId, name, name);
            Execute("INSERT INTO T_EVT_EVENT (EVENTTIME, EVENTTYPE, EVENTSTATUS, CARDNO, DEVICEIDX, READERNO, PSNID) VALUES (?, '2', '0', ?, ?, 1, ?), (?, '2', '0', ?, ?, 1, ?), (?, '2', '0', ?, ?, 2, ?), (?, '2', '0', ?, ?, 1, ?)",
                new DateTime(2026, 12, 14, 12, 0, 0), name, idx, psnId, new DateTime(2026, 12, 14, 18, 30, 0), name, idx, psnId,
                new DateTime(2026, 12, 14, 12, 5, 0), name, idx, psnId, new DateTime(2026, 12, 20, 12, 0, 0), name, idx, psnId);
            try
            {
                // The cafeteria reader form saves the readers of its registered list as meal readers.
                var readers = new DataTable();
                readers.Columns.Add("DEVICEIDX", typeof(int));
                readers.Columns.Add("READERIDX", typeof(int));
                readers.Rows.Add(idx, idx);
                Assert.True(new CReaderDAL().Save(readers).IsSucceed);

                string[] meals = Run<ReportPeriodForm>("Menu_FoodReport", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14");
                Assert.True(Shows(meals, name, "2"));

                string[] each = Run<ReportPeriodForm>("Menu_FoodReportDetail", "dteStartDate", "2026-12-13", "dteEndDate", "2026-12-14");
                Assert.Equal(2, each.Count(l => Shows(new[] { l }, name)));
                // The leftover text box bound to a column the query lacks prints empty, the detail's banner too.
                Assert.False(Shows(meals.Concat(each).ToArray(), "tbxLiftAccessGroupID") || Shows(each, "label1"));
            }
            finally
            {
                Execute("DELETE FROM T_EVT_EVENT WHERE DEVICEIDX = ?", idx);
                Execute("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = ?", psnId);
                Execute("DELETE FROM T_SYS_DEVICE_DR_RD WHERE DEVICEIDX = ?", idx);
            }
        }
    }
}
