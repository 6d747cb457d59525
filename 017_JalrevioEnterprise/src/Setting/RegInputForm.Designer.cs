namespace Jalrevio.Enterprise.Setting
{
    public partial class RegInputForm : RegPointForm
    {
        #region Component Designer generated code
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();

            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbPlanUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbIcon = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbTimeScheduleUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblIcon = new Infragistics.Win.Misc.UltraLabel();
            this.ttlInputTypeSignalSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlMapIconSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlTimeScheduleSet = new Jalrevio.Forms.StarControls.Titler();
            this.cmbBldFld = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblMap = new Infragistics.Win.Misc.UltraLabel();
            this.ttlInputNameSet = new Jalrevio.Forms.StarControls.Titler();
            this.lblInputName = new Infragistics.Win.Misc.UltraLabel();
            this.ttlBuildingFloorSet = new Jalrevio.Forms.StarControls.Titler();
            this.txbInpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBLF = new Infragistics.Win.Misc.UltraLabel();
            this.lblInputType = new Infragistics.Win.Misc.UltraLabel();
            this.lblSignalType = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTimeSchedule = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSignalType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTimeSchedule = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.picInActiveImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblInActive = new Infragistics.Win.Misc.UltraLabel();
            this.lblActive = new Infragistics.Win.Misc.UltraLabel();
            this.picActiveImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxInpDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ttlIsUseSet = new Jalrevio.Forms.StarControls.Titler();
            this.lblUse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbIsUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlNetwork = new System.Windows.Forms.Panel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxIP = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlSerial = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxSerialPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblInputItem = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlOutput_08_11 = new Jalrevio.Forms.StarControls.Titler();
            this.ttlOutput_01_07 = new Jalrevio.Forms.StarControls.Titler();
            this.lblOutputTime_01 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_02 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_03 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_04 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_05 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_06 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_07 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_08 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_09 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_13 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime_15 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbOutput01 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput02 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput03 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput04 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput05 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput06 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput07 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput08 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput09 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbOutput15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttlOutput_12_15 = new Jalrevio.Forms.StarControls.Titler();
            this.cmbDoor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.rbtnBLDFLD = new System.Windows.Forms.RadioButton();
            this.rbtnDoor = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlSelectSite = new Jalrevio.Forms.StarControls.Titler();
            this.ttlSelectLoopDevice = new Jalrevio.Forms.StarControls.Titler();
            this.lblSite = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDevice = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblLoop = new Infragistics.Win.Misc.UltraLabel();
            this.cmbLoop = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblDevice = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSite = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ttlSelectInput = new Jalrevio.Forms.StarControls.Titler();
            this.grdIn = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtDeviceType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabInput = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();


            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItem)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlanUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeScheduleUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBldFld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbInpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSignalType)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxInpDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsUse)).BeginInit();
            this.pnlNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPort)).BeginInit();
            this.pnlSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSerialPort)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDoor)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceType)).BeginInit();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabInput)).BeginInit();
            this.tabInput.SuspendLayout();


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
            this._pnlBase.Size = new System.Drawing.Size(1699, 1013);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {this.panel2,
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
            this.tabctrlBase.Size = new System.Drawing.Size(1699, 1013);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cmbItem);
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel2);

            this.ultraTabPageControl1.Controls.Add(this.pnlNetwork);
            this.ultraTabPageControl1.Controls.Add(this.pnlSerial);
            this.ultraTabPageControl1.Controls.Add(this.lblInputItem);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1695, 818);
            // 
            // cmbItem
            // 
            this.cmbItem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlert;
            this.cmbItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbItem.Location = new System.Drawing.Point(708, 64);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(254, 23);
            this.cmbItem.TabIndex = 158;
            this.cmbItem.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 189F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 221F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            this.tableLayoutPanel2.Controls.Add(this.cmbPlanUse, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.cmbIcon, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.cmbTimeScheduleUse, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblIcon, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.ttlInputTypeSignalSet, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.ttlMapIconSet, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.ttlTimeScheduleSet, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbBldFld, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblMap, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.ttlInputNameSet, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblInputName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ttlBuildingFloorSet, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txbInpName, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblBLF, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblInputType, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblSignalType, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.cmbTimeSchedule, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbType, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.cmbSignalType, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblTimeSchedule, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 6, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblDescription, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.tbxInpDescription, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.ttlIsUseSet, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblUse, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cmbIsUse, 1, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1695, 818);
            this.tableLayoutPanel2.TabIndex = 215;
            // 
            // cmbPlanUse
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cmbPlanUse, 2);
            this.cmbPlanUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPlanUse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPlanUse.Location = new System.Drawing.Point(632, 153);
            this.cmbPlanUse.Name = "cmbPlanUse";
            this.cmbPlanUse.Size = new System.Drawing.Size(853, 23);
            this.cmbPlanUse.TabIndex = 210;
            // 
            // cmbIcon
            // 
            this.cmbIcon.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tableLayoutPanel2.SetColumnSpan(this.cmbIcon, 2);
            this.cmbIcon.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbIcon.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbIcon.Location = new System.Drawing.Point(632, 183);
            this.cmbIcon.Name = "cmbAcitiveIcon";
            this.cmbIcon.Size = new System.Drawing.Size(853, 24);
            this.cmbIcon.TabIndex = 200;
            // 
            // cmbTimeScheduleUse
            // 
            this.cmbTimeScheduleUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTimeScheduleUse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTimeScheduleUse.Location = new System.Drawing.Point(632, 33);
            this.cmbTimeScheduleUse.Name = "cmbTimeScheduleUse";
            this.cmbTimeScheduleUse.Size = new System.Drawing.Size(149, 23);
            this.cmbTimeScheduleUse.TabIndex = 214;
            // 
            // lblIcon
            // 
            appearance.BackColor = System.Drawing.Color.Transparent;
            appearance.TextVAlignAsString = "Middle";
            this.lblIcon.Appearance = appearance;
            this.lblIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIcon.Location = new System.Drawing.Point(411, 183);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(215, 24);
            this.lblIcon.TabIndex = 199;
            this.lblIcon.Text = "lblIcon";
            // 
            // ttlInputTypeSignalSet
            // 
            this.ttlInputTypeSignalSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlInputTypeSignalSet, 2);
            this.ttlInputTypeSignalSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlInputTypeSignalSet.ForeColor = System.Drawing.Color.Black;
            this.ttlInputTypeSignalSet.Location = new System.Drawing.Point(3, 120);
            this.ttlInputTypeSignalSet.Name = "ttlInputTypeSignalSet";
            this.ttlInputTypeSignalSet.Size = new System.Drawing.Size(383, 30);
            this.ttlInputTypeSignalSet.TabIndex = 213;
            this.ttlInputTypeSignalSet.Text = "ttlInputTypeSignalSet";
            // 
            // ttlMapIconSet
            // 
            this.ttlMapIconSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlMapIconSet, 4);
            this.ttlMapIconSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlMapIconSet.ForeColor = System.Drawing.Color.Black;
            this.ttlMapIconSet.Location = new System.Drawing.Point(411, 120);
            this.ttlMapIconSet.Name = "ttlMapIconSet";
            this.ttlMapIconSet.Size = new System.Drawing.Size(1281, 30);
            this.ttlMapIconSet.TabIndex = 197;
            this.ttlMapIconSet.Text = "ttlMapIconSet";
            // 
            // ttlTimeScheduleSet
            // 
            this.ttlTimeScheduleSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlTimeScheduleSet, 4);
            this.ttlTimeScheduleSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTimeScheduleSet.ForeColor = System.Drawing.Color.Black;
            this.ttlTimeScheduleSet.Location = new System.Drawing.Point(411, 0);
            this.ttlTimeScheduleSet.Name = "ttlTimeScheduleSet";
            this.ttlTimeScheduleSet.Size = new System.Drawing.Size(1281, 30);
            this.ttlTimeScheduleSet.TabIndex = 207;
            this.ttlTimeScheduleSet.Text = "ttlTimeScheduleSet";
            // 
            // cmbBldFld
            // 
            this.cmbBldFld.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tableLayoutPanel2.SetColumnSpan(this.cmbBldFld, 3);
            this.cmbBldFld.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbBldFld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBldFld.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbBldFld.Location = new System.Drawing.Point(632, 93);
            this.cmbBldFld.Name = "cmbBldFld";
            this.cmbBldFld.Size = new System.Drawing.Size(1060, 24);
            this.cmbBldFld.TabIndex = 82;
            // 
            // lblMap
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.FontData.BoldAsString = "False";
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance2.TextVAlignAsString = "Middle";
            this.lblMap.Appearance = appearance2;
            this.lblMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMap.Location = new System.Drawing.Point(411, 153);
            this.lblMap.Name = "lblMap";
            this.lblMap.Size = new System.Drawing.Size(215, 24);
            this.lblMap.TabIndex = 173;
            this.lblMap.Text = "lblMap";
            // 
            // ttlInputNameSet
            // 
            this.ttlInputNameSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlInputNameSet, 2);
            this.ttlInputNameSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlInputNameSet.ForeColor = System.Drawing.Color.Black;
            this.ttlInputNameSet.Location = new System.Drawing.Point(3, 0);
            this.ttlInputNameSet.Name = "ttlInputNameSet";
            this.ttlInputNameSet.Size = new System.Drawing.Size(383, 30);
            this.ttlInputNameSet.TabIndex = 212;
            this.ttlInputNameSet.Text = "ttlInputNameSet";
            // 
            // lblInputName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance3.TextVAlignAsString = "Middle";
            this.lblInputName.Appearance = appearance3;
            this.lblInputName.Location = new System.Drawing.Point(3, 33);
            this.lblInputName.Name = "lblInputName";
            this.lblInputName.Size = new System.Drawing.Size(183, 24);
            this.lblInputName.TabIndex = 150;
            this.lblInputName.Text = "lblInputName";
            // 
            // ttlBuildingFloorSet
            // 
            this.ttlBuildingFloorSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlBuildingFloorSet, 4);
            this.ttlBuildingFloorSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlBuildingFloorSet.ForeColor = System.Drawing.Color.Black;
            this.ttlBuildingFloorSet.Location = new System.Drawing.Point(411, 60);
            this.ttlBuildingFloorSet.Name = "ttlBuildingFloorSet";
            this.ttlBuildingFloorSet.Size = new System.Drawing.Size(1281, 30);
            this.ttlBuildingFloorSet.TabIndex = 179;
            this.ttlBuildingFloorSet.Text = "ttlBuildingFloorSet";
            // 
            // txbInpName
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txbInpName.Appearance = appearance4;
            this.txbInpName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txbInpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbInpName.Location = new System.Drawing.Point(192, 33);
            this.txbInpName.Name = "txbInpName";
            this.txbInpName.Size = new System.Drawing.Size(194, 23);
            this.txbInpName.TabIndex = 154;
            // 
            // lblBLF
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance13.TextVAlignAsString = "Middle";
            this.lblBLF.Appearance = appearance13;
            this.lblBLF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBLF.Location = new System.Drawing.Point(411, 93);
            this.lblBLF.Name = "lblBLF";
            this.lblBLF.Size = new System.Drawing.Size(215, 24);
            this.lblBLF.TabIndex = 167;
            this.lblBLF.Text = "lblBLF";
            // 
            // lblInputType
            // 
            appearance60.BackColor = System.Drawing.Color.Transparent;
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance60.TextVAlignAsString = "Middle";
            this.lblInputType.Appearance = appearance60;
            this.lblInputType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputType.Location = new System.Drawing.Point(3, 153);
            this.lblInputType.Name = "lblInputType";
            this.lblInputType.Size = new System.Drawing.Size(183, 24);
            this.lblInputType.TabIndex = 153;
            this.lblInputType.Text = "lblInputType";
            // 
            // lblSignalType
            // 
            appearance126.BackColor = System.Drawing.Color.Transparent;
            appearance126.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance126.TextVAlignAsString = "Middle";
            this.lblSignalType.Appearance = appearance126;
            this.lblSignalType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSignalType.Location = new System.Drawing.Point(3, 183);
            this.lblSignalType.Name = "lblSignalType";
            this.lblSignalType.Size = new System.Drawing.Size(183, 24);
            this.lblSignalType.TabIndex = 171;
            this.lblSignalType.Text = "lblSignalType";
            // 
            // cmbTimeSchedule
            // 
            this.cmbTimeSchedule.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tableLayoutPanel2.SetColumnSpan(this.cmbTimeSchedule, 2);
            this.cmbTimeSchedule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbTimeSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTimeSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTimeSchedule.Enabled = false;
            this.cmbTimeSchedule.Location = new System.Drawing.Point(787, 33);
            this.cmbTimeSchedule.Name = "cmbTimeSchedule";
            this.cmbTimeSchedule.Size = new System.Drawing.Size(905, 24);
            this.cmbTimeSchedule.TabIndex = 152;
            // 
            // cmbType
            // 
            this.cmbType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(192, 153);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(194, 23);
            this.cmbType.TabIndex = 156;
            // 
            // cmbSignalType
            // 
            this.cmbSignalType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSignalType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbSignalType.Location = new System.Drawing.Point(192, 183);
            this.cmbSignalType.Name = "cmbSignalType";
            this.cmbSignalType.Size = new System.Drawing.Size(194, 23);
            this.cmbSignalType.TabIndex = 172;
            // 
            // lblTimeSchedule
            // 
            appearance151.BackColor = System.Drawing.Color.Transparent;
            appearance151.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance151.TextVAlignAsString = "Middle";
            this.lblTimeSchedule.Appearance = appearance151;
            this.lblTimeSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTimeSchedule.Location = new System.Drawing.Point(411, 33);
            this.lblTimeSchedule.Name = "lblTimeSchedule";
            this.lblTimeSchedule.Size = new System.Drawing.Size(215, 24);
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
            this.panel3.Location = new System.Drawing.Point(1491, 153);
            this.panel3.Name = "panel3";
            this.tableLayoutPanel2.SetRowSpan(this.panel3, 2);
            this.panel3.Size = new System.Drawing.Size(201, 53);
            this.panel3.TabIndex = 209;
            // 
            // picInActiveImage
            // 
            this.picInActiveImage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picInActiveImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInActiveImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picInActiveImage.Location = new System.Drawing.Point(169, 27);
            this.picInActiveImage.Name = "picInActiveImage";
            this.picInActiveImage.Size = new System.Drawing.Size(27, 23);
            this.picInActiveImage.TabIndex = 168;
            // 
            // lblInActive
            // 
            appearance152.FontData.BoldAsString = "False";
            appearance152.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance152.TextVAlignAsString = "Middle";
            this.lblInActive.Appearance = appearance152;
            this.lblInActive.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RoundedFilled3D;
            this.lblInActive.Location = new System.Drawing.Point(2, 27);
            this.lblInActive.Name = "lblInActive";
            this.lblInActive.Size = new System.Drawing.Size(161, 24);
            this.lblInActive.TabIndex = 182;
            this.lblInActive.Text = "lblInActive";
            // 
            // lblActive
            // 
            appearance153.FontData.BoldAsString = "False";
            appearance153.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance153.TextVAlignAsString = "Middle";
            this.lblActive.Appearance = appearance153;
            this.lblActive.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RoundedFilled3D;
            this.lblActive.Location = new System.Drawing.Point(2, 2);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new System.Drawing.Size(161, 24);
            this.lblActive.TabIndex = 181;
            this.lblActive.Text = "lblActive";
            // 
            // picActiveImage
            // 
            this.picActiveImage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picActiveImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.picActiveImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picActiveImage.Location = new System.Drawing.Point(169, 2);
            this.picActiveImage.Name = "picActiveImage";
            this.picActiveImage.Size = new System.Drawing.Size(27, 23);
            this.picActiveImage.TabIndex = 164;
            // 
            // lblDescription
            // 
            appearance154.BackColor = System.Drawing.Color.Transparent;
            appearance154.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance154.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance154;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(3, 213);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(183, 24);
            this.lblDescription.TabIndex = 146;
            this.lblDescription.Text = "lblDescription";
            // 
            // tbxInpDescription
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.tbxInpDescription, 6);
            this.tbxInpDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxInpDescription.Location = new System.Drawing.Point(192, 213);
            this.tbxInpDescription.Multiline = true;
            this.tbxInpDescription.Name = "tbxInpDescription";
            this.tbxInpDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxInpDescription.Size = new System.Drawing.Size(1500, 602);
            this.tbxInpDescription.TabIndex = 147;
            // 
            // ttlIsUseSet
            // 
            this.ttlIsUseSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlIsUseSet, 2);
            this.ttlIsUseSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlIsUseSet.ForeColor = System.Drawing.Color.Black;
            this.ttlIsUseSet.Location = new System.Drawing.Point(3, 60);
            this.ttlIsUseSet.Name = "ttlIsUseSet";
            this.ttlIsUseSet.Size = new System.Drawing.Size(383, 30);
            this.ttlIsUseSet.TabIndex = 178;
            this.ttlIsUseSet.Text = "ttlIsUseSet";
            this.ttlIsUseSet.Visible = false;
            // 
            // lblUse
            // 
            appearance132.BackColor = System.Drawing.Color.Transparent;
            appearance132.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance132.TextVAlignAsString = "Middle";
            this.lblUse.Appearance = appearance132;
            this.lblUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse.Location = new System.Drawing.Point(3, 93);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(183, 24);
            this.lblUse.TabIndex = 148;
            this.lblUse.Text = "lblUse";
            this.lblUse.Visible = false;           
            // 
            // cmbIsUse
            // 
            this.cmbIsUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbIsUse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIsUse.Location = new System.Drawing.Point(192, 93);
            this.cmbIsUse.Name = "cmbIsUse";
            this.cmbIsUse.Size = new System.Drawing.Size(194, 23);
            this.cmbIsUse.TabIndex = 211;
            this.cmbIsUse.Visible = false;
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
            appearance156.BackColor = System.Drawing.Color.Transparent;
            appearance156.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance156.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance156;
            this.ultraLabel6.Location = new System.Drawing.Point(115, 4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(57, 17);
            this.ultraLabel6.TabIndex = 80;
            this.ultraLabel6.Text = "UDP Port";
            // 
            // tbxIP
            // 
            appearance157.TextVAlignAsString = "Middle";
            this.tbxIP.Appearance = appearance157;
            this.tbxIP.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlert;
            this.tbxIP.Location = new System.Drawing.Point(5, 22);
            this.tbxIP.Name = "tbxIP";
            this.tbxIP.Size = new System.Drawing.Size(107, 23);
            this.tbxIP.TabIndex = 77;
            // 
            // ultraLabel5
            // 
            appearance158.BackColor = System.Drawing.Color.Transparent;
            appearance158.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance158.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance158;
            this.ultraLabel5.Location = new System.Drawing.Point(5, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(61, 17);
            this.ultraLabel5.TabIndex = 79;
            this.ultraLabel5.Text = "UDP IP";
            // 
            // tbxPort
            // 
            appearance159.TextHAlignAsString = "Center";
            appearance159.TextVAlignAsString = "Middle";
            this.tbxPort.Appearance = appearance159;
            this.tbxPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlert;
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
            appearance160.BackColor = System.Drawing.Color.Transparent;
            appearance160.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance160.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance160;
            this.ultraLabel4.Location = new System.Drawing.Point(4, 4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(75, 17);
            this.ultraLabel4.TabIndex = 80;
            this.ultraLabel4.Text = "Serial Port";
            // 
            // tbxSerialPort
            // 
            appearance161.TextHAlignAsString = "Center";
            appearance161.TextVAlignAsString = "Middle";
            this.tbxSerialPort.Appearance = appearance161;
            this.tbxSerialPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlert;
            this.tbxSerialPort.Location = new System.Drawing.Point(4, 22);
            this.tbxSerialPort.Name = "tbxSerialPort";
            this.tbxSerialPort.Size = new System.Drawing.Size(63, 23);
            this.tbxSerialPort.TabIndex = 79;
            // 
            // lblInputItem
            // 
            appearance162.BackColor = System.Drawing.Color.Transparent;
            appearance162.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance162.TextVAlignAsString = "Middle";
            this.lblInputItem.Appearance = appearance162;
            this.lblInputItem.Location = new System.Drawing.Point(808, 87);
            this.lblInputItem.Name = "lblInputItem";
            this.lblInputItem.Size = new System.Drawing.Size(101, 24);
            this.lblInputItem.TabIndex = 157;
            this.lblInputItem.Text = "lblInputItem";
            this.lblInputItem.Visible = false;
            
                                    
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1663, 826);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.58411F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.39729F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.16145F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.81995F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.89349F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.48183F));
            this.tableLayoutPanel3.Controls.Add(this.ttlOutput_08_11, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.ttlOutput_01_07, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_01, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_02, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_03, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_04, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_05, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_06, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_07, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_08, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_09, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_10, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_11, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_12, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_13, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_14, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputTime_15, 4, 4);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput01, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput02, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput03, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput04, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput05, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput06, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput07, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput08, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput09, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput10, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput11, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput12, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput13, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput14, 5, 3);
            this.tableLayoutPanel3.Controls.Add(this.uCmbOutput15, 5, 4);
            this.tableLayoutPanel3.Controls.Add(this.ttlOutput_12_15, 4, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 10;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1663, 826);
            this.tableLayoutPanel3.TabIndex = 209;
            // 
            // ttlOutput_08_11
            // 
            this.ttlOutput_08_11.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlOutput_08_11, 2);
            this.ttlOutput_08_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlOutput_08_11.ForeColor = System.Drawing.Color.Black;
            this.ttlOutput_08_11.Location = new System.Drawing.Point(565, 0);
            this.ttlOutput_08_11.Name = "ttlOutput_08_11";
            this.ttlOutput_08_11.Size = new System.Drawing.Size(556, 30);
            this.ttlOutput_08_11.TabIndex = 179;
            this.ttlOutput_08_11.Text = "ttlOutput_8_11";
            // 
            // ttlOutput_01_07
            // 
            this.ttlOutput_01_07.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlOutput_01_07, 2);
            this.ttlOutput_01_07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlOutput_01_07.ForeColor = System.Drawing.Color.Black;
            this.ttlOutput_01_07.Location = new System.Drawing.Point(3, 0);
            this.ttlOutput_01_07.Name = "ttlOutput_01_07";
            this.ttlOutput_01_07.Size = new System.Drawing.Size(556, 30);
            this.ttlOutput_01_07.TabIndex = 179;
            this.ttlOutput_01_07.Text = "ttlOutput_1_7";
            // 
            // lblOutputTime_01
            // 
            appearance163.BackColor = System.Drawing.Color.Transparent;
            appearance163.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance163.TextVAlignAsString = "Middle";
            this.lblOutputTime_01.Appearance = appearance163;
            this.lblOutputTime_01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_01.Location = new System.Drawing.Point(3, 33);
            this.lblOutputTime_01.Name = "lblOutputTime_01";
            this.lblOutputTime_01.Size = new System.Drawing.Size(384, 24);
            this.lblOutputTime_01.TabIndex = 180;
            this.lblOutputTime_01.Text = "ultraLabel1";
            // 
            // lblOutputTime_02
            // 
            appearance164.BackColor = System.Drawing.Color.Transparent;
            appearance164.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance164.TextVAlignAsString = "Middle";
            this.lblOutputTime_02.Appearance = appearance164;
            this.lblOutputTime_02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_02.Location = new System.Drawing.Point(3, 63);
            this.lblOutputTime_02.Name = "lblOutputTime_02";
            this.lblOutputTime_02.Size = new System.Drawing.Size(384, 24);
            this.lblOutputTime_02.TabIndex = 180;
            this.lblOutputTime_02.Text = "ultraLabel1";
            // 
            // lblOutputTime_03
            // 
            appearance165.BackColor = System.Drawing.Color.Transparent;
            appearance165.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance165.TextVAlignAsString = "Middle";
            this.lblOutputTime_03.Appearance = appearance165;
            this.lblOutputTime_03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_03.Location = new System.Drawing.Point(3, 93);
            this.lblOutputTime_03.Name = "lblOutputTime_03";
            this.lblOutputTime_03.Size = new System.Drawing.Size(384, 24);
            this.lblOutputTime_03.TabIndex = 180;
            this.lblOutputTime_03.Text = "ultraLabel1";
            // 
            // lblOutputTime_04
            // 
            appearance166.BackColor = System.Drawing.Color.Transparent;
            appearance166.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance166.TextVAlignAsString = "Middle";
            this.lblOutputTime_04.Appearance = appearance166;
            this.lblOutputTime_04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_04.Location = new System.Drawing.Point(3, 123);
            this.lblOutputTime_04.Name = "lblOutputTime_04";
            this.lblOutputTime_04.Size = new System.Drawing.Size(384, 24);
            this.lblOutputTime_04.TabIndex = 180;
            this.lblOutputTime_04.Text = "ultraLabel1";
            // 
            // lblOutputTime_05
            // 
            appearance167.BackColor = System.Drawing.Color.Transparent;
            appearance167.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance167.TextVAlignAsString = "Middle";
            this.lblOutputTime_05.Appearance = appearance167;
            this.lblOutputTime_05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_05.Location = new System.Drawing.Point(3, 153);
            this.lblOutputTime_05.Name = "lblOutputTime_05";
            this.lblOutputTime_05.Size = new System.Drawing.Size(384, 24);
            this.lblOutputTime_05.TabIndex = 180;
            this.lblOutputTime_05.Text = "ultraLabel1";
            // 
            // lblOutputTime_06
            // 
            appearance168.BackColor = System.Drawing.Color.Transparent;
            appearance168.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance168.TextVAlignAsString = "Middle";
            this.lblOutputTime_06.Appearance = appearance168;
            this.lblOutputTime_06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_06.Location = new System.Drawing.Point(3, 183);
            this.lblOutputTime_06.Name = "lblOutputTime_06";
            this.lblOutputTime_06.Size = new System.Drawing.Size(384, 24);
            this.lblOutputTime_06.TabIndex = 180;
            this.lblOutputTime_06.Text = "ultraLabel1";
            // 
            // lblOutputTime_07
            // 
            appearance169.BackColor = System.Drawing.Color.Transparent;
            appearance169.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance169.TextVAlignAsString = "Middle";
            this.lblOutputTime_07.Appearance = appearance169;
            this.lblOutputTime_07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_07.Location = new System.Drawing.Point(3, 213);
            this.lblOutputTime_07.Name = "lblOutputTime_07";
            this.lblOutputTime_07.Size = new System.Drawing.Size(384, 24);
            this.lblOutputTime_07.TabIndex = 180;
            this.lblOutputTime_07.Text = "ultraLabel1";
            // 
            // lblOutputTime_08
            // 
            appearance170.BackColor = System.Drawing.Color.Transparent;
            appearance170.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance170.TextVAlignAsString = "Middle";
            this.lblOutputTime_08.Appearance = appearance170;
            this.lblOutputTime_08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_08.Location = new System.Drawing.Point(565, 33);
            this.lblOutputTime_08.Name = "lblOutputTime_08";
            this.lblOutputTime_08.Size = new System.Drawing.Size(377, 24);
            this.lblOutputTime_08.TabIndex = 180;
            this.lblOutputTime_08.Text = "ultraLabel1";
            // 
            // lblOutputTime_09
            // 
            appearance171.BackColor = System.Drawing.Color.Transparent;
            appearance171.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance171.TextVAlignAsString = "Middle";
            this.lblOutputTime_09.Appearance = appearance171;
            this.lblOutputTime_09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_09.Location = new System.Drawing.Point(565, 63);
            this.lblOutputTime_09.Name = "lblOutputTime_09";
            this.lblOutputTime_09.Size = new System.Drawing.Size(377, 24);
            this.lblOutputTime_09.TabIndex = 180;
            this.lblOutputTime_09.Text = "ultraLabel1";
            // 
            // lblOutputTime_10
            // 
            appearance172.BackColor = System.Drawing.Color.Transparent;
            appearance172.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance172.TextVAlignAsString = "Middle";
            this.lblOutputTime_10.Appearance = appearance172;
            this.lblOutputTime_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_10.Location = new System.Drawing.Point(565, 93);
            this.lblOutputTime_10.Name = "lblOutputTime_10";
            this.lblOutputTime_10.Size = new System.Drawing.Size(377, 24);
            this.lblOutputTime_10.TabIndex = 180;
            this.lblOutputTime_10.Text = "ultraLabel1";
            // 
            // lblOutputTime_11
            // 
            appearance132 = new Infragistics.Win.Appearance();
            appearance132.BackColor = System.Drawing.Color.Transparent;
            appearance132.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance132.TextVAlignAsString = "Middle";
            this.lblOutputTime_11.Appearance = appearance132;
            this.lblOutputTime_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_11.Location = new System.Drawing.Point(565, 123);
            this.lblOutputTime_11.Name = "lblOutputTime_11";
            this.lblOutputTime_11.Size = new System.Drawing.Size(377, 24);
            this.lblOutputTime_11.TabIndex = 180;
            this.lblOutputTime_11.Text = "ultraLabel1";
            // 
            // lblOutputTime_12
            // 
            appearance133 = new Infragistics.Win.Appearance();
            appearance133.BackColor = System.Drawing.Color.Transparent;
            appearance133.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance133.TextVAlignAsString = "Middle";
            this.lblOutputTime_12.Appearance = appearance133;
            this.lblOutputTime_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_12.Location = new System.Drawing.Point(1127, 33);
            this.lblOutputTime_12.Name = "lblOutputTime_12";
            this.lblOutputTime_12.Size = new System.Drawing.Size(356, 24);
            this.lblOutputTime_12.TabIndex = 180;
            this.lblOutputTime_12.Text = "ultraLabel1";
            // 
            // lblOutputTime_13
            // 
            appearance134 = new Infragistics.Win.Appearance();
            appearance134.BackColor = System.Drawing.Color.Transparent;
            appearance134.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance134.TextVAlignAsString = "Middle";
            this.lblOutputTime_13.Appearance = appearance134;
            this.lblOutputTime_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_13.Location = new System.Drawing.Point(1127, 63);
            this.lblOutputTime_13.Name = "lblOutputTime_13";
            this.lblOutputTime_13.Size = new System.Drawing.Size(356, 24);
            this.lblOutputTime_13.TabIndex = 180;
            this.lblOutputTime_13.Text = "ultraLabel1";
            // 
            // lblOutputTime_14
            // 
            appearance155 = new Infragistics.Win.Appearance();
            appearance155.BackColor = System.Drawing.Color.Transparent;
            appearance155.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance155.TextVAlignAsString = "Middle";
            this.lblOutputTime_14.Appearance = appearance155;
            this.lblOutputTime_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_14.Location = new System.Drawing.Point(1127, 93);
            this.lblOutputTime_14.Name = "lblOutputTime_14";
            this.lblOutputTime_14.Size = new System.Drawing.Size(356, 24);
            this.lblOutputTime_14.TabIndex = 180;
            this.lblOutputTime_14.Text = "ultraLabel1";
            // 
            // lblOutputTime_15
            // 
            appearance156 = new Infragistics.Win.Appearance();
            appearance156.BackColor = System.Drawing.Color.Transparent;
            appearance156.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance156.TextVAlignAsString = "Middle";
            this.lblOutputTime_15.Appearance = appearance156;
            this.lblOutputTime_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_15.Location = new System.Drawing.Point(1127, 123);
            this.lblOutputTime_15.Name = "lblOutputTime_15";
            this.lblOutputTime_15.Size = new System.Drawing.Size(356, 24);
            this.lblOutputTime_15.TabIndex = 180;
            this.lblOutputTime_15.Text = "ultraLabel1";
            // 
            // uCmbOutput01
            // 
            this.uCmbOutput01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput01.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput01.Location = new System.Drawing.Point(393, 33);
            this.uCmbOutput01.Name = "uCmbOutput01";
            this.uCmbOutput01.Size = new System.Drawing.Size(166, 23);
            this.uCmbOutput01.TabIndex = 215;
            // 
            // uCmbOutput02
            // 
            this.uCmbOutput02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput02.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput02.Location = new System.Drawing.Point(393, 63);
            this.uCmbOutput02.Name = "uCmbOutput02";
            this.uCmbOutput02.Size = new System.Drawing.Size(166, 23);
            this.uCmbOutput02.TabIndex = 215;
            // 
            // uCmbOutput03
            // 
            this.uCmbOutput03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput03.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput03.Location = new System.Drawing.Point(393, 93);
            this.uCmbOutput03.Name = "uCmbOutput03";
            this.uCmbOutput03.Size = new System.Drawing.Size(166, 23);
            this.uCmbOutput03.TabIndex = 215;
            // 
            // uCmbOutput04
            // 
            this.uCmbOutput04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput04.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput04.Location = new System.Drawing.Point(393, 123);
            this.uCmbOutput04.Name = "uCmbOutput04";
            this.uCmbOutput04.Size = new System.Drawing.Size(166, 23);
            this.uCmbOutput04.TabIndex = 215;
            // 
            // uCmbOutput05
            // 
            this.uCmbOutput05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput05.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput05.Location = new System.Drawing.Point(393, 153);
            this.uCmbOutput05.Name = "uCmbOutput05";
            this.uCmbOutput05.Size = new System.Drawing.Size(166, 23);
            this.uCmbOutput05.TabIndex = 215;
            // 
            // uCmbOutput06
            // 
            this.uCmbOutput06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput06.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput06.Location = new System.Drawing.Point(393, 183);
            this.uCmbOutput06.Name = "uCmbOutput06";
            this.uCmbOutput06.Size = new System.Drawing.Size(166, 23);
            this.uCmbOutput06.TabIndex = 215;
            // 
            // uCmbOutput07
            // 
            this.uCmbOutput07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput07.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput07.Location = new System.Drawing.Point(393, 213);
            this.uCmbOutput07.Name = "uCmbOutput07";
            this.uCmbOutput07.Size = new System.Drawing.Size(166, 23);
            this.uCmbOutput07.TabIndex = 215;
            // 
            // uCmbOutput08
            // 
            this.uCmbOutput08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput08.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput08.Location = new System.Drawing.Point(948, 33);
            this.uCmbOutput08.Name = "uCmbOutput08";
            this.uCmbOutput08.Size = new System.Drawing.Size(173, 23);
            this.uCmbOutput08.TabIndex = 215;
            // 
            // uCmbOutput09
            // 
            this.uCmbOutput09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput09.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput09.Location = new System.Drawing.Point(948, 63);
            this.uCmbOutput09.Name = "uCmbOutput09";
            this.uCmbOutput09.Size = new System.Drawing.Size(173, 23);
            this.uCmbOutput09.TabIndex = 215;
            // 
            // uCmbOutput10
            // 
            this.uCmbOutput10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput10.Location = new System.Drawing.Point(948, 93);
            this.uCmbOutput10.Name = "uCmbOutput10";
            this.uCmbOutput10.Size = new System.Drawing.Size(173, 23);
            this.uCmbOutput10.TabIndex = 215;
            // 
            // uCmbOutput11
            // 
            this.uCmbOutput11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput11.Location = new System.Drawing.Point(948, 123);
            this.uCmbOutput11.Name = "uCmbOutput11";
            this.uCmbOutput11.Size = new System.Drawing.Size(173, 23);
            this.uCmbOutput11.TabIndex = 215;
            // 
            // uCmbOutput12
            // 
            this.uCmbOutput12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput12.Location = new System.Drawing.Point(1489, 33);
            this.uCmbOutput12.Name = "uCmbOutput12";
            this.uCmbOutput12.Size = new System.Drawing.Size(171, 23);
            this.uCmbOutput12.TabIndex = 215;
            // 
            // uCmbOutput13
            // 
            this.uCmbOutput13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput13.Location = new System.Drawing.Point(1489, 63);
            this.uCmbOutput13.Name = "uCmbOutput13";
            this.uCmbOutput13.Size = new System.Drawing.Size(171, 23);
            this.uCmbOutput13.TabIndex = 215;
            // 
            // uCmbOutput14
            // 
            this.uCmbOutput14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput14.Location = new System.Drawing.Point(1489, 93);
            this.uCmbOutput14.Name = "uCmbOutput14";
            this.uCmbOutput14.Size = new System.Drawing.Size(171, 23);
            this.uCmbOutput14.TabIndex = 215;
            // 
            // uCmbOutput15
            // 
            this.uCmbOutput15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput15.Location = new System.Drawing.Point(1489, 123);
            this.uCmbOutput15.Name = "uCmbOutput15";
            this.uCmbOutput15.Size = new System.Drawing.Size(171, 23);
            this.uCmbOutput15.TabIndex = 215;
            // 
            // ttlOutput_12_15
            // 
            this.ttlOutput_12_15.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlOutput_12_15, 2);
            this.ttlOutput_12_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlOutput_12_15.ForeColor = System.Drawing.Color.Black;
            this.ttlOutput_12_15.Location = new System.Drawing.Point(1127, 0);
            this.ttlOutput_12_15.Name = "ttlOutput_12_15";
            this.ttlOutput_12_15.Size = new System.Drawing.Size(533, 30);
            this.ttlOutput_12_15.TabIndex = 179;
            this.ttlOutput_12_15.Text = "ttlOutput_12_15";
            // 
            // cmbDoor
            // 
            this.cmbDoor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbDoor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1699, 167);
            this.tableLayoutPanel1.TabIndex = 208;
            // 
            // ttlSelectSite
            // 
            this.ttlSelectSite.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSelectSite, 2);
            this.ttlSelectSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSelectSite.ForeColor = System.Drawing.Color.Black;
            this.ttlSelectSite.Location = new System.Drawing.Point(3, 0);
            this.ttlSelectSite.Name = "ttlSelectSite";
            this.ttlSelectSite.Size = new System.Drawing.Size(505, 28);
            this.ttlSelectSite.TabIndex = 198;
            this.ttlSelectSite.Text = "ttlSelectSite";
            // 
            // ttlSelectLoopDevice
            // 
            this.ttlSelectLoopDevice.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSelectLoopDevice, 2);
            this.ttlSelectLoopDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSelectLoopDevice.ForeColor = System.Drawing.Color.Black;
            this.ttlSelectLoopDevice.Location = new System.Drawing.Point(3, 58);
            this.ttlSelectLoopDevice.Name = "ttlSelectLoopDevice";
            this.ttlSelectLoopDevice.Size = new System.Drawing.Size(505, 34);
            this.ttlSelectLoopDevice.TabIndex = 207;
            this.ttlSelectLoopDevice.Text = "ttlSelectLoopDevice";
            // 
            // lblSite
            // 
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance2.TextVAlignAsString = "Middle";
            this.lblSite.Appearance = appearance2;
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
            this.cmbDevice.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbDevice.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbDevice.Location = new System.Drawing.Point(103, 125);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new System.Drawing.Size(405, 24);
            this.cmbDevice.TabIndex = 204;
            // 
            // lblLoop
            // 
            appearance174.BackColor = System.Drawing.Color.Transparent;
            appearance174.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance174.TextVAlignAsString = "Middle";
            this.lblLoop.Appearance = appearance174;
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
            this.cmbLoop.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLoop.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbLoop.Location = new System.Drawing.Point(103, 95);
            this.cmbLoop.Name = "cmbLoop";
            this.cmbLoop.Size = new System.Drawing.Size(405, 24);
            this.cmbLoop.TabIndex = 203;
            // 
            // lblDevice
            // 
            appearance13 = new Infragistics.Win.Appearance();
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance13.TextVAlignAsString = "Middle";
            this.lblDevice.Appearance = appearance13;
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
            this.cmbSite.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSite.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSite.Location = new System.Drawing.Point(103, 31);
            this.cmbSite.Name = "cmbSite";
            this.cmbSite.Size = new System.Drawing.Size(405, 24);
            this.cmbSite.TabIndex = 202;
            // 
            // ttlSelectInput
            // 
            this.ttlSelectInput.BackColor = System.Drawing.Color.Transparent;
            this.ttlSelectInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSelectInput.ForeColor = System.Drawing.Color.Black;
            this.ttlSelectInput.Location = new System.Drawing.Point(529, 0);
            this.ttlSelectInput.Name = "ttlSelectInput";
            this.ttlSelectInput.Size = new System.Drawing.Size(1167, 28);
            this.ttlSelectInput.TabIndex = 205;
            this.ttlSelectInput.Text = "ttlSelectInput";
            // 
            // grdIn
            // 
            this.grdIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIn.Location = new System.Drawing.Point(529, 31);
            this.grdIn.Name = "grdIn";
            this.tableLayoutPanel1.SetRowSpan(this.grdIn, 4);
            this.grdIn.Size = new System.Drawing.Size(1167, 133);
            this.grdIn.TabIndex = 206;
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.Location = new System.Drawing.Point(514, 3);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.Size = new System.Drawing.Size(9, 23);
            this.txtDeviceType.TabIndex = 208;
            this.txtDeviceType.Text = "txtDeviceType";
            this.txtDeviceType.Visible = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(814, 404);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1699, 1013);
            this.panel2.TabIndex = 85;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabInput);
            this.splitContainer1.Size = new System.Drawing.Size(1699, 1013);
            this.splitContainer1.SplitterDistance = 167;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 209;
            // 
            // tabInput
            // 
            this.tabInput.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabInput.Controls.Add(this.ultraTabPageControl1);
            this.tabInput.Controls.Add(this.ultraTabPageControl2);
            this.tabInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInput.Location = new System.Drawing.Point(0, 0);
            this.tabInput.Name = "tabInput";
            this.tabInput.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabInput.Size = new System.Drawing.Size(1699, 844);
            this.tabInput.TabIndex = 63;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "일반설정";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "출력시간설정";
            this.tabInput.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1695, 818);
            // 
            // RegInputForm
            // 

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1707, 1062);
            this.Name = "RegInputForm";
            this.Text = "RegInputForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItem)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlanUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeScheduleUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBldFld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbInpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSignalType)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxInpDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsUse)).EndInit();
            this.pnlNetwork.ResumeLayout(false);
            this.pnlNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPort)).EndInit();
            this.pnlSerial.ResumeLayout(false);
            this.pnlSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSerialPort)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOutput15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDoor)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceType)).EndInit();
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabInput)).EndInit();
            this.tabInput.ResumeLayout(false);

            this.ResumeLayout(false);
        }


        #endregion


    }
}
