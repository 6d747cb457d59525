namespace Jalrevio.Enterprise.Setting
{
    partial class RegReaderPointForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ttlIsUseSet = new Forms.StarControls.Titler();
            cmbPlanUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cmbIcon = new Infragistics.Win.UltraWinGrid.UltraCombo();
            cmbTimeScheduleUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            lblUse = new Infragistics.Win.Misc.UltraLabel();
            lblIcon = new Infragistics.Win.Misc.UltraLabel();
            ttlInputTypeSignalSet = new Forms.StarControls.Titler();
            cmbIsUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ttlMapIconSet = new Forms.StarControls.Titler();
            ttlTimeScheduleSet = new Forms.StarControls.Titler();
            cmbBldFld = new Infragistics.Win.UltraWinGrid.UltraCombo();
            lblMap = new Infragistics.Win.Misc.UltraLabel();
            ttlInputNameSet = new Forms.StarControls.Titler();
            lblInputName = new Infragistics.Win.Misc.UltraLabel();
            ttlBuildingFloorSet = new Forms.StarControls.Titler();
            txbInpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblBLF = new Infragistics.Win.Misc.UltraLabel();
            lblInputType = new Infragistics.Win.Misc.UltraLabel();
            lblSignalType = new Infragistics.Win.Misc.UltraLabel();
            cmbTimeSchedule = new Infragistics.Win.UltraWinGrid.UltraCombo();
            cmbType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cmbSignalType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            lblTimeSchedule = new Infragistics.Win.Misc.UltraLabel();
            panel3 = new System.Windows.Forms.Panel();
            picInActiveImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            lblInActive = new Infragistics.Win.Misc.UltraLabel();
            lblActive = new Infragistics.Win.Misc.UltraLabel();
            picActiveImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            lblDescription = new Infragistics.Win.Misc.UltraLabel();
            tbxInpDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            pnlNetwork = new System.Windows.Forms.Panel();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            tbxIP = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            tbxPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            pnlSerial = new System.Windows.Forms.Panel();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            tbxSerialPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cmbItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            lblInputItem = new Infragistics.Win.Misc.UltraLabel();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            ttlOutput_01_07 = new Forms.StarControls.Titler();
            lblOutputTime_02 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_03 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_04 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_05 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_06 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_07 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_01 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_08 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_09 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_10 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_11 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_12 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_13 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_14 = new Infragistics.Win.Misc.UltraLabel();
            lblOutputTime_15 = new Infragistics.Win.Misc.UltraLabel();
            uCmbOutput01 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput02 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput03 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput04 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput05 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput06 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput07 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput08 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput09 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            uCmbOutput15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ttlOutput_08_11 = new Forms.StarControls.Titler();
            ttlOutput_12_15 = new Forms.StarControls.Titler();
            cmbDoor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            rbtnBLDFLD = new System.Windows.Forms.RadioButton();
            rbtnDoor = new System.Windows.Forms.RadioButton();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ttlSelectSite = new Forms.StarControls.Titler();
            ttlSelectLoopDevice = new Forms.StarControls.Titler();
            lblSite = new Infragistics.Win.Misc.UltraLabel();
            cmbDevice = new Infragistics.Win.UltraWinGrid.UltraCombo();
            lblLoop = new Infragistics.Win.Misc.UltraLabel();
            cmbLoop = new Infragistics.Win.UltraWinGrid.UltraCombo();
            lblDevice = new Infragistics.Win.Misc.UltraLabel();
            cmbSite = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ttlSelectInput = new Forms.StarControls.Titler();
            grdIn = new Infragistics.Win.UltraWinGrid.UltraGrid();
            txtDeviceType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            panel2 = new System.Windows.Forms.Panel();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            tabInput = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ultraTabPageControl1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbPlanUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTimeScheduleUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbIsUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbBldFld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txbInpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTimeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSignalType)).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbxInpDescription)).BeginInit();
            pnlNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbxIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbxPort)).BeginInit();
            pnlSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbxSerialPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbItem)).BeginInit();
            ultraTabPageControl2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbDoor)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDeviceType)).BeginInit();
            panel2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tabInput)).BeginInit();
            tabInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.panel2);
            this._pnlBase.Controls.Add(this.cmbDoor);
            this._pnlBase.Controls.Add(this.rbtnBLDFLD);
            this._pnlBase.Controls.Add(this.rbtnDoor);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(1012, 750);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.panel2,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.cmbDoor,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnBLDFLD,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor,
            this.rbtnDoor});
            this.tabctrlBase.Size = new System.Drawing.Size(1012, 750);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(tableLayoutPanel2);
            ultraTabPageControl1.Controls.Add(this.pnlNetwork);
            ultraTabPageControl1.Controls.Add(this.pnlSerial);
            ultraTabPageControl1.Controls.Add(this.cmbItem);
            ultraTabPageControl1.Controls.Add(this.lblInputItem);
            ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new System.Drawing.Size(1008, 549);
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 7;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            tableLayoutPanel2.Controls.Add(this.ttlIsUseSet, 0, 0);
            tableLayoutPanel2.Controls.Add(this.cmbPlanUse, 4, 5);
            tableLayoutPanel2.Controls.Add(this.cmbIcon, 4, 6);
            tableLayoutPanel2.Controls.Add(this.cmbTimeScheduleUse, 4, 1);
            tableLayoutPanel2.Controls.Add(this.lblUse, 0, 1);
            tableLayoutPanel2.Controls.Add(this.lblIcon, 3, 6);
            tableLayoutPanel2.Controls.Add(this.ttlInputTypeSignalSet, 0, 4);
            tableLayoutPanel2.Controls.Add(this.cmbIsUse, 1, 1);
            tableLayoutPanel2.Controls.Add(this.ttlMapIconSet, 3, 4);
            tableLayoutPanel2.Controls.Add(this.ttlTimeScheduleSet, 3, 0);
            tableLayoutPanel2.Controls.Add(this.cmbBldFld, 4, 3);
            tableLayoutPanel2.Controls.Add(this.lblMap, 3, 5);
            tableLayoutPanel2.Controls.Add(this.ttlInputNameSet, 0, 2);
            tableLayoutPanel2.Controls.Add(this.lblInputName, 0, 3);
            tableLayoutPanel2.Controls.Add(this.ttlBuildingFloorSet, 3, 2);
            tableLayoutPanel2.Controls.Add(this.txbInpName, 1, 3);
            tableLayoutPanel2.Controls.Add(this.lblBLF, 3, 3);
            tableLayoutPanel2.Controls.Add(this.lblInputType, 0, 5);
            tableLayoutPanel2.Controls.Add(this.lblSignalType, 0, 6);
            tableLayoutPanel2.Controls.Add(this.cmbTimeSchedule, 5, 1);
            tableLayoutPanel2.Controls.Add(this.cmbType, 1, 5);
            tableLayoutPanel2.Controls.Add(this.cmbSignalType, 1, 6);
            tableLayoutPanel2.Controls.Add(this.lblTimeSchedule, 3, 1);
            tableLayoutPanel2.Controls.Add(this.panel3, 6, 5);
            tableLayoutPanel2.Controls.Add(this.lblDescription, 0, 7);
            tableLayoutPanel2.Controls.Add(this.tbxInpDescription, 1, 7);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 8;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.Size = new System.Drawing.Size(1008, 549);
            tableLayoutPanel2.TabIndex = 215;
            // 
            // ttlIsUseSet
            // 
            this.ttlIsUseSet.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.SetColumnSpan(this.ttlIsUseSet, 2);
            this.ttlIsUseSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlIsUseSet.ForeColor = System.Drawing.Color.Black;
            this.ttlIsUseSet.Location = new System.Drawing.Point(3, 0);
            this.ttlIsUseSet.Name = "ttlIsUseSet";
            this.ttlIsUseSet.Size = new System.Drawing.Size(516, 30);
            this.ttlIsUseSet.TabIndex = 178;
            this.ttlIsUseSet.Text = "ttlIsUseSet";
            // 
            // cmbPlanUse
            // 
            tableLayoutPanel2.SetColumnSpan(this.cmbPlanUse, 2);
            this.cmbPlanUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPlanUse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPlanUse.Location = new System.Drawing.Point(650, 153);
            this.cmbPlanUse.Name = "cmbPlanUse";
            this.cmbPlanUse.Size = new System.Drawing.Size(250, 23);
            this.cmbPlanUse.TabIndex = 210;
            // 
            // cmbIcon
            // 
            this.cmbIcon.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            tableLayoutPanel2.SetColumnSpan(this.cmbIcon, 2);
            this.cmbIcon.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbIcon.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbIcon.Location = new System.Drawing.Point(650, 183);
            this.cmbIcon.Name = "cmbIcon";
            this.cmbIcon.Size = new System.Drawing.Size(250, 24);
            this.cmbIcon.TabIndex = 200;
            // 
            // cmbTimeScheduleUse
            // 
            this.cmbTimeScheduleUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTimeScheduleUse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTimeScheduleUse.Location = new System.Drawing.Point(650, 33);
            this.cmbTimeScheduleUse.Name = "cmbTimeScheduleUse";
            this.cmbTimeScheduleUse.Size = new System.Drawing.Size(74, 23);
            this.cmbTimeScheduleUse.TabIndex = 214;
            // 
            // lblUse
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance1.TextVAlignAsString = "Middle";
            this.lblUse.Appearance = appearance1;
            this.lblUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse.Location = new System.Drawing.Point(3, 33);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(104, 24);
            this.lblUse.TabIndex = 148;
            this.lblUse.Text = "lblUse";
            // 
            // lblIcon
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.lblIcon.Appearance = appearance3;
            this.lblIcon.Location = new System.Drawing.Point(540, 183);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(93, 24);
            this.lblIcon.TabIndex = 199;
            this.lblIcon.Text = "lblIcon";
            // 
            // ttlInputTypeSignalSet
            // 
            this.ttlInputTypeSignalSet.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.SetColumnSpan(this.ttlInputTypeSignalSet, 2);
            this.ttlInputTypeSignalSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlInputTypeSignalSet.ForeColor = System.Drawing.Color.Black;
            this.ttlInputTypeSignalSet.Location = new System.Drawing.Point(3, 120);
            this.ttlInputTypeSignalSet.Name = "ttlInputTypeSignalSet";
            this.ttlInputTypeSignalSet.Size = new System.Drawing.Size(516, 30);
            this.ttlInputTypeSignalSet.TabIndex = 213;
            this.ttlInputTypeSignalSet.Text = "ttlInputTypeSignalSet";
            // 
            // cmbIsUse
            // 
            this.cmbIsUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbIsUse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIsUse.Location = new System.Drawing.Point(113, 33);
            this.cmbIsUse.Name = "cmbIsUse";
            this.cmbIsUse.Size = new System.Drawing.Size(406, 23);
            this.cmbIsUse.TabIndex = 211;
            // 
            // ttlMapIconSet
            // 
            this.ttlMapIconSet.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.SetColumnSpan(this.ttlMapIconSet, 4);
            this.ttlMapIconSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlMapIconSet.ForeColor = System.Drawing.Color.Black;
            this.ttlMapIconSet.Location = new System.Drawing.Point(540, 120);
            this.ttlMapIconSet.Name = "ttlMapIconSet";
            this.ttlMapIconSet.Size = new System.Drawing.Size(465, 30);
            this.ttlMapIconSet.TabIndex = 197;
            this.ttlMapIconSet.Text = "ttlMapIconSet";
            // 
            // ttlTimeScheduleSet
            // 
            this.ttlTimeScheduleSet.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.SetColumnSpan(this.ttlTimeScheduleSet, 4);
            this.ttlTimeScheduleSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTimeScheduleSet.ForeColor = System.Drawing.Color.Black;
            this.ttlTimeScheduleSet.Location = new System.Drawing.Point(540, 0);
            this.ttlTimeScheduleSet.Name = "ttlTimeScheduleSet";
            this.ttlTimeScheduleSet.Size = new System.Drawing.Size(465, 30);
            this.ttlTimeScheduleSet.TabIndex = 207;
            this.ttlTimeScheduleSet.Text = "ttlTimeScheduleSet";
            // 
            // cmbBldFld
            // 
            this.cmbBldFld.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            tableLayoutPanel2.SetColumnSpan(this.cmbBldFld, 3);
            this.cmbBldFld.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbBldFld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBldFld.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbBldFld.Location = new System.Drawing.Point(650, 93);
            this.cmbBldFld.Name = "cmbBldFld";
            this.cmbBldFld.Size = new System.Drawing.Size(355, 24);
            this.cmbBldFld.TabIndex = 82;
            // 
            // lblMap
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "False";
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance4.TextVAlignAsString = "Middle";
            this.lblMap.Appearance = appearance4;
            this.lblMap.Location = new System.Drawing.Point(540, 153);
            this.lblMap.Name = "lblMap";
            this.lblMap.Size = new System.Drawing.Size(93, 24);
            this.lblMap.TabIndex = 173;
            this.lblMap.Text = "lblMap";
            // 
            // ttlInputNameSet
            // 
            this.ttlInputNameSet.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.SetColumnSpan(this.ttlInputNameSet, 2);
            this.ttlInputNameSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlInputNameSet.ForeColor = System.Drawing.Color.Black;
            this.ttlInputNameSet.Location = new System.Drawing.Point(3, 60);
            this.ttlInputNameSet.Name = "ttlInputNameSet";
            this.ttlInputNameSet.Size = new System.Drawing.Size(516, 30);
            this.ttlInputNameSet.TabIndex = 212;
            this.ttlInputNameSet.Text = "ttlInputNameSet";
            // 
            // lblInputName
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance5.TextVAlignAsString = "Middle";
            this.lblInputName.Appearance = appearance5;
            this.lblInputName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputName.Location = new System.Drawing.Point(3, 93);
            this.lblInputName.Name = "lblInputName";
            this.lblInputName.Size = new System.Drawing.Size(104, 24);
            this.lblInputName.TabIndex = 150;
            this.lblInputName.Text = "lblInputName";
            // 
            // ttlBuildingFloorSet
            // 
            this.ttlBuildingFloorSet.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.SetColumnSpan(this.ttlBuildingFloorSet, 4);
            this.ttlBuildingFloorSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlBuildingFloorSet.ForeColor = System.Drawing.Color.Black;
            this.ttlBuildingFloorSet.Location = new System.Drawing.Point(540, 60);
            this.ttlBuildingFloorSet.Name = "ttlBuildingFloorSet";
            this.ttlBuildingFloorSet.Size = new System.Drawing.Size(465, 30);
            this.ttlBuildingFloorSet.TabIndex = 179;
            this.ttlBuildingFloorSet.Text = "ttlBuildingFloorSet";
            // 
            // txbInpName
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txbInpName.Appearance = appearance2;
            this.txbInpName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txbInpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbInpName.Location = new System.Drawing.Point(113, 93);
            this.txbInpName.Name = "txbInpName";
            this.txbInpName.Size = new System.Drawing.Size(406, 23);
            this.txbInpName.TabIndex = 154;
            // 
            // lblBLF
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance6.TextVAlignAsString = "Middle";
            this.lblBLF.Appearance = appearance6;
            this.lblBLF.Location = new System.Drawing.Point(540, 93);
            this.lblBLF.Name = "lblBLF";
            this.lblBLF.Size = new System.Drawing.Size(93, 24);
            this.lblBLF.TabIndex = 167;
            this.lblBLF.Text = "lblBLF";
            // 
            // lblInputType
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance7.TextVAlignAsString = "Middle";
            this.lblInputType.Appearance = appearance7;
            this.lblInputType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputType.Location = new System.Drawing.Point(3, 153);
            this.lblInputType.Name = "lblInputType";
            this.lblInputType.Size = new System.Drawing.Size(104, 24);
            this.lblInputType.TabIndex = 153;
            this.lblInputType.Text = "lblInputType";
            // 
            // lblSignalType
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance8.TextVAlignAsString = "Middle";
            this.lblSignalType.Appearance = appearance8;
            this.lblSignalType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSignalType.Location = new System.Drawing.Point(3, 183);
            this.lblSignalType.Name = "lblSignalType";
            this.lblSignalType.Size = new System.Drawing.Size(104, 24);
            this.lblSignalType.TabIndex = 171;
            this.lblSignalType.Text = "lblSignalType";
            // 
            // cmbTimeSchedule
            // 
            this.cmbTimeSchedule.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            tableLayoutPanel2.SetColumnSpan(this.cmbTimeSchedule, 2);
            this.cmbTimeSchedule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbTimeSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTimeSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTimeSchedule.Enabled = false;
            this.cmbTimeSchedule.Location = new System.Drawing.Point(730, 33);
            this.cmbTimeSchedule.Name = "cmbTimeSchedule";
            this.cmbTimeSchedule.Size = new System.Drawing.Size(275, 24);
            this.cmbTimeSchedule.TabIndex = 152;
            // 
            // cmbType
            // 
            this.cmbType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(113, 153);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(406, 23);
            this.cmbType.TabIndex = 156;
            // 
            // cmbSignalType
            // 
            this.cmbSignalType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSignalType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbSignalType.Location = new System.Drawing.Point(113, 183);
            this.cmbSignalType.Name = "cmbSignalType";
            this.cmbSignalType.Size = new System.Drawing.Size(406, 23);
            this.cmbSignalType.TabIndex = 172;
            // 
            // lblTimeSchedule
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance9.TextVAlignAsString = "Middle";
            this.lblTimeSchedule.Appearance = appearance9;
            this.lblTimeSchedule.Location = new System.Drawing.Point(540, 33);
            this.lblTimeSchedule.Name = "lblTimeSchedule";
            this.lblTimeSchedule.Size = new System.Drawing.Size(93, 24);
            this.lblTimeSchedule.TabIndex = 162;
            this.lblTimeSchedule.Text = "lblTimeSchedule";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.picInActiveImage);
            this.panel3.Controls.Add(this.lblInActive);
            this.panel3.Controls.Add(this.lblActive);
            this.panel3.Controls.Add(this.picActiveImage);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(906, 153);
            this.panel3.Name = "panel3";
            tableLayoutPanel2.SetRowSpan(this.panel3, 2);
            this.panel3.Size = new System.Drawing.Size(99, 53);
            this.panel3.TabIndex = 209;
            // 
            // picInActiveImage
            // 
            this.picInActiveImage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picInActiveImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInActiveImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picInActiveImage.Location = new System.Drawing.Point(67, 27);
            this.picInActiveImage.Name = "picInActiveImage";
            this.picInActiveImage.Size = new System.Drawing.Size(27, 23);
            this.picInActiveImage.TabIndex = 168;
            // 
            // lblInActive
            // 
            appearance10.FontData.BoldAsString = "False";
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance10.TextVAlignAsString = "Middle";
            this.lblInActive.Appearance = appearance10;
            this.lblInActive.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.lblInActive.Location = new System.Drawing.Point(2, 27);
            this.lblInActive.Name = "lblInActive";
            this.lblInActive.Size = new System.Drawing.Size(64, 24);
            this.lblInActive.TabIndex = 182;
            this.lblInActive.Text = "lblInActive";
            // 
            // lblActive
            // 
            appearance20.FontData.BoldAsString = "False";
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance20.TextVAlignAsString = "Middle";
            this.lblActive.Appearance = appearance20;
            this.lblActive.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.lblActive.Location = new System.Drawing.Point(2, 2);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new System.Drawing.Size(64, 24);
            this.lblActive.TabIndex = 181;
            this.lblActive.Text = "lblActive";
            // 
            // picActiveImage
            // 
            this.picActiveImage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picActiveImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.picActiveImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picActiveImage.Location = new System.Drawing.Point(67, 2);
            this.picActiveImage.Name = "picActiveImage";
            this.picActiveImage.Size = new System.Drawing.Size(27, 23);
            this.picActiveImage.TabIndex = 164;
            // 
            // lblDescription
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance16.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance16;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(3, 213);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(104, 24);
            this.lblDescription.TabIndex = 146;
            this.lblDescription.Text = "lblDescription";
            // 
            // tbxInpDescription
            // 
            tableLayoutPanel2.SetColumnSpan(this.tbxInpDescription, 6);
            this.tbxInpDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxInpDescription.Location = new System.Drawing.Point(113, 213);
            this.tbxInpDescription.Multiline = true;
            this.tbxInpDescription.Name = "tbxInpDescription";
            this.tbxInpDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxInpDescription.Size = new System.Drawing.Size(892, 333);
            this.tbxInpDescription.TabIndex = 147;
            // 
            // pnlNetwork
            // 
            this.pnlNetwork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNetwork.Controls.Add(this.ultraLabel6);
            this.pnlNetwork.Controls.Add(this.tbxIP);
            this.pnlNetwork.Controls.Add(this.ultraLabel5);
            this.pnlNetwork.Controls.Add(this.tbxPort);
            this.pnlNetwork.Location = new System.Drawing.Point(990, 115);
            this.pnlNetwork.Name = "pnlNetwork";
            this.pnlNetwork.Size = new System.Drawing.Size(177, 50);
            this.pnlNetwork.TabIndex = 176;
            this.pnlNetwork.Visible = false;
            // 
            // ultraLabel6
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance21;
            this.ultraLabel6.Location = new System.Drawing.Point(115, 4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(57, 17);
            this.ultraLabel6.TabIndex = 80;
            this.ultraLabel6.Text = "UDP Port";
            // 
            // tbxIP
            // 
            appearance23.TextVAlignAsString = "Middle";
            this.tbxIP.Appearance = appearance23;
            this.tbxIP.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxIP.Location = new System.Drawing.Point(5, 22);
            this.tbxIP.Name = "tbxIP";
            this.tbxIP.Size = new System.Drawing.Size(107, 23);
            this.tbxIP.TabIndex = 77;
            // 
            // ultraLabel5
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance24;
            this.ultraLabel5.Location = new System.Drawing.Point(5, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(61, 17);
            this.ultraLabel5.TabIndex = 79;
            this.ultraLabel5.Text = "UDP IP";
            // 
            // tbxPort
            // 
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.tbxPort.Appearance = appearance26;
            this.tbxPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxPort.Location = new System.Drawing.Point(115, 22);
            this.tbxPort.Name = "tbxPort";
            this.tbxPort.Size = new System.Drawing.Size(57, 23);
            this.tbxPort.TabIndex = 75;
            // 
            // pnlSerial
            // 
            this.pnlSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSerial.Controls.Add(this.ultraLabel4);
            this.pnlSerial.Controls.Add(this.tbxSerialPort);
            this.pnlSerial.Location = new System.Drawing.Point(913, 115);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.Size = new System.Drawing.Size(74, 50);
            this.pnlSerial.TabIndex = 175;
            this.pnlSerial.Visible = false;
            // 
            // ultraLabel4
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance27;
            this.ultraLabel4.Location = new System.Drawing.Point(4, 4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(75, 17);
            this.ultraLabel4.TabIndex = 80;
            this.ultraLabel4.Text = "Serial Port";
            // 
            // tbxSerialPort
            // 
            appearance29.TextHAlignAsString = "Center";
            appearance29.TextVAlignAsString = "Middle";
            this.tbxSerialPort.Appearance = appearance29;
            this.tbxSerialPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxSerialPort.Location = new System.Drawing.Point(4, 22);
            this.tbxSerialPort.Name = "tbxSerialPort";
            this.tbxSerialPort.Size = new System.Drawing.Size(63, 23);
            this.tbxSerialPort.TabIndex = 79;
            // 
            // cmbItem
            // 
            this.cmbItem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbItem.Location = new System.Drawing.Point(913, 87);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(254, 23);
            this.cmbItem.TabIndex = 158;
            this.cmbItem.Visible = false;
            // 
            // lblInputItem
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance30.TextVAlignAsString = "Middle";
            this.lblInputItem.Appearance = appearance30;
            this.lblInputItem.Location = new System.Drawing.Point(808, 87);
            this.lblInputItem.Name = "lblInputItem";
            this.lblInputItem.Size = new System.Drawing.Size(101, 24);
            this.lblInputItem.TabIndex = 157;
            this.lblInputItem.Text = "lblInputItem";
            this.lblInputItem.Visible = false;
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(tableLayoutPanel3);
            ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(1008, 549);
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 6;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.66148F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.66423F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.68807F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.90612F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.38783F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.69227F));
            tableLayoutPanel3.Controls.Add(this.ttlOutput_01_07, 0, 0);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_02, 0, 2);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_03, 0, 3);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_04, 0, 4);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_05, 0, 5);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_06, 0, 6);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_07, 0, 7);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_01, 0, 1);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_08, 2, 1);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_09, 2, 2);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_10, 2, 3);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_11, 2, 4);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_12, 4, 1);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_13, 4, 2);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_14, 4, 3);
            tableLayoutPanel3.Controls.Add(this.lblOutputTime_15, 4, 4);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput01, 1, 1);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput02, 1, 2);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput03, 1, 3);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput04, 1, 4);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput05, 1, 5);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput06, 1, 6);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput07, 1, 7);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput08, 3, 1);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput09, 3, 2);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput10, 3, 3);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput11, 3, 4);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput12, 5, 1);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput13, 5, 2);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput14, 5, 3);
            tableLayoutPanel3.Controls.Add(this.uCmbOutput15, 5, 4);
            tableLayoutPanel3.Controls.Add(this.ttlOutput_08_11, 2, 0);
            tableLayoutPanel3.Controls.Add(this.ttlOutput_12_15, 4, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 10;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.Size = new System.Drawing.Size(1008, 549);
            tableLayoutPanel3.TabIndex = 209;
            // 
            // ttlOutput_01_07
            // 
            this.ttlOutput_01_07.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel3.SetColumnSpan(this.ttlOutput_01_07, 2);
            this.ttlOutput_01_07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlOutput_01_07.ForeColor = System.Drawing.Color.Black;
            this.ttlOutput_01_07.Location = new System.Drawing.Point(3, 0);
            this.ttlOutput_01_07.Name = "ttlOutput_01_07";
            this.ttlOutput_01_07.Size = new System.Drawing.Size(329, 30);
            this.ttlOutput_01_07.TabIndex = 179;
            this.ttlOutput_01_07.Text = "ttlEntryUse";
            // 
            // lblOutputTime_02
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance15.TextVAlignAsString = "Middle";
            this.lblOutputTime_02.Appearance = appearance15;
            this.lblOutputTime_02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_02.Location = new System.Drawing.Point(3, 63);
            this.lblOutputTime_02.Name = "lblOutputTime_02";
            this.lblOutputTime_02.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_02.TabIndex = 180;
            this.lblOutputTime_02.Text = "ultraLabel1";
            // 
            // lblOutputTime_03
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance17.TextVAlignAsString = "Middle";
            this.lblOutputTime_03.Appearance = appearance17;
            this.lblOutputTime_03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_03.Location = new System.Drawing.Point(3, 93);
            this.lblOutputTime_03.Name = "lblOutputTime_03";
            this.lblOutputTime_03.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_03.TabIndex = 180;
            this.lblOutputTime_03.Text = "ultraLabel1";
            // 
            // lblOutputTime_04
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance18.TextVAlignAsString = "Middle";
            this.lblOutputTime_04.Appearance = appearance18;
            this.lblOutputTime_04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_04.Location = new System.Drawing.Point(3, 123);
            this.lblOutputTime_04.Name = "lblOutputTime_04";
            this.lblOutputTime_04.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_04.TabIndex = 180;
            this.lblOutputTime_04.Text = "ultraLabel1";
            // 
            // lblOutputTime_05
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance19.TextVAlignAsString = "Middle";
            this.lblOutputTime_05.Appearance = appearance19;
            this.lblOutputTime_05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_05.Location = new System.Drawing.Point(3, 153);
            this.lblOutputTime_05.Name = "lblOutputTime_05";
            this.lblOutputTime_05.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_05.TabIndex = 180;
            this.lblOutputTime_05.Text = "ultraLabel1";
            // 
            // lblOutputTime_06
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance11.TextVAlignAsString = "Middle";
            this.lblOutputTime_06.Appearance = appearance11;
            this.lblOutputTime_06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_06.Location = new System.Drawing.Point(3, 183);
            this.lblOutputTime_06.Name = "lblOutputTime_06";
            this.lblOutputTime_06.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_06.TabIndex = 180;
            this.lblOutputTime_06.Text = "ultraLabel1";
            // 
            // lblOutputTime_07
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance12.TextVAlignAsString = "Middle";
            this.lblOutputTime_07.Appearance = appearance12;
            this.lblOutputTime_07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_07.Location = new System.Drawing.Point(3, 213);
            this.lblOutputTime_07.Name = "lblOutputTime_07";
            this.lblOutputTime_07.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_07.TabIndex = 180;
            this.lblOutputTime_07.Text = "ultraLabel1";
            // 
            // lblOutputTime_01
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance13.TextVAlignAsString = "Middle";
            this.lblOutputTime_01.Appearance = appearance13;
            this.lblOutputTime_01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_01.Location = new System.Drawing.Point(3, 33);
            this.lblOutputTime_01.Name = "lblOutputTime_01";
            this.lblOutputTime_01.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_01.TabIndex = 180;
            this.lblOutputTime_01.Text = "ultraLabel1";
            // 
            // lblOutputTime_08
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance14.TextVAlignAsString = "Middle";
            this.lblOutputTime_08.Appearance = appearance14;
            this.lblOutputTime_08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_08.Location = new System.Drawing.Point(338, 33);
            this.lblOutputTime_08.Name = "lblOutputTime_08";
            this.lblOutputTime_08.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_08.TabIndex = 180;
            this.lblOutputTime_08.Text = "ultraLabel1";
            // 
            // lblOutputTime_09
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance34.TextVAlignAsString = "Middle";
            this.lblOutputTime_09.Appearance = appearance34;
            this.lblOutputTime_09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_09.Location = new System.Drawing.Point(338, 63);
            this.lblOutputTime_09.Name = "lblOutputTime_09";
            this.lblOutputTime_09.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_09.TabIndex = 180;
            this.lblOutputTime_09.Text = "ultraLabel1";
            // 
            // lblOutputTime_10
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance35.TextVAlignAsString = "Middle";
            this.lblOutputTime_10.Appearance = appearance35;
            this.lblOutputTime_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_10.Location = new System.Drawing.Point(338, 93);
            this.lblOutputTime_10.Name = "lblOutputTime_10";
            this.lblOutputTime_10.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_10.TabIndex = 180;
            this.lblOutputTime_10.Text = "ultraLabel1";
            // 
            // lblOutputTime_11
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance25.TextVAlignAsString = "Middle";
            this.lblOutputTime_11.Appearance = appearance25;
            this.lblOutputTime_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_11.Location = new System.Drawing.Point(338, 123);
            this.lblOutputTime_11.Name = "lblOutputTime_11";
            this.lblOutputTime_11.Size = new System.Drawing.Size(222, 24);
            this.lblOutputTime_11.TabIndex = 180;
            this.lblOutputTime_11.Text = "ultraLabel1";
            // 
            // lblOutputTime_12
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance36.TextVAlignAsString = "Middle";
            this.lblOutputTime_12.Appearance = appearance36;
            this.lblOutputTime_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_12.Location = new System.Drawing.Point(675, 33);
            this.lblOutputTime_12.Name = "lblOutputTime_12";
            this.lblOutputTime_12.Size = new System.Drawing.Size(219, 24);
            this.lblOutputTime_12.TabIndex = 180;
            this.lblOutputTime_12.Text = "ultraLabel1";
            // 
            // lblOutputTime_13
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance28.TextVAlignAsString = "Middle";
            this.lblOutputTime_13.Appearance = appearance28;
            this.lblOutputTime_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_13.Location = new System.Drawing.Point(675, 63);
            this.lblOutputTime_13.Name = "lblOutputTime_13";
            this.lblOutputTime_13.Size = new System.Drawing.Size(219, 24);
            this.lblOutputTime_13.TabIndex = 180;
            this.lblOutputTime_13.Text = "ultraLabel1";
            // 
            // lblOutputTime_14
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance37.TextVAlignAsString = "Middle";
            this.lblOutputTime_14.Appearance = appearance37;
            this.lblOutputTime_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_14.Location = new System.Drawing.Point(675, 93);
            this.lblOutputTime_14.Name = "lblOutputTime_14";
            this.lblOutputTime_14.Size = new System.Drawing.Size(219, 24);
            this.lblOutputTime_14.TabIndex = 180;
            this.lblOutputTime_14.Text = "ultraLabel1";
            // 
            // lblOutputTime_15
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance31.TextVAlignAsString = "Middle";
            this.lblOutputTime_15.Appearance = appearance31;
            this.lblOutputTime_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_15.Location = new System.Drawing.Point(675, 123);
            this.lblOutputTime_15.Name = "lblOutputTime_15";
            this.lblOutputTime_15.Size = new System.Drawing.Size(219, 24);
            this.lblOutputTime_15.TabIndex = 180;
            this.lblOutputTime_15.Text = "ultraLabel1";
            // 
            // uCmbOutput01
            // 
            this.uCmbOutput01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput01.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput01.Location = new System.Drawing.Point(231, 33);
            this.uCmbOutput01.Name = "uCmbOutput01";
            this.uCmbOutput01.Size = new System.Drawing.Size(101, 23);
            this.uCmbOutput01.TabIndex = 215;
            // 
            // uCmbOutput02
            // 
            this.uCmbOutput02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput02.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput02.Location = new System.Drawing.Point(231, 63);
            this.uCmbOutput02.Name = "uCmbOutput02";
            this.uCmbOutput02.Size = new System.Drawing.Size(101, 23);
            this.uCmbOutput02.TabIndex = 215;
            // 
            // uCmbOutput03
            // 
            this.uCmbOutput03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput03.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput03.Location = new System.Drawing.Point(231, 93);
            this.uCmbOutput03.Name = "uCmbOutput03";
            this.uCmbOutput03.Size = new System.Drawing.Size(101, 23);
            this.uCmbOutput03.TabIndex = 215;
            // 
            // uCmbOutput04
            // 
            this.uCmbOutput04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput04.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput04.Location = new System.Drawing.Point(231, 123);
            this.uCmbOutput04.Name = "uCmbOutput04";
            this.uCmbOutput04.Size = new System.Drawing.Size(101, 23);
            this.uCmbOutput04.TabIndex = 215;
            // 
            // uCmbOutput05
            // 
            this.uCmbOutput05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput05.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput05.Location = new System.Drawing.Point(231, 153);
            this.uCmbOutput05.Name = "uCmbOutput05";
            this.uCmbOutput05.Size = new System.Drawing.Size(101, 23);
            this.uCmbOutput05.TabIndex = 215;
            // 
            // uCmbOutput06
            // 
            this.uCmbOutput06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput06.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput06.Location = new System.Drawing.Point(231, 183);
            this.uCmbOutput06.Name = "uCmbOutput06";
            this.uCmbOutput06.Size = new System.Drawing.Size(101, 23);
            this.uCmbOutput06.TabIndex = 215;
            // 
            // uCmbOutput07
            // 
            this.uCmbOutput07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput07.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput07.Location = new System.Drawing.Point(231, 213);
            this.uCmbOutput07.Name = "uCmbOutput07";
            this.uCmbOutput07.Size = new System.Drawing.Size(101, 23);
            this.uCmbOutput07.TabIndex = 215;
            // 
            // uCmbOutput08
            // 
            this.uCmbOutput08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput08.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput08.Location = new System.Drawing.Point(566, 33);
            this.uCmbOutput08.Name = "uCmbOutput08";
            this.uCmbOutput08.Size = new System.Drawing.Size(103, 23);
            this.uCmbOutput08.TabIndex = 215;
            // 
            // uCmbOutput09
            // 
            this.uCmbOutput09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput09.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput09.Location = new System.Drawing.Point(566, 63);
            this.uCmbOutput09.Name = "uCmbOutput09";
            this.uCmbOutput09.Size = new System.Drawing.Size(103, 23);
            this.uCmbOutput09.TabIndex = 215;
            // 
            // uCmbOutput10
            // 
            this.uCmbOutput10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput10.Location = new System.Drawing.Point(566, 93);
            this.uCmbOutput10.Name = "uCmbOutput10";
            this.uCmbOutput10.Size = new System.Drawing.Size(103, 23);
            this.uCmbOutput10.TabIndex = 215;
            // 
            // uCmbOutput11
            // 
            this.uCmbOutput11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput11.Location = new System.Drawing.Point(566, 123);
            this.uCmbOutput11.Name = "uCmbOutput11";
            this.uCmbOutput11.Size = new System.Drawing.Size(103, 23);
            this.uCmbOutput11.TabIndex = 215;
            // 
            // uCmbOutput12
            // 
            this.uCmbOutput12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput12.Location = new System.Drawing.Point(900, 33);
            this.uCmbOutput12.Name = "uCmbOutput12";
            this.uCmbOutput12.Size = new System.Drawing.Size(105, 23);
            this.uCmbOutput12.TabIndex = 215;
            // 
            // uCmbOutput13
            // 
            this.uCmbOutput13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput13.Location = new System.Drawing.Point(900, 63);
            this.uCmbOutput13.Name = "uCmbOutput13";
            this.uCmbOutput13.Size = new System.Drawing.Size(105, 23);
            this.uCmbOutput13.TabIndex = 215;
            // 
            // uCmbOutput14
            // 
            this.uCmbOutput14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput14.Location = new System.Drawing.Point(900, 93);
            this.uCmbOutput14.Name = "uCmbOutput14";
            this.uCmbOutput14.Size = new System.Drawing.Size(105, 23);
            this.uCmbOutput14.TabIndex = 215;
            // 
            // uCmbOutput15
            // 
            this.uCmbOutput15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput15.Location = new System.Drawing.Point(900, 123);
            this.uCmbOutput15.Name = "uCmbOutput15";
            this.uCmbOutput15.Size = new System.Drawing.Size(105, 23);
            this.uCmbOutput15.TabIndex = 215;
            // 
            // ttlOutput_08_11
            // 
            this.ttlOutput_08_11.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel3.SetColumnSpan(this.ttlOutput_08_11, 2);
            this.ttlOutput_08_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlOutput_08_11.ForeColor = System.Drawing.Color.Black;
            this.ttlOutput_08_11.Location = new System.Drawing.Point(338, 0);
            this.ttlOutput_08_11.Name = "ttlOutput_08_11";
            this.ttlOutput_08_11.Size = new System.Drawing.Size(331, 30);
            this.ttlOutput_08_11.TabIndex = 179;
            this.ttlOutput_08_11.Text = "ttlOutputTimeSet";
            // 
            // ttlOutput_12_15
            // 
            this.ttlOutput_12_15.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel3.SetColumnSpan(this.ttlOutput_12_15, 2);
            this.ttlOutput_12_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlOutput_12_15.ForeColor = System.Drawing.Color.Black;
            this.ttlOutput_12_15.Location = new System.Drawing.Point(675, 0);
            this.ttlOutput_12_15.Name = "ttlOutput_12_15";
            this.ttlOutput_12_15.Size = new System.Drawing.Size(330, 30);
            this.ttlOutput_12_15.TabIndex = 179;
            this.ttlOutput_12_15.Text = "ttlOutputTimeSet";
            // 
            // cmbDoor
            // 
            this.cmbDoor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbDoor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbDoor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbDoor.Location = new System.Drawing.Point(258, 600);
            this.cmbDoor.Name = "cmbDoor";
            this.cmbDoor.Size = new System.Drawing.Size(240, 24);
            this.cmbDoor.TabIndex = 82;
            this.cmbDoor.Visible = false;
            // 
            // rbtnBLDFLD
            // 
            this.rbtnBLDFLD.AutoSize = true;
            this.rbtnBLDFLD.Location = new System.Drawing.Point(160, 630);
            this.rbtnBLDFLD.Name = "rbtnBLDFLD";
            this.rbtnBLDFLD.Size = new System.Drawing.Size(89, 18);
            this.rbtnBLDFLD.TabIndex = 1;
            this.rbtnBLDFLD.TabStop = true;
            this.rbtnBLDFLD.Text = "rbtnBLDFLD";
            this.rbtnBLDFLD.UseVisualStyleBackColor = true;
            this.rbtnBLDFLD.Visible = false;
            // 
            // rbtnDoor
            // 
            this.rbtnDoor.AutoSize = true;
            this.rbtnDoor.Location = new System.Drawing.Point(160, 602);
            this.rbtnDoor.Name = "rbtnDoor";
            this.rbtnDoor.Size = new System.Drawing.Size(74, 18);
            this.rbtnDoor.TabIndex = 0;
            this.rbtnDoor.TabStop = true;
            this.rbtnDoor.Text = "rbtnDoor";
            this.rbtnDoor.UseVisualStyleBackColor = true;
            this.rbtnDoor.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74F));
            this.tableLayoutPanel1.Controls.Add(this.ttlSelectSite, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ttlSelectLoopDevice, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSite, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbDevice, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblLoop, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbLoop, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDevice, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbSite, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ttlSelectInput, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.grdIn, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtDeviceType, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1012, 173);
            this.tableLayoutPanel1.TabIndex = 208;
            // 
            // ttlSelectSite
            // 
            this.ttlSelectSite.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(this.ttlSelectSite, 2);
            this.ttlSelectSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSelectSite.ForeColor = System.Drawing.Color.Black;
            this.ttlSelectSite.Location = new System.Drawing.Point(3, 0);
            this.ttlSelectSite.Name = "ttlSelectSite";
            this.ttlSelectSite.Size = new System.Drawing.Size(327, 28);
            this.ttlSelectSite.TabIndex = 198;
            this.ttlSelectSite.Text = "ttlSelectSite";
            // 
            // ttlSelectLoopDevice
            // 
            this.ttlSelectLoopDevice.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(this.ttlSelectLoopDevice, 2);
            this.ttlSelectLoopDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSelectLoopDevice.ForeColor = System.Drawing.Color.Black;
            this.ttlSelectLoopDevice.Location = new System.Drawing.Point(3, 58);
            this.ttlSelectLoopDevice.Name = "ttlSelectLoopDevice";
            this.ttlSelectLoopDevice.Size = new System.Drawing.Size(327, 34);
            this.ttlSelectLoopDevice.TabIndex = 207;
            this.ttlSelectLoopDevice.Text = "ttlSelectLoopDevice";
            // 
            // lblSite
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance32.TextVAlignAsString = "Middle";
            this.lblSite.Appearance = appearance32;
            this.lblSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSite.Location = new System.Drawing.Point(3, 31);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(94, 24);
            this.lblSite.TabIndex = 199;
            this.lblSite.Text = "lblSite";
            // 
            // cmbDevice
            // 
            this.cmbDevice.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbDevice.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbDevice.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbDevice.Location = new System.Drawing.Point(103, 125);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new System.Drawing.Size(227, 24);
            this.cmbDevice.TabIndex = 204;
            // 
            // lblLoop
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance33.TextVAlignAsString = "Middle";
            this.lblLoop.Appearance = appearance33;
            this.lblLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoop.Location = new System.Drawing.Point(3, 95);
            this.lblLoop.Name = "lblLoop";
            this.lblLoop.Size = new System.Drawing.Size(94, 24);
            this.lblLoop.TabIndex = 200;
            this.lblLoop.Text = "lblLoop";
            // 
            // cmbLoop
            // 
            this.cmbLoop.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbLoop.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLoop.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbLoop.Location = new System.Drawing.Point(103, 95);
            this.cmbLoop.Name = "cmbLoop";
            this.cmbLoop.Size = new System.Drawing.Size(227, 24);
            this.cmbLoop.TabIndex = 203;
            // 
            // lblDevice
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance22.TextVAlignAsString = "Middle";
            this.lblDevice.Appearance = appearance22;
            this.lblDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDevice.Location = new System.Drawing.Point(3, 125);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(94, 24);
            this.lblDevice.TabIndex = 201;
            this.lblDevice.Text = "lblDevice";
            // 
            // cmbSite
            // 
            this.cmbSite.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbSite.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSite.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSite.Location = new System.Drawing.Point(103, 31);
            this.cmbSite.Name = "cmbSite";
            this.cmbSite.Size = new System.Drawing.Size(227, 24);
            this.cmbSite.TabIndex = 202;
            // 
            // ttlSelectInput
            // 
            this.ttlSelectInput.BackColor = System.Drawing.Color.Transparent;
            this.ttlSelectInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSelectInput.ForeColor = System.Drawing.Color.Black;
            this.ttlSelectInput.Location = new System.Drawing.Point(351, 0);
            this.ttlSelectInput.Name = "ttlSelectInput";
            this.ttlSelectInput.Size = new System.Drawing.Size(658, 28);
            this.ttlSelectInput.TabIndex = 205;
            this.ttlSelectInput.Text = "ttlSelectInput";
            // 
            // grdIn
            // 
            this.grdIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIn.Location = new System.Drawing.Point(351, 31);
            this.grdIn.Name = "grdIn";
            tableLayoutPanel1.SetRowSpan(this.grdIn, 4);
            this.grdIn.Size = new System.Drawing.Size(658, 139);
            this.grdIn.TabIndex = 206;
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.Location = new System.Drawing.Point(336, 3);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.Size = new System.Drawing.Size(9, 23);
            this.txtDeviceType.TabIndex = 208;
            this.txtDeviceType.Text = "txtDeviceType";
            this.txtDeviceType.Visible = false;
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            ultraTabPageControl3.Size = new System.Drawing.Size(814, 404);
            // 
            // panel2
            // 
            panel2.Controls.Add(splitContainer1);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1012, 750);
            panel2.TabIndex = 85;
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = System.Drawing.Color.Transparent;
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(tabInput);
            splitContainer1.Size = new System.Drawing.Size(1012, 750);
            splitContainer1.SplitterDistance = 173;
            splitContainer1.SplitterWidth = 2;
            splitContainer1.TabIndex = 209;
            // 
            // tabInput
            // 
            tabInput.Controls.Add(ultraTabSharedControlsPage1);
            tabInput.Controls.Add(ultraTabPageControl1);
            tabInput.Controls.Add(ultraTabPageControl2);
            tabInput.Dock = System.Windows.Forms.DockStyle.Fill;
            tabInput.Location = new System.Drawing.Point(0, 0);
            tabInput.Name = "tabInput";
            tabInput.SharedControlsPage = ultraTabSharedControlsPage1;
            tabInput.Size = new System.Drawing.Size(1012, 575);
            tabInput.TabIndex = 63;
            ultraTab1.TabPage = ultraTabPageControl1;
            ultraTab1.Text = "일반설정";
            ultraTab1.Visible = false;
            ultraTab2.TabPage = ultraTabPageControl2;
            ultraTab2.Text = "출력시간설정";
            tabInput.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1008, 549);
            // 
            // RegReaderPointForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1020, 799);
            this.Name = "RegReaderPointForm";
            this.Text = "RegReaderPointForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ultraTabPageControl1.ResumeLayout(false);
            ultraTabPageControl1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbPlanUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTimeScheduleUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbIsUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbBldFld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txbInpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTimeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSignalType)).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tbxInpDescription)).EndInit();
            pnlNetwork.ResumeLayout(false);
            pnlNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tbxIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbxPort)).EndInit();
            pnlSerial.ResumeLayout(false);
            pnlSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tbxSerialPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbItem)).EndInit();
            ultraTabPageControl2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uCmbOutput15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbDoor)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDeviceType)).EndInit();
            panel2.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tabInput)).EndInit();
            tabInput.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
