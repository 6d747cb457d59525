/*
 * Holds the validation, delete, send-to-device and input-event logic for a form that edits the
 * input points of the device selected in it. The instance fields m_deviceIDX, m_inputNo and
 * m_siteID carry the current selection between handlers. RegInputReceiveForm_SendToDevice resets
 * the shared counters iErrCnt and iScsCnt. The LogMessageSetting helpers then raise those counters
 * and append per-row messages. The send method finally turns the two counts into one ActionResult.
 * Delete and company-change both reload the grid through FillGridDeviceIn and fall back to
 * InitializeControl when no input stays selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Setting
{
	public partial class RegInputForm : RegPointForm
	{
		private bool ValidateDataAction(DeviceInDM deviceInData)
		{
			if (deviceInData.DevId.ToString().Equals(string.Empty) || m_deviceIDX == 0)
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string fieldName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
				message.AddMessagePiece("@@Value", fieldName);
				StarMessageBox.Show(message);
				cmbDevice.Focus();
				return false;
			}
			// The input-number check has no control to focus, so only the message is shown.
			if (deviceInData.InpNo.ToString().Equals(string.Empty) || m_inputNo == 0)
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string fieldName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputNo").ToString();
				message.AddMessagePiece("@@Value", fieldName);
				StarMessageBox.Show(message);
				return false;
			}
			if (deviceInData.IsUse.Equals(string.Empty))
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string fieldName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Use").ToString();
				message.AddMessagePiece("@@Value", fieldName);
				StarMessageBox.Show(message);
				cmbIsUse.Focus();
				return false;
			}
			if (deviceInData.InpType.Equals(0.ToString()))
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string fieldName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputType").ToString();
				message.AddMessagePiece("@@Value", fieldName);
				StarMessageBox.Show(message);
				cmbType.Focus();
				return false;
			}
			if (deviceInData.InpSignalType.Equals(string.Empty))
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string fieldName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputSignalType").ToString();
				message.AddMessagePiece("@@Value", fieldName);
				StarMessageBox.Show(message);
				cmbSignalType.Focus();
				return false;
			}
			if (deviceInData.InpName.Equals(string.Empty))
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string fieldName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputName").ToString();
				message.AddMessagePiece("@@Value", fieldName);
				StarMessageBox.Show(message);
				txbInpName.Focus();
				return false;
			}
			// Names longer than 50 characters are rejected with the length warning rather than the
			// generic one.
			if (deviceInData.InpName.Length > 50)
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
				string fieldName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputName").ToString();
				message.AddMessagePiece("@@Value", fieldName);
				StarMessageBox.Show(message);
				txbInpName.Focus();
				return false;
			}
			// A building floor is required only when IsUse is "1"; any other IsUse value skips
			// this check.
			if (deviceInData.IsUse == "1")
			{
				if (deviceInData.InpBlfId.Equals(0))
				{
					StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					string fieldName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_BuildingFloor").ToString();
					message.AddMessagePiece("@@Value", fieldName);
					StarMessageBox.Show(message);
					cmbBldFld.Focus();
					return false;
				}
			}
			// A schedule of 0 counts as missing only when schedule use is "1". This matches
			// cmbTimeScheduleUse_ValueChanged, which clears and disables the schedule combo when
			// use is "0".
			if (deviceInData.InpTimeScheduleUse == "1" && deviceInData.InpTimeSchedule == 0)
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string fieldName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_TimeSchedule").ToString();
				message.AddMessagePiece("@@Value", fieldName);
				StarMessageBox.Show(message);
				cmbTimeSchedule.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Deletes the selected input of the selected device after a confirmation prompt. Returns
		/// null when nothing is selected or the user answers No.
		/// </summary>
		protected ActionResult RegInputReceiveForm_DataDelete(ActionArgs e)
		{
			ActionResult result = null;
			if (m_inputNo == 0)
			{
				StarMessageBox.Show(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				return result;
			}
			StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			message.AddMessagePiece("@@ActionName", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			DialogResult dialogResult = StarMessageBox.Show(message);
			// Only an explicit No cancels; any other dialog result goes on to the delete.
			if (dialogResult == DialogResult.No)
			{
				return result;
			}
			DeviceInDM devIn = new DeviceInDM();
			devIn.DevId = m_deviceIDX;
			devIn.InpNo = m_inputNo;
			RegInDAL regInDAL = new RegInDAL();
			result = regInDAL.Delete(devIn);
			if (result.IsSucceed)
			{
				// The input name is read from the text box before the grid refresh and
				// InitializeControl, so the success message still names the deleted input.
				result.Message.AddMessagePiece("@@Value", txbInpName.Text);
				FillGridDeviceIn(m_deviceIDX);
				// m_inputNo is reset so a second delete without a new selection hits the
				// Wrn_DeleteItem_NotChoice guard.
				m_inputNo = 0;
				InitializeControl();
			}
			return result;
		}

		/// <summary>
		/// Sends every input point of the selected device to the site server, one request per row.
		/// Each request's outcome is logged into msgList. Returns null when no device is chosen or
		/// the user answers No at the confirmation.
		/// </summary>
		protected ActionResult RegInputReceiveForm_SendToDevice(ActionArgs e)
		{
			ActionResult result = null;
			List<LocalizableStarMessage> msgList = new List<LocalizableStarMessage>();
			string eqpID = "";
			string siteId = "";
			string loopId = "";
			string indexNo = "";
			string tsValue = "";
			string outputValue = "";
			// The counters are fields raised inside the LogMessageSetting helpers, so they must be
			// zeroed here before any row is sent.
			iErrCnt = 0;
			iScsCnt = 0;
			StarMessage message;
			string Cmn_DeviceName;
			if (m_deviceIDX == 0)
			{
				message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				Cmn_DeviceName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
				message.AddMessagePiece("@@Value", Cmn_DeviceName);
				StarMessageBox.Show(message);
				cmbDevice.Focus();
				return result;
			}
			StarMessage message2 = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			message2.AddMessagePiece("@@ActionName", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			DialogResult dialogResult = StarMessageBox.Show(message2);
			if (dialogResult == DialogResult.No)
			{
				return result;
			}
			string strEqpNum = "";
			// The connection is chosen by the form's site; a missing or unconnected one skips all
			// sending and logs a single failure instead.
			Connection connection = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_siteID));
			ResponseData responseData = null;
			Hashtable hashtable = new Hashtable();
			if (connection != null && connection.IsConnect)
			{
				RegDeviceDAL regDeviceDAL = new RegDeviceDAL();
				string deviceType = regDeviceDAL.GetDeviceType(Func.ConvInt(m_deviceIDX));
				int rowCount = 0;
				int sentCount = 0;
				// The device type picks which query and which index and schedule values are sent.
				// A type in none of the three lists sends nothing and, with both counters still 0,
				// ends as Info_Send_Succeed.
				if (deviceType == "C34" || deviceType == "C51")
				{
					DataTable inputPoint = new RegInDAL().getInputPoint_ITDC(m_deviceIDX);
					rowCount = 0;
					// This first pass only counts rows so the progress dialog knows its maximum
					// before sending starts.
					foreach (object row in inputPoint.Rows)
					{
						_ = (DataRow)row;
						rowCount++;
					}
					Progressing progressing = new Progressing(rowCount, Text, "Cmn_SendData");
					progressing.Show(this);
					sentCount = 0;
					foreach (DataRow inputRow in inputPoint.Rows)
					{
						indexNo = inputRow["INDEXNO"].ToString();
						outputValue = inputRow["OUTPUT_VALUE"].ToString();
						eqpID = inputRow["DEVICEID"].ToString();
						siteId = inputRow["SITEID"].ToString();
						loopId = inputRow["LOOPID"].ToString();
						string deviceName = inputRow["DEVICENAME"].ToString();
						string inputName = inputRow["INPUTNAME"].ToString();
						// Each row's request uses the connection for that row's own SITEID, not
						// the connection checked above. The schedule argument is empty for this
						// group.
						responseData = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SendInputPointData(deviceType, Func.ConvInt(loopId), Func.ConvInt(eqpID), indexNo, "", outputValue);
						// A response with no packet results is counted as an error with a "Not
						// Response" note. Otherwise LogMessageSetting decides by Succeed and
						// Reason.
						if (responseData.ReponsePacket.PacketResults.Count > 0)
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + inputName + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting(responseData, msgList, strEqpNum);
						}
						else
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + inputName + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting_err(msgList, strEqpNum);
						}
						sentCount++;
						progressing.Value = sentCount;
						// DoEvents lets the progress dialog repaint between the blocking sends.
						System.Windows.Forms.Application.DoEvents();
					}
				}
				if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "BN2" || deviceType == "BN7")
				{
					DataTable inputPoint = new RegInDAL().getInputPoint_LX505(m_deviceIDX);
					rowCount = 0;
					foreach (object row in inputPoint.Rows)
					{
						_ = (DataRow)row;
						rowCount++;
					}
					Progressing progressing2 = new Progressing(rowCount, Text, "Cmn_SendData");
					progressing2.Show(this);
					sentCount = 0;
					foreach (DataRow inputRow in inputPoint.Rows)
					{
						// The sent index is "2" followed by the second character of INDEXNO; for
						// example INDEXNO "15" becomes "25". An INDEXNO shorter than two
						// characters makes Substring throw.
						indexNo = "2" + inputRow["INDEXNO"].ToString().Substring(1, 1);
						tsValue = inputRow["TS_VALUE"].ToString();
						outputValue = inputRow["OUTPUT_VALUE"].ToString();
						eqpID = inputRow["DEVICEID"].ToString();
						siteId = inputRow["SITEID"].ToString();
						loopId = inputRow["LOOPID"].ToString();
						string deviceName = inputRow["DEVICENAME"].ToString();
						string inputName = inputRow["INPUTNAME"].ToString();
						responseData = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SendInputPointData(deviceType, Func.ConvInt(loopId), Func.ConvInt(eqpID), indexNo, tsValue, outputValue);
						if (responseData.ReponsePacket.PacketResults.Count > 0)
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + inputName + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting(responseData, msgList, strEqpNum);
						}
						else
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + inputName + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting_err(msgList, strEqpNum);
						}
						sentCount++;
						progressing2.Value = sentCount;
						System.Windows.Forms.Application.DoEvents();
					}
					// This group makes a second pass over getInputPoint_LX505_1 rows with its own
					// progress dialog. Each of these rows is sent with schedule value "0" instead
					// of a TS_VALUE column.
					DataTable inputPoint_LX505_ = new RegInDAL().getInputPoint_LX505_1(m_deviceIDX);
					rowCount = 0;
					foreach (object row in inputPoint_LX505_.Rows)
					{
						_ = (DataRow)row;
						rowCount++;
					}
					Progressing progressing3 = new Progressing(rowCount, Text, "Cmn_SendData");
					progressing3.Show(this);
					sentCount = 0;
					foreach (DataRow inputRow in inputPoint_LX505_.Rows)
					{
						indexNo = "2" + inputRow["INDEXNO"].ToString().Substring(1, 1);
						outputValue = inputRow["OUTPUT_VALUE"].ToString();
						eqpID = inputRow["DEVICEID"].ToString();
						siteId = inputRow["SITEID"].ToString();
						loopId = inputRow["LOOPID"].ToString();
						string deviceName = inputRow["DEVICENAME"].ToString();
						string inputName = inputRow["INPUTNAME"].ToString();
						responseData = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SendInputPointData(deviceType, Func.ConvInt(loopId), Func.ConvInt(eqpID), indexNo, "0", outputValue);
						if (responseData.ReponsePacket.PacketResults.Count > 0)
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + inputName + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting(responseData, msgList, strEqpNum);
						}
						else
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + inputName + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting_err(msgList, strEqpNum);
						}
						sentCount++;
						progressing3.Value = sentCount;
						System.Windows.Forms.Application.DoEvents();
					}
				}
				// This group sends INDEXNO and TS_VALUE unchanged from each row.
				if (deviceType == "C04" || deviceType == "C05" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "B30" || deviceType == "B45")
				{
					DataTable inputPoint = new RegInDAL().getInputPoint_ICON100(m_deviceIDX);
					rowCount = 0;
					foreach (object row in inputPoint.Rows)
					{
						_ = (DataRow)row;
						rowCount++;
					}
					Progressing progressing4 = new Progressing(rowCount, Text, "Cmn_SendData");
					progressing4.Show(this);
					sentCount = 0;
					foreach (DataRow inputRow in inputPoint.Rows)
					{
						indexNo = inputRow["INDEXNO"].ToString();
						tsValue = inputRow["TS_VALUE"].ToString();
						outputValue = inputRow["OUTPUT_VALUE"].ToString();
						eqpID = inputRow["DEVICEID"].ToString();
						siteId = inputRow["SITEID"].ToString();
						loopId = inputRow["LOOPID"].ToString();
						string inputName = inputRow["INPUTNAME"].ToString();
						responseData = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SendInputPointData(deviceType, Func.ConvInt(loopId), Func.ConvInt(eqpID), indexNo, tsValue, outputValue);
						if (responseData.ReponsePacket.PacketResults.Count > 0)
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + inputName + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting(responseData, msgList, strEqpNum);
						}
						else
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + inputName + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting_err(msgList, strEqpNum);
						}
						sentCount++;
						progressing4.Value = sentCount;
						System.Windows.Forms.Application.DoEvents();
					}
				}
			}
			else
			{
				// The device index is passed as the site argument, so the failure message names
				// the device index.
				msgList = LogMessageSetting_DISCONN(false, msgList, Func.ConvStr(m_deviceIDX), "Information", "Reason_SiteNotConnection", "Tool_Send");
			}
			Cursor = Cursors.Default;
			// With both counters positive, for example 3 successes and 1 error, the result is
			// Err_SendResult_Failed with @@Value1 = 3 and @@Value2 = 1. Errors only give
			// Err_Send_Failed. Successes only, or nothing counted, give Info_Send_Succeed.
			if (iErrCnt > 0 && iScsCnt > 0)
			{
				result = new ActionResult("Err_SendResult_Failed");
				((StarMessage)result.Message).AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
				((StarMessage)result.Message).AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
			}
			else if (iErrCnt > 0)
			{
				result = new ActionResult("Err_Send_Failed");
			}
			else if (iScsCnt > 0)
			{
				result = new ActionResult("Info_Send_Succeed");
			}
			else if (iScsCnt == 0 && iErrCnt == 0)
			{
				result = new ActionResult("Info_Send_Succeed");
			}
			else
			{
				result = new ActionResult("Err_Send_Failed");
			}
			// The collected per-row messages are attached to the result whichever outcome was
			// chosen.
			result.CopyLogMessage(msgList);
			return result;
		}

		/// <summary>
		/// Logs one answered response. A reason of "Reason_NotUsed" adds no message and changes
		/// neither counter. Otherwise a failure raises iErrCnt and adds Err_ConfigSend_Failed
		/// carrying the reason. A success raises iScsCnt and adds Info_ConfigSend_Succeed.
		/// </summary>
		private List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode)
		{
			if (responseConfigData.Reason != "Reason_NotUsed")
			{
				if (!responseConfigData.Succeed)
				{
					iErrCnt++;
					LocalizableStarMessage localizableMessage = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
					((StarMessage)localizableMessage).AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
					localizableMessage.AddMessagePiece("@@Value2", strLangCode, true);
					msgList.Add(localizableMessage);
				}
				else
				{
					iScsCnt++;
					LocalizableStarMessage localizableMessage2 = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
					((StarMessage)localizableMessage2).AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
					localizableMessage2.AddMessagePiece("@@Value2", strLangCode, true);
					msgList.Add(localizableMessage2);
				}
			}
			return msgList;
		}

		private List<LocalizableStarMessage> LogMessageSetting_err(List<LocalizableStarMessage> msgList, string strLangCode)
		{
			iErrCnt++;
			LocalizableStarMessage localizableMessage = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");
			((StarMessage)localizableMessage).AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
			localizableMessage.AddMessagePiece("@@Value2", strLangCode, true);
			localizableMessage.AddMessagePiece("@@Value3", "Not Response", true);
			msgList.Add(localizableMessage);
			return msgList;
		}

		protected List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
		{
			if (!result)
			{
				iErrCnt++;
				LocalizableStarMessage localizableMessage = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
				((StarMessage)localizableMessage).AddMessagePiece("@@Value1", SITE_ID);
				localizableMessage.AddMessagePiece("@@Value2", strLangCode, true);
				((StarMessage)localizableMessage).AddMessagePiece("@@ActionName", strGB);
				msgList.Add(localizableMessage);
			}
			return msgList;
		}

		/// <summary>
		/// Turns tab-separated text into DeviceInDM records for the current device. Returns null
		/// for blank or null text, or if any line throws, so one bad line discards the whole list.
		/// Returns an empty list when no line starts with "REC".
		/// </summary>
		public List<DeviceInDM> GetVDIConfigList(string strTextData)
		{
			try
			{
				List<DeviceInDM> result = new List<DeviceInDM>();
				if (strTextData.Trim() == "")
				{
					return null;
				}
				// CRLF is turned into LF first so Windows text leaves no stray carriage returns on
				// the last field of each line.
				strTextData = strTextData.Replace("\r\n", "\n");
				string[] textDataLines = strTextData.Split(new char[]
				{
					'\n'
				});
				foreach (string text in textDataLines)
				{
					if (text.Trim() != "")
					{
						string[] textDataItems = text.Split(new char[]
						{
							'\t'
						});
						// Only lines whose first field is "REC" become records; other non-blank
						// lines are skipped.
						if (textDataItems[0].ToString() == "REC")
						{
							DeviceInDM deviceIn = new DeviceInDM();
							deviceIn.DevId = m_deviceIDX;
							// Fields 1 to 8 map by position to item, number, type, use flag,
							// serial port, IP, port and input number. A REC line with fewer than
							// nine fields throws here and ends in the catch.
							deviceIn.InpItem = textDataItems[1].ToString();
							deviceIn.InpNum = Func.ConvInt(textDataItems[2].ToString());
							deviceIn.InpType = textDataItems[3].ToString();
							deviceIn.IsUse = textDataItems[4].ToString();
							deviceIn.InpSerialPort = Func.ConvInt(textDataItems[5].ToString());
							deviceIn.InpIp = textDataItems[6].ToString();
							deviceIn.InpPort = Func.ConvInt(textDataItems[7].ToString());
							deviceIn.InpNo = Func.ConvInt(textDataItems[8].ToString());
							result.Add(deviceIn);
						}
					}
				}
				return result;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Reloads the grid and reselects the row whose INPUTNO text equals m_inputNo. The loop
		/// stops at the first match. With no match, the input controls are reinitialized.
		/// </summary>
		protected void Application_CompanyChanged(object sender, EventArgs e)
		{
			int matchCount = 0;
			FillGridDeviceIn(m_deviceIDX);
			for (int i = 0; i < grdIn.Rows.Count; i++)
			{
				UltraGridRow ultraGridRow = grdIn.Rows[i];
				string text = ultraGridRow.Cells["INPUTNO"].Value.ToString();
				if (text == m_inputNo.ToString())
				{
					grdIn.ActiveRow = ultraGridRow;
					matchCount++;
					break;
				}
			}
			if (matchCount == 0)
			{
				InitializeControl();
			}
		}

		/// <summary>
		/// Refills the icon combo with the set keyed "I" plus the chosen type value. When that set
		/// has rows, the icon is preset to the type value plus 2; for example type 3 loads "I3" and
		/// selects icon 5.
		/// </summary>
		protected void cmbType_ValueChanged(object sender, EventArgs e)
		{
			UltraComboEditor ultraComboEditor = (UltraComboEditor)sender;
			// Ignores the event while the combo has no value, for example while it is being
			// cleared.
			if (ultraComboEditor.Text == null || null == ultraComboEditor.Value)
			{
				return;
			}
			InitializeIconCombo();
			FillComboIcon("I" + ((ultraComboEditor.Value).ToString()));
			if (cmbIcon.Rows.Count > 0)
			{
				cmbIcon.Value = Func.ConvInt((ultraComboEditor.Value).ToString()) + 2;
			}
		}

		/// <summary>
		/// Enables only the connection panel that fits the chosen input item and clears fields that
		/// no longer apply. Local disables both panels and clears all three boxes. Serial clears IP
		/// and port. Network clears the serial port. Any other value leaves the controls as they
		/// are.
		/// </summary>
		protected void cmdItem_ValueChanged(object sender, EventArgs e)
		{
			UltraComboEditor ultraComboEditor = (UltraComboEditor)sender;
			if (ultraComboEditor.Text == null || null == ultraComboEditor.Value)
			{
				return;
			}
			if ((ultraComboEditor.Value).ToString() == InputItem_Local)
			{
				tbxSerialPort.Text = string.Empty;
				tbxIP.Text = string.Empty;
				tbxPort.Text = string.Empty;
				pnlSerial.Enabled = false;
				pnlNetwork.Enabled = false;
			}
			else if ((ultraComboEditor.Value).ToString() == InputItem_Serial)
			{
				tbxIP.Text = string.Empty;
				tbxPort.Text = string.Empty;
				pnlSerial.Enabled = true;
				pnlNetwork.Enabled = false;
			}
			else if ((ultraComboEditor.Value).ToString() == InputItem_Network)
			{
				tbxSerialPort.Text = string.Empty;
				pnlSerial.Enabled = false;
				pnlNetwork.Enabled = true;
			}
		}

		/// <summary>
		/// Rejects every key that is neither a numeric character nor a control character such as
		/// Backspace, so editing keys still work.
		/// </summary>
		private void onlyInt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Also lets '.' through for address-style entry; the number or placement of dots is not
		/// checked here.
		/// </summary>
		private void IntDot_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !(e.KeyChar.ToString() == ".") && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// A null or "0" value disables and clears the schedule combo. Any other value enables it,
		/// and then ValidateDataAction requires a nonzero schedule only when the value is "1".
		/// </summary>
		protected void cmbTimeScheduleUse_ValueChanged(object sender, EventArgs e)
		{
			UltraComboEditor ultraComboEditor = (UltraComboEditor)sender;
			if (null == ultraComboEditor.Value || (ultraComboEditor.Value).ToString() == "0")
			{
				cmbTimeSchedule.Enabled = false;
				cmbTimeSchedule.Value = string.Empty;
			}
			else
			{
				cmbTimeSchedule.Enabled = true;
			}
		}
	}
}
