/*
 * Defines a landscape sub-report that lists card print records in five columns under a titled
 * header row. The constructor builds the layout, passes the SQL to the base data loader, then
 * hands the title label and the header and detail text boxes to base-class collections with their
 * tags set.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace Jalrevio.Enterprise.Report.CARDS
{
	public class SubReportCardDocument : BaseReportDocument
	{
        int count;
        private Detail detail;
        private TextBox tbxResetYN;
        private GroupHeader groupHeader1;
        private Label lblPsnDetailInfo;
        private TextBox tbxHDesignName;
        private TextBox tbxHPrtDate;
        private TextBox tbxHPrtPublishSEQ;
        private TextBox tbxHResetDate;
        private TextBox tbxDesignName;
        private TextBox tbxPrtDate;
        private TextBox tbxPrtPublishSEQ;
        private TextBox tbxResetDate;
        private GroupFooter groupFooter1;
        private GroupHeader groupHeader2;
        private TextBox tbxHResetYN;
        private Line line1;
        private GroupFooter groupFooter2;

        public SubReportCardDocument(string sql)
        {
            // Must run first, because the lines below set tags on controls that it creates.
            InitializeComponent();

            GetDataSource(sql);

            lblPsnDetailInfo.Tag = "Card_PrintDetailInfo";

            LabelCollection = new DataDynamics.ActiveReports.Label[] { lblPsnDetailInfo };

            tbxHDesignName.Tag = "Card_DesignName";
            tbxHPrtPublishSEQ.Tag = "Card_PrintSeq";
            tbxHPrtDate.Tag = "Card_PrintDate";
            tbxHResetYN.Tag = "Card_ResetYN";
            tbxHResetDate.Tag = "Card_ResetDate";

            // Both arrays keep the same column order, which matches the Left offsets set in
            // InitializeComponent, so each header sits above its detail column, e.g. 2.625 for
            // both sequence boxes.
            TextBoxHeaderCollection = new TextBox[] { tbxHDesignName, tbxHPrtPublishSEQ, tbxHPrtDate, tbxHResetYN, tbxHResetDate };

            TextBoxCollection = new TextBox[] { tbxDesignName, tbxPrtPublishSEQ, tbxPrtDate, tbxResetYN, tbxResetDate };

            HeaderVisible = false;
            LandScape = true;
        }

		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SubReportCardDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxDesignName = new DataDynamics.ActiveReports.TextBox();
            this.tbxPrtDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxPrtPublishSEQ = new DataDynamics.ActiveReports.TextBox();
            this.tbxResetDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxResetYN = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblPsnDetailInfo = new DataDynamics.ActiveReports.Label();
            this.tbxHDesignName = new DataDynamics.ActiveReports.TextBox();
            this.tbxHPrtDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxHPrtPublishSEQ = new DataDynamics.ActiveReports.TextBox();
            this.tbxHResetDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxHResetYN = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDesignName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPrtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPrtPublishSEQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxResetDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxResetYN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPsnDetailInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHDesignName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPrtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPrtPublishSEQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHResetDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHResetYN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxDesignName,
            this.tbxPrtDate,
            this.tbxPrtPublishSEQ,
            this.tbxResetDate,
            this.tbxResetYN});
            this.detail.Height = 0.1979167F;
            this.detail.Name = "detail";
            // 
            // tbxDesignName
            // 
            this.tbxDesignName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDesignName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDesignName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDesignName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDesignName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDesignName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDesignName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDesignName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDesignName.Height = 0.1875F;
            this.tbxDesignName.Left = 0F;
            this.tbxDesignName.Name = "tbxDesignName";
            this.tbxDesignName.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxDesignName.Text = "tbxDesignName";
            this.tbxDesignName.Top = 0F;
            this.tbxDesignName.Width = 2.5F;
            // 
            // tbxPrtDate
            // 
            this.tbxPrtDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxPrtDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPrtDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxPrtDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPrtDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxPrtDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPrtDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxPrtDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPrtDate.Height = 0.1875F;
            this.tbxPrtDate.Left = 4.25F;
            this.tbxPrtDate.Name = "tbxPrtDate";
            this.tbxPrtDate.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxPrtDate.Text = "tbxPrtDate";
            this.tbxPrtDate.Top = 0F;
            this.tbxPrtDate.Width = 1.4375F;
            // 
            // tbxPrtPublishSEQ
            // 
            this.tbxPrtPublishSEQ.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxPrtPublishSEQ.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPrtPublishSEQ.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxPrtPublishSEQ.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPrtPublishSEQ.Border.RightColor = System.Drawing.Color.Black;
            this.tbxPrtPublishSEQ.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPrtPublishSEQ.Border.TopColor = System.Drawing.Color.Black;
            this.tbxPrtPublishSEQ.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPrtPublishSEQ.Height = 0.1875F;
            this.tbxPrtPublishSEQ.Left = 2.625F;
            this.tbxPrtPublishSEQ.Name = "tbxPrtPublishSEQ";
            this.tbxPrtPublishSEQ.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxPrtPublishSEQ.Text = "tbxPrtPublishSEQ";
            this.tbxPrtPublishSEQ.Top = 0F;
            this.tbxPrtPublishSEQ.Width = 1.5F;
            // 
            // tbxResetDate
            // 
            this.tbxResetDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxResetDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxResetDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxResetDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxResetDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxResetDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxResetDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxResetDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxResetDate.Height = 0.1875F;
            this.tbxResetDate.Left = 7.5625F;
            this.tbxResetDate.Name = "tbxResetDate";
            this.tbxResetDate.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxResetDate.Text = "tbxResetDate";
            this.tbxResetDate.Top = 0F;
            this.tbxResetDate.Width = 1.8125F;
            // 
            // tbxResetYN
            // 
            this.tbxResetYN.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxResetYN.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxResetYN.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxResetYN.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxResetYN.Border.RightColor = System.Drawing.Color.Black;
            this.tbxResetYN.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxResetYN.Border.TopColor = System.Drawing.Color.Black;
            this.tbxResetYN.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxResetYN.Height = 0.1875F;
            this.tbxResetYN.Left = 5.8125F;
            this.tbxResetYN.Name = "tbxResetYN";
            this.tbxResetYN.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxResetYN.Text = "tbxResetYN";
            this.tbxResetYN.Top = 0F;
            this.tbxResetYN.Width = 1.625F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPsnDetailInfo,
            this.tbxHDesignName,
            this.tbxHPrtDate,
            this.tbxHPrtPublishSEQ,
            this.tbxHResetDate,
            this.tbxHResetYN});
            this.groupHeader1.Height = 0.3854167F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblPsnDetailInfo
            // 
            this.lblPsnDetailInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPsnDetailInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPsnDetailInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPsnDetailInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPsnDetailInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblPsnDetailInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPsnDetailInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblPsnDetailInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPsnDetailInfo.Height = 0.188F;
            this.lblPsnDetailInfo.HyperLink = null;
            this.lblPsnDetailInfo.Left = 0F;
            this.lblPsnDetailInfo.Name = "lblPsnDetailInfo";
            this.lblPsnDetailInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
    "; font-size: 8.25pt; ";
            this.lblPsnDetailInfo.Text = "lblPsnDetailInfo";
            this.lblPsnDetailInfo.Top = 0F;
            this.lblPsnDetailInfo.Width = 10.75F;
            // 
            // tbxHDesignName
            // 
            this.tbxHDesignName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHDesignName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHDesignName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHDesignName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHDesignName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHDesignName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHDesignName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHDesignName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHDesignName.Height = 0.1875F;
            this.tbxHDesignName.Left = 0F;
            this.tbxHDesignName.Name = "tbxHDesignName";
            this.tbxHDesignName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHDesignName.Text = "tbxHDesignName";
            this.tbxHDesignName.Top = 0.1875F;
            this.tbxHDesignName.Width = 2.5F;
            // 
            // tbxHPrtDate
            // 
            this.tbxHPrtDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHPrtDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPrtDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHPrtDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPrtDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHPrtDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPrtDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHPrtDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPrtDate.Height = 0.1875F;
            this.tbxHPrtDate.Left = 4.25F;
            this.tbxHPrtDate.Name = "tbxHPrtDate";
            this.tbxHPrtDate.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHPrtDate.Text = "tbxHPrtDate";
            this.tbxHPrtDate.Top = 0.1875F;
            this.tbxHPrtDate.Width = 1.4375F;
            // 
            // tbxHPrtPublishSEQ
            // 
            this.tbxHPrtPublishSEQ.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHPrtPublishSEQ.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPrtPublishSEQ.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHPrtPublishSEQ.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPrtPublishSEQ.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHPrtPublishSEQ.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPrtPublishSEQ.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHPrtPublishSEQ.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPrtPublishSEQ.Height = 0.1875F;
            this.tbxHPrtPublishSEQ.Left = 2.625F;
            this.tbxHPrtPublishSEQ.Name = "tbxHPrtPublishSEQ";
            this.tbxHPrtPublishSEQ.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHPrtPublishSEQ.Text = "tbxHPrtPublishSEQ";
            this.tbxHPrtPublishSEQ.Top = 0.1875F;
            this.tbxHPrtPublishSEQ.Width = 1.5F;
            // 
            // tbxHResetDate
            // 
            this.tbxHResetDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHResetDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHResetDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHResetDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHResetDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHResetDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHResetDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHResetDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHResetDate.Height = 0.1875F;
            this.tbxHResetDate.Left = 7.5625F;
            this.tbxHResetDate.Name = "tbxHResetDate";
            this.tbxHResetDate.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHResetDate.Text = "tbxHResetDate";
            this.tbxHResetDate.Top = 0.1875F;
            this.tbxHResetDate.Width = 1.8125F;
            // 
            // tbxHResetYN
            // 
            this.tbxHResetYN.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHResetYN.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHResetYN.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHResetYN.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHResetYN.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHResetYN.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHResetYN.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHResetYN.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHResetYN.Height = 0.1875F;
            this.tbxHResetYN.Left = 5.8125F;
            this.tbxHResetYN.Name = "tbxHResetYN";
            this.tbxHResetYN.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHResetYN.Text = "tbxHResetYN";
            this.tbxHResetYN.Top = 0.1875F;
            this.tbxHResetYN.Width = 1.625F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line1});
            this.groupHeader2.Height = 0.03125F;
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
            this.line1.Top = 0.02083333F;
            this.line1.Width = 10.75F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.75F;
            this.line1.Y1 = 0.02083333F;
            this.line1.Y2 = 0.02083333F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // SubReportCardDocument
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0.0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 10.875F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxDesignName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPrtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPrtPublishSEQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxResetDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxResetYN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPsnDetailInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHDesignName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPrtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPrtPublishSEQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHResetDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHResetYN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Only defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
