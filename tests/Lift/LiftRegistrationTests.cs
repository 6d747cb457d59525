using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Lift;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Lifts registered on RegLiftForm: the building's floors moved to the lift and saved, then changed.
    [Collection("config.xml")]
    public class LiftRegistrationTests : IClassFixture<EnterpriseFixture>
    {
        private static int Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql, p));
        }

        private static void Move(RegLiftForm form, string floorName, string fromList, string button)
        {
            var list = (UltraListView)form.Controls.Find(fromList, true).Single();
            list.SelectedItems.Clear();
            list.SelectedItems.Add(list.Items.Cast<UltraListViewItem>().Single(i => i.Text == floorName));
            ((Infragistics.Win.Misc.UltraButton)form.Controls.Find(button, true).Single()).PerformClick();
        }

        private static string[] LiftFloors(string liftName)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_LiftName", OleDbType.VarWChar)).Value = liftName;
            return SysVariable.QueryHelper.FillDataTable(
                "SELECT F.FLRNAME FROM SA_LIFT L JOIN SA_LIFT_FLOOR LF ON LF.LIFTID = L.LIFTID JOIN SA_SYS_BUILDING_FLOOR BF ON BF.BLFID = LF.BLFID JOIN SA_SYS_FLOOR F ON F.FLRID = BF.FLRID WHERE L.LIFTNAME = ? ORDER BY F.FLRNAME", p)
                .Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
        }

        [Fact]
        public void ALiftIsSavedWithTheFloorsMovedToItAndAChangedFloorListReplacesTheStoredOne()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string building = "Bld " + tag, liftName = "Lift " + tag;
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_SYS_BUILDING (BLDNAME) VALUES (?)", new OleDbParamList { new OleDbParameter("p", OleDbType.VarWChar) { Value = building } });
            int bldId = Scalar("SELECT BLDID FROM SA_SYS_BUILDING WHERE BLDNAME = ?", building);
            int flrId = Scalar("SELECT COALESCE(MAX(FLRID), 0) + 1 FROM SA_SYS_FLOOR");
            foreach (int i in new[] { 0, 1 })
            {
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_SYS_FLOOR (FLRID, FLRNAME) VALUES (?, ?)",
                    new OleDbParamList { new OleDbParameter("p", OleDbType.Integer) { Value = flrId + i }, new OleDbParameter("p", OleDbType.VarWChar) { Value = "F" + i + tag } });
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_SYS_BUILDING_FLOOR (BLDID, FLRID) VALUES (?, ?)",
                    new OleDbParamList { new OleDbParameter("p", OleDbType.Integer) { Value = bldId }, new OleDbParameter("p", OleDbType.Integer) { Value = flrId + i } });
            }

            string[] first = null;
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new RegLiftForm { MenuId = "Menu_RegLift" })
                {
                    form.Show();
                    Application.DoEvents();
                    form.Controls.Find("tbxElevatorName", true).Single().Text = liftName;
                    ((Infragistics.Win.UltraWinGrid.UltraCombo)form.Controls.Find("cmbBuilding", true).Single()).Value = bldId;
                    Move(form, "F0" + tag, "lvFloorList", "btnAdd");
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    first = LiftFloors(liftName);

                    Move(form, "F0" + tag, "lvElevatorFloorList", "btnRemove");
                    Move(form, "F1" + tag, "lvFloorList", "btnAdd");
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });

            Assert.Equal(new[] { "F0" + tag }, first);
            Assert.Equal(new[] { "F1" + tag }, LiftFloors(liftName));
        }

        [Fact]
        public void DeletingALiftDeletesItsFloorDeviceAndReaderLinks()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string liftName = "Lift " + Guid.NewGuid().ToString("N").Substring(0, 6);
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_LIFT (LIFTNAME) VALUES (?)", new OleDbParamList { new OleDbParameter("p", OleDbType.VarWChar) { Value = liftName } });
            int liftId = Scalar("SELECT LIFTID FROM SA_LIFT WHERE LIFTNAME = ?", liftName);
            foreach (string sql in new[] { "INSERT INTO SA_LIFT_FLOOR (LIFTID, BLFID) VALUES (?, 1)", "INSERT INTO SA_LIFT_DEVICE (LIFTID, DEVICEIDX) VALUES (?, 1)", "INSERT INTO SA_LIFT_READER (LIFTID, READERID) VALUES (?, 1)" })
                SysVariable.QueryHelper.ExecuteNonQuery(sql, new OleDbParamList { new OleDbParameter("p", OleDbType.Integer) { Value = liftId } });

            Assert.True(new RegLiftDAL().Delete(new LiftDM { LiftID = liftId, LiftName = liftName }).IsSucceed);

            Assert.Equal(0, Scalar("SELECT (SELECT COUNT(*) FROM SA_LIFT_FLOOR WHERE LIFTID = ?) + (SELECT COUNT(*) FROM SA_LIFT_DEVICE WHERE LIFTID = ?) + (SELECT COUNT(*) FROM SA_LIFT_READER WHERE LIFTID = ?)", liftId, liftId, liftId));
        }

        [Fact]
        public void NextIsOffOnTheLastRowAfterASaveMovesTheLiftThere()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            Tuple<bool, bool> lastAndNext = EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new RegLiftForm { MenuId = "Menu_RegLift" })
                {
                    form.Show();
                    Application.DoEvents();
                    foreach (string name in new[] { "Lift A" + tag, "Lift B" + tag })
                    {
                        VisitorRegistrationTests.Press(form, "Tool_New");
                        form.Controls.Find("tbxElevatorName", true).Single().Text = name;
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                    }
                    // Lift A picked and saved again: PostgreSQL now lists it last.
                    form.DataViewGridCombo.Value = Scalar("SELECT LIFTID FROM SA_LIFT WHERE LIFTNAME = ?", "Lift A" + tag);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    ToolStripItem next = form.Controls.Find("_BaseForm_Toolbars_Dock_Area_Top", true).Single().Controls.OfType<ToolStrip>()
                        .SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Text == SysVariable.Localizer.GetLocalizedForm("Tool_Next"));
                    return Tuple.Create(form.DataViewGridCombo.SelectedRow.Index == form.DataViewGridCombo.Rows.Count - 1, next.Enabled);
                }
            });
            Assert.True(lastAndNext.Item1);
            Assert.False(lastAndNext.Item2);
        }
    }
}
