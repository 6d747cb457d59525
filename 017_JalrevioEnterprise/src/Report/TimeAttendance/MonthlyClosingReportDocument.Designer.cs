namespace Jalrevio.Enterprise.Report.TimeAttendance
{
	/// <summary>
	/// MonthlyClosingReportDocument에 대한 요약 설명입니다.
	/// </summary>
	public partial class MonthlyClosingReportDocument : BaseReportDocument
	{
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MonthlyClosingReportDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxEmployeeName = new DataDynamics.ActiveReports.TextBox();
            this.tbxDepartmentName = new DataDynamics.ActiveReports.TextBox();
            this.tbxStartDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxEndDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO1 = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO2 = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO3 = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO4 = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO5 = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO6 = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.shape2 = new DataDynamics.ActiveReports.Shape();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblDepartmentName = new DataDynamics.ActiveReports.Label();
            this.lblEmployeeName = new DataDynamics.ActiveReports.Label();
            this.lblPayRuleName = new DataDynamics.ActiveReports.Label();
            this.tbxPayRuleName = new DataDynamics.ActiveReports.TextBox();
            this.lblStartDate = new DataDynamics.ActiveReports.Label();
            this.lblEndDate = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO1 = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO2 = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO3 = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO4 = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO5 = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO6 = new DataDynamics.ActiveReports.Label();
            this.shape3 = new DataDynamics.ActiveReports.Shape();
            this.lblMonthlyClosingBasicInfo = new DataDynamics.ActiveReports.Label();
            this.lblMonthlyClosingDetailInfo = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepartmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDepartmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPayRuleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPayRuleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMonthlyClosingBasicInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMonthlyClosingDetailInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxEmployeeName,
            this.tbxDepartmentName,
            this.tbxStartDate,
            this.tbxEndDate,
            this.tbxCCDNO1,
            this.tbxCCDNO2,
            this.tbxCCDNO3,
            this.tbxCCDNO4,
            this.tbxCCDNO5,
            this.tbxCCDNO6});
            this.detail.Height = 0.1770833F;
            this.detail.Name = "detail";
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
            this.tbxEmployeeName.Width = 1.625F;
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
            this.tbxDepartmentName.Left = 1.625F;
            this.tbxDepartmentName.Name = "tbxDepartmentName";
            this.tbxDepartmentName.Style = "text-align: center; ";
            this.tbxDepartmentName.Text = "tbxDepartmentName";
            this.tbxDepartmentName.Top = 0F;
            this.tbxDepartmentName.Width = 1.6875F;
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
            this.tbxStartDate.Left = 3.3125F;
            this.tbxStartDate.Name = "tbxStartDate";
            this.tbxStartDate.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxStartDate.Text = "tbxStartDate";
            this.tbxStartDate.Top = 0F;
            this.tbxStartDate.Width = 1.0625F;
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
            this.tbxEndDate.Left = 4.375F;
            this.tbxEndDate.Name = "tbxEndDate";
            this.tbxEndDate.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxEndDate.Text = "tbxEndDate";
            this.tbxEndDate.Top = 0F;
            this.tbxEndDate.Width = 1F;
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
            this.tbxCCDNO1.Left = 5.375F;
            this.tbxCCDNO1.Name = "tbxCCDNO1";
            this.tbxCCDNO1.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO1.Text = "tbxCCDNO1";
            this.tbxCCDNO1.Top = 0F;
            this.tbxCCDNO1.Width = 0.75F;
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
            this.tbxCCDNO2.Left = 6.125F;
            this.tbxCCDNO2.Name = "tbxCCDNO2";
            this.tbxCCDNO2.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO2.Text = "tbxCCDNO2";
            this.tbxCCDNO2.Top = 0F;
            this.tbxCCDNO2.Width = 0.75F;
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
            this.tbxCCDNO3.Left = 6.875F;
            this.tbxCCDNO3.Name = "tbxCCDNO3";
            this.tbxCCDNO3.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO3.Text = "tbxCCDNO3";
            this.tbxCCDNO3.Top = 0F;
            this.tbxCCDNO3.Width = 0.75F;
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
            this.tbxCCDNO4.Left = 7.625F;
            this.tbxCCDNO4.Name = "tbxCCDNO4";
            this.tbxCCDNO4.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO4.Text = "tbxCCDNO4";
            this.tbxCCDNO4.Top = 0F;
            this.tbxCCDNO4.Width = 0.75F;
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
            this.tbxCCDNO5.Left = 8.375F;
            this.tbxCCDNO5.Name = "tbxCCDNO5";
            this.tbxCCDNO5.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO5.Text = "tbxCCDNO5";
            this.tbxCCDNO5.Top = 0F;
            this.tbxCCDNO5.Width = 0.75F;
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
            this.tbxCCDNO6.Left = 9.125F;
            this.tbxCCDNO6.Name = "tbxCCDNO6";
            this.tbxCCDNO6.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO6.Text = "tbxCCDNO6";
            this.tbxCCDNO6.Top = 0F;
            this.tbxCCDNO6.Width = 0.8125F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape2,
            this.shape1,
            this.lblDepartmentName,
            this.lblEmployeeName,
            this.lblPayRuleName,
            this.tbxPayRuleName,
            this.lblStartDate,
            this.lblEndDate,
            this.lblCCDNO1,
            this.lblCCDNO2,
            this.lblCCDNO3,
            this.lblCCDNO4,
            this.lblCCDNO5,
            this.lblCCDNO6,
            this.shape3,
            this.lblMonthlyClosingBasicInfo,
            this.lblMonthlyClosingDetailInfo});
            this.groupHeader1.DataField = "PARID";
            this.groupHeader1.Height = 1.135417F;
            this.groupHeader1.Name = "groupHeader1";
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
            this.shape2.Height = 0.19F;
            this.shape2.Left = 0F;
            this.shape2.LineColor = System.Drawing.Color.Transparent;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = 9.999999F;
            this.shape2.Top = 0.75F;
            this.shape2.Width = 10.75F;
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
            this.shape1.Height = 0.19F;
            this.shape1.Left = 0F;
            this.shape1.LineColor = System.Drawing.Color.Transparent;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 0F;
            this.shape1.Width = 10.75F;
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
            this.lblDepartmentName.Height = 0.19F;
            this.lblDepartmentName.HyperLink = null;
            this.lblDepartmentName.Left = 1.625F;
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblDepartmentName.Text = "lblDepartmentName";
            this.lblDepartmentName.Top = 0.9479167F;
            this.lblDepartmentName.Width = 1.6875F;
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
            this.lblEmployeeName.Height = 0.19F;
            this.lblEmployeeName.HyperLink = null;
            this.lblEmployeeName.Left = 0F;
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblEmployeeName.Text = "lblEmployeeName";
            this.lblEmployeeName.Top = 0.9479167F;
            this.lblEmployeeName.Width = 1.625F;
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
            this.lblPayRuleName.Width = 2F;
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
            this.tbxPayRuleName.Width = 2F;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStartDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStartDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStartDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStartDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblStartDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStartDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblStartDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStartDate.Height = 0.19F;
            this.lblStartDate.HyperLink = null;
            this.lblStartDate.Left = 3.3125F;
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblStartDate.Text = "lblStartDate";
            this.lblStartDate.Top = 0.9479167F;
            this.lblStartDate.Width = 1.0625F;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblEndDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEndDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblEndDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEndDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblEndDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEndDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblEndDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEndDate.Height = 0.19F;
            this.lblEndDate.HyperLink = null;
            this.lblEndDate.Left = 4.375F;
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblEndDate.Text = "lblEndDate";
            this.lblEndDate.Top = 0.9479167F;
            this.lblEndDate.Width = 1F;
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
            this.lblCCDNO1.Height = 0.19F;
            this.lblCCDNO1.HyperLink = null;
            this.lblCCDNO1.Left = 5.375F;
            this.lblCCDNO1.Name = "lblCCDNO1";
            this.lblCCDNO1.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblCCDNO1.Text = "lblCCDNO1";
            this.lblCCDNO1.Top = 0.9479167F;
            this.lblCCDNO1.Width = 0.75F;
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
            this.lblCCDNO2.Height = 0.19F;
            this.lblCCDNO2.HyperLink = null;
            this.lblCCDNO2.Left = 6.125F;
            this.lblCCDNO2.Name = "lblCCDNO2";
            this.lblCCDNO2.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblCCDNO2.Text = "lblCCDNO2";
            this.lblCCDNO2.Top = 0.9479167F;
            this.lblCCDNO2.Width = 0.75F;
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
            this.lblCCDNO3.Height = 0.19F;
            this.lblCCDNO3.HyperLink = null;
            this.lblCCDNO3.Left = 6.875F;
            this.lblCCDNO3.Name = "lblCCDNO3";
            this.lblCCDNO3.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblCCDNO3.Text = "lblCCDNO3";
            this.lblCCDNO3.Top = 0.9479167F;
            this.lblCCDNO3.Width = 0.75F;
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
            this.lblCCDNO4.Height = 0.19F;
            this.lblCCDNO4.HyperLink = null;
            this.lblCCDNO4.Left = 7.625F;
            this.lblCCDNO4.Name = "lblCCDNO4";
            this.lblCCDNO4.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblCCDNO4.Text = "lblCCDNO4";
            this.lblCCDNO4.Top = 0.9479167F;
            this.lblCCDNO4.Width = 0.75F;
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
            this.lblCCDNO5.Height = 0.19F;
            this.lblCCDNO5.HyperLink = null;
            this.lblCCDNO5.Left = 8.375F;
            this.lblCCDNO5.Name = "lblCCDNO5";
            this.lblCCDNO5.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblCCDNO5.Text = "lblCCDNO5";
            this.lblCCDNO5.Top = 0.9479167F;
            this.lblCCDNO5.Width = 0.75F;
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
            this.lblCCDNO6.Height = 0.19F;
            this.lblCCDNO6.HyperLink = null;
            this.lblCCDNO6.Left = 9.125F;
            this.lblCCDNO6.Name = "lblCCDNO6";
            this.lblCCDNO6.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblCCDNO6.Text = "lblCCDNO6";
            this.lblCCDNO6.Top = 0.9479167F;
            this.lblCCDNO6.Width = 0.8125F;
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
            this.shape3.Height = 0.19F;
            this.shape3.Left = 0F;
            this.shape3.LineColor = System.Drawing.Color.Transparent;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = 9.999999F;
            this.shape3.Top = 0.1875F;
            this.shape3.Width = 10.75F;
            // 
            // lblMonthlyClosingBasicInfo
            // 
            this.lblMonthlyClosingBasicInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMonthlyClosingBasicInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMonthlyClosingBasicInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMonthlyClosingBasicInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMonthlyClosingBasicInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblMonthlyClosingBasicInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMonthlyClosingBasicInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblMonthlyClosingBasicInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMonthlyClosingBasicInfo.Height = 0.1875F;
            this.lblMonthlyClosingBasicInfo.HyperLink = null;
            this.lblMonthlyClosingBasicInfo.Left = 0F;
            this.lblMonthlyClosingBasicInfo.Name = "lblMonthlyClosingBasicInfo";
            this.lblMonthlyClosingBasicInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
                "middle; ";
            this.lblMonthlyClosingBasicInfo.Text = "lblMonthlyClosingBasicInfo";
            this.lblMonthlyClosingBasicInfo.Top = 0.1875F;
            this.lblMonthlyClosingBasicInfo.Width = 3.3125F;
            // 
            // lblMonthlyClosingDetailInfo
            // 
            this.lblMonthlyClosingDetailInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMonthlyClosingDetailInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMonthlyClosingDetailInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMonthlyClosingDetailInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMonthlyClosingDetailInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblMonthlyClosingDetailInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMonthlyClosingDetailInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblMonthlyClosingDetailInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMonthlyClosingDetailInfo.Height = 0.1875F;
            this.lblMonthlyClosingDetailInfo.HyperLink = null;
            this.lblMonthlyClosingDetailInfo.Left = 0F;
            this.lblMonthlyClosingDetailInfo.Name = "lblMonthlyClosingDetailInfo";
            this.lblMonthlyClosingDetailInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
                "middle; ";
            this.lblMonthlyClosingDetailInfo.Text = "lblMonthlyClosingDetailInfo";
            this.lblMonthlyClosingDetailInfo.Top = 0.75F;
            this.lblMonthlyClosingDetailInfo.Width = 3.3125F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // MonthlyClosingReportDocument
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepartmentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDepartmentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPayRuleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPayRuleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMonthlyClosingBasicInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMonthlyClosingDetailInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #region	Member Variables	
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label lblDepartmentName;
        private DataDynamics.ActiveReports.TextBox tbxDepartmentName;
        private DataDynamics.ActiveReports.Label lblEmployeeName;
        private DataDynamics.ActiveReports.TextBox tbxEmployeeName;
        private DataDynamics.ActiveReports.Label lblPayRuleName;
        private DataDynamics.ActiveReports.TextBox tbxPayRuleName;
        private DataDynamics.ActiveReports.Shape shape2;
        private DataDynamics.ActiveReports.Label lblStartDate;
        private DataDynamics.ActiveReports.Label lblEndDate;
        private DataDynamics.ActiveReports.Label lblCCDNO1;
        private DataDynamics.ActiveReports.Label lblCCDNO2;
        private DataDynamics.ActiveReports.Label lblCCDNO3;
        private DataDynamics.ActiveReports.Label lblCCDNO4;
        private DataDynamics.ActiveReports.Label lblCCDNO5;
        private DataDynamics.ActiveReports.Label lblCCDNO6;
        private DataDynamics.ActiveReports.TextBox tbxStartDate;
        private DataDynamics.ActiveReports.TextBox tbxEndDate;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO1;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO2;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO3;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO4;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO5;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO6;
        private DataDynamics.ActiveReports.Shape shape3;
        private DataDynamics.ActiveReports.Label lblMonthlyClosingBasicInfo;
        private DataDynamics.ActiveReports.Label lblMonthlyClosingDetailInfo;
        private System.Data.DataTable dtClosingMonthly;
        private string[] _codeLangs;
        #endregion
    }
}
