namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDeviceReceiveForm
    {
        /// <summary>
        /// Creates the controls the form declares (the designer layout is not in the tree): tab pages on
        /// their tab controls, the other controls laid out as the controller form lays them; wires the handlers that
        /// no code subscribes (named control_Event).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDesignerFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.DeviceImageList = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabDevice = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabFormatSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabMemorySetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabBasicSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbDeviceSection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDeviceID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDeviceType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDeviceType = new Infragistics.Win.Misc.UltraLabel();
            this.lblFingerModuleVersion = new Infragistics.Win.Misc.UltraLabel();
            this.tbxFingerModuleVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxProductVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxProductName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblVideoModuleVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.cbxActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblActive = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeviceSection = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabInOutSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbReaderBoard = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttControllerCapaCity = new Jalrevio.Forms.StarControls.Titler();
            this.lblInputBoard = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTimeSchedule = new Infragistics.Win.Misc.UltraLabel();
            this.lblReaderBoard = new Infragistics.Win.Misc.UltraLabel();
            this.cmbInputBoard = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutputBoard = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblOutputBoard = new Infragistics.Win.Misc.UltraLabel();
            this.tabCommunicationSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabLCDSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabBioSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbHighSecurity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbAdaptiveMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbAdaptiveMode2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFingerprintOperationType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbReaderRegMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbAuthenticationStep = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbIdentificationMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFingerprintTemplateMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblFingerprintStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblVerifyLevel = new Infragistics.Win.Misc.UltraLabel();
            this.lblIdentifyLevel = new Infragistics.Win.Misc.UltraLabel();
            this.lblHighSecurity = new Infragistics.Win.Misc.UltraLabel();
            this.lblAdaptive = new Infragistics.Win.Misc.UltraLabel();
            this.lblVerifyQuality = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegisterQuality = new Infragistics.Win.Misc.UltraLabel();
            this.lblExposure = new Infragistics.Win.Misc.UltraLabel();
            this.lblFingerprintOperationType = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegOpMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblAuthenticationStep = new Infragistics.Win.Misc.UltraLabel();
            this.lblFingerprintOnly = new Infragistics.Win.Misc.UltraLabel();
            this.lblFingerprintRegMethod = new Infragistics.Win.Misc.UltraLabel();
            this.tabEtcSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbDupEventCheck = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSerialPrinterConnect = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSingleOperationMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDupEventCheck = new Infragistics.Win.Misc.UltraLabel();
            this.lblSerialPrinterConnect = new Infragistics.Win.Misc.UltraLabel();
            this.lblSingleOperationMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblTwoMenUse = new Infragistics.Win.Misc.UltraLabel();
            this.ttlDeviceBasicSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlDeviceProductionInfo = new Jalrevio.Forms.StarControls.Titler();
            this.titler9 = new Jalrevio.Forms.StarControls.Titler();
            this.titler8 = new Jalrevio.Forms.StarControls.Titler();
            this.titler10 = new Jalrevio.Forms.StarControls.Titler();
            this.titler11 = new Jalrevio.Forms.StarControls.Titler();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ttlSelectSiteLoop = new Jalrevio.Forms.StarControls.Titler();
            this.cmbLoopName = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbSiteName = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblLoopName = new Infragistics.Win.Misc.UltraLabel();
            this.lblSiteName = new Infragistics.Win.Misc.UltraLabel();
            this.tabEventSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ttOptimunFingerPrintModule = new Jalrevio.Forms.StarControls.Titler();
            this.ttlBioBasicInfoSet = new Jalrevio.Forms.StarControls.Titler();
            this.cmbTSOutputType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxVideoModuleVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbLCDDisplayType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLCDDisplayType = new Infragistics.Win.Misc.UltraLabel();
            this.cmbOutputFormatType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblOutputFormat = new Infragistics.Win.Misc.UltraLabel();
            this.cmbOutputExtentionMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbKeyPadUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblOutputRunMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblKeyPadUse = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlActiveSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlBioProductionInfo = new Jalrevio.Forms.StarControls.Titler();
            this.ttOprationMode = new Jalrevio.Forms.StarControls.Titler();
            this.ttTwoMenMode = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOutputExtension = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeviceAddress = new Infragistics.Win.Misc.UltraLabel();
            this.lblDoorType = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardMemory = new Infragistics.Win.Misc.UltraLabel();
            this.lblTransactionMemory = new Infragistics.Win.Misc.UltraLabel();
            this.uNum_CardMemory = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tbxTransactionMemory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbAntipassback = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAntipassback = new Infragistics.Win.Misc.UltraLabel();
            this.uNum_DuressPassword = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblDoorOpenAlamTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblVoiceMode = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDoorOpenAlarmTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbVoiceMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDuressMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDuressMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblDuressPassword = new Infragistics.Win.Misc.UltraLabel();
            this.ttArmDisarm = new Jalrevio.Forms.StarControls.Titler();
            this.lblArmDisarmUsed = new Infragistics.Win.Misc.UltraLabel();
            this.lblArmDisamInput = new Infragistics.Win.Misc.UltraLabel();
            this.lblArmCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblDisarmCode = new Infragistics.Win.Misc.UltraLabel();
            this.cmbArmDisarm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbArmDisarmInput = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTwoMenUsed = new Infragistics.Win.Misc.UltraLabel();
            this.uNum_ArmCode = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_DisarmCode = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblStandAlone = new Infragistics.Win.Misc.UltraLabel();
            this.lblLCDDisplay = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblKeypadInputUsage = new Infragistics.Win.Misc.UltraLabel();
            this.lblKeypadInputMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblKeypadInputUsageCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblWiegandOutput = new Infragistics.Win.Misc.UltraLabel();
            this.lblDuplicatedEventChecking = new Infragistics.Win.Misc.UltraLabel();
            this.lblUserNameDisplay = new Infragistics.Win.Misc.UltraLabel();
            this.lblTCPIPDisplay = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTimescheduleMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblSerialPrinter = new Infragistics.Win.Misc.UltraLabel();
            this.lblDataByteType = new Infragistics.Win.Misc.UltraLabel();
            this.cmbOutputExtension = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbStandAlone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbLCDDispaly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutputTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbKeypadInputUsage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbKeypadInputMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uNum_KeypadInputUsageCode = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbWiegandOutput = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDuplicatedEventChecking = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUserNameDisplay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTCPIPDisplay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutputTimescheduleMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSerialPrinter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDataByteType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uNum_ExposureValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_RegisterQuality = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_VerifyQuality = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_IdentifyLevel = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_VerifyLevel = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbTwoMenUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDoorType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbVoiceModeTimeSchedule = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblVoiceModeTS = new Infragistics.Win.Misc.UltraLabel();
            this.cmbLanguageSet = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLanguageSet = new Infragistics.Win.Misc.UltraLabel();
            this._ipText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._portText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._ipAddress = new IPAddressControlLib.IPAddressControl();
            this.SuspendLayout();
            this.panel2.Name = "panel2";
            this.panel1.Name = "panel1";
            this.tabDevice.Name = "tabDevice";
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.tabFormatSetting.Name = "tabFormatSetting";
            this.tabMemorySetting.Name = "tabMemorySetting";
            this.tabBasicSetting.Name = "tabBasicSetting";
            this.cmbDeviceSection.Name = "cmbDeviceSection";
            this.cmbDeviceID.Name = "cmbDeviceID";
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblFingerModuleVersion.Name = "lblFingerModuleVersion";
            this.tbxFingerModuleVersion.Name = "tbxFingerModuleVersion";
            this.tbxProductVersion.Name = "tbxProductVersion";
            this.tbxProductName.Name = "tbxProductName";
            this.lblVideoModuleVersion.Name = "lblVideoModuleVersion";
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductName.Name = "lblProductName";
            this.cbxActive.Name = "cbxActive";
            this.lblActive.Name = "lblActive";
            this.lblDeviceSection.Name = "lblDeviceSection";
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDescription.Name = "lblDescription";
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDeviceName.Name = "tbxDeviceName";
            this.tabInOutSetting.Name = "tabInOutSetting";
            this.cmbReaderBoard.Name = "cmbReaderBoard";
            this.ttControllerCapaCity.Name = "ttControllerCapaCity";
            this.lblInputBoard.Name = "lblInputBoard";
            this.lblOutputTimeSchedule.Name = "lblOutputTimeSchedule";
            this.lblReaderBoard.Name = "lblReaderBoard";
            this.cmbInputBoard.Name = "cmbInputBoard";
            this.cmbOutputBoard.Name = "cmbOutputBoard";
            this.lblOutputBoard.Name = "lblOutputBoard";
            this.tabCommunicationSetting.Name = "tabCommunicationSetting";
            this.tabLCDSetting.Name = "tabLCDSetting";
            this.tabBioSetting.Name = "tabBioSetting";
            this.cmbHighSecurity.Name = "cmbHighSecurity";
            this.cmbAdaptiveMode.Name = "cmbAdaptiveMode";
            this.cmbAdaptiveMode2.Name = "cmbAdaptiveMode2";
            this.cmbFingerprintOperationType.Name = "cmbFingerprintOperationType";
            this.cmbReaderRegMode.Name = "cmbReaderRegMode";
            this.cmbAuthenticationStep.Name = "cmbAuthenticationStep";
            this.cmbIdentificationMode.Name = "cmbIdentificationMode";
            this.cmbFingerprintTemplateMode.Name = "cmbFingerprintTemplateMode";
            this.lblFingerprintStatus.Name = "lblFingerprintStatus";
            this.lblVerifyLevel.Name = "lblVerifyLevel";
            this.lblIdentifyLevel.Name = "lblIdentifyLevel";
            this.lblHighSecurity.Name = "lblHighSecurity";
            this.lblAdaptive.Name = "lblAdaptive";
            this.lblVerifyQuality.Name = "lblVerifyQuality";
            this.lblRegisterQuality.Name = "lblRegisterQuality";
            this.lblExposure.Name = "lblExposure";
            this.lblFingerprintOperationType.Name = "lblFingerprintOperationType";
            this.lblRegOpMode.Name = "lblRegOpMode";
            this.lblAuthenticationStep.Name = "lblAuthenticationStep";
            this.lblFingerprintOnly.Name = "lblFingerprintOnly";
            this.lblFingerprintRegMethod.Name = "lblFingerprintRegMethod";
            this.tabEtcSetting.Name = "tabEtcSetting";
            this.cmbDupEventCheck.Name = "cmbDupEventCheck";
            this.cmbSerialPrinterConnect.Name = "cmbSerialPrinterConnect";
            this.cmbSingleOperationMode.Name = "cmbSingleOperationMode";
            this.lblDupEventCheck.Name = "lblDupEventCheck";
            this.lblSerialPrinterConnect.Name = "lblSerialPrinterConnect";
            this.lblSingleOperationMode.Name = "lblSingleOperationMode";
            this.lblTwoMenUse.Name = "lblTwoMenUse";
            this.ttlDeviceBasicSet.Name = "ttlDeviceBasicSet";
            this.ttlDeviceProductionInfo.Name = "ttlDeviceProductionInfo";
            this.titler9.Name = "titler9";
            this.titler8.Name = "titler8";
            this.titler10.Name = "titler10";
            this.titler11.Name = "titler11";
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ttlSelectSiteLoop.Name = "ttlSelectSiteLoop";
            this.cmbLoopName.Name = "cmbLoopName";
            this.cmbSiteName.Name = "cmbSiteName";
            this.lblLoopName.Name = "lblLoopName";
            this.lblSiteName.Name = "lblSiteName";
            this.tabEventSetting.Name = "tabEventSetting";
            this.ttOptimunFingerPrintModule.Name = "ttOptimunFingerPrintModule";
            this.ttlBioBasicInfoSet.Name = "ttlBioBasicInfoSet";
            this.cmbTSOutputType.Name = "cmbTSOutputType";
            this.tbxVideoModuleVersion.Name = "tbxVideoModuleVersion";
            this.cmbLCDDisplayType.Name = "cmbLCDDisplayType";
            this.lblLCDDisplayType.Name = "lblLCDDisplayType";
            this.cmbOutputFormatType.Name = "cmbOutputFormatType";
            this.lblOutputFormat.Name = "lblOutputFormat";
            this.cmbOutputExtentionMode.Name = "cmbOutputExtentionMode";
            this.cmbKeyPadUse.Name = "cmbKeyPadUse";
            this.lblOutputRunMode.Name = "lblOutputRunMode";
            this.lblKeyPadUse.Name = "lblKeyPadUse";
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.ttlActiveSet.Name = "ttlActiveSet";
            this.ttlBioProductionInfo.Name = "ttlBioProductionInfo";
            this.ttOprationMode.Name = "ttOprationMode";
            this.ttTwoMenMode.Name = "ttTwoMenMode";
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.lblOutputExtension.Name = "lblOutputExtension";
            this.lblDeviceAddress.Name = "lblDeviceAddress";
            this.lblDoorType.Name = "lblDoorType";
            this.lblCardMemory.Name = "lblCardMemory";
            this.lblTransactionMemory.Name = "lblTransactionMemory";
            this.uNum_CardMemory.Name = "uNum_CardMemory";
            this.tbxTransactionMemory.Name = "tbxTransactionMemory";
            this.cmbAntipassback.Name = "cmbAntipassback";
            this.lblAntipassback.Name = "lblAntipassback";
            this.uNum_DuressPassword.Name = "uNum_DuressPassword";
            this.lblDoorOpenAlamTime.Name = "lblDoorOpenAlamTime";
            this.lblVoiceMode.Name = "lblVoiceMode";
            this.cmbDoorOpenAlarmTime.Name = "cmbDoorOpenAlarmTime";
            this.cmbVoiceMode.Name = "cmbVoiceMode";
            this.cmbDuressMode.Name = "cmbDuressMode";
            this.lblDuressMode.Name = "lblDuressMode";
            this.lblDuressPassword.Name = "lblDuressPassword";
            this.ttArmDisarm.Name = "ttArmDisarm";
            this.lblArmDisarmUsed.Name = "lblArmDisarmUsed";
            this.lblArmDisamInput.Name = "lblArmDisamInput";
            this.lblArmCode.Name = "lblArmCode";
            this.lblDisarmCode.Name = "lblDisarmCode";
            this.cmbArmDisarm.Name = "cmbArmDisarm";
            this.cmbArmDisarmInput.Name = "cmbArmDisarmInput";
            this.lblTwoMenUsed.Name = "lblTwoMenUsed";
            this.uNum_ArmCode.Name = "uNum_ArmCode";
            this.uNum_DisarmCode.Name = "uNum_DisarmCode";
            this.lblStandAlone.Name = "lblStandAlone";
            this.lblLCDDisplay.Name = "lblLCDDisplay";
            this.lblOutputTime.Name = "lblOutputTime";
            this.lblKeypadInputUsage.Name = "lblKeypadInputUsage";
            this.lblKeypadInputMode.Name = "lblKeypadInputMode";
            this.lblKeypadInputUsageCode.Name = "lblKeypadInputUsageCode";
            this.lblWiegandOutput.Name = "lblWiegandOutput";
            this.lblDuplicatedEventChecking.Name = "lblDuplicatedEventChecking";
            this.lblUserNameDisplay.Name = "lblUserNameDisplay";
            this.lblTCPIPDisplay.Name = "lblTCPIPDisplay";
            this.lblOutputTimescheduleMode.Name = "lblOutputTimescheduleMode";
            this.lblSerialPrinter.Name = "lblSerialPrinter";
            this.lblDataByteType.Name = "lblDataByteType";
            this.cmbOutputExtension.Name = "cmbOutputExtension";
            this.cmbStandAlone.Name = "cmbStandAlone";
            this.cmbLCDDispaly.Name = "cmbLCDDispaly";
            this.cmbOutputTime.Name = "cmbOutputTime";
            this.cmbKeypadInputUsage.Name = "cmbKeypadInputUsage";
            this.cmbKeypadInputMode.Name = "cmbKeypadInputMode";
            this.uNum_KeypadInputUsageCode.Name = "uNum_KeypadInputUsageCode";
            this.cmbWiegandOutput.Name = "cmbWiegandOutput";
            this.cmbDuplicatedEventChecking.Name = "cmbDuplicatedEventChecking";
            this.cmbUserNameDisplay.Name = "cmbUserNameDisplay";
            this.cmbTCPIPDisplay.Name = "cmbTCPIPDisplay";
            this.cmbOutputTimescheduleMode.Name = "cmbOutputTimescheduleMode";
            this.cmbSerialPrinter.Name = "cmbSerialPrinter";
            this.cmbDataByteType.Name = "cmbDataByteType";
            this.uNum_ExposureValue.Name = "uNum_ExposureValue";
            this.uNum_RegisterQuality.Name = "uNum_RegisterQuality";
            this.uNum_VerifyQuality.Name = "uNum_VerifyQuality";
            this.uNum_IdentifyLevel.Name = "uNum_IdentifyLevel";
            this.uNum_VerifyLevel.Name = "uNum_VerifyLevel";
            this.cmbTwoMenUse.Name = "cmbTwoMenUse";
            this.cmbDoorType.Name = "cmbDoorType";
            this.cmbVoiceModeTimeSchedule.Name = "cmbVoiceModeTimeSchedule";
            this.lblVoiceModeTS.Name = "lblVoiceModeTS";
            this.cmbLanguageSet.Name = "cmbLanguageSet";
            this.lblLanguageSet.Name = "lblLanguageSet";
            this._ipText.Name = "_ipText";
            this._portText.Name = "_portText";
            this._ipAddress.Name = "_ipAddress";
            this.tabDevice.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabDevice.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabDevice.Controls.Add(this.tabBasicSetting);
            this.tabDevice.Controls.Add(this.tabInOutSetting);
            this.tabDevice.Controls.Add(this.tabCommunicationSetting);
            this.tabDevice.Controls.Add(this.tabBioSetting);
            this.tabDevice.Controls.Add(this.tabFormatSetting);
            this.tabDevice.Controls.Add(this.tabMemorySetting);
            this.tabDevice.Controls.Add(this.tabLCDSetting);
            this.tabDevice.Controls.Add(this.tabEtcSetting);
            this.tabDevice.Controls.Add(this.tabEventSetting);
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab1.TabPage = this.tabBasicSetting;
            tabDeviceTab1.Text = "tabBasicSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab2.TabPage = this.tabInOutSetting;
            tabDeviceTab2.Text = "tabInOutSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab3.TabPage = this.tabCommunicationSetting;
            tabDeviceTab3.Text = "tabCommunicationSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab4.TabPage = this.tabBioSetting;
            tabDeviceTab4.Text = "tabBioSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab5.TabPage = this.tabFormatSetting;
            tabDeviceTab5.Text = "tabFormatSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab6.TabPage = this.tabMemorySetting;
            tabDeviceTab6.Text = "tabMemorySetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab7.TabPage = this.tabLCDSetting;
            tabDeviceTab7.Text = "tabLCDSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab8.TabPage = this.tabEtcSetting;
            tabDeviceTab8.Text = "tabEtcSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab9.TabPage = this.tabEventSetting;
            tabDeviceTab9.Text = "tabEventSetting";
            this.tabDevice.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabDeviceTab1, tabDeviceTab2, tabDeviceTab3, tabDeviceTab4, tabDeviceTab5, tabDeviceTab6, tabDeviceTab7, tabDeviceTab8, tabDeviceTab9 });
            this.tabDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            // As the controller form lays them out: the site and loop strip above the tabs, each tab page its controls a row each.
            this.pnlDesignerFlow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDesignerFlow.Height = 64;
            this.pnlDesignerFlow.Name = "pnlDesignerFlow";
            LayoutRows(this.pnlDesignerFlow, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlSelectSiteLoop },
                new System.Windows.Forms.Control[] { this.lblSiteName, this.cmbSiteName, this.lblLoopName, this.cmbLoopName } });
            LayoutRows(this.tabBasicSetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlDeviceBasicSet },
                new System.Windows.Forms.Control[] { this.lblDeviceSection, this.cmbDeviceSection, this.lblDeviceType, this.cmbDeviceType },
                new System.Windows.Forms.Control[] { this.lblDeviceAddress, this.cmbDeviceID, this.lblDoorType, this.cmbDoorType },
                new System.Windows.Forms.Control[] { this.lblDeviceName, this.tbxDeviceName, this.lblDescription, this.tbxDescription },
                new System.Windows.Forms.Control[] { this.ttlActiveSet },
                new System.Windows.Forms.Control[] { this.lblActive, this.cbxActive },
                new System.Windows.Forms.Control[] { this.ttlDeviceProductionInfo },
                new System.Windows.Forms.Control[] { this.lblProductName, this.tbxProductName, this.lblProductVersion, this.tbxProductVersion },
                new System.Windows.Forms.Control[] { this.lblCardMemory, this.uNum_CardMemory, this.lblTransactionMemory, this.tbxTransactionMemory },
                new System.Windows.Forms.Control[] { this.ttlBioProductionInfo },
                new System.Windows.Forms.Control[] { this.lblFingerModuleVersion, this.tbxFingerModuleVersion, this.lblVideoModuleVersion, this.tbxVideoModuleVersion },
                new System.Windows.Forms.Control[] { this.ttControllerCapaCity },
                new System.Windows.Forms.Control[] { this.cmbInputBoard, this.cmbOutputBoard, this.cmbReaderBoard } });
            LayoutRows(this.tabInOutSetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttOprationMode },
                new System.Windows.Forms.Control[] { this.lblAntipassback, this.cmbAntipassback, this.lblDoorOpenAlamTime, this.cmbDoorOpenAlarmTime },
                new System.Windows.Forms.Control[] { this.lblVoiceMode, this.cmbVoiceMode, this.lblVoiceModeTS, this.cmbVoiceModeTimeSchedule },
                new System.Windows.Forms.Control[] { this.lblDuressMode, this.cmbDuressMode, this.lblDuressPassword, this.uNum_DuressPassword },
                new System.Windows.Forms.Control[] { this.ttArmDisarm },
                new System.Windows.Forms.Control[] { this.lblArmDisarmUsed, this.cmbArmDisarm, this.lblArmDisamInput, this.cmbArmDisarmInput },
                new System.Windows.Forms.Control[] { this.lblArmCode, this.uNum_ArmCode, this.lblDisarmCode, this.uNum_DisarmCode },
                new System.Windows.Forms.Control[] { this.ttTwoMenMode },
                new System.Windows.Forms.Control[] { this.lblTwoMenUsed, this.cmbTwoMenUse } });
            LayoutRows(this.tabCommunicationSetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.lblOutputExtension, this.cmbOutputExtension, this.lblStandAlone, this.cmbStandAlone },
                new System.Windows.Forms.Control[] { this.lblLCDDisplay, this.cmbLCDDispaly, this.lblLCDDisplayType, this.cmbLCDDisplayType },
                new System.Windows.Forms.Control[] { this.lblOutputTime, this.cmbOutputTime, this.lblOutputTimescheduleMode, this.cmbOutputTimescheduleMode },
                new System.Windows.Forms.Control[] { this.lblKeypadInputUsage, this.cmbKeypadInputUsage, this.lblKeypadInputUsageCode, this.uNum_KeypadInputUsageCode },
                new System.Windows.Forms.Control[] { this.lblKeypadInputMode, this.cmbKeypadInputMode, this.lblKeyPadUse, this.cmbKeyPadUse },
                new System.Windows.Forms.Control[] { this.lblLanguageSet, this.cmbLanguageSet, this.lblWiegandOutput, this.cmbWiegandOutput },
                new System.Windows.Forms.Control[] { this.lblDuplicatedEventChecking, this.cmbDuplicatedEventChecking, this.lblUserNameDisplay, this.cmbUserNameDisplay },
                new System.Windows.Forms.Control[] { this.lblTCPIPDisplay, this.cmbTCPIPDisplay, this.lblSerialPrinter, this.cmbSerialPrinter },
                new System.Windows.Forms.Control[] { this.lblDataByteType, this.cmbDataByteType } });
            LayoutRows(this.tabBioSetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlBioBasicInfoSet },
                new System.Windows.Forms.Control[] { this.lblRegOpMode, this.cmbReaderRegMode, this.lblFingerprintRegMethod, this.cmbFingerprintTemplateMode },
                new System.Windows.Forms.Control[] { this.lblAdaptive, this.cmbAdaptiveMode, this.cmbAdaptiveMode2 },
                new System.Windows.Forms.Control[] { this.lblFingerprintOnly, this.cmbIdentificationMode, this.lblAuthenticationStep, this.cmbAuthenticationStep },
                new System.Windows.Forms.Control[] { this.lblFingerprintOperationType, this.cmbFingerprintOperationType, this.lblHighSecurity, this.cmbHighSecurity },
                new System.Windows.Forms.Control[] { this.ttOptimunFingerPrintModule },
                new System.Windows.Forms.Control[] { this.lblIdentifyLevel, this.uNum_IdentifyLevel, this.lblVerifyLevel, this.uNum_VerifyLevel },
                new System.Windows.Forms.Control[] { this.lblRegisterQuality, this.uNum_RegisterQuality, this.lblVerifyQuality, this.uNum_VerifyQuality },
                new System.Windows.Forms.Control[] { this.lblExposure, this.uNum_ExposureValue, this.lblFingerprintStatus } });
            // The output format row, which the controller form keeps on its bio tab, on this window's output format tab.
            LayoutRows(this.tabFormatSetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.lblOutputFormat, this.cmbOutputFormatType, this.lblOutputRunMode, this.cmbOutputExtentionMode } });
            // 
            // RegDeviceReceiveForm
            // 
            this._pnlBase.Controls.Add(this.tabDevice);
            this._pnlBase.Controls.Add(this.pnlDesignerFlow);
            this.Name = "RegDeviceReceiveForm";
            this.cmbDeviceSection.ValueChanged += this.cmbDeviceSection_ValueChanged;
            this.cmbFingerprintOperationType.ValueChanged += this.cmbFingerprintOperationType_ValueChanged;
            this.uNum_CardMemory.EditorSpinButtonClick += this.uNum_CardMemory_EditorSpinButtonClick;
            this.cmbDeviceType.ValueChanged += this.cmbDeviceType_ValueChanged;
            this.cmbKeypadInputMode.SelectionChanged += this.cmbKeypadInputMode_SelectionChanged;
            this.cmbDuressMode.SelectionChanged += this.cmbDuressMode_SelectionChanged;
            this.cmbArmDisarm.SelectionChanged += this.cmbArmDisarm_SelectionChanged;
            this.cmbFingerprintOperationType.SelectionChanged += this.cmbFingerprintOperationType_SelectionChanged;
            this.cmbVoiceMode.SelectionChanged += this.cmbVoiceMode_SelectionChanged;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;
    }
}
