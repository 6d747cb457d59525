namespace Jalrevio.Enterprise.Setting.Wizzard
{
    partial class wizDialupForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblLoopName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxLoopName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbModem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblModem = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDialUpNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxExtensionNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblExtensionNo = new Infragistics.Win.Misc.UltraLabel();
            this.cbxExtension = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDialUpNo = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDialUpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDialUpName = new Infragistics.Win.Misc.UltraLabel();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).BeginInit();
            this.ultraTabStripControl1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoopName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDialUpNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxExtensionNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDialUpName)).BeginInit();
            this.SuspendLayout();
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.ultraTabStripControl1);
            this._pnlBase.Location = new System.Drawing.Point(4, 44);
            this._pnlBase.Size = new System.Drawing.Size(635, 284);
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.ForceSerialization = true;
            // 
            // ultraTabStripControl1
            // 
            this.ultraTabStripControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabStripControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabStripControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraTabStripControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.lblLoopName,
            this.tbxLoopName,
            this.cmbModem,
            this.lblModem,
            this.tbxDialUpNo,
            this.tbxExtensionNo,
            this.lblExtensionNo,
            this.cbxExtension,
            this.lblDialUpNo,
            this.tbxDialUpName,
            this.lblDialUpName});
            this.ultraTabStripControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabStripControl1.Size = new System.Drawing.Size(635, 284);
            this.ultraTabStripControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005Dockable;
            this.ultraTabStripControl1.TabIndex = 0;
            this.ultraTabStripControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.lblLoopName);
            this.ultraTabSharedControlsPage1.Controls.Add(this.tbxLoopName);
            this.ultraTabSharedControlsPage1.Controls.Add(this.cmbModem);
            this.ultraTabSharedControlsPage1.Controls.Add(this.lblModem);
            this.ultraTabSharedControlsPage1.Controls.Add(this.tbxDialUpNo);
            this.ultraTabSharedControlsPage1.Controls.Add(this.tbxExtensionNo);
            this.ultraTabSharedControlsPage1.Controls.Add(this.lblExtensionNo);
            this.ultraTabSharedControlsPage1.Controls.Add(this.cbxExtension);
            this.ultraTabSharedControlsPage1.Controls.Add(this.lblDialUpNo);
            this.ultraTabSharedControlsPage1.Controls.Add(this.tbxDialUpName);
            this.ultraTabSharedControlsPage1.Controls.Add(this.lblDialUpName);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(635, 284);
            // 
            // lblLoopName
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextHAlignAsString = "Left";
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance34.TextVAlignAsString = "Middle";
            this.lblLoopName.Appearance = appearance34;
            this.lblLoopName.Font = new System.Drawing.Font("Tahoma", 9);
            this.lblLoopName.Location = new System.Drawing.Point(96, 49);
            this.lblLoopName.Name = "lblLoopName";
            this.lblLoopName.Size = new System.Drawing.Size(170, 23);
            this.lblLoopName.TabIndex = 163;
            this.lblLoopName.Text = "lblLoopName";
            // 
            // tbxLoopName
            // 
            this.tbxLoopName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxLoopName.Location = new System.Drawing.Point(274, 49);
            this.tbxLoopName.Name = "tbxLoopName";
            this.tbxLoopName.Size = new System.Drawing.Size(250, 23);
            this.tbxLoopName.TabIndex = 162;
            // 
            // cmbModem
            // 
            this.cmbModem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbModem.Location = new System.Drawing.Point(274, 105);
            this.cmbModem.Name = "cmbModem";
            this.cmbModem.Size = new System.Drawing.Size(250, 23);
            this.cmbModem.TabIndex = 154;
            // 
            // lblModem
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextHAlignAsString = "Left";
            appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance37.TextVAlignAsString = "Middle";
            this.lblModem.Appearance = appearance37;
            this.lblModem.Font = new System.Drawing.Font("Tahoma", 9);
            this.lblModem.Location = new System.Drawing.Point(96, 105);
            this.lblModem.Name = "lblModem";
            this.lblModem.Size = new System.Drawing.Size(168, 23);
            this.lblModem.TabIndex = 161;
            this.lblModem.Text = "lblModem";
            // 
            // tbxDialUpNo
            // 
            this.tbxDialUpNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxDialUpNo.Location = new System.Drawing.Point(274, 201);
            this.tbxDialUpNo.Name = "tbxDialUpNo";
            this.tbxDialUpNo.Size = new System.Drawing.Size(250, 23);
            this.tbxDialUpNo.TabIndex = 157;
            // 
            // tbxExtensionNo
            // 
            this.tbxExtensionNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxExtensionNo.Location = new System.Drawing.Point(304, 169);
            this.tbxExtensionNo.Name = "tbxExtensionNo";
            this.tbxExtensionNo.Size = new System.Drawing.Size(220, 23);
            this.tbxExtensionNo.TabIndex = 156;
            // 
            // lblExtensionNo
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.TextHAlignAsString = "Left";
            appearance48.TextVAlignAsString = "Middle";
            this.lblExtensionNo.Appearance = appearance48;
            this.lblExtensionNo.Location = new System.Drawing.Point(96, 169);
            this.lblExtensionNo.Name = "lblExtensionNo";
            this.lblExtensionNo.Size = new System.Drawing.Size(168, 22);
            this.lblExtensionNo.TabIndex = 160;
            this.lblExtensionNo.Text = "lblExtensionNo";
            // 
            // cbxExtension
            // 
            this.cbxExtension.GlyphStyle = Infragistics.Win.GlyphStyle.Office2007;
            this.cbxExtension.Location = new System.Drawing.Point(274, 173);
            this.cbxExtension.Name = "cbxExtension";
            this.cbxExtension.Size = new System.Drawing.Size(14, 14);
            this.cbxExtension.TabIndex = 155;
            // 
            // lblDialUpNo
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.TextHAlignAsString = "Left";
            appearance41.TextVAlignAsString = "Middle";
            this.lblDialUpNo.Appearance = appearance41;
            this.lblDialUpNo.Font = new System.Drawing.Font("Tahoma", 9);
            this.lblDialUpNo.Location = new System.Drawing.Point(96, 200);
            this.lblDialUpNo.Name = "lblDialUpNo";
            this.lblDialUpNo.Size = new System.Drawing.Size(168, 23);
            this.lblDialUpNo.TabIndex = 159;
            this.lblDialUpNo.Text = "lblDialUpNo";
            // 
            // tbxDialUpName
            // 
            this.tbxDialUpName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxDialUpName.Location = new System.Drawing.Point(274, 137);
            this.tbxDialUpName.Name = "tbxDialUpName";
            this.tbxDialUpName.Size = new System.Drawing.Size(250, 23);
            this.tbxDialUpName.TabIndex = 153;
            // 
            // lblDialUpName
            // 
            appearance55.BackColor = System.Drawing.Color.Transparent;
            appearance55.TextHAlignAsString = "Left";
            appearance55.TextVAlignAsString = "Middle";
            this.lblDialUpName.Appearance = appearance55;
            this.lblDialUpName.Font = new System.Drawing.Font("Tahoma", 9);
            this.lblDialUpName.Location = new System.Drawing.Point(96, 137);
            this.lblDialUpName.Name = "lblDialUpName";
            this.lblDialUpName.Size = new System.Drawing.Size(168, 23);
            this.lblDialUpName.TabIndex = 158;
            this.lblDialUpName.Text = "lblDialUpName";
            // 
            // wizDialupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(643, 332);
            this.Name = "wizDialupForm";
            this.Text = "wizDialupForm";
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
            this.ultraTabStripControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoopName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDialUpNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxExtensionNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDialUpName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel lblLoopName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxLoopName;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModem;
        private Infragistics.Win.Misc.UltraLabel lblModem;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDialUpNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxExtensionNo;
        private Infragistics.Win.Misc.UltraLabel lblExtensionNo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxExtension;
        private Infragistics.Win.Misc.UltraLabel lblDialUpNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDialUpName;
        private Infragistics.Win.Misc.UltraLabel lblDialUpName;
    }
}
