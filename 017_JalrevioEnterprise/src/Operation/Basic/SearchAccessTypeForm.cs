using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Lists access types by name (AccessTypeDAL.SearchAccType) and deletes the ticked ones (SearchDelete), as
    /// SearchPositionForm does for positions.
    /// </summary>
    public partial class SearchAccessTypeForm : BaseSearchForm
    {
        private string _searchedAccTypeName;

        public SearchAccessTypeForm() : base()
        {
            InitializeComponent();

            // Event
            btnSearch.Click += new EventHandler(btnSearch_Click);

            DataDelete += new ActionHandlerHavingResult(SearchAccessTypeForm_DataDelete);
            DataRefresh += new ActionHandler(SearchAccessTypeForm_DataRefresh);

            // Search Grid init
            InitSearchGrid(gridSearch);

            FillSearchGrid(null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region private void InitSearchGrid(UltraGridBase grid){}
        private void InitSearchGrid(UltraGridBase grid)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SELECT", typeof(bool));
            dt.Columns.Add("ACCTYPEID", typeof(int));
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("ACCTYPENAME", typeof(string));
            dt.Columns.Add("DESCRIPTION", typeof(string));

            grid.DataSource = dt;
            // One localization key per column, in the order of the DataTable columns above.
            grid.DisplayLayout.Bands[0].Tag = "Cmn_Select,ACCTYPEID,CMPID,Cmn_AccessTypeName,Cmn_Description".Split(',');

            GridControl.HideColumns(grid, 0, new int[] { 1, 2 });
            GridControl.SetLayout(grid);
            GridControl.SetColumnEditable(true, grid, 0, 0);
        }
        #endregion

        #region private void FillSearchGrid(){}
        private void FillSearchGrid(string accTypeName)
        {
            gridSearch.DataSource = new AccessTypeDAL().SearchAccType(accTypeName);
            // Refresh, delete and SendDataToTaskForm repeat the last search.
            _searchedAccTypeName = accTypeName;
        }
        #endregion

        #region public override void Localize(ILocalizer localizer){}
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            lblAccTypeName.Text = localizer.GetLocalizedForm("Cmn_AccessTypeName");
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
            _tooltipMgr.SetUltraToolTip(tbxAccTypeName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxAccessTypeName"));
            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
        }
        #endregion

        #region private void btnSearch_Click(object sender, EventArgs e){}
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (Func.SearchWordValidate(Func.ConvStr(tbxAccTypeName.Text)) == false)
            {
                StarMessage strMsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(strMsg);
                tbxAccTypeName.Focus();
                return;
            }
            FillSearchGrid(tbxAccTypeName.Text);
        }
        #endregion

        #region private void SearchAccessTypeForm_DataRefresh(ActionArgs e){}
        private void SearchAccessTypeForm_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(_searchedAccTypeName);
        }
        #endregion

        #region private ActionResult SearchAccessTypeForm_DataDelete(ActionArgs e){}
        /// <summary>
        /// Returns null when nothing is ticked or when either question is not answered Yes; otherwise the DAL's
        /// result, the grid being filled again on success.
        /// </summary>
        private ActionResult SearchAccessTypeForm_DataDelete(ActionArgs e)
        {
            ActionResult rt = null;
            StarMessage strMsg;
            if (SelectedRows.Length == 0)
            {
                strMsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(strMsg);
            }
            else
            {
                strMsg = SysVariable.Localizer.GetLocalizedMessage("Qst_AccessType_Delete");
                DialogResult result = StarMessageBox.Show(strMsg);
                if (result == DialogResult.Yes)
                {
                    // The DAL sets the cardholders of a deleted access type to none (-1).
                    strMsg = SysVariable.Localizer.GetLocalizedMessage("_Qst_AccessType_Delete_Relation");
                    DialogResult userResult = StarMessageBox.Show(strMsg);

                    if (userResult == DialogResult.Yes)
                    {
                        List<AccessTypeDM.stAccessTypeDM> accTypeList = new List<AccessTypeDM.stAccessTypeDM>();

                        for (int i = 0; i < SelectedRows.Length; i++)
                        {
                            AccessTypeDM.stAccessTypeDM accType = new AccessTypeDM.stAccessTypeDM();
                            accType._AcctypeId = Func.ConvInt(SelectedRows[i].Cells["ACCTYPEID"].Value);
                            accType._AcctypeName = Func.ConvStr(SelectedRows[i].Cells["ACCTYPENAME"].Value);
                            accTypeList.Add(accType);
                        }

                        rt = new AccessTypeDAL().SearchDelete(accTypeList);
                        if (rt.IsSucceed)
                        {
                            FillSearchGrid(_searchedAccTypeName);
                        }
                    }
                }
            }
            return rt;
        }
        #endregion

        #region public override void SendDataToTaskForm(object selectedData){}
        public override void SendDataToTaskForm(object selectedData)
        {
            base.SendDataToTaskForm(selectedData);
            // The grid is searched again with the last name, so it shows current rows.
            FillSearchGrid(_searchedAccTypeName);
        }
        #endregion
    }
}
