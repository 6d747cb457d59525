namespace Jalrevio.Enterprise.Operation.Basic
{
    partial class RegCompanyForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblCmpName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCmpDescription;
        private System.Windows.Forms.Label lblCmpDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCmpName;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCmpName = new System.Windows.Forms.Label();
            this.tbxCmpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxCmpDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCmpDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            //
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tbxCmpDescription);
            this._pnlBase.Controls.Add(this.lblCmpDescription);
            this._pnlBase.Controls.Add(this.tbxCmpName);
            this._pnlBase.Controls.Add(this.lblCmpName);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 224);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tbxCmpDescription,
            this.lblCmpDescription,
            this.tbxCmpName,
            this.lblCmpName});
            this.tabctrlBase.Size = new System.Drawing.Size(566, 224);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblCmpName
            // 
            this.lblCmpName.BackColor = System.Drawing.Color.Transparent;
            this.lblCmpName.Location = new System.Drawing.Point(8, 8);
            this.lblCmpName.Name = "lblCmpName";
            this.lblCmpName.Size = new System.Drawing.Size(120, 24);
            this.lblCmpName.TabIndex = 15;
            this.lblCmpName.Text = "회사명";
            this.lblCmpName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxCmpName
            // 
            this.tbxCmpName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxCmpName.Location = new System.Drawing.Point(136, 8);
            this.tbxCmpName.MaxLength = 50;
            this.tbxCmpName.Name = "tbxCmpName";
            this.tbxCmpName.Size = new System.Drawing.Size(422, 23);
            this.tbxCmpName.TabIndex = 33;
            // 
            // tbxCmpDescription
            // 
            this.tbxCmpDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxCmpDescription.Location = new System.Drawing.Point(136, 36);
            this.tbxCmpDescription.MaxLength = 200;
            this.tbxCmpDescription.Multiline = true;
            this.tbxCmpDescription.Name = "tbxCmpDescription";
            this.tbxCmpDescription.Size = new System.Drawing.Size(422, 182);
            this.tbxCmpDescription.TabIndex = 39;
            // 
            // lblCmpDescription
            // 
            this.lblCmpDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblCmpDescription.Location = new System.Drawing.Point(8, 36);
            this.lblCmpDescription.Name = "lblCmpDescription";
            this.lblCmpDescription.Size = new System.Drawing.Size(120, 24);
            this.lblCmpDescription.TabIndex = 38;
            this.lblCmpDescription.Text = "설명";
            this.lblCmpDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegCompanyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 277);
            this.MinimumSize = new System.Drawing.Size(480, 243);
            this.Name = "RegCompanyForm";
            this.Text = "frmCompany";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpDescription)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
