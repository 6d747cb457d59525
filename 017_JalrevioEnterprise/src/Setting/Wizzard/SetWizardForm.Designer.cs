namespace Jalrevio.Enterprise.Setting.Wizzard
{
    public partial class SetWizardForm
    {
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabWizzard = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrevious = new Infragistics.Win.Misc.UltraButton();
            this.btnNext = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.tabPageCommType = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageSelectionSite = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageSerialSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageTcpIpSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageSerialIMDC = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label2 = new System.Windows.Forms.Label();
            this.btnConnCheck = new Infragistics.Win.Misc.UltraButton();
            this.lblSiteInfo = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutCommType = new System.Windows.Forms.TableLayoutPanel();
            this.optComm = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnAddSite = new Infragistics.Win.Misc.UltraButton();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.picTitleImage = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddLoop = new Infragistics.Win.Misc.UltraButton();
            this.gridSerialLoop = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tvWizMenu = new Infragistics.Win.UltraWinTree.UltraTree();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.gridSite = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblSerialLoopInfo = new Infragistics.Win.Misc.UltraLabel();
            this.exgrpSite = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.exgrpComm = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.exgrpSerialLoop = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.tabPageTcpIpIMDC = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageSummary = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.gridSerialDetectIMDC = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAutoDetect = new Infragistics.Win.Misc.UltraButton();
            this.cmbEndDeviceID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gridSerialIMDC = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbStartDeviceID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSearchRange = new Infragistics.Win.Misc.UltraLabel();
            this.lblSerialDetectIMDCList = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddSerialIMDC = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveSerialIMDC = new Infragistics.Win.Misc.UltraButton();
            this.lblSerialIMDCList = new Infragistics.Win.Misc.UltraLabel();
            this.exgrpSerialIMDC = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSiteName = new Infragistics.Win.Misc.UltraLabel();
            this.tvDeviceSummary = new Infragistics.Win.UltraWinTree.UltraTree();
            this.tbxSiteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCommType = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeviceList = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCommType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.exgrpSummary = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel7 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gridTcpIpLoop = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnLoopBroadcasting = new Infragistics.Win.Misc.UltraButton();
            this.lblTcpIpLoopInfo = new Infragistics.Win.Misc.UltraLabel();
            this.exgrpTcpIpLoop = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.grdLoopBroadcasting = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnLoopSetting = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnNetworkLoopRemove = new Infragistics.Win.Misc.UltraButton();
            this.btnNetworkLoopAdd = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.gridNetworkDetectIMDC = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAutoDetectNW = new Infragistics.Win.Misc.UltraButton();
            this.cmbEndDeviceIDNW = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gridNetworkIMDC = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbStartDeviceIDNW = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSearchRangeNW = new Infragistics.Win.Misc.UltraLabel();
            this.lblNetworkDetectIMDCList = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddNetworkIMDC = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveNetworkIMDC = new Infragistics.Win.Misc.UltraButton();
            this.lblNetworkIMDCList = new Infragistics.Win.Misc.UltraLabel();
            this.exgrpNetworkIMDC = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.txtSearchPort = new System.Windows.Forms.TextBox();
            this.lblSearchPort = new Infragistics.Win.Misc.UltraLabel();
            this.btnStopDetect = new Infragistics.Win.Misc.UltraButton();
            this.btnStopDetectNW = new Infragistics.Win.Misc.UltraButton();
            this.tbxCommComment = new System.Windows.Forms.TextBox();
            this.tbxSiteComment = new System.Windows.Forms.TextBox();
            this.tbxSerialLoopComment = new System.Windows.Forms.TextBox();
            this.tbxSerialIMDCComment = new System.Windows.Forms.TextBox();
            this.tbxSummaryComment = new System.Windows.Forms.TextBox();
            this.tbxTcpIpLoopComment = new System.Windows.Forms.TextBox();
            this.tbxNetworkIMDCComment = new System.Windows.Forms.TextBox();
            this.btnILANSetting = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            this.panel2.Name = "panel2";
            this.panel1.Name = "panel1";
            this.tabWizzard.Name = "tabWizzard";
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.btnPrevious.Name = "btnPrevious";
            this.btnNext.Name = "btnNext";
            this.btnCancel.Name = "btnCancel";
            this.btnSave.Name = "btnSave";
            this.tabPageCommType.Name = "tabPageCommType";
            this.tabPageSelectionSite.Name = "tabPageSelectionSite";
            this.tabPageSerialSetting.Name = "tabPageSerialSetting";
            this.tabPageTcpIpSetting.Name = "tabPageTcpIpSetting";
            this.tabPageSerialIMDC.Name = "tabPageSerialIMDC";
            this.label2.Name = "label2";
            this.btnConnCheck.Name = "btnConnCheck";
            this.lblSiteInfo.Name = "lblSiteInfo";
            this.tableLayoutCommType.Name = "tableLayoutCommType";
            this.optComm.Name = "optComm";
            this.optComm.Items.Add("CMT1", "Cmn_Serial");
            this.optComm.Items.Add("CMT2", "Cmn_Network");
            this.optComm.CheckedIndex = 0;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.btnAddSite.Name = "btnAddSite";
            this.lblTitle.Name = "lblTitle";
            this.picTitleImage.Name = "picTitleImage";
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.btnAddLoop.Name = "btnAddLoop";
            this.gridSerialLoop.Name = "gridSerialLoop";
            this.tvWizMenu.Name = "tvWizMenu";
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.label1.Name = "label1";
            this.gridSite.Name = "gridSite";
            this.lblSerialLoopInfo.Name = "lblSerialLoopInfo";
            this.exgrpSite.Name = "exgrpSite";
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.exgrpComm.Name = "exgrpComm";
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.exgrpSerialLoop.Name = "exgrpSerialLoop";
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.tabPageTcpIpIMDC.Name = "tabPageTcpIpIMDC";
            this.tabPageSummary.Name = "tabPageSummary";
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.gridSerialDetectIMDC.Name = "gridSerialDetectIMDC";
            this.btnAutoDetect.Name = "btnAutoDetect";
            this.cmbEndDeviceID.Name = "cmbEndDeviceID";
            this.gridSerialIMDC.Name = "gridSerialIMDC";
            this.ultraLabel2.Name = "ultraLabel2";
            this.cmbStartDeviceID.Name = "cmbStartDeviceID";
            this.lblSearchRange.Name = "lblSearchRange";
            this.lblSerialDetectIMDCList.Name = "lblSerialDetectIMDCList";
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.btnAddSerialIMDC.Name = "btnAddSerialIMDC";
            this.btnRemoveSerialIMDC.Name = "btnRemoveSerialIMDC";
            this.lblSerialIMDCList.Name = "lblSerialIMDCList";
            this.exgrpSerialIMDC.Name = "exgrpSerialIMDC";
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.lblSiteName.Name = "lblSiteName";
            this.tvDeviceSummary.Name = "tvDeviceSummary";
            this.tbxSiteName.Name = "tbxSiteName";
            this.lblCommType.Name = "lblCommType";
            this.lblDeviceList.Name = "lblDeviceList";
            this.tbxCommType.Name = "tbxCommType";
            this.exgrpSummary.Name = "exgrpSummary";
            this.ultraExpandableGroupBoxPanel7.Name = "ultraExpandableGroupBoxPanel7";
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.gridTcpIpLoop.Name = "gridTcpIpLoop";
            this.btnLoopBroadcasting.Name = "btnLoopBroadcasting";
            this.lblTcpIpLoopInfo.Name = "lblTcpIpLoopInfo";
            this.exgrpTcpIpLoop.Name = "exgrpTcpIpLoop";
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.grdLoopBroadcasting.Name = "grdLoopBroadcasting";
            this.btnLoopSetting.Name = "btnLoopSetting";
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.btnNetworkLoopRemove.Name = "btnNetworkLoopRemove";
            this.btnNetworkLoopAdd.Name = "btnNetworkLoopAdd";
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.gridNetworkDetectIMDC.Name = "gridNetworkDetectIMDC";
            this.btnAutoDetectNW.Name = "btnAutoDetectNW";
            this.cmbEndDeviceIDNW.Name = "cmbEndDeviceIDNW";
            this.gridNetworkIMDC.Name = "gridNetworkIMDC";
            this.ultraLabel1.Name = "ultraLabel1";
            this.cmbStartDeviceIDNW.Name = "cmbStartDeviceIDNW";
            this.lblSearchRangeNW.Name = "lblSearchRangeNW";
            this.lblNetworkDetectIMDCList.Name = "lblNetworkDetectIMDCList";
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.btnAddNetworkIMDC.Name = "btnAddNetworkIMDC";
            this.btnRemoveNetworkIMDC.Name = "btnRemoveNetworkIMDC";
            this.lblNetworkIMDCList.Name = "lblNetworkIMDCList";
            this.exgrpNetworkIMDC.Name = "exgrpNetworkIMDC";
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            this.txtSearchPort.Name = "txtSearchPort";
            this.lblSearchPort.Name = "lblSearchPort";
            this.btnStopDetect.Name = "btnStopDetect";
            this.btnStopDetectNW.Name = "btnStopDetectNW";
            this.tbxCommComment.Name = "tbxCommComment";
            this.tbxSiteComment.Name = "tbxSiteComment";
            this.tbxSerialLoopComment.Name = "tbxSerialLoopComment";
            this.tbxSerialIMDCComment.Name = "tbxSerialIMDCComment";
            this.tbxSummaryComment.Name = "tbxSummaryComment";
            this.tbxTcpIpLoopComment.Name = "tbxTcpIpLoopComment";
            this.tbxNetworkIMDCComment.Name = "tbxNetworkIMDCComment";
            this.btnILANSetting.Name = "btnILANSetting";
            this.tabWizzard.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabWizzard.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabWizzard.Controls.Add(this.tabPageTcpIpSetting);
            this.tabWizzard.Controls.Add(this.tabPageTcpIpIMDC);
            this.tabWizzard.Controls.Add(this.tabPageCommType);
            this.tabWizzard.Controls.Add(this.tabPageSelectionSite);
            this.tabWizzard.Controls.Add(this.tabPageSerialSetting);
            this.tabWizzard.Controls.Add(this.tabPageSerialIMDC);
            this.tabWizzard.Controls.Add(this.tabPageSummary);
            this.tabWizzard.Controls.Add(this.ultraTabPageControl1);
            Infragistics.Win.UltraWinTabControl.UltraTab tabWizzardTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabWizzardTab1.TabPage = this.tabPageTcpIpSetting;
            tabWizzardTab1.Text = "tabPageTcpIpSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabWizzardTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabWizzardTab2.TabPage = this.tabPageTcpIpIMDC;
            tabWizzardTab2.Text = "tabPageTcpIpIMDC";
            Infragistics.Win.UltraWinTabControl.UltraTab tabWizzardTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabWizzardTab3.TabPage = this.tabPageCommType;
            tabWizzardTab3.Text = "tabPageCommType";
            Infragistics.Win.UltraWinTabControl.UltraTab tabWizzardTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabWizzardTab4.TabPage = this.tabPageSelectionSite;
            tabWizzardTab4.Text = "tabPageSelectionSite";
            Infragistics.Win.UltraWinTabControl.UltraTab tabWizzardTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabWizzardTab5.TabPage = this.tabPageSerialSetting;
            tabWizzardTab5.Text = "tabPageSerialSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabWizzardTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabWizzardTab6.TabPage = this.tabPageSerialIMDC;
            tabWizzardTab6.Text = "tabPageSerialIMDC";
            Infragistics.Win.UltraWinTabControl.UltraTab tabWizzardTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabWizzardTab7.TabPage = this.tabPageSummary;
            tabWizzardTab7.Text = "tabPageSummary";
            Infragistics.Win.UltraWinTabControl.UltraTab tabWizzardTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabWizzardTab8.TabPage = this.ultraTabPageControl1;
            tabWizzardTab8.Text = "ultraTabPageControl1";
            this.tabWizzard.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabWizzardTab1, tabWizzardTab2, tabWizzardTab3, tabWizzardTab4, tabWizzardTab5, tabWizzardTab6, tabWizzardTab7, tabWizzardTab8 });
            this.tabWizzard.Size = new System.Drawing.Size(900, 60);
            this.exgrpSite.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.exgrpComm.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.exgrpSerialLoop.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.exgrpSerialIMDC.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.exgrpSummary.Controls.Add(this.ultraExpandableGroupBoxPanel7);
            this.exgrpTcpIpLoop.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.exgrpNetworkIMDC.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.pnlDesignerFlow.AutoScroll = true;
            this.pnlDesignerFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesignerFlow.Name = "pnlDesignerFlow";
            this.pnlDesignerFlow.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabWizzard, this.btnPrevious, this.btnNext, this.btnCancel,
            this.btnSave, this.label2, this.btnConnCheck, this.lblSiteInfo,
            this.optComm, this.btnAddSite, this.lblTitle, this.picTitleImage,
            this.btnAddLoop, this.gridSerialLoop, this.tvWizMenu, this.label1,
            this.gridSite, this.lblSerialLoopInfo, this.exgrpSite, this.exgrpComm,
            this.exgrpSerialLoop, this.gridSerialDetectIMDC, this.btnAutoDetect, this.cmbEndDeviceID,
            this.gridSerialIMDC, this.ultraLabel2, this.cmbStartDeviceID, this.lblSearchRange,
            this.lblSerialDetectIMDCList, this.btnAddSerialIMDC, this.btnRemoveSerialIMDC, this.lblSerialIMDCList,
            this.exgrpSerialIMDC, this.lblSiteName, this.tvDeviceSummary, this.tbxSiteName,
            this.lblCommType, this.lblDeviceList, this.tbxCommType, this.exgrpSummary,
            this.gridTcpIpLoop, this.btnLoopBroadcasting, this.lblTcpIpLoopInfo, this.exgrpTcpIpLoop,
            this.grdLoopBroadcasting, this.btnLoopSetting, this.btnNetworkLoopRemove, this.btnNetworkLoopAdd,
            this.gridNetworkDetectIMDC, this.btnAutoDetectNW, this.cmbEndDeviceIDNW, this.gridNetworkIMDC,
            this.ultraLabel1, this.cmbStartDeviceIDNW, this.lblSearchRangeNW, this.lblNetworkDetectIMDCList,
            this.btnAddNetworkIMDC, this.btnRemoveNetworkIMDC, this.lblNetworkIMDCList, this.exgrpNetworkIMDC,
            this.txtSearchPort, this.lblSearchPort, this.btnStopDetect, this.btnStopDetectNW,
            this.tbxCommComment, this.tbxSiteComment, this.tbxSerialLoopComment, this.tbxSerialIMDCComment,
            this.tbxSummaryComment, this.tbxTcpIpLoopComment, this.tbxNetworkIMDCComment, this.btnILANSetting
            });
            // 
            // SetWizardForm
            // 
            this._pnlBase.Controls.Add(this.pnlDesignerFlow);
            this.Name = "SetWizardForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;
    }
}
