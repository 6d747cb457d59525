/*
 * Builds a landscape time-attendance report that starts a new header block each time the PARID
 * value changes. The header band has two titled bars and a row of column captions. Each record
 * then prints as one detail row: employee, department, date, start and end times with their
 * readers, six code columns and a state column. The constructor lays out the controls, stores the
 * table and the six code captions, binds the data and registers label and text box arrays with the
 * base class. Localize later fills every caption.
 */
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
	/// <summary>
	/// The group header is keyed on the PARID field, so its captions reprint whenever that value
	/// changes between consecutive rows.
	/// </summary>
	public class DailyClosingPayRuleReportDocument : BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label lblPayRuleName;
		private DataDynamics.ActiveReports.TextBox tbxPayRuleName;
		private DataDynamics.ActiveReports.Label lblDepartmentName;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Label lblEmployeeName;
		private DataDynamics.ActiveReports.TextBox tbxEmployeeName;
		private DataDynamics.ActiveReports.TextBox tbxDepartmentName;
		private DataDynamics.ActiveReports.Label lblDate;
		private DataDynamics.ActiveReports.Label lblStartTime;
		private DataDynamics.ActiveReports.Label lblStReader;
		private DataDynamics.ActiveReports.Label lblEndTime;
		private DataDynamics.ActiveReports.Label lblEndReader;
		private DataDynamics.ActiveReports.Label lblCCDNO1;
		private DataDynamics.ActiveReports.Label lblCCDNO2;
		private DataDynamics.ActiveReports.Label lblCCDNO3;
		private DataDynamics.ActiveReports.Label lblCCDNO4;
		private DataDynamics.ActiveReports.Label lblCCDNO5;
		private DataDynamics.ActiveReports.Label lblCCDNO6;
		private DataDynamics.ActiveReports.Label lblDescription;
		private DataDynamics.ActiveReports.TextBox tbxDate;
		private DataDynamics.ActiveReports.TextBox tbxStartTime;
		private DataDynamics.ActiveReports.TextBox tbxStReader;
		private DataDynamics.ActiveReports.TextBox tbxEndTime;
		private DataDynamics.ActiveReports.TextBox tbxEndReader;
		private DataDynamics.ActiveReports.TextBox tbxCCDNO1;
		private DataDynamics.ActiveReports.TextBox tbxCCDNO2;
		private DataDynamics.ActiveReports.TextBox tbxCCDNO3;
		private DataDynamics.ActiveReports.TextBox tbxCCDNO4;
		private DataDynamics.ActiveReports.TextBox tbxCCDNO5;
		private DataDynamics.ActiveReports.TextBox tbxCCDNO6;
		private DataDynamics.ActiveReports.TextBox tbxDescription;
		private DataDynamics.ActiveReports.Shape shape3;
		private DataDynamics.ActiveReports.Label lblDailyClosingPayRuleBasicInfo;
		private DataDynamics.ActiveReports.Label lblDailyClosingPayRuleDetailInfo;
		
		/// <summary>
		/// Rows bound through GetDataSource during construction.
		/// </summary>
		private DataTable dtClosingPayRule;
		/// <summary>
		/// Captions for the six code columns; Localize reads indexes 0 to 5, so a shorter array
		/// throws IndexOutOfRangeException there.
		/// </summary>
		private string[] _codeLangs;
		
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Layout is in inches, and each detail column shares its Left value with its header
		/// caption. For example, the date column at 1.875 plus width 0.8125 ends at 2.6875, where
		/// start time begins. The last column ends near 9.458333 + 1.53 = 10.99, inside the 11.03
		/// print width.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(DailyClosingPayRuleReportDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxStartTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxStReader = new DataDynamics.ActiveReports.TextBox();
			this.tbxEndTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxEndReader = new DataDynamics.ActiveReports.TextBox();
			this.tbxCCDNO1 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCCDNO2 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCCDNO3 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCCDNO4 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCCDNO5 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCCDNO6 = new DataDynamics.ActiveReports.TextBox();
			this.tbxDescription = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmployeeName = new DataDynamics.ActiveReports.TextBox();
			this.tbxDepartmentName = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblPayRuleName = new DataDynamics.ActiveReports.Label();
			this.tbxPayRuleName = new DataDynamics.ActiveReports.TextBox();
			this.lblDepartmentName = new DataDynamics.ActiveReports.Label();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.lblEmployeeName = new DataDynamics.ActiveReports.Label();
			this.lblDate = new DataDynamics.ActiveReports.Label();
			this.lblStartTime = new DataDynamics.ActiveReports.Label();
			this.lblStReader = new DataDynamics.ActiveReports.Label();
			this.lblEndTime = new DataDynamics.ActiveReports.Label();
			this.lblEndReader = new DataDynamics.ActiveReports.Label();
			this.lblCCDNO1 = new DataDynamics.ActiveReports.Label();
			this.lblCCDNO2 = new DataDynamics.ActiveReports.Label();
			this.lblCCDNO3 = new DataDynamics.ActiveReports.Label();
			this.lblCCDNO4 = new DataDynamics.ActiveReports.Label();
			this.lblCCDNO5 = new DataDynamics.ActiveReports.Label();
			this.lblCCDNO6 = new DataDynamics.ActiveReports.Label();
			this.lblDescription = new DataDynamics.ActiveReports.Label();
			this.shape3 = new DataDynamics.ActiveReports.Shape();
			this.lblDailyClosingPayRuleBasicInfo = new DataDynamics.ActiveReports.Label();
			this.lblDailyClosingPayRuleDetailInfo = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStReader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndReader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDepartmentName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPayRuleName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPayRuleName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDepartmentName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmployeeName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStReader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndReader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDailyClosingPayRuleBasicInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDailyClosingPayRuleDetailInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.tbxDate,
																						 this.tbxStartTime,
																						 this.tbxStReader,
																						 this.tbxEndTime,
																						 this.tbxEndReader,
																						 this.tbxCCDNO1,
																						 this.tbxCCDNO2,
																						 this.tbxCCDNO3,
																						 this.tbxCCDNO4,
																						 this.tbxCCDNO5,
																						 this.tbxCCDNO6,
																						 this.tbxDescription,
																						 this.tbxEmployeeName,
																						 this.tbxDepartmentName});
			this.detail.Height = 0.1979167F;
			this.detail.Name = "detail";
			// 
			// tbxDate
			// 
			this.tbxDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDate.Height = 0.1875F;
			this.tbxDate.Left = 1.875F;
			this.tbxDate.Name = "tbxDate";
			this.tbxDate.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxDate.Text = "tbxDate";
			this.tbxDate.Top = 0F;
			this.tbxDate.Width = 0.8125F;
			// 
			// tbxStartTime
			// 
			this.tbxStartTime.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxStartTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartTime.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxStartTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartTime.Border.RightColor = System.Drawing.Color.Black;
			this.tbxStartTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartTime.Border.TopColor = System.Drawing.Color.Black;
			this.tbxStartTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartTime.Height = 0.188F;
			this.tbxStartTime.Left = 2.6875F;
			this.tbxStartTime.Name = "tbxStartTime";
			this.tbxStartTime.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxStartTime.Text = "tbxStartTime";
			this.tbxStartTime.Top = 0F;
			this.tbxStartTime.Width = 0.563F;
			// 
			// tbxStReader
			// 
			this.tbxStReader.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxStReader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStReader.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxStReader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStReader.Border.RightColor = System.Drawing.Color.Black;
			this.tbxStReader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStReader.Border.TopColor = System.Drawing.Color.Black;
			this.tbxStReader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStReader.Height = 0.1875F;
			this.tbxStReader.Left = 3.25F;
			this.tbxStReader.Name = "tbxStReader";
			this.tbxStReader.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxStReader.Text = "tbxStReader";
			this.tbxStReader.Top = 0F;
			this.tbxStReader.Width = 0.75F;
			// 
			// tbxEndTime
			// 
			this.tbxEndTime.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEndTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndTime.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEndTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndTime.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEndTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndTime.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEndTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndTime.Height = 0.1875F;
			this.tbxEndTime.Left = 4F;
			this.tbxEndTime.Name = "tbxEndTime";
			this.tbxEndTime.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxEndTime.Text = "tbxEndTime";
			this.tbxEndTime.Top = 0F;
			this.tbxEndTime.Width = 0.52F;
			// 
			// tbxEndReader
			// 
			this.tbxEndReader.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEndReader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndReader.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEndReader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndReader.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEndReader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndReader.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEndReader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndReader.Height = 0.1875F;
			this.tbxEndReader.Left = 4.520833F;
			this.tbxEndReader.Name = "tbxEndReader";
			this.tbxEndReader.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxEndReader.Text = "tbxEndReader";
			this.tbxEndReader.Top = 0F;
			this.tbxEndReader.Width = 0.79F;
			// 
			// tbxCCDNO1
			// 
			this.tbxCCDNO1.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCCDNO1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO1.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCCDNO1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO1.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCCDNO1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO1.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCCDNO1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO1.Height = 0.1875F;
			this.tbxCCDNO1.Left = 5.3125F;
			this.tbxCCDNO1.Name = "tbxCCDNO1";
			this.tbxCCDNO1.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxCCDNO1.Text = "tbxCCDNO1";
			this.tbxCCDNO1.Top = 0F;
			this.tbxCCDNO1.Width = 0.6875F;
			// 
			// tbxCCDNO2
			// 
			this.tbxCCDNO2.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCCDNO2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO2.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCCDNO2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO2.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCCDNO2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO2.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCCDNO2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO2.Height = 0.1875F;
			this.tbxCCDNO2.Left = 6F;
			this.tbxCCDNO2.Name = "tbxCCDNO2";
			this.tbxCCDNO2.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxCCDNO2.Text = "tbxCCDNO2";
			this.tbxCCDNO2.Top = 0F;
			this.tbxCCDNO2.Width = 0.6875F;
			// 
			// tbxCCDNO3
			// 
			this.tbxCCDNO3.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCCDNO3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO3.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCCDNO3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO3.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCCDNO3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO3.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCCDNO3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO3.Height = 0.1875F;
			this.tbxCCDNO3.Left = 6.6875F;
			this.tbxCCDNO3.Name = "tbxCCDNO3";
			this.tbxCCDNO3.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxCCDNO3.Text = "tbxCCDNO3";
			this.tbxCCDNO3.Top = 0F;
			this.tbxCCDNO3.Width = 0.6875F;
			// 
			// tbxCCDNO4
			// 
			this.tbxCCDNO4.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCCDNO4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO4.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCCDNO4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO4.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCCDNO4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO4.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCCDNO4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO4.Height = 0.1875F;
			this.tbxCCDNO4.Left = 7.385417F;
			this.tbxCCDNO4.Name = "tbxCCDNO4";
			this.tbxCCDNO4.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxCCDNO4.Text = "tbxCCDNO4";
			this.tbxCCDNO4.Top = 0F;
			this.tbxCCDNO4.Width = 0.6875F;
			// 
			// tbxCCDNO5
			// 
			this.tbxCCDNO5.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCCDNO5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO5.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCCDNO5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO5.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCCDNO5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO5.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCCDNO5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO5.Height = 0.1875F;
			this.tbxCCDNO5.Left = 8.0625F;
			this.tbxCCDNO5.Name = "tbxCCDNO5";
			this.tbxCCDNO5.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxCCDNO5.Text = "tbxCCDNO5";
			this.tbxCCDNO5.Top = 0F;
			this.tbxCCDNO5.Width = 0.6875F;
			// 
			// tbxCCDNO6
			// 
			this.tbxCCDNO6.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCCDNO6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO6.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCCDNO6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO6.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCCDNO6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO6.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCCDNO6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCCDNO6.Height = 0.1875F;
			this.tbxCCDNO6.Left = 8.760417F;
			this.tbxCCDNO6.Name = "tbxCCDNO6";
			this.tbxCCDNO6.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxCCDNO6.Text = "tbxCCDNO6";
			this.tbxCCDNO6.Top = 0F;
			this.tbxCCDNO6.Width = 0.6875F;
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
			this.tbxDescription.Left = 9.458333F;
			this.tbxDescription.Name = "tbxDescription";
			this.tbxDescription.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
			this.tbxDescription.Text = "tbxDescription";
			this.tbxDescription.Top = 0F;
			this.tbxDescription.Width = 1.53F;
			// 
			// tbxEmployeeName
			// 
			this.tbxEmployeeName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEmployeeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmployeeName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEmployeeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmployeeName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEmployeeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmployeeName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEmployeeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmployeeName.Height = 0.1875F;
			this.tbxEmployeeName.Left = 0F;
			this.tbxEmployeeName.Name = "tbxEmployeeName";
			this.tbxEmployeeName.Style = "text-align: center; ";
			this.tbxEmployeeName.Text = "tbxEmployeeName";
			this.tbxEmployeeName.Top = 0F;
			this.tbxEmployeeName.Width = 0.875F;
			// 
			// tbxDepartmentName
			// 
			this.tbxDepartmentName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDepartmentName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepartmentName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDepartmentName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepartmentName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDepartmentName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepartmentName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDepartmentName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDepartmentName.Height = 0.1875F;
			this.tbxDepartmentName.Left = 0.875F;
			this.tbxDepartmentName.Name = "tbxDepartmentName";
			this.tbxDepartmentName.Style = "text-align: center; ";
			this.tbxDepartmentName.Text = "tbxDepartmentName";
			this.tbxDepartmentName.Top = 0F;
			this.tbxDepartmentName.Width = 1F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.shape1,
																							   this.lblPayRuleName,
																							   this.tbxPayRuleName,
																							   this.lblDepartmentName,
																							   this.shape2,
																							   this.lblEmployeeName,
																							   this.lblDate,
																							   this.lblStartTime,
																							   this.lblStReader,
																							   this.lblEndTime,
																							   this.lblEndReader,
																							   this.lblCCDNO1,
																							   this.lblCCDNO2,
																							   this.lblCCDNO3,
																							   this.lblCCDNO4,
																							   this.lblCCDNO5,
																							   this.lblCCDNO6,
																							   this.lblDescription,
																							   this.shape3,
																							   this.lblDailyClosingPayRuleBasicInfo,
																							   this.lblDailyClosingPayRuleDetailInfo});
			this.groupHeader1.DataField = "PARID";
			this.groupHeader1.Height = 1.1875F;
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
			this.shape1.Width = 11F;
			// 
			// lblPayRuleName
			// 
			this.lblPayRuleName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPayRuleName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPayRuleName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPayRuleName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPayRuleName.Border.RightColor = System.Drawing.Color.Black;
			this.lblPayRuleName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPayRuleName.Border.TopColor = System.Drawing.Color.Black;
			this.lblPayRuleName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPayRuleName.Height = 0.19F;
			this.lblPayRuleName.HyperLink = null;
			this.lblPayRuleName.Left = 0F;
			this.lblPayRuleName.Name = "lblPayRuleName";
			this.lblPayRuleName.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
				"pt; vertical-align: middle; ";
			this.lblPayRuleName.Text = "lblPayRuleName";
			this.lblPayRuleName.Top = 0.375F;
			this.lblPayRuleName.Width = 1.75F;
			// 
			// tbxPayRuleName
			// 
			this.tbxPayRuleName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPayRuleName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPayRuleName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPayRuleName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPayRuleName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPayRuleName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPayRuleName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPayRuleName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPayRuleName.Height = 0.1875F;
			this.tbxPayRuleName.Left = 0F;
			this.tbxPayRuleName.Name = "tbxPayRuleName";
			this.tbxPayRuleName.Style = "text-align: center; ";
			this.tbxPayRuleName.Text = "tbxPayRuleName";
			this.tbxPayRuleName.Top = 0.5625F;
			this.tbxPayRuleName.Width = 1.75F;
			// 
			// lblDepartmentName
			// 
			this.lblDepartmentName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDepartmentName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartmentName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDepartmentName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartmentName.Border.RightColor = System.Drawing.Color.Black;
			this.lblDepartmentName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartmentName.Border.TopColor = System.Drawing.Color.Black;
			this.lblDepartmentName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDepartmentName.Height = 0.25F;
			this.lblDepartmentName.HyperLink = null;
			this.lblDepartmentName.Left = 0.875F;
			this.lblDepartmentName.Name = "lblDepartmentName";
			this.lblDepartmentName.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblDepartmentName.Text = "lblDepartmentName";
			this.lblDepartmentName.Top = 0.9375F;
			this.lblDepartmentName.Width = 1F;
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
			this.shape2.Top = 0.75F;
			this.shape2.Width = 11F;
			// 
			// lblEmployeeName
			// 
			this.lblEmployeeName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEmployeeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmployeeName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEmployeeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmployeeName.Border.RightColor = System.Drawing.Color.Black;
			this.lblEmployeeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmployeeName.Border.TopColor = System.Drawing.Color.Black;
			this.lblEmployeeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmployeeName.Height = 0.25F;
			this.lblEmployeeName.HyperLink = null;
			this.lblEmployeeName.Left = 0F;
			this.lblEmployeeName.Name = "lblEmployeeName";
			this.lblEmployeeName.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblEmployeeName.Text = "lblEmployeeName";
			this.lblEmployeeName.Top = 0.9375F;
			this.lblEmployeeName.Width = 0.875F;
			// 
			// lblDate
			// 
			this.lblDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDate.Height = 0.25F;
			this.lblDate.HyperLink = null;
			this.lblDate.Left = 1.875F;
			this.lblDate.Name = "lblDate";
			this.lblDate.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblDate.Text = "lblDate";
			this.lblDate.Top = 0.9375F;
			this.lblDate.Width = 0.8125F;
			// 
			// lblStartTime
			// 
			this.lblStartTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblStartTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStartTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblStartTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStartTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblStartTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStartTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblStartTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStartTime.Height = 0.27F;
			this.lblStartTime.HyperLink = null;
			this.lblStartTime.Left = 2.6875F;
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblStartTime.Text = "lblStartTime";
			this.lblStartTime.Top = 0.9375F;
			this.lblStartTime.Width = 0.5625F;
			// 
			// lblStReader
			// 
			this.lblStReader.Border.BottomColor = System.Drawing.Color.Black;
			this.lblStReader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStReader.Border.LeftColor = System.Drawing.Color.Black;
			this.lblStReader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStReader.Border.RightColor = System.Drawing.Color.Black;
			this.lblStReader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStReader.Border.TopColor = System.Drawing.Color.Black;
			this.lblStReader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStReader.Height = 0.27F;
			this.lblStReader.HyperLink = null;
			this.lblStReader.Left = 3.25F;
			this.lblStReader.Name = "lblStReader";
			this.lblStReader.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblStReader.Text = "lblStReader";
			this.lblStReader.Top = 0.9375F;
			this.lblStReader.Width = 0.75F;
			// 
			// lblEndTime
			// 
			this.lblEndTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEndTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEndTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblEndTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblEndTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndTime.Height = 0.27F;
			this.lblEndTime.HyperLink = null;
			this.lblEndTime.Left = 4F;
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblEndTime.Text = "lblEndTime";
			this.lblEndTime.Top = 0.9375F;
			this.lblEndTime.Width = 0.53F;
			// 
			// lblEndReader
			// 
			this.lblEndReader.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEndReader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndReader.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEndReader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndReader.Border.RightColor = System.Drawing.Color.Black;
			this.lblEndReader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndReader.Border.TopColor = System.Drawing.Color.Black;
			this.lblEndReader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndReader.Height = 0.27F;
			this.lblEndReader.HyperLink = null;
			this.lblEndReader.Left = 4.520833F;
			this.lblEndReader.Name = "lblEndReader";
			this.lblEndReader.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblEndReader.Text = "lblEndReader";
			this.lblEndReader.Top = 0.9375F;
			this.lblEndReader.Width = 0.79F;
			// 
			// lblCCDNO1
			// 
			this.lblCCDNO1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCCDNO1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCCDNO1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO1.Border.RightColor = System.Drawing.Color.Black;
			this.lblCCDNO1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO1.Border.TopColor = System.Drawing.Color.Black;
			this.lblCCDNO1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO1.Height = 0.27F;
			this.lblCCDNO1.HyperLink = null;
			this.lblCCDNO1.Left = 5.3125F;
			this.lblCCDNO1.Name = "lblCCDNO1";
			this.lblCCDNO1.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblCCDNO1.Text = "lblCCDNO1";
			this.lblCCDNO1.Top = 0.9375F;
			this.lblCCDNO1.Width = 0.6875F;
			// 
			// lblCCDNO2
			// 
			this.lblCCDNO2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCCDNO2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCCDNO2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO2.Border.RightColor = System.Drawing.Color.Black;
			this.lblCCDNO2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO2.Border.TopColor = System.Drawing.Color.Black;
			this.lblCCDNO2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO2.Height = 0.27F;
			this.lblCCDNO2.HyperLink = null;
			this.lblCCDNO2.Left = 6F;
			this.lblCCDNO2.Name = "lblCCDNO2";
			this.lblCCDNO2.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblCCDNO2.Text = "lblCCDNO2";
			this.lblCCDNO2.Top = 0.9375F;
			this.lblCCDNO2.Width = 0.6875F;
			// 
			// lblCCDNO3
			// 
			this.lblCCDNO3.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCCDNO3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO3.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCCDNO3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO3.Border.RightColor = System.Drawing.Color.Black;
			this.lblCCDNO3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO3.Border.TopColor = System.Drawing.Color.Black;
			this.lblCCDNO3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO3.Height = 0.27F;
			this.lblCCDNO3.HyperLink = null;
			this.lblCCDNO3.Left = 6.6875F;
			this.lblCCDNO3.Name = "lblCCDNO3";
			this.lblCCDNO3.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblCCDNO3.Text = "lblCCDNO3";
			this.lblCCDNO3.Top = 0.9375F;
			this.lblCCDNO3.Width = 0.6875F;
			// 
			// lblCCDNO4
			// 
			this.lblCCDNO4.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCCDNO4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO4.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCCDNO4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO4.Border.RightColor = System.Drawing.Color.Black;
			this.lblCCDNO4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO4.Border.TopColor = System.Drawing.Color.Black;
			this.lblCCDNO4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO4.Height = 0.27F;
			this.lblCCDNO4.HyperLink = null;
			this.lblCCDNO4.Left = 7.375F;
			this.lblCCDNO4.Name = "lblCCDNO4";
			this.lblCCDNO4.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblCCDNO4.Text = "lblCCDNO4";
			this.lblCCDNO4.Top = 0.9375F;
			this.lblCCDNO4.Width = 0.6875F;
			// 
			// lblCCDNO5
			// 
			this.lblCCDNO5.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCCDNO5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO5.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCCDNO5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO5.Border.RightColor = System.Drawing.Color.Black;
			this.lblCCDNO5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO5.Border.TopColor = System.Drawing.Color.Black;
			this.lblCCDNO5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO5.Height = 0.27F;
			this.lblCCDNO5.HyperLink = null;
			this.lblCCDNO5.Left = 8.0625F;
			this.lblCCDNO5.Name = "lblCCDNO5";
			this.lblCCDNO5.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblCCDNO5.Text = "lblCCDNO5";
			this.lblCCDNO5.Top = 0.9375F;
			this.lblCCDNO5.Width = 0.6875F;
			// 
			// lblCCDNO6
			// 
			this.lblCCDNO6.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCCDNO6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO6.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCCDNO6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO6.Border.RightColor = System.Drawing.Color.Black;
			this.lblCCDNO6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO6.Border.TopColor = System.Drawing.Color.Black;
			this.lblCCDNO6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCCDNO6.Height = 0.27F;
			this.lblCCDNO6.HyperLink = null;
			this.lblCCDNO6.Left = 8.760417F;
			this.lblCCDNO6.Name = "lblCCDNO6";
			this.lblCCDNO6.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblCCDNO6.Text = "lblCCDNO6";
			this.lblCCDNO6.Top = 0.9375F;
			this.lblCCDNO6.Width = 0.6875F;
			// 
			// lblDescription
			// 
			this.lblDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDescription.Border.RightColor = System.Drawing.Color.Black;
			this.lblDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDescription.Border.TopColor = System.Drawing.Color.Black;
			this.lblDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDescription.Height = 0.27F;
			this.lblDescription.HyperLink = null;
			this.lblDescription.Left = 9.458333F;
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 8" +
				"pt; vertical-align: middle; ";
			this.lblDescription.Text = "lblDescription";
			this.lblDescription.Top = 0.9375F;
			this.lblDescription.Width = 1.53F;
			// 
			// shape3
			// 
			this.shape3.BackColor = System.Drawing.Color.LightSteelBlue;
			this.shape3.Border.BottomColor = System.Drawing.Color.Black;
			this.shape3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape3.Border.LeftColor = System.Drawing.Color.Black;
			this.shape3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape3.Border.RightColor = System.Drawing.Color.Black;
			this.shape3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape3.Border.TopColor = System.Drawing.Color.Black;
			this.shape3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape3.Height = 0.1875F;
			this.shape3.Left = 0F;
			this.shape3.LineColor = System.Drawing.Color.Transparent;
			this.shape3.Name = "shape3";
			this.shape3.RoundingRadius = 9.999999F;
			this.shape3.Top = 0.1875F;
			this.shape3.Width = 11F;
			// 
			// lblDailyClosingPayRuleBasicInfo
			// 
			this.lblDailyClosingPayRuleBasicInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDailyClosingPayRuleBasicInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDailyClosingPayRuleBasicInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDailyClosingPayRuleBasicInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDailyClosingPayRuleBasicInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblDailyClosingPayRuleBasicInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDailyClosingPayRuleBasicInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblDailyClosingPayRuleBasicInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDailyClosingPayRuleBasicInfo.Height = 0.1875F;
			this.lblDailyClosingPayRuleBasicInfo.HyperLink = null;
			this.lblDailyClosingPayRuleBasicInfo.Left = 0F;
			this.lblDailyClosingPayRuleBasicInfo.Name = "lblDailyClosingPayRuleBasicInfo";
			this.lblDailyClosingPayRuleBasicInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9pt" +
				"; vertical-align: middle; ";
			this.lblDailyClosingPayRuleBasicInfo.Text = "lblDailyClosingPayRuleBasicInfo";
			this.lblDailyClosingPayRuleBasicInfo.Top = 0.1875F;
			this.lblDailyClosingPayRuleBasicInfo.Width = 3.5F;
			// 
			// lblDailyClosingPayRuleDetailInfo
			// 
			this.lblDailyClosingPayRuleDetailInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDailyClosingPayRuleDetailInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDailyClosingPayRuleDetailInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDailyClosingPayRuleDetailInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDailyClosingPayRuleDetailInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblDailyClosingPayRuleDetailInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDailyClosingPayRuleDetailInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblDailyClosingPayRuleDetailInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDailyClosingPayRuleDetailInfo.Height = 0.1875F;
			this.lblDailyClosingPayRuleDetailInfo.HyperLink = null;
			this.lblDailyClosingPayRuleDetailInfo.Left = 0F;
			this.lblDailyClosingPayRuleDetailInfo.Name = "lblDailyClosingPayRuleDetailInfo";
			this.lblDailyClosingPayRuleDetailInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9pt" +
				"; vertical-align: middle; ";
			this.lblDailyClosingPayRuleDetailInfo.Text = "lblDailyClosingPayRuleDetailInfo";
			this.lblDailyClosingPayRuleDetailInfo.Top = 0.75F;
			this.lblDailyClosingPayRuleDetailInfo.Width = 3.5F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// DailyClosingPayRuleReportDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 11.03F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStReader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndReader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDepartmentName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPayRuleName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPayRuleName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDepartmentName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmployeeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStReader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndReader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCCDNO6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDailyClosingPayRuleBasicInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDailyClosingPayRuleDetailInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public DailyClosingPayRuleReportDocument(DataTable dt, string[] code)
		{
			InitializeComponent();
			
			this.dtClosingPayRule = dt;
			// Only stored here; the code captions are written by Localize.
			_codeLangs = code;
			
			// 보고서 첫번째 초기 설정(프린터 불러오기 전에 설정해야 할 옵션)
			this.InitializeForFirst();
		}

		/// <summary>
		/// Hides the inherited page header and binds the table. It then registers captions and
		/// value controls with the base class, grows the detail row from its designed 0.1979 to
		/// 0.45 and switches to landscape.
		/// </summary>
		private void InitializeForFirst()
		{
			this.pageHeader.Visible = false;

			// Dates follow the current culture's short date pattern, so output depends on regional
			// settings.
			this.tbxDate.OutputFormat			= string.Format("{0}",System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern);

			GetDataSource(dtClosingPayRule);
			
			// 출력 그리드 컨트럴 조정
			this.LabelCollection = new Label[]
				{this.lblTitle, this.lblDailyClosingPayRuleBasicInfo, this.lblPayRuleName, this.lblEmployeeName, this.lblDepartmentName,
					this.lblDailyClosingPayRuleDetailInfo,
					this.lblDate, this.lblStartTime, this.lblStReader, this.lblEndTime, this.lblEndReader, this.lblCCDNO1, this.lblCCDNO2, 
					this.lblCCDNO3, this.lblCCDNO4, this.lblCCDNO5, this.lblCCDNO6, this.lblDescription};
			// Starting at 1 leaves lblTitle, the first entry, untouched.
			for(int i = 1; i < this.LabelCollection.Length; i++)
			{
				this.detail.Controls.Remove(this.LabelCollection[i]);
			}

			// Listed in the same order as their captions in LabelCollection, leaving out lblTitle
			// and the two section-title labels, which have no text box.
			this.TextBoxCollection = new TextBox[]
				{this.tbxPayRuleName, this.tbxEmployeeName, this.tbxDepartmentName,
					this.tbxDate, this.tbxStartTime, this.tbxStReader, this.tbxEndTime, this.tbxEndReader,
					this.tbxCCDNO1, this.tbxCCDNO2, this.tbxCCDNO3, this.tbxCCDNO4, this.tbxCCDNO5, this.tbxCCDNO6, this.tbxDescription};
			
			// 그리드 형태의 Detail 부분 크기 조정
			this.detail.Height = 0.45F; 
			// Called only after both collections are assigned.
			this.PrintNewWidth(this.PrintWidth);

			// The designer's A4 page is 8.27 inches wide, which in portrait cannot hold the
			// 11.03-inch print width.
			this.LandScape		= true;
		}
