/*
 * Prints a landscape report of people, grouped by the PSNID field, with a banner and column
 * headings per group, one row of person fields, and a subreport under each row. The constructor
 * keeps the subreport SQL, hooks the detail Format event, hides the page header and loads the main
 * query through the base class. It then gives labels and heading boxes Tag keys and registers them
 * in the base collections. At format time, detail_Format builds each person's subreport from the
 * stored SQL and that row's hidden id.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Jalrevio.Enterprise.Report.CARDS
{
	/// <summary>
	/// ReportCardDocument에 대한 요약 설명입니다.
	/// </summary>
	public class ReportCardDocument : Jalrevio.Enterprise.Report.BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.SubReport subReport1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.Label lblPsnInfo;
		private DataDynamics.ActiveReports.TextBox tbxHPSNNo;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.TextBox tbxPSNID;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.GroupHeader groupHeader3;
		private DataDynamics.ActiveReports.GroupFooter groupFooter3;
		private DataDynamics.ActiveReports.TextBox tbxHPSNName;
		private DataDynamics.ActiveReports.TextBox tbxHCMPName;
		private DataDynamics.ActiveReports.TextBox tbxHDEPName;
		private DataDynamics.ActiveReports.TextBox tbxHPOSName;
		private DataDynamics.ActiveReports.TextBox tbxPSNNo;
		private DataDynamics.ActiveReports.TextBox tbxPSNName;
		private DataDynamics.ActiveReports.TextBox tbxCMPName;
		private DataDynamics.ActiveReports.TextBox tbxDEPName;
		private DataDynamics.ActiveReports.TextBox tbxPOSName;
		private DataDynamics.ActiveReports.TextBox tbxHAccumulation;
		private DataDynamics.ActiveReports.TextBox tbxHMaxPrint;
		private DataDynamics.ActiveReports.TextBox tbxAccumulation;
		private DataDynamics.ActiveReports.TextBox tbxMaxPrint;
		/// <summary>
		/// The subreport SQL is extended in detail_Format with an AND clause, so it must already
		/// contain a WHERE.
		/// </summary>
		private string sql_subReport = "";
		public ReportCardDocument(string sql, string sql_sub)
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			sql_subReport = sql_sub;
			// The handler is hooked before data is loaded so that each detail section can attach
			// that person's subreport.
			detail.Format += new EventHandler(detail_Format);
			this.pageHeader.Visible = false;
			
			GetDataSource(sql);

			lblTitle.Tag = "Card_menuPersonCardReport";
			lblPsnInfo.Tag = "Cmn_CardHolderBasicInfo";
			LabelCollection = new DataDynamics.ActiveReports.Label[]{lblTitle, lblPsnInfo};
			tbxHPSNNo.Tag = "Cmn_EmployeeNumber";
			tbxHPSNName.Tag = "Cmn_EmployeeName";
			tbxHCMPName.Tag = "Cmn_CompanyName";
			tbxHDEPName.Tag = "Cmn_DepartmentName";
			tbxHPOSName.Tag = "Cmn_Position";
			tbxHAccumulation.Tag = "Card_PrintAccumulation";
			tbxHMaxPrint.Tag = "Card_PrintMaxSeq";

			TextBoxHeaderCollection = new DataDynamics.ActiveReports.TextBox[]{tbxHPSNNo, tbxHPSNName, tbxHCMPName, tbxHDEPName, tbxHPOSName, tbxHAccumulation, tbxHMaxPrint};
			// tbxPSNID is hidden and comes first, so this list holds one box more than the header
			// list.
			TextBoxCollection = new DataDynamics.ActiveReports.TextBox[]{tbxPSNID, tbxPSNNo, tbxPSNName, tbxCMPName, tbxDEPName, tbxPOSName, tbxAccumulation, tbxMaxPrint};
			this.PrintNewWidth(this.PrintWidth);
			this.LandScape = true;
		}

		#region Active Reports 디자이너에서 생성한 코드
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}


		#region ActiveReport Designer generated code
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportCardDocument));
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.subReport1 = new DataDynamics.ActiveReports.SubReport();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.tbxPSNID = new DataDynamics.ActiveReports.TextBox();
			this.lblPsnInfo = new DataDynamics.ActiveReports.Label();
			this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.tbxHPSNNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxHPSNName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHCMPName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHDEPName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHPOSName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHAccumulation = new DataDynamics.ActiveReports.TextBox();
			this.tbxHMaxPrint = new DataDynamics.ActiveReports.TextBox();
			this.tbxPSNNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxPSNName = new DataDynamics.ActiveReports.TextBox();
			this.tbxCMPName = new DataDynamics.ActiveReports.TextBox();
			this.tbxDEPName = new DataDynamics.ActiveReports.TextBox();
			this.tbxPOSName = new DataDynamics.ActiveReports.TextBox();
			this.tbxAccumulation = new DataDynamics.ActiveReports.TextBox();
			this.tbxMaxPrint = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPsnInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPSNNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPSNName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCMPName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDEPName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPOSName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHAccumulation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHMaxPrint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSNID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSNNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSNName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCMPName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDEPName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPOSName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAccumulation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxMaxPrint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.label4,
																						 this.lblPsnInfo,
																						 this.tbxHPSNNo,
																						 this.tbxHPSNName,
																						 this.tbxHCMPName,
																						 this.tbxHDEPName,
																						 this.tbxHPOSName,
																						 this.tbxHAccumulation,
																						 this.tbxHMaxPrint});
			this.groupHeader1.DataField = "PSNID";
			this.groupHeader1.Height = 0.6354167F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// line2
			// 
			this.line2.Border.BottomColor = System.Drawing.Color.Black;
			this.line2.Border.LeftColor = System.Drawing.Color.Black;
			this.line2.Border.RightColor = System.Drawing.Color.Black;
			this.line2.Border.TopColor = System.Drawing.Color.Black;
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0F;
			this.line2.Width = 10.75F;
			this.line2.X1 = 10.75F;
			this.line2.X2 = 0F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// Detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.subReport1});
			this.detail.Height = 0.4375F;
			this.detail.Name = "detail";
			// 
			// subReport1
			// 
			this.subReport1.Border.BottomColor = System.Drawing.Color.Black;
			this.subReport1.Border.LeftColor = System.Drawing.Color.Black;
			this.subReport1.Border.RightColor = System.Drawing.Color.Black;
			this.subReport1.Border.TopColor = System.Drawing.Color.Black;
			this.subReport1.CloseBorder = false;
			this.subReport1.Height = 0.4375F;
			this.subReport1.Left = 0F;
			this.subReport1.Name = "subReport1";
			this.subReport1.Report = null;
			this.subReport1.ReportName = "subReport1";
			this.subReport1.Top = 0F;
			this.subReport1.Width = 10.75F;
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.line2});
			this.groupHeader2.Height = 0.01041667F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// tbxPSNID
			// 
			this.tbxPSNID.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPSNID.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPSNID.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPSNID.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPSNID.Height = 0.0625F;
			this.tbxPSNID.Left = 0.75F;
			this.tbxPSNID.Name = "tbxPSNID";
			this.tbxPSNID.Style = "";
			this.tbxPSNID.Text = "tbxPSNID";
			this.tbxPSNID.Top = 0.5625F;
			this.tbxPSNID.Visible = false;
			this.tbxPSNID.Width = 0.5F;
			// 
			// lblPsnInfo
			// 
			this.lblPsnInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPsnInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPsnInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblPsnInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblPsnInfo.Height = 0.188F;
			this.lblPsnInfo.HyperLink = null;
			this.lblPsnInfo.Left = 0F;
			this.lblPsnInfo.Name = "lblPsnInfo";
			this.lblPsnInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
				"; font-size: 8.25pt; ";
			this.lblPsnInfo.Text = "lblPsnInfo";
			this.lblPsnInfo.Top = 0.1875F;
			this.lblPsnInfo.Width = 10.75F;
			// 
			// groupHeader3
			// 
			this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.tbxPSNID,
																						 this.tbxPSNNo,
																						 this.tbxPSNName,
																						 this.tbxCMPName,
																						 this.tbxDEPName,
																						 this.tbxPOSName,
																						 this.tbxAccumulation,
																						 this.tbxMaxPrint});
			this.groupHeader3.Height = 0.2604167F;
			this.groupHeader3.Name = "groupHeader3";
			// 
			// tbxHPSNNo
			// 
			this.tbxHPSNNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPSNNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPSNNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPSNNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPSNNo.Height = 0.1875F;
			this.tbxHPSNNo.Left = 0F;
			this.tbxHPSNNo.Name = "tbxHPSNNo";
			this.tbxHPSNNo.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPSNNo.Text = "tbxHPSNNo";
			this.tbxHPSNNo.Top = 0.4375F;
			this.tbxHPSNNo.Width = 1.125F;
			// 
			// tbxHPSNName
			// 
			this.tbxHPSNName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPSNName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPSNName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPSNName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPSNName.Height = 0.1875F;
			this.tbxHPSNName.Left = 1.25F;
			this.tbxHPSNName.Name = "tbxHPSNName";
			this.tbxHPSNName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPSNName.Text = "tbxHPSNName";
			this.tbxHPSNName.Top = 0.4375F;
			this.tbxHPSNName.Width = 1.375F;
			// 
			// tbxHCMPName
			// 
			this.tbxHCMPName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHCMPName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHCMPName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHCMPName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHCMPName.Height = 0.1875F;
			this.tbxHCMPName.Left = 2.75F;
			this.tbxHCMPName.Name = "tbxHCMPName";
			this.tbxHCMPName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHCMPName.Text = "tbxHCMPName";
			this.tbxHCMPName.Top = 0.4375F;
			this.tbxHCMPName.Width = 1.375F;
			// 
			// tbxHDEPName
			// 
			this.tbxHDEPName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHDEPName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHDEPName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHDEPName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHDEPName.Height = 0.1875F;
			this.tbxHDEPName.Left = 4.25F;
			this.tbxHDEPName.Name = "tbxHDEPName";
			this.tbxHDEPName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHDEPName.Text = "tbxHDEPName";
			this.tbxHDEPName.Top = 0.4375F;
			this.tbxHDEPName.Width = 1.25F;
			// 
			// tbxHPOSName
			// 
			this.tbxHPOSName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPOSName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPOSName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPOSName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPOSName.Height = 0.1875F;
			this.tbxHPOSName.Left = 5.625F;
			this.tbxHPOSName.Name = "tbxHPOSName";
			this.tbxHPOSName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPOSName.Text = "tbxHPOSName";
			this.tbxHPOSName.Top = 0.4375F;
			this.tbxHPOSName.Width = 1.375F;
			// 
			// tbxHAccumulation
			// 
			this.tbxHAccumulation.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHAccumulation.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHAccumulation.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHAccumulation.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHAccumulation.Height = 0.1875F;
			this.tbxHAccumulation.Left = 7.125F;
			this.tbxHAccumulation.Name = "tbxHAccumulation";
			this.tbxHAccumulation.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHAccumulation.Text = "tbxHAccumulation";
			this.tbxHAccumulation.Top = 0.4375F;
			this.tbxHAccumulation.Width = 1.875F;
			// 
			// tbxHMaxPrint
			// 
			this.tbxHMaxPrint.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHMaxPrint.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHMaxPrint.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHMaxPrint.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHMaxPrint.Height = 0.1875F;
			this.tbxHMaxPrint.Left = 9.125F;
			this.tbxHMaxPrint.Name = "tbxHMaxPrint";
			this.tbxHMaxPrint.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHMaxPrint.Text = "tbxHMaxPrint";
			this.tbxHMaxPrint.Top = 0.4375F;
			this.tbxHMaxPrint.Width = 1.625F;
			// 
			// tbxPSNNo
			// 
			this.tbxPSNNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPSNNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPSNNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPSNNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPSNNo.Height = 0.1875F;
			this.tbxPSNNo.Left = 0F;
			this.tbxPSNNo.Name = "tbxPSNNo";
			this.tbxPSNNo.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxPSNNo.Text = "tbxHPSNNo";
			this.tbxPSNNo.Top = 0.0625F;
			this.tbxPSNNo.Width = 1.125F;
			// 
			// tbxPSNName
			// 
			this.tbxPSNName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPSNName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPSNName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPSNName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPSNName.Height = 0.1875F;
			this.tbxPSNName.Left = 1.25F;
			this.tbxPSNName.Name = "tbxPSNName";
			this.tbxPSNName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxPSNName.Text = "tbxHPSNName";
			this.tbxPSNName.Top = 0.0625F;
			this.tbxPSNName.Width = 1.375F;
			// 
			// tbxCMPName
			// 
			this.tbxCMPName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCMPName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCMPName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCMPName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCMPName.Height = 0.1875F;
			this.tbxCMPName.Left = 2.75F;
			this.tbxCMPName.Name = "tbxCMPName";
			this.tbxCMPName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxCMPName.Text = "tbxHCMPName";
			this.tbxCMPName.Top = 0.0625F;
			this.tbxCMPName.Width = 1.375F;
			// 
			// tbxDEPName
			// 
			this.tbxDEPName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDEPName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDEPName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDEPName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDEPName.Height = 0.1875F;
			this.tbxDEPName.Left = 4.25F;
			this.tbxDEPName.Name = "tbxDEPName";
			this.tbxDEPName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxDEPName.Text = "tbxHDEPName";
			this.tbxDEPName.Top = 0.0625F;
			this.tbxDEPName.Width = 1.25F;
			// 
			// tbxPOSName
			// 
			this.tbxPOSName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPOSName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPOSName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPOSName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPOSName.Height = 0.1875F;
			this.tbxPOSName.Left = 5.625F;
			this.tbxPOSName.Name = "tbxPOSName";
			this.tbxPOSName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxPOSName.Text = "tbxHPOSName";
			this.tbxPOSName.Top = 0.0625F;
			this.tbxPOSName.Width = 1.375F;
			// 
			// tbxAccumulation
			// 
			this.tbxAccumulation.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxAccumulation.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxAccumulation.Border.RightColor = System.Drawing.Color.Black;
			this.tbxAccumulation.Border.TopColor = System.Drawing.Color.Black;
			this.tbxAccumulation.Height = 0.1875F;
			this.tbxAccumulation.Left = 7.125F;
			this.tbxAccumulation.Name = "tbxAccumulation";
			this.tbxAccumulation.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxAccumulation.Text = "tbxAccumulation";
			this.tbxAccumulation.Top = 0.0625F;
			this.tbxAccumulation.Width = 1.875F;
			// 
			// tbxMaxPrint
			// 
			this.tbxMaxPrint.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxMaxPrint.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxMaxPrint.Border.RightColor = System.Drawing.Color.Black;
			this.tbxMaxPrint.Border.TopColor = System.Drawing.Color.Black;
			this.tbxMaxPrint.Height = 0.1875F;
			this.tbxMaxPrint.Left = 9.125F;
			this.tbxMaxPrint.Name = "tbxMaxPrint";
			this.tbxMaxPrint.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxMaxPrint.Text = "tbxMaxPrint";
			this.tbxMaxPrint.Top = 0.0625F;
			this.tbxMaxPrint.Width = 1.625F;
			// 
			// groupFooter3
			// 
			this.groupFooter3.Height = 0F;
			this.groupFooter3.Name = "groupFooter3";
			// 
			// label4
			// 
			this.label4.Border.BottomColor = System.Drawing.Color.Black;
			this.label4.Border.LeftColor = System.Drawing.Color.Black;
			this.label4.Border.RightColor = System.Drawing.Color.Black;
			this.label4.Border.TopColor = System.Drawing.Color.Black;
			this.label4.Height = 0.188F;
			this.label4.HyperLink = null;
			this.label4.Left = 0F;
			this.label4.Name = "label4";
			this.label4.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fo" +
				"nt-size: 8.25pt; ";
			this.label4.Text = "";
			this.label4.Top = 0F;
			this.label4.Width = 10.75F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// ReportCardDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.875F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.groupHeader3);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter3);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight" +
				": normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-sty" +
				"le: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPsnInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPSNNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPSNName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCMPName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDEPName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPOSName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHAccumulation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHMaxPrint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSNID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSNNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSNName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCMPName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDEPName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPOSName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAccumulation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxMaxPrint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		#endregion

		private void detail_Format(object sender, System.EventArgs eArgs)
		{
			// The subreport is cleared first so that a row skipped below shows no subreport
			// instead of keeping the previous person's.
			subReport1.Report = null;
			if (!Jalrevio.Functions.Func.ConvStr(tbxPSNNo.Text.TrimEnd().Replace("'", "''")).Equals(string.Empty))
			{
				long psnId;
				// A non-numeric id ends the handler with the subreport left empty, and only a
				// parsed long is appended to the SQL.
				if (!long.TryParse(tbxPSNID.Text.Trim(), out psnId))
					return;
				System.Text.StringBuilder str_sql = new System.Text.StringBuilder(sql_subReport);
				// With PSNID text "42", the query becomes sql_subReport + " AND A.PSNID = 42 ORDER
				// BY A.PRTDATE ".
				str_sql.Append(" AND A.PSNID = ").Append(psnId);
				str_sql.Append(" ORDER BY A.PRTDATE ");
				SubReportCardDocument rpt = new SubReportCardDocument(str_sql.ToString());
				if (rpt != null)
				{
					subReport1.Report = (DataDynamics.ActiveReports.ActiveReport3)rpt;
				}
			}
		}
	}
}
