/*
 * Builds and sets up the input-point registration form, and selects the input row it should open
 * on. Each public constructor first calls CreateForm. CreateForm builds the controls and runs
 * InitializeForFirst to fill every combo and grid. Only after that does it subscribe the toolbar
 * actions and control events. The constructors then put the caller's device or selected grid rows
 * into the combos and activate the input row whose INPUTNO matches m_inputNo. The rest of the file
 * covers the plan-use icon defaults, the Delete-key guard, enabling the send tool on load, and
 * resetting the editor controls.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegInputForm : RegPointForm
    {
        #region --- << UI >> ----------------------------------
        #endregion
  
        #region --- Private Custom Member Var ---

        /// <summary>
        /// Text codes for the three kinds of input item, kept as read-only instance values.
        /// </summary>
        protected readonly string InputItem_Local =  "LOCAL";
        protected readonly string InputItem_Serial = "SERIAL";
        protected readonly string InputItem_Network = "NETWORK";




        /// <summary>
        /// Title texts for the output-time label groups; each starts as an empty string until
        /// something assigns it.
        /// </summary>
        private string strTtl_OutputTime_01_04e = string.Empty;
        private string strTtl_OutputTime_05_08e = string.Empty;
        private string strTtl_OutputTime_09_12e = string.Empty;
        private string strTtl_OutputTime_01_07  = string.Empty;
        private string strTtl_OutputTime_08_11  = string.Empty;
        private string strTtl_OutputTime_12_15  = string.Empty;

        /// <summary>
        /// Output-time label texts, in one set with the e suffix and one without, all starting
        /// empty.
        /// </summary>
        private string strCmn_OutputTime_08e = string.Empty;
        private string strCmn_OutputTime_09e = string.Empty;
        private string strCmn_OutputTime_10e = string.Empty;
        private string strCmn_OutputTime_11e = string.Empty;
        private string strCmn_OutputTime_12e = string.Empty;
        private string strCmn_OutputTime_13e = string.Empty;
        private string strCmn_OutputTime_14e = string.Empty;
        private string strCmn_OutputTime_15e = string.Empty;

        private string strCmn_OutputTime_08 = string.Empty;
        private string strCmn_OutputTime_09 = string.Empty;
        private string strCmn_OutputTime_10 = string.Empty;
        private string strCmn_OutputTime_11 = string.Empty;
        private string strCmn_OutputTime_12 = string.Empty;
        private string strCmn_OutputTime_13 = string.Empty;
        private string strCmn_OutputTime_14 = string.Empty;
        private string strCmn_OutputTime_15 = string.Empty;

        #endregion

        #region --- Public Member Functions ---
        /// <summary>
        /// Passing null picks the single-argument constructor, so the form is built with no device
        /// or row preselected.
        /// </summary>
        public RegInputForm()
            : this(null)
        {
        }

        /// <summary>
        /// Opens the form on a known device and input number.
        /// </summary>
        public RegInputForm(object DeviceID, object InputNO)
        {
            CreateForm();

            // CreateForm has already subscribed cmdDevice_ValueChanged, so this assignment can
            // raise that handler before the input data loads.
            cmbDevice.Value = DeviceID;

            GetDeviceInData(InputNO);

            // Activates the first grid row whose INPUTNO text equals m_inputNo; if no row matches,
            // the grid keeps no active row from this loop.
            for (int i = 0; i < grdIn.Rows.Count; i++)
            {
                UltraGridRow row = grdIn.Rows[i];
                string number = row.Cells["INPUTNO"].Value.ToString();

                if (number == this.m_inputNo.ToString())
                {
                    this.grdIn.ActiveRow = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Accepts null, a single UltraGridRow, or anything else, which the second branch casts to
        /// an UltraGridRow array.
        /// </summary>
        public RegInputForm(object SelectedData)
        {
            CreateForm();

            if (SelectedData != null)
            {
                // Compares the runtime type's short name exactly, so only an UltraGridRow instance
                // takes this branch.
                if (SelectedData.GetType().Name.Equals("UltraGridRow"))
                {   // 선택됨
                    UltraGridRow data = (UltraGridRow)SelectedData;
                    cmbDevice.Value = data.Cells["DEVICEIDX"].Value;
                    
                    DType = new RegDeviceDAL().GetDeviceType(Func.ConvInt(data.Cells["DEVICEIDX"].Value));

                    // DType ends up holding the type read for m_deviceIDX, because this assignment
                    // replaces the value from the previous line.
                    DType = new RegDeviceDAL().GetDeviceType(m_deviceIDX);
                    
                    // For types C34, C51 and C33, labels 03 to 05 take the texts with the _P
                    // suffix. Every other type takes the plain texts. Both branches change the
                    // labels only when strCmn_OutputTime_03_P has at least two characters.
                    if (DType == "C34" || DType == "C51" || DType == "C33")
                    {

                        if (strCmn_OutputTime_03_P.Length > 1)
                        {

                            lblOutputTime_03.Text = strCmn_OutputTime_03_P;
                            lblOutputTime_04.Text = strCmn_OutputTime_04_P;
                            lblOutputTime_05.Text = strCmn_OutputTime_05_P;

                        }
                    }
                    else
                    {
                        if (strCmn_OutputTime_03_P.Length > 1)
                        {
                            lblOutputTime_03.Text = strCmn_OutputTime_03;
                            lblOutputTime_04.Text = strCmn_OutputTime_04;
                            lblOutputTime_05.Text = strCmn_OutputTime_05;
                        }

                    }

                    // Input data is loaded from the row only when it has no child bands.
                    if (data.ChildBands == null)
                    {
                        GetDeviceInData(data);
                    }

                    // Activates the grid row that matches m_inputNo, the same way the
                    // device-and-number constructor does.
                    for (int i = 0; i < grdIn.Rows.Count; i++)
                    {
                        UltraGridRow row = grdIn.Rows[i];
                        string number = row.Cells["INPUTNO"].Value.ToString();

                        if (number == m_inputNo.ToString())
                        {
                            this.grdIn.ActiveRow = row;
                            break;
                        }
                    }
                }
                else
                {   // 그리드 복사
                    // Builds a reduced device list from the selected grid rows. Clone copies only
                    // the schema, so dt starts empty with the same columns.
                    UltraGridRow[] ori = (UltraGridRow[])SelectedData;
                    DataTable dt = (DataViewGridCombo.DataSource as DataTable).Clone();
                    foreach (UltraGridRow row in ori)
                    {
                        // The filter quotes the DEVICEIDX text. If two selected rows share a
                        // DEVICEIDX, their matching rows are copied twice.
                        DataRow[] rowin = (DataViewGridCombo.DataSource as DataTable).Select("DEVICEIDX = '" + row.Cells["DEVICEIDX"].Value.ToString() + "'");
                        if (rowin == null) continue;
                        if (rowin.Length == 0) continue;

                        foreach (DataRow newrow in rowin)
                        {
                            DataRow dr = dt.NewRow();
                            // Copies the first seven columns by position; this relies on the
                            // combo's table having at least seven columns.
                            dr[0] = newrow[0];
                            dr[1] = newrow[1];
                            dr[2] = newrow[2];
                            dr[3] = newrow[3];
                            dr[4] = newrow[4];
                            dr[5] = newrow[5];
                            dr[6] = newrow[6];
                            dt.Rows.Add(dr);
                        }
                    }
                    ControlData.MakeDeviceDataCombo(DataViewGridCombo, dt);
                    // After the combo is rebuilt, it is pointed at the first selected row's
                    // device.
                    DataViewGridCombo.Value = ori[0].Cells["DEVICEIDX"].Value;
                }
            }
        }

        private void CreateForm()
        {
            InitializeComponent();
            InitializeAddToolBar();
            // The minimum height equals the starting height, so the form can be made wider but not
            // shorter than 750.
            this.MinimumSize = new Size(900, 750);
            this.Size = new Size(1000, 750);
            // Fixing Panel1 at 380 pixels means resizing the form only grows or shrinks Panel2.
            splitContainer1.SplitterDistance = 380;
            splitContainer1.FixedPanel = FixedPanel.Panel1;

            // Combos are filled before any ValueChanged handler below is attached, so the initial
            // values set during setup do not run those handlers.
            InitializeForFirst();

            this.DataNew += new ActionHandler(Form_DataInitialize);
            this.DataSave += new ActionHandlerHavingResult(RegInputReceiveForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegInputReceiveForm_DataDelete);
            this.SendToDevice += new ActionHandlerHavingResult(RegInputForm_SendToDevice);
            this.Receive += new ActionHandlerHavingResult(RegInputForm_Receive);

            this.cmbSite.ValueChanged += new EventHandler(cmdSite_ValueChanged);
            this.cmbLoop.ValueChanged += new EventHandler(cmdLoop_ValueChanged);
            this.cmbDevice.ValueChanged += new EventHandler(cmdDevice_ValueChanged);
            this.grdIn.Click += new EventHandler(grdIn_Click);
            this.grdIn.AfterSelectChange += new AfterSelectChangeEventHandler(grdIn_AfterSelectChange);
            this.cmbType.ValueChanged += new EventHandler(cmbType_ValueChanged);
            this.cmbItem.ValueChanged += new EventHandler(cmdItem_ValueChanged);
            this.tbxSerialPort.KeyPress += new KeyPressEventHandler(this.onlyInt_KeyPress);
            this.tbxPort.KeyPress += new KeyPressEventHandler(this.onlyInt_KeyPress);
            this.tbxIP.KeyPress += new KeyPressEventHandler(this.IntDot_KeyPress);
            this.cmbTimeScheduleUse.ValueChanged += new EventHandler(cmbTimeScheduleUse_ValueChanged);
            this.cmbIcon.ValueChanged += new EventHandler(cmbAcitiveIcon_ValueChanged);
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbPlanUse.ValueChanged += new EventHandler(cmbPlanUse_ValueChanged);
            this.grdIn.KeyDown += new KeyEventHandler(grid_KeyDown);
            this.Load += new EventHandler(RegInputForm_Load);
        }
        #endregion

        #region --- Initalize Form ---

        /// <summary>
        /// Plan use "1" marks the icon combo as required. If the icon is still empty, it gets a
        /// default from the input type: type n from 1 to 5 gives icon n+2, so type "3" gives icon
        /// 5. Any other plan-use value resets the combo's background to AliceBlue.
        /// </summary>
        void cmbPlanUse_ValueChanged(object sender, EventArgs e)
        {
            if (Func.ConvStr(cmbPlanUse.Value) == "1")
            {
                cmbIcon.Appearance.BackColor = Colors.EssentialItemColor;
                if (Func.ConvStr(cmbType.Value) == "1")
                {
                    if (Func.ConvStr(cmbIcon.Value) == string.Empty)
                        cmbIcon.Value = 3;
                }
                else if (Func.ConvStr(cmbType.Value) == "2")
                {
                    if (Func.ConvStr(cmbIcon.Value) == string.Empty)
                        cmbIcon.Value = 4;
                }
                else if (Func.ConvStr(cmbType.Value) == "3")
                {
                    if (Func.ConvStr(cmbIcon.Value) == string.Empty)
                        cmbIcon.Value = 5;
                }
                else if (Func.ConvStr(cmbType.Value) == "4")
                {
                    if (Func.ConvStr(cmbIcon.Value) == string.Empty)
                        cmbIcon.Value = 6;
                }
                else if (Func.ConvStr(cmbType.Value) == "5")
                {
                    if (Func.ConvStr(cmbIcon.Value) == string.Empty)
                        cmbIcon.Value = 7;
                }
            }
            else
            {
                cmbIcon.Appearance.BackColor = Color.AliceBlue;
            }
        }

        /// <summary>
        /// Disables the Tool_Send toolbar button for device type C33 and enables it for all other
        /// types. Any exception here, such as a missing tool key, is ignored so loading continues.
        /// </summary>
        void RegInputForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (DType == "C33")
                {
                    _tbrManager.Tools["Tool_Send"].SharedProps.Enabled = false;
                }
                else
                {
                    _tbrManager.Tools["Tool_Send"].SharedProps.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Marks Delete as handled while no cell is being edited, so the grid does not act on the
        /// key for whole rows. Delete still edits text inside a cell that is in edit mode.
        /// </summary>
        void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid grd = sender as UltraGrid;

            // A null ActiveCell counts as not editing, and the second condition is never checked
            // in that case.
            if (grd.ActiveCell == null || !grd.ActiveCell.IsInEditMode)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }

        private void InitializeForFirst()
        {
            // Resets the editor controls and sets colors and length limits before the data-bound
            // combos and grids are filled.
            InitializeControl();
            InitializeColor();
            InitializeMaxLength();

            ControlData.MakeDeviceDataCombo(DataViewGridCombo, new GridComboDAL().GetDeviceCombo(true));

            ControlData.MakeSiteCombo(cmbSite);
            ControlData.MakeLoopCombo(cmbLoop, "%");

            ControlData.MakeDeviceCombo(cmbDevice, "%", "%");
            ControlData.MakeTimeScheduleHolidayCombo_Point(cmbTimeSchedule);

            ControlData.MakeDoorCombo(cmbDoor, "%");
            ControlData.MakeBuildingFloorCombo(cmbBldFld);
            InitializeInGrid();

            InitializeGridInOutTime();
            FillInputUse();
            FillTimeScheduleUse();
            FillPlanUse();

            FillInputItem();
            FillInputType();
            FillSignalType();
            InitializeIconCombo();
            FillInputImageList();
        }

        /// <summary>
        /// Returns the editor to a blank input: number 0, item empty and selectable, serial and
        /// network panels disabled, and schedule and plan use both "0".
        /// </summary>
        protected override void InitializeControl()
        {
            m_inputNo = 0;
            cmbItem.Value = string.Empty;
            cmbItem.Enabled = true;
            pnlSerial.Enabled = false;
            pnlNetwork.Enabled = false;
            tbxSerialPort.Clear();
            tbxIP.Clear();
            tbxPort.Clear();
            cmbType.Value = null;
            cmbSignalType.Value = null;
            cmbTimeSchedule.Value = null;
            txbInpName.Clear();
            cmbIsUse.Value = null;
            cmbTimeScheduleUse.Value = "0";
            cmbBldFld.Value = null;
            cmbPlanUse.Value = "0";
            cmbIcon.Value = null;
            picActiveImage.Image = null;
            picInActiveImage.Image = null;
            tbxInpDescription.Text = string.Empty;

            // The lists are cleared first so that repeated resets do not add a second set of 100
            // entries.
            uCmbOutput01.Items.Clear();
            uCmbOutput02.Items.Clear();
            uCmbOutput03.Items.Clear();
            uCmbOutput04.Items.Clear();
            uCmbOutput05.Items.Clear();
            uCmbOutput06.Items.Clear();
            uCmbOutput07.Items.Clear();
            uCmbOutput08.Items.Clear();
            uCmbOutput09.Items.Clear();
            uCmbOutput10.Items.Clear();
            uCmbOutput11.Items.Clear();
            uCmbOutput12.Items.Clear();
            uCmbOutput13.Items.Clear();
            uCmbOutput14.Items.Clear();
            uCmbOutput15.Items.Clear();


            // Fills each of the 15 output combos with 100 entries for i from 0 to 99. Each entry's
            // value and display text are both ConvertLength of i with 2.
            for (int i = 0; i < 100; i++)
            {
                uCmbOutput01.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput02.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput03.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput04.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput05.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput06.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput07.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput08.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput09.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput10.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput11.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput12.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput13.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput14.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput15.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
            }

            // Index 0 selects the entry built from i = 0 in every output combo.
            uCmbOutput01.SelectedIndex = 0;
            uCmbOutput02.SelectedIndex = 0;
            uCmbOutput03.SelectedIndex = 0;
            uCmbOutput04.SelectedIndex = 0;
            uCmbOutput05.SelectedIndex = 0;
            uCmbOutput06.SelectedIndex = 0;
            uCmbOutput07.SelectedIndex = 0;
            uCmbOutput08.SelectedIndex = 0;
            uCmbOutput09.SelectedIndex = 0;
            uCmbOutput10.SelectedIndex = 0;
            uCmbOutput11.SelectedIndex = 0;
            uCmbOutput12.SelectedIndex = 0;
            uCmbOutput13.SelectedIndex = 0;
            uCmbOutput14.SelectedIndex = 0;
            uCmbOutput15.SelectedIndex = 0;
        }

        /// <summary>
        /// Uses the required-field color for name, type and building floor; cmbPlanUse_ValueChanged
        /// applies the same color to the icon combo.
        /// </summary>
        private void InitializeColor()
        {
            this.txbInpName.Appearance.BackColor = Colors.EssentialItemColor;
            this.cmbType.Appearance.BackColor = Colors.EssentialItemColor;
            this.cmbBldFld.Appearance.BackColor = Colors.EssentialItemColor;
        }

        private void InitializeMaxLength()
        {
            // Limits input name to 50 characters and description to 200.
            this.txbInpName.MaxLength = 50;
            this.tbxInpDescription.MaxLength = 200;
        }
        #endregion
    }
}
