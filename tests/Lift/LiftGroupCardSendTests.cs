using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Action;
using UsClient;
using Xunit;

namespace Jalrevio.Tests
{
    // A lift access group chosen for a cardholder's card on RegCardHolderForm, saved and sent: the lift controller
    // of the UsClient stand-in keeps the card with the group's schedule and one flag per relay (1 = the group's floor);
    // the card lost and sent again with Send from the cardholder search, its lifts go to no other card sent with it.
    [Collection("config.xml")]
    public class LiftGroupCardSendTests : IClassFixture<AccessControlFixture>
    {
        private const short Site = 152;
        private readonly AccessControlFixture _ac;
        public LiftGroupCardSendTests(AccessControlFixture ac) { _ac = ac; }

        private static int Int(string sql, params object[] values) { return LiftOutputTests.Int(sql, values); }

        [Fact]
        public void ACardOfALiftGroupIsSentToTheLiftControllerWithTheGroupsFloorsAndSchedule()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            LiftOutputTests.Scalar("INSERT INTO T_SYS_SITE (SITEID, SITENAME, ACTIVE) SELECT ?, 'Site', 1 WHERE NOT EXISTS (SELECT 1 FROM T_SYS_SITE WHERE SITEID = ?)", (int)Site, (int)Site);
            int loop = Int("INSERT INTO T_SYS_LOOP (LOOPNAME, SITEID, ACTIVE) VALUES ('Loop', ?, 1) RETURNING LOOPID", (int)Site);
            LiftOutputTests.Scalar("UPDATE T_SYS_DEVICE SET SITEID = ?, LOOPID = ?, ACTIVE = 1 WHERE DEVICEIDX = ?", (int)Site, loop, _ac.DeviceIdx);
            int liftCtl = Int("INSERT INTO T_SYS_DEVICE (DEVICETYPE, DEVICENAME, SITEID, LOOPID, DEVICEID, ACTIVE) VALUES ('C33', ?, ?, ?, 7, 1) RETURNING DEVICEIDX", "Lift ctl " + tag, (int)Site, loop);
            int bldId = Int("INSERT INTO SA_SYS_BUILDING (BLDNAME) VALUES (?) RETURNING BLDID", "Bld " + tag);
            int liftId = Int("INSERT INTO SA_LIFT (LIFTNAME, BLDID) VALUES (?, ?) RETURNING LIFTID", "Lift " + tag, bldId);
            LiftOutputTests.Scalar("INSERT INTO SA_LIFT_DEVICE (LIFTID, DEVICEIDX) VALUES (?, ?)", liftId, liftCtl);
            int flrId = Int("SELECT COALESCE(MAX(FLRID), 0) + 1 FROM SA_SYS_FLOOR");
            var blfIds = new List<int>();
            foreach (int i in new[] { 0, 1, 2 })
            {
                LiftOutputTests.Scalar("INSERT INTO SA_SYS_FLOOR (FLRID, FLRNAME) VALUES (?, ?)", flrId + i, "F" + i + tag);
                blfIds.Add(Int("INSERT INTO SA_SYS_BUILDING_FLOOR (BLDID, FLRID) VALUES (?, ?) RETURNING BLFID", bldId, flrId + i));
                LiftOutputTests.Scalar("INSERT INTO SA_LIFT_FLOOR (BLFID, LIFTID) VALUES (?, ?)", blfIds[i], liftId);
                LiftOutputTests.Scalar("INSERT INTO SA_LIFT_DEVICE_OUT (DEVICEIDX, OUTPUTNO) VALUES (?, ?)", liftCtl, i + 1);
                LiftOutputTests.Scalar("INSERT INTO SA_LIFT_OUTPUT (DEVICEIDX, LIFTID, BLFID, OUTPUTNO, OUTPUTTIME) VALUES (?, ?, ?, ?, 3)", liftCtl, liftId, blfIds[i], i + 1);
            }
            // The group of floors 2 and 3 on the fixture's time schedule, as RegLiftAccessGroupForm saves it.
            int groupId = Int("INSERT INTO SA_LIFT_GROUP (LIFTGROUPNAME, CMPID, TSCID) VALUES (?, ?, ?) RETURNING LIFTGROUPID", "Upper " + tag, _ac.CmpId, _ac.TscId);
            foreach (int blfId in blfIds.Skip(1))
                LiftOutputTests.Scalar("INSERT INTO SA_LIFT_GROUP_OUTPUT (LIFTID, LIFTGROUPID, BLFID) VALUES (?, ?, ?)", liftId, groupId, blfId);

