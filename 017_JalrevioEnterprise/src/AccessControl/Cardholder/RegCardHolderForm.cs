/*
 * Holds the state of a Windows Forms cardholder registration form. It keeps references to the
 * Infragistics and WinForms controls laid out across its tab pages, plus per-instance working
 * values such as byte buffers, identifiers and flags, and a few counters that are static and so
 * shared by every instance. Three properties keep no storage of their own and read and write
 * through to members of Fingers. Two native entry points convert between the NGN_FDA_TEMPLATE and
 * NGN_TEMPLATE structures, which are imported by alias from SendCardHolderForm. On disposal the
 * form first detaches its handlers from two SysEnv application events and then releases its
 * component container and base resources.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using SysEnvApp = Jalrevio.Enterprise.SysEnv;
using NGN_FDA_TEMPLATE = Jalrevio.Enterprise.Management.InitDevice.SendCardHolderForm.NGN_FDA_TEMPLATE;
using NGN_TEMPLATE = Jalrevio.Enterprise.Management.InitDevice.SendCardHolderForm.NGN_TEMPLATE;


namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    public partial class RegCardHolderForm : BaseChildAuthActionExplorableForm, IRegReaderOwner
    {
        /// <summary>
        /// Container for non-control components; it may be null, which is why Dispose checks it
        /// before calling Dispose on it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The control fields from here down are plain references that stay null until something
        /// creates and assigns them, so any code that uses one earlier throws
        /// NullReferenceException.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
        private Panel panel1;
        private UltraTabStripControl ultraTabStripControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Panel panel2;
        private UltraTextEditor tbxEmployeeName;
        private UltraTextEditor tbxEmployeeNum;
        private UltraLabel lblEmployeeName;
        private UltraLabel lblEmployeeNum;
        private Jalrevio.Forms.StarControls.Titler titEmpIdName;
        private UltraTabControl tabCardHolder;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabPageBasic;
        private UltraTextEditor tbxDescription;
        private UltraLabel lblDescription;
        private UltraComboEditor cmbAccessType;
        private UltraComboEditor cmbTitle;
        private UltraComboEditor cmbPosition;
        private UltraComboEditor cmbDepartment;
        private UltraLabel lblAccessType;
        private UltraLabel lblTitle;
        private UltraLabel lblPosition;
        private UltraLabel lblDepartment;
        private UltraButton btnPhotoDelete;
        private UltraButton btnPhotoOpen;
        /// <summary>
        /// Uses the standard WinForms PictureBox. Other image fields such as pbxFingerprint1 use
        /// the Infragistics UltraPictureBox, so code that handles both kinds cannot assume one
        /// type.
        /// </summary>
        private System.Windows.Forms.PictureBox pbxEmployee;
        private UltraTabPageControl tabPageEventAlarm;
        private UltraTabPageControl tabPageBiometric;
        private UltraTextEditor tbxBioMetricData;
        private UltraLabel lblBioMetricData;
        private UltraPictureBox pbxFingerprint2;
        private UltraPictureBox pbxFingerprint1;
        private UltraLabel lblQuality;
        private Jalrevio.Forms.StarControls.Titler titBioInfoManagement;
        private UltraButton btnFPCapture;
        private RadioButton rbtnReceiveFingerPrinter;
        private RadioButton rbtnBioReaderFingerPrinter;
        private RadioButton rbtnHamsterFingerPrint;
        private Jalrevio.Forms.StarControls.Titler titBioInfo;
        private Jalrevio.Forms.StarControls.Titler titBiometricRegisterReceive;
        private UltraTabPageControl tabPageUserdefine;
        private UltraButton btnCtrlDelete;
        private UltraComboEditor cmbFieldType;
        private UltraButton btnCtrlAdd;
        private UltraTextEditor tbxUserFieldName;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraButton ultraButton1;
        private Jalrevio.Forms.StarControls.Titler titler11;
        private UltraGrid ultraGrid1;
        private UltraTextEditor ultraTextEditor2;
        private UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
        private UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo1;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private Jalrevio.Forms.StarControls.Titler titler10;
        private UltraTabPageControl tabPageCardAccess;
        private UltraGrid dgridCardInfo;
        private Jalrevio.Forms.StarControls.Titler titCardBasicInfo;
        private UltraTabPageControl tabPageDetail;
        private UltraTextEditor tbxNationality;
        private UltraTextEditor tbxMobilePhone;
        private UltraTextEditor tbxEmail;
        private UltraLabel lblEmail;
        private UltraGroupBox gbxGender;
        private RadioButton rbtnMale;
        private RadioButton rbtnFemale;
        private UltraTextEditor tbxTelephoneHome;
        private UltraTextEditor tbxJuminNumber;
        private UltraLabel lblGender;
        private UltraLabel lblNationality;
        private UltraLabel lblMobilePhone;
        private UltraLabel lblTelephoneHome;
        private UltraLabel lblJuminNumber;
        private Jalrevio.Forms.StarControls.Titler titPhotoExtraInfo;
        private Jalrevio.Forms.StarControls.Titler titDetailPersonalInfo;
        private Jalrevio.Forms.StarControls.Titler titVehicleInfo;
        private Jalrevio.Forms.StarControls.Titler titContactInfo;
        private UltraTextEditor tbxDriverLicense;
        private UltraTextEditor tbxPlateNumber;
        private UltraLabel lblDriverLicense;
        private UltraLabel lblPlateNumber;
        private UltraLabel lblVehicleType;
        private UltraLabel lblTelePhoneOffice;
        private UltraButton btnWebCamCapture;
        private UltraLabel lblPassword;
        private UltraLabel lblCardType;
        private UltraCheckEditor cbxUse;
        private UltraLabel lblCardNo;
        private UltraLabel lblReturnDate;
        private UltraLabel lblIssueDate;
        private UltraTextEditor tbxCardNo;
        private UltraTextEditor tbxPassWord;
        private UltraTextEditor tbxTelephoneOffice;
        private Jalrevio.Forms.StarControls.Titler titFieldType;
        private Jalrevio.Forms.StarControls.Titler titLabelName;
        private System.Windows.Forms.PictureBox pbxVehicle;
        private UltraButton btnVehicleDelete;
        private UltraButton btnVehicleOpen;
        private UltraComboEditor cmbCardType;
        private UltraLabel lblCardMode;
        private UltraButton btnCardDelete;
        private UltraButton btnCardAdd;
        private UltraTextEditor tbxMemo;
        private UltraLabel lblMemo;
        private UltraComboEditor cmbCardMode;
        private UltraLabel lblAvailable;
        private UltraCheckEditor cbxAvailable;
        private UltraCheckEditor cbxLoss;
        private UltraLabel lblLossDate;
        private UltraLabel lblLoss;
        private UltraLabel lblEndDate;
        private UltraLabel lblStartDate;
        /// <summary>
        /// Written with its full namespace even though Infragistics.Win.UltraWinListView is
        /// imported, so it is the same UltraListView type as lvElevatorList further down.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView lvDoorList;
        private UltraComboEditor cmbAccessGroupList;
        private UltraLabel lblAccessGroup;
        private UltraTextEditor tbxVehicleType;
        private UltraLabel lblUse;
        private Jalrevio.Forms.StarControls.Titler titEventAlarm;
        private UltraLabel lblEventType;
        private UltraLabel lblEventEndDate;
        private UltraLabel lblEventStartDate;
        private UltraGrid dgridEventHistory;
        private UltraCheckEditor cbxDelCardHolder;
        private UltraButton btnCardModify;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxPscReturnTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxPscIssueTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxLossTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxEndTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxStartTime;
        private UltraLabel lblBioInfoUse;
        private UltraCheckEditor cbxBioInfoUse;
        private System.Windows.Forms.ImageList imgListBio2;
        private UltraLabel lblSelectFingerPrintReader;
        private UltraLabel lblSelectFingerPrintModuleType;
        private UltraComboEditor cmbFPModuleType;
        private UltraComboEditor cmbFPReader;
        /// <summary>
        /// One of two UltraGrid fields with Hidden in the name, the other being
        /// dgridHiddenFingerPrintReader; both are declared here like any other grid.
        /// </summary>
        private UltraGrid dgridHiddenFingerPrint;
        private UltraComboEditor cmbEventType;
        private UltraButton btnEvtSearch;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxEvtEndTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxEvtStTime;
        private Jalrevio.Forms.Plan.PlanCanvas viewMap;
        private UltraComboEditor cmbCompany;
        private UltraLabel lblCompany;
        private UltraGrid dgridHiddenFingerPrintReader;
        private UltraLabel lblDelCardHolder;
        /// <summary>
        /// The date editors are separate controls from the UltraMaskedEdit time fields (for example
        /// tbxStartTime next to dateStartDate), so a full date-time value has to be put together
        /// from two controls.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datePscIssueDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datePscReturnDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateEndDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateStartDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateEventEndDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateEventStartDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateLossDate;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnlPhoto;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private Panel pnlQuality2;
        private Panel pnlQuality1;
        private TableLayoutPanel tableLayoutPanel7;
        private UltraButton btnFingerReceive;
        private UltraTabPageControl tabPagePayRuleWorkSchedule;
        private UltraLabel lblPayDay;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datePayDay;
        private UltraLabel lblPayType;
        private UltraTextEditor tbxPayType;
        private UltraComboEditor cmbPayRule;
        private UltraLabel lblPayRule;
        private Jalrevio.Forms.StarControls.Titler titPayRuleInfo;
        private UltraComboEditor cmbWorkSchedule;
        private UltraLabel lblWorkSchedule;
        private RadioButton rbtnNo;
        private RadioButton rbtnYes;
        private UltraLabel lblAttendanceApply;
        private Jalrevio.Forms.StarControls.Titler titWorkScheduleInfo;
        private UltraTextEditor tbxPayRuleDescription;
        private UltraLabel lblPayRuleDescription;
        private UltraLabel lblMaxWorkingTime;
        private UltraLabel lblClosingTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxMaxWorkingTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxClosingTime;
        /// <summary>
        /// Declared along with rbtnMale, rbtnFemale and gbxGender, so this form has two different
        /// control sets for gender.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optionSetGender;
        private Jalrevio.Forms.StarControls.Titler titVehiclePhoto;
        private UltraGrid dgridUserField;
        private TableLayoutPanel tableLayoutPanel8;
        private UltraLabel lblElevatorGroup;
        private UltraComboEditor cmbElevatorGroupList;
        private UltraLabel lblAbssenceCode;
        private UltraComboEditor cmbAbssenceCode;
        private TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// Star picture boxes come in lettered sets A to E for each of the numbers 1 to 5,
        /// twenty-five in all, split between here and the fields after pnlQuality3; the lettered
        /// order of the declarations varies from set to set.
        /// </summary>
        private System.Windows.Forms.PictureBox pbxStar1E;
        private System.Windows.Forms.PictureBox pbxStar1D;
        private System.Windows.Forms.PictureBox pbxStar1C;
        private System.Windows.Forms.PictureBox pbxStar1B;
        private System.Windows.Forms.PictureBox pbxStar1A;
        private System.Windows.Forms.PictureBox pbxStar2E;
        private System.Windows.Forms.PictureBox pbxStar2D;
        private System.Windows.Forms.PictureBox pbxStar2C;
        private System.Windows.Forms.PictureBox pbxStar2B;
        private System.Windows.Forms.PictureBox pbxStar2A;
        private Jalrevio.Forms.StarControls.Titler titCompanyPosition;
        private Jalrevio.Forms.StarControls.Titler titSetPhoto;
        private System.Windows.Forms.PictureBox pbxFinger006;
        private System.Windows.Forms.PictureBox pbxFgr006;
        private UltraLabel lblHamsterDescription;
        private System.Windows.Forms.PictureBox pbxHamster;
        private UltraButton btnHamsterCapture;
        private UltraLabel lblQualityDescription;
        private Jalrevio.Forms.StarControls.Titler titAccElevatorGroup;
        private Jalrevio.Forms.StarControls.Titler titCardIssueLoss;
        private Jalrevio.Forms.StarControls.Titler titAccCardAvailable;
        private Jalrevio.Forms.StarControls.Titler titRegisterCardList;
        private Jalrevio.Forms.StarControls.Titler titUserDefineField;
        private UltraLabel lblLX007;
        private UltraLabel lblLX006;
        private UltraLabel lblFinger006SR;
        private UltraLabel lblFgr006SR;
        private UltraComboEditor cmbOutputLevel;
        private UltraLabel lblOutputLevel;
        private UltraLabel lblFingerReaderDescription;
        private UltraTextEditor tbxLX_NAME;
        private UltraLabel lblLXDeviceName;
        private UltraCheckEditor cbxLxNameYN;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private UltraLabel lblFgr006;
        private UltraLabel lblFinger006;
        /// <summary>
        /// UltraCombo shows its dropdown as a grid, unlike the UltraComboEditor fields with the
        /// same name stems declared earlier (cmbCompany, cmbDepartment and so on), so the two kinds
        /// of control are accessed through different APIs.
        /// </summary>
        private UltraCombo cmbCompanyGrd;
        private UltraCombo cmbDepartmentGrd;
        private UltraCombo cmbPositionGrd;
        private UltraCombo cmbTitleGrd;
        private UltraCombo cmbAccessTypeGrd;
        private UltraLabel lblDelDeviceCard;

        /// <summary>
        /// Both string arrays stay null until assigned, so code that reads their Length or indexes
        /// into them needs them to be set first.
        /// </summary>
        private string[] _ToMac1000;
        private string[] _fpIndex;
        private UltraTabControl tabAccessGroup;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private UltraTabPageControl tabPageAccessGroup;
        private UltraTabPageControl tabPageElevatorGroup;
        private UltraListViewSubItemColumn elvColumn0;
        private UltraListViewSubItemColumn elvColumn;
        /// <summary>
        /// Starts at 0 in every new form, the same as m_accessGroupId.
        /// </summary>
        private int m_elevatorGroupId;
        /// <summary>
        /// Both flags start false for each new form instance.
        /// </summary>
        private bool m_flagSaveSend;
        private bool m_skipUnregistCardId;
        /// <summary>
        /// The three UltraListViewSubItemColumn fields (elvColumn0, elvColumn and column) are only
        /// references; a column shows in a list view only after it has been added to that view's
        /// SubItemColumns.
        /// </summary>
        private UltraListViewSubItemColumn column;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel11;
        private UltraListView lvElevatorList;
        private UltraButton btnAcgAdd;
        private UltraButton btnAcgRemove;
        private UltraListView lvAcgAvailibleDoorList;
        private UltraGrid dgridAcgAvailibleDoor1;
        private UltraCombo cmbAcgTimeScheduleList;
        private UltraGrid dgridAcgAvailibleDoor;
        private UltraButton btnTimeApply;
        private UltraCheckEditor cbxAccessDoor;
        private UltraLabel lblReader1ModeM1000;
        private UltraLabel lblReader2ModeM1000;
        private UltraLabel lblReader1ModeM2000;
        private UltraLabel lblReader2ModeM2000;
        private UltraComboEditor cmbReader1ModeM1000;
        private UltraComboEditor cmbReader2ModeM1000;
        private UltraComboEditor cmbReader1ModeM2000;
        private UltraComboEditor cmbReader2ModeM2000;
        /// <summary>
        /// With pbxFingerprint1 and pbxFingerprint2 this makes five fingerprint picture boxes,
        /// which is the same count as the numbered star sets.
        /// </summary>
        private UltraPictureBox pbxFingerprint3;
        private UltraPictureBox pbxFingerprint4;
        private UltraPictureBox pbxFingerprint5;
        private Panel pnlQuality3;
        private System.Windows.Forms.PictureBox pbxStar3E;
        private System.Windows.Forms.PictureBox pbxStar3A;
        private System.Windows.Forms.PictureBox pbxStar3D;
        private System.Windows.Forms.PictureBox pbxStar3B;
        private System.Windows.Forms.PictureBox pbxStar3C;
        /// <summary>
        /// panel5 and panel6 follow the star sets for numbers 4 and 5, where the first three sets
        /// come after pnlQuality1 to pnlQuality3; anything that looks panels up by name has to
        /// allow for the two naming schemes.
        /// </summary>
        private Panel panel5;
        private System.Windows.Forms.PictureBox pbxStar4E;
        private System.Windows.Forms.PictureBox pbxStar4A;
        private System.Windows.Forms.PictureBox pbxStar4D;
        private System.Windows.Forms.PictureBox pbxStar4B;
        private System.Windows.Forms.PictureBox pbxStar4C;
        private Panel panel6;
        private System.Windows.Forms.PictureBox pbxStar5E;
        private System.Windows.Forms.PictureBox pbxStar5A;
        private System.Windows.Forms.PictureBox pbxStar5D;
        private System.Windows.Forms.PictureBox pbxStar5B;
        private System.Windows.Forms.PictureBox pbxStar5C;
        private UltraTabPageControl tabPageFace;
        private TableLayoutPanel tableLayoutPanel12;
        private Jalrevio.Forms.StarControls.Titler titFaceInformation;
        private TableLayoutPanel tableLayoutPanel13;
        private Jalrevio.Forms.StarControls.Titler titler1;
        private UltraButton btnFaceReceive;
        private UltraLabel lblFaceData;
        private UltraGrid gridFace;

        private UltraLabel lblPersonalMessage;
        private UltraTextEditor tbxPersonalMessage;
        private TableLayoutPanel pnlAttendanceApply;
        private UltraLabel lblWorkType;
        private RadioButton rbtnShift;
        private RadioButton rbtnRegular;
        private TableLayoutPanel pnlWorkType;
        /// <summary>
        /// The three strings are null until assigned; a null and an empty string are different
        /// states for any code that checks them.
        /// </summary>
        private string m_photoName;
        private string m_Ext;
        private string m_faceFileName;
        /// <summary>
        /// An int length caps at int.MaxValue, about 2 GB, which is also the largest size a single
        /// byte array can hold.
        /// </summary>
        private int m_openFileLength;
        private int m_accessGroupId;
        /// <summary>
        /// One mouse-down flag and one dragging flag for each of two lists, all starting false; the
        /// explicit initializers only restate the default.
        /// </summary>
        private bool _isMouseDownFirstEventList = false;
        private bool _isMouseDownSecondEventList = false;
        private bool _isDraggingFirstEventList = false;
        private bool _isDraggingSecondEventList = false;
        /// <summary>
        /// The three byte buffers start null, and a null buffer is different from an empty array
        /// for any code that saves or sends them.
        /// </summary>
        private byte[] m_photo;
        private byte[] m_vehicle;
        private byte[] m_fingerprint;
        private System.Windows.Forms.ImageList imageList;
        private int _psnid;
        /// <summary>
        /// capacity, cnt and rowNo are instance fields that reset to 0 for each new form, unlike
        /// the static counters below.
        /// </summary>
        private int capacity = 0;
        private int cnt = 0;
        private int rowNo = 0;
        private int _psnCmpid;
        private bool _clickFlag;
        /// <summary>
        /// Static, so iErrCnt and iScsCnt are shared by every RegCardHolderForm in the process and
        /// keep their values after a form is closed; they are never reset here.
        /// </summary>
        private static int iErrCnt;
        private static int iScsCnt;
        /// <summary>
        /// The form stores no copy of this value. A get returns whatever Fingers holds right then,
        /// and a set changes the value held there, so anything else that reads the same Fingers
        /// member sees the change.
        /// </summary>
        private string[] arr_strFingerDataCodeValue { get { return Fingers.arr_strFingerDataCodeValue; } set { Fingers.arr_strFingerDataCodeValue = value; } }
        /// <summary>
        /// The array and the jagged _arrPbxStar below are null until assigned. Because _arrPbxStar
        /// is jagged, each inner array can have its own length.
        /// </summary>
        private UltraPictureBox[] pbxFingerprintArray;
        private System.Windows.Forms.PictureBox[][] _arrPbxStar;
        private string _strFingerDataCodeValue { get { return Fingers._strFingerDataCodeValue; } set { Fingers._strFingerDataCodeValue = value; } }
        /// <summary>
        /// Public, unlike the two other pass-through properties, so code outside the form can read
        /// or replace m_EncryptData on Fingers through this form.
        /// </summary>
        public string m_EncryptData { get { return Fingers.m_EncryptData; } set { Fingers.m_EncryptData = value; } }
        /// <summary>
        /// Static like iErrCnt and iScsCnt, so _errCnt and _sucCnt keep running totals across every
        /// instance of the form.
        /// </summary>
        private static int _errCnt;
        private static int _sucCnt;
        private int _shiftwrsId;
        /// <summary>
        /// Public and not set here, so it is null until some code assigns it. The form implements
        /// IRegReaderOwner, which makes it a type that a RegReader can be handed as its owner.
        /// </summary>
        public RegReader _regReader;
        /// <summary>
        /// The field initializer runs for each instance before the constructor body, so every form
        /// gets its own DeviceCommDM from the start. Because the field is public, outside code can
        /// replace it.
        /// </summary>
        public Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM deviceCommDM = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM();
        private bool isCardTabClear;
        private bool isDataViewClick;
        private int _wrsType;

        /// <summary>
        /// Platform invoke into the native NGNConvDll.dll. The DLL is loaded on the first call and
        /// not when the form is created, so if it is missing the failure shows up at that call as
        /// DllNotFoundException. Both structures are passed by ref, which lets native code read the
        /// source and write the converted result directly into the caller's variable.
        /// </summary>
        [DllImport("NGNConvDll.dll", EntryPoint = "NGN_ConvertToSDKTemplate")]
        private static extern IntPtr NGN_ConvertToSDKTemplate(ref NGN_FDA_TEMPLATE pFDATemplate, ref NGN_TEMPLATE pTemplate);

        /// <summary>
        /// Does the opposite of NGN_ConvertToSDKTemplate, turning an NGN_TEMPLATE into an
        /// NGN_FDA_TEMPLATE. The returned IntPtr is handed back unchanged, so callers have to
        /// interpret it themselves.
        /// </summary>
        [DllImport("NGNConvDll.dll", EntryPoint = "NGN_ConvertToFDATemplate")]
        private static extern IntPtr NGN_ConvertToFDATemplate(ref NGN_TEMPLATE pTemplate, ref NGN_FDA_TEMPLATE pFIMTemplate);

        /// <summary>
        /// The event handlers are detached outside the disposing check, so they are removed even on
        /// the finalizer path where disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A new delegate instance still removes the handler that was added earlier, because
            // delegate equality compares target and method. If it were not removed, the event
            // source would keep a reference to the form and could call a handler on a disposed
            // form.
            SysEnvApp.Application.CompanyChanged -= new System.EventHandler(Application_CompanyChanged);
            // Detached the same way as CompanyChanged, so a card number received after disposal
            // does not reach this form.
            SysEnvApp.Application.CardNumberReceived -= new System.EventHandler(Application_CardNumberReceived);
            // Managed components are released only on the explicit Dispose path, because during
            // finalization they may already have been finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last so the base form can release its child controls and window handle once
            // this class has finished its own cleanup.
            base.Dispose(disposing);
        }
    }
}
