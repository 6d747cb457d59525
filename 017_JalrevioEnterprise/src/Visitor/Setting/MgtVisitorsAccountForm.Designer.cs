namespace Jalrevio.Enterprise.Visitor.Setting
{
    partial class MgtVisitorsAccountForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblVisitorName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxVisitorName;
        private System.Windows.Forms.Label lblCompanyName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCompanyName;
        private System.Windows.Forms.Label lblDepartmentName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDepartmentName;
        private System.Windows.Forms.Label lblPositionName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPositionName;
        private System.Windows.Forms.Label lblTitleName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxTitleName;
        private System.Windows.Forms.Label lblPhoneMobile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPhoneMobile;
        private System.Windows.Forms.Label lblPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPassword;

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
            this.lblVisitorName = new System.Windows.Forms.Label();
            this.tbxVisitorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.tbxCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDepartmentName = new System.Windows.Forms.Label();
            this.tbxDepartmentName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPositionName = new System.Windows.Forms.Label();
            this.tbxPositionName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTitleName = new System.Windows.Forms.Label();
            this.tbxTitleName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPhoneMobile = new System.Windows.Forms.Label();
            this.tbxPhoneMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbxPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.SuspendLayout();
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            System.Windows.Forms.Control[] row = { this.lblVisitorName, this.tbxVisitorName, this.lblCompanyName, this.tbxCompanyName, this.lblDepartmentName, this.tbxDepartmentName, this.lblPositionName, this.tbxPositionName, this.lblTitleName, this.tbxTitleName, this.lblPhoneMobile, this.tbxPhoneMobile, this.lblPassword, this.tbxPassword };
            Jalrevio.Enterprise.BaseForms.FieldRows.Place(row);
            this.tbxVisitorName.Name = "tbxVisitorName";
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxDepartmentName.Name = "tbxDepartmentName";
            this.tbxPositionName.Name = "tbxPositionName";
            this.tbxTitleName.Name = "tbxTitleName";
            this.tbxPhoneMobile.Name = "tbxPhoneMobile";
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.PasswordChar = '*';
            this._pnlBase.Controls.AddRange(row);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 212);
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(row);
            this.tabctrlBase.Size = new System.Drawing.Size(566, 212);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 272);
            this.MinimumSize = new System.Drawing.Size(480, 312);
            this.Name = "MgtVisitorsAccountForm";
            this.Text = "frmVisitorAccount";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
