/*
 * Lists shift work codes in a searchable two-level grid and lets the user delete them or pass one
 * on to the task form. The constructor builds an empty header/detail schema so the grid has both
 * bands, its hidden columns and its time masks before any data arrives. It then loads the grid
 * once with a null condition. Each search keeps its condition in _lastSearchCondition, and
 * refresh, a successful delete and handing data to the task form all reload the grid with that
 * condition. Until the first valid search, that stored condition is null.
 */
using System.Collections.Generic;

using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.TimeAttendance;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// 돋뙤뤠
    /// </summary>
    public class SearchShiftWorkCodeForm : BaseSearchForm
    {        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel lblShiftWorkCodeName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxShiftWorkCodeName;
        private Infragistics.Win.Misc.UltraButton btnSearch;

        /// <summary>
        /// 혜|方込ʹ랙렷
        /// </summary>
        private ShiftWorkCodeDM _lastSearchCondition;

        #region 묘콘君廬珂렷
        /// <summary>
        /// 悧임
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer;
            // the base form then releases everything else.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblShiftWorkCodeName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxShiftWorkCodeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShiftWorkCodeName)).BeginInit();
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
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.lblShiftWorkCodeName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbxShiftWorkCodeName, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSearch, 3, 1);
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
            // lblShiftWorkCodeName
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblShiftWorkCodeName.Appearance = appearance1;
            this.lblShiftWorkCodeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShiftWorkCodeName.Location = new System.Drawing.Point(3, 19);
            this.lblShiftWorkCodeName.Name = "lblShiftWorkCodeName";
            this.lblShiftWorkCodeName.Size = new System.Drawing.Size(174, 22);
            this.lblShiftWorkCodeName.TabIndex = 0;
            this.lblShiftWorkCodeName.Text = "lblShiftWorkCodeName";
            // 
            // tbxShiftWorkCodeName
            // 
            this.tbxShiftWorkCodeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxShiftWorkCodeName.Location = new System.Drawing.Point(183, 19);
            this.tbxShiftWorkCodeName.Name = "tbxShiftWorkCodeName";
            this.tbxShiftWorkCodeName.Size = new System.Drawing.Size(225, 21);
            this.tbxShiftWorkCodeName.TabIndex = 1;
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
            // SearchShiftWorkCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchShiftWorkCodeForm";
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShiftWorkCodeName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region 갛홍긍묘콘
        /// <summary>
        /// 뭐芚변鑒
        /// </summary>
        public SearchShiftWorkCodeForm()
        {
            // The designer controls must exist before the handlers below are attached to them, so
            // InitializeComponent comes first.
            InitializeComponent();
            this.SuspendLayout();

            this.gridSearch.Layout   += new System.Windows.Forms.LayoutEventHandler(this.gridSearch_Layout);
            this.btnSearch.Click     += new System.EventHandler(this.btnSearch_Click);
            this.DataRefresh += new ActionHandler(this.SearchShiftWorkCodeForm_DataRefresh);
            this.DataDelete  += new ActionHandlerHavingResult(this.SearchShiftWorkCodeForm_DataDelete);            
            
            // With the search button as AcceptButton, pressing Enter in the name box runs the same
            // validated search as a click.
            this.AcceptButton = this.btnSearch;

            // Builds the grid schema and then does the first load, all inside the
            // SuspendLayout/ResumeLayout pair so the form lays out once.
            InitializeForFirst();
            this.ResumeLayout(false);
        }        

        /// <summary>
        /// 썩驕鑒앴놓迦뺏뵨뿟릿
        /// </summary>
        private void InitializeForFirst()
        {
            // The schema must be bound before the first fill, because the band, column and mask
            // setup needs bands 0 and 1 to exist.
            InitializeGridSearch();
            InitializeControl();
        }

        #region UI놓迦뺏
        /// <summary>
        /// UI넥狼녑땍돕覺헹꾑빱璂
        /// </summary>
        private void InitializeControl()
        {
            // Passes null as the condition, so SearchGrid alone decides which rows appear on first
            // display.
            FillGridSearch(null);
        }

        /// <summary>
        /// 놓迦뺏뚜목뿍
        /// </summary>
        private void InitializeGridSearch()
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = this.gridSearch;            
            // Empty DataSet whose only job is to give the grid its band structure: table1 becomes
            // band 0 (header rows) and table2 becomes band 1 (detail rows).
            System.Data.DataSet source   = new System.Data.DataSet("dsRotWrc");
            System.Data.DataTable table1 = new System.Data.DataTable("dtShiftHeader");
            System.Data.DataTable table2 = new System.Data.DataTable("dtShiftDetail");
            table1.Columns.Add("SELECT"      , typeof(System.Boolean));             // 朞嶝
            table1.Columns.Add("ROTID"       , typeof(System.Int32));               // 교랙앛檎
            table1.Columns.Add("CMPID"       , typeof(System.Int32));               // 世야綱繫
            table1.Columns.Add("ROTNAME"     , typeof(System.String));              // 교랙橄昑츰냔
            table1.Columns.Add("ROTDESCRIPTION", typeof(System.String));            // 교랙괜죄
            table2.Columns.Add("ROTID"       , typeof(System.Int32));               // 교랙앛檎
            table2.Columns.Add("ROESEQ"      , typeof(System.Int32));               // 봉뫘깃쵣
            table2.Columns.Add("SHFID"       , typeof(System.Int32));               // 묩珂grid KEY
            table2.Columns.Add("WRCID"       , typeof(System.Int32));               // 묩嫩grid KEY
            table2.Columns.Add("WRCSEQ"      , typeof(System.Int32));               // 묩嫩깃쵣
            table2.Columns.Add("SHFNAME"     , typeof(System.String));              // 묩珂츰냔
            table2.Columns.Add("WRCNAME"     , typeof(System.String));              // 묩嫩츰냔
            table2.Columns.Add("WRCSTARTTIME", typeof(System.String));              // 엥駕珂쇌
            table2.Columns.Add("WRCENDTIME"  , typeof(System.String));              // 써監珂쇌
            table2.Columns.Add("WRCDESCRIPTION"  , typeof(System.String));          // 묩嫩괜죄
            source.Tables.Add(table1);
            source.Tables.Add(table2);
            System.Data.DataColumn ParentColumn = source.Tables[0].Columns["ROTID"];
            System.Data.DataColumn ChildColumn  = source.Tables[1].Columns["ROTID"];
            // Relating ROTID in the header table to ROTID in the detail table makes the grid nest
            // each header's detail rows under it as band 1.
            System.Data.DataRelation relation = new System.Data.DataRelation("dsRotWrc", ParentColumn, ChildColumn);
            source.Relations.Add(relation);
            grid.DataSource = source;


            // 쌘俚츰냔맻눼쉔HIDDEN디鑒澗맏槨뚜目鞫刻뭐竟맏供뚜목힛눗왯뻠녑8.5.1槨뚜目뒤뷌닸뇨
            ((Infragistics.Shared.SubObjectBase)(grid.DisplayLayout.Bands[0])).Tag = new string[] 
            { 
                "Cmn_Select",           // 朞嶝
                "Cmn_HiddenObject",     // 교랙앛檎
                "Cmn_HiddenObject",     // 世야綱繫
                "Cmn_ShiftWorkCodeName", // 교랙橄昑츰냔
                "Cmn_Description"        // 괜죄
            };

            ((Infragistics.Shared.SubObjectBase)(grid.DisplayLayout.Bands[1])).Tag = new string[] 
            { 
                "Cmn_HiddenObject",    // 교랙앛檎
                "Cmn_HiddenObject",    // 봉뫘깃쵣
                "Cmn_HiddenObject",    // 묩珂grid KEY
                "Cmn_HiddenObject",    // 묩嫩溝固KEY
                "Cmn_HiddenObject",    // 묩嫩깃쵣
                "Cmn_Shift",           // 묩珂츰냔
                "Cmn_WorkCodeName",    // 묩嫩츰냔
                "Cmn_SHour",           // 엥駕珂쇌
                "Cmn_EHour",           // 써監珂쇌
                "Cmn_Description"       // 묩嫩괜죄

            };

            // Only the SELECT, ROTNAME and ROTDESCRIPTION columns stay visible in band 0; the ID
            // columns are hidden but are still read by delete.
            GridControl.HideColumns(grid, 0, new string[] { "ROTID" });
            GridControl.HideColumns(grid, 0, new string[] { "CMPID" });
            
            // In band 1 the ID and sequence columns are hidden, which leaves the shift name, work
            // code name, start time, end time and description visible.
            GridControl.HideColumns(grid, 1, new string[] { "ROTID" });
            GridControl.HideColumns(grid, 1, new string[] { "ROESEQ" });
            GridControl.HideColumns(grid, 1, new string[] { "SHFID" });
            GridControl.HideColumns(grid, 1, new string[] { "WRCID" });
            GridControl.HideColumns(grid, 1, new string[] { "WRCSEQ" });
            
			Infragistics.Win.EmbeddableEditorBase MaskEdit = null;
            Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings editorOwnerSettings = new Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings();
            editorOwnerSettings.DataType = typeof(string);
            MaskEdit = new Infragistics.Win.EditorWithMask(new Infragistics.Win.UltraWinEditors.DefaultEditorOwner(editorOwnerSettings));

			// The mask "99:99" takes two digits, a literal colon and two digits, so typing 0830
			// gives 08:30.
			editorOwnerSettings.MaskInput = "99:99";
			
			// The start and end time columns share one editor instance. IncludeLiterals keeps the
			// colon in the stored string ("08:30"), while IncludeBoth also shows prompt characters
			// while the value is being edited.
			grid.DisplayLayout.Bands[1].Columns["WRCSTARTTIME"].Editor = MaskEdit;
			grid.DisplayLayout.Bands[1].Columns["WRCSTARTTIME"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			grid.DisplayLayout.Bands[1].Columns["WRCSTARTTIME"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			
			grid.DisplayLayout.Bands[1].Columns["WRCENDTIME"].Editor = MaskEdit;
			grid.DisplayLayout.Bands[1].Columns["WRCENDTIME"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			grid.DisplayLayout.Bands[1].Columns["WRCENDTIME"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;                       
            
            // Column setup runs before the shared layout is applied and before the editable flag
            // is set.
            GridControl.SetLayout(grid);            
            GridControl.SetColumnEditable(true, grid, 0, 0);
        }


        /// <summary>
        /// Runs on every grid layout pass and restripes only the top-level rows: index 0, 2, 4 get
        /// Lavender and index 1, 3 go back to the default colour.
        /// </summary>
        private void gridSearch_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in gridSearch.Rows)
            {
                if ((currentRow.Index % 2) == 0)
                {
                    currentRow.Appearance.BackColor = System.Drawing.Color.Lavender;
                }
                else
                {
                    currentRow.Appearance.BackColor = System.Drawing.Color.Empty;
                }
            }
        }
        #endregion

        #region 뚤蹶慤숭뚜捻변鑒
        /// <summary>
        /// 뚤蹶珂뚜목뿍
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // If the entered text fails validation, the user sees a warning and focus returns to
            // the box. The grid and the stored condition stay as they were.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxShiftWorkCodeName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(message);
                this.tbxShiftWorkCodeName.Focus();
                return;
            }

            ShiftWorkCodeDM dm = new ShiftWorkCodeDM();
            dm.RotName       = Func.ConvStr(tbxShiftWorkCodeName.Value);            

            // This stored condition is reused by refresh, by the reload after a delete and by
            // SendDataToTaskForm, so all of them repeat the last valid search.
            this._lastSearchCondition = dm;

            this.FillGridSearch(dm);
        }
        #endregion


        #region 돕狼앎관변鑒
        private ActionResult SearchShiftWorkCodeForm_DataDelete(ActionArgs e)
        {
            // The method returns null when the user answers No; any other dialog answer goes on to
            // delete.
            ActionResult result = null;
            StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            System.Windows.Forms.DialogResult confirmResult = StarMessageBox.Show(message);
            if (confirmResult == System.Windows.Forms.DialogResult.No)
            {
                return result;
            }

            // Commits pending cell edits, such as a just-ticked SELECT box, to the data source
            // before the selected rows are read.
            this.gridSearch.UpdateData();
            List<ShiftWorkCodeDM> resultList = new List<ShiftWorkCodeDM>();
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                ShiftWorkCodeDM dm = new ShiftWorkCodeDM();
                // Each row becomes a model carrying only its ID and name; the whole list is sent
                // to SearchDelete in one call.
                dm.RotId   = Func.ConvInt(this.SelectedRows[i].Cells["ROTID"].Value);
                dm.RotName = Func.ConvStr(this.SelectedRows[i].Cells["ROTNAME"].Value);
                resultList.Add(dm);
            }
            result = new ShiftWorkCodeDAL().SearchDelete(resultList);

            // The grid is reloaded only when the delete succeeds. On failure the rows stay on
            // screen and the result goes back to the caller unchanged.
            if (result.IsSucceed)
            {
                this.FillGridSearch(this._lastSearchCondition);
            }


            return result;
        }
        #endregion

        #region 썩驕관변혼변鑒
        /// <summary>
        /// 畇劤뵙懃썹충걸큔딧痰콘
        /// </summary>
        private void SearchShiftWorkCodeForm_DataRefresh(ActionArgs e)
        {
            // Re-runs the last valid search, or the null-condition load if no search has been made
            // yet.
            this.FillGridSearch(this._lastSearchCondition);
        }
        #endregion

        #region 痰묘콘렷

        /// <summary>
        /// 친謹
        /// </summary>
        private void FillGridSearch(ShiftWorkCodeDM Dm)
        {
            // Whatever SearchGrid returns replaces the grid's data source, including the empty
            // schema bound at construction.
            object gridData = new ShiftWorkCodeDAL().SearchGrid(Dm);
            this.gridSearch.DataSource = gridData;
        }
        #endregion
        #endregion

        #region 밑균눈흙변鑒
        /// <summary>
        /// 밑균눈흙변鑒
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            // The base form is localized first, then the grid headers, the label and button texts
            // and the tooltips.
            base.Localize(localizer);

            // Grid localization uses the key arrays stored in the band Tags by
            // InitializeGridSearch.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridSearch);

            btnSearch.Text                 = localizer.GetLocalizedForm("Cmn_Search");
            lblShiftWorkCodeName.Text      = localizer.GetLocalizedForm("Cmn_ShiftWorkCodeName");
            _tooltipMgr.SetUltraToolTip(this.btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
            _tooltipMgr.SetUltraToolTip(this.tbxShiftWorkCodeName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxShiftWorkTimeName"));
        }
        #endregion
   

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
        }
        public override void SendDataToTaskForm(object selectedData)
        {
            // After the base form passes the data on, the grid is reloaded with the last search
            // condition so it shows the current rows.
            base.SendDataToTaskForm(selectedData);
            this.FillGridSearch(this._lastSearchCondition);
        }

        /// <summary>
        /// 芥죗목簡샙딧痰
        /// </summary>
        /// <param name="sender">딧痰눈흙벎변鑒</param>
        /// <param name="e">눈흙柬틉들</param>
        protected override void OnGridDoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // 괏닸朞嶝럿쀼刻변鑒
            if (e.Row.Band.Index == 1)
            {
                // Double-clicking a detail (band 1) row does nothing; only header rows are passed
                // on.
                return;
            }
            // 덜속보竟켬쌘좆裂쇌딧痰_FormEvent켬쌘좆
            this.SendDataToTaskForm(new Infragistics.Win.UltraWinGrid.UltraGridRow[] { e.Row });            
        }
    }
}
