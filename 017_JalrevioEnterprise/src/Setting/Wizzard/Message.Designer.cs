using Jalrevio.Localization;
namespace Jalrevio.Enterprise.Setting.Wizzard
{
	partial class Message : Jalrevio.Enterprise.BaseForms.BaseForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnSite = new Infragistics.Win.Misc.UltraButton();
            this.btnCommType = new Infragistics.Win.Misc.UltraButton();
            this.lblMessage = new Infragistics.Win.Misc.UltraLabel();
            this.lblMessage2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.lblMessage2);
            this._pnlBase.Controls.Add(this.btnCancel);
            this._pnlBase.Controls.Add(this.btnSite);
            this._pnlBase.Controls.Add(this.btnCommType);
            this._pnlBase.Controls.Add(this.lblMessage);
            this._pnlBase.Location = new System.Drawing.Point(4, 24);
            this._pnlBase.Size = new System.Drawing.Size(428, 290);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(32, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(336, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "btnCancel";
            // 
            // btnSite
            // 
            this.btnSite.Location = new System.Drawing.Point(32, 128);
            this.btnSite.Name = "btnSite";
            this.btnSite.Size = new System.Drawing.Size(336, 27);
            this.btnSite.TabIndex = 7;
            this.btnSite.Text = "btnSite";
            // 
            // btnCommType
            // 
            this.btnCommType.Location = new System.Drawing.Point(32, 160);
            this.btnCommType.Name = "btnCommType";
            this.btnCommType.Size = new System.Drawing.Size(336, 27);
            this.btnCommType.TabIndex = 8;
            this.btnCommType.Text = "btnCommType";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(32, 64);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(336, 23);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = "lblMessage";
            // 
            // lblMessage2
            // 
            this.lblMessage2.Location = new System.Drawing.Point(32, 88);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.Size = new System.Drawing.Size(336, 23);
            this.lblMessage2.TabIndex = 10;
            this.lblMessage2.Text = "lblMessage2";
            // 
            // Message
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(436, 318);
            this.Name = "Message";
            this.Text = "Message";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnSite;
		private Infragistics.Win.Misc.UltraButton btnCommType;
		private Infragistics.Win.Misc.UltraLabel lblMessage;
		private Infragistics.Win.Misc.UltraLabel lblMessage2;
	}
}
