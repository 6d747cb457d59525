/*
 * Handles the actions of a form that edits a device's reader input points: choosing a device,
 * saving, deleting and sending the points to the device. Picking a device syncs the site, loop and
 * device combos and reloads the input grid. Save reads the controls through getSaveData, checks
 * that the row still exists, validates it, stores it through RegReaderPointDAL, selects the row
 * again and, if the role may send, can go straight on to send. Send suspends loop polling on
 * connected servers, pushes each point row through its site connection, resumes polling and turns
 * the fields iErrCnt and iScsCnt into the result message. The handlers share m_deviceIDX,
 * m_inputNo, m_siteID, m_loopID, DType and m_flagSaveSend.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Tool.Authority;

using SYS = Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Setting
{
	public partial class RegPointForm
	{
		/// <summary>
		/// Runs when a device is chosen; it fills in any empty site or loop from the chosen row and
		/// then reloads the input grid for that device.
		/// </summary>
		protected void cmdDevice_ValueChanged(object sender, EventArgs e)
		{
			UltraCombo comboBoxBase = (UltraCombo)sender;

			// Returns before the handlers are detached, so an empty selection leaves the wiring as
			// it is.
			if(comboBoxBase.Text == null || comboBoxBase.Value == null) return;

			// The four ValueChanged handlers are detached so that setting combo values below does
			// not call these handlers again; each one is reattached further down, so the -= and +=
			// lines must stay paired or a handler would be lost or registered twice.
			this.cmbSite.ValueChanged -= new System.EventHandler(this.cmdSite_ValueChanged);
			this.cmbLoop.ValueChanged -= new System.EventHandler(this.cmdLoop_ValueChanged);
			this.cmbDevice.ValueChanged -= new System.EventHandler(this.cmdDevice_ValueChanged);
			this.DataViewGridCombo.ValueChanged -= new System.EventHandler(this.DataViewGridCombo_ValueChanged);

			// Resetting m_inputNo to 0 means no input point is selected, so Save and Delete refuse
			// to run until a grid row is picked again.
			m_deviceIDX = Func.ConvInt(comboBoxBase.Value);
			m_inputNo = 0;
			InitializeControl();

			// With both site and loop empty, both IDs come from the SITEID and LOOPID cells of the
			// chosen row; an empty ID is passed on as "%", so SITEID "" gives FillLoop("%").
			if(cmbSite.Text == "" && cmbLoop.Text == "" && comboBoxBase.Text != "" )
			{
				m_siteID = comboBoxBase.Rows[comboBoxBase.SelectedRow.Index].Cells["SITEID"].Text;
				m_loopID = comboBoxBase.Rows[comboBoxBase.SelectedRow.Index].Cells["LOOPID"].Text;
                FillLoop((m_siteID == "" ? "%" : m_siteID));
                FillDevice((m_siteID == "" ? "%" : m_siteID), (m_loopID == "" ? "%" : m_loopID));
				cmbSite.Value = m_siteID;
				cmbLoop.Value = m_loopID;
				cmbDevice.Value = m_deviceIDX.ToString();
				DType = new RegDeviceDAL().GetDeviceType(m_deviceIDX);
				// C34 and C51 devices get the _P texts on the output-time labels, every other type
				// gets the plain texts; in both branches the labels change only when
				// strCmn_OutputTime_03_P is longer than one character.
				if(DType == "C34" || DType == "C51")
				{
					if(strCmn_OutputTime_03_P.Length > 1)
					{
						lblOutputTime_03.Text = strCmn_OutputTime_03_P;
						lblOutputTime_04.Text = strCmn_OutputTime_04_P;
						lblOutputTime_05.Text = strCmn_OutputTime_05_P;
					}
				}
				else
				{
					if(strCmn_OutputTime_03_P.Length > 1)
					{
						lblOutputTime_03.Text = strCmn_OutputTime_03;
						lblOutputTime_04.Text = strCmn_OutputTime_04;
						lblOutputTime_05.Text = strCmn_OutputTime_05;
					}
				}
				DataViewGridCombo.Value = m_deviceIDX.ToString();
			}
			else if(cmbLoop.Text == "" && comboBoxBase.Text != "")
			{
				m_loopID = comboBoxBase.Rows[comboBoxBase.SelectedRow.Index].Cells["LOOPID"].Text;
				FillLoop((m_siteID == "" ? "%" : m_siteID));
				FillDevice((m_siteID == "" ? "%" : m_siteID), (m_loopID == "" ? "%" : m_loopID));
				cmbLoop.Value = m_loopID;
				cmbDevice.Value = m_deviceIDX.ToString();
				DType = new RegDeviceDAL().GetDeviceType(m_deviceIDX);
				if(DType == "C34" || DType == "C51")
				{
					if(strCmn_OutputTime_03_P.Length > 1)
					{
						lblOutputTime_03.Text = strCmn_OutputTime_03_P;
						lblOutputTime_04.Text = strCmn_OutputTime_04_P;
						lblOutputTime_05.Text = strCmn_OutputTime_05_P;
					}
				}
				else
				{
					if(strCmn_OutputTime_03_P.Length > 1)
					{
						lblOutputTime_03.Text = strCmn_OutputTime_03;
						lblOutputTime_04.Text = strCmn_OutputTime_04;
						lblOutputTime_05.Text = strCmn_OutputTime_05;
					}
				}
				DataViewGridCombo.Value = m_deviceIDX.ToString();
			}

			this.cmbSite.ValueChanged += new System.EventHandler(this.cmdSite_ValueChanged);
			this.cmbLoop.ValueChanged += new System.EventHandler(this.cmdLoop_ValueChanged);
			this.cmbDevice.ValueChanged += new System.EventHandler(this.cmdDevice_ValueChanged);
			this.DataViewGridCombo.ValueChanged += new System.EventHandler(this.DataViewGridCombo_ValueChanged);

			// The grid gets focus and is reloaded for the new device after the handlers are
			// attached again.
			grdIn.Focus();
			FillGridDeviceIn(m_deviceIDX);
		}
	}

	public partial class RegReaderPointForm : RegPointForm
	{
		private void Form_DataInitialize(ActionArgs e)
		{
			InitializeControl();
		}

		/// <summary>
		/// Returns null when it stops early, and otherwise the save result, or the send result when
		/// the user chose to send after saving.
		/// </summary>
		private ActionResult RegReaderPointForm_DataSave(ActionArgs e)
		{
			ActionResult actionResult = null;
			List<LocalizableStarMessage> LogMessageList = new List<LocalizableStarMessage>();			

			// A value of 0 means no input row is selected.
			if(m_inputNo == 0)
			{
				StarMessage installMessageData = SYS.Localizer.GetLocalizedMessage("Wrn_NotChoice");
				string value = SYS.Localizer.GetLocalizedForm("Cmn_InputNo").ToString();
				installMessageData.AddMessagePiece("@@Value", value);
				StarMessageBox.Show (installMessageData);
				return actionResult;
            }

            DeviceInDM rInput = getSaveData();

            //#무결성 체크 - 사용자의 저장할 버튼을 올른쪽 객체의 삭제로 저장할경우 체크
            CommonDAL cmDAL = new CommonDAL();
            // The key order must match the value array below: DEVICEIDX pairs with DevId and
            // INPUTNO pairs with InpNum.
            Dictionary<string, OleDbType> keys = new Dictionary<string, OleDbType>();
            keys.Add("DEVICEIDX", OleDbType.Integer);
            keys.Add("INPUTNO", OleDbType.Integer);
            if (cmDAL.IsDataCount("STD_SYS_Device_ReaderPoint", keys, new string[] { Func.ConvStr(rInput.DevId), Func.ConvStr(rInput.InpNum) }) == false) //#해당 자료가 없음
            {
                StarMessageBox.Show(SYS.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                return actionResult;
            }

            if (ValidateDataAction(rInput))
			{
				// On success the grid is refilled, and the item combo is disabled so the
				// connection type can't be changed on the saved row.
				actionResult = (new RegReaderPointDAL()).Save(rInput);
				if(actionResult.IsSucceed)
				{
					FillGridDeviceIn(m_deviceIDX);
					cmbItem.Enabled = false;
					
					// An icon group of 0 clears the icon combo and both preview images.
					if(m_IcnGroupID == 0)
					{
						cmbIcon.Value = string.Empty;
						picActiveImage.Image = null;
						picInActiveImage.Image = null;
					}

					// Finds the saved row again after the refill by comparing INPUTNO text with
					// m_inputNo, e.g. m_inputNo 3 matches cell "3"; if none matches, the active
					// row stays as the refill left it.
					for(int i = 0; i < grdIn.Rows.Count; i++)
					{
						
						UltraGridRow ssRow = grdIn.Rows[i];
						string itemName =((object) ssRow.Cells["INPUTNO"].Value).ToString();

						if(itemName == m_inputNo.ToString())
						{
							grdIn.ActiveRow = ssRow;
							break;
						}
					}

					// The role is asked for the "Tool_Send" right with auth type 1 on this menu;
					// only a positive result offers to send right after saving.
					string roleId = SysEnv.Application.RoleId;
					string menuId = base.MenuId;
					byte authTypeId = 1;
					string actionCodeS = "Tool_Send"; //#지령권한 : Tool_Send
					int readAuth = 0;

					readAuth = new SetAuthorityDAL().MenuToolAuthCheck(menuId, roleId, actionCodeS, authTypeId);
					if(readAuth > 0)
					{
						// The save message is kept in LogMessageList so that it stays in the log
						// of whichever result is returned.
						LocalizableStarMessage localizableMessage = actionResult.Message;
						LogMessageList.Add(localizableMessage);
						StarMessage dialogMessage = SYS.Localizer.GetLocalizableMessage("Qst_SucceedSave_Send");
						DialogResult dialogResult = StarMessageBox.Show(dialogMessage);

						// m_flagSaveSend is set only for the length of the call, so send skips its
						// own confirmation; the send result then replaces the save result.
						if(dialogResult == DialogResult.Yes)
						{
							ActionArgs exEventArgs = new ActionArgs("Tool_Send", null);
							m_flagSaveSend = true; 
							actionResult = RegReaderPointForm_SendToDevice(exEventArgs);							
							m_flagSaveSend = false;

							actionResult.CopyLogMessage(LogMessageList);

						}
						else
						{
							// Declining keeps the save result but sets ShowMessage to false, with
							// the save message copied into its log.
							actionResult.CopyLogMessage(LogMessageList);
							actionResult.ShowMessage = false;
						}							
					}

				}
			}

			return actionResult;		
		}

		/// <summary>
		/// Builds the record from the controls; InpNo and InpNum both get m_inputNo, and a null
		/// combo becomes "", "0" or 0 depending on the field.
		/// </summary>
		private DeviceInDM getSaveData()
		{
            DeviceInDM rInput = new DeviceInDM();

            rInput.DevId = Func.ConvInt(m_deviceIDX);
			rInput.InpItem = ((cmbItem.Value == null) ? "" : cmbItem.Value.ToString());
			rInput.InpNo = m_inputNo;
			rInput.InpNum = m_inputNo;
			rInput.InpName = txbInpName.Text;
			rInput.InpType = ((cmbType.Value == null) ? 0.ToString() : cmbType.Value.ToString());
			rInput.InpSignalType = ((cmbSignalType.Value == null) ? "" : cmbSignalType.Value.ToString());
			rInput.IsUse = ((cmbIsUse.Value == null) ? string.Empty : cmbIsUse.Value.ToString());

			// Only the fields of the chosen connection type are taken from text boxes; the rest
			// get -1 or "NONE". An empty port box also gives -1, e.g. serial with tbxSerialPort ""
			// sends InpSerialPort -1.
			if(cmbItem.Value == null)
			{
				rInput.InpSerialPort = -1;
				rInput.InpIp = "NONE";
				rInput.InpPort = -1;
			}
			else if(cmbItem.Value.ToString() == InputItem_Local)
			{
				rInput.InpSerialPort = -1;
				rInput.InpIp = "NONE";
				rInput.InpPort = -1;
			}
			else if(cmbItem.Value.ToString() == InputItem_Serial)
			{
				rInput.InpSerialPort = (tbxSerialPort.Text.Equals(string.Empty)) ? -1 : Func.ConvInt(tbxSerialPort.Text);
				rInput.InpIp = "NONE";
				rInput.InpPort = -1;
			}
			else if(cmbItem.Value.ToString() == InputItem_Network)
			{
				rInput.InpSerialPort = -1;
				rInput.InpIp = tbxIP.Text;
				rInput.InpPort = (tbxPort.Text.Equals(string.Empty)) ? -1 : Func.ConvInt(tbxPort.Text);
			}

			rInput.InpTimeScheduleUse = cmbTimeScheduleUse.Value.ToString();

			if(cmbTimeSchedule.Value == null)
				rInput.InpTimeSchedule = 0;
			else
				rInput.InpTimeSchedule = Func.ConvInt(cmbTimeSchedule.Value.ToString());

			if(cmbBldFld.Value == null)
				rInput.InpBlfId = 0;
			else
				rInput.InpBlfId = Func.ConvInt(cmbBldFld.Value);

			if(cmbPlanUse.Value == null)
				rInput.PlanUse = "0";
			else
				rInput.PlanUse = cmbPlanUse.Value.ToString();

			rInput.InpIcon = m_IcnGroupID;
			rInput.InpDescription = tbxInpDescription.Text;

			// The fifteen output combos are read one after another into OutputNo_01 through
			// OutputNo_15.
			rInput.OutputNo_01 = Func.ConvInt(uCmbOutput01.Value);
			rInput.OutputNo_02 = Func.ConvInt(uCmbOutput02.Value);
			rInput.OutputNo_03 = Func.ConvInt(uCmbOutput03.Value);
			rInput.OutputNo_04 = Func.ConvInt(uCmbOutput04.Value);
			rInput.OutputNo_05 = Func.ConvInt(uCmbOutput05.Value);
			rInput.OutputNo_06 = Func.ConvInt(uCmbOutput06.Value);
			rInput.OutputNo_07 = Func.ConvInt(uCmbOutput07.Value);
			rInput.OutputNo_08 = Func.ConvInt(uCmbOutput08.Value);
			rInput.OutputNo_09 = Func.ConvInt(uCmbOutput09.Value);
			rInput.OutputNo_10 = Func.ConvInt(uCmbOutput10.Value);
			rInput.OutputNo_11 = Func.ConvInt(uCmbOutput11.Value);
			rInput.OutputNo_12 = Func.ConvInt(uCmbOutput12.Value);
			rInput.OutputNo_13 = Func.ConvInt(uCmbOutput13.Value);
			rInput.OutputNo_14 = Func.ConvInt(uCmbOutput14.Value);
			rInput.OutputNo_15 = Func.ConvInt(uCmbOutput15.Value);

            return rInput;
		}

		/// <summary>
		/// The checks run in order and the first one that fails shows its warning and returns
		/// false; the device and use checks also move focus to their combo.
		/// </summary>
		private bool ValidateDataAction(DeviceInDM deviceInData)
		{

            int devidx = deviceInData.DevId;
			if((devidx.ToString().Equals(string.Empty)) || (m_deviceIDX == 0))
			{
				StarMessage countMessageData = SYS.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string value = SYS.Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();

				countMessageData.AddMessagePiece("@@Value", value);
				StarMessageBox.Show(countMessageData);
				cmbDevice.Focus();
				return false;
			}
			if((deviceInData.InpNo.ToString().Equals(string.Empty)) || (m_inputNo == 0))
			{
				StarMessage installMessageData = SYS.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string value = SYS.Localizer.GetLocalizedForm("Cmn_InputNo").ToString();
				
				installMessageData.AddMessagePiece("@@Value", value);
				StarMessageBox.Show (installMessageData);
				return false;
			}
			// IsUse is empty when cmbIsUse had no value, since getSaveData maps null to
			// string.Empty.
			if(deviceInData.IsUse.Equals(string.Empty))
			{
				StarMessage installMessageData = SYS.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string value = SYS.Localizer.GetLocalizedForm("Cmn_Use").ToString();
				
				installMessageData.AddMessagePiece("@@Value", value);
				StarMessageBox.Show (installMessageData);
				cmbIsUse.Focus();
				return false;
			}

            return true;
        }

		/// <summary>
		/// Deletion needs a selected input and a confirmation naming the action from e.ActionId;
		/// any answer other than No goes ahead.
		/// </summary>
		private ActionResult RegReaderPointForm_DataDelete(ActionArgs e)
		{
			ActionResult actionResult = null;	

			if(m_inputNo == 0)
			{
				StarMessageBox.Show(SYS.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				return actionResult;				
			}
				
			StarMessage actionDialogMessage = SYS.Localizer.GetLocalizedMessage("Qst_Action_Do");
			actionDialogMessage.AddMessagePiece("@@ActionName", SYS.Localizer.GetLocalizedForm(e.ActionId));
			DialogResult actionDialogResult = StarMessageBox.Show (actionDialogMessage);

			if(actionDialogResult == DialogResult.No) return actionResult;
			// Only DevId and InpNo are filled, which is all the delete gets.
			DeviceInDM inputData = new DeviceInDM();
			inputData.DevId = m_deviceIDX;
			inputData.InpNo = m_inputNo;
			actionResult = new RegReaderPointDAL().Delete(inputData);
			if(actionResult.IsSucceed)
			{
				// On success the input name fills @@Value in the message, the grid is refilled and
				// the selection is reset to 0 with the controls cleared.
				actionResult.Message.AddMessagePiece("@@Value", txbInpName.Text);
				FillGridDeviceIn(m_deviceIDX);

				m_inputNo = 0;
				InitializeControl();
			}
			return actionResult;
		}

		private ActionResult RegReaderPointForm_SendToDevice(ActionArgs e)
		{
			ActionResult actionResult = null;
			System.Data.DataTable dt;
			string item_value, sGroupId, sGroupName, sSiteName, strMsg, sSiteId, sLoopId;
			List<LocalizableStarMessage> LogMessageList = new List<LocalizableStarMessage>();
			strMsg = ""; sGroupName = ""; sGroupId = ""; sSiteName = ""; item_value = ""; sSiteId = ""; sLoopId = "";
			// These counters are fields, zeroed here and read only at the end to pick the result;
			// this method itself never increments them.
			iErrCnt = 0;
			iScsCnt = 0;
			
			if (m_deviceIDX == 0)
			{
				StarMessage countMessageData = SYS.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice");
				StarMessageBox.Show (countMessageData);
				return actionResult;
			}

			// The confirmation is skipped when Save called this method, with m_flagSaveSend set.
			if(!m_flagSaveSend)
			{
				StarMessage dialogMessage = SYS.Localizer.GetLocalizedMessage("Qst_Action_Do");
				dialogMessage.AddMessagePiece("@@ActionName", SYS.Localizer.GetLocalizedForm(e.ActionId));
				DialogResult dialogResult = StarMessageBox.Show(dialogMessage);
				if(dialogResult == DialogResult.No) return actionResult;
			}
				
			// arrStartedSite holds the IDs of connections whose polling was suspended, and only
			// those are resumed at the end. pollingResult starts as succeeded, so when polling is
			// not stopped the loop is skipped and the list stays empty.
			ArrayList arrStartedSite = new ArrayList();
			PollingDM pollingResult = new PollingDM();
			pollingResult.Succeed = true;
			bool isError = false;
			if(SYS.gPollingStop)
			{
				foreach(Connection connection in SYS.ServerConnectionManager.Connections)
				{
					Connection con = SYS.ServerConnectionManager.GetConnection(connection.Id);
					if(con.IsConnect)
					{
						pollingResult = con.LoopPollingSuspend();
						// The first failed suspend stops the loop; connections already suspended
						// stay in the list and are still resumed.
						if(!pollingResult.Succeed)
						{
							break;
						}

						if(!arrStartedSite.Contains(connection.Id))
						{
							arrStartedSite.Add(connection.Id);
							
						}
					}
					else
					{
						// A disconnected connection does not stop the loop; its ID, name and
						// reason go into pollingResult and appear in the error message if nothing
						// gets suspended.
						pollingResult.SiteID = connection.Id;
						pollingResult.SiteName = connection.Name;
						pollingResult.Reason = "Reason_SiteNotConnection";
					}
				}
			}											
		   
			// Sending only happens when suspending did not fail and at least one connection was
			// suspended; otherwise the error branch builds the result.
			if(pollingResult.Succeed && arrStartedSite.Count > 0)
			{
				string sAddr = "";
				// This check uses the form's site, but each row below is sent through the
				// connection of its own SITEID.
				Connection con = SYS.ServerConnectionManager.GetConnection(Func.ConvInt(m_siteID));
				ResponseData sP_rData = null;
					
				if(con != null && con.IsConnect)
				{
					DType = new RegDeviceDAL().GetDeviceType(Func.ConvInt(m_deviceIDX));

					// C34 and C51 read getReaderPoint_ITDC and pass "" as the fifth argument; the
					// two lists below read getReaderPoint and pass "00" or "0". A type in none of
					// the lists sends nothing.
					if(DType == "C34" || DType == "C51")
					{
						dt = new RegReaderPointDAL().getReaderPoint_ITDC(m_deviceIDX);
						int iCount = 0;
						foreach(DataRow r in dt.Rows)
						{
							iCount++;
						}
						// The progress maximum is the row count, and the offset goes up by one
						// after each send.
						Progressing progressing = new Progressing(iCount, this.Text, "Cmn_SendData");

						progressing.Show(this);
						int iOffset = 0;

						foreach(DataRow r in dt.Rows)
						{
							sGroupId  = r["INDEXNO"].ToString();
							item_value = r["OUTPUT_VALUE"].ToString();
							sAddr     = r["DEVICEID"].ToString();
							sSiteId   = r["SITEID"].ToString();
							sLoopId   = r["LOOPID"].ToString();
							sGroupName= r["DEVICENAME"].ToString();
							sSiteName = r["INPUTNAME"].ToString();
																												
							sP_rData = SYS.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).SendInputPointData(DType, Func.ConvInt(sLoopId), Func.ConvInt(sAddr), sGroupId, "", item_value);
							strMsg = "[" + sSiteName +"]";
							LogMessageList = LogMessageSetting(sP_rData, LogMessageList, strMsg);
							
							iOffset = iOffset + 1;
							progressing.Value = iOffset;

							// DoEvents lets the progress window repaint between sends.
							System.Windows.Forms.Application.DoEvents();
						}
					}
					if(DType == "C04" || DType == "C05" || DType == "C29" || DType == "C15"
						|| DType == "C37" || DType == "C16" || DType == "C06" || DType == "C54"
						|| DType == "C07" || DType=="CN1" || DType=="CN2" || DType=="BN2" || DType=="BN7"
						|| DType=="B30" || DType=="B45" || DType=="B62")
					{
						dt = new RegReaderPointDAL().getReaderPoint(m_deviceIDX);
						int iCount = 0;
						iCount = Func.ConvInt(dt.Rows.Count);

						Progressing progressing = new Progressing(iCount, this.Text, "Cmn_SendData");

						progressing.Show(this);
						int iOffset = 0;

						foreach(DataRow r in dt.Rows)
						{
							sGroupId  = r["INDEXNO"].ToString();
							item_value = r["OUTPUT_VALUE"].ToString();
							sAddr     = r["DEVICEID"].ToString();
							sSiteId   = r["SITEID"].ToString();
							sLoopId   = r["LOOPID"].ToString();
							sGroupName= r["DEVICENAME"].ToString();
							sSiteName = r["INPUTNAME"].ToString();
																												
							sP_rData = SYS.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).SendInputPointData(DType, Func.ConvInt(sLoopId), Func.ConvInt(sAddr), sGroupId, "00", item_value);
							strMsg = "[" + sSiteName +"]";
							LogMessageList = LogMessageSetting(sP_rData, LogMessageList, strMsg);

							iOffset = iOffset + 1;
							progressing.Value = iOffset;

							System.Windows.Forms.Application.DoEvents();

						}
					}
					else if(DType=="CN3" || DType=="CN4" || DType=="CN5" || DType=="CN6" || DType=="C10" || DType=="C11")
					{
						dt = new RegReaderPointDAL().getReaderPoint(m_deviceIDX);
						int iCount = 0;
						foreach(DataRow r in dt.Rows)
						{
							iCount++;
						}

						Progressing progressing = new Progressing(iCount, this.Text, "Cmn_SendData");

						progressing.Show(this);
						int iOffset = 0;

						foreach(DataRow r in dt.Rows)
						{
							sGroupId  = r["INDEXNO"].ToString();
							item_value = r["OUTPUT_VALUE"].ToString();
							sAddr     = r["DEVICEID"].ToString();
							sSiteId   = r["SITEID"].ToString();
							sLoopId   = r["LOOPID"].ToString();
							sGroupName= r["DEVICENAME"].ToString();
							sSiteName = r["INPUTNAME"].ToString();
																												
							sP_rData = SYS.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).SendInputPointData(DType, Func.ConvInt(sLoopId), Func.ConvInt(sAddr), sGroupId, "0", item_value);
							strMsg = "[" + sSiteName +"]";
							LogMessageList = LogMessageSetting(sP_rData, LogMessageList, strMsg);

							iOffset = iOffset + 1;
							progressing.Value = iOffset;

							System.Windows.Forms.Application.DoEvents();

						}
					}
				}
				else
				{
					// With the form's site not connected, only a log entry is added and nothing is
					// sent.
					LogMessageList = LogMessageSetting_DISCONN(false, LogMessageList, sGroupName, "Information", "Reason_SiteNotConnection", "Tool_Send");
				}
			}
			else
			{
				isError = true;

				// The result comes from the polling status, with the reason and site name in the
				// message, and is returned after polling resumes.
				actionResult = new ActionResult(Func.GetActionResultString(pollingResult.Succeed, pollingResult.Status));
				List<LocalizableStarMessage> messages = new List<LocalizableStarMessage>();
				LocalizableStarMessage message;
				message = SYS.Localizer.GetLocalizableMessage("Err_Action_Failed", pollingResult.Reason);
				((StarMessage)message).AddMessagePiece("@@Value", pollingResult.SiteName);

				messages.Add(message);
				actionResult.CopyLogMessage(messages);
				actionResult.MenuId = this.MenuId;
				actionResult.ActionCode = "Tool_Send";
			}


			// Resuming runs on both the success and error paths, before any return, so no
			// suspended connection is left stopped.
			foreach(int connectionID in arrStartedSite)
			{
				SYS.ServerConnectionManager.GetConnection(connectionID).LoopPollingResume();
			}

			this.Focus();
			this.Cursor = Cursors.Default;

			if(isError) return actionResult;


			// With both counts set, e.g. 8 successes and 2 errors, @@Value1 is "8" and @@Value2 is
			// "2"; only errors gives Err_Send_Failed, and only successes or nothing sent gives
			// Info_Send_Succeed.
			if(iErrCnt > 0 && iScsCnt > 0)
			{
				actionResult = new ActionResult("Err_SendResult_Failed");	
				((StarMessage)actionResult.Message).AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));	
				((StarMessage)actionResult.Message).AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
			}
			else if(iErrCnt > 0)
			{
				actionResult = new ActionResult("Err_Send_Failed");	
			}
			else if(iScsCnt > 0)
			{
				actionResult = new ActionResult("Info_Send_Succeed");	

			}
			else if(iScsCnt == 0 && iErrCnt == 0)
			{
				actionResult = new ActionResult("Info_Send_Succeed");	

			}
			else
			{
				actionResult = new ActionResult("Err_Send_Failed");	
			}

			// The per-row log messages go onto whichever result was chosen.
			actionResult.CopyLogMessage(LogMessageList);
			return actionResult;
		}
	}
}
