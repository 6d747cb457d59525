namespace Jalrevio.Enterprise.Operation.Basic
{
    partial class SetCompPosForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblComPos;
        private Infragistics.Win.UltraWinTree.UltraTree trComPos;
        private System.Windows.Forms.Label lblPos;
        private Infragistics.Win.UltraWinTree.UltraTree trPos;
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
            this.lblComPos = new System.Windows.Forms.Label();
            this.trComPos = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblPos = new System.Windows.Forms.Label();
            this.trPos = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trComPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trPos)).BeginInit();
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
            this._pnlBase.Controls.Add(this.trPos);
            this._pnlBase.Controls.Add(this.lblPos);
            this._pnlBase.Controls.Add(this.trComPos);
            this._pnlBase.Controls.Add(this.lblComPos);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(632, 340);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.btnRemove,
            this.btnAdd,
            this.trPos,
            this.lblPos,
            this.trComPos,
            this.lblComPos});
            this.tabctrlBase.Size = new System.Drawing.Size(632, 340);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblComPos
            // 
            this.lblComPos.BackColor = System.Drawing.Color.Transparent;
            this.lblComPos.Location = new System.Drawing.Point(8, 8);
            this.lblComPos.Name = "lblComPos";
            this.lblComPos.Size = new System.Drawing.Size(260, 24);
            this.lblComPos.TabIndex = 10;
            this.lblComPos.Text = "직위";
            this.lblComPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trComPos
            // 
            this.trComPos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.trComPos.HideSelection = false;
            this.trComPos.Location = new System.Drawing.Point(8, 36);
            this.trComPos.Name = "trComPos";
            this.trComPos.Size = new System.Drawing.Size(260, 296);
            this.trComPos.TabIndex = 11;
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
            // lblPos
            // 
            this.lblPos.BackColor = System.Drawing.Color.Transparent;
            this.lblPos.Location = new System.Drawing.Point(364, 8);
            this.lblPos.Name = "lblPos";
            this.lblPos.Size = new System.Drawing.Size(260, 24);
            this.lblPos.TabIndex = 14;
            this.lblPos.Text = "직위 목록";
            this.lblPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trPos
            // 
            this.trPos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.trPos.HideSelection = false;
            this.trPos.Location = new System.Drawing.Point(364, 36);
            this.trPos.Name = "trPos";
            this.trPos.Size = new System.Drawing.Size(260, 296);
            this.trPos.TabIndex = 15;
            // 
            // SetCompPosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 393);
            this.MinimumSize = new System.Drawing.Size(648, 320);
            this.Name = "SetCompPosForm";
            this.Text = "frmCompanyPosition";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trComPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trPos)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
