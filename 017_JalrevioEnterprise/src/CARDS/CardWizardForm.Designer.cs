namespace Jalrevio.Enterprise.CARDS
{
    partial class CardWizardForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TreeView treeSteps;
        private System.Windows.Forms.Panel pnlBasic;
        private System.Windows.Forms.Label lblDesignName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDesignName;
        private System.Windows.Forms.Label lblCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private System.Windows.Forms.RadioButton rdoEmployee;
        private System.Windows.Forms.RadioButton rdoVisitor;
        private System.Windows.Forms.Panel pnlSize;
        private System.Windows.Forms.RadioButton rdoCard;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCard;
        private System.Windows.Forms.RadioButton rdoLabel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLabel;
        private System.Windows.Forms.RadioButton rdoUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxWidth;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxHeight;
        private System.Windows.Forms.Panel pnlSide;
        private System.Windows.Forms.RadioButton rdoSingle;
        private System.Windows.Forms.RadioButton rdoDouble;
        private System.Windows.Forms.Panel pnlBack;
        private Infragistics.Win.Misc.UltraButton btnFrontColor;
        private System.Windows.Forms.Label lblFrontColor;
        private Infragistics.Win.Misc.UltraButton btnBackColor;
        private System.Windows.Forms.Label lblBackColor;
        private Infragistics.Win.Misc.UltraButton btnPrev;
        private Infragistics.Win.Misc.UltraButton btnNext;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 폼 디자이너에서 생성한 코드

        /// <summary>Places controls one row under the other in a step page, each row's controls side by side.</summary>
        private static void Rows(System.Windows.Forms.Panel page, System.Windows.Forms.Control[][] rows)
        {
            for (int r = 0; r < rows.Length; r++)
            {
                int x = 8;
                foreach (System.Windows.Forms.Control c in rows[r])
                {
                    c.Location = new System.Drawing.Point(x, 12 + r * 32);
                    c.Size = new System.Drawing.Size(c is System.Windows.Forms.Label && c.Name.Length == 0 ? 120 : 150, 24);
                    x += c.Width + 8;
                    page.Controls.Add(c);
                }
            }
            page.Location = new System.Drawing.Point(196, 8);
            page.Size = new System.Drawing.Size(520, 200);
        }

        private void InitializeComponent()
        {
            this.treeSteps = new System.Windows.Forms.TreeView();
            this.pnlBasic = new System.Windows.Forms.Panel();
            this.lblDesignName = new System.Windows.Forms.Label();
            this.tbxDesignName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCompany = new System.Windows.Forms.Label();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rdoEmployee = new System.Windows.Forms.RadioButton();
            this.rdoVisitor = new System.Windows.Forms.RadioButton();
            this.pnlSize = new System.Windows.Forms.Panel();
            this.rdoCard = new System.Windows.Forms.RadioButton();
            this.cmbCard = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rdoLabel = new System.Windows.Forms.RadioButton();
            this.cmbLabel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rdoUser = new System.Windows.Forms.RadioButton();
            this.tbxWidth = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxHeight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlSide = new System.Windows.Forms.Panel();
            this.rdoSingle = new System.Windows.Forms.RadioButton();
            this.rdoDouble = new System.Windows.Forms.RadioButton();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.btnFrontColor = new Infragistics.Win.Misc.UltraButton();
            this.lblFrontColor = new System.Windows.Forms.Label();
            this.btnBackColor = new Infragistics.Win.Misc.UltraButton();
            this.lblBackColor = new System.Windows.Forms.Label();
            this.btnPrev = new Infragistics.Win.Misc.UltraButton();
            this.btnNext = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.treeSteps.Name = "treeSteps";
            this.treeSteps.HideSelection = false;
            this.treeSteps.Location = new System.Drawing.Point(8, 8);
            this.treeSteps.Size = new System.Drawing.Size(180, 240);
            this.tbxDesignName.Name = "tbxDesignName";
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.rdoEmployee.Checked = true;
            Rows(this.pnlBasic, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.lblDesignName, this.tbxDesignName },
                new System.Windows.Forms.Control[] { this.lblCompany, this.cmbCompany },
                new System.Windows.Forms.Control[] { this.rdoEmployee, this.rdoVisitor } });
            this.cmbCard.Name = "cmbCard";
            this.cmbCard.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLabel.Name = "cmbLabel";
            this.cmbLabel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tbxWidth.Name = "tbxWidth";
            this.tbxHeight.Name = "tbxHeight";
            this.rdoCard.Checked = true;
            Rows(this.pnlSize, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.rdoCard, this.cmbCard },
                new System.Windows.Forms.Control[] { this.rdoLabel, this.cmbLabel },
                new System.Windows.Forms.Control[] { this.rdoUser, this.tbxWidth, this.tbxHeight } });
            this.rdoSingle.Checked = true;
            Rows(this.pnlSide, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.rdoSingle },
                new System.Windows.Forms.Control[] { this.rdoDouble } });
            this.lblFrontColor.Name = "lblFrontColor";
            this.lblFrontColor.BackColor = System.Drawing.Color.White;
            this.lblFrontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBackColor.Name = "lblBackColor";
            this.lblBackColor.BackColor = System.Drawing.Color.White;
            this.lblBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Rows(this.pnlBack, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.btnFrontColor, this.lblFrontColor },
                new System.Windows.Forms.Control[] { this.btnBackColor, this.lblBackColor } });
            this.btnPrev.Location = new System.Drawing.Point(456, 220);
            this.btnPrev.Size = new System.Drawing.Size(120, 26);
            this.btnNext.Location = new System.Drawing.Point(588, 220);
            this.btnNext.Size = new System.Drawing.Size(120, 26);
            this._pnlBase.Controls.AddRange(new System.Windows.Forms.Control[] { this.treeSteps, this.pnlBasic, this.pnlSize, this.pnlSide, this.pnlBack, this.btnPrev, this.btnNext });
            this._pnlBase.Size = new System.Drawing.Size(724, 256);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 310);
            this.MinimumSize = new System.Drawing.Size(740, 340);
            this.Name = "CardWizardForm";
            this.Text = "frmCardWizard";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
