/*
 * Runs a search screen for absence groups in a two-level grid: each group row has its reader rows
 * nested beneath it, linked by ABSENCEGROUPID. The constructor loads reader icons, wires the
 * refresh, delete and search handlers, builds an empty grid layout and then runs a first search
 * with no criteria. Every search stores its criteria in _searchedArmGroupData, so refresh, delete
 * and send-to-task reload the same result set. Delete turns the selected rows into group or reader
 * items for searchDAL, and a double-click on a group row opens a task form for that group.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Forms;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Operation.Absence
{
    public class SearchAbsGroupForm : BaseSearchForm
    {
        private System.ComponentModel.IContainer components;

        private TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel lblSearchName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxSearchName;
        private Infragistics.Win.Misc.UltraButton btnSearch;

        /// <summary>
        /// Serves both the grid query in FillGridSearch and the batch delete in
        /// SearchArmGroupForm_DataDelele.
        /// </summary>
        private SearchAbsGroupDAL searchDAL = new SearchAbsGroupDAL();
        /// <summary>
        /// Criteria of the last completed search; null stands for the unfiltered search run at
        /// start-up, and is passed again as null on refresh.
        /// </summary>
        private SearchAbsGroupDM _searchedArmGroupData = null;

        /// <summary>
        /// Looked up by the string form of each reader row's ICNGROUPID when the grid is filled.
        /// </summary>
        private ImageList ReaderImageList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblSearchName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxSearchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchName)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridSearch.DisplayLayout.Appearance = appearance1;
            this.gridSearch.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridSearch.Size = new System.Drawing.Size(816, 511);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            this.pnlSearch.Size = new System.Drawing.Size(816, 61);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(816, 61);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSearchName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxSearchName, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(808, 30);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(688, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(117, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "btnSearch";
            // 
            // lblSearchName
            // 
            this.lblSearchName.Location = new System.Drawing.Point(3, 3);
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(114, 24);
            this.lblSearchName.TabIndex = 0;
            this.lblSearchName.Text = "lblSearchName";
            // 
            // tbxSearchName
            // 
            this.tbxSearchName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxSearchName.Location = new System.Drawing.Point(123, 3);
            this.tbxSearchName.Name = "tbxSearchName";
            this.tbxSearchName.Size = new System.Drawing.Size(220, 21);
            this.tbxSearchName.TabIndex = 1;
            this.tbxSearchName.Text = "tbxSearchName";
            // 
            // SearchAbsGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchAbsGroupForm";
            this.Size = new System.Drawing.Size(816, 572);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchName)).EndInit();
            this.ResumeLayout(false);

        }

        public SearchAbsGroupForm()
        {
            InitializeComponent();

            this.SuspendLayout();
            // Must run before InitializeForFirst, because the first FillGridSearch reads
            // ReaderImageList for every reader row.
            FillReaderImageList();

            this.DataRefresh += new ActionHandler(SearchArmGroupForm_DataRefresh);
            this.DataDelete += new ActionHandlerHavingResult(SearchArmGroupForm_DataDelele);

            this.btnSearch.Click += new EventHandler(btnSearch_Click);

            InitializeForFirst();
            this.ResumeLayout(false);
        }

        private void InitializeForFirst()
        {
            InitializeControl();
            InitGridSearch();

            // Null criteria is passed straight to searchDAL.Search, so the form opens showing that
            // query's result.
            FillGridSearch(null);
        }

        private void InitializeControl()
        {
            this.tbxSearchName.Text = string.Empty;

            this.tbxSearchName.Focus();
        }
        private void FillReaderImageList()
        {
            ReaderImageList = new GridComboDAL().DeviceImageList("R");
        }
        /// <summary>
        /// Builds an empty DataSet with the grid's final schema so both bands and their column
        /// order exist before any data is bound; the band Tags and column indices below depend on
        /// that order.
        /// </summary>
        private void InitGridSearch()
        {
            DataSet dsTotal = new DataSet();

            DataTable dtAbsGroup = new DataTable();
            DataTable dtReader = new DataTable();

            UltraGrid grid = this.gridSearch;

            dtAbsGroup.Columns.Add("SELECT", typeof(bool));
            dtAbsGroup.Columns.Add("ABSENCEGROUPID", typeof(Int32));
            dtAbsGroup.Columns.Add("ABSENCEGROUPNAME", typeof(string));
            dtAbsGroup.Columns.Add("ABSENCECODE", typeof(string));
            dtAbsGroup.Columns.Add("PRESENCECODE", typeof(string));
            dtAbsGroup.Columns.Add("DESCRIPTION", typeof(string));

            dtReader.Columns.Add("SELECT", typeof(bool));
            dtReader.Columns.Add("ABSENCEGROUPID", typeof(Int32));
            dtReader.Columns.Add("READERIDX", typeof(Int32));
            dtReader.Columns.Add("BLFNAME");
            dtReader.Columns.Add("READERNAME");
            dtReader.Columns.Add("ICNGROUPID", typeof(Int32));
            dtReader.Columns.Add("BLDID");
            dtReader.Columns.Add("FLRID");

            dsTotal.Tables.Add(dtAbsGroup);
            dsTotal.Tables.Add(dtReader);

            // The relation makes the reader table a child band of the group table, so readers with
            // ABSENCEGROUPID 5 appear under the group whose ABSENCEGROUPID is 5.
            dsTotal.Relations.Add(
                "dsArmGroup"
                , dsTotal.Tables[0].Columns["ABSENCEGROUPID"]
                , dsTotal.Tables[1].Columns["ABSENCEGROUPID"]);

            grid.DataSource = dsTotal;

            // One key per column in the same order as dtAbsGroup's six columns.
            grid.DisplayLayout.Bands[0].Tag =
                new String[]{
                "Cmn_Select",
                "Cmn_HiddenObject",
                "Cmn_TitleAbsGroupName",
                    "Cmn_TitleAbsCode",
                    "Cmn_TitleAbsPreCode",
                    "Cmn_Description"
            };


            // One key per column in the same order as dtReader's eight columns.
            grid.DisplayLayout.Bands[1].Tag = new String[]{
                "Cmn_Select",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_BuildingFloor",
                "Cmn_ReaderName",
                "Cmn_HiddenObject" ,
                "Cmn_HiddenObject",
                "Cmn_HiddenObject"
            };

            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 0, (int)DEFAULT_COLUMNS.ID);
            // In the reader band, indices 2, 5, 6 and 7 are READERIDX, ICNGROUPID, BLDID and FLRID
            // by the column order above.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 1,
                (int)DEFAULT_COLUMNS.SELECT, (int)DEFAULT_COLUMNS.ID,
                2, 5, 6, 7);

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid);

            // Only the group band's select column is made editable; the reader band's select
            // column is hidden.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, grid, 0, (int)DEFAULT_COLUMNS.SELECT);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An invalid search word shows a warning and returns before querying, leaving the grid
            // and the stored criteria unchanged.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxSearchName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(message);
                tbxSearchName.Focus();
                return;
            }
            // The text box text is passed to the criteria object as typed, not the ConvStr result
            // that was validated.
            FillGridSearch(new SearchAbsGroupDM(this.tbxSearchName.Text));
        }

        /// <summary>
        /// Binds the search result, then walks each group row's first child band and puts the
        /// reader's icon on its READERNAME cell; for example, a reader with ICNGROUPID 3 gets the
        /// image stored under key "3".
        /// </summary>
        private void FillGridSearch(SearchAbsGroupDM searchArmGroupData)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSearch, searchDAL.Search(searchArmGroupData));
            for (int i = 0; i < gridSearch.Rows.Count; i++)
            {
                for (int j = 0; j < gridSearch.Rows[i].ChildBands[0].Rows.Count; j++)
                {
                    gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["READERNAME"].Appearance.Image =
                        ReaderImageList.Images[gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["ICNGROUPID"].Value.ToString()];
                }
            }
            // Expands every level so reader rows are visible without clicking each group.
            gridSearch.Rows.ExpandAll(true);
            // Stored only after binding and icon assignment finish, so a failing search keeps the
            // previous criteria for later refreshes.
            _searchedArmGroupData = searchArmGroupData;
        }

        #region public void SearchArmGroupForm_DataRefresh(ActionArgs e)
        public void SearchArmGroupForm_DataRefresh(ActionArgs e)
        {
            FillGridSearch(_searchedArmGroupData);
        }
        #endregion

        #region public ActionResult SearchArmGroupForm_DataDelele(ActionArgs e)
        /// <summary>
        /// Asks for confirmation first; only a No answer returns null, and any other answer goes on
        /// to build and send the delete list.
        /// </summary>
        public ActionResult SearchArmGroupForm_DataDelele(ActionArgs e)
        {
            ActionResult actionResult = null;

            StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            DialogResult userChoice = StarMessageBox.Show(message);

            if (userChoice == DialogResult.No)
            {
                return actionResult;
            }


            List<DeleteArmGroupDM> deleteDataDMs = new List<DeleteArmGroupDM>();
            UltraGridRow tmpRow = null;

            // Each selected row becomes one delete item. A group row ("A") deletes the whole
            // group, and a reader row ("R") removes one reader from its group. A reader row is
            // skipped when its parent group row is also selected, since deleting that group
            // already covers it.
            for (int i = 0; i < this.SelectedRows.Length; i++)
            {
                DeleteArmGroupDM tmp = new DeleteArmGroupDM();
                if (this.SelectedRows[i].Band.Index == 0)
                {
                    tmpRow = this.SelectedRows[i];
                    tmp.Gubun = "A";
                    tmp.ArmGroupID = this.SelectedRows[i].Cells["ABSENCEGROUPID"].Value.ToString();
                    tmp.ArmGroupName = this.SelectedRows[i].Cells["ABSENCEGROUPNAME"].Value.ToString();
                    deleteDataDMs.Add(tmp);
                }
                else if (this.SelectedRows[i].Band.Index == 1
                    && Array.IndexOf(this.SelectedRows, this.SelectedRows[i].ParentRow) < 0)
                {
                    tmp.Gubun = "R";
                    tmp.ArmGroupID = this.SelectedRows[i].Cells["ABSENCEGROUPID"].Value.ToString();
                    tmp.ReaderID = this.SelectedRows[i].Cells["READERIDX"].Value.ToString();
                    deleteDataDMs.Add(tmp);
                }

                
            }
            // The whole list is sent in one call; on success the grid is reloaded with the last
            // criteria, and in every case the result goes back to the caller.
            actionResult = searchDAL.Delete(deleteDataDMs);
            if (actionResult.IsSucceed)
            {
                FillGridSearch(_searchedArmGroupData);
                return actionResult;
            }
            return actionResult;
        }
        #endregion

        public override void Localize(ILocalizer localizer)
        {
            // The base localization runs first, then the search label and button get their texts.
            base.Localize(localizer);
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            this.lblSearchName.Text = localizer.GetLocalizedForm("Cmn_TitleAbsGroupName");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridSearch);
        }

        /// <summary>
        /// Collects the ABSENCEGROUPID of each group-band row into a one-column table and ignores
        /// reader rows; for example, two selected groups plus one reader give a table of two rows.
        /// </summary>
        public override void SendDataToTaskForm(object selectedData)
        {
            DataTable tbTargetArmGroup = new DataTable();
            tbTargetArmGroup.Columns.Add("ABSENCEGROUPID", typeof(Int32));

            foreach (UltraGridRow rowTargetArmGroup in (selectedData as UltraGridRow[]))
            {
                if (rowTargetArmGroup.Band.Index == 0)
                {
                    DataRow newRow = tbTargetArmGroup.NewRow();
                    newRow["ABSENCEGROUPID"] = rowTargetArmGroup.Cells["ABSENCEGROUPID"].Value;
                    tbTargetArmGroup.Rows.Add(newRow);
                }
            }

            // Reloads the grid with the last criteria before the task form is created.
            FillGridSearch(_searchedArmGroupData);

            this.CrateTaskForm(new object[]{tbTargetArmGroup});
        }

        /// <summary>
        /// Double-clicking a reader row does nothing; a group row is sent alone as a one-element
        /// array.
        /// </summary>
        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Band.Index > 0)
            {
                return;
            }

            this.SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }
    }
}
