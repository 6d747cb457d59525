using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Setting;
using UsClient;
using Xunit;

namespace Jalrevio.Tests
{
    // Batch send and batch receive of SearchCardHolderForm, and the cardholder form's own send, against a controller of
    // the communication server (UsClient stand-in) on this machine.
    [Collection("config.xml")]
    public class CardBatchTests : IClassFixture<AccessControlFixture>, IDisposable
    {
        private const short Site = 141;
        private readonly AccessControlFixture _ac;
        private readonly Connection _connection = new Connection(Site, "Site" + Site, "127.0.0.1", "5000", "", "test");
        private readonly short _loop;

        // The fixture's controller is moved to a site and loop of its own, as the device tree lists them.
        public CardBatchTests(AccessControlFixture ac)
        {
            _ac = ac;
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_SITE (SITEID, SITENAME, ACTIVE) SELECT " + Site + ", 'Site" + Site + "', 1 WHERE NOT EXISTS (SELECT 1 FROM T_SYS_SITE WHERE SITEID = " + Site + ")");
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_LOOP (LOOPNAME, SITEID, ACTIVE) SELECT 'Loop', " + Site + ", 1 WHERE NOT EXISTS (SELECT 1 FROM T_SYS_LOOP WHERE SITEID = " + Site + ")");
            _loop = Convert.ToInt16(SysVariable.QueryHelper.ExecuteScalar("SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = " + Site));
            SysVariable.QueryHelper.ExecuteNonQuery("UPDATE T_SYS_DEVICE SET SITEID = " + Site + ", LOOPID = " + _loop + ", ACTIVE = 1 WHERE DEVICEIDX = " + _ac.DeviceIdx);
            SysVariable.ServerConnectionManager.Add(_connection);
            Assert.True(_connection.Connect());
        }

        // The site row goes again: the site form takes the highest SITEID as the id of the site it adds.
        public void Dispose()
        {
            SysVariable.ServerConnectionManager.Remove(Site);
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_SITE WHERE SITEID = " + Site);
        }

        private static void PickDevice(SearchCardHolderForm form, int deviceIdx)
        {
            UltraTree tree = CardHolderTests.Field<UltraTree>(form, "treeDevice");
            tree.ActiveNode = tree.GetNodeByKey(deviceIdx.ToString());
            CardHolderTests.Call(form, "treeDevice_Enter", tree, EventArgs.Empty);
        }

        private static string NewCardNo()
        {
            return "1" + new Random().Next(10, 99) + new Random().Next(10000, 65535);
        }

        private static int CardRows(string card)
        {
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM C_PSN_CARDHOLDER_CARD WHERE PSCCARDNO = '" + card + "'"));
        }

        // A person with the card saved through the cardholder form (with what fill adds), then Batch Send (or Send, with
        // the rows found ticked) from the search of his number; the messages shown.
        private List<string> SaveAndBatchSend(string number, string card, Action<RegCardHolderForm> fill, Action<int> saved, string action = "BatchSend")
        {
            var messages = new List<string>();
            var people = new CardHolderTests(_ac);
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    CardHolderTests.Call(people, "EnterPerson", form, number, "Sent " + number);
                    CardHolderTests.Call(people, "EnterCard", form, card, true);
                    fill(form);
                    Assert.True(((ActionResult)CardHolderTests.Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                }
                saved(Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT PSCID FROM C_PSN_CARDHOLDER_CARD WHERE PSCCARDNO = '" + card + "'")));
                using (var form = new SearchCardHolderForm())
                {
                    CardHolderTests.Field<UltraTextEditor>(form, "tbxEmployeeNum").Text = number;
                    CardHolderTests.Call(form, "btnSearch_Click", form, EventArgs.Empty);
                    foreach (UltraGridRow row in CardHolderTests.Field<UltraGrid>(form, "gridSearch").Rows)
                        row.Cells["SELECT"].Value = action == "Send";
                    CardHolderTests.Call(form, "SearchCardHolderForm_Data" + action, new ActionArgs("Tool_" + action, null));
                    return 0;
                }
            });
            return messages;
        }

        [Fact]
        public void BatchSendPutsTheSearchedCardsOnTheController()
        {
            string card = NewCardNo();
            List<string> messages = SaveAndBatchSend("B" + card, card, form => { }, pscid => { });
            ResponseData read = _connection.ReceiveCardData(_loop, 1, "C04", "", card.PadLeft(8, 'a'));
            Assert.True(read.Succeed, string.Join(" | ", messages));
            Assert.Equal("1234", read.ReponsePacket.PacketResults["Password"].Value);
        }

