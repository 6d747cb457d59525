/*
 * Lays out a report with five columns: department, employee name, employee number, card number and
 * count. The constructor builds the controls and hands the query string to the base class's
 * GetDataSource. It then sets key strings on the title and headings, and registers the header and
 * value text boxes in matching order. Finally it calls the base width adjustment.
 */
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Resources;

namespace Jalrevio.Enterprise.Food
{
	public class ReportAccessFoodView : Jalrevio.Enterprise.Report.BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.TextBox lblDepartment;
		private DataDynamics.ActiveReports.TextBox lblPSCName;
		private DataDynamics.ActiveReports.TextBox lblPSCNo;
		private DataDynamics.ActiveReports.TextBox lblCardNo;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.TextBox tbxDepartment;
		private DataDynamics.ActiveReports.TextBox tbxPSCName;
		private DataDynamics.ActiveReports.TextBox tbxPSCNo;
		private DataDynamics.ActiveReports.TextBox tbxCardNo;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.TextBox textBox9;
		private DataDynamics.ActiveReports.GroupHeader groupHeader3;
		private DataDynamics.ActiveReports.GroupFooter groupFooter3;
		private DataDynamics.ActiveReports.TextBox lblCount;
		private DataDynamics.ActiveReports.TextBox tbxCount;

