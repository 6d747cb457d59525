/*
 * Builds a settings form for a device's inputs, fills its combos and grids, resets the editors,
 * and wires toolbar actions and control events. Every constructor calls CreateForm first.
 * CreateForm lays out the form, runs InitializeForFirst to fill all lists, and only then
 * subscribes the handlers, so values set during setup do not reach them. The constructors then
 * choose a device from an id or from grid rows, load its inputs with GetDeviceInData, and make the
 * grdIn row whose INPUTNO matches m_inputNo the active row. When several rows are passed in, the
 * device-type combo is rebuilt to list only their devices.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using System.Windows.Forms;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.BaseForms;


namespace Jalrevio.Enterprise.Setting
{
    public partial class RegReaderPointForm : RegPointForm
    {
        /// <summary>
        /// Each of these four strings starts as the text "0", and nothing in this file reads or
        /// changes them.
        /// </summary>
        string strCmn_Use = 0.ToString();
        string strCmn_Notuse = 0.ToString();
        string strtabInput = 0.ToString();
        string strttlOutput_01_07 = 0.ToString();

       


        /// <summary>
        /// Fixed codes for three input connection kinds; this file only declares them.
        /// </summary>
        private readonly string InputItem_Local = "LOCAL";
        private readonly string InputItem_Serial = "SERIAL";
        private readonly string InputItem_Network = "NETWORK";


        //판타입 별 다른 컨트롤 추가

        #region constructor
        public RegReaderPointForm()
            : this(null)
        {
        }

        /// <summary>
        /// The device combo is set before GetDeviceInData loads the inputs, and the grid is then
        /// scanned for the row to activate; if no row matches, no row is made active.
        /// </summary>
        public RegReaderPointForm(object DeviceID, object InputNO)
        {
            CreateForm();

            // Handlers are already subscribed at this point, so a change of value here can raise
            // cmdDevice_ValueChanged.
            cmbDevice.Value = DeviceID;

            GetDeviceInData(InputNO);

            for (int i = 0; i < grdIn.Rows.Count; i++)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow row = grdIn.Rows[i];

                // The match is done on text, so INPUTNO 3 matches m_inputNo 3 as "3" == "3"; every
                // row needs a non-null INPUTNO value or ToString throws.
                string InputNo = row.Cells["INPUTNO"].Value.ToString();

                // m_inputNo was reset to 0 by InitializeControl during CreateForm, so unless
                // GetDeviceInData changes it, the row whose INPUTNO reads "0" is chosen.
                if (InputNo == m_inputNo.ToString())
                {
                    grdIn.ActiveRow = row;
                    break;
                }
            }
        }


        /// <summary>
        /// Takes null, a single UltraGridRow, or an array of rows; the parameterless constructor
        /// passes null, which only builds the form.
        /// </summary>
        public RegReaderPointForm(object SelectedData)
        {
            CreateForm();

            if (SelectedData != null)
            {
                // The argument kind is told apart by the runtime class name, and every other
                // non-null value falls to the array branch.
                if (SelectedData.GetType().Name.Equals("UltraGridRow"))
                {
                    UltraGridRow row = (UltraGridRow)SelectedData;

                    cmbDevice.Value = row.Cells["DEVICEIDX"].Value;

                    DType = new RegDeviceDAL().GetDeviceType(Func.ConvInt(row.Cells["DEVICEIDX"].Value));

                    // C34 and C51 devices show the _P texts on the three output-time labels, and
                    // other types show the plain texts. Both branches require
                    // strCmn_OutputTime_03_P to be longer than one character; otherwise the labels
                    // keep their designer text.
                    if (DType == "C34" || DType == "C51")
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

                    // Inputs are loaded only when the row has no child bands; otherwise this
                    // constructor loads nothing, and the search below runs over the grid as it was
                    // filled during setup.
                    if (row.ChildBands == null)
                    {
                        GetDeviceInData(row);
                    }

                    for (int i = 0; i < grdIn.Rows.Count; i++)
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridRow gridRow = grdIn.Rows[i];
                        string InputNo = gridRow.Cells["INPUTNO"].Value.ToString();

                        if (InputNo == m_inputNo.ToString())
                        {
                            grdIn.ActiveRow = gridRow;
                            break;
                        }
                    }
                }
                else
                {
                    // The cast throws InvalidCastException for any other type, and rows[0] below
                    // requires at least one element.
                    UltraGridRow[] rows = (UltraGridRow[])SelectedData;

                    // Clone copies only the schema, so dtModel starts empty but has the same
                    // columns as the combo's table.
                    DataTable dtModel = (this.DataViewGridCombo.DataSource as DataTable).Clone();

                    foreach (UltraGridRow row in rows)
                    {
                        // Each selected row adds all matching source rows, so two selected rows
                        // with the same DEVICEIDX add that device's rows twice.
                        DataRow[] foundRows = (this.DataViewGridCombo.DataSource as DataTable).Select(string.Format("DEVICEIDX = '{0}'", row.Cells["DEVICEIDX"].Value.ToString()));

                        if (foundRows != null && foundRows.Length > 0)
                        {
                            foreach (DataRow foundRow in foundRows)
                            {
                                DataRow dtModelRow = dtModel.NewRow();
                                // Only columns 0 to 6 are copied, and any later columns keep their
                                // defaults. The source table must have at least seven columns or
                                // the indexing throws.
                                dtModelRow[0] = foundRow[0];
                                dtModelRow[1] = foundRow[1];
                                dtModelRow[2] = foundRow[2];
                                dtModelRow[3] = foundRow[3];
                                dtModelRow[4] = foundRow[4];
                                dtModelRow[5] = foundRow[5];
                                dtModelRow[6] = foundRow[6];

                                dtModel.Rows.Add(dtModelRow);
                            }
                        }
                    }

                    // The combo is rebuilt from the filtered table and then set to the first
                    // selected row's device, which can raise DataViewGridCombo_ValueChanged.
                    ControlData.MakeDeviceDataCombo(this.DataViewGridCombo, dtModel);
                    this.DataViewGridCombo.Value = rows[0].Cells["DEVICEIDX"].Value;
                }
            }
        }

        /// <summary>
        /// The order matters: controls must exist before they are filled, and the lists are filled
        /// before any handler is subscribed, so setup values never trigger them.
        /// </summary>
        private void CreateForm()
        {
            InitializeComponent();
            InitializeAddToolBar();  // 초기화

            this.MinimumSize = new System.Drawing.Size(900, 750);
            this.Size = new System.Drawing.Size(1000, 750);
            // With Panel1 fixed at 380 pixels, resizing the form changes only the right panel's
            // width.
            this.splitContainer1.SplitterDistance = 380;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            
            // This runs before the subscriptions below, so combo fills and default values set here
            // do not fire ValueChanged handlers.
            InitializeForFirst();

            // 추가, 저장, 삭제 이벤트 등록
            DataNew += new Jalrevio.Enterprise.Action.ActionHandler(Form_DataInitialize);
            DataSave += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegReaderPointForm_DataSave);
            DataDelete += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegReaderPointForm_DataDelete);
            SendToDevice += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegReaderPointForm_SendToDevice);
            Receive += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegReaderPointForm_Receive);

            // 사이트 콤보 박스 이벤트
            cmbSite.ValueChanged += new EventHandler(cmdSite_ValueChanged);

            // 고층콤보 박스 이벤트
            cmbLoop.ValueChanged += new EventHandler(cmdLoop_ValueChanged);

            // 장치 콤보 박스 이벤트
            cmbDevice.ValueChanged += new EventHandler(cmdDevice_ValueChanged);


            // 입력 그리드 전체 이벤트
            grdIn.AfterSelectChange += new AfterSelectChangeEventHandler(grdIn_AfterSelectChange);

            // 산업재해, 일반구역 이벤트
            this.cmbType.ValueChanged += new EventHandler(cmbType_ValueChanged);

            // 산업재해 항목
            this.cmbItem.ValueChanged += new EventHandler(cmdItem_ValueChanged);


            //숫자만 입력된다.
            tbxSerialPort.KeyPress += new KeyPressEventHandler(onlyInt_KeyPress);
            tbxPort.KeyPress += new KeyPressEventHandler(onlyInt_KeyPress);
            //숫자와 마침표만 입력
            tbxIP.KeyPress += new KeyPressEventHandler(IntDot_KeyPress);

            // 사용스케쥴
            this.cmbTimeScheduleUse.ValueChanged += new EventHandler(cmbTimeScheduleUse_ValueChanged);

            // 아이콘
            cmbIcon.ValueChanged += new EventHandler(cmbIcon_ValueChanged);

            //판타입 콤보박스
            DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);


            // Delete keys on the input grid go through grid_KeyDown.
            grdIn.KeyDown += new KeyEventHandler(grid_KeyDown);

        }

        /// <summary>
        /// When no cell is active, or the active cell is not being edited, Delete is marked handled
        /// so the grid does not act on it; Delete still works inside a cell being edited.
        /// </summary>
        void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid grid = sender as UltraGrid;

            // 수정상태가 아니면 Delete 입력을 제한한다.
            if (grid.ActiveCell == null || (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode == false))
            {
                if (e.KeyCode == Keys.Delete) e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// InitializeControl runs first to reset the editors and fill the output combos. The
        /// data-bound combos and both grids follow, then the fixed lists, the icon combo and the
        /// image list.
        /// </summary>
        private void InitializeForFirst()
        {
            InitializeControl();
            InitializeColor();
            InitializeMaxLength();

            ControlData.MakeDeviceDataCombo(DataViewGridCombo);
            ControlData.MakeSiteCombo(cmbSite);
            ControlData.MakeLoopCombo(cmbLoop, "%");
            ControlData.MakeDeviceCombo(cmbDevice, "%", "%");
            ControlData.MakeTimeScheduleHolidayCombo(cmbTimeSchedule);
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

            // 이미지리스트
            FillInputImageList();
        }

        /// <summary>
        /// Returns the editors to a blank state and sets m_inputNo to 0. cmbTimeScheduleUse and
        /// cmbPlanUse are set to "0" instead of null, and the serial and network panels start
        /// disabled.
        /// </summary>
        protected override void InitializeControl()
        {
            m_inputNo = 0;

            cmbItem.Value = string.Empty;
            cmbItem.Enabled = true;
            pnlSerial.Enabled = false;
            pnlNetwork.Enabled = false;

            this.tbxSerialPort.Clear();
            this.tbxIP.Clear();
            this.tbxPort.Clear();

            this.cmbType.Value = null;
            this.cmbSignalType.Value = null;
            this.cmbTimeSchedule.Value = null;
            this.txbInpName.Clear();

            

            this.cmbIsUse.Value = null;
            this.cmbTimeScheduleUse.Value = "0";
            this.cmbBldFld.Value = null;
            this.cmbPlanUse.Value = "0";
            this.cmbIcon.Value = null;

            this.picActiveImage.Image = null;
            this.picInActiveImage.Image = null;

            this.tbxInpDescription.Text = string.Empty;
            //출력
            for (int i = 0; i < 100; i++)
            {
                // Each of the fifteen output combos gets 100 entries, for i from 0 to 99, with
                // value and text both from ConvertLength(i, 2). Items.Add appends, so every call
                // to this method adds another 100 entries.
                uCmbOutput01.Items.Add(ConvertLength(i.ToString(),2), ConvertLength(i.ToString(), 2));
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
        /// The input name and type editors get the same background colour,
        /// Colors.EssentialItemColor.
        /// </summary>
        private void InitializeColor()
        {
            txbInpName.Appearance.BackColor = Colors.EssentialItemColor;
            cmbType.Appearance.BackColor = Colors.EssentialItemColor;
        }

        /// <summary>
        /// Limits the input name to 50 characters and the description to 200.
        /// </summary>
        private void InitializeMaxLength()
        {
            txbInpName.MaxLength = 50;
            tbxInpDescription.MaxLength = 200;
        }
    }
}
