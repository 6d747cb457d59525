using System;
using System.Windows.Forms;

using Jalrevio.Localization;
using Jalrevio.Enterprise.Properties;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.Help
{
	public class TechnicalSupportForm : BaseForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Infragistics.Win.Misc.UltraLabel lblCopyright;
		private Infragistics.Win.Misc.UltraLabel lblProName;
		private Infragistics.Win.Misc.UltraButton btnAccept;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.Panel pnlTable;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		public TechnicalSupportForm()
		{
			InitializeComponent();
			// Size is the outer size including borders, while the designer set ClientSize to the
			// same 510 by 350, so the client area ends up smaller than designed.
			this.MinimumSize = new System.Drawing.Size(510, 350);
			this.Size = new System.Drawing.Size(510, 350);

			// The Click handler is wired here, not in InitializeComponent.
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
		}

		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);

			// The title stays a fixed string; only the OK caption comes from the localizer, under
			// the key Cmn_Ok.
			this.Text = "GALRIVEX STANDARD Client";
			this.btnAccept.Text = localizer.GetLocalizedForm(@"Cmn_Ok");
		}

		#region OnEvent
		private void btnAccept_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Disposes the designer's component container before the base form releases its own
		/// resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblCopyright = new Infragistics.Win.Misc.UltraLabel();
			this.lblProName = new Infragistics.Win.Misc.UltraLabel();
			this.btnAccept = new Infragistics.Win.Misc.UltraButton();
			this.pnlTable = new System.Windows.Forms.Panel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			this._pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.pnlTable.SuspendLayout();
			this.SuspendLayout();
			// 
			// _tbrManager
			// 
			this._tbrManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _pnlBase
			// 
			this._pnlBase.Controls.Add(this.ultraLabel2);
			this._pnlBase.Controls.Add(this.pnlTable);
			this._pnlBase.Controls.Add(this.btnAccept);
			this._pnlBase.Controls.Add(this.pictureBox1);
			this._pnlBase.Controls.Add(this.lblCopyright);
			this._pnlBase.Controls.Add(this.lblProName);
			this._pnlBase.Location = new System.Drawing.Point(0, 0);
			this._pnlBase.Size = new System.Drawing.Size(502, 319);
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.Location = new System.Drawing.Point(4, 27);
			this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.ultraLabel2,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
            this.pnlTable,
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
            this.btnAccept,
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
            this.lblProName});
            this.tabctrlBase.Size = new System.Drawing.Size(502, 319);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Jalrevio.Enterprise.Properties.Resources.img_techsupport;
            this.pictureBox1.Location = new System.Drawing.Point(8, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(77, 247);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // lblCopyright
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyright.Appearance = appearance47;
            this.lblCopyright.Location = new System.Drawing.Point(91, 22);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(328, 23);
            this.lblCopyright.TabIndex = 6;
            this.lblCopyright.Text = "Copyrightⓒ GALRIVEX, All rights reserved.";
            // 
            // lblProName
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.lblProName.Appearance = appearance1;
            this.lblProName.Location = new System.Drawing.Point(91, 6);
            this.lblProName.Name = "lblProName";
            this.lblProName.Size = new System.Drawing.Size(328, 23);
            this.lblProName.TabIndex = 5;
            this.lblProName.Text = "GALRIVEX STANDARD";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(419, 284);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 8;
            this.btnAccept.Text = "OK";
            // 
            // pnlTable
            // 
            this.pnlTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTable.Controls.Add(this.ultraLabel4);
            this.pnlTable.Controls.Add(this.ultraLabel10);
            this.pnlTable.Controls.Add(this.ultraLabel1);
            this.pnlTable.Controls.Add(this.ultraLabel9);
            this.pnlTable.Controls.Add(this.ultraLabel3);
            this.pnlTable.Location = new System.Drawing.Point(91, 66);
            this.pnlTable.Name = "pnlTable";
            this.pnlTable.Size = new System.Drawing.Size(404, 187);
            this.pnlTable.TabIndex = 9;
            // 
            // ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 63);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "Website :";
            // 
            // ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance3;
            this.ultraLabel10.Location = new System.Drawing.Point(132, 63);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(259, 23);
            this.ultraLabel10.TabIndex = 5;
            this.ultraLabel10.Text = "webmaster@vendor.example";
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Tech.support :";
            // 
            // ultraLabel9
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Location = new System.Drawing.Point(132, 40);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(260, 23);
            this.ultraLabel9.TabIndex = 5;
            this.ultraLabel9.Text = "techsupport@vendor.example";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel3.Location = new System.Drawing.Point(-1, 22);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(404, 164);
            this.ultraLabel3.TabIndex = 6;
            // 
            // ultraLabel2
            // 
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel2.Location = new System.Drawing.Point(91, 66);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(404, 24);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "E-Mail";
            // 
            // TechnicalSupportForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(510, 350);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TechnicalSupportForm";
            this.Text = "TechnicalSupportForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlTable.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}	
}
