namespace Jalrevio.Enterprise.CARDS
{
    partial class RegCardPublishCountForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private System.Windows.Forms.Label lblMaxPrintCount;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxMaxPrintCount;
        private System.Windows.Forms.Label lblEmployee;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridEmployee;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 폼 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.lblCompany = new System.Windows.Forms.Label();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblMaxPrintCount = new System.Windows.Forms.Label();
            this.tbxMaxPrintCount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.gridEmployee = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.SuspendLayout();
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // The company and its limit, then the company's cardholders with the cards printed for them.
            System.Windows.Forms.Control[] row = { this.lblCompany, this.cmbCompany, this.lblMaxPrintCount, this.tbxMaxPrintCount, this.lblEmployee, this.gridEmployee };
            Jalrevio.Enterprise.BaseForms.FieldRows.Place(row);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tbxMaxPrintCount.Name = "tbxMaxPrintCount";
            this.gridEmployee.Name = "gridEmployee";
            this.gridEmployee.Size = new System.Drawing.Size(422, 300);
            this.gridEmployee.Anchor = this.gridEmployee.Anchor | System.Windows.Forms.AnchorStyles.Bottom;
            this._pnlBase.Controls.AddRange(row);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 400);
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(row);
            this.tabctrlBase.Size = new System.Drawing.Size(566, 400);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 453);
            this.MinimumSize = new System.Drawing.Size(480, 400);
            this.Name = "RegCardPublishCountForm";
            this.Text = "frmCardPublishCount";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
