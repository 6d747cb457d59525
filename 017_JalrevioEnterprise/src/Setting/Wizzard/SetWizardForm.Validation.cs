/*
 * Validates the network page of the setup wizard and lets the user move boards between the TCP/IP
 * loop grid and the broadcasting list. ValidationNetworkIMDC checks only the grid behind the
 * selected tab. It looks first for duplicates within the grid, then checks each row for blanks,
 * bad formats and names already stored in T_SYS_DEVICE or T_SYS_LOOP. At the first failure it
 * shows one localized warning and returns false. The mouse handlers of the two grids share four
 * flag fields that decide when DoDragDrop starts, and each grid accepts only the string payload
 * the other grid sends. Drops, double-clicks and the two buttons all end in EntryIMDCBoard or
 * RemoveIMDCBoard.
 */
namespace Jalrevio.Enterprise.Setting.Wizzard
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Jalrevio.Data;
    using Jalrevio.Enterprise.Application;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Setting;
    using Jalrevio.Forms;
    using Jalrevio.Functions;
    using Jalrevio.Functions.Form.Data;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public partial class SetWizardForm : BaseForm
    {
        /// <summary>
        /// Returns true only when every check on the active tab passes. Each check shows its own
        /// StarMessage and returns immediately, so the user sees one problem at a time, and later
        /// checks can rely on the earlier ones having passed.
        /// </summary>
        private bool ValidationNetworkIMDC()
        {
            StarMessage smg;
            // The IMDC tab validates gridNetworkIMDC. Any other selected tab validates
            // gridTcpIpLoop, so the else branch is not limited to one particular tab.
            if (tabWizzard.SelectedTab == tabPageTcpIpIMDC.Tab)
            {
                #region 네트웍-IMDC 설정
                // Compares each pair of top-level rows once: with three rows the pairs are (0,1),
                // (0,2) and (1,2). With zero or one row the outer loop never runs.
                for (int i = 0; i < this.gridNetworkIMDC.Rows.Count - 1; i++)
                {
                    for (int j = i + 1; j < this.gridNetworkIMDC.Rows.Count; j++)
                    {
                        // Only the first device row under each loop is compared, and only when
                        // both loops have a child band holding at least one row. Loops with no
                        // devices take no part in this duplicate test.
                        if (this.gridNetworkIMDC.Rows[i].ChildBands.Count > 0 && this.gridNetworkIMDC.Rows[j].ChildBands.Count > 0
                            && this.gridNetworkIMDC.Rows[i].ChildBands[0].Rows.Count > 0 && this.gridNetworkIMDC.Rows[j].ChildBands[0].Rows.Count > 0
                            && this.gridNetworkIMDC.Rows[i].ChildBands[0].Rows[0].Cells["DEVICENAME"].Value.ToString() == this.gridNetworkIMDC.Rows[j].ChildBands[0].Rows[0].Cells["DEVICENAME"].Value.ToString())
                        {
                            smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                            string value = SysVariable.Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
                            smg.AddMessagePiece("@@Value", value);
                            StarMessageBox.Show(smg);
                            return false;
                        }
                    }
                }
                // The second pass checks every device row under every loop, not only the first
                // one, against blanks and against names already saved.
                foreach (UltraGridRow gridLoopRow in this.gridNetworkIMDC.Rows)
                {
                    if (gridLoopRow.ChildBands.Count > 0 && gridLoopRow.ChildBands[0].Rows.Count > 0)
                    {
                        foreach (UltraGridRow gridDeviceRow in gridLoopRow.ChildBands[0].Rows)
                        {
                            foreach (UltraGridCell cell in gridDeviceRow.Cells)
                            {
                                // A DEVICENAME that is empty or holds only spaces stops
                                // validation. The other cells of the row are looked at but not
                                // tested.
                                if (cell.Column.Key == "DEVICENAME" && (cell.Value).ToString().Trim().Equals(string.Empty))
                                {
                                    smg = SysVariable.Localizer.GetLocalizableMessage("Wrn_NoData_Item");
                                    StarMessageBox.Show(smg);
                                    return false;
                                }
                            }
                            // A DEVICEIDX of 0 is treated as a device not yet saved, so any stored
                            // device with the same name counts as a clash.
                            if (Func.ConvInt(gridDeviceRow.Cells["DEVICEIDX"].Value) == 0)
                            {
                                RegDeviceDAL deviceDAL = new RegDeviceDAL();
                                if (deviceDAL.IsExistDeviceName(Func.ConvStr(gridDeviceRow.Cells["DEVICENAME"].Value)))
                                {
                                    smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
                                    smg.AddMessagePiece("@@Value", value);
                                    StarMessageBox.Show(smg);
                                    return false;
                                }
                            }
                            else
                            {
                                // For a device that already has an index, the lookup passes
                                // SITEID, LOOPID and DEVICEID as the row's own key together with
                                // its name. A true result is reported as a duplicate device name.
                                CommonDAL commonDAL = new CommonDAL();

                                Dictionary<string, System.Data.OleDb.OleDbType> column1 = new Dictionary<string, System.Data.OleDb.OleDbType>();
                                column1.Add("SITEID", System.Data.OleDb.OleDbType.Integer);
                                column1.Add("LOOPID", System.Data.OleDb.OleDbType.Integer);
                                column1.Add("DEVICEID", System.Data.OleDb.OleDbType.Integer);

                                Dictionary<string, System.Data.OleDb.OleDbType> column2 = new Dictionary<string, System.Data.OleDb.OleDbType>();
                                column2.Add("DEVICENAME", System.Data.OleDb.OleDbType.VarWChar);

                                // The value array follows the column order of the two
                                // dictionaries: site, loop, device, then name. Reordering either
                                // dictionary would pair values with the wrong columns.
                                if (commonDAL.IsDataCountWithoutKey("T_SYS_DEVICE", column1, column2,
                                    new string[] { m_siteID.ToString(), Func.ConvStr(gridDeviceRow.Cells["LOOPID"].Value), Func.ConvStr(gridDeviceRow.Cells["DEVICEID"].Value), Func.ConvStr(gridDeviceRow.Cells["DEVICENAME"].Value) }))
                                {
                                    smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
                                    smg.AddMessagePiece("@@Value", value);
                                    StarMessageBox.Show(smg);
                                    return false;
                                }
                            }
                        }
                    }
                }
                #endregion 네트웍-IMDC 설정
            }
            else
            {

                #region 원내방송
                // The loop grid must hold at least one row before the per-field checks run.
                if (this.gridTcpIpLoop.Rows.Count == 0)
                {
                    smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Not_Data");
                    smg.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_LoopInfo").ToString());
                    StarMessageBox.Show(smg);
                    return false;
                }
                // Every pair of rows is checked for the same IPADDRESS and then the same LOOPNAME,
                // whether or not the row's SETTINGCHECK is ticked.
                for (int i = 0; i < this.gridTcpIpLoop.Rows.Count - 1; i++)
                {
                    for (int j = i + 1; j < this.gridTcpIpLoop.Rows.Count; j++)
                    {
                        if ((this.gridTcpIpLoop.Rows[i].Cells["IPADDRESS"].Value).ToString() == (this.gridTcpIpLoop.Rows[j].Cells["IPADDRESS"].Value).ToString())
                        {
                            // The message names the MAC address of the later row of the pair, row
                            // j, as the one that repeats an IP already used higher up.
                            smg = SysVariable.Localizer.GetLocalizedMessage("Cmn_DuplicationLoopData");
                            smg.AddMessagePiece("@@Value1", (this.gridTcpIpLoop.Rows[j].Cells["MACADDRESS"].Value).ToString());
                            smg.AddMessagePiece("@@Value2", SysVariable.Localizer.GetLocalizedForm("Cmn_LoopIP").ToString());
                            StarMessageBox.Show(smg);
                            return false;
                        }
                        if ((this.gridTcpIpLoop.Rows[i].Cells["LOOPNAME"].Value).ToString() == (this.gridTcpIpLoop.Rows[j].Cells["LOOPNAME"].Value).ToString())
                        {
                            smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                            string value = SysVariable.Localizer.GetLocalizedForm("Cmn_LoopName").ToString();
                            smg.AddMessagePiece("@@Value", value);
                            StarMessageBox.Show(smg);
                            return false;
                        }
                    }
                }
                // Rows whose SETTINGCHECK is not true skip all the checks below. They were still
                // included in the pairwise duplicate test above.
                foreach (UltraGridRow gridRow in this.gridTcpIpLoop.Rows)
                {
                    // Convert.ToBoolean turns the cell value into a bool, so only rows that
                    // convert to true are validated further.
                    if (Convert.ToBoolean(gridRow.Cells["SETTINGCHECK"].Value) == true)
                    {
                        foreach (UltraGridCell cell in gridRow.Cells)
                        {
                            // The blank-cell test applies only to rows with a MAC address. It then
                            // rejects any empty or space-only cell whose column is not in the
                            // excluded list, so a column added to the grid later becomes mandatory
                            // unless it is added to this list.
                            if (Func.ConvStr(gridRow.Cells["MACADDRESS"].Value) != string.Empty
                            && cell.Column.Key != "SITEID"
                            & cell.Column.Key != "LOOPID"
                            && cell.Column.Key != "DEVICEIDX"
                            && cell.Column.Key != "DEVICENAME"
                            && cell.Column.Key != "DEVICEID"
                            && cell.Column.Key != "SERVERIP"
                            && cell.Column.Key != "SERVERPORT"
                            && cell.Column.Key != "RIMPORT"
                            && cell.Column.Key != "P2PPORT"
                            && cell.Column.Key != "DNS"
                            && cell.Column.Key != "COMDATABITS"
                            && cell.Column.Key != "COMPARITY"
                            && cell.Column.Key != "COMSTOPBITS"
                            && cell.Column.Key != "COMFLOW"
                            && cell.Column.Key != "KINDDEVICE"
                            && cell.Column.Key != "LOOPNAME"
                            && cell.Column.Key != "TYPE"
                            && cell.Column.Key != "DB"
                            && (cell.Value).ToString().Trim().Equals(string.Empty)
                            && cell.Column.Key != "SOURCEIP"
                            && cell.Column.Key != "SOURCEIP"
                            && cell.Column.Key != "SOURCEPORT"
                            && cell.Column.Key != "SOURCEPORT")
                            {
                                smg = SysVariable.Localizer.GetLocalizableMessage("Wrn_NoData_Item");
                                StarMessageBox.Show(smg);
                                return false;
                            }
                        }
                        // LOOPNAME is required for every checked row, including rows without a MAC
                        // address, which the blank-cell test above did not cover.
                        if (Func.ConvStr(gridRow.Cells["LOOPNAME"].Value) == string.Empty)
                        {
                            smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                            string value = SysVariable.Localizer.GetLocalizedForm("Cmn_LoopName").ToString();
                            smg.AddMessagePiece("@@Value", value);
                            StarMessageBox.Show(smg);
                            return false;
                        }
                        // Subnet mask and gateway are checked only for rows with a MAC address.
                        // The mask goes through Func.isIPAddress, while the gateway goes through
                        // the separate isIPAddressWithoutSubnet test.
                        if (Func.ConvStr(gridRow.Cells["MACADDRESS"].Value) != string.Empty)
                        {
                            //서브넷마스크 체크
                            if (!Func.isIPAddress(gridRow.Cells["SUBNETMASK"].Value.ToString()))
                            {
                                smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_LoopIncorrect_Insert");
                                smg.AddMessagePiece("@@Value1", (gridRow.Cells["MACADDRESS"].Value).ToString());
                                smg.AddMessagePiece("@@Value2", SysVariable.Localizer.GetLocalizedForm("Cmn_SubnetMask").ToString());
                                StarMessageBox.Show(smg);
                                return false;
                            }
                            //GATEWAY체크
                            if (!Func.isIPAddressWithoutSubnet(gridRow.Cells["GATEWAY"].Value.ToString()))
                            {
                                smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_LoopIncorrect_Insert");
                                smg.AddMessagePiece("@@Value1", (gridRow.Cells["MACADDRESS"].Value).ToString());
                                smg.AddMessagePiece("@@Value2", SysVariable.Localizer.GetLocalizedForm("Cmn_Gateway").ToString());
                                StarMessageBox.Show(smg);
                                return false;
                            }
                        }
                        // A LOOPID of 0 marks a loop not yet saved, so only the name is looked up
                        // among stored loops.
                        if (Func.ConvInt(gridRow.Cells["LOOPID"].Value) == 0)
                        {
                            RegLoopDAL loopDAL = new RegLoopDAL();

                            if (loopDAL.IsExistLoopName(Func.ConvStr(gridRow.Cells["LOOPNAME"].Value)))
                            {
                                smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                                string value = SysVariable.Localizer.GetLocalizedForm("Cmn_LoopName").ToString();
                                smg.AddMessagePiece("@@Value", value);
                                StarMessageBox.Show(smg);
                                return false;
                            }
                        }
                        else
                        {
                            // For a saved loop, SITEID and LOOPID form the key passed with each
                            // lookup. Two lookups run: one for the name and one for the IP
                            // address.
                            CommonDAL commonDAL = new CommonDAL();

                            Dictionary<string, System.Data.OleDb.OleDbType> column1 = new Dictionary<string, System.Data.OleDb.OleDbType>();
                            column1.Add("SITEID", System.Data.OleDb.OleDbType.Integer);
                            column1.Add("LOOPID", System.Data.OleDb.OleDbType.Integer);

                            Dictionary<string, System.Data.OleDb.OleDbType> column2 = new Dictionary<string, System.Data.OleDb.OleDbType>();
                            column2.Add("LOOPNAME", System.Data.OleDb.OleDbType.VarWChar);

                            if (commonDAL.IsDataCountWithoutKey("T_SYS_LOOP", column1, column2,
                                new string[] { m_siteID.ToString(), Func.ConvStr(gridRow.Cells["LOOPID"].Value), Func.ConvStr(gridRow.Cells["LOOPNAME"].Value) }))
                            {
                                smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                                string value = SysVariable.Localizer.GetLocalizedForm("Cmn_LoopName").ToString();
                                smg.AddMessagePiece("@@Value", value);
                                StarMessageBox.Show(smg);
                                return false;
                            }
                            // column1 is reused unchanged. Only the compared column switches from
                            // LOOPNAME to IPADDRESS, and the value array keeps the same site,
                            // loop, value order.
                            column2 = new Dictionary<string, System.Data.OleDb.OleDbType>();
                            column2.Add("IPADDRESS", System.Data.OleDb.OleDbType.VarWChar);

                            // The IP value goes through Func.ConvNonBlankIP rather than ConvStr
                            // before it is compared with stored loops.
                            if (commonDAL.IsDataCountWithoutKey("T_SYS_LOOP", column1, column2,
                                new string[] { m_siteID.ToString(), Func.ConvStr(gridRow.Cells["LOOPID"].Value), Func.ConvNonBlankIP(gridRow.Cells["IPADDRESS"].Value) }))
                            {
                                smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                                string value = SysVariable.Localizer.GetLocalizedForm("Cmn_IP").ToString();
                                smg.AddMessagePiece("@@Value", value);
                                StarMessageBox.Show(smg);
                                return false;
                            }
                        }

                        //IP체크            
                        if (!Func.isIPAddressWithoutSubnet(gridRow.Cells["IPADDRESS"].Value.ToString()))
                        {
                            smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_LoopIncorrect_Insert");
                            smg.AddMessagePiece("@@Value1", (gridRow.Cells["MACADDRESS"].Value).ToString());
                            smg.AddMessagePiece("@@Value2", SysVariable.Localizer.GetLocalizedForm("Cmn_LoopIP").ToString());
                            StarMessageBox.Show(smg);
                            return false;
                        }
                        //포트체크            
                        if (!Func.IsInt((gridRow.Cells["PORT"].Value).ToString()))
                        {
                            smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_LoopIncorrect_Insert");
                            smg.AddMessagePiece("@@Value1", (gridRow.Cells["MACADDRESS"].Value).ToString());
                            smg.AddMessagePiece("@@Value2", SysVariable.Localizer.GetLocalizedForm("Cmn_Port").ToString());
                            StarMessageBox.Show(smg);
                            return false;
                        }
                        // Valid ports run from 1 to 65535 inclusive. A value such as 0 or 70000
                        // reaching this test is rejected, and both bounds are shown in the
                        // message.
                        if (Convert.ToInt32(gridRow.Cells["PORT"].Value) < 1 || Convert.ToInt32(gridRow.Cells["PORT"].Value) > 65535)
                        {
                            smg = SysVariable.Localizer.GetLocalizedMessage("Wrn_PortRangeErr");
                            smg.AddMessagePiece("@@Value1", 1.ToString());
                            smg.AddMessagePiece("@@Value2", 65535.ToString());
                            StarMessageBox.Show(smg);
                            return false;
                        } 
                    }
                }
                #endregion 원내방송
            }
            // Reached only when no check on the active tab failed.
            return true;
        }

        #region Event

        /// <summary>
        /// Arms a drag from the broadcasting list only when the left button goes down over a row.
        /// Pressing on empty grid space leaves the flag false, so no drag starts.
        /// </summary>
        private void grdLoopBroadcasting_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)   // 왼쪽 버튼으로만
            {
                UltraGridRow ultraGridRowtmp = GridControl.GetRowAtPoint(sender as UltraGrid);
                if (ultraGridRowtmp != null)
                {
                    _isMouseDownNetworkBroadCastingList = true;
                }
            }
        }

        private void grdLoopBroadcasting_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only when a row is selected, the button went down over a row, and no
            // drag is already marked as running. The payload is the plain string
            // NetworkBroadCasting, which only gridTcpIpLoop accepts.
            if (grdLoopBroadcasting.Selected.Rows.Count > 0 && true == _isMouseDownNetworkBroadCastingList && false == _isDraggingNetworkBroadCastingList)
            {
                grdLoopBroadcasting.DoDragDrop("NetworkBroadCasting", DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Clears the flags of both grids, not only this list's own pair, so a release here also
        /// ends any pending drag from gridTcpIpLoop.
        /// </summary>
        private void grdLoopBroadcasting_MouseUp(object sender, MouseEventArgs e)
        {
            _isDraggingEntryNetwork = false;
            _isMouseDownEntryNetwork = false;
            _isDraggingNetworkBroadCastingList = false;
            _isMouseDownNetworkBroadCastingList = false;
        }
        /// <summary>
        /// Accepts only the EntryNetwork string that gridTcpIpLoop sends. A drop of anything else
        /// shows None, including a drag started from this same list.
        /// </summary>
        private void grdLoopBroadcasting_DragEnter(object sender, DragEventArgs e)
        {
            string data = (string)e.Data.GetData(typeof(string));
            if (data == "EntryNetwork")
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// A row dragged from the loop grid onto the broadcasting list is taken off the loop side
        /// through RemoveIMDCBoard.
        /// </summary>
        private void grdLoopBroadcasting_DragDrop(object sender, DragEventArgs e)
        {
            RemoveIMDCBoard();
        }

        /// <summary>
        /// Marks the drag as running once feedback starts, so MouseMove does not call DoDragDrop
        /// again while the button is still held. MouseUp clears the mark.
        /// </summary>
        private void grdLoopBroadcasting_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingNetworkBroadCastingList = true;
        }

        /// <summary>
        /// Double-clicking a broadcasting row does the same as dragging it onto the loop grid or
        /// pressing the add button.
        /// </summary>
        private void grdLoopBroadcasting_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EntryIMDCBoard();
        }

        /// <summary>
        /// Mirrors the broadcasting list's MouseDown, arming a drag from the loop grid only for a
        /// left press over a row.
        /// </summary>
        private void gridTcpIpLoop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)   // 왼쪽 버튼으로만
            {
                UltraGridRow ultraGridRowtmp = GridControl.GetRowAtPoint(sender as UltraGrid);
                if (ultraGridRowtmp != null)
                {
                    _isMouseDownEntryNetwork = true;
                }
            }
        }

        /// <summary>
        /// Sends the EntryNetwork payload that the broadcasting list's DragEnter accepts, under the
        /// same selected, pressed and not-dragging conditions.
        /// </summary>
        private void gridTcpIpLoop_MouseMove(object sender, MouseEventArgs e)
        {
            if (gridTcpIpLoop.Selected.Rows.Count > 0 && true == _isMouseDownEntryNetwork && false == _isDraggingEntryNetwork)
            {
                gridTcpIpLoop.DoDragDrop("EntryNetwork", DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Clears only this grid's own pair of flags and leaves the broadcasting list's flags as
        /// they are.
        /// </summary>
        private void gridTcpIpLoop_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDownEntryNetwork = false;
            _isDraggingEntryNetwork = false;
        }
        /// <summary>
        /// DragOver sets Move only for the broadcasting payload, matching the effect chosen in
        /// DragEnter while the cursor moves. A foreign payload shows None and does not reach DragDrop.
        /// </summary>
        private void gridTcpIpLoop_DragOver(object sender, DragEventArgs e)
        {
            string data = (string)e.Data.GetData(typeof(string));
            e.Effect = data == "NetworkBroadCasting" ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// Accepts only the broadcasting list's payload, so rows dragged inside the loop grid
        /// itself are refused.
        /// </summary>
        private void gridTcpIpLoop_DragEnter(object sender, DragEventArgs e)
        {
            string data = (string)e.Data.GetData(typeof(string));
            if (data == "NetworkBroadCasting")
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// A broadcasting row dropped on the loop grid is added through EntryIMDCBoard, the same
        /// action as the add button.
        /// </summary>
        private void gridTcpIpLoop_DragDrop(object sender, DragEventArgs e)
        {
            EntryIMDCBoard();
        }

        /// <summary>
        /// Blocks repeated DoDragDrop calls from MouseMove for the rest of this drag, like the
        /// broadcasting list's handler.
        /// </summary>
        private void gridTcpIpLoop_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingEntryNetwork = true;
        }

        /// <summary>
        /// Double-clicking a loop row removes it, the opposite of a double-click on the
        /// broadcasting list.
        /// </summary>
        private void gridTcpIpLoop_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            RemoveIMDCBoard();
        }

        /// <summary>
        /// Same action as a broadcasting-to-loop drop or a double-click on a broadcasting row.
        /// </summary>
        private void btnNetworkLoopAdd_Click(object sender, EventArgs e)
        {
            EntryIMDCBoard();
        }

        /// <summary>
        /// Same action as a loop-to-broadcasting drop or a double-click on a loop row.
        /// </summary>
        private void btnNetworkLoopRemove_Click(object sender, EventArgs e)
        {
            RemoveIMDCBoard();
        }
        #endregion

    }
}
