/*
 * Defines an ActiveReports layout that lists notification records in groups keyed on the NAME
 * field. The group header holds the section bars, the receiver and the column captions. Each
 * detail row prints send time, send type, send info, event time and event name. The constructor
 * builds the layout and hides the inherited page header. It also sets the date formats, loads data
 * for the given condition, tags the captions with keys and hands the labels and text boxes to the
 * base class.
 */
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Resources;

namespace Jalrevio.Enterprise.Report.Rest
{
    public class NotificationReportDocument : BaseReportDocument
    {
        private Detail detail;
        private TextBox tbxSendTime;
        private TextBox tbxSendType;
        private TextBox tbxEventTime;
        private TextBox tbxReceiver;
        private TextBox tbxEventName;
        private Label lblSendTime;
        private Label lblSendType;
        private Label lblReceiver;
        private Label lblEventTime;
        private Label lblEventName;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Shape shape1;
        private Label lblNotificationInfo;
        private Shape shape2;
        private Line line2;
        private Label lblNotificationInfoDetail;
        private Shape shape3;
        private Line line3;
        private TextBox tbxSendInfo;
        private Label lblSendInfo;
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// Adds the sections in the order group header, detail, group footer. The detail text boxes
        /// share Left and Width with the caption above them, for example tbxSendType and
        /// lblSendType both at 1.4375 with width 0.9375, so a column's caption and value must be
        /// moved together.
        /// </summary>
        private void InitializeComponent()
        {
			ResourceManager resources = new System.Resources.ResourceManager(typeof(NotificationReportDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxSendTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxSendType = new DataDynamics.ActiveReports.TextBox();
			this.tbxEventTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxEventName = new DataDynamics.ActiveReports.TextBox();
			this.tbxSendInfo = new DataDynamics.ActiveReports.TextBox();
			this.tbxReceiver = new DataDynamics.ActiveReports.TextBox();
			this.lblSendTime = new DataDynamics.ActiveReports.Label();
			this.lblSendType = new DataDynamics.ActiveReports.Label();
			this.lblReceiver = new DataDynamics.ActiveReports.Label();
			this.lblEventTime = new DataDynamics.ActiveReports.Label();
			this.lblEventName = new DataDynamics.ActiveReports.Label();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape3 = new DataDynamics.ActiveReports.Shape();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblNotificationInfo = new DataDynamics.ActiveReports.Label();
			this.lblNotificationInfoDetail = new DataDynamics.ActiveReports.Label();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.lblSendInfo = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxSendTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSendType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEventTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEventName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSendInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReceiver)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSendTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSendType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceiver)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEventTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEventName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotificationInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotificationInfoDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSendInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxSendTime,
            this.tbxSendType,
            this.tbxEventTime,
            this.tbxEventName,
            this.tbxSendInfo});
			this.detail.Height = 0.2395833F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// tbxSendTime
			// 
			this.tbxSendTime.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSendTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendTime.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSendTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendTime.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSendTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendTime.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSendTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendTime.Height = 0.1875F;
			this.tbxSendTime.Left = 0F;
			this.tbxSendTime.Name = "tbxSendTime";
			this.tbxSendTime.Style = "ddo-char-set: 0; text-align: left; font-size: 9pt; font-family: Tahoma; vertical" +
    "-align: bottom; ";
			this.tbxSendTime.Text = "tbxSendTime";
			this.tbxSendTime.Top = 0.02083333F;
			this.tbxSendTime.Width = 1.4375F;
			// 
			// tbxSendType
			// 
			this.tbxSendType.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSendType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendType.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSendType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendType.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSendType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendType.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSendType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendType.Height = 0.1875F;
			this.tbxSendType.Left = 1.4375F;
			this.tbxSendType.Name = "tbxSendType";
			this.tbxSendType.Style = "ddo-char-set: 0; text-align: left; font-size: 9pt; font-family: Tahoma; vertical" +
    "-align: bottom; ";
			this.tbxSendType.Text = "tbxSendType";
			this.tbxSendType.Top = 0.02083333F;
			this.tbxSendType.Width = 0.9375F;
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
			this.tbxEventTime.Left = 3.8125F;
			this.tbxEventTime.Name = "tbxEventTime";
			this.tbxEventTime.Style = "ddo-char-set: 0; text-align: left; font-size: 9pt; font-family: Tahoma; vertical" +
    "-align: bottom; ";
			this.tbxEventTime.Text = "tbxEventTime";
			this.tbxEventTime.Top = 0.02083333F;
			this.tbxEventTime.Width = 1.4375F;
			// 
			// tbxEventName
			// 
			this.tbxEventName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEventName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEventName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEventName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEventName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEventName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEventName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEventName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEventName.Height = 0.1875F;
			this.tbxEventName.Left = 5.25F;
			this.tbxEventName.Name = "tbxEventName";
			this.tbxEventName.Style = "ddo-char-set: 0; text-align: left; font-size: 9pt; font-family: Tahoma; vertical" +
    "-align: bottom; ";
			this.tbxEventName.Text = "tbxEventName";
			this.tbxEventName.Top = 0.02083333F;
			this.tbxEventName.Width = 1.9375F;
			// 
			// tbxSendInfo
			// 
			this.tbxSendInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxSendInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxSendInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendInfo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxSendInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendInfo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxSendInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxSendInfo.Height = 0.1875F;
			this.tbxSendInfo.Left = 2.375F;
			this.tbxSendInfo.Name = "tbxSendInfo";
			this.tbxSendInfo.Style = "ddo-char-set: 0; text-align: left; font-size: 9pt; font-family: Tahoma; vertical" +
    "-align: bottom; ";
			this.tbxSendInfo.Text = "tbxSendInfo";
			this.tbxSendInfo.Top = 0.02083333F;
			this.tbxSendInfo.Width = 1.4375F;
			// 
			// tbxReceiver
			// 
			this.tbxReceiver.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxReceiver.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReceiver.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxReceiver.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReceiver.Border.RightColor = System.Drawing.Color.Black;
			this.tbxReceiver.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReceiver.Border.TopColor = System.Drawing.Color.Black;
			this.tbxReceiver.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReceiver.Height = 0.1875F;
			this.tbxReceiver.Left = 0F;
			this.tbxReceiver.Name = "tbxReceiver";
			this.tbxReceiver.Style = "text-align: left; font-size: 10pt; font-family: Tahoma; vertical-align: bottom; ";
			this.tbxReceiver.Text = "tbxReceiver";
			this.tbxReceiver.Top = 0.5625F;
			this.tbxReceiver.Width = 1.3125F;
			// 
			// lblSendTime
			// 
			this.lblSendTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSendTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSendTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblSendTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblSendTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendTime.Height = 0.25F;
			this.lblSendTime.HyperLink = null;
			this.lblSendTime.Left = 0F;
			this.lblSendTime.Name = "lblSendTime";
			this.lblSendTime.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9pt; font-family" +
    ": Tahoma; vertical-align: middle; ";
			this.lblSendTime.Text = "lblSendTime";
			this.lblSendTime.Top = 0.9375F;
			this.lblSendTime.Width = 1.4375F;
			// 
			// lblSendType
			// 
			this.lblSendType.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSendType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendType.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSendType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendType.Border.RightColor = System.Drawing.Color.Black;
			this.lblSendType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendType.Border.TopColor = System.Drawing.Color.Black;
			this.lblSendType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendType.Height = 0.25F;
			this.lblSendType.HyperLink = null;
			this.lblSendType.Left = 1.4375F;
			this.lblSendType.Name = "lblSendType";
			this.lblSendType.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9pt; font-family" +
    ": Tahoma; vertical-align: middle; ";
			this.lblSendType.Text = "lblSendType";
			this.lblSendType.Top = 0.9375F;
			this.lblSendType.Width = 0.9375F;
			// 
			// lblReceiver
			// 
			this.lblReceiver.Border.BottomColor = System.Drawing.Color.Black;
			this.lblReceiver.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceiver.Border.LeftColor = System.Drawing.Color.Black;
			this.lblReceiver.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceiver.Border.RightColor = System.Drawing.Color.Black;
			this.lblReceiver.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceiver.Border.TopColor = System.Drawing.Color.Black;
			this.lblReceiver.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReceiver.Height = 0.1875F;
			this.lblReceiver.HyperLink = null;
			this.lblReceiver.Left = 0F;
			this.lblReceiver.Name = "lblReceiver";
			this.lblReceiver.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9pt; font-family" +
    ": Tahoma; vertical-align: middle; ";
			this.lblReceiver.Text = "lblReceiver";
			this.lblReceiver.Top = 0.375F;
			this.lblReceiver.Width = 1.5F;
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
			this.lblEventTime.Height = 0.25F;
			this.lblEventTime.HyperLink = null;
			this.lblEventTime.Left = 3.8125F;
			this.lblEventTime.Name = "lblEventTime";
			this.lblEventTime.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9pt; font-family" +
    ": Tahoma; vertical-align: middle; ";
			this.lblEventTime.Text = "lblEventTime";
			this.lblEventTime.Top = 0.9375F;
			this.lblEventTime.Width = 1.4375F;
			// 
			// lblEventName
			// 
			this.lblEventName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEventName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEventName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEventName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEventName.Border.RightColor = System.Drawing.Color.Black;
			this.lblEventName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEventName.Border.TopColor = System.Drawing.Color.Black;
			this.lblEventName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEventName.Height = 0.25F;
			this.lblEventName.HyperLink = null;
			this.lblEventName.Left = 5.25F;
			this.lblEventName.Name = "lblEventName";
			this.lblEventName.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9pt; font-family" +
    ": Tahoma; vertical-align: middle; ";
			this.lblEventName.Text = "lblEventName";
			this.lblEventName.Top = 0.9375F;
			this.lblEventName.Width = 1.9375F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape3,
            this.shape2,
            this.shape1,
            this.lblNotificationInfo,
            this.lblNotificationInfoDetail,
            this.tbxReceiver,
            this.lblReceiver,
            this.line2,
            this.line3,
            this.lblSendTime,
            this.lblSendType,
            this.lblEventName,
            this.lblSendInfo,
            this.lblEventTime});
			this.groupHeader1.DataField = "NAME";
			this.groupHeader1.Height = 1.21875F;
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
			// lblNotificationInfo
			// 
			this.lblNotificationInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNotificationInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNotificationInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNotificationInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNotificationInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblNotificationInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNotificationInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblNotificationInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNotificationInfo.Height = 0.1875F;
			this.lblNotificationInfo.HyperLink = null;
			this.lblNotificationInfo.Left = 0F;
			this.lblNotificationInfo.Name = "lblNotificationInfo";
			this.lblNotificationInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9" +
    "pt; vertical-align: middle; ";
			this.lblNotificationInfo.Text = "기본정보";
			this.lblNotificationInfo.Top = 0.1875F;
			this.lblNotificationInfo.Width = 3.4375F;
			// 
			// lblNotificationInfoDetail
			// 
			this.lblNotificationInfoDetail.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNotificationInfoDetail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNotificationInfoDetail.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNotificationInfoDetail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNotificationInfoDetail.Border.RightColor = System.Drawing.Color.Black;
			this.lblNotificationInfoDetail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNotificationInfoDetail.Border.TopColor = System.Drawing.Color.Black;
			this.lblNotificationInfoDetail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNotificationInfoDetail.Height = 0.1875F;
			this.lblNotificationInfoDetail.HyperLink = null;
			this.lblNotificationInfoDetail.Left = 0F;
			this.lblNotificationInfoDetail.Name = "lblNotificationInfoDetail";
			this.lblNotificationInfoDetail.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9" +
    "pt; vertical-align: middle; ";
			this.lblNotificationInfoDetail.Text = "상세정보";
			this.lblNotificationInfoDetail.Top = 0.75F;
			this.lblNotificationInfoDetail.Width = 3.4375F;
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
			this.line3.Left = 0F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 1.197917F;
			this.line3.Width = 10.0625F;
			this.line3.X1 = 0F;
			this.line3.X2 = 10.0625F;
			this.line3.Y1 = 1.197917F;
			this.line3.Y2 = 1.197917F;
			// 
			// lblSendInfo
			// 
			this.lblSendInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSendInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSendInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblSendInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblSendInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSendInfo.Height = 0.25F;
			this.lblSendInfo.HyperLink = null;
			this.lblSendInfo.Left = 2.375F;
			this.lblSendInfo.Name = "lblSendInfo";
			this.lblSendInfo.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9pt; font-family" +
    ": Tahoma; vertical-align: middle; ";
			this.lblSendInfo.Text = "lblSendInfo";
			this.lblSendInfo.Top = 0.9375F;
			this.lblSendInfo.Width = 1.4375F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.25F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// NotificationReportDocument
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
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-si" +
            "ze: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
            "c; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxSendTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSendType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEventTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEventName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSendInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReceiver)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSendTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSendType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReceiver)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEventTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEventName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotificationInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotificationInfoDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSendInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        public NotificationReportDocument(NotificationReportDM condition)
        {
            InitializeComponent();

            pageHeader.Visible = false;

            // Joins the culture's short date pattern with a 24-hour time. A pattern of "M/d/yyyy"
            // gives "M/d/yyyy HH:mm:ss".
            tbxSendTime.OutputFormat = string.Format("{0} HH:mm:ss", System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern);
            tbxEventTime.OutputFormat = string.Format("{0} HH:mm:ss", System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern);

            // The data is fetched once, here, so the report shows the rows as they stood when it
            // was built.
            base.DataSource = new NotificationReportDAL().GetReportData(condition);

            // lblTitle and pageHeader are inherited from BaseReportDocument. Each Tag holds a key
            // string rather than display text.
            lblTitle.Tag = "Menu_NotificationReport";
            lblNotificationInfo.Tag = "Cmn_NotificationInfo";
            lblNotificationInfoDetail.Tag = "Cmn_NotificationInfoDetail";
            lblSendTime.Tag = "Form_NotificationTime";
            lblSendType.Tag = "Form_NotificationType";
            lblSendInfo.Tag = "Form_NotificationInfo";
            lblReceiver.Tag = "Cmn_Receiver";
            lblEventTime.Tag = "Cmn_EvtTime";
            lblEventName.Tag = "Cmn_Event";

            LabelCollection = new Label[] {
                                                this.lblTitle,
                                                this.lblNotificationInfo,
                                                this.lblNotificationInfoDetail,
                                                this.lblSendTime,
                                                this.lblSendType,
                                                this.lblSendInfo,
                                                this.lblReceiver,
                                                this.lblEventTime,
                                                this.lblEventName
                                            };

            // The loop starts at index 1, so lblTitle, the first entry, is never removed.
            for (int i = 1; i < LabelCollection.Length; i++)
            {
                detail.Controls.Remove(LabelCollection[i]);
            }

            TextBoxCollection = new TextBox[] {
                                                this.tbxSendTime,
                                                this.tbxSendType,
                                                this.tbxSendInfo,
                                                this.tbxReceiver,
                                                this.tbxEventTime,
                                                this.tbxEventName
                                              };

        }

    }
}
