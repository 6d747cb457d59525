/*
 * Handles the device side of the time-schedule form: choosing a device from a tree, pulling its
 * time schedules and holiday groups over the site's server connection, and keeping the weekday and
 * holiday combos, the hidden grids and the chart preview in step. FillDeviceTree builds the tree
 * and stores a DeviceCommDM in every node's Tag. treeDevice_MouseDown copies the clicked node's
 * IDs into the shared deviceCommDM field, and ReceiveTimeScheduleData reads that field for every
 * request it sends. Each receive outcome goes through LogMessageSettingRcv, which appends a
 * localized message to the caller's list and increments _errCnt or _sucCnt. The combo ValueChanged
 * handlers redraw one chart slot through PreviewTimeCodePerDay and mirror the choice into the
 * hidden grids, which Chart_SizeChanged replays after a resize.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTree;
using UsClient;
using Jalrevio;
using Jalrevio.Data;
using Jalrevio.Localization;
using Jalrevio.Device;
using Jalrevio.Device.Server;
using Jalrevio.Forms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Enterprise.Common.Popup;

//인터그라피스
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

//스타워치 공용 Controls

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	/// <summary>
	/// SetTimeScheduleForm에 대한 요약 설명입니다.
	/// </summary>
	public partial class SetTimeScheduleForm : BaseChildAuthActionExplorableForm
	{
        
        /// <summary>
        /// Reads the selected device's time schedules and then its ten holiday groups, collecting
        /// every returned field into one TimeScheduleDM. If at least one request succeeded, it
        /// opens TimeScheduleConfigReceiveForm with that data. Each request appends one message to
        /// msgList, so the returned list grows by DoorMax + 10 entries when no exception interrupts
        /// the loops. On a disconnected site or an exception, it returns early after adding an
        /// error message and shows no dialog.
        /// </summary>
        private List<LocalizableStarMessage> ReceiveTimeScheduleData(List<LocalizableStarMessage> msgList)
        {
            Jalrevio.Enterprise.Action.ActionResult result = null;

            ResponseData request = null;
            ResponseData resData7 = null;
            TimeScheduleDM dm = new TimeScheduleDM();
            IPacketResults resultCol = null;
            // These three are reset for each receive. _errCnt and _sucCnt, which
            // LogMessageSettingRcv increments, are not reset here and keep counting across calls.
            // isSuccess turns true on the first successful request of either loop.
            iErrCnt = 0;
            iScsCnt = 0;
            isSuccess = false;

            // Declared outside the try so the catch block can name the device in its error
            // message. It stays null if reading deviceCommDM throws first.
            string strDeviceName = null;

            try
            {
                int nSiteId = deviceCommDM.SiteID;
                int nLoopId = deviceCommDM.LoopID;
                int nDeviceId = deviceCommDM.DeviceID;
                string strDeviceType = deviceCommDM.DeviceType;
                strDeviceName = deviceCommDM.DeviceNm;

                string strData = null;
                string strData1 = null;
                int DoorMax = 0;

                int ProgressMax = 0;
                // Counts finished requests across both loops and drives the progress bar, ending
                // at DoorMax + 10.
                int m = 0;

                // This connection is used only for the connection check. Each request below asks
                // ServerConnectionManager again for the connection of deviceCommDM.SiteID.
                Jalrevio.Device.Server.Connection curConn = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Jalrevio.Functions.Func.ConvInt(nSiteId));

                if (curConn != null && curConn.IsConnect)
                {
                    // Device types C34 and C51 read MaxScheduleIndex schedule indexes, and every
                    // other type reads exactly ten. With MaxScheduleIndex at zero or less, the
                    // schedule loop does not run, but the holiday loop still does.
                    if (strDeviceType == "C34" || strDeviceType == "C51")
                    {
                        DoorMax = MaxScheduleIndex;
                    }
                    else
                    {
                        DoorMax = 10;
                    }

                    // The extra ten are the holiday-group requests of the second loop, so the bar
                    // ends full. For example, DoorMax 10 gives a maximum of 20, and m reaches 20
                    // after the last holiday request.
                    ProgressMax = (DoorMax + 10);
                    // The wait cursor stays until one of the later Cursors.Default resets: on a
                    // failed request, on a disconnect, in the catch, after the dialog, or at the
                    // method's end.
                    this.Cursor = Cursors.WaitCursor;

                    Jalrevio.Enterprise.Common.Popup.Progressing pro = new Jalrevio.Enterprise.Common.Popup.Progressing(ProgressMax, this.Text, "Cmn_RecvData");
                    pro.Show(this);

                    // Indexes start at 1. The switch turns idx into the index text sent to the
                    // device, and that text depends on the device type.
                    for (int idx = 1; idx <= DoorMax; idx++)
                    {
                        switch (idx)
                        {
                            // For device types CN3, CN4, C10, CN5 and CN6, index 10 is sent as
                            // ":", which keeps it one character long like 1 to 9. Other types send
                            // "10".
                            case 10:

                                if (strDeviceType == "CN3" || strDeviceType == "CN4" || strDeviceType == "C10"
                                    || strDeviceType == "CN5"  || strDeviceType == "CN6")
                                {
                                    strData = ":";
                                }
                                else
                                {
                                    strData = System.Convert.ToString(idx);
                                }

                                break;
                            // For indexes 1 to 9, the same five types get one digit (7 becomes
                            // "7"), and every other type gets two zero-padded digits ("07"). Both
                            // branches start from the same ToString.
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:

                                if (strDeviceType == "CN3" || strDeviceType == "CN4" || strDeviceType == "C10"
                                    || strDeviceType == "CN5" || strDeviceType == "CN6")
                                {
                                    strData = System.Convert.ToString(idx);
                                }
                                else
                                {
                                    strData = System.Convert.ToString(idx);
                                    strData = strData.PadLeft(2, '0');
                                }

                                break;
                            // Reached only for indexes above 10, which happens when DoorMax comes
                            // from MaxScheduleIndex. For example, 12 is sent as "12" for every
                            // device type.
                            default:

                                strData = System.Convert.ToString(idx);

                                break;
                        }

                        // The response's Succeed and Reason feed the log message whether or not
                        // the request worked. strData, the index text, fills the message's number
                        // slot.
                        request = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).RecvTimescheduleData(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, strData);
                        strDeviceName = deviceCommDM.DeviceNm;

                        msgList = this.LogMessageSettingRcv(request.Succeed, msgList, strData, strDeviceName, request.Reason);

                        if (request.Succeed == true)
                        {
                            isSuccess = true;

                            // A successful response with no packet results leaves dm unchanged but
                            // still sets isSuccess, so the dialog can open with empty lists.
                            if (request.ReponsePacket.PacketResults.Count > 0)
                            {
                                resultCol = request.ReponsePacket.PacketResults;

                                // Results are routed by name: HolidayNo goes into HolGrpIdArr,
                                // IndexNo into TscIdArr and TscId, and TS into TSData. Other names
                                // are ignored. Values accumulate across all indexes in the order
                                // received.
                                foreach (IPacketResult packetResult in resultCol)
                                {
                                    if (packetResult.Name.Equals("HolidayNo") == true)
                                    {
                                        dm.HolGrpIdArr.Add(packetResult.Value);
                                    }
                                    else if (packetResult.Name.Equals("IndexNo") == true)
                                    {
                                        dm.TscIdArr.Add(packetResult.Value);
                                        // TscId is overwritten by every IndexNo, so after the loop
                                        // it holds the last one parsed.
                                        dm.TscId = Jalrevio.Functions.Func.ConvInt(packetResult.Value);
                                    }
                                    else if (packetResult.Name.Equals("TS") == true)
                                    {
                                        dm.TSData.Add(packetResult.Value);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A failed index does not stop the loop, and the remaining indexes are
                            // still requested. The cursor goes back to default here, even though
                            // more requests follow.
                            this.Cursor = Cursors.Default;
                            result = new Jalrevio.Enterprise.Action.ActionResult("ERR_ACTION_FAILED");
                            result.Message.AddMessagePiece("@@Value", strDeviceName);
                        }

                        m = m + 1;
                        pro.Value = m;

                        // DoEvents lets the progress popup repaint between requests. It also lets
                        // other queued UI events run mid-loop, and each request reads deviceCommDM
                        // afresh.
                        System.Windows.Forms.Application.DoEvents();
                    }

                    // Holiday groups are requested for indexes 1 to 10 whatever the device type.
                    // They use the same index text rules as the first loop, for example ":" for
                    // index 10 on CN3.
                    for (int i = 1; i <= 10; i++)
                    {
                        switch (i)
                        {
                            case 10:
                                if (strDeviceType == "CN3" || strDeviceType == "CN4" || strDeviceType == "C10"
                                    || strDeviceType == "CN5" || strDeviceType == "CN6")
                                {
                                    strData1 = ":";
                                }
                                else
                                {
                                    strData1 = System.Convert.ToString(i);
                                }
                                break;
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                                if (strDeviceType == "CN3" || strDeviceType == "CN4" || strDeviceType == "C10"
                                    || strDeviceType == "CN5" || strDeviceType == "CN6")
                                {
                                    strData1 = System.Convert.ToString(i);
                                }
                                else
                                {
                                    strData1 = System.Convert.ToString(i);
                                    strData1 = strData1.PadLeft(2, '0');
                                }
                                break;
                             default:
                                strData1 = System.Convert.ToString(i);
                                break;
                        } 

                        // Sent with the same device fields as the schedule requests. Its success
                        // and reason are logged with strData1 as the number.
                        resData7 = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).RecvHolidayData(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, strData1);
                        strDeviceName = deviceCommDM.DeviceNm;

                        msgList = this.LogMessageSettingRcv(resData7.Succeed, msgList, strData1, strDeviceName, resData7.Reason);

                        if (resData7.Succeed == true)
                        {
                            isSuccess = true;

                            if (resData7.ReponsePacket.PacketResults.Count > 0)
                            {
                                resultCol = resData7.ReponsePacket.PacketResults;

                                // Here IndexNo goes into HolGrpIdArr, the same list HolidayNo
                                // filled in the first loop, so it holds entries from both kinds of
                                // response. HolidayData goes into HolData.
                                foreach (IPacketResult packetResult in resultCol)
                                {
                                    if (packetResult.Name.Equals("IndexNo") == true)
                                    {
                                        dm.HolGrpIdArr.Add(packetResult.Value);
                                    }
                                    else if (packetResult.Name.Equals("HolidayData") == true)
                                    {
                                        dm.HolData.Add(packetResult.Value);
                                    }
                                }
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            result = new Jalrevio.Enterprise.Action.ActionResult("ERR_ACTION_FAILED");
                            result.Message.AddMessagePiece("@@Value", strDeviceName);
                        }

                        m = m + 1;
                        pro.Value = m;

                        System.Windows.Forms.Application.DoEvents();
                    }

                    // The dialog opens if any one of the DoorMax + 10 requests succeeded, even
                    // when the others failed, and it receives dm and DoorMax. When every request
                    // failed, nothing opens and the cursor is reset at the method's end.
                    if (isSuccess == true)
                    {
                        // The using block disposes the dialog once ShowDialog returns, whatever
                        // the result.
                        using (TimeScheduleConfigReceiveForm TenantReceiveDlg = new TimeScheduleConfigReceiveForm(dm, DoorMax))
                        {
                            TenantReceiveDlg.TaskId = "Task_TimeScheduleConfigReceive";
                            TenantReceiveDlg.MenuId = "Menu_TimeScheduleConfigReceive";

                            // Only an OK result reloads the form's controls and day combos. Any
                            // other result leaves the form as it was.
                            if (TenantReceiveDlg.ShowDialog(this) == DialogResult.OK)
                            {
                                InitializeControl();
                                InitDayGridCombo();
                            }
                        }

                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    // When the site is not connected, nothing is requested. The device name goes
                    // into the site slot of the message. Both _errCnt here and iErrCnt inside
                    // LogMessageSetting_DISCONN are incremented before the message box shows.
                    this.Cursor = Cursors.Default;
                    _errCnt++;
                    msgList = this.LogMessageSetting_DISCONN(false, msgList, strDeviceName, "Information", "Reason_SiteNotConnection", "Tool_Receive"); //Site not connect
                    LocalizableStarMessage err = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_SiteConnection_Failed");

                    Jalrevio.Forms.StarMessageBox.Show(err);

                    return msgList;
                }
            }

            catch (Exception ex)
            {
                // Any exception from the loops or the dialog lands here. Messages and counts
                // already added stay in place. The exception text becomes the reason, and the
                // number slot is left empty.
                this.Cursor = Cursors.Default;
                _errCnt++;
                result = new Jalrevio.Enterprise.Action.ActionResult("ERR_ACTION_FAILED");
                result.Message.AddMessagePiece("@@Value", strDeviceName);

                LocalizableStarMessage errMsg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", ex.Message);
                errMsg.AddMessagePiece("@@Value1", strDeviceName); //[장치명 : @@Value1]
                errMsg.AddMessagePiece("@@Value2", string.Empty); //(번호 @@Value2)
                msgList.Add(errMsg);

                return msgList;
            }

            this.Cursor = Cursors.Default;
           
            return msgList;
        }

        #region 장치 설정 이벤트
        /// <summary>
        /// Toggles the device tree. Hiding it clears SiteID, LoopID, DeviceID and DeviceType of the
        /// shared selection, but DeviceIDX and DeviceNm keep their last values. Showing it drops
        /// selectNode and resets the active-node colours, so no node looks selected.
        /// </summary>
        private void btnDevice_Click(object sender, System.EventArgs e)
        {
            if (treeDevice.Visible == true)
            {
                treeDevice.Visible = false;

                deviceCommDM.SiteID = 0;
                deviceCommDM.LoopID = 0;
                deviceCommDM.DeviceID = 0;
                deviceCommDM.DeviceType = string.Empty;
            }
            else
            {
                treeDevice.Visible = true;

                if (selectNode != null)
                {
                    selectNode = null;
                    treeDevice.Override.ActiveNodeAppearance.BackColor = System.Drawing.Color.Transparent;
                    treeDevice.Override.ActiveNodeAppearance.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        /// <summary>
        /// A press of any mouse button selects the node under the pointer. A press on empty space
        /// sets selectNode to null and leaves deviceCommDM as it was.
        /// </summary>
        private void treeDevice_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            selectNode = treeDevice.GetNodeFromPoint(e.Location);

            if (selectNode != null)
            {
                object TreeNodeInfo = selectNode.Tag;
                // The cast holds for nodes built by FillDeviceTree, which puts a DeviceCommDM in
                // every node's Tag. Only the ID, index, name and type fields are copied; CommType,
                // Icon and ParentKey are not.
                Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM DeviceCommInfo = (Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM)TreeNodeInfo;

                deviceCommDM.SiteID = DeviceCommInfo.SiteID;
                deviceCommDM.LoopID = DeviceCommInfo.LoopID;
                deviceCommDM.DeviceID = DeviceCommInfo.DeviceID;
                deviceCommDM.DeviceIDX = DeviceCommInfo.DeviceIDX;
                deviceCommDM.DeviceNm = DeviceCommInfo.DeviceNm;
                deviceCommDM.DeviceType = DeviceCommInfo.DeviceType;
            }
        }
        /// <summary>
        /// 접점정보를 로드한다.
        /// </summary>
        private void FillDeviceTree()
        {
            // Builds the tree in one pass over the rows, in the order the table returns them.
            DeviceCommDAL _dal = new DeviceCommDAL();
            DataTable tbl = _dal.GetAllDeviceItems_TS();

            foreach (DataRow row in tbl.Rows)
            {
                UltraTreeNode node = new UltraTreeNode();

                // This local hides the deviceCommDM field, so each node gets its own object and
                // the shared selection is untouched.
                DeviceCommDM deviceCommDM = new DeviceCommDM();
                deviceCommDM.SiteID = Jalrevio.Functions.Func.ConvInt(row["SITEID"]);
                deviceCommDM.LoopID = Jalrevio.Functions.Func.ConvInt(row["LOOPID"]);
                deviceCommDM.DeviceID = Jalrevio.Functions.Func.ConvInt(row["DEVICEID"]);
                deviceCommDM.DeviceIDX = Jalrevio.Functions.Func.ConvInt(row["DEVICEIDX"]);
                deviceCommDM.DeviceNm = Jalrevio.Functions.Func.ConvStr(row["NAME"]);
                deviceCommDM.DeviceType = Jalrevio.Functions.Func.ConvStr(row["DEVICETYPE"]);
                // CommType comes from DeviceProtocol, looked up by the row's LOOPID, not from a
                // column.
                deviceCommDM.CommType = Jalrevio.Functions.Func.ConvStr(new DeviceProtocol().GetCommType(Jalrevio.Functions.Func.ConvInt(row["LOOPID"])));
                deviceCommDM.Icon = Jalrevio.Functions.Func.ConvStr(row["ICON"]);
                deviceCommDM.ParentKey = Jalrevio.Functions.Func.ConvStr(row["PARENTKEY"]);

                node.Tag = deviceCommDM;

                // MYKEY becomes the node key that child rows find through their PARENTKEY.
                node.Key = row["MYKEY"].ToString().Trim();
                node.Text = row["NAME"].ToString().Trim();

                // TYPE "1" rows become bold top-level nodes with a little spacing before them.
                if (row["TYPE"].ToString().Trim() == "1")
                {
                    node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                    node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.TreeClassic;
                    node.LeftImages.Add(SysResource.GetBitmapByName(deviceCommDM.Icon));
                    node.Override.NodeSpacingBefore = 4;

                    treeDevice.Nodes.Add(node);
                }
                else if (row["TYPE"].ToString().Trim() == "2")
                {
                    // TYPE "2" rows are styled like top-level ones but are nested under their
                    // parent. If the parent appears later in the table, or not at all, it is not
                    // found yet, and the node is never added to the tree.
                    node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.TreeClassic;
                    node.LeftImages.Add(SysResource.GetBitmapByName(deviceCommDM.Icon));
                    node.Override.NodeSpacingBefore = 4;

                    if (treeDevice.GetNodeByKey(Jalrevio.Functions.Func.ConvStr(row["PARENTKEY"])) != null)
                    {
                        treeDevice.GetNodeByKey(Jalrevio.Functions.Func.ConvStr(row["PARENTKEY"])).Nodes.Add(node);
                    }
                }
                else
                {
                    // Any other TYPE becomes a plain, non-bold node whose cells can be selected.
                    // It is nested under its parent with the same ordering rule as TYPE "2".
                    node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                    node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.TreeClassic;
                    node.LeftImages.Add(SysResource.GetBitmapByName(deviceCommDM.Icon));
                    node.Override.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.CellSelect;
                    if (treeDevice.GetNodeByKey(Jalrevio.Functions.Func.ConvStr(row["PARENTKEY"])) != null)
                    {
                       treeDevice.GetNodeByKey(Jalrevio.Functions.Func.ConvStr(row["PARENTKEY"])).Nodes.Add(node);
                    }
                }

                // ACTIVE is "TRUE" (any case) or 1, as the ACTIVE columns hold it. Any other value,
                // an empty one included, disables the node.
                if (Jalrevio.Functions.Func.ConvStr(row["ACTIVE"]).ToUpper() == "TRUE" || Jalrevio.Functions.Func.ConvStr(row["ACTIVE"]) == "1")
                {
                    node.Enabled = true;
                }
                else
                {
                    node.Enabled = false;
                }
            }
            // Expanding after all rows are added opens every level that was attached.
            treeDevice.ExpandAll();
        }
        #endregion
        
        #region 메시지 설정
        /// <summary>
        /// 처리 로그 메시지를 설정한다.
        /// </summary>
        /// <param name="bSucceed"></param>
        /// <param name="msgList"></param>
        /// <param name="strTSIdx"></param>
        /// <param name="deviceNm"></param>
        /// <param name="strReason"></param>
        private List<LocalizableStarMessage> LogMessageSetting(bool bSucceed, List<LocalizableStarMessage> msgList, string strTSIdx, string deviceNm, string strReason)
        {
            // Builds one log message per call. m_flagSaveSend selects the AfterSave message keys,
            // which also fill @@Value3 with the localized "Tool_Send" text; otherwise only the
            // device name and index are filled. Failures count in _errCnt and successes in
            // _sucCnt, and the same list is returned.
            if (bSucceed == false)
            {
                _errCnt++;

                LocalizableStarMessage msg = null;
                if (m_flagSaveSend == false)
                {
                    msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                    msg.AddMessagePiece("@@Value1", deviceNm); //[장치명 : @@Value1]
                    msg.AddMessagePiece("@@Value2", strTSIdx); //(번호 @@Value2)
                }
                else
                {
                    msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed_AfterSave", strReason);
                    msg.AddMessagePiece("@@Value1", deviceNm); //[장치명 : @@Value1]
                    msg.AddMessagePiece("@@Value2", strTSIdx); //(번호 @@Value2)
                    msg.AddMessagePiece("@@Value3", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Tool_Send")); //(번호 @@Value3) -> Save After send failure
                }
                msgList.Add(msg);
            }
            else
            {
                _sucCnt++;
                LocalizableStarMessage msg = null;
                if (m_flagSaveSend == false)
                {
                    msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                    msg.AddMessagePiece("@@Value1", deviceNm); //[장치명 : @@Value1]
                    msg.AddMessagePiece("@@Value2", strTSIdx);//(번호 @@Value2)
                }
                else
                {
                    msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed_AfterSave"); //Save After Send Success
                    msg.AddMessagePiece("@@Value1", deviceNm); //[장치명 : @@Value1]
                    msg.AddMessagePiece("@@Value2", strTSIdx);//(번호 @@Value2)
                    msg.AddMessagePiece("@@Value3", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Tool_Send")); //(번호 @@Value3)
                }
                msgList.Add(msg);
            }

            return msgList;
        }
        private List<LocalizableStarMessage> LogMessageSettingRcv(bool bSucceed, List<LocalizableStarMessage> msgList, string indexNo, string deiveName, string strReason)
        {
            // Has the same shape as LogMessageSetting without the m_flagSaveSend switch, so it
            // always uses the plain keys. ReceiveTimeScheduleData calls it once per request with
            // the index text as indexNo. Each call adds exactly one message and one count.
            if (bSucceed == false)
            {
                _errCnt++;
                LocalizableStarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                msg.AddMessagePiece("@@Value1", deiveName); //[장치명 : @@Value1]
                msg.AddMessagePiece("@@Value2", indexNo); //(번호 @@Value2)
                msgList.Add(msg);
            }
            else
            {
                _sucCnt++;
                LocalizableStarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                msg.AddMessagePiece("@@Value1", deiveName); //[장치명 : @@Value1]
                msg.AddMessagePiece("@@Value2", indexNo);//(번호 @@Value2)
                msgList.Add(msg);
            }

            return msgList;
        }

        private List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
        {
            // Only a failure adds a message, and it increments iErrCnt rather than _errCnt. With
            // result true, the list comes back untouched. strLangCode fills @@Value2 with an extra
            // true argument, and strGB fills the @@ActionName slot.
            if (result == false)
            {
                iErrCnt++;
                LocalizableStarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                msg.AddMessagePiece("@@Value1", SITE_ID); //[Site ID :@@Value1]
                msg.AddMessagePiece("@@Value2", strLangCode, true);
                msg.AddMessagePiece("@@ActionName", strGB); //ACTION입력
                msgList.Add(msg);
            }

            return msgList;
        }
        #endregion

        #region DataViewGridCombo_ValueChanged
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // _SaveKey is -1 for no selection and otherwise the selected TSCID.
            if (DataViewGridCombo.Value == null)
            {
                _SaveKey = -1;
            }
            else
            {
                _SaveKey = Convert.ToInt32(DataViewGridCombo.Value);
            }

            // Converted separately from _SaveKey. Convert.ToInt32 on a null object gives 0, so
            // with no selection _tscId becomes 0.
            _tscId = Convert.ToInt32(DataViewGridCombo.Value);

            //갱신
             if (_SaveKey != -1)
            {
                // A selection is checked against SA_ACC_TIMESCHEDULEHEADEr by TSCID before
                // anything is shown. If the row is gone, the handler shows the message and
                // returns, leaving the name, description and combos as they were. A selected value
                // of 0 is checked too, since only -1 skips this step.
                CommonDAL dal = new CommonDAL();
                Dictionary<string, OleDbType> types = new Dictionary<string, OleDbType>();
                types.Add("TSCID", OleDbType.Integer);

                bool bCount = dal.IsDataCount("SA_ACC_TIMESCHEDULEHEADEr", types, new string[] { _tscId.ToString()});
                if (!bCount)
                {
                    //"이미 데이터가 삭제된 건입니다."
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                    return;
                }
            }

            // A selected TSCID of 0 locks the combos, and any other selection, or none, unlocks
            // them. For example, value 5 gives _SaveKey 5, passes the existence check and calls
            // EnableCombo.
            if ((DataViewGridCombo.Value != null) && (_tscId == 0))
            {
                DisableCombo();
            }
            else
            {
                EnableCombo();
            }

            if (DataViewGridCombo.Value != null)
            {
                CmbTimeZoneIndexDisplay(_tscId);

                // The name and description come from the combo's selected row, and the loaded name
                // is kept in _oldTscName.
                tbxTimeScheduleName.Text = DataViewGridCombo.SelectedRow.Cells["TSCNAME"].Value.ToString();
                tbxDescription.Text = DataViewGridCombo.SelectedRow.Cells["DESCRIPTION"].Value.ToString();

                _oldTscName = tbxTimeScheduleName.Text;
                FillHiddenGridAndTrvDayCode(_tscId);

                // Holiday code 0 forces the first holiday combo to 0 and disables it, the same
                // rule cmbHolidayCode1_ValueChanged applies.
                if ((cmbHolidayCode1.Value != null) && (Jalrevio.Functions.Func.ConvInt(cmbHolidayCode1.Value) == 0))
                {
                    cmbHoliday1.Value = 0;
                    cmbHoliday1.Enabled = false;
                }
            }
            else
            {
                // Reached only with no selection, so both keys fall back to their empty values:
                // _tscId 0 and _SaveKey -1.
                _tscId = 0;

                if (DataViewGridCombo.Value == null)
                {
                    _SaveKey = -1;
                }
                else
                {
                    _SaveKey = 0;
                }
            }
        }
        #endregion

        #region  ChartSizeChanged
        private void Chart_SizeChanged(object sender, EventArgs e)
        {
            // Spreads 32 caption columns across the width. For example, a 640-pixel chart gives a
            // gap of 20, and integer division drops any remainder, so 650 pixels also gives 20.
            int col = Chart.Size.Width / 32;
            Chart.HCaptionGap = col;

            // The hidden grids hold the current day and holiday choices, so a resize redraws every
            // slot from them. A grid whose DataSource is not a DataTable is skipped.
            DataTable tabUc = (dgridHiddenTimeScheduleGrid.DataSource as DataTable);
            DataTable tabHoliday = (dgridHiddenHolidayGrid.DataSource as DataTable);

            if (tabUc != null)
            {
                foreach (DataRow Row in tabUc.Rows)
                {
                    // DOW is converted through ConvertDayCodeTwoOne and trimmed before it is used
                    // as the chart slot. Holiday rows use DOH the same way below.
                    PreviewTimeCodePerDay(ConvertDayCodeTwoOne(Row["DOW"].ToString()).TrimEnd(), Row["TCDID"].ToString());
                }
            }

            if (tabHoliday != null)
            {
                foreach (DataRow Row in tabHoliday.Rows)
                {
                    PreviewTimeCodePerDay(ConvertDayCodeTwoOne(Row["DOH"].ToString()).TrimEnd(), Row["TCDID"].ToString());
                }
            }


            // One refresh after all slots are redrawn, instead of one per row.
            Chart.Refresh();
        }
        #endregion

        #region 콤보박스 값 변경
        /// <summary>
        /// Each weekday combo owns one chart slot, "1" for Sunday through "7" for Saturday, and the
        /// hidden grid row with the same day padded to two digits, "01" here. A non-null value is
        /// previewed and stored first, and a value of -1 then removes both, so -1 ends with the
        /// slot cleared. A null value converts to 0 and removes nothing.
        /// </summary>
        private void cmbSunday_ValueChanged(object sender, EventArgs e)
        {
                if (cmbSunday.Value != null)
                {
                    PreviewTimeCodePerDay("1", cmbSunday.Value.ToString());
                    AddHiddenTimeScheduleGrid("1", Convert.ToInt32(cmbSunday.Value));
                }

                if (Convert.ToInt32(cmbSunday.Value) == -1)
                {
                    DelChartValue("1");
                    DelHiddenTimeScheduleGrid("01", "-1");
                }

        }
        /// <summary>
        /// Same rules as Sunday, for chart slot "2" and grid row "02".
        /// </summary>
        private void cmbMonday_ValueChanged(object sender, EventArgs e)
        {
                if (cmbMonday.Value != null)
                {
                    PreviewTimeCodePerDay("2", cmbMonday.Value.ToString());
                    AddHiddenTimeScheduleGrid("2", Convert.ToInt32(cmbMonday.Value));
                }
                if (Convert.ToInt32(cmbMonday.Value) == -1)
                {
                    DelChartValue("2");
                    DelHiddenTimeScheduleGrid("02", "-1");
                }
        }
        /// <summary>
        /// Same rules as Sunday, for chart slot "3" and grid row "03".
        /// </summary>
        private void cmbTuesday_ValueChanged(object sender, EventArgs e)
        {
                if (cmbTuesday.Value != null)
                {
                    PreviewTimeCodePerDay("3", cmbTuesday.Value.ToString());
                    AddHiddenTimeScheduleGrid("3", Convert.ToInt32((cmbTuesday.Value)));
                }
                if (Convert.ToInt32(cmbTuesday.Value) == -1)
                {
                    DelChartValue("3");
                    DelHiddenTimeScheduleGrid("03", "-1");
                }

        }
        /// <summary>
        /// Same rules as Sunday, for chart slot "4" and grid row "04".
        /// </summary>
        private void cmbWednesday_ValueChanged(object sender, EventArgs e)
        {
                if (cmbWednesday.Value != null)
                {
                    PreviewTimeCodePerDay("4", cmbWednesday.Value.ToString());
                    AddHiddenTimeScheduleGrid("4", Convert.ToInt32(cmbWednesday.Value));
                }
                if (Convert.ToInt32(cmbWednesday.Value) == -1)
                {
                    DelChartValue("4");
                    DelHiddenTimeScheduleGrid("04", "-1");
                }

        }
        /// <summary>
        /// Same rules as Sunday, for chart slot "5" and grid row "05".
        /// </summary>
        private void cmbThursday_ValueChanged(object sender, EventArgs e)
        {
                if (cmbThursday.Value != null)
                {
                    PreviewTimeCodePerDay("5", cmbThursday.Value.ToString());
                    AddHiddenTimeScheduleGrid("5", Convert.ToInt32(cmbThursday.Value));
                }
                if (Convert.ToInt32(cmbThursday.Value) == -1)
                {
                    DelChartValue("5");
                    DelHiddenTimeScheduleGrid("05", "-1");
                }
        }
        /// <summary>
        /// Same rules as Sunday, for chart slot "6" and grid row "06".
        /// </summary>
        private void cmbFriday_ValueChanged(object sender, EventArgs e)
        {
                if (cmbFriday.Value != null)
                {
                    PreviewTimeCodePerDay("6", cmbFriday.Value.ToString());
                    AddHiddenTimeScheduleGrid("6", Convert.ToInt32(cmbFriday.Value));
                }
                if (Convert.ToInt32(cmbFriday.Value) == -1)
                {
                    DelChartValue("6");
                    DelHiddenTimeScheduleGrid("06", "-1");
                }
        }
        /// <summary>
        /// Same rules as Sunday, for chart slot "7" and grid row "07".
        /// </summary>
        private void cmbSaturday_ValueChanged(object sender, EventArgs e)
        {
                if (cmbSaturday.Value != null)
                {
                    PreviewTimeCodePerDay("7", cmbSaturday.Value.ToString());
                    AddHiddenTimeScheduleGrid("7", Convert.ToInt32(cmbSaturday.Value));
                }
                if (Convert.ToInt32(cmbSaturday.Value) == -1)
                {
                    DelChartValue("7");
                    DelHiddenTimeScheduleGrid("07", "-1");
                }
        }
        /// <summary>
        /// Holiday slot 1 draws in chart slot "8" and hidden row "08", and treats both combos at 0
        /// as empty, which clears the slot. A time code other than -1 with holiday code 0, or -1
        /// with a non-zero code, returns without change. Every other pair, -1 with code 0 included,
        /// is previewed and stored. For example, time code 3 with holiday code 2 previews slot "8"
        /// with "3".
        /// </summary>
        private void cmbHoliday1_ValueChanged(object sender, EventArgs e)
        {
            if ((cmbHolidayCode1.Value != null) && (cmbHoliday1.Value != null))
            {
                if ((Convert.ToInt32(cmbHoliday1.Value) == 0) && (Convert.ToInt32(cmbHolidayCode1.Value) == 0))
                {

                    DelChartValue("8");
                    DelHiddenHolidayGrid("08");

                }
                else if((Convert.ToInt32(cmbHoliday1.Value) != -1) && (Convert.ToInt32(cmbHolidayCode1.Value) == 0))
                {
                    return;
                }
                else if ((Convert.ToInt32(cmbHoliday1.Value) == -1) && (Convert.ToInt32(cmbHolidayCode1.Value) != 0))
                {
                    return;
                }
                else
                {
                    PreviewTimeCodePerDay("8", cmbHoliday1.Value.ToString());
                    AddHiddenHolidayGrid("8", Convert.ToInt32(cmbHoliday1.Value), Convert.ToInt32(cmbHolidayCode1.Value));
                }
            }
        }
        /// <summary>
        /// Holiday slot 2 uses chart slot "9", hidden row "09", and -1 as the empty value for both
        /// combos. Both at -1 clears the slot, exactly one at -1 returns without change, and any
        /// other pair is previewed and stored.
        /// </summary>
        private void cmbHoliday2_ValueChanged(object sender, EventArgs e)
        {
            if ((cmbHolidayCode2.Value != null) && (cmbHoliday2.Value != null))
            {
                if ((Convert.ToInt32(cmbHoliday2.Value) == -1) && (Convert.ToInt32(cmbHolidayCode2.Value) == -1))
                {

                    DelChartValue("9");
                    DelHiddenHolidayGrid("09");

                }
                else if ((Convert.ToInt32(cmbHoliday2.Value) != -1) && (Convert.ToInt32(cmbHolidayCode2.Value) == -1))
                {
                    return;
                }
                else if ((Convert.ToInt32(cmbHoliday2.Value) == -1) && (Convert.ToInt32(cmbHolidayCode2.Value) != -1))
                {
                    return;
                }
                else
                {
                    PreviewTimeCodePerDay("9", cmbHoliday2.Value.ToString());
                    AddHiddenHolidayGrid("9", Convert.ToInt32(cmbHoliday2.Value), Convert.ToInt32(cmbHolidayCode2.Value));
                }
            }
        }
        /// <summary>
        /// Holiday slot 3 follows the slot 2 rules with chart slot "10" and hidden row "10". For
        /// example, time code 4 with holiday code 1 previews slot "10" with "4".
        /// </summary>
        private void cmbHoliday3_ValueChanged(object sender, EventArgs e)
        {
            if ((cmbHolidayCode3.Value != null) && (cmbHoliday3.Value != null))
            {
                if ((Convert.ToInt32(cmbHoliday3.Value) == -1) && (Convert.ToInt32(cmbHolidayCode3.Value) == -1))
                {

                    DelChartValue("10");
                    DelHiddenHolidayGrid("10");

                }
                else if ((Convert.ToInt32(cmbHoliday3.Value) != -1) && (Convert.ToInt32(cmbHolidayCode3.Value) == -1))
                {
                    return;
                }
                else if ((Convert.ToInt32(cmbHoliday3.Value) == -1) && (Convert.ToInt32(cmbHolidayCode3.Value) != -1))
                {
                    return;
                }
                else
                {
                    PreviewTimeCodePerDay("10", cmbHoliday3.Value.ToString());
                    AddHiddenHolidayGrid("10", Convert.ToInt32(cmbHoliday3.Value), Convert.ToInt32(cmbHolidayCode3.Value));
                }
            }
        }

        /// <summary>
        /// With both combos set, code 0 forces the time code to 0 and disables it, and any other
        /// code re-enables it. Either way, the current pair is then previewed in slot "8" and
        /// stored, including the pair 0 and 0. For example, code 0 with time code 4 stores time
        /// code 0 and holiday code 0.
        /// </summary>
        private void cmbHolidayCode1_ValueChanged(object sender, EventArgs e)
        {
            if((cmbHolidayCode1.Value != null) && (cmbHoliday1.Value != null))
            {
                if(Convert.ToInt32(cmbHolidayCode1.Value) == 0)
                {
                    cmbHoliday1.Value = 0;
                    cmbHoliday1.Enabled = false;
                }
                else
                {
                    cmbHoliday1.Enabled = true;
                }
                PreviewTimeCodePerDay("8", cmbHoliday1.Value.ToString());
                AddHiddenHolidayGrid("8", Convert.ToInt32(cmbHoliday1.Value), Convert.ToInt32(cmbHolidayCode1.Value));
                return;
            }
            // With no time code chosen yet, code 0 still sets it to 0 and disables it, but draws
            // and stores nothing.
            if((cmbHolidayCode1.Value != null) && (Jalrevio.Functions.Func.ConvInt(cmbHolidayCode1.Value) == 0))
            {
                cmbHoliday1.Value = 0;
                cmbHoliday1.Enabled = false;
            }
        }
        /// <summary>
        /// Runs the same checks as cmbHoliday2_ValueChanged, so changing either combo of slot 2
        /// gives the same result.
        /// </summary>
        private void cmbHolidayCode2_ValueChanged(object sender, EventArgs e)
        {
            if ((cmbHolidayCode2.Value != null) && (cmbHoliday2.Value != null))
            {
                if ((Convert.ToInt32(cmbHoliday2.Value) == -1) && (Convert.ToInt32(cmbHolidayCode2.Value) == -1))
                {

                    DelChartValue("9");
                    DelHiddenHolidayGrid("09");

                }
                else if ((Convert.ToInt32(cmbHoliday2.Value) != -1) && (Convert.ToInt32(cmbHolidayCode2.Value) == -1))
                {
                    return;
                }
                else if ((Convert.ToInt32(cmbHoliday2.Value) == -1) && (Convert.ToInt32(cmbHolidayCode2.Value) != -1))
                {
                    return;
                }
                else
                {
                    PreviewTimeCodePerDay("9", cmbHoliday2.Value.ToString());
                    AddHiddenHolidayGrid("9", Convert.ToInt32(cmbHoliday2.Value), Convert.ToInt32(cmbHolidayCode2.Value));
                }
            }
        }

        /// <summary>
        /// Runs the same checks as cmbHoliday3_ValueChanged, so changing either combo of slot 3
        /// gives the same result.
        /// </summary>
        private void cmbHolidayCode3_ValueChanged(object sender, EventArgs e)
        {
            if ((cmbHolidayCode3.Value != null) && (cmbHoliday3.Value != null))
            {
                if ((Convert.ToInt32(cmbHoliday3.Value) == -1) && (Convert.ToInt32(cmbHolidayCode3.Value) == -1))
                {

                    DelChartValue("10");
                    DelHiddenHolidayGrid("10");

                }
                else if ((Convert.ToInt32(cmbHoliday3.Value) != -1) && (Convert.ToInt32(cmbHolidayCode3.Value) == -1))
                {
                    return;
                }
                else if ((Convert.ToInt32(cmbHoliday3.Value) == -1) && (Convert.ToInt32(cmbHolidayCode3.Value) != -1))
                {
                    return;
                }
                else
                {
                    PreviewTimeCodePerDay("10", cmbHoliday3.Value.ToString());
                    AddHiddenHolidayGrid("10", Convert.ToInt32(cmbHoliday3.Value), Convert.ToInt32(cmbHolidayCode3.Value));
                }
            }
        }
        #endregion
    }
}
