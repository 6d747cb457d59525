namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday
{
    partial class RegHolidayForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblHolidayGroupName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxHolidayGroupName;
        private System.Windows.Forms.Label lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private System.Windows.Forms.MonthCalendar calHoliday;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridHoliday;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 폼 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.lblHolidayGroupName = new System.Windows.Forms.Label();
            this.tbxHolidayGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.calHoliday = new System.Windows.Forms.MonthCalendar();
            this.gridHoliday = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHolidayGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHoliday)).BeginInit();
            this.SuspendLayout();
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this._pnlBase.Controls.Add(this.gridHoliday);
            this._pnlBase.Controls.Add(this.calHoliday);
            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.tbxHolidayGroupName);
            this._pnlBase.Controls.Add(this.lblHolidayGroupName);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(640, 400);
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.Size = new System.Drawing.Size(640, 400);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            this.lblHolidayGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblHolidayGroupName.Location = new System.Drawing.Point(8, 8);
            this.lblHolidayGroupName.Name = "lblHolidayGroupName";
            this.lblHolidayGroupName.Size = new System.Drawing.Size(120, 24);
            this.lblHolidayGroupName.TabIndex = 0;
            this.lblHolidayGroupName.Text = "휴일그룹명";
            this.lblHolidayGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbxHolidayGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxHolidayGroupName.Location = new System.Drawing.Point(136, 8);
            this.tbxHolidayGroupName.MaxLength = 50;
            this.tbxHolidayGroupName.Name = "tbxHolidayGroupName";
            this.tbxHolidayGroupName.Size = new System.Drawing.Size(496, 23);
            this.tbxHolidayGroupName.TabIndex = 1;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(8, 36);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(120, 24);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "설명";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescription.Location = new System.Drawing.Point(136, 36);
            this.tbxDescription.MaxLength = 200;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(496, 23);
            this.tbxDescription.TabIndex = 3;
            // Under Mono the calendar draws its days only in a font large enough for its day cells (none at 8.25pt).
            this.calHoliday.Font = new System.Drawing.Font("Tahoma", 11F);
            this.calHoliday.Location = new System.Drawing.Point(8, 68);
            this.calHoliday.MaxSelectionCount = 1;
            this.calHoliday.Name = "calHoliday";
            this.calHoliday.TabIndex = 4;
            this.gridHoliday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridHoliday.Location = new System.Drawing.Point(260, 68);
            this.gridHoliday.Name = "gridHoliday";
            this.gridHoliday.Size = new System.Drawing.Size(372, 324);
            this.gridHoliday.TabIndex = 5;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 453);
            this.MinimumSize = new System.Drawing.Size(560, 400);
            this.Name = "RegHolidayForm";
            this.Text = "frmHoliday";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHolidayGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHoliday)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
