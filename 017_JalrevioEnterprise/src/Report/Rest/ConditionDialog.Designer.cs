using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;

namespace Jalrevio.Enterprise.Report.Rest
{
    partial class ConditionDialog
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override UltraTreeOverride = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance UltraLabelAppearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionDialog));
            this.trItem = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblSearch = new Infragistics.Win.Misc.UltraLabel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.tbxSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnClear = new Infragistics.Win.Misc.UltraButton();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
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
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.pnlDiv);
            this._pnlBase.Controls.Add(this.tbxSearch);
            this._pnlBase.Controls.Add(this.btnSearch);
            this._pnlBase.Controls.Add(this.btnOk);
            this._pnlBase.Controls.Add(this.btnClear);
            this._pnlBase.Controls.Add(this.btnCancel);
            this._pnlBase.Controls.Add(this.lblSearch);
            this._pnlBase.Controls.Add(this.trItem);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(424, 479);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 31);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlDiv,
            this.tbxSearch,
            this.btnSearch,
            this.btnOk,
            this.btnClear,
            this.btnCancel,
            this.lblSearch,
            this.trItem});
            this.tabctrlBase.Size = new System.Drawing.Size(424, 479);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // trItem
            // 
            this.trItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.trItem.Location = new System.Drawing.Point(8, 8);
            this.trItem.Name = "trItem";
            UltraTreeOverride.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.trItem.Override = UltraTreeOverride;
            this.trItem.Size = new System.Drawing.Size(408, 394);
            this.trItem.TabIndex = 0;
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            UltraLabelAppearance.BackColor = System.Drawing.Color.Transparent;
            UltraLabelAppearance.TextVAlignAsString = "Middle";
            this.lblSearch.Appearance = UltraLabelAppearance;
            this.lblSearch.Location = new System.Drawing.Point(8, 406);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(100, 24);
            this.lblSearch.TabIndex = 1;
            this.lblSearch.Text = "lblSearch";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(264, 446);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "btnCancel";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(340, 446);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "btnOk";
            // 
            // tbxSearch
            // 
            this.tbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSearch.AutoSize = false;
            this.tbxSearch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxSearch.Location = new System.Drawing.Point(112, 406);
            this.tbxSearch.Name = "tbxSearch";
            this.tbxSearch.Size = new System.Drawing.Size(268, 24);
            this.tbxSearch.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(188, 446);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "btnClear";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(384, 406);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(32, 24);
            this.btnSearch.TabIndex = 2;
            // 
            // pnlDiv
            // 
            this.pnlDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDiv.Location = new System.Drawing.Point(8, 438);
            this.pnlDiv.Name = "pnlDiv";
            this.pnlDiv.Size = new System.Drawing.Size(408, 2);
            this.pnlDiv.TabIndex = 18;
            // 
            // ConditionDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(432, 514);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(424, 480);
            this.Name = "ConditionDialog";
            this.Text = "ReceiverSelectDialog";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UltraTree trItem;
        private UltraLabel lblSearch;
        private UltraButton btnCancel;
        private UltraButton btnOk;
        private UltraTextEditor tbxSearch;
        private UltraButton btnClear;
        private UltraButton btnSearch;
        private System.Windows.Forms.Panel pnlDiv;


    }
}
