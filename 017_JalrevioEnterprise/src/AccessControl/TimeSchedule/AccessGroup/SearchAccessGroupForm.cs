/*
 * Runs a search screen that lists access groups in a two-level grid, with each group's doors
 * nested under it, and lets the user delete or open the selected groups. The constructor loads the
 * door icons, builds the grid's empty master/detail schema and then runs an unfiltered search, in
 * that order, because filling the grid needs both the schema and the icons. Every fill stores its
 * criteria in `_searchedAccessGroupData`, so refresh, delete and send repeat the last search.
 * Deletion first blocks groups that still have card holders, then asks for confirmation, then
 * sends group-level and door-level delete records in one call.
 */
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Localization;
using System;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.AccessGroup
{
    public class SearchAccessGroupForm : BaseSearchForm
    {
        SearchAccessGroupDAL _searchAccessGroupDal = new SearchAccessGroupDAL();
        /// <summary>
        /// The criteria of the most recent fill. It is null until the search button is first used,
        /// so a refresh before then repeats the unfiltered startup search.
        /// </summary>
        private SearchAccessGroupDM _searchedAccessGroupData = null;
        private ImageList DoorImageList;

        public SearchAccessGroupForm()
        {
            InitializeComponent();
            SuspendLayout();
            // Must run before `FillSearchGrid`, which reads `DoorImageList` for every door row.
            FillComboIcon();
            InitSearchGrid(gridSearch);
            FillSearchGrid(null);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            DataRefresh += new ActionHandler(SearchFireGroupForm_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(SearchFireGroupForm_DataDelete);
            AcceptButton = btnSearch;

            ResumeLayout(false);
        }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            lblAccessGroupName.Text = localizer.GetLocalizedForm("Cmn_AccessGroupName");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);

            _tooltipMgr.SetUltraToolTip(tbxAccessGroupName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxAccessGroupName"));
            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
        }

        private void FillComboIcon()
        {
            DoorImageList = new GridComboDAL().DeviceImageList("D");

        }

        private void InitSearchGrid(UltraGrid grid)
        {
            // Two tables joined on ACGID make access groups band 0 and their doors band 1. Other
            // methods test `Band.Index` against these two levels.
            DataSet ds = new DataSet();
            DataTable masTbl = new DataTable();
            DataTable dtlTbl = new DataTable();

            masTbl.Columns.Add("SELECT", typeof(bool));
            masTbl.Columns.Add("ACGID", typeof(int));
            masTbl.Columns.Add("CMPNAME", typeof(string));
            masTbl.Columns.Add("ACGNAME", typeof(string));
            masTbl.Columns.Add("DEVICENAME", typeof(string));

            dtlTbl.Columns.Add("SELECT", typeof(bool));
            dtlTbl.Columns.Add("ACGID", typeof(int));
            dtlTbl.Columns.Add("DOORID", typeof(int));
            dtlTbl.Columns.Add("BLFNAME", typeof(string));
            dtlTbl.Columns.Add("DOORNAME", typeof(string));
            dtlTbl.Columns.Add("TSCNAME", typeof(string));
            dtlTbl.Columns.Add("ICNGROUPID", typeof(int));

            ds.Tables.Add(masTbl);
            ds.Tables.Add(dtlTbl);
            ds.Relations.Add("dsAccessGroup", ds.Tables[0].Columns["ACGID"], ds.Tables[1].Columns["ACGID"]);

            grid.DataSource = ds;
            // The tag arrays hold localization keys for each band's column captions, read in the
            // order the columns were added above.
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_Company", "Cmn_AccessGroupName", "Cmn_Description", "Cmn_HiddenObject" };
            grid.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_BuildingFloor", "Cmn_DoorName", "Cmn_TimeSchedule", "Cmn_HiddenObject" };

            GridControl.HideColumns(grid, 0, 1);
            GridControl.HideColumns(grid, 1, 1, 2, 6);
            GridControl.SetLayout(grid);
            
            // Only the SELECT checkbox column, at position 0, is made editable in both bands.
            GridControl.SetColumnEditable(true, grid, 0, 0);
            GridControl.SetColumnEditable(true, grid, 1, 0);
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            // An invalid search word shows a warning and returns focus to the text box without
            // changing the grid or the stored criteria.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxAccessGroupName.Text)))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(msg);
                tbxAccessGroupName.Focus();

                return;
            }

            FillSearchGrid(new SearchAccessGroupDM(tbxAccessGroupName.Text));
        }

        /// <summary>
        /// Binds the search result to the grid, then decorates each door row with an icon keyed by
        /// its ICNGROUPID. For example, a door whose ICNGROUPID is 3 gets the image stored under
        /// the key "3".
        /// </summary>
        private void FillSearchGrid(SearchAccessGroupDM searchAccessGroupData)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSearch, _searchAccessGroupDal.Search(searchAccessGroupData));

            for (int i = 0; i < gridSearch.Rows.Count; i++)
            {
                for (int j = 0; j < gridSearch.Rows[i].ChildBands[0].Rows.Count; j++)
                {
                    gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["DOORNAME"].Appearance.Image =
                        DoorImageList.Images[gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["ICNGROUPID"].Value.ToString()];
                }
            }
            
            // Stored only after the grid is filled, so later refresh, delete and send calls repeat
            // exactly this search.
            _searchedAccessGroupData = searchAccessGroupData;
        }

        void Application_CompanyChanged(object sender, EventArgs e)
        {
            FillSearchGrid(new SearchAccessGroupDM(tbxAccessGroupName.Text));
        }

        public ActionResult SearchFireGroupForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;
            StarMessage msg;

            // Every selected row is checked before anything is deleted. The first group that has
            // card holders shows one message and stops the whole delete, so nothing from the
            // selection is removed.
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                DeleteAccessGroupDM deleteAccessGrounpData = new DeleteAccessGroupDM();

                if(new RegAccessGroupDAL().getCardHolderCount(Func.ConvInt(SelectedRows[i].Cells["ACGID"].Value.ToString())) > 0)
                {
                    msg = SysVariable.Localizer.GetLocalizableMessage("Cmn_ExitCardHolderSearch");
                    msg.AddMessagePiece("@@Value1", SysVariable.Localizer.GetLocalizedForm("Cmn_AccessGroup"));
                    StarMessageBox.Show(msg);
                    return result;
                }
            }

            msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            msg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            DialogResult confirmDialogResult = StarMessageBox.Show(msg);
            // Only an explicit No cancels; any other dialog result continues with the delete.
            if (confirmDialogResult == DialogResult.No)
                return result;

            List<DeleteAccessGroupDM> deleteAccessGroupData = new List<DeleteAccessGroupDM>();

            // Remembers the most recent group row seen in the selection. Door rows under that
            // group are left out, because deleting the group is expected to cover them.
            UltraGridRow headRow = null;

            for (int i = 0; i < SelectedRows.Length; i++)
            {
                DeleteAccessGroupDM deleteAccessGroupDM = new DeleteAccessGroupDM();

                if (SelectedRows[i].Band.Index == 0)  // 상단 메인
                {
                    headRow = SelectedRows[i];
                    // Group-level record: it carries the group's ID and name, with no door ID.
                    deleteAccessGroupDM.Gubun = "A";
                    deleteAccessGroupDM.AccessGroupID = SelectedRows[i].Cells["ACGID"].Value.ToString();
                    deleteAccessGroupDM.AccessGroupName = SelectedRows[i].Cells["ACGNAME"].Value.ToString();

                    deleteAccessGroupData.Add(deleteAccessGroupDM);
                }
                else if (SelectedRows[i].Band.Index == 1 && SelectedRows[i].ParentRow != headRow)
                {
                    // Door-level record: the pair of group ID and door ID identifies the one
                    // assignment to remove.
                    deleteAccessGroupDM.Gubun = "D";
                    deleteAccessGroupDM.AccessGroupID = SelectedRows[i].Cells["ACGID"].Value.ToString();
                    deleteAccessGroupDM.DoorID = SelectedRows[i].Cells["DOORID"].Value.ToString();

                    deleteAccessGroupData.Add(deleteAccessGroupDM);
                }

            }

            result = _searchAccessGroupDal.Delete(deleteAccessGroupData);

            // On success the grid is refilled with the last criteria. In both cases the result
            // goes back to the caller so it can report the outcome.
            if (result.IsSucceed)
            {
                FillSearchGrid(_searchedAccessGroupData);
                return result;
            }

            return result;
        }

        public void SearchFireGroupForm_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(_searchedAccessGroupData);
            return;
        }

        /// <summary>
        /// Collects the ACGID of each selected group row into a one-column table and ignores door
        /// rows. The table is then passed as the single argument of `CrateTaskForm`.
        /// </summary>
        public override void SendDataToTaskForm(object selectedData)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ACGID", typeof(int));

            foreach (UltraGridRow dr in selectedData as UltraGridRow[])
            {
                if (dr.Band.Index == 0)  // 상단 메인
                {
                    DataRow row = dt.NewRow();

                    row["ACGID"] = dr.Cells["ACGID"].Value;

                    dt.Rows.Add(row);
                }
            }

            // The grid is refilled before the task form is created, so the search view reflects
            // current data.
            FillSearchGrid(_searchedAccessGroupData);
            CrateTaskForm(new object[] { dt });
        }

        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking a door row does nothing.
            if (e.Row.Band.Index > 0)
                return;

            if (e.Row.Band.Index == 0)
            {
                // A double-click that lands on the checkbox cell (position 0) only toggles the
                // selection and does not open the task form.
                if (!e.Row.Cells[0].Activated) //체크박스 컬럼이 아닐때만
                {
                    SendDataToTaskForm(new UltraGridRow[] { e.Row });
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Places the label, text box and search button in row 1 of a 7-column, 3-row table. That
        /// table sits inside a wizard-style tab strip hosted by the base form's search panel, above
        /// the grid.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblAccessGroupName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxAccessGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccessGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).BeginInit();
            this.ultraTabStripControl1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            this.gridSearch.Location = new System.Drawing.Point(0, 62);
            this.gridSearch.Size = new System.Drawing.Size(900, 727);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.ultraTabStripControl1);
            this.pnlSearch.Size = new System.Drawing.Size(900, 62);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1,
            this.ultraTabStripControl1});
            this.tabctrlBase.Size = new System.Drawing.Size(900, 62);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(803, 20);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 24);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "btnSearch";
            // 
            // lblAccessGroupName
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.lblAccessGroupName.Appearance = appearance1;
            this.lblAccessGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccessGroupName.Location = new System.Drawing.Point(3, 20);
            this.lblAccessGroupName.Name = "lblAccessGroupName";
            this.lblAccessGroupName.Size = new System.Drawing.Size(174, 22);
            this.lblAccessGroupName.TabIndex = 34;
            this.lblAccessGroupName.Text = "lblAccessGroupName";
            // 
            // tbxAccessGroupName
            // 
            this.tbxAccessGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxAccessGroupName.Location = new System.Drawing.Point(183, 20);
            this.tbxAccessGroupName.Name = "tbxAccessGroupName";
            this.tbxAccessGroupName.Size = new System.Drawing.Size(184, 21);
            this.tbxAccessGroupName.TabIndex = 33;
            // 
            // ultraTabStripControl1
            // 
            this.ultraTabStripControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabStripControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabStripControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraTabStripControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1});
            this.ultraTabStripControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabStripControl1.Size = new System.Drawing.Size(900, 62);
            this.ultraTabStripControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.ultraTabStripControl1.TabIndex = 41;
            this.ultraTabStripControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.tableLayoutPanel1);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(900, 62);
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
            this.tableLayoutPanel1.Controls.Add(this.lblAccessGroupName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxAccessGroupName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 6, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 62);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // SearchAccessGroupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "SearchAccessGroupForm";
            this.Size = new System.Drawing.Size(900, 789);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccessGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
            this.ultraTabStripControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraLabel lblAccessGroupName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAccessGroupName;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
