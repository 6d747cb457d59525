namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    using Infragistics.Win.UltraWinGrid;
    using Jalrevio.Enterprise.BaseForms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Jalrevio.Forms.StarControls;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinTree;
    using Jalrevio.Forms.Plan;

    partial class IntegratedMonitoringForm : BaseChildForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntegratedMonitoringForm));
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode4 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane topDockArea = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("2935fdaa-2bd9-43a8-86ac-b3ad482d3027"));
            Infragistics.Win.UltraWinDock.DockableControlPane _DockableWindow_0 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("aa48ee1f-c1a5-4029-8d48-74ce0df0ecf8"), new System.Guid("0d5c7386-b535-454a-90fa-b7db09b73b41"), -1, new System.Guid("2935fdaa-2bd9-43a8-86ac-b3ad482d3027"), 0);
            Infragistics.Win.UltraWinDock.DockableControlPane _DockableWindow_1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("af20eb9d-482a-4ef8-884b-2fb697fbb47f"), new System.Guid("e139bd1a-26a3-4fa1-80f2-f6956ec1f420"), -1, new System.Guid("2935fdaa-2bd9-43a8-86ac-b3ad482d3027"), 0);
            Infragistics.Win.UltraWinDock.DockableControlPane _DockableWindow_5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("b7e3f5ee-c420-4dc1-bb56-31e1a1fc4e70"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("2935fdaa-2bd9-43a8-86ac-b3ad482d3027"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane docAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("0d5c7386-b535-454a-90fa-b7db09b73b41"));
            Infragistics.Win.UltraWinDock.DockAreaPane docAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("e139bd1a-26a3-4fa1-80f2-f6956ec1f420"));
            Infragistics.Win.UltraWinDock.DockAreaPane docAreaPane3 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("f75b545e-05f6-442f-a7ad-aa5c92c7783d"));
            Infragistics.Win.UltraWinDock.DockableControlPane _DockableWindow_3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("82341961-5a60-4cfa-8385-40be801daa46"), new System.Guid("487c1031-4f95-44c7-9daf-09a355f43463"), -1, new System.Guid("f75b545e-05f6-442f-a7ad-aa5c92c7783d"), 0);
            Infragistics.Win.UltraWinDock.DockableControlPane _DockableWindow_4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("de15b404-909d-40c4-b49e-8425e7f7484f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f75b545e-05f6-442f-a7ad-aa5c92c7783d"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane bottomDockArea_1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("e3f58d5f-3d0a-4651-86f4-e691e3862785"));
            Infragistics.Win.UltraWinDock.DockableControlPane _DockableWindow_2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("9630f030-6117-4f2d-8995-d878fa7959a5"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e3f58d5f-3d0a-4651-86f4-e691e3862785"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane floatAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("487c1031-4f95-44c7-9daf-09a355f43463"));
            this.gridNormalEvent = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridAlarmEvent = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridApplicationEvent = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlCamera = new System.Windows.Forms.Panel();
            this.ultraTabStripControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tvCamera = new Infragistics.Win.UltraWinTree.UltraTree();
            this.pnlPlan = new System.Windows.Forms.Panel();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.gridPlanList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlAdditionalInfo = new System.Windows.Forms.Panel();
            this.tabctrlCardholderData = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.tabSharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ctmCardholder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblChdStatusValue = new Jalrevio.Forms.StarControls.Titler();
            this.pbxChdPhoto = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlChdVehicleType = new System.Windows.Forms.Panel();
            this.lblChdVehicleTypeValue = new System.Windows.Forms.Label();
            this.lblChdVehicleType = new System.Windows.Forms.Label();
            this.pnlChdPhoneCompany = new System.Windows.Forms.Panel();
            this.lblChdPhoneCompanyValue = new System.Windows.Forms.Label();
            this.lblChdPhoneCompany = new System.Windows.Forms.Label();
            this.pnlChdDriverLicense = new System.Windows.Forms.Panel();
            this.lblChdDriverLicenseValue = new System.Windows.Forms.Label();
            this.lblChdDriverLicense = new System.Windows.Forms.Label();
            this.pnlChdPhoneHome = new System.Windows.Forms.Panel();
            this.lblChdPhoneHomeValue = new System.Windows.Forms.Label();
            this.lblChdPhoneHome = new System.Windows.Forms.Label();
            this.lblEventTime = new System.Windows.Forms.Label();
            this.lblChdLocationValue = new System.Windows.Forms.Label();
            this.lblChdNameValue = new System.Windows.Forms.Label();
            this.pnlChdPlateNumber = new System.Windows.Forms.Panel();
            this.lblChdPlateNumberValue = new System.Windows.Forms.Label();
            this.lblChdPlateNumber = new System.Windows.Forms.Label();
            this.pnlChdMobile = new System.Windows.Forms.Panel();
            this.lblChdPhoneMobileValue = new System.Windows.Forms.Label();
            this.lblChdPhoneMobile = new System.Windows.Forms.Label();
            this.pnlChdNationality = new System.Windows.Forms.Panel();
            this.lblChdNationalityValue = new System.Windows.Forms.Label();
            this.lblChdNationality = new System.Windows.Forms.Label();
            this.pnlChdEmail = new System.Windows.Forms.Panel();
            this.lblChdEmailValue = new System.Windows.Forms.Label();
            this.lblChdEmail = new System.Windows.Forms.Label();
            this.pnlChdCardNumber = new System.Windows.Forms.Panel();
            this.lblChdNumberValue = new System.Windows.Forms.Label();
            this.lblChdNumber = new System.Windows.Forms.Label();
            this.pnlChdCardType = new System.Windows.Forms.Panel();
            this.lblChdCardTypeValue = new System.Windows.Forms.Label();
            this.lblChdCardType = new System.Windows.Forms.Label();
            this.pnlChdPosition = new System.Windows.Forms.Panel();
            this.lblChdPositionValue = new System.Windows.Forms.Label();
            this.lblChdPosition = new System.Windows.Forms.Label();
            this.pnlChdJuminNo = new System.Windows.Forms.Panel();
            this.lblChdJuminNoValue = new System.Windows.Forms.Label();
            this.lblChdJuminNo = new System.Windows.Forms.Label();
            this.pnlChdTitle = new System.Windows.Forms.Panel();
            this.lblChdTitleValue = new System.Windows.Forms.Label();
            this.lblChdTitle = new System.Windows.Forms.Label();
            this.pnlChdCardMode = new System.Windows.Forms.Panel();
            this.lblChdCardModeValue = new System.Windows.Forms.Label();
            this.lblChdCardMode = new System.Windows.Forms.Label();
            this.pnlChdDepartment = new System.Windows.Forms.Panel();
            this.lblChdDepartmentValue = new System.Windows.Forms.Label();
            this.lblChdDepartment = new System.Windows.Forms.Label();
            this.pnlChdCompany = new System.Windows.Forms.Panel();
            this.lblChdCompanyValue = new System.Windows.Forms.Label();
            this.lblChdCompany = new System.Windows.Forms.Label();
            this._dockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._BaseChildFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BaseChildFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BaseChildFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BaseChildFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BaseChildFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea5 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.ctmAppEvtGridColumn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmArmEvtGridColumn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmNorEvtGridColumn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._planCanvas = new PlanCanvas();
            this.ctmArmEvtGridRow = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.windowDockingArea4 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow6 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.windowDockingArea7 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNormalEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlarmEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridApplicationEvent)).BeginInit();
            this.pnlCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl2)).BeginInit();
            this.ultraTabStripControl2.SuspendLayout();
            this.ultraTabSharedControlsPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvCamera)).BeginInit();
            this.pnlPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).BeginInit();
            this.ultraTabStripControl1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlanList)).BeginInit();
            this.pnlAdditionalInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlCardholderData)).BeginInit();
            this.tabctrlCardholderData.SuspendLayout();
            this.tabSharedControlsPage.SuspendLayout();
            this.pnlChdVehicleType.SuspendLayout();
            this.pnlChdPhoneCompany.SuspendLayout();
            this.pnlChdDriverLicense.SuspendLayout();
            this.pnlChdPhoneHome.SuspendLayout();
            this.pnlChdPlateNumber.SuspendLayout();
            this.pnlChdMobile.SuspendLayout();
            this.pnlChdNationality.SuspendLayout();
            this.pnlChdEmail.SuspendLayout();
            this.pnlChdCardNumber.SuspendLayout();
            this.pnlChdCardType.SuspendLayout();
            this.pnlChdPosition.SuspendLayout();
            this.pnlChdJuminNo.SuspendLayout();
            this.pnlChdTitle.SuspendLayout();
            this.pnlChdCardMode.SuspendLayout();
            this.pnlChdDepartment.SuspendLayout();
            this.pnlChdCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dockManager)).BeginInit();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.windowDockingArea1.SuspendLayout();
            this.windowDockingArea4.SuspendLayout();
            this.dockableWindow5.SuspendLayout();
            this.dockableWindow6.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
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
            this._pnlBase.Size = new System.Drawing.Size(511, 480);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(471, 45);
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
            this.tabctrlBase.Size = new System.Drawing.Size(511, 480);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // gridNormalEvent
            // 
            this.gridNormalEvent.Location = new System.Drawing.Point(0, 18);
            this.gridNormalEvent.Name = "gridNormalEvent";
            this.gridNormalEvent.Size = new System.Drawing.Size(970, 132);
            this.gridNormalEvent.TabIndex = 36;
            this.gridNormalEvent.Text = "gridNormalEvent";
            this.gridNormalEvent.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridNormalEvent_AfterRowInsert);
            this.gridNormalEvent.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // gridAlarmEvent
            // 
            this.gridAlarmEvent.Location = new System.Drawing.Point(0, 18);
            this.gridAlarmEvent.Name = "gridAlarmEvent";
            this.gridAlarmEvent.Size = new System.Drawing.Size(978, 132);
            this.gridAlarmEvent.TabIndex = 35;
            this.gridAlarmEvent.Text = "gridAlarmEvent";
            this.gridAlarmEvent.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridAlarmEvent_AfterRowInsert);
            // 
            // gridApplicationEvent
            // 
            this.gridApplicationEvent.Location = new System.Drawing.Point(0, 18);
            this.gridApplicationEvent.Name = "gridApplicationEvent";
            this.gridApplicationEvent.Size = new System.Drawing.Size(970, 132);
            this.gridApplicationEvent.TabIndex = 37;
            this.gridApplicationEvent.Text = "gridApplicationEvent";
            this.gridApplicationEvent.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridApplicationEvent_AfterRowInsert);
            // 
            // pnlCamera
            // 
            this.pnlCamera.Controls.Add(this.ultraTabStripControl2);
            this.pnlCamera.Location = new System.Drawing.Point(0, 18);
            this.pnlCamera.Name = "pnlCamera";
            this.pnlCamera.Size = new System.Drawing.Size(216, 438);
            this.pnlCamera.TabIndex = 45;
            // 
            // ultraTabStripControl2
            // 
            this.ultraTabStripControl2.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabStripControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabStripControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabStripControl2.Name = "ultraTabStripControl2";
            this.ultraTabStripControl2.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tvCamera});
            this.ultraTabStripControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabStripControl2.Size = new System.Drawing.Size(216, 438);
            this.ultraTabStripControl2.TabIndex = 45;
            this.ultraTabStripControl2.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Controls.Add(this.tvCamera);
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(214, 417);
            // 
            // tvCamera
            // 
            this.tvCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCamera.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tvCamera.Location = new System.Drawing.Point(0, 0);
            this.tvCamera.Name = "tvCamera";
            this.tvCamera.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode10.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode1.LeftImages"))));
            ultraTreeNode2.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode2.LeftImages"))));
            ultraTreeNode2.Text = "Camera1";
            ultraTreeNode3.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode3.LeftImages"))));
            ultraTreeNode3.Text = "Camera2";
            ultraTreeNode4.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode4.LeftImages"))));
            ultraTreeNode4.Text = "Camera3";
            ultraTreeNode5.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode5.LeftImages"))));
            ultraTreeNode5.Text = "Camera4";
            ultraTreeNode10.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2,
            ultraTreeNode3,
            ultraTreeNode4,
            ultraTreeNode5});
            ultraTreeNode10.Text = "DVR1";
            ultraTreeNode6.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode6.LeftImages"))));
            ultraTreeNode7.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode7.LeftImages"))));
            ultraTreeNode7.Text = "Cam1";
            ultraTreeNode8.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode8.LeftImages"))));
            ultraTreeNode8.Text = "Cam2";
            ultraTreeNode9.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode9.LeftImages"))));
            ultraTreeNode9.Text = "Cam3";
            ultraTreeNode1.LeftImages.Add(((object)(resources.GetObject("ultraTreeNode10.LeftImages"))));
            ultraTreeNode1.Text = "Cam3";
            ultraTreeNode6.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode7,
            ultraTreeNode8,
            ultraTreeNode9,
            ultraTreeNode1});
            ultraTreeNode6.Text = "DVR2";
            this.tvCamera.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode10,
            ultraTreeNode6});
            this.tvCamera.Size = new System.Drawing.Size(214, 417);
            this.tvCamera.TabIndex = 1;
            // 
            // pnlPlan
            // 
            this.pnlPlan.Controls.Add(this.ultraTabStripControl1);
            this.pnlPlan.Location = new System.Drawing.Point(0, 18);
            this.pnlPlan.Name = "pnlPlan";
            this.pnlPlan.Size = new System.Drawing.Size(216, 396);
            this.pnlPlan.TabIndex = 45;
            // 
            // ultraTabStripControl1
            // 
            this.ultraTabStripControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabStripControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabStripControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraTabStripControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.gridPlanList});
            this.ultraTabStripControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabStripControl1.Size = new System.Drawing.Size(216, 396);
            this.ultraTabStripControl1.TabIndex = 0;
            this.ultraTabStripControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.gridPlanList);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(214, 375);
            // 
            // gridPlanList
            // 
            this.gridPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPlanList.Location = new System.Drawing.Point(0, 0);
            this.gridPlanList.Name = "gridPlanList";
            this.gridPlanList.Size = new System.Drawing.Size(214, 375);
            this.gridPlanList.TabIndex = 27;
            this.gridPlanList.Text = "gridPlanList";
            // 
            // pnlAdditionalInfo
            // 
            this.pnlAdditionalInfo.Controls.Add(this.tabctrlCardholderData);
            this.pnlAdditionalInfo.Location = new System.Drawing.Point(0, 18);
            this.pnlAdditionalInfo.Name = "pnlAdditionalInfo";
            this.pnlAdditionalInfo.Size = new System.Drawing.Size(241, 462);
            this.pnlAdditionalInfo.TabIndex = 14;
            // 
            // tabctrlCardholderData
            // 
            this.tabctrlCardholderData.Controls.Add(this.tabSharedControlsPage);
            this.tabctrlCardholderData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabctrlCardholderData.Location = new System.Drawing.Point(0, 0);
            this.tabctrlCardholderData.Name = "tabctrlCardholderData";
            this.tabctrlCardholderData.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.lblChdStatusValue,
            this.pbxChdPhoto,
            this.pnlChdVehicleType,
            this.pnlChdPhoneCompany,
            this.pnlChdDriverLicense,
            this.pnlChdPhoneHome,
            this.lblEventTime,
            this.lblChdLocationValue,
            this.lblChdNameValue,
            this.pnlChdPlateNumber,
            this.pnlChdMobile,
            this.pnlChdNationality,
            this.pnlChdEmail,
            this.pnlChdCardNumber,
            this.pnlChdCardType,
            this.pnlChdPosition,
            this.pnlChdJuminNo,
            this.pnlChdTitle,
            this.pnlChdCardMode,
            this.pnlChdDepartment,
            this.pnlChdCompany});
            this.tabctrlCardholderData.SharedControlsPage = this.tabSharedControlsPage;
            this.tabctrlCardholderData.Size = new System.Drawing.Size(241, 462);
            this.tabctrlCardholderData.TabIndex = 0;
            this.tabctrlCardholderData.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // tabSharedControlsPage
            // 
            this.tabSharedControlsPage.ContextMenuStrip = this.ctmCardholder;
            this.tabSharedControlsPage.Controls.Add(this.lblChdStatusValue);
            this.tabSharedControlsPage.Controls.Add(this.pbxChdPhoto);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdVehicleType);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdPhoneCompany);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdDriverLicense);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdPhoneHome);
            this.tabSharedControlsPage.Controls.Add(this.lblEventTime);
            this.tabSharedControlsPage.Controls.Add(this.lblChdLocationValue);
            this.tabSharedControlsPage.Controls.Add(this.lblChdNameValue);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdPlateNumber);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdMobile);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdNationality);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdEmail);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdCardNumber);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdCardType);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdPosition);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdJuminNo);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdTitle);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdCardMode);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdDepartment);
            this.tabSharedControlsPage.Controls.Add(this.pnlChdCompany);
            this.tabSharedControlsPage.Location = new System.Drawing.Point(1, 20);
            this.tabSharedControlsPage.Name = "tabSharedControlsPage";
            this.tabSharedControlsPage.Size = new System.Drawing.Size(239, 441);
            // 
            // ctmCardholder
            // 
            this.ctmCardholder.Name = "ctmArmEvtGridColumn";
            this.ctmCardholder.ShowCheckMargin = true;
            this.ctmCardholder.ShowImageMargin = false;
            this.ctmCardholder.Size = new System.Drawing.Size(61, 4);
            // 
            // lblChdStatusValue
            // 
            this.lblChdStatusValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdStatusValue.AutoEllipsis = true;
            this.lblChdStatusValue.BackColor = System.Drawing.Color.Transparent;
            this.lblChdStatusValue.Location = new System.Drawing.Point(132, 56);
            this.lblChdStatusValue.Name = "lblChdStatusValue";
            this.lblChdStatusValue.Size = new System.Drawing.Size(102, 24);
            this.lblChdStatusValue.TabIndex = 45;
            this.lblChdStatusValue.Text = "lblChdStatusValue";
            this.lblChdStatusValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbxChdPhoto
            // 
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(177)))), ((int)(((byte)(215)))));
            this.pbxChdPhoto.Appearance = appearance5;
            this.pbxChdPhoto.BackColor = System.Drawing.Color.White;
            this.pbxChdPhoto.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxChdPhoto.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.pbxChdPhoto.Location = new System.Drawing.Point(4, 4);
            this.pbxChdPhoto.Name = "pbxChdPhoto";
            this.pbxChdPhoto.Size = new System.Drawing.Size(120, 160);
            this.pbxChdPhoto.TabIndex = 44;
            // 
            // pnlChdVehicleType
            // 
            this.pnlChdVehicleType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdVehicleType.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdVehicleType.Controls.Add(this.lblChdVehicleTypeValue);
            this.pnlChdVehicleType.Controls.Add(this.lblChdVehicleType);
            this.pnlChdVehicleType.Location = new System.Drawing.Point(4, 527);
            this.pnlChdVehicleType.Name = "pnlChdVehicleType";
            this.pnlChdVehicleType.Size = new System.Drawing.Size(232, 24);
            this.pnlChdVehicleType.TabIndex = 43;
            // 
            // lblChdVehicleTypeValue
            // 
            this.lblChdVehicleTypeValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdVehicleTypeValue.AutoEllipsis = true;
            this.lblChdVehicleTypeValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdVehicleTypeValue.Name = "lblChdVehicleTypeValue";
            this.lblChdVehicleTypeValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdVehicleTypeValue.TabIndex = 24;
            this.lblChdVehicleTypeValue.Text = "lblChdVehicleTypeValue";
            this.lblChdVehicleTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdVehicleType
            // 
            this.lblChdVehicleType.Location = new System.Drawing.Point(0, 0);
            this.lblChdVehicleType.Name = "lblChdVehicleType";
            this.lblChdVehicleType.Size = new System.Drawing.Size(124, 24);
            this.lblChdVehicleType.TabIndex = 23;
            this.lblChdVehicleType.Text = "VehicleType :";
            this.lblChdVehicleType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdPhoneCompany
            // 
            this.pnlChdPhoneCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdPhoneCompany.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdPhoneCompany.Controls.Add(this.lblChdPhoneCompanyValue);
            this.pnlChdPhoneCompany.Controls.Add(this.lblChdPhoneCompany);
            this.pnlChdPhoneCompany.Location = new System.Drawing.Point(4, 356);
            this.pnlChdPhoneCompany.Name = "pnlChdPhoneCompany";
            this.pnlChdPhoneCompany.Size = new System.Drawing.Size(232, 24);
            this.pnlChdPhoneCompany.TabIndex = 43;
            // 
            // lblChdPhoneCompanyValue
            // 
            this.lblChdPhoneCompanyValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdPhoneCompanyValue.AutoEllipsis = true;
            this.lblChdPhoneCompanyValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdPhoneCompanyValue.Name = "lblChdPhoneCompanyValue";
            this.lblChdPhoneCompanyValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdPhoneCompanyValue.TabIndex = 24;
            this.lblChdPhoneCompanyValue.Text = "lblChdPhoneCompanyValue";
            this.lblChdPhoneCompanyValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdPhoneCompany
            // 
            this.lblChdPhoneCompany.Location = new System.Drawing.Point(0, 0);
            this.lblChdPhoneCompany.Name = "lblChdPhoneCompany";
            this.lblChdPhoneCompany.Size = new System.Drawing.Size(124, 24);
            this.lblChdPhoneCompany.TabIndex = 23;
            this.lblChdPhoneCompany.Text = "Company Phone :";
            this.lblChdPhoneCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdDriverLicense
            // 
            this.pnlChdDriverLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdDriverLicense.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdDriverLicense.Controls.Add(this.lblChdDriverLicenseValue);
            this.pnlChdDriverLicense.Controls.Add(this.lblChdDriverLicense);
            this.pnlChdDriverLicense.Location = new System.Drawing.Point(4, 503);
            this.pnlChdDriverLicense.Name = "pnlChdDriverLicense";
            this.pnlChdDriverLicense.Size = new System.Drawing.Size(232, 24);
            this.pnlChdDriverLicense.TabIndex = 42;
            // 
            // lblChdDriverLicenseValue
            // 
            this.lblChdDriverLicenseValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdDriverLicenseValue.AutoEllipsis = true;
            this.lblChdDriverLicenseValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdDriverLicenseValue.Name = "lblChdDriverLicenseValue";
            this.lblChdDriverLicenseValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdDriverLicenseValue.TabIndex = 24;
            this.lblChdDriverLicenseValue.Text = "lblChdDriverLicenseValue";
            this.lblChdDriverLicenseValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdDriverLicense
            // 
            this.lblChdDriverLicense.Location = new System.Drawing.Point(0, 0);
            this.lblChdDriverLicense.Name = "lblChdDriverLicense";
            this.lblChdDriverLicense.Size = new System.Drawing.Size(124, 24);
            this.lblChdDriverLicense.TabIndex = 23;
            this.lblChdDriverLicense.Text = "DriverLicense :";
            this.lblChdDriverLicense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdPhoneHome
            // 
            this.pnlChdPhoneHome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdPhoneHome.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdPhoneHome.Controls.Add(this.lblChdPhoneHomeValue);
            this.pnlChdPhoneHome.Controls.Add(this.lblChdPhoneHome);
            this.pnlChdPhoneHome.Location = new System.Drawing.Point(4, 332);
            this.pnlChdPhoneHome.Name = "pnlChdPhoneHome";
            this.pnlChdPhoneHome.Size = new System.Drawing.Size(232, 24);
            this.pnlChdPhoneHome.TabIndex = 42;
            // 
            // lblChdPhoneHomeValue
            // 
            this.lblChdPhoneHomeValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdPhoneHomeValue.AutoEllipsis = true;
            this.lblChdPhoneHomeValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdPhoneHomeValue.Name = "lblChdPhoneHomeValue";
            this.lblChdPhoneHomeValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdPhoneHomeValue.TabIndex = 24;
            this.lblChdPhoneHomeValue.Text = "lblChdPhoneHomeValue";
            this.lblChdPhoneHomeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdPhoneHome
            // 
            this.lblChdPhoneHome.Location = new System.Drawing.Point(0, 0);
            this.lblChdPhoneHome.Name = "lblChdPhoneHome";
            this.lblChdPhoneHome.Size = new System.Drawing.Size(124, 24);
            this.lblChdPhoneHome.TabIndex = 23;
            this.lblChdPhoneHome.Text = "Home Phone :";
            this.lblChdPhoneHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEventTime
            // 
            this.lblEventTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEventTime.AutoEllipsis = true;
            this.lblEventTime.BackColor = System.Drawing.Color.Transparent;
            this.lblEventTime.Location = new System.Drawing.Point(132, 127);
            this.lblEventTime.Name = "lblEventTime";
            this.lblEventTime.Size = new System.Drawing.Size(102, 24);
            this.lblEventTime.TabIndex = 40;
            this.lblEventTime.Text = "lblEventTime";
            this.lblEventTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdLocationValue
            // 
            this.lblChdLocationValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdLocationValue.AutoEllipsis = true;
            this.lblChdLocationValue.BackColor = System.Drawing.Color.Transparent;
            this.lblChdLocationValue.Location = new System.Drawing.Point(132, 32);
            this.lblChdLocationValue.Name = "lblChdLocationValue";
            this.lblChdLocationValue.Size = new System.Drawing.Size(102, 24);
            this.lblChdLocationValue.TabIndex = 40;
            this.lblChdLocationValue.Text = "lblChdLocationValue";
            this.lblChdLocationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdNameValue
            // 
            this.lblChdNameValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdNameValue.AutoEllipsis = true;
            this.lblChdNameValue.BackColor = System.Drawing.Color.Transparent;
            this.lblChdNameValue.Location = new System.Drawing.Point(132, 8);
            this.lblChdNameValue.Name = "lblChdNameValue";
            this.lblChdNameValue.Size = new System.Drawing.Size(102, 24);
            this.lblChdNameValue.TabIndex = 37;
            this.lblChdNameValue.Text = "lblChdNameValue";
            this.lblChdNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdPlateNumber
            // 
            this.pnlChdPlateNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdPlateNumber.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdPlateNumber.Controls.Add(this.lblChdPlateNumberValue);
            this.pnlChdPlateNumber.Controls.Add(this.lblChdPlateNumber);
            this.pnlChdPlateNumber.Location = new System.Drawing.Point(4, 479);
            this.pnlChdPlateNumber.Name = "pnlChdPlateNumber";
            this.pnlChdPlateNumber.Size = new System.Drawing.Size(232, 24);
            this.pnlChdPlateNumber.TabIndex = 36;
            // 
            // lblChdPlateNumberValue
            // 
            this.lblChdPlateNumberValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdPlateNumberValue.AutoEllipsis = true;
            this.lblChdPlateNumberValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdPlateNumberValue.Name = "lblChdPlateNumberValue";
            this.lblChdPlateNumberValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdPlateNumberValue.TabIndex = 24;
            this.lblChdPlateNumberValue.Text = "lblChdPlateNumberValue";
            this.lblChdPlateNumberValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdPlateNumber
            // 
            this.lblChdPlateNumber.Location = new System.Drawing.Point(0, 0);
            this.lblChdPlateNumber.Name = "lblChdPlateNumber";
            this.lblChdPlateNumber.Size = new System.Drawing.Size(124, 24);
            this.lblChdPlateNumber.TabIndex = 23;
            this.lblChdPlateNumber.Text = "PlateNumber :";
            this.lblChdPlateNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdMobile
            // 
            this.pnlChdMobile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdMobile.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdMobile.Controls.Add(this.lblChdPhoneMobileValue);
            this.pnlChdMobile.Controls.Add(this.lblChdPhoneMobile);
            this.pnlChdMobile.Location = new System.Drawing.Point(4, 308);
            this.pnlChdMobile.Name = "pnlChdMobile";
            this.pnlChdMobile.Size = new System.Drawing.Size(232, 24);
            this.pnlChdMobile.TabIndex = 36;
            // 
            // lblChdPhoneMobileValue
            // 
            this.lblChdPhoneMobileValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdPhoneMobileValue.AutoEllipsis = true;
            this.lblChdPhoneMobileValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdPhoneMobileValue.Name = "lblChdPhoneMobileValue";
            this.lblChdPhoneMobileValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdPhoneMobileValue.TabIndex = 24;
            this.lblChdPhoneMobileValue.Text = "lblChdPhoneMobileValue";
            this.lblChdPhoneMobileValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdPhoneMobile
            // 
            this.lblChdPhoneMobile.Location = new System.Drawing.Point(0, 0);
            this.lblChdPhoneMobile.Name = "lblChdPhoneMobile";
            this.lblChdPhoneMobile.Size = new System.Drawing.Size(124, 24);
            this.lblChdPhoneMobile.TabIndex = 23;
            this.lblChdPhoneMobile.Text = "Mobile Phone :";
            this.lblChdPhoneMobile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdNationality
            // 
            this.pnlChdNationality.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdNationality.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdNationality.Controls.Add(this.lblChdNationalityValue);
            this.pnlChdNationality.Controls.Add(this.lblChdNationality);
            this.pnlChdNationality.Location = new System.Drawing.Point(4, 455);
            this.pnlChdNationality.Name = "pnlChdNationality";
            this.pnlChdNationality.Size = new System.Drawing.Size(232, 24);
            this.pnlChdNationality.TabIndex = 35;
            // 
            // lblChdNationalityValue
            // 
            this.lblChdNationalityValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdNationalityValue.AutoEllipsis = true;
            this.lblChdNationalityValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdNationalityValue.Name = "lblChdNationalityValue";
            this.lblChdNationalityValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdNationalityValue.TabIndex = 24;
            this.lblChdNationalityValue.Text = "lblChdNationalityValue";
            this.lblChdNationalityValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdNationality
            // 
            this.lblChdNationality.Location = new System.Drawing.Point(0, 0);
            this.lblChdNationality.Name = "lblChdNationality";
            this.lblChdNationality.Size = new System.Drawing.Size(124, 24);
            this.lblChdNationality.TabIndex = 23;
            this.lblChdNationality.Text = "Nationality :";
            this.lblChdNationality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdEmail
            // 
            this.pnlChdEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdEmail.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdEmail.Controls.Add(this.lblChdEmailValue);
            this.pnlChdEmail.Controls.Add(this.lblChdEmail);
            this.pnlChdEmail.Location = new System.Drawing.Point(4, 284);
            this.pnlChdEmail.Name = "pnlChdEmail";
            this.pnlChdEmail.Size = new System.Drawing.Size(232, 24);
            this.pnlChdEmail.TabIndex = 35;
            // 
            // lblChdEmailValue
            // 
            this.lblChdEmailValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdEmailValue.AutoEllipsis = true;
            this.lblChdEmailValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdEmailValue.Name = "lblChdEmailValue";
            this.lblChdEmailValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdEmailValue.TabIndex = 24;
            this.lblChdEmailValue.Text = "lblChdEmailValue";
            this.lblChdEmailValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdEmail
            // 
            this.lblChdEmail.Location = new System.Drawing.Point(0, 0);
            this.lblChdEmail.Name = "lblChdEmail";
            this.lblChdEmail.Size = new System.Drawing.Size(124, 24);
            this.lblChdEmail.TabIndex = 23;
            this.lblChdEmail.Text = "E-Mail :";
            this.lblChdEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdCardNumber
            // 
            this.pnlChdCardNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdCardNumber.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdCardNumber.Controls.Add(this.lblChdNumberValue);
            this.pnlChdCardNumber.Controls.Add(this.lblChdNumber);
            this.pnlChdCardNumber.Location = new System.Drawing.Point(4, 164);
            this.pnlChdCardNumber.Name = "pnlChdCardNumber";
            this.pnlChdCardNumber.Size = new System.Drawing.Size(232, 24);
            this.pnlChdCardNumber.TabIndex = 33;
            // 
            // lblChdNumberValue
            // 
            this.lblChdNumberValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdNumberValue.AutoEllipsis = true;
            this.lblChdNumberValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdNumberValue.Name = "lblChdNumberValue";
            this.lblChdNumberValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdNumberValue.TabIndex = 42;
            this.lblChdNumberValue.Text = "lblChdNumberValue";
            this.lblChdNumberValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdNumber
            // 
            this.lblChdNumber.Location = new System.Drawing.Point(0, 0);
            this.lblChdNumber.Name = "lblChdNumber";
            this.lblChdNumber.Size = new System.Drawing.Size(124, 24);
            this.lblChdNumber.TabIndex = 24;
            this.lblChdNumber.Text = "Cardholder Number :";
            this.lblChdNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdCardType
            // 
            this.pnlChdCardType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdCardType.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdCardType.Controls.Add(this.lblChdCardTypeValue);
            this.pnlChdCardType.Controls.Add(this.lblChdCardType);
            this.pnlChdCardType.Location = new System.Drawing.Point(4, 407);
            this.pnlChdCardType.Name = "pnlChdCardType";
            this.pnlChdCardType.Size = new System.Drawing.Size(232, 24);
            this.pnlChdCardType.TabIndex = 31;
            // 
            // lblChdCardTypeValue
            // 
            this.lblChdCardTypeValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdCardTypeValue.AutoEllipsis = true;
            this.lblChdCardTypeValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdCardTypeValue.Name = "lblChdCardTypeValue";
            this.lblChdCardTypeValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdCardTypeValue.TabIndex = 26;
            this.lblChdCardTypeValue.Text = "lblChdCardTypeValue";
            this.lblChdCardTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdCardType
            // 
            this.lblChdCardType.Location = new System.Drawing.Point(0, 0);
            this.lblChdCardType.Name = "lblChdCardType";
            this.lblChdCardType.Size = new System.Drawing.Size(124, 24);
            this.lblChdCardType.TabIndex = 25;
            this.lblChdCardType.Text = "CardType :";
            this.lblChdCardType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdPosition
            // 
            this.pnlChdPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdPosition.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdPosition.Controls.Add(this.lblChdPositionValue);
            this.pnlChdPosition.Controls.Add(this.lblChdPosition);
            this.pnlChdPosition.Location = new System.Drawing.Point(4, 236);
            this.pnlChdPosition.Name = "pnlChdPosition";
            this.pnlChdPosition.Size = new System.Drawing.Size(232, 24);
            this.pnlChdPosition.TabIndex = 31;
            // 
            // lblChdPositionValue
            // 
            this.lblChdPositionValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdPositionValue.AutoEllipsis = true;
            this.lblChdPositionValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdPositionValue.Name = "lblChdPositionValue";
            this.lblChdPositionValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdPositionValue.TabIndex = 26;
            this.lblChdPositionValue.Text = "lblChdPositionValue";
            this.lblChdPositionValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdPosition
            // 
            this.lblChdPosition.Location = new System.Drawing.Point(0, 0);
            this.lblChdPosition.Name = "lblChdPosition";
            this.lblChdPosition.Size = new System.Drawing.Size(124, 24);
            this.lblChdPosition.TabIndex = 25;
            this.lblChdPosition.Text = "Position :";
            this.lblChdPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdJuminNo
            // 
            this.pnlChdJuminNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdJuminNo.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdJuminNo.Controls.Add(this.lblChdJuminNoValue);
            this.pnlChdJuminNo.Controls.Add(this.lblChdJuminNo);
            this.pnlChdJuminNo.Location = new System.Drawing.Point(4, 431);
            this.pnlChdJuminNo.Name = "pnlChdJuminNo";
            this.pnlChdJuminNo.Size = new System.Drawing.Size(232, 24);
            this.pnlChdJuminNo.TabIndex = 30;
            // 
            // lblChdJuminNoValue
            // 
            this.lblChdJuminNoValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdJuminNoValue.AutoEllipsis = true;
            this.lblChdJuminNoValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdJuminNoValue.Name = "lblChdJuminNoValue";
            this.lblChdJuminNoValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdJuminNoValue.TabIndex = 23;
            this.lblChdJuminNoValue.Text = "lblChdJuminNoValue";
            this.lblChdJuminNoValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdJuminNo
            // 
            this.lblChdJuminNo.Location = new System.Drawing.Point(0, 0);
            this.lblChdJuminNo.Name = "lblChdJuminNo";
            this.lblChdJuminNo.Size = new System.Drawing.Size(124, 24);
            this.lblChdJuminNo.TabIndex = 22;
            this.lblChdJuminNo.Text = "JuminNo :";
            this.lblChdJuminNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdTitle
            // 
            this.pnlChdTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdTitle.Controls.Add(this.lblChdTitleValue);
            this.pnlChdTitle.Controls.Add(this.lblChdTitle);
            this.pnlChdTitle.Location = new System.Drawing.Point(4, 260);
            this.pnlChdTitle.Name = "pnlChdTitle";
            this.pnlChdTitle.Size = new System.Drawing.Size(232, 24);
            this.pnlChdTitle.TabIndex = 30;
            // 
            // lblChdTitleValue
            // 
            this.lblChdTitleValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdTitleValue.AutoEllipsis = true;
            this.lblChdTitleValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdTitleValue.Name = "lblChdTitleValue";
            this.lblChdTitleValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdTitleValue.TabIndex = 23;
            this.lblChdTitleValue.Text = "lblChdTitleValue";
            this.lblChdTitleValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdTitle
            // 
            this.lblChdTitle.Location = new System.Drawing.Point(0, 0);
            this.lblChdTitle.Name = "lblChdTitle";
            this.lblChdTitle.Size = new System.Drawing.Size(124, 24);
            this.lblChdTitle.TabIndex = 22;
            this.lblChdTitle.Text = "Title :";
            this.lblChdTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdCardMode
            // 
            this.pnlChdCardMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdCardMode.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdCardMode.Controls.Add(this.lblChdCardModeValue);
            this.pnlChdCardMode.Controls.Add(this.lblChdCardMode);
            this.pnlChdCardMode.Location = new System.Drawing.Point(4, 383);
            this.pnlChdCardMode.Name = "pnlChdCardMode";
            this.pnlChdCardMode.Size = new System.Drawing.Size(232, 24);
            this.pnlChdCardMode.TabIndex = 28;
            // 
            // lblChdCardModeValue
            // 
            this.lblChdCardModeValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdCardModeValue.AutoEllipsis = true;
            this.lblChdCardModeValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdCardModeValue.Name = "lblChdCardModeValue";
            this.lblChdCardModeValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdCardModeValue.TabIndex = 24;
            this.lblChdCardModeValue.Text = "lblChdCardModeValue";
            this.lblChdCardModeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdCardMode
            // 
            this.lblChdCardMode.Location = new System.Drawing.Point(0, 0);
            this.lblChdCardMode.Name = "lblChdCardMode";
            this.lblChdCardMode.Size = new System.Drawing.Size(124, 24);
            this.lblChdCardMode.TabIndex = 23;
            this.lblChdCardMode.Text = "CardMode :";
            this.lblChdCardMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdDepartment
            // 
            this.pnlChdDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdDepartment.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdDepartment.Controls.Add(this.lblChdDepartmentValue);
            this.pnlChdDepartment.Controls.Add(this.lblChdDepartment);
            this.pnlChdDepartment.Location = new System.Drawing.Point(4, 212);
            this.pnlChdDepartment.Name = "pnlChdDepartment";
            this.pnlChdDepartment.Size = new System.Drawing.Size(232, 24);
            this.pnlChdDepartment.TabIndex = 28;
            // 
            // lblChdDepartmentValue
            // 
            this.lblChdDepartmentValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdDepartmentValue.AutoEllipsis = true;
            this.lblChdDepartmentValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdDepartmentValue.Name = "lblChdDepartmentValue";
            this.lblChdDepartmentValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdDepartmentValue.TabIndex = 24;
            this.lblChdDepartmentValue.Text = "lblChdDepartmentValue";
            this.lblChdDepartmentValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdDepartment
            // 
            this.lblChdDepartment.Location = new System.Drawing.Point(0, 0);
            this.lblChdDepartment.Name = "lblChdDepartment";
            this.lblChdDepartment.Size = new System.Drawing.Size(124, 24);
            this.lblChdDepartment.TabIndex = 23;
            this.lblChdDepartment.Text = "Department :";
            this.lblChdDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlChdCompany
            // 
            this.pnlChdCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChdCompany.BackColor = System.Drawing.Color.Transparent;
            this.pnlChdCompany.Controls.Add(this.lblChdCompanyValue);
            this.pnlChdCompany.Controls.Add(this.lblChdCompany);
            this.pnlChdCompany.Location = new System.Drawing.Point(4, 188);
            this.pnlChdCompany.Name = "pnlChdCompany";
            this.pnlChdCompany.Size = new System.Drawing.Size(232, 24);
            this.pnlChdCompany.TabIndex = 27;
            // 
            // lblChdCompanyValue
            // 
            this.lblChdCompanyValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChdCompanyValue.AutoEllipsis = true;
            this.lblChdCompanyValue.Location = new System.Drawing.Point(128, 0);
            this.lblChdCompanyValue.Name = "lblChdCompanyValue";
            this.lblChdCompanyValue.Size = new System.Drawing.Size(96, 24);
            this.lblChdCompanyValue.TabIndex = 22;
            this.lblChdCompanyValue.Text = "lblChdCompanyValue";
            this.lblChdCompanyValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChdCompany
            // 
            this.lblChdCompany.Location = new System.Drawing.Point(0, 0);
            this.lblChdCompany.Name = "lblChdCompany";
            this.lblChdCompany.Size = new System.Drawing.Size(124, 24);
            this.lblChdCompany.TabIndex = 21;
            this.lblChdCompany.Text = "Company :";
            this.lblChdCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _dockManager
            // 
            this._dockManager.AnimationEnabled = false;
            topDockArea.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            topDockArea.DockedBefore = new System.Guid("0d5c7386-b535-454a-90fa-b7db09b73b41");
            _DockableWindow_0.Control = this.gridNormalEvent;
            _DockableWindow_0.FlyoutSize = new System.Drawing.Size(-1, 152);
            _DockableWindow_0.Key = "NormalEvent";
            _DockableWindow_0.OriginalControlBounds = new System.Drawing.Rectangle(4, 23, 600, 200);
            _DockableWindow_0.Size = new System.Drawing.Size(100, 100);
            _DockableWindow_0.Text = "gridNormalEvent";
            _DockableWindow_1.Control = this.gridAlarmEvent;
            _DockableWindow_1.FlyoutSize = new System.Drawing.Size(-1, 152);
            _DockableWindow_1.Key = "AlarmEvent";
            _DockableWindow_1.OriginalControlBounds = new System.Drawing.Rectangle(4, 23, 600, 200);
            _DockableWindow_1.Size = new System.Drawing.Size(100, 100);
            _DockableWindow_1.Text = "gridAlarmEvent";
            _DockableWindow_5.Control = this.gridApplicationEvent;
            _DockableWindow_5.FlyoutSize = new System.Drawing.Size(-1, 174);
            _DockableWindow_5.Key = "ApplicationEvent";
            _DockableWindow_5.OriginalControlBounds = new System.Drawing.Rectangle(16, 68, 600, 200);
            _DockableWindow_5.Size = new System.Drawing.Size(100, 100);
            _DockableWindow_5.Text = "gridApplicationEvent";
            topDockArea.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            _DockableWindow_0,
            _DockableWindow_1,
            _DockableWindow_5});
            topDockArea.SelectedTabIndex = 1;
            topDockArea.Size = new System.Drawing.Size(978, 174);
            docAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            docAreaPane1.DockedBefore = new System.Guid("e139bd1a-26a3-4fa1-80f2-f6956ec1f420");
            docAreaPane1.FloatingLocation = new System.Drawing.Point(234, 490);
            docAreaPane1.Size = new System.Drawing.Size(597, 95);
            docAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            docAreaPane2.DockedBefore = new System.Guid("f75b545e-05f6-442f-a7ad-aa5c92c7783d");
            docAreaPane2.FloatingLocation = new System.Drawing.Point(228, 482);
            docAreaPane2.Size = new System.Drawing.Size(597, 95);
            docAreaPane3.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            docAreaPane3.DockedBefore = new System.Guid("e3f58d5f-3d0a-4651-86f4-e691e3862785");
            _DockableWindow_3.Control = this.pnlCamera;
            _DockableWindow_3.FlyoutSize = new System.Drawing.Size(95, -1);
            _DockableWindow_3.Key = "CameraList";
            _DockableWindow_3.OriginalControlBounds = new System.Drawing.Rectangle(218, 46, 225, 375);
            _DockableWindow_3.Size = new System.Drawing.Size(100, 100);
            _DockableWindow_3.Text = "pnlCamera";
            _DockableWindow_4.Control = this.pnlPlan;
            _DockableWindow_4.Key = "PlanList";
            _DockableWindow_4.OriginalControlBounds = new System.Drawing.Rectangle(0, 55, 200, 100);
            _DockableWindow_4.Size = new System.Drawing.Size(100, 100);
            _DockableWindow_4.Text = "pnlPlan";
            docAreaPane3.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            _DockableWindow_3,
            _DockableWindow_4});
            docAreaPane3.Size = new System.Drawing.Size(216, 480);
            bottomDockArea_1.DockedBefore = new System.Guid("487c1031-4f95-44c7-9daf-09a355f43463");
            _DockableWindow_2.Control = this.pnlAdditionalInfo;
            _DockableWindow_2.Key = "CardholderData";
            _DockableWindow_2.OriginalControlBounds = new System.Drawing.Rectangle(270, 21, 253, 500);
            _DockableWindow_2.Size = new System.Drawing.Size(100, 100);
            _DockableWindow_2.Text = "pnlAdditionalInfo";
            bottomDockArea_1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            _DockableWindow_2});
            bottomDockArea_1.Size = new System.Drawing.Size(241, 480);
            floatAreaPane1.FloatingLocation = new System.Drawing.Point(103, 443);
            floatAreaPane1.Size = new System.Drawing.Size(95, 472);
            this._dockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            topDockArea,
            docAreaPane1,
            docAreaPane2,
            docAreaPane3,
            bottomDockArea_1,
            floatAreaPane1});
            this._dockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.LayeredWindowWithIndicators;
            this._dockManager.HostControl = this;
            this._dockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            // 
            // _BaseChildFormUnpinnedTabAreaLeft
            // 
            this._BaseChildFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._BaseChildFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BaseChildFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(4, 45);
            this._BaseChildFormUnpinnedTabAreaLeft.Name = "_BaseChildFormUnpinnedTabAreaLeft";
            this._BaseChildFormUnpinnedTabAreaLeft.Owner = this._dockManager;
            this._BaseChildFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 659);
            this._BaseChildFormUnpinnedTabAreaLeft.TabIndex = 9;
            // 
            // _BaseChildFormUnpinnedTabAreaRight
            // 
            this._BaseChildFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._BaseChildFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BaseChildFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(982, 45);
            this._BaseChildFormUnpinnedTabAreaRight.Name = "_BaseChildFormUnpinnedTabAreaRight";
            this._BaseChildFormUnpinnedTabAreaRight.Owner = this._dockManager;
            this._BaseChildFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 659);
            this._BaseChildFormUnpinnedTabAreaRight.TabIndex = 10;
            // 
            // _BaseChildFormUnpinnedTabAreaTop
            // 
            this._BaseChildFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._BaseChildFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BaseChildFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(4, 45);
            this._BaseChildFormUnpinnedTabAreaTop.Name = "_BaseChildFormUnpinnedTabAreaTop";
            this._BaseChildFormUnpinnedTabAreaTop.Owner = this._dockManager;
            this._BaseChildFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(978, 0);
            this._BaseChildFormUnpinnedTabAreaTop.TabIndex = 11;
            // 
            // _BaseChildFormUnpinnedTabAreaBottom
            // 
            this._BaseChildFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._BaseChildFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BaseChildFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(4, 704);
            this._BaseChildFormUnpinnedTabAreaBottom.Name = "_BaseChildFormUnpinnedTabAreaBottom";
            this._BaseChildFormUnpinnedTabAreaBottom.Owner = this._dockManager;
            this._BaseChildFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(978, 0);
            this._BaseChildFormUnpinnedTabAreaBottom.TabIndex = 12;
            // 
            // _BaseChildFormAutoHideControl
            // 
            this._BaseChildFormAutoHideControl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BaseChildFormAutoHideControl.Location = new System.Drawing.Point(25, 49);
            this._BaseChildFormAutoHideControl.Name = "_BaseChildFormAutoHideControl";
            this._BaseChildFormAutoHideControl.Owner = this._dockManager;
            this._BaseChildFormAutoHideControl.Size = new System.Drawing.Size(100, 651);
            this._BaseChildFormAutoHideControl.TabIndex = 13;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.gridNormalEvent);
            this.dockableWindow3.Location = new System.Drawing.Point(-10000, 5);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this._dockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(970, 152);
            this.dockableWindow3.TabIndex = 48;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.gridAlarmEvent);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this._dockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(978, 152);
            this.dockableWindow4.TabIndex = 49;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.gridApplicationEvent);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 5);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this._dockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(970, 152);
            this.dockableWindow2.TabIndex = 50;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow4);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowDockingArea1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(4, 525);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this._dockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(978, 179);
            this.windowDockingArea1.TabIndex = 38;
            // 
            // windowDockingArea5
            // 
            this.windowDockingArea5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea5.Location = new System.Drawing.Point(4, 4);
            this.windowDockingArea5.Name = "windowDockingArea5";
            this.windowDockingArea5.Owner = this._dockManager;
            this.windowDockingArea5.Size = new System.Drawing.Size(597, 95);
            this.windowDockingArea5.TabIndex = 0;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea3.Location = new System.Drawing.Point(4, 4);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this._dockManager;
            this.windowDockingArea3.Size = new System.Drawing.Size(597, 95);
            this.windowDockingArea3.TabIndex = 0;
            // 
            // ctmAppEvtGridColumn
            // 
            this.ctmAppEvtGridColumn.Name = "ctmAppEvtGridColumn";
            this.ctmAppEvtGridColumn.ShowImageMargin = false;
            this.ctmAppEvtGridColumn.Size = new System.Drawing.Size(36, 4);
            // 
            // ctmArmEvtGridColumn
            // 
            this.ctmArmEvtGridColumn.Name = "ctmArmEvtGridColumn";
            this.ctmArmEvtGridColumn.ShowImageMargin = false;
            this.ctmArmEvtGridColumn.Size = new System.Drawing.Size(36, 4);
            // 
            // ctmNorEvtGridColumn
            // 
            this.ctmNorEvtGridColumn.Name = "ctmNorEvtGridColumn";
            this.ctmNorEvtGridColumn.ShowImageMargin = false;
            this.ctmNorEvtGridColumn.Size = new System.Drawing.Size(36, 4);
            // 
            // _planCanvas
            // 
            this._planCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this._planCanvas.Drawable = false;
            this._planCanvas.Location = new System.Drawing.Point(0, 0);
            this._planCanvas.Name = "_planCanvas";
            this._planCanvas.PanelAutoScroll = true;
            this._planCanvas.PlanImage = null;
            this._planCanvas.Size = new System.Drawing.Size(511, 480);
            this._planCanvas.TabIndex = 44;
            this._planCanvas.TextVisible = true;
            // 
            // ctmArmEvtGridRow
            // 
            this.ctmArmEvtGridRow.Name = "ctmArmEvtGridColumn";
            this.ctmArmEvtGridRow.Size = new System.Drawing.Size(61, 4);
            // 
            // windowDockingArea4
            // 
            this.windowDockingArea4.Controls.Add(this.dockableWindow5);
            this.windowDockingArea4.Controls.Add(this.dockableWindow6);
            this.windowDockingArea4.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea4.Location = new System.Drawing.Point(4, 45);
            this.windowDockingArea4.Name = "windowDockingArea4";
            this.windowDockingArea4.Owner = this._dockManager;
            this.windowDockingArea4.Size = new System.Drawing.Size(221, 480);
            this.windowDockingArea4.TabIndex = 46;
            // 
            // dockableWindow5
            // 
            this.dockableWindow5.Controls.Add(this.pnlCamera);
            this.dockableWindow5.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow5.Name = "dockableWindow5";
            this.dockableWindow5.Owner = this._dockManager;
            this.dockableWindow5.Size = new System.Drawing.Size(216, 458);
            this.dockableWindow5.TabIndex = 51;
            // 
            // dockableWindow6
            // 
            this.dockableWindow6.Controls.Add(this.pnlPlan);
            this.dockableWindow6.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow6.Name = "dockableWindow6";
            this.dockableWindow6.Owner = this._dockManager;
            this.dockableWindow6.Size = new System.Drawing.Size(216, 416);
            this.dockableWindow6.TabIndex = 52;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(225, 45);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this._dockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(246, 480);
            this.windowDockingArea2.TabIndex = 47;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.pnlAdditionalInfo);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this._dockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(241, 480);
            this.dockableWindow1.TabIndex = 53;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(48, 277);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 100);
            this.panel3.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(32, 32);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(96, 186);
            this.panel4.TabIndex = 0;
            // 
            // windowDockingArea7
            // 
            this.windowDockingArea7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea7.Location = new System.Drawing.Point(4, 4);
            this.windowDockingArea7.Name = "windowDockingArea7";
            this.windowDockingArea7.Owner = this._dockManager;
            this.windowDockingArea7.Size = new System.Drawing.Size(95, 472);
            this.windowDockingArea7.TabIndex = 0;
            // 
            // IntegratedMonitoringForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(986, 708);
            this.Controls.Add(this._BaseChildFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea4);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._BaseChildFormUnpinnedTabAreaTop);
            this.Controls.Add(this._BaseChildFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._BaseChildFormUnpinnedTabAreaRight);
            this.Controls.Add(this._BaseChildFormUnpinnedTabAreaLeft);
            this.MinimumSize = new System.Drawing.Size(970, 670);
            this.Name = "IntegratedMonitoringForm";
            this.Text = "IntegratedMonitoringForm";
            this.Controls.SetChildIndex(this._BaseChildFormUnpinnedTabAreaLeft, 0);
            this.Controls.SetChildIndex(this._BaseChildFormUnpinnedTabAreaRight, 0);
            this.Controls.SetChildIndex(this._BaseChildFormUnpinnedTabAreaBottom, 0);
            this.Controls.SetChildIndex(this._BaseChildFormUnpinnedTabAreaTop, 0);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            this.Controls.SetChildIndex(this.windowDockingArea4, 0);
            this.Controls.SetChildIndex(this.windowDockingArea2, 0);
            this.Controls.SetChildIndex(this.tabctrlBase, 0);
            this.Controls.SetChildIndex(this._BaseChildFormAutoHideControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridNormalEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlarmEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridApplicationEvent)).EndInit();
            this.pnlCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl2)).EndInit();
            this.ultraTabStripControl2.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvCamera)).EndInit();
            this.pnlPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
            this.ultraTabStripControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPlanList)).EndInit();
            this.pnlAdditionalInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlCardholderData)).EndInit();
            this.tabctrlCardholderData.ResumeLayout(false);
            this.tabSharedControlsPage.ResumeLayout(false);
            this.pnlChdVehicleType.ResumeLayout(false);
            this.pnlChdPhoneCompany.ResumeLayout(false);
            this.pnlChdDriverLicense.ResumeLayout(false);
            this.pnlChdPhoneHome.ResumeLayout(false);
            this.pnlChdPlateNumber.ResumeLayout(false);
            this.pnlChdMobile.ResumeLayout(false);
            this.pnlChdNationality.ResumeLayout(false);
            this.pnlChdEmail.ResumeLayout(false);
            this.pnlChdCardNumber.ResumeLayout(false);
            this.pnlChdCardType.ResumeLayout(false);
            this.pnlChdPosition.ResumeLayout(false);
            this.pnlChdJuminNo.ResumeLayout(false);
            this.pnlChdTitle.ResumeLayout(false);
            this.pnlChdCardMode.ResumeLayout(false);
            this.pnlChdDepartment.ResumeLayout(false);
            this.pnlChdCompany.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dockManager)).EndInit();
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.windowDockingArea1.ResumeLayout(false);
            this.windowDockingArea4.ResumeLayout(false);
            this.dockableWindow5.ResumeLayout(false);
            this.dockableWindow6.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
