namespace Jalrevio.Enterprise.Operation.Basic
{
    partial class SetCompDeptForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblComDept;
        private Infragistics.Win.UltraWinTree.UltraTree trComDept;
        private System.Windows.Forms.Label lblDept;
        private Infragistics.Win.UltraWinTree.UltraTree trDept;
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
            this.lblComDept = new System.Windows.Forms.Label();
            this.trComDept = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblDept = new System.Windows.Forms.Label();
            this.trDept = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trComDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trDept)).BeginInit();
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
            this._pnlBase.Controls.Add(this.trDept);
            this._pnlBase.Controls.Add(this.lblDept);
            this._pnlBase.Controls.Add(this.trComDept);
            this._pnlBase.Controls.Add(this.lblComDept);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(632, 340);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.btnRemove,
            this.btnAdd,
            this.trDept,
            this.lblDept,
            this.trComDept,
            this.lblComDept});
            this.tabctrlBase.Size = new System.Drawing.Size(632, 340);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblComDept
            // 
            this.lblComDept.BackColor = System.Drawing.Color.Transparent;
            this.lblComDept.Location = new System.Drawing.Point(8, 8);
            this.lblComDept.Name = "lblComDept";
            this.lblComDept.Size = new System.Drawing.Size(260, 24);
            this.lblComDept.TabIndex = 10;
            this.lblComDept.Text = "부서";
            this.lblComDept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trComDept
            // 
            this.trComDept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.trComDept.HideSelection = false;
            this.trComDept.Location = new System.Drawing.Point(8, 36);
            this.trComDept.Name = "trComDept";
            this.trComDept.Size = new System.Drawing.Size(260, 296);
            this.trComDept.TabIndex = 11;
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
            // lblDept
            // 
            this.lblDept.BackColor = System.Drawing.Color.Transparent;
            this.lblDept.Location = new System.Drawing.Point(364, 8);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(260, 24);
            this.lblDept.TabIndex = 14;
            this.lblDept.Text = "부서 목록";
            this.lblDept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trDept
            // 
            this.trDept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.trDept.HideSelection = false;
            this.trDept.Location = new System.Drawing.Point(364, 36);
            this.trDept.Name = "trDept";
            this.trDept.Size = new System.Drawing.Size(260, 296);
            this.trDept.TabIndex = 15;
            // 
            // SetCompDeptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 393);
            this.MinimumSize = new System.Drawing.Size(648, 320);
            this.Name = "SetCompDeptForm";
            this.Text = "frmCompanyDepartment";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trComDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trDept)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
