namespace Jalrevio.Enterprise.Lift
{
    partial class RegLiftAccessGroupForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private System.Windows.Forms.Label lblLiftGroupName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxLiftGroupName;
        private System.Windows.Forms.Label lblTimeSchedule;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeSchedule;
        private System.Windows.Forms.Label lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private System.Windows.Forms.Label lblFloor;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridFloor;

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
            this.lblLiftGroupName = new System.Windows.Forms.Label();
            this.tbxLiftGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTimeSchedule = new System.Windows.Forms.Label();
            this.cmbTimeSchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFloor = new System.Windows.Forms.Label();
            this.gridFloor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.SuspendLayout();
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // One row a field: the label at the left, its editor beside it; the floors fill the rest.
            System.Windows.Forms.Control[] row = { this.lblCompany, this.cmbCompany, this.lblLiftGroupName, this.tbxLiftGroupName,
                this.lblTimeSchedule, this.cmbTimeSchedule, this.lblDescription, this.tbxDescription, this.lblFloor, this.gridFloor };
            Jalrevio.Enterprise.BaseForms.FieldRows.Place(row);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tbxLiftGroupName.Name = "tbxLiftGroupName";
            this.cmbTimeSchedule.Name = "cmbTimeSchedule";
            this.cmbTimeSchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tbxDescription.Name = "tbxDescription";
            this.gridFloor.Name = "gridFloor";
            this.gridFloor.Size = new System.Drawing.Size(422, 260);
            this.gridFloor.Anchor = this.gridFloor.Anchor | System.Windows.Forms.AnchorStyles.Bottom;
            this._pnlBase.Controls.AddRange(row);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 400);
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(row);
            this.tabctrlBase.Size = new System.Drawing.Size(566, 400);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 453);
            this.MinimumSize = new System.Drawing.Size(480, 400);
            this.Name = "RegLiftAccessGroupForm";
            this.Text = "frmLiftAccessGroup";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
