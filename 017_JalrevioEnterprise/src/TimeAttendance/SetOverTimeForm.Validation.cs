/*
 * Validates an overtime setting held in a SetOverTimeDM before it is saved, as a chain of checks
 * that stops at the first failure. The company choice and the setting's name come first. A
 * duplicate-name lookup through SetOverTimeDAL follows, and which query it uses depends on whether
 * the form's _ovtId field is zero. The time fields are then checked in four groups, one per tab of
 * ultraTabControl1: before-shift, daily, weekly and monthly overtime. The daily group always runs;
 * the other three run only when their flag on the model is true. Each failure shows a localized
 * StarMessage, selects the tab holding the field, focuses its control and returns false, while
 * passing everything returns true.
 */
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.BaseForms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Forms;
using Jalrevio.Functions;
using System;
using System.Windows.Forms;
namespace Jalrevio.Enterprise.TimeAttendance
{
    public partial class SetOverTimeForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Returns true only when every check passes. The first failing check shows its warning and
        /// returns false, so later fields are never examined and the user sees one message at a
        /// time. The method reads the form fields _ovtcmpId, _ovtId and _ovtname as well as the
        /// model's strings. Because .Length is read directly, each string the checks reach must be
        /// non-null, or a NullReferenceException is thrown.
        /// </summary>
        private bool ValidationDataAction(SetOverTimeDM overtimeDm)
        {
            // A zero _ovtcmpId counts as no company chosen. This check runs before any name or
            // time check, and unlike the time checks it switches no tab before focusing
            // cmbCompany.
            if (_ovtcmpId == 0)
            {
                // GetLocalizableMessage returns a StarMessage that StarMessageBox.Show displays;
                // the company warning takes no @@Value substitution.
                StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Company_NotChoice");
                StarMessageBox.Show(msg);
                cmbCompany.Focus();
                return false;
            }
            // An empty name is rejected. The Wrn_Incorrect_Insert text gets the localized field
            // label substituted for its @@Value placeholder, and every incorrect-input message
            // below follows the same pattern.
            if (overtimeDm.OverTimeName.Length == 0)
            {
                StarMessage msg = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string LocalName = Localizer.GetLocalizedForm("Cmn_OverTimeName");
                msg.AddMessagePiece("@@Value", LocalName);
                StarMessageBox.Show(msg);
                tbxOverTimeName.Focus();
                return false;
            }
            // A zero _ovtId selects the lookup that takes only the entered name; any other value
            // takes the update-mode lookup, which also receives _ovtname. Either lookup counts as
            // a clash when its result has a non-zero Length, and both show Wrn_Redundancy_Exist
            // labelled with the name field.
            if (_ovtId == 0)
            {
                // A new SetOverTimeDAL is created just for this one query, and nothing from it is
                // kept after the check.
                if (new SetOverTimeDAL().GetExistOverTimeName(overtimeDm.OverTimeName).Length > 0)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OverTimeName");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    tbxOverTimeName.Focus();
                    return false;
                }
            }
            else
            {
                // Passes _ovtname together with the entered name, so the update-mode query gets
                // both values. The duplicate message and the focus target are the same as in the
                // branch above.
                if (new SetOverTimeDAL().GetExistOverTimeNameUpdateMode(_ovtname, overtimeDm.OverTimeName).Length > 0)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OverTimeName");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    tbxOverTimeName.Focus();
                    return false;
                }
            }

            #region Before OT

            // Before-shift fields are checked only when OTBefore is true. When it is false, none
            // of the OtsBefore* values are looked at, whatever they contain.
            if (overtimeDm.OTBefore == true)
            {
                // Before-shift values must be at least four characters long. An empty value and,
                // say, a three-character one both fail here with Wrn_Incorrect_Insert labelled
                // Cmn_OtsRecogMin.
                if (overtimeDm.OtsBeforeRecogMin.Length == 0 || overtimeDm.OtsBeforeRecogMin.Length < 4)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OtsRecogMin");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    // The tab holding the field is selected before Focus is called, so the control
                    // being focused is on the page the user is shown. Every time-field failure
                    // below uses this same tab-then-focus order.
                    ultraTabControl1.SelectedTab = tabPageBeforeOT.Tab;
                    tbxBeforeOTSRecogMin.Focus();
                    return false;
                }
                // The format check runs only after the length check, so Func.IsOver59 only ever
                // receives values of at least four characters. When it reports true,
                // Wrn_Overminute59 is shown without a field label.
                if (Func.IsOver59(overtimeDm.OtsBeforeRecogMin) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageBeforeOT.Tab;
                    tbxBeforeOTSRecogMin.Focus();
                    return false;
                }
                // The maximum goes through the same length check and IsOver59 check as the
                // recognition value, in that order, before its zero test below.
                if (overtimeDm.OtsBeforeTimeMax.Length == 0 || overtimeDm.OtsBeforeTimeMax.Length < 4)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OtsTimeMax");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageBeforeOT.Tab;
                    tbxBeforeOTSTimeMax.Focus();
                    return false;
                }
                // A maximum that is long enough but rejected by IsOver59 focuses
                // tbxBeforeOTSTimeMax, not the recognition box.
                if (Func.IsOver59(overtimeDm.OtsBeforeTimeMax) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageBeforeOT.Tab;
                    tbxBeforeOTSTimeMax.Focus();
                    return false;
                }
                // A maximum equal to MaskedEdit.ZeroValueMM is rejected with
                // Wrn_OvertimeZeroValue. The test is a string Equals, so the value must match that
                // constant exactly to be caught.
                if (overtimeDm.OtsBeforeTimeMax.Equals(MaskedEdit.ZeroValueMM))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_OvertimeZeroValue");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageBeforeOT.Tab;
                    tbxBeforeOTSTimeMax.Focus();
                    return false;
                }
                // The minimum is checked for length and format like the maximum but gets no
                // zero-value test, so a zero minimum passes as long as its length and format do.
                if (overtimeDm.OtsBeforeTimeMin.Length == 0 || overtimeDm.OtsBeforeTimeMin.Length < 4)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OtsTimeMin");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageBeforeOT.Tab;
                    tbxBeforeOTSTimeMin.Focus();
                    return false;
                }
                // Same IsOver59 step for the before-shift minimum; it must pass before the minute
                // sums below are worked out.
                if (Func.IsOver59(overtimeDm.OtsBeforeTimeMin) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageBeforeOT.Tab;
                    tbxBeforeOTSTimeMin.Focus();
                    return false;
                }
                // Func.CalMinute turns each value into a number, and the two numbers are added and
                // compared with 1440, the limit named by the Cmn_Schedule_over24h key. For
                // example, values giving 600 and 900 sum to 1500 and fail, while 600 and 800 sum
                // to 1400 and pass. A sum of exactly 1440 also fails because the test is >=.
                if (Func.CalMinute(overtimeDm.OtsBeforeRecogMin) + Func.CalMinute(overtimeDm.OtsBeforeTimeMin) >= 1440)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Cmn_Schedule_over24h");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageBeforeOT.Tab;
                    tbxBeforeOTSRecogMin.Focus();
                    return false;
                }
                // The same bound is applied to the recognition value plus the maximum. When the
                // minimum does not exceed the maximum, this sum is at least the one above, so for
                // consistent input it is the stricter of the two.
                if (Func.CalMinute(overtimeDm.OtsBeforeRecogMin) + Func.CalMinute(overtimeDm.OtsBeforeTimeMax) >= 1440)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Cmn_Schedule_over24h");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageBeforeOT.Tab;
                    tbxBeforeOTSTimeMin.Focus();
                    return false;
                }
                // The minimum may equal the maximum but not exceed it, compared as CalMinute
                // values: 30 against 30 passes, while 45 against 30 fails with
                // Cmn_MinOT_LagerThan. In this group the test runs after the 24-hour sums; the
                // daily group runs it before them.
                if (Func.CalMinute(overtimeDm.OtsBeforeTimeMin) > Func.CalMinute(overtimeDm.OtsBeforeTimeMax))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Cmn_MinOT_LagerThan");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageBeforeOT.Tab;
                    tbxBeforeOTSTimeMin.Focus();
                    return false;
                }
            }

            #endregion Before OT

            #region Daily OT

            // The daily group has no enabling flag, so these checks run on every call. They follow
            // the before-shift pattern, with a four-character minimum length, and report on
            // tabPageDailyOT.
            if (overtimeDm.OtsRecogMin.Length == 0 || overtimeDm.OtsRecogMin.Length < 4)
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string LocalName = Localizer.GetLocalizedForm("Cmn_OtsRecogMin");
                msg.AddMessagePiece("@@Value", LocalName);
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOTSRecogMin.Focus();
                return false;
            }
            // Format check after the length check, as in the before-shift group, focusing
            // tbxOTSRecogMin on failure.
            if (Func.IsOver59(overtimeDm.OtsRecogMin) == true)
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOTSRecogMin.Focus();
                return false;
            }
            // The daily maximum needs four characters, a passing IsOver59 check and a value other
            // than MaskedEdit.ZeroValueMM, tested in that order.
            if (overtimeDm.OtsTimeMax.Length == 0 || overtimeDm.OtsTimeMax.Length < 4)
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string LocalName = Localizer.GetLocalizedForm("Cmn_OtsTimeMax");
                msg.AddMessagePiece("@@Value", LocalName);
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOTSTimeMax.Focus();
                return false;
            }
            if (Func.IsOver59(overtimeDm.OtsTimeMax) == true)
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOTSTimeMax.Focus();
                return false;
            }
            // Same exact-match zero test as the before-shift maximum; the daily minimum again has
            // no such test.
            if (overtimeDm.OtsTimeMax.Equals(MaskedEdit.ZeroValueMM))
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Wrn_OvertimeZeroValue");
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOTSTimeMax.Focus();
                return false;
            }
            // A missing or short daily minimum is reported under the Cmn_OtsTimeMin label and
            // focuses tbxOTSTimeMin.
            if (overtimeDm.OtsTimeMin.Length == 0 || overtimeDm.OtsTimeMin.Length < 4)
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string LocalName = Localizer.GetLocalizedForm("Cmn_OtsTimeMin");
                msg.AddMessagePiece("@@Value", LocalName);
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOTSTimeMin.Focus();
                return false;
            }
            if (Func.IsOver59(overtimeDm.OtsTimeMin) == true)
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOTSTimeMin.Focus();
                return false;
            }

            // Here the minimum-versus-maximum rule is tested before the 24-hour sums, so a minimum
            // above the maximum is reported even when the sums are also too large.
            if (Func.CalMinute(overtimeDm.OtsTimeMin) > Func.CalMinute(overtimeDm.OtsTimeMax))
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Cmn_MinOT_LagerThan");
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOTSTimeMin.Focus();
                return false;
            }

            // The recognition value plus the minimum must stay below 1440 by CalMinute, as in the
            // before-shift group. For example, 60 and 1380 give exactly 1440 and fail.
            if (Func.CalMinute(overtimeDm.OtsRecogMin) + Func.CalMinute(overtimeDm.OtsTimeMin) >= 1440)
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Cmn_Schedule_over24h");
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOTSRecogMin.Focus();
                return false;
            }

            // With the minimum already known not to exceed the maximum, this sum is at least the
            // previous one. Both 24-hour failures focus tbxOTSRecogMin.
            if (Func.CalMinute(overtimeDm.OtsRecogMin) + Func.CalMinute(overtimeDm.OtsTimeMax) >= 1440)
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Cmn_Schedule_over24h");
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOTSRecogMin.Focus();
                return false;
            }
            // The first tier, Ot1, is required: an empty value or one shorter than four characters
            // fails. Tiers two to five below are optional.
            if (overtimeDm.Ot1.Length < 4 || overtimeDm.Ot1.Length == 0)
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime1");
                msg.AddMessagePiece("@@Value", LocalName);
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOT1.Focus();
                return false;
            }
            // Ot1 only reaches the format check once it has at least four characters.
            if (Func.IsOver59(overtimeDm.Ot1) == true)
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOT1.Focus();
                return false;
            }
            // Ot2 is checked only when it is non-empty. An empty tier is allowed and skips both
            // its length and IsOver59 checks, while a non-empty one must be at least four
            // characters. Ot3 to Ot5 repeat this with their own label and text box.
            if (overtimeDm.Ot2.Length > 0)
            {
                if (overtimeDm.Ot2.Length < 4)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime2");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                    tbxOT2.Focus();
                    return false;
                }
                if (Func.IsOver59(overtimeDm.Ot2) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                    tbxOT2.Focus();
                    return false;
                }
            }
            // Same optional-tier rule for Ot3, reported under Cmn_OverTime3 and focusing tbxOT3.
            if (overtimeDm.Ot3.Length > 0)
            {
                if (overtimeDm.Ot3.Length < 4)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime3");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                    tbxOT3.Focus();
                    return false;
                }
                if (Func.IsOver59(overtimeDm.Ot3) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                    tbxOT3.Focus();
                    return false;
                }
            }
            // Same optional-tier rule for Ot4, focusing tbxOT4 on failure.
            if (overtimeDm.Ot4.Length > 0)
            {
                if (overtimeDm.Ot4.Length < 4)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime4");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                    tbxOT4.Focus();
                    return false;
                }
                if (Func.IsOver59(overtimeDm.Ot4) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                    tbxOT4.Focus();
                    return false;
                }
            }
            // Same optional-tier rule for Ot5, the last daily tier checked on its own.
            if (overtimeDm.Ot5.Length > 0)
            {
                if (overtimeDm.Ot5.Length < 4)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime5");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                    tbxOT5.Focus();
                    return false;
                }
                if (Func.IsOver59(overtimeDm.Ot5) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                    tbxOT5.Focus();
                    return false;
                }
            }
            // Once each tier has passed on its own, all five tiers, empty ones included, are
            // passed together to CheckCumulativeOT. A false result shows Cmn_Time_InCorrect and
            // focuses the first tier, whichever tier caused it.
            if (!CheckCumulativeOT(overtimeDm.Ot1, overtimeDm.Ot2, overtimeDm.Ot3, overtimeDm.Ot4, overtimeDm.Ot5))
            {
                StarMessage msg = Localizer.GetLocalizableMessage("Cmn_Time_InCorrect");
                StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageDailyOT.Tab;
                tbxOT1.Focus();
                return false;
            }

            #endregion Daily OT

            #region Weekly OT

            // Weekly fields are checked only when OTWeekly is true. Weekly values need at least
            // five characters rather than four, and the zero test uses MaskedEdit.ZeroValueMMM
            // instead of ZeroValueMM.
            if (overtimeDm.OTWeekly == true)
            {
                // An empty or four-character weekly recognition value fails with
                // Wrn_Incorrect_Insert; five or more characters go on to the IsOver59 check.
                if (overtimeDm.OtsRecogMinWeek.Length == 0 || overtimeDm.OtsRecogMinWeek.Length < 5)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OtsRecogMin");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTSRecogMinWeek.Focus();
                    return false;
                }
                // A weekly value that is long enough but rejected by IsOver59 shows the same
                // Wrn_Overminute59 text as the daily fields.
                if (Func.IsOver59(overtimeDm.OtsRecogMinWeek) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTSRecogMinWeek.Focus();
                    return false;
                }
                // The weekly maximum goes through the length check, IsOver59 and a zero test
                // against MaskedEdit.ZeroValueMMM, and each failure focuses tbxOTSTimeMaxWeek.
                if (overtimeDm.OtsTimeMaxWeek.Length == 0 || overtimeDm.OtsTimeMaxWeek.Length < 5)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OtsRecogMin");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTSTimeMaxWeek.Focus();
                    return false;
                }
                if (Func.IsOver59(overtimeDm.OtsTimeMaxWeek) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTSTimeMaxWeek.Focus();
                    return false;
                }
                // Exact string match against ZeroValueMMM, the constant used for five-character
                // weekly and monthly values.
                if (overtimeDm.OtsTimeMaxWeek.Equals(MaskedEdit.ZeroValueMMM))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_OvertimeZeroValue");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTSTimeMaxWeek.Focus();
                    return false;
                }
                // No 24-hour sum is checked in the weekly group; only the rule that the minimum
                // may not exceed the maximum links its three settings.
                if (overtimeDm.OtsTimeMinWeek.Length == 0 || overtimeDm.OtsTimeMinWeek.Length < 5)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OtsTimeMin");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTSTimeMinWeek.Focus();
                    return false;
                }
                if (Func.IsOver59(overtimeDm.OtsTimeMinWeek) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTSTimeMinWeek.Focus();
                    return false;
                }

                // An equal minimum and maximum pass; a larger minimum fails with
                // Cmn_MinOT_LagerThan and focuses the weekly minimum.
                if (Func.CalMinute(overtimeDm.OtsTimeMinWeek) > Func.CalMinute(overtimeDm.OtsTimeMaxWeek))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Cmn_MinOT_LagerThan");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTSTimeMinWeek.Focus();
                    return false;
                }
                // All five weekly tiers are optional, Ot1Week included, unlike the daily Ot1. A
                // non-empty tier must be at least five characters and pass IsOver59.
                if (overtimeDm.Ot1Week.Length > 0)
                {
                    if (overtimeDm.Ot1Week.Length < 5)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                        string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime1");
                        msg.AddMessagePiece("@@Value", LocalName);
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                        tbxOTWeek1.Focus();
                        return false;
                    }
                    if (Func.IsOver59(overtimeDm.Ot1Week) == true)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                        tbxOTWeek1.Focus();
                        return false;
                    }
                }
                // Same optional-tier rule for Ot2Week; Ot3Week to Ot5Week below repeat it with
                // their own boxes.
                if (overtimeDm.Ot2Week.Length > 0)
                {
                    if (overtimeDm.Ot2Week.Length < 5)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                        string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime2");
                        msg.AddMessagePiece("@@Value", LocalName);
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                        tbxOTWeek2.Focus();
                        return false;
                    }
                    if (Func.IsOver59(overtimeDm.Ot2Week) == true)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                        tbxOTWeek2.Focus();
                        return false;
                    }
                }
                if (overtimeDm.Ot3Week.Length > 0)
                {
                    if (overtimeDm.Ot3Week.Length < 5)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                        string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime3");
                        msg.AddMessagePiece("@@Value", LocalName);
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                        tbxOTWeek3.Focus();
                        return false;
                    }
                    if (Func.IsOver59(overtimeDm.Ot3Week) == true)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                        tbxOTWeek3.Focus();
                        return false;
                    }
                }
                if (overtimeDm.Ot4Week.Length > 0)
                {
                    if (overtimeDm.Ot4Week.Length < 5)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                        string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime4");
                        msg.AddMessagePiece("@@Value", LocalName);
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                        tbxOTWeek4.Focus();
                        return false;
                    }
                    if (Func.IsOver59(overtimeDm.Ot4Week) == true)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                        tbxOTWeek4.Focus();
                        return false;
                    }
                }
                if (overtimeDm.Ot5Week.Length > 0)
                {
                    if (overtimeDm.Ot5Week.Length < 5)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                        string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime5");
                        msg.AddMessagePiece("@@Value", LocalName);
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                        tbxOTWeek5.Focus();
                        return false;
                    }
                    if (Func.IsOver59(overtimeDm.Ot5Week) == true)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                        tbxOTWeek5.Focus();
                        return false;
                    }
                }
                // The weekly tiers are then checked together by CheckCumulativeOT, the same call
                // the daily tiers use, and a failure focuses tbxOTWeek1.
                if (!CheckCumulativeOT(overtimeDm.Ot1Week, overtimeDm.Ot2Week, overtimeDm.Ot3Week, overtimeDm.Ot4Week, overtimeDm.Ot5Week))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Cmn_Time_InCorrect");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTWeek1.Focus();
                    return false;
                }
                // Each weekly tier must not fall below the daily tier with the same number,
                // compared as CalMinute values and only when both strings are non-empty. For
                // example, a daily Ot1 of 120 against an Ot1Week of 90 fails with
                // Wrn_LagerthanMin_Daily, while 120 against 120 passes. The daily Ot1 is never
                // empty at this point, because the daily group required it.
                if ((overtimeDm.Ot1 != string.Empty && overtimeDm.Ot1Week != string.Empty) && Func.CalMinute(overtimeDm.Ot1Week) < Func.CalMinute(overtimeDm.Ot1))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_LagerthanMin_Daily");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTWeek1.Focus();
                    return false;
                }
                // An empty daily Ot2 or an empty Ot2Week skips this comparison entirely, so a tier
                // left unset on either side imposes no limit.
                if ((overtimeDm.Ot2 != string.Empty && overtimeDm.Ot2Week != string.Empty) && Func.CalMinute(overtimeDm.Ot2Week) < Func.CalMinute(overtimeDm.Ot2))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_LagerthanMin_Daily");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTWeek2.Focus();
                    return false;
                }
                if ((overtimeDm.Ot3 != string.Empty && overtimeDm.Ot3Week != string.Empty) && Func.CalMinute(overtimeDm.Ot3Week) < Func.CalMinute(overtimeDm.Ot3))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_LagerthanMin_Daily");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTWeek3.Focus();
                    return false;
                }
                if ((overtimeDm.Ot4 != string.Empty && overtimeDm.Ot4Week != string.Empty) && Func.CalMinute(overtimeDm.Ot4Week) < Func.CalMinute(overtimeDm.Ot4))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_LagerthanMin_Daily");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTWeek4.Focus();
                    return false;
                }
                if ((overtimeDm.Ot5 != string.Empty && overtimeDm.Ot5Week != string.Empty) && Func.CalMinute(overtimeDm.Ot5Week) < Func.CalMinute(overtimeDm.Ot5))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_LagerthanMin_Daily");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageWeeklyOT.Tab;
                    tbxOTWeek5.Focus();
                    return false;
                }
            }

            #endregion Weekly OT

            #region Monthly OT

            // The monthly group mirrors the weekly one: it is enabled by OTMonthly, needs
            // five-character values, tests the maximum against ZeroValueMMM, treats all tiers as
            // optional, and runs CheckCumulativeOT and the per-tier comparison with the daily
            // values. It is never compared with the weekly tiers.
            if (overtimeDm.OTMonthly == true)
            {
                // An empty or four-character monthly recognition value fails; five characters or
                // more go on to IsOver59.
                if (overtimeDm.OtsRecogMinMonth.Length == 0 || overtimeDm.OtsRecogMinMonth.Length < 5)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OtsRecogMin");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTSRecogMinMonth.Focus();
                    return false;
                }
                if (Func.IsOver59(overtimeDm.OtsRecogMinMonth) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTSRecogMinMonth.Focus();
                    return false;
                }
                if (overtimeDm.OtsTimeMaxMonth.Length == 0 || overtimeDm.OtsTimeMaxMonth.Length < 5)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OtsRecogMin");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTSTimeMaxMonth.Focus();
                    return false;
                }
                if (Func.IsOver59(overtimeDm.OtsTimeMaxMonth) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTSTimeMaxMonth.Focus();
                    return false;
                }
                // Exact-match zero test on the monthly maximum, using the same ZeroValueMMM
                // constant as the weekly group.
                if (overtimeDm.OtsTimeMaxMonth.Equals(MaskedEdit.ZeroValueMMM))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_OvertimeZeroValue");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTSTimeMaxMonth.Focus();
                    return false;
                }
                if (overtimeDm.OtsTimeMinMonth.Length == 0 || overtimeDm.OtsTimeMinMonth.Length < 5)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    string LocalName = Localizer.GetLocalizedForm("Cmn_OtsTimeMin");
                    msg.AddMessagePiece("@@Value", LocalName);
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTSTimeMinMonth.Focus();
                    return false;
                }
                if (Func.IsOver59(overtimeDm.OtsTimeMinMonth) == true)
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTSTimeMinMonth.Focus();
                    return false;
                }
                // As in the weekly group, there is no 24-hour sum here, only the rule that the
                // minimum may not exceed the maximum.
                if (Func.CalMinute(overtimeDm.OtsTimeMinMonth) > Func.CalMinute(overtimeDm.OtsTimeMaxMonth))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Cmn_MinOT_LagerThan");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTSTimeMinMonth.Focus();
                    return false;
                }
                // Ot1Month to Ot5Month are each skipped when empty. A non-empty tier shorter than
                // five characters, or one rejected by IsOver59, fails and focuses its own
                // tbxOTMonth box.
                if (overtimeDm.Ot1Month.Length > 0)
                {
                    if (overtimeDm.Ot1Month.Length < 5)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                        string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime1");
                        msg.AddMessagePiece("@@Value", LocalName);
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                        tbxOTMonth1.Focus();
                        return false;
                    }
                    if (Func.IsOver59(overtimeDm.Ot1Month) == true)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                        tbxOTMonth1.Focus();
                        return false;
                    }
                }
                if (overtimeDm.Ot2Month.Length > 0)
                {
                    if (overtimeDm.Ot2Month.Length < 5)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                        string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime2");
                        msg.AddMessagePiece("@@Value", LocalName);
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                        tbxOTMonth2.Focus();
                        return false;
                    }
                    if (Func.IsOver59(overtimeDm.Ot2Month) == true)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                        tbxOTMonth2.Focus();
                        return false;
                    }
                }
                if (overtimeDm.Ot3Month.Length > 0)
                {
                    if (overtimeDm.Ot3Month.Length < 5)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                        string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime3");
                        msg.AddMessagePiece("@@Value", LocalName);
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                        tbxOTMonth3.Focus();
                        return false;
                    }
                    if (Func.IsOver59(overtimeDm.Ot3Month) == true)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                        tbxOTMonth3.Focus();
                        return false;
                    }
                }
                if (overtimeDm.Ot4Month.Length > 0)
                {
                    if (overtimeDm.Ot4Month.Length < 5)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                        string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime4");
                        msg.AddMessagePiece("@@Value", LocalName);
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                        tbxOTMonth4.Focus();
                        return false;
                    }
                    if (Func.IsOver59(overtimeDm.Ot4Month) == true)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                        tbxOTMonth4.Focus();
                        return false;
                    }
                }
                if (overtimeDm.Ot5Month.Length > 0)
                {
                    if (overtimeDm.Ot5Month.Length < 5)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                        string LocalName = Localizer.GetLocalizedForm("Cmn_OverTime5");
                        msg.AddMessagePiece("@@Value", LocalName);
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                        tbxOTMonth5.Focus();
                        return false;
                    }
                    if (Func.IsOver59(overtimeDm.Ot5Month) == true)
                    {
                        StarMessage msg = Localizer.GetLocalizableMessage("Wrn_Overminute59");
                        StarMessageBox.Show(msg);
                        ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                        tbxOTMonth5.Focus();
                        return false;
                    }
                }
                // Cumulative check over the monthly tiers; a failure always focuses tbxOTMonth1.
                if (!CheckCumulativeOT(overtimeDm.Ot1Month, overtimeDm.Ot2Month, overtimeDm.Ot3Month, overtimeDm.Ot4Month, overtimeDm.Ot5Month))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Cmn_Time_InCorrect");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTMonth1.Focus();
                    return false;
                }
                // Monthly tiers are compared with the daily tiers, not the weekly ones. A monthly
                // tier whose CalMinute value is below the daily one fails; for example, daily 60
                // against monthly 45.
                if ((overtimeDm.Ot1 != string.Empty && overtimeDm.Ot1Month != string.Empty) && Func.CalMinute(overtimeDm.Ot1Month) < Func.CalMinute(overtimeDm.Ot1))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_LagerthanMin_Daily");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTMonth1.Focus();
                    return false;
                }
                if ((overtimeDm.Ot2 != string.Empty && overtimeDm.Ot2Month != string.Empty) && Func.CalMinute(overtimeDm.Ot2Month) < Func.CalMinute(overtimeDm.Ot2))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_LagerthanMin_Daily");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTMonth2.Focus();
                    return false;
                }
                if ((overtimeDm.Ot3 != string.Empty && overtimeDm.Ot3Month != string.Empty) && Func.CalMinute(overtimeDm.Ot3Month) < Func.CalMinute(overtimeDm.Ot3))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_LagerthanMin_Daily");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTMonth3.Focus();
                    return false;
                }
                if ((overtimeDm.Ot4 != string.Empty && overtimeDm.Ot4Month != string.Empty) && Func.CalMinute(overtimeDm.Ot4Month) < Func.CalMinute(overtimeDm.Ot4))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_LagerthanMin_Daily");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTMonth4.Focus();
                    return false;
                }
                // Last check: an empty daily Ot5 or an empty Ot5Month skips it, since both sides
                // must be set for the comparison to run.
                if ((overtimeDm.Ot5 != string.Empty && overtimeDm.Ot5Month != string.Empty) && Func.CalMinute(overtimeDm.Ot5Month) < Func.CalMinute(overtimeDm.Ot5))
                {
                    StarMessage msg = Localizer.GetLocalizableMessage("Wrn_LagerthanMin_Daily");
                    StarMessageBox.Show(msg);
                    ultraTabControl1.SelectedTab = tabPageMonthlyOT.Tab;
                    tbxOTMonth5.Focus();
                    return false;
                }
            }

            #endregion Monthly OT

            // Reached only when no check returned false. That includes the case where the
            // before-shift, weekly and monthly flags are all false and only the company, name and
            // daily checks ran.
            return true;
        }
    }
}
