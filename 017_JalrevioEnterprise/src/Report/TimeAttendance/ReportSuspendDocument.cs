/*
 * Builds an ActiveReports tabular layout for rows returned by a SQL query. The group header holds
 * a shaded band, bold column captions and a rule line, the detail section holds nine value boxes
 * in the same columns, and the footer is a thin empty section. The constructor builds that layout,
 * hides the inherited page header and passes the SQL to the base class. It then tags the title and
 * captions, hands the label and text-box arrays to the base class, and switches to landscape.
 */
using System.Data.OracleClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
 using DataDynamics.ActiveReports.Document;
namespace Jalrevio.Enterprise.Report.TimeAttendance
{
	public class ReportSuspendDocument : Jalrevio.Enterprise.Report.BaseReportDocument
	{ 
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.TextBox tbxPsnNo;
		private DataDynamics.ActiveReports.TextBox tbxPsnName;
		private DataDynamics.ActiveReports.TextBox tbxCmpName;
		private DataDynamics.ActiveReports.TextBox tbxDepName;
		private DataDynamics.ActiveReports.TextBox tbxPosName;
		private DataDynamics.ActiveReports.TextBox tbxTtlName;
		private DataDynamics.ActiveReports.TextBox tbxStartDate;
		private DataDynamics.ActiveReports.TextBox tbxEndDate;
		private DataDynamics.ActiveReports.TextBox tbxDescription;
		private DataDynamics.ActiveReports.TextBox tbxHPsnNo;
		private DataDynamics.ActiveReports.TextBox tbxHPsnName;
		private DataDynamics.ActiveReports.TextBox tbxHCmpName;
		private DataDynamics.ActiveReports.TextBox tbxHDepName;
		private DataDynamics.ActiveReports.TextBox tbxHPosName;
		private DataDynamics.ActiveReports.TextBox tbxHTtlName;
		private DataDynamics.ActiveReports.TextBox tbxHStartDate;
		private DataDynamics.ActiveReports.TextBox tbxHEndDate;
		private DataDynamics.ActiveReports.TextBox tbxHDescription;
		private DataDynamics.ActiveReports.Line line3;
		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
        /// <summary>
        /// Each caption box in the group header sits at Top 0.21875, just below the 0.1875-high
        /// shaded band. line3, at 0.4270833, falls inside the 0.4583333-high header, beneath the
        /// captions.
        /// </summary>
        private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportSuspendDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxPsnNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxPsnName = new DataDynamics.ActiveReports.TextBox();
			this.tbxCmpName = new DataDynamics.ActiveReports.TextBox();
			this.tbxDepName = new DataDynamics.ActiveReports.TextBox();
			this.tbxPosName = new DataDynamics.ActiveReports.TextBox();
			this.tbxTtlName = new DataDynamics.ActiveReports.TextBox();
			this.tbxStartDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxEndDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxDescription = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.tbxHPsnNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxHPsnName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHCmpName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHDepName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHPosName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHTtlName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHStartDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxHEndDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxHDescription = new DataDynamics.ActiveReports.TextBox();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDepName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPosName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTtlName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPsnNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPsnName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDepName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPosName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHTtlName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.tbxPsnNo,
																						 this.tbxPsnName,
																						 this.tbxCmpName,
																						 this.tbxDepName,
																						 this.tbxPosName,
																						 this.tbxTtlName,
																						 this.tbxStartDate,
																						 this.tbxEndDate,
																						 this.tbxDescription});
			this.detail.Height = 0.2291667F;
			this.detail.Name = "detail";
			// 
			// tbxPsnNo
			// 
			this.tbxPsnNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPsnNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPsnNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPsnNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPsnNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnNo.Height = 0.188F;
			this.tbxPsnNo.Left = 0F;
			this.tbxPsnNo.Name = "tbxPsnNo";
			this.tbxPsnNo.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxPsnNo.Text = "tbxPsnNo";
			this.tbxPsnNo.Top = 0.02083333F;
			this.tbxPsnNo.Width = 1F;
			// 
			// tbxPsnName
			// 
			this.tbxPsnName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPsnName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPsnName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPsnName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPsnName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnName.Height = 0.188F;
			this.tbxPsnName.Left = 1.072917F;
			this.tbxPsnName.Name = "tbxPsnName";
			this.tbxPsnName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxPsnName.Text = "tbxPsnName";
			this.tbxPsnName.Top = 0.02083333F;
			this.tbxPsnName.Width = 0.8F;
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
			this.tbxCmpName.Height = 0.188F;
			this.tbxCmpName.Left = 1.9375F;
			this.tbxCmpName.Name = "tbxCmpName";
			this.tbxCmpName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxCmpName.Text = "tbxCmpName";
			this.tbxCmpName.Top = 0.02083333F;
			this.tbxCmpName.Width = 1F;
			// 
			// tbxDepName
			// 
			this.tbxDepName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDepName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDepName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDepName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDepName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepName.Height = 0.188F;
			this.tbxDepName.Left = 3F;
			this.tbxDepName.Name = "tbxDepName";
			this.tbxDepName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxDepName.Text = "tbxDepName";
			this.tbxDepName.Top = 0.02083333F;
			this.tbxDepName.Width = 1.2F;
			// 
			// tbxPosName
			// 
			this.tbxPosName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPosName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPosName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPosName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPosName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPosName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPosName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPosName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPosName.Height = 0.188F;
			this.tbxPosName.Left = 4.25F;
			this.tbxPosName.Name = "tbxPosName";
			this.tbxPosName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxPosName.Text = "tbxPosName";
			this.tbxPosName.Top = 0.02083333F;
			this.tbxPosName.Width = 1F;
			// 
			// tbxTtlName
			// 
			this.tbxTtlName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTtlName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTtlName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTtlName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTtlName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTtlName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTtlName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTtlName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTtlName.Height = 0.188F;
			this.tbxTtlName.Left = 5.3125F;
			this.tbxTtlName.Name = "tbxTtlName";
			this.tbxTtlName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxTtlName.Text = "tbxTtlName";
			this.tbxTtlName.Top = 0.02083333F;
			this.tbxTtlName.Width = 1.2F;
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
			this.tbxStartDate.Left = 6.5F;
			this.tbxStartDate.Name = "tbxStartDate";
			this.tbxStartDate.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxStartDate.Text = "tbxStartDate";
			this.tbxStartDate.Top = 0.02083333F;
			this.tbxStartDate.Width = 0.875F;
			// 
			// tbxEndDate
			// 
			this.tbxEndDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEndDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEndDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEndDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEndDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndDate.Height = 0.1875F;
			this.tbxEndDate.Left = 7.375F;
			this.tbxEndDate.Name = "tbxEndDate";
			this.tbxEndDate.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxEndDate.Text = "tbxEndDate";
			this.tbxEndDate.Top = 0.02083333F;
			this.tbxEndDate.Width = 0.9375F;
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
			this.tbxDescription.Left = 8.375F;
			this.tbxDescription.Name = "tbxDescription";
			this.tbxDescription.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxDescription.Text = "tbxDescription";
			this.tbxDescription.Top = 0.02083333F;
			this.tbxDescription.Width = 0.8125F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.shape1,
																								this.tbxHPsnNo,
																								this.tbxHPsnName,
																								this.tbxHCmpName,
																								this.tbxHDepName,
																								this.tbxHPosName,
																								this.tbxHTtlName,
																								this.tbxHStartDate,
																								this.tbxHEndDate,
																								this.tbxHDescription,
																								this.line3});
			this.groupHeader1.Height = 0.4583333F;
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
			// tbxHPsnNo
			// 
			this.tbxHPsnNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPsnNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPsnNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPsnNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPsnNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPsnNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPsnNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPsnNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPsnNo.Height = 0.188F;
			this.tbxHPsnNo.Left = 0F;
			this.tbxHPsnNo.Name = "tbxHPsnNo";
			this.tbxHPsnNo.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPsnNo.Text = "tbxHPsnNo";
			this.tbxHPsnNo.Top = 0.21875F;
			this.tbxHPsnNo.Width = 1F;
			// 
			// tbxHPsnName
			// 
			this.tbxHPsnName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPsnName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPsnName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPsnName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPsnName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPsnName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPsnName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPsnName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPsnName.Height = 0.188F;
			this.tbxHPsnName.Left = 1.072917F;
			this.tbxHPsnName.Name = "tbxHPsnName";
			this.tbxHPsnName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPsnName.Text = "tbxHPsnName";
			this.tbxHPsnName.Top = 0.21875F;
			this.tbxHPsnName.Width = 0.8F;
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
			this.tbxHCmpName.Height = 0.188F;
			this.tbxHCmpName.Left = 1.9375F;
			this.tbxHCmpName.Name = "tbxHCmpName";
			this.tbxHCmpName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHCmpName.Text = "tbxHCmpName";
			this.tbxHCmpName.Top = 0.21875F;
			this.tbxHCmpName.Width = 1F;
			// 
			// tbxHDepName
			// 
			this.tbxHDepName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHDepName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDepName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHDepName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDepName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHDepName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDepName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHDepName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDepName.Height = 0.188F;
			this.tbxHDepName.Left = 3F;
			this.tbxHDepName.Name = "tbxHDepName";
			this.tbxHDepName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHDepName.Text = "tbxHDepName";
			this.tbxHDepName.Top = 0.21875F;
			this.tbxHDepName.Width = 1.2F;
			// 
			// tbxHPosName
			// 
			this.tbxHPosName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPosName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPosName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPosName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPosName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPosName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPosName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPosName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPosName.Height = 0.188F;
			this.tbxHPosName.Left = 4.25F;
			this.tbxHPosName.Name = "tbxHPosName";
			this.tbxHPosName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPosName.Text = "tbxHPosName";
			this.tbxHPosName.Top = 0.21875F;
			this.tbxHPosName.Width = 1F;
			// 
			// tbxHTtlName
			// 
			this.tbxHTtlName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHTtlName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHTtlName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHTtlName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHTtlName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHTtlName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHTtlName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHTtlName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHTtlName.Height = 0.188F;
			this.tbxHTtlName.Left = 5.25F;
			this.tbxHTtlName.Name = "tbxHTtlName";
			this.tbxHTtlName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHTtlName.Text = "tbxHTtlName";
			this.tbxHTtlName.Top = 0.21875F;
			this.tbxHTtlName.Width = 1.2F;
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
			this.tbxHStartDate.Left = 6.5F;
			this.tbxHStartDate.Name = "tbxHStartDate";
			this.tbxHStartDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHStartDate.Text = "tbxHStartDate";
			this.tbxHStartDate.Top = 0.21875F;
			this.tbxHStartDate.Width = 0.875F;
			// 
			// tbxHEndDate
			// 
			this.tbxHEndDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHEndDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEndDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHEndDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEndDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHEndDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEndDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHEndDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEndDate.Height = 0.1875F;
			this.tbxHEndDate.Left = 7.375F;
			this.tbxHEndDate.Name = "tbxHEndDate";
			this.tbxHEndDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHEndDate.Text = "tbxHEndDate";
			this.tbxHEndDate.Top = 0.21875F;
			this.tbxHEndDate.Width = 0.9375F;
			// 
			// tbxHDescription
			// 
			this.tbxHDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDescription.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDescription.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDescription.Height = 0.1875F;
			this.tbxHDescription.Left = 8.375F;
			this.tbxHDescription.Name = "tbxHDescription";
			this.tbxHDescription.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHDescription.Text = "tbxHDescription";
			this.tbxHDescription.Top = 0.21875F;
			this.tbxHDescription.Width = 0.8125F;
			// 
			// line3
			// 
			this.line3.Border.BottomColor = System.Drawing.Color.Black;
			this.line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line3.Border.LeftColor = System.Drawing.Color.Black;
			this.line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line3.Border.RightColor = System.Drawing.Color.Black;
			this.line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line3.Border.TopColor = System.Drawing.Color.Black;
			this.line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line3.Height = 0F;
			this.line3.Left = 0F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.4270833F;
			this.line3.Width = 10.75F;
			this.line3.X1 = 0F;
			this.line3.X2 = 10.75F;
			this.line3.Y1 = 0.4270833F;
			this.line3.Y2 = 0.4270833F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.01041667F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// ReportSuspendDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 9.243167F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
				"ont-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
				"c; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDepName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPosName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTtlName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPsnNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPsnName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDepName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPosName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHTtlName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		public ReportSuspendDocument(string sql):base()
		{
			// This must run first, because the following lines set properties on controls that it
			// creates.
			InitializeComponent();
			this.pageHeader.Visible = false;
			
			this.GetDataSource(sql);

			this.lblTitle.Tag = "Cmn_suspendReport";

			this.LabelCollection = new DataDynamics.ActiveReports.Label[]{this.lblTitle};
			
			this.tbxHPsnNo.Tag = "Cmn_EmployeeNumber";
			this.tbxHPsnName.Tag = "Cmn_EmployeeName";
			this.tbxHCmpName.Tag = "Cmn_CompanyName";
			this.tbxHDepName.Tag = "Cmn_DepartmentName";
			this.tbxHPosName.Tag = "Cmn_Position";
			this.tbxHTtlName.Tag = "Cmn_Title";
			this.tbxHStartDate.Tag = "Cmn_StartDate";
			this.tbxHEndDate.Tag = "Cmn_EndDate";
			this.tbxHDescription.Tag = "Cmn_Description";

			// The header and detail arrays list the nine columns in the same order, so the caption
			// at each index goes with the value box at the same index.
			this.TextBoxHeaderCollection = new DataDynamics.ActiveReports.TextBox[]{this.tbxHPsnNo,
			this.tbxHPsnName,
			this.tbxHCmpName,
			this.tbxHDepName,
			this.tbxHPosName,
			this.tbxHTtlName,
			this.tbxHStartDate,
			this.tbxHEndDate,
			this.tbxHDescription};

			this.TextBoxCollection = new DataDynamics.ActiveReports.TextBox[]{this.tbxPsnNo,
			this.tbxPsnName,
			this.tbxCmpName,
			this.tbxDepName,
			this.tbxPosName,
			this.tbxTtlName,
			this.tbxStartDate,
			this.tbxEndDate,
			this.tbxDescription};

			this.PrintNewWidth(this.PrintWidth);
			this.LandScape=true;
		}
	}
}
