/*
 * Sets up the loop registration form. The constructor subscribes handlers for the form's data
 * actions, the grids, the buttons and the shared socket manager, and then runs InitializeForFirst.
 * InitializeForFirst fills the lookup lists and builds the loop combo's schema before
 * InitializeControl applies default values, so the defaults land on combos that already hold
 * items. The form's string fields and the m_siteID, m_loopID and m_deviceIDX fields hold the
 * current loop's state, and InitializeControl clears all of them. The COM port lists are built
 * from the ports that the data layer reports as in use for the current site and loop.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.IO.Ports;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.CommunicationProtocol;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Sockets;
using Jalrevio.Enterprise.Setting.Wizzard;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using DX = Jalrevio.Enterprise.SysVariable;
using DC = Jalrevio.Enterprise.SysConstant;



namespace Jalrevio.Enterprise.Setting
{
    public partial class RegLoopForm : BaseChildAuthActionExplorableForm
    {
        
        /// <summary>
        /// Per-loop communication settings kept as text; InitializeControl resets every one of them
        /// to an empty string whenever the form is cleared.
        /// </summary>
        private string m_ServerIP = string.Empty;
        private string poolingSpeed = string.Empty;
        private string ComPort = string.Empty;
        private string ComSpeed = string.Empty;
        private string ComParity = string.Empty;
        private string ComDatabits = string.Empty;
        private string ComStopbits = string.Empty;
        private string IPAddress = string.Empty;
        private string IPPort = string.Empty;
        private string RunMode = string.Empty;
        private string CommMode = string.Empty;

        /// <summary>
        /// Each form instance creates its own data-access object and wizard data object when it is
        /// constructed.
        /// </summary>
        private SetupWizardDAL _setupWizardDAL = new SetupWizardDAL();
        private WizardDM _wizardData = new WizardDM();

        /// <summary>
        /// Chains to the main constructor with no preselection, so the SelectedData branch is
        /// skipped.
        /// </summary>
        public RegLoopForm()
            : this(null)
        {
        }

        /// <summary>
        /// SelectedData may be an Int32 loop ID to select, or a DataTable of loops that limits
        /// which entries the loop combo offers.
        /// </summary>
        public RegLoopForm(object SelectedData)
            : base()
        {
            // The designer controls must exist before the toolbar is added and before any handler
            // below is attached to them.
            InitializeComponent();
            InitializeAddToolBar();

            this.MinimumSize = new System.Drawing.Size(680, 550);
            this.Size = new System.Drawing.Size(680, 550);

            // Connects the base form's New, Save and Delete actions to this form's handlers; Save
            // and Delete use the handler type that returns a result.
            this.DataNew += new ActionHandler(Form_DataInitialize);
            this.DataSave += new ActionHandlerHavingResult(LoopForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(LoopForm_DataDelete);

            this.SendToDevice += new ActionHandlerHavingResult(RegLoopForm_SendToDevice);
            this.Receive += new ActionHandlerHavingResult(RegLoopForm_Receive);

            this.cmbSiteName.ValueChanged += new System.EventHandler(this.cmbSiteName_ValueChanged);
            this.cmbCommType.ValueChanged += new System.EventHandler(this.cmbCommType_ValueChanged);
            this.cbxAutoDialup.CheckedChanged += new System.EventHandler(this.cbxAutoDialup_CheckedChanged);
            this.cbxExtension.CheckedChanged += new System.EventHandler(this.cbxExtension_CheckedChanged);
            DataViewGridCombo.ValueChanged += new System.EventHandler(DataViewGridCombo_ValueChanged);
            tabSerial.TabIndexChanged += new EventHandler(tabSerial_TabIndexChanged);
            tbxIpAddress.KeyPress += new KeyPressEventHandler(IntDot_KeyPress);
            this.tbxIpPort.KeyPress += new KeyPressEventHandler(onlyInt_KeyPress);
            this.grdLoopBroadcasting.KeyDown += new KeyEventHandler(grid_KeyDown);
            this.gridTcpIpLoop.KeyDown += new KeyEventHandler(grid_KeyDown);

            grdLoopBroadcasting.MouseDown += new MouseEventHandler(grdLoopBroadcasting_MouseDown);
            grdLoopBroadcasting.MouseMove += new MouseEventHandler(grdLoopBroadcasting_MouseMove);
            grdLoopBroadcasting.MouseUp += new MouseEventHandler(grdLoopBroadcasting_MouseUp);
            grdLoopBroadcasting.DragEnter += new DragEventHandler(grdLoopBroadcasting_DragEnter);
            grdLoopBroadcasting.DragDrop += new DragEventHandler(grdLoopBroadcasting_DragDrop);
            grdLoopBroadcasting.GiveFeedback += new GiveFeedbackEventHandler(grdLoopBroadcasting_GiveFeedback);
            grdLoopBroadcasting.DoubleClickRow += new DoubleClickRowEventHandler(grdLoopBroadcasting_DoubleClickRow);


            gridTcpIpLoop.MouseDown += new MouseEventHandler(gridTcpIpLoop_MouseDown);
            gridTcpIpLoop.MouseMove += new MouseEventHandler(gridTcpIpLoop_MouseMove);
            gridTcpIpLoop.MouseUp += new MouseEventHandler(gridTcpIpLoop_MouseUp);
            gridTcpIpLoop.DragOver += new DragEventHandler(gridTcpIpLoop_DragOver);
            gridTcpIpLoop.DragDrop += new DragEventHandler(gridTcpIpLoop_DragDrop);
            gridTcpIpLoop.GiveFeedback += new GiveFeedbackEventHandler(gridTcpIpLoop_GiveFeedback);
            gridTcpIpLoop.DoubleClickRow += new DoubleClickRowEventHandler(gridTcpIpLoop_DoubleClickRow);


            this.gridTcpIpLoop.AfterRowActivate += new EventHandler(gridTcpIpLoop_AfterRowActivate);
            this.btnNetworkLoopAdd.Click += new EventHandler(btnNetworkLoopAdd_Click);
            this.btnNetworkLoopRemove.Click += new EventHandler(btnNetworkLoopRemove_Click);
            this.btnLoopSetting.Click += new EventHandler(btnLoopSetting_Click);
            this.btnILANSetting.Click += new EventHandler(btnILANSetting_Click);


            // The parity, data bit and stop bit controls start hidden, but InitializeControl still
            // gives them default values (N, 8, 1).
            this.ttlBitSet.Visible = false;
            this.lblParitybit.Visible = false;
            this.lblDatabit.Visible = false;
            this.lblStopbit.Visible = false;
            this.cmbParitybit.Visible = false;
            this.cmbDatabit.Visible = false;
            this.cmbStopbit.Visible = false;
            // Subscribes to packets from the shared socket manager. The Disposed handler removes a
            // new delegate built from the same target and method, and delegate equality makes that
            // removal match the subscription, so the disposed form is no longer called.
            DX.g_SocketManager.socketReceivePacketHandler += new SocketReceivePacketHandler(socketReceivePacketHandler);
            this.Disposed += delegate { DX.g_SocketManager.socketReceivePacketHandler -= new SocketReceivePacketHandler(socketReceivePacketHandler); };

            btnLoopBroadcasting.Click += new EventHandler(btnLoopBroadcasting_Click);
            btnPassivity.Click += new EventHandler(btnPassivity_Click);
            gridTcpIpLoop.KeyPress += new KeyPressEventHandler(gridTcpIpLoop_KeyPress);

            // An empty menu replaces the grid's context menu, so a right-click on the TCP/IP loop
            // grid shows no entries.
            ContextMenu cm = new ContextMenu();
            this.gridTcpIpLoop.ContextMenu = cm;

            // Runs all control setup, which also clears the grids, before the protocol object is
            // created and the loop combo is filled with stored loops.
            InitializeForFirst();
            imdcCommProtocol = new ReceiveCommunicationProtocol();


            FillLoopGridCombo();

            if (SelectedData != null)
            {
                // The type is checked by its full name. An integer becomes the combo value only
                // when the combo has rows to match it against.
                if (SelectedData.GetType().FullName.Equals("System.Int32"))
                {
                    if (DataViewGridCombo.Rows.Count > 0)
                        DataViewGridCombo.Value = SelectedData;
                }
                else
                {
                    // Otherwise the combo's own table is filtered: each combo row whose LOOPID
                    // does not appear in SelectedData is deleted. For example, if the combo holds
                    // loops 1, 2 and 3 and SelectedData lists only 2, the rows for 1 and 3 are
                    // deleted.
                    DataTable dtGrid = (DataTable)DataViewGridCombo.DataSource;

                    foreach (DataRow row in dtGrid.Rows)
                    {
                        DataRow[] rows = (SelectedData as DataTable).Select(String.Format("LOOPID = '{0}'", row["LOOPID"].ToString()));

                        if (rows == null || rows.Length == 0)
                        {
                            row.Delete();
                        }
                    }

                    // Selects the first remaining row, if there is one.
                    if (DataViewGridCombo.Rows.Count > 0)
                        DataViewGridCombo.Rows[0].Selected = true;
                }
            }
        }




        #region Event Handler

        private void btnILANSetting_Click(object sender, EventArgs e)
        {
            ProcessStartInfo si = new ProcessStartInfo("IExplore.exe");
            si.WindowStyle = ProcessWindowStyle.Normal;
            si.Arguments = "http://" + gridTcpIpLoop.ActiveRow.Cells["IPADDRESS"].Value.ToString();

            Process.Start(si);
        }

        /// <summary>
        /// The settings button is enabled only when the activated row's SERVERIP cell text is
        /// exactly "..."; any other value disables it.
        /// </summary>
        private void gridTcpIpLoop_AfterRowActivate(Object sender, EventArgs e)
        {
            if (gridTcpIpLoop.ActiveRow.Cells["SERVERIP"].Value.ToString() == "...")
            {
                this.btnILANSetting.Enabled = true;
            }
            else
            {
                this.btnILANSetting.Enabled = false;
            }
        }

        /// <summary>
        /// Key character 22 is marked handled so the grid never processes it; every other key
        /// passes through.
        /// </summary>
        private void gridTcpIpLoop_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 22)
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Shared by both loop grids. While a cell is being edited, Delete is left to the editor;
        /// outside edit mode it is marked handled, which suppresses the grid's own handling of that
        /// key.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = sender as Infragistics.Win.UltraWinGrid.UltraGrid;

            if (grid.ActiveCell != null)
            {
                if (grid.ActiveCell.IsInEditMode)
                {
                    return;
                }
            }

            if (e.KeyCode == Keys.Delete) { e.Handled = true; }
        }

        #endregion

        #region ? Initialize

        /// <summary>
        /// Order matters here. The site and loop combos and all option lists are filled first, then
        /// InitializeControl resets values and selections, and finally the grids are initialized.
        /// </summary>
        private void InitializeForFirst()
        {


            ControlData.MakeSiteCombo(this.cmbSiteName);
            InitLoopGridCombo();
            InitializeBasicInfo();
            InitializeSerial();
            InitializeTCPIP();
            InitializeDialup();
            InitializeControl();
            InitializeColor();
            InitializeMaxLength();
            InitLoopBroadCastingGrid();
            InitializeLoopGrid();

            this.tbxLoopName.Focus();
        }

        /// <summary>
        /// Puts the form into its blank "new loop" state. The IDs are zeroed before
        /// InitializeComPort runs, so the port query is made for site 0 and loop 0.
        /// </summary>
        private void InitializeControl()
        {
            DataViewGridCombo.Value = null;

            m_siteID = 0;
            m_loopID = 0;
            m_deviceIDX = 0;
            m_ServerIP = string.Empty;
            poolingSpeed = string.Empty;
            ComPort = string.Empty;
            ComSpeed = string.Empty;
            ComParity = string.Empty;
            ComDatabits = string.Empty;
            ComStopbits = string.Empty;
            IPAddress = string.Empty;
            IPPort = string.Empty;
            RunMode = string.Empty;
            CommMode = string.Empty;

            InitializeComPort();
            this.lblConverterType.Visible = true;
            this.cmbConverterType.Visible = true;

            cmbSiteName.Enabled = true;

            // The communication tabs stay disabled until something else enables them; the selected
            // tab is switched back to Basic Info further down.
            tabSerial.Enabled = false;
            tabTCPIP.Enabled = false;
            tabDialup.Enabled = false;

            tbxLoopName.Text = string.Empty;
            tbxDialUpName.Text = string.Empty;

            cmbSiteName.Value = null;
            cbxActive.Checked = false;

            cmbCommPort.Value = null;
            tbxIpAddress.Clear();
            tbxIpPort.Clear();
            // The IP port field is cleared first and then given the default 5000.
            tbxIpPort.Text = "5000";
            cmbNoOfRetransmit.Text = string.Empty;
            cmbResponseWaitTime.Text = string.Empty;
            cmbPollingSpeed.Text = string.Empty;

            tbxDescription.Clear();

            cbxExtension.Checked = false;
            tbxExtensionNo.Text = string.Empty;
            tbxDialUpNo.Text = string.Empty;

            cbxAutoDialup.Checked = false;
            dteDialupStartTime.Value = null;
            dteDialupEndTime.Value = null;

            cbxExtension.Checked = false;
            tbxExtensionNo.Enabled = false;
            cbxAutoDialup.Checked = false;
            dteDialupStartTime.Enabled = false;
            dteDialupEndTime.Enabled = false;
            // The dial-up window defaults to the whole day, 00:00:00 to 23:59:59, while its
            // pickers stay disabled until auto dial-up is checked.
            dteDialupStartTime.Text = "00:00:00";
            dteDialupEndTime.Text = "23:59:59";

            // Default polling speed 200, response wait 1.0 and 3 retransmits. They are set as text
            // on combos that InitializeBasicInfo filled.
            cmbPollingSpeed.Text = "200";
            cmbResponseWaitTime.Text = "1.0";
            cmbNoOfRetransmit.Text = "3";

            // CMT1 and P are assigned as combo values and must match values in the lists that
            // InitializeBasicInfo loaded.
            cmbCommType.Value = "CMT1";
            cmbRunMode.Value = "P";
            cmbCommSpeed.Text = "9600";
            cmbParitybit.Value = "N";
            cmbDatabit.Text = "8";
            cmbStopbit.Text = "1";

            this.txtSearchPort.Visible = false;
            this.lblSearchPort.Visible = false;

            this.tabCommType.SelectedTab = tabBasicInfo.Tab;

            this.tbxLoopName.Focus();

            // Rows are removed from the last index down, so removing one never shifts a row that
            // has not been visited yet. Delete(false) removes each row without a confirmation
            // prompt.
            for (int i = grdLoopBroadcasting.Rows.Count - 1; i >= 0; i--)
            {
                grdLoopBroadcasting.Rows[i].Delete(false);
            }

            for (int i = gridTcpIpLoop.Rows.Count - 1; i >= 0; i--)
            {
                gridTcpIpLoop.Rows[i].Delete(false);
            }
        }

        private void InitializeColor()
        {
            // Marks the site and loop name as essential inputs by their background colour.
            cmbSiteName.Appearance.BackColor = DC.Colors.EssentialItemColor;
            tbxLoopName.Appearance.BackColor = DC.Colors.EssentialItemColor;
        }

        private void InitializeMaxLength()
        {
            tbxLoopName.MaxLength = 50;
            tbxDialUpName.MaxLength = 50;
            tbxDescription.MaxLength = 200;
        }

        /// <summary>
        /// Builds an empty six-column schema for the loop combo. The band Tag supplies one caption
        /// key per column, in column order. The three columns tagged hidden (SITEID, LOOPID,
        /// COMMTYPE at positions 0, 1 and 5) match the indexes passed to HideColumns.
        /// </summary>
        private void InitLoopGridCombo()
        {
            DataTable table = new DataTable("LOOP_SCHEMA");

            table.Columns.Add("SITEID", typeof(Int32));
            table.Columns.Add("LOOPID", typeof(Int32));
            table.Columns.Add("SITENAME", typeof(String));
            table.Columns.Add("LOOPNAME", typeof(String));
            table.Columns.Add("COMMTYPENAME", typeof(String));
            table.Columns.Add("COMMTYPE", typeof(String));

            this.DataViewGridCombo.DataSource = table;

            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_SiteName", "Cmn_LoopName", "Cmn_CommType", "Cmn_HiddenObject" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0, 1, 5);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        /// <summary>
        /// Loads all stored loops from the data layer into the combo, with LOOPID as the value and
        /// LOOPNAME as the displayed text.
        /// </summary>
        private void FillLoopGridCombo()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, new RegLoopDAL().GetLoopList(), "LOOPID", "LOOPNAME");
        }

        /// <summary>
        /// Same binding as the overload above, but with a caller-supplied table in place of a
        /// database query.
        /// </summary>
        private void FillLoopGridCombo(DataTable dt)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, dt, "LOOPID", "LOOPNAME");
        }
        #endregion

        #region BasicInformation

        /// <summary>
        /// Fills the basic-info combos from the data layer and the device protocol option lists.
        /// The converter combo selects its second item (index 1), and retransmits are set to 3.
        /// </summary>
        private void InitializeBasicInfo()
        {
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCommType, new RegLoopDAL().SelectCommTypeList(), false);
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbConverterType, new RegLoopDAL().SelectConverterTypeList(), false);
            this.cmbConverterType.SelectedIndex = 1;
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbRunMode, new DeviceProtocol().GetOptionList("LoopOption", "RunMode"), false);
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbPollingSpeed, new DeviceProtocol().GetOptionList("DeviceOption", "PollingSpeed"), false);
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbResponseWaitTime, new DeviceProtocol().GetOptionList("DeviceOption", "ResponseWaitTime"), false);
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbNoOfRetransmit, new DeviceProtocol().GetOptionList("DeviceOption", "NoOfRetransmit"), false);
            this.cmbNoOfRetransmit.Text = "3";
        }

        /// <summary>
        /// Reloads only the communication type list, with the same arguments InitializeBasicInfo
        /// uses.
        /// </summary>
        private void FillCommType()
        {
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCommType, new RegLoopDAL().SelectCommTypeList(), false);
        }

        private void FillConverterType()
        {
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbConverterType, new RegLoopDAL().SelectConverterTypeList(), false);
        }
        #endregion


        #region Serial

        /// <summary>
        /// Rebuilds both the direct and the modem COM port lists with ports 1 to 255, skipping the
        /// ports the data layer returns for m_siteID and m_loopID. For example, if the query
        /// returns "3" and "7", both lists hold 1, 2, 4 to 6, and 8 to 255. A null table leaves all
        /// 255 ports listed.
        /// </summary>
        private void InitializeComPort()
        {
            this.cmbCommPort.Items.Clear();
            this.cmbModemCommPort.Items.Clear();

            DataTable dtComport = new RegLoopDAL().SelectCOMPortList(m_siteID, m_loopID, "0");
            ArrayList array = new ArrayList();
            if (dtComport != null)
            {
                foreach (DataRow row in dtComport.Rows)
                {
                    array.Add(row["COMPORT"]);
                }
            }

            for (int i = 1; i <= 255; i++)
            {
                // ArrayList.Contains compares with Equals, so a port is skipped only when the
                // stored COMPORT value equals its decimal string, such as "3".
                if (!array.Contains(System.Convert.ToString(i)))
                {
                    this.cmbCommPort.Items.Add(string.Format("{0}", i));
                    this.cmbModemCommPort.Items.Add(string.Format("{0}", i));
                }
            }
        }

        /// <summary>
        /// Rebuilds the port lists, then loads the speed, parity, data bit and stop bit options
        /// from the device protocol option table.
        /// </summary>
        private void InitializeSerial()
        {
            InitializeComPort();

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCommSpeed, new DeviceProtocol().GetOptionList("DeviceOption", "CommSpeed"), false);
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbParitybit, new DeviceProtocol().GetOptionList("DeviceOption", "Paritybit"), false);
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbDatabit, new DeviceProtocol().GetOptionList("DeviceOption", "Databit"), false);
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbStopbit, new DeviceProtocol().GetOptionList("DeviceOption", "Stopbit"), false);
        }
        #endregion

        #region TCPIP

        /// <summary>
        /// TCP/IP setup consists only of loading the broadcasting list.
        /// </summary>
        private void InitializeTCPIP()
        {
            InitializeIMDCBroadCastringList();
        }

        #endregion

        #region Dialup
        /// <summary>
        /// Dial-up setup only rebuilds the shared port lists, which also clears and refills the
        /// serial port combo.
        /// </summary>
        private void InitializeDialup()
        {
            InitializeComPort();
        }
        #endregion

 
    }
}
