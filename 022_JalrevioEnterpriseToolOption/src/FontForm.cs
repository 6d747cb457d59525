/*
 * Lets the user pick the font name for the application and the one for reports, and saves both.
 * OnLoad fills the two font-name editors from SysEnv.Application before hooking their ValueChanged
 * handlers, which set IsChanged. Apply turns both names into size-9 fonts on SysEnv.Application
 * and writes them to the font elements with id "main" and "report" in the client XML file.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;

using Jalrevio.Data;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// 폰트를 변경하는 Form입니다.
    /// </summary>
    public class FontForm : Jalrevio.Enterprise.Tool.Option.BaseSettingForm
    {
        # region Constructor

        /// <summary>
        /// 생성자
        /// </summary>
        public FontForm()
        {
            this.InitializeComponent();

            this._tooltipMgr = new UltraToolTipManager( this.components );
            // AutoPopDelay is in milliseconds, so the delay setting is multiplied by 1000.
            this._tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
        }

        #endregion

        # region Start

        /// <summary>
        /// The handlers are attached only after each editor receives the current font name, so
        /// filling the editors does not mark the page as changed.
        /// </summary>
        protected override void OnLoad( System.EventArgs e )
        {
            this.cbxFont.Text = SysEnv.Application.Font.Name;
            this.cbxFont.ValueChanged += new System.EventHandler( this.cbxFont_ValueChanged );
            this.cbxFont.Appearance.Reset();

            this.cbxReportFont.Text = SysEnv.Application.ReportFont.Name;
            this.cbxReportFont.ValueChanged += new System.EventHandler( this.cbxReportFont_ValueChanged );
            this.cbxReportFont.Appearance.Reset();
        }

        #endregion

        #region Apply

        /// <summary>
        /// Font 설정을 적용,저장한다.
        /// </summary>
        public override void Apply()
        {
            // Only the chosen names are used; both fonts are built at a fixed size of 9 points.
            SysEnv.Application.Font = new System.Drawing.Font( this.cbxFont.Text, 9 );
            SysEnv.Application.ReportFont = new System.Drawing.Font( this.cbxReportFont.Text, 9 );

            XmlFileManager xmlFile = new XmlFileManager();
            // Each name is stored as the fontnm attribute of its font element, found by id
            // ("main", then "report") and written back under the fonts parent.
            XmlFileManager.StarXmlElement xElement = xmlFile.GetElement( SysConstant.Path.ClientFile, "font", "id", "main" );
            
            xElement.AttributeList["fontnm"] = this.cbxFont.Text;

            xmlFile.SetElement( SysConstant.Path.ClientFile, "fonts", xElement );
            
            xElement = xmlFile.GetElement( SysConstant.Path.ClientFile, "font", "id", "report" );
            
            xElement.AttributeList["fontnm"] = this.cbxReportFont.Text;

            xmlFile.SetElement( SysConstant.Path.ClientFile, "fonts", xElement );
        }

        #endregion

        #region Localize

        public override void Localize( Localization.ILocalizer localizer )
        {
            base.Localize( localizer );

            this.ttlTitle.Text = localizer.GetLocalizedForm( "Option_Font" );
            this.lblFont.Text = localizer.GetLocalizedForm( "Option_Font" );
            this.lblReportFont.Text = localizer.GetLocalizedForm( "Option_ReportFont" );
            
            this._tooltipMgr.SetUltraToolTip( this.cbxFont, ControlData.GetLocalizedToolTipInfo( "Ctrl_Option_cmbFont" ) );
            this._tooltipMgr.SetUltraToolTip( this.cbxReportFont, ControlData.GetLocalizedToolTipInfo( "Ctrl_Option_cmbReportFont" ) );
        }

        #endregion

        #region EventHandlers

        #region Combobox

        /// <summary>
        /// Both editors' handlers only set IsChanged; the new fonts take effect in Apply.
        /// </summary>
        private void cbxFont_ValueChanged( object sender, System.EventArgs e )
        {
            this.IsChanged = true;
        }

        private void cbxReportFont_ValueChanged( object sender, System.EventArgs e )
        {
            this.IsChanged = true;
        }
        #endregion

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblFont;
        private Infragistics.Win.UltraWinEditors.UltraFontNameEditor cbxFont;
        private Jalrevio.Forms.StarControls.Titler ttlTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel lblReportFont;
        private Infragistics.Win.UltraWinEditors.UltraFontNameEditor cbxReportFont;

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblFont = new Infragistics.Win.Misc.UltraLabel();
            this.cbxFont = new Infragistics.Win.UltraWinEditors.UltraFontNameEditor();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblReportFont = new Infragistics.Win.Misc.UltraLabel();
            this.cbxReportFont = new Infragistics.Win.UltraWinEditors.UltraFontNameEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFont)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxReportFont)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFont
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.lblFont.Appearance = appearance1;
            this.lblFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFont.Location = new System.Drawing.Point(3, 35);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(144, 22);
            this.lblFont.TabIndex = 3;
            this.lblFont.Text = "Language";
            // 
            // cbxFont
            // 
            this.cbxFont.AutoSize = false;
            this.cbxFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxFont.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxFont.Location = new System.Drawing.Point(153, 35);
            this.cbxFont.Name = "cbxFont";
            this.cbxFont.Size = new System.Drawing.Size(219, 22);
            this.cbxFont.TabIndex = 4;
            // 
            // ttlTitle
            // 
            this.ttlTitle.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlTitle, 3);
            this.ttlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTitle.Location = new System.Drawing.Point(3, 4);
            this.ttlTitle.Name = "ttlTitle";
            this.ttlTitle.Size = new System.Drawing.Size(519, 28);
            this.ttlTitle.TabIndex = 99;
            this.ttlTitle.Text = "ttlTitle";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.ttlTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFont, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbxFont, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblReportFont, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbxReportFont, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(525, 473);
            this.tableLayoutPanel1.TabIndex = 103;
            // 
            // lblReportFont
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.lblReportFont.Appearance = appearance2;
            this.lblReportFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReportFont.Location = new System.Drawing.Point(3, 63);
            this.lblReportFont.Name = "lblReportFont";
            this.lblReportFont.Size = new System.Drawing.Size(144, 22);
            this.lblReportFont.TabIndex = 3;
            this.lblReportFont.Text = "lblReportFont";
            // 
            // cbxReportFont
            // 
            this.cbxReportFont.AutoSize = false;
            this.cbxReportFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxReportFont.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxReportFont.Location = new System.Drawing.Point(153, 63);
            this.cbxReportFont.Name = "cbxReportFont";
            this.cbxReportFont.Size = new System.Drawing.Size(219, 22);
            this.cbxReportFont.TabIndex = 4;
            // 
            // FontForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FontForm";
            this.Size = new System.Drawing.Size(525, 473);
            ((System.ComponentModel.ISupportInitialize)(this.cbxFont)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxReportFont)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }    
}
