/*
 * Holds a form for setting up device function keys, with ten numbered sets of controls (F1 to F10)
 * made of combos, check editors, text editors and buttons, plus a device tree. The constructor
 * builds the controls and toolbar, subscribes to the application-wide company-change event and
 * runs that handler once, then sets up the function keys. Localize fills captions from
 * localization keys after the base form has set its own captions. Dispose detaches the form from
 * the static event before it releases the container's components and calls the base cleanup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms.StarControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public partial class RegFunctionKeyForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Ten, the same as the number of per-key control sets declared below, numbered F1 to F10.
        /// </summary>
        private const int _maxFunctionKeyCnt = 10;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Titler titSetFunctionKey;
        private UltraLabel ultraLabel6;
        private PictureBox pbxLxImage;
        private Titler titDeviceFunctionKey;
        private UltraLabel lblAttType;
        private UltraLabel lblFuncKey;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private Titler titDispCharImage;
        private UltraLabel lblDispChar;
        private UltraLabel lblDispImage;
        private UltraCheckEditor chkDispImgF1;
        private UltraButton btnSelectAll;
        private UltraButton btnCancelAll;
        private UltraComboEditor cmbFuncKeyF1S;
        private UltraComboEditor cmbFuncKeyF2E;
        private UltraComboEditor cmbFuncKeyF3S;
        private UltraComboEditor cmbFuncKeyF4E;
        private UltraComboEditor cmbFuncKeyF5S;
        private UltraComboEditor cmbFuncKeyF6E;
        private UltraCheckEditor chkDispCharF1;
        private UltraCheckEditor chkDispCharF2;
        private UltraCheckEditor chkDispCharF3;
        private UltraCheckEditor chkDispCharF4;
        private UltraCheckEditor chkDispCharF5;
        private UltraCheckEditor chkDispCharF6;
        private UltraCheckEditor chkDispImgF2;
        private UltraCheckEditor chkDispImgF3;
        private UltraCheckEditor chkDispImgF4;
        private UltraCheckEditor chkDispImgF5;
        private UltraCheckEditor chkDispImgF6;
        private UltraTextEditor tbxDispImageF1;
        private UltraTextEditor tbxDispImageF3;
        private UltraTextEditor tbxDispImageF2;
        private UltraTextEditor tbxDispImageF4;
        private UltraTextEditor tbxDispImageF5;
        private UltraTextEditor tbxDispImageF6;
        private UltraButton btnImgF1;
        private UltraButton btnImgF2;
        private UltraButton btnImgF3;
        private UltraButton btnImgF4;
        private UltraButton btnImgF5;
        private UltraButton btnImgF6;
        private UltraLabel lblCompany;
        private UltraComboEditor cmbCompany;
        private UltraCombo cmbAttTypeF1;
        private UltraCombo cmbAttTypeF2;
        private UltraCombo cmbAttTypeF3;
        private UltraCombo cmbAttTypeF4;
        private UltraCombo cmbAttTypeF5;
        private UltraCombo cmbAttTypeF6;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel10;
        private UltraCombo cmbAttTypeF7;
        private UltraCombo cmbAttTypeF8;
        private UltraCombo cmbAttTypeF9;
        private UltraCombo cmbAttTypeF10;
        private UltraComboEditor cmbFuncKeyF7S;
        private UltraComboEditor cmbFuncKeyF8E;
        private UltraComboEditor cmbFuncKeyF9S;
        private UltraComboEditor cmbFuncKeyF10E;
        private UltraCheckEditor chkDispCharF7;
        private UltraCheckEditor chkDispCharF8;
        private UltraCheckEditor chkDispCharF9;
        private UltraCheckEditor chkDispCharF10;
        private RegFunctionKeyForm.TextEditorNonUnicode tbxDispCharF1;
        private RegFunctionKeyForm.TextEditorNonUnicode tbxDispCharF2;
        private RegFunctionKeyForm.TextEditorNonUnicode tbxDispCharF3;
        private RegFunctionKeyForm.TextEditorNonUnicode tbxDispCharF4;
        private RegFunctionKeyForm.TextEditorNonUnicode tbxDispCharF5;
        private RegFunctionKeyForm.TextEditorNonUnicode tbxDispCharF6;
        private UltraCheckEditor chkDispImgF7;
        private UltraCheckEditor chkDispImgF8;
        private UltraCheckEditor chkDispImgF9;
        private UltraCheckEditor chkDispImgF10;
        private UltraTextEditor tbxDispImageF7;
        private UltraTextEditor tbxDispImageF8;
        private UltraTextEditor tbxDispImageF9;
        private UltraTextEditor tbxDispImageF10;
        private UltraButton btnImgF7;
        private UltraButton btnImgF8;
        private UltraButton btnImgF9;
        private UltraButton btnImgF10;
        private RegFunctionKeyForm.TextEditorNonUnicode tbxDispCharF7;
        private RegFunctionKeyForm.TextEditorNonUnicode tbxDispCharF8;
        private RegFunctionKeyForm.TextEditorNonUnicode tbxDispCharF9;
        private RegFunctionKeyForm.TextEditorNonUnicode tbxDispCharF10;
        private UltraTree treeDeviceList;

        /// <summary>
        /// Per-key control arrays; each stays null until it is assigned, so any loop over them must
        /// run only after they are filled.
        /// </summary>
        private UltraCombo[] _cmbAttCodeTypeArray;
        private UltraComboEditor[] _cmbStartEndFuncArray;
        private UltraTextEditor[] _tbxDispTextArray;
        private UltraCheckEditor[] _chkDispTextArray;
        private UltraTextEditor[] _tbxDispImgArray;
        private UltraCheckEditor[] _chkDispImgArray;
        private UltraButton[] _btnNameImgArray;
        private UltraCombo _cmbAtt;
        private UltraComboEditor _cmbStartEnd;
        private int _cmbStartEndIndex;
        private UltraGridRow _cmbAttRow;
        private bool _clear;
        private string _cmbFuncStartEndLang;
        private int iScsCnt;
        private int iErrCnt;
        private bool m_flagSaveSend;
        private bool _firstCheck;

        public RegFunctionKeyForm()
        {
            // Runs first so that the control fields above are no longer null when the following
            // steps run.
            InitializeComponent();
            InitializeAddToolBar();

            // Subscribing to a static event keeps this form reachable from the application object
            // until the handler is removed, which Dispose does.
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            // Calling the handler directly applies the current company at construction, so the
            // form does not wait for the first change notification.
            Application_CompanyChanged(this, EventArgs.Empty);
            // Runs after the company has been applied, so this step sees the state that the
            // company handler left behind.
            InitializeFunctionKeys();
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            // The base captions are set first. Then each title, label and button gets the string
            // stored under its key; for example, the two bulk buttons get Cmn_SelectAll and
            // Cmn_RemoveAll.
            base.Localize(localizer);
            titSetFunctionKey.Text = localizer.GetLocalizedForm("Cmn_SetFunctionKey");
            lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            titDeviceFunctionKey.Text = localizer.GetLocalizedForm("Cmn_DeviceFunctionKey");
            lblAttType.Text = localizer.GetLocalizedForm("Cmn_AttType");
            lblFuncKey.Text = localizer.GetLocalizedForm("Cmn_FunctionKey");
            titDispCharImage.Text = localizer.GetLocalizedForm("Cmn_DispCharImage");
            lblDispChar.Text = localizer.GetLocalizedForm("Cmn_DispChar");
            lblDispImage.Text = localizer.GetLocalizedForm("Cmn_DispImage");
            btnSelectAll.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            btnCancelAll.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
        }

        protected override void Dispose(bool disposing)
        {
            // A new delegate for the same instance method on the same object compares equal to the
            // one subscribed in the constructor, so this removes that subscription; it runs
            // whether disposing is true or false.
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            // Components are released only on an explicit dispose and only when a container was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base cleanup comes last, after this class has released its own resources.
            base.Dispose(disposing);
        }
    }
}
