namespace Jalrevio.Enterprise.Operation.Basic
{
    partial class RegTitleForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblTitName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxTitDescription;
        private System.Windows.Forms.Label lblTitDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxTitName;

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
            this.lblTitName = new System.Windows.Forms.Label();
            this.tbxTitName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxTitDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTitDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            //
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tbxTitDescription);
            this._pnlBase.Controls.Add(this.lblTitDescription);
            this._pnlBase.Controls.Add(this.tbxTitName);
            this._pnlBase.Controls.Add(this.lblTitName);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 224);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tbxTitDescription,
            this.tbxTitDescription,
            this.tbxTitDescription,
            this.tbxTitDescription,
            this.lblTitDescription,
            this.lblTitDescription,
            this.lblTitDescription,
            this.lblTitDescription,
            this.tbxTitName,
            this.tbxTitName,
            this.tbxTitName,
            this.tbxTitName,
            this.lblTitName,
            this.lblTitName,
            this.lblTitName,
            this.lblTitName});
            this.tabctrlBase.Size = new System.Drawing.Size(566, 224);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblTitName
            // 
            this.lblTitName.BackColor = System.Drawing.Color.Transparent;
            this.lblTitName.Location = new System.Drawing.Point(8, 8);
            this.lblTitName.Name = "lblTitName";
            this.lblTitName.Size = new System.Drawing.Size(120, 24);
            this.lblTitName.TabIndex = 15;
            this.lblTitName.Text = "직책명";
            this.lblTitName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxTitName
            // 
            this.tbxTitName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTitName.Location = new System.Drawing.Point(136, 8);
            this.tbxTitName.MaxLength = 50;
            this.tbxTitName.Name = "tbxTitName";
            this.tbxTitName.Size = new System.Drawing.Size(422, 23);
            this.tbxTitName.TabIndex = 33;
            // 
            // tbxTitDescription
            // 
            this.tbxTitDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTitDescription.Location = new System.Drawing.Point(136, 36);
            this.tbxTitDescription.MaxLength = 200;
            this.tbxTitDescription.Multiline = true;
            this.tbxTitDescription.Name = "tbxTitDescription";
            this.tbxTitDescription.Size = new System.Drawing.Size(422, 182);
            this.tbxTitDescription.TabIndex = 39;
            // 
            // lblTitDescription
            // 
            this.lblTitDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblTitDescription.Location = new System.Drawing.Point(8, 36);
            this.lblTitDescription.Name = "lblTitDescription";
            this.lblTitDescription.Size = new System.Drawing.Size(120, 24);
            this.lblTitDescription.TabIndex = 38;
            this.lblTitDescription.Text = "설명";
            this.lblTitDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegTitleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 277);
            this.MinimumSize = new System.Drawing.Size(480, 243);
            this.Name = "RegTitleForm";
            this.Text = "frmTitle";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitDescription)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
