using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Lift;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Lift access groups: floors of a lift (those with a relay) ticked on RegLiftAccessGroupForm and saved with the group.
    [Collection("config.xml")]
    public class LiftAccessGroupTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return SysVariable.QueryHelper.ExecuteScalar(sql, p);
        }

        private static int Int(string sql, params object[] values) { return Convert.ToInt32(Scalar(sql, values)); }

        [Fact]
        public void TheTickedFloorsAreTheGroupsAndATakenNameIsRefused()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int bldId = Int("INSERT INTO SA_SYS_BUILDING (BLDNAME) VALUES (?) RETURNING BLDID", "Bld " + tag);
            int liftId = Int("INSERT INTO SA_LIFT (LIFTNAME, BLDID) VALUES (?, ?) RETURNING LIFTID", "Lift " + tag, bldId);
            int flrId = Int("SELECT COALESCE(MAX(FLRID), 0) + 1 FROM SA_SYS_FLOOR");
            var blfIds = new List<int>();
            foreach (int i in new[] { 0, 1 })
            {
                Scalar("INSERT INTO SA_SYS_FLOOR (FLRID, FLRNAME) VALUES (?, ?)", flrId + i, "F" + i + tag);
                blfIds.Add(Int("INSERT INTO SA_SYS_BUILDING_FLOOR (BLDID, FLRID) VALUES (?, ?) RETURNING BLFID", bldId, flrId + i));
                Scalar("INSERT INTO SA_LIFT_FLOOR (BLFID, LIFTID) VALUES (?, ?)", blfIds[i], liftId);
                Scalar("INSERT INTO SA_LIFT_OUTPUT (DEVICEIDX, LIFTID, BLFID, OUTPUTNO, OUTPUTTIME) VALUES (0, ?, ?, ?, 3)", liftId, blfIds[i], i + 1);
            }

            var messages = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                foreach (string name in new[] { "Group " + tag, "Group " + tag })
                    using (var form = new RegLiftAccessGroupForm { MenuId = "Menu_LiftAccessGroup" })
                    {
                        form.Show();
                        Application.DoEvents();
                        form.Controls.Find("tbxLiftGroupName", true).Single().Text = name;
                        var floors = (UltraGrid)form.Controls.Find("gridFloor", true).Single();
                        floors.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["BLFID"].Value) == blfIds[1]).Cells["SELECT"].Value = true;
                        VisitorRegistrationTests.Press(form, "Tool_Save");
                    }
                return 0;
            });

            int groupId = Int("SELECT MIN(LIFTGROUPID) FROM SA_LIFT_GROUP WHERE LIFTGROUPNAME = ?", "Group " + tag);
            Assert.Equal(blfIds[1], Int("SELECT BLFID FROM SA_LIFT_GROUP_OUTPUT WHERE LIFTGROUPID = ? AND LIFTID = ?", groupId, liftId));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM SA_LIFT_GROUP_OUTPUT WHERE LIFTGROUPID = ?", groupId));
            // The second group of the same name is refused: one group row.
            Assert.Equal(1, Int("SELECT COUNT(*) FROM SA_LIFT_GROUP WHERE LIFTGROUPNAME = ?", "Group " + tag));
        }
    }
}
