/*
 * Edits the mail and SMS notification settings on a two-tab form, loading them from a settings
 * file and writing them back on save. OnLoad fills the controls through ReadEmailSmsSetting and
 * only then attaches the check-box, key-press and save handlers. On save, the DataSave handler
 * first runs ValidateForSave, which trims and checks the fields of each enabled channel and clears
 * those of a disabled one. It then runs WriteEmailSmsSetting, which packs everything into one
 * NotificationSettingDM and writes it to the file. Only after a successful file write does it
 * store the settings in the database and refresh the shared notification sender; the outcome
 * returns as an ActionResult keyed by a localized message name.
 */
#region

using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.Notification;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

#endregion

namespace Jalrevio.Enterprise.Tool.Notification
{
    /// <summary>
    /// Uses the toolbar manager, base panel, base tab control and tooltip manager inherited from
    /// BaseChildAuthActionForm, hosting its own tab control inside the inherited base panel.
    /// </summary>
    public class SetNotificationSendForm : BaseChildAuthActionForm
    {
        #region [ Member Variables ]
        private readonly string PATH_FILE = string.Format("{0}\\{1}", System.Windows.Forms.Application.StartupPath, "smscli.ini");
        /// <summary>
        /// Kept as a string because it is assigned both to the SMTP port box's NullText placeholder
        /// and, during validation, to its Text when the box is empty.
        /// </summary>
        private const string DEFAULT_SMTP_PORT = "25";
        /// <summary>
        /// Used for writing only; ReadEmailSmsSetting reads through a separate new instance.
        /// </summary>
        private NotificationSettingFileManager _settingFileMgr = new NotificationSettingFileManager();
        #endregion

