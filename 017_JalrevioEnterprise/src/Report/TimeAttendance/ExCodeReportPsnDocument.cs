/*
 * Lays out a landscape report with one group per PSNID value: a group header holding the employee
 * fields and the column captions, then one detail row per record with date, schedule, start, end,
 * total time and a code column. The constructor builds the controls, stores the query and the pay
 * code, and then sets up the data source and the column set. The pay code decides which labels and
 * text boxes go into the inherited collections. Localize then picks the title and the code
 * caption, and hides the columns that the pay code does not use.
 */
using Jalrevio.Enterprise.Report;
using Jalrevio.Localization;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
    /// <summary>
    /// Summary description for ExCodeReportPsnDocument.
    /// </summary>
    public class ExCodeReportPsnDocument : BaseReportDocument
    {
        private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Label lblEmpNo;
		private DataDynamics.ActiveReports.Label lblEmpName;
		private DataDynamics.ActiveReports.Label lblCompany;
		private DataDynamics.ActiveReports.Label lblDep;
		private DataDynamics.ActiveReports.Label lblPos;
		private DataDynamics.ActiveReports.Label lblTtl;
		private DataDynamics.ActiveReports.TextBox tbxTitle;
		private DataDynamics.ActiveReports.TextBox tbxPos;
		private DataDynamics.ActiveReports.TextBox tbxDep;
		private DataDynamics.ActiveReports.TextBox tbxCompany;
		private DataDynamics.ActiveReports.TextBox tbxEmpName;
		private DataDynamics.ActiveReports.TextBox tbxEmpNo;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label lblDate;
		private DataDynamics.ActiveReports.Label lblSchedule;
		private DataDynamics.ActiveReports.Label lblStartTime;
		private DataDynamics.ActiveReports.Label lblEndTime;
		private DataDynamics.ActiveReports.Label lblTotalTime;
		private DataDynamics.ActiveReports.TextBox tbxDate;
		private DataDynamics.ActiveReports.TextBox tbxSchedule;
		private DataDynamics.ActiveReports.TextBox tbxStartTime;
		private DataDynamics.ActiveReports.TextBox tbxEndTime;
		private DataDynamics.ActiveReports.TextBox tbxTotalTime;
		private DataDynamics.ActiveReports.Label lblExCode;
		private DataDynamics.ActiveReports.TextBox tbxExCode;
		/// <summary>
		/// Chooses both the columns registered in InitializeForFirst and the title, captions and
		/// hidden columns in Localize, so the two switches must agree on each code.
		/// </summary>
		private int _payCode = 0;

        /// <summary>
        /// Adds nothing of its own and only passes the disposing flag on to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// Each header caption shares its Left with the detail text box below it (0, 1.1875,
        /// 2.8125, 4, 5.1875, 6.375), so moving one column means moving both. In the group header,
        /// label1, label2 and label3 are empty coloured bands at Top 0, 0.1875 and 0.5625. They sit
        /// behind the title row, the employee caption row and the column caption row. The Top
        /// values are assigned before any text is set.
        /// </summary>
        private void InitializeComponent()
		{
            new System.Resources.ResourceManager(typeof(ExCodeReportPsnDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxSchedule = new DataDynamics.ActiveReports.TextBox();
			this.tbxStartTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxEndTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxTotalTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxExCode = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.lblEmpNo = new DataDynamics.ActiveReports.Label();
			this.lblEmpName = new DataDynamics.ActiveReports.Label();
			this.lblCompany = new DataDynamics.ActiveReports.Label();
			this.lblDep = new DataDynamics.ActiveReports.Label();
			this.lblPos = new DataDynamics.ActiveReports.Label();
			this.lblTtl = new DataDynamics.ActiveReports.Label();
			this.tbxTitle = new DataDynamics.ActiveReports.TextBox();
			this.tbxPos = new DataDynamics.ActiveReports.TextBox();
			this.tbxDep = new DataDynamics.ActiveReports.TextBox();
			this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmpName = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmpNo = new DataDynamics.ActiveReports.TextBox();
			this.lblDate = new DataDynamics.ActiveReports.Label();
			this.lblSchedule = new DataDynamics.ActiveReports.Label();
			this.lblStartTime = new DataDynamics.ActiveReports.Label();
			this.lblEndTime = new DataDynamics.ActiveReports.Label();
			this.lblTotalTime = new DataDynamics.ActiveReports.Label();
			this.lblExCode = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxExCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.tbxDate,
																						 this.tbxSchedule,
																						 this.tbxStartTime,
																						 this.tbxEndTime,
																						 this.tbxTotalTime,
																						 this.tbxExCode});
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
			this.tbxDate.Left = 0F;
			this.tbxDate.Name = "tbxDate";
			this.tbxDate.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxDate.Text = "tbxDate";
			this.tbxDate.Top = 0F;
			this.tbxDate.Width = 1.1875F;
			// 
			// tbxSchedule
			// 
			this.tbxSchedule.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSchedule.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSchedule.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSchedule.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSchedule.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSchedule.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSchedule.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSchedule.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSchedule.Height = 0.1875F;
			this.tbxSchedule.Left = 1.1875F;
			this.tbxSchedule.Name = "tbxSchedule";
			this.tbxSchedule.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSchedule.Text = "tbxSchedule";
			this.tbxSchedule.Top = 0F;
			this.tbxSchedule.Width = 1.63F;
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
			this.tbxStartTime.Height = 0.1875F;
			this.tbxStartTime.Left = 2.8125F;
			this.tbxStartTime.Name = "tbxStartTime";
			this.tbxStartTime.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxStartTime.Text = "tbxStartTime";
			this.tbxStartTime.Top = 0F;
			this.tbxStartTime.Width = 1.1875F;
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
			this.tbxEndTime.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxEndTime.Text = "tbxEndTime";
			this.tbxEndTime.Top = 0F;
			this.tbxEndTime.Width = 1.1875F;
			// 
			// tbxTotalTime
			// 
			this.tbxTotalTime.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTotalTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTotalTime.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTotalTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTotalTime.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTotalTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTotalTime.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTotalTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTotalTime.Height = 0.1875F;
			this.tbxTotalTime.Left = 5.1875F;
			this.tbxTotalTime.Name = "tbxTotalTime";
			this.tbxTotalTime.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxTotalTime.Text = "tbxTotalTime";
			this.tbxTotalTime.Top = 0F;
			this.tbxTotalTime.Width = 1.1875F;
			// 
			// tbxExCode
			// 
			this.tbxExCode.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxExCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxExCode.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxExCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxExCode.Border.RightColor = System.Drawing.Color.Black;
			this.tbxExCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxExCode.Border.TopColor = System.Drawing.Color.Black;
			this.tbxExCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxExCode.Height = 0.1875F;
			this.tbxExCode.Left = 6.375F;
			this.tbxExCode.Name = "tbxExCode";
			this.tbxExCode.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxExCode.Text = "tbxExCode";
			this.tbxExCode.Top = 0F;
			this.tbxExCode.Width = 1.1875F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.label1,
																							   this.label3,
																							   this.label2,
																							   this.lblEmpNo,
																							   this.lblEmpName,
																							   this.lblCompany,
																							   this.lblDep,
																							   this.lblPos,
																							   this.lblTtl,
																							   this.tbxTitle,
																							   this.tbxPos,
																							   this.tbxDep,
																							   this.tbxCompany,
																							   this.tbxEmpName,
																							   this.tbxEmpNo,
																							   this.lblDate,
																							   this.lblSchedule,
																							   this.lblStartTime,
																							   this.lblEndTime,
																							   this.lblTotalTime,
																							   this.lblExCode});
			this.groupHeader1.DataField = "PSNID";
			this.groupHeader1.Height = 0.7395833F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// label3
			// 
			this.label3.Border.BottomColor = System.Drawing.Color.Black;
			this.label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.LeftColor = System.Drawing.Color.Black;
			this.label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.RightColor = System.Drawing.Color.Black;
			this.label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.TopColor = System.Drawing.Color.Black;
			this.label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Height = 0.1875F;
			this.label3.HyperLink = null;
			this.label3.Left = 0F;
			this.label3.Name = "label3";
			this.label3.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
				"; font-size: 8.25pt; ";
			this.label3.Text = "";
			this.label3.Top = 0.5625F;
			this.label3.Width = 10.8125F;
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
			this.label1.Width = 10.813F;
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
			this.label2.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
				"; font-size: 8.25pt; ";
			this.label2.Text = "";
			this.label2.Top = 0.1875F;
			this.label2.Width = 10.8125F;
			// 
			// lblEmpNo
			// 
			this.lblEmpNo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEmpNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpNo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEmpNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpNo.Border.RightColor = System.Drawing.Color.Black;
			this.lblEmpNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpNo.Border.TopColor = System.Drawing.Color.Black;
			this.lblEmpNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpNo.Height = 0.19F;
			this.lblEmpNo.HyperLink = null;
			this.lblEmpNo.Left = 0F;
			this.lblEmpNo.Name = "lblEmpNo";
			this.lblEmpNo.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblEmpNo.Text = "lblEmpNo";
			this.lblEmpNo.Top = 0.1875F;
			this.lblEmpNo.Width = 1.1875F;
			// 
			// lblEmpName
			// 
			this.lblEmpName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEmpName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEmpName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpName.Border.RightColor = System.Drawing.Color.Black;
			this.lblEmpName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpName.Border.TopColor = System.Drawing.Color.Black;
			this.lblEmpName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpName.Height = 0.19F;
			this.lblEmpName.HyperLink = null;
			this.lblEmpName.Left = 1.1875F;
			this.lblEmpName.Name = "lblEmpName";
			this.lblEmpName.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblEmpName.Text = "lblEmpName";
			this.lblEmpName.Top = 0.1875F;
			this.lblEmpName.Width = 1.375F;
			// 
			// lblCompany
			// 
			this.lblCompany.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Border.RightColor = System.Drawing.Color.Black;
			this.lblCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Border.TopColor = System.Drawing.Color.Black;
			this.lblCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Height = 0.19F;
			this.lblCompany.HyperLink = null;
			this.lblCompany.Left = 2.5625F;
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblCompany.Text = "lblCompany";
			this.lblCompany.Top = 0.1875F;
			this.lblCompany.Width = 1.4375F;
			// 
			// lblDep
			// 
			this.lblDep.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDep.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDep.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Border.RightColor = System.Drawing.Color.Black;
			this.lblDep.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Border.TopColor = System.Drawing.Color.Black;
			this.lblDep.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Height = 0.19F;
			this.lblDep.HyperLink = null;
			this.lblDep.Left = 4F;
			this.lblDep.Name = "lblDep";
			this.lblDep.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblDep.Text = "lblDep";
			this.lblDep.Top = 0.1875F;
			this.lblDep.Width = 1.3125F;
			// 
			// lblPos
			// 
			this.lblPos.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPos.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPos.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPos.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPos.Border.RightColor = System.Drawing.Color.Black;
			this.lblPos.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPos.Border.TopColor = System.Drawing.Color.Black;
			this.lblPos.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPos.Height = 0.19F;
			this.lblPos.HyperLink = null;
			this.lblPos.Left = 5.3125F;
			this.lblPos.Name = "lblPos";
			this.lblPos.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblPos.Text = "lblPos";
			this.lblPos.Top = 0.1875F;
			this.lblPos.Width = 1F;
			// 
			// lblTtl
			// 
			this.lblTtl.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTtl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTtl.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTtl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTtl.Border.RightColor = System.Drawing.Color.Black;
			this.lblTtl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTtl.Border.TopColor = System.Drawing.Color.Black;
			this.lblTtl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTtl.Height = 0.19F;
			this.lblTtl.HyperLink = null;
			this.lblTtl.Left = 6.3125F;
			this.lblTtl.Name = "lblTtl";
			this.lblTtl.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblTtl.Text = "lblTtl";
			this.lblTtl.Top = 0.1875F;
			this.lblTtl.Width = 1F;
			// 
			// tbxTitle
			// 
			this.tbxTitle.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTitle.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTitle.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTitle.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTitle.Height = 0.1979167F;
			this.tbxTitle.Left = 6.3125F;
			this.tbxTitle.Name = "tbxTitle";
			this.tbxTitle.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxTitle.Text = "tbxTitle";
			this.tbxTitle.Top = 0.375F;
			this.tbxTitle.Width = 1F;
			// 
			// tbxPos
			// 
			this.tbxPos.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPos.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPos.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPos.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPos.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPos.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPos.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPos.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPos.Height = 0.1979167F;
			this.tbxPos.Left = 5.3125F;
			this.tbxPos.Name = "tbxPos";
			this.tbxPos.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxPos.Text = "tbxPos";
			this.tbxPos.Top = 0.375F;
			this.tbxPos.Width = 1F;
			// 
			// tbxDep
			// 
			this.tbxDep.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDep.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDep.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDep.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDep.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Height = 0.1875F;
			this.tbxDep.Left = 4F;
			this.tbxDep.Name = "tbxDep";
			this.tbxDep.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxDep.Text = "tbxDep.";
			this.tbxDep.Top = 0.375F;
			this.tbxDep.Width = 1.3125F;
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
			this.tbxCompany.Left = 2.5625F;
			this.tbxCompany.Name = "tbxCompany";
			this.tbxCompany.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCompany.Text = "tbxCompany";
			this.tbxCompany.Top = 0.375F;
			this.tbxCompany.Width = 1.4375F;
			// 
			// tbxEmpName
			// 
			this.tbxEmpName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEmpName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEmpName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEmpName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEmpName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpName.Height = 0.1875F;
			this.tbxEmpName.Left = 1.1875F;
			this.tbxEmpName.Name = "tbxEmpName";
			this.tbxEmpName.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxEmpName.Text = "tbxEmpName";
			this.tbxEmpName.Top = 0.375F;
			this.tbxEmpName.Width = 1.375F;
			// 
			// tbxEmpNo
			// 
			this.tbxEmpNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEmpNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEmpNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEmpNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEmpNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpNo.Height = 0.1875F;
			this.tbxEmpNo.Left = 0F;
			this.tbxEmpNo.Name = "tbxEmpNo";
			this.tbxEmpNo.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxEmpNo.Text = "tbxEmpNo";
			this.tbxEmpNo.Top = 0.375F;
			this.tbxEmpNo.Width = 1.1875F;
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
			this.lblDate.Height = 0.19F;
			this.lblDate.HyperLink = null;
			this.lblDate.Left = 0F;
			this.lblDate.Name = "lblDate";
			this.lblDate.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblDate.Text = "lblDate";
			this.lblDate.Top = 0.5625F;
			this.lblDate.Width = 1.1875F;
			// 
			// lblSchedule
			// 
			this.lblSchedule.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSchedule.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSchedule.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSchedule.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSchedule.Border.RightColor = System.Drawing.Color.Black;
			this.lblSchedule.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSchedule.Border.TopColor = System.Drawing.Color.Black;
			this.lblSchedule.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSchedule.Height = 0.1875F;
			this.lblSchedule.HyperLink = null;
			this.lblSchedule.Left = 1.1875F;
			this.lblSchedule.Name = "lblSchedule";
			this.lblSchedule.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblSchedule.Text = "lblSchedule";
			this.lblSchedule.Top = 0.5625F;
			this.lblSchedule.Width = 1.625F;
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
			this.lblStartTime.Height = 0.19F;
			this.lblStartTime.HyperLink = null;
			this.lblStartTime.Left = 2.8125F;
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblStartTime.Text = "lblStartTime";
			this.lblStartTime.Top = 0.5625F;
			this.lblStartTime.Width = 1.1875F;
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
			this.lblEndTime.Height = 0.19F;
			this.lblEndTime.HyperLink = null;
			this.lblEndTime.Left = 4F;
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblEndTime.Text = "lblEndTime";
			this.lblEndTime.Top = 0.5625F;
			this.lblEndTime.Width = 1.1875F;
			// 
			// lblTotalTime
			// 
			this.lblTotalTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTotalTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTotalTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblTotalTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblTotalTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotalTime.Height = 0.19F;
			this.lblTotalTime.HyperLink = null;
			this.lblTotalTime.Left = 5.1875F;
			this.lblTotalTime.Name = "lblTotalTime";
			this.lblTotalTime.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblTotalTime.Text = "lblTotalTime";
			this.lblTotalTime.Top = 0.5625F;
			this.lblTotalTime.Width = 1.1875F;
			// 
			// lblExCode
			// 
			this.lblExCode.Border.BottomColor = System.Drawing.Color.Black;
			this.lblExCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblExCode.Border.LeftColor = System.Drawing.Color.Black;
			this.lblExCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblExCode.Border.RightColor = System.Drawing.Color.Black;
			this.lblExCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblExCode.Border.TopColor = System.Drawing.Color.Black;
			this.lblExCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblExCode.Height = 0.19F;
			this.lblExCode.HyperLink = null;
			this.lblExCode.Left = 6.375F;
			this.lblExCode.Name = "lblExCode";
			this.lblExCode.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblExCode.Text = "lblExCode";
			this.lblExCode.Top = 0.5625F;
			this.lblExCode.Width = 1.1875F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";

			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.75F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
				"; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
				"lic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxExCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
        #endregion

        #region ExCodeReportPsnDocument - Constructor
        /// <summary>
        /// Holds the query passed to the constructor until InitializeForFirst hands it to
        /// GetDataSource.
        /// </summary>
        private string _sql = string.Empty;

        /// <summary>
        /// ExCodeReportPsnDocument - Constructor Method
        /// </summary>
        /// <param name="sql">SQL Query</param>
        /// <param name="payCode">Report type</param>
        public ExCodeReportPsnDocument(string sql, int payCode)
        {
            // 
            // Required for ActiveX Designer support
            // 
            InitializeComponent();
            // Both fields must be set before InitializeForFirst, which reads them, and after
            // InitializeComponent, because the switch there refers to the controls it creates.
            _sql = sql;
            _payCode = payCode;
            InitializeForFirst();
        }

        #endregion

        #region InitializeForFirst
        private void InitializeForFirst()
        {
            // The inherited page header is turned off, so the title is drawn through lblTitle in
            // the group header. It therefore repeats for each PSNID group rather than once per
            // page.
            this.pageHeader.Visible = false;
            GetDataSource(_sql);
            // PrintWidth is 10.75 and the left margin is 0.6, which makes 11.35. That only fits
            // across the 11.69 side of the paper, so the layout depends on this landscape setting.
            this.LandScape = true;

            switch (this._payCode)
            {
                // The four early/late codes keep every column, including total time and the code
                // column.
                case (int)PayCode.EarlyInHour:
                case (int)PayCode.EarlyOutHour:
                case (int)PayCode.LateInHour:
                case (int)PayCode.LateOutHour:
                    this.LabelCollection = new Label[] { lblTitle, lblEmpNo, lblEmpName, lblCompany, lblDep, lblPos, lblTtl, lblDate, lblSchedule, lblStartTime, lblEndTime, lblTotalTime, lblExCode };
                    this.TextBoxCollection = new TextBox[] { tbxEmpNo, tbxEmpName, tbxCompany, tbxDep, tbxPos, tbxTitle, tbxDate, tbxSchedule, tbxStartTime, tbxEndTime, tbxTotalTime, tbxExCode };
                    break;
                // These codes drop total time and the code column, matching the controls Localize
                // hides for the same codes.
                case (int)PayCode.ErrorCheck:
                case (int)PayCode.UnScheduleWork:
                    this.LabelCollection = new Label[] { lblTitle, lblEmpNo, lblEmpName, lblCompany, lblDep, lblPos, lblTtl, lblDate, lblSchedule, lblStartTime, lblEndTime };
                    this.TextBoxCollection = new TextBox[] { tbxEmpNo, tbxEmpName, tbxCompany, tbxDep, tbxPos, tbxTitle, tbxDate, tbxSchedule, tbxStartTime, tbxEndTime };
                    break;
                // Covers AbsentByLate and any code not listed. It keeps only the employee fields,
                // date and schedule, which matches AbsentByLate also hiding start and end time in
                // Localize.
                default:
                    this.LabelCollection = new Label[] { lblTitle, lblEmpNo, lblEmpName, lblCompany, lblDep, lblPos, lblTtl, lblDate, lblSchedule};
                    this.TextBoxCollection = new TextBox[] { tbxEmpNo, tbxEmpName, tbxCompany, tbxDep, tbxPos, tbxTitle, tbxDate, tbxSchedule };
                    break;
            }
            // Runs after the collections are chosen, since they differ by pay code.
            this.PrintNewWidth(this.PrintWidth);
        }
        #endregion

        #region localize
        /// <summary>
        /// Captions come from SysVariable.Localizer and not from the localizer argument. A pay code
        /// with no case here leaves lblTitle and lblExCode unchanged and every column visible.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            switch (this._payCode)
            {
                case (int)PayCode.EarlyInHour:
                    lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EarlyInReport");
                    lblExCode.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EarlyIn");// "조기입실";
                    break;
                case (int)PayCode.EarlyOutHour:
                    lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_LeavingEarlyReport");
                    lblExCode.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_LeavingEarly");//"조기퇴실";
                    break;
                case (int)PayCode.LateInHour:
                    lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_LateAttendanceReport");
                    lblExCode.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Lateness");//"지각";
                    break;
                case (int)PayCode.LateOutHour:
                    lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_LateOutReport");
                    lblExCode.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_LateOut");//"지각퇴실";
                    break;
                case (int)PayCode.ErrorCheck:
                    lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_ErrorCheckReport");
                    // Hiding both the caption and its text box keeps the header and detail rows
                    // aligned.
                    lblTotalTime.Visible = false;
                    tbxTotalTime.Visible = false;
                    lblExCode.Visible = false;
                    tbxExCode.Visible = false;
                    break;
                case (int)PayCode.AbsentByLate:
                    lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_AbsencewithoutNoticeReport");//"무단결근";
                    lblTotalTime.Visible = false;
                    tbxTotalTime.Visible = false;
                    lblExCode.Visible = false;
                    tbxExCode.Visible = false;
                    lblStartTime.Visible = false;
                    lblEndTime.Visible = false;
                    tbxStartTime.Visible = false;
                    tbxEndTime.Visible = false;
                    break;
                case (int)PayCode.UnScheduleWork:
                    lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_UnScheduleWorkReport");//"스케쥴 무시 근무";
                    lblTotalTime.Visible = false;
                    tbxTotalTime.Visible = false;
                    lblExCode.Visible = false;
                    tbxExCode.Visible = false;
                    break;
            }
			// These shared captions are set after the switch for every pay code, hidden columns
			// included.
			lblEmpNo.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeNumber");
			lblEmpName.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeName");
			lblCompany.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Company");
			lblDep.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Department");
			lblPos.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Position");
			lblTtl.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Title");
			lblDate.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Date");
			lblSchedule.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Schedule");
			lblStartTime.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_AttendTime");//"출근시간";
			lblEndTime.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_CloseTime");//사업장 퇴실시간
			lblTotalTime.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_TotalTime");
		}
		#endregion
	}
}
