namespace Jalrevio.Enterprise.Operation.Basic
{
    partial class SetCompItemForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblComItem;
        private Infragistics.Win.UltraWinTree.UltraTree trComItem;
        private System.Windows.Forms.Label lblItem;
        private Infragistics.Win.UltraWinTree.UltraTree trItem;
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
            this.lblComItem = new System.Windows.Forms.Label();
            this.trComItem = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblItem = new System.Windows.Forms.Label();
            this.trItem = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trComItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trItem)).BeginInit();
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
            this._pnlBase.Controls.Add(this.trItem);
            this._pnlBase.Controls.Add(this.lblItem);
            this._pnlBase.Controls.Add(this.trComItem);
            this._pnlBase.Controls.Add(this.lblComItem);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(632, 340);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.btnRemove,
            this.btnAdd,
            this.trItem,
            this.lblItem,
            this.trComItem,
            this.lblComItem});
            this.tabctrlBase.Size = new System.Drawing.Size(632, 340);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblComItem
            // 
            this.lblComItem.BackColor = System.Drawing.Color.Transparent;
            this.lblComItem.Location = new System.Drawing.Point(8, 8);
            this.lblComItem.Name = "lblComItem";
            this.lblComItem.Size = new System.Drawing.Size(260, 24);
            this.lblComItem.TabIndex = 10;
            this.lblComItem.Text = "";
            this.lblComItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trComItem
            // 
            this.trComItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.trComItem.HideSelection = false;
            this.trComItem.Location = new System.Drawing.Point(8, 36);
            this.trComItem.Name = "trComItem";
            this.trComItem.Size = new System.Drawing.Size(260, 296);
            this.trComItem.TabIndex = 11;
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
            // lblItem
            // 
            this.lblItem.BackColor = System.Drawing.Color.Transparent;
            this.lblItem.Location = new System.Drawing.Point(364, 8);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(260, 24);
            this.lblItem.TabIndex = 14;
            this.lblItem.Text = "";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trItem
            // 
            this.trItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.trItem.HideSelection = false;
            this.trItem.Location = new System.Drawing.Point(364, 36);
            this.trItem.Name = "trItem";
            this.trItem.Size = new System.Drawing.Size(260, 296);
            this.trItem.TabIndex = 15;
            // 
            // SetCompItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 393);
            this.MinimumSize = new System.Drawing.Size(648, 320);
            this.Name = "SetCompItemForm";
            this.Text = "frmCompanyItem";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trComItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trItem)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
