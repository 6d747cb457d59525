using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Operation.Additional.GuardTour;
using Xunit;

namespace Jalrevio.Tests
{
    // Guard tours, a task the menu query hides: saved from their form, found and deleted through their search's DAL.
    public partial class OperationTests
    {
        [Fact]
        public void AGuardTourKeepsItsCheckPointsInOrderWithTheirTimesAndIsFoundAndDeleted()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9600;
            string name = Unique("Guard tour");
            AddController(idx);
            Sql("INSERT INTO C_PSN_COMPANY (CMPID, CMPNAME) VALUES (?, 'Test company')", idx);
            Sql("UPDATE T_SYS_DEVICE_DR SET BLFID = (SELECT MIN(BLFID) FROM SA_SYS_BUILDING_FLOOR) WHERE DEVICEIDX = ?", idx);
            Sql("INSERT INTO T_SYS_DEVICE_DR_RD (DEVICEIDX, DOORID, READERID, READERNAME) VALUES (?, ?, 1, 'Test reader A'), (?, ?, 2, 'Test reader B')", idx, idx, idx, idx + 1);
            Sql("INSERT INTO SA_ACC_COMPANYDOOR (CMPID, DOORID, DEVICEIDX) VALUES (?, ?, ?), (?, ?, ?)", idx, idx, idx, idx, idx + 1, idx);
            try
            {
                var shown = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegGuardTourForm { MenuId = "Menu_RegGuardTour" })
                    using (var answers = new Answers("OK", "OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        Find<Infragistics.Win.UltraWinGrid.UltraCombo>(form, "cmbCompanyT").Value = idx;
                        Find<Control>(form, "TxtGuardName").Text = name;
                        Find<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(form, "cbxGuardTourSequence").Checked = true;
                        // Door B's reader first at 22:15, then door A's at 22:30.
                        var available = Find<UltraListView>(form, "lvwAvailableCheckPoint");
                        foreach (var point in new[] { Tuple.Create("Test reader B", "22:15"), Tuple.Create("Test reader A", "22:30") })
                        {
                            Find<Control>(form, "dteGuardTourTime").Text = point.Item2;
                            available.SelectedItems.Clear();
                            available.SelectedItems.Add(available.Items.Cast<UltraListViewItem>().Single(i => i.SubItems[0].Text == point.Item1));
                            Find<Button>(form, "btnAddCheckPoint").PerformClick();
                        }
                        ClickTool(form, "Tool_Save");
                        // Saved again as the form reloaded it: the check times read back are the ones stored.
                        ClickTool(form, "Tool_Save");
                        return answers.Shown;
                    }
                });

                Assert.True(shown.Count == 2 && shown.All(s => s.Contains(name)), string.Join(" | ", shown));
                int gtId = Count("SELECT GTID FROM AC_PSN_GUARDTOUR WHERE GTNAME = ? AND CMPID = ? AND GTSEQUENCEUSE", name, idx);
                DataSet found = new SearchGuardTourDAL().Search(name, 0);
                Assert.Equal(gtId, Convert.ToInt32(found.Tables[0].Rows.Cast<DataRow>().Single()["GTID"]));
                Assert.Equal(new[] { "1 Test door B Test reader B 22:15", "2 Test door A Test reader A 22:30" }, found.Tables[1].Rows.Cast<DataRow>()
                    .Select(r => r["GTDTOURINDEX"] + " " + r["DOORNAME"] + " " + r["READERNAME"] + " " + Convert.ToDateTime(r["GTDCHECKTIME"]).ToString("HH:mm")));

                Assert.True(new SearchGuardTourDAL().Delete(new[] { gtId }).IsSucceed);
                Assert.Equal(0, Count("SELECT COUNT(*) FROM AC_PSN_GUARDTOUR_D WHERE GTID = ?", gtId) + Count("SELECT COUNT(*) FROM AC_PSN_GUARDTOUR WHERE GTID = ?", gtId));
            }
            finally
            {
                Sql("DELETE FROM AC_PSN_GUARDTOUR_D WHERE CMPID = ?", idx);
                Sql("DELETE FROM AC_PSN_GUARDTOUR WHERE CMPID = ?", idx);
                Sql("DELETE FROM SA_ACC_COMPANYDOOR WHERE CMPID = ?", idx);
                Sql("DELETE FROM T_SYS_DEVICE_DR_RD WHERE DEVICEIDX = ?", idx);
                Sql("DELETE FROM C_PSN_COMPANY WHERE CMPID = ?", idx);
                RemoveController(idx);
            }
        }

        [Fact]
        public void AGuardToursCheckPointAtAnotherCompanysDoorIsFoundWithItsTourByTheToursCompany()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int cmp = 9610;
            string name = Unique("Guard tour");
            Sql("INSERT INTO AC_PSN_GUARDTOUR (CMPID, GTNAME, GTSEQUENCEUSE) VALUES (?, ?, true)", cmp, name);
            int gtId = Count("SELECT GTID FROM AC_PSN_GUARDTOUR WHERE GTNAME = ?", name);
            Sql("INSERT INTO AC_PSN_GUARDTOUR_D (GTID, GTDTOURINDEX, CMPID) VALUES (?, 1, ?)", gtId, cmp + 1);
            try
            {
                DataSet found = new SearchGuardTourDAL().Search(name, cmp);
                Assert.Single(found.Tables[1].Rows);
                Assert.Empty(new SearchGuardTourDAL().Search(name, cmp + 1).Tables[1].Rows);
            }
            finally
            {
                Sql("DELETE FROM AC_PSN_GUARDTOUR_D WHERE GTID = ?", gtId);
                Sql("DELETE FROM AC_PSN_GUARDTOUR WHERE GTID = ?", gtId);
            }
        }
    }
}
