/*
 * Fills and keeps in step the door registration form's combo boxes, detail fields and icon
 * pictures. Site, loop and device lists are loaded from data access classes. When a device is
 * chosen in DataViewGridCombo, its site, loop and device IDs are copied into the three location
 * combos. Double-clicking a door row stores its ID in m_doorID, and FillDoorInfo loads that door's
 * record into four parallel control sets with suffixes 1 to 4, including the icon images. The
 * remaining ValueChanged handlers enable, disable, clear or recolour dependent combos. These are
 * seconds under operation type, time schedule under schedule usage, and operation mode under mode
 * usage. The methods share state through the m_doorID, m_siteID, m_loopID, m_deviceID and
 * m_iconGroupID fields.
 */
namespace Jalrevio.Enterprise.Setting
{
	#region Using Directives

	using System;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.UltraWinChart;
	using Infragistics.Win.FormattedLinkLabel;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinTabbedMdi;
	using Infragistics.Win.UltraWinDock;
	using Infragistics.Win.UltraWinListView;
	using Infragistics.Win.UltraWinMaskedEdit;
	using Infragistics.Win.UltraWinStatusBar;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinSchedule;

	using Infragistics.Win.CalcEngine;
	using Infragistics.Win.UltraWinExplorerBar;

	using Jalrevio.Functions;

	using Jalrevio.Functions.Form.Data;

	using Jalrevio.Enterprise.BaseForms;
	using Jalrevio.Enterprise.Functions.Data;
	using Jalrevio.Enterprise.Functions.Control;
	using GridComboDAL = Jalrevio.Enterprise.Functions.Data.GridComboDAL;
    #endregion


	
	public partial class RegDoorForm : BaseChildAuthActionExplorableForm
	{
        //디바이스 설치관련
        private void FillSite()
        {
            // Loads site rows from RegInDAL and copies them into the table already bound to
            // cmbSiteName, instead of binding a new source. The combo therefore keeps its existing
            // DataSource and column layout.
            RegInDAL regInDAL = new RegInDAL();

            // The query result is read by position: column 0 is taken as the site name and column
            // 1 as the site ID. The column order returned by getSite must match this.
            DataTable dtSite = regInDAL.getSite();

            // The cast reuses the bound table, so its SITENAME and SITEID columns must already
            // exist; the copy loop below writes to them by name.
            DataTable dt = (DataTable)cmbSiteName.DataSource;

            // BeginUpdate and EndUpdate bracket the clearing and refilling, so the combo repaints
            // once rather than after every added row.
            cmbSiteName.BeginUpdate();

            if (dt != null)
            {
                // Clearing the old rows lets FillSite be called again to replace the list, without
                // appending duplicate sites.
                dt.Clear();
            }

            // Removes child controls hosted inside the combo. The list rows are handled separately
            // through the bound table.
            cmbSiteName.Controls.Clear();

            foreach (DataRow dr in dtSite.Rows)
            {
                // NewRow gives a row with the bound table's schema. It is added only after both
                // the name and the ID have been set.
                DataRow newrow = dt.NewRow();

                newrow["SITENAME"] = dr[0];
                newrow["SITEID"] = dr[1];

                dt.Rows.Add(newrow);

            }

            // The value and display members are set after filling, so Value holds a SITEID while
            // the list shows SITENAME. DataViewGridCombo_ValueChanged and FillDoorInfo assign site
            // IDs to Value and rely on this mapping.
            cmbSiteName.ValueMember = "SITEID";
            cmbSiteName.DisplayMember = "SITENAME";

            cmbSiteName.EndUpdate();
            
        }

        /// <summary>
        /// Loads the loops for the given site and binds them to cmbLoopName through
        /// GridControl.SetControlData, with LOOPID as the value and LOOPNAME as the text. The list
        /// holds only loops of the sSiteID passed in.
        /// </summary>
        protected void FillLoop(string sSiteID)
        {
            DataTable dtLoop = new GridComboDAL().getLoop(sSiteID);

            GridControl.SetControlData(cmbLoopName, dtLoop, "LOOPID", "LOOPNAME");

        }

