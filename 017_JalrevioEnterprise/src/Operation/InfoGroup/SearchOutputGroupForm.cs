/*
 * Searches output groups by name and shows them in a two-level grid, with each group row holding
 * its output rows beneath it, linked by OUTPUTGROUPID. The constructor builds the empty grid
 * schema, loads the device image list and runs a first search with a null condition. Search
 * clicks, company changes, refresh and delete all reload through FillSearchGrid, which records the
 * condition it ran in _searchedOutputGroupData so later reloads repeat it. Delete asks for
 * confirmation, sends the selected groups to the DAL and reloads on success. A double-click on a
 * group row passes its id to CrateTaskForm as a one-column table.
 */
using System;

using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    /// <summary>
    /// 정보단말기 등록 조회 Form을 관리합니다.
    /// </summary>
    public partial class SearchOutputGroupForm : BaseSearchForm
    {
        private SearchOutputGroupDAL _searchOutputGroupDal = new SearchOutputGroupDAL();
        /// <summary>
        /// Condition of the most recent FillSearchGrid call, null after construction. Refresh,
        /// successful delete, task-form sends and a company change with an unaccepted word all
        /// rerun it.
        /// </summary>
        private SearchOutputGroupDM _searchedOutputGroupData;

        /// <summary>
        /// Images keyed by ICNGROUPID text, read by FillSearchGrid for every output row, so it must
        /// be filled before the first search.
        /// </summary>
        private System.Windows.Forms.ImageList OutputImageList;

        public SearchOutputGroupForm()
        {
            InitializeComponent();
            
            SuspendLayout();
            
            // Runs before FillSearchGrid(null) below because the icon loop there indexes
            // OutputImageList.
            FillComboIcon();

            InitSearchGrid(this.gridSearch);
            FillSearchGrid(null);

            //UI 이벤트 핸들러 등록
            this.btnSearch.Click += btnSearch_Click;

            //공용 이벤트 핸들러 등록   
            this.DataRefresh += new ActionHandler(SearchOutputGroupForm_DataRefresh);
            this.DataDelete += new ActionHandlerHavingResult(SearchOutputGroupForm_DataDelete);

            // Subscribes to an application-wide event; Dispose removes this handler so the event
            // source stops holding and calling a closed form.
            SysEnv.Application.CompanyChanged += Application_CompanyChanged;
                        
            this.AcceptButton = btnSearch;
            
            ResumeLayout(false);
        }

        #region 다국어 처리
        /// <summary>
        /// 다국어 처리
        /// </summary>
        /// <param name="localizer">Interface ILocalizer</param>
        public override void Localize(Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            this.btnSearch.Text         = localizer.GetLocalizedForm("Cmn_Search");                                 //조회
            this.lblAccessGroupName.Text = localizer.GetLocalizedForm("Cmn_OutputGroupName");         //정보단말기그룹명

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
        }
        #endregion

        #region 단말기 이미지
        private void FillComboIcon()
        {
            GridComboDAL gridComboDAL = new GridComboDAL();

            // Kept in a field so each grid reload can reuse the list without building it again.
            OutputImageList = gridComboDAL.DeviceImageList("O");
        }
        #endregion

        #region 초기화
        /// <summary>
        /// 조회 그리드를 초기화 합니다.
        /// </summary>
        /// <param name="grid"></param>
        private void InitSearchGrid(UltraGrid grid)
        {
            System.Data.DataSet dataSet = new System.Data.DataSet();

            System.Data.DataTable dataTable = new System.Data.DataTable();
            System.Data.DataTable dataTable1 = new System.Data.DataTable();

            //DataTable의 컬럼을 생성합니다.
            dataTable.Columns.Add("SELECT", typeof(System.Boolean));
            dataTable.Columns.Add("OUTPUTGROUPID", typeof(System.Int32));
            dataTable.Columns.Add("CMPNAME", typeof(System.String));
            dataTable.Columns.Add("OUTPUTGROUPNAME", typeof(System.String));
            dataTable.Columns.Add("DEVICENAME", typeof(System.String));

            dataTable1.Columns.Add("SELECT", typeof(System.Boolean));
            dataTable1.Columns.Add("OUTPUTGROUPID", typeof(System.Int32));
            dataTable1.Columns.Add("OUTPUTNO", typeof(System.String));
            dataTable1.Columns.Add("BLFNAME", typeof(System.String));
            dataTable1.Columns.Add("OUTPUTNAME", typeof(System.String));
            dataTable1.Columns.Add("ICNGROUPID", typeof(int));            

            //DataTable을 DataSet에 추가한다.
            dataSet.Tables.Add(dataTable);
            dataSet.Tables.Add(dataTable1);

            // The relation turns the second table into the child band, which is why Bands[1]
            // exists for the Tag and hide calls below.
            dataSet.Relations.Add("dsOutputGroup", dataSet.Tables[0].Columns["OUTPUTGROUPID"], dataSet.Tables[1].Columns["OUTPUTGROUPID"]);

            //Grid DataSource에 DataSet을 설정
            grid.DataSource = dataSet;

            //Tag에 Caption Localize항목 위치(Resource) 설정
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject"
                                                            , "Cmn_Company", "Cmn_OutputGroupName", "Cmn_Description"
                                                            , "Cmn_HiddenObject"};
            // Caption resource keys for band 1, in the same order as its columns.
            grid.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject"
                                                            , "Cmn_OutNo", "Cmn_BuildingFloor","Cmn_OutputName"
                                                            , "Cmn_HiddenObject"};

            //Lookup grid의 컬럼을 숨기기
            GridControl.HideColumns(grid, 0, new int[] { 1 });
            // Band 1 hides SELECT, OUTPUTGROUPID and ICNGROUPID, and band 0 hides OUTPUTGROUPID.
            // The hidden cells still hold values, which delete, task-form sends and the icon loop
            // read.
            GridControl.HideColumns(grid, 1, new int[] { 0, 1, 5 });

            //Lookup grid의 DisplayLayout을 설정
            GridControl.SetLayout(grid);

            //Lookup Grid의 ReadOnly/Editable 설정
            GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });
        }
        #endregion

        /// <summary>
        /// 조회버튼 클릭 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The word is checked in its ConvStr form. If it is rejected, the message shows, focus
            // returns to the box and no search runs, so _searchedOutputGroupData keeps the
            // previous condition.
            if (!Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(this.tbxAccessGroupName.Text)))
            {
                StarMessage info = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(info);
                this.tbxAccessGroupName.Focus();
                return;
            }

            // The condition is built from the raw box text, not from the ConvStr value that was
            // validated.
            this.FillSearchGrid(new SearchOutputGroupDM(this.tbxAccessGroupName.Text));
        }

        private void FillSearchGrid(SearchOutputGroupDM searchOutputGroupData)
        {            
            // Replaces the grid contents with the DAL result for the given condition, which may be
            // null.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.gridSearch, _searchOutputGroupDal.Search(searchOutputGroupData)); 
  
            //Icon Text를 치환
            for(int i = 0; i < gridSearch.Rows.Count; i++)
            {
                // Visits the first child band of every group row. Each output's icon is looked up
                // by its ICNGROUPID as text, so ICNGROUPID 3 picks the image with key "3" and
                // places it on the OUTPUTNO cell.
                for (int k = 0; k < gridSearch.Rows[i].ChildBands[0].Rows.Count; k++)
                {
                    gridSearch.Rows[i].ChildBands[0].Rows[k].Cells["OUTPUTNO"].Appearance.Image = OutputImageList.Images[gridSearch.Rows[i].ChildBands[0].Rows[k].Cells["ICNGROUPID"].Value.ToString()];                   
                }
            }

            // Expands every group so its outputs are visible without clicking.
            gridSearch.Rows.ExpandAll(true);

            // Saved only after the grid fill and icon loop finish, so a throw earlier keeps the
            // older condition.
            _searchedOutputGroupData = searchOutputGroupData;
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // A company change reads the text box as it is now. An unaccepted word falls back to
            // the last condition that was run.
            if (Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(this.tbxAccessGroupName.Text)))
            {
                FillSearchGrid(new SearchOutputGroupDM(this.tbxAccessGroupName.Text));
            }
            else
            {
                FillSearchGrid(_searchedOutputGroupData);
            }
        }

        public ActionResult SearchOutputGroupForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;

            // The action name comes from localizing e.ActionId and fills the @@ActionName
            // placeholder of the question.
            StarMessage info = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            info.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

            System.Windows.Forms.DialogResult resultDi = StarMessageBox.Show(info);

            // Only an explicit No stops here and returns null. Any other dialog result goes on to
            // delete.
            if (resultDi == System.Windows.Forms.DialogResult.No)
            {
                return result;
            }

            System.Collections.Generic.List<DeleteOutputGroupDM> deleteOutputGroupDataList = new System.Collections.Generic.List<DeleteOutputGroupDM>();

            // One DeleteOutputGroupDM is built per selected row, with its id and name read as
            // strings from the row cells.
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                DeleteOutputGroupDM deleteOutputGroupData = new DeleteOutputGroupDM();

                deleteOutputGroupData.OutputGroupID = SelectedRows[i].Cells["OUTPUTGROUPID"].Value.ToString();
                deleteOutputGroupData.OutputGroupName = SelectedRows[i].Cells["OUTPUTGROUPNAME"].Value.ToString();

                deleteOutputGroupDataList.Add(deleteOutputGroupData);
            }

            // The whole list goes to the DAL in a single call, even when it is empty.
            result = _searchOutputGroupDal.Delete(deleteOutputGroupDataList);

            // On success the grid reloads with the last condition. On failure the result is
            // returned with the grid unchanged.
            if (result.IsSucceed)
            {
                FillSearchGrid(_searchedOutputGroupData);
                return result;
            }

            return result;
        }

        public void SearchOutputGroupForm_DataRefresh(ActionArgs e)
        {
            // Reruns the last search, so a refresh shows current data for the same condition.
            FillSearchGrid(_searchedOutputGroupData);
        }

        #region ISendFormData 멤버

        public override void SendDataToTaskForm(object selectedData)
        {
            System.Data.DataTable dataSourceTable = new System.Data.DataTable();

            dataSourceTable.Columns.Add("OUTPUTGROUPID", typeof(System.Int32));

            // Only rows in band 0 are copied below, so output rows in the selection are skipped.
            UltraGridRow[] selectedRows = selectedData as UltraGridRow[];

            #region select 로우 값 설정 : selected Row의 값들을 dataSourceTable로 copy
            foreach (UltraGridRow row in selectedRows)
            {
                if (row.Band.Index == 0)
                {
                    System.Data.DataRow newDataSourceRow = dataSourceTable.NewRow();

                    newDataSourceRow["OUTPUTGROUPID"] = row.Cells["OUTPUTGROUPID"].Value;
                    dataSourceTable.Rows.Add(newDataSourceRow);
                }
            }
            #endregion

            // Reloads the grid with the last condition before the task form opens.
            this.FillSearchGrid(_searchedOutputGroupData);

            #region 선택된 Row를 넘김
            // The table is passed as the only element of the object array.
            CrateTaskForm(new object[] { dataSourceTable /* row Data */ });
            #endregion
        }
        #endregion

        #region Grid 이벤트 핸들러

        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //Band가 0이 아니면 무시함.
            if (e.Row.Band.Index > 0)
            {
                // Double-clicks on output rows are ignored. Only group rows open the task form.
                return;
            }

            this.SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }        
        #endregion

        #region Form 오버라이드
        protected override void Dispose(bool disposing)
        {
            // Removed before base disposal so company changes no longer reach this form.
            SysEnv.Application.CompanyChanged -= Application_CompanyChanged;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion        
    }
}
