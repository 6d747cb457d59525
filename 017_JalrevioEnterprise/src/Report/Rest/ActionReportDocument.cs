/*
 * Builds a landscape report of action log rows. The constructor lays out the controls, loads rows
 * from ActionReportDAL for the given condition as the DataSource, tags labels with localization
 * keys and passes the labels and text boxes to the base class. Rows are grouped by LOGINID: the
 * group header holds the column captions and the user id, and the detail band prints one line per
 * row.
 */
using System;
using DataDynamics.ActiveReports;
using Jalrevio.Enterprise.Report;

namespace Jalrevio.Enterprise.Report.Rest
{
	public class ActionReportDocument : BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.TextBox tbxEventTime;
		private DataDynamics.ActiveReports.TextBox tbxCompany;
		/// <summary>
		/// Sits in groupHeader1 rather than detail, so it prints once per LOGINID group.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox tbxUserId;
		private DataDynamics.ActiveReports.TextBox tbxMessage;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.TextBox tbxMenuName;
		private DataDynamics.ActiveReports.Label lblEventTime;
		private DataDynamics.ActiveReports.Label lblMenuName;
		private DataDynamics.ActiveReports.Label lblUserId;
		private DataDynamics.ActiveReports.Label lblCompany;
		private DataDynamics.ActiveReports.Label lblMessage;
		/// <summary>
		/// A new header starts each time LOGINID changes between consecutive rows, and KeepTogether
		/// keeps the header on one page.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Shape shape3;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label lblActionInfo;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Label lblActionInfoDetail;
		private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;

