/*
 * Event handlers and helpers for a form that edits a device's input points. One group turns send
 * results into localized messages and increments the shared counters iErrCnt and iScsCnt.
 * m_flagSaveSend selects which message wording is used. Another group reads state from combos and
 * grids: it opens a receive window for the chosen device, parses tab-separated text into
 * DeviceInDM records, and reselects the active grid row after a reload. The remaining handlers
 * keep dependent controls consistent: panels, icon and time-schedule combos, output-time labels
 * and numeric-only text boxes.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;
#endregion

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegReaderPointForm : RegPointForm
    {
        /// <summary>
        /// Turns one send response into a localized message, adds it to msgList and returns the
        /// same list. A failure increments iErrCnt and a success increments iScsCnt. A response
        /// whose Reason is "Reason_NotUsed" adds no message and changes neither counter.
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode)
        {
            if (responseConfigData.Reason != "Reason_NotUsed")
            {
                if (!responseConfigData.Succeed)
                {
                    iErrCnt++;

                    LocalizableStarMessage oMsg;
                    // When m_flagSaveSend is set, the "_AfterSave" message keys are used instead.
                    // They carry an extra @@Value3 piece holding the localized "Tool_Send" label.
                    if (!m_flagSaveSend)
                    {
                        oMsg = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
                        oMsg.AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
                        oMsg.AddMessagePiece("@@Value2", strLangCode, true);
                    }
                    else
                    {
                        oMsg = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed_AfterSave", responseConfigData.Reason);
                        oMsg.AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
                        oMsg.AddMessagePiece("@@Value2", strLangCode, true);
                        oMsg.AddMessagePiece("@@Value3", Localizer.GetLocalizedForm("Tool_Send"));
                    }
                    msgList.Add(oMsg);
                }
                else
                {
                    iScsCnt++;

                    LocalizableStarMessage oMsg;
                    if (!m_flagSaveSend)
                    {
                        oMsg = Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                        oMsg.AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
                        oMsg.AddMessagePiece("@@Value2", strLangCode, true);
                    }
                    else
                    {
                        oMsg = Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed_AfterSave");
                        oMsg.AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
                        oMsg.AddMessagePiece("@@Value2", strLangCode, true);
                        oMsg.AddMessagePiece("@@Value3", Localizer.GetLocalizedForm("Tool_Send"));
                    }
                    msgList.Add(oMsg);
                }
            }
            return msgList;
        }

        private List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
        {
            if (!result)
            {
                iErrCnt++;

                LocalizableStarMessage oMsg = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                oMsg.AddMessagePiece("@@Value1", SITE_ID);
                oMsg.AddMessagePiece("@@Value2", strLangCode, true);
                oMsg.AddMessagePiece("@@ActionName", strGB);

                msgList.Add(oMsg);
            }
            return msgList;
        }

        private List<LocalizableStarMessage> LogMessageSetting_err(List<LocalizableStarMessage> msgList, string strLangCode)
        {
            iErrCnt++;

            LocalizableStarMessage oMsg;
            oMsg = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");
            oMsg.AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
            oMsg.AddMessagePiece("@@Value2", strLangCode, true);
            oMsg.AddMessagePiece("@@Value3", "Not Response", true);

            msgList.Add(oMsg);

            return msgList;
        }

        /// <summary>
        /// Returns null on every path; its effect is opening the receive window. An m_deviceIDX of
        /// 0 means no device is chosen, so the user is warned and nothing else happens.
        /// </summary>
        private ActionResult RegReaderPointForm_Receive(ActionArgs e)
        {
            ActionResult oResult = null;
            //if no device selected, return
            if (m_deviceIDX == 0)
            {
                StarMessage oInfoVeri = Localizer.GetLocalizedMessage("Wrn_Device_NoChoice");
                StarMessageBox.Show(oInfoVeri);
                return oResult;
            }
            //Confirmation
            StarMessage oQstMsg = Localizer.GetLocalizedMessage("Qst_Action_Do");
            oQstMsg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            DialogResult eResult = StarMessageBox.Show(oQstMsg);
            // Only an explicit No cancels the action; any other dialog result proceeds.
            if (eResult == DialogResult.No)
            {
                return oResult;
            }
            //Receive
            DeviceDM oDM = new DeviceDM();
            // The request is built from the current site, loop and device combo values plus the
            // stored device index.
            oDM.SiteId = Func.ConvInt(cmbSite.Value);
            oDM.LoopId = Func.ConvInt(cmbLoop.Value);
            oDM.DeviceId = Func.ConvInt(cmbDevice.Value);
            oDM.DeviceIdx = Func.ConvInt(m_deviceIDX);

            RegReaderPointReceiveForm oForm = new RegReaderPointReceiveForm(oDM);
            // Show(this) opens the window non-modally with this form as owner, so the method
            // returns at once.
            oForm.Show(this);

            return oResult;
        }

        /// <summary>
        /// Splits the text into lines and each line into tab-separated fields. Only lines whose
        /// first field is "REC" become DeviceInDM records, all tagged with the current m_deviceIDX.
        /// Fields 1 to 8 map to item, number, type, use flag, serial port, IP, port and no. Blank
        /// input returns null. Input with no REC lines returns an empty list.
        /// </summary>
        public List<DeviceInDM> GetVDIConfigList(string strTextData)
        {
            try
            {
                List<DeviceInDM> oDeviceInConfigList = new List<DeviceInDM>();

                if (strTextData.Trim() == "")
                {
                    return null;
                }
                
                // Converting CRLF to LF lets a single split on '\n' handle both line-ending
                // styles.
                strTextData = strTextData.Replace("\r\n", "\n");

                string[] textDataLines = strTextData.Split('\n');

                foreach (string strLine in textDataLines)
                {
                    if (strLine.Trim() != "")
                    {
                        string[] textDataItems = (strLine.Split('\t'));

                        // A REC line with fewer than nine fields throws IndexOutOfRangeException
                        // when its fields are read. The catch below turns that, or a null
                        // strTextData, into a null return, so one bad line discards the whole
                        // result.
                        if (textDataItems[0].ToString() == "REC")
                        {
                            DeviceInDM oVDInConfig = new DeviceInDM();

                            oVDInConfig.DevId = m_deviceIDX;
                            oVDInConfig.InpItem = textDataItems[1].ToString();
                            oVDInConfig.InpNum = Func.ConvInt(textDataItems[2].ToString());
                            oVDInConfig.InpType = textDataItems[3].ToString();
                            oVDInConfig.IsUse = textDataItems[4].ToString();
                            oVDInConfig.InpSerialPort = Func.ConvInt(textDataItems[5].ToString());
                            oVDInConfig.InpIp = textDataItems[6].ToString();
                            oVDInConfig.InpPort = Func.ConvInt(textDataItems[7].ToString());
                            oVDInConfig.InpNo = Func.ConvInt(textDataItems[8].ToString());

                            oDeviceInConfigList.Add(oVDInConfig);
                        }
                    }
                }
                return oDeviceInConfigList;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Reloads the input grid for the current device, then reactivates the row whose INPUTNO
        /// equals m_inputNo. For example, with m_inputNo 3 and rows numbered 1, 2, 3, the third row
        /// becomes active and n becomes 1. If no row matches, the form is reset through
        /// InitializeControl.
        /// </summary>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            int n = 0;
            FillGridDeviceIn(m_deviceIDX);
            for (int i = 0; i < grdIn.Rows.Count; i++)
            {
                UltraGridRow row = grdIn.Rows[i];
                string strNo = row.Cells["INPUTNO"].Value.ToString();
                if (strNo == m_inputNo.ToString())
                {
                    grdIn.ActiveRow = row;
                    // n serves only as a found flag; break stops at the first matching row.
                    n++;
                    break;
                }
            }
            if (n == 0)
            {
                InitializeControl();
            }
        }

    }

    public partial class RegPointForm
    {
        /// <summary>
        /// Copies the device chosen in the grid combo into cmbDevice and refreshes the device type
        /// and output-time labels. DataViewComboChanged is false while these control assignments
        /// run and is restored to true afterwards.
        /// </summary>
        protected void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (DataViewGridCombo != null && DataViewGridCombo.Value != null)
            {
                DataViewComboChanged = false;

                // The site combo is reset to 0 before the device value is applied.
                cmbSite.Value = 0;
                if (cmbDevice != null)
                {
                    cmbDevice.Value = DataViewGridCombo.SelectedRow.Cells["DEVICEIDX"].Value;
                    DType = new RegDeviceDAL().GetDeviceType(Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["DEVICEIDX"].Value));

                    // Device types C34 and C51 get the "_P" label texts and all other types get
                    // the default texts. In both branches the labels are replaced only when
                    // strCmn_OutputTime_03_P is longer than one character.
                    if (DType == "C34" || DType == "C51")
                    {
                        if (strCmn_OutputTime_03_P.Length > 1)
                        {
                            lblOutputTime_03.Text = strCmn_OutputTime_03_P;
                            lblOutputTime_04.Text = strCmn_OutputTime_04_P;
                            lblOutputTime_05.Text = strCmn_OutputTime_05_P;
                        }
                    }
                    else
                    {
                        if (strCmn_OutputTime_03_P.Length > 1)
                        {
                            lblOutputTime_03.Text = strCmn_OutputTime_03;
                            lblOutputTime_04.Text = strCmn_OutputTime_04;
                            lblOutputTime_05.Text = strCmn_OutputTime_05;
                        }
                    }
                }

                DataViewComboChanged = true;
            }
        }
    }

    public partial class RegReaderPointForm : RegPointForm
    {
        /// <summary>
        /// Rebuilds the icon list for the selected type by prefixing "I" to its value; for example,
        /// value 1 loads "I1". If any icons load, the icon whose value is the type plus 2 is
        /// selected, so type 1 selects icon 3.
        /// </summary>
        private void cmbType_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor cmbThis = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            if (cmbThis.Text == null || cmbThis.Value == null)
            {
                return;
            }
            InitializeIconCombo();
            FillComboIcon("I" + cmbThis.Value.ToString());

            if (cmbIcon.Rows.Count > 0)
            {
                cmbIcon.Value = Func.ConvInt(cmbThis.Value.ToString()) + 2;
            }
        }

        /// <summary>
        /// Enables only the panel that matches the selected input kind and clears the fields that
        /// kind does not use. Local clears serial port, IP and port and disables both panels.
        /// Serial clears IP and port. Network clears the serial port. Any other value leaves the
        /// controls as they are.
        /// </summary>
        private void cmdItem_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor cmbThis = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            if (cmbThis.Text == null || cmbThis.Value == null)
            {
                return;
            }
            if (cmbThis.Value.ToString() == InputItem_Local)
            {
                tbxSerialPort.Text = string.Empty;
                tbxIP.Text = string.Empty;
                tbxPort.Text = string.Empty;

                pnlSerial.Enabled = false;
                pnlNetwork.Enabled = false;
            }
            else if (cmbThis.Value.ToString() == InputItem_Serial)
            {
                tbxIP.Text = string.Empty;
                tbxPort.Text = string.Empty;

                pnlSerial.Enabled = true;
                pnlNetwork.Enabled = false;
            }
            else if (cmbThis.Value.ToString() == InputItem_Network)
            {
                tbxSerialPort.Text = string.Empty;

                pnlSerial.Enabled = false;
                pnlNetwork.Enabled = true;
            }
        }

        /// <summary>
        /// Cancels any key that is neither numeric nor a control character, so editing keys such as
        /// Backspace still work. Char.IsNumber also accepts non-ASCII numeric characters.
        /// </summary>
        private void onlyInt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }

        /// <summary>
        /// Same filter as onlyInt_KeyPress, but it also lets the '.' character through.
        /// </summary>
        private void IntDot_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar)))
            {
                if (!(e.KeyChar.ToString() == ".") && !(Char.IsControl(e.KeyChar)))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// A null value or "0" disables the schedule combo and clears it. Any other value only
        /// re-enables it and leaves its value unchanged.
        /// </summary>
        private void cmbTimeScheduleUse_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor cmbThis = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            if (cmbThis.Value == null || cmbThis.Value.ToString() == "0")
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
