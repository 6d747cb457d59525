/*
 * Handles the plan canvas context menus and live I/O status for the integrated monitoring form.
 * Right-clicking an output or door icon sends an output-point command to that item's site server,
 * and the camera menu opens or refocuses a live-view window. The two command handlers share one
 * pattern: when SysVariable.gPollingStop is set they suspend loop polling on every connected
 * server, send the command only if that worked, write an ActionResult log, and then resume every
 * site they suspended, including when an exception occurs. Status changes from the server
 * connection manager are posted to the UI thread. There, SetOutputStatus looks up the device's
 * door rows, flips inverted input bits and passes the bit strings on, so the door icons get their
 * lock and open state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;


using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Forms;
using Jalrevio.Forms.Plan;

using Jalrevio.Device.Server;
using Jalrevio.Localization;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Enterprise.Action;


namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    public sealed partial class IntegratedMonitoringForm : BaseChildForm
    {
        //부 출력요청 - (수동)
        private void ctmPlanItem_Out_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Ids of the sites whose polling this handler suspended. It is declared outside the
            // try so the catch block can still resume those sites if anything throws.
            ArrayList arrPolling = new ArrayList();
            try
            {
                Cursor = Cursors.WaitCursor;

                int iCommand = 0;
                string strStatus = "0";
                // The clicked item's position picks the status: position 0 sends "0" and position
                // 1 sends "1". Both set iCommand to 99, so the logged action code is
                // "Cmn_Activation". Any other position leaves iCommand at 0 and the status at "0",
                // which logs "Cmn_InActivation".
                switch ((sender as ContextMenuStrip).Items.IndexOf(e.ClickedItem))
                {
                    case 0:
                        iCommand = 99;
                        strStatus = "0";
                        break;
                    case 1:
                        iCommand = 99;
                        strStatus = "1";
                        break;
                }

                // Returning here, before any suspend, means an empty selection never pauses
                // polling; the finally block still restores the cursor.
                if (_planCanvas.SelectedItems.Count == 0)
                    return;

                // Only the first selected item is used, even when several are selected, because
                // the loop breaks after one pass.
                OutputItem item = null;
                foreach (ItemBase selectedItem in _planCanvas.SelectedItems)
                {
                    item = selectedItem as OutputItem;
                    break;
                }

                string itemName = e.ClickedItem.Name;

                string strDoorIndex = "";
                // Output commands always send connector number "99", whereas the door handler
                // derives its connector number from iCommand.
                string connectorNumber = "99";
                string strDevice_Type = "";
                List<LocalizableStarMessage> logs = new List<LocalizableStarMessage>();

                iErrCnt = 0;
                iScsCnt = 0;

                //Polling 중단 환경변수 체크
                PollingDM polling = new PollingDM();
                // Succeed starts as true so that, when gPollingStop is off and no suspend is
                // attempted, the command branch below is taken.
                polling.Succeed = true;
                bool IsPollingError = false;
                if (SysVariable.gPollingStop)
                {
                    // Suspension stops at the first connected site whose LoopPollingSuspend fails.
                    // Sites suspended before it stay in arrPolling and are resumed later. The
                    // Contains check keeps a site id from being added twice.
                    foreach (Jalrevio.Device.Server.Connection islconnerctor in SysVariable.ServerConnectionManager.Connections)
                    {
                        Connection conn = SysVariable.ServerConnectionManager.GetConnection(islconnerctor.Id);
                        if (conn.IsConnect)
                        {
                            polling = conn.LoopPollingSuspend();
                            if (polling.Succeed == false)
                                break;

                            if (!arrPolling.Contains(islconnerctor.Id))
                                arrPolling.Add(islconnerctor.Id);
                        }
                        else
                        {
                            // A site that is not connected is not suspended. Its id, name and
                            // reason are written onto the current polling object without changing
                            // Succeed. This only matters if no site ends up suspended, in which
                            // case this reason feeds the failure log.
                            polling.SiteID = islconnerctor.Id;
                            polling.SiteName = islconnerctor.Name;
                            polling.Reason = "Reason_SiteNotConnection";
                        }
                    }
                }
                #region -> 장치제어 or 출력주기 설정
                // The command is sent only when every suspend attempted succeeded and, when
                // gPollingStop is on, at least one site was suspended.
                if (polling.Succeed && (!SysVariable.gPollingStop || arrPolling.Count > 0)) //첫 커멘드 실행전 Polling 모두 중단
                {
                    string StrParaActionCode = "Cmn_Output";

                    ResponseData resultData = null;

                    try
                    {
                        // The connection is looked up by the item's own site, so the command goes
                        // to that one server even though polling may have been paused on all of
                        // them.
                        Connection conn = SysVariable.ServerConnectionManager.GetConnection(item.SiteId);

                        if ((conn != null) && conn.IsConnect)
                        {
                            strDoorIndex = "";
                            // The item index is sent as at least two digits: 5 becomes "05" and 12
                            // stays "12".
                            strDoorIndex = string.Format("{0:00}", item.ItemIndex);

                            // The device type comes from DoorInfo for the item's site, loop and
                            // controller. It is passed to the server together with the index,
                            // status and connector number.
                            strDevice_Type = new DoorInfo().getDeviceType(item.SiteId, item.LoopId, item.ControllerId);
                            resultData = conn.SendOutputPointOperation(strDevice_Type, item.LoopId, item.ControllerId, strDoorIndex, strStatus, connectorNumber);

                            // Both branches pass the server's reason into the log. They differ
                            // only in whether the success flag comes from the response or is
                            // forced to false.
                            if (resultData.Succeed)
                            {
                                logs = LogMessageSetting(resultData.Succeed, Convert.ToString(item.Text), logs, StrParaActionCode, resultData.Reason, "");
                            }
                            else
                            {
                                logs = LogMessageSetting(false, Convert.ToString(item.Text), logs, StrParaActionCode, resultData.Reason, "");
                            }
                        }
                        else
                        {
                            // A missing or disconnected site still produces a failed log entry,
                            // with "Reason_SiteNotConnection" as the reason.
                            logs = LogMessageSetting(false, Convert.ToString(item.Text), logs, StrParaActionCode, "Reason_SiteNotConnection", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception while sending is only written to the event log. The action
                        // result below is still logged with whatever entries were gathered before
                        // the exception.
                        Func.WriteWinEvtlog(ex, "OutStatusForm.ActionContextTool");
                    }
                    #region -> 액션 결과
                    // Each action writes one ActionResult carrying the collected messages, the
                    // form's MenuId, and an action code chosen from iCommand.
                    ActionResult actionResult = new ActionResult("NoAction");
                    actionResult.CopyLogMessage(logs);
                    actionResult.MenuId = MenuId;
                    actionResult.ActionCode = (iCommand == 0) ? "Cmn_InActivation" : "Cmn_Activation";
                    Logger.WriteLog(actionResult);
                    #endregion
                }
                else
                {
                    // Runs when a suspend failed, or when gPollingStop is on but no site was
                    // suspended. It logs one "Err_Action_Failed" message built from the polling
                    // reason, with @@Value replaced by the site name, and sets the flag for the
                    // message box shown after polling resumes.
                    IsPollingError = true;
                    ActionResult actionResult = new ActionResult("NoAction");
                    List<LocalizableStarMessage> logs1 = new List<LocalizableStarMessage>();
                    LocalizableStarMessage log = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", polling.Reason);
                    log.AddMessagePiece("@@Value", polling.SiteName);
                    logs1.Add(log);
                    actionResult.CopyLogMessage(logs1);
                    actionResult.MenuId = MenuId;
                    actionResult.ActionCode = (iCommand == 0) ? "Cmn_InActivation" : "Cmn_Activation";
                    Logger.WriteLog(actionResult);
                }
                // Every site suspended above is resumed whether the command succeeded, failed or
                // was never sent, so polling is not left paused when the handler finishes
                // normally.
                foreach (int islconnector in arrPolling)
                {
                    SysVariable.ServerConnectionManager.GetConnection(islconnector).LoopPollingResume();
                }
                #endregion

                if (IsPollingError)
                {
                    // The message text comes from Func.GetActionResultString applied to the
                    // polling result's Succeed and Status. It is shown only after the resume loop,
                    // so the modal box does not keep polling paused.
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(Func.GetActionResultString(polling.Succeed, polling.Status)));
                }
            }
            catch (Exception ex)
            {
                // On an unexpected exception the suspended sites are resumed here before the error
                // is logged, because the normal resume loop may not have been reached.
                foreach (int isiteindex in arrPolling)
                {
                    SysVariable.ServerConnectionManager.GetConnection(isiteindex).LoopPollingResume();
                }
                Func.WriteWinEvtlog(ex, "OutStatusForm.ActionContextTool");
            }
            finally
            {
                // DoEvents lets pending window messages run before the cursor returns to the
                // default.
                System.Windows.Forms.Application.DoEvents();
                Cursor = Cursors.Default;
            }
        }

        //부 출력요청 - (카메라녹화)
        private void ctmPlanItem_Camera_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Only the first menu position opens a view; the second position does nothing.
                switch ((sender as ContextMenuStrip).Items.IndexOf(e.ClickedItem))
                {
                    case 0:

                        // The selection is cast to List<ItemBase> and its first entry is taken
                        // directly, so SelectedItems must be that list type here.
                        CameraItem item = ((List<ItemBase>)_planCanvas.SelectedItems)[0] as CameraItem;
                        // An item whose DVR device index has no connection entry is ignored
                        // without a message, while a known but disconnected DVR shows a warning.
                        if (!SysVariable.DVRConnectionManager._Connections.ContainsKey(item.DeviceIndex))
                            return;
                        if (!SysVariable.DVRConnectionManager._Connections[item.DeviceIndex].IsConnect)
                        {
                            StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_NotConnection_CameraDVR"));
                            return;
                        }
                        // An open live view for the same camera is found by form name and the key
                        // "DeviceIndex|ItemIndex", for example "3|7" for device 3, item 7.
                        // Clicking again restores and raises that window instead of opening a
                        // second one.
                        Form frm_cctv = Func.FindModalessForm(this.OwnedForms, "TestLiveView", item.DeviceIndex.ToString() + "|" + item.ItemIndex.ToString());
                        if (frm_cctv != null)
                        {
                            frm_cctv.WindowState = FormWindowState.Normal;
                            frm_cctv.BringToFront();
                        }
                        else
                        {
                            TestLiveView frm = new TestLiveView(item.DeviceIndex, item.ItemIndex);
                            // The camera's own icon, or the stock camera bitmap when it has none,
                            // goes through a 16x16 ImageList so the form icon is built at that
                            // size. The list is disposed once the icon exists.
                            ImageList il = new ImageList();
                            il.ImageSize = new Size(16, 16);
                            if (item.cameraIcon != null)
                                il.Images.Add(item.cameraIcon);
                            else
                                il.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));
                            frm.Icon = SysResource.GetIconFromBitmap(il.Images[0] as Bitmap);
                            il.Dispose();
                            frm.Text = item.Text;
                            // Tag must hold the same key used in the lookup above, or later clicks
                            // will not find this window.
                            frm.Tag = item.DeviceIndex + "|" + item.ItemIndex.ToString();
                            // Show(this) makes this form the window's owner, which is what puts it
                            // in OwnedForms for the lookup above.
                            frm.Show(this);
                        }
                        break;
                    case 1:
                        break;
                }

                string itemName = e.ClickedItem.Name;
            }
            catch (Exception ex)
            {
                Func.WriteWinEvtlog(ex, "OutStatusForm.ActionContextTool");
            }
            finally
            {
                System.Windows.Forms.Application.DoEvents();
                Cursor = Cursors.Default;
            }
        }

        //부 출력요청 - (문열림)
        private void ctmPlanItem_Door_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Follows the same suspend, send, log and resume sequence as the output handler; only
            // the door index, connector number and action code are worked out differently.
            ArrayList arrPolling = new ArrayList();
            try
            {
                Cursor = Cursors.WaitCursor;

                int iCommand = 0;
                string strStatus = "0";
                // Position 0 sends status "0" and position 1 sends "1". Both set iCommand to 99,
                // which later becomes the connector number.
                switch ((sender as ContextMenuStrip).Items.IndexOf(e.ClickedItem))
                {
                    case 0:
                        iCommand = 99;
                        strStatus = "0";
                        break;
                    case 1:
                        iCommand = 99;
                        strStatus = "1";
                        break;
                }

                if (_planCanvas.SelectedItems.Count == 0)
                    return;

                // Only the first selected item is acted on.
                DoorItem item = null;
                foreach (ItemBase selectedItem in _planCanvas.SelectedItems)
                {
                    item = selectedItem as DoorItem;
                    break;
                }

                string itemName = e.ClickedItem.Name;

                DataTable dt;
                string strDoorType = "", strDoorIndex = "";
                string strDoorNo = "";
                string connectorNumber = "";
                string strDevice_Type = "";
                List<LocalizableStarMessage> logs = new List<LocalizableStarMessage>();

                iErrCnt = 0;
                iScsCnt = 0;

                //Polling 중단 환경변수 체크
                PollingDM polling = new PollingDM();
                polling.Succeed = true;
                bool IsPollingError = false;
                if (SysVariable.gPollingStop)
                {
                    foreach (Jalrevio.Device.Server.Connection islconnerctor in SysVariable.ServerConnectionManager.Connections)
                    {
                        Connection conn = SysVariable.ServerConnectionManager.GetConnection(islconnerctor.Id);
                        if (conn.IsConnect)
                        {
                            polling = conn.LoopPollingSuspend();
                            if (polling.Succeed == false)
                                break;

                            if (!arrPolling.Contains(islconnerctor.Id))
                                arrPolling.Add(islconnerctor.Id);
                        }
                        else
                        {
                            polling.SiteID = islconnerctor.Id;
                            polling.SiteName = islconnerctor.Name;
                            polling.Reason = "Reason_SiteNotConnection";
                        }
                    }
                }
                #region -> 장치제어 or 출력주기 설정
                if (polling.Succeed && (!SysVariable.gPollingStop || arrPolling.Count > 0)) //첫 커멘드 실행전 Polling 모두 중단
                {
                    string StrParaActionCode = "Cmn_Output";

                    ResponseData resultData = null;

                    try
                    {
                        Connection conn = SysVariable.ServerConnectionManager.GetConnection(item.SiteId);

                        if ((conn != null) && conn.IsConnect)
                        {
                            strDoorType = "";
                            strDoorIndex = "";
                            strDoorNo = "";
                            connectorNumber = "";

                            // If DoorInfo returns several rows, the last row's door type, door
                            // number and device type are used. With no rows all three stay empty,
                            // which leaves the door index empty.
                            dt = new DoorInfo().getOutputPointDoorInfo(Convert.ToInt32(Convert.ToString(item.ItemIndex)));
                            foreach (DataRow dr in dt.Rows)
                            {
                                strDoorType = dr["DoorType"].ToString();
                                strDoorNo = dr["DOORNO"].ToString();
                                strDevice_Type = dr["DEVICETYPE"].ToString();
                            }
                            // Door type and door number pick the index sent to the server. Type 1
                            // uses "1". Type 2 maps doors 1 and 2 to "1" and "3". Type 3 maps
                            // doors 1, 2 and 3 to "1", "8" and "10". Type 4 maps doors 1 to 4 to
                            // "1", "3", "8" and "10". These match the input positions
                            // SetImageUpdateChkRtn reads for each door's state. A door number
                            // outside these lists leaves the index empty.
                            if (strDoorType == "1")
                            {
                                strDoorIndex = "1";
                            }
                            else if (strDoorType == "2")
                            {
                                if (strDoorNo == "1")
                                {
                                    strDoorIndex = "1";
                                }
                                if (strDoorNo == "2")
                                {
                                    strDoorIndex = "3";
                                }
                            }
                            else if (strDoorType == "3")
                            {
                                if (strDoorNo == "1")
                                {
                                    strDoorIndex = "1";
                                }
                                if (strDoorNo == "2")
                                {
                                    strDoorIndex = "8";
                                }
                                if (strDoorNo == "3")
                                {
                                    strDoorIndex = "10";
                                }
                            }
                            else if (strDoorType == "4")
                            {
                                if (strDoorNo == "1")
                                {
                                    strDoorIndex = "1";
                                }
                                if (strDoorNo == "2")
                                {
                                    strDoorIndex = "3";
                                }
                                if (strDoorNo == "3")
                                {
                                    strDoorIndex = "8";
                                }
                                if (strDoorNo == "4")
                                {
                                    strDoorIndex = "10";
                                }
                            }

                            // For device types "C34" and "C51" a short index gets a leading zero,
                            // so door 2 of type 3 is sent as "08" while "10" is unchanged, and an
                            // empty index becomes "0". Other device types send the index as it is.
                            if ((strDevice_Type == "C34") || (strDevice_Type == "C51"))
                            {
                                if (strDoorIndex.Length != 2)
                                {
                                    strDoorIndex = "0" + strDoorIndex;
                                }
                            }

                            // The connector number is iCommand as two digits: 99 gives "99" and 0
                            // gives "00".
                            connectorNumber = Convert.ToString(iCommand).PadLeft(2, '0');
                            resultData = conn.SendOutputPointOperation(strDevice_Type, item.LoopId, item.ControllerId, strDoorIndex, strStatus, connectorNumber);

                            if (resultData.Succeed)
                            {
                                logs = LogMessageSetting(resultData.Succeed, Convert.ToString(item.Text), logs, StrParaActionCode, resultData.Reason, "");
                            }
                            else
                            {
                                logs = LogMessageSetting(false, Convert.ToString(item.Text), logs, StrParaActionCode, resultData.Reason, "");
                            }
                        }
                        else
                        {
                            logs = LogMessageSetting(false, Convert.ToString(item.Text), logs, StrParaActionCode, "Reason_SiteNotConnection", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        Func.WriteWinEvtlog(ex, "OutStatusForm.ActionContextTool");
                    }
                    #region -> 액션 결과
                    ActionResult actionResult = new ActionResult("NoAction");
                    actionResult.CopyLogMessage(logs);
                    actionResult.MenuId = MenuId;
                    // The action code follows the status rather than iCommand: "0" is logged as
                    // "Cmn_Lock" and anything else as "Cmn_Unlock".
                    actionResult.ActionCode = (strStatus == "0") ? "Cmn_Lock" : "Cmn_Unlock";
                    Logger.WriteLog(actionResult);
                    #endregion
                }
                else
                {
                    IsPollingError = true;
                    ActionResult actionResult = new ActionResult("NoAction");
                    List<LocalizableStarMessage> logs1 = new List<LocalizableStarMessage>();
                    LocalizableStarMessage log = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", polling.Reason);
                    log.AddMessagePiece("@@Value", polling.SiteName);
                    logs1.Add(log);
                    actionResult.CopyLogMessage(logs1);
                    actionResult.MenuId = MenuId;
                    actionResult.ActionCode = (strStatus == "0") ? "Cmn_Lock" : "Cmn_Unlock";
                    Logger.WriteLog(actionResult);
                }
                // Resumes every site suspended above on each path that reaches this point.
                foreach (int islconnector in arrPolling)
                {
                    SysVariable.ServerConnectionManager.GetConnection(islconnector).LoopPollingResume();
                }
                #endregion

                if (IsPollingError)
                {
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(Func.GetActionResultString(polling.Succeed, polling.Status)));
                }
            }
            catch (Exception ex)
            {
                // Resumes the suspended sites when an exception escapes before the normal resume
                // loop has run.
                foreach (int isiteindex in arrPolling)
                {
                    SysVariable.ServerConnectionManager.GetConnection(isiteindex).LoopPollingResume();
                }
                Func.WriteWinEvtlog(ex, "OutStatusForm.ActionContextTool");
            }
            finally
            {
                System.Windows.Forms.Application.DoEvents();
                Cursor = Cursors.Default;
            }
        }

        private void _planCanvas_ZoneRequested(object sender, ZoneRequestEventArgs e)
        {
        }

        /// <summary>
        /// Runs on whichever thread raises the server event. The handle check drops events that
        /// arrive before the window handle exists, because BeginInvoke needs a handle.
        /// </summary>
        private void ServerConnectionManager_IOStatusChanged(IOEventArgs e)
        {
            // Status events are posted to the UI thread in the order they arrive, so the plan
            // items are only touched from that thread and the thread raising the event is not held up.
            if (IsHandleCreated)
                BeginInvoke(new WaitCallback(SetOutputStatus), new StatusArgs(e.Site, e.Loop, e.Device, e.Status, e.Input, e.Output));
        }

        /// <summary>
        /// Runs on the UI thread with the StatusArgs posted by
        /// ServerConnectionManager_IOStatusChanged. It reads the device's door rows, adjusts the
        /// input bits for the device's signal types, and passes the bit strings and door data to
        /// the icon update routines.
        /// </summary>
        private void SetOutputStatus(object state)
        {
            StatusArgs args = (StatusArgs)state;

            DataTable dt;
            string strDeviceType = "", strDoorType = "", strDoorNo = "";
            string strDoorIndex_1 = "", strDoorIndex_2 = "", strDoorIndex_3 = "", strDoorIndex_4 = "";
            int iCnt = 0;

            // Device type, door type and door number come from the last row returned. The DOORID
            // values of rows 1 to 4 fill the four door id slots in order; rows past the fourth add
            // no id, and missing rows leave slots empty.
            dt = new DoorInfo().getOutputPointDeviceType(args.Site, args.Loop, args.Device);
            iCnt = 0;
            foreach (DataRow dr in dt.Rows)
            {
                iCnt++;
                strDeviceType = dr["DEVICETYPE"].ToString();
                strDoorType = dr["DoorType"].ToString();
                strDoorNo = dr["DOORNO"].ToString();
                if (iCnt == 1) strDoorIndex_1 = dr["DOORID"].ToString();
                if (iCnt == 2) strDoorIndex_2 = dr["DOORID"].ToString();
                if (iCnt == 3) strDoorIndex_3 = dr["DOORID"].ToString();
                if (iCnt == 4) strDoorIndex_4 = dr["DOORID"].ToString();
            }

            // For "CN4", "CN5", "CN3" and "CN6" the signal-type string marks which inputs to flip:
            // wherever it has "1", an input "0" becomes "1" and an input "1" becomes "0". For
            // example, input "0101" with signal type "1100" gives "1001". Other device types keep
            // the input as received.
            switch (strDeviceType)
            {
                case "CN4":
                case "CN5":
                case "CN3":
                case "CN6":
                    {
                        string strOdd_Even = _inputSignalTypeDAL.getDeviceInputSignalType(args.Site, args.Loop, args.Device);
                        StringBuilder sb = new StringBuilder(args.Input);
                        for (int index = 0; index < strOdd_Even.Length; index++)
                        {
                            if (Func.GetSubstring(strOdd_Even, index, 1) == "1")
                            {
                                if (Func.GetSubstring(args.Input, index, 1) == "0")
                                {
                                    // The length check keeps Replace from being called past the end
                                    // of the input string.
                                    if (index < sb.Length)
                                        sb.Replace("0", "1", index, 1);
                                }
                                else
                                {
                                    if (index < sb.Length)
                                        sb.Replace("1", "0", index, 1);
                                }
                            }
                        }
                        // The flipped string replaces args.Input, so all three routines below see
                        // the adjusted input.
                        args.Input = sb.ToString();
                        break;
                    }
                default: break;
            }
            Console.WriteLine("DOORNO :" + strDoorNo);

            // All three routines get the same site, loop, device, bit strings and door data.
            // SetImageUpdateChkRtn, called first, sets the door icon states.
            SetImageUpdateChkRtn(_planCanvas, args.Site, args.Loop, args.Device, args.Input, args.Output, strDeviceType, strDoorType, strDoorNo, strDoorIndex_1, strDoorIndex_2, strDoorIndex_3, strDoorIndex_4);
            SetImageUpdateOutputRtn(_planCanvas, args.Site, args.Loop, args.Device, args.Input, args.Output, strDeviceType, strDoorType, strDoorNo, strDoorIndex_1, strDoorIndex_2, strDoorIndex_3, strDoorIndex_4);
            SetImageUpdateInputRtn(_planCanvas, args.Site, args.Loop, args.Device, args.Input, args.Output, strDeviceType, strDoorType, strDoorNo, strDoorIndex_1, strDoorIndex_2, strDoorIndex_3, strDoorIndex_4);
        }
        
        //  DOOR OPEN 상태 아이콘 조회 (Door / Request Exit / Lock Input / Door Lock Output)
        private void SetImageUpdateChkRtn(PlanCanvas planCanvas, int intSite, int intLoop, int intDevice
                , string Input_data, string Output_data, string Device_Type, string DoorType, string DOORNO
                , string DOORID, string DOORID_2, string DOORID_3, string DOORID_4)
        {

            // Each door slot holds one input character and one output character. Slots the door
            // type does not use stay empty and therefore never produce a state.
            string strDoor = "", strDoor_2 = "", strDoor_3 = "", strDoor_4 = "";
            string strOut = "", strOut_2 = "", strOut_3 = "", strOut_4 = "";
            // For "C34" and "C51" the door type picks the bit positions. Type 4 reads inputs 1, 3,
            // 8 and 10 with outputs 0, 2, 7 and 9. Type 3 reads inputs 1, 8 and 10 with outputs 0,
            // 7 and 9. Type 2 reads inputs 1 and 3 with outputs 0 and 2. Each door's output bit
            // sits one position before its input bit. An unknown door type leaves every slot
            // empty.
            if (Device_Type == "C34" || Device_Type == "C51")
            {
                if (DoorType == "1")
                {
                    // Door type 1 has door 1 alone, at the bits door 1 has in the other types.
                    strDoor = Func.GetSubstring(Input_data, 1, 1);
                    strOut = Func.GetSubstring(Output_data, 0, 1);
                }
                if (DoorType == "2")
                {
                    strDoor = Func.GetSubstring(Input_data, 1, 1);
                    strDoor_2 = Func.GetSubstring(Input_data, 3, 1);
                    strOut = Func.GetSubstring(Output_data, 0, 1);
                    strOut_2 = Func.GetSubstring(Output_data, 2, 1);
                }
                if (DoorType == "3")
                {
                    strDoor = Func.GetSubstring(Input_data, 1, 1);
                    strDoor_2 = Func.GetSubstring(Input_data, 8, 1);
                    strDoor_3 = Func.GetSubstring(Input_data, 10, 1);
                    strOut = Func.GetSubstring(Output_data, 0, 1);
                    strOut_2 = Func.GetSubstring(Output_data, 7, 1);
                    strOut_3 = Func.GetSubstring(Output_data, 9, 1);
                }
                if (DoorType == "4")
                {
                    strDoor = Func.GetSubstring(Input_data, 1, 1);
                    strDoor_2 = Func.GetSubstring(Input_data, 3, 1);
                    strDoor_3 = Func.GetSubstring(Input_data, 8, 1);
                    strDoor_4 = Func.GetSubstring(Input_data, 10, 1);
                    strOut = Func.GetSubstring(Output_data, 0, 1);
                    strOut_2 = Func.GetSubstring(Output_data, 2, 1);
                    strOut_3 = Func.GetSubstring(Output_data, 7, 1);
                    strOut_4 = Func.GetSubstring(Output_data, 9, 1);
                }
            }
            else
            {
                // Other device types have a single door at input bit 1 and output bit 0, and an
                // input value of "2" is treated like "1".
                strDoor = Func.GetSubstring(Input_data, 1, 1);
                if (strDoor == "2")
                { strDoor = "1"; }

                strOut = Func.GetSubstring(Output_data, 0, 1);
            }

            // Nothing is updated unless at least one door id was found for this device.
            if (DOORID.Length > 0 || DOORID_2.Length > 0 || DOORID_3.Length > 0 || DOORID_4.Length > 0)
            {
                //부 아이콘 SET
                DoorItem item = null;

                // Every canvas item is scanned in ReverseValues order. Only items whose runtime
                // type name is exactly Jalrevio.Forms.Plan.DoorItem are considered, so subclasses
                // of DoorItem are skipped.
                foreach (ItemBase currItem in planCanvas.Items.ReverseValues)
                {
                    if (currItem.GetType().ToString() == "Jalrevio.Forms.Plan.DoorItem")
                    {
                        item = currItem as DoorItem;

                        // Site, loop and controller are compared as strings against the event's
                        // numbers. A matching item whose index equals DOORID takes its state from
                        // the first slot's bits.
                        if (item.SiteId.ToString() == intSite.ToString())
                        {
                            if (item.LoopId.ToString() == intLoop.ToString())
                            {
                                if (item.ControllerId.ToString() == intDevice.ToString())
                                {
                                    if (item.ItemIndex.ToString() == DOORID)
                                    {
                                        // Output and input characters map to states: output "0"
                                        // with input "1" gives LockClose, "0" with "0" gives
                                        // LockOpen, "1" with "1" gives UnlockClose, and "1" with
                                        // "0" gives UnlockOpen. Any other pair, such as an empty
                                        // slot, leaves the state unchanged.
                                        if (strOut == "0" && strDoor == "1")
                                        { item.State = DoorState.LockClose; }

                                        if (strOut == "0" && strDoor == "0")
                                        { item.State = DoorState.LockOpen; }

                                        if (strOut == "1" && strDoor == "1")
                                        { item.State = DoorState.UnlockClose; }

                                        if (strOut == "1" && strDoor == "0")
                                        { item.State = DoorState.UnlockOpen; }


                                        // Pauses for 25 ms after each door icon
                                        // that matches.
                                        System.Threading.Thread.Sleep(25);
                                    }
                                }
                            }
                        }
                        // The same test is repeated for DOORID_2, DOORID_3 and DOORID_4, each with
                        // its own bit pair, so one event can update up to four door icons on the
                        // same controller.
                        if (item.SiteId.ToString() == intSite.ToString())
                        {
                            if (item.LoopId.ToString() == intLoop.ToString())
                            {
                                if (item.ControllerId.ToString() == intDevice.ToString())
                                {
                                    if (item.ItemIndex.ToString() == DOORID_2)
                                    {
                                        if (strOut_2 == "0" && strDoor_2 == "1")
                                        { item.State = DoorState.LockClose; }

                                        if (strOut_2 == "0" && strDoor_2 == "0")
                                        { item.State = DoorState.LockOpen; }

                                        if (strOut_2 == "1" && strDoor_2 == "1")
                                        { item.State = DoorState.UnlockClose; }

                                        if (strOut_2 == "1" && strDoor_2 == "0")
                                        { item.State = DoorState.UnlockOpen; }


                                        System.Threading.Thread.Sleep(25);
                                    }
                                }
                            }
                        }
                        // Third slot, using strOut_3 and strDoor_3.
                        if (item.SiteId.ToString() == intSite.ToString())
                        {
                            if (item.LoopId.ToString() == intLoop.ToString())
                            {
                                if (item.ControllerId.ToString() == intDevice.ToString())
                                {
                                    if (item.ItemIndex.ToString() == DOORID_3)
                                    {
                                        if (strOut_3 == "0" && strDoor_3 == "1")
                                        { item.State = DoorState.LockClose; }

                                        if (strOut_3 == "0" && strDoor_3 == "0")
                                        { item.State = DoorState.LockOpen; }

                                        if (strOut_3 == "1" && strDoor_3 == "1")
                                        { item.State = DoorState.UnlockClose; }

                                        if (strOut_3 == "1" && strDoor_3 == "0")
                                        { item.State = DoorState.UnlockOpen; }


                                        System.Threading.Thread.Sleep(25);
                                    }
                                }
                            }
                        }
                        // Fourth slot, using strOut_4 and strDoor_4.
                        if (item.SiteId.ToString() == intSite.ToString())
                        {
                            if (item.LoopId.ToString() == intLoop.ToString())
                            {
                                if (item.ControllerId.ToString() == intDevice.ToString())
                                {
                                    if (item.ItemIndex.ToString() == DOORID_4)
                                    {
                                        if (strOut_4 == "0" && strDoor_4 == "1")
                                        { item.State = DoorState.LockClose; }

                                        if (strOut_4 == "0" && strDoor_4 == "0")
                                        { item.State = DoorState.LockOpen; }

                                        if (strOut_4 == "1" && strDoor_4 == "1")
                                        { item.State = DoorState.UnlockClose; }

                                        if (strOut_4 == "1" && strDoor_4 == "0")
                                        { item.State = DoorState.UnlockOpen; }


                                        // Like the other pauses, this sleep runs on the UI thread,
                                        // because SetOutputStatus is invoked there, so the window
                                        // processes no messages while it lasts.
                                        System.Threading.Thread.Sleep(25);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