        [Fact]
        public void AFingerCapturedAtABioReaderIsSentWithTheCardToIt()
        {
            // A B30 at address 2 of the loop registered through the device form, linked to reader 2 of the first door.
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            var messages = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegDeviceForm { MenuId = "Menu_RegDevice" })
                {
                    form.Show();
                    Application.DoEvents();
                    CardHolderTests.Field<UltraCombo>(form, "cmbSiteName").Value = Site;
                    CardHolderTests.Field<UltraCombo>(form, "cmbLoopName").Value = _loop;
                    CardHolderTests.Field<UltraComboEditor>(form, "cmbDeviceSection").Value = "B";
                    UltraComboEditor type = CardHolderTests.Field<UltraComboEditor>(form, "cmbDeviceType");
                    type.Value = "B30";
                    Assert.NotNull(type.SelectedItem);
                    CardHolderTests.Field<UltraComboEditor>(form, "cmbDeviceID").Value = "2";
                    CardHolderTests.Field<UltraTextEditor>(form, "tbxDeviceName").Text = "Bio";
                    CardHolderTests.Field<UltraCheckEditor>(form, "cbxActive").Checked = true;
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                    return 0;
                }
            });
            int bio = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT MAX(DEVICEIDX) FROM T_SYS_DEVICE WHERE SITEID = " + Site + " AND DEVICEID = 2 AND DEVICETYPE = 'B30'"));
            Assert.True(bio > _ac.DeviceIdx, string.Join(" | ", messages));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_DR_RD (DEVICEIDX, DOORID, READERID) VALUES (" + _ac.DeviceIdx + ", " + _ac.DoorIds[0] + ", 1), (" + _ac.DeviceIdx + ", " + _ac.DoorIds[0] + ", 2)");
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO STD_SYS_DR_RD_OPTION (DEVICEIDX, DOORID, READERID, OPTIONCODE, OPTIONVALUE) VALUES (" + _ac.DeviceIdx + ", " + _ac.DoorIds[0] + ", 2, 'BioReader', '" + bio + "')");
            // A finger on the reader's sensor (its two first fingers as one reader block).
            byte[] fingers = new byte[Jalrevio.Enterprise.Common.FDATemplate.FDA_SIZE * 2];
            new Random().NextBytes(fingers);
            string block = Jalrevio.Enterprise.Common.FDATemplate.Encrypt(fingers);
            UsClient.UsClientServer.Device(Site, _loop, 2).PlaceFinger(block);

            string card = NewCardNo();
            var people = new CardHolderTests(_ac);
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    CardHolderTests.Call(people, "EnterPerson", form, "F" + card, "Finger " + card);
                    CardHolderTests.Call(people, "EnterCard", form, card, true);
                    CardHolderTests.Field<UltraCheckEditor>(form, "cbxBioInfoUse").Checked = true;
                    CardHolderTests.Field<RadioButton>(form, "rbtnBioReaderFingerPrinter").Checked = true;
                    CardHolderTests.Field<UltraComboEditor>(form, "cmbFPReader").Value = bio.ToString();
                    CardHolderTests.Call(form, "btnFPCapture_Click", form, EventArgs.Empty);
                    var saved = (ActionResult)CardHolderTests.Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null));
                    Assert.True(saved != null && saved.IsSucceed, string.Join(" | ", messages));
                    CardHolderTests.Call(form, "RegCardHolderForm_SendToDevice", new ActionArgs("Tool_Send", null));
                    return 0;
                }
            }, SysVariable.Localizer.GetLocalizedMessage("Qst_DeviceCardId_Delete").Message);
            ResponseData held = _connection.BatchReceiveUserData(_loop, 2, "B30", UsClient.enumBatchFlag.First);
            Assert.True(held.Succeed, string.Join(" | ", messages));
            Assert.Equal(card.PadLeft(8, '0'), held.ReponsePacket.PacketResults["CardID"].Value);
            Assert.Equal(block, held.ReponsePacket.PacketResults["Finger"].Value);
            // Reopened, the form holds the stored fingers, so a further Send or Save keeps them.
            int psnid = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT PSNID FROM C_PSN_CARDHOLDER WHERE PSNNO = 'F" + card + "'"));
            using (var again = new RegCardHolderForm())
            {
                CardHolderTests.Call(again, "LoadPerson", psnid);
                Assert.Equal(block, CardHolderTests.Field<UltraTextEditor>(again, "tbxBioMetricData").Text);
            }
        }

        // A controller of the given type on the loop, with its door 1 in the access group; the door's id is returned.
        private int DoorOfTheGroup(int deviceId, string name, string type, out int deviceIdx)
        {
            deviceIdx = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO T_SYS_DEVICE (SITEID, LOOPID, DEVICEID, DEVICENAME, DEVICETYPE, ACTIVE) VALUES (" + Site + ", " + _loop + ", " + deviceId + ", '" + name + "', '" + type + "', 1) RETURNING DEVICEIDX"));
            int door = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO T_SYS_DEVICE_DR (DEVICEIDX, DOORNO, DOORNAME) VALUES (" + deviceIdx + ", 1, '" + name + " door') RETURNING DOORID"));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_ACC_ACCESSGROUPDOOR (ACGID, DEVICEIDX, DOORID, TSCID) VALUES (" + _ac.AcgId + ", " + deviceIdx + ", " + door + ", " + _ac.TscId + ")");
            return door;
        }

        [Fact]
        public void AFaceReceivedFromAFaceTerminalIsSentBackWithTheCard()
        {
            // A C11 face terminal on the loop, with a door in the access group.
            int face, door = DoorOfTheGroup(3, "Face", "C11", out face);

            string card = NewCardNo();
            // The face as the terminal's face receive keeps it for the card on that terminal.
            List<string> messages = SaveAndBatchSend("M" + card, card, form => { }, pscid => SysVariable.QueryHelper.ExecuteNonQuery(
                "INSERT INTO C_PSN_CARDHOLDER_FACE (PSCID, DEVICEIDX, CODE, CODEVALUE) VALUES (" + pscid + ", " + face + ", 'ISUSE', '1'), (" + pscid + ", " + face + ", 'FACE', 'FACE-OF-" + card + "')"));
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_ACCESSGROUPDOOR WHERE DOORID = " + door);
            ResponseData held = _connection.FaceDataRead("C11", _loop, 3, card.Length.ToString(), card.PadLeft(16, '0'), "0");
            Assert.True(held.Succeed, string.Join(" | ", messages));
            Assert.Equal("FACE-OF-" + card, held.ReponsePacket.PacketResults["FaceData"].Value);
        }

        // A card with bio use on and no finger kept (as a card received from a controller can be), sent with Send and with
        // Batch Send to a C10 of its access group, goes onto the C10 and polling runs again (the send read the finger
        // response that none had given and stopped, polling left suspended).
        [Fact]
        public void ACardWithBioUseAndNoFingerIsSentToAC10()
        {
            int door = DoorOfTheGroup(7, "Mac 7", "C10", out _);
            var tables = (IDictionary)typeof(SimDevice).GetField("_tables", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(UsClientServer.Device(Site, _loop, 7));
            foreach (string action in new[] { "Send", "BatchSend" })
            {
                string card = NewCardNo();
                List<string> messages = SaveAndBatchSend("N" + card, card, form => { }, pscid => SysVariable.QueryHelper.ExecuteNonQuery(
                    "UPDATE C_PSN_CARDHOLDER_CARD_CONFIG SET CODEVALUE = '1' WHERE POCODE = 'BIOUSE' AND PSCID = " + pscid), action);
                Assert.False(UsClientServer.Site(Site).PollingSuspended, action);
                Assert.True(((List<List<KeyValuePair<string, string>>>)tables["CardID"]).Exists(r => r.Exists(p => p.Value == card.PadLeft(16, '0'))), action + ": " + string.Join(" | ", messages));
            }
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_ACCESSGROUPDOOR WHERE DOORID = " + door);
        }

        // A card with a door on an R505V2 (C05), which the communication server takes no card for, sent with Send and with
        // Batch Send: the send stops, and polling runs again and the progress closes (polling left suspended, the progress
        // left open).
        [Fact]
        public void PollingRunsAgainWhenTheSendStops()
        {
            int door = DoorOfTheGroup(8, "R505", "C05", out _);
            try
            {
                foreach (string action in new[] { "Send", "BatchSend" })
                {
                    string card = NewCardNo();
                    Exception stopped = Record.Exception(() => SaveAndBatchSend("R" + card, card, form => { }, pscid => { }, action));
                    Assert.False(UsClientServer.Site(Site).PollingSuspended, action + ": " + stopped);
                    Assert.False(Application.OpenForms.OfType<Jalrevio.Enterprise.Common.Popup.Progressing>().Any(), action);
                }
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_ACCESSGROUPDOOR WHERE DOORID = " + door);
            }
        }

        // A desk-scanner finger sent with the card to a C10 and received back from it on another person's Biometric tab
        // is the same finger (both ways go through the template converter, the NGNConvDll stand-in; they threw
        // DllNotFoundException).
        [Fact]
        public void AFingerSentToAC10IsReceivedBackTheSame()
        {
            int mac, door = DoorOfTheGroup(4, "Mac", "C10", out mac);
            string[] cards = { NewCardNo(), NewCardNo() };
            var messages = new List<string>();
            var people = new CardHolderTests(_ac);
            NITGEN.SDK.NBioBSP.NBioAPI.PlaceFinger("mac finger");
            Func<RegCardHolderForm, bool> save = form => ((ActionResult)CardHolderTests.Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null)))?.IsSucceed == true;
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    CardHolderTests.Call(people, "EnterPerson", form, "K" + cards[0], "Kim " + cards[0]);
                    CardHolderTests.Field<UltraCheckEditor>(form, "cbxBioInfoUse").Checked = true;
                    CardHolderTests.Field<RadioButton>(form, "rbtnHamsterFingerPrint").Checked = true;
                    CardHolderTests.Call(CardHolderTests.Field<object>(form, "btnHamsterCapture"), "OnClick", EventArgs.Empty);
                    CardHolderTests.Call(people, "EnterCard", form, cards[0], true);
                    Assert.True(save(form), string.Join(" | ", messages));
                    var grid = CardHolderTests.Field<UltraGrid>(form, "dgridCardInfo");
                    grid.ActiveRow = grid.Rows[0];
                    CardHolderTests.Call(form, "RegCardHolderForm_SendToDevice", new ActionArgs("Tool_Send", null));
                    // The other person, his card picked, receives the finger the C10 holds for the first card.
                    CardHolderTests.Call(people, "EnterPerson", form, "K" + cards[1], "Lee " + cards[1]);
                    CardHolderTests.Call(people, "EnterCard", form, cards[1], true);
                    grid.Rows[0].Selected = true;
                    CardHolderTests.Field<Control>(form, "tbxCardNo").Text = cards[0];
                    CardHolderTests.Field<UltraCheckEditor>(form, "cbxBioInfoUse").Checked = true;
                    CardHolderTests.Field<RadioButton>(form, "rbtnReceiveFingerPrinter").Checked = true;
                    CardHolderTests.Field<UltraComboEditor>(form, "cmbFPReader").Value = mac.ToString();
                    CardHolderTests.Call(form, "btnFingerReceive_Click", form, EventArgs.Empty);
                    CardHolderTests.Field<Control>(form, "tbxCardNo").Text = cards[1];
                    Assert.True(save(form), string.Join(" | ", messages));
                    return 0;
                }
            }, SysVariable.Localizer.GetLocalizedMessage("Qst_DeviceCardId_Delete").Message);
            NITGEN.SDK.NBioBSP.NBioAPI.PlaceFinger(null);
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_ACCESSGROUPDOOR WHERE DOORID = " + door);
            const string Finger = "SELECT MAX(F.CODEVALUE) FROM C_PSN_CARDHOLDER_CARD_CONFIG F JOIN C_PSN_CARDHOLDER_CARD C ON C.PSCID = F.PSCID WHERE F.POCODE = 'FINGERDATA1' AND C.PSCCARDNO = '{0}'";
            object sent = SysVariable.QueryHelper.ExecuteScalar(string.Format(Finger, cards[0]));
            Assert.True(sent is string, string.Join(" | ", messages));
            Assert.Equal(sent, SysVariable.QueryHelper.ExecuteScalar(string.Format(Finger, cards[1])));
        }

        [Fact]
        public void CardsHeldByAControllerComeBackAsCardholders()
        {
            string[] cards = { NewCardNo(), NewCardNo() };
            foreach (string card in cards)
                Assert.True(_connection.RegisterCardToSTAR(_loop, 1, "C04", card.PadLeft(8, 'a'), "1234", "01", "1", "0").Succeed);

            var messages = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new SearchCardHolderForm())
                {
                    CardHolderTests.Field<UltraComboEditor>(form, "cmbCompany").Value = _ac.CmpId;
                    CardHolderTests.Field<UltraComboEditor>(form, "cmbAccessGroup").Value = _ac.AcgId;
                    PickDevice(form, _ac.DeviceIdx);
                    CardHolderTests.Call(form, "SearchCardHolderForm_DataBatchReceive", new ActionArgs("Tool_BatchReceive", null));
                    return 0;
                }
            });
            Assert.Equal(new[] { 1, 1 }, new[] { CardRows(cards[0]), CardRows(cards[1]) });
            Assert.Equal(2, AccessControlFixture.Count("SELECT COUNT(*) FROM C_PSN_CARDHOLDER_CARD_ACCESSDOOR WHERE PSCID = (SELECT PSCID FROM C_PSN_CARDHOLDER_CARD WHERE PSCCARDNO = ?::text)", int.Parse(cards[1])));
        }

        // "Set access door": a card with no door picked is refused; two doors of two controllers picked with ">" (one
        // taken back with "<" and picked again, a schedule put on the other with Apply) are what the card is saved with,
        // shown with when opened again, and sent to those controllers with.
        [Fact]
        public void DoorsSetOneByOneAreWhatTheCardIsSavedAndSentWith()
        {
            int[] devices = new int[2], doors = new int[2];
            for (int i = 0; i < 2; i++)
            {
                devices[i] = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO T_SYS_DEVICE (SITEID, LOOPID, DEVICEID, DEVICENAME, DEVICETYPE, ACTIVE) VALUES (" + Site + ", " + _loop + ", " + (5 + i) + ", 'Own', 'C04', 1) RETURNING DEVICEIDX"));
                doors[i] = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO T_SYS_DEVICE_DR (DEVICEIDX, DOORNO, DOORNAME) VALUES (" + devices[i] + ", 1, 'Own door') RETURNING DOORID"));
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_DR_RD (DEVICEIDX, DOORID, READERID) VALUES (" + devices[i] + ", " + doors[i] + ", 1)");
            }
            string card = NewCardNo();
            var messages = new List<string>();
            var people = new CardHolderTests(_ac);
            int shown = CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    CardHolderTests.Call(people, "EnterPerson", form, "S" + card, "Own " + card);
                    CardHolderTests.Field<UltraCheckEditor>(form, "cbxAccessDoor").Checked = true;
                    CardHolderTests.Call(people, "EnterCard", form, card, true);
                    Assert.Equal("Door no set.", messages.LastOrDefault());
                    var left = CardHolderTests.Field<UltraListView>(form, "lvAcgAvailibleDoorList");
                    var right = CardHolderTests.Field<UltraListView>(form, "lvDoorList");
                    Action<UltraListView, string, int[]> pick = (list, button, ids) =>
                    {
                        list.SelectedItems.Clear();
                        foreach (int id in ids)
                            list.SelectedItems.Add(list.Items[id.ToString()]);
                        CardHolderTests.Call(form, button, form, EventArgs.Empty);
                    };
                    pick(left, "btnAcgAdd_Click", doors);
                    pick(right, "btnAcgRemove_Click", new[] { doors[0] });
                    pick(left, "btnAcgAdd_Click", new[] { doors[0] });
                    CardHolderTests.Field<UltraCombo>(form, "cmbAcgTimeScheduleList").Value = _ac.TscId;
                    pick(right, "btnTimeApply_Click", new[] { doors[1] });
                    CardHolderTests.Call(people, "EnterCard", form, card, true);
                    Assert.True(((ActionResult)CardHolderTests.Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                    var grid = CardHolderTests.Field<UltraGrid>(form, "dgridCardInfo");
                    grid.ActiveRow = grid.Rows[0];
                    CardHolderTests.Call(form, "RegCardHolderForm_SendToDevice", new ActionArgs("Tool_Send", null));
                    return right.Items.Count;
                }
            }, SysVariable.Localizer.GetLocalizedMessage("Qst_DeviceCardId_Delete").Message);
            Assert.Equal(2, shown);
            Assert.Equal(devices[0] + ":" + doors[0] + ":0," + devices[1] + ":" + doors[1] + ":" + _ac.TscId + ",1", SysVariable.QueryHelper.ExecuteScalar(
                "SELECT STRING_AGG(A.DEVICEIDX || ':' || A.DOORID || ':' || A.TSCID, ',' ORDER BY A.DOORID) || ',' || MAX(C.SETACCESSDOOR) FROM C_PSN_CARDHOLDER_CARD_ACCESSDOOR A JOIN C_PSN_CARDHOLDER_CARD C ON C.PSCID = A.PSCID WHERE C.PSCCARDNO = '" + card + "'").ToString());
            for (int i = 0; i < 2; i++)
            {
                var tables = (IDictionary)typeof(SimDevice).GetField("_tables", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(UsClientServer.Device(Site, _loop, (short)(5 + i)));
                List<KeyValuePair<string, string>> held = ((List<List<KeyValuePair<string, string>>>)tables["CardID"]).Single(r => r.Exists(p => p.Value == card.PadLeft(8, 'a')));
                Assert.Equal((i == 0 ? 0 : _ac.TscId).ToString("00"), held.Single(p => p.Key == "TS").Value);
            }
        }
    }
}
