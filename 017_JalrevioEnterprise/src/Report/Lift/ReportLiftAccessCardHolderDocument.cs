/*
 * Prints a report whose rows are grouped first by PSNID and then by LIFTGROUPID. Each detail band
 * holds a subreport listing the rows for the current lift group. The constructor binds the main
 * query through GetDataSource, tags captions with resource keys and registers label and text-box
 * arrays before PrintNewWidth. For each detail band, detail_Format adds a LIFTGROUPID filter to
 * the detail query, reading the group from the hidden tbxLiftGroupId, and attaches a new subreport
 * built from that query.
 */
using System;
using System.ComponentModel;
using System.Drawing;


using DataDynamics.ActiveReports;


namespace Jalrevio.Enterprise.Report.Lift
{
    /// <summary>
    /// Summary description for ReportLiftAccessCardHolderDocument.
    /// </summary>
    public class ReportLiftAccessCardHolderDocument : Jalrevio.Enterprise.Report.BaseReportDocument
    {
        /// <summary>
        /// Replaced on every detail Format event, so it only holds the subreport of the most
        /// recently formatted lift group.
        /// </summary>
        private SubReportLiftAccessCardHolderDocument _subReportLiftAccessCardHolderDocument;

        private string sqlHeader = string.Empty;
        /// <summary>
        /// Base query for the subreport, with no WHERE clause; detail_Format appends one directly,
        /// so the query must end where a WHERE clause can follow.
        /// </summary>
        private string sqlDetail = string.Empty;

        public ReportLiftAccessCardHolderDocument(string sqlMain, string sqlSub)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Hooked before InitializeForFirst binds data, so the handler is already in place for
            // the first detail band.
            this.detail.Format += new EventHandler(detail_Format);

            sqlHeader = sqlMain;
            sqlDetail = sqlSub;

            // Runs after both SQL fields are set because it reads sqlHeader.
            InitializeForFirst();
        }

        /// <summary>
        /// 초기 실행모습 
        /// </summary>
        private void InitializeForFirst()
        {
            
            //1. Utility에서 비 출력 
            this.pageHeader.Visible = false;

            //2. 디비에서 값을 가지고 온다.

            this.tbxLiftGroupId.Visible = false;

            // The query's columns must include PSNID and LIFTGROUPID, since groupHeader1 and
            // groupHeader3 break on those fields.
            GetDataSource(sqlHeader);

            //DataResource 제목 다국어 처리
            //1.
            this.lblTitle.Tag = "Task_LiftAccessCardHolderReport";
            this.lblCardHolderInfo.Tag = "Cmn_CardholderInfo";

            this.tbxHPsnNo.Tag = "Cmn_EmployeeNumber";
            this.tbxHCardNo.Tag = "Cmn_CardNo";
            this.tbxHPsnName.Tag = "Cmn_EmployeeName";
            this.tbxHCompany.Tag = "Cmn_CompanyName";
            this.tbxHDepartment.Tag = "Cmn_DepartmentName";
            this.tbxHLiftGroup.Tag = "Cmn_ElevatorGroup";

            LabelCollection = new Label[] { this.lblTitle, this.lblCardHolderInfo };

            //Label Array에 Collection 균일하게 배치.
            for (int i = 1; i < LabelCollection.Length; i++)
            {
                // The loop starts at 1, so lblTitle at index 0 is never removed and only
                // lblCardHolderInfo is taken out of detail's controls.
                detail.Controls.Remove(LabelCollection[i]);
            }


            TextBoxHeaderCollection = new TextBox[] { this.tbxHPsnNo, 
                                                      this.tbxHCardNo,
                                                      this.tbxHPsnName,
                                                      this.tbxHCompany, 
                                                      this.tbxHDepartment,
                                                      this.tbxHLiftGroup};

            // Matches TextBoxHeaderCollection by position for the first six boxes; the seventh,
            // tbxLiftGroupId, has no header and was hidden above.
            TextBoxCollection = new TextBox[] { this.tbxPsnNo, 
                                                this.tbxPscCardNo, 
                                                this.tbxPsnName,
                                                this.tbxCmpName, 
                                                this.tbxDeptName,
                                                this.tbxLiftGroup,
                                                 this.tbxLiftGroupId
            };

            // Called last, once every collection has been assigned.
            PrintNewWidth(PrintWidth);
        }
       
