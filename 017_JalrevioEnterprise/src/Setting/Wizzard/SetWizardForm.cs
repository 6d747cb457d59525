/*
 * Builds the first-run setup wizard window. The constructor lays out the form and runs
 * InitializeForFirst to fill and configure every grid and reset the controls. Only after that does
 * it wire the button, tab, grid, key and drag-and-drop events. The network grids and buttons reuse
 * most of the serial handlers, so a change to a serial drag, double-click, add or remove handler
 * also changes the network side. Each subscription to the shared socket manager or to
 * ServerConnectionManager is paired with a Disposed handler that removes it again.
 */
namespace Jalrevio.Enterprise.Setting.Wizzard
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinTree;
    using Jalrevio.Device.Server;
    using Jalrevio.Enterprise;
    using Jalrevio.Enterprise.Action;
    using Jalrevio.Enterprise.BaseForms;
    using static Jalrevio.Enterprise.SysVariable;
    using Jalrevio.Localization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// 처음 서버 설치 후 Site, 장치 그룹 등을 관리하는 Setting Wizard 입니다.
    /// </summary>
    public partial class SetWizardForm : BaseForm
    {
        int iSiteCnt = 0;
        int iLoopCnt = 0;
        /// <summary>
        /// Set to true by btnStopDetect_Click, which both the serial and the network stop button
        /// call, so one flag serves both detection grids.
        /// </summary>
        bool bStop = false;
        #region 변수
        private bool isFirst = true;

        // Site
        private int m_siteID;

        // 장비
        private bool m_connected;
        private string m_siteName = string.Empty;

        // Serial Loop Group
        private int m_LoopID = 0;

        // 드래그 상태
        private bool _isMouseDownDetectIMDCList;
        /// <summary>
        /// These flags come in pairs per drag grid, one named for the mouse being down and one for
        /// a drag in progress, kept separately for the detect list, the detect entry, the
        /// broadcasting list and the network entry.
        /// </summary>
        private bool _isDraggingDetectIMDCList;
        private bool _isMouseDownEntryDetectIMDC;
        private bool _isDraggingEntryDetectIMDC;
        private bool _isMouseDownNetworkBroadCastingList;
        private bool _isDraggingNetworkBroadCastingList;
        private bool _isMouseDownEntryNetwork;
        private bool _isDraggingEntryNetwork;

        // 설정 결과
        private ActionResult settingActionResult;
        private List<LocalizableStarMessage> settingMessageList;
        /// <summary>
        /// These counters and the result fields have no initializer, so the ints start at zero and
        /// the reference fields start as null.
        /// </summary>
        private int _SettingCount;
        private int _SettingSucceed;
        private int _SettingFailed;

        // IMDC Serial
        private List<int> deviceIDList = new List<int>();
        private List<string> deviceName = new List<string>();
        private List<int> deviceidx = new List<int>();
        private List<string> deviceType = new List<string>();
        #endregion

        /// <summary>
        /// 셋업위저드 DAL/DM
        /// </summary>
        private SetupWizardDAL _setupWizardDAL = new SetupWizardDAL();
        /// <summary>
        /// The data models and the three lists are created together with the form, so they are
        /// already non-null when the first handler runs, even before a site is picked.
        /// </summary>
        private WizardDM _wizardData = new WizardDM();
        private WizardSerialLoopDM _wizardSerialLoopData = new WizardSerialLoopDM();
        private WizardNetworkLoopDM _wizardNetworkLoopData = new WizardNetworkLoopDM();
        private List<WizardNetworkLoopDM> _wizardNetworkLoopList = new List<WizardNetworkLoopDM>();
        private List<WizardSerialIMDCDM> _wizardSerialIMDCList = new List<WizardSerialIMDCDM>();
        private List<WizardNetworkIMDCDM> _wizardNetworkIMDCList = new List<WizardNetworkIMDCDM>();

        #region 컨트롤
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds one page per wizard step; InitializeControl opens it on tabPageSelectionSite.
        /// </summary>
        private UltraTabControl tabWizzard;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UltraButton btnPrevious;
        private UltraButton btnNext;
        private UltraButton btnCancel;
        private UltraButton btnSave;
        private UltraTabPageControl tabPageCommType;
        private UltraTabPageControl tabPageSelectionSite;
        private UltraTabPageControl tabPageSerialSetting;
        private UltraTabPageControl tabPageTcpIpSetting;
        private UltraTabPageControl tabPageSerialIMDC;
        private System.Windows.Forms.Label label2;
        private UltraButton btnConnCheck;
        private UltraLabel lblSiteInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCommType;
        private UltraOptionSet optComm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraButton btnAddSite;
        private UltraLabel lblTitle;
        private System.Windows.Forms.PictureBox picTitleImage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private UltraButton btnAddLoop;
        private UltraGrid gridSerialLoop;
        private UltraTree tvWizMenu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label label1;
        private UltraGrid gridSite;
        private UltraLabel lblSerialLoopInfo;
        private UltraExpandableGroupBox exgrpSite;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private UltraExpandableGroupBox exgrpComm;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private UltraExpandableGroupBox exgrpSerialLoop;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private UltraTabPageControl tabPageTcpIpIMDC;
        private UltraTabPageControl tabPageSummary;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private UltraGrid gridSerialDetectIMDC;
        private UltraButton btnAutoDetect;
        private UltraComboEditor cmbEndDeviceID;
        private UltraGrid gridSerialIMDC;
        private UltraLabel ultraLabel2;
        private UltraComboEditor cmbStartDeviceID;
        private UltraLabel lblSearchRange;
        private UltraLabel lblSerialDetectIMDCList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private UltraButton btnAddSerialIMDC;
        private UltraButton btnRemoveSerialIMDC;
        private UltraLabel lblSerialIMDCList;
        private UltraExpandableGroupBox exgrpSerialIMDC;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private UltraLabel lblSiteName;
        private UltraTree tvDeviceSummary;
        private UltraTextEditor tbxSiteName;
        private UltraLabel lblCommType;
        private UltraLabel lblDeviceList;
        private UltraTextEditor tbxCommType;
        private UltraExpandableGroupBox exgrpSummary;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private UltraGrid gridTcpIpLoop;
        private UltraButton btnLoopBroadcasting;
        private UltraLabel lblTcpIpLoopInfo;
        private UltraExpandableGroupBox exgrpTcpIpLoop;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private UltraGrid grdLoopBroadcasting;
        private UltraButton btnLoopSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private UltraButton btnNetworkLoopRemove;
        private UltraButton btnNetworkLoopAdd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private UltraGrid gridNetworkDetectIMDC;
        private UltraButton btnAutoDetectNW;
        private UltraComboEditor cmbEndDeviceIDNW;
        private UltraGrid gridNetworkIMDC;
        private UltraLabel ultraLabel1;
        private UltraComboEditor cmbStartDeviceIDNW;
        private UltraLabel lblSearchRangeNW;
        private UltraLabel lblNetworkDetectIMDCList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private UltraButton btnAddNetworkIMDC;
        private UltraButton btnRemoveNetworkIMDC;
        private UltraLabel lblNetworkIMDCList;
        private UltraExpandableGroupBox exgrpNetworkIMDC;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private System.Windows.Forms.TextBox txtSearchPort;
        private UltraLabel lblSearchPort;
        private UltraButton btnStopDetect;
        private UltraButton btnStopDetectNW;
        private System.Windows.Forms.TextBox tbxCommComment;
        private System.Windows.Forms.TextBox tbxSiteComment;
        private System.Windows.Forms.TextBox tbxSerialLoopComment;
        private System.Windows.Forms.TextBox tbxSerialIMDCComment;
        private System.Windows.Forms.TextBox tbxSummaryComment;
        private System.Windows.Forms.TextBox tbxTcpIpLoopComment;
        private System.Windows.Forms.TextBox tbxNetworkIMDCComment;
        private UltraButton btnILANSetting;
        #endregion

        /// <summary>
        /// 셋업위저드 초기 로딩 처리
        /// </summary>
        public SetWizardForm()
        {
            // Must run first, because every line below reads or configures controls that it
            // creates.
            this.InitializeComponent();
            // Turns off the WinForms check that throws when a control is used from a thread other
            // than the one that created it, so handlers raised from socket or connection threads
            // can reach controls without that exception.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // The form cannot be shrunk below 950 by 650 pixels and opens at 1050 by 750.
            this.MinimumSize = new Size(950, 650);
            this.Size = new Size(1050, 750);

            this.lblTitle.Appearance.ForeColor = Color.FromArgb(67, 86, 116);
            this.tvWizMenu.Width = 204;

            // TCP/IP Loop 그리드의 기본 컨텍스트 메뉴를 비움
            System.Windows.Forms.ContextMenu emptyMenu = new System.Windows.Forms.ContextMenu();
            this.gridTcpIpLoop.ContextMenu = emptyMenu;

            // Runs before any handler below is attached, so the tab selection and range values set
            // inside it raise no wizard events; in particular tabWizzard_SelectedTabChanged is not
            // yet hooked when InitializeControl selects the first page.
            this.InitializeForFirst();

            ((UltraGroupBox)this.exgrpComm).Appearance.FontData.Bold = DefaultableBoolean.True;
            ((UltraGroupBox)this.exgrpSite).Appearance.FontData.Bold = DefaultableBoolean.True;
            ((UltraGroupBox)this.exgrpSerialLoop).Appearance.FontData.Bold = DefaultableBoolean.True;
            ((UltraGroupBox)this.exgrpTcpIpLoop).Appearance.FontData.Bold = DefaultableBoolean.True;
            ((UltraGroupBox)this.exgrpSerialIMDC).Appearance.FontData.Bold = DefaultableBoolean.True;
            ((UltraGroupBox)this.exgrpNetworkIMDC).Appearance.FontData.Bold = DefaultableBoolean.True;
            ((UltraGroupBox)this.exgrpSummary).Appearance.FontData.Bold = DefaultableBoolean.True;

            // Every activation in the menu tree passes through Tree_BeforeActivate, which cancels
            // it for any node that is not at Level 10.
            this.tvWizMenu.BeforeActivate += Tree_BeforeActivate;

            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnConnCheck.Click += new System.EventHandler(this.btnConnCheck_Click);

            this.btnLoopBroadcasting.Click += new EventHandler(btnLoopBroadcasting_Click);
            this.btnLoopSetting.Click += new EventHandler(btnLoopSetting_Click);

            // Hooked only here, after InitializeControl has chosen the starting tab, so only later
            // tab changes reach tabWizzard_SelectedTabChanged.
            this.tabWizzard.SelectedTabChanged += new SelectedTabChangedEventHandler(this.tabWizzard_SelectedTabChanged);

            // The handler is added to a shared socket manager, so it is removed when the form is let go:
            // a closed form's handler would fail and stop the replies reaching later subscribers.
            g_SocketManager.socketReceivePacketHandler += this.socketReceivePacketHandler;
            this.Disposed += delegate { g_SocketManager.socketReceivePacketHandler -= this.socketReceivePacketHandler; };

            this.gridSite.CellChange += new CellEventHandler(gridSite_CellChange);
            this.gridSite.DoubleClickRow += new DoubleClickRowEventHandler(gridSite_DoubleClickRow);
            this.btnAddSite.Click += new EventHandler(btnAddSite_Click);

            this.btnAutoDetect.Click += new EventHandler(btnAutoDetect_Click);
            this.btnStopDetect.Click += new EventHandler(btnStopDetect_Click);

            this.btnAutoDetectNW.Click += new EventHandler(btnAutoDetectNW_Click);
            // The network stop button shares btnStopDetect_Click with the serial one, so both set
            // the same bStop flag.
            this.btnStopDetectNW.Click += new EventHandler(btnStopDetect_Click);

            this.btnAddLoop.Click += new EventHandler(btnAddLoop_Click);
            this.gridSerialLoop.CellChange += new CellEventHandler(gridSerialLoop_CellChange);
            this.gridSerialLoop.DoubleClickRow += new DoubleClickRowEventHandler(gridSerialLoop_DoubleClickRow);
            this.gridTcpIpLoop.CellChange += new CellEventHandler(this.gridTcpIpLoop_CellChange);

            // grdLoopBroadcasting acts as both drag source and drop target: MouseDown, MouseMove
            // and MouseUp follow the mouse, DragEnter and DragDrop take drops, and GiveFeedback
            // handles feedback during a drag.
            this.grdLoopBroadcasting.MouseDown += this.grdLoopBroadcasting_MouseDown;
            this.grdLoopBroadcasting.MouseMove += this.grdLoopBroadcasting_MouseMove;
            this.grdLoopBroadcasting.MouseUp += this.grdLoopBroadcasting_MouseUp;
            this.grdLoopBroadcasting.DragEnter += this.grdLoopBroadcasting_DragEnter;
            this.grdLoopBroadcasting.DragDrop += this.grdLoopBroadcasting_DragDrop;
            this.grdLoopBroadcasting.GiveFeedback += new GiveFeedbackEventHandler(grdLoopBroadcasting_GiveFeedback);

            this.grdLoopBroadcasting.DoubleClickRow += new DoubleClickRowEventHandler(grdLoopBroadcasting_DoubleClickRow);

            // gridTcpIpLoop gets the same set but uses DragOver instead of DragEnter; DragOver is
            // raised repeatedly while the pointer moves over the grid, not once on entry.
            this.gridTcpIpLoop.MouseDown += this.gridTcpIpLoop_MouseDown;
            this.gridTcpIpLoop.MouseMove += this.gridTcpIpLoop_MouseMove;
            this.gridTcpIpLoop.MouseUp += this.gridTcpIpLoop_MouseUp;
            this.gridTcpIpLoop.DragOver += this.gridTcpIpLoop_DragOver;
            this.gridTcpIpLoop.DragDrop += this.gridTcpIpLoop_DragDrop;
            this.gridTcpIpLoop.GiveFeedback += new GiveFeedbackEventHandler(gridTcpIpLoop_GiveFeedback);

            this.gridTcpIpLoop.DoubleClickRow += new DoubleClickRowEventHandler(gridTcpIpLoop_DoubleClickRow);

            // Re-evaluates whether btnILANSetting is enabled each time another row becomes active.
            this.gridTcpIpLoop.AfterRowActivate += new EventHandler(gridTcpIpLoop_AfterRowActivate);

            // Filters one control character typed into the grid; see gridTcpIpLoop_KeyPress.
            this.gridTcpIpLoop.KeyPress += new KeyPressEventHandler(gridTcpIpLoop_KeyPress);

            this.btnNetworkLoopAdd.Click += new EventHandler(btnNetworkLoopAdd_Click);
            this.btnNetworkLoopRemove.Click += new EventHandler(btnNetworkLoopRemove_Click);
            this.btnILANSetting.Click += new EventHandler(btnILANSetting_Click);

            this.gridSerialDetectIMDC.MouseDown += this.gridSerialDetectIMDC_MouseDown;
            this.gridSerialDetectIMDC.MouseMove += this.gridSerialDetectIMDC_MouseMove;
            this.gridSerialDetectIMDC.MouseUp += this.gridSerialDetectIMDC_MouseUp;
            this.gridSerialDetectIMDC.DragEnter += this.gridSerialDetectIMDC_DragEnter;
            this.gridSerialDetectIMDC.DragDrop += this.gridSerialDetectIMDC_DragDrop;
            this.gridSerialDetectIMDC.GiveFeedback += new GiveFeedbackEventHandler(gridSerialDetectIMDC_GiveFeedback);

            this.gridSerialIMDC.MouseDown += this.gridSerialIMDC_MouseDown;
            this.gridSerialIMDC.MouseMove += this.gridSerialIMDC_MouseMove;
            this.gridSerialIMDC.MouseUp += this.gridSerialIMDC_MouseUp;
            this.gridSerialIMDC.DragEnter += this.gridSerialIMDC_DragEnter;
            this.gridSerialIMDC.DragDrop += this.gridSerialIMDC_DragDrop;
            this.gridSerialIMDC.GiveFeedback += new GiveFeedbackEventHandler(gridSerialIMDC_GiveFeedback);

            this.gridSerialDetectIMDC.DoubleClickRow += new DoubleClickRowEventHandler(gridSerialDetectIMDC_DoubleClickRow);
            this.gridSerialIMDC.DoubleClickRow += new DoubleClickRowEventHandler(gridSerialIMDC_DoubleClickRow);

            this.btnAddSerialIMDC.Click += new EventHandler(btnAddSerialIMDC_Click);
            this.btnRemoveSerialIMDC.Click += new EventHandler(btnRemoveSerialIMDC_Click);

            // The network detection grid reuses every serial detection handler, so any change to
            // those handlers affects both grids.
            this.gridNetworkDetectIMDC.MouseDown += this.gridSerialDetectIMDC_MouseDown;
            this.gridNetworkDetectIMDC.MouseMove += this.gridSerialDetectIMDC_MouseMove;
            this.gridNetworkDetectIMDC.MouseUp += this.gridSerialDetectIMDC_MouseUp;
            this.gridNetworkDetectIMDC.DragEnter += this.gridSerialDetectIMDC_DragEnter;
            this.gridNetworkDetectIMDC.DragDrop += this.gridSerialDetectIMDC_DragDrop;
            this.gridNetworkDetectIMDC.GiveFeedback += new GiveFeedbackEventHandler(gridSerialDetectIMDC_GiveFeedback);

            // gridNetworkIMDC likewise reuses the serial handlers, except that it checks drops in
            // its own gridNetworkIMDC_DragOver where gridSerialIMDC uses DragEnter.
            this.gridNetworkIMDC.MouseDown += this.gridSerialIMDC_MouseDown;
            this.gridNetworkIMDC.MouseMove += this.gridSerialIMDC_MouseMove;
            this.gridNetworkIMDC.MouseUp += this.gridSerialIMDC_MouseUp;
            this.gridNetworkIMDC.DragOver += this.gridNetworkIMDC_DragOver;
            this.gridNetworkIMDC.DragDrop += this.gridSerialIMDC_DragDrop;
            this.gridNetworkIMDC.GiveFeedback += new GiveFeedbackEventHandler(gridSerialIMDC_GiveFeedback);

            this.gridNetworkDetectIMDC.DoubleClickRow += new DoubleClickRowEventHandler(gridSerialDetectIMDC_DoubleClickRow);
            this.gridNetworkIMDC.DoubleClickRow += new DoubleClickRowEventHandler(gridSerialIMDC_DoubleClickRow);

            this.txtSearchPort.KeyPress += new KeyPressEventHandler(txtSearchPort_KeyPress);

            // The network add and remove buttons call the same handlers as the serial add and
            // remove buttons.
            this.btnAddNetworkIMDC.Click += new EventHandler(btnAddSerialIMDC_Click);
            this.btnRemoveNetworkIMDC.Click += new EventHandler(btnRemoveSerialIMDC_Click);

            // The search port box and its label start hidden; the digit filter in
            // txtSearchPort_KeyPress is still attached if they are shown.
            this.txtSearchPort.Visible = false;
            this.lblSearchPort.Visible = false;

            // 그리드의 Delete key 동작을 중지시킴
            this.grdLoopBroadcasting.KeyDown += new KeyEventHandler(grid_KeyDown);
            this.gridNetworkDetectIMDC.KeyDown += new KeyEventHandler(grid_KeyDown);
            this.gridNetworkIMDC.KeyDown += new KeyEventHandler(grid_KeyDown);
            this.gridSerialDetectIMDC.KeyDown += new KeyEventHandler(grid_KeyDown);
            this.gridSerialIMDC.KeyDown += new KeyEventHandler(grid_KeyDown);
            this.gridSerialLoop.KeyDown += new KeyEventHandler(grid_KeyDown);
            this.gridSite.KeyDown += new KeyEventHandler(grid_KeyDown);
            this.gridTcpIpLoop.KeyDown += new KeyEventHandler(grid_KeyDown);
        }

        /// <summary>
        /// ILAN Setting 에 대한 버튼 클릭 이벤트를 처리합니다.
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 인수</param>
        private void btnILANSetting_Click(object sender, EventArgs e)
        {
            // Opens the active TCP/IP loop row's IPADDRESS in Internet Explorer as an http URL, in
            // a normal window.
            System.Diagnostics.ProcessStartInfo info = new ProcessStartInfo("IExplore.exe");
            info.WindowStyle = ProcessWindowStyle.Normal;
            // Double quotes are stripped from the cell text before the URL is wrapped in a fresh
            // pair, so a value stored with quotes around it still yields exactly one quoted
            // command-line argument.
            string address = this.gridTcpIpLoop.ActiveRow.Cells["IPADDRESS"].Value.ToString().Replace("\"", string.Empty);
            info.Arguments = "\"http://" + address + "\"";
            System.Diagnostics.Process.Start(info);
        }

        /// <summary>
        /// 컨트롤 이벤트 처리 부분입니다.
        /// </summary>
        #region 컨트롤 이벤트 처리
        /// <summary>
        /// 변경된 열의 활성화 여부에 따라 WebBrower 버튼을 활성화 시킨다.
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 인수</param>
        private void gridTcpIpLoop_AfterRowActivate(object sender, EventArgs e)
        {
            // The button is enabled only when the row's SERVERIP text equals the three-dot literal
            // exactly; any other text, including an empty one, disables it. This is the gate for
            // btnILANSetting_Click, which reads the same active row.
            if (this.gridTcpIpLoop.ActiveRow.Cells["SERVERIP"].Value.ToString() == "...")
            {
                this.btnILANSetting.Enabled = true;
            }
            else
            {
                this.btnILANSetting.Enabled = false;
            }
        }

        private void gridTcpIpLoop_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A character with code 22 is marked handled, so the grid does not act on it; every
            // other key press passes through unchanged.
            if (e.KeyChar == 22)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 그리드에서 'Delete'버튼 누를 때 행삭제 방지
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 인수</param>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Attached to all eight wizard grids, so the grid is taken from sender. While a cell
            // is being edited, Delete reaches the editor and removes text as usual; otherwise it
            // is swallowed before the grid can act on it.
            UltraGrid grid = sender as UltraGrid;

            // 그리드 Edit모드가 아닐 때 Key post를 중지시킴
            if (grid.ActiveCell == null || !grid.ActiveCell.IsInEditMode)
            {
                // Edit모드가 아닐때 Key 'Delete'버튼 무효화시킴
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        ///    자동검색을 중지합니다.
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 인수</param>
        private void btnStopDetect_Click(object sender, EventArgs e)
        {
            // Shared by both stop buttons; it only sets the flag and does not wait for or cancel
            // anything itself.
            this.bStop = true;
        }

        /// <summary>
        /// IMDC 검색 포트입니다.
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 인수</param>
        private void txtSearchPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits and control characters such as Backspace through; every other character
            // is marked handled and never reaches the text box.
            if (!Char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// WizTree의 level 10 항목만 active 가 될 수 있도록 합니다.
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 인수</param>
        private void Tree_BeforeActivate(object sender, CancelableNodeEventArgs e)
        {
            // Cancel is true for every node whose Level is not 10, so clicking a node at any other
            // level does not activate it.
            e.Cancel = (!(e.TreeNode.Level == 10));
        }

        /// <summary>
        /// 로드가 되기전에 프로그램을 초기화합니다.
        /// </summary>
        /// <param name="e">이벤트 인수</param>
        protected override void OnLoad(EventArgs e)
        {
            // These subscriptions are on ServerConnectionManager, which keeps a reference to this
            // form while they stay attached. They are made in OnLoad, before base.OnLoad raises
            // the Load event, and removed when the form is let go: a closed form's handler would
            // fail on the connection's thread and stop the replies reaching later subscribers.
            ServerConnectionManager.ReplyToLoopStatusRequest += this.ServerConnectionManager_ExecutionReplyEvent;
            ServerConnectionManager.ReplyToIOStatusRequest += this.ServerConnectionManager_ReplyToIOStatusRequest;
            this.Disposed += delegate
            {
                ServerConnectionManager.ReplyToLoopStatusRequest -= this.ServerConnectionManager_ExecutionReplyEvent;
                ServerConnectionManager.ReplyToIOStatusRequest -= this.ServerConnectionManager_ReplyToIOStatusRequest;
            };
            base.OnLoad(e);
        }

        #endregion

        #region 폼 초기화

        /// <summary>
        /// 폼 초기화를 수행합니다.
        /// </summary>
        private void InitializeForFirst()
        {
            // 버튼 Image 설정
            this.btnPrevious.Appearance.Image = SysResource.GetBitmapByName("tl_prev.png");
            this.btnNext.Appearance.Image = SysResource.GetBitmapByName("tl_next.png");
            this.btnCancel.Appearance.Image = SysResource.GetBitmapByName("tl_cancel.png");
            this.btnSave.Appearance.Image = SysResource.GetBitmapByName("tl_save.png");

            // Site Group Grid Setting
            this.FillSiteGrid();

            // Serial Loop Group Grid
            this.InitSerialLoopGrid();

            // Loads the device ID choices for the serial and network search ranges;
            // InitializeControl later sets those combos to 0 and 1, so its values are set after
            // whatever these calls load.
            this.InitializeSerialIMDCID();
            this.InitializeNetworkIMDCID();

            // Serial Loop Unit Grid
            this.InitSerialGrid();

            this.InitNetworkGrid();
            this.InitSerialIMDCGrid();
            this.InitNetworkIMDCGrid();

            this.InitLoopBroadCastingGrid();
            this.InitializeLoopGrid();
            // Runs last, after every grid is set up, and resets the site ID, the communication
            // option, the starting tab, the search ranges and the navigation buttons.
            this.InitializeControl();
        }
        #endregion

        #region 컨트롤 초기화

        /// <summary>
        /// 컨트롤들을 초기화 시킵니다.
        /// </summary>
        private void InitializeControl()
        {
            // The wizard restarts with m_siteID at 0 and the communication option set to the CMT1
            // value.
            m_siteID = 0;
            optComm.Value = "CMT1";
            // Opens on the site selection page; because tabWizzard_SelectedTabChanged is not yet
            // attached, this selection runs no page logic.
            tabWizzard.SelectedTab = tabPageSelectionSite.Tab;

            // The default search range runs from 0 to 1 for both serial and network detection.
            this.cmbStartDeviceID.Value = 0;
            this.cmbEndDeviceID.Value = 1;

            this.cmbStartDeviceIDNW.Value = 0;
            this.cmbEndDeviceIDNW.Value = 1;

            // All four range combos get EssentialItemColor as their background.
            this.cmbStartDeviceID.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.cmbEndDeviceID.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.cmbStartDeviceIDNW.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.cmbEndDeviceIDNW.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            // Previous, Next and Save all start disabled; this method does not enable any of them.
            this.btnPrevious.Enabled = false;
            this.btnNext.Enabled = false;
            this.btnSave.Enabled = false;
        }
        #endregion
    }
}
