/*
 * Sets up the break-time registration form, a partial class derived from SetRestTimeForm. Two
 * overridden hooks take a zero-based index and move keyboard focus to one of eight numbered masked
 * time fields, either an end-time field or a compulsory-deduction-time field. Localize runs the
 * base localization first. It then fills this form's labels and titles from localizer keys and
 * attaches a tooltip to each input control, fetched by a per-control key. Nothing in this part
 * holds state of its own; it only writes to controls the form already has.
 */
namespace Jalrevio.Enterprise.TimeAttendance {
    /// <summary>
    /// 휴게시간등록
    /// </summary>
    public partial class SetBreakTime : SetRestTimeForm {

        /// <summary>
        /// 종료 시간 Mask Focus 함수
        /// </summary>
        protected override void mktEndTimeFocus(int num) {
            // The index is zero-based while the control names count from 1, so num 3 focuses
            // mktEndTime4. An index outside 0 to 7, such as -1 or 8, matches no case, so focus
            // stays where it was and no exception is raised.
            switch (num) {
                case 0:
                    this.mktEndTime1.Focus();
                    break;
                case 1:
                    this.mktEndTime2.Focus();
                    break;
                case 2:
                    this.mktEndTime3.Focus();
                    break;
                case 3:
                    this.mktEndTime4.Focus();
                    break;
                case 4:
                    this.mktEndTime5.Focus();
                    break;
                case 5:
                    this.mktEndTime6.Focus();
                    break;
                case 6:
                    this.mktEndTime7.Focus();
                    break;
                case 7:
                    this.mktEndTime8.Focus();
                    break;
            }
        }

        /// <summary>
        /// 강제 공제 시간 Mask Focus 함수
        /// </summary>
        protected override void mktCompDeductionTimeFocus(int num) {
            // This uses the same zero-based mapping as the end-time hook, so num 0 focuses
            // mktCDTime1 and num 7 focuses mktCDTime8. Any other index matches no case and leaves
            // focus unchanged. That includes 8 and 9, so mktCDTime9 and mktCDTime10 are never
            // reached through this method.
            switch (num) {
                case 0:
                    this.mktCDTime1.Focus();
                    break;
                case 1:
                    this.mktCDTime2.Focus();
                    break;
                case 2:
                    this.mktCDTime3.Focus();
                    break;
                case 3:
                    this.mktCDTime4.Focus();
                    break;
                case 4:
                    this.mktCDTime5.Focus();
                    break;
                case 5:
                    this.mktCDTime6.Focus();
                    break;
                case 6:
                    this.mktCDTime7.Focus();
                    break;
                case 7:
                    this.mktCDTime8.Focus();
                    break;
            }
        }

        /// <summary>
        /// Replaces the text of every visible caption and tooltip on the form with localized text,
        /// so it can be called again after the language changes to refresh the whole screen.
        /// </summary>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer) {
            // The base call comes first so that the assignments below run after it. Any caption or
            // tooltip the base class also sets on these controls ends up with the value chosen
            // here.
            base.Localize(localizer);

            // The grid combo is localized through the global SysVariable.Localizer, not the
            // localizer argument. Passing a different localizer therefore changes the labels below
            // but not this combo.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);

