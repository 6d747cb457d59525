namespace Jalrevio.Enterprise.Operation.Area
{
    partial class RegAreaForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblAreaName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAreaName;
        private System.Windows.Forms.Label lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridDoor;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridAreaDoor;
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
            this.lblAreaName = new System.Windows.Forms.Label();
            this.tbxAreaName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gridDoor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridAreaDoor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAreaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAreaDoor)).BeginInit();
            this.SuspendLayout();
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this._pnlBase.Controls.Add(this.btnRemove);
            this._pnlBase.Controls.Add(this.btnAdd);
            this._pnlBase.Controls.Add(this.gridAreaDoor);
            this._pnlBase.Controls.Add(this.gridDoor);
            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.tbxAreaName);
            this._pnlBase.Controls.Add(this.lblAreaName);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(772, 472);
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.Size = new System.Drawing.Size(772, 472);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            this.lblAreaName.BackColor = System.Drawing.Color.Transparent;
            this.lblAreaName.Location = new System.Drawing.Point(8, 8);
            this.lblAreaName.Name = "lblAreaName";
            this.lblAreaName.Size = new System.Drawing.Size(120, 24);
            this.lblAreaName.TabIndex = 2;
            this.lblAreaName.Text = "구역명";
            this.lblAreaName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbxAreaName.Location = new System.Drawing.Point(136, 8);
            this.tbxAreaName.MaxLength = 50;
            this.tbxAreaName.Name = "tbxAreaName";
            this.tbxAreaName.Size = new System.Drawing.Size(240, 23);
            this.tbxAreaName.TabIndex = 3;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(388, 8);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 24);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "설명";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescription.Location = new System.Drawing.Point(496, 8);
            this.tbxDescription.MaxLength = 200;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(268, 23);
            this.tbxDescription.TabIndex = 5;
            this.gridDoor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gridDoor.Location = new System.Drawing.Point(8, 40);
            this.gridDoor.Name = "gridDoor";
            this.gridDoor.Size = new System.Drawing.Size(340, 424);
            this.gridDoor.TabIndex = 8;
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
            this.gridAreaDoor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAreaDoor.Location = new System.Drawing.Point(424, 40);
            this.gridAreaDoor.Name = "gridAreaDoor";
            this.gridAreaDoor.Size = new System.Drawing.Size(340, 424);
            this.gridAreaDoor.TabIndex = 11;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 525);
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "RegAreaForm";
            this.Text = "frmArea";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAreaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAreaDoor)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
