namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.AccessGroup
{
    partial class RegAccessGroupForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private System.Windows.Forms.Label lblAccessGroupName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAccessGroupName;
        private System.Windows.Forms.Label lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private System.Windows.Forms.Label lblTimeSchedule;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeSchedule;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridCompanyDoor;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridAccessGroupDoor;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnRemove;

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
            this.lblCompany = new System.Windows.Forms.Label();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAccessGroupName = new System.Windows.Forms.Label();
            this.tbxAccessGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTimeSchedule = new System.Windows.Forms.Label();
            this.cmbTimeSchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gridCompanyDoor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridAccessGroupDoor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccessGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanyDoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccessGroupDoor)).BeginInit();
            this.SuspendLayout();
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this._pnlBase.Controls.Add(this.btnRemove);
            this._pnlBase.Controls.Add(this.btnAdd);
            this._pnlBase.Controls.Add(this.gridAccessGroupDoor);
            this._pnlBase.Controls.Add(this.gridCompanyDoor);
            this._pnlBase.Controls.Add(this.cmbTimeSchedule);
            this._pnlBase.Controls.Add(this.lblTimeSchedule);
            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.tbxAccessGroupName);
            this._pnlBase.Controls.Add(this.lblAccessGroupName);
            this._pnlBase.Controls.Add(this.cmbCompany);
            this._pnlBase.Controls.Add(this.lblCompany);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(772, 472);
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.Size = new System.Drawing.Size(772, 472);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Location = new System.Drawing.Point(8, 8);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(120, 24);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "회사";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(136, 8);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(240, 23);
            this.cmbCompany.TabIndex = 1;
            this.lblAccessGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblAccessGroupName.Location = new System.Drawing.Point(8, 36);
            this.lblAccessGroupName.Name = "lblAccessGroupName";
            this.lblAccessGroupName.Size = new System.Drawing.Size(120, 24);
            this.lblAccessGroupName.TabIndex = 2;
            this.lblAccessGroupName.Text = "출입그룹명";
            this.lblAccessGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbxAccessGroupName.Location = new System.Drawing.Point(136, 36);
            this.tbxAccessGroupName.MaxLength = 50;
            this.tbxAccessGroupName.Name = "tbxAccessGroupName";
            this.tbxAccessGroupName.Size = new System.Drawing.Size(240, 23);
            this.tbxAccessGroupName.TabIndex = 3;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(388, 36);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 24);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "설명";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescription.Location = new System.Drawing.Point(496, 36);
            this.tbxDescription.MaxLength = 200;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(268, 23);
            this.tbxDescription.TabIndex = 5;
            this.lblTimeSchedule.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeSchedule.Location = new System.Drawing.Point(8, 64);
            this.lblTimeSchedule.Name = "lblTimeSchedule";
            this.lblTimeSchedule.Size = new System.Drawing.Size(120, 24);
            this.lblTimeSchedule.TabIndex = 6;
            this.lblTimeSchedule.Text = "타임스케줄";
            this.lblTimeSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTimeSchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTimeSchedule.Location = new System.Drawing.Point(136, 64);
            this.cmbTimeSchedule.Name = "cmbTimeSchedule";
            this.cmbTimeSchedule.Size = new System.Drawing.Size(240, 23);
            this.cmbTimeSchedule.TabIndex = 7;
            this.gridCompanyDoor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gridCompanyDoor.Location = new System.Drawing.Point(8, 96);
            this.gridCompanyDoor.Name = "gridCompanyDoor";
            this.gridCompanyDoor.Size = new System.Drawing.Size(340, 368);
            this.gridCompanyDoor.TabIndex = 8;
            this.btnAdd.Location = new System.Drawing.Point(356, 220);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 26);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = ">";
            this.btnRemove.Location = new System.Drawing.Point(356, 256);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(60, 26);
            this.btnRemove.TabIndex = 10;
            this.btnRemove.Text = "<";
            this.gridAccessGroupDoor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAccessGroupDoor.Location = new System.Drawing.Point(424, 96);
            this.gridAccessGroupDoor.Name = "gridAccessGroupDoor";
            this.gridAccessGroupDoor.Size = new System.Drawing.Size(340, 368);
            this.gridAccessGroupDoor.TabIndex = 11;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 525);
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "RegAccessGroupForm";
            this.Text = "frmAccessGroup";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccessGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanyDoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccessGroupDoor)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
