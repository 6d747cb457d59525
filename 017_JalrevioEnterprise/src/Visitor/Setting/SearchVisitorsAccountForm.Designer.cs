namespace Jalrevio.Enterprise.Visitor.Setting
{
    partial class SearchVisitorsAccountForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tbxVisitorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblVisitorName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPhoneMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPhoneMobile = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompanyName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhoneMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            this.gridSearch.Location = new System.Drawing.Point(0, 84);
            this.gridSearch.Size = new System.Drawing.Size(792, 532);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel3);
            this.pnlSearch.Size = new System.Drawing.Size(792, 84);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Size = new System.Drawing.Size(792, 84);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tbxVisitorName, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnSearch, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblVisitorName, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tbxPhoneMobile, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblPhoneMobile, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblCompanyName, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbxCompanyName, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbxEmail, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblEmail, 3, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(792, 84);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // tbxVisitorName
            // 
            this.tbxVisitorName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxVisitorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxVisitorName.Location = new System.Drawing.Point(183, 20);
            this.tbxVisitorName.Name = "tbxVisitorName";
            this.tbxVisitorName.Size = new System.Drawing.Size(130, 21);
            this.tbxVisitorName.TabIndex = 39;
            this.tbxVisitorName.UseAppStyling = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(695, 20);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 25);
            this.btnSearch.TabIndex = 38;
            this.btnSearch.Text = "btnSearch";
            // 
            // lblVisitorName
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblVisitorName.Appearance = appearance1;
            this.lblVisitorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorName.Location = new System.Drawing.Point(3, 20);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Size = new System.Drawing.Size(174, 25);
            this.lblVisitorName.TabIndex = 37;
            this.lblVisitorName.Text = "lblVisitorName";
            // 
            // tbxPhoneMobile
            // 
            this.tbxPhoneMobile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxPhoneMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPhoneMobile.Location = new System.Drawing.Point(529, 20);
            this.tbxPhoneMobile.Name = "tbxPhoneMobile";
            this.tbxPhoneMobile.Size = new System.Drawing.Size(130, 21);
            this.tbxPhoneMobile.TabIndex = 41;
            // 
            // lblPhoneMobile
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.lblPhoneMobile.Appearance = appearance2;
            this.lblPhoneMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPhoneMobile.Location = new System.Drawing.Point(349, 20);
            this.lblPhoneMobile.Name = "lblPhoneMobile";
            this.lblPhoneMobile.Size = new System.Drawing.Size(174, 25);
            this.lblPhoneMobile.TabIndex = 42;
            this.lblPhoneMobile.Text = "lblPhoneMobile";
            // 
            // lblCompanyName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.lblCompanyName.Appearance = appearance3;
            this.lblCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyName.Location = new System.Drawing.Point(3, 51);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(174, 30);
            this.lblCompanyName.TabIndex = 44;
            this.lblCompanyName.Text = "lblCompanyName";
            // 
            // tbxCompanyName
            // 
            this.tbxCompanyName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCompanyName.Location = new System.Drawing.Point(183, 51);
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxCompanyName.Size = new System.Drawing.Size(130, 21);
            this.tbxCompanyName.TabIndex = 45;
            this.tbxCompanyName.UseAppStyling = false;
            // 
            // tbxEmail
            // 
            this.tbxEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEmail.Location = new System.Drawing.Point(529, 51);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.Size = new System.Drawing.Size(130, 21);
            this.tbxEmail.TabIndex = 103;
            // 
            // lblEmail
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor = System.Drawing.Color.RosyBrown;
            appearance4.TextVAlignAsString = "Middle";
            this.lblEmail.Appearance = appearance4;
            this.lblEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmail.Location = new System.Drawing.Point(349, 51);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(174, 30);
            this.lblEmail.TabIndex = 43;
            this.lblEmail.Text = "lblEmail";
            // 
            // SearchVisitorsAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchVisitorsAccountForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhoneMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxVisitorName;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraLabel lblVisitorName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPhoneMobile;
        private Infragistics.Win.Misc.UltraLabel lblPhoneMobile;
        private Infragistics.Win.Misc.UltraLabel lblCompanyName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCompanyName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmail;
        private Infragistics.Win.Misc.UltraLabel lblEmail;
    }
}