        #region [ Designer Members ]
        private System.ComponentModel.IContainer components = null;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabControl tabctrlEmailSmsSend;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabpgCtrlMailInfo;
        private UltraTabPageControl tabpgCtrlSmsInfo;
        private UltraCheckEditor cbxUseMail;
        private Panel pnlMailContents;
        private UltraTextEditor tbxSmtpServerPort;
        private Label lblSmtpServerPort;
        private UltraTextEditor tbxMailPwd;
        private Label lblMailPwd;
        private UltraTextEditor tbxMail;
        private Label lblMail;
        private UltraTextEditor tbxSmtpServerHost;
        private Label lblSmtpServerHost;
        private UltraCheckEditor cbxUseSms;
        private Panel pnlSmsContents;
        private UltraTextEditor tbxSmsServerPort;
        private Label lblSmsServerPort;
        private UltraTextEditor tbxMobileNum;
        private Label lblMobileNum;
        private UltraTextEditor tbxSmsPwd;
        private Label lblSmsPwd;
        private UltraTextEditor tbxSmsUser;
        private Label lblSmsUser;
        private UltraTextEditor tbxSmsServerHost;
        private Label lblSmsServerHost;
        private Panel pnlLocation;
        private Label lblLocation;
        private UltraOptionSet rbtnLocation;
        private UltraCheckEditor cbxLocation;
        private UltraCheckEditor cbxTime;
        private UltraCheckEditor cbxCardholder;
        private Label lblNotificationItem;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, not from a finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and initialisation are suspended until every property is set and resumed at the
        /// end in matching pairs. The mail tab is added first and the SMS tab second, and Localize
        /// addresses them by those indexes. The location label and option set are created hidden,
        /// yet their value is still loaded and saved.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            this.tabpgCtrlMailInfo = new UltraTabPageControl();
            this.cbxUseMail = new UltraCheckEditor();
            this.pnlMailContents = new Panel();
            this.tbxSmtpServerPort = new UltraTextEditor();
            this.lblSmtpServerPort = new Label();
            this.tbxMailPwd = new UltraTextEditor();
            this.lblMailPwd = new Label();
            this.tbxMail = new UltraTextEditor();
            this.lblMail = new Label();
            this.tbxSmtpServerHost = new UltraTextEditor();
            this.lblSmtpServerHost = new Label();
            this.tabpgCtrlSmsInfo = new UltraTabPageControl();
            this.cbxUseSms = new UltraCheckEditor();
            this.pnlSmsContents = new Panel();
            this.cbxLocation = new UltraCheckEditor();
            this.cbxTime = new UltraCheckEditor();
            this.cbxCardholder = new UltraCheckEditor();
            this.lblNotificationItem = new Label();
            this.tbxSmsServerPort = new UltraTextEditor();
            this.lblSmsServerPort = new Label();
            this.tbxMobileNum = new UltraTextEditor();
            this.lblMobileNum = new Label();
            this.tbxSmsPwd = new UltraTextEditor();
            this.lblSmsPwd = new Label();
            this.tbxSmsUser = new UltraTextEditor();
            this.lblSmsUser = new Label();
            this.tbxSmsServerHost = new UltraTextEditor();
            this.lblSmsServerHost = new Label();
            this.pnlLocation = new Panel();
            this.lblLocation = new Label();
            this.rbtnLocation = new UltraOptionSet();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.tabctrlEmailSmsSend = new UltraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tabpgCtrlMailInfo.SuspendLayout();
            this.pnlMailContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmtpServerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMailPwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmtpServerHost)).BeginInit();
            this.tabpgCtrlSmsInfo.SuspendLayout();
            this.pnlSmsContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmsServerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMobileNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmsPwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmsServerHost)).BeginInit();
            this.pnlLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlEmailSmsSend)).BeginInit();
            this.tabctrlEmailSmsSend.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tabctrlEmailSmsSend);
            this._pnlBase.Location = new Point(0, 0);
            this._pnlBase.Size = new Size(464, 279);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new Control[] {
            this.tabctrlEmailSmsSend,
            this.tabctrlEmailSmsSend});
            this.tabctrlBase.Size = new Size(464, 279);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tabpgCtrlMailInfo
            // 
            this.tabpgCtrlMailInfo.Controls.Add(this.cbxUseMail);
            this.tabpgCtrlMailInfo.Controls.Add(this.pnlMailContents);
            this.tabpgCtrlMailInfo.Location = new Point(-10000, -10000);
            this.tabpgCtrlMailInfo.Name = "tabpgCtrlMailInfo";
            this.tabpgCtrlMailInfo.Size = new Size(462, 256);
            // 
            // cbxUseMail
            // 
            this.cbxUseMail.BackColor = Color.Transparent;
            this.cbxUseMail.BackColorInternal = Color.Transparent;
            this.cbxUseMail.Location = new Point(8, 8);
            this.cbxUseMail.Name = "cbxUseMail";
            this.cbxUseMail.Size = new Size(448, 20);
            this.cbxUseMail.TabIndex = 45;
            this.cbxUseMail.Text = "cbxUseMail";
            // 
            // pnlMailContents
            // 
            this.pnlMailContents.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlMailContents.BackColor = Color.Transparent;
            this.pnlMailContents.Controls.Add(this.tbxSmtpServerPort);
            this.pnlMailContents.Controls.Add(this.lblSmtpServerPort);
            this.pnlMailContents.Controls.Add(this.tbxMailPwd);
            this.pnlMailContents.Controls.Add(this.lblMailPwd);
            this.pnlMailContents.Controls.Add(this.tbxMail);
            this.pnlMailContents.Controls.Add(this.lblMail);
            this.pnlMailContents.Controls.Add(this.tbxSmtpServerHost);
            this.pnlMailContents.Controls.Add(this.lblSmtpServerHost);
            this.pnlMailContents.Location = new Point(0, 28);
            this.pnlMailContents.Name = "pnlMailContents";
            this.pnlMailContents.Size = new Size(462, 96);
            this.pnlMailContents.TabIndex = 44;
            // 
            // tbxSmtpServerPort
            // 
            this.tbxSmtpServerPort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbxSmtpServerPort.AutoSize = false;
            this.tbxSmtpServerPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxSmtpServerPort.Location = new Point(406, 8);
            this.tbxSmtpServerPort.Name = "tbxSmtpServerPort";
            this.tbxSmtpServerPort.NullText = DEFAULT_SMTP_PORT;
            this.tbxSmtpServerPort.Size = new Size(48, 24);
            this.tbxSmtpServerPort.TabIndex = 51;
            // 
            // lblSmtpServerPort
            // 
            this.lblSmtpServerPort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSmtpServerPort.Location = new Point(312, 8);
            this.lblSmtpServerPort.Name = "lblSmtpServerPort";
            this.lblSmtpServerPort.Size = new Size(80, 24);
            this.lblSmtpServerPort.TabIndex = 50;
            this.lblSmtpServerPort.Text = "lblSmtpServerPort";
            this.lblSmtpServerPort.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxMailPwd
            // 
            this.tbxMailPwd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxMailPwd.AutoSize = false;
            this.tbxMailPwd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxMailPwd.Location = new Point(132, 64);
            this.tbxMailPwd.Name = "tbxMailPwd";
            this.tbxMailPwd.PasswordChar = '*';
            this.tbxMailPwd.Size = new Size(322, 24);
            this.tbxMailPwd.TabIndex = 49;
            // 
            // lblMailPwd
            // 
            this.lblMailPwd.Location = new Point(8, 64);
            this.lblMailPwd.Name = "lblMailPwd";
            this.lblMailPwd.Size = new Size(120, 24);
            this.lblMailPwd.TabIndex = 48;
            this.lblMailPwd.Text = "lblMailPwd";
            this.lblMailPwd.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxMail
            // 
            this.tbxMail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxMail.AutoSize = false;
            this.tbxMail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxMail.Location = new Point(132, 36);
            this.tbxMail.Name = "tbxMail";
            this.tbxMail.Size = new Size(322, 24);
            this.tbxMail.TabIndex = 47;
            // 
            // lblMail
            // 
            this.lblMail.Location = new Point(8, 36);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new Size(120, 24);
            this.lblMail.TabIndex = 46;
            this.lblMail.Text = "lblMail";
            this.lblMail.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxSmtpServerHost
            // 
            this.tbxSmtpServerHost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxSmtpServerHost.AutoSize = false;
            this.tbxSmtpServerHost.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxSmtpServerHost.Location = new Point(132, 8);
            this.tbxSmtpServerHost.Name = "tbxSmtpServerHost";
            this.tbxSmtpServerHost.Size = new Size(152, 24);
            this.tbxSmtpServerHost.TabIndex = 45;
            // 
            // lblSmtpServerHost
            // 
            this.lblSmtpServerHost.Location = new Point(8, 8);
            this.lblSmtpServerHost.Name = "lblSmtpServerHost";
            this.lblSmtpServerHost.Size = new Size(120, 24);
            this.lblSmtpServerHost.TabIndex = 44;
            this.lblSmtpServerHost.Text = "lblSmtpServerHost";
            this.lblSmtpServerHost.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabpgCtrlSmsInfo
            // 
            this.tabpgCtrlSmsInfo.Controls.Add(this.cbxUseSms);
            this.tabpgCtrlSmsInfo.Controls.Add(this.pnlSmsContents);
            this.tabpgCtrlSmsInfo.Location = new Point(1, 22);
            this.tabpgCtrlSmsInfo.Name = "tabpgCtrlSmsInfo";
            this.tabpgCtrlSmsInfo.Size = new Size(462, 256);
            // 
            // cbxUseSms
            // 
            this.cbxUseSms.BackColor = Color.Transparent;
            this.cbxUseSms.BackColorInternal = Color.Transparent;
            this.cbxUseSms.Location = new Point(8, 8);
            this.cbxUseSms.Name = "cbxUseSms";
            this.cbxUseSms.Size = new Size(448, 20);
            this.cbxUseSms.TabIndex = 56;
            this.cbxUseSms.Text = "cbxUseSms";
            // 
            // pnlSmsContents
            // 
            this.pnlSmsContents.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlSmsContents.BackColor = Color.Transparent;
            this.pnlSmsContents.Controls.Add(this.cbxLocation);
            this.pnlSmsContents.Controls.Add(this.cbxTime);
            this.pnlSmsContents.Controls.Add(this.cbxCardholder);
            this.pnlSmsContents.Controls.Add(this.lblNotificationItem);
            this.pnlSmsContents.Controls.Add(this.tbxSmsServerPort);
            this.pnlSmsContents.Controls.Add(this.lblSmsServerPort);
            this.pnlSmsContents.Controls.Add(this.tbxMobileNum);
            this.pnlSmsContents.Controls.Add(this.lblMobileNum);
            this.pnlSmsContents.Controls.Add(this.tbxSmsPwd);
            this.pnlSmsContents.Controls.Add(this.lblSmsPwd);
            this.pnlSmsContents.Controls.Add(this.tbxSmsUser);
            this.pnlSmsContents.Controls.Add(this.lblSmsUser);
            this.pnlSmsContents.Controls.Add(this.tbxSmsServerHost);
            this.pnlSmsContents.Controls.Add(this.lblSmsServerHost);
            this.pnlSmsContents.Controls.Add(this.pnlLocation);
            this.pnlSmsContents.Location = new Point(0, 28);
            this.pnlSmsContents.Name = "pnlSmsContents";
            this.pnlSmsContents.Size = new Size(462, 208);
            this.pnlSmsContents.TabIndex = 55;
            // 
            // cbxLocation
            // 
            this.cbxLocation.BackColor = Color.Transparent;
            this.cbxLocation.BackColorInternal = Color.Transparent;
            this.cbxLocation.Location = new Point(132, 161);
            this.cbxLocation.Name = "cbxLocation";
            this.cbxLocation.Size = new Size(120, 20);
            this.cbxLocation.TabIndex = 72;
            this.cbxLocation.Text = "cbxLocation";
            // 
            // cbxTime
            // 
            this.cbxTime.BackColor = Color.Transparent;
            this.cbxTime.BackColorInternal = Color.Transparent;
            this.cbxTime.Location = new Point(132, 141);
            this.cbxTime.Name = "cbxTime";
            this.cbxTime.Size = new Size(120, 20);
            this.cbxTime.TabIndex = 71;
            this.cbxTime.Text = "cbxTime";
            // 
            // cbxCardholder
            // 
            this.cbxCardholder.BackColor = Color.Transparent;
            this.cbxCardholder.BackColorInternal = Color.Transparent;
            this.cbxCardholder.Location = new Point(132, 121);
            this.cbxCardholder.Name = "cbxCardholder";
            this.cbxCardholder.Size = new Size(120, 20);
            this.cbxCardholder.TabIndex = 70;
            this.cbxCardholder.Text = "cbxCardholder";
            // 
            // lblNotificationItem
            // 
            this.lblNotificationItem.Location = new Point(8, 119);
            this.lblNotificationItem.Name = "lblNotificationItem";
            this.lblNotificationItem.Size = new Size(120, 24);
            this.lblNotificationItem.TabIndex = 69;
            this.lblNotificationItem.Text = "lblNotificationItem";
            this.lblNotificationItem.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxSmsServerPort
            // 
            this.tbxSmsServerPort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbxSmsServerPort.AutoSize = false;
            this.tbxSmsServerPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxSmsServerPort.Location = new Point(406, 7);
            this.tbxSmsServerPort.Name = "tbxSmsServerPort";
            this.tbxSmsServerPort.Size = new Size(48, 24);
            this.tbxSmsServerPort.TabIndex = 64;
            // 
            // lblSmsServerPort
            // 
            this.lblSmsServerPort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSmsServerPort.Location = new Point(312, 7);
            this.lblSmsServerPort.Name = "lblSmsServerPort";
            this.lblSmsServerPort.Size = new Size(80, 24);
            this.lblSmsServerPort.TabIndex = 63;
            this.lblSmsServerPort.Text = "lblSmsServerPort";
            this.lblSmsServerPort.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxMobileNum
            // 
            this.tbxMobileNum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxMobileNum.AutoSize = false;
            this.tbxMobileNum.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxMobileNum.Location = new Point(132, 91);
            this.tbxMobileNum.Name = "tbxMobileNum";
            this.tbxMobileNum.Size = new Size(322, 24);
            this.tbxMobileNum.TabIndex = 62;
            // 
            // lblMobileNum
            // 
            this.lblMobileNum.Location = new Point(8, 91);
            this.lblMobileNum.Name = "lblMobileNum";
            this.lblMobileNum.Size = new Size(120, 24);
            this.lblMobileNum.TabIndex = 61;
            this.lblMobileNum.Text = "lblMobileNum";
            this.lblMobileNum.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxSmsPwd
            // 
            this.tbxSmsPwd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxSmsPwd.AutoSize = false;
            this.tbxSmsPwd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxSmsPwd.Location = new Point(132, 63);
            this.tbxSmsPwd.Name = "tbxSmsPwd";
            this.tbxSmsPwd.PasswordChar = '*';
            this.tbxSmsPwd.Size = new Size(322, 24);
            this.tbxSmsPwd.TabIndex = 60;
            // 
            // lblSmsPwd
            // 
            this.lblSmsPwd.Location = new Point(8, 63);
            this.lblSmsPwd.Name = "lblSmsPwd";
            this.lblSmsPwd.Size = new Size(120, 24);
            this.lblSmsPwd.TabIndex = 59;
            this.lblSmsPwd.Text = "lblSmsPwd";
            this.lblSmsPwd.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxSmsUser
            // 
            this.tbxSmsUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxSmsUser.AutoSize = false;
            this.tbxSmsUser.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxSmsUser.Location = new Point(132, 35);
            this.tbxSmsUser.Name = "tbxSmsUser";
            this.tbxSmsUser.Size = new Size(322, 24);
            this.tbxSmsUser.TabIndex = 58;
            // 
            // lblSmsUser
            // 
            this.lblSmsUser.Location = new Point(8, 35);
            this.lblSmsUser.Name = "lblSmsUser";
            this.lblSmsUser.Size = new Size(120, 24);
            this.lblSmsUser.TabIndex = 57;
            this.lblSmsUser.Text = "lblSmsUser";
            this.lblSmsUser.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxSmsServerHost
            // 
            this.tbxSmsServerHost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxSmsServerHost.AutoSize = false;
            this.tbxSmsServerHost.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxSmsServerHost.Location = new Point(132, 7);
            this.tbxSmsServerHost.Name = "tbxSmsServerHost";
            this.tbxSmsServerHost.Size = new Size(152, 24);
            this.tbxSmsServerHost.TabIndex = 56;
            // 
            // lblSmsServerHost
            // 
            this.lblSmsServerHost.Location = new Point(8, 7);
            this.lblSmsServerHost.Name = "lblSmsServerHost";
            this.lblSmsServerHost.Size = new Size(120, 24);
            this.lblSmsServerHost.TabIndex = 55;
            this.lblSmsServerHost.Text = "lblSmsServerHost";
            this.lblSmsServerHost.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlLocation
            // 
            this.pnlLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlLocation.Controls.Add(this.lblLocation);
            this.pnlLocation.Controls.Add(this.rbtnLocation);
            this.pnlLocation.Location = new Point(8, 194);
            this.pnlLocation.Name = "pnlLocation";
            this.pnlLocation.Size = new Size(446, 28);
            this.pnlLocation.TabIndex = 65;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new Point(0, -4);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new Size(120, 24);
            this.lblLocation.TabIndex = 51;
            this.lblLocation.Text = "lblLocation";
            this.lblLocation.TextAlign = ContentAlignment.MiddleLeft;
            this.lblLocation.Visible = false;
            // 
            // rbtnLocation
            // 
            this.rbtnLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            appearance1.BackColor = Color.Transparent;
            this.rbtnLocation.Appearance = appearance1;
            this.rbtnLocation.BackColor = Color.Transparent;
            this.rbtnLocation.BackColorInternal = Color.Transparent;
            this.rbtnLocation.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rbtnLocation.CheckedIndex = 1;
            this.rbtnLocation.GlyphStyle = Infragistics.Win.GlyphStyle.Office2007;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "In Korea";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Not in Korea";
            this.rbtnLocation.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.rbtnLocation.ItemSpacingHorizontal = 8;
            this.rbtnLocation.Location = new Point(124, 0);
            this.rbtnLocation.Name = "rbtnLocation";
            this.rbtnLocation.Size = new Size(322, 24);
            this.rbtnLocation.TabIndex = 50;
            this.rbtnLocation.Text = "Not in Korea";
            this.rbtnLocation.TextIndentation = 4;
            this.rbtnLocation.Visible = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new Size(798, 558);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new Size(462, 256);
            // 
            // tabctrlEmailSmsSend
            // 
            this.tabctrlEmailSmsSend.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabctrlEmailSmsSend.Controls.Add(this.tabpgCtrlMailInfo);
            this.tabctrlEmailSmsSend.Controls.Add(this.tabpgCtrlSmsInfo);
            this.tabctrlEmailSmsSend.Dock = DockStyle.Fill;
            this.tabctrlEmailSmsSend.Location = new Point(0, 0);
            this.tabctrlEmailSmsSend.Name = "tabctrlEmailSmsSend";
            this.tabctrlEmailSmsSend.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabctrlEmailSmsSend.Size = new Size(464, 279);
            this.tabctrlEmailSmsSend.TabIndex = 0;
            ultraTab1.Key = "MailInfo";
            ultraTab1.TabPage = this.tabpgCtrlMailInfo;
            ultraTab1.Text = "tabpgMailInfo";
            ultraTab2.Key = "SmsInfo";
            ultraTab2.TabPage = this.tabpgCtrlSmsInfo;
            ultraTab2.Text = "tabpgSmsInfo";
            this.tabctrlEmailSmsSend.Tabs.AddRange(new UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabctrlEmailSmsSend.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // SetNotificationSendForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(480, 366);
            this.MinimumSize = new Size(472, 332);
            this.Name = "SetNotificationSendForm";
            this.Text = "SetMailSmsSend";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tabpgCtrlMailInfo.ResumeLayout(false);
            this.pnlMailContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmtpServerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMailPwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmtpServerHost)).EndInit();
            this.tabpgCtrlSmsInfo.ResumeLayout(false);
            this.pnlSmsContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmsServerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMobileNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmsPwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSmsServerHost)).EndInit();
            this.pnlLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlEmailSmsSend)).EndInit();
            this.tabctrlEmailSmsSend.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region [ Properties ]
        #endregion

        #region [ Events ]
        #endregion

        #region [ Constructors ]
        /// <summary>
        /// Runs the designer setup and marks the required fields. It then defaults the location
        /// choice to the second option; ReadEmailSmsSetting overwrites that choice when a settings
        /// file is found.
        /// </summary>
        public SetNotificationSendForm()
        {
            InitializeComponent();
            InitializeColor();
            // Five characters allow values up to 99999, so ValidateForSave still needs its own
            // check that rejects ports above 65535.
            this.tbxSmsServerPort.MaxLength = 5;
            this.tbxSmtpServerPort.MaxLength = 5;
            this.rbtnLocation.CheckedIndex = 1;
        }
        #endregion

        #region [ Override Methods]
        /// <summary>
        /// Settings are loaded before the CheckedChanged handlers are attached, so setting Checked
        /// from the file fires no handler; that is why the two panel states are set directly from
        /// the loaded check boxes just below.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            ReadEmailSmsSetting();
            this.pnlMailContents.Enabled = this.cbxUseMail.Checked;
            this.pnlSmsContents.Enabled = this.cbxUseSms.Checked;
            // Routes the inherited save action to validation and writing; the handler yields null
            // when validation fails.
            DataSave += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(SetMailSmsSendForm_DataSave);
            this.cbxUseMail.CheckedChanged += new System.EventHandler(this.cbxUseMail_CheckedChanged);
            this.cbxUseSms.CheckedChanged += new System.EventHandler(this.cbxUseSms_CheckedChanged);
            // Both port boxes share one key filter, so a change to it affects SMTP and SMS ports
            // alike.
            this.tbxSmtpServerPort.KeyPress += new KeyPressEventHandler(tbxSmtpServerPort_KeyPress);
            this.tbxSmsServerPort.KeyPress += new KeyPressEventHandler(tbxSmtpServerPort_KeyPress);
            // One empty context menu replaces the default right-click menu on both port boxes, so
            // no Paste or Copy entry is offered there.
            ContextMenu conMenu = new ContextMenu();
            this.tbxSmtpServerPort.ContextMenu = conMenu;
            this.tbxSmsServerPort.ContextMenu = conMenu;
            // With the input method editor disabled, the boxes receive plain key characters, which
            // the key filter can judge one by one.
            this.tbxSmtpServerPort.ImeMode = ImeMode.Disable;
            this.tbxSmsServerPort.ImeMode = ImeMode.Disable;
            base.OnLoad(e);
        }

        /// <summary>
        /// Lets through digits and control keys such as Backspace, but swallows every other key.
        /// Among control keys it also swallows character codes 22 and 3, the Ctrl+V and Ctrl+C
        /// characters, so clipboard paste and copy are blocked here too.
        /// </summary>
        void tbxSmtpServerPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Trace: 'a' is neither a number nor a control key, so it is swallowed; Backspace (8)
            // is a control key but not 22 or 3, so it passes; 22 is a control key equal to 22, so
            // it is swallowed.
            if (!Char.IsNumber(e.KeyChar) && (!Char.IsControl(e.KeyChar) || (Char.IsControl(e.KeyChar) && (e.KeyChar == 22 || e.KeyChar == 3))))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region [ Methods ]

        /// <summary>
        /// Paints exactly the fields that ValidateForSave requires for an enabled channel; the two
        /// password boxes are left out, matching validation, which never checks them.
        /// </summary>
        void InitializeColor()
        {
            this.tbxSmtpServerHost.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
            this.tbxSmtpServerPort.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
            this.tbxMail.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
            this.tbxSmsServerHost.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
            this.tbxSmsServerPort.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
            this.tbxSmsUser.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
            this.tbxMobileNum.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
        }
        /// <summary>
        /// Returns WriteEmailSmsSetting's result when validation passes, otherwise null; in that
        /// case ValidateForSave has usually already shown a warning.
        /// </summary>
        ActionResult SetMailSmsSendForm_DataSave(ActionArgs e)
        {
            if (ValidateForSave())
                return WriteEmailSmsSetting();

            return null;
        }

        /// <summary>
        /// Disabling the panel disables every SMS field inside it but keeps their values until
        /// validation clears them.
        /// </summary>
        void cbxUseSms_CheckedChanged(object sender, System.EventArgs e)
        {
            this.pnlSmsContents.Enabled = this.cbxUseSms.Checked;
        }

        void cbxUseMail_CheckedChanged(object sender, System.EventArgs e)
        {
            this.pnlMailContents.Enabled = this.cbxUseMail.Checked;
        }
        /// <summary>
        /// Copies each field of the loaded settings into its control. If nothing is loaded, it
        /// shows a localized file-not-found message and keeps the constructor and designer
        /// defaults.
        /// </summary>
        void ReadEmailSmsSetting()
        {
            // The settings type is a value type, so absence is signalled by a null Nullable and
            // every field below is read through Value.
            NotificationSettingDM? ret = new NotificationSettingFileManager().ReadEmailSmsSetting();
            if (ret != null)
            {
                this.cbxUseMail.Checked = ret.Value.UseMail;
                this.tbxSmtpServerHost.Text = ret.Value.SmtpHost;
                // Ports are stored as numbers and shown as text, for example 25 becomes "25".
                this.tbxSmtpServerPort.Text = Convert.ToString(ret.Value.SmtpPort);
                this.tbxMail.Text = ret.Value.MailAddress;
                this.tbxMailPwd.Text = ret.Value.MailPassword;

                this.cbxUseSms.Checked = ret.Value.UseSms;
                // IsInKorea true selects item 0 (In Korea), false selects item 1;
                // WriteEmailSmsSetting maps index 0 back to true, so the two directions agree.
                this.rbtnLocation.CheckedIndex = ret.Value.IsInKorea ? 0 : 1;
                this.tbxSmsServerHost.Text = ret.Value.SmsHost;
                this.tbxSmsServerPort.Text = Convert.ToString(ret.Value.SmsPort);
                this.tbxSmsUser.Text = ret.Value.SmsUserId;
                this.tbxSmsPwd.Text = ret.Value.SmsPassword;
                this.tbxMobileNum.Text = ret.Value.PhoneNumber;

                this.cbxCardholder.Checked = ret.Value.SmsSendCardholder;
                this.cbxTime.Checked = ret.Value.SmsSendTime;
                this.cbxLocation.Checked = ret.Value.SmsSendLocation;
            }
            else
            {
                Jalrevio.Forms.StarMessageBox.Show(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Err_File_Not_Found"));
                return;
            }

        }
        ActionResult WriteEmailSmsSetting()
        {
            NotificationSettingDM temp = new NotificationSettingDM();
            // For a disabled channel ValidateForSave has already cleared these boxes, so empty
            // strings reach Func.ConvInt and the setting object.
            temp.SetMailSetting(this.cbxUseMail.Checked, this.tbxSmtpServerHost.Text, Func.ConvInt(this.tbxSmtpServerPort.Text), this.tbxMail.Text, this.tbxMailPwd.Text);
            temp.SetSmsSetting(this.cbxUseSms.Checked, ((this.rbtnLocation.CheckedIndex == 0) ? true : false), this.tbxMobileNum.Text, this.tbxSmsServerHost.Text, Func.ConvInt(this.tbxSmsServerPort.Text), this.tbxSmsUser.Text, this.tbxSmsPwd.Text, this.cbxCardholder.Checked, this.cbxTime.Checked, this.cbxLocation.Checked);
            ActionResult rslt = null;

            if (_settingFileMgr.WriteEmailSmsSetting(temp))
            {
                // A file write that succeeds followed by a database save that fails still ends in
                // the failure message below.
                bool dbResult = new SetNotificationSendDAL().Save(temp);
                Jalrevio.Enterprise.SysVariable.NotificationSender.RefreshSender();

                if (dbResult)
                {
                    rslt = new ActionResult("Info_Action_Succeed");
                    rslt.Message.AddMessagePiece("@@Value", this.Text);
                }
                else
                {
                    rslt = new ActionResult("Err_Action_Failed");
                    rslt.Message.AddMessagePiece("@@Value", this.Text);
                }

                return rslt;
            }
            else
            {
                rslt = new ActionResult("Err_Action_Failed");
                rslt.Message.AddMessagePiece("@@Value", this.Text);
                return rslt;
            }
        }

        /// <summary>
        /// Checks mail first, then SMS, and stops at the first invalid field with a localized
        /// warning naming that field. Trimmed values are written back into the boxes, so the user
        /// sees and saves them trimmed. Any exception inside, such as Convert.ToInt32 on a port
        /// that is not a plain number, makes the method return false without showing a message.
        /// </summary>
        bool ValidateForSave()
        {
            try
            {
                // 메일정보
                if (this.cbxUseMail.Checked)
                {
                    // 접속
                    this.tbxSmtpServerHost.Text = this.tbxSmtpServerHost.Text.Trim();
                    // The SMTP port gets no interior-space check, so "2 5" makes Convert.ToInt32
                    // throw and ends in the catch below.
                    this.tbxSmtpServerPort.Text = this.tbxSmtpServerPort.Text.Trim();
                    this.tbxMail.Text = this.tbxMail.Text.Trim();

                    StarMessage pMsg;
                    // After trimming, a space can only be interior, so IndexOf(' ') > 0 rejects
                    // "smtp host" (space at index 4) as well as an empty host.
                    if (this.tbxSmtpServerHost.Text.Length == 0
                        || this.tbxSmtpServerHost.Text.IndexOf(' ') > 0)
                    {
                        pMsg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        pMsg.AddMessagePiece("@@Value", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Form_SmtpHost"));
                        Jalrevio.Forms.StarMessageBox.Show(pMsg);
                        return false;
                    }

                    // An empty SMTP port falls back to "25", which then passes the range check;
                    // the SMS port has no such fallback and is rejected when empty.
                    if (this.tbxSmtpServerPort.Text.Length == 0)
                        this.tbxSmtpServerPort.Text = DEFAULT_SMTP_PORT;

                    // Accepts 1 through 65535, so "0" and "70000" fail while "587" passes.
                    if (Convert.ToInt32(this.tbxSmtpServerPort.Text.Trim()) < 1 || Convert.ToInt32(this.tbxSmtpServerPort.Text.Trim()) > 65535)
                    {
                        StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_PortRangeErr");
                        msg.AddMessagePiece("@@Value1", 1.ToString());
                        msg.AddMessagePiece("@@Value2", 65535.ToString());
                        Jalrevio.Forms.StarMessageBox.Show(msg);
                        return false;
                    }

                    if (this.tbxMail.Text.Length == 0
                        || this.tbxMail.Text.IndexOf(' ') > 0)
                    {
                        pMsg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        pMsg.AddMessagePiece("@@Value", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Email"));
                        Jalrevio.Forms.StarMessageBox.Show(pMsg);
                        return false;
                    }
                }
                else
                {
                    // Blanking a disabled channel's fields means empty values, not the previous
                    // ones, are written to the file and database.
                    this.tbxSmtpServerHost.Clear();
                    this.tbxSmtpServerPort.Clear();
                    this.tbxMail.Clear();
                    this.tbxMailPwd.Clear();
                }

                // SMS정보
                if (this.cbxUseSms.Checked)
                {
                    // 접속
                    this.tbxSmsServerHost.Text = this.tbxSmsServerHost.Text.Trim();
                    this.tbxSmsServerPort.Text = this.tbxSmsServerPort.Text.Trim();
                    this.tbxSmsUser.Text = this.tbxSmsUser.Text.Trim();
                    this.tbxMobileNum.Text = this.tbxMobileNum.Text.Trim();

                    StarMessage pMsg;
                    if (this.tbxSmsServerHost.Text.Length == 0
                        || this.tbxSmsServerHost.Text.IndexOf(' ') > 0)
                    {
                        pMsg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        pMsg.AddMessagePiece("@@Value", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Form_SmsHost"));
                        StarMessageBox.Show(pMsg);
                        return false;
                    }

                    // Unlike the SMTP port, an empty SMS port is refused rather than defaulted.
                    if (this.tbxSmsServerPort.Text.Length == 0
                        || this.tbxSmsServerPort.Text.IndexOf(' ') > 0)
                    {
                        pMsg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        pMsg.AddMessagePiece("@@Value", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Port"));
                        StarMessageBox.Show(pMsg);
                        return false;
                    }

                    if (Convert.ToInt32(this.tbxSmsServerPort.Text.Trim()) < 1 || Convert.ToInt32(this.tbxSmsServerPort.Text.Trim()) > 65535)
                    {
                        StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_PortRangeErr");
                        msg.AddMessagePiece("@@Value1", 1.ToString());
                        msg.AddMessagePiece("@@Value2", 65535.ToString());
                        Jalrevio.Forms.StarMessageBox.Show(msg);
                        return false;
                    }

                    // The user id is checked only for emptiness; interior spaces are allowed,
                    // unlike host, port and phone number.
                    if (this.tbxSmsUser.Text.Length == 0)
                    {
                        pMsg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        pMsg.AddMessagePiece("@@Value", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_UserId"));
                        StarMessageBox.Show(pMsg);
                        return false;
                    }

                    // The phone number is checked only for emptiness and interior spaces, not for
                    // digits or format.
                    if (this.tbxMobileNum.Text.Length == 0
                        || this.tbxMobileNum.Text.IndexOf(' ') > 0)
                    {
                        pMsg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        pMsg.AddMessagePiece("@@Value", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_PhoneMobile"));
                        Jalrevio.Forms.StarMessageBox.Show(pMsg);
                        return false;
                    }
                }
                else
                {
                    this.tbxSmsServerHost.Clear();
                    this.tbxSmsServerPort.Clear();
                    this.tbxSmsUser.Clear();
                    this.tbxSmsPwd.Clear();
                    this.tbxMobileNum.Clear();
                }

                // Reached only when every enabled channel passed its checks.
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Sets the localized caption of every visible control and the tooltips, and calls the base
        /// form last. Tabs[0] and Tabs[1] depend on the mail tab being added before the SMS tab,
        /// and Items[0] and Items[1] depend on the In Korea option coming before Not in Korea.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            this.cbxUseMail.Text = localizer.GetLocalizedForm("Form_NotifyMail");
            this.cbxUseSms.Text = localizer.GetLocalizedForm("Form_NotifySMS");

            this.tabctrlEmailSmsSend.Tabs[0].Text = localizer.GetLocalizedForm("Form_MailSendInfo");
            this.tabctrlEmailSmsSend.Tabs[1].Text = localizer.GetLocalizedForm("Form_SmsSendInfo");

            this.lblSmtpServerHost.Text = localizer.GetLocalizedForm("Form_SmtpHost");
            this.lblSmtpServerPort.Text = localizer.GetLocalizedForm("Form_SmtpPort");
            this.lblMail.Text = localizer.GetLocalizedForm("Cmn_Email");
            this.lblMailPwd.Text = localizer.GetLocalizedForm("Cmn_Password");

            this.lblLocation.Text = localizer.GetLocalizedForm("Form_Location");
            this.rbtnLocation.Items[0].DisplayText = localizer.GetLocalizedForm("Form_InKorea");
            this.rbtnLocation.Items[1].DisplayText = localizer.GetLocalizedForm("Form_NotInKorea");
            this.lblSmsServerHost.Text = localizer.GetLocalizedForm("Form_SmsHost");
            this.lblSmsServerPort.Text = localizer.GetLocalizedForm("Form_SmsPort");
            this.lblSmsUser.Text = localizer.GetLocalizedForm("Cmn_UserId");
            this.lblSmsPwd.Text = localizer.GetLocalizedForm("Cmn_Password");
            this.lblMobileNum.Text = localizer.GetLocalizedForm("Cmn_PhoneMobile");

            this.lblNotificationItem.Text = localizer.GetLocalizedForm("Form_NotifyItem");
            this.cbxCardholder.Text = localizer.GetLocalizedForm("Cmn_Cardholder");
            this.cbxTime.Text = localizer.GetLocalizedForm("Cmn_DateTime");
            this.cbxLocation.Text = localizer.GetLocalizedForm("Cmn_Location");

            // Tooltip texts are looked up per control under keys built from the control's name
            // with a Ctrl_ prefix.
            _tooltipMgr.SetUltraToolTip(this.cbxUseMail, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxUseMail"));
            _tooltipMgr.SetUltraToolTip(this.tbxSmtpServerHost, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxSmtpServerHost"));
            _tooltipMgr.SetUltraToolTip(this.tbxSmtpServerPort, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxSmtpServerPort"));
            _tooltipMgr.SetUltraToolTip(this.tbxMail, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxMail"));
            _tooltipMgr.SetUltraToolTip(this.tbxMailPwd, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxMailPwd"));

            _tooltipMgr.SetUltraToolTip(this.cbxUseSms, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxUseSms"));
            _tooltipMgr.SetUltraToolTip(this.rbtnLocation, ControlData.GetLocalizedToolTipInfo("Ctrl_rbtnLocation"));
            _tooltipMgr.SetUltraToolTip(this.tbxSmsServerHost, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxSmsServerHost"));
            _tooltipMgr.SetUltraToolTip(this.tbxSmsServerPort, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxSmsServerPort"));
            _tooltipMgr.SetUltraToolTip(this.tbxSmsUser, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxSmsUser"));
            _tooltipMgr.SetUltraToolTip(this.tbxSmsPwd, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxSmsPwd"));
            _tooltipMgr.SetUltraToolTip(this.tbxMobileNum, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxMobileNum"));

            _tooltipMgr.SetUltraToolTip(this.cbxLocation, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxLocation"));
            _tooltipMgr.SetUltraToolTip(this.cbxTime, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxTime"));
            _tooltipMgr.SetUltraToolTip(this.cbxCardholder, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxCardholder"));
            base.Localize(localizer);
        }
    }
}
