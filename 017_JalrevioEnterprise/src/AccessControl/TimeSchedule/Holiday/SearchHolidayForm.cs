/*
 * Lists holiday groups, each with its holidays, in a two-level grid, and lets the user filter by
 * group name, open a group or delete the selected groups. The constructor first builds an empty
 * parent/child DataSet schema on gridSearch. It then loads rows through FillGridSearch, which
 * replaces the grid's DataSource with whatever RegHolidayDAL.SearchHolidayManagement returns.
 * _holManagementName holds the last accepted search text: the search button sets it, and refresh,
 * delete and sending a row to the edit form all reload the grid with it.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;
using Jalrevio.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Infragistics.Win;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Localization;
using System.Drawing;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday
{
    public class SearchHolidayForm : BaseSearchForm
    {
        /// <summary>
        /// Shared data access object used by FillGridSearch for every reload.
        /// </summary>
        private RegHolidayDAL holidayDAL = new RegHolidayDAL();

        /// <summary>
        /// Last search text that passed validation, trimmed at the end. It stays null until the
        /// first valid search, so the constructor's initial fill passes null.
        /// </summary>
        private string _holManagementName;

        /// <summary>
        /// Only disposed when non-null; see Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Control 영역 선언

        private Infragistics.Win.Misc.UltraLabel lblHolidayManagementName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxHolidayManagementName;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #endregion

        #region 생성자 및 초기화

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public SearchHolidayForm()
        {
            InitializeComponent();
            // Layout stays suspended while handlers are wired and the first data load runs.
            // ResumeLayout(false) below ends the suspension without forcing an immediate layout
            // pass.
            this.SuspendLayout();

            // 그리드 행 배경색 설정
            gridSearch.Layout += new LayoutEventHandler(gridSearch_Layout);

            // 조회 버튼 클릭 이벤트
            btnSearch.Click += btnSearch_Click;

            // 새로고침 이벤트
            DataRefresh += new ActionHandler(SearchHolidayForm_DataRefresh);

            // 삭제 이벤트
            DataDelete += new ActionHandlerHavingResult(SearchHolidayForm_DataDelete);

            this.AcceptButton = btnSearch;

            // 초기화
            InitializeForFirst();

            // 그리드 조회
            FillGridSearch(_holManagementName);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// 한 번만 초기화해야되는 부분을 초기화
        /// </summary>
        private void InitializeForFirst()
        {
            // 그리드
            InitGridSearch();
        }

        /// <summary>
        /// 검색 그리드를 초기화
        /// </summary>
        private void InitGridSearch()
        {
            UltraGrid grid = gridSearch;

            // Dataset 초기화
            DataSet ds = new DataSet("DSHolidayManagement");

            // Table 초기화
            DataTable dtMain = new DataTable("TABLE_HolidayManagement");
            DataTable dtDetail = new DataTable("TABLE_Holiday");

            // Columns 정의
            dtMain.Columns.Add("SELECT", typeof(bool));
            // SELECT is column 0 of band 0, the column that SetColumnEditable and
            // OnGridDoubleClickRow refer to by index.
            dtMain.Columns.Add("HOLGRPID", typeof(int));
            dtMain.Columns.Add("HOLGRPNAME", typeof(string));
            dtMain.Columns.Add("HOLGRPDESCRIPTION", typeof(string));

            // HOLGRPID in the detail table is the child key that links each holiday to its group
            // row.
            dtDetail.Columns.Add("HOLID", typeof(int));
            dtDetail.Columns.Add("HOLGRPID", typeof(int));
            dtDetail.Columns.Add("HOLNAME", typeof(string));
            dtDetail.Columns.Add("HOLDATE", typeof(System.DateTime));
            dtDetail.Columns.Add("HOLDESCRIPTION", typeof(string));

            // Add order matters because the relation below looks the tables up as Tables[0] and
            // Tables[1].
            ds.Tables.Add(dtMain);
            ds.Tables.Add(dtDetail);

            // With default constraints, this relation requires HOLGRPID to be unique in the group
            // table and each holiday's HOLGRPID to match an existing group. It is also what gives
            // the grid a second band, so Bands[1] exists below.
            ds.Relations.Add("dsHolidayManagement", ds.Tables[0].Columns["HOLGRPID"],
                ds.Tables[1].Columns["HOLGRPID"]);

            // Grid Datasource 연결
            grid.DataSource = ds;

            // 그리드 컬럼 가공
            grid.DisplayLayout.Bands[0].Tag = new string[]
            {
                "Cmn_Select", "Cmn_HolidayManagementId", "Cmn_HolidayManagementName", "Cmn_Description", "Cmn_HiddenObject"
            };

            grid.DisplayLayout.Bands[1].Tag = new string[]
            {
                "Cmn_HolidayManagementId", "Cmn_HolidayManagementId", "Cmn_HolidayName", "Cmn_Date",
                "Cmn_Description"
            };

            ColumnsCollection clmsMain = grid.DisplayLayout.Bands[0].Columns;
            ColumnsCollection clmsDetail = grid.DisplayLayout.Bands[1].Columns;

            // The id columns are hidden but kept in the data, because the delete handler reads
            // HOLGRPID from the selected rows.
            clmsMain["HOLGRPID"].Hidden = true;

            clmsDetail["HOLGRPID"].Hidden = true;
            clmsDetail["HOLID"].Hidden = true;

            GridControl.SetLayout(grid);
            // Called with band 0 and column index 0, which is the SELECT column defined above.
            GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });
        }

        #endregion

        #region 이벤트

        /// <summary>
        /// 짝수 행의 배경색을 설정
        /// </summary>
        private void gridSearch_Layout(object sender, LayoutEventArgs e)
        {
            // Each row whose Index is even (0, 2, 4…) is tinted Lavender and each odd one (1, 3…)
            // is reset to Color.Empty. The reset means a row that moves from an even to an odd
            // index after a reload does not keep its old tint.
            foreach (UltraGridRow row in gridSearch.Rows)
            {
                if ((row.Index % 2) == 0)
                {
                    row.Appearance.BackColor = Color.Lavender;
                }
                else
                {
                    row.Appearance.BackColor = Color.Empty;
                }
            }
        }

        /// <summary>
        /// 삭제 이벤트 핸드러<br></br>
        /// 성공일경우 그리드 새로고침
        /// </summary>
        /// <param name="e"></param>
        private ActionResult SearchHolidayForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;

            // With nothing selected, the handler only warns and returns null.
            if (SelectedRows.Length == 0)
            {
                StarMessage sMessage = Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(sMessage);
            }
            else
            {
                StarMessage sMessage = Localizer.GetLocalizedMessage("_Qst_HolidayGroup_Delete_Relation");
                DialogResult dlgResult = StarMessageBox.Show(sMessage);

                // Any answer other than Yes returns null without touching the data.
                if (dlgResult == DialogResult.Yes)
                {
                    List<HolidayGroupDM.stHolidayGroup> selectedGroups = new List<HolidayGroupDM.stHolidayGroup>();

                    for (int i = 0; i < SelectedRows.Length; i++)
                    {
                        HolidayGroupDM.stHolidayGroup selectedGroup = new HolidayGroupDM.stHolidayGroup();

                        // Each selected row becomes one group entry holding its id and name, in
                        // selection order.
                        selectedGroup._holidayGroupId = SelectedRows[i].Cells["HOLGRPID"].Value.ConvInt(); // 그룹ID
                        selectedGroup._holidayGroupName = SelectedRows[i].Cells["HOLGRPNAME"].Value.ConvStr(); // 그룹명

                        selectedGroups.Add(selectedGroup);
                    }

                    // Uses a fresh RegHolidayDAL rather than the holidayDAL field.
                    result = new RegHolidayDAL().SearchDelete(selectedGroups);

                    // The grid is reloaded only on success, using the last search text so the
                    // current filter is kept.
                    if (result.IsSucceed == true)
                    {
                        FillGridSearch(_holManagementName);
                    }
                }
                else
                {
                    // 아니오 버튼을 클릭시
                    return result;
                }
            }

            // At this point result is the DAL result, returned whether the delete succeeded or
            // not.
            return result;
        }

        /// <summary>
        /// 조회 버튼 클릭 시 이벤트
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // 특수문자 처리
            if (!Jalrevio.Functions.Func.SearchWordValidate(tbxHolidayManagementName.Text.ConvStr()))
            {
                // When the text fails validation, the user is warned, focus goes back to the text
                // box and _holManagementName keeps its previous value, so a later refresh still
                // uses the old filter.
                StarMessage msg = Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(msg);
                tbxHolidayManagementName.Focus();

                return;
            }

            // 공백 제거
            _holManagementName = Jalrevio.Functions.Text.TrimEnd(tbxHolidayManagementName.Text);

            // 조회
            FillGridSearch(_holManagementName);
        }

        /// <summary>
        /// 새로고침 클릭 시 이벤트 핸들러
        /// </summary>
        private void SearchHolidayForm_DataRefresh(ActionArgs e)
        {
            // Grid Data소스에 SET
            FillGridSearch(_holManagementName);
        }

        /// <summary>
        /// 검색 그리드에 조건에 맞는 데이터를 채운다.
        /// </summary>
        /// <param name="holManageName"></param>
        private void FillGridSearch(string holManageName)
        {
            // Whatever object the DAL returns becomes the grid's DataSource, replacing the schema
            // set up in InitGridSearch.
            object searchResult = holidayDAL.SearchHolidayManagement(holManageName);

            // Grid Data소스에 SET
            gridSearch.DataSource = searchResult;
        }

        #endregion

        #region 언어설정

        /// <summary>
        /// 언어설정
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(ILocalizer localizer)
        {
            // Base localization runs first, and then the texts and tooltips for the controls on
            // this form are set.
            base.Localize(localizer);

            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

            lblHolidayManagementName.Text = localizer.GetLocalizedForm("Cmn_HolidayManagementName");

            // Localizes the grid's column captions.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);

            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
            _tooltipMgr.SetUltraToolTip(tbxHolidayManagementName,
                ControlData.GetLocalizedToolTipInfo("Ctrl_tbxHolidayManagementName"));
        }

        #endregion

        #region Base Closed & Load 이벤트 핸들러

        /// <summary>
        /// Load 이벤트 핸들러
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
        }

        #endregion

        #region 다른 폼간 유연성을 지원하는 함수

        /// <summary>
        /// 선택된 검색 결과를 편집 폼으로 전달
        /// 
        /// <para>UltraGridRow : 그리드에서 선택된 하나의 행 결과를 받는다.</para>
        /// <para>UltraGridRow[] : 그리드에서 선택된 여러개의 행 결과를 받는다.</para>
        /// <para>DataRow : Dataset(DataTable)에서 선택된 하나의 행 결과를 받는다.</para>
        /// <para>DataRow[] : Dataset(DataTable)에서 선택된 여러개의 행 결과를 받는다.</para>
        /// </summary>
        /// <param name="selectedData"></param>
        public override void SendDataToTaskForm(object selectedData)
        {
            // After the base class passes the data on, the grid is reloaded so changes made
            // through the edit form show up with the current filter.
            base.SendDataToTaskForm(selectedData);

            // 전달 후 그리드 새로고침
            FillGridSearch(_holManagementName);
        }

        #endregion

        #region Grid DoubleClickRow

        /// <summary>
        /// Grid 행 더블클릭 이벤트 핸들러
        /// </summary>
        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // 버튼 . 더블 클릭시 관리그룹 클릭 X
            if (e.Row.Band.Index == 0 && !e.Row.Cells[0].Activated)
            {
                // Only a group row (band 0) is sent, wrapped as a single-element UltraGridRow
                // array. Double-clicks on holiday rows are ignored, and so is a double-click while
                // the row's first cell (the SELECT checkbox) is active.
                SendDataToTaskForm(new UltraGridRow[] { e.Row });
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // The null check covers the case where no component container was ever created.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.tbxHolidayManagementName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHolidayManagementName = new Infragistics.Win.Misc.UltraLabel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHolidayManagementName)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            this.gridSearch.Location = new System.Drawing.Point(0, 62);
            this.gridSearch.Size = new System.Drawing.Size(832, 656);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            this.pnlSearch.Size = new System.Drawing.Size(832, 62);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(832, 62);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tbxHolidayManagementName
            // 
            this.tbxHolidayManagementName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxHolidayManagementName.Location = new System.Drawing.Point(183, 20);
            this.tbxHolidayManagementName.Name = "tbxHolidayManagementName";
            this.tbxHolidayManagementName.Size = new System.Drawing.Size(150, 21);
            this.tbxHolidayManagementName.TabIndex = 1;
            // 
            // lblHolidayManagementName
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.lblHolidayManagementName.Appearance = appearance8;
            this.lblHolidayManagementName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHolidayManagementName.Location = new System.Drawing.Point(3, 20);
            this.lblHolidayManagementName.Name = "lblHolidayManagementName";
            this.lblHolidayManagementName.Size = new System.Drawing.Size(174, 22);
            this.lblHolidayManagementName.TabIndex = 2;
            this.lblHolidayManagementName.Text = "lblHolidayManagementName";
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(735, 20);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 24);
            this.btnSearch.TabIndex = 37;
            this.btnSearch.Text = "btnSearch";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tbxHolidayManagementName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblHolidayManagementName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 6, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(832, 62);
            this.tableLayoutPanel1.TabIndex = 38;
            // 
            // SearchHolidayForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "SearchHolidayForm";
            this.Size = new System.Drawing.Size(832, 718);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxHolidayManagementName)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