        private void detail_Format(object sender, System.EventArgs e)
        {
            System.Text.StringBuilder xSqlsub = new System.Text.StringBuilder();
            xSqlsub.Append(sqlDetail);
            // For example, a group id of 12 appends " WHERE A.LIFTGROUPID = '12' " to the base
            // query, so sqlDetail must define the alias A.
            xSqlsub.AppendFormat(" WHERE A.LIFTGROUPID = '{0}' ", Jalrevio.Functions.Func.ConvInt(tbxLiftGroupId.Value));
            // A new subreport per detail band gives each lift group its own filtered query.
            _subReportLiftAccessCardHolderDocument = new SubReportLiftAccessCardHolderDocument(xSqlsub.ToString());


            if (_subReportLiftAccessCardHolderDocument != null)
            {
                this.subLiftInfo.Report = _subReportLiftAccessCardHolderDocument;
            }
        }
      


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label lblCardHolderInfo;
        private DataDynamics.ActiveReports.TextBox tbxHPsnNo;
        private DataDynamics.ActiveReports.TextBox tbxHCardNo;
        private DataDynamics.ActiveReports.TextBox tbxHPsnName;
        private DataDynamics.ActiveReports.TextBox tbxHCompany;
        private DataDynamics.ActiveReports.TextBox tbxHDepartment;
        private DataDynamics.ActiveReports.TextBox tbxHLiftGroup;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.GroupHeader groupHeader3;
        private DataDynamics.ActiveReports.GroupFooter groupFooter3;
        private DataDynamics.ActiveReports.TextBox tbxPsnNo;
        private DataDynamics.ActiveReports.TextBox tbxPscCardNo;
        private DataDynamics.ActiveReports.TextBox tbxPsnName;
        private DataDynamics.ActiveReports.TextBox tbxCmpName;
        private DataDynamics.ActiveReports.TextBox tbxDeptName;
        private DataDynamics.ActiveReports.TextBox tbxLiftGroup;
        private DataDynamics.ActiveReports.TextBox tbxLiftGroupId;
        /// <summary>
        /// Full print width of 7.25, the same as line1 and the header labels.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subLiftInfo;

