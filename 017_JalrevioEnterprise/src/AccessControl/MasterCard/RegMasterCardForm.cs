/*
 * Holds the Windows Forms controls and fingerprint state for the master-card registration form,
 * along with two native template-conversion entry points and its teardown. The form also acts as
 * an IRegReaderOwner for the RegReader it keeps in a public field. Dispose detaches the form from
 * the application-wide CompanyChanged event and disposes that reader, then the designer
 * components, and last the base form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Forms.StarControls;

namespace Jalrevio.Enterprise.AccessControl.MasterCard
{
    public partial class RegMasterCardForm : BaseChildAuthActionExplorableForm, IRegReaderOwner
    {
        /// <summary>
        /// The DLL is loaded by name only when one of these methods is first called, so a missing
        /// NGNConvDll.dll shows up as a DllNotFoundException at that call, not when the form opens.
        /// Both structures are passed by reference, so the native code can read and write the
        /// caller's copies in place.
        /// </summary>
        [DllImport("NGNConvDll.dll")]
        private static extern IntPtr NGN_ConvertToSDKTemplate(
            ref NGN_FDA_TEMPLATE pFDATemplate, ref NGN_TEMPLATE pTemplate);

        /// <summary>
        /// Same import pattern as the one above, with the two structure types swapped between the
        /// first and second parameters.
        /// </summary>
        [DllImport("NGNConvDll.dll")]
        private static extern IntPtr NGN_ConvertToFDATemplate(
            ref NGN_TEMPLATE pTemplate, ref NGN_FDA_TEMPLATE pFIMTemplate);

        /// <summary>
        /// Designer container for the form's components; Dispose releases it only when disposing is
        /// true.
        /// </summary>
        private IContainer components;
        private UltraGrid dgridMasterCard;
        private ImageList imgListBio2;
        private UltraLabel ultraLabel9;
        private UltraButton ultraButton1;
        private UltraLabel ultraLabel3;
        private UltraTextEditor tbxMSTPassword;
        private UltraTextEditor tbxMSTDescription;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel10;
        private UltraTextEditor tbxMSTNo;
        private UltraLabel ultraLabel4;
        private UltraTextEditor tbxMSTName;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraComboEditor cmbCMP;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl2;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel3;
        private Panel panel2;
        private Titler titBioInfo;
        private UltraLabel lblHamsterDescription;
        private UltraButton btnHamsterCapture;
        private UltraLabel lblQualityDescription;
        private Panel pnlQuality2;
        private PictureBox pbxStar2A;
        private PictureBox pbxStar2B;
        private PictureBox pbxStar2C;
        private PictureBox pbxStar2D;
        private PictureBox pbxStar2E;
        private UltraLabel lblQuality;
        private Panel pnlQuality1;
        private PictureBox pbxStar1C;
        private PictureBox pbxStar1E;
        private PictureBox pbxStar1D;
        private PictureBox pbxStar1B;
        private PictureBox pbxStar1A;
        private UltraPictureBox pbxFingerprint1;
        private UltraPictureBox pbxFingerprint2;
        private RadioButton rbtnHamsterFingerPrint;
        private Panel panel1;
        private Titler titBiometricRegisterReceive;
        private UltraLabel lblFingerReaderDescription;
        private PictureBox pictureBox1;
        private PictureBox pbxFinger006;
        private UltraGrid dgridHiddenFingerPrintReader;
        private RadioButton rbtnBioReaderFingerPrinter;
        private RadioButton rbtnReceiveFingerPrinter;
        private UltraLabel lblBioInfoUse;
        private UltraComboEditor cmbFPModuleType;
        private UltraComboEditor cmbFPReader;
        private UltraLabel lblFgr006SR;
        private UltraLabel lblSelectFingerPrintModuleType;
        private UltraLabel lblFgr006;
        private UltraButton btnFPCapture;
        private UltraButton btnFingerReceive;
        private UltraLabel lblFinger006SR;
        private UltraLabel lblFinger006;
        private UltraLabel lblBioMetricData;
        private UltraTextEditor tbxBioMetricData;
        private Titler titBioInfoManagement;
        private UltraLabel lblSelectFingerPrintReader;
        private UltraCheckEditor cbxBioInfoUse;
        private UltraTabPageControl ultraTabPageControl3;
        private Titler ttlAccessDoor;
        private TableLayoutPanel tableLayoutPanel13;
        private UltraLabel lblSelectedDoor;
        private UltraTree treeDeviceB;
        private Panel panel4;
        private RadioButton rbtnPinNo;
        private RadioButton rbtnCardNo;
        private PictureBox pbxHamster;
        private Panel pnlQuality5;
        private PictureBox pbxStar5A;
        private PictureBox pbxStar5B;
        private PictureBox pbxStar5C;
        private PictureBox pbxStar5D;
        private PictureBox pbxStar5E;
        private Panel pnlQuality4;
        private PictureBox pbxStar4A;
        private PictureBox pbxStar4B;
        private PictureBox pbxStar4C;
        private PictureBox pbxStar4D;
        private PictureBox pbxStar4E;
        private Panel pnlQuality3;
        private PictureBox pbxStar3A;
        private PictureBox pbxStar3B;
        private PictureBox pbxStar3C;
        private PictureBox pbxStar3D;
        private PictureBox pbxStar3E;
        private UltraPictureBox pbxFingerprint5;
        private UltraPictureBox pbxFingerprint4;
        private UltraPictureBox pbxFingerprint3;
        private UltraGrid dgridHiddenFingerPrint;

        /// <summary>
        /// Static, so these two counters are shared by every instance of this form and keep their
        /// values after an instance is closed.
        /// </summary>
        private static int iErrCnt;
        private static int iScsCnt;

        /// <summary>
        /// Null until a value is assigned; code that reads it must handle that case.
        /// </summary>
        private byte[] m_fingerprint;

        /// <summary>
        /// Reads and writes pass straight through to the _fingers object rather than being stored
        /// on the form, so _fingers must be non-null whenever this property is used.
        /// </summary>
        private string[] arr_strFingerDataCodeValue { get { return _fingers.arr_strFingerDataCodeValue; } set { _fingers.arr_strFingerDataCodeValue = value; } }

        private UltraPictureBox[] pbxFingerprintArray;
        /// <summary>
        /// Jagged array, so each inner array can be looked up as one group.
        /// </summary>
        private PictureBox[][] _arrPbxStar;

        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it do not need a
        /// null check before the first assignment.
        /// </summary>
        private string _strFingerDataCodeValue = "";

        public string m_EncryptData = "";
        private DataSet MASTER_DS;

        public RegReader _regReader;
        /// <summary>
        /// Both arrays have four slots that start as null until they are filled.
        /// </summary>
        private string[] _ToMac1000 = new string[4];
        private string[] _fpIndex = new string[4];

        protected override void Dispose(bool disposing)
        {
            // CompanyChanged is reached through a static path, so the event can keep a reference
            // to this form and keep calling its handler after the form closes unless it is
            // detached here. This step runs whatever the value of disposing is.
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged -= Application_CompanyChanged;
            // The reader is disposed whether or not disposing is true, and the field is left
            // pointing at the disposed object.
            if (_regReader != null)
                _regReader.Dispose();

            if (disposing && (components != null))
                components.Dispose();
            // Called last, so this form's own resources are released before the base form tears
            // down its own.
            base.Dispose(disposing);
        }
    }
}
