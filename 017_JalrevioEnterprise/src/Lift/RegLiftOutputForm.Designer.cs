namespace Jalrevio.Enterprise.Lift
{
    partial class RegLiftOutputForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tltLiftOutputInfo = new Jalrevio.Forms.StarControls.Titler();
            this.tltLiftBasicInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblLiftName = new Infragistics.Win.Misc.UltraLabel();
            this.cmbLiftName = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiftName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(844, 869);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 47);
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
            this.tabctrlBase.Size = new System.Drawing.Size(844, 869);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel1.Controls.Add(this.tltLiftOutputInfo, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tltLiftBasicInfo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblLiftName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbLiftName, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraGrid1, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(844, 869);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tltLiftOutputInfo
            // 
            this.tltLiftOutputInfo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.tltLiftOutputInfo, 3);
            this.tltLiftOutputInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tltLiftOutputInfo.Location = new System.Drawing.Point(8, 75);
            this.tltLiftOutputInfo.Margin = new System.Windows.Forms.Padding(3);
            this.tltLiftOutputInfo.Name = "tltLiftOutputInfo";
            this.tltLiftOutputInfo.Size = new System.Drawing.Size(822, 25);
            this.tltLiftOutputInfo.TabIndex = 2;
            this.tltLiftOutputInfo.Text = "tltLiftOutputInfo";
            // 
            // tltLiftBasicInfo
            // 
            this.tltLiftBasicInfo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.tltLiftBasicInfo, 2);
            this.tltLiftBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tltLiftBasicInfo.Location = new System.Drawing.Point(8, 8);
            this.tltLiftBasicInfo.Margin = new System.Windows.Forms.Padding(3);
            this.tltLiftBasicInfo.Name = "tltLiftBasicInfo";
            this.tltLiftBasicInfo.Size = new System.Drawing.Size(402, 25);
            this.tltLiftBasicInfo.TabIndex = 1;
            this.tltLiftBasicInfo.Text = "tltLiftBasicInfo";
            // 
            // lblLiftName
            // 
            this.lblLiftName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLiftName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLiftName.Location = new System.Drawing.Point(8, 39);
            this.lblLiftName.Name = "lblLiftName";
            this.lblLiftName.Size = new System.Drawing.Size(122, 25);
            this.lblLiftName.TabIndex = 3;
            this.lblLiftName.Text = "lblLiftName";
            // 
            // cmbLiftName
            // 
            this.cmbLiftName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbLiftName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbLiftName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLiftName.Location = new System.Drawing.Point(136, 39);
            this.cmbLiftName.Name = "cmbLiftName";
            this.cmbLiftName.Size = new System.Drawing.Size(274, 24);
            this.cmbLiftName.TabIndex = 4;
            // 
            // ultraGrid1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGrid1, 3);
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(8, 106);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(822, 755);
            this.ultraGrid1.TabIndex = 5;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // RegLiftOutputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 920);
            this.Name = "RegLiftOutputForm";
            this.Text = "RegOutputForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiftName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler tltLiftOutputInfo;
        private Jalrevio.Forms.StarControls.Titler tltLiftBasicInfo;
        private Infragistics.Win.Misc.UltraLabel lblLiftName;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbLiftName;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
    }
}
