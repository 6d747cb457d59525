/*
 * Base report class built on ActiveReports: the designer layout gives a report header (title,
 * date, company logo), a page header with two rules and a page footer with "page / count". Derived
 * reports hand over arrays of their own controls through the collection properties; each setter
 * acts at once, either translating text through SysVariable.Localizer or binding controls to
 * columns of the current DataSource. DataSource must therefore be set through GetDataSource before
 * TextBoxCollection or PictureCollection is assigned. When rendering starts, ReportStart fills the
 * print date, loads the logo from the database and applies the application report font to every
 * registered control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Globalization;
using System.Drawing.Imaging;


using Jalrevio.Localization;

using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Report
{
    /// <summary>
    /// Summary description for BaseReportDocument.
    /// </summary>
    public class BaseReportDocument : ActiveReport3, ILocalizable
    {
        #region Queries
        /// <summary>
        /// Single positional OLE DB parameter; CompanyLogo supplies the company id for it.
        /// </summary>
        private const string _getCompanyLogo =
            "SELECT CMPLOGO FROM C_PSN_COMPANY\r\n"
        + "WHERE CMPID = ?\r\n";
        #endregion

        #region Variables
        private Label[] _lblCollection;
        private TextBox[] _tbxHeaderCollection;
        private TextBox[] _tbxCollection;
        private Picture[] _pictureCollection;
        private bool _landScape;

        /// <summary>
        /// Copies of the assigned arrays; they hold the same control objects, not clones, so moving
        /// an entry moves the real control.
        /// </summary>
        public Label[] newLabel;
        public TextBox[] newTextBox;
        public int _pageCount;
        private TextBox[] _tbxLocalizeCollection;
        #endregion

        #region Properties
        /// <summary>
        /// Label Collection ที่จะมาลดอตโต้กับฟอร์ม
        /// </summary>
        public Label[] LabelCollection
        {
            get { return _lblCollection; }
            // Localizing runs inside the setter, so the localizer must be ready before a derived
            // report assigns its labels.
            set 
            {
                _lblCollection = value;
                if (_lblCollection != null && _lblCollection.Length > 0)
                {
                    Localize(SysVariable.Localizer);
                    newLabel = new Label[_lblCollection.Length];
                    _lblCollection.CopyTo(newLabel, 0);
                }
            }
        }

        /// <summary>
        /// TextBox Collection ที่จะมาลดอตโต้กับฟอร์ม
        /// </summary>
        public TextBox[] TextBoxLocalizeCollection
        {
            get { return _tbxLocalizeCollection; }
            set
            {
                _tbxLocalizeCollection = value;
                if (_tbxLocalizeCollection != null && _tbxLocalizeCollection.Length > 0)
                {
                    LocalizeTextBox(SysVariable.Localizer);
                    newTextBox = new TextBox[_tbxLocalizeCollection.Length];
                    _tbxLocalizeCollection.CopyTo(newTextBox, 0);
                }
            }
        }

        /// <summary>
        /// TextBox Collection ที่จะมาลดอตโต้กับฟอร์ม
        /// </summary>
        public TextBox[] TextBoxHeaderCollection
        {
            get { return _tbxHeaderCollection; }
            set
            {
                _tbxHeaderCollection = value;
                if (_tbxHeaderCollection != null && _tbxHeaderCollection.Length > 0)
                {
                    LocalizeHeader(SysVariable.Localizer);
                    // Shares newTextBox with TextBoxLocalizeCollection; whichever setter runs last
                    // decides its contents.
                    newTextBox = new TextBox[_tbxHeaderCollection.Length];   
                    _tbxHeaderCollection.CopyTo(newTextBox, 0);
                }
            }
        }

        protected TextBox[] TextBoxCollection
        {
            get { return _tbxCollection; }
            // Binding happens only at assignment time, against whatever DataSource is set then; a
            // null DataSource just blanks the texts.
            set 
            { 
                _tbxCollection = value;
                if (_tbxCollection != null && _tbxCollection.Length > 0)
                {
                    InitDataProperity(DataSource as DataTable);
                }
            }
        }

        protected Picture[] PictureCollection
        {
            get { return _pictureCollection; }
            set
            {
                _pictureCollection = value;
                if (_pictureCollection != null && _pictureCollection.Length > 0)
                {
                    InitPicProperity(DataSource as DataTable);
                }
            }
        }

        
        
        public bool HeaderVisible
        {
            set { reportHeader1.Visible = value; }
        }

        public bool PageHeaderVisible
        {
            set { pageHeader.Visible = value; }
        }

        public bool LandScape
        {
            get { return _landScape; }
            set 
            { 
                _landScape = value;
                // Pushes the orientation straight to the document's printer settings, so assigning
                // it takes effect without a rebuild.
                Document.Printer.Landscape = _landScape;
            }
        }
        #endregion

        #region Hidden Functions

        #region Event

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region activeReports Generate Code
        
        #region ActiveReport Designer generated code
        private DataDynamics.ActiveReports.Line line1;
        protected DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.Picture pbxLogo;
        private DataDynamics.ActiveReports.Line line2;
        public DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.ReportInfo reportInfo1;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        protected DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.Label lblDate;
        private DataDynamics.ActiveReports.TextBox tbxDate;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BaseReportDocument));
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.pbxLogo = new DataDynamics.ActiveReports.Picture();
            this.reportInfo1 = new DataDynamics.ActiveReports.ReportInfo();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.lblTitle = new DataDynamics.ActiveReports.Label();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.tbxDate = new DataDynamics.ActiveReports.TextBox();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // line1
            // 
            this.line1.Border.BottomColor = System.Drawing.Color.Black;
            this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.LeftColor = System.Drawing.Color.Black;
            this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.RightColor = System.Drawing.Color.Black;
            this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.TopColor = System.Drawing.Color.Black;
            this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 3F;
            this.line1.Name = "line1";
            this.line1.Top = 0.0625F;
            this.line1.Width = 8.625F;
            this.line1.X1 = 0F;
            this.line1.X2 = 8.625F;
            this.line1.Y1 = 0.0625F;
            this.line1.Y2 = 0.0625F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanGrow = false;
            this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.reportInfo1});
            this.pageFooter.Height = 0.34375F;
            this.pageFooter.Name = "pageFooter";
            // 
            // pbxLogo
            // 
            this.pbxLogo.Border.BottomColor = System.Drawing.Color.Black;
            this.pbxLogo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pbxLogo.Border.LeftColor = System.Drawing.Color.Black;
            this.pbxLogo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pbxLogo.Border.RightColor = System.Drawing.Color.Black;
            this.pbxLogo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pbxLogo.Border.TopColor = System.Drawing.Color.Black;
            this.pbxLogo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pbxLogo.Height = 0.25F;
            this.pbxLogo.Image = null;
            this.pbxLogo.ImageData = null;
            this.pbxLogo.Left = 7.5F;
            this.pbxLogo.LineWeight = 0F;
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.pbxLogo.Top = 0.5625F;
            this.pbxLogo.Width = 1F;
            // 
            // reportInfo1
            // 
            this.reportInfo1.Border.BottomColor = System.Drawing.Color.Black;
            this.reportInfo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.reportInfo1.Border.LeftColor = System.Drawing.Color.Black;
            this.reportInfo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.reportInfo1.Border.RightColor = System.Drawing.Color.Black;
            this.reportInfo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.reportInfo1.Border.TopColor = System.Drawing.Color.Black;
            this.reportInfo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.reportInfo1.FormatString = "{PageNumber} / {PageCount}";
            this.reportInfo1.Height = 0.1979167F;
            this.reportInfo1.Left = 3.8125F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "text-align: center; ";
            this.reportInfo1.Top = 0.0625F;
            this.reportInfo1.Width = 1F;
            // 
            // line2
            // 
            this.line2.Border.BottomColor = System.Drawing.Color.Black;
            this.line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.LeftColor = System.Drawing.Color.Black;
            this.line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.RightColor = System.Drawing.Color.Black;
            this.line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.TopColor = System.Drawing.Color.Black;
            this.line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.375F;
            this.line2.Width = 8.625F;
            this.line2.X1 = 0F;
            this.line2.X2 = 8.625F;
            this.line2.Y1 = 0.375F;
            this.line2.Y2 = 0.375F;
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line1,
            this.line2});
            this.pageHeader.Height = 0.4375F;
            this.pageHeader.Name = "pageHeader";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTitle,
            this.lblDate,
            this.tbxDate,
            this.pbxLogo});
            this.reportHeader1.Height = 0.9375F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // lblTitle
            // 
            this.lblTitle.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTitle.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTitle.Border.RightColor = System.Drawing.Color.Black;
            this.lblTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTitle.Border.TopColor = System.Drawing.Color.Black;
            this.lblTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTitle.Height = 0.375F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 0F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "ddo-char-set: 0; text-decoration: none; text-align: center; font-weight: bold; fo" +
                "nt-size: 20.25pt; vertical-align: middle; ";
            this.lblTitle.Text = "lblTitle";
            this.lblTitle.Top = 0F;
            this.lblTitle.Width = 7.25F;
            // 
            // lblDate
            // 
            this.lblDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Height = 0.1875F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 0.0625F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 9.75pt; font-fa" +
                "mily: Tahoma; ";
            this.lblDate.Text = "Date :";
            this.lblDate.Top = 0.625F;
            this.lblDate.Width = 1F;
            // 
            // tbxDate
            // 
            this.tbxDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDate.CanGrow = false;
            this.tbxDate.Height = 0.1875F;
            this.tbxDate.Left = 1.125F;
            this.tbxDate.Name = "tbxDate";
            this.tbxDate.OutputFormat = resources.GetString("tbxDate.OutputFormat");
            this.tbxDate.Style = "";
            this.tbxDate.SummaryGroup = "groupHeader1";
            this.tbxDate.Text = null;
            this.tbxDate.Top = 0.625F;
            this.tbxDate.Width = 1.6875F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // detail
            // 
            DataDynamics.ActiveReports.Detail detail = new DataDynamics.ActiveReports.Detail();
            detail.CanGrow = false;
            detail.ColumnSpacing = 0F;
            detail.Height = 2.24400011F;
            detail.Name = "detail";
            // 
            // BaseReportDocument
            // 
            this.MasterReport = true;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.264F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font" +
                        "-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.BaseReportDocument_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #endregion

        #endregion

        #region Constructors
        public BaseReportDocument()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Margins in inches: left 0.6, top 0.5, with right 0 and bottom 0.3 fixed by
            // PageSetting.
            PageSetting(0.6f, 0.5f);
        }
        #endregion

        #region Private Methods

        private void CompanyLogo()
        {
            OleDbDataReader dr = null;

            try
            {
                OleDbParamList paramList = new OleDbParamList();
                paramList.Add(new OleDbParameter("P_CMPId", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;

                // The reader is read once; only the first row's first column is used.
                dr = SysVariable.QueryHelper.ExecuteReader(_getCompanyLogo, paramList);
                // No matching company row or a NULL logo both leave the picture empty rather than
                // keeping an earlier image.
                if (dr.Read() && !dr.IsDBNull(0))
                {
                    pbxLogo.Image = Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap((byte[])dr.GetValue(0));
                }
                else
                {
                    pbxLogo.Image = null;
                }
            }
            finally
            {
                // Closes the reader even when the query or the bitmap conversion throws.
                if (dr != null)
                    dr.Close();
            }

        }

        /// <summary>
        /// Recentres the title and page counter on a new print width and moves the logo and rules
        /// to match. Example with width 7.264: the 7.25-wide title goes to x 0.007, the 1-wide page
        /// counter to 3.132, the logo to 6.214, and both lines become 7.164 long.
        /// </summary>
        protected void PrintNewWidth(float width)
        {
            lblTitle.Location = 
                new PointF(width / 2f - lblTitle.Size.Width / 2f, lblTitle.Location.Y);

            reportInfo1.Location = 
                new PointF(width / 2f - reportInfo1.Size.Width / 2f, reportInfo1.Location.Y);


            pbxLogo.Location = new PointF(width-1.05f, pbxLogo.Location.Y);


            line1.Size = new SizeF(width - .1F, line1.Size.Height);

            line2.Size = new SizeF(width - .1F, line2.Size.Height);

            PrintWidth = width;
        }

        /// <summary>
        /// Right margin is always 0 and bottom 0.3; on the 8.27-inch paper set in
        /// InitializeComponent, a left margin of 0.6 leaves 7.67 inches, enough for the 7.264 print
        /// width.
        /// </summary>
        public void PageSetting(float fLeft, float fTop)
        {
            PageSettings.Margins.Left = fLeft;
            PageSettings.Margins.Right = 0;
            PageSettings.Margins.Top = fTop;
            PageSettings.Margins.Bottom = .3F;
        }

        /// <summary>
        /// Binds text box i to column i by position, so the table needs at least as many columns as
        /// there are text boxes, in matching order.
        /// </summary>
        private void InitDataProperity(DataTable dtDataControls)
        {
            for (int i = 0; i < _tbxCollection.Length; i++)
            {
                _tbxCollection[i].Text = "";
                if (DataSource != null)
                {
                    _tbxCollection[i].DataField = (DataSource as DataTable).Columns[i].ColumnName;
                }
            }
        }
        /// <summary>
        /// Assigns each picture the next byte-array column after the previous match. With columns
        /// (string, byte[], int, byte[]) and two pictures, picture 0 binds to column 1 and j
        /// becomes 2, then picture 1 binds to column 3. Pictures left over when byte-array columns
        /// run out keep only their cleared image.
        /// </summary>
        private void InitPicProperity(DataTable dtDataControls)
        {
            int j = 0;
            for (int i = 0; i < _pictureCollection.Length; i++)
            {
                _pictureCollection[i].Image = null;
                for (int s = j; DataSource != null && s < (DataSource as DataTable).Columns.Count; s++)
                {
                    if (((DataSource as DataTable).Columns[s].DataType.FullName) == "System.Byte[]" && DataSource != null)
                    {
                        _pictureCollection[i].DataField = (DataSource as DataTable).Columns[s].ColumnName;
                        j = s+1;
                        break;
                    }
                }
            }
        }

        private void InItFirst()
        {
            // Date plus 24-hour time in the current culture, for example a short pattern
            // "dd/MM/yyyy" gives the format "dd/MM/yyyy HH:mm:ss".
            tbxDate.Text = DateTime.Now.ToString(string.Format("{0} HH:mm:ss", DateTimeFormatInfo.CurrentInfo.ShortDatePattern));
           
            CompanyLogo();
        
        }

       
        #endregion

        #region Public Methods

        /// <summary>
        /// Both query overloads replace DataSource with a freshly filled table; the parameterised
        /// one passes the list unchanged, so its order must follow the query's placeholders.
        /// </summary>
        public void GetDataSource(string getDataQuery)
        {
            base.DataSource = SysVariable.QueryHelper.FillDataTable(getDataQuery.ToString());
        }
        public void GetDataSource(string getDataQuery, OleDbParamList paramList)
        {
            base.DataSource = SysVariable.QueryHelper.FillDataTable(getDataQuery.ToString(),paramList);
        }

        public void GetDataSource(System.Data.DataTable getDataTable)
        {
            base.DataSource = getDataTable;
        }

        
        /// <summary>
        /// Starts at index 1, so the first label stays in the detail section; the others leave the
        /// detail and are re-added to the page header at top 0.12, between line1 at 0.0625 and
        /// line2 at 0.375. Requires both LabelCollection and newLabel to be set.
        /// </summary>
        public void MoveLabelCollections(Detail detail)
        {
            for (int i = 1; i < _lblCollection.Length; i++)
            {
                detail.Controls.Remove(_lblCollection[i]);
            }

            for (int i = 1; i < newLabel.Length; i++)
            {
                newLabel[i].Location = new PointF(newLabel[i].Location.X, 0.12f);
                pageHeader.Controls.Add(newLabel[i]);
            }
            
        }

        #endregion

        #region ILocalizable Members

        /// <summary>
        /// Each label's Tag holds the localization key; its text is replaced by the localized form.
        /// The date caption is localized here too, but only when at least one label exists.
        /// </summary>
        public virtual void Localize(ILocalizer localizer)
        {
            foreach (Label lbl in LabelCollection)
            {
                lblDate.Text = localizer.GetLocalizedForm("Cmn_ReportDate");
                lbl.Text = localizer.GetLocalizedForm(System.Convert.ToString(lbl.Tag));
            }
        }

        /// <summary>
        /// Same Tag-as-key scheme as Localize, applied to header text boxes; virtual so derived
        /// reports can override it.
        /// </summary>
        public virtual void LocalizeHeader(ILocalizer localizer)
        {
            foreach (TextBox tbx in TextBoxHeaderCollection)
            {
                tbx.Text = localizer.GetLocalizedForm(System.Convert.ToString(tbx.Tag));
            }
        }

        public virtual void LocalizeTextBox(ILocalizer localizer)
        {
            foreach (TextBox tbx in TextBoxLocalizeCollection)
            {
                tbx.Text = localizer.GetLocalizedForm(System.Convert.ToString(tbx.Tag));
            }
        }

        /// <summary>
        /// Wired to ReportStart in InitializeComponent, so date, logo and fonts are refreshed each
        /// time the report runs, after all collections are assigned.
        /// </summary>
        private void BaseReportDocument_ReportStart(object sender, EventArgs e)
        {
            InItFirst();
            SetFont();
        }

        /// <summary>
        /// Only the font family is replaced; each control keeps its own size and style. Collections
        /// never assigned are skipped by the null checks.
        /// </summary>
        public void SetFont()
        {
            #region initialize report label and textbox
            lblTitle.Font = new Font(SysEnv.Application.ReportFont.Name, lblTitle.Font.Size, lblTitle.Font.Style);
            tbxDate.Font = new Font(SysEnv.Application.ReportFont.Name, tbxDate.Font.Size, tbxDate.Font.Style);
            lblDate.Font = new Font(SysEnv.Application.ReportFont.Name, lblDate.Font.Size, lblDate.Font.Style);

            if (_lblCollection != null)
            {
                foreach (Label lbl in _lblCollection)
                {
                    lbl.Font = new Font(SysEnv.Application.ReportFont.Name, lbl.Font.Size, lbl.Font.Style);
                }
            }
            if (_tbxCollection != null)
            {
                foreach (TextBox tbx in _tbxCollection)
                {
                    tbx.Font = new Font(SysEnv.Application.ReportFont.Name, tbx.Font.Size, tbx.Font.Style);
                }
            }
            if (_tbxHeaderCollection != null)
            {
                foreach (TextBox tbx in _tbxHeaderCollection)
                {
                    tbx.Font = new Font(SysEnv.Application.ReportFont.Name, tbx.Font.Size,tbx.Font.Style);
                }
            }
            if (_tbxLocalizeCollection != null)
            {
                foreach (TextBox tbx in _tbxLocalizeCollection)
                {
                    tbx.Font = new Font(SysEnv.Application.ReportFont.Name, tbx.Font.Size,tbx.Font.Style);
                }
            }


            #endregion

        }
        #endregion
    }
}