        /// <summary>
        /// Loads the devices for one site and loop pair and binds them with DEVICEIDX as the value
        /// and DEVICENAME as the text. These are the same keys that DataViewGridCombo_ValueChanged
        /// reads from the selected device row. The false argument is passed unchanged to getDevice.
        /// </summary>
        protected void FillDevice(string sSiteID, string sLoopID)
        {

            DataTable dt = new GridComboDAL().getDevice(sSiteID, sLoopID, false);

            GridControl.SetControlData(cmbDeviceName, dt, "DEVICEIDX", "DEVICENAME");

        }


        /// <summary>
        /// Rebuilds the device combo after a company change and tries to keep the current door
        /// selected.
        /// </summary>
        protected void Application_CompanyChanged(object sender, EventArgs e)
        {
            // m_doorID is copied into a local before MakeDeviceDataCombo runs, and the copy is
            // then reassigned as the rebuilt combo's value.
            int nDoorIDGridCombo = m_doorID;
            ControlData.MakeDeviceDataCombo(DataViewGridCombo);

            DataViewGridCombo.Value = nDoorIDGridCombo;

            // A null Value after that assignment means no door is selected, so the whole form is
            // reset through InitializeControl.
            if (DataViewGridCombo.Value == null)
            {
                InitializeControl();
            }
        }

