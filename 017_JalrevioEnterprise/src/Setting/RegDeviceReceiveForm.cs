/*
 * Declares RegDeviceReceiveForm, a partial WinForms form built on RegDeviceForm that holds
 * Infragistics controls for device settings spread over tab pages, plus a few state fields. The
 * constructor passes 0 to the base constructor and calls InitializeComponent. It then subscribes
 * handlers to the DataNew and Receive actions and to the ValueChanged events of the site and loop
 * combos, so those actions and selection changes drive the form after construction. Dispose
 * releases the components container and then defers to the base class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Jalrevio.Enterprise.CommunicationProtocol;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms.StarControls;
using IPAddressControlLib;


namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDeviceReceiveForm : RegDeviceForm
    {
        /// <summary>
        /// Container for non-visual components; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The fields from here down to lblLanguageSet are the form's controls. Their names follow
        /// the tabs (basic, in/out, memory, format, communication, LCD, biometric, event and other
        /// settings), with Titler headers and TableLayoutPanel fields alongside them.
        /// </summary>
        private ImageList DeviceImageList;
        private Panel panel2;
        private Panel panel1;
        private UltraTabControl tabDevice;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabFormatSetting;
        private UltraTabPageControl tabMemorySetting;
        private UltraTabPageControl tabBasicSetting;
        private UltraLabel lblDeviceType;
        private UltraLabel lblFingerModuleVersion;
        private UltraTextEditor tbxFingerModuleVersion;
        private UltraTextEditor tbxProductVersion;
        private UltraTextEditor tbxProductName;
        private UltraLabel lblVideoModuleVersion;
        private UltraLabel lblProductVersion;
        private UltraLabel lblProductName;
        private UltraCheckEditor cbxActive;
        private UltraLabel lblActive;
        private UltraLabel lblDeviceSection;
        private UltraLabel lblDeviceName;
        private UltraLabel lblDescription;
        private UltraTextEditor tbxDescription;
        private UltraTextEditor tbxDeviceName;
        private UltraTabPageControl tabInOutSetting;
        private UltraComboEditor cmbReaderBoard;
        private Titler ttControllerCapaCity;
        private UltraLabel lblInputBoard;
        private UltraLabel lblOutputTimeSchedule;
        private UltraLabel lblReaderBoard;
        private UltraComboEditor cmbInputBoard;
        private UltraComboEditor cmbOutputBoard;
        private UltraLabel lblOutputBoard;
        private UltraTabPageControl tabCommunicationSetting;
        private UltraTabPageControl tabLCDSetting;
        private UltraTabPageControl tabBioSetting;
        private UltraComboEditor cmbHighSecurity;
        private UltraComboEditor cmbAdaptiveMode2;
        private UltraComboEditor cmbFingerprintOperationType;
        private UltraLabel lblFingerprintStatus;
        private UltraLabel lblVerifyLevel;
        private UltraLabel lblIdentifyLevel;
        private UltraLabel lblHighSecurity;
        private UltraLabel lblAdaptive;
        private UltraLabel lblVerifyQuality;
        private UltraLabel lblRegisterQuality;
        private UltraLabel lblExposure;
        private UltraLabel lblFingerprintOperationType;
        private UltraLabel lblRegOpMode;
        private UltraLabel lblAuthenticationStep;
        private UltraLabel lblFingerprintOnly;
        private UltraLabel lblFingerprintRegMethod;
        private UltraTabPageControl tabEtcSetting;
        private UltraComboEditor cmbDupEventCheck;
        private UltraComboEditor cmbSerialPrinterConnect;
        private UltraComboEditor cmbSingleOperationMode;
        private UltraLabel lblDupEventCheck;
        private UltraLabel lblSerialPrinterConnect;
        private UltraLabel lblSingleOperationMode;
        private UltraLabel lblTwoMenUse;
        private Titler ttlDeviceBasicSet;
        private Titler ttlDeviceProductionInfo;
        private Titler titler9;
        private Titler titler8;
        private Titler titler10;
        private Titler titler11;
        private UltraTabStripControl ultraTabStripControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Titler ttlSelectSiteLoop;
        private UltraLabel lblLoopName;
        private UltraLabel lblSiteName;
        private UltraTabPageControl tabEventSetting;
        private Titler ttOptimunFingerPrintModule;
        private Titler ttlBioBasicInfoSet;
        private UltraComboEditor cmbTSOutputType;
        private UltraTextEditor tbxVideoModuleVersion;
        private UltraLabel lblLCDDisplayType;
        private UltraLabel lblOutputFormat;
        private UltraLabel lblOutputRunMode;
        private UltraLabel lblKeyPadUse;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private Titler ttlActiveSet;
        private Titler ttlBioProductionInfo;
        private Titler ttOprationMode;
        private Titler ttTwoMenMode;
        private TableLayoutPanel tableLayoutPanel7;
        private UltraLabel lblOutputExtension;
        private UltraLabel lblDeviceAddress;
        private UltraLabel lblDoorType;
        private UltraLabel lblCardMemory;
        private UltraLabel lblTransactionMemory;
        private UltraNumericEditor uNum_CardMemory;
        private UltraTextEditor tbxTransactionMemory;
        private UltraLabel lblAntipassback;
        private UltraLabel lblDoorOpenAlamTime;
        private UltraLabel lblVoiceMode;
        private UltraLabel lblDuressMode;
        private UltraLabel lblDuressPassword;
        private Titler ttArmDisarm;
        private UltraLabel lblArmDisarmUsed;
        private UltraLabel lblArmDisamInput;
        private UltraLabel lblArmCode;
        private UltraLabel lblDisarmCode;
        private UltraLabel lblTwoMenUsed;
        private UltraLabel lblStandAlone;
        private UltraLabel lblLCDDisplay;
        private UltraLabel lblOutputTime;
        private UltraLabel lblKeypadInputUsage;
        private UltraLabel lblKeypadInputMode;
        private UltraLabel lblKeypadInputUsageCode;
        private UltraLabel lblWiegandOutput;
        private UltraLabel lblDuplicatedEventChecking;
        private UltraLabel lblUserNameDisplay;
        private UltraLabel lblTCPIPDisplay;
        private UltraLabel lblOutputTimescheduleMode;
        private UltraLabel lblSerialPrinter;
        private UltraLabel lblDataByteType;
        /// <summary>
        /// Numeric settings use UltraNumericEditor fields (uNum_ prefix) rather than text editors.
        /// </summary>
        private UltraNumericEditor uNum_KeypadInputUsageCode;
        private UltraNumericEditor uNum_ExposureValue;
        private UltraNumericEditor uNum_RegisterQuality;
        private UltraNumericEditor uNum_VerifyQuality;
        private UltraNumericEditor uNum_IdentifyLevel;
        private UltraNumericEditor uNum_VerifyLevel;
        /// <summary>
        /// Unlike the UltraComboEditor fields, this one is an UltraCombo from the UltraWinGrid
        /// namespace, a grid-backed dropdown.
        /// </summary>
        private UltraCombo cmbVoiceModeTimeSchedule;
        private UltraLabel lblVoiceModeTS;
        private UltraLabel lblLanguageSet;

        /// <summary>
        /// The fields from here on hold form state rather than controls. The constructor and
        /// Dispose set none of them, so each starts at its default: zero, null or false.
        /// </summary>
        private int m_deviceID;
        private ReceiveCommunicationProtocol rimCommProtocol;
        /// <summary>
        /// Address and port inputs are two UltraTextEditor fields and an IPAddressControl from
        /// IPAddressControlLib.
        /// </summary>
        private UltraTextEditor _ipText;
        private UltraTextEditor _portText;
        private IPAddressControl _ipAddress;
        /// <summary>
        /// A byte array kept next to an int length and the file-name editor and editor buttons
        /// declared below; both start as null and zero.
        /// </summary>
        private byte[] m_BackGround;
        private int m_openFileLength;
        private Infragistics.Win.EditorWithText _tbxFileName;
        private EditorButton _btnOpenFileExplorer;
        private EditorButton _btnListen;
        private int MemoryGep;
        private int TransactionMemoryGep;
        /// <summary>
        /// Both flags start false, since nothing in the constructor sets them.
        /// </summary>
        private bool _DoorTypeFlag;
        private bool _DeviceTypeFlag;

        /// <summary>
        /// Passes 0 to the RegDeviceForm constructor, which runs before InitializeComponent and the
        /// subscriptions below.
        /// </summary>
        public RegDeviceReceiveForm()
            : base(0)
        {
            // Must run before the ValueChanged subscriptions below, which dereference cmbSiteName
            // and cmbLoopName. Subscribing while those combos are still null would throw a
            // NullReferenceException.
            InitializeComponent();

            // DataNew takes a plain ActionHandler, while Receive takes an
            // ActionHandlerHavingResult, so the receive handler has a result to return. Each
            // subscription runs once per constructed form, so each handler is attached once.
            DataNew += new ActionHandler(Form_DataInitialize);
            Receive += new ActionHandlerHavingResult(RegDeviceReceiveForm_Receive);

            // Links the site and loop selectors to this form, so every change of the selected site
            // or loop calls the matching handler.
            this.cmbSiteName.ValueChanged += new EventHandler(this.cmbSiteName_ValueChanged);
            this.cmbLoopName.ValueChanged += new EventHandler(this.cmbLoopName_ValueChanged);
        }


        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose() rather than a
        /// finalizer, and only then are managed components released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when no component was added to the container; the check
            // avoids a NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both the disposing and finalizer paths, so the base form's own cleanup
            // always happens.
            base.Dispose(disposing);
        }
    }
}
