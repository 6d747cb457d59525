namespace Jalrevio.Enterprise.Management.InitDevice
{
    public partial class SendCardHolderForm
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
            this.tabDevice = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblKind_H = new Infragistics.Win.Misc.UltraLabel();
            this.ttlChoice_H = new Jalrevio.Forms.StarControls.Titler();
            this.ttlCardHolder_H = new Jalrevio.Forms.StarControls.Titler();
            this.lblDesc_H = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabStripControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.rdoChoice2 = new System.Windows.Forms.RadioButton();
            this.rdoChoice1 = new System.Windows.Forms.RadioButton();
            this.txtEmpNm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCardNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmpNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmpNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardNo = new Infragistics.Win.Misc.UltraLabel();
            this.treeKind_H = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnAllNoChk_H = new Infragistics.Win.Misc.UltraButton();
            this.btnAllChk_H = new Infragistics.Win.Misc.UltraButton();
            this.ttlResult_H = new Jalrevio.Forms.StarControls.Titler();
            this.ttlSearchResult = new Jalrevio.Forms.StarControls.Titler();
            this.lstStatus_H = new Infragistics.Win.UltraWinListView.UltraListView();
            this.grdCardHolder = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblCardHolderList = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblKind_C = new Infragistics.Win.Misc.UltraLabel();
            this.ttlChoice_C = new Jalrevio.Forms.StarControls.Titler();
            this.ttlCardHolder_C = new Jalrevio.Forms.StarControls.Titler();
            this.lblDesc_C = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblComp = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardNoRange = new Infragistics.Win.Misc.UltraLabel();
            this.txtFromNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblInOutGroup = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDept = new Infragistics.Win.Misc.UltraLabel();
            this.txtToNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rdoChoice3 = new System.Windows.Forms.RadioButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.treeKind_C = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnAllNoChk_C = new Infragistics.Win.Misc.UltraButton();
            this.btnAllChk_C = new Infragistics.Win.Misc.UltraButton();
            this.titler3 = new Jalrevio.Forms.StarControls.Titler();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDepartment = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDept = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCompany1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDept1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbInOutGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLiftGroup = new Infragistics.Win.Misc.UltraLabel();
            this.cmbLiftGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAllChkGrid = new Infragistics.Win.Misc.UltraButton();
            this.btnAllNoChkGrid = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            this.tabDevice.Name = "tabDevice";
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.lblKind_H.Name = "lblKind_H";
            this.ttlChoice_H.Name = "ttlChoice_H";
            this.ttlCardHolder_H.Name = "ttlCardHolder_H";
            this.lblDesc_H.Name = "lblDesc_H";
            this.ultraTabStripControl2.Name = "ultraTabStripControl2";
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.rdoChoice2.Name = "rdoChoice2";
            this.rdoChoice1.Name = "rdoChoice1";
            this.txtEmpNm.Name = "txtEmpNm";
            this.txtCardNo.Name = "txtCardNo";
            this.btnSearch.Name = "btnSearch";
            this.lblTitle.Name = "lblTitle";
            this.lblCompany.Name = "lblCompany";
            this.lblName.Name = "lblName";
            this.txtEmpNo.Name = "txtEmpNo";
            this.lblEmpNo.Name = "lblEmpNo";
            this.lblCardNo.Name = "lblCardNo";
            this.treeKind_H.Name = "treeKind_H";
            this.btnAllNoChk_H.Name = "btnAllNoChk_H";
            this.btnAllChk_H.Name = "btnAllChk_H";
            this.ttlResult_H.Name = "ttlResult_H";
            this.ttlSearchResult.Name = "ttlSearchResult";
            this.lstStatus_H.Name = "lstStatus_H";
            this.grdCardHolder.Name = "grdCardHolder";
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.lblCardHolderList.Name = "lblCardHolderList";
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.lblKind_C.Name = "lblKind_C";
            this.ttlChoice_C.Name = "ttlChoice_C";
            this.ttlCardHolder_C.Name = "ttlCardHolder_C";
            this.lblDesc_C.Name = "lblDesc_C";
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.lblComp.Name = "lblComp";
            this.lblCardNoRange.Name = "lblCardNoRange";
            this.txtFromNo.Name = "txtFromNo";
            this.lblInOutGroup.Name = "lblInOutGroup";
            this.ultraLabel1.Name = "ultraLabel1";
            this.lblDept.Name = "lblDept";
            this.txtToNo.Name = "txtToNo";
            this.rdoChoice3.Name = "rdoChoice3";
            this.ultraLabel2.Name = "ultraLabel2";
            this.treeKind_C.Name = "treeKind_C";
            this.btnAllNoChk_C.Name = "btnAllNoChk_C";
            this.btnAllChk_C.Name = "btnAllChk_C";
            this.titler3.Name = "titler3";
            this.ultraListView1.Name = "ultraListView1";
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.cmbCompany.Name = "cmbCompany";
            this.lblDepartment.Name = "lblDepartment";
            this.cmbDept.Name = "cmbDept";
            this.cmbCompany1.Name = "cmbCompany1";
            this.cmbDept1.Name = "cmbDept1";
            this.cmbInOutGroup.Name = "cmbInOutGroup";
            this.lblLiftGroup.Name = "lblLiftGroup";
            this.cmbLiftGroup.Name = "cmbLiftGroup";
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.btnAllChkGrid.Name = "btnAllChkGrid";
            this.btnAllNoChkGrid.Name = "btnAllNoChkGrid";
            this.tabDevice.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabDevice.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabDevice.Controls.Add(this.ultraTabPageControl1);
            this.tabDevice.Controls.Add(this.ultraTabPageControl2);
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab1.TabPage = this.ultraTabPageControl1;
            tabDeviceTab1.Text = "ultraTabPageControl1";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab2.TabPage = this.ultraTabPageControl2;
            tabDeviceTab2.Text = "ultraTabPageControl2";
            this.tabDevice.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabDeviceTab1, tabDeviceTab2 });
            this.tabDevice.Size = new System.Drawing.Size(900, 60);
            // The send page (devices, search, cardholders, result) and the page that makes the send data from a card range.
            Jalrevio.Enterprise.BaseForms.PageLayout.Place(this.ultraTabPageControl1, this.lblKind_H, this.treeKind_H, this.btnAllChk_H, this.btnAllNoChk_H,
                this.rdoChoice1, this.rdoChoice2, this.lblCompany, this.cmbCompany, this.lblDepartment, this.cmbDept, this.lblEmpNo, this.txtEmpNo,
                this.lblName, this.txtEmpNm, this.lblCardNo, this.txtCardNo, this.btnSearch, this.lblCardHolderList, this.grdCardHolder,
                this.btnAllChkGrid, this.btnAllNoChkGrid, this.ttlResult_H, this.lstStatus_H);
            Jalrevio.Enterprise.BaseForms.PageLayout.Place(this.ultraTabPageControl2, this.lblKind_C, this.treeKind_C, this.btnAllChk_C, this.btnAllNoChk_C,
                this.lblComp, this.cmbCompany1, this.lblDept, this.cmbDept1, this.lblCardNoRange, this.txtFromNo, this.txtToNo, this.rdoChoice3,
                this.lblInOutGroup, this.cmbInOutGroup, this.lblLiftGroup, this.cmbLiftGroup, this.ultraListView1);
            this.tabDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesignerFlow.Name = "pnlDesignerFlow";
            // 
            // SendCardHolderForm
            // 
            this._pnlBase.Controls.Add(this.tabDevice);
            this.Name = "SendCardHolderForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;
    }
}
