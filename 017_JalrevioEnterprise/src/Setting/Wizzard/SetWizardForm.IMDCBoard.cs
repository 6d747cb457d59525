/*
 * Moves discovered IMDC loop devices between the setup wizard's broadcast list
 * (grdLoopBroadcasting) and its configured loop grid (gridTcpIpLoop). EntryIMDCBoard reads the
 * RimRevicePacket held in the active broadcast row's Tag. It then either overwrites a matching
 * configured row or appends a new DataRow to the grid's bound DataTable, marking the broadcast row
 * active and raising iLoopCnt. RemoveIMDCBoard reverses this for the selected configured rows: it
 * clears ACTIVE on broadcast rows with the same MAC and lowers iLoopCnt. Both methods reset the
 * four drag and mouse-down flags and update btnNext and btnLoopSetting, which keeps the counter
 * and buttons in step with the grid rows.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Functions;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Data;
using Jalrevio.Forms;
using static Jalrevio.Enterprise.SysConstant;


#endregion
namespace Jalrevio.Enterprise.Setting.Wizzard
{
    public partial class SetWizardForm : Jalrevio.Enterprise.BaseForms.BaseForm
    {
        /// <summary>
        /// 등록된 루프정보에 IMDC를 배치한다.
        /// </summary>
        private void EntryIMDCBoard()
        {
            // Nothing can be placed without an active broadcast row, because its Tag supplies the
            // packet read below.
            if (grdLoopBroadcasting.ActiveRow == null) // 리스트 없을시.
            {
                return;
            }

            //devicemanage에서 넘어왔을시, 지원언어 
            //사이트아이디랑 맞지않을시, 메세지창 띄워줌.
            if (Func.ConvInt(grdLoopBroadcasting.ActiveRow.Cells["SITEID"].Value) != 0)//지원언어로 로딩된 루프는 체크x
            {
                // A SITEID of 0 skips this check. Any other value must equal the wizard's SiteID;
                // otherwise a localized mismatch message is shown and nothing is placed.
                if (Func.ConvInt(grdLoopBroadcasting.ActiveRow.Cells["SITEID"].Value) != this._wizardData.SiteID) // sitid가 같은경우에만 추가할수잇도록 수정 2012-07-05
                {
                    StarMessage Msg = SysVariable.Localizer.GetLocalizedMessage("Cmn_NoMatch_Site");
                    StarMessageBox.Show(Msg);
                    return;
                }
            }

            string serverip = "";

            // Any exception in the matching or adding steps, such as calling ToString on a null
            // cell value, ends up in the plain MessageBox below. Cells already written before the
            // failure keep their new values.
            try
            {
                serverip = _setupWizardDAL.getCommServerIP(m_siteID);

                // The drag state of both grids is reset before rows change; RemoveIMDCBoard does
                // the same.
                _isDraggingEntryNetwork = false;
                _isMouseDownEntryNetwork = false;
                _isDraggingNetworkBroadCastingList = false;
                _isMouseDownNetworkBroadCastingList = false;

                gridTcpIpLoop.Selected.Rows.Clear();

                bool bMatch = false;
                RimRevicePacket rimPacket = new RimRevicePacket();
                // The cast throws if the Tag holds another type, which lands in the catch. A null
                // Tag fails later, at the first field read from rimPacket.
                rimPacket = (RimRevicePacket)grdLoopBroadcasting.ActiveRow.Tag;

                //루프로 등록된 정보 중에 mac주소가 없는 거라면 같은 루프번호일 경우 exception메시지 출력

                foreach (UltraGridRow r in gridTcpIpLoop.Rows)
                {
                    // Configured rows without a MAC are matched by IP address, and rows with a MAC
                    // are matched by MAC only. A device whose IP has changed is therefore still
                    // found by its MAC.
                    if (r.Cells["MACADDRESS"].Value.ToString() == string.Empty)
                    {
                        if (grdLoopBroadcasting.ActiveRow.Cells["IPADDRESS"].Value.ToString() == r.Cells["IPADDRESS"].Value.ToString())
                        {
                            bMatch = true;

                            //gateway와 subNetMask처리
                            r.Cells["GATEWAY"].Activation = Activation.NoEdit;
                            r.Cells["SUBNETMASK"].Activation = Activation.NoEdit;
                        }
                    }
                    else if (grdLoopBroadcasting.ActiveRow.Cells["MACADDRESS"].Value.ToString() == r.Cells["MACADDRESS"].Value.ToString())
                    {
                        bMatch = true;

                        //gateway와 subNetMask처리
                        r.Cells["GATEWAY"].Activation = Activation.NoEdit;
                        r.Cells["SUBNETMASK"].Activation = Activation.NoEdit;
                    }

                    // Only the first matching row is handled, because both the Yes and No paths
                    // break out of the loop. Declining leaves bMatch true, so no row is added and
                    // iLoopCnt is unchanged.
                    if (bMatch)
                    {
                        //이미 등록 된거라면 수정여부
                        StarMessage Msg = SysVariable.Localizer.GetLocalizedMessage("Qst_ResetDeviceUpdate");//맥주소나 port,ip가 동일함. 기존의 정보를 수정하시겠습니까?
                        DialogResult retVal = StarMessageBox.Show(Msg);
                        if (retVal == DialogResult.Yes)
                        {
                            // Editable cells depend on the loop kind: ILAN unlocks PORT and
                            // COMSPEED, and C10 unlocks only COMSPEED. Other kinds keep their
                            // current activation.
                            if (rimPacket.kind_loop == "ILAN")
                            {
                                r.Cells["PORT"].Activation = Activation.AllowEdit;
                                r.Cells["COMSPEED"].Activation = Activation.AllowEdit;
                            }
                            else if (rimPacket.kind_loop == "C10")
                            {
                                r.Cells["COMSPEED"].Activation = Activation.AllowEdit;
                            }

                            r.Cells["MACADDRESS"].Value = grdLoopBroadcasting.ActiveRow.Cells["MACADDRESS"].Value;
                            r.Cells["KINDLOOP"].Value = grdLoopBroadcasting.ActiveRow.Cells["KINDLOOP"].Value;


                            //자료처리.
                            r.Cells["SITENAME"].Value = m_siteName;                        // 사이트 명
                            // rim_id is padded to three digits, so 7 gives "IMDC 007"; values of
                            // 1000 or more are written in full.
                            r.Cells["DEVICENAME"].Value = "IMDC " + String.Format("{0:000}", rimPacket.rim_id);

                            // A new row copies ACTIVE from the broadcast row, but an updated row
                            // gets ACTIVE from whether the DAL already knows this MAC.
                            r.Cells["ACTIVE"].Value = _setupWizardDAL.isExitMacAddress(rimPacket.rim_mac);  // Active On/Off

                            r.Cells["IPADDRESS"].Value = rimPacket.rim_ip;          // Ip address
                            r.Cells["SUBNETMASK"].Value = rimPacket.rim_subnet;  //Subnet masks
                            r.Cells["GATEWAY"].Value = rimPacket.rim_gateway;     //Gateway
                            r.Cells["DNS"].Value = rimPacket.rim_dns;        //Dns
                            r.Cells["PORT"].Value = rimPacket.rim_port;            // Port NO

                            r.Cells["DEVICEID"].Value = rimPacket.rim_id; //루프 Id
                            r.Cells["SERVERIP"].Value = rimPacket.server_ip;  //중계서버 Ip
                            r.Cells["SERVERPORT"].Value = rimPacket.server_port;        //중계서버 Port
                            r.Cells["RIMPORT"].Value = rimPacket.controller_port;       // 내야 지문인식장치의 Port
                            r.Cells["P2PPORT"].Value = rimPacket.server_port;         //데이타 수신포트
                            // A null com_speed is stored as 0. Any other value, an empty string
                            // included, is passed to Func.ConvInt.
                            r.Cells["COMSPEED"].Value = rimPacket.com_speed == null ? 0 : Func.ConvInt(rimPacket.com_speed);
                            //com 포트 통신설정
                            r.Cells["KINDDEVICE"].Value = ""; //kind T: 출입문도 같이 있는 루프
                            r.Cells["TYPE"].Value = rimPacket.rim_type; //kindloopString
                            r.Cells["SOURCEIP"].Value = rimPacket.source_ip; //discover ip
                            r.Cells["SOURCEPORT"].Value = rimPacket.source_port; //source Port


                            // The row's Tag is replaced with the discovered packet, so later reads
                            // of the Tag see the new settings.
                            r.Tag = rimPacket;
                            gridTcpIpLoop.ActiveRow = r;
                            break;
                        }
                        break;
                    }
                }

                //100개를 초과할 경우
                if (!bMatch && iLoopCnt >= 100)
                {
                    // The cap of 100 applies only to adding rows; a matched row can be updated at
                    // any count. iLoopCnt is raised only by additions here and lowered by
                    // RemoveIMDCBoard.
                    StarMessage Msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_OverLoopCnt");
                    Msg.AddMessagePiece("@@Value", (100).ToString());
                    StarMessageBox.Show(Msg);
                    return;
                }

                if (!bMatch)
                {
                    //Data Table 끝에 추가
                    DataTable dt = (DataTable)gridTcpIpLoop.DataSource;

                    // The row is created from the grid's bound DataTable, so adding it to dt.Rows
                    // is what makes it appear in the grid.
                    DataRow newRow = dt.NewRow();


                    newRow["SETTINGCHECK"] = true;
                    newRow["MACADDRESS"] = rimPacket.rim_mac; //mac값받아와서 넣어주기.
                    // A MAC the DAL already knows reuses its stored loop id; an unknown MAC gets
                    // LOOPID 0.
                    if (_setupWizardDAL.isExitMacAddress(rimPacket.rim_mac))
                    {
                        newRow["LOOPID"] = _setupWizardDAL.getLoopID(rimPacket.rim_mac); // sitemaster에서 정보 가져옴. 해당 맥주소의 루프id값을 가져옴.
                    }
                    else
                    {
                        newRow["LOOPID"] = 0;
                    }

                    newRow["SITENAME"] = m_siteName;                        // 사이트 명
                    newRow["LOOPNAME"] = "Loop " + String.Format("{0:000}", rimPacket.rim_id);
                    newRow["DEVICENAME"] = "IMDC " + String.Format("{0:000}", rimPacket.rim_id);

                    newRow["ACTIVE"] = grdLoopBroadcasting.ActiveRow.Cells["ACTIVE"].Value;
                    newRow["IPADDRESS"] = rimPacket.rim_ip;          // Ip address
                    newRow["SUBNETMASK"] = rimPacket.rim_subnet;  //Subnet masks
                    newRow["GATEWAY"] = rimPacket.rim_gateway;     //Gateway
                    newRow["DNS"] = rimPacket.rim_dns;        //Dns
                    newRow["PORT"] = rimPacket.rim_port;            // Port NO
                    newRow["DEVICEID"] = rimPacket.rim_id; //루프 Id
                    newRow["SERVERIP"] = rimPacket.server_ip;  //중계서버 Ip
                    newRow["SERVERPORT"] = rimPacket.server_port;        //중계서버 Port
                    newRow["RIMPORT"] = rimPacket.controller_port;       // 내야 지문인식장치의 Port
                    newRow["P2PPORT"] = rimPacket.server_port;         //데이타 수신포트
                    // Here only an empty com_speed becomes 0, and any other value, null included,
                    // goes through Func.ConvInt. The update path above uses a null check instead.
                    newRow["COMSPEED"] = rimPacket.com_speed == "" ? 0 : Func.ConvInt(rimPacket.com_speed); //com 포트 통신설정
                    newRow["COMDATABITS"] = rimPacket.com_databits;
                    newRow["COMPARITY"] = rimPacket.com_parity;
                    newRow["COMSTOPBITS"] = rimPacket.com_stopbits;
                    newRow["COMFLOW"] = rimPacket.com_flow;
                    newRow["KINDLOOP"] = rimPacket.kind_loop;
                    newRow["KINDDEVICE"] = ""; //kind T: 출입문도 같이 있는 루프
                    newRow["TYPE"] = rimPacket.rim_type; //kindloopString
                    newRow["SOURCEIP"] = rimPacket.source_ip; //discover ip
                    newRow["SOURCEPORT"] = rimPacket.source_port; //source Port


                    dt.Rows.Add(newRow);

                    // The icons, Tag and editable cells are applied to the last grid row, which is
                    // taken to be the row just added.
                    if (gridTcpIpLoop.Rows.Count > 0)
                    {
                        //icon적용
                        gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1].Cells["MACADDRESS"].Appearance.Image = SysResource.GetBitmapByName("dev_c.png");
                        gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1].Cells["LOOPNAME"].Appearance.Image = SysResource.GetBitmapByName("mn_loopset.png");

                        gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1].Tag = rimPacket;

                        gridTcpIpLoop.ActiveRow = gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1];
                        // For new rows, RIM loops also unlock COMSPEED, which the update path does
                        // not do. ILAN again unlocks PORT as well.
                        if (gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1].Cells["KINDLOOP"].Value.ToString() == "RIM")
                        {
                            gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1].Cells["COMSPEED"].Activation = Activation.AllowEdit;
                        }
                        else if (gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1].Cells["KINDLOOP"].Value.ToString() == "ILAN")
                        {
                            gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1].Cells["PORT"].Activation = Activation.AllowEdit;
                            gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1].Cells["COMSPEED"].Activation = Activation.AllowEdit;
                        }
                        else if (gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1].Cells["KINDLOOP"].Value.ToString() == "C10")
                        {
                            gridTcpIpLoop.Rows[gridTcpIpLoop.Rows.Count - 1].Cells["COMSPEED"].Activation = Activation.AllowEdit;
                        }

                    }
                    //loop의 active true처리
                    grdLoopBroadcasting.ActiveRow.Cells["ACTIVE"].Value = true;
                    // Counted only when a row is added, in line with the check against 100 above.
                    iLoopCnt++;

                }

                // 등록된 루프가 있는 경우, 다음으로 가능하도록 수정 2012-07-06
                btnNext.Enabled = true;
                // Both buttons are enabled on every path that gets this far, including when the
                // user declined to update a matched row. Only the over-100 return and exceptions
                // skip this step.
                btnLoopSetting.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// 설정된 리스트로부터 IMDC를 제외시킨다.
        /// </summary>
        private void RemoveIMDCBoard()
        {
            if (gridTcpIpLoop.Selected.Rows.Count < 1 && gridTcpIpLoop.ActiveRow == null)
            {
                return;
            }

            // Removal acts only on selected rows; an active row that is not selected is not
            // removed by this step.
            if (gridTcpIpLoop.Selected.Rows.Count < 1)
            {
                return;
            }

            for (int i = 0; i < gridTcpIpLoop.Selected.Rows.Count; i++)
            {
                // If any selected row is marked as loaded from the database, the whole removal is
                // blocked. The warning is shown and no row is deleted, including rows that could
                // otherwise be removed.
                if (Func.ConvStr(gridTcpIpLoop.Selected.Rows[i].Cells["DB"].Value) == "DB") // DB에서 불러온 경우 제거 되지 않도록
                {
                    StarMessage Msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotDeleteLoop");
                    StarMessageBox.Show(Msg);
                    return;
                }
            }

            StarMessage msg2 = SysVariable.Localizer.GetLocalizedMessage("Qst_DeleteLoop");
            // Nothing changes unless the user answers Yes.
            DialogResult retVal = StarMessageBox.Show(msg2);
            if (retVal == DialogResult.Yes)
            {
                _isDraggingEntryNetwork = false;
                _isMouseDownEntryNetwork = false;
                _isDraggingNetworkBroadCastingList = false;
                _isMouseDownNetworkBroadCastingList = false;

                // 브로드 캐스팅 리스트에서 변경 처리 (만약 설정 화면에서 넘어왔다면 브로드 캐스팅으로 변경처리 하지 않도록) 수정 2012-06-25
                foreach (UltraGridRow sel in gridTcpIpLoop.Selected.Rows)
                {
                    // Only the first broadcast row with the same MAC has ACTIVE cleared. A
                    // selected row with an empty MAC matches the first broadcast row whose MAC is
                    // also empty.
                    foreach (UltraGridRow r in grdLoopBroadcasting.Rows)
                    {
                        // Each selected row's MAC is cleared in the broadcast list.
                        if (sel.Cells["MACADDRESS"].Value.ToString() == r.Cells["MACADDRESS"].Value.ToString())
                        {
                            r.Cells["ACTIVE"].Value = false;
                            break;
                        }
                    }
                }

                // The count is read before the rows are deleted, and is later subtracted from
                // iLoopCnt.
                int removedCnt = gridTcpIpLoop.Selected.Rows.Count;

                // 배치된 IMCD 리스트에서 IMDC의 정보를 삭제
                for (int i = (gridTcpIpLoop.Selected.Rows.Count - 1); i >= 0; i--)
                {
                    // Deleting from the highest index down keeps the lower indices valid if the
                    // collection shrinks as rows go. Passing false skips the grid's own delete
                    // prompt, since the user has already confirmed.
                    gridTcpIpLoop.Selected.Rows[i].Delete(false);
                }

                // After the selected rows are gone, a row still active is deleted only if it is
                // itself selected.
                if (gridTcpIpLoop.ActiveRow != null && gridTcpIpLoop.ActiveRow.Selected)
                {
                    gridTcpIpLoop.ActiveRow.Delete(false);
                }

                // btnNext stays enabled only while at least one configured row remains.
                btnNext.Enabled = gridTcpIpLoop.Rows.Count <= 0 ? false : true;

                // Lowered by the number of rows removed.
                iLoopCnt -= removedCnt;

                // 루프 정보를 배치하기 위한 수정하기 버튼 활성화/비활성화 처리
                int chkCount = 0;
                int loopCount = 0;

                // When rows remain, btnLoopSetting is enabled only if some checked row has a MAC.
                // For example, 3 checked rows with 1 lacking a MAC gives 3 != 1, so the button is
                // enabled; no checked rows gives 0 == 0, so it is disabled. With no rows left, the
                // button keeps its current state.
                if (gridTcpIpLoop.Rows.Count != 0)
                {
                    for (int i = 0; i < gridTcpIpLoop.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(gridTcpIpLoop.Rows[i].Cells["SETTINGCHECK"].Value))
                        {
                            if (gridTcpIpLoop.Rows[i].Cells["MACADDRESS"].Value.ToString() == string.Empty)
                            {
                                loopCount++;
                            }
                            chkCount++;
                        }
                    }

                    btnLoopSetting.Enabled = chkCount == loopCount ? false : true;
                }
            }



        }


    }
}
