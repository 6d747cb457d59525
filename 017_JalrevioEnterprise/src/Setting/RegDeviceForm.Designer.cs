namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDeviceForm
    {
        private Infragistics.Win.Misc.UltraButton btnRight;
        private Infragistics.Win.Misc.UltraButton btnleft;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxActive;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAdaptiveMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAdaptiveMode2;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAntipassback;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbArmDisarm;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbArmDisarmInput;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAuthenticationStep;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDataByteType;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDeviceID;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDeviceSection;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDeviceType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDisplayBrightness;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDoorOpenAlarmTime;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDoorType;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDuplicatedEventChecking;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDuressMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFingerprintOperationType;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFingerprintTemplateMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbHighSecurity;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIdentificationMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbInputBoard;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbKeyPadUse;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbKeypadInputMode;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbKeypadInputUsage;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLCDDispaly;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLCDDisplayType;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLanguageSet;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLiftByteType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLiftCardType;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbLiftFloorTimeSchedule;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLiftKeyPadUse;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLiftReaderMode;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbLiftReaderModeTimeSchedule;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbLoopName;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOutputBoard;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOutputExtension;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOutputExtentionMode;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOutputFormatType;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOutputTime;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOutputTimescheduleMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbReaderBoard;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbReaderRegMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSaveType;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSerialPrinter;
        protected Infragistics.Win.UltraWinGrid.UltraCombo cmbSiteName;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbStandAlone;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTCPIPDisplay;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTwoMenUse;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUserNameDisplay;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbVoiceDescription;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbVoiceMode;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbVoiceModeTimeSchedule;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbWiegandOutput;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridEventSave;
        private Infragistics.Win.Misc.UltraLabel lblActive;
        private Infragistics.Win.Misc.UltraLabel lblAdaptive;
        private Infragistics.Win.Misc.UltraLabel lblAntipassback;
        private Infragistics.Win.Misc.UltraLabel lblArmCode;
        private Infragistics.Win.Misc.UltraLabel lblArmDisamInput;
        private Infragistics.Win.Misc.UltraLabel lblArmDisarmUsed;
        private Infragistics.Win.Misc.UltraLabel lblAuthenticationStep;
        private Infragistics.Win.Misc.UltraLabel lblCardMemory;
        private Infragistics.Win.Misc.UltraLabel lblDataByteType;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblDeviceAddress;
        private Infragistics.Win.Misc.UltraLabel lblDeviceName;
        private Infragistics.Win.Misc.UltraLabel lblDeviceSection;
        private Infragistics.Win.Misc.UltraLabel lblDeviceType;
        private Infragistics.Win.Misc.UltraLabel lblDisarmCode;
        private Infragistics.Win.Misc.UltraLabel lblDisplayBrightness;
        private Infragistics.Win.Misc.UltraLabel lblDoorOpenAlamTime;
        private Infragistics.Win.Misc.UltraLabel lblDoorType;
        private Infragistics.Win.Misc.UltraLabel lblDuplicatedEventChecking;
        private Infragistics.Win.Misc.UltraLabel lblDuressMode;
        private Infragistics.Win.Misc.UltraLabel lblDuressPassword;
        private Infragistics.Win.Misc.UltraLabel lblEvent;
        private Infragistics.Win.Misc.UltraLabel lblExposure;
        private Infragistics.Win.Misc.UltraLabel lblFingerModuleVersion;
        private Infragistics.Win.Misc.UltraLabel lblFingerprintOnly;
        private Infragistics.Win.Misc.UltraLabel lblFingerprintOperationType;
        private Infragistics.Win.Misc.UltraLabel lblFingerprintRegMethod;
        private Infragistics.Win.Misc.UltraLabel lblFingerprintStatus;
        private Infragistics.Win.Misc.UltraLabel lblHighSecurity;
        private Infragistics.Win.Misc.UltraLabel lblIdentifyLevel;
        private Infragistics.Win.Misc.UltraLabel lblKeyPadUse;
        private Infragistics.Win.Misc.UltraLabel lblKeypadInputMode;
        private Infragistics.Win.Misc.UltraLabel lblKeypadInputUsage;
        private Infragistics.Win.Misc.UltraLabel lblKeypadInputUsageCode;
        private Infragistics.Win.Misc.UltraLabel lblLCDDisplay;
        private Infragistics.Win.Misc.UltraLabel lblLCDDisplayType;
        private Infragistics.Win.Misc.UltraLabel lblLanguageSet;
        private Infragistics.Win.Misc.UltraLabel lblLiftByteType;
        private Infragistics.Win.Misc.UltraLabel lblLiftCardType;
        private Infragistics.Win.Misc.UltraLabel lblLiftFloorTimeSchedule;
        private Infragistics.Win.Misc.UltraLabel lblLiftKeyPadUse;
        private Infragistics.Win.Misc.UltraLabel lblLiftReaderMode;
        private Infragistics.Win.Misc.UltraLabel lblLiftReaderModeTimeSchedule;
        private Infragistics.Win.Misc.UltraLabel lblLoopName;
        private Infragistics.Win.Misc.UltraLabel lblOutputExtension;
        private Infragistics.Win.Misc.UltraLabel lblOutputFormat;
        private Infragistics.Win.Misc.UltraLabel lblOutputRunMode;
        private Infragistics.Win.Misc.UltraLabel lblOutputTime;
        private Infragistics.Win.Misc.UltraLabel lblOutputTimescheduleMode;
        private Infragistics.Win.Misc.UltraLabel lblPriority;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private Infragistics.Win.Misc.UltraLabel lblProductVersion;
        private Infragistics.Win.Misc.UltraLabel lblRegOpMode;
        private Infragistics.Win.Misc.UltraLabel lblRegisterQuality;
        private Infragistics.Win.Misc.UltraLabel lblSerialPrinter;
        private Infragistics.Win.Misc.UltraLabel lblSiteName;
        private Infragistics.Win.Misc.UltraLabel lblStandAlone;
        private Infragistics.Win.Misc.UltraLabel lblTCPIPDisplay;
        private Infragistics.Win.Misc.UltraLabel lblTransactionMemory;
        private Infragistics.Win.Misc.UltraLabel lblTwoMenUsed;
        private Infragistics.Win.Misc.UltraLabel lblUserNameDisplay;
        private Infragistics.Win.Misc.UltraLabel lblVerifyLevel;
        private Infragistics.Win.Misc.UltraLabel lblVerifyQuality;
        private Infragistics.Win.Misc.UltraLabel lblVideoModuleVersion;
        private Infragistics.Win.Misc.UltraLabel lblVoiceDescription;
        private Infragistics.Win.Misc.UltraLabel lblVoiceMode;
        private Infragistics.Win.Misc.UltraLabel lblVoiceModeTS;
        private Infragistics.Win.Misc.UltraLabel lblWiegandOutput;
        private System.Windows.Forms.ListBox lbxeventList;
        private System.Windows.Forms.ListBox lbxpriorityList;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabBasicSetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabCommunicationSetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabDevice;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabEtcSetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabEventSetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabFormatSetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabInOutSetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabLCDSetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabLiftSetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabMemorySetting;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDeviceName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxFingerModuleVersion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxProductName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxProductVersion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxVideoModuleVersion;
        private Jalrevio.Forms.StarControls.Titler titler1;
        private Jalrevio.Forms.StarControls.Titler titler2;
        private Jalrevio.Forms.StarControls.Titler tltEventSave;
        private Jalrevio.Forms.StarControls.Titler tltPriority;
        private Jalrevio.Forms.StarControls.Titler ttArmDisarm;
        private Jalrevio.Forms.StarControls.Titler ttControllerCapaCity;
        private Jalrevio.Forms.StarControls.Titler ttOprationMode;
        private Jalrevio.Forms.StarControls.Titler ttOptimunFingerPrintModule;
        private Jalrevio.Forms.StarControls.Titler ttTwoMenMode;
        private Jalrevio.Forms.StarControls.Titler ttlActiveSet;
        private Jalrevio.Forms.StarControls.Titler ttlBioBasicInfoSet;
        private Jalrevio.Forms.StarControls.Titler ttlBioProductionInfo;
        private Jalrevio.Forms.StarControls.Titler ttlDeviceBasicSet;
        private Jalrevio.Forms.StarControls.Titler ttlDeviceProductionInfo;
        private Jalrevio.Forms.StarControls.Titler ttlSelectSiteLoop;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_ArmCode;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_CardMemory;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_DisarmCode;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_DuressPassword;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_ExposureValue;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_IdentifyLevel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_KeypadInputUsageCode;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_RegisterQuality;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_TranMemory;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_VerifyLevel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNum_VerifyQuality;

        /// <summary>
        /// Creates the controls the form declares (the designer layout is not in the tree): tab pages on
        /// their tab controls, the other controls in one scrolling flow panel; wires the handlers that
        /// no code subscribes (named control_Event).
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlDesignerFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRight = new Infragistics.Win.Misc.UltraButton();
            this.btnleft = new Infragistics.Win.Misc.UltraButton();
            this.cbxActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbAdaptiveMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbAdaptiveMode2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbAntipassback = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbArmDisarm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbArmDisarmInput = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbAuthenticationStep = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDataByteType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDeviceID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDeviceSection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDeviceType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDisplayBrightness = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDoorOpenAlarmTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDoorType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDuplicatedEventChecking = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDuressMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFingerprintOperationType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFingerprintTemplateMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbHighSecurity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbIdentificationMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbInputBoard = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbKeyPadUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbKeypadInputMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbKeypadInputUsage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbLCDDispaly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbLCDDisplayType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbLanguageSet = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbLiftByteType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbLiftCardType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbLiftFloorTimeSchedule = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbLiftKeyPadUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbLiftReaderMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbLiftReaderModeTimeSchedule = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbLoopName = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbOutputBoard = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutputExtension = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutputExtentionMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutputFormatType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutputTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbOutputTimescheduleMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbReaderBoard = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbReaderRegMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSaveType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSerialPrinter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSiteName = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbStandAlone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTCPIPDisplay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTwoMenUse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUserNameDisplay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbVoiceDescription = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbVoiceMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbVoiceModeTimeSchedule = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbWiegandOutput = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gridEventSave = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblActive = new Infragistics.Win.Misc.UltraLabel();
            this.lblAdaptive = new Infragistics.Win.Misc.UltraLabel();
            this.lblAntipassback = new Infragistics.Win.Misc.UltraLabel();
            this.lblArmCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblArmDisamInput = new Infragistics.Win.Misc.UltraLabel();
            this.lblArmDisarmUsed = new Infragistics.Win.Misc.UltraLabel();
            this.lblAuthenticationStep = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardMemory = new Infragistics.Win.Misc.UltraLabel();
            this.lblDataByteType = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeviceAddress = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeviceSection = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeviceType = new Infragistics.Win.Misc.UltraLabel();
            this.lblDisarmCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblDisplayBrightness = new Infragistics.Win.Misc.UltraLabel();
            this.lblDoorOpenAlamTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblDoorType = new Infragistics.Win.Misc.UltraLabel();
            this.lblDuplicatedEventChecking = new Infragistics.Win.Misc.UltraLabel();
            this.lblDuressMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblDuressPassword = new Infragistics.Win.Misc.UltraLabel();
            this.lblEvent = new Infragistics.Win.Misc.UltraLabel();
            this.lblExposure = new Infragistics.Win.Misc.UltraLabel();
            this.lblFingerModuleVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblFingerprintOnly = new Infragistics.Win.Misc.UltraLabel();
            this.lblFingerprintOperationType = new Infragistics.Win.Misc.UltraLabel();
            this.lblFingerprintRegMethod = new Infragistics.Win.Misc.UltraLabel();
            this.lblFingerprintStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblHighSecurity = new Infragistics.Win.Misc.UltraLabel();
            this.lblIdentifyLevel = new Infragistics.Win.Misc.UltraLabel();
            this.lblKeyPadUse = new Infragistics.Win.Misc.UltraLabel();
            this.lblKeypadInputMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblKeypadInputUsage = new Infragistics.Win.Misc.UltraLabel();
            this.lblKeypadInputUsageCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblLCDDisplay = new Infragistics.Win.Misc.UltraLabel();
            this.lblLCDDisplayType = new Infragistics.Win.Misc.UltraLabel();
            this.lblLanguageSet = new Infragistics.Win.Misc.UltraLabel();
            this.lblLiftByteType = new Infragistics.Win.Misc.UltraLabel();
            this.lblLiftCardType = new Infragistics.Win.Misc.UltraLabel();
            this.lblLiftFloorTimeSchedule = new Infragistics.Win.Misc.UltraLabel();
            this.lblLiftKeyPadUse = new Infragistics.Win.Misc.UltraLabel();
            this.lblLiftReaderMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblLiftReaderModeTimeSchedule = new Infragistics.Win.Misc.UltraLabel();
            this.lblLoopName = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputExtension = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputFormat = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputRunMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutputTimescheduleMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblPriority = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegOpMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegisterQuality = new Infragistics.Win.Misc.UltraLabel();
            this.lblSerialPrinter = new Infragistics.Win.Misc.UltraLabel();
            this.lblSiteName = new Infragistics.Win.Misc.UltraLabel();
            this.lblStandAlone = new Infragistics.Win.Misc.UltraLabel();
            this.lblTCPIPDisplay = new Infragistics.Win.Misc.UltraLabel();
            this.lblTransactionMemory = new Infragistics.Win.Misc.UltraLabel();
            this.lblTwoMenUsed = new Infragistics.Win.Misc.UltraLabel();
            this.lblUserNameDisplay = new Infragistics.Win.Misc.UltraLabel();
            this.lblVerifyLevel = new Infragistics.Win.Misc.UltraLabel();
            this.lblVerifyQuality = new Infragistics.Win.Misc.UltraLabel();
            this.lblVideoModuleVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblVoiceDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblVoiceMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblVoiceModeTS = new Infragistics.Win.Misc.UltraLabel();
            this.lblWiegandOutput = new Infragistics.Win.Misc.UltraLabel();
            this.lbxeventList = new System.Windows.Forms.ListBox();
            this.lbxpriorityList = new System.Windows.Forms.ListBox();
            this.tabBasicSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabCommunicationSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabDevice = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tabEtcSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabEventSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabFormatSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabInOutSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabLCDSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabLiftSetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabMemorySetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxFingerModuleVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxProductName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxProductVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxVideoModuleVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.titler1 = new Jalrevio.Forms.StarControls.Titler();
            this.titler2 = new Jalrevio.Forms.StarControls.Titler();
            this.tltEventSave = new Jalrevio.Forms.StarControls.Titler();
            this.tltPriority = new Jalrevio.Forms.StarControls.Titler();
            this.ttArmDisarm = new Jalrevio.Forms.StarControls.Titler();
            this.ttControllerCapaCity = new Jalrevio.Forms.StarControls.Titler();
            this.ttOprationMode = new Jalrevio.Forms.StarControls.Titler();
            this.ttOptimunFingerPrintModule = new Jalrevio.Forms.StarControls.Titler();
            this.ttTwoMenMode = new Jalrevio.Forms.StarControls.Titler();
            this.ttlActiveSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlBioBasicInfoSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlBioProductionInfo = new Jalrevio.Forms.StarControls.Titler();
            this.ttlDeviceBasicSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlDeviceProductionInfo = new Jalrevio.Forms.StarControls.Titler();
            this.ttlSelectSiteLoop = new Jalrevio.Forms.StarControls.Titler();
            this.uNum_ArmCode = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_CardMemory = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_DisarmCode = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_DuressPassword = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_ExposureValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_IdentifyLevel = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_KeypadInputUsageCode = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_RegisterQuality = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_TranMemory = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_VerifyLevel = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNum_VerifyQuality = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.SuspendLayout();
            this.btnRight.Name = "btnRight";
            this.btnRight.Text = ">>";
            this.btnleft.Name = "btnleft";
            this.btnleft.Text = "<<";
            this.cbxActive.Name = "cbxActive";
            this.cmbAdaptiveMode.Name = "cmbAdaptiveMode";
            this.cmbAdaptiveMode2.Name = "cmbAdaptiveMode2";
            this.cmbAntipassback.Name = "cmbAntipassback";
            this.cmbArmDisarm.Name = "cmbArmDisarm";
            this.cmbArmDisarmInput.Name = "cmbArmDisarmInput";
            this.cmbAuthenticationStep.Name = "cmbAuthenticationStep";
            this.cmbDataByteType.Name = "cmbDataByteType";
            this.cmbDeviceID.Name = "cmbDeviceID";
            this.cmbDeviceSection.Name = "cmbDeviceSection";
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDisplayBrightness.Name = "cmbDisplayBrightness";
            this.cmbDoorOpenAlarmTime.Name = "cmbDoorOpenAlarmTime";
            this.cmbDoorType.Name = "cmbDoorType";
            this.cmbDuplicatedEventChecking.Name = "cmbDuplicatedEventChecking";
            this.cmbDuressMode.Name = "cmbDuressMode";
            this.cmbFingerprintOperationType.Name = "cmbFingerprintOperationType";
            this.cmbFingerprintTemplateMode.Name = "cmbFingerprintTemplateMode";
            this.cmbHighSecurity.Name = "cmbHighSecurity";
            this.cmbIdentificationMode.Name = "cmbIdentificationMode";
            this.cmbInputBoard.Name = "cmbInputBoard";
            this.cmbKeyPadUse.Name = "cmbKeyPadUse";
            this.cmbKeypadInputMode.Name = "cmbKeypadInputMode";
            this.cmbKeypadInputUsage.Name = "cmbKeypadInputUsage";
            this.cmbLCDDispaly.Name = "cmbLCDDispaly";
            this.cmbLCDDisplayType.Name = "cmbLCDDisplayType";
            this.cmbLanguageSet.Name = "cmbLanguageSet";
            this.cmbLiftByteType.Name = "cmbLiftByteType";
            this.cmbLiftCardType.Name = "cmbLiftCardType";
            this.cmbLiftFloorTimeSchedule.Name = "cmbLiftFloorTimeSchedule";
            this.cmbLiftKeyPadUse.Name = "cmbLiftKeyPadUse";
            this.cmbLiftReaderMode.Name = "cmbLiftReaderMode";
            this.cmbLiftReaderModeTimeSchedule.Name = "cmbLiftReaderModeTimeSchedule";
            this.cmbLoopName.Name = "cmbLoopName";
            this.cmbOutputBoard.Name = "cmbOutputBoard";
            this.cmbOutputExtension.Name = "cmbOutputExtension";
            this.cmbOutputExtentionMode.Name = "cmbOutputExtentionMode";
            this.cmbOutputFormatType.Name = "cmbOutputFormatType";
            this.cmbOutputTime.Name = "cmbOutputTime";
            this.cmbOutputTimescheduleMode.Name = "cmbOutputTimescheduleMode";
            this.cmbReaderBoard.Name = "cmbReaderBoard";
            this.cmbReaderRegMode.Name = "cmbReaderRegMode";
            this.cmbSaveType.Name = "cmbSaveType";
            this.cmbSerialPrinter.Name = "cmbSerialPrinter";
            this.cmbSiteName.Name = "cmbSiteName";
            this.cmbStandAlone.Name = "cmbStandAlone";
            this.cmbTCPIPDisplay.Name = "cmbTCPIPDisplay";
            this.cmbTwoMenUse.Name = "cmbTwoMenUse";
            this.cmbUserNameDisplay.Name = "cmbUserNameDisplay";
            this.cmbVoiceDescription.Name = "cmbVoiceDescription";
            this.cmbVoiceMode.Name = "cmbVoiceMode";
            this.cmbVoiceModeTimeSchedule.Name = "cmbVoiceModeTimeSchedule";
            this.cmbWiegandOutput.Name = "cmbWiegandOutput";
            this.gridEventSave.Name = "gridEventSave";
            this.lblActive.Name = "lblActive";
            this.lblAdaptive.Name = "lblAdaptive";
            this.lblAntipassback.Name = "lblAntipassback";
            this.lblArmCode.Name = "lblArmCode";
            this.lblArmDisamInput.Name = "lblArmDisamInput";
            this.lblArmDisarmUsed.Name = "lblArmDisarmUsed";
            this.lblAuthenticationStep.Name = "lblAuthenticationStep";
            this.lblCardMemory.Name = "lblCardMemory";
            this.lblDataByteType.Name = "lblDataByteType";
            this.lblDescription.Name = "lblDescription";
            this.lblDeviceAddress.Name = "lblDeviceAddress";
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceSection.Name = "lblDeviceSection";
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDisarmCode.Name = "lblDisarmCode";
            this.lblDisplayBrightness.Name = "lblDisplayBrightness";
            this.lblDoorOpenAlamTime.Name = "lblDoorOpenAlamTime";
            this.lblDoorType.Name = "lblDoorType";
            this.lblDuplicatedEventChecking.Name = "lblDuplicatedEventChecking";
            this.lblDuressMode.Name = "lblDuressMode";
            this.lblDuressPassword.Name = "lblDuressPassword";
            this.lblEvent.Name = "lblEvent";
            this.lblExposure.Name = "lblExposure";
            this.lblFingerModuleVersion.Name = "lblFingerModuleVersion";
            this.lblFingerprintOnly.Name = "lblFingerprintOnly";
            this.lblFingerprintOperationType.Name = "lblFingerprintOperationType";
            this.lblFingerprintRegMethod.Name = "lblFingerprintRegMethod";
            this.lblFingerprintStatus.Name = "lblFingerprintStatus";
            this.lblHighSecurity.Name = "lblHighSecurity";
            this.lblIdentifyLevel.Name = "lblIdentifyLevel";
            this.lblKeyPadUse.Name = "lblKeyPadUse";
            this.lblKeypadInputMode.Name = "lblKeypadInputMode";
            this.lblKeypadInputUsage.Name = "lblKeypadInputUsage";
            this.lblKeypadInputUsageCode.Name = "lblKeypadInputUsageCode";
            this.lblLCDDisplay.Name = "lblLCDDisplay";
            this.lblLCDDisplayType.Name = "lblLCDDisplayType";
            this.lblLanguageSet.Name = "lblLanguageSet";
            this.lblLiftByteType.Name = "lblLiftByteType";
            this.lblLiftCardType.Name = "lblLiftCardType";
            this.lblLiftFloorTimeSchedule.Name = "lblLiftFloorTimeSchedule";
            this.lblLiftKeyPadUse.Name = "lblLiftKeyPadUse";
            this.lblLiftReaderMode.Name = "lblLiftReaderMode";
            this.lblLiftReaderModeTimeSchedule.Name = "lblLiftReaderModeTimeSchedule";
            this.lblLoopName.Name = "lblLoopName";
            this.lblOutputExtension.Name = "lblOutputExtension";
            this.lblOutputFormat.Name = "lblOutputFormat";
            this.lblOutputRunMode.Name = "lblOutputRunMode";
            this.lblOutputTime.Name = "lblOutputTime";
            this.lblOutputTimescheduleMode.Name = "lblOutputTimescheduleMode";
            this.lblPriority.Name = "lblPriority";
            this.lblProductName.Name = "lblProductName";
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblRegOpMode.Name = "lblRegOpMode";
            this.lblRegisterQuality.Name = "lblRegisterQuality";
            this.lblSerialPrinter.Name = "lblSerialPrinter";
            this.lblSiteName.Name = "lblSiteName";
            this.lblStandAlone.Name = "lblStandAlone";
            this.lblTCPIPDisplay.Name = "lblTCPIPDisplay";
            this.lblTransactionMemory.Name = "lblTransactionMemory";
            this.lblTwoMenUsed.Name = "lblTwoMenUsed";
            this.lblUserNameDisplay.Name = "lblUserNameDisplay";
            this.lblVerifyLevel.Name = "lblVerifyLevel";
            this.lblVerifyQuality.Name = "lblVerifyQuality";
            this.lblVideoModuleVersion.Name = "lblVideoModuleVersion";
            this.lblVoiceDescription.Name = "lblVoiceDescription";
            this.lblVoiceMode.Name = "lblVoiceMode";
            this.lblVoiceModeTS.Name = "lblVoiceModeTS";
            this.lblWiegandOutput.Name = "lblWiegandOutput";
            this.lbxeventList.Name = "lbxeventList";
            this.lbxpriorityList.Name = "lbxpriorityList";
            this.tabBasicSetting.Name = "tabBasicSetting";
            this.tabCommunicationSetting.Name = "tabCommunicationSetting";
            this.tabDevice.Name = "tabDevice";
            this.tabEtcSetting.Name = "tabEtcSetting";
            this.tabEventSetting.Name = "tabEventSetting";
            this.tabFormatSetting.Name = "tabFormatSetting";
            this.tabInOutSetting.Name = "tabInOutSetting";
            this.tabLCDSetting.Name = "tabLCDSetting";
            this.tabLiftSetting.Name = "tabLiftSetting";
            this.tabMemorySetting.Name = "tabMemorySetting";
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDeviceName.Name = "tbxDeviceName";
            this.tbxFingerModuleVersion.Name = "tbxFingerModuleVersion";
            this.tbxProductName.Name = "tbxProductName";
            this.tbxProductVersion.Name = "tbxProductVersion";
            this.tbxVideoModuleVersion.Name = "tbxVideoModuleVersion";
            this.titler1.Name = "titler1";
            this.titler2.Name = "titler2";
            this.tltEventSave.Name = "tltEventSave";
            this.tltPriority.Name = "tltPriority";
            this.ttArmDisarm.Name = "ttArmDisarm";
            this.ttControllerCapaCity.Name = "ttControllerCapaCity";
            this.ttOprationMode.Name = "ttOprationMode";
            this.ttOptimunFingerPrintModule.Name = "ttOptimunFingerPrintModule";
            this.ttTwoMenMode.Name = "ttTwoMenMode";
            this.ttlActiveSet.Name = "ttlActiveSet";
            this.ttlBioBasicInfoSet.Name = "ttlBioBasicInfoSet";
            this.ttlBioProductionInfo.Name = "ttlBioProductionInfo";
            this.ttlDeviceBasicSet.Name = "ttlDeviceBasicSet";
            this.ttlDeviceProductionInfo.Name = "ttlDeviceProductionInfo";
            this.ttlSelectSiteLoop.Name = "ttlSelectSiteLoop";
            this.uNum_ArmCode.Name = "uNum_ArmCode";
            this.uNum_CardMemory.Name = "uNum_CardMemory";
            this.uNum_DisarmCode.Name = "uNum_DisarmCode";
            this.uNum_DuressPassword.Name = "uNum_DuressPassword";
            this.uNum_ExposureValue.Name = "uNum_ExposureValue";
            this.uNum_IdentifyLevel.Name = "uNum_IdentifyLevel";
            this.uNum_KeypadInputUsageCode.Name = "uNum_KeypadInputUsageCode";
            this.uNum_RegisterQuality.Name = "uNum_RegisterQuality";
            this.uNum_TranMemory.Name = "uNum_TranMemory";
            this.uNum_VerifyLevel.Name = "uNum_VerifyLevel";
            this.uNum_VerifyQuality.Name = "uNum_VerifyQuality";
            this.tabDevice.Controls.Add(this.tabBasicSetting);
            this.tabDevice.Controls.Add(this.tabInOutSetting);
            this.tabDevice.Controls.Add(this.tabCommunicationSetting);
            this.tabDevice.Controls.Add(this.tabFormatSetting);
            this.tabDevice.Controls.Add(this.tabMemorySetting);
            this.tabDevice.Controls.Add(this.tabLCDSetting);
            this.tabDevice.Controls.Add(this.tabEtcSetting);
            this.tabDevice.Controls.Add(this.tabEventSetting);
            this.tabDevice.Controls.Add(this.tabLiftSetting);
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
            tabDeviceTab4.TabPage = this.tabFormatSetting;
            tabDeviceTab4.Text = "tabFormatSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab5.TabPage = this.tabMemorySetting;
            tabDeviceTab5.Text = "tabMemorySetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab6.TabPage = this.tabLCDSetting;
            tabDeviceTab6.Text = "tabLCDSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab7.TabPage = this.tabEtcSetting;
            tabDeviceTab7.Text = "tabEtcSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab8.TabPage = this.tabEventSetting;
            tabDeviceTab8.Text = "tabEventSetting";
            Infragistics.Win.UltraWinTabControl.UltraTab tabDeviceTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabDeviceTab9.TabPage = this.tabLiftSetting;
            tabDeviceTab9.Text = "tabLiftSetting";
            // Tabs in the order Localize names them (basic, operation mode, controller options, bio,
            // event priority, event save, lift); the two pages no caption names stay hidden.
            this.tabDevice.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabDeviceTab1, tabDeviceTab2, tabDeviceTab3, tabDeviceTab4, tabDeviceTab5, tabDeviceTab6, tabDeviceTab9, tabDeviceTab7, tabDeviceTab8 });
            tabDeviceTab7.Visible = false;
            tabDeviceTab8.Visible = false;
            this.tabDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            // The site and loop strip above the tabs; each tab page shows its controls a row each.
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
                new System.Windows.Forms.Control[] { this.lblCardMemory, this.uNum_CardMemory, this.lblTransactionMemory, this.uNum_TranMemory },
                new System.Windows.Forms.Control[] { this.ttlBioProductionInfo },
                new System.Windows.Forms.Control[] { this.lblFingerModuleVersion, this.tbxFingerModuleVersion, this.lblVideoModuleVersion, this.tbxVideoModuleVersion },
                new System.Windows.Forms.Control[] { this.ttControllerCapaCity },
                new System.Windows.Forms.Control[] { this.cmbInputBoard, this.cmbOutputBoard, this.cmbReaderBoard } });
            LayoutRows(this.tabInOutSetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttOprationMode },
                new System.Windows.Forms.Control[] { this.lblAntipassback, this.cmbAntipassback, this.lblDoorOpenAlamTime, this.cmbDoorOpenAlarmTime },
                new System.Windows.Forms.Control[] { this.lblVoiceMode, this.cmbVoiceMode, this.lblVoiceModeTS, this.cmbVoiceModeTimeSchedule },
                new System.Windows.Forms.Control[] { this.lblVoiceDescription, this.cmbVoiceDescription },
                new System.Windows.Forms.Control[] { this.lblDuressMode, this.cmbDuressMode, this.lblDuressPassword, this.uNum_DuressPassword },
                new System.Windows.Forms.Control[] { this.ttArmDisarm },
                new System.Windows.Forms.Control[] { this.lblArmDisarmUsed, this.cmbArmDisarm, this.lblArmDisamInput, this.cmbArmDisarmInput },
                new System.Windows.Forms.Control[] { this.lblArmCode, this.uNum_ArmCode, this.lblDisarmCode, this.uNum_DisarmCode },
                new System.Windows.Forms.Control[] { this.ttTwoMenMode },
                new System.Windows.Forms.Control[] { this.lblTwoMenUsed, this.cmbTwoMenUse } });
            LayoutRows(this.tabCommunicationSetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.titler1 },
                new System.Windows.Forms.Control[] { this.lblOutputExtension, this.cmbOutputExtension, this.lblStandAlone, this.cmbStandAlone },
                new System.Windows.Forms.Control[] { this.lblLCDDisplay, this.cmbLCDDispaly, this.lblLCDDisplayType, this.cmbLCDDisplayType },
                new System.Windows.Forms.Control[] { this.lblOutputTime, this.cmbOutputTime, this.lblOutputTimescheduleMode, this.cmbOutputTimescheduleMode },
                new System.Windows.Forms.Control[] { this.lblKeypadInputUsage, this.cmbKeypadInputUsage, this.lblKeypadInputUsageCode, this.uNum_KeypadInputUsageCode },
                new System.Windows.Forms.Control[] { this.lblKeypadInputMode, this.cmbKeypadInputMode, this.lblKeyPadUse, this.cmbKeyPadUse },
                new System.Windows.Forms.Control[] { this.lblLanguageSet, this.cmbLanguageSet, this.lblWiegandOutput, this.cmbWiegandOutput },
                new System.Windows.Forms.Control[] { this.lblDuplicatedEventChecking, this.cmbDuplicatedEventChecking, this.lblUserNameDisplay, this.cmbUserNameDisplay },
                new System.Windows.Forms.Control[] { this.lblTCPIPDisplay, this.cmbTCPIPDisplay, this.lblSerialPrinter, this.cmbSerialPrinter },
                new System.Windows.Forms.Control[] { this.lblDataByteType, this.cmbDataByteType, this.lblDisplayBrightness, this.cmbDisplayBrightness },
                new System.Windows.Forms.Control[] { this.titler2 } });
            LayoutRows(this.tabFormatSetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.ttlBioBasicInfoSet },
                new System.Windows.Forms.Control[] { this.lblRegOpMode, this.cmbReaderRegMode, this.lblFingerprintRegMethod, this.cmbFingerprintTemplateMode },
                new System.Windows.Forms.Control[] { this.lblAdaptive, this.cmbAdaptiveMode, this.cmbAdaptiveMode2 },
                new System.Windows.Forms.Control[] { this.lblFingerprintOnly, this.cmbIdentificationMode, this.lblAuthenticationStep, this.cmbAuthenticationStep },
                new System.Windows.Forms.Control[] { this.lblOutputFormat, this.cmbOutputFormatType, this.lblOutputRunMode, this.cmbOutputExtentionMode },
                new System.Windows.Forms.Control[] { this.lblFingerprintOperationType, this.cmbFingerprintOperationType, this.lblHighSecurity, this.cmbHighSecurity },
                new System.Windows.Forms.Control[] { this.ttOptimunFingerPrintModule },
                new System.Windows.Forms.Control[] { this.lblIdentifyLevel, this.uNum_IdentifyLevel, this.lblVerifyLevel, this.uNum_VerifyLevel },
                new System.Windows.Forms.Control[] { this.lblRegisterQuality, this.uNum_RegisterQuality, this.lblVerifyQuality, this.uNum_VerifyQuality },
                new System.Windows.Forms.Control[] { this.lblExposure, this.uNum_ExposureValue, this.lblFingerprintStatus } });
            LayoutRows(this.tabMemorySetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.tltPriority },
                new System.Windows.Forms.Control[] { this.lblEvent, this.lblPriority },
                new System.Windows.Forms.Control[] { this.lbxeventList, this.lbxpriorityList },
                new System.Windows.Forms.Control[] { this.btnRight, this.btnleft } });
            LayoutRows(this.tabLCDSetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.tltEventSave },
                new System.Windows.Forms.Control[] { this.cmbSaveType },
                new System.Windows.Forms.Control[] { this.gridEventSave } });
            LayoutRows(this.tabLiftSetting, new System.Windows.Forms.Control[][] {
                new System.Windows.Forms.Control[] { this.lblLiftByteType, this.cmbLiftByteType, this.lblLiftCardType, this.cmbLiftCardType },
                new System.Windows.Forms.Control[] { this.lblLiftKeyPadUse, this.cmbLiftKeyPadUse, this.lblLiftReaderMode, this.cmbLiftReaderMode },
                new System.Windows.Forms.Control[] { this.lblLiftFloorTimeSchedule, this.cmbLiftFloorTimeSchedule, this.lblLiftReaderModeTimeSchedule, this.cmbLiftReaderModeTimeSchedule } });
            // 
            // RegDeviceForm
            // 
            this._pnlBase.Controls.Add(this.tabDevice);
            this._pnlBase.Controls.Add(this.pnlDesignerFlow);
            this.Name = "RegDeviceForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;

        /// <summary>Puts the controls on the page a row each (a line panel per row): titles across, labels 150 wide, grids 620 x 150, fields 200 wide.</summary>
        protected static void LayoutRows(System.Windows.Forms.Control page, System.Windows.Forms.Control[][] rows)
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
                // Each row in a line of its own, which stays a row when the code hides its last control.
                System.Windows.Forms.FlowLayoutPanel line = new System.Windows.Forms.FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = System.Windows.Forms.Padding.Empty };
                foreach (System.Windows.Forms.Control c in row)
                {
                    c.Size = c is Jalrevio.Forms.StarControls.Titler ? new System.Drawing.Size(620, 22) : c is Infragistics.Win.UltraWinGrid.UltraGrid ? new System.Drawing.Size(620, 150)
                        : c is Infragistics.Win.Misc.UltraLabel ? new System.Drawing.Size(150, 22) : c is System.Windows.Forms.ListBox ? new System.Drawing.Size(250, 160) : c is Infragistics.Win.Misc.UltraButton ? new System.Drawing.Size(120, 26) : new System.Drawing.Size(200, 22);
                    line.Controls.Add(c);
                }
                flow.Controls.Add(line);
                flow.SetFlowBreak(line, true);
            }
        }
    }
}
