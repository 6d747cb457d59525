// The wizard's missing pieces: step navigation and save, the loop/controller grids and their tables,
// the module and controller searches and the drag-and-drop of the controller lists.
namespace Jalrevio.Enterprise.Setting.Wizzard
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinTree;
    using Jalrevio.Device.Server;
    using Jalrevio.Enterprise.Action;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Functions;
    using Jalrevio.Functions.Form.DisplayLayout;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using static Jalrevio.Enterprise.SysConstant;
    using GridControlData = Jalrevio.Functions.Form.Data.GridControl;
    using Jalrevio.Enterprise.Functions.Data;
    using Jalrevio.Forms;
    using Convert = System.Convert;

    public partial class SetWizardForm : BaseForm
    {
        #region 단계 이동 / 저장
        /// <summary>
        /// The step pages in the order of the tabWizard step numbers (the tab control holds them in
        /// another order).
        /// </summary>
        private UltraTabPageControl[] StepPages
        {
            get { return new UltraTabPageControl[] { tabPageSelectionSite, tabPageCommType, tabPageSerialSetting, tabPageTcpIpSetting, tabPageSerialIMDC, tabPageTcpIpIMDC, tabPageSummary }; }
        }

        private int CurrentStep
        {
            get { return Array.IndexOf(StepPages, tabWizzard.SelectedTab.TabPage); }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            int idx = CurrentStep;
            int prev = idx == tabWizard.tabSummary ? (IsSerial ? tabWizard.tabSerialIMDC : tabWizard.tabTcpIpIMDC)
                     : idx == tabWizard.tabSerialIMDC || idx == tabWizard.tabTcpIpIMDC ? idx - 2
                     : idx == tabWizard.tabTcpIp ? tabWizard.tabCommType
                     : idx - 1;
            if (prev >= 0) tabWizzard.SelectedTab = StepPages[prev].Tab;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            int idx = CurrentStep;
            int next = -1;
            switch (idx)
            {
                case tabWizard.tabSite:
                    if (m_siteID == 0) return;
                    _wizardData.SiteID = m_siteID;
                    _wizardData.SiteName = m_siteName;
                    next = tabWizard.tabCommType;
                    break;
                case tabWizard.tabCommType:
                    _wizardData.CommType = Func.ConvStr(optComm.Value);
                    _wizardData.CommTypeName = optComm.Text;
                    if (IsSerial) { FillSerialLoopGrid(); next = tabWizard.tabSerial; }
                    else { FillNetworkLoopGrid(); next = tabWizard.tabTcpIp; }
                    break;
                case tabWizard.tabSerial:
                    setSerialLoop();
                    if (m_LoopID == 0) return;
                    GridControlData.SetControlData(gridSerialIMDC, _setupWizardDAL.selSeriallMDC(m_siteID, m_LoopID.ToString(), "CMT1"));
                    next = tabWizard.tabSerialIMDC;
                    break;
                case tabWizard.tabTcpIp:
                    if (!ValidationNetworkIMDC()) return;
                    setNetworkLoop();
                    if (!SaveNewNetworkLoops()) return;
                    FillNetworkIMDCGrid();
                    next = tabWizard.tabTcpIpIMDC;
                    break;
                case tabWizard.tabSerialIMDC:
                    setSerialData();
                    next = tabWizard.tabSummary;
                    break;
                case tabWizard.tabTcpIpIMDC:
                    if (!ValidationNetworkIMDC()) return;
                    setNetworkData();
                    next = tabWizard.tabSummary;
                    break;
            }
            if (next < 0) return;
            tabWizzard.SelectedTab = StepPages[next].Tab;
            if (next == tabWizard.tabSummary) FillSummary();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ActionResult result = _setupWizardDAL.Save(_wizardData);
            this.Cursor = Cursors.Default;
            result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Save"));
            StarMessageBox.Show(result.Message);
            if (result.IsSucceed)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Title and buttons follow the shown step: Previous from the second step on, Save only on the
        /// summary, Next on the steps before it once their choice is made.
        /// </summary>
        private void tabWizzard_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            int idx = CurrentStep;
            string[] titles = { "Cmn_btnWizSite", "Cmn_btnWizCommType", "Cmn_btnWizSerial", "Cmn_btnWizTcpIp", "Cmn_btnWizControllerSerial", "Cmn_btnWizControllerTcpip", "Cmn_btnWizSummary" };
            if (idx >= 0 && idx < titles.Length)
                lblTitle.Text = SysVariable.Localizer.GetLocalizedForm(titles[idx]);

            btnPrevious.Enabled = idx > tabWizard.tabSite;
            btnSave.Enabled = idx == tabWizard.tabSummary;
            switch (idx)
            {
                case tabWizard.tabSite: btnNext.Enabled = m_siteID != 0 && m_connected; break;
                case tabWizard.tabCommType: btnNext.Enabled = true; break;
                case tabWizard.tabSerial: btnNext.Enabled = m_LoopID != 0; break;
                case tabWizard.tabTcpIp: btnNext.Enabled = gridTcpIpLoop.Rows.Count > 0; break;
                case tabWizard.tabSerialIMDC: btnNext.Enabled = gridSerialIMDC.Rows.Count > 0; break;
                case tabWizard.tabTcpIpIMDC: btnNext.Enabled = gridNetworkIMDC.Rows.Count > 0; break;
                default: btnNext.Enabled = false; break;
            }
        }

        private bool IsSerial
        {
            get { return Func.ConvStr(optComm.Value) == "CMT1"; }
        }

        /// <summary>
        /// The checked rows of the network loop grid become the loops to save; rows read from the
        /// database keep their LOOPID, found modules carry 0 and are inserted.
        /// </summary>
        private void setNetworkLoop()
        {
            gridTcpIpLoop.UpdateData();
            _wizardNetworkLoopList.Clear();
            foreach (UltraGridRow r in gridTcpIpLoop.Rows)
            {
                WizardNetworkLoopDM loop = new WizardNetworkLoopDM(Func.ConvStr(r.Cells["MACADDRESS"].Value), r.Cells["ACTIVE"].Value as bool? ?? false,
                    Func.ConvStr(r.Cells["DEVICEID"].Value), Func.ConvStr(r.Cells["LOOPNAME"].Value), Func.ConvStr(r.Cells["DEVICENAME"].Value),
                    Func.ConvStr(r.Cells["IPADDRESS"].Value), Func.ConvStr(r.Cells["SUBNETMASK"].Value), Func.ConvStr(r.Cells["GATEWAY"].Value),
                    Func.ConvStr(r.Cells["DNS"].Value), Func.ConvInt(r.Cells["PORT"].Value), Func.ConvStr(r.Cells["SERVERIP"].Value),
                    Func.ConvInt(r.Cells["SERVERPORT"].Value), string.Empty);
                loop.SiteID = m_siteID;
                loop.SiteName = m_siteName;
                loop.LoopID = Func.ConvInt(r.Cells["LOOPID"].Value);
                loop.DeviceIDX = Func.ConvInt(r.Cells["DEVICEIDX"].Value);
                loop.RIMPort = Func.ConvInt(r.Cells["RIMPORT"].Value);
                loop.P2PPort = Func.ConvInt(r.Cells["P2PPORT"].Value);
                loop.SourceIP = Func.ConvStr(r.Cells["SOURCEIP"].Value);
                loop.SourcePort = Func.ConvInt(r.Cells["SOURCEPORT"].Value);
                _wizardNetworkLoopList.Add(loop);
            }
            _wizardData.wizardNetworkLoopList = _wizardNetworkLoopList;
        }

        /// <summary>
        /// Loops of modules found on the network get their LOOPID when saved (SetupWizardDAL.Save with no
        /// controllers yet, which hands each new loop its id): the controllers are searched on saved loops.
        /// </summary>
        private bool SaveNewNetworkLoops()
        {
            if (!_wizardNetworkLoopList.Exists(l => l.LoopID == 0)) return true;
            _wizardData.wizardNetworkIMDCList = new List<WizardNetworkIMDCDM>();
            ActionResult result = _setupWizardDAL.Save(_wizardData);
            if (!result.IsSucceed)
            {
                result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Save"));
                StarMessageBox.Show(result.Message);
                return false;
            }
            for (int i = 0; i < _wizardNetworkLoopList.Count; i++)
                gridTcpIpLoop.Rows[i].Cells["LOOPID"].Value = _wizardNetworkLoopList[i].LoopID;
            gridTcpIpLoop.UpdateData();
            return true;
        }

        /// <summary>
        /// The controllers under each loop row of the network controller grid become the list to save.
        /// </summary>
        private void setNetworkData()
        {
            gridNetworkIMDC.UpdateData();
            _wizardNetworkIMDCList.Clear();
            foreach (UltraGridRow loopRow in gridNetworkIMDC.Rows)
            {
                if (loopRow.ChildBands == null) continue;
                foreach (UltraGridRow r in loopRow.ChildBands[0].Rows)
                {
                    WizardNetworkIMDCDM d = new WizardNetworkIMDCDM();
                    d.SiteID = m_siteID;
                    d.LoopID = Func.ConvInt(r.Cells["LOOPID"].Value);
                    d.DeviceIDX = Func.ConvInt(r.Cells["DEVICEIDX"].Value);
                    d.DeviceID = Func.ConvInt(r.Cells["DEVICEID"].Value);
                    d.DeviceName = Func.ConvStr(r.Cells["DEVICENAME"].Value);
                    d.DeviceType = Func.ConvStr(r.Cells["DEVICETYPE"].Value);
                    d.DoorType = Func.ConvStr(r.Cells["DOORTYPE"].Value);
                    d.ModelName = Func.ConvStr(r.Cells["MODELNAME"].Value);
                    d.ModeVersion = Func.ConvStr(r.Cells["MODELVERSION"].Value);
                    d.IMDCMac = Func.ConvStr(loopRow.Cells["MACADDRESS"].Value);
                    d.IMDCIP = Func.ConvStr(loopRow.Cells["IPADDRESS"].Value);
                    d.IMDCPort = Func.ConvInt(loopRow.Cells["IPPORT"].Value);
                    d.LoopName = Func.ConvStr(loopRow.Cells["LOOPNAME"].Value);
                    _wizardNetworkIMDCList.Add(d);
                }
            }
            _wizardData.wizardNetworkIMDCList = _wizardNetworkIMDCList;
        }

        /// <summary>
        /// Summary: the site, the comm type and a tree of the loops with their controllers.
        /// </summary>
        private void FillSummary()
        {
            tbxSiteName.Text = _wizardData.SiteName;
            tbxCommType.Text = _wizardData.CommTypeName;
            tvDeviceSummary.Nodes.Clear();
            if (IsSerial)
            {
                UltraTreeNode loopNode = tvDeviceSummary.Nodes.Add(null, _wizardSerialLoopData.LoopName);
                foreach (WizardSerialIMDCDM d in _wizardSerialIMDCList)
                    loopNode.Nodes.Add(null, string.Format("[{0:000}] {1}", d.DeviceID, d.DeviceName));
            }
            else
            {
                foreach (WizardNetworkLoopDM l in _wizardNetworkLoopList)
                {
                    UltraTreeNode loopNode = tvDeviceSummary.Nodes.Add(null, l.LoopName);
                    foreach (WizardNetworkIMDCDM d in _wizardNetworkIMDCList)
                        if (d.LoopID == l.LoopID)
                            loopNode.Nodes.Add(null, string.Format("[{0:000}] {1}", d.DeviceID, d.DeviceName));
                }
            }
            tvDeviceSummary.ExpandAll();
        }
        #endregion

        #region 루프 (시리얼)
        /// <summary>
        /// Same columns as SetupWizardDAL.selSerialLoop: 0 SELECT, 1 LOOPID, 2 LOOPNAME, 3 COMPORT, 4
        /// COMSPEED, 5 COMPARITY, 6 COMDATABITS, 7 COMSTOPBITS.
        /// </summary>
        private void InitSerialLoopGrid()
        {
            try
            {
                gridSerialLoop.DataSource = new DataTable { Columns = { { "SELECT", typeof(bool) }, { "LOOPID", typeof(int) }, { "LOOPNAME", typeof(string) }, { "COMPORT", typeof(string) }, { "COMSPEED", typeof(string) }, { "COMPARITY", typeof(string) }, { "COMDATABITS", typeof(string) }, { "COMSTOPBITS", typeof(string) } } };
                gridSerialLoop.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_IsUse", "Cmn_HiddenObject", "Cmn_LoopName", "Cmn_CommPort", "Cmn_Speed", "Cmn_Parity", "Cmn_Databits", "Cmn_Stopbits" };
                GridControl.HideColumns(gridSerialLoop, 0, 1);
                GridControl.SetLayout(gridSerialLoop);
                GridControl.SetColumnEditable(true, gridSerialLoop, 0, 0);
            }
            catch
            {
            }
        }

        private void FillSerialLoopGrid()
        {
            GridControlData.SetControlData(gridSerialLoop, _setupWizardDAL.selSerialLoop(m_siteID));
            m_LoopID = 0;
            iLoopCnt = gridSerialLoop.Rows.Count;
        }

        private void SetSerialLoopGridComboList(UltraGrid grid)
        {
            NetworkLoopGrid.SetComboLists(grid);
        }

        private void btnAddLoop_Click(object sender, EventArgs e)
        {
            using (wizSerialForm form = new wizSerialForm(m_siteID))
            {
                form.MenuId = "Menu_AddLoop";
                if (form.ShowDialog(this) == DialogResult.OK)
                    FillSerialLoopGrid();
            }
        }

        private void gridSerialLoop_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            using (wizSerialForm form = new wizSerialForm(m_siteID, Func.ConvInt(e.Row.Cells["LOOPID"].Value)))
            {
                form.MenuId = "Menu_AddLoop";
                if (form.ShowDialog(this) == DialogResult.OK)
                    FillSerialLoopGrid();
            }
        }

        /// <summary>
        /// One loop at a time: checking a row unchecks the others and makes it the wizard's loop.
        /// </summary>
        private void gridSerialLoop_CellChange(object sender, CellEventArgs e)
        {
            gridSerialLoop.UpdateData();
            if (e.Cell.Column.Key != "SELECT") return;
            if (Convert.ToBoolean(e.Cell.Value))
            {
                m_LoopID = Func.ConvInt(e.Cell.Row.Cells["LOOPID"].Value);
                foreach (UltraGridRow r in gridSerialLoop.Rows)
                    if (r.Index != e.Cell.Row.Index) r.Cells["SELECT"].Value = false;
            }
            else
            {
                m_LoopID = 0;
            }
            btnNext.Enabled = m_LoopID != 0;
        }
        #endregion

        #region 루프 (TCP/IP)
        /// <summary>
        /// Columns of SetupWizardDAL.selNetworkLoop, in its order; the Tag and index lists of
        /// InitializeLoopGrid count into it.
        /// </summary>
        private DataTable InitLoopBroadDataTable()
        {
            return NetworkLoopGrid.LoopTable();
        }

        private DataTable InitLoopBroadCastingDataTable()
        {
            return NetworkLoopGrid.BroadcastTable();
        }

        private void InitLoopBroadCastingGrid()
        {
            NetworkLoopGrid.LayoutBroadcastGrid(grdLoopBroadcasting);
        }

        /// <summary>
        /// The site's registered network loops, typed as InitLoopBroadDataTable.
        /// </summary>
        private void FillNetworkLoopGrid()
        {
            DataTable dt = (DataTable)gridTcpIpLoop.DataSource;
            dt.Rows.Clear();
            dt.Merge(NetworkLoopGrid.LoopTable(_setupWizardDAL.selNetworkLoop(m_siteID)));
            iLoopCnt = gridTcpIpLoop.Rows.Count;
        }

        /// <summary>
        /// A changed setting check is committed at once, so it is read as the user left it; text
        /// cells are committed when left, as each key would otherwise end the edit.
        /// </summary>
        private void gridTcpIpLoop_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "SETTINGCHECK") gridTcpIpLoop.UpdateData();
        }
        #endregion

        #region 장치 (시리얼 / TCP/IP)
        private void InitializeNetworkIMDCID()
        {
            for (int i = 0; i <= 0xff; i++)
            {
                this.cmbStartDeviceIDNW.Items.Add(string.Format("{0}", i));
                this.cmbEndDeviceIDNW.Items.Add(string.Format("{0}", i));
            }
        }

        /// <summary>
        /// Controllers found on the network loops; LOOPID ties each to its loop (EntryNetworkIMDC).
        /// </summary>
        private void InitNetworkGrid()
        {
            UltraGrid grd = this.gridNetworkDetectIMDC;
            try
            {
                grd.AllowDrop = true;
                grd.DataSource = new DataTable { Columns = { { "DEVICEID", typeof(int) }, { "LOOPID", typeof(int) }, { "DEVICEIDX", typeof(int) }, { "MODELNAME", typeof(string) }, { "MODELVERSION", typeof(string) }, { "DEVICETYPE", typeof(string) }, { "COMMSTATUS", typeof(string) } } };
                grd.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_DeviceAddress", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_ProductName", "Cmn_ProductVersion", "Cmn_HiddenObject", "Cmn_HiddenObject" };
                GridControl.HideColumns(grd, 0, new int[] { 1, 2, 5, 6 });
                GridControl.SetLayout(grd, GridControl.GridStyle.Bottom_SelectedRow);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loops (band 0) with their controllers (band 1), as SetupWizardDAL.selNetworkIMDC returns them.
        /// </summary>
        private void InitNetworkIMDCGrid()
        {
            UltraGrid grd = this.gridNetworkIMDC;
            try
            {
                grd.AllowDrop = true;
                DataSet ds = new DataSet();
                ds.Tables.Add(new DataTable { Columns = { { "MACADDRESS", typeof(string) }, { "LOOPID", typeof(int) }, { "LOOPNAME", typeof(string) }, { "IPADDRESS", typeof(string) }, { "IPPORT", typeof(string) } } });
                ds.Tables.Add(new DataTable { Columns = { { "LOOPID", typeof(int) }, { "DEVICEIDX", typeof(int) }, { "DEVICEID", typeof(int) }, { "DEVICENAME", typeof(string) }, { "DOORTYPE", typeof(string) }, { "MODELNAME", typeof(string) }, { "MODELVERSION", typeof(string) }, { "DEVICETYPE", typeof(string) }, { "DB", typeof(string) } } });
                ds.Relations.Add("wholeDataSet", ds.Tables[0].Columns["LOOPID"], ds.Tables[1].Columns["LOOPID"]);
                grd.DataSource = ds;
                grd.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_MacAddress", "Cmn_HiddenObject", "Cmn_LoopName", "Cmn_IP", "Cmn_Port" };
                grd.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_DeviceAddress", "Cmn_DeviceName", "Cmn_DoorType", "Cmn_ProductName", "Cmn_ProductVersion", "Cmn_HiddenObject", "Cmn_HiddenObject" };
                GridControl.HideColumns(grd, 0, 1);
                GridControl.HideColumns(grd, 1, 0, 1, 7, 8);
                GridControl.SetLayout(grd, GridControl.GridStyle.Bottom_SelectedRow);
                GridControl.SetColumnEditable(true, grd, 1, 3, 4);
                grd.DisplayLayout.Bands[1].Columns["DEVICENAME"].MaxLength = 50;
                grd.DisplayLayout.Bands[1].Columns["DOORTYPE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The registered controllers of the wizard's network loops that are already stored.
        /// </summary>
        private void FillNetworkIMDCGrid()
        {
            List<string> loopIDs = new List<string>();
            foreach (WizardNetworkLoopDM l in _wizardNetworkLoopList)
                if (l.LoopID != 0) loopIDs.Add(l.LoopID.ToString());
            if (loopIDs.Count == 0) return;
            GridControlData.SetControlData(gridNetworkIMDC, _setupWizardDAL.selNetworkIMDC(m_siteID, string.Join(",", loopIDs.ToArray()), "CMT2"));
            SetDoorTypeComboList(gridNetworkIMDC);
        }

        /// <summary>
        /// Asks the site's server for the status of the chosen serial loop; the controllers that answer
        /// within the search range are listed by ServerConnectionManager_ExecutionReplyEvent.
        /// </summary>
        private void btnAutoDetect_Click(object sender, EventArgs e)
        {
            ((DataTable)gridSerialDetectIMDC.DataSource).Rows.Clear();
            StartDetect(new int[] { m_LoopID });
        }

        private void btnAutoDetectNW_Click(object sender, EventArgs e)
        {
            ((DataTable)gridNetworkDetectIMDC.DataSource).Rows.Clear();
            List<int> loops = new List<int>();
            foreach (UltraGridRow r in gridNetworkIMDC.Rows)
                loops.Add(Func.ConvInt(r.Cells["LOOPID"].Value));
            StartDetect(loops.ToArray());
        }

        private void StartDetect(int[] loops)
        {
            bStop = false;
            Connection connection = SysVariable.ServerConnectionManager.GetConnection(m_siteID);
            if (connection == null || !connection.IsConnect)
            {
                Jalrevio.Data.StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Err_SiteConnection_Failed");
                message.AddMessagePiece("@@Value", Func.ConvStr(m_siteID));
                StarMessageBox.Show(message);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            foreach (int loop in loops)
            {
                if (bStop) break;
                if (loop != 0) connection.RequestLoopStatus(loop);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The loop answers once (device 0) with the addresses of the controllers on it, three digits each.
        /// They are controllers of the model the device server's auto-detect searches (Connection.SerialAutoDetect
        /// takes C34 alone), which the search lists as their type.
        /// </summary>
        private void ServerConnectionManager_ExecutionReplyEvent(ExecutionReplyEventArgs e)
        {
            string status = Func.ConvStr(e.DeviceStatus);
            for (int i = 0; i + 3 <= status.Length; i += 3)
                AddDetectedDevice(e.Site, e.Loop, Func.ConvInt(status.Substring(i, 3)), "C34");
        }

        private void ServerConnectionManager_ReplyToIOStatusRequest(ServerEventArgs e)
        {
            AddDetectedDevice(e.Site, e.Loop, e.Device, string.Empty);
        }

        /// <summary>
        /// A controller that answered for the wizard's site is listed once in the search list of the
        /// shown step, when its address lies in the chosen range and the search was not stopped.
        /// </summary>
        private void AddDetectedDevice(int site, int loop, int device, string model)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int, int, int, string>(AddDetectedDevice), site, loop, device, model);
                return;
            }
            if (bStop || site != m_siteID) return;
            bool serial = CurrentStep == tabWizard.tabSerialIMDC;
            if (!serial && CurrentStep != tabWizard.tabTcpIpIMDC) return;
            if (serial && loop != m_LoopID) return;
            UltraGrid grd = serial ? gridSerialDetectIMDC : gridNetworkDetectIMDC;
            int start = Func.ConvInt(serial ? cmbStartDeviceID.Value : cmbStartDeviceIDNW.Value);
            int end = Func.ConvInt(serial ? cmbEndDeviceID.Value : cmbEndDeviceIDNW.Value);
            if (device < start || device > end) return;

            DataTable dt = (DataTable)grd.DataSource;
            foreach (DataRow r in dt.Rows)
                if (Func.ConvInt(r["DEVICEID"]) == device && (serial || Func.ConvInt(r["LOOPID"]) == loop)) return;
            DataRow row = dt.NewRow();
            row["DEVICEID"] = device;
            row["MODELNAME"] = model;
            row["DEVICETYPE"] = model;
            if (!serial) row["LOOPID"] = loop;
            dt.Rows.Add(row);
        }
        #endregion

        #region 장치 목록 끌어놓기
        /// <summary>
        /// The search lists (serial and network) start a drag with "DetectIMDC"; the registered lists
        /// with "EntryDetectIMDC". A drop on the other kind of list adds or removes through the
        /// buttons' handlers, which pick the serial or network lists by the comm type.
        /// </summary>
        private void gridSerialDetectIMDC_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint(sender as UltraGrid) != null)
                _isMouseDownDetectIMDCList = true;
        }

        private void gridSerialDetectIMDC_MouseMove(object sender, MouseEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            if (grid.Selected.Rows.Count > 0 && _isMouseDownDetectIMDCList && !_isDraggingDetectIMDCList)
                grid.DoDragDrop("DetectIMDC", DragDropEffects.Move);
        }

        private void gridSerialDetectIMDC_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDownEntryDetectIMDC = false;
            _isDraggingEntryDetectIMDC = false;
            _isMouseDownDetectIMDCList = false;
            _isDraggingDetectIMDCList = false;
        }

        private void gridSerialDetectIMDC_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = (string)e.Data.GetData(typeof(string)) == "EntryDetectIMDC" ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void gridSerialDetectIMDC_DragDrop(object sender, DragEventArgs e)
        {
            btnRemoveSerialIMDC_Click(sender, e);
        }

        private void gridSerialDetectIMDC_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingDetectIMDCList = true;
        }

        private void gridSerialIMDC_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint(sender as UltraGrid) != null)
                _isMouseDownEntryDetectIMDC = true;
        }

        private void gridSerialIMDC_MouseMove(object sender, MouseEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            if (grid.Selected.Rows.Count > 0 && _isMouseDownEntryDetectIMDC && !_isDraggingEntryDetectIMDC)
                grid.DoDragDrop("EntryDetectIMDC", DragDropEffects.Move);
        }

        private void gridSerialIMDC_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDownEntryDetectIMDC = false;
            _isDraggingEntryDetectIMDC = false;
        }

        private void gridSerialIMDC_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = (string)e.Data.GetData(typeof(string)) == "DetectIMDC" ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// Over the network list the loop row under the cursor becomes the active one, which
        /// EntryNetworkIMDC adds the controller to.
        /// </summary>
        private void gridNetworkIMDC_DragOver(object sender, DragEventArgs e)
        {
            gridSerialIMDC_DragEnter(sender, e);
            UltraGridRow row = Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint(gridNetworkIMDC);
            if (row != null) gridNetworkIMDC.ActiveRow = row;
        }

        private void gridSerialIMDC_DragDrop(object sender, DragEventArgs e)
        {
            btnAddSerialIMDC_Click(sender, e);
        }
        #endregion

        #region 소켓 수신
        /// <summary>
        /// Search replies of the four module kinds fill the found-module list; the replies to a
        /// setting sent by btnLoopSetting_Click are counted, and when all checked rows have answered
        /// the result is shown.
        /// </summary>
        private void socketReceivePacketHandler(string[] ReceivePacket, SendForm sendForm, SocketGubun jobGubun)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ReceivePacketHandlers(socketReceivePacketHandler), ReceivePacket, sendForm, jobGubun);
                return;
            }
            switch (jobGubun)
            {
                case SocketGubun.RIMBroadcasting:
                case SocketGubun.MACBroadcasting:
                case SocketGubun.IIM7100Broadcasting:
                case SocketGubun.ILANBroadcasting:
                    if (sendForm == SendForm.FormLoad) FillLoopBroadCast(ReceivePacket, jobGubun);
                    break;
                case SocketGubun.RIMInformationDown:
                case SocketGubun.MACInformationDown:
                case SocketGubun.IIM7100InformationDown:
                case SocketGubun.ILANInformationDown:
                    if (settingMessageList == null || _SettingCount == 0) break;
                    if (ReceivePacket != null) _SettingSucceed++; else _SettingFailed++;
                    if (_SettingSucceed + _SettingFailed < _SettingCount) break;
                    settingActionResult = new ActionResult(_SettingFailed == 0 ? "Info_Doing_Succeed" : "Err_Doing_Failed");
                    settingActionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    _SettingCount = 0;
                    StarMessageBox.Show(settingActionResult.Message);
                    break;
            }
        }
        #endregion
    }
}
