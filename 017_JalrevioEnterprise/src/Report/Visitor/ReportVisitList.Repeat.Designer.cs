namespace Jalrevio.Enterprise.Report.Visitor
{
	partial class ReportVisitList
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.SubReport subReport1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.TextBox tbxHVisitType;
		private DataDynamics.ActiveReports.TextBox tbxHVisitName;
		private DataDynamics.ActiveReports.TextBox tbxHPhone;
		private DataDynamics.ActiveReports.TextBox tbxHEmail;
		private DataDynamics.ActiveReports.TextBox tbxHCompany;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Label lblVisitorsInfo;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.TextBox tbxVisitType;
		private DataDynamics.ActiveReports.TextBox tbxVisitName;
		private DataDynamics.ActiveReports.TextBox tbxPhone;
		private DataDynamics.ActiveReports.TextBox tbxEmail;
		private DataDynamics.ActiveReports.TextBox tbxCompany;
		private DataDynamics.ActiveReports.TextBox tbxVSTID;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportVisitList));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.subReport1 = new DataDynamics.ActiveReports.SubReport();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.tbxHVisitType = new DataDynamics.ActiveReports.TextBox();
			this.tbxHVisitName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHPhone = new DataDynamics.ActiveReports.TextBox();
			this.tbxHEmail = new DataDynamics.ActiveReports.TextBox();
			this.tbxHCompany = new DataDynamics.ActiveReports.TextBox();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.lblVisitorsInfo = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.tbxVisitType = new DataDynamics.ActiveReports.TextBox();
			this.tbxVisitName = new DataDynamics.ActiveReports.TextBox();
			this.tbxPhone = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmail = new DataDynamics.ActiveReports.TextBox();
			this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
			this.tbxVSTID = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxHVisitType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHVisitName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVisitorsInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVSTID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.subReport1});
			this.detail.Height = 0.4583333F;
			this.detail.Name = "detail";
			// 
			// subReport1
			// 
			this.subReport1.Border.BottomColor = System.Drawing.Color.Black;
			this.subReport1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subReport1.Border.LeftColor = System.Drawing.Color.Black;
			this.subReport1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subReport1.Border.RightColor = System.Drawing.Color.Black;
			this.subReport1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subReport1.Border.TopColor = System.Drawing.Color.Black;
			this.subReport1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subReport1.CloseBorder = false;
			this.subReport1.DataField = "VSTID";
			this.subReport1.Height = 0.375F;
			this.subReport1.Left = 0F;
			this.subReport1.Name = "subReport1";
			this.subReport1.Report = null;
			this.subReport1.ReportName = "subReport1";
			this.subReport1.Top = 0F;
			this.subReport1.Width = 10.75F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.shape1,
			this.tbxHVisitType,
			this.tbxHVisitName,
			this.tbxHPhone,
			this.tbxHEmail,
			this.tbxHCompany,
			this.shape2,
			this.lblVisitorsInfo});
			this.groupHeader1.DataField = "VSTID";
			this.groupHeader1.Height = 0.6145833F;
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
			this.shape1.Width = 10.8125F;
			// 
			// tbxHVisitType
			// 
			this.tbxHVisitType.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHVisitType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHVisitType.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHVisitType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHVisitType.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHVisitType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHVisitType.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHVisitType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHVisitType.CountNullValues = true;
			this.tbxHVisitType.Height = 0.1875F;
			this.tbxHVisitType.Left = 0F;
			this.tbxHVisitType.Name = "tbxHVisitType";
			this.tbxHVisitType.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHVisitType.Text = "방문객 구분";
			this.tbxHVisitType.Top = 0.39F;
			this.tbxHVisitType.Width = 1.5F;
			// 
			// tbxHVisitName
			// 
			this.tbxHVisitName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHVisitName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHVisitName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHVisitName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHVisitName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHVisitName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHVisitName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHVisitName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHVisitName.Height = 0.1875F;
			this.tbxHVisitName.Left = 1.5F;
			this.tbxHVisitName.Name = "tbxHVisitName";
			this.tbxHVisitName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHVisitName.Text = "방문객명";
			this.tbxHVisitName.Top = 0.39F;
			this.tbxHVisitName.Width = 1.9375F;
			// 
			// tbxHPhone
			// 
			this.tbxHPhone.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPhone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPhone.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPhone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPhone.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPhone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPhone.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPhone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPhone.Height = 0.1875F;
			this.tbxHPhone.Left = 3.438F;
			this.tbxHPhone.Name = "tbxHPhone";
			this.tbxHPhone.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPhone.Text = "휴대전화번호";
			this.tbxHPhone.Top = 0.39F;
			this.tbxHPhone.Width = 2.25F;
			// 
			// tbxHEmail
			// 
			this.tbxHEmail.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEmail.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEmail.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEmail.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHEmail.Height = 0.1875F;
			this.tbxHEmail.Left = 5.688F;
			this.tbxHEmail.Name = "tbxHEmail";
			this.tbxHEmail.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHEmail.Text = "전자우편";
			this.tbxHEmail.Top = 0.39F;
			this.tbxHEmail.Width = 2.3125F;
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
			this.tbxHCompany.Left = 8F;
			this.tbxHCompany.Name = "tbxHCompany";
			this.tbxHCompany.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.tbxHCompany.Text = "회사명";
			this.tbxHCompany.Top = 0.39F;
			this.tbxHCompany.Width = 2.75F;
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
			this.shape2.Top = 0.1875F;
			this.shape2.Width = 10.8125F;
			// 
			// lblVisitorsInfo
			// 
			this.lblVisitorsInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVisitorsInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVisitorsInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVisitorsInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVisitorsInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblVisitorsInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVisitorsInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblVisitorsInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVisitorsInfo.Height = 0.1875F;
			this.lblVisitorsInfo.HyperLink = null;
			this.lblVisitorsInfo.Left = 0F;
			this.lblVisitorsInfo.Name = "lblVisitorsInfo";
			this.lblVisitorsInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblVisitorsInfo.Text = "기본정보";
			this.lblVisitorsInfo.Top = 0.1875F;
			this.lblVisitorsInfo.Width = 10.8125F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.01041667F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.line2,
			this.tbxVisitType,
			this.tbxVisitName,
			this.tbxPhone,
			this.tbxEmail,
			this.tbxCompany,
			this.tbxVSTID});
			this.groupHeader2.DataField = "VSTID";
			this.groupHeader2.Height = 0.2291667F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// line2
			// 
			this.line2.Border.BottomColor = System.Drawing.Color.Black;
			this.line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.LeftColor = System.Drawing.Color.Black;
			this.line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.RightColor = System.Drawing.Color.Black;
			this.line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.TopColor = System.Drawing.Color.Black;
			this.line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0F;
			this.line2.Width = 10.81F;
			this.line2.X1 = 0F;
			this.line2.X2 = 10.81F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0F;
			// 
			// tbxVisitType
			// 
			this.tbxVisitType.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxVisitType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitType.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxVisitType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitType.Border.RightColor = System.Drawing.Color.Black;
			this.tbxVisitType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitType.Border.TopColor = System.Drawing.Color.Black;
			this.tbxVisitType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitType.Height = 0.1875F;
			this.tbxVisitType.Left = 0F;
			this.tbxVisitType.Name = "tbxVisitType";
			this.tbxVisitType.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxVisitType.Text = "tbxVisitType";
			this.tbxVisitType.Top = 0.021F;
			this.tbxVisitType.Width = 1.5F;
			// 
			// tbxVisitName
			// 
			this.tbxVisitName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxVisitName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxVisitName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxVisitName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxVisitName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitName.Height = 0.1875F;
			this.tbxVisitName.Left = 1.5F;
			this.tbxVisitName.Name = "tbxVisitName";
			this.tbxVisitName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxVisitName.Text = "tbxVisitName";
			this.tbxVisitName.Top = 0.021F;
			this.tbxVisitName.Width = 1.9375F;
			// 
			// tbxPhone
			// 
			this.tbxPhone.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhone.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhone.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhone.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhone.Height = 0.1875F;
			this.tbxPhone.Left = 3.438F;
			this.tbxPhone.Name = "tbxPhone";
			this.tbxPhone.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxPhone.Text = "tbxPhone";
			this.tbxPhone.Top = 0.021F;
			this.tbxPhone.Width = 2.25F;
			// 
			// tbxEmail
			// 
			this.tbxEmail.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmail.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmail.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmail.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmail.Height = 0.1875F;
			this.tbxEmail.Left = 5.688F;
			this.tbxEmail.Name = "tbxEmail";
			this.tbxEmail.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxEmail.Text = "tbxEmail";
			this.tbxEmail.Top = 0.021F;
			this.tbxEmail.Width = 2.3125F;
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
			this.tbxCompany.Left = 8F;
			this.tbxCompany.Name = "tbxCompany";
			this.tbxCompany.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCompany.Text = "tbxCompany";
			this.tbxCompany.Top = 0.021F;
			this.tbxCompany.Width = 2.75F;
			// 
			// tbxVSTID
			// 
			this.tbxVSTID.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxVSTID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVSTID.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxVSTID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVSTID.Border.RightColor = System.Drawing.Color.Black;
			this.tbxVSTID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVSTID.Border.TopColor = System.Drawing.Color.Black;
			this.tbxVSTID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVSTID.Height = 0.3125F;
			this.tbxVSTID.Left = 0F;
			this.tbxVSTID.Name = "tbxVSTID";
			this.tbxVSTID.Style = "";
			this.tbxVSTID.Text = "tbxVSTID";
			this.tbxVSTID.Top = 0.25F;
			this.tbxVSTID.Width = 1F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0.01041667F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// ReportVisitList
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.78483F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxHVisitType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHVisitName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVisitorsInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVSTID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
