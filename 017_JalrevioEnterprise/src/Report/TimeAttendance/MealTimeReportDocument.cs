/*
 * Lays out a meal-time listing over the rows returned by the caller's SQL query, with a nested
 * subreport for each row. The constructor builds the designer layout, hooks detail formatting and
 * loads the data. It then tags the captions and registers the label and text box arrays with the
 * base report before calling PrintNewWidth. Sections print in this order: groupHeader1 (breaking
 * on MELID), groupHeader2 with the row's values, detail holding the subreport, then the two empty
 * footers. On each detail pass, detail_Format reads the ID text box and attaches a new subreport
 * built for that ID.
 */
using System;
using DataDynamics.ActiveReports.Document;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
    /// <summary>
    /// Summary description for MealTimeReportDocument.
    /// </summary>
    public class MealTimeReportDocument : Jalrevio.Enterprise.Report.BaseReportDocument
    {
        public MealTimeReportDocument(string sql)
        {
            //
            // Required for ActiveReport Designer support
            //
            InitializeComponent();

            // The detail section is created inside InitializeComponent, so this hook has to come
            // after that call.
            detail.Format += new EventHandler(detail_Format);
            this.pageHeader.Visible = false;

            GetDataSource(sql);
            
            this.lblTitle.Tag = "Menu_MealTimeReport";

            // label1 gets an empty tag and is left out of LabelCollection below, so only the title
            // and label2 go into that array.
            this.label1.Tag = "";

            this.label2.Tag = "Cmn_MealTimeBasicInfo";

            this.LabelCollection = new DataDynamics.ActiveReports.Label[]
			{
				this.lblTitle
							, label2
			};

            this.tbxMealTimeName.Tag = "Cmn_MealTimeName";

            this.tbxCompanyName.Tag = "Cmn_Company";

            this.tbxMinWorkTimeName.Tag = "Cmn_MinimumWorkTime";

            this.tbxDeductionTimeName.Tag = "Cmn_DeductionTime";

            this.tbxDescriptionName.Tag = "Cmn_Description";


            this.TextBoxHeaderCollection = new DataDynamics.ActiveReports.TextBox[]
			{
				this.tbxMealTimeName
							, tbxCompanyName
							, tbxMinWorkTimeName
							, tbxDeductionTimeName
							, tbxDescriptionName
			};

            // This array holds six boxes against five headers. The first five line up by position
            // with TextBoxHeaderCollection, and tbxMealTimeID is the extra one.
            this.TextBoxCollection = new DataDynamics.ActiveReports.TextBox[]
			{
				this.tbxMealTime
							, tbxCompany
							, tbxMinWorkTime
							, tbxDeductionTime
							, tbxDescription
                            , tbxMealTimeID
			};

            //줄자동맞춤기능
            PrintNewWidth(this.PrintWidth);
        }

        private void detail_Format(Object sender, EventArgs e)
        {
            // Only a converted ID above zero attaches a subreport. Otherwise subMealTimeReport
            // keeps whatever Report it already had, which starts as null.
            if (Func.ConvInt(tbxMealTimeID.Text) > 0)
            {
                MealTimeReportSubDocument doc = new MealTimeReportSubDocument(Func.ConvInt(tbxMealTimeID.Text));

                if (doc != null)
                {
                    subMealTimeReport.Report = doc;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.TextBox tbxMealTimeName;
        private DataDynamics.ActiveReports.TextBox tbxCompanyName;
        private DataDynamics.ActiveReports.TextBox tbxMinWorkTimeName;
        private DataDynamics.ActiveReports.TextBox tbxDeductionTimeName;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.SubReport subMealTimeReport;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.TextBox tbxMealTime;
        private DataDynamics.ActiveReports.TextBox tbxCompany;
        private DataDynamics.ActiveReports.TextBox tbxMinWorkTime;
        private DataDynamics.ActiveReports.TextBox tbxDeductionTime;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.TextBox tbxDescriptionName;
        private DataDynamics.ActiveReports.TextBox tbxDescription;
        /// <summary>
        /// Holds the row's ID, which detail_Format reads to build the subreport.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox tbxMealTimeID;
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MealTimeReportDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subMealTimeReport = new DataDynamics.ActiveReports.SubReport();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.tbxMealTimeName = new DataDynamics.ActiveReports.TextBox();
            this.tbxCompanyName = new DataDynamics.ActiveReports.TextBox();
            this.tbxMinWorkTimeName = new DataDynamics.ActiveReports.TextBox();
            this.tbxDeductionTimeName = new DataDynamics.ActiveReports.TextBox();
            this.tbxDescriptionName = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.tbxMealTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
            this.tbxMinWorkTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxDeductionTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxDescription = new DataDynamics.ActiveReports.TextBox();
            this.tbxMealTimeID = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMealTimeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMinWorkTimeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeductionTimeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescriptionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMealTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMinWorkTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeductionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMealTimeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subMealTimeReport});
            this.detail.Height = 0.40625F;
            this.detail.Name = "detail";
            // 
            // subMealTimeReport
            // 
            this.subMealTimeReport.Border.BottomColor = System.Drawing.Color.Black;
            this.subMealTimeReport.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subMealTimeReport.Border.LeftColor = System.Drawing.Color.Black;
            this.subMealTimeReport.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subMealTimeReport.Border.RightColor = System.Drawing.Color.Black;
            this.subMealTimeReport.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subMealTimeReport.Border.TopColor = System.Drawing.Color.Black;
            this.subMealTimeReport.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subMealTimeReport.CloseBorder = false;
            this.subMealTimeReport.Height = 0.38F;
            this.subMealTimeReport.Left = 0F;
            this.subMealTimeReport.Name = "subMealTimeReport";
            this.subMealTimeReport.Report = null;
            this.subMealTimeReport.ReportName = "subMealTimeReport";
            this.subMealTimeReport.Top = 0F;
            this.subMealTimeReport.Width = 10.69F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.label2,
            this.tbxMealTimeName,
            this.tbxCompanyName,
            this.tbxMinWorkTimeName,
            this.tbxDeductionTimeName,
            this.tbxDescriptionName});
            this.groupHeader1.DataField = "MELID";
            this.groupHeader1.Height = 0.61458331F;
            this.groupHeader1.Name = "groupHeader1";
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
            this.label1.Height = 0.188F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "color: White; background-color: SteelBlue; ";
            this.label1.Text = "";
            this.label1.Top = 0F;
            this.label1.Width = 7.25F;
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
            this.label2.Style = "ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue; font-size: 8" +
    ".25pt; ";
            this.label2.Text = "식사시간 기본 정보";
            this.label2.Top = 0.1875F;
            this.label2.Width = 7.25F;
            // 
            // tbxMealTimeName
            // 
            this.tbxMealTimeName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxMealTimeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTimeName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxMealTimeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTimeName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxMealTimeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTimeName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxMealTimeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTimeName.Height = 0.188F;
            this.tbxMealTimeName.Left = 0F;
            this.tbxMealTimeName.Name = "tbxMealTimeName";
            this.tbxMealTimeName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxMealTimeName.Text = "tbxMealTimeName";
            this.tbxMealTimeName.Top = 0.3958333F;
            this.tbxMealTimeName.Width = 1.6F;
            // 
            // tbxCompanyName
            // 
            this.tbxCompanyName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCompanyName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompanyName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCompanyName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompanyName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCompanyName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompanyName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCompanyName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompanyName.Height = 0.188F;
            this.tbxCompanyName.Left = 1.625F;
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxCompanyName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxCompanyName.Text = "tbxCompanyName";
            this.tbxCompanyName.Top = 0.3958333F;
            this.tbxCompanyName.Width = 1.4F;
            // 
            // tbxMinWorkTimeName
            // 
            this.tbxMinWorkTimeName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxMinWorkTimeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMinWorkTimeName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxMinWorkTimeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMinWorkTimeName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxMinWorkTimeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMinWorkTimeName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxMinWorkTimeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMinWorkTimeName.Height = 0.188F;
            this.tbxMinWorkTimeName.Left = 3.0625F;
            this.tbxMinWorkTimeName.Name = "tbxMinWorkTimeName";
            this.tbxMinWorkTimeName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxMinWorkTimeName.Text = "tbxMinWorkTimeName";
            this.tbxMinWorkTimeName.Top = 0.3958333F;
            this.tbxMinWorkTimeName.Width = 1.2F;
            // 
            // tbxDeductionTimeName
            // 
            this.tbxDeductionTimeName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDeductionTimeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeductionTimeName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDeductionTimeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeductionTimeName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDeductionTimeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeductionTimeName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDeductionTimeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeductionTimeName.Height = 0.188F;
            this.tbxDeductionTimeName.Left = 4.25F;
            this.tbxDeductionTimeName.Name = "tbxDeductionTimeName";
            this.tbxDeductionTimeName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxDeductionTimeName.Text = "tbxDeductionTimeName";
            this.tbxDeductionTimeName.Top = 0.3958333F;
            this.tbxDeductionTimeName.Width = 1.2F;
            // 
            // tbxDescriptionName
            // 
            this.tbxDescriptionName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDescriptionName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescriptionName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDescriptionName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescriptionName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDescriptionName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescriptionName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDescriptionName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescriptionName.Height = 0.188F;
            this.tbxDescriptionName.Left = 5.5F;
            this.tbxDescriptionName.Name = "tbxDescriptionName";
            this.tbxDescriptionName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxDescriptionName.Text = "tbxDescriptionName";
            this.tbxDescriptionName.Top = 0.3958333F;
            this.tbxDescriptionName.Width = 1.8F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line1,
            this.tbxMealTime,
            this.tbxCompany,
            this.tbxMinWorkTime,
            this.tbxDeductionTime,
            this.tbxDescription,
            this.tbxMealTimeID});
            this.groupHeader2.Height = 0.2604167F;
            this.groupHeader2.Name = "groupHeader2";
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
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.01041667F;
            this.line1.Width = 10.5625F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.5625F;
            this.line1.Y1 = 0.01041667F;
            this.line1.Y2 = 0.01041667F;
            // 
            // tbxMealTime
            // 
            this.tbxMealTime.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxMealTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTime.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxMealTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTime.Border.RightColor = System.Drawing.Color.Black;
            this.tbxMealTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTime.Border.TopColor = System.Drawing.Color.Black;
            this.tbxMealTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTime.Height = 0.188F;
            this.tbxMealTime.Left = 0F;
            this.tbxMealTime.Name = "tbxMealTime";
            this.tbxMealTime.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxMealTime.Text = "tbxMealTime";
            this.tbxMealTime.Top = 0.04166667F;
            this.tbxMealTime.Width = 1.6F;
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
            this.tbxCompany.Height = 0.188F;
            this.tbxCompany.Left = 1.625F;
            this.tbxCompany.Name = "tbxCompany";
            this.tbxCompany.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxCompany.Text = "tbxCompany";
            this.tbxCompany.Top = 0.04166667F;
            this.tbxCompany.Width = 1.4F;
            // 
            // tbxMinWorkTime
            // 
            this.tbxMinWorkTime.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxMinWorkTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMinWorkTime.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxMinWorkTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMinWorkTime.Border.RightColor = System.Drawing.Color.Black;
            this.tbxMinWorkTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMinWorkTime.Border.TopColor = System.Drawing.Color.Black;
            this.tbxMinWorkTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMinWorkTime.Height = 0.188F;
            this.tbxMinWorkTime.Left = 3.0625F;
            this.tbxMinWorkTime.Name = "tbxMinWorkTime";
            this.tbxMinWorkTime.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxMinWorkTime.Text = "tbxMinWorkTime";
            this.tbxMinWorkTime.Top = 0.04166667F;
            this.tbxMinWorkTime.Width = 1.2F;
            // 
            // tbxDeductionTime
            // 
            this.tbxDeductionTime.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDeductionTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeductionTime.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDeductionTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeductionTime.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDeductionTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeductionTime.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDeductionTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDeductionTime.Height = 0.188F;
            this.tbxDeductionTime.Left = 4.25F;
            this.tbxDeductionTime.Name = "tbxDeductionTime";
            this.tbxDeductionTime.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxDeductionTime.Text = "tbxDeductionTime";
            this.tbxDeductionTime.Top = 0.04166667F;
            this.tbxDeductionTime.Width = 1.2F;
            // 
            // tbxDescription
            // 
            this.tbxDescription.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Height = 0.188F;
            this.tbxDescription.Left = 5.5F;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxDescription.Text = "tbxDescription";
            this.tbxDescription.Top = 0.04166667F;
            this.tbxDescription.Width = 1.8F;
            // 
            // tbxMealTimeID
            // 
            this.tbxMealTimeID.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxMealTimeID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTimeID.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxMealTimeID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTimeID.Border.RightColor = System.Drawing.Color.Black;
            this.tbxMealTimeID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTimeID.Border.TopColor = System.Drawing.Color.Black;
            this.tbxMealTimeID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMealTimeID.Height = 0.188F;
            this.tbxMealTimeID.Left = 0F;
            this.tbxMealTimeID.Name = "tbxMealTimeID";
            this.tbxMealTimeID.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxMealTimeID.Text = "tbxMealTimeID";
            this.tbxMealTimeID.Top = 0.3125F;
            this.tbxMealTimeID.Width = 1.6F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // MealTimeReportDocument
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style:" +
                        " italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMealTimeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMinWorkTimeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeductionTimeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescriptionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMealTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMinWorkTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeductionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMealTimeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
