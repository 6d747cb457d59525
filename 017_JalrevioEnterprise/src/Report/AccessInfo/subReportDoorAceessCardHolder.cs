/*
 * Builds a sub-report that lists the card holders tied to one door, with employee number, card
 * number, name, company, department and time schedule. The constructor parses the door ID, fills
 * the SQL template with that ID and the current language type, and passes the query to
 * GetDataSource before the rows are bound. It then gives each caption control a "Cmn_" key in its
 * Tag and hands the labels, header text boxes and detail text boxes to the base class as three
 * collections. The base report header and the page header and footer are turned off.
 * InitializeComponent lays out the six columns, with each header text box matching the Left and
 * Width of its detail text box.
 */
using ActiveReports = DataDynamics.ActiveReports;

namespace Jalrevio.Enterprise.Report.AccessInfo
{
    /// <summary>
    /// subReportDoorAceessCardHolder에 대한 요약 설명입니다.
    /// </summary>
    public class subReportDoorAceessCardHolder : BaseReportDocument
    { 
        private ActiveReports.Detail detail;
        private ActiveReports.TextBox tbxPsnNo;
        private ActiveReports.TextBox tbxPscCardNo;
        private ActiveReports.TextBox tbxPsnName;
        private ActiveReports.TextBox tbxDeptName;
        private ActiveReports.GroupHeader groupHeader1;
        private ActiveReports.Label lblPsnNo;
        private ActiveReports.Label lblCardNo;
        private ActiveReports.Label lblPsnName;
        private ActiveReports.Label lblCompany;
        private ActiveReports.Label lblDepartment;
        private ActiveReports.Label lblTimeSchedule;
        private ActiveReports.GroupFooter groupFooter1;
        private ActiveReports.TextBox tbxTimeSchedule;
        private ActiveReports.TextBox tbxCmpName;
        private ActiveReports.Label lblCardHolderInfo;
        private ActiveReports.Line line1;
        /// <summary>
        /// The six tbxH text boxes are the column headers; each shares its Left and Width with the
        /// detail text box of the same column (tbxHCompany and tbxCmpName both sit at 3.5625 with
        /// width 1.0625).
        /// </summary>
        private ActiveReports.TextBox tbxHPsnNo;
        private ActiveReports.TextBox tbxHCardNo;
        private ActiveReports.TextBox tbxHPsnName;
        private ActiveReports.TextBox tbxHCompany;
        private ActiveReports.TextBox tbxHDepartment;
        private ActiveReports.TextBox tbxHTimeSchedule;
        private ActiveReports.GroupHeader groupHeader2;
        private ActiveReports.GroupFooter groupFooter2;
        /// <summary>
        /// Two SELECTs joined by UNION. The first takes holders whose card has an access-door row
        /// for door {0}, and names the schedule through C_LANG_FORM column {1} when TSCID is null
        /// or 0. The second takes holders whose card has ACCESSGROUPID = 0, with an empty TSCNAME.
        /// Both leave out PSNIDs listed in A_OM_RETIRE with RETTYPE = 2. UNION removes rows that
        /// are identical in every column.
        /// </summary>
        private readonly string _AccessCardHolder = @"
            SELECT PSNNO, PSCCARDNO, PSNNAME, 
                   (SELECT CMPNAME
                    FROM   C_PSN_COMPANY
                    WHERE  CMPID = A.CMPID) AS CMPNAME, 
                   (SELECT DEPNAME
                    FROM   C_PSN_DEPARTMENT
                    WHERE  DEPID = A.DEPID) AS DEPNAME,
                   (SELECT CASE WHEN AD.TSCID IS NULL OR AD.TSCID = 0 THEN (SELECT MAX({1}) FROM C_LANG_FORM WHERE LANG_CODE = TSCNAME)
                                ELSE TSCNAME END
                    FROM   SA_ACC_TIMESCHEDULEHEADER
                    WHERE  TSCID = AD.TSCID) AS TSCNAME
            FROM   C_PSN_CARDHOLDER A
                   LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD B
                   ON A.PSNID = B.PSNID
                   LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD_ACCESSDOOR AD
                   ON B.PSNID = AD.PSNID AND B.PSCID = AD.PSCID
            WHERE  AD.DOORID = {0}
--[V2.04.00][2013.12.10] dev01 : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 Start
              AND A.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)
--[V2.04.00][2013.12.10] dev01 : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 End
            UNION
			SELECT PSNNO, PSCCARDNO, PSNNAME, 
                   (SELECT CMPNAME
                    FROM   C_PSN_COMPANY
                    WHERE  CMPID = A.CMPID) AS CMPNAME, 
                   (SELECT DEPNAME
                    FROM   C_PSN_DEPARTMENT
                    WHERE  DEPID = A.DEPID) AS DEPNAME,
                   '' AS TSCNAME
            FROM   C_PSN_CARDHOLDER A
                   LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD B
                   ON A.PSNID = B.PSNID
            WHERE  B.ACCESSGROUPID = 0
--[V2.04.00][2013.12.10] dev01 : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 Start
              AND A.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)
