/*
 * Loads one access-control device's stored settings into this form and reads live product
 * information back from the device. FillDeviceDetail copies a data-layer row into the editors, and
 * ReadOnly_Cont can then lock those editors. RegDeviceReceiveForm_Receive asks for confirmation
 * and resolves the device type through RegDeviceDAL. It then sends ControllerInfoRead over the
 * site's server connection, turns the reply into a model name and version, saves both, and shows
 * them in the panel that suits the device type before handing over to FillDeviceDetail_Receive.
 * The fields m_deviceIDX, m_siteID and m_loopID, plus cmbDeviceID.Value, tie these steps to the
 * same device, and LogMessageSetting_err adds to the iErrCnt counter. A grid editor-button handler
 * lets a cell pick a .wav file and play it back.
 */
using System;
using System.Media;
using System.IO;

using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Win.UltraWinEditors;
using Jalrevio.Data;     //ConLib
using Jalrevio.Localization;
using Jalrevio.Device.Server;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;


using UsClient;  //VideoServer

///////////////////////////////////////////////////////////////////////////////
namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Auth+Edit(Action) Form의 상속을 받은
    /// Form example.
    /// </summary>
    public partial class RegDeviceReceiveForm : RegDeviceForm
    {
        #region ========== ReadOnly_Cont ==========

        /// <summary>
        /// Sets ReadOnly on the settings editors one by one so the loaded values can be viewed but
        /// not typed over. Each control has to be listed by hand, so a newly added settings editor
        /// stays editable until a line for it is added here.
        /// </summary>
        private void ReadOnly_Cont()
        {
            cmbSiteName.ReadOnly = true;
            cmbLoopName.ReadOnly = true;
            cmbDeviceSection.ReadOnly = true;
            cmbDeviceType.ReadOnly = true;
            cmbDoorType.ReadOnly = true;
            cmbDoorType.ReadOnly = true;
            cmbDeviceID.ReadOnly = true;
            tbxDeviceName.ReadOnly = true;
            tbxProductName.ReadOnly = true;
            tbxProductVersion.ReadOnly = true;
            tbxFingerModuleVersion.ReadOnly = true;
            tbxVideoModuleVersion.ReadOnly = true;
            uNum_CardMemory.ReadOnly = true;
            tbxTransactionMemory.ReadOnly = true;
            tbxDescription.ReadOnly = true;
            cmbAntipassback.ReadOnly = true;
            cmbDoorOpenAlarmTime.ReadOnly = true;
            cmbVoiceMode.ReadOnly = true;
            cmbVoiceModeTimeSchedule.ReadOnly = true;
            cmbDuressMode.ReadOnly = true;
            uNum_DuressPassword.ReadOnly = true;
            cmbArmDisarm.ReadOnly = true;
            cmbArmDisarmInput.ReadOnly = true;
            uNum_ArmCode.ReadOnly = true;
            uNum_DisarmCode.ReadOnly = true;
            cmbTwoMenUse.ReadOnly = true;
            cmbOutputExtension.ReadOnly = true;
            cmbStandAlone.ReadOnly = true;
            cmbLCDDispaly.ReadOnly = true;
            cmbOutputTime.ReadOnly = true;
            cmbKeypadInputUsage.ReadOnly = true;
            cmbLanguageSet.ReadOnly = true;
            cmbKeypadInputMode.ReadOnly = true;
            uNum_KeypadInputUsageCode.ReadOnly = true;
            cmbWiegandOutput.ReadOnly = true;
            cmbDuplicatedEventChecking.ReadOnly = true;
            cmbUserNameDisplay.ReadOnly = true;
            cmbTCPIPDisplay.ReadOnly = true;
            cmbOutputTimescheduleMode.ReadOnly = true;
            cmbSerialPrinter.ReadOnly = true;
            cmbDataByteType.ReadOnly = true;
            cmbReaderRegMode.ReadOnly = true;
            cmbFingerprintTemplateMode.ReadOnly = true;
            cmbAdaptiveMode.ReadOnly = true;
            cmbIdentificationMode.ReadOnly = true;
            cmbOutputFormatType.ReadOnly = true;
            cmbOutputExtentionMode.ReadOnly = true;
            cmbLCDDisplayType.ReadOnly = true;
            cmbKeyPadUse.ReadOnly = true;
            cmbAuthenticationStep.ReadOnly = true;
            cmbFingerprintOperationType.ReadOnly = true;
            uNum_ExposureValue.ReadOnly = true;
            uNum_RegisterQuality.ReadOnly = true;
            uNum_VerifyQuality.ReadOnly = true;
            uNum_IdentifyLevel.ReadOnly = true;
            uNum_VerifyLevel.ReadOnly = true;
            cmbAdaptiveMode2.ReadOnly = true;
            cmbHighSecurity.ReadOnly = true;
        }

        #endregion ========== ReadOnly_Cont ==========

        #region ========== Fill ==========

        /// <summary>
        /// Fill Device
        /// </summary>
        /// <param name="DeviceIDX"></param>
        private void FillDeviceDetail(int DeviceIDX)
        {
            // One query by device index returns the rows to show. Each row overwrites every
            // control below, so when more than one row comes back the last one decides what is
            // displayed. An empty table leaves all controls as they were.
            DataTable dtbl = new RegDeviceDAL().GetDeviceList(DeviceIDX);

            foreach (DataRow dr in dtbl.Rows)
            {
                //////////////////////////////////////////////////////////////
                FillDeviceAddress();

                cmbSiteName.Value = dr["SITEID"].ToString();
                cmbLoopName.Value = dr["LOOPID"].ToString();

                cmbDeviceSection.Value = dr["DEVICESECTION"].ToString();
                cmbDeviceType.Value = dr["DEVICETYPE"].ToString();

                // Keeps the stored device type string in a field that does not depend on what the
                // combo displays afterwards.
                _DeviceTypeCompare = dr["DEVICETYPE"].ToString();


                cmbDoorType.Value = dr["DOORTYPE"].ToString();
                // Door type and device ID are disabled once they are loaded, so the device's
                // identity cannot be changed from this form.
                cmbDoorType.Enabled = false;
                
                cmbDeviceID.Value = dr["DEVICEID"].ToString();
                cmbDeviceID.Enabled = false;
                
                tbxDeviceName.Text = dr["DEVICENAME"].ToString();

                // The four product/module boxes are cleared on every row. Without this, a
                // non-controller device would keep the product text left over from a device loaded
                // earlier.
                tbxProductName.Clear();
                tbxProductVersion.Clear();
                tbxFingerModuleVersion.Clear();
                tbxVideoModuleVersion.Clear();
                

                // 'C'.ToString() is "C", so product name and version are filled only when the
                // section column is exactly "C". Any other section leaves the boxes empty after
                // the clear above.
                if (dr["DEVICESECTION"].ToString() == 'C'.ToString())  //Controller
                {

                    tbxProductName.Text = dr["ProductName"].ToString();
                    tbxProductVersion.Text = dr["ProductVersion"].ToString();
                
                
                }

                // Only the exact string "1" checks the box. "0", an empty value or any other text
                // unchecks it.
                if (dr["ACTIVE"].ToString() == "1")
                {
                    cbxActive.Checked = true;
                }
                else
                {
                    cbxActive.Checked = false;
                }
                
                // A blank CardMemory leaves the editor alone. A stored value above MinValue is
                // assigned directly. Otherwise MinValue is lowered to the stored value first so
                // the editor accepts it. For example, with MinValue 1000 and a stored value of
                // 500, MinValue becomes 500 and then Value becomes 500. A stored value equal to
                // MinValue also takes this second path, which leaves MinValue unchanged.
                if (dr["CardMemory"].ToString() != "")
                {
                    if (Func.ConvInt(uNum_CardMemory.MinValue) < Func.ConvInt(dr["CardMemory"].ToString()))
                    {
                        uNum_CardMemory.Value = Func.ConvInt(dr["CardMemory"].ToString()); 
                    
                    }
                    else
                    {
                        uNum_CardMemory.MinValue = Func.ConvInt(dr["CardMemory"].ToString());
                        uNum_CardMemory.Value = Func.ConvInt(dr["CardMemory"].ToString());
                    }
                }

                tbxTransactionMemory.Text = dr["TransactionMemory"].ToString();
                tbxDescription.Text = dr["DESCRIPTION"].ToString();
                
                
                // Combo values are set from the column text. Whether text that matches no list
                // item is accepted depends on how each combo is configured.
                cmbAntipassback.Value = dr["Antipassback"].ToString();
                cmbDoorOpenAlarmTime.Value = dr["DoorOpenAlarmTime"].ToString();
                cmbVoiceMode.Value = dr["VoiceMode"].ToString();
                cmbVoiceModeTimeSchedule.Value = dr["VoiceModeTS"].ToString();
                cmbDuressMode.Value = dr["DuressMode"].ToString();
                // Numeric editors are written only when their column is non-blank, so a blank
                // column keeps the editor's current value instead of converting an empty string.
                if (dr["DuressPassword"].ToString() != "")
                {
                    uNum_DuressPassword.Value = Func.ConvInt(dr["DuressPassword"].ToString()); 
                }
                
                cmbArmDisarm.Value = dr["ArmDisarmUsed"].ToString();
                cmbArmDisarmInput.Value = dr["ArmDisarmInput"].ToString();
                // Arm and disarm codes follow the same non-blank rule as the duress password, and
                // each is checked on its own.
                if (dr["ArmCode"].ToString() != "")
                {
                    uNum_ArmCode.Value = Func.ConvInt(dr["ArmCode"].ToString()); 
                }
                
                if (dr["DisarmCode"].ToString() != "")
                {
                    uNum_DisarmCode.Value = Func.ConvInt(dr["DisarmCode"].ToString()); 
                }

                cmbTwoMenUse.Value = dr["TwoMenUse"].ToString();
                cmbOutputExtension.Value = dr["OutputExtension"].ToString();
                cmbStandAlone.Value = dr["StandAlone"].ToString();
                cmbLCDDispaly.Value = dr["LCDDisplay"].ToString();
                cmbOutputTime.Value = dr["OutputTime"].ToString();
                cmbKeypadInputUsage.Value = dr["KeypadInputUsage"].ToString();
                cmbLanguageSet.Value = dr["LanguageSet"].ToString();
                cmbKeypadInputMode.Value = dr["KeypadInputMode"].ToString();
                // The keypad usage code is assigned only when present, as with the other numeric
                // codes.
                if (dr["KeypadInputUsageCode"].ToString() != "")
                {
                    uNum_KeypadInputUsageCode.Value = Func.ConvInt(dr["KeypadInputUsageCode"].ToString()); 
                }
                
                cmbWiegandOutput.Value = dr["WiegandOutput"].ToString();
                cmbDuplicatedEventChecking.Value = dr["DuplicatedEventChecking"].ToString();
                cmbUserNameDisplay.Value = dr["UserNameDisplay"].ToString();
                cmbTCPIPDisplay.Value = dr["TcpipDisplay"].ToString();
                cmbOutputTimescheduleMode.Value = dr["OutputTimescheduleMode"].ToString();
                cmbSerialPrinter.Value = dr["SerialPrinter"].ToString();
                cmbDataByteType.Value = dr["DataByteType"].ToString();
                cmbReaderRegMode.Value = dr["RegOpMode"].ToString();
                cmbFingerprintTemplateMode.Value = dr["FingerprintRegMethod"].ToString();
                cmbAdaptiveMode.Value = dr["Adaptive"].ToString();
                cmbIdentificationMode.Value = dr["AuthFingerprint"].ToString();
                cmbOutputFormatType.Value = dr["OutputFormat"].ToString();
                cmbOutputExtentionMode.Value = dr["OutputRunMode"].ToString();
                cmbLCDDisplayType.Value = dr["LCDMessageDisplayType"].ToString();
                cmbKeyPadUse.Value = dr["KeyPadUse"].ToString();
                cmbAuthenticationStep.Value = dr["AuthenticationSetp"].ToString();  
                cmbFingerprintOperationType.Value = dr["FingerprintOperationType"].ToString();
                // Exposure needs only to be non-blank. The quality and level values below must
                // also convert to a number greater than zero.
                if (dr["Exposure"].ToString() != "")
                {
                    uNum_ExposureValue.Value = Func.ConvInt(dr["Exposure"].ToString()); 
                }

                // A zero or negative verify quality, identify level or verify level leaves the
                // editor at its previous value. For example, a stored "0" is skipped, while "3"
                // sets the editor to 3.
                if (dr["VerifyQuality"].ToString() != "" && Func.ConvInt(dr["VerifyQuality"].ToString()) > 0)
                { uNum_VerifyQuality.Value = Func.ConvInt(dr["VerifyQuality"].ToString()); }
                if (dr["IdentifyLevel"].ToString() != "" && Func.ConvInt(dr["IdentifyLevel"].ToString()) > 0)
                { uNum_IdentifyLevel.Value = Func.ConvInt(dr["IdentifyLevel"].ToString()); }
                if (dr["VerifyLevel"].ToString() != "" && Func.ConvInt(dr["VerifyLevel"].ToString()) > 0)
                { uNum_VerifyLevel.Value = Func.ConvInt(dr["VerifyLevel"].ToString()); }

                cmbAdaptiveMode2.Value = dr["FingerprintStatus"].ToString();  
                cmbHighSecurity.Value = dr["HighSecurity"].ToString();  
            
            }
        }

        #endregion ========== Fill ==========

        #region ========== Action ==========
        /// <summary>
        /// Form controls initialization code
        /// </summary>
        /// <param name="e">ActionArgs
        /// mode comparision example : if (e.ActionMode.Equals(ActionMode.New)){ }
        /// action name comparision example : if (e.ActionId.Equals("Device_New_Form")){ }
        /// </param>
        private void Form_DataInitialize(ActionArgs e)
        {
            //Form Initialize 
            InitializeControl();
        }


        private List<LocalizableStarMessage> LogMessageSetting_err(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode)
        {
            iErrCnt++;
            LocalizableStarMessage tmpMsg = Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
            tmpMsg.AddMessagePiece("@@Value1", this.tbxDeviceName.Text);
            tmpMsg.AddMessagePiece("@@Value2", strLangCode, true);
            msgList.Add(tmpMsg);
            return msgList;
        }

        /// <summary>
        /// 장비정보 수신
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private ActionResult RegDeviceReceiveForm_Receive(ActionArgs e)
        {
            //변수선언
            IPacketResults ipr = null;
            // Stays empty when the reply holds no ModelName entry. An empty name then passes
            // through the switch's default branch and is saved and shown as empty.
            String strModelName = "";

            ActionResult ar = null;
            List<LocalizableStarMessage> msgList = new List<LocalizableStarMessage>();

            // The confirmation text embeds the localized name of the action that triggered this
            // call, taken from e.ActionId.
            StarMessage msgQst = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            msgQst.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            DialogResult dlgResult = StarMessageBox.Show(msgQst);

            // Choosing No returns before any data or network access, so the caller receives the
            // still-null ar.
            if (dlgResult == DialogResult.No)
            {
                this.Cursor = Cursors.Default;
                return ar;
            }

            // An index of 0 is treated as "no device selected". The user is warned and null is
            // returned before the device type query or any connection lookup.
            if(m_deviceIDX == 0)
            {
                StarMessage msgWrn = Localizer.GetLocalizedMessage("Wrn_Item_NoChoice");
                StarMessageBox.Show(msgWrn);
                return ar;
            }

            // The device type used for the request and for the controller check comes from the
            // data layer by index, not from the cmbDeviceType combo.
            string deviceType = new RegDeviceDAL().GetDeviceType(m_deviceIDX);

            try
            {
                // The wait cursor is set inside try so the finally block restores it on every
                // exit, including exceptions.
                this.Cursor = Cursors.WaitCursor;

                // The connection is looked up by the converted site ID. A null connection or one
                // that is not connected goes to the disconnected branch, which logs the problem
                // and reports failure.
                Connection con = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_siteID));
                string strSerialNumber = "";
                string strVersionNumber = "";
                ResponseData responseData = null;

                if (con != null && con.IsConnect)
                {
                    // The request is addressed by device type, loop ID and the numeric device ID
                    // currently in the combo.
                    responseData = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_siteID)).ControllerInfoRead(deviceType, Func.ConvInt(m_loopID), Func.ConvInt(cmbDeviceID.Value.ToString()));

                    // The reply is scanned only when it carries at least one result. Otherwise the
                    // model name and version keep their empty initial values.
                    if (responseData.ReponsePacket.PacketResults.Count > 0)
                    {
                        ipr = responseData.ReponsePacket.PacketResults;

                        // The results are name/value pairs. Each entry is matched by exact,
                        // case-sensitive name, and a later entry with the same name overwrites an
                        // earlier one.
                        foreach (IPacketResult _iPR in ipr)
                        {
                            if (_iPR.Name.Equals("ModelName"))
                            {
                                strModelName = _iPR.Value;
                            }

                            if (_iPR.Name.Equals("SerialNumber"))
                            {
                                strVersionNumber = _iPR.Value;
                            }

                            if (_iPR.Name.Equals("Version"))
                            {
                                //1.0.2.2받아오는 것 처리.
                                strVersionNumber = _iPR.Value;
                                // A dot is inserted after the first character of the reported
                                // version. For example, "2105" becomes "2.105". An empty Version
                                // value makes Substring(0, 1) throw, which ends in the catch block
                                // below.
                                strVersionNumber = strVersionNumber.Substring(0, 1) + "." + strVersionNumber.Substring(1);
                            }
                        }
                    }

                    // Converts the short model code reported by the device into the product name
                    // that is stored and displayed. Several codes map to the same name, and a few
                    // map to themselves. Any code not listed, including an empty one, is kept
                    // unchanged by the default branch.
                    switch (strModelName)
                    {
                        case "iTDC":
                            strModelName = "iTDC";
                            break;
                        case "STDC":
                            strModelName = "iTDCSR";
                            break;
                        case "L110":
                            strModelName = "LX505";
                            break;
                        case "L11T":
                            strModelName = "LX505T";
                            break;
                        case "L120":
                            strModelName = "LX505SR";
                            break;
                        case "L12T":
                            strModelName = "LX505SRT";
                            break;
                        case "L210":
                            strModelName = "LX007";
                            break;
                        case "L21T":
                            strModelName = "LX007T";
                            break;
                        case "L220":
                            strModelName = "LX007SR";
                            break;
                        case "L22T":
                            strModelName = "LX007SRT";
                            break;
                        case "L310":
                            strModelName = "LX006";
                            break;
                        case "L31T":
                            strModelName = "LX006T";
                            break;
                        case "L320":
                            strModelName = "LX006SR";
                            break;
                        case "L32T":
                            strModelName = "LX006SRT";
                            break;
                        case "505R":
                            strModelName = "505R";
                            break;
                        case "505S":
                            strModelName = "SR505";
                            break;
                        case "I505":
                            strModelName = "505R";
                            break;
                        case "ICON":
                            strModelName = "iCON100";
                            break;
                        case "100S":
                            strModelName = "iCON100SR";
                            break;
                        case "F007":
                            strModelName = "FINGER007";
                            break;
                        case "SRF7":
                            strModelName = "FINGER007SR";
                            break;
                        case "P007":
                            strModelName = "FINGER007";
                            break;
                        case "I007":
                            strModelName = "FINGER007";
                            break;
                        case "FGR6":
                            if (strSerialNumber == "M006")
                            {
                                strModelName = "FGR006";
                            }
                            else
                            {
                                strModelName = "FGR006SR";
                            }
                            break;
                        case "F006":
                            strModelName = "FINGER006";
                            break;
                        case "I006":
                            strModelName = "FINGER006";
                            break;
                        case "P006":
                            strModelName = "FINGER006";
                            break;
                        case "SRF6":
                            strModelName = "FINGER006SR";
                            break;
                        default:
                            break;

                    }

                    // Both values are saved against the device index before the form is updated.
                    // This happens even when they are empty because the reply held no matching
                    // entries.
                    new RegDeviceDAL().SaveControllerInfo(m_deviceIDX, "ControllerVersion", strVersionNumber);
                    new RegDeviceDAL().SaveControllerInfo(m_deviceIDX, "ControllerName", strModelName);

                    // Device types whose first character is "C" are treated as controllers. They
                    // show the version and model in the product boxes with the bio panel disabled.
                    // All other types put the version in the finger-module box and the model name
                    // in the video-module box, with the product panel disabled.
                    if (Func.GetSubstring(deviceType, 0, 1) == Func.ConvStr('C'))
                    {
                        //칸을 나눠줌. 실제 중요한건 tbxProductVersion - ControllerVersion, tbxProductName - ControllerName//.

                        ttlDeviceProductionInfo.Enabled = true;
                        // Only the labels are enabled or disabled here. The text boxes stay in the
                        // state ReadOnly_Cont or FillDeviceDetail left them.
                        lblProductName.Enabled = true;
                        lblProductVersion.Enabled = true;

                        ttlBioProductionInfo.Enabled = false;
                        lblFingerModuleVersion.Enabled = false;
                        lblVideoModuleVersion.Enabled = false; 
                        tbxProductVersion.Text = strVersionNumber;
                        tbxProductName.Text = strModelName;
                        tbxFingerModuleVersion.Text = "";
                        tbxVideoModuleVersion.Text = ""; 

                    }
                    else
                    {
                        // The non-controller layout mirrors the controller one: the product
                        // section is turned off and the bio section is turned on.
                        ttlDeviceProductionInfo.Enabled = false;
                        lblProductName.Enabled = false;
                        lblProductVersion.Enabled = false;

                        ttlBioProductionInfo.Enabled = true;
                        lblFingerModuleVersion.Enabled = true;
                        lblVideoModuleVersion.Enabled = true; 
                        tbxProductVersion.Text = "";
                        tbxProductName.Text = "";
                        tbxFingerModuleVersion.Text = strVersionNumber;
                        tbxVideoModuleVersion.Text = strModelName; 
                    }

                    // The controller's settings are then read and shown, each step logged.
                    ar = FillDeviceDetail_Receive(deviceType, Func.ConvInt(m_siteID), Func.ConvInt(m_loopID), Func.ConvInt(cmbDeviceID.Value), m_deviceIDX);
                }
                else
                {   //SITE_DISCONNECTED
                    // With no usable connection, a disconnect message for the receive tool is
                    // logged and an "Err_Receive_Failed" result is created. No device request is
                    // made and nothing is saved.
                    msgList = LogMessageSetting_DISCONN(false, msgList, "Device", " ", "Reason_SiteNotConnection", "Tool_Receive");      
                    ar = new ActionResult("Err_Receive_Failed");  
                }

 
                // Attaches the messages gathered in this method to the result that is returned to
                // the caller.
                ar.CopyLogMessage(msgList);

                return ar;
            }
            #region ===== System.Exception
            catch (System.Exception)
            {
                // Any exception ends the action with whatever ar held at that moment. That is null
                // if the failure happened before a result was assigned, and this handler shows no
                // message.
                return ar;
            }
            #endregion
            finally
            {
                // Restores the normal cursor after a successful return and after an exception
                // alike.
                this.Cursor = Cursors.Default;
            }

        }

        #endregion ========== Action ==========

        #region ========== Voice File ==========

        /// <summary>
        /// Defines a four-column table layout for voice files: an integer ID, the file path or URL,
        /// an integer length and a file name.
        /// </summary>
        private void InitializeGridVoiceFile()
        {
            DataTable tbl = new DataTable("TABLE_VOICEFILE");

            tbl.Columns.Add("VOICEID", typeof(int));
            tbl.Columns.Add("VOICEFILEURL", typeof(string));
            tbl.Columns.Add("VOICEFILELENGTH", typeof(int));
            tbl.Columns.Add("VOICEFILENAME", typeof(string));
        }

        #endregion ========== Voice File ==========


        #region ========== EditorButton Event ==========
        /// <summary>
        /// OpenFile 버튼 (....)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _tbxFileName_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The button's Key selects the behaviour. "OPENFILE" picks a file and "LISTEN" plays
            // the file the cell currently names. Any other key does nothing.
            if (e.Button.Key == "OPENFILE")
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    // The dialog filter shows only .wav files and allows a single selection.
                    // Cancelling the dialog leaves the cell unchanged.
                    openFileDialog.Filter = "Wave File (*.wav)|*.wav";
                    openFileDialog.Multiselect = false;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // e.Context holds the grid cell whose editor button was clicked. The
                        // chosen full path is written straight into that cell's value.
                        UltraGridCell clickedCell = e.Context as UltraGridCell;

                        clickedCell.Value = openFileDialog.FileName;

                    }
                }
            }
            else if (e.Button.Key == "LISTEN")
            {

                // A new player is created for each click and disposed in the finally block,
                // whether playback started or failed.
                SoundPlayer simpleSound = new SoundPlayer();

                try
                {
                    UltraGridCell clickedCell = e.Context as UltraGridCell;
                    simpleSound.SoundLocation = clickedCell.Value.ToString();

                    // SoundPlayer.Play loads the file if needed and plays it without blocking the
                    // UI thread. Loading or format errors surface as exceptions here.
                    simpleSound.Play();
                }
                catch (Exception ex)
                {

                    // A missing file produces the "Not .Wav" warning. Every other failure, such as
                    // a file that is not valid wave data, produces the generic "Fail Sound"
                    // warning.
                    if (ex is FileNotFoundException)
                    {
                        StarMessageBox.Show("Not .Wav", "Warning");
                    }
                    else
                    {
                        StarMessageBox.Show("Fail Sound", "Warning");
                    }
                }
                finally
                {
                    simpleSound.Dispose();
                }

            }
        }   
        #endregion ==========  EditorButton Event ==========
    }
}
