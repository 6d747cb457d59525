namespace Jalrevio.Enterprise.Visitor.Setting
{
    partial class RegVisitorTypeForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private System.Windows.Forms.Label lblVisitorTypeName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxVisitorTypeName;
        private System.Windows.Forms.Label lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;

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
            this.lblVisitorTypeName = new System.Windows.Forms.Label();
            this.tbxVisitorTypeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.SuspendLayout();
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            System.Windows.Forms.Control[] row = { this.lblCompany, this.cmbCompany, this.lblVisitorTypeName, this.tbxVisitorTypeName, this.lblDescription, this.tbxDescription };
            Jalrevio.Enterprise.BaseForms.FieldRows.Place(row);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tbxVisitorTypeName.Name = "tbxVisitorTypeName";
            this.tbxDescription.Name = "tbxDescription";
            this._pnlBase.Controls.AddRange(row);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 140);
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(row);
            this.tabctrlBase.Size = new System.Drawing.Size(566, 140);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 200);
            this.MinimumSize = new System.Drawing.Size(480, 240);
            this.Name = "RegVisitorTypeForm";
            this.Text = "frmVisitorType";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
