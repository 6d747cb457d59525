/*
 * Builds a landscape report that groups rows by PSNID: each group header shows employee fields,
 * and each detail row hosts a subreport whose query is the second SQL string filtered to that
 * row's PSNID. InitializeComponent must run first, because it creates the controls that the Format
 * handler and InitializeForFirst use; the main SQL feeds the report's own data source.
 */
namespace Jalrevio.Enterprise.Report.AccessInfo
{
	public class CardHolderReportDocument : BaseReportDocument
	{
		/// <summary>
		/// Replaced with a new instance on every detail Format, so it only ever holds the subreport
		/// for the most recent row.
		/// </summary>
		private CardHolderSubReportDocument _cardholderSubreport;
		private string _sqlchMain;
		private string _sqlchSub;


		public CardHolderReportDocument (string sqlmain, string sqlsub)		// Constructor
		{
			InitializeComponent();

			detail.Format += new System.EventHandler(detail_Format);

			_sqlchMain = sqlmain;
			// The sub SQL gets " AND ..." appended later, so it must already end inside a WHERE
			// clause.
			_sqlchSub = sqlsub;

			InitializeForFirst();
		}

		private void InitializeForFirst()
		{
			// tbxEmpId only carries the key for the subreport filter, so it is never printed.
			tbxEmpId.Visible = false;
			pageHeader.Visible = false;

			GetDataSource(_sqlchMain);

			lblTitle.Tag = "Task_AccessInfoReport";
			lblEmpNo.Tag = "Cmn_EmployeeNumber";
			lblEmpName.Tag = "Cmn_EmployeeName";
			lblCompany.Tag = "Cmn_Company";
			lblDep.Tag = "Cmn_Department";
			lblPos.Tag = "Cmn_Position";
			lblTlt.Tag = "Cmn_Title";

			LabelCollection = new DataDynamics.ActiveReports.Label[]{lblTitle,lblEmpNo,lblEmpName,lblCompany,lblDep,lblPos,lblTlt};

			// Starting at 1 leaves index 0, lblTitle, in place.
			for (int i = 1; i < this.LabelCollection.Length; i++)
				this.detail.Controls.Remove(LabelCollection[i]);

			// The entries line up by position with LabelCollection, so tbxEmpId pairs with
			// lblTitle.
			TextBoxCollection = new DataDynamics.ActiveReports.TextBox[]{tbxEmpId,tbxEmpNo,tbxEmpName,tbxCompany,tbxDep,tbxPos,tbxTitle};


			PrintNewWidth(this.PrintWidth);
			// PrintWidth is 10.813 while PaperWidth is 8.27, so the report only fits in landscape.
			this.LandScape = true;
		}

