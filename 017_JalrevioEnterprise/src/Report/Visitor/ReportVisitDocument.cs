/*
 * Builds a landscape visitor listing report. Each page group starts with bold column captions over
 * a steel-blue band, then a full-width rule, then one detail row of eleven text boxes per record.
 * Each caption box shares its Left and Width with the matching detail box, so the columns line up.
 * The constructor builds this layout, hides the inherited page header, loads rows from the given
 * SQL and registers the detail boxes with the base class.
 */
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Jalrevio.Enterprise.Report.Visitor
{
	public class ReportVisitDocument : BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.TextBox tbxVisitType;
		private DataDynamics.ActiveReports.TextBox tbxVisitName;
		private DataDynamics.ActiveReports.TextBox tbxPhone;
		private DataDynamics.ActiveReports.TextBox tbxCompany;
		private DataDynamics.ActiveReports.TextBox tbxStartDate;
		private DataDynamics.ActiveReports.TextBox tbxFinishDate;
		private DataDynamics.ActiveReports.TextBox tbxCheckInDate;
		private DataDynamics.ActiveReports.TextBox tbxCheckOutDate;
		private DataDynamics.ActiveReports.TextBox tbxEmployeeHost;
		private DataDynamics.ActiveReports.TextBox tbxVisitPurpose;
		private DataDynamics.ActiveReports.TextBox tbxEmail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.TextBox tbxHVisitType;
		private DataDynamics.ActiveReports.TextBox tbxHVisitName;
		private DataDynamics.ActiveReports.TextBox tbxHPhone;
		private DataDynamics.ActiveReports.TextBox tbxHCompany;
		private DataDynamics.ActiveReports.TextBox tbxHStartDate;
		private DataDynamics.ActiveReports.TextBox tbxHFinishDate;
		private DataDynamics.ActiveReports.TextBox tbxHCheckInDate;
		private DataDynamics.ActiveReports.TextBox tbxHCheckOutDate;
		private DataDynamics.ActiveReports.TextBox tbxHEmployeeHost;
		private DataDynamics.ActiveReports.TextBox tbxHVisitPurpose;
		private DataDynamics.ActiveReports.TextBox tbxHEmail;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		#region ActiveReports Designer generated code
		/// <summary>
		/// Sections are added as nested pairs (groupHeader1, groupHeader2, detail, groupFooter2,
		/// groupFooter1); both footers have zero height.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportVisitDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.tbxHVisitType = new DataDynamics.ActiveReports.TextBox();
			this.tbxHVisitName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHPhone = new DataDynamics.ActiveReports.TextBox();
			this.tbxHCompany = new DataDynamics.ActiveReports.TextBox();
			this.tbxHStartDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxHFinishDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxHCheckInDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxHCheckOutDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxHEmployeeHost = new DataDynamics.ActiveReports.TextBox();
			this.tbxHVisitPurpose = new DataDynamics.ActiveReports.TextBox();
			this.tbxHEmail = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.tbxVisitType = new DataDynamics.ActiveReports.TextBox();
			this.tbxVisitName = new DataDynamics.ActiveReports.TextBox();
			this.tbxPhone = new DataDynamics.ActiveReports.TextBox();
			this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
			this.tbxStartDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxFinishDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxCheckInDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxCheckOutDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmployeeHost = new DataDynamics.ActiveReports.TextBox();
			this.tbxVisitPurpose = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmail = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.tbxHVisitType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHVisitName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHFinishDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCheckInDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCheckOutDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHEmployeeHost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHVisitPurpose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxFinishDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCheckInDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCheckOutDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeHost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitPurpose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																																																 this.tbxVisitType,
																																																 this.tbxVisitName,
																																																 this.tbxPhone,
																																																 this.tbxCompany,
																																																 this.tbxStartDate,
																																																 this.tbxFinishDate,
																																																 this.tbxCheckInDate,
																																																 this.tbxCheckOutDate,
																																																 this.tbxEmployeeHost,
																																																 this.tbxVisitPurpose,
																																																 this.tbxEmail});
			this.detail.Height = 0.2604167F;
			this.detail.Name = "detail";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																																																			 this.shape1,
																																																			 this.tbxHVisitType,
																																																			 this.tbxHVisitName,
																																																			 this.tbxHPhone,
																																																			 this.tbxHCompany,
																																																			 this.tbxHStartDate,
																																																			 this.tbxHFinishDate,
																																																			 this.tbxHCheckInDate,
																																																			 this.tbxHCheckOutDate,
																																																			 this.tbxHEmployeeHost,
																																																			 this.tbxHVisitPurpose,
																																																			 this.tbxHEmail});
			this.groupHeader1.Height = 0.4270833F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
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
			this.tbxHVisitType.Top = 0.1875F;
			this.tbxHVisitType.Width = 0.875F;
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
			this.tbxHVisitName.Left = 0.875F;
			this.tbxHVisitName.Name = "tbxHVisitName";
			this.tbxHVisitName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHVisitName.Text = "방문객명";
			this.tbxHVisitName.Top = 0.1875F;
			this.tbxHVisitName.Width = 0.6875F;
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
			this.tbxHPhone.Left = 1.5625F;
			this.tbxHPhone.Name = "tbxHPhone";
			this.tbxHPhone.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPhone.Text = "휴대전화번호";
			this.tbxHPhone.Top = 0.1875F;
			this.tbxHPhone.Width = 0.8125F;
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
			this.tbxHCompany.Left = 3.25F;
			this.tbxHCompany.Name = "tbxHCompany";
			this.tbxHCompany.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHCompany.Text = "회사명";
			this.tbxHCompany.Top = 0.1875F;
			this.tbxHCompany.Width = 1F;
			// 
			// tbxHStartDate
			// 
			this.tbxHStartDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHStartDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHStartDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHStartDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHStartDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHStartDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHStartDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHStartDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHStartDate.Height = 0.1875F;
			this.tbxHStartDate.Left = 4.25F;
			this.tbxHStartDate.Name = "tbxHStartDate";
			this.tbxHStartDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHStartDate.Text = "방문예약 시작일시";
			this.tbxHStartDate.Top = 0.1875F;
			this.tbxHStartDate.Width = 0.6875F;
			// 
			// tbxHFinishDate
			// 
			this.tbxHFinishDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHFinishDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHFinishDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHFinishDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHFinishDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHFinishDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHFinishDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHFinishDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHFinishDate.Height = 0.1875F;
			this.tbxHFinishDate.Left = 4.9375F;
			this.tbxHFinishDate.Name = "tbxHFinishDate";
			this.tbxHFinishDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHFinishDate.Text = "방문예약 종료일시";
			this.tbxHFinishDate.Top = 0.1875F;
			this.tbxHFinishDate.Width = 0.6875F;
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
			this.tbxHCheckInDate.Left = 5.625F;
			this.tbxHCheckInDate.Name = "tbxHCheckInDate";
			this.tbxHCheckInDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHCheckInDate.Text = "체크인 일시";
			this.tbxHCheckInDate.Top = 0.1875F;
			this.tbxHCheckInDate.Width = 0.6875F;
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
			this.tbxHCheckOutDate.Left = 6.3125F;
			this.tbxHCheckOutDate.Name = "tbxHCheckOutDate";
			this.tbxHCheckOutDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHCheckOutDate.Text = "체크아웃 일시";
			this.tbxHCheckOutDate.Top = 0.1875F;
			this.tbxHCheckOutDate.Width = 0.6875F;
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
			this.tbxHEmployeeHost.Left = 7F;
			this.tbxHEmployeeHost.Name = "tbxHEmployeeHost";
			this.tbxHEmployeeHost.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHEmployeeHost.Text = "접견인";
			this.tbxHEmployeeHost.Top = 0.1875F;
			this.tbxHEmployeeHost.Width = 1.6875F;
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
			this.tbxHVisitPurpose.Left = 8.6875F;
			this.tbxHVisitPurpose.Name = "tbxHVisitPurpose";
			this.tbxHVisitPurpose.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHVisitPurpose.Text = "방문목적";
			this.tbxHVisitPurpose.Top = 0.1875F;
			this.tbxHVisitPurpose.Width = 2.0625F;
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
			this.tbxHEmail.Left = 2.375F;
			this.tbxHEmail.Name = "tbxHEmail";
			this.tbxHEmail.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHEmail.Text = "전자우편";
			this.tbxHEmail.Top = 0.1875F;
			this.tbxHEmail.Width = 0.875F;
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																																																 this.line2});
			this.groupHeader2.Height = 0.02083333F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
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
			this.tbxVisitType.Top = 0F;
			this.tbxVisitType.Width = 0.875F;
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
			this.tbxVisitName.Left = 0.875F;
			this.tbxVisitName.Name = "tbxVisitName";
			this.tbxVisitName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxVisitName.Text = "tbxVisitName";
			this.tbxVisitName.Top = 0F;
			this.tbxVisitName.Width = 0.6875F;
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
			this.tbxPhone.Left = 1.5625F;
			this.tbxPhone.Name = "tbxPhone";
			this.tbxPhone.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxPhone.Text = "tbxPhone";
			this.tbxPhone.Top = 0F;
			this.tbxPhone.Width = 0.8125F;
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
			this.tbxCompany.Left = 3.25F;
			this.tbxCompany.Name = "tbxCompany";
			this.tbxCompany.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCompany.Text = "tbxCompany";
			this.tbxCompany.Top = 0F;
			this.tbxCompany.Width = 1F;
			// 
			// tbxStartDate
			// 
			this.tbxStartDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxStartDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxStartDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxStartDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxStartDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartDate.Height = 0.1875F;
			this.tbxStartDate.Left = 4.25F;
			this.tbxStartDate.Name = "tbxStartDate";
			this.tbxStartDate.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxStartDate.Text = "2010-99-99 99:99";
			this.tbxStartDate.Top = 0F;
			this.tbxStartDate.Width = 0.6875F;
			// 
			// tbxFinishDate
			// 
			this.tbxFinishDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxFinishDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxFinishDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxFinishDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxFinishDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxFinishDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxFinishDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxFinishDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxFinishDate.Height = 0.1875F;
			this.tbxFinishDate.Left = 4.9375F;
			this.tbxFinishDate.Name = "tbxFinishDate";
			this.tbxFinishDate.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxFinishDate.Text = "tbxFinishDate";
			this.tbxFinishDate.Top = 0F;
			this.tbxFinishDate.Width = 0.6875F;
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
			this.tbxCheckInDate.Left = 5.625F;
			this.tbxCheckInDate.Name = "tbxCheckInDate";
			this.tbxCheckInDate.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCheckInDate.Text = "tbxCheckInDate";
			this.tbxCheckInDate.Top = 0F;
			this.tbxCheckInDate.Width = 0.6875F;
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
			this.tbxCheckOutDate.Left = 6.3125F;
			this.tbxCheckOutDate.Name = "tbxCheckOutDate";
			this.tbxCheckOutDate.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCheckOutDate.Text = "tbxCheckOutDate";
			this.tbxCheckOutDate.Top = 0F;
			this.tbxCheckOutDate.Width = 0.6875F;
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
			this.tbxEmployeeHost.Left = 7F;
			this.tbxEmployeeHost.Name = "tbxEmployeeHost";
			this.tbxEmployeeHost.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxEmployeeHost.Text = "tbxEmployeeHost";
			this.tbxEmployeeHost.Top = 0F;
			this.tbxEmployeeHost.Width = 1.6875F;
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
			this.tbxVisitPurpose.Left = 8.6875F;
			this.tbxVisitPurpose.Name = "tbxVisitPurpose";
			this.tbxVisitPurpose.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxVisitPurpose.Text = "tbxVisitPurpose";
			this.tbxVisitPurpose.Top = 0F;
			this.tbxVisitPurpose.Width = 2.0625F;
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
			this.tbxEmail.Left = 2.375F;
			this.tbxEmail.Name = "tbxEmail";
			this.tbxEmail.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxEmail.Text = "tbxEmail";
			this.tbxEmail.Top = 0F;
			this.tbxEmail.Width = 0.875F;
			// 
			// ReportVisitDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.78483F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxHVisitType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHVisitName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHFinishDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCheckInDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCheckOutDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHEmployeeHost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHVisitPurpose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxFinishDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCheckInDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCheckOutDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeHost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitPurpose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public ReportVisitDocument(string sql)
		{
			InitializeComponent();
			this.pageHeader.Visible = false;

			this.GetDataSource(sql);
			lblTitle.Tag = "Cmn_VisitStatReport"; 

			LabelCollection = new DataDynamics.ActiveReports.Label[]{ lblTitle};

			// Runs after InitializeComponent, so it overrides the designer's 0.2604167 detail
			// height.
			this.detail.Height = 0.45f;
			// tbxEmail sits fourth here to match its on-page position (Left 2.375, between Phone
			// and Company), not its field order.
			TextBoxCollection = new DataDynamics.ActiveReports.TextBox[]{ tbxVisitType, tbxVisitName, tbxPhone, tbxEmail, tbxCompany, tbxStartDate, tbxFinishDate
																																																		, tbxCheckInDate, tbxCheckOutDate, tbxEmployeeHost, tbxVisitPurpose};

			// The designer width of 10.78 inches exceeds the 8.27-inch portrait paper; in
			// landscape, 11.69 minus the 0.6 left margin leaves 11.09 inches.
			this.PrintNewWidth(this.PrintWidth);

			this.LandScape = true;
		}
	}
}
