/*
 * Sets the localized texts and tooltips of the overtime settings form. The form has a general
 * section and before, daily, weekly and monthly overtime sections. Localize first calls the base
 * implementation and then overwrites titles, tab captions, checkbox and check-box captions, and
 * labels with strings looked up by key. Many controls in different sections share a key, so one
 * translation covers all of them. It also localizes the grid combo and attaches a tooltip to each
 * input control. MaskedEdit holds two zero-value strings for masked time inputs.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Localization;

/// <summary>
/// SetOverTimeForm에 대한 세부구현클래스 입니다.
/// </summary>
namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// OverTime 설정 클래스입니다.
    /// </summary>
    public partial class SetOverTimeForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Groups constants only; it has no instance state.
        /// </summary>
        public struct MaskedEdit
        {
            /// <summary>
            /// Zero value with two leading digit positions before the colon.
            /// </summary>
            public const string ZeroValueMM = "00:00";
            /// <summary>
            /// Same zero value with three leading digit positions, for masks that allow a wider
            /// first field.
            /// </summary>
            public const string ZeroValueMMM = "000:00";
        }
        /// <summary>
        /// 폼 다국어 전환
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            // Runs before the form-specific assignments, so any of these controls that the base
            // class also sets ends up with the text set here.
            base.Localize(localizer);
            //- 폼내부에 로컬라이징이 필요한 부분 -//
            titOverTimeInfo.Text = localizer.GetLocalizedForm("Cmn_OverTimeInfo");
            // The weekly and monthly accumulation titles below use this same key, so all three
            // show identical text.
            titAccumulationTime.Text = localizer.GetLocalizedForm("Cmn_AccumulationTime");
            lblOverTimeName.Text = localizer.GetLocalizedForm("Cmn_OverTimeName");
            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");

            // The tab captions and the matching cbxBeforeOT / cbxDailyOT captions use the same
            // keys as each other.
            tabPageBeforeOT.Tab.Text = localizer.GetLocalizedForm("Cmn_BeforeOT");
            tabPageDailyOT.Tab.Text = localizer.GetLocalizedForm("Cmn_DailyOT");
            titAccumulationTimeWeek.Text = localizer.GetLocalizedForm("Cmn_AccumulationTime");
            titAccumulationTimeMonth.Text = localizer.GetLocalizedForm("Cmn_AccumulationTime");
            tabPageWeeklyOT.Tab.Text = localizer.GetLocalizedForm("Cmn_WeeklyOT");
            tabPageMonthlyOT.Tab.Text = localizer.GetLocalizedForm("Cmn_MonthlyOT");

            // These checkboxes use the same keys as the weekly and monthly tab captions.
            cbxWeeklyOT.Text = localizer.GetLocalizedForm("Cmn_WeeklyOT");
            cbxMonthlyOT.Text = localizer.GetLocalizedForm("Cmn_MonthlyOT");

            // The weekly block uses the same recognition, max and min keys as the before-OT and
            // daily blocks.
            lblOTSRecogMinWeek.Text = localizer.GetLocalizedForm("Cmn_OtsRecogMin");
            lblOTSTimeMaxWeek.Text = localizer.GetLocalizedForm("Cmn_OtsTimeMax");
            lblOTSTimeMinWeek.Text = localizer.GetLocalizedForm("Cmn_OtsTimeMin");
            // OverTime1 to OverTime5 map one to one onto the five weekly fields, and the monthly
            // and daily blocks repeat the same five keys.
            lblOTWeek1.Text = localizer.GetLocalizedForm("Cmn_OverTime1");
            lblOTWeek2.Text = localizer.GetLocalizedForm("Cmn_OverTime2");
            lblOTWeek3.Text = localizer.GetLocalizedForm("Cmn_OverTime3");
            lblOTWeek4.Text = localizer.GetLocalizedForm("Cmn_OverTime4");
            lblOTWeek5.Text = localizer.GetLocalizedForm("Cmn_OverTime5");

            // The monthly block mirrors the weekly one key for key, with only the control names
            // changed.
            lblOTSRecogMinMonth.Text = localizer.GetLocalizedForm("Cmn_OtsRecogMin");
            lblOTSTimeMaxMonth.Text = localizer.GetLocalizedForm("Cmn_OtsTimeMax");
            lblOTSTimeMinMonth.Text = localizer.GetLocalizedForm("Cmn_OtsTimeMin");
            lblOTMonth1.Text = localizer.GetLocalizedForm("Cmn_OverTime1");
            lblOTMonth2.Text = localizer.GetLocalizedForm("Cmn_OverTime2");
            lblOTMonth3.Text = localizer.GetLocalizedForm("Cmn_OverTime3");
            lblOTMonth4.Text = localizer.GetLocalizedForm("Cmn_OverTime4");
            lblOTMonth5.Text = localizer.GetLocalizedForm("Cmn_OverTime5");

            cbxBeforeOT.Text = localizer.GetLocalizedForm("Cmn_BeforeOT");
            cbxDailyOT.Text = localizer.GetLocalizedForm("Cmn_DailyOT");

            // The before-OT block has no OverTime1–5 labels, only the recognition, max and min
            // labels and the deduction checkbox.
            lblBeforeOTSRecogMin.Text = localizer.GetLocalizedForm("Cmn_OtsRecogMin");
            lblBeforeOTSTimeMax.Text = localizer.GetLocalizedForm("Cmn_OtsTimeMax");
            lblBeforeOTSTimeMin.Text = localizer.GetLocalizedForm("Cmn_OtsTimeMin");
            // Both deduction checkboxes, before and daily, use this one key.
            chkDeductionBefore.Text = localizer.GetLocalizedForm("Cmn_OtsTimeMin_Subtraction");

            lblOTSRecogMin.Text = localizer.GetLocalizedForm("Cmn_OtsRecogMin");
            lblOTSTimeMax.Text = localizer.GetLocalizedForm("Cmn_OtsTimeMax");
            lblOTSTimeMin.Text = localizer.GetLocalizedForm("Cmn_OtsTimeMin");
            chkDeductionDaily.Text = localizer.GetLocalizedForm("Cmn_OtsTimeMin_Subtraction");
            lblOT1.Text = localizer.GetLocalizedForm("Cmn_OverTime1");
            lblOT2.Text = localizer.GetLocalizedForm("Cmn_OverTime2");
            lblOT3.Text = localizer.GetLocalizedForm("Cmn_OverTime3");
            lblOT4.Text = localizer.GetLocalizedForm("Cmn_OverTime4");
            lblOT5.Text = localizer.GetLocalizedForm("Cmn_OverTime5");
            // The company label is the only general-section caption set after the overtime
            // sections.
            lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");

            // Uses the global SysVariable.Localizer, not the localizer argument, so the grid combo
            // follows the global one.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            // The tooltip text is fetched by key from ControlData, and no localizer is passed in.
            _tooltipMgr.SetUltraToolTip(this.cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompany"));
            _tooltipMgr.SetUltraToolTip(this.tbxOverTimeName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOverTimeName"));
            _tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            _tooltipMgr.SetUltraToolTip(this.cbxBeforeOT, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxBeforeOT"));
            _tooltipMgr.SetUltraToolTip(this.tbxBeforeOTSRecogMin, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSRecogMin"));
            // The before-OT min field uses the key ending in "TimeMin1", while the daily, weekly
            // and monthly min fields below use "TimeMin" without the suffix.
            _tooltipMgr.SetUltraToolTip(this.tbxBeforeOTSTimeMin, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSTimeMin1"));
            _tooltipMgr.SetUltraToolTip(this.tbxBeforeOTSTimeMax, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSTimeMax"));
            // The daily recognition, min and max fields use the before-OT tooltip keys, not keys
            // of their own.
            _tooltipMgr.SetUltraToolTip(this.tbxOTSRecogMin, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSRecogMin"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTSTimeMin, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSTimeMin"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTSTimeMax, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSTimeMax"));
            // One tooltip key per daily overtime field, OT1 to OT5; the weekly and monthly fields
            // reuse these same five keys.
            _tooltipMgr.SetUltraToolTip(this.tbxOT1, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT1"));
            _tooltipMgr.SetUltraToolTip(this.tbxOT2, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT2"));
            _tooltipMgr.SetUltraToolTip(this.tbxOT3, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT3"));
            _tooltipMgr.SetUltraToolTip(this.tbxOT4, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT4"));
            _tooltipMgr.SetUltraToolTip(this.tbxOT5, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT5"));
            // Each deduction checkbox has its own tooltip key, unlike its caption, which is
            // shared.
            _tooltipMgr.SetUltraToolTip(this.chkDeductionBefore, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeductionBefore"));
            _tooltipMgr.SetUltraToolTip(this.chkDeductionDaily, ControlData.GetLocalizedToolTipInfo("Ctrl_chkDeductionDaily"));
            // The weekly threshold fields reuse the before-OT tooltip keys, as the daily ones do.
            _tooltipMgr.SetUltraToolTip(this.tbxOTSRecogMinWeek, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSRecogMin"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTSTimeMinWeek, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSTimeMin"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTSTimeMaxWeek, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSTimeMax"));
            // The monthly threshold fields use the same three keys again.
            _tooltipMgr.SetUltraToolTip(this.tbxOTSRecogMinMonth, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSRecogMin"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTSTimeMinMonth, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSTimeMin"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTSTimeMaxMonth, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBeforeOTSTimeMax"));
            // Weekly OT1–OT5 take the daily tooltip keys in the same order.
            _tooltipMgr.SetUltraToolTip(this.tbxOTWeek1, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT1"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTWeek2, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT2"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTWeek3, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT3"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTWeek4, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT4"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTWeek5, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT5"));
            // Monthly OT1–OT5 take the same keys again, so all three OT groups show identical
            // tooltips.
            _tooltipMgr.SetUltraToolTip(this.tbxOTMonth1, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT1"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTMonth2, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT2"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTMonth3, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT3"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTMonth4, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT4"));
            _tooltipMgr.SetUltraToolTip(this.tbxOTMonth5, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOT5"));
        }
    }
}