		public ActionReportDocument(ActionReportDM condition)
		{
			InitializeComponent();

			// Custom Init
			pageHeader.Visible = false;
			// Joins the current culture's short date pattern with a 24-hour time. Under en-US this
			// gives "M/d/yyyy HH:mm:ss".
			tbxEventTime.OutputFormat = String.Format("{0} HH:mm:ss", System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern);
            this.DataSource = new ActionReportDAL().GetReportData(condition);

			// Localize
			lblTitle.Tag          = "Menu_ActionReport";
			lblActionInfo.Tag     = "Cmn_ActionInfo";
			lblActionInfoDetail.Tag = "Cmn_ActionInfoDetail";
			lblEventTime.Tag      = "Cmn_EvtTime";
			lblCompany.Tag        = "Cmn_Company";
			lblUserId.Tag         = "Cmn_UserId";
			lblMenuName.Tag       = "Cmn_Menu";
			lblMessage.Tag        = "Cmn_Message";

			// Localize Labels from Collection
			base.LabelCollection = new Label[] {lblTitle, lblActionInfo, lblActionInfoDetail, lblEventTime, lblCompany, lblUserId, lblMenuName, lblMessage};
			// Starts at index 1, so lblTitle is left out of the removal.
			for( int i = 1 ; i < base.LabelCollection.Length ; i++ ) {
				detail.Controls.Remove( base.LabelCollection[i] );
			}

			// Localize TextBoxs on Items Collection
			base.TextBoxCollection = new TextBox[] {tbxEventTime, tbxCompany, tbxUserId, tbxMenuName, tbxMessage};

			this.PrintNewWidth( base.PrintWidth );
			this.LandScape = true;
		}

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and positions are in inches. The paper is set portrait here, and the constructor
        /// then switches it to landscape.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActionReportDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxEventTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
            this.tbxMessage = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.tbxMenuName = new DataDynamics.ActiveReports.TextBox();
            this.tbxUserId = new DataDynamics.ActiveReports.TextBox();
            this.lblEventTime = new DataDynamics.ActiveReports.Label();
            this.lblMenuName = new DataDynamics.ActiveReports.Label();
            this.lblUserId = new DataDynamics.ActiveReports.Label();
            this.lblCompany = new DataDynamics.ActiveReports.Label();
            this.lblMessage = new DataDynamics.ActiveReports.Label();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.shape3 = new DataDynamics.ActiveReports.Shape();
            this.shape2 = new DataDynamics.ActiveReports.Shape();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblActionInfo = new DataDynamics.ActiveReports.Label();
            this.lblActionInfoDetail = new DataDynamics.ActiveReports.Label();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMenuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEventTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActionInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActionInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxEventTime,
            this.tbxCompany,
            this.tbxMessage,
            this.line1,
            this.tbxMenuName});
            this.detail.Height = 0.1875F;
            this.detail.Name = "detail";
            // 
            // tbxEventTime
            // 
            this.tbxEventTime.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxEventTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventTime.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxEventTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventTime.Border.RightColor = System.Drawing.Color.Black;
            this.tbxEventTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventTime.Border.TopColor = System.Drawing.Color.Black;
            this.tbxEventTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventTime.Height = 0.1875F;
            this.tbxEventTime.Left = 0F;
            this.tbxEventTime.Name = "tbxEventTime";
            this.tbxEventTime.Style = "text-align: left; font-size: 10pt; font-family: Tahoma; vertical-align: bottom; ";
            this.tbxEventTime.Text = "tbxEventTime";
            this.tbxEventTime.Top = 0F;
            this.tbxEventTime.Width = 1.5F;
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
            this.tbxCompany.Left = 1.6875F;
            this.tbxCompany.Name = "tbxCompany";
            this.tbxCompany.Style = "text-align: left; font-size: 10pt; font-family: Tahoma; vertical-align: bottom; ";
            this.tbxCompany.Text = "tbxCompany";
            this.tbxCompany.Top = 0F;
            this.tbxCompany.Width = 0.9375F;
            // 
            // tbxMessage
            // 
            this.tbxMessage.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxMessage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMessage.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxMessage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMessage.Border.RightColor = System.Drawing.Color.Black;
            this.tbxMessage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMessage.Border.TopColor = System.Drawing.Color.Black;
            this.tbxMessage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMessage.Height = 0.1875F;
            this.tbxMessage.Left = 5F;
            this.tbxMessage.Name = "tbxMessage";
            this.tbxMessage.Style = "text-align: left; font-size: 10pt; font-family: Tahoma; vertical-align: bottom; ";
            this.tbxMessage.Text = "tbxMessage";
            this.tbxMessage.Top = 0F;
            this.tbxMessage.Width = 5.625F;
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
            this.line1.Top = 0.1875F;
            this.line1.Width = 10.6875F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.6875F;
            this.line1.Y1 = 0.1875F;
            this.line1.Y2 = 0.1875F;
            // 
            // tbxMenuName
            // 
            this.tbxMenuName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxMenuName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMenuName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxMenuName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMenuName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxMenuName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMenuName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxMenuName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxMenuName.Height = 0.1875F;
            this.tbxMenuName.Left = 2.75F;
            this.tbxMenuName.Name = "tbxMenuName";
            this.tbxMenuName.Style = "text-align: left; font-size: 10pt; font-family: Tahoma; vertical-align: bottom; ";
            this.tbxMenuName.Text = "tbxMenuName";
            this.tbxMenuName.Top = 0F;
            this.tbxMenuName.Width = 2.0625F;
            // 
            // tbxUserId
            // 
            this.tbxUserId.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxUserId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxUserId.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxUserId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxUserId.Border.RightColor = System.Drawing.Color.Black;
            this.tbxUserId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxUserId.Border.TopColor = System.Drawing.Color.Black;
            this.tbxUserId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxUserId.Height = 0.1875F;
            this.tbxUserId.Left = 0F;
            this.tbxUserId.Name = "tbxUserId";
            this.tbxUserId.Style = "text-align: left; font-size: 10pt; font-family: Tahoma; vertical-align: bottom; ";
            this.tbxUserId.Text = "tbxUserId";
            this.tbxUserId.Top = 0.5625F;
            this.tbxUserId.Width = 1F;
            // 
            // lblEventTime
            // 
            this.lblEventTime.Border.BottomColor = System.Drawing.Color.Black;
            this.lblEventTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventTime.Border.LeftColor = System.Drawing.Color.Black;
            this.lblEventTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventTime.Border.RightColor = System.Drawing.Color.Black;
            this.lblEventTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventTime.Border.TopColor = System.Drawing.Color.Black;
            this.lblEventTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventTime.Height = 0.1875F;
            this.lblEventTime.HyperLink = null;
            this.lblEventTime.Left = 0F;
            this.lblEventTime.Name = "lblEventTime";
            this.lblEventTime.Style = "text-align: left; font-weight: bold; font-size: 10pt; font-family: Tahoma; vertica" +
                "l-align: middle; ";
            this.lblEventTime.Text = "lblEventTime";
            this.lblEventTime.Top = 0.9375F;
            this.lblEventTime.Width = 1.5F;
            // 
            // lblMenuName
            // 
            this.lblMenuName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMenuName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMenuName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMenuName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMenuName.Border.RightColor = System.Drawing.Color.Black;
            this.lblMenuName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMenuName.Border.TopColor = System.Drawing.Color.Black;
            this.lblMenuName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMenuName.Height = 0.1875F;
            this.lblMenuName.HyperLink = null;
            this.lblMenuName.Left = 2.75F;
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Style = "text-align: left; font-weight: bold; font-size: 10pt; font-family: Tahoma; vertic" +
                "al-align: middle; ";
            this.lblMenuName.Text = "lblMenuName";
            this.lblMenuName.Top = 0.9375F;
            this.lblMenuName.Width = 2.0625F;
            // 
            // lblUserId
            // 
            this.lblUserId.Border.BottomColor = System.Drawing.Color.Black;
            this.lblUserId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUserId.Border.LeftColor = System.Drawing.Color.Black;
            this.lblUserId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUserId.Border.RightColor = System.Drawing.Color.Black;
            this.lblUserId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUserId.Border.TopColor = System.Drawing.Color.Black;
            this.lblUserId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUserId.Height = 0.1875F;
            this.lblUserId.HyperLink = null;
            this.lblUserId.Left = 0F;
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Style = "text-align: left; font-weight: bold; font-size: 10pt; font-family: Tahoma; vertic" +
                "al-align: middle; ";
            this.lblUserId.Text = "lblUserId";
            this.lblUserId.Top = 0.375F;
            this.lblUserId.Width = 1F;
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
            this.lblCompany.Height = 0.1875F;
            this.lblCompany.HyperLink = null;
            this.lblCompany.Left = 1.6875F;
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Style = "text-align: left; font-weight: bold; font-size: 10pt; font-family: Tahoma; vertic" +
                "al-align: middle; ";
            this.lblCompany.Text = "lblCompany";
            this.lblCompany.Top = 0.9375F;
            this.lblCompany.Width = 0.9375F;
            // 
            // lblMessage
            // 
            this.lblMessage.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMessage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMessage.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMessage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMessage.Border.RightColor = System.Drawing.Color.Black;
            this.lblMessage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMessage.Border.TopColor = System.Drawing.Color.Black;
            this.lblMessage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMessage.Height = 0.1875F;
            this.lblMessage.HyperLink = null;
            this.lblMessage.Left = 5F;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Style = "text-align: left; font-weight: bold; background-color: LightSteelBlue; font-size:" +
                " 10pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblMessage.Text = "lblMessage";
            this.lblMessage.Top = 0.9375F;
            this.lblMessage.Width = 5.625F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape3,
            this.shape2,
            this.shape1,
            this.lblActionInfo,
            this.lblActionInfoDetail,
            this.lblEventTime,
            this.lblCompany,
            this.lblUserId,
            this.lblMenuName,
            this.lblMessage,
            this.line3,
            this.tbxUserId,
            this.line2});
            this.groupHeader1.DataField = "LOGINID";
            this.groupHeader1.Height = 1.125F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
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
            this.shape3.Height = 0.1875F;
            this.shape3.Left = 0F;
            this.shape3.LineColor = System.Drawing.Color.Transparent;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = 9.999999F;
            this.shape3.Top = 0.75F;
            this.shape3.Width = 10.75F;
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
            this.shape1.Height = 0.1875F;
            this.shape1.Left = 0F;
            this.shape1.LineColor = System.Drawing.Color.Transparent;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 0F;
            this.shape1.Width = 10.75F;
            // 
            // lblActionInfo
            // 
            this.lblActionInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblActionInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActionInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblActionInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActionInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblActionInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActionInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblActionInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActionInfo.Height = 0.1875F;
            this.lblActionInfo.HyperLink = null;
            this.lblActionInfo.Left = 0F;
            this.lblActionInfo.Name = "lblActionInfo";
            this.lblActionInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9p" +
                "t; vertical-align: middle; ";
            this.lblActionInfo.Text = "기본정보";
            this.lblActionInfo.Top = 0.1875F;
            this.lblActionInfo.Width = 3.4375F;
            // 
            // lblActionInfoDetail
            // 
            this.lblActionInfoDetail.Border.BottomColor = System.Drawing.Color.Black;
            this.lblActionInfoDetail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActionInfoDetail.Border.LeftColor = System.Drawing.Color.Black;
            this.lblActionInfoDetail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActionInfoDetail.Border.RightColor = System.Drawing.Color.Black;
            this.lblActionInfoDetail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActionInfoDetail.Border.TopColor = System.Drawing.Color.Black;
            this.lblActionInfoDetail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActionInfoDetail.Height = 0.1875F;
            this.lblActionInfoDetail.HyperLink = null;
            this.lblActionInfoDetail.Left = 0F;
            this.lblActionInfoDetail.Name = "lblActionInfoDetail";
            this.lblActionInfoDetail.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9p" +
                "t; vertical-align: middle; ";
            this.lblActionInfoDetail.Text = "상세정보";
            this.lblActionInfoDetail.Top = 0.75F;
            this.lblActionInfoDetail.Width = 3.4375F;
            // 
            // line3
            // 
            this.line3.Border.BottomColor = System.Drawing.Color.Black;
            this.line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Border.LeftColor = System.Drawing.Color.Black;
            this.line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Border.RightColor = System.Drawing.Color.Black;
            this.line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Border.TopColor = System.Drawing.Color.Black;
            this.line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line3.Height = 0F;
            this.line3.Left = 0.0625F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 1.125F;
            this.line3.Width = 10.0625F;
            this.line3.X1 = 0.0625F;
            this.line3.X2 = 10.125F;
            this.line3.Y1 = 1.125F;
            this.line3.Y2 = 1.125F;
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
            this.line2.Top = 0.5625F;
            this.line2.Width = 10.625F;
            this.line2.X1 = 0F;
            this.line2.X2 = 10.625F;
            this.line2.Y1 = 0.5625F;
            this.line2.Y2 = 0.5625F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // ActionReportDocument
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 10.72F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMenuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEventTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActionInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActionInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

	}
}
