namespace Jalrevio.Enterprise.Report.AccessInfo
{
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	
	public class CardHolderSubReportDocument : BaseReportDocument
	{
		private string _subsql;
		
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblCardNo;
		private DataDynamics.ActiveReports.Label lblCardType;
		private DataDynamics.ActiveReports.Label lblCardMode;
		private DataDynamics.ActiveReports.Label lblAccessGroup;
		private DataDynamics.ActiveReports.Label lblIssueDate;
		private DataDynamics.ActiveReports.Label lblReturnDate;
		private DataDynamics.ActiveReports.Label lblUse;
		private DataDynamics.ActiveReports.TextBox tbxCardNo;
		private DataDynamics.ActiveReports.TextBox tbxCardType;
		private DataDynamics.ActiveReports.TextBox tbxCardMode;
		private DataDynamics.ActiveReports.TextBox tbxAccessGroup;
		private DataDynamics.ActiveReports.TextBox tbxIssueDate;
		private DataDynamics.ActiveReports.TextBox tbxReturnDate;
		private DataDynamics.ActiveReports.TextBox tbxUse;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Label lblAvailable;
		private DataDynamics.ActiveReports.TextBox tbxAvailable;
		private DataDynamics.ActiveReports.TextBox tbxPscStartDate;
		private DataDynamics.ActiveReports.TextBox tbxPscEndDate;
		private DataDynamics.ActiveReports.Label lblPscStartDate;
		private DataDynamics.ActiveReports.Label lblPscEndDate;

		public CardHolderSubReportDocument(string sql):base()
		{
			// This call is required by the designer.
			InitializeComponent();
			// Add any initialization after the InitializeComponent() call
			this._subsql = sql;
			this.InitializeForFirst();
		}

		private void InitializeForFirst()
		{
			this.pageHeader.Visible = false;
			
			GetDataSource(this._subsql);
			ShowCardCaptions(this.detail, this.tbxCardType, this.tbxCardMode);

            this.lblTitle.Tag = "Task_AccessInfoReport";
            this.lblCardNo.Tag = "Cmn_CardNo";
			this.lblCardType.Tag = "Cmn_CardType";
			this.lblCardMode.Tag = "Cmn_CardMode";
            this.lblAccessGroup.Tag = "Cmn_AccessGroup";
			this.lblIssueDate.Tag = "Cmn_IssueDate";
			this.lblReturnDate.Tag = "Cmn_ReturnDate";
			this.lblUse.Tag = "Cmn_Use";
			this.lblAvailable.Tag = "Cmn_Available";
			this.lblPscStartDate.Tag = "Cmn_PscStartDate";
            this.lblPscEndDate.Tag = "Cmn_PscEndDate";

            this.LabelCollection = new DataDynamics.ActiveReports.Label[]{this.lblTitle,
                                                                          this.lblCardNo,
                                                                          this.lblCardType,
                                                                          this.lblCardMode,
                                                                          this.lblAccessGroup,
                                                                          this.lblIssueDate,
                                                                          this.lblReturnDate,
                                                                          this.lblUse,
																		  this.lblAvailable,
																		  this.lblPscStartDate,
																		  this.lblPscEndDate				
                                                                          };
            for (int i = 1; i < this.LabelCollection.Length; i++)
            {
                this.detail.Controls.Remove(this.LabelCollection[i]);
            }

            this.TextBoxCollection = new TextBox[]{this.tbxCardNo,
                                                   this.tbxCardType,
                                                   this.tbxCardMode,
                                                   this.tbxAccessGroup,
                                                   this.tbxIssueDate,
                                                   this.tbxReturnDate,
                                                   this.tbxUse,
												   this.tbxAvailable,
												   this.tbxPscStartDate,
												   this.tbxPscEndDate
                                                   };
            this.PrintNewWidth(this.PrintWidth);

			this.HeaderVisible = false;
		}

