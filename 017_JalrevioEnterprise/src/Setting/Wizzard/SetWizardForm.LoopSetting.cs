/*
 * Sets up the TCP/IP loop grid and, when the setting button is clicked, sends each checked row's
 * network configuration to its device as a binary packet. InitializeLoopGrid binds the grid,
 * chooses which columns show and which can be edited, and gives the four port columns one shared
 * numeric mask editor. btnLoopSetting_Click counts the checked rows, runs the IMDC validation and
 * a confirmation prompt, then walks the rows in order and picks a packet builder from the KINDLOOP
 * cell. Each builder reads its row's cells by column name, so the grid must be initialized first.
 * After each send, the click handler calls the matching receive method on the shared socket
 * manager before moving on to the next row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Sockets;
using Jalrevio.Localization;
/*******************************************************************
*	  중앙/센터 용도별 마법사 셋팅폼(네트워크 설정 부분) 구현 파일  (BaseForm 상속)
*	  Class Name : SetWizardForm_Netwrok
*******************************************************************/
namespace Jalrevio.Enterprise.Setting.Wizzard
{
    /// <summary>
    /// SetWizardForm에 대한 요약 설명입니다.
    /// </summary>
    public partial class SetWizardForm : BaseForm
    {
        #region 루프 그리드 초기화
        /// <summary>
        /// Configures gridTcpIpLoop once: it binds a fresh table, then sets captions, visibility,
        /// editability, tooltips, length limits and port masks by column index or name. The whole
        /// body sits in one empty catch, so a failure at any step, such as a column name missing
        /// from the bound table, silently leaves every later step undone.
        /// </summary>
        private void InitializeLoopGrid()
        {
            try
            {
                gridTcpIpLoop.AllowDrop = true;
                // Every name looked up below (SETTINGCHECK, MACADDRESS, PORT and the rest) must
                // exist in the table returned here, because all later lookups are by name.
                gridTcpIpLoop.DataSource = InitLoopBroadDataTable();
                // The array holds one key for each index from 0 to 28, and each index keyed
                // Cmn_HiddenObject (4, 5, 6, 23, 24, 26, 27, 28) is also in the HideColumns list
                // below.
                gridTcpIpLoop.DisplayLayout.Bands[0].Tag = new string[29] { "Cmn_Setting", "Cmn_MacAddress", "Cmn_Use", "Cmn_IMDCID", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_SiteName", "Cmn_LoopName", "Cmn_DeviceName", "Cmn_IP", "Cmn_SubnetMask", "Cmn_Gateway", "Cmn_DNS", "Cmn_Port", "Cmn_ServerIP", "Cmn_ServerPort", "Cmn_RIMPort", "Cmn_P2PPort", "Cmn_Com1BaudRate", "Cmn_Databits", "Cmn_Parity", "Cmn_Stopbits", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_DeviceType", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
                GridControl.SetLayout(gridTcpIpLoop, GridControl.GridStyle.CHECK_EDIT_SINGLESELECT);
                // Of indices 0 to 28, this leaves only 1, 7, 8, 10, 11, 12, 14 and 19 visible,
                // which the Tag keys name as MAC address, site name, loop name, IP, subnet mask,
                // gateway, port and baud rate.
                GridControl.HideColumns(gridTcpIpLoop, 0, 2, 3, 4, 5, 6, 9, 13, 15, 16, 17, 18, 20, 21, 22, 23, 24, 25, 26, 27, 28);
                // SOURCEPORT is hidden by name, but MACSetting still reads it when it builds its
                // packet, so its value comes only from the bound data.
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["SOURCEPORT"].Hidden = true;

                Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(gridTcpIpLoop, 0, 1, 140, HAlign.Left, HAlign.Center);
                GridControl.SetColumnEditable(true, gridTcpIpLoop, 0, 0, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 25);
                GridControl.SetHeaderFontBoldColor(gridTcpIpLoop, 0, true, Jalrevio.Enterprise.SysConstant.Colors.GridEssentialItemColor, "LOOPNAME", "DEVICENAME", "IPADDRESS", "SUBNETMASK", "GATEWAY", "PORT", "COMSPEED", "KINDDEVICE");

                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["SETTINGCHECK"].Header.ToolTipText = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedTooltip("Wiz_IMDCGrid_SettingCheck");
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["MACADDRESS"].Header.ToolTipText = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedTooltip("Wiz_IMDCGrid_MACAddress");
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["LOOPNAME"].Header.ToolTipText = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedTooltip("Wiz_IMDCGrid_LoopName");
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["DEVICENAME"].Header.ToolTipText = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedTooltip("Wiz_IMDCGrid_DeviceName");
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["IPADDRESS"].Header.ToolTipText = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedTooltip("Wiz_IMDCGrid_LoopIP");
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["SUBNETMASK"].Header.ToolTipText = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedTooltip("Wiz_IMDCGrid_Subnetmask");
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["GATEWAY"].Header.ToolTipText = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedTooltip("Wiz_IMDCGrid_Gateway");
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["PORT"].Header.ToolTipText = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedTooltip("Wiz_IMDCGrid_Port");
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["COMSPEED"].Header.ToolTipText = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedTooltip("Wiz_IMDCGrid_ComSpeed");
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["KINDDEVICE"].Header.ToolTipText = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedTooltip("Wiz_IMDCGrid_Device");


                // LOOPNAME is capped at 50 characters, and PORT is capped at 6, which matches the
                // six digit positions of the mask set below.
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["LOOPNAME"].MaxLength = 50;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["PORT"].MaxLength = 6;


                // The single masked editor built here is assigned to PORT, SERVERPORT, RIMPORT and
                // P2PPORT, so any change to its mask or settings affects all four columns at once.
                EmbeddableEditorBase mask = null;
                DefaultEditorOwnerSettings ownerSettings = null;
                ownerSettings = new DefaultEditorOwnerSettings();
                ownerSettings.DataType = typeof(string);
                mask = new EditorWithMask(new DefaultEditorOwner(ownerSettings));
                // The mask gives six digit positions and no literal characters, so a value up to
                // 999999 can be typed, which is more than the two bytes each builder writes for a
                // port.
                ownerSettings.MaskInput = "999999";

                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["PORT"].Editor = mask;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["PORT"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["PORT"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                // With a space as the prompt character, unfilled positions of a port show as
                // blanks rather than as a prompt symbol.
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["PORT"].PromptChar = ' ';

                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["SERVERPORT"].Editor = mask;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["SERVERPORT"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["SERVERPORT"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["SERVERPORT"].PromptChar = ' ';

                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["RIMPORT"].Editor = mask;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["RIMPORT"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["RIMPORT"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["RIMPORT"].PromptChar = ' ';

                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["P2PPORT"].Editor = mask;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["P2PPORT"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["P2PPORT"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns["P2PPORT"].PromptChar = ' ';

                // Pins column 0 so that it stays in view while the grid scrolls sideways.
                gridTcpIpLoop.DisplayLayout.UseFixedHeaders = true;
                gridTcpIpLoop.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;
            }
            catch { }
        }
        #endregion



        // 루프 DB 셋팅 버튼 이벤트
        private void btnLoopSetting_Click(object sender, EventArgs e) {
            // The counters are reset on every click. Within this handler, only _SettingCount and
            // _SettingFailed change after the reset. settingMessageList is cleared only if it
            // already exists, and it is replaced with a new list before sending starts.
            _SettingCount = 0;
            _SettingSucceed = 0;
            _SettingFailed = 0;
            if (settingMessageList != null) settingMessageList.Clear();

            // This first pass only counts checked rows, so an empty selection is rejected before
            // validation or the prompt. The (bool) cast needs every SETTINGCHECK value to be a
            // boxed bool, and this pass is outside any try block.
            for (int i = 0; i < gridTcpIpLoop.Rows.Count; i++) {
                if (((bool)gridTcpIpLoop.Rows[i].Cells["SETTINGCHECK"].Value) == true) {
                    _SettingCount++;
                }
            }//end for

            if (gridTcpIpLoop.Rows.Count == 0 || _SettingCount == 0) {
                // "데이터가 없습니다."
                StarMessageBox.Show(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_NoData_Setting"));
                return;
            }
            // ValidationNetworkIMDC runs only once at least one row is checked, and a false result
            // ends the click with nothing sent.
            if (ValidationNetworkIMDC() == false) {
                return;
            }

            StarMessage settingMessage = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Qst_LoopSetting");
            DialogResult dlgRs = StarMessageBox.Show(settingMessage);
            // Only an explicit No cancels; any other dialog result goes on to sending.
            if (dlgRs == DialogResult.No) {
                return;
            }


            // settingActionResult is cleared and the message list is replaced just before the
            // sending loop starts.
            settingActionResult = null;
            settingMessageList = new List<LocalizableStarMessage>();
            try {
                // Rows are sent one at a time, and each send is followed by a wait for its reply.
                // Each row has its own try block, so an exception stops only that row and its
                // message is shown.
                for (int i = 0; i < gridTcpIpLoop.Rows.Count; i++) {
                    try {
                    if (((bool)gridTcpIpLoop.Rows[i].Cells["SETTINGCHECK"].Value) == true) {
                        // A checked row with an empty MAC is skipped and not counted as failed. A
                        // null MACADDRESS value makes ToString throw, and the row's catch counts
                        // that as a failure.
                        if ((gridTcpIpLoop.Rows[i].Cells["MACADDRESS"].Value).ToString() == string.Empty) {
                            continue;
                        }
                        // "RIM", "C10" and "IIM" are matched exactly, and every other KINDLOOP
                        // value, including an empty one, goes to the ILAN branch.
                        if (Func.ConvStr(gridTcpIpLoop.Rows[i].Cells["KINDLOOP"].Value) == "RIM") {
                            // The job form and job type are static SysVariable fields written
                            // before each send, so each row overwrites what the previous row set.
                            // The IIM and ILAN branches write their own separate pairs of fields.
                            SysVariable.g_jobForm = SysConstant.SendForm.Loop;
                            SysVariable.g_jobGubun = SysConstant.SocketGubun.Command;
                            RimSetting(i);
                            // The expected reply is Order_Reply with ack on SysVariable.RIMPORT.
                            // RimSetting swallows its own exceptions, so this receive call runs
                            // even when no packet went out.
                            SysVariable.g_SocketManager.ReceivePacket(SysConstant.Commands.Order_Reply, SysConstant.States.ack, SysVariable.RIMPORT.ToString());
                        }
                        else if (Func.ConvStr(gridTcpIpLoop.Rows[i].Cells["KINDLOOP"].Value) == "C10") {
                            SysVariable.g_jobForm = SysConstant.SendForm.Device;
                            SysVariable.g_jobGubun = SysConstant.SocketGubun.MacSetting;
                            MACSetting(i);
                            // For C10, the reply is expected as MacSetting_Reply on the fixed port
                            // 6006, not on a SysVariable port.
                            SysVariable.g_SocketManager.ReceivePacket(SysConstant.Commands.MacSetting_Reply, SysConstant.States.ack, 6006.ToString());
                        }
                        else if (Func.ConvStr(gridTcpIpLoop.Rows[i].Cells["KINDLOOP"].Value) == "IIM") {
                            SysVariable.g_jobFormIIM = SysConstant.SendForm.Loop;
                            SysVariable.g_jobGubunIIM = SysConstant.SocketGubun.IIM;
                            // IIMSetting rethrows, so a bad MAC, address or port in this row skips
                            // the receive call and lands in the catch below.
                            IIMSetting(i);
                            SysVariable.g_SocketManager.ReceivePacketIIM(SysConstant.Commands.Order_Reply, SysConstant.States.ack, SysVariable.IIMPORT.ToString());
                        }
                        else {// ILAN
                            SysVariable.g_jobFormILAN = SysConstant.SendForm.Loop;
                            SysVariable.g_jobGubunILAN = SysConstant.SocketGubun.ILAN;
                            ILANSetting(i);
                            SysVariable.g_SocketManager.ReceivePacketILAN(SysConstant.Commands.Order_Reply, SysConstant.States.ack, SysVariable.ILANPORT.ToString());
                        }

                    }
                    }
                    catch (Exception ex) {
                        // A failure adds one to _SettingFailed and shows the exception text in a
                        // plain MessageBox, and then the loop goes on to the next row.
                        _SettingFailed++;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Builds the RIM record from the row: an 18-byte MAC text, then 16-byte IP, mask, gateway
        /// and DNS texts, a 2-byte RIM port, a 1-byte device id, a 1-byte type, a 16-byte server
        /// IP, a 2-byte port, the server IP again and a 2-byte server port. That is 122 bytes when
        /// each text fits its field. Any exception is swallowed, so nothing is sent and the caller
        /// is not told.
        /// </summary>
        private void RimSetting(int iRow) {
            try {
            ASCIIEncoding Uni = new ASCIIEncoding();
            System.IO.MemoryStream setStream = new System.IO.MemoryStream();

            byte[] byteArray = new byte[18];
            byteArray = Uni.GetBytes(Func.ConvStr(gridTcpIpLoop.Rows[iRow].Cells["MACADDRESS"].Value));
            setStream.Write(byteArray, 0, byteArray.Length);
            // Pads the MAC with zeros to 18 bytes: for example "00:1A:2B:3C:4D:5E" is 17 ASCII
            // bytes, so one zero follows. A text longer than 18 bytes gets no padding and pushes
            // every later field along.
            for (int i = 0; i < (18 - (byteArray.Length)); i++) {
                setStream.WriteByte(0x00);
            }

            byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["IPADDRESS"].Value));
            setStream.Write(byteArray, 0, byteArray.Length);
            for (int i = 0; i < (16 - (byteArray.Length)); i++) {
                setStream.WriteByte(0x00);
            }

            byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["SUBNETMASK"].Value));
            setStream.Write(byteArray, 0, byteArray.Length);
            for (int i = 0; i < (16 - (byteArray.Length)); i++) {
                setStream.WriteByte(0x00);
            }

            byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["GATEWAY"].Value));
            setStream.Write(byteArray, 0, byteArray.Length);
            for (int i = 0; i < (16 - (byteArray.Length)); i++) {
                setStream.WriteByte(0x00);
            }

            byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["DNS"].Value));
            setStream.Write(byteArray, 0, byteArray.Length);
            for (int i = 0; i < (16 - (byteArray.Length)); i++) {
                setStream.WriteByte(0x00);
            }

            // BitConverter.GetBytes(int) returns four bytes in the machine's byte order, and only
            // the first two are written. On a little-endian machine, port 6000 (0x1770) goes out
            // as 0x70, 0x17, and a value above 65535 loses its upper bits.
            setStream.Write(BitConverter.GetBytes(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["RIMPORT"].Value)), 0, 2);
            // Convert.ToByte throws for an id below 0 or above 255. That exception lands in the
            // swallowing catch, so the packet is not sent.
            setStream.WriteByte(Convert.ToByte(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["DEVICEID"].Value)));

            // A TYPE of 0 is sent as 129; any other value is written as it is and must fit in a
            // byte.
            if (Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["TYPE"].Value) == 0) {
                setStream.WriteByte(Convert.ToByte(129));
            }
            else {
                setStream.WriteByte(Convert.ToByte(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["TYPE"].Value)));
            }


            byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["SERVERIP"].Value));
            setStream.Write(byteArray, 0, byteArray.Length);
            for (int i = 0; i < (16 - (byteArray.Length)); i++) {
                setStream.WriteByte(0x00);
            }

            // In this layout PORT sits between the two server IP copies, whereas MACSetting writes
            // it right after DNS.
            setStream.Write(BitConverter.GetBytes(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["PORT"].Value)), 0, 2);

            byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["SERVERIP"].Value));
            setStream.Write(byteArray, 0, byteArray.Length);
            for (int i = 0; i < (16 - (byteArray.Length)); i++) {
                setStream.WriteByte(0x00);
            }

