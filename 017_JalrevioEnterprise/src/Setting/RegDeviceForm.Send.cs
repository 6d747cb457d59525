/*
 * Pushes one registered device's stored settings out to the physical device through its site's
 * server connection, then reports the outcome as an action result. After a device check and an
 * optional confirmation prompt, the method pauses loop polling on every connected server
 * connection and reads the device's settings row. It normalises some values into the form the
 * device commands take. It then issues a long, fixed sequence of Set commands, each sent only for
 * the device types listed in its condition, and advances a 39-step progress dialog after each
 * block. Per-command outcomes go through LogMessageSetting into one log list. Polling is resumed
 * on every paused connection on both the normal and the exception path. The final result is chosen
 * from the form-level iErrCnt and iScsCnt counters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Jalrevio.Forms;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Device;
using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDeviceForm : BaseChildAuthActionExplorableForm
    {
        #region [Action Method]

        /// <summary>
        /// Send to Device
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private ActionResult RegDeviceForm_SendToDevice(ActionArgs e)
        {
            #region [Variable Define]
           
            // Stays null on the early exits below, so a caller receives a null result when no
            // device is selected or the user answers No to the confirmation. Later it is replaced
            // by a failure result or by the final summary result.
            ActionResult _otherResult = null ;
            // Accumulates per-setting log entries. Each LogMessageSetting call takes the list and
            // returns it, and the method keeps the returned reference. The list is finally copied
            // into the returned result.
            List<LocalizableStarMessage> logMessage = new List<LocalizableStarMessage>();
            // The maximum is fixed at 39 once the connection is known to be up. The current value
            // is set explicitly after every command block, rather than incremented, so blocks
            // skipped for a device type still move the bar forward.
            int iProgressMaxValue = 0;
            int iProgressCurValue = 0;

            #endregion
            #region [Validation]

            // Receives the single-device settings table from RegDeviceDAL. It is only assigned
            // inside the branch that actually sends.
            DataTable dt;
           
            // These form-level counters are reset on every run and read at the end to pick the
            // result message. This method never increments them, so their final values depend on
            // what the calls made in between do to them.
            iErrCnt = 0;
            iScsCnt = 0;

            #region [장치설정]
            // Each setting read from the device row gets its own string. Empty strings are the
            // defaults that go to the device when the row lacks data, except strLiftByteType,
            // which starts at "0".
            string strDeviceType = "";
            string strDeviceID = "";
            string strSiteID = "";
            string strLoopID = "";
            string strDeviceName = "";
            string strDoorType = "";
            string strCardMemory = "";
            string strTransactionMemory = "";
            string strAntipassback = "";
            string strDoorOpenAlamTime = "";
            string strVoiceMode = "";
            string strVoiceModeTS = "";
            string strDuressMode = "";
            string strDuressPassword = "";
            string strArmDisArmUsed = "";
            string strArmDisArmInput = "";
            string strArmCode = "";
            string strDisArmCode = "";
            string strTwoMenUse = "";
            string strOutputExtension = "";
            string strStandAlone = "";
            string strLcdDisplay = "";
            string strOutputTime = "";
            string strKeypadInputUsage = "";
            string strLanguageSet = "";
            string strKeypadInputUsageCode = "";
            string strKeypadInputMode = "";
            string strWiegandOutput = "";
            string strDuplicatedEventChecking = "";
            string strUserNameDisplay = "";
            string strTcpipDisplay = "";
            string strOutputTimescheduleMode = "";
            string strSerialPrinter = "";
            string strDataByteType = "";
            string strDisplayBrightness = string.Empty;
            string strVoiceDescription = string.Empty;
            string strRegOpMode = "";
            string strFingerprintRegMethod = "";
            string strAdaptive = "";
            string strAuthFingerprint = "";
            string strOutputFormat = "";
            string strOutputRunMode = "";
            string strAuthenticationSetp = "";
            string strLiftKeyPadUse = "";
            string strLiftCardType = "";
            // The lift byte type is never taken from the settings row. It is forced to "0" here,
            // again on reset and again inside the row loop, so the C33 data-type command always
            // sends "0".
            string strLiftByteType = "0";
            string strLiftFloorTimeSchedule = "";
            string strLiftReaderMode = "";
            string strLiftReaderModeTimeSchedule = "";
            #endregion
            // An index of 0 means no device is selected. The user is warned and the method returns
            // the still-null result before anything is sent or suspended.
            if (m_deviceIDX  == 0)
            {
                StarMessage message= SysVariable.Localizer.GetLocalizedMessage( "Wrn_Device_NoChoice");
                StarMessageBox.Show(message);
                return _otherResult;
            }
            // When m_flagSaveSend is set, the confirmation is skipped entirely. Otherwise the user
            // must confirm, and answering No returns the null result without touching any
            // connection.
            if (!m_flagSaveSend)
            {
                StarMessage message1 = SysVariable.Localizer.GetLocalizedMessage( "Qst_Action_Do");
                // The localized name of the running action is substituted into the question's
                // @@ActionName placeholder, so the prompt names the action that was invoked.
                message1.AddMessagePiece( "@@ActionName", SysVariable.Localizer.GetLocalizedForm( e.ActionId));
                DialogResult result = StarMessageBox.Show(message1);
                if (result == DialogResult.No) return _otherResult;
            }
            #endregion

            // The wait cursor is restored on both exits of the try block. The catch block resets
            // it too, so a failure does not leave the form busy.
            Cursor = Cursors.WaitCursor;

            // Holds the ids of the server connections whose loop polling was actually suspended.
            // Only these ids are resumed later on both paths, so a connection that was never
            // paused is never resumed.
            ArrayList arrPollPause = new ArrayList();
            // Created only once the site connection is confirmed up. It stays null otherwise,
            // which is why the catch block tests it before disposing.
            Progressing progressing = null;

            try
            {
                #region PollingSuspend

                // Starts with Succeed set to true, so a run in which no connection answers a
                // suspend request still counts as successful at the check below. Its other fields
                // then hold whatever the loop wrote into them.
                PollingDM pollingResponse = new PollingDM();
                pollingResponse.Succeed = true;

                // Set only when the send is skipped because polling could not be paused. It makes
                // the method return the failure result right after polling is resumed, bypassing
                // the summary logic.
                bool IsTransferException = false;

                // Suspension happens only while the global polling-stop flag is on. If it is off,
                // arrPollPause stays empty and the check after this block routes control to the
                // failure branch, so nothing is sent.
                if (SysVariable.gPollingStop)
                {
                    foreach (Device.Server.Connection conn in SysVariable.ServerConnectionManager.Connections)
                    {
                        // The connection is looked up again by id from the manager rather than
                        // used from the enumeration variable. Suspend and the connected test are
                        // therefore issued on the manager's instance for that id.
                        Connection connecttion = SysVariable.ServerConnectionManager.GetConnection(conn.Id);

                        if (connecttion.IsConnect)
                        {
                            // Replaces pollingResponse with the server's answer, so the check
                            // after the loop sees the result of the last suspend request that was
                            // made.
                            pollingResponse = connecttion.LoopPollingSuspend();
                            
                            if (!pollingResponse.Succeed)
                            {
                                // The first failed suspend stops the loop. Connections suspended
                                // before it stay in arrPollPause and are resumed below, and later
                                // connections are not touched.
                                break;
                            }
                            // Guards against adding the same id twice when the manager lists a
                            // connection more than once, so no connection is resumed twice.
                            if (!arrPollPause.Contains(conn.Id))
                            {
                                arrPollPause.Add(conn.Id);
                            }
                        }
                        else
                        {
                            // A disconnected site does not stop the loop and does not change
                            // Succeed. Its id, name and reason are written onto the current
                            // response object, and they are reported only if the failure branch
                            // runs.
                            pollingResponse.SiteID = conn.Id;
                            pollingResponse.SiteName = conn.Name;
                            pollingResponse.Reason = "Reason_SiteNotConnection";
                        }
                    }
                }

                #endregion PollingSuspend

                // Sending requires both a successful suspend and at least one paused connection.
                // Example: two connected sites that both suspend give Count 2 and the send
                // proceeds. With polling-stop off, Count is 0 and control falls to the failure
                // branch.
                if (pollingResponse.Succeed && arrPollPause.Count > 0)
                {
                    #region 상태명령어 시작
                    // Every setting is reset to its default before the row is read. A column
                    // missing from the row would make the indexer throw into the catch block, so
                    // these defaults matter only when no row comes back.
                    strDeviceType = "";
                    strDeviceID = "";
                    strSiteID = "";
                    strLoopID = "";
                    strDeviceName= "";
                    strDoorType = "";
                    strCardMemory = "";
                    strTransactionMemory = "";
                    strAntipassback = "";
                    strDoorOpenAlamTime = "";
                    strVoiceMode = "";
                    strVoiceModeTS = "";
                    strDuressMode = "";
                    strDuressPassword = "";
                    strArmDisArmUsed="";
                    strArmDisArmInput="";
                    strArmCode="";
                    strDisArmCode="";
                    strTwoMenUse = "";
                    strOutputExtension = "";
                    strStandAlone = "";
                    strLcdDisplay = "";
                    strOutputTime = "";
                    strKeypadInputUsage = "";
                    strLanguageSet = "";
                    strKeypadInputUsageCode = "";
                    strKeypadInputMode = "";
                    strWiegandOutput = "";
                    strDuplicatedEventChecking = "";
                    strUserNameDisplay = "";
                    strTcpipDisplay = "";
                    strOutputTimescheduleMode = "";
                    strSerialPrinter = "";
                    strDataByteType = "";
                    strDisplayBrightness = "";
                    strVoiceDescription = "";
                    strRegOpMode = "";
                    strFingerprintRegMethod = "";
                    strAdaptive = "";
                    strAuthFingerprint = "";
                    strOutputFormat = "";
                    strOutputRunMode = "";
                    strAuthenticationSetp = "";
                    strLiftKeyPadUse = "";
                    strLiftCardType = "";
                    strLiftByteType = "0";
                    strLiftFloorTimeSchedule = "";
                    strLiftReaderMode = "";
                    strLiftReaderModeTimeSchedule = "";
                    RegDeviceDAL regDeviceDAL = new RegDeviceDAL();
                    // Loads the stored settings for the selected device index. Every column read
                    // below must exist in this table.
                    dt = regDeviceDAL.selDeviceTransData(m_deviceIDX);
                    // The loop overwrites every variable on each row, so if several rows came back
                    // the last one wins. With zero rows the values stay at their reset defaults.
                    foreach (DataRow dr in dt.Rows)
                    {
                        strDeviceID = dr["DEVICEID"].ToString();
                        strSiteID = dr["SITEID"].ToString();
                        strLoopID = dr["LOOPID"].ToString();
                        strDeviceName = dr["DEVICENAME"].ToString();
                        strDoorType = dr["DoorType"].ToString();
                        // Remaps the stored door type before sending: "2" becomes "1", "3" becomes
                        // "2" and "4" becomes "3". Any other value, such as "1" or "5", passes
                        // through unchanged.
                        if (strDoorType == "2")
                            strDoorType = "1";
                        else if (strDoorType == "3")
                            strDoorType = "2";
                        else if (strDoorType == "4")
                            strDoorType = "3";

                        strDeviceType = dr["DEVICETYPE"].ToString();
                        strCardMemory = dr["CardMemory"].ToString();
                        strTransactionMemory = dr["TransactionMemory"].ToString();
                        strAntipassback = dr["Antipassback"].ToString();
                        strDoorOpenAlamTime = dr["DoorOpenAlarmTime"].ToString();
                        strVoiceMode = dr["VoiceMode"].ToString();
                        strVoiceModeTS = dr["VoiceModeTS"].ToString();
                        // When voice mode is "0", the time-schedule value is forced to "00"
                        // whatever is stored. The voice block later shortens that to "0" before
                        // sending.
                        if (strVoiceMode == "0")
                        {
                            strVoiceModeTS = "00";
                        }
                        strDuressMode = dr["DuressMode"].ToString();
                        strDuressPassword = dr["DuressPassword"].ToString();
                        strArmDisArmUsed=dr["ArmDisarmUsed"].ToString();
                        strArmDisArmInput=dr["ArmDisarmInput"].ToString();
                        // A stored arm/disarm input of "1" is sent as "7". Every other value goes
                        // out as stored. Only the C34/C51 input command uses this variable.
                        if (strArmDisArmInput == "1")
                            strArmDisArmInput = "7";
                        strArmCode=dr["ArmCode"].ToString();
                        strDisArmCode=dr["DisarmCode"].ToString();
                        strTwoMenUse = dr["TwoMenUse"].ToString();
                        strOutputExtension = dr["OutputExtension"].ToString();
                        strStandAlone = dr["StandAlone"].ToString();
                        strLcdDisplay = dr["LCDDisplay"].ToString();
                        strOutputTime = dr["OutputTime"].ToString();
                        strKeypadInputUsage = dr["KeypadInputUsage"].ToString();
                        strLanguageSet = dr["LanguageSet"].ToString();
                        strKeypadInputUsageCode = dr["KeypadInputUsageCode"].ToString();
                        strKeypadInputMode = dr["KeypadInputMode"].ToString();
                        strWiegandOutput = dr["WiegandOutput"].ToString();
                        strDuplicatedEventChecking = dr["DuplicatedEventChecking"].ToString();
                        strUserNameDisplay = dr["UserNameDisplay"].ToString();
                        strTcpipDisplay = dr["TcpipDisplay"].ToString();
                        strOutputTimescheduleMode = dr["OutputTimescheduleMode"].ToString();
                        strSerialPrinter = dr["SerialPrinter"].ToString();
                        strDataByteType = dr["DataByteType"].ToString();
                        // A brightness of "10" is sent as the single character "A", as a
                        // hexadecimal digit would write it. Every other value, including an empty
                        // one, goes out as Func.ConvStr returns it.
                        if (Func.ConvStr(dr["DisplayBrightness"]) == "10")
                        {
                            strDisplayBrightness = "A";
                        }
                        else
                        {
                            strDisplayBrightness = Func.ConvStr(dr["DisplayBrightness"]);
                        }
                        strVoiceDescription = Func.ConvStr(dr["VoiceDescription"]);
                        strRegOpMode = dr["RegOpMode"].ToString();
                        strFingerprintRegMethod = dr["FingerprintRegMethod"].ToString();
                        strAdaptive = dr["Adaptive"].ToString();
                        strAuthFingerprint = dr["AuthFingerprint"].ToString();
                        strOutputFormat = dr["OutputFormat"].ToString();
                        strOutputRunMode = dr["OutputRunMode"].ToString();
                        strAuthenticationSetp = dr["AuthenticationSetp"].ToString();
                        strLiftKeyPadUse = dr["LiftKeyPadUse"].ToString();
                        strLiftCardType = dr["LiftCardType"].ToString();
                        // The row loop reads the lift settings but leaves the byte type fixed at
                        // "0", as noted at its declaration.
                        strLiftByteType = "0";
                        strLiftFloorTimeSchedule = dr["LiftFloorTimeSchedule"].ToString();
                        strLiftReaderMode = dr["LiftReaderMode"].ToString();
                        strLiftReaderModeTimeSchedule = dr["LiftReaderModeTimeSchedule"].ToString();
                    }

                    // Holds the localized name of the setting just sent. Each LogMessageSetting
                    // call receives it so its log entry can name the setting beside the device
                    // name.
                    string strFailParam = "";
                    Device.Server.Connection connection = null;
                    // The site id from the row selects the server connection. Only this reference
                    // is checked for null and connection state, while each command below fetches
                    // the connection again by the same id.
                    connection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID));
                    Device.Server.ResponseData _response = null;
                    Hashtable _resultHashData = new Hashtable();
                    #region 함수호출

                    #region 하드 운영모드

                    #region Door Type 전송
                    // With the site connected, the full command sequence runs. Otherwise one
                    // disconnection entry is logged and no command is sent, although polling is
                    // still resumed afterwards.
                    if (connection != null && connection.IsConnect)
                    {

                        // 39 matches the final progress step set after the voice-description
                        // block. Steps 35 and 36 share one assignment, so the value jumps from 34
                        // straight to 36.
                        iProgressMaxValue = 39;
                        progressing
                           = new Progressing(iProgressMaxValue, Text, "Cmn_SendData");
                        // Shown modelessly with this form as owner, so the UI thread keeps running
                        // the command sequence while the dialog stays on top of the form.
                        progressing.Show(this);
                        iProgressCurValue = 0;

                        // The door type is sent only to C34 and C51. Every other type skips
                        // straight to progress step 1.
                        if ((strDeviceType == "C34")
                            || (strDeviceType == "C51")
                          )
                        {
                            // Each command takes the device type, the loop id and the device id
                            // converted to int, plus the setting value. The same argument pattern
                            // repeats for every Set command below.
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetDoorType(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strDoorType);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_DoorType");
                            // The response and the setting name go into the log list, and the
                            // returned list replaces the local one. Every command block below
                            // follows this same pattern.
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 1;
                        progressing.Value = iProgressCurValue;
                        // Processes pending window messages so the progress dialog repaints
                        // between blocking device commands. Without it the dialog would freeze
                        // until the whole sequence ended.
                        System.Windows.Forms.Application.DoEvents();
                    #endregion Door Type 전송

                        #region 표시방식(User Name Display Mode)
                        // The user name display setting goes to the six types CN3, CN6, CN4, CN5,
                        // C10 and C11.
                        if ((strDeviceType == "CN3")
                            || (strDeviceType == "CN6")
                            || (strDeviceType == "CN4")
                            || (strDeviceType == "CN5")
                            || (strDeviceType == "C10")
                            || (strDeviceType == "C11")
                            )
                        {
                            // For the four CN types, any stored value other than "1" is normalised
                            // to "2". C10 and C11 send the stored value unchanged. Because the
                            // variable itself is changed, the card memory check further down sees
                            // the normalised value.
                            if ((strDeviceType != "C10") && (strDeviceType != "C11"))
                            {
                                if (strUserNameDisplay == "1") strUserNameDisplay = "1";
                                else strUserNameDisplay = "2";
                            }
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetUserNameDisplay(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strUserNameDisplay);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_UserNameDisplay");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 2;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();
                        #endregion

                        #region Anti-passback
                        // Anti-passback goes to nineteen types, covering the C34/C51 pair, the
                        // C0x/C1x/C2x/C3x readers, CN1 through CN6, C10, C11 and C54.
                        if ((strDeviceType == "C34")
                           || (strDeviceType == "C51")
                           || (strDeviceType == "C04")
                           || (strDeviceType == "C05")
                           || (strDeviceType == "C29")
                           || (strDeviceType == "C15")
                           || (strDeviceType == "C37")
                           || (strDeviceType == "C16")
                           || (strDeviceType == "C06")
                           || (strDeviceType == "C07")
                           || (strDeviceType == "CN1")
                           || (strDeviceType == "CN2")
                           || (strDeviceType == "CN3")
                           || (strDeviceType == "CN6")
                           || (strDeviceType == "CN4")
                           || (strDeviceType == "CN5")
                           || (strDeviceType == "C10")
                           || (strDeviceType == "C11")
                           || (strDeviceType == "C54")
                         )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetAntipassback(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strAntipassback);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_Antipassback");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 3;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();
                        #endregion

                        #region 문 경보시간
                        // The door-open alarm time uses the anti-passback list without CN1 and
                        // CN2, so those two types receive anti-passback but no alarm time.
                        if ((strDeviceType == "C34")
                             || (strDeviceType == "C51")
                             || (strDeviceType == "C04")
                             || (strDeviceType == "C05")
                             || (strDeviceType == "C29")
                             || (strDeviceType == "C15")
                             || (strDeviceType == "C16")
                             || (strDeviceType == "C37")
                             || (strDeviceType == "C06")
                             || (strDeviceType == "C07")
                             || (strDeviceType == "CN3")
                             || (strDeviceType == "CN6")
                             || (strDeviceType == "CN4")
                             || (strDeviceType == "CN5")
                             || (strDeviceType == "C10")
                             || (strDeviceType == "C11")
                             || (strDeviceType == "C54")
                            )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetDoorOpenAlarmTime(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strDoorOpenAlamTime);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_DoorOpenAlamTime");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 4;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();
                        #endregion

                        #region 음성모드
                        // The voice mode and its time schedule are sent together to the CN3–CN6
                        // and C10/C11 group.
                        if ((strDeviceType == "CN3")
                            || (strDeviceType == "CN6")
                            || (strDeviceType == "CN4")
                            || (strDeviceType == "CN5")
                            || (strDeviceType == "C10")
                            || (strDeviceType == "C11")
                            )
                        {
                            // Two-digit schedule codes "00" to "09" become the single digits "0"
                            // to "9". The checks are plain ifs rather than else-ifs, which is
                            // harmless because each result is one character that no later check
                            // matches.
                            if (strVoiceModeTS == "00")
                            { strVoiceModeTS = "0"; }
                            if (strVoiceModeTS == "01")
                            { strVoiceModeTS = "1"; }
                            if (strVoiceModeTS == "02")
                            { strVoiceModeTS = "2"; }
                            if (strVoiceModeTS == "03")
                            { strVoiceModeTS = "3"; }
                            if (strVoiceModeTS == "04")
                            { strVoiceModeTS = "4"; }
                            if (strVoiceModeTS == "05")
                            { strVoiceModeTS = "5"; }
                            if (strVoiceModeTS == "06")
                            { strVoiceModeTS = "6"; }
                            if (strVoiceModeTS == "07")
                            { strVoiceModeTS = "7"; }
                            if (strVoiceModeTS == "08")
                            { strVoiceModeTS = "8"; }
                            if (strVoiceModeTS == "09")
                            { strVoiceModeTS = "9"; }
                            // "10" becomes ":", the ASCII character that follows "9", so codes 0
                            // through 10 each fit in one character. Codes outside "00" to "10" are
                            // sent as stored.
                            if (strVoiceModeTS == "10")
                            {
                                strVoiceModeTS = ":";
                            }
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetVoiceMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strVoiceMode, strVoiceModeTS);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_VoiceMode");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 5;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();
                        #endregion

                        #region 협박체크(Duress check function) DURESS MODE, DURESS PASSWORD

                        // The first duress group covers fifteen types and sends one duress
                        // command, for slot "1" only. C34 and C51 are not in this list and are
                        // handled by the block below.
                        if ((strDeviceType == "C04")
                            || (strDeviceType == "C05")
                            || (strDeviceType == "C29")
                            || (strDeviceType == "C15")
                            || (strDeviceType == "C37")
                            || (strDeviceType == "C16")
                            || (strDeviceType == "C06")
                            || (strDeviceType == "C07")
                            || (strDeviceType == "CN3")
                            || (strDeviceType == "CN6")
                            || (strDeviceType == "CN4")
                            || (strDeviceType == "CN5")
                            || (strDeviceType == "C10")
                            || (strDeviceType == "C11")
                            || (strDeviceType == "C54")
                            )
                        {
                            Boolean flag_DURESS;
                            // Duress is disabled only when the stored mode is "00" or "0". Every
                            // other value, including an empty string, enables it.
                            if (strDuressMode == "00" || strDuressMode == "0")
                                flag_DURESS = false;
                            else
                                flag_DURESS = true;

                            // The same password and flag are sent to slot "1". A failure here is
                            // logged, and the sequence moves on to the next setting regardless.
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetDuressMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "1", strDuressPassword, flag_DURESS);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_DuressMode");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 6;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // C34 and C51 receive the duress command four times, once each for slots
                        // "1" to "4". All four use the same password and the same on/off flag.
                        if ((strDeviceType == "C34")
                            || (strDeviceType == "C51")
                         )
                        {
                            Boolean flag_DURESS;
                            if (strDuressMode == "00" || strDuressMode == "0")
                                flag_DURESS = false;
                            else
                                flag_DURESS = true;

                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetDuressMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "1", strDuressPassword, flag_DURESS);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_DuressMode");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);

                            // Slots "2", "3" and "4" repeat the slot "1" call. Each result is
                            // logged separately under the same duress label, so each slot adds its
                            // own log entry.
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetDuressMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "2", strDuressPassword, flag_DURESS);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_DuressMode");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);

                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetDuressMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "3", strDuressPassword, flag_DURESS);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_DuressMode");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);

                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetDuressMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "4", strDuressPassword, flag_DURESS);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_DuressMode");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);

                        }

                        iProgressCurValue = 7;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        #endregion

                        #region ArmDisarm, TwomenFlag
                        // Arm and disarm codes go to C34, C51 and the CN3–CN6, C10, C11 group. The
                        // stored ArmDisarmUsed value is read but not sent by any command here.
                        if ((strDeviceType == "C34")
                            || (strDeviceType == "C51")
                            || (strDeviceType == "CN3")
                            || (strDeviceType == "CN6")
                            || (strDeviceType == "CN4")
                            || (strDeviceType == "CN5")
                            || (strDeviceType == "C10")
                            || (strDeviceType == "C11")
                        )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetArmDisarm(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strArmCode, strDisArmCode);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_ArmDisarmUsed");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 8;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // Only C34 and C51 receive the arm/disarm input, with "1" already remapped
                        // to "7", and the two-person setting through the iTDC variant of the
                        // command.
                        if ((strDeviceType == "C34")
                           || (strDeviceType == "C51")
                        )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetArmDisarmInput(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strArmDisArmInput);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_ArmDisamInput");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);

                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetTwoMenFlagiTDC(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strTwoMenUse);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_TwoMenUsed");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 9;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // The CN3–CN6, C10 and C11 group receives the two-person setting through
                        // the LX variant instead. Each type therefore gets at most one of the two
                        // two-person commands.
                        if (strDeviceType == "CN3"
                            || strDeviceType == "CN6"
                            || strDeviceType == "CN4"
                            || strDeviceType == "CN5"
                            || strDeviceType == "C10"
                            || strDeviceType == "C11")
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetTwoMenFlagLX(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strTwoMenUse);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_TwoMenUsed");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }

                        iProgressCurValue = 10;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();
                        #endregion

                        // No command is sent between steps 10 and 11. The step exists only to
                        // advance the progress bar.
                        iProgressCurValue = 11;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // Stand-alone mode goes to fourteen types: C15, C37, C16, C06, C07, CN1
                        // through CN6, C10, C11 and C54.
                        if ((strDeviceType == "C15")
                            || (strDeviceType == "C37")
                            || (strDeviceType == "C16")
                            || (strDeviceType == "C06")
                            || (strDeviceType == "C07")
                            || (strDeviceType == "CN1")
                            || (strDeviceType == "CN2")
                            || (strDeviceType == "CN3")
                            || (strDeviceType == "CN6")
                            || (strDeviceType == "CN4")
                            || (strDeviceType == "CN5")
                            || (strDeviceType == "C10")
                            || (strDeviceType == "C11")
                            || strDeviceType == "C54"
                            )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetStandAlone(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strStandAlone);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_StandAlone");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 12;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // The LCD display setting reaches the B45 and B62 types as well as the C
                        // and CN readers listed here.
                        if ((strDeviceType == "C04")
                           || (strDeviceType == "C05")
                           || (strDeviceType == "C29")
                           || (strDeviceType == "C06")
                           || (strDeviceType == "C07")
                           || (strDeviceType == "CN3")
                           || (strDeviceType == "CN6")
                           || (strDeviceType == "CN4")
                           || (strDeviceType == "CN5")
                           || (strDeviceType == "C10")
                           || (strDeviceType == "C11")
                           || (strDeviceType == "B45")
                           || (strDeviceType == "C54")
                           || (strDeviceType == "B62")
                        )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetLCDDisplay(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strLcdDisplay);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_LCDDisplay");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 13;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // This group sends the same keypad usage value twice, for input "1" and
                        // input "2". Each call is logged separately.
                        if ((strDeviceType == "C04")
                           || (strDeviceType == "C05")
                           || (strDeviceType == "C29")
                           || (strDeviceType == "C15")
                           || (strDeviceType == "C37")
                           || (strDeviceType == "C16")
                           || (strDeviceType == "C06")
                           || (strDeviceType == "C07")
                           || (strDeviceType == "CN3")
                           || (strDeviceType == "CN6")
                           || (strDeviceType == "CN4")
                           || (strDeviceType == "CN5")
                           || (strDeviceType == "C10")
                           || (strDeviceType == "C11")
                           || (strDeviceType == "B45")
                           || (strDeviceType == "C54")
                           || (strDeviceType == "B62")
                        )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetKeypadInputUsage(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "1", strKeypadInputUsage);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);

                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetKeypadInputUsage(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "2", strKeypadInputUsage);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 14;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // C34 and C51 get the keypad usage for inputs "1" to "4", all with the
                        // same stored value. They are not in the two-input group above, so no
                        // input is sent twice.
                        if ((strDeviceType == "C34")
                            || (strDeviceType == "C51")
                           )
                        {

                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetKeypadInputUsage(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "1", strKeypadInputUsage);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);

                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetKeypadInputUsage(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "2", strKeypadInputUsage);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);

                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetKeypadInputUsage(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "3", strKeypadInputUsage);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);

                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetKeypadInputUsage(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "4", strKeypadInputUsage);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);

                        }
                        iProgressCurValue = 15;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // The output time goes to sixteen types. CN1 is included here, while CN2
                        // is left out.
                        if ((strDeviceType == "C04")
                            || (strDeviceType == "C05")
                            || (strDeviceType == "C29")
                            || (strDeviceType == "C15")
                            || (strDeviceType == "C37")
                            || (strDeviceType == "C16")
                            || (strDeviceType == "C06")
                            || (strDeviceType == "C07")
                            || (strDeviceType == "CN1")
                            || (strDeviceType == "CN3")
                            || (strDeviceType == "CN6")
                            || (strDeviceType == "CN4")
                            || (strDeviceType == "CN5")
                            || (strDeviceType == "C10")
                            || (strDeviceType == "C11")
                            || (strDeviceType == "C54")
                            )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetOutputTime(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strOutputTime);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputTime");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 16;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // The Wiegand output setting goes only to the CN3–CN6, C10 and C11 group.
                        if ((strDeviceType == "CN3")
                            || (strDeviceType == "CN6")
                            || (strDeviceType == "CN4")
                            || (strDeviceType == "CN5")
                            || (strDeviceType == "C10")
                            || (strDeviceType == "C11")
                        )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetWiegandOutput(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strWiegandOutput);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_WiegandOutput");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 17;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // Duplicated-event checking goes to that same group of six types.
                        if ((strDeviceType == "CN3")
                            || (strDeviceType == "CN6")
                            || (strDeviceType == "CN4")
                            || (strDeviceType == "CN5")
                            || (strDeviceType == "C10")
                            || (strDeviceType == "C11")
                        )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetDuplicatedEventChecking(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strDuplicatedEventChecking);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_DuplicatedEventChecking");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }

                        iProgressCurValue = 18;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // Card memory is sent unconditionally to C33, C34, C51, C04, C05, C29,
                        // C15, C37 and C16.
                        if ((strDeviceType == "C33")
                            || (strDeviceType == "C34")
                            || (strDeviceType == "C51")
                            || (strDeviceType == "C04")
                            || (strDeviceType == "C05")
                            || (strDeviceType == "C29")
                            || (strDeviceType == "C15")
                            || (strDeviceType == "C37")
                            || (strDeviceType == "C16")
                         )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetCardMemory(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strCardMemory);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_CardMemory");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        // The CN types get card memory only when the display setting is "2". After
                        // the normalisation at the display block, that means any stored value
                        // other than "1". Example: a stored "0" became "2", so card memory is
                        // sent.
                        if (strDeviceType == "CN3" || strDeviceType == "CN6" || strDeviceType == "CN4" || strDeviceType == "CN5")
                        {
                            if (strUserNameDisplay == "2")
                            {
                                _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetCardMemory(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strCardMemory);
                                strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_CardMemory");
                                logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                            }
                        }
                        iProgressCurValue = 19;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // Steps 19 and 20 are set back to back with no command in between.
                        iProgressCurValue = 20;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // The output time-schedule mode is sent only to CN3, CN4, CN5 and CN6.
                        if ((strDeviceType == "CN3") || (strDeviceType == "CN6") || (strDeviceType == "CN4") || (strDeviceType == "CN5"))
                        {
                            if (strDeviceType == "C10")
                            {
                                strOutputTimescheduleMode = "0" + strOutputTimescheduleMode;
                            }
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetOutputTSMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strOutputTimescheduleMode);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputTimescheduleMode");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }

                        iProgressCurValue = 21;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // Steps 22 and 23 also advance the bar without sending anything.
                        iProgressCurValue = 22;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        iProgressCurValue = 23;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // The fingerprint template registration method goes to thirteen types,
                        // including the B and BN types. C10 and C11 are not in this list.
                        if ((strDeviceType == "C06")
                            || (strDeviceType == "C07")
                            || (strDeviceType == "CN1")
                            || (strDeviceType == "CN2")
                            || (strDeviceType == "CN4")
                            || (strDeviceType == "CN5")
                            || (strDeviceType == "BN2")
                            || (strDeviceType == "BN7")
                            || (strDeviceType == "B30")
                            || (strDeviceType == "B45")
                            || (strDeviceType == "B97")
                            || strDeviceType == "C54"
                            || (strDeviceType == "B62")
                        )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetFingerTemplateMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strFingerprintRegMethod);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_FingerprintRegMethod");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 24;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // The adaptive setting uses the template list without CN2 and adds C10 and
                        // C11.
                        if ((strDeviceType == "C06")
                           || (strDeviceType == "C07")
                           || (strDeviceType == "CN1")
                           || (strDeviceType == "CN4")
                           || (strDeviceType == "CN5")
                           || (strDeviceType == "C10")
                           || (strDeviceType == "C11")
                           || (strDeviceType == "BN2")
                           || (strDeviceType == "BN7")
                           || (strDeviceType == "B30")
                           || (strDeviceType == "B45")
                           || (strDeviceType == "C10")
                           || (strDeviceType == "B97")
                           || (strDeviceType == "C54")
                           || (strDeviceType == "B62")
                         )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetAdaptiveMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strAdaptive);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_Adaptive");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 25;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // The stored AuthFingerprint value is sent as the identification mode and
                        // logged under the fingerprint-only label. The type list matches the
                        // adaptive list.
                        if (strDeviceType == "C06"
                            || strDeviceType == "C07"
                            || strDeviceType == "CN1"
                            || strDeviceType == "CN4"
                            || strDeviceType == "CN5"
                            || strDeviceType == "BN2"
                            || strDeviceType == "BN7"
                            || strDeviceType == "B30"
                            || strDeviceType == "B45"
                            || strDeviceType == "C10"
                            || strDeviceType == "C11"
                            || strDeviceType == "B97"
                            || strDeviceType == "C54"
                            || (strDeviceType == "B62")
                         )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetIdentificationMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strAuthFingerprint);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_FingerprintOnly");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 26;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // The output format type goes only to the B30, B45, B62 and B97 types.
                        if ((strDeviceType == "B30")
                            || (strDeviceType == "B45")
                            || (strDeviceType == "B62")
                            || (strDeviceType == "B97")
                        )
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetOutputFormatType(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strOutputFormat);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputFormat");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }

                        iProgressCurValue = 27;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // The stored output run mode is sent through the output extension command,
                        // to those four B types plus BN2 and BN7.
                        if (strDeviceType == "B45"  || strDeviceType == "B62" || strDeviceType == "BN2" || strDeviceType == "BN7" || strDeviceType == "B30"  || strDeviceType == "B97")
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetOutputExtentionMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strOutputRunMode);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputRunMode");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }

                        iProgressCurValue = 28;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        if (strDeviceType == "BN2" || strDeviceType == "BN7")
                        {
                            // Only BN2 and BN7 receive the operation mode. The stored
                            // AuthenticationSetp value is sent between the fixed arguments "1" and
                            // "0".
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetOperationMode(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "1", strAuthenticationSetp, "0");
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }

                        iProgressCurValue = 29;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // Step 30 advances the bar without a command, just ahead of the two
                        // C10/C11 event buffers.
                        iProgressCurValue = 30;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();


                        // To device Priority 설정 
                        if(strDeviceType == "C10" || strDeviceType == "C11")
                        {
                            // defaultBuf is built as 64 '0' characters, one position per event
                            // slot. Each priority event switches its slot to '1', and realBuf
                            // takes a copy of the finished string for the download command.
                            StringBuilder defaultBuf = new StringBuilder();
                            StringBuilder realBuf = new StringBuilder();

                            for (int i = 0; i < 64; i++)
                            {
                                defaultBuf.Append("0");
                            }
                            // Fetches the event rows stored for this device. An empty table leaves
                            // all 64 positions at '0', and that all-zero string is still sent.
                            DataTable prioritytable = regDeviceDAL.getEventPriority(m_deviceIDX);

                            for (int i = 0; i < prioritytable.Rows.Count; i++)
                            {
                                int index = 0;
                                // EVENTID values 7 to 23 are remapped to device slot numbers.
                                // Example: 7 becomes 9, 15 becomes 17, 16 becomes 19 (slot 18 is
                                // skipped) and 23 becomes 26.
                                if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 7)
                                {
                                    index = 9;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 8)
                                {
                                    index = 10;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 9)
                                {
                                    index = 11;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 10)
                                {
                                    index = 12;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 11)
                                {
                                    index = 13;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 12)
                                {
                                    index = 14;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 13)
                                {
                                    index = 15;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 14)
                                {
                                    index = 16;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 15)
                                {
                                    index = 17;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 16)
                                {
                                    index = 19;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 17)
                                {
                                    index = 20;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 18)
                                {
                                    index = 21;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 19)
                                {
                                    index = 22;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 20)
                                {
                                    // The mapping swaps order here: EVENTID 20 goes to slot 24 and
                                    // 21 goes to slot 23.
                                    index = 24;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 21)
                                {
                                    index = 23;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 22)
                                {
                                    index = 25;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 23)
                                {
                                    index = 26;
                                }
                                else
                                {
                                    // Any other EVENTID is used as its own slot number, so 1 to 6
                                    // and values of 24 and up map to themselves. Example: EVENTID
                                    // 24 also lands on slot 24, the same slot as 20.
                                    index = Func.ConvInt(prioritytable.Rows[i]["EVENTID"]);
                                }

                                // Slot n is position n - 1 in the string. Replace only changes a
                                // '0' inside that single-character range, so a duplicate event
                                // leaves an existing '1' alone. A slot of 0 or above 64 gives an
                                // invalid range, and StringBuilder throws
                                // ArgumentOutOfRangeException into the catch block.
                                defaultBuf.Replace("0", "1", index - 1, 1);
                            }

                            // realBuf receives the finished 64-character string. For example, if
                            // events 1 and 7 are stored, positions 0 and 8 hold '1' and the
                            // remaining 62 hold '0'.
                            realBuf.Append(defaultBuf.ToString());

                            // The priority string is sent in one command and logged under the
                            // priority label.
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetPriorityDownload(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), realBuf.ToString());
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_Priority");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 31;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // To device saving type 설정
                        if (strDeviceType == "C10" || strDeviceType == "C11")
                        {
                            // The save-type buffer follows the same 64-slot layout and the same
                            // EVENTID mapping as the priority buffer above. Each slot is filled
                            // with the row's SAVETYPE text rather than a fixed '1'.
                            StringBuilder defaultBuf = new StringBuilder();
                            StringBuilder realBuf = new StringBuilder();

                            for (int i = 0; i < 64; i++)
                            {
                                defaultBuf.Append("0");
                            }
                            // Rows come from the event save-type query for the same device. With
                            // no rows, 64 zeros are sent.
                            DataTable prioritytable = regDeviceDAL.getEventSaveType(m_deviceIDX);

                            for (int i = 0; i < prioritytable.Rows.Count; i++)
                            {
                                int index = 0;
                                if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 7)
                                {
                                    index = 9;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 8)
                                {
                                    index = 10;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 9)
                                {
                                    index = 11;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 10)
                                {
                                    index = 12;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 11)
                                {
                                    index = 13;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 12)
                                {
                                    index = 14;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 13)
                                {
                                    index = 15;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 14)
                                {
                                    index = 16;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 15)
                                {
                                    index = 17;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 16)
                                {
                                    index = 19;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 17)
                                {
                                    index = 20;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 18)
                                {
                                    index = 21;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 19)
                                {
                                    index = 22;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 20)
                                {
                                    index = 24;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 21)
                                {
                                    index = 23;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 22)
                                {
                                    index = 25;
                                }
                                else if (Func.ConvInt(prioritytable.Rows[i]["EVENTID"]) == 23)
                                {
                                    index = 26;
                                }
                                else
                                {
                                    index = Func.ConvInt(prioritytable.Rows[i]["EVENTID"]);
                                }

                                // The slot's '0' is replaced by the SAVETYPE text. Example:
                                // EVENTID 8 with SAVETYPE "2" puts '2' at position 9. SAVETYPE is
                                // expected to be one character, since longer text would lengthen
                                // the string and shift every later slot. A duplicate whose slot is
                                // no longer '0' changes nothing.
                                defaultBuf.Replace("0", Func.ConvStr(prioritytable.Rows[i]["SAVETYPE"]), index - 1, 1);
                            }

                            realBuf.Append(defaultBuf.ToString());

                            // The save-type string is sent in one command, and its outcome is
                            // logged under the same priority label as the previous block.
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetSaveDownload(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), realBuf.ToString());
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_Priority");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 32;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents(); 

                        // Step 33 advances the bar without a command, ahead of the three C33-only
                        // commands.
                        iProgressCurValue = 33;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();


                        // C33 reuses the keypad usage command for input "1" only, with the lift
                        // keypad value instead of the general keypad value.
                        if (strDeviceType == "C33")
                        {
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetKeypadInputUsage(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), "1", strLiftKeyPadUse);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }

                        iProgressCurValue = 34;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        if (strDeviceType == "C33")
                        {
                            // The stored lift card type goes only to C33.
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetCardType(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strLiftCardType);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_LiftCardType");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }

                        if (strDeviceType == "C33")
                        {
                            // The data type command for C33 always carries "0", because the lift
                            // byte type is never read from the row.
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetDataTypeType(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strLiftByteType);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_LiftByteType");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        // Step 35 has no assignment of its own, so the bar moves from 34 to 36
                        // once the C33 commands finish.
                        iProgressCurValue = 36;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        // Step 37 advances the bar without a command.
                        iProgressCurValue = 37;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();


                        if (strDeviceType == "C10" || strDeviceType == "C11")
                        {
                            // Brightness goes only to C10 and C11, with "10" already turned into
                            // "A".
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetDisplayBrightness(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strDisplayBrightness);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_DisplayBright");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }
                        iProgressCurValue = 38;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();

                        if (strDeviceType == "C10" || strDeviceType == "C11")
                        {
                            // The voice description also goes only to C10 and C11, as ConvStr
                            // returned it from the row.
                            _response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(strSiteID)).SetVoiceDescription(strDeviceType, Func.ConvInt(strLoopID), Func.ConvInt(strDeviceID), strVoiceDescription);
                            strFailParam = SysVariable.Localizer.GetLocalizedForm("Cmn_VoiceDescription");
                            logMessage = LogMessageSetting(_response, logMessage, strFailParam, strDeviceName);
                        }

                        // The bar reaches its maximum of 39 here, whatever the device type,
                        // because every step is set even when its block is skipped.
                        iProgressCurValue = 39;
                        progressing.Value = iProgressCurValue;
                        System.Windows.Forms.Application.DoEvents();
                        #endregion 하드 운영모드
                    }
                    else
                    {
                        // A site that is down adds a single disconnection entry to the log list.
                        // The final summary still runs, so the result depends on the counters
                        // rather than on this entry.
                        logMessage = LogMessageSetting_DISCONN(false, logMessage
                            , "Device", "Infomation", "Reason_SiteNotConnection", "Tool_Send");
                    }
                    #endregion 함수호출
                    #endregion 상태명령어 시작
                }
                else
                {
                    // Reached when a suspend failed or nothing was paused. Marking the transfer as
                    // an exception makes the method return this failure result right after polling
                    // is resumed below.
                    IsTransferException = true;
                    // The status text comes from the polling response's Succeed and Status values.
                    // When no connection was paused, Succeed is still true.
                    _otherResult = new ActionResult(
                        Func.GetActionResultString(pollingResponse.Succeed, pollingResponse.Status));
                    List<LocalizableStarMessage> failMessages = new List<LocalizableStarMessage>();
                    // The failure message is built from the response's Reason key. Its @@Value
                    // piece shows the site name recorded for the failing or disconnected site.
                    LocalizableStarMessage failMessage = SysVariable.Localizer
                        .GetLocalizableMessage("Err_Action_Failed", pollingResponse.Reason);
                    failMessage.AddMessagePiece("@@Value", pollingResponse.SiteName);
                    failMessages.Add(failMessage);
                    // A fresh one-entry list is attached here. The per-setting log list stays
                    // unused on this path because no command was sent.
                    _otherResult.CopyLogMessage(failMessages);

                    // The menu and action code identify the result as coming from this form's send
                    // action.
                    _otherResult.MenuId = MenuId;
                    _otherResult.ActionCode = "Tool_Send";
                }

                // Every connection paused above is resumed before any return. This happens after a
                // send, after a disconnected site and after a failed suspend, so polling never
                // stays stopped on the normal path.
                foreach (int id in arrPollPause)
                {
                    SysVariable.ServerConnectionManager.GetConnection(id)
                        .LoopPollingResume();
                }

                // Focus and the default cursor are restored before the early failure return, so
                // both exits from the try block leave the form usable.
                Focus();
                Cursor = Cursors.Default;

                if (IsTransferException)
                {
                    // Returns the polling failure result. The summary below is skipped because no
                    // command was attempted.
                    return _otherResult;
                }
            }
            catch
            {
                // Any exception from a command, the query or the buffer building lands here.
                // Paused connections are still resumed so polling restarts after a failure.
                foreach (int id in arrPollPause)
                {
                    SysVariable.ServerConnectionManager.GetConnection(id).LoopPollingResume();
                }

                if (progressing != null)
                {
                    // The progress dialog exists only if the failure happened after it was shown,
                    // so it is disposed only in that case.
                    progressing.Dispose();
                }

                Cursor = Cursors.Default;

                // The failure result names the device from the form's name text box rather than
                // from the loaded row. Log entries collected before the exception are not
                // attached.
                ActionResult actionResult1 = new ActionResult("Err_Action_Failed");
                actionResult1
                    .Message.AddMessagePiece("@@Value", tbxDeviceName.Text);

                return actionResult1;
            }
            // Reached only after a send attempt or a disconnected site. The polling-failure path
            // has already returned.
            Focus();            
            

            // Both counters positive gives a partial result carrying both numbers. Example:
            // iScsCnt 3 and iErrCnt 1 produce Err_SendResult_Failed with @@Value1 = "3" and
            // @@Value2 = "1".
            if (iErrCnt > 0 && iScsCnt > 0)
            {
                _otherResult = new ActionResult("Err_SendResult_Failed");
                _otherResult.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
                _otherResult.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
            }
            else if (iErrCnt > 0)
            {
                // Errors with no successes report a plain send failure.
                _otherResult = new ActionResult("Err_Send_Failed");
            }
            else  if (iScsCnt > 0)
            {
                // Successes with no errors report success.
                _otherResult = new ActionResult("Info_Send_Succeed");
            }
            else if (iScsCnt == 0 && iErrCnt == 0)
            {
                // With both counters at zero the run also reports success. This happens, for
                // example, when the site was disconnected and no command ran.
                _otherResult = new ActionResult("Info_Send_Succeed");
            }
            else 
            {
                _otherResult = new ActionResult("Err_Send_Failed");
                
            }

            // The collected per-setting log entries, including a disconnection entry if one was
            // added, are attached to whichever summary result was chosen.
            _otherResult.CopyLogMessage(logMessage);

            return _otherResult;
        }

        #endregion [Action Method]
    }
}
