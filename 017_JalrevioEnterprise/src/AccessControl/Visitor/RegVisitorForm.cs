/*
 * Declares the state of a Windows Forms registration form built on Infragistics tabs, editors,
 * grids and calendar combos. Its fields cover a person's details, access and lift groups,
 * fingerprint capture, photo and card images, history grids and a printable badge layout. Image
 * and biometric data are held as raw byte arrays that stay null until assigned, and the two record
 * identifiers start at -1. The form also holds a RegReader, a Twain object and a PrintDocument,
 * and it implements IRegReaderOwner and IMessageFilter. Dispose releases the RegReader first, then
 * the designer container, then the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinSchedule;

using IPAddressControlLib;
using NITGEN.SDK.NBioBSP;

using Jalrevio.Data;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.AccessControl.Visitor;
using System.Drawing.Imaging;
using Neodynamic.WinControls.BarcodeProfessional;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;

using Infragistics.Win.UltraWinListView;



using Jalrevio;

using Infragistics.Win.UltraWinToolbars;
using Font = System.Drawing.Font;
using System.Net.Mail;



namespace Jalrevio.Enterprise.AccessControl.Visitor
{
    public partial class RegVisitorForm : BaseChildAuthActionExplorableForm, IRegReaderOwner, IMessageFilter
    {
        #region Attributes & Constructor

        /// <summary>
        /// Designer container for the form's components; Dispose releases it only when disposing is
        /// true and the field is not null.
        /// </summary>
        private IContainer components;
        private UltraTextEditor tbxVisitorName;
        private UltraLabel lblVisitorName;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        /// <summary>
        /// This pair of calendar combos is separate from cmbRegisterDate and cmbExpireDate further
        /// down, so the form has two sets of register and expire date controls.
        /// </summary>
        private UltraCalendarCombo dteExpireDate;
        private UltraCalendarCombo dteRegisterDate;
        private UltraLabel ultraLabel2;
        private UltraListView ultraListView2;
        private UltraComboEditor cmbLiftAccessGroup;
        private UltraLabel lblLiftAccessGroup;
        private UltraLabel lblSelectedDoor;
        private UltraComboEditor cmbAccessGroup;
        private UltraLabel lblAccessGroup;
        private UltraTextEditor tbxJuminNo;
        private UltraLabel lblJuminNo;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraGrid dgridVisitorHistory;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraGrid dgridHiddenFingerPrint;
        private UltraComboEditor cmbFPModuleType;
        private UltraComboEditor cmbFPReader;
        private UltraLabel lblSelectFingerPrintModuleType;
        private UltraLabel lblSelectFingerPrintReader;


        /// <summary>
        /// Both identifiers start at -1 instead of the int default of 0, so any code that reads
        /// them must treat -1 as the state before assignment.
        /// </summary>
        private int _visitorId = -1;
        private int _vstdId = -1;
        /// <summary>
        /// Starts as an empty string rather than null, so string members can be called on it before
        /// any assignment. _JuminNo below has no initializer and is null until it is set.
        /// </summary>
        private string _oldJumin = "";
        private string _JuminNo;

        /// <summary>
        /// These image buffers are null until assigned, so every use must handle null. _fileLength
        /// is a separate int that defaults to 0.
        /// </summary>
        private byte[] _photoImage;
        private byte[] _Imagejumincard;
        private byte[] _ImageVisitingCard;
        private int _fileLength;

        private UltraPictureBox pbxStar2E;
        private UltraPictureBox pbxStar2D;
        private UltraPictureBox pbxStar2C;
        private UltraPictureBox pbxStar2B;
        private UltraPictureBox pbxStar2A;
        private UltraLabel lblBioInfoUse;
        private UltraCheckEditor cbxBioInfoUse;

        private UltraPictureBox pbxStar1E;
        private UltraPictureBox pbxStar1D;
        private UltraPictureBox pbxStar1C;
        private UltraPictureBox pbxStar1B;
        private UltraPictureBox pbxStar1A;
        private UltraTextEditor tbxBioMetricData;
        private UltraLabel lblBioMetricData;

        private UltraPictureBox pbxFingerprint2;
        private UltraPictureBox pbxFingerprint1;
        private UltraLabel lblQuality;
        private Titler titBioInfoQuality;

        /// <summary>
        /// Both byte arrays are null until assigned, so callers must check them before reading a
        /// length or an element.
        /// </summary>
        private byte[] m_fingerprint;
        private byte[] m_photo;

        /// <summary>
        /// The file name is explicitly null, and m_openFileLength defaults to 0 until it is set.
        /// </summary>
        private string m_faceFileName = null;
        private int m_openFileLength;

        private UltraButton btnFPCapture;
        private RadioButton rbtnReceiveFingerPrinter;
        private RadioButton rbtnBioReaderFingerPrinter;
        private RadioButton rbtnHamsterFingerPrint;
        private Titler titBioInfo;
        private Titler titBiometricRegisterReceive;

        /// <summary>
        /// The DataTable and the Bitmap are both null until assigned.
        /// </summary>
        private System.Data.DataTable _visitorInfo;
        private System.Drawing.Bitmap _scanImage;
        /// <summary>
        /// Plain int that defaults to 0 until it is set.
        /// </summary>
        private int m_Card;

        private ImageList imgListBio2;

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel10;
        private ListView lvwAccessGroupDetail;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel12;

        private UltraGrid dgridHiddenFingerPrintReader;
        private UltraCheckEditor chkModifyInfo;
        private UltraLabel lblModifychk;
        private Titler ttlVisitorInfo;
        private Titler ttlAccessGroup;
        private Titler ttlHistory;
        private UltraTabPageControl ultraTabPageControl6;
        private Titler ttlVisitorDetailInfo;
        /// <summary>
        /// Each timestamp is split across two controls: a calendar combo holds the day and an
        /// UltraDateTimeEditor holds the time.
        /// </summary>
        private UltraDateTimeEditor dteExpireTime;
        private UltraLabel lblIssue;
        private UltraCalendarCombo cmbExpireDate;
        private UltraDateTimeEditor dteRegisterTime;
        private UltraCalendarCombo cmbRegisterDate;
        private UltraTextEditor tbxPassword;
        private UltraLabel lblExpireDate;
        private UltraLabel lblPassword;
        private UltraLabel lblCompanyToVisit;
        private Titler ttlDetailInfo;
        private UltraComboEditor cmbCompanyToVisit;
        private UltraTextEditor tbxAccessCardNo;
        private UltraLabel lblAccessCardNo;
        private UltraLabel lblDepartmentToVisit;
        private UltraLabel lblRegisterDate;
        private UltraComboEditor cmbDepartmentToVisit;
        private UltraLabel lblDescription;
        private UltraLabel lblPersonToVisit;
        private UltraTextEditor tbxDescription;
        private UltraTextEditor tbxPurposeToVisit;
        private UltraLabel lblPurposeToVisit;
        private UltraTextEditor tbxPersonToVisit;
        private UltraCheckEditor chkIssue;
        private UltraButton btnRemovePhoto;
        private PictureBox picPhoto1;
        private UltraButton btnWebCamCapture;
        private UltraButton btnAddPhoto;
        private UltraTextEditor tbxCompany;
        private UltraLabel lblPhoneNo;
        private UltraTextEditor tbxPhoneNo;
        private UltraLabel lblCompany;
        private UltraTextEditor tbxWebSite;
        private UltraTextEditor tbxEmail;
        private UltraTextEditor tbxDepName;
        private UltraLabel lblWebSite;
        private UltraLabel lblEmail;
        private UltraLabel lblDepName;

        private UltraTextEditor tbxCmpPhone;
        private UltraLabel lblCmpPhone;

        private UltraTextEditor tbxPositionName;
        private UltraLabel lblPositionName;

        private UltraButton btnRemoveVisitingCard;
        private UltraButton btnRemoveJuminCard;
        private PictureBox pbxVisitingCard;
        private PictureBox pbxJumin;
        private UltraButton btnScanVisitingCard;
        private UltraButton btnScanJuminCard;
        private UltraButton btnAddVisitingCard;
        private UltraButton btnAddJuminCard;

        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel13;
        private Titler ttlJuminCard;
        private Titler ttlVisitingCard;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel15;

        private UltraLabel lblReserve;
        private UltraCheckEditor chkReserve;

        private UltraButton btnScannerSetting;
        private UltraTabPageControl tabCon;
        private UltraGrid gridBadge;
        private Titler ttlSpecialBadge;


        /// <summary>
        /// These six ints all default to 0 until they are set.
        /// </summary>
        private int _picHori;
        private int _picVerti;
        private int _LogoHori;
        private int _LogoVerti;
        private int _EtcHori;
        private int _EtcVerti;

        private UltraPictureBox pbxBadge;

        private Panel panel1;
        private UltraPictureBox pbxFace;

        private UltraTextEditor tbx14;
        private UltraTextEditor tbx13;
        private UltraTextEditor tbx11;
        private UltraTextEditor tbx12;
        private UltraTextEditor tbx10;
        private UltraLabel lblBCardType;
        private UltraLabel lblBExpireDate;
        private UltraLabel lblBStartDate;
        private UltraLabel lblBtoName;
        private UltraLabel lblBName;
        private UltraLabel lblBCompany;
        private UltraComboEditor cmbBCardType;

        /// <summary>
        /// These fields are public, so any code holding the form can read or replace the arrays and
        /// the string. The arrays start null and m_EncryptData starts empty.
        /// </summary>
        public string[] m_prstrFineName = null;
        public byte[][] m_PSPPhotoFinger = null;
        public int[] m_PSPPhotoFingerQuality = null;
        public string m_EncryptData = "";

        private UltraButton btnPreview;
        private UltraButton btnPrint;
        private UltraButton btnFingerReceive;

        private UltraButton btnSave;
        private byte[] _photoBImage;
        private byte[] _logoBImage;
        private byte[] _etcBImage;
        /// <summary>
        /// Both counters are static, so they are shared by every RegVisitorForm instance. They keep
        /// their values when one form closes and another opens, and they start at 0 only once per
        /// application domain.
        /// </summary>
        private static int _errCnt = 0;
        private static int _sucCnt = 0;
        private UltraComboEditor cmbCardMode;
        private UltraLabel lblCardMode;
        private TableLayoutPanel tableLayoutPanel16;
        private UltraLabel lblBPhoto;
        private UltraTextEditor tbxPicHori;
        private UltraTextEditor tbxPicVerti;
        private Titler ttlImagesetting;
        private Panel panel2;
        private UltraLabel lblBLogo;
        private UltraLabel lblBEtc;
        private UltraButton btnBLogo;
        private UltraButton btnBEtc;
        private UltraTextEditor tbxLogoHori;
        private UltraTextEditor tbxEtcHori;
        private UltraTextEditor tbxLogoVerti;
        private UltraTextEditor tbxEtcVerti;
        private UltraLabel lblBHorizon;
        private UltraLabel lblBVertical;
        private UltraLabel lblBFont;
        private UltraFontNameEditor cmbBFont;
        private UltraPictureBox pbxLogo;
        private UltraPictureBox pbxEtc;

        /// <summary>
        /// Public, so code outside the form can assign the reader. Dispose checks it for null
        /// because it may never be set.
        /// </summary>
        public RegReader _regReader;

        private Twain tw;

        private bool msgfilter = false;

        #endregion

        /// <summary>
        /// Releases resources in order: the reader, then the designer container, then the base
        /// form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Runs whether or not disposing is true, so the reader is released even on a
            // Dispose(false) call. The container below is released only when disposing is true.
            if (_regReader != null)
            {
                _regReader.Dispose();
            }

            // Managed components are released only on an explicit dispose. The null check covers a
            // form whose designer created no container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last, so the base form cleans up only after this class has released its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The counter starts at 0 and the badge flag starts false for each new form instance.
        /// </summary>
        private int picnumber = 0;
        private bool _isBadgeChanged = false;
        /// <summary>
        /// Created along with the form, so each instance owns one PrintDocument from construction.
        /// It is public, so other code can attach PrintPage handlers or change printer settings on
        /// it.
        /// </summary>
        public System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
    }
}
