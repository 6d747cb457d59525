/*
 * Implements a Windows Forms search screen that lists staff cardholder accounts in a grid and
 * deletes the accounts of ticked rows. The constructor wires events, builds the filter controls
 * and the grid, and runs a first search at once. Each search builds a criteria object from the
 * company combo, the employee number, the ids picked in an employee tree dialog and an extra
 * condition pair. FillGridSearch loads and decrypts the rows and keeps those criteria, so that a
 * delete, a company change or SendDataToTaskForm can reload the grid the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.StringEncryter;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Localization;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// SearchForm Class
    /// </summary> 
    public class SearchStaffAccountForm : Jalrevio.Enterprise.BaseForms.BaseSearchForm
    {
        /// <summary>
        /// Criteria of the last grid fill, reused by the delete handler and SendDataToTaskForm to
        /// reload with the same filter.
        /// </summary>
        private SearchCardHolderAccountDM _searchCardHolderAccountData;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.Misc.UltraLabel lblCompanyName;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxEtcItem;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEtcItemValue;
        private Infragistics.Win.Misc.UltraLabel lblEmployeeName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmployeeName;
        private Infragistics.Win.Misc.UltraLabel lblEmployeeNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmployeeNumber;
        private Infragistics.Win.Misc.UltraButton btnEmpSearch;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompanyName;

        /// <summary>
        /// Quote-joined ids of the employees picked in the tree dialog, built by btnEmpSearch_Click
        /// and passed into every search; it stays empty until the dialog first returns OK.
        /// </summary>
        private string _idList = string.Empty;
        private string _nameList = string.Empty;
        /// <summary>
        /// Key handed back by the employee tree so that reopening the dialog starts from the
        /// previous selection state.
        /// </summary>
        private string _treeKey = string.Empty;
        private StringEncrypter _encrypter = new StringEncrypter("Key", "Vector");

        private SearchAccountDAL searchDAL = new SearchAccountDAL();

        public SearchStaffAccountForm()
        {
            InitializeComponent();
            // Handlers are attached before InitializeForFirst so the first search already runs
            // with them in place; the static application event is detached again in Dispose.
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnEmpSearch.Click += new EventHandler(btnEmpSearch_Click);
            DataDelete += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(SearchStaffAccountForm_DataDelete);
            // Pressing Enter anywhere on the form runs the same validation and search as clicking
            // the button.
            this.AcceptButton = btnSearch;
            InitializeForFirst();
        }

        /// <summary>
        /// 최초 시작
        /// </summary> 
        private void InitializeForFirst()
        {
            // Restricting the condition combo to list items means its Value is always one of the
            // loaded options or empty.
            this.cbxEtcItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            InitializeControl();
            InitGridSearch();
            // Controls are filled before the search because SearchVisitorList reads the company
            // and condition combos.
            SearchVisitorList();
        }


        /// <summary>
        /// 컨트롤 초기화
        /// </summary> 
        private void InitializeControl()
        {
            this.FillCmbCompany();
            this.FillSelectionGB();
        }

        /// <summary>
        /// 직원 계정 그리드 초기화
        /// </summary>
        private void InitGridSearch()
        {
            UltraGrid grid = this.gridSearch;

            //그리드 컬럼 설정.
            DataTable dt = new DataTable();
            // The 13 columns here line up one by one with the 13 localization keys put in the band
            // Tag below, so adding or moving a column means changing both lists in the same
            // position.
            dt.Columns.Add("SELECT", typeof(bool));
            dt.Columns.Add("PSNID", typeof(int));
            dt.Columns.Add("PSNNO", typeof(string));
            dt.Columns.Add("PSNNAME", typeof(string));
            dt.Columns.Add("PSNJUMIN", typeof(string));
            dt.Columns.Add("PSNEMAIL", typeof(string));
            dt.Columns.Add("PSNPHONEHOME", typeof(bool));
            dt.Columns.Add("CMPNAME", typeof(bool));
            dt.Columns.Add("DEPNAME", typeof(string));
            dt.Columns.Add("POSNAME", typeof(string));
            dt.Columns.Add("TTLNAME", typeof(string));
            dt.Columns.Add("CMPPHONE", typeof(string));
            dt.Columns.Add("CMPADDRESS", typeof(string));

            grid.DataSource = dt;

            UltraTextEditor password = new UltraTextEditor();
            password.PasswordChar = '*';
            // The PSNJUMIN column draws through an editor whose PasswordChar is set, so the
            // decrypted values put in by FillGridSearch show as asterisks.
            grid.DisplayLayout.Bands[0].Columns["PSNJUMIN"].EditorControl = password;
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_EmployeeNumber", "Cmn_EmployeeName", "Cmn_JuminNo",
															"Cmn_Email", "Cmn_PhoneMobile", "Cmn_CompanyName", "Cmn_DepartmentName",
															"Cmn_PositionName", "Cmn_TitleName", "Cmn_PhoneCompany","Cmn_CmpAddress"};

            // Column 1 is PSNID; it is hidden but the delete handler still reads it from each row.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 0, new int[] { 1 });

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid);
            // Only column 0, the SELECT checkbox, is made editable.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });

        }

        /// <summary>
        /// Search Button Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //검색어 유효성 검사
            if (!Func.SearchWordValidate(this.tbxEtcItemValue.Text.ConvStr()))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(msg);
                this.tbxEtcItemValue.Focus();
                return;
            }
            // The first box that fails the check gets focus and stops the search, so the user
            // fixes one field at a time.
            if (!Func.SearchWordValidate(this.tbxEmployeeNumber.Text.ConvStr()))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(msg);
                this.tbxEmployeeNumber.Focus();
                return;
            }

            SearchVisitorList();
        }

        private void SearchVisitorList()
        {
            string chItem;
            if (this.cbxEtcItem.Value.ConvStr().Length != 0)
            {
                chItem = this.cbxEtcItem.Value.ConvStr();
            }
            else
            {
                chItem = string.Empty;
            }
            string companyId;
            // When the combo value is "0" that value is passed; for any other value the combo's
            // displayed text is passed as companyId instead.
            if (this.cmbCompanyName.Value.ConvStr() == "0")
            {
                companyId = this.cmbCompanyName.Value.ConvStr();
            }
            else
            {
                companyId = this.cmbCompanyName.Text.ConvStr();
            }
            // Trailing blanks are cut from both typed values, so "A100  " is searched as "A100".
            SearchCardHolderAccountDM searchCardHolderAccountData = new SearchCardHolderAccountDM(companyId, Jalrevio.Functions.Text.TrimEnd(this.tbxEmployeeNumber.Text),
                             this._idList, chItem, Jalrevio.Functions.Text.TrimEnd(this.tbxEtcItemValue.Text));

            if (this.ValidateCheck(searchCardHolderAccountData))
            {
                this.FillGridSearch(searchCardHolderAccountData);
            }
        }

        private void btnEmpSearch_Click(object sender, EventArgs e)
        {
            #region 직원트리
            //직원 트리의 IsMulitSelect 속성 값을 위해 true 값을 생성자에 입력함.
            EmployeeTree tree = new EmployeeTree(this._treeKey, true);
            tree.MenuId = "Cmn_EmployeeSearch";

            if (tree.ShowDialog(this) == DialogResult.OK)
            {
                // Everything below runs only on OK; cancelling leaves the previous ids, names and
                // tree key untouched.
                this._treeKey = tree._treeKey;

                this._idList = "";
                this._nameList = "";
                foreach (EmployeeTree.EmployeeDM data in tree.EmployeeData)
                {
                    // Each id is followed by the three characters quote, comma, quote, and the
                    // last two are cut below. Example: ids 5 and 7 give "5','7','", which becomes
                    // "5','7'"; the names are joined and cut the same way for display.
                    this._idList = this._idList + data.Id + "','";
                    this._nameList = this._nameList + data.Name + "','";
                }

                //기존에 있던 직원명을 없앰.
                this.tbxEmployeeName.Clear();

                if (this._idList.Length > 2)
                {
                    this._idList = this._idList.Substring(0, this._idList.Length - 2);
                    this._nameList = this._nameList.Substring(0, this._nameList.Length - 2);
                    this.tbxEmployeeName.Text = this._nameList;
                }
                else
                {
                    // When the dialog returns no employees the list becomes two quotes rather than
                    // staying empty.
                    this._idList = "''";
                }
            }
            #endregion
        }

        private void FillGridSearch(SearchCardHolderAccountDM searchCardHolderAccountData)
        {
            DataTable source = searchDAL.SearchCardHolderAccount(searchCardHolderAccountData);
            foreach (DataRow row in source.Rows)
            {
                // Empty values are skipped; any other value is replaced in the row by its
                // decrypted form, and a value whose decryption throws stays as loaded.
                if (row["PSNJUMIN"].ConvStr() != string.Empty)
                {
                    try
                    {
                        row["PSNJUMIN"] = this._encrypter.Decrypt(row["PSNJUMIN"].ConvStr());
                    }
                    catch
                    {
                    }
                }
            }

            GridControl.SetControlData(this.gridSearch, source);
            // The criteria are stored only after the grid has been filled, so a later reload
            // repeats the search that is on screen.
            _searchCardHolderAccountData = searchCardHolderAccountData;
        }

        /// <summary>
        /// Deletes the accounts of the ticked cardholders (their V_WEB_CARDHOLDER visitor records); the cardholders stay.
        /// </summary>
        private Jalrevio.Enterprise.Action.ActionResult SearchStaffAccountForm_DataDelete(Jalrevio.Enterprise.Action.ActionArgs e)
        {
            List<VisitorsDM.stVisitor> accounts = new List<VisitorsDM.stVisitor>();
            foreach (UltraGridRow row in SelectedRows)
            {
                // Each ticked cardholder's PSNID is turned into a visitor id; rows where the
                // lookup gives 0 are skipped, so cardholders with no account are not passed on.
                int vstID = new RegVisitorsDAL().getVisitorIDByPsn(Func.ConvInt(row.Cells["PSNID"].Value));
                if (vstID != 0)
                    accounts.Add(new VisitorsDM.stVisitor { _VisitorId = vstID, _VisitorName = Func.ConvStr(row.Cells["PSNNAME"].Value) });
            }
            Jalrevio.Enterprise.Action.ActionResult rtn = AccountFields.RemoveVisitors(accounts);
            // The grid is reloaded with the last criteria only on success; the result is returned
            // either way so the caller can report it.
            if (rtn != null && rtn.IsSucceed)
                this.FillGridSearch(this._searchCardHolderAccountData);
            return rtn;
        }

        private bool ValidateCheck(SearchCardHolderAccountDM searchCardHolderAccountData)
        {
            return true;
        }

        /// <summary>
        /// 컨트롤 다국어처리.
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridSearch);
            this.lblCompanyName.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
            this.lblEmployeeNumber.Text = localizer.GetLocalizedForm("Cmn_EmployeeNumber");
            this.lblEmployeeName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

            // The selected company is saved before the first data row's text is changed to the
            // localized "all" label and set back at the end, so relocalizing keeps the user's
            // choice.
            string companyId = this.cmbCompanyName.Value == null ? "0" : this.cmbCompanyName.Value.ToString();
            DataTable company = this.cmbCompanyName.DataSource as DataTable;
            company.Rows[0]["TEXT"] = localizer.GetLocalizedForm("Cmn_All");

            this._tooltipMgr.SetUltraToolTip(this.tbxEmployeeName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEmployeeName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxEmployeeNumber, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEmployeeNumber"));
            this._tooltipMgr.SetUltraToolTip(this.cbxEtcItem, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxEtcItem"));
            this._tooltipMgr.SetUltraToolTip(this.tbxEtcItemValue, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEtcItemValue"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompanyName, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompanyName"));

            this.cmbCompanyName.Value = companyId;
        }

        private void FillCmbCompany()
        {
            // When the application company id is 0 the user may pick any company, starting on the
            // first entry; otherwise the combo is locked to the current company.
            ListControl.SetControlData(this.cmbCompanyName, new SearchAccountDAL().getAllCompany(), false);
            if (SysEnv.Application.CompanyId == 0)
            {
                this.cmbCompanyName.Enabled = true;
                this.cmbCompanyName.SelectedIndex = 0;
            }
            else
            {
                this.cmbCompanyName.Value = SysEnv.Application.CompanyId;
                this.cmbCompanyName.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the company rule in FillCmbCompany and then searches again, so the grid follows
        /// a company switch made elsewhere in the application.
        /// </summary>
        void Application_CompanyChanged(object sender, EventArgs e)
        {
            if (Jalrevio.Enterprise.SysEnv.Application.CompanyId == 0)
            {
                this.cmbCompanyName.Enabled = true;
                this.cmbCompanyName.SelectedIndex = 0;
            }
            else
            {
                this.cmbCompanyName.Value = SysEnv.Application.CompanyId;
                this.cmbCompanyName.Enabled = false;
            }

            this.SearchVisitorList();
        }

        private void FillSelectionGB()
        {
            ListControl.SetControlData(this.cbxEtcItem, new DeviceProtocol().GetOptionList("CHOption", "ConditionName"), false);

            // Preselects the first condition option so the condition combo is not left without a
            // selection.
            this.cbxEtcItem.SelectedIndex = 0;
        }
        /// <summary>
        /// 부모창에게 그리드의 체크된 row 의 데이터를 넘겨준다.
        /// </summary>
        public override void SendDataToTaskForm(object selectedData)
        {
            base.SendDataToTaskForm(selectedData);

            // After the base class gets the selected data, the grid is reloaded with the last
            // criteria.
            this.FillGridSearch(this._searchCardHolderAccountData);
        }

        //이벤트 핸들러 삭제시
        protected override void Dispose(bool disposing)
        {
            // Detaching from the application-wide event stops it from calling back into a disposed
            // form; a new delegate to the same instance method compares equal, so the removal
            // works.
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter controls in a 5 by 5 table inside the search panel: company combo
        /// and search button in row 1, employee number in row 2, employee name with the tree button
        /// in row 3 and the condition pair in row 4, with rows 0 and 4 kept narrow as spacing.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchStaffAccountForm));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCompanyName = new Infragistics.Win.Misc.UltraLabel();
            this.cbxEtcItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxEtcItemValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmployeeName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxEmployeeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmployeeNumber = new Infragistics.Win.Misc.UltraLabel();
            this.tbxEmployeeNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnEmpSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.cmbCompanyName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEtcItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEtcItemValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyName)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            this.gridSearch.Location = new System.Drawing.Point(0, 142);
            this.gridSearch.Size = new System.Drawing.Size(792, 474);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel3);
            this.pnlSearch.Size = new System.Drawing.Size(792, 142);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel3});
            this.tabctrlBase.Size = new System.Drawing.Size(792, 142);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Controls.Add(this.lblCompanyName, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cbxEtcItem, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.tbxEtcItemValue, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblEmployeeName, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.tbxEmployeeName, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblEmployeeNumber, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbxEmployeeNumber, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnEmpSearch, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnSearch, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmbCompanyName, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(792, 142);
            this.tableLayoutPanel3.TabIndex = 8;
            // 
            // lblCompanyName
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.lblCompanyName.Appearance = appearance2;
            this.lblCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyName.Location = new System.Drawing.Point(3, 19);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(224, 23);
            this.lblCompanyName.TabIndex = 44;
            this.lblCompanyName.Text = "lblCompanyName";
            // 
            // cbxEtcItem
            // 
            this.cbxEtcItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxEtcItem.Location = new System.Drawing.Point(3, 105);
            this.cbxEtcItem.Name = "cbxEtcItem";
            this.cbxEtcItem.Size = new System.Drawing.Size(224, 21);
            this.cbxEtcItem.TabIndex = 115;
            // 
            // tbxEtcItemValue
            // 
            this.tbxEtcItemValue.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxEtcItemValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEtcItemValue.Location = new System.Drawing.Point(233, 105);
            this.tbxEtcItemValue.Name = "tbxEtcItemValue";
            this.tbxEtcItemValue.Size = new System.Drawing.Size(334, 21);
            this.tbxEtcItemValue.TabIndex = 114;
            this.tbxEtcItemValue.UseAppStyling = false;
            // 
            // lblEmployeeName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.lblEmployeeName.Appearance = appearance3;
            this.lblEmployeeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmployeeName.Location = new System.Drawing.Point(3, 76);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(224, 23);
            this.lblEmployeeName.TabIndex = 37;
            this.lblEmployeeName.Text = "lblEmployeeName";
            // 
            // tbxEmployeeName
            // 
            this.tbxEmployeeName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxEmployeeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEmployeeName.Enabled = false;
            this.tbxEmployeeName.Location = new System.Drawing.Point(233, 76);
            this.tbxEmployeeName.Name = "tbxEmployeeName";
            this.tbxEmployeeName.Size = new System.Drawing.Size(334, 21);
            this.tbxEmployeeName.TabIndex = 39;
            this.tbxEmployeeName.UseAppStyling = false;
            // 
            // lblEmployeeNumber
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.lblEmployeeNumber.Appearance = appearance4;
            this.lblEmployeeNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmployeeNumber.Location = new System.Drawing.Point(3, 48);
            this.lblEmployeeNumber.Name = "lblEmployeeNumber";
            this.lblEmployeeNumber.Size = new System.Drawing.Size(224, 22);
            this.lblEmployeeNumber.TabIndex = 42;
            this.lblEmployeeNumber.Text = "lblEmployeeNumber";
            // 
            // tbxEmployeeNumber
            // 
            this.tbxEmployeeNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tbxEmployeeNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEmployeeNumber.Location = new System.Drawing.Point(233, 48);
            this.tbxEmployeeNumber.Name = "tbxEmployeeNumber";
            this.tbxEmployeeNumber.Size = new System.Drawing.Size(334, 21);
            this.tbxEmployeeNumber.TabIndex = 41;
            // 
            // btnEmpSearch
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.btnEmpSearch.Appearance = appearance1;
            this.btnEmpSearch.ImageSize = new System.Drawing.Size(34, 16);
            this.btnEmpSearch.Location = new System.Drawing.Point(573, 76);
            this.btnEmpSearch.Name = "btnEmpSearch";
            this.btnEmpSearch.Size = new System.Drawing.Size(40, 22);
            this.btnEmpSearch.TabIndex = 113;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(637, 19);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(124, 24);
            this.btnSearch.TabIndex = 38;
            this.btnSearch.Text = "btnSearch";
            // 
            // cmbCompanyName
            // 
            this.cmbCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompanyName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompanyName.Location = new System.Drawing.Point(233, 19);
            this.cmbCompanyName.Name = "cmbCompanyName";
            this.cmbCompanyName.Size = new System.Drawing.Size(334, 21);
            this.cmbCompanyName.TabIndex = 259;
            // 
            // SearchStaffAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchStaffAccountForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEtcItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEtcItemValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyName)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
