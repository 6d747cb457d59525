namespace Jalrevio.Enterprise.Setting.Wizzard
{
    public class SetupWizardForm : Jalrevio.Enterprise.BaseForms.BaseForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SetupWizardForm()
        {
            InitializeComponent();
        }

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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblComment = new Infragistics.Win.Misc.UltraLabel();
            this.btnSummary = new Infragistics.Win.Misc.UltraButton();
            this.btnSite = new Infragistics.Win.Misc.UltraButton();
            this.btnControllerTcpip = new Infragistics.Win.Misc.UltraButton();
            this.btnCommType = new Infragistics.Win.Misc.UltraButton();
            this.btnDialup = new Infragistics.Win.Misc.UltraButton();
            this.btnSerial = new Infragistics.Win.Misc.UltraButton();
            this.btnControllerSerial = new Infragistics.Win.Misc.UltraButton();
            this.pnlForm = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).BeginInit();
            this.ultraTabStripControl1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.True;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.panel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(827, 640);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 31);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.panel1});
            this.tabctrlBase.Size = new System.Drawing.Size(827, 640);
            // 
            // lblTitle
            // 
            appearance1.BackColor = System.Drawing.Color.DimGray;
            appearance1.ForeColor = System.Drawing.Color.Gold;
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitle.Appearance = appearance1;
            this.lblTitle.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.ThickSolid;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(821, 76);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "lblTitle";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(827, 640);
            this.panel1.TabIndex = 22;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraTabStripControl1);
            this.ultraGroupBox1.Controls.Add(this.pnlForm);
            this.ultraGroupBox1.Controls.Add(this.lblTitle);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(827, 640);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraTabStripControl1
            // 
            this.ultraTabStripControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabStripControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabStripControl1.Location = new System.Drawing.Point(3, 370);
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraTabStripControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.lblComment,
            this.btnSummary,
            this.btnSite,
            this.btnControllerTcpip,
            this.btnCommType,
            this.btnDialup,
            this.btnSerial,
            this.btnControllerSerial});
            this.ultraTabStripControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabStripControl1.Size = new System.Drawing.Size(821, 267);
            this.ultraTabStripControl1.TabIndex = 66;
            this.ultraTabStripControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.lblComment);
            this.ultraTabSharedControlsPage1.Controls.Add(this.btnSummary);
            this.ultraTabSharedControlsPage1.Controls.Add(this.btnSite);
            this.ultraTabSharedControlsPage1.Controls.Add(this.btnControllerTcpip);
            this.ultraTabSharedControlsPage1.Controls.Add(this.btnCommType);
            this.ultraTabSharedControlsPage1.Controls.Add(this.btnDialup);
            this.ultraTabSharedControlsPage1.Controls.Add(this.btnSerial);
            this.ultraTabSharedControlsPage1.Controls.Add(this.btnControllerSerial);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(819, 246);
            // 
            // lblComment
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.lblComment.Appearance = appearance2;
            this.lblComment.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.ThickSolid;
            this.lblComment.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblComment.Location = new System.Drawing.Point(0, 0);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(819, 55);
            this.lblComment.TabIndex = 67;
            // 
            // btnSummary
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            this.btnSummary.Appearance = appearance3;
            this.btnSummary.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSummary.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSummary.Location = new System.Drawing.Point(679, 75);
            this.btnSummary.Name = "btnSummary";
            this.btnSummary.Size = new System.Drawing.Size(101, 48);
            this.btnSummary.TabIndex = 50;
            this.btnSummary.Text = "btnSummary";
            // 
            // btnSite
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            this.btnSite.Appearance = appearance4;
            this.btnSite.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSite.Location = new System.Drawing.Point(4, 75);
            this.btnSite.Name = "btnSite";
            this.btnSite.Size = new System.Drawing.Size(101, 48);
            this.btnSite.TabIndex = 47;
            this.btnSite.Text = "btnSite";
            // 
            // btnControllerTcpip
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            this.btnControllerTcpip.Appearance = appearance5;
            this.btnControllerTcpip.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnControllerTcpip.ImageSize = new System.Drawing.Size(32, 32);
            this.btnControllerTcpip.Location = new System.Drawing.Point(443, 75);
            this.btnControllerTcpip.Name = "btnControllerTcpip";
            this.btnControllerTcpip.Size = new System.Drawing.Size(112, 48);
            this.btnControllerTcpip.TabIndex = 48;
            this.btnControllerTcpip.Text = "btnControllerTcpip";
            // 
            // btnCommType
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            this.btnCommType.Appearance = appearance6;
            this.btnCommType.ImageSize = new System.Drawing.Size(32, 32);
            this.btnCommType.Location = new System.Drawing.Point(111, 75);
            this.btnCommType.Name = "btnCommType";
            this.btnCommType.Size = new System.Drawing.Size(101, 48);
            this.btnCommType.TabIndex = 46;
            this.btnCommType.Text = "btnCommType";
            // 
            // btnDialup
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            this.btnDialup.Appearance = appearance7;
            this.btnDialup.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDialup.ImageSize = new System.Drawing.Size(32, 32);
            this.btnDialup.Location = new System.Drawing.Point(561, 75);
            this.btnDialup.Name = "btnDialup";
            this.btnDialup.Size = new System.Drawing.Size(112, 48);
            this.btnDialup.TabIndex = 49;
            this.btnDialup.Text = "btnDialup";
            // 
            // btnSerial
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            this.btnSerial.Appearance = appearance8;
            this.btnSerial.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSerial.Location = new System.Drawing.Point(218, 75);
            this.btnSerial.Name = "btnSerial";
            this.btnSerial.Size = new System.Drawing.Size(101, 48);
            this.btnSerial.TabIndex = 44;
            this.btnSerial.Text = "btnSerial";
            // 
            // btnControllerSerial
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            this.btnControllerSerial.Appearance = appearance9;
            this.btnControllerSerial.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnControllerSerial.ImageSize = new System.Drawing.Size(32, 32);
            this.btnControllerSerial.Location = new System.Drawing.Point(325, 75);
            this.btnControllerSerial.Name = "btnControllerSerial";
            this.btnControllerSerial.Size = new System.Drawing.Size(112, 48);
            this.btnControllerSerial.TabIndex = 45;
            this.btnControllerSerial.Text = "btnControllerSerial";
            // 
            // pnlForm
            // 
            this.pnlForm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlForm.Location = new System.Drawing.Point(3, 76);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(821, 294);
            this.pnlForm.TabIndex = 51;
            // 
            // SetupWizardForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(835, 675);
            this.Name = "SetupWizardForm";
            this.Text = "SetupWizardForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
            this.ultraTabStripControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitle;
        private System.Windows.Forms.Panel pnlForm;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraButton btnSummary;
        private Infragistics.Win.Misc.UltraButton btnSite;
        private Infragistics.Win.Misc.UltraButton btnControllerTcpip;
        private Infragistics.Win.Misc.UltraButton btnCommType;
        private Infragistics.Win.Misc.UltraButton btnDialup;
        private Infragistics.Win.Misc.UltraButton btnSerial;
        private Infragistics.Win.Misc.UltraButton btnControllerSerial;
        private Infragistics.Win.Misc.UltraLabel lblComment;
    }
}
