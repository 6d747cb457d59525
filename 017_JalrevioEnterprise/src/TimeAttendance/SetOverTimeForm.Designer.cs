namespace Jalrevio.Enterprise.TimeAttendance
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using Jalrevio.Enterprise;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Forms.StarControls;
    using Appearance = Infragistics.Win.Appearance;

    partial class SetOverTimeForm
    {
        private void InitializeComponent()
        {
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            Appearance appearance33 = new Appearance();
            Appearance appearance34 = new Appearance();
            Appearance appearance35 = new Appearance();
            Appearance appearance36 = new Appearance();
            Appearance appearance37 = new Appearance();
            Appearance appearance38 = new Appearance();
            Appearance appearance39 = new Appearance();
            Appearance appearance40 = new Appearance();
            Appearance appearance41 = new Appearance();
            Appearance appearance42 = new Appearance();
            Appearance appearance43 = new Appearance();
            Appearance appearance44 = new Appearance();
            Appearance appearance45 = new Appearance();
            Appearance appearance46 = new Appearance();
            Appearance appearance47 = new Appearance();
            Appearance appearance48 = new Appearance();
            Appearance appearance49 = new Appearance();
            Appearance appearance50 = new Appearance();
            Appearance appearance51 = new Appearance();
            Appearance appearance52 = new Appearance();
            Appearance appearance53 = new Appearance();
            Appearance appearance54 = new Appearance();
            Appearance appearance55 = new Appearance();
            Appearance appearance56 = new Appearance();
            Appearance appearance57 = new Appearance();
            Appearance appearance58 = new Appearance();
            Appearance appearance59 = new Appearance();
            Appearance appearance60 = new Appearance();
            Appearance appearance61 = new Appearance();
            Appearance appearance62 = new Appearance();
            Appearance appearance63 = new Appearance();
            Appearance appearance64 = new Appearance();
            Appearance appearance65 = new Appearance();
            Appearance appearance66 = new Appearance();
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            UltraTab ultraTab3 = new UltraTab();
            UltraTab ultraTab4 = new UltraTab();

            // tabPageBeforeOT
            this.tabPageBeforeOT = new UltraTabPageControl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblBeforeOTSRecogMin = new UltraLabel();
            this.tbxBeforeOTSRecogMin = new UltraMaskedEdit();
            this.lblBeforeOTSTimeMin = new UltraLabel();
            this.tbxBeforeOTSTimeMin = new UltraMaskedEdit();
            this.lblBeforeOTSTimeMax = new UltraLabel();
            this.tbxBeforeOTSTimeMax = new UltraMaskedEdit();
            this.chkDeductionBefore = new UltraCheckEditor();

            //
            // tabPageDailyOT
            //
            this.tabPageDailyOT = new UltraTabPageControl();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.lblOTSRecogMin = new UltraLabel();
            this.titAccumulationTime = new Titler();
            this.tbxOTSRecogMin = new UltraMaskedEdit();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.tbxOT1 = new UltraMaskedEdit();
            this.tbxOT5 = new UltraMaskedEdit();
            this.lblOT1 = new UltraLabel();
            this.tbxOT2 = new UltraMaskedEdit();
            this.tbxOT4 = new UltraMaskedEdit();
            this.lblOT2 = new UltraLabel();
            this.lblOT5 = new UltraLabel();
            this.lblOT3 = new UltraLabel();
            this.tbxOT3 = new UltraMaskedEdit();
            this.lblOT4 = new UltraLabel();
            this.lblOTSTimeMin = new UltraLabel();
            this.tbxOTSTimeMin = new UltraMaskedEdit();
            this.lblOTSTimeMax = new UltraLabel();
            this.tbxOTSTimeMax = new UltraMaskedEdit();
            this.chkDeductionDaily = new UltraCheckEditor();
            //
            // tabPageWeeklyOT
            //
            this.tabPageWeeklyOT = new UltraTabPageControl();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.lblOTSRecogMinWeek = new UltraLabel();
            this.titAccumulationTimeWeek = new Titler();
            this.tbxOTSRecogMinWeek = new UltraMaskedEdit();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.tbxOTWeek1 = new UltraMaskedEdit();
            this.tbxOTWeek5 = new UltraMaskedEdit();
            this.lblOTWeek1 = new UltraLabel();
            this.tbxOTWeek2 = new UltraMaskedEdit();
            this.tbxOTWeek4 = new UltraMaskedEdit();
            this.lblOTWeek2 = new UltraLabel();
            this.lblOTWeek5 = new UltraLabel();
            this.lblOTWeek3 = new UltraLabel();
            this.tbxOTWeek3 = new UltraMaskedEdit();
            this.lblOTWeek4 = new UltraLabel();
            this.lblOTSTimeMinWeek = new UltraLabel();
            this.tbxOTSTimeMinWeek = new UltraMaskedEdit();
            this.lblOTSTimeMaxWeek = new UltraLabel();
            this.tbxOTSTimeMaxWeek = new UltraMaskedEdit();
            //
            // tabPageMonthlyOT
            //
            this.tabPageMonthlyOT = new UltraTabPageControl();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.lblOTSRecogMinMonth = new UltraLabel();
            this.titAccumulationTimeMonth = new Titler();
            this.tbxOTSRecogMinMonth = new UltraMaskedEdit();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.tbxOTMonth1 = new UltraMaskedEdit();
            this.tbxOTMonth5 = new UltraMaskedEdit();
            this.lblOTMonth1 = new UltraLabel();
            this.tbxOTMonth2 = new UltraMaskedEdit();
            this.tbxOTMonth4 = new UltraMaskedEdit();
            this.lblOTMonth2 = new UltraLabel();
            this.lblOTMonth5 = new UltraLabel();
            this.lblOTMonth3 = new UltraLabel();
            this.tbxOTMonth3 = new UltraMaskedEdit();
            this.lblOTMonth4 = new UltraLabel();
            this.lblOTSTimeMinMonth = new UltraLabel();
            this.tbxOTSTimeMinMonth = new UltraMaskedEdit();
            this.lblOTSTimeMaxMonth = new UltraLabel();
            this.tbxOTSTimeMaxMonth = new UltraMaskedEdit();
            //
            // titOverTimeInfo
            //
            this.titOverTimeInfo = new Titler();
            
            //
            // tbxDescription
            //
            this.tbxDescription = new UltraTextEditor();
            this.lblDescription = new UltraLabel();
            //
            // tbxOverTimeName
            //
            this.tbxOverTimeName = new UltraTextEditor();
            this.lblOverTimeName = new UltraLabel();
            //
            // cmbCompany
            //
            this.cmbCompany = new UltraComboEditor();
            this.lblCompany = new UltraLabel();
            //
            // ultraTabControl1
            //
            this.ultraTabControl1 = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.cbxBeforeOT = new UltraCheckEditor();
            this.cbxDailyOT = new UltraCheckEditor();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cbxWeeklyOT = new UltraCheckEditor();
            this.cbxMonthlyOT = new UltraCheckEditor();
            ((ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tabPageBeforeOT.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabPageDailyOT.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabPageWeeklyOT.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tabPageMonthlyOT.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((ISupportInitialize)(this.tbxOverTimeName)).BeginInit();
            ((ISupportInitialize)(this.cmbCompany)).BeginInit();
            ((ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = DefaultableBoolean.False;
            // 
            // SetOverTimeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 1070);
            this.Name = "SetOverTimeForm";
            this.Text = "SetOverTimeForm";

            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(1316, 1021);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,
            this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,
            this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,
            this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,
            this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,
            this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,
            this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,
            this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1,this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(1316, 1021);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;

            // 
            // tabPageBeforeOT
            // 
            this.tabPageBeforeOT.Controls.Add(this.tableLayoutPanel2);
            this.tabPageBeforeOT.Location = new System.Drawing.Point(1, 23);
            this.tabPageBeforeOT.Name = "tabPageBeforeOT";
            this.tabPageBeforeOT.Size = new System.Drawing.Size(1306, 839);

            // tableLayoutPanel2
            this.tableLayoutPanel2.Controls.Add(this.lblBeforeOTSRecogMin, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbxBeforeOTSRecogMin, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblBeforeOTSTimeMin, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tbxBeforeOTSTimeMin, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblBeforeOTSTimeMax, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbxBeforeOTSTimeMax, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkDeductionBefore, 2, 2);
            
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 200f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 120f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));

            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1306, 839);
            this.tableLayoutPanel2.TabIndex = 62;

            // lblBeforeOTSRecogMin
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblBeforeOTSRecogMin.Appearance = appearance1;
            this.lblBeforeOTSRecogMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBeforeOTSRecogMin.Location = new System.Drawing.Point(3, 23);
            this.lblBeforeOTSRecogMin.Name = "lblBeforeOTSRecogMin";
            this.lblBeforeOTSRecogMin.Size = new System.Drawing.Size(194, 24);
            this.lblBeforeOTSRecogMin.TabIndex = 61;
            this.lblBeforeOTSRecogMin.Text = "lblOTSRecogMin";
            // tbxBeforeOTSRecogMin
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.tbxBeforeOTSRecogMin.Appearance = appearance2;
            this.tbxBeforeOTSRecogMin.EditAs = EditAsType.DateTime;
            this.tbxBeforeOTSRecogMin.InputMask = "hh:mm";
            this.tbxBeforeOTSRecogMin.Location = new System.Drawing.Point(203, 23);
            this.tbxBeforeOTSRecogMin.Name = "tbxBeforeOTSRecogMin";
            this.tbxBeforeOTSRecogMin.Size = new System.Drawing.Size(45, 22);
            this.tbxBeforeOTSRecogMin.TabIndex = 0;
            this.tbxBeforeOTSRecogMin.Text = ":";
            // lblBeforeOTSTimeMin

            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.lblBeforeOTSTimeMin.Appearance = appearance3;
            this.lblBeforeOTSTimeMin.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBeforeOTSTimeMin.Location = new System.Drawing.Point(3, 53);
            this.lblBeforeOTSTimeMin.Name = "lblBeforeOTSTimeMin";
            this.lblBeforeOTSTimeMin.Size = new System.Drawing.Size(194, 23);
            this.lblBeforeOTSTimeMin.TabIndex = 56;
            this.lblBeforeOTSTimeMin.Text = "lblOTSTimeMin";
            // tbxBeforeOTSTimeMin
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.tbxBeforeOTSTimeMin.Appearance = appearance4;
            this.tbxBeforeOTSTimeMin.EditAs = EditAsType.DateTime;
            this.tbxBeforeOTSTimeMin.InputMask = "hh:mm";
            this.tbxBeforeOTSTimeMin.Location = new System.Drawing.Point(203, 53);
            this.tbxBeforeOTSTimeMin.Name = "tbxBeforeOTSTimeMin";
            this.tbxBeforeOTSTimeMin.Size = new System.Drawing.Size(45, 22);
            this.tbxBeforeOTSTimeMin.TabIndex = 1;
            this.tbxBeforeOTSTimeMin.Text = ":";
            // lblBeforeOTSTimeMax
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.lblBeforeOTSTimeMax.Appearance = appearance5;
            this.lblBeforeOTSTimeMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBeforeOTSTimeMax.Location = new System.Drawing.Point(303, 23);
            this.lblBeforeOTSTimeMax.Name = "lblBeforeOTSTimeMax";
            this.lblBeforeOTSTimeMax.Size = new System.Drawing.Size(174, 24);
            this.lblBeforeOTSTimeMax.TabIndex = 59;
            this.lblBeforeOTSTimeMax.Text = "lblOTSTimeMax";
            // tbxBeforeOTSTimeMax
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.tbxBeforeOTSTimeMax.Appearance = appearance6;
            this.tbxBeforeOTSTimeMax.EditAs = EditAsType.DateTime;
            this.tbxBeforeOTSTimeMax.InputMask = "hh:mm";
            this.tbxBeforeOTSTimeMax.Location = new System.Drawing.Point(483, 23);
            this.tbxBeforeOTSTimeMax.Name = "tbxBeforeOTSTimeMax";
            this.tbxBeforeOTSTimeMax.Size = new System.Drawing.Size(41, 22);
            this.tbxBeforeOTSTimeMax.TabIndex = 2;
            this.tbxBeforeOTSTimeMax.Text = ":";
            // chkDeductionBefore
            this.tableLayoutPanel2.SetColumnSpan(this.chkDeductionBefore, 4);
            this.chkDeductionBefore.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkDeductionBefore.Location = new System.Drawing.Point(303, 53);
            this.chkDeductionBefore.Name = "chkDeductionBefore";
            this.chkDeductionBefore.Size = new System.Drawing.Size(1000, 20);
            this.chkDeductionBefore.TabIndex = 62;
            this.chkDeductionBefore.Text = "chkDeductionBefore";

            //
            // tabPageDailyOT
            //
            this.tabPageDailyOT.Controls.Add(this.tableLayoutPanel3);
            this.tabPageDailyOT.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageDailyOT.Name = "tabPageDailyOT";
            this.tabPageDailyOT.Size = new System.Drawing.Size(1274, 839);

            // tableLayoutPanel3
            this.tableLayoutPanel3.Controls.Add(this.lblOTSRecogMin, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.titAccumulationTime, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.tbxOTSRecogMin, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblOTSTimeMin, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbxOTSTimeMin, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblOTSTimeMax, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.tbxOTSTimeMax, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.chkDeductionDaily, 2, 2);
            
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 200f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 120f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));

            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 25f));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1274, 839);
            this.tableLayoutPanel3.TabIndex = 66;
            // lblOTSRecogMin
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.lblOTSRecogMin.Appearance = appearance7;
            this.lblOTSRecogMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOTSRecogMin.Location = new System.Drawing.Point(3, 23);
            this.lblOTSRecogMin.Name = "lblOTSRecogMin";
            this.lblOTSRecogMin.Size = new System.Drawing.Size(194, 24);
            this.lblOTSRecogMin.TabIndex = 49;
            this.lblOTSRecogMin.Text = "lblOTSRecogMin";
            // titAccumulationTime
            this.titAccumulationTime.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.titAccumulationTime.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.titAccumulationTime, 6);
            this.titAccumulationTime.Location = new System.Drawing.Point(3, 91);
            this.titAccumulationTime.Name = "titAccumulationTime";
            this.titAccumulationTime.Size = new System.Drawing.Size(1268, 29);
            this.titAccumulationTime.TabIndex = 65;
            this.titAccumulationTime.Text = "titAccumulationTime";
            // tbxOTSRecogMin
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.tbxOTSRecogMin.Appearance = appearance8;
            this.tbxOTSRecogMin.EditAs = EditAsType.DateTime;
            this.tbxOTSRecogMin.InputMask = "hh:mm";
            this.tbxOTSRecogMin.Location = new System.Drawing.Point(203, 23);
            this.tbxOTSRecogMin.Name = "tbxOTSRecogMin";
            this.tbxOTSRecogMin.Size = new System.Drawing.Size(45, 22);
            this.tbxOTSRecogMin.TabIndex = 0;
            this.tbxOTSRecogMin.Text = ":";
            // tableLayoutPanel4
            this.tableLayoutPanel4.Controls.Add(this.tbxOT1, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tbxOT5, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblOT1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbxOT2, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.tbxOT4, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblOT2, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblOT5, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblOT3, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbxOT3, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblOT4, 3, 0);

            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel4, 6);
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));

            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 123);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel3.SetRowSpan(this.tableLayoutPanel4, 2);
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1268, 713);
            this.tableLayoutPanel4.TabIndex = 66;
            // tbxOT1
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.tbxOT1.Appearance = appearance9;
            this.tbxOT1.EditAs = EditAsType.DateTime;
            this.tbxOT1.InputMask = "hh:mm";
            this.tbxOT1.Location = new System.Drawing.Point(3, 23);
            this.tbxOT1.Name = "tbxOT1";
            this.tbxOT1.Size = new System.Drawing.Size(45, 22);
            this.tbxOT1.TabIndex = 3;
            this.tbxOT1.Text = ":";
            // tbxOT5
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.tbxOT5.Appearance = appearance10;
            this.tbxOT5.EditAs = EditAsType.DateTime;
            this.tbxOT5.InputMask = "hh:mm";
            this.tbxOT5.Location = new System.Drawing.Point(633, 23);
            this.tbxOT5.Name = "tbxOT5";
            this.tbxOT5.Size = new System.Drawing.Size(45, 22);
            this.tbxOT5.TabIndex = 7;
            this.tbxOT5.Text = ":";
            // lblOT1

            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.lblOT1.Appearance = appearance11;
            this.lblOT1.Location = new System.Drawing.Point(3, 3);
            this.lblOT1.Name = "lblOT1";
            this.lblOT1.Size = new System.Drawing.Size(100, 14);
            this.lblOT1.TabIndex = 55;
            this.lblOT1.Text = "lblOT1";
            // tbxOT2

            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.tbxOT2.Appearance = appearance12;
            this.tbxOT2.EditAs = EditAsType.DateTime;
            this.tbxOT2.InputMask = "hh:mm";
            this.tbxOT2.Location = new System.Drawing.Point(183, 23);
            this.tbxOT2.Name = "tbxOT2";
            this.tbxOT2.Size = new System.Drawing.Size(45, 22);
            this.tbxOT2.TabIndex = 4;
            this.tbxOT2.Text = ":";
            // tbxOT4

            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.tbxOT4.Appearance = appearance13;
            this.tbxOT4.EditAs = EditAsType.DateTime;
            this.tbxOT4.InputMask = "hh:mm";
            this.tbxOT4.Location = new System.Drawing.Point(483, 23);
            this.tbxOT4.Name = "tbxOT4";
            this.tbxOT4.Size = new System.Drawing.Size(45, 22);
            this.tbxOT4.TabIndex = 6;
            this.tbxOT4.Text = ":";
            // lblOT2

            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.lblOT2.Appearance = appearance14;
            this.lblOT2.Location = new System.Drawing.Point(183, 3);
            this.lblOT2.Name = "lblOT2";
            this.lblOT2.Size = new System.Drawing.Size(100, 14);
            this.lblOT2.TabIndex = 56;
            this.lblOT2.Text = "lblOT2";
            // lblOT5

            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.lblOT5.Appearance = appearance15;
            this.lblOT5.Location = new System.Drawing.Point(633, 3);
            this.lblOT5.Name = "lblOT5";
            this.lblOT5.Size = new System.Drawing.Size(100, 14);
            this.lblOT5.TabIndex = 59;
            this.lblOT5.Text = "lblOT5";
            // lblOT3

            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.lblOT3.Appearance = appearance16;
            this.lblOT3.Location = new System.Drawing.Point(333, 3);
            this.lblOT3.Name = "lblOT3";
            this.lblOT3.Size = new System.Drawing.Size(100, 14);
            this.lblOT3.TabIndex = 57;
            this.lblOT3.Text = "lblOT3";
            // tbxOT3

            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.tbxOT3.Appearance = appearance17;
            this.tbxOT3.EditAs = EditAsType.DateTime;
            this.tbxOT3.InputMask = "hh:mm";
            this.tbxOT3.Location = new System.Drawing.Point(333, 23);
            this.tbxOT3.Name = "tbxOT3";
            this.tbxOT3.Size = new System.Drawing.Size(45, 22);
            this.tbxOT3.TabIndex = 5;
            this.tbxOT3.Text = ":";
            // lblOT4

            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.lblOT4.Appearance = appearance18;
            this.lblOT4.Location = new System.Drawing.Point(483, 3);
            this.lblOT4.Name = "lblOT4";
            this.lblOT4.Size = new System.Drawing.Size(100, 14);
            this.lblOT4.TabIndex = 58;
            this.lblOT4.Text = "lblOT4";

                // lblOTSTimeMin
                appearance19.BackColor = System.Drawing.Color.Transparent;
                appearance19.TextVAlignAsString = "Middle";
                this.lblOTSTimeMin.Appearance = appearance19;
                this.lblOTSTimeMin.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblOTSTimeMin.Location = new System.Drawing.Point(3, 53);
                this.lblOTSTimeMin.Name = "lblOTSTimeMin";
                this.lblOTSTimeMin.Size = new System.Drawing.Size(194, 24);
                this.lblOTSTimeMin.TabIndex = 50;
                this.lblOTSTimeMin.Text = "lblOTSTimeMin";
                // tbxOTSTimeMin
                appearance20.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTSTimeMin.Appearance = appearance20;
                this.tbxOTSTimeMin.EditAs = EditAsType.DateTime;
                this.tbxOTSTimeMin.InputMask = "hh:mm";
                this.tbxOTSTimeMin.Location = new System.Drawing.Point(203, 53);
                this.tbxOTSTimeMin.Name = "tbxOTSTimeMin";
                this.tbxOTSTimeMin.Size = new System.Drawing.Size(45, 22);
                this.tbxOTSTimeMin.TabIndex = 1;
                this.tbxOTSTimeMin.Text = ":";
                // lblOTSTimeMax
                appearance21.BackColor = System.Drawing.Color.Transparent;
                appearance21.TextVAlignAsString = "Middle";
                this.lblOTSTimeMax.Appearance = appearance21;
                this.lblOTSTimeMax.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblOTSTimeMax.Location = new System.Drawing.Point(303, 23);
                this.lblOTSTimeMax.Name = "lblOTSTimeMax";
                this.lblOTSTimeMax.Size = new System.Drawing.Size(174, 24);
                this.lblOTSTimeMax.TabIndex = 53;
                this.lblOTSTimeMax.Text = "lblOTSTimeMax";
                // tbxOTSTimeMax
                appearance22.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTSTimeMax.Appearance = appearance22;
                this.tbxOTSTimeMax.EditAs = EditAsType.DateTime;
                this.tbxOTSTimeMax.InputMask = "hh:mm";
                this.tbxOTSTimeMax.Location = new System.Drawing.Point(483, 23);
                this.tbxOTSTimeMax.Name = "tbxOTSTimeMax";
                this.tbxOTSTimeMax.Size = new System.Drawing.Size(48, 22);
                this.tbxOTSTimeMax.TabIndex = 2;
                this.tbxOTSTimeMax.Text = ":";
                // chkDeductionDaily
                this.tableLayoutPanel3.SetColumnSpan(this.chkDeductionDaily, 4);
                this.chkDeductionDaily.Dock = System.Windows.Forms.DockStyle.Fill;
                this.chkDeductionDaily.Location = new System.Drawing.Point(303, 53);
                this.chkDeductionDaily.Name = "chkDeductionDaily";
                this.chkDeductionDaily.Size = new System.Drawing.Size(968, 24);
                this.chkDeductionDaily.TabIndex = 67;
                this.chkDeductionDaily.Text = "chkDeductionDaily";

                this.tabPageWeeklyOT.Controls.Add(this.tableLayoutPanel5);
                this.tabPageWeeklyOT.Location = new System.Drawing.Point(-10000, -10000);
                this.tabPageWeeklyOT.Name = "tabPageWeeklyOT";
                this.tabPageWeeklyOT.Size = new System.Drawing.Size(1274, 839);

                // tableLayoutPanel5
                this.tableLayoutPanel5.Controls.Add(this.lblOTSRecogMinWeek, 0, 1);
                this.tableLayoutPanel5.Controls.Add(this.titAccumulationTimeWeek, 0, 3);
                this.tableLayoutPanel5.Controls.Add(this.tbxOTSRecogMinWeek, 1, 1);
                this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 4);
                this.tableLayoutPanel5.Controls.Add(this.lblOTSTimeMinWeek, 0, 2);
                this.tableLayoutPanel5.Controls.Add(this.tbxOTSTimeMinWeek, 1, 2);
                this.tableLayoutPanel5.Controls.Add(this.lblOTSTimeMaxWeek, 2, 1);
                this.tableLayoutPanel5.Controls.Add(this.tbxOTSTimeMaxWeek, 3, 1);

                this.tableLayoutPanel5.ColumnCount = 6;
                this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 200f));
                this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100f));
                this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
                this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 120f));
                this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
                this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));

                this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
                this.tableLayoutPanel5.Name = "tableLayoutPanel5";
                this.tableLayoutPanel5.RowCount = 6;
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20f));
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 30f));
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 30f));
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 40f));
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 25f));
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100f));
                this.tableLayoutPanel5.Size = new System.Drawing.Size(1274, 839);
                this.tableLayoutPanel5.TabIndex = 67;
                // lblOTSRecogMinWeek
                appearance23.BackColor = System.Drawing.Color.Transparent;
                appearance23.TextVAlignAsString = "Middle";
                this.lblOTSRecogMinWeek.Appearance = appearance23;
                this.lblOTSRecogMinWeek.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblOTSRecogMinWeek.Location = new System.Drawing.Point(3, 23);
                this.lblOTSRecogMinWeek.Name = "lblOTSRecogMinWeek";
                this.lblOTSRecogMinWeek.Size = new System.Drawing.Size(194, 24);
                this.lblOTSRecogMinWeek.TabIndex = 49;
                this.lblOTSRecogMinWeek.Text = "lblOTSRecogMinWeek";
                // titAccumulationTimeWeek
                this.titAccumulationTimeWeek.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
                this.titAccumulationTimeWeek.BackColor = System.Drawing.Color.Transparent;
                this.tableLayoutPanel5.SetColumnSpan(this.titAccumulationTimeWeek, 6);
                this.titAccumulationTimeWeek.Location = new System.Drawing.Point(3, 91);
                this.titAccumulationTimeWeek.Name = "titAccumulationTimeWeek";
                this.titAccumulationTimeWeek.Size = new System.Drawing.Size(1268, 29);
                this.titAccumulationTimeWeek.TabIndex = 65;
                this.titAccumulationTimeWeek.Text = "titAccumulationTimeWeek";
                // tbxOTSRecogMinWeek
                appearance24.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTSRecogMinWeek.Appearance = appearance24;
                this.tbxOTSRecogMinWeek.EditAs = EditAsType.DateTime;
                this.tbxOTSRecogMinWeek.InputMask = "###:##";
                this.tbxOTSRecogMinWeek.Location = new System.Drawing.Point(203, 23);
                this.tbxOTSRecogMinWeek.Name = "tbxOTSRecogMinWeek";
                this.tbxOTSRecogMinWeek.Size = new System.Drawing.Size(45, 22);
                this.tbxOTSRecogMinWeek.TabIndex = 0;
                this.tbxOTSRecogMinWeek.Text = ":";

                // lblOTSTimeMinWeek
                appearance33.BackColor = System.Drawing.Color.Transparent;
                appearance33.TextVAlignAsString = "Middle";
                this.lblOTSTimeMinWeek.Appearance = appearance33;
                this.lblOTSTimeMinWeek.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblOTSTimeMinWeek.Location = new System.Drawing.Point(3, 53);
                this.lblOTSTimeMinWeek.Name = "lblOTSTimeMinWeek";
                this.lblOTSTimeMinWeek.Size = new System.Drawing.Size(194, 24);
                this.lblOTSTimeMinWeek.TabIndex = 50;
                this.lblOTSTimeMinWeek.Text = "lblOTSTimeMinWeek";
                // tbxOTSTimeMinWeek
                appearance34.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTSTimeMinWeek.Appearance = appearance34;
                this.tbxOTSTimeMinWeek.EditAs = EditAsType.DateTime;
                this.tbxOTSTimeMinWeek.InputMask = "###:##";
                this.tbxOTSTimeMinWeek.Location = new System.Drawing.Point(203, 53);
                this.tbxOTSTimeMinWeek.Name = "tbxOTSTimeMinWeek";
                this.tbxOTSTimeMinWeek.Size = new System.Drawing.Size(45, 22);
                this.tbxOTSTimeMinWeek.TabIndex = 1;
                this.tbxOTSTimeMinWeek.Text = ":";
                // lblOTSTimeMaxWeek
                appearance35.BackColor = System.Drawing.Color.Transparent;
                appearance35.TextVAlignAsString = "Middle";
                this.lblOTSTimeMaxWeek.Appearance = appearance35;
                this.lblOTSTimeMaxWeek.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblOTSTimeMaxWeek.Location = new System.Drawing.Point(303, 23);
                this.lblOTSTimeMaxWeek.Name = "lblOTSTimeMaxWeek";
                this.lblOTSTimeMaxWeek.Size = new System.Drawing.Size(174, 24);
                this.lblOTSTimeMaxWeek.TabIndex = 53;
                this.lblOTSTimeMaxWeek.Text = "lblOTSTimeMaxWeek";
                // tbxOTSTimeMaxWeek
                appearance36.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTSTimeMaxWeek.Appearance = appearance36;
                this.tbxOTSTimeMaxWeek.EditAs = EditAsType.DateTime;
                this.tbxOTSTimeMaxWeek.InputMask = "###:##";
                this.tbxOTSTimeMaxWeek.Location = new System.Drawing.Point(483, 23);
                this.tbxOTSTimeMaxWeek.Name = "tbxOTSTimeMaxWeek";
                this.tbxOTSTimeMaxWeek.Size = new System.Drawing.Size(48, 22);
                this.tbxOTSTimeMaxWeek.TabIndex = 2;
                this.tbxOTSTimeMaxWeek.Text = ":";
                // tableLayoutPanel6
                this.tableLayoutPanel6.Controls.Add(this.tbxOTWeek1, 0, 1);
                this.tableLayoutPanel6.Controls.Add(this.tbxOTWeek5, 4, 1);
                this.tableLayoutPanel6.Controls.Add(this.lblOTWeek1, 0, 0);
                this.tableLayoutPanel6.Controls.Add(this.tbxOTWeek2, 1, 1);
                this.tableLayoutPanel6.Controls.Add(this.tbxOTWeek4, 3, 1);
                this.tableLayoutPanel6.Controls.Add(this.lblOTWeek2, 1, 0);
                this.tableLayoutPanel6.Controls.Add(this.lblOTWeek5, 4, 0);
                this.tableLayoutPanel6.Controls.Add(this.lblOTWeek3, 2, 0);
                this.tableLayoutPanel6.Controls.Add(this.tbxOTWeek3, 2, 1);
                this.tableLayoutPanel6.Controls.Add(this.lblOTWeek4, 3, 0);

                this.tableLayoutPanel5.SetColumnSpan(this.tableLayoutPanel6, 6);
                this.tableLayoutPanel6.ColumnCount = 6;
                this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
                this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
                this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
                this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
                this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
                this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));

                this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 123);
                this.tableLayoutPanel6.Name = "tableLayoutPanel6";
                this.tableLayoutPanel6.RowCount = 2;
                this.tableLayoutPanel5.SetRowSpan(this.tableLayoutPanel6, 2);
                this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20f));
                this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
                this.tableLayoutPanel6.Size = new System.Drawing.Size(1268, 713);
                this.tableLayoutPanel6.TabIndex = 66;
                // tbxOTWeek1
                appearance37.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTWeek1.Appearance = appearance37;
                this.tbxOTWeek1.EditAs = EditAsType.DateTime;
                this.tbxOTWeek1.InputMask = "###:##";
                this.tbxOTWeek1.Location = new System.Drawing.Point(3, 23);
                this.tbxOTWeek1.Name = "tbxOTWeek1";
                this.tbxOTWeek1.Size = new System.Drawing.Size(45, 22);
                this.tbxOTWeek1.TabIndex = 3;
                this.tbxOTWeek1.Text = ":";
                // tbxOTWeek5
                appearance38.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTWeek5.Appearance = appearance38;
                this.tbxOTWeek5.EditAs = EditAsType.DateTime;
                this.tbxOTWeek5.InputMask = "###:##";
                this.tbxOTWeek5.Location = new System.Drawing.Point(633, 23);
                this.tbxOTWeek5.Name = "tbxOTWeek5";
                this.tbxOTWeek5.Size = new System.Drawing.Size(45, 22);
                this.tbxOTWeek5.TabIndex = 7;
                this.tbxOTWeek5.Text = ":";
                // lblOTWeek1
                appearance39.BackColor = System.Drawing.Color.Transparent;
                this.lblOTWeek1.Appearance = appearance39;
                this.lblOTWeek1.Location = new System.Drawing.Point(3, 3);
                this.lblOTWeek1.Name = "lblOTWeek1";
                this.lblOTWeek1.Size = new System.Drawing.Size(100, 14);
                this.lblOTWeek1.TabIndex = 55;
                this.lblOTWeek1.Text = "lblOTWeek1";
                // tbxOTWeek2
                appearance40.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTWeek2.Appearance = appearance40;
                this.tbxOTWeek2.EditAs = EditAsType.DateTime;
                this.tbxOTWeek2.InputMask = "###:##";
                this.tbxOTWeek2.Location = new System.Drawing.Point(183, 23);
                this.tbxOTWeek2.Name = "tbxOTWeek2";
                this.tbxOTWeek2.Size = new System.Drawing.Size(45, 22);
                this.tbxOTWeek2.TabIndex = 4;
                this.tbxOTWeek2.Text = ":";
                // tbxOTWeek4
                appearance41.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTWeek4.Appearance = appearance41;
                this.tbxOTWeek4.EditAs = EditAsType.DateTime;
                this.tbxOTWeek4.InputMask = "###:##";
                this.tbxOTWeek4.Location = new System.Drawing.Point(483, 23);
                this.tbxOTWeek4.Name = "tbxOTWeek4";
                this.tbxOTWeek4.Size = new System.Drawing.Size(45, 22);
                this.tbxOTWeek4.TabIndex = 6;
                this.tbxOTWeek4.Text = ":";
                // lblOTWeek2
                appearance42.BackColor = System.Drawing.Color.Transparent;
                this.lblOTWeek2.Appearance = appearance42;
                this.lblOTWeek2.Location = new System.Drawing.Point(183, 3);
                this.lblOTWeek2.Name = "lblOTWeek2";
                this.lblOTWeek2.Size = new System.Drawing.Size(100, 14);
                this.lblOTWeek2.TabIndex = 56;
                this.lblOTWeek2.Text = "lblOTWeek2";
                // lblOTWeek5
                appearance43.BackColor = System.Drawing.Color.Transparent;
                this.lblOTWeek5.Appearance = appearance43;
                this.lblOTWeek5.Location = new System.Drawing.Point(633, 3);
                this.lblOTWeek5.Name = "lblOTWeek5";
                this.lblOTWeek5.Size = new System.Drawing.Size(100, 14);
                this.lblOTWeek5.TabIndex = 59;
                this.lblOTWeek5.Text = "lblOTWeek5";
                // lblOTWeek3
                appearance44.BackColor = System.Drawing.Color.Transparent;
                this.lblOTWeek3.Appearance = appearance44;
                this.lblOTWeek3.Location = new System.Drawing.Point(333, 3);
                this.lblOTWeek3.Name = "lblOTWeek3";
                this.lblOTWeek3.Size = new System.Drawing.Size(100, 14);
                this.lblOTWeek3.TabIndex = 57;
                this.lblOTWeek3.Text = "lblOTWeek3";
                // tbxOTWeek3
                appearance45.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTWeek3.Appearance = appearance45;
                this.tbxOTWeek3.EditAs = EditAsType.DateTime;
                this.tbxOTWeek3.InputMask = "###:##";
                this.tbxOTWeek3.Location = new System.Drawing.Point(333, 23);
                this.tbxOTWeek3.Name = "tbxOTWeek3";
                this.tbxOTWeek3.Size = new System.Drawing.Size(45, 22);
                this.tbxOTWeek3.TabIndex = 5;
                this.tbxOTWeek3.Text = ":";
                // lblOTWeek4
                appearance46.BackColor = System.Drawing.Color.Transparent;
                this.lblOTWeek4.Appearance = appearance46;
                this.lblOTWeek4.Location = new System.Drawing.Point(483, 3);
                this.lblOTWeek4.Name = "lblOTWeek4";
                this.lblOTWeek4.Size = new System.Drawing.Size(100, 14);
                this.lblOTWeek4.TabIndex = 58;
                this.lblOTWeek4.Text = "lblOTWeek4";
                this.tabPageMonthlyOT.Controls.Add(this.tableLayoutPanel7);
                this.tabPageMonthlyOT.Location = new System.Drawing.Point(-10000, -10000);
                this.tabPageMonthlyOT.Name = "tabPageMonthlyOT";
                this.tabPageMonthlyOT.Size = new System.Drawing.Size(1274, 839);

                // tableLayoutPanel7
                this.tableLayoutPanel7.Controls.Add(this.lblOTSRecogMinMonth, 0, 1);
                this.tableLayoutPanel7.Controls.Add(this.titAccumulationTimeMonth, 0, 3);
                this.tableLayoutPanel7.Controls.Add(this.tbxOTSRecogMinMonth, 1, 1);
                this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 0, 4);
                this.tableLayoutPanel7.Controls.Add(this.lblOTSTimeMinMonth, 0, 2);
                this.tableLayoutPanel7.Controls.Add(this.tbxOTSTimeMinMonth, 1, 2);
                this.tableLayoutPanel7.Controls.Add(this.lblOTSTimeMaxMonth, 2, 1);
                this.tableLayoutPanel7.Controls.Add(this.tbxOTSTimeMaxMonth, 3, 1);

                this.tableLayoutPanel7.ColumnCount = 6;
                this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 200f));
                this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100f));
                this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
                this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 120f));
                this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
                this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));

                this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
                this.tableLayoutPanel7.Name = "tableLayoutPanel7";
                this.tableLayoutPanel7.RowCount = 6;
                this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20f));
                this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 30f));
                this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 30f));
                this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 40f));
                this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 25f));
                this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100f));
                this.tableLayoutPanel7.Size = new System.Drawing.Size(1274, 839);
                this.tableLayoutPanel7.TabIndex = 67;
                // lblOTSRecogMinMonth
                appearance47.BackColor = System.Drawing.Color.Transparent;
                appearance47.TextVAlignAsString = "Middle";
                this.lblOTSRecogMinMonth.Appearance = appearance47;
                this.lblOTSRecogMinMonth.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblOTSRecogMinMonth.Location = new System.Drawing.Point(3, 23);
                this.lblOTSRecogMinMonth.Name = "lblOTSRecogMinMonth";
                this.lblOTSRecogMinMonth.Size = new System.Drawing.Size(194, 24);
                this.lblOTSRecogMinMonth.TabIndex = 49;
                this.lblOTSRecogMinMonth.Text = "lblOTSRecogMinMonth";
                // titAccumulationTimeMonth
                this.titAccumulationTimeMonth.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
                this.titAccumulationTimeMonth.BackColor = System.Drawing.Color.Transparent;
                this.tableLayoutPanel7.SetColumnSpan(this.titAccumulationTimeMonth, 6);
                this.titAccumulationTimeMonth.Location = new System.Drawing.Point(3, 91);
                this.titAccumulationTimeMonth.Name = "titAccumulationTimeMonth";
                this.titAccumulationTimeMonth.Size = new System.Drawing.Size(1268, 29);
                this.titAccumulationTimeMonth.TabIndex = 65;
                this.titAccumulationTimeMonth.Text = "titAccumulationTimeMonth";
                // tbxOTSRecogMinMonth
                appearance48.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTSRecogMinMonth.Appearance = appearance48;
                this.tbxOTSRecogMinMonth.EditAs = EditAsType.DateTime;
                this.tbxOTSRecogMinMonth.InputMask = "###:##";
                this.tbxOTSRecogMinMonth.Location = new System.Drawing.Point(203, 23);
                this.tbxOTSRecogMinMonth.Name = "tbxOTSRecogMinMonth";
                this.tbxOTSRecogMinMonth.Size = new System.Drawing.Size(45, 22);
                this.tbxOTSRecogMinMonth.TabIndex = 0;
                this.tbxOTSRecogMinMonth.Text = ":";

                // lblOTSTimeMinMonth
                appearance57.BackColor = System.Drawing.Color.Transparent;
                appearance57.TextVAlignAsString = "Middle";
                this.lblOTSTimeMinMonth.Appearance = appearance57;
                this.lblOTSTimeMinMonth.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblOTSTimeMinMonth.Location = new System.Drawing.Point(3, 53);
                this.lblOTSTimeMinMonth.Name = "lblOTSTimeMinMonth";
                this.lblOTSTimeMinMonth.Size = new System.Drawing.Size(194, 24);
                this.lblOTSTimeMinMonth.TabIndex = 50;
                this.lblOTSTimeMinMonth.Text = "lblOTSTimeMinMonth";
                // tbxOTSTimeMinMonth
                appearance58.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTSTimeMinMonth.Appearance = appearance58;
                this.tbxOTSTimeMinMonth.EditAs = EditAsType.DateTime;
                this.tbxOTSTimeMinMonth.InputMask = "###:##";
                this.tbxOTSTimeMinMonth.Location = new System.Drawing.Point(203, 53);
                this.tbxOTSTimeMinMonth.Name = "tbxOTSTimeMinMonth";
                this.tbxOTSTimeMinMonth.Size = new System.Drawing.Size(45, 22);
                this.tbxOTSTimeMinMonth.TabIndex = 1;
                this.tbxOTSTimeMinMonth.Text = ":";
                // lblOTSTimeMaxMonth
                appearance59.BackColor = System.Drawing.Color.Transparent;
                appearance59.TextVAlignAsString = "Middle";
                this.lblOTSTimeMaxMonth.Appearance = appearance59;
                this.lblOTSTimeMaxMonth.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblOTSTimeMaxMonth.Location = new System.Drawing.Point(303, 23);
                this.lblOTSTimeMaxMonth.Name = "lblOTSTimeMaxMonth";
                this.lblOTSTimeMaxMonth.Size = new System.Drawing.Size(174, 24);
                this.lblOTSTimeMaxMonth.TabIndex = 53;
                this.lblOTSTimeMaxMonth.Text = "lblOTSTimeMaxMonth";
                // tbxOTSTimeMaxMonth
                appearance60.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTSTimeMaxMonth.Appearance = appearance60;
                this.tbxOTSTimeMaxMonth.EditAs = EditAsType.DateTime;
                this.tbxOTSTimeMaxMonth.InputMask = "###:##";
                this.tbxOTSTimeMaxMonth.Location = new System.Drawing.Point(483, 23);
                this.tbxOTSTimeMaxMonth.Name = "tbxOTSTimeMaxMonth";
                this.tbxOTSTimeMaxMonth.Size = new System.Drawing.Size(48, 22);
                this.tbxOTSTimeMaxMonth.TabIndex = 2;
                this.tbxOTSTimeMaxMonth.Text = ":";
                // tableLayoutPanel8
                this.tableLayoutPanel8.Controls.Add(this.tbxOTMonth1, 0, 1);
                this.tableLayoutPanel8.Controls.Add(this.tbxOTMonth5, 4, 1);
                this.tableLayoutPanel8.Controls.Add(this.lblOTMonth1, 0, 0);
                this.tableLayoutPanel8.Controls.Add(this.tbxOTMonth2, 1, 1);
                this.tableLayoutPanel8.Controls.Add(this.tbxOTMonth4, 3, 1);
                this.tableLayoutPanel8.Controls.Add(this.lblOTMonth2, 1, 0);
                this.tableLayoutPanel8.Controls.Add(this.lblOTMonth5, 4, 0);
                this.tableLayoutPanel8.Controls.Add(this.lblOTMonth3, 2, 0);
                this.tableLayoutPanel8.Controls.Add(this.tbxOTMonth3, 2, 1);
                this.tableLayoutPanel8.Controls.Add(this.lblOTMonth4, 3, 0);

                this.tableLayoutPanel7.SetColumnSpan(this.tableLayoutPanel8, 6);
                this.tableLayoutPanel8.ColumnCount = 6;
                this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 180f));
                this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
                this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
                this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
                this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150f));
                this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));

                this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 123);
                this.tableLayoutPanel8.Name = "tableLayoutPanel8";
                this.tableLayoutPanel8.RowCount = 2;
                this.tableLayoutPanel7.SetRowSpan(this.tableLayoutPanel8, 2);
                this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20f));
                this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
                this.tableLayoutPanel8.Size = new System.Drawing.Size(1268, 713);
                this.tableLayoutPanel8.TabIndex = 66;
                // tbxOTMonth1
                appearance49.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTMonth1.Appearance = appearance49;
                this.tbxOTMonth1.EditAs = EditAsType.DateTime;
                this.tbxOTMonth1.InputMask = "###:##";
                this.tbxOTMonth1.Location = new System.Drawing.Point(3, 23);
                this.tbxOTMonth1.Name = "tbxOTMonth1";
                this.tbxOTMonth1.Size = new System.Drawing.Size(45, 22);
                this.tbxOTMonth1.TabIndex = 3;
                this.tbxOTMonth1.Text = ":";
                // tbxOTMonth5
                appearance50.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTMonth5.Appearance = appearance50;
                this.tbxOTMonth5.EditAs = EditAsType.DateTime;
                this.tbxOTMonth5.InputMask = "###:##";
                this.tbxOTMonth5.Location = new System.Drawing.Point(633, 23);
                this.tbxOTMonth5.Name = "tbxOTMonth5";
                this.tbxOTMonth5.Size = new System.Drawing.Size(45, 22);
                this.tbxOTMonth5.TabIndex = 7;
                this.tbxOTMonth5.Text = ":";
                // lblOTMonth1
                appearance51.BackColor = System.Drawing.Color.Transparent;
                this.lblOTMonth1.Appearance = appearance51;
                this.lblOTMonth1.Location = new System.Drawing.Point(3, 3);
                this.lblOTMonth1.Name = "lblOTMonth1";
                this.lblOTMonth1.Size = new System.Drawing.Size(100, 14);
                this.lblOTMonth1.TabIndex = 55;
                this.lblOTMonth1.Text = "lblOTMonth1";
                // tbxOTMonth2
                appearance52.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTMonth2.Appearance = appearance52;
                this.tbxOTMonth2.EditAs = EditAsType.DateTime;
                this.tbxOTMonth2.InputMask = "###:##";
                this.tbxOTMonth2.Location = new System.Drawing.Point(183, 23);
                this.tbxOTMonth2.Name = "tbxOTMonth2";
                this.tbxOTMonth2.Size = new System.Drawing.Size(45, 22);
                this.tbxOTMonth2.TabIndex = 4;
                this.tbxOTMonth2.Text = ":";
                // tbxOTMonth4
                appearance53.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTMonth4.Appearance = appearance53;
                this.tbxOTMonth4.EditAs = EditAsType.DateTime;
                this.tbxOTMonth4.InputMask = "###:##";
                this.tbxOTMonth4.Location = new System.Drawing.Point(483, 23);
                this.tbxOTMonth4.Name = "tbxOTMonth4";
                this.tbxOTMonth4.Size = new System.Drawing.Size(45, 22);
                this.tbxOTMonth4.TabIndex = 6;
                this.tbxOTMonth4.Text = ":";
                // lblOTMonth2
                appearance54.BackColor = System.Drawing.Color.Transparent;
                this.lblOTMonth2.Appearance = appearance54;
                this.lblOTMonth2.Location = new System.Drawing.Point(183, 3);
                this.lblOTMonth2.Name = "lblOTMonth2";
                this.lblOTMonth2.Size = new System.Drawing.Size(100, 14);
                this.lblOTMonth2.TabIndex = 56;
                this.lblOTMonth2.Text = "lblOTMonth2";
                // lblOTMonth5
                appearance55.BackColor = System.Drawing.Color.Transparent;
                this.lblOTMonth5.Appearance = appearance55;
                this.lblOTMonth5.Location = new System.Drawing.Point(633, 3);
                this.lblOTMonth5.Name = "lblOTMonth5";
                this.lblOTMonth5.Size = new System.Drawing.Size(100, 14);
                this.lblOTMonth5.TabIndex = 59;
                this.lblOTMonth5.Text = "lblOTMonth5";
                // lblOTMonth3
                appearance56.BackColor = System.Drawing.Color.Transparent;
                this.lblOTMonth3.Appearance = appearance56;
                this.lblOTMonth3.Location = new System.Drawing.Point(333, 3);
                this.lblOTMonth3.Name = "lblOTMonth3";
                this.lblOTMonth3.Size = new System.Drawing.Size(100, 14);
                this.lblOTMonth3.TabIndex = 57;
                this.lblOTMonth3.Text = "lblOTMonth3";
                // tbxOTMonth3
                appearance61.BackColor = System.Drawing.SystemColors.Window;
                this.tbxOTMonth3.Appearance = appearance61;
                this.tbxOTMonth3.EditAs = EditAsType.DateTime;
                this.tbxOTMonth3.InputMask = "###:##";
                this.tbxOTMonth3.Location = new System.Drawing.Point(333, 23);
                this.tbxOTMonth3.Name = "tbxOTMonth3";
                this.tbxOTMonth3.Size = new System.Drawing.Size(45, 22);
                this.tbxOTMonth3.TabIndex = 5;
                this.tbxOTMonth3.Text = ":";
                // lblOTMonth4
                appearance62.BackColor = System.Drawing.Color.Transparent;
                this.lblOTMonth4.Appearance = appearance62;
                this.lblOTMonth4.Location = new System.Drawing.Point(483, 3);
                this.lblOTMonth4.Name = "lblOTMonth4";
                this.lblOTMonth4.Size = new System.Drawing.Size(100, 14);
                this.lblOTMonth4.TabIndex = 58;
                this.lblOTMonth4.Text = "lblOTMonth4";

            //
            // titOverTimeInfo
            //
            this.tableLayoutPanel1.SetColumnSpan(this.titOverTimeInfo, 5);
            this.titOverTimeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titOverTimeInfo.Location = new System.Drawing.Point(3, 0);
            this.titOverTimeInfo.Name = "titOverTimeInfo";
            this.titOverTimeInfo.Size = new System.Drawing.Size(1310, 30);
            this.titOverTimeInfo.TabIndex = 43;
            this.titOverTimeInfo.Text = "titOverTimeInfo";
            //
            // tbxDescription
            //
            this.tbxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescription.Location = new System.Drawing.Point(851, 33);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tableLayoutPanel1.SetRowSpan(this.tbxDescription, 4);
            this.tbxDescription.Size = new System.Drawing.Size(462, 114);
            this.tbxDescription.TabIndex = 4;
            //
            // lblDescription
            //
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            appearance63.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Appearance = appearance63;
            this.lblDescription.Location = new System.Drawing.Point(710, 33);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(135, 23);
            this.lblDescription.TabIndex = 47;
            this.lblDescription.Text = "lblDescription";
            //
            // tbxOverTimeName
            //
            this.tbxOverTimeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxOverTimeName.Location = new System.Drawing.Point(234, 63);
            this.tbxOverTimeName.Name = "tbxOverTimeName";
            this.tbxOverTimeName.Size = new System.Drawing.Size(462, 23);
            this.tbxOverTimeName.TabIndex = 1;

            //
            // lblOverTimeName
            //
            this.lblOverTimeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            appearance64.BackColor = System.Drawing.Color.Transparent;
            this.lblOverTimeName.Appearance = appearance64;
            this.lblOverTimeName.Location = new System.Drawing.Point(3, 63);
            this.lblOverTimeName.Name = "lblOverTimeName";
            this.lblOverTimeName.Size = new System.Drawing.Size(225, 23);
            this.lblOverTimeName.TabIndex = 45;
            this.lblOverTimeName.Text = "lblOverTimeName";
            //
            // cmbCompany
            //
            this.cmbCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompany.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbCompany.Location = new System.Drawing.Point(234, 33);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(462, 23);
            this.cmbCompany.TabIndex = 0;
            //
            // lblCompany
            //
            this.lblCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            appearance65.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Appearance = appearance65;
            this.lblCompany.Location = new System.Drawing.Point(3, 33);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(225, 23);
            this.lblCompany.TabIndex = 66;
            this.lblCompany.Text = "lblCompany";
            //
            // ultraTabControl1
            //
            appearance66.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Appearance = appearance66;
            this.tableLayoutPanel1.SetColumnSpan(this.ultraTabControl1, 5);
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.tabPageBeforeOT);
            this.ultraTabControl1.Controls.Add(this.tabPageDailyOT);
            this.ultraTabControl1.Controls.Add(this.tabPageWeeklyOT);
            this.ultraTabControl1.Controls.Add(this.tabPageMonthlyOT);
            this.ultraTabControl1.Dock = DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 153);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1310, 865);
            this.ultraTabControl1.TabIndex = 68;
            ultraTab1.TabPage = this.tabPageBeforeOT;
            ultraTab1.Text = "tabBeforeOT";
            ultraTab2.TabPage = this.tabPageDailyOT;
            ultraTab2.Text = "tabDailyOT";
            ultraTab3.TabPage = this.tabPageWeeklyOT;
            ultraTab3.Text = "tabWeeklyOT";
            ultraTab4.TabPage = this.tabPageMonthlyOT;
            ultraTab4.Text = "tabMonthlyOT";
            this.ultraTabControl1.Tabs.AddRange(new UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1306, 839);

            //
            // cbxBeforeOT
            //
            this.cbxBeforeOT.Dock = DockStyle.Fill;
            this.cbxBeforeOT.Location = new System.Drawing.Point(3, 93);
            this.cbxBeforeOT.Name = "cbxBeforeOT";
            this.cbxBeforeOT.Size = new System.Drawing.Size(225, 24);
            this.cbxBeforeOT.TabIndex = 2;
            this.cbxBeforeOT.Text = "cbxBeforeOT";
            //
            // cbxDailyOT
            //
            this.cbxDailyOT.Dock = DockStyle.Fill;
            this.cbxDailyOT.Location = new System.Drawing.Point(234, 93);
            this.cbxDailyOT.Name = "cbxDailyOT";
            this.cbxDailyOT.Size = new System.Drawing.Size(462, 24);
            this.cbxDailyOT.TabIndex = 3;
            this.cbxDailyOT.Text = "cbxDailyOT";
            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 231F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ultraTabControl1,	0, 5);
            this.tableLayoutPanel1.Controls.Add(this.titOverTimeInfo,		0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxDescription,		4, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompany,			1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription,		3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxDailyOT,			1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbxBeforeOT,			0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblOverTimeName,		0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxOverTimeName,		1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCompany,		0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxWeeklyOT,			0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbxMonthlyOT,			1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute,	30f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute,	30f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute,	30f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute,	30f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute,	20f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1316, 1021);
            this.tableLayoutPanel1.TabIndex = 71;
            //
            // cbxWeeklyOT
            //
            this.cbxWeeklyOT.Dock = DockStyle.Fill;
            this.cbxWeeklyOT.Location = new System.Drawing.Point(3, 123);
            this.cbxWeeklyOT.Name = "cbxWeeklyOT";
            this.cbxWeeklyOT.Size = new System.Drawing.Size(225, 24);
            this.cbxWeeklyOT.TabIndex = 69;
            this.cbxWeeklyOT.Text = "cbxWeeklyOT";
            //
            // cbxMonthlyOT
            //
            this.cbxMonthlyOT.Dock = DockStyle.Fill;
            this.cbxMonthlyOT.Location = new System.Drawing.Point(234, 123);
            this.cbxMonthlyOT.Name = "cbxMonthlyOT";
            this.cbxMonthlyOT.Size = new System.Drawing.Size(462, 24);
            this.cbxMonthlyOT.TabIndex = 70;
            this.cbxMonthlyOT.Text = "cbxMonthlyOT";
            ((ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tabPageBeforeOT.ResumeLayout(false);

            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();

            this.tabPageDailyOT.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();

            
            this.tabPageWeeklyOT.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();

            this.tabPageMonthlyOT.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((ISupportInitialize)(this.tbxDescription)).EndInit();
            ((ISupportInitialize)(this.tbxOverTimeName)).EndInit();
            ((ISupportInitialize)cmbCompany).EndInit();
            ((ISupportInitialize)ultraTabControl1).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
