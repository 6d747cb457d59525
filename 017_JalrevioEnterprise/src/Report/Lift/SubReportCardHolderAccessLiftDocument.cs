/*
 * Builds a sub-report listing six columns (employee number, card number, name, company,
 * department, time schedule) for rows loaded from a SQL string. The constructor lays out the
 * designer sections and stores the SQL. InitializeForFirst then loads data through the base class
 * and registers the label, header boxes and detail boxes with base-class collections. Finally it
 * sizes them to the print width.
 */
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Jalrevio.Enterprise.Report.Lift
{
	public class SubReportCardHolderAccessLiftDocument : BaseReportDocument
	{
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.Label lblCardHolderInfo;
        private DataDynamics.ActiveReports.TextBox tbxHPsnNo;
        private DataDynamics.ActiveReports.TextBox tbxHCardNo;
        private DataDynamics.ActiveReports.TextBox tbxHPsnName;
        private DataDynamics.ActiveReports.TextBox tbxHCompany;
        private DataDynamics.ActiveReports.TextBox tbxHDepartment;
        private DataDynamics.ActiveReports.TextBox tbxHTimeSchedule;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.TextBox tbxPsnNo;
        private DataDynamics.ActiveReports.TextBox tbxPscCardNo;
        private DataDynamics.ActiveReports.TextBox tbxPsnName;
        private DataDynamics.ActiveReports.TextBox tbxCmpName;
        private DataDynamics.ActiveReports.TextBox tbxDeptName;
        private DataDynamics.ActiveReports.TextBox tbxTimeSchedule;
        /// <summary>
        /// Filled by the constructor before InitializeForFirst reads it.
        /// </summary>
        private string _subSql = string.Empty;
        public SubReportCardHolderAccessLiftDocument(string sql)
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

            _subSql = sql;
            // Must follow InitializeComponent, because it touches the controls created there.
            InitializeForFirst();
		}

        private void InitializeForFirst()
        {
            pageHeader.Visible = false;

            this.GetDataSource(_subSql);

            this.lblCardHolderInfo.Tag = "Cmn_CardholderInfo";
            this.tbxHPsnNo.Tag = "Cmn_EmployeeNumber";
            this.tbxHCardNo.Tag = "Cmn_CardNo";
            this.tbxHPsnName.Tag = "Cmn_EmployeeName";
            this.tbxHCompany.Tag = "Cmn_CompanyName";
            this.tbxHDepartment.Tag = "Cmn_DepartmentName";
            this.tbxHTimeSchedule.Tag = "Cmn_TimeSchedule";

            this.LabelCollection = new DataDynamics.ActiveReports.Label[] {
                this.lblCardHolderInfo
            };
            // The loop starts at index 1 and LabelCollection holds one label, so the body never
            // runs and lblCardHolderInfo stays in groupHeader1.
            for (int i = 1; i < this.LabelCollection.Length; i++)
            {
                detail.Controls.Remove(this.LabelCollection[i]);
            }

            // Header boxes pair by index with TextBoxCollection; matching entries share Left and
            // Width, so both arrays must keep the same order.
            this.TextBoxHeaderCollection = new DataDynamics.ActiveReports.TextBox[] {
                this.tbxHPsnNo
                , this.tbxHCardNo
                , this.tbxHPsnName
                , this.tbxHCompany
                , this.tbxHDepartment
                , this.tbxHTimeSchedule
            };

            this.TextBoxCollection = new DataDynamics.ActiveReports.TextBox[] {
                this.tbxPsnNo
                , this.tbxPscCardNo
                , this.tbxPsnName
                , this.tbxCmpName
                , this.tbxDeptName
                , this.tbxTimeSchedule
            };

            // PrintWidth is 7.25 from InitializeComponent, the sum of the six column widths:
            // 0.875+0.875+1.8125+1.0625+1.125+1.5.
            this.PrintNewWidth(base.PrintWidth);

            this.HeaderVisible = false;
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            base.Dispose(disposing);
        }

		#region ActiveReport Designer generated code
		/// <summary>
		/// Sections are added nested: groupHeader1, groupHeader2, detail, then groupFooter2 and
		/// groupFooter1. Both footers have zero height.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SubReportCardHolderAccessLiftDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxPsnNo = new DataDynamics.ActiveReports.TextBox();
            this.tbxPscCardNo = new DataDynamics.ActiveReports.TextBox();
            this.tbxPsnName = new DataDynamics.ActiveReports.TextBox();
            this.tbxCmpName = new DataDynamics.ActiveReports.TextBox();
            this.tbxDeptName = new DataDynamics.ActiveReports.TextBox();
            this.tbxTimeSchedule = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCardHolderInfo = new DataDynamics.ActiveReports.Label();
            this.tbxHPsnNo = new DataDynamics.ActiveReports.TextBox();
            this.tbxHCardNo = new DataDynamics.ActiveReports.TextBox();
            this.tbxHPsnName = new DataDynamics.ActiveReports.TextBox();
            this.tbxHCompany = new DataDynamics.ActiveReports.TextBox();
            this.tbxHDepartment = new DataDynamics.ActiveReports.TextBox();
            this.tbxHTimeSchedule = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPsnNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPscCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPsnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeptName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTimeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardHolderInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPsnNo)).BeginInit();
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
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxPsnNo,
            this.tbxPscCardNo,
            this.tbxPsnName,
            this.tbxCmpName,
            this.tbxDeptName,
            this.tbxTimeSchedule});
            this.detail.Height = 0.1979167F;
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
            // tbxTimeSchedule
            // 
            this.tbxTimeSchedule.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxTimeSchedule.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeSchedule.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxTimeSchedule.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeSchedule.Border.RightColor = System.Drawing.Color.Black;
            this.tbxTimeSchedule.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeSchedule.Border.TopColor = System.Drawing.Color.Black;
            this.tbxTimeSchedule.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeSchedule.CanGrow = false;
            this.tbxTimeSchedule.Height = 0.1875F;
            this.tbxTimeSchedule.Left = 5.75F;
            this.tbxTimeSchedule.MultiLine = false;
            this.tbxTimeSchedule.Name = "tbxTimeSchedule";
            this.tbxTimeSchedule.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxTimeSchedule.Text = "tbxTimeSchedule";
            this.tbxTimeSchedule.Top = 0F;
            this.tbxTimeSchedule.Width = 1.5F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCardHolderInfo,
            this.tbxHPsnNo,
            this.tbxHCardNo,
            this.tbxHPsnName,
            this.tbxHCompany,
            this.tbxHDepartment,
            this.tbxHTimeSchedule});
            this.groupHeader1.Height = 0.3854167F;
            this.groupHeader1.Name = "groupHeader1";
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
            this.lblCardHolderInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
                "; font-size: 8.25pt; ";
            this.lblCardHolderInfo.Text = "lblCardHolderInfo";
            this.lblCardHolderInfo.Top = 0F;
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
            this.tbxHPsnNo.Top = 0.1875F;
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
            this.tbxHCardNo.Top = 0.1875F;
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
            this.tbxHPsnName.Top = 0.1875F;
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
            this.tbxHCompany.Top = 0.1875F;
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
            this.tbxHDepartment.Top = 0.1875F;
            this.tbxHDepartment.Width = 1.125F;
            // 
            // tbxHTimeSchedule
            // 
            this.tbxHTimeSchedule.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHTimeSchedule.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHTimeSchedule.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHTimeSchedule.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHTimeSchedule.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHTimeSchedule.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHTimeSchedule.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHTimeSchedule.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHTimeSchedule.Height = 0.1875F;
            this.tbxHTimeSchedule.Left = 5.75F;
            this.tbxHTimeSchedule.Name = "tbxHTimeSchedule";
            this.tbxHTimeSchedule.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHTimeSchedule.Text = "tbxHTimeSchedule";
            this.tbxHTimeSchedule.Top = 0.1875F;
            this.tbxHTimeSchedule.Width = 1.5F;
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
            this.line1.Width = 7.25F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.25F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // SubReportCardHolderAccessLiftDocument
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
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
                        "al; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxPsnNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPscCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPsnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeptName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTimeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardHolderInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHPsnNo)).EndInit();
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
