using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Operation.Area
{
    /// <summary>
    /// Area search: the areas whose name holds the word, each with its doors (SearchAreaDAL);
    /// New and a double-click open RegAreaForm, Delete removes the ticked areas.
    /// </summary>
    public class SearchAreaForm : BaseSearchForm
    {
        SearchAreaDAL _searchAreaDal = new SearchAreaDAL();
        private string _searchedAreaName = null;

        public SearchAreaForm()
        {
            InitializeComponent();
            SuspendLayout();
            InitSearchGrid(gridSearch);
            FillSearchGrid(null);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            DataRefresh += new ActionHandler(SearchAreaForm_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(SearchAreaForm_DataDelete);
            AcceptButton = btnSearch;

            ResumeLayout(false);
        }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            lblAreaName.Text = localizer.GetLocalizedForm("Cmn_AreaName");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);

            _tooltipMgr.SetUltraToolTip(tbxAreaName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxAreaName"));
            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
        }

        private void InitSearchGrid(UltraGrid grid)
        {
            DataSet ds = new DataSet();
            DataTable masTbl = new DataTable();
            DataTable dtlTbl = new DataTable();

            masTbl.Columns.Add("SELECT", typeof(bool));
            masTbl.Columns.Add("AREAID", typeof(int));
            masTbl.Columns.Add("AREANAME", typeof(string));
            masTbl.Columns.Add("DESCRIPTION", typeof(string));

            dtlTbl.Columns.Add("BLFNAME", typeof(string));
            dtlTbl.Columns.Add("DOORNAME", typeof(string));
            dtlTbl.Columns.Add("INREADERNAME", typeof(string));
            dtlTbl.Columns.Add("OUTREADERNAME", typeof(string));
            dtlTbl.Columns.Add("AREAID", typeof(int));
            dtlTbl.Columns.Add("DOORID", typeof(int));
            dtlTbl.Columns.Add("DEVICEIDX", typeof(int));
            dtlTbl.Columns.Add("BLFID", typeof(int));
            dtlTbl.Columns.Add("DEVICETYPE", typeof(string));

            ds.Tables.Add(masTbl);
            ds.Tables.Add(dtlTbl);
            // The same relation the DAL's Search builds: doors as band 1 under their area.
            ds.Relations.Add("DATASET", ds.Tables[0].Columns["AREAID"], ds.Tables[1].Columns["AREAID"]);

            grid.DataSource = ds;
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_AreaName", "Cmn_Description" };
            grid.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_BuildingFloor", "Cmn_DoorName", "Cmn_InReader", "Cmn_OutReader", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };

            GridControl.HideColumns(grid, 0, 1);
            GridControl.HideColumns(grid, 1, 4, 5, 6, 7, 8);
            GridControl.SetLayout(grid);

            GridControl.SetColumnEditable(true, grid, 0, 0);
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            if (!Func.SearchWordValidate(Func.ConvStr(tbxAreaName.Text)))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(msg);
                tbxAreaName.Focus();

                return;
            }

            FillSearchGrid(tbxAreaName.Text);
        }

        private void FillSearchGrid(string areaName)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSearch, _searchAreaDal.Search(areaName));
            _searchedAreaName = areaName;
        }

        public ActionResult SearchAreaForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;

            StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            msg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(msg) == DialogResult.No)
                return result;

            // Only area rows are deleted; the DAL removes each with its doors and the people in it.
            StringBuilder areaList = new StringBuilder();
            for (int i = 0; i < SelectedRows.Length; i++)
            {
                if (SelectedRows[i].Band.Index != 0) continue;
                if (areaList.Length > 0) areaList.Append(",");
                areaList.Append(SelectedRows[i].Cells["AREAID"].Value);
            }

            result = _searchAreaDal.Delete(areaList.ToString());
            if (result.IsSucceed)
            {
                FillSearchGrid(_searchedAreaName);
            }

            return result;
        }

        public void SearchAreaForm_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(_searchedAreaName);
        }

        public override void SendDataToTaskForm(object selectedData)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("AREAID", typeof(int));

            foreach (UltraGridRow dr in selectedData as UltraGridRow[])
            {
                if (dr.Band.Index == 0)
                {
                    dt.Rows.Add(dr.Cells["AREAID"].Value);
                }
            }

            FillSearchGrid(_searchedAreaName);
            CrateTaskForm(new object[] { dt });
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblAreaName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxAreaName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAreaName)).BeginInit();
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
            // lblAreaName
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.lblAreaName.Appearance = appearance1;
            this.lblAreaName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAreaName.Location = new System.Drawing.Point(3, 20);
            this.lblAreaName.Name = "lblAreaName";
            this.lblAreaName.Size = new System.Drawing.Size(174, 22);
            this.lblAreaName.TabIndex = 34;
            this.lblAreaName.Text = "lblAreaName";
            // 
            // tbxAreaName
            // 
            this.tbxAreaName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxAreaName.Location = new System.Drawing.Point(183, 20);
            this.tbxAreaName.Name = "tbxAreaName";
            this.tbxAreaName.Size = new System.Drawing.Size(184, 21);
            this.tbxAreaName.TabIndex = 33;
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
            this.tableLayoutPanel1.Controls.Add(this.lblAreaName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxAreaName, 1, 1);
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
            // SearchAreaForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "SearchAreaForm";
            this.Size = new System.Drawing.Size(900, 789);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxAreaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
            this.ultraTabStripControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraLabel lblAreaName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAreaName;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
