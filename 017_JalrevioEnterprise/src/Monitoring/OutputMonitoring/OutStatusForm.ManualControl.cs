/*
 * Sends manual output commands from the output-status screen to connected devices, and applies
 * incoming device status back onto the screen's grids and list views. The commands are
 * lock/unlock, timed opens, relay alarm set/clear and input bypass. The two action handlers use
 * the active tab (0 door, 1 relay, 2 input) to pick the target control and command code. They send
 * one request per selected row or item through that site's connection, build a localized result
 * message per target through LogMessageSetting, and write one combined action log. Both act only
 * when SecurityOperation is "RW". SetOutputStatus is a worker loop that drains a shared status
 * queue one entry at a time, gated by the _operationCheck flag, and updates all three tabs on the
 * UI thread.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Text;


using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using DesignForm = Jalrevio.Enterprise.Monitoring.OutputMonitoring.OutStatusForm;
using Jalrevio.Enterprise.Monitoring.OutputMonitoring;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Localization;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
#endregion  

namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
    /// <summary>
    /// 출입문상태 화면의 폼 클래스 입니다.
    /// </summary>
    public sealed partial class OutStatusForm : BaseChildForm
    {
        /// <summary>
        /// "RW" when the role gave this form its activate tool (C_AUTH_ROLE_TOOL), else "R" (view only).
        /// </summary>
        internal string SecurityOperation
        {
            // Both action handlers check this value first, so a role without the activate tool can
            // neither send commands nor produce action logs from this screen.
            get { return _tbrManager.Tools.Exists(TOOL_ACTIVATE) ? "RW" : "R"; }
        }

        #region == 출입기 수동설정 ==

        /// <summary>
        /// 수동설정 Action 관련 메서드입니다.
        /// 컨텍스트 메뉴(그리드][수동 설정 : 설정/해제/셋팅]
        /// </summary>
        private void ActionContextToolForGrid(object actionId)
        {                      
            // For a read-only role nothing happens at all: no command is sent, no log is written,
            // and no control or cursor state changes.
            if (((DesignForm)this).SecurityOperation == "RW")
            {
                string strActionId = Convert.ToString(actionId);
                try
                {
                    // Both context menus and both toolbar tools are disabled while the run is in
                    // progress, so a second command cannot be started mid-run. The finally block
                    // re-enables them whether the run succeeds or throws.
                    ctmDoorAction.Items[0].Enabled = false;
                    ctmDoorAction.Items[1].Enabled = false;
                    ctmRelayAction.Items[0].Enabled = false;
                    ctmRelayAction.Items[1].Enabled = false;

                    ((ToolBase)((DesignForm)this)._tbrManager.Tools[TOOL_ACTIVATE]).SharedProps.Enabled = false;
                    ((ToolBase)((DesignForm)this)._tbrManager.Tools[TOOL_INACTIVATE]).SharedProps.Enabled = false;

                    this.Cursor = Cursors.WaitCursor;

                    // Each tab maps the same five action ids to its own command codes. An action
                    // id outside those five leaves sendDoorNum at 0 and setStaus at "0", and that
                    // pair is still sent for every selected row.
                    UltraGrid targetGrid = null;
                    int sendDoorNum = 0;
                    string setStaus = "0";

                    // Tab 0 is the door tab. Inactivate closes with status "0". Activate and the
                    // three timed actions (1, 2 or 4 hours) open with status "1".
                    if (tabctrlStatus.ActiveTab.Index == 0)
                    {
                        targetGrid = gridDoor;
                        switch (strActionId)
                        {
                            //입실해제 잠금
                            case TOOL_INACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_CLOSE; setStaus = "0"; break;
                            //입실설정 해제
                            case TOOL_ACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN; setStaus = "1"; break;
                            //1시간 열림
                            case TOOL_ACTIVATE_TIME1_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_1H; setStaus = "1"; break;
                            //2시간 열림
                            case TOOL_ACTIVATE_TIME2_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_2H; setStaus = "1"; break;
                            //4시간 열림
                            case TOOL_ACTIVATE_TIME3_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_4H; setStaus = "1"; break;
                        }
                    }
                    else if (tabctrlStatus.ActiveTab.Index == 1)
                    {
                        // On the relay tab, set and clear use one command code and differ only in
                        // setStaus. The timed actions use the relay-specific open codes.
                        targetGrid = gridRelay;
                        switch (strActionId)
                        {
                            //경보해제/연결
                            case TOOL_INACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_RELAY_UNDERATTACK; setStaus = "0"; break;
                            //경보설정/오픈
                            case TOOL_ACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_RELAY_UNDERATTACK; setStaus = "1"; break;
                            //1시간 열림
                            case TOOL_ACTIVATE_TIME1_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_RELAY_OPEN_1H; setStaus = "1"; break;
                            //2시간 열림
                            case TOOL_ACTIVATE_TIME2_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_RELAY_OPEN_2H; setStaus = "1"; break;
                            //4시간 열림
                            case TOOL_ACTIVATE_TIME3_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_RELAY_OPEN_4H; setStaus = "1"; break;
                        }
                    }
                    else if (tabctrlStatus.ActiveTab.Index == 2)
                    {
                        // The input tab reuses the door command codes, with close meaning normal
                        // and the open codes meaning bypass.
                        targetGrid = gridInput;

                        switch (strActionId)
                        {
                            //정상
                            case TOOL_INACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_CLOSE; setStaus = "0"; break;
                            //바이패스
                            case TOOL_ACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN; setStaus = "1"; break;
                            //1시간 바이패스
                            case TOOL_ACTIVATE_TIME1_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_1H; setStaus = "1"; break;
                            //2시간 바이패스
                            case TOOL_ACTIVATE_TIME2_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_2H; setStaus = "1"; break;
                            //4시간 바이패스
                            case TOOL_ACTIVATE_TIME3_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_4H; setStaus = "1"; break;
                        }
                    }

                    // Holds one localized message per processed target. It is threaded through
                    // LogMessageSetting and then copied into the single action log written after
                    // the loop.
                    List<LocalizableStarMessage> _logMessagelist = new List<LocalizableStarMessage>();

                    // These form-level counters are reset for every run and incremented by
                    // LogMessageSetting, one per result message.
                    iErrCnt = 0;
                    iScsCnt = 0;
                    // This language key is filled in as the second value of every result message
                    // in this run.
                    string _StrLangCode = "Cmn_Output";

                    ResponseData sendResponse = null;

                    // Only rows selected in the active tab's grid are processed. With no selection
                    // nothing is sent, but an action log with no messages is still written.
                    foreach (UltraGridRow gridRow in targetGrid.Selected.Rows)
                    {
                        // An exception on one row is written to the event log and the loop moves
                        // on to the next row. That row contributes no result message and no
                        // counter change.
                        try
                        {                            
                            // Cell 1 supplies the site number for the connection lookup. A missing
                            // or disconnected connection produces a failure message with reason
                            // Reason_SiteNotConnection instead of a send.
                            Connection connection = SysVariable.ServerConnectionManager.GetConnection(Convert.ToInt32(gridRow.Cells[1].Value));

                            if (connection != null && connection.IsConnect)
                            {
                                // Declared inside the row loop, so type, channel and input number
                                // from one row never carry over to the next.
                                string _deviceType = "";
                                string _deviceChannel = "";
                                string _sendInputNo = "";
                                string _sendCtrlNum = "";

                                if (tabctrlStatus.ActiveTab.Index == 0)
                                {
                                    // For doors, the point number in cell 5 is looked up. If
                                    // several rows come back, the last one's type and channel win.
                                    // If none come back, both stay empty and so does the input
                                    // number.
                                    DataTable dt = new RegOutDAL().getOutputPointDoorInfo(Convert.ToInt32(Convert.ToString(gridRow.Cells[5].Value)));
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        _deviceType = dr["DoorType"].ToString();
                                        _deviceChannel = dr["DOORNO"].ToString();
                                    }

                                    // The door type and channel choose the input number sent to
                                    // the device. For example, type "3" with channel "2" gives
                                    // "8", and type "4" with channel "4" gives "10". Any unlisted
                                    // type or channel leaves it empty.
                                    if (_deviceType == "1")
                                    {
                                        _sendInputNo = "1";
                                    }
                                    else if (_deviceType == "2")
                                    {
                                        if (_deviceChannel == "1") { _sendInputNo = "1"; }
                                        if (_deviceChannel == "2") { _sendInputNo = "3"; }
                                    }
                                    else if (_deviceType == "3")
                                    {
                                        if (_deviceChannel == "1") { _sendInputNo = "1"; }
                                        if (_deviceChannel == "2") { _sendInputNo = "8"; }
                                        if (_deviceChannel == "3") { _sendInputNo = "10"; }
                                    }
                                    else if (_deviceType == "4")
                                    {
                                        if (_deviceChannel == "1") { _sendInputNo = "1"; }
                                        if (_deviceChannel == "2") { _sendInputNo = "3"; }
                                        if (_deviceChannel == "3") { _sendInputNo = "8"; }
                                        if (_deviceChannel == "4") { _sendInputNo = "10"; }
                                    }
                                }
                                else if (tabctrlStatus.ActiveTab.Index == 1)
                                {                                    
                                    // Relays send the point number from cell 5 unchanged. On the
                                    // input tab neither branch runs, so the input number stays
                                    // empty before padding.
                                    _sendInputNo = Convert.ToString(gridRow.Cells[5].Value);
                                }

                               

                                // Device types C34 and C51 take a two-character input number, so
                                // any value not exactly two long gets one leading zero. "8"
                                // becomes "08", "10" stays "10", and an empty value becomes "0".
                                if (Convert.ToString(gridRow.Cells[4].Value) == "C34" || Convert.ToString(gridRow.Cells[4].Value) == "C51")
                                {
                                    if (_sendInputNo.Length != 2)
                                    {
                                        _sendInputNo = "0" + _sendInputNo;
                                    }
                                }
                                

                                // The command code is zero-padded to two digits, so 5 becomes
                                // "05". In this grid path a code of 0 goes out as "00".
                                _sendCtrlNum = Convert.ToString(sendDoorNum).PadLeft(2, '0');
                                // The request is built from the device type (cell 4), the loop and
                                // device numbers (cells 2 and 3), the input number, the set/clear
                                // flag and the two-digit command code.
                                sendResponse = connection.SendOutputPointOperation(Convert.ToString(gridRow.Cells[4].Value)
                                                                                , Convert.ToInt32(gridRow.Cells[2].Value)
                                                                                , Convert.ToInt32(gridRow.Cells[3].Value)
                                                                                , _sendInputNo
                                                                                , setStaus
                                                                                , _sendCtrlNum);


                                // Both branches pass the response's Reason. Cell 11 supplies the
                                // device name shown in the message.
                                if (sendResponse.Succeed)
                                    _logMessagelist = LogMessageSetting(sendResponse.Succeed, Convert.ToString(gridRow.Cells[11].Value), _logMessagelist, _StrLangCode, sendResponse.Reason, "");
                                else
                                    _logMessagelist = LogMessageSetting(false, Convert.ToString(gridRow.Cells[11].Value), _logMessagelist, _StrLangCode, sendResponse.Reason, "");
                            }
                            else
                            {
                                _logMessagelist = LogMessageSetting(false, Convert.ToString(gridRow.Cells[11].Value), _logMessagelist, _StrLangCode, "Reason_SiteNotConnection", "");
                            }
                        }
                        catch (Exception exc)
                        {
                            Func.WriteWinEvtlog(exc, "OutStatusForm.ActionContextTool");
                        }
                    }

                    // A single log entry summarises the whole run and carries every per-row
                    // message collected above.
                    ActionResult _actionResult = new ActionResult("NoAction");

                    _actionResult.CopyLogMessage(_logMessagelist);
                    _actionResult.MenuId = this.MenuId;
                    if (tabctrlStatus.ActiveTab.Index == 0)
                    {
                        // The action code only tells close from anything else, so every timed or
                        // permanent open on the door tab is logged as an unlock. On the relay tab
                        // set and clear share one command, so a clear is told apart by its status
                        // flag.
                        _actionResult.ActionCode = sendDoorNum == (int)COMMAND_DOOR.CMD_ALL_CLOSE ? "Cmn_Lock" : "Cmn_Unlock";
                    }
                    else
                    {
                        // On the input tab a close is logged as inactivation and any bypass as
                        // activation; on the relay tab a clear is logged as inactivation.
                        _actionResult.ActionCode = (sendDoorNum == (int)COMMAND_DOOR.CMD_ALL_CLOSE || (tabctrlStatus.ActiveTab.Index == 1 && setStaus == "0")) ? "Cmn_InActivation" : "Cmn_Activation";
                    }
                    Logger.WriteLog(_actionResult);

                }
                catch (Exception exc)
                {
                    // Reached only by failures outside the per-row try, such as control setup.
                    // Polling is resumed on every site listed in SysVariable.arrSuspendSite before
                    // the exception goes to the event log.
                    foreach (int item in SysVariable.arrSuspendSite)
                    {
                        SysVariable.ServerConnectionManager.GetConnection(item).LoopPollingResume();
                    }
                    Func.WriteWinEvtlog(exc, "OutStatusForm.ActionContextTool");
                }
                finally
                {
                    // Pending UI messages are processed before the cursor and the disabled
                    // controls are restored.
                    System.Windows.Forms.Application.DoEvents();
                    this.Cursor = Cursors.Default;

                    ((ToolBase)((DesignForm)this)._tbrManager.Tools[TOOL_ACTIVATE]).SharedProps.Enabled = true;
                    ((ToolBase)((DesignForm)this)._tbrManager.Tools[TOOL_INACTIVATE]).SharedProps.Enabled = true;

                    ctmDoorAction.Items[0].Enabled = true;
                    ctmDoorAction.Items[1].Enabled = true;
                    ctmRelayAction.Items[0].Enabled = true;
                    ctmRelayAction.Items[1].Enabled = true;
                }
            }
        }

        /// <summary>
        /// 수동설정 Action 관련 메서드입니다.
        /// 컨텍스트 메뉴(Tree)
        /// </summary>
        private void ActionContextToolForListview(object actionId)
        {
            // Follows the same gate and flow as the grid handler. The targets here are list-view
            // items whose Tag is cast to StatusArgs, which supplies site, loop, device, device
            // type and point number.
            if (((DesignForm)this).SecurityOperation == "RW")
            {
                string strActionId = Convert.ToString(actionId);
                // These locals are declared outside the item loop and cleared at the start of each
                // connected item, so earlier values do not leak between items.
                DataTable dt;

                string _deviceType = "";
                string _deviceChannel = "";
                string _sendInputNo = "";
                string _sendCtrlNum = "";

                try
                {
                    ((ToolBase)((DesignForm)this)._tbrManager.Tools[TOOL_ACTIVATE]).SharedProps.Enabled = false;
                    ((ToolBase)((DesignForm)this)._tbrManager.Tools[TOOL_INACTIVATE]).SharedProps.Enabled = false;

                    this.Cursor = Cursors.WaitCursor;

                    UltraListView targetLv = null;
                    int sendDoorNum = 0;
                    string setStaus = "0";

                    // The tab-to-command mapping below matches the grid handler case for case.
                    if (tabctrlStatus.ActiveTab.Index == 0)
                    {
                        targetLv = lvDoor;

                        switch (strActionId)
                        {
                            //입실해제
                            case TOOL_INACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_CLOSE; setStaus = "0"; break;
                            //입실설정
                            case TOOL_ACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN; setStaus = "1"; break;
                            //1시간 열림
                            case TOOL_ACTIVATE_TIME1_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_1H; setStaus = "1"; break;
                            //2시간 열림
                            case TOOL_ACTIVATE_TIME2_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_2H; setStaus = "1"; break;
                            //4시간 열림
                            case TOOL_ACTIVATE_TIME3_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_4H; setStaus = "1"; break;
                        }
                    }
                    else if (tabctrlStatus.ActiveTab.Index == 1)
                    {
                        targetLv = lvRelay;

                        switch (strActionId)
                        {
                            //경보해제/연결
                            case TOOL_INACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_RELAY_UNDERATTACK; setStaus = "0"; break;
                            //경보설정/오픈
                            case TOOL_ACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_RELAY_UNDERATTACK; setStaus = "1"; break;
                            //1시간 열림
                            case TOOL_ACTIVATE_TIME1_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_RELAY_OPEN_1H; setStaus = "1"; break;
                            //2시간 열림
                            case TOOL_ACTIVATE_TIME2_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_RELAY_OPEN_2H; setStaus = "1"; break;
                            //4시간 열림
                            case TOOL_ACTIVATE_TIME3_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_RELAY_OPEN_4H; setStaus = "1"; break;
                        }
                    }
                    else if (tabctrlStatus.ActiveTab.Index == 2)
                    {
                        targetLv = lvInput;

                        switch (strActionId)
                        {
                            //정상
                            case TOOL_INACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_CLOSE; setStaus = "0"; break;
                            //바이패스
                            case TOOL_ACTIVATE: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN; setStaus = "1"; break;
                            //1시간 바이패스
                            case TOOL_ACTIVATE_TIME1_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_1H; setStaus = "1"; break;
                            //2시간 바이패스
                            case TOOL_ACTIVATE_TIME2_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_2H; setStaus = "1"; break;
                            //4시간 바이패스
                            case TOOL_ACTIVATE_TIME3_CONTEXT: sendDoorNum = (int)COMMAND_DOOR.CMD_ALL_OPEN_4H; setStaus = "1"; break;
                        }
                    }

                    List<LocalizableStarMessage> _logMessagelist = new List<LocalizableStarMessage>();

                    iErrCnt = 0;
                    iScsCnt = 0;
                    string _StrLangCode = "Cmn_Output";

                    ResponseData sendResponse = null;

                    // Processes the selected items of the active tab's list view. An exception on
                    // one item is logged and skipped, and that item gets no result message.
                    foreach (UltraListViewItem lvItem in targetLv.SelectedItems)
                    {
                        try
                        {
                            // A Tag that is not a StatusArgs throws here and lands in the per-item
                            // catch.
                            StatusArgs statusArguments = (StatusArgs)lvItem.Tag;

                            Connection connection = SysVariable.ServerConnectionManager.GetConnection(statusArguments.Site);

                            if (connection != null && connection.IsConnect)
                            {
                                _deviceType = "";
                                _deviceChannel = "";
                                _sendInputNo = "";
                                _sendCtrlNum = "";

                                if (tabctrlStatus.ActiveTab.Index == 0)
                                {
                                    // The door lookup mirrors the grid handler, using the item's
                                    // point number in place of grid cell 5.
                                    dt = new RegOutDAL().getOutputPointDoorInfo(Convert.ToInt32(Convert.ToString(statusArguments.Inoutno)));
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        _deviceType = dr["DoorType"].ToString();
                                        _deviceChannel = dr["DOORNO"].ToString();
                                    }

                                    if (_deviceType == "1")
                                    {
                                        _sendInputNo = "1";
                                    }
                                    else if (_deviceType == "2")
                                    {
                                        if (_deviceChannel == "1") { _sendInputNo = "1"; }
                                        if (_deviceChannel == "2") { _sendInputNo = "3"; }
                                    }
                                    else if (_deviceType == "3")
                                    {
                                        if (_deviceChannel == "1") { _sendInputNo = "1"; }
                                        if (_deviceChannel == "2") { _sendInputNo = "8"; }
                                        if (_deviceChannel == "3") { _sendInputNo = "10"; }
                                    }
                                    else if (_deviceType == "4")
                                    {
                                        if (_deviceChannel == "1") { _sendInputNo = "1"; }
                                        if (_deviceChannel == "2") { _sendInputNo = "3"; }
                                        if (_deviceChannel == "3") { _sendInputNo = "8"; }
                                        if (_deviceChannel == "4") { _sendInputNo = "10"; }
                                    }
                                }
                                else if (tabctrlStatus.ActiveTab.Index == 1)
                                {
                                    // Relay items send their own point number. Input-tab items
                                    // keep an empty input number, apart from the C34/C51 padding
                                    // below.
                                    _sendInputNo = Convert.ToString(statusArguments.Inoutno);
                                }
                             

                                // Applies the same two-character rule as the grid handler, e.g.
                                // "3" becomes "03".
                                if (statusArguments.Devtype == "C34" || statusArguments.Devtype == "C51")
                                {
                                    if (_sendInputNo.Length != 2)
                                    {
                                        _sendInputNo = "0" + _sendInputNo;
                                    }
                                }

                               
                                _sendCtrlNum = Convert.ToString(sendDoorNum).PadLeft(2, '0');
                                // A command code that pads to "00" is sent as "99". For example, 0
                                // becomes "99" while 5 stays "05".
                                if (_sendCtrlNum == "00")
                                {
                                    _sendCtrlNum = "99";
                                }


                                sendResponse = connection.SendOutputPointOperation(statusArguments.Devtype
                                                                                , Convert.ToInt32(statusArguments.Loop)
                                                                                , Convert.ToInt32(statusArguments.Device)
                                                                                , _sendInputNo
                                                                                , setStaus
                                                                                , _sendCtrlNum);

                                // The item's Value is used as the device name in its result
                                // message.
                                if (sendResponse.Succeed)
                                    _logMessagelist = LogMessageSetting(sendResponse.Succeed, Convert.ToString(lvItem.Value), _logMessagelist, _StrLangCode, sendResponse.Reason, "");
                                else
                                    _logMessagelist = LogMessageSetting(false, Convert.ToString(lvItem.Value), _logMessagelist, _StrLangCode, sendResponse.Reason, "");
                            }
                            else
                            {
                                _logMessagelist = LogMessageSetting(false, Convert.ToString(lvItem.Value), _logMessagelist, _StrLangCode, "Reason_SiteNotConnection", "");
                            }
                        }
                        catch (Exception exc)
                        {
                            Func.WriteWinEvtlog(exc, "OutStatusForm.ActionContextTool");
                        }
                    }

                    ActionResult _actionResult = new ActionResult("NoAction");

                    _actionResult.CopyLogMessage(_logMessagelist);
                    _actionResult.MenuId = this.MenuId;
                    if (tabctrlStatus.ActiveTab.Index == 0)
                    {
                        _actionResult.ActionCode = sendDoorNum == (int)COMMAND_DOOR.CMD_ALL_CLOSE ? "Cmn_Lock" : "Cmn_Unlock";
                    }
                    else
                    {
                        // Relay set and clear carry the same command code, so on the relay tab
                        // both produce the same action code here.
                        _actionResult.ActionCode = sendDoorNum == (int)COMMAND_DOOR.CMD_ALL_CLOSE ? "Cmn_InActivation" : "Cmn_Activation";
                    }
                    Logger.WriteLog(_actionResult);

                }
                catch (Exception exc)
                {
                    // As in the grid handler, this resumes polling on the suspended sites only
                    // when the failure happened outside the per-item try.
                    foreach (int item in SysVariable.arrSuspendSite)
                    {
                        SysVariable.ServerConnectionManager.GetConnection(item).LoopPollingResume();
                    }
                    Func.WriteWinEvtlog(exc, "OutStatusForm.ActionContextTool");
                }
                finally
                {
                    System.Windows.Forms.Application.DoEvents();
                    this.Cursor = Cursors.Default;

                    ((ToolBase)((DesignForm)this)._tbrManager.Tools[TOOL_ACTIVATE]).SharedProps.Enabled = true;
                    ((ToolBase)((DesignForm)this)._tbrManager.Tools[TOOL_INACTIVATE]).SharedProps.Enabled = true;
                }
            }
        }


        #region Result메시지처리
        private List<LocalizableStarMessage> LogMessageSetting(bool result, string devName, List<LocalizableStarMessage> msgList, string strLangCode, string strReason, string strGubun)
        {
            if (!result)
            {
                SysVariable.SendResult = (SysVariable.SendResult + 1);
                iErrCnt++;

                // The reason key is handed to the localizer together with the failure message key;
                // the success message is built without one.
                LocalizableStarMessage _message = SysVariable.Localizer.GetLocalizableMessage("Err_ControlOutPut_Failed", strReason);
                _message.AddMessagePiece("@@Value1", devName);
                _message.AddMessagePiece("@@Value2", strLangCode, true);

                msgList.Add(_message);
            }
            else
            {
                iScsCnt++;

                LocalizableStarMessage _message = SysVariable.Localizer.GetLocalizableMessage("Info_ControlOutPut_Succeed");
                _message.AddMessagePiece("@@Value1", devName);
                _message.AddMessagePiece("@@Value2", strLangCode, true);

                msgList.Add(_message);
            }

            return msgList;
        }
        #endregion

        #endregion

        /// <summary>
        /// 명령을 보낸 이후  쓰레드 대기 10 m/s 를 진행한다.
        /// </summary>
        private void SetOutputStatus()
        {
            // Runs for as long as m_nIOStatusThreadStopFlag is 1. Any other value ends the loop
            // once the current pass finishes.
            while (m_nIOStatusThreadStopFlag == 1)
            {
                try
                {
                    // The 10 ms sleep keeps the idle poll from spinning while the queue is empty.
                    Thread.Sleep(10 /*msec*/);

                    

                    // _operationCheck is cleared while one entry is processed and set again
                    // afterwards, including in the catch, so an exception does not block later
                    // entries.
                    if (m_objIOStatusQueue.Count > 0 && _operationCheck == true)
                    {
                        // The extra 30 ms wait before each dequeue means entries are applied
                        // roughly no faster than one every 40 ms.
                        Thread.Sleep(30);
                        
                        _operationCheck = false;

                        // Exactly one entry is taken per pass. An entry that is not a StatusArgs
                        // throws here and goes to the catch.
                        StatusArgs statusArguments = (StatusArgs)m_objIOStatusQueue.Dequeue();
                        DataTable dt;
                        string _deviceType = "";
                        string _deviceDoorType = "";
                        string _doorId1 = "";
                        string _doorId2 = "";
                        string _doorId3 = "";
                        string _doorId4 = "";
                        string _inOutNo = "";
                        // _loopCount numbers the returned rows so that the first four DOORID
                        // values fill _doorId1 to _doorId4 in row order.
                        int _loopCount = 0;


                        // These text boxes are written on the UI thread.
                        this.Invoke((MethodInvoker)delegate
                        {
                            textBox1.Text = Convert.ToString(statusArguments.Site);
                            textBox2.Text = Convert.ToString(statusArguments.Loop);
                            textBox3.Text = Convert.ToString(statusArguments.Device);
                        });


                        // The database reads in this method run on this worker thread; only the
                        // control updates are marshalled to the UI thread.
                        dt = new RegOutDAL().getOutputPointDeviceType(statusArguments.Site, statusArguments.Loop, statusArguments.Device);
                        _loopCount = 0;
                        // Device type, door type and door number end up holding the last row's
                        // values. Rows past the fourth add no door id. With no rows everything
                        // stays empty, so no device-type case below applies.
                        foreach (DataRow dr in dt.Rows)
                        {
                            _loopCount = _loopCount + 1;
                            _deviceType = dr["DEVICETYPE"].ToString();
                            _deviceDoorType = dr["DoorType"].ToString();
                            _inOutNo = dr["DOORNO"].ToString();

                            if (_loopCount == 1)
                            {
                                _doorId1 = dr["DOORID"].ToString();
                            }
                            if (_loopCount == 2)
                            {
                                _doorId2 = dr["DOORID"].ToString();
                            }
                            if (_loopCount == 3)
                            {
                                _doorId3 = dr["DOORID"].ToString();
                            }
                            if (_loopCount == 4)
                            {
                                _doorId4 = dr["DOORID"].ToString();
                            }

                        }

                        // For the four listed device types, input bits are flipped wherever the
                        // device's signal-type string has "1" at that position. Every other device
                        // type passes the input through unchanged.
                        switch (_deviceType)
                        {
                            case "CN4":
                            case "CN5":
                            case "CN3":
                            case "CN6":

                                string _signalType = _inputSignalTypeDAL.getDeviceInputSignalType(statusArguments.Site, statusArguments.Loop, statusArguments.Device);
                                StringBuilder _inputdataReverse = new StringBuilder(statusArguments.Input);
                                // For example, signal type "0101" with input "1100": position 1
                                // has type "1" and input "1", so it becomes "0". Position 3 has
                                // type "1" and input "0", so it becomes "1". The result is "1001".
                                // Input positions beyond the signal-type string's length are not
                                // examined.
                                for (int i = 0; i < _signalType.Length; i++)
                                {
                                    //이산이면 레벨이면
                                    if (Func.GetSubstring(_signalType, i, 1) == "1")
                                    {
                                        if (Func.GetSubstring(statusArguments.Input, i, 1) == "0")
                                        {
                                            // The length check skips replacement when the position
                                            // is past the end of the input string.
                                            if (_inputdataReverse.Length > i)
                                            {
                                                _inputdataReverse.Replace("0", "1", i, 1);
                                            }
                                        }
                                        else
                                        {
                                            // This Replace changes the one character at i only if
                                            // it is "1", so any other character there is left
                                            // unchanged.
                                            if (_inputdataReverse.Length > i)
                                            {
                                                _inputdataReverse.Replace("1", "0", i, 1);
                                            }
                                        }
                                    }
                                }
                                // The adjusted string replaces the input for all three view
                                // updates below.
                                statusArguments.Input = _inputdataReverse.ToString();
                                break;

                            default:
                                break;
                        }

                        // Invoke blocks this worker until the UI thread has updated and refreshed
                        // the door, relay and input views from the same status, in that order.
                        this.Invoke((MethodInvoker)delegate
                        {
                            SetImageUpdateChkRtn(gridDoor, lvDoor, statusArguments.Site, statusArguments.Loop, statusArguments.Device, statusArguments.Input, statusArguments.Output, _deviceType, _deviceDoorType, _inOutNo, _doorId1, _doorId2, _doorId3, _doorId4);
                            gridDoor.Refresh();
                            SetImageUpdateOutputRtn(gridRelay, lvRelay, statusArguments.Site, statusArguments.Loop, statusArguments.Device, statusArguments.Input, statusArguments.Output, _deviceType, _deviceDoorType, _inOutNo, _doorId1, _doorId2, _doorId3, _doorId4);
                            gridRelay.Refresh();
                            SetImageUpdateInputRtn(gridInput, lvInput, statusArguments.Site, statusArguments.Loop, statusArguments.Device, statusArguments.Input, statusArguments.Output, _deviceType, _deviceDoorType, _inOutNo, _doorId1, _doorId2, _doorId3, _doorId4);
                            gridInput.Refresh();
                        });

                        // Reopens the gate so the next queued entry can be taken on a later pass.
                        _operationCheck = true;
                    }
                }
                catch (Exception exc)
                {
                    // Exceptions are written to the event log and the gate is reopened, so the
                    // loop keeps running and the next entry can still be applied.
                    Func.WriteWinEvtlog(exc, "OutStatusForm.SetOutputStatus");
                    _operationCheck = true;
                }
            }
        }
    }

}
