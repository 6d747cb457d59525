/*
 * A title search screen shows matching titles in a grid and lets the user delete selected ones.
 * The constructor wires the search button and the inherited DataDelete and DataRefresh actions,
 * builds the grid's column schema and layout, then loads it once with a null filter. A search
 * validates the typed text, wraps it in a SearchTitleDM and asks SearchTitleDAL for rows. The last
 * filter used is kept in _searchedTtlData, so refresh, delete and SendDataToTaskForm all reload
 * the grid with that same query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Functions.Form;
using Jalrevio.Functions;
using Jalrevio.Forms;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;

    //======================================================================
    //      파 일 명  : SearchTitle.cs
    //      모 듈  명  : SearchTitle
    //
    //      설    명  : 타이틀 검색 폼 입니다.
    //======================================================================
namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// 타이틀 검색 폼
    /// </summary> 
    public partial class SearchTitleForm : BaseSearchForm
    {
        #region >> Global Variables

        /// <summary>
        /// Filter from the most recent grid load; null until a search succeeds, which the initial
        /// load also passes.
        /// </summary>
        private SearchTitleDM _searchedTtlData;

        private string _ttlName = string.Empty;

        #endregion
        /// <summary>
        /// SearchTitleForm 생성자
        /// </summary>
        public SearchTitleForm()
        {
            // Designer controls must exist before the handlers below attach to btnSearch and
            // gridSearch.
            InitializeComponent();

            // Event Handling
            // 조회
            this.btnSearch.Click += new EventHandler(btnSearch_Click);

            // Double Click
            this.gridSearch.DoubleClickRow += new DoubleClickRowEventHandler(gridSearch_DoubleClickRow);
            
            // DataDelete
            DataDelete += new ActionHandlerHavingResult(SearchTitleForm_DataDelete);
            // DataRefresh
            DataRefresh += new ActionHandler(SearchTitleForm_DataRefresh);

            // The schema and layout are set before the first fill so the grid is configured when
            // real rows arrive.
            InitSearchGrid(gridSearch);
            FillSearchGrid(null);
        }

        /// <summary>
        /// Gives the grid an empty four-column table, then applies hiding, layout and editability
        /// by column index: 0 is SELECT, 1 is TTLID.
        /// </summary>
        private void InitSearchGrid(UltraGridBase grid)
        {
            DataTable _dt = new DataTable();

            _dt.Columns.Add("SELECT", typeof(System.Boolean));  // 선택여부
            _dt.Columns.Add("TTLID", typeof(System.Int32));     // 타이틀 ID
            _dt.Columns.Add("TTLNAME", typeof(System.String));  // 타이틀명
            _dt.Columns.Add("TTLDESCRIPTION", typeof(System.String));   // 설명

            // Binding the empty table first lets the column layout be set up before any data is
            // loaded.
            grid.DataSource = _dt;

            // One localization key per column, in the same order as the columns added above.
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "TTLID", "Cmn_TitleName", "Cmn_Description" };

            // 숨길 Column List
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 0, new int[] { 1 });

            // 그리드 레이아웃 구성
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid);

            // 편집
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });
        }

        /// <summary>
        /// Replaces the grid's data with the DAL result for dm, then remembers dm for later
        /// reloads.
        /// </summary>
        private void FillSearchGrid(SearchTitleDM dm)
        {
            gridSearch.DataSource = new SearchTitleDAL().SearchTitle(dm);

            this._searchedTtlData = dm;
        }

        /// <summary>
        /// 다국어 지원
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            // The base form is localized first, then this form's own label, button, grid headers
            // and tooltips.
            base.Localize(localizer);

            this.lblTitleName.Text = localizer.GetLocalizedForm("Cmn_TitleName");

            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

            this._ttlName = localizer.GetLocalizedForm("Cmn_Title");

            // displayLayout 다국어 지원 처리함수
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridSearch);

            // ToolTip... 
            this._tooltipMgr.SetUltraToolTip(this.tbxTitleName, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxTitName"));
            this._tooltipMgr.SetUltraToolTip(this.btnSearch, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
        }

        // 검색버튼 클릭
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Blank or badly formatted text stops the search here; the grid and the stored filter
            // stay unchanged and focus returns to the text box.
            if (!Func.SearchWordValidate(Func.ConvStr(this.tbxTitleName.Text)))
            {
                StarMessage warnMsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(warnMsg);

                this.tbxTitleName.Focus();

                return;
            }

            // The raw text box value is passed, not the converted string used for validation.
            SearchTitleDM dm = new SearchTitleDM(this.tbxTitleName.Text);

            // 그리드를 세팅
            this.FillSearchGrid(dm);
        }

        // 데이터 새로, 고침
        private void SearchTitleForm_DataRefresh(ActionArgs e)
        {
            // 그리드를 세팅
            this.FillSearchGrid(this._searchedTtlData);
        }

        // 데이터 삭제
        private ActionResult SearchTitleForm_DataDelete(ActionArgs e)
        {
            // Stays null when no row is selected or either prompt is declined, so the caller gets
            // null for those cases.
            ActionResult sr = null;
            StarMessage msg;

            if (this.SelectedRows.Length == 0)
            {
                msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(msg);
            }
            else
            {
                msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Title_Delete");
                DialogResult result = StarMessageBox.Show(msg);
                if (result == DialogResult.Yes)
                {
                    // Deletion needs a second Yes to this related-data prompt after the first
                    // confirmation.
                    msg = SysVariable.Localizer.GetLocalizedMessage("_Qst_Title_Delete_Relation");
                    DialogResult revokeResult = StarMessageBox.Show(msg);
                    if (revokeResult == DialogResult.Yes)
                    {
                        List<SearchTitleDM> dmList = new List<SearchTitleDM>();

                        // Each selected row contributes one model built from its TTLID and name
                        // cells.
                        for (int i = 0; i < this.SelectedRows.Length; i++)
                        {
                            SearchTitleDM dm = new SearchTitleDM(Func.ConvInt(this.SelectedRows[i].Cells["TTLID"].Value),
                                                                 Func.ConvStr(this.SelectedRows[i].Cells["TTLName"].Value));
                            dmList.Add(dm);
                        }

                        // 삭제 쿼리 실행
                        sr = new SearchTitleDAL().DelTitle(dmList);
                        // Only a successful delete reloads the grid with the last filter; a failed
                        // result goes back unchanged and the grid keeps its old rows.
                        if (sr.IsSucceed)
                        {// 성공시 그리드 Reload
                            // 그리드를 세팅
                            this.FillSearchGrid(this._searchedTtlData);
                        }
                        else
                        {
                            return sr;
                        }
                    }
                }
            }

            return sr;
        }

        #region >> Overrides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// After the base class handles the selection, the grid is reloaded with the last filter so
        /// it shows current data.
        /// </summary>
        public override void SendDataToTaskForm(object selectedData)
        {
            base.SendDataToTaskForm(selectedData);

            // 그리드를 세팅
            this.FillSearchGrid(this._searchedTtlData);
        }
        #endregion

        #region >> Grid Event Handler

        private void gridSearch_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
        }

        #endregion

        #region >> Etc.

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts; it is disposed only on an explicit Dispose,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
