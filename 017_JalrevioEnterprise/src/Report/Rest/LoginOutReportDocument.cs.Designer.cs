#region Active Reports Designer generated code
namespace Jalrevio.Enterprise.Report.Rest {

    /// <summary>
    /// Summary description for LoginOutReportDocument.
    /// </summary>
    partial class LoginOutReportDocument : Jalrevio.Enterprise.Report.BaseReportDocument {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label lblLoginId;
        private DataDynamics.ActiveReports.TextBox tbxLoginId;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label lblReason;
        private DataDynamics.ActiveReports.Label lblLoginOut;
        private DataDynamics.ActiveReports.Label lblHostName;
        private DataDynamics.ActiveReports.Label lblLocalIP;
        private DataDynamics.ActiveReports.Label lblIsAdmin;
        private DataDynamics.ActiveReports.Label lblLoginName;
        private DataDynamics.ActiveReports.Label lblEventTime;
        private DataDynamics.ActiveReports.TextBox tbxEventTime;
        private DataDynamics.ActiveReports.TextBox tbxLoginName;
        private DataDynamics.ActiveReports.TextBox tbxLocalIP;
        private DataDynamics.ActiveReports.TextBox tbxHostName;
        private DataDynamics.ActiveReports.TextBox tbxLoginOut;
        private DataDynamics.ActiveReports.TextBox tbxReason;
        private DataDynamics.ActiveReports.TextBox tbxIsAdmin;
        private DataDynamics.ActiveReports.CheckBox cbxIsAdmin;
        private DataDynamics.ActiveReports.Shape shape2;
        private DataDynamics.ActiveReports.Shape shape3;
        private DataDynamics.ActiveReports.Label lblLoginOutInfo;
        private DataDynamics.ActiveReports.Label lblLoginOutInfoDetail;

