#region Using
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Forms;
using Jalrevio.Localization;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;
#endregion

namespace Jalrevio.Enterprise.Operation.Basic
{
    public partial class SearchCompanyForm : BaseSearchForm
    {
        public SearchCompanyForm()
        {
            InitializeComponent();
            btnSearch.Click += new EventHandler(btnSearch_Click);
            gridSearch.DoubleClickRow += new DoubleClickRowEventHandler(gridSearch_DoubleClickRow);

            DataRefresh += new Jalrevio.Enterprise.Action.ActionHandler(SearchCompanyForm_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(SearchCompanyForm_DataDelete);

            // The grid layout must be set up before the first fill, which binds the search result
            // over it.
            InitSearchGrid(gridSearch);
            FillSearchGrid(null);
        }
        #region Value
        private CompanyDM _searchedCmpData;
        #endregion

        #region Init
        private void InitSearchGrid(UltraGridBase grid)
        {
            DataTable table = new DataTable();
            table.Columns.Add("SELECT", typeof(bool));
            table.Columns.Add("CMPID", typeof(int));
            table.Columns.Add("CMPNAME", typeof(string));
            table.Columns.Add("CMPDESCRIPTION", typeof(string));
            grid.DataSource = table;

            // The tag holds one localization key per column, in the same order as the table
            // columns above, for LocalizeGrid to use.
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "CMPID", "Cmn_CompanyName", "Cmn_Description" };
            // Hides column 1 (CMPID); it stays in the row so delete can still read the id.
            GridControl.HideColumns(grid, 0, new int[] { 1 });
            GridControl.SetLayout(grid);

            // Only column 0, the tick box, is made editable.
            GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });
        }
        #endregion

        #region Global Function
        /// <summary>
        /// Remembers the criteria it just searched with, so refresh, delete and task-form returns
        /// can repeat the same search. A null argument is what the constructor passes for the
        /// first, unfiltered load (SearchAllCompany: SearchCompany(null) would list CMPID 0 too).
        /// The grid keeps the columns of its layout.
        /// </summary>
        private void FillSearchGrid(CompanyDM dm)
        {
            DataTable table = dm == null ? new RegCompanyDAL().SearchAllCompany() : new RegCompanyDAL().SearchCompany(dm);
            gridSearch.DataSource = table.DefaultView.ToTable(false, "SELECT", "CMPID", "CMPNAME", "CMPDESCRIPTION");
            _searchedCmpData = dm;
        }
        #endregion

        #region Localize
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            this.lblCompanyName.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);           

            _tooltipMgr.SetUltraToolTip(this.tbxCompanyName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxCompanyName"));
            _tooltipMgr.SetUltraToolTip(this.btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
        }
        #endregion

        #region Event
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A search word that fails validation keeps the previous results and criteria in
            // place.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxCompanyName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(message);
                tbxCompanyName.Focus();

                return;
            }

            CompanyDM dm = new CompanyDM();
            dm.CMPName = this.tbxCompanyName.Text;
            FillSearchGrid(dm);
        }
        private void SearchCompanyForm_DataRefresh(ActionArgs e)
        {
            // Repeats the last search rather than reading the text box, so text typed but not yet
            // searched does not change the refreshed list.
            FillSearchGrid(_searchedCmpData);
        }
        /// <summary>
        /// Returns null when nothing is ticked or the confirmation is declined; callers must
        /// treat null as "nothing done", not as failure.
        /// </summary>
        private ActionResult SearchCompanyForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;
            StarMessage message;
            if (SelectedRows.Length == 0)
            {
                message = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(message);
            }
            else
            {
                message = SysVariable.Localizer.GetLocalizedMessage("Qst_Company_Delete");
                DialogResult deleteConfirmResult = StarMessageBox.Show(message);
                if (deleteConfirmResult == DialogResult.Yes)
                {
                    List<CompanyDM.stCompany> dmlist = new List<CompanyDM.stCompany>();
                    for (int i = 0; i < SelectedRows.Length; i++)
                    {
                        // One entry per ticked row, keyed by the hidden CMPID column and carrying
                        // the displayed name.
                        CompanyDM.stCompany dm = new CompanyDM.stCompany();
                        dm._cmpId = Func.ConvInt(SelectedRows[i].Cells["CMPID"].Value);
                        dm._cmpName = Func.ConvStr(SelectedRows[i].Cells["CMPNAME"].Value);
                        dmlist.Add(dm);
                    }
                    result = new RegCompanyDAL().SearchDelete(dmlist);

                    // The grid is reloaded only on success, so after a failed delete the ticked
                    // rows stay as they were.
                    if (result.IsSucceed)
                    {
                        FillSearchGrid(_searchedCmpData);
                    }
                }
            }

            return result;
        }
        #endregion

        #region Overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        public override void SendDataToTaskForm(object selectedData)
        {
            base.SendDataToTaskForm(selectedData);
            // Reloads with the last criteria so the list reflects changes made in the task form.
            FillSearchGrid(_searchedCmpData);
        }
        #endregion

        private void gridSearch_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
        }

    }
}
