/*
 * Builds a landscape attendance exception report whose rows are grouped by date, with the layout
 * and captions chosen by a pay code. The constructor builds the designer layout, stores the query
 * and pay code, then loads data through GetDataSource and hands a pay-code-specific set of labels
 * and text boxes to PrintNewWidth. Localize, called separately, reads captions from
 * SysVariable.Localizer, sets the title and exception caption, and hides the columns that pay code
 * does not show. Both methods branch on the same stored _payCode, so its column sets must agree.
 */
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Resources;

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
	/// <summary>
	/// Summary description for ExCodeReportDateDocument.
	/// </summary>
	public class ExCodeReportDateDocument : BaseReportDocument
	{
		/// <summary>
		/// Compared against PayCode members cast to int; read by both InitializeForFirst and
		/// Localize.
		/// </summary>
		private int _payCode;
		/// <summary>
		/// Query text passed unchanged to GetDataSource.
		/// </summary>
		private string _sql=string.Empty;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Label lblDate;
		private DataDynamics.ActiveReports.TextBox tbxDate;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label lblCompany;
		private DataDynamics.ActiveReports.Label lblSchedule;
		private DataDynamics.ActiveReports.Label lblEmpNo;
		private DataDynamics.ActiveReports.Label lblStartTime;
		private DataDynamics.ActiveReports.Label lblEmpName;
		private DataDynamics.ActiveReports.Label lblExCode;
		private DataDynamics.ActiveReports.Label lblEndTime;
		private DataDynamics.ActiveReports.Label lblPos;
		private DataDynamics.ActiveReports.Label lblDep;
		private DataDynamics.ActiveReports.Label lblTotalTime;
		private DataDynamics.ActiveReports.TextBox tbxEmpNo;
		private DataDynamics.ActiveReports.TextBox tbxEmpName;
		private DataDynamics.ActiveReports.TextBox tbxCompany;
		private DataDynamics.ActiveReports.TextBox tbxDep;
		private DataDynamics.ActiveReports.TextBox tbxPos;
		private DataDynamics.ActiveReports.TextBox tbxSchedule;
		private DataDynamics.ActiveReports.TextBox tbxStartTime;
		private DataDynamics.ActiveReports.TextBox tbxEndTime;
		private DataDynamics.ActiveReports.TextBox tbxTotalTime;
		private DataDynamics.ActiveReports.TextBox tbxExCode;


		public ExCodeReportDateDocument(string sql,int payCode)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Both fields are stored before InitializeForFirst runs, which needs them for the data
			// source and the column choice.
			_sql=sql;
			_payCode=payCode;
			
			// Must run after InitializeComponent, since it reads the designer-created controls,
			// and after _payCode is stored, because the column set depends on it.
			InitializeForFirst();

		}

		/// <summary>
		/// 지연출근/조퇴현황 초기화메소드
		/// </summary>
		private void InitializeForFirst()
		{
			// The inherited page header is hidden; the column captions print in the date group
			// header instead.
			pageHeader.Visible=false;

			//DataSource 설정
			GetDataSource(_sql);

			LandScape = true;

			// The pay code selects how many columns are handed to the width adjustment: the four
			// hour-based types keep all eleven data columns, error check and unscheduled work drop
			// total time and the exception value, and every other pay code keeps only the seven
			// identity and schedule columns.
			if(_payCode==(int)PayCode.EarlyInHour ||_payCode==(int)PayCode.EarlyOutHour ||
				_payCode==(int)PayCode.LateInHour ||	_payCode==(int)PayCode.LateOutHour )
			{
				// LabelCollection also carries lblTitle, so it holds one entry more than
				// TextBoxCollection, here 12 against 11.
				LabelCollection=new Label[]{lblTitle,lblDate,lblEmpNo,lblEmpName,lblCompany,lblDep,lblPos,lblSchedule,lblStartTime,lblEndTime,lblTotalTime,lblExCode};
				TextBoxCollection=new TextBox[]{tbxDate,tbxEmpNo,tbxEmpName,tbxCompany,tbxDep,tbxPos,tbxSchedule,tbxStartTime,tbxEndTime,tbxTotalTime,tbxExCode};

			}
				//ErrorCheck,UnScheduleWork CheckInTime,CheckOutTime
			else if (_payCode==(int)PayCode.ErrorCheck || _payCode==(int)PayCode.UnScheduleWork)
			{
				// These arrays must match the columns Localize leaves visible for the same pay code,
				// or hidden columns would still take up print width.
				LabelCollection=new Label[]{lblTitle,lblDate,lblEmpNo,lblEmpName,lblCompany,lblDep,lblPos,lblSchedule,lblStartTime,lblEndTime};
				// Nine text boxes, matching the columns left visible once Localize hides total
				// time and the exception value.
				TextBoxCollection=new TextBox[]{tbxDate,tbxEmpNo,tbxEmpName,tbxCompany,tbxDep,tbxPos,tbxSchedule,tbxStartTime,tbxEndTime};
			}
			else
			{
				// AbsentByLate lands here; Localize hides start time and end time as well for it,
				// leaving these seven columns.
				LabelCollection=new Label[]{lblTitle,lblDate,lblEmpNo,lblEmpName,lblCompany,lblDep,lblPos,lblSchedule};
				TextBoxCollection=new TextBox[]{tbxDate,tbxEmpNo,tbxEmpName,tbxCompany,tbxDep,tbxPos,tbxSchedule};
			}

			// 동적으로 컨트롤과 폼의 폭 조절(프린트 폭을 파라미터로 넘김)
			PrintNewWidth(PrintWidth);
		}

		/// <summary>
		/// 각 버튼의 선택에 따라 다른 타이틀을 보여준다.
		/// </summary>
		/// <param name="localizer"> ILocalizer.</param>
		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{

			// The branches are exclusive; a pay code matching none of them leaves the title and
			// exception caption with their existing text and hides nothing.
			if (_payCode==(int)PayCode.EarlyInHour)
			{
				// Each hour-based code sets both the report title and the caption of the
				// exception-value column, which stays visible.
				lblTitle.Text = SysVariable.Localizer .GetLocalizedForm("Cmn_EarlyInReport");
				lblExCode.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_EarlyIn");
			}
			else if (_payCode==(int)PayCode.EarlyOutHour)
			{
				lblTitle.Text = SysVariable.Localizer .GetLocalizedForm("Cmn_LeavingEarlyReport");
				lblExCode.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_LeavingEarly");
			}
			else if (_payCode==(int)PayCode.LateInHour)
			{
				lblTitle.Text = SysVariable.Localizer .GetLocalizedForm("Cmn_LateAttendanceReport");
				lblExCode.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_Lateness");
			}
			else if (_payCode==(int)PayCode.LateOutHour)
			{
				lblTitle.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_LateOutReport");
				lblExCode.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_LateOut");
			}
			else if (_payCode==(int)PayCode.ErrorCheck)
			{
				lblTitle.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_ErrorCheckReport");
				// Hides both caption and cell of a column so that neither prints, matching the
				// shorter arrays built in InitializeForFirst.
				lblTotalTime.Visible=false;
				tbxTotalTime.Visible=false;
				lblExCode.Visible=false;
				tbxExCode.Visible=false;
			}
			else if (_payCode==(int)PayCode.AbsentByLate)
			{
				lblTitle.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_AbsencewithoutNoticeReport");
				lblTotalTime.Visible=false;
				tbxTotalTime.Visible=false;
				lblExCode.Visible=false;
				tbxExCode.Visible=false;
				// Only this code also hides the start and end time columns.
				lblStartTime.Visible=false;
				lblEndTime.Visible=false;
				tbxStartTime.Visible=false;
				tbxEndTime.Visible=false;


			}
			else if (_payCode==(int)PayCode.UnScheduleWork)
			{
				lblTitle.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_UnScheduleWorkReport");
				lblTotalTime.Visible=false;
				tbxTotalTime.Visible=false;
				lblExCode.Visible=false;
				tbxExCode.Visible=false;

			}
			
			// These captions are set for every pay code, including those for columns hidden above, so
			// any column that stays visible is always translated.
			lblEmpNo.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_EmployeeNumber");
			
			lblEmpName.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_EmployeeName");
			
			lblCompany.Text= SysVariable.Localizer .GetLocalizedForm("Cmn_Company");
			
			lblDep.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_Department");

			lblPos.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_Position");

			lblDate.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_Date");

			lblSchedule.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_Schedule");

			lblStartTime.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_AttendTime");

			lblEndTime.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_CloseTime");

			lblTotalTime.Text=SysVariable.Localizer .GetLocalizedForm("Cmn_TotalTime");

		}


		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );

		}

		#region Generated report designer code

		/// <summary>
		/// Lays out three sections in order: a group header that breaks on CCDDATE and holds the
		/// date box plus all column captions, a detail row of ten per-record text boxes, and an
		/// empty footer. Text box and caption pairs share their Left offsets and widths, e.g.
		/// company at about 2.08 inches with width 1.2.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExCodeReportDateDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxEmpNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmpName = new DataDynamics.ActiveReports.TextBox();
			this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
			this.tbxDep = new DataDynamics.ActiveReports.TextBox();
			this.tbxPos = new DataDynamics.ActiveReports.TextBox();
			this.tbxSchedule = new DataDynamics.ActiveReports.TextBox();
			this.tbxStartTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxEndTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxTotalTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxExCode = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.lblDate = new DataDynamics.ActiveReports.Label();
			this.tbxDate = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.lblCompany = new DataDynamics.ActiveReports.Label();
			this.lblSchedule = new DataDynamics.ActiveReports.Label();
			this.lblEmpNo = new DataDynamics.ActiveReports.Label();
			this.lblStartTime = new DataDynamics.ActiveReports.Label();
			this.lblEmpName = new DataDynamics.ActiveReports.Label();
			this.lblExCode = new DataDynamics.ActiveReports.Label();
			this.lblEndTime = new DataDynamics.ActiveReports.Label();
			this.lblPos = new DataDynamics.ActiveReports.Label();
			this.lblDep = new DataDynamics.ActiveReports.Label();
			this.lblTotalTime = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxExCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.tbxEmpNo,
						this.tbxEmpName,
						this.tbxCompany,
						this.tbxDep,
						this.tbxPos,
						this.tbxSchedule,
						this.tbxStartTime,
						this.tbxEndTime,
						this.tbxTotalTime,
						this.tbxExCode});
			this.detail.Height = 0.2083333F;
			this.detail.Name = "detail";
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
			this.tbxEmpNo.Top = 0F;
			this.tbxEmpNo.Width = 1F;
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
			this.tbxEmpName.Left = 1F;
			this.tbxEmpName.Name = "tbxEmpName";
			this.tbxEmpName.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxEmpName.Text = "tbxEmpName";
			this.tbxEmpName.Top = 0F;
			this.tbxEmpName.Width = 1.08F;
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
			this.tbxCompany.Left = 2.083333F;
			this.tbxCompany.Name = "tbxCompany";
			this.tbxCompany.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCompany.Text = "tbxCompany";
			this.tbxCompany.Top = 0F;
			this.tbxCompany.Width = 1.2F;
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
			this.tbxDep.Left = 3.270833F;
			this.tbxDep.Name = "tbxDep";
			this.tbxDep.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxDep.Text = "tbxDep.";
			this.tbxDep.Top = 0F;
			this.tbxDep.Width = 1.1F;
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
			this.tbxPos.Left = 4.385417F;
			this.tbxPos.Name = "tbxPos";
			this.tbxPos.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxPos.Text = "tbxPos";
			this.tbxPos.Top = 0F;
			this.tbxPos.Width = 1F;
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
			this.tbxSchedule.Left = 5.375F;
			this.tbxSchedule.Name = "tbxSchedule";
			this.tbxSchedule.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxSchedule.Text = "tbxSchedule";
			this.tbxSchedule.Top = 0F;
			this.tbxSchedule.Width = 1.35F;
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
			this.tbxStartTime.Left = 6.739583F;
			this.tbxStartTime.Name = "tbxStartTime";
			this.tbxStartTime.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxStartTime.Text = "tbxStartTime";
			this.tbxStartTime.Top = 0F;
			this.tbxStartTime.Width = 1F;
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
			this.tbxEndTime.Left = 7.739583F;
			this.tbxEndTime.Name = "tbxEndTime";
			this.tbxEndTime.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxEndTime.Text = "tbxEndTime";
			this.tbxEndTime.Top = 0F;
			this.tbxEndTime.Width = 1F;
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
			this.tbxTotalTime.Left = 8.739583F;
			this.tbxTotalTime.Name = "tbxTotalTime";
			this.tbxTotalTime.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxTotalTime.Text = "tbxTotalTime";
			this.tbxTotalTime.Top = 0F;
			this.tbxTotalTime.Width = 1F;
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
			this.tbxExCode.Height = 0.1979167F;
			this.tbxExCode.Left = 9.75F;
			this.tbxExCode.Name = "tbxExCode";
			this.tbxExCode.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxExCode.Text = "tbxExCode";
			this.tbxExCode.Top = 0F;
			this.tbxExCode.Width = 1F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.label1,
						this.label2,
						this.lblDate,
						this.tbxDate,
						this.label3,
						this.lblCompany,
						this.lblSchedule,
						this.lblEmpNo,
						this.lblStartTime,
						this.lblEmpName,
						this.lblExCode,
						this.lblEndTime,
						this.lblPos,
						this.lblDep,
						this.lblTotalTime});
			this.groupHeader1.DataField = "CCDDATE";
			this.groupHeader1.Height = 0.75F;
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
			this.label1.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; f" +
				"ont-size: 8.25pt; ";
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
			this.label2.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlu" +
				"e; font-size: 8.25pt; ";
			this.label2.Text = "";
			this.label2.Top = 0.1875F;
			this.label2.Width = 10.8125F;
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
			this.lblDate.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblDate.Text = "lblDate";
			this.lblDate.Top = 0.1875F;
			this.lblDate.Width = 1.1875F;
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
			this.tbxDate.Top = 0.375F;
			this.tbxDate.Width = 1.1875F;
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
			this.label3.Text = "";
			this.label3.Top = 0.5625F;
			this.label3.Width = 10.8125F;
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
			this.lblCompany.Left = 2.0625F;
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblCompany.Text = "lblCompany";
			this.lblCompany.Top = 0.5625F;
			this.lblCompany.Width = 1.2F;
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
			this.lblSchedule.Left = 5.375F;
			this.lblSchedule.Name = "lblSchedule";
			this.lblSchedule.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblSchedule.Text = "lblSchedule";
			this.lblSchedule.Top = 0.5625F;
			this.lblSchedule.Width = 1.35F;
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
			this.lblEmpNo.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblEmpNo.Text = "lblEmpNo";
			this.lblEmpNo.Top = 0.5625F;
			this.lblEmpNo.Width = 1F;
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
			this.lblStartTime.Left = 6.75F;
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblStartTime.Text = "lblStartTime";
			this.lblStartTime.Top = 0.5625F;
			this.lblStartTime.Width = 1F;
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
			this.lblEmpName.Left = 1F;
			this.lblEmpName.Name = "lblEmpName";
			this.lblEmpName.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblEmpName.Text = "lblEmpName";
			this.lblEmpName.Top = 0.5625F;
			this.lblEmpName.Width = 1.08F;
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
			this.lblExCode.Left = 9.75F;
			this.lblExCode.Name = "lblExCode";
			this.lblExCode.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblExCode.Text = "lblExCode";
			this.lblExCode.Top = 0.5625F;
			this.lblExCode.Width = 1F;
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
			this.lblEndTime.Left = 7.75F;
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblEndTime.Text = "lblEndTime";
			this.lblEndTime.Top = 0.5625F;
			this.lblEndTime.Width = 1F;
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
			this.lblPos.Left = 4.375F;
			this.lblPos.Name = "lblPos";
			this.lblPos.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblPos.Text = "lblPos";
			this.lblPos.Top = 0.5625F;
			this.lblPos.Width = 1F;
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
			this.lblDep.Left = 3.25F;
			this.lblDep.Name = "lblDep";
			this.lblDep.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblDep.Text = "lblDep";
			this.lblDep.Top = 0.5625F;
			this.lblDep.Width = 1.1F;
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
			this.lblTotalTime.Left = 8.75F;
			this.lblTotalTime.Name = "lblTotalTime";
			this.lblTotalTime.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-al" +
				"ign: middle; ";
			this.lblTotalTime.Text = "lblTotalTime";
			this.lblTotalTime.Top = 0.5625F;
			this.lblTotalTime.Width = 1F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// ExCodeReportDateDocument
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
						"l; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
						"italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxExCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
