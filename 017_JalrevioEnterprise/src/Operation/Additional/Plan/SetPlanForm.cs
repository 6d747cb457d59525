/*
 * Provides a dialog for placing doors, readers, inputs, outputs, zones and cameras onto a plan
 * image, and hands the placed items back to the caller. The constructor builds one
 * DataTable-backed grid per device kind and fills each grid from SetPlanDAL's lists for the given
 * region. It then replays the existing plan items, so each item placed on the PlanCanvas hides its
 * grid row. Rows reach the canvas by double-click, by the context-menu Add or by drag and drop,
 * and all three paths go through the AddRowItemToPlan overloads. When the canvas reports a
 * removal, _planCanvas_ItemRemoved finds the row by DEVIDX and ITEMIDX, or by ZONEID, and shows it
 * again. Both lookups depend on the grid rows keeping the order of their DataTable rows, and Save
 * closes with DialogResult.OK so the caller can read PlanItems.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Forms.Plan;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions.Form;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Jalrevio.Enterprise.Operation.Additional.Plan
{
    /// <summary>
    /// Child form that hosts the device pane, docked left through _DockManager, and the plan canvas
    /// inside _pnlBase. The state its handlers share is the grid tables, the two drag flags and the
    /// canvas item collection.
    /// </summary>
    public sealed class SetPlanForm : BaseForms.BaseChildForm
    {
        #region Constants

        /// <summary>
        /// Key of the Save tool. The same string registers the tool in the constructor and is
        /// matched in SetPlanForm_CustomToolAction, so the two must change together.
        /// </summary>
        private const string TOOLKEY_SAVE = "Tool_Save";

        #endregion

        #region Variable

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.UltraDockManager _DockManager;
        private Infragistics.Win.UltraWinDock.AutoHideControl _BaseFormAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BaseFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BaseFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BaseFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BaseFormUnpinnedTabAreaRight;
        private System.Windows.Forms.Panel pnlPlanProperties;
        private System.Windows.Forms.Panel pnlDevices;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabctrlDevice;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridDoor;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridReader;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridInput;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridOutput;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private System.Windows.Forms.Label lblPlanName;
        private Jalrevio.Forms.Plan.PlanCanvas _planCanvas;
        private System.Windows.Forms.ContextMenuStrip ctmDeviceGrid;
        private System.Windows.Forms.ContextMenuStrip ctmPlanItem;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridZone;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private System.Windows.Forms.ContextMenuStrip ctmCameraGrid;
        private System.Windows.Forms.ContextMenuStrip ctmPlanCameraItem;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridCamera;

        /// <summary>
        /// Lists as returned by SetPlanDAL. They are passed to the Fill methods, which put their
        /// rows into the tables backing the grids, and this form does not read them again.
        /// </summary>
        private System.Data.DataTable _doorTable;
        private System.Data.DataTable _readerTable;
        private System.Data.DataTable _inputTable;
        private System.Data.DataTable _outputTable;
        private System.Data.DataTable _zoneTable;
        private System.Data.DataTable _cameraTable;
        private readonly int _planId;
        /// <summary>
        /// Set by a left-button press on a grid row. It is cleared by MouseUp, by DragEnter on a
        /// grid and by a drop on the canvas. gridDoor_MouseMove starts a drag only while it is
        /// true, so moving the mouse without pressing on a row never drags.
        /// </summary>
        private bool _isMouseDownEntry;
        /// <summary>
        /// Cleared wherever _isMouseDownEntry is cleared; a drag starts only while it is false.
        /// </summary>
        private bool _isDraggingEntry;

        /// <summary>
        /// One data-access instance serves every load: the region lists in the constructor and the
        /// stored items in SetPlanItem.
        /// </summary>
        private readonly SetPlanDAL _setPlanDal = new SetPlanDAL();

        /// <summary>
        /// The order of steps matters: each grid gets its schema before it is filled, and
        /// SetPlanItem runs only after every grid is filled. SetPlanItem finds each placed item's
        /// row in those tables and hides it, and a row missing at that point means the item never
        /// reaches the canvas. regionType and regionId choose which devices are listed, and
        /// planImage becomes the canvas background.
        /// </summary>
        public SetPlanForm(int planId, PlanRegionType regionType, int regionId, string planName,
                                                     PlanItemsCollection items, System.Drawing.Bitmap planImage)
        {
            InitializeComponent();
            // The designer puts the device pane's docking area on top of the z-order; the canvas
            // panel is laid out after it, so it fills what the pane leaves.
            this._pnlBase.BringToFront();
            // Tabs are indexed 0 Door, 1 Reader, 2 Input, 3 Output, 4 Zone, 5 Camera, in the order
            // InitializeComponent adds them. Reader and Zone are hidden here, though their grids
            // are still built and filled below.
            this.tabctrlDevice.Tabs[1].Visible = false;
            this.tabctrlDevice.Tabs[4].Visible = false;
            // The camera tab is first set from the version flag, but the statement after this
            // block assigns it again from the video licence, so the licence decides whether the
            // tab shows.
            if (SysVariable.APP_VERSION == 'P')
            {
                this.tabctrlDevice.Tabs[5].Visible = true;
            }
            else
            {
                this.tabctrlDevice.Tabs[5].Visible = false;
            }

            // With the licence present the camera tab shows even when the version is not 'P'. The
            // camera grid's mouse, key and double-click handlers, however, are attached below only
            // for 'P'.
            if (!SysEnv.Application.IsLicenseVideo) this.tabctrlDevice.Tabs[5].Visible = false;
            else this.tabctrlDevice.Tabs[5].Visible = true;

            this.Font = SysEnv.Application.Font;
            // Registers the Save button under TOOLKEY_SAVE; its clicks come back through
            // CustomToolAction, which is attached further down.
            this.AddToolInToolBar(TOOLKEY_SAVE, BaseForms.BaseChildForm.ToolType.TYPE_FORM, SysResource.GetBitmapByName("tl_save.png"));

            // The menus are filled before any grid event is wired, so the right-click handler
            // always finds ctmDeviceGrid populated.
            InitContextMenu();

            // A region id of 0 keeps the column tagged Cmn_BuildingFloor (BLFNAME) visible; for
            // any other region id that column is hidden.
            bool blfColumnVisible = regionId == 0;
            InitDeviceGrid(this.gridDoor, blfColumnVisible);
            InitDeviceGrid(this.gridReader, blfColumnVisible);
            InitDeviceGrid(this.gridInput, blfColumnVisible);
            InitDeviceGrid(this.gridOutput, blfColumnVisible);
            InitZoneGrid(this.gridZone);

            // Every list call gets the same region pair, so all grids show devices from one region
            // scope.
            _doorTable = _setPlanDal.GetFreeDoorList(regionType, regionId);
            _readerTable = _setPlanDal.GetFreeReaderList(regionType, regionId);
            _inputTable = _setPlanDal.GetFreeInputList(regionType, regionId);
            _outputTable = _setPlanDal.GetFreeOutputList(regionType, regionId);
            _zoneTable = _setPlanDal.GetFreeZoneList(regionType, regionId);

            FillDeviceGrid(this.gridDoor, _doorTable);
            FillDeviceGrid(this.gridReader, _readerTable);
            FillDeviceGrid(this.gridInput, _inputTable);
            FillDeviceGrid(this.gridOutput, _outputTable);
            FillZoneGrid(this.gridZone, _zoneTable);

            // Camera setup follows the same init-then-fill order as the other grids and runs for
            // every version; only its event wiring depends on the version flag.
            InitCameraContextMenu();
            InitCameraGrid(this.gridCamera, blfColumnVisible);
            _cameraTable = _setPlanDal.GetFreeCameraList(regionType, regionId);
            FillCameraGrid(this.gridCamera, _cameraTable);

            // The canvas gets its image before SetPlanItem adds any items to it.
            this._planCanvas.New(planImage);
            this._planId = planId;

            lblPlanName.Text = planName;
            // Replays saved items onto the canvas. When items is empty and planId is not 0,
            // SetPlanItem loads the items through SetPlanDAL itself.
            SetPlanItem(regionType, planId, items);

            _planCanvas.PanelAutoScroll = false;
            // The handler acts only on TOOLKEY_SAVE; any other tool id returns null without
            // effect.
            base.CustomToolAction += new Action.ActionHandlerHavingResult(this.SetPlanForm_CustomToolAction);

            // All visible grids share one set of handlers, and each handler works out its grid
            // from sender or from the active tab.
            this.gridDoor.DoubleClickRow += new DoubleClickRowEventHandler(gridDevice_DoubleClickRow);
            this.gridReader.DoubleClickRow += new DoubleClickRowEventHandler(gridDevice_DoubleClickRow);
            this.gridInput.DoubleClickRow += new DoubleClickRowEventHandler(gridDevice_DoubleClickRow);
            this.gridOutput.DoubleClickRow += new DoubleClickRowEventHandler(gridDevice_DoubleClickRow);
            this.gridZone.DoubleClickRow += new DoubleClickRowEventHandler(gridDevice_DoubleClickRow);
            this.gridDoor.MouseUp += new MouseEventHandler(gridDevice_MouseUp);
            this.gridReader.MouseUp += new MouseEventHandler(gridDevice_MouseUp);
            this.gridInput.MouseUp += new MouseEventHandler(gridDevice_MouseUp);
            this.gridOutput.MouseUp += new MouseEventHandler(gridDevice_MouseUp);
            this.gridZone.MouseUp += new MouseEventHandler(gridDevice_MouseUp);
            this.gridDoor.MouseDown += new MouseEventHandler(gridDevice_MouseDown);
            this.gridReader.MouseDown += new MouseEventHandler(gridDevice_MouseDown);
            this.gridInput.MouseDown += new MouseEventHandler(gridDevice_MouseDown);
            this.gridOutput.MouseDown += new MouseEventHandler(gridDevice_MouseDown);
            this.gridZone.MouseDown += new MouseEventHandler(gridDevice_MouseDown);
            // The handler named after the door grid serves every grid, and it puts the grid itself
            // into the drag data.
            this.gridDoor.MouseMove += new MouseEventHandler(gridDoor_MouseMove);
            this.gridReader.MouseMove += new MouseEventHandler(gridDoor_MouseMove);
            this.gridInput.MouseMove += new MouseEventHandler(gridDoor_MouseMove);
            this.gridOutput.MouseMove += new MouseEventHandler(gridDoor_MouseMove);
            this.gridZone.MouseMove += new MouseEventHandler(gridDoor_MouseMove);
            // DragEnter on a grid does nothing but clear the drag flags.
            this.gridDoor.DragEnter += new DragEventHandler(gridDevice_DragEnter);
            this.gridReader.DragEnter += new DragEventHandler(gridDevice_DragEnter);
            this.gridInput.DragEnter += new DragEventHandler(gridDevice_DragEnter);
            this.gridOutput.DragEnter += new DragEventHandler(gridDevice_DragEnter);
            this.gridZone.DragEnter += new DragEventHandler(gridDevice_DragEnter); // 최종 ZONE
            // Camera grid interaction, including Delete suppression, is attached only for version
            // 'P'.
            if (SysVariable.APP_VERSION == 'P')
            {
                this.gridCamera.DoubleClickRow += new DoubleClickRowEventHandler(gridDevice_DoubleClickRow);
                this.gridCamera.MouseUp += new MouseEventHandler(gridDevice_MouseUp);
                this.gridCamera.MouseDown += new MouseEventHandler(gridDevice_MouseDown);
                this.gridCamera.MouseMove += new MouseEventHandler(gridDoor_MouseMove);
                this.gridCamera.DragEnter += new DragEventHandler(gridDevice_DragEnter);
                this.gridCamera.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            }

            // Canvas events are attached after SetPlanItem, so items placed during construction do
            // not pass through _planCanvas_ItemAdded. AddRowItemToPlan(row, item) assigns their
            // menus itself.
            this._planCanvas.ItemAdded += new EventHandler<PlanItemEventArgs>(_planCanvas_ItemAdded);
            this._planCanvas.ItemRemoved += new EventHandler<PlanItemEventArgs>(_planCanvas_ItemRemoved);
            this._planCanvas.DragEnter += new DragEventHandler(_planCanvas_DragEnter);
            this._planCanvas.DragOver += new DragEventHandler(_planCanvas_DragOver);
            this._planCanvas.DragDrop += new DragEventHandler(_planCanvas_DragDrop);
            // Delete suppression covers the door, input and output grids here, and the camera grid
            // above; the reader and zone grids do not get this handler.
            this.gridDoor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            this.gridInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            this.gridOutput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposing the designer container also releases the components created with it: the dock
        /// manager and the four context menus. The base form then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each device kind has a tab page holding one grid docked to fill it, and
        /// the tab control sits in pnlDevices. The dock manager hosts pnlDevices in a left pane 249
        /// pixels wide, while the plan canvas fills _pnlBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("6d2d4c0a-a90a-4593-9c39-f0e628eb7b12"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d854be1a-e36c-4bf6-844d-be75a477bc63"), new System.Guid("94ef392b-a050-44f7-a108-b2a627e37a0f"), -1, new System.Guid("6d2d4c0a-a90a-4593-9c39-f0e628eb7b12"), 0);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("94ef392b-a050-44f7-a108-b2a627e37a0f"));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridDoor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridReader = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridInput = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridOutput = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridZone = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlDevices = new System.Windows.Forms.Panel();
            this.tabctrlDevice = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlPlanProperties = new System.Windows.Forms.Panel();
            this.lblPlanName = new System.Windows.Forms.Label();
            this._DockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._BaseFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BaseFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BaseFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BaseFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BaseFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this._planCanvas = new Jalrevio.Forms.Plan.PlanCanvas();
            this.ctmDeviceGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmPlanItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.ctmCameraGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmPlanCameraItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gridCamera = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoor)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReader)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInput)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOutput)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZone)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            this.pnlDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlDevice)).BeginInit();
            this.tabctrlDevice.SuspendLayout();
            this.pnlPlanProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DockManager)).BeginInit();
            this.dockableWindow2.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCamera)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this._planCanvas);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(684, 493);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(256, 45);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas,
            this._planCanvas});
            this.tabctrlBase.Size = new System.Drawing.Size(684, 493);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridDoor);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(247, 449);
            // 
            // gridDoor
            // 
            this.gridDoor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDoor.Location = new System.Drawing.Point(0, 0);
            this.gridDoor.Name = "gridDoor";
            this.gridDoor.Size = new System.Drawing.Size(247, 449);
            this.gridDoor.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridReader);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(247, 449);
            // 
            // gridReader
            // 
            this.gridReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReader.Location = new System.Drawing.Point(0, 0);
            this.gridReader.Name = "gridReader";
            this.gridReader.Size = new System.Drawing.Size(247, 449);
            this.gridReader.TabIndex = 1;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gridInput);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(247, 449);
            // 
            // gridInput
            // 
            this.gridInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInput.Location = new System.Drawing.Point(0, 0);
            this.gridInput.Name = "gridInput";
            this.gridInput.Size = new System.Drawing.Size(247, 449);
            this.gridInput.TabIndex = 1;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.gridOutput);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(247, 449);
            // 
            // gridOutput
            // 
            this.gridOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOutput.Location = new System.Drawing.Point(0, 0);
            this.gridOutput.Name = "gridOutput";
            this.gridOutput.Size = new System.Drawing.Size(247, 449);
            this.gridOutput.TabIndex = 1;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.gridZone);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(247, 449);
            // 
            // gridZone
            // 
            this.gridZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridZone.Location = new System.Drawing.Point(0, 0);
            this.gridZone.Name = "gridZone";
            this.gridZone.Size = new System.Drawing.Size(247, 449);
            this.gridZone.TabIndex = 2;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.gridCamera);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(1, 25);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(247, 449);
            // 
            // pnlDevices
            // 
            this.pnlDevices.Controls.Add(this.tabctrlDevice);
            this.pnlDevices.Location = new System.Drawing.Point(0, 18);
            this.pnlDevices.Name = "pnlDevices";
            this.pnlDevices.Size = new System.Drawing.Size(249, 475);
            this.pnlDevices.TabIndex = 1;
            // 
            // tabctrlDevice
            // 
            this.tabctrlDevice.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabctrlDevice.Controls.Add(this.ultraTabPageControl1);
            this.tabctrlDevice.Controls.Add(this.ultraTabPageControl2);
            this.tabctrlDevice.Controls.Add(this.ultraTabPageControl3);
            this.tabctrlDevice.Controls.Add(this.ultraTabPageControl4);
            this.tabctrlDevice.Controls.Add(this.ultraTabPageControl5);
            this.tabctrlDevice.Controls.Add(this.ultraTabPageControl6);
            this.tabctrlDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabctrlDevice.Location = new System.Drawing.Point(0, 0);
            this.tabctrlDevice.Name = "tabctrlDevice";
            this.tabctrlDevice.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabctrlDevice.Size = new System.Drawing.Size(249, 475);
            this.tabctrlDevice.TabIndex = 22;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Door";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Reader";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Input";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Output";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Zone";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Camera";
            this.tabctrlDevice.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.tabctrlDevice.TabSize = new System.Drawing.Size(0, 24);
            this.tabctrlDevice.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(247, 449);
            // 
            // pnlPlanProperties
            // 
            this.pnlPlanProperties.Controls.Add(this.lblPlanName);
            this.pnlPlanProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPlanProperties.Location = new System.Drawing.Point(0, 0);
            this.pnlPlanProperties.Name = "pnlPlanProperties";
            this.pnlPlanProperties.Size = new System.Drawing.Size(792, 40);
            this.pnlPlanProperties.TabIndex = 2;
            // 
            // lblPlanName
            // 
            this.lblPlanName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlanName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPlanName.Location = new System.Drawing.Point(4, 4);
            this.lblPlanName.Name = "lblPlanName";
            this.lblPlanName.Size = new System.Drawing.Size(784, 32);
            this.lblPlanName.TabIndex = 18;
            this.lblPlanName.Text = "lblPlanName";
            this.lblPlanName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _DockManager
            // 
            this._DockManager.AnimationEnabled = false;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.DockedBefore = new System.Guid("94ef392b-a050-44f7-a108-b2a627e37a0f");
            dockAreaPane1.FloatingLocation = new System.Drawing.Point(47, 389);
            dockableControlPane1.Control = this.pnlDevices;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(352, 40, 616, 408);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "pnlDevices";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(249, 493);
            dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane2.FloatingLocation = new System.Drawing.Point(47, 389);
            dockAreaPane2.Size = new System.Drawing.Size(277, 463);
            this._DockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this._DockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.LayeredWindowWithIndicators;
            this._DockManager.HostControl = this;
            this._DockManager.ShowCloseButton = false;
            this._DockManager.ShowDisabledButtons = false;
            this._DockManager.ShowPinButton = false;
            this._DockManager.SplitterBarWidth = 3;
            this._DockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            // 
            // _BaseFormUnpinnedTabAreaLeft
            // 
            this._BaseFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._BaseFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BaseFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(4, 45);
            this._BaseFormUnpinnedTabAreaLeft.Name = "_BaseFormUnpinnedTabAreaLeft";
            this._BaseFormUnpinnedTabAreaLeft.Owner = this._DockManager;
            this._BaseFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 493);
            this._BaseFormUnpinnedTabAreaLeft.TabIndex = 28;
            // 
            // _BaseFormUnpinnedTabAreaRight
            // 
            this._BaseFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._BaseFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BaseFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(940, 45);
            this._BaseFormUnpinnedTabAreaRight.Name = "_BaseFormUnpinnedTabAreaRight";
            this._BaseFormUnpinnedTabAreaRight.Owner = this._DockManager;
            this._BaseFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 493);
            this._BaseFormUnpinnedTabAreaRight.TabIndex = 29;
            // 
            // _BaseFormUnpinnedTabAreaTop
            // 
            this._BaseFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._BaseFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BaseFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(4, 45);
            this._BaseFormUnpinnedTabAreaTop.Name = "_BaseFormUnpinnedTabAreaTop";
            this._BaseFormUnpinnedTabAreaTop.Owner = this._DockManager;
            this._BaseFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(936, 0);
            this._BaseFormUnpinnedTabAreaTop.TabIndex = 30;
            // 
            // _BaseFormUnpinnedTabAreaBottom
            // 
            this._BaseFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._BaseFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BaseFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(4, 538);
            this._BaseFormUnpinnedTabAreaBottom.Name = "_BaseFormUnpinnedTabAreaBottom";
            this._BaseFormUnpinnedTabAreaBottom.Owner = this._DockManager;
            this._BaseFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(936, 0);
            this._BaseFormUnpinnedTabAreaBottom.TabIndex = 31;
            // 
            // _BaseFormAutoHideControl
            // 
            this._BaseFormAutoHideControl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BaseFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._BaseFormAutoHideControl.Name = "_BaseFormAutoHideControl";
            this._BaseFormAutoHideControl.Owner = this._DockManager;
            this._BaseFormAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._BaseFormAutoHideControl.TabIndex = 32;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.pnlDevices);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this._DockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(249, 493);
            this.dockableWindow2.TabIndex = 33;
            // 
            // _planCanvas
            // 
            this._planCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this._planCanvas.Location = new System.Drawing.Point(0, 0);
            this._planCanvas.Name = "_planCanvas";
            this._planCanvas.PanelAutoScroll = true;
            this._planCanvas.PlanImage = null;
            this._planCanvas.Size = new System.Drawing.Size(684, 493);
            this._planCanvas.TabIndex = 0;
            this._planCanvas.TextVisible = true;
            // 
            // ctmDeviceGrid
            // 
            this.ctmDeviceGrid.Name = "ctmDeviceGrid";
            this.ctmDeviceGrid.Size = new System.Drawing.Size(61, 4);
            // 
            // ctmPlanItem
            // 
            this.ctmPlanItem.Name = "ctmDeviceGrid";
            this.ctmPlanItem.Size = new System.Drawing.Size(61, 4);
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow2);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(4, 45);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this._DockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(252, 493);
            this.windowDockingArea2.TabIndex = 0;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea3.Location = new System.Drawing.Point(4, 49);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this._DockManager;
            this.windowDockingArea3.Size = new System.Drawing.Size(277, 463);
            this.windowDockingArea3.TabIndex = 33;
            // 
            // ctmCameraGrid
            // 
            this.ctmCameraGrid.Name = "ctmDeviceGrid";
            this.ctmCameraGrid.Size = new System.Drawing.Size(61, 4);
            // 
            // ctmPlanCameraItem
            // 
            this.ctmPlanCameraItem.Name = "ctmDeviceGrid";
            this.ctmPlanCameraItem.Size = new System.Drawing.Size(61, 4);
            // 
            // gridCamera
            // 
            this.gridCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCamera.Location = new System.Drawing.Point(0, 0);
            this.gridCamera.Name = "gridCamera";
            this.gridCamera.Size = new System.Drawing.Size(247, 449);
            this.gridCamera.TabIndex = 0;
            // 
            // SetPlanForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(960, 580);
            this.Controls.Add(this._BaseFormAutoHideControl);
            this.Controls.Add(this._BaseFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._BaseFormUnpinnedTabAreaTop);
            this.Controls.Add(this._BaseFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._BaseFormUnpinnedTabAreaRight);
            this.Controls.Add(this.windowDockingArea2);
            this.MinimumSize = new System.Drawing.Size(600, 360);
            this.Name = "SetPlanForm";
            this.Controls.SetChildIndex(this.windowDockingArea2, 0);
            this.Controls.SetChildIndex(this._BaseFormUnpinnedTabAreaRight, 0);
            this.Controls.SetChildIndex(this._BaseFormUnpinnedTabAreaBottom, 0);
            this.Controls.SetChildIndex(this._BaseFormUnpinnedTabAreaTop, 0);
            this.Controls.SetChildIndex(this._BaseFormUnpinnedTabAreaLeft, 0);
            this.Controls.SetChildIndex(this.tabctrlBase, 0);
            this.Controls.SetChildIndex(this._BaseFormAutoHideControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDoor)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReader)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInput)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOutput)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridZone)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.pnlDevices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlDevice)).EndInit();
            this.tabctrlDevice.ResumeLayout(false);
            this.pnlPlanProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DockManager)).EndInit();
            this.dockableWindow2.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCamera)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Methods

        #region grid Delete 키 입력 막기
        /// <summary>
        /// Swallows the Delete key unless a cell is being edited, so the key still erases text
        /// inside an editor but never reaches the grid as a row key. The sender is cast without a
        /// check because only grids are wired to this handler.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid ultragrid = sender as UltraGrid;

            // ActiveCell is null when no cell is active, and in that case Delete is always
            // swallowed.
            if (ultragrid.ActiveCell == null || !ultragrid.ActiveCell.IsInEditMode)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region Grid 설작

        /// <summary>
        /// Gives a device grid an empty table, and the column order is a contract. AddRowItemToPlan
        /// reads cells 0 DEVTYPE, 1 SITID, 2 LOPID, 4 DEVIDX, 5 ITEMIDX, 6 ICON, 8 NAME and 9
        /// DESCRIPTION by position, so inserting or reordering columns shifts every item it builds.
        /// DeviceGridMapper later fills the rows by column name.
        /// </summary>
        private void InitDeviceGrid(UltraGrid grid, bool blfColumnVisible)
        {
            grid.AllowDrop = true;
            // The canvas must allow drops for its DragEnter, DragOver and DragDrop handlers to be
            // raised at all.
            this._planCanvas.AllowDrop = true;
            System.Data.DataTable table = new DataTable();
            table.Columns.Add("DEVTYPE", typeof(char));
            table.Columns.Add("SITID", typeof(int));
            table.Columns.Add("LOPID", typeof(int));
            table.Columns.Add("DEVID", typeof(int));
            table.Columns.Add("DEVIDX", typeof(int));
            table.Columns.Add("ITEMIDX", typeof(int));
            table.Columns.Add("ICON", typeof(System.Drawing.Bitmap));
            table.Columns.Add("BLFNAME", typeof(string));
            table.Columns.Add("NAME", typeof(string));
            table.Columns.Add("DESCRIPTION", typeof(string));
            grid.DataSource = table;
            // One Tag key per column, in column order, with ten keys for ten columns. The six
            // Cmn_HiddenObject entries cover DEVTYPE through ITEMIDX, and Cmn_Blank heads the icon
            // column.
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", // DEVICETYPE  SITEID LOPID DEVID  DEVIDX
                                                             "Cmn_HiddenObject", 
                                                             "Cmn_Blank",
                                                             "Cmn_BuildingFloor", "Cmn_Name", "Cmn_Description"};

            // Column 6 is ICON, drawn as an image in a fixed 24-pixel column.
            grid.DisplayLayout.Bands[0].Columns[6].Style = ColumnStyle.Image;
            grid.DisplayLayout.Bands[0].Columns[6].Width = 24;
            grid.DisplayLayout.Bands[0].Columns[6].LockedWidth = true;
            // Columns 0 to 5 are hidden in both branches; when blfColumnVisible is false, column 7
            // (BLFNAME) is hidden as well.
            if (blfColumnVisible)
            {
                GridControl.HideColumns(grid, 0, 0, 1, 2, 3, 4, 5);
            }
            else
            {
                GridControl.HideColumns(grid, 0, 0, 1, 2, 3, 4, 5, 7);
            }
            GridControl.SetLayout(grid, GridControl.GridStyle.TEXT_READONLY);
        }

        /// <summary>
        /// Zone rows have their own four-column layout. The 'Z' case of AddRowItemToPlan reads cell
        /// 1 ZONEID, cell 2 ZONENAME and cell 3 DESCRIPTION, and it picks that case from the first
        /// character of DEVTYPE, which is a string column here rather than a char. Unlike the
        /// device grids, this grid gets no AllowDrop and uses the default layout style.
        /// </summary>
        private void InitZoneGrid(UltraGrid grid)
        {
            System.Data.DataTable table = new DataTable();
            table.Columns.Add("DEVTYPE", typeof(string));
            table.Columns.Add("ZONEID", typeof(int));
            table.Columns.Add("ZONENAME", typeof(string));
            table.Columns.Add("DESCRIPTION", typeof(string));
            grid.DataSource = table;
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", // DEVTYPE
                                                             "Cmn_HiddenObject", "Cmn_Name",  "Cmn_Description"};
            // Hides DEVTYPE and ZONEID, leaving the name and description visible.
            GridControl.HideColumns(grid, 0, 0, 1);

            GridControl.SetLayout(grid);
        }

        /// <summary>
        /// The camera layout differs from the device grids: DEVICETYPE 0, DEVIDX 1, ITEMIDX 2,
        /// DVRNAME 3, ICON 4, BLFNAME 5, NAME 6, DESCRIPTION 7. The 'M' case of AddRowItemToPlan
        /// reads cells 1, 2, 6 and 7 by these positions, while the LiveView handler reads DEVIDX,
        /// ITEMIDX, ICON and NAME by name.
        /// </summary>
        private void InitCameraGrid(UltraGrid grid, bool blfColumnVisible)
        {
            grid.AllowDrop = true;
            System.Data.DataTable table = new DataTable();
            table.Columns.Add("DEVICETYPE", typeof(char));
            table.Columns.Add("DEVIDX", typeof(int));
            table.Columns.Add("ITEMIDX", typeof(int));
            table.Columns.Add("DVRNAME", typeof(string));
            table.Columns.Add("ICON", typeof(System.Drawing.Bitmap));
            table.Columns.Add("BLFNAME", typeof(string));
            table.Columns.Add("NAME", typeof(string));
            table.Columns.Add("DESCRIPTION", typeof(string));
            grid.DataSource = table;
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject",
                                                            "Cmn_HiddenObject", 
                                                            "Cmn_HiddenObject", 
                                                            "Cmn_HiddenObject", 
                                                            "Cmn_Blank",
                                                            "Cmn_BuildingFloor", "Cmn_Name", "Cmn_Description"};

            // ICON is column 4 here, not 6 as on the device grids.
            grid.DisplayLayout.Bands[0].Columns[4].Style = ColumnStyle.Image;
            grid.DisplayLayout.Bands[0].Columns[4].Width = 24;
            grid.DisplayLayout.Bands[0].Columns[4].LockedWidth = true;
            // DEVICETYPE, DEVIDX, ITEMIDX and DVRNAME are hidden in both branches; BLFNAME (column
            // 5) is hidden too when blfColumnVisible is false.
            if (blfColumnVisible)
            {
                GridControl.HideColumns(grid, 0, 0, 1, 2, 3);
            }
            else
            {
                GridControl.HideColumns(grid, 0, 0, 1, 2, 3, 5);
            }
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid, Jalrevio.Functions.Form.DisplayLayout.GridControl.GridStyle.TEXT_READONLY);
        }

        #endregion

        #region ContextMenu 초기화

        /// <summary>
        /// Each menu's Tag lists its item keys in item order, and each item's text is its key until
        /// Localize runs. The click handlers switch on the item's position, so inserting an item at
        /// the front would change what index 0 does.
        /// </summary>
        private void InitContextMenu()
        {
            ctmDeviceGrid.Tag = new string[] { "Cmn_Add" };
            ctmDeviceGrid.ShowImageMargin = false;
            ctmDeviceGrid.Items.Add("Cmn_Add");
            ctmDeviceGrid.ItemClicked += new ToolStripItemClickedEventHandler(ctmDeviceGrid_ItemClicked);
            // Hides the grid menu once it loses focus.
            ctmDeviceGrid.LostFocus += new EventHandler(ctmDeviceGrid_LostFocus);

            // ctmPlanItem is the menu given to non-camera items on the canvas, and its single
            // entry removes the selected items.
            ctmPlanItem.Tag = new string[] { "Cmn_Remove" };
            ctmPlanItem.ShowImageMargin = false;
            ctmPlanItem.Items.Add("Cmn_Remove");
            ctmPlanItem.ItemClicked += new ToolStripItemClickedEventHandler(ctmPlanItem_ItemClicked);

        }

        /// <summary>
        /// The camera menus have two entries each. ctmCameraGrid_ItemClicked treats index 0 as Add
        /// and index 1 as LiveView, and ctmPlanCameraItem_ItemClicked treats index 0 as Remove and
        /// index 1 as LiveView.
        /// </summary>
        private void InitCameraContextMenu()
        {
            ctmCameraGrid.Tag = new string[] { "Cmn_Add", "Cmn_LiveView" };
            ctmCameraGrid.Items.Add("Cmn_Add", SysResource.GetBitmapByName("tl_new.png"));
            ctmCameraGrid.Items.Add("Cmn_LiveView", SysResource.GetBitmapByName("camera.png"));
            ctmCameraGrid.ItemClicked += new ToolStripItemClickedEventHandler(ctmCameraGrid_ItemClicked);
            ctmCameraGrid.LostFocus += new EventHandler(ctmCameraGrid_LostFocus); // 포커스 상실

            ctmPlanCameraItem.Tag = new string[] { "Cmn_Remove", "Cmn_LiveView" };
            ctmPlanCameraItem.Items.Add("Cmn_Remove", SysResource.GetBitmapByName("tl_delete.png"));
            ctmPlanCameraItem.Items.Add("Cmn_LiveView", SysResource.GetBitmapByName("camera.png"));
            ctmPlanCameraItem.ItemClicked += new ToolStripItemClickedEventHandler(ctmPlanCameraItem_ItemClicked);
        }

        #endregion

        #region Localize

        /// <summary>
        /// Replaces the designer's English tab captions, and the key texts of the menus, with
        /// localized text, assigns tooltips, then calls the base form. The canvas toolbar tooltips
        /// are set by position 0 to 3, so they assume the toolbar order rectangle, ellipse,
        /// picture, foreground colour.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            // ControlPanes[0] is the pane that holds pnlDevices, the only control pane
            // InitializeComponent creates.
            this._DockManager.ControlPanes[0].Text = localizer.GetLocalizedForm("Cmn_Device");
            this.tabctrlDevice.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_Door");
            this.tabctrlDevice.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_Reader");
            this.tabctrlDevice.Tabs[2].Text = localizer.GetLocalizedForm("Cmn_Input");
            this.tabctrlDevice.Tabs[3].Text = localizer.GetLocalizedForm("Cmn_Output");
            this.tabctrlDevice.Tabs[4].Text = localizer.GetLocalizedForm("Cmn_Zone");
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridDoor);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridReader);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridInput);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridOutput);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridZone);
            this.tabctrlDevice.Tabs[5].Text = localizer.GetLocalizedForm("Cmn_Camera");
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridCamera);

            Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, ctmPlanCameraItem);
            this._tooltipMgr.SetUltraToolTip(gridCamera, ControlData.GetLocalizedToolTipInfo("Ctrl_gridPlanCamera"));
            Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, ctmCameraGrid);
            Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, ctmDeviceGrid);
            Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, ctmPlanItem);
            this._tooltipMgr.SetUltraToolTip(gridDoor, ControlData.GetLocalizedToolTipInfo("Ctrl_gridPlanDoor"));
            this._tooltipMgr.SetUltraToolTip(gridReader, ControlData.GetLocalizedToolTipInfo("Ctrl_gridPlanReader"));
            this._tooltipMgr.SetUltraToolTip(gridInput, ControlData.GetLocalizedToolTipInfo("Ctrl_gridPlanInput"));
            this._tooltipMgr.SetUltraToolTip(gridOutput, ControlData.GetLocalizedToolTipInfo("Ctrl_gridPlanOutput"));
            this._tooltipMgr.SetUltraToolTip(gridZone, ControlData.GetLocalizedToolTipInfo("Ctrl_gridPlanZone"));
            this._tooltipMgr.SetUltraToolTip(this._planCanvas, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPlanName"));
            this._planCanvas.toolbarsManager.Tools[0].SharedProps.ToolTipText = SysVariable.Localizer.GetLocalizedTooltip("Ctrl_ShapeRectangle");
            this._planCanvas.toolbarsManager.Tools[1].SharedProps.ToolTipText = SysVariable.Localizer.GetLocalizedTooltip("Ctrl_ShapeEllipse");
            this._planCanvas.toolbarsManager.Tools[2].SharedProps.ToolTipText = SysVariable.Localizer.GetLocalizedTooltip("Ctrl_ShapePicture");
            this._planCanvas.toolbarsManager.Tools[3].SharedProps.ToolTipText = SysVariable.Localizer.GetLocalizedTooltip("Ctrl_ShapeFgColor");
            base.Localize(localizer);
        }

        #endregion

        #region 데이터 채우기

        /// <summary>
        /// Loads the data into the grid through SetControlData, with DeviceGridMapper deciding how
        /// each source row becomes a grid row.
        /// </summary>
        private void FillDeviceGrid(UltraGrid grid, System.Data.DataTable data)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(grid, data, new DeviceGridMapper());
        }

        /// <summary>
        /// Copies rows by column name, so the order of the source columns does not matter. Every
        /// one of the ten names must exist in both tables, though: DataColumnCollection.IndexOf
        /// returns -1 for a missing name, and indexing a row with -1 throws.
        /// </summary>
        private class DeviceGridMapper : Jalrevio.Functions.Form.Data.GridControl.IGridDataMapper
        {
            public void Mapping(object target, object source)
            {
                DataTable targetTable = target as DataTable;
                DataTable sourceTable = source as DataTable;
                // Column positions are looked up once per call, not once per row.
                int targetIdxSITID = targetTable.Columns.IndexOf("SITID");
                int targetIdxLOPID = targetTable.Columns.IndexOf("LOPID");
                int targetIdxDEVID = targetTable.Columns.IndexOf("DEVID");
                int targetIdxDEVTYPE = targetTable.Columns.IndexOf("DEVTYPE");
                int targetIdxICON = targetTable.Columns.IndexOf("ICON");
                int targetIdxDEVIDX = targetTable.Columns.IndexOf("DEVIDX");
                int targetIdxITEMIDX = targetTable.Columns.IndexOf("ITEMIDX");
                int targetIdxNAME = targetTable.Columns.IndexOf("NAME");
                int targetIdxDESCRIPTION = targetTable.Columns.IndexOf("DESCRIPTION");
                int targetIdxBLFNAME = targetTable.Columns.IndexOf("BLFNAME");

                int idxSITID = sourceTable.Columns.IndexOf("SITID");
                int idxLOPID = sourceTable.Columns.IndexOf("LOPID");
                int idxDEVID = sourceTable.Columns.IndexOf("DEVID");
                int idxDEVTYPE = sourceTable.Columns.IndexOf("DEVTYPE");
                int idxICON = sourceTable.Columns.IndexOf("ICON");
                int idxDEVIDX = sourceTable.Columns.IndexOf("DEVIDX");
                int idxITEMIDX = sourceTable.Columns.IndexOf("ITEMIDX");
                int idxNAME = sourceTable.Columns.IndexOf("NAME");
                int idxDESCRIPTION = sourceTable.Columns.IndexOf("DESCRIPTION");
                int idxBLFNAME = sourceTable.Columns.IndexOf("BLFNAME");
                DataRow targetRow;
                foreach (DataRow sourceRow in sourceTable.Rows)
                {
                    targetRow = targetTable.NewRow();
                    targetRow[targetIdxSITID] = sourceRow[idxSITID];
                    targetRow[targetIdxLOPID] = sourceRow[idxLOPID];
                    targetRow[targetIdxDEVID] = sourceRow[idxDEVID];
                    targetRow[targetIdxDEVTYPE] = sourceRow[idxDEVTYPE];
                    // ICON passes through BytesToBitmap, so the Bitmap-typed ICON column gets a
                    // converted image rather than the raw source value.
                    targetRow[targetIdxICON] = Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(sourceRow[idxICON]);
                    targetRow[targetIdxDEVIDX] = sourceRow[idxDEVIDX];
                    targetRow[targetIdxITEMIDX] = sourceRow[idxITEMIDX];
                    targetRow[targetIdxNAME] = sourceRow[idxNAME];
                    targetRow[targetIdxDESCRIPTION] = sourceRow[idxDESCRIPTION];
                    targetRow[targetIdxBLFNAME] = sourceRow[idxBLFNAME];
                    targetTable.Rows.Add(targetRow);
                }
            }
        }

        /// <summary>
        /// Unlike the device and camera fills, no mapper is passed; the zone table has no icon
        /// column to convert.
        /// </summary>
        private void FillZoneGrid(UltraGrid grid, System.Data.DataTable data)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(grid, data);
        }

        /// <summary>
        /// Uses CameraGridMapper to copy the eight camera columns.
        /// </summary>
        private void FillCameraGrid(UltraGrid grid, System.Data.DataTable data)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(grid, data, new CameraGridMapper());
        }

        /// <summary>
        /// Same name-based copy as DeviceGridMapper, over the eight camera columns including
        /// DVRNAME. The source must therefore have a DEVICETYPE column rather than DEVTYPE.
        /// </summary>
        private class CameraGridMapper : Jalrevio.Functions.Form.Data.GridControl.IGridDataMapper
        {
            public void Mapping(object target, object source)
            {
                DataTable targetTable = target as DataTable;
                DataTable sourceTable = source as DataTable;
                int targetIdxDEVICETYPE = targetTable.Columns.IndexOf("DEVICETYPE");
                int targetIdxICON = targetTable.Columns.IndexOf("ICON");
                int targetIdxDEVIDX = targetTable.Columns.IndexOf("DEVIDX");
                int targetIdxITEMIDX = targetTable.Columns.IndexOf("ITEMIDX");
                int targetIdxNAME = targetTable.Columns.IndexOf("NAME");
                int targetIdxDESCRIPTION = targetTable.Columns.IndexOf("DESCRIPTION");
                int targetIdxBLFNAME = targetTable.Columns.IndexOf("BLFNAME");
                int targetIdxDVRNAME = targetTable.Columns.IndexOf("DVRNAME");

                int idxDEVICETYPE = sourceTable.Columns.IndexOf("DEVICETYPE");
                int idxICON = sourceTable.Columns.IndexOf("ICON");
                int idxDEVIDX = sourceTable.Columns.IndexOf("DEVIDX");
                int idxITEMIDX = sourceTable.Columns.IndexOf("ITEMIDX");
                int idxNAME = sourceTable.Columns.IndexOf("NAME");
                int idxDESCRIPTION = sourceTable.Columns.IndexOf("DESCRIPTION");
                int idxBLFNAME = sourceTable.Columns.IndexOf("BLFNAME");
                int idxDVRNAME = sourceTable.Columns.IndexOf("DVRNAME");
                DataRow targetRow;
                foreach (DataRow sourceRow in sourceTable.Rows)
                {
                    targetRow = targetTable.NewRow();
                    targetRow[targetIdxDEVICETYPE] = sourceRow[idxDEVICETYPE];
                    targetRow[targetIdxICON] = Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(sourceRow[idxICON]);
                    targetRow[targetIdxDEVIDX] = sourceRow[idxDEVIDX];
                    targetRow[targetIdxITEMIDX] = sourceRow[idxITEMIDX];
                    targetRow[targetIdxNAME] = sourceRow[idxNAME];
                    targetRow[targetIdxDESCRIPTION] = sourceRow[idxDESCRIPTION];
                    targetRow[targetIdxBLFNAME] = sourceRow[idxBLFNAME];
                    targetRow[targetIdxDVRNAME] = sourceRow[idxDVRNAME];
                    targetTable.Rows.Add(targetRow);
                }
            }
        }

        #endregion

        #region PlanItem 상태 설정(grid접근)

        /// <summary>
        /// Puts saved items back on the canvas and hides each one's grid row, so the same device
        /// cannot be placed twice. A device item is matched by DEVIDX and ITEMIDX in the grid for
        /// its type code, and a drawing with ZoneId above 0 by ZONEID in the zone grid. An item
        /// whose row is not found is left off the canvas entirely.
        /// </summary>
        private void SetPlanItem(PlanRegionType regionType, int planId, Jalrevio.Forms.Plan.PlanItemsCollection items)
        {
            // A caller passing an empty collection for an existing plan (planId not 0) gets the
            // stored items instead; a new plan with id 0 starts empty.
            if (items.Count == 0 && planId != 0)
                items = _setPlanDal.GetPlanItemData(regionType, planId);

            UltraGrid grid = null;
            System.Data.DataTable table = null;
            System.Data.DataRow[] searchRows = null;
            int readRow;
            foreach (Jalrevio.Forms.Plan.ItemBase item in items.Values)
            {
                if (item is Jalrevio.Forms.Plan.DeviceItemBase)
                {
                    Jalrevio.Forms.Plan.DeviceItemBase deviceItem = item as Jalrevio.Forms.Plan.DeviceItemBase;

                    // Under version 'P', camera items (type 'M') are matched in the camera grid;
                    // otherwise only the four device types are looked up.
                    if (SysVariable.APP_VERSION == 'P')
                    {
                        switch (deviceItem.DeviceTypeCode)
                        {
                            case 'D':
                                grid = this.gridDoor;
                                break;
                            case 'R':
                                grid = this.gridReader;
                                break;
                            case 'I':
                                grid = this.gridInput;
                                break;
                            case 'O':
                                grid = this.gridOutput;
                                break;
                            case 'M':
                                grid = this.gridCamera;
                                break;
                        }
                        table = grid.DataSource as System.Data.DataTable;
                        if (deviceItem.DeviceTypeCode == 'M')
                        {
                            // For example, DeviceIndex 3 and ItemIndex 1 give the filter DEVIDX=3
                            // AND ITEMIDX=1. Both branches build the same filter.
                            searchRows = table.Select(string.Format("DEVIDX={0} AND ITEMIDX={1}", deviceItem.DeviceIndex, deviceItem.ItemIndex));
                        }
                        else
                        {
                            searchRows = table.Select(string.Format("DEVIDX={0} AND ITEMIDX={1}", deviceItem.DeviceIndex, deviceItem.ItemIndex));
                        }
                    }
                    else
                    {
                        switch (deviceItem.DeviceTypeCode)
                        {
                            case 'D':
                                grid = this.gridDoor;
                                break;
                            case 'R':
                                grid = this.gridReader;
                                break;
                            case 'I':
                                grid = this.gridInput;
                                break;
                            case 'O':
                                grid = this.gridOutput;
                                break;
                        }
                        table = grid.DataSource as System.Data.DataTable;
                        searchRows = table.Select(string.Format("DEVIDX={0} AND ITEMIDX={1}", deviceItem.DeviceIndex, deviceItem.ItemIndex));
                    }

                    if (searchRows.Length > 0)
                    {
                        // Turns the DataRow's position in the table into a grid row position,
                        // which assumes the grid still lists rows in table order.
                        readRow = table.Rows.IndexOf(searchRows[0]);
                        AddRowItemToPlan(grid.Rows[readRow], deviceItem);
                    }
                }
                else if (item is Jalrevio.Forms.Plan.DrawingItemBase)
                {
                    Jalrevio.Forms.Plan.DrawingItemBase drawingItem = item as Jalrevio.Forms.Plan.DrawingItemBase;
                    // ZoneId above 0 marks a drawing tied to a zone row; 0 or below marks a plain
                    // drawing.
                    if (drawingItem.ZoneId > 0)
                    {
                        table = this.gridZone.DataSource as System.Data.DataTable;
                        searchRows = table.Select(string.Format("ZONEID={0}", drawingItem.ZoneId));
                        if (searchRows.Length > 0)
                        {
                            readRow = table.Rows.IndexOf(searchRows[0]);
                            AddRowItemToPlan(this.gridZone.Rows[readRow], drawingItem);
                        }
                    }
                    else
                    {
                        // Plain drawings have no grid row, so they go straight onto the canvas
                        // with no row to hide and no menu from this form.
                        this._planCanvas.Items.Add(drawingItem);
                    }
                }
            }
        }

        /// <summary>
        /// Places a row at the default spot (10,10) with a 30 by 30 size. Double-click and the
        /// context-menu Add use it, and the size matters only for zones.
        /// </summary>
        private void AddRowItemToPlan(UltraGridRow row)
        {
            this.AddRowItemToPlan(row, new PointF(10f, 10f), new SizeF(30f, 30f));
        }

        /// <summary>
        /// Used when replaying saved items: the item already exists, so only its menu, its place on
        /// the canvas and its row's state are set. The camera menu goes only to an item whose
        /// runtime type name is exactly CameraItem.
        /// </summary>
        private void AddRowItemToPlan(UltraGridRow row, Jalrevio.Forms.Plan.ItemBase existingItemInstance)
        {
            if (existingItemInstance.GetType().Name == "CameraItem") existingItemInstance.ContextMenuStrip = this.ctmPlanCameraItem;
            else existingItemInstance.ContextMenuStrip = this.ctmPlanItem;
            this._planCanvas.Items.Add(existingItemInstance);
            // Hiding, deselecting and deactivating the row takes it out of the list of devices
            // that can still be placed; _planCanvas_ItemRemoved reverses these three steps.
            row.Hidden = true;
            row.Selected = false;
            row.Activated = false;
        }

        /// <summary>
        /// Builds a new canvas item from a grid row, choosing its kind from the first character of
        /// cell 0 (DEVTYPE or DEVICETYPE), so cell 0 must hold a non-empty value. The new item gets
        /// its context menu from _planCanvas_ItemAdded, not here.
        /// </summary>
        private void AddRowItemToPlan(UltraGridRow row, PointF location, SizeF size)
        {
            switch (row.Cells[0].Value.ToString()[0])
            {
                case 'D':
                    // The five numbers come from cells 0, 1, 2, 4 and 5 (DEVTYPE, SITID, LOPID,
                    // DEVIDX, ITEMIDX); DEVID in cell 3 is not passed. The name is cell 8, the
                    // icon cell 6 and the description cell 9, and the reader, input and output
                    // cases use the same layout.
                    Jalrevio.Forms.Plan.DoorItem doorItem = new Jalrevio.Forms.Plan.DoorItem(Convert.ToInt32(row.Cells[0].Value), Convert.ToInt32(row.Cells[1].Value),
                    Convert.ToInt32(row.Cells[2].Value), Convert.ToInt32(row.Cells[4].Value), Convert.ToInt32(row.Cells[5].Value), Convert.ToString(row.Cells[8].Value),
                                                                     (Image)(row.Cells[6].Value as Bitmap), location);

                    doorItem.Description = Convert.ToString(row.Cells[9].Value);
                    this._planCanvas.Items.Add(doorItem);
                    isSave = true;
                    break;
                case 'R':
                    Jalrevio.Forms.Plan.ReaderItem readerItem = new Jalrevio.Forms.Plan.ReaderItem(Convert.ToInt32(row.Cells[0].Value), Convert.ToInt32(row.Cells[1].Value),
                   Convert.ToInt32(row.Cells[2].Value), Convert.ToInt32(row.Cells[4].Value), Convert.ToInt32(row.Cells[5].Value), Convert.ToString(row.Cells[8].Value),
                                                                    (Image)(row.Cells[6].Value as Bitmap), location);

                    readerItem.Description = Convert.ToString(row.Cells[9].Value);
                    this._planCanvas.Items.Add(readerItem);
                    isSave = true;
                    break;
                case 'I':
                    Jalrevio.Forms.Plan.InputItem inputItem = new Jalrevio.Forms.Plan.InputItem(Convert.ToInt32(row.Cells[0].Value), Convert.ToInt32(row.Cells[1].Value),
                   Convert.ToInt32(row.Cells[2].Value), Convert.ToInt32(row.Cells[4].Value), Convert.ToInt32(row.Cells[5].Value), Convert.ToString(row.Cells[8].Value),
                                                                     (Image)(row.Cells[6].Value as Bitmap), location);

                    inputItem.Description = Convert.ToString(row.Cells[9].Value);
                    this._planCanvas.Items.Add(inputItem);
                    isSave = true;
                    break;
                case 'O':
                    Jalrevio.Forms.Plan.OutputItem outputItem = new Jalrevio.Forms.Plan.OutputItem(Convert.ToInt32(row.Cells[0].Value), Convert.ToInt32(row.Cells[1].Value),
                    Convert.ToInt32(row.Cells[2].Value), Convert.ToInt32(row.Cells[4].Value), Convert.ToInt32(row.Cells[5].Value), Convert.ToString(row.Cells[8].Value),
                                                                    (Image)(row.Cells[6].Value as Bitmap), location);

                    outputItem.Description = Convert.ToString(row.Cells[9].Value);
                    this._planCanvas.Items.Add(outputItem);
                    isSave = true;
                    break;
                case 'M':
                    // Camera rows use the camera layout. The first two numbers are fixed at 0,
                    // DEVIDX (cell 1) fills both the third and the fourth, and ITEMIDX is cell 2.
                    // NAME is cell 6, DESCRIPTION is cell 7, and ICON is read by name.
                    Jalrevio.Forms.Plan.CameraItem cameraItem = new Jalrevio.Forms.Plan.CameraItem(Convert.ToInt32(0), Convert.ToInt32(0), Convert.ToInt32(row.Cells[1].Value),
                    Convert.ToInt32(row.Cells[1].Value), Convert.ToInt32(row.Cells[2].Value), Convert.ToString(row.Cells[6].Value),
                                                                    (Image)(row.Cells["ICON"].Value as Bitmap), location);

                    cameraItem.Description = Convert.ToString(row.Cells[7].Value);
                    this._planCanvas.Items.Add(cameraItem);
                    isSave = true;
                    break;
                case 'Z':
                    // A zone becomes a rectangle of the given size at the given location, drawn in
                    // the canvas's current line colour. For example, a drop whose point maps to
                    // (180,150) arrives here as location (165,135) with size 30 by 30.
                    Jalrevio.Forms.Plan.RectangleItem zone = new RectangleItem(location,
                                                                            size, this._planCanvas.LineColor);
                    zone.ZoneId = Convert.ToInt32(row.Cells[1].Value);
                    zone.Text = Convert.ToString(row.Cells[2].Value);
                    zone.Description = Convert.ToString(row.Cells[3].Value);
                    this._planCanvas.Items.Add(zone);
                    isSave = true;
                    break;
            }

            // Runs for every type code, including one that matched no case and added nothing.
            row.Hidden = true;
            row.Selected = false;
            row.Activated = false;
        }
        #endregion

        #region SetPlanForm_Closing
        private bool isSave = false;
        /// <summary>
        /// Set only by the Save action; while it is true, OnClosing closes without asking.
        /// </summary>
        private bool isSave_Exit = false;
        /// <summary>
        /// Every close except Save asks the Qst_Exit_Map question. Only a No answer cancels, so any
        /// other result lets the form close.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!isSave_Exit)
            {
                StarMessage star = SysVariable.Localizer.GetLocalizableMessage("Qst_Exit_Map");

                DialogResult blfResult = StarMessageBox.Show(star);
                if (blfResult == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            // Under Mono a dialog shown over an MDI child is owned by the main window instead.
            RegPlanForm owner = this.Owner as RegPlanForm;
            // A RegPlanForm owner gets the size even when the close was cancelled above.
            if (owner != null) owner.SizeOfSetPlanForm = this.Size;
        }
        #endregion

        #region Event 처리

        #region SetPlanForm
        /// <summary>
        /// 사용자 정의 툴을 처리한다.
        /// </summary>
        /// <param name="e">이벤트 데이터</param>
        private ActionResult SetPlanForm_CustomToolAction(Jalrevio.Enterprise.Action.ActionArgs e)
        {
            // Returns null for every action, including Save.
            switch (e.ActionId)
            {
                case TOOLKEY_SAVE:
                    // The flag is set before the dialog result (which closes the dialog under Mono)
                    // and Close, so that OnClosing skips the exit question.
                    isSave_Exit = true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
            }

            return null;
        }
        #endregion //SetPlanForm

        #region ContextMenu

        /// <summary>
        /// Index 0 (Add) places every selected row of the grid on the active tab. Tabs 0 to 3 map
        /// to the door, reader, input and output grids, and no other tab gets a grid. MouseUp
        /// leaves only the right-clicked row selected before it shows this menu, so normally one
        /// row is added.
        /// </summary>
        private void ctmDeviceGrid_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int itemIndex = this.ctmDeviceGrid.Items.IndexOf(e.ClickedItem);
            switch (itemIndex)
            {
                case 0:
                    UltraGrid grid = null;
                    int tabIndex = this.tabctrlDevice.ActiveTab.Index;
                    switch (tabIndex)
                    {
                        case 0:
                            grid = this.gridDoor;
                            break;
                        case 1:
                            grid = this.gridReader;
                            break;
                        case 2:
                            grid = this.gridInput;
                            break;
                        case 3:
                            grid = this.gridOutput;
                            break;
                    }
                    foreach (UltraGridRow row in grid.Selected.Rows)
                    {
                        this.AddRowItemToPlan(row);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles the camera grid's menu. Add works like the device grid's Add with tab 5 mapped
        /// to the camera grid, and LiveView opens at most one live window per camera.
        /// </summary>
        private void ctmCameraGrid_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int itemIndex = this.ctmCameraGrid.Items.IndexOf(e.ClickedItem);
            switch (itemIndex)
            {
                case 0:
                    UltraGrid grid = null;
                    int tabIndex = this.tabctrlDevice.ActiveTab.Index;
                    switch (tabIndex)
                    {
                        case 0:
                            grid = this.gridDoor;
                            break;
                        case 1:
                            grid = this.gridReader;
                            break;
                        case 2:
                            grid = this.gridInput;
                            break;
                        case 3:
                            grid = this.gridOutput;
                            break;
                        case 5:
                            grid = this.gridCamera;
                            break;
                    }
                    foreach (UltraGridRow row in grid.Selected.Rows)
                    {
                        this.AddRowItemToPlan(row);
                    }
                    break;
                case 1:
                    // LiveView acts on the first selected camera row. A DEVIDX with no entry in
                    // the DVR connection table ends the click silently, while a known but
                    // disconnected one hides the menu and shows a warning.
                    if (!SysVariable.DVRConnectionManager._Connections.ContainsKey(Func.ConvInt(this.gridCamera.Selected.Rows[0].Cells["DEVIDX"].Value))) return;
                    if (!SysVariable.DVRConnectionManager._Connections[Func.ConvInt(this.gridCamera.Selected.Rows[0].Cells["DEVIDX"].Value)].IsConnect)
                    {
                        ctmCameraGrid.Hide();
                        StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_NotConnection_CameraDVR"));
                        return;
                    }

                    int idx = Jalrevio.Functions.Func.ConvInt(this.gridCamera.Selected.Rows[0].Cells["DEVIDX"].Value);
                    int itm = Jalrevio.Functions.Func.ConvInt(this.gridCamera.Selected.Rows[0].Cells["ITEMIDX"].Value);
                    // An open live window for the same camera is looked up by the key
                    // "DEVIDX|ITEMIDX" among this form's owned forms, e.g. "7|2" for DEVIDX 7 and
                    // ITEMIDX 2. If one exists it is restored and brought forward instead of
                    // opening another.
                    System.Windows.Forms.Form sform = Jalrevio.Functions.Func.FindModalessForm(this.OwnedForms, "TestLiveView", String.Concat(idx, "|", itm));
                    if (sform != null)
                    {
                        sform.WindowState = FormWindowState.Normal;
                        sform.BringToFront();
                        return;
                    }
                    TestLiveView ip_cctvview = new TestLiveView(idx, itm);
                    // The ImageList holds whichever icon is chosen at 16 by 16 before it becomes
                    // the window icon.
                    ImageList lstimage = new ImageList();
                    lstimage.ImageSize = new Size(16, 16);
                    try
                    {
                        // A row with no icon, or any failure while adding the icon, falls back to
                        // the mn_regcamera.png bitmap.
                        if (this.gridCamera.Selected.Rows[0].Cells["ICON"].Value != DBNull.Value)
                        {
                            lstimage.Images.Add(this.gridCamera.Selected.Rows[0].Cells["ICON"].Value as Bitmap);
                        }
                        else
                        {
                            lstimage.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));
                        }
                    }
                    catch
                    {
                        lstimage.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));
                    }

                    // The bitmap taken from the list is disposed once converted to an icon, and
                    // the list itself right after.
                    using (Bitmap iconBitmap = lstimage.Images[0] as Bitmap)
                    {
                        ip_cctvview.Icon = SysResource.GetIconFromBitmap(iconBitmap);
                    }
                    lstimage.Dispose();
                    // Tag gets the same DEVIDX|ITEMIDX text that was looked up above, and
                    // Show(this) adds the window to OwnedForms, so the next LiveView on this
                    // camera finds it.
                    ip_cctvview.Tag = idx + "|" + itm;
                    ip_cctvview.Text = Func.ConvStr(this.gridCamera.Selected.Rows[0].Cells["NAME"].Value);
                    ip_cctvview.Show(this);
                    break;
            }
        }

        /// <summary>
        /// Remove deletes every selected canvas item. Walking from the last index keeps each index
        /// valid even if a removal also drops the item from SelectedItems. The grid rows come back
        /// through _planCanvas_ItemRemoved when the canvas reports the removal.
        /// </summary>
        private void ctmPlanItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int itemIndex = this.ctmPlanItem.Items.IndexOf(e.ClickedItem);
            switch (itemIndex)
            {
                case 0:
                    for (int idx = this._planCanvas.SelectedItems.Count - 1; idx >= 0; idx--)
                    {
                        this._planCanvas.Items.Remove(this._planCanvas.SelectedItems[idx]);
                    }
                    break;
            }
        }

        /// <summary>
        /// camItem comes from the first selected item before the switch, and it is what LiveView
        /// and the rotation entries act on.
        /// </summary>
        private void ctmPlanCameraItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Jalrevio.Forms.Plan.CameraItem camItem = this._planCanvas.SelectedItems[0] as Jalrevio.Forms.Plan.CameraItem;
            switch (ctmPlanCameraItem.Items.IndexOf(e.ClickedItem))
            {
                case 0: // Remove
                    // 선택항목 Plan에서 제거 및 테이블로 데이터 리턴
                    for (int removeIdx = this._planCanvas.SelectedItems.Count - 1; removeIdx >= 0; removeIdx--)
                    {
                        this._planCanvas.Items.Remove(this._planCanvas.SelectedItems[removeIdx]);
                    }
                    break;
                case 1: // LiveView
                    {
                        int idx = camItem.DeviceIndex;
                        // Same connection checks as the grid LiveView, keyed by the item's
                        // DeviceIndex; both early returns skip the selection clearing at the end.
                        if (!SysVariable.DVRConnectionManager._Connections.ContainsKey(idx)) return;
                        if (!SysVariable.DVRConnectionManager._Connections[idx].IsConnect)
                        {
                            ctmPlanCameraItem.Hide();
                            StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_NotConnection_CameraDVR"));
                            return;
                        }

                        int itm = camItem.ItemIndex;
                        System.Windows.Forms.Form sform = Jalrevio.Functions.Func.FindModalessForm(this.OwnedForms, "TestLiveView", String.Concat(idx, "|", itm));
                        if (sform != null)
                        {
                            sform.WindowState = FormWindowState.Normal;
                            sform.BringToFront();
                            // This is break rather than return, so the selection is still cleared
                            // after an existing window is raised.
                            break;
                        }
                        TestLiveView ip_cctvview = new TestLiveView(idx, itm);
                        ImageList lstimage = new ImageList();
                        lstimage.ImageSize = new Size(16, 16);
                        try
                        {
                            if (camItem.cameraIcon != null)
                            {
                                lstimage.Images.Add(camItem.cameraIcon);
                            }
                            else
                            {
                                lstimage.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));
                            }
                        }
                        catch
                        {
                            lstimage.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));
                        }

                        using (Bitmap iconBitmap = lstimage.Images[0] as Bitmap)
                        {
                            ip_cctvview.Icon = SysResource.GetIconFromBitmap(iconBitmap);
                        }
                        lstimage.Dispose();
                        ip_cctvview.Tag = idx + "|" + itm;
                        ip_cctvview.Text = camItem.Text;
                        ip_cctvview.Show(this);
                        break;
                    }
                // The rotation entries set the angle in 45-degree steps from position 3, as angle
                // = (position − 3) × 45; position 6 gives 135. Visible is switched off and on
                // again after each change.
                case 3:
                    camItem.Rotation = 0;
                    camItem.Visible = false;
                    camItem.Visible = true;
                    break;
                case 4:
                    camItem.Rotation = 45;
                    camItem.Visible = false;
                    camItem.Visible = true;
                    break;
                case 5:
                    camItem.Rotation = 90;
                    camItem.Visible = false;
                    camItem.Visible = true;
                    break;
                case 6:
                    camItem.Rotation = 135;
                    camItem.Visible = false;
                    camItem.Visible = true;
                    break;
                case 7:
                    camItem.Rotation = 180;
                    camItem.Visible = false;
                    camItem.Visible = true;
                    break;
                case 8:
                    camItem.Rotation = 225;
                    camItem.Visible = false;
                    camItem.Visible = true;
                    break;
                case 9:
                    camItem.Rotation = 270;
                    camItem.Visible = false;
                    camItem.Visible = true;
                    break;
                case 10:
                    camItem.Rotation = 315;
                    camItem.Visible = false;
                    camItem.Visible = true;
                    break;
            }
            // Plan에서 해당 카메라 선택 해제
            this._planCanvas.SelectedItems.Clear();
        }



        #endregion //ContextMenu

        #region DeviceGrid

        /// <summary>
        /// Double-clicking a row places it at the default position through AddRowItemToPlan(row).
        /// </summary>
        private void gridDevice_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            this.AddRowItemToPlan(e.Row);
        }

        /// <summary>
        /// Starts a drag when the button went down on a row and the mouse then moves while rows are
        /// selected. The drag data is the grid itself, not a row, and the canvas drop handler takes
        /// the grid's first selected row. DoDragDrop returns only when the drag ends.
        /// </summary>
        private void gridDoor_MouseMove(object sender, MouseEventArgs e)
        {
            UltraGrid grid = sender as UltraGrid;
            if (grid.Selected.Rows.Count > 0 && this._isMouseDownEntry && !_isDraggingEntry)
            {
                grid.DoDragDrop(grid, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Only a left press where GetRowAtPoint finds a row arms the drag; a press anywhere else
        /// leaves the flag as it was.
        /// </summary>
        private void gridDevice_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                UltraGridRow row = Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint(sender as UltraGrid);
                if (row != null)
                {
                    this._isMouseDownEntry = true;
                }
            }
        }

        /// <summary>
        /// A right click makes the row under the cursor the only selected and active row. It then
        /// shows the camera menu for gridCamera and the device menu for any other grid. Every
        /// button release that gets past the row check clears both drag flags.
        /// </summary>
        private void gridDevice_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UltraGrid grid = sender as UltraGrid;
                UltraGridRow ultraGridRow = Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint(grid);
                // Right-clicking where no row is found returns before the flags are cleared.
                if (ultraGridRow == null) return;
                grid.Selected.Rows.Clear();
                grid.ActiveRow = ultraGridRow;
                grid.Selected.Rows.Add(ultraGridRow);
                if (ultraGridRow != null && grid.Selected.Rows.Contains(ultraGridRow))
                {
                    // Camera 는 따로 팝업 처리
                    if ((sender as UltraGrid).Name == "gridCamera")
                    {
                        this.ctmCameraGrid.Show(grid, e.Location);
                        this.ctmCameraGrid.Capture = true;
                        this.ctmCameraGrid.Capture = false;
                    }
                    else
                    {
                        this.ctmDeviceGrid.Show(grid, e.Location);
                        this.ctmDeviceGrid.Capture = true;
                        this.ctmDeviceGrid.Capture = false;
                    }
                }
            }
            _isMouseDownEntry = false;
            _isDraggingEntry = false;
        }

        /// <summary>
        /// Fires on grids that allow drops, which are the device and camera grids, including the
        /// one the drag began in. Clearing the flags here means that after DoDragDrop returns,
        /// further mouse moves do not start another drag without a new press.
        /// </summary>
        private void gridDevice_DragEnter(object sender, DragEventArgs e)
        {
            _isMouseDownEntry = false;
            _isDraggingEntry = false;
        }
        #endregion

        #region PlanCanvas

        /// <summary>
        /// Accepts a drag only when its data carries an UltraGrid with at least one row, which is
        /// what the grid MouseMove handler puts there; any other data gets no drop effect.
        /// </summary>
        private void _planCanvas_DragEnter(object sender, DragEventArgs e)
        {
            UltraGrid sourceGrid = (UltraGrid)e.Data.GetData(typeof(UltraGrid));
            if (sourceGrid != null && sourceGrid.Rows.Count > 0)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Repeats the DragEnter test on every move, so the effect stays Move for grid data.
        /// </summary>
        private void _planCanvas_DragOver(object sender, DragEventArgs e)
        {
            UltraGrid sourceGrid = (UltraGrid)e.Data.GetData(typeof(UltraGrid));
            if (sourceGrid != null && sourceGrid.Rows.Count > 0)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Turns the drop point into image coordinates and places the grid's first selected row
        /// there, with a 30 by 30 box centred on the point. An axis where the image fits inside the
        /// canvas is treated as centred, so half the spare space is subtracted (plus 20 on X). An
        /// axis where the image is larger is scaled by image size over canvas size instead.
        /// PlanImage's size is read, so the canvas must hold an image.
        /// </summary>
        private void _planCanvas_DragDrop(object sender, DragEventArgs e)
        {
            UltraGrid sourceGrid = (UltraGrid)e.Data.GetData(typeof(UltraGrid));

            float widthWeight = 1f;
            float heightWeight = 1f;
            float realBoxWidth = this._planCanvas.Width; //PlanPanel
            float realBoxHeight = this._planCanvas.Height; //PlanPanel
            float realPlanWidth = this._planCanvas.PlanImage.Width;
            float realPlanHeight = this._planCanvas.PlanImage.Height;
            Point viewerClientPos = this._planCanvas.PointToClient(new Point(e.X, e.Y));
            // Example: canvas 684 by 493, image 400 by 300, drop at client point (342, 246). Then
            // left = 342 − 142 − 20 = 180 and top = 246 − 96.5 = 149.5, and both weights stay 1.
            float positionLeft = viewerClientPos.X - ((realBoxWidth - realPlanWidth) / 2f) - 20f; //  SET MAPPANEL 수직 스크롤바 너비 20F
            float positionTop = viewerClientPos.Y - ((realBoxHeight - realPlanHeight) / 2f);
            if (realPlanWidth > realBoxWidth)
            {
                // Example: an image 1368 wide on a 684-wide canvas gives a weight of 2, so client
                // X 300 maps to (300 − 25) × 2 = 550.
                widthWeight = realPlanWidth / realBoxWidth;
                positionLeft = viewerClientPos.X - 25f; //  Map 및 스크롤바 너비만큼 증가
            }

            if (realPlanHeight > realBoxHeight)
            {
                heightWeight = realPlanHeight / realBoxHeight;
                positionTop = viewerClientPos.Y;
            }

            float locX = positionLeft * widthWeight;
            float locY = positionTop * heightWeight;
            // Only points strictly inside the image are placed, and others are dropped silently.
            // With the first example the item's corner goes to (165, 134.5).
            if (locX > 0 && locY > 0 && locX < realPlanWidth && locY < realPlanHeight)
            {
                this.AddRowItemToPlan(sourceGrid.Selected.Rows[0], new PointF(locX - 15f, locY - 15f), new SizeF(30f, 30f));
            }

            // The flags are cleared whether or not the drop placed anything.
            this._isMouseDownEntry = false;
            this._isDraggingEntry = false;
        }
        #endregion

        #region Tools


        /// <summary>
        /// Hides the device grid menu when it loses focus.
        /// </summary>
        private void ctmDeviceGrid_LostFocus(object sender, EventArgs e)
        {
            this.ctmDeviceGrid.Hide();
        }
        /// <summary>
        /// Hides the camera grid menu when it loses focus.
        /// </summary>
        private void ctmCameraGrid_LostFocus(object sender, EventArgs e)
        {
            this.ctmCameraGrid.Hide();
        }

        /// <summary>
        /// Undoes AddRowItemToPlan for each removed item: it finds the grid row the way SetPlanItem
        /// does, then shows, deselects and activates it again. Camera items ('M') are looked up in
        /// the camera grid here for every version. A drawing with no zone searches for ZONEID=0 and
        /// changes nothing unless such a row exists.
        /// </summary>
        private void _planCanvas_ItemRemoved(object sender, PlanItemEventArgs e)
        {
            
            foreach (Jalrevio.Forms.Plan.ItemBase item in e.Items)
            {
                if (item is Jalrevio.Forms.Plan.DeviceItemBase)
                {
                    Jalrevio.Forms.Plan.DeviceItemBase deviceItem = item as Jalrevio.Forms.Plan.DeviceItemBase;
                    UltraGrid grid = null;
                    switch (deviceItem.DeviceTypeCode)
                    {
                        case 'D':
                            grid = this.gridDoor;
                            break;
                        case 'R':
                            grid = this.gridReader;
                            break;
                        case 'I':
                            grid = this.gridInput;
                            break;
                        case 'O':
                            grid = this.gridOutput;
                            break;
                        case 'M':
                            grid = this.gridCamera;
                            break;
                    }
                    System.Data.DataTable table = grid.DataSource as System.Data.DataTable;

                    System.Data.DataRow[] searchRows;

                    if (deviceItem.DeviceTypeCode == 'M')
                    {
                        searchRows = table.Select(string.Format("DEVIDX={0} AND ITEMIDX={1}", deviceItem.DeviceIndex, deviceItem.ItemIndex));
                    }
                    else
                    {
                        searchRows = table.Select(string.Format("DEVIDX={0} AND ITEMIDX={1}", deviceItem.DeviceIndex, deviceItem.ItemIndex));
                    }

                    if (searchRows.Length > 0)
                    {
                        // Same table-to-grid index conversion as in SetPlanItem, so it relies on
                        // the grid still listing rows in table order.
                        int readRow = table.Rows.IndexOf(searchRows[0]);
                        grid.Rows[readRow].Selected = false;
                        grid.Rows[readRow].Hidden = false;
                        grid.Rows[readRow].Activated = true;
                    }
                }
                else if (item is Jalrevio.Forms.Plan.DrawingItemBase)
                {
                    Jalrevio.Forms.Plan.DrawingItemBase drawingItem = item as Jalrevio.Forms.Plan.DrawingItemBase;

                    System.Data.DataTable table = this.gridZone.DataSource as System.Data.DataTable;
                    System.Data.DataRow[] searchRows = table.Select(string.Format("ZONEID={0}", drawingItem.ZoneId));
                    if (searchRows.Length > 0)
                    {
                        int readRow = table.Rows.IndexOf(searchRows[0]);
                        this.gridZone.Rows[readRow].Selected = false;
                        this.gridZone.Rows[readRow].Hidden = false;
                        this.gridZone.Rows[readRow].Activated = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a newly added item its context menu: the camera menu when its runtime type name is
        /// exactly CameraItem, otherwise the general one. Only the first item carried by the event
        /// is handled.
        /// </summary>
        private void _planCanvas_ItemAdded(object sender, PlanItemEventArgs e)
        {
            if (e.Items[0].GetType().Name == "CameraItem") e.Items[0].ContextMenuStrip = this.ctmPlanCameraItem;
            else e.Items[0].ContextMenuStrip = this.ctmPlanItem;
        }

        /// <summary>
        /// Read by the caller after a Save close; it returns whatever the canvas's Items property
        /// returns.
        /// </summary>
        public Jalrevio.Forms.Plan.PlanItemsCollection PlanItems
        {
            get
            {
                return this._planCanvas.Items;
            }
        }

        #endregion //Tools

        #endregion //Event 처리

        #endregion //Method
    }
}
