/*
 * Provides a visitor search screen built on BaseSearchForm, with company, visitor name, kind,
 * email and mobile filters above a result grid. The constructor wires the search button, the base
 * form's delete and send actions, the application-wide company change event and the phone key
 * filter, then runs first-time setup. The company combo follows the application's current company.
 * With company 0 any company can be picked; otherwise the combo is fixed to the current one.
 * Ticked grid rows can be collected as a comma-separated list of visitor IDs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.StringEncryter;
using NGN_FDA_TEMPLATE = Jalrevio.Enterprise.Management.InitDevice.SendCardHolderForm.NGN_FDA_TEMPLATE;
using NGN_TEMPLATE = Jalrevio.Enterprise.Management.InitDevice.SendCardHolderForm.NGN_TEMPLATE;


namespace Jalrevio.Enterprise.Visitor.Setting {
    /// <summary>
    /// 방문자 정보_조회 폼
    /// </summary>
    public partial class SearchVisitorsForm : BaseSearchForm {

        private string[] arr_strFingerDataCodeValue;
        private SearchVisitorsDM _searchedVisitorsData;
        private bool m_skipUnregistCardId;
        private bool _delDeviceFlag;
        private int _errCnt;
        private int _sucCnt;
        private bool chkBioInfoUse;
        private int m_visitID;
        private int m_visitorID;
        private int _psnCmpid;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel3;
        private UltraButton btnSearch;
        private UltraLabel lblVSTCMPName;
        private UltraLabel lblVisitorName;
        private UltraTextEditor tbxCompanyName;
        private UltraTextEditor tbxVisitorName;
        private UltraComboEditor cmbCompanyName;
        private UltraLabel lblTitleSelectCompany;
        private UltraLabel lblVisitorDivision;
        private UltraComboEditor cmbVisitorKind;
        private UltraLabel lblEmail;
        private UltraTextEditor tbxEmail;
        private UltraLabel lblPhoneMobile;
        private UltraTextEditor tbxPhoneMobile;

        [DllImport("NGNConvDll.dll", EntryPoint = "NGN_ConvertToSDKTemplate")]
        private static extern IntPtr NGN_ConvertToSDKTemplate(ref NGN_FDA_TEMPLATE pFDATemplate, ref NGN_TEMPLATE pTemplate);

        [DllImport("NGNConvDll.dll", EntryPoint = "NGN_ConvertToFDATemplate")]
        private static extern IntPtr NGN_ConvertToFDATemplate(ref NGN_TEMPLATE pTemplate, ref NGN_FDA_TEMPLATE pFIMTemplate);

        public Dictionary<string, string> dic2MacIndexFpData = new Dictionary<string, string>();
        private List<ErrorListDM> errorList = new List<ErrorListDM>();
        private StringEncrypter _encrypter = new StringEncrypter("Key", "Vector");

        public SearchVisitorsForm() {
            InitializeComponent();
            btnSearch.Click += new EventHandler(btnSearch_Click);
            DataDelete += new ActionHandlerHavingResult(SearchVisitorsForm_DataDelete);
            DataSend += new ActionHandlerHavingResult(SearchVisitorsForm_DataSend);
            // Pressing Enter on the form runs the same search as clicking the search button.
            AcceptButton = btnSearch;
            // When the application's company changes, the handler re-syncs the company combo and
            // reruns the search, so the results follow the newly selected company without
            // reopening the form.
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            tbxPhoneMobile.KeyPress += new KeyPressEventHandler(tbxPhoneMobile_KeyPress);
            // First-time setup runs last, after every handler above has been attached.
            InitializeForFirst();
        }

        /// <summary>
        /// 휴대폰 번호는 숫자만 입력 (붙여넣기/복사 차단)
        /// </summary>
        private void tbxPhoneMobile_KeyPress(object sender, KeyPressEventArgs e) {
            // Only digits and control keys get through, except characters 22 (Ctrl+V) and 3
            // (Ctrl+C), which are swallowed. For example, typing "a" or pasting with Ctrl+V is
            // ignored, while Backspace still works.
            if ((!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar)) || (char.IsControl(e.KeyChar) && (e.KeyChar == 22 || e.KeyChar == 3))) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 회사 콤보 채우기
        /// </summary>
        private void FillCmbCompany() {
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbCompanyName, new SearchAccountDAL().getAllCompany(), false);
            // Company 0 means no fixed company, so the user may choose any entry and the first one
            // is preselected. Any other ID locks the combo to that company.
            if (SysEnv.Application.CompanyId == 0) {
                cmbCompanyName.Enabled = true;
                cmbCompanyName.SelectedIndex = 0;
                return;
            }
            cmbCompanyName.Value = SysEnv.Application.CompanyId;
            cmbCompanyName.Enabled = false;
        }

        /// <summary>
        /// 회사 변경 시 트리 change 없이 폼 리프레쉬 처리
        /// </summary>
        private void Application_CompanyChanged(object sender, EventArgs e) {
            // Repeats the combo rule from FillCmbCompany so the company filter matches the new
            // company before the search runs again.
            if (SysEnv.Application.CompanyId == 0) {
                cmbCompanyName.Enabled         = true;
                cmbCompanyName.SelectedIndex    = 0;
            } else {
                cmbCompanyName.Value = SysEnv.Application.CompanyId;
                this.cmbCompanyName.Enabled = false;
            }
            SearchVisitorList();
        }

        /// <summary>
        /// 체크된 GridList의 VisitorID 가져오기
        /// </summary>
        /// <returns></returns>
        private string CheckedVisitorList() {
            string result = "";

            foreach (UltraGridRow row in gridSearch.Rows) {
                // A null or DBNull cell is treated as false, so an unset checkbox
                // counts as unticked.
                if (row.Cells["SELECT"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["SELECT"].Value)) {
                    // Each ticked row's VSTID is appended with a trailing comma, so ticked rows 5
                    // and 12 give "5,12,".
                    result = result + Jalrevio.Functions.Func.ConvStr(row.Cells["VSTID"].Value) + ",";
                }
            }
            // Drops the final comma, turning "5,12," into "5,12". With nothing ticked, the empty
            // string is returned unchanged.
            if (result.Length > 1) {
                result = result.Substring(0, result.Length - 1);
            }
            return result;
        }
    }
}
