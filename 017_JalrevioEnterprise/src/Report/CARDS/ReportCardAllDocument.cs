/*
 * Builds a landscape report that groups the main query's rows by the DATAFIELD column and, for
 * each row, fills an embedded subreport from a second query narrowed by that row's company and
 * condition ids. The constructor stores the subquery text and condition type, hooks the detail
 * Format event, binds the main query through GetDataSource, and registers tagged labels and text
 * boxes in the inherited collections. Each time the detail section formats, detail_Format reads
 * the hidden id boxes in groupHeader3, appends filters and a GROUP BY to a copy of the stored
 * subquery, and attaches a new SubReportCardAllDocument to subReport1.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Report.CARDS
{
	/// <summary>
	/// ReportCardAllDocument에 대한 요약 설명입니다. <br>
	/// 설  명 : ReportCardAllDocument report  document 를 정의 합니다.
	/// </summary>
	public class ReportCardAllDocument : BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		/// <summary>
		/// Base SQL for the subreport. detail_Format copies it into a new StringBuilder on each
		/// call, so filters appended for one row never carry over to the next.
		/// </summary>
		private string _sql_sub = "";
		/// <summary>
		/// "01", "02" and "03" choose both the header tag and which B column the condition id
		/// filters in detail_Format. "00" adds no condition filter.
		/// </summary>
		private string _ConditionType = "";
		private string _PrintDate = "";
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.Label lblCmpInfo;
		private DataDynamics.ActiveReports.TextBox tbxHCmpName;
		private DataDynamics.ActiveReports.TextBox tbxHConditionName;
		private DataDynamics.ActiveReports.TextBox tbxHPrintSeq;
		private DataDynamics.ActiveReports.TextBox tbxHResetSeq;
		private DataDynamics.ActiveReports.TextBox tbxHPrintDate;
		private DataDynamics.ActiveReports.GroupHeader groupHeader3;
		private DataDynamics.ActiveReports.GroupFooter groupFooter3;
		private DataDynamics.ActiveReports.TextBox tbxCmpName;
		private DataDynamics.ActiveReports.TextBox tbxConditionName;
		private DataDynamics.ActiveReports.TextBox tbxPrintSeq;
		private DataDynamics.ActiveReports.TextBox tbxResetSeq;
		private DataDynamics.ActiveReports.TextBox tbxPrintDate;
		private DataDynamics.ActiveReports.TextBox tbxCmpId;
		private DataDynamics.ActiveReports.TextBox tbxConditionId;
		private DataDynamics.ActiveReports.SubReport subReport1;
		private DataDynamics.ActiveReports.TextBox tbxDataField;

		/// <summary>
		/// ReportCardAllDocument의 생성자입니다.
		/// </summary>
		public ReportCardAllDocument(string sql, string sql_sub, string ConditionType, string PrintDate)
		{
			InitializeComponent();
			this._sql_sub = sql_sub;
			this._ConditionType = ConditionType;
			this._PrintDate = PrintDate;
			// The subreport query depends on the current row's ids, so it is rebuilt each time the
			// detail section formats.
			this.detail.Format += new System.EventHandler(this.detail_Format);			
			this.pageHeader.Visible = false;

			this.GetDataSource(sql);
			this.lblTitle.Tag = @"Card_menuCompanyCardReport";
			this.lblCmpInfo.Tag = @"Card_CompanyBasicInfo";
			LabelCollection = new DataDynamics.ActiveReports.Label[] {					
																		 this.lblTitle
																		 , this.lblCmpInfo
																	 };

			this.tbxHCmpName.Tag = @"Cmn_CompanyName";
			// Any value other than "00" to "03" leaves this header box's Tag unset, because
			// InitializeComponent assigns none.
			if (ConditionType == "00") this.tbxHConditionName.Tag = @"Cmn_Kind";
			else if (ConditionType == "01") this.tbxHConditionName.Tag = @"Cmn_DepartmentName";
			else if (ConditionType == "02") this.tbxHConditionName.Tag = @"Cmn_PositionName";
			else if (ConditionType == "03") this.tbxHConditionName.Tag = @"Cmn_TitleName";
			// All three group headers break on the same column, so the info band, separator line
			// and row band each repeat once per change in DATAFIELD.
			this.groupHeader1.DataField = "DATAFIELD";
			this.groupHeader2.DataField = "DATAFIELD";
			this.groupHeader3.DataField = "DATAFIELD";
			this.tbxHPrintSeq.Tag = @"Card_PrintSeq";
			this.tbxHResetSeq.Tag = @"Card_ResetSeq";
			this.tbxHPrintDate.Tag = @"Card_PrintDatePeriod";
			TextBoxHeaderCollection = new DataDynamics.ActiveReports.TextBox[] {
																		 this.tbxHCmpName
																		 , this.tbxHConditionName
																		 , this.tbxHPrintSeq
																		 , this.tbxHResetSeq
																		 , this.tbxHPrintDate
																		}; 
			
			TextBoxCollection = new DataDynamics.ActiveReports.TextBox[] {
																		 this.tbxCmpId
																		 , this.tbxCmpName
																		 , this.tbxConditionId
																		 , this.tbxConditionName
																		 , this.tbxDataField
																		 , this.tbxPrintSeq
																		 , this.tbxResetSeq
																		 , this.tbxPrintDate
																		};
			this.tbxPrintDate.Text = PrintDate;
			this.PrintNewWidth(this.PrintWidth);
			this.LandScape = true;
		}
		
		/// <summary>
		/// 마침 항목을 사용하는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region ActiveReport Designer generated code

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>  
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportCardAllDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.subReport1 = new DataDynamics.ActiveReports.SubReport();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblCmpInfo = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.tbxHCmpName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHConditionName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHPrintSeq = new DataDynamics.ActiveReports.TextBox();
			this.tbxHResetSeq = new DataDynamics.ActiveReports.TextBox();
			this.tbxHPrintDate = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.tbxCmpName = new DataDynamics.ActiveReports.TextBox();
			this.tbxConditionName = new DataDynamics.ActiveReports.TextBox();
			this.tbxPrintSeq = new DataDynamics.ActiveReports.TextBox();
			this.tbxResetSeq = new DataDynamics.ActiveReports.TextBox();
			this.tbxPrintDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxCmpId = new DataDynamics.ActiveReports.TextBox();
			this.tbxConditionId = new DataDynamics.ActiveReports.TextBox();
			this.tbxDataField = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblCmpInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHConditionName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPrintSeq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHResetSeq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPrintDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxConditionName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPrintSeq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxResetSeq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPrintDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxConditionId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDataField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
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
			this.subReport1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subReport1.Border.LeftColor = System.Drawing.Color.Black;
			this.subReport1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subReport1.Border.RightColor = System.Drawing.Color.Black;
			this.subReport1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subReport1.Border.TopColor = System.Drawing.Color.Black;
			this.subReport1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subReport1.CloseBorder = false;
			this.subReport1.Height = 0.4375F;
			this.subReport1.Left = 0F;
			this.subReport1.Name = "subReport1";
			this.subReport1.Report = null;
			this.subReport1.ReportName = "subReport1";
			this.subReport1.Top = 0F;
			this.subReport1.Width = 7.25F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblCmpInfo,
																							   this.label4,
																							   this.tbxHCmpName,
																							   this.tbxHConditionName,
																							   this.tbxHPrintSeq,
																							   this.tbxHResetSeq,
																							   this.tbxHPrintDate});
			this.groupHeader1.Height = 0.625F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// lblCmpInfo
			// 
			this.lblCmpInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCmpInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCmpInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCmpInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCmpInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblCmpInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCmpInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblCmpInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCmpInfo.Height = 0.188F;
			this.lblCmpInfo.HyperLink = null;
			this.lblCmpInfo.Left = 0F;
			this.lblCmpInfo.Name = "lblCmpInfo";
			this.lblCmpInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
				"; font-size: 8.25pt; ";
			this.lblCmpInfo.Text = "lblCmpInfo";
			this.lblCmpInfo.Top = 0.1875F;
			this.lblCmpInfo.Width = 10.75F;
			// 
			// label4
			// 
			this.label4.Border.BottomColor = System.Drawing.Color.Black;
			this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.LeftColor = System.Drawing.Color.Black;
			this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.RightColor = System.Drawing.Color.Black;
			this.label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.TopColor = System.Drawing.Color.Black;
			this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Height = 0.188F;
			this.label4.HyperLink = null;
			this.label4.Left = 0F;
			this.label4.Name = "label4";
			this.label4.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; f" +
				"ont-size: 8.25pt; ";
			this.label4.Text = "";
			this.label4.Top = 0F;
			this.label4.Width = 10.75F;
			// 
			// tbxHCmpName
			// 
			this.tbxHCmpName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHCmpName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCmpName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHCmpName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCmpName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHCmpName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCmpName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHCmpName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHCmpName.Height = 0.1875F;
			this.tbxHCmpName.Left = 0F;
			this.tbxHCmpName.Name = "tbxHCmpName";
			this.tbxHCmpName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHCmpName.Text = "tbxHCmpName";
			this.tbxHCmpName.Top = 0.4375F;
			this.tbxHCmpName.Width = 2F;
			// 
			// tbxHConditionName
			// 
			this.tbxHConditionName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHConditionName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHConditionName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHConditionName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHConditionName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHConditionName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHConditionName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHConditionName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHConditionName.Height = 0.1875F;
			this.tbxHConditionName.Left = 2.125F;
			this.tbxHConditionName.Name = "tbxHConditionName";
			this.tbxHConditionName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHConditionName.Text = "tbxHConditionName";
			this.tbxHConditionName.Top = 0.4375F;
			this.tbxHConditionName.Width = 1.8125F;
			// 
			// tbxHPrintSeq
			// 
			this.tbxHPrintSeq.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPrintSeq.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrintSeq.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPrintSeq.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrintSeq.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPrintSeq.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrintSeq.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPrintSeq.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrintSeq.Height = 0.1875F;
			this.tbxHPrintSeq.Left = 4.0625F;
			this.tbxHPrintSeq.Name = "tbxHPrintSeq";
			this.tbxHPrintSeq.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPrintSeq.Text = "tbxHPrintSeq";
			this.tbxHPrintSeq.Top = 0.4375F;
			this.tbxHPrintSeq.Width = 1.8125F;
			// 
			// tbxHResetSeq
			// 
			this.tbxHResetSeq.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHResetSeq.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHResetSeq.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHResetSeq.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHResetSeq.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHResetSeq.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHResetSeq.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHResetSeq.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHResetSeq.Height = 0.1875F;
			this.tbxHResetSeq.Left = 6F;
			this.tbxHResetSeq.Name = "tbxHResetSeq";
			this.tbxHResetSeq.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHResetSeq.Text = "tbxHResetSeq";
			this.tbxHResetSeq.Top = 0.4375F;
			this.tbxHResetSeq.Width = 2.0625F;
			// 
			// tbxHPrintDate
			// 
			this.tbxHPrintDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPrintDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrintDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPrintDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrintDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPrintDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrintDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPrintDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrintDate.Height = 0.1875F;
			this.tbxHPrintDate.Left = 8.1875F;
			this.tbxHPrintDate.Name = "tbxHPrintDate";
			this.tbxHPrintDate.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPrintDate.Text = "tbxHPrintDate";
			this.tbxHPrintDate.Top = 0.4375F;
			this.tbxHPrintDate.Width = 2.5625F;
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
			this.groupHeader2.Height = 0.01041667F;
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
			this.line1.Top = 0F;
			this.line1.Width = 10.75F;
			this.line1.X1 = 0F;
			this.line1.X2 = 10.75F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 0F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// groupHeader3
			// 
			this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.tbxCmpName,
																							   this.tbxConditionName,
																							   this.tbxPrintSeq,
																							   this.tbxResetSeq,
																							   this.tbxPrintDate,
																							   this.tbxCmpId,
																							   this.tbxConditionId,
																							   this.tbxDataField});
			this.groupHeader3.Height = 0.2083333F;
			this.groupHeader3.Name = "groupHeader3";
			// 
			// tbxCmpName
			// 
			this.tbxCmpName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCmpName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCmpName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCmpName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCmpName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCmpName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCmpName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCmpName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCmpName.Height = 0.1875F;
			this.tbxCmpName.Left = 0F;
			this.tbxCmpName.Name = "tbxCmpName";
			this.tbxCmpName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxCmpName.Text = "tbxCmpName";
			this.tbxCmpName.Top = 0F;
			this.tbxCmpName.Width = 2F;
			// 
			// tbxConditionName
			// 
			this.tbxConditionName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxConditionName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxConditionName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxConditionName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxConditionName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxConditionName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxConditionName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxConditionName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxConditionName.Height = 0.1875F;
			this.tbxConditionName.Left = 2.125F;
			this.tbxConditionName.Name = "tbxConditionName";
			this.tbxConditionName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxConditionName.Text = "tbxConditionName";
			this.tbxConditionName.Top = 0F;
			this.tbxConditionName.Width = 1.75F;
			// 
			// tbxPrintSeq
			// 
			this.tbxPrintSeq.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPrintSeq.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrintSeq.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPrintSeq.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrintSeq.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPrintSeq.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrintSeq.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPrintSeq.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrintSeq.Height = 0.1875F;
			this.tbxPrintSeq.Left = 4.0625F;
			this.tbxPrintSeq.Name = "tbxPrintSeq";
			this.tbxPrintSeq.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxPrintSeq.Text = "tbxPrintSeq";
			this.tbxPrintSeq.Top = 0F;
			this.tbxPrintSeq.Width = 1.8125F;
			// 
			// tbxResetSeq
			// 
			this.tbxResetSeq.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxResetSeq.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxResetSeq.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxResetSeq.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxResetSeq.Border.RightColor = System.Drawing.Color.Black;
			this.tbxResetSeq.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxResetSeq.Border.TopColor = System.Drawing.Color.Black;
			this.tbxResetSeq.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxResetSeq.Height = 0.1875F;
			this.tbxResetSeq.Left = 6F;
			this.tbxResetSeq.Name = "tbxResetSeq";
			this.tbxResetSeq.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxResetSeq.Text = "tbxResetSeq";
			this.tbxResetSeq.Top = 0F;
			this.tbxResetSeq.Width = 2.0625F;
			// 
			// tbxPrintDate
			// 
			this.tbxPrintDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPrintDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrintDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPrintDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrintDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPrintDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrintDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPrintDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrintDate.Height = 0.1875F;
			this.tbxPrintDate.Left = 8.1875F;
			this.tbxPrintDate.Name = "tbxPrintDate";
			this.tbxPrintDate.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxPrintDate.Text = "tbxPrintDate";
			this.tbxPrintDate.Top = 0F;
			this.tbxPrintDate.Width = 2.5625F;
			// 
			// tbxCmpId
			// 
			this.tbxCmpId.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCmpId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCmpId.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCmpId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCmpId.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCmpId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCmpId.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCmpId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCmpId.Height = 0.1875F;
			this.tbxCmpId.Left = 0.125F;
			this.tbxCmpId.Name = "tbxCmpId";
			this.tbxCmpId.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxCmpId.Text = "tbxCmpId";
			this.tbxCmpId.Top = 0.4375F;
			this.tbxCmpId.Visible = false;
			this.tbxCmpId.Width = 1.4375F;
			// 
			// tbxConditionId
			// 
			this.tbxConditionId.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxConditionId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxConditionId.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxConditionId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxConditionId.Border.RightColor = System.Drawing.Color.Black;
			this.tbxConditionId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxConditionId.Border.TopColor = System.Drawing.Color.Black;
			this.tbxConditionId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxConditionId.Height = 0.1875F;
			this.tbxConditionId.Left = 1.75F;
			this.tbxConditionId.Name = "tbxConditionId";
			this.tbxConditionId.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxConditionId.Text = "tbxConditionId";
			this.tbxConditionId.Top = 0.4375F;
			this.tbxConditionId.Visible = false;
			this.tbxConditionId.Width = 1.25F;
			// 
			// tbxDataField
			// 
			this.tbxDataField.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDataField.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDataField.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDataField.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDataField.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDataField.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDataField.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDataField.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDataField.Height = 0.1875F;
			this.tbxDataField.Left = 3.25F;
			this.tbxDataField.Name = "tbxDataField";
			this.tbxDataField.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxDataField.Text = "tbxDataField";
			this.tbxDataField.Top = 0.4375F;
			this.tbxDataField.Visible = false;
			this.tbxDataField.Width = 1.25F;
			// 
			// groupFooter3
			// 
			this.groupFooter3.Height = 0F;
			this.groupFooter3.Name = "groupFooter3";
			// 
			// ReportCardAllDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.300000011920929F;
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
				"nt-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
				"ic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblCmpInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHConditionName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPrintSeq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHResetSeq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPrintDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxConditionName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPrintSeq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxResetSeq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPrintDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxConditionId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDataField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		/// <summary>
		/// Does nothing when the condition id text is empty, so subReport1 keeps whatever report it
		/// held before, or null at first.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs e)
		{
			if (!Func.ConvStr(this.tbxConditionId.Text).Equals(string.Empty))
			{
				// _sql_sub must already end inside a WHERE clause, because only " AND ..." clauses
				// and a final GROUP BY are appended. The ids are appended unquoted, as they appear
				// in the text boxes.
				System.Text.StringBuilder sql = new System.Text.StringBuilder(this._sql_sub); 
				if (!Func.ConvStr(this.tbxCmpId.Text).Equals(string.Empty))
				{
					sql.Append(" AND C.CMPID = ").Append(this.tbxCmpId.Text);
				}
				
				// Example: type "01", company id 5, condition id 12 produces sub + " AND C.CMPID =
				// 5 AND C.CMPID = 5 AND B.DEPID = 12 GROUP BY G.DESIGNNAME", because the company
				// clause is appended once above and again here.
				if (this._ConditionType == "01")
				{
					sql.Append(" AND C.CMPID = ").Append(this.tbxCmpId.Text);
					sql.Append(" AND B.DEPID = ").Append(this.tbxConditionId.Text);
				}
				else if (this._ConditionType == "02")
				{
					sql.Append(" AND C.CMPID = ").Append(this.tbxCmpId.Text);
					sql.Append(" AND B.POSID = ").Append(this.tbxConditionId.Text);
				}
				else if (this._ConditionType == "03")
				{
					sql.Append(" AND C.CMPID = ").Append(this.tbxCmpId.Text);
					sql.Append(" AND B.TTLID = ").Append(this.tbxConditionId.Text);
				}
				
				sql.Append(" GROUP BY G.DESIGNNAME ");
				
				SubReportCardAllDocument subReport = new SubReportCardAllDocument(sql.ToString()); 
				if (subReport != null)
				{
					// A fresh subreport instance is attached for each qualifying detail. It is
					// built from the query assembled for that row.
					this.subReport1.Report = subReport;
				}				
			}
		}


	}
}
