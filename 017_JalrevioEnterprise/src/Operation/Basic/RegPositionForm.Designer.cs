namespace Jalrevio.Enterprise.Operation.Basic
{
    partial class RegPositionForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblPosName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPosDescription;
        private System.Windows.Forms.Label lblPosDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPosName;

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
            this.lblPosName = new System.Windows.Forms.Label();
            this.tbxPosName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxPosDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPosDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPosName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPosDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            //
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tbxPosDescription);
            this._pnlBase.Controls.Add(this.lblPosDescription);
            this._pnlBase.Controls.Add(this.tbxPosName);
            this._pnlBase.Controls.Add(this.lblPosName);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 224);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tbxPosDescription,
            this.lblPosDescription,
            this.tbxPosName,
            this.lblPosName});
            this.tabctrlBase.Size = new System.Drawing.Size(566, 224);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblPosName
            // 
            this.lblPosName.BackColor = System.Drawing.Color.Transparent;
            this.lblPosName.Location = new System.Drawing.Point(8, 8);
            this.lblPosName.Name = "lblPosName";
            this.lblPosName.Size = new System.Drawing.Size(120, 24);
            this.lblPosName.TabIndex = 15;
            this.lblPosName.Text = "직위명";
            this.lblPosName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxPosName
            // 
            this.tbxPosName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPosName.Location = new System.Drawing.Point(136, 8);
            this.tbxPosName.MaxLength = 50;
            this.tbxPosName.Name = "tbxPosName";
            this.tbxPosName.Size = new System.Drawing.Size(422, 23);
            this.tbxPosName.TabIndex = 33;
            // 
            // tbxPosDescription
            // 
            this.tbxPosDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPosDescription.Location = new System.Drawing.Point(136, 36);
            this.tbxPosDescription.MaxLength = 200;
            this.tbxPosDescription.Multiline = true;
            this.tbxPosDescription.Name = "tbxPosDescription";
            this.tbxPosDescription.Size = new System.Drawing.Size(422, 182);
            this.tbxPosDescription.TabIndex = 39;
            // 
            // lblPosDescription
            // 
            this.lblPosDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblPosDescription.Location = new System.Drawing.Point(8, 36);
            this.lblPosDescription.Name = "lblPosDescription";
            this.lblPosDescription.Size = new System.Drawing.Size(120, 24);
            this.lblPosDescription.TabIndex = 38;
            this.lblPosDescription.Text = "설명";
            this.lblPosDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegPositionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 277);
            this.MinimumSize = new System.Drawing.Size(480, 243);
            this.Name = "RegPositionForm";
            this.Text = "frmPosition";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPosName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPosDescription)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
