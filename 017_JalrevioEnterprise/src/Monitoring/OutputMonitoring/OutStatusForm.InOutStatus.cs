/*
 * Keeps the live status display of a monitoring form for door locks, relay outputs and inputs: it
 * builds status tables, sets row and list icons from the values, filters the grids from combo
 * choices, and runs activate or inactivate commands. CreateInOutStatus builds one input table and
 * one output table per device, each row seeded with value "0". InitDoorStatus joins the bound door
 * grid table to a DoorValues table through the "relDoor" relation, and CheckDoorValues relies on
 * that relation. CheckDoorValues and SetIOImage only act on rows that hold a pending Proposed
 * version. The action handler suspends device polling, runs the command on a pool thread and
 * resumes polling afterwards, or logs and reports when nothing was run.
 */
using System;
using System.Collections.Generic;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Forms;
using Jalrevio.Localization;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Data;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using System.Threading;
using Jalrevio.Device.Server;
using System.Collections;

namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring {
    /// <summary>
    /// Output Status Form
    /// </summary>
    public sealed partial class OutStatusForm : BaseChildForm {

        #region 입출력 테이블 생성
        /// <summary>
        /// 입출력 테이블 생성
        /// </summary>
        private void CreateInOutStatus(int siteId, int loopId, int devId, String ioTableName, string D_Type) {
            // Both datasets are created together on the first call and kept for later calls, so
            // tables from earlier devices stay in them.
            if (this._dsInputStats == null && this._dsOutputStatus == null) {
                this._dsInputStats = new DataSet("InputStatus");
                this._dsOutputStatus = new DataSet("OutputStatus");
            }

            // The DataTableCollection indexer returns null for an unknown name, so a table is
            // built only when neither dataset has it yet. A repeated call with the same
            // ioTableName leaves the existing rows and values untouched.
            if (this._dsInputStats.Tables[ioTableName] == null && this._dsOutputStatus.Tables[ioTableName] == null) {
                this._dsInputStats.Tables.Add(new DataTable(ioTableName));
                this._dsOutputStatus.Tables.Add(new DataTable(ioTableName));

                // Input and output tables get the same five string columns, so ids and values are
                // stored and compared as text.
                this._dsInputStats.Tables[ioTableName].Columns.Add(new DataColumn("SITEID", typeof(String)));
                this._dsInputStats.Tables[ioTableName].Columns.Add(new DataColumn("LOOPID", typeof(String)));
                this._dsInputStats.Tables[ioTableName].Columns.Add(new DataColumn("DEVID", typeof(String)));
                this._dsInputStats.Tables[ioTableName].Columns.Add(new DataColumn("INOUTNO", typeof(String)));
                this._dsInputStats.Tables[ioTableName].Columns.Add(new DataColumn("VALUE", typeof(String)));

                this._dsOutputStatus.Tables[ioTableName].Columns.Add(new DataColumn("SITEID", typeof(String)));
                this._dsOutputStatus.Tables[ioTableName].Columns.Add(new DataColumn("LOOPID", typeof(String)));
                this._dsOutputStatus.Tables[ioTableName].Columns.Add(new DataColumn("DEVID", typeof(String)));
                this._dsOutputStatus.Tables[ioTableName].Columns.Add(new DataColumn("INOUTNO", typeof(String)));
                this._dsOutputStatus.Tables[ioTableName].Columns.Add(new DataColumn("VALUE", typeof(String)));

                // Device types "C34" and "C51" get 15 points (i from 0 to 14, INOUTNO "1" to
                // "15"). Any other type, null included, gets 5 points ("1" to "5"). The comparison
                // is case-sensitive.
                if (D_Type == "C34" || D_Type == "C51") {
                    for (int i = 0; i <= 14; i++) {
                        // Rows are filled through column DefaultValue: NewRow copies the defaults
                        // in force at that moment. The defaults stay set after the loop, so
                        // INOUTNO keeps the last number (for example "15").
                        this._dsInputStats.Tables[ioTableName].Columns["SITEID"].DefaultValue = Convert.ToString(siteId);
                        this._dsInputStats.Tables[ioTableName].Columns["LOOPID"].DefaultValue = Convert.ToString(loopId);
                        this._dsInputStats.Tables[ioTableName].Columns["DEVID"].DefaultValue = Convert.ToString(devId);
                        this._dsInputStats.Tables[ioTableName].Columns["INOUTNO"].DefaultValue = Convert.ToString(i + 1);
                        this._dsInputStats.Tables[ioTableName].Columns["VALUE"].DefaultValue = "0";


                        this._dsInputStats.Tables[ioTableName].Rows.Add(this._dsInputStats.Tables[ioTableName].NewRow());
                        // The table was empty before this loop, so Rows[i] is the row just added.
                        // AcceptChanges marks it Unchanged, which makes "0" the committed value
                        // that later edits are measured from.
                        this._dsInputStats.Tables[ioTableName].Rows[i].AcceptChanges();

                        this._dsOutputStatus.Tables[ioTableName].Columns["SITEID"].DefaultValue = Convert.ToString(siteId);
                        this._dsOutputStatus.Tables[ioTableName].Columns["LOOPID"].DefaultValue = Convert.ToString(loopId);
                        this._dsOutputStatus.Tables[ioTableName].Columns["DEVID"].DefaultValue = Convert.ToString(devId);
                        this._dsOutputStatus.Tables[ioTableName].Columns["INOUTNO"].DefaultValue = Convert.ToString(i + 1);
                        this._dsOutputStatus.Tables[ioTableName].Columns["VALUE"].DefaultValue = "0";

                        this._dsOutputStatus.Tables[ioTableName].Rows.Add(this._dsOutputStatus.Tables[ioTableName].NewRow());
                        this._dsOutputStatus.Tables[ioTableName].Rows[i].AcceptChanges();
                    }
                } else {
                    for (int i = 0; i <= 4; i++) {
                        this._dsInputStats.Tables[ioTableName].Columns["SITEID"].DefaultValue = Convert.ToString(siteId);
                        this._dsInputStats.Tables[ioTableName].Columns["LOOPID"].DefaultValue = Convert.ToString(loopId);
                        this._dsInputStats.Tables[ioTableName].Columns["DEVID"].DefaultValue = Convert.ToString(devId);
                        this._dsInputStats.Tables[ioTableName].Columns["INOUTNO"].DefaultValue = Convert.ToString(i + 1);
                        this._dsInputStats.Tables[ioTableName].Columns["VALUE"].DefaultValue = "0";

                        this._dsInputStats.Tables[ioTableName].Rows.Add(this._dsInputStats.Tables[ioTableName].NewRow());
                        this._dsInputStats.Tables[ioTableName].Rows[i].AcceptChanges();

                        this._dsOutputStatus.Tables[ioTableName].Columns["SITEID"].DefaultValue = Convert.ToString(siteId);
                        this._dsOutputStatus.Tables[ioTableName].Columns["LOOPID"].DefaultValue = Convert.ToString(loopId);
                        this._dsOutputStatus.Tables[ioTableName].Columns["DEVID"].DefaultValue = Convert.ToString(devId);
                        this._dsOutputStatus.Tables[ioTableName].Columns["INOUTNO"].DefaultValue = Convert.ToString(i + 1);
                        this._dsOutputStatus.Tables[ioTableName].Columns["VALUE"].DefaultValue = "0";

                        this._dsOutputStatus.Tables[ioTableName].Rows.Add(this._dsOutputStatus.Tables[ioTableName].NewRow());
                        this._dsOutputStatus.Tables[ioTableName].Rows[i].AcceptChanges();
                    }
                }
            }
        }
        #endregion

        #region Input/Output Value Check
        private void SetInOutputValue(int siteId, int loopId, int devId, String inputValue, String outputValue, String ioTableName, string D_Type) {
        }
        #endregion

        #region Value별 ICON 체크
        private void CheckDoorValues(int siteId, int loopId, int devId) {
            // Needs InitDoorStatus to have run, since it creates _dsDoorStatus and its "Doors"
            // table. The ids are put into the filter unquoted, e.g. site 1, loop 2, device 3 gives
            // " SITEID = 1 and LOOPID = 2 and DEVID = 3 ".
            DataRow[] inputRow = this._dsDoorStatus.Tables["Doors"].Select(String.Format(" SITEID = {0} and LOOPID = {1} and DEVID = {2} ", siteId, loopId, devId));

            foreach (DataRow pRow in inputRow) {
                // InitDoorStatus gives each door exactly one DoorValues row through "relDoor", and
                // only that first child row is read.
                DataRow[] cRows = pRow.GetChildRows("relDoor");

                // A row has a Proposed version only while it is being edited and not yet ended.
                // Only doors whose value row has a pending edit get a new icon. SetDoorImage then
                // reads those proposed values, because indexing a row in edit returns its Proposed
                // version.
                if (cRows[0].HasVersion(DataRowVersion.Proposed)) {
                    this.SetDoorImage(pRow, cRows[0]);
                }
            }

            // AcceptChanges ends the pending edits and commits them, together with the new ICON
            // values. The next check sees no Proposed version until values are edited again.
            this._dsDoorStatus.AcceptChanges();
        }
        #endregion

        #region InputStatus Icon 설정
        /// <summary>
        /// Input/Output Status Icon 설정
        /// </summary>
        private void SetIOImage(char oitype, DataRow proposedRow, DataTable dataSource, UltraListView listview) {
            #region Input Status Icon 설정
            // Any exception, such as proposedRow not being in edit or a missing column, ends the
            // method silently and leaves the icons as they were.
            try {
                // proposedRow comes from an input or output status table. dataSource must also
                // hold the ICNGROUPID and ICON columns that are written below.
                DataRow[] deviceRow = dataSource.Select(String.Format(" SITEID = {0} and LOOPID = {1} and DEVID = {2} and INOUTNO = {3} ", proposedRow["SITEID"], proposedRow["LOOPID"], proposedRow["DEVID"], proposedRow["INOUTNO"]));

                if (deviceRow.Length != 0) {
                    // If no list item has a matching key, this detached item takes the image, so
                    // only the row's ICON changes on screen.
                    UltraListViewItem deviceItem = new UltraListViewItem();
                    foreach (UltraListViewItem item in listview.Items) {
                        // The list item key is the four ids joined with "_". For example, site 1,
                        // loop 12, device 3, point 4 gives "1_12_3_4". The keys given to the list
                        // items must be built the same way.
                        if (item.Key == deviceRow[0]["SITEID"].ToString() + "_" + deviceRow[0]["LOOPID"].ToString() + "_" + deviceRow[0]["DEVID"].ToString() + "_" + deviceRow[0]["INOUTNO"].ToString()) {
                            deviceItem = item;
                            break;
                        }
                    }

                    // The Proposed version is read explicitly, so the caller must pass a row that
                    // is being edited.
                    switch (proposedRow["VALUE", DataRowVersion.Proposed].ToString()) {
                        // The icon key is ICNGROUPID with a state suffix added: "0" selects suffix
                        // "1" and "1" selects suffix "2". With ICNGROUPID "5", value "1" selects
                        // image "52". Any other value leaves both icons unchanged.
                        case "0": { //Off
                            deviceRow[0]["ICON"] = this._imlIcon.Images[deviceRow[0]["ICNGROUPID"].ToString() + "1"];
                            deviceItem.Appearance.Image = this._imlIcon.Images[deviceRow[0]["ICNGROUPID"].ToString() + "1"];
                            break;
                        }
                        case "1": { //On
                            deviceRow[0]["ICON"] = this._imlIcon.Images[deviceRow[0]["ICNGROUPID"].ToString() + "2"];
                            deviceItem.Appearance.Image = this._imlIcon.Images[deviceRow[0]["ICNGROUPID"].ToString() + "2"];
                            break;
                        }
                    }
                }

            } catch (Exception) { }
            #endregion
        }
        #endregion

        #region OutputStatus Icon 설정
        /// <summary>
        /// Door Lock Status Icon 설정
        /// </summary>
        private void SetDoorImage(DataRow pRow, DataRow cRow) {
            #region Door Lock Status Icon 설정
            // The output value comes first, then the input value. Output "1" with input "0" gives
            // "10".
            string values = cRow["OUTPUTVALUE"].ToString() + cRow["INPUTVALUE"].ToString();
            UltraListViewItem deviceItem = new UltraListViewItem();
            // The list item is found with the same four-id key as in SetIOImage. If none matches,
            // a detached item takes the image.
            foreach (UltraListViewItem item in lvDoor.Items) {
                if (item.Key == pRow["SITEID"].ToString() + "_" + pRow["LOOPID"].ToString() + "_" + pRow["DEVID"].ToString() + "_" + pRow["INOUTNO"].ToString()) {
                    deviceItem = item;
                    break;
                }
            }

            // Each state maps to an icon suffix: "00" to 1, "01" to 2, "10" to 3, "11" to 4. Any
            // other string, for example a value longer than one character, leaves the icon as it
            // was.
            switch (values) {
                case "00": {
                    pRow["ICON"] = this._imlIcon.Images[pRow["ICNGROUPID"].ToString() + "1"];
                    deviceItem.Appearance.Image = this._imlIcon.Images[pRow["ICNGROUPID"].ToString() + "1"];
                    break;
                }
                case "01": {
                    pRow["ICON"] = this._imlIcon.Images[pRow["ICNGROUPID"].ToString() + "2"];
                    deviceItem.Appearance.Image = this._imlIcon.Images[pRow["ICNGROUPID"].ToString() + "2"];
                    break;
                }
                case "10": {
                    pRow["ICON"] = this._imlIcon.Images[pRow["ICNGROUPID"].ToString() + "3"];
                    deviceItem.Appearance.Image = this._imlIcon.Images[pRow["ICNGROUPID"].ToString() + "3"];
                    break;
                }
                case "11": {
                    pRow["ICON"] = this._imlIcon.Images[pRow["ICNGROUPID"].ToString() + "4"];
                    deviceItem.Appearance.Image = this._imlIcon.Images[pRow["ICNGROUPID"].ToString() + "4"];
                    break;
                }
            }
            #endregion
        }
        #endregion

        #region Door Lock Status 초기화
        /// <summary>
        /// Door Lock Status 초기화
        /// </summary>
        private void InitDoorStatus() {
            #region Door Lock Status 초기화
            // The dataset is rebuilt on every call, so CheckDoorValues works against the rows
            // bound at the time of the latest call.
            this._dsDoorStatus = new DataSet("DoorStatus");

            DataTable dtDoors = new DataTable("Doors");
            // The new table is replaced at once by the grid's bound DataTable. The grid must be
            // bound to a DataTable, because the "as" cast gives null otherwise and the next line
            // would throw.
            dtDoors = this.gridDoor.DataSource as DataTable;
            // The table is renamed to "Doors" because CheckDoorValues looks it up by that name.
            dtDoors.TableName = "Doors";
            // Existing constraints on the bound table are dropped before it joins the new dataset
            // and relation.
            dtDoors.Constraints.Clear();

            // Holds one value row per door. Its DOORID is int, so the door table's DOORID must
            // also be int for the relation to be created.
            DataTable dtValues = new DataTable("DoorValues");
            dtValues.Columns.Add(new DataColumn("DOORID", typeof(int)));
            dtValues.Columns.Add(new DataColumn("OUTPUTVALUE"));
            dtValues.Columns.Add(new DataColumn("INPUTVALUE"));

            foreach (DataRow row in dtDoors.Rows) {
                // The starting icon uses suffix "1", the same as the "00" state in SetDoorImage. A
                // blank 10x10 bitmap is used when the image list has no such key, because
                // ImageList returns null for an unknown key.
                row["ICON"] = this._imlIcon.Images[row["ICNGROUPID"] + "1"] == null ? new Bitmap(10, 10) : this._imlIcon.Images[row["ICNGROUPID"] + "1"];

                dtValues.Columns["DOORID"].DefaultValue = row["DOORID"];
                dtValues.Columns["OUTPUTVALUE"].DefaultValue = "0";
                dtValues.Columns["INPUTVALUE"].DefaultValue = "0";

                // Each new row takes the defaults set just above, so every door starts with "0"
                // output and "0" input.
                dtValues.Rows.Add(dtValues.NewRow());
            }

            // Committing here makes "0" the current values, so only later edits produce the
            // Proposed version that CheckDoorValues looks for.
            dtValues.AcceptChanges();

            this._dsDoorStatus.Tables.Add(dtDoors);
            this._dsDoorStatus.Tables.Add(dtValues);
            // Adding the relation also creates a unique constraint on Doors.DOORID and a foreign
            // key on DoorValues, so duplicate door ids make this call throw.
            this._dsDoorStatus.Relations.Add(new DataRelation("relDoor", dtDoors.Columns["DOORID"], dtValues.Columns["DOORID"]));


            // Band 1 is the child level that the relation gives the bound grid. Hiding it keeps
            // the grid showing door rows only.
            this.gridDoor.DisplayLayout.Bands[1].Hidden = true;
            #endregion
        }
        #endregion

        #region Relay Output Status 초기화
        /// <summary>
        /// Relay Output Status 초기화
        /// </summary>
        private void InitRelayStatus() {
            #region Relay Output Status 초기화
            // Relays and inputs start with icon suffix "2", while doors start with suffix "1". A
            // blank bitmap stands in when the key is not in the image list.
            for (int i = 0; i < this.gridRelay.Rows.Count; i++) {
                this.gridRelay.Rows[i].Cells["ICON"].Value = this._imlIcon.Images[this.gridRelay.Rows[i].Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new Bitmap(10, 10) : this._imlIcon.Images[this.gridRelay.Rows[i].Cells["ICNGROUPID"].Value.ToString() + "2"];
            }
            #endregion
        }
        #endregion

        #region Input Status 초기화
        /// <summary>
        /// Input Status 초기화
        /// </summary>
        private void InitInputStatus() {
            #region Input Status 초기화
            // Same start-up icon rule as the relay grid: suffix "2", or a blank 10x10 bitmap when
            // the key is missing.
            for (int i = 0; i < this.gridInput.Rows.Count; i++) {
                this.gridInput.Rows[i].Cells["ICON"].Value = this._imlIcon.Images[this.gridInput.Rows[i].Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new Bitmap(10, 10) : this._imlIcon.Images[this.gridInput.Rows[i].Cells["ICNGROUPID"].Value.ToString() + "2"];
            }
            #endregion
        }
        #endregion

        private ActionResult OutStatusForm_CustomToolAction(ActionArgs e) {
            #region Activate/Inactivate
            // Only these five tool ids are handled. Any other action falls through to the null
            // return.
            if (e.ActionId == TOOL_INACTIVATE || e.ActionId == TOOL_ACTIVATE
                || e.ActionId == TOOL_ACTIVATE_TIME1_CONTEXT || e.ActionId == TOOL_ACTIVATE_TIME2_CONTEXT || e.ActionId == TOOL_ACTIVATE_TIME3_CONTEXT) {
                // lockStatus is not changed anywhere in this method, so the log below picks
                // "Cmn_Lock" or "Cmn_InActivation".
                int lockStatus = 0;
                ArrayList siteList = new ArrayList();
                // result starts as a success. When polling is not stopped, siteList stays empty
                // and the method takes the "NoAction" branch.
                PollingDM result = new PollingDM();
                result.Succeed = true;
                bool noAction = false;

                if (SysVariable.gPollingStop) {
                    #region Polling 정지
                    // Each connected site is suspended. A site that is not connected only records
                    // its id, name and reason in result and does not stop the loop. A later
                    // suspension replaces result again.
                    foreach (Connection item in SysVariable.ServerConnectionManager.Connections) {
                        Connection conn = SysVariable.ServerConnectionManager.GetConnection(item.Id);
                        if (conn.IsConnect) {
                            result = conn.LoopPollingSuspend();

                            // On a failed suspension the loop stops. Sites already suspended stay
                            // in siteList and are resumed further down.
                            if (!result.Succeed) break;
                            if (!siteList.Contains(item.Id))
                                siteList.Add(item.Id);
                        }
                        else {
                            result.SiteID = item.Id;
                            result.SiteName = item.Name;
                            result.Reason = "Reason_SiteNotConnection";
                        }
                    }
                    #endregion
                }

                // The command runs only if the last result succeeded and at least one site was
                // suspended.
                if (result.Succeed && siteList.Count > 0) {
                    // The command runs on a thread-pool thread with e.ActionId as its state. The
                    // finally block resumes polling for every suspended site even if the command
                    // throws.
                    ThreadPool.QueueUserWorkItem(delegate(object state) {
                        try {
                            this.ActionContextToolForGrid(state);
                        } finally {
                            foreach (int siteKey in siteList) {
                                SysVariable.ServerConnectionManager.GetConnection(siteKey).LoopPollingResume();
                            }
                        }
                    }, e.ActionId);
                }
                else {
                    // Nothing was queued, so polling is resumed and the result is logged and shown
                    // on this thread.
                    noAction = true;
                    //결과 기록 
                    ActionResult log = new ActionResult("NoAction");
                    List<LocalizableStarMessage> multiSiteLog = new List<LocalizableStarMessage>();
                    // The message text comes from result.Reason, and its "@@Value" piece is
                    // replaced with the site name.
                    LocalizableStarMessage siteLog = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", result.Reason);
                    siteLog.AddMessagePiece("@@Value", result.SiteName);
                    multiSiteLog.Add(siteLog);

                    log.CopyLogMessage(multiSiteLog);
                    log.MenuId = this.MenuId;
                    // Tab 0 is the door tab, so its action is logged as lock or unlock. The other
                    // tabs are logged as activation or inactivation.
                    if (this.tabctrlStatus.ActiveTab.Index == 0)
                        log.ActionCode = lockStatus == 0 ? "Cmn_Lock" : "Cmn_Unlock";                        // 잠금/잠금해제
                    else
                        log.ActionCode = lockStatus == 0 ? "Cmn_InActivation" : "Cmn_Activation";           // 비활성/활성

                    Logger.WriteLog(log);
                }
                //Polling 재시작
                if (noAction) {
                    foreach (int siteKey in siteList) {
                        // Polling is resumed here for every suspended site when the action was not
                        // queued. Queued work resumes polling itself once it has finished.
                        SysVariable.ServerConnectionManager.GetConnection(siteKey).LoopPollingResume();
                    }
                }

                if (noAction) {
                    // The message box shows the localized result text built from result.Succeed
                    // and result.Status.
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(Jalrevio.Functions.Func.GetActionResultString(result.Succeed, result.Status)));
                }
            }
            #endregion

            // Returns null on every path.
            return null;
        }

        #region 입출력정보 출력처리

        private void cmbViewType_Door_ValueChanged(object sender, EventArgs e) {
            #region cmbViewType Value 변경처리
            // The combo value is cast to ViewType. "All" hides every filter. "Blf" shows the
            // building/floor panel. "Zone" and "OutputGroup" each show their one combo.
            switch ((ViewType)(this.cmbViewType_Door.Value)) {
                case ViewType.All: {
                        this.pnlBlfSelect_Door.Visible = false;
                        this.cmbZone_Door.Visible = false;
                        this.cmbOutGrp_Door.Visible = false;
                    }
                    break;
                case ViewType.Blf: {
                        this.pnlBlfSelect_Door.Visible = true;
                        this.cmbZone_Door.Visible = false;
                        this.cmbOutGrp_Door.Visible = false;
                    }
                    break;
                case ViewType.Zone: {
                        this.pnlBlfSelect_Door.Visible = false;
                        this.cmbZone_Door.Visible = true;
                        this.cmbOutGrp_Door.Visible = false;
                    }
                    break;
                case ViewType.OutputGroup: {
                        this.pnlBlfSelect_Door.Visible = false;
                        this.cmbZone_Door.Visible = false;
                        this.cmbOutGrp_Door.Visible = true;
                    }
                    break;
            }
            #endregion

            // The grid is filtered again from the full door table, using the current value of
            // every door filter control.
            SetUltraGridRow(gridDoor, this.GetStatusListViewDataSource(this._dtAllDoorlock, cmbViewType_Door, cmbBuilding_Door, cmbFloor_Door, cmbZone_Door, cmbOutGrp_Door));
        }

        private void cmbViewType_Relay_ValueChanged(object sender, EventArgs e) {
            #region cmbViewType Value 변경처리
            // Same visibility rules as the door tab, applied to the relay controls.
            switch ((ViewType)(this.cmbViewType_Relay.Value)) {
                case ViewType.All: {
                        this.pnlBlfSelect_Relay.Visible = false;
                        this.cmbZone_Relay.Visible = false;
                        this.cmbOutGrp_Relay.Visible = false;
                    }
                    break;
                case ViewType.Blf: {
                        this.pnlBlfSelect_Relay.Visible = true;
                        this.cmbZone_Relay.Visible = false;
                        this.cmbOutGrp_Relay.Visible = false;
                    }
                    break;
                case ViewType.Zone: {
                        this.pnlBlfSelect_Relay.Visible = false;
                        this.cmbZone_Relay.Visible = true;
                        this.cmbOutGrp_Relay.Visible = false;
                    }
                    break;
                case ViewType.OutputGroup: {
                        this.pnlBlfSelect_Relay.Visible = false;
                        this.cmbZone_Relay.Visible = false;
                        this.cmbOutGrp_Relay.Visible = true;
                    }
                    break;
            }
            #endregion

            // The relay grid is filtered again from the full relay table, using the relay filter
            // controls.
            SetUltraGridRow(gridRelay, this.GetStatusListViewDataSource(this._dtAllRelay, cmbViewType_Relay, cmbBuilding_Relay, cmbFloor_Relay, cmbZone_Relay, cmbOutGrp_Relay));
        }

        private void cmbViewType_Input_ValueChanged(object sender, EventArgs e) {
            #region cmbViewType Value 변경처리
            // The input tab has no "OutputGroup" case, so that value leaves the visibilities as
            // they were.
            switch ((ViewType)(this.cmbViewType_Input.Value)) {
                case ViewType.All: {
                        this.pnlBlfSelect_Input.Visible = false;
                        this.cmbZone_Input.Visible = false;
                        this.cmbOutGrp_Input.Visible = false;
                    }
                    break;
                case ViewType.Blf: {
                        this.pnlBlfSelect_Input.Visible = true;
                        this.cmbZone_Input.Visible = false;
                        this.cmbOutGrp_Input.Visible = false;
                    }
                    break;
                case ViewType.Zone: {
                        this.pnlBlfSelect_Input.Visible = false;
                        this.cmbZone_Input.Visible = true;
                        this.cmbOutGrp_Input.Visible = false;
                    }
                    break;
            }
            #endregion

            // The input grid is filtered again from the full input table, using the input filter
            // controls.
            SetUltraGridRow(gridInput, this.GetStatusListViewDataSource(this._dtAllInput, cmbViewType_Input, cmbBuilding_Input, cmbFloor_Input, cmbZone_Input, cmbOutGrp_Input));
        }

        private void cmbBuilding_ValueChanged(object sender, EventArgs e) {
            #region cmbBuilding Value 변경처리
            // One handler serves all three tabs: index 0 is doors, 1 is relays and 2 is inputs. A
            // null building value skips the update.
            if (this.tabctrlStatus.ActiveTab.Index == 0 && cmbBuilding_Door.Value != null) {
                // The floor combo is refilled for the chosen building before the grid is filtered,
                // so the filter reads that building's floor list.
                SetFloorComboItem(cmbFloor_Door, Convert.ToInt32(cmbBuilding_Door.Value));

                SetUltraGridRow(gridDoor, this.GetStatusListViewDataSource(this._dtAllDoorlock, cmbViewType_Door, cmbBuilding_Door, cmbFloor_Door, cmbZone_Door, cmbOutGrp_Door));
            } else if (this.tabctrlStatus.ActiveTab.Index == 1 && cmbBuilding_Relay.Value != null) {
                SetFloorComboItem(cmbFloor_Relay, Convert.ToInt32(cmbBuilding_Relay.Value));

                SetUltraGridRow(gridRelay, this.GetStatusListViewDataSource(this._dtAllRelay, cmbViewType_Relay, cmbBuilding_Relay, cmbFloor_Relay, cmbZone_Relay, cmbOutGrp_Relay));
            } else if (this.tabctrlStatus.ActiveTab.Index == 2 && cmbBuilding_Input.Value != null) {
                SetFloorComboItem(cmbFloor_Input, Convert.ToInt32(cmbBuilding_Input.Value));

                SetUltraGridRow(gridInput, this.GetStatusListViewDataSource(this._dtAllInput, cmbViewType_Input, cmbBuilding_Input, cmbFloor_Input, cmbZone_Input, cmbOutGrp_Input));
            }
            #endregion
        }

        private void cmbFloor_ValueChanged(object sender, EventArgs e) {
            #region cmbFloor Value 변경처리
            // Like the building handler, the active tab chooses which grid is filtered again. A
            // null floor value skips the update.
            if (this.tabctrlStatus.ActiveTab.Index == 0 && cmbFloor_Door.Value != null) {
                SetUltraGridRow(gridDoor, this.GetStatusListViewDataSource(this._dtAllDoorlock, cmbViewType_Door, cmbBuilding_Door, cmbFloor_Door, cmbZone_Door, cmbOutGrp_Door));
            } else if (this.tabctrlStatus.ActiveTab.Index == 1 && cmbFloor_Relay.Value != null) {
                SetUltraGridRow(gridRelay, this.GetStatusListViewDataSource(this._dtAllRelay, cmbViewType_Relay, cmbBuilding_Relay, cmbFloor_Relay, cmbZone_Relay, cmbOutGrp_Relay));
            } else if (this.tabctrlStatus.ActiveTab.Index == 2 && cmbFloor_Input.Value != null) {
                SetUltraGridRow(gridInput, this.GetStatusListViewDataSource(this._dtAllInput, cmbViewType_Input, cmbBuilding_Input, cmbFloor_Input, cmbZone_Input, cmbOutGrp_Input));
            }
            #endregion
        }

        private void cmbZone_ValueChanged(object sender, EventArgs e) {
            #region cmbZone Value 변경처리
            // Only the active tab's grid is filtered again, and only when its zone combo has a
            // value.
            if (this.tabctrlStatus.ActiveTab.Index == 0 && cmbZone_Door.Value != null) {
                SetUltraGridRow(gridDoor, this.GetStatusListViewDataSource(this._dtAllDoorlock, cmbViewType_Door, cmbBuilding_Door, cmbFloor_Door, cmbZone_Door, cmbOutGrp_Door));
            } else if (this.tabctrlStatus.ActiveTab.Index == 1 && cmbZone_Relay.Value != null) {
                SetUltraGridRow(gridRelay, this.GetStatusListViewDataSource(this._dtAllRelay, cmbViewType_Relay, cmbBuilding_Relay, cmbFloor_Relay, cmbZone_Relay, cmbOutGrp_Relay));
            } else if (this.tabctrlStatus.ActiveTab.Index == 2 && cmbZone_Input.Value != null) {
                SetUltraGridRow(gridInput, this.GetStatusListViewDataSource(this._dtAllInput, cmbViewType_Input, cmbBuilding_Input, cmbFloor_Input, cmbZone_Input, cmbOutGrp_Input));
            }
            #endregion
        }

        private void cmbOutGrp_ValueChanged(object sender, EventArgs e) {
            #region cmbOutGrp Value 변경처리
            // Only the door and relay tabs are handled here.
            if (tabctrlStatus.ActiveTab.Index == 0 && cmbOutGrp_Door.Value != null) {
                SetUltraGridRow(gridDoor, this.GetStatusListViewDataSource(this._dtAllDoorlock, cmbViewType_Door, cmbBuilding_Door, cmbFloor_Door, cmbZone_Door, cmbOutGrp_Door));
            } else if (tabctrlStatus.ActiveTab.Index == 1 && cmbOutGrp_Relay.Value != null) {
                SetUltraGridRow(gridRelay, this.GetStatusListViewDataSource(this._dtAllRelay, cmbViewType_Relay, cmbBuilding_Relay, cmbFloor_Relay, cmbZone_Relay, cmbOutGrp_Relay));
            }
            #endregion
        }
        #endregion

        #region 컨텍스트메뉴 표시
        /// <summary>
        /// 컨텍스트메뉴 표시처리
        /// </summary> 
        private void gridStatus_MouseClick(Object sender, MouseEventArgs e) {
            // A right-click on a grid opens its device context menu. Other buttons are ignored.
            if (e.Button == MouseButtons.Right) {
                this.ShowDeviceContext(sender as UltraGrid);
            }
        }

        private void listviewStatus_MouseClick(Object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                UltraListView tempListView = sender as UltraListView;
                // The item under the pointer is found from the click position and passed on as
                // found.
                UltraListViewItem tempItem = tempListView.ItemFromPoint(e.X, e.Y);

                ShowDeviceContext(tempListView, tempItem);
            }
        }
        #endregion
    }
}
