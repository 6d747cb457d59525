/*
 * Lays out an ActiveReports landscape report grouped by the CCDDATE field, where each group header
 * prints a date box and a caption row above detail boxes for employee, department, schedule, start
 * and end time, six overtime columns and a total. The constructor builds the controls and stores
 * the query text, then InitializeForFirst hides the inherited page header, passes the query to the
 * inherited GetDataSource and hands the label and text box arrays to the base class for width
 * handling. Localize fills the captions later.
 */
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace Jalrevio.Enterprise.Report.TimeAttendance
{
	public class OverTimeReportDateDocument : BaseReportDocument
	{	
    #region FIELD
      /// <summary>
      /// Query text from the constructor; only InitializeForFirst reads it.
      /// </summary>
      private string _sql = string.Empty;
    #endregion
		#region FIELD ACTIVEREPORTS

    private Detail detail;
    private Label label1;
    private Label label2;
    private GroupHeader groupHeader1;
    private GroupFooter groupFooter1;
    private Label lblDate;
    private Label lblEmpNo;
    private Label lblEmpName;
    private Label lblDep;
    private Label label3;
    private TextBox tbxDate;
    private Label lblSchedule;
    private Label lblStartTime;
    private Label lblEndTime;
    private Label lblOT0;
    private Label lblOT1;
    private Label lblOT2;
    private Label lblOT3;
    private Label lblOT4;
    private Label lblOT5;
    private Label lblOTTotal;
    private TextBox tbxEmpNo;
    private TextBox tbxEmpName;
    private TextBox tbxDep;
    private TextBox tbxSchedule;
    private TextBox tbxStartTime;
    private TextBox tbxEndTime;
    private TextBox tbxOT0;
    private TextBox tbxOT1;
    private TextBox tbxOT2;
    private TextBox tbxOT3;
    private TextBox tbxOT4;
    private TextBox tbxOT5;
    private TextBox tbxTotal;
		#endregion
		#region CONSTRUCTOR
    public OverTimeReportDateDocument(string sql)
		{
			// Must run before InitializeForFirst, which reads the control fields; _sql must also
			// be set first because InitializeForFirst passes it on.
			InitializeComponent();
      _sql = sql;
			InitializeForFirst();
		}
		#endregion
		#region PRIVATE_METHOD
    private void InitializeForFirst( )
		{
			// The inherited page header is hidden; the column captions print in groupHeader1
			// instead.
			pageHeader.Visible = false;
      GetDataSource(_sql);
      LandScape = true;
      LabelCollection = new Label[] { lblTitle, lblDate, lblEmpNo, lblEmpName, lblDep, lblSchedule, lblStartTime, lblEndTime, lblOT0, lblOT1, lblOT2, lblOT3, lblOT4, lblOT5, lblOTTotal };
      // Starts at 1, so index 0, the inherited lblTitle, is skipped.
      for ( int i = 1; i < LabelCollection.Length; i++ )
      {
        detail.Controls.Remove( LabelCollection[i] );
      }
      // Same column order as LabelCollection after lblTitle, with matching Left and Width pairs,
      // e.g. lblOT0 and tbxOT0 both at Left 7.0625, Width 0.5.
      TextBoxCollection = new TextBox[] { tbxDate, tbxEmpNo, tbxEmpName, tbxDep, tbxSchedule, tbxStartTime, tbxEndTime, tbxOT0, tbxOT1, tbxOT2, tbxOT3, tbxOT4, tbxOT5, tbxTotal };
      // PrintWidth here is the 10.75 set in InitializeComponent.
      PrintNewWidth( base.PrintWidth );
		}
		#endregion
		#region METHOD
    public override void Localize( Jalrevio.Localization.ILocalizer localizer )
		{
			lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_OverTimeReport");
			lblEmpNo.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeNumber");
      lblEmpName.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeName");
			lblDep.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Department");
      lblDate.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Date");
      lblSchedule.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Schedule");
      lblStartTime.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_AttendTime");
      lblEndTime.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_CloseTime");
      lblOT0.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EarlyIn");
      lblOT1.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Ot1");
      lblOT2.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Ot2");
      lblOT3.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Ot3");
      lblOT4.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Ot4");
      lblOT5.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Ot5");
      lblOTTotal.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_OverTimeTotal");
		}
		#endregion
		#region METHOD ACTIVREPORTS
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }
    /// <summary>
    /// groupHeader1 breaks on CCDDATE; the paper is set portrait here and switched by LandScape in
    /// InitializeForFirst.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OverTimeReportDateDocument));
      this.detail = new DataDynamics.ActiveReports.Detail();
      this.tbxEmpNo = new DataDynamics.ActiveReports.TextBox();
      this.tbxEmpName = new DataDynamics.ActiveReports.TextBox();
      this.tbxDep = new DataDynamics.ActiveReports.TextBox();
      this.tbxSchedule = new DataDynamics.ActiveReports.TextBox();
      this.tbxStartTime = new DataDynamics.ActiveReports.TextBox();
      this.tbxEndTime = new DataDynamics.ActiveReports.TextBox();
      this.tbxOT0 = new DataDynamics.ActiveReports.TextBox();
      this.tbxOT1 = new DataDynamics.ActiveReports.TextBox();
      this.tbxOT2 = new DataDynamics.ActiveReports.TextBox();
      this.tbxOT3 = new DataDynamics.ActiveReports.TextBox();
      this.tbxOT4 = new DataDynamics.ActiveReports.TextBox();
      this.tbxOT5 = new DataDynamics.ActiveReports.TextBox();
      this.tbxTotal = new DataDynamics.ActiveReports.TextBox();
      this.label1 = new DataDynamics.ActiveReports.Label();
      this.label2 = new DataDynamics.ActiveReports.Label();
      this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
      this.label3 = new DataDynamics.ActiveReports.Label();
      this.lblDate = new DataDynamics.ActiveReports.Label();
      this.lblEmpNo = new DataDynamics.ActiveReports.Label();
      this.lblEmpName = new DataDynamics.ActiveReports.Label();
      this.lblDep = new DataDynamics.ActiveReports.Label();
      this.tbxDate = new DataDynamics.ActiveReports.TextBox();
      this.lblSchedule = new DataDynamics.ActiveReports.Label();
      this.lblStartTime = new DataDynamics.ActiveReports.Label();
      this.lblEndTime = new DataDynamics.ActiveReports.Label();
      this.lblOT0 = new DataDynamics.ActiveReports.Label();
      this.lblOT1 = new DataDynamics.ActiveReports.Label();
      this.lblOT2 = new DataDynamics.ActiveReports.Label();
      this.lblOT3 = new DataDynamics.ActiveReports.Label();
      this.lblOT4 = new DataDynamics.ActiveReports.Label();
      this.lblOT5 = new DataDynamics.ActiveReports.Label();
      this.lblOTTotal = new DataDynamics.ActiveReports.Label();
      this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
      ((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDep)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxSchedule)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDep)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSchedule)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOTTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // detail
      // 
      this.detail.ColumnSpacing = 0F;
      this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxEmpNo,
            this.tbxEmpName,
            this.tbxDep,
            this.tbxSchedule,
            this.tbxStartTime,
            this.tbxEndTime,
            this.tbxOT0,
            this.tbxOT1,
            this.tbxOT2,
            this.tbxOT3,
            this.tbxOT4,
            this.tbxOT5,
            this.tbxTotal});
      this.detail.Height = 0.1875F;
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
      this.tbxEmpNo.Width = 1.1875F;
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
      this.tbxEmpName.Top = 0F;
      this.tbxEmpName.Width = 1.375F;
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
      this.tbxDep.Left = 2.5625F;
      this.tbxDep.Name = "tbxDep";
      this.tbxDep.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
      this.tbxDep.Text = "tbxDep.";
      this.tbxDep.Top = 0F;
      this.tbxDep.Width = 1.3125F;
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
      this.tbxSchedule.Left = 3.875F;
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
      this.tbxStartTime.Left = 5.0625F;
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
      this.tbxEndTime.Left = 6.0625F;
      this.tbxEndTime.Name = "tbxEndTime";
      this.tbxEndTime.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
      this.tbxEndTime.Text = "tbxEndTime";
      this.tbxEndTime.Top = 0F;
      this.tbxEndTime.Width = 1F;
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
      this.tbxOT0.Left = 7.0625F;
      this.tbxOT0.Name = "tbxOT0";
      this.tbxOT0.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
      this.tbxOT0.Text = "tbxOT0";
      this.tbxOT0.Top = 0F;
      this.tbxOT0.Width = 0.5F;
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
      this.tbxOT1.Left = 7.5625F;
      this.tbxOT1.Name = "tbxOT1";
      this.tbxOT1.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
      this.tbxOT1.Text = "tbxOT1";
      this.tbxOT1.Top = 0F;
      this.tbxOT1.Width = 0.5F;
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
      this.tbxOT2.Left = 8.0625F;
      this.tbxOT2.Name = "tbxOT2";
      this.tbxOT2.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
      this.tbxOT2.Text = "tbxOT2";
      this.tbxOT2.Top = 0F;
      this.tbxOT2.Width = 0.5F;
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
      this.tbxOT3.Left = 8.5625F;
      this.tbxOT3.Name = "tbxOT3";
      this.tbxOT3.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
      this.tbxOT3.Text = "tbxOT3";
      this.tbxOT3.Top = 0F;
      this.tbxOT3.Width = 0.5F;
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
      this.tbxOT4.Left = 9.0625F;
      this.tbxOT4.Name = "tbxOT4";
      this.tbxOT4.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
      this.tbxOT4.Text = "tbxOT4";
      this.tbxOT4.Top = 0F;
      this.tbxOT4.Width = 0.5F;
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
      this.tbxOT5.Left = 9.5625F;
      this.tbxOT5.Name = "tbxOT5";
      this.tbxOT5.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
      this.tbxOT5.Text = "tbxOT5";
      this.tbxOT5.Top = 0F;
      this.tbxOT5.Width = 0.5F;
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
      this.tbxTotal.Left = 10.0625F;
      this.tbxTotal.Name = "tbxTotal";
      this.tbxTotal.Style = "ddo-char-set: 0; font-size: 8.25pt; vertical-align: middle; ";
      this.tbxTotal.Text = "tbxTotal";
      this.tbxTotal.Top = 0F;
      this.tbxTotal.Width = 1F;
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
      this.label1.Text = "";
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
      this.label2.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
          "; font-size: 8.25pt; ";
      this.label2.Text = "";
      this.label2.Top = 0.1875F;
      this.label2.Width = 15F;
      // 
      // groupHeader1
      // 
      this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label3,
            this.label1,
            this.label2,
            this.lblDate,
            this.lblEmpNo,
            this.lblEmpName,
            this.lblDep,
            this.tbxDate,
            this.lblSchedule,
            this.lblStartTime,
            this.lblEndTime,
            this.lblOT0,
            this.lblOT1,
            this.lblOT2,
            this.lblOT3,
            this.lblOT4,
            this.lblOT5,
            this.lblOTTotal});
      this.groupHeader1.DataField = "CCDDATE";
      this.groupHeader1.Height = 0.75F;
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
      this.label3.Width = 15F;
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
      this.lblDate.Top = 0.1875F;
      this.lblDate.Width = 1.1875F;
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
      this.lblEmpNo.Top = 0.5625F;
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
      this.lblEmpName.Top = 0.5625F;
      this.lblEmpName.Width = 1.375F;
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
      this.lblDep.Left = 2.5625F;
      this.lblDep.Name = "lblDep";
      this.lblDep.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
          "n: middle; ";
      this.lblDep.Text = "lblDep";
      this.lblDep.Top = 0.5625F;
      this.lblDep.Width = 1.3125F;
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
      this.lblSchedule.Left = 3.875F;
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
      this.lblStartTime.Left = 5.0625F;
      this.lblStartTime.Name = "lblStartTime";
      this.lblStartTime.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
          "n: middle; ";
      this.lblStartTime.Text = "lblStartTime";
      this.lblStartTime.Top = 0.5625F;
      this.lblStartTime.Width = 1F;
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
      this.lblEndTime.Left = 6.0625F;
      this.lblEndTime.Name = "lblEndTime";
      this.lblEndTime.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
          "n: middle; ";
      this.lblEndTime.Text = "lblEndTime";
      this.lblEndTime.Top = 0.5625F;
      this.lblEndTime.Width = 1F;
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
      this.lblOT0.Left = 7.0625F;
      this.lblOT0.Name = "lblOT0";
      this.lblOT0.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
          "n: middle; ";
      this.lblOT0.Text = "lblOT0";
      this.lblOT0.Top = 0.5625F;
      this.lblOT0.Width = 0.5F;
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
      this.lblOT1.Left = 7.5625F;
      this.lblOT1.Name = "lblOT1";
      this.lblOT1.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
          "n: middle; ";
      this.lblOT1.Text = "lblOT1";
      this.lblOT1.Top = 0.5625F;
      this.lblOT1.Width = 0.5F;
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
      this.lblOT2.Left = 8.0625F;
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
      this.lblOT3.Left = 8.5625F;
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
      this.lblOT4.Left = 9.0625F;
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
      this.lblOT5.Left = 9.5625F;
      this.lblOT5.Name = "lblOT5";
      this.lblOT5.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
          "n: middle; ";
      this.lblOT5.Text = "lblOT5";
      this.lblOT5.Top = 0.5625F;
      this.lblOT5.Width = 0.5F;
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
      this.lblOTTotal.Left = 10.0625F;
      this.lblOTTotal.Name = "lblOTTotal";
      this.lblOTTotal.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
          "n: middle; ";
      this.lblOTTotal.Text = "lblOTTotal";
      this.lblOTTotal.Top = 0.5625F;
      this.lblOTTotal.Width = 1F;
      // 
      // groupFooter1
      // 
      this.groupFooter1.Height = 0F;
      this.groupFooter1.Name = "groupFooter1";
      // 
      // OverTimeReportDateDocument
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
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
                  ": italic; ", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDep)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxSchedule)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxOT5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDep)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSchedule)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOT5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblOTTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
    #endregion
  }
}
