/*
 * Sets every visible caption and tooltip on the time-code zone registration form for the current
 * language. The base form is localized first, then the grid combo, then the five tab captions, the
 * heading and field labels, then the labels for 24 numbered rows (time, start, end), and last the
 * tooltips for each input control. Captions come from the localizer passed in, looked up by a
 * fixed key. Tooltips come from ControlData by a "Ctrl_" key built from the control's name.
 * Nothing but control text and tooltips is touched, so a repeated call simply overwrites the
 * earlier texts.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Jalrevio.Localization;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
    public partial class RegTimeCodeZoneForm : BaseChildAuthActionExplorableForm
    {               
		/// <summary>
		/// Overrides the base form's localization hook. It assigns text only and reads no record
		/// data, so it can run before or after any data is shown. Each statement is a separate
		/// lookup, so one missing key affects only the control it is assigned to.
		/// </summary>
		public override void Localize(ILocalizer localizer)
		{
            // The base call runs first, so any control that both the base form and this method set
            // ends up with the text assigned below.
            base.Localize(localizer);

			// The grid combo is localized with the shared SysVariable.Localizer, not the localizer
			// argument. Its items therefore follow whatever that global holds, even when a
			// different localizer is passed to this method.
			Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);

			// The first tab takes its caption from "Cmn_Div", while tabs 2 to 5 use the numbered
			// "Cmn_SectorN" keys. Renaming the first tab therefore means changing a differently
			// named resource than the other four.
			tabPageTimeZone1.Tab.Text = localizer.GetLocalizedForm("Cmn_Div");
			tabPageTimeZone2.Tab.Text = localizer.GetLocalizedForm("Cmn_Sector2");
			tabPageTimeZone3.Tab.Text = localizer.GetLocalizedForm("Cmn_Sector3");
			tabPageTimeZone4.Tab.Text = localizer.GetLocalizedForm("Cmn_Sector4");
			tabPageTimeZone5.Tab.Text = localizer.GetLocalizedForm("Cmn_Sector5");

			// Headings (the ttl prefix) and field labels draw on the same GetLocalizedForm source
			// as the tab captions, so they all switch language together.
			ttlTimeZoneInfo.Text = localizer.GetLocalizedForm("Cmn_TimeZoneInfo");
			lblTimeZoneName.Text = localizer.GetLocalizedForm("Cmn_TimeZoneName");
			lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
			ttlTimeZone.Text = localizer.GetLocalizedForm("Cmn_TimeZone");
			// Both "Use" labels read one key, so a single resource change updates both.
			lblUse1.Text = localizer.GetLocalizedForm("Cmn_Use");
			lblUse2.Text = localizer.GetLocalizedForm("Cmn_Use");
			// The label is keyed "Cmn_TimeZoneId" although its field name says Index. The tooltip
			// for the matching combo, cmbTimeZoneIndex, is set further down under its own
			// control-name key.
			lblTimeZoneIndex.Text = localizer.GetLocalizedForm("Cmn_TimeZoneId");
			// Each of the 24 row-number labels has its own key, "Cmn_Time1" to "Cmn_Time24". A new
			// row needs a new resource entry, not just a new label.
			lblTime1.Text = localizer.GetLocalizedForm("Cmn_Time1");
			lblTime2.Text = localizer.GetLocalizedForm("Cmn_Time2");
			lblTime3.Text = localizer.GetLocalizedForm("Cmn_Time3");
			lblTime4.Text = localizer.GetLocalizedForm("Cmn_Time4");
			lblTime5.Text = localizer.GetLocalizedForm("Cmn_Time5");
			lblTime6.Text = localizer.GetLocalizedForm("Cmn_Time6");
			lblTime7.Text = localizer.GetLocalizedForm("Cmn_Time7");
			lblTime8.Text = localizer.GetLocalizedForm("Cmn_Time8");
			lblTime9.Text = localizer.GetLocalizedForm("Cmn_Time9");
			lblTime10.Text = localizer.GetLocalizedForm("Cmn_Time10");
			lblTime11.Text = localizer.GetLocalizedForm("Cmn_Time11");
			lblTime12.Text = localizer.GetLocalizedForm("Cmn_Time12");
			// Row 13 follows the same pattern: lblTime13 takes "Cmn_Time13". The label number and
			// the key suffix must stay equal, or a row shows another row's caption.
			lblTime13.Text = localizer.GetLocalizedForm("Cmn_Time13");
			lblTime14.Text = localizer.GetLocalizedForm("Cmn_Time14");
			lblTime15.Text = localizer.GetLocalizedForm("Cmn_Time15");
			lblTime16.Text = localizer.GetLocalizedForm("Cmn_Time16");
			lblTime17.Text = localizer.GetLocalizedForm("Cmn_Time17");
			lblTime18.Text = localizer.GetLocalizedForm("Cmn_Time18");
			lblTime19.Text = localizer.GetLocalizedForm("Cmn_Time19");
			lblTime20.Text = localizer.GetLocalizedForm("Cmn_Time20");
			lblTime21.Text = localizer.GetLocalizedForm("Cmn_Time21");
			lblTime22.Text = localizer.GetLocalizedForm("Cmn_Time22");
			lblTime23.Text = localizer.GetLocalizedForm("Cmn_Time23");
			lblTime24.Text = localizer.GetLocalizedForm("Cmn_Time24");
			// Unlike the time labels, all 24 start labels share the single "Cmn_Start" key, and
			// each assignment makes its own lookup of that key. Changing the resource text changes
			// every row at once.
			lblFrom1.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom2.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom3.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom4.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom5.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom6.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom7.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom8.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom9.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom10.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom11.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom12.Text = localizer.GetLocalizedForm("Cmn_Start");
			// Rows 13 to 24 repeat the same start caption. Only the label field changes from line
			// to line, so a missing label field here fails at compile time, not at run time.
			lblFrom13.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom14.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom15.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom16.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom17.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom18.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom19.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom20.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom21.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom22.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom23.Text = localizer.GetLocalizedForm("Cmn_Start");
			lblFrom24.Text = localizer.GetLocalizedForm("Cmn_Start");
			// All 24 end labels share "Cmn_End", the same way the start labels share "Cmn_Start".
			lblTo1.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo2.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo3.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo4.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo5.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo6.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo7.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo8.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo9.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo10.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo11.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo12.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo13.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo14.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo15.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo16.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo17.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo18.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo19.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo20.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo21.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo22.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo23.Text = localizer.GetLocalizedForm("Cmn_End");
			lblTo24.Text = localizer.GetLocalizedForm("Cmn_End");
			// From here on, text is set through the form's tooltip manager, not through the Text
			// property. The tooltip content comes from ControlData.GetLocalizedToolTipInfo, not
			// from the localizer argument. Each key is "Ctrl_" followed by the control's field
			// name, for example cmbTimeZoneIndex gives "Ctrl_cmbTimeZoneIndex".
			_tooltipMgr.SetUltraToolTip(cmbTimeZoneIndex, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeZoneIndex"));
			// The key follows the control name tbxTimeCodeName, not the label beside it
			// (lblTimeZoneName). Renaming the control means renaming its tooltip key as well.
			_tooltipMgr.SetUltraToolTip(tbxTimeCodeName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxTimeCodeName"));
			_tooltipMgr.SetUltraToolTip(tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
			// One tooltip for each of the 24 per-row cbxTime controls, matching the 24 rows
			// labelled above; each key carries the row number.
			_tooltipMgr.SetUltraToolTip(cbxTime1, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime1"));
			_tooltipMgr.SetUltraToolTip(cbxTime2, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime2"));
			_tooltipMgr.SetUltraToolTip(cbxTime3, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime3"));
			_tooltipMgr.SetUltraToolTip(cbxTime4, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime4"));
			_tooltipMgr.SetUltraToolTip(cbxTime5, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime5"));
			_tooltipMgr.SetUltraToolTip(cbxTime6, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime6"));
			_tooltipMgr.SetUltraToolTip(cbxTime7, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime7"));
			_tooltipMgr.SetUltraToolTip(cbxTime8, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime8"));
			_tooltipMgr.SetUltraToolTip(cbxTime9, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime9"));
			_tooltipMgr.SetUltraToolTip(cbxTime10, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime10"));
			_tooltipMgr.SetUltraToolTip(cbxTime11, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime11"));
			_tooltipMgr.SetUltraToolTip(cbxTime12, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime12"));
			_tooltipMgr.SetUltraToolTip(cbxTime13, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime13"));
			_tooltipMgr.SetUltraToolTip(cbxTime14, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime14"));
			_tooltipMgr.SetUltraToolTip(cbxTime15, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime15"));
			_tooltipMgr.SetUltraToolTip(cbxTime16, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime16"));
			_tooltipMgr.SetUltraToolTip(cbxTime17, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime17"));
			_tooltipMgr.SetUltraToolTip(cbxTime18, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime18"));
			_tooltipMgr.SetUltraToolTip(cbxTime19, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime19"));
			_tooltipMgr.SetUltraToolTip(cbxTime20, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime20"));
			_tooltipMgr.SetUltraToolTip(cbxTime21, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime21"));
			_tooltipMgr.SetUltraToolTip(cbxTime22, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime22"));
			_tooltipMgr.SetUltraToolTip(cbxTime23, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime23"));
			_tooltipMgr.SetUltraToolTip(cbxTime24, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime24"));
			// Each of the 24 rows has four TimeZone controls, named with suffixes H1, M1, H2 and
			// M2, so this block makes 96 calls. Row 7, for example, uses keys "Ctrl_TimeZone7H1",
			// "Ctrl_TimeZone7M1", "Ctrl_TimeZone7H2" and "Ctrl_TimeZone7M2".
			_tooltipMgr.SetUltraToolTip(TimeZone1H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone1H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone1M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone1M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone1H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone1H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone1M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone1M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone2H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone2H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone2M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone2M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone2H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone2H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone2M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone2M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone3H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone3H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone3M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone3M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone3H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone3H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone3M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone3M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone4H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone4H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone4M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone4M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone4H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone4H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone4M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone4M2"));
			// The calls go in row order and, within a row, in the order H1, M1, H2, M2. Order does
			// not matter for the result, since each call sets an independent tooltip on a
			// different control.
			_tooltipMgr.SetUltraToolTip(TimeZone5H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone5H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone5M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone5M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone5H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone5H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone5M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone5M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone6H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone6H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone6M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone6M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone6H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone6H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone6M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone6M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone7H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone7H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone7M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone7M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone7H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone7H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone7M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone7M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone8H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone8H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone8M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone8M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone8H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone8H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone8M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone8M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone9H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone9H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone9M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone9M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone9H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone9H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone9M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone9M2"));
			// From row 10 on, the row number in both the field name and the key has two digits
			// (TimeZone10H1 gives "Ctrl_TimeZone10H1"). The key is the literal control name, with
			// no zero padding.
			_tooltipMgr.SetUltraToolTip(TimeZone10H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone10H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone10M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone10M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone10H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone10H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone10M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone10M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone11H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone11H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone11M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone11M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone11H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone11H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone11M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone11M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone12H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone12H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone12M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone12M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone12H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone12H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone12M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone12M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone13H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone13H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone13M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone13M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone13H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone13H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone13M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone13M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone14H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone14H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone14M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone14M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone14H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone14H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone14M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone14M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone15H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone15H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone15M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone15M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone15H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone15H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone15M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone15M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone16H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone16H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone16M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone16M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone16H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone16H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone16M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone16M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone17H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone17H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone17M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone17M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone17H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone17H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone17M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone17M2"));
			// Rows 18 to 24 finish the four-per-row pattern. A row left out here would have no
			// localized tooltip while its labels above are still translated.
			_tooltipMgr.SetUltraToolTip(TimeZone18H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone18H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone18M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone18M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone18H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone18H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone18M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone18M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone19H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone19H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone19M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone19M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone19H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone19H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone19M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone19M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone20H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone20H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone20M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone20M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone20H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone20H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone20M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone20M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone21H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone21H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone21M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone21M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone21H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone21H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone21M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone21M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone22H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone22H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone22M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone22M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone22H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone22H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone22M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone22M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone23H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone23H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone23M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone23M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone23H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone23H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone23M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone23M2"));
			_tooltipMgr.SetUltraToolTip(TimeZone24H1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone24H1"));
			_tooltipMgr.SetUltraToolTip(TimeZone24M1, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone24M1"));
			_tooltipMgr.SetUltraToolTip(TimeZone24H2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone24H2"));
			_tooltipMgr.SetUltraToolTip(TimeZone24M2, ControlData.GetLocalizedToolTipInfo("Ctrl_TimeZone24M2"));
			// The gauge control is the only tooltip outside the per-row and field groups, and it
			// is set last.
			_tooltipMgr.SetUltraToolTip(uGauge, ControlData.GetLocalizedToolTipInfo("Ctrl_uGauge"));
		}
	}
}
