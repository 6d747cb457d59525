/*
 * Lays out a per-employee overtime report with ActiveReports, fed by a SQL string passed to the
 * constructor. The constructor builds all controls first, then stores the query. It then loads
 * data through the base class's GetDataSource, switches to landscape, and hands the base class its
 * label array, text box array and print width. Rows are grouped by PSNID. The group header carries
 * employee details and column headings, and each detail row carries one record's date, schedule,
 * start and end times and overtime columns.
 */
using DataDynamics.ActiveReports;

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
	public class OverTimeReportPsnDocument : BaseReportDocument
	{
		Detail detail;
		GroupHeader groupHeader1;
		GroupFooter groupFooter1;
		/// <summary>
		/// Blank coloured bands behind the group header rows; Localize never sets their text.
		/// </summary>
		Label label1;
		Label label2;
		Label label3;
		Label lblEmpNo;
		Label lblEmpName;
		Label lblCompany;
		Label lblDep;
		Label lblPos;
		Label lblTtl;
		TextBox tbxEmpName;
		TextBox tbxCompany;
		TextBox tbxDep;
		TextBox tbxPos;
		TextBox tbxTitle;
		Label lblDate;
		Label lblSchedule;
		Label lblStartTime;
		Label lblEndTime;
		Label lblOT0;
		Label lblOT2;
		Label lblOT3;
		Label lblOT5;
		Label lblOT1;
		Label lblOT4;
		Label lblOTTotal;
		TextBox tbxEmpNo;
		TextBox tbxDate;
		TextBox tbxSchedule;
		TextBox tbxStartTime;
		TextBox tbxEndTime;
		TextBox tbxOT0;
		TextBox tbxOT2;
		TextBox tbxOT1;
		TextBox tbxOT4;
		TextBox tbxOT3;
		TextBox tbxTotal;
		TextBox tbxOT5;
		private string _sql = string.Empty;

		/// <summary>
		/// InitializeComponent must run before InitializeForFirst, since the label and text box
		/// arrays built there reference controls that only exist afterwards.
		/// </summary>
		public OverTimeReportPsnDocument(string sql)
		{
			InitializeComponent();
			_sql = sql;
			InitializeForFirst();
		}

		private void InitializeForFirst()
		{
			this.pageHeader.Visible = false;

			// Depends on _sql already being set, which the constructor does before calling this
			// method.
			GetDataSource(_sql);

			LandScape = true;
			LabelCollection = new Label[] { this.lblTitle, this.lblEmpNo ,this.lblEmpName , this.lblCompany , this.lblDep ,this.lblPos ,
											this.lblTtl,this.lblDate,this.lblSchedule,this.lblStartTime,this.lblEndTime,
											this.lblOT0,this.lblOT1,this.lblOT2,this.lblOT3, this.lblOT4, this.lblOT5, this.lblOTTotal};
			// Starting at 1 leaves lblTitle, at index 0, out of the removal loop.
			for (int i = 1; i < LabelCollection.Length; i++)
			{
				this.detail.Controls.Remove(LabelCollection[i]);
			}

            TextBoxCollection = new TextBox[] { this.tbxEmpNo, this.tbxEmpName, this.tbxCompany, this.tbxDep, this.tbxPos, this.tbxTitle,
                                                this.tbxDate, this.tbxSchedule, this.tbxStartTime, this.tbxEndTime, 
                                                this.tbxOT0, this.tbxOT1, this.tbxOT2, this.tbxOT3, this.tbxOT4, this.tbxOT5, this.tbxTotal};

			// PrintWidth at this point is the 10.75 set in InitializeComponent.
			PrintNewWidth(this.PrintWidth);
		}

		#region 다국어 지원

		/// <summary>
		/// 다국어 지원 객체
		/// </summary>
		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			// Every heading reads its text from SysVariable.Localizer by resource key; lblTitle is
			// inherited from the base class rather than declared here.
			this.lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_OverTimeReport");
			this.lblEmpNo.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeNumber");
			this.lblEmpName.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeName");
			this.lblCompany.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Company");
			this.lblDep.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Department");
			this.lblPos.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Position");
			this.lblTtl.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Title");
			this.lblDate.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Date");
			this.lblSchedule.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Schedule");
			this.lblStartTime.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_AttendTime");
			this.lblEndTime.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_CloseTime");
			this.lblOT0.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EarlyIn");
			this.lblOT1.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Ot1");
			this.lblOT2.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Ot2");
			this.lblOT3.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Ot3");
			this.lblOT4.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Ot4");
			this.lblOT5.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Ot5");
			this.lblOTTotal.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_OverTimeTotal");
		}

		#endregion

		#region ActiveReport Designer generated code

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// groupHeader1.DataField = "PSNID" makes the header repeat whenever PSNID changes between
		/// consecutive records, so rows must arrive sorted by PSNID to keep each employee in one
		/// group; the footer has zero height.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OverTimeReportPsnDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.lblEmpNo = new DataDynamics.ActiveReports.Label();
            this.lblEmpName = new DataDynamics.ActiveReports.Label();
            this.lblCompany = new DataDynamics.ActiveReports.Label();
            this.lblDep = new DataDynamics.ActiveReports.Label();
            this.lblPos = new DataDynamics.ActiveReports.Label();
            this.lblTtl = new DataDynamics.ActiveReports.Label();
            this.tbxEmpName = new DataDynamics.ActiveReports.TextBox();
            this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
            this.tbxDep = new DataDynamics.ActiveReports.TextBox();
            this.tbxPos = new DataDynamics.ActiveReports.TextBox();
            this.tbxTitle = new DataDynamics.ActiveReports.TextBox();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.lblSchedule = new DataDynamics.ActiveReports.Label();
            this.lblStartTime = new DataDynamics.ActiveReports.Label();
            this.lblEndTime = new DataDynamics.ActiveReports.Label();
            this.lblOT0 = new DataDynamics.ActiveReports.Label();
            this.lblOT2 = new DataDynamics.ActiveReports.Label();
            this.lblOT3 = new DataDynamics.ActiveReports.Label();
            this.lblOT4 = new DataDynamics.ActiveReports.Label();
            this.lblOT5 = new DataDynamics.ActiveReports.Label();
            this.lblOT1 = new DataDynamics.ActiveReports.Label();
            this.lblOTTotal = new DataDynamics.ActiveReports.Label();
            this.tbxEmpNo = new DataDynamics.ActiveReports.TextBox();
            this.tbxDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxSchedule = new DataDynamics.ActiveReports.TextBox();
            this.tbxStartTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxEndTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxOT0 = new DataDynamics.ActiveReports.TextBox();
            this.tbxOT2 = new DataDynamics.ActiveReports.TextBox();
            this.tbxOT1 = new DataDynamics.ActiveReports.TextBox();
            this.tbxOT4 = new DataDynamics.ActiveReports.TextBox();
            this.tbxOT3 = new DataDynamics.ActiveReports.TextBox();
            this.tbxTotal = new DataDynamics.ActiveReports.TextBox();
            this.tbxOT5 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOTTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT5)).BeginInit();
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
            this.tbxOT0,
            this.tbxOT2,
            this.tbxOT1,
            this.tbxOT4,
            this.tbxOT3,
            this.tbxTotal,
            this.tbxOT5});
            this.detail.Height = 0.2083333F;
            this.detail.Name = "detail";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.label2,
            this.label3,
            this.lblEmpNo,
            this.lblEmpName,
            this.lblCompany,
            this.lblDep,
            this.lblPos,
            this.lblTtl,
            this.tbxEmpName,
            this.tbxCompany,
            this.tbxDep,
            this.tbxPos,
            this.tbxTitle,
            this.lblDate,
            this.lblSchedule,
            this.lblStartTime,
            this.lblEndTime,
            this.lblOT0,
            this.lblOT2,
            this.lblOT4,
            this.lblOT5,
            this.lblOT1,
            this.lblOT3,
            this.lblOTTotal,
            this.tbxEmpNo});
            this.groupHeader1.DataField = "PSNID";
            this.groupHeader1.Height = 0.75F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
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
            this.label1.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
                "t-size: 8.25pt; ";
            this.label1.Text = null;
            this.label1.Top = 0F;
            this.label1.Width = 15F;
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
            this.label2.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlu" +
                "e; font-size: 8.25pt; ";
            this.label2.Text = null;
            this.label2.Top = 0.1875F;
            this.label2.Width = 15F;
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
            this.label3.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlu" +
                "e; font-size: 8.25pt; ";
            this.label3.Text = null;
            this.label3.Top = 0.5625F;
            this.label3.Width = 15F;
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
            this.lblSchedule.Width = 1.1875F;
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
            this.lblStartTime.Left = 2.375F;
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
            this.lblEndTime.Left = 3.5625F;
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: middle; ";
            this.lblEndTime.Text = "lblEndTime";
            this.lblEndTime.Top = 0.5625F;
            this.lblEndTime.Width = 1.1875F;
            // 
            // lblOT0
            // 
            this.lblOT0.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOT0.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT0.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOT0.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT0.Border.RightColor = System.Drawing.Color.Black;
            this.lblOT0.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT0.Border.TopColor = System.Drawing.Color.Black;
            this.lblOT0.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT0.Height = 0.19F;
            this.lblOT0.HyperLink = null;
            this.lblOT0.Left = 4.75F;
            this.lblOT0.Name = "lblOT0";
            this.lblOT0.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: middle; ";
            this.lblOT0.Text = "lblOT0";
            this.lblOT0.Top = 0.5625F;
            this.lblOT0.Width = 0.5F;
            // 
            // lblOT2
            // 
            this.lblOT2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOT2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOT2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT2.Border.RightColor = System.Drawing.Color.Black;
            this.lblOT2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT2.Border.TopColor = System.Drawing.Color.Black;
            this.lblOT2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT2.Height = 0.19F;
            this.lblOT2.HyperLink = null;
            this.lblOT2.Left = 5.75F;
            this.lblOT2.Name = "lblOT2";
            this.lblOT2.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: middle; ";
            this.lblOT2.Text = "lblOT2";
            this.lblOT2.Top = 0.5625F;
            this.lblOT2.Width = 0.5F;
            // 
            // lblOT3
            // 
            this.lblOT3.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOT3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT3.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOT3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT3.Border.RightColor = System.Drawing.Color.Black;
            this.lblOT3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT3.Border.TopColor = System.Drawing.Color.Black;
            this.lblOT3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT3.Height = 0.1875F;
            this.lblOT3.HyperLink = null;
            this.lblOT3.Left = 6.25F;
            this.lblOT3.Name = "lblOT3";
            this.lblOT3.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: middle; ";
            this.lblOT3.Text = "lblOT3";
            this.lblOT3.Top = 0.5625F;
            this.lblOT3.Width = 0.5F;
            // 
            // lblOT4
            // 
            this.lblOT4.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOT4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT4.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOT4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT4.Border.RightColor = System.Drawing.Color.Black;
            this.lblOT4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT4.Border.TopColor = System.Drawing.Color.Black;
            this.lblOT4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT4.Height = 0.19F;
            this.lblOT4.HyperLink = null;
            this.lblOT4.Left = 6.75F;
            this.lblOT4.Name = "lblOT4";
            this.lblOT4.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: middle; ";
            this.lblOT4.Text = "lblOT4";
            this.lblOT4.Top = 0.5625F;
            this.lblOT4.Width = 0.5F;
            // 
            // lblOT5
            // 
            this.lblOT5.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOT5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT5.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOT5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT5.Border.RightColor = System.Drawing.Color.Black;
            this.lblOT5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT5.Border.TopColor = System.Drawing.Color.Black;
            this.lblOT5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT5.Height = 0.19F;
            this.lblOT5.HyperLink = null;
            this.lblOT5.Left = 7.25F;
            this.lblOT5.Name = "lblOT5";
            this.lblOT5.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: middle; ";
            this.lblOT5.Text = "lblOT5";
            this.lblOT5.Top = 0.5625F;
            this.lblOT5.Width = 0.5F;
            // 
            // lblOT1
            // 
            this.lblOT1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOT1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOT1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT1.Border.RightColor = System.Drawing.Color.Black;
            this.lblOT1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT1.Border.TopColor = System.Drawing.Color.Black;
            this.lblOT1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOT1.Height = 0.19F;
            this.lblOT1.HyperLink = null;
            this.lblOT1.Left = 5.25F;
            this.lblOT1.Name = "lblOT1";
            this.lblOT1.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: middle; ";
            this.lblOT1.Text = "lblOT1";
            this.lblOT1.Top = 0.5625F;
            this.lblOT1.Width = 0.5F;
            // 
            // lblOTTotal
            // 
            this.lblOTTotal.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOTTotal.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOTTotal.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOTTotal.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOTTotal.Border.RightColor = System.Drawing.Color.Black;
            this.lblOTTotal.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOTTotal.Border.TopColor = System.Drawing.Color.Black;
            this.lblOTTotal.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOTTotal.Height = 0.19F;
            this.lblOTTotal.HyperLink = null;
            this.lblOTTotal.Left = 7.75F;
            this.lblOTTotal.Name = "lblOTTotal";
            this.lblOTTotal.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: middle; ";
            this.lblOTTotal.Text = "lblOTTotal";
            this.lblOTTotal.Top = 0.5625F;
            this.lblOTTotal.Width = 1F;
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
            this.tbxSchedule.Width = 1.1875F;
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
            this.tbxStartTime.Left = 2.375F;
            this.tbxStartTime.Name = "tbxStartTime";
            this.tbxStartTime.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxStartTime.Text = "tbxStartTime";
            this.tbxStartTime.Top = 0F;
            this.tbxStartTime.Width = 1.19F;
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
            this.tbxEndTime.Left = 3.572917F;
            this.tbxEndTime.Name = "tbxEndTime";
            this.tbxEndTime.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxEndTime.Text = "tbxEndTime";
            this.tbxEndTime.Top = 0F;
            this.tbxEndTime.Width = 1.19F;
            // 
            // tbxOT0
            // 
            this.tbxOT0.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxOT0.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT0.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxOT0.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT0.Border.RightColor = System.Drawing.Color.Black;
            this.tbxOT0.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT0.Border.TopColor = System.Drawing.Color.Black;
            this.tbxOT0.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT0.Height = 0.1875F;
            this.tbxOT0.Left = 4.75F;
            this.tbxOT0.Name = "tbxOT0";
            this.tbxOT0.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxOT0.Text = "tbxOT0";
            this.tbxOT0.Top = 0F;
            this.tbxOT0.Width = 0.5F;
            // 
            // tbxOT2
            // 
            this.tbxOT2.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxOT2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT2.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxOT2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT2.Border.RightColor = System.Drawing.Color.Black;
            this.tbxOT2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT2.Border.TopColor = System.Drawing.Color.Black;
            this.tbxOT2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT2.Height = 0.1875F;
            this.tbxOT2.Left = 5.75F;
            this.tbxOT2.Name = "tbxOT2";
            this.tbxOT2.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxOT2.Text = "tbxOT2";
            this.tbxOT2.Top = 0F;
            this.tbxOT2.Width = 0.5F;
            // 
            // tbxOT1
            // 
            this.tbxOT1.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxOT1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT1.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxOT1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT1.Border.RightColor = System.Drawing.Color.Black;
            this.tbxOT1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT1.Border.TopColor = System.Drawing.Color.Black;
            this.tbxOT1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT1.Height = 0.1875F;
            this.tbxOT1.Left = 5.25F;
            this.tbxOT1.Name = "tbxOT1";
            this.tbxOT1.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxOT1.Text = "tbxOT1";
            this.tbxOT1.Top = 0F;
            this.tbxOT1.Width = 0.5F;
            // 
            // tbxOT4
            // 
            this.tbxOT4.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxOT4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT4.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxOT4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT4.Border.RightColor = System.Drawing.Color.Black;
            this.tbxOT4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT4.Border.TopColor = System.Drawing.Color.Black;
            this.tbxOT4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT4.Height = 0.1875F;
            this.tbxOT4.Left = 6.75F;
            this.tbxOT4.Name = "tbxOT4";
            this.tbxOT4.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxOT4.Text = "tbxOT4";
            this.tbxOT4.Top = 0F;
            this.tbxOT4.Width = 0.5F;
            // 
            // tbxOT3
            // 
            this.tbxOT3.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxOT3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT3.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxOT3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT3.Border.RightColor = System.Drawing.Color.Black;
            this.tbxOT3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT3.Border.TopColor = System.Drawing.Color.Black;
            this.tbxOT3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT3.Height = 0.1875F;
            this.tbxOT3.Left = 6.25F;
            this.tbxOT3.Name = "tbxOT3";
            this.tbxOT3.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxOT3.Text = "tbxOT3";
            this.tbxOT3.Top = 0F;
            this.tbxOT3.Width = 0.5F;
            // 
            // tbxTotal
            // 
            this.tbxTotal.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxTotal.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTotal.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxTotal.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTotal.Border.RightColor = System.Drawing.Color.Black;
            this.tbxTotal.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTotal.Border.TopColor = System.Drawing.Color.Black;
            this.tbxTotal.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTotal.Height = 0.1875F;
            this.tbxTotal.Left = 7.75F;
            this.tbxTotal.Name = "tbxTotal";
            this.tbxTotal.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxTotal.Text = "tbxTotal";
            this.tbxTotal.Top = 0F;
            this.tbxTotal.Width = 1F;
            // 
            // tbxOT5
            // 
            this.tbxOT5.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxOT5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT5.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxOT5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT5.Border.RightColor = System.Drawing.Color.Black;
            this.tbxOT5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT5.Border.TopColor = System.Drawing.Color.Black;
            this.tbxOT5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxOT5.Height = 0.1875F;
            this.tbxOT5.Left = 7.25F;
            this.tbxOT5.Name = "tbxOT5";
            this.tbxOT5.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
            this.tbxOT5.Text = "tbxOT5";
            this.tbxOT5.Top = 0F;
            this.tbxOT5.Width = 0.5F;
            // 
            // OverTimeReportPsnDocument
            // 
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                        "size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOTTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOT5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
