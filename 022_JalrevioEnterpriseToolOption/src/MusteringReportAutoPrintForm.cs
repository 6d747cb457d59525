/*
 * Settings page with one check box that turns automatic printing of the mustering report on or
 * off. The constructor loads the current value from SysEnv.Application.IsAutoPrintMusteringReport,
 * which holds the string "1" or "0". Apply writes the value back to that property and to the
 * "autoprint" attribute of the "mustering" element in the configuration file. The tooltip manager
 * belongs to the components container that Dispose releases, and its pop delay follows the
 * application's delay setting.
 */
#region Using

using System;
using System.Windows.Forms;

#endregion Using 

namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// MusteringReportAutoPrintForm에 대한 요약 설명입니다.
    /// </summary>
    public class MusteringReportAutoPrintForm : BaseSettingForm
    {
        #region Objects

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxMusteringReportAutoPrint;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblBioDisplay;
        private Jalrevio.Forms.StarControls.Titler ttlTitle;
        private TableLayoutPanel tableLayoutPanel1;

        #endregion Objects

        void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.cbxMusteringReportAutoPrint = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblBioDisplay = new Infragistics.Win.Misc.UltraLabel();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxMusteringReportAutoPrint
            // 
            this.cbxMusteringReportAutoPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxMusteringReportAutoPrint.Location = new System.Drawing.Point(3, 35);
            this.cbxMusteringReportAutoPrint.Name = "cbxMusteringReportAutoPrint";
            this.cbxMusteringReportAutoPrint.Size = new System.Drawing.Size(24, 22);
            this.cbxMusteringReportAutoPrint.TabIndex = 0;
            // 
            // lblBioDisplay
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblBioDisplay.Appearance = appearance1;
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
            this.tableLayoutPanel1.Controls.Add(this.cbxMusteringReportAutoPrint, 0, 2);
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
            // MusteringReportAutoPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MusteringReportAutoPrintForm";
            this.Size = new System.Drawing.Size(448, 392);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Constructors

        /// <summary>
        /// The CheckedChanged handler is attached after InitializeForFirst, so loading the stored
        /// value does not mark the page as changed.
        /// </summary>
        public MusteringReportAutoPrintForm()
        {
            InitializeComponent();
            #region Custom Code...

            // InitializeComponent here creates no container, so one is made before the tooltip
            // manager is attached to it. Dispose then releases the manager along with the
            // container.
            this.components = new System.ComponentModel.Container();
            _tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;

            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(Application_ToolTipDelayTimeChanged);

            // 초기값 설정 
            InitializeForFirst();

            cbxMusteringReportAutoPrint.CheckedChanged += new EventHandler(MusteringReportAutoPrintForm_CheckedChanged);

            #endregion Custom Code...
        }

        private void InitializeForFirst()
        {
            // Only the exact string "1" checks the box; "0", null or any other text leaves it
            // unchecked.
            if (SysEnv.Application.IsAutoPrintMusteringReport == "1")
            {
                cbxMusteringReportAutoPrint.Checked = true;
            }
            else
            {
                cbxMusteringReportAutoPrint.Checked = false;
            }
        }

        #endregion Constructors

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Removing the handler keeps the application-wide delay event from reaching this form
            // after disposal.
            SysEnv.Application.ToolTipDelayTimeChanged -= new System.EventHandler(this.Application_ToolTipDelayTimeChanged);

            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Event Handlers

        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            // The delay is converted from seconds to milliseconds; for example, 3 becomes 3000.
            _tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        private void MusteringReportAutoPrintForm_CheckedChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        #endregion

        #region Methods

        public override void Apply()
        {
            base.Apply();

            // The property is set before the file write because that same property supplies the
            // value written below.
            if (cbxMusteringReportAutoPrint.Checked)
            {
                SysEnv.Application.IsAutoPrintMusteringReport = "1";

            }
            else
            {
                SysEnv.Application.IsAutoPrintMusteringReport = "0";

            }

            // A new XmlFileManager is created on each call, and only the "autoprint" attribute of
            // the "mustering" element is written.
            Jalrevio.Data.XmlFileManager xml = new Jalrevio.Data.XmlFileManager();
            xml.SetAttribute(SysConstant.Path.ConfigFile, "mustering",
                "autoprint", SysEnv.Application.IsAutoPrintMusteringReport);
        }

        #endregion

        #region Localize...

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            ttlTitle.Text = localizer.GetLocalizedForm("Option_MunsteringReportAutoPrint");

            this.lblBioDisplay.Text = localizer.GetLocalizedForm("Cmn_AutoPrintMusteringPrint");

            // 정보 세팅 
            if (_tooltipMgr == null)
                _tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            // The null check above covers Localize running before a tooltip manager exists. The
            // tooltip text comes from a control key rather than from the localizer argument.
            _tooltipMgr.SetUltraToolTip(cbxMusteringReportAutoPrint, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_Option_cbxAutoPrintMusteringPrint"));
        }

        #endregion
    }
}
