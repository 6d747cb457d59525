/*
 * Moves IMDC devices from the detect grids into the wizard's entry grids, removes them again, and
 * copies the serial entry grid into the wizard's data list. The double-click and button handlers
 * use the value of optComm: "CMT1" sends them to the serial methods, and any other value sends
 * them to the network methods. The serial entry grid is bound to one flat DataTable. The network
 * entry grid is bound to a DataSet, with loop rows in band 0 and device rows in its first child
 * band, which is backed by Tables[1]. Device index, type and name are looked up through
 * _setupWizardDAL by loop and device id into the shared fields deviceName, deviceidx and
 * deviceType, which keep the last lookup for later methods. setSerialData matches list entries to
 * grid rows by DEVICEID and hands the result to _wizardData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.NetworkInformation;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Infragistics.Win.UltraWinEditors;

namespace Jalrevio.Enterprise.Setting.Wizzard
{
    public partial class SetWizardForm : Jalrevio.Enterprise.BaseForms.BaseForm
    {
        /// <summary>
        /// Raised during a drag from the entry grid; it sets the entry-drag flag, which the entry
        /// and removal methods below clear again.
        /// </summary>
        private void gridSerialIMDC_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
            _isDraggingEntryDetectIMDC = true;
        }
        /// <summary>
        /// When optComm is not "CMT1", a double-click here works on the network grids, not on the
        /// grid that raised the event.
        /// </summary>
        private void gridSerialDetectIMDC_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (Func.ConvStr(optComm.Value) == "CMT1")
            {
                EntrySerialIMDC(gridSerialDetectIMDC, gridSerialIMDC);
            }
            else
            {
                EntryNetworkIMDC(gridNetworkDetectIMDC, gridNetworkIMDC);
            }

        }
        private void gridSerialIMDC_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (Func.ConvStr(optComm.Value) == "CMT1")
            {
                RemoveSerialIMDC();
            }
            else
            {
                RemoveNetworkIMDC();
            }

        }
        private void btnAddSerialIMDC_Click(object sender, EventArgs e)
        {
            if (Func.ConvStr(optComm.Value) == "CMT1")
            {
                EntrySerialIMDC(gridSerialDetectIMDC, gridSerialIMDC);
            }
            else
            {
                EntryNetworkIMDC(gridNetworkDetectIMDC, gridNetworkIMDC);
            }
        }
        private void btnRemoveSerialIMDC_Click(object sender, EventArgs e)
        {
            if (Func.ConvStr(optComm.Value) == "CMT1")
            {
                RemoveSerialIMDC();
            }
            else
            {
                RemoveNetworkIMDC();
            }

        }

        /// <summary>
        /// Copies the active row of grdDetect into grd. If grd already has a row with the same
        /// DEVICEID, that row is updated; otherwise a new row is appended. With no active detect
        /// row nothing changes, and the empty catch at the end swallows any exception, leaving
        /// whatever cells were already written.
        /// </summary>
        private void EntrySerialIMDC(UltraGrid grdDetect, UltraGrid grd)
        {
            if (grdDetect.ActiveRow == null)
                return;

            // Next is enabled as soon as a detect row is active, before the work below runs, so it
            // stays enabled even if the copy then fails.
            btnNext.Enabled = true;

            try
            {
                // The four mouse-down and drag flags are cleared before the grid changes, the same
                // reset that the network and removal paths do.
                _isMouseDownDetectIMDCList = false;
                _isDraggingDetectIMDCList = false;
                _isMouseDownEntryDetectIMDC = false;
                _isDraggingEntryDetectIMDC = false;

                bool nResult = false;
                int nDeviceid;

                // The DAL lookups run for every row before the id test, and the loop breaks on a
                // match, so at that point the lists hold the matching row's values. Example: entry
                // ids 3 then 7, detected id 7: lookups for 3, then for 7, a match at 7, and
                // DEVICEIDX is taken from id 7's result.
                foreach (UltraGridRow grdRow in grd.Rows)
                {
                    nDeviceid = Func.ConvInt(grdRow.Cells["DEVICEID"].Value);
                    deviceName = _setupWizardDAL.getSerialDeviceName(m_LoopID, nDeviceid);
                    deviceidx = _setupWizardDAL.getDeviceIdx(m_LoopID, nDeviceid);
                    deviceType = _setupWizardDAL.getDeviceType(m_LoopID, nDeviceid);

                    // Ids are compared by their string form, so an int 7 and a string "7" are the
                    // same device.
                    if (grdDetect.ActiveRow.Cells["DEVICEID"].Value.ToString() == grdRow.Cells["DEVICEID"].Value.ToString())
                    {
                        nResult = true;
                    }
                    if (nResult)
                    {
                        // When the DAL returns no index for the id, DEVICEIDX and DEVICETYPE keep
                        // their old values; DEVICENAME is never refreshed on this update path.
                        if (deviceidx.Count > 0)
                        {
                            grdRow.Cells["DEVICEIDX"].Value = Func.ConvInt(deviceidx[0].ToString());
                            grdRow.Cells["DEVICETYPE"].Value = deviceType[0].ToString();
                        }
                        grdRow.Cells["DEVICEID"].Value = grdDetect.ActiveRow.Cells["DEVICEID"].Value;
                        grdRow.Cells["MODELNAME"].Value = grdDetect.ActiveRow.Cells["MODELNAME"].Value;
                        grdRow.Cells["MODELVERSION"].Value = grdDetect.ActiveRow.Cells["MODELVERSION"].Value;

                        grd.ActiveRow = grdRow;
                        break;
                    }
                }

                if (!nResult)
                {
                    DataTable dtDeviceIMDC;

                    // An empty bound table is replaced by a fresh table from
                    // InitializeSerialIMDCDataTable; a table that has rows is reused and grows by
                    // one row.
                    if (((DataTable)grd.DataSource).Rows.Count > 0)
                        dtDeviceIMDC = (DataTable)grd.DataSource;
                    else
                        dtDeviceIMDC = InitializeSerialIMDCDataTable();

                    DataRow drDeviceIMDC = dtDeviceIMDC.NewRow();

                    int nDvID;
                    nDvID = Func.ConvInt(grdDetect.ActiveRow.Cells["DEVICEID"].Value);
                    deviceName = _setupWizardDAL.getSerialDeviceName(m_LoopID, nDvID);
                    deviceidx = _setupWizardDAL.getDeviceIdx(m_LoopID, nDvID);
                    deviceType = _setupWizardDAL.getDeviceType(m_LoopID, nDvID);
                    // A device known to the DAL takes its index, type and name from the lookup. An
                    // unknown device gets a DBNull index, the detected DEVICETYPE, and its model
                    // name as the device name.
                    if (deviceidx.Count > 0)
                    {
                        drDeviceIMDC["DEVICEIDX"] = Func.ConvInt(deviceidx[0].ToString()); ;
                        drDeviceIMDC["DEVICETYPE"] = deviceType[0].ToString();
                        drDeviceIMDC["DEVICEID"] = Func.ConvInt(grdDetect.ActiveRow.Cells["DEVICEID"].Value);
                        drDeviceIMDC["DEVICENAME"] = deviceName[0].ToString();
                        drDeviceIMDC["MODELNAME"] = grdDetect.ActiveRow.Cells["MODELNAME"].Value;
                        drDeviceIMDC["MODELVERSION"] = grdDetect.ActiveRow.Cells["MODELVERSION"].Value;
                        // Door type depends on the detected DEVICETYPE cell, not on the DAL type:
                        // "C34" or "C51" gives "2", anything else gives "1".
                        if (Func.ConvStr(grdDetect.ActiveRow.Cells["DEVICETYPE"].Value) == "C34" || Func.ConvStr(grdDetect.ActiveRow.Cells["DEVICETYPE"].Value) == "C51")
                        {
                            drDeviceIMDC["DOORTYPE"] = "2";//양문열림부 2,단문열림부 1
                        }
                        else
                        {
                            drDeviceIMDC["DOORTYPE"] = "1";//양문열림부 2,단문열림부 1
                        }

                        // The row is added to the table and the grid is rebound, as in the
                        // unknown-device branch below.
                        dtDeviceIMDC.Rows.Add(drDeviceIMDC);
                        grd.DataSource = dtDeviceIMDC;
                    }
                    else
                    {
                        drDeviceIMDC["DEVICEIDX"] = DBNull.Value;
                        drDeviceIMDC["DEVICETYPE"] = grdDetect.ActiveRow.Cells["DEVICETYPE"].Value;
                        drDeviceIMDC["DEVICEID"] = Func.ConvInt(grdDetect.ActiveRow.Cells["DEVICEID"].Value);
                        drDeviceIMDC["DEVICENAME"] = grdDetect.ActiveRow.Cells["MODELNAME"].Value;
                        drDeviceIMDC["MODELNAME"] = grdDetect.ActiveRow.Cells["MODELNAME"].Value;
                        drDeviceIMDC["MODELVERSION"] = grdDetect.ActiveRow.Cells["MODELVERSION"].Value;
                        if (Func.ConvStr(grdDetect.ActiveRow.Cells["DEVICETYPE"].Value) == "C34" || Func.ConvStr(grdDetect.ActiveRow.Cells["DEVICETYPE"].Value) == "C51")
                        {
                            drDeviceIMDC["DOORTYPE"] = "2";//양문열림부 2,단문열림부 1
                        }
                        else
                        {
                            drDeviceIMDC["DOORTYPE"] = "1";//양문열림부 2,단문열림부 1
                        }

                        dtDeviceIMDC.Rows.Add(drDeviceIMDC);
                        grd.DataSource = dtDeviceIMDC;
                    }

                    // The new row is taken to be the last grid row. Example: 2 rows before the add
                    // and 3 after, so index 2 gets the icon and becomes active. A door type of "1"
                    // is locked to NoEdit, so only type "2" rows stay editable there.
                    if (grd.Rows.Count > 0)
                    {
                        grd.Rows[gridSerialIMDC.Rows.Count - 1].Cells["DEVICENAME"].Appearance.Image = Enterprise.SysResource.GetBitmapByName("dev_c.png");
                        grd.ActiveRow = gridSerialIMDC.Rows[grd.Rows.Count - 1];
                        if (Func.ConvStr(grd.ActiveRow.Cells["DOORTYPE"].Value) == "1")
                        {
                            grd.ActiveRow.Cells["DOORTYPE"].Activation = Activation.NoEdit;
                        }
                    }
                }
                btnNext.Enabled = true;
            }
            catch { }
        }


        /// <summary>
        /// Adds the detected device as a child row under a loop in the hierarchical network grid,
        /// or refreshes an existing child with the same DEVICEID in that loop. An entry row must be
        /// active and must carry the same LOOPID as the detected row, or a message is shown and
        /// nothing changes.
        /// </summary>
        private void EntryNetworkIMDC(UltraGrid grdDetect, UltraGrid grd)
        {
            if (grdDetect.ActiveRow == null)
                return;

            btnNext.Enabled = true;
            try
            {
                // The warning fills @@Value with the localized device caption and returns focus to
                // the entry grid so a loop can be picked.
                if (grd.ActiveRow == null)
                {
                    StarMessage sm = Localizer.GetLocalizedMessage("Wrn_NotChoice");
                    sm.AddMessagePiece("@@Value", Localizer.GetLocalizedForm("Cmn_Device").ToString());
                    StarMessageBox.Show(sm);
                    grd.Focus();
                    return;
                }


                _isMouseDownDetectIMDCList = false;
                _isDraggingDetectIMDCList = false;
                _isMouseDownEntryDetectIMDC = false;
                _isDraggingEntryDetectIMDC = false;

                UltraGridRow grdpRow = grd.ActiveRow;

                // The active entry row may be a loop row or a device row; both carry LOOPID,
                // because new device rows get it below.
                if (grdpRow.Cells["LOOPID"].Value.ToString() != grdDetect.ActiveRow.Cells["LOOPID"].Value.ToString())
                {
                    StarMessage sm = Localizer.GetLocalizedMessage("Wrn_UseIMDCbyLoop");
                    StarMessageBox.Show(sm);
                    return;
                }

                // A device row is replaced by its parent, so nLoopID is read from the loop row;
                // only one level is climbed.
                if (grdpRow.Band.Index != 0)
                {
                    grdpRow = grdpRow.ParentRow;
                }

                Func.ConvStr(grdpRow.Cells["MACADDRESS"].Value);
                Func.ConvNonBlankIP(grdpRow.Cells["IPADDRESS"].Value);
                Func.ConvInt(grdpRow.Cells["IPPORT"].Value);
                int nLoopID = Func.ConvInt(grdpRow.Cells["LOOPID"].Value);

                // The selection is cleared before the search so that it does not carry over to a
                // later removal.
                grd.Selected.Rows.Clear();
                bool nResult = false;
                foreach (UltraGridRow grdRow in grd.Rows)
                {

                    // Only loop rows whose LOOPID matches the detected row are searched. A device
                    // id found there triggers a question; an answer other than Yes leaves the row
                    // as it is but still counts as found, so no duplicate row is added.
                    if (grdRow.Cells["LOOPID"].Value.ToString() == grdDetect.ActiveRow.Cells["LOOPID"].Value.ToString() && grdRow.ChildBands != null)
                    {
                        foreach (UltraGridRow grdchildRow in grdRow.ChildBands[0].Rows)
                        {
                            // Every child row is compared; the else branch moves on to the next
                            // row, so a duplicate anywhere in this loop is seen.
                            if (grdDetect.ActiveRow.Cells["DEVICEID"].Value.ToString() == grdchildRow.Cells["DEVICEID"].Value.ToString())
                            {
                                nResult = true;

                                StarMessage sm = Localizer.GetLocalizedMessage("Qst_ResetDeviceUpdate");
                                System.Windows.Forms.DialogResult dr = StarMessageBox.Show(sm);
                                if (dr == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // The lookup uses nLoopID from the active entry row, which the
                                    // loop check above has made equal to the detected row's loop.
                                    int nDvID = 0;
                                    nDvID = Func.ConvInt(grdchildRow.Cells["DEVICEID"].Value);
                                    deviceName = _setupWizardDAL.getSerialDeviceName(nLoopID, nDvID);
                                    deviceidx = _setupWizardDAL.getDeviceIdx(nLoopID, nDvID);
                                    deviceType = _setupWizardDAL.getDeviceType(nLoopID, nDvID);

                                    if (deviceidx.Count > 0)
                                    {
                                        // The refresh writes to the child row that the comparison
                                        // above matched.
                                        grdchildRow.Cells["DEVICEIDX"].Value = Func.ConvInt(deviceidx[0].ToString());
                                        grdchildRow.Cells["DEVICETYPE"].Value = deviceType[0].ToString();
                                    }
                                    grdchildRow.Cells["DEVICEID"].Value = grdDetect.ActiveRow.Cells["DEVICEID"].Value;
                                    grdchildRow.Cells["MODELNAME"].Value = grdDetect.ActiveRow.Cells["MODELNAME"].Value;
                                    grdchildRow.Cells["MODELVERSION"].Value = grdDetect.ActiveRow.Cells["MODELVERSION"].Value;

                                    // The loop row, not the device row, is made active after a
                                    // refresh.
                                    grd.ActiveRow = grdRow;
                                }
                                nResult = true;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    // Once a device is found, the outer scan over loop rows stops as well.
                    if (nResult)
                    {
                        break;
                    }
                }
                if (!nResult)
                {
                    // The new device row goes straight into the DataSet's second table and the
                    // grid is not rebound here, unlike the serial path.
                    DataSet dsGrd;
                    dsGrd = (DataSet)grd.DataSource;
                    DataRow drDeviceIMDC = dsGrd.Tables[1].NewRow();

                    int nDvID;
                    nDvID = Func.ConvInt(grdDetect.ActiveRow.Cells["DEVICEID"].Value);
                    deviceName = _setupWizardDAL.getSerialDeviceName(nLoopID, nDvID);
                    deviceidx = _setupWizardDAL.getDeviceIdx(nLoopID, nDvID);
                    deviceType = _setupWizardDAL.getDeviceType(nLoopID, nDvID);
                    // The field rules match the serial path, plus LOOPID, which is set to the
                    // active entry loop.
                    if (deviceidx.Count > 0)
                    {
                        drDeviceIMDC["LOOPID"] = nLoopID;
                        drDeviceIMDC["DEVICEIDX"] = Func.ConvInt(deviceidx[0].ToString());
                        drDeviceIMDC["DEVICETYPE"] = deviceType[0].ToString();
                        drDeviceIMDC["DEVICEID"] = Func.ConvInt(grdDetect.ActiveRow.Cells["DEVICEID"].Value);
                        drDeviceIMDC["DEVICENAME"] = deviceName[0].ToString();
                        drDeviceIMDC["MODELNAME"] = grdDetect.ActiveRow.Cells["MODELNAME"].Value;
                        drDeviceIMDC["MODELVERSION"] = grdDetect.ActiveRow.Cells["MODELVERSION"].Value;
                        if (Func.ConvStr(grdDetect.ActiveRow.Cells["DEVICETYPE"].Value) == "C34" || Func.ConvStr(grdDetect.ActiveRow.Cells["DEVICETYPE"].Value) == "C51")
                        {
                            drDeviceIMDC["DOORTYPE"] = "2";//양문열림부 2,단문열림부 1
                        }
                        else
                        {
                            drDeviceIMDC["DOORTYPE"] = "1";//양문열림부 2,단문열림부 1
                        }
                        dsGrd.Tables[1].Rows.Add(drDeviceIMDC);
                    }
                    else
                    {
                        drDeviceIMDC["LOOPID"] = nLoopID;
                        drDeviceIMDC["DEVICEIDX"] = DBNull.Value;
                        drDeviceIMDC["DEVICETYPE"] = grdDetect.ActiveRow.Cells["DEVICETYPE"].Value;
                        drDeviceIMDC["DEVICEID"] = Func.ConvInt(grdDetect.ActiveRow.Cells["DEVICEID"].Value);
                        drDeviceIMDC["DEVICENAME"] = grdDetect.ActiveRow.Cells["MODELNAME"].Value;
                        drDeviceIMDC["MODELNAME"] = grdDetect.ActiveRow.Cells["MODELNAME"].Value;
                        drDeviceIMDC["MODELVERSION"] = grdDetect.ActiveRow.Cells["MODELVERSION"].Value;
                        if (Func.ConvStr(grdDetect.ActiveRow.Cells["DEVICETYPE"].Value) == "C34" || Func.ConvStr(grdDetect.ActiveRow.Cells["DEVICETYPE"].Value) == "C51")
                        {
                            drDeviceIMDC["DOORTYPE"] = "2";//양문열림부 2,단문열림부 1
                        }
                        else
                        {
                            drDeviceIMDC["DOORTYPE"] = "1";//양문열림부 2,단문열림부 1
                        }
                        dsGrd.Tables[1].Rows.Add(drDeviceIMDC);
                    }

                    // Every child row in every loop gets the icon and the door-type lock, not just
                    // the new one. The active row moves each time and ends on the last device of
                    // the last loop that has children. Example: loop A with 2 devices and loop B
                    // with 1 ends with B's device active.
                    if (grd.Rows.Count > 0)
                    {
                        foreach (UltraGridRow ugr in grd.Rows)
                        {
                            if (ugr.ChildBands != null)
                            {
                                for (int i = 0; i < ugr.ChildBands[0].Rows.Count; i++)
                                {
                                    ugr.ChildBands[0].Rows[i].Cells["DEVICENAME"].Appearance.Image = Enterprise.SysResource.GetBitmapByName("dev_c.png");

                                    grd.ActiveRow = ugr.ChildBands[0].Rows[i];
                                    if (Func.ConvStr(grd.ActiveRow.Cells["DOORTYPE"].Value) == "1")
                                    {
                                        grd.ActiveRow.Cells["DOORTYPE"].Activation = Activation.NoEdit;
                                    }
                                }
                            }
                        }
                    }
                }
                btnNext.Enabled = true;
            }
            catch
            {
            }
           
        }
        /// <summary>
        /// Deletes the selected serial entry rows after a confirmation. If any selected row has
        /// "DB" in its DB column, a warning is shown and none of the rows are deleted.
        /// </summary>
        private void RemoveSerialIMDC()
        {
            if (gridSerialIMDC.Selected.Rows.Count < 1)
                return;


            for (int i = 0; i < gridSerialIMDC.Selected.Rows.Count; i++)
            {
                if (Func.ConvStr(gridSerialIMDC.Selected.Rows[i].Cells["DB"].Value) == "DB")
                {
                    StarMessage smNotdeldb = Localizer.GetLocalizedMessage("Wrn_NotDeleteDevice");
                    StarMessageBox.Show(smNotdeldb);
                    return;
                }
            }
           
            
            StarMessage sm = Localizer.GetLocalizedMessage("Qst_DeleteDevice");
            
            if (StarMessageBox.Show(sm) == System.Windows.Forms.DialogResult.Yes)
            {
                _isMouseDownDetectIMDCList = false;
                _isDraggingDetectIMDCList = false;
                _isMouseDownEntryDetectIMDC = false;
                _isDraggingEntryDetectIMDC = false;
                // The loop walks from the last selected index down to 0, so a removal never shifts
                // an index still to be visited; false skips the grid's own prompt because the
                // question was already asked.
                for (int i = gridSerialIMDC.Selected.Rows.Count - 1; i >= 0; i--)
                {
                    gridSerialIMDC.Selected.Rows[i].Delete(false);
                }
                // Next stays enabled only while at least one entry row remains.
                this.btnNext.Enabled = ((gridSerialIMDC.Rows.Count > 0) ? true : false);
            }
        }
        /// <summary>
        /// Deletes selected device rows from the network entry grid. It returns without a message
        /// when the active row or any selected row has child bands, so loop rows can't be removed
        /// here.
        /// </summary>
        private void RemoveNetworkIMDC()
        {
            if (gridNetworkIMDC.Selected.Rows.Count < 1)
                return;

            if (gridNetworkIMDC.ActiveRow != null && gridNetworkIMDC.ActiveRow.ChildBands != null)
            {
                return;
            }
            foreach (UltraGridRow selRow in gridNetworkIMDC.Selected.Rows)
            {
                if (selRow.ChildBands != null)
                {
                    return;
                }
            }

            // Rows marked "DB" block the whole deletion, as on the serial path.
            for (int i = 0; i < gridNetworkIMDC.Selected.Rows.Count; i++)
            {
                if (Func.ConvStr(gridNetworkIMDC.Selected.Rows[i].Cells["DB"].Value) == "DB")
                {
                    StarMessage smNotdeldb = Localizer.GetLocalizedMessage("Wrn_NotDeleteDevice");
                    StarMessageBox.Show(smNotdeldb);
                    return;
                }
            }

            StarMessage sm = Localizer.GetLocalizedMessage("Qst_DeleteDevice");

            if (StarMessageBox.Show(sm) == System.Windows.Forms.DialogResult.Yes)
            {
                _isMouseDownDetectIMDCList = false;
                _isDraggingDetectIMDCList = false;
                _isMouseDownEntryDetectIMDC = false;
                _isDraggingEntryDetectIMDC = false;

                for (int i = this.gridNetworkIMDC.Selected.Rows.Count - 1; i >= 0; i--)
                {
                    this.gridNetworkIMDC.Selected.Rows[i].Delete(false);
                }
                // grd.Rows holds the top-level loop rows, so Next stays enabled while any loop row
                // remains, even with no devices left.
                this.btnNext.Enabled = ((gridNetworkIMDC.Rows.Count > 0) ? true : false);
            }
        }
        /// <summary>
        /// Updates _wizardSerialIMDCList to match gridSerialIMDC by DEVICEID and stores it in
        /// _wizardData. Example: list ids {3,5} and grid ids {5,8}: 3 is removed, 5 is updated, 8
        /// is added. Any exception ends the method through the empty catch.
        /// </summary>
        private void setSerialData()
        {
            try
            {
                // UpdateData commits pending cell edits, so values typed into the grid are read
                // below.
                gridSerialIMDC.UpdateData();
                int i;
                // The loop runs backward, so removing entry i never shifts the entries still to be
                // checked.
                for (i = _wizardSerialIMDCList.Count - 1; i >= 0; i--)
                {
                    bool bdel = true;
                    foreach (UltraGridRow r in gridSerialIMDC.Rows)
                    {
                        if (_wizardSerialIMDCList[i].DeviceID == Func.ConvInt(r.Cells["DEVICEID"].Value))
                        {
                            bdel = false;
                            break;
                        }
                    }

                    if (bdel)
                    {
                        _wizardSerialIMDCList.Remove(_wizardSerialIMDCList[i]);
                    }
                }
                foreach (UltraGridRow r in gridSerialIMDC.Rows)
                {
                    bool bnew = true;

                    int didx = 0;

                    if (deviceType.Count > 0)
                    {
                        deviceType[0].ToString();
                    }
                    else
                    {
                        didx = Func.ConvInt(r.Cells["DEVICEIDX"].Value);
                        _setupWizardDAL.getDevicetype2(m_LoopID, didx);
                    }

                    // A grid row matching an existing entry updates that entry in place and stops
                    // at the first match; SiteID and LoopID always come from the form's m_siteID
                    // and m_LoopID, not from the row.
                    foreach (WizardSerialIMDCDM u in _wizardSerialIMDCList)
                    {
                        if (Func.ConvInt(r.Cells["DEVICEID"].Value) == u.DeviceID)
                        {
                            bnew = false;
                            u.SiteID = m_siteID;
                            u.LoopID = m_LoopID;
                            u.DeviceType = Func.ConvStr(r.Cells["DEVICETYPE"].Value);
                            u.DeviceIDX = Func.ConvInt(r.Cells["DEVICEIDX"].Value);
                            u.DeviceName = Func.ConvStr(r.Cells["DEVICENAME"].Value);
                            u.DoorType= Func.ConvStr(r.Cells["DOORTYPE"].Value);
                            u.ModelName = Func.ConvStr(r.Cells["MODELNAME"].Value);
                            u.ModeVersion = Func.ConvStr(r.Cells["MODELVERSION"].Value);
                            break;
                        }
                    }

                    // A row with no matching entry becomes a new WizardSerialIMDCDM appended to
                    // the list, so grid order decides the order of new entries.
                    if (bnew)
                    {
                        WizardSerialIMDCDM w = new WizardSerialIMDCDM();
                        w.SiteID = m_siteID;
                        w.LoopID = m_LoopID;
                        w.DeviceType = Func.ConvStr(r.Cells["DEVICETYPE"].Value);
                        w.DeviceIDX = Func.ConvInt(r.Cells["DEVICEIDX"].Value);
                        w.DeviceID = Func.ConvInt(r.Cells["DEVICEID"].Value);
                        w.DeviceName = Func.ConvStr(r.Cells["DEVICENAME"].Value);
                        w.DoorType = Func.ConvStr(r.Cells["DOORTYPE"].Value);
                        w.ModelName = Func.ConvStr(r.Cells["MODELNAME"].Value);
                        w.ModeVersion= Func.ConvStr(r.Cells["MODELVERSION"].Value);

                        _wizardSerialIMDCList.Add(w);
                    }
                }

                // The wizard data receives the list object itself, not a separate copy.
                _wizardData.wizardSerialIMDCList = _wizardSerialIMDCList;
            }
            catch { }
        }


    }
}
