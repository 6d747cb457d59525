namespace Jalrevio.Enterprise.TimeAttendance
{
    partial class RegWorkCodeForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.lblWorkCodeName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxWorkCodeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.titWorkCodeInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.tbxStartTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tbxEndTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cmbStartDate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbEndDate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblOverTime = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblWorkCodeType = new Infragistics.Win.Misc.UltraLabel();
            this.rbtAttendanceType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblEarlyAttendance = new Infragistics.Win.Misc.UltraLabel();
            this.lblEaMinute = new Infragistics.Win.Misc.UltraLabel();
            this.lblLateAttendance = new Infragistics.Win.Misc.UltraLabel();
            this.tbxLateAttendance = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblLaMinute = new Infragistics.Win.Misc.UltraLabel();
            this.lblEarlyLeave = new Infragistics.Win.Misc.UltraLabel();
            this.lblElMinute = new Infragistics.Win.Misc.UltraLabel();
            this.lblLateLeave = new Infragistics.Win.Misc.UltraLabel();
            this.tbxLateLeave = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblLlMinute = new Infragistics.Win.Misc.UltraLabel();
            this.chkRangeAllowTime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbOverTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblShiftClosingTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblStandardWorkingTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblEndTimeF = new Infragistics.Win.Misc.UltraLabel();
            this.lblStartTimeF = new Infragistics.Win.Misc.UltraLabel();
            this.tbxStartTimeF = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tbxEndTimeF = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cmbStartDateF = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbEndDateF = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbShiftClosingTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxShiftClosingTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tbxStandardWorkingTimeF = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tbxEarlyAttendance = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tbxEarlyLeave = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.rbtFreeWorkCodeType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblMealTimeName = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreakTimeName = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMealTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbBreakTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxWorkCodeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtAttendanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOverTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStartDateF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEndDateF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShiftClosingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtFreeWorkCodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMealTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBreakTime)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(703, 513);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(703, 513);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblWorkCodeName
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblWorkCodeName.Appearance = appearance1;
            this.lblWorkCodeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkCodeName.Location = new System.Drawing.Point(3, 63);
            this.lblWorkCodeName.Name = "lblWorkCodeName";
            this.lblWorkCodeName.Size = new System.Drawing.Size(224, 24);
            this.lblWorkCodeName.TabIndex = 0;
            this.lblWorkCodeName.Text = "lblWorkCodeName";
            // 
            // tbxWorkCodeName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxWorkCodeName, 5);
            this.tbxWorkCodeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxWorkCodeName.Location = new System.Drawing.Point(233, 63);
            this.tbxWorkCodeName.Name = "tbxWorkCodeName";
            this.tbxWorkCodeName.Size = new System.Drawing.Size(446, 23);
            this.tbxWorkCodeName.TabIndex = 1;
            // 
            // titWorkCodeInfo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.titWorkCodeInfo, 6);
            this.titWorkCodeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titWorkCodeInfo.Location = new System.Drawing.Point(3, 0);
            this.titWorkCodeInfo.Name = "titWorkCodeInfo";
            this.titWorkCodeInfo.Size = new System.Drawing.Size(676, 30);
            this.titWorkCodeInfo.TabIndex = 42;
            this.titWorkCodeInfo.Text = "titWorkCodeInfo";
            // 
            // lblDescription
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Appearance = appearance2;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 423);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(224, 24);
            this.lblDescription.TabIndex = 43;
            this.lblDescription.Text = "lblDescription";
            // 
            // tbxDescription
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxDescription, 6);
            this.tbxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDescription.Location = new System.Drawing.Point(233, 423);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tableLayoutPanel1.SetRowSpan(this.tbxDescription, 2);
            this.tbxDescription.Size = new System.Drawing.Size(467, 87);
            this.tbxDescription.TabIndex = 2;
            // 
            // lblStartTime
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.lblStartTime.Appearance = appearance3;
            this.lblStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStartTime.Location = new System.Drawing.Point(3, 123);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(224, 24);
            this.lblStartTime.TabIndex = 45;
            this.lblStartTime.Text = "lblStartTime";
            // 
            // lblEndTime
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.lblEndTime.Appearance = appearance4;
            this.lblEndTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEndTime.Location = new System.Drawing.Point(379, 123);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(154, 24);
            this.lblEndTime.TabIndex = 46;
            this.lblEndTime.Text = "lblEndTime";
            // 
            // tbxStartTime
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.tbxStartTime.Appearance = appearance5;
            this.tbxStartTime.AutoSize = false;
            this.tbxStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxStartTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbxStartTime.InputMask = "hh:mm";
            this.tbxStartTime.Location = new System.Drawing.Point(233, 123);
            this.tbxStartTime.Name = "tbxStartTime";
            this.tbxStartTime.Size = new System.Drawing.Size(89, 24);
            this.tbxStartTime.TabIndex = 3;
            this.tbxStartTime.Text = ":";
            // 
            // tbxEndTime
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.tbxEndTime.Appearance = appearance6;
            this.tbxEndTime.AutoSize = false;
            this.tbxEndTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEndTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbxEndTime.InputMask = "hh:mm";
            this.tbxEndTime.Location = new System.Drawing.Point(539, 123);
            this.tbxEndTime.Name = "tbxEndTime";
            this.tbxEndTime.Size = new System.Drawing.Size(89, 24);
            this.tbxEndTime.TabIndex = 5;
            this.tbxEndTime.Text = ":";
            // 
            // cmbStartDate
            // 
            this.cmbStartDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStartDate.Location = new System.Drawing.Point(328, 123);
            this.cmbStartDate.Name = "cmbStartDate";
            this.cmbStartDate.Size = new System.Drawing.Size(45, 23);
            this.cmbStartDate.TabIndex = 4;
            // 
            // cmbEndDate
            // 
            this.cmbEndDate.AutoSize = false;
            this.cmbEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEndDate.Location = new System.Drawing.Point(634, 123);
            this.cmbEndDate.Name = "cmbEndDate";
            this.cmbEndDate.Size = new System.Drawing.Size(45, 24);
            this.cmbEndDate.TabIndex = 6;
            // 
            // lblOverTime
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.lblOverTime.Appearance = appearance7;
            this.lblOverTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOverTime.Location = new System.Drawing.Point(3, 243);
            this.lblOverTime.Name = "lblOverTime";
            this.lblOverTime.Size = new System.Drawing.Size(224, 24);
            this.lblOverTime.TabIndex = 51;
            this.lblOverTime.Text = "lblOverTime";
            // 
            // cmbCompany
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmbCompany, 2);
            this.cmbCompany.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompany.Location = new System.Drawing.Point(233, 33);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(140, 23);
            this.cmbCompany.TabIndex = 0;
            // 
            // lblCompany
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextVAlignAsString = "Middle";
            this.lblCompany.Appearance = appearance8;
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompany.Location = new System.Drawing.Point(3, 33);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(224, 24);
            this.lblCompany.TabIndex = 55;
            this.lblCompany.Text = "lblCompany";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.Controls.Add(this.titWorkCodeInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompany, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCompany, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblWorkCodeName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxWorkCodeName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbStartDate, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblStartTime, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.tbxDescription, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.lblWorkCodeType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.rbtAttendanceType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblEndTime, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbxEndTime, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbEndDate, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEarlyAttendance, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblEaMinute, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblLateAttendance, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.tbxLateAttendance, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblLaMinute, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblEarlyLeave, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblElMinute, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblLateLeave, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.tbxLateLeave, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblLlMinute, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.chkRangeAllowTime, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblOverTime, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.cmbOverTime, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblShiftClosingTime, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.lblStandardWorkingTime, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblEndTimeF, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblStartTimeF, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.tbxStartTimeF, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.tbxEndTimeF, 4, 12);
            this.tableLayoutPanel1.Controls.Add(this.cmbStartDateF, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.cmbEndDateF, 5, 12);
            this.tableLayoutPanel1.Controls.Add(this.cmbShiftClosingTime, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.tbxShiftClosingTime, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.tbxStandardWorkingTimeF, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.tbxEarlyAttendance, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.tbxEarlyLeave, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.tbxStartTime, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.rbtFreeWorkCodeType, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblMealTimeName, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblBreakTimeName, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.cmbMealTime, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.cmbBreakTime, 4, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(703, 513);
            this.tableLayoutPanel1.TabIndex = 57;
            // 
            // lblWorkCodeType
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.lblWorkCodeType.Appearance = appearance9;
            this.lblWorkCodeType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkCodeType.Location = new System.Drawing.Point(3, 93);
            this.lblWorkCodeType.Name = "lblWorkCodeType";
            this.lblWorkCodeType.Size = new System.Drawing.Size(224, 24);
            this.lblWorkCodeType.TabIndex = 75;
            this.lblWorkCodeType.Text = "lblWorkCodeType";
            // 
            // rbtAttendanceType
            // 
            this.rbtAttendanceType.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            appearance10.TextVAlignAsString = "Middle";
            this.rbtAttendanceType.Appearance = appearance10;
            this.rbtAttendanceType.BackColor = System.Drawing.Color.Transparent;
            this.rbtAttendanceType.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbtAttendanceType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.rbtAttendanceType, 3);
            this.rbtAttendanceType.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance11.TextVAlignAsString = "Middle";
            this.rbtAttendanceType.ItemAppearance = appearance11;
            valueListItem1.DataValue = "rbtRegular";
            valueListItem1.DisplayText = "rbtRegular";
            valueListItem2.DataValue = "rbtFree";
            valueListItem2.DisplayText = "rbtFree";
            this.rbtAttendanceType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.rbtAttendanceType.ItemSpacingVertical = 9;
            this.rbtAttendanceType.Location = new System.Drawing.Point(233, 93);
            this.rbtAttendanceType.Name = "rbtAttendanceType";
            this.rbtAttendanceType.Size = new System.Drawing.Size(300, 24);
            this.rbtAttendanceType.TabIndex = 76;
            // 
            // lblEarlyAttendance
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.lblEarlyAttendance.Appearance = appearance12;
            this.lblEarlyAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEarlyAttendance.Location = new System.Drawing.Point(3, 183);
            this.lblEarlyAttendance.Name = "lblEarlyAttendance";
            this.lblEarlyAttendance.Size = new System.Drawing.Size(224, 24);
            this.lblEarlyAttendance.TabIndex = 57;
            this.lblEarlyAttendance.Text = "lblEarlyAttendance";
            // 
            // lblEaMinute
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.lblEaMinute.Appearance = appearance13;
            this.lblEaMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEaMinute.Location = new System.Drawing.Point(328, 183);
            this.lblEaMinute.Name = "lblEaMinute";
            this.lblEaMinute.Size = new System.Drawing.Size(45, 24);
            this.lblEaMinute.TabIndex = 63;
            this.lblEaMinute.Text = "lblEaMinute";
            // 
            // lblLateAttendance
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.lblLateAttendance.Appearance = appearance14;
            this.lblLateAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLateAttendance.Location = new System.Drawing.Point(379, 183);
            this.lblLateAttendance.Name = "lblLateAttendance";
            this.lblLateAttendance.Size = new System.Drawing.Size(154, 24);
            this.lblLateAttendance.TabIndex = 58;
            this.lblLateAttendance.Text = "lblLateAttendance";
            // 
            // tbxLateAttendance
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.tbxLateAttendance.Appearance = appearance15;
            this.tbxLateAttendance.AutoSize = false;
            this.tbxLateAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxLateAttendance.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbxLateAttendance.InputMask = "nnnn";
            this.tbxLateAttendance.Location = new System.Drawing.Point(539, 183);
            this.tbxLateAttendance.Name = "tbxLateAttendance";
            this.tbxLateAttendance.NullText = "0000";
            this.tbxLateAttendance.Size = new System.Drawing.Size(89, 24);
            this.tbxLateAttendance.TabIndex = 72;
            // 
            // lblLaMinute
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.lblLaMinute.Appearance = appearance16;
            this.lblLaMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLaMinute.Location = new System.Drawing.Point(634, 183);
            this.lblLaMinute.Name = "lblLaMinute";
            this.lblLaMinute.Size = new System.Drawing.Size(45, 24);
            this.lblLaMinute.TabIndex = 64;
            this.lblLaMinute.Text = "lblLaMinute";
            // 
            // lblEarlyLeave
            // 
            appearance17.TextVAlignAsString = "Middle";
            this.lblEarlyLeave.Appearance = appearance17;
            this.lblEarlyLeave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEarlyLeave.Location = new System.Drawing.Point(3, 213);
            this.lblEarlyLeave.Name = "lblEarlyLeave";
            this.lblEarlyLeave.Size = new System.Drawing.Size(224, 24);
            this.lblEarlyLeave.TabIndex = 61;
            this.lblEarlyLeave.Text = "lblEarlyLeave";
            // 
            // lblElMinute
            // 
            appearance18.TextVAlignAsString = "Middle";
            this.lblElMinute.Appearance = appearance18;
            this.lblElMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblElMinute.Location = new System.Drawing.Point(328, 213);
            this.lblElMinute.Name = "lblElMinute";
            this.lblElMinute.Size = new System.Drawing.Size(45, 24);
            this.lblElMinute.TabIndex = 65;
            this.lblElMinute.Text = "lblElMinute";
            // 
            // lblLateLeave
            // 
            appearance19.TextVAlignAsString = "Middle";
            this.lblLateLeave.Appearance = appearance19;
            this.lblLateLeave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLateLeave.Location = new System.Drawing.Point(379, 213);
            this.lblLateLeave.Name = "lblLateLeave";
            this.lblLateLeave.Size = new System.Drawing.Size(154, 24);
            this.lblLateLeave.TabIndex = 62;
            this.lblLateLeave.Text = "lblLateLeave";
            // 
            // tbxLateLeave
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.tbxLateLeave.Appearance = appearance20;
            this.tbxLateLeave.AutoSize = false;
            this.tbxLateLeave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxLateLeave.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbxLateLeave.InputMask = "nnnn";
            this.tbxLateLeave.Location = new System.Drawing.Point(539, 213);
            this.tbxLateLeave.Name = "tbxLateLeave";
            this.tbxLateLeave.NullText = "0000";
            this.tbxLateLeave.Size = new System.Drawing.Size(89, 24);
            this.tbxLateLeave.TabIndex = 74;
            // 
            // lblLlMinute
            // 
            appearance21.TextVAlignAsString = "Middle";
            this.lblLlMinute.Appearance = appearance21;
            this.lblLlMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLlMinute.Location = new System.Drawing.Point(634, 213);
            this.lblLlMinute.Name = "lblLlMinute";
            this.lblLlMinute.Size = new System.Drawing.Size(45, 24);
            this.lblLlMinute.TabIndex = 66;
            this.lblLlMinute.Text = "lblLlMinute";
            // 
            // chkRangeAllowTime
            // 
            appearance22.TextVAlignAsString = "Middle";
            this.chkRangeAllowTime.Appearance = appearance22;
            this.tableLayoutPanel1.SetColumnSpan(this.chkRangeAllowTime, 7);
            this.chkRangeAllowTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRangeAllowTime.Location = new System.Drawing.Point(3, 153);
            this.chkRangeAllowTime.Name = "chkRangeAllowTime";
            this.chkRangeAllowTime.Size = new System.Drawing.Size(697, 24);
            this.chkRangeAllowTime.TabIndex = 56;
            this.chkRangeAllowTime.Text = "chkRangeAllowTime";
            // 
            // cmbOverTime
            // 
            this.cmbOverTime.AutoSize = false;
            this.cmbOverTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbOverTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOverTime.Location = new System.Drawing.Point(233, 243);
            this.cmbOverTime.Name = "cmbOverTime";
            this.cmbOverTime.Size = new System.Drawing.Size(89, 24);
            this.cmbOverTime.TabIndex = 7;
            // 
            // lblShiftClosingTime
            // 
            appearance23.TextVAlignAsString = "Middle";
            this.lblShiftClosingTime.Appearance = appearance23;
            this.lblShiftClosingTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShiftClosingTime.Location = new System.Drawing.Point(3, 393);
            this.lblShiftClosingTime.Name = "lblShiftClosingTime";
            this.lblShiftClosingTime.Size = new System.Drawing.Size(224, 24);
            this.lblShiftClosingTime.TabIndex = 69;
            this.lblShiftClosingTime.Text = "lblShiftClosingTime";
            // 
            // lblStandardWorkingTime
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextVAlignAsString = "Middle";
            this.lblStandardWorkingTime.Appearance = appearance24;
            this.lblStandardWorkingTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStandardWorkingTime.Location = new System.Drawing.Point(3, 333);
            this.lblStandardWorkingTime.Name = "lblStandardWorkingTime";
            this.lblStandardWorkingTime.Size = new System.Drawing.Size(224, 24);
            this.lblStandardWorkingTime.TabIndex = 81;
            this.lblStandardWorkingTime.Text = "lblStandardWorkingTime";
            // 
            // lblEndTimeF
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextVAlignAsString = "Middle";
            this.lblEndTimeF.Appearance = appearance25;
            this.lblEndTimeF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEndTimeF.Location = new System.Drawing.Point(379, 363);
            this.lblEndTimeF.Name = "lblEndTimeF";
            this.lblEndTimeF.Size = new System.Drawing.Size(154, 24);
            this.lblEndTimeF.TabIndex = 82;
            this.lblEndTimeF.Text = "lblEndTimeF";
            // 
            // lblStartTimeF
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextVAlignAsString = "Middle";
            this.lblStartTimeF.Appearance = appearance26;
            this.lblStartTimeF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStartTimeF.Location = new System.Drawing.Point(3, 363);
            this.lblStartTimeF.Name = "lblStartTimeF";
            this.lblStartTimeF.Size = new System.Drawing.Size(224, 24);
            this.lblStartTimeF.TabIndex = 80;
            this.lblStartTimeF.Text = "lblStartTimeF";
            // 
            // tbxStartTimeF
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.tbxStartTimeF.Appearance = appearance27;
            this.tbxStartTimeF.AutoSize = false;
            this.tbxStartTimeF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxStartTimeF.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbxStartTimeF.InputMask = "hh:mm";
            this.tbxStartTimeF.Location = new System.Drawing.Point(233, 363);
            this.tbxStartTimeF.Name = "tbxStartTimeF";
            this.tbxStartTimeF.Size = new System.Drawing.Size(89, 24);
            this.tbxStartTimeF.TabIndex = 83;
            this.tbxStartTimeF.Text = ":";
            // 
            // tbxEndTimeF
            // 
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.tbxEndTimeF.Appearance = appearance28;
            this.tbxEndTimeF.AutoSize = false;
            this.tbxEndTimeF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEndTimeF.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbxEndTimeF.InputMask = "hh:mm";
            this.tbxEndTimeF.Location = new System.Drawing.Point(539, 363);
            this.tbxEndTimeF.Name = "tbxEndTimeF";
            this.tbxEndTimeF.Size = new System.Drawing.Size(89, 24);
            this.tbxEndTimeF.TabIndex = 84;
            this.tbxEndTimeF.Text = ":";
            // 
            // cmbStartDateF
            // 
            this.cmbStartDateF.AutoSize = false;
            this.cmbStartDateF.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbStartDateF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStartDateF.Location = new System.Drawing.Point(328, 363);
            this.cmbStartDateF.Name = "cmbStartDateF";
            this.cmbStartDateF.Size = new System.Drawing.Size(45, 24);
            this.cmbStartDateF.TabIndex = 85;
            // 
            // cmbEndDateF
            // 
            this.cmbEndDateF.AutoSize = false;
            this.cmbEndDateF.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbEndDateF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEndDateF.Location = new System.Drawing.Point(634, 363);
            this.cmbEndDateF.Name = "cmbEndDateF";
            this.cmbEndDateF.Size = new System.Drawing.Size(45, 24);
            this.cmbEndDateF.TabIndex = 86;
            // 
            // cmbShiftClosingTime
            // 
            this.cmbShiftClosingTime.AutoSize = false;
            this.cmbShiftClosingTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbShiftClosingTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbShiftClosingTime.Location = new System.Drawing.Point(328, 393);
            this.cmbShiftClosingTime.Name = "cmbShiftClosingTime";
            this.cmbShiftClosingTime.Size = new System.Drawing.Size(45, 24);
            this.cmbShiftClosingTime.TabIndex = 70;
            // 
            // tbxShiftClosingTime
            // 
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            this.tbxShiftClosingTime.Appearance = appearance29;
            this.tbxShiftClosingTime.AutoSize = false;
            this.tbxShiftClosingTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxShiftClosingTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbxShiftClosingTime.InputMask = "hh:mm";
            this.tbxShiftClosingTime.Location = new System.Drawing.Point(233, 393);
            this.tbxShiftClosingTime.Name = "tbxShiftClosingTime";
            this.tbxShiftClosingTime.Size = new System.Drawing.Size(89, 24);
            this.tbxShiftClosingTime.TabIndex = 87;
            this.tbxShiftClosingTime.Text = ":";
            // 
            // tbxStandardWorkingTimeF
            // 
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.tbxStandardWorkingTimeF.Appearance = appearance30;
            this.tbxStandardWorkingTimeF.AutoSize = false;
            this.tbxStandardWorkingTimeF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxStandardWorkingTimeF.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbxStandardWorkingTimeF.InputMask = "hh:mm";
            this.tbxStandardWorkingTimeF.Location = new System.Drawing.Point(233, 333);
            this.tbxStandardWorkingTimeF.Name = "tbxStandardWorkingTimeF";
            this.tbxStandardWorkingTimeF.Size = new System.Drawing.Size(89, 24);
            this.tbxStandardWorkingTimeF.TabIndex = 79;
            this.tbxStandardWorkingTimeF.Text = ":";
            // 
            // tbxEarlyAttendance
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.TextHAlignAsString = "Left";
            appearance31.TextVAlignAsString = "Middle";
            this.tbxEarlyAttendance.Appearance = appearance31;
            this.tbxEarlyAttendance.AutoSize = false;
            this.tbxEarlyAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEarlyAttendance.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbxEarlyAttendance.InputMask = "nnnn";
            this.tbxEarlyAttendance.Location = new System.Drawing.Point(233, 183);
            this.tbxEarlyAttendance.Name = "tbxEarlyAttendance";
            this.tbxEarlyAttendance.NullText = "0000";
            this.tbxEarlyAttendance.Size = new System.Drawing.Size(89, 24);
            this.tbxEarlyAttendance.TabIndex = 71;
            // 
            // tbxEarlyLeave
            // 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.TextHAlignAsString = "Left";
            appearance32.TextVAlignAsString = "Middle";
            this.tbxEarlyLeave.Appearance = appearance32;
            this.tbxEarlyLeave.AutoSize = false;
            this.tbxEarlyLeave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEarlyLeave.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tbxEarlyLeave.InputMask = "nnnn";
            this.tbxEarlyLeave.Location = new System.Drawing.Point(233, 213);
            this.tbxEarlyLeave.Name = "tbxEarlyLeave";
            this.tbxEarlyLeave.NullText = "0000";
            this.tbxEarlyLeave.Size = new System.Drawing.Size(89, 24);
            this.tbxEarlyLeave.TabIndex = 73;
            // 
            // rbtFreeWorkCodeType
            // 
            appearance33.TextVAlignAsString = "Middle";
            this.rbtFreeWorkCodeType.Appearance = appearance33;
            this.rbtFreeWorkCodeType.BackColor = System.Drawing.Color.Transparent;
            this.rbtFreeWorkCodeType.BackColorInternal = System.Drawing.Color.Transparent;
            this.rbtFreeWorkCodeType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.rbtFreeWorkCodeType, 7);
            this.rbtFreeWorkCodeType.Dock = System.Windows.Forms.DockStyle.Fill;
            valueListItem3.DataValue = "rbtNotUseWorkTime";
            valueListItem3.DisplayText = "rbtNotUseWorkTime";
            valueListItem4.DataValue = "rbtUseWorkTime";
            valueListItem4.DisplayText = "rbtUseWorkTime";
            this.rbtFreeWorkCodeType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.rbtFreeWorkCodeType.ItemSpacingVertical = 9;
            this.rbtFreeWorkCodeType.Location = new System.Drawing.Point(3, 303);
            this.rbtFreeWorkCodeType.Name = "rbtFreeWorkCodeType";
            this.rbtFreeWorkCodeType.Size = new System.Drawing.Size(697, 24);
            this.rbtFreeWorkCodeType.TabIndex = 77;
            // 
            // lblMealTimeName
            // 
            appearance34.TextHAlignAsString = "Left";
            appearance34.TextVAlignAsString = "Middle";
            this.lblMealTimeName.Appearance = appearance34;
            this.lblMealTimeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMealTimeName.Location = new System.Drawing.Point(3, 273);
            this.lblMealTimeName.Name = "lblMealTimeName";
            this.lblMealTimeName.Size = new System.Drawing.Size(224, 24);
            this.lblMealTimeName.TabIndex = 88;
            this.lblMealTimeName.Text = "lblMealTimeName";
            // 
            // lblBreakTimeName
            // 
            appearance35.TextHAlignAsString = "Left";
            appearance35.TextVAlignAsString = "Middle";
            this.lblBreakTimeName.Appearance = appearance35;
            this.lblBreakTimeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBreakTimeName.Location = new System.Drawing.Point(379, 273);
            this.lblBreakTimeName.Name = "lblBreakTimeName";
            this.lblBreakTimeName.Size = new System.Drawing.Size(154, 24);
            this.lblBreakTimeName.TabIndex = 89;
            this.lblBreakTimeName.Text = "lblBreakTimeName";
            // 
            // cmbMealTime
            // 
            this.cmbMealTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbMealTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMealTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbMealTime.Location = new System.Drawing.Point(233, 273);
            this.cmbMealTime.Name = "cmbMealTime";
            this.cmbMealTime.Size = new System.Drawing.Size(89, 23);
            this.cmbMealTime.TabIndex = 90;
            // 
            // cmbBreakTime
            // 
            this.cmbBreakTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbBreakTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBreakTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbBreakTime.Location = new System.Drawing.Point(539, 273);
            this.cmbBreakTime.Name = "cmbBreakTime";
            this.cmbBreakTime.Size = new System.Drawing.Size(89, 23);
            this.cmbBreakTime.TabIndex = 91;
            // 
            // RegWorkCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 600);
            this.MinimumSize = new System.Drawing.Size(711, 450);
            this.Name = "RegWorkCodeForm";
            this.Text = "RegWorkCodeForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxWorkCodeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtAttendanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOverTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStartDateF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEndDateF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShiftClosingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtFreeWorkCodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMealTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBreakTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxWorkCodeName;
        private Infragistics.Win.Misc.UltraLabel lblWorkCodeName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Jalrevio.Forms.StarControls.Titler titWorkCodeInfo;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxStartTime;
        private Infragistics.Win.Misc.UltraLabel lblEndTime;
        private Infragistics.Win.Misc.UltraLabel lblStartTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxEndTime;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEndDate;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbStartDate;
        private Infragistics.Win.Misc.UltraLabel lblOverTime;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblCompany;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOverTime;
        private Infragistics.Win.Misc.UltraLabel lblEarlyAttendance;
        private Infragistics.Win.Misc.UltraLabel lblLateAttendance;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRangeAllowTime;
        private Infragistics.Win.Misc.UltraLabel lblEarlyLeave;
        private Infragistics.Win.Misc.UltraLabel lblLateLeave;
        private Infragistics.Win.Misc.UltraLabel lblEaMinute;
        private Infragistics.Win.Misc.UltraLabel lblLaMinute;
        private Infragistics.Win.Misc.UltraLabel lblElMinute;
        private Infragistics.Win.Misc.UltraLabel lblLlMinute;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxEarlyAttendance;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxLateAttendance;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxEarlyLeave;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxLateLeave;
        private Infragistics.Win.Misc.UltraLabel lblWorkCodeType;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbtAttendanceType;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbtFreeWorkCodeType;
        private Infragistics.Win.Misc.UltraLabel lblShiftClosingTime;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbShiftClosingTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxStandardWorkingTimeF;
        private Infragistics.Win.Misc.UltraLabel lblStandardWorkingTime;
        private Infragistics.Win.Misc.UltraLabel lblEndTimeF;
        private Infragistics.Win.Misc.UltraLabel lblStartTimeF;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxStartTimeF;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxEndTimeF;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbStartDateF;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEndDateF;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxShiftClosingTime;
        private Infragistics.Win.Misc.UltraLabel lblMealTimeName;
        private Infragistics.Win.Misc.UltraLabel lblBreakTimeName;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMealTime;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbBreakTime;
    }
}
