/*
 * Prints a break-time report as an ActiveReports document. An outer group breaks on the BRKID
 * field and shows a banner and column headings. An inner group header shows one record's values,
 * and the detail section holds a subreport. The constructor builds the layout, hooks the detail
 * Format event, loads data from the given SQL, and registers the controls with the base class for
 * localization and width handling. For each detail, the record's ID is read from tbxBreakTimeID
 * and used to build that record's sub document.
 */
#region

using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Jalrevio.Functions;

#endregion

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
    /// <summary>
    ///     BreakTimeReportDocument에 대한 요약 설명입니다.
    /// </summary>
    public class BreakTimeReportDocument : BaseReportDocument
    {
        private Detail detail;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label label1;
        private Label label2;
        private TextBox tbxBreakTimeName;
        private TextBox tbxCompanyName;
        private TextBox tbxMinWorkTimeName;
        private TextBox tbxDeductionTimeName;
        private TextBox tbxDescriptionName;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.Line line1;

        private TextBox tbxBreakTime;
        private TextBox tbxCompany;
        private TextBox tbxMinWorkTime;
        private TextBox tbxDeductionTime;
        private TextBox tbxDescription;
        private SubReport subBreakTimeReport;
        private TextBox tbxBreakTimeID;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sections are added in nesting order: header1, header2, detail, footer2, footer1. Both
        /// footers have zero height and print nothing.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof (BreakTimeReportDocument));
            detail = new Detail();
            subBreakTimeReport = new SubReport();
            groupHeader1 = new GroupHeader();
            label1 = new Label();
            label2 = new Label();
            tbxBreakTimeName = new TextBox();
            tbxCompanyName = new TextBox();
            tbxMinWorkTimeName = new TextBox();
            tbxDeductionTimeName = new TextBox();
            tbxDescriptionName = new TextBox();
            groupFooter1 = new GroupFooter();
            groupHeader2 = new GroupHeader();
            line1 = new DataDynamics.ActiveReports.Line();
            tbxBreakTime = new TextBox();
            tbxCompany = new TextBox();
            tbxMinWorkTime = new TextBox();
            tbxDeductionTime = new TextBox();
            tbxDescription = new TextBox();
            tbxBreakTimeID = new TextBox();
            groupFooter2 = new GroupFooter();
            ((ISupportInitialize) (label1)).BeginInit();
            ((ISupportInitialize) (label2)).BeginInit();
            ((ISupportInitialize) (tbxBreakTimeName)).BeginInit();
            ((ISupportInitialize) (tbxCompanyName)).BeginInit();
            ((ISupportInitialize) (tbxMinWorkTimeName)).BeginInit();
            ((ISupportInitialize) (tbxDeductionTimeName)).BeginInit();
            ((ISupportInitialize) (tbxDescriptionName)).BeginInit();
            ((ISupportInitialize) (tbxBreakTime)).BeginInit();
            ((ISupportInitialize) (tbxCompany)).BeginInit();
            ((ISupportInitialize) (tbxMinWorkTime)).BeginInit();
            ((ISupportInitialize) (tbxDeductionTime)).BeginInit();
            ((ISupportInitialize) (tbxDescription)).BeginInit();
            ((ISupportInitialize) (tbxBreakTimeID)).BeginInit();
            ((ISupportInitialize) (this)).BeginInit();
            // 
            // detail
            // 
            detail.ColumnSpacing = 0f;
            detail.Controls.AddRange(new ARControl[] {subBreakTimeReport});
            detail.Height = 0.3854167f;
            detail.Name = "detail";
            // 
            // subBreakTimeReport
            // 
            subBreakTimeReport.Border.BottomColor = System.Drawing.Color.Black;
            subBreakTimeReport.Border.BottomStyle = BorderLineStyle.None;
            subBreakTimeReport.Border.LeftColor = System.Drawing.Color.Black;
            subBreakTimeReport.Border.LeftStyle = BorderLineStyle.None;
            subBreakTimeReport.Border.RightColor = System.Drawing.Color.Black;
            subBreakTimeReport.Border.RightStyle = BorderLineStyle.None;
            subBreakTimeReport.Border.TopColor = System.Drawing.Color.Black;
            subBreakTimeReport.Border.TopStyle = BorderLineStyle.None;
            subBreakTimeReport.CloseBorder = false;
            subBreakTimeReport.Height = 0.375f;
            subBreakTimeReport.Left = 0f;
            subBreakTimeReport.Name = "subBreakTimeReport";
            subBreakTimeReport.Report = null;
            subBreakTimeReport.ReportName = "subBreakTimeReport";
            subBreakTimeReport.Top = 0f;
            subBreakTimeReport.Width = 7.25f;
            // 
            // groupHeader1
            // 
            groupHeader1.Controls.AddRange(new ARControl[]
                                               {
                                                   label1,
                                                   label2,
                                                   tbxBreakTimeName,
                                                   tbxCompanyName,
                                                   tbxMinWorkTimeName,
                                                   tbxDeductionTimeName,
                                                   tbxDescriptionName
                                               });
            groupHeader1.DataField = "BRKID";
            groupHeader1.Height = 0.5838333f;
            groupHeader1.Name = "groupHeader1";
            // 
            // label1
            // 
            label1.Border.BottomColor = System.Drawing.Color.Black;
            label1.Border.BottomStyle = BorderLineStyle.None;
            label1.Border.LeftColor = System.Drawing.Color.Black;
            label1.Border.LeftStyle = BorderLineStyle.None;
            label1.Border.RightColor = System.Drawing.Color.Black;
            label1.Border.RightStyle = BorderLineStyle.None;
            label1.Border.TopColor = System.Drawing.Color.Black;
            label1.Border.TopStyle = BorderLineStyle.None;
            label1.Height = 0.188f;
            label1.HyperLink = null;
            label1.Left = 0f;
            label1.Name = "label1";
            label1.Style = "color: White; background-color: SteelBlue; ";
            label1.Text = "";
            label1.Top = 0f;
            label1.Width = 7.25f;
            // 
            // label2
            // 
            label2.Border.BottomColor = System.Drawing.Color.Black;
            label2.Border.BottomStyle = BorderLineStyle.None;
            label2.Border.LeftColor = System.Drawing.Color.Black;
            label2.Border.LeftStyle = BorderLineStyle.None;
            label2.Border.RightColor = System.Drawing.Color.Black;
            label2.Border.RightStyle = BorderLineStyle.None;
            label2.Border.TopColor = System.Drawing.Color.Black;
            label2.Border.TopStyle = BorderLineStyle.None;
            label2.Height = 0.1875f;
            label2.HyperLink = null;
            label2.Left = 0f;
            label2.Name = "label2";
            label2.Style =
                "ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue; font-size: 8.25pt; ";
            label2.Text = "식사시간 기본 정보";
            label2.Top = 0.1875f;
            label2.Width = 7.25f;
            // 
            // tbxBreakTimeName
            // 
            tbxBreakTimeName.Border.BottomColor = System.Drawing.Color.Black;
            tbxBreakTimeName.Border.BottomStyle = BorderLineStyle.None;
            tbxBreakTimeName.Border.LeftColor = System.Drawing.Color.Black;
            tbxBreakTimeName.Border.LeftStyle = BorderLineStyle.None;
            tbxBreakTimeName.Border.RightColor = System.Drawing.Color.Black;
            tbxBreakTimeName.Border.RightStyle = BorderLineStyle.None;
            tbxBreakTimeName.Border.TopColor = System.Drawing.Color.Black;
            tbxBreakTimeName.Border.TopStyle = BorderLineStyle.None;
            tbxBreakTimeName.Height = 0.188f;
            tbxBreakTimeName.Left = 0f;
            tbxBreakTimeName.Name = "tbxBreakTimeName";
            tbxBreakTimeName.Style = "font-weight: bold; font-size: 8.25pt; ";
            tbxBreakTimeName.Text = "tbxBreakTimeName";
            tbxBreakTimeName.Top = 0.3958333f;
            tbxBreakTimeName.Width = 1.6f;
            // 
            // tbxCompanyName
            // 
            tbxCompanyName.Border.BottomColor = System.Drawing.Color.Black;
            tbxCompanyName.Border.BottomStyle = BorderLineStyle.None;
            tbxCompanyName.Border.LeftColor = System.Drawing.Color.Black;
            tbxCompanyName.Border.LeftStyle = BorderLineStyle.None;
            tbxCompanyName.Border.RightColor = System.Drawing.Color.Black;
            tbxCompanyName.Border.RightStyle = BorderLineStyle.None;
            tbxCompanyName.Border.TopColor = System.Drawing.Color.Black;
            tbxCompanyName.Border.TopStyle = BorderLineStyle.None;
            tbxCompanyName.Height = 0.188f;
            tbxCompanyName.Left = 1.625f;
            tbxCompanyName.Name = "tbxCompanyName";
            tbxCompanyName.Style = "font-weight: bold; font-size: 8.25pt; ";
            tbxCompanyName.Text = "tbxCompanyName";
            tbxCompanyName.Top = 0.3958333f;
            tbxCompanyName.Width = 1.4f;
            // 
            // tbxMinWorkTimeName
            // 
            tbxMinWorkTimeName.Border.BottomColor = System.Drawing.Color.Black;
            tbxMinWorkTimeName.Border.BottomStyle = BorderLineStyle.None;
            tbxMinWorkTimeName.Border.LeftColor = System.Drawing.Color.Black;
            tbxMinWorkTimeName.Border.LeftStyle = BorderLineStyle.None;
            tbxMinWorkTimeName.Border.RightColor = System.Drawing.Color.Black;
            tbxMinWorkTimeName.Border.RightStyle = BorderLineStyle.None;
            tbxMinWorkTimeName.Border.TopColor = System.Drawing.Color.Black;
            tbxMinWorkTimeName.Border.TopStyle = BorderLineStyle.None;
            tbxMinWorkTimeName.Height = 0.188f;
            tbxMinWorkTimeName.Left = 3.0625f;
            tbxMinWorkTimeName.Name = "tbxMinWorkTimeName";
            tbxMinWorkTimeName.Style = "font-weight: bold; font-size: 8.25pt; ";
            tbxMinWorkTimeName.Text = "tbxMinWorkTimeName";
            tbxMinWorkTimeName.Top = 0.3958333f;
            tbxMinWorkTimeName.Width = 1.2f;
            // 
            // tbxDeductionTimeName
            // 
            tbxDeductionTimeName.Border.BottomColor = System.Drawing.Color.Black;
            tbxDeductionTimeName.Border.BottomStyle = BorderLineStyle.None;
            tbxDeductionTimeName.Border.LeftColor = System.Drawing.Color.Black;
            tbxDeductionTimeName.Border.LeftStyle = BorderLineStyle.None;
            tbxDeductionTimeName.Border.RightColor = System.Drawing.Color.Black;
            tbxDeductionTimeName.Border.RightStyle = BorderLineStyle.None;
            tbxDeductionTimeName.Border.TopColor = System.Drawing.Color.Black;
            tbxDeductionTimeName.Border.TopStyle = BorderLineStyle.None;
            tbxDeductionTimeName.Height = 0.188f;
            tbxDeductionTimeName.Left = 4.25f;
            tbxDeductionTimeName.Name = "tbxDeductionTimeName";
            tbxDeductionTimeName.Style = "font-weight: bold; font-size: 8.25pt; ";
            tbxDeductionTimeName.Text = "tbxDeductionTimeName";
            tbxDeductionTimeName.Top = 0.3958333f;
            tbxDeductionTimeName.Width = 1.2f;
            // 
            // tbxDescriptionName
            // 
            tbxDescriptionName.Border.BottomColor = System.Drawing.Color.Black;
            tbxDescriptionName.Border.BottomStyle = BorderLineStyle.None;
            tbxDescriptionName.Border.LeftColor = System.Drawing.Color.Black;
            tbxDescriptionName.Border.LeftStyle = BorderLineStyle.None;
            tbxDescriptionName.Border.RightColor = System.Drawing.Color.Black;
            tbxDescriptionName.Border.RightStyle = BorderLineStyle.None;
            tbxDescriptionName.Border.TopColor = System.Drawing.Color.Black;
            tbxDescriptionName.Border.TopStyle = BorderLineStyle.None;
            tbxDescriptionName.Height = 0.188f;
            tbxDescriptionName.Left = 5.5f;
            tbxDescriptionName.Name = "tbxDescriptionName";
            tbxDescriptionName.Style = "font-weight: bold; font-size: 8.25pt; ";
            tbxDescriptionName.Text = "tbxDescriptionName";
            tbxDescriptionName.Top = 0.3958333f;
            tbxDescriptionName.Width = 1.8f;
            // 
            // groupFooter1
            // 
            groupFooter1.Height = 0f;
            groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            groupHeader2.Controls.AddRange(new ARControl[]
                                               {
                                                   line1,
                                                   tbxBreakTime,
                                                   tbxCompany,
                                                   tbxMinWorkTime,
                                                   tbxDeductionTime,
                                                   tbxDescription,
                                                   tbxBreakTimeID
                                               });
            groupHeader2.Height = 0.2708333f;
            groupHeader2.Name = "groupHeader2";
            // 
            // line1
            // 
            line1.Border.BottomColor = System.Drawing.Color.Black;
            line1.Border.BottomStyle = BorderLineStyle.None;
            line1.Border.LeftColor = System.Drawing.Color.Black;
            line1.Border.LeftStyle = BorderLineStyle.None;
            line1.Border.RightColor = System.Drawing.Color.Black;
            line1.Border.RightStyle = BorderLineStyle.None;
            line1.Border.TopColor = System.Drawing.Color.Black;
            line1.Border.TopStyle = BorderLineStyle.None;
            line1.Height = 0f;
            line1.Left = 0f;
            line1.LineWeight = 1f;
            line1.Name = "line1";
            line1.Top = 0.01041667f;
            line1.Width = 10.5625f;
            line1.X1 = 0f;
            line1.X2 = 10.5625f;
            line1.Y1 = 0.01041667f;
            line1.Y2 = 0.01041667f;
            // 
            // tbxBreakTime
            // 
            tbxBreakTime.Border.BottomColor = System.Drawing.Color.Black;
            tbxBreakTime.Border.BottomStyle = BorderLineStyle.None;
            tbxBreakTime.Border.LeftColor = System.Drawing.Color.Black;
            tbxBreakTime.Border.LeftStyle = BorderLineStyle.None;
            tbxBreakTime.Border.RightColor = System.Drawing.Color.Black;
            tbxBreakTime.Border.RightStyle = BorderLineStyle.None;
            tbxBreakTime.Border.TopColor = System.Drawing.Color.Black;
            tbxBreakTime.Border.TopStyle = BorderLineStyle.None;
            tbxBreakTime.Height = 0.188f;
            tbxBreakTime.Left = 0f;
            tbxBreakTime.Name = "tbxBreakTime";
            tbxBreakTime.Style =
                "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            tbxBreakTime.Text = "tbxBreakTime";
            tbxBreakTime.Top = 0.05208333f;
            tbxBreakTime.Width = 1.6f;
            // 
            // tbxCompany
            // 
            tbxCompany.Border.BottomColor = System.Drawing.Color.Black;
            tbxCompany.Border.BottomStyle = BorderLineStyle.None;
            tbxCompany.Border.LeftColor = System.Drawing.Color.Black;
            tbxCompany.Border.LeftStyle = BorderLineStyle.None;
            tbxCompany.Border.RightColor = System.Drawing.Color.Black;
            tbxCompany.Border.RightStyle = BorderLineStyle.None;
            tbxCompany.Border.TopColor = System.Drawing.Color.Black;
            tbxCompany.Border.TopStyle = BorderLineStyle.None;
            tbxCompany.Height = 0.188f;
            tbxCompany.Left = 1.625f;
            tbxCompany.Name = "tbxCompany";
            tbxCompany.Style =
                "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            tbxCompany.Text = "tbxCompany";
            tbxCompany.Top = 0.05208333f;
            tbxCompany.Width = 1.4f;
            // 
            // tbxMinWorkTime
            // 
            tbxMinWorkTime.Border.BottomColor = System.Drawing.Color.Black;
            tbxMinWorkTime.Border.BottomStyle = BorderLineStyle.None;
            tbxMinWorkTime.Border.LeftColor = System.Drawing.Color.Black;
            tbxMinWorkTime.Border.LeftStyle = BorderLineStyle.None;
            tbxMinWorkTime.Border.RightColor = System.Drawing.Color.Black;
            tbxMinWorkTime.Border.RightStyle = BorderLineStyle.None;
            tbxMinWorkTime.Border.TopColor = System.Drawing.Color.Black;
            tbxMinWorkTime.Border.TopStyle = BorderLineStyle.None;
            tbxMinWorkTime.Height = 0.188f;
            tbxMinWorkTime.Left = 3.0625f;
            tbxMinWorkTime.Name = "tbxMinWorkTime";
            tbxMinWorkTime.Style =
                "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            tbxMinWorkTime.Text = "tbxMinWorkTime";
            tbxMinWorkTime.Top = 0.05208333f;
            tbxMinWorkTime.Width = 1.2f;
            // 
            // tbxDeductionTime
            // 
            tbxDeductionTime.Border.BottomColor = System.Drawing.Color.Black;
            tbxDeductionTime.Border.BottomStyle = BorderLineStyle.None;
            tbxDeductionTime.Border.LeftColor = System.Drawing.Color.Black;
            tbxDeductionTime.Border.LeftStyle = BorderLineStyle.None;
            tbxDeductionTime.Border.RightColor = System.Drawing.Color.Black;
            tbxDeductionTime.Border.RightStyle = BorderLineStyle.None;
            tbxDeductionTime.Border.TopColor = System.Drawing.Color.Black;
            tbxDeductionTime.Border.TopStyle = BorderLineStyle.None;
            tbxDeductionTime.Height = 0.188f;
            tbxDeductionTime.Left = 4.25f;
            tbxDeductionTime.Name = "tbxDeductionTime";
            tbxDeductionTime.Style =
                "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            tbxDeductionTime.Text = "tbxDeductionTime";
            tbxDeductionTime.Top = 0.05208333f;
            tbxDeductionTime.Width = 1.2f;
            // 
            // tbxDescription
            // 
            tbxDescription.Border.BottomColor = System.Drawing.Color.Black;
            tbxDescription.Border.BottomStyle = BorderLineStyle.None;
            tbxDescription.Border.LeftColor = System.Drawing.Color.Black;
            tbxDescription.Border.LeftStyle = BorderLineStyle.None;
            tbxDescription.Border.RightColor = System.Drawing.Color.Black;
            tbxDescription.Border.RightStyle = BorderLineStyle.None;
            tbxDescription.Border.TopColor = System.Drawing.Color.Black;
            tbxDescription.Border.TopStyle = BorderLineStyle.None;
            tbxDescription.Height = 0.188f;
            tbxDescription.Left = 5.5f;
            tbxDescription.Name = "tbxDescription";
            tbxDescription.Style =
                "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            tbxDescription.Text = "tbxDescription";
            tbxDescription.Top = 0.05208333f;
            tbxDescription.Width = 1.8f;
            // 
            // tbxBreakTimeID
            // 
            tbxBreakTimeID.Border.BottomColor = System.Drawing.Color.Black;
            tbxBreakTimeID.Border.BottomStyle = BorderLineStyle.None;
            tbxBreakTimeID.Border.LeftColor = System.Drawing.Color.Black;
            tbxBreakTimeID.Border.LeftStyle = BorderLineStyle.None;
            tbxBreakTimeID.Border.RightColor = System.Drawing.Color.Black;
            tbxBreakTimeID.Border.RightStyle = BorderLineStyle.None;
            tbxBreakTimeID.Border.TopColor = System.Drawing.Color.Black;
            tbxBreakTimeID.Border.TopStyle = BorderLineStyle.None;
            tbxBreakTimeID.Height = 0.188f;
            tbxBreakTimeID.Left = 0f;
            tbxBreakTimeID.Name = "tbxBreakTimeID";
            tbxBreakTimeID.Style =
                "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            tbxBreakTimeID.Text = "tbxBreakTimeID";
            tbxBreakTimeID.Top = 0.375f;
            tbxBreakTimeID.Width = 1.6f;
            // 
            // groupFooter2
            // 
            groupFooter2.Height = 0f;
            groupFooter2.Name = "groupFooter2";
            // 
            // BreakTimeReportDocument
            // 
            MasterReport = false;
            PageSettings.Margins.Bottom = 0.3f;
            PageSettings.Margins.Left = 0.6f;
            PageSettings.Margins.Right = 0f;
            PageSettings.Margins.Top = 0.5f;
            PageSettings.PaperHeight = 11.69f;
            PageSettings.PaperWidth = 8.27f;
            Sections.Add(groupHeader1);
            Sections.Add(groupHeader2);
            Sections.Add(detail);
            Sections.Add(groupFooter2);
            Sections.Add(groupFooter1);
            StyleSheet.Add(
                new DDCssLib.StyleSheetRule(
                    "font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ",
                    "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            StyleSheet.Add(
                new DDCssLib.StyleSheetRule(
                    "font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2",
                    "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((ISupportInitialize) (label1)).EndInit();
            ((ISupportInitialize) (label2)).EndInit();
            ((ISupportInitialize) (tbxBreakTimeName)).EndInit();
            ((ISupportInitialize) (tbxCompanyName)).EndInit();
            ((ISupportInitialize) (tbxMinWorkTimeName)).EndInit();
            ((ISupportInitialize) (tbxDeductionTimeName)).EndInit();
            ((ISupportInitialize) (tbxDescriptionName)).EndInit();
            ((ISupportInitialize) (tbxBreakTime)).EndInit();
            ((ISupportInitialize) (tbxCompany)).EndInit();
            ((ISupportInitialize) (tbxMinWorkTime)).EndInit();
            ((ISupportInitialize) (tbxDeductionTime)).EndInit();
            ((ISupportInitialize) (tbxDescription)).EndInit();
            ((ISupportInitialize) (tbxBreakTimeID)).EndInit();
            ((ISupportInitialize) (this)).EndInit();
        }

        public BreakTimeReportDocument(string sql)
        {
            InitializeComponent();

            // The handler runs for each detail instance, so each record gets its own subreport.
            detail.Format += new EventHandler(detail_Format);

            pageHeader.Visible = false;

            // 리포트 소스를 지정
            GetDataSource(sql);

            // Localize
            lblTitle.Tag = "Menu_BreakTimeReport";
            label1.Tag = "";
            label2.Tag = "Cmn_BreakTimeBasicInfo";
            // Tags carry localization keys. label1 gets none and is left out of this collection,
            // so it stays an empty coloured bar.
            LabelCollection = new Label[] {lblTitle, label2};

            tbxBreakTimeName.Tag = "Cmn_BreakTimeName";
            tbxCompanyName.Tag = "Cmn_Company";
            tbxMinWorkTimeName.Tag = "Cmn_MinimumWorkTime";
            tbxDeductionTimeName.Tag = "Cmn_DeductionTime";
            tbxDescriptionName.Tag = "Cmn_Description";

            TextBoxHeaderCollection = new TextBox[]
                                          {
                                              tbxBreakTimeName,
                                              tbxCompanyName,
                                              tbxMinWorkTimeName,
                                              tbxDeductionTimeName,
                                              tbxDescriptionName
                                              
                                          };

            // Same column order as TextBoxHeaderCollection, with the ID box added at the end.
            TextBoxCollection = new TextBox[]
                                    {
                                        tbxBreakTime,
                                        tbxCompany,
                                        tbxMinWorkTime,
                                        tbxDeductionTime,
                                        tbxDescription,
                                        tbxBreakTimeID
                                    };

            PrintNewWidth(PrintWidth);

        }


        private void detail_Format(object sender, EventArgs e)
        {
            // For example, text "12" gives Id 12 and new BreakTimeReportSubDocument(12). If Id is
            // 0 or less, Report is left as it was.
            var Id = Func.ConvInt(tbxBreakTimeID.Text);
            if (Id > 0)
            {
                var report = new BreakTimeReportSubDocument(Id);
                if (report != null)
                    subBreakTimeReport.Report = report;
            }
        }
    }
}
