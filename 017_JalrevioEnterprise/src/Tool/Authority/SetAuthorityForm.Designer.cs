namespace Jalrevio.Enterprise.Tool.Authority
{
    partial class SetAuthorityForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용하고 있는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("menuid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("parentmenuid");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.dgridAuthority = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ttlAuthorityInfo = new Jalrevio.Forms.StarControls.Titler();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRoleGroup = new Infragistics.Win.Misc.UltraLabel();
            this.cbxRoleGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridAuthority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxRoleGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.dgridAuthority);
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Controls.Add(this.panel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(887, 866);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.dgridAuthority,
            this.dgridAuthority,
            this.dgridAuthority,
            this.dgridAuthority,
            this.dgridAuthority,
            this.dgridAuthority,
            this.dgridAuthority,
            this.dgridAuthority,
            this.dgridAuthority,
            this.dgridAuthority,
            this.dgridAuthority,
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
            this.tableLayoutPanel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1,
            this.panel1});
            this.tabctrlBase.Size = new System.Drawing.Size(887, 866);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // dgridAuthority
            // 
            this.dgridAuthority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridAuthority.Location = new System.Drawing.Point(0, 61);
            this.dgridAuthority.MinimumSize = new System.Drawing.Size(871, 400);
            this.dgridAuthority.Name = "dgridAuthority";
            this.dgridAuthority.Size = new System.Drawing.Size(887, 805);
            this.dgridAuthority.TabIndex = 0;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn22});
            // 
            // ttlAuthorityInfo
            // 
            this.ttlAuthorityInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlAuthorityInfo.Location = new System.Drawing.Point(0, 0);
            this.ttlAuthorityInfo.Name = "ttlAuthorityInfo";
            this.ttlAuthorityInfo.Size = new System.Drawing.Size(887, 26);
            this.ttlAuthorityInfo.TabIndex = 29;
            this.ttlAuthorityInfo.Text = "titler2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ttlAuthorityInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(887, 26);
            this.panel1.TabIndex = 30;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 241F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.lblRoleGroup, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbxRoleGroup, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 26);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(887, 35);
            this.tableLayoutPanel1.TabIndex = 31;
            // 
            // lblRoleGroup
            // 
            appearance1.TextHAlignAsString = "Left";
            this.lblRoleGroup.Appearance = appearance1;
            this.lblRoleGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRoleGroup.Location = new System.Drawing.Point(3, 3);
            this.lblRoleGroup.Name = "lblRoleGroup";
            this.lblRoleGroup.Size = new System.Drawing.Size(235, 29);
            this.lblRoleGroup.TabIndex = 1;
            this.lblRoleGroup.Text = "Role Group";
            // 
            // cbxRoleGroup
            // 
            this.cbxRoleGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxRoleGroup.Location = new System.Drawing.Point(244, 3);
            this.cbxRoleGroup.Name = "cbxRoleGroup";
            this.cbxRoleGroup.Size = new System.Drawing.Size(252, 23);
            this.cbxRoleGroup.TabIndex = 0;
            // 
            // SetAuthorityForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(895, 915);
            this.MinimumSize = new System.Drawing.Size(879, 600);
            this.Name = "SetAuthorityForm";
            this.Text = "SetAuthorityForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridAuthority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxRoleGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid dgridAuthority;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.Panel panel1;
        private Jalrevio.Forms.StarControls.Titler ttlAuthorityInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel lblRoleGroup;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxRoleGroup;
    }
}
