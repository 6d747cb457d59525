namespace Jalrevio.Enterprise.Tool.Language
{
    partial class ConvertLangForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLanguage = new Infragistics.Win.Misc.UltraLabel();
            this.cbxLanguage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dgridLangName = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblSaveLang = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridLangName)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.True;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(412, 347);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(412, 347);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblLanguage, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbxLanguage, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgridLangName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSaveLang, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(412, 347);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLanguage.Location = new System.Drawing.Point(3, 3);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(194, 24);
            this.lblLanguage.TabIndex = 1;
            this.lblLanguage.Text = "Language";
            // 
            // cbxLanguage
            // 
            this.cbxLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxLanguage.Location = new System.Drawing.Point(203, 3);
            this.cbxLanguage.Name = "cbxLanguage";
            this.cbxLanguage.Size = new System.Drawing.Size(206, 23);
            this.cbxLanguage.TabIndex = 2;
            // 
            // dgridLangName
            // 
            this.dgridLangName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridLangName.Location = new System.Drawing.Point(203, 33);
            this.dgridLangName.Name = "dgridLangName";
            this.dgridLangName.Size = new System.Drawing.Size(206, 311);
            this.dgridLangName.TabIndex = 3;
            // 
            // lblSaveLang
            // 
            this.lblSaveLang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSaveLang.Location = new System.Drawing.Point(3, 33);
            this.lblSaveLang.Name = "lblSaveLang";
            this.lblSaveLang.Size = new System.Drawing.Size(194, 311);
            this.lblSaveLang.TabIndex = 4;
            this.lblSaveLang.Text = "lblSaveLang";
            // 
            // ConvertLangForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 434);
            this.Name = "ConvertLangForm";
            this.Text = "ConvertLangForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridLangName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel lblLanguage;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxLanguage;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgridLangName;
        private Infragistics.Win.Misc.UltraLabel lblSaveLang;
    }
}
