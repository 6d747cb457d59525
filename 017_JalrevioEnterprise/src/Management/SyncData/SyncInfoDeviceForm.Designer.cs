namespace Jalrevio.Enterprise.Management.SyncData {
    partial class SyncInfoDeviceForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionForm {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabDevice;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSync_C;
        private Jalrevio.Forms.StarControls.Titler ttlDevice_C;
        private Jalrevio.Forms.StarControls.Titler ttlSync_C;
        private Infragistics.Win.UltraWinTree.UltraTree treeKind_C;
        private Infragistics.Win.Misc.UltraButton btnSearch_C;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optDirection_C;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdResult_C;
        private Jalrevio.Forms.StarControls.Titler ttlResult_C;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSync_B;
        private Jalrevio.Forms.StarControls.Titler ttlDevice_B;
        private Jalrevio.Forms.StarControls.Titler ttlSync_B;
        private Infragistics.Win.UltraWinTree.UltraTree treeKind_B;
        private Infragistics.Win.Misc.UltraButton btnSearch_B;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optDirection_B;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdResult_B;
        private Jalrevio.Forms.StarControls.Titler ttlResult_B;
        private Jalrevio.Forms.StarControls.Titler ttlOption_C;
        private Jalrevio.Forms.StarControls.Titler ttlOption_B;
        private Infragistics.Win.UltraWinListView.UltraListView lstDesc_C;
        private Infragistics.Win.UltraWinListView.UltraListView lstDesc_B;
        private Infragistics.Win.Misc.UltraButton btnNext_C;
        private Infragistics.Win.Misc.UltraButton btnPrev_C;
        private Infragistics.Win.Misc.UltraLabel lblTitle_C;
        private Infragistics.Win.Misc.UltraButton btnPrev_B;
        private Infragistics.Win.Misc.UltraButton btnNext_B;
        private Infragistics.Win.Misc.UltraLabel lblTitle_B;
        private Jalrevio.Functions.IniConfig _systemIniConfig;

        /// <summary>
        /// Disposes resources used by the component.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            SysEnv.Application.CompanyChanged -= new System.EventHandler(this.Application_CompanyChanged);
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdSync_C = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlDevice_C = new Jalrevio.Forms.StarControls.Titler();
            this.ttlSync_C = new Jalrevio.Forms.StarControls.Titler();
            this.treeKind_C = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnSearch_C = new Infragistics.Win.Misc.UltraButton();
            this.optDirection_C = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.grdResult_C = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlResult_C = new Jalrevio.Forms.StarControls.Titler();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grdSync_B = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlDevice_B = new Jalrevio.Forms.StarControls.Titler();
            this.ttlSync_B = new Jalrevio.Forms.StarControls.Titler();
            this.treeKind_B = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnSearch_B = new Infragistics.Win.Misc.UltraButton();
            this.optDirection_B = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.grdResult_B = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlResult_B = new Jalrevio.Forms.StarControls.Titler();
            this.ttlOption_C = new Jalrevio.Forms.StarControls.Titler();
            this.ttlOption_B = new Jalrevio.Forms.StarControls.Titler();
            this.lstDesc_C = new Infragistics.Win.UltraWinListView.UltraListView();
            this.lstDesc_B = new Infragistics.Win.UltraWinListView.UltraListView();
            this.btnNext_C = new Infragistics.Win.Misc.UltraButton();
            this.btnPrev_C = new Infragistics.Win.Misc.UltraButton();
            this.lblTitle_C = new Infragistics.Win.Misc.UltraLabel();
            this.btnPrev_B = new Infragistics.Win.Misc.UltraButton();
            this.btnNext_B = new Infragistics.Win.Misc.UltraButton();
            this.lblTitle_B = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            this.tabDevice.Name = "tabDevice";
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.grdSync_C.Name = "grdSync_C";
            this.ttlDevice_C.Name = "ttlDevice_C";
            this.ttlSync_C.Name = "ttlSync_C";
            this.treeKind_C.Name = "treeKind_C";
            this.btnSearch_C.Name = "btnSearch_C";
            this.optDirection_C.Name = "optDirection_C";
            this.optDirection_C.Items.Add("0", "Cmn_PCToDevice");
            this.optDirection_C.Items.Add("1", "Cmn_DeviceToPC");
            this.optDirection_C.CheckedIndex = 0;
            this.grdResult_C.Name = "grdResult_C";
            this.ttlResult_C.Name = "ttlResult_C";
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.grdSync_B.Name = "grdSync_B";
            this.ttlDevice_B.Name = "ttlDevice_B";
            this.ttlSync_B.Name = "ttlSync_B";
            this.treeKind_B.Name = "treeKind_B";
            this.btnSearch_B.Name = "btnSearch_B";
            this.optDirection_B.Name = "optDirection_B";
            this.optDirection_B.Items.Add("0", "Cmn_PCToDevice");
            this.optDirection_B.Items.Add("1", "Cmn_DeviceToPC");
            this.optDirection_B.CheckedIndex = 0;
            this.grdResult_B.Name = "grdResult_B";
            this.ttlResult_B.Name = "ttlResult_B";
            this.ttlOption_C.Name = "ttlOption_C";
            this.ttlOption_B.Name = "ttlOption_B";
            this.lstDesc_C.Name = "lstDesc_C";
            this.lstDesc_B.Name = "lstDesc_B";
            this.btnNext_C.Name = "btnNext_C";
            this.btnPrev_C.Name = "btnPrev_C";
            this.lblTitle_C.Name = "lblTitle_C";
            this.btnPrev_B.Name = "btnPrev_B";
            this.btnNext_B.Name = "btnNext_B";
            this.lblTitle_B.Name = "lblTitle_B";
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
            this.pnlDesignerFlow.AutoScroll = true;
            this.pnlDesignerFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesignerFlow.Name = "pnlDesignerFlow";
            // Each tab's devices, settings to compare, direction, compare grid and result on its page.
            Jalrevio.Enterprise.BaseForms.PageLayout.Place(this.ultraTabPageControl1, this.ttlDevice_C, this.treeKind_C, this.ttlOption_C, this.lstDesc_C,
                this.ttlSync_C, this.optDirection_C, this.btnSearch_C, this.btnPrev_C, this.btnNext_C, this.lblTitle_C, this.grdSync_C, this.ttlResult_C, this.grdResult_C);
            Jalrevio.Enterprise.BaseForms.PageLayout.Place(this.ultraTabPageControl2, this.ttlDevice_B, this.treeKind_B, this.ttlOption_B, this.lstDesc_B,
                this.ttlSync_B, this.optDirection_B, this.btnSearch_B, this.btnPrev_B, this.btnNext_B, this.lblTitle_B, this.grdSync_B, this.ttlResult_B, this.grdResult_B);
            this.tabDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // SyncInfoDeviceForm
            // 
            this._pnlBase.Controls.Add(this.tabDevice);
            this.Name = "SyncInfoDeviceForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;
    }
}
