/*
 * Handles the reader-point screen's actions: reading a point's output settings back from a device,
 * saving and deleting a point through RegReaderPointDAL, and sending all of a device's points to
 * the device over the site's server connection. The form fields m_deviceIDX, m_inputNo, m_siteID
 * and m_IcnGroupID select the device, point and icon these actions work on, and they are shared by
 * every method here. Saving runs getSaveData, then ValidateDataAction, then the DAL, and then
 * refreshes the grid and reselects the saved row. Sending walks the rows the DAL returns for the
 * device, sends each one, and passes every response to LogMessageSetting. LogMessageSetting
 * updates the iScsCnt and iErrCnt counters, which decide the final ActionResult, and
 * LogMessageSetting_DISCONN records a missing connection in the same way.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Forms;
using Jalrevio.Data;
using Jalrevio.Localization;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.Popup;
using static Jalrevio.Enterprise.SysVariable;
using System.Data;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// RegReaderPointReceiveForm에 대한 설명입니다.
    /// </summary>
    public partial class RegReaderPointReceiveForm : RegReaderPointForm
    {

        /// <summary>
        /// 단말기데이터 수신
        /// </summary>
        private void GetDeviceInData_Receive(string deviceType, int siteID, int loopID, int DeviceID, int deviceIDX, string IndexNo)
        {
            // Any exception thrown during the receive is reported to the user by the catch. The finally
            // block still restores the cursor, so the UI never stays in the wait state.
            UsClient.IPacketResults packetResult = null;
            try
            {
                List<LocalizableStarMessage> list = new List<LocalizableStarMessage>();

                this.Cursor = Cursors.WaitCursor;

                // A null connection, or one whose IsConnect is false, takes the else branch, so
                // nothing is requested from the device.
                Connection conn = ServerConnectionManager.GetConnection(siteID);
                ResponseData responseLogin = null;

                if (conn != null && conn.IsConnect)
                {
                    // The two tests below are exact opposites, so every device type gets exactly
                    // one offset: 50 for the listed general-purpose input types and 30 for all
                    // others. For example, IndexNo "3" becomes "53" on a C34 and "33" on a B30.
                    if (deviceType.Equals("C34") || deviceType.Equals("C51") || deviceType.Equals("CN3") || deviceType.Equals("CN4") || 
                        deviceType.Equals("C10") || deviceType.Equals("CN5") || deviceType.Equals("CN6"))
                    {
                        //입력번호 50 을 더해주는 이유는 SP_RECV_READERPOINT가 수신이 읽기기일 경우에 50을 참조 하기 때문임
                        IndexNo = Func.ConvStr(Func.ConvInt(IndexNo) + 50);
                    }
                    if (!deviceType.Equals("C34") && !deviceType.Equals("C51") && !deviceType.Equals("CN3") && !deviceType.Equals("CN4") &&
                        !deviceType.Equals("C10") && !deviceType.Equals("CN5") && !deviceType.Equals("CN6"))
                    {
                        //입력번호 30 을 더해주는 이유는 SP_RECV_READERPOINT가 수신이 입력기일 경우에 30을 참조 하기 때문임
                        IndexNo = Func.ConvStr(Func.ConvInt(IndexNo) + 30);
                    }

                    // The connection is looked up again by siteID, and the request carries the
                    // offset index rather than the number the caller passed in.
                    responseLogin = ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, IndexNo);

                    // When the response has no results, the output combos keep their current
                    // values and the method still goes on along its normal path.
                    if (responseLogin.ReponsePacket.PacketResults.Count > 0)
                    {
                        packetResult = responseLogin.ReponsePacket.PacketResults;
                        // Each result is matched by name. Out1 to Out7 fill output combos 01 to 07
                        // and EOut1 to EOut8 fill 08 to 15, which makes fifteen outputs in all;
                        // names that match none are ignored. Each value goes through ConvInt and
                        // ConvStr and is then given to ConvertLength with length 2 before it
                        // becomes the combo value.
                        foreach (UsClient.IPacketResult result in packetResult)
                        {
                            if (result.Name.Equals("Out1"))
                                this.uCmbOutput01.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("Out2"))
                                this.uCmbOutput02.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("Out3"))
                                this.uCmbOutput03.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("Out4"))
                                this.uCmbOutput04.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("Out5"))
                                this.uCmbOutput05.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("Out6"))
                                this.uCmbOutput06.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("Out7"))
                                this.uCmbOutput07.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            // EOut numbering starts again at 1, so EOut1 goes into uCmbOutput08.
                            if (result.Name.Equals("EOut1"))
                                this.uCmbOutput08.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("EOut2"))
                                this.uCmbOutput09.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("EOut3"))
                                this.uCmbOutput10.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("EOut4"))
                                this.uCmbOutput11.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("EOut5"))
                                this.uCmbOutput12.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("EOut6"))
                                this.uCmbOutput13.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("EOut7"))
                                this.uCmbOutput14.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                            if (result.Name.Equals("EOut8"))
                                this.uCmbOutput15.Value = ConvertLength(Func.ConvStr(Func.ConvInt(result.Value)), 2);
                        }
                    }
                    new ActionResult("Info_Rsv_Succeed");
                }
                else
                {
                    // The missing connection is logged into the local list and also counted in the
                    // shared iErrCnt field.
                    list = this.LogMessageSetting_DISCONN(false, list, "Device", " ", "Reason_SiteNotConnection", "Tool_Receive");
                    new ActionResult("Err_Receive_Failed");
                }
            }
            catch
            {
                // The same localized receive-failure message is shown for any exception, whatever
                // its cause; the exception details are not displayed.
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_Receive_Failed"));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the grid row under the pointer and, if there is one, loads that point's data
        /// through GetDeviceInData. A click on an empty part of the grid only shows the wait cursor
        /// briefly.
        /// </summary>
        private void grdIn_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Infragistics.Win.UltraWinGrid.UltraGridRow row = GridControl.GetRowAtPoint(sender as Infragistics.Win.UltraWinGrid.UltraGrid);

            if (row != null)
            {
                GetDeviceInData(row);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Stores the chosen icon group in m_IcnGroupID and refreshes the preview through SetImage.
        /// getSaveData writes this field as InpIcon, and the save action checks it for 0. The
        /// sender must be an UltraCombo, or the cast throws.
        /// </summary>
        private void cmbIcon_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraCombo cmd = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;
            m_IcnGroupID = Func.ConvInt(cmd.Value);
            SetImage(m_IcnGroupID);
        }

        /// <summary>
        /// Resets the form's controls through InitializeControl; the ActionArgs are not used.
        /// </summary>
        private void Form_DataInitialize(ActionArgs e)
        {
            //초기화
            InitializeControl();
        }

        /// <summary>
        /// 리더기포인트 정보 저장
        /// </summary>
        /// <param name="e">ActionArgs</param>
        /// <returns>ActionResult</returns>
        private ActionResult RegReaderPointReceiveForm_DataSave(ActionArgs e)
        {
            // Stays null, and is returned as null, when nothing is saved because no input number
            // is chosen or validation fails. Otherwise the DAL's result is returned, whether it
            // succeeded or not.
            ActionResult result = null;

            if (m_inputNo == 0) //입력번호 선택 체크
            {
                // The warning puts the localized input number label into its @@Value slot.
                StarMessage strMsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotChoice");
                string strValue = SysVariable.Localizer.GetLocalizedForm("Cmn_InputNo").ToString();
                strMsg.AddMessagePiece("@@Value",strValue);
                StarMessageBox.Show(strMsg);
                return result;
            }

            // Builds the record from the current controls; validation then checks this record
            // rather than the controls.
            DeviceInDM readerPointData = getSaveData();

            if (this.ValidateDataAction(readerPointData))   //유효성 체크.
            {
                ArrayList list = new ArrayList();

                result = new RegReaderPointDAL().Save(readerPointData);

                if (result.IsSucceed)
                {
                    // On success the grid is reloaded for the same device, and the saved row is
                    // then found again and made active.
                    FillGridDeviceIn(m_deviceIDX);

                    // Disables the input item combo once the point has been stored.
                    cmbItem.Enabled = false;
                    
                    // With no icon group chosen, the icon combo and both preview images are
                    // cleared.
                    if (m_IcnGroupID == 0)
                    {
                        cmbIcon.Value = string.Empty;
                        picActiveImage.Image = null;
                        picInActiveImage.Image = null;
                    }

                    // Rows are matched by comparing the INPUTNO cell's text with m_inputNo's text,
                    // for example "7" against 7.ToString(). The loop stops at the first match; if
                    // no row matches, the active row stays as it was.
                    for (int i = 0; i < this.grdIn.Rows.Count; i++)
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridRow row = this.grdIn.Rows[i];

                        string strGridInputNo = row.Cells["INPUTNO"].Value.ToString();

                        if (strGridInputNo == m_inputNo.ToString())
                        {
                            this.grdIn.ActiveRow = row;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the editor controls into a new DeviceInDM, and both InpNo and InpNum take
        /// m_inputNo. Empty combos get defaults instead of null: InpItem and InpSignalType become
        /// empty strings and InpType becomes "0". IsUse becomes an empty string, which
        /// ValidateDataAction later rejects.
        /// </summary>
        private DeviceInDM getSaveData()
        {
            DeviceInDM readerPointData = new DeviceInDM();

            readerPointData.DevId = Func.ConvInt(m_deviceIDX);
            readerPointData.InpItem = this.cmbItem.Value == null ? "" : this.cmbItem.Value.ToString();
            readerPointData.InpNo = m_inputNo;
            readerPointData.InpNum = m_inputNo;
            readerPointData.InpName = this.txbInpName.Text;
            readerPointData.InpType = this.cmbType.Value == null ? 0.ToString() : this.cmbType.Value.ToString();
            readerPointData.InpSignalType = this.cmbSignalType.Value == null ? "" : this.cmbSignalType.Value.ToString();
            readerPointData.IsUse = this.cmbIsUse.Value == null ? string.Empty : this.cmbIsUse.Value.ToString();
            // Only the connection fields that belong to the chosen input item are filled; the
            // others get -1 or "NONE". With no item or the local item, all three get those values.
            // The serial item keeps only the serial port, and the network item keeps only the IP
            // and port. An item value that matches none of the three leaves these fields as the
            // DeviceInDM constructor set them.
            if (this.cmbItem.Value == null)
            {
                readerPointData.InpSerialPort = -1;
                readerPointData.InpIp = "NONE";
                readerPointData.InpPort = -1;
            }
            else if (this.cmbItem.Value.ToString().Equals(InputItem_Local))
            {
                readerPointData.InpSerialPort = -1;
                readerPointData.InpIp = "NONE";
                readerPointData.InpPort = -1;
            }
            else if (this.cmbItem.Value.ToString().Equals(InputItem_Serial))
            {
                // An empty serial port box is stored as -1; any other text goes through ConvInt.
                readerPointData.InpSerialPort = this.tbxSerialPort.Text.Equals(string.Empty) ? -1 : Func.ConvInt(this.tbxSerialPort.Text);
                readerPointData.InpIp = "NONE";
                readerPointData.InpPort = -1;
            }
            else if (this.cmbItem.Value.ToString().Equals(InputItem_Network))
            {
                readerPointData.InpSerialPort = -1;
                // The IP text is stored as typed, and an empty port box becomes -1.
                readerPointData.InpIp = this.tbxIP.Text;                
                readerPointData.InpPort = this.tbxPort.Text.Equals(string.Empty) ? -1 : Func.ConvInt(this.tbxPort.Text);
            }
            // As with the neighbouring combos, an empty schedule-use combo becomes an empty
            // string here.
            readerPointData.InpTimeScheduleUse = this.cmbTimeScheduleUse.Value == null ? string.Empty : this.cmbTimeScheduleUse.Value.ToString();
            // A missing time schedule, building floor or plan-use selection is stored as 0 or "0",
            // so these fields are never left null.
            if (this.cmbTimeSchedule.Value == null)
            {
                readerPointData.InpTimeSchedule = 0;
            }
            else
            {
                readerPointData.InpTimeSchedule = Func.ConvInt(this.cmbTimeSchedule.Value.ToString());
            }

            if (this.cmbBldFld.Value == null)
            {
                readerPointData.InpBlfId = 0;
            }
            else
            {
                readerPointData.InpBlfId = Func.ConvInt(this.cmbBldFld.Value);
            }

            if (this.cmbPlanUse.Value == null)
            {
                readerPointData.PlanUse = "0";
            }
            else
            {
                readerPointData.PlanUse = this.cmbPlanUse.Value.ToString();
            }

            // The icon comes from the field set by the icon combo handler, not from the combo
            // itself.
            readerPointData.InpIcon = m_IcnGroupID;
            readerPointData.InpDescription = this.tbxInpDescription.Text;

            // All fifteen output combos are converted with ConvInt in order, OutputNo_01 to
            // OutputNo_15, matching the combos that the receive action fills.
            readerPointData.OutputNo_01 = Func.ConvInt(this.uCmbOutput01.Value);
            readerPointData.OutputNo_02 = Func.ConvInt(this.uCmbOutput02.Value);
            readerPointData.OutputNo_03 = Func.ConvInt(this.uCmbOutput03.Value);
            readerPointData.OutputNo_04 = Func.ConvInt(this.uCmbOutput04.Value);
            readerPointData.OutputNo_05 = Func.ConvInt(this.uCmbOutput05.Value);
            readerPointData.OutputNo_06 = Func.ConvInt(this.uCmbOutput06.Value);
            readerPointData.OutputNo_07 = Func.ConvInt(this.uCmbOutput07.Value);
            readerPointData.OutputNo_08 = Func.ConvInt(this.uCmbOutput08.Value);
            readerPointData.OutputNo_09 = Func.ConvInt(this.uCmbOutput09.Value);
            readerPointData.OutputNo_10 = Func.ConvInt(this.uCmbOutput10.Value);
            readerPointData.OutputNo_11 = Func.ConvInt(this.uCmbOutput11.Value);
            readerPointData.OutputNo_12 = Func.ConvInt(this.uCmbOutput12.Value);
            readerPointData.OutputNo_13 = Func.ConvInt(this.uCmbOutput13.Value);
            readerPointData.OutputNo_14 = Func.ConvInt(this.uCmbOutput14.Value);
            readerPointData.OutputNo_15 = Func.ConvInt(this.uCmbOutput15.Value);

            return readerPointData;
        }

        /// <summary>
        /// Checks three things in order: a device is selected (m_deviceIDX is not 0), an input
        /// number is selected (m_inputNo is not 0), and the use combo gave a value. It stops at the
        /// first failure, shows a localized warning that names the field, and returns false. It
        /// focuses the device combo or the use combo where the failed check has one, and returns
        /// true when all checks pass.
        /// </summary>
        private bool ValidateDataAction(DeviceInDM deviceInData)
        {
            int inputNo = deviceInData.DevId;
            if (inputNo.ToString().Equals(string.Empty) || m_deviceIDX == 0)
            {
                StarMessage strMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string strValue;
                strValue = SysVariable.Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
                strMessage.AddMessagePiece("@@Value", strValue);

                StarMessageBox.Show(strMessage);
                cmbDevice.Focus();
                return false;
            }

            if (deviceInData.InpNo.ToString().Equals(string.Empty) || m_inputNo == 0)
            {
                StarMessage strMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string strValue;
                strValue = SysVariable.Localizer.GetLocalizedForm("Cmn_InputNo").ToString();
                strMessage.AddMessagePiece("@@Value", strValue);
                StarMessageBox.Show(strMessage);
                return false;
            }

            // IsUse is never null here, because getSaveData turns an empty combo into
            // string.Empty.
            if (deviceInData.IsUse.Equals(string.Empty))
            {
                StarMessage strMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string strValue;
                strValue = SysVariable.Localizer.GetLocalizedForm("Cmn_Use").ToString();
                strMessage.AddMessagePiece("@@Value", strValue);
                StarMessageBox.Show(strMessage);
                cmbIsUse.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 리더기포인트 정보 삭제
        /// </summary>
        /// <param name="e">ActionArgs</param>
        /// <returns>ActionResult</returns>
        private ActionResult RegReaderPointReceiveForm_DataDelete(ActionArgs e)
        {
            // Returns null when nothing is selected or the user declines; otherwise it returns the
            // DAL's delete result.
            ActionResult result = null;

            if (m_inputNo == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                return result;
            }

            // The prompt names the action through the localized text for e.ActionId, so the same
            // question works for any action id.
            StarMessage strMessage = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            strMessage.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

            DialogResult dlgResult = StarMessageBox.Show(strMessage);

            // Any answer other than No, Yes included, goes on to the delete.
            if (dlgResult == DialogResult.No)
            {
                return result;
            }

            // Only the device and input number are filled in; the rest of the record keeps its
            // defaults.
            DeviceInDM readerPointData = new DeviceInDM();
            readerPointData.DevId = m_deviceIDX;
            readerPointData.InpNo = m_inputNo;

            result = new RegReaderPointDAL().Delete(readerPointData);

            if (result.IsSucceed)
            {
                // The deleted point's name is read from txbInpName before InitializeControl runs,
                // so the success message still shows it.
                result.Message.AddMessagePiece("@@Value", txbInpName.Text);
                FillGridDeviceIn(m_deviceIDX);

                // With m_inputNo cleared, a repeated save or delete is refused until another point
                // is chosen.
                m_inputNo = 0;
                InitializeControl();
            }

            return result;
        }

        /// <summary>
        /// 단말기 전송
        /// </summary>
        /// <param name="e">ActionArgs</param>
        /// <returns>ActionResult</returns>
        private ActionResult RegReaderPointReceiveForm_SendToDevice(ActionArgs e)
        {
            // Returns null when no device is selected or the user declines. Otherwise it returns a
            // result built from the success and error counters, with the collected log messages
            // attached.
            ActionResult result = null;

            DataTable dt;
            string strIndex; //입력기번호
            string strValue; //출력기번호
            string strDeviceID; //단말기ID
            string strDeviceName;
            string strSiteID; //개소ID
            string strLoopID; //루프ID
            string strInputName; //입력기명
            List<LocalizableStarMessage> list = new List<LocalizableStarMessage>();

            strDeviceID = "";
            strDeviceName = "";
            strSiteID = "";
            strLoopID = "";
            strInputName = "";
            strIndex = "";
            strValue = "";

            if (m_deviceIDX == 0)
            {
                StarMessage strMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string strValue2;
                strValue2 = SysVariable.Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
                strMessage.AddMessagePiece("@@Value", strValue2);

                StarMessageBox.Show(strMessage);
                cmbDevice.Focus();
                return result;
            }


            StarMessage strMessage2 = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do"); //    "{@Action}를 하시겠습니까?"
            strMessage2.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

            // As with delete, any answer other than No continues.
            DialogResult dlgResult = StarMessageBox.Show(strMessage2);
            if (dlgResult == DialogResult.No)
            {
                return result;
            }

            string actionCode = "";
            // The connection check uses the form's m_siteID, but each row below opens its own
            // connection from that row's SITEID column.
            Connection conn = ServerConnectionManager.GetConnection(Func.ConvInt(m_siteID));
            ResponseData responseSplit = null;
            Hashtable hashTableReceive = new Hashtable();

            if (conn != null && conn.IsConnect)
            {
                // The device's type code picks one of three send paths. A code in none of the
                // lists sends nothing and logs nothing.
                string strMatPartCode = new RegDeviceDAL().GetDeviceType(Func.ConvInt(m_deviceIDX));
                //입력기 포인트에서 설정하는 곳은 두곳- 보안기(BN2,BN7,B30,B45), 출입기(C16,C06,C07,CN1,CN2), 범용입력기(C34,C51,CN3,CN4,CN5, CN6)

                //기본형(B-Type)
                if (strMatPartCode.Equals("C34") || strMatPartCode.Equals("C51"))
                {
                    // The basic types read their points from getReaderPoint_ITDC, pass an empty
                    // string as the fifth argument to SendInputPointData, and log empty responses
                    // through LogMessageSetting_err.
                    dt = new RegReaderPointDAL().getReaderPoint_ITDC(m_deviceIDX);

                    // The loop counts the rows to size the progress dialog; the count equals
                    // dt.Rows.Count.
                    int cnt = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        cnt += 1;
                    }
                    Progressing progress = new Progressing(cnt, this.Text, "Cmn_SendData");
                    progress.Show(this);


                    int progressVal = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        // Each row supplies the index, the output value and the target site, loop
                        // and device, so one pass sends every stored point of the device.
                        strIndex = row["INDEXNO"].ToString();
                        strValue = row["OUTPUT_VALUE"].ToString();
                        strDeviceID = row["DEVICEID"].ToString();
                        strSiteID = row["SITEID"].ToString();
                        strLoopID = row["LOOPID"].ToString();
                        strDeviceName = row["DEVICENAME"].ToString();
                        strInputName = row["INPUTNAME"].ToString();
                        /////////////////////////////////////////////////////////////////////////////
                        // 단말기전송
                        //기본형
                        responseSplit = ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SendInputPointData(strMatPartCode, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strIndex, string.Empty, strValue);

                        if (responseSplit.ReponsePacket.PacketResults.Count > 0)
                        {
                            // The log label joins the index and the input name, for example
                            // IndexNo[3][Door A].
                            actionCode = "IndexNo[" + strIndex + "][" + strInputName + "]";
                            list = this.LogMessageSetting(responseSplit, list, actionCode);
                        }
                        else
                        {
                            actionCode = "IndexNo[" + strIndex + "][" + strInputName + "]";
                            list = this.LogMessageSetting_err(list, actionCode);
                        }

                        progressVal += 1;
                        progress.Value = progressVal;
                        // DoEvents lets the progress dialog repaint between sends while this loop
                        // runs in the form's event handler.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                //출입기(C-Type)
                if (strMatPartCode.Equals("C04") || strMatPartCode.Equals("C05") ||
                    strMatPartCode.Equals("C15") || strMatPartCode.Equals("C37") || strMatPartCode.Equals("C16") || strMatPartCode.Equals("C06") || strMatPartCode.Equals("C07") ||
                    strMatPartCode.Equals("CN1") || strMatPartCode.Equals("CN2") || strMatPartCode.Equals("BN2") || strMatPartCode.Equals("BN7") || strMatPartCode.Equals("B30") || strMatPartCode.Equals("B45"))
                {
                    // The access and security types read from getReaderPoint and pass "00" as the
                    // fifth argument. A response with no results is neither logged nor counted on
                    // this path.
                    dt = new RegReaderPointDAL().getReaderPoint(m_deviceIDX);

                    int cnt = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        cnt += 1;
                    }
                    Progressing progress = new Progressing(cnt, this.Text, "Cmn_SendData");
                    progress.Show(this);


                    int progressVal = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        strIndex = row["INDEXNO"].ToString();
                        strValue = row["OUTPUT_VALUE"].ToString();
                        strDeviceID = row["DEVICEID"].ToString();
                        strSiteID = row["SITEID"].ToString();
                        strLoopID = row["LOOPID"].ToString();
                        strDeviceName = row["DEVICENAME"].ToString();
                        strInputName = row["INPUTNAME"].ToString();
                        /////////////////////////////////////////////////////////////////////////////
                        // 단말기전송
                        //출입기
                        responseSplit = ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID))
                          .SendInputPointData(strMatPartCode, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strIndex, "00", strValue);

                        if (responseSplit.ReponsePacket.PacketResults.Count > 0)
                        {
                            actionCode = "IndexNo[" + strIndex + "][" + strInputName + "]";
                            list = this.LogMessageSetting(responseSplit, list, actionCode);
                        }

                        progressVal += 1;
                        progress.Value = progressVal;
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                //R-Type
                if (strMatPartCode.Equals("CN3") || strMatPartCode.Equals("CN4") || strMatPartCode.Equals("CN5") ||
                    strMatPartCode.Equals("CN6") || strMatPartCode.Equals("C10"))
                {
                    // The R-Type group reads the same table as the access group but passes "0" as
                    // the fifth argument, and it also skips empty responses without logging them.
                    dt = new RegReaderPointDAL().getReaderPoint(m_deviceIDX);

                    int cnt = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        cnt += 1;
                    }
                    Progressing progress = new Progressing(cnt, this.Text, "Cmn_SendData");
                    progress.Show(this);


                    int progressVal = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        strIndex = row["INDEXNO"].ToString();
                        strValue = row["OUTPUT_VALUE"].ToString();
                        strDeviceID = row["DEVICEID"].ToString();
                        strSiteID = row["SITEID"].ToString();
                        strLoopID = row["LOOPID"].ToString();
                        strDeviceName = row["DEVICENAME"].ToString();
                        strInputName = row["INPUTNAME"].ToString();
                        /////////////////////////////////////////////////////////////////////////////
                        // 단말기전송
                        //R-Type
                        responseSplit = ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID))
                          .SendInputPointData(strMatPartCode, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strIndex, "0", strValue);

                        if (responseSplit.ReponsePacket.PacketResults.Count > 0)
                        {
                            actionCode = "IndexNo[" + strIndex + "][" + strInputName + "]";
                            list = this.LogMessageSetting(responseSplit, list, actionCode);
                        }

                        progressVal += 1;
                        progress.Value = progressVal;
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            else
            {
                // Without a connection nothing is sent; one failure is logged and counted in
                // iErrCnt.
                list = this.LogMessageSetting_DISCONN(false, list, strDeviceName, "Information", "Reason_SiteNotConnection", "Tool_Send");
            }

            this.Cursor = Cursors.Default;

            // The counters choose the message. With 3 successes and 1 error the result is
            // Err_SendResult_Failed, with Value1 3 and Value2 1. Errors alone give
            // Err_Send_Failed, while successes alone, or no counted responses at all, give
            // Info_Send_Succeed.
            if (iErrCnt > 0 && iScsCnt > 0)
            {
                result = new ActionResult("Err_SendResult_Failed");
                result.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
                result.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
            }
            else if(iErrCnt > 0)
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

            // The per-point log messages are attached to the returned result.
            result.CopyLogMessage(list);

            return result;
        }

        /// <summary>
        /// Turns one device response into a count and a log entry; a response whose Reason is
        /// "Reason_NotUsed" is neither counted nor logged. A failure adds 1 to iErrCnt and an
        /// Err_ConfigSend_Failed message that carries the response reason. A success adds 1 to
        /// iScsCnt and an Info_ConfigSend_Succeed message. Both messages name the device from
        /// cmbDevice's text and the point from strLangCode, and the same list is added to and
        /// returned.
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode)
        {
            if (responseConfigData.Reason != "Reason_NotUsed")
            {
                if (!responseConfigData.Succeed)
                {
                    iErrCnt += 1;
                    LocalizableStarMessage localizableMessage = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
                    localizableMessage.AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
                    localizableMessage.AddMessagePiece("@@Value2", strLangCode, true);
                    msgList.Add(localizableMessage);
                }
                else
                {
                    iScsCnt += 1;
                    LocalizableStarMessage localizableMessage = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                    localizableMessage.AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
                    localizableMessage.AddMessagePiece("@@Value2", strLangCode, true);
                    msgList.Add(localizableMessage);
                }
            }

            return msgList;
        }

        /// <summary>
        /// 로그메시지 setting
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
        {
            // Only a false result is logged; true leaves the list and the counters unchanged.
            // Callers pass a label or device name as SITE_ID, which fills Value1, and a tool name
            // as strGB, which fills the action name.
            if (result == false)
            {
                iErrCnt += 1;

                LocalizableStarMessage localizableMessage = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                localizableMessage.AddMessagePiece("@@Value1", SITE_ID);
                localizableMessage.AddMessagePiece("@@Value2", strLangCode, true);
                localizableMessage.AddMessagePiece("@@ActionName", strGB); //송신 수신
                msgList.Add(localizableMessage);

            }


            return msgList;
        }
    }
}