        /// <summary>
        /// Copies the selected device row's SITEID, LOOPID and DEVICEIDX into the three location
        /// combos, so they show where the chosen device is.
        /// </summary>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // SelectedRow is only read when Value is set. With no selection, the location combos
            // keep their current values.
            if (DataViewGridCombo != null && DataViewGridCombo.Value != null)
            {
                // Cells are read by column name, so the data source of DataViewGridCombo must
                // contain SITEID, LOOPID and DEVICEIDX. Func.ConvStr turns each cell value into a
                // string before it is assigned.
                string siteIDGridCombo = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["SITEID"].Value);
                string loopIDGridCombo = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["LOOPID"].Value);
                string deviceIDGridCombo = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["DEVICEIDX"].Value);

                // Each target combo is null-checked on its own, so any combo that is missing is
                // simply skipped.
                if (cmbSiteName != null)
                {
                    cmbSiteName.Value = siteIDGridCombo;
                }

                if (cmbLoopName != null)
                {
                    cmbLoopName.Value = loopIDGridCombo;
                }

                if (cmbDeviceName != null)
                {
                    cmbDeviceName.Value = deviceIDGridCombo;
                }
            }
        }

        /// <summary>
        /// Makes the double-clicked door the current door. m_doorID is set from the DOORID cell,
        /// the record is loaded into the controls, and only then does ReaderUseCond_DisplaySet run,
        /// so it sees the loaded values.
        /// </summary>
        private void gridDoor_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {            
            // The cell value is converted to text and then to an int with Func.ConvInt.
            // Application_CompanyChanged later restores the selection using this same m_doorID.
            m_doorID = Func.ConvInt(e.Row.Cells["DOORID"].Value.ToString());

            FillDoorInfo(m_doorID);
            ReaderUseCond_DisplaySet();
        }

        /// <summary>
        /// Fills the location combos from DataViewGridCombo's selected row, then fills the door
        /// fields from the RegDoorDAL query for m_doorID.
        /// </summary>
        protected void FillDoorInfo(int DoorID)
        {
            // With a device row selected, its IDs go into the location combos and m_doorID takes
            // the DoorID argument. The device index is converted to int before it is set on
            // cmbDeviceName.
            if (DataViewGridCombo.Value != null)
            {
                cmbSiteName.Value = DataViewGridCombo.SelectedRow.Cells["SITEID"].Value.ToString();
                cmbLoopName.Value = DataViewGridCombo.SelectedRow.Cells["LOOPID"].Value.ToString();
                cmbDeviceName.Value = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["DEVICEIDX"].Value.ToString());
                m_doorID = DoorID;
            }
            else
            {
                // With no selected device, the site and loop IDs become "0", the device ID becomes
                // 0 and m_doorID becomes 0. The query below then runs for door 0 whatever DoorID
                // was passed; for example, DoorID 12 with no selection queries door 0.
                m_siteID = 0.ToString();
                m_loopID = 0.ToString();
                m_deviceID = 0;
                m_doorID = 0;

                cmbSiteName.Value = m_siteID;
                cmbLoopName.Value = m_loopID;
                cmbDeviceName.Value = m_deviceID;
            }

            // The query takes m_doorID as it was set in one of the two branches above, not the
            // DoorID parameter directly.
            DataTable dt = new RegDoorDAL().SelectDoorList(m_doorID);            
            
            // Every returned row writes to the same controls, so with several rows the last row's
            // values remain. With no rows, the fields keep whatever they held before.
            foreach (DataRow dr in dt.Rows)
            {                
                tbxDoorName1.Text = dr["DOORNAME"].ToString();

                // The same BLFID goes into all four building floor combos, which keeps the four
                // control sets in step.
                cmbBuildingFloor1.Value = dr["BLFID"].ToString();
                cmbBuildingFloor2.Value = dr["BLFID"].ToString();
                cmbBuildingFloor3.Value = dr["BLFID"].ToString();
                cmbBuildingFloor4.Value = dr["BLFID"].ToString();

                // ICNGROUPID is trimmed, converted to int and stored in m_iconGroupID. It is then
                // used to select each set's icon combo and to load that set's four state images.
                m_iconGroupID = Func.ConvInt(dr["ICNGROUPID"].ToString().Trim());

                cmbIcon1.Value = m_iconGroupID;
                // Each SetImage call queries the icon group again and replaces the picture boxes
                // of its own set.
                SetImage1(m_iconGroupID);

                cmbIcon2.Value = m_iconGroupID;
                SetImage2(m_iconGroupID);

                cmbIcon3.Value = m_iconGroupID;
                SetImage3(m_iconGroupID);

                cmbIcon4.Value = m_iconGroupID;
                SetImage4(m_iconGroupID);


                // USEPLAN is assigned as the raw cell value in all four sets, unlike the
                // neighbouring fields, which are converted with ToString.
                cmbPlanUse1.Value = dr["USEPLAN"];
                cmbPlanUse2.Value = dr["USEPLAN"];
                cmbPlanUse3.Value = dr["USEPLAN"];
                cmbPlanUse4.Value = dr["USEPLAN"];

                // An empty USETIMESCHEDULE leaves both cmbTimeSchduleUse1 and cmbTimeSchedule1
                // untouched. Only a non-empty value updates them.
                if (dr["USETIMESCHEDULE"].ToString().Length > 0)
                {
                    cmbTimeSchduleUse1.Value = dr["USETIMESCHEDULE"].ToString();

                    // A usage of "0" disables the schedule combo. Any other usage enables it and,
                    // when TIMESCHEDULEINDEX is not empty, selects that index.
                    if (cmbTimeSchduleUse1.Value.ToString().Equals("0"))
                    {
                        cmbTimeSchedule1.Enabled = false;
                    }
                    else
                    {
                        cmbTimeSchedule1.Enabled = true;

                        if (dr["TIMESCHEDULEINDEX"].ToString().Length > 0)
                        {
                            cmbTimeSchedule1.Value = dr["TIMESCHEDULEINDEX"];
                        }
                    }
                }

                //운영모드
                uCmb_OperationModeTS_In_1.Enabled = true;
                // Both the in and out operation mode combos of set 1 are enabled. When
                // TIMESCHEDULEINDEX is not empty, both take that same index.
                if (dr["TIMESCHEDULEINDEX"].ToString().Length > 0)
                {
                    uCmb_OperationModeTS_In_1.Value = dr["TIMESCHEDULEINDEX"];
                }

                uCmb_OperationModeTS_Out_1.Enabled = true;
                if (dr["TIMESCHEDULEINDEX"].ToString().Length > 0)
                {
                    uCmb_OperationModeTS_Out_1.Value = dr["TIMESCHEDULEINDEX"];
                }

                // OPERATIONTYPE is trimmed before it is assigned, so padding in the stored value
                // cannot stop the comparison with OPERATION_TYPE_TIME from matching.
                cmbDoorOperationType1.Value = dr["OPERATIONTYPE"].ToString().Trim();

                // The stored seconds are loaded only for the time operation type. For any other
                // type, cmbSeconds1 is not written here.
                if (cmbDoorOperationType1.Value.ToString().Equals(OPERATION_TYPE_TIME))
                {
                    cmbSeconds1.Text = dr["SECONDS"].ToString();
                }

                // Sets 2 to 4 repeat the operation type and seconds logic of set 1, using the same
                // row values.
                cmbDoorOperationType2.Value = dr["OPERATIONTYPE"].ToString().Trim();

                if (cmbDoorOperationType2.Value.ToString().Equals(OPERATION_TYPE_TIME))
                {
                    cmbSeconds2.Text = dr["SECONDS"].ToString();
                }

                cmbDoorOperationType3.Value = dr["OPERATIONTYPE"].ToString().Trim();

                if (cmbDoorOperationType3.Value.ToString().Equals(OPERATION_TYPE_TIME))
                {
                    cmbSeconds3.Text = dr["SECONDS"].ToString();
                }

                cmbDoorOperationType4.Value = dr["OPERATIONTYPE"].ToString().Trim();

                if (cmbDoorOperationType4.Value.ToString().Equals(OPERATION_TYPE_TIME))
                {
                    cmbSeconds4.Text = dr["SECONDS"].ToString();
                }

                // Only set 1 has name and description text boxes, so these values are written
                // once.
                tbxDescription1.Text = dr["DESCRIPTION"].ToString();                
            }

            // After loading, the door name gets focus with its text selected, so typing replaces
            // it at once.
            tbxDoorName1.Focus();
            tbxDoorName1.SelectAll();
        }

        /// <summary>
        /// cmbSeconds1 is editable only under the time operation type. For null or any other type
        /// it is reset to "3" and disabled, so no earlier seconds value stays under a non-time
        /// type. Example: switching away from the time type turns a seconds value of 10 back into
        /// "3".
        /// </summary>
        protected void cmbDoorOperationType1_ValueChanged(object sender, EventArgs e)
        {
            // Null is handled before the switch because calling ToString on a null Value would
            // throw.
            if (cmbDoorOperationType1.Value == null)
            {
                cmbSeconds1.Value = "3";
                cmbSeconds1.Enabled = false;

                return;
            }

            switch (cmbDoorOperationType1.Value.ToString())
            {
                case OPERATION_TYPE_TIME:
                    cmbSeconds1.Enabled = true;
                    break;

                default:
                    cmbSeconds1.Value = "3";
                    cmbSeconds1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Applies the cmbDoorOperationType1 rule to set 2: cmbSeconds2 is enabled only for
        /// OPERATION_TYPE_TIME, and otherwise is reset to "3" and disabled.
        /// </summary>
        protected void cmbDoorOperationType2_ValueChanged(object sender, EventArgs e)
        {
            if (cmbDoorOperationType2.Value == null)
            {
                cmbSeconds2.Value = "3";
                cmbSeconds2.Enabled = false;

                return;
            }
            
            switch (cmbDoorOperationType2.Value.ToString())
            {
                case OPERATION_TYPE_TIME:
                    cmbSeconds2.Enabled = true;
                    break;

                default:
                    cmbSeconds2.Value = "3";
                    cmbSeconds2.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Applies the same seconds rule to set 3 through cmbSeconds3.
        /// </summary>
        protected void cmbDoorOperationType3_ValueChanged(object sender, EventArgs e)
        {
            if (cmbDoorOperationType3.Value == null)
            {
                cmbSeconds3.Value = "3";
                cmbSeconds3.Enabled = false;

                return;
            }
            
            switch (cmbDoorOperationType3.Value.ToString())
            {
                case OPERATION_TYPE_TIME:
                    cmbSeconds3.Enabled = true;
                    break;

                default:
                    cmbSeconds3.Value = "3";
                    cmbSeconds3.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Applies the same seconds rule to set 4 through cmbSeconds4.
        /// </summary>
        protected void cmbDoorOperationType4_ValueChanged(object sender, EventArgs e)
        {
            if (cmbDoorOperationType4.Value == null)
            {
                cmbSeconds4.Value = "3";
                cmbSeconds4.Enabled = false;

                return;
            }
            
            switch (cmbDoorOperationType4.Value.ToString())
            {
                case OPERATION_TYPE_TIME:
                    cmbSeconds4.Enabled = true;
                    break;

                default:
                    cmbSeconds4.Value = "3";
                    cmbSeconds4.Enabled = false;
                    break;
            }
        }

        private void cmbOutReader_ValueChanged(object sender, EventArgs e)
        {
        }

        //운영모드
        protected void uCmb_OperationModeTSUsage_In_1_ValueChanged(object sender, EventArgs e)
        {
            // If the in-direction usage of set 1 is null or "0", its mode combo is cleared,
            // disabled and given its default back colour. Otherwise the combo is enabled and
            // coloured with EssentialItemColor to mark it as required.
            if (uCmb_OperationModeTSUsage_In_1.Value == null || uCmb_OperationModeTSUsage_In_1.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_In_1.Value = null;
                uCmb_OperationModeTS_In_1.Enabled = false;
                uCmb_OperationModeTS_In_1.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_In_1.Enabled = true;
                uCmb_OperationModeTS_In_1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }

            // For the device type codes listed below, the out usage is made to copy the in usage
            // and the out mode combo is disabled. Any other device type re-enables the out mode
            // combo. When no device type is selected, nothing here changes.
            if (ucmb_DeviceType.Value != null)
            {
                switch (ucmb_DeviceType.Value.ToString())
                {
                    case "C04":
                    case "C29":
                    case "C06":
                    case "C54":
                        // uCmb_OperationModeTSUsage_Out_1_ValueChanged applies the same device
                        // type check, so for these codes its non-zero branch also leaves the out
                        // mode combo disabled.
                        uCmb_OperationModeTSUsage_Out_1.Value = uCmb_OperationModeTSUsage_In_1.Value;
                        uCmb_OperationModeTS_Out_1.Enabled = false;
                        break;
                    default:
                        uCmb_OperationModeTS_Out_1.Enabled = true;                        
                        break;
                }
            }
        }

        /// <summary>
        /// Sets 2 to 4 follow only the usage rule. The device type coupling between in and out
        /// exists for set 1 alone.
        /// </summary>
        protected void uCmb_OperationModeTSUsage_In_2_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_In_2.Value == null || uCmb_OperationModeTSUsage_In_2.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_In_2.Value = null;
                uCmb_OperationModeTS_In_2.Enabled = false;
                uCmb_OperationModeTS_In_2.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_In_2.Enabled = true;
                uCmb_OperationModeTS_In_2.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        protected void uCmb_OperationModeTSUsage_In_3_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_In_3.Value == null || uCmb_OperationModeTSUsage_In_3.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_In_3.Value = null;
                uCmb_OperationModeTS_In_3.Enabled = false;
                uCmb_OperationModeTS_In_3.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_In_3.Enabled = true;
                uCmb_OperationModeTS_In_3.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        protected void uCmb_OperationModeTSUsage_In_4_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_In_4.Value == null || uCmb_OperationModeTSUsage_In_4.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_In_4.Value = null;
                uCmb_OperationModeTS_In_4.Enabled = false;
                uCmb_OperationModeTS_In_4.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_In_4.Enabled = true;
                uCmb_OperationModeTS_In_4.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        protected void uCmb_OperationModeTSUsage_Out_1_ValueChanged(object sender, EventArgs e)
        {
            // A null or "0" out usage of set 1 clears the out mode combo, disables it and resets
            // its colour.
            if (uCmb_OperationModeTSUsage_Out_1.Value == null || uCmb_OperationModeTSUsage_Out_1.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_Out_1.Value = null;
                uCmb_OperationModeTS_Out_1.Enabled = false;
                uCmb_OperationModeTS_Out_1.Appearance.ResetBackColor();
            }
            else
            {
                // For a non-zero usage, the out mode combo is enabled and marked required only
                // when the device type is not one of the listed codes. With no device type
                // selected, the combo is left as it was.
                if (ucmb_DeviceType.Value != null)
                {
                    switch (ucmb_DeviceType.Value.ToString())
                    {
                        case "C04":
                        case "C29":
                        case "C06":
                        case "C54":
                            uCmb_OperationModeTS_Out_1.Enabled = false;
                            break;

                        default:
                            uCmb_OperationModeTS_Out_1.Enabled = true;
                            uCmb_OperationModeTS_Out_1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Out sets 2 to 4 use only the usage rule, without any device type check.
        /// </summary>
        protected void uCmb_OperationModeTSUsage_Out_2_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_Out_2.Value == null || uCmb_OperationModeTSUsage_Out_2.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_Out_2.Value = null;
                uCmb_OperationModeTS_Out_2.Enabled = false;
                uCmb_OperationModeTS_Out_2.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_Out_2.Enabled = true;
                uCmb_OperationModeTS_Out_2.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        protected void uCmb_OperationModeTSUsage_Out_3_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_Out_3.Value == null || uCmb_OperationModeTSUsage_Out_3.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_Out_3.Value = null;
                uCmb_OperationModeTS_Out_3.Enabled = false;
                uCmb_OperationModeTS_Out_3.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_Out_3.Enabled = true;
                uCmb_OperationModeTS_Out_3.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        protected void uCmb_OperationModeTSUsage_Out_4_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_Out_4.Value == null || uCmb_OperationModeTSUsage_Out_4.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_Out_4.Value = null;
                uCmb_OperationModeTS_Out_4.Enabled = false;
                uCmb_OperationModeTS_Out_4.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_Out_4.Enabled = true;
                uCmb_OperationModeTS_Out_4.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        protected void cmbTimeSchduleUse1_ValueChanged(object sender, EventArgs e)
        {
            // A null or "0" schedule usage clears the time schedule, disables it and resets its
            // colour. Any other value enables it and marks it as required. FillDoorInfo assigns
            // this usage as a string, so the "0" string comparison matches.
            if (cmbTimeSchduleUse1.Value == null || cmbTimeSchduleUse1.Value.ToString().Equals("0"))
            {
                cmbTimeSchedule1.Value = null;
                cmbTimeSchedule1.Enabled = false;
                cmbTimeSchedule1.Appearance.ResetBackColor();
            }
            else
            {
                cmbTimeSchedule1.Enabled = true;
                cmbTimeSchedule1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        /// <summary>
        /// Applies the schedule usage rule to set 2's time schedule combo.
        /// </summary>
        protected void cmbTimeSchduleUse2_ValueChanged(object sender, EventArgs e)
        {
            if (cmbTimeSchduleUse2.Value == null || cmbTimeSchduleUse2.Value.ToString().Equals("0"))
            {
                cmbTimeSchedule2.Value = null;
                cmbTimeSchedule2.Enabled = false;
                cmbTimeSchedule2.Appearance.ResetBackColor();
            }
            else
            {
                cmbTimeSchedule2.Enabled = true;
                cmbTimeSchedule2.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        /// <summary>
        /// Applies the schedule usage rule to set 3's time schedule combo.
        /// </summary>
        protected void cmbTimeSchduleUse3_ValueChanged(object sender, EventArgs e)
        {
            if (cmbTimeSchduleUse3.Value == null || cmbTimeSchduleUse3.Value.ToString().Equals("0"))
            {
                cmbTimeSchedule3.Value = null;
                cmbTimeSchedule3.Enabled = false;
                cmbTimeSchedule3.Appearance.ResetBackColor();
            }
            else
            {
                cmbTimeSchedule3.Enabled = true;
                cmbTimeSchedule3.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        /// <summary>
        /// Applies the schedule usage rule to set 4's time schedule combo.
        /// </summary>
        protected void cmbTimeSchduleUse4_ValueChanged(object sender, EventArgs e)
        {
            if (cmbTimeSchduleUse4.Value == null || cmbTimeSchduleUse4.Value.ToString().Equals("0"))
            {
                cmbTimeSchedule4.Value = null;
                cmbTimeSchedule4.Enabled = false;
                cmbTimeSchedule4.Appearance.ResetBackColor();
            }
            else
            {
                cmbTimeSchedule4.Enabled = true;
                cmbTimeSchedule4.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        #region SetImage

        /// <summary>
        /// Loads the four door state images for the icon group into set 1's picture boxes, covering
        /// locked or unlocked with closed or open, and releases the previous bitmaps.
        /// </summary>
        private void SetImage1(int iconGroupID)
        {
            DataTable dt = new RegDoorDAL().SelectIcon(iconGroupID);
            
            // The current images are captured before the boxes are cleared, so they can still be
            // disposed once no picture box refers to them.
            object[] oldImages = new object[] { picLockClose1.Image, picUnlockClose1.Image, picLockOpen1.Image, picUnlockOpen1.Image };

            picLockClose1.Image = null;
            picUnlockClose1.Image = null;
            picLockOpen1.Image = null;
            picUnlockOpen1.Image = null;

            // Disposal happens after the boxes are cleared, so no picture box is left showing a
            // disposed image. The as cast skips empty slots.
            foreach (object oldImage in oldImages)
            {
                IDisposable disposableImage = oldImage as IDisposable;
                if (disposableImage != null)
                {
                    disposableImage.Dispose();
                }
            }

            // Only the first result row is used. With no row, all four boxes stay empty.
            if (dt.Rows.Count > 0)
            {
                // Each image is decoded only when its companion length column converts to a value
                // above zero. For example, a LOCKCLOSEIMAGELENGTH of 0 leaves picLockClose1 empty.
                if (Func.ConvInt(dt.Rows[0]["LOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["LOCKCLOSEIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    // The Bitmap is built on a MemoryStream over the stored bytes. The stream is
                    // not closed here, and GDI+ needs a bitmap's source stream to stay open for as
                    // long as the bitmap is used.
                    Bitmap lockCloseImg = new Bitmap(ms);
                    picLockClose1.Image = lockCloseImg;
                }
                else
                {
                    picLockClose1.Image = null;
                }
                if (Func.ConvInt(dt.Rows[0]["UNLOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["UNLOCKCLOSEIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap unlockCloseImg = new Bitmap(ms);
                    picUnlockClose1.Image = unlockCloseImg;
                }
                else
                {
                    picUnlockClose1.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["LOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["LOCKOPENIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap lockOpenImg = new Bitmap(ms);
                    picLockOpen1.Image = lockOpenImg;
                }
                else
                {
                    picLockOpen1.Image = null;
                }
                if (Func.ConvInt(dt.Rows[0]["UNLOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["UNLOCKOPENIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap unlockOpenImg = new Bitmap(ms);
                    picUnlockOpen1.Image = unlockOpenImg;
                }
                else
                {
                    picUnlockOpen1.Image = null;
                }
            }
            else
            {
                picLockClose1.Image = null;
                picUnlockClose1.Image = null;
                picLockOpen1.Image = null;
                picUnlockOpen1.Image = null;
            }
        }

        /// <summary>
        /// Loads the same four state images into set 2's picture boxes. Here the old images are
        /// disposed first and the boxes are cleared afterwards.
        /// </summary>
        private void SetImage2(int iconGroupID)
        {
            DataTable dt = new RegDoorDAL().SelectIcon(iconGroupID);
            
            foreach (object oldImage in new object[] { picLockClose2.Image, picUnlockClose2.Image, picLockOpen2.Image, picUnlockOpen2.Image })
            {
                IDisposable disposableImage = oldImage as IDisposable;
                if (disposableImage != null)
                {
                    disposableImage.Dispose();
                }
            }

            picLockClose2.Image = null;
            picUnlockClose2.Image = null;
            picLockOpen2.Image = null;
            picUnlockOpen2.Image = null;

            // As in SetImage1, only the first row is read, and each image is decoded only when its
            // length column is above zero.
            if (dt.Rows.Count > 0)
            {
                if (Func.ConvInt(dt.Rows[0]["LOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["LOCKCLOSEIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap lockCloseImg = new Bitmap(ms);
                    picLockClose2.Image = lockCloseImg;
                }
                else
                {
                    picLockClose2.Image = null;
                }
                if (Func.ConvInt(dt.Rows[0]["UNLOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["UNLOCKCLOSEIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap unlockCloseImg = new Bitmap(ms);
                    picUnlockClose2.Image = unlockCloseImg;
                }
                else
                {
                    picUnlockClose2.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["LOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["LOCKOPENIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap lockOpenImg = new Bitmap(ms);
                    picLockOpen2.Image = lockOpenImg;
                }
                else
                {
                    picLockOpen2.Image = null;
                }
                if (Func.ConvInt(dt.Rows[0]["UNLOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["UNLOCKOPENIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap unlockOpenImg = new Bitmap(ms);
                    picUnlockOpen2.Image = unlockOpenImg;
                }
                else
                {
                    picUnlockOpen2.Image = null;
                }
            }
            else
            {
                picLockClose2.Image = null;
                picUnlockClose2.Image = null;
                picLockOpen2.Image = null;
                picUnlockOpen2.Image = null;
            }
        }

        #endregion

        
    }
}
