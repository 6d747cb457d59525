/*
 * Builds and drives the door-registration form. The constructor sets the layout, ties the base
 * form's New, Save, Send and Receive actions to this form's handlers, attaches ValueChanged
 * handlers to the per-door and per-reader combo boxes, fills the combo lists, and then chooses the
 * device and door to show from whatever object the caller passed as selectedData. The handlers in
 * this part keep linked controls consistent. Plan usage "1" marks a door's icon combo as required
 * and gives it a default. An operation-mode change locks or unlocks its time-schedule-usage combo.
 * Picking a bio reader reloads that reader's operation-mode list from the device type stored for
 * it. There are four door slots (1 to 4), each with an In and an Out reader, so each handler is
 * repeated per slot with the same body and differs only in which controls it touches. The handlers
 * are attached before InitializeForFirst, SetComboList and the selection branches run, so value
 * changes made during setup can already trigger them.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Properties;
using Jalrevio.Enterprise.Functions;

using Infragistics.Win.UltraWinGrid;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Chains to the main constructor with two nulls, so none of the selection branches run and
        /// the form opens with only the default setup and combo lists.
        /// </summary>
        public RegDoorForm() : this(null, null)
        {}
        /// <summary>
        /// Site and loop ids are kept as text and start as "0", the string form of integer zero.
        /// </summary>
        protected string m_siteID = Convert.ToInt32(0).ToString();
        protected string m_loopID = Convert.ToInt32(0).ToString();
         /// <summary>
         /// Starts as true when the form is created.
         /// </summary>
         protected Boolean DataViewComboChanged = true;

        // [상수 정의부]
        #region Constant Definition
        // 사용여부
        protected string _Disable = "Disable";
        protected string _Enable = "Enable";
        #endregion

        /// <summary>
        /// selectedData decides what the form opens on: null leaves the defaults; a boxed int is a
        /// door id, with DeviceData as the device key for DataViewGridCombo; a single UltraGridRow
        /// takes its DEVICEIDX, and its DOORID when it is a door row; an UltraGridRow array narrows
        /// the device combo to only the selected devices for joint registration.
        /// </summary>
        public RegDoorForm(object DeviceData, object selectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();

            // The window cannot be shrunk below 950 by 780 and opens 50 pixels wider than that
            // minimum.
            this.MinimumSize = new System.Drawing.Size(950, 780);
            this.Size = new System.Drawing.Size(1000, 780);
           // Pins the left panel at 160 pixels, so resizing the window only grows or shrinks the
           // right panel.
           splitContainer1.SplitterDistance = 160;
           splitContainer1.FixedPanel = FixedPanel.Panel1;


            #region Set Action Event Handler
            // New uses a plain handler, while Save, Send and Receive use handlers that return a
            // result to the base form's action framework.
            DataNew += new ActionHandler(Form_DataInitialize);
            DataSave += new ActionHandlerHavingResult(DoorForm_DataSave);
            SendToDevice += new ActionHandlerHavingResult(DoorForm_SendToDevice);
            Receive += new ActionHandlerHavingResult(DoorForm_Receive);
            // operation Mode Cond For TimeSchUsage combobox control event handler
            this.cmbTimeSchduleUse1.ValueChanged += new EventHandler(cmbTimeSchduleUse1_ValueChanged);
            this.cmbTimeSchduleUse2.ValueChanged += new EventHandler(cmbTimeSchduleUse2_ValueChanged);
            this.cmbTimeSchduleUse3.ValueChanged += new EventHandler(cmbTimeSchduleUse3_ValueChanged);
            this.cmbTimeSchduleUse4.ValueChanged += new EventHandler(cmbTimeSchduleUse4_ValueChanged);

            // Each In reader's time-schedule-usage combo has its own handler, one per door slot.
            this.uCmb_OperationModeTSUsage_In_1.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_In_1_ValueChanged);
            this.uCmb_OperationModeTSUsage_In_2.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_In_2_ValueChanged);
            this.uCmb_OperationModeTSUsage_In_3.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_In_3_ValueChanged);
            this.uCmb_OperationModeTSUsage_In_4.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_In_4_ValueChanged);

            // Out readers get the same set of time-schedule-usage handlers as the In readers.
            this.uCmb_OperationModeTSUsage_Out_1.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_Out_1_ValueChanged);
            this.uCmb_OperationModeTSUsage_Out_2.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_Out_2_ValueChanged);
            this.uCmb_OperationModeTSUsage_Out_3.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_Out_3_ValueChanged);
            this.uCmb_OperationModeTSUsage_Out_4.ValueChanged += new EventHandler(uCmb_OperationModeTSUsage_Out_4_ValueChanged);

            // reader type combobox control event handler
            this.uCmb_ReaderType_In_1.ValueChanged += new EventHandler(uCmb_ReaderType_In_1_ValueChanged);
            this.uCmb_ReaderType_In_2.ValueChanged += new EventHandler(uCmb_ReaderType_In_2_ValueChanged);
            this.uCmb_ReaderType_In_3.ValueChanged += new EventHandler(uCmb_ReaderType_In_3_ValueChanged);
            this.uCmb_ReaderType_In_4.ValueChanged += new EventHandler(uCmb_ReaderType_In_4_ValueChanged);

            this.uCmb_ReaderType_Out_1.ValueChanged += new EventHandler(uCmb_ReaderType_Out_1_ValueChanged);
            this.uCmb_ReaderType_Out_2.ValueChanged += new EventHandler(uCmb_ReaderType_Out_2_ValueChanged);
            this.uCmb_ReaderType_Out_3.ValueChanged += new EventHandler(uCmb_ReaderType_Out_3_ValueChanged);
            this.uCmb_ReaderType_Out_4.ValueChanged += new EventHandler(uCmb_ReaderType_Out_4_ValueChanged);

            this.cmbSiteName.ValueChanged += new EventHandler(cmbSiteName_ValueChanged);
            this.cmbLoopName.ValueChanged += new EventHandler(cmbLoopName_ValueChanged);
            this.cmbDeviceName.ValueChanged += new EventHandler(cmbDeviceName_ValueChanged);

            // Plan Usage combobox control event handler
            this.cmbPlanUse1.ValueChanged += new EventHandler(cmbPlanUse1_ValueChanged);
            this.cmbPlanUse2.ValueChanged += new EventHandler(cmbPlanUse2_ValueChanged);
            this.cmbPlanUse3.ValueChanged += new EventHandler(cmbPlanUse3_ValueChanged);
            this.cmbPlanUse4.ValueChanged += new EventHandler(cmbPlanUse4_ValueChanged);

            // Icon combobox control event handler
            this.cmbIcon1.ValueChanged += new EventHandler(cmbIcon1_ValueChanged);
            this.cmbIcon2.ValueChanged += new EventHandler(cmbIcon2_ValueChanged);
            this.cmbIcon3.ValueChanged += new EventHandler(cmbIcon3_ValueChanged);
            this.cmbIcon4.ValueChanged += new EventHandler(cmbIcon4_ValueChanged);

            // door operation type combobox control event handler
            this.cmbDoorOperationType1.ValueChanged += new EventHandler(cmbDoorOperationType1_ValueChanged);
            this.cmbDoorOperationType2.ValueChanged += new EventHandler(cmbDoorOperationType2_ValueChanged);
            this.cmbDoorOperationType3.ValueChanged += new EventHandler(cmbDoorOperationType3_ValueChanged);
            this.cmbDoorOperationType4.ValueChanged += new EventHandler(cmbDoorOperationType4_ValueChanged);

            // Reader-use handlers are attached per door as In/Out pairs.
            this.uCmb_ReaderUse_In_1.ValueChanged += new EventHandler(uCmb_ReaderUse_In_1_ValueChanged);
            this.uCmb_ReaderUse_Out_1.ValueChanged += new EventHandler(uCmb_ReaderUse_Out_1_ValueChanged);

            this.uCmb_ReaderUse_In_2.ValueChanged += new EventHandler(uCmb_ReaderUse_In_2_ValueChanged);
            this.uCmb_ReaderUse_Out_2.ValueChanged += new EventHandler(uCmb_ReaderUse_Out_2_ValueChanged);

            this.uCmb_ReaderUse_In_3.ValueChanged += new EventHandler(uCmb_ReaderUse_In_3_ValueChanged);
            this.uCmb_ReaderUse_Out_3.ValueChanged += new EventHandler(uCmb_ReaderUse_Out_3_ValueChanged);

            this.uCmb_ReaderUse_In_4.ValueChanged += new EventHandler(uCmb_ReaderUse_In_4_ValueChanged);
            this.uCmb_ReaderUse_Out_4.ValueChanged += new EventHandler(uCmb_ReaderUse_Out_4_ValueChanged);

            // DataViewGridCombo holds the current device; the selection branches below set its
            // Value or its rows.
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            this.tbxDoorName2.TextChanged += new EventHandler(tbxDoorName2_TextChanged);
            this.tbxDoorName3.TextChanged += new EventHandler(tbxDoorName3_TextChanged);
            this.tbxDoorName4.TextChanged += new EventHandler(tbxDoorName4_TextChanged);

            this.ucmb_DeviceType.ValueChanged += new EventHandler(ucmb_DeviceType_ValueChanged);

            // operation Type combobox control event handler
            uCmb_OperationModeTS_In_1.ValueChanged += new EventHandler(uCmb_OperationModeTS_In_1_ValueChanged);

            this.uCmb_BioReader_In_1.ValueChanged += new EventHandler(uCmb_BioReader_In_1_ValueChanged);
            this.uCmb_BioReader_In_2.ValueChanged += new EventHandler(uCmb_BioReader_In_2_ValueChanged);
            this.uCmb_BioReader_In_3.ValueChanged += new EventHandler(uCmb_BioReader_In_3_ValueChanged);
            this.uCmb_BioReader_In_4.ValueChanged += new EventHandler(uCmb_BioReader_In_4_ValueChanged);

            this.uCmb_BioReader_Out_1.ValueChanged += new EventHandler(uCmb_BioReader_Out_1_ValueChanged);
            this.uCmb_BioReader_Out_2.ValueChanged += new EventHandler(uCmb_BioReader_Out_2_ValueChanged);
            this.uCmb_BioReader_Out_3.ValueChanged += new EventHandler(uCmb_BioReader_Out_3_ValueChanged);
            this.uCmb_BioReader_Out_4.ValueChanged += new EventHandler(uCmb_BioReader_Out_4_ValueChanged);


            // Operation-mode changes run the handlers below, which lock or unlock the matching
            // time-schedule-usage combo.
            this.uCmb_OperationMode_In_1.ValueChanged += new EventHandler(uCmb_OperationMode_In_1_ValueChanged);
            this.uCmb_OperationMode_In_2.ValueChanged += new EventHandler(uCmb_OperationMode_In_2_ValueChanged);
            this.uCmb_OperationMode_In_3.ValueChanged += new EventHandler(uCmb_OperationMode_In_3_ValueChanged);
            this.uCmb_OperationMode_In_4.ValueChanged += new EventHandler(uCmb_OperationMode_In_4_ValueChanged);

            this.uCmb_OperationMode_Out_1.ValueChanged += new EventHandler(uCmb_OperationMode_Out_1_ValueChanged);
            this.uCmb_OperationMode_Out_2.ValueChanged += new EventHandler(uCmb_OperationMode_Out_2_ValueChanged);
            this.uCmb_OperationMode_Out_3.ValueChanged += new EventHandler(uCmb_OperationMode_Out_3_ValueChanged);
            this.uCmb_OperationMode_Out_4.ValueChanged += new EventHandler(uCmb_OperationMode_Out_4_ValueChanged);
            #endregion

            // Runs after every handler is attached, so any value it sets goes through the handlers
            // above.
            InitializeForFirst();

            //Combobox control display Work
            uCmb_ReaderType_In_1.SelectedIndex = 0;
            uCmb_ReaderType_In_2.SelectedIndex = 0;
            uCmb_ReaderType_In_3.SelectedIndex = 0;
            uCmb_ReaderType_In_4.SelectedIndex = 0;

            // All eight reader-type combos, In and Out for doors 1 to 4, start on their first
            // entry before the lists are built and before any selection is applied.
            uCmb_ReaderType_Out_1.SelectedIndex = 0;
            uCmb_ReaderType_Out_2.SelectedIndex = 0;
            uCmb_ReaderType_Out_3.SelectedIndex = 0;
            uCmb_ReaderType_Out_4.SelectedIndex = 0;

            ////////////////////////
            SetComboList(ComboType.Create);
            ////////////////////////

            if (selectedData != null)
            {
                // 특정 Gidview Row Object Type Check
                if (selectedData.GetType().Name.Equals("UltraGridRow"))
                {
                    if (selectedData.GetType().FullName.Equals("System.Int32"))
                    {
                        DataViewGridCombo.Value = DeviceData; // cidx 
                        m_doorID = Func.ConvInt(selectedData);

                        FillDoorInfo(m_doorID);
                    }
                    else if (selectedData.GetType().FullName.Equals("Infragistics.Win.UltraWinGrid.UltraGridRow[]"))
                    {
                        UltraGridRow[] gr = (UltraGridRow[])selectedData;

                        DataViewGridCombo.Value = gr[0].Cells["DEVICEIDX"].Value; // cidx.didx
                        m_doorID = 0;

                        FillDoorInfo(m_doorID);
                    }
                    else
                    {
                        //DevicesByLoop.cs::import
                        UltraGridRow gr = (UltraGridRow)selectedData;

                        // Single-row case: the device comes from the row's DEVICEIDX cell, and
                        // FillDoorInfo is not called on this path.
                        DataViewGridCombo.Value = gr.Cells["DEVICEIDX"].Value;

                        // set doorID if row is door row
                        if (gr.ChildBands == null)
                            m_doorID = Func.ConvInt(gr.Cells["DOORID"].Value);
                    }

                    // Refreshes the reader-use controls after the device and door are chosen; the
                    // return skips the handling of the non-row cases below.
                    ReaderUseCond_DisplaySet();

                    return;
                }
                else
                {
                    // querystring으로 넘어온경우 int -- from qknode
                    if (selectedData.GetType().FullName.Equals("System.Int32"))
                    {
                        // A boxed int from a query string or tree node: DeviceData picks the
                        // device and selectedData, converted with Func.ConvInt, is the door id
                        // whose details FillDoorInfo loads.
                        DataViewGridCombo.Value = DeviceData;
                        m_doorID = Func.ConvInt(selectedData);

                        FillDoorInfo(m_doorID);

                        // Same reader-use refresh as the grid-row path, done after the door data
                        // is loaded so it sees the loaded values.
                        ReaderUseCond_DisplaySet();

                        return;
                    }
                    else
                    {
                        // together registration
                        // DevicesByLoop.cs::import
                        UltraGridRow[] gr = (UltraGridRow[])selectedData;
                        // Clone copies only the column layout of the combo's current table, giving
                        // an empty table that collects just the devices picked in the grid.
                        DataTable dtRows = ((DataTable)DataViewGridCombo.DataSource).Clone();
                        foreach (UltraGridRow r in gr)
                        {
                            DataRow[] rows;

                            // Looks up each selected grid row's DEVICEIDX in the full device
                            // table, comparing the value as a quoted string; for example, picks
                            // with DEVICEIDX 3 and 5 collect the combo rows for 3 and 5.
                            rows = ((DataTable)DataViewGridCombo.DataSource).Select(String.Format("DEVICEIDX = '{0}'", r.Cells["DEVICEIDX"].Value.ToString()));

                            if (rows != null)
                            {
                                // A selected device with no match in the combo table adds nothing,
                                // so the narrowed list can hold fewer entries than were selected.
                                if (rows.Length != 0)
                                {
                                    // If the same device is selected twice, its rows are added
                                    // twice, because the loop does not skip repeats.
                                    foreach (DataRow row in rows)
                                    {
                                        DataRow r1 = dtRows.NewRow();

                                        // Copies the first seven columns by position, so the
                                        // combo's table must keep those seven columns first and in
                                        // this order; any further columns in the new row keep
                                        // their default values.
                                        r1[0] = row[0];
                                        r1[1] = row[1];
                                        r1[2] = row[2];
                                        r1[3] = row[3];
                                        r1[4] = row[4];
                                        r1[5] = row[5];
                                        r1[6] = row[6];
                                        dtRows.Rows.Add(r1);
                                    }
                                }
                            }
                        }
                        //DevicesByLoop.cs::import
                        Jalrevio.Enterprise.Functions.Control.ControlData.MakeDeviceDataCombo(DataViewGridCombo, dtRows);

                        // After the combo is rebound to the narrowed table, the first device is
                        // selected; if nothing matched, no row is selected. This path does not
                        // call FillDoorInfo or ReaderUseCond_DisplaySet.
                        if (DataViewGridCombo.Rows.Count > 0)
                        {
                            DataViewGridCombo.Rows[0].Selected = true;
                        }
                    }
                }

            }
        }

#region combobox actionperformed
        /// <summary>
        /// plan usage combobox control event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbPlanUse1_ValueChanged(object sender, EventArgs e)
        {
            // The plan-usage value is compared as text, so the value is matched in its text form,
            // "1". When it is "1", the door's icon combo is colored as a required field and an
            // empty icon is set to 2. Any other value only resets the color to AliceBlue and keeps
            // the chosen icon.
            if (Func.ConvStr(cmbPlanUse1.Value) == "1")
            {
                cmbIcon1.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
                if (Func.ConvStr(cmbIcon1.Value) == string.Empty) cmbIcon1.Value = 2;
            }
            else
            {
                cmbIcon1.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            }
        }

        /// <summary>
        /// Door 2 follows the same plan-usage rule as door 1: required-field color and a default
        /// icon of 2 when the usage is "1".
        /// </summary>
        private void cmbPlanUse2_ValueChanged(object sender, EventArgs e)
        {
            if (Func.ConvStr(cmbPlanUse2.Value) == "1")
            {
                cmbIcon2.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
                if (Func.ConvStr(cmbIcon2.Value) == string.Empty) cmbIcon2.Value = 2;
            }
            else
            {
                cmbIcon2.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            }
        }

        /// <summary>
        /// Door 3 follows the same plan-usage rule, applied to cmbIcon3.
        /// </summary>
        private void cmbPlanUse3_ValueChanged(object sender, EventArgs e)
        {
            if (Func.ConvStr(cmbPlanUse3.Value) == "1")
            {
                cmbIcon3.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
                if (Func.ConvStr(cmbIcon3.Value) == string.Empty) cmbIcon3.Value = 2;
            }
            else
            {
                cmbIcon3.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            }
        }

        /// <summary>
        /// Door 4 follows the same plan-usage rule, applied to cmbIcon4.
        /// </summary>
        private void cmbPlanUse4_ValueChanged(object sender, EventArgs e)
        {
            if (Func.ConvStr(cmbPlanUse4.Value) == "1")
            {
                cmbIcon4.Appearance.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
                if (Func.ConvStr(cmbIcon4.Value) == string.Empty) cmbIcon4.Value = 2;
            }
            else
            {
                cmbIcon4.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            }
        }


        /// <summary>
        /// Decides whether door 1's In reader may use a time schedule. The combo is first unlocked.
        /// It is then locked and reset to its first entry if the reader type is "BIO", or if the
        /// mode is on its first entry. For example, a BIO reader stays locked whatever the mode is,
        /// while a non-BIO reader with the mode on its second entry stays unlocked.
        /// </summary>
        private void uCmb_OperationMode_In_1_ValueChanged(object sender, EventArgs e)
        {
            // Unlocking first makes enabled the default, so the combo stays usable only when
            // neither rule below applies.
            uCmb_OperationModeTSUsage_In_1.Enabled = true;
            if (Func.ConvStr(uCmb_ReaderType_In_1.Value) == "BIO")
            {
                uCmb_OperationModeTSUsage_In_1.Enabled = false;
                uCmb_OperationModeTSUsage_In_1.SelectedIndex = 0;
            }
            else
            {
                // Only reached for non-BIO readers: the first operation-mode entry also turns off
                // time-schedule usage.
                if (uCmb_OperationMode_In_1.SelectedIndex == 0)
                {
                    uCmb_OperationModeTSUsage_In_1.Enabled = false;
                    uCmb_OperationModeTSUsage_In_1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same time-schedule rule as door 1, for door 2's In reader.
        /// </summary>
        private void uCmb_OperationMode_In_2_ValueChanged(object sender, EventArgs e)
        {
            uCmb_OperationModeTSUsage_In_2.Enabled = true;
            if (Func.ConvStr(uCmb_ReaderType_In_2.Value) == "BIO")
            {
                uCmb_OperationModeTSUsage_In_2.Enabled = false;
                uCmb_OperationModeTSUsage_In_2.SelectedIndex = 0;
            }
            else
            {
                if (uCmb_OperationMode_In_2.SelectedIndex == 0)
                {
                    uCmb_OperationModeTSUsage_In_2.Enabled = false;
                    uCmb_OperationModeTSUsage_In_2.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same time-schedule rule, for door 3's In reader.
        /// </summary>
        private void uCmb_OperationMode_In_3_ValueChanged(object sender, EventArgs e)
        {
            uCmb_OperationModeTSUsage_In_3.Enabled = true;
            if (Func.ConvStr(uCmb_ReaderType_In_3.Value) == "BIO")
            {
                uCmb_OperationModeTSUsage_In_3.Enabled = false;
                uCmb_OperationModeTSUsage_In_3.SelectedIndex = 0;
            }
            else
            {
                if (uCmb_OperationMode_In_3.SelectedIndex == 0)
                {
                    uCmb_OperationModeTSUsage_In_3.Enabled = false;
                    uCmb_OperationModeTSUsage_In_3.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same time-schedule rule, for door 4's In reader.
        /// </summary>
        private void uCmb_OperationMode_In_4_ValueChanged(object sender, EventArgs e)
        {
            uCmb_OperationModeTSUsage_In_4.Enabled = true;
            if (Func.ConvStr(uCmb_ReaderType_In_4.Value) == "BIO")
            {
                uCmb_OperationModeTSUsage_In_4.Enabled = false;
                uCmb_OperationModeTSUsage_In_4.SelectedIndex = 0;
            }
            else
            {
                if (uCmb_OperationMode_In_4.SelectedIndex == 0)
                {
                    uCmb_OperationModeTSUsage_In_4.Enabled = false;
                    uCmb_OperationModeTSUsage_In_4.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same rule for door 1's Out reader, reading the Out reader type and the Out operation
        /// mode.
        /// </summary>
        private void uCmb_OperationMode_Out_1_ValueChanged(object sender, EventArgs e)
        {
            uCmb_OperationModeTSUsage_Out_1.Enabled = true;
            if (Func.ConvStr(uCmb_ReaderType_Out_1.Value) == "BIO")
            {
                uCmb_OperationModeTSUsage_Out_1.Enabled = false;
                uCmb_OperationModeTSUsage_Out_1.SelectedIndex = 0;
            }
            else
            {
                if (uCmb_OperationMode_Out_1.SelectedIndex == 0)
                {
                    uCmb_OperationModeTSUsage_Out_1.Enabled = false;
                    uCmb_OperationModeTSUsage_Out_1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same Out-reader rule, for door 2.
        /// </summary>
        private void uCmb_OperationMode_Out_2_ValueChanged(object sender, EventArgs e)
        {
            uCmb_OperationModeTSUsage_Out_2.Enabled = true;
            if (Func.ConvStr(uCmb_ReaderType_Out_2.Value) == "BIO")
            {
                uCmb_OperationModeTSUsage_Out_2.Enabled = false;
                uCmb_OperationModeTSUsage_Out_2.SelectedIndex = 0;
            }
            else
            {
                if (uCmb_OperationMode_Out_2.SelectedIndex == 0)
                {
                    uCmb_OperationModeTSUsage_Out_2.Enabled = false;
                    uCmb_OperationModeTSUsage_Out_2.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same Out-reader rule, for door 3.
        /// </summary>
        private void uCmb_OperationMode_Out_3_ValueChanged(object sender, EventArgs e)
        {
            uCmb_OperationModeTSUsage_Out_3.Enabled = true;
            if (Func.ConvStr(uCmb_ReaderType_Out_3.Value) == "BIO")
            {
                uCmb_OperationModeTSUsage_Out_3.Enabled = false;
                uCmb_OperationModeTSUsage_Out_3.SelectedIndex = 0;
            }
            else
            {
                if (uCmb_OperationMode_Out_3.SelectedIndex == 0)
                {
                    uCmb_OperationModeTSUsage_Out_3.Enabled = false;
                    uCmb_OperationModeTSUsage_Out_3.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same Out-reader rule, for door 4.
        /// </summary>
        private void uCmb_OperationMode_Out_4_ValueChanged(object sender, EventArgs e)
        {
            uCmb_OperationModeTSUsage_Out_4.Enabled = true;
            if (Func.ConvStr(uCmb_ReaderType_Out_4.Value) == "BIO")
            {
                uCmb_OperationModeTSUsage_Out_4.Enabled = false;
                uCmb_OperationModeTSUsage_Out_4.SelectedIndex = 0;
            }
            else
            {
                if (uCmb_OperationMode_Out_4.SelectedIndex == 0)
                {
                    uCmb_OperationModeTSUsage_Out_4.Enabled = false;
                    uCmb_OperationModeTSUsage_Out_4.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Clearing the bio reader (null value) leaves the operation-mode list as it is. Otherwise
        /// the selected bio device id goes through Func.ConvInt, a new RegDeviceDAL looks up that
        /// device's type on every change, and SetReaderModeByType rebuilds door 1's In
        /// operation-mode list for that type with the "RM" argument.
        /// </summary>
        private void uCmb_BioReader_In_1_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_BioReader_In_1.Value != null)
            {
                SetReaderModeByType(uCmb_OperationMode_In_1
                    , new RegDeviceDAL().GetDeviceType(Func.ConvInt(uCmb_BioReader_In_1.Value))
                    , "RM");

                // The list may come back empty, so the first entry is selected only when one
                // exists. When this changes the value, the operation-mode handler runs and locks
                // the time-schedule usage, because index 0 is selected.
                if (uCmb_OperationMode_In_1.Items.Count > 0)
                {
                    uCmb_OperationMode_In_1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same reload for door 2's In reader: the stored device type rebuilds the mode list, then
        /// the first mode is selected if the list has any entries.
        /// </summary>
        private void uCmb_BioReader_In_2_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_BioReader_In_2.Value != null)
            {
                SetReaderModeByType(uCmb_OperationMode_In_2,
                    new RegDeviceDAL().GetDeviceType(Func.ConvInt(uCmb_BioReader_In_2.Value)),
                    "RM");

                if (uCmb_OperationMode_In_2.Items.Count > 0)
                {
                    uCmb_OperationMode_In_2.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same reload for door 3's In reader.
        /// </summary>
        private void uCmb_BioReader_In_3_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_BioReader_In_3.Value != null)
            {
                SetReaderModeByType(uCmb_OperationMode_In_3,
                    new RegDeviceDAL().GetDeviceType(Func.ConvInt(uCmb_BioReader_In_3.Value)),
                    "RM");

                if (uCmb_OperationMode_In_3.Items.Count > 0)
                {
                    uCmb_OperationMode_In_3.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same reload for door 4's In reader.
        /// </summary>
        private void uCmb_BioReader_In_4_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_BioReader_In_4.Value != null)
            {
                SetReaderModeByType(uCmb_OperationMode_In_4,
                    new RegDeviceDAL().GetDeviceType(Func.ConvInt(uCmb_BioReader_In_4.Value)),
                    "RM");

                if (uCmb_OperationMode_In_4.Items.Count > 0)
                {
                    uCmb_OperationMode_In_4.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same reload for door 1's Out reader, rebuilding uCmb_OperationMode_Out_1 from the Out
        /// bio reader's device type.
        /// </summary>
        private void uCmb_BioReader_Out_1_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_BioReader_Out_1.Value != null)
            {
                SetReaderModeByType(uCmb_OperationMode_Out_1,
                    new RegDeviceDAL().GetDeviceType(Func.ConvInt(uCmb_BioReader_Out_1.Value)),
                    "RM");

                if (uCmb_OperationMode_Out_1.Items.Count > 0)
                {
                    uCmb_OperationMode_Out_1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same reload for door 2's Out reader; selecting the first mode again goes through the Out
        /// operation-mode rule.
        /// </summary>
        private void uCmb_BioReader_Out_2_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_BioReader_Out_2.Value != null)
            {
                SetReaderModeByType(uCmb_OperationMode_Out_2,
                    new RegDeviceDAL().GetDeviceType(Func.ConvInt(uCmb_BioReader_Out_2.Value)),
                    "RM");

                if (uCmb_OperationMode_Out_2.Items.Count > 0)
                {
                    uCmb_OperationMode_Out_2.SelectedIndex = 0;
                }
            }
        }
#endregion

    }
}
