/*
 * Holds the state of a visitor registration form: the P/Invoke bindings to native
 * fingerprint-template and image-conversion libraries, the designer controls spread over the
 * visitor tabs, and per-visitor identifiers and flags. It also keeps byte buffers for the visitor
 * photo and four scanned documents, plus NBioAPI handles for fingerprint capture and search.
 * Dispose is the one method shown. It detaches the form from two application-wide events, and only
 * on an explicit dispose does it finish the Twain scanner object and release the designer
 * container before handing off to the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Data;
using Jalrevio.Forms.StarControls;
using NITGEN.SDK.NBioBSP;
using System.Security.Cryptography;
using System.Data.OleDb;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Functions;
using NGN_FDA_TEMPLATE = Jalrevio.Enterprise.Management.InitDevice.SendCardHolderForm.NGN_FDA_TEMPLATE;
using NGN_TEMPLATE = Jalrevio.Enterprise.Management.InitDevice.SendCardHolderForm.NGN_TEMPLATE;

namespace Jalrevio.Enterprise.Visitor.Setting {
    public partial class RegVisitorsForm : BaseChildAuthActionExplorableForm, IMessageFilter, IRegReaderOwner {


        /// <summary>
        /// The window-style and purpose constants share the value 1 but belong to different SDK
        /// parameters, so one must not be passed where the other is expected.
        /// </summary>
        internal const int NBioAPI_WINDOW_STYLE_INVISIBLE = 0x00000001;
        internal const int NBioAPI_FIR_PURPOSE_VERIFY = 0x00000001;
        
        /// <summary>
        /// Return codes from NBioAPI calls are compared against this zero value; ret and
        /// retInitEngin are uint, and comparing them with zero behaves the same in either
        /// signedness.
        /// </summary>
        internal const int NBioAPIERROR_NONE = 0;

        internal const int NBioAPI_DEVICE_ID_AUTO_DETECT = 0xFF;

        internal const int NBioAPI_IMG_TYPE_RAW = 0x00000001;
        internal const int NBioAPI_IMG_TYPE_JPG = 0x00000003;

        /// <summary>
        /// Both template structs are passed by ref, so the native function can read and write
        /// either one in place; the returned IntPtr is its only other result.
        /// </summary>
        [DllImport("NGNConvDll.dll")]
        private static extern IntPtr NGN_ConvertToSDKTemplate(ref NGN_FDA_TEMPLATE pFDATemplate,  ref NGN_TEMPLATE pTemplate);

        [DllImport("NGNConvDll.dll")]
        private static extern IntPtr NGN_ConvertToFDATemplate(ref NGN_TEMPLATE pTemplate, ref NGN_FDA_TEMPLATE pFIMTemplate);

        /// <summary>
        /// The caller must allocate LpBMPBuf before the call. BMPBufLen goes by reference so the
        /// native side can report a length back through the same variable, and the image width and
        /// height must describe the layout of rawImgData.
        /// </summary>
        [DllImport("NImgConv.dll")]
        public static extern long NBioAPI_ImgConvRawToBmpBuf(
                                byte[] rawImgData, 
                                int imageWidth, 
                                int imageHeight, 
                                byte[] LpBMPBuf, 
                                ref int BMPBufLen); 

        //========================================================================
        #region Components

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// The controls below are grouped by tab page: basic visitor and host data, detail contact
        /// info and scans, biometrics, user-defined fields, access card and visit plan, and visit
        /// history.
        /// </summary>
        private UltraTabControl tabVisitor;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabPageBasic;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraLabel lblPhoneMobile;
        private UltraTextEditor tbxPhoneMobile;
        private UltraLabel lblTitleName;
        private UltraTextEditor tbxTitleName;
        private UltraLabel lblPositionName;
        private UltraTextEditor tbxPositionName;
        private UltraLabel lblDepartmentName;
        private UltraTextEditor tbxDepartmentName;
        private UltraLabel lblCompanyName;
        private UltraTextEditor tbxCompanyName;
        private UltraLabel lblVisitorType;
        private UltraComboEditor cmbVisitorType;
        private UltraLabel lblEmployeeName;
        private Titler ttlStaffInformation;
        private UltraGrid gridEmpList;
        private Titler ttlVisitInfo;
        private UltraLabel lblVisitorDivision;
        private PictureBox pbxVisitor;
        private UltraButton btnPhotoDelete;
        private UltraButton btnPhotoOpen;
        private UltraButton btnWebCamCapture;
        private UltraLabel lblVisitStartDT;
        private UltraDateTimeEditor dteVisitStartDate;
        private UltraDateTimeEditor dteVisitStartTime;
        private UltraLabel lblVisitEndDT;
        private UltraDateTimeEditor dteVisitEndDate;
        private UltraDateTimeEditor dteVisitEndTime;
        private UltraLabel lblPurposeToVisit;
        private UltraTextEditor tbxPurposeToVisit;
        private UltraLabel lblDescription;
        private UltraTextEditor tbxDescription;
        private UltraButton btnInnerVisitor;
        private UltraButton btnEmpSearch;
        private UltraTextEditor tbxEmpName;
        private UltraComboEditor cmbVisitorDivision;
        private UltraComboEditor cmbVisitorKind;
        private UltraTabPageControl tabPageDetail;
        private TableLayoutPanel tableLayoutPanel7;
        private Titler titVisitorContactInfo;
        private UltraTextEditor tbxCmpHomPage;
        private Titler titRegScan;
        private UltraLabel lblBusinessCard;
        private UltraLabel lblVisitorDescription;
        private UltraLabel lblCompanyAddress;
        private UltraLabel lblCmpHomPage;
        private UltraTextEditor tbxCompanyAddress;
        private UltraComboEditor cmbDetailScan;
        private UltraTextEditor tbxVSTDescription;
        private UltraLabel lblFaxNumber;
        private UltraLabel lblPlateNumber;
        private UltraLabel lblPhoneCompany;
        private UltraTextEditor tbxFaxNumber;
        private UltraTextEditor tbxPlateNumber;
        private UltraTextEditor tbxPhoneCompany;
        private UltraLabel lblSignature;
        private UltraLabel lblIdentification;
        private PictureBox pbxScan;
        private PictureBox pbxBusinessCard;
        private PictureBox pbxIdentification;
        private PictureBox pbxDriverLicense;
        private UltraButton btnDetailOpen;
        private PictureBox pbxSignature;
        private UltraButton btnDetailScan;
        private UltraButton btnDetailDelete;
        private UltraLabel lblDriverLicense;
        private Titler titCheckInOutBio;
        /// <summary>
        /// This single-image fingerprint box sits with the detail-tab controls, apart from the five
        /// numbered fingerprint boxes on the biometric tab.
        /// </summary>
        private UltraPictureBox pbxFingerPrint;
        private UltraButton btnCapture;
        private UltraGrid dgridVisitorAccount;
        private UltraTabPageControl tabPageBio;
        private TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Each quality panel holds five star pictures, lettered A to E, and there are five such
        /// panels. That matches the five numbered fingerprint picture boxes.
        /// </summary>
        private Panel pnlQuality2;
        private PictureBox pbxStar2E;
        private PictureBox pbxStar2A;
        private PictureBox pbxStar2D;
        private PictureBox pbxStar2B;
        private PictureBox pbxStar2C;
        private UltraTextEditor tbxBioMetricData;
        private UltraLabel lblBioMetricData;
        private UltraLabel lblBioInfoUse;
        private Titler titBiometricRegisterReceive;
        private Titler titBioInfoManagement;
        private Titler titBioInfo;
        private UltraLabel lblQuality;
        private RadioButton rbtnBioReaderFingerPrinter;
        private UltraButton btnFingerReceive;
        private Panel pnlQuality1;
        private PictureBox pbxStar1E;
        private PictureBox pbxStar1A;
        private PictureBox pbxStar1D;
        private PictureBox pbxStar1B;
        private PictureBox pbxStar1C;
        private RadioButton rbtnReceiveFingerPrinter;
        private UltraButton btnFPCapture;
        private UltraComboEditor cmbFPReader;
        private UltraPictureBox pbxFingerprint1;
        private UltraLabel lblSelectFingerPrintReader;
        private UltraPictureBox pbxFingerprint2;
        private PictureBox pbxFinger006;
        private PictureBox pbxFgr006;
        private PictureBox pbxHamster;
        private UltraLabel lblHamsterDescription;
        private UltraLabel lblQualityDescription;
        private UltraButton btnHamsterCapture;
        private UltraCheckEditor chkBioInfoUse;
        private UltraLabel lblFingerReaderDescription;
        private RadioButton rbtnHamsterFingerPrint;
        private UltraGrid dgridHiddenFingerPrintReader;
        private UltraGrid dgridHiddenFingerPrint;
        private UltraComboEditor cmbFPModuleType;
        private UltraLabel lblSelectFingerPrintModuleType;
        private UltraLabel lblFgr006;
        private UltraLabel lblFinger006;
        private UltraLabel lblFinger006SR;
        private UltraLabel lblFgr006SR;
        /// <summary>
        /// Like the two hidden fingerprint grids above, this grid belongs to the biometric tab's
        /// controls.
        /// </summary>
        private UltraGrid dGridRegisterID;
        private UltraTabPageControl tabPageUserdefine;
        private TableLayoutPanel tableLayoutPanel8;
        private Titler titUserDefineField;
        private UltraGrid dgridUserField;
        private UltraTabPageControl tabPageCard;
        private TableLayoutPanel tableLayoutPanel16;
        private Titler ttlAccessCardBasicInfo;
        private UltraLabel lblCardMode;
        private UltraLabel lblCardNumber;
        private UltraTextEditor tbxCardNumber;
        private UltraLabel lblPassword;
        private UltraTextEditor tbxPassword;
        private UltraListView lvDoorList;
        private Titler ttlAccessGroupList;
        private UltraComboEditor cmbCardMode;
        private UltraLabel lblAccessGroup;
        private UltraComboEditor cmbAccessGroupList;
        private UltraGrid dgridCardInfo;
        private Titler ttlCardAvailable;
        private Titler ttlVisitPlan;
        private UltraLabel ultraLabel16;
        private UltraLabel lblPscDT;
        private UltraLabel lblPscStartDate;
        private UltraCheckEditor chkPscDT;
        private UltraDateTimeEditor dtePscStartDate;
        private UltraDateTimeEditor dtePscStartTime;
        private UltraDateTimeEditor dtePscEndDate;
        private UltraDateTimeEditor dtePscEndTime;
        private UltraLabel lblPscEndDate;
        private UltraLabel lblVisitStartDate2;
        private UltraLabel lblVisitEndDate2;
        private UltraLabel lblVisitStartDate;
        private UltraLabel lblVisitStartTime;
        private UltraLabel lblVisitEndDate;
        private UltraLabel ultraLabel3;
        private UltraLabel lblVisitEndTime;
        private UltraTabPageControl tabPageVisitHistory;
        private TableLayoutPanel tableLayoutPanel17;
        private UltraButton btnVisitDelete;
        private UltraGrid gridVisitHistory;
        private UltraLabel lblVisitCount;
        private UltraLabel lblVisitNumber;
        private Titler ttlVisitorBasicInfo;
        private UltraTextEditor tbxVisitorName;
        private UltraLabel lblVisitorName;
        private UltraLabel lblTitleSelectCompany;
        private UltraComboEditor cmbCompanyName;
        private UltraLabel lblEmail;
        private UltraTextEditor tbxEmail;
        private UltraLabel lblJuminNo;
        private UltraTextEditor tbxJuminNo;
        private UltraComboEditor cmbReserveNo;
        private UltraLabel lblReserveNo;
        private UltraButton btnSearchVisitor;
        private TableLayoutPanel tableLayoutPanel9;
        private UltraButton btnCardPrint;
        private UltraButton btnCheckIn;
        private UltraButton btnCheckOut;
        private UltraCalendarInfo ultraCalendarInfo1;
        private System.Windows.Forms.ImageList imgListBio2;
        private UltraLabel lblElevatorGroup;
        private UltraComboEditor cmbElevatorGroupList;
        private UltraListView lvElevatorList;
        /// <summary>
        /// Two sub-item columns are declared for the elevator list view, separate from the general
        /// column field further down.
        /// </summary>
        private UltraListViewSubItemColumn elvColumn0;
        private UltraListViewSubItemColumn elvColumn;

        private UltraLabel lblLXDeviceName;
        private UltraCheckEditor cbxLxNameYN;
        private UltraTextEditor tbxLX_NAME;

        private Panel pnlQuality5;
        private PictureBox pbxStar5E;
        private PictureBox pbxStar5A;
        private PictureBox pbxStar5D;
        private PictureBox pbxStar5B;
        private PictureBox pbxStar5C;
        private UltraPictureBox pbxFingerprint3;
        private UltraPictureBox pbxFingerprint4;
        private UltraPictureBox pbxFingerprint5;
        private Panel pnlQuality3;
        private PictureBox pbxStar3E;
        private PictureBox pbxStar3A;
        private PictureBox pbxStar3D;
        private PictureBox pbxStar3B;
        private PictureBox pbxStar3C;
        private Panel pnlQuality4;
        private PictureBox pbxStar4E;
        private PictureBox pbxStar4A;
        private PictureBox pbxStar4D;
        private PictureBox pbxStar4B;
        private PictureBox pbxStar4C;
        #endregion Components
        //========================================================================

        private string[] _ToMac1000;
        /// <summary>
        /// Identifier fields start at zero until a visitor, reservation, visit or host person is
        /// loaded into the form.
        /// </summary>
        private int m_elevatorGroupId = 0;
        private int m_visitorID = 0;
        private int m_reserveID = 0;
        private int m_visitID = 0;
        private int m_reserveCnt = 0;
        private int m_psnID = 0;
        private int m_visitorTypeID = 0;
        private int m_badVisitor = 0;
        /// <summary>
        /// The plain bool and int fields here are mode and change markers that the form keeps
        /// between events, rather than values bound to any control.
        /// </summary>
        private bool m_fastCheck = false;
        private bool m_popupYn = false;
        private int m_changeVisitorInfo = 0;
        private int m_changeCardHolder = 0;
        private int m_beforeVisitorTypeID = 0;
        /// <summary>
        /// These three ints have no initializer, unlike their neighbours, so they rely on the
        /// default of zero.
        /// </summary>
        private int m_visitcompID;
        private int m_outterYN;
        private int m_innerYN;

        /// <summary>
        /// The array holds ten entries, the right hand from thumb to pinky at indexes 0 to 4, then
        /// the left hand in the same order at 5 to 9; for example, index 6 is the left index
        /// finger.
        /// </summary>
        string[] _fpIndex =  //10 
                { //hand        finger
                    "RTSMAL" //thumb  finger
                     , "RISMAL" //index  finger
                     , "RMSMAL" //middle finger 
                     , "RRSMAL" //rinde   finger 
                     , "RPSMAL" //pinky  finger
                     
                     ,  "LTSMAL" //thumb finger
                     , "LISMAL" //index  finger
                     , "LMSMAL" //middle finger 
                     , "LRSMAL" //rinde   finger 
                     , "LPSMAL" //pinky  finger 
                };

        /// <summary>
        /// Both counters are static, so their values are shared by every instance of this form and
        /// carry over when the form is closed and reopened.
        /// </summary>
        private static int iErrCnt = 0;//RFID 카드인식 증가 값 
        private static int iScsCnt = 0;//HID 카드인식 증가값

        /// <summary>
        /// The photo keeps its current bytes and a separate before buffer side by side, along with
        /// the name, extension, face file name and opened length.
        /// </summary>
        string m_photoName = "";
        string m_Ext;
        string m_faceFileName;
        int m_openFileLength = 0;
        byte[] m_photo;
        byte[] m_before_photo;
        bool new_visitor;
        UltraListViewSubItemColumn column;

        int m_accessGroupId = 0;
        int m_checkStatus = 0;


        private bool m_isAntiVisitor;

        private int _psnCmpid;

        System.Windows.Forms.ImageList imageList;


        #region register file data
        //명함
        string m_BusinessCardName;
        /// <summary>
        /// Each scanned document (business card, identification, driver's licence, signature)
        /// follows the same pattern of name, extension, length, current bytes and a before buffer.
        /// The signature adds a separate file name.
        /// </summary>
        string m_BusinessCardExt;
        int m_BusinessCardLength = 0;
        byte[] m_BusinessCard;
        byte[] m_before_BusinessCard;
        //신분증
        string m_IdentificationName;
        string m_IdentificationExt;
        int m_IdentificationLength = 0;
        byte[] m_Identification;
        byte[] m_before_Identification;
        //자동차면허증
        string m_DriverLicenseName;
        string m_DriverLicenseExt;
        int m_DriverLicenseLength = 0;
        byte[] m_DriverLicense;
        byte[] m_before_DriverLicense;
        //싸인
        string m_SignatureName;
        string m_SignatureExt;
        string m_SignatureFileName;
        int m_SignatureLength = 0;
        byte[] m_Signature;
        byte[] m_before_Signature;
        #endregion

        /// <summary>
        /// The Twain object is finished in Dispose, together with the component container, when the
        /// form is disposed explicitly.
        /// </summary>
        Jalrevio.Enterprise.Common.Twain tw;
        /// <summary>
        /// The form implements IMessageFilter, and this flag is declared beside the scanner object
        /// and the picture counter.
        /// </summary>
        bool msgfilter = false;
        int picnumber = 0;

        /// <summary>
        /// Reads and writes go straight through to _fingers, so the form and _fingers always share
        /// the same array reference and no copy is kept here.
        /// </summary>
        string[] arr_strFingerDataCodeValue { get { return _fingers.arr_strFingerDataCodeValue; } set { _fingers.arr_strFingerDataCodeValue = value; } }

        /// <summary>
        /// Both arrays are declared unfilled, and _arrPbxStar is jagged, giving one inner array of
        /// star pictures per quality panel.
        /// </summary>
        UltraPictureBox[] pbxFingerprintArray;
        PictureBox[][] _arrPbxStar;
        string _strFingerDataCodeValue;
        byte[] m_fingerprint;

        /// <summary>
        /// This flag defaults to false and is held apart from the fingerprint status code below.
        /// </summary>
        bool _delDeviceFlag;


        int m_fingerStauts = 0; // 지문 등록 상태 ( 0 : 등록되지 않고 편집, 1: DB에 등록, 2 : 단말기에 등록, 3 : 단말기와 DB 등록 )

        /// <summary>
        /// This field is public and starts as an empty string rather than null, so readers can use
        /// it without a null check.
        /// </summary>
        public string m_EncryptData = "";           

        private int _errCnt;
        private int _sucCnt;

        /// <summary>
        /// Each form instance creates its own device-communication object as soon as it is
        /// constructed, and other code can reach it through this public field.
        /// </summary>
        public DeviceCommDM deviceCommDM = new DeviceCommDM();



        /// <summary>
        /// These fields hold the SDK engine, its search module, the fingerprint info array and the
        /// FIR handles; the raw byte arrays hold fingerprint and image data as plain bytes.
        /// </summary>
        private NBioAPI m_NBioAPI;
        private NBioAPI.NSearch m_NSearch;
        private NBioAPI.NSearch.FP_INFO[] fpInfo;
        private NBioAPI.Type.HFIR hNewFIR;
        private NBioAPI.Type.HFIR AuditData;
        private uint ret;
        private uint retInitEngin;
        private byte[] m_Fdb;
        private byte[] m_Fid;
        private byte[] m_FingerImg1;
        /// <summary>
        /// The field has the same name as the BMP-length parameter of the native image conversion,
        /// and it starts at zero.
        /// </summary>
        private int BMPBufLen = 0;

        /// <summary>
        /// The three flags below start false and sit beside the card-id skip flag and check-in flag
        /// as separate switches.
        /// </summary>
        private bool m_NewFingerRegisterFlag = false;

        private bool m_flagSaveSend = false;

        private bool m_skipUnregistCardId = false;
        private bool m_flagCheckinSend = false;

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposal first removes the handlers that were added to the application-wide
        /// CompanyChanged and CardNumberReceived events, then releases owned resources, and calls
        /// base.Dispose last.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The handlers are removed before the disposing check, so this runs on both explicit
            // and finalizer-driven disposal. A handler left on an application-level event keeps
            // the form referenced and would still receive company changes and card numbers after
            // the form closes.
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            Jalrevio.Enterprise.SysEnv.Application.CardNumberReceived-= new EventHandler(Application_CardNumberReceived);

            // Managed members are touched only on an explicit dispose, because during finalization
            // they may already have been collected.
            if (disposing) {
                if (components != null) {
                    // The scanner is finished inside the check on components, so it runs only when
                    // the designer container exists.
                    tw.Finish();
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