		public ReportAccessFoodView(string sql)
		{
			InitializeComponent();
			GetDataSource(sql);

			((Section)this.pageHeader).Visible = false;
		
			((ARControl)this.lblTitle).Tag = "Task_FoodReport";
			
			((ARControl)this.label1).Tag = "";
			((ARControl)this.label2).Tag = "Cmn_AccessInfo";

			// label1 gets an empty tag and is not in this array, so only the title and label2 are
			// passed on.
			LabelCollection = new Label[] {lblTitle, label2};
			
			((ARControl)this.lblDepartment).Tag = "Cmn_Department";
			((ARControl)this.lblPSCName).Tag = "Cmn_EmployeeName";
			((ARControl)this.lblPSCNo).Tag = "Cmn_EmployeeNumber";
			((ARControl)this.lblCardNo).Tag = "Cmn_CardNumber";
			((ARControl)this.lblCount).Tag = "Cmn_Count1";

			// The header and value arrays pair by index: each header sits above its value at the
			// same Left and Width, e.g. 1.5625 and 1.5 for the name column.
			TextBoxHeaderCollection = new TextBox[] {
				lblDepartment, lblPSCName, lblPSCNo, lblCardNo, lblCount
			};

			TextBoxCollection = new TextBox[] {
				tbxDepartment, tbxPSCName, tbxPSCNo, tbxCardNo, tbxCount
			};

			// This runs after both arrays are filled and uses the PrintWidth set in
			// InitializeComponent (7.239583).
			PrintNewWidth(PrintWidth);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}
		#region ActiveReport Designer generated code
		/// <summary>
		/// Sections are added outermost first (headers 1 to 3, then detail, then footers 3 to 1),
		/// so groupHeader1, keyed on LIFTGROUPID, wraps the rest. The column widths sum to 7.25,
		/// matching the two banner labels.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportAccessFoodView));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxDepartment = new DataDynamics.ActiveReports.TextBox();
			this.tbxPSCName = new DataDynamics.ActiveReports.TextBox();
			this.tbxPSCNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxCardNo = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.lblDepartment = new DataDynamics.ActiveReports.TextBox();
			this.lblPSCName = new DataDynamics.ActiveReports.TextBox();
			this.lblPSCNo = new DataDynamics.ActiveReports.TextBox();
			this.lblCardNo = new DataDynamics.ActiveReports.TextBox();
			this.lblCount = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.textBox9 = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.tbxCount = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.tbxDepartment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSCName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSCNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDepartment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPSCName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPSCNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCardNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.tbxDepartment,
																						  this.tbxPSCName,
																						  this.tbxPSCNo,
																						  this.tbxCardNo,
																						  this.tbxCount});
			this.detail.Height = 0.21875F;
			this.detail.Name = "detail";
			// 
			// tbxDepartment
			// 
			this.tbxDepartment.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDepartment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepartment.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDepartment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepartment.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDepartment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepartment.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDepartment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepartment.DataField = "CategoryName";
			this.tbxDepartment.Height = 0.1875F;
			this.tbxDepartment.Left = 0F;
			this.tbxDepartment.Name = "tbxDepartment";
			this.tbxDepartment.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxDepartment.Text = "tbxDepartment";
			this.tbxDepartment.Top = 0.01041667F;
			this.tbxDepartment.Width = 1.5625F;
			// 
			// tbxPSCName
			// 
			this.tbxPSCName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPSCName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPSCName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPSCName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPSCName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPSCName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPSCName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPSCName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPSCName.DataField = "CategoryName";
			this.tbxPSCName.Height = 0.1875F;
			this.tbxPSCName.Left = 1.5625F;
			this.tbxPSCName.Name = "tbxPSCName";
			this.tbxPSCName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxPSCName.Text = "tbxPSCName";
			this.tbxPSCName.Top = 0.01041667F;
			this.tbxPSCName.Width = 1.5F;
			// 
			// tbxPSCNo
			// 
			this.tbxPSCNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPSCNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPSCNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPSCNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPSCNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPSCNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPSCNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPSCNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPSCNo.DataField = "CategoryName";
			this.tbxPSCNo.Height = 0.1875F;
			this.tbxPSCNo.Left = 3.0625F;
			this.tbxPSCNo.Name = "tbxPSCNo";
			this.tbxPSCNo.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxPSCNo.Text = "tbxPSCNo";
			this.tbxPSCNo.Top = 0.01041667F;
			this.tbxPSCNo.Width = 1.375F;
			// 
			// tbxCardNo
			// 
			this.tbxCardNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardNo.DataField = "CategoryName";
			this.tbxCardNo.Height = 0.1875F;
			this.tbxCardNo.Left = 4.4375F;
			this.tbxCardNo.Name = "tbxCardNo";
			this.tbxCardNo.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxCardNo.Text = "tbxCardNo";
			this.tbxCardNo.Top = 0.01041667F;
			this.tbxCardNo.Width = 1.375F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.label1,
																							   this.label2,
																							   this.lblDepartment,
																							   this.lblPSCName,
																							   this.lblPSCNo,
																							   this.lblCardNo,
																							   this.lblCount});
			this.groupHeader1.DataField = "LIFTGROUPID";
			this.groupHeader1.Height = 0.6041667F;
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
			this.label1.Height = 0.1875F;
			this.label1.HyperLink = null;
			this.label1.Left = 0F;
			this.label1.Name = "label1";
			this.label1.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fo" +
				"nt-size: 8.25pt; ";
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
			this.label2.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlu" +
				"e; font-size: 8.25pt; ";
			this.label2.Text = "승인 정보";
			this.label2.Top = 0.1979167F;
			this.label2.Width = 7.25F;
			// 
			// lblDepartment
			// 
			this.lblDepartment.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDepartment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartment.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDepartment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartment.Border.RightColor = System.Drawing.Color.Black;
			this.lblDepartment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartment.Border.TopColor = System.Drawing.Color.Black;
			this.lblDepartment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartment.Height = 0.1875F;
			this.lblDepartment.Left = 0F;
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.lblDepartment.Text = "tbxDepartment";
			this.lblDepartment.Top = 0.3958333F;
			this.lblDepartment.Width = 1.5625F;
			// 
			// lblPSCName
			// 
			this.lblPSCName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPSCName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPSCName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPSCName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPSCName.Border.RightColor = System.Drawing.Color.Black;
			this.lblPSCName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPSCName.Border.TopColor = System.Drawing.Color.Black;
			this.lblPSCName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPSCName.Height = 0.1875F;
			this.lblPSCName.Left = 1.5625F;
			this.lblPSCName.Name = "lblPSCName";
			this.lblPSCName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.lblPSCName.Text = "tbxPSCName";
			this.lblPSCName.Top = 0.3958333F;
			this.lblPSCName.Width = 1.5F;
			// 
			// lblPSCNo
			// 
			this.lblPSCNo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPSCNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPSCNo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPSCNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPSCNo.Border.RightColor = System.Drawing.Color.Black;
			this.lblPSCNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPSCNo.Border.TopColor = System.Drawing.Color.Black;
			this.lblPSCNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPSCNo.Height = 0.1875F;
			this.lblPSCNo.Left = 3.0625F;
			this.lblPSCNo.Name = "lblPSCNo";
			this.lblPSCNo.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.lblPSCNo.Text = "tbxPSCNo";
			this.lblPSCNo.Top = 0.3958333F;
			this.lblPSCNo.Width = 1.375F;
			// 
			// lblCardNo
			// 
			this.lblCardNo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCardNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardNo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCardNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardNo.Border.RightColor = System.Drawing.Color.Black;
			this.lblCardNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardNo.Border.TopColor = System.Drawing.Color.Black;
			this.lblCardNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardNo.Height = 0.1875F;
			this.lblCardNo.Left = 4.4375F;
			this.lblCardNo.Name = "lblCardNo";
			this.lblCardNo.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.lblCardNo.Text = "tbxCardNo";
			this.lblCardNo.Top = 0.3958333F;
			this.lblCardNo.Width = 1.375F;
			// 
			// lblCount
			// 
			this.lblCount.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCount.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCount.Border.RightColor = System.Drawing.Color.Black;
			this.lblCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCount.Border.TopColor = System.Drawing.Color.Black;
			this.lblCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCount.Height = 0.1875F;
			this.lblCount.Left = 5.8125F;
			this.lblCount.Name = "lblCount";
			this.lblCount.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.lblCount.Text = "tbxCount";
			this.lblCount.Top = 0.3958333F;
			this.lblCount.Width = 1.4375F;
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
			this.line1.Left = 0F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.02083333F;
			this.line1.Width = 10.5625F;
			this.line1.X1 = 0F;
			this.line1.X2 = 10.5625F;
			this.line1.Y1 = 0.02083333F;
			this.line1.Y2 = 0.02083333F;
			// 
			// textBox9
			// 
			this.textBox9.Border.BottomColor = System.Drawing.Color.Black;
			this.textBox9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.textBox9.Border.LeftColor = System.Drawing.Color.Black;
			this.textBox9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.textBox9.Border.RightColor = System.Drawing.Color.Black;
			this.textBox9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.textBox9.Border.TopColor = System.Drawing.Color.Black;
			this.textBox9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.textBox9.DataField = "CategoryName";
			this.textBox9.Height = 0.1875F;
			this.textBox9.Left = 1.0625F;
			this.textBox9.Name = "textBox9";
			this.textBox9.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.textBox9.Text = "tbxLiftAccessGroupID";
			this.textBox9.Top = 0.625F;
			this.textBox9.Width = 1.1875F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0.01041667F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// groupHeader3
			// 
			this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.textBox9});
			this.groupHeader3.Height = 0F;
			this.groupHeader3.Name = "groupHeader3";
			// 
			// groupFooter3
			// 
			this.groupFooter3.Height = 0F;
			this.groupFooter3.Name = "groupFooter3";
			// 
			// tbxCount
			// 
			this.tbxCount.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCount.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCount.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCount.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCount.DataField = "CategoryName";
			this.tbxCount.Height = 0.1875F;
			this.tbxCount.Left = 5.8125F;
			this.tbxCount.Name = "tbxCount";
			this.tbxCount.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxCount.Text = "tbxCount";
			this.tbxCount.Top = 0.01041667F;
			this.tbxCount.Width = 1.4375F;
			// 
			// ReportAccessFoodView
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 7.239583F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.groupHeader3);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter3);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
				"-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
				"talic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxDepartment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSCName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPSCNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDepartment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPSCName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPSCNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCardNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
