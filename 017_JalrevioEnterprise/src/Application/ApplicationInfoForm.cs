using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using Jalrevio.Localization;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.Application
{
	/// <summary>
	/// Builds on BaseForm, whose toolbar manager, base panel and tab control the designer code
	/// configures and fills with this form's controls.
	/// </summary>
	public class ApplicationInfoForm : BaseForm
	{
        #region Local Controls

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton btnAccept;
        private UltraLabel lblCopyright;
        private UltraLabel lblProName;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel lblVersion;
        private UltraTextEditor txtVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private UltraLabel ultraLabel7;
        private UltraLabel lblWarning;

        #endregion

        #region Dispose

        /// <summary>
        /// components is never assigned in this class, so the null check keeps disposal from
        /// calling into a null container before base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.btnAccept = new Infragistics.Win.Misc.UltraButton();
            this.lblProName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCopyright = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblVersion = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarning = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.TitleBarFrame;
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.pictureBox1);
            this._pnlBase.Controls.Add(this.ultraGroupBox1);
            this._pnlBase.Controls.Add(this.lblWarning);
            this._pnlBase.Controls.Add(this.lblCopyright);
            this._pnlBase.Controls.Add(this.ultraLabel7);
            this._pnlBase.Controls.Add(this.lblProName);
            this._pnlBase.Controls.Add(this.btnAccept);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(637, 426);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 27);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.pictureBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.ultraGroupBox1,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblWarning,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.lblCopyright,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.ultraLabel7,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.lblProName,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept,
            this.btnAccept});
            this.tabctrlBase.Size = new System.Drawing.Size(637, 426);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(427, 350);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "btnAccept";
            // 
            // lblProName
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.lblProName.Appearance = appearance1;
            this.lblProName.AutoSize = true;
            this.lblProName.Location = new System.Drawing.Point(89, 6);
            this.lblProName.Name = "lblProName";
            this.lblProName.Size = new System.Drawing.Size(141, 16);
            this.lblProName.TabIndex = 2;
            this.lblProName.Text = "STARWATCH STANDARD";
            // 
            // lblCopyright
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyright.Appearance = appearance2;
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(89, 22);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(154, 16);
            this.lblCopyright.TabIndex = 2;
            this.lblCopyright.Text = "Copyright (C) GALRIVEX 2009";
            this.lblCopyright.Click += new System.EventHandler(this.lblCopyright_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txtVersion);
            this.ultraGroupBox1.Controls.Add(this.lblVersion);
            this.ultraGroupBox1.Location = new System.Drawing.Point(89, 133);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(404, 58);
            this.ultraGroupBox1.TabIndex = 3;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(172, 18);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(186, 23);
            this.txtVersion.TabIndex = 3;
            this.txtVersion.Text = "v0.0100_20100204";
            // 
            // lblVersion
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.lblVersion.Appearance = appearance3;
            this.lblVersion.Location = new System.Drawing.Point(16, 17);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(150, 23);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Product Version:";
            // 
            // ultraLabel7
            // 
            appearance4.BackColor = System.Drawing.Color.Silver;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 259);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(493, 1);
            this.ultraLabel7.TabIndex = 2;
            // 
            // lblWarning
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.lblWarning.Appearance = appearance5;
            this.lblWarning.Location = new System.Drawing.Point(8, 266);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(396, 90);
            this.lblWarning.TabIndex = 2;
            this.lblWarning.Text = "Warning : This computer program is protected by copyright law and international tr" +
                "eaties. Unauthorized reproduction or distribution of this program, or any portio" +
                "n of it, may result in severe civil and criminal penalties, and will be prosecut" +
                "ed to the maximum extent possible under the law.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Jalrevio.Enterprise.Properties.Resources.img_appinfo;
            this.pictureBox1.Location = new System.Drawing.Point(6, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(77, 247);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // ApplicationInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(645, 457);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplicationInfoForm";
            this.Text = "ApplicationInfoForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region Construction and Destruction

        /// <summary>
        /// ApplicationInfoForm
        /// </summary>
		public ApplicationInfoForm()
        {
            this.InitializeComponent();

            // These run after InitializeComponent, so they override the designer ClientSize of 645
            // by 450. MinimumSize is set first, so the dialog cannot be made smaller than 520 by
            // 450.
            this.MinimumSize = new Size(520, 450);
            this.Size = new Size(520, 450);
            
            this.Load += new EventHandler(ApplicationInfoForm_Load);
            this.btnAccept.Click += new EventHandler(btnAccept_Click);
        }
        #endregion


        #region BaseForm Members
        /// <summary>
        /// Localize override
        /// </summary>
        /// <param name="localizer">Localized Instance</param>
        public override void Localize(ILocalizer localizer)
        {
            // Base localization runs first, so the texts set below are applied after it.
            base.Localize(localizer);
            
            // The title is a fixed string and is not looked up through the localizer.
            this.Text = "GALRIVEX STANDARD Client";
            this.btnAccept.Text = localizer.GetLocalizedForm("Cmn_Ok");
            this.lblVersion.Text = localizer.GetLocalizedForm("Cmn_ProductVersion");            
        }

        #endregion


        #region Events
        /// <summary>
        /// ApplicationInfoForm_Load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApplicationInfoForm_Load(object sender, EventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Only attributes declared on the assembly itself are read. The assembly must carry an
            // AssemblyFileVersionAttribute; otherwise the array is empty and indexing it on the
            // next line throws.
            object[] objArray = assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyFileVersionAttribute), false);
            object attribute = objArray[0];
            
            // The shown version replaces the designer text on every load; it comes from the
            // attribute read above.
            this.txtVersion.Text = ((System.Reflection.AssemblyFileVersionAttribute)attribute).Version;
        }


        /// <summary>
        /// btnAccept_Click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void lblCopyright_Click(object sender, EventArgs e)
        {

        }

	}
}
