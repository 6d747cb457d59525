#region Using...
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Jalrevio.Forms.StarControls;
#endregion

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegLoopForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel2;
        private UltraTabControl tabCommType;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabSerial;
        private UltraComboEditor cmbStopbit;
        private UltraLabel lblStopbit;
        private UltraComboEditor cmbDatabit;
        private UltraLabel lblDatabit;
        private UltraComboEditor cmbParitybit;
        private UltraLabel lblParitybit;
        private UltraComboEditor cmbCommSpeed;
        private UltraLabel lblCommSpeed;
        private UltraComboEditor cmbCommPort;
        private UltraLabel lblCommPort;
        private UltraTabPageControl tabTCPIP;
        private UltraTabPageControl tabBasicInfo;
        private UltraComboEditor cmbNoOfRetransmit;
        private UltraLabel lblNoOfRetransmit;
        private UltraComboEditor cmbResponseWaitTime;
        private UltraLabel lblResponseWaitTime;
        private UltraComboEditor cmbPollingSpeed;
        private UltraLabel lblPollingSpeed;
        private UltraComboEditor cmbCommType;
        private UltraCheckEditor cbxActive;
        private UltraLabel lblDescription;
        private UltraLabel lblActive;
        private UltraLabel lblCommType;
        private UltraLabel lblLoopName;
        private UltraTextEditor tbxDescription;
        private UltraTextEditor tbxLoopName;
        private UltraTabPageControl tabDialup;
        private UltraLabel lblModem;
        private UltraMaskedEdit dteDialupEndTime;
        private UltraMaskedEdit dteDialupStartTime;
        private UltraLabel lblDialupStartTime;
        private UltraCheckEditor cbxAutoDialup;
        private UltraTextEditor tbxDialUpNo;
        private UltraTextEditor tbxExtensionNo;
        private UltraLabel lblExtensionNo;
        private UltraCheckEditor cbxExtension;
        private UltraLabel lblDialupEndTime;
        private UltraLabel lblAutoDialup;
        private UltraLabel lblDialUpNo;
        private UltraLabel lblExtension;
        private UltraTextEditor tbxDialUpName;
        private UltraLabel lblDialUpName;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private System.Windows.Forms.Panel panel1;
        private UltraTabStripControl ultraTabStripControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Titler ttlSelectSite;
        private UltraCombo cmbSiteName;
        private UltraLabel lblSiteName;
        private Titler ttlLoopNameSet;
        private Titler ttlCommTypeActiveSet;
        private Titler ttlOptionSet;
        private Titler ttlCommportSpeedSet;
        private Titler ttlBitSet;
        private Titler ttlModemConnNameSet;
        private Titler ttlModemSearch;
        private Titler ttlExtensionSet;
        private Titler ttlDialSet;
        private UltraComboEditor cmbModemCommPort;
        private Titler ttlConnectionNumSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private UltraButton btnLoopBroadcasting;
        private UltraLabel lblTcpIpLoopInfo;
        private UltraGrid gridTcpIpLoop;
        private UltraGrid grdLoopBroadcasting;
        private UltraButton btnLoopSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private UltraButton btnNetworkLoopRemove;
        private UltraButton btnNetworkLoopAdd;
        private System.Windows.Forms.TextBox txtSearchPort;
        private UltraLabel lblSearchPort;
        private System.Windows.Forms.Panel panel3;
        private UltraLabel lblIpAddress;
        private UltraLabel lblConverterType;
        private UltraTextEditor tbxIpAddress;
        private UltraComboEditor cmbConverterType;
        private UltraTextEditor tbxIpPort;
        private UltraComboEditor cmbRunMode;
        private UltraLabel lblIpPort;
        private UltraLabel lblRunMode;
        private Titler ttlConnModeSet;
        private UltraButton btnILANSetting;
        private UltraButton btnPassivity;

        /// <summary>
        /// Creates the controls the form declares (the designer layout is not in the tree): tab pages on
        /// their tab controls, the other controls in one scrolling flow panel; wires the handlers that
        /// no code subscribes (named control_Event).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDesignerFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabCommType = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabSerial = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbStopbit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblStopbit = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDatabit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDatabit = new Infragistics.Win.Misc.UltraLabel();
            this.cmbParitybit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblParitybit = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCommSpeed = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCommSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCommPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCommPort = new Infragistics.Win.Misc.UltraLabel();
            this.tabTCPIP = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabBasicInfo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbNoOfRetransmit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblNoOfRetransmit = new Infragistics.Win.Misc.UltraLabel();
            this.cmbResponseWaitTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblResponseWaitTime = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPollingSpeed = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPollingSpeed = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCommType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblActive = new Infragistics.Win.Misc.UltraLabel();
            this.lblCommType = new Infragistics.Win.Misc.UltraLabel();
            this.lblLoopName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxLoopName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabDialup = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblModem = new Infragistics.Win.Misc.UltraLabel();
            this.dteDialupEndTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.dteDialupStartTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblDialupStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.cbxAutoDialup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tbxDialUpNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxExtensionNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblExtensionNo = new Infragistics.Win.Misc.UltraLabel();
            this.cbxExtension = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDialupEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblAutoDialup = new Infragistics.Win.Misc.UltraLabel();
            this.lblDialUpNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblExtension = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDialUpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDialUpName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ttlSelectSite = new Jalrevio.Forms.StarControls.Titler();
            this.cmbSiteName = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblSiteName = new Infragistics.Win.Misc.UltraLabel();
            this.ttlLoopNameSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlCommTypeActiveSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlOptionSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlCommportSpeedSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlBitSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlModemConnNameSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlModemSearch = new Jalrevio.Forms.StarControls.Titler();
            this.ttlExtensionSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlDialSet = new Jalrevio.Forms.StarControls.Titler();
            this.cmbModemCommPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttlConnectionNumSetting = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLoopBroadcasting = new Infragistics.Win.Misc.UltraButton();
            this.lblTcpIpLoopInfo = new Infragistics.Win.Misc.UltraLabel();
            this.gridTcpIpLoop = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdLoopBroadcasting = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnLoopSetting = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnNetworkLoopRemove = new Infragistics.Win.Misc.UltraButton();
            this.btnNetworkLoopAdd = new Infragistics.Win.Misc.UltraButton();
            this.txtSearchPort = new System.Windows.Forms.TextBox();
            this.lblSearchPort = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblIpAddress = new Infragistics.Win.Misc.UltraLabel();
            this.lblConverterType = new Infragistics.Win.Misc.UltraLabel();
            this.tbxIpAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbConverterType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxIpPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbRunMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblIpPort = new Infragistics.Win.Misc.UltraLabel();
            this.lblRunMode = new Infragistics.Win.Misc.UltraLabel();
            this.ttlConnModeSet = new Jalrevio.Forms.StarControls.Titler();
            this.btnILANSetting = new Infragistics.Win.Misc.UltraButton();
            this.btnPassivity = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            this.panel2.Name = "panel2";
            this.tabCommType.Name = "tabCommType";
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.tabSerial.Name = "tabSerial";
            this.cmbStopbit.Name = "cmbStopbit";
            this.lblStopbit.Name = "lblStopbit";
            this.cmbDatabit.Name = "cmbDatabit";
            this.lblDatabit.Name = "lblDatabit";
            this.cmbParitybit.Name = "cmbParitybit";
            this.lblParitybit.Name = "lblParitybit";
            this.cmbCommSpeed.Name = "cmbCommSpeed";
            this.lblCommSpeed.Name = "lblCommSpeed";
            this.cmbCommPort.Name = "cmbCommPort";
            this.lblCommPort.Name = "lblCommPort";
            this.tabTCPIP.Name = "tabTCPIP";
            this.tabBasicInfo.Name = "tabBasicInfo";
            this.cmbNoOfRetransmit.Name = "cmbNoOfRetransmit";
            this.lblNoOfRetransmit.Name = "lblNoOfRetransmit";
            this.cmbResponseWaitTime.Name = "cmbResponseWaitTime";
            this.lblResponseWaitTime.Name = "lblResponseWaitTime";
            this.cmbPollingSpeed.Name = "cmbPollingSpeed";
            this.lblPollingSpeed.Name = "lblPollingSpeed";
            this.cmbCommType.Name = "cmbCommType";
            this.cbxActive.Name = "cbxActive";
            this.lblDescription.Name = "lblDescription";
            this.lblActive.Name = "lblActive";
            this.lblCommType.Name = "lblCommType";
            this.lblLoopName.Name = "lblLoopName";
            this.tbxDescription.Name = "tbxDescription";
            this.tbxLoopName.Name = "tbxLoopName";
            this.tabDialup.Name = "tabDialup";
            this.lblModem.Name = "lblModem";
            this.dteDialupEndTime.Name = "dteDialupEndTime";
            this.dteDialupStartTime.Name = "dteDialupStartTime";
            this.lblDialupStartTime.Name = "lblDialupStartTime";
            this.cbxAutoDialup.Name = "cbxAutoDialup";
            this.tbxDialUpNo.Name = "tbxDialUpNo";
            this.tbxExtensionNo.Name = "tbxExtensionNo";
            this.lblExtensionNo.Name = "lblExtensionNo";
            this.cbxExtension.Name = "cbxExtension";
            this.lblDialupEndTime.Name = "lblDialupEndTime";
            this.lblAutoDialup.Name = "lblAutoDialup";
            this.lblDialUpNo.Name = "lblDialUpNo";
            this.lblExtension.Name = "lblExtension";
            this.tbxDialUpName.Name = "tbxDialUpName";
            this.lblDialUpName.Name = "lblDialUpName";
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.panel1.Name = "panel1";
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ttlSelectSite.Name = "ttlSelectSite";
            this.cmbSiteName.Name = "cmbSiteName";
            this.lblSiteName.Name = "lblSiteName";
            this.ttlLoopNameSet.Name = "ttlLoopNameSet";
            this.ttlCommTypeActiveSet.Name = "ttlCommTypeActiveSet";
            this.ttlOptionSet.Name = "ttlOptionSet";
            this.ttlCommportSpeedSet.Name = "ttlCommportSpeedSet";
            this.ttlBitSet.Name = "ttlBitSet";
            this.ttlModemConnNameSet.Name = "ttlModemConnNameSet";
            this.ttlModemSearch.Name = "ttlModemSearch";
            this.ttlExtensionSet.Name = "ttlExtensionSet";
            this.ttlDialSet.Name = "ttlDialSet";
            this.cmbModemCommPort.Name = "cmbModemCommPort";
            this.ttlConnectionNumSetting.Name = "ttlConnectionNumSetting";
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.btnLoopBroadcasting.Name = "btnLoopBroadcasting";
            this.lblTcpIpLoopInfo.Name = "lblTcpIpLoopInfo";
            this.gridTcpIpLoop.Name = "gridTcpIpLoop";
            this.grdLoopBroadcasting.Name = "grdLoopBroadcasting";
            this.btnLoopSetting.Name = "btnLoopSetting";
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.btnNetworkLoopRemove.Name = "btnNetworkLoopRemove";
            this.btnNetworkLoopAdd.Name = "btnNetworkLoopAdd";
            this.txtSearchPort.Name = "txtSearchPort";
            this.lblSearchPort.Name = "lblSearchPort";
            this.panel3.Name = "panel3";
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblConverterType.Name = "lblConverterType";
            this.tbxIpAddress.Name = "tbxIpAddress";
            this.cmbConverterType.Name = "cmbConverterType";
            this.tbxIpPort.Name = "tbxIpPort";
            this.cmbRunMode.Name = "cmbRunMode";
            this.lblIpPort.Name = "lblIpPort";
            this.lblRunMode.Name = "lblRunMode";
            this.ttlConnModeSet.Name = "ttlConnModeSet";
            this.btnILANSetting.Name = "btnILANSetting";
            this.btnPassivity.Name = "btnPassivity";
            this.tabCommType.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabCommType.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabCommType.Controls.Add(this.tabBasicInfo);
            this.tabCommType.Controls.Add(this.tabSerial);
            this.tabCommType.Controls.Add(this.tabTCPIP);
            this.tabCommType.Controls.Add(this.tabDialup);
            Infragistics.Win.UltraWinTabControl.UltraTab tabCommTypeTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabCommTypeTab1.TabPage = this.tabBasicInfo;
            tabCommTypeTab1.Text = "tabBasicInfo";
            Infragistics.Win.UltraWinTabControl.UltraTab tabCommTypeTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabCommTypeTab2.TabPage = this.tabSerial;
            tabCommTypeTab2.Text = "tabSerial";
            Infragistics.Win.UltraWinTabControl.UltraTab tabCommTypeTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabCommTypeTab3.TabPage = this.tabTCPIP;
            tabCommTypeTab3.Text = "tabTCPIP";
            Infragistics.Win.UltraWinTabControl.UltraTab tabCommTypeTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabCommTypeTab4.TabPage = this.tabDialup;
            tabCommTypeTab4.Text = "tabDialup";
            this.tabCommType.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabCommTypeTab1, tabCommTypeTab2, tabCommTypeTab3, tabCommTypeTab4 });
            this.tabCommType.Dock = System.Windows.Forms.DockStyle.Fill;
            // The site strip above the tabs; each tab page shows its controls a row each.
            this.pnlDesignerFlow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDesignerFlow.Height = 64;
            this.pnlDesignerFlow.Name = "pnlDesignerFlow";
            LayoutRows(this.pnlDesignerFlow, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlSelectSite },
                new System.Windows.Forms.Control[] { this.lblSiteName, this.cmbSiteName } });
            LayoutRows(this.tabBasicInfo, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlLoopNameSet },
                new System.Windows.Forms.Control[] { this.lblLoopName, this.tbxLoopName },
                new System.Windows.Forms.Control[] { this.lblDescription, this.tbxDescription },
                new System.Windows.Forms.Control[] { this.ttlCommTypeActiveSet },
                new System.Windows.Forms.Control[] { this.lblCommType, this.cmbCommType },
                new System.Windows.Forms.Control[] { this.lblActive, this.cbxActive },
                new System.Windows.Forms.Control[] { this.ttlOptionSet },
                new System.Windows.Forms.Control[] { this.lblPollingSpeed, this.cmbPollingSpeed },
                new System.Windows.Forms.Control[] { this.lblResponseWaitTime, this.cmbResponseWaitTime },
                new System.Windows.Forms.Control[] { this.lblNoOfRetransmit, this.cmbNoOfRetransmit } });
            LayoutRows(this.tabSerial, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlCommportSpeedSet },
                new System.Windows.Forms.Control[] { this.lblCommPort, this.cmbCommPort },
                new System.Windows.Forms.Control[] { this.lblCommSpeed, this.cmbCommSpeed },
                new System.Windows.Forms.Control[] { this.ttlBitSet },
                new System.Windows.Forms.Control[] { this.lblParitybit, this.cmbParitybit },
                new System.Windows.Forms.Control[] { this.lblDatabit, this.cmbDatabit },
                new System.Windows.Forms.Control[] { this.lblStopbit, this.cmbStopbit } });
            LayoutRows(this.tabTCPIP, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlConnModeSet },
                new System.Windows.Forms.Control[] { this.lblConverterType, this.cmbConverterType, this.lblRunMode, this.cmbRunMode },
                new System.Windows.Forms.Control[] { this.lblIpAddress, this.tbxIpAddress, this.lblIpPort, this.tbxIpPort },
                new System.Windows.Forms.Control[] { this.lblTcpIpLoopInfo },
                new System.Windows.Forms.Control[] { this.gridTcpIpLoop },
                new System.Windows.Forms.Control[] { this.btnNetworkLoopAdd, this.btnNetworkLoopRemove, this.btnLoopSetting, this.btnILANSetting, this.btnPassivity },
                new System.Windows.Forms.Control[] { this.btnLoopBroadcasting, this.lblSearchPort, this.txtSearchPort },
                new System.Windows.Forms.Control[] { this.grdLoopBroadcasting } });
            LayoutRows(this.tabDialup, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlModemConnNameSet },
                new System.Windows.Forms.Control[] { this.lblDialUpName, this.tbxDialUpName },
                new System.Windows.Forms.Control[] { this.ttlModemSearch },
                new System.Windows.Forms.Control[] { this.lblModem, this.cmbModemCommPort },
                new System.Windows.Forms.Control[] { this.ttlConnectionNumSetting },
                new System.Windows.Forms.Control[] { this.lblDialUpNo, this.tbxDialUpNo },
                new System.Windows.Forms.Control[] { this.ttlExtensionSet },
                new System.Windows.Forms.Control[] { this.lblExtension, this.cbxExtension, this.lblExtensionNo, this.tbxExtensionNo },
                new System.Windows.Forms.Control[] { this.ttlDialSet },
                new System.Windows.Forms.Control[] { this.lblAutoDialup, this.cbxAutoDialup },
                new System.Windows.Forms.Control[] { this.lblDialupStartTime, this.dteDialupStartTime, this.lblDialupEndTime, this.dteDialupEndTime } });
            // 
            // RegLoopForm
            // 
            this._pnlBase.Controls.Add(this.tabCommType);
            this._pnlBase.Controls.Add(this.pnlDesignerFlow);
            this.Name = "RegLoopForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;

        /// <summary>Puts the controls on the page a row each: titles across, labels 150 wide, grids 620 x 150, fields 200 wide.</summary>
        private static void LayoutRows(System.Windows.Forms.Control page, System.Windows.Forms.Control[][] rows)
        {
            System.Windows.Forms.FlowLayoutPanel flow = page as System.Windows.Forms.FlowLayoutPanel ?? new System.Windows.Forms.FlowLayoutPanel();
            flow.AutoScroll = true;
            if (flow != page)
            {
                flow.Dock = System.Windows.Forms.DockStyle.Fill;
                page.Controls.Add(flow);
            }
            foreach (System.Windows.Forms.Control[] row in rows)
            {
                foreach (System.Windows.Forms.Control c in row)
                {
                    c.Size = c is Titler ? new System.Drawing.Size(620, 22) : c is UltraGrid ? new System.Drawing.Size(620, 150)
                        : c is UltraLabel ? new System.Drawing.Size(150, 22) : c is UltraButton ? new System.Drawing.Size(120, 26) : new System.Drawing.Size(200, 22);
                    flow.Controls.Add(c);
                }
                flow.SetFlowBreak(row[row.Length - 1], true);
            }
        }
    }
}
