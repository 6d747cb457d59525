using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Forms;
using Jalrevio.Localization;

using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class BioDataDisplayForm : BaseSettingForm
    {
        #region 컨트롤 초기화
        private System.ComponentModel.IContainer components;
        private UltraCheckEditor cbxBioDisplay;
        private Infragistics.Win.Misc.UltraLabel lblBioDisplay;
        private Jalrevio.Forms.StarControls.Titler ttlTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            SysEnv.Application.ToolTipDelayTimeChanged -= new EventHandler(Application_ToolTipDelayTimeChanged);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.cbxBioDisplay = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblBioDisplay = new Infragistics.Win.Misc.UltraLabel();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxBioDisplay
            // 
            this.cbxBioDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxBioDisplay.Location = new System.Drawing.Point(3, 35);
            this.cbxBioDisplay.Name = "cbxBioDisplay";
            this.cbxBioDisplay.Size = new System.Drawing.Size(24, 22);
            this.cbxBioDisplay.TabIndex = 0;
            // 
            // lblBioDisplay
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextVAlignAsString = "Middle";
            this.lblBioDisplay.Appearance = appearance15;
            this.lblBioDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBioDisplay.Location = new System.Drawing.Point(33, 35);
            this.lblBioDisplay.Name = "lblBioDisplay";
            this.lblBioDisplay.Size = new System.Drawing.Size(412, 22);
            this.lblBioDisplay.TabIndex = 1;
            this.lblBioDisplay.Text = "생체정보데이터(128비트)표시 여부";
            // 
            // ttlTitle
            // 
            this.ttlTitle.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlTitle, 2);
            this.ttlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTitle.Location = new System.Drawing.Point(3, 4);
            this.ttlTitle.Name = "ttlTitle";
            this.ttlTitle.Size = new System.Drawing.Size(442, 28);
            this.ttlTitle.TabIndex = 101;
            this.ttlTitle.Text = "ttlTitle";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ttlTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxBioDisplay, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblBioDisplay, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(448, 392);
            this.tableLayoutPanel1.TabIndex = 102;
            // 
            // BioDataDisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "BioDataDisplayForm";
            this.Size = new System.Drawing.Size(448, 392);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 초기화
        public BioDataDisplayForm()
        {
            // 컨트롤 화면
            InitializeComponent();

            // 툴팁을 초기화 합니다.
            this.components = new System.ComponentModel.Container();
            _tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(Application_ToolTipDelayTimeChanged);

            // 첫화면 초기화 
            InitializeForFirst();

            // 이벤트를 초기화 합니다.
            this.cbxBioDisplay.CheckedChanged += new EventHandler(cbxBioDisplay_CheckedChanged);
        }

        private void InitializeForFirst()
        {
            if (SysEnv.Application.IsBioDataDisplay == "1")
            {
                this.cbxBioDisplay.Checked = true;
            }
            else
            {
                this.cbxBioDisplay.Checked = false;
            }
        }
        #endregion

        #region 이벤트 핸들러
        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            _tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }
        #endregion

        #region 이벤트 처리
        void cbxBioDisplay_CheckedChanged(object sender, EventArgs e)
        {
            this.IsChanged = true;
        }
        #endregion

        #region 설정
        /// <summary>
        /// 설정 화면에 있는 설정을 저장 또는 설정합니다.
        /// </summary>
        public override void Apply()
        {
            base.Apply();

            if (this.cbxBioDisplay.Checked)
            {
                SysEnv.Application.IsBioDataDisplay = "1";
            }
            else
            {
                SysEnv.Application.IsBioDataDisplay = "0";
            }

            XmlFileManager manager = new XmlFileManager();
            manager.SetAttribute(
               SysConstant.Path.ConfigFile, "bio", "biometric", SysEnv.Application.IsBioDataDisplay);
        }
        #endregion

        #region 지역화
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            this.ttlTitle.Text = localizer.GetLocalizedForm("Option_BiometricDisplay");
            this.lblBioDisplay.Text = localizer.GetLocalizedForm("Cmn_BioDataDisplay");

            //툴팁 설정
            if (_tooltipMgr == null)
                _tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            _tooltipMgr.SetUltraToolTip(cbxBioDisplay, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_cbxBioDisplay"));
        }
        #endregion
    }
}
