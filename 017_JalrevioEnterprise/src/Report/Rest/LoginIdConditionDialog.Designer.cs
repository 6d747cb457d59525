namespace Jalrevio.Enterprise.Report.Rest {
	partial class LoginIdConditionDialog {
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.UltraWinTree.Override _1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance _3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginIdConditionDialog));
			this.trItem = new Infragistics.Win.UltraWinTree.UltraTree();
			this.lblSearch = new Infragistics.Win.Misc.UltraLabel();
			this.tbxSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnSearch = new Infragistics.Win.Misc.UltraButton();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.btnClear = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.pnlDiv = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			this._pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSearch)).BeginInit();
			this.SuspendLayout();
			// 
			// _tbrManager
			// 
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.Location = new System.Drawing.Point(4, 31);
			this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlDiv,
            this.pnlDiv,
            this.pnlDiv,
            this.pnlDiv,
            this.pnlDiv,
            this.btnOk,
            this.btnOk,
            this.btnOk,
            this.btnOk,
            this.btnOk,
            this.btnClear,
            this.btnClear,
            this.btnClear,
            this.btnClear,
            this.btnClear,
            this.btnCancel,
            this.btnCancel,
            this.btnCancel,
            this.btnCancel,
            this.btnCancel,
            this.btnSearch,
            this.btnSearch,
            this.btnSearch,
            this.btnSearch,
            this.btnSearch,
            this.tbxSearch,
            this.tbxSearch,
            this.tbxSearch,
            this.tbxSearch,
            this.tbxSearch,
            this.lblSearch,
            this.lblSearch,
            this.lblSearch,
            this.lblSearch,
            this.lblSearch,
            this.trItem,
            this.trItem,
            this.trItem,
            this.trItem,
            this.trItem});
			this.tabctrlBase.Size = new System.Drawing.Size(427, 548);
			this.tabctrlBase.TabPageMargins.ForceSerialization = true;
			// 
			// _pnlBase
			// 
			this._pnlBase.Controls.Add(this.pnlDiv);
			this._pnlBase.Controls.Add(this.btnOk);
			this._pnlBase.Controls.Add(this.btnClear);
			this._pnlBase.Controls.Add(this.btnCancel);
			this._pnlBase.Controls.Add(this.btnSearch);
			this._pnlBase.Controls.Add(this.tbxSearch);
			this._pnlBase.Controls.Add(this.lblSearch);
			this._pnlBase.Controls.Add(this.trItem);
			this._pnlBase.Location = new System.Drawing.Point(0, 0);
			this._pnlBase.Size = new System.Drawing.Size(427, 548);
			// 
			// trItem
			// 
			this.trItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trItem.Location = new System.Drawing.Point(6, 6);
			this.trItem.Name = "trItem";
			_1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			this.trItem.Override = _1;
			this.trItem.Size = new System.Drawing.Size(411, 444);
			this.trItem.TabIndex = 1;
			// 
			// lblSearch
			// 
			this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			_3.BackColor = System.Drawing.Color.Transparent;
			_3.TextVAlignAsString = "Middle";
			this.lblSearch.Appearance = _3;
			this.lblSearch.Location = new System.Drawing.Point(6, 461);
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Size = new System.Drawing.Size(100, 24);
			this.lblSearch.TabIndex = 2;
			this.lblSearch.Text = "lblSearch";
			// 
			// tbxSearch
			// 
			this.tbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxSearch.AutoSize = false;
			this.tbxSearch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.tbxSearch.Location = new System.Drawing.Point(74, 461);
			this.tbxSearch.Name = "tbxSearch";
			this.tbxSearch.Size = new System.Drawing.Size(305, 24);
			this.tbxSearch.TabIndex = 3;
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearch.Location = new System.Drawing.Point(385, 461);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(32, 24);
			this.btnSearch.TabIndex = 4;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(342, 516);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 24);
			this.btnOk.TabIndex = 22;
			this.btnOk.Text = "btnOk";
			// 
			// btnClear
			// 
			this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClear.Location = new System.Drawing.Point(190, 516);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 24);
			this.btnClear.TabIndex = 20;
			this.btnClear.Text = "btnClear";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(266, 516);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 21;
			this.btnCancel.Text = "btnCancel";
			// 
			// pnlDiv
			// 
			this.pnlDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlDiv.Location = new System.Drawing.Point(-3, 505);
			this.pnlDiv.Name = "pnlDiv";
			this.pnlDiv.Size = new System.Drawing.Size(432, 2);
			this.pnlDiv.TabIndex = 23;
			// 
			// LoginIdConditionDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(435, 583);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LoginIdConditionDialog";
			this.Text = "LoginIdConditionDialog";
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			this._pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSearch)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinTree.UltraTree trItem;
		private Infragistics.Win.Misc.UltraLabel lblSearch;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxSearch;
		private Infragistics.Win.Misc.UltraButton btnSearch;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraButton btnClear;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private System.Windows.Forms.Panel pnlDiv;
	}
}
