/*
 * Provides a search screen for a company's meal-time records, shown as a master grid of meal times
 * with a detail band of numbered time ranges linked on MELID. The constructor builds the grid
 * schema first, then fills the company combo and loads the grid with a null condition. Searching,
 * a company change, refresh, a successful delete and the task-form hand-off all reload the grid
 * through FillGridSearch. The last search condition is stored in _lastSearchCondition, so delete,
 * refresh and the hand-off reload the same result the user last asked for. The company combo is
 * locked to the current company whenever the application's company id is non-zero.
 */
using System;

using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Search form whose gridSearch, pnlSearch, tabctrlBase, SelectedRows and data events come from
    /// BaseSearchForm; this class supplies the meal-time filter controls, grid schema and handlers.
    /// </summary>
    public class SearchMealTime : BaseSearchForm
    {
        #region Form상속 메서드

        public SearchMealTime()
        {
            // Designer controls must exist before anything below subscribes to them or fills them.
            InitializeComponent();
            this.SuspendLayout();

            gridSearch.Layout += new LayoutEventHandler(gridSearch_Layout);
            btnSearch.Click += new EventHandler(btnSearch_Click);

            // The base form raises these for its refresh and delete actions; the delete handler's
            // ActionResult is handed back to the base.
            DataRefresh += new ActionHandler(SearchMealTime_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(SearchMealTime_DataDelete);

            // 회사정보가 변경되면 콤보리스트가 변경되어져야 한다
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);

            // Pressing Enter anywhere on the form runs the same handler as the search button.
            this.AcceptButton = btnSearch;
            // Runs after the field initializer has set m_cmpID from the current company, so the
            // first combo fill uses that id.
            InitializeForFirst();

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Windows Form Designer에서 생성한 코드입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel lblCompany;
        private Infragistics.Win.Misc.UltraLabel lblMealTimeName;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxMealTimeName;
        private Infragistics.Win.Misc.UltraButton btnSearch;

        /// <summary>
        /// 사용되고 있는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스가 삭제되어야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // 소멸자에서 이벤트를 걸어준 경우 이벤트를 지워 주어야 한다
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The static CompanyChanged handler is removed above; it is removed even when
            // disposing is false.
            base.Dispose(disposing);
        }

        #region Windows Form Designer에서 생성한 코드
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.lblMealTimeName = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxMealTimeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMealTimeName)).BeginInit();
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
            this.tableLayoutPanel2});
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.Controls.Add(this.lblCompany, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblMealTimeName, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbCompany, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbxMealTimeName, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSearch, 6, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(792, 61);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblCompany
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.lblCompany.Appearance = appearance5;
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompany.Location = new System.Drawing.Point(3, 18);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(114, 24);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "lblCompany";
            // 
            // lblMealTimeName
            // 
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.lblMealTimeName.Appearance = appearance6;
            this.lblMealTimeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMealTimeName.Location = new System.Drawing.Point(308, 18);
            this.lblMealTimeName.Name = "lblMealTimeName";
            this.lblMealTimeName.Size = new System.Drawing.Size(114, 24);
            this.lblMealTimeName.TabIndex = 1;
            this.lblMealTimeName.Text = "lblMealTimeName";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCompany.Location = new System.Drawing.Point(123, 18);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(174, 21);
            this.cmbCompany.TabIndex = 2;
            // 
            // tbxMealTimeName
            // 
            this.tbxMealTimeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxMealTimeName.Location = new System.Drawing.Point(428, 18);
            this.tbxMealTimeName.Name = "tbxMealTimeName";
            this.tbxMealTimeName.Size = new System.Drawing.Size(236, 21);
            this.tbxMealTimeName.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(675, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(114, 24);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "btnSearch";
            // 
            // SearchMealTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchMealTime";
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMealTimeName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Grid에서 더블클릭할 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnGridDoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // 상세내역 더블클릭 이면
            if (e.Row.Band.Index == 1)
                return;

            // Detail-band rows have already returned, so only a master row reaches the task form,
            // wrapped in a one-element row array.
            SendDataToTaskForm(new Infragistics.Win.UltraWinGrid.UltraGridRow[] { e.Row });
        }

        #endregion

        #region 변수, Property

        /// <summary>
        /// Company id passed to GetAllCompany when the combo is filled; captured when the form is
        /// built and replaced on every CompanyChanged event.
        /// </summary>
        private int m_cmpID = SysEnv.Application.CompanyId;

        /// <summary>
        /// Stays null until the first valid search or company change, so a refresh or delete before
        /// then calls FillGridSearch(null).
        /// </summary>
        private MealTimeDM _lastSearchCondition;

        #endregion

        #region Private event handler, Delegate method

        /// <summary>
        /// 회사가 변경된경우 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // Must be updated before InitializeControl, which fills the combo from m_cmpID.
            m_cmpID = SysEnv.Application.CompanyId;

            // 콤보박스 및 초기화
            InitializeControl();

            // InitializeControl has just cleared the text box and loaded the grid with a null
            // condition, so this second load filters only on the combo's new value with the
            // cleared name.
            MealTimeDM searchCondition = new MealTimeDM();
            searchCondition.CmpID = Func.ConvInt(cmbCompany.Value);
            searchCondition.MelName = Func.ConvStr(tbxMealTimeName.Value);

            _lastSearchCondition = searchCondition;
            FillGridSearch(searchCondition);
        }

        /// <summary>
        /// Layout 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSearch_Layout(object sender, LayoutEventArgs e)
        {
            // Runs on every Layout event, so rows of a newly loaded result are re-tinted as well.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in gridSearch.Rows)
            {
                // Only even-index rows are tinted, which gives alternating colours in the top
                // band; rows whose index is odd are reset to the default back colour.
                if (row.Index % 2 == 0)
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
        /// 검색 버튼 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The displayed text is checked; on failure the warning is shown, focus returns to the
            // box, and neither the stored condition nor the grid changes.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxMealTimeName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(message);
                tbxMealTimeName.Focus();
                return;
            }

            MealTimeDM searchCondition = new MealTimeDM();
            searchCondition.CmpID = Func.ConvInt(cmbCompany.Value);
            searchCondition.MelName = Func.ConvStr(tbxMealTimeName.Value);

            // Stored before the load so later refreshes and deletes repeat this exact filter.
            _lastSearchCondition = searchCondition;
            FillGridSearch(searchCondition);
        }

        /// <summary>
        /// 삭제 버튼 이벤트 핸들러
        /// </summary>
        private ActionResult SearchMealTime_DataDelete(ActionArgs e)
        {
            // Stays null when the user answers No, so the base receives no result in that case.
            ActionResult result = null;

            StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

            DialogResult dr = StarMessageBox.Show(message);
            // Only No cancels; any other dialog result goes on to delete.
            if (dr == DialogResult.No)
            {
                return result;
            }

            // Commits any cell still being edited to the data source before the selected rows are
            // read.
            gridSearch.UpdateData();

            // 마스터만 있는 리스트 만들기
            List<MealTimeDM> list = new List<MealTimeDM>();
            // Each delete item carries only the master row's MELID and MELNAME; detail rows are
            // not sent.
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                MealTimeDM data = new MealTimeDM();
                data.MelID = Func.ConvInt(SelectedRows[i].Cells["MELID"].Value);
                data.MelName = Func.ConvStr(SelectedRows[i].Cells["MELNAME"].Value);
                list.Add(data);
            }

            result = new MealTimeDAL().SearchDelete(list);
            if (result.IsSucceed)
            {
                // The grid is reloaded only after a successful delete, using the condition of the
                // last search.
                FillGridSearch(_lastSearchCondition);
            }

            return result;
        }

        /// <summary>
        /// 새로고침 버튼 이벤트 핸들러
        /// </summary>
        private void SearchMealTime_DataRefresh(ActionArgs e)
        {
            // 콤보박스 채우기
            FillCmbCompany(m_cmpID);
            // The combo is reset to its first row, but the grid is reloaded with the stored
            // condition, not the combo's new value.
            FillGridSearch(_lastSearchCondition);
        }

        #endregion

        #region Public method

        #region Overridable Method

        #region Localize

        /// <summary>
        /// 다국어 변환 함수
        /// </summary>
        /// <param name="localizer">Localizer 객체</param>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            // Grid headers are localized after the base form, then this form's own labels and
            // tooltips are set.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);

            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            lblMealTimeName.Text = localizer.GetLocalizedForm("Cmn_MealTimeName");

            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
            _tooltipMgr.SetUltraToolTip(cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_SelectCompany"));
            _tooltipMgr.SetUltraToolTip(tbxMealTimeName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxMealTimeName"));
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // Adds nothing to the base load behaviour.
            base.OnLoad(e);
        }

        /// <summary>
        /// Task Form에 보낼 객체
        /// </summary>
        /// <param name="selectedData"></param>
        public override void SendDataToTaskForm(object selectedData)
        {
            // After the base hands the data on, the last search is run again to reload the grid.
            base.SendDataToTaskForm(selectedData);
            FillGridSearch(_lastSearchCondition);
        }

        #endregion

        #endregion

        #region Private method

        #region 초기화

        /// <summary>
        /// 처음 시작
        /// </summary>
        private void InitializeForFirst()
        {
            // The grid schema is built before InitializeControl loads data into it.
            InitializeGridSearch();
            InitializeControl();

        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void InitializeControl()
        {
            // Clears the name filter, refills the company combo, then loads the grid with a null
            // condition.
            tbxMealTimeName.Clear();

            FillCmbCompany(m_cmpID);
            FillGridSearch(null);
        }
       

        private void InitializeGridSearch()
        {
            // Binds an empty master/detail DataSet so the bands, columns, captions, masks and
            // layout can be set before any data is loaded.
            Infragistics.Win.UltraWinGrid.UltraGridBase grid = this.gridSearch;

            #region Grid DataSource 설정하는 부분

            // Grid DataSource 설정
            DataSet dsDataSource = new DataSet("dsTime");

            DataTable dtMain = new DataTable("dtMain");
            DataTable dtSub = new DataTable("dtSub");

            #region DataSource만드는 부분

            dtMain.Columns.Add("SELECT", typeof(bool));
            dtMain.Columns.Add("MELID", typeof(int));
            dtMain.Columns.Add("CMPID", typeof(int));
            dtMain.Columns.Add("CMPNAME", typeof(string));
            dtMain.Columns.Add("MELTYPE", typeof(int));
            dtMain.Columns.Add("MELNAME", typeof(string));
            dtMain.Columns.Add("MELTIMEMINWORK", typeof(string));
            dtMain.Columns.Add("MELTIMEMINCOMPULSORY", typeof(string));
            dtMain.Columns.Add("MELDESCRIPTION", typeof(string));

            dtSub.Columns.Add("MELID", typeof(int));
            dtSub.Columns.Add("MELNO", typeof(int));
            dtSub.Columns.Add("MELTIMESTART", typeof(string));
            dtSub.Columns.Add("MELTIMEEND", typeof(string));
            dtSub.Columns.Add("RNDID", typeof(int));
            dtSub.Columns.Add("MELISDEDUCTION", typeof(bool));
            dtSub.Columns.Add("MELISCOMPULSORY", typeof(bool));
            dtSub.Columns.Add("MELTIMECOMPULSORY", typeof(string));

            #endregion

            // Master must be table 0 and detail table 1, since the relation and band indexes 0 and
            // 1 below depend on that order.
            dsDataSource.Tables.Add(dtMain);    // Master
            dsDataSource.Tables.Add(dtSub);     // Detail

            // Relation 만들기
            dsDataSource.Relations.Add("dsTime", dsDataSource.Tables[0].Columns["MELID"], dsDataSource.Tables[1].Columns["MELID"]);

            grid.DataSource = dsDataSource;

            #region 로컬라이징 할 리스트 만들기

            // 로컬라이징 리스트 : 변수에 저장
            string[] strListMst = { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject",
                                       "Cmn_Company", "Cmn_HiddenObject", "Cmn_MealTimeName",
                                       "Cmn_MinimumWorkTime", "Cmn_DeductionTime", "Cmn_Description"};

            // The arrays line up one-to-one with the columns added above, 9 master and 8 detail,
            // with Cmn_HiddenObject at each hidden column's position; change them together with
            // the columns.
            string[] strListDtl = { "Cmn_HiddenObject", "Cmn_Num", "Cmn_StartHour", "Cmn_EndHour", "Cmn_HiddenObject",
                                        "Cmn_Deduction", "Cmn_CompulsoryDeduction", "Cmn_CompulsoryDeductionTime"};

            grid.DisplayLayout.Bands[0].Tag = strListMst;
            grid.DisplayLayout.Bands[1].Tag = strListDtl;

            #endregion

            // 숨기기
            GridControl.HideColumns(grid, 0, new string[] { "MELID" });
            // MELID, CMPID and MELTYPE stay in the master table for deletes and the relation but
            // are not shown.
            GridControl.HideColumns(grid, 0, new string[] { "CMPID" });
            GridControl.HideColumns(grid, 0, new string[] { "MELTYPE" });

            // The detail band hides its MELID link column and RNDID.
            GridControl.HideColumns(grid, 1, new string[] { "MELID" });
            GridControl.HideColumns(grid, 1, new string[] { "RNDID" });

            #endregion

            #region MaskInput 설정

            // Editor
            Infragistics.Win.EmbeddableEditorBase editor = null;

            // Editor 설정
            Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings eos = new Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings();

            // A single masked editor instance is shared by all five time columns in both bands.
            eos.DataType = typeof(string);
            editor = new Infragistics.Win.EditorWithMask(new Infragistics.Win.UltraWinEditors.DefaultEditorOwner(eos));
            eos.MaskInput = "99:99";

            // Editor, MaskInput 설정
            grid.DisplayLayout.Bands[0].Columns["MELTIMEMINWORK"].Editor = editor;
            grid.DisplayLayout.Bands[0].Columns["MELTIMEMINWORK"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            // IncludeLiterals keeps the colon in the stored value, so an entry of 0930 is stored
            // as "09:30", matching the string type of these columns.
            grid.DisplayLayout.Bands[0].Columns["MELTIMEMINWORK"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            grid.DisplayLayout.Bands[0].Columns["MELTIMEMINCOMPULSORY"].Editor = editor;
            grid.DisplayLayout.Bands[0].Columns["MELTIMEMINCOMPULSORY"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            grid.DisplayLayout.Bands[0].Columns["MELTIMEMINCOMPULSORY"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;

            grid.DisplayLayout.Bands[1].Columns["MELTIMESTART"].Editor = editor;
            grid.DisplayLayout.Bands[1].Columns["MELTIMESTART"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            grid.DisplayLayout.Bands[1].Columns["MELTIMESTART"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;

            grid.DisplayLayout.Bands[1].Columns["MELTIMEEND"].Editor = editor;
            grid.DisplayLayout.Bands[1].Columns["MELTIMEEND"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            grid.DisplayLayout.Bands[1].Columns["MELTIMEEND"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;

            grid.DisplayLayout.Bands[1].Columns["MELTIMECOMPULSORY"].Editor = editor;
            grid.DisplayLayout.Bands[1].Columns["MELTIMECOMPULSORY"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            grid.DisplayLayout.Bands[1].Columns["MELTIMECOMPULSORY"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;

            #endregion Edit Mask

            // 컬럼 꾸미기
            GridControl.SetLayout(grid);

            // Cell들의 EditActionType 설정하기
            GridControl.SetColumnEditable(true, grid, 0, 0);
        }

        #endregion

        #region 채우기

        /// <summary>
        /// 회사 콤보 채우기
        /// </summary>
        /// <param name="cmpID"></param>
        private void FillCmbCompany(int cmpID)
        {
            // The combo is rebuilt from the table returned for cmpID each time, and its first row
            // is selected.
            DataTable dt = new BreakTimeDAL().GetAllCompany(cmpID);

            cmbCompany.DataSource = dt;
            cmbCompany.ValueMember = "CMPID";
            cmbCompany.DisplayMember = "CMPNAME";
            cmbCompany.DataBind();
            cmbCompany.SelectedIndex = 0;

            // With a non-zero application company the combo is set to the first row's CMPID and
            // disabled; with company id 0 the user may pick any listed company.
            if (SysEnv.Application.CompanyId != 0)
            {
                cmbCompany.Value = Func.ConvStr(dt.Rows[0]["CMPID"]);
                cmbCompany.Enabled = false;
            }
            else
            {
                cmbCompany.Enabled = true;
            }
        }

        /// <summary>
        /// 그리드 채우기
        /// </summary>
        private void FillGridSearch(MealTimeDM Dm)
        {
            // Replaces the DataSource bound in InitializeGridSearch with whatever SearchGrid
            // returns for Dm, which may be null when called from InitializeControl or before any
            // search.
            object result = new MealTimeDAL().SearchGrid(Dm);
            gridSearch.DataSource = result;
        }
        #endregion

        #endregion

    }
}
