// The loop screen's missing pieces: save and delete, loading the chosen loop, the selection and key
// handlers, and the network tab (found-module list, the loop's module grid with drag-and-drop, module
// search and setting).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Setting.Wizzard;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Data;
using Convert = System.Convert;
using static Jalrevio.Enterprise.SysConstant;
using Decoder = Jalrevio.Enterprise.Sockets.DecodingReceivePacket;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegLoopForm : BaseChildAuthActionExplorableForm
    {
        private delegate void ReceivePacketHandlers(string[] ReceivePacket, SendForm sendForm, SocketGubun jobGubun);

        #region 저장 / 삭제
        private ActionResult LoopForm_DataSave(ActionArgs e)
        {
            LoopDM loopData = GetLoopData();
            if (!ValidateDataAction(loopData))
                return null;

            ActionResult result = new RegLoopDAL().Save(loopData);
            if (result.IsSucceed)
            {
                int loopID = m_loopID == 0 ? Func.ConvInt(result.ResultValue) : m_loopID;
                FillLoopGridCombo();
                DataViewGridCombo.Value = loopID;
            }
            return result;
        }

        private ActionResult LoopForm_DataDelete(ActionArgs e)
        {
            if (m_loopID == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                return null;
            }
            StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(message) == DialogResult.No)
                return null;

            ActionResult result = new RegLoopDAL().Delete(GetLoopData());
            if (result.IsSucceed)
            {
                FillLoopGridCombo();
                InitializeControl();
            }
            return result;
        }

        /// <summary>
        /// The loop as the controls show it; a network loop takes its address and module values from
        /// the first row of the module grid, which ValidateDataAction checks.
        /// </summary>
        private LoopDM GetLoopData()
        {
            LoopDM d = new LoopDM();
            d.LoopId = m_loopID;
            d.SiteId = Func.ConvInt(cmbSiteName.Value);
            d.LoopName = tbxLoopName.Text.Trim();
            d.ComType = Func.ConvStr(cmbCommType.Value);
            d.RunMode = Func.ConvStr(cmbRunMode.Value);
            d.Active = cbxActive.Checked ? 1 : 0;
            d.PollingSpeed = cmbPollingSpeed.Text;
            d.ResponseWaitingTime = cmbResponseWaitTime.Text;
            d.NoOfRetransmit = cmbNoOfRetransmit.Text;
            d.ComPort = Func.ConvStr(cmbCommPort.Text);
            d.ComSpeed = cmbCommSpeed.Text;
            d.ComParity = Func.ConvStr(cmbParitybit.Value);
            d.ComDatabits = Func.ConvStr(cmbDatabit.Value);
            d.ComStopbits = Func.ConvStr(cmbStopbit.Value);
            d.ConnectionMode = CommMode;
            d.ConverterType = Func.ConvStr(cmbConverterType.Value);
            d.IpAddress = tbxIpAddress.Text;
            d.IpPort = tbxIpPort.Text;
            d.DialupName = tbxDialUpName.Text;
            d.DialupPort = Func.ConvStr(cmbModemCommPort.Text);
            d.Extension = cbxExtension.Checked ? 1 : 0;
            d.ExtensionNo = tbxExtensionNo.Text;
            d.DialupNo = tbxDialUpNo.Text;
            d.AutoDialup = cbxAutoDialup.Checked ? 1 : 0;
            d.DialupStartTime = dteDialupStartTime.Text;
            d.DialupEndTime = dteDialupEndTime.Text;
            d.Description = tbxDescription.Text;

            if (d.ComType == "CMT2" && gridTcpIpLoop.Rows.Count > 0)
            {
                gridTcpIpLoop.UpdateData();
                UltraGridRow r = gridTcpIpLoop.Rows[0];
                d.MacAddress = Func.ConvStr(r.Cells["MACADDRESS"].Value);
                d.IpAddress = Func.ConvStr(r.Cells["IPADDRESS"].Value);
                d.IpPort = Func.ConvStr(r.Cells["PORT"].Value);
                d.SubnetMask = Func.ConvStr(r.Cells["SUBNETMASK"].Value);
                d.Gateway = Func.ConvStr(r.Cells["GATEWAY"].Value);
                d.DNS = Func.ConvStr(r.Cells["DNS"].Value);
                d.ServerIP = Func.ConvStr(r.Cells["SERVERIP"].Value);
                d.ServerPort = Func.ConvInt(r.Cells["SERVERPORT"].Value);
                d.RIMPort = Func.ConvInt(r.Cells["RIMPORT"].Value);
                d.P2PPort = Func.ConvInt(r.Cells["P2PPORT"].Value);
                d.RIMType = Func.ConvStr(r.Cells["TYPE"].Value);
                d.SourceIP = Func.ConvStr(r.Cells["SOURCEIP"].Value);
                d.SourcePort = Func.ConvInt(r.Cells["SOURCEPORT"].Value);
                d.ComSpeed = Func.ConvStr(r.Cells["COMSPEED"].Value);
                d.ComDatabits = Func.ConvStr(r.Cells["COMDATABITS"].Value);
                d.ComParity = Func.ConvStr(r.Cells["COMPARITY"].Value);
                d.ComStopbits = Func.ConvStr(r.Cells["COMSTOPBITS"].Value);
                // The loop's controllers reach the server through the module's server address.
                d.CommSetUpdateTable = new Dictionary<string, string> { { "CommIpAddress", d.ServerIP }, { "CommPort", d.ServerPort.ToString() } };
            }
            return d;
        }
        #endregion

        #region 선택 / 입력
        /// <summary>
        /// Shows the chosen loop: its stored settings and, for a network loop, its module row.
        /// </summary>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            int loopID = Func.ConvInt(DataViewGridCombo.Value);
            if (loopID == 0) return;
            DataTable dt = new RegLoopDAL().SelectLoopDetail(loopID);
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];

            m_loopID = loopID;
            m_siteID = Func.ConvInt(dr["SITEID"]);
            cmbSiteName.Value = m_siteID;
            cmbSiteName.Enabled = false;
            tbxLoopName.Text = Func.ConvStr(dr["LOOPNAME"]);
            cmbCommType.Value = Func.ConvStr(dr["COMMTYPE"]);
            cmbRunMode.Value = Func.ConvStr(dr["RUNMODE"]);
            cbxActive.Checked = Func.ConvInt(dr["ACTIVE"]) == 1;
            cmbPollingSpeed.Text = Func.ConvStr(dr["POLLINGSPEED"]);
            cmbResponseWaitTime.Text = Func.ConvStr(dr["RESPONSEWAITTIME"]);
            cmbNoOfRetransmit.Text = Func.ConvStr(dr["NOOFRETRANSMIT"]);
            InitializeComPort();
            cmbCommPort.Text = Func.ConvStr(dr["COMPORT"]);
            cmbCommSpeed.Text = Func.ConvStr(dr["COMSPEED"]);
            cmbParitybit.Value = Func.ConvStr(dr["COMPARITY"]);
            cmbDatabit.Value = Func.ConvStr(dr["COMDATABITS"]);
            cmbStopbit.Value = Func.ConvStr(dr["COMSTOPBITS"]);
            CommMode = Func.ConvStr(dr["COMMMODE"]);
            tbxIpAddress.Text = Func.ConvStr(dr["IPADDRESS"]);
            tbxIpPort.Text = Func.ConvStr(dr["IPPORT"]);
            cmbConverterType.Value = Func.ConvStr(dr["CONVERTERTYPE"]);
            tbxDialUpName.Text = Func.ConvStr(dr["DIALUPNAME"]);
            cmbModemCommPort.Text = Func.ConvStr(dr["MODEM"]);
            cbxExtension.Checked = Func.ConvInt(dr["EXTENSION"]) == 1;
            tbxExtensionNo.Text = Func.ConvStr(dr["EXTENSIONNO"]);
            tbxDialUpNo.Text = Func.ConvStr(dr["DIALUPNO"]);
            cbxAutoDialup.Checked = Func.ConvInt(dr["AUTODIALUP"]) == 1;
            dteDialupStartTime.Text = Func.ConvStr(dr["DIALUPSTARTTIME"]);
            dteDialupEndTime.Text = Func.ConvStr(dr["DIALUPENDTIME"]);
            tbxDescription.Text = Func.ConvStr(dr["DESCRIPTION"]);

            DataTable loops = (DataTable)gridTcpIpLoop.DataSource;
            loops.Rows.Clear();
            loops.Merge(NetworkLoopGrid.LoopTable(new RegLoopDAL().selNetworkLoop(m_siteID, m_loopID)));
        }

        private void cmbSiteName_ValueChanged(object sender, EventArgs e)
        {
            m_siteID = Func.ConvInt(cmbSiteName.Value);
            InitializeComPort();
        }

        /// <summary>
        /// Only the tab of the chosen comm type can be edited: serial (CMT1), network (CMT2), dial-up (CMT4).
        /// </summary>
        private void cmbCommType_ValueChanged(object sender, EventArgs e)
        {
            string commType = Func.ConvStr(cmbCommType.Value);
            tabSerial.Enabled = commType == "CMT1";
            tabTCPIP.Enabled = commType == "CMT2";
            tabDialup.Enabled = commType == "CMT4";
        }

        private void tabSerial_TabIndexChanged(object sender, EventArgs e)
        {
            InitializeComPort();
        }

        private void IntDot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void onlyInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        #endregion

        #region 네트워크 그리드
        private void InitializeIMDCBroadCastringList()
        {
            grdLoopBroadcasting.DataSource = NetworkLoopGrid.BroadcastTable();
        }

        private void InitLoopBroadCastingGrid()
        {
            NetworkLoopGrid.LayoutBroadcastGrid(grdLoopBroadcasting);
        }

        private void SetSerialLoopGridComboList(UltraGrid grid)
        {
            NetworkLoopGrid.SetComboLists(grid);
        }

        /// <summary>
        /// The loop's module, with the wizard's column layout (SetWizardForm.InitializeLoopGrid).
        /// </summary>
        private void InitializeLoopGrid()
        {
            try
            {
                gridTcpIpLoop.AllowDrop = true;
                gridTcpIpLoop.DataSource = NetworkLoopGrid.LoopTable();
                gridTcpIpLoop.DisplayLayout.Bands[0].Tag = new string[29] { "Cmn_Setting", "Cmn_MacAddress", "Cmn_Use", "Cmn_IMDCID", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_SiteName", "Cmn_LoopName", "Cmn_DeviceName", "Cmn_IP", "Cmn_SubnetMask", "Cmn_Gateway", "Cmn_DNS", "Cmn_Port", "Cmn_ServerIP", "Cmn_ServerPort", "Cmn_RIMPort", "Cmn_P2PPort", "Cmn_Com1BaudRate", "Cmn_Databits", "Cmn_Parity", "Cmn_Stopbits", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_DeviceType", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
                GridControl.SetLayout(gridTcpIpLoop, GridControl.GridStyle.CHECK_EDIT_SINGLESELECT);
                GridControl.HideColumns(gridTcpIpLoop, 0, 2, 3, 4, 5, 6, 9, 13, 15, 16, 17, 18, 20, 21, 22, 23, 24, 25, 26, 27, 28);
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["SOURCEPORT"].Hidden = true;
                GridControl.SetColumnEditable(true, gridTcpIpLoop, 0, 0, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 25);
                GridControl.SetHeaderFontBoldColor(gridTcpIpLoop, 0, true, SysConstant.Colors.GridEssentialItemColor, "LOOPNAME", "DEVICENAME", "IPADDRESS", "SUBNETMASK", "GATEWAY", "PORT", "COMSPEED", "KINDDEVICE");
                gridTcpIpLoop.DisplayLayout.UseFixedHeaders = true;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Broadcasts the search of the four module kinds; the replies fill the found-module list.
        /// </summary>
        private void btnLoopBroadcasting_Click(object sender, EventArgs e)
        {
            grdLoopBroadcasting.DataSource = NetworkLoopGrid.BroadcastTable();
            SysVariable.g_jobForm = SendForm.FormLoad;
            SysVariable.g_jobGubun = SocketGubun.CONTROLLER_SEARCH;
            SysVariable.g_SocketManager.SendPacket(Commands.CT_IN_DR, States.Setting_Request, SysVariable.RIMPORT.ToString());
            SysVariable.g_jobFormIIM = SendForm.FormLoad;
            SysVariable.g_jobGubunIIM = SocketGubun.IMDC_SEARCH;
            SysVariable.g_SocketManager.SendPacketIIM(Commands.CT_IN_DR, States.Setting_Request, SysVariable.IIMPORT.ToString());
            SysVariable.g_jobFormILAN = SendForm.FormLoad;
            SysVariable.g_jobGubunILAN = SocketGubun.ILAN_SEARCH;
            SysVariable.g_SocketManager.SendPacketILAN(Commands.CT_IN_DR, States.Setting_Request, SysVariable.ILANPORT.ToString());
            SysVariable.g_jobForm = SendForm.FormLoad;
            SysVariable.g_jobGubun = SocketGubun.HMS_SEARCH;
            SysVariable.g_SocketManager.SendPacket(Commands.DR_IP_HMS, States.Setting_Request, SysVariable.RIMPORT.ToString());
        }

        /// <summary>
        /// A module entered by hand (no MAC): one empty module row for the loop.
        /// </summary>
        private void btnPassivity_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)gridTcpIpLoop.DataSource;
            if (dt.Rows.Count > 0) return;
            DataRow row = dt.NewRow();
            row["SETTINGCHECK"] = false;
            row["MACADDRESS"] = string.Empty;
            row["ACTIVE"] = true;
            row["SITEID"] = m_siteID;
            row["LOOPID"] = m_loopID;
            row["SITENAME"] = cmbSiteName.Text;
            row["LOOPNAME"] = tbxLoopName.Text;
            row["PORT"] = Func.ConvInt(tbxIpPort.Text);
            dt.Rows.Add(row);
        }

        /// <summary>
        /// Adds a search reply to the found-module list, once per MAC address.
        /// </summary>
        private void FillLoopBroadCast(string[] packetData, SocketGubun jobGubun)
        {
            if (packetData == null || packetData.Length == 0 || packetData[0] == null) return;
            try
            {
                RimRevicePacket p = jobGubun == SocketGubun.HMS_SEARCH ? Decoder.MACBroadCastingRecvDecoder(packetData) : Decoder.RIMBroadCastingRecvDecoder(packetData);
                if (jobGubun == SocketGubun.RIMBroadcasting)
                {
                    // As in SetWizardForm.FillLoopBroadCast: a RIM reply carries the two ports the other way round.
                    int port = p.rim_port;
                    p.rim_port = p.controller_port;
                    p.controller_port = port;
                }
                DataTable dt = (DataTable)grdLoopBroadcasting.DataSource;
                foreach (DataRow r in dt.Rows)
                    if (Func.ConvStr(r["MACADDRESS"]) == p.rim_mac) return;
                DataRow row = dt.NewRow();
                row["ROWNUM"] = dt.Rows.Count + 1;
                row["SITEID"] = _setupWizardDAL.getSiteID(p.rim_mac);
                row["ACTIVE"] = _setupWizardDAL.isExitMacAddress(p.rim_mac);
                row["MACADDRESS"] = p.rim_mac;
                row["RIMID"] = p.rim_id;
                row["IPADDRESS"] = p.rim_ip;
                row["SUBNETMASK"] = p.rim_subnet;
                row["GATEWAY"] = p.rim_gateway;
                row["DNS"] = p.rim_dns;
                row["PORT"] = p.rim_port;
                row["TYPE"] = p.rim_type;
                row["IMDCIP"] = p.controller_ip;
                row["RIMPORT"] = p.controller_port;
                row["SERVERIP"] = p.server_ip;
                row["SERVERPORT"] = p.server_port;
                row["COMSPEED"] = Func.ConvInt(p.com_speed);
                row["COMDATABITS"] = Func.ConvStr(p.com_databits);
                row["COMPARITY"] = Func.ConvStr(p.com_parity);
                row["COMSTOPBITS"] = Func.ConvStr(p.com_stopbits);
                row["COMFLOW"] = Func.ConvStr(p.com_flow);
                row["KINDLOOP"] = Func.ConvStr(p.kind_loop);
                row["P2PPORT"] = p.p2p_port;
                row["SOURCEIP"] = Func.ConvStr(p.source_ip);
                row["SOURCEPORT"] = p.source_port;
                dt.Rows.Add(row);
                grdLoopBroadcasting.Rows[grdLoopBroadcasting.Rows.Count - 1].Tag = p;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The active found module becomes the loop's module (one module per loop), unless it belongs
        /// to another site.
        /// </summary>
        private void EntryModule()
        {
            UltraGridRow src = grdLoopBroadcasting.ActiveRow;
            if (src == null) return;
            ResetDragState();
            int site = Func.ConvInt(src.Cells["SITEID"].Value);
            if (site != 0 && site != Func.ConvInt(cmbSiteName.Value))
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Cmn_NoMatch_Site"));
                return;
            }
            DataTable dt = (DataTable)gridTcpIpLoop.DataSource;
            if (dt.Rows.Count > 0 && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_ResetDeviceUpdate")) != DialogResult.Yes)
                return;
            DataRow row = dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
            foreach (DataColumn c in ((DataTable)grdLoopBroadcasting.DataSource).Columns)
                if (dt.Columns.Contains(c.ColumnName) && c.ColumnName != "SITEID")
                    row[c.ColumnName] = src.Cells[c.ColumnName].Value;
            row["SETTINGCHECK"] = true;
            row["SITEID"] = Func.ConvInt(cmbSiteName.Value);
            row["LOOPID"] = m_loopID;
            row["SITENAME"] = cmbSiteName.Text;
            row["LOOPNAME"] = tbxLoopName.Text == string.Empty ? "Loop " + string.Format("{0:000}", Func.ConvInt(src.Cells["RIMID"].Value)) : tbxLoopName.Text;
            row["DEVICEID"] = src.Cells["RIMID"].Value;
            row["DEVICENAME"] = "IMDC " + string.Format("{0:000}", Func.ConvInt(src.Cells["RIMID"].Value));
            row["KINDDEVICE"] = string.Empty;
            if (row.RowState == DataRowState.Detached) dt.Rows.Add(row);
            gridTcpIpLoop.Rows[0].Tag = src.Tag;
            if (tbxLoopName.Text == string.Empty) tbxLoopName.Text = Func.ConvStr(row["LOOPNAME"]);
        }

        private void RemoveModule()
        {
            ResetDragState();
            for (int i = gridTcpIpLoop.Selected.Rows.Count - 1; i >= 0; i--)
                gridTcpIpLoop.Selected.Rows[i].Delete(false);
        }

        private void ResetDragState()
        {
            _isDraggingEntryNetwork = false;
            _isMouseDownEntryNetwork = false;
            _isDraggingNetworkBroadCastingList = false;
            _isMouseDownNetworkBroadCastingList = false;
        }

        private void btnNetworkLoopAdd_Click(object sender, EventArgs e) { EntryModule(); }
        private void btnNetworkLoopRemove_Click(object sender, EventArgs e) { RemoveModule(); }
        private void grdLoopBroadcasting_DoubleClickRow(object sender, DoubleClickRowEventArgs e) { EntryModule(); }
        private void gridTcpIpLoop_DoubleClickRow(object sender, DoubleClickRowEventArgs e) { RemoveModule(); }
        #endregion

        #region 끌어놓기
        /// <summary>
        /// The found-module list drags "NetworkBroadCasting" onto the module grid (add); the module grid
        /// drags "EntryNetwork" back (remove).
        /// </summary>
        private void grdLoopBroadcasting_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint(grdLoopBroadcasting) != null)
                _isMouseDownNetworkBroadCastingList = true;
        }

        private void grdLoopBroadcasting_MouseMove(object sender, MouseEventArgs e)
        {
            if (grdLoopBroadcasting.Selected.Rows.Count > 0 && _isMouseDownNetworkBroadCastingList && !_isDraggingNetworkBroadCastingList)
                grdLoopBroadcasting.DoDragDrop("NetworkBroadCasting", DragDropEffects.Move);
        }

        private void grdLoopBroadcasting_MouseUp(object sender, MouseEventArgs e)
        {
            ResetDragState();
        }

        private void grdLoopBroadcasting_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = (string)e.Data.GetData(typeof(string)) == "EntryNetwork" ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void grdLoopBroadcasting_DragDrop(object sender, DragEventArgs e) { RemoveModule(); }

        private void grdLoopBroadcasting_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingNetworkBroadCastingList = true;
        }

        private void gridTcpIpLoop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint(gridTcpIpLoop) != null)
                _isMouseDownEntryNetwork = true;
        }

        private void gridTcpIpLoop_MouseMove(object sender, MouseEventArgs e)
        {
            if (gridTcpIpLoop.Selected.Rows.Count > 0 && _isMouseDownEntryNetwork && !_isDraggingEntryNetwork)
                gridTcpIpLoop.DoDragDrop("EntryNetwork", DragDropEffects.Move);
        }

        private void gridTcpIpLoop_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDownEntryNetwork = false;
            _isDraggingEntryNetwork = false;
        }

        private void gridTcpIpLoop_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = (string)e.Data.GetData(typeof(string)) == "NetworkBroadCasting" ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void gridTcpIpLoop_DragDrop(object sender, DragEventArgs e) { EntryModule(); }

        private void gridTcpIpLoop_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            _isDraggingEntryNetwork = true;
        }
        #endregion

        #region 모듈 설정
        /// <summary>
        /// Sends the checked module rows their settings (layouts as in SetWizardForm: RIM, C10 (MAC),
        /// IIM, ILAN by KINDLOOP) and waits for the replies, which socketReceivePacketHandler counts.
        /// </summary>
        private void btnLoopSetting_Click(object sender, EventArgs e)
        {
            gridTcpIpLoop.UpdateData();
            _SettingCount = 0;
            _SettingSucceed = 0;
            _SettingFailed = 0;
            settingMessageList.Clear();
            foreach (UltraGridRow r in gridTcpIpLoop.Rows)
                if (r.Cells["SETTINGCHECK"].Value as bool? == true && Func.ConvStr(r.Cells["MACADDRESS"].Value) != string.Empty)
                    _SettingCount++;
            if (_SettingCount == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_NoData_Setting"));
                return;
            }
            if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_LoopSetting")) == DialogResult.No)
                return;

            try
            {
                foreach (UltraGridRow r in gridTcpIpLoop.Rows)
                {
                    if (r.Cells["SETTINGCHECK"].Value as bool? != true || Func.ConvStr(r.Cells["MACADDRESS"].Value) == string.Empty)
                        continue;
                    string kind = Func.ConvStr(r.Cells["KINDLOOP"].Value);
                    if (kind == "RIM")
                    {
                        SysVariable.g_jobForm = SendForm.Loop;
                        SysVariable.g_jobGubun = SocketGubun.Command;
                        SysVariable.g_SocketManager.SendPacket_RIMRegister(RimPacket(r), SocketGubun.Command);
                        SysVariable.g_SocketManager.ReceivePacket(Commands.Order_Reply, States.ack, SysVariable.RIMPORT.ToString());
                    }
                    else if (kind == "C10")
                    {
                        SysVariable.g_jobForm = SendForm.Device;
                        SysVariable.g_jobGubun = SocketGubun.MacSetting;
                        SysVariable.g_SocketManager.SendPacket_MacRegister(MacPacket(r), SocketGubun.MacSetting);
                        SysVariable.g_SocketManager.ReceivePacket(Commands.MacSetting_Reply, States.ack, 6006.ToString());
                    }
                    else if (kind == "IIM")
                    {
                        SysVariable.g_jobFormIIM = SendForm.Loop;
                        SysVariable.g_jobGubunIIM = SocketGubun.IIM;
                        SysVariable.g_SocketManager.SendPacket_IIMRegister(AddressPacket("SETT", r, true), SocketGubun.IIM);
                        SysVariable.g_SocketManager.ReceivePacketIIM(Commands.Order_Reply, States.ack, SysVariable.IIMPORT.ToString());
                    }
                    else
                    {
                        SysVariable.g_jobFormILAN = SendForm.Loop;
                        SysVariable.g_jobGubunILAN = SocketGubun.ILAN;
                        SysVariable.g_SocketManager.SendPacket_ILANRegister(AddressPacket("CHIYU TECH INC.\0\u0002\0\0\0", r, false), SocketGubun.SET_TCPIP_LOOP);
                        SysVariable.g_SocketManager.ReceivePacketILAN(Commands.Order_Reply, States.ack, SysVariable.ILANPORT.ToString());
                    }
                }
            }
            catch
            {
            }
        }

        private static void PutText(Stream s, object value, int width, bool ip)
        {
            byte[] b = Encoding.ASCII.GetBytes(ip ? Func.ConvNonBlankIP(value) : Func.ConvStr(value));
            s.Write(b, 0, b.Length);
            for (int i = b.Length; i < width; i++) s.WriteByte(0x00);
        }

        private static void PutPort(Stream s, object value)
        {
            s.Write(BitConverter.GetBytes(Func.ConvInt(value)), 0, 2);
        }

        private static MemoryStream RimPacket(UltraGridRow r)
        {
            MemoryStream s = new MemoryStream();
            PutText(s, r.Cells["MACADDRESS"].Value, 18, false);
            foreach (string key in new[] { "IPADDRESS", "SUBNETMASK", "GATEWAY", "DNS" }) PutText(s, r.Cells[key].Value, 16, true);
            PutPort(s, r.Cells["RIMPORT"].Value);
            s.WriteByte(Convert.ToByte(Func.ConvInt(r.Cells["DEVICEID"].Value)));
            int type = Func.ConvInt(r.Cells["TYPE"].Value);
            s.WriteByte(Convert.ToByte(type == 0 ? 129 : type));
            PutText(s, r.Cells["SERVERIP"].Value, 16, true);
            PutPort(s, r.Cells["PORT"].Value);
            PutText(s, r.Cells["SERVERIP"].Value, 16, true);
            PutPort(s, r.Cells["SERVERPORT"].Value);
            return s;
        }

        private static MemoryStream MacPacket(UltraGridRow r)
        {
            MemoryStream s = new MemoryStream();
            PutText(s, r.Cells["MACADDRESS"].Value, 18, false);
            foreach (string key in new[] { "IPADDRESS", "SUBNETMASK", "GATEWAY", "DNS" }) PutText(s, r.Cells[key].Value, 16, true);
            PutPort(s, r.Cells["PORT"].Value);
            s.WriteByte(Convert.ToByte(Func.ConvInt(r.Cells["DEVICEID"].Value)));
            PutText(s, r.Cells["SERVERIP"].Value, 16, true);
            PutPort(s, r.Cells["SERVERPORT"].Value);
            PutPort(s, r.Cells["RIMPORT"].Value);
            PutPort(s, r.Cells["P2PPORT"].Value);
            PutText(s, r.Cells["SOURCEIP"].Value, 16, true);
            PutPort(s, r.Cells["SOURCEPORT"].Value);
            return s;
        }

        /// <summary>
        /// MAC (hex, ':'-separated) and IP fields as raw bytes, as the IIM and ILAN modules take them;
        /// the IIM setting puts 0x02 between them.
        /// </summary>
        private static byte[] AddressPacket(string head, UltraGridRow r, bool iim)
        {
            List<byte> b = new List<byte>(Encoding.ASCII.GetBytes(head));
            foreach (string part in Func.ConvStr(r.Cells["MACADDRESS"].Value).Split(':')) b.Add(byte.Parse(Func.HexToDec(part)));
            if (iim) b.Add(0x02);
            foreach (string key in new[] { "IPADDRESS", "SUBNETMASK", "GATEWAY" })
                foreach (string part in Func.ConvStr(r.Cells[key].Value).Split('.')) b.Add(byte.Parse(part.Trim()));
            if (!iim) return b.ToArray();

            int port = Func.ConvInt(r.Cells["PORT"].Value);
            b.Add((byte)((port & ~0xFF) / 0x100));
            b.Add((byte)(port & 0xFF));
            b.AddRange(new byte[6]);
            b.Add(byte.Parse(Decoder.DecodeComSpeed(Func.ConvStr(r.Cells["COMSPEED"].Value))));
            b.Add(byte.Parse(Func.ConvStr(r.Cells["COMDATABITS"].Value)));
            b.Add(byte.Parse(Decoder.DecodeParity(Func.ConvStr(r.Cells["COMPARITY"].Value))));
            b.Add(byte.Parse(Func.ConvStr(r.Cells["COMSTOPBITS"].Value)));
            b.Add(byte.Parse(Func.ConvStr(r.Cells["COMFLOW"].Value)));
            b.AddRange(new byte[] { 0, 0, 0, 0, 0, 0, 0, 1, 4, 6, 0, 0, 0 });
            return b.ToArray();
        }

        /// <summary>
        /// Search replies fill the found-module list; setting replies are counted and, once every sent
        /// row has answered, the result is shown.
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
                    if (_SettingCount == 0) break;
                    if (ReceivePacket != null) _SettingSucceed++; else _SettingFailed++;
                    if (_SettingSucceed + _SettingFailed < _SettingCount) break;
                    settingActionResult = new ActionResult(_SettingFailed == 0 ? "Info_Doing_Succeed" : "Err_Doing_Failed");
                    settingActionResult.Message.AddMessagePiece("@@ActionName", btnLoopSetting.Text);
                    _SettingCount = 0;
                    StarMessageBox.Show(settingActionResult.Message);
                    break;
            }
        }
        #endregion
    }
}
