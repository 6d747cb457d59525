namespace Jalrevio.Enterprise.Operation.Basic
{
    partial class RegDepartmentForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblDepName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDepDescription;
        private System.Windows.Forms.Label lblDepDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDepName;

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
            this.lblDepName = new System.Windows.Forms.Label();
            this.tbxDepName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxDepDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDepDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            //
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tbxDepDescription);
            this._pnlBase.Controls.Add(this.lblDepDescription);
            this._pnlBase.Controls.Add(this.tbxDepName);
            this._pnlBase.Controls.Add(this.lblDepName);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 224);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tbxDepDescription,
            this.lblDepDescription,
            this.tbxDepName,
            this.lblDepName});
            this.tabctrlBase.Size = new System.Drawing.Size(566, 224);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblDepName
            // 
            this.lblDepName.BackColor = System.Drawing.Color.Transparent;
            this.lblDepName.Location = new System.Drawing.Point(8, 8);
            this.lblDepName.Name = "lblDepName";
            this.lblDepName.Size = new System.Drawing.Size(120, 24);
            this.lblDepName.TabIndex = 15;
            this.lblDepName.Text = "부서명";
            this.lblDepName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxDepName
            // 
            this.tbxDepName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDepName.Location = new System.Drawing.Point(136, 8);
            this.tbxDepName.MaxLength = 50;
            this.tbxDepName.Name = "tbxDepName";
            this.tbxDepName.Size = new System.Drawing.Size(422, 23);
            this.tbxDepName.TabIndex = 33;
            // 
            // tbxDepDescription
            // 
            this.tbxDepDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDepDescription.Location = new System.Drawing.Point(136, 36);
            this.tbxDepDescription.MaxLength = 200;
            this.tbxDepDescription.Multiline = true;
            this.tbxDepDescription.Name = "tbxDepDescription";
            this.tbxDepDescription.Size = new System.Drawing.Size(422, 182);
            this.tbxDepDescription.TabIndex = 39;
            // 
            // lblDepDescription
            // 
            this.lblDepDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDepDescription.Location = new System.Drawing.Point(8, 36);
            this.lblDepDescription.Name = "lblDepDescription";
            this.lblDepDescription.Size = new System.Drawing.Size(120, 24);
            this.lblDepDescription.TabIndex = 38;
            this.lblDepDescription.Text = "설명";
            this.lblDepDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegDepartmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 277);
            this.MinimumSize = new System.Drawing.Size(480, 243);
            this.Name = "RegDepartmentForm";
            this.Text = "frmDepartment";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepDescription)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
