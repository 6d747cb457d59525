/*
 * Builds a printable card-detail report: a group header band of bold column captions over a detail
 * band with one row of card fields, followed by a near-empty footer. The constructor first builds
 * and places every control, then stores the query text, and only then runs setup. Setup passes
 * that query to GetDataSource, tags each caption with a key string, and hands the caption and text
 * box arrays to the base class before calling PrintNewWidth.
 */
namespace Jalrevio.Enterprise.Report.AccessInfo
{
	public class CHDetailCardReportDocument : BaseReportDocument
	{
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.TextBox tbxCardNo;
        private DataDynamics.ActiveReports.TextBox tbxCardType;
        private DataDynamics.ActiveReports.TextBox tbxCardMode;
        private DataDynamics.ActiveReports.TextBox tbxAccessGroup;
        private DataDynamics.ActiveReports.TextBox tbxIssueDate;
        private DataDynamics.ActiveReports.TextBox tbxReturnDate;
        private DataDynamics.ActiveReports.TextBox tbxUse;
        private DataDynamics.ActiveReports.TextBox tbxAvailable;
        private DataDynamics.ActiveReports.TextBox tbxAStartDate;
        private DataDynamics.ActiveReports.TextBox tbxAEndDate;
        private DataDynamics.ActiveReports.TextBox tbxLoss;
        private DataDynamics.ActiveReports.TextBox tbxLossDate;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label lblCardNo;
        private DataDynamics.ActiveReports.Label lblCardType;
        private DataDynamics.ActiveReports.Label lblLoss;
        private DataDynamics.ActiveReports.Label lblCardMode;
        private DataDynamics.ActiveReports.Label lblUse;
        private DataDynamics.ActiveReports.Label lblIssuedate;
        private DataDynamics.ActiveReports.Label lblReturnDate;
        private DataDynamics.ActiveReports.Label lblAStartDate;
        private DataDynamics.ActiveReports.Label lblAEndDate;
        private DataDynamics.ActiveReports.Label lblLossDate;
        private DataDynamics.ActiveReports.Label lblAccessGroup;
        private DataDynamics.ActiveReports.Label lblAvailable;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.CheckBox cbxIsAvailable;
        private DataDynamics.ActiveReports.CheckBox cbxIsUse;
        private DataDynamics.ActiveReports.CheckBox cbxIsLoss;
        private DataDynamics.ActiveReports.Label lblCardDetailInfo;

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region Designer generated code