            var connection = new Connection(Site, "Site" + Site, "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            string card = "1" + new Random().Next(10, 99) + new Random().Next(10000, 65535), other = "20" + card.Substring(2);
            // The new card is not first deleted from every controller (those of other sites are not connected).
            var messages = new List<string>();
            var people = new CardHolderTests(_ac);
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    CardHolderTests.Call(people, "EnterPerson", form, "L" + card, "Lift " + card);
                    // The group is picked from the lift group list of the person's company.
                    var groups = CardHolderTests.Field<UltraComboEditor>(form, "cmbElevatorGroupList");
                    groups.SelectedIndex = groups.Items.Cast<Infragistics.Win.ValueListItem>().ToList().FindIndex(i => Equals(i.DataValue, groupId));
                    CardHolderTests.Call(people, "EnterCard", form, card, true);
                    Assert.True(((ActionResult)CardHolderTests.Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                    CardHolderTests.Call(form, "RegCardHolderForm_SendToDevice", new ActionArgs("Tool_Send", null));
                    // Another person, his card of no lift group.
                    CardHolderTests.Call(people, "EnterPerson", form, "L" + card + "N", "No lift " + card);
                    groups.SelectedIndex = -1;
                    CardHolderTests.Call(people, "EnterCard", form, other, true);
                    Assert.True(((ActionResult)CardHolderTests.Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                }
                // The lift group's card lost, both are sent with Send from the search.
                LiftOutputTests.Scalar("UPDATE AC_PSN_CARDHOLDER_CARD SET PSCLOSS = true WHERE PSCID = (SELECT PSCID FROM C_PSN_CARDHOLDER_CARD WHERE PSCCARDNO = ?)", card);
                using (var form = new SearchCardHolderForm())
                {
                    CardHolderTests.Field<UltraTextEditor>(form, "tbxEmployeeNum").Text = "L" + card;
                    CardHolderTests.Call(form, "btnSearch_Click", form, EventArgs.Empty);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in CardHolderTests.Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "gridSearch").Rows)
                        row.Cells["SELECT"].Value = true;
                    CardHolderTests.Call(form, "SearchCardHolderForm_DataSend", new ActionArgs("Tool_Send", null));
                }
                return 0;
            }, SysVariable.Localizer.GetLocalizedMessage("Qst_DeviceCardId_Delete").Message);
            SysVariable.ServerConnectionManager.Remove(Site);
            // The site row goes again: the site form takes the highest SITEID as the id of the site it adds.
            LiftOutputTests.Scalar("DELETE FROM T_SYS_SITE WHERE SITEID = ?", (int)Site);

            Assert.Equal(groupId, Int("SELECT A.LIFTGROUPID FROM AC_PSN_CARDHOLDER_CARD A JOIN C_PSN_CARDHOLDER_CARD C ON C.PSCID = A.PSCID WHERE C.PSCCARDNO = ?", card));
            var tables = (IDictionary)typeof(SimDevice).GetField("_tables", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(UsClientServer.Device(Site, (short)loop, 7));
            Assert.True(tables != null && tables.Contains("CardID"), string.Join(" | ", messages));
            List<KeyValuePair<string, string>> held = ((List<List<KeyValuePair<string, string>>>)tables["CardID"]).Single(r => r.Exists(p => p.Value == card.PadLeft(10, 'a')));
            Assert.Equal(_ac.TscId.ToString("00"), held.Single(p => p.Key == "TS").Value);
            Assert.Equal("011", held.Single(p => p.Key == "Output").Value);
            // The other person's card is not put on the lift controller (the lost card's lifts were kept for it).
            Assert.DoesNotContain((List<List<KeyValuePair<string, string>>>)tables["CardID"], r => r.Exists(p => p.Value == other.PadLeft(10, 'a')));
        }
    }
}
