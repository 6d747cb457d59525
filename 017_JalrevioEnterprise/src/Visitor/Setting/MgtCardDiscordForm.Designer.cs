namespace Jalrevio.Enterprise.Visitor.Setting
{
    partial class MgtCardDiscordForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblCompanyName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCompanyName;
        private System.Windows.Forms.Label lblVisitorName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxVisitorName;
        private System.Windows.Forms.Label lblCardNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCardNo;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridList;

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
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.tbxCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblVisitorName = new System.Windows.Forms.Label();
            this.tbxVisitorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.tbxCardNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.gridList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();
            System.Windows.Forms.Control[] row = { this.lblCompanyName, this.tbxCompanyName, this.lblVisitorName, this.tbxVisitorName, this.lblCardNo, this.tbxCardNo };
            Jalrevio.Enterprise.BaseForms.FieldRows.Place(row);
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxVisitorName.Name = "tbxVisitorName";
            this.tbxCardNo.Name = "tbxCardNo";
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(136, 92);
            this.btnSearch.Size = new System.Drawing.Size(90, 25);
            this.btnSearch.TabIndex = 3;
            this.gridList.Name = "gridList";
            this.gridList.Location = new System.Drawing.Point(8, 124);
            this.gridList.Size = new System.Drawing.Size(768, 393);
            this.gridList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridList.TabIndex = 4;
            this._pnlBase.Controls.AddRange(row);
            this._pnlBase.Controls.Add(this.btnSearch);
            this._pnlBase.Controls.Add(this.gridList);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MgtCardDiscordForm";
            this.Text = "frmEndCard";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
