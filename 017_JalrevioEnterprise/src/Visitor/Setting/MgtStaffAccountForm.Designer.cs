namespace Jalrevio.Enterprise.Visitor.Setting
{
    partial class MgtStaffAccountForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblEmployeeName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmployeeName;
        private System.Windows.Forms.Label lblEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmail;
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
            this.lblEmployeeName = new System.Windows.Forms.Label();
            this.tbxEmployeeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbxEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
            System.Windows.Forms.Control[] row = { this.lblEmployeeName, this.tbxEmployeeName, this.lblEmail, this.tbxEmail, this.lblPhoneMobile, this.tbxPhoneMobile, this.lblPassword, this.tbxPassword };
            Jalrevio.Enterprise.BaseForms.FieldRows.Place(row);
            this.tbxEmployeeName.Name = "tbxEmployeeName";
            this.tbxEmail.Name = "tbxEmail";
            this.tbxPhoneMobile.Name = "tbxPhoneMobile";
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.PasswordChar = '*';
            this._pnlBase.Controls.AddRange(row);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 128);
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(row);
            this.tabctrlBase.Size = new System.Drawing.Size(566, 128);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 188);
            this.MinimumSize = new System.Drawing.Size(480, 228);
            this.Name = "MgtStaffAccountForm";
            this.Text = "frmStaffAccount";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
