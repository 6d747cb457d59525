namespace Jalrevio.Enterprise.Visitor.Setting
{
    public partial class SearchVisitorsForm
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
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblVSTCMPName = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitorName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxVisitorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbCompanyName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTitleSelectCompany = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitorDivision = new Infragistics.Win.Misc.UltraLabel();
            this.cmbVisitorKind = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            this.tbxEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPhoneMobile = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPhoneMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SuspendLayout();
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.btnSearch.Name = "btnSearch";
            this.lblVSTCMPName.Name = "lblVSTCMPName";
            this.lblVisitorName.Name = "lblVisitorName";
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxVisitorName.Name = "tbxVisitorName";
            this.cmbCompanyName.Name = "cmbCompanyName";
            this.lblTitleSelectCompany.Name = "lblTitleSelectCompany";
            this.lblVisitorDivision.Name = "lblVisitorDivision";
            this.cmbVisitorKind.Name = "cmbVisitorKind";
            this.lblEmail.Name = "lblEmail";
            this.tbxEmail.Name = "tbxEmail";
            this.lblPhoneMobile.Name = "lblPhoneMobile";
            this.tbxPhoneMobile.Name = "tbxPhoneMobile";
            this.pnlDesignerFlow.AutoScroll = true;
            this.pnlDesignerFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesignerFlow.Name = "pnlDesignerFlow";
            this.pnlDesignerFlow.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.btnSearch, this.lblVSTCMPName, this.tbxCompanyName, this.lblVisitorName,
            this.tbxVisitorName, this.lblTitleSelectCompany, this.cmbCompanyName, this.lblVisitorDivision,
            this.cmbVisitorKind, this.lblEmail, this.tbxEmail, this.lblPhoneMobile,
            this.tbxPhoneMobile
            });
            // 
            // SearchVisitorsForm
            // 
            this.pnlSearch.Controls.Add(this.pnlDesignerFlow);
            this.tabctrlBase.Height = 96;
            this.Name = "SearchVisitorsForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;
    }
}
