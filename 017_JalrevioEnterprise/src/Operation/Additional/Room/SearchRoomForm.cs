/*
 * Lists the rooms of the current company in a grid and lets the user filter them by name, delete
 * the checked ones or pick one by double-click. The constructor sets up the grid's columns and
 * layout, then loads the grid with no filter. The search button validates the typed word and
 * reloads with a new filter. Refresh, delete and a company change all reload with the last filter,
 * kept in _searchedroomData. A double-clicked top-level row goes to SendDataToTaskForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using Infragistics.Win.UltraWinGrid;

namespace Jalrevio.Enterprise.Operation.Additional.Room
{
    public class SearchRoomForm : BaseSearchForm
    {
        /// <summary>
        /// Last filter passed to FillSearchGrid, null when none; refresh, delete and company change
        /// reuse it so the user's search stays in effect.
        /// </summary>
        private SearchRoomDM _searchedroomData;
        private string _ttlName = string.Empty;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxSearchName;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraLabel lblSearchName;

        /// <summary>
        /// Read again on each access, so a load after a company switch uses the new company.
        /// </summary>
        private int m_CmpID
        {
            get { return SysEnv.Application.CompanyId; }
        }

        public SearchRoomForm()
        {
            InitializeComponent();
            gridSearch.Layout += new System.Windows.Forms.LayoutEventHandler(this.gridSearch_Layout);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            DataRefresh += new ActionHandler(Tool_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(Tool_DataDelete);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            gridSearch.DoubleClickRow += new DoubleClickRowEventHandler(gridSearch_DoubleClickRow);
            // Columns and layout are set before the first load, which passes a null filter.
            Init_GridSearch();
            FillSearchGrid(null);
            tbxSearchName.Focus();
        }

        private void Init_GridSearch()
        {
            UltraGrid grid = this.gridSearch;
            DataTable table = new DataTable("AC_ACC_ROOM");
            table.Columns.Add("SELECT", typeof(bool));
            table.Columns.Add("ROMID", typeof(Int32));
            table.Columns.Add("ROMNAME", typeof(string));
            table.Columns.Add("BLDNAME", typeof(string));
            table.Columns.Add("FLRNAME", typeof(string));
            table.Columns.Add("ROOM", typeof(string));
            table.Columns.Add("BLFID", typeof(Int32));
            table.Columns.Add("DESCRIPTION", typeof(string));
            table.Columns.Add("CMPID", typeof(Int32));
            grid.DataSource = table;
            // One localization key per column in column order; the Cmn_HiddenObject entries match
            // the columns hidden next (1 ROMID, 5 ROOM, 6 BLFID, 8 CMPID), and only column 0,
            // SELECT, is made editable.
            grid.DisplayLayout.Bands[0].Tag = new string[]
            {"Cmn_Select", "Cmn_HiddenObject", "Cmn_RoomName", "Cmn_BuildingName", 
			    "Cmn_FloorName", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_Description", "Cmn_HiddenObject"};
            GridControl.HideColumns(grid, 0, new int[]{1, 5, 6, 8});
            GridControl.SetLayout(grid);
            GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });
        }

        private void FillSearchGrid(SearchRoomDM dm)
        {
            // The filter is stored only after the data call returns, so if that call throws, the
            // previous filter stays in place.
            gridSearch.DataSource = new RegRoomDAL().SER_RoomCombo( m_CmpID, dm);
            _searchedroomData = dm;
        }

        void gridSearch_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rows in this.gridSearch.Rows)
            {
                // Rows 0, 2, 4 and so on get a white background; odd rows keep their existing
                // appearance.
                if (rows.Index % 2 == 0)
                {
                    rows.Appearance.BackColor = System.Drawing.Color.White;
                }
            }
        }

        #region Localize

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            lblSearchName.Text = localizer.GetLocalizedForm("Cmn_RoomName");
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
        }
        #endregion Localize

        #region Action Handling

        public void Tool_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(_searchedroomData);
        }

        /// <summary>
        /// Takes ROMID from the hidden cell at index 1 of each selected row and deletes them in one
        /// call. It then reloads with the same filter and returns the delete result; with no rows
        /// selected, an empty array is passed.
        /// </summary>
        public ActionResult Tool_DataDelete(ActionArgs e)
        {
            int[] _RomID = new int[SelectedRows.Length];
            for (int i = 0; i < SelectedRows.Length; i++)
                _RomID[i] = Convert.ToInt32(SelectedRows[i].Cells[1].Value);
            ActionResult dr = new RegRoomDAL().Delete(_RomID);
            FillSearchGrid(_searchedroomData);
            return dr;
        }
        #endregion

        #region Event Handling

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // On a failed check this shows a warning and refocuses the box, leaving the grid and
            // stored filter unchanged.
            if (!Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(tbxSearchName.Text)))
            {
                StarMessage localizableMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(localizableMessage);
                tbxSearchName.Focus();
                return;
            }
            
            // The filter is built from the raw text, not the ConvStr result that was validated.
            FillSearchGrid(new SearchRoomDM(tbxSearchName.Text));
        }

        void Application_CompanyChanged(object sender, EventArgs e)
        {
            FillSearchGrid(_searchedroomData);
        }

        void gridSearch_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows of child bands are ignored; only top-level rows are sent.
            if (e.Row.Band.Index > 0) return;
            
            SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            
        }
        #endregion Event Handling

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The application-level event would otherwise keep a reference to this form after
                // disposal.
                SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a one-row table in the inherited search panel: a fixed 120-wide label column, a
        /// stretching text box column and a fixed 386-wide column holding the button.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbxSearchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblSearchName = new Infragistics.Win.Misc.UltraLabel();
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
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            this.gridSearch.Size = new System.Drawing.Size(767, 433);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            this.pnlSearch.Size = new System.Drawing.Size(767, 61);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(767, 61);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 386F));
            this.tableLayoutPanel1.Controls.Add(this.tbxSearchName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSearchName, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(767, 61);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tbxSearchName
            // 
            this.tbxSearchName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSearchName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxSearchName.Location = new System.Drawing.Point(123, 20);
            this.tbxSearchName.MinimumSize = new System.Drawing.Size(120, 24);
            this.tbxSearchName.Name = "tbxSearchName";
            this.tbxSearchName.Size = new System.Drawing.Size(255, 24);
            this.tbxSearchName.TabIndex = 40;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Location = new System.Drawing.Point(674, 18);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(86, 24);
            this.btnSearch.TabIndex = 39;
            this.btnSearch.Text = "btnSearch";
            // 
            // lblSearchName
            // 
            this.lblSearchName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblSearchName.Appearance = appearance1;
            this.lblSearchName.Location = new System.Drawing.Point(3, 18);
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(114, 24);
            this.lblSearchName.TabIndex = 38;
            this.lblSearchName.Text = "lblSearchName";
            // 
            // SearchRoomForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchRoomForm";
            this.Size = new System.Drawing.Size(767, 494);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchName)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
