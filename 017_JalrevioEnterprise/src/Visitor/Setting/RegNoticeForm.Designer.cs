namespace Jalrevio.Enterprise.Visitor.Setting
{
    partial class RegNoticeForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private System.Windows.Forms.Label lblNoticeTitle;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxNoticeTitle;
        private System.Windows.Forms.Label lblNoticeStart;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteNoticeStart;
        private System.Windows.Forms.Label lblNoticeEnd;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteNoticeEnd;
        private System.Windows.Forms.Label lblPopup;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPopup;
        private System.Windows.Forms.Label lblText;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxText;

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
            this.lblNoticeTitle = new System.Windows.Forms.Label();
            this.tbxNoticeTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblNoticeStart = new System.Windows.Forms.Label();
            this.dteNoticeStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblNoticeEnd = new System.Windows.Forms.Label();
            this.dteNoticeEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblPopup = new System.Windows.Forms.Label();
            this.chkPopup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblText = new System.Windows.Forms.Label();
            this.tbxText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.SuspendLayout();
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            System.Windows.Forms.Control[] row = { this.lblCompany, this.cmbCompany, this.lblNoticeTitle, this.tbxNoticeTitle, this.lblNoticeStart, this.dteNoticeStart, this.lblNoticeEnd, this.dteNoticeEnd, this.lblPopup, this.chkPopup, this.lblText, this.tbxText };
            Jalrevio.Enterprise.BaseForms.FieldRows.Place(row);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tbxNoticeTitle.Name = "tbxNoticeTitle";
            this.dteNoticeStart.Name = "dteNoticeStart";
            this.dteNoticeEnd.Name = "dteNoticeEnd";
            this.chkPopup.Name = "chkPopup";
            this.tbxText.Name = "tbxText";
            this._pnlBase.Controls.AddRange(row);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 256);
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(row);
            this.tabctrlBase.Size = new System.Drawing.Size(566, 256);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 316);
            this.MinimumSize = new System.Drawing.Size(480, 356);
            this.Name = "RegNoticeForm";
            this.Text = "frmNotice";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