            setStream.Write(BitConverter.GetBytes(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["SERVERPORT"].Value)), 0, 2);

            SysVariable.g_SocketManager.SendPacket_RIMRegister(setStream, SysConstant.SocketGubun.Command);
            }
            catch {
            }
        }

        /// <summary>
        /// Builds the C10 record. It has the same 82-byte MAC, IP, mask, gateway and DNS head as
        /// RimSetting, followed by a 2-byte port, a 1-byte device id, a 16-byte server IP, 2-byte
        /// server, RIM and P2P ports, a 16-byte source IP and a 2-byte source port. That is 125
        /// bytes when each text fits. Exceptions are swallowed here as well.
        /// </summary>
        private void MACSetting(int iRow)
        {
            try
            {
                ASCIIEncoding Uni = new ASCIIEncoding();
                System.IO.MemoryStream setStream = new System.IO.MemoryStream();

                byte[] byteArray = new byte[18];
                byteArray = Uni.GetBytes(Func.ConvStr(gridTcpIpLoop.Rows[iRow].Cells["MACADDRESS"].Value));
                setStream.Write(byteArray, 0, byteArray.Length);
                for (int i = 0; i < (18 - (byteArray.Length)); i++)
                {
                    setStream.WriteByte(0x00);
                }

                byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["IPADDRESS"].Value));
                setStream.Write(byteArray, 0, byteArray.Length);
                for (int i = 0; i < (16 - (byteArray.Length)); i++)
                {
                    setStream.WriteByte(0x00);
                }

                byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["SUBNETMASK"].Value));
                setStream.Write(byteArray, 0, byteArray.Length);
                for (int i = 0; i < (16 - (byteArray.Length)); i++)
                {
                    setStream.WriteByte(0x00);
                }

                byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["GATEWAY"].Value));
                setStream.Write(byteArray, 0, byteArray.Length);
                for (int i = 0; i < (16 - (byteArray.Length)); i++)
                {
                    setStream.WriteByte(0x00);
                }

                byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["DNS"].Value));
                setStream.Write(byteArray, 0, byteArray.Length);
                for (int i = 0; i < (16 - (byteArray.Length)); i++)
                {
                    setStream.WriteByte(0x00);
                }
                // The port takes the low two bytes in host order: on a little-endian machine 6006
                // (0x1776) is written as 0x76, 0x17.
                setStream.Write(BitConverter.GetBytes(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["PORT"].Value)), 0, 2);


                //ID 십진수로 계산
                setStream.WriteByte(Convert.ToByte(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["DEVICEID"].Value)));

                byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["SERVERIP"].Value));
                setStream.Write(byteArray, 0, byteArray.Length);
                for (int i = 0; i < (16 - (byteArray.Length)); i++)
                {
                    setStream.WriteByte(0x00);
                }

                setStream.Write(BitConverter.GetBytes(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["SERVERPORT"].Value)), 0, 2);
                // The three ports follow the server IP in the order server, RIM, P2P, and each
                // takes two bytes.
                setStream.Write(BitConverter.GetBytes(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["RIMPORT"].Value)), 0, 2);
                setStream.Write(BitConverter.GetBytes(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["P2PPORT"].Value)), 0, 2);

                // The source IP and source port close the record after the three ports.
                byteArray = Uni.GetBytes(Func.ConvNonBlankIP(gridTcpIpLoop.Rows[iRow].Cells["SOURCEIP"].Value));
                setStream.Write(byteArray, 0, byteArray.Length);
                for (int i = 0; i < (16 - (byteArray.Length)); i++)
                {
                    setStream.WriteByte(0x00);
                }

                setStream.Write(BitConverter.GetBytes(Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["SOURCEPORT"].Value)), 0, 2);

                SysVariable.g_SocketManager.SendPacket_MacRegister(setStream, SysConstant.SocketGubun.MacSetting);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the 49-byte IIM packet in a fixed array, with iseq as the write cursor. It holds
        /// 4 start bytes, 6 MAC bytes, one constant, 12 address bytes, 2 port bytes, 4 reserved
        /// bytes, 2 zeros, 5 serial settings and 13 trailing constants. Unlike the other two
        /// builders, it rethrows any error.
        /// </summary>
        private void IIMSetting(int iRow)
        {
            try
            {
                byte[] byteArray = new byte[49];
                ASCIIEncoding asciiEncoding = new ASCIIEncoding();

                //START
                byteArray[0] = System.Text.Encoding.ASCII.GetBytes("S")[0];
                byteArray[1] = System.Text.Encoding.ASCII.GetBytes("E")[0];
                byteArray[2] = System.Text.Encoding.ASCII.GetBytes("T")[0];
                byteArray[3] = System.Text.Encoding.ASCII.GetBytes("T")[0];
                //MackAddress
                string[] strsplit;
                // iseq starts at 3 and is pre-incremented, so the first MAC byte lands at index 4,
                // right after the start marker.
                int iseq = 3;
                // The MAC must have exactly six colon-separated hex parts. More parts would
                // overrun the 49-byte array, and the exception is passed to the caller.
                strsplit = gridTcpIpLoop.Rows[iRow].Cells["MACADDRESS"].Value.ToString().Split(':');
                for (int i = 0; i < strsplit.Length; i++)
                {
                    byteArray[++iseq] = Byte.Parse(Func.HexToDec(strsplit[i]));
                }
                // Index 10 always holds 2 and sits between the MAC bytes and the IP bytes.
                byteArray[++iseq] = Byte.Parse("02");

                //IP Address
                strsplit = gridTcpIpLoop.Rows[iRow].Cells["IPADDRESS"].Value.ToString().Split('.');
                for (int i = 0; i < strsplit.Length; i++)
                {
                    byteArray[++iseq] = Byte.Parse(strsplit[i].Trim());
                }
                //Netwrok Mask
                strsplit = gridTcpIpLoop.Rows[iRow].Cells["SUBNETMASK"].Value.ToString().Split('.');
                for (int i = 0; i < strsplit.Length; i++)
                {
                    byteArray[++iseq] = Byte.Parse(strsplit[i].Trim());
                }
                //Gateway
                strsplit = gridTcpIpLoop.Rows[iRow].Cells["GATEWAY"].Value.ToString().Split('.');
                for (int i = 0; i < strsplit.Length; i++)
                {
                    byteArray[++iseq] = Byte.Parse(strsplit[i].Trim());
                }
                //PORT
                int iport = Func.ConvInt(gridTcpIpLoop.Rows[iRow].Cells["PORT"].Value);
                // The port goes out big-endian, high byte first: 6000 (0x1770) masks to 0x1700 and
                // divides down to 0x17 = 23, and the low byte is 0x70 = 112. A port above 65535
                // gives a high value over 255, which Byte.Parse rejects by throwing.
                int iTemp = iport & ~0xFF;
                iTemp = iTemp / 0x100;
                byteArray[++iseq] = Byte.Parse(iTemp.ToString());
                iTemp = iport & 0x00FF;
                byteArray[++iseq] = Byte.Parse(iTemp.ToString());
                //RESERVED
                for (int i = 0; i < 4; i++)
                {
                    byteArray[++iseq] = Byte.Parse("00");
                }
                //Com1 통신 설정
                byteArray[++iseq] = Byte.Parse("0");

                byteArray[++iseq] = Byte.Parse("0");

                // The com speed and parity texts go through DecodingReceivePacket's decode
                // helpers, and the strings they return are parsed as bytes. Data bits, stop bits
                // and flow are parsed straight from the cell text, so each must be a whole number
                // from 0 to 255.
                byteArray[++iseq] = Byte.Parse(DecodingReceivePacket.DecodeComSpeed(gridTcpIpLoop.Rows[iRow].Cells["COMSPEED"].Value.ToString()));
                byteArray[++iseq] = Byte.Parse(gridTcpIpLoop.Rows[iRow].Cells["COMDATABITS"].Value.ToString());
                byteArray[++iseq] = Byte.Parse(DecodingReceivePacket.DecodeParity(gridTcpIpLoop.Rows[iRow].Cells["COMPARITY"].Value.ToString()));
                byteArray[++iseq] = Byte.Parse(gridTcpIpLoop.Rows[iRow].Cells["COMSTOPBITS"].Value.ToString());
                byteArray[++iseq] = Byte.Parse(gridTcpIpLoop.Rows[iRow].Cells["COMFLOW"].Value.ToString());
                //ALARM 정보                
                byteArray[++iseq] = Byte.Parse("0");
                // The last thirteen bytes, indices 36 to 48, are constants; only indices 43, 44
                // and 45 are non-zero, holding 1, 4 and 6.
                byteArray[++iseq] = Byte.Parse("0");
                byteArray[++iseq] = Byte.Parse("0");
                byteArray[++iseq] = Byte.Parse("0");//IDC
                byteArray[++iseq] = Byte.Parse("0");//CAM No. Check
                byteArray[++iseq] = Byte.Parse("0");//TIME SEND
                byteArray[++iseq] = Byte.Parse("0");//EVENT OK
                byteArray[++iseq] = Byte.Parse("1");//RESERVED              
                byteArray[++iseq] = Byte.Parse("4");//PAN ANGLE
                byteArray[++iseq] = Byte.Parse("6");//TILT ANGLE                
                byteArray[++iseq] = Byte.Parse("0");//PAN NORTH
                byteArray[++iseq] = Byte.Parse("0");//VIDEO FORMAT                 
                byteArray[++iseq] = Byte.Parse("0");//D/N DATA

                // The array is sent whole. When the MAC has six parts and each address has four,
                // iseq ends at 48, and every one of the 49 bytes has been written.
                SysVariable.g_SocketManager.SendPacket_IIMRegister(byteArray, SysConstant.SocketGubun.IIM);

            }
            catch
            {
                // Rethrowing hands any parse or index error to the per-row catch in
                // btnLoopSetting_Click, so the row is counted in _SettingFailed and its message is
                // shown.
                throw;
            }
        }

    }//end class
}//end namespace
