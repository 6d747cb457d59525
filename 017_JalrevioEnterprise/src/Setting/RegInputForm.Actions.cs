// RegInputForm's save, delete and send actions, taken from its twin RegInputReceiveForm (same input controls and DAL calls) under the names RegInputForm registers (the send of an IMDC controller opens its file send form, ConfigTransForm), and its receive action, which opens RegInputReceiveForm as RegReaderPointForm opens its receive form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;
using UsClient;
using Infragistics.Win;
using Jalrevio.Enterprise.Common.Popup;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegInputForm
    {
		private ActionResult RegInputForm_DataSave( ActionArgs e )
		{
			ActionResult result                           = null;

			// An m_inputNo of 0 means no input is selected, so the save stops after the warning
			// and returns null.
			if( m_inputNo == 0 )
			{
				StarMessage msg                     = SysVariable.Localizer.GetLocalizedMessage( "Wrn_NotChoice" );
				string val                          = SysVariable.Localizer.GetLocalizedForm( "Cmn_InputNo" ).ToString();
				msg.AddMessagePiece("@@Value", val);
				StarMessageBox.Show( msg );
				return result;
			}
			// The entity is built from the current control values, including hidden output combos.
			DeviceInDM save               = getSaveData();

			if(ValidateDataAction( save ) )
            {
                ArrayList saveList = new ArrayList();
				result              = new RegInDAL().Save( save );
					
				if( result.IsSucceed )
				{
                    // Refilling the grid drops the selection, so the saved input's row is found
                    // again below.
                    FillGridDeviceIn( m_deviceIDX );

					cmbItem.Enabled        = false;
					
					// Icon group 0 means no icon, so the combo and both pictures are cleared after
					// the refill.
					if( m_IcnGroupID == 0 )
					{
						cmbAcitiveIcon.Value     = string.Empty;
						picActiveImage.Image     = null;
						picInActiveImage.Image   = null;
					}
					
					// Grid 선택
					for( int i = 0 ; i < grdIn.Rows.Count ; i++ )
					{
						UltraGridRow row    = grdIn.Rows[ i ];

						string tNo          = row.Cells[ "INPUTNO" ].Value.ToString();

                        // Input numbers are compared as strings, so the cell value's text must
                        // match m_inputNo exactly.
                        if (tNo == m_inputNo.ToString())
                        {
							grdIn.ActiveRow = row;
                            break;
                        }
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// Deletes the selected input for the current device after confirmation; returns null when
		/// nothing is selected or the user answers No.
		/// </summary>
		private ActionResult RegInputForm_DataDelete(ActionArgs e)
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
				result.Message.AddMessagePiece("@@Value", txbInpName.Text);
				FillGridDeviceIn(m_deviceIDX);
				// Clearing the selection before InitializeControl leaves no input chosen after the
				// delete.
				m_inputNo = 0;
				InitializeControl();
			}
			return result;
		}

		private ActionResult RegInputForm_SendToDevice(ActionArgs e)
		{
			ActionResult result = null;
			List<LocalizableStarMessage> msgList = new List<LocalizableStarMessage>();
			string eqpID = "";
			string input_id = "";
			string eqpName = "";
			string input_name = "";
			string indexNo = "";
			string tsValue = "";
			string outputValue = "";
			// Counters are reset per send because the LogMessageSetting helpers increment these
			// fields and the summary below reads them.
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
			// An IMDC controller takes its input settings as configuration files: the file send form
			// (ConfigTransForm, for the inputs "I") makes and sends them.
			string fileDeviceType = new RegDeviceDAL().GetDeviceType(m_deviceIDX);
			if (fileDeviceType == SysConstant.Device.DEV_IMDC)
			{
				Launcher.MainFrame.CreateForm(new MenuExecutionData("Task_RegIn", "Menu_ConfigTrans", "Jalrevio.Enterprise.Setting.ConfigTransForm", FormDisplayType.Dialog, new object[] { m_deviceIDX, fileDeviceType, "I" }));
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
			Connection connection = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_siteID));
			ResponseData responseData = null;
			Hashtable hashtable = new Hashtable();
			if (connection != null && connection.IsConnect)
			{
				RegDeviceDAL regDeviceDAL = new RegDeviceDAL();
				string deviceType = regDeviceDAL.GetDeviceType(Func.ConvInt(m_deviceIDX));
				int num = 0;
				int num2 = 0;
				// The three type lists do not overlap, so at most one branch runs for a given
				// device.
				if (deviceType == "C34" || deviceType == "C51")
				{
					DataTable inputPoint = new RegInDAL().getInputPoint_ITDC(m_deviceIDX);
					num = 0;
					// Rows are counted only to size the progress bar; the count equals
					// inputPoint.Rows.Count.
					foreach (object row in inputPoint.Rows)
					{
						_ = (DataRow)row;
						num++;
					}
					Progressing progressing = new Progressing(num, Text, "Cmn_SendData");
					progressing.Show(this);
					num2 = 0;
					foreach (DataRow row2 in inputPoint.Rows)
					{
						indexNo = row2["INDEXNO"].ToString();
						outputValue = row2["OUTPUT_VALUE"].ToString();
						eqpID = row2["DEVICEID"].ToString();
						// SITEID from the row, not m_siteID, picks the connection for each send,
						// so a row can be sent through a different site's connection than the one
						// checked as connected above.
						eqpName = row2["SITEID"].ToString();
						input_name = row2["LOOPID"].ToString();
						string str = row2["DEVICENAME"].ToString();
						string str2 = row2["INPUTNAME"].ToString();
						// This family sends an empty time-schedule value; only the index and
						// output value come from the row.
						responseData = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(eqpName)).SendInputPointData(deviceType, Func.ConvInt(input_name), Func.ConvInt(eqpID), indexNo, "", outputValue);
						// An empty PacketResults list is treated as no reply and counted as an
						// error through LogMessageSetting_err; otherwise the response's own
						// Succeed flag decides.
						if (responseData.ReponsePacket.PacketResults.Count > 0)
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + str2 + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting(responseData, msgList, strEqpNum);
						}
						else
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + str2 + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting_err(msgList, strEqpNum);
						}
						num2++;
						progressing.Value = num2;
						// Lets the progress bar repaint between sends, since the whole loop runs
						// on the UI thread; user input is also processed while it runs.
						System.Windows.Forms.Application.DoEvents();
					}
				}
				// A device type outside all three lists sends nothing, leaves both counters at
				// zero and is reported as success below.
				if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "BN2" || deviceType == "BN7")
				{
					DataTable inputPoint = new RegInDAL().getInputPoint_LX505(m_deviceIDX);
					num = 0;
					foreach (object row3 in inputPoint.Rows)
					{
						_ = (DataRow)row3;
						num++;
					}
					Progressing progressing2 = new Progressing(num, Text, "Cmn_SendData");
					progressing2.Show(this);
					num2 = 0;
					foreach (DataRow row4 in inputPoint.Rows)
					{
						// The value sent is "2" followed by the second character of INDEXNO, so
						// "15" becomes "25"; an INDEXNO shorter than two characters throws here
						// and is not caught.
						indexNo = "2" + row4["INDEXNO"].ToString().Substring(1, 1);
						tsValue = row4["TS_VALUE"].ToString();
						outputValue = row4["OUTPUT_VALUE"].ToString();
						eqpID = row4["DEVICEID"].ToString();
						eqpName = row4["SITEID"].ToString();
						input_name = row4["LOOPID"].ToString();
						string str3 = row4["DEVICENAME"].ToString();
						string str4 = row4["INPUTNAME"].ToString();
						responseData = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(eqpName)).SendInputPointData(deviceType, Func.ConvInt(input_name), Func.ConvInt(eqpID), indexNo, tsValue, outputValue);
						if (responseData.ReponsePacket.PacketResults.Count > 0)
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + str4 + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting(responseData, msgList, strEqpNum);
						}
						else
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + str4 + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting_err(msgList, strEqpNum);
						}
						num2++;
						progressing2.Value = num2;
						System.Windows.Forms.Application.DoEvents();
					}
					DataTable inputPoint_LX505_ = new RegInDAL().getInputPoint_LX505_1(m_deviceIDX);
					num = 0;
					foreach (object row5 in inputPoint_LX505_.Rows)
					{
						_ = (DataRow)row5;
						num++;
					}
					Progressing progressing3 = new Progressing(num, Text, "Cmn_SendData");
					progressing3.Show(this);
					num2 = 0;
					foreach (DataRow row6 in inputPoint_LX505_.Rows)
					{
						// Same index rewrite as the first pass: "2" plus the second character of
						// INDEXNO, so "13" is sent as "23".
						indexNo = "2" + row6["INDEXNO"].ToString().Substring(1, 1);
						outputValue = row6["OUTPUT_VALUE"].ToString();
						eqpID = row6["DEVICEID"].ToString();
						eqpName = row6["SITEID"].ToString();
						input_name = row6["LOOPID"].ToString();
						string str5 = row6["DEVICENAME"].ToString();
						string str6 = row6["INPUTNAME"].ToString();
						// This second pass always sends "0" as the time-schedule value, whatever
						// the row holds, unlike the first pass which sends TS_VALUE.
						responseData = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(eqpName)).SendInputPointData(deviceType, Func.ConvInt(input_name), Func.ConvInt(eqpID), indexNo, "0", outputValue);
						if (responseData.ReponsePacket.PacketResults.Count > 0)
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + str6 + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting(responseData, msgList, strEqpNum);
						}
						else
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + str6 + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting_err(msgList, strEqpNum);
						}
						num2++;
						progressing3.Value = num2;
						System.Windows.Forms.Application.DoEvents();
					}
				}
				if (deviceType == "C04" || deviceType == "C05" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "B30" || deviceType == "B45")
				{
					DataTable inputPoint = new RegInDAL().getInputPoint_ICON100(m_deviceIDX);
					num = 0;
					foreach (object row7 in inputPoint.Rows)
					{
						_ = (DataRow)row7;
						num++;
					}
					Progressing progressing4 = new Progressing(num, Text, "Cmn_SendData");
					progressing4.Show(this);
					num2 = 0;
					foreach (DataRow row8 in inputPoint.Rows)
					{
						indexNo = row8["INDEXNO"].ToString();
						tsValue = row8["TS_VALUE"].ToString();
						outputValue = row8["OUTPUT_VALUE"].ToString();
						eqpID = row8["DEVICEID"].ToString();
						eqpName = row8["SITEID"].ToString();
						input_name = row8["LOOPID"].ToString();
						string str7 = row8["INPUTNAME"].ToString();
						responseData = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(eqpName)).SendInputPointData(deviceType, Func.ConvInt(input_name), Func.ConvInt(eqpID), indexNo, tsValue, outputValue);
						if (responseData.ReponsePacket.PacketResults.Count > 0)
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + str7 + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting(responseData, msgList, strEqpNum);
						}
						else
						{
							strEqpNum = "IndexNo[" + indexNo + "][" + str7 + "] Output_Value[" + outputValue + "]";
							msgList = LogMessageSetting_err(msgList, strEqpNum);
						}
						num2++;
						progressing4.Value = num2;
						System.Windows.Forms.Application.DoEvents();
					}
				}
			}
			else
			{
				// A disconnected site is logged as one error keyed by the device index, not the
				// site id.
				msgList = LogMessageSetting_DISCONN(false, msgList, Func.ConvStr(m_deviceIDX), "Information", "Reason_SiteNotConnection", "Tool_Send");
			}
			Cursor = Cursors.Default;
			// Mixed outcomes give a partial-failure message carrying both counts, e.g. 7 succeeded
			// and 2 failed fill @@Value1=7 and @@Value2=2.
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
			// The per-point log messages travel with the result whatever the outcome.
			result.CopyLogMessage(msgList);
			return result;
		}

        /// <summary>Opens the input settings of the chosen controller as read from the device (RegInputReceiveForm).</summary>
        private ActionResult RegInputForm_Receive(ActionArgs e)
        {
            if (m_deviceIDX == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice"));
                return null;
            }
            StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(question) == DialogResult.No) return null;

            DeviceDM device = new DeviceDM();
            device.SiteId = Func.ConvInt(cmbSite.Value);
            device.LoopId = Func.ConvInt(cmbLoop.Value);
            device.DeviceId = Func.ConvInt(cmbDevice.Value);
            device.DeviceIdx = Func.ConvInt(m_deviceIDX);
            new RegInputReceiveForm(device).Show(this);
            return null;
        }
    }
}
