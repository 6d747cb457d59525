/*
 * Registers cameras of one selected Milestone server and edits their settings. Choosing a server
 * in DataViewGridCombo sets _mileStoneServerId and reloads the lower grid, dgridIpCameraSet, from
 * the database; rows loaded there have FLAG set to true. The search button fills the upper grid,
 * dgridIPCameraSearch, with the live camera list from MgmtClient. The down button copies the
 * active search row into the lower grid as an unsaved row with FLAG false, and the up button
 * removes such unsaved rows again. Save and Delete act only on rows whose SELECT box is checked;
 * each validates first, which also sets the counters used to choose the result message, then
 * reloads the grids and restarts the Milestone communication module.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Localization;
using Jalrevio.Forms.StarControls;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Functions.Control;
using System.Drawing;
using Jalrevio.Enterprise.Application;
using Infragistics.Win.UltraWinEditors;
using System.Data.OleDb;
using Jalrevio.Enterprise.Operation.Additional.Plan;
using Infragistics.Win;
using Infragistics.Shared;
using System.IO;
using System.Collections.Generic;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.AccessControlClient;
using CommProtocol;

namespace Jalrevio.Enterprise.ViewPro.Setting
{
    /// <summary>
    /// Represents a Form. Milestone 카메라를 등록하는 폼
    /// </summary>
    public partial class RegMileStoneCameraForm : BaseChildAuthActionExplorableForm
	{
		#region Variables

        /// <summary>
        /// Id of the chosen server; 0 means none is chosen. Every database call and the search
        /// request use it. The combo handler sets it, and sets it back to 0 when the server no
        /// longer exists.
        /// </summary>
        private int _mileStoneServerId;
        /// <summary>
        /// Number of checked rows, set by ValidateDataAction and read afterwards by the save
        /// handler. It is only current when validation runs first.
        /// </summary>
        private int _saveCnt;
        /// <summary>
        /// Number of rows that are both checked and FLAG true (already in the database), set by
        /// ValidateDeleteDataAction and read by the delete handler.
        /// </summary>
        private int _delCnt;
        /// <summary>
        /// Dropdown editor for the ICONGROUPID column. Its CAMERAIMAGE column holds the Bitmap for
        /// each icon group, which CameraIcon and the cell-select handler copy into the ICON column.
        /// </summary>
        private UltraCombo cmbIconName;
        /// <summary>
        /// Dropdown editor for the BUILDINGFLOOR column; it stores BLFID and shows the floor text.
        /// </summary>
        private UltraCombo cmbBuildingFloor;

		#endregion

		#region Initialization

		/// <summary>
		/// Passes null, so the server combo keeps every server returned by the database.
		/// </summary>
		public RegMileStoneCameraForm() : this(null)
		{

		}

        /// <summary>
        /// When dtMileStoneCamera is a DataTable with a MILESTONESERVERID column, the server combo
        /// is cut down to the servers listed in it.
        /// </summary>
        public RegMileStoneCameraForm(Object dtMileStoneCamera)
		{
			// Form 초기화
			InitializeComponent();
            // Overrides the client size from the designer, so the form opens smaller and can't be
            // shrunk below this size.
            MinimumSize = new Size(974, 638);
            Size = new Size(974, 638);

			//툴바 개체 추가
			InitializeAddToolBar();

            // 추가 이벤트 핸들러 등록
			this.DataSave += new ActionHandlerHavingResult(RegMileStoneCameraForm_DataSave);
			// Both handlers return an ActionResult, or null when validation fails or the user
			// declines the confirmation.
			this.DataDelete += new ActionHandlerHavingResult(RegMileStoneCameraForm_DataDelete);

            // A server change is what loads the registered cameras; nothing else reads the
            // database for the lower grid except save and delete.
            DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
			btnIPCameraSearch.Click += new EventHandler(btnIPCameraSearch_Click);
            btnDown.Click += new EventHandler(btnDown_Click);
            btnUp.Click += new EventHandler(btnUp_Click);
            btnAllCheck.Click += new EventHandler(btnAllCheck_Click);
            btnAllUnCheck.Click += new EventHandler(btnAllUnCheck_Click);
            // Lets the ICON preview follow a new icon group choice before the row is saved.
            dgridIpCameraSet.CellListSelect += new CellEventHandler(dgridIpCameraSet_CellListSelect);

            // These must exist before InitializeForFirst, because InitIPCameraSetGrid binds tables
            // to both; creating them later would make that call fail on null.
            this.cmbIconName = new UltraCombo();
            this.cmbBuildingFloor = new UltraCombo();

			// Loads every server into the combo; the block below then removes the ones not in
			// dtMileStoneCamera.
			InitializeForFirst();

            if (dtMileStoneCamera != null)
            {
                DataTable dt = (DataTable)DataViewGridCombo.DataSource;
                // Walks from the last row to the first so that rows which Delete removes outright
                // do not shift the indices still to visit.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    // The id is quoted in the filter, e.g. server 5 gives "MILESTONESERVERID =
                    // '5'", and the DataTable expression converts it to the column type for
                    // comparison.
                    DataRow[] foundRow = (dtMileStoneCamera as DataTable).Select(string.Format("MILESTONESERVERID = '{0}'", dt.Rows[i]["MILESTONESERVERID"].ToString()));
                    if (foundRow == null || foundRow.Length == 0)
                        dt.Rows[i].Delete();
                }

                // Rebinds the combo to the pruned table.
                FillMileStoneCameraInfoGridCmb(dt);

                // Selects the first remaining server; if every server was pruned, nothing is
                // selected.
                if (DataViewGridCombo.Rows.Count > 0)
                    DataViewGridCombo.Rows[0].Selected = true;
            }
		}

        /// <summary>
        /// Order matters: the grids and combo schemas must exist before
        /// FillMileStoneCameraInfoGridCmb binds data to the combo.
        /// </summary>
        private void InitializeForFirst()
		{
			InitializeControl();
            InitIPCameraSearchGrid();
            InitIPCameraSetGrid();
            InitMileStoneCameraInfoGridCombo();
            FillMileStoneCameraInfoGridCmb();
		}

		/// <summary>
		/// Starts with no server chosen, so Save and Search refuse to run until one is picked.
		/// </summary>
		private void InitializeControl()
		{
            _mileStoneServerId = 0;
		}

		private void InitializeTabOrder()
		{
		}

        /// <summary>
        /// Sets the schema of the server combo. The Tag holds one resource key per column in the
        /// same order, so adding a column needs a key at the matching position.
        /// </summary>
        private void InitMileStoneCameraInfoGridCombo()
        {
            DataTable dtCombo = new DataTable("mssInfo");
            dtCombo.Columns.Add("MILESTONESERVERID", typeof(int));
            dtCombo.Columns.Add("MILESTONESERVERNAME", typeof(string));
            dtCombo.Columns.Add("IPADDRESS", typeof(string));
            dtCombo.Columns.Add("IPPORT", typeof(string));
            dtCombo.Columns.Add("LOGINID", typeof(string));
            dtCombo.Columns.Add("PASSWORD", typeof(string));
            this.DataViewGridCombo.DataSource = dtCombo;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_MileStoneServerName", "Cmn_IP", "Cmn_IpPort", "Cmn_LoginId", "Cmn_Password" };
            // The indices after band 0 are 0, 2, 3, 4 and 5, which leaves MILESTONESERVERNAME as
            // the one column not listed.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0, 2, 3, 4, 5);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        /// <summary>
        /// Upper grid schema; btnIPCameraSearch_Click fills it and AddCamera reads the
        /// AVAILIBILITYPTZ column by this spelling.
        /// </summary>
        private void InitIPCameraSearchGrid()
        {
            UltraGrid grid = this.dgridIPCameraSearch;
            DataTable dataTable = new DataTable("dtSearchCamera");
            dataTable.Columns.Add("CAMERAOBJECTID", typeof(string));
            dataTable.Columns.Add("CAMERANAME", typeof(string));
            dataTable.Columns.Add("AVAILIBILITYPTZ", typeof(bool));

            grid.DataSource = dataTable;
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_CameraObjectId", "Cmn_CameraName", "Cmn_AvailabilityPTZ" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid);
        }

        /// <summary>
        /// Lower grid schema. Column positions matter because HideColumns, InitCols and
        /// SetColumnEditable below address columns by index: SELECT 0, CAMERAID 1, CAMERAOBJECTID
        /// 2, CAMERANAME 3, ISUSE 4, ISPTZ 5, BUILDINGFLOOR 6, ISUSEMAP 7, ICONGROUPID 8, ICON 9,
        /// DESCRIPTION 10, FLAG 11, AvailablePTZ 12.
        /// </summary>
        private void InitIPCameraSetGrid()
        {
            UltraGrid grid = this.dgridIpCameraSet;
            DataTable dataTable = new DataTable("dtSetCamera");
            dataTable.Columns.Add("SELECT", typeof(bool));
            dataTable.Columns.Add("CAMERAID", typeof(int));
            dataTable.Columns.Add("CAMERAOBJECTID", typeof(string));
            dataTable.Columns.Add("CAMERANAME", typeof(string));
            dataTable.Columns.Add("ISUSE", typeof(bool));
            dataTable.Columns.Add("ISPTZ", typeof(bool));
            dataTable.Columns.Add("BUILDINGFLOOR", typeof(int));
            dataTable.Columns.Add("ISUSEMAP", typeof(bool));
            dataTable.Columns.Add("ICONGROUPID", typeof(int));
            dataTable.Columns.Add("ICON", typeof(Image));
            dataTable.Columns.Add("DESCRIPTION", typeof(string));
            dataTable.Columns.Add("FLAG", typeof(bool));
            // Other code reads and writes this column as "AVAILABLEPTZ"; a DataTable name lookup
            // falls back to a case-insensitive match, so both spellings reach this column.
            dataTable.Columns.Add("AvailablePTZ", typeof(bool));

            grid.DataSource = dataTable;

            // Limits the description typed into a cell to 200 characters.
            UltraTextEditor txtDescription = new UltraTextEditor();
            txtDescription.MaxLength = 200;

            dgridIpCameraSet.DisplayLayout.Bands[0].Columns["DESCRIPTION"].EditorControl = txtDescription;

            // Thirteen keys for thirteen columns; the hidden ones at 1, 11 and 12 match the
            // HideColumns call further down.
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_CameraObjectId", "Cmn_CameraName", "Cmn_IsUse", "Cmn_IsUsePTZ", "Cmn_BuildingFloor", "Cmn_PlanUse", "Cmn_IconName", "Cmn_Icon", "Cmn_Description", "Cmn_HiddenObject", "Cmn_HiddenObject" };

            //BuildingFloor 콤보
            DataTable dataTableBf = new DataTable("BuildingFloor");
            // BLFID is the stored value and BUILDINGFLOORC the text shown.
            dataTableBf.Columns.Add("BLFID", typeof(int));
            dataTableBf.Columns.Add("BUILDINGFLOORC", typeof(string));
            cmbBuildingFloor.DataSource = dataTableBf;

            // With the combo as editor, the cell holds the BLFID integer while displaying the
            // floor text.
            this.dgridIpCameraSet.DisplayLayout.Bands[0].Columns["BUILDINGFLOOR"].EditorControl = this.cmbBuildingFloor;

            // Hides column 0 (BLFID) so the dropdown lists only the floor text.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.cmbBuildingFloor, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(cmbBuildingFloor);

            this.cmbBuildingFloor.DisplayLayout.Bands[0].ColHeadersVisible = false;
            // A DropDownList style only accepts values in the list and takes no free typing.
            this.cmbBuildingFloor.DropDownStyle = UltraComboStyle.DropDownList;

            // Going by the numbers passed, column 6 (BUILDINGFLOOR) is set to width 120 and column
            // 9 (ICON) to width 80.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(dgridIpCameraSet, 0, 6, 120, HAlign.Left, HAlign.Center);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(dgridIpCameraSet, 0, 9, 80, HAlign.Center, HAlign.Center);
            
            grid.DisplayLayout.Bands[0].Columns["BUILDINGFLOOR"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            // Runs after the combo is bound, because FillCmbBuildingFloorInfo reads the combo's
            // DataSource.
            FillCmbBuildingFloorInfo();

            //Camera 아이콘 콤보
            DataTable dataTableIn = new DataTable("TABLE_ICON");
            // ICNGROUPID is a string here while the grid column is int; CameraIcon compares both
            // through ConvInt. CAMERAIMAGE holds a Bitmap or null.
            dataTableIn.Columns.Add("ICNGROUPID", typeof(string));
            dataTableIn.Columns.Add("ICNGROUPNAME", typeof(string));
            dataTableIn.Columns.Add("CAMERAIMAGE", typeof(object));
            dataTableIn.Columns.Add("CAMERAIMAGELENGTH", typeof(int));
            cmbIconName.DataSource = dataTableIn;

            this.dgridIpCameraSet.DisplayLayout.Bands[0].Columns["ICONGROUPID"].EditorControl = this.cmbIconName;

            // Hides column 0 (group id) and column 3 (image length), leaving the group name and
            // image visible.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.cmbIconName, 0, 0, 3);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(cmbIconName);

            this.cmbIconName.DisplayLayout.Bands[0].ColHeadersVisible = false;
            this.cmbIconName.DropDownStyle = UltraComboStyle.DropDownList;

            grid.DisplayLayout.Bands[0].Columns["ICONGROUPID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            // Must run before any FillCameraInfo call, because CameraIcon looks up images in this
            // table.
            FillCmbCameraIconInfo();

            //컬럼Hide
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 0, 1, 11, 12);
            // Columns 1, 11 and 12 (CAMERAID, FLAG, AvailablePTZ) are hidden just above this
            // layout call.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid);

            //셀Editable 설정
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, grid, 0, 0, 4, 5, 6, 7, 8, 10);
            // The editable columns set just above are SELECT, ISUSE, ISPTZ, BUILDINGFLOOR,
            // ISUSEMAP, ICONGROUPID and DESCRIPTION; CAMERAOBJECTID, CAMERANAME and ICON stay
            // read-only.
            dgridIpCameraSet.DisplayLayout.Scrollbars = Scrollbars.Both;

        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Saves every checked row in turn and stops at the first row that fails. Rows saved before
        /// that failure stay saved. Afterwards the grid is reloaded from the database and the
        /// communication module is restarted. This happens even after a failure, and then the
        /// failure result is kept.
        /// </summary>
        private Jalrevio.Enterprise.Action.ActionResult RegMileStoneCameraForm_DataSave(ActionArgs e)
        {
            // Stays null unless a row fails; the method returns null when validation does not
            // pass.
            ActionResult result = null;

            DataTable dtLocal = dgridIpCameraSet.DataSource as DataTable;
            List<LocalizableStarMessage> resultLog = new List<LocalizableStarMessage>();

            // Validation also commits any open cell edit and sets _saveCnt, so it must come before
            // the rows are read.
            if (ValidateDataAction())
            {
                // One object is reused for every row; each field is overwritten on every pass.
                RegMileStoneCameraDM regMileStoneCameraDM = new RegMileStoneCameraDM();
                DataRow dr = null;
                bool isSaveSucc = false;
                foreach (DataRow dr_ in dtLocal.Rows)
                {
                    dr = dr_;
                    if (Convert.ToBoolean(dr["SELECT"]) == true)
                    {
                        regMileStoneCameraDM.MilestoneServerId = _mileStoneServerId;
                        regMileStoneCameraDM.CameraId = Func.ConvInt(dr["CAMERAID"]);
                        regMileStoneCameraDM.CameraName = Func.ConvStr(dr["CAMERANAME"]);
                        regMileStoneCameraDM.IsUse = Convert.ToBoolean(dr["ISUSE"]);

                        regMileStoneCameraDM.IsPtz = Convert.ToBoolean(dr["ISPTZ"]);
                        regMileStoneCameraDM.BuildingFloorId = Func.ConvInt(dr["BUILDINGFLOOR"]);
                        regMileStoneCameraDM.IsUseMap = Convert.ToBoolean(dr["ISUSEMAP"]);
                        // Any nonzero icon group counts as an icon in use, e.g. group 0 gives
                        // false and group 3 gives true.
                        regMileStoneCameraDM.IsUseIcon = Func.ConvInt(dr["ICONGROUPID"]) == 0 ? false : true;
                        regMileStoneCameraDM.IconGroupId = Func.ConvInt(dr["ICONGROUPID"]);
                        regMileStoneCameraDM.Description = Func.ConvStr(dr["DESCRIPTION"]);
                        regMileStoneCameraDM.Flag = Convert.ToBoolean(dr["FLAG"]);

                        regMileStoneCameraDM.CameraObjectId = Func.ConvStr(dr["CAMERAOBJECTID"]);
                        regMileStoneCameraDM.AvailablePTZ = Convert.ToBoolean(dr["AvailablePTZ"]);

                        // Reset per row so plan flags set for an earlier row don't carry over.
                        regMileStoneCameraDM.IsDeletePlanAllItem = false;
                        regMileStoneCameraDM.IsDeletePlanItem = false;

                        //도면맵연결정보가 틀어지는 경우에
                        if (regMileStoneCameraDM.IsUse == false || regMileStoneCameraDM.IsUseMap == false || regMileStoneCameraDM.IsUseIcon == false)
                        {
                            // When the camera, its map use or its icon is switched off and a plan
                            // item exists for it, every plan item of the camera is marked for
                            // deletion.
                            bool isExistPlanItem = new RegPlanDAL().isExitPlanItem('M', regMileStoneCameraDM.MilestoneServerId, regMileStoneCameraDM.CameraId);
                            if (isExistPlanItem == true)
                            {
                                regMileStoneCameraDM.IsDeletePlanAllItem = true;
                            }
                        }
                        else //사용으로 설정된경우 건물층이 변경되었을 경우 맵연결정보를 삭제처리 
                        {
                            // The camera stays in use: if its plan item is in use on another
                            // floor, e.g. plan floor 3 while the row says floor 4, that one plan
                            // item is marked for deletion by its PlanID.
                            CheckPlanItem item = new RegPlanDAL().GetPlanItem('M', regMileStoneCameraDM.MilestoneServerId, regMileStoneCameraDM.CameraId);
                            if (item.IsUse && regMileStoneCameraDM.BuildingFloorId != item.BLFID)
                            {
                                regMileStoneCameraDM.PlanID = item.PlanID;
                                regMileStoneCameraDM.IsDeletePlanItem = true;
                            }
                        }
                        // Save takes the log list and returns it, so reassigning keeps the
                        // messages gathered from earlier rows.
                        resultLog = new RegMileStoneCameraDAL().Save(resultLog, regMileStoneCameraDM, out isSaveSucc);

                        // Rows after the failing one are not attempted.
                        if (!isSaveSucc)
                        {
                            result = new ActionResult("Err_Action_Failed");
                            result.Message.AddMessagePiece("@@Value", regMileStoneCameraDM.CameraName);
                            result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                            break;
                        }

                    }
                }
                // Reloading shows what the database holds after a full or partial save.
                FillCameraInfo(_mileStoneServerId);

                Launcher.MainFrame.ReStartMilestonCommServerModule();//REST카메라정보다시가져오기

                // With exactly one checked row, the object still holds that row, so its camera
                // name goes into the message; e.g. three checked rows give the general message
                // instead.
                if (result == null && _saveCnt == 1)
                {
                    result = new ActionResult("Info_Action_Succeed");
                    result.Message.AddMessagePiece("@@Value", regMileStoneCameraDM.CameraName);
                    result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

                }
                else if (result == null)
                {
                    result = new ActionResult("Info_Doing_Succeed");
                    result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                }

                // Attaches the per-row log to either the success or the failure result.
                result.CopyLogMessage(resultLog);
            }

            return result;
        }

        /// <summary>
        /// Deletes every checked row from the database after a confirmation question, stopping at
        /// the first failure, then reloads the grids and restarts the communication module as
        /// saving does.
        /// </summary>
        private ActionResult RegMileStoneCameraForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;

            DataTable dtLocal = dgridIpCameraSet.DataSource as DataTable;

            List<LocalizableStarMessage> resultLog = new List<LocalizableStarMessage>();

            // Fails when no checked row has FLAG true; the method then returns null.
            if (ValidateDeleteDataAction())
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_MileStoneCamera_Delete");

                DialogResult dialogResult = StarMessageBox.Show(message);

                // Any answer other than No goes ahead.
                if (dialogResult != DialogResult.No)
                {

                    RegMileStoneCameraDM m_registerDM = new RegMileStoneCameraDM();

                    DataRow dr = null;

                    bool isDeleteSucc;

                    foreach (DataRow dr_ in dtLocal.Rows)
                    {
                        dr = dr_;
                        if (Convert.ToBoolean(dr["SELECT"]) == true)
                        {
                            m_registerDM.MilestoneServerId = _mileStoneServerId;
                            m_registerDM.CameraId = Func.ConvInt(dr["CAMERAID"]);
                            m_registerDM.CameraName = Func.ConvStr(dr["CAMERANAME"]);
                            // Each row is deleted by server id and camera id, and the log list is
                            // passed through as in saving.
                            resultLog = new RegMileStoneCameraDAL().Delete(resultLog, m_registerDM, out isDeleteSucc);

                            if (!isDeleteSucc)
                            {
                                result = new ActionResult("Err_Action_Failed");
                                result.Message.AddMessagePiece("@@Value", m_registerDM.CameraName);
                                result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                                break;
                            }
                        }
                    }
                    // Reloads even after a failure so the grid matches the database.
                    FillCameraInfo(_mileStoneServerId);

                    Launcher.MainFrame.ReStartMilestonCommServerModule();//REST카메라정보다시가져오기

                    // The single-item message uses the camera name of the last row sent to Delete.
                    if (result == null && _delCnt == 1)
                    {
                        result = new ActionResult("Info_Action_Succeed");
                        result.Message.AddMessagePiece("@@Value", m_registerDM.CameraName);
                        result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                    }
                    else if (result == null)
                    {
                        result = new ActionResult("Info_Doing_Succeed");
                        result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                    }

                    result.CopyLogMessage(resultLog);
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the chosen server id, checks that a row with that DVRID still exists in
        /// SA_VIDEO_DVR, and reloads the grids for it. If the server is gone, it warns, resets the
        /// id to 0 and returns without reloading, so the grids keep the previous server's rows.
        /// </summary>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // A null value means nothing is chosen, and nothing changes.
            if (DataViewGridCombo.Value != null)
            {
                this._mileStoneServerId = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["MILESTONESERVERID"].Value);

                if (_mileStoneServerId != 0)
                {
                    CommonDAL commonDAL = new CommonDAL();
                    Dictionary<string, OleDbType> dicKeyData = new Dictionary<string, OleDbType>();

                    dicKeyData.Add("DVRID", OleDbType.Integer);
                    // The key value is passed as a string array matching the one key column in
                    // dicKeyData.
                    bool isExist = commonDAL.IsDataCount("SA_VIDEO_DVR", dicKeyData, new string[] { _mileStoneServerId.ToString() });

                    if (!isExist)
                    {
                        StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                        _mileStoneServerId = 0;

                        return;
                    }
                }
                // Also runs for id 0, which clears the search grid and reloads the lower grid for
                // that id.
                FillCameraInfo(_mileStoneServerId);
            }
        }

        /// <summary>
        /// The down arrow copies the active search row into the registration grid.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            AddCamera();
        }

        /// <summary>
        /// The up arrow takes the active unsaved row back out of the registration grid.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            DeleteCamera();
        }

        /// <summary>
        /// Only cells that are currently true are written, so unchanged cells raise no edit.
        /// </summary>
        private void btnAllUnCheck_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= dgridIpCameraSet.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(dgridIpCameraSet.Rows[i].Cells["SELECT"].Value) == true)
                {
                    dgridIpCameraSet.Rows[i].Cells["SELECT"].Value = false;
                }
            }
        }

        /// <summary>
        /// Only cells that are currently false are written.
        /// </summary>
        private void btnAllCheck_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= dgridIpCameraSet.Rows.Count - 1; i++)
            {
                if(Convert.ToBoolean(dgridIpCameraSet.Rows[i].Cells["SELECT"].Value) == false)
                {
                    dgridIpCameraSet.Rows[i].Cells["SELECT"].Value = true;
                }
            }
        }

        /// <summary>
        /// Runs when a value is picked from a cell's dropdown. UpdateData first commits the pick to
        /// the bound row; for the icon column, the picked group's image is then copied into ICON so
        /// the preview changes at once.
        /// </summary>
        private void dgridIpCameraSet_CellListSelect(object sender, CellEventArgs e)
        {
            try
            {
                dgridIpCameraSet.UpdateData();


                // The column's string form is compared with the key "ICONGROUPID"; other dropdown
                // columns need no extra step.
                string celText = e.Cell.Column.ToString();

                if (celText == "ICONGROUPID")
                {
                    // Reads the image from the combo's selected row, which is the item just
                    // picked; any failure here is swallowed below.
                    object oCAMERAIMAGE = cmbIconName.SelectedRow.Cells["CAMERAIMAGE"].Value;
                    
                    dgridIpCameraSet.ActiveRow.Cells["ICON"].Value = oCAMERAIMAGE;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Asks MgmtClient for the live camera list of the chosen server and replaces the upper
        /// grid's content with it. A null list shows a failure message and leaves the grid as it
        /// was; an empty list leaves the grid empty.
        /// </summary>
        private void btnIPCameraSearch_Click(object sender, EventArgs e)
        {
            if (_mileStoneServerId == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_Select_MileStoneServer");
                StarMessageBox.Show(message);
                
                return;
            }

            MgmtClient mgmt = new MgmtClient();
            int milestoneServerId = _mileStoneServerId;
            
            List<CameraInfo> cameraInfo = mgmt.RequestCameraList(milestoneServerId);

            if (cameraInfo == null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_CameraListReceive_Failed");
                StarMessageBox.Show(message);
                
                return;
            }

            DataTable dt = dgridIPCameraSearch.DataSource as DataTable;
            // Clears earlier results so the grid holds only this reply.
            dt.Clear();
            DataRow dr = null;
            foreach (CameraInfo info in cameraInfo)
            {
                dr = dt.NewRow();
                dr["CAMERAOBJECTID"] = Func.ConvStr(info.ObjectID);
                dr["CAMERANAME"] = Func.ConvStr(info.Name);
                dr["AVAILIBILITYPTZ"] = info.SupportPTZ;
                dt.Rows.Add(dr);
            }
        }
        #endregion

        #region Function

        /// <summary>
        /// Loads every server from the database into the combo, with the id as value and the name
        /// as display text.
        /// </summary>
        private void FillMileStoneCameraInfoGridCmb()
        {
            DataTable dtCombo = new RegMileStoneCameraDAL().FillMileStoneServerInfoGridCmb();
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, dtCombo, "MILESTONESERVERID", "MILESTONESERVERNAME");
        }

        /// <summary>
        /// Binds a table the caller has already filtered.
        /// </summary>
        private void FillMileStoneCameraInfoGridCmb(DataTable dt)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, dt, "MILESTONESERVERID", "MILESTONESERVERNAME");
        }

        /// <summary>
        /// Empties the bound table, then hands the floor table from the database to SetControlData.
        /// </summary>
        private void FillCmbBuildingFloorInfo()
        {
            DataTable dt = cmbBuildingFloor.DataSource as DataTable;
            dt.Rows.Clear();

            DataTable dtCombo = new RegMileStoneCameraDAL().GetBuildingFloorInfo();
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.cmbBuildingFloor, dtCombo, "BLFID", "BUILDINGFLOORC");
        }

        /// <summary>
        /// Copies the icon groups from the database into the combo's table and turns each image
        /// blob into a Bitmap. An empty CAMERAIMAGELENGTH string, as from a DBNull value, gives a
        /// null image.
        /// </summary>
        private void FillCmbCameraIconInfo()
        {
            DataTable dtCombo = new RegMileStoneCameraDAL().GetCameraIconInfo();
            DataTable dt = cmbIconName.DataSource as DataTable;
            dt.Rows.Clear();

            DataRow dr;

            foreach (DataRow dr_ in dtCombo.Rows)
            {
                dr = dt.NewRow();
                dr["ICNGROUPID"] = dr_["ICNGROUPID"];
                dr["ICNGROUPNAME"] = dr_["ICNGROUPNAME"];
                byte[] iconBinary;
                if (!dr_["CAMERAIMAGELENGTH"].ToString().Equals(string.Empty))
                {
                    iconBinary = (byte[])dr_["CAMERAIMAGE"];
                    // The stream is kept open because a Bitmap built from a stream needs that
                    // stream for its whole lifetime.
                    MemoryStream iconStream = new MemoryStream(iconBinary);
                    Bitmap iconCameraBitmap = new Bitmap(iconStream);
                    dr["CAMERAIMAGE"] = iconCameraBitmap;
                }
                else
                    dr["CAMERAIMAGE"] = null;

                dr["CAMERAIMAGELENGTH"] = dr_["CAMERAIMAGELENGTH"];
                dt.Rows.Add(dr);
            }

            // Binds the filled local table, keyed by group id and showing the group name.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.cmbIconName, dt, "ICNGROUPID", "ICNGROUPNAME");
        }

        /// <summary>
        /// Clears the search grid, then rebuilds the lower grid from the cameras registered for
        /// _mileStoneServerId, which is the id the query uses, and finally applies row colours and
        /// PTZ cell states.
        /// </summary>
        private void FillCameraInfo(int mileStoneServerId)
        {
            // BeginUpdate and EndUpdate keep the grid from redrawing while its rows are cleared.
            dgridIPCameraSearch.BeginUpdate();

            DataTable dt = dgridIPCameraSearch.DataSource as DataTable;
            if (dt != null)
            {
                dt.Rows.Clear();
            }

            dgridIPCameraSearch.EndUpdate();

            DataTable dtResource = new RegMileStoneCameraDAL().FillMileStoneCameraInfo(_mileStoneServerId);
            DataTable dtfiltered = dgridIpCameraSet.DataSource as DataTable;

            if (dtfiltered != null)
            {
                dtfiltered.Clear();
            }

            if (dtResource.Rows.Count > 0)
            {
                DataRow drResourceSet;
                foreach (DataRow dr in dtResource.Rows)
                {
                    drResourceSet = dtfiltered.NewRow();
                    // FLAG marks a row read from the database. Such rows start checked, so a Save
                    // straight after loading includes every one of them.
                    drResourceSet["FLAG"] = Convert.ToBoolean(dr["FLAG"]);

                    if (Convert.ToBoolean(dr["FLAG"]) == true)
                        drResourceSet["SELECT"] = true;

                    drResourceSet["CAMERAID"] = Func.ConvInt(dr["CAMERAID"]);
                    drResourceSet["CAMERAOBJECTID"] = Func.ConvStr(dr["CAMERAOBJECTID"]);
                    drResourceSet["CAMERANAME"] = Func.ConvStr(dr["CAMERANAME"]);
                    drResourceSet["ISUSE"] = Convert.ToBoolean(dr["ISUSE"]);
                    drResourceSet["ISPTZ"] = Convert.ToBoolean(dr["ISPTZ"]);
                    // Database and grid names differ: BLFID becomes BUILDINGFLOOR, USEPLAN becomes
                    // ISUSEMAP and ICNGROUPID becomes ICONGROUPID.
                    drResourceSet["BUILDINGFLOOR"] = Func.ConvInt(dr["BLFID"]);
                    drResourceSet["ISUSEMAP"] = Convert.ToBoolean(dr["USEPLAN"]);
                    drResourceSet["ICONGROUPID"] = Func.ConvInt(dr["ICNGROUPID"]);


                    drResourceSet["DESCRIPTION"] = Func.ConvStr(dr["DESCRIPTION"]);
                    // The image comes from the icon combo's table; it is null when no group
                    // matches, e.g. group 0.
                    drResourceSet["ICON"] = CameraIcon(Func.ConvInt(dr["ICNGROUPID"]));

                    // Written by this spelling; the DataTable resolves it to the AvailablePTZ
                    // column by case-insensitive match.
                    drResourceSet["AVAILABLEPTZ"] = Convert.ToBoolean(dr["AVAILABLEPTZ"]);

                    dtfiltered.Rows.Add(drResourceSet);
                }
            }

            // Both steps go through the grid rows, so they run after every table row has been
            // added.
            SetRowGridColor();
            SetRowAppearanceDB();
        }

        /// <summary>
        /// Linear search of the icon table that returns the first matching image, or null when none
        /// matches.
        /// </summary>
        private object CameraIcon(int icnGroupId)
        {
            DataTable dt = cmbIconName.DataSource as DataTable;
            object oIcon = null;
            foreach (DataRow row in dt.Rows)
            {
                if (Func.ConvInt(row["ICNGROUPID"]) == icnGroupId)
                {
                    oIcon = row["CAMERAIMAGE"];
                    break;
                }
            }

            return oIcon;
        }

        /// <summary>
        /// Removes the active row only if it was never saved (FLAG false). Rows from the database
        /// are refused with a warning and must be removed with the Delete action; errors are
        /// swallowed.
        /// </summary>
        private void DeleteCamera()
        {
            if (dgridIpCameraSet.ActiveRow == null)
                return;

            try
            {
                DataTable data = (DataTable)dgridIpCameraSet.DataSource;

                //삭제하기 
                if (dgridIpCameraSet.ActiveRow != null)
                {
                    if (Convert.ToBoolean(dgridIpCameraSet.ActiveRow.Cells["FLAG"].Value) == false)
                    {
                        int i = dgridIpCameraSet.ActiveRow.Index;
                        // The grid row index is used as the table row index, so the two orders
                        // must match.
                        data.Rows.RemoveAt(i);
                    }
                    else
                    {
                        StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_DBData_NotDelete");
                        StarMessageBox.Show(message);
                    }
                }

                dgridIpCameraSet.UpdateData();
            }

            catch
            {                              
            }
        }

        /// <summary>
        /// Copies the active search row into the registration grid unless a row with the same
        /// object id is already there. The new row is unchecked, unsaved (FLAG false), in use and
        /// shown on the map, and takes its PTZ values from the search row. CAMERAID, floor and icon
        /// stay empty until the user sets them.
        /// </summary>
        private void AddCamera()
        {
            if (dgridIPCameraSearch.ActiveRow == null)
                return;

            try
            {
                // 추가하기
                string cameraObjectId = Func.ConvStr(dgridIPCameraSearch.ActiveRow.Cells["CAMERAOBJECTID"].Value).TrimEnd(new char[] { });

                DataTable data = (DataTable)dgridIpCameraSet.DataSource;
                DataRow dr = null;

                dgridIpCameraSet.BeginUpdate();

                foreach (UltraGridRow row in dgridIpCameraSet.Rows)
                {
                    // TrimEnd with an empty array trims trailing white space, so "abc " matches
                    // "abc".
                    string objectId = Func.ConvStr(row.Cells["CAMERAOBJECTID"].Value).TrimEnd(new char[] { });

                    if (cameraObjectId == objectId)
                    {
                        StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_Duplication_MileStoneCamera");
                        StarMessageBox.Show(message);
                        
                        // Balances the BeginUpdate above before the early return.
                        dgridIpCameraSet.EndUpdate();
                        return;
                    }
                }

                dr = data.NewRow();
                dr["SELECT"] = false;
                dr["CAMERAOBJECTID"] = dgridIPCameraSearch.ActiveRow.Cells["CAMERAOBJECTID"].Value;
                dr["CAMERANAME"] = dgridIPCameraSearch.ActiveRow.Cells["CAMERANAME"].Value;
                dr["ISUSE"] = true;
                dr["ISPTZ"] = dgridIPCameraSearch.ActiveRow.Cells["AVAILIBILITYPTZ"].Value;
                dr["ISUSEMAP"] = true; 
                dr["FLAG"] = false;
                dr["AvailablePTZ"] = dgridIPCameraSearch.ActiveRow.Cells["AVAILIBILITYPTZ"].Value;
                data.Rows.Add(dr);

                dgridIpCameraSet.EndUpdate();
                dgridIpCameraSet.UpdateData();
                // Finds the new row again; when its camera has no PTZ, the ISPTZ cell is disabled
                // so PTZ can't be switched on.
                foreach (UltraGridRow row in dgridIpCameraSet.Rows)
                {
                    string objectId = Func.ConvStr(row.Cells["CAMERAOBJECTID"].Value);

                    if (cameraObjectId == objectId)
                    {
                        if (Convert.ToBoolean(row.Cells["ISPTZ"].Value) == false)
                            SetRowAppearance(row.Cells["ISPTZ"]);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Colours every database row (FLAG true) Aquamarine, using each table index as the grid
        /// row index.
        /// </summary>
        private void SetRowGridColor()
        {
            if (dgridIpCameraSet.DataSource != null)
            {
                DataTable dt = dgridIpCameraSet.DataSource as DataTable;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgridIpCameraSet.Rows[i].Cells["FLAG"].Value) == true)
                    {
                        dgridIpCameraSet.Rows[i].Appearance.BackColor = Color.Aquamarine;
                    }
                }
            }
        }

        /// <summary>
        /// 행의 셀을 활설화 불가능으로 셋팅
        /// </summary>
        /// <param name="cell">활성화 불가능으로 설정할 셀</param>
        private void SetRowAppearance(UltraGridCell cell)
        {
            Infragistics.Win.Appearance appear = new Infragistics.Win.Appearance();
            appear.BackColor = System.Drawing.SystemColors.Window;

            Infragistics.Win.Appearance appear2 = new Infragistics.Win.Appearance();
            appear2.BackColor = System.Drawing.SystemColors.ControlDark;

            // A disabled cell cannot be edited or focused; the ControlDark background marks it as
            // such.
            cell.Activation = Activation.Disabled;
            cell.Appearance = appear2;

        }

        /// <summary>
        /// For every row whose camera has no PTZ, disables the ISPTZ cell and shades it
        /// ControlDark, matching what AddCamera does for new rows.
        /// </summary>
        private void SetRowAppearanceDB()
        {
            Infragistics.Win.Appearance appear = new Infragistics.Win.Appearance();
            appear.BackColor = System.Drawing.SystemColors.Window;

            Infragistics.Win.Appearance appear2 = new Infragistics.Win.Appearance();
            appear2.BackColor = System.Drawing.SystemColors.ControlDark;
          
            foreach (UltraGridRow row in dgridIpCameraSet.Rows)
            {
                if (Convert.ToBoolean(row.Cells["AVAILABLEPTZ"].Value) == false)
                {
                    row.Cells["ISPTZ"].Activation = Activation.Disabled;
                    row.Cells["ISPTZ"].Appearance = appear2;
                }
            }
        }
        #endregion

        #region 데이터 체크/입력

        /// <summary>
        /// Runs its checks in order: a server is chosen, at least one row is checked, plan links
        /// may be lost, mapped cameras are being switched off. The first two failures only warn and
        /// let the later checks and questions still run; a No to either question returns false at
        /// once. For example, with id 0 and no checked row both warnings show and the result is
        /// false.
        /// </summary>
        private bool ValidateDataAction()
        {
            bool isPass = true;

            StarMessage message = null;

            if (_mileStoneServerId == 0)
            {
                message = SysVariable.Localizer.GetLocalizableMessage("Wrn_Select_MileStoneServer");
                StarMessageBox.Show(message);
                isPass = false;

                DataViewGridCombo.Focus();
            }
            // Commits an open cell edit, so a box just ticked is counted.
            dgridIpCameraSet.UpdateData();

            DataTable dtLocal = dgridIpCameraSet.DataSource as DataTable;
            _saveCnt = 0;
            foreach (DataRow dr in dtLocal.Rows)
            {
                if (Convert.ToBoolean(dr["SELECT"]))
                    _saveCnt++;
            }

            if (_saveCnt == 0)
            {
                message = SysVariable.Localizer.GetLocalizableMessage("Wrn_SaveReceiveInfo");
                StarMessageBox.Show(message);
                isPass = false;
            }

            //도면 연결정보가 있는 카메라의 사용/도면연동사용/아이콘을 해제하거나 건물층을 변경하는 경우 체크
            bool isPlanItemDelete = false;
            // This loop looks only at the checked rows. It uses the same rules as
            // the save loop to ask once whether plan links may be lost.
            foreach (DataRow dr in dtLocal.Rows)
            {
                if (!Convert.ToBoolean(dr["SELECT"]))
                    continue;
                if (Convert.ToBoolean(dr["ISUSE"]) == false || Convert.ToBoolean(dr["ISUSEMAP"]) == false || Func.ConvInt(dr["ICONGROUPID"]) == 0)
                {
                    bool isExistPlanItem  = new RegPlanDAL().isExitPlanItem('M', _mileStoneServerId, Func.ConvInt(dr["CAMERAID"]));
                    if (isExistPlanItem)
                    {
                        isPlanItemDelete = true;
                        break;
                    }
                }
                else
                {
                    CheckPlanItem item = new RegPlanDAL().GetPlanItem('M', _mileStoneServerId, Func.ConvInt(dr["CAMERAID"]));
                    if (item.IsUse && Func.ConvInt(dr["BUILDINGFLOOR"]) != item.BLFID)
                    {
                        isPlanItemDelete = true;
                        break;
                    }
                }
            }

            // Only No stops the save; any other answer goes on.
            if (isPlanItemDelete == true)
            {
                message = SysVariable.Localizer.GetLocalizableMessage("Qst_PlanCameraItem_Delete");
                DialogResult result = StarMessageBox.Show(message);

                if (result == DialogResult.No)
                {
                    isPass = false;
                    return false;
                }
            }


            //매핑이 되어있는 카메라의 비사용체크를 하면 알림메시지
            bool isCmpyCamera = false;
            // This loop looks at every row, checked or not, and stops at the first row that is
            // switched off while the mapping lookup returns a count above 0.
            foreach (DataRow dr in dtLocal.Rows)
            {
                if (Convert.ToBoolean(dr["ISUSE"]) == false && Func.ConvInt(new RegCameraDAL().getCameraMapping(_mileStoneServerId, Func.ConvInt(dr["CAMERAID"]))) > 0)
                {
                    isCmpyCamera = true;
                    break;
                }
            }

            if (isCmpyCamera == true)
            {
                
                message = SysVariable.Localizer.GetLocalizedMessage("Qst_Mapping_CompanyCamera");
                message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Save"));
                DialogResult result = StarMessageBox.Show(message);

                if (result == DialogResult.No)
                {
                    isPass = false;
                    return false;
                }
            }

            return isPass;
        }

        /// <summary>
        /// Counts rows that are both checked and already in the database; zero shows a warning and
        /// returns false.
        /// </summary>
        private bool ValidateDeleteDataAction()
        {
            bool isPass = true;

            StarMessage message = null;
            dgridIpCameraSet.UpdateData();

            DataTable dtLocal = dgridIpCameraSet.DataSource as DataTable;
            _delCnt = 0;
            foreach (DataRow dr in dtLocal.Rows)
            {
                if (Convert.ToBoolean(dr["SELECT"]) && Convert.ToBoolean(dr["FLAG"]))
                    _delCnt++;
            }

            if (_delCnt == 0)
            {
                message = SysVariable.Localizer.GetLocalizableMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(message);
                isPass = false;
            }

            return isPass;
        }

        #endregion

        #region Localizing

        /// <summary>
        /// Apply localization
        /// </summary>
        /// <param name="localizer">New localizer</param>
        public override void Localize(ILocalizer localizer)
        {
            // The base form is localized first, then the texts, tooltips and grid headers of this
            // form.
            base.Localize(localizer);
            titMileStoneCameraInfo.Text = localizer.GetLocalizedForm("Cmn_MileStoneCameraInfo");

        	btnIPCameraSearch.Text = localizer.GetLocalizedForm("Task_RegCamera_3");
            lblSearchMilestoneCamera.Text = localizer.GetLocalizedForm("Cmn_SearchMilestoneCameraList");
            lblSetMilestoneCamera.Text = localizer.GetLocalizedForm("Cmn_RegisterMilestoneCameraList");
            btnAllCheck.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            btnAllUnCheck.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");

			_tooltipMgr.SetUltraToolTip(btnIPCameraSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_btnIpCameraSearch"));
            _tooltipMgr.SetUltraToolTip(btnDown, ControlData.GetLocalizedToolTipInfo("Ctrl_btnMilestoneCameraDown"));
            _tooltipMgr.SetUltraToolTip(btnUp, ControlData.GetLocalizedToolTipInfo("Ctrl_btnMilestoneCameraUp"));
			_tooltipMgr.SetUltraToolTip(dgridIPCameraSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_gridMilestoneSearchCamera"));
			_tooltipMgr.SetUltraToolTip(dgridIpCameraSet, ControlData.GetLocalizedToolTipInfo("Ctrl_gridMilestoneSetCamera"));
            _tooltipMgr.SetUltraToolTip(btnAllCheck, ControlData.GetLocalizedToolTipInfo("Ctrl_btnAllCheckMilestoneCamera"));
            _tooltipMgr.SetUltraToolTip(btnAllUnCheck, ControlData.GetLocalizedToolTipInfo("Ctrl_btnAllUnCheckMilestoneCamera"));

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.dgridIPCameraSearch);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.dgridIpCameraSet);
            // The combo is localized with SysVariable.Localizer rather than the localizer passed
            // in.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
        }

        #endregion
    }
}
