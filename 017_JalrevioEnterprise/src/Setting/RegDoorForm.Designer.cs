namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorForm
    {
        /// <summary>
        /// Creates the controls the form declares (the designer layout is not in the tree): tab pages on
        /// their tab controls, the other controls in one scrolling flow panel; wires the handlers that
        /// no code subscribes (named control_Event).
        /// </summary>
        protected void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDesignerFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.gbxSearch = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblSearchName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxSearchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dgridSearch = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbDeviceName = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbLoopName = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbSiteName = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.lblLoopName = new Infragistics.Win.Misc.UltraLabel();
            this.lblSiteName = new Infragistics.Win.Misc.UltraLabel();
            this.cmbIcon1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblReaderName_In_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUseEnable_In_1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbBuildingFloor1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.tbxDoorName1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDoorName1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulbl_Area_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPlan1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIcon1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription1 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ttlSelectLoopDevice = new Jalrevio.Forms.StarControls.Titler();
            this.ttlSelectSite = new Jalrevio.Forms.StarControls.Titler();
            this.ttlMapIconSet1 = new Jalrevio.Forms.StarControls.Titler();
            this.ttlInReaderSet1 = new Jalrevio.Forms.StarControls.Titler();
            this.lblUseEnable_Out_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderType_Out_1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPlanUse1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlDoorNameSet1 = new Jalrevio.Forms.StarControls.Titler();
            this.lblReaderName_Out_1 = new Infragistics.Win.Misc.UltraLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblDeviceSection = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeviceType = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblTimeSchedule1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTimeSchduleUse1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTimeSchedule1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblAutoLockTimeSchedule1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDoorOperationType1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSeconds1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblReaderType_In_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioReader_In_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptMode_In_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptodeTSUsage_In_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_OptModeTS_In_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioReader_Out_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptMode_Out_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptodeTSUsage_Out_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_OptModeTS_Out_1 = new Infragistics.Win.Misc.UltraLabel();
            this.ttAutoLock1 = new Jalrevio.Forms.StarControls.Titler();
            this.ttlOutReaderSet1 = new Jalrevio.Forms.StarControls.Titler();
            this.ttTimeSchedule1 = new Jalrevio.Forms.StarControls.Titler();
            this.utxt_ReaderName_Out_1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_ReaderName_In_1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uCmb_ReaderUse_In_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_ReaderType_In_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_BioReader_In_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationMode_In_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationModeTSUsage_In_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_ReaderUse_Out_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_ReaderType_Out_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_BioReader_Out_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationMode_Out_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationModeTSUsage_Out_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmb_DeviceSection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmb_DeviceType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.unumReaderID_Out_1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unumReaderID_In_1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unumDeviceIDX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unumDoorID_1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.unumReaderID_Out_2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ttlDoorNameSet2 = new Jalrevio.Forms.StarControls.Titler();
            this.lblDoorName2 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDoorName2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbl_Area_2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbBuildingFloor2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbTimeSchduleUse2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTimeSchedule2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.utxt_ReaderName_In_2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblUnlockOpen2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUnlockClose2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLockOpen2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLockClose2 = new Infragistics.Win.Misc.UltraLabel();
            this.picLockClose2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picUnlockClose2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picLockOpen2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picUnlockOpen2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.uCmb_ReaderUse_In_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_ReaderType_In_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_BioReader_In_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.unumReaderID_In_2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unumDoorID_2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbDoorOperationType2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSeconds2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationModeTSUsage_In_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationMode_In_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttAutoLock2 = new Jalrevio.Forms.StarControls.Titler();
            this.lblAutoLockTimeSchedule2 = new Infragistics.Win.Misc.UltraLabel();
            this.ttTimeSchedule2 = new Jalrevio.Forms.StarControls.Titler();
            this.lblTimeSchedule2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUseEnable_Out_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderName_Out_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderType_Out_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioReader_Out_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptMode_Out_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptodeTSUsage_Out_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_OptModeTS_Out_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_OptModeTS_In_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptodeTSUsage_In_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptMode_In_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioReader_In_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderType_In_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderName_In_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUseEnable_In_2 = new Infragistics.Win.Misc.UltraLabel();
            this.ttlInReaderSet2 = new Jalrevio.Forms.StarControls.Titler();
            this.uCmb_OperationModeTSUsage_Out_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationMode_Out_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_BioReader_Out_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_ReaderType_Out_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.utxt_ReaderName_Out_2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uCmb_ReaderUse_Out_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttlOutReaderSet2 = new Jalrevio.Forms.StarControls.Titler();
            this.tbxDescription2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIcon2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbIcon2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblPlan2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPlanUse2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttlMapIconSet2 = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.unumReaderID_Out_3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ttlDoorNameSet3 = new Jalrevio.Forms.StarControls.Titler();
            this.lblDoorName3 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDoorName3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbl_Area_3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbBuildingFloor3 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbTimeSchduleUse3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTimeSchedule3 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.utxt_ReaderName_In_3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblUnlockOpen3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUnlockClose3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLockOpen3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLockClose3 = new Infragistics.Win.Misc.UltraLabel();
            this.picLockClose3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picUnlockClose3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picLockOpen3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picUnlockOpen3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.uCmb_ReaderUse_In_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_ReaderType_In_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_BioReader_In_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.unumReaderID_In_3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unumDoorID_3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbDoorOperationType3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSeconds3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationModeTSUsage_In_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationMode_In_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttAutoLock3 = new Jalrevio.Forms.StarControls.Titler();
            this.lblAutoLockTimeSchedule3 = new Infragistics.Win.Misc.UltraLabel();
            this.ttTimeSchedule3 = new Jalrevio.Forms.StarControls.Titler();
            this.lblTimeSchedule3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUseEnable_Out_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderName_Out_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderType_Out_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioReader_Out_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptMode_Out_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptodeTSUsage_Out_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_OptModeTS_Out_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_OptModeTS_In_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptodeTSUsage_In_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptMode_In_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioReader_In_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderType_In_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderName_In_3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUseEnable_In_3 = new Infragistics.Win.Misc.UltraLabel();
            this.ttlInReaderSet3 = new Jalrevio.Forms.StarControls.Titler();
            this.uCmb_OperationModeTSUsage_Out_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationMode_Out_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_BioReader_Out_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_ReaderType_Out_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.utxt_ReaderName_Out_3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uCmb_ReaderUse_Out_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttlOutReaderSet3 = new Jalrevio.Forms.StarControls.Titler();
            this.tbxDescription3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIcon3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbIcon3 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblPlan3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPlanUse3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttlMapIconSet3 = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.unumReaderID_Out_4 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ttlDoorNameSet4 = new Jalrevio.Forms.StarControls.Titler();
            this.lblDoorName4 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDoorName4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbl_Area_4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbBuildingFloor4 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbTimeSchduleUse4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTimeSchedule4 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.utxt_ReaderName_In_4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblUnlockOpen4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUnlockClose4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLockOpen4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLockClose4 = new Infragistics.Win.Misc.UltraLabel();
            this.picLockClose4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picUnlockClose4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picLockOpen4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picUnlockOpen4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.uCmb_ReaderUse_In_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_ReaderType_In_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_BioReader_In_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.unumReaderID_In_4 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unumDoorID_4 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbDoorOperationType4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSeconds4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationModeTSUsage_In_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationMode_In_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttAutoLock4 = new Jalrevio.Forms.StarControls.Titler();
            this.lblAutoLockTimeSchedule4 = new Infragistics.Win.Misc.UltraLabel();
            this.ttTimeSchedule4 = new Jalrevio.Forms.StarControls.Titler();
            this.lblTimeSchedule4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUseEnable_Out_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderName_Out_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderType_Out_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioReader_Out_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptMode_Out_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptodeTSUsage_Out_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_OptModeTS_Out_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_OptModeTS_In_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptodeTSUsage_In_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOptMode_In_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioReader_In_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderType_In_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderName_In_4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUseEnable_In_4 = new Infragistics.Win.Misc.UltraLabel();
            this.ttlInReaderSet4 = new Jalrevio.Forms.StarControls.Titler();
            this.uCmb_OperationModeTSUsage_Out_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_OperationMode_Out_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_BioReader_Out_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmb_ReaderType_Out_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.utxt_ReaderName_Out_4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uCmb_ReaderUse_Out_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttlOutReaderSet4 = new Jalrevio.Forms.StarControls.Titler();
            this.tbxDescription4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIcon4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbIcon4 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblPlan4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPlanUse4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttlMapIconSet4 = new Jalrevio.Forms.StarControls.Titler();
            this.uCmb_OperationModeTS_In_1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uCmb_OperationModeTS_Out_1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uCmb_OperationModeTS_In_2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uCmb_OperationModeTS_Out_2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uCmb_OperationModeTS_In_3 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uCmb_OperationModeTS_Out_3 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uCmb_OperationModeTS_In_4 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uCmb_OperationModeTS_Out_4 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.unumDoorType = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlDoor = new System.Windows.Forms.Panel();
            this.lblUnlockOpen1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUnlockClose1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLockOpen1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLockClose1 = new Infragistics.Win.Misc.UltraLabel();
            this.picLockClose1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picUnlockClose1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picLockOpen1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picUnlockOpen1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            this.gbxSearch.Name = "gbxSearch";
            this.btnSearch.Name = "btnSearch";
            this.lblSearchName.Name = "lblSearchName";
            this.tbxSearchName.Name = "tbxSearchName";
            this.dgridSearch.Name = "dgridSearch";
            this.cmbDeviceName.Name = "cmbDeviceName";
            this.cmbLoopName.Name = "cmbLoopName";
            this.cmbSiteName.Name = "cmbSiteName";
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblLoopName.Name = "lblLoopName";
            this.lblSiteName.Name = "lblSiteName";
            this.cmbIcon1.Name = "cmbIcon1";
            this.lblReaderName_In_1.Name = "lblReaderName_In_1";
            this.lblUseEnable_In_1.Name = "lblUseEnable_In_1";
            this.cmbBuildingFloor1.Name = "cmbBuildingFloor1";
            this.tbxDoorName1.Name = "tbxDoorName1";
            this.lblDoorName1.Name = "lblDoorName1";
            this.ulbl_Area_1.Name = "ulbl_Area_1";
            this.lblPlan1.Name = "lblPlan1";
            this.lblIcon1.Name = "lblIcon1";
            this.lblDescription1.Name = "lblDescription1";
            this.tbxDescription1.Name = "tbxDescription1";
            this.ttlSelectLoopDevice.Name = "ttlSelectLoopDevice";
            this.ttlSelectSite.Name = "ttlSelectSite";
            this.ttlMapIconSet1.Name = "ttlMapIconSet1";
            this.ttlInReaderSet1.Name = "ttlInReaderSet1";
            this.lblUseEnable_Out_1.Name = "lblUseEnable_Out_1";
            this.lblReaderType_Out_1.Name = "lblReaderType_Out_1";
            this.cmbPlanUse1.Name = "cmbPlanUse1";
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.uTab.Name = "uTab";
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.ttlDoorNameSet1.Name = "ttlDoorNameSet1";
            this.lblReaderName_Out_1.Name = "lblReaderName_Out_1";
            this.splitContainer1.Name = "splitContainer1";
            this.lblDeviceSection.Name = "lblDeviceSection";
            this.lblDeviceType.Name = "lblDeviceType";
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.lblTimeSchedule1.Name = "lblTimeSchedule1";
            this.cmbTimeSchduleUse1.Name = "cmbTimeSchduleUse1";
            this.cmbTimeSchedule1.Name = "cmbTimeSchedule1";
            this.lblAutoLockTimeSchedule1.Name = "lblAutoLockTimeSchedule1";
            this.cmbDoorOperationType1.Name = "cmbDoorOperationType1";
            this.cmbSeconds1.Name = "cmbSeconds1";
            this.lblReaderType_In_1.Name = "lblReaderType_In_1";
            this.lblBioReader_In_1.Name = "lblBioReader_In_1";
            this.lblOptMode_In_1.Name = "lblOptMode_In_1";
            this.lblOptodeTSUsage_In_1.Name = "lblOptodeTSUsage_In_1";
            this.lbl_OptModeTS_In_1.Name = "lbl_OptModeTS_In_1";
            this.lblBioReader_Out_1.Name = "lblBioReader_Out_1";
            this.lblOptMode_Out_1.Name = "lblOptMode_Out_1";
            this.lblOptodeTSUsage_Out_1.Name = "lblOptodeTSUsage_Out_1";
            this.lbl_OptModeTS_Out_1.Name = "lbl_OptModeTS_Out_1";
            this.ttAutoLock1.Name = "ttAutoLock1";
            this.ttlOutReaderSet1.Name = "ttlOutReaderSet1";
            this.ttTimeSchedule1.Name = "ttTimeSchedule1";
            this.utxt_ReaderName_Out_1.Name = "utxt_ReaderName_Out_1";
            this.utxt_ReaderName_In_1.Name = "utxt_ReaderName_In_1";
            this.uCmb_ReaderUse_In_1.Name = "uCmb_ReaderUse_In_1";
            this.uCmb_ReaderType_In_1.Name = "uCmb_ReaderType_In_1";
            this.uCmb_BioReader_In_1.Name = "uCmb_BioReader_In_1";
            this.uCmb_OperationMode_In_1.Name = "uCmb_OperationMode_In_1";
            this.uCmb_OperationModeTSUsage_In_1.Name = "uCmb_OperationModeTSUsage_In_1";
            this.uCmb_ReaderUse_Out_1.Name = "uCmb_ReaderUse_Out_1";
            this.uCmb_ReaderType_Out_1.Name = "uCmb_ReaderType_Out_1";
            this.uCmb_BioReader_Out_1.Name = "uCmb_BioReader_Out_1";
            this.uCmb_OperationMode_Out_1.Name = "uCmb_OperationMode_Out_1";
            this.uCmb_OperationModeTSUsage_Out_1.Name = "uCmb_OperationModeTSUsage_Out_1";
            this.ucmb_DeviceSection.Name = "ucmb_DeviceSection";
            this.ucmb_DeviceType.Name = "ucmb_DeviceType";
            this.unumReaderID_Out_1.Name = "unumReaderID_Out_1";
            this.unumReaderID_In_1.Name = "unumReaderID_In_1";
            this.unumDeviceIDX.Name = "unumDeviceIDX";
            this.unumDoorID_1.Name = "unumDoorID_1";
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.unumReaderID_Out_2.Name = "unumReaderID_Out_2";
            this.ttlDoorNameSet2.Name = "ttlDoorNameSet2";
            this.lblDoorName2.Name = "lblDoorName2";
            this.tbxDoorName2.Name = "tbxDoorName2";
            this.ulbl_Area_2.Name = "ulbl_Area_2";
            this.cmbBuildingFloor2.Name = "cmbBuildingFloor2";
            this.cmbTimeSchduleUse2.Name = "cmbTimeSchduleUse2";
            this.cmbTimeSchedule2.Name = "cmbTimeSchedule2";
            this.utxt_ReaderName_In_2.Name = "utxt_ReaderName_In_2";
            this.panel1.Name = "panel1";
            this.lblUnlockOpen2.Name = "lblUnlockOpen2";
            this.lblUnlockClose2.Name = "lblUnlockClose2";
            this.lblLockOpen2.Name = "lblLockOpen2";
            this.lblLockClose2.Name = "lblLockClose2";
            this.picLockClose2.Name = "picLockClose2";
            this.picUnlockClose2.Name = "picUnlockClose2";
            this.picLockOpen2.Name = "picLockOpen2";
            this.picUnlockOpen2.Name = "picUnlockOpen2";
            this.uCmb_ReaderUse_In_2.Name = "uCmb_ReaderUse_In_2";
            this.uCmb_ReaderType_In_2.Name = "uCmb_ReaderType_In_2";
            this.uCmb_BioReader_In_2.Name = "uCmb_BioReader_In_2";
            this.unumReaderID_In_2.Name = "unumReaderID_In_2";
            this.unumDoorID_2.Name = "unumDoorID_2";
            this.cmbDoorOperationType2.Name = "cmbDoorOperationType2";
            this.cmbSeconds2.Name = "cmbSeconds2";
            this.uCmb_OperationModeTSUsage_In_2.Name = "uCmb_OperationModeTSUsage_In_2";
            this.uCmb_OperationMode_In_2.Name = "uCmb_OperationMode_In_2";
            this.ttAutoLock2.Name = "ttAutoLock2";
            this.lblAutoLockTimeSchedule2.Name = "lblAutoLockTimeSchedule2";
            this.ttTimeSchedule2.Name = "ttTimeSchedule2";
            this.lblTimeSchedule2.Name = "lblTimeSchedule2";
            this.lblUseEnable_Out_2.Name = "lblUseEnable_Out_2";
            this.lblReaderName_Out_2.Name = "lblReaderName_Out_2";
            this.lblReaderType_Out_2.Name = "lblReaderType_Out_2";
            this.lblBioReader_Out_2.Name = "lblBioReader_Out_2";
            this.lblOptMode_Out_2.Name = "lblOptMode_Out_2";
            this.lblOptodeTSUsage_Out_2.Name = "lblOptodeTSUsage_Out_2";
            this.lbl_OptModeTS_Out_2.Name = "lbl_OptModeTS_Out_2";
            this.lbl_OptModeTS_In_2.Name = "lbl_OptModeTS_In_2";
            this.lblOptodeTSUsage_In_2.Name = "lblOptodeTSUsage_In_2";
            this.lblOptMode_In_2.Name = "lblOptMode_In_2";
            this.lblBioReader_In_2.Name = "lblBioReader_In_2";
            this.lblReaderType_In_2.Name = "lblReaderType_In_2";
            this.lblReaderName_In_2.Name = "lblReaderName_In_2";
            this.lblUseEnable_In_2.Name = "lblUseEnable_In_2";
            this.ttlInReaderSet2.Name = "ttlInReaderSet2";
            this.uCmb_OperationModeTSUsage_Out_2.Name = "uCmb_OperationModeTSUsage_Out_2";
            this.uCmb_OperationMode_Out_2.Name = "uCmb_OperationMode_Out_2";
            this.uCmb_BioReader_Out_2.Name = "uCmb_BioReader_Out_2";
            this.uCmb_ReaderType_Out_2.Name = "uCmb_ReaderType_Out_2";
            this.utxt_ReaderName_Out_2.Name = "utxt_ReaderName_Out_2";
            this.uCmb_ReaderUse_Out_2.Name = "uCmb_ReaderUse_Out_2";
            this.ttlOutReaderSet2.Name = "ttlOutReaderSet2";
            this.tbxDescription2.Name = "tbxDescription2";
            this.lblDescription2.Name = "lblDescription2";
            this.lblIcon2.Name = "lblIcon2";
            this.cmbIcon2.Name = "cmbIcon2";
            this.lblPlan2.Name = "lblPlan2";
            this.cmbPlanUse2.Name = "cmbPlanUse2";
            this.ttlMapIconSet2.Name = "ttlMapIconSet2";
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.unumReaderID_Out_3.Name = "unumReaderID_Out_3";
            this.ttlDoorNameSet3.Name = "ttlDoorNameSet3";
            this.lblDoorName3.Name = "lblDoorName3";
            this.tbxDoorName3.Name = "tbxDoorName3";
            this.ulbl_Area_3.Name = "ulbl_Area_3";
            this.cmbBuildingFloor3.Name = "cmbBuildingFloor3";
            this.cmbTimeSchduleUse3.Name = "cmbTimeSchduleUse3";
            this.cmbTimeSchedule3.Name = "cmbTimeSchedule3";
            this.utxt_ReaderName_In_3.Name = "utxt_ReaderName_In_3";
            this.panel2.Name = "panel2";
            this.lblUnlockOpen3.Name = "lblUnlockOpen3";
            this.lblUnlockClose3.Name = "lblUnlockClose3";
            this.lblLockOpen3.Name = "lblLockOpen3";
            this.lblLockClose3.Name = "lblLockClose3";
            this.picLockClose3.Name = "picLockClose3";
            this.picUnlockClose3.Name = "picUnlockClose3";
            this.picLockOpen3.Name = "picLockOpen3";
            this.picUnlockOpen3.Name = "picUnlockOpen3";
            this.uCmb_ReaderUse_In_3.Name = "uCmb_ReaderUse_In_3";
            this.uCmb_ReaderType_In_3.Name = "uCmb_ReaderType_In_3";
            this.uCmb_BioReader_In_3.Name = "uCmb_BioReader_In_3";
            this.unumReaderID_In_3.Name = "unumReaderID_In_3";
            this.unumDoorID_3.Name = "unumDoorID_3";
            this.cmbDoorOperationType3.Name = "cmbDoorOperationType3";
            this.cmbSeconds3.Name = "cmbSeconds3";
            this.uCmb_OperationModeTSUsage_In_3.Name = "uCmb_OperationModeTSUsage_In_3";
            this.uCmb_OperationMode_In_3.Name = "uCmb_OperationMode_In_3";
            this.ttAutoLock3.Name = "ttAutoLock3";
            this.lblAutoLockTimeSchedule3.Name = "lblAutoLockTimeSchedule3";
            this.ttTimeSchedule3.Name = "ttTimeSchedule3";
            this.lblTimeSchedule3.Name = "lblTimeSchedule3";
            this.lblUseEnable_Out_3.Name = "lblUseEnable_Out_3";
            this.lblReaderName_Out_3.Name = "lblReaderName_Out_3";
            this.lblReaderType_Out_3.Name = "lblReaderType_Out_3";
            this.lblBioReader_Out_3.Name = "lblBioReader_Out_3";
            this.lblOptMode_Out_3.Name = "lblOptMode_Out_3";
            this.lblOptodeTSUsage_Out_3.Name = "lblOptodeTSUsage_Out_3";
            this.lbl_OptModeTS_Out_3.Name = "lbl_OptModeTS_Out_3";
            this.lbl_OptModeTS_In_3.Name = "lbl_OptModeTS_In_3";
            this.lblOptodeTSUsage_In_3.Name = "lblOptodeTSUsage_In_3";
            this.lblOptMode_In_3.Name = "lblOptMode_In_3";
            this.lblBioReader_In_3.Name = "lblBioReader_In_3";
            this.lblReaderType_In_3.Name = "lblReaderType_In_3";
            this.lblReaderName_In_3.Name = "lblReaderName_In_3";
            this.lblUseEnable_In_3.Name = "lblUseEnable_In_3";
            this.ttlInReaderSet3.Name = "ttlInReaderSet3";
            this.uCmb_OperationModeTSUsage_Out_3.Name = "uCmb_OperationModeTSUsage_Out_3";
            this.uCmb_OperationMode_Out_3.Name = "uCmb_OperationMode_Out_3";
            this.uCmb_BioReader_Out_3.Name = "uCmb_BioReader_Out_3";
            this.uCmb_ReaderType_Out_3.Name = "uCmb_ReaderType_Out_3";
            this.utxt_ReaderName_Out_3.Name = "utxt_ReaderName_Out_3";
            this.uCmb_ReaderUse_Out_3.Name = "uCmb_ReaderUse_Out_3";
            this.ttlOutReaderSet3.Name = "ttlOutReaderSet3";
            this.tbxDescription3.Name = "tbxDescription3";
            this.lblDescription3.Name = "lblDescription3";
            this.lblIcon3.Name = "lblIcon3";
            this.cmbIcon3.Name = "cmbIcon3";
            this.lblPlan3.Name = "lblPlan3";
            this.cmbPlanUse3.Name = "cmbPlanUse3";
            this.ttlMapIconSet3.Name = "ttlMapIconSet3";
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.unumReaderID_Out_4.Name = "unumReaderID_Out_4";
            this.ttlDoorNameSet4.Name = "ttlDoorNameSet4";
            this.lblDoorName4.Name = "lblDoorName4";
            this.tbxDoorName4.Name = "tbxDoorName4";
            this.ulbl_Area_4.Name = "ulbl_Area_4";
            this.cmbBuildingFloor4.Name = "cmbBuildingFloor4";
            this.cmbTimeSchduleUse4.Name = "cmbTimeSchduleUse4";
            this.cmbTimeSchedule4.Name = "cmbTimeSchedule4";
            this.utxt_ReaderName_In_4.Name = "utxt_ReaderName_In_4";
            this.panel3.Name = "panel3";
            this.lblUnlockOpen4.Name = "lblUnlockOpen4";
            this.lblUnlockClose4.Name = "lblUnlockClose4";
            this.lblLockOpen4.Name = "lblLockOpen4";
            this.lblLockClose4.Name = "lblLockClose4";
            this.picLockClose4.Name = "picLockClose4";
            this.picUnlockClose4.Name = "picUnlockClose4";
            this.picLockOpen4.Name = "picLockOpen4";
            this.picUnlockOpen4.Name = "picUnlockOpen4";
            this.uCmb_ReaderUse_In_4.Name = "uCmb_ReaderUse_In_4";
            this.uCmb_ReaderType_In_4.Name = "uCmb_ReaderType_In_4";
            this.uCmb_BioReader_In_4.Name = "uCmb_BioReader_In_4";
            this.unumReaderID_In_4.Name = "unumReaderID_In_4";
            this.unumDoorID_4.Name = "unumDoorID_4";
            this.cmbDoorOperationType4.Name = "cmbDoorOperationType4";
            this.cmbSeconds4.Name = "cmbSeconds4";
            this.uCmb_OperationModeTSUsage_In_4.Name = "uCmb_OperationModeTSUsage_In_4";
            this.uCmb_OperationMode_In_4.Name = "uCmb_OperationMode_In_4";
            this.ttAutoLock4.Name = "ttAutoLock4";
            this.lblAutoLockTimeSchedule4.Name = "lblAutoLockTimeSchedule4";
            this.ttTimeSchedule4.Name = "ttTimeSchedule4";
            this.lblTimeSchedule4.Name = "lblTimeSchedule4";
            this.lblUseEnable_Out_4.Name = "lblUseEnable_Out_4";
            this.lblReaderName_Out_4.Name = "lblReaderName_Out_4";
            this.lblReaderType_Out_4.Name = "lblReaderType_Out_4";
            this.lblBioReader_Out_4.Name = "lblBioReader_Out_4";
            this.lblOptMode_Out_4.Name = "lblOptMode_Out_4";
            this.lblOptodeTSUsage_Out_4.Name = "lblOptodeTSUsage_Out_4";
            this.lbl_OptModeTS_Out_4.Name = "lbl_OptModeTS_Out_4";
            this.lbl_OptModeTS_In_4.Name = "lbl_OptModeTS_In_4";
            this.lblOptodeTSUsage_In_4.Name = "lblOptodeTSUsage_In_4";
            this.lblOptMode_In_4.Name = "lblOptMode_In_4";
            this.lblBioReader_In_4.Name = "lblBioReader_In_4";
            this.lblReaderType_In_4.Name = "lblReaderType_In_4";
            this.lblReaderName_In_4.Name = "lblReaderName_In_4";
            this.lblUseEnable_In_4.Name = "lblUseEnable_In_4";
            this.ttlInReaderSet4.Name = "ttlInReaderSet4";
            this.uCmb_OperationModeTSUsage_Out_4.Name = "uCmb_OperationModeTSUsage_Out_4";
            this.uCmb_OperationMode_Out_4.Name = "uCmb_OperationMode_Out_4";
            this.uCmb_BioReader_Out_4.Name = "uCmb_BioReader_Out_4";
            this.uCmb_ReaderType_Out_4.Name = "uCmb_ReaderType_Out_4";
            this.utxt_ReaderName_Out_4.Name = "utxt_ReaderName_Out_4";
            this.uCmb_ReaderUse_Out_4.Name = "uCmb_ReaderUse_Out_4";
            this.ttlOutReaderSet4.Name = "ttlOutReaderSet4";
            this.tbxDescription4.Name = "tbxDescription4";
            this.lblDescription4.Name = "lblDescription4";
            this.lblIcon4.Name = "lblIcon4";
            this.cmbIcon4.Name = "cmbIcon4";
            this.lblPlan4.Name = "lblPlan4";
            this.cmbPlanUse4.Name = "cmbPlanUse4";
            this.ttlMapIconSet4.Name = "ttlMapIconSet4";
            this.uCmb_OperationModeTS_In_1.Name = "uCmb_OperationModeTS_In_1";
            this.uCmb_OperationModeTS_Out_1.Name = "uCmb_OperationModeTS_Out_1";
            this.uCmb_OperationModeTS_In_2.Name = "uCmb_OperationModeTS_In_2";
            this.uCmb_OperationModeTS_Out_2.Name = "uCmb_OperationModeTS_Out_2";
            this.uCmb_OperationModeTS_In_3.Name = "uCmb_OperationModeTS_In_3";
            this.uCmb_OperationModeTS_Out_3.Name = "uCmb_OperationModeTS_Out_3";
            this.uCmb_OperationModeTS_In_4.Name = "uCmb_OperationModeTS_In_4";
            this.uCmb_OperationModeTS_Out_4.Name = "uCmb_OperationModeTS_Out_4";
            this.unumDoorType.Name = "unumDoorType";
            this.pnlDoor.Name = "pnlDoor";
            this.lblUnlockOpen1.Name = "lblUnlockOpen1";
            this.lblUnlockClose1.Name = "lblUnlockClose1";
            this.lblLockOpen1.Name = "lblLockOpen1";
            this.lblLockClose1.Name = "lblLockClose1";
            this.picLockClose1.Name = "picLockClose1";
            this.picUnlockClose1.Name = "picUnlockClose1";
            this.picLockOpen1.Name = "picLockOpen1";
            this.picUnlockOpen1.Name = "picUnlockOpen1";
            this.uTab.Controls.Add(this.ultraTabSharedControlsPage3);
            this.uTab.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.uTab.Controls.Add(this.ultraTabPageControl1);
            this.uTab.Controls.Add(this.ultraTabPageControl2);
            this.uTab.Controls.Add(this.ultraTabPageControl3);
            this.uTab.Controls.Add(this.ultraTabPageControl4);
            Infragistics.Win.UltraWinTabControl.UltraTab uTabTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            uTabTab1.TabPage = this.ultraTabPageControl1;
            uTabTab1.Text = "ultraTabPageControl1";
            Infragistics.Win.UltraWinTabControl.UltraTab uTabTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            uTabTab2.TabPage = this.ultraTabPageControl2;
            uTabTab2.Text = "ultraTabPageControl2";
            Infragistics.Win.UltraWinTabControl.UltraTab uTabTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            uTabTab3.TabPage = this.ultraTabPageControl3;
            uTabTab3.Text = "ultraTabPageControl3";
            Infragistics.Win.UltraWinTabControl.UltraTab uTabTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            uTabTab4.TabPage = this.ultraTabPageControl4;
            uTabTab4.Text = "ultraTabPageControl4";
            this.uTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { uTabTab1, uTabTab2, uTabTab3, uTabTab4 });
            this.uTab.Dock = System.Windows.Forms.DockStyle.Fill;
            // The site, loop and controller strip above the door tabs; each door tab shows its door and readers a row each.
            this.pnlDesignerFlow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDesignerFlow.Height = 150;
            this.pnlDesignerFlow.Name = "pnlDesignerFlow";
            LayoutRows(this.pnlDesignerFlow, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlSelectSite },
                new System.Windows.Forms.Control[] { this.lblSiteName, this.cmbSiteName },
                new System.Windows.Forms.Control[] { this.ttlSelectLoopDevice },
                new System.Windows.Forms.Control[] { this.lblLoopName, this.cmbLoopName, this.lblDeviceName, this.cmbDeviceName },
                new System.Windows.Forms.Control[] { this.lblDeviceSection, this.ucmb_DeviceSection, this.lblDeviceType, this.ucmb_DeviceType },
                new System.Windows.Forms.Control[] { this.unumDeviceIDX, this.unumDoorType } });
            LayoutRows(this.ultraTabPageControl1, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlDoorNameSet1 },
                new System.Windows.Forms.Control[] { this.unumDoorID_1, this.lblDoorName1, this.tbxDoorName1 },
                new System.Windows.Forms.Control[] { this.lblDescription1, this.tbxDescription1, this.ulbl_Area_1, this.cmbBuildingFloor1 },
                new System.Windows.Forms.Control[] { this.ttlMapIconSet1 },
                new System.Windows.Forms.Control[] { this.lblPlan1, this.cmbPlanUse1, this.lblIcon1, this.cmbIcon1 },
                new System.Windows.Forms.Control[] { this.lblUnlockOpen1, this.picUnlockOpen1, this.lblUnlockClose1, this.picUnlockClose1, this.lblLockOpen1, this.picLockOpen1, this.lblLockClose1, this.picLockClose1 },
                new System.Windows.Forms.Control[] { this.ttTimeSchedule1 },
                new System.Windows.Forms.Control[] { this.lblTimeSchedule1, this.cmbTimeSchduleUse1, this.cmbTimeSchedule1 },
                new System.Windows.Forms.Control[] { this.ttAutoLock1 },
                new System.Windows.Forms.Control[] { this.lblAutoLockTimeSchedule1, this.cmbDoorOperationType1, this.cmbSeconds1 },
                new System.Windows.Forms.Control[] { this.ttlInReaderSet1 },
                new System.Windows.Forms.Control[] { this.unumReaderID_In_1, this.lblUseEnable_In_1, this.uCmb_ReaderUse_In_1 },
                new System.Windows.Forms.Control[] { this.lblReaderName_In_1, this.utxt_ReaderName_In_1, this.lblReaderType_In_1, this.uCmb_ReaderType_In_1 },
                new System.Windows.Forms.Control[] { this.lblBioReader_In_1, this.uCmb_BioReader_In_1, this.lblOptMode_In_1, this.uCmb_OperationMode_In_1 },
                new System.Windows.Forms.Control[] { this.lblOptodeTSUsage_In_1, this.uCmb_OperationModeTSUsage_In_1, this.lbl_OptModeTS_In_1, this.uCmb_OperationModeTS_In_1 },
                new System.Windows.Forms.Control[] { this.ttlOutReaderSet1 },
                new System.Windows.Forms.Control[] { this.unumReaderID_Out_1, this.lblUseEnable_Out_1, this.uCmb_ReaderUse_Out_1 },
                new System.Windows.Forms.Control[] { this.lblReaderName_Out_1, this.utxt_ReaderName_Out_1, this.lblReaderType_Out_1, this.uCmb_ReaderType_Out_1 },
                new System.Windows.Forms.Control[] { this.lblBioReader_Out_1, this.uCmb_BioReader_Out_1, this.lblOptMode_Out_1, this.uCmb_OperationMode_Out_1 },
                new System.Windows.Forms.Control[] { this.lblOptodeTSUsage_Out_1, this.uCmb_OperationModeTSUsage_Out_1, this.lbl_OptModeTS_Out_1, this.uCmb_OperationModeTS_Out_1 } });
            LayoutRows(this.ultraTabPageControl2, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlDoorNameSet2 },
                new System.Windows.Forms.Control[] { this.unumDoorID_2, this.lblDoorName2, this.tbxDoorName2 },
                new System.Windows.Forms.Control[] { this.lblDescription2, this.tbxDescription2, this.ulbl_Area_2, this.cmbBuildingFloor2 },
                new System.Windows.Forms.Control[] { this.ttlMapIconSet2 },
                new System.Windows.Forms.Control[] { this.lblPlan2, this.cmbPlanUse2, this.lblIcon2, this.cmbIcon2 },
                new System.Windows.Forms.Control[] { this.lblUnlockOpen2, this.picUnlockOpen2, this.lblUnlockClose2, this.picUnlockClose2, this.lblLockOpen2, this.picLockOpen2, this.lblLockClose2, this.picLockClose2 },
                new System.Windows.Forms.Control[] { this.ttTimeSchedule2 },
                new System.Windows.Forms.Control[] { this.lblTimeSchedule2, this.cmbTimeSchduleUse2, this.cmbTimeSchedule2 },
                new System.Windows.Forms.Control[] { this.ttAutoLock2 },
                new System.Windows.Forms.Control[] { this.lblAutoLockTimeSchedule2, this.cmbDoorOperationType2, this.cmbSeconds2 },
                new System.Windows.Forms.Control[] { this.ttlInReaderSet2 },
                new System.Windows.Forms.Control[] { this.unumReaderID_In_2, this.lblUseEnable_In_2, this.uCmb_ReaderUse_In_2 },
                new System.Windows.Forms.Control[] { this.lblReaderName_In_2, this.utxt_ReaderName_In_2, this.lblReaderType_In_2, this.uCmb_ReaderType_In_2 },
                new System.Windows.Forms.Control[] { this.lblBioReader_In_2, this.uCmb_BioReader_In_2, this.lblOptMode_In_2, this.uCmb_OperationMode_In_2 },
                new System.Windows.Forms.Control[] { this.lblOptodeTSUsage_In_2, this.uCmb_OperationModeTSUsage_In_2, this.lbl_OptModeTS_In_2, this.uCmb_OperationModeTS_In_2 },
                new System.Windows.Forms.Control[] { this.ttlOutReaderSet2 },
                new System.Windows.Forms.Control[] { this.unumReaderID_Out_2, this.lblUseEnable_Out_2, this.uCmb_ReaderUse_Out_2 },
                new System.Windows.Forms.Control[] { this.lblReaderName_Out_2, this.utxt_ReaderName_Out_2, this.lblReaderType_Out_2, this.uCmb_ReaderType_Out_2 },
                new System.Windows.Forms.Control[] { this.lblBioReader_Out_2, this.uCmb_BioReader_Out_2, this.lblOptMode_Out_2, this.uCmb_OperationMode_Out_2 },
                new System.Windows.Forms.Control[] { this.lblOptodeTSUsage_Out_2, this.uCmb_OperationModeTSUsage_Out_2, this.lbl_OptModeTS_Out_2, this.uCmb_OperationModeTS_Out_2 } });
            LayoutRows(this.ultraTabPageControl3, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlDoorNameSet3 },
                new System.Windows.Forms.Control[] { this.unumDoorID_3, this.lblDoorName3, this.tbxDoorName3 },
                new System.Windows.Forms.Control[] { this.lblDescription3, this.tbxDescription3, this.ulbl_Area_3, this.cmbBuildingFloor3 },
                new System.Windows.Forms.Control[] { this.ttlMapIconSet3 },
                new System.Windows.Forms.Control[] { this.lblPlan3, this.cmbPlanUse3, this.lblIcon3, this.cmbIcon3 },
                new System.Windows.Forms.Control[] { this.lblUnlockOpen3, this.picUnlockOpen3, this.lblUnlockClose3, this.picUnlockClose3, this.lblLockOpen3, this.picLockOpen3, this.lblLockClose3, this.picLockClose3 },
                new System.Windows.Forms.Control[] { this.ttTimeSchedule3 },
                new System.Windows.Forms.Control[] { this.lblTimeSchedule3, this.cmbTimeSchduleUse3, this.cmbTimeSchedule3 },
                new System.Windows.Forms.Control[] { this.ttAutoLock3 },
                new System.Windows.Forms.Control[] { this.lblAutoLockTimeSchedule3, this.cmbDoorOperationType3, this.cmbSeconds3 },
                new System.Windows.Forms.Control[] { this.ttlInReaderSet3 },
                new System.Windows.Forms.Control[] { this.unumReaderID_In_3, this.lblUseEnable_In_3, this.uCmb_ReaderUse_In_3 },
                new System.Windows.Forms.Control[] { this.lblReaderName_In_3, this.utxt_ReaderName_In_3, this.lblReaderType_In_3, this.uCmb_ReaderType_In_3 },
                new System.Windows.Forms.Control[] { this.lblBioReader_In_3, this.uCmb_BioReader_In_3, this.lblOptMode_In_3, this.uCmb_OperationMode_In_3 },
                new System.Windows.Forms.Control[] { this.lblOptodeTSUsage_In_3, this.uCmb_OperationModeTSUsage_In_3, this.lbl_OptModeTS_In_3, this.uCmb_OperationModeTS_In_3 },
                new System.Windows.Forms.Control[] { this.ttlOutReaderSet3 },
                new System.Windows.Forms.Control[] { this.unumReaderID_Out_3, this.lblUseEnable_Out_3, this.uCmb_ReaderUse_Out_3 },
                new System.Windows.Forms.Control[] { this.lblReaderName_Out_3, this.utxt_ReaderName_Out_3, this.lblReaderType_Out_3, this.uCmb_ReaderType_Out_3 },
                new System.Windows.Forms.Control[] { this.lblBioReader_Out_3, this.uCmb_BioReader_Out_3, this.lblOptMode_Out_3, this.uCmb_OperationMode_Out_3 },
                new System.Windows.Forms.Control[] { this.lblOptodeTSUsage_Out_3, this.uCmb_OperationModeTSUsage_Out_3, this.lbl_OptModeTS_Out_3, this.uCmb_OperationModeTS_Out_3 } });
            LayoutRows(this.ultraTabPageControl4, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlDoorNameSet4 },
                new System.Windows.Forms.Control[] { this.unumDoorID_4, this.lblDoorName4, this.tbxDoorName4 },
                new System.Windows.Forms.Control[] { this.lblDescription4, this.tbxDescription4, this.ulbl_Area_4, this.cmbBuildingFloor4 },
                new System.Windows.Forms.Control[] { this.ttlMapIconSet4 },
                new System.Windows.Forms.Control[] { this.lblPlan4, this.cmbPlanUse4, this.lblIcon4, this.cmbIcon4 },
                new System.Windows.Forms.Control[] { this.lblUnlockOpen4, this.picUnlockOpen4, this.lblUnlockClose4, this.picUnlockClose4, this.lblLockOpen4, this.picLockOpen4, this.lblLockClose4, this.picLockClose4 },
                new System.Windows.Forms.Control[] { this.ttTimeSchedule4 },
                new System.Windows.Forms.Control[] { this.lblTimeSchedule4, this.cmbTimeSchduleUse4, this.cmbTimeSchedule4 },
                new System.Windows.Forms.Control[] { this.ttAutoLock4 },
                new System.Windows.Forms.Control[] { this.lblAutoLockTimeSchedule4, this.cmbDoorOperationType4, this.cmbSeconds4 },
                new System.Windows.Forms.Control[] { this.ttlInReaderSet4 },
                new System.Windows.Forms.Control[] { this.unumReaderID_In_4, this.lblUseEnable_In_4, this.uCmb_ReaderUse_In_4 },
                new System.Windows.Forms.Control[] { this.lblReaderName_In_4, this.utxt_ReaderName_In_4, this.lblReaderType_In_4, this.uCmb_ReaderType_In_4 },
                new System.Windows.Forms.Control[] { this.lblBioReader_In_4, this.uCmb_BioReader_In_4, this.lblOptMode_In_4, this.uCmb_OperationMode_In_4 },
                new System.Windows.Forms.Control[] { this.lblOptodeTSUsage_In_4, this.uCmb_OperationModeTSUsage_In_4, this.lbl_OptModeTS_In_4, this.uCmb_OperationModeTS_In_4 },
                new System.Windows.Forms.Control[] { this.ttlOutReaderSet4 },
                new System.Windows.Forms.Control[] { this.unumReaderID_Out_4, this.lblUseEnable_Out_4, this.uCmb_ReaderUse_Out_4 },
                new System.Windows.Forms.Control[] { this.lblReaderName_Out_4, this.utxt_ReaderName_Out_4, this.lblReaderType_Out_4, this.uCmb_ReaderType_Out_4 },
                new System.Windows.Forms.Control[] { this.lblBioReader_Out_4, this.uCmb_BioReader_Out_4, this.lblOptMode_Out_4, this.uCmb_OperationMode_Out_4 },
                new System.Windows.Forms.Control[] { this.lblOptodeTSUsage_Out_4, this.uCmb_OperationModeTSUsage_Out_4, this.lbl_OptModeTS_Out_4, this.uCmb_OperationModeTS_Out_4 } });
            // 
            // RegDoorForm
            // 
            this._pnlBase.Controls.Add(this.uTab);
            this._pnlBase.Controls.Add(this.pnlDesignerFlow);
            this.Name = "RegDoorForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;

        /// <summary>Puts the controls on the page a row each: titles across, labels 150 wide, grids 620 x 150, fields 200 wide.</summary>
        private static void LayoutRows(System.Windows.Forms.Control page, System.Windows.Forms.Control[][] rows)
        {
            System.Windows.Forms.FlowLayoutPanel flow = page as System.Windows.Forms.FlowLayoutPanel ?? new System.Windows.Forms.FlowLayoutPanel();
            flow.AutoScroll = true;
            if (flow != page)
            {
                flow.Dock = System.Windows.Forms.DockStyle.Fill;
                page.Controls.Add(flow);
            }
            foreach (System.Windows.Forms.Control[] row in rows)
            {
                foreach (System.Windows.Forms.Control c in row)
                {
                    c.Size = c is Jalrevio.Forms.StarControls.Titler ? new System.Drawing.Size(620, 22) : c is Infragistics.Win.UltraWinGrid.UltraGrid ? new System.Drawing.Size(620, 150)
                        : c is Infragistics.Win.Misc.UltraLabel ? new System.Drawing.Size(150, 22) : c is System.Windows.Forms.PictureBox ? new System.Drawing.Size(32, 32) : c is Infragistics.Win.Misc.UltraButton ? new System.Drawing.Size(120, 26) : new System.Drawing.Size(200, 22);
                    flow.Controls.Add(c);
                }
                flow.SetFlowBreak(row[row.Length - 1], true);
            }
        }
    }
}
