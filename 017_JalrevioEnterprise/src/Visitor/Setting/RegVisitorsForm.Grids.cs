/*
 * Loads the visitor registration form's grids and keeps them in step with the form's fingerprint
 * and visit state. The two fingerprint loaders read biometric rows, from the visitor tables or
 * from the cardholder tables for an inner visitor. They bind those rows to a hidden grid, decode
 * the stored images into the fingerprint picture boxes, and fill the bio-use checkbox and
 * fingerprint data text. The user-field loaders bind the custom field grid and give each row an
 * editor style from its FIELDTYPE. Visit history is listed per visitor and company, and deleting
 * selected visits can reset the form when the visit being edited is among them.
 */
#region USE
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Jalrevio.Forms;
using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.AccessControl.Cardholder;

#endregion
using Jalrevio.Enterprise.Visitor.Setting;
using System.Drawing.Imaging;


#region Define

using System.Xml.Serialization;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


#endregion



namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// 방문자등록 폼
    /// </summary>
    public partial class RegVisitorsForm : BaseChildAuthActionExplorableForm, Jalrevio.Enterprise.Common.IRegReaderOwner, IMessageFilter
    {

        #region 전역변수
        /// <summary>
        /// Both properties forward to the _fingers object, so the arrays replaced here are the ones
        /// that object holds and are shared with any other code that reads _fingers.
        /// </summary>
        private Byte[][] m_PSPPhotoFinger { get { return _fingers.m_PSPPhotoFinger; } set { _fingers.m_PSPPhotoFinger = value; } }
        private int[] m_PSPPhotoFingerQuality { get { return _fingers.m_PSPPhotoFingerQuality; } set { _fingers.m_PSPPhotoFingerQuality = value; } }

        #endregion

        /// <summary>
        /// 지문정보를 본 Grid에 보여준다.
        /// </summary>
        private void FillFingerPrintHiddenGrid(int vstId)
        {
            DataTable dt = null;
            int k = 0;
            // The visitor's fingerprint rows, which carry photo columns; when none come back, the
            // else branch falls back to a query without photos.
            dt = new RegVisitorsDAL().GetFingerPrintData(vstId);            

            if (dt.Rows.Count != 0)
            {
                // The rows are bound to the hidden grid and then read back through its DataSource,
                // so everything below works on the grid's table.
                GridControl.SetControlData(dgridHiddenFingerPrint, dt);
                DataTable fingerPrintData = dgridHiddenFingerPrint.DataSource as DataTable;

                if (dt != null)
                {
                    dt.Clear();
                }
                // Resets all five fingerprint slots before any are repopulated.
                ClearBio(5);   //초기화

                // k counts rows whose POCODE equals an entry of TPS_POCODE_FINGER_DATA_ARR; for
                // example rows BIOUSE, FINGERDATA1 and FINGERDATA2 give k = 2 if only the two
                // FINGERDATA codes are listed there. It sizes the arrays and the number of visible
                // template slots.
                for (int p = 0; p < fingerPrintData.Rows.Count; p++)
                {
                    for (int r = 0; r < SysConstant.TPS_POCODE_FINGER_DATA_ARR.Length; r++)
                    {
                        if (fingerPrintData.Rows[p]["POCODE"].ToString().Trim() == SysConstant.TPS_POCODE_FINGER_DATA_ARR[r])
                        {
                            k++;
                        }
                    }
                }

                // Reallocating replaces any fingerprint data held from a previously loaded
                // visitor.
                arr_strFingerDataCodeValue = new string[k];
                m_PSPPhotoFinger = new byte[k][];
                m_PSPPhotoFingerQuality = new int[k];

                // All five template slots are hidden first, then only the first k are shown again.
                FPTemplateSetHide(5);
                FPTemplateSetVisible(k);

                // Slot 5 breaks in both branches, so only the first row's PSPPHOTO1 to PSPPHOTO5
                // and quality columns are read, even when the table holds more rows.
                foreach (DataRow dr in fingerPrintData.Rows)
                {
                    // A null photo clears the picture box but still shows that slot's quality.
                    if (dr["PSPPHOTO1"] == DBNull.Value)
                    {
                        pbxFingerprint1.Image = null;
                        m_fingerprint = null;
                        SetFingerQuality(0, Func.ConvInt(dr["PSPPHOTOQUALITY1"]));

                    }
                    else
                    {
                        // The stored bytes are decoded as an image through a MemoryStream and kept
                        // in the shared array so the template can be reused without reloading.
                        m_fingerprint = (Byte[])dr["PSPPHOTO1"];
                        MemoryStream ms = new MemoryStream(m_fingerprint);
                        Bitmap bpm = new Bitmap(ms);
                        pbxFingerprint1.Image = bpm;
                        SetFingerQuality(0, Convert.ToInt32(dr["PSPPHOTOQUALITY1"]));
                        m_PSPPhotoFinger[0] = m_fingerprint;
                        m_PSPPhotoFingerQuality[0] = Func.ConvInt(dr["PSPPHOTOQUALITY1"]);
                    }

                    if (dr["PSPPHOTO2"] == DBNull.Value)
                    {
                        pbxFingerprint2.Image = null;

                        m_fingerprint = null;
                        SetFingerQuality(1, Func.ConvInt(dr["PSPPHOTOQUALITY2"]));
                    }
                    else
                    {
                        m_fingerprint = (Byte[])dr["PSPPHOTO2"];
                        MemoryStream ms = new MemoryStream(m_fingerprint);
                        Bitmap bpm = new Bitmap(ms);
                        pbxFingerprint2.Image = bpm;
                        SetFingerQuality(1, Convert.ToInt32(dr["PSPPHOTOQUALITY2"]));
                        m_PSPPhotoFinger[1] = m_fingerprint;
                        m_PSPPhotoFingerQuality[1] = Func.ConvInt(dr["PSPPHOTOQUALITY2"]);
                    }
                    
                    if (dr["PSPPHOTO3"] == DBNull.Value)
                    {
                        pbxFingerprint3.Image = null;

                        m_fingerprint = null;
                        SetFingerQuality(2, Func.ConvInt(dr["PSPPHOTOQUALITY3"]));
                    }
                    else
                    {                        
                        m_fingerprint = (Byte[])dr["PSPPHOTO3"];
                        MemoryStream ms = new MemoryStream(m_fingerprint);
                        Bitmap bpm = new Bitmap(ms);
                        pbxFingerprint3.Image = bpm;
                        SetFingerQuality(2, Convert.ToInt32(dr["PSPPHOTOQUALITY3"]));
                        m_PSPPhotoFinger[2] = m_fingerprint;
                        m_PSPPhotoFingerQuality[2] = Func.ConvInt(dr["PSPPHOTOQUALITY3"]);
                    }

                    if (dr["PSPPHOTO4"] == DBNull.Value)
                    {
                        pbxFingerprint4.Image = null;

                        m_fingerprint = null;
                        SetFingerQuality(3, Func.ConvInt(dr["PSPPHOTOQUALITY4"]));
                    }
                    else
                    {
                        m_fingerprint = (Byte[])dr["PSPPHOTO4"];
                        MemoryStream ms = new MemoryStream(m_fingerprint);
                        Bitmap bpm = new Bitmap(ms);
                        pbxFingerprint4.Image = bpm;
                        SetFingerQuality(3, Convert.ToInt32(dr["PSPPHOTOQUALITY4"]));
                        m_PSPPhotoFinger[3] = m_fingerprint;
                        m_PSPPhotoFingerQuality[3] = Func.ConvInt(dr["PSPPHOTOQUALITY4"]);
                    }

                    if (dr["PSPPHOTO5"] == DBNull.Value)
                    {
                        pbxFingerprint5.Image = null;

                        m_fingerprint = null;
                        SetFingerQuality(4, Func.ConvInt(dr["PSPPHOTOQUALITY5"]));
                        // Stops after the first row; the POCODE values are read from every row by
                        // the next loop.
                        break;
                    }
                    else
                    {
                        m_fingerprint = (Byte[])dr["PSPPHOTO5"];
                        MemoryStream ms = new MemoryStream(m_fingerprint);
                        Bitmap bpm = new Bitmap(ms);
                        pbxFingerprint5.Image = bpm;
                        SetFingerQuality(4, Convert.ToInt32(dr["PSPPHOTOQUALITY5"]));
                        m_PSPPhotoFinger[4] = m_fingerprint;
                        m_PSPPhotoFingerQuality[4] = Func.ConvInt(dr["PSPPHOTOQUALITY5"]);
                        break;
                    }
                }

                // Each row carries one POCODE/CODEVALUE pair. BIOUSE ticks the checkbox only when
                // its value is exactly "1", and FINGERDATA1 to FINGERDATA5 go to indexes 0 to 4 of
                // the code value array.
                foreach (DataRow r in fingerPrintData.Rows)
                {
                    switch (r["POCODE"].ToString().Trim())
                    {
                        case "BIOUSE":
                            if (r["CODEVALUE"].ToString() == "1")
                            {
                                chkBioInfoUse.Checked = true;
                            }
                            else
                            {
                                chkBioInfoUse.Checked = false;
                            }
                            break;                        
                        // FINGERDATA1 is also shown in the text box, so the box reflects the first
                        // finger only.
                        case "FINGERDATA1":
                            tbxBioMetricData.Text = r["CODEVALUE"].ToString();
                            arr_strFingerDataCodeValue[0] = r["CODEVALUE"].ToString();
                            break;
                        case "FINGERDATA2":
                            arr_strFingerDataCodeValue[1] = r["CODEVALUE"].ToString();
                            break;
                        case "FINGERDATA3":
                            arr_strFingerDataCodeValue[2] = r["CODEVALUE"].ToString();
                            break;
                        case "FINGERDATA4":
                            arr_strFingerDataCodeValue[3] = r["CODEVALUE"].ToString();
                            break;
                        case "FINGERDATA5":
                            arr_strFingerDataCodeValue[4] = r["CODEVALUE"].ToString();
                            break;
                    }
                }
                
            }
            else
            {
                ClearBio(5);   //초기화

                // The fallback query is keyed by m_visitorID rather than the vstId argument.
                DataTable dtPhotoX = new RegVisitorsDAL().GetFingerPrintDataWithOutPhoto(m_visitorID);

                // With fewer than three rows, nothing is loaded, and the text box and checkbox are
                // cleared in the else branch below.
                if (dtPhotoX.Rows.Count >= 3)
                {
                    for (int p = 0; p < dtPhotoX.Rows.Count; p++)
                    {
                        for (int r = 0; r < SysConstant.TPS_POCODE_FINGER_DATA_ARR.Length; r++)
                        {
                            if (dtPhotoX.Rows[p]["POCODE"].ToString().Trim() == SysConstant.TPS_POCODE_FINGER_DATA_ARR[r])
                            {
                                k++;
                            }
                        }
                    }

                    arr_strFingerDataCodeValue = new string[k];
                    FPTemplateSetHide(5);

                    // At least two template slots are always shown in this branch, even when k is
                    // 0 or 1.
                    if (k < 2)
                    {
                        FPTemplateSetVisible(2);
                    }
                    else
                    {
                        FPTemplateSetVisible(k);
                    }

                    foreach (DataRow dr in dtPhotoX.Rows)
                    {

                        if (Func.ConvStr(dr["POCODE"]) == "BIOUSE")
                        {
                            if (Func.ConvInt(dr["CODEVALUE"]) == 1)
                            {
                                chkBioInfoUse.Checked = true;
                            }
                            else
                            {
                                chkBioInfoUse.Checked = false;
                            }
                        }
                        else if (Func.ConvStr(dr["POCODE"]) == "FINGERDATA1")
                        {
                            tbxBioMetricData.Text = Func.ConvStr(dr["CODEVALUE"]);
                            arr_strFingerDataCodeValue[0] = Func.ConvStr(dr["CODEVALUE"]);
                        }
                        else if (Func.ConvStr(dr["POCODE"]) == "FINGERDATA2")
                        {
                            arr_strFingerDataCodeValue[1] = Func.ConvStr(dr["CODEVALUE"]);
                        }
                        else if (Func.ConvStr(dr["POCODE"]) == "FINGERDATA3")
                        {
                            arr_strFingerDataCodeValue[2] = Func.ConvStr(dr["CODEVALUE"]);
                        }
                        else if (Func.ConvStr(dr["POCODE"]) == "FINGERDATA4")
                        {
                            arr_strFingerDataCodeValue[3] = Func.ConvStr(dr["CODEVALUE"]);
                        }
                        else if (Func.ConvStr(dr["POCODE"]) == "FINGERDATA5")
                        {
                            arr_strFingerDataCodeValue[4] = Func.ConvStr(dr["CODEVALUE"]);
                        }
                    }
                }
                else
                {
                    // No usable fingerprint data: the form shows biometrics as unused.
                    tbxBioMetricData.Text = string.Empty;
                    chkBioInfoUse.Checked = false;
                }
            }
        }

        /// <summary>
        /// Does the same job as FillFingerPrintHiddenGrid for an inner visitor, whose prints come
        /// from the cardholder tables. It handles two fingerprint slots and a single FINGERDATA
        /// code.
        /// </summary>
        private void InnerVisitorFillFingerPrintHiddenGrid(int psnid)
        {
            DataTable dt = null;
            // The person's fingerprint rows with photos; with no rows, the else branch retries
            // without photos.
            dt = new CardHolderDAL().GetFingerPrintData(psnid);

            if (dt.Rows.Count != 0)
            {
                GridControl.SetControlData(dgridHiddenFingerPrint, dt);

                DataTable fingerPrintData = dgridHiddenFingerPrint.DataSource as DataTable;
                // Set to 1 only when photo rows were found.
                m_fingerStauts = 1;

                if (dt != null)
                {
                    dt.Clear();
                }

                // Unlike the visitor loader, every row is visited, so the images and qualities
                // left showing come from the last row. Only the quality arrays are updated here,
                // not m_PSPPhotoFinger.
                foreach (DataRow dr in fingerPrintData.Rows)
                {
                    if (dr["PSPPHOTO1"] == DBNull.Value)
                    {
                        pbxFingerprint1.Image = null;

                        m_fingerprint = null;
                        SetFingerQuality(0, Convert.ToInt32(dr["PSPPHOTOQUALITY1"]));
                    }
                    else
                    {
                        m_fingerprint = (Byte[])dr["PSPPHOTO1"];
                        m_PSPPhotoFingerQuality[0] = Func.ConvInt(dr["PSPPHOTOQUALITY1"]);
                        MemoryStream ms = new MemoryStream(m_fingerprint);
                        Bitmap bpm = new Bitmap(ms);
                        pbxFingerprint1.Image = bpm;
                        SetFingerQuality(0, Convert.ToInt32(dr["PSPPHOTOQUALITY1"]));
                    }

                    if (dr["PSPPHOTO2"] == DBNull.Value)
                    {
                        pbxFingerprint2.Image = null;

                        m_fingerprint = null;
                        SetFingerQuality(1, Convert.ToInt32(dr["PSPPHOTOQUALITY2"]));
                    }
                    else
                    {
                        m_fingerprint = (Byte[])dr["PSPPHOTO2"];
                        m_PSPPhotoFingerQuality[1] = Func.ConvInt(dr["PSPPHOTOQUALITY2"]);
                        MemoryStream ms = new MemoryStream(m_fingerprint);
                        Bitmap bpm = new Bitmap(ms);
                        pbxFingerprint2.Image = bpm;
                        SetFingerQuality(1, Convert.ToInt32(dr["PSPPHOTOQUALITY2"]));
                    }

                    // POCODE is read from the same row as the photos, so BIOUSE and FINGERDATA can
                    // arrive on any row.
                    switch (dr["POCODE"].ToString().Trim())
                    {
                        case "BIOUSE":
                            if (dr["CODEVALUE"].ToString() == "1")
                            {
                                chkBioInfoUse.Checked = true;
                            }
                            else
                            {
                                chkBioInfoUse.Checked = false;
                            }
                            break;
                        case "FINGERDATA":
                            tbxBioMetricData.Text = dr["CODEVALUE"].ToString();
                            break;
                    }
                }
            }
            else
            {
                // Both picture boxes are emptied and RefreshPbxStar(2) is called before the
                // photo-less query is tried.
                pbxFingerprint1.Image = null;
                pbxFingerprint2.Image = null;
                RefreshPbxStar(2);

                DataTable dtPhotoX = new CardHolderDAL().GetFingerPrintDataWithOutPhoto(psnid);

                // The photo-less data is used only when exactly three rows come back; any other
                // count clears the text box and checkbox.
                if (dtPhotoX.Rows.Count == 3)
                {
                    foreach (DataRow dr in dtPhotoX.Rows)
                    {
                        if (Func.ConvStr(dr["POCODE"]) == "BIOUSE")
                        {
                            if (Func.ConvInt(dr["CODEVALUE"]) == 1)
                            {
                                chkBioInfoUse.Checked = true;
                            }
                            else
                            {
                                chkBioInfoUse.Checked = false;
                            }
                        }
                        else if (Func.ConvStr(dr["POCODE"]) == "FINGERDATA")
                        {
                            tbxBioMetricData.Text = Func.ConvStr(dr["CODEVALUE"]);
                        }
                    }
                }
                else
                {
                    tbxBioMetricData.Text = string.Empty;
                    chkBioInfoUse.Checked = false;
                }
            }
        }

        //신규 사용자 정의 필드                
        private void FillUserFieldGrid()
        {
            // Binds the empty custom field list used for a new visitor; FillVisitorUserFieldGrid
            // later refills this same table, so this must run first.
            GridControl.SetControlData(dgridUserField, new RegVisitorsDAL().GetNewUserField());
            // Captions in the column order of the query: FIELDNO, FIELDTYPE, FIELDLABEL, FIELDVALUE.
            dgridUserField.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_LabelName", "Cmn_FieldValue" };
            // Hides columns of the user field grid so that only the label and value are editable
            // in view.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(dgridUserField, 0, 0, 1);

            // Style is set per cell, so each row gets an editor that matches its own FIELDTYPE.
            // Type 1 is single-line text up to 100 characters, 2 a checkbox, 3 multi-line text up
            // to 100 characters and 4 a date; any other type keeps the default editor.
            foreach (UltraGridRow row in dgridUserField.Rows)
            {
                if (Convert.ToInt16(row.Cells["FIELDTYPE"].Value) == 1)
                {
                    row.Cells["FIELDVALUE"].Style = ColumnStyle.Edit;
                    row.Cells["FIELDVALUE"].Column.CellMultiLine = DefaultableBoolean.False;
                    row.Cells["FIELDVALUE"].Column.MaxLength = 100;
                }

                if (Convert.ToInt16(row.Cells["FIELDTYPE"].Value) == 2)
                {
                    // A new checkbox field starts unchecked.
                    row.Cells["FIELDVALUE"].Style = ColumnStyle.CheckBox;
                    row.Cells["FIELDVALUE"].Value = false;
                }

                if (Convert.ToInt16(row.Cells["FIELDTYPE"].Value) == 3)
                {
                    row.Cells["FIELDVALUE"].Style = ColumnStyle.Edit;
                    row.Cells["FIELDVALUE"].Column.CellMultiLine = DefaultableBoolean.True;
                    row.Cells["FIELDVALUE"].Column.MaxLength = 100;

                }

                if (Convert.ToInt16(row.Cells["FIELDTYPE"].Value) == 4)
                {
                    row.Cells["FIELDVALUE"].Style = ColumnStyle.Date;
                }
            }
        }

        //Visitor방문자 재방문시 사용자 정의 필드 
        private void FillVisitorUserFieldGrid(int visitrId)
        {
            // Stored field values for an earlier visit of this visitor.
            DataTable dt = new RegVisitorsDAL().GetUpdateUserField(visitrId);
            // The grid must already be bound by FillUserFieldGrid, because new rows are created
            // from this table's schema. If it is unbound and stored rows exist, NewRow fails on
            // null.
            DataTable dtGrid = dgridUserField.DataSource as DataTable;
            if (dtGrid != null)
            {
                dtGrid.Clear();
            }
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Rows are rebuilt into the existing bound table rather than rebinding, so the
                    // grid keeps its layout, captions and hidden columns.
                    DataRow drs = dtGrid.NewRow();
                    drs["FIELDNO"] = dr["FIELDNO"];
                    drs["FIELDTYPE"] = dr["FIELDTYPE"];
                    drs["FIELDLABEL"] = dr["FIELDLABEL"];
                    if (Func.ConvInt(dr["FIELDTYPE"]) == 2)
                    {

                        // Checkbox values are stored as text. Only "0" maps to false, so "1", an
                        // empty string or any other value shows as checked.
                        if (Func.ConvStr(dr["FIELDVALUE"]) == "0")
                        {
                            drs["FIELDVALUE"] = false;
                        }
                        else
                        {
                            drs["FIELDVALUE"] = true;
                        }
                    }
                    else
                    {
                        drs["FIELDVALUE"] = dr["FIELDVALUE"];
                    }
                    dtGrid.Rows.Add(drs);
                }
            }
            // Same FIELDTYPE styling as FillUserFieldGrid, reapplied because the rows were
            // recreated.
            foreach (UltraGridRow row in dgridUserField.Rows)
            {
                if (Convert.ToInt16(row.Cells["FIELDTYPE"].Value) == 1)
                {
                    row.Cells["FIELDVALUE"].Style = ColumnStyle.Edit;
                    row.Cells["FIELDVALUE"].Column.CellMultiLine = DefaultableBoolean.False;
                    row.Cells["FIELDVALUE"].Column.MaxLength = 100;
                }

                if (Convert.ToInt16(row.Cells["FIELDTYPE"].Value) == 2)
                {
                    // Unlike a new field, the checkbox keeps the value just loaded instead of
                    // being reset to false.
                    row.Cells["FIELDVALUE"].Style = ColumnStyle.CheckBox;
                }

                if (Convert.ToInt16(row.Cells["FIELDTYPE"].Value) == 3)
                {
                    row.Cells["FIELDVALUE"].Style = ColumnStyle.Edit;
                    row.Cells["FIELDVALUE"].Column.CellMultiLine = DefaultableBoolean.True;
                    row.Cells["FIELDVALUE"].Column.MaxLength = 100;
                }

                if (Convert.ToInt16(row.Cells["FIELDTYPE"].Value) == 4)
                {
                    row.Cells["FIELDVALUE"].Style = ColumnStyle.Date;

                }
            }
        }

        //방문자명으로 방문이력 reader
        private void FillGridVisitHistoryList()
        {
            // Painting is suspended while the table is cleared and rebound, and resumed by
            // EndUpdate at the end.
            gridVisitHistory.BeginUpdate();

            DataTable dt = gridVisitHistory.DataSource as DataTable;

            if (dt != null)
            {
                dt.Clear();
            }

            // Lists the visits of the current visitor (m_visitorID), limited to the application's
            // company.
            GridControl.SetControlData(gridVisitHistory, new RegVisitorsDAL().selVisitHistoryList(
                m_visitorID,
                Func.ConvInt(SysEnv.Application.CompanyId)));   //지사/현장추가 시행

            // The label shows how many visits were loaded.
            lblVisitNumber.Text = Func.ConvStr(gridVisitHistory.Rows.Count);
            // A freshly loaded list starts with the delete button off; gridVisitHistory_CellChange
            // turns it back on when a row is ticked.
            btnVisitDelete.Enabled = false;

            gridVisitHistory.EndUpdate();
        }


        private void btnVisitDelete_Click(object sender, EventArgs e)
        {
            ActionResult result = null;
            // Nothing is deleted unless the user confirms.
            if( StarMessageBox.Show( SysVariable.Localizer.GetLocalizedMessage("Qst_VisitDelete")) == DialogResult.No)
            {
                return;
            }

            List<int> vsIdList = new List<int>();
            bool isCurVisit = false;

            // Collects the VSID of every ticked row, notes whether the visit open in the form is
            // among them, and removes device data first for rows whose STATE is "1".
            foreach (UltraGridRow row in gridVisitHistory.Rows)
            {
                    if (Convert.ToBoolean(row.Cells["SELECT"].Value))
                    {
                        if (m_visitID == Func.ConvInt(row.Cells["VSID"].Value))
                        {
                            isCurVisit = true;
                        }

                        // Func.ConvStr is checked for null before Equals so a missing state does
                        // not throw.
                        if (Func.ConvStr(row.Cells["STATE"].Value) != null && Func.ConvStr(row.Cells["STATE"].Value).Equals("1"))
                        {
                            result = deleteALLDataVisitorInfoInDevice(Func.ConvInt(row.Cells["VSID"].Value));
                        }
                        vsIdList.Add(Func.ConvInt(row.Cells["VSID"].Value));
                    }
            }

            // All collected visits are deleted in one call, and only its result decides what
            // follows.
            result = new RegVisitorsDAL().delVisitHistory(vsIdList);

            // On failure the grid is not reloaded and no message is shown.
            if (result.IsSucceed)
            {
                // If the visit being edited was deleted, the form returns to its new-visit state:
                // visit ID 0, search and card entry enabled, print and check-in/out disabled,
                // password "0000", check status 0, company list refilled and first access group
                // selected.
                if (isCurVisit)
                {
                    m_visitID = 0;

                    SetVisitHistoryInfo();

                    btnEmpSearch.Enabled = true;
                    tbxCardNumber.Enabled = true;
                    btnCardPrint.Enabled = false;
                    btnCheckIn.Enabled = false;
                    btnCheckOut.Enabled = false;
                    cmbReserveNo.Enabled = true;
                    tbxPassword.Text = "0000";
                    m_checkStatus = 0;

                    FillCmbCompany();
                    cmbAccessGroupList.SelectedIndex = 0;
                }

                //방문이력 Grid 재조회
                FillGridVisitHistoryList();
                // Reloading the list also recounts the visit number and disables the delete button
                // again.
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("info_DeleteVisit_Delete");
                StarMessageBox.Show(message);
            }
        }

        private void gridVisitHistory_CellChange(object sender, CellEventArgs e)
        {
            // Commits the pending cell edit so the SELECT values read below include the change
            // just made.
            gridVisitHistory.UpdateData();

            btnVisitDelete.Enabled = false;

            // A ticked cell is enough to enable delete. An unticked one means all rows are
            // scanned, and the button stays off only if none remain ticked.
            if (Convert.ToBoolean(e.Cell.Value))
            {
                btnVisitDelete.Enabled = true;
                return;
            }

            // For example, with rows 0 and 2 ticked, unticking row 2 still finds row 0 and keeps
            // delete enabled.
            for (int i = 0; i < gridVisitHistory.Rows.Count; i++)
            {
                if (Convert.ToBoolean(gridVisitHistory.Rows[i].Cells["SELECT"].Value))
                {
                    btnVisitDelete.Enabled = true;
                    return;
                }
            }
        }


    }
}
