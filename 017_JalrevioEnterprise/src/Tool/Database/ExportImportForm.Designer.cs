namespace Jalrevio.Enterprise.Tool.Database
{
    partial class ExportImportForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxFile;
        private Infragistics.Win.Misc.UltraButton btnFile;
        private System.Windows.Forms.Label lblAccessGroup;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAccessGroup;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridImport;
        private Infragistics.Win.Misc.UltraButton btnImport;
        private Infragistics.Win.Misc.UltraButton btnExport;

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
            this.lblFile = new System.Windows.Forms.Label();
            this.tbxFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnFile = new Infragistics.Win.Misc.UltraButton();
            this.lblAccessGroup = new System.Windows.Forms.Label();
            this.cmbAccessGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gridImport = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnImport = new Infragistics.Win.Misc.UltraButton();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.btnExport);
            this._pnlBase.Controls.Add(this.btnImport);
            this._pnlBase.Controls.Add(this.gridImport);
            this._pnlBase.Controls.Add(this.cmbAccessGroup);
            this._pnlBase.Controls.Add(this.lblAccessGroup);
            this._pnlBase.Controls.Add(this.btnFile);
            this._pnlBase.Controls.Add(this.tbxFile);
            this._pnlBase.Controls.Add(this.lblFile);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(640, 360);
            // 
            // lblFile
            // 
            this.lblFile.BackColor = System.Drawing.Color.Transparent;
            this.lblFile.Location = new System.Drawing.Point(8, 8);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(120, 24);
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxFile
            // 
            this.tbxFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxFile.Location = new System.Drawing.Point(136, 8);
            this.tbxFile.Name = "tbxFile";
            this.tbxFile.Size = new System.Drawing.Size(456, 23);
            this.tbxFile.TabIndex = 1;
            // 
            // btnFile
            // 
            this.btnFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFile.Location = new System.Drawing.Point(598, 8);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(34, 23);
            this.btnFile.TabIndex = 2;
            this.btnFile.Text = "...";
            // 
            // lblAccessGroup
            // 
            this.lblAccessGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblAccessGroup.Location = new System.Drawing.Point(8, 36);
            this.lblAccessGroup.Name = "lblAccessGroup";
            this.lblAccessGroup.Size = new System.Drawing.Size(120, 24);
            this.lblAccessGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAccessGroup
            // 
            this.cmbAccessGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAccessGroup.Location = new System.Drawing.Point(136, 36);
            this.cmbAccessGroup.Name = "cmbAccessGroup";
            this.cmbAccessGroup.Size = new System.Drawing.Size(220, 23);
            this.cmbAccessGroup.TabIndex = 3;
            // 
            // gridImport
            // 
            this.gridImport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridImport.Location = new System.Drawing.Point(8, 66);
            this.gridImport.Name = "gridImport";
            this.gridImport.Size = new System.Drawing.Size(624, 252);
            this.gridImport.TabIndex = 4;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(512, 326);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(120, 26);
            this.btnImport.TabIndex = 5;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(384, 326);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(120, 26);
            this.btnExport.TabIndex = 6;
            // 
            // ExportImportForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Name = "ExportImportForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
