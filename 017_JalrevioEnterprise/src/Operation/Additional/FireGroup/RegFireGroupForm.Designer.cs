namespace Jalrevio.Enterprise.Operation.Additional.FireGroup
{
    partial class RegFireGroupForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblFireInput;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFireInput;
        private System.Windows.Forms.Label lblFireGroupName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxFireGroupName;
        private System.Windows.Forms.Label lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private System.Windows.Forms.Label lblDoor;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridDoor;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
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
            this.lblFireInput = new System.Windows.Forms.Label();
            this.cmbFireInput = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblFireGroupName = new System.Windows.Forms.Label();
            this.tbxFireGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDoor = new System.Windows.Forms.Label();
            this.gridDoor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFireInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFireGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoor)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            //
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.gridDoor);
            this._pnlBase.Controls.Add(this.lblDoor);
            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.tbxFireGroupName);
            this._pnlBase.Controls.Add(this.lblFireGroupName);
            this._pnlBase.Controls.Add(this.cmbFireInput);
            this._pnlBase.Controls.Add(this.lblFireInput);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 400);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.gridDoor,
            this.lblDoor,
            this.tbxDescription,
            this.lblDescription,
            this.tbxFireGroupName,
            this.lblFireGroupName,
            this.cmbFireInput,
            this.lblFireInput});
            this.tabctrlBase.Size = new System.Drawing.Size(566, 400);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblFireInput
            // 
            this.lblFireInput.BackColor = System.Drawing.Color.Transparent;
            this.lblFireInput.Location = new System.Drawing.Point(8, 8);
            this.lblFireInput.Name = "lblFireInput";
            this.lblFireInput.Size = new System.Drawing.Size(120, 24);
            this.lblFireInput.TabIndex = 0;
            this.lblFireInput.Text = "화재입력";
            this.lblFireInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFireInput
            // 
            this.cmbFireInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFireInput.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFireInput.Location = new System.Drawing.Point(136, 8);
            this.cmbFireInput.Name = "cmbFireInput";
            this.cmbFireInput.Size = new System.Drawing.Size(422, 23);
            this.cmbFireInput.TabIndex = 1;
            // 
            // lblFireGroupName
            // 
            this.lblFireGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblFireGroupName.Location = new System.Drawing.Point(8, 36);
            this.lblFireGroupName.Name = "lblFireGroupName";
            this.lblFireGroupName.Size = new System.Drawing.Size(120, 24);
            this.lblFireGroupName.TabIndex = 2;
            this.lblFireGroupName.Text = "화재그룹명";
            this.lblFireGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxFireGroupName
            // 
            this.tbxFireGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxFireGroupName.Location = new System.Drawing.Point(136, 36);
            this.tbxFireGroupName.MaxLength = 50;
            this.tbxFireGroupName.Name = "tbxFireGroupName";
            this.tbxFireGroupName.Size = new System.Drawing.Size(422, 23);
            this.tbxFireGroupName.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(8, 64);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(120, 24);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "설명";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxDescription
            // 
            this.tbxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescription.Location = new System.Drawing.Point(136, 64);
            this.tbxDescription.MaxLength = 200;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(422, 23);
            this.tbxDescription.TabIndex = 5;
            // 
            // lblDoor
            // 
            this.lblDoor.BackColor = System.Drawing.Color.Transparent;
            this.lblDoor.Location = new System.Drawing.Point(8, 92);
            this.lblDoor.Name = "lblDoor";
            this.lblDoor.Size = new System.Drawing.Size(120, 24);
            this.lblDoor.TabIndex = 6;
            this.lblDoor.Text = "출입문";
            this.lblDoor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridDoor
            // 
            this.gridDoor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDoor.Location = new System.Drawing.Point(136, 92);
            this.gridDoor.Name = "gridDoor";
            this.gridDoor.Size = new System.Drawing.Size(422, 300);
            this.gridDoor.TabIndex = 7;
            // 
            // RegFireGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 453);
            this.MinimumSize = new System.Drawing.Size(480, 400);
            this.Name = "RegFireGroupForm";
            this.Text = "frmFireGroup";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFireInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFireGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoor)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
