/*
 * Provides a search screen for positions: a name box and search button above a grid that lists
 * matching positions and supports deleting the selected ones. The constructor wires the handlers,
 * defines the grid's columns and layout, then loads the grid once with null criteria. Every load
 * goes through FillSearchGrid, which also records the criteria in _searchedPosData. Refresh,
 * successful delete and SendDataToTaskForm reload the grid with those stored criteria, so they
 * repeat the user's last search instead of clearing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Operation.Basic
{
    public class SearchPositionForm : BaseSearchForm
    {
        private System.ComponentModel.IContainer components;
        private string _posName = string.Empty;

        public SearchPositionForm() : base()
        {
            InitializeComponent();

            // Event
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // The double-click handler has an empty body, so double-clicking a row currently has
            // no effect.
            gridSearch.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(gridSearch_DoubleClickRow);

            DataDelete += new ActionHandlerHavingResult(SearchPositionForm_DataDelete);
            DataRefresh += new ActionHandler(SearchPositionForm_DataRefresh);

            // Search Grid init
            InitSearchGrid(gridSearch);

            // Runs after InitSearchGrid so the layout already exists when the data arrives.
            // Passing null loads the grid before the user has entered any criteria.
            FillSearchGrid(null);
        }

        #region protected override void Dispose(bool disposing)

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region private void InitializeComponent()
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPositionName;
        private Infragistics.Win.Misc.UltraLabel lblPositionName;
        private Infragistics.Win.Misc.UltraButton btnSearch;

        /// <summary>
        /// Lays out a seven-column, three-row table. The label sits in column 0 and the text box in
        /// column 1 of the middle row, and the button is in column 6. AcceptButton makes Enter run
        /// the search.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance ultraLabelAppearance1 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbxPositionName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPositionName = new Infragistics.Win.Misc.UltraLabel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPositionName)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            this.gridSearch.Location = new System.Drawing.Point(0, 62);
            this.gridSearch.Size = new System.Drawing.Size(900, 319);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            this.pnlSearch.Size = new System.Drawing.Size(900, 62);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
																	this.tableLayoutPanel1,
																	this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(900, 62);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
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
            this.tableLayoutPanel1.Controls.Add(this.tbxPositionName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPositionName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 6, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(120, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 62);
            this.tableLayoutPanel1.TabIndex = 106;
            // 
            // tbxPositionName
            // 
            this.tbxPositionName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxPositionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPositionName.Location = new System.Drawing.Point(183, 20);
            this.tbxPositionName.Name = "tbxPositionName";
            this.tbxPositionName.Size = new System.Drawing.Size(184, 21);
            this.tbxPositionName.TabIndex = 39;
            // 
            // lblPositionName
            // 
            ultraLabelAppearance1.BackColor = System.Drawing.Color.Transparent;
            ultraLabelAppearance1.TextVAlignAsString = "Middle";
            this.lblPositionName.Appearance = ultraLabelAppearance1;
            this.lblPositionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPositionName.Location = new System.Drawing.Point(3, 20);
            this.lblPositionName.Name = "lblPositionName";
            this.lblPositionName.Size = new System.Drawing.Size(174, 22);
            this.lblPositionName.TabIndex = 37;
            this.lblPositionName.Text = "lblPositionName";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Location = new System.Drawing.Point(807, 20);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(86, 24);
            this.btnSearch.TabIndex = 38;
            this.btnSearch.Text = "btnSearch";
            // 
            // SearchPositionForm
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "SearchPositionForm";
            this.Size = new System.Drawing.Size(900, 381);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPositionName)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region private void InitSearchGrid(UltraGridBase grid){}
        /// <summary>
        /// Defines the grid's columns with an empty table before any data is loaded. The band Tag
        /// holds one key per column, in the same order as the columns.
        /// </summary>
        private void InitSearchGrid(UltraGridBase grid)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SELECT", typeof(bool));
            dt.Columns.Add("POSID", typeof(int));
            dt.Columns.Add("POSNAME", typeof(string));
            dt.Columns.Add("POSDESCRIPTION", typeof(string));

            grid.DataSource = dt;
            grid.DisplayLayout.Bands[0].Tag = "Cmn_Select,POSID,Cmn_PositionName,Cmn_Description".Split(',');

            GridControl.HideColumns(grid, 0, 1);
            GridControl.SetLayout(grid);
            GridControl.SetColumnEditable(true, grid, 0, 0);
            
        }

        #endregion

        #region private void FillSearchGrid(){}

        private void FillSearchGrid(SearchPositionDM dm)
        {
            // Replaces the whole data source with the DAL result, which discards the placeholder
            // table built in InitSearchGrid.
            gridSearch.DataSource = new SearchPositionDAL().SearchPosition(dm);
            // Stored so later refreshes re-run the same query.
            _searchedPosData = dm;
        }

        #endregion

        #region public override void Localize(ILocalizer localizer){}
        /// <summary>
        /// Calls the base first, then overrides the label, button, grid and tooltip texts with
        /// localized strings.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            lblPositionName.Text = localizer.GetLocalizedForm("Cmn_PositionName");
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

            _posName = localizer.GetLocalizedForm("Cmn_Position");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
            _tooltipMgr.SetUltraToolTip(tbxPositionName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPosName"));
            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
        }
        #endregion

        #region private void btnSearch_Click(object sender, EventArgs e){}

        private void btnSearch_Click(object sender, EventArgs e)
        {            
            if (Func.SearchWordValidate(Func.ConvStr(tbxPositionName.Text)) == false)
            {
                StarMessage strMsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(strMsg);
                tbxPositionName.Focus();
                return;
            }
            SearchPositionDM dm = new SearchPositionDM(tbxPositionName.Text);
            FillSearchGrid(dm);
        }
        #endregion

        #region private void SearchPositionForm_DataRefresh(ActionArgs e){}

        private void SearchPositionForm_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(_searchedPosData);
        }
        #endregion

        #region override ActionResult SearchPositionForm_DataDelete(ActionArgs e){}

        private ActionResult SearchPositionForm_DataDelete(ActionArgs e)
        {
            ActionResult rt = null;
            StarMessage strMsg;
            // With no rows selected this only warns, and the method returns null.
            if (SelectedRows.Length == 0)
            {
                strMsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(strMsg);
            }
            else
            {
                // Deletion needs a Yes to two questions in turn. Any other answer leaves rt null
                // and changes nothing.
                strMsg = SysVariable.Localizer.GetLocalizedMessage("Qst_Position_Delete");
                DialogResult result = StarMessageBox.Show(strMsg);
                if (result == DialogResult.Yes)
                {
                    strMsg = SysVariable.Localizer.GetLocalizedMessage("_Qst_Position_Delete_Relation");
                    DialogResult userResult = StarMessageBox.Show(strMsg);

                    if (userResult == DialogResult.Yes)
                    {
                        List<SearchPositionDM> posDmList = new List<SearchPositionDM>();

                        for (int i = 0; i < SelectedRows.Length; i++)
                        {
                            // Each selected row becomes one item built from its id and name cells,
                            // so one DAL call deletes the whole selection.
                            SearchPositionDM dm = new SearchPositionDM(
                                Func.ConvInt(SelectedRows[i].Cells["POSID"].Value),
                                Func.ConvStr(SelectedRows[i].Cells["PosName"].Value));
                            posDmList.Add(dm);
                        }

                        rt = new SearchPositionDAL().DelPosition(posDmList);
                        if (rt.IsSucceed)
                        {
                            // On success the grid is reloaded with the last criteria so the
                            // deleted rows disappear. On failure the grid is left as it was and
                            // the failed result is returned.
                            FillSearchGrid(_searchedPosData);
                        }
                        else
                        {
                            return rt;
                        }

                    }
                }
            }
            return rt;
        }
        #endregion

        #region override void OnLoad(EventArgs e){}
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        #endregion
        #region public override void SendDataToTaskForm(object selectedData){}
        public override void SendDataToTaskForm(object selectedData)
        {
            base.SendDataToTaskForm(selectedData);
            // Reloads after the base call so the grid shows changes made in the task form.
            FillSearchGrid(_searchedPosData);
        }
        #endregion
        /// <summary>
        /// Null until a validated search runs, so until then every refresh repeats the initial
        /// null-criteria load.
        /// </summary>
        private SearchPositionDM _searchedPosData;

        private void gridSearch_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

        }
    }
}
