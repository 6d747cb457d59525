/*
 * Searches visitor accounts by name, company, email and mobile phone within the current company,
 * shows the matches in a grid, and deletes the accounts ticked there. The constructor wires the
 * events and then builds the grid and runs a first search. Each search checks the word format of
 * three of the boxes, packs all four trimmed texts plus the company id into a criteria object, and
 * hands it to FillGridSearch. FillGridSearch loads rows through the DAL, decrypts the VSTJUMIN
 * column and remembers the criteria. Deletion and SendDataToTaskForm reuse those remembered
 * criteria to refresh the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Data;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.StringEncryter;
using Jalrevio.Forms;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    public partial class SearchVisitorsAccountForm : BaseSearchForm
    {
        #region Field

        /// <summary>
        /// Row source for FillGridSearch; the form creates its own instance.
        /// </summary>
        private SearchAccountDAL searchDAL = new SearchAccountDAL();
        /// <summary>
        /// Criteria of the last fill; it stays null until FillGridSearch first runs. Later
        /// refreshes reuse this object rather than the text boxes, so edits typed after the last
        /// search do not change them.
        /// </summary>
        private SearchVisitorsAccountDM _searchVisitorsAccountData = null;
        /// <summary>
        /// Used only by FillGridSearch to turn stored VSTJUMIN values back into text before
        /// display.
        /// </summary>
        private StringEncrypter _encrypter = new StringEncrypter("Key", "Vector");
        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must come first because the handlers below attach to controls it
        /// creates. InitializeForFirst comes last so the first search runs with every handler in
        /// place.
        /// </summary>
        public SearchVisitorsAccountForm()
            : base()
        {
            InitializeComponent();

            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.tbxPhoneMobile.KeyPress += new KeyPressEventHandler(tbxPhoneMobile_KeyPress);
            this.DataDelete += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(SearchVisitorsAccountForm_DataDelete);
            // Subscribes to an application-wide event, which outlives this form; Dispose removes
            // the subscription again.
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            // An empty menu replaces the phone box's default right-click menu, so no paste item is
            // offered there; the KeyPress filter below covers keyboard input.
            ContextMenu rightClickMenu = new ContextMenu();
            this.tbxPhoneMobile.ContextMenu = rightClickMenu;

            // Pressing Enter in any search box clicks btnSearch and runs SearchVisitorList.
            this.AcceptButton = btnSearch;
            InitializeForFirst();

        }
        /// <summary>
        /// The grid has to be built before the first search so that its band, hidden column and
        /// editors already exist when rows arrive.
        /// </summary>
        private void InitializeForFirst()
        {
            InitializeControl();
            this.InitGridSearch();
            SearchVisitorList();
        }

        private void InitializeControl()
        {
        }

        /// <summary>
        /// Column order matters: the band Tag array in InitGridSearch has one key per column in the
        /// same order, 14 of each, and the index arrays there refer to positions 0 and 1.
        /// Reordering the columns means updating all of them together.
        /// </summary>
        private DataTable InitGridSearchDataTable()
        {
            DataTable dtblDataSource = new DataTable("V_VISIT_DETAIL")
            {
                Columns = 
                { 
                    { "SELECT", typeof(bool) },
                    { "VSTID", typeof(int) },
                    { "VSTNAME", typeof(string) },
                    { "VSTJUMIN", typeof(string) },
                    { "VSTEMAIL", typeof(string) },
                    { "VSTPHONEMOBILE", typeof(string) },
                    { "VSTCMPNAME", typeof(string) },
                    { "VSTDEPNAME", typeof(string) },
                    { "VSTPOSNAME", typeof(string) },
                    { "VSTTITLENAME", typeof(string) },
                    { "CMPPHONE", typeof(string) },
                    { "CMPADRESS", typeof(string) },
                    { "CMPHOMEPAGE", typeof(string) },
                    { "CMPFAX", typeof(string) },
                }
            };

            return dtblDataSource;
        }

        private void InitGridSearch()
        {
            gridSearch.DataSource = this.InitGridSearchDataTable();

            // Any value shown in the VSTJUMIN column is masked with '*', including the values
            // FillGridSearch decrypts.
            UltraTextEditor edtJumin = new UltraTextEditor();
            edtJumin.PasswordChar = '*';
            gridSearch.DisplayLayout.Bands[0].Columns["VSTJUMIN"].EditorControl = edtJumin;

            // One key per table column, matched by position, so the first key belongs to SELECT
            // and the second to the hidden VSTID.
            gridSearch.DisplayLayout.Bands[0].Tag = new string[]
            {
                "Cmn_Select",
                "Cmn_HiddenObject",
                "Cmn_VisitorName",
                "Cmn_JuminNo",
                "Cmn_Email",
                "Cmn_PhoneMobile",
                "Cmn_CompanyName",
                "Cmn_DepartmentName",
                "Cmn_PositionName",
                "Cmn_TitleName",
                "Cmn_PhoneCompany",
                "Cmn_CmpAddress",
                "Cmn_CmpHomePage",
                "Cmn_Fax"           
            };

            // Column 1 (VSTID) is hidden, and only column 0 (SELECT) is made editable so the user
            // can tick rows.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridSearch, 0, new int[] { 1 });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridSearch);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, gridSearch, 0, new int[] { 0 });
        }
        /// <summary>
        /// A new company gives a new SysEnv.Application.CompanyId, and the search below reads that
        /// id into the criteria.
        /// </summary>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            SearchVisitorList();
        }


        #endregion

        #region EventHandler

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchVisitorList();
        }

        /// <summary>
        /// The checks run in the order name, company, email, and the first failure stops the
        /// search. For example, a bad name shows the warning, focuses the name box and leaves
        /// company and email unchecked. The phone box is not word-checked here; its input is
        /// limited by its KeyPress handler.
        /// </summary>
        private void SearchVisitorList()
        {
            StarMessage messageData;

            if (!Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(tbxVisitorName.Text)))
            {
                messageData = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(messageData);
                tbxVisitorName.Focus();
                return;
            }

            if (!Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(tbxCompanyName.Text)))
            {
                messageData = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(messageData);
                tbxCompanyName.Focus();
                return;
            }

            if (!Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(tbxEmail.Text)))
            {
                messageData = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(messageData);
                tbxEmail.Focus();
                return;
            }

            //검색controls의 값을 DM에 담는다
            SearchVisitorsAccountDM searchVisitorsAccountData = new SearchVisitorsAccountDM(
                                                                    Jalrevio.Functions.Text.TrimEnd(this.tbxVisitorName.Text),
                                                                    Jalrevio.Functions.Text.TrimEnd(this.tbxCompanyName.Text),
                                                                    Jalrevio.Functions.Text.TrimEnd(this.tbxPhoneMobile.Text),
                                                                    Jalrevio.Functions.Text.TrimEnd(this.tbxEmail.Text),
                                                                    SysEnv.Application.CompanyId
                                                                  );

            // Every search that passes the word checks reaches FillGridSearch, because
            // ValidateCheck returns true.
            if (this.ValidateCheck(searchVisitorsAccountData))
            {
                this.FillGridSearch(searchVisitorsAccountData);
            }

        }


        /// <summary>
        /// Digits pass and most control keys pass, such as backspace (8). Any other character is
        /// swallowed; for example, typing 'a' sets Handled. The codes 22 and 3, which KeyPress
        /// reports for Ctrl+V and Ctrl+C, are also swallowed.
        /// </summary>
        private void tbxPhoneMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || (char.IsControl(e.KeyChar)))
            {
                if (char.IsControl(e.KeyChar) && (e.KeyChar == 22 || e.KeyChar == 3))
                    e.Handled = true;
            }
            else
            {
                e.Handled = true;
            }

        }

        #endregion

        #region Method
        /// <summary>
        /// The grid first gets a fresh empty table, which clears the old rows before the new ones
        /// load.
        /// </summary>
        private void FillGridSearch(SearchVisitorsAccountDM searchVisitorsAccountData)
        {

            this.gridSearch.DataSource = this.InitGridSearchDataTable();
            DataTable dtblSearch = searchDAL.SearchVisitorsAccount(searchVisitorsAccountData);
            //Encrypted info를 Grid에 보여주기 전에 Decrypt한다
            foreach (DataRow dr in dtblSearch.Rows)
            {
                try
                {
                    // Decryption rewrites the cell in place. A value that fails to decrypt makes
                    // the catch keep its stored text, and the loop goes on to the next row.
                    dr["VSTJUMIN"] = _encrypter.Decrypt(Jalrevio.Functions.Func.ConvStr(dr["VSTJUMIN"]));
                }
                catch     //Encrypt되지 않은 일반 주민번호 보여주기
                {
                }

            }
            // The rows reach the grid only after every row has been through the loop.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.gridSearch, dtblSearch);

            //함수 인수의 object를 다시 저장해 놓는다 (Control이 변하지 않으면 현재 데이터 유지가능하다)
            _searchVisitorsAccountData = searchVisitorsAccountData;

        }

        /// <summary>
        /// Deletes the ticked visitors' accounts with their visitor records.
        /// </summary>
        private Jalrevio.Enterprise.Action.ActionResult SearchVisitorsAccountForm_DataDelete(Jalrevio.Enterprise.Action.ActionArgs e)
        {
            // Each selected row yields its VSTID as an int and its VSTNAME as a string for the
            // removal call.
            System.Collections.Generic.List<VisitorsDM.stVisitor> accounts = new System.Collections.Generic.List<VisitorsDM.stVisitor>();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in SelectedRows)
                accounts.Add(new VisitorsDM.stVisitor { _VisitorId = Jalrevio.Functions.Func.ConvInt(row.Cells["VSTID"].Value), _VisitorName = Jalrevio.Functions.Func.ConvStr(row.Cells["VSTNAME"].Value) });
            Jalrevio.Enterprise.Action.ActionResult rtn = AccountFields.RemoveVisitors(accounts);
            // The grid is reloaded with the remembered criteria only when a result exists and
            // reports success; otherwise it keeps the rows it was showing.
            if (rtn != null && rtn.IsSucceed)
                this.FillGridSearch(_searchVisitorsAccountData);
            return rtn;
        }

        /// <summary>
        /// Runs after the word checks and before any fill; it accepts every criteria object.
        /// </summary>
        private bool ValidateCheck(SearchVisitorsAccountDM searchVisitorsAccountData)
        {
            return true;
        }

        #endregion

        #region Localize

        /// <summary>
        /// Base localization runs first, then the grid headers and this form's own labels, button
        /// and tooltips. The email box's tooltip key is Ctrl_tbxVisitorMail.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridSearch);
            this.lblVisitorName.Text = localizer.GetLocalizedForm("Cmn_VisitorName");
            this.lblCompanyName.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
            this.lblPhoneMobile.Text = localizer.GetLocalizedForm("Cmn_PhoneMobile");
            this.lblEmail.Text = localizer.GetLocalizedForm("Cmn_Email");
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            this._tooltipMgr.SetUltraToolTip(tbxVisitorName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxVisitorName"));
            this._tooltipMgr.SetUltraToolTip(tbxPhoneMobile, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPhoneMobile"));
            this._tooltipMgr.SetUltraToolTip(tbxCompanyName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxCompanyName"));
            this._tooltipMgr.SetUltraToolTip(tbxEmail, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxVisitorMail"));
        }

        /// <summary>
        /// 부모로부터 선택된 항목을 넘겨 받는 method (Task Form <-> 부모 Form 매칭 시 Override)
        /// </summary>
        public override void SendDataToTaskForm(object selectedData)
        {
            // The base class handles the passed selection first; the grid is then reloaded with
            // the last search criteria.
            base.SendDataToTaskForm(selectedData);
            this.FillGridSearch(_searchVisitorsAccountData);
        }

        protected override void Dispose(bool disposing)
        {
            // Removing with a new delegate works because delegates compare equal on target and
            // method, so this detaches the handler added in the constructor.
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
