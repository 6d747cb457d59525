/*
 * Searches zones by company and zone-name text and shows the results in a three-level grid: zones,
 * the entries under each zone, and the entries linked to those by PID. The constructor builds the
 * empty grid schema, loads the icon list, runs an initial search with null criteria and wires the
 * search button, refresh, delete and company-change handlers. FillSearchGrid is where results are
 * loaded and the last criteria are kept in _searchedZoneData, which refresh, delete and the
 * task-form hand-off reuse to repeat that same search. Double-clicking a zone row, or
 * SendDataToTaskForm, passes the selected zone IDs on in a one-column table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using Func=Jalrevio.Functions.Func;
using GridControl=Jalrevio.Functions.Form.DisplayLayout.GridControl;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    public partial class SearchZoneForm : BaseSearchForm
    {
        public SearchZoneForm()
        {
            InitializeComponent();
            // Paired with ResumeLayout(false) at the end so the grid setup and fill below run
            // without intermediate layout passes.
            SuspendLayout();
            
            // Must run before FillSearchGrid, which reads icons from DeviceImageList; until this
            // assignment the field is null.
            FillComboIcon();
            InitSearchGrid(gridSearch);
            // Null criteria are stored as _searchedZoneData too, so a refresh before any search
            // repeats this same call.
            FillSearchGrid(null);

            btnSearch.Click += btnSearch_Click;
            DataRefresh += SearchZoneForm_DataRefresh;
            DataDelete += SearchZoneForm_DataDelete;
            // Unsubscribed again in Dispose, since the application object holds the handler.
            SysEnv.Application.CompanyChanged += Application_CompanyChanged;

            AcceptButton = btnSearch;
            ResumeLayout(false);
        }
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

            lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            lblZoneName.Text = localizer.GetLocalizedForm("Cmn_ZoneName");

            // Keeps the user's company choice across relocalization: the value is captured as a
            // string ("0" when nothing is selected), the list is reloaded, row 0's TEXT is
            // replaced with the localized Cmn_All caption, and the value is set back, e.g. "3"
            // before and after.
            string searchedCompany = (cmbCompany.Value == null ? 0.ToString() : cmbCompany.Value.ToString());
            FillCompany();
            DataTable dt = cmbCompany.DataSource as DataTable;
            dt.Rows[0]["TEXT"] = localizer.GetLocalizedForm("Cmn_All");
            cmbCompany.Value = searchedCompany;

            // Rebuilt on every Localize call, so the device-type captions in the grid follow the
            // current language.
            SetGridComboList(gridSearch); 
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
        }
        private void FillCompany()
        {
            ListControl.SetControlData(cmbCompany, _searchZoneDal.GetCompanyList());        
        }

        private void FillComboIcon()
        {
            GridComboDAL gridComboDal = new GridComboDAL();
            // Icons are keyed by string; FillSearchGrid looks them up with each row's ICNGROUPID
            // value.
            DeviceImageList = gridComboDal.DeviceImageList("A");
        }

        private void InitSearchGrid(UltraGrid grid)
        {
            // The three tables become grid bands 0, 1 and 2; tables must be added before the
            // relations that reference their columns.
            DataSet ds = new DataSet();
            DataTable dtZone = new DataTable();
            DataTable dtGroup = new DataTable();
            DataTable dtDevice = new DataTable();

            #region ZoneDt

            dtZone.Columns.Add("SELECT", typeof(bool));
            dtZone.Columns.Add("ZONEID", typeof(int));
            dtZone.Columns.Add("CMPNAME", typeof(string));
            dtZone.Columns.Add("ZONENAME", typeof(string));
            dtZone.Columns.Add("DESCRIPTION", typeof(string));

            #endregion

            #region GroupDt
            dtGroup.Columns.Add("SELECT", typeof(bool));
            dtGroup.Columns.Add("ZONEID", typeof(int));
            dtGroup.Columns.Add("DEVICEIDX", typeof(int));
            dtGroup.Columns.Add("DEVICEID", typeof(int));
            dtGroup.Columns.Add("ZONENAME", typeof(string));
            dtGroup.Columns.Add("CMPID", typeof(int));
            dtGroup.Columns.Add("ID", typeof(string));
            dtGroup.Columns.Add("PID", typeof(string));
            dtGroup.Columns.Add("NAME", typeof(string));
            dtGroup.Columns.Add("BLDNAME", typeof(string));
            dtGroup.Columns.Add("FLRNAME", typeof(string));
            dtGroup.Columns.Add("ICNGROUPID", typeof(int));
            #endregion

            #region DeviceDt
            dtDevice.Columns.Add("ZONEID", typeof(int));
            dtDevice.Columns.Add("ZONENAME", typeof(string));
            dtDevice.Columns.Add("CMPID", typeof(int));
            dtDevice.Columns.Add("ID", typeof(string));
            dtDevice.Columns.Add("PID", typeof(string));
            dtDevice.Columns.Add("NAME", typeof(string));
            dtDevice.Columns.Add("ICNGROUPID", typeof(int));
            #endregion

            ds.Tables.Add(dtZone);
            ds.Tables.Add(dtGroup);
            ds.Tables.Add(dtDevice);

            // Band 1 rows hang under the zone with the same ZONEID, and band 2 rows under the band
            // 1 row with the same PID.
            ds.Relations.Add("dsAccessGroup", ds.Tables[0].Columns["ZONEID"], ds.Tables[1].Columns["ZONEID"]);
            ds.Relations.Add("dsGroup", ds.Tables[1].Columns["PID"], ds.Tables[2].Columns["PID"]);

            grid.DataSource = ds;

            // Entries follow each table's column order, e.g. in band 1 entry 6 is ID labelled
            // Cmn_DeviceType and entry 8 is NAME labelled Cmn_DeviceName.
            grid.DisplayLayout.Bands[0].Tag = new string []
            {
                "Cmn_Select", "Cmn_HiddenObject", "Cmn_Company", "Cmn_ZoneName", "Cmn_Description", "Cmn_HiddenObject"
            };
            grid.DisplayLayout.Bands[1].Tag = new string[]
            {
                "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",     
                "Cmn_HiddenObject", "Cmn_DeviceType", "Cmn_HiddenObject", "Cmn_DeviceName","Cmn_Building", "Cmn_Floor",        
                "Cmn_HiddenObject"
            };
            grid.DisplayLayout.Bands[2].Tag = new string[]
            {
                "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_DeviceType", 
                "Cmn_HiddenObject", "Cmn_DeviceName", "Cmn_HiddenObject"
            };

            // Indices match the tables above: band 0 hides ZONEID, band 1 leaves only ID, NAME,
            // BLDNAME and FLRNAME visible, band 2 leaves only ID and NAME.
            GridControl.HideColumns(grid, 0, new int[] { 1 });
            GridControl.HideColumns(grid, 1, new int[] { 0, 1, 2, 3, 4, 5, 7, 11 });
            GridControl.HideColumns(grid, 2, new int[] { 0, 1, 2, 4, 6 });
            GridControl.SetLayout(grid);
            // Only the SELECT column of zone rows is editable.
            GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });
        }

        private void SetGridComboList(UltraGrid grid)
        {
            ValueListsCollection valuelists = grid.DisplayLayout.ValueLists;

            // Clearing first lets Localize call this repeatedly without adding a second list under
            // the same key.
            valuelists.Clear();

            #region DeviceGubun 

            ValueList lstDeviceGubun = valuelists.Add("lstDeviceGubun");
            DataTable dtDeviceGubun = _searchZoneDal.ListDeviceGubun();
            
            // Column 0 of each row is the stored value and column 1 the shown text, both trimmed;
            // the list is attached to the ID columns inside the loop, so an empty table leaves
            // those columns without it.
            for (int i = 0; i <= dtDeviceGubun.Rows.Count - 1; i++)
            {
                lstDeviceGubun.ValueListItems.Add(dtDeviceGubun.Rows[i][0].ToString().Trim(), dtDeviceGubun.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[1].Columns["ID"].ValueList = valuelists["lstDeviceGubun"];
                grid.DisplayLayout.Bands[2].Columns["ID"].ValueList = valuelists["lstDeviceGubun"];    
            }

            #endregion

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // On invalid text the message is shown and focus returns to the box; the grid and the
            // stored criteria stay unchanged.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxZoneName.Text)))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(message);
                tbxZoneName.Focus();
                return;
            }

            SearchZoneDM searchZoneItem = new SearchZoneDM(Func.ConvInt(cmbCompany.Value), tbxZoneName.Text);            
            FillSearchGrid(searchZoneItem);            
        }

        private void FillSearchGrid(SearchZoneDM searchZoneData)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSearch, new SearchZoneDAL().Search(searchZoneData));
            
            // Sets the NAME cell icon for every band 1 and band 2 row from its ICNGROUPID; zone
            // rows get no icon.
            for (int i = 0; i < gridSearch.Rows.Count; i++)
            {
                for (int j = 0; j < gridSearch.Rows[i].ChildBands[0].Rows.Count; j++)
                {
                    gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["NAME"].Appearance.Image = DeviceImageList.Images[gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["ICNGROUPID"].Value.ToString()];
                    for (int k = 0; k < gridSearch.Rows[i].ChildBands[0].Rows[j].ChildBands[0].Rows.Count; k++)
                    {
                        gridSearch.Rows[i].ChildBands[0].Rows[j].ChildBands[0].Rows[k].Cells["NAME"].Appearance.Image = DeviceImageList.Images[gridSearch.Rows[i].ChildBands[0].Rows[j].ChildBands[0].Rows[k].Cells["ICNGROUPID"].Value.ToString()];
                    }
                }
            }
            ExpandChildRow(gridSearch.Rows, 0);
            // Stored only after the grid is filled, so later refresh and delete calls repeat
            // exactly this search.
            _searchedZoneData = searchZoneData;
        }

        /// <summary>
        /// Expands rows whose band index is at most level, then recurses into their first child
        /// band; with level 0 every zone is expanded, but the recursion stops at the first band 1
        /// row (index 1 &gt; 0), so band 1 rows stay collapsed.
        /// </summary>
        private void ExpandChildRow(RowsCollection rowsCollection, int level)
        {
            foreach (UltraGridRow row in rowsCollection)
            {
                if (row.Band.Index > level){ break;}
                row.Expanded = true;                
                ExpandChildRow(row.ChildBands[0].Rows, level);
            }

        }

        void Application_CompanyChanged(object sender, EventArgs e)
        {
            // When CompanyId is 0 the combo is only re-enabled and the grid is left as it is;
            // otherwise the combo is locked to that company and the grid refilled with it and the
            // current zone-name text, without the search-word check the button applies.
            if (SysEnv.Application.CompanyId == 0)
            {
                cmbCompany.Enabled = true;
                return;
            }

            cmbCompany.Enabled = false;
            cmbCompany.Value = SysEnv.Application.CompanyId;
            SearchZoneDM searchZoneData = new SearchZoneDM((int)cmbCompany.Value, tbxZoneName.Text);
            FillSearchGrid(searchZoneData);
        }

        #region === DataActionFunc ===

        /// <summary>
        /// Builds one delete entry per selected zone row ("Z" with its ID and name) and per
        /// selected band 1 row (Gubun from its ID cell plus zone and device keys); band 2 rows are
        /// ignored.
        /// </summary>
        public ActionResult SearchZoneForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;

            List<DeleteZoneDM> DeleteZoneList = new List<DeleteZoneDM>();
            UltraGridRow ParentRow = null;

            for (int i = 0; i < SelectedRows.Length; i++)
            {
                DeleteZoneDM DataItem = new DeleteZoneDM();
                if (SelectedRows[i].Band.Index == 0)
                {
                    ParentRow = SelectedRows[i];
                    DataItem.Gubun = "Z";
                    DataItem.ZoneID = SelectedRows[i].Cells["ZONEID"].Value.ToString();
                    DataItem.ZoneName = SelectedRows[i].Cells["ZONENAME"].Value.ToString();
                    DeleteZoneList.Add(DataItem);
                }
                else if (SelectedRows[i].Band.Index == 1 && SelectedRows[i].ParentRow != ParentRow)
                {
                    DataItem.Gubun = SelectedRows[i].Cells["ID"].Value.ToString();
                    DataItem.ZoneID = SelectedRows[i].Cells["ZONEID"].Value.ToString();
                    DataItem.DeviceIDX = SelectedRows[i].Cells["DEVICEIDX"].Value.ToString();
                    DataItem.DeviceID = SelectedRows[i].Cells["DEVICEID"].Value.ToString();

                    DeleteZoneList.Add(DataItem);
                }
            }

            result = _searchZoneDal.Delete(DeleteZoneList);

            // The grid is refilled with the last criteria only on success; the result is returned
            // either way.
            if (result.IsSucceed)
            {
                FillSearchGrid(_searchedZoneData);
                return result;
            }

            return result;
        }

        public void SearchZoneForm_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(_searchedZoneData);
        }
       
        #endregion
        
        /// <summary>
        /// Only band 0 rows contribute, each adding its ZONEID to a one-column table that is passed
        /// to the task form after the grid is refilled.
        /// </summary>
        public override void SendDataToTaskForm(object selectedData)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ZONEID", typeof(int));

            foreach (UltraGridRow row in selectedData as UltraGridRow[])
            {
                if (row.Band.Index == 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["ZONEID"] = row.Cells["ZONEID"].Value;
                    dt.Rows.Add(dr);
                }
            }

            FillSearchGrid(_searchedZoneData);

            CrateTaskForm(new object[] { dt } );
        }

        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicks on band 1 or band 2 rows do nothing.
            if (e.Row.Band.Index > 0) { return; }
            SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }
    }
}
