using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Lift;
using UsClient;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Lift output: the relays of the lift's controller, listed under it, mapped to the lift's floors, saved and sent.
    [Collection("config.xml")]
    public class LiftOutputTests : IClassFixture<EnterpriseFixture>
    {
        internal static object Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return SysVariable.QueryHelper.ExecuteScalar(sql, p);
        }

        internal static int Int(string sql, params object[] values) { return Convert.ToInt32(Scalar(sql, values)); }

        private static string FloorOf(int deviceIdx, int relay)
        {
            return Convert.ToString(Scalar("SELECT F.FLRNAME FROM SA_LIFT_OUTPUT O JOIN SA_SYS_BUILDING_FLOOR BF ON BF.BLFID = O.BLFID JOIN SA_SYS_FLOOR F ON F.FLRID = BF.FLRID WHERE O.DEVICEIDX = ? AND O.OUTPUTNO = ?", deviceIdx, relay));
        }

        // The floor is picked in the relay's drop-down list, as a click on the list does; the form gives it output time 3.
        private static void Choose(RegLiftOutputForm form, int relay, int blfId)
        {
            DataGridView relays = form.Controls.Find("ultraGrid1", true).Single().Controls.OfType<DataGridView>().Last();
            relays.CurrentCell = relays.Rows[relay - 1].Cells["BLFID"];
            relays.BeginEdit(false);
            var list = (ComboBox)relays.EditingControl;
            list.SelectedIndex = list.Items.Cast<Infragistics.Win.ValueListItem>().ToList().FindIndex(i => Equals(i.DataValue, blfId));
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
            VisitorRegistrationTests.Press(form, "Tool_Save");
        }

        // The form shown with the lift chosen and its controller's row active (its relays listed under it).
        private static RegLiftOutputForm Open(int liftId, out UltraGrid grid)
        {
            var form = new RegLiftOutputForm { MenuId = "Menu_RegLiftOutput" };
            form.Show();
            Application.DoEvents();
            ((UltraCombo)form.Controls.Find("cmbLiftName", true).Single()).Value = liftId;
            grid = (UltraGrid)form.Controls.Find("ultraGrid1", true).Single();
            grid.ActiveRow = grid.Rows[0];
            return form;
        }

        // A send while the site's server is not connected (no polling could be stopped) reports the failure under the
        // send's action code, not a success.
        [Fact]
        public void ASendWhileTheSitesServerIsNotConnectedReportsAFailure()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 139;
            // The only site is this one, never connected.
            var connections = SysVariable.ServerConnectionManager;
            SysVariable.ServerConnectionManager = new ConnectionManager();
            SysVariable.ServerConnectionManager.Add(new Connection(site, "Site" + site, "127.0.0.1", "5000", "", "test"));
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            Jalrevio.Enterprise.Action.ActionResult result = null;
            CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new RegLiftOutputForm { MenuId = "Menu_RegLiftOutput" })
                {
                    form.Show();
                    Application.DoEvents();
                    typeof(RegLiftOutputForm).GetField("m_flagSaveSend", flags).SetValue(form, true);
                    result = (Jalrevio.Enterprise.Action.ActionResult)typeof(RegLiftOutputForm).GetMethod("RegLiftOutputForm_SendToDevice", flags)
                        .Invoke(form, new object[] { new Jalrevio.Enterprise.Action.ActionArgs("Tool_Send", null) });
                }
                return 0;
            });
            SysVariable.ServerConnectionManager = connections;

            Assert.False(result.IsSucceed, result.Message.MessageCode);
            Assert.Equal("Tool_Send", result.ActionCode);
        }

        [Fact]
        public void RelaysAreMappedToTheLiftsFloorsSavedAndSentAndAFloorIsNotMappedTwice()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 132;
            var connection = new Connection(site, "Site" + site, "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            int deviceIdx = Int("INSERT INTO T_SYS_DEVICE (DEVICETYPE, DEVICENAME, SITEID, LOOPID, DEVICEID) VALUES ('C33', ?, ?, 1, 7) RETURNING DEVICEIDX", "Ctl " + tag, (int)site);
            foreach (int relay in new[] { 1, 2 })
                Scalar("INSERT INTO SA_LIFT_DEVICE_OUT (DEVICEIDX, OUTPUTNO) VALUES (?, ?)", deviceIdx, relay);
            Scalar("INSERT INTO SA_SYS_BUILDING (BLDNAME) VALUES (?)", "Bld " + tag);
            int bldId = Int("SELECT BLDID FROM SA_SYS_BUILDING WHERE BLDNAME = ?", "Bld " + tag);
            Scalar("INSERT INTO SA_LIFT (LIFTNAME, BLDID) VALUES (?, ?)", "Lift " + tag, bldId);
            int liftId = Int("SELECT LIFTID FROM SA_LIFT WHERE LIFTNAME = ?", "Lift " + tag);
            Scalar("INSERT INTO SA_LIFT_DEVICE (LIFTID, DEVICEIDX) VALUES (?, ?)", liftId, deviceIdx);
            int flrId = Int("SELECT COALESCE(MAX(FLRID), 0) + 1 FROM SA_SYS_FLOOR");
            int[] blfIds = new int[2];
            foreach (int i in new[] { 0, 1 })
            {
                Scalar("INSERT INTO SA_SYS_FLOOR (FLRID, FLRNAME) VALUES (?, ?)", flrId + i, "F" + i + tag);
                Scalar("INSERT INTO SA_SYS_BUILDING_FLOOR (BLDID, FLRID) VALUES (?, ?)", bldId, flrId + i);
                blfIds[i] = Int("SELECT BLFID FROM SA_SYS_BUILDING_FLOOR WHERE FLRID = ?", flrId + i);
                Scalar("INSERT INTO SA_LIFT_FLOOR (BLFID, LIFTID) VALUES (?, ?)", blfIds[i], liftId);
            }

            string[] first = null;
            int relays = 0;
            var messages = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                UltraGrid grid;
                using (var form = Open(liftId, out grid))
                {
                    Choose(form, 1, blfIds[0]);
                    Choose(form, 2, blfIds[1]);
                    first = new[] { FloorOf(deviceIdx, 1), FloorOf(deviceIdx, 2) };
                    messages.Clear();

                    // The second floor is already relay 2's: the save is refused.
                    grid.ActiveRow = grid.Rows[0];
                    Choose(form, 1, blfIds[1]);
                }
                // Opened again, the lift lists its saved relays once each.
                using (Open(liftId, out grid))
                    relays = grid.Controls.OfType<DataGridView>().Last().Rows.Count;
                return 0;
            });
            SysVariable.ServerConnectionManager.Remove(site);

            Assert.Equal(new[] { "F0" + tag, "F1" + tag }, first);
            Assert.Equal(2, relays);
            Assert.Equal("F0" + tag, FloorOf(deviceIdx, 1));
            Assert.Equal(new[] { SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicateFloor").Message }, messages);
            // The controller holds the output times of relays 1 and 2 (index 23), two digits a relay.
            var times = ((IDictionary)typeof(SimDevice).GetField("_tables", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .GetValue(UsClientServer.Device(site, 1, 7)))["InoutTable"] as List<List<KeyValuePair<string, string>>>;
            Assert.Contains(times, r => r.Exists(p => p.Value == "23") && r.Exists(p => p.Value.StartsWith("0303")));
            Assert.Equal(3, Int("SELECT OUTPUTTIME FROM SA_LIFT_OUTPUT WHERE DEVICEIDX = ? AND OUTPUTNO = 2", deviceIdx));
        }
    }
}
