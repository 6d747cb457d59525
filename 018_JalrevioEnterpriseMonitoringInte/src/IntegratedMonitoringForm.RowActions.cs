/*
 * Handles the row and menu actions of the monitoring form's event grids and plan canvas.
 * Double-clicking a normal or alarm event row finds the cell under the cursor. Column 4 opens an
 * image or video viewer for that event; any other column, with the video license, opens one
 * recording viewer per mapped camera after a DST check on each DVR. Alarm-grid menu picks and
 * toolbar actions go through ActionContextTool, which starts acknowledge or APB-revoke worker
 * threads. LogMessageSetting updates the shared success and error counters during a revoke. The
 * record forms, DVR connections and DSTType in SysVariable are static state shared with the rest
 * of the application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;

using Jalrevio.Data;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Functions;

using Jalrevio.Forms.Plan;

using Jalrevio.Localization;


using Jalrevio.Functions.Form.Data;


using Jalrevio.ViewPro.Connect;
namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    public sealed partial class IntegratedMonitoringForm : BaseChildForm
    {
        #region Event Handler
        /// <summary>
        /// Opens the viewer for a normal-event row. The row comes from the arguments, but the
        /// column is found by hit-testing the current cursor position, so a double click on a
        /// header or outside a cell does nothing. In version 'P', column 4 opens a still-image or
        /// video ViewForm and returns. Any other column, when video is licensed, opens recording
        /// viewers for every camera mapped to the row's device and reader.
        /// </summary>
        private void gridNormalEvent_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The row Tag must hold a DeviceData, or the cast throws; a null Tag gives null here
            // and throws later on the first member access.
            DeviceData selectedDevice = (DeviceData)e.Row.Tag;
            UIElement elemUI = null;
            Infragistics.Win.UltraWinGrid.HeaderUIElement headerUI = null;

            // Cursor.Position is in screen coordinates, and ElementFromPoint needs the grid's
            // client coordinates, so the point is converted first.
            Point pos = Cursor.Position;
            pos = gridNormalEvent.PointToClient(pos);
            elemUI = gridNormalEvent.DisplayLayout.UIElement.ElementFromPoint(pos);
            if (elemUI == null) return;
            // A click inside a column header still raises the row event in some layouts, so any
            // element whose ancestor is a HeaderUIElement ends the handler.
            headerUI = elemUI.GetAncestor(typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement)) as Infragistics.Win.UltraWinGrid.HeaderUIElement;
            if (headerUI != null) return;
            // GetContext yields null when the hit element is not inside a cell, such as a row
            // selector or empty space, and the handler then stops.
            UltraGridCell cell = elemUI.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (cell == null) return;

            if (SysVariable.APP_VERSION == 'P')
            {
                // This branch always ends at the return below, whether or not a viewer opened, so
                // column 4 never reaches the camera-list logic.
                if (cell.Column.Index == 4)
                {
                    // VIEWTYPE "0" leads to the getEventImage path and "1" to the getEventVideo
                    // path; any other value opens nothing and still returns.
                    if (Jalrevio.Functions.Func.ConvStr(e.Row.Cells["VIEWTYPE"].Value) == "0")
                    {
                        Jalrevio.Enterprise.Functions.View.RecordView recordView = new Jalrevio.Enterprise.Functions.View.RecordView();
                        // Convert.ToDateTime throws on a DBNull DATETIME cell, so the row must
                        // carry a time. The other fields go through ConvStr before they enter the
                        // ViewDM.
                        Jalrevio.Enterprise.Functions.View.ViewDM viewDM = new Jalrevio.Enterprise.Functions.View.ViewDM("0",
                                                                                                                            Convert.ToDateTime(e.Row.Cells["DATETIME"].Value),
                                                                                                                            selectedDevice.DeviceId,
                                                                                                                            selectedDevice.ReaderNo,
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["PSNCARDNO"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["PSNNAME"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["EVENTTEXT"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["DEVNAME"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["BLFNAME"].Value)
                                                                                                                            );
                        System.Drawing.Image eventImage = recordView.getEventImage(viewDM);
                        // With no image, a localized warning is shown and focus goes back to the
                        // grid so keyboard navigation continues; no form is created.
                        if (eventImage == null)
                        {
                            Jalrevio.Data.StarMessage infoMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_TryAgainImage");
                            Jalrevio.Forms.StarMessageBox.Show(infoMessage);
                            gridNormalEvent.Focus();
                            return;
                        }

                        viewDM.EventImage = eventImage;
                        Jalrevio.Enterprise.Common.Popup.ViewForm viewForm = new Jalrevio.Enterprise.Common.Popup.ViewForm(viewDM);
                        viewForm.Text = Jalrevio.Functions.Func.ConvStr(e.Row.Cells["VIEWTYPE"].Text);
                        // The Tag is the key that identifies a viewer: device index, reader number
                        // and event time joined by "|", for example device 12 and reader 1 give
                        // "12|1|" followed by the time text.
                        viewForm.Tag = Jalrevio.Functions.Func.ConvStr(viewDM.DeviceIDX) + "|" + Jalrevio.Functions.Func.ConvStr(viewDM.ReaderNo) + "|" + Jalrevio.Functions.Func.ConvStr(viewDM.EventTime);
                        // When an owned ViewForm with the same key exists, it is restored and
                        // brought forward, and the new viewForm is never shown. A second double
                        // click on the same image event therefore keeps a single window.
                        Form oForm = Jalrevio.Functions.Func.FindModalessForm(this.OwnedForms, "ViewForm", viewForm.Tag.ToString());
                        if (oForm != null)
                        {
                            oForm.WindowState = FormWindowState.Normal;
                            oForm.BringToFront();
                        }
                        else
                            viewForm.Show(this);
                    }
                    else if (Jalrevio.Functions.Func.ConvStr(e.Row.Cells["VIEWTYPE"].Value) == "1")
                    {
                        Jalrevio.Enterprise.Functions.View.RecordView recordView = new Jalrevio.Enterprise.Functions.View.RecordView();
                        Jalrevio.Enterprise.Functions.View.ViewDM viewDM = new Jalrevio.Enterprise.Functions.View.ViewDM("1",
                                                                                                                            Convert.ToDateTime(e.Row.Cells["DATETIME"].Value),
                                                                                                                            selectedDevice.DeviceId,
                                                                                                                            selectedDevice.ReaderNo,
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["PSNCARDNO"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["PSNNAME"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["EVENTTEXT"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["DEVNAME"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["BLFNAME"].Value)
                                                                                                                            );
                        // An empty path means no recording was found for the event, and the
                        // handler warns and stops the same way as the image path does.
                        string recordFile = recordView.getEventVideo(viewDM);
                        if (recordFile.Equals(string.Empty))
                        {
                            Jalrevio.Data.StarMessage infoMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_TryAgainRecord");
                            Jalrevio.Forms.StarMessageBox.Show(infoMessage);
                            gridNormalEvent.Focus();
                            return;
                        }

                        viewDM.EventVideoFilePath = recordFile;
                        Jalrevio.Enterprise.Common.Popup.ViewForm viewForm = new Jalrevio.Enterprise.Common.Popup.ViewForm(viewDM);
                        viewForm.Text = Jalrevio.Functions.Func.ConvStr(e.Row.Cells["VIEWTYPE"].Text);
                        viewForm.Tag = Jalrevio.Functions.Func.ConvStr(viewDM.DeviceIDX) + "|" + Jalrevio.Functions.Func.ConvStr(viewDM.ReaderNo) + "|" + Jalrevio.Functions.Func.ConvStr(viewDM.EventTime);

                        // Unlike the image path, a matching video viewer is closed and disposed
                        // here. The new viewer is shown in every case, so the video is loaded
                        // again.
                        Form oForm = Jalrevio.Functions.Func.FindModalessForm(this.OwnedForms, "ViewForm", viewForm.Tag.ToString());
                        if (oForm != null)
                        {
                            oForm.WindowState = FormWindowState.Normal;
                            oForm.BringToFront();
                            oForm.Close();
                            oForm.Dispose();
                        }
                        viewForm.Show(this);
                    }
                    return;
                }
            }

            // Reached only in version 'P' for a column other than 4, since column 4 has already
            // returned above.
            if (SysVariable.APP_VERSION == 'P')
            {
                if (SysEnv.Application.IsLicenseVideo)
                {
                    if (cell.Column.Index != 4)
                    {
                        // The camera table is looked up by the device's own type code, site, loop,
                        // device and reader. The loops below read its DVRID, CAMERAID, CAMERANAME
                        // and ICON columns.
                        DataTable dt = new Jalrevio.Enterprise.Functions.View.RecordView().CameraList(selectedDevice.DeviceTypeCode,
                                                                                               selectedDevice.SiteId,
                                                                                               selectedDevice.LoopId,
                                                                                               selectedDevice.DeviceId,
                                                                                               selectedDevice.ReaderNo);
                        // With no mapped camera, a warning is shown before anything is closed, so
                        // recording windows that are already open stay.
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            Jalrevio.Forms.StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_NotMapping_Camera"));
                            return;
                        }
                        
                        // A direct unboxing cast, so DATETIME must hold a DateTime value; the
                        // ViewDM path above used Convert instead.
                        DateTime EventTime = (DateTime)e.Row.Cells["DATETIME"].Value;
                        
                        System.Collections.Generic.List<Jalrevio.Enterprise.Common.Popup.RecordView> lstRecordView = new System.Collections.Generic.List<Jalrevio.Enterprise.Common.Popup.RecordView>();
                        // Always true at this point because an empty table returned above. Every
                        // existing record form is removed before the new set is built, so only one
                        // event's recordings are open at a time.
                        if (dt.Rows.Count > 0)
                        {
                            SysVariable.RemoveAllRecordForm();
                        }

                        // This global is set to "L" before any RecordView is built, and it stays
                        // set for code elsewhere that reads SysVariable.DSTType.
                        SysVariable.DSTType = "L";

                        // The DST check runs only when DVRID differs from the previous row's. Rows
                        // 3,3,5 check DVR 3 and then DVR 5, while 3,5,3 check DVR 3 twice. Because
                        // dvrid starts at 0, a row whose DVRID converts to 0 is never checked.
                        int dvrid = 0;
                        // The checked instant is ten seconds before the event, so an event at
                        // 14:00:05 tests 13:59:55.
                        DateTime dstDate = EventTime.AddSeconds(-10);
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dvrid != Jalrevio.Functions.Func.ConvInt(dr["DVRID"]))
                            {
                                dvrid = Jalrevio.Functions.Func.ConvInt(dr["DVRID"]);
                                if (SysVariable.DVRConnectionManager._Connections.ContainsKey(dvrid))
                                {
                                    DVRConnection entity = SysVariable.DVRConnectionManager._Connections[dvrid];
                                    // DateToTime packs the date parts into the integer time form
                                    // that IsDuplicatedTimeInDST expects for this DVR's device
                                    // handle.
                                    int time = entity.DateToTime(dstDate.Year, dstDate.Month, dstDate.Day, dstDate.Hour, dstDate.Minute, dstDate.Second);
                                    // A nonzero result shows the modal PopDST once and stops
                                    // checking further DVRs. The viewers below are still built
                                    // after the dialog closes.
                                    if (entity.IsDuplicatedTimeInDST(entity.hDevice, time) != 0)
                                    {
                                        Jalrevio.Enterprise.Common.Popup.PopDST DST = new Jalrevio.Enterprise.Common.Popup.PopDST();
                                        DST.ShowDialog();
                                        break;
                                    }
                                }
                            }
                        }

                        // A viewer is built for each camera row whose DVRID has an open connection
                        // in the manager; rows for DVRs without a connection are skipped without a
                        // message.
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (SysVariable.DVRConnectionManager._Connections.ContainsKey(Jalrevio.Functions.Func.ConvInt(dr["DVRID"])))
                            {
                                Jalrevio.Enterprise.Common.Popup.RecordView recordView = new Jalrevio.Enterprise.Common.Popup.RecordView(
                                                                                            Jalrevio.Functions.Func.ConvInt(dr["DVRID"]),
                                                                                            Jalrevio.Functions.Func.ConvInt(dr["CAMERAID"]),
                                                                                            EventTime
                                                                                        );
                                // The title joins camera name, event text and time, for example
                                // "Cam1 - <event text>(<time text>)", taken from the grid cells'
                                // display text.
                                recordView.Text = Jalrevio.Functions.Func.ConvStr(dr["CAMERANAME"]) + " - " + e.Row.Cells["EVENTTEXT"].Text + "(" + e.Row.Cells["DATETIME"].Text + ")";

                                // A temporary 16×16 ImageList scales the source bitmap, whatever
                                // its size, down to icon size before the form icon is made from
                                // it.
                                System.Windows.Forms.ImageList iListTemp = new System.Windows.Forms.ImageList();
                                iListTemp.ImageSize = new System.Drawing.Size(16, 16);
                                // A DBNull ICON and any exception from converting the stored bytes
                                // both fall back to the bundled camera bitmap, so every viewer
                                // gets an icon.
                                try
                                {
                                    if (dr["ICON"] != DBNull.Value)
                                    {
                                        iListTemp.Images.Add(Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(dr["ICON"]));
                                    }
                                    else
                                    {
                                        iListTemp.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));
                                    }
                                }
                                catch
                                {
                                    iListTemp.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));
                                }

                                
                                // The scaled bitmap is disposed once the icon exists, and the
                                // temporary list is disposed next, so neither outlives this row.
                                using (System.Drawing.Bitmap bmpIcon = iListTemp.Images[0] as System.Drawing.Bitmap)
                                    recordView.Icon = SysResource.GetIconFromBitmap(bmpIcon);
                                iListTemp.Dispose();

                                lstRecordView.Add(recordView);
                            }
                        }

                        // The viewers are shown only after all are built, in camera-table order,
                        // each owned by this form.
                        for (int i = 0; i < lstRecordView.Count; ++i)
                        {
                            if (lstRecordView[i] != null)
                            {
                                lstRecordView[i].Show(this);
                            }
                        }
                    }
                }

            }
            
        }

        /// <summary>
        /// A right click selects the row under the pointer and hides the Revoke APB menu item; any
        /// other button makes that item visible again. The sender must be an UltraGrid, since the
        /// cast result is used without a null check.
        /// </summary>
        private void gridAlarmEvent_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UltraGrid patrolRecordGrid = sender as UltraGrid;

                // A null row means the click fell outside any data row; the selection is left as
                // it was, but the menu item is still hidden.
                UltraGridRow gridRow = GridControl.GetRowAtPoint(patrolRecordGrid);
                if (gridRow != null)
                {                    
                    // A row that is already selected or active is left alone, so right-clicking
                    // inside a multi-row selection keeps every selected row for the menu action.
                    if (!gridRow.Selected && !gridRow.Activated)
                    {
                        // Clearing first makes the clicked row the only selection, then activating
                        // it moves the grid's active row to match.
                        patrolRecordGrid.Selected.Rows.Clear();
                        gridRow.Activated = true;
                        patrolRecordGrid.Selected.Rows.Add(gridRow);
                    }
                    
                }
                ctmArmEvtGridRow.Items[(int)AlarmContextMenuItems.RevokeAPB].Visible = false;

            }
            else
                ctmArmEvtGridRow.Items[(int)AlarmContextMenuItems.RevokeAPB].Visible = true;
        }

        /// <summary>
        /// Menu items map to tool keys by position. The AlarmContextMenuItems values must match the
        /// item order in ctmArmEvtGridRow, or a click runs the wrong action. The menu closes after
        /// any item, including one with no case here.
        /// </summary>
        private void ctmArmEvtGridRow_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (this.ctmArmEvtGridRow.Items.IndexOf(e.ClickedItem))
            {
                case (int)AlarmContextMenuItems.AcknowledgeSelected:
                    this.ActionContextTool(TOOL_ACKSELECT);
                    break;
                case (int)AlarmContextMenuItems.ShowAlarmDetail:
                    this.ActionContextTool(TOOL_ACKDETAIL);
                    break;
                case (int)AlarmContextMenuItems.RevokeAPB:
                    this.ActionContextTool(TOOL_RevokeAPB);
                    break;
            }

            this.ctmArmEvtGridRow.Close(ToolStripDropDownCloseReason.ItemClicked);
        }

        private List<LocalizableStarMessage> LogMessageSetting(bool result, string psnName, List<LocalizableStarMessage> msgList, string strLangCode,string strReason,string strGubun)
        {
            if (!result)
            {
                // Failures are counted in two places: the static SendResult and this form's
                // iErrCnt. Callers that read either counter depend on both being incremented here.
                SysVariable.SendResult++;
                //Revoke 실패에 대한 여러명의 LOG
                iErrCnt++;
                LocalizableStarMessage infoMessageResult = SysVariable.Localizer.GetLocalizableMessage("Err_RevokeAPB_Failed", strReason);
                infoMessageResult.AddMessagePiece("@@Value1", psnName);
                infoMessageResult.AddMessagePiece("@@Value2", strLangCode, true);
                msgList.Add(infoMessageResult);
                
            }
            else
            {
                //Revoke 성공에 대한 여러명의 LOG
                iScsCnt++;
                LocalizableStarMessage infoMessageResult = SysVariable.Localizer.GetLocalizableMessage("Info_RevokeAPB_Succeed");
                infoMessageResult.AddMessagePiece("@@Value1", psnName);
                infoMessageResult.AddMessagePiece("@@Value2", strLangCode, true); 
                msgList.Add(infoMessageResult);
            }
            return msgList;
        }

        #endregion

        #region Action Query
        /// <summary>
        /// Toolbar dispatcher: TOOL_PREVPLAN shows plan PLANKEY at index 0. The four acknowledge
        /// keys go to ActionContextTool, the same entry the context menu uses. Every path returns
        /// null, so callers get no ActionResult from this handler.
        /// </summary>
        private Jalrevio.Enterprise.Action.ActionResult IntegratedMonitoringForm_CustomToolAction(Jalrevio.Enterprise.Action.ActionArgs e)
        {
            switch (e.ActionId)
            {
                case TOOL_PREVPLAN:
                    this.ShowPlan(PLANKEY, 0);
                    break;
                case TOOL_ACKSELECT:
                case TOOL_ACKPARTIAL:
                case TOOL_ACKALL:
                case TOOL_ACKDETAIL:                
                    this.ActionContextTool(e.ActionId);
                    break;            
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Each acknowledge key starts a new thread running AckAlarmEventThread with a StatusArgs
        /// that carries the key. TOOL_ACKDETAIL first asks for reaction text on the UI thread.
        /// TOOL_RevokeAPB starts RevokeAPBEventThread. IsBackground is left false, so a running
        /// worker keeps the process alive until it finishes.
        /// </summary>
        private void ActionContextTool(string actionToolKey)
        {
            switch (actionToolKey)
            {
                case TOOL_ACKSELECT:
                case TOOL_ACKPARTIAL:
                case TOOL_ACKALL:
                    Thread threadAck = new Thread(new ParameterizedThreadStart(AckAlarmEventThread));
                    // No acknowledge text goes with these keys, so the second StatusArgs value is
                    // null.
                    threadAck.Start(new StatusArgs(actionToolKey, null));
                    break;
                case TOOL_ACKDETAIL:
                    // The reaction form gets the QueueID of the selected row only when exactly one
                    // row is selected; with zero or two or more selected it gets null.
                    AlarmEventReactionForm reaction = new AlarmEventReactionForm(this.gridAlarmEvent.Selected.Rows.Count == 1
                            ? Convert.ToString(this.gridAlarmEvent.Selected.Rows[0].Cells[(int)Jalrevio.Enterprise.Monitoring.IntegratedMonitoring.IntegratedMonitoringForm.GridAlarmEventColumn.QueueID].Value)
                            : null);
                    // Cancelling the reaction dialog starts no thread, so nothing is acknowledged.
                    if (reaction.ShowDialog() == DialogResult.OK)
                    {
                        Thread thread = new Thread(new ParameterizedThreadStart(AckAlarmEventThread));
                        // The text typed in the reaction form goes to the worker as the StatusArgs
                        // second value.
                        thread.Start(new StatusArgs(actionToolKey, reaction.AckText));
                    }
                    break;
                case TOOL_RevokeAPB:
                    Thread threadRevoke = new Thread(new ParameterizedThreadStart(RevokeAPBEventThread));
                    threadRevoke.Start(new StatusArgs(actionToolKey, null));

                    break;
                default:
                    break;
            }
        }
        #endregion
        #region Alarm Action Event Handler
        #region Grid Double Click
        /// <summary>
        /// Alarm version of the normal-event double click, with the same hit test and the same
        /// column 4 image or video viewer. Its camera branch also requires that live view is in use
        /// for the row's EVENTTYPECODE. For the door event codes AFDO, AODO and AODC it looks
        /// cameras up by type 'I' and a remapped reader number.
        /// </summary>
        private void gridAlarmEvent_DoubleClickRow(object sender, DoubleClickRowEventArgs e)

        {
            // As in the normal grid, the row Tag must be a DeviceData for the cast and the later
            // member reads to succeed.
            DeviceData selectedDevice = (DeviceData)e.Row.Tag;
            UIElement elemUI = null;
            Infragistics.Win.UltraWinGrid.HeaderUIElement headerUI = null;

            Point pos = Cursor.Position;
            pos = gridAlarmEvent.PointToClient(pos);
            // Cursor.Position is converted to grid client coordinates before the hit test, because
            // the arguments carry only the row.
            elemUI = gridAlarmEvent.DisplayLayout.UIElement.ElementFromPoint(pos);
            if (elemUI == null) return;
            headerUI = elemUI.GetAncestor(typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement)) as Infragistics.Win.UltraWinGrid.HeaderUIElement;
            // A double click on a header ends here, so header clicks open no viewer.
            if (headerUI != null) return;
            UltraGridCell cell = elemUI.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (cell == null) return;

            if (SysVariable.APP_VERSION == 'P')
            {
                if (cell.Column.Index == 4)
                {
                    if (Jalrevio.Functions.Func.ConvStr(e.Row.Cells["VIEWTYPE"].Value) == "0")
                    {
                        Jalrevio.Enterprise.Functions.View.RecordView recordView = new Jalrevio.Enterprise.Functions.View.RecordView();
                        // A DBNull DATETIME makes Convert.ToDateTime throw before any viewer is
                        // attempted.
                        Jalrevio.Enterprise.Functions.View.ViewDM viewDM = new Jalrevio.Enterprise.Functions.View.ViewDM("0",
                                                                                                                            Convert.ToDateTime(e.Row.Cells["DATETIME"].Value),
                                                                                                                            selectedDevice.DeviceId,
                                                                                                                            selectedDevice.ReaderNo,
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["PSNCARDNO"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["PSNNAME"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["EVENTTEXT"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["DEVNAME"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["BLFNAME"].Value)
                                                                                                                            );
                        System.Drawing.Image eventImage = recordView.getEventImage(viewDM);
                        // With no image, the user gets the retry warning and focus goes back to
                        // the alarm grid.
                        if (eventImage == null)
                        {
                            Jalrevio.Data.StarMessage infoMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_TryAgainImage");
                            Jalrevio.Forms.StarMessageBox.Show(infoMessage);
                            gridAlarmEvent.Focus();
                            return;
                        }

                        viewDM.EventImage = eventImage;
                        Jalrevio.Enterprise.Common.Popup.ViewForm viewForm = new Jalrevio.Enterprise.Common.Popup.ViewForm(viewDM);
                        viewForm.Text = Jalrevio.Functions.Func.ConvStr(e.Row.Cells["VIEWTYPE"].Text);
                        viewForm.Tag = Jalrevio.Functions.Func.ConvStr(viewDM.DeviceIDX) + "|" + Jalrevio.Functions.Func.ConvStr(viewDM.ReaderNo) + "|" + Jalrevio.Functions.Func.ConvStr(viewDM.EventTime);

                        // An open image viewer with the same "device|reader|time" key is restored
                        // and the new one is discarded; otherwise the new one is shown.
                        Form oForm = Jalrevio.Functions.Func.FindModalessForm(this.OwnedForms, "ViewForm", viewForm.Tag.ToString());
                        if (oForm != null)
                        {
                            oForm.WindowState = FormWindowState.Normal;
                            oForm.BringToFront();

                        }
                        else
                            viewForm.Show(this);
                    }
                    else if (Jalrevio.Functions.Func.ConvStr(e.Row.Cells["VIEWTYPE"].Value) == "1")
                    {
                        Jalrevio.Enterprise.Functions.View.RecordView recordView = new Jalrevio.Enterprise.Functions.View.RecordView();
                        Jalrevio.Enterprise.Functions.View.ViewDM viewDM = new Jalrevio.Enterprise.Functions.View.ViewDM("1",
                                                                                                                            Convert.ToDateTime(e.Row.Cells["DATETIME"].Value),
                                                                                                                            selectedDevice.DeviceId,
                                                                                                                            selectedDevice.ReaderNo,
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["PSNCARDNO"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["PSNNAME"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["EVENTTEXT"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["DEVNAME"].Value),
                                                                                                                            Jalrevio.Functions.Func.ConvStr(e.Row.Cells["BLFNAME"].Value)
                                                                                                                            );
                        string recordFile = recordView.getEventVideo(viewDM);
                        // An empty path from getEventVideo shows the record warning, and the
                        // handler stops.
                        if (recordFile.Equals(string.Empty))
                        {
                            Jalrevio.Data.StarMessage infoMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_TryAgainRecord");
                            Jalrevio.Forms.StarMessageBox.Show(infoMessage);
                            gridAlarmEvent.Focus();
                            return;
                        }

                        viewDM.EventVideoFilePath = recordFile;
                        Jalrevio.Enterprise.Common.Popup.ViewForm viewForm = new Jalrevio.Enterprise.Common.Popup.ViewForm(viewDM);
                        viewForm.Text = Jalrevio.Functions.Func.ConvStr(e.Row.Cells["VIEWTYPE"].Text);
                        viewForm.Tag = Jalrevio.Functions.Func.ConvStr(viewDM.DeviceIDX) + "|" + Jalrevio.Functions.Func.ConvStr(viewDM.ReaderNo) + "|" + Jalrevio.Functions.Func.ConvStr(viewDM.EventTime);

                        // A matching video viewer is closed and disposed before the new one is
                        // always shown.
                        Form oForm = Jalrevio.Functions.Func.FindModalessForm(this.OwnedForms, "ViewForm", viewForm.Tag.ToString());
                        if (oForm != null)
                        {
                            oForm.WindowState = FormWindowState.Normal;
                            oForm.BringToFront();
                            oForm.Close();
                            oForm.Dispose();

                        }
                        viewForm.Show(this);
                    }
                    return;
                }
            }

            if (SysVariable.APP_VERSION == 'P')
            {
                if (SysEnv.Application.IsLicenseVideo)
                {
                    
                    // Both conditions are needed: a column other than 4, and
                    // GetEventLiveViewIsInUse returning true for this event type code. Otherwise
                    // the double click does nothing more.
                    if (cell.Column.Index != 4 && this._devEventViewManager.GetEventLiveViewIsInUse(Jalrevio.Functions.Func.ConvStr(e.Row.Cells["EVENTTYPECODE"].Text)))
                    {
                        DataTable dt;
                        // Only these three event codes use the door camera lookup; every other
                        // code uses the device's own type and reader, as the normal grid does.
                        if (Jalrevio.Functions.Func.ConvStr(e.Row.Cells["EVENTTYPECODE"].Text).Equals("AFDO")
                            || Jalrevio.Functions.Func.ConvStr(e.Row.Cells["EVENTTYPECODE"].Text).Equals("AODO")
                            || Jalrevio.Functions.Func.ConvStr(e.Row.Cells["EVENTTYPECODE"].Text).Equals("AODC"))
                        {
                            // Default remap of the reader number: ReaderNo 2 becomes 4, 3 becomes
                            // 9, 4 becomes 11, and any other value, 1 included, becomes 2.
                            Int32 readerNo = 2;
                            if (selectedDevice.ReaderNo == 2)
                                readerNo = 4;
                            else if (selectedDevice.ReaderNo == 3)
                                readerNo = 9;
                            else if (selectedDevice.ReaderNo == 4)
                                readerNo = 11;

                            // For device type C34 or C51 with door type "3", the remap changes
                            // again: ReaderNo 2 becomes 9 instead of 4, and 3 becomes 11 instead
                            // of 9. Other reader numbers keep the default remap.
                            string sCTCode = new DoorInfo().getDeviceType(selectedDevice.SiteId, selectedDevice.LoopId, selectedDevice.DeviceId);
                            if (sCTCode == "C34" || sCTCode == "C51")
                            {
                                string sDoorype = new DoorInfo().getDoorype(selectedDevice.SiteId, selectedDevice.LoopId, selectedDevice.DeviceId);
                                if (sDoorype == "3")
                                {
                                    if (selectedDevice.ReaderNo == 2)
                                        readerNo = 9;
                                    else if (selectedDevice.ReaderNo == 3)
                                        readerNo = 11;
                                }
                            }
                            
                            // The lookup passes the type code 'I' and the remapped reader, not the
                            // device's own DeviceTypeCode and ReaderNo.
                            dt = new Jalrevio.Enterprise.Functions.View.RecordView().CameraList('I',
                                                                                               selectedDevice.SiteId,
                                                                                               selectedDevice.LoopId,
                                                                                               selectedDevice.DeviceId,
                                                                                               readerNo
                                                                                               );
                        } else
                            {
                                dt = new Jalrevio.Enterprise.Functions.View.RecordView().CameraList(selectedDevice.DeviceTypeCode,
                                                                                               selectedDevice.SiteId,
                                                                                               selectedDevice.LoopId,
                                                                                               selectedDevice.DeviceId,
                                                                                               selectedDevice.ReaderNo
                                                                                               );
                            }
                        // An empty or missing camera table warns and leaves any open record forms
                        // in place.
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            Jalrevio.Forms.StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_NotMapping_Camera"));
                            return;
                        }
                        
                        // DATETIME is unboxed directly, so it must hold a DateTime value.
                        DateTime EventTime = (DateTime)e.Row.Cells["DATETIME"].Value;
                        
                        System.Collections.Generic.List<Jalrevio.Enterprise.Common.Popup.RecordView> lstRecordView = new System.Collections.Generic.List<Jalrevio.Enterprise.Common.Popup.RecordView>();
                        // All existing record forms are cleared before the new ones open. This is
                        // always reached with a table that has rows.
                        if (dt.Rows.Count > 0)
                        {
                            SysVariable.RemoveAllRecordForm();
                        }

                        // DSTType is the same static value the normal-event handler sets, and it
                        // is set before viewers are created.
                        SysVariable.DSTType = "L";

                        int dvrid = 0;
                        // The DST check time is ten seconds before the event, and each change of
                        // DVRID is checked once in row order. A DVRID of 0 is skipped because it
                        // matches the starting value.
                        DateTime dstDate = EventTime.AddSeconds(-10);
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dvrid != Jalrevio.Functions.Func.ConvInt(dr["DVRID"]))
                            {
                                dvrid = Jalrevio.Functions.Func.ConvInt(dr["DVRID"]);
                                if (SysVariable.DVRConnectionManager._Connections.ContainsKey(dvrid))
                                {
                                    DVRConnection entity = SysVariable.DVRConnectionManager._Connections[dvrid];
                                    int time = entity.DateToTime(dstDate.Year, dstDate.Month, dstDate.Day, dstDate.Hour, dstDate.Minute, dstDate.Second);
                                    // A nonzero duplicate-time result shows PopDST modally and
                                    // ends the check loop, but viewer creation still continues.
                                    if (entity.IsDuplicatedTimeInDST(entity.hDevice, time) != 0)
                                    {
                                        Jalrevio.Enterprise.Common.Popup.PopDST DST = new Jalrevio.Enterprise.Common.Popup.PopDST();
                                        DST.ShowDialog();
                                        break;
                                    }
                                }
                            }
                        }

                        foreach (DataRow dr in dt.Rows)
                        {
                            // Rows whose DVR has no connection in the manager produce no viewer.
                            if (SysVariable.DVRConnectionManager._Connections.ContainsKey(Jalrevio.Functions.Func.ConvInt(dr["DVRID"])))
                            {
                                Jalrevio.Enterprise.Common.Popup.RecordView recordView = new Jalrevio.Enterprise.Common.Popup.RecordView(
                                                                                            Jalrevio.Functions.Func.ConvInt(dr["DVRID"]),
                                                                                            Jalrevio.Functions.Func.ConvInt(dr["CAMERAID"]),
                                                                                            EventTime
                                                                                        );
                                recordView.Text = Jalrevio.Functions.Func.ConvStr(dr["CAMERANAME"]) + " - " + e.Row.Cells["EVENTTEXT"].Text + "(" + e.Row.Cells["DATETIME"].Text + ")";

                                System.Windows.Forms.ImageList iListTemp = new System.Windows.Forms.ImageList();
                                iListTemp.ImageSize = new System.Drawing.Size(16, 16);
                                try
                                {
                                    // Stored icon bytes are used when present. DBNull or a
                                    // conversion exception falls back to the bundled camera
                                    // bitmap.
                                    if (dr["ICON"] != DBNull.Value)
                                    {
                                        iListTemp.Images.Add(Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(dr["ICON"]));
                                    }
                                    else
                                    {
                                        iListTemp.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));
                                    }
                                }
                                catch
                                {
                                    iListTemp.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));
                                }

                                
                                // The 16×16 bitmap is disposed right after it becomes the form
                                // icon, and the temporary ImageList is released next.
                                using (System.Drawing.Bitmap bmpIcon = iListTemp.Images[0] as System.Drawing.Bitmap)
                                    recordView.Icon = SysResource.GetIconFromBitmap(bmpIcon);
                                iListTemp.Dispose();

                                lstRecordView.Add(recordView);
                            }
                        }

                        // The viewers are shown only after the table is fully processed, each
                        // owned by this form.
                        for (int i = 0; i < lstRecordView.Count; ++i)
                        {
                            if (lstRecordView[i] != null)
                            {
                                lstRecordView[i].Show(this);
                            }
                        }
                    }
                }

            }
           
        }

        #endregion
        #endregion

        #region ApplicationEvent Handler
        /// <summary>
        /// Cell 10 is compared with string.Empty through object Equals, so only a value that is an
        /// empty string skips the dialog. Otherwise a modal CountermeasureDialog opens with the
        /// text of cells 9 and 10, and its MenuId is set before it is shown.
        /// </summary>
        private void gridApplicationEvent_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (!e.Row.Cells[10].Value.Equals(string.Empty))
            {
                CountermeasureDialog dialog = new CountermeasureDialog(e.Row.Cells[9].Value.ToString(), e.Row.Cells[10].Value.ToString());
                dialog.MenuId = "Menu_CountermeasureDialog";
                dialog.ShowDialog(this);
            }
        }
        #endregion
        #region Map Event Handler
        /// <summary>
        /// The menu is closed before the chosen action runs, so modal color dialogs do not open
        /// over a menu that is still showing. Items are matched by index, so PlanContextMenuItems
        /// must follow the item order in _ctmPlanCanvas.
        /// </summary>
        private void ctmPlanCanvas_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this._ctmPlanCanvas.Close(ToolStripDropDownCloseReason.ItemClicked);

            switch (_ctmPlanCanvas.Items.IndexOf(e.ClickedItem))
            {
                case (int)PlanContextMenuItems.PinToolBgColor:
                    // The color dialog starts from SelectedItemBackColor, and OK applies the
                    // choice to ItemForeColor. The using block disposes the dialog on every path.
                    using (ColorDialog newForm = new ColorDialog())
                    {
                        newForm.FullOpen = true;
                        newForm.Color = _planCanvas.SelectedItemBackColor;
                        if (newForm.ShowDialog(this) == DialogResult.OK)
                        {
                            _planCanvas.ItemForeColor = newForm.Color;
                        }
                    }
                    break;
                case (int)PlanContextMenuItems.PinBgColor:
                    // OK writes the chosen color back to SelectedItemBackColor; cancel leaves the
                    // canvas unchanged.
                    using (ColorDialog newForm = new ColorDialog())
                    {
                        newForm.FullOpen = true;
                        newForm.Color = _planCanvas.SelectedItemBackColor;
                        if (newForm.ShowDialog(this) == DialogResult.OK)
                        {
                            _planCanvas.SelectedItemBackColor = newForm.Color;
                        }
                    }
                    break;
                case (int)PlanContextMenuItems.PinShowLabel:
                    // Label visibility follows the menu item's Checked state, and Refresh redraws
                    // the canvas at once.
                    this._planCanvas.TextVisible = ((ToolStripMenuItem)e.ClickedItem).Checked;
                    this._planCanvas.Refresh();
                    break;
                case (int)PlanContextMenuItems.PinEqualSize:
                    // Checked gives PlanImageSizeMode.Normal and unchecked gives AutoSize.
                    this._planCanvas.SizeMode = ((ToolStripMenuItem)e.ClickedItem).Checked
                        ? PlanImageSizeMode.Normal
                        : PlanImageSizeMode.AutoSize;
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
