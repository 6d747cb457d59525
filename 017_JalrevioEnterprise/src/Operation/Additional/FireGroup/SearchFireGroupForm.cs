/*
 * Provides a search screen for fire groups, whose grid shows each fire group with its doors nested
 * beneath it. The constructor sets up the grid and loads it, and the search button, Refresh and
 * Delete actions all reload it through FillSearchGrid. _searchedFireGroupData holds the last
 * criteria that FillSearchGrid used, so Refresh, Delete and SendDataToTaskForm reload with those
 * criteria and not with the current box contents. DoorImageList must be filled before any fill,
 * because door cells take their icons from it. Selected fire group rows become a FIRID table that
 * is handed to a task form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using Jalrevio.Functions;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;
using LocalizeForm = Jalrevio.Functions.Form.Localize;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.Operation.Additional.FireGroup
{
    public partial class SearchFireGroupForm : BaseSearchForm
    {    
        /// <summary>
        /// One data access instance is shared by every search and delete on this screen.
        /// </summary>
        SearchFireGroupDAL  _searchFireGroupDal = new SearchFireGroupDAL();
        /// <summary>
        /// Starts as null, because the constructor's first fill passes null criteria, so a Refresh
        /// before any search repeats that null search.
        /// </summary>
        private SearchFireGroupDM _searchedFireGroupData;
        /// <summary>
        /// Door icons, looked up by the ICNGROUPID value of each door row as a string.
        /// </summary>
        private ImageList DoorImageList;

        public SearchFireGroupForm()
        {
            InitializeComponent();

            this.SuspendLayout();
            // Must run before FillSearchGrid, which reads DoorImageList for every door row.
            FillDoorImageList();
            // The schema, band tags and hidden columns are set up before any data is bound.
            InitSearchGrid(gridSearch);
            FillSearchGrid(null);

            btnSearch.Click += new EventHandler(btnSearch_Click);                            //검색버튼이벤트

            DataRefresh += new ActionHandler(SearchFireGroupForm_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(SearchFireGroupForm_DataDelete);

            // Pressing Enter on the form runs the search.
            this.AcceptButton = btnSearch;
            this.ResumeLayout(false);
        }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            lblFireGroupName.Text = localizer.GetLocalizedForm("Cmn_FireGroupName");
            lblBuildingFloor.Text = localizer.GetLocalizedForm("Cmn_BuildingFloor");

            // Keeps the current floor selection across the refill below, so a language change does
            // not reset it; with no selection, "0" is restored.
            string selectedValue = cmbBuildingFloor.Value == null ? "0" : cmbBuildingFloor.Value.ToString();
            FillBuildingFloor();
            cmbBuildingFloor.Value = selectedValue;


            LocalizeForm.LocalizeGrid(localizer, gridSearch);

            _tooltipMgr.SetUltraToolTip(tbxFireGroupName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxFireGroupName"));
            _tooltipMgr.SetUltraToolTip(cmbBuildingFloor, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBF"));
            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
        }

        private void FillBuildingFloor()
        {
            ListControl.SetControlData(cmbBuildingFloor, new SearchFireGroupDAL().GetBuildingFloorList());
        }


        /// <summary>
        /// 출입문 이미지리스트
        /// </summary>
        private void FillDoorImageList()
        {
            // Images are looked up by key in FillSearchGrid, so each ICNGROUPID value needs a
            // matching key here.
            DoorImageList = new GridComboDAL().DeviceImageList("D");
        }

        /// <summary>
        /// 검색 그리드 초기화
        /// </summary>
        private void InitSearchGrid(UltraGrid grid)
        {
            DataSet ds = new DataSet();
            DataTable dtAndGate = new DataTable();
            DataTable dtDoor    = new DataTable();
            

            // Column order matters, because the hiding, fixed headers and editable settings below
            // refer to columns by index, not by name.
            dtAndGate.Columns.Add("SELECT", typeof(bool));
            dtAndGate.Columns.Add("FIRID", typeof(string));
            dtAndGate.Columns.Add("BLFNAME", typeof(string));
            dtAndGate.Columns.Add("FIRNAME", typeof(string));
            dtAndGate.Columns.Add("INPUTNAME", typeof(string));
            dtAndGate.Columns.Add("SITENAME", typeof(string));
            dtAndGate.Columns.Add("LOOPNAME", typeof(string));
            dtAndGate.Columns.Add("DEVICENAME", typeof(string));

            dtDoor.Columns.Add("SELECT", typeof(bool));
            dtDoor.Columns.Add("FIRID", typeof(string));
            dtDoor.Columns.Add("DOORID", typeof(int));
            dtDoor.Columns.Add("BLFNAME", typeof(string));
            dtDoor.Columns.Add("DOORNAME", typeof(string));
            dtDoor.Columns.Add("ICNGROUPID", typeof(int));
           

            
            ds.Tables.Add(dtAndGate);
            ds.Tables.Add(dtDoor);

            // Relating parent FIRID to child FIRID makes the door table appear as band 1, nested
            // under each fire group row.
            ds.Relations.Add("dsFireGroup", ds.Tables[0].Columns["FIRID"], ds.Tables[1].Columns["FIRID"]);

            grid.DataSource = ds;

            // The localization keys are matched to columns by position, so these arrays must
            // change together with the column lists above.
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_BuildingFloor", "Cmn_FireGroupName", "Cmn_InputName", "Cmn_SiteName", "Cmn_LoopName", "Cmn_DeviceName", "Cmn_Description", "Cmn_HiddenObject" };
            grid.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_BuildingFloor", "Cmn_DoorName", "Cmn_HiddenObject" };

            // Band 0 hides index 1 (FIRID). Band 1 hides 0, 1, 2 and 5 (SELECT, FIRID, DOORID,
            // ICNGROUPID), which leaves BLFNAME and DOORNAME visible.
            GridControl.HideColumns(grid, 0, new int[] { 1 });
            GridControl.HideColumns(grid, 1, new int[] { 0, 1, 2, 5 });

            grid.DisplayLayout.UseFixedHeaders = true;
            // SELECT, FIRID, BLFNAME and FIRNAME stay pinned while the grid scrolls sideways.
            grid.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;
            grid.DisplayLayout.Bands[0].Columns[1].Header.Fixed = true;
            grid.DisplayLayout.Bands[0].Columns[2].Header.Fixed = true;
            grid.DisplayLayout.Bands[0].Columns[3].Header.Fixed = true;


            GridControl.SetLayout(grid);

            // Only the SELECT checkbox columns (index 0) are editable in both bands.
            GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });
            GridControl.SetColumnEditable(true, grid, 1, new int[] { 0 });
        }
        #region 이벤트메서드

        /// <summary>
        /// 검색버튼이벤트
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Bad search text shows a warning and returns focus to the box, and the previous
            // results stay in the grid.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxFireGroupName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(message);
                tbxFireGroupName.Focus();
                return;
            }
            FillSearchGrid(new SearchFireGroupDM(tbxFireGroupName.Text, cmbBuildingFloor.Value.ToString()));
        }
       #endregion

        /// <summary>
        /// 그리드에 검색된 결과 DM을 넣어준다.
        /// </summary>
        private void FillSearchGrid(SearchFireGroupDM searchFireGroupData)
        {
            // Replaces the grid contents with the search result; icons are then set row by row,
            // since rebinding the data drops them.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSearch, _searchFireGroupDal.Search(searchFireGroupData));
            
            for (int i = 0; i < gridSearch.Rows.Count; i++)
            {
                gridSearch.Rows[i].Cells["SITENAME"].Appearance.Image = SysResource.GetBitmapByName("mn_siteset.png");
                gridSearch.Rows[i].Cells["LOOPNAME"].Appearance.Image = SysResource.GetBitmapByName("mn_loopset.png");
                gridSearch.Rows[i].Cells["DEVICENAME"].Appearance.Image = SysResource.GetBitmapByName("mn_deviceset.png");



                // Door rows sit in ChildBands[0]; a door with ICNGROUPID 4 gets the image stored
                // under the key "4".
                for (int j = 0; j < gridSearch.Rows[i].ChildBands[0].Rows.Count; j++)
                {
                    gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["DOORNAME"].Appearance.Image = DoorImageList.Images[gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["ICNGROUPID"].Value.ToString()];
                }
            }

            // Stored only after a fill, so later reloads repeat the last criteria that were used.
            _searchedFireGroupData = searchFireGroupData;
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // Searches with the current text box and combo values, not with the stored criteria.
            FillSearchGrid(new SearchFireGroupDM(tbxFireGroupName.Text, cmbBuildingFloor.Value.ToString()));
        }

        #region Action_Data

        public ActionResult SearchFireGroupForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;
            StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            DialogResult dr = StarMessageBox.Show(message);

            // Only an explicit No cancels and returns null; every other answer goes on to delete.
            if (dr == DialogResult.No) return result;       //직접 No를 눌렀을때

            List<DeleteFireGroupDM> list = new List<DeleteFireGroupDM>();

            // Holds the most recent fire group row met while going through SelectedRows.
            UltraGridRow FireGroupRow = null;
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                DeleteFireGroupDM data = new DeleteFireGroupDM();
                if (SelectedRows[i].Band.Index == 0)
                {
                    FireGroupRow = SelectedRows[i];
                    data.Gubun = "F";
                    data.FireGroupID = SelectedRows[i].Cells["FIRID"].Value.ToString();
                    data.FireGroupName = SelectedRows[i].Cells["FIRNAME"].Value.ToString();
                    list.Add(data);
                    continue;
                }
                if (SelectedRows[i].Band.Index == 1)
                {
                    // A door is skipped only when its parent is the most recent fire group row
                    // seen. For a selection of [G1, a door of G1, a door of G2] the list becomes
                    // F:G1 and D:(door of G2).
                    if (SelectedRows[i].ParentRow != FireGroupRow)
                    {
                        data.Gubun = "D";
                        data.FireGroupID = SelectedRows[i].Cells["FIRID"].Value.ToString();
                        data.DoorID = SelectedRows[i].Cells["DOORID"].Value.ToString();
                        list.Add(data);
                    }
                }
            }

            // On success the grid reloads with the stored criteria; on failure it is left as is.
            // The result is returned either way.
            result = _searchFireGroupDal.Delete(list);
            if (result.IsSucceed)
            {
                FillSearchGrid(_searchedFireGroupData);
                return result;
            }

            return result;
        }

        /// <summary>
        /// Reloads using the last criteria, not the values now in the controls.
        /// </summary>
        public void SearchFireGroupForm_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(_searchedFireGroupData);
        }
        #endregion

        #region Function

        /// <summary>
        /// 선택된 값(DataTable)을 본 화면에 보고 있는 폼으로 보내준다.
        /// </summary>
        public override void SendDataToTaskForm(object selectedData)
        {
            // Builds a one-column FIRID table from the selected fire group rows; door rows are
            // skipped.
            DataTable dt = new DataTable();
            dt.Columns.Add("FIRID", typeof(string));

            foreach (UltraGridRow row in selectedData as UltraGridRow[])
            {
                if (row.Band.Index != 0) continue;

                DataRow dr = dt.NewRow();
                dr["FIRID"] = row.Cells["FIRID"].Value;
                dt.Rows.Add(dr);
            }
            // The grid is reloaded before the task form opens, and the table is passed as the only
            // item of the argument array.
            FillSearchGrid(_searchedFireGroupData);
            CrateTaskForm(new object[] { dt });
        }

        /// <summary>
        /// 그리드의 더블클릭 이벤트 핸들러
        /// </summary>
        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking a door row does nothing; a fire group row is sent as a one-row
            // selection.
            if (e.Row.Band.Index > 0) return;
            SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }

        #endregion
    }
}
