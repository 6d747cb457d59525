namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring {
    partial class CountermeasureDialog {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.lblProblem = new Jalrevio.Forms.StarControls.Titler();
            this.tbxCountermeasure = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCountermeasure = new Jalrevio.Forms.StarControls.Titler();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.pnlDiv = new System.Windows.Forms.Panel();
            this.tbxProblem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCountermeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxProblem)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.lblCountermeasure);
            this._pnlBase.Controls.Add(this.lblProblem);
            this._pnlBase.Controls.Add(this.tbxProblem);
            this._pnlBase.Controls.Add(this.pnlDiv);
            this._pnlBase.Controls.Add(this.btnOk);
            this._pnlBase.Controls.Add(this.tbxCountermeasure);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(416, 377);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 31);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.lblCountermeasure,
            this.lblCountermeasure,
            this.lblCountermeasure,
            this.lblCountermeasure,
            this.lblCountermeasure,
            this.lblCountermeasure,
            this.lblProblem,
            this.lblProblem,
            this.lblProblem,
            this.lblProblem,
            this.lblProblem,
            this.lblProblem,
            this.tbxProblem,
            this.tbxProblem,
            this.tbxProblem,
            this.tbxProblem,
            this.tbxProblem,
            this.tbxProblem,
            this.tbxProblem,
            this.pnlDiv,
            this.pnlDiv,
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
            this.btnOk,
            this.btnOk,
            this.tbxCountermeasure,
            this.tbxCountermeasure,
            this.tbxCountermeasure,
            this.tbxCountermeasure,
            this.tbxCountermeasure,
            this.tbxCountermeasure,
            this.tbxCountermeasure,
            this.tbxCountermeasure,
            this.tbxCountermeasure});
            this.tabctrlBase.Size = new System.Drawing.Size(416, 377);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tbxCountermeasure
            // 
            this.tbxCountermeasure.AutoSize = false;
            this.tbxCountermeasure.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.tbxCountermeasure.Location = new System.Drawing.Point(8, 178);
            this.tbxCountermeasure.Multiline = true;
            this.tbxCountermeasure.Name = "tbxCountermeasure";
            this.tbxCountermeasure.ReadOnly = true;
            this.tbxCountermeasure.Size = new System.Drawing.Size(376, 120);
            this.tbxCountermeasure.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(304, 314);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 24);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "btnOk";
            // 
            // pnlDiv
            // 
            this.pnlDiv.Location = new System.Drawing.Point(8, 306);
            this.pnlDiv.Name = "pnlDiv";
            this.pnlDiv.Size = new System.Drawing.Size(376, 2);
            this.pnlDiv.TabIndex = 19;
            // 
            // tbxProblem
            // 
            this.tbxProblem.AutoSize = false;
            this.tbxProblem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.tbxProblem.Location = new System.Drawing.Point(8, 36);
            this.tbxProblem.Multiline = true;
            this.tbxProblem.Name = "tbxProblem";
            this.tbxProblem.ReadOnly = true;
            this.tbxProblem.Size = new System.Drawing.Size(376, 111);
            this.tbxProblem.TabIndex = 1;
            // 
            // lblProblem
            // 
            this.lblProblem.BackColor = System.Drawing.Color.Transparent;
            this.lblProblem.Location = new System.Drawing.Point(8, 8);
            this.lblProblem.Name = "lblProblem";
            this.lblProblem.Size = new System.Drawing.Size(376, 24);
            this.lblProblem.TabIndex = 0;
            this.lblProblem.Text = "lblProblem";
            // 
            // lblCountermeasure
            // 
            this.lblCountermeasure.BackColor = System.Drawing.Color.Transparent;
            this.lblCountermeasure.Location = new System.Drawing.Point(8, 150);
            this.lblCountermeasure.Name = "lblCountermeasure";
            this.lblCountermeasure.Size = new System.Drawing.Size(376, 24);
            this.lblCountermeasure.TabIndex = 2;
            this.lblCountermeasure.Text = "lblCountermeasure";
            // 
            // CountermeasureDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(432, 446);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CountermeasureDialog";
            this.ShowInTaskbar = false;
            this.Text = "CountermeasureDialog";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxCountermeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxProblem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCountermeasure;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private System.Windows.Forms.Panel pnlDiv;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxProblem;
        private global::Jalrevio.Forms.StarControls.Titler lblCountermeasure;
        private global::Jalrevio.Forms.StarControls.Titler lblProblem;
    }
}
