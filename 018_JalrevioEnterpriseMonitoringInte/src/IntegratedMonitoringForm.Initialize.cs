/*
 * Builds the monitoring form's toolbar, context menus and event grids, and keeps the grids' sort
 * order and key handling in line at run time. Each grid is bound to a new DataTable with a fixed
 * column order. Positional arrays depend on that order: the band Tag keys, the hidden-column
 * indexes and the UNABLE_SELECT_COLUMN marks. Each context menu carries a Tag array of resource
 * keys parallel to its items, and Localize reads those keys. The three AfterSortChange handlers
 * add SORTDATETIME after any sort the user picks.
 */
namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Jalrevio.Functions.Form.DisplayLayout;
    using Jalrevio.Enterprise.BaseForms;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    public sealed partial class IntegratedMonitoringForm : BaseChildForm
    {
        #region Event Handlers

        /// <summary>
        /// Runs after the user changes the sort of the normal-event grid. It appends the
        /// SORTDATETIME column, descending and not grouped, to the sorted columns, so rows that tie
        /// on the user's chosen column fall back to timestamp order.
        /// </summary>
        void gridNormalEvent_AfterSortChange(object sender, BandEventArgs e)
        {
            // The handler is detached while it changes the sort itself, so the change made on the
            // next line cannot call this handler again. It is attached again right after.
            gridNormalEvent.AfterSortChange -= new Infragistics.Win.UltraWinGrid.BandEventHandler(gridNormalEvent_AfterSortChange);
            gridNormalEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridNormalEvent.DisplayLayout.Bands[0].Columns["SORTDATETIME"], true, false);
            gridNormalEvent.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(gridNormalEvent_AfterSortChange);
        }

        /// <summary>
        /// Does the same for the alarm grid as the normal-event handler. There, SORTDATETIME sits
        /// at index 24 rather than 22, so the column is looked up by name, not by position.
        /// </summary>
        void gridAlarmEvent_AfterSortChange(object sender, BandEventArgs e)
        {
            gridAlarmEvent.AfterSortChange -= new Infragistics.Win.UltraWinGrid.BandEventHandler(gridAlarmEvent_AfterSortChange);
            gridAlarmEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridAlarmEvent.DisplayLayout.Bands[0].Columns["SORTDATETIME"], true, false);
            gridAlarmEvent.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(gridAlarmEvent_AfterSortChange);
        }

        /// <summary>
        /// Does the same for the application-event grid, with the same detach, add and reattach
        /// order so the handler cannot re-enter itself.
        /// </summary>
        void gridApplicationEvent_AfterSortChange(object sender, BandEventArgs e)
        {
            gridApplicationEvent.AfterSortChange -= new Infragistics.Win.UltraWinGrid.BandEventHandler(gridApplicationEvent_AfterSortChange);
            gridApplicationEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridApplicationEvent.DisplayLayout.Bands[0].Columns["SORTDATETIME"], true, false);
            gridApplicationEvent.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(gridApplicationEvent_AfterSortChange);
        }

        /// <summary>
        /// Shared KeyDown handler for the grids. When no cell is in edit mode, Delete is marked
        /// handled so the grid's own Delete handling does not run. While a cell editor is active,
        /// the key passes through and edits the text as usual.
        /// </summary>
        void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // The sender is expected to be an UltraGrid. The cast is used directly on the next
            // line without a null check.
            UltraGrid grid = sender as UltraGrid;
            if (grid.ActiveCell == null || grid.ActiveCell.IsInEditMode == false)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region Init Method

        /// <summary>
        /// Fills the toolbar. The "Form_Mon_Tool_View" menu is added first because the pane entries
        /// that follow name it as their parent key. The overload with a parent key places a button
        /// inside that menu, and the overload without one adds a top-level tool.
        /// </summary>
        private void InitToolBar()
        {
            this.AddToolInToolBar("Form_Mon_Tool_View", ToolType.Menu, SysResource.GetBitmapByName("evt_ack_alarm.png"));                     // View
            this.AddToolInToolBar("Cmn_CardholderInfo", "Form_Mon_Tool_View", ToolType.Button, null);                // 카드홀더 정보
            this.AddToolInToolBar("Cmn_NormalEvent", "Form_Mon_Tool_View", ToolType.Button, null);                // 일반 이벤트
            this.AddToolInToolBar("Cmn_AlarmEvent", "Form_Mon_Tool_View", ToolType.Button, null);                // 알람 이벤트
            this.AddToolInToolBar("Cmn_ApplicationEvent", "Form_Mon_Tool_View", ToolType.Button, null);                // 응용 프로그램 이벤트
            this.AddToolInToolBar("Cmn_PlanList", "Form_Mon_Tool_View", ToolType.Button, null);                // 도면
            // The camera entry appears only when APP_VERSION is 'P' and the video license flag is
            // set. If either check fails, the View menu has no camera entry.
            if (SysVariable.APP_VERSION == 'P' && SysEnv.Application.IsLicenseVideo)
            {
                this.AddToolInToolBar("Cmn_CameraList", "Form_Mon_Tool_View", ToolType.Button, null);            // 카메라
            }

            this.AddToolInToolBar("Form_Mon_Tool_LockPlan", ToolType.Button, SysResource.GetBitmapByName("evt_program_ack.png"));   // 일시정지
            this.AddToolInToolBar(TOOL_PREVPLAN, ToolType.Tool, SysResource.GetBitmapByName("tl_prev.png"));  // 도면 초기화
            this.AddToolInToolBar(TOOL_ACKSELECT, ToolType.Tool, SysResource.GetBitmapByName("tl_ack.png"));  // Cmn_AckSelect 알람 확인
            this.AddToolInToolBar(TOOL_ACKDETAIL, ToolType.Tool, SysResource.GetBitmapByName("tl_alarm_details.png"));    // 상세보기
            this.AddToolInToolBar(TOOL_ACKPARTIAL, ToolType.Tool, SysResource.GetBitmapByName("tl_ack_partial_alarm.png"));    // Cmn_AckPartial 부분 확인
            this.AddToolInToolBar(TOOL_ACKALL, ToolType.Tool, SysResource.GetBitmapByName("tl_ack_all.png"));    // Cmn_AckAll 모두 확인

            // The previous-plan tool starts disabled. It is looked up by the same key it was added
            // under above.
            this._tbrManager.Tools[TOOL_PREVPLAN].SharedProps.Enabled = false;
        }

        /// <summary>
        /// Resets the cardholder detail panel to blank: the photo is cleared and every value label,
        /// including the event time, is set to an empty string.
        /// </summary>
        private void InitCardholderControls()
        {
            this.pbxChdPhoto.Image = null;
            this.lblChdNameValue.Text = string.Empty;
            this.lblChdStatusValue.Text = string.Empty;
            this.lblChdLocationValue.Text = string.Empty;
            this.lblEventTime.Text = string.Empty;
            this.lblChdNumberValue.Text = string.Empty;
            this.lblChdCompanyValue.Text = string.Empty;
            this.lblChdDepartmentValue.Text = string.Empty;
            this.lblChdPositionValue.Text = string.Empty;
            this.lblChdTitleValue.Text = string.Empty;
            this.lblChdEmailValue.Text = string.Empty;
            this.lblChdPhoneHomeValue.Text = string.Empty;
            this.lblChdPhoneCompanyValue.Text = string.Empty;
            this.lblChdPhoneMobileValue.Text = string.Empty;
            this.lblChdCardTypeValue.Text = string.Empty;
            this.lblChdCardModeValue.Text = string.Empty;
            this.lblChdJuminNoValue.Text = string.Empty;
            this.lblChdNationalityValue.Text = string.Empty;
            this.lblChdPlateNumberValue.Text = string.Empty;
            this.lblChdDriverLicenseValue.Text = string.Empty;
            this.lblChdVehicleTypeValue.Text = string.Empty;
        }

        /// <summary>
        /// The plan item menus (door, output, input, camera), the other menus and the event and plan
        /// grids take their texts from their Tag keys; the tabbed panes their tab texts.
        /// </summary>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            _planAppData.Localize(localizer);
            // Localizes the three menus built in InitContextMenu. Their items were created with
            // resource keys as text, and their Tag arrays hold the keys.
            foreach (ContextMenuStrip menu in new ContextMenuStrip[] { this.ctmCardholder, this.ctmArmEvtGridRow, this._ctmPlanCanvas })
                Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, menu);
            foreach (UltraGrid grid in new UltraGrid[] { this.gridNormalEvent, this.gridAlarmEvent, this.gridApplicationEvent, this.gridPlanList })
                Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, grid);
            // The column choosers list the columns by their localized heads, each check box as wide as its head.
            UltraGrid[] eventGrids = { this.gridNormalEvent, this.gridAlarmEvent, this.gridApplicationEvent };
            // choosers[g] pairs with eventGrids[g] by position, so both arrays must keep the order
            // normal, alarm, application.
            ContextMenuStrip[] choosers = { this.ctmNorEvtGridColumn, this.ctmArmEvtGridColumn, this.ctmAppEvtGridColumn };
            for (int g = 0; g < choosers.Length; g++)
                foreach (ToolStripControlHost item in choosers[g].Items)
                {
                    // Each chooser item's hosted control must carry a boxed int column index in
                    // its Tag, or the cast throws. The text is read from the grid header after
                    // LocalizeGrid above has run, so the chooser shows the translated head.
                    item.Control.Text = eventGrids[g].DisplayLayout.Bands[0].Columns[(int)item.Control.Tag].Header.Caption;
                    // The size is reset after the text changes so that longer or shorter
                    // translations are neither clipped nor padded.
                    item.Control.Size = item.Control.PreferredSize;
                }
            // paneKeys[i] is applied to ControlPanes[i], so the dock manager must hold at least
            // five panes in exactly this order.
            string[] paneKeys = { "Cmn_NormalEvent", "Cmn_AlarmEvent", "Cmn_ApplicationEvent", "Cmn_CameraList", "Cmn_PlanList" };
            for (int i = 0; i < paneKeys.Length; i++)
                this._dockManager.ControlPanes[i].Text = localizer.GetLocalizedForm(paneKeys[i]);
        }

        /// <summary>
        /// Creates the cardholder, alarm-row and plan menus. Every item is added with a resource
        /// key as its text, and a Tag array lists the keys in item order for Localize to translate.
        /// </summary>
        private void InitContextMenu()
        {
            #region 카드홀더 정보 ContextMenu
            this.ctmCardholder.Items.AddRange(new ToolStripItem[] {
                new ToolStripMenuItem("Cmn_EmployeeNumber"),
                new ToolStripMenuItem("Cmn_Company"),
                new ToolStripMenuItem("Cmn_Department"),
                new ToolStripMenuItem("Cmn_Position"),
                new ToolStripMenuItem("Cmn_Title"),
                new ToolStripMenuItem("Cmn_Email"),
                new ToolStripMenuItem("Cmn_PhoneMobile"),
                new ToolStripMenuItem("Cmn_PhoneHome"),
                new ToolStripMenuItem("Cmn_PhoneOffice"),
                new ToolStripMenuItem("Cmn_CardType"),
                new ToolStripMenuItem("Cmn_CardMode"),
                new ToolStripMenuItem("Cmn_JuminNo"),
                new ToolStripMenuItem("Cmn_Nationality"),
                new ToolStripMenuItem("Cmn_PlateNumber"),
                new ToolStripMenuItem("Cmn_DriverLicense"),
                new ToolStripMenuItem("Cmn_VehicleType"),
            });

            // The keys follow the same order as the items above. Changing one list without the
            // other would give items the wrong captions.
            this.ctmCardholder.Tag = new string[] {
                "Cmn_EmployeeNumber",
                "Cmn_Company",
                "Cmn_Department",
                "Cmn_Position",
                "Cmn_Title",
                "Cmn_Email",
                "Cmn_PhoneMobile",
                "Cmn_PhoneHome",
                "Cmn_PhoneOffice",
                "Cmn_CardType",
                "Cmn_CardMode",
                "Cmn_JuminNo",
                "Cmn_Nationality",
                "Cmn_PlateNumber",
                "Cmn_DriverLicense",
                "Cmn_VehicleType"
            };

            // Every item here is a ToolStripMenuItem, so the loop's cast holds. Each item toggles
            // its check state on click, and all items share one CheckedChanged handler.
            foreach (ToolStripMenuItem item in this.ctmCardholder.Items)
            {
                item.CheckOnClick = true;
                item.CheckedChanged += new EventHandler(ctmCardholderitem_CheckedChanged);
            }
            #endregion 카드홀더 정보 ContextMenu

            #region 이벤트 및 알림 ContextMenu
            // Items.Add with text and an image returns a menu item whose text is the resource key
            // until Localize replaces it.
            this.ctmArmEvtGridRow.Items.Add("Form_AckAlarm", SysResource.GetBitmapByName("tl_acknow_alarm_event.png"));    // 알람 확인
            this.ctmArmEvtGridRow.Items.Add("Form_AckAlarmDetail", SysResource.GetBitmapByName("tl_alarm_details.png"));   // 알람 세부사항
            this.ctmArmEvtGridRow.Items.Add("Form_RevokeAPB", SysResource.GetBitmapByName("mn_antipassback.png"));          // Anti-Passback 무효화

            this.ctmArmEvtGridRow.Tag = new string[] { "Form_AckAlarm", "Form_AckAlarmDetail", "Form_RevokeAPB" };
            // One handler serves all three alarm-row items and receives the clicked item in its
            // event arguments.
            this.ctmArmEvtGridRow.ItemClicked += new ToolStripItemClickedEventHandler(ctmArmEvtGridRow_ItemClicked);
            #endregion 이벤트 및 알림 ContextMenu

            #region 도면 캔버스 ContextMenu
            // The order of these four adds fixes the indexes used below: item 2 is
            // "Form_HideItemText" and item 3 is "Form_ActualSize".
            this._ctmPlanCanvas.Items.Add("Form_ItemTextFgColor");
            this._ctmPlanCanvas.Items.Add("Form_SelBgColor");
            this._ctmPlanCanvas.Items.Add("Form_HideItemText");
            this._ctmPlanCanvas.Items.Add("Form_ActualSize");
            (this._ctmPlanCanvas.Items[2] as ToolStripMenuItem).CheckOnClick = true;
            (this._ctmPlanCanvas.Items[3] as ToolStripMenuItem).CheckOnClick = true;
            this._ctmPlanCanvas.Tag = new string[] { "Form_ItemTextFgColor", "Form_SelBgColor", "Form_HideItemText", "Form_ActualSize" };
            this._ctmPlanCanvas.ItemClicked += new ToolStripItemClickedEventHandler(ctmPlanCanvas_ItemClicked);
            // Attaches the menu to the canvas so it opens on right-click anywhere on the plan.
            this._planCanvas.ContextMenuStrip = this._ctmPlanCanvas;

            #region 도면 출입문 ContextMenu
            // The door menu is created here and handed to _planAppData, which holds it for door
            // items on the plan. _planAppData.Localize is called separately in Localize.
            ContextMenuStrip ctmPlanDoor = new ContextMenuStrip();
            ctmPlanDoor.Items.Add("Cmn_InActivation", SysResource.GetBitmapByName("dev_d_lc.png"));
            ctmPlanDoor.Items.Add("Cmn_Activation", SysResource.GetBitmapByName("dev_d_uo.png"));
            // These Tag keys differ from the item texts above. Once localized, the two door
            // entries show the texts of "Cmn_Lock" and "Cmn_Unlock".
            ctmPlanDoor.Tag = new string[] { "Cmn_Lock", "Cmn_Unlock" };
            ctmPlanDoor.ItemClicked += new ToolStripItemClickedEventHandler(ctmPlanItem_Door_ItemClicked);
            this._planAppData.DoorContextMenuStriup = ctmPlanDoor;
            #endregion

            #region 도면 출력 ContextMenu
            ContextMenuStrip ctmPlanOutput = new ContextMenuStrip();
            ctmPlanOutput.Items.Add("Cmn_InActivation", SysResource.GetBitmapByName("dev_io_off.png"));
            ctmPlanOutput.Items.Add("Cmn_Activation", SysResource.GetBitmapByName("dev_io_on.png"));
            ctmPlanOutput.Tag = new string[] { "Cmn_InActivation", "Cmn_Activation" };
            ctmPlanOutput.ItemClicked += new ToolStripItemClickedEventHandler(ctmPlanItem_Out_ItemClicked);
            this._planAppData.OutputContextMenuStrip = ctmPlanOutput;
            #endregion

            #region 도면 카메라 ContextMenu
            // The camera item menu is built only when APP_VERSION is 'P'. Unlike the toolbar, no
            // video license check applies here. Other versions leave CameraContextMenuStrip
            // unassigned by this method.
            if (SysVariable.APP_VERSION == 'P')
            {
                ContextMenuStrip ctmPlanCamera = new ContextMenuStrip();
                ctmPlanCamera.Items.Add("Cmn_LiveView", SysResource.GetBitmapByName("dev_io_off.png"));
                ctmPlanCamera.Tag = new string[] { "Cmn_LiveView" };
                ctmPlanCamera.ItemClicked += new ToolStripItemClickedEventHandler(ctmPlanItem_Camera_ItemClicked);
                this._planAppData.CameraContextMenuStrip = ctmPlanCamera;
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Binds the normal-event grid to a new 23-column table, indexed 0 to 22. It then tags,
        /// formats and sorts the columns. The index-based calls below assume this exact column
        /// order.
        /// </summary>
        private void InitNormalEventGrid(UltraGrid grid)
        {
            #region gridDataTable
            DataTable table = new DataTable();
            table.Columns.Add("ICON", typeof(Image));
            // DATETIME is typed object, so it can hold whatever the rows supply. SORTDATETIME, the
            // last column, keeps a typed DateTime for ordering.
            table.Columns.Add("DATETIME", typeof(object));
            table.Columns.Add("EVENT", typeof(string));
            table.Columns.Add("EVENTTEXT", typeof(string));
            table.Columns.Add("VIEWTYPE", typeof(string));
            table.Columns.Add("PSNPHOTO", typeof(Image));
            table.Columns.Add("BLFNAME", typeof(string));
            table.Columns.Add("DORNAME", typeof(string));
            table.Columns.Add("DEVNAME", typeof(string));
            table.Columns.Add("PSNCARDNO", typeof(string));
            table.Columns.Add("PSNNAME", typeof(string));
            table.Columns.Add("CMPNAME", typeof(string));
            table.Columns.Add("DEPNAME", typeof(string));
            table.Columns.Add("TTLNAME", typeof(string));
            table.Columns.Add("POSNAME", typeof(string));
            table.Columns.Add("CARDTYPE", typeof(string));
            table.Columns.Add("CARDMODE", typeof(string));
            table.Columns.Add("JUMINNO", typeof(string));
            table.Columns.Add("NATIONALITY", typeof(string));
            table.Columns.Add("PLATENUMBER", typeof(string));
            table.Columns.Add("DRIVERLICENSE", typeof(string));
            table.Columns.Add("VEHICLETYPE", typeof(string));
            table.Columns.Add("SORTDATETIME", typeof(DateTime));

            grid.DataSource = table;

            //====== 주민번호 PasswordChar를 * 로 설정
            UltraTextEditor txt = new UltraTextEditor();
            txt.PasswordChar = '*';
            // The editor is attached only to JUMINNO, and each grid gets its own instance, so the
            // other columns keep the grid's default editor.
            grid.DisplayLayout.Bands[0].Columns["JUMINNO"].EditorControl = txt;
            //======
            #endregion
            //=====

            //====== Column Tag 및 숨김
            grid.DisplayLayout.Bands[0].Tag = new string[] {
                "Cmn_Blank",
				"Cmn_Datetime", 
				"Cmn_HiddenObject", //hide
				"Cmn_Event",
				"Cmn_ViewSaveMode",
				"Cmn_CardholderPhoto",
				"Cmn_BuildingFloor",
				"Cmn_Door",
				"Cmn_Device",
				"Cmn_CardNo",
				"Cmn_Name",
				"Cmn_Company",
				"Cmn_Department",
				"Cmn_Title",
				"Cmn_Position",
				"Cmn_CardType",
				"Cmn_CardMode",
				"Cmn_JuminNo",
				"Cmn_Nationality",
				"Cmn_PlateNumber",
				"Cmn_DriverLicense",
				"Cmn_VehicleType",
				"Cmn_HiddenObject"  // SORTDATETIME
			};

            // These indexes (0, 2, 5 and 22, which is SORTDATETIME) are positions in the table
            // above. They must be renumbered if a column is inserted or moved.
            GridControl.HideColumns(grid, 0, 2, 5, 22);
            //======

            //====== Layout
            GridControl.SetLayout(grid);
            //======

            //====== Column Set
            grid.DisplayLayout.Bands[0].Columns[0].CellAppearance.ImageHAlign = HAlign.Center;
            // Column 0 is the icon column. It is centered, given WIDTH_GRIDICON, and has its width
            // locked so the user cannot resize it.
            grid.DisplayLayout.Bands[0].Columns[0].CellAppearance.ImageVAlign = VAlign.Middle;
            grid.DisplayLayout.Bands[0].Columns[0].Width = WIDTH_GRIDICON;
            grid.DisplayLayout.Bands[0].Columns[0].LockedWidth = true;

            grid.DisplayLayout.Bands[0].Columns[1].Style = ColumnStyle.Date;
            // "{date}" takes the date pattern from the grid's culture settings, and the time part
            // is always shown with seconds.
            grid.DisplayLayout.Bands[0].Columns[1].MaskInput = "{date} hh:mm:ss";
            grid.DisplayLayout.Bands[0].Columns[1].Width = WIDTH_DATETIME;

            grid.DisplayLayout.Bands[0].Columns[5].CellAppearance.ImageHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns[5].CellAppearance.ImageVAlign = VAlign.Middle;
            grid.DisplayLayout.Bands[0].Columns[5].Width = WIDTH_CHD_PHOTO;
            //======

            //====== 선택 불가능 Column 선언
            grid.DisplayLayout.Bands[0].Columns[0].Tag = UNABLE_SELECT_COLUMN;
            // Column 2 is EVENT and column 22 is SORTDATETIME. Like the icon column, they get the
            // UNABLE_SELECT_COLUMN tag.
            grid.DisplayLayout.Bands[0].Columns[2].Tag = UNABLE_SELECT_COLUMN;
            grid.DisplayLayout.Bands[0].Columns[22].Tag = UNABLE_SELECT_COLUMN;
            //======

            //====== 초기 정렬 설정
            grid.DisplayLayout.Bands[0].SortedColumns.Add(grid.DisplayLayout.Bands[0].Columns[1], true, false);
            // The initial sort is descending on the displayed date and then on SORTDATETIME. This
            // matches the order the AfterSortChange handler restores after a user sort.
            grid.DisplayLayout.Bands[0].SortedColumns.Add(grid.DisplayLayout.Bands[0].Columns["SORTDATETIME"], true, false);
            //======
        }

        /// <summary>
        /// Builds the alarm grid the same way as the normal-event grid, with 29 columns indexed 0
        /// to 28. Columns 0 to 21 match the normal grid, and seven more follow for acknowledgement
        /// and device data.
        /// </summary>
        private void InitAlarmEventGrid(UltraGrid grid)
        {
            #region gridDataTable
            DataTable table = new DataTable();
            table.Columns.Add("ICON", typeof(Image));
            table.Columns.Add("DATETIME", typeof(object));
            table.Columns.Add("EVENT", typeof(string));
            table.Columns.Add("EVENTTEXT", typeof(string));
            table.Columns.Add("VIEWTYPE", typeof(string));
            table.Columns.Add("PSNPHOTO", typeof(Image));
            table.Columns.Add("BLFNAME", typeof(string));
            table.Columns.Add("DORNAME", typeof(string));
            table.Columns.Add("DEVNAME", typeof(string));
            table.Columns.Add("PSNCARDNO", typeof(string));
            table.Columns.Add("PSNNAME", typeof(string));
            table.Columns.Add("CMPNAME", typeof(string));
            table.Columns.Add("DEPNAME", typeof(string));
            table.Columns.Add("TTLNAME", typeof(string));
            table.Columns.Add("POSNAME", typeof(string));
            table.Columns.Add("CARDTYPE", typeof(string));
            table.Columns.Add("CARDMODE", typeof(string));
            table.Columns.Add("JUMINNO", typeof(string));
            table.Columns.Add("NATIONALITY", typeof(string));
            table.Columns.Add("PLATENUMBER", typeof(string));
            table.Columns.Add("DRIVERLICENSE", typeof(string));
            table.Columns.Add("VEHICLETYPE", typeof(string));
            // ACKALARM sits at index 22, which pushes SORTDATETIME to index 24. Index-based code
            // written for the normal grid does not carry over here unchanged.
            table.Columns.Add("ACKALARM", typeof(bool));
            table.Columns.Add("ACKTEXT", typeof(string));
            table.Columns.Add("SORTDATETIME", typeof(DateTime));
            table.Columns.Add("EVENTTYPESTATUS", typeof(string));
            table.Columns.Add("DEVICEIDX", typeof(int));
            table.Columns.Add("IONO", typeof(int));
            table.Columns.Add("EVENTTYPECODE", typeof(string));

            grid.DataSource = table;

            //====== 주민번호 PasswordChar를 * 로 설정
            UltraTextEditor txt = new UltraTextEditor();
            txt.PasswordChar = '*';
            grid.DisplayLayout.Bands[0].Columns["JUMINNO"].EditorControl = txt;
            //======
            #endregion
            //=====

            //====== Column Tag
            grid.DisplayLayout.Bands[0].Tag = new string[] {
                "Cmn_Blank",
				"Cmn_Datetime", 
				"Cmn_HiddenObject", //hide
				"Cmn_Event",
				"Cmn_ViewSaveMode",
				"Cmn_CardholderPhoto",
				"Cmn_BuildingFloor",
				"Cmn_Door",
				"Cmn_Device",
				"Cmn_CardNo",
				"Cmn_Name",
				"Cmn_Company",
				"Cmn_Department",
				"Cmn_Title",
				"Cmn_Position",
				"Cmn_CardType",
				"Cmn_CardMode",
				"Cmn_JuminNo",
				"Cmn_Nationality",
				"Cmn_PlateNumber",
				"Cmn_DriverLicense",
				"Cmn_VehicleType",
				"Cmn_HiddenObject", //hide
				"Cmn_HiddenObject", //hide
				"Cmn_HiddenObject", //hide
				"Cmn_HiddenObject", //hide
				"Cmn_HiddenObject", //hide
				"Cmn_HiddenObject", //hide
				"Cmn_HiddenObject"
			};

            // Indexes 23 to 28 cover ACKTEXT through EVENTTYPECODE. ACKALARM at 22 is not in this
            // list, although its Tag key is "Cmn_HiddenObject" and it is tagged unable-select
            // below.
            GridControl.HideColumns(grid, 0, 2, 5, 23, 24, 25, 26, 27, 28);
            //======

            //====== Layout
            GridControl.SetLayout(grid);
            //======

            //====== Column Set
            grid.DisplayLayout.Bands[0].Columns[0].CellAppearance.ImageHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns[0].CellAppearance.ImageVAlign = VAlign.Middle;
            grid.DisplayLayout.Bands[0].Columns[0].Width = WIDTH_GRIDICON;
            grid.DisplayLayout.Bands[0].Columns[0].LockedWidth = true;

            grid.DisplayLayout.Bands[0].Columns[1].Style = ColumnStyle.Date;
            grid.DisplayLayout.Bands[0].Columns[1].MaskInput = "{date} hh:mm:ss";
            // The date column uses the same style, mask and width as in the normal grid, so the
            // two grids show timestamps alike.
            grid.DisplayLayout.Bands[0].Columns[1].Width = WIDTH_DATETIME;

            grid.DisplayLayout.Bands[0].Columns[5].CellAppearance.ImageHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns[5].CellAppearance.ImageVAlign = VAlign.Middle;
            grid.DisplayLayout.Bands[0].Columns[5].Width = WIDTH_CHD_PHOTO;
            //======

            //====== 선택 불가능 Column 선언
            grid.DisplayLayout.Bands[0].Columns[0].Tag = UNABLE_SELECT_COLUMN;
            grid.DisplayLayout.Bands[0].Columns[2].Tag = UNABLE_SELECT_COLUMN;
            // Index 22 here is ACKALARM, not SORTDATETIME as in the normal grid. Indexes 22
            // through 28 are all marked unable-select.
            grid.DisplayLayout.Bands[0].Columns[22].Tag = UNABLE_SELECT_COLUMN;
            grid.DisplayLayout.Bands[0].Columns[23].Tag = UNABLE_SELECT_COLUMN;
            grid.DisplayLayout.Bands[0].Columns[24].Tag = UNABLE_SELECT_COLUMN;
            grid.DisplayLayout.Bands[0].Columns[25].Tag = UNABLE_SELECT_COLUMN;
            grid.DisplayLayout.Bands[0].Columns[26].Tag = UNABLE_SELECT_COLUMN;
            grid.DisplayLayout.Bands[0].Columns[27].Tag = UNABLE_SELECT_COLUMN;
            grid.DisplayLayout.Bands[0].Columns[28].Tag = UNABLE_SELECT_COLUMN;
            //======

            //====== 초기 정렬 설정
            grid.DisplayLayout.Bands[0].SortedColumns.Add(grid.DisplayLayout.Bands[0].Columns[1], true, false);
            // The initial sort is descending on date and then SORTDATETIME, looked up by name
            // because its index here is 24.
            grid.DisplayLayout.Bands[0].SortedColumns.Add(grid.DisplayLayout.Bands[0].Columns["SORTDATETIME"], true, false);
            //======
        }
        #endregion

    }
}
