namespace Jalrevio.Enterprise.Operation.Additional.InRoomManagement
{
    partial class SearchInRoom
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
            SysEnv.Application.CompanyChanged -= new System.EventHandler(this.Application_CompanyChanged);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// Designer 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblSearchName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxSearchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchName)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            this.gridSearch.Size = new System.Drawing.Size(704, 390);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            this.pnlSearch.Size = new System.Drawing.Size(704, 61);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(704, 61);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Location = new System.Drawing.Point(611, 18);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(86, 24);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "btnSearch";
            // 
            // lblSearchName
            // 
            this.lblSearchName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblSearchName.Appearance = appearance1;
            this.lblSearchName.Location = new System.Drawing.Point(3, 18);
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(114, 24);
            this.lblSearchName.TabIndex = 34;
            this.lblSearchName.Text = "lblSearchName";
            // 
            // tbxSearchName
            // 
            this.tbxSearchName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.tbxSearchName.AutoSize = false;
            this.tbxSearchName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxSearchName.Location = new System.Drawing.Point(123, 18);
            this.tbxSearchName.MinimumSize = new System.Drawing.Size(120, 24);
            this.tbxSearchName.Name = "tbxSearchName";
            this.tbxSearchName.Size = new System.Drawing.Size(230, 24);
            this.tbxSearchName.TabIndex = 33;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 348F));
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSearchName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxSearchName, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(704, 61);
            this.tableLayoutPanel1.TabIndex = 36;
            // 
            // SearchInRoom
            // 
            this.Name = "SearchInRoom";
            this.Size = new System.Drawing.Size(704, 451);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchName)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraLabel lblSearchName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxSearchName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

    }
}
