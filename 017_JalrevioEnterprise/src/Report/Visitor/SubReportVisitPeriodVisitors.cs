/*
 * Builds a visitor-detail subreport. The constructor completes caller-supplied SQL with a
 * single-date filter and a sort clause, loads rows through the inherited GetDataSource, then hands
 * the heading and value text boxes to base-class collections. The layout stacks a shaded title and
 * bold column headings (groupHeader1), a thin rule (groupHeader2), and one detail row per record.
 * Both footers have zero height.
 */
namespace Jalrevio.Enterprise.Report.Visitor
{
	/// <summary>
	/// SubReportVisitPeriodVisitors에 대한 요약 설명입니다.
	/// </summary>
	public class SubReportVisitPeriodVisitors : Jalrevio.Enterprise.Report.BaseReportDocument
	{
		/// <summary>
		/// One 0.25 in detail row holding eleven value boxes, from visit type at 0.3125 in to visit
		/// purpose at 9.375 in.
		/// </summary>
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.TextBox tbxVisitPurpose;
		private DataDynamics.ActiveReports.TextBox tbxEmployeeHost;
		private DataDynamics.ActiveReports.TextBox tbxCheckOutDate;
		private DataDynamics.ActiveReports.TextBox tbxCheckInDate;
		private DataDynamics.ActiveReports.TextBox tbxCompany;
		private DataDynamics.ActiveReports.TextBox tbxEmail;
		private DataDynamics.ActiveReports.TextBox tbxPhone;
		private DataDynamics.ActiveReports.TextBox tbxVisitName;
		private DataDynamics.ActiveReports.TextBox tbxVisitType;
		private DataDynamics.ActiveReports.TextBox tbxVSStartDate;
		private DataDynamics.ActiveReports.TextBox tbxVSEndDate;
		/// <summary>
		/// The title sits at top 0 and the headings at top 0.1875 in. Each heading starts slightly
		/// left of its value box, e.g. 0.25 against 0.3125 for visit type.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Label lblVisitorDetailInfo;
		private DataDynamics.ActiveReports.TextBox tbxHVisitType;
		private DataDynamics.ActiveReports.TextBox tbxHVisitName;
		private DataDynamics.ActiveReports.TextBox tbxHEmail;
		private DataDynamics.ActiveReports.TextBox tbxHCompany;
		private DataDynamics.ActiveReports.TextBox tbxHCheckInDate;
		private DataDynamics.ActiveReports.TextBox tbxHCheckOutDate;
		private DataDynamics.ActiveReports.TextBox tbxHEmployeeHost;
		private DataDynamics.ActiveReports.TextBox tbxHVisitPurpose;
		private DataDynamics.ActiveReports.TextBox tbxHPhone;
		private DataDynamics.ActiveReports.TextBox tbxHVSEndDate;
		private DataDynamics.ActiveReports.TextBox tbxHVSStartDate;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SubReportVisitPeriodVisitors));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxVisitPurpose = new DataDynamics.ActiveReports.TextBox();
            this.tbxEmployeeHost = new DataDynamics.ActiveReports.TextBox();
            this.tbxCheckOutDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxCheckInDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
            this.tbxEmail = new DataDynamics.ActiveReports.TextBox();
            this.tbxPhone = new DataDynamics.ActiveReports.TextBox();
            this.tbxVisitName = new DataDynamics.ActiveReports.TextBox();
            this.tbxVisitType = new DataDynamics.ActiveReports.TextBox();
            this.tbxVSStartDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxVSEndDate = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblVisitorDetailInfo = new DataDynamics.ActiveReports.Label();
            this.tbxHVisitType = new DataDynamics.ActiveReports.TextBox();
            this.tbxHVisitName = new DataDynamics.ActiveReports.TextBox();
            this.tbxHEmail = new DataDynamics.ActiveReports.TextBox();
            this.tbxHCompany = new DataDynamics.ActiveReports.TextBox();
            this.tbxHCheckInDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxHCheckOutDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxHEmployeeHost = new DataDynamics.ActiveReports.TextBox();
            this.tbxHVisitPurpose = new DataDynamics.ActiveReports.TextBox();
            this.tbxHPhone = new DataDynamics.ActiveReports.TextBox();
            this.tbxHVSEndDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxHVSStartDate = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitPurpose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCheckOutDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCheckInDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVisitorDetailInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVisitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVisitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCheckInDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCheckOutDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHEmployeeHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVisitPurpose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVSEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVSStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxVisitPurpose,
            this.tbxEmployeeHost,
            this.tbxCheckOutDate,
            this.tbxCheckInDate,
            this.tbxCompany,
            this.tbxEmail,
            this.tbxPhone,
            this.tbxVisitName,
            this.tbxVisitType,
            this.tbxVSStartDate,
            this.tbxVSEndDate});
            this.detail.Height = 0.25F;
            this.detail.Name = "detail";
            // 
            // tbxVisitPurpose
            // 
            this.tbxVisitPurpose.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxVisitPurpose.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitPurpose.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxVisitPurpose.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitPurpose.Border.RightColor = System.Drawing.Color.Black;
            this.tbxVisitPurpose.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitPurpose.Border.TopColor = System.Drawing.Color.Black;
            this.tbxVisitPurpose.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVisitPurpose.Height = 0.1875F;
            this.tbxVisitPurpose.Left = 9.375F;
            this.tbxVisitPurpose.Name = "tbxVisitPurpose";
            this.tbxVisitPurpose.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxVisitPurpose.Text = "tbxVisitPurpose";
            this.tbxVisitPurpose.Top = 0F;
            this.tbxVisitPurpose.Width = 1.375F;
            // 
            // tbxEmployeeHost
            // 
            this.tbxEmployeeHost.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxEmployeeHost.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmployeeHost.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxEmployeeHost.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmployeeHost.Border.RightColor = System.Drawing.Color.Black;
            this.tbxEmployeeHost.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmployeeHost.Border.TopColor = System.Drawing.Color.Black;
            this.tbxEmployeeHost.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmployeeHost.Height = 0.1875F;
            this.tbxEmployeeHost.Left = 8.3125F;
            this.tbxEmployeeHost.Name = "tbxEmployeeHost";
            this.tbxEmployeeHost.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxEmployeeHost.Text = "tbxEmployeeHost";
            this.tbxEmployeeHost.Top = 0F;
            this.tbxEmployeeHost.Width = 1.125F;
            // 
            // tbxCheckOutDate
            // 
            this.tbxCheckOutDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCheckOutDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCheckOutDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCheckOutDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCheckOutDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCheckOutDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCheckOutDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCheckOutDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCheckOutDate.Height = 0.1875F;
            this.tbxCheckOutDate.Left = 7.375F;
            this.tbxCheckOutDate.Name = "tbxCheckOutDate";
            this.tbxCheckOutDate.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCheckOutDate.Text = "tbxCheckOutDate";
            this.tbxCheckOutDate.Top = 0F;
            this.tbxCheckOutDate.Width = 0.9375F;
            // 
            // tbxCheckInDate
            // 
            this.tbxCheckInDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCheckInDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCheckInDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCheckInDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCheckInDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCheckInDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCheckInDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCheckInDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCheckInDate.Height = 0.1875F;
            this.tbxCheckInDate.Left = 6.375F;
            this.tbxCheckInDate.Name = "tbxCheckInDate";
            this.tbxCheckInDate.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCheckInDate.Text = "tbxCheckInDate";
            this.tbxCheckInDate.Top = 0F;
            this.tbxCheckInDate.Width = 0.9375F;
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
            this.tbxCompany.Left = 3.8125F;
            this.tbxCompany.Name = "tbxCompany";
            this.tbxCompany.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCompany.Text = "tbxCompany";
            this.tbxCompany.Top = 0F;
            this.tbxCompany.Width = 0.9375F;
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
            this.tbxEmail.Left = 2.8125F;
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxEmail.Text = "tbxEmail";
            this.tbxEmail.Top = 0F;
            this.tbxEmail.Width = 1F;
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
            this.tbxPhone.Left = 1.875F;
            this.tbxPhone.Name = "tbxPhone";
            this.tbxPhone.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxPhone.Text = "tbxPhone";
            this.tbxPhone.Top = 0F;
            this.tbxPhone.Width = 0.9375F;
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
            this.tbxVisitName.Left = 1.0625F;
            this.tbxVisitName.Name = "tbxVisitName";
            this.tbxVisitName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxVisitName.Text = "tbxVisitName";
            this.tbxVisitName.Top = 0F;
            this.tbxVisitName.Width = 0.8125F;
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
            this.tbxVisitType.Left = 0.3125F;
            this.tbxVisitType.Name = "tbxVisitType";
            this.tbxVisitType.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxVisitType.Text = "tbxVisitType";
            this.tbxVisitType.Top = 0F;
            this.tbxVisitType.Width = 0.75F;
            // 
            // tbxVSStartDate
            // 
            this.tbxVSStartDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxVSStartDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSStartDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxVSStartDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSStartDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxVSStartDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSStartDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxVSStartDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSStartDate.Height = 0.1875F;
            this.tbxVSStartDate.Left = 4.75F;
            this.tbxVSStartDate.Name = "tbxVSStartDate";
            this.tbxVSStartDate.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxVSStartDate.Text = "tbxVSStartDate";
            this.tbxVSStartDate.Top = 0F;
            this.tbxVSStartDate.Width = 0.8125F;
            // 
            // tbxVSEndDate
            // 
            this.tbxVSEndDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxVSEndDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSEndDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxVSEndDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSEndDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxVSEndDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSEndDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxVSEndDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxVSEndDate.Height = 0.1875F;
            this.tbxVSEndDate.Left = 5.5625F;
            this.tbxVSEndDate.Name = "tbxVSEndDate";
            this.tbxVSEndDate.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
            this.tbxVSEndDate.Text = "tbxVSEndDate";
            this.tbxVSEndDate.Top = 0F;
            this.tbxVSEndDate.Width = 0.8125F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblVisitorDetailInfo,
            this.tbxHVisitType,
            this.tbxHVisitName,
            this.tbxHEmail,
            this.tbxHCompany,
            this.tbxHCheckInDate,
            this.tbxHCheckOutDate,
            this.tbxHEmployeeHost,
            this.tbxHVisitPurpose,
            this.tbxHPhone,
            this.tbxHVSEndDate,
            this.tbxHVSStartDate});
            this.groupHeader1.Height = 0.4270833F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblVisitorDetailInfo
            // 
            this.lblVisitorDetailInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblVisitorDetailInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVisitorDetailInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblVisitorDetailInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVisitorDetailInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblVisitorDetailInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVisitorDetailInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblVisitorDetailInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblVisitorDetailInfo.Height = 0.1875F;
            this.lblVisitorDetailInfo.HyperLink = null;
            this.lblVisitorDetailInfo.Left = 0.25F;
            this.lblVisitorDetailInfo.Name = "lblVisitorDetailInfo";
            this.lblVisitorDetailInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
                "; font-size: 8.25pt; ";
            this.lblVisitorDetailInfo.Text = "방문객 상세정보";
            this.lblVisitorDetailInfo.Top = 0F;
            this.lblVisitorDetailInfo.Width = 10.5F;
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
            this.tbxHVisitType.Left = 0.25F;
            this.tbxHVisitType.Name = "tbxHVisitType";
            this.tbxHVisitType.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHVisitType.Text = "방문객 구분";
            this.tbxHVisitType.Top = 0.1875F;
            this.tbxHVisitType.Width = 0.75F;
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
            this.tbxHVisitName.Left = 1F;
            this.tbxHVisitName.Name = "tbxHVisitName";
            this.tbxHVisitName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHVisitName.Text = "방문객명";
            this.tbxHVisitName.Top = 0.1875F;
            this.tbxHVisitName.Width = 0.8125F;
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
            this.tbxHEmail.Left = 2.8125F;
            this.tbxHEmail.Name = "tbxHEmail";
            this.tbxHEmail.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHEmail.Text = "전자우편";
            this.tbxHEmail.Top = 0.1875F;
            this.tbxHEmail.Width = 0.9375F;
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
            this.tbxHCompany.Left = 3.75F;
            this.tbxHCompany.Name = "tbxHCompany";
            this.tbxHCompany.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHCompany.Text = "회사명";
            this.tbxHCompany.Top = 0.1875F;
            this.tbxHCompany.Width = 0.9375F;
            // 
            // tbxHCheckInDate
            // 
            this.tbxHCheckInDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHCheckInDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCheckInDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHCheckInDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCheckInDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHCheckInDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCheckInDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHCheckInDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCheckInDate.Height = 0.1875F;
            this.tbxHCheckInDate.Left = 6.3125F;
            this.tbxHCheckInDate.Name = "tbxHCheckInDate";
            this.tbxHCheckInDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHCheckInDate.Text = "체크인일";
            this.tbxHCheckInDate.Top = 0.1875F;
            this.tbxHCheckInDate.Width = 0.9375F;
            // 
            // tbxHCheckOutDate
            // 
            this.tbxHCheckOutDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHCheckOutDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCheckOutDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHCheckOutDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCheckOutDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHCheckOutDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCheckOutDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHCheckOutDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHCheckOutDate.Height = 0.1875F;
            this.tbxHCheckOutDate.Left = 7.25F;
            this.tbxHCheckOutDate.Name = "tbxHCheckOutDate";
            this.tbxHCheckOutDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHCheckOutDate.Text = "체크아웃일";
            this.tbxHCheckOutDate.Top = 0.1875F;
            this.tbxHCheckOutDate.Width = 0.9375F;
            // 
            // tbxHEmployeeHost
            // 
            this.tbxHEmployeeHost.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHEmployeeHost.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHEmployeeHost.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHEmployeeHost.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHEmployeeHost.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHEmployeeHost.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHEmployeeHost.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHEmployeeHost.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHEmployeeHost.Height = 0.1875F;
            this.tbxHEmployeeHost.Left = 8.1875F;
            this.tbxHEmployeeHost.Name = "tbxHEmployeeHost";
            this.tbxHEmployeeHost.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHEmployeeHost.Text = "접견인";
            this.tbxHEmployeeHost.Top = 0.1875F;
            this.tbxHEmployeeHost.Width = 1.125F;
            // 
            // tbxHVisitPurpose
            // 
            this.tbxHVisitPurpose.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHVisitPurpose.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitPurpose.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHVisitPurpose.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitPurpose.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHVisitPurpose.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitPurpose.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHVisitPurpose.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVisitPurpose.Height = 0.1875F;
            this.tbxHVisitPurpose.Left = 9.3125F;
            this.tbxHVisitPurpose.Name = "tbxHVisitPurpose";
            this.tbxHVisitPurpose.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHVisitPurpose.Text = "방문목적";
            this.tbxHVisitPurpose.Top = 0.1875F;
            this.tbxHVisitPurpose.Width = 1.4375F;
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
            this.tbxHPhone.Left = 1.8125F;
            this.tbxHPhone.Name = "tbxHPhone";
            this.tbxHPhone.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHPhone.Text = "방문객 전화번호";
            this.tbxHPhone.Top = 0.1875F;
            this.tbxHPhone.Width = 1F;
            // 
            // tbxHVSEndDate
            // 
            this.tbxHVSEndDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHVSEndDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVSEndDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHVSEndDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVSEndDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHVSEndDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVSEndDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHVSEndDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVSEndDate.Height = 0.1875F;
            this.tbxHVSEndDate.Left = 5.5F;
            this.tbxHVSEndDate.Name = "tbxHVSEndDate";
            this.tbxHVSEndDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHVSEndDate.Text = "방문종료일";
            this.tbxHVSEndDate.Top = 0.1875F;
            this.tbxHVSEndDate.Width = 0.8125F;
            // 
            // tbxHVSStartDate
            // 
            this.tbxHVSStartDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHVSStartDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVSStartDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHVSStartDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVSStartDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHVSStartDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVSStartDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHVSStartDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHVSStartDate.Height = 0.1875F;
            this.tbxHVSStartDate.Left = 4.6875F;
            this.tbxHVSStartDate.Name = "tbxHVSStartDate";
            this.tbxHVSStartDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
            this.tbxHVSStartDate.Text = "방문시작일";
            this.tbxHVSStartDate.Top = 0.1875F;
            this.tbxHVSStartDate.Width = 0.8125F;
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
            this.groupHeader2.Height = 0.04166667F;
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
            this.line1.Left = 0.25F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 10.5625F;
            this.line1.X1 = 0.25F;
            this.line1.X2 = 10.8125F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // SubReportVisitPeriodVisitors
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 10.8265F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitPurpose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCheckOutDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCheckInDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVisitorDetailInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVisitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVisitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCheckInDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCheckOutDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHEmployeeHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVisitPurpose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVSEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHVSStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
		public SubReportVisitPeriodVisitors( string detailSql,string vstDt,string sortOption,string sortOrder  )
		{
			InitializeComponent();

			//========================
			//데이터소스 설정
			//========================
			this.detail.Format += new System.EventHandler( this.detail_Format );
			// Doubling single quotes keeps vstDt inside the quoted SQL literal built below.
			string safeVstDt = ( vstDt ?? "" ).Replace( "'", "''" );
			// Only word characters, dots, commas, whitespace and square brackets survive, so
			// "Name; --x" becomes "Name x".
			string safeSortOption = System.Text.RegularExpressions.Regex.Replace( sortOption ?? "", @"[^\w\.,\s\[\]]", "" );
			// Anything other than DESC after trimming, ignoring case, falls back to ASC: " desc "
			// gives DESC, "descending" gives ASC.
			string safeSortOrder = string.Equals( ( sortOrder ?? "" ).Trim(), "DESC", System.StringComparison.OrdinalIgnoreCase ) ? "DESC" : "ASC";
			// detailSql must already end inside a WHERE clause with trailing whitespace, since AND
			// is appended directly. Style 121 renders yyyy-mm-dd in ten characters, so vstDt must
			// use that form to match a visit starting or ending that day.
			string sql = detailSql
						+ string.Format( "AND ( '{0}' = CONVERT(VARCHAR(10), A.VSSTARTDT, 121) OR  '{0}' = CONVERT(VARCHAR(10), A.VSENDDT, 121) ) ", safeVstDt )
						+ string.Format ( "\n ORDER BY {0} {1}" , safeSortOption, safeSortOrder ) ;
			// The query is complete, filter and ORDER BY included, before it is passed to the
			// inherited loader.
			GetDataSource( sql );

			//라벨명 다국어 지원
			lblVisitorDetailInfo.Tag = "Cmn_VisitorInfoDetail";						//"방문객 상세정보"
			// Each Tag holds a resource key, with the Korean design-time text noted beside it.
			this.LabelCollection = new DataDynamics.ActiveReports.Label[]
			{
				this.lblVisitorDetailInfo, 
			};

			tbxHVisitType.Tag = "Cmn_VisitType";		//"방문객 구분"
			tbxHVisitName.Tag = "Cmn_VisitName";		//"방문객명"
			tbxHPhone.Tag = "Cmn_PhoneMobile";		//"방문객 전화번호"
			tbxHEmail.Tag = "Cmn_Email";				//"이메일"
			tbxHCompany.Tag = "Cmn_Company";				//"회사명"
			tbxHVSStartDate.Tag = "Cmn_VisitStartDate"; //"방문시작일"
			tbxHVSEndDate.Tag = "Cmn_VisitEndDate";	//"방문종료일"
			tbxHCheckInDate.Tag = "Cmn_CheckInDate";	//"체크인일"
			tbxHCheckOutDate.Tag = "Cmn_CheckOutDate";	//"체크아웃일"
			tbxHEmployeeHost.Tag = "Cmn_Staff";	//"접견인" 
			tbxHVisitPurpose.Tag = "Cmn_PurposeToVisit";//"방문목적"

			// Heading order here matches TextBoxCollection below entry for entry.
			TextBoxLocalizeCollection = new DataDynamics.ActiveReports.TextBox[]
			{
				tbxHVisitType,
				tbxHVisitName,
				tbxHPhone,
				tbxHEmail,
				tbxHCompany,
				tbxHVSStartDate,
				tbxHVSEndDate,
				tbxHCheckInDate,
				tbxHCheckOutDate,
				tbxHEmployeeHost,
				tbxHVisitPurpose
			};

			//========================
			//필드설정
			//========================
			this.TextBoxCollection = new DataDynamics.ActiveReports.TextBox[]
			{
				tbxVisitType,
				tbxVisitName,
				tbxPhone,
				tbxEmail,
				tbxCompany,
				tbxVSStartDate,
				tbxVSEndDate,
				tbxCheckInDate,
				tbxCheckOutDate,
				tbxEmployeeHost,
				tbxVisitPurpose
			};

			// The 10.8265 in print width plus the 0.6 in left margin (11.4265 in) only fits across
			// the 11.69 in side of the paper, not the 8.27 in one.
			this.HeaderVisible = false;
			this.LandScape = true;
		}

		private void detail_Format(object sender, System.EventArgs e)
		{
		}
	}
}
