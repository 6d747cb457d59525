/*
 * Provides the meal-time settings form's localized captions and tooltips, plus two helpers that
 * turn a zero-based row index into keyboard focus on one of its numbered editors. The focus
 * overrides replace virtual methods of SetRestTimeForm, so a caller holding a row number can reach
 * this form's specific end-time or compulsory-deduction-time field without naming it. Localize
 * runs in a fixed order: base localization, then the grid combo, then caption texts from "Cmn_"
 * keys, then tooltips from "Ctrl_" keys. No state is kept here beyond the controls themselves.
 */
namespace Jalrevio.Enterprise.TimeAttendance
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Jalrevio.Enterprise;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Functions.Control;
    using Jalrevio.Forms.StarControls;
    using Jalrevio.Localization;

    public partial class SetMealTime : SetRestTimeForm
    {
        /// <summary>
        /// Maps a zero-based index to the one-based end-time editor and focuses it, so num 3
        /// focuses mktEndTime4. Only 0 through 7 do anything: any other value, negative or larger,
        /// falls through every branch and leaves focus where it is, without an exception.
        /// </summary>
        protected override void mktEndTimeFocus(int num)
        {
            // The if/else chain picks exactly one editor because the tests are mutually exclusive
            // on the single value of num.
            if (num == 0)
            {
                mktEndTime1.Focus();
            }
            else if (num == 1)
            {
                mktEndTime2.Focus();
            }
            else if (num == 2)
            {
                mktEndTime3.Focus();
            }
            else if (num == 3)
            {
                mktEndTime4.Focus();
            }
            else if (num == 4)
            {
                mktEndTime5.Focus();
            }
            else if (num == 5)
            {
                mktEndTime6.Focus();
            }
            else if (num == 6)
            {
                mktEndTime7.Focus();
            }
            else if (num == 7)
            {
                mktEndTime8.Focus();
            }
        }

        /// <summary>
        /// Same index scheme as mktEndTimeFocus but for the compulsory-deduction time editors: num
        /// 0 focuses mktCDTime1 and num 7 focuses mktCDTime8. Only indexes 0 to 7 are handled, so
        /// mktCDTime9 and mktCDTime10, which exist on the form, are not reachable through this
        /// method.
        /// </summary>
        protected override void mktCompDeductionTimeFocus(int num)
        {
            if (num == 0)
            {
                mktCDTime1.Focus();
            }
            else if (num == 1)
            {
                mktCDTime2.Focus();
            }
            else if (num == 2)
            {
                mktCDTime3.Focus();
            }
            else if (num == 3)
            {
                mktCDTime4.Focus();
            }
            else if (num == 4)
            {
                mktCDTime5.Focus();
            }
            else if (num == 5)
            {
                mktCDTime6.Focus();
            }
            else if (num == 6)
            {
                mktCDTime7.Focus();
            }
            else if (num == 7)
            {
                mktCDTime8.Focus();
            }
        }

        /// <summary>
        /// Fills every visible caption and tooltip from the localizer's resources so the form can
        /// be shown in the user's language.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            // Runs first, so if the base form sets text on any of the same controls, the
            // assignments below overwrite it.
            base.Localize(localizer);
            // The grid combo is localized with the global SysVariable.Localizer, not the localizer
            // argument, so this step uses whatever language that global holds even if a different
            // localizer is passed in.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);
            // Each caption is looked up by a "Cmn_" resource key, so renaming a key in the
            // resources requires changing it here too.
            this.ttlMealTimeInfo.Text = localizer.GetLocalizedForm("Cmn_MealTimeInfo");
            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblMealTimeName.Text = localizer.GetLocalizedForm("Cmn_MealTimeName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.ttlMealTimeSetting.Text = localizer.GetLocalizedForm("Cmn_MealTimeSetting");
            // The start and end captions reuse the generic Cmn_StartHour and Cmn_EndHour keys, so
            // they read the same as on any other form that uses those keys.
            this.lblStartTime.Text = localizer.GetLocalizedForm("Cmn_StartHour");
            this.lblEndTime.Text = localizer.GetLocalizedForm("Cmn_EndHour");
            this.lblTimeAttendanceUnit.Text = localizer.GetLocalizedForm("Cmn_TimeAttendanceUnit");
            this.lblDeduction.Text = localizer.GetLocalizedForm("Cmn_Deduction");
            this.lblCompulsoryDeduction.Text = localizer.GetLocalizedForm("Cmn_CompulsoryDeduction");
            this.lblCompulsoryDeductionTime.Text = localizer.GetLocalizedForm("Cmn_CompulsoryDeductionTime");
            // These two labels carry the out-of-range and no-data message texts, so their wording
            // comes from resources like every other caption.
            this.lblMealTimeOutRange.Text = localizer.GetLocalizedForm("Cmn_MealTimeOutRange");
            this.lblMealTimeNoData.Text = localizer.GetLocalizedForm("Cmn_MealTimeNoData");
            // Both setting section titles take the same Cmn_MealTimeSetting key, so the two
            // headings always show identical text.
            this.ttlMealTimeSetting2.Text = localizer.GetLocalizedForm("Cmn_MealTimeSetting");
            this.lblMinimumWorkTime.Text = localizer.GetLocalizedForm("Cmn_MinimumWorkTime");
            this.lblDeductionTime.Text = localizer.GetLocalizedForm("Cmn_DeductionTime");
            // Tooltips are built by ControlData from a key of "Ctrl_" plus the control's field
            // name, e.g. cmbCompany uses "Ctrl_cmbCompany"; renaming a control field without
            // renaming its key leaves this lookup unchanged.
            this._tooltipMgr.SetUltraToolTip(this.cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompany"));
            this._tooltipMgr.SetUltraToolTip(this.tbxMealTimeName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxMealTimeName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            // Eight start-time editors get their own keys, Ctrl_mktStartTime1 through
            // Ctrl_mktStartTime8, so each row can carry distinct tooltip text.
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime1, ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime1"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime2, ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime2"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime3, ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime3"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime4, ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime4"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime5, ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime5"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime6, ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime6"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime7, ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime7"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime8, ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime8"));
            // The eight end-time editors match the eight that mktEndTimeFocus can focus.
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime1, ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime1"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime2, ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime2"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime3, ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime3"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime4, ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime4"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime5, ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime5"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime6, ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime6"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime7, ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime7"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime8, ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime8"));
            // Nine unit combos are wired, one more than the eight start/end time rows.
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit1"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit2"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit3"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit4"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit5, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit5"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit6, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit6"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit7, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit7"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit8, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit8"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit9, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit9"));
            // Ten deduction checkboxes receive tooltips, numbered 1 to 10.
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction1, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction1"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction2, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction2"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction3, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction3"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction4, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction4"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction5, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction5"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction6, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction6"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction7, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction7"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction8, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction8"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction9, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction9"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction10, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction10"));
            // Nine compulsory-deduction combos are wired, cmbCompDeduction1 to cmbCompDeduction9.
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction1"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction2"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction3"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction4"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction5, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction5"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction6, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction6"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction7, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction7"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction8, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction8"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction9, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction9"));
            // Ten compulsory-deduction time editors get tooltips here, though
            // mktCompDeductionTimeFocus can move focus only to the first eight.
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime1, ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime1"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime2, ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime2"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime3, ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime3"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime4, ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime4"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime5, ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime5"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime6, ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime6"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime7, ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime7"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime8, ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime8"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime9, ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime9"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime10, ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime10"));
            // The minimum work time and deduction time editors belong to the second settings
            // section and are localized last.
            this._tooltipMgr.SetUltraToolTip(this.mktMinimumWorkTime, ControlData.GetLocalizedToolTipInfo("Ctrl_mktMinimumWorkTime"));
            this._tooltipMgr.SetUltraToolTip(this.mktDeductionTime, ControlData.GetLocalizedToolTipInfo("Ctrl_mktDeductionTime"));
        }
    }
}
