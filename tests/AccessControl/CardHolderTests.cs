using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common.Popup;
using Xunit;

namespace Jalrevio.Tests
{
    // Cardholders through RegCardHolderForm's own handlers and CardHolderDAL, against the database.
    [Collection("config.xml")]
    public class CardHolderTests : IClassFixture<AccessControlFixture>
    {
        private readonly AccessControlFixture _ac;
        public CardHolderTests(AccessControlFixture ac) { _ac = ac; }

        private const string Cards = "SELECT COUNT(*) FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?";
        private const string Doors = "SELECT COUNT(*) FROM C_PSN_CARDHOLDER_CARD_ACCESSDOOR WHERE PSNID = ?";
        private const string AcCards = "SELECT COUNT(*) FROM AC_PSN_CARDHOLDER_CARD WHERE PSNID = ?";
        private const string AcPerson = "SELECT COUNT(*) FROM AC_PSN_CARDHOLDER WHERE PSNID = ?";

        private static string NewCardNo()
        {
            return "1" + (new Random().Next(10, 99)).ToString() + new Random().Next(10000, 65535).ToString();
        }

        internal static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(form, args);
        }

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // Runs on a thread of its own; every message box shown is closed and its text kept (answered Yes, or No when it
        // asks the question given).
        internal static T WithMessages<T>(List<string> messages, Func<T> action, string answerNo = null)
        {
            return EnterpriseFixture.OnOwnThread(() =>
            {
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += delegate
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                            box.DialogResult = messages.Last() == answerNo ? DialogResult.No : DialogResult.Yes;
                            box.Close();
                        }
                        // A dialog that reviews what a device gave back is closed without taking it.
                        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.EndsWith("ReceiveForm")).ToList())
                        {
                            messages.Add(dialog.GetType().Name);
                            dialog.DialogResult = DialogResult.Cancel;
                        }
                    };
                    timer.Start();
                    return action();
                }
            });
        }

        private void EnterPerson(RegCardHolderForm form, string number, string name)
        {
            Call(form, "RegCardHolderForm_DataNew", new ActionArgs("Tool_New", null));
            Field<Control>(form, "tbxEmployeeNum").Text = number;
            Field<Control>(form, "tbxEmployeeName").Text = name;
            Field<UltraCombo>(form, "cmbCompanyGrd").Value = _ac.CmpId;
            Field<UltraCombo>(form, "cmbDepartmentGrd").Value = _ac.DepId;
        }

        private void EnterCard(RegCardHolderForm form, string cardNo, bool use = true)
        {
            Field<Control>(form, "tbxCardNo").Text = cardNo;
            Field<Control>(form, "tbxPassWord").Text = "1234";
            Field<UltraCheckEditor>(form, "cbxUse").Checked = use;
            Field<UltraComboEditor>(form, "cmbCardType").SelectedIndex = 0;
            Field<UltraComboEditor>(form, "cmbCardMode").SelectedIndex = 0;
            Field<UltraComboEditor>(form, "cmbAccessGroupList").Value = _ac.AcgId;
            Field<UltraDateTimeEditor>(form, "datePscIssueDate").Value = DateTime.Today;
            Call(form, "btnCardAdd_Click", form, EventArgs.Empty);
        }

        [Fact]
        public void CardholderIsSavedWithCardsAndDoorsEditedAndDeleted()
        {
            var messages = new List<string>();
            string first = NewCardNo(), second = NewCardNo(), number = "E" + first;
            int psnid = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    form.Localize(SysVariable.Localizer);
                    EnterPerson(form, number, "Alice Kim");
                    EnterCard(form, first);
                    EnterCard(form, second);
                    var saved = (ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null));
                    Assert.True(saved != null && saved.IsSucceed, string.Join(" | ", messages));
                    int id = Field<int>(form, "_psnid");

                    Field<Control>(form, "tbxEmployeeName").Text = "Alice Park";
                    Assert.True(((ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed);
                    return id;
                }
            });

            Assert.True(psnid > 0);
            Assert.Equal("Alice Park", SysVariable.QueryHelper.ExecuteScalar("SELECT PSNNAME FROM C_PSN_CARDHOLDER WHERE PSNID = " + psnid).ToString());
            Assert.Equal(2, AccessControlFixture.Count(Cards, psnid));
            Assert.Equal(2, AccessControlFixture.Count(AcCards, psnid));
            Assert.Equal(4, AccessControlFixture.Count(Doors, psnid));

            WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm(new CardHolderDAL().SearchPsnInfo(new CardHolderDM { AccessGroupId = -1, CmpId = 0, PsnNum = number, PsnName = "", ConditionValue = "", PscCardNumStart = "", PscCardNumEnd = "" }).Tables[0]))
                {
                    Assert.Equal(psnid, Field<int>(form, "_psnid"));
                    Assert.True(((ActionResult)Call(form, "RegCardHolderForm_DataDelete", new ActionArgs("Tool_Delete", null))).IsSucceed);
                    return 0;
                }
            });
            Assert.Contains("Do you want to delete Alice Park?", messages);
            foreach (string table in new[] { Cards, AcCards, Doors, AcPerson })
                Assert.Equal(0, AccessControlFixture.Count(table, psnid));
        }
        // A card chosen in the card grid shows in the card boxes; Modify gives it the access group picked there, and the
        // save keeps it with the doors of that group only.
        [Fact]
        public void ModifyChangesTheAccessGroupOfAnIssuedCard()
        {
            var messages = new List<string>();
            string card = NewCardNo();
            int group = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO SA_ACC_ACCESSGROUP (ACGNAME, CMPID) VALUES ('Door One " + card + "', " + _ac.CmpId + ") RETURNING ACGID"));
            SysVariable.QueryHelper.ExecuteScalar("INSERT INTO SA_ACC_ACCESSGROUPDOOR (ACGID, DEVICEIDX, DOORID, TSCID) VALUES (" + group + ", " + _ac.DeviceIdx + ", " + _ac.DoorIds[0] + ", " + _ac.TscId + ") RETURNING ACGID");
            int psnid = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    EnterPerson(form, "M" + card, "Mo Lee");
                    EnterCard(form, card);
                    // The card's doors are listed under captions, their ids hidden.
                    ColumnsCollection doors = Field<UltraGrid>(form, "dgridAcgAvailibleDoor").DisplayLayout.Bands[0].Columns;
                    Assert.Equal("Door name", doors["DOORNAME"].Header.Caption);
                    Assert.True(doors["DOORID"].Hidden);
                    Assert.True(((ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                    var grid = Field<UltraGrid>(form, "dgridCardInfo");
                    grid.ActiveRow = grid.Rows[0];
                    Assert.Equal(card, Field<Control>(form, "tbxCardNo").Text);
                    Field<UltraComboEditor>(form, "cmbAccessGroupList").Value = group;
                    Call(form, "btnCardModify_Click", form, EventArgs.Empty);
                    Assert.True(((ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                    return Field<int>(form, "_psnid");
                }
            });
            Assert.Equal(group, AccessControlFixture.Count("SELECT ACCESSGROUPID FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?", psnid));
            Assert.Equal(1, AccessControlFixture.Count(Cards, psnid));
            Assert.Equal(1, AccessControlFixture.Count(Doors, psnid));
        }

        // A person opened again shows his pay rule (its type by name), work schedule and attendance flag, and saving him
        // keeps them (they were left blank, and the save wrote them off).
        [Fact]
        public void APersonOpenedAgainKeepsHisPayRuleAndWorkSchedule()
        {
            var messages = new List<string>();
            string card = NewCardNo(), number = "P" + card;
            int parid = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO A_BS_PAYRULE (CMPID, PARTYPE, PARNAME) VALUES (" + _ac.CmpId + ", 1, 'Rule " + card + "') RETURNING PARID"));
            int wrsid = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO A_BS_WORKSCHEDULE (CMPID, WRSNAME) VALUES (" + _ac.CmpId + ", 'Days " + card + "') RETURNING WRSID"));
            Func<RegCardHolderForm, ActionResult> save = form => (ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null));
            int psnid = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    EnterPerson(form, number, "Pat Oh");
                    EnterCard(form, card);
                    Field<UltraComboEditor>(form, "cmbPayRule").Value = parid;
                    Field<UltraComboEditor>(form, "cmbWorkSchedule").Value = wrsid;
                    Field<RadioButton>(form, "rbtnYes").Checked = true;
                    Assert.True(save(form).IsSucceed, string.Join(" | ", messages));
                    return Field<int>(form, "_psnid");
                }
            });
            string payType = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm(new CardHolderDAL().SearchPsnInfo(new CardHolderDM { AccessGroupId = -1, CmpId = 0, PsnNum = number, PsnName = "", ConditionValue = "", PscCardNumStart = "", PscCardNumEnd = "" }).Tables[0]))
                    return save(form).IsSucceed ? Field<Control>(form, "tbxPayType").Text : null;
            });
            Assert.Equal("Weekly", payType);   // by its name (it showed the code, 1)
            Assert.Equal(parid + ":" + wrsid + ":1", SysVariable.QueryHelper.ExecuteScalar("SELECT PARID || ':' || WRSID || ':' || PSNISAPPLY FROM AC_PSN_CARDHOLDER WHERE PSNID = " + psnid).ToString());
        }

        private static int CardRows(RegCardHolderForm form)
        {
            return ((DataTable)Field<UltraGrid>(form, "dgridCardInfo").DataSource).Rows.Count;
        }

        // A person stored with biometric use and two fingers, opened again, his card's access group changed: the save is
        // taken and keeps the fingers, with nothing captured again (it was refused, "No finger data use").
        [Fact]
        public void APersonWithFingersOpenedAgainIsSavedWithoutCapturing()
        {
            var messages = new List<string>();
            string card = NewCardNo(), number = "B" + card;
            int group = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO SA_ACC_ACCESSGROUP (ACGNAME, CMPID) VALUES ('Bio " + card + "', " + _ac.CmpId + ") RETURNING ACGID"));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_ACC_ACCESSGROUPDOOR (ACGID, DEVICEIDX, DOORID, TSCID) VALUES (" + group + ", " + _ac.DeviceIdx + ", " + _ac.DoorIds[0] + ", " + _ac.TscId + ")");
            Func<RegCardHolderForm, ActionResult> save = form => (ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null));
            int psnid = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    EnterPerson(form, number, "Bob Lee");
                    EnterCard(form, card);
                    Assert.True(save(form).IsSucceed, string.Join(" | ", messages));
                    return Field<int>(form, "_psnid");
                }
            });
            string finger = Jalrevio.Enterprise.Common.FDATemplate.Encrypt(new byte[Jalrevio.Enterprise.Common.FDATemplate.FDA_SIZE]);
            SysVariable.QueryHelper.ExecuteNonQuery("UPDATE C_PSN_CARDHOLDER_CARD_CONFIG SET CODEVALUE = '1' WHERE POCODE = 'BIOUSE' AND PSCID IN (SELECT PSCID FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = " + psnid + ")");
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO C_PSN_CARDHOLDER_CARD_CONFIG (PSCID, POCODE, CODE, CODEVALUE) SELECT PSCID, 'FINGERDATA' || N, 'G', '0' || N || '" + finger + "' FROM C_PSN_CARDHOLDER_CARD, (VALUES (1), (2)) F(N) WHERE PSNID = " + psnid);
            ActionResult again = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm(new CardHolderDAL().SearchPsnInfo(new CardHolderDM { AccessGroupId = -1, CmpId = 0, PsnNum = number, PsnName = "", ConditionValue = "", PscCardNumStart = "", PscCardNumEnd = "" }).Tables[0]))
                {
                    var grid = Field<UltraGrid>(form, "dgridCardInfo");
                    grid.ActiveRow = grid.Rows[0];
                    Field<UltraComboEditor>(form, "cmbAccessGroupList").Value = group;
                    Call(form, "btnCardModify_Click", form, EventArgs.Empty);
                    ActionResult saved = save(form);
                    // Biometric use unticked stays so when the save shows him again (it came back ticked, fingers being stored).
                    Field<UltraCheckEditor>(form, "cbxBioInfoUse").Checked = false;
                    Assert.True(save(form).IsSucceed, string.Join(" | ", messages));
                    Assert.False(Field<UltraCheckEditor>(form, "cbxBioInfoUse").Checked);
                    // New leaves the next person none of these fingers.
                    Call(form, "RegCardHolderForm_DataNew", new ActionArgs("Tool_New", null));
                    Assert.False(Field<UltraCheckEditor>(form, "cbxBioInfoUse").Checked);
                    Assert.Null(form.GetType().GetProperty("arr_strFingerDataCodeValue", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    return saved;
                }
            });
            Assert.True(again != null && again.IsSucceed, string.Join(" | ", messages));
            Assert.Equal(group, AccessControlFixture.Count("SELECT ACCESSGROUPID FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?", psnid));
            Assert.Equal(2, AccessControlFixture.Count("SELECT COUNT(*) FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE LIKE 'FINGERDATA%' AND PSCID IN (SELECT PSCID FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?)", psnid));
            Assert.Equal(1, AccessControlFixture.Count("SELECT COUNT(*) FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'BIOUSE' AND CODEVALUE = '0' AND PSCID IN (SELECT PSCID FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?)", psnid));
        }

        // The desk scanner's capture (Biometric tab, Hamster) takes the finger placed on it, in the readers' stored form,
        // and Save takes it (the capture left the code value Save asks for empty: "No finger data use."). Opened again,
        // his card not in use, the person shows the finger and its picture and a save keeps both (the finger was read
        // from cards in use only and the picture not at all, so the save turned BIOUSE to 0 and deleted the picture).
        [Fact]
        public void TheDeskScannerCapturesTheFingerPlacedOnItAndThePersonIsSavedWithIt()
        {
            var messages = new List<string>();
            NITGEN.SDK.NBioBSP.NBioAPI.PlaceFinger("desk finger");
            string card = NewCardNo();
            string shown = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    EnterPerson(form, "D" + card, "Dee Desk");
                    Field<UltraCheckEditor>(form, "cbxBioInfoUse").Checked = true;
                    Field<RadioButton>(form, "rbtnHamsterFingerPrint").Checked = true;
                    Call(Field<object>(form, "btnHamsterCapture"), "OnClick", EventArgs.Empty);
                    string captured = Field<UltraTextEditor>(form, "tbxBioMetricData").Text;
                    EnterCard(form, card, false);
                    Assert.True(((ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                    return captured;
                }
            });
            NITGEN.SDK.NBioBSP.NBioAPI.PlaceFinger(null);
            int psnid = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm(new CardHolderDAL().SearchPsnInfo(new CardHolderDM { AccessGroupId = -1, CmpId = 0, PsnNum = "D" + card, PsnName = "", ConditionValue = "", PscCardNumStart = "", PscCardNumEnd = "" }).Tables[0]))
                {
                    Assert.True(Field<UltraCheckEditor>(form, "cbxBioInfoUse").Checked);
                    Assert.NotNull(Field<UltraPictureBox>(form, "pbxFingerprint1").Image);
                    Assert.True(((ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                    return Field<int>(form, "_psnid");
                }
            });
            Assert.Equal(1, AccessControlFixture.Count("SELECT COUNT(*) FROM C_PSN_CARDHOLDER_PHOTO WHERE PHOTOTYPE = 'PICFG1' AND PSPPHOTO IS NOT NULL AND PSNID = ?", psnid));
            Assert.Equal(1, AccessControlFixture.Count("SELECT COUNT(*) FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'BIOUSE' AND CODEVALUE = '1' AND PSCID IN (SELECT PSCID FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?)", psnid));
            byte[] template = new byte[Jalrevio.Enterprise.Common.FDATemplate.FDA_SIZE];
            System.Text.Encoding.UTF8.GetBytes("desk finger").CopyTo(template, 0);
            Assert.Equal("01" + Jalrevio.Enterprise.Common.FDATemplate.Encrypt(template), shown);
        }

        // New keeps the access group shown with its doors, so the next person's card is issued without picking it again
        // (the door list was emptied: "Not door err.").
        [Fact]
        public void AfterNewTheNextPersonsCardTakesTheGroupStillShown()
        {
            var messages = new List<string>();
            string first = NewCardNo(), second = NewCardNo();
            int psnid = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    EnterPerson(form, "N" + first, "Ann Cho");
                    EnterCard(form, first);
                    Assert.True(((ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                    EnterPerson(form, "N" + second, "Ben Cho");
                    Field<Control>(form, "tbxCardNo").Text = second;
                    Field<Control>(form, "tbxPassWord").Text = "1234";
                    Field<UltraDateTimeEditor>(form, "datePscIssueDate").Value = DateTime.Today;
                    Call(form, "btnCardAdd_Click", form, EventArgs.Empty);
                    Assert.True(CardRows(form) == 1, string.Join(" | ", messages));
                    Assert.True(((ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                    return Field<int>(form, "_psnid");
                }
            });
            Assert.Equal(_ac.AcgId, AccessControlFixture.Count("SELECT ACCESSGROUPID FROM C_PSN_CARDHOLDER_CARD WHERE PSNID = ?", psnid));
        }

        // A photo opened from a file is saved, shown when the person is opened again and kept by a save that leaves it;
        // Clear and Save remove it (a save of a person opened again removed it: nothing set the photo).
        [Fact]
        public void APhotoIsKeptAcrossSavesUntilCleared()
        {
            var messages = new List<string>();
            string card = NewCardNo(), number = "F" + card, file = System.IO.Path.GetTempFileName() + ".png";
            using (var bmp = new System.Drawing.Bitmap(12, 16)) bmp.Save(file);
            Func<RegCardHolderForm, ActionResult> save = form => (ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null));
            Func<RegCardHolderForm> reopen = () => new RegCardHolderForm(new CardHolderDAL().SearchPsnInfo(new CardHolderDM { AccessGroupId = -1, CmpId = 0, PsnNum = number, PsnName = "", ConditionValue = "", PscCardNumStart = "", PscCardNumEnd = "" }).Tables[0]);
            const string Photos = "SELECT COUNT(*) FROM C_PSN_CARDHOLDER_PHOTO WHERE PHOTOTYPE = 'PICPSN' AND PSNID = ?";
            int psnid = WithMessages(messages, () =>
            {
                using (Jalrevio.Tests.VisitorRegistrationTests.AnswerOpenFile(file))
                using (var form = new RegCardHolderForm())
                {
                    EnterPerson(form, number, "Fay Kim");
                    EnterCard(form, card);
                    form.Show();
                    Field<Button>(form, "btnPhotoOpen").PerformClick();
                    Assert.True(save(form).IsSucceed, string.Join(" | ", messages));
                    return Field<int>(form, "_psnid");
                }
            });
            Assert.Equal(1, AccessControlFixture.Count(Photos, psnid));
            bool shown = WithMessages(messages, () =>
            {
                using (var form = reopen())
                    return Field<PictureBox>(form, "pbxEmployee").Image != null && save(form).IsSucceed;
            });
            Assert.True(shown);
            Assert.Equal(1, AccessControlFixture.Count(Photos, psnid));
            WithMessages(messages, () =>
            {
                using (var form = reopen())
                {
                    form.Show();
                    Field<Button>(form, "btnPhotoDelete").PerformClick();
                    return save(form);
                }
            });
            Assert.Equal(0, AccessControlFixture.Count(Photos, psnid));
        }

        // The user fields in use are listed for a new person; the value typed is saved, shown when he is opened again,
        // and changed there (the grid was never bound, so each save wrote the person's values off).
        [Fact]
        public void UserFieldValuesAreSavedAndShownAgain()
        {
            var messages = new List<string>();
            string card = NewCardNo(), number = "U" + card;
            int fieldNo = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO AC_OPT_USERFIELD (FIELDNO, FIELDTYPE, FIELDLABEL, ISUSE, FIELDVALUE) SELECT MAX(FIELDNO) + 1, 1, 'Locker', 1, '' FROM AC_OPT_USERFIELD RETURNING FIELDNO"));
            Func<RegCardHolderForm, UltraGridCell> value = form => Field<UltraGrid>(form, "dgridUserField").Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["FIELDNO"].Value) == fieldNo).Cells["FIELDVALUE"];
            Func<RegCardHolderForm, ActionResult> save = form => (ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null));
            string shown = null;
            try
            {
                int psnid = WithMessages(messages, () =>
                {
                    using (var form = new RegCardHolderForm())
                    {
                        EnterPerson(form, number, "Uma Ko");
                        EnterCard(form, card);
                        value(form).Value = "A-17";
                        Assert.True(save(form).IsSucceed, string.Join(" | ", messages));
                        return Field<int>(form, "_psnid");
                    }
                });
                WithMessages(messages, () =>
                {
                    using (var form = new RegCardHolderForm(new CardHolderDAL().SearchPsnInfo(new CardHolderDM { AccessGroupId = -1, CmpId = 0, PsnNum = number, PsnName = "", ConditionValue = "", PscCardNumStart = "", PscCardNumEnd = "" }).Tables[0]))
                    {
                        shown = Convert.ToString(value(form).Value);
                        value(form).Value = "B-4";
                        return save(form).IsSucceed ? 0 : -1;
                    }
                });
                Assert.Equal("A-17", shown);
                Assert.Equal("B-4", SysVariable.QueryHelper.ExecuteScalar("SELECT STRING_AGG(FIELDVALUE, ',') FROM AC_PSN_CARDHOLDER_USERFIELD WHERE PSNID = " + psnid + " AND FIELDNO = " + fieldNo).ToString());
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM AC_OPT_USERFIELD WHERE FIELDNO = " + fieldNo);
            }
        }

        [Fact]
        public void CardIsRefusedWithABadNumberOrValidity()
        {
            var messages = new List<string>();
            WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    EnterPerson(form, "E0", "Nobody");
                    foreach (string bad in new[] { "1234567", "30000001", "12800000", "4294967296" })
                        EnterCard(form, bad);
                    Assert.Equal(0, CardRows(form));
                    Assert.Equal(4, messages.Count);

                    Field<UltraCheckEditor>(form, "cbxAvailable").Checked = true;
                    Field<UltraDateTimeEditor>(form, "dateStartDate").Value = DateTime.Today.AddDays(1);
                    Field<UltraDateTimeEditor>(form, "dateEndDate").Value = DateTime.Today;
                    EnterCard(form, NewCardNo());
                    Assert.Equal(0, CardRows(form));

                    Field<UltraDateTimeEditor>(form, "dateStartDate").Value = DateTime.Today;
                    EnterCard(form, "4294967295");
                    Assert.Equal(1, CardRows(form));
                    // A one-day validity with no times lasts the whole day.
                    DataRow card = ((DataTable)Field<UltraGrid>(form, "dgridCardInfo").DataSource).Rows[0];
                    Assert.Equal(new[] { DateTime.Today, DateTime.Today.AddMinutes(23 * 60 + 59) }, new[] { (DateTime)card["PSCSTARTDATE"], (DateTime)card["PSCENDDATE"] });
                    Assert.Equal(5, messages.Count);
                    return 0;
                }
            });
        }

        [Fact]
        public void DuplicateCardNumbersAndAMissingNameAreRefused()
        {
            var messages = new List<string>();
            string card = NewCardNo();
            int psnid = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    EnterPerson(form, "D" + card, "Bob Lee");
                    EnterCard(form, card);
                    EnterCard(form, card);
                    Assert.Equal(1, CardRows(form));
                    Assert.True(((ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed);
                    int first = Field<int>(form, "_psnid");

                    EnterPerson(form, "X" + card, "Carol Diaz");
                    EnterCard(form, card);
                    int before = messages.Count;
                    Assert.Null(Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null)));
                    Assert.Equal(before + 1, messages.Count);

                    Field<Control>(form, "tbxEmployeeName").Text = "";
                    Assert.Null(Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null)));
                    return first;
                }
            });
            Assert.Equal(0, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM C_PSN_CARDHOLDER WHERE PSNNO = 'X" + card + "'")));
            Assert.Equal(1, AccessControlFixture.Count(Cards, psnid));

            bool deleted;
            new CardHolderDAL().SearchDelete(new List<Jalrevio.Localization.LocalizableStarMessage>(),
                new List<CardHolderDM.stCardHolder> { new CardHolderDM.stCardHolder { _psnId = psnid, _psnName = "Bob Lee" } }, out deleted);
            Assert.True(deleted);
            foreach (string table in new[] { Cards, AcCards, Doors, AcPerson, "SELECT COUNT(*) FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID IN (SELECT PSCID FROM AC_PSN_CARDHOLDER_CARD WHERE PSNID = ?)" })
                Assert.Equal(0, AccessControlFixture.Count(table, psnid));
        }

        // Send on the error list of a card send gives the card to its controller again, also when the person has no
        // fingers.
        [Fact]
        public void TheErrorListSendsTheCardOfAPersonWithoutFingersAgain()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 173;
            var messages = new List<string>();
            string card = NewCardNo();
            int psnid = WithMessages(messages, () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    EnterPerson(form, "F" + card, "Finn Lee");
                    EnterCard(form, card);
                    Assert.True(((ActionResult)Call(form, "RegCardHolderForm_DataSave", new ActionArgs("Tool_Save", null))).IsSucceed, string.Join(" | ", messages));
                    return Field<int>(form, "_psnid");
                }
            });
            int pscid = LiftOutputTests.Int("SELECT PSCID FROM C_PSN_CARDHOLDER_CARD WHERE PSCCARDNO = ?", card);
            LiftOutputTests.Scalar("INSERT INTO T_SYS_SITE (SITEID, SITENAME, ACTIVE) SELECT ?, 'Site', 1 WHERE NOT EXISTS (SELECT 1 FROM T_SYS_SITE WHERE SITEID = ?)", (int)site, (int)site);
            int loop = LiftOutputTests.Int("INSERT INTO T_SYS_LOOP (LOOPNAME, SITEID, ACTIVE) VALUES ('Loop', ?, 1) RETURNING LOOPID", (int)site);
            LiftOutputTests.Scalar("UPDATE T_SYS_DEVICE SET SITEID = ?, LOOPID = ?, ACTIVE = 1 WHERE DEVICEIDX = ?", (int)site, loop, _ac.DeviceIdx);
            var connection = new Jalrevio.Device.Server.Connection(site, "Site" + site, "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            try
            {
                Assert.True(connection.Connect());
                WithMessages(messages, () =>
                {
                    var failed = new ErrorListDM(pscid, psnid, "Finn Lee", "F" + card, card, "", "", "", _ac.DeviceIdx, 1, "Ctrl", "C04");
                    using (var popup = new PopupErrorList(new List<ErrorListDM> { failed }, 1))
                        Call(popup, "btnSend_Click", popup, EventArgs.Empty);
                    return 0;
                });
            }
            finally
            {
                SysVariable.ServerConnectionManager.Remove(site);
                LiftOutputTests.Scalar("UPDATE T_SYS_DEVICE SET SITEID = 1, LOOPID = 1 WHERE DEVICEIDX = ?", _ac.DeviceIdx);
                LiftOutputTests.Scalar("DELETE FROM T_SYS_SITE WHERE SITEID = ?", (int)site);
            }

            var tables = (System.Collections.IDictionary)typeof(UsClient.SimDevice).GetField("_tables", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(UsClient.UsClientServer.Device(site, (short)loop, 1));
            Assert.True(tables != null && tables.Contains("CardID"), string.Join(" | ", messages));
            Assert.Contains(((List<List<KeyValuePair<string, string>>>)tables["CardID"]), r => r.Exists(p => p.Value == card.PadLeft(8, 'a')));
        }
    }
}