#region 다국어변환
		// 다국어 변환추가
		public override void Localize(ILocalizer localizer)
		{
			// 용어
			lblTitle.Text 						= SysVariable.Localizer.GetLocalizedForm("Cmn_DailyClosingReportPayrule");
			lblDailyClosingPayRuleBasicInfo.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_DailyClosingPayRuleBasicInfo");
			lblDailyClosingPayRuleDetailInfo.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_DailyClosingPayRuleDetailInfo");
			lblPayRuleName.Text				= SysVariable.Localizer.GetLocalizedForm("Cmn_PayRule");
			lblEmployeeName.Text				= SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeName");
			lblDepartmentName.Text				= SysVariable.Localizer.GetLocalizedForm("Cmn_DepartmentName");
			lblDate.Text						= SysVariable.Localizer.GetLocalizedForm("Cmn_Date");
			lblStartTime.Text					= SysVariable.Localizer.GetLocalizedForm("Cmn_AttendTime");
			lblStReader.Text					= SysVariable.Localizer.GetLocalizedForm("Cmn_AttendReader");
			lblEndTime.Text						= SysVariable.Localizer.GetLocalizedForm("Cmn_CloseTime");
			lblEndReader.Text					= SysVariable.Localizer.GetLocalizedForm("Cmn_ClosingReader");
			
			// Copied in order from the constructor's array rather than looked up by key.
			lblCCDNO1.Text						= this._codeLangs[0];
			lblCCDNO2.Text						= this._codeLangs[1];
			lblCCDNO3.Text						= this._codeLangs[2];
			lblCCDNO4.Text						= this._codeLangs[3];
			lblCCDNO5.Text						= this._codeLangs[4];
			lblCCDNO6.Text						= this._codeLangs[5];

			// This caption uses the state key although the control is named lblDescription.
			lblDescription.Text					= SysVariable.Localizer.GetLocalizedForm("Cmn_State");
		}
#endregion


	}
}
