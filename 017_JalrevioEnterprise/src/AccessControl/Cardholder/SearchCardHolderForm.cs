/*
 * Declares part of a cardholder search form: its editor, combo, tree and button controls, some
 * per-form state, static counters and two native template-conversion entry points. Dispose
 * detaches the form from two application-wide events before releasing its designer components. The
 * static application object would otherwise keep referencing the form after it closes. The
 * counters are static, so every instance of the form shares and updates the same values.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;


using Jalrevio.Enterprise.Common;


namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	public partial class SearchCardHolderForm : Jalrevio.Enterprise.BaseForms.BaseSearchForm
	{
		/// <summary>
		/// Holds designer-created components; it is released in Dispose only when disposing is true
		/// and it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private UltraButton btnSearch;
		private UltraLabel lblEmployeeName;
		private UltraTextEditor tbxEmployeeNum;
		private UltraTextEditor tbxConditionValue;
		private UltraTextEditor tbxEmployeeName;
		private UltraLabel lblEmployeeNum;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbConditionName;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mkeEndCardNo;
        private UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mkeStartCardNo;
        private UltraLabel ultraLabel1;
        private UltraLabel lblIssueDate;
        private UltraLabel lblCardNo;
        private UltraTree treeDevice;
        private Infragistics.Win.Misc.UltraButton btnDeviceView;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datePscIssueStDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datePscIssueEndDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxIssue;
        private UltraLabel lblAvailableDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxAvailable;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateAvailableStDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateAvailableEndDate;
        private UltraLabel ultraLabel4;
        private UltraLabel lblCompany;
        private UltraLabel lblAccessGroup;
        private UltraComboEditor cmbCompany;
        private UltraComboEditor cmbAccessGroup;
        private UltraComboEditor cmbLiftAccessGroup;
        private UltraLabel lblLiftAccessGroup;
        private UltraLabel lblAccessGroupSearch;
        private UltraComboEditor cmbAccessGroupSearch;
        private UltraLabel lblDepartment;
        private UltraComboEditor cmbDepartment;
        /// <summary>
        /// Starts null until a cardholder record is assigned.
        /// </summary>
        private CardHolderDM _lastCardHolderDM = null;

        /// <summary>
        /// These six counters are static, so their values carry over between form instances unless
        /// code resets them.
        /// </summary>
        private static int _errCnt = 0;
        private static int _sucCnt = 0;
        private static int iErrCnt = 0;
        private static int iScsCnt = 0;
        private static int _RerrCnt = 0;
        private static int _RsucCnt = 0;
        /// <summary>
        /// No initializer, so this is null until a node is assigned.
        /// </summary>
        UltraTreeNode selectNode;

        bool m_skipUnregistCardId = false;

        /// <summary>
        /// Both structures are passed by ref, so the native function can read one and write the
        /// other; the struct layouts come from SendCardHolderForm's nested types.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("NGNConvDll.dll", EntryPoint = "NGN_ConvertToSDKTemplate")]
        private static extern System.IntPtr NGN_ConvertToSDKTemplate(ref Management.InitDevice.SendCardHolderForm.NGN_FDA_TEMPLATE pFDATemplate,
																					ref Management.InitDevice.SendCardHolderForm.NGN_TEMPLATE pTemplate);

        /// <summary>
        /// The reverse direction, reading an NGN_TEMPLATE and filling an NGN_FDA_TEMPLATE.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("NGNConvDll.dll", EntryPoint = "NGN_ConvertToFDATemplate")]
        private static extern System.IntPtr NGN_ConvertToFDATemplate(ref Management.InitDevice.SendCardHolderForm.NGN_TEMPLATE pTemplate,
																					ref Management.InitDevice.SendCardHolderForm.NGN_FDA_TEMPLATE pFIMTemplate);
        
		#region Designer code
		/// <summary>
		/// Removing a freshly created delegate still detaches the handler, because delegate
		/// equality compares the target and the method.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            Jalrevio.Enterprise.SysEnv.Application.CardNumberReceived -= new EventHandler(Application_CardNumberReceived);

            // Other managed objects are released only on the explicit disposal path, not when
            // called from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is torn down last, after this class has released its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// An instance field, so each form gets its own array of ten tag names.
        /// </summary>
        String[] arr_strFingerDataCodeValue = {"FDATAG_FINGERPRINT_ISO_ISO", "FDATAG_FIM_CROSSMATCH_SECUGEN",
                                               "FDATAG_FIM_BIO_SECUGEN","FDATAG_FIM_CROSSMATCH_HUMAN",
                                               "FDATAG_FIM_BIO_NITGEN","FDATAG_FIM_CROSSMATCH_MOA",
                                               "FDATAG_FIM_BIO_CROSSMATCH","FDATAG_FIM_CROSSMATCH_BEN",
                                               "FDATAG_FIM_BIO_BEN","FDATAG_FIM_CROSSMATCH_NEC"};
		#endregion
	}
}
