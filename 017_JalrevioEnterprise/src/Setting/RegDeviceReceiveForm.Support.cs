/*
 * Event handlers and helpers for a device registration form that link a site combo to a loop
 * combo, apply preset values to editors when combo selections change, fill combos from data-access
 * classes, load a background image as BMP bytes, and filter keystrokes. Choosing a site refills
 * the loop list. Choosing a loop may back-fill the site, then updates communication-dependent
 * controls and the device address list. The site and loop handlers share m_siteID and m_loopID,
 * and they detach and reattach each other around programmatic updates so that rebinding a combo
 * does not re-enter them. The image helpers share m_BackGround and m_openFileLength.
 */
namespace Jalrevio.Enterprise.Setting
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Functions.Data;
    using Convert = System.Convert;
    using static Jalrevio.Enterprise.SysConstant;
    using Jalrevio.Functions.Form.Data;
    using Jalrevio.Forms.StarControls;
    using Jalrevio.Functions;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class RegDeviceReceiveForm : RegDeviceForm
    {
        /// <summary>
        /// Stores the chosen site id, resets the loop id to "0" and reloads the loop list for that
        /// site. Both ValueChanged handlers are detached while FillLoop rebinds cmbLoopName, so the
        /// rebind cannot fire cmbLoopName_ValueChanged and back-fill the site in the middle of this
        /// update.
        /// </summary>
        private void cmbSiteName_ValueChanged(object sender, EventArgs e)
        {
            UltraCombo comboBox = (UltraCombo) sender;
            if ((comboBox.Text != null) && (comboBox.Value != null))
            {
                this.m_siteID = comboBox.Value.ToString();
                this.m_loopID = 0.ToString();
                this.cmbLoopName.ValueChanged -= new EventHandler(this.cmbLoopName_ValueChanged);
                this.cmbSiteName.ValueChanged -= new EventHandler(this.cmbSiteName_ValueChanged);
                // When the site text is empty, "%" is passed in place of an id.
                this.FillLoop((this.cmbSiteName.Text == "") ? "%" : this.m_siteID);
                this.cmbSiteName.ValueChanged += new EventHandler(this.cmbSiteName_ValueChanged);
                this.cmbLoopName.ValueChanged += new EventHandler(this.cmbLoopName_ValueChanged);
                // Focus goes back to the sender after the programmatic combo changes.
                comboBox.Focus();
            }
        }

        /// <summary>
        /// With no loop value, the full loop list is reloaded with "%". Otherwise the loop id is
        /// stored and the site is back-filled if it is blank. SetCommunication then runs, the
        /// handlers are reattached, and FillDeviceAddress runs last.
        /// </summary>
        private void cmbLoopName_ValueChanged(object sender, EventArgs e)
        {
            UltraCombo comboBox = (UltraCombo) sender;
            if (comboBox.Text == null || (comboBox.Value == null))
            {
                this.FillLoop("%");
            }
            else
            {
                this.m_loopID = comboBox.Value.ToString();
                this.cmbLoopName.ValueChanged -= new EventHandler(this.cmbLoopName_ValueChanged);
                this.cmbSiteName.ValueChanged -= new EventHandler(this.cmbSiteName_ValueChanged);
                // This branch runs only when a loop was picked while no site was chosen, so the
                // site is taken from the picked row.
                if (this.cmbSiteName.Text == "" && comboBox.Text != "")
                {
                    // Reads SITEID from the loop row the user selected, so it depends on
                    // SelectedRow being set.
                    this.cmbSiteName.Value = comboBox.Rows[comboBox.SelectedRow.Index].Cells["SITEID"].Text;
                    this.m_siteID = this.cmbSiteName.Value.ToString();
                    this.FillLoop((this.cmbSiteName.Text == "") ? "%" : this.m_siteID);
                    // FillLoop rebinds the loop list, so the loop id saved in m_loopID is selected
                    // again. The handlers are still detached here, so this assignment does not
                    // re-enter the handler.
                    this.cmbLoopName.Value = this.m_loopID;
                }
                SetCommunication(Func.ConvInt(m_loopID));
                this.cmbLoopName.ValueChanged += new EventHandler(this.cmbLoopName_ValueChanged);
                this.cmbSiteName.ValueChanged += new EventHandler(this.cmbSiteName_ValueChanged);
                comboBox.Focus();
                // Runs after the handlers are reattached, so it sees the final site and loop
                // values.
                this.FillDeviceAddress();
            }
        }

        /// <summary>
        /// Steps the editor manually: PreviousItem adds one and NextItem subtracts one, each
        /// clamped by MaxValue or MinValue. For example, at value 5 with MaxValue 5, PreviousItem
        /// leaves 5. The casts expect int values and limits.
        /// </summary>
        private void uNum_EditorSpinButtonClick(object sender, SpinButtonClickEventArgs e)
        {
            UltraNumericEditor editor = sender as UltraNumericEditor;
            if (editor.Enabled)
            {
                switch (e.ButtonType)
                {
                    case SpinButtonItem.PreviousItem:
                        if (((int) editor.Value) < ((int) editor.MaxValue))
                        {
                            editor.Value = ((int) editor.Value) + 1;
                        }
                        break;

                    case SpinButtonItem.NextItem:
                        if (((int) editor.Value) > ((int) editor.MinValue))
                        {
                            editor.Value = ((int) editor.Value) - 1;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Acts only for device types "C34" and "C51". Mode "1" zeroes and disables the usage code.
        /// Mode "2" zeroes it and enables it. Any other mode or device type leaves the editor
        /// unchanged.
        /// </summary>
        private void cmbKeypadInputMode_SelectionChanged(object sender, EventArgs e)
        {
            if (this.cmbKeypadInputMode.Enabled && ((this.cmbKeypadInputMode.SelectedIndex >= 0) && (this.cmbDeviceType.SelectedIndex >= 0)))
            {
                string deviceType = this.cmbDeviceType.SelectedItem.DataValue.ToString();
                if ((deviceType == "C34") || (deviceType == "C51"))
                {
                    switch (this.cmbKeypadInputMode.SelectedItem.DataValue.ToString())
                    {
                        case "1":
                            this.uNum_KeypadInputUsageCode.Value = 0;
                            this.uNum_KeypadInputUsageCode.Enabled = false;
                            return;

                        case "2":
                            this.uNum_KeypadInputUsageCode.Value = 0;
                            this.uNum_KeypadInputUsageCode.Enabled = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies a fixed preset for SelectedIndex 1 to 6. Index 0 or any other index changes
        /// nothing. Cases 1 and 4 set identical values, as do cases 2 and 5. Cases 3 and 6 differ
        /// only in verify quality (20 and 25). The exposure constants 0xb6 and 0xa6 are 182 and
        /// 166.
        /// </summary>
        private void cmbFingerprintOperationType_SelectionChanged(object sender, EventArgs e)
        {
            if (this.cmbFingerprintOperationType.Enabled && (this.cmbFingerprintOperationType.SelectedIndex >= 0))
            {
                switch (this.cmbFingerprintOperationType.SelectedIndex)
                {
                    case 1:
                        this.uNum_ExposureValue.Value = 0xb6;
                        this.uNum_RegisterQuality.Value = 40;
                        this.uNum_VerifyQuality.Value = 30;
                        this.uNum_IdentifyLevel.Value = 9;
                        this.uNum_VerifyLevel.Value = 6;
                        this.cmbAdaptiveMode2.SelectedIndex = 1;
                        this.cmbHighSecurity.SelectedIndex = 1;
                        return;

                    case 2:
                        this.uNum_ExposureValue.Value = 0xa6;
                        this.uNum_RegisterQuality.Value = 40;
                        this.uNum_VerifyQuality.Value = 30;
                        this.uNum_IdentifyLevel.Value = 8;
                        this.uNum_VerifyLevel.Value = 5;
                        this.cmbAdaptiveMode2.SelectedIndex = 0;
                        this.cmbHighSecurity.SelectedIndex = 0;
                        return;

                    case 3:
                        this.uNum_ExposureValue.Value = 150;
                        this.uNum_RegisterQuality.Value = 30;
                        this.uNum_VerifyQuality.Value = 20;
                        this.uNum_IdentifyLevel.Value = 6;
                        this.uNum_VerifyLevel.Value = 3;
                        this.cmbAdaptiveMode2.SelectedIndex = 1;
                        this.cmbHighSecurity.SelectedIndex = 0;
                        return;

                    case 4:
                        this.uNum_ExposureValue.Value = 0xb6;
                        this.uNum_RegisterQuality.Value = 40;
                        this.uNum_VerifyQuality.Value = 30;
                        this.uNum_IdentifyLevel.Value = 9;
                        this.uNum_VerifyLevel.Value = 6;
                        this.cmbAdaptiveMode2.SelectedIndex = 1;
                        this.cmbHighSecurity.SelectedIndex = 1;
                        return;

                    case 5:
                        this.uNum_ExposureValue.Value = 0xa6;
                        this.uNum_RegisterQuality.Value = 40;
                        this.uNum_VerifyQuality.Value = 30;
                        this.uNum_IdentifyLevel.Value = 8;
                        this.uNum_VerifyLevel.Value = 5;
                        this.cmbAdaptiveMode2.SelectedIndex = 0;
                        this.cmbHighSecurity.SelectedIndex = 0;
                        return;

                    case 6:
                        this.uNum_ExposureValue.Value = 150;
                        this.uNum_RegisterQuality.Value = 30;
                        this.uNum_VerifyQuality.Value = 25;
                        this.uNum_IdentifyLevel.Value = 6;
                        this.uNum_VerifyLevel.Value = 3;
                        this.cmbAdaptiveMode2.SelectedIndex = 1;
                        this.cmbHighSecurity.SelectedIndex = 0;
                        return;
                }
            }
        }

        /// <summary>
        /// Refills the combo's existing DataTable in place instead of assigning a new source. It
        /// therefore needs that DataSource to already be a DataTable with SITENAME and SITEID
        /// columns. Column 0 of each result row becomes the name and column 1 becomes the id.
        /// </summary>
        private void FillSite()
        {
            RegInDAL ndal = new RegInDAL();

            DataTable source = ndal.getSite();
            DataTable siteTable = (DataTable) this.cmbSiteName.DataSource;
            // BeginUpdate and EndUpdate bracket the clear and the row inserts, so the combo
            // refreshes once.
            this.cmbSiteName.BeginUpdate();
            if (siteTable != null)
            {
                siteTable.Clear();
            }
            this.cmbSiteName.Controls.Clear();
            foreach (DataRow row in source.Rows)
            {
                DataRow siteRow = siteTable.NewRow();
                siteRow["SITENAME"] = row[0];
                siteRow["SITEID"] = row[1];
                siteTable.Rows.Add(siteRow);
            }
            // With SITEID as the value member, Value yields the id that cmbSiteName_ValueChanged
            // copies into m_siteID, while the name is displayed.
            this.cmbSiteName.ValueMember = "SITEID";
            this.cmbSiteName.DisplayMember = "SITENAME";
            this.cmbSiteName.EndUpdate();
        }

        /// <summary>
        /// Loads loops for a site id or for "%" and binds them with LOOPID as the value and
        /// LOOPNAME as the display text.
        /// </summary>
        private void FillLoop(string sSiteID)
        {
            DataTable loopList = new GridComboDAL().getLoopList(sSiteID);
            GridControl.SetControlData(this.cmbLoopName, loopList, "LOOPID", "LOOPNAME");
        }

        /// <summary>
        /// All three board combos start at 0. Only the first result row is read, and each non-empty
        /// column overrides its default. No rows, or empty columns, leave 0.
        /// </summary>
        private void FillDeviceInOutReader(int iDevID)
        {
            DataTable deviceInOutReader = new RegDeviceDAL().SelectDeviceInOutReader(iDevID);
            this.cmbReaderBoard.Value = 0;
            this.cmbInputBoard.Value = 0;
            this.cmbOutputBoard.Value = 0;
            if (deviceInOutReader.Rows.Count > 0)
            {
                if (deviceInOutReader.Rows[0]["READERBOARD"].ToString() != string.Empty)
                {
                    this.cmbReaderBoard.Value = deviceInOutReader.Rows[0]["READERBOARD"].ToString();
                }
                if (deviceInOutReader.Rows[0]["INPUTBOARD"].ToString() != string.Empty)
                {
                    this.cmbInputBoard.Value = deviceInOutReader.Rows[0]["INPUTBOARD"].ToString();
                }
                if (deviceInOutReader.Rows[0]["OUTPUTBOARD"].ToString() != string.Empty)
                {
                    this.cmbOutputBoard.Value = deviceInOutReader.Rows[0]["OUTPUTBOARD"].ToString();
                }
            }
        }

        /// <summary>
        /// Sets the list view to a single-column list with no sub-item columns and with drop
        /// enabled.
        /// </summary>
        private void InitialzeEventList(UltraListView listView)
        {
            listView.View = UltraListViewStyle.List;
            listView.ViewSettingsList.MultiColumn = false;
            listView.SubItemColumns.Clear();
            listView.AllowDrop = true;
        }

        /// <summary>
        /// Stores the file as BMP bytes in m_BackGround. Constructing a Bitmap from those bytes
        /// checks that they decode. m_openFileLength then becomes the length of the BMP-encoded
        /// bytes, not the size of the source file. When reading fails, m_BackGround becomes null
        /// and m_openFileLength keeps its previous value.
        /// </summary>
        private void ShowBackGroundImage(string fileName)
        {
            this.m_BackGround = this.ReadBitmap2ByteArray(fileName);
            if (this.m_BackGround != null)
            {
                using (MemoryStream stream = new MemoryStream(this.m_BackGround))
                {
                    using (new Bitmap(stream))
                    {
                    }
                    this.m_openFileLength = Convert.ToInt32(stream.Length);
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Re-encodes any image that Bitmap can open as BMP. Any exception, such as a missing file
        /// or a non-image file, is swallowed and yields null.
        /// </summary>
        private byte[] ReadBitmap2ByteArray(string fileName)
        {
            byte[] buffer;
            try
            {
                using (Bitmap bitmap = new Bitmap(fileName))
                {
                    MemoryStream stream = new MemoryStream();
                    bitmap.Save(stream, ImageFormat.Bmp);
                    buffer = stream.ToArray();
                }
            }
            catch
            {
                buffer = null;
            }
            return buffer;
        }

        /// <summary>
        /// The communication type is looked up from m_loopID rather than from the parameter. The
        /// caller in this file passes the same value. Type 1 hides the two-men mode control, type 3
        /// shows it, and any other type leaves it as it was.
        /// </summary>
        private void SetCommunication(int LoopID)
        {
            DeviceProtocol protocol = new DeviceProtocol();
            int commType = protocol.GetCommType(Func.ConvInt(m_loopID));

            switch (commType)
            {
                case 1:
                    this.ttTwoMenMode.Visible = false;
                    break;

                case 3:
                    this.ttTwoMenMode.Visible = true;
                    break;
            }
            RegDeviceDAL cdal = new RegDeviceDAL();
            DataTable communicationSettingList = cdal.GetCommunicationSettingList(LoopID);
        }

        /// <summary>
        /// Allows digits and control characters such as Backspace and drops all other keys.
        /// char.IsNumber also accepts other Unicode numeric characters, such as '½'.
        /// </summary>
        private void onlyInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same rule as onlyInt_KeyPress, except that '.' is also allowed.
        /// </summary>
        private void IntDot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && ((e.KeyChar.ToString() != ".") && !char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Voice mode "0" resets the time schedule to 0 and disables it. Any other mode enables it
        /// and keeps its current value.
        /// </summary>
        private void cmbVoiceMode_SelectionChanged(object sender, EventArgs e)
        {
            if (this.cmbVoiceMode.Enabled && (this.cmbVoiceMode.SelectedIndex >= 0))
            {
                string voiceMode = this.cmbVoiceMode.SelectedItem.DataValue.ToString();
                if ((voiceMode != null) && (voiceMode == "0"))
                {
                    this.cmbVoiceModeTimeSchedule.Value = 0;
                    this.cmbVoiceModeTimeSchedule.Enabled = false;
                }
                else
                {
                    this.cmbVoiceModeTimeSchedule.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Callback signature taking the received packet fields, the sending form and the socket
        /// kind.
        /// </summary>
        private delegate void ShowRIMBoardCallbackDelegate(string[] receivePacket, SendForm sendForm, SocketGubun gubun);

        /// <summary>
        /// Appends one target row per source row, copying only DEVICEIDX and VOICEFILE. Existing
        /// target rows are kept, and other target columns keep their defaults. Column positions are
        /// looked up by name once, before the loop.
        /// </summary>
        private class RegDeviceMapper : GridControl.IGridDataMapper
        {
            public void Mapping(object target, object source)
            {
                DataTable targetTable = target as DataTable;
                DataTable sourceTable = source as DataTable;
                int targetDeviceIdx = targetTable.Columns.IndexOf("DEVICEIDX");
                int targetVoiceFile = targetTable.Columns.IndexOf("VOICEFILE");
                int sourceDeviceIdx = sourceTable.Columns.IndexOf("DEVICEIDX");
                int sourceVoiceFile = sourceTable.Columns.IndexOf("VOICEFILE");
                foreach (DataRow sourceRow in sourceTable.Rows)
                {
                    DataRow newRow = targetTable.NewRow();
                    newRow[targetDeviceIdx] = sourceRow[sourceDeviceIdx];
                    newRow[targetVoiceFile] = sourceRow[sourceVoiceFile];
                    targetTable.Rows.Add(newRow);
                }
            }
        }
    }
}
