/*
 * Lays out one visitor record per detail row in an ActiveReports page, hands the main query and
 * the control arrays to BaseReportDocument, and attaches a per-visitor sub-report. The constructor
 * builds the controls, wires the detail Format handler, stores both SQL strings, then calls
 * InitializeForFirst. For each detail record, detail_Format reads the hidden visitor id and runs
 * the sub-report query for that visitor.
 */
using System;
using System.Drawing;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Report.Visitor
{
	/// <summary>
	/// ReportVisitorsDocument에 대한 요약 설명입니다.
	/// </summary>
	public class ReportVisitorsDocument : BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		private Picture picture1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1 = null;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1 = null;
		private DataDynamics.ActiveReports.Label label1 = null;
        private DataDynamics.ActiveReports.Label label2 = null;
        private TextBox lblVSTType;
        private TextBox lblVSTName;
        private TextBox lblCompany;
        private TextBox lblDep;
        private TextBox lblPos;
        private TextBox lblTtl;
        private TextBox tbxTtl;
        private TextBox tbxPos;
        private TextBox tbxDep;
        private TextBox tbxCompany;
        private TextBox tbxVSTName;
        private TextBox tbxVSTType;
        private TextBox lblPhoneMobile;
        private TextBox tbxPhoneMobile;
        private TextBox lblEmail;
        private TextBox tbxEmail;
        /// <summary>
        /// Hidden control; its value is the visitor id that detail_Format uses to filter the
        /// sub-report.
        /// </summary>
        private TextBox tbxVSTID;
        private TextBox tbxVSTTYPECODE;
        private DataDynamics.ActiveReports.SubReport subUserField;

        private string _sqlchMain;

        /// <summary>
        /// Base of the sub-report query; detail_Format appends " AND ...", so it must already end
        /// inside a WHERE clause.
        /// </summary>
        private string _sqlsubUserField;

		public ReportVisitorsDocument(string sql, string sqlSubUserField)
		{
			// Must run first: detail and every control are null until InitializeComponent creates
			// them.
			InitializeComponent();

            this.detail.Format += new EventHandler(detail_Format);

            this._sqlchMain = sql;

            this._sqlsubUserField = sqlSubUserField;

            // Needs _sqlchMain already set, since it passes that string to GetDataSource.
            InitializeForFirst();
		}

        public void InitializeForFirst()
        {
            this.pageHeader.Visible = false;

            base.GetDataSource(this._sqlchMain);

            // Each Tag holds a key string, and the arrays below hand these controls to the base
            // class.
            this.lblTitle.Tag = "Cmn_VisitorReport";
            this.label2.Tag = "Cmn_VisitInfo";
            base.LabelCollection = new Label[] { this.lblTitle, this.label2 };

            this.lblVSTType.Tag = "Cmn_VisitorType";
            this.lblVSTName.Tag = "Cmn_VisitName";
            this.lblEmail.Tag = "Cmn_Email";
            this.lblPhoneMobile.Tag = "Cmn_PhoneMobile";
            this.lblCompany.Tag = "Cmn_CompanyName";
            this.lblDep.Tag = "Cmn_DepartmentName";
            this.lblPos.Tag = "Cmn_PositionName";
            this.lblTtl.Tag = "Cmn_TitleName";
            base.TextBoxLocalizeCollection = new TextBox[] { this.lblVSTType, this.lblVSTName, this.lblEmail, this.lblPhoneMobile, this.lblCompany, this.lblDep, this.lblPos, this.lblTtl};

            // Includes the two hidden controls so the base class sees the id and type code as
            // well.
            base.TextBoxCollection = new TextBox[] { 
                this.tbxVSTID, this.tbxVSTTYPECODE, this.tbxVSTType, this.tbxVSTName, this.tbxEmail, this.tbxPhoneMobile, this.tbxCompany, this.tbxDep, this.tbxPos, this.tbxTtl
            };

            base.PictureCollection = new Picture[] { picture1 };

            // Passes the designed PrintWidth (7.503583) back to the base class.
            base.PrintNewWidth(base.PrintWidth);
        }

        /// <summary>
        /// Runs once per detail record and builds a new sub-report each time; with id 42 the query
        /// gains " AND b.VSTID = '42' GROUP BY b.VSTID ".
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Append(this._sqlsubUserField);

            strBuilder.AppendFormat(" AND b.VSTID = '{0}'", Func.ConvInt(this.tbxVSTID.Value));

            strBuilder.Append(" GROUP BY b.VSTID ");

            SubReportVisitorsUserFieldDocument report = new SubReportVisitorsUserFieldDocument(strBuilder.ToString());

            if (report != null)
            {
                subUserField.Report = report;
            }
        }

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportVisitorsDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.picture1 = new DataDynamics.ActiveReports.Picture();
            this.lblVSTType = new DataDynamics.ActiveReports.TextBox();
            this.lblVSTName = new DataDynamics.ActiveReports.TextBox();
            this.lblCompany = new DataDynamics.ActiveReports.TextBox();
            this.lblDep = new DataDynamics.ActiveReports.TextBox();
            this.lblPos = new DataDynamics.ActiveReports.TextBox();
            this.lblTtl = new DataDynamics.ActiveReports.TextBox();
            this.tbxTtl = new DataDynamics.ActiveReports.TextBox();
            this.tbxPos = new DataDynamics.ActiveReports.TextBox();
            this.tbxDep = new DataDynamics.ActiveReports.TextBox();
            this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
            this.tbxVSTName = new DataDynamics.ActiveReports.TextBox();
            this.tbxVSTType = new DataDynamics.ActiveReports.TextBox();
            this.lblPhoneMobile = new DataDynamics.ActiveReports.TextBox();
            this.tbxPhoneMobile = new DataDynamics.ActiveReports.TextBox();
            this.lblEmail = new DataDynamics.ActiveReports.TextBox();
            this.tbxEmail = new DataDynamics.ActiveReports.TextBox();
            this.subUserField = new DataDynamics.ActiveReports.SubReport();
            this.tbxVSTID = new DataDynamics.ActiveReports.TextBox();
            this.tbxVSTTYPECODE = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVSTType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVSTName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhoneMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhoneMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTTYPECODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.label2,
            this.picture1,
            this.lblVSTType,
            this.lblVSTName,
            this.lblCompany,
            this.lblDep,
            this.lblPos,
            this.lblTtl,
            this.tbxTtl,
            this.tbxPos,
            this.tbxDep,
            this.tbxCompany,
            this.tbxVSTName,
            this.tbxVSTType,
            this.lblPhoneMobile,
            this.tbxPhoneMobile,
            this.lblEmail,
            this.tbxEmail,
            this.subUserField,
            this.tbxVSTID,
            this.tbxVSTTYPECODE});
            this.detail.Height = 2.21875F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // label1
            // 
            this.label1.Border.BottomColor = System.Drawing.Color.Black;
            this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.LeftColor = System.Drawing.Color.Black;
            this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.RightColor = System.Drawing.Color.Black;
            this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.TopColor = System.Drawing.Color.Black;
            this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Height = 0.1875F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
                "t-size: 8.25pt; ";
            this.label1.Text = "";
            this.label1.Top = 0F;
            this.label1.Width = 10.8125F;
            // 
            // label2
            // 
            this.label2.Border.BottomColor = System.Drawing.Color.Black;
            this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.LeftColor = System.Drawing.Color.Black;
            this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.RightColor = System.Drawing.Color.Black;
            this.label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.TopColor = System.Drawing.Color.Black;
            this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Height = 0.1875F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
                "; font-size: 8.25pt; ";
            this.label2.Text = "";
            this.label2.Top = 0.1875F;
            this.label2.Width = 10.8125F;
            // 
            // picture1
            // 
            this.picture1.Border.BottomColor = System.Drawing.Color.Black;
            this.picture1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture1.Border.LeftColor = System.Drawing.Color.Black;
            this.picture1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture1.Border.RightColor = System.Drawing.Color.Black;
            this.picture1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture1.Border.TopColor = System.Drawing.Color.Black;
            this.picture1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.picture1.Height = 1.4375F;
            this.picture1.Image = null;
            this.picture1.ImageData = null;
            this.picture1.Left = 0.0625F;
            this.picture1.LineWeight = 0F;
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picture1.Top = 0.4375F;
            this.picture1.Width = 1.3125F;
            // 
            // lblVSTType
            // 
            this.lblVSTType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblVSTType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVSTType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblVSTType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVSTType.Border.RightColor = System.Drawing.Color.Black;
            this.lblVSTType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVSTType.Border.TopColor = System.Drawing.Color.Black;
            this.lblVSTType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVSTType.Height = 0.1875F;
            this.lblVSTType.Left = 1.4375F;
            this.lblVSTType.Name = "lblVSTType";
            this.lblVSTType.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblVSTType.Text = "lblVSTType";
            this.lblVSTType.Top = 0.4375F;
            this.lblVSTType.Width = 1.375F;
            // 
            // lblVSTName
            // 
            this.lblVSTName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblVSTName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVSTName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblVSTName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVSTName.Border.RightColor = System.Drawing.Color.Black;
            this.lblVSTName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVSTName.Border.TopColor = System.Drawing.Color.Black;
            this.lblVSTName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVSTName.Height = 0.1875F;
            this.lblVSTName.Left = 1.4375F;
            this.lblVSTName.Name = "lblVSTName";
            this.lblVSTName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblVSTName.Text = "lblVSTName";
            this.lblVSTName.Top = 0.875F;
            this.lblVSTName.Width = 1.375F;
            // 
            // lblCompany
            // 
            this.lblCompany.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompany.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompany.Border.RightColor = System.Drawing.Color.Black;
            this.lblCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompany.Border.TopColor = System.Drawing.Color.Black;
            this.lblCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompany.Height = 0.1875F;
            this.lblCompany.Left = 4.375F;
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblCompany.Text = "lblCompany";
            this.lblCompany.Top = 0.4375F;
            this.lblCompany.Width = 1.375F;
            // 
            // lblDep
            // 
            this.lblDep.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDep.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDep.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDep.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDep.Border.RightColor = System.Drawing.Color.Black;
            this.lblDep.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDep.Border.TopColor = System.Drawing.Color.Black;
            this.lblDep.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDep.Height = 0.1875F;
            this.lblDep.Left = 4.375F;
            this.lblDep.Name = "lblDep";
            this.lblDep.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblDep.Text = "lblDep";
            this.lblDep.Top = 0.875F;
            this.lblDep.Width = 1.375F;
            // 
            // lblPos
            // 
            this.lblPos.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPos.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPos.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPos.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPos.Border.RightColor = System.Drawing.Color.Black;
            this.lblPos.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPos.Border.TopColor = System.Drawing.Color.Black;
            this.lblPos.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPos.Height = 0.1875F;
            this.lblPos.Left = 4.375F;
            this.lblPos.Name = "lblPos";
            this.lblPos.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblPos.Text = "lblPos";
            this.lblPos.Top = 1.25F;
            this.lblPos.Width = 1.375F;
            // 
            // lblTtl
            // 
            this.lblTtl.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTtl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTtl.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTtl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTtl.Border.RightColor = System.Drawing.Color.Black;
            this.lblTtl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTtl.Border.TopColor = System.Drawing.Color.Black;
            this.lblTtl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTtl.Height = 0.1875F;
            this.lblTtl.Left = 4.375F;
            this.lblTtl.Name = "lblTtl";
            this.lblTtl.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblTtl.Text = "lblTtl";
            this.lblTtl.Top = 1.75F;
            this.lblTtl.Width = 1.375F;
            // 
            // tbxTtl
            // 
            this.tbxTtl.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxTtl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTtl.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxTtl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTtl.Border.RightColor = System.Drawing.Color.Black;
            this.tbxTtl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTtl.Border.TopColor = System.Drawing.Color.Black;
            this.tbxTtl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTtl.Height = 0.1875F;
            this.tbxTtl.Left = 5.9375F;
            this.tbxTtl.Name = "tbxTtl";
            this.tbxTtl.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxTtl.Text = "tbxTtl";
            this.tbxTtl.Top = 1.75F;
            this.tbxTtl.Width = 1.375F;
            // 
            // tbxPos
            // 
            this.tbxPos.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxPos.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPos.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxPos.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPos.Border.RightColor = System.Drawing.Color.Black;
            this.tbxPos.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPos.Border.TopColor = System.Drawing.Color.Black;
            this.tbxPos.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPos.Height = 0.1875F;
            this.tbxPos.Left = 5.9375F;
            this.tbxPos.Name = "tbxPos";
            this.tbxPos.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxPos.Text = "tbxPos";
            this.tbxPos.Top = 1.3125F;
            this.tbxPos.Width = 1.375F;
            // 
            // tbxDep
            // 
            this.tbxDep.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDep.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDep.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDep.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDep.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDep.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDep.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDep.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDep.Height = 0.1875F;
            this.tbxDep.Left = 5.9375F;
            this.tbxDep.Name = "tbxDep";
            this.tbxDep.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxDep.Text = "tbxDep";
            this.tbxDep.Top = 0.875F;
            this.tbxDep.Width = 1.375F;
            // 
            // tbxCompany
            // 
            this.tbxCompany.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompany.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompany.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompany.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompany.Height = 0.1875F;
            this.tbxCompany.Left = 5.9375F;
            this.tbxCompany.Name = "tbxCompany";
            this.tbxCompany.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxCompany.Text = "tbxCompany";
            this.tbxCompany.Top = 0.4375F;
            this.tbxCompany.Width = 1.375F;
            // 
            // tbxVSTName
            // 
            this.tbxVSTName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxVSTName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxVSTName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxVSTName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxVSTName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTName.Height = 0.1875F;
            this.tbxVSTName.Left = 2.875F;
            this.tbxVSTName.Name = "tbxVSTName";
            this.tbxVSTName.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxVSTName.Text = "tbxVSTName";
            this.tbxVSTName.Top = 0.875F;
            this.tbxVSTName.Width = 1.375F;
            // 
            // tbxVSTType
            // 
            this.tbxVSTType.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxVSTType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTType.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxVSTType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTType.Border.RightColor = System.Drawing.Color.Black;
            this.tbxVSTType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTType.Border.TopColor = System.Drawing.Color.Black;
            this.tbxVSTType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTType.Height = 0.1875F;
            this.tbxVSTType.Left = 2.875F;
            this.tbxVSTType.Name = "tbxVSTType";
            this.tbxVSTType.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxVSTType.Text = "tbxVSTType";
            this.tbxVSTType.Top = 0.4375F;
            this.tbxVSTType.Width = 1.375F;
            // 
            // lblPhoneMobile
            // 
            this.lblPhoneMobile.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPhoneMobile.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPhoneMobile.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPhoneMobile.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPhoneMobile.Border.RightColor = System.Drawing.Color.Black;
            this.lblPhoneMobile.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPhoneMobile.Border.TopColor = System.Drawing.Color.Black;
            this.lblPhoneMobile.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPhoneMobile.Height = 0.1875F;
            this.lblPhoneMobile.Left = 1.4375F;
            this.lblPhoneMobile.Name = "lblPhoneMobile";
            this.lblPhoneMobile.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblPhoneMobile.Text = "lblPhoneMobile";
            this.lblPhoneMobile.Top = 1.75F;
            this.lblPhoneMobile.Width = 1.375F;
            // 
            // tbxPhoneMobile
            // 
            this.tbxPhoneMobile.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxPhoneMobile.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPhoneMobile.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxPhoneMobile.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPhoneMobile.Border.RightColor = System.Drawing.Color.Black;
            this.tbxPhoneMobile.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPhoneMobile.Border.TopColor = System.Drawing.Color.Black;
            this.tbxPhoneMobile.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPhoneMobile.Height = 0.1875F;
            this.tbxPhoneMobile.Left = 2.875F;
            this.tbxPhoneMobile.Name = "tbxPhoneMobile";
            this.tbxPhoneMobile.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxPhoneMobile.Text = "tbxPhoneMobile";
            this.tbxPhoneMobile.Top = 1.75F;
            this.tbxPhoneMobile.Width = 1.375F;
            // 
            // lblEmail
            // 
            this.lblEmail.Border.BottomColor = System.Drawing.Color.Black;
            this.lblEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEmail.Border.LeftColor = System.Drawing.Color.Black;
            this.lblEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEmail.Border.RightColor = System.Drawing.Color.Black;
            this.lblEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEmail.Border.TopColor = System.Drawing.Color.Black;
            this.lblEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEmail.Height = 0.1875F;
            this.lblEmail.Left = 1.4375F;
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblEmail.Text = "lblEmail";
            this.lblEmail.Top = 1.3125F;
            this.lblEmail.Width = 1.375F;
            // 
            // tbxEmail
            // 
            this.tbxEmail.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmail.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmail.Border.RightColor = System.Drawing.Color.Black;
            this.tbxEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmail.Border.TopColor = System.Drawing.Color.Black;
            this.tbxEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmail.Height = 0.1875F;
            this.tbxEmail.Left = 2.875F;
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxEmail.Text = "tbxEmail";
            this.tbxEmail.Top = 1.3125F;
            this.tbxEmail.Width = 1.375F;
            // 
            // subUserField
            // 
            this.subUserField.Border.BottomColor = System.Drawing.Color.Black;
            this.subUserField.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subUserField.Border.LeftColor = System.Drawing.Color.Black;
            this.subUserField.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subUserField.Border.RightColor = System.Drawing.Color.Black;
            this.subUserField.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subUserField.Border.TopColor = System.Drawing.Color.Black;
            this.subUserField.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subUserField.CloseBorder = false;
            this.subUserField.DataField = "VSTID";
            this.subUserField.Height = 0.0625F;
            this.subUserField.Left = 0F;
            this.subUserField.Name = "subUserField";
            this.subUserField.Report = null;
            this.subUserField.ReportName = "subReport1";
            this.subUserField.Top = 2.25F;
            this.subUserField.Width = 10.81F;
            // 
            // tbxVSTID
            // 
            this.tbxVSTID.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxVSTID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTID.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxVSTID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTID.Border.RightColor = System.Drawing.Color.Black;
            this.tbxVSTID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTID.Border.TopColor = System.Drawing.Color.Black;
            this.tbxVSTID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTID.Height = 0.0625F;
            this.tbxVSTID.Left = 4.625F;
            this.tbxVSTID.Name = "tbxVSTID";
            this.tbxVSTID.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxVSTID.Text = "tbxVSTID";
            this.tbxVSTID.Top = 2.3125F;
            this.tbxVSTID.Visible = false;
            this.tbxVSTID.Width = 1F;
            // 
            // tbxVSTTYPECODE
            // 
            this.tbxVSTTYPECODE.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxVSTTYPECODE.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTTYPECODE.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxVSTTYPECODE.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTTYPECODE.Border.RightColor = System.Drawing.Color.Black;
            this.tbxVSTTYPECODE.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTTYPECODE.Border.TopColor = System.Drawing.Color.Black;
            this.tbxVSTTYPECODE.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSTTYPECODE.Height = 0.0625F;
            this.tbxVSTTYPECODE.Left = 3.125F;
            this.tbxVSTTYPECODE.Name = "tbxVSTTYPECODE";
            this.tbxVSTTYPECODE.Style = "";
            this.tbxVSTTYPECODE.Text = "tbxVSTTYPECODE";
            this.tbxVSTTYPECODE.Top = 2.3125F;
            this.tbxVSTTYPECODE.Visible = false;
            this.tbxVSTTYPECODE.Width = 1.3125F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // ReportVisitorsDocument
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.503583F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVSTType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVSTName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhoneMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhoneMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTTYPECODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
