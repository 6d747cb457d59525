/*
 * Search form that lists in-room groups in a two-level grid, where each group row holds its member
 * rooms as child rows. The constructor first builds an empty parent/child DataSet, which fixes the
 * grid's bands, column label keys, hidden columns and editability. It then loads data through
 * RegInRoomDAL with no search word. The last search filter is kept in _searchedinroomData, so
 * refresh, delete and company-change reloads reuse the same filter. Double-clicking a top-band row
 * sends it to the task form, and delete collects ids from the selected rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Operation.Additional.InRoomManagement
{
    public partial class SearchInRoom : BaseSearchForm
    {
        #region Field Variables
        /// <summary>
        /// Filter from the last FillSearchGrid call. Null means no search word was given, and every
        /// later reload passes this value back.
        /// </summary>
        SearchInRoomDM _searchedinroomData;
        #endregion

        #region Properties

        /// <summary>
        /// Read on every access rather than cached, so a reload after a company switch queries the
        /// new company.
        /// </summary>
        private int m_CmpID
        {
            get
            {
                return SysEnv.Application.CompanyId;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// 생성자 습니다.
        /// </summary>
        public SearchInRoom()
        {
            // Must run first, because the handlers below attach to controls created here.
            InitializeComponent();

            gridSearch.Layout += new LayoutEventHandler(gridSearch_Layout);
            btnSearch.Click += new EventHandler(btnSearch_Click);

            DataRefresh += new ActionHandler(Tool_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(Tool_DataDelete);
            // The Dispose override removes this same handler, so a disposed form no longer reloads
            // on company changes.
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);

            gridSearch.DoubleClickRow += new DoubleClickRowEventHandler(gridSearch_DoubleClickRow);

            // Runs before FillSearchGrid so both bands, their tags and the hidden and editable
            // settings exist before real data arrives.
            InitSearchGrid(gridSearch);
            FillSearchGrid(null);
        }
        #endregion

        #region Localize
        /// <summary>
        /// 폼을 다국어 지원모드로 전환합니다.
        /// </summary>
        /// <param name="localizer">ILacalize를 상속받은 다국어 지원 객체입니다.</param>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            lblSearchName.Text = localizer.GetLocalizedForm("Cmn_RoomName");
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// 검색그리드를 초기화합니다.
        /// </summary>
        /// <param name="grid"></param>
        private void InitSearchGrid(UltraGridBase grid)
        {
            DataSet ds = new DataSet("InRoom");
            DataTable dt_Parent = new DataTable("RoomGroup");
            DataTable dt_Child = new DataTable("RoomList");

            // Column order matters: the band Tag arrays, HideColumns and SetColumnEditable all
            // address columns by position. Here column 0 is SELECT and column 1 is InROMID.
            dt_Parent.Columns.Add("SELECT", typeof(bool));
            dt_Parent.Columns.Add("InROMID", typeof(int));
            dt_Parent.Columns.Add("INROMNM", typeof(string));
            dt_Parent.Columns.Add("DS", typeof(string));

            // Child band: columns 0 and 1 (INROMID, ROMID) are hidden later, and all six columns
            // are made read-only.
            dt_Child.Columns.Add("INROMID", typeof(int));
            dt_Child.Columns.Add("ROMID", typeof(int));
            dt_Child.Columns.Add("ROMNM", typeof(string));
            dt_Child.Columns.Add("BLDNAME", typeof(string));
            dt_Child.Columns.Add("FLRNAME", typeof(string));
            dt_Child.Columns.Add("DS", typeof(string));

            ds.Tables.Add(dt_Parent);
            ds.Tables.Add(dt_Child);

            // DataColumnCollection falls back to a case-insensitive name match, so "InRomID"
            // resolves to InROMID and INROMID. This relation is what makes the grid expose
            // Bands[1].
            ds.Relations.Add("dsLoop", ds.Tables[0].Columns["InRomID"], ds.Tables[1].Columns["InRomID"]);

            grid.DataSource = ds;

            // One localization key per column, matched by position. For example,
            // "Cmn_HiddenObject" sits over InROMID, which is hidden just below.
            grid.DisplayLayout.Bands[0].Tag = new String[] { "Cmn_Select",
                                                             "Cmn_HiddenObject",
                                                             "Cmn_InRoomName",
                                                             "Cmn_Description" };
            grid.DisplayLayout.Bands[1].Tag = new String[] { "Cmn_HiddenObject",
                                                             "Cmn_HiddenObject",
                                                             "Cmn_RoomName", 
                                                             "Cmn_BuildingName", 
                                                             "Cmn_FloorName", 
                                                             "Cmn_Description" };
            
            // Band 0 hides index 1 (InROMID); band 1 hides indexes 0 and 1 (INROMID, ROMID).
            GridControl.HideColumns(grid, 0, 1);
            GridControl.HideColumns(grid, 1, 0, 1);           
            GridControl.SetLayout(grid);

            // Only the SELECT check box in the top band stays editable.
            GridControl.SetColumnEditable(true, grid, 0, 0);
            GridControl.SetColumnEditable(false, grid, 1, 0, 1, 2, 3, 4, 5);
        }

        /// <summary>
        /// gridSearch_Layout 이벤트로 짝수 Row 의 배경색을 흰색으로 갱신합니다.
        /// </summary>
        private void gridSearch_Layout(object sender, LayoutEventArgs e)
        {
            // Only top-band rows are visited, so child rows are untouched. Rows with index 0, 2, 4
            // and so on are set to white, and odd rows keep the layout's colour.
            foreach (UltraGridRow row in gridSearch.Rows)
            {
                if ((row.Index % 2) == 0)
                    row.Appearance.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// 검색그리드를 채웁니다.
        /// </summary>
        /// <param name="dm">SearchDM 클래스 객체 로서 검색 단어가 포함된 DM 입니다.</param>
        /// <remarks>
        /// DM이 null값이 아닐 경우 검색단어가 있는 로우만 채우개 됩니다.
        /// </remarks>
        private void FillSearchGrid(SearchInRoomDM dm)
        {
            // The filter is stored after the load, so later refreshes repeat exactly this query.
            gridSearch.DataSource = new RegInRoomDAL().Search(m_CmpID, dm);
            _searchedinroomData = dm;
        }
        #endregion

        #region Event Methods
        /// <summary>
        /// DataRefresh를 발생 합니다.
        /// </summary>
        public void Tool_DataRefresh(ActionArgs e)
        {
            this.FillSearchGrid(_searchedinroomData);
        }

        /// <summary>
        /// btnSearch_Click 이벤트를 발생합니다.
        /// 그리드에 해당 검색단어가 포함된 데이터만 표시 합니다.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Validation checks the converted text, but the DM below is built from the raw Text.
            // On failure the grid keeps its previous contents and filter.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxSearchName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                Jalrevio.Forms.StarMessageBox.Show(message);
                tbxSearchName.Focus();
                return;
            }

            this.FillSearchGrid(new SearchInRoomDM(tbxSearchName.Text));
        }

        /// <summary>
        /// DataDelete 처리를 담당 합니다.
        /// </summary>
        /// <param name="e">액션인수 입니다.</param>
        /// <returns>액션결과를 반환합니다.</returns>
        public ActionResult Tool_DataDelete(ActionArgs e)
        {
            // Cells[1] is the hidden InROMID column of the top band. An empty selection gives an
            // empty array.
            int[] InRoomId = new int[SelectedRows.Length];

            for (int i = 0; i < SelectedRows.Length; i++)
                InRoomId[i] = Convert.ToInt32(SelectedRows[i].Cells[1].Value);

            ActionResult result = new RegInRoomDAL().Delete(InRoomId, m_CmpID);
            // Reloads with the current filter whatever the delete result was, and the result is
            // then handed back to the caller.
            FillSearchGrid(_searchedinroomData);

            return result;
        }

        /// <summary>
        /// CompanyChanged 이벤트를 발생 합니다.
        /// </summary>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            FillSearchGrid(_searchedinroomData);
        }

        /// <summary>
        /// 그리드를 마우스 더블클릭시 해당 로우에 대한 DM으로의 변환및 전송을 담당 합니다.
        /// </summary>
        private void gridSearch_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Band 0 holds the groups; double-clicks on child room rows are ignored.
            if (e.Row.Band.Index > 0)
                return;
            
            SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }

        /// <summary>
        /// Adds nothing beyond the base load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        #endregion
    }
}