        /// <summary>
        /// Sections run as group headers from outer to inner (PSNID, separator line, LIFTGROUPID),
        /// then detail, then footers in reverse order, on an A4-sized page of 8.27 by 11.69 inches.
        /// </summary>
        private void InitializeComponent()
        {
            	System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportLiftAccessCardHolderDocument));
		this.detail = new DataDynamics.ActiveReports.Detail();
		this.subLiftInfo = new DataDynamics.ActiveReports.SubReport();
		this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
		this.label4 = new DataDynamics.ActiveReports.Label();
		this.lblCardHolderInfo = new DataDynamics.ActiveReports.Label();
		this.tbxHPsnNo = new DataDynamics.ActiveReports.TextBox();
		this.tbxHCardNo = new DataDynamics.ActiveReports.TextBox();
		this.tbxHPsnName = new DataDynamics.ActiveReports.TextBox();
		this.tbxHCompany = new DataDynamics.ActiveReports.TextBox();
		this.tbxHDepartment = new DataDynamics.ActiveReports.TextBox();
		this.tbxHLiftGroup = new DataDynamics.ActiveReports.TextBox();
		this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
		this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
		this.line1 = new DataDynamics.ActiveReports.Line();
		this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
		this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
		this.tbxPsnNo = new DataDynamics.ActiveReports.TextBox();
		this.tbxPscCardNo = new DataDynamics.ActiveReports.TextBox();
		this.tbxPsnName = new DataDynamics.ActiveReports.TextBox();
		this.tbxCmpName = new DataDynamics.ActiveReports.TextBox();
		this.tbxDeptName = new DataDynamics.ActiveReports.TextBox();
		this.tbxLiftGroup = new DataDynamics.ActiveReports.TextBox();
		this.tbxLiftGroupId = new DataDynamics.ActiveReports.TextBox();
		this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
		((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblCardHolderInfo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHPsnNo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHCardNo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHPsnName)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHDepartment)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHLiftGroup)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxPsnNo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxPscCardNo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxPsnName)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxDeptName)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxLiftGroup)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxLiftGroupId)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		// 
		// detail
		// 
		this.detail.ColumnSpacing = 0F;
		this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subLiftInfo});
		this.detail.Height = 0.4895833F;
		this.detail.Name = "detail";
		// 
		// subLiftInfo
		// 
		this.subLiftInfo.Border.BottomColor = System.Drawing.Color.Black;
		this.subLiftInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.subLiftInfo.Border.LeftColor = System.Drawing.Color.Black;
		this.subLiftInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.subLiftInfo.Border.RightColor = System.Drawing.Color.Black;
		this.subLiftInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.subLiftInfo.Border.TopColor = System.Drawing.Color.Black;
		this.subLiftInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.subLiftInfo.CloseBorder = false;
		this.subLiftInfo.Height = 0.5F;
		this.subLiftInfo.Left = 0F;
		this.subLiftInfo.Name = "subLiftInfo";
		this.subLiftInfo.Report = null;
		this.subLiftInfo.ReportName = "subLiftInfo";
		this.subLiftInfo.Top = 0F;
		this.subLiftInfo.Width = 7.25F;
		// 
		// groupHeader1
		// 
		this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label4,
            this.lblCardHolderInfo,
            this.tbxHPsnNo,
            this.tbxHCardNo,
            this.tbxHPsnName,
            this.tbxHCompany,
            this.tbxHDepartment,
            this.tbxHLiftGroup});
		this.groupHeader1.DataField = "PSNID";
		this.groupHeader1.Height = 0.5625F;
		this.groupHeader1.Name = "groupHeader1";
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
		this.label4.Height = 0.1875F;
		this.label4.HyperLink = null;
		this.label4.Left = 0F;
		this.label4.Name = "label4";
		this.label4.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
    "t-size: 8.25pt; ";
		this.label4.Text = "";
		this.label4.Top = 0F;
		this.label4.Width = 7.25F;
		// 
		// lblCardHolderInfo
		// 
		this.lblCardHolderInfo.Border.BottomColor = System.Drawing.Color.Black;
		this.lblCardHolderInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblCardHolderInfo.Border.LeftColor = System.Drawing.Color.Black;
		this.lblCardHolderInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblCardHolderInfo.Border.RightColor = System.Drawing.Color.Black;
		this.lblCardHolderInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblCardHolderInfo.Border.TopColor = System.Drawing.Color.Black;
		this.lblCardHolderInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblCardHolderInfo.Height = 0.1875F;
		this.lblCardHolderInfo.HyperLink = null;
		this.lblCardHolderInfo.Left = 0F;
		this.lblCardHolderInfo.Name = "lblCardHolderInfo";
		this.lblCardHolderInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlu" +
    "e; font-size: 8.25pt; ";
		this.lblCardHolderInfo.Text = "lblCardHolderInfo";
		this.lblCardHolderInfo.Top = 0.1875F;
		this.lblCardHolderInfo.Width = 7.25F;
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
		this.tbxHPsnNo.Height = 0.1875F;
		this.tbxHPsnNo.Left = 0F;
		this.tbxHPsnNo.Name = "tbxHPsnNo";
		this.tbxHPsnNo.Style = "font-weight: bold; font-size: 8.25pt; ";
		this.tbxHPsnNo.Text = "tbxHPsnNo";
		this.tbxHPsnNo.Top = 0.375F;
		this.tbxHPsnNo.Width = 0.875F;
		// 
		// tbxHCardNo
		// 
		this.tbxHCardNo.Border.BottomColor = System.Drawing.Color.Black;
		this.tbxHCardNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHCardNo.Border.LeftColor = System.Drawing.Color.Black;
		this.tbxHCardNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHCardNo.Border.RightColor = System.Drawing.Color.Black;
		this.tbxHCardNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHCardNo.Border.TopColor = System.Drawing.Color.Black;
		this.tbxHCardNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHCardNo.Height = 0.1875F;
		this.tbxHCardNo.Left = 0.875F;
		this.tbxHCardNo.Name = "tbxHCardNo";
		this.tbxHCardNo.Style = "font-weight: bold; font-size: 8.25pt; ";
		this.tbxHCardNo.Text = "tbxHCardNo";
		this.tbxHCardNo.Top = 0.375F;
		this.tbxHCardNo.Width = 0.875F;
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
		this.tbxHPsnName.Height = 0.1875F;
		this.tbxHPsnName.Left = 1.75F;
		this.tbxHPsnName.Name = "tbxHPsnName";
		this.tbxHPsnName.Style = "font-weight: bold; font-size: 8.25pt; ";
		this.tbxHPsnName.Text = "tbxHPsnName";
		this.tbxHPsnName.Top = 0.375F;
		this.tbxHPsnName.Width = 1.8125F;
		// 
		// tbxHCompany
		// 
		this.tbxHCompany.Border.BottomColor = System.Drawing.Color.Black;
		this.tbxHCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHCompany.Border.LeftColor = System.Drawing.Color.Black;
		this.tbxHCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHCompany.Border.RightColor = System.Drawing.Color.Black;
		this.tbxHCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHCompany.Border.TopColor = System.Drawing.Color.Black;
		this.tbxHCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHCompany.Height = 0.1875F;
		this.tbxHCompany.Left = 3.5625F;
		this.tbxHCompany.Name = "tbxHCompany";
		this.tbxHCompany.Style = "font-weight: bold; font-size: 8.25pt; ";
		this.tbxHCompany.Text = "tbxHCompany";
		this.tbxHCompany.Top = 0.375F;
		this.tbxHCompany.Width = 1.0625F;
		// 
		// tbxHDepartment
		// 
		this.tbxHDepartment.Border.BottomColor = System.Drawing.Color.Black;
		this.tbxHDepartment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHDepartment.Border.LeftColor = System.Drawing.Color.Black;
		this.tbxHDepartment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHDepartment.Border.RightColor = System.Drawing.Color.Black;
		this.tbxHDepartment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHDepartment.Border.TopColor = System.Drawing.Color.Black;
		this.tbxHDepartment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHDepartment.Height = 0.1875F;
		this.tbxHDepartment.Left = 4.625F;
		this.tbxHDepartment.Name = "tbxHDepartment";
		this.tbxHDepartment.Style = "font-weight: bold; font-size: 8.25pt; ";
		this.tbxHDepartment.Text = "tbxHDepartment";
		this.tbxHDepartment.Top = 0.375F;
		this.tbxHDepartment.Width = 1.125F;
		// 
		// tbxHLiftGroup
		// 
		this.tbxHLiftGroup.Border.BottomColor = System.Drawing.Color.Black;
		this.tbxHLiftGroup.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHLiftGroup.Border.LeftColor = System.Drawing.Color.Black;
		this.tbxHLiftGroup.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHLiftGroup.Border.RightColor = System.Drawing.Color.Black;
		this.tbxHLiftGroup.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHLiftGroup.Border.TopColor = System.Drawing.Color.Black;
		this.tbxHLiftGroup.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxHLiftGroup.Height = 0.1875F;
		this.tbxHLiftGroup.Left = 5.75F;
		this.tbxHLiftGroup.Name = "tbxHLiftGroup";
		this.tbxHLiftGroup.Style = "font-weight: bold; font-size: 8.25pt; ";
		this.tbxHLiftGroup.Text = "tbxHLiftGroup";
		this.tbxHLiftGroup.Top = 0.375F;
		this.tbxHLiftGroup.Width = 1.5F;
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
		this.groupHeader2.Height = 0.02083333F;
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
		this.line1.Width = 7.25F;
		this.line1.X1 = 0F;
		this.line1.X2 = 7.25F;
		this.line1.Y1 = 0F;
		this.line1.Y2 = 0F;
		// 
		// groupFooter2
		// 
		this.groupFooter2.Height = 0.01041667F;
		this.groupFooter2.Name = "groupFooter2";
		// 
		// groupHeader3
		// 
		this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxPsnNo,
            this.tbxPscCardNo,
            this.tbxPsnName,
            this.tbxCmpName,
            this.tbxDeptName,
            this.tbxLiftGroup,
            this.tbxLiftGroupId});
		this.groupHeader3.DataField = "LIFTGROUPID";
		this.groupHeader3.Height = 0.15625F;
		this.groupHeader3.Name = "groupHeader3";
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
		this.tbxPsnNo.CanGrow = false;
		this.tbxPsnNo.Height = 0.1875F;
		this.tbxPsnNo.Left = 0F;
		this.tbxPsnNo.MultiLine = false;
		this.tbxPsnNo.Name = "tbxPsnNo";
		this.tbxPsnNo.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
		this.tbxPsnNo.Text = "tbxPsnNo";
		this.tbxPsnNo.Top = 0F;
		this.tbxPsnNo.Width = 0.875F;
		// 
		// tbxPscCardNo
		// 
		this.tbxPscCardNo.Border.BottomColor = System.Drawing.Color.Black;
		this.tbxPscCardNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxPscCardNo.Border.LeftColor = System.Drawing.Color.Black;
		this.tbxPscCardNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxPscCardNo.Border.RightColor = System.Drawing.Color.Black;
		this.tbxPscCardNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxPscCardNo.Border.TopColor = System.Drawing.Color.Black;
		this.tbxPscCardNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxPscCardNo.CanGrow = false;
		this.tbxPscCardNo.Height = 0.1875F;
		this.tbxPscCardNo.Left = 0.875F;
		this.tbxPscCardNo.MultiLine = false;
		this.tbxPscCardNo.Name = "tbxPscCardNo";
		this.tbxPscCardNo.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
		this.tbxPscCardNo.Text = "tbxPscCardNo";
		this.tbxPscCardNo.Top = 0F;
		this.tbxPscCardNo.Width = 0.875F;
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
		this.tbxPsnName.CanGrow = false;
		this.tbxPsnName.Height = 0.1875F;
		this.tbxPsnName.Left = 1.75F;
		this.tbxPsnName.MultiLine = false;
		this.tbxPsnName.Name = "tbxPsnName";
		this.tbxPsnName.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
		this.tbxPsnName.Text = "tbxPsnName";
		this.tbxPsnName.Top = 0F;
		this.tbxPsnName.Width = 1.8125F;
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
		this.tbxCmpName.CanGrow = false;
		this.tbxCmpName.Height = 0.1875F;
		this.tbxCmpName.Left = 3.5625F;
		this.tbxCmpName.MultiLine = false;
		this.tbxCmpName.Name = "tbxCmpName";
		this.tbxCmpName.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
		this.tbxCmpName.Text = "tbxCmpName";
		this.tbxCmpName.Top = 0F;
		this.tbxCmpName.Width = 1.0625F;
		// 
		// tbxDeptName
		// 
		this.tbxDeptName.Border.BottomColor = System.Drawing.Color.Black;
		this.tbxDeptName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxDeptName.Border.LeftColor = System.Drawing.Color.Black;
		this.tbxDeptName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxDeptName.Border.RightColor = System.Drawing.Color.Black;
		this.tbxDeptName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxDeptName.Border.TopColor = System.Drawing.Color.Black;
		this.tbxDeptName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxDeptName.CanGrow = false;
		this.tbxDeptName.Height = 0.1875F;
		this.tbxDeptName.Left = 4.625F;
		this.tbxDeptName.MultiLine = false;
		this.tbxDeptName.Name = "tbxDeptName";
		this.tbxDeptName.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
		this.tbxDeptName.Text = "tbxDeptName";
		this.tbxDeptName.Top = 0F;
		this.tbxDeptName.Width = 1.125F;
		// 
		// tbxLiftGroup
		// 
		this.tbxLiftGroup.Border.BottomColor = System.Drawing.Color.Black;
		this.tbxLiftGroup.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxLiftGroup.Border.LeftColor = System.Drawing.Color.Black;
		this.tbxLiftGroup.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxLiftGroup.Border.RightColor = System.Drawing.Color.Black;
		this.tbxLiftGroup.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxLiftGroup.Border.TopColor = System.Drawing.Color.Black;
		this.tbxLiftGroup.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxLiftGroup.CanGrow = false;
		this.tbxLiftGroup.Height = 0.1875F;
		this.tbxLiftGroup.Left = 5.75F;
		this.tbxLiftGroup.MultiLine = false;
		this.tbxLiftGroup.Name = "tbxLiftGroup";
		this.tbxLiftGroup.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
		this.tbxLiftGroup.Text = "tbxLiftGroup";
		this.tbxLiftGroup.Top = 0F;
		this.tbxLiftGroup.Width = 1.5F;
		// 
		// tbxLiftGroupId
		// 
		this.tbxLiftGroupId.Border.BottomColor = System.Drawing.Color.Black;
		this.tbxLiftGroupId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxLiftGroupId.Border.LeftColor = System.Drawing.Color.Black;
		this.tbxLiftGroupId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxLiftGroupId.Border.RightColor = System.Drawing.Color.Black;
		this.tbxLiftGroupId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxLiftGroupId.Border.TopColor = System.Drawing.Color.Black;
		this.tbxLiftGroupId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.tbxLiftGroupId.CanGrow = false;
		this.tbxLiftGroupId.Height = 0.1875F;
		this.tbxLiftGroupId.Left = 0.0625F;
		this.tbxLiftGroupId.MultiLine = false;
		this.tbxLiftGroupId.Name = "tbxLiftGroupId";
		this.tbxLiftGroupId.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
		this.tbxLiftGroupId.Text = "tbxLiftGroupId";
		this.tbxLiftGroupId.Top = 0.4375F;
		this.tbxLiftGroupId.Width = 1.5F;
		// 
		// groupFooter3
		// 
		this.groupFooter3.Height = 0F;
		this.groupFooter3.Name = "groupFooter3";
		// 
		// ReportLiftAccessCardHolderDocument
		// 
		this.MasterReport = false;
		this.PageSettings.Margins.Bottom = 0.3F;
		this.PageSettings.Margins.Left = 0.6F;
		this.PageSettings.Margins.Right = 0F;
		this.PageSettings.Margins.Top = 0.5F;
		this.PageSettings.PaperHeight = 11.69F;
		this.PageSettings.PaperWidth = 8.27F;
		this.PrintWidth = 7.25F;
		this.Sections.Add(this.groupHeader1);
		this.Sections.Add(this.groupHeader2);
		this.Sections.Add(this.groupHeader3);
		this.Sections.Add(this.detail);
		this.Sections.Add(this.groupFooter3);
		this.Sections.Add(this.groupFooter2);
		this.Sections.Add(this.groupFooter1);
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-s" +
            "ize: 10pt; color: Black; ", "Normal"));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style:" +
                    " italic; ", "Heading2", "Normal"));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
		((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblCardHolderInfo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHPsnNo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHCardNo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHPsnName)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHDepartment)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxHLiftGroup)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxPsnNo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxPscCardNo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxPsnName)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxDeptName)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxLiftGroup)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tbxLiftGroupId)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