            // Each caption comes from GetLocalizedForm with a "Cmn_" key shared across forms.
            // Changing a key's text therefore changes every form that uses it, not just this one.
            this.ttlBreakTimeInfo.Text = localizer.GetLocalizedForm("Cmn_BreakTimeInfo");
            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblBreakTimeName.Text = localizer.GetLocalizedForm("Cmn_BreakTimeName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            // This title and ttlBreakTimeSetting2 further down both read "Cmn_BreakTimeSetting",
            // so the two section titles always show the same text.
            this.ttlBreakTimeSetting.Text = localizer.GetLocalizedForm("Cmn_BreakTimeSetting");
            // The key names do not follow the control names. The start and end labels read the
            // "Hour" keys, so renaming a control does not require renaming its key, and the
            // reverse also holds.
            this.lblStartTime.Text = localizer.GetLocalizedForm("Cmn_StartHour");
            this.lblEndTime.Text = localizer.GetLocalizedForm("Cmn_EndHour");
            this.lblTimeAttendanceUnit.Text = localizer.GetLocalizedForm("Cmn_TimeAttendanceUnit");
            this.lblDeduction.Text = localizer.GetLocalizedForm("Cmn_Deduction");
            this.lblCompulsoryDeduction.Text = localizer.GetLocalizedForm("Cmn_CompulsoryDeduction");
            this.lblCompulsoryDeductionTime.Text = localizer.GetLocalizedForm("Cmn_CompulsoryDeductionTime");
            // These two labels hold the form's fixed messages for an out-of-range break time and
            // for no data. They get their text here like any other caption.
            this.lblBreakTimeOutRange.Text = localizer.GetLocalizedForm("Cmn_BreakTimeOutRange");
            this.lblBreakTimeNoData.Text = localizer.GetLocalizedForm("Cmn_BreakTimeNoData");
            this.ttlBreakTimeSetting2.Text = localizer.GetLocalizedForm("Cmn_BreakTimeSetting");
            this.lblMinimumWorkTime.Text = localizer.GetLocalizedForm("Cmn_MinimumWorkTime");
            this.lblDeductionTime.Text = localizer.GetLocalizedForm("Cmn_DeductionTime");

            #region Control Data에 저장된 ToolTip Localize
            // Tooltips are resolved through ControlData.GetLocalizedToolTipInfo, not through the
            // localizer argument. Each result is registered with _tooltipMgr against its control.
            // Most keys are "Ctrl_" followed by the control's own name.
            this._tooltipMgr.SetUltraToolTip(this.cmbCompany, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompany"));
            this._tooltipMgr.SetUltraToolTip(this.tbxBreakTimeName, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBreakTimeName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            // Each of the eight start-time fields gets its own key, numbered to match the control.
            // A tooltip can therefore differ per row, even though the fields share one pattern.
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime1"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime2"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime3"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime4"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime5, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime5"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime6, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime6"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime7, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime7"));
            this._tooltipMgr.SetUltraToolTip(this.mktStartTime8, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktStartTime8"));
            // The eight end-time fields pair one-to-one with the start-time fields above. These
            // are the same controls that mktEndTimeFocus targets.
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime1"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime2"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime3"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime4"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime5, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime5"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime6, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime6"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime7, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime7"));
            this._tooltipMgr.SetUltraToolTip(this.mktEndTime8, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktEndTime8"));
            // Unit combos 1 through 8 use plain control-name keys.
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit1"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit2"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit3"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit4"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit5, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit5"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit6, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit6"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit7, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit7"));
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit8, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit8"));
            // cmbUnit9 breaks the plain naming pattern and reads a key with the "_BreakTime"
            // suffix. Its tooltip text is therefore kept under a separate entry from the one its
            // bare name would give.
            this._tooltipMgr.SetUltraToolTip(this.cmbUnit9, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbUnit9_BreakTime"));
            // Ten deduction checkboxes are wired here, more than the eight time rows covered by
            // the focus hooks.
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction1"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction2"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction3"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction4"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction5, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction5"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction6, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction6"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction7, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction7"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction8, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction8"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction9, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction9"));
            this._tooltipMgr.SetUltraToolTip(this.chkDeduction10, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeduction10"));
            // Every compulsory-deduction combo reads a "_BreakTime"-suffixed key, so all nine
            // follow the suffixed pattern rather than the plain control-name one.
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction1_BreakTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction2_BreakTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction3_BreakTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction4_BreakTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction5, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction5_BreakTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction6, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction6_BreakTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction7, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction7_BreakTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction8, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction8_BreakTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompDeduction9, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompDeduction9_BreakTime"));
            // Ten compulsory-deduction time fields get tooltips, but mktCompDeductionTimeFocus can
            // move focus only to the first eight.
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime1"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime2"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime3"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime4"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime5, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime5"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime6, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime6"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime7, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime7"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime8, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime8"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime9, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime9"));
            this._tooltipMgr.SetUltraToolTip(this.mktCDTime10, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktCDTime10"));
            // The minimum-work-time field uses its plain control-name key, while the
            // deduction-time field on the next line reads the "_BreakTime"-suffixed variant.
            this._tooltipMgr.SetUltraToolTip(this.mktMinimumWorkTime, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktMinimumWorkTime"));
            this._tooltipMgr.SetUltraToolTip(this.mktDeductionTime, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_mktDeductionTime_BreakTime"));
            #endregion

        }

    }
}
