/*
 * Runs the guard tour registration screen: deleting a tour or guard, loading a tour's checkpoints,
 * and moving checkpoints and guards between paired list views. Checkpoints move between
 * lvwAvailableCheckPoint and lvwSelectedCheckPoint through EnterCheckPoint and RemoveCheckPoint,
 * which buttons, double-clicks and drag-drop all call. Card holders and guards move the same way
 * through EnterGuard and RemoveGuard. _guardTourId and _CompanyID are set when a tour or company
 * is picked and are read when loading and deleting. Each list keeps its own mouse-down and
 * dragging flags, so a drag starts once per press.
 */
using System;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Operation.Additional.GuardTour;
using Jalrevio.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Functions;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    public partial class RegGuardTourForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Deletes based on the active tab: tab 0 deletes the chosen tour, tab 1 deletes guards for
        /// the company in cmbCompany. It returns null when nothing is deleted, meaning the user
        /// said No or neither tab index matched, and otherwise returns the DAL result.
        /// </summary>
        private ActionResult GuardTourForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;

            // Tab 0: a negative _guardTourId means no tour is loaded, so a warning is shown, focus
            // moves to the name box, and null is returned.
            if (ultraTabControl1.ActiveTab.Index == 0)
            {
                //순찰코스
                if (_guardTourId < 0)
                {
                    StarMessage msgg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                    StarMessageBox.Show(msgg);
                    TxtGuardName.Focus();
                    return result;
                }

                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Delete_Do");
                // Cell 3 of the tour combo's selected row holds the tour name shown in the
                // confirmation. The same cell also names the item passed to Delete.
                string GT = DataViewGridCombo.SelectedRow.Cells[3].Value.ToString();
                msg.AddMessagePiece("@@ActionName", GT);

                DialogResult DResult = StarMessageBox.Show(msg);

                // Only Yes goes ahead with the delete.
                if (DResult == DialogResult.Yes)
                {
                    GuardTourDM item = new GuardTourDM(_guardTourId, DataViewGridCombo.SelectedRow.Cells[3].Value.ToString());
                    result = new RegGuardTourDAL().Delete(item);
                    // On success the form is reset here and reset again by the shared success
                    // block below. Both steps run in that order.
                    if (result.IsSucceed == true)
                    {
                        InitializeControl();
                        FillCheckPoint();
                    }
                }

            }
            else if (ultraTabControl1.ActiveTab.Index == 1)
            {
                //순찰자삭제
                if (lvwGuard.Items.Count < 0)
                {
                    StarMessage msgg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                    StarMessageBox.Show(msgg);
                    lvwGuard.Focus();
                    return result;
                }

                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Delete_Do");
                // In this confirmation the @@Value placeholder is filled with the localized guard
                // label rather than with a specific guard's name.
                string GT = SysVariable.Localizer.GetLocalizedForm("Cmn_Guard").ToString();
                msg.AddMessagePiece("@@Value", GT);

                DialogResult DResult = StarMessageBox.Show(msg);
                if (DResult == DialogResult.Yes)
                {
                    // The guard delete is keyed only by the integer in cell 1 of cmbCompany's
                    // selected row, not by any item in lvwGuard.
                    result = new RegGuardTourDAL().DeleteGuard(Convert.ToInt32(cmbCompany.SelectedRow.Cells[1].Value));
                }
            }

            // Both tabs share this step. After any successful delete, the tour combo is reloaded
            // and the controls are reinitialized.
            if ((result != null) && (result.IsSucceed == true))
            {
                FillGuardTourCombo();
                InitializeControl();
            }

            return result;
        }

        /// <summary>
        /// When the application's company changes, both company combos and the access types are
        /// refilled.
        /// </summary>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            FillCompany(cmbCompany);
            FillCompany(cmbCompanyT);
            FillAccessType();
        }

        /// <summary>
        /// Both card holder and guard lists are emptied before FillCardHolderList runs, so no stale
        /// rows remain from the previous search.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            lvwCardHolder.Items.Clear();
            lvwGuard.Items.Clear();
            FillCardHolderList();
        }

        /// <summary>
        /// Fills the selected list with the loaded tour's checkpoints and the available list with
        /// the company's checkpoints not yet in that tour. Tour id 0 skips both loads. Because each
        /// list is cleared first, calling this again gives the same result.
        /// </summary>
        private void FillGuardTourDetail()
        {
            if (_guardTourId != 0)
            {
                DataTable dt = null;

                lvwSelectedCheckPoint.Items.Clear();
                lvwSelectedCheckPoint.BeginUpdate();
                dt = new RegGuardTourDAL().SelectGuardTourDetail(_guardTourId);

                if (dt != null)
                {
                    // Column 19 becomes the item key, column 2 its text, and ICNGROUPID picks the
                    // icon and is kept in Tag. Tag is what EnterCheckPoint and RemoveCheckPoint
                    // later copy.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        UltraListViewItem lvItemss = new UltraListViewItem();
                        lvItemss.Key = dt.Rows[i][19].ToString();
                        lvItemss.Value = dt.Rows[i][2].ToString();
                        lvItemss.Appearance.Image = DoorImageList.Images[dt.Rows[i]["ICNGROUPID"].ToString()];
                        lvItemss.Tag = dt.Rows[i]["ICNGROUPID"].ToString();
                        lvwSelectedCheckPoint.Items.Add(lvItemss);

                        // Columns 3 up to the second-to-last fill sub-items 0 onward, and the last
                        // column is skipped. With 22 columns, j runs 3..20 into sub-items 0..17.
                        for (int j = 3; j < dt.Columns.Count; j++)
                        {
                            if (j < (dt.Columns.Count - 1))
                                lvwSelectedCheckPoint.Items[lvwSelectedCheckPoint.Items.Count - 1].SubItems[j - 3].Value = dt.Rows[i][j].ToString();
                        }

                        // The list was cleared and each row adds one item, so index i is the item
                        // just added. Without sequence, check time resets to " 00:00" and
                        // sub-items 14 and 15 to "00".
                        if (!cbxGuardTourSequence.Checked && lvwSelectedCheckPoint.Items.Count != 0)
                        {
                            lvwSelectedCheckPoint.Items[i].SubItems[SUBITEM_CHECKTIME].Value = " 00:00";
                            lvwSelectedCheckPoint.Items[i].SubItems[14].Value = "00";
                            lvwSelectedCheckPoint.Items[i].SubItems[15].Value = "00";
                        }
                        else
                        {
                            // When sequence is on, sub-item 13 shows the check time as " HH:mm",
                            // the form the time box gives it in.
                            lvwSelectedCheckPoint.Items[i].SubItems[SUBITEM_CHECKTIME].Value = " " + Convert.ToDateTime(dt.Rows[i]["GTDCHECKTIME"]).ToString("HH:mm");
                        }
                    }
                }

                lvwSelectedCheckPoint.EndUpdate();
                lvwAvailableCheckPoint.Items.Clear();
                lvwAvailableCheckPoint.BeginUpdate();
                // This reads the company from _CompanyID, so it must be set before the call;
                // DataViewGridCombo_ValueChanged sets it first.
                DataTable UdDT = new RegGuardTourDAL().SelectNonCheckPoint(_CompanyID, _guardTourId);

                // Available items use CHECKPOINTID as key and column 0 as text. Columns 1 up to
                // the second-to-last fill sub-items 0 onward.
                for (int i = 0; i < UdDT.Rows.Count; i++)
                {
                    UltraListViewItem lvItems = new UltraListViewItem();
                    lvItems.Key = UdDT.Rows[i]["CHECKPOINTID"].ToString();
                    lvItems.Value = UdDT.Rows[i][0].ToString();
                    lvItems.Appearance.Image = DoorImageList.Images[UdDT.Rows[i]["ICNGROUPID"].ToString()];
                    lvItems.Tag = UdDT.Rows[i]["ICNGROUPID"].ToString();
                    lvwAvailableCheckPoint.Items.Add(lvItems);

                    for (int j = 1; j < UdDT.Columns.Count; j++)
                    {
                        if (j < (UdDT.Columns.Count - 1))
                            lvwAvailableCheckPoint.Items[lvwAvailableCheckPoint.Items.Count - 1].SubItems[j - 1].Value = UdDT.Rows[i][j].ToString();
                    }
                }

            }
            lvwAvailableCheckPoint.EndUpdate();
        }

        /// <summary>
        /// Only the unchecking direction rewrites rows: every selected checkpoint gets time "
        /// 00:00" and "00" in sub-items 14 and 15. Checking it again leaves those values as they
        /// are.
        /// </summary>
        private void cbxGuardTourSequence_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxGuardTourSequence.Checked && lvwSelectedCheckPoint.Items.Count != 0)
            {
                for (int i = 0; i < lvwSelectedCheckPoint.Items.Count; i++)
                {
                    lvwSelectedCheckPoint.Items[i].SubItems[SUBITEM_CHECKTIME].Value = " 00:00";
                    lvwSelectedCheckPoint.Items[i].SubItems[14].Value = "00";
                    lvwSelectedCheckPoint.Items[i].SubItems[15].Value = "00";
                }
            }
        }

        /// <summary>
        /// With no company combo or no value, the company id becomes 0 and the selected checkpoint
        /// list is emptied. Otherwise CMPID is read from the selected row and checkpoints are
        /// reloaded.
        /// </summary>
        private void cmbCompanyT_ValueChanged(object sender, System.EventArgs e)
        {
            if (cmbCompanyT == null)
            {
                _CompanyID = 0;
                lvwSelectedCheckPoint.Items.Clear();
                return;
            }
            if (cmbCompanyT.Value == null)
            {
                _CompanyID = 0;
                lvwSelectedCheckPoint.Items.Clear();
                return;
            }

            _CompanyID = Jalrevio.Functions.Func.ConvInt(cmbCompanyT.SelectedRow.Cells["CMPID"].Value);
            FillCheckPoint();
        }

        private void cmbCompany_RowSelected(object sender, RowSelectedEventArgs e)
        {
            FillAccessType();
        }

        /// <summary>
        /// Loads the tour picked in the combo. It stores the tour and company ids and locks the
        /// company combo so the tour's company cannot be changed. It then shows the name and
        /// sequence flag and refills both checkpoint lists.
        /// </summary>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if ((DataViewGridCombo != null) && (DataViewGridCombo.Value != null))
            {
                _guardTourId = Jalrevio.Functions.Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["GTID"].Value);
                _CompanyID = Jalrevio.Functions.Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["CMPID"].Value);
                cmbCompanyT.Enabled = false;
                cmbCompanyT.Value = _CompanyID;
                TxtGuardName.Value = DataViewGridCombo.SelectedRow.Cells["GTName"].Value;
                // GTSEQUENCEUSE must hold a boolean; the direct cast throws on any other cell
                // value.
                cbxGuardTourSequence.Checked = (bool)(DataViewGridCombo.SelectedRow.Cells["GTSEQUENCEUSE"].Value);
                // FillCheckPoint runs before FillGuardTourDetail, which then clears and rebuilds
                // both checkpoint lists for this tour.
                FillCheckPoint();
                FillGuardTourDetail();
            }

        }

        private void lvwAvailableCheckPoin_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            EnterCheckPoint();
        }

        private void lvwSelectedCheckPoint_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            RemoveCheckPoint();
        }

        private void lvwCardHolder_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            EnterGuard();
        }

        private void lvwGuard_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            RemoveGuard();
        }

        private void btnAddCheckPoint_Click(object sender, EventArgs e)
        {
            EnterCheckPoint();
        }

        private void btnDeleteCheckPoint_Click(object sender, EventArgs e)
        {
            RemoveCheckPoint();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            EnterGuard();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            RemoveGuard();
        }

        /// <summary>
        /// Moves each selected checkpoint up one row by moving the row above it down below it. It
        /// then reselects the row above the one that was active. ActiveItem must not be null, since
        /// reading its Index throws, and the outer catch shows any exception text.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                // The active index is saved in Tag first, because the moves below change item
                // positions.
                lvwSelectedCheckPoint.Tag = lvwSelectedCheckPoint.ActiveItem.Index;
                UltraListViewItem items;

                if (lvwSelectedCheckPoint.SelectedItems.Count > 0)
                {
                    // The selection is sorted before the top-row check so that SelectedItems[0] is
                    // the topmost selection. A single selection already at row 0 ends the method.
                    lvwSelectedCheckPoint.SelectedItems.Sort();
                    //가장 위라면
                    if (lvwSelectedCheckPoint.SelectedItems[0].Index == 0 && lvwSelectedCheckPoint.SelectedItems.Count == 1)
                        return;

                    int i = 0;

                    for (i = 0; i < lvwSelectedCheckPoint.SelectedItems.Count; i++)
                    {
                        // Example: selection at row 3. The row at 2 is removed, which shifts the
                        // selection to 2, and the removed row is reinserted at 3, just below it.
                        int selectIndex = lvwSelectedCheckPoint.SelectedItems[i].Index - 1;

                        if ((lvwSelectedCheckPoint.SelectedItems[i].Index != 0) || (selectIndex != -1))
                        {
                            items = lvwSelectedCheckPoint.Items[lvwSelectedCheckPoint.SelectedItems[i].Index - 1];
                            lvwSelectedCheckPoint.Items.RemoveAt(lvwSelectedCheckPoint.SelectedItems[i].Index - 1);
                            try
                            {
                                // If inserting after the selection's new index throws, the catch
                                // inserts at selectIndex + 1. That is the same row the first
                                // attempt targeted.
                                lvwSelectedCheckPoint.Items.Insert(lvwSelectedCheckPoint.SelectedItems[i].Index + 1, items);
                            }
                            catch (Exception)
                            {
                                lvwSelectedCheckPoint.Items.Insert(selectIndex + 1, items);
                            }
                        }
                    }

                    // The selection is cleared and the rows are renumbered through SquenceSort
                    // before the single reselection below.
                    lvwSelectedCheckPoint.SelectedItems.Clear();

                    SquenceSort();
                }
                // Reselects the row above the old active one. If the active row was 0, index is -1
                // and nothing is reselected.
                int index = Convert.ToInt16(lvwSelectedCheckPoint.Tag) - 1;
                if (index >= 0)
                {
                    lvwSelectedCheckPoint.SelectedItems.Add(lvwSelectedCheckPoint.Items[index]);
                    lvwSelectedCheckPoint.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Mirrors btnUp_Click. It walks the selection from bottom to top so that moving a lower
        /// row does not shift the rows still to be moved above it.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                lvwSelectedCheckPoint.Tag = lvwSelectedCheckPoint.ActiveItem.Index;
                UltraListViewItem items;

                if (lvwSelectedCheckPoint.SelectedItems.Count > 0)
                {
                    // After sorting, the last selected item is the lowest one. A single selection
                    // already on the last row ends the method.
                    lvwSelectedCheckPoint.SelectedItems.Sort();
                    //가장 밑이라면
                    if (lvwSelectedCheckPoint.SelectedItems[lvwSelectedCheckPoint.SelectedItems.Count - 1].Index == lvwSelectedCheckPoint.Items[lvwSelectedCheckPoint.Items.Count - 1].Index && lvwSelectedCheckPoint.SelectedItems.Count == 1)
                        return;

                    for (int i = lvwSelectedCheckPoint.SelectedItems.Count - 1; i > -1; i--)
                    {
                        // Example: selection at row 2. The row at 3 is removed and reinserted at
                        // 2, which pushes the selection down to 3.
                        int selectIndex = lvwSelectedCheckPoint.SelectedItems[i].Index + 1;

                        if ((lvwSelectedCheckPoint.SelectedItems[i].Index != lvwSelectedCheckPoint.Items[lvwSelectedCheckPoint.Items.Count - 1].Index) || (selectIndex != lvwSelectedCheckPoint.Items.Count))
                        {
                            items = lvwSelectedCheckPoint.Items[lvwSelectedCheckPoint.SelectedItems[i].Index + 1];
                            lvwSelectedCheckPoint.Items.RemoveAt(lvwSelectedCheckPoint.SelectedItems[i].Index + 1);
                            lvwSelectedCheckPoint.Items.Insert(lvwSelectedCheckPoint.SelectedItems[i].Index, items);
                        }
                    }

                }
                // Unlike btnUp_Click, SquenceSort runs here even when nothing is selected.
                SquenceSort();
                // Index is old active + 1, the row the moved item now occupies, and it is
                // reselected when that row is still in the list.
                int index = Convert.ToInt16(lvwSelectedCheckPoint.Tag) + 1;
                if (index < lvwSelectedCheckPoint.Items.Count)
                {
                    lvwSelectedCheckPoint.SelectedItems.Add(lvwSelectedCheckPoint.Items[index]);
                    lvwSelectedCheckPoint.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// A drag starts only while the left button is held over this list, items are selected, and
        /// no drag has already begun. The payload is the string tag that the target's DragEnter
        /// checks.
        /// </summary>
        private void lvwAvailableCheckPoint_MouseMove(object sender, MouseEventArgs e)
        {
            if ((lvwAvailableCheckPoint.SelectedItems.Count > 0) && (_isMouseDownAvailableCheckPoint) && (!_isDraggingAvailable))
            {
                lvwAvailableCheckPoint.DoDragDrop("AvailableCheckPoint", DragDropEffects.Move);
            }
        }

        private void lvwSelectedCheckPoint_MouseMove(object sender, MouseEventArgs e)
        {
            if ((lvwSelectedCheckPoint.SelectedItems.Count > 0) && (_isMouseDownSelectedCheckPoint) && (!_isDraggingSelected))
            {
                lvwSelectedCheckPoint.DoDragDrop("SelectedCheckPoint", DragDropEffects.Move);
            }
        }

        /// <summary>
        /// The mouse-down flag records a left press. MouseMove needs this flag before it starts a
        /// drag.
        /// </summary>
        private void lvwAvailableCheckPoint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isMouseDownAvailableCheckPoint = true;
            }
        }

        private void lvwSelectedCheckPoint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isMouseDownSelectedCheckPoint = true;
            }
        }

        /// <summary>
        /// Releasing the button clears both flags, so the next press can start a new drag.
        /// </summary>
        private void lvwAvailableCheckPoint_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDownAvailableCheckPoint = false;
            _isDraggingAvailable = false;
        }

        private void lvwSelectedCheckPoint_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDownSelectedCheckPoint = false;
            _isDraggingSelected = false;
        }

        /// <summary>
        /// GiveFeedback fires while the drag runs. Setting the dragging flag stops later MouseMove
        /// events from calling DoDragDrop again.
        /// </summary>
        private void lvwAvailableCheckPoint_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingAvailable = true;
        }

        private void lvwSelectedCheckPoint_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingSelected = true;
        }

        /// <summary>
        /// The available list accepts only the tag sent from the selected list. Other payloads are
        /// refused, including ones from its own list.
        /// </summary>
        private void lvwAvailableCheckPoint_DragEnter(object sender, DragEventArgs e)
        {
            String dragValue = (string)e.Data.GetData(typeof(System.String));

            if (dragValue == "SelectedCheckPoint")
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void lvwSelectedCheckPoint_DragEnter(object sender, DragEventArgs e)
        {
            String dragValue = (string)e.Data.GetData(typeof(System.String));

            if (dragValue == "AvailableCheckPoint")
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// A drop on the available list moves back whatever is selected in the selected list, which
        /// is the drag's source.
        /// </summary>
        private void lvwAvailableCheckPoint_DragDrop(object sender, DragEventArgs e)
        {
            RemoveCheckPoint();
        }

        private void lvwSelectedCheckPoint_DragDrop(object sender, DragEventArgs e)
        {
            EnterCheckPoint();
        }

        /// <summary>
        /// Appends each selected available checkpoint to the end of the selected list and removes
        /// it from the available list. New items take their text from their 1-based position. With
        /// 3 rows already selected, the first new item is "4" at index 3.
        /// </summary>
        private void EnterCheckPoint()
        {
            int selectedindex = lvwSelectedCheckPoint.Items.Count;
            int avaiableindex = selectedindex + 1;

            UltraListViewSelectedItemsCollection selectItemsCollection = lvwAvailableCheckPoint.SelectedItems;
            UltraListViewItem[] selectedItems = new UltraListViewItem[selectItemsCollection.Count];
            // The selection is copied to an array so values are read from fixed items while items
            // are removed from the live collection.
            selectItemsCollection.CopyTo(selectedItems, 0);

            for (int i = 0; i < selectedItems.Length; i++)
            {
                // Later lookups by avaiableindex.ToString() depend on the string passed here
                // becoming the item's key. That key and the index selectedindex + i refer to the
                // same new row.
                lvwSelectedCheckPoint.Items.Add(Convert.ToString(avaiableindex));
                lvwSelectedCheckPoint.Items[(selectedindex + i)].Appearance.Image = DoorImageList.Images[selectedItems[i].Tag.ToString()];
                lvwSelectedCheckPoint.Items[(selectedindex + i)].Tag = selectedItems[i].Tag;

                for (int j = 0; j < selectedItems[i].SubItems.Count; j++)
                {
                    // Sub-items shift by one. The source's text goes into sub-item 0, and source
                    // sub-item k-1 goes into sub-item k.
                    lvwSelectedCheckPoint.Items[(selectedindex + i)].SubItems[0].Value = selectedItems[i].Text;

                    int k = 1;
                    for (k = 1; k < selectedItems[i].SubItems.Count; k++)
                    {
                        lvwSelectedCheckPoint.Items[(selectedindex + i)].SubItems[k].Value = selectedItems[i].SubItems[k - 1].Text;
                    }
                    // The last sub-item of the new row receives the last source sub-item. This is
                    // the value the loop above ended on, at k-1.
                    lvwSelectedCheckPoint.Items[(selectedindex + i)].SubItems[lvwSelectedCheckPoint.Items[(selectedindex + i)].SubItems.Count - 1].Value = selectedItems[i].SubItems[k - 1].Text;

                    // Without sequence, the time and sub-items 14 and 15 get the zero values used
                    // elsewhere. With sequence, the entered time and the early and late allowances
                    // are used, and time falls back to " 00:00" when the time box value is empty.
                    if (!cbxGuardTourSequence.Checked)
                    {
                        lvwSelectedCheckPoint.Items[avaiableindex.ToString()].SubItems[SUBITEM_CHECKTIME].Value = " 00:00";
                        lvwSelectedCheckPoint.Items[avaiableindex.ToString()].SubItems[14].Value = "00";
                        lvwSelectedCheckPoint.Items[avaiableindex.ToString()].SubItems[15].Value = "00";
                    }
                    else
                    {
                        if (dteGuardTourTime.Value.ToString() == "")
                        {
                            lvwSelectedCheckPoint.Items[avaiableindex.ToString()].SubItems[SUBITEM_CHECKTIME].Value = " 00:00";
                        }
                        else
                        {
                            lvwSelectedCheckPoint.Items[(selectedindex + i)].SubItems[SUBITEM_CHECKTIME].Value = " " + dteGuardTourTime.Text;
                        }
                        lvwSelectedCheckPoint.Items[avaiableindex.ToString()].SubItems[14].Value = tbxAllowedTImeForEarly.Value;
                        lvwSelectedCheckPoint.Items[avaiableindex.ToString()].SubItems[15].Value = tbxAllowedTimeForLate.Value;
                    }

                }
                avaiableindex = avaiableindex + 1;
                // Index 0 of the live selection is removed on each pass, one removal per copied
                // item.
                lvwAvailableCheckPoint.Items.Remove(selectItemsCollection[0]);
            }
            SquenceSort();

        }

        /// <summary>
        /// Moves each selected checkpoint back to the end of the available list. The checkpoint id
        /// sub-item becomes the key and sub-item 0 becomes the text, and the icon and Tag are
        /// copied as-is.
        /// </summary>
        private void RemoveCheckPoint()
        {
            int ser = lvwAvailableCheckPoint.Items.Count;
            UltraListViewSelectedItemsCollection selectItemsCollection = lvwSelectedCheckPoint.SelectedItems;
            UltraListViewItem[] removeItems = new UltraListViewItem[selectItemsCollection.Count];
            selectItemsCollection.CopyTo(removeItems, 0);

            for (int i = 0; i <= removeItems.Length - 1; i++)
            {
                lvwAvailableCheckPoint.Items.Add(removeItems[i].SubItems[SUBITEM_CHECKPOINTID].Value.ToString(), removeItems[i].SubItems[0].Value);
                lvwAvailableCheckPoint.Items[(ser + i)].Appearance.Image = removeItems[i].Appearance.Image;
                lvwAvailableCheckPoint.Items[(ser + i)].Tag = removeItems[i].Tag;

                // Sub-items 1 up to Count-5 go into sub-items 0 onward, so the last four sub-items
                // of the selected row are not carried over.
                for (int j = 1; j < removeItems[i].SubItems.Count - 4; j++)
                {
                    lvwAvailableCheckPoint.Items[(ser + i)].SubItems[j - 1].Value = removeItems[i].SubItems[j].Text;
                }
                // Sub-item 12 of the available row gets the checkpoint id, matching the value used
                // as its key.
                lvwAvailableCheckPoint.Items[(ser + i)].SubItems[12].Value = removeItems[i].SubItems[SUBITEM_CHECKPOINTID].Text;

                // As in EnterCheckPoint, the first entry of the live selection is removed on each
                // pass, while the array copy supplies the values.
                lvwSelectedCheckPoint.Items.Remove(selectItemsCollection[0]);
            }
            SquenceSort();
        }

        /// <summary>
        /// Card holder and guard lists use the same press, move, feedback and release flag pattern
        /// as the checkpoint lists. Their tags are "CardHolder" and "Guard".
        /// </summary>
        private void lvwCardHolder_MouseMove(object sender, MouseEventArgs e)
        {
            if ((lvwCardHolder.SelectedItems.Count > 0) && (_isMouseDownCardHolder) && (!_isDraggingCardHolder))
            {
                lvwCardHolder.DoDragDrop("CardHolder", DragDropEffects.Move);
            }
        }

        private void lvwGuard_MouseMove(object sender, MouseEventArgs e)
        {
            if ((lvwGuard.SelectedItems.Count > 0) && (_isMouseDownGuard) && (!_isDraggingGuard))
            {
                lvwGuard.DoDragDrop("Guard", DragDropEffects.Move);
            }
        }

        private void lvwCardHolder_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isMouseDownCardHolder = true;
            }
        }

        private void lvwGuard_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isMouseDownGuard = true;
            }
        }

        private void lvwCardHolder_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDownCardHolder = false;
            _isDraggingCardHolder = false;
        }

        private void lvwGuard_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDownGuard = false;
            _isDraggingGuard = false;
        }

        private void lvwCardHolder_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingCardHolder = true;
        }

        private void lvwGuard_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingGuard = true;
        }

        /// <summary>
        /// The card holder list accepts only drags that come from the guard list.
        /// </summary>
        private void lvwCardHolder_DragEnter(object sender, DragEventArgs e)
        {
            String dragValue = (string)e.Data.GetData(typeof(System.String));

            if (dragValue == "Guard")
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void lvwGuard_DragEnter(object sender, DragEventArgs e)
        {
            String dragValue = (string)e.Data.GetData(typeof(System.String));

            if (dragValue == "CardHolder")
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// A drop on the card holder list calls RemoveGuard, and a drop on the guard list calls
        /// EnterGuard. This matches the double-click and button handlers.
        /// </summary>
        private void lvwCardHolder_DragDrop(object sender, DragEventArgs e)
        {
            RemoveGuard();
        }

        private void lvwGuard_DragDrop(object sender, DragEventArgs e)
        {
            EnterGuard();
        }
    }
}
