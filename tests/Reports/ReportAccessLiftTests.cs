using System;
using System.Linq;
using Jalrevio.Enterprise.Report.AccessInfo;
using Jalrevio.Enterprise.Report.Setting;
using Xunit;
using static Jalrevio.Tests.ReportConditionFormTests;

namespace Jalrevio.Tests
{
    // The cardholder door-access report (its own condition form with the sort options) and the two lift
    // reports, as the Report menu opens them.
    [Collection("config.xml")]
    public class ReportAccessLiftTests : IClassFixture<EnterpriseFixture>
    {
        // The sort standard and method picked in the form order the rows; the card number selects among them.
        [Fact]
        public void CardholderDoorAccessReportSortsByThePickedColumnAndDirectionAndFiltersByCard()
        {
            string no = "S" + Guid.NewGuid().ToString("N").Substring(0, 7);
            Execute("INSERT INTO SA_ACC_ACCESSGROUP (ACGNAME, CMPID) VALUES (?, 0)", "Zeta " + no);
            int zeta = NewId("SELECT MAX(ACGID) FROM SA_ACC_ACCESSGROUP");
            Execute("INSERT INTO SA_ACC_ACCESSGROUP (ACGNAME, CMPID) VALUES (?, 0)", "Alpha " + no);
            Execute("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME) VALUES (?, ?)", no + "1", "Ann " + no);
            Execute("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME) VALUES (?, ?)", no + "2", "Ben " + no);
            int ann = NewId("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER") - 1;
            Execute("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO, PSCCARDTYPE, ACCESSGROUPID) VALUES (?, ?, '1', ?)", ann, no + "A", zeta);
            Execute("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO, PSCCARDTYPE, ACCESSGROUPID) VALUES (?, ?, '1', ?)", ann + 1, no + "B", zeta + 1);
            try
            {
                Func<string, string, string[]> order = (standard, method) =>
                    Run<ReportCardHolderDoorAccess>("Menu_AccessInfoReport", "tbxEmpNo", no, "ultraComboEditor2", standard, "ultraComboEditor1", method)
                        .Where(l => l.Contains(no)).ToArray();

                string[] byName = order("By cardholder", "Ascending");
                Assert.Equal(2, byName.Length);
                Assert.Contains("Ann " + no, byName[0]);
                Assert.Contains("Ben " + no, order("By cardholder", "Descending")[0]);
                Assert.Contains("Alpha " + no, order("By door", "Ascending")[0]);
                Assert.Contains("Zeta " + no, order("By door", "Descending")[0]);

                string[] oneCard = Run<ReportCardHolderDoorAccess>("Menu_AccessInfoReport", "tbxEmpNo", no, "tbxCardNumber", no + "B");
                Assert.False(Shows(oneCard, no + "1"));
                Assert.True(Shows(oneCard, no + "2", no + "B", "Ben " + no));
                Assert.DoesNotContain(Run<ReportCardHolderDoorAccess>("Menu_AccessInfoReport", "tbxEmpNo", no, "tbxCardNumber", no + "X"), l => l.Contains(no));
            }
            finally
            {
                Execute("DELETE FROM C_PSN_CARDHOLDER_CARD WHERE PSNID IN (?, ?)", ann, ann + 1);
                Execute("DELETE FROM C_PSN_CARDHOLDER WHERE PSNNO LIKE ?", no + "%");
                Execute("DELETE FROM SA_ACC_ACCESSGROUP WHERE ACGNAME LIKE ?", "%" + no);
            }
        }

        // A lift floor lists the holders whose card carries a lift group with an output on that floor, each of two
        // lifts on one floor with its own holders once; a holder lists the lift groups of the cards and their floors.
        [Fact]
        public void LiftReportsListTheHoldersOfEachFloorAndTheFloorsOfEachHolder()
        {
            string name = "L" + Guid.NewGuid().ToString("N").Substring(0, 7);
            int[] psnIds = new int[2], lifts = new int[2], groups = new int[2];
            string[] holders = { "Cy " + name, "Di " + name };
            for (int i = 0; i < 2; i++)
            {
                Execute("INSERT INTO SA_LIFT (LIFTNAME, BLDID) VALUES (?, 1)", "Lift" + i + " " + name);
                lifts[i] = NewId("SELECT MAX(LIFTID) FROM SA_LIFT");
                Execute("INSERT INTO SA_LIFT_FLOOR (BLFID, LIFTID) VALUES (1, ?)", lifts[i]);
                Execute("INSERT INTO SA_LIFT_GROUP (LIFTGROUPNAME, CMPID) VALUES (?, 0)", "Upper" + i + " " + name);
                groups[i] = NewId("SELECT MAX(LIFTGROUPID) FROM SA_LIFT_GROUP");
                Execute("INSERT INTO SA_LIFT_GROUP_OUTPUT (LIFTID, LIFTGROUPID, BLFID) VALUES (?, ?, 1)", lifts[i], groups[i]);
                Execute("INSERT INTO C_PSN_CARDHOLDER (PSNNO, PSNNAME) VALUES (?, ?)", name + i, holders[i]);
                psnIds[i] = NewId("SELECT MAX(PSNID) FROM C_PSN_CARDHOLDER");
                Execute("INSERT INTO C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO, PSCCARDTYPE) VALUES (?, ?, '1')", psnIds[i], name + i + "C");
                int pscId = NewId("SELECT MAX(PSCID) FROM C_PSN_CARDHOLDER_CARD");
                Execute("INSERT INTO AC_PSN_CARDHOLDER_CARD (PSCID, PSNID, LIFTGROUPID) VALUES (?, ?, ?)", pscId, psnIds[i], groups[i]);
            }
            try
            {
                string[] floors = Run<ReportSettingForm>("Menu_CardHolderAccessLiftReport", "tbxName", name);
                Assert.True(Shows(floors, "Lift0 " + name) && Shows(floors, "Lift1 " + name));
                Assert.Equal(new[] { 1, 1 }, holders.Select(h => floors.Count(l => l.Contains(h))));
                Assert.True(Shows(floors, name + "0", name + "0C", holders[0]));
                Assert.DoesNotContain(floors, l => l.Trim() == "1"); // the floor's hidden ID box
                Assert.DoesNotContain(Run<ReportSettingForm>("Menu_CardHolderAccessLiftReport", "tbxName", name + "x"), l => l.Contains(name));

                string[] held = Run<ReportCardHolderForm>("Menu_LiftAccessCardHolderReport", "tbxEmpNo", name + "0");
                Assert.True(Shows(held, name + "0", name + "0C", holders[0]));
                Assert.True(Shows(held, "Lift0 " + name, "1F"));
            }
            finally
            {
                for (int i = 0; i < 2; i++)
                {
                    Execute("DELETE FROM AC_PSN_CARDHOLDER_CARD WHERE PSNID = ?", psnIds[i]);
                    Execute("DELETE FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?", psnIds[i]);
                    Execute("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID = ?", psnIds[i]);
                    Execute("DELETE FROM SA_LIFT_GROUP_OUTPUT WHERE LIFTID = ?", lifts[i]);
                    Execute("DELETE FROM SA_LIFT_GROUP WHERE LIFTGROUPID = ?", groups[i]);
                    Execute("DELETE FROM SA_LIFT_FLOOR WHERE LIFTID = ?", lifts[i]);
                    Execute("DELETE FROM SA_LIFT WHERE LIFTID = ?", lifts[i]);
                }
            }
        }
    }
}
