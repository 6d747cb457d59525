namespace Jalrevio.Enterprise.Setting.Wizzard {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Jalrevio.Localization;
    using Jalrevio.Enterprise;
    using Jalrevio.Enterprise.BaseForms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabControl;

    public class WizardForm : BaseForm {
        private SetupWizardDM wizardData = new SetupWizardDM();

        private int _maxStage = 5;
        private int _minStage = 1;
        
        private int _stage;
        private int _currentStage;
        private int _inputStage;        

        private wizSiteForm site;
        private wizCommTypeForm commType;
        private wizSerialForm serial;
        private wizControllerSerialForm controllerSerial;
        private wizControllerTcpipForm controllerTcpip;
        private wizDialupForm dialup;
        private wizSummaryForm summary;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.lblComment = new Infragistics.Win.Misc.UltraLabel();
            this.btnSummary = new Infragistics.Win.Misc.UltraButton();
            this.btnSite = new Infragistics.Win.Misc.UltraButton();
            this.btnControllerTcpip = new Infragistics.Win.Misc.UltraButton();
            this.btnCommType = new Infragistics.Win.Misc.UltraButton();
            this.btnDialup = new Infragistics.Win.Misc.UltraButton();
            this.btnSerial = new Infragistics.Win.Misc.UltraButton();
            this.btnControllerSerial = new Infragistics.Win.Misc.UltraButton();
            this.pnlForm = new System.Windows.Forms.Panel();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picTitleImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.grpEventList = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEventList)).BeginInit();
            this.grpEventList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.ultraGroupBox1);
            this._pnlBase.Controls.Add(this.grpEventList);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(847, 390);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 24);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.grpEventList,
            this.grpEventList});
            this.tabctrlBase.Size = new System.Drawing.Size(847, 390);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblComment
            // 
            appearance17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblComment.Appearance = appearance17;
            this.lblComment.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblComment.Location = new System.Drawing.Point(0, 337);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(627, 46);
            this.lblComment.TabIndex = 67;
            // 
            // btnSummary
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            this.btnSummary.Appearance = appearance1;
            this.btnSummary.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSummary.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSummary.Location = new System.Drawing.Point(7, 338);
            this.btnSummary.Name = "btnSummary";
            this.btnSummary.Size = new System.Drawing.Size(200, 44);
            this.btnSummary.TabIndex = 6;
            this.btnSummary.Text = "btnSummary";
            // 
            // btnSite
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            this.btnSite.Appearance = appearance19;
            this.btnSite.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSite.Location = new System.Drawing.Point(7, 32);
            this.btnSite.Name = "btnSite";
            appearance3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.btnSite.PressedAppearance = appearance3;
            this.btnSite.Size = new System.Drawing.Size(200, 44);
            this.btnSite.TabIndex = 0;
            this.btnSite.Text = "btnSite";
            // 
            // btnControllerTcpip
            // 
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            this.btnControllerTcpip.Appearance = appearance24;
            this.btnControllerTcpip.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnControllerTcpip.ImageSize = new System.Drawing.Size(32, 32);
            this.btnControllerTcpip.Location = new System.Drawing.Point(7, 236);
            this.btnControllerTcpip.Name = "btnControllerTcpip";
            this.btnControllerTcpip.Size = new System.Drawing.Size(200, 44);
            this.btnControllerTcpip.TabIndex = 4;
            this.btnControllerTcpip.Text = "btnControllerTcpip";
            // 
            // btnCommType
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            this.btnCommType.Appearance = appearance4;
            this.btnCommType.ImageSize = new System.Drawing.Size(32, 32);
            this.btnCommType.Location = new System.Drawing.Point(7, 83);
            this.btnCommType.Name = "btnCommType";
            this.btnCommType.Size = new System.Drawing.Size(200, 44);
            this.btnCommType.TabIndex = 1;
            this.btnCommType.Text = "btnCommType";
            // 
            // btnDialup
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            this.btnDialup.Appearance = appearance10;
            this.btnDialup.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDialup.ImageSize = new System.Drawing.Size(32, 32);
            this.btnDialup.Location = new System.Drawing.Point(7, 287);
            this.btnDialup.Name = "btnDialup";
            this.btnDialup.Size = new System.Drawing.Size(200, 44);
            this.btnDialup.TabIndex = 5;
            this.btnDialup.Text = "btnDialup";
            // 
            // btnSerial
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            this.btnSerial.Appearance = appearance7;
            this.btnSerial.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSerial.Location = new System.Drawing.Point(7, 134);
            this.btnSerial.Name = "btnSerial";
            this.btnSerial.Size = new System.Drawing.Size(200, 44);
            this.btnSerial.TabIndex = 2;
            this.btnSerial.Text = "btnSerial";
            // 
            // btnControllerSerial
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            this.btnControllerSerial.Appearance = appearance11;
            this.btnControllerSerial.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnControllerSerial.ImageSize = new System.Drawing.Size(32, 32);
            this.btnControllerSerial.Location = new System.Drawing.Point(7, 185);
            this.btnControllerSerial.Name = "btnControllerSerial";
            this.btnControllerSerial.Size = new System.Drawing.Size(200, 44);
            this.btnControllerSerial.TabIndex = 3;
            this.btnControllerSerial.Text = "btnControllerSerial";
            // 
            // pnlForm
            // 
            this.pnlForm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlForm.Location = new System.Drawing.Point(0, 53);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(627, 284);
            this.pnlForm.TabIndex = 68;
            // 
            // lblTitle
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.ForeColor = System.Drawing.Color.DarkGreen;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.lblTitle.Appearance = appearance15;
            this.lblTitle.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(627, 53);
            this.lblTitle.TabIndex = 67;
            this.lblTitle.Text = "lblTitle";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblComment);
            this.panel1.Controls.Add(this.pnlForm);
            this.panel1.Controls.Add(this.picTitleImage);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(627, 383);
            this.panel1.TabIndex = 70;
            // 
            // picTitleImage
            // 
            this.picTitleImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.picTitleImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picTitleImage.DrawBorderShadow = true;
            this.picTitleImage.Image = ((object)(resources.GetObject("picTitleImage.Image")));
            this.picTitleImage.Location = new System.Drawing.Point(0, 0);
            this.picTitleImage.Name = "picTitleImage";
            this.picTitleImage.Size = new System.Drawing.Size(53, 53);
            this.picTitleImage.TabIndex = 70;
            // 
            // grpEventList
            // 
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpEventList.Appearance = appearance8;
            this.grpEventList.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftRounded;
            this.grpEventList.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.grpEventList.Controls.Add(this.btnSite);
            this.grpEventList.Controls.Add(this.btnSerial);
            this.grpEventList.Controls.Add(this.btnControllerTcpip);
            this.grpEventList.Controls.Add(this.btnSummary);
            this.grpEventList.Controls.Add(this.btnCommType);
            this.grpEventList.Controls.Add(this.btnDialup);
            this.grpEventList.Controls.Add(this.btnControllerSerial);
            this.grpEventList.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpEventList.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.grpEventList.Location = new System.Drawing.Point(0, 0);
            this.grpEventList.Name = "grpEventList";
            this.grpEventList.Size = new System.Drawing.Size(214, 390);
            this.grpEventList.TabIndex = 116;
            this.grpEventList.Text = "설정 종류";
            this.grpEventList.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2007WindowsVista;
            this.ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(214, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(633, 390);
            this.ultraGroupBox1.TabIndex = 117;
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // WizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 443);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardForm";
            this.Text = "WizardForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEventList)).EndInit();
            this.grpEventList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        private UltraLabel lblComment;
        private UltraButton btnSummary;
        private Panel pnlForm;
        private UltraButton btnSite;
        private UltraButton btnControllerTcpip;
        private UltraLabel lblTitle;
        private UltraButton btnCommType;
        private UltraButton btnControllerSerial;
        private UltraButton btnDialup;
        private UltraButton btnSerial;
        private Panel panel1;
        private UltraGroupBox grpEventList;
        private UltraGroupBox ultraGroupBox1;
        private UltraPictureBox picTitleImage;
        
        public bool SerialEnabled {
            get { return btnSerial.Enabled; }
            set {
                btnSerial.Enabled = value;
                btnControllerSerial.Enabled = value;
                btnDialup.Enabled = !value;
                btnControllerTcpip.Enabled = !value;
            }
        }
        					
        public bool TcpipEnabled {
            get { return btnControllerTcpip.Enabled; }
            set {
                btnSerial.Enabled = ! value;
                btnControllerSerial.Enabled = ! value;
                btnDialup.Enabled = ! value;
                btnControllerTcpip.Enabled = value;
            }
        }
        
        public bool DialupEnabled {
            get { return btnDialup.Enabled; }
            set {
                btnSerial.Enabled = ! value;
                btnControllerSerial.Enabled = ! value;
                btnDialup.Enabled = value;
                btnControllerTcpip.Enabled = ! value;
            }
        }

        public WizardForm() {
            InitializeComponent();

            btnSite.Appearance.Image=SysResource.GetBitmapByName("wiz_site.png");
            btnCommType.Appearance.Image=SysResource.GetBitmapByName("wiz_commtype.png");
            btnSerial.Appearance.Image=SysResource.GetBitmapByName("wiz_serial.png");
            btnControllerSerial.Appearance.Image=SysResource.GetBitmapByName("wiz_serial.png");
            btnControllerTcpip.Appearance.Image=SysResource.GetBitmapByName("wiz_tcpip.png");
            btnDialup.Appearance.Image=SysResource.GetBitmapByName("wiz_dialup.png");
            btnSummary.Appearance.Image=SysResource.GetBitmapByName("wiz_summary.png");

            this.btnSite.Click += new EventHandler(this.btnSite_Click);
            this.btnCommType.Click += new EventHandler(this.btnCommType_Click);
            this.btnSerial.Click += new EventHandler(this.btnSerial_Click);
            this.btnControllerSerial.Click += new EventHandler(this.btnControllerSerial_Click);
            this.btnControllerTcpip.Click += new EventHandler(this.btnControllerTcpip_Click);
            this.btnDialup.Click += new EventHandler(this.btnDialup_Click);
            this.btnSummary.Click += new EventHandler(this.btnSummary_Click);

            this.InitializeForFirst();
            this.picTitleImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        }
        

        private void InitializeForFirst() {
            this.InitializeForm();
            this.InitializeControl();

            this.btnSite_Click(null, null);
        }
        
        
        private void InitializeControl() {
            this.btnDialup.Enabled = false;
            this.btnControllerTcpip.Enabled = false;
        }
        
        
        private void InitializeForm() {
            this.commType = new wizCommTypeForm(this.pnlForm, this);
            this.controllerSerial = new wizControllerSerialForm(this.pnlForm);
            this.controllerTcpip = new wizControllerTcpipForm(this.pnlForm);
            this.dialup = new wizDialupForm(this.pnlForm);
            this.summary = new wizSummaryForm(this.pnlForm, this);
            
            this.wizardData.ComTypeName = new SetupWizardDAL().GetComment("Cmn_Serial");
        }

        
        public void btnSite_Click(object sender, System.EventArgs e) {
            this.pnlForm.Controls.Clear();
            this._currentStage  = 1;
            this._inputStage++;
            
            SetStage();
            SetValue();

            this.picTitleImage.Image = (System.Drawing.Image)btnSite.Appearance.Image;
            this.lblTitle.Text = btnSite.Text;
            this.lblComment.Text = new SetupWizardDAL().GetComment("Cmn_btnWizSiteInfo");
        }


        public void btnCommType_Click(object sender, System.EventArgs e) {
            this.pnlForm.Controls.Clear();
            this.commType.InitializeDesign(this.wizardData);
            this.commType.Localize();
            this._currentStage = 2;
            this._inputStage++;
            
            SetStage();
            SetValue();

            this.picTitleImage.Image = btnCommType.Appearance.Image;
            this.lblTitle.Text = btnCommType.Text;
            this.lblComment.Text = new SetupWizardDAL().GetComment("Cmn_btnWizCommTypeInfo");			
        }
		
		
        private void btnSerial_Click(object sender, System.EventArgs e) {
            this.pnlForm.Controls.Clear();
            this._currentStage = 3;
            this._inputStage++;
            
            SetStage();
            SetValue();

            this.picTitleImage.Image = btnSerial.Appearance.Image;
            this.lblTitle.Text = btnSerial.Text;
            this.lblComment.Text = new SetupWizardDAL().GetComment("Cmn_btnWizSerialInfo");
        }
		
		
        private void btnControllerSerial_Click(object sender, System.EventArgs e) {
            this.pnlForm.Controls.Clear();
            this.controllerSerial.InitializeDesign();
            this.controllerSerial.Localize();

            this._stage = 4;
            this.SetValue();

            this.picTitleImage.Image = btnControllerSerial.Appearance.Image;
            this.lblTitle.Text = btnControllerSerial.Text;
            this.lblComment.Text = new SetupWizardDAL().GetComment("Cmn_btnWizControllerSerialInfo");
        }
		
		
        private void btnControllerTcpip_Click(object sender, System.EventArgs e) {
            this.pnlForm.Controls.Clear();
            this.controllerTcpip.InitializeDesign();
            this.controllerTcpip.Localize();
            
            this._stage = 4;
            this.SetValue();

            this.picTitleImage.Image = btnControllerTcpip.Appearance.Image;
            this.lblTitle.Text = btnControllerTcpip.Text;
            this.lblComment.Text = new SetupWizardDAL().GetComment("Cmn_btnWizControllerTcpipInfo");
        }
		
		
		private void btnDialup_Click(object sender, System.EventArgs e) {
		    this.pnlForm.Controls.Clear();
		    this.dialup.InitializeDesign(this.wizardData);
		    this.dialup.Localize();
		    this._currentStage = 3;
		    this._inputStage++;
            
            SetStage();
            SetValue();

		    this.picTitleImage.Image = btnDialup.Appearance.Image;
		    this.lblTitle.Text = btnDialup.Text;
            this.lblComment.Text = new SetupWizardDAL().GetComment("Cmn_btnWizDialupInfo");
		}


        private void btnSummary_Click(object sender, System.EventArgs e) {
            this._currentStage = 5;
            this._inputStage++;
            
            SetStage();
            SetValue();
            
            this.pnlForm.Controls.Clear();
            this.summary.InitializeDesign(this.wizardData);
            this.summary.Localize();

            this.picTitleImage.Image = btnSummary.Appearance.Image;
            this.lblTitle.Text = btnSummary.Text;
            this.lblComment.Text = new SetupWizardDAL().GetComment("Cmn_btnWizSummaryInfo");
        }
        
        #region FUNCTIONS
        private void SetStage() {
            if(this._inputStage > this._maxStage)
                this._inputStage = this._maxStage;
                
            if(this._inputStage < this._minStage)
                this._inputStage = this._minStage;
                
            if(this._inputStage > this._currentStage)
                this._stage = this._inputStage;
            else
                this._stage = this._currentStage;
        }
        
        private void SetValue() {
            if(this._stage >= 2)
                this.commType.SetValue(this.wizardData);

            if(this._stage >= 3) {
                if(this.wizardData.ComType.Equals("CMT1")) {
                    this.dialup.InitValue(this.wizardData);
                }
                
                if(this.wizardData.ComType.Equals("CMT3")) {
                    this.dialup.SetValue(this.wizardData);
                }
            }                
        }
        #endregion
        
        #region * Localize *

        public override void Localize(ILocalizer localizer) {
            base.Localize(localizer);

            btnSite.Text = localizer.GetLocalizedForm("Cmn_btnWizSite");
            btnCommType.Text = localizer.GetLocalizedForm("Cmn_btnWizCommType");
            btnSerial.Text = localizer.GetLocalizedForm("Cmn_btnWizSerial");
            btnControllerSerial.Text = localizer.GetLocalizedForm("Cmn_btnWizControllerSerial");
            btnControllerTcpip.Text = localizer.GetLocalizedForm("Cmn_btnWizControllerTcpip");
            btnDialup.Text = localizer.GetLocalizedForm("Cmn_btnWizDialup");
            btnSummary.Text = localizer.GetLocalizedForm("Cmn_btnWizSummary");

            grpEventList.Text = localizer.GetLocalizedForm("Cmn_SettingType");

            switch(this._currentStage) {
                case 1:
                    this.lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizSite");
                    this.lblComment.Text = localizer.GetLocalizedForm("Cmn_btnWizSiteInfo");
                    break;
                case 2:
                    this.lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizCommType");
                    this.lblComment.Text = localizer.GetLocalizedForm("Cmn_btnWizCommTypeInfo");
                    this.commType.Localize();
                    break;
                case 3:
                    this.lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizSerial");
                    this.lblComment.Text = localizer.GetLocalizedForm("Cmn_btnWizSerialInfo");
                    break;
                case 4:
                    this.lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizControllerSerial");
                    this.lblComment.Text = localizer.GetLocalizedForm("Cmn_btnWizControllerSerialInfo");
                    this.controllerSerial.Localize();
                    break;
                case 5:
                    this.lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizControllerTcpip");
                    this.lblComment.Text = localizer.GetLocalizedForm("Cmn_btnWizControllerTcpipInfo");
                    this.controllerTcpip.Localize();
                    break;
                    
                case 6:
                    this.lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizDialup");
                    this.lblComment.Text = localizer.GetLocalizedForm("Cmn_btnWizDialupInfo");
                    this.dialup.Localize();
                    break;
                case 7:
                    this.lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizSummary");
                    this.lblComment.Text = localizer.GetLocalizedForm("Cmn_btnWizSummaryInfo");
                    this.summary.Localize();
                    break;
            }
            
            this._tooltipMgr.SetUltraToolTip(btnSite, Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnSite"));
	        this._tooltipMgr.SetUltraToolTip(btnCommType, Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnCommType"));
	        this._tooltipMgr.SetUltraToolTip(btnSerial, Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnSerial"));
	        this._tooltipMgr.SetUltraToolTip(btnControllerSerial, Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnControllerSerial"));
	        this._tooltipMgr.SetUltraToolTip(btnControllerTcpip, Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnControllerTcpip"));
	        this._tooltipMgr.SetUltraToolTip(btnDialup, Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnDialup"));
	        this._tooltipMgr.SetUltraToolTip(btnSummary,  Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnSummary"));
        }

        #endregion * Localize *		
    }
}
