using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using Jalrevio.Data;
using Jalrevio.Forms.StarControls;

using Jalrevio.Enterprise.BaseForms;



namespace Jalrevio.Enterprise.Setting
{
    public partial class RegInputReceiveForm : RegInputForm
    {
        #region "Designer Setting..."

        /// <summary>
        /// Builds the layout only; the site, loop, device and input grid sit in the fixed top split
        /// panel, and the two tabs hold general settings and output timing.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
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
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlIsUseSet = new Jalrevio.Forms.StarControls.Titler();
            this.cmbPlanUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbIcon = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbTimeScheduleUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUse = new Infragistics.Win.Misc.UltraLabel();
            this.lblIcon = new Infragistics.Win.Misc.UltraLabel();
            this.ttlInputTypeSignalSet = new Jalrevio.Forms.StarControls.Titler();
            this.cmbIsUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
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
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBldFld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbInpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSignalType)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxInpDescription)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(1363, 1009);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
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
            this.rbtnDoor});
            this.tabctrlBase.Size = new System.Drawing.Size(1363, 1009);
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
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1359, 814);
            // 
            // cmbItem
            // 
            this.cmbItem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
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
            this.tableLayoutPanel2.Controls.Add(this.ttlIsUseSet, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbPlanUse, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.cmbIcon, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.cmbTimeScheduleUse, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblUse, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblIcon, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.ttlInputTypeSignalSet, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.cmbIsUse, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ttlMapIconSet, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.ttlTimeScheduleSet, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbBldFld, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblMap, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.ttlInputNameSet, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblInputName, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.ttlBuildingFloorSet, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txbInpName, 1, 3);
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1359, 814);
            this.tableLayoutPanel2.TabIndex = 215;
            // 
            // ttlIsUseSet
            // 
            this.ttlIsUseSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlIsUseSet, 2);
            this.ttlIsUseSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlIsUseSet.ForeColor = System.Drawing.Color.Black;
            this.ttlIsUseSet.Location = new System.Drawing.Point(3, 0);
            this.ttlIsUseSet.Name = "ttlIsUseSet";
            this.ttlIsUseSet.Size = new System.Drawing.Size(383, 30);
            this.ttlIsUseSet.TabIndex = 178;
            this.ttlIsUseSet.Text = "ttlIsUseSet";
            // 
            // cmbPlanUse
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cmbPlanUse, 2);
            this.cmbPlanUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPlanUse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPlanUse.Location = new System.Drawing.Point(632, 153);
            this.cmbPlanUse.Name = "cmbPlanUse";
            this.cmbPlanUse.Size = new System.Drawing.Size(517, 23);
            this.cmbPlanUse.TabIndex = 210;
            // 
            // cmbIcon
            // 
            this.cmbIcon.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tableLayoutPanel2.SetColumnSpan(this.cmbIcon, 2);
            this.cmbIcon.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbIcon.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbIcon.Location = new System.Drawing.Point(632, 183);
            this.cmbIcon.Name = "cmbAcitiveIcon";
            this.cmbIcon.Size = new System.Drawing.Size(517, 24);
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
            // lblUse
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance5.TextVAlignAsString = "Middle";
            this.lblUse.Appearance = appearance5;
            this.lblUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUse.Location = new System.Drawing.Point(3, 33);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(183, 24);
            this.lblUse.TabIndex = 148;
            this.lblUse.Text = "lblUse";
            // 
            // lblIcon
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextVAlignAsString = "Middle";
            this.lblIcon.Appearance = appearance11;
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
            // cmbIsUse
            // 
            this.cmbIsUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbIsUse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIsUse.Location = new System.Drawing.Point(192, 33);
            this.cmbIsUse.Name = "cmbIsUse";
            this.cmbIsUse.Size = new System.Drawing.Size(194, 23);
            this.cmbIsUse.TabIndex = 211;
            // 
            // ttlMapIconSet
            // 
            this.ttlMapIconSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlMapIconSet, 4);
            this.ttlMapIconSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlMapIconSet.ForeColor = System.Drawing.Color.Black;
            this.ttlMapIconSet.Location = new System.Drawing.Point(411, 120);
            this.ttlMapIconSet.Name = "ttlMapIconSet";
            this.ttlMapIconSet.Size = new System.Drawing.Size(945, 30);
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
            this.ttlTimeScheduleSet.Size = new System.Drawing.Size(945, 30);
            this.ttlTimeScheduleSet.TabIndex = 207;
            this.ttlTimeScheduleSet.Text = "ttlTimeScheduleSet";
            // 
            // cmbBldFld
            // 
            this.cmbBldFld.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tableLayoutPanel2.SetColumnSpan(this.cmbBldFld, 3);
            this.cmbBldFld.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbBldFld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBldFld.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbBldFld.Location = new System.Drawing.Point(632, 93);
            this.cmbBldFld.Name = "cmbBldFld";
            this.cmbBldFld.Size = new System.Drawing.Size(724, 24);
            this.cmbBldFld.TabIndex = 82;
            // 
            // lblMap
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.FontData.BoldAsString = "False";
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance12.TextVAlignAsString = "Middle";
            this.lblMap.Appearance = appearance12;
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
            this.ttlInputNameSet.Location = new System.Drawing.Point(3, 60);
            this.ttlInputNameSet.Name = "ttlInputNameSet";
            this.ttlInputNameSet.Size = new System.Drawing.Size(383, 30);
            this.ttlInputNameSet.TabIndex = 212;
            this.ttlInputNameSet.Text = "ttlInputNameSet";
            // 
            // lblInputName
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance16.TextVAlignAsString = "Middle";
            this.lblInputName.Appearance = appearance16;
            this.lblInputName.Location = new System.Drawing.Point(3, 93);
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
            this.ttlBuildingFloorSet.Size = new System.Drawing.Size(945, 30);
            this.ttlBuildingFloorSet.TabIndex = 179;
            this.ttlBuildingFloorSet.Text = "ttlBuildingFloorSet";
            // 
            // txbInpName
            // 
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txbInpName.Appearance = appearance18;
            this.txbInpName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txbInpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbInpName.Location = new System.Drawing.Point(192, 93);
            this.txbInpName.Name = "txbInpName";
            this.txbInpName.Size = new System.Drawing.Size(194, 23);
            this.txbInpName.TabIndex = 154;
            // 
            // lblBLF
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance23.TextVAlignAsString = "Middle";
            this.lblBLF.Appearance = appearance23;
            this.lblBLF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBLF.Location = new System.Drawing.Point(411, 93);
            this.lblBLF.Name = "lblBLF";
            this.lblBLF.Size = new System.Drawing.Size(215, 24);
            this.lblBLF.TabIndex = 167;
            this.lblBLF.Text = "lblBLF";
            // 
            // lblInputType
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance45.TextVAlignAsString = "Middle";
            this.lblInputType.Appearance = appearance45;
            this.lblInputType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputType.Location = new System.Drawing.Point(3, 153);
            this.lblInputType.Name = "lblInputType";
            this.lblInputType.Size = new System.Drawing.Size(183, 24);
            this.lblInputType.TabIndex = 153;
            this.lblInputType.Text = "lblInputType";
            // 
            // lblSignalType
            // 
            appearance56.BackColor = System.Drawing.Color.Transparent;
            appearance56.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance56.TextVAlignAsString = "Middle";
            this.lblSignalType.Appearance = appearance56;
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
            this.cmbTimeSchedule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cmbTimeSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTimeSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTimeSchedule.Enabled = false;
            this.cmbTimeSchedule.Location = new System.Drawing.Point(787, 33);
            this.cmbTimeSchedule.Name = "cmbTimeSchedule";
            this.cmbTimeSchedule.Size = new System.Drawing.Size(569, 24);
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
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance57.TextVAlignAsString = "Middle";
            this.lblTimeSchedule.Appearance = appearance57;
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
            this.panel3.Location = new System.Drawing.Point(1155, 153);
            this.panel3.Name = "panel3";
            this.tableLayoutPanel2.SetRowSpan(this.panel3, 2);
            this.panel3.Size = new System.Drawing.Size(201, 53);
            this.panel3.TabIndex = 209;
            // 
            // picInActiveImage
            // 
            this.picInActiveImage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picInActiveImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInActiveImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.picInActiveImage.Location = new System.Drawing.Point(169, 27);
            this.picInActiveImage.Name = "picInActiveImage";
            this.picInActiveImage.Size = new System.Drawing.Size(27, 23);
            this.picInActiveImage.TabIndex = 168;
            // 
            // lblInActive
            // 
            appearance59.FontData.BoldAsString = "False";
            appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance59.TextVAlignAsString = "Middle";
            this.lblInActive.Appearance = appearance59;
            this.lblInActive.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.lblInActive.Location = new System.Drawing.Point(2, 27);
            this.lblInActive.Name = "lblInActive";
            this.lblInActive.Size = new System.Drawing.Size(161, 24);
            this.lblInActive.TabIndex = 182;
            this.lblInActive.Text = "lblInActive";
            // 
            // lblActive
            // 
            appearance60.FontData.BoldAsString = "False";
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance60.TextVAlignAsString = "Middle";
            this.lblActive.Appearance = appearance60;
            this.lblActive.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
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
            this.picActiveImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.picActiveImage.Location = new System.Drawing.Point(169, 2);
            this.picActiveImage.Name = "picActiveImage";
            this.picActiveImage.Size = new System.Drawing.Size(27, 23);
            this.picActiveImage.TabIndex = 164;
            // 
            // lblDescription
            // 
            appearance66.BackColor = System.Drawing.Color.Transparent;
            appearance66.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance66.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance66;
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
            this.tbxInpDescription.Size = new System.Drawing.Size(1164, 598);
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
            appearance67.BackColor = System.Drawing.Color.Transparent;
            appearance67.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance67.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance67;
            this.ultraLabel6.Location = new System.Drawing.Point(115, 4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(57, 17);
            this.ultraLabel6.TabIndex = 80;
            this.ultraLabel6.Text = "UDP Port";
            // 
            // tbxIP
            // 
            appearance68.TextVAlignAsString = "Middle";
            this.tbxIP.Appearance = appearance68;
            this.tbxIP.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxIP.Location = new System.Drawing.Point(5, 22);
            this.tbxIP.Name = "tbxIP";
            this.tbxIP.Size = new System.Drawing.Size(107, 23);
            this.tbxIP.TabIndex = 77;
            // 
            // ultraLabel5
            // 
            appearance69.BackColor = System.Drawing.Color.Transparent;
            appearance69.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance69.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance69;
            this.ultraLabel5.Location = new System.Drawing.Point(5, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(61, 17);
            this.ultraLabel5.TabIndex = 79;
            this.ultraLabel5.Text = "UDP IP";
            // 
            // tbxPort
            // 
            appearance70.TextHAlignAsString = "Center";
            appearance70.TextVAlignAsString = "Middle";
            this.tbxPort.Appearance = appearance70;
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
            appearance71.BackColor = System.Drawing.Color.Transparent;
            appearance71.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance71.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance71;
            this.ultraLabel4.Location = new System.Drawing.Point(4, 4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(75, 17);
            this.ultraLabel4.TabIndex = 80;
            this.ultraLabel4.Text = "Serial Port";
            // 
            // tbxSerialPort
            // 
            appearance72.TextHAlignAsString = "Center";
            appearance72.TextVAlignAsString = "Middle";
            this.tbxSerialPort.Appearance = appearance72;
            this.tbxSerialPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxSerialPort.Location = new System.Drawing.Point(4, 22);
            this.tbxSerialPort.Name = "tbxSerialPort";
            this.tbxSerialPort.Size = new System.Drawing.Size(63, 23);
            this.tbxSerialPort.TabIndex = 79;
            // 
            // lblInputItem
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance73.TextVAlignAsString = "Middle";
            this.lblInputItem.Appearance = appearance73;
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
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1343, 814);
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
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1343, 814);
            this.tableLayoutPanel3.TabIndex = 209;
            // 
            // ttlOutput_08_11
            // 
            this.ttlOutput_08_11.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlOutput_08_11, 2);
            this.ttlOutput_08_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlOutput_08_11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttlOutput_08_11.ForeColor = System.Drawing.Color.Black;
            this.ttlOutput_08_11.Location = new System.Drawing.Point(457, 0);
            this.ttlOutput_08_11.Name = "ttlOutput_08_11";
            this.ttlOutput_08_11.Size = new System.Drawing.Size(448, 30);
            this.ttlOutput_08_11.TabIndex = 179;
            this.ttlOutput_08_11.Text = "ttlOutput_8_11";
            // 
            // ttlOutput_01_07
            // 
            this.ttlOutput_01_07.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlOutput_01_07, 2);
            this.ttlOutput_01_07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlOutput_01_07.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttlOutput_01_07.ForeColor = System.Drawing.Color.Black;
            this.ttlOutput_01_07.Location = new System.Drawing.Point(3, 0);
            this.ttlOutput_01_07.Name = "ttlOutput_01_07";
            this.ttlOutput_01_07.Size = new System.Drawing.Size(448, 30);
            this.ttlOutput_01_07.TabIndex = 179;
            this.ttlOutput_01_07.Text = "ttlOutput_1_7";
            // 
            // lblOutputTime_01
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            appearance74.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance74.TextVAlignAsString = "Middle";
            this.lblOutputTime_01.Appearance = appearance74;
            this.lblOutputTime_01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_01.Location = new System.Drawing.Point(3, 33);
            this.lblOutputTime_01.Name = "lblOutputTime_01";
            this.lblOutputTime_01.Size = new System.Drawing.Size(309, 24);
            this.lblOutputTime_01.TabIndex = 180;
            this.lblOutputTime_01.Text = "ultraLabel1";
            // 
            // lblOutputTime_02
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            appearance75.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance75.TextVAlignAsString = "Middle";
            this.lblOutputTime_02.Appearance = appearance75;
            this.lblOutputTime_02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_02.Location = new System.Drawing.Point(3, 63);
            this.lblOutputTime_02.Name = "lblOutputTime_02";
            this.lblOutputTime_02.Size = new System.Drawing.Size(309, 24);
            this.lblOutputTime_02.TabIndex = 180;
            this.lblOutputTime_02.Text = "ultraLabel1";
            // 
            // lblOutputTime_03
            // 
            appearance76.BackColor = System.Drawing.Color.Transparent;
            appearance76.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance76.TextVAlignAsString = "Middle";
            this.lblOutputTime_03.Appearance = appearance76;
            this.lblOutputTime_03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_03.Location = new System.Drawing.Point(3, 93);
            this.lblOutputTime_03.Name = "lblOutputTime_03";
            this.lblOutputTime_03.Size = new System.Drawing.Size(309, 24);
            this.lblOutputTime_03.TabIndex = 180;
            this.lblOutputTime_03.Text = "ultraLabel1";
            // 
            // lblOutputTime_04
            // 
            appearance77.BackColor = System.Drawing.Color.Transparent;
            appearance77.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance77.TextVAlignAsString = "Middle";
            this.lblOutputTime_04.Appearance = appearance77;
            this.lblOutputTime_04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_04.Location = new System.Drawing.Point(3, 123);
            this.lblOutputTime_04.Name = "lblOutputTime_04";
            this.lblOutputTime_04.Size = new System.Drawing.Size(309, 24);
            this.lblOutputTime_04.TabIndex = 180;
            this.lblOutputTime_04.Text = "ultraLabel1";
            // 
            // lblOutputTime_05
            // 
            appearance78.BackColor = System.Drawing.Color.Transparent;
            appearance78.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance78.TextVAlignAsString = "Middle";
            this.lblOutputTime_05.Appearance = appearance78;
            this.lblOutputTime_05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_05.Location = new System.Drawing.Point(3, 153);
            this.lblOutputTime_05.Name = "lblOutputTime_05";
            this.lblOutputTime_05.Size = new System.Drawing.Size(309, 24);
            this.lblOutputTime_05.TabIndex = 180;
            this.lblOutputTime_05.Text = "ultraLabel1";
            // 
            // lblOutputTime_06
            // 
            appearance79.BackColor = System.Drawing.Color.Transparent;
            appearance79.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance79.TextVAlignAsString = "Middle";
            this.lblOutputTime_06.Appearance = appearance79;
            this.lblOutputTime_06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_06.Location = new System.Drawing.Point(3, 183);
            this.lblOutputTime_06.Name = "lblOutputTime_06";
            this.lblOutputTime_06.Size = new System.Drawing.Size(309, 24);
            this.lblOutputTime_06.TabIndex = 180;
            this.lblOutputTime_06.Text = "ultraLabel1";
            // 
            // lblOutputTime_07
            // 
            appearance80.BackColor = System.Drawing.Color.Transparent;
            appearance80.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance80.TextVAlignAsString = "Middle";
            this.lblOutputTime_07.Appearance = appearance80;
            this.lblOutputTime_07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_07.Location = new System.Drawing.Point(3, 213);
            this.lblOutputTime_07.Name = "lblOutputTime_07";
            this.lblOutputTime_07.Size = new System.Drawing.Size(309, 24);
            this.lblOutputTime_07.TabIndex = 180;
            this.lblOutputTime_07.Text = "ultraLabel1";
            // 
            // lblOutputTime_08
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            appearance81.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance81.TextVAlignAsString = "Middle";
            this.lblOutputTime_08.Appearance = appearance81;
            this.lblOutputTime_08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_08.Location = new System.Drawing.Point(457, 33);
            this.lblOutputTime_08.Name = "lblOutputTime_08";
            this.lblOutputTime_08.Size = new System.Drawing.Size(304, 24);
            this.lblOutputTime_08.TabIndex = 180;
            this.lblOutputTime_08.Text = "ultraLabel1";
            // 
            // lblOutputTime_09
            // 
            appearance82.BackColor = System.Drawing.Color.Transparent;
            appearance82.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance82.TextVAlignAsString = "Middle";
            this.lblOutputTime_09.Appearance = appearance82;
            this.lblOutputTime_09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_09.Location = new System.Drawing.Point(457, 63);
            this.lblOutputTime_09.Name = "lblOutputTime_09";
            this.lblOutputTime_09.Size = new System.Drawing.Size(304, 24);
            this.lblOutputTime_09.TabIndex = 180;
            this.lblOutputTime_09.Text = "ultraLabel1";
            // 
            // lblOutputTime_10
            // 
            appearance83.BackColor = System.Drawing.Color.Transparent;
            appearance83.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance83.TextVAlignAsString = "Middle";
            this.lblOutputTime_10.Appearance = appearance83;
            this.lblOutputTime_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_10.Location = new System.Drawing.Point(457, 93);
            this.lblOutputTime_10.Name = "lblOutputTime_10";
            this.lblOutputTime_10.Size = new System.Drawing.Size(304, 24);
            this.lblOutputTime_10.TabIndex = 180;
            this.lblOutputTime_10.Text = "ultraLabel1";
            // 
            // lblOutputTime_11
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance84.TextVAlignAsString = "Middle";
            this.lblOutputTime_11.Appearance = appearance84;
            this.lblOutputTime_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_11.Location = new System.Drawing.Point(457, 123);
            this.lblOutputTime_11.Name = "lblOutputTime_11";
            this.lblOutputTime_11.Size = new System.Drawing.Size(304, 24);
            this.lblOutputTime_11.TabIndex = 180;
            this.lblOutputTime_11.Text = "ultraLabel1";
            // 
            // lblOutputTime_12
            // 
            appearance85.BackColor = System.Drawing.Color.Transparent;
            appearance85.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance85.TextVAlignAsString = "Middle";
            this.lblOutputTime_12.Appearance = appearance85;
            this.lblOutputTime_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_12.Location = new System.Drawing.Point(911, 33);
            this.lblOutputTime_12.Name = "lblOutputTime_12";
            this.lblOutputTime_12.Size = new System.Drawing.Size(287, 24);
            this.lblOutputTime_12.TabIndex = 180;
            this.lblOutputTime_12.Text = "ultraLabel1";
            // 
            // lblOutputTime_13
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            appearance86.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance86.TextVAlignAsString = "Middle";
            this.lblOutputTime_13.Appearance = appearance86;
            this.lblOutputTime_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_13.Location = new System.Drawing.Point(911, 63);
            this.lblOutputTime_13.Name = "lblOutputTime_13";
            this.lblOutputTime_13.Size = new System.Drawing.Size(287, 24);
            this.lblOutputTime_13.TabIndex = 180;
            this.lblOutputTime_13.Text = "ultraLabel1";
            // 
            // lblOutputTime_14
            // 
            appearance87.BackColor = System.Drawing.Color.Transparent;
            appearance87.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance87.TextVAlignAsString = "Middle";
            this.lblOutputTime_14.Appearance = appearance87;
            this.lblOutputTime_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_14.Location = new System.Drawing.Point(911, 93);
            this.lblOutputTime_14.Name = "lblOutputTime_14";
            this.lblOutputTime_14.Size = new System.Drawing.Size(287, 24);
            this.lblOutputTime_14.TabIndex = 180;
            this.lblOutputTime_14.Text = "ultraLabel1";
            // 
            // lblOutputTime_15
            // 
            appearance88.BackColor = System.Drawing.Color.Transparent;
            appearance88.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance88.TextVAlignAsString = "Middle";
            this.lblOutputTime_15.Appearance = appearance88;
            this.lblOutputTime_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputTime_15.Location = new System.Drawing.Point(911, 123);
            this.lblOutputTime_15.Name = "lblOutputTime_15";
            this.lblOutputTime_15.Size = new System.Drawing.Size(287, 24);
            this.lblOutputTime_15.TabIndex = 180;
            this.lblOutputTime_15.Text = "ultraLabel1";
            // 
            // uCmbOutput01
            // 
            this.uCmbOutput01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput01.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput01.Location = new System.Drawing.Point(318, 33);
            this.uCmbOutput01.Name = "uCmbOutput01";
            this.uCmbOutput01.Size = new System.Drawing.Size(133, 23);
            this.uCmbOutput01.TabIndex = 215;
            // 
            // uCmbOutput02
            // 
            this.uCmbOutput02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput02.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput02.Location = new System.Drawing.Point(318, 63);
            this.uCmbOutput02.Name = "uCmbOutput02";
            this.uCmbOutput02.Size = new System.Drawing.Size(133, 23);
            this.uCmbOutput02.TabIndex = 215;
            // 
            // uCmbOutput03
            // 
            this.uCmbOutput03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput03.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput03.Location = new System.Drawing.Point(318, 93);
            this.uCmbOutput03.Name = "uCmbOutput03";
            this.uCmbOutput03.Size = new System.Drawing.Size(133, 23);
            this.uCmbOutput03.TabIndex = 215;
            // 
            // uCmbOutput04
            // 
            this.uCmbOutput04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput04.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput04.Location = new System.Drawing.Point(318, 123);
            this.uCmbOutput04.Name = "uCmbOutput04";
            this.uCmbOutput04.Size = new System.Drawing.Size(133, 23);
            this.uCmbOutput04.TabIndex = 215;
            // 
            // uCmbOutput05
            // 
            this.uCmbOutput05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput05.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput05.Location = new System.Drawing.Point(318, 153);
            this.uCmbOutput05.Name = "uCmbOutput05";
            this.uCmbOutput05.Size = new System.Drawing.Size(133, 23);
            this.uCmbOutput05.TabIndex = 215;
            // 
            // uCmbOutput06
            // 
            this.uCmbOutput06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput06.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput06.Location = new System.Drawing.Point(318, 183);
            this.uCmbOutput06.Name = "uCmbOutput06";
            this.uCmbOutput06.Size = new System.Drawing.Size(133, 23);
            this.uCmbOutput06.TabIndex = 215;
            // 
            // uCmbOutput07
            // 
            this.uCmbOutput07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput07.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput07.Location = new System.Drawing.Point(318, 213);
            this.uCmbOutput07.Name = "uCmbOutput07";
            this.uCmbOutput07.Size = new System.Drawing.Size(133, 23);
            this.uCmbOutput07.TabIndex = 215;
            // 
            // uCmbOutput08
            // 
            this.uCmbOutput08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput08.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput08.Location = new System.Drawing.Point(767, 33);
            this.uCmbOutput08.Name = "uCmbOutput08";
            this.uCmbOutput08.Size = new System.Drawing.Size(138, 23);
            this.uCmbOutput08.TabIndex = 215;
            // 
            // uCmbOutput09
            // 
            this.uCmbOutput09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput09.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput09.Location = new System.Drawing.Point(767, 63);
            this.uCmbOutput09.Name = "uCmbOutput09";
            this.uCmbOutput09.Size = new System.Drawing.Size(138, 23);
            this.uCmbOutput09.TabIndex = 215;
            // 
            // uCmbOutput10
            // 
            this.uCmbOutput10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput10.Location = new System.Drawing.Point(767, 93);
            this.uCmbOutput10.Name = "uCmbOutput10";
            this.uCmbOutput10.Size = new System.Drawing.Size(138, 23);
            this.uCmbOutput10.TabIndex = 215;
            // 
            // uCmbOutput11
            // 
            this.uCmbOutput11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput11.Location = new System.Drawing.Point(767, 123);
            this.uCmbOutput11.Name = "uCmbOutput11";
            this.uCmbOutput11.Size = new System.Drawing.Size(138, 23);
            this.uCmbOutput11.TabIndex = 215;
            // 
            // uCmbOutput12
            // 
            this.uCmbOutput12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput12.Location = new System.Drawing.Point(1204, 33);
            this.uCmbOutput12.Name = "uCmbOutput12";
            this.uCmbOutput12.Size = new System.Drawing.Size(136, 23);
            this.uCmbOutput12.TabIndex = 215;
            // 
            // uCmbOutput13
            // 
            this.uCmbOutput13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput13.Location = new System.Drawing.Point(1204, 63);
            this.uCmbOutput13.Name = "uCmbOutput13";
            this.uCmbOutput13.Size = new System.Drawing.Size(136, 23);
            this.uCmbOutput13.TabIndex = 215;
            // 
            // uCmbOutput14
            // 
            this.uCmbOutput14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput14.Location = new System.Drawing.Point(1204, 93);
            this.uCmbOutput14.Name = "uCmbOutput14";
            this.uCmbOutput14.Size = new System.Drawing.Size(136, 23);
            this.uCmbOutput14.TabIndex = 215;
            // 
            // uCmbOutput15
            // 
            this.uCmbOutput15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCmbOutput15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOutput15.Location = new System.Drawing.Point(1204, 123);
            this.uCmbOutput15.Name = "uCmbOutput15";
            this.uCmbOutput15.Size = new System.Drawing.Size(136, 23);
            this.uCmbOutput15.TabIndex = 215;
            // 
            // ttlOutput_12_15
            // 
            this.ttlOutput_12_15.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.ttlOutput_12_15, 2);
            this.ttlOutput_12_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlOutput_12_15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttlOutput_12_15.ForeColor = System.Drawing.Color.Black;
            this.ttlOutput_12_15.Location = new System.Drawing.Point(911, 0);
            this.ttlOutput_12_15.Name = "ttlOutput_12_15";
            this.ttlOutput_12_15.Size = new System.Drawing.Size(429, 30);
            this.ttlOutput_12_15.TabIndex = 179;
            this.ttlOutput_12_15.Text = "ttlOutput_12_15";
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1363, 167);
            this.tableLayoutPanel1.TabIndex = 208;
            // 
            // ttlSelectSite
            // 
            this.ttlSelectSite.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSelectSite, 2);
            this.ttlSelectSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSelectSite.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttlSelectSite.ForeColor = System.Drawing.Color.Black;
            this.ttlSelectSite.Location = new System.Drawing.Point(3, 0);
            this.ttlSelectSite.Name = "ttlSelectSite";
            this.ttlSelectSite.Size = new System.Drawing.Size(418, 28);
            this.ttlSelectSite.TabIndex = 198;
            this.ttlSelectSite.Text = "ttlSelectSite";
            // 
            // ttlSelectLoopDevice
            // 
            this.ttlSelectLoopDevice.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSelectLoopDevice, 2);
            this.ttlSelectLoopDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSelectLoopDevice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttlSelectLoopDevice.ForeColor = System.Drawing.Color.Black;
            this.ttlSelectLoopDevice.Location = new System.Drawing.Point(3, 58);
            this.ttlSelectLoopDevice.Name = "ttlSelectLoopDevice";
            this.ttlSelectLoopDevice.Size = new System.Drawing.Size(418, 34);
            this.ttlSelectLoopDevice.TabIndex = 207;
            this.ttlSelectLoopDevice.Text = "ttlSelectLoopDevice";
            // 
            // lblSite
            // 
            appearance5 = new Infragistics.Win.Appearance();
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance5.TextVAlignAsString = "Middle";
            this.lblSite.Appearance = appearance5;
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
            this.cmbDevice.Size = new System.Drawing.Size(318, 24);
            this.cmbDevice.TabIndex = 204;
            // 
            // lblLoop
            // 
            appearance16 = new Infragistics.Win.Appearance();
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance16.TextVAlignAsString = "Middle";
            this.lblLoop.Appearance = appearance16;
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
            this.cmbLoop.Size = new System.Drawing.Size(318, 24);
            this.cmbLoop.TabIndex = 203;
            // 
            // lblDevice
            // 
            appearance56 = new Infragistics.Win.Appearance();
            appearance56.BackColor = System.Drawing.Color.Transparent;
            appearance56.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance56.TextVAlignAsString = "Middle";
            this.lblDevice.Appearance = appearance56;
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
            this.cmbSite.Size = new System.Drawing.Size(318, 24);
            this.cmbSite.TabIndex = 202;
            // 
            // ttlSelectInput
            // 
            this.ttlSelectInput.BackColor = System.Drawing.Color.Transparent;
            this.ttlSelectInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSelectInput.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttlSelectInput.ForeColor = System.Drawing.Color.Black;
            this.ttlSelectInput.Location = new System.Drawing.Point(442, 0);
            this.ttlSelectInput.Name = "ttlSelectInput";
            this.ttlSelectInput.Size = new System.Drawing.Size(918, 28);
            this.ttlSelectInput.TabIndex = 205;
            this.ttlSelectInput.Text = "ttlSelectInput";
            // 
            // grdIn
            // 
            this.grdIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIn.Location = new System.Drawing.Point(442, 31);
            this.grdIn.Name = "grdIn";
            this.tableLayoutPanel1.SetRowSpan(this.grdIn, 4);
            this.grdIn.Size = new System.Drawing.Size(918, 133);
            this.grdIn.TabIndex = 206;
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.Location = new System.Drawing.Point(427, 3);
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
            this.panel2.Size = new System.Drawing.Size(1363, 1009);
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
            this.splitContainer1.Size = new System.Drawing.Size(1363, 1009);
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
            this.tabInput.Size = new System.Drawing.Size(1363, 840);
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
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1359, 814);
            // 
            // RegInputReceiveForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1371, 1062);
            this.Name = "RegInputReceiveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RegInputReceiveForm";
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBldFld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbInpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSignalType)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxInpDescription)).EndInit();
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
