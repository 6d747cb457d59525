/*
 * Lists a company's visitor types in a grid and deletes the rows the user ticks. The constructor
 * builds the controls, wires the search button, the inherited delete action and the application's
 * company-changed event, then fills the company combo and runs a first search. Each search turns
 * the combo value and the name text into a VisitorTypeDM, passes it to the DAL and keeps that
 * object so SendDataToTaskForm can repeat the last search. Dispose removes the handler that the
 * constructor attached to the application-wide event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Functions.Form;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    public class SearchVisitorsTypeForm : BaseSearchForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraLabel lblTitleSelectCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompanyName;
        private Infragistics.Win.Misc.UltraLabel lblVisitorTypeName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxVisitorTypeName;

        #region Protected Method
        protected override void Dispose(bool disposing)
        {
            // Detached before base disposal because the constructor subscribed this instance to an
            // application-level event, which would otherwise still reference the form and call
            // into its controls.
            SysEnv.Application.CompanyChanged -= Application_CompanyChanged;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblTitleSelectCompany = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompanyName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblVisitorTypeName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxVisitorTypeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorTypeName)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1});
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitleSelectCompany, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompanyName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorTypeName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxVisitorTypeName, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 61);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSearch.Location = new System.Drawing.Point(643, 23);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(146, 23);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "btnSearch";
            // 
            // lblTitleSelectCompany
            // 
            this.lblTitleSelectCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleSelectCompany.Location = new System.Drawing.Point(10, 23);
            this.lblTitleSelectCompany.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.lblTitleSelectCompany.Name = "lblTitleSelectCompany";
            this.lblTitleSelectCompany.Size = new System.Drawing.Size(137, 35);
            this.lblTitleSelectCompany.TabIndex = 3;
            this.lblTitleSelectCompany.Text = "lblTitleSelectCompany";
            // 
            // cmbCompanyName
            // 
            this.cmbCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompanyName.Location = new System.Drawing.Point(153, 23);
            this.cmbCompanyName.Name = "cmbCompanyName";
            this.cmbCompanyName.Size = new System.Drawing.Size(164, 21);
            this.cmbCompanyName.TabIndex = 4;
            // 
            // lblVisitorTypeName
            // 
            this.lblVisitorTypeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorTypeName.Location = new System.Drawing.Point(330, 23);
            this.lblVisitorTypeName.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.lblVisitorTypeName.Name = "lblVisitorTypeName";
            this.lblVisitorTypeName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVisitorTypeName.Size = new System.Drawing.Size(137, 35);
            this.lblVisitorTypeName.TabIndex = 1;
            this.lblVisitorTypeName.Text = "lblVisitorTypeName";
            // 
            // tbxVisitorTypeName
            // 
            this.tbxVisitorTypeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxVisitorTypeName.Location = new System.Drawing.Point(473, 23);
            this.tbxVisitorTypeName.Name = "tbxVisitorTypeName";
            this.tbxVisitorTypeName.Size = new System.Drawing.Size(164, 21);
            this.tbxVisitorTypeName.TabIndex = 2;
            // 
            // SearchVisitorsTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchVisitorsTypeForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorTypeName)).EndInit();
            this.ResumeLayout(false);

        }

        private string _visitorTypeName = String.Empty;
        /// <summary>
        /// One DAL instance serves every grid search; deletion creates its own instance instead.
        /// </summary>
        private SearchVisitorTypeDAL searchDAL = new SearchVisitorTypeDAL();

        public SearchVisitorsTypeForm()
        {
            InitializeComponent();
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.AcceptButton = this.btnSearch;
            DataDelete += new ActionHandlerHavingResult(SearchVisitorsTypeForm_DataDelete);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            // Must run after InitializeComponent, since it fills the combo and grid that are
            // created there.
            InitializeForFirst();
        }

        /// <summary>
        /// Handles the base form's delete action. It returns null when the grid is empty, the user
        /// answers No, or no row is ticked. Otherwise it removes the ticked rows by VSTTYPEID, runs
        /// the search again and returns the DAL's result.
        /// </summary>
        private ActionResult SearchVisitorsTypeForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;
            if (gridSearch.Rows.Count < 1)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_NoVisitorType");
                StarMessageBox.Show(message);
            }
            else
            {
                if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_VisitorType_Delete")) == DialogResult.No)
                {
                    return result;
                }
                List<int> removeVisitTypeCode = new List<int>();

                // Commits pending cell edits to the bound table so that a checkbox the user has
                // just ticked is seen by the loop below.
                this.gridSearch.UpdateData();
                foreach (UltraGridRow row in this.gridSearch.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["SELECT"].Value))
                    {
                        removeVisitTypeCode.Add(Func.ConvInt(row.Cells["VSTTYPEID"].Value));
                    }
                }

                // The DAL is called only when something is ticked. For example, ticking the rows
                // whose ids are 4 and 7 sends [4, 7].
                if (removeVisitTypeCode.Count > 0)
                {
                    result = new SearchVisitorTypeDAL().Remove(removeVisitTypeCode);

                    // 조회
                    this.SearchVisitorTypeList();
                }
                else
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Info_VisitorType");
                    StarMessageBox.Show(message);
                }
            }
            return result;
        }

        /// <summary>
        /// Order matters: the grid schema must exist before the first fill, and the combo must be
        /// filled before the search reads its value.
        /// </summary>
        private void InitializeForFirst()
        {
            //정보 표시 컨트롤 초기화
            cmbCompanyName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            InitializeControl();

            //Grid 초기화
            InitGridSearch();

            //회사명
            FillCmbCompany();

            //방문자유형 조회
            SearchVisitorTypeList();
        }

        private void FillCmbCompany()
        {
            ListControl.SetControlData(cmbCompanyName, new SearchAccountDAL().getAllCompany(), false);

            // A CompanyId of 0 leaves the combo open and selects the first item. Any other id
            // locks the combo to the current company.
            if (SysEnv.Application.CompanyId == 0)
            {
                cmbCompanyName.Enabled = true;
                cmbCompanyName.SelectedIndex = 0;
            }
            else
            {
                cmbCompanyName.Value = SysEnv.Application.CompanyId;
                cmbCompanyName.Enabled = false;
            }
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // Mirrors FillCmbCompany: with no active company the first item is selected.
            if (SysEnv.Application.CompanyId == 0)
            {
                cmbCompanyName.Enabled = true;
                cmbCompanyName.SelectedIndex = 0;
            }
            else
            {
                cmbCompanyName.Value = SysEnv.Application.CompanyId;
                cmbCompanyName.Enabled = false;
            }

            // The combo value is part of the search criteria, so the grid is refreshed to match
            // the new company.
            this.SearchVisitorTypeList();
        }

        private void InitVisitorDivision()
        {
        }

        private void InitializeControl()
        {
        }
        private void InitGridSearch()
        {
            UltraGrid grid = this.gridSearch;

            // Column order is significant: the band Tag keys below match these columns by
            // position, indexes 1 to 3 (CMPID, VSTTYPECODE, VSTTYPEID) are hidden, and only index
            // 0 (SELECT) is editable.
            DataTable gridDataTable = new DataTable("TABLE_VISIT_TYPE");
            gridDataTable.Columns.Add("SELECT", typeof(bool));
            gridDataTable.Columns.Add("CMPID", typeof(int));
            gridDataTable.Columns.Add("VSTTYPECODE", typeof(int));
            gridDataTable.Columns.Add("VSTTYPEID", typeof(int));
            gridDataTable.Columns.Add("CMPNAME", typeof(string));
            gridDataTable.Columns.Add("VSTTYPENAME", typeof(string));
            gridDataTable.Columns.Add("DESCRIPTION", typeof(string));

            grid.DataSource = gridDataTable;
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject"
                                                            , "Cmn_HiddenObject", "Cmn_CompanyName", "Cmn_VisitorTypeName", "Cmn_Description"};

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 0, new int[] { 1, 2, 3 });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The name text is checked before any query. If it fails, the user is warned, focus
            // returns to the text box and no search runs.
            if (!Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(tbxVisitorTypeName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
               
                StarMessageBox.Show(message);
                tbxVisitorTypeName.Focus();
                return;
            }
            
            this.SearchVisitorTypeList();
        }

        private void SearchVisitorTypeList()
        {
            // Criteria are the combo value converted to int, the literal "1", and the name text
            // passed through Text.TrimEnd.
            VisitorTypeDM searchVisitTypeData = new VisitorTypeDM(Func.ConvInt(cmbCompanyName.Value), "1", Jalrevio.Functions.Text.TrimEnd(tbxVisitorTypeName.Text));
            
            // ValidateCheck returns true, so every call reaches FillGridSearch.
            if(ValidateCheck(searchVisitTypeData))
            {
                FillGridSearch(searchVisitTypeData);
            }
        }

        /// <summary>
        /// After the base handling, the grid is refilled with the criteria of the last search
        /// rather than the current control values.
        /// </summary>
        public override void SendDataToTaskForm(object selectedData)
        {
            base.SendDataToTaskForm(selectedData);
            this.FillGridSearch(_searchedVisitorTypeData);
        }

        VisitorTypeDM _searchedVisitorTypeData;
        private void FillGridSearch(VisitorTypeDM searchVisitTypeData)
        {
            // 방문자 유형 리스트 조회
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSearch, searchDAL.Search(searchVisitTypeData));

            // Stored only after the grid is filled, so it always holds the criteria of the search
            // now shown.
            _searchedVisitorTypeData = searchVisitTypeData;
        }
        
        private bool ValidateCheck(VisitorTypeDM searchVisitTypeData)
        {
            return true;
        }

        /// <summary>
        /// Grid headers are localized from the band Tag keys set in InitGridSearch. The labels, the
        /// button and the text box tooltip get their own keys here.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
            this.lblVisitorTypeName.Text = localizer.GetLocalizedForm("Cmn_VisitorTypeName");
            this.lblTitleSelectCompany.Text = localizer.GetLocalizedForm("Cmn_TitleSelectCompany");
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

            _tooltipMgr.SetUltraToolTip(tbxVisitorTypeName, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxVisitorTypeName"));
        }
    }
}
