namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    partial class SearchOutputGroupForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblAccessGroupName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxAccessGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccessGroupName)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1});
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAccessGroupName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxAccessGroupName, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 29);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(666, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(115, 23);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "btnSearch";
            // 
            // lblAccessGroupName
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.lblAccessGroupName.Appearance = appearance1;
            this.lblAccessGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccessGroupName.Location = new System.Drawing.Point(3, 3);
            this.lblAccessGroupName.Name = "lblAccessGroupName";
            this.lblAccessGroupName.Size = new System.Drawing.Size(114, 23);
            this.lblAccessGroupName.TabIndex = 34;
            this.lblAccessGroupName.Text = "lblAccessGroupName";
            // 
            // tbxAccessGroupName
            // 
            this.tbxAccessGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxAccessGroupName.Location = new System.Drawing.Point(123, 3);
            this.tbxAccessGroupName.Name = "tbxAccessGroupName";
            this.tbxAccessGroupName.Size = new System.Drawing.Size(211, 21);
            this.tbxAccessGroupName.TabIndex = 33;
            // 
            // SearchOutputGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchOutputGroupForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccessGroupName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraLabel lblAccessGroupName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAccessGroupName;
    }
}
