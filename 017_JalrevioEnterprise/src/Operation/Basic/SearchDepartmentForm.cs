/*
 * Lets the user search departments by name, shows the matches in the inherited search grid and
 * deletes selected rows after two confirmations. The constructor sets up the grid columns, wires
 * the button, refresh and delete handlers, and loads the grid once with a null filter. Every
 * reload goes through FillSearchGrid, which remembers the filter it was given in _searchedDepData,
 * so refresh, delete and SendDataToTaskForm rerun the latest search. Localize sets the label,
 * button, grid and tooltip texts from resource keys.
 */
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
    public partial class SearchDepartmentForm : BaseSearchForm
    {
        private string _depName = string.Empty;

        public SearchDepartmentForm()
        {
            InitializeComponent();
            // The designer makes btnSearch the form's AcceptButton, so pressing Enter also runs
            // this handler.
            btnSearch.Click += new EventHandler(btnSearch_Click);
            gridSearch.DoubleClickRow += new DoubleClickRowEventHandler(gridSearch_DoubleClickRow);

            DataRefresh += new Jalrevio.Enterprise.Action.ActionHandler(SearchDepartmentForm_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(SearchDepartmentForm_DataDelete);

            InitSearchGrid(gridSearch);
            FillSearchGrid(null);
        }
        #region Value
        /// <summary>
        /// Filter of the latest grid load; it stays null until the first successful search, so a
        /// refresh before any search repeats the constructor's null-filter load.
        /// </summary>
        private SearchDepartmentDM _searchedDepData;
        #endregion

        #region Init
        /// <summary>
        /// Builds an empty four-column table so the grid has its band and columns before any data
        /// arrives. DEPID (column 1) is hidden, and only SELECT (column 0) is editable.
        /// </summary>
        private void InitSearchGrid(UltraGridBase grid)
        {
            DataTable table = new DataTable();
            table.Columns.Add("SELECT", typeof(bool));
            table.Columns.Add("DEPID", typeof(int));
            table.Columns.Add("DEPNAME", typeof(string));
            table.Columns.Add("DEPDESCRIPTION", typeof(string));
            grid.DataSource = table;

            // One localization key per column, in column order: SELECT, DEPID, DEPNAME,
            // DEPDESCRIPTION. Adding or reordering columns needs this array changed to match.
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "DEPID", "Cmn_DepartmentName", "Cmn_Description" };
            GridControl.HideColumns(grid, 0, new int[] { 1 });
            GridControl.SetLayout(grid);

            GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });
        }
        #endregion

        #region Global Function
        /// <summary>
        /// Stores dm only after the DAL call returns, so if the query throws, the remembered filter
        /// stays as before.
        /// </summary>
        private void FillSearchGrid(SearchDepartmentDM dm)
        {
            gridSearch.DataSource = new SearchDepartmentDAL().SearchDepartment(dm);
            _searchedDepData = dm;
        }
        #endregion

        #region Localize
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            this.lblDepartmentName.Text = localizer.GetLocalizedForm("Cmn_DepartmentName");
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            // Keeps the localized department caption in a field instead of on a control.
            _depName = localizer.GetLocalizedForm("Cmn_Department");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);           

            _tooltipMgr.SetUltraToolTip(this.tbxDepartmentName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDepName"));
            _tooltipMgr.SetUltraToolTip(this.btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
        }
        #endregion

        #region Event
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The check runs on the ConvStr result. If it fails, a warning is shown, focus returns
            // to the text box, and neither the grid nor the stored filter changes.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxDepartmentName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(message);
                tbxDepartmentName.Focus();

                return;
            }

            // Passes the unconverted Text to the filter, not the ConvStr value that was validated.
            FillSearchGrid(new SearchDepartmentDM(this.tbxDepartmentName.Text));
        }
        private void SearchDepartmentForm_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(_searchedDepData);
        }
        /// <summary>
        /// Returns null when no row is selected or either prompt is not answered Yes. Otherwise it
        /// returns the DAL result. On success the grid reloads with the last filter; on failure the
        /// grid is left as it was.
        /// </summary>
        private ActionResult SearchDepartmentForm_DataDelete(ActionArgs e)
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
                message = SysVariable.Localizer.GetLocalizedMessage("Qst_Department_Delete");
                DialogResult deleteConfirmResult = StarMessageBox.Show(message);
                if (deleteConfirmResult == DialogResult.Yes)
                {
                    message = SysVariable.Localizer.GetLocalizedMessage("_Qst_Department_Delete_Relation");
                    DialogResult deleteRelationConfirmResult = StarMessageBox.Show(message);

                    if (deleteRelationConfirmResult == DialogResult.Yes)
                    {
                        List<SearchDepartmentDM> dmlist = new List<SearchDepartmentDM>();
                        for (int i = 0; i < SelectedRows.Length; i++)
                        {
                            // Builds one filter object per selected row from its id and name
                            // cells, so all chosen departments go to the DAL in one call.
                            SearchDepartmentDM dm = new SearchDepartmentDM(Func.ConvInt(SelectedRows[i].Cells["DEPID"].Value), Func.ConvStr(SelectedRows[i].Cells["DEPName"].Value));
                            dmlist.Add(dm);
                        }
                        result = new SearchDepartmentDAL().DelDepartment(dmlist);

                        if (result.IsSucceed)
                        {
                            FillSearchGrid(_searchedDepData);
                        }
                        else
                        {
                            return result;
                        }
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
            // After the base class handles the selection, reloads the grid with the latest filter
            // so it shows current data.
            FillSearchGrid(_searchedDepData);
        }
        #endregion

        private void gridSearch_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
        }

    }
}
