namespace Jalrevio.Enterprise.Operation.Basic
{
    partial class RegAccessTypeForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblCompany;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCompany;
        private System.Windows.Forms.Label lblAccTypeName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAccTypeDescription;
        private System.Windows.Forms.Label lblAccTypeDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAccTypeName;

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
            this.lblCompany = new System.Windows.Forms.Label();
            this.cmbCompany = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblAccTypeName = new System.Windows.Forms.Label();
            this.tbxAccTypeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxAccTypeDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAccTypeDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccTypeDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            //
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tbxAccTypeDescription);
            this._pnlBase.Controls.Add(this.lblAccTypeDescription);
            this._pnlBase.Controls.Add(this.tbxAccTypeName);
            this._pnlBase.Controls.Add(this.lblAccTypeName);
            this._pnlBase.Controls.Add(this.cmbCompany);
            this._pnlBase.Controls.Add(this.lblCompany);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 224);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tbxAccTypeDescription,
            this.lblAccTypeDescription,
            this.tbxAccTypeName,
            this.lblAccTypeName,
            this.cmbCompany,
            this.lblCompany});
            this.tabctrlBase.Size = new System.Drawing.Size(566, 224);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblCompany
            // 
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Location = new System.Drawing.Point(8, 8);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(120, 24);
            this.lblCompany.TabIndex = 13;
            this.lblCompany.Text = "회사";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCompany
            // 
            this.cmbCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompany.Location = new System.Drawing.Point(136, 8);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(422, 23);
            this.cmbCompany.TabIndex = 14;
            // 
            // lblAccTypeName
            // 
            this.lblAccTypeName.BackColor = System.Drawing.Color.Transparent;
            this.lblAccTypeName.Location = new System.Drawing.Point(8, 36);
            this.lblAccTypeName.Name = "lblAccTypeName";
            this.lblAccTypeName.Size = new System.Drawing.Size(120, 24);
            this.lblAccTypeName.TabIndex = 15;
            this.lblAccTypeName.Text = "출입 유형명";
            this.lblAccTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxAccTypeName
            // 
            this.tbxAccTypeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxAccTypeName.Location = new System.Drawing.Point(136, 36);
            this.tbxAccTypeName.MaxLength = 50;
            this.tbxAccTypeName.Name = "tbxAccTypeName";
            this.tbxAccTypeName.Size = new System.Drawing.Size(422, 23);
            this.tbxAccTypeName.TabIndex = 33;
            // 
            // tbxAccTypeDescription
            // 
            this.tbxAccTypeDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxAccTypeDescription.Location = new System.Drawing.Point(136, 64);
            this.tbxAccTypeDescription.MaxLength = 200;
            this.tbxAccTypeDescription.Multiline = true;
            this.tbxAccTypeDescription.Name = "tbxAccTypeDescription";
            this.tbxAccTypeDescription.Size = new System.Drawing.Size(422, 154);
            this.tbxAccTypeDescription.TabIndex = 39;
            // 
            // lblAccTypeDescription
            // 
            this.lblAccTypeDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblAccTypeDescription.Location = new System.Drawing.Point(8, 64);
            this.lblAccTypeDescription.Name = "lblAccTypeDescription";
            this.lblAccTypeDescription.Size = new System.Drawing.Size(120, 24);
            this.lblAccTypeDescription.TabIndex = 38;
            this.lblAccTypeDescription.Text = "설명";
            this.lblAccTypeDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegAccessTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 277);
            this.MinimumSize = new System.Drawing.Size(480, 243);
            this.Name = "RegAccessTypeForm";
            this.Text = "frmAccessType";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccTypeDescription)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