        #region ActiveReport Designer generated code
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line1;
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LoginOutReportDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxEventTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxLoginName = new DataDynamics.ActiveReports.TextBox();
            this.tbxLocalIP = new DataDynamics.ActiveReports.TextBox();
            this.tbxHostName = new DataDynamics.ActiveReports.TextBox();
            this.tbxLoginOut = new DataDynamics.ActiveReports.TextBox();
            this.tbxReason = new DataDynamics.ActiveReports.TextBox();
            this.cbxIsAdmin = new DataDynamics.ActiveReports.CheckBox();
            this.tbxIsAdmin = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblLoginId = new DataDynamics.ActiveReports.Label();
            this.tbxLoginId = new DataDynamics.ActiveReports.TextBox();
            this.shape2 = new DataDynamics.ActiveReports.Shape();
            this.lblReason = new DataDynamics.ActiveReports.Label();
            this.lblLoginOut = new DataDynamics.ActiveReports.Label();
            this.lblHostName = new DataDynamics.ActiveReports.Label();
            this.lblLocalIP = new DataDynamics.ActiveReports.Label();
            this.lblIsAdmin = new DataDynamics.ActiveReports.Label();
            this.lblLoginName = new DataDynamics.ActiveReports.Label();
            this.lblEventTime = new DataDynamics.ActiveReports.Label();
            this.shape3 = new DataDynamics.ActiveReports.Shape();
            this.lblLoginOutInfo = new DataDynamics.ActiveReports.Label();
            this.lblLoginOutInfoDetail = new DataDynamics.ActiveReports.Label();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoginName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLocalIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHostName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoginOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoginId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHostName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLocalIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEventTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginOutInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginOutInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.tbxEventTime,
                        this.tbxLoginName,
                        this.tbxLocalIP,
                        this.tbxHostName,
                        this.tbxLoginOut,
                        this.tbxReason,
                        this.cbxIsAdmin,
                        this.tbxIsAdmin});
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
            this.tbxEventTime.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxEventTime.Text = "tbxEventTime";
            this.tbxEventTime.Top = 0F;
            this.tbxEventTime.Width = 1.4375F;
            // 
            // tbxLoginName
            // 
            this.tbxLoginName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLoginName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLoginName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLoginName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLoginName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginName.Height = 0.1875F;
            this.tbxLoginName.Left = 1.4375F;
            this.tbxLoginName.Name = "tbxLoginName";
            this.tbxLoginName.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxLoginName.Text = "tbxLoginName";
            this.tbxLoginName.Top = 0F;
            this.tbxLoginName.Width = 1.0625F;
            // 
            // tbxLocalIP
            // 
            this.tbxLocalIP.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLocalIP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLocalIP.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLocalIP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLocalIP.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLocalIP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLocalIP.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLocalIP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLocalIP.Height = 0.1875F;
            this.tbxLocalIP.Left = 3.4375F;
            this.tbxLocalIP.Name = "tbxLocalIP";
            this.tbxLocalIP.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxLocalIP.Text = "tbxLocalIP";
            this.tbxLocalIP.Top = 0F;
            this.tbxLocalIP.Width = 1F;
            // 
            // tbxHostName
            // 
            this.tbxHostName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxHostName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHostName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxHostName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHostName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxHostName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHostName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxHostName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxHostName.Height = 0.1875F;
            this.tbxHostName.Left = 4.4375F;
            this.tbxHostName.Name = "tbxHostName";
            this.tbxHostName.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxHostName.Text = "tbxHostName";
            this.tbxHostName.Top = 0F;
            this.tbxHostName.Width = 2.0625F;
            // 
            // tbxLoginOut
            // 
            this.tbxLoginOut.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLoginOut.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginOut.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLoginOut.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginOut.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLoginOut.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginOut.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLoginOut.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginOut.Height = 0.1875F;
            this.tbxLoginOut.Left = 6.5F;
            this.tbxLoginOut.Name = "tbxLoginOut";
            this.tbxLoginOut.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxLoginOut.Text = "tbxLoginOut";
            this.tbxLoginOut.Top = 0F;
            this.tbxLoginOut.Width = 1.1875F;
            // 
            // tbxReason
            // 
            this.tbxReason.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxReason.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxReason.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxReason.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxReason.Border.RightColor = System.Drawing.Color.Black;
            this.tbxReason.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxReason.Border.TopColor = System.Drawing.Color.Black;
            this.tbxReason.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxReason.Height = 0.1875F;
            this.tbxReason.Left = 7.6875F;
            this.tbxReason.Name = "tbxReason";
            this.tbxReason.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxReason.Text = "tbxReason";
            this.tbxReason.Top = 0F;
            this.tbxReason.Width = 2.9375F;
            // 
            // cbxIsAdmin
            // 
            this.cbxIsAdmin.Border.BottomColor = System.Drawing.Color.Black;
            this.cbxIsAdmin.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsAdmin.Border.LeftColor = System.Drawing.Color.Black;
            this.cbxIsAdmin.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsAdmin.Border.RightColor = System.Drawing.Color.Black;
            this.cbxIsAdmin.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsAdmin.Border.TopColor = System.Drawing.Color.Black;
            this.cbxIsAdmin.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.cbxIsAdmin.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxIsAdmin.DataField = "ALLCOMPFG";
            this.cbxIsAdmin.Height = 0.1875F;
            this.cbxIsAdmin.Left = 2.5F;
            this.cbxIsAdmin.Name = "cbxIsAdmin";
            this.cbxIsAdmin.Style = "";
            this.cbxIsAdmin.Text = "";
            this.cbxIsAdmin.Top = 0F;
            this.cbxIsAdmin.Width = 0.9375F;
            // 
            // tbxIsAdmin
            // 
            this.tbxIsAdmin.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxIsAdmin.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsAdmin.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxIsAdmin.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsAdmin.Border.RightColor = System.Drawing.Color.Black;
            this.tbxIsAdmin.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsAdmin.Border.TopColor = System.Drawing.Color.Black;
            this.tbxIsAdmin.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsAdmin.Height = 0.1875F;
            this.tbxIsAdmin.Left = 4.25F;
            this.tbxIsAdmin.Name = "tbxIsAdmin";
            this.tbxIsAdmin.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxIsAdmin.Text = "tbxIsAdmin";
            this.tbxIsAdmin.Top = 0.25F;
            this.tbxIsAdmin.Visible = false;
            this.tbxIsAdmin.Width = 0.9375F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.shape2,
                        this.shape1,
                        this.lblLoginId,
                        this.tbxLoginId,
                        this.lblReason,
                        this.lblLoginOut,
                        this.lblHostName,
                        this.lblLocalIP,
                        this.lblIsAdmin,
                        this.lblLoginName,
                        this.lblEventTime,
                        this.shape3,
                        this.lblLoginOutInfo,
                        this.lblLoginOutInfoDetail,
                        this.line2,
                        this.line1});
            this.groupHeader1.DataField = "LOGINID";
            this.groupHeader1.Height = 1.135417F;
            this.groupHeader1.KeepTogether = true;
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
            this.shape1.Width = 10.75F;
            // 
            // lblLoginId
            // 
            this.lblLoginId.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLoginId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginId.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLoginId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginId.Border.RightColor = System.Drawing.Color.Black;
            this.lblLoginId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginId.Border.TopColor = System.Drawing.Color.Black;
            this.lblLoginId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginId.Height = 0.188F;
            this.lblLoginId.HyperLink = null;
            this.lblLoginId.Left = 0F;
            this.lblLoginId.Name = "lblLoginId";
            this.lblLoginId.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblLoginId.Text = "lblLoginId";
            this.lblLoginId.Top = 0.375F;
            this.lblLoginId.Width = 1.75F;
            // 
            // tbxLoginId
            // 
            this.tbxLoginId.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLoginId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginId.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLoginId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginId.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLoginId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginId.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLoginId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLoginId.Height = 0.188F;
            this.tbxLoginId.Left = 0F;
            this.tbxLoginId.Name = "tbxLoginId";
            this.tbxLoginId.Style = "text-align: center; ";
            this.tbxLoginId.Text = "tbxLoginId";
            this.tbxLoginId.Top = 0.5625F;
            this.tbxLoginId.Width = 1.75F;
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
            // lblReason
            // 
            this.lblReason.Border.BottomColor = System.Drawing.Color.Black;
            this.lblReason.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReason.Border.LeftColor = System.Drawing.Color.Black;
            this.lblReason.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReason.Border.RightColor = System.Drawing.Color.Black;
            this.lblReason.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReason.Border.TopColor = System.Drawing.Color.Black;
            this.lblReason.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReason.Height = 0.1875F;
            this.lblReason.HyperLink = null;
            this.lblReason.Left = 7.6875F;
            this.lblReason.Name = "lblReason";
            this.lblReason.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblReason.Text = "lblReason";
            this.lblReason.Top = 0.9375F;
            this.lblReason.Width = 2.9375F;
            // 
            // lblLoginOut
            // 
            this.lblLoginOut.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLoginOut.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOut.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLoginOut.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOut.Border.RightColor = System.Drawing.Color.Black;
            this.lblLoginOut.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOut.Border.TopColor = System.Drawing.Color.Black;
            this.lblLoginOut.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOut.Height = 0.188F;
            this.lblLoginOut.HyperLink = null;
            this.lblLoginOut.Left = 6.5F;
            this.lblLoginOut.Name = "lblLoginOut";
            this.lblLoginOut.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblLoginOut.Text = "lblLoginOut";
            this.lblLoginOut.Top = 0.9375F;
            this.lblLoginOut.Width = 1.1875F;
            // 
            // lblHostName
            // 
            this.lblHostName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblHostName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHostName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblHostName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHostName.Border.RightColor = System.Drawing.Color.Black;
            this.lblHostName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHostName.Border.TopColor = System.Drawing.Color.Black;
            this.lblHostName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHostName.Height = 0.1875F;
            this.lblHostName.HyperLink = null;
            this.lblHostName.Left = 4.4375F;
            this.lblHostName.Name = "lblHostName";
            this.lblHostName.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblHostName.Text = "lblHostName";
            this.lblHostName.Top = 0.9375F;
            this.lblHostName.Width = 2.0625F;
            // 
            // lblLocalIP
            // 
            this.lblLocalIP.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLocalIP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLocalIP.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLocalIP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLocalIP.Border.RightColor = System.Drawing.Color.Black;
            this.lblLocalIP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLocalIP.Border.TopColor = System.Drawing.Color.Black;
            this.lblLocalIP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLocalIP.Height = 0.188F;
            this.lblLocalIP.HyperLink = null;
            this.lblLocalIP.Left = 3.4375F;
            this.lblLocalIP.Name = "lblLocalIP";
            this.lblLocalIP.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblLocalIP.Text = "lblLocalIP";
            this.lblLocalIP.Top = 0.9375F;
            this.lblLocalIP.Width = 1F;
            // 
            // lblIsAdmin
            // 
            this.lblIsAdmin.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIsAdmin.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIsAdmin.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIsAdmin.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIsAdmin.Border.RightColor = System.Drawing.Color.Black;
            this.lblIsAdmin.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIsAdmin.Border.TopColor = System.Drawing.Color.Black;
            this.lblIsAdmin.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIsAdmin.Height = 0.188F;
            this.lblIsAdmin.HyperLink = null;
            this.lblIsAdmin.Left = 2.5F;
            this.lblIsAdmin.Name = "lblIsAdmin";
            this.lblIsAdmin.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblIsAdmin.Text = "lblIsAdmin";
            this.lblIsAdmin.Top = 0.9375F;
            this.lblIsAdmin.Width = 0.9375F;
            // 
            // lblLoginName
            // 
            this.lblLoginName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLoginName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLoginName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginName.Border.RightColor = System.Drawing.Color.Black;
            this.lblLoginName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginName.Border.TopColor = System.Drawing.Color.Black;
            this.lblLoginName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginName.Height = 0.188F;
            this.lblLoginName.HyperLink = null;
            this.lblLoginName.Left = 1.4375F;
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblLoginName.Text = "lblLoginName";
            this.lblLoginName.Top = 0.9375F;
            this.lblLoginName.Width = 1.0625F;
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
            this.lblEventTime.Height = 0.188F;
            this.lblEventTime.HyperLink = null;
            this.lblEventTime.Left = 0F;
            this.lblEventTime.Name = "lblEventTime";
            this.lblEventTime.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: 9" +
                "pt; vertical-align: middle; ";
            this.lblEventTime.Text = "lblEventTime";
            this.lblEventTime.Top = 0.9375F;
            this.lblEventTime.Width = 1.438F;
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
            // lblLoginOutInfo
            // 
            this.lblLoginOutInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLoginOutInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOutInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLoginOutInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOutInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblLoginOutInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOutInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblLoginOutInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOutInfo.Height = 0.1875F;
            this.lblLoginOutInfo.HyperLink = null;
            this.lblLoginOutInfo.Left = 0F;
            this.lblLoginOutInfo.Name = "lblLoginOutInfo";
            this.lblLoginOutInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9pt" +
                "; vertical-align: middle; ";
            this.lblLoginOutInfo.Text = "로그인 아웃 로그 기본정보";
            this.lblLoginOutInfo.Top = 0.1875F;
            this.lblLoginOutInfo.Width = 3.4375F;
            // 
            // lblLoginOutInfoDetail
            // 
            this.lblLoginOutInfoDetail.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLoginOutInfoDetail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOutInfoDetail.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLoginOutInfoDetail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOutInfoDetail.Border.RightColor = System.Drawing.Color.Black;
            this.lblLoginOutInfoDetail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOutInfoDetail.Border.TopColor = System.Drawing.Color.Black;
            this.lblLoginOutInfoDetail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLoginOutInfoDetail.Height = 0.1875F;
            this.lblLoginOutInfoDetail.HyperLink = null;
            this.lblLoginOutInfoDetail.Left = 0F;
            this.lblLoginOutInfoDetail.Name = "lblLoginOutInfoDetail";
            this.lblLoginOutInfoDetail.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9pt" +
                "; vertical-align: middle; ";
            this.lblLoginOutInfoDetail.Text = "로그인 아웃 로그 상세정보";
            this.lblLoginOutInfoDetail.Top = 0.75F;
            this.lblLoginOutInfoDetail.Width = 3.4375F;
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
            this.line1.Top = 1.125F;
            this.line1.Width = 10.625F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.625F;
            this.line1.Y1 = 1.125F;
            this.line1.Y2 = 1.125F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // LoginOutReportDocument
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-sty" +
                        "le: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoginName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLocalIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHostName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoginOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoginId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHostName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLocalIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEventTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginOutInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLoginOutInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
#endregion
