/*
 * Search panel for card designs, built on BaseSearchForm. Setup first defines the grid columns,
 * then fills the company and user-type combos and the grid's value lists, and then runs a first
 * search. Each search stores its criteria in a SearchCardDesignDM and fills the grid through
 * SearchCardFormDAL. Refresh, delete and double-click handling all reuse those stored criteria, so
 * any edits not yet searched are left out. A company change, raised application-wide, reloads the
 * combo and searches again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Action;

using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Functions.Form.Data;

using Jalrevio.Localization;
using Jalrevio.Forms;
using Jalrevio.Functions;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;


namespace Jalrevio.Enterprise.CARDS
{
    public class SerchCardForm : BaseSearchForm
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraLabel lblCompanyName;
        private UltraButton btnSearch;
        private UltraLabel lblDesignName;
        private UltraLabel lblUserType;
        private UltraComboEditor cmbICardUser;
        private UltraComboEditor cmbCompanyName;
        private UltraTextEditor tbxDesignName;
        /// <summary>
        /// Holds the criteria of the last search that was run. Refresh, delete and send reload the
        /// grid with these criteria instead of reading the controls again.
        /// </summary>
        private SearchCardDesignDM _searchCardDesignData;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCompanyName = new Infragistics.Win.Misc.UltraLabel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblDesignName = new Infragistics.Win.Misc.UltraLabel();
            this.lblUserType = new Infragistics.Win.Misc.UltraLabel();
            this.cmbICardUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCompanyName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxDesignName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbICardUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDesignName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel2);
            this.pnlSearch.Size = new System.Drawing.Size(836, 61);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2});
            this.tabctrlBase.Size = new System.Drawing.Size(836, 61);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblCompanyName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSearch, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblDesignName, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblUserType, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cmbICardUser, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cmbCompanyName, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbxDesignName, 4, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(836, 61);
            this.tableLayoutPanel2.TabIndex = 262;
            // 
            // lblCompanyName
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance4.TextVAlignAsString = "Middle";
            this.lblCompanyName.Appearance = appearance4;
            this.lblCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyName.Location = new System.Drawing.Point(3, 6);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(174, 22);
            this.lblCompanyName.TabIndex = 251;
            this.lblCompanyName.Text = "lblCompanyName";
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(739, 6);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 24);
            this.btnSearch.TabIndex = 252;
            this.btnSearch.Text = "btnSearch";
            // 
            // lblDesignName
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance6.TextVAlignAsString = "Middle";
            this.lblDesignName.Appearance = appearance6;
            this.lblDesignName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesignName.Location = new System.Drawing.Point(371, 6);
            this.lblDesignName.Name = "lblDesignName";
            this.lblDesignName.Size = new System.Drawing.Size(174, 22);
            this.lblDesignName.TabIndex = 259;
            this.lblDesignName.Text = "lblDesignName";
            // 
            // lblUserType
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.TextVAlignAsString = "Middle";
            this.lblUserType.Appearance = appearance8;
            this.lblUserType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserType.Location = new System.Drawing.Point(3, 34);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.Size = new System.Drawing.Size(174, 22);
            this.lblUserType.TabIndex = 253;
            this.lblUserType.Text = "lblUserType";
            // 
            // cmbICardUser
            // 
            this.cmbICardUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbICardUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbICardUser.Location = new System.Drawing.Point(183, 34);
            this.cmbICardUser.Name = "cmbICardUser";
            this.cmbICardUser.Size = new System.Drawing.Size(152, 21);
            this.cmbICardUser.TabIndex = 254;
            // 
            // cmbCompanyName
            // 
            this.cmbCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompanyName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompanyName.Location = new System.Drawing.Point(183, 6);
            this.cmbCompanyName.Name = "cmbCompanyName";
            this.cmbCompanyName.Size = new System.Drawing.Size(152, 21);
            this.cmbCompanyName.TabIndex = 258;
            // 
            // tbxDesignName
            // 
            this.tbxDesignName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDesignName.Location = new System.Drawing.Point(551, 6);
            this.tbxDesignName.Name = "tbxDesignName";
            this.tbxDesignName.Size = new System.Drawing.Size(152, 21);
            this.tbxDesignName.TabIndex = 250;
            // 
            // SerchCardForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "SerchCardForm";
            this.Size = new System.Drawing.Size(836, 585);
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbICardUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDesignName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public SerchCardForm()
        {
            InitializeComponent();
            // InitializeForFirst has to follow InitializeComponent because it fills controls the
            // designer creates. Inside it, the grid columns are built before the value lists that
            // refer to them.
            InitializeForFirst();

            this.gridSearch.Layout += new LayoutEventHandler(gridSearch_Layout);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            DataRefresh += new ActionHandler(SearchCardForm_DataRefresh);
            // Handler is attached to an application-wide event and is detached in Dispose,
            // so the event source does not keep this form reachable.
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            DataDelete += new ActionHandlerHavingResult(SearchCardForm_DataDelete);


            this.AcceptButton = btnSearch;
            // Runs the first search with the default criteria: the selected company, an empty
            // design name and the first user type.
            FillSearchDM();

            // The user-type row is hidden, but its combo's selected index still goes into every
            // search.
            lblUserType.Visible = false;
            cmbICardUser.Visible = false;
            cmbCompanyName.DropDownListWidth = -1;
            cmbICardUser.DropDownListWidth = -1;
        }

        private void InitializeForFirst()
        {
            FillCmbCompany();
            InitGridSearch();
            FillUserType();
            SetGridComboList(this.gridSearch);
        }

        private void InitGridSearch()
        {
            UltraGridBase grid = this.gridSearch;
            // The band Tag lists one key for each column, in column order, so a new column also
            // needs a key at the same position. The "Cmn_HiddenObject" key sits next to DESIGNID,
            // which is the hidden column at index 1. SELECT, at index 0, is the only editable
            // column.
            DataTable data = new DataTable("CardDesign");
            data.Columns.Add("SELECT", typeof(bool));
            data.Columns.Add("DESIGNID", typeof(Int32));
            data.Columns.Add("CMPNAME", typeof(string));
            data.Columns.Add("DESIGNNAME", typeof(string));
            data.Columns.Add("USERTYPE", typeof(string));
            data.Columns.Add("CVSNAME", typeof(string));
            data.Columns.Add("CVSSIZE", typeof(string));
            data.Columns.Add("CVSTYPE", typeof(string));
            data.Columns.Add("DESCRIPTION", typeof(string));
            grid.DataSource = data;
            grid.DisplayLayout.Bands[0].Tag = new string[]{ "Cmn_Select", "Cmn_HiddenObject"
                , "Cmn_CompanyName", "Card_DesignName", "Card_Usetype", "Card_PaperName", "Card_PaperSize"
                , "Card_Workspace", "Cmn_Description" };

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout( grid );
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns( grid, 0, new int[] { 1 } );
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable( true, grid, 0, new int[] { 0 } );
        }

        private void SetGridComboList(UltraGrid grid)
        {
            ValueListsCollection valLists = grid.DisplayLayout.ValueLists;
            // The value lists are cleared first, so calling this again rebuilds them instead of
            // adding them twice.
            valLists.Clear();

            ValueList lstCardUseType;

            lstCardUseType = valLists.Add("lstUseType");
            DataTable CardUseTypes = new DeviceProtocol().GetOptionList("BDesignUseType", "DesignUseType");
            for (int i = 0; i <= CardUseTypes.Rows.Count - 1; i++)
            {
                // In each option row, column 0 is the stored value and column 1 is the display
                // text, and both are trimmed. A column gets its value list only when its option
                // table has at least one row.
                lstCardUseType.ValueListItems.Add(CardUseTypes.Rows[i][0].ToString().Trim(), CardUseTypes.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["USERTYPE"].ValueList = valLists["lstUseType"];
            }

            ValueList lstCardSide;
            lstCardSide = valLists.Add("lstCardSide");
            DataTable CardSide = new DeviceProtocol().GetOptionList("BDesignCardSide", "DesignCardSide");
            for (int i = 0; i <= CardSide.Rows.Count - 1; i++)
            {
                lstCardSide.ValueListItems.Add(CardSide.Rows[i][0].ToString().Trim(), CardSide.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["CVSTYPE"].ValueList = valLists["lstCardSide"];
            }
        }

        private void FillCmbCompany()
        {
            cmbCompanyName.Enabled = true;

            // A company id of 0 lets the user choose any company, starting with the first. Any
            // other id fixes the combo to that company and disables it. Both branches load the
            // full company list.
            if (SysEnv.Application.CompanyId == 0)
            {
                Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbCompanyName, (new SearchCardFormDAL()).getAllCompany(), false);
                cmbCompanyName.SelectedIndex = 0;
                cmbCompanyName.Enabled = true;
            }
            else
            {
                Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbCompanyName, (new SearchCardFormDAL()).getAllCompany(), false);
                cmbCompanyName.Value = SysEnv.Application.CompanyId;
                cmbCompanyName.Enabled = false;
            }
        }

        private void gridSearch_Layout(object sender, LayoutEventArgs e)
        {
            foreach (UltraGridRow row in this.gridSearch.Rows)
            {
                // Even rows (0, 2, 4, …) get a lavender background. Odd rows are reset to no
                // color, so a reordered row does not keep a stale shade.
                if (row.Index % 2 == 0) row.Appearance.BackColor = Color.Lavender;
                else row.Appearance.BackColor = Color.Empty;
            }
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // The combo is refilled before the search so the new criteria pick up the company that
            // is now current.
            FillCmbCompany();
            FillSearchDM();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // When the design name fails validation, a warning is shown, focus returns to the text
            // box and no search runs, so the stored criteria stay as they were.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxDesignName.Text)))
            {
                StarMessage sm = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(sm);
                tbxDesignName.Focus();
                return;
            }
            FillSearchDM();
        }

        private void FillSearchDM()
        {
            // A new criteria object is created on each search. Company takes the combo's Value,
            // the design name has only its trailing whitespace removed, and the user type is the
            // combo's selected index as a string, not the item's value.
            this._searchCardDesignData = new SearchCardDesignDM();
            _searchCardDesignData.CompanyName = Func.ConvStr(cmbCompanyName.Value);
            _searchCardDesignData.CardDesignName = Jalrevio.Functions.Text.TrimEnd(tbxDesignName.Text);
            _searchCardDesignData.CardUserType = Func.ConvStr(cmbICardUser.SelectedIndex);

            FillSearchGrid(_searchCardDesignData);
        }

        private void SearchCardForm_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(this._searchCardDesignData);
        }

        private void FillSearchGrid(SearchCardDesignDM _searchCardDesignData)
        {
            // The parameter hides the field of the same name, so the grid uses whichever criteria
            // the caller passes in.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSearch, (new SearchCardFormDAL()).Search(_searchCardDesignData));
        }

        private void FillUserType()
        {
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbICardUser, new DeviceProtocol().GetOptionList("BUserType", "UserType"), false);
            cmbICardUser.SelectedIndex = 0;
        }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);

            lblCompanyName.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
            lblDesignName.Text = localizer.GetLocalizedForm("Card_DesignName");
            lblUserType.Text = localizer.GetLocalizedForm("Card_Usetype");
            btnSearch.Text = localizer.GetLocalizedForm("Card_Search");

            // Sets the tab order to company, design name, user type, search button and then grid.
            cmbCompanyName.TabIndex = 1;
            tbxDesignName.TabIndex = 2;
            cmbICardUser.TabIndex = 3;
            btnSearch.TabIndex = 4;
            gridSearch.TabIndex = 5;

            _tooltipMgr.SetUltraToolTip(cmbCompanyName, ControlData.GetLocalizedToolTipInfo("Card_cmbCompanyName"));
            _tooltipMgr.SetUltraToolTip(tbxDesignName, ControlData.GetLocalizedToolTipInfo("Card_serchDesignName"));
            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private ActionResult SearchCardForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;
            // Returns null when no row is selected or the user answers anything other than Yes.
            // Otherwise it returns the result from the data layer.
            if( SelectedRows.Length == 0 )
            {
                // 선택된 항목이 없습니다.
                StarMessage noSMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(noSMessage);
            }
            else
            {
                // 카드 디자인을 삭제 하시겠습니까?
                StarMessage delMessage = SysVariable.Localizer.GetLocalizedMessage("Card_DeleteDesign");
                System.Windows.Forms.DialogResult dialogResult = StarMessageBox.Show(delMessage);
                if (dialogResult == DialogResult.Yes)
                {
                    List<CardDesign_DeleteDM> dataList = new List<CardDesign_DeleteDM>();
                    // Every selected row adds its hidden DESIGNID to the batch, and the batch goes
                    // to DelDesign in one call.
                    for (int i = 0; i < SelectedRows.Length; i++)
                    {
                        CardDesign_DeleteDM data = new CardDesign_DeleteDM();
                        data.DesignID = Func.ConvInt(SelectedRows[i].Cells["DESIGNID"].Value);
                        dataList.Add(data);
                    }

                    result = ( new SearchCardFormDAL() ).DelDesign( dataList );
                    
                    // The grid reloads with the last search's criteria only when the delete
                    // succeeds, so the removed rows drop out of view.
                    if( result.IsSucceed)
                    {
                        FillSearchGrid( _searchCardDesignData );
                    }
                }
            }

            return result;
        }

        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows in band index 1 are ignored, so only rows from the other bands are sent on.
            if (e.Row.Band.Index == 1) return;

            SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }

        public override void SendDataToTaskForm(object selectedData)
        {
            base.SendDataToTaskForm(selectedData);
            // After the selection is handed on, the grid reloads with the stored criteria to show
            // any changes.
            FillSearchGrid( this._searchCardDesignData );
        }
    }
}
