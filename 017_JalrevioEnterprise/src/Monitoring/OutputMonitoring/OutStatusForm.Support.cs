/*
 * Helpers for a status form with three tabs (door, relay, input) that fill icon list views and
 * grids from status DataTables and localize the tabs and their controls.
 * GetStatusListViewDataSource filters the full status table by building and floor, zone or output
 * group, and removes duplicate keys. SetListViewItem and SetUltraGridRow then hide every list item
 * or grid row and show only those whose SITEID/LOOPID/DEVID/INOUTNO match the filtered rows, so
 * the items must already exist, as InitStatusListView builds them. The ShowDeviceContext overloads
 * pick a context menu by active tab index and record in _gridActivated and _listviewActivated
 * which control opened it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Localization;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Enterprise.Functions.Control;
using SchedulerData = Jalrevio.Enterprise.Functions.Data;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using System.Drawing.Drawing2D;

namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
    public sealed partial class OutStatusForm : BaseChildForm
    {
        #region private

        #region functions

        /// <summary>
        /// Door 정보에 대한 Listview Control의 Item Icon 초기화.
        /// </summary>
        /// <param name="listview">Default Configuration(View=Icons, Common.ImageList=DoorIconsState)</param>
        /// <param name="deviceTypeCode"></param>
        private void InitStatusListView(UltraListView listview, char deviceTypeCode, DataTable dataSource)
        {
            // Any exception thrown while filling, such as a DBNull in one of the Int32
            // conversions, is caught and dropped here. The list then keeps the items added so far,
            // and the first-item activation below is skipped.
            try
            {
                #region Image 세팅

                // 'D', 'O' and 'I' share the same key, text and Tag code. They differ only in
                // where the icon comes from. Any other code leaves the items unchanged but still
                // reaches the activation at the end.
                if (deviceTypeCode == 'D')
                {
                    // Each branch attaches _imlIcon before adding items, so the same image list
                    // serves every device type.
                    listview.ViewSettingsIcons.ImageList = _imlIcon;

                    if (dataSource != null)
                    {
                        // Existing items are cleared only when a new table is given; with a null
                        // dataSource the old items stay as they were.
                        listview.Items.Clear();

                        for (int idx = 0; idx < dataSource.Rows.Count; idx++)
                        {
                            UltraListViewItem listviewItem = new UltraListViewItem();
                            // The key joins SITEID, LOOPID, DEVID and INOUTNO as text with "_"
                            // between them. For example, 1, 12, 3 and 4 give "1_12_3_4", which site 11,
                            // loop 2 cannot give. SetListViewItem, SetIOImage and SetDoorImage build
                            // the same string to find items, so these places must change together.
                            listviewItem.Key = dataSource.Rows[idx]["SITEID"].ToString() + "_"
                                + dataSource.Rows[idx]["LOOPID"].ToString() + "_"
                                + dataSource.Rows[idx]["DEVID"].ToString() + "_"
                                + dataSource.Rows[idx]["INOUTNO"].ToString();
                            // NAME becomes the displayed text. The key above is what
                            // SetListViewItem matches against, so changing either the text or the
                            // key format changes which items that method can show.
                            listviewItem.Value = dataSource.Rows[idx]["NAME"].ToString();

                            // ListViewItem Tag에 DeviceKey값을 조립해서 가지고 있는다.
                            listviewItem.Tag = new StatusArgs(Convert.ToInt32(dataSource.Rows[idx]["SITEID"]),
                                Convert.ToInt32(dataSource.Rows[idx]["LOOPID"]),
                                Convert.ToInt32(dataSource.Rows[idx]["DEVID"]),
                                Convert.ToString(dataSource.Rows[idx]["DEVTYPE"]),
                                Convert.ToInt32(dataSource.Rows[idx]["INOUTNO"]),
                                Convert.ToInt32(dataSource.Rows[idx]["ICNGROUPID"]));

                            // Icon - Exception 처리.
                            listviewItem.Appearance.Image = (_dsDoorStatus.Tables["Doors"].Rows[0]["ICON"] == null ?
                                new Bitmap(10, 10) : _dsDoorStatus.Tables["Doors"].Rows[0]["ICON"]);

                            // The door icon is not taken per row: every door item gets the ICON of
                            // the first row in the "Doors" table of _dsDoorStatus. The selection
                            // check below adds an item only while nothing is selected, so only the
                            // first item added becomes selected.
                            listview.Items.Add(listviewItem);

                            // 선택한 아이템 표시.
                            if (listview.SelectedItems.Count == 0)
                                listview.SelectedItems.Add(listviewItem);
                        }
                    }
                }
                else if (deviceTypeCode == 'O')
                {
                    // The relay branch is the same as the door branch except that it picks each
                    // icon by the row's own group.
                    listview.ViewSettingsIcons.ImageList = _imlIcon;

                    if (dataSource != null)
                    {
                        listview.Items.Clear();

                        for (int idx = 0; idx < dataSource.Rows.Count; idx++)
                        {
                            UltraListViewItem listviewItem = new UltraListViewItem();
                            listviewItem.Key = dataSource.Rows[idx]["SITEID"].ToString() + "_"
                                + dataSource.Rows[idx]["LOOPID"].ToString() + "_"
                                + dataSource.Rows[idx]["DEVID"].ToString() + "_"
                                + dataSource.Rows[idx]["INOUTNO"].ToString();
                            listviewItem.Value = dataSource.Rows[idx]["NAME"].ToString();

                            // ListViewItem Tag에 DeviceKey값을 조립해서 가지고 있는다.
                            listviewItem.Tag = new StatusArgs(Convert.ToInt32(dataSource.Rows[idx]["SITEID"]),
                                Convert.ToInt32(dataSource.Rows[idx]["LOOPID"]),
                                Convert.ToInt32(dataSource.Rows[idx]["DEVID"]),
                                Convert.ToString(dataSource.Rows[idx]["DEVTYPE"]),
                                Convert.ToInt32(dataSource.Rows[idx]["INOUTNO"]),
                                Convert.ToInt32(dataSource.Rows[idx]["ICNGROUPID"]));

                            // Icon - Exception 처리.
                            listviewItem.Appearance.Image = _imlIcon.Images[dataSource.Rows[idx]["ICNGROUPID"].ToString() + "2"] == null ?
                                new Bitmap(10, 10) : _imlIcon.Images[dataSource.Rows[idx]["ICNGROUPID"].ToString() + "2"];

                            // The icon key is the ICNGROUPID text with "2" appended, so group 7
                            // looks up image key "72" in _imlIcon. If no image has that key, a
                            // blank 10x10 bitmap is used instead.
                            listview.Items.Add(listviewItem);

                            // 선택한 아이템 표시.
                            if (listview.SelectedItems.Count == 0)
                                listview.SelectedItems.Add(listviewItem);
                        }
                    }
                }
                else if (deviceTypeCode == 'I')
                {
                    // The input branch matches the relay branch line for line, including the
                    // ICNGROUPID + "2" icon lookup.
                    listview.ViewSettingsIcons.ImageList = _imlIcon;

                    if (dataSource != null)
                    {
                        listview.Items.Clear();

                        for (int idx = 0; idx < dataSource.Rows.Count; idx++)
                        {
                            UltraListViewItem listviewItem = new UltraListViewItem();
                            listviewItem.Key = dataSource.Rows[idx]["SITEID"].ToString() + "_"
                                + dataSource.Rows[idx]["LOOPID"].ToString() + "_"
                                + dataSource.Rows[idx]["DEVID"].ToString() + "_"
                                + dataSource.Rows[idx]["INOUTNO"].ToString();
                            listviewItem.Value = dataSource.Rows[idx]["NAME"].ToString();

                            // ListViewItem Tag에 DeviceKey값을 조립해서 가지고 있는다.
                            listviewItem.Tag = new StatusArgs(Convert.ToInt32(dataSource.Rows[idx]["SITEID"]),
                                Convert.ToInt32(dataSource.Rows[idx]["LOOPID"]),
                                Convert.ToInt32(dataSource.Rows[idx]["DEVID"]),
                                Convert.ToString(dataSource.Rows[idx]["DEVTYPE"]),
                                Convert.ToInt32(dataSource.Rows[idx]["INOUTNO"]),
                                Convert.ToInt32(dataSource.Rows[idx]["ICNGROUPID"]));

                            // Icon - Exception 처리.
                            listviewItem.Appearance.Image = _imlIcon.Images[dataSource.Rows[idx]["ICNGROUPID"].ToString() + "2"] == null ?
                                new Bitmap(10, 10) : _imlIcon.Images[dataSource.Rows[idx]["ICNGROUPID"].ToString() + "2"];

                            listview.Items.Add(listviewItem);

                            // 선택한 아이템 표시.
                            if (listview.SelectedItems.Count == 0)
                                listview.SelectedItems.Add(listviewItem);
                        }
                    }
                }

                #endregion
                   
                // This runs after whichever branch ran, so after a refill the first item is the
                // active one.
                if (listview.Items.Count > 0)
                    listview.Items[0].Activate();
            }
            catch { }
        }
        
        public override void Localize(ILocalizer localizer)
        {
            // Base localization runs first, and the tab-specific text and controls are then set on
            // top of it.
            base.Localize(localizer);

            #region Tab Text
            // Tab order is door = 0, relay = 1, input = 2. ShowDeviceContext relies on the same
            // indexes to choose ctmDoorAction, ctmRelayAction or ctmInputAction.
            tabctrlStatus.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_Door");
            tabctrlStatus.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_Relay");
            tabctrlStatus.Tabs[2].Text = localizer.GetLocalizedForm("Cmn_Input");
            #endregion

            #region Control

            Jalrevio.Functions.Form.Localize.LocalizeComboEditor(localizer, cmbViewType_Door);
            Jalrevio.Functions.Form.Localize.LocalizeComboEditor(localizer, cmbViewType_Relay);
            Jalrevio.Functions.Form.Localize.LocalizeComboEditor(localizer, cmbViewType_Input);

            Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, ctmDoorAction);
            Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, ctmRelayAction);
            Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, ctmInputAction);
            
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridDoor);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridRelay);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridInput);

            // Each tab's filter combos get tooltips by resource key. The input tab sets no
            // output-group tooltip.
            _tooltipMgr.SetUltraToolTip(cmbFloor_Door, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbFloor_Door"));
            _tooltipMgr.SetUltraToolTip(cmbBuilding_Door, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBuilding_Door"));
            _tooltipMgr.SetUltraToolTip(cmbZone_Door, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbZone_Door"));
            _tooltipMgr.SetUltraToolTip(cmbOutGrp_Door, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutGrp_Door"));
            _tooltipMgr.SetUltraToolTip(cmbViewType_Door, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbViewType_Door"));

            _tooltipMgr.SetUltraToolTip(cmbFloor_Relay, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbFloor_Relay"));
            _tooltipMgr.SetUltraToolTip(cmbBuilding_Relay, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBuilding_Relay"));
            _tooltipMgr.SetUltraToolTip(cmbZone_Relay, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbZone_Relay"));
            _tooltipMgr.SetUltraToolTip(cmbOutGrp_Relay, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutGrp_Relay"));
            _tooltipMgr.SetUltraToolTip(cmbViewType_Relay, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbViewType_Relay"));

            _tooltipMgr.SetUltraToolTip(cmbFloor_Input, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbFloor_Input"));
            _tooltipMgr.SetUltraToolTip(cmbBuilding_Input, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBuilding_Input"));
            _tooltipMgr.SetUltraToolTip(cmbZone_Input, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbZone_Input"));
            _tooltipMgr.SetUltraToolTip(cmbViewType_Input, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbViewType_Input"));
                        
            // The icon-state value lists are rebuilt on every Localize call. Each Set method
            // clears the grid's ValueLists first, so repeated calls do not pile up duplicate
            // lists.
            SetgridDoorComboList(gridDoor);
            SetgridRelayComboList(gridRelay);
            SetgridInputComboList(gridInput);

            #endregion
        }
        /// <summary>
        /// Combo의 속성을 정의한다.
        /// DB에 저장된 State와 Display를 나타내주는 Text가 저장된 Domain Table인 OP_OPTION의 GROUPID를 가져가므로 
        /// 메뉴 구성이 달라져도 수정할 필요가 없다.
        /// </summary>
        private void SetgridDoorComboList(UltraGrid grid)
        {
            // Clear removes every value list on this grid, not just "lstIconStatus". Any other
            // list added to this grid elsewhere would be lost.
            ValueListsCollection valuelistsIcon = grid.DisplayLayout.ValueLists;
            valuelistsIcon.Clear();
            ValueList valuelist1 = valuelistsIcon.Add("lstIconStatus");

            SchedulerData.DeviceProtocol deviceProtocol = new SchedulerData.DeviceProtocol();
            // Each option row supplies the stored value in column 0 and the display text in column
            // 1, both trimmed. A cell holding a column-0 value then shows the matching column-1
            // text in DESCRIPTION.
            DataTable dtIconStatus = deviceProtocol.GetOptionList("IconOption", "DoorIconState");
            for (int whilecount = 0; whilecount <= dtIconStatus.Rows.Count - 1; whilecount++)
            {
                valuelist1.ValueListItems.Add(dtIconStatus.Rows[whilecount][0].ToString().Trim(),
                                                dtIconStatus.Rows[whilecount][1].ToString().Trim());
                // The column is linked to the list inside the loop, so an empty option table
                // leaves DESCRIPTION with no value list at all.
                grid.DisplayLayout.Bands[0].Columns["DESCRIPTION"].ValueList = valuelistsIcon["lstIconStatus"];
            }
        }
        /// <summary>
        /// Combo의 속성을 정의한다.
        /// DB에 저장된 State와 Display를 나타내주는 Text가 저장된 Domain Table인 OP_OPTION의 GROUPID를 가져가므로 
        /// 메뉴 구성이 달라져도 수정할 필요가 없다.
        /// </summary>
        private void SetgridRelayComboList(UltraGrid grid)
        {
            // Same steps as the door version, but it reads the "OutputIconState" option group for
            // the relay grid.
            ValueListsCollection valuelistsIcon = grid.DisplayLayout.ValueLists;
            valuelistsIcon.Clear();
            ValueList valuelist1 = valuelistsIcon.Add("lstIconStatus");

            SchedulerData.DeviceProtocol deviceProtocol = new SchedulerData.DeviceProtocol();
            // The list name "lstIconStatus" is reused across all three grids. This works because
            // each grid has its own ValueLists collection.
            DataTable dtIconStatus = deviceProtocol.GetOptionList("IconOption", "OutputIconState");
            for (int whilecount = 0; whilecount <= dtIconStatus.Rows.Count - 1; whilecount++)
            {
                valuelist1.ValueListItems.Add(dtIconStatus.Rows[whilecount][0].ToString().Trim(),
                                                dtIconStatus.Rows[whilecount][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["DESCRIPTION"].ValueList = valuelistsIcon["lstIconStatus"];
            }
        }
        /// <summary>
        /// Combo의 속성을 정의한다.
        /// DB에 저장된 State와 Display를 나타내주는 Text가 저장된 Domain Table인 OP_OPTION의 GROUPID를 가져가므로 
        /// 메뉴 구성이 달라져도 수정할 필요가 없다.
        /// </summary>
        private void SetgridInputComboList(UltraGrid grid)
        {
            // Same steps again, reading the "InputIconState" option group for the input grid.
            ValueListsCollection valuelistsIcon = grid.DisplayLayout.ValueLists;
            valuelistsIcon.Clear();
            ValueList valuelist1 = valuelistsIcon.Add("lstIconStatus");

            SchedulerData.DeviceProtocol deviceProtocol = new SchedulerData.DeviceProtocol();
            // As with the other two grids, an empty result leaves DESCRIPTION unbound.
            DataTable dtIconStatus = deviceProtocol.GetOptionList("IconOption", "InputIconState");
            for (int whilecount = 0; whilecount <= dtIconStatus.Rows.Count - 1; whilecount++)
            {
                valuelist1.ValueListItems.Add(dtIconStatus.Rows[whilecount][0].ToString().Trim(),
                                                dtIconStatus.Rows[whilecount][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["DESCRIPTION"].ValueList = valuelistsIcon["lstIconStatus"];
            }
        }

        /// <summary>
        /// Door Grid Data 추출
        /// </summary>
        /// <param name="allData"></param>
        private DataTable GetStatusGridDataSource(DataTable allData)
        {            
            // Clone copies the schema only, so dt starts empty with allData's columns.
            DataTable dt = allData.Clone();
            // The key uses columns by position (1, 2, 3 and 5), not by name, so reordering the
            // source query's columns changes what counts as a duplicate.
            dt.PrimaryKey = new DataColumn[] { dt.Columns[1], dt.Columns[2], dt.Columns[3], dt.Columns[5] };

            foreach (DataRow row in allData.Rows)
            {
                try
                {
                    // A row whose values at key positions 1, 2, 3 and 5 repeat an earlier row's
                    // raises ConstraintException and is skipped, so the first occurrence wins. For
                    // example, two rows that differ only in column 4 yield one row.
                    dt.Rows.Add(row.ItemArray);
                }
                catch (System.Data.ConstraintException) { }
            }

            return dt;
        }
        /// <summary>
        /// Door Listview Data 추출
        /// </summary>
        /// <param name="allData"></param>
        /// <param name="viewTypeCombo"></param>
        /// <param name="buildingCombo"></param>
        /// <param name="floorCombo"></param>
        /// <param name="zoneCombo"></param>
        /// <param name="outGroupCombo"></param>
        private DataTable GetStatusListViewDataSource(DataTable allData, UltraComboEditor viewTypeCombo, UltraComboEditor buildingCombo, UltraComboEditor floorCombo, UltraComboEditor zoneCombo, UltraComboEditor outGroupCombo)
        {
            // An empty filter makes Select return every row. Each view type therefore adds a
            // condition only when its combo holds a nonzero value, and 0 means "all".
            StringBuilder strFilter = new StringBuilder();

            // viewTypeCombo.Value must unbox to ViewType. A value outside the three handled cases
            // builds no filter, and all rows are returned.
            switch ((ViewType)viewTypeCombo.Value)
            {
                case ViewType.Blf:
                    // Floor is applied only inside a building. Building 3 with floor 0 gives
                    // "BLDID = 3", and building 3 with floor 5 gives "BLDID = 3 AND FLRID = 5".
                    // Building 0 ignores the floor and gives no filter.
                    if (!buildingCombo.Value.Equals(0))
                    {
                        strFilter.AppendFormat("BLDID = {0}", buildingCombo.Value.ToString());

                        if (!floorCombo.Value.Equals(0))
                            strFilter.AppendFormat(" AND FLRID = {0}", floorCombo.Value.ToString());
                    }

                    break;
                case ViewType.Zone:
                    if (!zoneCombo.Value.Equals(0))
                        strFilter.AppendFormat("ZONID = {0}", zoneCombo.Value.ToString());

                    break;
                case ViewType.OutputGroup:
                    // The output-group combo may be null, which is treated like 0: no filter.
                    if (outGroupCombo != null && !outGroupCombo.Value.Equals(0))
                        strFilter.AppendFormat("GRPID = {0}", outGroupCombo.Value.ToString());

                    break;
            }
            
            // The selected rows are then deduplicated on key columns 1, 2, 3 and 5, the same way
            // as in GetStatusGridDataSource.
            DataTable dt = allData.Clone();
            dt.PrimaryKey = new DataColumn[] { dt.Columns[1], dt.Columns[2], dt.Columns[3], dt.Columns[5] };

            // The combo values are inserted into the filter text unquoted, so they are expected to
            // be numeric IDs.
            foreach (DataRow row in allData.Select(strFilter.ToString()))
            {
                try
                {
                    dt.Rows.Add(row.ItemArray);
                }
                catch (System.Data.ConstraintException) { }
            }

            return dt;
        }

        /// <summary>
        /// Comcon / Loop / Device / 입,출력의 번호가 같은 Item들만 활성화 및 보이기
        /// </summary>
        /// <param name="listview"></param>
        /// <param name="dataSource"></param>
        private void SetListViewItem(UltraListView listview, DataTable dataSource)
        {
            // Column indexes are looked up once so the inner loop can read cells by position.
            int siteidIndex = dataSource.Columns.IndexOf("SITEID");
            int loopidIndex = dataSource.Columns.IndexOf("LOOPID");
            int deviceidIndex = dataSource.Columns.IndexOf("DEVID");
            int ioIndex = dataSource.Columns.IndexOf("INOUTNO");

            // BeginUpdate pairs with EndUpdate at the end to suspend repainting while many Visible
            // flags change. The view is switched to Details for the update and always ends as
            // List, whatever it was before.
            listview.BeginUpdate();
            listview.View = UltraListViewStyle.Details;

            if (dataSource != null)
            {
                // Every item is hidden first. A filtered table with no rows therefore leaves the
                // list empty on screen.
                for (int viewIndex = 0; viewIndex < listview.Items.Count; viewIndex++)
                {
                    listview.Items[viewIndex].Visible = false;
                }

                if (dataSource.Rows.Count > 0)
                {
                    // For each data row, the items are scanned until the first one whose Key
                    // matches, so the cost grows with rows × items.
                    for (int dataSourceIndex = 0; dataSourceIndex < dataSource.Rows.Count; dataSourceIndex++)
                    {
                        for (int viewIndex = 0; viewIndex < listview.Items.Count; viewIndex++)
                        {
                            StatusArgs devKey = (StatusArgs)listview.Items[viewIndex].Tag;

                            // Builds the same "_"-joined key that InitStatusListView stores in
                            // Item.Key.
                            string key = dataSource.Rows[dataSourceIndex][siteidIndex].ToString() + "_"
                                        + dataSource.Rows[dataSourceIndex][loopidIndex].ToString() + "_"
                                        + dataSource.Rows[dataSourceIndex][deviceidIndex].ToString() + "_"
                                        + dataSource.Rows[dataSourceIndex][ioIndex].ToString();

                            // Keys are compared as text. Items built by InitStatusListView from
                            // the same columns match exactly, while a key built any other way
                            // never matches, and that item stays hidden.
                            if (listview.Items[viewIndex].Key == key)
                            {
                                listview.Items[viewIndex].Visible = true;
                                // break stops at the first match, since keys are expected to be
                                // unique per item.
                                break;
                            }
                        }
                    }
                }
            }

            listview.View = UltraListViewStyle.List;
            listview.EndUpdate();
        }

        /// <summary>
        /// Comcon / Loop / Device / 입,출력의 번호가 같은 Item들만 활성화 및 보이기
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dataSource"></param>
        private void SetUltraGridRow(UltraGrid grid, DataTable dataSource)
        {
            // Unlike SetListViewItem, grid rows are matched on the four cell values directly
            // rather than on a stored key.
            int siteidIndex = dataSource.Columns.IndexOf("SITEID");
            int loopidIndex = dataSource.Columns.IndexOf("LOOPID");
            int deviceidIndex = dataSource.Columns.IndexOf("DEVID");
            int ioIndex = dataSource.Columns.IndexOf("INOUTNO");

            grid.BeginUpdate();

            if (dataSource != null)
            {
                // All rows are hidden first, and each data row then reveals at most one grid row.
                for (int gridIndex = 0; gridIndex < grid.Rows.Count; gridIndex++)
                {
                    grid.Rows[gridIndex].Hidden = true;
                }

                if (dataSource.Rows.Count > 0)
                {
                    for (int dataSourceIndex = 0; dataSourceIndex < dataSource.Rows.Count; dataSourceIndex++)
                    {
                        for (int gridIndex = 0; gridIndex < grid.Rows.Count; gridIndex++)
                        {   
                            // Only rows still hidden are candidates. If the data table holds two
                            // identical key rows and the grid has two matching rows, both grid
                            // rows become visible rather than the same one twice.
                            if ((grid.Rows[gridIndex].Hidden == true) &&
                                (Func.ConvStr(grid.Rows[gridIndex].Cells["SITEID"].Value) == dataSource.Rows[dataSourceIndex][siteidIndex].ToString()) &&
                                (Func.ConvStr(grid.Rows[gridIndex].Cells["LOOPID"].Value) == dataSource.Rows[dataSourceIndex][loopidIndex].ToString()) &&
                                (Func.ConvStr(grid.Rows[gridIndex].Cells["DEVID"].Value) == dataSource.Rows[dataSourceIndex][deviceidIndex].ToString()) &&
                                (Func.ConvStr(grid.Rows[gridIndex].Cells["INOUTNO"].Value) == dataSource.Rows[dataSourceIndex][ioIndex].ToString()))
                            {
                                grid.Rows[gridIndex].Hidden = false;
                                break;
                            }
                        }
                    }
                }
            }

            // The update block ends here, so the grid repaints once after all Hidden flags are
            // set.
            grid.EndUpdate();
        }

        private void SetFloorComboItem(UltraComboEditor floorCombo, int bldId)
        {
            // The list is rebuilt from _dtAllBlf each time, so it always reflects the building
            // passed in.
            floorCombo.SuspendLayout();
            floorCombo.Items.Clear();
            
            // Building 0 yields no floors. Otherwise each row with that BLDID becomes one floor
            // item; for example, bldId 4 selects the rows matching "BLDID=4".
            DataRow[] dataRows = (bldId == 0 ? new DataRow[] { } : _dtAllBlf.Select("BLDID=" + bldId.ToString()));

            int colFlrId = _dtAllBlf.Columns.IndexOf("FLRID");
            int colFlrName = _dtAllBlf.Columns.IndexOf("FLRNAME");

            // The blank first item has value 0, which GetStatusListViewDataSource reads as "no
            // floor filter".
            floorCombo.Items.Add(0, " ");
            foreach (DataRow dr in dataRows)
            {
                floorCombo.Items.Add(dr[colFlrId], dr[colFlrName].ToString());
            }

            // Selecting index 0 resets the floor to the blank entry whenever the building changes.
            floorCombo.SelectedIndex = 0;
            floorCombo.ResumeLayout();
        }

        /// <summary>
        /// Maps the device type code to its grid, using the same 'D', 'O' and 'I' codes as
        /// InitStatusListView. Any other code does nothing.
        /// </summary>
        private void SetGridIcon(char deviceTypeCode)
        {
            UltraGrid employeeGrid = null;
            ImageList icon = _imlIcon;

            if (deviceTypeCode == 'D')
                employeeGrid = gridDoor;
            else if (deviceTypeCode == 'O')
                employeeGrid = gridRelay;
            else if (deviceTypeCode == 'I')
                employeeGrid = gridInput;

            if (employeeGrid != null)
            {
                // The grid's DataSource is expected to be a DataTable. Column 0 of every row is
                // set to the first image in _imlIcon, whatever that row's state.
                DataTable dt = employeeGrid.DataSource as DataTable;
                foreach (DataRow dr in dt.Rows)
                {
                    dr[0] = icon.Images[0];
                }
            }
        }
       
        /// <summary>
        /// 해당 Device 설정된 State에 대한 ContextMenu 표시.
        /// </summary>
        /// <param name="grid">Grid에 대한 Control.</param>
        private void ShowDeviceContext(UltraGrid grid)
        {
            // The row is taken from the current mouse position, and nothing happens when the
            // pointer is not over a row.
            UltraGridRow activeRow = Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint(grid);

            if (activeRow != null)
            {
                // Right-clicking a row outside the selection replaces the selection with that row.
                // Right-clicking a selected row keeps a multi-row selection, so the menu acts on
                // all selected rows.
                if (grid.Selected.Rows.Contains(activeRow) == false)
                {
                    grid.Selected.Rows.Clear();
                    activeRow.Activate();
                    grid.Selected.Rows.Add(activeRow);
                }

                // The menu is chosen by tab index, with 0, 1 and 2 for door, relay and input as
                // set in Localize. The position is converted to grid coordinates so the menu opens
                // at the cursor.
                if (tabctrlStatus.ActiveTab.Index == 0)
                {
                    ctmDoorAction.Show(grid, grid.PointToClient(Cursor.Position));
                    ctmDoorAction.Capture = true;
                    ctmDoorAction.Capture = false;
                }
                else if (tabctrlStatus.ActiveTab.Index == 1)
                {
                    ctmRelayAction.Show(grid, grid.PointToClient(Cursor.Position));
                    ctmRelayAction.Capture = true;
                    ctmRelayAction.Capture = false;
                }
                else if (tabctrlStatus.ActiveTab.Index == 2)
                {
                    ctmInputAction.Show(grid, grid.PointToClient(Cursor.Position));
                    ctmInputAction.Capture = true;
                    ctmInputAction.Capture = false;
                }

                // These flags record that the grid, not the list view, opened the menu. They are
                // set only when a row was found.
                _gridActivated = true;
                _listviewActivated = false;
            }
        }

        /// <summary>
        /// 해당 Device 설정된 State에 대한 ContextMenu 표시.
        /// </summary>
        /// <param name="listview">ListView에 대한 Control.</param>
        private void ShowDeviceContext(UltraListView listview, UltraListViewItem item)
        {
            // A null item (a click on empty space) shows no menu and leaves both flags as they
            // were.
            if (item != null)
            {
                // Same selection rule as the grid overload: a clicked item outside the selection
                // replaces it, and a selected one keeps the whole selection.
                if (listview.SelectedItems.Contains(item) == false)
                {
                    listview.SelectedItems.Clear();
                    item.Activate();
                    listview.SelectedItems.Add(item);
                }

                // The same tab-index mapping chooses the menu, positioned in list view
                // coordinates.
                if (tabctrlStatus.ActiveTab.Index == 0)
                {
                    ctmDoorAction.Show(listview, listview.PointToClient(Cursor.Position));
                    ctmDoorAction.Capture = true;
                    ctmDoorAction.Capture = false;
                }
                else if (tabctrlStatus.ActiveTab.Index == 1)
                {
                    ctmRelayAction.Show(listview, listview.PointToClient(Cursor.Position));
                    ctmRelayAction.Capture = true;
                    ctmRelayAction.Capture = false;
                }
                else if (tabctrlStatus.ActiveTab.Index == 2)
                {
                    ctmInputAction.Show(listview, listview.PointToClient(Cursor.Position));
                    ctmInputAction.Capture = true;
                    ctmInputAction.Capture = false;
                }

                // These are the mirror of the grid overload: they mark the list view as the source
                // of the open menu.
                _gridActivated = false;
                _listviewActivated = true;
            }
        }

        #endregion

        #endregion
    }
}
