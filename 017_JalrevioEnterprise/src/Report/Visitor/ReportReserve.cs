/*
 * Lays out a landscape report of visitors grouped by VSTID. It has a header band with column
 * titles, a band of visitor values, and a detail band whose subreport lists reservations. The
 * constructor loads the report from the given query. Each time the detail band is formatted,
 * detail_Format reads the current VSTID and builds a fresh SubReportReserve from the stored
 * reservation filter plus that id.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Report.Visitor
{
    /// <summary>
    /// ReportReserve에 대한 요약 설명입니다.
    /// </summary>
    public class ReportReserve : BaseReportDocument
    {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.SubReport subReport1;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.TextBox tbxHVisitType;
        private DataDynamics.ActiveReports.TextBox tbxHVisitName;
        private DataDynamics.ActiveReports.TextBox tbxHPhone;
        private DataDynamics.ActiveReports.TextBox tbxHEmail;
        private DataDynamics.ActiveReports.TextBox tbxHCompany;
        private DataDynamics.ActiveReports.Shape shape2;
        private DataDynamics.ActiveReports.Label lblVisitorInfo;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox tbxDescrip;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.TextBox tbxVisitType;
        private DataDynamics.ActiveReports.TextBox tbxVisitName;
        private DataDynamics.ActiveReports.TextBox tbxPhone;
        private DataDynamics.ActiveReports.TextBox tbxEmail;
        private DataDynamics.ActiveReports.TextBox tbxVSTID;
        private DataDynamics.ActiveReports.TextBox tbxDescription;
        private DataDynamics.ActiveReports.TextBox tbxCompany;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        /// <summary>
        /// Query text that every subreport query starts from; each row adds only its VSTID clause
        /// to it.
        /// </summary>
        private string _datail = string.Empty;

        public ReportReserve(string sql, string reserveDetail)
        {
            //
            // Windows 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            // Hooked after InitializeComponent because detail is created there; _datail is set
            // before data is loaded so the handler can use it.
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this._datail = reserveDetail;
            this.pageHeader.Visible = false;
            this.GetDataSource(sql);

            this.lblTitle.Tag = "Cmn_ReserveReport";
            this.lblVisitorInfo.Tag = "Cmn_VisitorBasic";
            this.LabelCollection = new DataDynamics.ActiveReports.Label[] { this.lblTitle, this.lblVisitorInfo };

            this.tbxHVisitType.Tag = "Cmn_VisitType";
            this.tbxHVisitName.Tag = "Cmn_VisitName";
            this.tbxHPhone.Tag = "Cmn_PhoneMobile";
            this.tbxHEmail.Tag = "Cmn_Email";
            this.tbxHCompany.Tag = "Cmn_CompanyName";
            this.tbxDescrip.Tag = "Cmn_Description";
            this.TextBoxLocalizeCollection = new TextBox[] { this.tbxHVisitType, this.tbxHVisitName, this.tbxHPhone, this.tbxHEmail, this.tbxHCompany,
                this.tbxDescrip};

            // Replaces the 0.3958333 height set by InitializeComponent, leaving room for the
            // 0.375-high subreport.
            this.detail.Height = 0.45f;

            this.TextBoxCollection = new TextBox[] { this.tbxVisitType, this.tbxVisitName, this.tbxPhone, this.tbxEmail, this.tbxCompany,
                this.tbxVSTID, this.tbxDescription};

            PrintNewWidth(PrintWidth);

            LandScape = true;
        }

        private void detail_Format(object sender, System.EventArgs e)
        {
            // Rows with empty VSTID text leave subReport1.Report unchanged, so it keeps whatever
            // was assigned before, which is null at start.
            if (!Func.ConvStr(this.tbxVSTID.Text).Equals(string.Empty))
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(this._datail);
                // For example, a stored filter ending in a WHERE condition with VSTID text "42"
                // gives that filter followed by " AND VSTID = 42 ". The leading space keeps the
                // clause apart from the prefix.
                sb.AppendFormat(" AND VSTID = {0} ", Func.ConvInt(this.tbxVSTID.Text));

                SubReportReserve reserve = new SubReportReserve(sb.ToString());

                if (reserve != null)
                {
                    // A new subreport object is built for every formatted row, so each row shows
                    // the reservations from its own query.
                    this.subReport1.Report = (ActiveReport3)reserve;
                }
            }
        }

        private void ReportReserve_ReportStart(object sender, System.EventArgs e)
        {
        }

        #region ActiveReport Designer generated code









        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region ActiveReport Designer generated code
        /// <summary>
        /// Creates the bands and places controls in inches. groupHeader1 breaks on VSTID, and
        /// sections are added from outer header to outer footer so each VSTID group wraps its value
        /// band and detail.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportReserve));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subReport1 = new DataDynamics.ActiveReports.SubReport();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.tbxHVisitType = new DataDynamics.ActiveReports.TextBox();
            this.tbxHVisitName = new DataDynamics.ActiveReports.TextBox();
            this.tbxHPhone = new DataDynamics.ActiveReports.TextBox();
            this.tbxHEmail = new DataDynamics.ActiveReports.TextBox();
            this.tbxHCompany = new DataDynamics.ActiveReports.TextBox();
            this.shape2 = new DataDynamics.ActiveReports.Shape();
            this.lblVisitorInfo = new DataDynamics.ActiveReports.Label();
            this.tbxDescrip = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.tbxVisitType = new DataDynamics.ActiveReports.TextBox();
            this.tbxVisitName = new DataDynamics.ActiveReports.TextBox();
            this.tbxPhone = new DataDynamics.ActiveReports.TextBox();
            this.tbxEmail = new DataDynamics.ActiveReports.TextBox();
            this.tbxVSTID = new DataDynamics.ActiveReports.TextBox();
            this.tbxDescription = new DataDynamics.ActiveReports.TextBox();
            this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVisitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVisitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVisitorInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {this.subReport1});
            this.detail.Height = 0.3958333F;
            this.detail.Name = "detail";
            // 
            // subReport1
            // 
            this.subReport1.Border.BottomColor = System.Drawing.Color.Black;
            this.subReport1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReport1.Border.LeftColor = System.Drawing.Color.Black;
            this.subReport1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReport1.Border.RightColor = System.Drawing.Color.Black;
            this.subReport1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReport1.Border.TopColor = System.Drawing.Color.Black;
            this.subReport1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReport1.CloseBorder = false;
            this.subReport1.DataField = "VSTID";
            this.subReport1.Height = 0.375F;
            this.subReport1.Left = 0F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            this.subReport1.ReportName = "subReport1";
            this.subReport1.Top = 0F;
            this.subReport1.Width = 10.6875F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.shape1,
                        this.tbxHVisitType,
                        this.tbxHVisitName,
                        this.tbxHPhone,
                        this.tbxHEmail,
                        this.tbxHCompany,
                        this.shape2,
                        this.lblVisitorInfo,
                        this.tbxDescrip});
            this.groupHeader1.DataField = "VSTID";
            this.groupHeader1.Height = 0.625F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.SteelBlue;
            this.shape1.Border.BottomColor = System.Drawing.Color.Black;
            this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.LeftColor = System.Drawing.Color.Black;
            this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.RightColor = System.Drawing.Color.Black;
            this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.TopColor = System.Drawing.Color.Black;
            this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Height = 0.1875F;
            this.shape1.Left = 0F;
            this.shape1.LineColor = System.Drawing.Color.Transparent;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 0F;
            this.shape1.Width = 10.75F;
            // 
            // tbxHVisitType
            // 
            this.tbxHVisitType.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHVisitType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitType.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHVisitType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitType.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHVisitType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitType.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHVisitType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitType.CountNullValues = true;
            this.tbxHVisitType.Height = 0.1875F;
            this.tbxHVisitType.Left = 0F;
            this.tbxHVisitType.Name = "tbxHVisitType";
            this.tbxHVisitType.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHVisitType.Text = "방문객 구분";
            this.tbxHVisitType.Top = 0.3854167F;
            this.tbxHVisitType.Width = 1.125F;
            // 
            // tbxHVisitName
            // 
            this.tbxHVisitName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHVisitName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHVisitName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHVisitName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHVisitName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitName.Height = 0.1875F;
            this.tbxHVisitName.Left = 1.125F;
            this.tbxHVisitName.Name = "tbxHVisitName";
            this.tbxHVisitName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHVisitName.Text = "방문객명";
            this.tbxHVisitName.Top = 0.3854167F;
            this.tbxHVisitName.Width = 1.25F;
            // 
            // tbxHPhone
            // 
            this.tbxHPhone.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHPhone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPhone.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHPhone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPhone.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHPhone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPhone.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHPhone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHPhone.Height = 0.1875F;
            this.tbxHPhone.Left = 2.375F;
            this.tbxHPhone.Name = "tbxHPhone";
            this.tbxHPhone.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHPhone.Text = "휴대전화번호";
            this.tbxHPhone.Top = 0.3854167F;
            this.tbxHPhone.Width = 1.25F;
            // 
            // tbxHEmail
            // 
            this.tbxHEmail.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHEmail.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHEmail.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHEmail.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHEmail.Height = 0.1875F;
            this.tbxHEmail.Left = 3.625F;
            this.tbxHEmail.Name = "tbxHEmail";
            this.tbxHEmail.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHEmail.Text = "전자우편";
            this.tbxHEmail.Top = 0.3854167F;
            this.tbxHEmail.Width = 1.75F;
            // 
            // tbxHCompany
            // 
            this.tbxHCompany.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCompany.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCompany.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCompany.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCompany.Height = 0.1875F;
            this.tbxHCompany.Left = 5.375F;
            this.tbxHCompany.Name = "tbxHCompany";
            this.tbxHCompany.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHCompany.Text = "회사명";
            this.tbxHCompany.Top = 0.375F;
            this.tbxHCompany.Width = 1.875F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.shape2.Border.BottomColor = System.Drawing.Color.Black;
            this.shape2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape2.Border.LeftColor = System.Drawing.Color.Black;
            this.shape2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape2.Border.RightColor = System.Drawing.Color.Black;
            this.shape2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape2.Border.TopColor = System.Drawing.Color.Black;
            this.shape2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape2.Height = 0.1875F;
            this.shape2.Left = 0F;
            this.shape2.LineColor = System.Drawing.Color.Transparent;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = 9.999999F;
            this.shape2.Top = 0.1875F;
            this.shape2.Width = 10.75F;
            // 
            // lblVisitorInfo
            // 
            this.lblVisitorInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblVisitorInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVisitorInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblVisitorInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVisitorInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblVisitorInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVisitorInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblVisitorInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVisitorInfo.Height = 0.1875F;
            this.lblVisitorInfo.HyperLink = null;
            this.lblVisitorInfo.Left = 0F;
            this.lblVisitorInfo.Name = "lblVisitorInfo";
            this.lblVisitorInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.2" +
                "5pt; vertical-align: middle; ";
            this.lblVisitorInfo.Text = "lblVisitorInfo";
            this.lblVisitorInfo.Top = 0.1875F;
            this.lblVisitorInfo.Width = 10.75F;
            // 
            // tbxDescrip
            // 
            this.tbxDescrip.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDescrip.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescrip.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDescrip.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescrip.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDescrip.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescrip.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDescrip.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescrip.Height = 0.1875F;
            this.tbxDescrip.Left = 7.25F;
            this.tbxDescrip.Name = "tbxDescrip";
            this.tbxDescrip.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxDescrip.Text = "설명";
            this.tbxDescrip.Top = 0.375F;
            this.tbxDescrip.Width = 3.4375F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.line2,
                        this.tbxVisitType,
                        this.tbxVisitName,
                        this.tbxPhone,
                        this.tbxEmail,
                        this.tbxVSTID,
                        this.tbxDescription,
                        this.tbxCompany});
            this.groupHeader2.Height = 0.2291665F;
            this.groupHeader2.Name = "groupHeader2";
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
            this.line2.Top = 0F;
            this.line2.Width = 10.75F;
            this.line2.X1 = 0F;
            this.line2.X2 = 10.75F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0F;
            // 
            // tbxVisitType
            // 
            this.tbxVisitType.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxVisitType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitType.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxVisitType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitType.Border.RightColor = System.Drawing.Color.Black;
            this.tbxVisitType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitType.Border.TopColor = System.Drawing.Color.Black;
            this.tbxVisitType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitType.Height = 0.1875F;
            this.tbxVisitType.Left = 0F;
            this.tbxVisitType.Name = "tbxVisitType";
            this.tbxVisitType.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxVisitType.Text = "tbxVisitType";
            this.tbxVisitType.Top = 0.02083333F;
            this.tbxVisitType.Width = 1.125F;
            // 
            // tbxVisitName
            // 
            this.tbxVisitName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxVisitName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxVisitName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxVisitName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxVisitName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitName.Height = 0.1875F;
            this.tbxVisitName.Left = 1.125F;
            this.tbxVisitName.Name = "tbxVisitName";
            this.tbxVisitName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxVisitName.Text = "tbxVisitName";
            this.tbxVisitName.Top = 0.02083333F;
            this.tbxVisitName.Width = 1.25F;
            // 
            // tbxPhone
            // 
            this.tbxPhone.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxPhone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPhone.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxPhone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPhone.Border.RightColor = System.Drawing.Color.Black;
            this.tbxPhone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPhone.Border.TopColor = System.Drawing.Color.Black;
            this.tbxPhone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPhone.Height = 0.1875F;
            this.tbxPhone.Left = 2.375F;
            this.tbxPhone.Name = "tbxPhone";
            this.tbxPhone.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxPhone.Text = "tbxPhone";
            this.tbxPhone.Top = 0.02083333F;
            this.tbxPhone.Width = 1.25F;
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
            this.tbxEmail.Left = 3.625F;
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxEmail.Text = "tbxEmail";
            this.tbxEmail.Top = 0.02083333F;
            this.tbxEmail.Width = 1.75F;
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
            this.tbxVSTID.Height = 0.3125F;
            this.tbxVSTID.Left = 3.6875F;
            this.tbxVSTID.Name = "tbxVSTID";
            this.tbxVSTID.Style = "";
            this.tbxVSTID.Text = "tbxVSTID";
            this.tbxVSTID.Top = 0.9270833F;
            this.tbxVSTID.Width = 1F;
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
            this.tbxDescription.Height = 0.1875F;
            this.tbxDescription.Left = 7.25F;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxDescription.Text = null;
            this.tbxDescription.Top = 0.02083333F;
            this.tbxDescription.Width = 3.4375F;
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
            this.tbxCompany.Left = 5.375F;
            this.tbxCompany.Name = "tbxCompany";
            this.tbxCompany.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCompany.Text = "tbxCompany";
            this.tbxCompany.Top = 0.02083333F;
            this.tbxCompany.Width = 1.875F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // ReportReserve
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 10.77442F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size:" +
                        " 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVisitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVisitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVisitorInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
