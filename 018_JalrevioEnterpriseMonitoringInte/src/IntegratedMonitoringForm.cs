/*
 * Declares the state of a monitoring child form and tears that state down in Dispose. The state
 * includes Infragistics grids, a tree, a plan canvas, cardholder label panels, dock panes, manager
 * objects, cached images, worker thread fields and a Windows Forms timer. Device notifications
 * reach the form through handlers attached to the process-wide
 * SysVariable.ServerConnectionManager. Dispose detaches those handlers in two stages around a
 * direct call to the form-closing handler. It then unhooks and disposes the application event
 * manager, releases the alarm sound manager and three images, and finally hands off to the
 * designer container and the base form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using Jalrevio.Device.Server;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Monitoring.IntegratedMonitoring;
using Jalrevio.Forms.Plan;
using Jalrevio.Forms.StarControls;
using Jalrevio.Enterprise.Application;


namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    public sealed partial class IntegratedMonitoringForm : BaseChildForm
    {     
    

        /// <summary>
        /// Row cap for the event grids, kept as a compile-time constant so every use in this
        /// partial class sees the same value of 5000.
        /// </summary>
        private const int MAX_COUNT_EVENTGRIDROWS = 5000;
        
        #region Ultradock constant

        /// <summary>
        /// Dock pane indices. They are not in declaration order: the camera list is 3 and the plan
        /// list is 4. Keep each value unique when adding a pane.
        /// </summary>
        private const int DOCK_INDEX_NORMALEVENT = 0;

        private const int DOCK_INDEX_ALARMEVENT = 1;

        private const int DOCK_INDEX_APPEVENT = 2;

        private const int DOCK_INDEX_PLANLIST = 4;

        private const int DOCK_INDEX_CAMERALIST = 3;

        private const int DOCK_INDEX_CARDHOLDER = 5;

        #endregion

        #region Constant Data

        private const string UNABLE_SELECT_COLUMN = "USColumn";
        private const int WIDTH_GRIDICON = 24;
        private const int WIDTH_CHD_PHOTO = 40;
        private const int WIDTH_DATETIME = 154;

        private const int MAX_COUNT_CARDHOLDER_DATA = 5;

        private const string TOOL_PREVPLAN = "Form_Mon_Tool_PrevPlan";
        private const string TOOL_ACKSELECT = "Form_Mon_Tool_AckSelectAlarmEvent";
        private const string TOOL_ACKPARTIAL = "Form_Mon_Tool_AckPartialAlarmEvent";
        private const string TOOL_ACKALL = "Form_Mon_Tool_AckAllAlarmEvent";
        private const string TOOL_ACKDETAIL = "Form_Mon_Tool_DetailAlarmEvent";
        private const string TOOL_RevokeAPB = "Form_Mon_Tool_RevokeAPBEvent";
        private const string TOOL_ACTIVATE = "Tool_OutStatus_Activate";
        private const string TOOL_INACTIVATE = "Tool_OutStatus_Inactivate";
        private const string TOOL_ACTIVATE_TIME1_CONTEXT = "Active_Time1";
        private const string TOOL_ACTIVATE_TIME2_CONTEXT = "Active_Time2";
        private const string TOOL_ACTIVATE_TIME3_CONTEXT = "Active_Time3";

        /// <summary>
        /// Zero-based tab positions for the door lock, relay and input pages, in that order.
        /// </summary>
        private const int TABINDEX_DOORLOCK = 0;
        private const int TABINDEX_RELAY = 1;
        private const int TABINDEX_INPUT = 2;
        #endregion
        /// <summary>
        /// Win32 reserves message values from 1024 upward for application-defined messages, so 1025
        /// to 1027 fall in that range and stay distinct from system messages.
        /// </summary>
        public const int U_CARD_MSG = 1025;
        public const int U_INPUT_MSG = 1026;
        public const int U_DOOR_MSG = 1027;
        /// <summary>
        /// Returns IntPtr.Zero when no top-level window matches the class and window name. Passing
        /// null for either string matches any value of it.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(String strClassName, String strWindowName);

        /// <summary>
        /// SendMessage is synchronous. It returns only after the target window procedure has
        /// handled the message, so the calling thread blocks until then. The int result is that
        /// procedure's return value.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, // handle to destination window 
            uint Msg, // message 
            int wParam, // first message parameter 
            int lParam // second message parameter 
        );

        #region Designer Any(Windows Forms Designer generated Components, ImageList)
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinDock.UltraDockManager _dockManager;

        private Infragistics.Win.UltraWinDock.AutoHideControl _BaseChildFormAutoHideControl;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BaseChildFormUnpinnedTabAreaTop;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BaseChildFormUnpinnedTabAreaBottom;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BaseChildFormUnpinnedTabAreaLeft;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BaseChildFormUnpinnedTabAreaRight;

        private Panel pnlAdditionalInfo;

        private UltraTabStripControl tabctrlCardholderData;

        private UltraTabSharedControlsPage tabSharedControlsPage;
               
        private Panel pnlChdCardNumber;
        private Label lblChdNumber;

        private Panel pnlChdPosition;
        private Label lblChdPositionValue;
        private Label lblChdPosition;

        private Panel pnlChdTitle;
        private Label lblChdTitleValue;
        private Label lblChdTitle;

        private Panel pnlChdDepartment;
        private Label lblChdDepartmentValue;
        private Label lblChdDepartment;

        private Panel pnlChdCompany;
        private Label lblChdCompanyValue;
        private Label lblChdCompany;

        private UltraGrid gridApplicationEvent;
        private UltraGrid gridNormalEvent;
        private UltraGrid gridAlarmEvent;

        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private WindowDockingArea windowDockingArea5;
        private WindowDockingArea windowDockingArea3;

        private ContextMenuStrip ctmAppEvtGridColumn;
        private ContextMenuStrip ctmArmEvtGridColumn;
        private ContextMenuStrip ctmNorEvtGridColumn;

        private Panel pnlChdMobile;
        private Label lblChdPhoneMobileValue;
        private Label lblChdPhoneMobile;

        private Panel pnlChdEmail;
        private Label lblChdEmailValue;
        private Label lblChdEmail;
        private Label lblChdNameValue;
        private Label lblChdLocationValue;

        private Panel pnlChdPhoneCompany;
        private Label lblChdPhoneCompanyValue;
        private Label lblChdPhoneCompany;

        private Panel pnlChdPhoneHome;
        private Label lblChdPhoneHomeValue;
        private Label lblChdPhoneHome;
        private Label lblChdNumberValue;

        private PlanCanvas _planCanvas;

        private ImageList _imlIcon;
        #endregion

        private ContextMenuStrip ctmArmEvtGridRow;

        private UltraPictureBox pbxChdPhoto;

        //카드홀더 정보창
        private ContextMenuStrip ctmCardholder;

        //차량 기능 추가가
        private Panel pnlChdVehicleType;
        private Label lblChdVehicleTypeValue;
        private Label lblChdVehicleType;
        private Panel pnlChdDriverLicense;
        private Label lblChdDriverLicenseValue;
        private Label lblChdDriverLicense;
        private Panel pnlChdPlateNumber;
        private Label lblChdPlateNumberValue;
        private Label lblChdPlateNumber;
        private Panel pnlChdNationality;
        private Label lblChdNationalityValue;
        private Label lblChdNationality;
        private Panel pnlChdCardType;
        private Label lblChdCardTypeValue;
        private Label lblChdCardType;
        private Panel pnlChdJuminNo;
        private Label lblChdJuminNoValue;
        private Label lblChdJuminNo;
        private Panel pnlChdCardMode;
        private Label lblChdCardModeValue;
        private Label lblChdCardMode;
        private Titler lblChdStatusValue;
        private Label lblEventTime;
        //end

        #region Field Data

        private Panel pnlPlan;

    
        private WindowDockingArea windowDockingArea2;
        private DockableWindow dockableWindow1;
        private WindowDockingArea windowDockingArea4;
        private DockableWindow dockableWindow5;

        private UltraTabStripControl ultraTabStripControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;

        private Panel panel3;
        private Panel panel4;

        private UltraTabStripControl ultraTabStripControl2;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;

        private Panel pnlCamera;

        private UltraGrid gridPlanList;
        private UltraTree tvCamera;

        private DockableWindow dockableWindow6;
        private WindowDockingArea windowDockingArea7;
       
        /// <summary>
        /// Being readonly, the array reference can be assigned only in a constructor or
        /// initializer. It stays fixed for the form's lifetime, though its elements can still
        /// change.
        /// </summary>
        private readonly System.Windows.Forms.Panel[] _pnlCardholderItemArray;

        private ContextMenuStrip _ctmPlanCanvas;

        private CardHolderPictureBoxForm _pbxChdPhotoSub;
        #endregion

        #region Managers

        /// <summary>
        /// Readonly manager references are set only during construction. Dispose null-checks
        /// _appEventManager and _alarmSoundManager before releasing them.
        /// </summary>
        private readonly PlanAppData _planAppData;
        private readonly DeviceEventAppData _devEventManager;
        private readonly DeviceEventViewAppData _devEventViewManager;
        private readonly ApplicationEventManager _appEventManager;
        private readonly AlarmSoundManager _alarmSoundManager;
        private readonly AlarmEventAcker _alarmAcker;

        private readonly DVRCameraAppData _DVRCameraAppData;
        private readonly MonitoringDoorAppData _MonitoringDoorAppData;
        #endregion

        #region ImageData

        /// <summary>
        /// Dispose releases _imgNotAckAlarmEvent, _imgNormalEvent and _imgAppEvent, each after a
        /// null check.
        /// </summary>
        private readonly Image _imgNormalEvent;
        private readonly Image _imgNotAckAlarmEvent;
        private readonly Image _imgAckAlarmEvent;
        private readonly Image _imgAppEvent;
        private readonly Image _imgAckSelectAlarmEvent;
        private readonly Image _imgAckAllAlarmEvent;
        private readonly Image _imgAckPartialAlarmEvent;
        private readonly Image _imgAckDetailAlarmEvent;
        private readonly Image _imgRevokeAPBEvent;

        #endregion

        #region Member Variables 
        private DataTable eventTable;
        private DataRow newRow;
        private string PLANKEY;

        private Dictionary<string, char> _eventDeviceType;
      

        #region Multi Thread Data
        private System.Threading.Thread m_AlarmThread;
        private System.Threading.Thread m_EventThread;
        private System.Threading.Thread m_DataThread;

        private int m_nAlarmThreadStateFlag;
        private int m_nEventThreadStateflag;
        private int m_nDataThreadStateFlag;     

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can touch
        /// controls directly, unlike code running on the three Thread fields above.
        /// </summary>
        private System.Windows.Forms.Timer m_Timer;

        /// <summary>
        /// Latest event arguments per kind. Door events use InputEventArgs, the same type as input
        /// events.
        /// </summary>
        private Jalrevio.Device.Server.CardEventArgs   m_eventCardData;
        private Jalrevio.Device.Server.InputEventArgs  m_eventInputData;
        private Jalrevio.Device.Server.InputEventArgs  m_eventDoorData;
        #endregion

        private int iErrCnt = 0;
        private int iScsCnt = 0;

       
        /// <summary>
        /// Teardown order matters here. Server handlers are detached, the closing handler is run,
        /// the managers and images are released, and only then do components and the base form
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            #region Server Event Manager
            // Removing a freshly created delegate works because delegates compare equal by target
            // and method. Only IOStatusChanged is detached before the closing handler runs; the
            // other server events are detached after it.
            SysVariable.ServerConnectionManager.IOStatusChanged      -= new Jalrevio.Device.Server.IOStatusEventHandler( ServerConnectionManager_IOStatusChanged);
            #endregion
            
            // Called with null event arguments, so the closing handler must not read e on this
            // path. The card, door and input handlers are still attached while it runs.
            IntegratedMonitoringForm_FormClosing(this, null);
            #region Server Event Manager
            
            SysVariable.ServerConnectionManager.CardRead             -= new Jalrevio.Device.Server.CardEventHandler (ServerConnectionManager_CardHolderEvent);

            // One handler is attached to three door events, so each event needs its own removal.
            // Skipping one would leave that event holding a reference to this form.
            SysVariable.ServerConnectionManager.DoorStatusChanged    -= new Jalrevio.Device.Server.InputEventHandler(ServerConnectionManager_DoorEvent);
            SysVariable.ServerConnectionManager.DoorForceOpened      -= new Jalrevio.Device.Server.InputEventHandler(ServerConnectionManager_DoorEvent);
            SysVariable.ServerConnectionManager.DoorOverTimeOpened   -= new Jalrevio.Device.Server.InputEventHandler(ServerConnectionManager_DoorEvent);

            SysVariable.ServerConnectionManager.InputEventOccurred   -= new Jalrevio.Device.Server.InputEventHandler(ServerConnectionManager_InputEvent);
            #endregion


            if (_appEventManager != null)
            {
                // Unhooked before the manager is disposed, so any later raise of ExistsNewEvent no
                // longer calls FillApplicationEvent_Thread on this form.
                _appEventManager.ExistsNewEvent -= FillApplicationEvent_Thread;
                _appEventManager.Dispose();
            }

            if (_alarmSoundManager != null)
                _alarmSoundManager.Dispose();

            if (_imgNotAckAlarmEvent != null)
                _imgNotAckAlarmEvent.Dispose();

            if (_imgNormalEvent != null)
                _imgNormalEvent.Dispose();

            if (_imgAppEvent != null)
                _imgAppEvent.Dispose();

            // components holds designer-created parts and is disposed only when disposing is true.
            // The unsubscriptions and manager disposal above run for either value of disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            
            
            // Base disposal comes last, so the base form's state remains available to every
            // teardown step above it.
            base.Dispose(disposing);
        }

        #endregion

    }
}
