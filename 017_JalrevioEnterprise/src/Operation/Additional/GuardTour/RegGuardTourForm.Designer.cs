namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    public partial class RegGuardTourForm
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
            this.DoorImageList = new System.Windows.Forms.ImageList(this.components);
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblGuardTourSequence = new Infragistics.Win.Misc.UltraLabel();
            this.lblGuardTourTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblAllowedTimeForLate = new Infragistics.Win.Misc.UltraLabel();
            this.lblAllowedTimeForEarly = new Infragistics.Win.Misc.UltraLabel();
            this.dteGuardTourTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cbxGuardTourSequence = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblGuardTourName = new Infragistics.Win.Misc.UltraLabel();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.ttlGuardTourInfo = new Jalrevio.Forms.StarControls.Titler();
            this.ttlGuardTourTime = new Jalrevio.Forms.StarControls.Titler();
            this.btnDeleteCheckPoint = new Infragistics.Win.Misc.UltraButton();
            this.btnAddCheckPoint = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lvwGuard = new Infragistics.Win.UltraWinListView.UltraListView();
            this.lvwCardHolder = new Infragistics.Win.UltraWinListView.UltraListView();
            this.lvwSelectedCheckPoint = new Infragistics.Win.UltraWinListView.UltraListView();
            this.lvwAvailableCheckPoint = new Infragistics.Win.UltraWinListView.UltraListView();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.ttlGuardSearch = new Jalrevio.Forms.StarControls.Titler();
            this.tbxAllowedTimeForLate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tbxAllowedTImeForEarly = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnDown = new Infragistics.Win.Misc.UltraButton();
            this.btnUp = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCardNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCardNumber = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompany = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAccessGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardholderNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblDepartment = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCardholderNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbDepartment = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbAccessGroup = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAvailableCheckPoint = new Infragistics.Win.Misc.UltraLabel();
            this.lblSelectedCheckPoint = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardHolderInfo = new Infragistics.Win.Misc.UltraLabel();
            this.lblGuardInfo = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompanyT = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompanyT = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.TxtGuardName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SuspendLayout();
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.lblGuardTourSequence.Name = "lblGuardTourSequence";
            this.lblGuardTourTime.Name = "lblGuardTourTime";
            this.lblAllowedTimeForLate.Name = "lblAllowedTimeForLate";
            this.lblAllowedTimeForEarly.Name = "lblAllowedTimeForEarly";
            this.dteGuardTourTime.Name = "dteGuardTourTime";
            this.cbxGuardTourSequence.Name = "cbxGuardTourSequence";
            this.lblGuardTourName.Name = "lblGuardTourName";
            this.btnDelete.Name = "btnDelete";
            this.btnAdd.Name = "btnAdd";
            this.ttlGuardTourInfo.Name = "ttlGuardTourInfo";
            this.ttlGuardTourTime.Name = "ttlGuardTourTime";
            this.btnDeleteCheckPoint.Name = "btnDeleteCheckPoint";
            this.btnAddCheckPoint.Name = "btnAddCheckPoint";
            this.lvwGuard.Name = "lvwGuard";
            this.lvwCardHolder.Name = "lvwCardHolder";
            this.lvwSelectedCheckPoint.Name = "lvwSelectedCheckPoint";
            this.lvwAvailableCheckPoint.Name = "lvwAvailableCheckPoint";
            this.btnSearch.Name = "btnSearch";
            this.ttlGuardSearch.Name = "ttlGuardSearch";
            this.tbxAllowedTimeForLate.Name = "tbxAllowedTimeForLate";
            this.tbxAllowedTImeForEarly.Name = "tbxAllowedTImeForEarly";
            this.btnDown.Name = "btnDown";
            this.btnUp.Name = "btnUp";
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.lblCompany.Name = "lblCompany";
            this.tbxCardNumber.Name = "tbxCardNumber";
            this.lblCardNumber.Name = "lblCardNumber";
            this.cmbCompany.Name = "cmbCompany";
            this.lblName.Name = "lblName";
            this.tbxName.Name = "tbxName";
            this.lblAccessGroup.Name = "lblAccessGroup";
            this.lblCardholderNo.Name = "lblCardholderNo";
            this.lblDepartment.Name = "lblDepartment";
            this.tbxCardholderNo.Name = "tbxCardholderNo";
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbAccessGroup.Name = "cmbAccessGroup";
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.lblAvailableCheckPoint.Name = "lblAvailableCheckPoint";
            this.lblSelectedCheckPoint.Name = "lblSelectedCheckPoint";
            this.lblCardHolderInfo.Name = "lblCardHolderInfo";
            this.lblGuardInfo.Name = "lblGuardInfo";
            this.lblCompanyT.Name = "lblCompanyT";
            this.cmbCompanyT.Name = "cmbCompanyT";
            this.TxtGuardName.Name = "TxtGuardName";
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabControl1Tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabControl1Tab1.TabPage = this.ultraTabPageControl1;
            ultraTabControl1Tab1.Text = "ultraTabPageControl1";
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabControl1Tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabControl1Tab2.TabPage = this.ultraTabPageControl2;
            ultraTabControl1Tab2.Text = "ultraTabPageControl2";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTabControl1Tab1, ultraTabControl1Tab2 });
            this.ultraTabControl1.Size = new System.Drawing.Size(900, 60);
            this.pnlDesignerFlow.AutoScroll = true;
            this.pnlDesignerFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesignerFlow.Name = "pnlDesignerFlow";
            this.pnlDesignerFlow.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabControl1, this.lblGuardTourSequence, this.lblGuardTourTime, this.lblAllowedTimeForLate,
            this.lblAllowedTimeForEarly, this.dteGuardTourTime, this.cbxGuardTourSequence, this.lblGuardTourName,
            this.btnDelete, this.btnAdd, this.ttlGuardTourInfo, this.ttlGuardTourTime,
            this.btnDeleteCheckPoint, this.btnAddCheckPoint, this.lvwGuard, this.lvwCardHolder,
            this.lvwSelectedCheckPoint, this.lvwAvailableCheckPoint, this.btnSearch, this.ttlGuardSearch,
            this.tbxAllowedTimeForLate, this.tbxAllowedTImeForEarly, this.btnDown, this.btnUp,
            this.lblCompany, this.tbxCardNumber, this.lblCardNumber, this.cmbCompany,
            this.lblName, this.tbxName, this.lblAccessGroup, this.lblCardholderNo,
            this.lblDepartment, this.tbxCardholderNo, this.cmbDepartment, this.cmbAccessGroup,
            this.lblAvailableCheckPoint, this.lblSelectedCheckPoint, this.lblCardHolderInfo, this.lblGuardInfo,
            this.lblCompanyT, this.cmbCompanyT, this.TxtGuardName
            });
            // 
            // RegGuardTourForm
            // 
            this._pnlBase.Controls.Add(this.pnlDesignerFlow);
            this.Name = "RegGuardTourForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;
    }
}