		/// <summary>
		/// The card's type and mode codes are shown by their captions in the option lists the cardholder form uses
		/// (this report's and CHDetailCardReportDocument's card rows).
		/// </summary>
		internal static void ShowCardCaptions(Detail detail, TextBox tbxCardType, TextBox tbxCardMode)
		{
			Jalrevio.Enterprise.Functions.Data.DeviceProtocol options = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol();
			System.Data.DataView types = new System.Data.DataView(options.GetOptionList("CHOption", "CardType"), "", "VALUE", System.Data.DataViewRowState.CurrentRows);
			System.Data.DataView modes = new System.Data.DataView(options.GetOptionList("CHOption", "CardMode"), "", "VALUE", System.Data.DataViewRowState.CurrentRows);
			detail.Format += delegate
			{
				int type = types.Find(tbxCardType.Text), mode = modes.Find(tbxCardMode.Text);
				tbxCardType.Text = type < 0 ? tbxCardType.Text : System.Convert.ToString(types[type]["TEXT"]);
				tbxCardMode.Text = mode < 0 ? tbxCardMode.Text : System.Convert.ToString(modes[mode]["TEXT"]);
			};
		}

		#region ActiveReport Designer generated code
		
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CardHolderSubReportDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxCardNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxCardType = new DataDynamics.ActiveReports.TextBox();
			this.tbxCardMode = new DataDynamics.ActiveReports.TextBox();
			this.tbxAccessGroup = new DataDynamics.ActiveReports.TextBox();
			this.tbxIssueDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxReturnDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxUse = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblIssueDate = new DataDynamics.ActiveReports.Label();
			this.lblCardNo = new DataDynamics.ActiveReports.Label();
			this.lblCardType = new DataDynamics.ActiveReports.Label();
			this.lblCardMode = new DataDynamics.ActiveReports.Label();
			this.lblAccessGroup = new DataDynamics.ActiveReports.Label();
			this.lblReturnDate = new DataDynamics.ActiveReports.Label();
			this.lblUse = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.lblAvailable = new DataDynamics.ActiveReports.Label();
			this.lblPscStartDate = new DataDynamics.ActiveReports.Label();
			this.lblPscEndDate = new DataDynamics.ActiveReports.Label();
			this.tbxAvailable = new DataDynamics.ActiveReports.TextBox();
			this.tbxPscStartDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxPscEndDate = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAccessGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxIssueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReturnDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxUse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCardNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCardType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCardMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccessGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReturnDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAvailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPscStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPscEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAvailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPscStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPscEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxCardNo,
            this.tbxCardType,
            this.tbxCardMode,
            this.tbxAccessGroup,
            this.tbxIssueDate,
            this.tbxReturnDate,
            this.tbxUse,
			this.tbxAvailable,
			this.tbxPscStartDate,
			this.tbxPscEndDate});
			this.detail.Height = 0.2041667F;
			this.detail.Name = "detail";
			// 
			// tbxCardNo
			// 
			this.tbxCardNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardNo.Height = 0.1875F;
			this.tbxCardNo.Left = 0F;
			this.tbxCardNo.Name = "tbxCardNo";
			this.tbxCardNo.Style = "ddo-char-set: 1; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCardNo.Text = "tbxCardNo";
			this.tbxCardNo.Top = 0F;
			this.tbxCardNo.Width = 1.25F;
			// 
			// tbxCardType
			// 
			this.tbxCardType.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCardType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardType.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCardType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardType.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCardType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardType.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCardType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardType.Height = 0.1875F;
			this.tbxCardType.Left = 1.25F;
			this.tbxCardType.Name = "tbxCardType";
			this.tbxCardType.Style = "ddo-char-set: 1; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCardType.Text = "tbxCardType";
			this.tbxCardType.Top = 0F;
			this.tbxCardType.Width = 1.1875F;
			// 
			// tbxCardMode
			// 
			this.tbxCardMode.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCardMode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardMode.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCardMode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardMode.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCardMode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardMode.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCardMode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCardMode.Height = 0.1979167F;
			this.tbxCardMode.Left = 2.4375F;
			this.tbxCardMode.Name = "tbxCardMode";
			this.tbxCardMode.Style = "ddo-char-set: 1; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxCardMode.Text = "tbxCardMode";
			this.tbxCardMode.Top = 0F;
			this.tbxCardMode.Width = 1F;
			// 
			// tbxAccessGroup
			// 
			this.tbxAccessGroup.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxAccessGroup.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxAccessGroup.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxAccessGroup.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxAccessGroup.Border.RightColor = System.Drawing.Color.Black;
			this.tbxAccessGroup.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxAccessGroup.Border.TopColor = System.Drawing.Color.Black;
			this.tbxAccessGroup.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxAccessGroup.Height = 0.1979167F;
			this.tbxAccessGroup.Left = 3.4375F;
			this.tbxAccessGroup.Name = "tbxAccessGroup";
			this.tbxAccessGroup.Style = "ddo-char-set: 1; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxAccessGroup.Text = "tbxAccessGroup";
			this.tbxAccessGroup.Top = 0F;
			this.tbxAccessGroup.Width = 1F;
			// 
			// tbxIssueDate
			// 
			this.tbxIssueDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxIssueDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIssueDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxIssueDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIssueDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxIssueDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIssueDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxIssueDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIssueDate.Height = 0.1979167F;
			this.tbxIssueDate.Left = 4.4375F;
			this.tbxIssueDate.Name = "tbxIssueDate";
			this.tbxIssueDate.Style = "ddo-char-set: 1; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxIssueDate.Text = "tbxIssueDate";
			this.tbxIssueDate.Top = 0F;
			this.tbxIssueDate.Width = 1F;
			// 
			// tbxReturnDate
			// 
			this.tbxReturnDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxReturnDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReturnDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxReturnDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReturnDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxReturnDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReturnDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxReturnDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReturnDate.Height = 0.1979167F;
			this.tbxReturnDate.Left = 5.4375F;
			this.tbxReturnDate.Name = "tbxReturnDate";
			this.tbxReturnDate.Style = "ddo-char-set: 1; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxReturnDate.Text = "tbxReturnDate";
			this.tbxReturnDate.Top = 0F;
			this.tbxReturnDate.Width = 1F;
			// 
			// tbxUse
			// 
			this.tbxUse.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxUse.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxUse.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxUse.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxUse.Border.RightColor = System.Drawing.Color.Black;
			this.tbxUse.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxUse.Border.TopColor = System.Drawing.Color.Black;
			this.tbxUse.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxUse.Height = 0.1979167F;
			this.tbxUse.Left = 6.4375F;
			this.tbxUse.Name = "tbxUse";
			this.tbxUse.Style = "ddo-char-set: 1; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxUse.Text = "tbxUse";
			this.tbxUse.Top = 0F;
			this.tbxUse.Width = 1F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label2,
            this.lblIssueDate,
            this.lblCardNo,
            this.lblCardType,
            this.lblCardMode,
            this.lblAccessGroup,
            this.lblReturnDate,
			this.lblUse,
			this.lblAvailable,
			this.lblPscStartDate,
			this.lblPscEndDate});
			this.groupHeader1.Height = 0.1666667F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// lblIssueDate
			// 
			this.lblIssueDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIssueDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIssueDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblIssueDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblIssueDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueDate.Height = 0.19F;
			this.lblIssueDate.HyperLink = null;
			this.lblIssueDate.Left = 4.4375F;
			this.lblIssueDate.Name = "lblIssueDate";
			this.lblIssueDate.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblIssueDate.Text = "lblIssueDate";
			this.lblIssueDate.Top = 0F;
			this.lblIssueDate.Width = 1F;
			// 
			// lblCardNo
			// 
			this.lblCardNo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCardNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardNo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCardNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardNo.Border.RightColor = System.Drawing.Color.Black;
			this.lblCardNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardNo.Border.TopColor = System.Drawing.Color.Black;
			this.lblCardNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardNo.Height = 0.1875F;
			this.lblCardNo.HyperLink = null;
			this.lblCardNo.Left = 0F;
			this.lblCardNo.Name = "lblCardNo";
			this.lblCardNo.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblCardNo.Text = "lblCardNo";
			this.lblCardNo.Top = 0F;
			this.lblCardNo.Width = 1.25F;
			// 
			// lblCardType
			// 
			this.lblCardType.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCardType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardType.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCardType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardType.Border.RightColor = System.Drawing.Color.Black;
			this.lblCardType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardType.Border.TopColor = System.Drawing.Color.Black;
			this.lblCardType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardType.Height = 0.19F;
			this.lblCardType.HyperLink = null;
			this.lblCardType.Left = 1.25F;
			this.lblCardType.Name = "lblCardType";
			this.lblCardType.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblCardType.Text = "lblCardType";
			this.lblCardType.Top = 0F;
			this.lblCardType.Width = 1.1875F;
			// 
			// lblCardMode
			// 
			this.lblCardMode.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCardMode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardMode.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCardMode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardMode.Border.RightColor = System.Drawing.Color.Black;
			this.lblCardMode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardMode.Border.TopColor = System.Drawing.Color.Black;
			this.lblCardMode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCardMode.Height = 0.19F;
			this.lblCardMode.HyperLink = null;
			this.lblCardMode.Left = 2.4375F;
			this.lblCardMode.Name = "lblCardMode";
			this.lblCardMode.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblCardMode.Text = "lblCardMode";
			this.lblCardMode.Top = 0F;
			this.lblCardMode.Width = 1F;
			// 
			// lblAccessGroup
			// 
			this.lblAccessGroup.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAccessGroup.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccessGroup.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAccessGroup.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccessGroup.Border.RightColor = System.Drawing.Color.Black;
			this.lblAccessGroup.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccessGroup.Border.TopColor = System.Drawing.Color.Black;
			this.lblAccessGroup.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccessGroup.Height = 0.19F;
			this.lblAccessGroup.HyperLink = null;
			this.lblAccessGroup.Left = 3.4375F;
			this.lblAccessGroup.Name = "lblAccessGroup";
			this.lblAccessGroup.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblAccessGroup.Text = "lblAccessGroup";
			this.lblAccessGroup.Top = 0F;
			this.lblAccessGroup.Width = 1F;
			// 
			// lblReturnDate
			// 
			this.lblReturnDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblReturnDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReturnDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblReturnDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReturnDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblReturnDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReturnDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblReturnDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReturnDate.Height = 0.19F;
			this.lblReturnDate.HyperLink = null;
			this.lblReturnDate.Left = 5.4375F;
			this.lblReturnDate.Name = "lblReturnDate";
			this.lblReturnDate.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblReturnDate.Text = "lblReturnDate";
			this.lblReturnDate.Top = 0F;
			this.lblReturnDate.Width = 1F;
			// 
			// lblUse
			// 
			this.lblUse.Border.BottomColor = System.Drawing.Color.Black;
			this.lblUse.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUse.Border.LeftColor = System.Drawing.Color.Black;
			this.lblUse.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUse.Border.RightColor = System.Drawing.Color.Black;
			this.lblUse.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUse.Border.TopColor = System.Drawing.Color.Black;
			this.lblUse.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUse.Height = 0.19F;
			this.lblUse.HyperLink = null;
			this.lblUse.Left = 6.4375F;
			this.lblUse.Name = "lblUse";
			this.lblUse.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblUse.Text = "lblUse";
			this.lblUse.Top = 0F;
			this.lblUse.Width = 1F;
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
			this.label2.Top = 0F;
			this.label2.Width = 10.8125F;
			// 
			// lblAvailable
			// 
			this.lblAvailable.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAvailable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvailable.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAvailable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvailable.Border.RightColor = System.Drawing.Color.Black;
			this.lblAvailable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvailable.Border.TopColor = System.Drawing.Color.Black;
			this.lblAvailable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvailable.Height = 0.19F;
			this.lblAvailable.HyperLink = null;
			this.lblAvailable.Left = 7.4375F;
			this.lblAvailable.Name = "lblAvailable";
			this.lblAvailable.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblAvailable.Text = "lblAvailable";
			this.lblAvailable.Top = 0F;
			this.lblAvailable.Width = 1F;
			// 
			// lblPscStartDate
			// 
			this.lblPscStartDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPscStartDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPscStartDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPscStartDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPscStartDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblPscStartDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPscStartDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblPscStartDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPscStartDate.Height = 0.19F;
			this.lblPscStartDate.HyperLink = null;
			this.lblPscStartDate.Left = 8.4375F;
			this.lblPscStartDate.Name = "lblPscStartDate";
			this.lblPscStartDate.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblPscStartDate.Text = "lblPscStartDate";
			this.lblPscStartDate.Top = 0F;
			this.lblPscStartDate.Width = 1F;
			// 
			// lblPscEndDate
			// 
			this.lblPscEndDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPscEndDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPscEndDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPscEndDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPscEndDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblPscEndDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPscEndDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblPscEndDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPscEndDate.Height = 0.19F;
			this.lblPscEndDate.HyperLink = null;
			this.lblPscEndDate.Left = 9.4375F;
			this.lblPscEndDate.Name = "lblPscEndDate";
			this.lblPscEndDate.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
				"n: middle; ";
			this.lblPscEndDate.Text = "lblPscEndDate";
			this.lblPscEndDate.Top = 0F;
			this.lblPscEndDate.Width = 1F;
			// 
			// tbxAvailable
			// 
			this.tbxAvailable.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxAvailable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxAvailable.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxAvailable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxAvailable.Border.RightColor = System.Drawing.Color.Black;
			this.tbxAvailable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxAvailable.Border.TopColor = System.Drawing.Color.Black;
			this.tbxAvailable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxAvailable.Height = 0.1979167F;
			this.tbxAvailable.Left = 7.4375F;
			this.tbxAvailable.Name = "tbxAvailable";
			this.tbxAvailable.Style = "ddo-char-set: 1; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxAvailable.Text = "tbxAvailable";
			this.tbxAvailable.Top = 0F;
			this.tbxAvailable.Width = 1F;
			// 
			// tbxPscStartDate
			// 
			this.tbxPscStartDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPscStartDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPscStartDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPscStartDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPscStartDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPscStartDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPscStartDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPscStartDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPscStartDate.Height = 0.1979167F;
			this.tbxPscStartDate.Left = 8.4375F;
			this.tbxPscStartDate.Name = "tbxPscStartDate";
			this.tbxPscStartDate.Style = "ddo-char-set: 1; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxPscStartDate.Text = "tbxPscStartDate";
			this.tbxPscStartDate.Top = 0F;
			this.tbxPscStartDate.Width = 1F;
			// 
			// tbxPscEndDate
			// 
			this.tbxPscEndDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPscEndDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPscEndDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPscEndDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPscEndDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPscEndDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPscEndDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPscEndDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPscEndDate.Height = 0.1979167F;
			this.tbxPscEndDate.Left = 9.4375F;
			this.tbxPscEndDate.Name = "tbxPscEndDate";
			this.tbxPscEndDate.Style = "ddo-char-set: 1; font-size: 8.25pt; vertical-align: middle; ";
			this.tbxPscEndDate.Text = "tbxPscEndDate";
			this.tbxPscEndDate.Top = 0F;
			this.tbxPscEndDate.Width = 1F;
			// 
			// CardHolderSubReportDocument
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight" +
						": normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font" +
						"-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAccessGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxIssueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReturnDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxUse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCardNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCardType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCardMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccessGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReturnDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAvailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPscStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPscEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAvailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPscStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPscEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		#endregion
	}
}
