/*
 * A search form that lists shift schedule work-off records in a two-band grid, filters them by
 * name, deletes the selected records and passes a double-clicked parent row to the task form. The
 * constructor wires the grid, button and base-form action events. It then builds an empty
 * parent/child DataSet so the band layout, captions and hidden columns are set before any data
 * loads. Each search stores its condition in _lastSearchCondition, and refresh, delete and the
 * task-form hand-off reuse it to reload with the same filter. All loading goes through
 * FillGridSearch, which replaces the grid's DataSource with the DAL result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using StarCmn = Jalrevio.Functions.Func;
using StarFormFunc = Jalrevio.Functions.Form;
using StarSysVar = Jalrevio.Enterprise.SysVariable;
using StarMsg = Jalrevio.Forms.StarMessageBox;
using StarAction = Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public class SearchShiftScheduleWorkOffForm : Jalrevio.Enterprise.BaseForms.BaseSearchForm
    {
        #region Fields
        private IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel lblShiftHolidayName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxShiftHolidayName;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        /// <summary>
        /// Holds the filter of the last accepted search. It stays null until a search succeeds
        /// validation, so refresh and reloads before then call FillGridSearch(null), the same call
        /// as the initial load.
        /// </summary>
        private ShiftScheduleWorkOffDM _lastSearchCondition;
        #endregion

        #region Construction/Destruction
        public SearchShiftScheduleWorkOffForm()
        {
            // Must run before the subscriptions below, since btnSearch is created inside
            // InitializeComponent and subscribing earlier would throw a NullReferenceException.
            InitializeComponent();
            this.SuspendLayout();

            gridSearch.Layout += new LayoutEventHandler(gridSearch_Layout);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            DataRefresh += new StarAction.ActionHandler(SearchShiftScheduleWorkOffForm_DataRefresh);
            DataDelete += new StarAction.ActionHandlerHavingResult(SearchShiftScheduleWorkOffForm_DataDelete);

            // Pressing Enter on the form triggers the search button.
            AcceptButton = btnSearch;

            InitializeForFirst();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Initialization
        /// <summary>
        /// The grid schema and layout are defined first, then InitializeControl replaces the
        /// DataSource with loaded data.
        /// </summary>
        private void InitializeForFirst()
        {
            InitializeGridSearch();
            InitializeControl();
        }

        private void InitializeControl()
        {
            // Loads the grid with no search condition, the same call refresh makes before any
            // search.
            FillGridSearch(null);
        }

        private void InitializeGridSearch()
        {
            UltraGridBase grid = gridSearch;

            DataSet ds = new DataSet("dsShfOff");
            DataTable parentTable = new DataTable("dtWrcOff");
            DataTable childTable = new DataTable("dtOffSet");

            parentTable.Columns.Add("SELECT", typeof(bool));
            parentTable.Columns.Add("SHWOFFID", typeof(int));
            parentTable.Columns.Add("CMPID", typeof(int));
            parentTable.Columns.Add("CMPNAME", typeof(string));
            parentTable.Columns.Add("SHWOFFNAME", typeof(string));
            parentTable.Columns.Add("SHWOFFDESCRIPTION", typeof(string));

            childTable.Columns.Add("SHWOFFID", typeof(int));
            childTable.Columns.Add("ISHOLIDAY", typeof(int));
            childTable.Columns.Add("HOLIDAYTYPE", typeof(string));
            childTable.Columns.Add("SHWOFFSEQ", typeof(int));
            childTable.Columns.Add("SHFID", typeof(int));
            childTable.Columns.Add("SHFNAME", typeof(string));
            childTable.Columns.Add("WRCID", typeof(int));
            childTable.Columns.Add("WRCSEQ", typeof(int));
            childTable.Columns.Add("WRCNAME", typeof(string));

            ds.Tables.Add(parentTable);
            ds.Tables.Add(childTable);
            // The relation on SHWOFFID nests each child row under its parent, so parents form band
            // 0 and children form band 1.
            ds.Relations.Add("dsShfOff", ds.Tables[0].Columns["SHWOFFID"], ds.Tables[1].Columns["SHWOFFID"]);

            //Bind data
            grid.DataSource = ds;

            //Set Column Display
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", 
                                                             "Cmn_HiddenObject", "Cmn_Company",
                                                             "Cmn_ShiftHolidayWorkName", "Cmn_Description" };
            // Each Tag array lines up by position with the columns added above, six for band 0 and
            // nine for band 1. For example, band 1 index 2 (HOLIDAYTYPE) gets Cmn_Kind and index 8
            // (WRCNAME) gets Cmn_WorkCodeName.
            grid.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", 
                                                             "Cmn_Kind", "Cmn_HiddenObject",
                                                             "Cmn_HiddenObject", "Cmn_Shift", "Cmn_HiddenObject", 
                                                             "Cmn_HiddenObject", "Cmn_WorkCodeName" };

            // Hides the id and sequence columns that the Tag arrays mark as Cmn_HiddenObject. They
            // stay in the data because the delete handler reads them from the cells.
            StarFormFunc.DisplayLayout.GridControl.HideColumns(grid, 0, new string[] { "SHWOFFID" });
            StarFormFunc.DisplayLayout.GridControl.HideColumns(grid, 0, new string[] { "CMPID" });
            StarFormFunc.DisplayLayout.GridControl.HideColumns(grid, 1, new string[] { "SHWOFFID" });
            StarFormFunc.DisplayLayout.GridControl.HideColumns(grid, 1, new string[] { "ISHOLIDAY" });
            StarFormFunc.DisplayLayout.GridControl.HideColumns(grid, 1, new string[] { "SHWOFFSEQ" });
            StarFormFunc.DisplayLayout.GridControl.HideColumns(grid, 1, new string[] { "SHFID" });
            StarFormFunc.DisplayLayout.GridControl.HideColumns(grid, 1, new string[] { "WRCID" });
            StarFormFunc.DisplayLayout.GridControl.HideColumns(grid, 1, new string[] { "WRCSEQ" });
            // After the layout is applied, only column 0 of band 0 (SELECT) is made editable.
            StarFormFunc.DisplayLayout.GridControl.SetLayout(grid);

            //Set editable - Select
            StarFormFunc.DisplayLayout.GridControl.SetColumnEditable(
                true, grid, 0, new int[] { 0 });
        }
        #endregion

        #region Event
        /// <summary>
        /// Colours only the top-level rows in gridSearch.Rows: indices 0, 2, 4… get Lavender. Odd
        /// rows are reset to Empty so a colour left from an earlier layout does not persist.
        /// </summary>
        void gridSearch_Layout(object sender, LayoutEventArgs e)
        {
            foreach (UltraGridRow row in gridSearch.Rows)
            {
                if (row.Index % 2 == 0)
                    row.Appearance.BackColor = System.Drawing.Color.Lavender;
                else
                    row.Appearance.BackColor = System.Drawing.Color.Empty;
            }
        }

		void btnSearch_Click(object sender, EventArgs e)
		{
			// Invalid input shows a localized warning and returns focus to the text box. No search
			// runs and _lastSearchCondition is left unchanged.
			if (!Jalrevio.Functions.Func.SearchWordValidate(
				Jalrevio.Functions.Func.ConvStr(
				tbxShiftHolidayName.Text)))
			{
				Jalrevio.Data.StarMessage sm = 
					Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
				Jalrevio.Forms.StarMessageBox.Show(sm);
				tbxShiftHolidayName.Focus();
				return;
			}
			
			ShiftScheduleWorkOffDM param = new ShiftScheduleWorkOffDM();
			param.ShwOffName = Jalrevio.Functions.Func.ConvStr(tbxShiftHolidayName.Value);
			// Stored before loading so later refreshes and deletes repeat this filter.
			_lastSearchCondition = param;
			FillGridSearch(param);
		}

		/// <summary>
		/// 선택된 행들을 삭제한다.
		/// </summary>
		private StarAction.ActionResult SearchShiftScheduleWorkOffForm_DataDelete(StarAction.ActionArgs e)
		{
			// If the user answers No, null is returned instead of a result object.
			StarAction.ActionResult actionResult = null;
			Jalrevio.Data.StarMessage sm = StarSysVar.Localizer.GetLocalizedMessage("Qst_Action_Do");
			sm.AddMessagePiece("@@ActionName", StarSysVar.Localizer.GetLocalizedForm(e.ActionId));
			DialogResult dr = StarMsg.Show(sm);
			if (dr == DialogResult.No)
				return actionResult;

			// Writes pending grid edits back to the data before the selected rows are read.
			gridSearch.UpdateData();

			List<ShiftScheduleWorkOffDM> paramList = new List<ShiftScheduleWorkOffDM>();
			for (int i = 0; i < SelectedRows.Length; i++)
			{
				// The child-row count is passed to the constructor, and the Old* arrays are then
				// filled by index j from 0 to count minus one. A parent with three child rows
				// yields three entries in each array.
				ShiftScheduleWorkOffDM param = new ShiftScheduleWorkOffDM(SelectedRows[i].ChildBands[0].Rows.Count);
				param.ShwOffId = StarCmn.ConvInt(SelectedRows[i].Cells["SHWOFFID"].Value);
				param.ShwOffName = StarCmn.ConvStr(SelectedRows[i].Cells["SHWOFFNAME"].Value);
				param.CmpId = StarCmn.ConvInt(SelectedRows[i].Cells["CMPID"].Value);

				for (int j = 0; j < SelectedRows[i].ChildBands[0].Rows.Count; j++)
				{
					param.OldShfId[j] = StarCmn.ConvInt(SelectedRows[i].ChildBands[0].Rows[j].Cells["SHFID"].Value);
					param.OldWrcId[j] = StarCmn.ConvInt(SelectedRows[i].ChildBands[0].Rows[j].Cells["WRCID"].Value);
					param.OldWrcSeq[j] = StarCmn.ConvInt(SelectedRows[i].ChildBands[0].Rows[j].Cells["WRCSEQ"].Value);
					param.OldIsHoliday[j] = StarCmn.ConvInt(SelectedRows[i].ChildBands[0].Rows[j].Cells["ISHOLIDAY"].Value);
				}

				paramList.Add(param);
			}
			// The whole list is sent to the DAL in one call, and its result is returned to the
			// caller.
			actionResult = new ShiftScheduleWorkOffDAL().SearchDelete(paramList);

			// The grid is reloaded with the last filter only when the delete succeeded.
			if (actionResult.IsSucceed)
				FillGridSearch(_lastSearchCondition);

			return actionResult;
		}

		private void SearchShiftScheduleWorkOffForm_DataRefresh(Jalrevio.Enterprise.Action.ActionArgs e)
		{
			// Refresh repeats the last accepted search, or loads unfiltered if none has run.
			FillGridSearch(_lastSearchCondition);
		}
		#endregion

		#region Method
		/// <summary>
		/// The DataSource is replaced outright, so the grid is rebuilt from whatever the DAL
		/// returns.
		/// </summary>
		private void FillGridSearch(ShiftScheduleWorkOffDM Dm)
		{
			object ds = new ShiftScheduleWorkOffDAL().SearchGrid(Dm);
			gridSearch.DataSource = ds;
		}
		#endregion Method

		#region Inherit
		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			base.Localize(localizer);
			StarFormFunc.Localize.LocalizeGrid(localizer, gridSearch);
			btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
			lblShiftHolidayName.Text = localizer.GetLocalizedForm("Cmn_ShiftHolidayWorkName");
			// The tooltip texts come from localized control keys, separate from the form captions
			// set above.
			_tooltipMgr.SetUltraToolTip(btnSearch, Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
			_tooltipMgr.SetUltraToolTip(tbxShiftHolidayName, Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxShiftHolidayWorkTimeName"));
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		public override void SendDataToTaskForm(object selectedData)
		{
			base.SendDataToTaskForm(selectedData);
			// After the hand-off, the grid is reloaded with the last filter.
			FillGridSearch(_lastSearchCondition);
		}

		protected override void OnGridDoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			//하위 밴드 행을 더블클릭했을 경우 리턴
			if (e.Row.Band.Index == 1)
				return;

			// Only band 0 rows reach this point, because band 1 rows return above. The row is
			// wrapped in a one-element array.
			this.SendDataToTaskForm(new Infragistics.Win.UltraWinGrid.UltraGridRow[] { e.Row });
		}

		#region Designer
		/// <summary>
		/// The search strip uses a 4-column table, with the controls in row 1 between two 16px
		/// spacer rows. Columns 1 and 2 share the free width 50/50, and column 2 stays empty.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
		    this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
		    this.lblShiftHolidayName = new Infragistics.Win.Misc.UltraLabel();
		    this.tbxShiftHolidayName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		    this.btnSearch = new Infragistics.Win.Misc.UltraButton();
		    this.pnlSearch.SuspendLayout();
		    this.tabctrlBase.BeginInit();
		    this.tabctrlBase.SuspendLayout();
		    this.tableLayoutPanel2.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.tbxShiftHolidayName)).BeginInit();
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
            this.tableLayoutPanel2});
		    this.tabctrlBase.TabPageMargins.ForceSerialization = true;
		    // 
		    // tableLayoutPanel2
		    // 
		    this.tableLayoutPanel2.ColumnCount = 4;
		    this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
		    this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		    this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		    this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
		    this.tableLayoutPanel2.Controls.Add(this.lblShiftHolidayName, 0, 1);
		    this.tableLayoutPanel2.Controls.Add(this.tbxShiftHolidayName, 1, 1);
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
		    // lblShiftHolidayName
		    // 
		    appearance11.TextHAlignAsString = "Left";
		    appearance11.TextVAlignAsString = "Middle";
		    this.lblShiftHolidayName.Appearance = appearance11;
		    this.lblShiftHolidayName.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.lblShiftHolidayName.Location = new System.Drawing.Point(3, 19);
		    this.lblShiftHolidayName.Name = "lblShiftHolidayName";
		    this.lblShiftHolidayName.Size = new System.Drawing.Size(194, 22);
		    this.lblShiftHolidayName.TabIndex = 0;
		    this.lblShiftHolidayName.Text = "lblShiftHolidayName";
		    // 
		    // tbxShiftHolidayName
		    // 
		    this.tbxShiftHolidayName.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.tbxShiftHolidayName.Location = new System.Drawing.Point(203, 19);
		    this.tbxShiftHolidayName.Name = "tbxShiftHolidayName";
		    this.tbxShiftHolidayName.Size = new System.Drawing.Size(215, 21);
		    this.tbxShiftHolidayName.TabIndex = 1;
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
		    // SearchShiftScheduleWorkOffForm
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Name = "SearchShiftScheduleWorkOffForm";
		    this.pnlSearch.ResumeLayout(false);
		    this.tabctrlBase.EndInit();
		    this.tabctrlBase.ResumeLayout(false);
		    this.tableLayoutPanel2.ResumeLayout(false);
		    this.tableLayoutPanel2.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.tbxShiftHolidayName)).EndInit();
		    this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
