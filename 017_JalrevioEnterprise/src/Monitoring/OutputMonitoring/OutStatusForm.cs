/*
 * Shows the live state of door locks, relays and inputs on three tabs, each with a grid, a list
 * view and building, floor, zone, output group and view type filters. The constructor reads every
 * reference table once through OutStatusDAL, builds the toolbar, fills the combos, binds the
 * grids, sets the initial status and starts a background thread on SetOutputStatus. OnLoad then
 * attaches the filter, mouse and server event handlers. If the polling flag is set, it also
 * suspends loop polling on the connected sites and requests the IO state of each distinct device.
 * Each reply goes into m_objIOStatusQueue under a lock on the queue, and polling is resumed before
 * base.OnLoad runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;


using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Functions.Form.Data;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;

using Jalrevio.Device.Server;


using UsClient;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;



namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
    /// <summary>
    /// OutStatusForm에 대한 요약 설명입니다.
    /// OutStatusForm은 현재 모니터링의 기능일뿐 실제 DB에서 삭제되지 않는다.
    /// 따라서 Form 생성시 현재 DB의 정보로 생성함.
    /// </summary>
	public sealed partial class OutStatusForm : BaseChildForm
	{
        #region 변수
        /// <summary>
        /// Each of these keys is used both as a toolbar tool key and as the Tag of a context menu
        /// item, so an action starts from the same string whichever way the user picks it.
        /// </summary>
        private const string TOOL_ACTIVATE = "Tool_OutStatus_Activate";
        private const string TOOL_INACTIVATE = "Tool_OutStatus_Inactivate";
        private const string TOOL_ACTIVATE_TIME1_CONTEXT = "Active_Time1";
        private const string TOOL_ACTIVATE_TIME2_CONTEXT = "Active_Time2";
        private const string TOOL_ACTIVATE_TIME3_CONTEXT = "Active_Time3";

        private ContextMenuStrip ctmDoorAction;
        private UltraTabControl tabctrlStatus;
        private UltraGrid gridDoor;
        private UltraComboEditor cmbFloor_Door;
        private UltraComboEditor cmbBuilding_Door;
        private UltraComboEditor cmbZone_Door;
        private UltraComboEditor cmbViewType_Door;
        private UltraComboEditor cmbFloor_Relay;
        private UltraComboEditor cmbBuilding_Relay;
        private UltraComboEditor cmbZone_Relay;
        private UltraComboEditor cmbViewType_Relay;
        private UltraGrid gridRelay;
        private ContextMenuStrip ctmRelayAction;

        /// <summary>
        /// Output group combo
        /// </summary>
        private UltraComboEditor cmbOutGrp_Door;
        private UltraComboEditor cmbOutGrp_Relay;
        private UltraComboEditor cmbOutGrp_Input;

        private UltraComboEditor cmbFloor_Input;
        private UltraComboEditor cmbBuilding_Input;
        private UltraComboEditor cmbZone_Input;
        private UltraComboEditor cmbViewType_Input;
        private UltraGrid gridInput;

        /// <summary>
        /// 도어 이미지관련 컨트롤들
        /// </summary>
        private UltraListView lvDoor;

        /// <summary>
        /// 릴레이 이미지관련 컨트롤들
        /// </summary>
        private UltraListView lvRelay;

        private UltraListView lvInput;

        private Jalrevio.Enterprise.Functions.Data.GridComboDAL _inputSignalTypeDAL = new Jalrevio.Enterprise.Functions.Data.GridComboDAL();
        /// <summary>
        /// 폼 로드시에 초기화하여 Gate, Relay 이미지처리시 불러와 사용함. 
        /// </summary>
        private DataTable _dtAllBlf;
        private DataTable _dtAllZone;
        /// <summary>
        /// In the door lock, relay and input tables, columns 1 to 4 are read in OnLoad as site,
        /// loop, device and the name passed to the status request, so their column order has to
        /// stay fixed.
        /// </summary>
        private DataTable _dtAllDoorlock;
        private DataTable _dtAllRelay;
        private DataTable _dtAllInput;
        private DataTable _dtAllOutGroup;

        /// <summary>
        /// These two bitmaps are shared by the toolbar tools and every context menu item, and are
        /// loaded once in the constructor.
        /// </summary>
        private Bitmap _activeImage;
        private Bitmap _inactiveImage;
        private ImageList _imlIcon;

        /// <summary>
        /// 시스템 모니터 스레드
        /// </summary>
        private Thread m_OutputStatusThread;

        /// <summary>
        ///  사이트별 IOStatus 폴링 수행 완료 여부
        /// </summary>
        private bool _operationCheck = true;

        /// <summary>
        /// 통신사이트에 폴링요청한 IO 정보응답 메시지 큐
        /// </summary>
        private Queue m_objIOStatusQueue = new Queue();

        /// <summary>
        /// IO 상태 IO 명령응답 메시지큐 처리 스레드시 폼종료에따른 스레드 종료플래그
        /// </summary>
        private int m_nIOStatusThreadStopFlag = 1;

        private DataSet _dsDoorStatus;
        private DataSet _dsOutputStatus;
        private DataSet _dsInputStats;
        private bool _gridActivated;
        private bool _listviewActivated;
        private int iErrCnt;
        private int iScsCnt;
        #endregion

        /// <summary>
        /// The steps run in a fixed order: the data tables are loaded first because the combo, grid
        /// and status initialisers read them, and the worker thread starts last, once the grids are
        /// bound.
        /// </summary>
        public OutStatusForm()
        {
            InitializeComponent();
            this.MinimumSize = new Size(700, 700);
            this.Size = new Size(700, 700);

            // One DAL instance loads every table the form uses up front, so later filtering works
            // on these in-memory copies and not on fresh queries.
            OutStatusDAL dal = new OutStatusDAL();

            _dtAllBlf = dal.GetBuildingFloorData();
            _dtAllZone = dal.GetZoneData();
            _dtAllOutGroup = dal.GetOutputGroupData();
            _dtAllDoorlock = dal.GetDoorLockData();
            _dtAllRelay = dal.GetRelayData();
            _dtAllInput = dal.GetInputData();

            _activeImage = SysResource.GetBitmapByName("tf_t.png");
            _inactiveImage = SysResource.GetBitmapByName("tf_f.png");

            // Tools are added in the same order as the context menu items, with inactivate first,
            // then activate, then the three timed variants.
            AddToolInToolBar(TOOL_INACTIVATE, ToolType.Button, (Image)_inactiveImage);
            AddToolInToolBar(TOOL_ACTIVATE, ToolType.Button, (Image)_activeImage);
            // The timed opens (1, 2 and 4 hours) follow activate, as in the row's menu.
            AddToolInToolBar(TOOL_ACTIVATE_TIME1_CONTEXT, ToolType.ButtonTool, (Image)_activeImage);
            AddToolInToolBar(TOOL_ACTIVATE_TIME2_CONTEXT, ToolType.ButtonTool, (Image)_activeImage);
            AddToolInToolBar(TOOL_ACTIVATE_TIME3_CONTEXT, ToolType.ButtonTool, (Image)_activeImage);
            
            // The icon list is read after the toolbar is built and before InitializeListView and
            // the status initialisers run.
            _imlIcon = dal.GetIconImageList();

            // The view type handlers are attached before InitViewTypeCombo selects index 0, so
            // they can run during construction. The building, floor, zone and group handlers are
            // attached only in OnLoad, so the initial selections made here do not reach them.
            cmbViewType_Door.ValueChanged += new EventHandler(cmbViewType_Door_ValueChanged);
            cmbViewType_Relay.ValueChanged += new EventHandler(cmbViewType_Relay_ValueChanged);
            cmbViewType_Input.ValueChanged += new EventHandler(cmbViewType_Input_ValueChanged);
            
            // All three grids share one key handler that swallows Delete outside cell editing.
            gridDoor.KeyDown += new KeyEventHandler(grid_KeyDown);
            gridInput.KeyDown += new KeyEventHandler(grid_KeyDown);
            gridRelay.KeyDown += new KeyEventHandler(grid_KeyDown);
            
            // The first tab is selected before the tab-change handler is attached in OnLoad, so
            // the toolbar enabling logic does not run for this initial selection.
            tabctrlStatus.Tabs[0].Selected = true;
            
            InitializeListView();
            InitBuildingCombo();
            InitZoneCombo();
            InitOutputGroupCombo();
            InitViewTypeCombo();

            InitDeviceActionContextMenu();

            // Each grid is bound to a table built from its own device table. InitStatusGrid then
            // hides and sizes columns by index, so the column layout of that table matters.
            InitStatusGrid(gridDoor, GetStatusGridDataSource(_dtAllDoorlock));
            InitStatusGrid(gridRelay, GetStatusGridDataSource(_dtAllRelay));
            InitStatusGrid(gridInput, GetStatusGridDataSource(_dtAllInput));

            // Status initialisation runs after the grids are bound, because it fills the grids and
            // list views set up above.
            InitDoorStatus();
            InitRelayStatus();
            InitInputStatus();
            
            // The thread is created and started here, before OnLoad fills m_objIOStatusQueue, so
            // it can run at the same time as the polling loop in OnLoad.
            m_OutputStatusThread = new Thread(new ThreadStart(this.SetOutputStatus));
            m_OutputStatusThread.Start();
            
        }

        //Delete 키로 grid 에 등록된 그림 삭제를 방지함...
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // The cast is only safe because this handler is attached to the three UltraGrids
            // alone.
            UltraGrid grid = sender as UltraGrid;

            // Delete is blocked only when no cell is being edited. Inside an editing cell it still
            // deletes text, and outside it cannot clear the image column.
            if ((grid.ActiveCell == null) || (!grid.ActiveCell.IsInEditMode))
            //không phải đang ở trạng thái nhập
            {
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }

        private void tabctrlStatus_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Index 2 is the third tab. On it, activate, inactivate and the timed tools are all
            // disabled; on any other tab they are enabled.
            if (tabctrlStatus.ActiveTab.Index == 2)
            {
                this._tbrManager.Tools[TOOL_ACTIVATE].SharedProps.Enabled = false;
                this._tbrManager.Tools[TOOL_INACTIVATE].SharedProps.Enabled = false;
            }
            else
            {
                this._tbrManager.Tools[TOOL_ACTIVATE].SharedProps.Enabled = true;
                this._tbrManager.Tools[TOOL_INACTIVATE].SharedProps.Enabled = true;
            }
            // The timed tools follow the same rule as activate and inactivate, using the index
            // test directly.
            foreach (string key in new string[] { TOOL_ACTIVATE_TIME1_CONTEXT, TOOL_ACTIVATE_TIME2_CONTEXT, TOOL_ACTIVATE_TIME3_CONTEXT })
                this._tbrManager.Tools[key].SharedProps.Enabled = tabctrlStatus.ActiveTab.Index != 2;
        }

        /// <summary>
        /// Handlers are attached before base.OnLoad runs, so subscribers to the Load event see a
        /// form that is fully wired and has already queued its first IO replies.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // All three building combos share one handler, as do the floor, zone and group combos,
            // so each handler has to work out from sender which tab it belongs to.
            cmbBuilding_Door.ValueChanged += new EventHandler(this.cmbBuilding_ValueChanged);
            cmbBuilding_Relay.ValueChanged += new EventHandler(this.cmbBuilding_ValueChanged);
            cmbBuilding_Input.ValueChanged += new EventHandler(this.cmbBuilding_ValueChanged);

            cmbFloor_Door.ValueChanged += new EventHandler(cmbFloor_ValueChanged);
            cmbFloor_Relay.ValueChanged += new EventHandler(cmbFloor_ValueChanged);
            cmbFloor_Input.ValueChanged += new EventHandler(cmbFloor_ValueChanged);

            cmbZone_Relay.ValueChanged += new EventHandler(cmbZone_ValueChanged);
            cmbZone_Door.ValueChanged += new EventHandler(cmbZone_ValueChanged);
            cmbZone_Input.ValueChanged += new EventHandler(cmbZone_ValueChanged);

            cmbOutGrp_Relay.ValueChanged += new EventHandler(cmbOutGrp_ValueChanged);
            cmbOutGrp_Door.ValueChanged += new EventHandler(cmbOutGrp_ValueChanged);
            cmbOutGrp_Input.ValueChanged += new EventHandler(cmbOutGrp_ValueChanged);
            // Only the door and relay grids and list views get mouse click handlers, which matches
            // the fact that only those two have action context menus.
            gridDoor.MouseClick += new MouseEventHandler(gridStatus_MouseClick);
            gridRelay.MouseClick += new MouseEventHandler(gridStatus_MouseClick);

            lvDoor.MouseClick += new MouseEventHandler(listviewStatus_MouseClick);
            lvRelay.MouseClick += new MouseEventHandler(listviewStatus_MouseClick);

            tabctrlStatus.SelectedTabChanged += new SelectedTabChangedEventHandler(tabctrlStatus_SelectedTabChanged);

            // Toolbar clicks are routed through CustomToolAction to
            // OutStatusForm_CustomToolAction.
            CustomToolAction += new ActionHandlerHavingResult(OutStatusForm_CustomToolAction);

            // The three server events are attached here, and the FormClosed handler is attached
            // right after, so the form has a place to detach them when it closes.
            SysVariable.ServerConnectionManager.IOStatusChanged += new IOStatusEventHandler(ServerConnectionManager_IOStatusChanged);
            SysVariable.ServerConnectionManager.DoorForceOpened += new InputEventHandler(ServerConnectionManager_DoorForceOpened);
            SysVariable.ServerConnectionManager.ReplyToIOStatusRequest += new ServerEventHandler(ServerConnectionManager_ReplyToIOStatusRequest);
            this.FormClosed += new FormClosedEventHandler(OutStatusForm_FormClosed);

            #region [저장된 접점 정보를 순환하며 사이트 별로 IO 폴링 수행 & IO 폴링 수행 결과 큐에 등록]
            string key;
            // The dictionary merges devices from all three tables by site, loop and device, so
            // each physical device is polled only once.
            Dictionary<string, string[]> dicDeviceInfo = new Dictionary<string, string[]>();


            //저장된 DoorLock 장치 정보를 순회하며 사이트 ID, Lopp ID, DoorLock Name, Reader Name 정보 보유 Dictionary 생성함.
            foreach (DataRow dr in _dtAllDoorlock.Rows)
            {
                // For example, a row with site 1, loop 2 and device 3 gives the key "S1L2D3". A
                // later row with the same three values, from any table, is skipped.
                key = string.Format("S{0}L{1}D{2}", dr[1], dr[2], dr[3]);
                if (!dicDeviceInfo.ContainsKey(key))
                {
                    // The stored array holds site, loop, device and the column 4 name, all
                    // converted to strings, and the request below reads it by these positions.
                    dicDeviceInfo.Add(key, new string[] {
                                                        Func.ConvStr(dr[1])
                                                        , Func.ConvStr(dr[2])
                                                        , Func.ConvStr(dr[3])
                                                        , Func.ConvStr(dr[4])
                                                        }
                                                );
                }
            }

            //저장된 Relay 장치 정보를 순회하며 사이트 ID, Lopp ID, Relay Name 정보 보유 Dictionary 생성함.
            foreach (DataRow dr in _dtAllRelay.Rows)
            {
                // Relays whose key already exists from the door lock table are skipped, so the
                // first table to list a device decides its name entry.
                key = string.Format("S{0}L{1}D{2}", dr[1], dr[2], dr[3]);
                if (!dicDeviceInfo.ContainsKey(key))
                {
                    dicDeviceInfo.Add(key, new string[] {
                                                        Func.ConvStr(dr[1])
                                                        , Func.ConvStr(dr[2])
                                                        , Func.ConvStr(dr[3])
                                                        , Func.ConvStr(dr[4])
                                                        }
                                                );
                }
            }

            //저장된 Input 장치 정보를 순회하며 사이트 ID, Lopp ID, Input Name 정보 보유 Dictionary 생성함.
            foreach (DataRow dr in _dtAllInput.Rows)
            {
                // The input rows follow the same rule, after both door locks and relays.
                key = string.Format("S{0}L{1}D{2}", dr[1], dr[2], dr[3]);
                if (!dicDeviceInfo.ContainsKey(key))
                {

                    dicDeviceInfo.Add(key, new string[] {
                                                        Func.ConvStr(dr[1])
                                                        , Func.ConvStr(dr[2])
                                                        , Func.ConvStr(dr[3])
                                                        , Func.ConvStr(dr[4])
                                                        }
                                                );
                }

            }

            Connection conn;
            ResponseData resData;
            IPacketResults resDatas;
            string strInputStatus;
            string strOutputStatus;
            string strEInput;
            string strEOutput;

            StatusArgs args;
            #region [IO 폴링을 진행할 떄는 폴링 수행을 중지]
            // This list records only the sites whose polling was suspended successfully, and it is
            // the only list used for resuming.
            ArrayList arrSuspendSite = new ArrayList();
            {
                PollingDM dm = new PollingDM();
                // Succeed starts as true, so with no connections, or with the flag unset, dm does
                // not block the request loop. The request loop still needs at least one suspended
                // site.
                dm.Succeed = true;

                //폴링중이면, 일단 폴링을 중지
                if (SysVariable.gPollingStop)
                {
                    foreach (Connection co in SysVariable.ServerConnectionManager.Connections)
                    {
                        // The connection is fetched again by id instead of using co directly, and
                        // only connected sites are suspended.
                        conn = SysVariable.ServerConnectionManager.GetConnection(co.Id);
                        if (conn.IsConnect)
                        {
                            // If any suspend fails, the loop stops at once. Sites suspended before
                            // that point are still listed, so they get resumed even though no
                            // requests are sent.
                            dm = conn.LoopPollingSuspend();
                            if (!dm.Succeed)
                            {
                                break;
                            }
                            else
                            {
                                if (!arrSuspendSite.Contains(co.Id)) arrSuspendSite.Add(co.Id);
                            }
                        }
                        else
                        {
                            // A site that is not connected only writes its id, name and a reason
                            // key into dm. It does not change Succeed or stop the loop.
                            dm.SiteID = co.Id;
                            dm.SiteName = co.Name;
                            dm.Reason = "Reason_SiteNotConnection";
                        }
                    }
                }

                // Devices are requested only if every suspend attempt that was made succeeded and
                // at least one site is now suspended.
                if (dm.Succeed && arrSuspendSite.Count > 0)
                {
                    #region [IO 정보 순회하며 IO 폴링 수행 & 저장된 큐에 등록]
                    foreach (string[] arrDeviceInfo in dicDeviceInfo.Values)
                    {
                        // Element 0 is the site id. A device whose site has no connection is
                        // skipped without an entry in the queue.
                        conn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(arrDeviceInfo[0]));
                        if (conn != null)
                        {
                            // The request arguments are the column 4 name, then loop, then device,
                            // which is a different order from how they are stored.
                            resData = conn.RequestInOutStatus(arrDeviceInfo[3], arrDeviceInfo[1], arrDeviceInfo[2]);
                            // Failed requests are skipped, so the queue can hold fewer entries
                            // than there are devices.
                            if (!resData.Succeed) continue;
                            resDatas = resData.ReponsePacket.PacketResults as IPacketResults;

                            #region [응답 결과에 따른 정보 파싱]

                            // The four strings are reset for each device, so a reply without one
                            // of the named results leaves that part empty instead of reusing the
                            // previous device's value.
                            strInputStatus = string.Empty;
                            strOutputStatus = string.Empty;
                            strEInput = string.Empty;
                            strEOutput = string.Empty;

                            // Results are matched by exact name. If a name appears more than once,
                            // the last value wins.
                            foreach (IPacketResult resData2 in resDatas)
                            {
                                if (resData2.Name.Equals("Input")) strInputStatus = resData2.Value;
                                if (resData2.Name.Equals("Output")) strOutputStatus = resData2.Value;
                                if (resData2.Name.Equals("EInput")) strEInput = resData2.Value;
                                if (resData2.Name.Equals("EOutput")) strEOutput = resData2.Value;
                            }

                            // The extended bits are appended after the base bits. For example,
                            // Input "0101" with EInput "11" becomes "010111". If EInput is
                            // missing, the string is just "0101".
                            strInputStatus += strEInput;
                            strOutputStatus += strEOutput;
                            #endregion
                                
                            //응답처리 큐에 등록
                            lock (m_objIOStatusQueue)
                            {
                                //해당 접점에 대한 IOStatus 상태 Object 생성함.
                                args = new StatusArgs(Func.ConvInt(arrDeviceInfo[0]),
                                                    resData.ReponsePacket.LoopID,
                                                    resData.ReponsePacket.DeviceID,
                                                    resData.ReponsePacket.PacketResults.Strings,
                                                    strInputStatus,
                                                    strOutputStatus);
                                // Loop and device come from the reply packet, not from the stored
                                // strings, and the site comes from the stored array. The enqueue
                                // happens under a lock on the queue object, so any other code that
                                // reads it must lock the same object.
                                m_objIOStatusQueue.Enqueue(args);
                            }                                
                        }
                    }
                    #endregion
                }

                #region [폴링 재수행]
                // Resuming runs whether or not any requests succeeded, so a site that was
                // suspended is not left stopped.
                foreach (int siteID in arrSuspendSite)
                {
                    SysVariable.ServerConnectionManager.GetConnection(siteID).LoopPollingResume();
                }

                #endregion

                #endregion

                #endregion

                #region [부모 Form의 Load EventHandler 호출]
                // The base handler runs last, after polling has resumed.
                base.OnLoad(e);
                #endregion
            }
        }

        /// <summary>
        /// listview 초기화.
        /// </summary>
        private void InitializeListView()
        {
            // All three list views use 100 by 100 icon cells with up to three text lines.
            // HideSelection is false, so the selected item stays highlighted after focus leaves.
            lvDoor.ItemSettings.HideSelection = false;
            lvDoor.ItemSettings.HotTracking = true;
            lvDoor.ViewSettingsIcons.MaxLines = 3;
            lvDoor.ViewSettingsIcons.ItemSize = new Size(100, 100);

            lvRelay.ItemSettings.HideSelection = false;
            lvRelay.ItemSettings.HotTracking = true;
            lvRelay.ViewSettingsIcons.MaxLines = 3;
            lvRelay.ViewSettingsIcons.ItemSize = new Size(100, 100);

            lvInput.ItemSettings.HideSelection = false;
            lvInput.ItemSettings.HotTracking = true;
            lvInput.ViewSettingsIcons.MaxLines = 3;
            lvInput.ViewSettingsIcons.ItemSize = new Size(100, 100);
        }

        /// <summary>
        /// 접점 컨텍스트 초기화
        /// </summary>
        private void InitDeviceActionContextMenu()
        {
            // Each menu item's Tag carries the matching tool key, so ActionContextTool_Click can
            // tell the actions apart while sharing one handler.
            ToolStripMenuItem miInactDoor = new ToolStripMenuItem();
            miInactDoor.Image = (Image)_inactiveImage;
            miInactDoor.Tag = TOOL_INACTIVATE;

            ToolStripMenuItem miActDoor = new ToolStripMenuItem();
            miActDoor.Image = (Image)_activeImage;
            miActDoor.Tag = TOOL_ACTIVATE;

            ToolStripMenuItem miActTime1Door = new ToolStripMenuItem();
            miActTime1Door.Image = (Image)_activeImage;
            miActTime1Door.Tag = TOOL_ACTIVATE_TIME1_CONTEXT;

            ToolStripMenuItem miActTime2Door = new ToolStripMenuItem();
            miActTime2Door.Image = (Image)_activeImage;
            miActTime2Door.Tag = TOOL_ACTIVATE_TIME2_CONTEXT;

            ToolStripMenuItem miActTime3Door = new ToolStripMenuItem();
            miActTime3Door.Image = (Image)_activeImage;
            miActTime3Door.Tag = TOOL_ACTIVATE_TIME3_CONTEXT;

            miInactDoor.Click += new EventHandler(ActionContextTool_Click);
            miActDoor.Click += new EventHandler(ActionContextTool_Click);
            miActTime1Door.Click += new EventHandler(ActionContextTool_Click);
            miActTime2Door.Click += new EventHandler(ActionContextTool_Click);
            miActTime3Door.Click += new EventHandler(ActionContextTool_Click);

            ctmDoorAction.Items.Add(miInactDoor);
            ctmDoorAction.Items.Add(miActDoor);
            ctmDoorAction.Items.Add(miActTime1Door);
            ctmDoorAction.Items.Add(miActTime2Door);
            ctmDoorAction.Items.Add(miActTime3Door);

            // The Tag holds resource keys that match the menu items in the order they were added:
            // inactivate first, then activate and the timed opens.
            ctmDoorAction.Tag = new string[]{
                                                 "Cmn_Lock"
                                                , "Cmn_Unlock"
                                                , TOOL_ACTIVATE_TIME1_CONTEXT
                                                , TOOL_ACTIVATE_TIME2_CONTEXT
                                                , TOOL_ACTIVATE_TIME3_CONTEXT
                                            };


            // The relay menu repeats the door menu item for item, in the same order, so the same
            // tool keys reach ActionContextTool_Click from either grid.
            ToolStripMenuItem miInactRelay = new ToolStripMenuItem();
            miInactRelay.Image = (Image)_inactiveImage;
            miInactRelay.Tag = TOOL_INACTIVATE;

            ToolStripMenuItem miActRelay = new ToolStripMenuItem();
            miActRelay.Image = (Image)_activeImage;
            miActRelay.Tag = TOOL_ACTIVATE;

            ToolStripMenuItem miActTime1Relay = new ToolStripMenuItem();
            miActTime1Relay.Image = (Image)_activeImage;
            miActTime1Relay.Tag = TOOL_ACTIVATE_TIME1_CONTEXT;

            ToolStripMenuItem miActTime2Relay = new ToolStripMenuItem();
            miActTime2Relay.Image = (Image)_activeImage;
            miActTime2Relay.Tag = TOOL_ACTIVATE_TIME2_CONTEXT;

            ToolStripMenuItem miActTime3Relay = new ToolStripMenuItem();
            miActTime3Relay.Image = (Image)_activeImage;
            miActTime3Relay.Tag = TOOL_ACTIVATE_TIME3_CONTEXT;

            miInactRelay.Click += new EventHandler(ActionContextTool_Click);
            miActRelay.Click += new EventHandler(ActionContextTool_Click);
            miActTime1Relay.Click += new EventHandler(ActionContextTool_Click);
            miActTime2Relay.Click += new EventHandler(ActionContextTool_Click);
            miActTime3Relay.Click += new EventHandler(ActionContextTool_Click);

            ctmRelayAction.Items.Add(miInactRelay);
            ctmRelayAction.Items.Add(miActRelay);
            ctmRelayAction.Items.Add(miActTime1Relay);
            ctmRelayAction.Items.Add(miActTime2Relay);
            ctmRelayAction.Items.Add(miActTime3Relay);

            // The relay menu uses activation and inactivation resource keys where the door menu
            // uses lock and unlock. The order still matches the items added above.
            ctmRelayAction.Tag = new string[]{
                                                 "Cmn_InActivation"
                                                , "Cmn_Activation"
                                                , TOOL_ACTIVATE_TIME1_CONTEXT
                                                , TOOL_ACTIVATE_TIME2_CONTEXT
                                                , TOOL_ACTIVATE_TIME3_CONTEXT
                                            };
        }

        /// <summary>
        /// View Type Combo 초기화
        /// </summary>
        private void InitViewTypeCombo()
        {
            // VALUE holds the ViewType enum, and KEY names a resource entry. TEXT is left empty
            // here.
            DataTable dtTable = new DataTable();
            dtTable.Columns.Add(new DataColumn("TEXT", typeof(System.String)));
            dtTable.Columns.Add(new DataColumn("VALUE", typeof(OutStatusForm.ViewType)));
            dtTable.Columns.Add(new DataColumn("KEY", typeof(System.String)));

            // Only two choices are offered: All, and grouping by building and floor.
            dtTable.Rows.Add(new object[] { string.Empty, ViewType.All, "Cmn_All" });
            dtTable.Rows.Add(new object[] { string.Empty, ViewType.Blf, "Cmn_BuildingFloor" });
            // The door and relay combos share one table instance, while the input combo gets its
            // own table with the same rows.
            ListControl.SetControlData(cmbViewType_Door, dtTable, false);
            ListControl.SetControlData(cmbViewType_Relay, dtTable, false);

            DataTable dtInputTable = new DataTable();
            dtInputTable.Columns.Add(new DataColumn("TEXT", typeof(System.String)));
            dtInputTable.Columns.Add(new DataColumn("VALUE", typeof(OutStatusForm.ViewType)));
            dtInputTable.Columns.Add(new DataColumn("KEY", typeof(System.String)));

            dtInputTable.Rows.Add(new object[] { string.Empty, ViewType.All, "Cmn_All" });
            dtInputTable.Rows.Add(new object[] { string.Empty, ViewType.Blf, "Cmn_BuildingFloor" });
            ListControl.SetControlData(cmbViewType_Input, dtInputTable, false);

            // Selecting index 0 makes All the starting view on every tab.
            cmbViewType_Door.SelectedIndex = 0;
            cmbViewType_Relay.SelectedIndex = 0;
            cmbViewType_Input.SelectedIndex = 0;

        }

        /// <summary>
        /// 빌딩 콤보 초기화
        /// 빌딩의 고유한 값만을 콤보내에 수집해가면서 초기화한다.
        /// </summary>
        private void InitBuildingCombo()
        {
            // The three building combos are rebuilt together and always receive the same items, so
            // an index in one matches the same building in the others.
            cmbBuilding_Door.SuspendLayout();
            cmbBuilding_Relay.SuspendLayout();
            cmbBuilding_Input.SuspendLayout();
            cmbBuilding_Door.Items.Clear();
            cmbBuilding_Relay.Items.Clear();
            cmbBuilding_Input.Items.Clear();

            // The columns are looked up by name, unlike the zone and group tables, which are read
            // by position 0 and 1.
            int buildingIDColumnIndex = _dtAllBlf.Columns.IndexOf("BLDID");
            int buildingNameColumnIndex = _dtAllBlf.Columns.IndexOf("BLDNAME");

            // A blank item with value 0 comes first, and index 0 later selects it as the no-filter
            // choice.
            cmbBuilding_Door.Items.Add(0, " ");
            cmbBuilding_Relay.Items.Add(0, " ");
            cmbBuilding_Input.Items.Add(0, " ");

            bool exist;
            foreach (DataRow dr in _dtAllBlf.Rows)
            {
                exist = false;
                // The check for duplicates scans only the door combo, which is enough because all
                // three combos get identical items. A building that appears on many floor rows is
                // therefore added once.
                foreach (ValueListItem itm in cmbBuilding_Door.Items)
                {
                    if (itm.DataValue.Equals(dr[buildingIDColumnIndex]))
                    {
                        exist = true;
                        break;
                    }
                }

                if (!exist)
                {
                    // Each building is added with its id as the value and its name as the display
                    // text.
                    cmbBuilding_Door.Items.Add(dr[buildingIDColumnIndex], dr[buildingNameColumnIndex].ToString());
                    cmbBuilding_Relay.Items.Add(dr[buildingIDColumnIndex], dr[buildingNameColumnIndex].ToString());
                    cmbBuilding_Input.Items.Add(dr[buildingIDColumnIndex], dr[buildingNameColumnIndex].ToString());
                }
            }

            // The combos are set to the blank item before layout resumes.
            cmbBuilding_Door.SelectedIndex = 0;
            cmbBuilding_Relay.SelectedIndex = 0;
            cmbBuilding_Input.SelectedIndex = 0;
            cmbBuilding_Door.ResumeLayout();
            cmbBuilding_Relay.ResumeLayout();
            cmbBuilding_Input.ResumeLayout();
        }

        /// <summary>
        /// Zone combo 초기화
        /// Zone 전체를 초기화해준다.
        /// </summary>
        private void InitZoneCombo()
        {
            // BeginUpdate and EndUpdate wrap the refill, so the combos are not redrawn once per
            // item.
            cmbZone_Door.BeginUpdate();
            cmbZone_Relay.BeginUpdate();
            cmbZone_Input.BeginUpdate();
            cmbZone_Door.Items.Clear();
            cmbZone_Relay.Items.Clear();
            cmbZone_Input.Items.Clear();

            // As with buildings, a blank first item with value 0 stands for no zone filter.
            cmbZone_Door.Items.Add(0, " ");
            cmbZone_Relay.Items.Add(0, " ");
            cmbZone_Input.Items.Add(0, " ");

            // Zones are not de-duplicated. Column 0 is the value and column 1 the text, so
            // repeated rows would show up as repeated items.
            foreach (DataRow dr in _dtAllZone.Rows)
            {
                cmbZone_Door.Items.Add(dr[0], Convert.ToString(dr[1]));
                cmbZone_Relay.Items.Add(dr[0], Convert.ToString(dr[1]));
                cmbZone_Input.Items.Add(dr[0], Convert.ToString(dr[1]));
            }

            cmbZone_Door.SelectedIndex = 0;
            cmbZone_Relay.SelectedIndex = 0;
            cmbZone_Input.SelectedIndex = 0;
            cmbZone_Door.EndUpdate();
            cmbZone_Relay.EndUpdate();
            cmbZone_Input.EndUpdate();
        }

        /// <summary>
        /// OutputGroup Combo 초기화
        /// OutputGroup 전체를 초기화해준다.
        /// </summary>
        private void InitOutputGroupCombo()
        {
            // Output groups are filled the same way as zones: blank item first, then column 0 as
            // value and column 1 as text, with no de-duplication.
            cmbOutGrp_Door.BeginUpdate();
            cmbOutGrp_Relay.BeginUpdate();
            cmbOutGrp_Input.BeginUpdate();
            cmbOutGrp_Door.Items.Clear();
            cmbOutGrp_Relay.Items.Clear();
            cmbOutGrp_Input.Items.Clear();

            cmbOutGrp_Door.Items.Add(0, " ");
            cmbOutGrp_Relay.Items.Add(0, " ");
            cmbOutGrp_Input.Items.Add(0, " ");

            // Each group row is added to all three tabs, so every tab offers the same groups.
            foreach (DataRow dr in _dtAllOutGroup.Rows)
            {
                cmbOutGrp_Door.Items.Add(dr[0], Convert.ToString(dr[1]));
                cmbOutGrp_Relay.Items.Add(dr[0], Convert.ToString(dr[1]));
                cmbOutGrp_Input.Items.Add(dr[0], Convert.ToString(dr[1]));
            }

            cmbOutGrp_Door.SelectedIndex = 0;
            cmbOutGrp_Relay.SelectedIndex = 0;
            cmbOutGrp_Input.SelectedIndex = 0;

            cmbOutGrp_Door.EndUpdate();
            cmbOutGrp_Relay.EndUpdate();
            cmbOutGrp_Input.EndUpdate();
        }

        /// <summary>
        /// status grid 초기화 
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dataSource"></param>
        private void InitStatusGrid(UltraGrid grid, DataTable dataSource)
        {
            // The empty catch swallows any failure. If a data source has fewer columns, setup
            // stops at the failing step with no message, leaving the grid partly configured.
            try
            {

                // The data source is bound first, because the band and column indexes used below
                // only exist after binding.
                grid.DataSource = dataSource;
                if (grid == this.gridDoor)
                {
                    // The band Tag lists one resource key per column from 0 to 12. Columns 1 to 9
                    // are marked hidden, and 10 to 12 are location, name and state.
                    grid.DisplayLayout.Bands[0].Tag = new string[]{"Cmn_Blank"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_Location"
															, "Cmn_DoorName"
															, "Cmn_State"};

                    // Door and relay grids hide columns 1 to 9 and 13 to 16, leaving image,
                    // location, name and state visible.
                    GridControl.HideColumns(grid, 0, new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 13, 14, 15, 16 });

                }
                else if (grid == this.gridRelay)
                {
                    grid.DisplayLayout.Bands[0].Tag = new string[]{"Cmn_Blank"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_Location"
															, "Cmn_OutputName"
															, "Cmn_State"};

                    GridControl.HideColumns(grid, 0, new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 13, 14, 15, 16 });
                }
                else
                {
                    grid.DisplayLayout.Bands[0].Tag = new string[]{"Cmn_Blank"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_Location"
															, "Cmn_InputName"
															, "Cmn_State"};

                    // The input grid also hides column 12, so it shows only the image, location
                    // and name.
                    GridControl.HideColumns(grid, 0, new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 12, 13, 14, 15, 16 });
                }

                // The shared layout is applied first, and the per-column settings that follow
                // override it.
                GridControl.SetLayout(grid);
                // Column 0 is a fixed 50 pixel image column with its picture centred both ways.
                grid.DisplayLayout.Bands[0].Columns[0].Width = 50;
                grid.DisplayLayout.Bands[0].Columns[0].LockedWidth = true;
                grid.DisplayLayout.Bands[0].Columns[0].Style = ColumnStyle.Image;
                grid.DisplayLayout.Bands[0].Columns[0].CellAppearance.ImageHAlign = HAlign.Center;
                grid.DisplayLayout.Bands[0].Columns[0].CellAppearance.ImageVAlign = VAlign.Middle;

                // The location and name columns get fixed starting widths of 150 and 240 pixels.
                grid.DisplayLayout.Bands[0].Columns[10].Width = 150;
                grid.DisplayLayout.Bands[0].Columns[11].Width = 240;
                // Column 12 is the only column made editable.
                GridControl.SetColumnEditable(true, grid, 12, 0);

            }
            catch { }
        }
	}
}
