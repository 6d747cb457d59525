/*
 * Shows a grid of shifts that can be searched by name and that supports deleting and passing on
 * rows. The constructor builds the grid's columns and loads it once with a null condition. A
 * search that passes the text check saves its ShiftDM in _lastSearchCondition. Refresh, a
 * successful delete and SendDataToTaskForm all reload the grid with that saved condition. ShiftDAL
 * does all data access: SearchGrid supplies the rows and SearchDelete removes the chosen shifts.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Forms;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise;
using Jalrevio.Functions.Form;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Shift 검색 클래스입니다.
    /// </summary>
    public class SearchShiftForm : BaseSearchForm
    {
        #region ...Designer...
        /// <summary>
        /// Disposed in Dispose only when disposing is true and the container was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel lblShiftName;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxShift;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblShiftName = new Infragistics.Win.Misc.UltraLabel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.tbxShift = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShift)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel2);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2});
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.lblShiftName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSearch, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbxShift, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(792, 61);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblShiftName
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblShiftName.Appearance = appearance1;
            this.lblShiftName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShiftName.Location = new System.Drawing.Point(3, 19);
            this.lblShiftName.Name = "lblShiftName";
            this.lblShiftName.Size = new System.Drawing.Size(94, 22);
            this.lblShiftName.TabIndex = 0;
            this.lblShiftName.Text = "lblShiftName";
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(645, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(144, 22);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "btnSearch";
            // 
            // tbxShift
            // 
            this.tbxShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxShift.Location = new System.Drawing.Point(103, 19);
            this.tbxShift.Name = "tbxShift";
            this.tbxShift.Size = new System.Drawing.Size(265, 21);
            this.tbxShift.TabIndex = 3;
            this.tbxShift.Text = "tbxShift";
            // 
            // SearchShiftForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchShiftForm";
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShift)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion ...Designer End...

        #region ...Member variable...
        /// <summary>
        /// Stays null until a search passes validation, so a refresh, delete or hand-off before
        /// then reloads the same unfiltered set as the initial load.
        /// </summary>
        private ShiftDM _lastSearchCondition;
        #endregion ...Member variable End...

        /// <summary>
        /// 폼 생성자
        /// </summary>
        public SearchShiftForm()
            : base()
        {
            // Must run first, because it creates btnSearch and the other controls that the
            // following lines subscribe to.
            this.InitializeComponent();

            this.SuspendLayout();
            // Recolors the rows each time the grid lays itself out.
            gridSearch.Layout += gridSearch_Layout;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            DataRefresh += new ActionHandler(SearchShiftForm_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(SearchShiftForm_DataDelete);

            // Pressing Enter in the form runs the same handler as clicking the search button.
            AcceptButton = btnSearch;

            InitializeForFirst();

            this.ResumeLayout(false);
        }

        /// <summary>
        /// 초기 한번만 실행.
        /// </summary>
        private void InitializeForFirst()
        {
            // The column schema and hidden-column settings are in place before InitializeControl
            // binds the first result set.
            InitializeGridSearch();
            InitializeControl();
        }

        private void InitializeControl()
        {
            tbxShift.Clear();
            // Passes a null condition directly, which is the same value _lastSearchCondition holds
            // before any search.
            FillGridSearch(null);
        }

        /// <summary>
        /// 그리드 초기화
        /// </summary>

        private void InitializeGridSearch()
        {
            // SearchForm 공통.
            UltraGridBase gridBase = gridSearch;

            // Column 정보를 위한 임시 데이타테이블 생성.
            DataTable tableSchema = new DataTable("Shift");
            // The five header keys assigned to band 0 below are listed in this same column order.
            tableSchema.Columns.Add("SELECT", typeof(bool));
            tableSchema.Columns.Add("SHFID", typeof(int));
            tableSchema.Columns.Add("CMPID", typeof(int));
            tableSchema.Columns.Add("SHFNAME", typeof(string));
            tableSchema.Columns.Add("SHFDESCRIPTION", typeof(string));

            // This empty table only defines the band 0 columns; FillGridSearch later replaces
            // DataSource with the ShiftDAL result.
            gridSearch.DataSource = tableSchema;

            // Header 다국어 기본정보를 gird에 셋팅
            gridSearch.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_Shift", "Cmn_Description" };

            ColumnsCollection grid = gridSearch.DisplayLayout.Bands[0].Columns;
            // The ID stays in the row data, where the delete handler reads SHFID, but is not
            // displayed.
            grid["SHFID"].Hidden = true;
            grid["CMPID"].Hidden = true;

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridBase);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, gridBase, 0, 0);
        }

        /// <summary>
        /// 조회 그리드 행 색상 설정
        /// </summary>
        private void gridSearch_Layout(object sender, LayoutEventArgs e)
        {
            // Grid Cell Color
            foreach (UltraGridRow row in gridSearch.Rows)
            {
                // Rows 0, 2, 4… get Lavender and rows 1, 3… are reset to Empty, so a row whose
                // index changes does not keep its old color.
                if (row.Index % 2 == 0)
                {
                    row.Appearance.BackColor = System.Drawing.Color.Lavender;
                }
                else
                {
                    row.Appearance.BackColor = System.Drawing.Color.Empty;
                }
            }
        }

        /// <summary>
        /// 검색 버튼을 클릭했을때 실행합니다.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            StarMessage starMessage;

            //문자열 체크
            if (!Func.SearchWordValidate(Func.ConvStr(tbxShift.Text)))
            {
                // On invalid text the user is warned and focus returns to the box; no search runs
                // and the saved condition is left unchanged.
                starMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(starMessage);
                tbxShift.Focus();
                return;
            }

            ShiftDM dm = new ShiftDM();
            dm.ShfName = Func.ConvStr(tbxShift.Value);
            // Saved before the grid is filled so that later refreshes and deletes repeat this
            // exact filter.
            _lastSearchCondition = dm;

            FillGridSearch(dm);
        }

        /// <summary>
        /// Database에서 Shift을 Delete합니다.
        /// </summary>
        /// <param name="e">선택된 ActionArgs객체입니다.</param>
        ActionResult SearchShiftForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;

            // Action 이름까지 함께 넘겨줌
            StarMessage starMsg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            starMsg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            DialogResult dlgResult = StarMessageBox.Show(starMsg);
            // Answering No returns null rather than an ActionResult; any other dialog result goes
            // on to delete.
            if (dlgResult == DialogResult.No) { return result; }

            // Commits any pending cell edits in the grid before the selected rows are read.
            gridSearch.UpdateData();
            List<ShiftDM> list = new List<ShiftDM>();
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                UltraGridRow row = SelectedRows[i];
                ShiftDM dm = new ShiftDM();
                // Only the ID and name are copied into each ShiftDM passed to SearchDelete.
                dm.ShfId = Func.ConvInt(row.Cells["SHFID"].Value);
                dm.ShfName = Func.ConvStr(row.Cells["SHFNAME"].Value);
                list.Add(dm);
            }

            result = new ShiftDAL().SearchDelete(list);
            if (result.IsSucceed)
            {
                // The grid is reloaded only on success; a failed result is returned as is, with
                // the grid untouched.
                FillGridSearch(_lastSearchCondition);
            }

            return result;
        }

        /// <summary>
        /// Datas를 새로고침합니다.
        /// </summary>
        /// <param name="e">e의 값입니다.</param>
        void SearchShiftForm_DataRefresh(ActionArgs e)
        {
            // A refresh repeats the last validated search, or the unfiltered load if none has been
            // made.
            FillGridSearch(_lastSearchCondition);
        }

        /// <summary>
        /// Shift을 ShiftDM의 조건에 따라 검색합니다.
        /// 조건이 없을경우 Shift 전체를 검색합니다.
        /// </summary>
        /// <param name="Dm">필터 처리할 ShiftDM입니다.</param>
        private void FillGridSearch(ShiftDM Dm)
        {
            ShiftDAL dal = new ShiftDAL();
            // Whatever SearchGrid returns is bound as is, typed only as object.
            object dt = dal.SearchGrid(Dm);

            gridSearch.DataSource = dt;
        }

        /// <summary>
        /// 폼 전반 다국어 전환
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            // After the grid, the button and label texts replace the designer placeholders
            // "btnSearch" and "lblShiftName".
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            lblShiftName.Text = localizer.GetLocalizedForm("Cmn_Shift");

            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
            _tooltipMgr.SetUltraToolTip(tbxShift, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxShiftName"));
        }

        /// <summary>
        /// 폼 시작시 실행.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// 다시 선택한 내용을 다시 전달합니다.
        /// </summary>
        /// <param name="selectedData">선택된 객체입니다.</param>
        public override void SendDataToTaskForm(object selectedData)
        {
            base.SendDataToTaskForm(selectedData);
            // Once the base class has handled the selection, the grid is reloaded with the last
            // search condition.
            FillGridSearch(_lastSearchCondition);
        }

        /// <summary>
        /// 그리드 행을 더블 클릭할 경우 선택된 행을 전달합니다.
        /// </summary>
        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows in band 1 are ignored; any other row is wrapped in a one-element array and
            // routed through the override above, so the grid is reloaded as well.
            if (e.Row.Band.Index == 1) { return; }
            SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }
    }
}