        /// <summary>
        /// Each column sits edge to edge: a text box's Left is the previous Left plus its Width (0
        /// + 0.9375 = 0.9375, then 0.9375 + 0.8125 = 1.75). The header captions reuse the same Left
        /// and Width so they line up over their values. The three check boxes take their values
        /// through DataField.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CHDetailCardReportDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxCardNo = new DataDynamics.ActiveReports.TextBox();
            this.tbxCardType = new DataDynamics.ActiveReports.TextBox();
            this.tbxCardMode = new DataDynamics.ActiveReports.TextBox();
            this.tbxAccessGroup = new DataDynamics.ActiveReports.TextBox();
            this.tbxIssueDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxReturnDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxUse = new DataDynamics.ActiveReports.TextBox();
            this.tbxAvailable = new DataDynamics.ActiveReports.TextBox();
            this.tbxAStartDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxAEndDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxLoss = new DataDynamics.ActiveReports.TextBox();
            this.tbxLossDate = new DataDynamics.ActiveReports.TextBox();
            this.cbxIsAvailable = new DataDynamics.ActiveReports.CheckBox();
            this.cbxIsUse = new DataDynamics.ActiveReports.CheckBox();
            this.cbxIsLoss = new DataDynamics.ActiveReports.CheckBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblCardNo = new DataDynamics.ActiveReports.Label();
            this.lblCardType = new DataDynamics.ActiveReports.Label();
            this.lblLoss = new DataDynamics.ActiveReports.Label();
            this.lblCardMode = new DataDynamics.ActiveReports.Label();
            this.lblUse = new DataDynamics.ActiveReports.Label();
            this.lblIssuedate = new DataDynamics.ActiveReports.Label();
            this.lblReturnDate = new DataDynamics.ActiveReports.Label();
            this.lblAStartDate = new DataDynamics.ActiveReports.Label();
            this.lblAEndDate = new DataDynamics.ActiveReports.Label();
            this.lblLossDate = new DataDynamics.ActiveReports.Label();
            this.lblAccessGroup = new DataDynamics.ActiveReports.Label();
            this.lblAvailable = new DataDynamics.ActiveReports.Label();
            this.lblCardDetailInfo = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccessGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReturnDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLossDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssuedate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReturnDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLossDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccessGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardDetailInfo)).BeginInit();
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
            this.tbxAStartDate,
            this.tbxAEndDate,
            this.tbxLoss,
            this.tbxLossDate,
            this.cbxIsAvailable,
            this.cbxIsUse,
            this.cbxIsLoss});
            this.detail.Height = 0.1770833F;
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
            this.tbxCardNo.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCardNo.Text = "tbxCardNo";
            this.tbxCardNo.Top = 0F;
            this.tbxCardNo.Width = 0.9375F;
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
            this.tbxCardType.Left = 0.9375F;
            this.tbxCardType.Name = "tbxCardType";
            this.tbxCardType.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCardType.Text = "tbxCardType";
            this.tbxCardType.Top = 0F;
            this.tbxCardType.Width = 0.8125F;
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
            this.tbxCardMode.Height = 0.1875F;
            this.tbxCardMode.Left = 1.75F;
            this.tbxCardMode.Name = "tbxCardMode";
            this.tbxCardMode.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCardMode.Text = "tbxCardMode";
            this.tbxCardMode.Top = 0F;
            this.tbxCardMode.Width = 1.25F;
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
            this.tbxAccessGroup.Height = 0.1875F;
            this.tbxAccessGroup.Left = 3F;
            this.tbxAccessGroup.Name = "tbxAccessGroup";
            this.tbxAccessGroup.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxAccessGroup.Text = "tbxAccessGroup";
            this.tbxAccessGroup.Top = 0F;
            this.tbxAccessGroup.Width = 1.3125F;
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
            this.tbxIssueDate.Height = 0.1875F;
            this.tbxIssueDate.Left = 4.3125F;
            this.tbxIssueDate.Name = "tbxIssueDate";
            this.tbxIssueDate.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxIssueDate.Text = "tbxIssueDate";
            this.tbxIssueDate.Top = 0F;
            this.tbxIssueDate.Width = 0.875F;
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
            this.tbxReturnDate.Height = 0.1875F;
            this.tbxReturnDate.Left = 5.1875F;
            this.tbxReturnDate.Name = "tbxReturnDate";
            this.tbxReturnDate.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxReturnDate.Text = "tbxReturnDate";
            this.tbxReturnDate.Top = 0F;
            this.tbxReturnDate.Width = 0.875F;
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
            this.tbxUse.Height = 0.1875F;
            this.tbxUse.Left = 6.0625F;
            this.tbxUse.Name = "tbxUse";
            this.tbxUse.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxUse.Text = "tbxUse";
            this.tbxUse.Top = 0F;
            this.tbxUse.Width = 0.5625F;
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
            this.tbxAvailable.Height = 0.1875F;
            this.tbxAvailable.Left = 6.625F;
            this.tbxAvailable.Name = "tbxAvailable";
            this.tbxAvailable.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxAvailable.Text = "tbxAvailable";
            this.tbxAvailable.Top = 0F;
            this.tbxAvailable.Width = 0.75F;
            // 
            // tbxAStartDate
            // 
            this.tbxAStartDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxAStartDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAStartDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxAStartDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAStartDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxAStartDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAStartDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxAStartDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAStartDate.Height = 0.1875F;
            this.tbxAStartDate.Left = 7.375F;
            this.tbxAStartDate.Name = "tbxAStartDate";
            this.tbxAStartDate.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxAStartDate.Text = "tbxAStartDate";
            this.tbxAStartDate.Top = 0F;
            this.tbxAStartDate.Width = 1F;
            // 
            // tbxAEndDate
            // 
            this.tbxAEndDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxAEndDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAEndDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxAEndDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAEndDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxAEndDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAEndDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxAEndDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxAEndDate.Height = 0.1875F;
            this.tbxAEndDate.Left = 8.375F;
            this.tbxAEndDate.Name = "tbxAEndDate";
            this.tbxAEndDate.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxAEndDate.Text = "tbxAEndDate";
            this.tbxAEndDate.Top = 0F;
            this.tbxAEndDate.Width = 0.9375F;
            // 
            // tbxLoss
            // 
            this.tbxLoss.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLoss.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoss.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLoss.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoss.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLoss.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoss.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLoss.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoss.Height = 0.1875F;
            this.tbxLoss.Left = 9.3125F;
            this.tbxLoss.Name = "tbxLoss";
            this.tbxLoss.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxLoss.Text = "tbxLoss";
            this.tbxLoss.Top = 0F;
            this.tbxLoss.Width = 0.5625F;
            // 
            // tbxLossDate
            // 
            this.tbxLossDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLossDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLossDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLossDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLossDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLossDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLossDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLossDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLossDate.Height = 0.1875F;
            this.tbxLossDate.Left = 9.875F;
            this.tbxLossDate.Name = "tbxLossDate";
            this.tbxLossDate.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxLossDate.Text = "tbxLossDate";
            this.tbxLossDate.Top = 0F;
            this.tbxLossDate.Width = 0.8125F;
            // 
            // cbxIsAvailable
            // 
            this.cbxIsAvailable.Border.BottomColor = System.Drawing.Color.Black;
            this.cbxIsAvailable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsAvailable.Border.LeftColor = System.Drawing.Color.Black;
            this.cbxIsAvailable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsAvailable.Border.RightColor = System.Drawing.Color.Black;
            this.cbxIsAvailable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsAvailable.Border.TopColor = System.Drawing.Color.Black;
            this.cbxIsAvailable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsAvailable.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxIsAvailable.DataField = "PSCAVAILABLE";
            this.cbxIsAvailable.Height = 0.1875F;
            this.cbxIsAvailable.Left = 7.25F;
            this.cbxIsAvailable.Name = "cbxIsAvailable";
            this.cbxIsAvailable.Style = "";
            this.cbxIsAvailable.Text = "";
            this.cbxIsAvailable.Top = 0.25F;
            this.cbxIsAvailable.Width = 0.6875F;
            // 
            // cbxIsUse
            // 
            this.cbxIsUse.Border.BottomColor = System.Drawing.Color.Black;
            this.cbxIsUse.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsUse.Border.LeftColor = System.Drawing.Color.Black;
            this.cbxIsUse.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsUse.Border.RightColor = System.Drawing.Color.Black;
            this.cbxIsUse.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsUse.Border.TopColor = System.Drawing.Color.Black;
            this.cbxIsUse.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsUse.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxIsUse.DataField = "PSCUSE";
            this.cbxIsUse.Height = 0.1875F;
            this.cbxIsUse.Left = 6.6875F;
            this.cbxIsUse.Name = "cbxIsUse";
            this.cbxIsUse.Style = "";
            this.cbxIsUse.Text = "";
            this.cbxIsUse.Top = 0.25F;
            this.cbxIsUse.Width = 0.5625F;
            // 
            // cbxIsLoss
            // 
            this.cbxIsLoss.Border.BottomColor = System.Drawing.Color.Black;
            this.cbxIsLoss.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsLoss.Border.LeftColor = System.Drawing.Color.Black;
            this.cbxIsLoss.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsLoss.Border.RightColor = System.Drawing.Color.Black;
            this.cbxIsLoss.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsLoss.Border.TopColor = System.Drawing.Color.Black;
            this.cbxIsLoss.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsLoss.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxIsLoss.DataField = "PSCLOSS";
            this.cbxIsLoss.Height = 0.1875F;
            this.cbxIsLoss.Left = 9.4375F;
            this.cbxIsLoss.Name = "cbxIsLoss";
            this.cbxIsLoss.Style = "";
            this.cbxIsLoss.Text = "";
            this.cbxIsLoss.Top = 0.25F;
            this.cbxIsLoss.Width = 0.5F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblCardNo,
            this.lblCardType,
            this.lblLoss,
            this.lblCardMode,
            this.lblUse,
            this.lblIssuedate,
            this.lblReturnDate,
            this.lblAStartDate,
            this.lblAEndDate,
            this.lblLossDate,
            this.lblAccessGroup,
            this.lblAvailable,
            this.lblCardDetailInfo});
            this.groupHeader1.Height = 0.3958333F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.LightSteelBlue;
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
            this.shape1.Width = 10.75F;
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
            this.lblCardNo.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblCardNo.Text = "lblCardNo";
            this.lblCardNo.Top = 0.1875F;
            this.lblCardNo.Width = 0.9375F;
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
            this.lblCardType.Height = 0.1875F;
            this.lblCardType.HyperLink = null;
            this.lblCardType.Left = 0.9375F;
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblCardType.Text = "lblCardType";
            this.lblCardType.Top = 0.1875F;
            this.lblCardType.Width = 0.8125F;
            // 
            // lblLoss
            // 
            this.lblLoss.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLoss.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoss.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLoss.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoss.Border.RightColor = System.Drawing.Color.Black;
            this.lblLoss.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoss.Border.TopColor = System.Drawing.Color.Black;
            this.lblLoss.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoss.Height = 0.1875F;
            this.lblLoss.HyperLink = null;
            this.lblLoss.Left = 9.3125F;
            this.lblLoss.Name = "lblLoss";
            this.lblLoss.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblLoss.Text = "lblLoss";
            this.lblLoss.Top = 0.1875F;
            this.lblLoss.Width = 0.5625F;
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
            this.lblCardMode.Height = 0.1875F;
            this.lblCardMode.HyperLink = null;
            this.lblCardMode.Left = 1.75F;
            this.lblCardMode.Name = "lblCardMode";
            this.lblCardMode.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblCardMode.Text = "lblCardMode";
            this.lblCardMode.Top = 0.1875F;
            this.lblCardMode.Width = 1.25F;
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
            this.lblUse.Height = 0.1875F;
            this.lblUse.HyperLink = null;
            this.lblUse.Left = 6.0625F;
            this.lblUse.Name = "lblUse";
            this.lblUse.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblUse.Text = "lblUse";
            this.lblUse.Top = 0.1875F;
            this.lblUse.Width = 0.5625F;
            // 
            // lblIssuedate
            // 
            this.lblIssuedate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssuedate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssuedate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssuedate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssuedate.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssuedate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssuedate.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssuedate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssuedate.Height = 0.1875F;
            this.lblIssuedate.HyperLink = null;
            this.lblIssuedate.Left = 4.3125F;
            this.lblIssuedate.Name = "lblIssuedate";
            this.lblIssuedate.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblIssuedate.Text = "lblIssuedate";
            this.lblIssuedate.Top = 0.1875F;
            this.lblIssuedate.Width = 0.875F;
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
            this.lblReturnDate.Height = 0.1875F;
            this.lblReturnDate.HyperLink = null;
            this.lblReturnDate.Left = 5.1875F;
            this.lblReturnDate.Name = "lblReturnDate";
            this.lblReturnDate.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblReturnDate.Text = "lblReturnDate";
            this.lblReturnDate.Top = 0.1875F;
            this.lblReturnDate.Width = 0.875F;
            // 
            // lblAStartDate
            // 
            this.lblAStartDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAStartDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAStartDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAStartDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAStartDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblAStartDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAStartDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblAStartDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAStartDate.Height = 0.1875F;
            this.lblAStartDate.HyperLink = null;
            this.lblAStartDate.Left = 7.375F;
            this.lblAStartDate.Name = "lblAStartDate";
            this.lblAStartDate.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblAStartDate.Text = "lblAStartDate";
            this.lblAStartDate.Top = 0.1875F;
            this.lblAStartDate.Width = 1F;
            // 
            // lblAEndDate
            // 
            this.lblAEndDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAEndDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAEndDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAEndDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAEndDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblAEndDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAEndDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblAEndDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAEndDate.Height = 0.1875F;
            this.lblAEndDate.HyperLink = null;
            this.lblAEndDate.Left = 8.375F;
            this.lblAEndDate.Name = "lblAEndDate";
            this.lblAEndDate.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblAEndDate.Text = "lblAEndDate";
            this.lblAEndDate.Top = 0.1875F;
            this.lblAEndDate.Width = 0.9375F;
            // 
            // lblLossDate
            // 
            this.lblLossDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLossDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLossDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLossDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLossDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblLossDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLossDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblLossDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLossDate.Height = 0.1875F;
            this.lblLossDate.HyperLink = null;
            this.lblLossDate.Left = 9.875F;
            this.lblLossDate.Name = "lblLossDate";
            this.lblLossDate.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblLossDate.Text = "lblLossDate";
            this.lblLossDate.Top = 0.1875F;
            this.lblLossDate.Width = 0.8125F;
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
            this.lblAccessGroup.Height = 0.1875F;
            this.lblAccessGroup.HyperLink = null;
            this.lblAccessGroup.Left = 3F;
            this.lblAccessGroup.Name = "lblAccessGroup";
            this.lblAccessGroup.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblAccessGroup.Text = "lblAccessGroup";
            this.lblAccessGroup.Top = 0.1875F;
            this.lblAccessGroup.Width = 1.3125F;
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
            this.lblAvailable.Height = 0.1875F;
            this.lblAvailable.HyperLink = null;
            this.lblAvailable.Left = 6.625F;
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblAvailable.Text = "lblAvailable";
            this.lblAvailable.Top = 0.1875F;
            this.lblAvailable.Width = 0.75F;
            // 
            // lblCardDetailInfo
            // 
            this.lblCardDetailInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCardDetailInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCardDetailInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCardDetailInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCardDetailInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblCardDetailInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCardDetailInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblCardDetailInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCardDetailInfo.Height = 0.1875F;
            this.lblCardDetailInfo.HyperLink = null;
            this.lblCardDetailInfo.Left = 0F;
            this.lblCardDetailInfo.Name = "lblCardDetailInfo";
            this.lblCardDetailInfo.Style = "color: Black; ddo-char-set: 1; text-align: left; font-weight: bold; font-size: 8.2" +
                "5pt; vertical-align: middle; ";
            this.lblCardDetailInfo.Text = "lblCardDetailInfo";
            this.lblCardDetailInfo.Top = 0F;
            this.lblCardDetailInfo.Width = 2.25F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.01041667F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // CHDetailCardReportDocument
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 10.698F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                        "e: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccessGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReturnDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLossDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssuedate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReturnDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLossDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccessGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardDetailInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion

        /// <summary>
        /// The order matters: InitializeComponent creates the fields that setup reads, and _subsql
        /// must be stored before InitializeForFirst, which passes it to GetDataSource.
        /// </summary>
        public CHDetailCardReportDocument(string sql)
        {
            InitializeComponent();

            _subsql = sql;

            InitializeForFirst();
        }

        private string _subsql;

        private void InitializeForFirst()
        {
            // The page header is hidden because this report's captions are drawn in groupHeader1.
            pageHeader.Visible = false;

            GetDataSource(_subsql);
            CardHolderSubReportDocument.ShowCardCaptions(detail, tbxCardType, tbxCardMode);

            // Each Tag holds a key string, and lblTitle is the only label here that the class does
            // not declare itself.
            lblTitle.Tag = "Cmn_CardHolderReportDetail";
            lblCardDetailInfo.Tag = "Cmn_CardDetailInfo";
            lblCardNo.Tag = "Cmn_CardNo";
            lblCardType.Tag = "Cmn_CardType";
            lblCardMode.Tag = "Cmn_CardMode";
            lblAccessGroup.Tag = "Cmn_AccessGroup";
            lblIssuedate.Tag = "Cmn_IssueDate";
            lblReturnDate.Tag = "Cmn_ReturnDate";
            lblUse.Tag = "Cmn_Use";
            lblAvailable.Tag = "Cmn_Available";
            lblAStartDate.Tag = "Cmn_PscStartDate";
            lblAEndDate.Tag = "Cmn_PscEndDate";
            lblLoss.Tag = "Cmn_Loss";
            lblLossDate.Tag = "Cmn_LossDate";
            
            LabelCollection = new DataDynamics.ActiveReports.Label[]
            {
                lblTitle, lblCardDetailInfo, lblCardNo, lblCardType, lblCardMode, lblAccessGroup, lblIssuedate, 
                lblReturnDate, lblUse, lblAvailable, lblAStartDate, lblAEndDate, lblLoss, lblLossDate
            };
            // The loop starts at 1, so lblTitle at index 0 is never removed from the detail band's
            // controls.
            for (int i = 1; i < this.LabelCollection.Length; i++)
            {
                this.detail.Controls.Remove(this.LabelCollection[i]);
            }

            TextBoxCollection = new DataDynamics.ActiveReports.TextBox[]
            {
                tbxCardNo, tbxCardType, tbxCardMode, tbxAccessGroup, tbxIssueDate, tbxReturnDate, tbxUse, 
                tbxAvailable, tbxAStartDate, tbxAEndDate, tbxLoss, tbxLossDate
            };

            // This passes the designer width of 10.698 that InitializeComponent set.
            PrintNewWidth(this.PrintWidth);

            HeaderVisible = false;
      
        }

	}
}
