namespace Jalrevio.Enterprise.Visitor.Setting
{
    partial class ViewNoticeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlSpecialNoticeList = new Jalrevio.Forms.StarControls.Titler();
            this.chkUnVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ttlSpecialNoticeView = new Jalrevio.Forms.StarControls.Titler();
            this.lblNoticeTitle = new Infragistics.Win.Misc.UltraLabel();
            this.tbxNoticeTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblText = new Infragistics.Win.Misc.UltraLabel();
            this.tbxText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gridNotice = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxNoticeTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotice)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(728, 669);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 31);
            this.tabctrlBase.Size = new System.Drawing.Size(728, 669);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 381F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.Controls.Add(this.ttlSpecialNoticeList, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkUnVisible, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ttlSpecialNoticeView, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblNoticeTitle, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxNoticeTitle, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblText, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxText, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.gridNotice, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 3, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 347F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(728, 669);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ttlSpecialNoticeList
            // 
            this.ttlSpecialNoticeList.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSpecialNoticeList, 3);
            this.ttlSpecialNoticeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSpecialNoticeList.Location = new System.Drawing.Point(22, 230);
            this.ttlSpecialNoticeList.Margin = new System.Windows.Forms.Padding(6, 6, 9, 0);
            this.ttlSpecialNoticeList.Name = "ttlSpecialNoticeList";
            this.ttlSpecialNoticeList.Size = new System.Drawing.Size(678, 22);
            this.ttlSpecialNoticeList.TabIndex = 136;
            this.ttlSpecialNoticeList.Text = "ttlSpecialNoticeList";
            // 
            // chkUnVisible
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chkUnVisible, 2);
            this.chkUnVisible.Location = new System.Drawing.Point(19, 602);
            this.chkUnVisible.Name = "chkUnVisible";
            this.chkUnVisible.Size = new System.Drawing.Size(522, 20);
            this.chkUnVisible.TabIndex = 138;
            this.chkUnVisible.Text = "Cmn_CheckPopupNotice";
            // 
            // ttlSpecialNoticeView
            // 
            this.ttlSpecialNoticeView.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSpecialNoticeView, 3);
            this.ttlSpecialNoticeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSpecialNoticeView.Location = new System.Drawing.Point(22, 6);
            this.ttlSpecialNoticeView.Margin = new System.Windows.Forms.Padding(6, 6, 9, 0);
            this.ttlSpecialNoticeView.Name = "ttlSpecialNoticeView";
            this.ttlSpecialNoticeView.Size = new System.Drawing.Size(678, 22);
            this.ttlSpecialNoticeView.TabIndex = 131;
            this.ttlSpecialNoticeView.Text = "ttlSpecialNoticeView";
            // 
            // lblNoticeTitle
            // 
            this.lblNoticeTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoticeTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoticeTitle.Location = new System.Drawing.Point(19, 31);
            this.lblNoticeTitle.Name = "lblNoticeTitle";
            this.lblNoticeTitle.Size = new System.Drawing.Size(204, 23);
            this.lblNoticeTitle.TabIndex = 132;
            this.lblNoticeTitle.Text = "lblNoticeTitle";
            // 
            // tbxNoticeTitle
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxNoticeTitle, 2);
            this.tbxNoticeTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxNoticeTitle.Location = new System.Drawing.Point(229, 31);
            this.tbxNoticeTitle.Name = "tbxNoticeTitle";
            this.tbxNoticeTitle.ReadOnly = true;
            this.tbxNoticeTitle.Size = new System.Drawing.Size(477, 23);
            this.tbxNoticeTitle.TabIndex = 133;
            // 
            // lblText
            // 
            this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.Location = new System.Drawing.Point(19, 60);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(204, 161);
            this.lblText.TabIndex = 134;
            this.lblText.Text = "lblText";
            // 
            // tbxText
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxText, 2);
            this.tbxText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxText.Location = new System.Drawing.Point(229, 60);
            this.tbxText.Multiline = true;
            this.tbxText.Name = "tbxText";
            this.tbxText.ReadOnly = true;
            this.tbxText.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.tbxText.Size = new System.Drawing.Size(477, 161);
            this.tbxText.TabIndex = 135;
            // 
            // gridNotice
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridNotice, 3);
            this.gridNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNotice.Location = new System.Drawing.Point(19, 255);
            this.gridNotice.Name = "gridNotice";
            this.gridNotice.Size = new System.Drawing.Size(687, 341);
            this.gridNotice.TabIndex = 137;
            this.gridNotice.Text = "gridNotice";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(610, 602);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 30);
            this.btnClose.TabIndex = 146;
            this.btnClose.Text = "btnClose";
            // 
            // ViewNoticeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(736, 704);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(728, 670);
            this.Name = "ViewNoticeForm";
            this.Text = "ViewNoticeForm";
            this.Controls.SetChildIndex(this.tabctrlBase, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxNoticeTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlSpecialNoticeView;
        private Infragistics.Win.Misc.UltraLabel lblNoticeTitle;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxNoticeTitle;
        private Infragistics.Win.Misc.UltraLabel lblText;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxText;
        private Jalrevio.Forms.StarControls.Titler ttlSpecialNoticeList;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridNotice;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUnVisible;
        private Infragistics.Win.Misc.UltraButton btnClose;
    }
}
