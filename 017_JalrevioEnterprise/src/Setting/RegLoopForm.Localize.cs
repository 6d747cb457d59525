/*
 * Refreshes every caption, button text and tooltip on the communication loop registration form for
 * the given localizer, and wires the data-initialize handler to control setup. Localize calls the
 * base localization first, then the grid combos, the basic info tab, the serial, network and
 * dial-up tabs, the loop search grids, and last the tooltips. The communication type combo is
 * rebuilt partway through, so its selected value is saved and put back around the rebuild.
 * Form_DataInitialize only hands off to InitializeControl.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms.StarControls;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Title : 통신(Loop) 등록.
    /// Description  : 통신(Loop)정보를 등록, 수정, 삭제한다.
    /// </summary>
    public partial class RegLoopForm : BaseChildAuthActionExplorableForm
    {
        #region 외부인터페이스함수

        /// <summary>
        /// 폼의 언어를 변경한다.
        /// </summary>
        /// <param name="localizer">언어 지시자</param>
        public override void Localize(ILocalizer localizer)
        {
            // The base form's localization runs first; the rest of the method then sets the text
            // of controls that belong to this form only.
            base.Localize(localizer);
            // The two grid combos are localized through SysVariable.Localizer, not through the
            // localizer parameter, so they follow the global localizer even if a different one is
            // passed in.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbSiteName);

            btnPassivity.Text = localizer.GetLocalizedForm("Cmn_Passivity");
            this._tooltipMgr.SetUltraToolTip(this.btnPassivity, ControlData.GetLocalizedToolTipInfo("Ctrl_btnPassivity"));

            // Reads the current communication type before FillCommType rebuilds the list, so the
            // selection survives the refill. If nothing is selected, the value is null and "CMT1"
            // is used. For example, a form opened with no choice comes back with "CMT1" selected
            // after a language change.
            string strCommType = cmbCommType.Value == null ? "CMT1" : cmbCommType.Value.ToString();
            // Repopulates the communication type combo, presumably with item text in the new
            // language; the saved value is assigned back on the next line.
            FillCommType();
            cmbCommType.Value = strCommType;

            ttlSelectSite.Text = localizer.GetLocalizedForm("Cmn_TitleSelectSite");
            // Tabs are addressed by position: 0 is basic info, 1 serial, 2 network and 3 dial-up.
            // If the tab order in the designer changes, these indices must change with it, or
            // captions will land on the wrong tab.
            tabCommType.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_BasicInfo");
            ttlLoopNameSet.Text = localizer.GetLocalizedForm("Cmn_TitleLoopNameSet");
            ttlCommTypeActiveSet.Text = localizer.GetLocalizedForm("Cmn_TitleCommTypeActiveSet");
            ttlOptionSet.Text = localizer.GetLocalizedForm("Cmn_TitleOptionSet");
            lblSiteName.Text = localizer.GetLocalizedForm("Cmn_SiteName");
            lblLoopName.Text = localizer.GetLocalizedForm("Cmn_LoopName");
            lblCommType.Text = localizer.GetLocalizedForm("Cmn_CommType");
            lblActive.Text = localizer.GetLocalizedForm("Cmn_Active");
            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            lblPollingSpeed.Text = localizer.GetLocalizedForm("Cmn_PollingSpeed");
            lblResponseWaitTime.Text = localizer.GetLocalizedForm("Cmn_ResponseWaitTime");
            lblNoOfRetransmit.Text = localizer.GetLocalizedForm("Cmn_NoOfRetransmit");

            // Serial tab captions: the port and speed group, the bit settings group, and the
            // labels for port, speed, parity, data bits and stop bits.
            tabCommType.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_Serial");
            ttlCommportSpeedSet.Text = localizer.GetLocalizedForm("Cmn_TitleCommportSpeedSet");
            ttlBitSet.Text = localizer.GetLocalizedForm("Cmn_TitleBitSet");
            lblCommPort.Text = localizer.GetLocalizedForm("Cmn_CommPort");
            lblCommSpeed.Text = localizer.GetLocalizedForm("Cmn_Speed");
            lblParitybit.Text = localizer.GetLocalizedForm("Cmn_Parity");
            lblDatabit.Text = localizer.GetLocalizedForm("Cmn_Databits");
            lblStopbit.Text = localizer.GetLocalizedForm("Cmn_Stopbits");

            // Network tab captions: the connection and run mode group, IP address, port, run mode
            // and converter type.
            tabCommType.Tabs[2].Text = localizer.GetLocalizedForm("Cmn_Network");
            ttlConnModeSet.Text = localizer.GetLocalizedForm("Cmn_TitleConnModeRunModeSet");
            lblIpAddress.Text = localizer.GetLocalizedForm("Cmn_IP");
            lblIpPort.Text = localizer.GetLocalizedForm("Cmn_Port");
            lblRunMode.Text = localizer.GetLocalizedForm("Cmn_RunMode");
            lblConverterType.Text = localizer.GetLocalizedForm("Cmn_ConverterType");

            // The dial-up tab and its labels are still given text here even though the tab is
            // hidden a few lines below, so the controls stay localized if the tab is ever shown.
            tabCommType.Tabs[3].Text = localizer.GetLocalizedForm("Cmn_Dialup");
            ttlModemConnNameSet.Text = localizer.GetLocalizedForm("Cmn_TitleModemConnNameSet");
            ttlModemSearch.Text = localizer.GetLocalizedForm("Cmn_TitleModemSearch");
            ttlExtensionSet.Text = localizer.GetLocalizedForm("Cmn_TitleExtensionSet");
            ttlConnectionNumSetting.Text = localizer.GetLocalizedForm("Cmn_TitleModemConnectionNum");
            ttlDialSet.Text = localizer.GetLocalizedForm("Cmn_TitleDialSet");
            lblDialUpName.Text = localizer.GetLocalizedForm("Cmn_DialupName");
            lblModem.Text = localizer.GetLocalizedForm("Cmn_ModemPort");
            lblExtension.Text = localizer.GetLocalizedForm("Cmn_DialupExtension");
            lblExtensionNo.Text = localizer.GetLocalizedForm("Cmn_DialupExtensionNo");
            lblDialUpNo.Text = localizer.GetLocalizedForm("Cmn_ConnectionNumber");
            lblAutoDialup.Text = localizer.GetLocalizedForm("Cmn_AutoDialup");
            lblDialupStartTime.Text = localizer.GetLocalizedForm("Cmn_DialupStartTime");
            lblDialupEndTime.Text = localizer.GetLocalizedForm("Cmn_DialupEndTime");

            // Dialup은 Hide 함
            tabCommType.Tabs[3].Visible = false;

            // Network 관련 추가 사항
            lblSearchPort.Text = localizer.GetLocalizedForm("Cmn_InOutPort");	// InOut PortNo
            // Network tab additions: the caption over the found-loop list, and the broadcast,
            // apply and ILAN setting buttons.
            lblTcpIpLoopInfo.Text = localizer.GetLocalizedForm("Cmn_SearchLoopList");	// IMDC 해당 Communication Loop입니다.
            btnLoopBroadcasting.Text = localizer.GetLocalizedForm("Cmn_WizNetworkLoop_BroadCasting");
            btnLoopSetting.Text = localizer.GetLocalizedForm("Cmn_Apply");
            btnILANSetting.Text = localizer.GetLocalizedForm("Cmn_ILANSetting");
            // TCP/IP loop scan grid는 Loop Broadcasting Grid Localize에 맞춰준다.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, grdLoopBroadcasting);
            // Both loop grids are localized the same way. This happens before the combo lists
            // below are filled, so the lists are set on grids whose headers have already been
            // refreshed.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridTcpIpLoop);
            // Fills the combo lists on both the broadcast grid and the TCP/IP loop grid with the
            // same helper, so the two grids offer the same choices.
            SetSerialLoopGridComboList(grdLoopBroadcasting);
            SetSerialLoopGridComboList(gridTcpIpLoop);

            //tooltip
            // Wiz용은 선택되었을 때의 툴틴이 다르다 그래서 버튼텍스트도 다름.
            this._tooltipMgr.SetUltraToolTip(this.btnLoopBroadcasting, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnIMDCBroadCasting"));
            // 변경(등록) 버튼.
            this._tooltipMgr.SetUltraToolTip(this.btnLoopSetting, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnLoopSetting"));

            // Tooltips for the basic info inputs. Each one is looked up by key through
            // ControlData.GetLocalizedToolTipInfo and attached by the shared tooltip manager.
            this._tooltipMgr.SetUltraToolTip(this.cmbSiteName, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSite"));
            this._tooltipMgr.SetUltraToolTip(this.tbxLoopName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxLoopName1"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCommType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCommType"));
            this._tooltipMgr.SetUltraToolTip(this.cmbRunMode, ControlData.GetLocalizedToolTipInfo("??"));
            this._tooltipMgr.SetUltraToolTip(this.cbxActive, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxActive"));
            this._tooltipMgr.SetUltraToolTip(this.cmbPollingSpeed, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPollingSpeed"));
            this._tooltipMgr.SetUltraToolTip(this.cmbResponseWaitTime, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbResponseWaitTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbNoOfRetransmit, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbNoOfRetransmit"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            // Serial and network inputs get their tooltips next, keyed by control name in the same
            // way.
            this._tooltipMgr.SetUltraToolTip(this.cmbCommPort, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCommPort"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCommSpeed, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCommSpeed"));
            this._tooltipMgr.SetUltraToolTip(this.cmbParitybit, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbParitybit"));
            this._tooltipMgr.SetUltraToolTip(this.cmbDatabit, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbDatabit"));
            this._tooltipMgr.SetUltraToolTip(this.cmbStopbit, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbStopbit"));
            this._tooltipMgr.SetUltraToolTip(this.tbxIpAddress, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxIpAddress"));
            this._tooltipMgr.SetUltraToolTip(this.tbxIpPort, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxIpPort"));
            // The hidden dial-up controls are also given tooltips, so they match the captions set
            // for that tab above.
            this._tooltipMgr.SetUltraToolTip(this.tbxDialUpName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDialUpName"));
            this._tooltipMgr.SetUltraToolTip(this.cmbModemCommPort, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbModemCommPort"));
            this._tooltipMgr.SetUltraToolTip(this.cbxExtension, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxExtension1"));
            this._tooltipMgr.SetUltraToolTip(this.tbxExtensionNo, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxExtensionNo1"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDialUpNo, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDialUpNo1"));
            this._tooltipMgr.SetUltraToolTip(this.cbxAutoDialup, ControlData.GetLocalizedToolTipInfo("Ctrl_ cbxAutoDialup"));
            this._tooltipMgr.SetUltraToolTip(this.dteDialupStartTime, ControlData.GetLocalizedToolTipInfo("Ctrl_dteDialupStartTime"));
            this._tooltipMgr.SetUltraToolTip(this.dteDialupEndTime, ControlData.GetLocalizedToolTipInfo("Ctrl_dteDialupEndTime"));

            // Tooltips for the network loop grids and for the buttons that add and remove loops in
            // the list.
            this._tooltipMgr.SetUltraToolTip(this.grdLoopBroadcasting, ControlData.GetLocalizedToolTipInfo("Ctrl_dgridIMDCBroadcasting"));
            this._tooltipMgr.SetUltraToolTip(this.gridTcpIpLoop, ControlData.GetLocalizedToolTipInfo("Ctrl_dgridIMDC"));
            this._tooltipMgr.SetUltraToolTip(this.btnNetworkLoopAdd, ControlData.GetLocalizedToolTipInfo("Ctrl_btnIMDCAdd"));
            this._tooltipMgr.SetUltraToolTip(this.btnNetworkLoopRemove, ControlData.GetLocalizedToolTipInfo("Ctrl_btnIMDCRemove"));
        }

        #endregion 외부인터페이스함수

        #region 핸들러

        /// <summary>
        /// Handler for the data initialize action. It does not read its ActionArgs and only runs
        /// InitializeControl, so all of its setup work lives in that method.
        /// </summary>
        private void Form_DataInitialize(ActionArgs e)
        {
            InitializeControl();
        }

        #endregion 핸들러
    }
}
