namespace Jalrevio.Enterprise.Tool.Icon
{
    partial class RegIconForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblIconName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxIconName;
        private System.Windows.Forms.Label lblIconType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIconType;
        private System.Windows.Forms.Label lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridIconState;
        private Infragistics.Win.Misc.UltraButton btnIconImage;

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
            this.lblIconName = new System.Windows.Forms.Label();
            this.tbxIconName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblIconType = new System.Windows.Forms.Label();
            this.cmbIconType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gridIconState = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnIconImage = new Infragistics.Win.Misc.UltraButton();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.btnIconImage);
            this._pnlBase.Controls.Add(this.gridIconState);
            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.cmbIconType);
            this._pnlBase.Controls.Add(this.lblIconType);
            this._pnlBase.Controls.Add(this.tbxIconName);
            this._pnlBase.Controls.Add(this.lblIconName);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 330);
            // 
            // lblIconName
            // 
            this.lblIconName.BackColor = System.Drawing.Color.Transparent;
            this.lblIconName.Location = new System.Drawing.Point(8, 8);
            this.lblIconName.Name = "lblIconName";
            this.lblIconName.Size = new System.Drawing.Size(120, 24);
            this.lblIconName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxIconName
            // 
            this.tbxIconName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxIconName.Location = new System.Drawing.Point(136, 8);
            this.tbxIconName.Name = "tbxIconName";
            this.tbxIconName.Size = new System.Drawing.Size(422, 23);
            this.tbxIconName.TabIndex = 1;
            // 
            // lblIconType
            // 
            this.lblIconType.BackColor = System.Drawing.Color.Transparent;
            this.lblIconType.Location = new System.Drawing.Point(8, 36);
            this.lblIconType.Name = "lblIconType";
            this.lblIconType.Size = new System.Drawing.Size(120, 24);
            this.lblIconType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbIconType
            // 
            this.cmbIconType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIconType.Location = new System.Drawing.Point(136, 36);
            this.cmbIconType.Name = "cmbIconType";
            this.cmbIconType.Size = new System.Drawing.Size(200, 23);
            this.cmbIconType.TabIndex = 2;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(8, 64);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(120, 24);
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxDescription
            // 
            this.tbxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescription.Location = new System.Drawing.Point(136, 64);
            this.tbxDescription.MaxLength = 200;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(422, 23);
            this.tbxDescription.TabIndex = 3;
            // 
            // gridIconState
            // 
            this.gridIconState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridIconState.Location = new System.Drawing.Point(8, 94);
            this.gridIconState.Name = "gridIconState";
            this.gridIconState.Size = new System.Drawing.Size(550, 196);
            this.gridIconState.TabIndex = 4;
            // 
            // btnIconImage
            // 
            this.btnIconImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIconImage.Location = new System.Drawing.Point(438, 296);
            this.btnIconImage.Name = "btnIconImage";
            this.btnIconImage.Size = new System.Drawing.Size(120, 26);
            this.btnIconImage.TabIndex = 5;
            // 
            // RegIconForm
            // 
            this.ClientSize = new System.Drawing.Size(566, 330);
            this.Name = "RegIconForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
