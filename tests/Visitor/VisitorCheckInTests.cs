using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Visitor.Setting;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Check-in on the visitor registration form: refused while the visitor is on the refused list (V_VISIT_BAD, not cleared);
    // a visitor's finger finds him at the check-in desk; a check-in leaves no progress box open.
    [Collection("config.xml")]
    public class VisitorCheckInTests : IClassFixture<EnterpriseFixture>
    {
        private static OleDbParamList Params(params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return p;
        }

        private static int CheckState(int visitorId)
        {
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT MAX(CHECKCARDSTATE) FROM V_VISIT_HISTORY WHERE VSTID = ?", Params(visitorId)));
        }

        internal static void CheckIn(int visitorId)
        {
            OnReopened(visitorId, form => ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnCheckIn", true).Single()).PerformClick());
        }

        // The visitor reopened on the visitor registration form, as the search screen opens him, and what is done there.
        private static void OnReopened(int visitorId, Action<RegVisitorsForm> act)
        {
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = VisitorRegistrationTests.Reopened(visitorId))
                {
                    form.MenuId = "Menu_RegVisitorMgt";
                    form.Show();
                    Application.DoEvents();
                    act(form);
                }
                return 0;
            });
        }

        // A visitor with a card (and what more is entered), saved on the visitor registration form (after New on the
        // visitor given); returns its VSTID.
        internal static int RegisterWithCard(string name, Action<RegVisitorsForm> more = null, int after = 0)
        {
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = after > 0 ? VisitorRegistrationTests.Reopened(after) : new RegVisitorsForm())
                {
                    form.MenuId = "Menu_RegVisitorMgt";
                    form.Show();
                    Application.DoEvents();
                    if (after > 0)
                        CardHolderTests.Call(form, "RegVisitorsForm_DataNew", new ActionArgs("Tool_New", null));
                    form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                    form.Controls.Find("tbxCardNumber", true).Single().Text = "7" + Environment.TickCount % 10000000;
                    if (more != null)
                        more(form);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT MAX(VSTID) FROM V_VISIT_DETAIL WHERE VSTNAME = ?", Params(name)));
        }

        // The visitor named at the check-in desk by the finger on its scanner (Capture), "" when none is found, and the
        // size of the finger's picture shown.
        private static string FoundAtTheDesk(string finger, out System.Drawing.Size picture)
        {
            NITGEN.SDK.NBioBSP.NBioAPI.PlaceFinger(finger);
            System.Drawing.Size shown = System.Drawing.Size.Empty;
            string name = EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new CheckInOutVisitorsForm { MenuId = "Menu_ChkVisitorsMgt" })
                {
                    form.Show();
                    Application.DoEvents();
                    ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnCapture", true).Single()).PerformClick();
                    var image = (System.Drawing.Image)((Infragistics.Win.UltraWinEditors.UltraPictureBox)form.Controls.Find("pbxFinger", true).Single()).Image;
                    shown = image == null ? System.Drawing.Size.Empty : image.Size;
                    return form.Controls.Find("lblVisitorNameValue", true).Single().Text;
                }
            });
            picture = shown;
            return name;
        }

        // A visitor given a finger on the desk scanner, saved and checked in, is found at the check-in desk by it, and the
        // finger's picture (the image converter, NImgConv stand-in) is shown in the finger box (it stayed blank).
        [Fact]
        public void AVisitorIsFoundAtTheCheckInDeskByHisFinger()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Finger " + Guid.NewGuid().ToString("N").Substring(0, 8);
            NITGEN.SDK.NBioBSP.NBioAPI.PlaceFinger(name);
            int visitorId = RegisterWithCard(name, form =>
            {
                ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)form.Controls.Find("chkBioInfoUse", true).Single()).Checked = true;
                ((RadioButton)form.Controls.Find("rbtnHamsterFingerPrint", true).Single()).Checked = true;
                CardHolderTests.Call(form.Controls.Find("btnHamsterCapture", true).Single(), "OnClick", EventArgs.Empty);
                ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)form.Controls.Find("chkPscDT", true).Single()).Checked = true;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)form.Controls.Find("dtePscStartDate", true).Single()).Value = DateTime.Today;
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)form.Controls.Find("dtePscEndDate", true).Single()).Value = DateTime.Today.AddDays(1);
            });
            CheckIn(visitorId);

            System.Drawing.Size picture;
            Assert.Equal(name, FoundAtTheDesk(name, out picture));
            Assert.Equal(new System.Drawing.Size(64, 80), picture);
            Assert.Equal("", FoundAtTheDesk("another " + name, out picture));
            NITGEN.SDK.NBioBSP.NBioAPI.PlaceFinger(null);
            // Opened again, the visitor's Biometric tab shows his finger in use.
            Assert.True(EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = VisitorRegistrationTests.Reopened(visitorId))
                    return form.Controls.Find("tbxBioMetricData", true).Single().Text != ""
                        && ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)form.Controls.Find("chkBioInfoUse", true).Single()).Checked;
            }));
        }

        // A finger given to a visitor already saved is stored on Save (the update path wrote it only on a FingerStatus
        // nothing set); the next visitor, after New, is saved with no finger (he took the last one's).
        [Fact]
        public void AFingerGivenToASavedVisitorIsStored()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Later " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int visitorId = RegisterWithCard(name);
            NITGEN.SDK.NBioBSP.NBioAPI.PlaceFinger(name);
            OnReopened(visitorId, form =>
            {
                ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)form.Controls.Find("chkBioInfoUse", true).Single()).Checked = true;
                ((RadioButton)form.Controls.Find("rbtnHamsterFingerPrint", true).Single()).Checked = true;
                CardHolderTests.Call(form.Controls.Find("btnHamsterCapture", true).Single(), "OnClick", EventArgs.Empty);
                VisitorRegistrationTests.Press(form, "Tool_Save");
            });
            NITGEN.SDK.NBioBSP.NBioAPI.PlaceFinger(null);
            Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM V_VISIT_IMAGE WHERE PHOTOTYPE = 'PICFG1' AND VSTID = ?", Params(visitorId))));
            Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM V_VISIT_IMAGE_CONFIG WHERE POCODE = 'FINGERDATA1' AND VSTID = ?", Params(visitorId))));
            int next = RegisterWithCard("Next " + name, null, visitorId);
            Assert.Equal(0, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM V_VISIT_IMAGE WHERE PHOTOTYPE = 'PICFG1' AND VSTID = ?", Params(next))));
            Assert.Equal(0, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM V_VISIT_IMAGE_CONFIG WHERE POCODE = 'FINGERDATA1' AND VSTID = ?", Params(next))));
            Assert.Equal("0", Convert.ToString(SysVariable.QueryHelper.ExecuteScalar("SELECT VC.BIOUSE FROM V_VISIT_CARD VC JOIN V_VISIT_HISTORY VH ON VH.VSID = VC.VSID WHERE VH.VSTID = ?", Params(next))));
        }

        // A check-in with a site connected whose send has no step (no door for the visit, the device card ids kept) leaves
        // no "Send data" progress box open (one stayed after each check-in).
        [Fact]
        public void ACheckInLeavesNoProgressBoxOpen()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            int visitorId = RegisterWithCard("Progress " + Guid.NewGuid().ToString("N").Substring(0, 8));
            var connection = new Connection(165, "Site165", "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            int open;
            try
            {
                Assert.True(connection.Connect());
                CheckIn(visitorId);
                open = EnterpriseFixture.OnOwnThread(() => Application.OpenForms.OfType<Jalrevio.Enterprise.Common.Popup.Progressing>().Count());
            }
            finally
            {
                SysVariable.ServerConnectionManager.Remove(165);
            }
            Assert.Equal(1, CheckState(visitorId));
            Assert.Equal(0, open);
        }

        // A visitor saved with an ID number (kept as entered) and checked in shows at the check-in desk with his ID number
        // and card, and may be checked out (the ID number was decrypted, which threw: the rest stayed blank and check-out
        // stayed off).
        [Fact]
        public void AVisitorWithAnIdNumberShowsAtTheDeskReadyToCheckOut()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            int visitorId = RegisterWithCard("Id " + Guid.NewGuid().ToString("N").Substring(0, 8),
                form => form.Controls.Find("tbxJuminNo", true).Single().Text = "800101");
            CheckIn(visitorId);
            int visitId = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT MAX(VSID) FROM V_VISIT_HISTORY WHERE VSTID = ?", Params(visitorId)));
            string shown = CardHolderTests.WithMessages(new System.Collections.Generic.List<string>(), () =>
            {
                using (var form = new CheckInOutVisitorsForm { MenuId = "Menu_ChkVisitorsMgt" })
                {
                    form.Show();
                    Application.DoEvents();
                    CardHolderTests.Call(form, "SetOneVisitorCardInfo", visitId);
                    return form.Controls.Find("lblJuminNoValue", true).Single().Text + "|" + (form.Controls.Find("lblCardNumberValue", true).Single().Text != "")
                        + "|" + form.Controls.Find("btnCheckOut", true).Single().Enabled;
                }
            });
            Assert.Equal("800101|True|True", shown);
        }

        // A check-out at the desk while a site is connected and no device of the list belongs to a connected site is
        // recorded once the operator agrees (the site's connection was looked up without a check and threw).
        [Fact]
        public void ACheckOutWithNoDeviceOfAConnectedSiteIsRecorded()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            int visitorId = RegisterWithCard("Out " + Guid.NewGuid().ToString("N").Substring(0, 8));
            var connection = new Connection(166, "Site166", "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            try
            {
                Assert.True(connection.Connect());
                CheckIn(visitorId);
                int visitId = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT MAX(VSID) FROM V_VISIT_HISTORY WHERE VSTID = ?", Params(visitorId)));
                CardHolderTests.WithMessages(new System.Collections.Generic.List<string>(), () =>
                {
                    using (var form = new CheckInOutVisitorsForm { MenuId = "Menu_ChkVisitorsMgt" })
                    {
                        form.Show();
                        Application.DoEvents();
                        CardHolderTests.Call(form, "SetOneVisitorCardInfo", visitId);
                        ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnCheckOut", true).Single()).PerformClick();
                    }
                    return 0;
                });
            }
            finally
            {
                SysVariable.ServerConnectionManager.Remove(166);
            }
            Assert.Equal(2, CheckState(visitorId));
        }

        [Fact]
        public void AVisitorOnTheRefusedListIsNotCheckedInAndIsOnceCleared()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Visitor " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int visitorId = RegisterWithCard(name);
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO V_VISIT_BAD (VSTID, ISCLEAR, REGREASON) VALUES (?, 0, ?)", Params(visitorId, "test"));

            CheckIn(visitorId);
            int refused = CheckState(visitorId);
            SysVariable.QueryHelper.ExecuteNonQuery("UPDATE V_VISIT_BAD SET ISCLEAR = 1 WHERE VSTID = ?", Params(visitorId));
            CheckIn(visitorId);

            Assert.Equal(0, refused);
            Assert.Equal(1, CheckState(visitorId));
            // The next visitor, after New, is not checked in (his visit took the last one's check state).
            Assert.Equal(0, CheckState(RegisterWithCard("Next " + name, null, visitorId)));
        }
    }
}
