namespace Jalrevio.Enterprise.Operation.Basic
{
    partial class SetCompTitleForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblComTitle;
        private Infragistics.Win.UltraWinTree.UltraTree trComTitle;
        private System.Windows.Forms.Label lblTitle;
        private Infragistics.Win.UltraWinTree.UltraTree trTitle;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnRemove;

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
            this.lblComTitle = new System.Windows.Forms.Label();
            this.trComTitle = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblTitle = new System.Windows.Forms.Label();
            this.trTitle = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trComTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            //
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.btnRemove);
            this._pnlBase.Controls.Add(this.btnAdd);
            this._pnlBase.Controls.Add(this.trTitle);
            this._pnlBase.Controls.Add(this.lblTitle);
            this._pnlBase.Controls.Add(this.trComTitle);
            this._pnlBase.Controls.Add(this.lblComTitle);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(632, 340);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.btnRemove,
            this.btnAdd,
            this.trTitle,
            this.lblTitle,
            this.trComTitle,
            this.lblComTitle});
            this.tabctrlBase.Size = new System.Drawing.Size(632, 340);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblComTitle
            // 
            this.lblComTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblComTitle.Location = new System.Drawing.Point(8, 8);
            this.lblComTitle.Name = "lblComTitle";
            this.lblComTitle.Size = new System.Drawing.Size(260, 24);
            this.lblComTitle.TabIndex = 10;
            this.lblComTitle.Text = "직책";
            this.lblComTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trComTitle
            // 
            this.trComTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.trComTitle.HideSelection = false;
            this.trComTitle.Location = new System.Drawing.Point(8, 36);
            this.trComTitle.Name = "trComTitle";
            this.trComTitle.Size = new System.Drawing.Size(260, 296);
            this.trComTitle.TabIndex = 11;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(276, 140);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 24);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "<<";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(276, 172);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(80, 24);
            this.btnRemove.TabIndex = 13;
            this.btnRemove.Text = ">>";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(364, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(260, 24);
            this.lblTitle.TabIndex = 14;
            this.lblTitle.Text = "직책 목록";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trTitle
            // 
            this.trTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.trTitle.HideSelection = false;
            this.trTitle.Location = new System.Drawing.Point(364, 36);
            this.trTitle.Name = "trTitle";
            this.trTitle.Size = new System.Drawing.Size(260, 296);
            this.trTitle.TabIndex = 15;
            // 
            // SetCompTitleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 393);
            this.MinimumSize = new System.Drawing.Size(648, 320);
            this.Name = "SetCompTitleForm";
            this.Text = "frmCompanyTitle";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trComTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trTitle)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
