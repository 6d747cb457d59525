namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    using System.Windows.Forms;
    partial class SearchCardHolderForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblEmployeeName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxEmployeeNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmployeeNum = new Infragistics.Win.Misc.UltraLabel();
            this.tbxEmployeeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxConditionValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbConditionName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mkeStartCardNo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mkeEndCardNo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblIssueDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardNo = new Infragistics.Win.Misc.UltraLabel();
            this.btnDeviceView = new Infragistics.Win.Misc.UltraButton();
            this.treeDevice = new Infragistics.Win.UltraWinTree.UltraTree();
            this.datePscIssueStDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.datePscIssueEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbxIssue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblAvailableDate = new Infragistics.Win.Misc.UltraLabel();
            this.cbxAvailable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dateAvailableStDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dateAvailableEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccessGroupSearch = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAccessGroupSearch = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLiftAccessGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccessGroup = new Infragistics.Win.Misc.UltraLabel();
            this.cmbLiftAccessGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbAccessGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDepartment = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDepartment = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxConditionValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConditionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePscIssueStDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePscIssueEndDate)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateAvailableStDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAvailableEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessGroupSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiftAccessGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            this.pnlSearch.Size = new System.Drawing.Size(1000, 220);
            // 
            // tabctrlBase
            // 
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
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(1000, 220);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSearch.Location = new System.Drawing.Point(643, 1);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(94, 32);
            this.btnSearch.TabIndex = 38;
            this.btnSearch.Text = "btnSearch";
            // 
            // lblEmployeeName
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.lblEmployeeName.Appearance = appearance1;
            this.lblEmployeeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmployeeName.Location = new System.Drawing.Point(3, 37);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(124, 28);
            this.lblEmployeeName.TabIndex = 37;
            this.lblEmployeeName.Text = "lblEmployeeName";
            // 
            // tbxEmployeeNum
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxEmployeeNum, 3);
            this.tbxEmployeeNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEmployeeNum.Location = new System.Drawing.Point(163, 3);
            this.tbxEmployeeNum.Name = "tbxEmployeeNum";
            this.tbxEmployeeNum.Size = new System.Drawing.Size(280, 21);
            this.tbxEmployeeNum.TabIndex = 36;
            // 
            // lblEmployeeNum
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.lblEmployeeNum.Appearance = appearance2;
            this.lblEmployeeNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmployeeNum.Location = new System.Drawing.Point(3, 3);
            this.lblEmployeeNum.Name = "lblEmployeeNum";
            this.lblEmployeeNum.Size = new System.Drawing.Size(124, 28);
            this.lblEmployeeNum.TabIndex = 39;
            this.lblEmployeeNum.Text = "lblEmployeeNum";
            // 
            // tbxEmployeeName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxEmployeeName, 3);
            this.tbxEmployeeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEmployeeName.Location = new System.Drawing.Point(163, 37);
            this.tbxEmployeeName.Name = "tbxEmployeeName";
            this.tbxEmployeeName.Size = new System.Drawing.Size(280, 21);
            this.tbxEmployeeName.TabIndex = 40;
            // 
            // tbxConditionValue
            // 
            this.tbxConditionValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxConditionValue.Location = new System.Drawing.Point(163, 71);
            this.tbxConditionValue.Name = "tbxConditionValue";
            this.tbxConditionValue.Size = new System.Drawing.Size(122, 21);
            this.tbxConditionValue.TabIndex = 41;
            // 
            // cmbConditionName
            // 
            this.cmbConditionName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbConditionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbConditionName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbConditionName.Location = new System.Drawing.Point(3, 71);
            this.cmbConditionName.Name = "cmbConditionName";
            this.cmbConditionName.Size = new System.Drawing.Size(124, 21);
            this.cmbConditionName.TabIndex = 42;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(291, 100);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(24, 23);
            this.ultraLabel1.TabIndex = 82;
            this.ultraLabel1.Text = "~";
            // 
            // mkeStartCardNo
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.mkeStartCardNo.Appearance = appearance4;
            this.mkeStartCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mkeStartCardNo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Number;
            this.mkeStartCardNo.InputMask = "nnnnnnnnnn";
            this.mkeStartCardNo.Location = new System.Drawing.Point(163, 158);
            this.mkeStartCardNo.Name = "mkeStartCardNo";
            this.mkeStartCardNo.Size = new System.Drawing.Size(122, 21);
            this.mkeStartCardNo.TabIndex = 83;
            // 
            // ultraLabel2
            // 
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel2.Location = new System.Drawing.Point(291, 158);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(24, 23);
            this.ultraLabel2.TabIndex = 84;
            this.ultraLabel2.Text = "~";
            // 
            // mkeEndCardNo
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.mkeEndCardNo.Appearance = appearance6;
            this.mkeEndCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mkeEndCardNo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Number;
            this.mkeEndCardNo.InputMask = "nnnnnnnnnn";
            this.mkeEndCardNo.Location = new System.Drawing.Point(321, 158);
            this.mkeEndCardNo.Name = "mkeEndCardNo";
            this.mkeEndCardNo.Size = new System.Drawing.Size(122, 21);
            this.mkeEndCardNo.TabIndex = 85;
            // 
            // lblIssueDate
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.lblIssueDate.Appearance = appearance7;
            this.lblIssueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIssueDate.Location = new System.Drawing.Point(3, 100);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(124, 23);
            this.lblIssueDate.TabIndex = 86;
            this.lblIssueDate.Text = "lblIssueDate";
            // 
            // lblCardNo
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.lblCardNo.Appearance = appearance8;
            this.lblCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardNo.Location = new System.Drawing.Point(3, 158);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(124, 23);
            this.lblCardNo.TabIndex = 87;
            this.lblCardNo.Text = "lblCardNo.";
            // 
            // btnDeviceView
            // 
            this.btnDeviceView.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDeviceView.Location = new System.Drawing.Point(643, 35);
            this.btnDeviceView.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnDeviceView.Name = "btnDeviceView";
            this.btnDeviceView.Size = new System.Drawing.Size(94, 32);
            this.btnDeviceView.TabIndex = 38;
            this.btnDeviceView.Text = "장비보기";
            // 
            // treeDevice
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.treeDevice, 2);
            this.treeDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDevice.Location = new System.Drawing.Point(743, 3);
            this.treeDevice.Name = "treeDevice";
            override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            this.treeDevice.Override = override1;
            this.tableLayoutPanel1.SetRowSpan(this.treeDevice, 7);
            this.treeDevice.Size = new System.Drawing.Size(254, 207);
            this.treeDevice.TabIndex = 88;
            this.treeDevice.Enter += new System.EventHandler(this.treeDevice_Enter);
            // 
            // datePscIssueStDate
            // 
            this.datePscIssueStDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.datePscIssueStDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datePscIssueStDate.Location = new System.Drawing.Point(163, 100);
            this.datePscIssueStDate.MaskInput = "{date}";
            this.datePscIssueStDate.Name = "datePscIssueStDate";
            this.datePscIssueStDate.Size = new System.Drawing.Size(122, 21);
            this.datePscIssueStDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.datePscIssueStDate.TabIndex = 91;
            this.datePscIssueStDate.Value = null;
            // 
            // datePscIssueEndDate
            // 
            this.datePscIssueEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.datePscIssueEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datePscIssueEndDate.Location = new System.Drawing.Point(321, 100);
            this.datePscIssueEndDate.MaskInput = "{date}";
            this.datePscIssueEndDate.Name = "datePscIssueEndDate";
            this.datePscIssueEndDate.Size = new System.Drawing.Size(122, 21);
            this.datePscIssueEndDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.datePscIssueEndDate.TabIndex = 92;
            this.datePscIssueEndDate.Value = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel1.Controls.Add(this.lblEmployeeNum, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.treeDevice, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.datePscIssueEndDate, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnDeviceView, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.mkeEndCardNo, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblEmployeeName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.datePscIssueStDate, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbConditionName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblIssueDate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.mkeStartCardNo, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCardNo, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.tbxEmployeeNum, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxEmployeeName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxConditionValue, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbxIssue, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAvailableDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbxAvailable, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateAvailableStDate, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateAvailableEndDate, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompany, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCompany, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAccessGroupSearch, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cmbAccessGroupSearch, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblLiftAccessGroup, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAccessGroup, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmbLiftAccessGroup, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.cmbAccessGroup, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDepartment, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbDepartment, 6, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 220);
            this.tableLayoutPanel1.TabIndex = 93;
            // 
            // cbxIssue
            // 
            this.cbxIssue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxIssue.Location = new System.Drawing.Point(133, 100);
            this.cbxIssue.Name = "cbxIssue";
            this.cbxIssue.Size = new System.Drawing.Size(24, 23);
            this.cbxIssue.TabIndex = 93;
            // 
            // lblAvailableDate
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.lblAvailableDate.Appearance = appearance10;
            this.lblAvailableDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAvailableDate.Location = new System.Drawing.Point(3, 129);
            this.lblAvailableDate.Name = "lblAvailableDate";
            this.lblAvailableDate.Size = new System.Drawing.Size(124, 23);
            this.lblAvailableDate.TabIndex = 94;
            this.lblAvailableDate.Text = "lblAvailableDate";
            // 
            // cbxAvailable
            // 
            this.cbxAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxAvailable.Location = new System.Drawing.Point(133, 129);
            this.cbxAvailable.Name = "cbxAvailable";
            this.cbxAvailable.Size = new System.Drawing.Size(24, 23);
            this.cbxAvailable.TabIndex = 95;
            // 
            // dateAvailableStDate
            // 
            this.dateAvailableStDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dateAvailableStDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateAvailableStDate.Location = new System.Drawing.Point(163, 129);
            this.dateAvailableStDate.Name = "dateAvailableStDate";
            this.dateAvailableStDate.Size = new System.Drawing.Size(122, 21);
            this.dateAvailableStDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dateAvailableStDate.TabIndex = 96;
            // 
            // dateAvailableEndDate
            // 
            this.dateAvailableEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dateAvailableEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateAvailableEndDate.Location = new System.Drawing.Point(321, 129);
            this.dateAvailableEndDate.Name = "dateAvailableEndDate";
            this.dateAvailableEndDate.Size = new System.Drawing.Size(122, 21);
            this.dateAvailableEndDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dateAvailableEndDate.TabIndex = 97;
            // 
            // ultraLabel4
            // 
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance11;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel4.Location = new System.Drawing.Point(291, 129);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(24, 23);
            this.ultraLabel4.TabIndex = 98;
            this.ultraLabel4.Text = "~";
            // 
            // cmbCompany
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmbCompany, 2);
            this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompany.Location = new System.Drawing.Point(579, 100);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(158, 21);
            this.cmbCompany.TabIndex = 101;
            // 
            // lblCompany
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.lblCompany.Appearance = appearance12;
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompany.Location = new System.Drawing.Point(449, 100);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(124, 23);
            this.lblCompany.TabIndex = 99;
            this.lblCompany.Text = "lblCompany";
            // 
            // lblAccessGroupSearch
            // 
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.lblAccessGroupSearch.Appearance = appearance13;
            this.lblAccessGroupSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccessGroupSearch.Location = new System.Drawing.Point(3, 187);
            this.lblAccessGroupSearch.Name = "lblAccessGroupSearch";
            this.lblAccessGroupSearch.Size = new System.Drawing.Size(124, 23);
            this.lblAccessGroupSearch.TabIndex = 103;
            this.lblAccessGroupSearch.Text = "lblAccessGroupSearch";
            // 
            // cmbAccessGroupSearch
            // 
            this.cmbAccessGroupSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAccessGroupSearch.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAccessGroupSearch.Location = new System.Drawing.Point(163, 187);
            this.cmbAccessGroupSearch.Name = "cmbAccessGroupSearch";
            this.cmbAccessGroupSearch.Size = new System.Drawing.Size(122, 21);
            this.cmbAccessGroupSearch.TabIndex = 104;
            // 
            // lblLiftAccessGroup
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.lblLiftAccessGroup.Appearance = appearance14;
            this.lblLiftAccessGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLiftAccessGroup.Location = new System.Drawing.Point(449, 187);
            this.lblLiftAccessGroup.Name = "lblLiftAccessGroup";
            this.lblLiftAccessGroup.Size = new System.Drawing.Size(124, 23);
            this.lblLiftAccessGroup.TabIndex = 100;
            this.lblLiftAccessGroup.Text = "lblLiftAccessGroup";
            // 
            // lblAccessGroup
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.lblAccessGroup.Appearance = appearance15;
            this.lblAccessGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccessGroup.Location = new System.Drawing.Point(449, 158);
            this.lblAccessGroup.Name = "lblAccessGroup";
            this.lblAccessGroup.Size = new System.Drawing.Size(124, 23);
            this.lblAccessGroup.TabIndex = 100;
            this.lblAccessGroup.Text = "lblAccessGroup";
            // 
            // cmbLiftAccessGroup
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmbLiftAccessGroup, 2);
            this.cmbLiftAccessGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLiftAccessGroup.Location = new System.Drawing.Point(579, 187);
            this.cmbLiftAccessGroup.Name = "cmbLiftAccessGroup";
            this.cmbLiftAccessGroup.Size = new System.Drawing.Size(158, 21);
            this.cmbLiftAccessGroup.TabIndex = 102;
            // 
            // cmbAccessGroup
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmbAccessGroup, 2);
            this.cmbAccessGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAccessGroup.Location = new System.Drawing.Point(579, 158);
            this.cmbAccessGroup.Name = "cmbAccessGroup";
            this.cmbAccessGroup.Size = new System.Drawing.Size(158, 21);
            this.cmbAccessGroup.TabIndex = 102;
            // 
            // lblDepartment
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.lblDepartment.Appearance = appearance16;
            this.lblDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDepartment.Location = new System.Drawing.Point(449, 129);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(124, 23);
            this.lblDepartment.TabIndex = 105;
            this.lblDepartment.Text = "lblDepartment";
            // 
            // cmbDepartment
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmbDepartment, 2);
            this.cmbDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDepartment.Location = new System.Drawing.Point(579, 129);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Size = new System.Drawing.Size(158, 21);
            this.cmbDepartment.TabIndex = 106;
            // 
            // SearchCardHolderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchCardHolderForm";
            this.Size = new System.Drawing.Size(1000, 1062);
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxConditionValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConditionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePscIssueStDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePscIssueEndDate)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateAvailableStDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAvailableEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessGroupSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiftAccessGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