		//------------------------------------------------------------------------
		// Desc : DB Report 정보를 생성한다.
		//------------------------------------------------------------------------
		private void detail_Format(object sender, System.EventArgs eArgs)
		{
			System.Text.StringBuilder zSQL = new System.Text.StringBuilder();
			zSQL.Append(this._sqlchSub);
			// The value goes through ConvInt and into quotes, so a row with PSNID 42 appends " AND
			// CH.PSNID = '42' ".
			zSQL.AppendFormat(" AND CH.PSNID = '{0}' ", Jalrevio.Functions.Func.ConvInt(tbxEmpId.Value));
			// A fresh subreport per row keeps each row's query separate.
			_cardholderSubreport = new CardHolderSubReportDocument(zSQL.ToString());
			_cardholderSubreport.LandScape = true;

			if (_cardholderSubreport != null)
			{
				subCardHolder.Report = _cardholderSubreport;
			}
		}


		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CardHolderReportDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxEmpId = new DataDynamics.ActiveReports.TextBox();
			this.subCardHolder = new DataDynamics.ActiveReports.SubReport();
			this.lblEmpNo = new DataDynamics.ActiveReports.Label();
			this.lblEmpName = new DataDynamics.ActiveReports.Label();
			this.lblCompany = new DataDynamics.ActiveReports.Label();
			this.lblDep = new DataDynamics.ActiveReports.Label();
			this.lblPos = new DataDynamics.ActiveReports.Label();
			this.lblTlt = new DataDynamics.ActiveReports.Label();
			this.tbxEmpNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmpName = new DataDynamics.ActiveReports.TextBox();
			this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
			this.tbxDep = new DataDynamics.ActiveReports.TextBox();
			this.tbxPos = new DataDynamics.ActiveReports.TextBox();
			this.tbxTitle = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.line2 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTlt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.tbxEmpId,
																						 this.subCardHolder});
			this.detail.Height = 0.5104167F;
			this.detail.Name = "detail";
			// 
			// tbxEmpId
			// 
			this.tbxEmpId.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEmpId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpId.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEmpId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpId.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEmpId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpId.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEmpId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpId.Height = 0.1875F;
			this.tbxEmpId.Left = 0F;
			this.tbxEmpId.Name = "tbxEmpId";
			this.tbxEmpId.Style = "";
			this.tbxEmpId.Text = "tbxEmpId";
			this.tbxEmpId.Top = 1.25F;
			this.tbxEmpId.Width = 0.6875F;
			// 
			// subCardHolder
			// 
			this.subCardHolder.Border.BottomColor = System.Drawing.Color.Black;
			this.subCardHolder.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subCardHolder.Border.LeftColor = System.Drawing.Color.Black;
			this.subCardHolder.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subCardHolder.Border.RightColor = System.Drawing.Color.Black;
			this.subCardHolder.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subCardHolder.Border.TopColor = System.Drawing.Color.Black;
			this.subCardHolder.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subCardHolder.CloseBorder = false;
			this.subCardHolder.Height = 0.5F;
			this.subCardHolder.Left = 0F;
			this.subCardHolder.Name = "subCardHolder";
			this.subCardHolder.Report = null;
			this.subCardHolder.ReportName = "";
			this.subCardHolder.Top = 0F;
			this.subCardHolder.Width = 10.813F;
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
			this.lblEmpNo.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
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
			this.lblEmpName.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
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
			this.lblCompany.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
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
			this.lblDep.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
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
			this.lblPos.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblPos.Text = "lblPos";
			this.lblPos.Top = 0.1875F;
			this.lblPos.Width = 1F;
			// 
			// lblTlt
			// 
			this.lblTlt.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTlt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTlt.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTlt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTlt.Border.RightColor = System.Drawing.Color.Black;
			this.lblTlt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTlt.Border.TopColor = System.Drawing.Color.Black;
			this.lblTlt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTlt.Height = 0.19F;
			this.lblTlt.HyperLink = null;
			this.lblTlt.Left = 6.3125F;
			this.lblTlt.Name = "lblTlt";
			this.lblTlt.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-align" +
				": middle; ";
			this.lblTlt.Text = "lblTlt";
			this.lblTlt.Top = 0.1875F;
			this.lblTlt.Width = 1F;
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
			this.line1.Top = 0.375F;
			this.line1.Width = 7.25F;
			this.line1.X1 = 0F;
			this.line1.X2 = 7.25F;
			this.line1.Y1 = 0.375F;
			this.line1.Y2 = 0.375F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.label2,
																						this.lblEmpNo,
																						this.lblEmpName,
																						this.lblCompany,
																						this.lblDep,
																						this.lblPos,
																						this.lblTlt,
																						this.line1,
																						this.tbxPos,
																						this.tbxEmpName,
																						this.tbxCompany,
																						this.tbxDep,
																						this.tbxEmpNo,
																						this.tbxTitle,
																						this.label1,
																						this.line2});
			this.groupHeader1.DataField = "PSNID";
			this.groupHeader1.Height = 0.5729167F;
			this.groupHeader1.KeepTogether = true;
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
			this.label1.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
				"t-size: 8.25pt; ";
			this.label1.Text = "";
			this.label1.Top = 0F;
			this.label1.Width = 10.813F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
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
			this.line2.Top = 0.375F;
			this.line2.Width = 10.8125F;
			this.line2.X1 = 0F;
			this.line2.X2 = 10.8125F;
			this.line2.Y1 = 0.375F;
			this.line2.Y2 = 0.375F;
			// 
			// CardHolderReportDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.813F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
				"; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold" +
				"; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblEmpNo;
		private DataDynamics.ActiveReports.Label lblEmpName;
		private DataDynamics.ActiveReports.Label lblCompany;
		private DataDynamics.ActiveReports.Label lblDep;
		private DataDynamics.ActiveReports.Label lblPos;
		private DataDynamics.ActiveReports.Label lblTlt;
		private DataDynamics.ActiveReports.TextBox tbxEmpNo;
		private DataDynamics.ActiveReports.TextBox tbxEmpName;
		private DataDynamics.ActiveReports.TextBox tbxCompany;
		private DataDynamics.ActiveReports.TextBox tbxDep;
		private DataDynamics.ActiveReports.TextBox tbxPos;
		private DataDynamics.ActiveReports.TextBox tbxTitle;
		private DataDynamics.ActiveReports.SubReport subCardHolder;
		private DataDynamics.ActiveReports.TextBox tbxEmpId;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Line line2;
	}
}
