namespace Jalrevio.Enterprise.Common
{
    partial class DeptTree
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
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.trDeptSearch = new Infragistics.Win.UltraWinTree.UltraTree();
            this.pnlDiv = new System.Windows.Forms.Panel();
            this.lblDeptName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDeptName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnClear = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trDeptSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeptName)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.pnlDiv);
            this._pnlBase.Controls.Add(this.lblDeptName);
            this._pnlBase.Controls.Add(this.tbxDeptName);
            this._pnlBase.Controls.Add(this.btnOk);
            this._pnlBase.Controls.Add(this.btnSearch);
            this._pnlBase.Controls.Add(this.btnCancel);
            this._pnlBase.Controls.Add(this.btnClear);
            this._pnlBase.Controls.Add(this.trDeptSearch);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(442, 511);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 27);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlDiv,
            this.pnlDiv,
            this.lblDeptName,
            this.lblDeptName,
            this.tbxDeptName,
            this.tbxDeptName,
            this.btnOk,
            this.btnOk,
            this.btnSearch,
            this.btnSearch,
            this.btnCancel,
            this.btnCancel,
            this.btnClear,
            this.btnClear,
            this.trDeptSearch,
            this.trDeptSearch});
            this.tabctrlBase.Size = new System.Drawing.Size(442, 511);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // trDeptSearch
            // 
            this.trDeptSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trDeptSearch.FullRowSelect = true;
            this.trDeptSearch.HideSelection = false;
            this.trDeptSearch.Location = new System.Drawing.Point(8, 6);
            this.trDeptSearch.Name = "trDeptSearch";
            _override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.trDeptSearch.Override = _override1;
            this.trDeptSearch.Size = new System.Drawing.Size(427, 422);
            this.trDeptSearch.TabIndex = 1;
            // 
            // pnlDiv
            // 
            this.pnlDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDiv.Location = new System.Drawing.Point(7, 467);
            this.pnlDiv.Name = "pnlDiv";
            this.pnlDiv.Size = new System.Drawing.Size(428, 2);
            this.pnlDiv.TabIndex = 26;
            // 
            // lblDeptName
            // 
            this.lblDeptName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblDeptName.Appearance = appearance1;
            this.lblDeptName.Location = new System.Drawing.Point(7, 435);
            this.lblDeptName.Name = "lblDeptName";
            this.lblDeptName.Size = new System.Drawing.Size(100, 24);
            this.lblDeptName.TabIndex = 20;
            this.lblDeptName.Text = "lblDeptName";
            // 
            // tbxDeptName
            // 
            this.tbxDeptName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDeptName.AutoSize = false;
            this.tbxDeptName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxDeptName.Location = new System.Drawing.Point(111, 436);
            this.tbxDeptName.Name = "tbxDeptName";
            this.tbxDeptName.Size = new System.Drawing.Size(283, 24);
            this.tbxDeptName.TabIndex = 25;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(359, 479);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 24;
            this.btnOk.Text = "btnOk";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(398, 435);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(37, 24);
            this.btnSearch.TabIndex = 21;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(282, 479);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "btnCancel";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(206, 479);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 23;
            this.btnClear.Text = "btnClear";
            // 
            // DeptTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 542);
            this.MinimumSize = new System.Drawing.Size(434, 504);
            this.Name = "DeptTree";
            this.Text = "DeptTree";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trDeptSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeptName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTree.UltraTree trDeptSearch;
        private System.Windows.Forms.Panel pnlDiv;
        private Infragistics.Win.Misc.UltraLabel lblDeptName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDeptName;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnClear;
    }
}
