/*
 * Part of the integrated monitoring form. It colours recorder nodes in the camera tree by
 * connection state, adds application events to their grid, acknowledges alarm events and resets
 * antipassback from worker threads, and writes the window layout to a file. Application events
 * reach the grid through the shared eventTable and newRow fields: a row is built and checked
 * against the existing rows, then AddNew creates a grid row that an AfterRowInsert handler fills
 * from newRow. The two thread methods take a StatusArgs, call the acknowledger and device
 * connections off the UI thread, return each grid or toolbar change to it with Invoke, and end
 * with one Logger.WriteLog entry.
 */
#region using
using System;
using Jalrevio.Enterprise.Application;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Data;
using Jalrevio.Device;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.AccessControlClient;
using Jalrevio.Functions;
using Jalrevio.Localization;
using File = System.IO.File;

#endregion

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
	public sealed partial class IntegratedMonitoringForm : BaseChildForm
	{
		#region 초기화부
        /// <summary>
        ///  milestone server 상태값 RED 로 표시
        /// </summary>
        private void RefreshMilestoneServerStatus()
        {
            // 연결상태확인
            foreach (int dvrId in MgmtClient.dicMilestoneServerData.Keys)
            {
                // Each key of the Milestone server dictionary is looked up as a tree node key in
                // its string form, so a server with no node of that key is skipped without error.
                MgmtClient.stMileStoneServerData dvr = MgmtClient.dicMilestoneServerData[dvrId];
                UltraTreeNode node = tvCamera.GetNodeByKey(Func.ConvStr(dvrId));
                if (node != null)
                {
                    // A connected server is shown in blue and a disconnected one in red; the
                    // colour is reset on every call, so calling this again after a state change
                    // updates it.
                    if (dvr.ISCONNECT)
                    {
                        node.Override.NodeAppearance.ForeColor = Color.Blue;
                    }
                    else
                    {
                        node.Override.NodeAppearance.ForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        ///  milestone server 상태값 RED 로 표시
        /// </summary>
        private void RefreshMilestoneServerStatus(int dvrId, string cameraObjId, bool isConnect)
        {
            // 연결상태확인
            foreach (UltraTreeNode node in tvCamera.Nodes)
            {
                // Only the top-level nodes of tvCamera are examined, and nothing is changed unless
                // cameraObjId is empty.
                if (cameraObjId == string.Empty)
                {
                    // The node's Tag is cast to DVRData, so every top-level node is expected to
                    // carry one.
                    DVRData dvr = (DVRData)node.Tag;
                    if (dvr.DVRID == dvrId)
                    {
                        if (isConnect)
                        {
                            node.Override.NodeAppearance.ForeColor = SysConstant.Colors.COLOR_FORE_CONNECTED_BLUE;                            
                        }
                        else
                        {
                            node.Override.NodeAppearance.ForeColor = SysConstant.Colors.COLOR_FORE_DISCONNECTED_RED;
                        }
                        // Only the first node whose recorder id matches is recoloured; the loop
                        // ends there.
                        return;
                    }
                }
            }            
        }
		#endregion

		#region 그리드관련 함수
		/// <summary>
		/// 어플리케이션 이벤트 표시
		/// </summary>
		/// <param name="sender">이벤트발생자</param>
		/// <param name="e">ApplicationEventArgs</param>
		private void FillApplicationEvent_Thread(object sender, ApplicationEventArgs e)
		{
			// A call from another thread is sent back through Invoke and ends here, so all the
			// code below runs on the UI thread.
			if (gridApplicationEvent.InvokeRequired)
			{
				EventHandler<ApplicationEventArgs> dele = new EventHandler<ApplicationEventArgs>(FillApplicationEvent_Thread);
				this.Invoke(dele, this, e);
				return;
			}

			// This counts duplicates across the whole batch and is never reset per event. The pane
			// activation at the end compares it with the batch size, so the pane activates only if
			// at least one event was really added. Each event is added when its own check leaves
			// the count where it was before that event (chkOldData).
			int chkNewData = 0;
			foreach (ActionResult actResult in e.ApplicationEvents)
			{
				// The count before this event is kept so that the duplicate check below can tell
				// whether this event matched any existing row.
				int chkOldData = chkNewData;
				eventTable = null;
				newRow = null;
				// newRow is a field rather than a local because the AfterRowInsert handlers copy
				// it into the grid row by position.
				eventTable = gridApplicationEvent.DataSource as DataTable;
				newRow = eventTable.NewRow();
				// The element order has to match the grid's column order, since the handlers copy
				// cell i from element i. Element 0 is left null, and the last element, the time of
				// insertion, is what the SORTDATETIME tie-break below sorts on.
				newRow.ItemArray = new object[] {
					null,
					actResult.Time,
					actResult.CompanyName,
					actResult.UserId,
					actResult.UserName,
					actResult.MenuName,
					actResult.ActionName,
					actResult.Message,
					Convert.ToInt32(actResult.Tag),
                    SysVariable.Localizer.GetLocalizedForm(actResult.ReasonCode),
					actResult.ReasonCode,
					DateTime.Now
				};

				try
				{
					foreach (DataRow dr in eventTable.Rows)
					{
						// Columns 1, 3 and 8 hold time, user id and tag, so an event with the same
						// time, user and tag as an existing row counts as a duplicate. For
						// example, in a batch of three events where only the second already
						// exists, the count ends at 1, which is not 3, so the pane can be
						// activated below.
						if (dr[1].ToString().Equals(actResult.Time.ToString()) && dr[3].ToString().Equals(actResult.UserId.ToString()) && dr[8].ToString().Equals(actResult.Tag.ToString()))
						{
							chkNewData++;
						}
					}
					if (chkNewData == chkOldData)
					{
						gridApplicationEvent.BeginUpdate();

						// AddNew creates the grid row whose cells the AfterRowInsert handler fills
						// from newRow and which it then makes the active row, so ActiveRow below
						// refers to this new event.
						gridApplicationEvent.DisplayLayout.Bands[0].AddNew();
						// When the grid is sorted, only the first sort column is kept. It is
						// re-added with its current direction, and SORTDATETIME is added
						// descending as a second key, so rows that tie on the user's sort show the
						// most recently added event first.
						if (gridApplicationEvent.DisplayLayout.Bands[0].SortedColumns.Count > 0)
						{
							if (gridApplicationEvent.DisplayLayout.Bands[0].SortedColumns.Count > 1)
							{
								gridApplicationEvent.DisplayLayout.Bands[0].SortedColumns.RemoveAt(1);
							}


							if (gridApplicationEvent.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator == SortIndicator.Descending)
							{
								gridApplicationEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridApplicationEvent.DisplayLayout.Bands[0].SortedColumns[0], true, false);
							}
							else
							{
								gridApplicationEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridApplicationEvent.DisplayLayout.Bands[0].SortedColumns[0], false, false);
							}

							gridApplicationEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridApplicationEvent.DisplayLayout.Bands[0].Columns["SORTDATETIME"], true, false);
						}

						if (gridApplicationEvent.Rows != null && gridApplicationEvent.ActiveRow != null)
						{
							gridApplicationEvent.ActiveRowScrollRegion.ScrollRowIntoView(gridApplicationEvent.ActiveRow);
						}

						gridApplicationEvent.ActiveRow.Update();
						gridApplicationEvent.EndUpdate();

						if (gridApplicationEvent.ActiveRow != null)
						{
							// A failed action, or the card-delete failure count message, is shown
							// in bold red so that it stands out among the other events.
							if (!actResult.IsSucceed || actResult.Message.MessageCode == "Err_CardIDDeleteARG_Failed_Cnt")
							{
								gridApplicationEvent.ActiveRow.Appearance.ForeColor = Color.Red;
								gridApplicationEvent.ActiveRow.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
							}
						}
					}
				}
				catch (ConstraintException)
				{
					// A constraint violation while adding a row is counted like a duplicate, so it
					// cannot by itself trigger activation of the pane.
					chkNewData++;
				}
			}

			// The pane is only activated when the batch is not empty, not every event was a
			// duplicate, this form has focus and the pane is visible but not already active.
			if (e.ApplicationEvents.Count > 0 &&
				e.ApplicationEvents.Count != chkNewData &&
				this.Focused && //MDI Child Window IntegratedMonitoring Active 판별 
				this._dockManager.ControlPanes[DOCK_INDEX_APPEVENT].IsVisible &&
				!this._dockManager.ControlPanes[DOCK_INDEX_APPEVENT].IsActive)
			{
				this._dockManager.ControlPanes[DOCK_INDEX_APPEVENT].Activate();
			}
		}

		/// <summary>
		/// 그리드 생성 후 데이터 삽입
		/// </summary>
		/// <param name="sender">이벤트 발생자</param>
		/// <param name="e">RowEventArgs</param>
		private void gridNormalEvent_AfterRowInsert(object sender, RowEventArgs e)
		{
			// The cells are filled by index from newRow, so newRow must already hold the values
			// for this row, in column order, before AddNew runs.
			for (int i = 0; i < e.Row.Cells.Count; i++)
			{
				e.Row.Cells[i].Value = newRow[i];
			}
			e.Row.Activate();
		}

		/// <summary>
		/// 그리드 생성 후 데이터 삽입
		/// </summary>
		/// <param name="sender">이벤트 발생자</param>
		/// <param name="e">RowEventArgs</param>
		private void gridAlarmEvent_AfterRowInsert(object sender, RowEventArgs e)
		{
			// Same positional copy as for the normal event grid; newRow must be set before a row
			// is inserted here.
			for (int i = 0; i < e.Row.Cells.Count; i++)
			{
				e.Row.Cells[i].Value = newRow[i];
			}
			e.Row.Activate();
		}

		/// <summary>
		/// 그리드 생성 후 데이터 삽입
		/// </summary>
		/// <param name="sender">이벤트 발생자</param>
		/// <param name="e">RowEventArgs</param>
		private void gridApplicationEvent_AfterRowInsert(object sender, RowEventArgs e)
		{
			// This fills the row created by AddNew in FillApplicationEvent_Thread; activating it
			// makes it the ActiveRow that method then scrolls to and styles.
			for (int i = 0; i < e.Row.Cells.Count; i++)
			{
				e.Row.Cells[i].Value = newRow[i];
			}
			e.Row.Activate();
		}
		#endregion

		#region thred(무한대기하는 메시지를 처리하기위한 스레드)
		/// <summary>
		/// alarm event acknowledge 처리를 thread화 한 것입니다.
		/// 이렇게 함으로서 무한대기상태에서도 Process Anim이 동작합니다.
		/// </summary>
		/// <param name="parameter">StatusArgs</param>
		private void AckAlarmEventThread(object parameter)
		{
			Thread.Sleep(1);

			int okCount = 0;
			int errCount = 0;
			bool bReturn = false;

            ActionResult actResultNoAction = null;
            StatusArgs arg = (StatusArgs)parameter;
            // A null acknowledgement text becomes an empty string, so the acknowledger and the
            // ACKTEXT cell always get a non-null value.
            string strNotes = (arg.Acktext != null) ? arg.Acktext : "";
				
			// The acknowledge menu items and toolbar tools stay disabled while this runs. They are
			// re-enabled after the summary log, because the catch-all below lets execution always
			// reach that point. Both changes run on the UI thread, as do the row marks below.
			this.Invoke(new MethodInvoker(delegate
			{
				ctmArmEvtGridRow.Items[0].Enabled = false;
				ctmArmEvtGridRow.Items[1].Enabled = false;
				_tbrManager.Tools[TOOL_ACKSELECT].SharedProps.Enabled = false;
				_tbrManager.Tools[TOOL_ACKPARTIAL].SharedProps.Enabled = false;
				_tbrManager.Tools[TOOL_ACKALL].SharedProps.Enabled = false;
				_tbrManager.Tools[TOOL_ACKDETAIL].SharedProps.Enabled = false;
			}));

			try
			{
				// Each selected or detailed acknowledgement acts on the selected rows, a partial
				// acknowledgement acts on every row in the alarm grid, and acknowledge-all makes
				// one acknowledger call for all rows.
				switch (arg.ActionToolKey)
				{
					case TOOL_ACKSELECT:
					case TOOL_ACKDETAIL:
						foreach (UltraGridRow row in gridAlarmEvent.Selected.Rows)
						{
							switch (row.Cells["EVENTTYPECODE"].Value.ToString())
							{
								// These event type codes are IO device, fire and sensor events.
								// They go through AckIOEvent with the IO number and a device type
								// looked up from DEVICEIDX; every other code goes through
								// AckAlarmEvent.
								case "AIDC":            // IO device connected
								case "AODO":			// IO device disonnected
								case "AODR":			// IO device RTX disconnected
								case "AODC":			// IO device cable disconnected
								case "AFDO":			// Fire disaster outbreak
								case "AFDA":			// Fire disaster arrest
								case "AFDR":            // Fire disaster resolve
								case "AISC":			// IO Sensor short setting
								case "AISF":            // IO Sensor full setting
								case "AISO":			// IO Sensor Open setting
								case "AISL":			// IO Sensor Open setting

                                    # region 화재감지, 단락감지, 개방감지
                                    bReturn = _alarmAcker.AckIOEvent(
										Convert.ToDateTime(row.Cells["DATETIME"].Value),
										Func.ConvInt(row.Cells["EVENTTYPECODE"].Value),
										Func.ConvInt(row.Cells["IONO"].Value),
										new Jalrevio.Enterprise.Setting.RegDeviceDAL().GetDeviceType(Func.ConvInt(row.Cells["DEVICEIDX"].Value)),
										strNotes,
										arg.ActionToolKey);
									# endregion

									break;
								default:
									bReturn = _alarmAcker.AckAlarmEvent(Convert.ToDateTime(row.Cells["DATETIME"].Value), Convert.ToString(row.Cells["EVENTTYPECODE"].Value), strNotes,arg.ActionToolKey);
									break;
							}
							// The row is counted as acknowledged once the acknowledger returns
							// true. Because a failed Invoke is swallowed, the count still goes up
							// when the row could not be marked.
							if(bReturn)
							{
                                #region AcknowledgeTime 확인
                                try
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        row.Cells["ICON"].Value = _imgAckAlarmEvent;				// Acknowledged Event Alarm Image
                                        row.Cells["ACKALARM"].Value = true;						// AcknowlegeFlag
                                        row.Cells["ACKTEXT"].Value = strNotes;							// Alarm acknowledege Notes
                                    }));
                                }
                                catch
								{
								}
                                #endregion
								okCount++;
							}
							else
							{
								errCount++;
							}
						}
						// For example, with three selected rows of which two are acknowledged,
						// okCount ends at 2 and errCount at 1.
						break;
					case TOOL_ACKPARTIAL:
						// All rows in the alarm grid are walked here, not only the selected ones;
						// each row uses the same routing and marking as the selected case.
						foreach (UltraGridRow row in gridAlarmEvent.Rows)
						{
							switch (row.Cells["EVENTTYPECODE"].Value.ToString())
							{
								case "AIDC":            // IO device connected
								case "AODO":			// IO device disonnected
								case "AODR":			// IO device RTX disconnected
								case "AODC":			// IO device cable disconnected
								case "AFDO":			// Fire disaster outbreak
								case "AFDA":			// Fire disaster arrest
								case "AFDR":            // Fire disaster resolve
								case "AISC":			// IO Sensor short setting
								case "AISF":            // IO Sensor full setting
								case "AISO":			// IO Sensor Open setting
								case "AISL":			// IO Sensor Open setting

                                    # region 화재감지, 단락감지, 개방감지
                                    bReturn = _alarmAcker.AckIOEvent(
										Convert.ToDateTime(row.Cells["DATETIME"].Value),
										Func.ConvInt(row.Cells["EVENTTYPECODE"].Value),
										Func.ConvInt(row.Cells["IONO"].Value),
										new Jalrevio.Enterprise.Setting.RegDeviceDAL().GetDeviceType(Func.ConvInt(row.Cells["DEVICEIDX"].Value)),
										strNotes,
										arg.ActionToolKey);
									# endregion

									break;
								default:
									bReturn = _alarmAcker.AckAlarmEvent(Convert.ToDateTime(row.Cells["DATETIME"].Value), Convert.ToString(row.Cells["EVENTTYPECODE"].Value), strNotes,arg.ActionToolKey);
									break;
							}
							if(bReturn)
							{
                                #region AcknowledgeTime 확인
                                try
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        row.Cells["ICON"].Value = _imgAckAlarmEvent;				// Acknowledged Event Alarm Image
                                        row.Cells["ACKALARM"].Value = true;						// AcknowlegeFlag
                                        row.Cells["ACKTEXT"].Value = strNotes;							// Alarm acknowledege Notes
                                    }));
                                }
                                catch
								{
								}
                                #endregion
                                okCount++;
							}
							else
							{
								errCount++;
							}
						}
						break;
					case TOOL_ACKALL:
						// A single call acknowledges everything, so the summary counts one success
						// or one failure whatever the number of rows.
						bReturn = _alarmAcker.AckAllAlarmEvent(strNotes,arg.ActionToolKey);
						if(bReturn )
						{
							okCount++;
							// Only after the call succeeds are all rows marked on the UI thread,
							// each in its own Invoke, with the icon, flag and notes.
							foreach (UltraGridRow row in gridAlarmEvent.Rows)
							{
                                #region AcknowledgeTime 확인
                                try
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        row.Cells["ICON"].Value = _imgAckAlarmEvent;				// Acknowledged Event Alarm Image
                                        row.Cells["ACKALARM"].Value = true;						// AcknowlegeFlag
                                        row.Cells["ACKTEXT"].Value = strNotes;							// Alarm acknowledege Notes
                                    }));
                                }
                                catch
								{
								}
                                #endregion
							}
						}
						else
						{
							errCount++;
						}
						break;
				}
			}
			catch
			{
			}

            // An exception inside the switch stops the remaining rows, and the counts reached so
            // far are written here as Value1 for successes and Value2 for failures.
            actResultNoAction = new ActionResult("Info_Ack_Result");
            actResultNoAction.ActionCode = "Cmn_Ack";
            actResultNoAction.MenuId = this.MenuId;
            actResultNoAction.Message.AddMessagePiece("@@Value1", okCount.ToString());
            actResultNoAction.Message.AddMessagePiece("@@Value2", errCount.ToString());


            Logger.WriteLog(actResultNoAction);

			// A form closed while this ran has no handle left to run on, and nothing to give back.
			if (this.IsHandleCreated)
				this.Invoke(new MethodInvoker(delegate
				{
					_tbrManager.Tools[TOOL_ACKSELECT].SharedProps.Enabled = true;
					_tbrManager.Tools[TOOL_ACKPARTIAL].SharedProps.Enabled = true;
					_tbrManager.Tools[TOOL_ACKALL].SharedProps.Enabled = true;
					_tbrManager.Tools[TOOL_ACKDETAIL].SharedProps.Enabled = true;

					ctmArmEvtGridRow.Items[0].Enabled = true;
					ctmArmEvtGridRow.Items[1].Enabled = true;
				}));
		}

		/// <summary>
		/// antipass back reset 요청을 thread화 한 것입니다.
		/// 이렇게 함으로서 무한대기상태에서도 Process Anim이 동작합니다.
		/// </summary>
		/// <param name="parameter">StatusArgs</param>
		private void RevokeAPBEventThread(object parameter)
		{
			Thread.Sleep(1);

			string strNotes; //Acknowledgement 사유
			bool isAckAlarm = false; //Acknowledgement 여부

			StatusArgs arg = (StatusArgs)parameter;
			// A null acknowledgement reason becomes an empty string before it is used as
			// acknowledgement notes.
			strNotes = (arg.Acktext != null) ? arg.Acktext : "";

			List<LocalizableStarMessage> listMessage = new List<LocalizableStarMessage>();            
			// The failure and success counters are fields, reset here so that each run starts from
			// zero.
			this.iErrCnt = 0; //실패count 수
			this.iScsCnt = 0; //성공count 수
			string revokeAction = "Cmn_AntipassBack";

            ResponseData result = null;
            DeviceData device = null;
            Connection conn = null;

			// Only selected rows whose event type is AAPI or AAPO are processed; all other
			// selected rows are passed over without a log entry.
			for (int i = 0; i < this.gridAlarmEvent.Selected.Rows.Count; i++)
			{
				//event type 검색함.
				if (Convert.ToString(this.gridAlarmEvent.Selected.Rows[i].Cells["EVENTTYPECODE"].Value) == "AAPI" ||
					Convert.ToString(this.gridAlarmEvent.Selected.Rows[i].Cells["EVENTTYPECODE"].Value) == "AAPO")
				{
					if (gridAlarmEvent.Selected.Rows[i].Tag == null)
					{
						return;
					}

					// The row's Tag holds the DeviceData, whose site id picks the server
					// connection and whose loop and device ids address the reader for the reset.
					device = (DeviceData)gridAlarmEvent.Selected.Rows[i].Tag;
					conn = SysVariable.ServerConnectionManager.GetConnection(device.SiteId);
                        
					if (conn != null && conn.IsConnect)
					{
						// The antipassback reset is sent first, then the alarm is acknowledged
						// with the time from cell 1 and the event type code from cell 8, whatever
						// the reset's outcome.
						result = conn.InitialzeAPB(new DoorInfo().getDeviceType(device.SiteId, device.LoopId, device.DeviceId), device.LoopId, device.DeviceId);
						isAckAlarm = _alarmAcker.AckAlarmEvent(Convert.ToDateTime(this.gridAlarmEvent.Selected.Rows[i].Cells[1].Value),
														Convert.ToString(this.gridAlarmEvent.Selected.Rows[i].Cells[8].Value),
														strNotes,
                                                        arg.ActionToolKey);

						// The row counts as succeeded only when both the device reset and the
						// acknowledgement succeed; otherwise a failure is logged with the device's
						// reason.
						if ((result.Succeed) && (isAckAlarm != false))
                        {
                            // Cells are addressed by index here, so columns 0, 22 and 23 must stay
                            // Acknowledge, AcknowledgeFlag and Notes. They are set on the UI thread,
                            // unless the form has closed meanwhile.
                            if (this.IsHandleCreated)
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    // Invoke waits until the delegate has run, so i still refers
                                    // to the row being processed when these cells are set.
                                    this.gridAlarmEvent.Selected.Rows[i].Cells[0].Value = _imgAckAlarmEvent;	// Acknowledged Event Alarm Image
                                    this.gridAlarmEvent.Selected.Rows[i].Cells[22].Value = true;				// AcknowlegeFlag
                                    this.gridAlarmEvent.Selected.Rows[i].Cells[23].Value = strNotes;			// Alarm acknowledege Notes
                                }));
                            // Each row adds one entry, keyed by the value of cell 10, to
                            // listMessage; LogMessageSetting returns the list that is used from
                            // here on.
                            listMessage = LogMessageSetting(result.Succeed, Convert.ToString(this.gridAlarmEvent.Selected.Rows[i].Cells[10].Value), listMessage, revokeAction, result.Reason, "");
                        }
                        else
                        {
                            listMessage = LogMessageSetting(false, Convert.ToString(this.gridAlarmEvent.Selected.Rows[i].Cells[10].Value), listMessage, revokeAction, result.Reason, "");
                        }
					}
					else
					{
						// A site that has no connection, or whose connection is down, is logged as
						// a failure with the site-not-connected reason, and no reset or
						// acknowledgement is attempted.
						listMessage = LogMessageSetting(false, Convert.ToString(this.gridAlarmEvent.Selected.Rows[i].Cells[10].Value), listMessage, revokeAction, "Reason_SiteNotConnection", "");
					}
				}
			}

            // All per-row messages are gathered into one action result, so a single log entry
            // covers the whole revoke request.
            ActionResult receiveResult = new ActionResult("NoAction");
            receiveResult.CopyLogMessage(listMessage);
            receiveResult.MenuId = this.MenuId;
            receiveResult.ActionCode = "Cmn_Revoke";

			Logger.WriteLog(receiveResult);
		}

		#endregion

		#region layout 관리
		/// <summary>
		/// layout을 저장하는 함수
		/// </summary>
		private void SaveLayout()
		{
			FileStream fileStream = null;
			BinaryWriter binaryWriter = null;

			try
			{
				// The dock layout is written first and the file is then reopened, so the form's
				// own values are appended after the dock manager's data. Any reader has to skip
				// that data first and then read the values in exactly the order written below.
				this._dockManager.SaveAsBinary(this.PATH_LAYOUT_FILE);
				fileStream = File.OpenWrite(this.PATH_LAYOUT_FILE);
				fileStream.Seek(0, SeekOrigin.End);
				binaryWriter = new BinaryWriter(fileStream);

				// When the form is maximized or minimized, RestoreBounds is stored instead, so the
				// saved position and size are always the normal-state bounds.
				if (this.WindowState == FormWindowState.Normal)
				{
					binaryWriter.Write(this.Location.X);
					binaryWriter.Write(this.Location.Y);
					binaryWriter.Write(this.Size.Width);
					binaryWriter.Write(this.Size.Height);
				}
				else
				{
					binaryWriter.Write(this.RestoreBounds.Location.X);
					binaryWriter.Write(this.RestoreBounds.Location.Y);
					binaryWriter.Write(this.RestoreBounds.Width);
					binaryWriter.Write(this.RestoreBounds.Height);
				}
				// A minimized window is stored as Normal, so the saved state is Normal or
				// Maximized. For example, a maximized form writes its restore bounds and then the
				// byte 2.
				binaryWriter.Write((byte)(this.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : this.WindowState));

				// One visibility flag is written per cardholder panel, so the number of flags
				// follows the length of the panel array.
				foreach (Panel itemPanel in this._pnlCardholderItemArray)
				{
					binaryWriter.Write(itemPanel.Visible);
				}

				// Column 0 of each grid is skipped. A visibility flag is written for every other
				// column, first for the normal event grid, then the alarm grid, then the
				// application grid.
				for (int i = 1; i < gridNormalEvent.DisplayLayout.Bands[0].Columns.Count; i++)
				{
					binaryWriter.Write(!gridNormalEvent.DisplayLayout.Bands[0].Columns[i].Hidden);
				}
				for (int i = 1; i < gridAlarmEvent.DisplayLayout.Bands[0].Columns.Count; i++)
				{
					binaryWriter.Write(!gridAlarmEvent.DisplayLayout.Bands[0].Columns[i].Hidden);
				}
				for (int i = 1; i < gridApplicationEvent.DisplayLayout.Bands[0].Columns.Count; i++)
				{
					binaryWriter.Write(!gridApplicationEvent.DisplayLayout.Bands[0].Columns[i].Hidden);
				}
			}
			finally
			{
				// Errors are not caught here and reach the caller, but the writer and the file are
				// closed either way.
				if (binaryWriter != null)
				{
					binaryWriter.Close();
					binaryWriter = null;
				}
				if (fileStream != null)
				{
					fileStream.Close();
					fileStream = null;
				}
			}
		}

		#endregion
	}
}
