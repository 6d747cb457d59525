/*
 * Builds the integrated monitoring form and manages how device events reach it, from subscription
 * through processing to shutdown. The constructor prepares resources, grids and menus. It also
 * creates three worker threads and a 2-second timer; the timer's first tick subscribes the server
 * connection manager's card, door, input and I/O events and starts the threads. Each thread polls
 * its own queue, identifies every element by its runtime type name and dispatches card, input
 * ("I") or door ("D") events to processing methods. The Data* methods play sounds, show the
 * element on the plan and post window messages. OnLoad wires the UI handlers and loads
 * unacknowledged alarms on a background thread; FormClosing unsubscribes, clears the queues,
 * signals the threads to stop, waits briefly and aborts any thread still running.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;

#region Infragistics Library
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
#endregion

#region Jalrevio Library
using Jalrevio;
using Jalrevio.Functions;
using Jalrevio.Forms.Plan;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.ApplicationData;

using System.IO;
using Jalrevio.Enterprise.Application;
using Infragistics.Win;
#endregion

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
	public sealed partial class IntegratedMonitoringForm : BaseChildForm {
		/// <summary>
		/// Layout file path, built by joining the startup folder and the file name with a
		/// backslash.
		/// </summary>
		private readonly string							PATH_LAYOUT_FILE								= String.Format( "{0}\\{1}", SysConstant.Path.StartupFolder, "mntr.lo" );
		ContextMenuStrip _ctmCamera = new ContextMenuStrip();
		ContextMenuStrip _ctmDVR = new ContextMenuStrip();
		GridComboDAL _inputSignalTypeDAL = new GridComboDAL();
		/// <summary>
		/// One queue per worker thread: AlarmThread drains this one, EventThread the next and
		/// DataThread the third.
		/// </summary>
		private Queue									m_objAlarmQueue									= new Queue();
		private Queue									m_objEventQueue									= new Queue();
		private Queue									m_objDataQueue									= new Queue();
		/// <summary>
		/// Stop flags start at 1, which keeps each worker loop running; FormClosing sets them to 0
		/// to ask the matching thread to leave its loop.
		/// </summary>
		private int										m_nAlarmThreadStopFlag							= 1;
		private int										m_nEventThreadStopFlag							= 1;
		private int										m_nDataThreadStopFlag							= 1;
		private List<string>							_mileStoneIpCameraLivePopList					= new List<string>();
		private List<string>							_mileStoneIpCameraPlayBackPopList				= new List<string>();
		private Jalrevio.Enterprise.Common.AccessControlClient.MgmtClient _mgmtClient				= new Jalrevio.Enterprise.Common.AccessControlClient.MgmtClient();
		public IntegratedMonitoringForm()
		{
			// The global flag is set before InitializeComponent, so it is already true while the
			// designer code runs.
			SysVariable.isProcess = true;
			//
			this.InitializeComponent();
			this._ctmPlanCanvas									= new ContextMenuStrip();
			this._pbxChdPhotoSub								= new CardHolderPictureBoxForm();
			
			// Sixteen cardholder detail panels are gathered into one array so they can be handled
			// together rather than one by one.
			this._pnlCardholderItemArray						= new Panel[] { 
																		this.pnlChdCardNumber, this.pnlChdCompany,
																		this.pnlChdDepartment, this.pnlChdPosition,
																		this.pnlChdTitle, this.pnlChdEmail,
																		this.pnlChdMobile, this.pnlChdPhoneHome,
																		this.pnlChdPhoneCompany,this.pnlChdCardType,
																		this.pnlChdCardMode,this.pnlChdJuminNo,
																		this.pnlChdNationality,this.pnlChdPlateNumber,
																		this.pnlChdDriverLicense,this.pnlChdVehicleType
																	  };
			this._devEventManager								= new DeviceEventAppData();
			// The device event view data is created only when APP_VERSION is 'P'; otherwise the
			// field stays unassigned.
			if(SysVariable.APP_VERSION == 'P')
			{
				this._devEventViewManager = new DeviceEventViewAppData();
			}
			this._alarmSoundManager								= new AlarmSoundManager();
			this._alarmAcker									= new AlarmEventAcker();
			this._planAppData									= new PlanAppData();
			// The application event manager is given MAX_COUNT_EVENTGRIDROWS as its constructor
			// argument.
			this._appEventManager								= new ApplicationEventManager( MAX_COUNT_EVENTGRIDROWS );
			this._MonitoringDoorAppData							= new MonitoringDoorAppData();

			//	이미지 리소스 초기화
			this._imgNormalEvent								= SysResource.GetBitmapByName( "evt_normal.png" );
			this._imgNotAckAlarmEvent							= SysResource.GetBitmapByName( "evt_alarm_noack.png" );
			this._imgAckAlarmEvent								= SysResource.GetBitmapByName( "tl_acknow_alarm_event.png" );
			this._imgAppEvent									= SysResource.GetBitmapByName( "evt_application.png" );
			this._imgAckSelectAlarmEvent						= SysResource.GetBitmapByName( "tl_ack.png" );
			this._imgAckAllAlarmEvent							= SysResource.GetBitmapByName( "tl_ack_all.png" );
			this._imgAckPartialAlarmEvent						= SysResource.GetBitmapByName( "tl_ack_partial_alarm.png" );
			this._imgAckDetailAlarmEvent						= SysResource.GetBitmapByName( "tl_alarm_details.png" );
			this._imgRevokeAPBEvent								= SysResource.GetBitmapByName( "mn_antipassback.png" );
			// All event images are loaded before the grids are initialized, since the grids show
			// these bitmaps in their rows.
			this._imlIcon = this.GetIconImageList();

			this.InitNormalEventGrid( this.gridNormalEvent );
			this.InitAlarmEventGrid( this.gridAlarmEvent );
			this.InitApplicationEventGrid( this.gridApplicationEvent );
			
			// Forwards connection status changes to the Milestone status refresh; FormClosing
			// removes this subscription again.
			SysEnv.Application.ConnectionStatusChanged			+= new SysEnv.ConnectionStatusChangeEventHandler(this.Application_ConnectionStatusChanged);
			this.InitPlanListGrid( this.gridPlanList );

			// With APP_VERSION 'P' the camera data and camera tree are set up and the event-code
			// dictionary is filled; any other value closes dock pane 4 and hides the camera panel,
			// leaving _DVRCameraAppData and _eventDeviceType unassigned here.
			if(SysVariable.APP_VERSION == 'P')
			{
				this._DVRCameraAppData = new DVRCameraAppData();
				this.initCameraListTree(this.tvCamera);


				// DVR으로 부터 단말기 이벤트를 넘겨 받을것을 대비하여 Dictionary를 초기화 한다.
				_eventDeviceType	= SysEvent.EventDictionary();
			}
			else
			{
				this._dockManager.ControlPanes[4].Closed = true;
				this.pnlCamera.Visible				= false;
			}

			// Toolbar, context menus and cardholder controls are set up after the grids and camera
			// tree have been created.
			this.InitToolBar();
			this.InitContextMenu();
			this.InitCardholderControls();

			// 이벤트 핸들러를 추가 한다.
			this.FormClosing				+= new FormClosingEventHandler(IntegratedMonitoringForm_FormClosing);

			// The three worker threads are only created here; Timer_Tick starts them once the form
			// has been up for two seconds.
			m_AlarmThread					= new Thread(new ThreadStart(this.AlarmThread));
			m_EventThread					= new Thread(new ThreadStart(this.EventThread));
			m_DataThread					= new Thread(new ThreadStart(this.DataThread));
			
			// A WinForms timer raises Tick on the UI thread, so Timer_Tick subscribes the server
			// handlers on that thread.
			m_Timer							= new System.Windows.Forms.Timer();
			m_Timer.Enabled					= true;
			m_Timer.Interval				= 2000;
			// Removing the handler before adding it leaves exactly one Tick subscription.
			m_Timer.Tick						-= new EventHandler(Timer_Tick);
			m_Timer.Tick						+= new EventHandler(Timer_Tick);
		}

		/// <summary>
		/// Passes the DVR id, the camera object id and the connected state from the event arguments
		/// to RefreshMilestoneServerStatus.
		/// </summary>
		private void Application_ConnectionStatusChanged(SysEnv.ConnectionStatusChangeEventArgs e)
		{
			this.RefreshMilestoneServerStatus(e.DvrID, e.CameraObjectID, e.IsConnect);
		}
		
		/// <summary>
		/// Shuts down in a fixed order: server and application handlers are removed first so
		/// nothing new arrives, then the timer handler, then the queues are emptied, and only then
		/// are the threads signalled and awaited.
		/// </summary>
		void IntegratedMonitoringForm_FormClosing(object sender, EventArgs e)
		{
			// These handlers are removed so the connection manager, which outlives this form, no
			// longer pushes events into it after it closes.
			SysVariable.ServerConnectionManager.CardRead				-= new CardEventHandler(ServerConnectionManager_CardHolderEvent);
			SysVariable.ServerConnectionManager.DoorStatusChanged		-= new InputEventHandler(ServerConnectionManager_DoorEvent);
			SysVariable.ServerConnectionManager.DoorForceOpened			-= new InputEventHandler(ServerConnectionManager_DoorEvent);
			SysVariable.ServerConnectionManager.DoorOverTimeOpened		-= new InputEventHandler(ServerConnectionManager_DoorEvent);
			SysVariable.ServerConnectionManager.InputEventOccurred		-= new InputEventHandler(ServerConnectionManager_InputEvent);
			SysVariable.ServerConnectionManager.IOStatusChanged			-= new IOStatusEventHandler(ServerConnectionManager_IOStatusChanged);
			SysEnv.Application.ConnectionStatusChanged					-= new SysEnv.ConnectionStatusChangeEventHandler(this.Application_ConnectionStatusChanged);
			_appEventManager.ExistsNewEvent								-= new EventHandler<ApplicationEventArgs>( this.FillApplicationEvent_Thread );

			// Removing Tick here keeps a pending first tick from starting the threads while the
			// form is closing.
			m_Timer.Tick							-= new EventHandler(Timer_Tick);
			if(m_objAlarmQueue != null)
			{
				m_objAlarmQueue.Clear();
			}
			if(m_objEventQueue != null)
			{
				m_objEventQueue.Clear();
			}
			if(m_objDataQueue != null)
			{
				m_objDataQueue.Clear();
			}
			// Each thread gets up to two 500 ms waits to report state 2; if it stays at 1 it is
			// aborted further down. Three threads that all fail to stop take about three seconds
			// in total.
			m_nAlarmThreadStopFlag = 0;
			for(int i=0; i<2; i++)
			{
				Thread.Sleep(500);
				if(m_nAlarmThreadStateFlag == 2)
					break;
			}

			m_nEventThreadStopFlag = 0;
			for(int i=0; i<2; i++)
			{
				Thread.Sleep(500);
				if(m_nEventThreadStateflag == 2)
					break;
			}

			m_nDataThreadStopFlag = 0;
			for(int i=0; i<2; i++)
			{
				Thread.Sleep(500);
				if(m_nDataThreadStateFlag == 2)
					break;
			}
			// State 1 means the thread has entered its loop but has not yet reached its finally
			// block; Abort followed by Join blocks until the thread has really ended.
			if (m_nAlarmThreadStateFlag == 1)
			{
				if(m_AlarmThread != null)
				{
					if(m_AlarmThread.IsAlive)
					{
						m_AlarmThread.Abort();
						m_AlarmThread.Join();
					}
				}
			}
			if(m_nEventThreadStateflag == 1)
			{
				if(m_EventThread != null)
				{
					if(m_EventThread.IsAlive)
					{
						m_EventThread.Abort();
						m_EventThread.Join();
					}
				}
			}
			if(m_nDataThreadStateFlag == 1)
			{
				if(m_DataThread != null)
				{
					if(m_DataThread.IsAlive)
					{
						m_DataThread.Abort();
						m_DataThread.Join();
					}
				}
			}
		}
        /// <summary>
        /// 화면 로딩을 하고 2초후에 서버 이벤트 핸들러를 등록하고 처리 스레드를 시작한다.
        /// </summary>
        private void Timer_Tick(System.Object sender, System.EventArgs e)
        {
			// 동작 보장을 위해 화면을 띄우고 2초 후에 ServerConnectionManager 핸들러를 추가한다.
			SysVariable.ServerConnectionManager.CardRead			+= new CardEventHandler(ServerConnectionManager_CardHolderEvent);
			// DoorStatusChanged, DoorForceOpened and DoorOverTimeOpened all go to the same door
			// handler.
			SysVariable.ServerConnectionManager.DoorStatusChanged	+= new InputEventHandler(ServerConnectionManager_DoorEvent);
			SysVariable.ServerConnectionManager.DoorForceOpened		+= new InputEventHandler(ServerConnectionManager_DoorEvent);
			SysVariable.ServerConnectionManager.DoorOverTimeOpened	+= new InputEventHandler(ServerConnectionManager_DoorEvent);
			SysVariable.ServerConnectionManager.InputEventOccurred	+= new InputEventHandler(ServerConnectionManager_InputEvent);
			SysVariable.ServerConnectionManager.IOStatusChanged		+= new IOStatusEventHandler(ServerConnectionManager_IOStatusChanged);

			// Starting a thread a second time throws, so this method must run only once unless the
			// threads are replaced.
			m_AlarmThread.Start();
			m_EventThread.Start();
			m_DataThread.Start();

			m_Timer.Stop();
			m_Timer.Enabled = false;
        }
		/// <summary>
		/// Takes alarm queue elements one at a time and dispatches each by type; state 1 marks the
		/// running loop and state 2 marks the end, which FormClosing polls for.
		/// </summary>
		private void AlarmThread()
		{
			m_nAlarmThreadStateFlag	= 1;
			try
			{
				while (m_nAlarmThreadStopFlag == 1)
				{
					// The 1 ms sleep keeps the polling loop from spinning a CPU core while the
					// queue is empty.
					Thread.Sleep(1);
					// Checking the flag again after the sleep lets a stop request take effect
					// before another element is taken.
					if (m_nAlarmThreadStopFlag == 0)
						break;

					if(m_objAlarmQueue.Count > 0)
					{
						try
						{
							if (m_nAlarmThreadStopFlag == 0)
								break;
							object element =  m_objAlarmQueue.Dequeue();

							// The comparison uses the exact runtime type name, so a subclass of
							// CardEventArgs would match neither branch and would be dropped.
							if(element.GetType().ToString().Equals("Jalrevio.Device.Server.CardEventArgs"))
							{
								CardEventArgs cardEventData = (CardEventArgs)element;
								CardholderEventThread(cardEventData);
							}
							else if(element.GetType().ToString().Equals("Jalrevio.Device.Server.InputEventArgs"))
							{
								InputEventArgs inputEventData	= (InputEventArgs)element;
								// Input elements whose Type is neither "I" nor "D" are dequeued
								// and dropped without any processing.
								if(inputEventData.Type == "I")
								{
									InputEventThread(inputEventData);
								}
								else if(inputEventData.Type == "D")
								{
									DoorEventThread(inputEventData);
								}
							}
						}
						catch(Exception exception)
						{
							// A failure while handling one element is logged and the loop keeps
							// running with the next element, so the state stays 1.
							Func.WriteWinEvtlog(exception, "IntegratedMonitoringForm.AlarmThread");
						}
					}
				}
			}
			catch(ThreadAbortException)
			{
			}
			finally
			{
				m_nAlarmThreadStateFlag = 2;
			}
			// The finally block has already set state 2, so the state is 2 whenever the method
			// ends normally.
			m_nAlarmThreadStateFlag = 2;
		}
		/// <summary>
		/// Works the same way as AlarmThread but drains the event queue, uses its own stop and
		/// state flags and dispatches to the same three handlers.
		/// </summary>
		private void EventThread()
		{
			m_nEventThreadStateflag				= 1;
			try
			{
				while (m_nEventThreadStopFlag == 1)
				{
					Thread.Sleep(1);
					if (m_nEventThreadStopFlag == 0)
						break;
					if(m_objEventQueue.Count > 0)
					{
						try
						{
							if (m_nEventThreadStopFlag == 0)
								break;

							object element =  m_objEventQueue.Dequeue();
							if(element.GetType().ToString().Equals("Jalrevio.Device.Server.CardEventArgs"))
							{
								CardEventArgs cardEventData = (CardEventArgs)element;
								CardholderEventThread(cardEventData);
							}
							else if(element.GetType().ToString().Equals("Jalrevio.Device.Server.InputEventArgs"))
							{
								InputEventArgs inputEventData	= (InputEventArgs)element;
								if(inputEventData.Type == "I")
								{
									InputEventThread(inputEventData);
								}
								else if(inputEventData.Type == "D")
								{
									DoorEventThread(inputEventData);
								}
							}
						}
						catch(Exception exception)
						{
							// A failing element is logged under the EventThread name and the loop
							// goes on with the next element.
							Func.WriteWinEvtlog(exception, "IntegratedMonitoringForm.EventThread");
						}
					}
				}
			}
			catch(ThreadAbortException)
			{
			}
			finally
			{
				m_nEventThreadStateflag = 2;
			}
			m_nEventThreadStateflag = 2;
		}
		/// <summary>
		/// Drains the data queue like the other threads but hands elements to the Data* methods,
		/// which do the sound, plan and window message work.
		/// </summary>
		private void DataThread()
		{
			m_nDataThreadStateFlag				= 1;
			try
			{
				while (m_nDataThreadStopFlag == 1)
				{
					Thread.Sleep(1);
					if (m_nDataThreadStopFlag == 0)
						break;
					if(m_objDataQueue.Count > 0)
					{
						try
						{
							if (m_nDataThreadStopFlag == 0)
								break;

							object element =  m_objDataQueue.Dequeue();
							if(element.GetType().ToString().Equals("Jalrevio.Device.Server.CardEventArgs"))
							{
								CardEventArgs cardEventData = (CardEventArgs)element;
								DataCardholderProcess(cardEventData);
							}
							else if(element.GetType().ToString().Equals("Jalrevio.Device.Server.InputEventArgs"))
							{
								InputEventArgs inputEventData	= (InputEventArgs)element;
								if(inputEventData.Type == "I")
								{
									DataInputProcess(inputEventData);
								}
								else if(inputEventData.Type == "D")
								{
									DataDoorProcess(inputEventData);
								}
							}
							// Trims backlog: after each processed element, if more than 10 remain,
							// four are discarded unprocessed. For example, 15 queued elements
							// leave 14 after one is handled, and trimming brings that to 10.
							if(m_objDataQueue.Count > 10)
							{
								// This throws if fewer than four remain while another thread is
								// dequeuing, and the surrounding catch then logs it.
								m_objDataQueue.Dequeue();m_objDataQueue.Dequeue();m_objDataQueue.Dequeue();m_objDataQueue.Dequeue();
							}
						}
						catch(Exception exception)
						{
							Func.WriteWinEvtlog(exception, "IntegratedMonitoringForm.DataThread");
						}
					}
				}
			}
			catch(ThreadAbortException)
			{
			}
			finally
			{
				m_nDataThreadStateFlag = 2;
			}
			m_nDataThreadStateFlag = 2;
		}

		/// <summary> 쓰레드 루틴 - 이벤트
		/// <param name="eventData">카드 이벤트 정보</param> 
		/// </summary>
		private void EventCardholderProcess(CardEventArgs eventData)
		{
			Thread.Sleep(1);
			DeviceEventData deviceEventData	= new DeviceEventData(
														  eventData.Time
														, eventData.Status
														, eventData.Type
														, SysVariable.ApplicationDatas.ReaderAppData.GetValue( eventData.Site, eventData.Loop, eventData.Device, System.Convert.ToInt32(eventData.Equipment) )
														, SysVariable.ApplicationDatas.CardholderAppData.GetValue( eventData.CardId )
														);
			// If the cached cardholder has no photo, the photo bytes are read by card id and
			// converted, and the bitmap is stored on the cardholder data.
			if( deviceEventData.CardholderData.CardholderPhoto == null)
			{
				Image image = Functions.Data.Convert.BytesToBitmap(new CardHolderInfo().GetCardHolderPhoto(eventData.CardId));
				deviceEventData.CardholderData.CardholderPhoto		= image;
			}
			// Still image and moving picture are both set to true for this path, whereas
			// DataCardholderProcess takes them from the event.
			deviceEventData.deviceData = new DeviceData(eventData.Site , eventData.Loop , deviceEventData.DeviceIDX , eventData.Equipment , true , true);
			// Normal events go to the normal grid and AbNormal events to the alarm grid; any other
			// error level adds no row.
			if(eventData.ErrorLevel == EventErrorLevel.Normal)
			{
				InsertNormalEventGrid(deviceEventData);
			}
			else if(eventData.ErrorLevel == EventErrorLevel.AbNormal)
			{
				InsertAlarmEventGrid(deviceEventData);
			}
			
		}
		/// <summary> 쓰레드 루틴 - 출입자 리스트 관리
		/// <param name="eventData">카드 이벤트 정보</param> 
		/// </summary>
		private void DataCardholderProcess(CardEventArgs eventData)
		{
			Thread.Sleep(1);
			DeviceEventData deviceEventData			= null;
			// The first three characters of Status choose the record form; a Status shorter than
			// three characters makes Substring throw, and DataThread's catch logs that.
			string sEvtInOut						= eventData.Status.Substring(0, 3);
			// For "C10" or "C11" the record is built from StatusCode and also gets the
			// three-character prefix; for example, a Status starting "C11" passes "C11". Any other
			// prefix uses the six-argument form with the event Type.
			if(sEvtInOut == "C10" || sEvtInOut == "C11" )
			{
				deviceEventData	= new DeviceEventData(
															  eventData.Time
															, eventData.Status
															, eventData.StatusCode
															, SysVariable.ApplicationDatas.ReaderAppData.GetValue( eventData.Site, eventData.Loop, eventData.Device, System.Convert.ToInt32(eventData.Equipment) )
															, SysVariable.ApplicationDatas.CardholderAppData.GetValue( eventData.CardId )
															, sEvtInOut
															);
			}
			else
			{
				deviceEventData	= new DeviceEventData(
															  eventData.Time
															, eventData.Status
															, eventData.Type
															, SysVariable.ApplicationDatas.ReaderAppData.GetValue( eventData.Site, eventData.Loop, eventData.Device, System.Convert.ToInt32(eventData.Equipment) )
															, SysVariable.ApplicationDatas.CardholderAppData.GetValue( eventData.CardId )
															);
			}
			if( deviceEventData.CardholderData.CardholderPhoto == null)
			{
				Image image = Functions.Data.Convert.BytesToBitmap(new CardHolderInfo().GetCardHolderPhoto(eventData.CardId));
				deviceEventData.CardholderData.CardholderPhoto		= image;
			}
			// Unlike EventCardholderProcess, still image and moving picture come from the event
			// itself.
			deviceEventData.deviceData = new DeviceData(eventData.Site, eventData.Loop, deviceEventData.DeviceIDX, eventData.Equipment, eventData.StillImg, eventData.MovingPic);
			//// 사운드 처리
			_alarmSoundManager.PlayAlarm(eventData.StatusCode);
			// 출입자 리스트 데이터 처리
			InsertCardholderData(deviceEventData);
			Console.WriteLine("{0} {1} CardHolderEvent - CardholderEventThread - 출입자", DateTime.Now.ToString("hh:mm ss fff"), eventData.Time.ToString("hh:mm ss"));
			// 도면 수행
			int iEquipment = new PlanAppData().getDoorID(eventData.Site, eventData.Loop, eventData.Device, System.Convert.ToInt32(eventData.Equipment));
			// Only the alarm flag changes between the two calls: true for AbNormal and false for
			// every other level.
			if(eventData.ErrorLevel == EventErrorLevel.AbNormal)
			{
				ShowPlan(eventData.Loop, eventData.Device, _planAppData.getDeviceIDX(eventData.Site, eventData.Loop, eventData.Device), 'D', iEquipment, true);
			}
			else
			{
				ShowPlan(eventData.Loop, eventData.Device, _planAppData.getDeviceIDX(eventData.Site, eventData.Loop, eventData.Device), 'D', iEquipment, false);
			}
			Console.WriteLine("{0} {1} CardHolderEvent - CardholderEventThread - 도면", DateTime.Now.ToString("hh:mm ss fff"), eventData.Time.ToString("hh:mm ss"));
			System.Windows.Forms.Application.DoEvents();
			// The event is put into the shared field before the message is sent, so a handler of
			// U_CARD_MSG can read it from there.
			m_eventCardData = eventData;
			SendMessage(this.Handle.ToInt32(), U_CARD_MSG, 1, 2);
		}
		/// <summary> 쓰레드 루틴 - DI
		/// <param name="eventData">카드 이벤트 정보</param> 
		/// </summary>
		private void DataInputProcess(InputEventArgs eventData)
		{
			Thread.Sleep(1);
			DataTable dtNormalEvent = null;
			string sNormalEvent = "0";
			// Only for "AISO" and "AISR" is the NORMAL_EVENT setting read; if there are several
			// rows the last one wins, and with no rows the value stays "0".
			if(eventData.StatusCode == "AISO" || eventData.StatusCode == "AISR" )
			{
				dtNormalEvent	= new NormalEvent().getNORMALEVENT_CNT( eventData.Site , eventData.Loop , eventData.Device , eventData.Equipment  );
				foreach( DataRow drNormalEvent in dtNormalEvent.Rows )
				{
					sNormalEvent = drNormalEvent["NORMAL_EVENT"].ToString();
				}
			}
			_alarmSoundManager.PlayAlarm(eventData.StatusCode);

			// 도면 수행
			if(eventData.ErrorLevel == EventErrorLevel.Normal || sNormalEvent != "0" )
			{
				ShowPlan(eventData.Loop, eventData.Device, _planAppData.getDeviceIDX(eventData.Site, eventData.Loop, eventData.Device), 'I', eventData.Equipment, false);
			}
			else if(eventData.ErrorLevel == EventErrorLevel.AbNormal)
			{
				ShowPlan(eventData.Loop, eventData.Device, _planAppData.getDeviceIDX(eventData.Site, eventData.Loop, eventData.Device), 'I', eventData.Equipment, true);
			}
			// Stored in the shared field before sending, like the card path; the message is sent
			// even when neither plan branch ran.
			m_eventInputData = eventData;
			SendMessage(this.Handle.ToInt32(), U_INPUT_MSG, 0, 0);
		}
		/// <summary> 쓰레드 루틴 - DO
		/// <param name="eventData">카드 이벤트 정보</param> 
		/// </summary>
		private void DataDoorProcess(InputEventArgs eventData)
		{
			Thread.Sleep(1);
			_alarmSoundManager.PlayAlarm(eventData.StatusCode);
			// 도면 수행

			// 안테나에 대응 되는 출입문(도어) 번호를 조회
			int iDoorID = new GridComboDAL().getDoorID(eventData.Site, eventData.Loop, eventData.Device, eventData.Equipment);
			// Normal shows the door without alarm, AbNormal with alarm, and any other level does
			// not call ShowPlan.
			if(eventData.ErrorLevel == EventErrorLevel.Normal)
			{
				ShowPlan(eventData.Loop, eventData.Device, _planAppData.getDeviceIDX(eventData.Site, eventData.Loop, eventData.Device), 'D', iDoorID, false);
			}
			else if(eventData.ErrorLevel == EventErrorLevel.AbNormal)
			{
				ShowPlan(eventData.Loop, eventData.Device, _planAppData.getDeviceIDX(eventData.Site, eventData.Loop, eventData.Device), 'D', iDoorID, true);
			}
			m_eventDoorData = eventData;
			SendMessage(this.Handle.ToInt32(), U_DOOR_MSG, 0, 0);
		}

		/// <summary>
		/// Passes every message on to the base form unchanged.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			base.WndProc (ref m);
		}
		/// <summary>
		/// Runs on the background thread that OnLoad starts; it reads the unacknowledged alarms and
		/// passes them to the UI thread.
		/// </summary>
		private void InsertAlarmEventGridThread()
		{
			DataTable dtList = null;
			try
			{
				// If the read throws, nothing is posted, but the finally block still runs and can
				// enable the timer.
				dtList = new AlarmEventNoAckData().GetNoAckData();
				// The rows are added on the UI thread, where the alarm events are added as well.
				this.BeginInvoke(new Action<DataTable>(this.InsertNoAckAlarmEventGrid), dtList);
			}
			catch(Exception exception)
			{
				Func.WriteWinEvtlog(exception, "IntegratedMonitoringForm.InsertAlarmEventGrid(noAckData)");
			}
			finally
			{
				// After the initial alarm load the timer is enabled again unless Timer_Tick has
				// already started the threads, since a second tick would start the same threads
				// again and subscribe the server handlers twice.
				Thread.Sleep(500);
				if(m_AlarmThread.ThreadState == System.Threading.ThreadState.Unstarted)
				{
					m_Timer.Enabled = true;
					m_Timer.Start();
				}
			}
		}
		/// <summary>
		/// Adds one alarm grid row per unacknowledged alarm and tags each row with its device
		/// position so that event selection can sync with other views.
		/// </summary>
		private void InsertNoAckAlarmEventGrid(DataTable dtList)
		{
			try
			{
				// The grid's data source is expected to be a DataTable whose columns are in the
				// same order as the ItemArray below.
				DataTable dt = this.gridAlarmEvent.DataSource as DataTable;
				if(dtList != null)
				{
					for(int i = 0; i < dtList.Rows.Count; i++)
					{
						DataRow dr = dt.NewRow();
						// For the event codes "AODO", "AFDO" and "AODC" the reader name is blanked
						// in the source row before it is copied.
						if(dtList.Rows[i]["EVENTTYPECODE"].ToString() == "AODO" || dtList.Rows[i]["EVENTTYPECODE"].ToString() == "AFDO" || dtList.Rows[i]["EVENTTYPECODE"].ToString() == "AODC")
						{
							dtList.Rows[i]["READERNAME"] = string.Empty;
						}
				
						// The values follow the column order of the bound table, with the
						// not-acknowledged image first and fixed values false and null before the
						// sort time column; a longer array than the table has columns would make
						// ItemArray throw.
						dr.ItemArray = new object[]
						{
							_imgNotAckAlarmEvent, dtList.Rows[i]["EVENTTIME"], dtList.Rows[i]["EVENTSTATUS"], dtList.Rows[i]["STATUSTEXT"], dtList.Rows[i]["DATATYPE"],
							Functions.Data.Convert.BytesToBitmap(dtList.Rows[i]["PHOTO"]), dtList.Rows[i]["BLFNAME"], dtList.Rows[i]["DOORNAME"],
							dtList.Rows[i]["READERNAME"], dtList.Rows[i]["CARDNO"], dtList.Rows[i]["PSNNAME"],
							dtList.Rows[i]["CMPNAME"], dtList.Rows[i]["DEPNAME"], dtList.Rows[i]["TTLNAME"],
							dtList.Rows[i]["POSNAME"], dtList.Rows[i]["CARDTYPE"], dtList.Rows[i]["CARDMODE"],
							dtList.Rows[i]["JUMIN"], dtList.Rows[i]["NATIONALITY"], dtList.Rows[i]["PLATENUMBER"],
							dtList.Rows[i]["DRIVERLICENSE"],dtList.Rows[i]["VEHICLETYPE"], false, null,
							dtList.Rows[i]["SORTEVENTTIME"], dtList.Rows[i]["EVENTTYPESATUS"], dtList.Rows[i]["DEVICEIDX"]
							,dtList.Rows[i]["READERNO"]
							,dtList.Rows[i]["EVENTTYPECODE"]
						};
						dt.Rows.Add( dr );

						// The event code built from device type, event type and status decides
						// both the row colour and the device type character.
						string evtCode = SysEvent.ConvertEventCode(dtList.Rows[i]["DEVICETYPE"].ToString(),dtList.Rows[i]["EVENTTYPE"].ToString(),dtList.Rows[i]["EVENTSTATUS"].ToString());
						Color evtColor = this._devEventManager.GetEventColor(evtCode);
						// Color.Empty means no colour is defined for the code, and the row keeps
						// its default fore colour.
						if (evtColor != Color.Empty)
							this.gridAlarmEvent.Rows[i].Appearance.ForeColor = evtColor;

						// 이벤트 클릭 시 데이터 동기화를 위하여 Tag에 정보 저장

						DeviceData ddata = new DeviceData(Func.ConvInt(dtList.Rows[i]["SITEID"]), Func.ConvInt(dtList.Rows[i]["LOOPID"]), Func.ConvInt(dtList.Rows[i]["DEVICEID"]),
														  Func.ConvInt(dtList.Rows[i]["READERNO"]), false, false,
														  _eventDeviceType.ContainsKey(evtCode) ? _eventDeviceType[evtCode] : 'X');
						this.gridAlarmEvent.Rows[i].Tag = ddata;
					}
				}

				// The alarm pane is brought forward only while this form has focus and the pane is
				// visible, so a background form does not take over the dock.
				if(this.Focused == true && this._dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].IsVisible == true)
				{
					if(this._dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].IsActive != true)
					{
						this._dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].Activate();
					}
				}

				// The first row is selected and activated so that a row is current after the load.
				if(this.gridAlarmEvent.Rows.Count > 0)
				{
					this.gridAlarmEvent.Rows[0].Selected = true;
					this.gridAlarmEvent.Rows[0].Activate();
				}
			}
			catch(Exception exception)
			{
				Func.WriteWinEvtlog(exception, "IntegratedMonitoringForm.InsertAlarmEventGrid(noAckData)");
				Func.WriteWinEvtlog(exception, "IntegratedMonitoringForm.InsertAlarmEventGrid(noAckData)");
			}
		}
		/// <summary>
		/// Wires toolbar, dock, grid and plan handlers, starts the background alarm load and
		/// prepares layouts, synchronisation and lists before calling the base OnLoad.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			// 툴바 클릭 이벤트 핸들러
			this.CustomToolAction					+= new ActionHandlerHavingResult(IntegratedMonitoringForm_CustomToolAction);
			// This handler is removed again in FormClosing along with the server handlers.
			this._appEventManager.ExistsNewEvent	+= new EventHandler<ApplicationEventArgs>(this.FillApplicationEvent_Thread);

			this._tbrManager.ToolClick						+= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(_tbrManager_ToolClick);
			this.tabctrlCardholderData.SelectedTabChanged	+= new SelectedTabChangedEventHandler(this.tabctrlCardholderData_SelectedTabChanged);
			this._dockManager.AfterPaneButtonClick			+= new PaneButtonEventHandler(_dockManager_AfterPaneButtonClick);
			this.gridNormalEvent.MouseEnterElement			+= new UIElementEventHandler(this.gridEvent_MouseEnterElement);
			this.gridNormalEvent.MouseLeaveElement			+= new UIElementEventHandler(this.gridEvent_MouseLeaveElement);
			this.gridNormalEvent.AfterSortChange			+= new BandEventHandler(this.gridNormalEvent_AfterSortChange);
			this.gridAlarmEvent.AfterSortChange				+= new BandEventHandler(this.gridAlarmEvent_AfterSortChange);
			this.gridApplicationEvent.AfterSortChange		+= new BandEventHandler(this.gridApplicationEvent_AfterSortChange);
			this.gridAlarmEvent.MouseDown					+= new MouseEventHandler(this.gridAlarmEvent_MouseDown);
			this.gridAlarmEvent.MouseEnterElement			+= new UIElementEventHandler(this.gridEvent_MouseEnterElement);
			this.gridAlarmEvent.MouseLeaveElement			+= new UIElementEventHandler(this.gridEvent_MouseLeaveElement);
			
			// The initial alarm load reads the database on its own thread so OnLoad is not blocked;
			// its rows are added to the grid on the UI thread.
			Thread th = new Thread(new ThreadStart(InsertAlarmEventGridThread));
			// The thread is started without being kept, and FormClosing neither waits for it nor
			// aborts it.
			th.Start();

			this.gridNormalEvent.DoubleClickRow				+= new DoubleClickRowEventHandler(gridNormalEvent_DoubleClickRow);
			this.gridAlarmEvent.DoubleClickRow				+= new DoubleClickRowEventHandler(gridAlarmEvent_DoubleClickRow);
			this.gridApplicationEvent.DoubleClickRow		+= new DoubleClickRowEventHandler(gridApplicationEvent_DoubleClickRow);
			this._planCanvas.ZoneRequested					+= new EventHandler<ZoneRequestEventArgs>( _planCanvas_ZoneRequested );
			this.gridNormalEvent.KeyDown					+= new KeyEventHandler( grid_KeyDown );
			this.gridAlarmEvent.KeyDown						+= new KeyEventHandler( grid_KeyDown );
			this.gridApplicationEvent.KeyDown				+= new KeyEventHandler( grid_KeyDown );
			this.gridNormalEvent.MouseUp					+= new MouseEventHandler( gridEvent_MouseUp );
			this.gridAlarmEvent.MouseUp					+= new MouseEventHandler( gridEvent_MouseUp );
			this.gridApplicationEvent.MouseUp				+= new MouseEventHandler( gridEvent_MouseUp );

			// The saved layout is applied before the column selectors are built, so the selectors
			// are built from the loaded columns.
			this.LoadLayout();

			// 그리드 컬럼 설정 대화상자 초기화
			this.InitGridColumnSelector(this.ctmNorEvtGridColumn, this.gridNormalEvent.DisplayLayout.Bands[0].Columns);
			this.InitGridColumnSelector(this.ctmArmEvtGridColumn, this.gridAlarmEvent.DisplayLayout.Bands[0].Columns);
			this.InitGridColumnSelector(this.ctmAppEvtGridColumn, this.gridApplicationEvent.DisplayLayout.Bands[0].Columns);
			// end
			
			// 자동 동기화
			SysVariable.ApplicationDatas.Synchronizer.AddSynchronizeObject
			(
				SysVariable.ApplicationDatas.CardholderAppData, SysVariable.ApplicationDatas.ReaderAppData,
				SysVariable.ApplicationDatas.InputAppData, SysVariable.ApplicationDatas.OutputAppData,
				this._planAppData
			);

			// 도면 ListGrid 초기화
			this.gridPlanList.DoubleClickRow				+= new DoubleClickRowEventHandler(gridPlanList_DoubleClickRow);
			// The plan data is synced before the plan list grid is filled, so the grid gets the
			// current plans.
			this._planAppData.Sync();
			this.InsertPlanListGrid( this._planAppData );
			// The camera tree is filled only in the 'P' version, matching the constructor, where
			// _DVRCameraAppData is created only then.
			if(SysVariable.APP_VERSION == 'P')
			{
				this.tvCamera.DoubleClick						+= new EventHandler( this.tvCamera_DoubleClick );
				this._DVRCameraAppData.Sync();
				this.FillDVRCameraInfoTree();
				this.tvCamera.MouseUp							+= new System.Windows.Forms.MouseEventHandler(this.tvCamera_MouseUp);
			}

            // base.OnLoad is called last, so Load event subscribers run after this setup is done.
            base.OnLoad (e);
		}
	}
}
