/*
 * Holds the event handlers and helpers of the receive (input) settings form. Tab-separated
 * configuration text is parsed into DeviceInDM records tagged with the current device index. When
 * the company changes, the input grid for that device is reloaded and the previously chosen input
 * number is selected again. Combo handlers switch the serial and network panels and the icon list,
 * key filters restrict what can be typed into port and IP boxes, and Dispose detaches the
 * company-change handler.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;
using Jalrevio.Localization;

#endregion

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// 입구 정보 폼 (VDI)
    /// </summary>
    public partial class RegReaderPointReceiveForm : RegReaderPointForm
    {
        /// <summary>
        /// Counts one more error and appends a localized send-failure message to msgList, filled
        /// with the device combo text, the language code and the fixed text "Not Response". The
        /// same list object is changed and returned, so callers may ignore the return value.
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting_err(List<LocalizableStarMessage> msgList, string strLangCode)
        {
            iErrCnt++;
            LocalizableStarMessage msg2 = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");
            ((StarMessage)msg2).AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
            msg2.AddMessagePiece("@@Value2", strLangCode, true);
            msg2.AddMessagePiece("@@Value3", "Not Response", true);
            msgList.Add(msg2);

            return msgList;
        }

        public List<DeviceInDM> GetVDIConfigList(string strTextData)
        {
            try
            {
                List<DeviceInDM> vdiSetArray = new List<DeviceInDM>();

                // Blank or whitespace-only text gives null instead of an empty list. A null
                // argument throws here and is also caught below, which likewise returns null.
                if (strTextData.Trim() == "") return null;
                // CRLF is turned into LF first so that splitting on '\n' leaves no '\r' stuck to
                // the last tab field of each line.
                strTextData = strTextData.Replace("\r\n", "\n");
                string[] textDataArray = strTextData.Split('\n');
                foreach (string td in textDataArray)
                {
                    if (td.Trim() != "")
                    {
                        string[] valueArray = td.Split('\t');
                        // Only lines whose first field is "REC" become records, and other lines
                        // are skipped. A REC line with fewer than nine fields throws, and the
                        // catch then drops the whole result, not just that line.
                        if (valueArray[0].ToString() == "REC")
                        {
                            DeviceInDM dmVdi = new DeviceInDM();
                            // The device index comes from the form state rather than from the
                            // text, so every parsed record belongs to the currently selected
                            // device.
                            dmVdi.DevId = m_deviceIDX;  //RD_DEVICE_IDX
                            dmVdi.InpItem = valueArray[1].ToString();  //DI_ITEM_CD
                            dmVdi.InpNum = Func.ConvInt(valueArray[2].ToString());  //DI_NUM1
                            dmVdi.InpType = valueArray[3].ToString();  //DI_TYPE_CD
                            dmVdi.IsUse = valueArray[4].ToString();  //DI_USE_YN
                            dmVdi.InpSerialPort = Func.ConvInt(valueArray[5].ToString());  //DI_PORT
                            dmVdi.InpIp = valueArray[6].ToString();  //DI_IP
                            dmVdi.InpPort = Func.ConvInt(valueArray[7].ToString());  //DI_PORT
                            dmVdi.InpNo = Func.ConvInt(valueArray[8].ToString());  //DI_NUM
                            
                            vdiSetArray.Add(dmVdi);
                        }
                    }
                }
                return vdiSetArray;
            }
            catch
            {
                return null;
            }

        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            //지금 선택된 디바이스에 대해 수정한 것으로 간주, 새로 로드, 
            // div_cd값은 유지, inputno로 선택
            int selfound = 0;
            // Reloading treats the current device as edited, and the loop then reselects the row
            // whose INPUTNO equals m_inputNo.
            FillGridDeviceIn(m_deviceIDX);

            for (int i = 0; i < grdIn.Rows.Count; i++)
            {
                UltraGridRow row = grdIn.Rows[i];
                string sIn = row.Cells["INPUTNO"].Value.ToString();
                if (sIn == m_inputNo.ToString())
                {
                    grdIn.ActiveRow = row;
                    selfound++;
                    break;
                }
            }
            if (selfound == 0)
            {
                // No row matched the remembered input number, so the edit controls are reset
                // instead of left showing stale values.
                InitializeControl();
            }
        }

        /// <summary>
        /// 입구 속성변경시 아이콘 filtering
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbType_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor cmb = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            if (cmb.Text == null || cmb.Value == null) return;
            InitializeIconCombo();
            // Icons are filtered by the type value prefixed with "I", so type 1 loads the "I1"
            // icon set.
            FillComboIcon("I" + cmb.Value.ToString());

            if (cmbIcon.Rows.Count > 0)
            {
                // The default icon is the type value plus two, so type 1 selects icon value 3.
                // This happens only when the filtered list has rows.
                cmbIcon.Value = Func.ConvInt(cmb.Value.ToString()) + 2;
            }
        }

        /// <summary>
        /// Input Item(수신방식) 값 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdItem_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor cmb = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            if (cmb.Text == null || cmb.Value == null) return;

            // Local clears all connection fields and disables both panels. Serial keeps only the
            // serial port, and Network keeps only IP and port. Any other value leaves the panels
            // as they were.
            if (cmb.Value.ToString() == InputItem_Local)
            {
                tbxSerialPort.Text = string.Empty;
                tbxIP.Text = string.Empty;
                tbxPort.Text = string.Empty;
                pnlSerial.Enabled = false;
                pnlNetwork.Enabled = false;
            }
            else if (cmb.Value.ToString() == InputItem_Serial)
            {
                tbxIP.Text = string.Empty;
                tbxPort.Text = string.Empty;

                pnlSerial.Enabled = true;
                pnlNetwork.Enabled = false;
            }
            else if (cmb.Value.ToString() == InputItem_Network)
            {
                tbxSerialPort.Text = string.Empty;
                pnlSerial.Enabled = false;
                pnlNetwork.Enabled = true;
            }
        }

        /// <summary>
        /// Port Number Key Press 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onlyInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace get through. Char.IsNumber also accepts
            // non-ASCII numeric characters.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// IP Key Press 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IntDot_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The IP box accepts digits, '.', and control keys. The dotted format itself is not
            // checked here.
            if (!Char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar.ToString() != "." && !Char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Time Zone 설정 여부에 따른 Time SCHEDULE 콤보 Enable/Disable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTimeScheduleUse_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor cmb = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            // A null or "0" value means no time zone is used, so the schedule combo is disabled
            // and cleared to avoid keeping a stale selection.
            if (cmb.Value == null || cmb.Value.ToString() == "0")
            {
                cmbTimeSchedule.Enabled = false;
                cmbTimeSchedule.Value = string.Empty;
            }
            else
            {
                cmbTimeSchedule.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The company-change handler is removed first so the application no longer calls into
            // this form once it is disposed.
            SysEnv.Application.CompanyChanged -= Application_CompanyChanged;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
