/*
 * Defines a grouped visitor-reservation subreport: InitializeComponent lays out a group header
 * that breaks on the VSTID field, with bold column captions, and a detail row whose value boxes
 * sit under those captions. The constructor builds that layout, hides the page-level header and
 * footer, loads data from the given SQL, and hands the caption and value boxes to the base report.
 * It then re-applies the print width.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Infragistics.Win.UltraWinGrid;

using System.Resources;

using Jalrevio.Enterprise.Report;

namespace Jalrevio.Enterprise.Report.Visitor
{
	/// <summary>
	/// SubReportReserve에 대한 요약 설명입니다.
	/// </summary>
	public class SubReportReserve : Jalrevio.Enterprise.Report.BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		/// <summary>
		/// 필요한 디자이너 변수입니다.
		/// </summary> 

		private DataDynamics.ActiveReports.TextBox tbxVsStartDT;
		private DataDynamics.ActiveReports.TextBox tbxVsEndDT;
		private DataDynamics.ActiveReports.TextBox tbxCheckInDT;
		private DataDynamics.ActiveReports.TextBox tbxCheckOutDT;
		private DataDynamics.ActiveReports.TextBox tbxVSTID;
		private DataDynamics.ActiveReports.TextBox tbxEmp;
		private DataDynamics.ActiveReports.TextBox tbxPurpose;
		private DataDynamics.ActiveReports.TextBox tbxReserveType;
		/// <summary>
		/// Starts a new group, showing the caption row again, each time the VSTID value changes
		/// between records.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.TextBox tbxHRSStartDT;
		private DataDynamics.ActiveReports.TextBox tbxHRSEndDT;
		private DataDynamics.ActiveReports.TextBox tbxHCheckINDT;
		private DataDynamics.ActiveReports.TextBox tbxHCheckOUTDT;
		private DataDynamics.ActiveReports.TextBox tbxHEmp;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Label lblVisitorInfo;
		private DataDynamics.ActiveReports.TextBox tbxHPurpose;
		private DataDynamics.ActiveReports.TextBox tbxHReserveType;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		/// <summary>
		/// 사용된 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
	
		#region ActiveReport Designer generated code
		/// <summary>
		/// Each detail box matches its header caption's Left and Width, so columns stay aligned:
		/// for example, the visit start date is at 1.125 with width 1.125, and the visit end date
		/// begins at 2.25. Moving one without the other misaligns that column.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SubReportReserve));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxVsStartDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxVsEndDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxCheckInDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxCheckOutDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxVSTID = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmp = new DataDynamics.ActiveReports.TextBox();
			this.tbxPurpose = new DataDynamics.ActiveReports.TextBox();
			this.tbxReserveType = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.tbxHRSStartDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxHRSEndDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxHCheckINDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxHCheckOUTDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxHEmp = new DataDynamics.ActiveReports.TextBox();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.lblVisitorInfo = new DataDynamics.ActiveReports.Label();
			this.tbxHPurpose = new DataDynamics.ActiveReports.TextBox();
			this.tbxHReserveType = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxVsStartDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVsEndDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCheckInDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCheckOutDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVSTID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPurpose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReserveType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHRSStartDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHRSEndDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCheckINDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCheckOUTDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHEmp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVisitorInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPurpose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHReserveType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.tbxVsStartDT,
																						 this.tbxVsEndDT,
																						 this.tbxCheckInDT,
																						 this.tbxCheckOutDT,
																						 this.tbxVSTID,
																						 this.tbxEmp,
																						 this.tbxPurpose,
																						 this.tbxReserveType});
			this.detail.Height = 0.2395833F;
			this.detail.Name = "detail";
			// 
			// tbxVsStartDT
			// 
			this.tbxVsStartDT.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxVsStartDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVsStartDT.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxVsStartDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVsStartDT.Border.RightColor = System.Drawing.Color.Black;
			this.tbxVsStartDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVsStartDT.Border.TopColor = System.Drawing.Color.Black;
			this.tbxVsStartDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVsStartDT.Height = 0.1875F;
			this.tbxVsStartDT.Left = 1.125F;
			this.tbxVsStartDT.Name = "tbxVsStartDT";
			this.tbxVsStartDT.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxVsStartDT.Text = null;
			this.tbxVsStartDT.Top = 0F;
			this.tbxVsStartDT.Width = 1.125F;
			// 
			// tbxVsEndDT
			// 
			this.tbxVsEndDT.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxVsEndDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVsEndDT.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxVsEndDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVsEndDT.Border.RightColor = System.Drawing.Color.Black;
			this.tbxVsEndDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVsEndDT.Border.TopColor = System.Drawing.Color.Black;
			this.tbxVsEndDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVsEndDT.Height = 0.1875F;
			this.tbxVsEndDT.Left = 2.25F;
			this.tbxVsEndDT.Name = "tbxVsEndDT";
			this.tbxVsEndDT.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxVsEndDT.Text = null;
			this.tbxVsEndDT.Top = 0F;
			this.tbxVsEndDT.Width = 1.25F;
			// 
			// tbxCheckInDT
			// 
			this.tbxCheckInDT.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCheckInDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCheckInDT.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCheckInDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCheckInDT.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCheckInDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCheckInDT.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCheckInDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCheckInDT.Height = 0.1875F;
			this.tbxCheckInDT.Left = 3.5F;
			this.tbxCheckInDT.Name = "tbxCheckInDT";
			this.tbxCheckInDT.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCheckInDT.Text = null;
			this.tbxCheckInDT.Top = 0F;
			this.tbxCheckInDT.Width = 1.25F;
			// 
			// tbxCheckOutDT
			// 
			this.tbxCheckOutDT.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCheckOutDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCheckOutDT.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCheckOutDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCheckOutDT.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCheckOutDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCheckOutDT.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCheckOutDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCheckOutDT.Height = 0.1875F;
			this.tbxCheckOutDT.Left = 4.75F;
			this.tbxCheckOutDT.Name = "tbxCheckOutDT";
			this.tbxCheckOutDT.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCheckOutDT.Text = null;
			this.tbxCheckOutDT.Top = 0F;
			this.tbxCheckOutDT.Width = 1.25F;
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
			this.tbxVSTID.Left = 3.625F;
			this.tbxVSTID.Name = "tbxVSTID";
			this.tbxVSTID.Style = "";
			this.tbxVSTID.Text = "tbxVSTID";
			this.tbxVSTID.Top = 1F;
			this.tbxVSTID.Width = 1F;
			// 
			// tbxEmp
			// 
			this.tbxEmp.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEmp.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmp.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEmp.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmp.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEmp.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmp.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEmp.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmp.Height = 0.1875F;
			this.tbxEmp.Left = 6F;
			this.tbxEmp.Name = "tbxEmp";
			this.tbxEmp.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxEmp.Text = null;
			this.tbxEmp.Top = 0F;
			this.tbxEmp.Width = 1.625F;
			// 
			// tbxPurpose
			// 
			this.tbxPurpose.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPurpose.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPurpose.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPurpose.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPurpose.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPurpose.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPurpose.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPurpose.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPurpose.Height = 0.1875F;
			this.tbxPurpose.Left = 7.625F;
			this.tbxPurpose.Name = "tbxPurpose";
			this.tbxPurpose.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxPurpose.Text = null;
			this.tbxPurpose.Top = 0F;
			this.tbxPurpose.Width = 3.125F;
			// 
			// tbxReserveType
			// 
			this.tbxReserveType.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxReserveType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReserveType.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxReserveType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReserveType.Border.RightColor = System.Drawing.Color.Black;
			this.tbxReserveType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReserveType.Border.TopColor = System.Drawing.Color.Black;
			this.tbxReserveType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReserveType.Height = 0.1875F;
			this.tbxReserveType.Left = 0.3125F;
			this.tbxReserveType.Name = "tbxReserveType";
			this.tbxReserveType.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxReserveType.Text = null;
			this.tbxReserveType.Top = 0F;
			this.tbxReserveType.Width = 0.8125F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.tbxHRSStartDT,
																								this.tbxHRSEndDT,
																								this.tbxHCheckINDT,
																								this.tbxHCheckOUTDT,
																								this.tbxHEmp,
																								this.shape2,
																								this.lblVisitorInfo,
																								this.tbxHPurpose,
																								this.tbxHReserveType,
																								this.line1});
			this.groupHeader1.DataField = "VSTID";
			this.groupHeader1.Height = 0.4270833F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// tbxHRSStartDT
			// 
			this.tbxHRSStartDT.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHRSStartDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHRSStartDT.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHRSStartDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHRSStartDT.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHRSStartDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHRSStartDT.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHRSStartDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHRSStartDT.CountNullValues = true;
			this.tbxHRSStartDT.Height = 0.1875F;
			this.tbxHRSStartDT.Left = 1.125F;
			this.tbxHRSStartDT.Name = "tbxHRSStartDT";
			this.tbxHRSStartDT.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHRSStartDT.Text = "방문예약 시작일시";
			this.tbxHRSStartDT.Top = 0.1875F;
			this.tbxHRSStartDT.Width = 1.125F;
			// 
			// tbxHRSEndDT
			// 
			this.tbxHRSEndDT.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHRSEndDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHRSEndDT.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHRSEndDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHRSEndDT.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHRSEndDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHRSEndDT.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHRSEndDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHRSEndDT.Height = 0.1875F;
			this.tbxHRSEndDT.Left = 2.25F;
			this.tbxHRSEndDT.Name = "tbxHRSEndDT";
			this.tbxHRSEndDT.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHRSEndDT.Text = "방문예약 종료일시";
			this.tbxHRSEndDT.Top = 0.1875F;
			this.tbxHRSEndDT.Width = 1.25F;
			// 
			// tbxHCheckINDT
			// 
			this.tbxHCheckINDT.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHCheckINDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCheckINDT.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHCheckINDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCheckINDT.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHCheckINDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCheckINDT.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHCheckINDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCheckINDT.Height = 0.1875F;
			this.tbxHCheckINDT.Left = 3.5F;
			this.tbxHCheckINDT.Name = "tbxHCheckINDT";
			this.tbxHCheckINDT.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHCheckINDT.Text = "체크인 일시";
			this.tbxHCheckINDT.Top = 0.1875F;
			this.tbxHCheckINDT.Width = 1.25F;
			// 
			// tbxHCheckOUTDT
			// 
			this.tbxHCheckOUTDT.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHCheckOUTDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCheckOUTDT.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHCheckOUTDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCheckOUTDT.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHCheckOUTDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCheckOUTDT.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHCheckOUTDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCheckOUTDT.Height = 0.1875F;
			this.tbxHCheckOUTDT.Left = 4.75F;
			this.tbxHCheckOUTDT.Name = "tbxHCheckOUTDT";
			this.tbxHCheckOUTDT.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHCheckOUTDT.Text = "체크아웃 일시";
			this.tbxHCheckOUTDT.Top = 0.1875F;
			this.tbxHCheckOUTDT.Width = 1.25F;
			// 
			// tbxHEmp
			// 
			this.tbxHEmp.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHEmp.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEmp.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHEmp.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEmp.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHEmp.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEmp.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHEmp.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEmp.Height = 0.1875F;
			this.tbxHEmp.Left = 6F;
			this.tbxHEmp.Name = "tbxHEmp";
			this.tbxHEmp.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHEmp.Text = "접견인";
			this.tbxHEmp.Top = 0.1875F;
			this.tbxHEmp.Width = 1.625F;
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
			this.shape2.Left = 0.3125F;
			this.shape2.LineColor = System.Drawing.Color.Transparent;
			this.shape2.Name = "shape2";
			this.shape2.RoundingRadius = 9.999999F;
			this.shape2.Top = 0F;
			this.shape2.Width = 10.4375F;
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
			this.lblVisitorInfo.DataField = "VSTID";
			this.lblVisitorInfo.Height = 0.1875F;
			this.lblVisitorInfo.HyperLink = null;
			this.lblVisitorInfo.Left = 0.3125F;
			this.lblVisitorInfo.Name = "lblVisitorInfo";
			this.lblVisitorInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.2" +
				"5pt; vertical-align: middle; ";
			this.lblVisitorInfo.Text = "lblVisitorInfo";
			this.lblVisitorInfo.Top = 0F;
			this.lblVisitorInfo.Width = 10.4375F;
			// 
			// tbxHPurpose
			// 
			this.tbxHPurpose.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPurpose.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPurpose.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPurpose.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPurpose.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPurpose.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPurpose.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPurpose.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPurpose.Height = 0.1875F;
			this.tbxHPurpose.Left = 7.625F;
			this.tbxHPurpose.Name = "tbxHPurpose";
			this.tbxHPurpose.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPurpose.Text = "방문목적";
			this.tbxHPurpose.Top = 0.1875F;
			this.tbxHPurpose.Width = 3.125F;
			// 
			// tbxHReserveType
			// 
			this.tbxHReserveType.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHReserveType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHReserveType.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHReserveType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHReserveType.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHReserveType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHReserveType.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHReserveType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHReserveType.CountNullValues = true;
			this.tbxHReserveType.Height = 0.1875F;
			this.tbxHReserveType.Left = 0.3125F;
			this.tbxHReserveType.Name = "tbxHReserveType";
			this.tbxHReserveType.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHReserveType.Text = "예약구분";
			this.tbxHReserveType.Top = 0.1875F;
			this.tbxHReserveType.Width = 0.8125F;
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
			this.line1.Left = 0.3125F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.375F;
			this.line1.Width = 10.4375F;
			this.line1.X1 = 0.3125F;
			this.line1.X2 = 10.75F;
			this.line1.Y1 = 0.375F;
			this.line1.Y2 = 0.375F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// SubReportReserve
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.80567F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
				"al; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
				"italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxVsStartDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVsEndDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCheckInDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCheckOutDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVSTID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPurpose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReserveType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHRSStartDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHRSEndDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCheckINDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCheckOUTDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHEmp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVisitorInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPurpose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHReserveType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// InitializeComponent must run first, because every control field used below is null until
		/// it does.
		/// </summary>
		public SubReportReserve(string sql)
		{
			//
			// Windows 폼 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			this.pageHeader.Visible = false;
			this.pageFooter.Visible = false;
			base.HeaderVisible = false;
			// tbxVSTID is bound to nothing and would print its name under each row.
			this.tbxVSTID.Visible = false;

			// The data source is loaded before the caption tags and the text box arrays are
			// assigned.
			GetDataSource(sql);

			// 방문자 상세 정보
			lblVisitorInfo.Tag				= "Cmn_VisitorHistory";
			// lblTitle belongs to the base report and is listed alongside this report's visitor
			// label.
			base.LabelCollection			= new DataDynamics.ActiveReports.Label[]{lblTitle, lblVisitorInfo};

			tbxHReserveType.Tag				= "Cmn_ReserveType";
			tbxHRSStartDT.Tag				= "Cmn_VisitStartDate";
			tbxHRSEndDT.Tag					= "Cmn_VisitEndDate";
			tbxHCheckINDT.Tag				= "Cmn_CheckInDate";
			tbxHCheckOUTDT.Tag				= "Cmn_CheckOutDate";
			tbxHEmp.Tag						= "Cmn_Staff";
			tbxHPurpose.Tag					= "Cmn_PurposeToVisit";
			
			// 다국어 처리할 TextBox 에  매칭
			base.TextBoxLocalizeCollection				= new DataDynamics.ActiveReports.TextBox[]{
																									this.tbxHReserveType,
																									this.tbxHRSStartDT,
																									this.tbxHRSEndDT,
																									this.tbxHCheckINDT,
																									this.tbxHCheckOUTDT,
																									this.tbxHEmp,
																									this.tbxHPurpose
																								  };
			// Replaces the designer's detail height of 0.2395833 with 0.45.
			this.detail.Height				= 0.45F;
			// 방문자 리스트
			base.TextBoxCollection			= new DataDynamics.ActiveReports.TextBox[]{
																						this.tbxReserveType,
																						this.tbxVsStartDT,
																						this.tbxVsEndDT,
																						this.tbxCheckInDT,
																						this.tbxCheckOutDT,
																						this.tbxEmp,
																						this.tbxPurpose
																					  };
			
			// Passes the current PrintWidth, which InitializeComponent set to 10.80567.
			this.PrintNewWidth(base.PrintWidth);
		}
	}
}
