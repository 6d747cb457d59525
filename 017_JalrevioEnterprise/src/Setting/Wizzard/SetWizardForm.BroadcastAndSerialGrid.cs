/*
 * Partial SetWizardForm code for the wizard's network-discovery and serial-device grids. A
 * broadcast button resets grdLoopBroadcasting to a fresh table and sends search requests through
 * the shared SysVariable.g_SocketManager. FillLoopBroadCast decodes each reply into one row, skips
 * MACs already listed, and renumbers the rows after sorting by MAC. ILANSetting works in the other
 * direction: it packs the MAC and IPv4 fields of a gridTcpIpLoop row into a fixed 38-byte packet
 * and sends it. The serial part builds the DataTables behind gridSerialDetectIMDC and
 * gridSerialIMDC, sets their headers, value lists and device ID combos, and copies the first
 * selected gridSerialLoop row into the wizard data.
 */
namespace Jalrevio.Enterprise.Setting.Wizzard
{
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Jalrevio.Enterprise;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Functions.Data;
    using Convert = System.Convert;
    using Jalrevio.Enterprise.Sockets;
    using Jalrevio.Enterprise.Visitor;
    using Jalrevio.Functions;
    using Jalrevio.Functions.Form.DisplayLayout;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Text;
    using System.Windows.Forms;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    public partial class SetWizardForm : BaseForm
    {
        /// <summary>
        /// Builds the 38-byte (0x26) settings packet for the network module in the given
        /// gridTcpIpLoop row and sends it. Any parse or index error is shown to the user, and
        /// nothing is sent.
        /// </summary>
        private void ILANSetting(int iRow)
        {
            try
            {
                // Packet layout: bytes 0 to 15 hold a fixed 15-character ASCII header and a zero
                // byte. Byte 0x10 holds one marker byte, and 0x11 to 0x13 are zero. The address
                // fields follow from 0x14 to the end at 0x25.
                byte[] b = new byte[0x26];
                new ASCIIEncoding();
                b[0] = ASCIIEncoding.ASCII.GetBytes("C")[0];
                b[1] = ASCIIEncoding.ASCII.GetBytes("H")[0];
                b[2] = ASCIIEncoding.ASCII.GetBytes("I")[0];
                b[3] = ASCIIEncoding.ASCII.GetBytes("Y")[0];
                b[4] = ASCIIEncoding.ASCII.GetBytes("U")[0];
                b[5] = ASCIIEncoding.ASCII.GetBytes(" ")[0];
                b[6] = ASCIIEncoding.ASCII.GetBytes("T")[0];
                b[7] = ASCIIEncoding.ASCII.GetBytes("E")[0];
                b[8] = ASCIIEncoding.ASCII.GetBytes("C")[0];
                b[9] = ASCIIEncoding.ASCII.GetBytes("H")[0];
                b[10] = ASCIIEncoding.ASCII.GetBytes(" ")[0];
                b[11] = ASCIIEncoding.ASCII.GetBytes("I")[0];
                b[12] = ASCIIEncoding.ASCII.GetBytes("N")[0];
                b[13] = ASCIIEncoding.ASCII.GetBytes("C")[0];
                b[14] = ASCIIEncoding.ASCII.GetBytes(".")[0];
                // GetBytes("\0")[0] yields a zero byte, so the header ends with a terminator and
                // the next three reserved slots stay zero.
                b[15] = ASCIIEncoding.ASCII.GetBytes("\0")[0];
                // Only the first ASCII byte of Func.AsciiToString(2) is kept. Anything longer is
                // cut to that one byte.
                b[0x10] = ASCIIEncoding.ASCII.GetBytes(Func.AsciiToString(2))[0];
                b[0x11] = ASCIIEncoding.ASCII.GetBytes("\0")[0];
                b[0x12] = ASCIIEncoding.ASCII.GetBytes("\0")[0];
                b[0x13] = ASCIIEncoding.ASCII.GetBytes("\0")[0];
                // The MAC must be six ':'-separated hex pairs. A seventh part would run past the
                // gateway slot, and any extra parts overall throw IndexOutOfRange into the
                // catch.
                string[] strArray = this.gridTcpIpLoop.Rows[iRow].Cells["MACADDRESS"].Value.ToString().Split(new char[] { ':' });
                // The index starts one below the MAC slot because every write pre-increments it.
                // The first byte therefore lands at 0x14.
                int index = 0x13;
                for (int i = 0; i < strArray.Length; i++)
                {
                    // Each part is converted through Func.HexToDec and then byte.Parse. A part
                    // that does not give a value from 0 to 255 throws into the catch before
                    // anything is sent.
                    b[++index] = byte.Parse(Func.HexToDec(strArray[i]));
                }
                // The shared index packs each field right after the previous one. With six MAC
                // parts and four parts per address, IP starts at 0x1A, subnet at 0x1E and gateway
                // at 0x22, ending exactly at 0x25.
                strArray = this.gridTcpIpLoop.Rows[iRow].Cells["IPADDRESS"].Value.ToString().Split(new char[] { '.' });
                for (int j = 0; j < strArray.Length; j++)
                {
                    // Trim tolerates spaces around each octet. Any value above 255 makes
                    // byte.Parse throw, and the error message is shown.
                    b[++index] = byte.Parse(strArray[j].Trim());
                }
                strArray = this.gridTcpIpLoop.Rows[iRow].Cells["SUBNETMASK"].Value.ToString().Split(new char[] { '.' });
                for (int k = 0; k < strArray.Length; k++)
                {
                    b[++index] = byte.Parse(strArray[k].Trim());
                }
                strArray = this.gridTcpIpLoop.Rows[iRow].Cells["GATEWAY"].Value.ToString().Split(new char[] { '.' });
                for (int m = 0; m < strArray.Length; m++)
                {
                    b[++index] = byte.Parse(strArray[m].Trim());
                }
                // The packet is sent only after every field has been parsed, so a bad cell sends
                // nothing.
                SysVariable.g_SocketManager.SendPacket_ILANRegister(b, SysConstant.SocketGubun.SET_TCPIP_LOOP);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends four discovery requests in a row: CT_IN_DR on the RIM, IIM and ILAN paths, then
        /// DR_IP_HMS on the RIM path.
        /// </summary>
        private void btnLoopBroadcasting_Click(object sender, EventArgs e)
        {
            SysVariable.g_jobForm = SysConstant.SendForm.FormLoad;
            // g_jobForm and g_jobGubun are set here and again before the last send. After the
            // click they therefore hold HMS_SEARCH, while the IIM and ILAN sends use their own job
            // variables.
            SysVariable.g_jobGubun = SysConstant.SocketGubun.CONTROLLER_SEARCH;
            // The grid gets a new empty table before each send. The table assigned last is the one
            // FillLoopBroadCast appends to, so results from earlier clicks are cleared.
            this.grdLoopBroadcasting.DataSource = this.InitLoopBroadCastingDataTable();
            SysVariable.g_SocketManager.SendPacket(SysConstant.Commands.CT_IN_DR, SysConstant.States.Setting_Request, SysVariable.RIMPORT.ToString());
            SysVariable.g_jobFormIIM = SysConstant.SendForm.FormLoad;
            SysVariable.g_jobGubunIIM = SysConstant.SocketGubun.IMDC_SEARCH;
            this.grdLoopBroadcasting.DataSource = this.InitLoopBroadCastingDataTable();
            SysVariable.g_SocketManager.SendPacketIIM(SysConstant.Commands.CT_IN_DR, SysConstant.States.Setting_Request, SysVariable.IIMPORT.ToString());
            SysVariable.g_jobFormILAN = SysConstant.SendForm.FormLoad;
            SysVariable.g_jobGubunILAN = SysConstant.SocketGubun.ILAN_SEARCH;
            this.grdLoopBroadcasting.DataSource = this.InitLoopBroadCastingDataTable();
            SysVariable.g_SocketManager.SendPacketILAN(SysConstant.Commands.CT_IN_DR, SysConstant.States.Setting_Request, SysVariable.ILANPORT.ToString());
            SysVariable.g_jobForm = SysConstant.SendForm.FormLoad;
            SysVariable.g_jobGubun = SysConstant.SocketGubun.HMS_SEARCH;
            this.grdLoopBroadcasting.DataSource = this.InitLoopBroadCastingDataTable();
            SysVariable.g_SocketManager.SendPacket(SysConstant.Commands.DR_IP_HMS, SysConstant.States.Setting_Request, SysVariable.RIMPORT.ToString());
        }

        /// <summary>
        /// Adds one discovery reply to grdLoopBroadcasting. Null, empty or undecoded input (a reply
        /// too short to decode leaves slot 0 null) is ignored, and a
        /// reply whose MAC is already listed is dropped. All errors are swallowed.
        /// </summary>
        private void FillLoopBroadCast(string[] ReceiveRimData, SysConstant.SocketGubun jobGubun)
        {
            if ((ReceiveRimData != null) && (ReceiveRimData.Length != 0) && (ReceiveRimData[0] != null))
            {
                try
                {
                    this.grdLoopBroadcasting.Update();
                    // Clearing the active row keeps the grid from pointing at a row while a new
                    // one is added and the rows are re-sorted.
                    this.grdLoopBroadcasting.ActiveRow = null;
                    SysConstant.RimRevicePacket packet;
                    // HMS replies have their own MAC decoder. Every other search kind goes through
                    // the RIM decoder and yields the same packet type.
                    if (jobGubun == SysConstant.SocketGubun.HMS_SEARCH)
                    {
                        packet = DecodingReceivePacket.MACBroadCastingRecvDecoder(ReceiveRimData);
                    }
                    else
                    {
                        packet = DecodingReceivePacket.RIMBroadCastingRecvDecoder(ReceiveRimData);
                    }

                    // The enum name is used as text. For kinds whose name starts with "RIM", the
                    // two ports are swapped so PORT and RIMPORT below receive each other's value.
                    // A name shorter than three characters throws and is swallowed.
                    if (jobGubun.ToString().Substring(0, 3) == "RIM")
                    {
                        int port = packet.rim_port;
                        packet.rim_port = packet.controller_port;
                        packet.controller_port = port;
                    }

                    if (this.grdLoopBroadcasting.Rows != null)
                    {
                        // The duplicate check is an exact, case-sensitive string match on the
                        // MACADDRESS column. A second reply from the same device adds nothing.
                        for (int i = 0; i < this.grdLoopBroadcasting.Rows.Count; i++)
                        {
                            if (this.grdLoopBroadcasting.Rows[i].Cells["MACADDRESS"].Value.ToString() == packet.rim_mac)
                            {
                                return;
                            }
                        }
                    }
                    // The cast relies on DataSource being the DataTable set by
                    // InitLoopBroadCastingDataTable. Any other source throws and is swallowed.
                    DataTable dataSource = (DataTable)this.grdLoopBroadcasting.DataSource;
                    DataRow row = dataSource.NewRow();
                    // Only for CMT2 are the site ID, the IMDC MAC copy and the ACTIVE flag looked
                    // up through _setupWizardDAL by the reply's MAC.
                    if (this._wizardData.CommType == "CMT2")
                    {
                        row["SITEID"] = this._setupWizardDAL.getSiteID(packet.rim_mac);
                        row["IMDCMACADDRESS"] = packet.rim_mac;
                        row["ACTIVE"] = this._setupWizardDAL.isExitMacAddress(packet.rim_mac);
                    }
                    row["MACADDRESS"] = packet.rim_mac;
                    row["RIMID"] = packet.rim_id;
                    row["IPADDRESS"] = packet.rim_ip;
                    row["SUBNETMASK"] = packet.rim_subnet;
                    row["GATEWAY"] = packet.rim_gateway;
                    row["DNS"] = packet.rim_dns;
                    row["PORT"] = packet.rim_port;
                    row["TYPE"] = packet.rim_type;
                    row["IMDCIP"] = packet.controller_ip;
                    row["RIMPORT"] = packet.controller_port;
                    row["SERVERIP"] = packet.server_ip;
                    row["SERVERPORT"] = packet.server_port;
                    // Optional serial fields default to 0 or an empty string when the decoder left
                    // them null, so the row never stores null for them.
                    row["COMSPEED"] = (packet.com_speed == null) ? 0 : Func.ConvInt(packet.com_speed);
                    row["COMDATABITS"] = (packet.com_databits == null) ? string.Empty : packet.com_databits;
                    row["COMPARITY"] = (packet.com_parity == null) ? string.Empty : packet.com_parity;
                    row["COMSTOPBITS"] = (packet.com_stopbits == null) ? string.Empty : packet.com_stopbits;
                    row["COMFLOW"] = (packet.com_flow == null) ? string.Empty : packet.com_flow;
                    row["KINDLOOP"] = (packet.kind_loop == null) ? string.Empty : packet.kind_loop;
                    row["P2PPORT"] = (Func.ConvInt(packet.p2p_port) == 0) ? 0 : Func.ConvInt(packet.p2p_port);
                    row["SOURCEIP"] = (packet.source_ip == null) ? string.Empty : packet.source_ip;
                    row["SOURCEPORT"] = (Func.ConvInt(packet.source_port) == 0) ? 0 : Func.ConvInt(packet.source_port);
                    dataSource.Rows.Add(row);
                    // The new row is taken as the last grid row because it is read right after
                    // Rows.Add and before the sort indicator is applied.
                    this.grdLoopBroadcasting.Rows[this.grdLoopBroadcasting.Rows.Count - 1].Cells["MACADDRESS"].Appearance.Image = SysResource.GetBitmapByName("conn_trycon.png");
                    // The decoded packet is kept in the row's Tag, so later code can read every
                    // field of the reply, not just the columns shown.
                    this.grdLoopBroadcasting.Rows[this.grdLoopBroadcasting.Rows.Count - 1].Tag = packet;
                    this.grdLoopBroadcasting.DisplayLayout.Bands[0].Columns["MACADDRESS"].SortIndicator = SortIndicator.Ascending;
                    // Row numbers are rewritten after sorting by MAC, so ROWNUM follows display
                    // order. With three rows, the values are 1, 2 and 3 from top to bottom.
                    for (int j = 0; j < this.grdLoopBroadcasting.Rows.Count; j++)
                    {
                        this.grdLoopBroadcasting.Rows[j].Cells["ROWNUM"].Value = j + 1;
                    }

                    this.grdLoopBroadcasting.EndUpdate();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Copies the first row whose SELECT cell is true into _wizardSerialLoopData and attaches
        /// it to _wizardData. If no row is selected, the wizard data is left as it was.
        /// </summary>
        private void setSerialLoop()
        {
            for (int i = 0; i < this.gridSerialLoop.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.gridSerialLoop.Rows[i].Cells["SELECT"].Value))
                {
                    this._wizardSerialLoopData.LoopID = Func.ConvInt(this.gridSerialLoop.Rows[i].Cells["LOOPID"].Value);
                    this._wizardSerialLoopData.LoopName = Func.ConvStr(this.gridSerialLoop.Rows[i].Cells["LOOPNAME"].Value);
                    this._wizardSerialLoopData.ComPort = Func.ConvStr(this.gridSerialLoop.Rows[i].Cells["COMPORT"].Value);
                    this._wizardSerialLoopData.ComSpeed = Func.ConvInt(this.gridSerialLoop.Rows[i].Cells["COMSPEED"].Value);
                    this._wizardSerialLoopData.ComParity = Func.ConvStr(this.gridSerialLoop.Rows[i].Cells["COMPARITY"].Value);
                    this._wizardSerialLoopData.ComDatabits = Func.ConvStr(this.gridSerialLoop.Rows[i].Cells["COMDATABITS"].Value);
                    this._wizardSerialLoopData.ComStopbits = Func.ConvStr(this.gridSerialLoop.Rows[i].Cells["COMSTOPBITS"].Value);
                    this._wizardData.wizardSerialLoopData = this._wizardSerialLoopData;
                    // The break makes the first selected row win when several are checked.
                    break;
                }
            }
        }

        private void InitializeSerialIMDCID()
        {
            // The bound 0xff gives 256 entries, "0" through "255", in decimal text in both the
            // start and end combos.
            for (int i = 0; i <= 0xff; i++)
            {
                this.cmbStartDeviceID.Items.Add(string.Format("{0}", i));
                this.cmbEndDeviceID.Items.Add(string.Format("{0}", i));
            }
        }

        private DataTable InitializeSerialDataTable()
        {
            // The column order must match the header-key array and the hidden indices in
            // InitSerialGrid.
            return new DataTable { Columns = { { "DEVICEID", typeof(int) }, { "DEVICEIDX", typeof(int) }, { "MODELNAME", typeof(string) }, { "MODELVERSION", typeof(string) }, { "DEVICETYPE", typeof(string) }, { "COMMSTATUS", typeof(string) } } };
        }

        private void InitSerialGrid()
        {
            UltraGrid grd = this.gridSerialDetectIMDC;
            try
            {
                grd.AllowDrop = true;
                // DataSource is set first, because band 0 and its columns exist only after
                // binding. The Tag and the column calls below depend on them.
                grd.DataSource = this.InitializeSerialDataTable();
                // Header keys map to columns by position. Columns 1, 4 and 5 (DEVICEIDX, DEVICETYPE,
                // COMMSTATUS, whose list SetSerialIMDCGridComboList binds) carry the hidden key and are hidden below.
                grd.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_DeviceAddress", "Cmn_HiddenObject", "Cmn_ProductName", "Cmn_ProductVersion", "Cmn_HiddenObject", "Cmn_HiddenObject" };
                GridControl.HideColumns(grd, 0, new int[] { 1, 4, 5 });
                GridControl.SetLayout(grd, GridControl.GridStyle.Bottom_SelectedRow);
                grd.DisplayLayout.UseFixedHeaders = true;
                // Fixing the first header keeps the device address column in view when the grid
                // scrolls sideways.
                grd.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;
            }
            catch
            {
            }
        }

        private void SetSerialIMDCGridComboList(UltraGrid grid)
        {
            ValueListsCollection vlsClst = grid.DisplayLayout.ValueLists;
            // Clear removes every value list on this grid, not only the status list. A list set
            // earlier on the same grid, such as lstDoorType, is dropped.
            vlsClst.Clear();
            ValueList lstCommStatus = vlsClst.Add("lstCommStatus");

            DataTable dt = new DeviceProtocol().GetOptionList("DeviceOption", "CommStatus");
            // Column 0 of each option row is the stored value and column 1 is the display text. If
            // the option table is empty, COMMSTATUS is never bound to the list.
            for (int i = 0; i <= (dt.Rows.Count - 1); i++)
            {
                lstCommStatus.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["COMMSTATUS"].ValueList = vlsClst["lstCommStatus"];
            }
        }

        /// <summary>
        /// Binds a fixed list with the values 2, 3 and 4, each shown as itself, to the DOORTYPE
        /// column.
        /// </summary>
        private void SetDoorTypeComboList(UltraGrid grid)
        {
            ValueListsCollection vlsClst = grid.DisplayLayout.ValueLists;
            vlsClst.Clear();
            ValueList lstDoorType = vlsClst.Add("lstDoorType");

            DataTable dt = new DataTable();
            dt.Columns.Add("VALUE");
            dt.Columns.Add("TEXT");
            dt.Rows.Add(new object[] { "2", "2" });
            dt.Rows.Add(new object[] { "3", "3" });
            dt.Rows.Add(new object[] { "4", "4" });

            for (int i = 0; i <= (dt.Rows.Count - 1); i++)
            {
                lstDoorType.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
                // A grid with two bands carries DOORTYPE on its child band 1. Otherwise band 0 is
                // used.
                if (grid.DisplayLayout.Bands.Count == 2)
                {
                    grid.DisplayLayout.Bands[1].Columns["DOORTYPE"].ValueList = vlsClst["lstDoorType"];
                }
                else
                {
                    grid.DisplayLayout.Bands[0].Columns["DOORTYPE"].ValueList = vlsClst["lstDoorType"];
                }
            }
        }

        private DataTable InitializeSerialIMDCDataTable()
        {
            // The column order must match the eight header keys and the column indices used in
            // InitSerialIMDCGrid.
            return new DataTable { Columns = { { "DEVICEIDX", typeof(int) }, { "DEVICEID", typeof(int) }, { "DEVICENAME", typeof(string) }, { "DOORTYPE", typeof(string) }, { "MODELNAME", typeof(string) }, { "MODELVERSION", typeof(string) }, { "DEVICETYPE", typeof(string) }, { "DB", typeof(string) } } };
        }

        private void InitSerialIMDCGrid()
        {
            UltraGrid grd = this.gridSerialIMDC;
            try
            {
                grd.AllowDrop = true;
                grd.DataSource = this.InitializeSerialIMDCDataTable();
                grd.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_DeviceAddress", "Cmn_DeviceName", "Cmn_DoorType", "Cmn_ProductName", "Cmn_ProductVersion", "Cmn_HiddenObject", "Cmn_HiddenObject" };
                // Columns 0, 6 and 7 are DEVICEIDX, DEVICETYPE and DB. They match the
                // Cmn_HiddenObject keys above.
                GridControl.HideColumns(grd, 0, new int[] { 0, 6, 7 });
                GridControl.SetLayout(grd, GridControl.GridStyle.Bottom_SelectedRow);
                GridControl.InitCols(grd, 0, 2, 200, HAlign.Left, HAlign.Center);
                // Only DEVICENAME (column 2) and DOORTYPE (column 3) can be edited. Their headers
                // are shown bold in the essential-item color below.
                GridControl.SetColumnEditable(true, grd, 0, new int[] { 2, 3 });
                grd.DisplayLayout.Bands[0].Columns["DEVICENAME"].MaxLength = 50;
                // DropDownList limits DOORTYPE to values in its bound list. That list comes from
                // SetDoorTypeComboList, which is called separately.
                grd.DisplayLayout.Bands[0].Columns[3].Style = ColumnStyle.DropDownList;
                GridControl.SetHeaderFontBoldColor(grd, 0, true, SysConstant.Colors.GridEssentialItemColor, new string[] { "DEVICENAME" });
                GridControl.SetHeaderFontBoldColor(grd, 0, true, SysConstant.Colors.GridEssentialItemColor, new string[] { "DOORTYPE" });
                grd.DisplayLayout.UseFixedHeaders = true;
                grd.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;
                // Fixing headers 0 and 1 keeps the device address column in view. Column 0 is
                // hidden.
                grd.DisplayLayout.Bands[0].Columns[1].Header.Fixed = true;
            }
            catch
            {
            }
        }
    }
}
