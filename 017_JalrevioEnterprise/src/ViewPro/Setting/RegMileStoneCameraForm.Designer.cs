namespace Jalrevio.Enterprise.ViewPro.Setting
{
    partial class RegMileStoneCameraForm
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.titMileStoneCameraInfo = new Jalrevio.Forms.StarControls.Titler();
            this.dgridIPCameraSearch = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnDown = new Infragistics.Win.Misc.UltraButton();
            this.btnUp = new Infragistics.Win.Misc.UltraButton();
            this.dgridIpCameraSet = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblSearchMilestoneCamera = new Infragistics.Win.Misc.UltraLabel();
            this.lblSetMilestoneCamera = new Infragistics.Win.Misc.UltraLabel();
            this.btnIPCameraSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnAllCheck = new Infragistics.Win.Misc.UltraButton();
            this.btnAllUnCheck = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridIPCameraSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridIpCameraSet)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(974, 931);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(974, 931);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 13;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.titMileStoneCameraInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgridIPCameraSearch, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnDown, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnUp, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.dgridIpCameraSet, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblSearchMilestoneCamera, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSetMilestoneCamera, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnIPCameraSearch, 11, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnAllCheck, 11, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnAllUnCheck, 12, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(974, 931);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // titMileStoneCameraInfo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.titMileStoneCameraInfo, 13);
            this.titMileStoneCameraInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titMileStoneCameraInfo.Location = new System.Drawing.Point(3, 0);
            this.titMileStoneCameraInfo.Name = "titMileStoneCameraInfo";
            this.titMileStoneCameraInfo.Size = new System.Drawing.Size(968, 30);
            this.titMileStoneCameraInfo.TabIndex = 61;
            this.titMileStoneCameraInfo.Text = "titMileStoneCameraInfo";
            // 
            // dgridIPCameraSearch
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dgridIPCameraSearch, 13);
            this.dgridIPCameraSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridIPCameraSearch.Location = new System.Drawing.Point(3, 63);
            this.dgridIPCameraSearch.Name = "dgridIPCameraSearch";
            this.tableLayoutPanel1.SetRowSpan(this.dgridIPCameraSearch, 4);
            this.dgridIPCameraSearch.Size = new System.Drawing.Size(968, 384);
            this.dgridIPCameraSearch.TabIndex = 62;
            // 
            // btnDown
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.Appearance = appearance1;
            this.btnDown.Location = new System.Drawing.Point(335, 453);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(44, 24);
            this.btnDown.TabIndex = 96;
            this.btnDown.Text = "▼";
            // 
            // btnUp
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.Appearance = appearance2;
            this.btnUp.Location = new System.Drawing.Point(435, 453);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(44, 24);
            this.btnUp.TabIndex = 97;
            this.btnUp.Text = "▲";
            // 
            // dgridIpCameraSet
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dgridIpCameraSet, 13);
            this.dgridIpCameraSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridIpCameraSet.Location = new System.Drawing.Point(3, 483);
            this.dgridIpCameraSet.Name = "dgridIpCameraSet";
            this.tableLayoutPanel1.SetRowSpan(this.dgridIpCameraSet, 6);
            this.dgridIpCameraSet.Size = new System.Drawing.Size(968, 445);
            this.dgridIpCameraSet.TabIndex = 98;
            // 
            // lblSearchMilestoneCamera
            // 
            appearance3.TextVAlignAsString = "Bottom";
            this.lblSearchMilestoneCamera.Appearance = appearance3;
            this.tableLayoutPanel1.SetColumnSpan(this.lblSearchMilestoneCamera, 4);
            this.lblSearchMilestoneCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearchMilestoneCamera.Location = new System.Drawing.Point(3, 33);
            this.lblSearchMilestoneCamera.Name = "lblSearchMilestoneCamera";
            this.lblSearchMilestoneCamera.Size = new System.Drawing.Size(326, 24);
            this.lblSearchMilestoneCamera.TabIndex = 100;
            this.lblSearchMilestoneCamera.Text = "lblSearchMilestoneCamera";
            // 
            // lblSetMilestoneCamera
            // 
            appearance4.TextVAlignAsString = "Bottom";
            this.lblSetMilestoneCamera.Appearance = appearance4;
            this.tableLayoutPanel1.SetColumnSpan(this.lblSetMilestoneCamera, 4);
            this.lblSetMilestoneCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSetMilestoneCamera.Location = new System.Drawing.Point(3, 453);
            this.lblSetMilestoneCamera.Name = "lblSetMilestoneCamera";
            this.lblSetMilestoneCamera.Size = new System.Drawing.Size(326, 24);
            this.lblSetMilestoneCamera.TabIndex = 101;
            this.lblSetMilestoneCamera.Text = "lblSetMilestoneCamera";
            // 
            // btnIPCameraSearch
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.btnIPCameraSearch.Appearance = appearance5;
            this.tableLayoutPanel1.SetColumnSpan(this.btnIPCameraSearch, 2);
            this.btnIPCameraSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIPCameraSearch.Location = new System.Drawing.Point(777, 33);
            this.btnIPCameraSearch.Name = "btnIPCameraSearch";
            this.btnIPCameraSearch.Size = new System.Drawing.Size(194, 24);
            this.btnIPCameraSearch.TabIndex = 99;
            this.btnIPCameraSearch.Text = "btnIPCameraSearch";
            // 
            // btnAllCheck
            // 
            this.btnAllCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAllCheck.Location = new System.Drawing.Point(777, 453);
            this.btnAllCheck.Name = "btnAllCheck";
            this.btnAllCheck.Size = new System.Drawing.Size(94, 24);
            this.btnAllCheck.TabIndex = 102;
            this.btnAllCheck.Text = "btnAllCheck";
            // 
            // btnAllUnCheck
            // 
            this.btnAllUnCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAllUnCheck.Location = new System.Drawing.Point(877, 453);
            this.btnAllUnCheck.Name = "btnAllUnCheck";
            this.btnAllUnCheck.Size = new System.Drawing.Size(94, 24);
            this.btnAllUnCheck.TabIndex = 103;
            this.btnAllUnCheck.Text = "btnAllUnCheck";
            // 
            // RegMileStoneCameraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 980);
            this.Name = "RegMileStoneCameraForm";
            this.Text = "RegMileStoneCameraForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridIPCameraSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridIpCameraSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler titMileStoneCameraInfo;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgridIPCameraSearch;
        private Infragistics.Win.Misc.UltraButton btnUp;
        private Infragistics.Win.Misc.UltraButton btnDown;
        private Infragistics.Win.Misc.UltraButton btnIPCameraSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgridIpCameraSet;
        private Infragistics.Win.Misc.UltraLabel lblSearchMilestoneCamera;
        private Infragistics.Win.Misc.UltraLabel lblSetMilestoneCamera;
        private Infragistics.Win.Misc.UltraButton btnAllCheck;
        private Infragistics.Win.Misc.UltraButton btnAllUnCheck;
    }
}
