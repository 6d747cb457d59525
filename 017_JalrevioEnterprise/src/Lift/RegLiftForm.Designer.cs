namespace Jalrevio.Enterprise.Lift
{
    partial class RegLiftForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            this.tabPageSetFloor = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFloorList = new Infragistics.Win.Misc.UltraLabel();
            this.lblElevatorFloorList = new Infragistics.Win.Misc.UltraLabel();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.lvFloorList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.lvElevatorFloorList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.tabPageSetElevatorDevice = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlReaderInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblReaderName1 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxReaderName1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBioReader1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbBioReader1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblReaderName3 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxReaderName3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBioReader3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbBioReader3 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ttlElevatorDeviceList = new Jalrevio.Forms.StarControls.Titler();
            this.lblDeviceList = new Infragistics.Win.Misc.UltraLabel();
            this.lvDeviceList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.tbxReaderName2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbBioReader2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.tbxReaderName4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbBioReader4 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblBioReader4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderName4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioReader2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderName2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblElevatorDeviceList = new Infragistics.Win.Misc.UltraLabel();
            this.lvElevatorDeviceList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.btnAddElv = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveElv = new Infragistics.Win.Misc.UltraButton();
            this.ttlReader1 = new Jalrevio.Forms.StarControls.Titler();
            this.ttlReader2 = new Jalrevio.Forms.StarControls.Titler();
            this.ttlReader3 = new Jalrevio.Forms.StarControls.Titler();
            this.ttlReader4 = new Jalrevio.Forms.StarControls.Titler();
            this.lblUse1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUse2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUse3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUse4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbUse1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUse2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUse3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUse4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblReaderType1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbReaderType1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblReaderType2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbReaderType2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblReaderType3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbReaderType3 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblReaderType4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbReaderType4 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblReaderType = new Infragistics.Win.Misc.UltraLabel();
            this.cmbReaderType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblReaderModeTSC = new Infragistics.Win.Misc.UltraLabel();
            this.cmbReaderModeTSC = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblReaderMode = new Infragistics.Win.Misc.UltraLabel();
            this.cmbReaderMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlElevatorBasicInfo = new Jalrevio.Forms.StarControls.Titler();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblElevatorName = new Infragistics.Win.Misc.UltraLabel();
            this.lblBuilding = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxElevatorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbBuilding = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            ((System.Windows.Forms.Control)this._pnlBase).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            ((System.Windows.Forms.Control)this.tabctrlBase).SuspendLayout();
            ((System.Windows.Forms.Control)(this.tabPageSetFloor)).SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvFloorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvElevatorFloorList)).BeginInit();
            ((System.Windows.Forms.Control)(this.tabPageSetElevatorDevice)).SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReaderName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBioReader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReaderName3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBioReader3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReaderName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBioReader2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReaderName4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBioReader4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvElevatorDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUse1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUse2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUse3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUse4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderType4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderModeTSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderMode)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            ((System.Windows.Forms.Control)this.ultraTabControl1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxElevatorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBuilding)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            ((System.Windows.Forms.Control)this._pnlBase).Controls.Add((System.Windows.Forms.Control)(this.tableLayoutPanel1));
            ((System.Windows.Forms.Control)this._pnlBase).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this._pnlBase).Size = new System.Drawing.Size(861, 655);
            // 
            // tabctrlBase
            // 
            ((System.Windows.Forms.Control)this.tabctrlBase).Location = new System.Drawing.Point(4, 45);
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
            ((System.Windows.Forms.Control)this.tabctrlBase).Size = new System.Drawing.Size(861, 655);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tabPageSetFloor
            // 
            ((System.Windows.Forms.Control)(this.tabPageSetFloor)).Controls.Add((System.Windows.Forms.Control)(this.tableLayoutPanel2));
            ((System.Windows.Forms.Control)(this.tabPageSetFloor)).Location = new System.Drawing.Point(1, 23);
            ((System.Windows.Forms.Control)(this.tabPageSetFloor)).Name = "tabPageSetFloor";
            ((System.Windows.Forms.Control)(this.tabPageSetFloor)).Size = new System.Drawing.Size(851, 533);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lblFloorList, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblElevatorFloorList, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnAdd, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnRemove, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lvFloorList, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lvElevatorFloorList, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(851, 533);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblFloorList
            // 
            appearance76.TextHAlignAsString = "Left";
            appearance76.TextVAlignAsString = "Middle";
            this.lblFloorList.Appearance = appearance76;
            this.lblFloorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFloorList.Location = new System.Drawing.Point(3, 3);
            this.lblFloorList.Name = "lblFloorList";
            this.lblFloorList.Size = new System.Drawing.Size(394, 24);
            this.lblFloorList.TabIndex = 231;
            this.lblFloorList.Text = "lblFloorList";
            // 
            // lblElevatorFloorList
            // 
            appearance77.TextHAlignAsString = "Left";
            appearance77.TextVAlignAsString = "Middle";
            this.lblElevatorFloorList.Appearance = appearance77;
            this.lblElevatorFloorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblElevatorFloorList.Location = new System.Drawing.Point(453, 3);
            this.lblElevatorFloorList.Name = "lblElevatorFloorList";
            this.lblElevatorFloorList.Size = new System.Drawing.Size(395, 24);
            this.lblElevatorFloorList.TabIndex = 232;
            this.lblElevatorFloorList.Text = "lblElevatorFloorList";
            // 
            // btnAdd
            // 
            appearance78.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance78.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance78;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ImageSize = new System.Drawing.Size(30, 24);
            this.btnAdd.Location = new System.Drawing.Point(403, 254);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(39, 24);
            this.btnAdd.TabIndex = 233;
            this.btnAdd.Text = ">>";
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(403, 284);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(39, 24);
            this.btnRemove.TabIndex = 234;
            this.btnRemove.Text = "<<";
            // 
            // lvFloorList
            // 
            this.lvFloorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFloorList.Location = new System.Drawing.Point(3, 33);
            this.lvFloorList.Name = "lvFloorList";
            this.tableLayoutPanel2.SetRowSpan(this.lvFloorList, 4);
            this.lvFloorList.Size = new System.Drawing.Size(394, 497);
            this.lvFloorList.TabIndex = 235;
            this.lvFloorList.Text = "ultraListView1";
            this.lvFloorList.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Icons;
            // 
            // lvElevatorFloorList
            // 
            this.lvElevatorFloorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvElevatorFloorList.Location = new System.Drawing.Point(453, 33);
            this.lvElevatorFloorList.Name = "lvElevatorFloorList";
            this.tableLayoutPanel2.SetRowSpan(this.lvElevatorFloorList, 4);
            this.lvElevatorFloorList.Size = new System.Drawing.Size(395, 497);
            this.lvElevatorFloorList.TabIndex = 236;
            this.lvElevatorFloorList.Text = "ultraListView1";
            this.lvElevatorFloorList.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Icons;
            // 
            // tabPageSetElevatorDevice
            // 
            ((System.Windows.Forms.Control)(this.tabPageSetElevatorDevice)).Controls.Add((System.Windows.Forms.Control)(this.tableLayoutPanel3));
            ((System.Windows.Forms.Control)(this.tabPageSetElevatorDevice)).Location = new System.Drawing.Point(-10000, -10000);
            ((System.Windows.Forms.Control)(this.tabPageSetElevatorDevice)).Name = "tabPageSetElevatorDevice";
            ((System.Windows.Forms.Control)(this.tabPageSetElevatorDevice)).Size = new System.Drawing.Size(851, 533);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.ttlReaderInfo, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderName1, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.tbxReaderName1, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblBioReader1, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.cmbBioReader1, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderName3, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.tbxReaderName3, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.lblBioReader3, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.cmbBioReader3, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.ttlElevatorDeviceList, 0, 13);
            this.tableLayoutPanel3.Controls.Add(this.lblDeviceList, 0, 14);
            this.tableLayoutPanel3.Controls.Add(this.lvDeviceList, 0, 15);
            this.tableLayoutPanel3.Controls.Add(this.tbxReaderName2, 5, 5);
            this.tableLayoutPanel3.Controls.Add(this.cmbBioReader2, 5, 6);
            this.tableLayoutPanel3.Controls.Add(this.tbxReaderName4, 5, 10);
            this.tableLayoutPanel3.Controls.Add(this.cmbBioReader4, 5, 11);
            this.tableLayoutPanel3.Controls.Add(this.lblBioReader4, 4, 11);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderName4, 4, 10);
            this.tableLayoutPanel3.Controls.Add(this.lblBioReader2, 4, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderName2, 4, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblElevatorDeviceList, 4, 14);
            this.tableLayoutPanel3.Controls.Add(this.lvElevatorDeviceList, 4, 15);
            this.tableLayoutPanel3.Controls.Add(this.btnAddElv, 3, 16);
            this.tableLayoutPanel3.Controls.Add(this.btnRemoveElv, 3, 17);
            this.tableLayoutPanel3.Controls.Add(this.ttlReader1, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.ttlReader2, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.ttlReader3, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.ttlReader4, 4, 8);
            this.tableLayoutPanel3.Controls.Add(this.lblUse1, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblUse2, 4, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblUse3, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.lblUse4, 4, 9);
            this.tableLayoutPanel3.Controls.Add(this.cmbUse1, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.cmbUse2, 5, 4);
            this.tableLayoutPanel3.Controls.Add(this.cmbUse3, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.cmbUse4, 5, 9);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderType1, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.cmbReaderType1, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderType2, 3, 5);
            this.tableLayoutPanel3.Controls.Add(this.cmbReaderType2, 3, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderType3, 3, 8);
            this.tableLayoutPanel3.Controls.Add(this.cmbReaderType3, 3, 9);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderType4, 3, 10);
            this.tableLayoutPanel3.Controls.Add(this.cmbReaderType4, 3, 11);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderType, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmbReaderType, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderModeTSC, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmbReaderModeTSC, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblReaderMode, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmbReaderMode, 5, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 19;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(851, 533);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // ttlReaderInfo
            // 
            this.ttlReaderInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlReaderInfo, 7);
            this.ttlReaderInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlReaderInfo.Location = new System.Drawing.Point(3, 0);
            this.ttlReaderInfo.Name = "ttlReaderInfo";
            this.ttlReaderInfo.Size = new System.Drawing.Size(845, 30);
            this.ttlReaderInfo.TabIndex = 230;
            this.ttlReaderInfo.Text = "ttlReaderInfo";
            // 
            // lblReaderName1
            // 
            appearance79.TextHAlignAsString = "Left";
            appearance79.TextVAlignAsString = "Middle";
            this.lblReaderName1.Appearance = appearance79;
            this.lblReaderName1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReaderName1.Location = new System.Drawing.Point(3, 153);
            this.lblReaderName1.Name = "lblReaderName1";
            this.lblReaderName1.Size = new System.Drawing.Size(154, 24);
            this.lblReaderName1.TabIndex = 241;
            this.lblReaderName1.Text = "lblReaderName1";
            // 
            // tbxReaderName1
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.tbxReaderName1, 2);
            this.tbxReaderName1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxReaderName1.Location = new System.Drawing.Point(163, 153);
            this.tbxReaderName1.Name = "tbxReaderName1";
            this.tbxReaderName1.Size = new System.Drawing.Size(234, 23);
            this.tbxReaderName1.TabIndex = 254;
            // 
            // lblBioReader1
            // 
            appearance80.TextHAlignAsString = "Left";
            appearance80.TextVAlignAsString = "Middle";
            this.lblBioReader1.Appearance = appearance80;
            this.lblBioReader1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBioReader1.Location = new System.Drawing.Point(3, 183);
            this.lblBioReader1.Name = "lblBioReader1";
            this.lblBioReader1.Size = new System.Drawing.Size(154, 24);
            this.lblBioReader1.TabIndex = 268;
            this.lblBioReader1.Text = "lblBioReader1";
            // 
            // cmbBioReader1
            // 
            this.cmbBioReader1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbBioReader1, 2);
            this.cmbBioReader1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbBioReader1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBioReader1.Location = new System.Drawing.Point(163, 183);
            this.cmbBioReader1.Name = "cmbBioReader1";
            this.cmbBioReader1.Size = new System.Drawing.Size(234, 24);
            this.cmbBioReader1.TabIndex = 269;
            // 
            // lblReaderName3
            // 
            appearance81.TextHAlignAsString = "Left";
            appearance81.TextVAlignAsString = "Middle";
            this.lblReaderName3.Appearance = appearance81;
            this.lblReaderName3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReaderName3.Location = new System.Drawing.Point(3, 273);
            this.lblReaderName3.Name = "lblReaderName3";
            this.lblReaderName3.Size = new System.Drawing.Size(154, 24);
            this.lblReaderName3.TabIndex = 243;
            this.lblReaderName3.Text = "lblReaderName3";
            // 
            // tbxReaderName3
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.tbxReaderName3, 2);
            this.tbxReaderName3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxReaderName3.Location = new System.Drawing.Point(163, 273);
            this.tbxReaderName3.Name = "tbxReaderName3";
            this.tbxReaderName3.Size = new System.Drawing.Size(234, 23);
            this.tbxReaderName3.TabIndex = 256;
            // 
            // lblBioReader3
            // 
            appearance82.TextHAlignAsString = "Left";
            appearance82.TextVAlignAsString = "Middle";
            this.lblBioReader3.Appearance = appearance82;
            this.lblBioReader3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBioReader3.Location = new System.Drawing.Point(3, 303);
            this.lblBioReader3.Name = "lblBioReader3";
            this.lblBioReader3.Size = new System.Drawing.Size(154, 24);
            this.lblBioReader3.TabIndex = 272;
            this.lblBioReader3.Text = "lblBioReader3";
            // 
            // cmbBioReader3
            // 
            this.cmbBioReader3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbBioReader3, 2);
            this.cmbBioReader3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbBioReader3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBioReader3.Location = new System.Drawing.Point(163, 303);
            this.cmbBioReader3.Name = "cmbBioReader3";
            this.cmbBioReader3.Size = new System.Drawing.Size(234, 24);
            this.cmbBioReader3.TabIndex = 273;
            // 
            // ttlElevatorDeviceList
            // 
            this.ttlElevatorDeviceList.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlElevatorDeviceList, 7);
            this.ttlElevatorDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlElevatorDeviceList.Location = new System.Drawing.Point(3, 340);
            this.ttlElevatorDeviceList.Name = "ttlElevatorDeviceList";
            this.ttlElevatorDeviceList.Size = new System.Drawing.Size(845, 30);
            this.ttlElevatorDeviceList.TabIndex = 231;
            this.ttlElevatorDeviceList.Text = "ttlElevatorDeviceList";
            // 
            // lblDeviceList
            // 
            appearance83.TextHAlignAsString = "Left";
            appearance83.TextVAlignAsString = "Middle";
            this.lblDeviceList.Appearance = appearance83;
            this.tableLayoutPanel3.SetColumnSpan(this.lblDeviceList, 3);
            this.lblDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeviceList.Location = new System.Drawing.Point(3, 373);
            this.lblDeviceList.Name = "lblDeviceList";
            this.lblDeviceList.Size = new System.Drawing.Size(394, 24);
            this.lblDeviceList.TabIndex = 245;
            this.lblDeviceList.Text = "lblDeviceList";
            // 
            // lvDeviceList
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.lvDeviceList, 3);
            this.lvDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDeviceList.Location = new System.Drawing.Point(3, 403);
            this.lvDeviceList.Name = "lvDeviceList";
            this.tableLayoutPanel3.SetRowSpan(this.lvDeviceList, 4);
            this.lvDeviceList.Size = new System.Drawing.Size(394, 127);
            this.lvDeviceList.TabIndex = 258;
            this.lvDeviceList.Text = "ultraListView1";
            // 
            // tbxReaderName2
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.tbxReaderName2, 2);
            this.tbxReaderName2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxReaderName2.Location = new System.Drawing.Point(613, 153);
            this.tbxReaderName2.Name = "tbxReaderName2";
            this.tbxReaderName2.Size = new System.Drawing.Size(235, 23);
            this.tbxReaderName2.TabIndex = 255;
            // 
            // cmbBioReader2
            // 
            this.cmbBioReader2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbBioReader2, 2);
            this.cmbBioReader2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbBioReader2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBioReader2.Location = new System.Drawing.Point(613, 183);
            this.cmbBioReader2.Name = "cmbBioReader2";
            this.cmbBioReader2.Size = new System.Drawing.Size(235, 24);
            this.cmbBioReader2.TabIndex = 271;
            // 
            // tbxReaderName4
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.tbxReaderName4, 2);
            this.tbxReaderName4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxReaderName4.Location = new System.Drawing.Point(613, 273);
            this.tbxReaderName4.Name = "tbxReaderName4";
            this.tbxReaderName4.Size = new System.Drawing.Size(235, 23);
            this.tbxReaderName4.TabIndex = 257;
            // 
            // cmbBioReader4
            // 
            this.cmbBioReader4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbBioReader4, 2);
            this.cmbBioReader4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbBioReader4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBioReader4.Location = new System.Drawing.Point(613, 303);
            this.cmbBioReader4.Name = "cmbBioReader4";
            this.cmbBioReader4.Size = new System.Drawing.Size(235, 24);
            this.cmbBioReader4.TabIndex = 274;
            // 
            // lblBioReader4
            // 
            appearance84.TextHAlignAsString = "Left";
            appearance84.TextVAlignAsString = "Middle";
            this.lblBioReader4.Appearance = appearance84;
            this.lblBioReader4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBioReader4.Location = new System.Drawing.Point(453, 303);
            this.lblBioReader4.Name = "lblBioReader4";
            this.lblBioReader4.Size = new System.Drawing.Size(154, 24);
            this.lblBioReader4.TabIndex = 275;
            this.lblBioReader4.Text = "lblBioReader4";
            // 
            // lblReaderName4
            // 
            appearance85.TextHAlignAsString = "Left";
            appearance85.TextVAlignAsString = "Middle";
            this.lblReaderName4.Appearance = appearance85;
            this.lblReaderName4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReaderName4.Location = new System.Drawing.Point(453, 273);
            this.lblReaderName4.Name = "lblReaderName4";
            this.lblReaderName4.Size = new System.Drawing.Size(154, 24);
            this.lblReaderName4.TabIndex = 244;
            this.lblReaderName4.Text = "lblReaderName4";
            // 
            // lblBioReader2
            // 
            appearance86.TextHAlignAsString = "Left";
            appearance86.TextVAlignAsString = "Middle";
            this.lblBioReader2.Appearance = appearance86;
            this.lblBioReader2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBioReader2.Location = new System.Drawing.Point(453, 183);
            this.lblBioReader2.Name = "lblBioReader2";
            this.lblBioReader2.Size = new System.Drawing.Size(154, 24);
            this.lblBioReader2.TabIndex = 270;
            this.lblBioReader2.Text = "lblBioReader2";
            // 
            // lblReaderName2
            // 
            appearance87.TextHAlignAsString = "Left";
            appearance87.TextVAlignAsString = "Middle";
            this.lblReaderName2.Appearance = appearance87;
            this.lblReaderName2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReaderName2.Location = new System.Drawing.Point(453, 153);
            this.lblReaderName2.Name = "lblReaderName2";
            this.lblReaderName2.Size = new System.Drawing.Size(154, 24);
            this.lblReaderName2.TabIndex = 242;
            this.lblReaderName2.Text = "lblReaderName2";
            // 
            // lblElevatorDeviceList
            // 
            appearance88.TextHAlignAsString = "Left";
            appearance88.TextVAlignAsString = "Middle";
            this.lblElevatorDeviceList.Appearance = appearance88;
            this.tableLayoutPanel3.SetColumnSpan(this.lblElevatorDeviceList, 3);
            this.lblElevatorDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblElevatorDeviceList.Location = new System.Drawing.Point(453, 373);
            this.lblElevatorDeviceList.Name = "lblElevatorDeviceList";
            this.lblElevatorDeviceList.Size = new System.Drawing.Size(395, 24);
            this.lblElevatorDeviceList.TabIndex = 247;
            this.lblElevatorDeviceList.Text = "lblElevatorDeviceList";
            // 
            // lvElevatorDeviceList
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.lvElevatorDeviceList, 3);
            this.lvElevatorDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvElevatorDeviceList.Location = new System.Drawing.Point(453, 403);
            this.lvElevatorDeviceList.Name = "lvElevatorDeviceList";
            this.tableLayoutPanel3.SetRowSpan(this.lvElevatorDeviceList, 4);
            this.lvElevatorDeviceList.Size = new System.Drawing.Size(395, 127);
            this.lvElevatorDeviceList.TabIndex = 259;
            this.lvElevatorDeviceList.Text = "ultraListView2";
            // 
            // btnAddElv
            // 
            appearance89.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance89.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddElv.Appearance = appearance89;
            this.btnAddElv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddElv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddElv.ImageSize = new System.Drawing.Size(30, 24);
            this.btnAddElv.Location = new System.Drawing.Point(403, 439);
            this.btnAddElv.Name = "btnAddElv";
            this.btnAddElv.Size = new System.Drawing.Size(44, 24);
            this.btnAddElv.TabIndex = 248;
            this.btnAddElv.Text = ">>";
            // 
            // btnRemoveElv
            // 
            this.btnRemoveElv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRemoveElv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveElv.Location = new System.Drawing.Point(403, 469);
            this.btnRemoveElv.Name = "btnRemoveElv";
            this.btnRemoveElv.Size = new System.Drawing.Size(44, 24);
            this.btnRemoveElv.TabIndex = 249;
            this.btnRemoveElv.Text = "<<";
            // 
            // ttlReader1
            // 
            this.ttlReader1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlReader1, 3);
            this.ttlReader1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlReader1.Location = new System.Drawing.Point(3, 90);
            this.ttlReader1.Name = "ttlReader1";
            this.ttlReader1.Size = new System.Drawing.Size(394, 30);
            this.ttlReader1.TabIndex = 276;
            this.ttlReader1.Text = "ttlReader1";
            // 
            // ttlReader2
            // 
            this.ttlReader2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlReader2, 3);
            this.ttlReader2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlReader2.Location = new System.Drawing.Point(453, 90);
            this.ttlReader2.Name = "ttlReader2";
            this.ttlReader2.Size = new System.Drawing.Size(395, 30);
            this.ttlReader2.TabIndex = 277;
            this.ttlReader2.Text = "ttlReader2";
            // 
            // ttlReader3
            // 
            this.ttlReader3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlReader3, 3);
            this.ttlReader3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlReader3.Location = new System.Drawing.Point(3, 210);
            this.ttlReader3.Name = "ttlReader3";
            this.ttlReader3.Size = new System.Drawing.Size(394, 30);
            this.ttlReader3.TabIndex = 278;
            this.ttlReader3.Text = "ttlReader3";
            // 
            // ttlReader4
            // 
            this.ttlReader4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlReader4, 3);
            this.ttlReader4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlReader4.Location = new System.Drawing.Point(453, 210);
            this.ttlReader4.Name = "ttlReader4";
            this.ttlReader4.Size = new System.Drawing.Size(395, 30);
            this.ttlReader4.TabIndex = 279;
            this.ttlReader4.Text = "ttlReader4";
            // 
            // lblUse1
            // 
            appearance90.TextVAlignAsString = "Middle";
            this.lblUse1.Appearance = appearance90;
            this.lblUse1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse1.Location = new System.Drawing.Point(3, 123);
            this.lblUse1.Name = "lblUse1";
            this.lblUse1.Size = new System.Drawing.Size(154, 24);
            this.lblUse1.TabIndex = 280;
            this.lblUse1.Text = "lblUse1";
            // 
            // lblUse2
            // 
            appearance91.TextVAlignAsString = "Middle";
            this.lblUse2.Appearance = appearance91;
            this.lblUse2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse2.Location = new System.Drawing.Point(453, 123);
            this.lblUse2.Name = "lblUse2";
            this.lblUse2.Size = new System.Drawing.Size(154, 24);
            this.lblUse2.TabIndex = 281;
            this.lblUse2.Text = "lblUse2";
            // 
            // lblUse3
            // 
            appearance92.TextVAlignAsString = "Middle";
            this.lblUse3.Appearance = appearance92;
            this.lblUse3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse3.Location = new System.Drawing.Point(3, 243);
            this.lblUse3.Name = "lblUse3";
            this.lblUse3.Size = new System.Drawing.Size(154, 24);
            this.lblUse3.TabIndex = 282;
            this.lblUse3.Text = "lblUse3";
            // 
            // lblUse4
            // 
            appearance93.TextVAlignAsString = "Middle";
            this.lblUse4.Appearance = appearance93;
            this.lblUse4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse4.Location = new System.Drawing.Point(453, 243);
            this.lblUse4.Name = "lblUse4";
            this.lblUse4.Size = new System.Drawing.Size(154, 24);
            this.lblUse4.TabIndex = 283;
            this.lblUse4.Text = "lblUse4";
            // 
            // cmbUse1
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cmbUse1, 2);
            this.cmbUse1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbUse1.Location = new System.Drawing.Point(163, 123);
            this.cmbUse1.Name = "cmbUse1";
            this.cmbUse1.Size = new System.Drawing.Size(234, 23);
            this.cmbUse1.TabIndex = 284;
            // 
            // cmbUse2
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cmbUse2, 2);
            this.cmbUse2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbUse2.Location = new System.Drawing.Point(613, 123);
            this.cmbUse2.Name = "cmbUse2";
            this.cmbUse2.Size = new System.Drawing.Size(235, 23);
            this.cmbUse2.TabIndex = 285;
            // 
            // cmbUse3
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cmbUse3, 2);
            this.cmbUse3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbUse3.Location = new System.Drawing.Point(163, 243);
            this.cmbUse3.Name = "cmbUse3";
            this.cmbUse3.Size = new System.Drawing.Size(234, 23);
            this.cmbUse3.TabIndex = 286;
            // 
            // cmbUse4
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cmbUse4, 2);
            this.cmbUse4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbUse4.Location = new System.Drawing.Point(613, 243);
            this.cmbUse4.Name = "cmbUse4";
            this.cmbUse4.Size = new System.Drawing.Size(235, 23);
            this.cmbUse4.TabIndex = 287;
            // 
            // lblReaderType1
            // 
            appearance94.TextHAlignAsString = "Left";
            appearance94.TextVAlignAsString = "Middle";
            this.lblReaderType1.Appearance = appearance94;
            this.lblReaderType1.Location = new System.Drawing.Point(403, 93);
            this.lblReaderType1.Name = "lblReaderType1";
            this.lblReaderType1.Size = new System.Drawing.Size(44, 24);
            this.lblReaderType1.TabIndex = 237;
            this.lblReaderType1.Text = "lblReaderType1";
            this.lblReaderType1.Visible = false;
            // 
            // cmbReaderType1
            // 
            this.cmbReaderType1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbReaderType1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbReaderType1.Location = new System.Drawing.Point(403, 123);
            this.cmbReaderType1.Name = "cmbReaderType1";
            this.cmbReaderType1.Size = new System.Drawing.Size(44, 24);
            this.cmbReaderType1.TabIndex = 264;
            this.cmbReaderType1.Visible = false;
            // 
            // lblReaderType2
            // 
            appearance95.TextHAlignAsString = "Left";
            appearance95.TextVAlignAsString = "Middle";
            this.lblReaderType2.Appearance = appearance95;
            this.lblReaderType2.Location = new System.Drawing.Point(403, 153);
            this.lblReaderType2.Name = "lblReaderType2";
            this.lblReaderType2.Size = new System.Drawing.Size(44, 24);
            this.lblReaderType2.TabIndex = 238;
            this.lblReaderType2.Text = "lblReaderType2";
            this.lblReaderType2.Visible = false;
            // 
            // cmbReaderType2
            // 
            this.cmbReaderType2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbReaderType2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbReaderType2.Location = new System.Drawing.Point(403, 183);
            this.cmbReaderType2.Name = "cmbReaderType2";
            this.cmbReaderType2.Size = new System.Drawing.Size(44, 24);
            this.cmbReaderType2.TabIndex = 265;
            this.cmbReaderType2.Visible = false;
            // 
            // lblReaderType3
            // 
            appearance96.TextHAlignAsString = "Left";
            appearance96.TextVAlignAsString = "Middle";
            this.lblReaderType3.Appearance = appearance96;
            this.lblReaderType3.Location = new System.Drawing.Point(403, 213);
            this.lblReaderType3.Name = "lblReaderType3";
            this.lblReaderType3.Size = new System.Drawing.Size(44, 24);
            this.lblReaderType3.TabIndex = 239;
            this.lblReaderType3.Text = "lblReaderType3";
            this.lblReaderType3.Visible = false;
            // 
            // cmbReaderType3
            // 
            this.cmbReaderType3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbReaderType3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbReaderType3.Location = new System.Drawing.Point(403, 243);
            this.cmbReaderType3.Name = "cmbReaderType3";
            this.cmbReaderType3.Size = new System.Drawing.Size(44, 24);
            this.cmbReaderType3.TabIndex = 266;
            this.cmbReaderType3.Visible = false;
            // 
            // lblReaderType4
            // 
            appearance97.TextHAlignAsString = "Left";
            appearance97.TextVAlignAsString = "Middle";
            this.lblReaderType4.Appearance = appearance97;
            this.lblReaderType4.Location = new System.Drawing.Point(403, 273);
            this.lblReaderType4.Name = "lblReaderType4";
            this.lblReaderType4.Size = new System.Drawing.Size(44, 24);
            this.lblReaderType4.TabIndex = 240;
            this.lblReaderType4.Text = "lblReaderType4";
            this.lblReaderType4.Visible = false;
            // 
            // cmbReaderType4
            // 
            this.cmbReaderType4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbReaderType4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbReaderType4.Location = new System.Drawing.Point(403, 303);
            this.cmbReaderType4.Name = "cmbReaderType4";
            this.cmbReaderType4.Size = new System.Drawing.Size(44, 24);
            this.cmbReaderType4.TabIndex = 267;
            this.cmbReaderType4.Visible = false;
            // 
            // lblReaderType
            // 
            appearance98.TextHAlignAsString = "Left";
            appearance98.TextVAlignAsString = "Middle";
            this.lblReaderType.Appearance = appearance98;
            this.lblReaderType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReaderType.Location = new System.Drawing.Point(3, 33);
            this.lblReaderType.Name = "lblReaderType";
            this.lblReaderType.Size = new System.Drawing.Size(154, 24);
            this.lblReaderType.TabIndex = 237;
            this.lblReaderType.Text = "lblReaderType";
            // 
            // cmbReaderType
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cmbReaderType, 2);
            this.cmbReaderType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReaderType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbReaderType.Location = new System.Drawing.Point(163, 33);
            this.cmbReaderType.Name = "cmbReaderType";
            this.cmbReaderType.Size = new System.Drawing.Size(234, 23);
            this.cmbReaderType.TabIndex = 284;
            // 
            // lblReaderModeTSC
            // 
            appearance99.TextHAlignAsString = "Left";
            appearance99.TextVAlignAsString = "Middle";
            this.lblReaderModeTSC.Appearance = appearance99;
            this.lblReaderModeTSC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReaderModeTSC.Location = new System.Drawing.Point(453, 63);
            this.lblReaderModeTSC.Name = "lblReaderModeTSC";
            this.lblReaderModeTSC.Size = new System.Drawing.Size(154, 24);
            this.lblReaderModeTSC.TabIndex = 237;
            this.lblReaderModeTSC.Text = "lblReaderModeTSC";
            // 
            // cmbReaderModeTSC
            // 
            this.cmbReaderModeTSC.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbReaderModeTSC, 2);
            this.cmbReaderModeTSC.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbReaderModeTSC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReaderModeTSC.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbReaderModeTSC.Location = new System.Drawing.Point(613, 63);
            this.cmbReaderModeTSC.Name = "cmbReaderModeTSC";
            this.cmbReaderModeTSC.Size = new System.Drawing.Size(235, 24);
            this.cmbReaderModeTSC.TabIndex = 264;
            // 
            // lblReaderMode
            // 
            appearance100.TextHAlignAsString = "Left";
            appearance100.TextVAlignAsString = "Middle";
            this.lblReaderMode.Appearance = appearance100;
            this.lblReaderMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReaderMode.Location = new System.Drawing.Point(453, 33);
            this.lblReaderMode.Name = "lblReaderMode";
            this.lblReaderMode.Size = new System.Drawing.Size(154, 24);
            this.lblReaderMode.TabIndex = 237;
            this.lblReaderMode.Text = "lblReaderMode";
            // 
            // cmbReaderMode
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cmbReaderMode, 2);
            this.cmbReaderMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReaderMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbReaderMode.Location = new System.Drawing.Point(613, 33);
            this.cmbReaderMode.Name = "cmbReaderMode";
            this.cmbReaderMode.Size = new System.Drawing.Size(235, 23);
            this.cmbReaderMode.TabIndex = 284;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ttlElevatorBasicInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraTabControl1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblElevatorName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblBuilding, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxElevatorName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxDescription, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbBuilding, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(861, 655);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ttlElevatorBasicInfo
            // 
            this.ttlElevatorBasicInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlElevatorBasicInfo, 5);
            this.ttlElevatorBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlElevatorBasicInfo.Location = new System.Drawing.Point(3, 0);
            this.ttlElevatorBasicInfo.Name = "ttlElevatorBasicInfo";
            this.ttlElevatorBasicInfo.Size = new System.Drawing.Size(855, 30);
            this.ttlElevatorBasicInfo.TabIndex = 229;
            this.ttlElevatorBasicInfo.Text = "ttlElevatorBasicInfo";
            // 
            // ultraTabControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraTabControl1, 5);
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.tabPageSetFloor);
            this.ultraTabControl1.Controls.Add(this.tabPageSetElevatorDevice);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 93);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(855, 559);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab18.TabPage = this.tabPageSetFloor;
            ultraTab18.Text = "SetFloor";
            ultraTab19.TabPage = this.tabPageSetElevatorDevice;
            ultraTab19.Text = "SetElevatorDevice";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab18,
            ultraTab19});
            // 
            // ultraTabSharedControlsPage1
            // 
            ((System.Windows.Forms.Control)this.ultraTabSharedControlsPage1).Location = new System.Drawing.Point(-10000, -10000);
            ((System.Windows.Forms.Control)this.ultraTabSharedControlsPage1).Name = "ultraTabSharedControlsPage1";
            ((System.Windows.Forms.Control)this.ultraTabSharedControlsPage1).Size = new System.Drawing.Size(851, 533);
            // 
            // lblElevatorName
            // 
            appearance101.TextHAlignAsString = "Left";
            appearance101.TextVAlignAsString = "Middle";
            this.lblElevatorName.Appearance = appearance101;
            this.lblElevatorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblElevatorName.Location = new System.Drawing.Point(3, 33);
            this.lblElevatorName.Name = "lblElevatorName";
            this.lblElevatorName.Size = new System.Drawing.Size(124, 24);
            this.lblElevatorName.TabIndex = 230;
            this.lblElevatorName.Text = "lblElevatorName";
            // 
            // lblBuilding
            // 
            appearance102.TextHAlignAsString = "Left";
            appearance102.TextVAlignAsString = "Middle";
            this.lblBuilding.Appearance = appearance102;
            this.lblBuilding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBuilding.Location = new System.Drawing.Point(3, 63);
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.Size = new System.Drawing.Size(124, 24);
            this.lblBuilding.TabIndex = 231;
            this.lblBuilding.Text = "lblBuilding";
            // 
            // lblDescription
            // 
            appearance103.TextHAlignAsString = "Left";
            appearance103.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance103;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(448, 33);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(124, 24);
            this.lblDescription.TabIndex = 232;
            this.lblDescription.Text = "lblDescription";
            // 
            // tbxElevatorName
            // 
            this.tbxElevatorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxElevatorName.Location = new System.Drawing.Point(133, 33);
            this.tbxElevatorName.Name = "tbxElevatorName";
            this.tbxElevatorName.Size = new System.Drawing.Size(279, 23);
            this.tbxElevatorName.TabIndex = 233;
            // 
            // tbxDescription
            // 
            this.tbxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDescription.Location = new System.Drawing.Point(578, 33);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tableLayoutPanel1.SetRowSpan(this.tbxDescription, 2);
            this.tbxDescription.Size = new System.Drawing.Size(280, 54);
            this.tbxDescription.TabIndex = 235;
            // 
            // cmbBuilding
            // 
            this.cmbBuilding.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbBuilding.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbBuilding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBuilding.Location = new System.Drawing.Point(133, 63);
            this.cmbBuilding.Name = "cmbBuilding";
            this.cmbBuilding.Size = new System.Drawing.Size(279, 24);
            this.cmbBuilding.TabIndex = 236;
            // 
            // RegLiftForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 704);
            this.MinimumSize = new System.Drawing.Size(853, 666);
            this.Name = "RegLiftForm";
            this.Text = "RegLiftForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            ((System.Windows.Forms.Control)this._pnlBase).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.Windows.Forms.Control)this.tabctrlBase).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.tabPageSetFloor)).ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvFloorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvElevatorFloorList)).EndInit();
            ((System.Windows.Forms.Control)(this.tabPageSetElevatorDevice)).ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReaderName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBioReader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReaderName3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBioReader3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReaderName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBioReader2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReaderName4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBioReader4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvElevatorDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUse1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUse2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUse3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUse4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderType4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderModeTSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReaderMode)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            ((System.Windows.Forms.Control)this.ultraTabControl1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxElevatorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBuilding)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSetFloor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel lblFloorList;
        private Infragistics.Win.Misc.UltraLabel lblElevatorFloorList;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnRemove;
        private Infragistics.Win.UltraWinListView.UltraListView lvFloorList;
        private Infragistics.Win.UltraWinListView.UltraListView lvElevatorFloorList;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSetElevatorDevice;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Jalrevio.Forms.StarControls.Titler ttlReaderInfo;
        private Infragistics.Win.Misc.UltraLabel lblReaderName1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxReaderName1;
        private Infragistics.Win.Misc.UltraLabel lblBioReader1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbBioReader1;
        private Infragistics.Win.Misc.UltraLabel lblReaderName3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxReaderName3;
        private Infragistics.Win.Misc.UltraLabel lblBioReader3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbBioReader3;
        private Jalrevio.Forms.StarControls.Titler ttlElevatorDeviceList;
        private Infragistics.Win.Misc.UltraLabel lblDeviceList;
        private Infragistics.Win.UltraWinListView.UltraListView lvDeviceList;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxReaderName2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbBioReader2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxReaderName4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbBioReader4;
        private Infragistics.Win.Misc.UltraLabel lblBioReader4;
        private Infragistics.Win.Misc.UltraLabel lblReaderName4;
        private Infragistics.Win.Misc.UltraLabel lblBioReader2;
        private Infragistics.Win.Misc.UltraLabel lblReaderName2;
        private Infragistics.Win.Misc.UltraLabel lblElevatorDeviceList;
        private Infragistics.Win.UltraWinListView.UltraListView lvElevatorDeviceList;
        private Infragistics.Win.Misc.UltraButton btnAddElv;
        private Infragistics.Win.Misc.UltraButton btnRemoveElv;
        private Jalrevio.Forms.StarControls.Titler ttlReader1;
        private Jalrevio.Forms.StarControls.Titler ttlReader2;
        private Jalrevio.Forms.StarControls.Titler ttlReader3;
        private Jalrevio.Forms.StarControls.Titler ttlReader4;
        private Infragistics.Win.Misc.UltraLabel lblUse1;
        private Infragistics.Win.Misc.UltraLabel lblUse2;
        private Infragistics.Win.Misc.UltraLabel lblUse3;
        private Infragistics.Win.Misc.UltraLabel lblUse4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUse1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUse2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUse3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUse4;
        private Infragistics.Win.Misc.UltraLabel lblReaderType1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbReaderType1;
        private Infragistics.Win.Misc.UltraLabel lblReaderType2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbReaderType2;
        private Infragistics.Win.Misc.UltraLabel lblReaderType3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbReaderType3;
        private Infragistics.Win.Misc.UltraLabel lblReaderType4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbReaderType4;
        private Infragistics.Win.Misc.UltraLabel lblReaderType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbReaderType;
        private Infragistics.Win.Misc.UltraLabel lblReaderModeTSC;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbReaderModeTSC;
        private Infragistics.Win.Misc.UltraLabel lblReaderMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbReaderMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlElevatorBasicInfo;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel lblElevatorName;
        private Infragistics.Win.Misc.UltraLabel lblBuilding;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxElevatorName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbBuilding;
    }
}
