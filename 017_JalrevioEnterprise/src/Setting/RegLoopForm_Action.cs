/*
 * Runs the send and receive actions for the loop registration form and checks a LoopDM before it
 * is saved. The send and receive actions first ask the user to confirm. Both read the device list
 * from RegLoopDAL.GetSendDeviceList, and each row needs an active device and a connected site
 * server connection before ip_list.db is exchanged through that connection. Sending builds the
 * IP-list file again for each row's site just before that row's send. Receiving stops at the first
 * successful transfer and opens LoopConfigReceiveForm on the Config folder. ValidateDataAction
 * checks fields in a fixed order and stops at the first failure, and two checkbox handlers switch
 * the extension and auto dial-up inputs on or off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabControl;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;
using Jalrevio.Enterprise.BaseForms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;


namespace Jalrevio.Enterprise.Setting
{
	public partial class RegLoopForm : BaseChildAuthActionExplorableForm
	{
		/// <summary>
		/// Sends a newly built IP-list file to each listed device and returns a summary result. It
		/// returns null when the user declines or when the device list has no rows. Each row adds
		/// exactly one log message whichever branch it takes, and an exception appends one more, so
		/// the log reads one line per device handled.
		/// </summary>
		private ActionResult RegLoopForm_SendToDevice(ActionArgs e)
		{
			ActionResult actionResult = null;

			StarMessage sm = Localizer.GetLocalizedMessage("Qst_Action_Do");
			sm.AddMessagePiece("@@ActionName", Localizer.GetLocalizedForm(e.ActionId));

			DialogResult isAction = StarMessageBox.Show(sm);
			// Declining returns before the cursor changes or any device is touched, so no result
			// object is produced.
			if (isAction == DialogResult.No) return actionResult;

			// allCnt goes up only on failure paths (send failed, site not connected, device
			// inactive), so it ends as the failure count, and succeedCnt counts successful sends.
			// For example, three rows with two sends and one inactive device give succeedCnt 2 and
			// allCnt 1.
			int allCnt = 0;
			int succeedCnt = 0;

			List<LocalizableStarMessage> localMessageList = new List<LocalizableStarMessage>();

			this.Cursor = Cursors.WaitCursor;
			try
			{
				ConfigFileManager configFileManager = new ConfigFileManager();

				// Each row supplies the site, loop, device index, device id and display name used
				// below. The name appears only in messages.
				DataTable sendDeviceList = new RegLoopDAL().GetSendDeviceList();
				foreach (DataRow dr in sendDeviceList.Rows)
				{
					int siteId = Func.ConvInt(dr["SITEID"]);
					int loopId = Func.ConvInt(dr["LOOPID"]);
					int deviceIdx = Func.ConvInt(dr["DEVICEIDX"]);
					int deviceId = Func.ConvInt(dr["DEVICEID"]);
					string deviceName = Func.ConvStr(dr["DEVICENAME"]);

					// Activity is looked up from the row's DEVICEIDX. When the device is inactive,
					// its Message becomes the failure reason in the log.
					DeviceActive deviceActive = new DeviceActive(deviceIdx);
					if (deviceActive.Active)
					{
						// A site with no connection object and a site whose connection is down are
						// handled the same way, by the not-connected branch.
						var connection = SysVariable.ServerConnectionManager.GetConnection(siteId);
						if (connection != null && connection.IsConnect)
						{
							// The list is built from this row's site just before the send, and the
							// same file name is written for every row. So each device gets the
							// list of its own site rather than one built once before the loop.
							configFileManager.MakeConfigFile("!IP_LIST", new DeviceProtocol().GetDataTableIpList(siteId), "ip_list.db");

							// The file handed to IMDCFileSend is StartupFolder\Config\ip_list.db,
							// the same file name given to MakeConfigFile above.
							string configPath = string.Format("{0}\\{1}", SysConstant.Path.StartupFolder, "Config");
							string sendFileName = string.Format("{0}\\{1}", configPath, "ip_list.db");
							// The communication type is looked up from the row's loop id, and the
							// loop and device ids go to the transfer with the file path.
							var resultData = SysVariable.ServerConnectionManager.GetConnection(siteId).IMDCFileSend(loopId, deviceId, new DeviceProtocol().GetCommType(loopId), sendFileName);

							if (resultData.Succeed == false)
								allCnt++;
							else
								succeedCnt++;

							LocalizableStarMessage localableStarMessage;

							// A failed send adds the transfer's own Reason as @@Value3. A success
							// needs no reason piece.
							if (resultData.Succeed == false)
							{
								localableStarMessage = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");
								localableStarMessage.AddMessagePiece("@@Value3", resultData.Reason, true);
							}
							else
								localableStarMessage = Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");

							// Both outcomes name the device in @@Value1 and pass the
							// Cmn_IpListConfig key as @@Value2, so every log line names the device
							// and the config kind.
							localableStarMessage.AddMessagePiece("@@Value1", deviceName);
							localableStarMessage.AddMessagePiece("@@Value2", "Cmn_IpListConfig", true);

							localMessageList.Add(localableStarMessage);
						}
						else
						{
							// A disconnected site skips file building and sending, and it is
							// logged as a failure with the Reason_SiteNotConnection key as its
							// reason.
							LocalizableStarMessage localableStarMessage = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");

							localableStarMessage.AddMessagePiece("@@Value1", deviceName);
							localableStarMessage.AddMessagePiece("@@Value2", "Cmn_IpListConfig", true);
							localableStarMessage.AddMessagePiece("@@Value3", "Reason_SiteNotConnection", true);

							localMessageList.Add(localableStarMessage);

							allCnt++;
						}
					}
					else
					{
						// An inactive device is never sent to, and the failure reason comes from
						// DeviceActive.Message.
						LocalizableStarMessage localableStarMessage = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");

						localableStarMessage.AddMessagePiece("@@Value1", deviceName);
						localableStarMessage.AddMessagePiece("@@Value2", "Cmn_IpListConfig", true);
						localableStarMessage.AddMessagePiece("@@Value3", deviceActive.Message, true);

						allCnt++;

						localMessageList.Add(localableStarMessage);
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception ends the loop at once. The messages collected so far are kept and
				// one for the exception is added, and the result is Err_Action_Failed whatever the
				// counts were.
				this.Cursor = Cursors.Default;
				actionResult = new ActionResult("Err_Action_Failed");

				LocalizableStarMessage exceptionMessage = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");
				// The device name is left empty because this message is not tied to the row that
				// was being processed.
				exceptionMessage.AddMessagePiece("@@Value1", string.Empty);
				exceptionMessage.AddMessagePiece("@@Value2", "Cmn_IpListConfig", true);
				exceptionMessage.AddMessagePiece("@@Value3", ex.Message);
				localMessageList.Add(exceptionMessage);

				actionResult.CopyLogMessage(localMessageList);

				return actionResult;
			}
			
			this.Cursor = Cursors.Default;

			// With mixed outcomes, @@Value1 gets the success count and @@Value2 gets allCnt, which
			// is the failure count. Two sends and one failure give 2 and 1.
			if (allCnt > 0 && succeedCnt > 0)
			{
				actionResult = new ActionResult("Err_SendResult_Failed");
				actionResult.Message.AddMessagePiece("@@Value1", succeedCnt.ToString());
				actionResult.Message.AddMessagePiece("@@Value2", allCnt.ToString());
			}
			else if (succeedCnt > 0)
				actionResult = new ActionResult("Info_Doing_Succeed");
			else if (allCnt > 0)
				actionResult = new ActionResult("Err_Doing_Failed");

			// actionResult is still null here only when the list had no rows, and then no action
			// name or log is attached.
			if (actionResult != null)
				actionResult.Message.AddMessagePiece("@@ActionName", Localizer.GetLocalizedForm(e.ActionId));
			if (actionResult != null)
				actionResult.CopyLogMessage(localMessageList);

			this.Cursor = Cursors.Default;

			return actionResult;
		}
		/// <summary>
		/// Tries to receive ip_list.db from the listed devices and stops at the first success. On
		/// success it opens LoopConfigReceiveForm and returns null however the dialog closes. If no
		/// receive succeeds, including when the list is empty, it returns Err_Doing_Failed. Unlike
		/// sending, it collects no message for each device.
		/// </summary>
		private ActionResult RegLoopForm_Receive(ActionArgs e)
		{
			ActionResult actionResult = null;

			// This one flag both stops the loop and picks the branch after it.
			bool receiveSuccess = false;

			StarMessage sm = Localizer.GetLocalizedMessage("Qst_Action_Do");
			sm.AddMessagePiece("@@ActionName", Localizer.GetLocalizedForm(e.ActionId));

			DialogResult isAction = StarMessageBox.Show(sm);
			if (isAction == DialogResult.No) return actionResult;

            DataTable sendDeviceList = new RegLoopDAL().GetSendDeviceList();

			this.Cursor = Cursors.WaitCursor;
			try
			{
				ConfigFileManager configFileManager = new ConfigFileManager();

				// configPath is the folder given to the dialog, and sendFileName inside it is the
				// target passed to IMDCFileReceive.
				string configPath = string.Format("{0}\\{1}", SysConstant.Path.StartupFolder, "Config");
				string sendFileName = string.Format("{0}\\{1}", configPath, "ip_list.db");

				DataTable sendDeviceList1 = new RegLoopDAL().GetSendDeviceList();
				foreach (DataRow dr in sendDeviceList1.Rows)
				{
					// Checked at the top of each pass, so the remaining rows are skipped once one
					// receive succeeds, and at most one receive succeeds.
					if (receiveSuccess)
						break;

					int siteId = Func.ConvInt(dr["SITEID"]);
					int loopId = Func.ConvInt(dr["LOOPID"]);
					int deviceIdx = Func.ConvInt(dr["DEVICEIDX"]);
					int deviceId = Func.ConvInt(dr["DEVICEID"]);
					string deviceName = Func.ConvStr(dr["DEVICENAME"]);

					DeviceActive deviceActive = new DeviceActive(deviceIdx);
					// Inactive devices, disconnected sites and failed receives are skipped without
					// a message, and the loop goes on to the next row.
					if (deviceActive.Active)
					{
						var connection = SysVariable.ServerConnectionManager.GetConnection(siteId);
						if (connection != null && connection.IsConnect)
						{
							// The receive is made with the site, loop and device of the row, the
							// same site that is used for the connection check above.
							var resultData = SysVariable.ServerConnectionManager.GetConnection(siteId).IMDCFileReceive(loopId, deviceId, new DeviceProtocol().GetCommType(loopId), sendFileName);
							if (resultData.Succeed == true)
								receiveSuccess = true;
						}
					}
				}
				if (receiveSuccess)
				{
					// The dialog is opened on the Config folder that holds the received
					// ip_list.db.
					LoopConfigReceiveForm loopConfigReceiveForm = new LoopConfigReceiveForm(configPath);
					try
					{
						loopConfigReceiveForm.TaskId = "Task_IpListConfigReceive"; // 기능 명칭(IP리스트변경파일 수신)
						loopConfigReceiveForm.MenuId = "Menu_IpListConfigReceive";

						// OK and every other dialog result both reset the cursor and return null,
						// so the dialog's outcome is not reported to the caller.
						if (loopConfigReceiveForm.ShowDialog(this) == DialogResult.OK)
						{
							this.Cursor = Cursors.Default;
							return actionResult;
						}
					}
					finally
					{
						// The finally block disposes the dialog on every path out of the inner
						// try, including the early return on OK.
						if (loopConfigReceiveForm != null)
							loopConfigReceiveForm.Dispose();
					}

					this.Cursor = Cursors.Default;
					return actionResult;
				}

				// Reached when no row gave a successful receive, which includes an empty device
				// list.
				this.Cursor = Cursors.Default;
				actionResult = new ActionResult("Err_Doing_Failed");

				return actionResult;
			}
			catch
			{
				// Any exception in the try, including one from the dialog, becomes
				// Err_Doing_Failed with no exception text.
				this.Cursor = Cursors.Default;
				actionResult = new ActionResult("Err_Doing_Failed");

				return actionResult;
			}
		}
		
		#region 데이터 유효성검사
		/// <summary>
		/// 슬레이브 기기 정보의 유효성을 검사함
		/// </summary>
		/// <param name="loopData">슬레이브기기 정보</param>
		/// <returns>true-유효성검사 성공, false-유효성검사 실패</returns>
		bool ValidateDataAction(LoopDM loopData)
		{
			// Each check that fails shows one message, usually moves focus to the control at
			// fault, and returns false at once. Later checks never run in that case. The method
			// returns true only when every check that applies passes.
			StarMessage sm;
			/// 사이트 명칭 유효성 검사
			if (loopData.SiteId == 0)
			{
				// A SiteId of 0 is taken to mean no site was chosen.
				sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
				string fieldName = Localizer.GetLocalizedForm("Cmn_SiteName").ToString();    // 사이트 명칭
				sm.AddMessagePiece("@@Value", fieldName);
				StarMessageBox.Show(sm);
                cmbSiteName.Focus();
				return false;
			}

            /// 설비 명칭 유효성 검사
            if (loopData.LoopName.Equals(string.Empty))
            {
                sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
                string fieldName = Localizer.GetLocalizedForm("Cmn_LoopName").ToString();    // 기기 식별 명칭
                sm.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(sm);
                tbxLoopName.Focus();
                tbxLoopName.SelectAll();
                return false;
            }
            // The limit is on characters: a 150-character name passes and a 151-character name
            // fails.
            if (loopData.LoopName.Length > 150)
            {
                sm = Localizer.GetLocalizedMessage("Wrn_Length_Insert");    // [Text] 값의 길이가 규정된 길이를 벗어납니다.
                string fieldName = Localizer.GetLocalizedForm("Cmn_LoopName").ToString();    // 기기 식별 명칭
                sm.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(sm);
                tbxLoopName.Focus();
                tbxLoopName.SelectAll();
                return false;
            }
            // The duplicate-name lookup runs only when m_loopID is 0, so an existing loop being
            // edited keeps its own name without matching itself. No control is focused for this
            // case.
            if (m_loopID == 0 && (new RegLoopDAL().IsExistLoopName(loopData.LoopName)))    // 등록되는 기기일때
            {
                sm = Localizer.GetLocalizedMessage("Wrn_DuplicationData");	// [Text] 값이 중복됩니다.
                string fieldName = Localizer.GetLocalizedForm("Cmn_LoopName").ToString();	// 기기 식별 명칭
                sm.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(sm);
                return false;
            }

            /// 통신방식 유효성 검사
            if (loopData.ComType.Equals(string.Empty))
            {
                sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
                string fieldName = Localizer.GetLocalizedForm("Cmn_CommType").ToString();    // 통신방식
                sm.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(sm);
                cmbCommType.Focus();
                return false;
            }

            /// 폴링속도 유효성 검사
            if (loopData.PollingSpeed.Equals(string.Empty))
            {
                sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
                string fieldName = Localizer.GetLocalizedForm("Cmn_PollingSpeed").ToString();  // 폴링속도
                sm.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(sm);
                cmbPollingSpeed.Focus();
                return false;
            }

            /// 응답대기시간 유효성 검사
            if (loopData.ResponseWaitingTime.Equals(string.Empty))
            {
                sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
                string fieldName = Localizer.GetLocalizedForm("Cmn_ResponseWaitTime").ToString();  // 응답대기시간
                sm.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(sm);
                cmbResponseWaitTime.Focus();
                return false;
            }

            /// 재전송횟수 유효성 검사
            if (loopData.NoOfRetransmit.Equals(string.Empty))
            {
                sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
                string fieldName = Localizer.GetLocalizedForm("Cmn_NoOfRetransmit").ToString();  // 재전송횟수
                sm.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(sm);
                cmbNoOfRetransmit.Focus();
                return false;
            }

			// The type-specific checks read the combo box's current value, not loopData.ComType.
			// Types other than CMT1, CMT2 and CMT4 have no checks here and none in the phone-port
			// block below.
			switch(cmbCommType.Value.ToString())
			{
				// CMT1 requires all five serial settings, checked in the order port, speed,
				// parity, data bits, stop bits.
				case "CMT1" :
					if(Func.ConvStr(loopData.ComPort).Equals(string.Empty))
					{
						sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
						string fieldName = Localizer.GetLocalizedForm("Cmn_CommPort").ToString();    // 통신포트
						sm.AddMessagePiece("@@Value", fieldName);
						StarMessageBox.Show(sm);
                        cmbCommPort.Focus();
						return false;
					}
					if(Func.ConvStr(loopData.ComSpeed).Equals(string.Empty))
					{
						sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
						string fieldName = Localizer.GetLocalizedForm("Cmn_Speed").ToString();    // 속도
						sm.AddMessagePiece("@@Value", fieldName);
						StarMessageBox.Show(sm);
						cmbCommSpeed.Focus();
						return false;
					}
					if(Func.ConvStr(loopData.ComParity).Equals(string.Empty))
					{
						sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
						string fieldName = Localizer.GetLocalizedForm("Cmn_Parity").ToString();    // 패리티
						sm.AddMessagePiece("@@Value", fieldName);
						StarMessageBox.Show(sm);
						cmbParitybit.Focus();
						return false;
					}
					if(Func.ConvStr(loopData.ComDatabits).Equals(string.Empty))
					{
						sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
						string fieldName = Localizer.GetLocalizedForm("Cmn_Databits").ToString();    // 데이터비트
						sm.AddMessagePiece("@@Value", fieldName);
						StarMessageBox.Show(sm);
						cmbDatabit.Focus();
						return false;
					}
					if(Func.ConvStr(loopData.ComStopbits).Equals(string.Empty))
					{
						sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
						string fieldName = Localizer.GetLocalizedForm("Cmn_Stopbits").ToString();    // 정지비트
						sm.AddMessagePiece("@@Value", fieldName);
						StarMessageBox.Show(sm);
						cmbStopbit.Focus();
						return false;
					}
					break;
				case "CMT2" :
					// CMT2 needs at least one row in gridTcpIpLoop before any address field is
					// checked.
					if(gridTcpIpLoop.Rows.Count == 0)
					{
						sm = Localizer.GetLocalizedMessage("Wrn_Not_Data");
						sm.AddMessagePiece("@@Value", Localizer.GetLocalizedForm("Cmn_LoopInfo").ToString());
						StarMessageBox.Show(sm);
						return false;
					}
					else
					{
						// With no MAC address, only the loop name is checked again. The grid cell,
						// subnet and gateway checks are skipped, but the IP and port checks after
						// this block still run.
						if(Func.ConvStr(loopData.MacAddress) == string.Empty)
						{
							if (Func.ConvStr(loopData.LoopName).Equals(string.Empty))
							{
								sm = Localizer.GetLocalizedMessage("Wrn_LoopIncorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
								string fieldName = Localizer.GetLocalizedForm("Cmn_LoopName").ToString();    // 기기 식별 명칭
								sm.AddMessagePiece("@@Value", fieldName);
								StarMessageBox.Show(sm);
								tabCommType.SelectedTab = tabTCPIP.Tab;
								return false;
							}
						}
						else
						{
							// Only the first grid row is inspected. A cell fails when its column
							// key is outside the exempt list and its trimmed text is empty. An
							// empty SERVERIP passes, while an empty cell in any column not listed
							// fails with Wrn_NoData_Item.
							foreach(UltraGridCell udinfo in this.gridTcpIpLoop.Rows[0].Cells)
							{
								if(udinfo.Column.Key != "SITEID" 
									&& udinfo.Column.Key != "SITENAME"
									&& udinfo.Column.Key != "LOOPID"
									&& udinfo.Column.Key != "DEVICEIDX"
									&& udinfo.Column.Key != "DEVICEID"
									&& udinfo.Column.Key != "DEVICENAME"
									&& udinfo.Column.Key != "SERVERIP"
									&& udinfo.Column.Key != "ACTIVE" 
									&& udinfo.Column.Key != "SERVERPORT" 
									&& udinfo.Column.Key != "RIMPORT" 
									&& udinfo.Column.Key != "P2PPORT"
									&& udinfo.Column.Key != "DNS" 
									&& udinfo.Column.Key != "COMDATABITS"
									&& udinfo.Column.Key != "COMPARITY"
									&& udinfo.Column.Key != "COMSTOPBITS"
									&& udinfo.Column.Key != "COMFLOW"
									&& udinfo.Column.Key != "KINDDEVICE"
									&& udinfo.Column.Key != "LOOPNAME"
									&& udinfo.Column.Key != "TYPE"
									&& udinfo.Column.Key != "DB"
									&& udinfo.Value.ToString().Trim().Equals(string.Empty)
									&& udinfo.Column.Key != "SOURCEIP"
									&& udinfo.Column.Key != "SOURCEIP"
									&& udinfo.Column.Key != "SOURCEPORT"
									&& udinfo.Column.Key != "SOURCEPORT"
									)
								{
									// TCP/IP failures switch to the TCP/IP tab instead of focusing
									// one control, so the grid and address inputs are shown to the
									// user.
									tabCommType.SelectedTab = tabTCPIP.Tab;
									sm = Localizer.GetLocalizableMessage("Wrn_NoData_Item");
									StarMessageBox.Show(sm);
									return false;
								}
							}

							if(Func.ConvStr(loopData.SubnetMask) .Equals(string.Empty))
							{
								sm = Localizer.GetLocalizedMessage("Wrn_LoopIncorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
								string fieldName = Localizer.GetLocalizedForm("Cmn_SubnetMask").ToString();    // SubnetMask
								sm.AddMessagePiece("@@Value", fieldName);
								StarMessageBox.Show(sm);
								tabCommType.SelectedTab = tabTCPIP.Tab;
								return false;
							}
							
							if(Func.ConvStr(loopData.Gateway) .Equals(string.Empty))
							{
								sm = Localizer.GetLocalizedMessage("Wrn_LoopIncorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
								string fieldName = Localizer.GetLocalizedForm("Cmn_Gateway").ToString();    // Gateway
								sm.AddMessagePiece("@@Value", fieldName);
								StarMessageBox.Show(sm);
								tabCommType.SelectedTab = tabTCPIP.Tab;
								return false;
							}
						}

						// The IP text must pass Func.isIPAddressWithoutSubnet. The message shows
						// the MAC address as @@Value1 and the field name as @@Value2.
						if(!Func.isIPAddressWithoutSubnet(loopData.IpAddress))
						{
							sm = Localizer.GetLocalizedMessage("Wrn_LoopIncorrect_Insert");
							sm.AddMessagePiece("@@Value1", loopData.MacAddress);
							sm.AddMessagePiece("@@Value2", Localizer.GetLocalizedForm("Cmn_LoopIP").ToString());
							StarMessageBox.Show(sm);	
							tabCommType.SelectedTab = tabTCPIP.Tab;
							return false;
						}
						if(Func.ConvStr(loopData.IpPort).Equals(string.Empty))
						{
							sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
							string fieldName = Localizer.GetLocalizedForm("Cmn_Port").ToString();    // 포트번호
							sm.AddMessagePiece("@@Value", fieldName);
							StarMessageBox.Show(sm);
							tabCommType.SelectedTab = tabTCPIP.Tab;
							return false;
						}
						// The inclusive range is 1 to 65535: 1 and 65535 pass, while 0 and 65536
						// fail. Text that is not a whole number makes Convert.ToInt32 throw out of
						// this method instead of showing a message.
						if(Convert.ToInt32(loopData.IpPort) < 1 || Convert.ToInt32(loopData.IpPort) >65535)
						{
							sm = Localizer.GetLocalizedMessage("Wrn_PortRangeErr");
							sm.AddMessagePiece("@@Value1", 1.ToString());
							sm.AddMessagePiece("@@Value2", 65535.ToString());
							StarMessageBox.Show(sm);
							tabCommType.SelectedTab = tabTCPIP.Tab;
							return false;
						}
						if(Func.ConvStr(loopData.IpAddress).Equals(string.Empty))
						{
							sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
							string fieldName = Localizer.GetLocalizedForm("Cmn_IpAddress").ToString();    // IP 주소
							sm.AddMessagePiece("@@Value", fieldName);
							StarMessageBox.Show(sm);
							tabCommType.SelectedTab = tabTCPIP.Tab;
							return false;
						}
					}
					break;
				// CMT4 first needs a dial-up name, and its remaining checks run after the switch.
				case "CMT4" :
					if(Func.ConvStr(loopData.DialupName).Equals(string.Empty))
					{
						sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
						string fieldName = Localizer.GetLocalizedForm("Cmn_DialupName").ToString();    // 사용자 식별 명칭
						sm.AddMessagePiece("@@Value", fieldName);
						StarMessageBox.Show(sm);
						tbxDialUpName.Focus();
						return false;
					}
					break;
			}
			
			/// 전화포트 유효성 검사
			if(cmbCommType.Value.ToString() == "CMT4")
			{
				if(Func.ConvStr(loopData.DialupPort).Equals(string.Empty))
				{
					sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
					string fieldName = Localizer.GetLocalizedForm("Cmn_Port").ToString();    // 전화포트
					sm.AddMessagePiece("@@Value", fieldName);
					StarMessageBox.Show(sm);
					cmbModemCommPort.Focus();
					return false;
				}

				/// 내선번호 유효성 검사
	            if (Func.ConvStr(loopData.Extension).Equals("1"))
	            {
	                if (Func.ConvStr(loopData.ExtensionNo).Equals(string.Empty))
	                {
	                    sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
	                    string fieldName = Localizer.GetLocalizedForm("Cmn_DialupExtensionNo").ToString();    // 내선번호
	                    sm.AddMessagePiece("@@Value", fieldName);
	                    StarMessageBox.Show(sm);
	                    tbxExtensionNo.Focus();
	                    return false;
	                }
	                /// 다이얼업전화번호
	                if (Func.ConvStr(loopData.DialupNo).Equals(string.Empty))
	                {
	                    sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
	                    string fieldName = Localizer.GetLocalizedForm("Cmn_DialupNo").ToString();    // 다이얼업전화번호
	                    sm.AddMessagePiece("@@Value", fieldName);
	                    StarMessageBox.Show(sm);
	                    tbxDialUpNo.Focus();
	                    return false;
	                }
	            }
	            // When AutoDialup is "1", both times must be present. Only their presence is
	            // checked, not whether the start comes before the end.
	            if (Func.ConvStr(loopData.AutoDialup).Equals("1"))
	            {
	                if (Func.ConvStr(loopData.DialupStartTime).Equals(string.Empty))
	                {
	                    sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
	                    string fieldName = Localizer.GetLocalizedForm("Cmn_DialupStartTime").ToString();    // 다이얼업시작시간
	                    sm.AddMessagePiece("@@Value", fieldName);
	                    StarMessageBox.Show(sm);
	                    dteDialupStartTime.Focus();
	                    return false;
	                }
	                if (Func.ConvStr(loopData.DialupEndTime).Equals(string.Empty))
	                {
	                    sm = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");   // [NULL] 값이 존재하지 않습니다.
	                    string fieldName = Localizer.GetLocalizedForm("Cmn_DialupEndTime").ToString();    // 다이얼업종료시간
	                    sm.AddMessagePiece("@@Value", fieldName);
	                    StarMessageBox.Show(sm);
	                    dteDialupEndTime.Focus();
	                    return false;
	                }
	            }
			}

			// Reached only after every check that applies to the chosen communication type has
			// passed.
			return true;
		}
		#endregion

		#region exchangeSlave
		/// <summary>
		/// Turns the extension number input on or off to match the checkbox, and focus moves to
		/// that input in both states.
		/// </summary>
		private void cbxExtension_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxExtension.Checked == true)
			{
				this.tbxExtensionNo.Enabled = true;
				this.tbxExtensionNo.Focus();
			}
			else
			{
				this.tbxExtensionNo.Enabled = false;
				this.tbxExtensionNo.Focus();
			}
		}
		/// <summary>
		/// Turns both dial-up time inputs on or off together. Focus goes to the start time when
		/// checked and to the end time when unchecked.
		/// </summary>
		private void cbxAutoDialup_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxAutoDialup.Checked == true)
			{
				this.dteDialupStartTime.Enabled = true;
				this.dteDialupEndTime.Enabled = true;
				this.dteDialupStartTime.Focus();
			}
			else
			{
				this.dteDialupStartTime.Enabled = false;
				this.dteDialupEndTime.Enabled = false;
				this.dteDialupEndTime.Focus();
			}
		}
		#endregion
	}
}
