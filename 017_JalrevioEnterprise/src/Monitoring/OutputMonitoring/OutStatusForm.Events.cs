/*
 * Runs the status form's event side. The context-menu handler can suspend loop polling on every
 * connected server site when the global polling-stop switch is on. It then queues the chosen
 * action on the thread pool for the active grid or list view, or logs and shows the failure, and
 * then resumes the sites it suspended. Server status-change and status-reply callbacks become
 * StatusArgs values that are enqueued under a lock on a shared queue for the status thread to
 * consume. Door-forced-open events update matching door rows directly. Closing the form unhooks
 * these callbacks, empties the queue and stops the thread, while a company change reloads every
 * table and rebuilds the combos, grids and list views.
 */
using System;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;


namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
	/// <summary>
	/// 출력제어기 현황화면
	/// </summary>
	public sealed partial class OutStatusForm : BaseChildForm
	{
		#region struct

		/// <summary>
		/// Holds one device's site/loop/device address plus either its configuration (device type,
		/// in/out number, group) or a received status with input and output values, depending on
		/// which constructor built it.
		/// </summary>
		private struct StatusArgs
		{
			#region fields

			private readonly int _site;
			private readonly int _loop;
			private readonly int _device;
			private readonly string _devtype;
			private readonly int _inoutno;
			private readonly int _icngroupid;

			private readonly string _status;
			private string _input;
			private readonly string _output;

			#endregion

			#region constructors

			/// <summary>
			/// Configuration form: status, input and output start as empty strings, so a consumer
			/// can tell that no status has arrived yet.
			/// </summary>
			public StatusArgs(int site, int loop, int device, string devtype, int inoutno, int icngroupid)
			{
				_site = site;
				_loop = loop;
				_device = device;
				_devtype = devtype;
				_inoutno = inoutno;
				_icngroupid = icngroupid;


				_status = string.Empty;
				_input = string.Empty;
				_output = string.Empty;
			}

			/// <summary>
			/// Received-status form, used by both server callbacks below; device type is empty and
			/// in/out number and group id are zero.
			/// </summary>
			public StatusArgs(int site, int loop, int device, string status, string input, string output)
			{
				_site = site;
				_loop = loop;
				_device = device;
				_devtype = string.Empty;
				_inoutno = 0;
				_icngroupid = 0;


				_status = status;
				_input = input;
				_output = output;
			}

			#endregion

			#region properties

			public int Site
			{
				get { return _site; }
			}

			public int Loop
			{
				get { return _loop; }
			}

			public int Device
			{
				get { return _device; }
			}

			public string Devtype
			{
				get { return _devtype; }
			}

			public int Inoutno
			{
				get { return _inoutno; }
			}

			public int Icngroupid
			{
				get { return _icngroupid; }
			}

	
			public string Status
			{
				get { return _status; }
			}

			/// <summary>
			/// Input is the only writable property, and because this is a struct, setting it
			/// changes only the copy it is called on, so a value read from the queue or a Tag must
			/// be stored back to keep the change.
			/// </summary>
			public string Input
			{
				get { return _input; }
				set { _input = value; }
			}

			public string Output
			{
				get { return _output; }
			}

			#endregion
		}

		#endregion

		#region fields

		private delegate void SetStatusDelegate(int siteId, int loopId, int controllerId, string status);

		private enum ViewType : byte
		{
			All = 0,
			Blf = 1,
			Zone = 2,
			OutputGroup = 3
		}

		#endregion

	


		

		#region event handler

		/// <summary>
		/// 현황보드의 마우스 우클릭메뉴에서 선택한 액션을 실행합니다.
		/// </summary>
		private void ActionContextTool_Click(object sender, EventArgs e)
		{
			// 액션 로깅 정보
			ActionResult actLogMsgType = null;

			// 출입문 -  0:잠금, 1:잠금해제.
			// 출력장치 - 0:비활성화, 1:활성화.
			int intAccCtrlType = 0;

      // The grid and list-view flags are checked separately, so if both are set, the action is
      // queued twice, each time with its own suspend and resume round.
      if (_gridActivated)
      {
        ArrayList alSuspendSiteID = new ArrayList();

        // Succeed starts true so that, with polling stop off, the action is queued without
        // touching any connection.
        PollingDM objPollingDM = new PollingDM();
        objPollingDM.Succeed = true;

        bool blnErrorMessage = false;

        // 폴링 중지
				if (SysVariable.gPollingStop)
				{
					// 전체사이트의 폴링을 중지한다
					foreach (Connection objSite in SysVariable.ServerConnectionManager.Connections)
					{
						Connection objConnection = SysVariable.ServerConnectionManager.GetConnection(objSite.Id);
						if (objConnection.IsConnect)
						{
							objPollingDM = objConnection.LoopPollingSuspend();

							// A failed suspend ends the loop with its result kept in objPollingDM
							// (Reason, SiteName, Status feed the message), while sites suspended
							// before it stay listed and are resumed below.
							if (objPollingDM.Succeed == false)
								break;

							// Keeps each site id once so it is resumed exactly once.
							if (alSuspendSiteID.Contains(objSite.Id) == false)
								alSuspendSiteID.Add(objSite.Id);
						}
						else
						{
							// 서버에 미연결 된 상태
							objPollingDM.SiteID = objSite.Id;
							objPollingDM.SiteName = objSite.Name;
							objPollingDM.Reason = "Reason_SiteNotConnection";
						}
					}
				}
				// With polling stop on, a command is queued only if every connected site suspended
				// and at least one did; an unconnected site sets Reason but not Succeed, so with no
				// connected sites the error path runs with that reason.
				if (objPollingDM.Succeed && (!SysVariable.gPollingStop || alSuspendSiteID.Count > 0))
				{
					// The clicked menu item's Tag is the work item's state; the action runs
					// asynchronously, so polling resumes right after queuing, not after the action
					// completes.
					ThreadPool.QueueUserWorkItem(ActionContextToolForGrid, (sender as ToolStripMenuItem).Tag);
				}
				else
				{
					blnErrorMessage = true;
					actLogMsgType = new ActionResult("NoAction"); 
					// The Reason key picks the localized text and @@Value is filled with the
					// failing site's name.
					var msg = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", objPollingDM.Reason); 
					msg.AddMessagePiece("@@Value", objPollingDM.SiteName);
					actLogMsgType.CopyLogMessage(new List<LocalizableStarMessage>{msg});
					actLogMsgType.MenuId = MenuId;

					// intAccCtrlType stays 0 in this method, so the logged code is Cmn_Lock on the
					// first tab and Cmn_InActivation on any other.
					if (tabctrlStatus.ActiveTab.Index == 0)
						actLogMsgType.ActionCode = intAccCtrlType == 0 ? "Cmn_Lock" : "Cmn_Unlock";
					else
						actLogMsgType.ActionCode = intAccCtrlType == 0 ? "Cmn_InActivation" : "Cmn_Activation";

					// 로그 쓰기
					Logger.WriteLog(actLogMsgType);
				}
				// 폴링 재시작
				foreach (int siteId in alSuspendSiteID)
				{
					// Resume runs on both the queued and the failed path, for every site that was
					// suspended.
					Connection objConnection = SysVariable.ServerConnectionManager.GetConnection(siteId);
					objConnection.LoopPollingResume();
				}

				if (blnErrorMessage)
				{
					StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(Func.GetActionResultString(objPollingDM.Succeed, objPollingDM.Status)));
				}
      }



      // Same sequence as the grid branch; only the queued callback differs
      // (ActionContextToolForListview).
      if (_listviewActivated)
      {
        ArrayList alSuspendSiteID = new ArrayList();

        PollingDM objPollingDM = new PollingDM();
        objPollingDM.Succeed = true;

        bool blnErrorMessage = false;

        // 폴링 중지
        if (SysVariable.gPollingStop)
        {
          // 전체사이트의 폴링을 중지한다
          foreach (Connection objSite in SysVariable.ServerConnectionManager.Connections)
          {
            Connection objConnection = SysVariable.ServerConnectionManager.GetConnection(objSite.Id);
						if (objConnection.IsConnect)
						{
							objPollingDM = objConnection.LoopPollingSuspend();

							if (objPollingDM.Succeed == false)
								break;

							if (alSuspendSiteID.Contains(objSite.Id) == false)
								alSuspendSiteID.Add(objSite.Id);
						}
						else
						{
							// 서버에 미연결 된 상태
							objPollingDM.SiteID = objSite.Id;
							objPollingDM.SiteName = objSite.Name;
							objPollingDM.Reason = "Reason_SiteNotConnection";
						}
          }
        }

        if (objPollingDM.Succeed && (!SysVariable.gPollingStop || alSuspendSiteID.Count > 0))
        {
          ThreadPool.QueueUserWorkItem(ActionContextToolForListview, (sender as ToolStripMenuItem).Tag);
        }
        else
        {
          blnErrorMessage = true;
          actLogMsgType = new ActionResult("NoAction"); 
					var msg = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", objPollingDM.Reason); 
					msg.AddMessagePiece("@@Value", objPollingDM.SiteName);
					actLogMsgType.CopyLogMessage(new List<LocalizableStarMessage>{msg});
          actLogMsgType.MenuId = MenuId;

          if (tabctrlStatus.ActiveTab.Index == 0)
            actLogMsgType.ActionCode = intAccCtrlType == 0 ? "Cmn_Lock" : "Cmn_Unlock";
          else
            actLogMsgType.ActionCode = intAccCtrlType == 0 ? "Cmn_InActivation" : "Cmn_Activation";

          // 로그 쓰기
          Logger.WriteLog(actLogMsgType);
        }

        // 폴링 재시작
        foreach (int siteId in alSuspendSiteID)
        {
          Connection objConnection = SysVariable.ServerConnectionManager.GetConnection(siteId);
          objConnection.LoopPollingResume();
        }

        if (blnErrorMessage == true)
        {
					StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(Func.GetActionResultString(objPollingDM.Succeed, objPollingDM.Status)));
        }
      }



		}

		private void OutStatusForm_FormClosed(object sender, EventArgs e)
		{
			// Clearing the flag first tells the status thread to stop before the queue is emptied
			// and the thread aborted; the server's events are no longer handed to the closed form.
			m_nIOStatusThreadStopFlag = 0;
			// Removing a freshly created delegate works because delegate removal matches on target
			// and method, not on instance.
			SysVariable.ServerConnectionManager.IOStatusChanged -= new IOStatusEventHandler(ServerConnectionManager_IOStatusChanged);
			SysVariable.ServerConnectionManager.DoorForceOpened -= new InputEventHandler(ServerConnectionManager_DoorForceOpened);
			SysVariable.ServerConnectionManager.ReplyToIOStatusRequest -= new ServerEventHandler(ServerConnectionManager_ReplyToIOStatusRequest);

			if (m_objIOStatusQueue != null)
				m_objIOStatusQueue.Clear();

			if (m_OutputStatusThread != null && m_OutputStatusThread.IsAlive)
			{
				// Join blocks until the aborted thread has actually ended, so nothing below runs
				// alongside it.
				m_OutputStatusThread.Abort();
				m_OutputStatusThread.Join();
			}

			Thread.Sleep(50);
		}

		//회사 변경시 폼의 모든 그리드와 리스트를 초기화
		private void Application_CompanyChanged(object sender, EventArgs e)
		{
			// Reloads all five source tables for the new company before any control is rebuilt
			// from them.
			OutStatusDAL dal = new OutStatusDAL();
			_dtAllZone = dal.GetZoneData();
			_dtAllOutGroup = dal.GetOutputGroupData();
			_dtAllDoorlock = dal.GetDoorLockData();
			_dtAllRelay = dal.GetRelayData();
			_dtAllInput = dal.GetInputData();

			InitZoneCombo();
			
			// Each grid is rebuilt from its freshly loaded table, then the Init*Status calls run
			// on the new grids.
			InitStatusGrid(gridDoor, GetStatusGridDataSource(_dtAllDoorlock));
			InitStatusGrid(gridRelay, GetStatusGridDataSource(_dtAllRelay));
			InitStatusGrid(gridInput, GetStatusGridDataSource(_dtAllInput));
			
			InitDoorStatus();
			InitRelayStatus();
			InitInputStatus();
			// List-view sources are filtered by each tab's view-type, building, floor, zone and
			// output-group combos, which is why this comes after InitZoneCombo.
			InitStatusListView(lvDoor, 'D', GetStatusListViewDataSource(_dtAllDoorlock, cmbViewType_Door, cmbBuilding_Door, cmbFloor_Door, cmbZone_Door, cmbOutGrp_Door));
			InitStatusListView(lvRelay, 'O', GetStatusListViewDataSource(_dtAllRelay, cmbViewType_Relay, cmbBuilding_Relay, cmbFloor_Relay, cmbZone_Relay, cmbOutGrp_Relay));
			// The input list view uses cmbViewType_Input together with the Relay tab's building,
			// floor, zone and output-group combos.
			InitStatusListView(lvInput, 'I', GetStatusListViewDataSource(_dtAllInput, cmbViewType_Input, cmbBuilding_Relay, cmbFloor_Relay, cmbZone_Relay, cmbOutGrp_Relay));
		}

        
    // 장치상태신호를 받음.
		private void ServerConnectionManager_IOStatusChanged(IOEventArgs e)
		{
			// Locking on the queue object itself means the consumer must lock the same object when
			// dequeuing; this handler only enqueues and never touches the UI.
			lock (m_objIOStatusQueue)
			{
				StatusArgs args = new StatusArgs(e.Site, e.Loop, e.Device, e.Status, e.Input, e.Output);
				m_objIOStatusQueue.Enqueue(args);
			}
		}

    // 강제열림출입문 상태신호를 받음.
		void ServerConnectionManager_DoorForceOpened(InputEventArgs e)
		{
			// Matches door rows by site, loop, device and OUTPUTID = e.Equipment; for example,
			// site 1, loop 2, device 5, equipment 3 selects rows with those four values.
			DataRow[] drs = _dtAllDoorlock.Select(string.Format("SITEID={0} AND LOOPID={1} AND DEVID={2} AND OUTPUTID={3}", e.Site, e.Loop, e.Device, e.Equipment));
			foreach (DataRow row in drs)
			{
				// Column 0 holds the row's icon; image 2 of _imlIcon marks the forced-open state.
				row[0] = _imlIcon.Images[2];
			}
		}
    
    //장치상태요청 응답 신호를 받음.
		private void ServerConnectionManager_ReplyToIOStatusRequest(ServerEventArgs e)
		{
			lock (m_objIOStatusQueue)
			{
				// The reported status is the third packet result (index 2); input and output are
				// left empty for this reply.
				StatusArgs objArgs = new StatusArgs(e.Site, e.Loop, e.Device, e.PacketResults[2].Value, string.Empty, string.Empty);
				m_objIOStatusQueue.Enqueue(objArgs);
			}
		}

        
		/// <summary>
		/// Sets every door list item's icon and every door grid row's icon (column 0) to image 21,
		/// and writes fixed text into grid column 12.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			foreach (UltraListViewItem item in lvDoor.Items)
			{
				// The cast requires every door item's Tag to hold a StatusArgs; the value read is
				// not used afterward.
				StatusArgs args = (StatusArgs)item.Tag;
				item.Appearance.Image = _imlIcon.Images[21];
			}

			foreach (UltraGridRow row in gridDoor.Rows)
			{
				row.Cells[0].Value = _imlIcon.Images[21];
				row.Cells[12].Value = "테스트중";
			}
		}
		#endregion

		
	}
}