--[V2.04.00][2013.12.10] dev01 : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 End
            ORDER  BY PSNNAME
            ";

        public subReportDoorAceessCardHolder(string DoorID)
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
            // If TryParse fails, for example on "abc" or null, nDoorID stays 0 and the query
            // filters on DOORID = 0; "15" gives 15.
            long nDoorID;
            long.TryParse(DoorID, out nDoorID);
            // The door ID fills {0} as a number, and the language type fills {1} as a column name
            // inside the C_LANG_FORM subquery, not as a quoted value.
            string strSQL = string.Format(_AccessCardHolder,
                                            nDoorID,
                                            SysEnv.Application.LanguageType);
            
            GetDataSource(strSQL);

            // These Tag values are keys, not display text; each label's Text is still its designer
            // name at this point.
            this.lblCardHolderInfo.Tag = "Cmn_ReportCardhlderInfo";
            this.lblPsnNo.Tag = "Cmn_EmployeeNumber";
            this.lblCardNo.Tag = "Cmn_CardNo";
            this.lblPsnName.Tag = "Cmn_EmployeeName";
            this.lblCompany.Tag = "Cmn_Company";
            this.lblDepartment.Tag = "Cmn_Department";
            this.lblTimeSchedule.Tag = "Cmn_TimeSchedule";

            // lblTitle comes from the base class and goes first, ahead of the seven labels of this
            // report.
            this.LabelCollection = new ActiveReports.Label[] {this.lblTitle,
                                                              this.lblCardHolderInfo, this.lblPsnNo, 
                                                              this.lblCardNo, this.lblPsnName, 
                                                              this.lblCompany, this.lblDepartment,
                                                              this.lblTimeSchedule};


            this.tbxHPsnNo.Tag = "Cmn_EmployeeNumber";
            this.tbxHCardNo.Tag = "Cmn_CardNo";
            this.tbxHPsnName.Tag = "Cmn_EmployeeName";
            this.tbxHCompany.Tag = "Cmn_Company";
            this.tbxHDepartment.Tag = "Cmn_Department";
            this.tbxHTimeSchedule.Tag = "Cmn_TimeSchedule";

            // The header and detail collections list the same six columns in the same order, so
            // index i means the same column in both arrays.
            this.TextBoxHeaderCollection = new ActiveReports.TextBox[] {this.tbxHPsnNo, this.tbxHCardNo, 
                                                          this.tbxHPsnName, this.tbxHCompany,
                                                          this.tbxHDepartment, this.tbxHTimeSchedule};


            this.TextBoxCollection = new ActiveReports.TextBox[] {this.tbxPsnNo, this.tbxPscCardNo, 
                                                          this.tbxPsnName, this.tbxCmpName,
                                                          this.tbxDeptName, this.tbxTimeSchedule};
            // The report hides its own header and page bands and shows only its group and detail
            // sections.
            this.HeaderVisible = false;
            this.pageHeader.Visible = false;
            this.pageFooter.Visible = false;
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );
        }

        #region 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
        	System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(subReportDoorAceessCardHolder));
            this.detail = new ActiveReports.Detail();
            this.tbxPsnNo = new ActiveReports.TextBox();
            this.tbxPscCardNo = new ActiveReports.TextBox();
            this.tbxPsnName = new ActiveReports.TextBox();
            this.tbxCmpName = new ActiveReports.TextBox();
            this.tbxDeptName = new ActiveReports.TextBox();
            this.tbxTimeSchedule = new ActiveReports.TextBox();
            this.groupHeader1 = new ActiveReports.GroupHeader();
            this.tbxHPsnNo = new ActiveReports.TextBox();
            this.lblPsnNo = new ActiveReports.Label();
            this.lblCardNo = new ActiveReports.Label();
            this.lblPsnName = new ActiveReports.Label();
            this.lblCompany = new ActiveReports.Label();
            this.lblDepartment = new ActiveReports.Label();
            this.lblTimeSchedule = new ActiveReports.Label();
            this.lblCardHolderInfo = new ActiveReports.Label();
            this.tbxHCardNo = new ActiveReports.TextBox();
            this.tbxHPsnName = new ActiveReports.TextBox();
            this.tbxHCompany = new ActiveReports.TextBox();
            this.tbxHDepartment = new ActiveReports.TextBox();
            this.tbxHTimeSchedule = new ActiveReports.TextBox();
            this.line1 = new ActiveReports.Line();
            this.groupFooter1 = new ActiveReports.GroupFooter();
            this.groupHeader2 = new ActiveReports.GroupHeader();
            this.groupFooter2 = new ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPsnNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPscCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPsnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeptName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTimeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPsnNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPsnNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPsnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardHolderInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPsnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHTimeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new ActiveReports.ARControl[] {
            this.tbxPsnNo,
            this.tbxPscCardNo,
            this.tbxPsnName,
            this.tbxCmpName,
            this.tbxDeptName,
            this.tbxTimeSchedule});
            this.detail.Height = 0.2291667F;
            this.detail.Name = "detail";
            // 
            // tbxPsnNo
            // 
            this.tbxPsnNo.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxPsnNo.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPsnNo.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxPsnNo.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPsnNo.Border.RightColor = System.Drawing.Color.Black;
            this.tbxPsnNo.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPsnNo.Border.TopColor = System.Drawing.Color.Black;
            this.tbxPsnNo.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPsnNo.CanGrow = false;
            this.tbxPsnNo.Height = 0.1875F;
            this.tbxPsnNo.Left = 0F;
            this.tbxPsnNo.MultiLine = false;
            this.tbxPsnNo.Name = "tbxPsnNo";
            this.tbxPsnNo.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxPsnNo.Text = "tbxPsnNo";
            this.tbxPsnNo.Top = 0.02083334F;
            this.tbxPsnNo.Width = 0.875F;
            // 
            // tbxPscCardNo
            // 
            this.tbxPscCardNo.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxPscCardNo.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPscCardNo.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxPscCardNo.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPscCardNo.Border.RightColor = System.Drawing.Color.Black;
            this.tbxPscCardNo.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPscCardNo.Border.TopColor = System.Drawing.Color.Black;
            this.tbxPscCardNo.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPscCardNo.CanGrow = false;
            this.tbxPscCardNo.Height = 0.1875F;
            this.tbxPscCardNo.Left = 0.875F;
            this.tbxPscCardNo.MultiLine = false;
            this.tbxPscCardNo.Name = "tbxPscCardNo";
            this.tbxPscCardNo.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxPscCardNo.Text = "tbxPscCardNo";
            this.tbxPscCardNo.Top = 0.02083334F;
            this.tbxPscCardNo.Width = 0.875F;
            // 
            // tbxPsnName
            // 
            this.tbxPsnName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxPsnName.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPsnName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxPsnName.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPsnName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxPsnName.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPsnName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxPsnName.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxPsnName.CanGrow = false;
            this.tbxPsnName.Height = 0.1875F;
            this.tbxPsnName.Left = 1.75F;
            this.tbxPsnName.MultiLine = false;
            this.tbxPsnName.Name = "tbxPsnName";
            this.tbxPsnName.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxPsnName.Text = "tbxPsnName";
            this.tbxPsnName.Top = 0.02083334F;
            this.tbxPsnName.Width = 1.8125F;
            // 
            // tbxCmpName
            // 
            this.tbxCmpName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCmpName.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxCmpName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCmpName.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxCmpName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCmpName.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxCmpName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCmpName.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxCmpName.CanGrow = false;
            this.tbxCmpName.Height = 0.1875F;
            this.tbxCmpName.Left = 3.5625F;
            this.tbxCmpName.MultiLine = false;
            this.tbxCmpName.Name = "tbxCmpName";
            this.tbxCmpName.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxCmpName.Text = "tbxCmpName";
            this.tbxCmpName.Top = 0.02083334F;
            this.tbxCmpName.Width = 1.0625F;
            // 
            // tbxDeptName
            // 
            this.tbxDeptName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDeptName.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxDeptName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDeptName.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxDeptName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDeptName.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxDeptName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDeptName.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxDeptName.CanGrow = false;
            this.tbxDeptName.Height = 0.1875F;
            this.tbxDeptName.Left = 4.625F;
            this.tbxDeptName.MultiLine = false;
            this.tbxDeptName.Name = "tbxDeptName";
            this.tbxDeptName.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxDeptName.Text = "tbxDeptName";
            this.tbxDeptName.Top = 0.02083334F;
            this.tbxDeptName.Width = 1.125F;
            // 
            // tbxTimeSchedule
            // 
            this.tbxTimeSchedule.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxTimeSchedule.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxTimeSchedule.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxTimeSchedule.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxTimeSchedule.Border.RightColor = System.Drawing.Color.Black;
            this.tbxTimeSchedule.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxTimeSchedule.Border.TopColor = System.Drawing.Color.Black;
            this.tbxTimeSchedule.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxTimeSchedule.CanGrow = false;
            this.tbxTimeSchedule.Height = 0.1875F;
            this.tbxTimeSchedule.Left = 5.75F;
            this.tbxTimeSchedule.MultiLine = false;
            this.tbxTimeSchedule.Name = "tbxTimeSchedule";
            this.tbxTimeSchedule.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxTimeSchedule.Text = "tbxTimeSchedule";
            this.tbxTimeSchedule.Top = 0.02083334F;
            this.tbxTimeSchedule.Width = 1.5F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new ActiveReports.ARControl[] {
            this.tbxHPsnNo,
            this.lblPsnNo,
            this.lblCardNo,
            this.lblPsnName,
            this.lblCompany,
            this.lblDepartment,
            this.lblTimeSchedule,
            this.lblCardHolderInfo,
            this.tbxHCardNo,
            this.tbxHPsnName,
            this.tbxHCompany,
            this.tbxHDepartment,
            this.tbxHTimeSchedule});
            this.groupHeader1.Height = 0.3854167F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // tbxHPsnNo
            // 
            this.tbxHPsnNo.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHPsnNo.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHPsnNo.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHPsnNo.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHPsnNo.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHPsnNo.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHPsnNo.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHPsnNo.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHPsnNo.Height = 0.1875F;
            this.tbxHPsnNo.Left = 0F;
            this.tbxHPsnNo.Name = "tbxHPsnNo";
            this.tbxHPsnNo.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHPsnNo.Text = "tbxHPsnNo";
            this.tbxHPsnNo.Top = 0.1979167F;
            this.tbxHPsnNo.Width = 0.875F;
            // 
            // lblPsnNo
            // 
            this.lblPsnNo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPsnNo.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.lblPsnNo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPsnNo.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.lblPsnNo.Border.RightColor = System.Drawing.Color.Black;
            this.lblPsnNo.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.lblPsnNo.Border.TopColor = System.Drawing.Color.Black;
            this.lblPsnNo.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.lblPsnNo.Height = 0.1875F;
            this.lblPsnNo.HyperLink = null;
            this.lblPsnNo.Left = 0F;
            this.lblPsnNo.Name = "lblPsnNo";
            this.lblPsnNo.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; ";
            this.lblPsnNo.Text = "lblPsnNo";
            this.lblPsnNo.Top = 1.25F;
            this.lblPsnNo.Width = 0.6875F;
            // 
            // lblCardNo
            // 
            this.lblCardNo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCardNo.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.lblCardNo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCardNo.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.lblCardNo.Border.RightColor = System.Drawing.Color.Black;
            this.lblCardNo.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.lblCardNo.Border.TopColor = System.Drawing.Color.Black;
            this.lblCardNo.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.lblCardNo.Height = 0.1875F;
            this.lblCardNo.HyperLink = null;
            this.lblCardNo.Left = 0.6875F;
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; ";
            this.lblCardNo.Text = "lblCardNo";
            this.lblCardNo.Top = 1.25F;
            this.lblCardNo.Width = 0.6875F;
            // 
            // lblPsnName
            // 
            this.lblPsnName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPsnName.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.lblPsnName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPsnName.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.lblPsnName.Border.RightColor = System.Drawing.Color.Black;
            this.lblPsnName.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.lblPsnName.Border.TopColor = System.Drawing.Color.Black;
            this.lblPsnName.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.lblPsnName.Height = 0.1875F;
            this.lblPsnName.HyperLink = null;
            this.lblPsnName.Left = 1.375F;
            this.lblPsnName.Name = "lblPsnName";
            this.lblPsnName.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; ";
            this.lblPsnName.Text = "lblPsnName";
            this.lblPsnName.Top = 1.25F;
            this.lblPsnName.Width = 1.8125F;
            // 
            // lblCompany
            // 
            this.lblCompany.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCompany.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.lblCompany.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCompany.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.lblCompany.Border.RightColor = System.Drawing.Color.Black;
            this.lblCompany.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.lblCompany.Border.TopColor = System.Drawing.Color.Black;
            this.lblCompany.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.lblCompany.Height = 0.1875F;
            this.lblCompany.HyperLink = null;
            this.lblCompany.Left = 3.1875F;
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; ";
            this.lblCompany.Text = "lblCompany";
            this.lblCompany.Top = 1.25F;
            this.lblCompany.Width = 1.0625F;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDepartment.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.lblDepartment.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDepartment.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.lblDepartment.Border.RightColor = System.Drawing.Color.Black;
            this.lblDepartment.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.lblDepartment.Border.TopColor = System.Drawing.Color.Black;
            this.lblDepartment.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.lblDepartment.Height = 0.1875F;
            this.lblDepartment.HyperLink = null;
            this.lblDepartment.Left = 4.25F;
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; ";
            this.lblDepartment.Text = "lblDepartment";
            this.lblDepartment.Top = 1.25F;
            this.lblDepartment.Width = 1.25F;
            // 
            // lblTimeSchedule
            // 
            this.lblTimeSchedule.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTimeSchedule.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.lblTimeSchedule.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTimeSchedule.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.lblTimeSchedule.Border.RightColor = System.Drawing.Color.Black;
            this.lblTimeSchedule.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.lblTimeSchedule.Border.TopColor = System.Drawing.Color.Black;
            this.lblTimeSchedule.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.lblTimeSchedule.Height = 0.1875F;
            this.lblTimeSchedule.HyperLink = null;
            this.lblTimeSchedule.Left = 5.5F;
            this.lblTimeSchedule.Name = "lblTimeSchedule";
            this.lblTimeSchedule.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; ";
            this.lblTimeSchedule.Text = "lblTimeSchedule";
            this.lblTimeSchedule.Top = 1.25F;
            this.lblTimeSchedule.Width = 1.75F;
            // 
            // lblCardHolderInfo
            // 
            this.lblCardHolderInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCardHolderInfo.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.lblCardHolderInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCardHolderInfo.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.lblCardHolderInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblCardHolderInfo.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.lblCardHolderInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblCardHolderInfo.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.lblCardHolderInfo.Height = 0.1875F;
            this.lblCardHolderInfo.HyperLink = null;
            this.lblCardHolderInfo.Left = 0F;
            this.lblCardHolderInfo.Name = "lblCardHolderInfo";
            this.lblCardHolderInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteel" +
    "Blue; font-size: 8.25pt; ";
            this.lblCardHolderInfo.Text = "lblCardHolderInfo";
            this.lblCardHolderInfo.Top = 0F;
            this.lblCardHolderInfo.Width = 7.25F;
            // 
            // tbxHCardNo
            // 
            this.tbxHCardNo.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHCardNo.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHCardNo.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHCardNo.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHCardNo.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHCardNo.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHCardNo.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHCardNo.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHCardNo.Height = 0.1875F;
            this.tbxHCardNo.Left = 0.875F;
            this.tbxHCardNo.Name = "tbxHCardNo";
            this.tbxHCardNo.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHCardNo.Text = "tbxHCardNo";
            this.tbxHCardNo.Top = 0.1979167F;
            this.tbxHCardNo.Width = 0.875F;
            // 
            // tbxHPsnName
            // 
            this.tbxHPsnName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHPsnName.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHPsnName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHPsnName.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHPsnName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHPsnName.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHPsnName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHPsnName.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHPsnName.Height = 0.1875F;
            this.tbxHPsnName.Left = 1.75F;
            this.tbxHPsnName.Name = "tbxHPsnName";
            this.tbxHPsnName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHPsnName.Text = "tbxHPsnName";
            this.tbxHPsnName.Top = 0.1979167F;
            this.tbxHPsnName.Width = 1.8125F;
            // 
            // tbxHCompany
            // 
            this.tbxHCompany.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHCompany.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHCompany.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHCompany.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHCompany.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHCompany.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHCompany.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHCompany.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHCompany.Height = 0.1875F;
            this.tbxHCompany.Left = 3.5625F;
            this.tbxHCompany.Name = "tbxHCompany";
            this.tbxHCompany.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHCompany.Text = "tbxHCompany";
            this.tbxHCompany.Top = 0.1979167F;
            this.tbxHCompany.Width = 1.0625F;
            // 
            // tbxHDepartment
            // 
            this.tbxHDepartment.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHDepartment.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHDepartment.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHDepartment.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHDepartment.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHDepartment.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHDepartment.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHDepartment.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHDepartment.Height = 0.1875F;
            this.tbxHDepartment.Left = 4.625F;
            this.tbxHDepartment.Name = "tbxHDepartment";
            this.tbxHDepartment.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHDepartment.Text = "tbxHDepartment";
            this.tbxHDepartment.Top = 0.1979167F;
            this.tbxHDepartment.Width = 1.125F;
            // 
            // tbxHTimeSchedule
            // 
            this.tbxHTimeSchedule.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHTimeSchedule.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHTimeSchedule.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHTimeSchedule.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHTimeSchedule.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHTimeSchedule.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHTimeSchedule.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHTimeSchedule.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.tbxHTimeSchedule.Height = 0.1875F;
            this.tbxHTimeSchedule.Left = 5.75F;
            this.tbxHTimeSchedule.Name = "tbxHTimeSchedule";
            this.tbxHTimeSchedule.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHTimeSchedule.Text = "tbxHTimeSchedule";
            this.tbxHTimeSchedule.Top = 0.1979167F;
            this.tbxHTimeSchedule.Width = 1.5F;
            // 
            // line1
            // 
            this.line1.Border.BottomColor = System.Drawing.Color.Black;
            this.line1.Border.BottomStyle = ActiveReports.BorderLineStyle.None;
            this.line1.Border.LeftColor = System.Drawing.Color.Black;
            this.line1.Border.LeftStyle = ActiveReports.BorderLineStyle.None;
            this.line1.Border.RightColor = System.Drawing.Color.Black;
            this.line1.Border.RightStyle = ActiveReports.BorderLineStyle.None;
            this.line1.Border.TopColor = System.Drawing.Color.Black;
            this.line1.Border.TopStyle = ActiveReports.BorderLineStyle.None;
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.02083333F;
            this.line1.Width = 7.25F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.25F;
            this.line1.Y1 = 0.02083333F;
            this.line1.Y2 = 0.02083333F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.2083333F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new ActiveReports.ARControl[] {
            this.line1});
            this.groupHeader2.Height = 0.04166667F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // subReportDoorAceessCardHolder
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
                        "l; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; fon" +
                        "t-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxPsnNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPscCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPsnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeptName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTimeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPsnNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPsnNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPsnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardHolderInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPsnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHTimeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
