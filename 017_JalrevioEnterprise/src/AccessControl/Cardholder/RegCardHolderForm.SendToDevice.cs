/*
 * Pushes the selected cardholder's cards to access-control hardware in one user action. After two
 * prompts it can delete revoked card numbers from every device returned by selDeviceList, then
 * suspends loop polling on each connected site, registers each card row with its terminal, paired
 * biometric readers and lift controllers, and resumes polling in a finally block. Card numbers are
 * left-padded to the width each device type expects, and most sends are repeated while the reply's
 * ProtocolError is not "eZ". Replies are gathered in logMessageList, while iErrCnt, iScsCnt and
 * errorList decide the final message and the error popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Jalrevio;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Device.Server;

using UsClient;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    #region Form Class
    public partial class RegCardHolderForm
    {
        /// <summary>
        /// Returns null when the user cancels, when no employee is chosen, and after a completed
        /// send, where the outcome is shown and logged here instead. Only a failed or absent
        /// polling suspend returns a filled ActionResult. It must run on the UI thread, because it
        /// shows message boxes, changes Cursor, reads DataViewGridCombo and calls
        /// Application.DoEvents while it works.
        /// </summary>
        private ActionResult RegCardHolderForm_SendToDevice(ActionArgs e)
        {
            // Stays null through the two early exits below, so a caller that gets null cannot tell
            // a cancelled run from a finished one by this value alone.
            ActionResult r = null;

            // Passed to UpdateDeleteDeviceCardIdAfterSend once a revoked number has been sent to
            // every device: true when every device deleted it, false when one did not.
            bool _after_cardno_del = true;

            #region local variable

            #region 초기화 작업
            // Cleared before the early exits, so even a run that stops at the first prompt leaves
            // errorList empty. The popup at the end therefore lists only entries added during this
            // run.
            errorList.Clear();
            #endregion 초기화 작업

            // First filled with the card rows only to count progress steps. It is read again after
            // the delete pass, so the register loop works on the stored data as it stands after
            // that pass.
            DataTable dt = null;
            // cardno and card_len are shared by the delete pass and the register loop. Each
            // revoked row or card row overwrites them before they are used, so no value carries
            // from one card to the next.
            string cardno = "", card_len = "", user_name = "";
            // Replaced from each row's PSCPASSWORD, and forced to "0000" when the value is not
            // exactly four characters long.
            string password = "";
            string site_id = "";
            string logic_device_id = "";
            // Holds the row's PSCID. It is used for every error entry and is compared with
            // lastLiftId to decide whether the lift block runs.
            string ps_c_id = "";
            string device_idx = "";
            // logic_device_x, device_type and device_name describe the main target device of the
            // current row. The delete pass reuses them for each device from selDeviceList.
            string logic_device_x = "", device_type = "", device_name = "";
            // Both restart at "0" for every card row and are passed to the LX register calls. A
            // paired reader lookup can later overwrite apbdevice with that reader's DoorType.
            string apbdevice = "", apbmode = "";
            // These are defaults for the C10 mode parameters. Each row replaces them from
            // READER1MODEM10 and READER2MODEM10, and an empty value is put back to "0".
            string outMode = "0", GuardZoneUse = "0";
            // Single-character settings taken from each row. A value of any other length, empty
            // included, becomes "0" before it is sent.
            string outputlevel = "", cardmode = "";
            string finger_use = "";
            // fingercount goes to RegisterCardToMac. fingerdata is read from each row, while the
            // finger templates that are sent come from _strFingerDataCodeValue and _ToMac1000.
            string fingerdata = "", fingercount = "";
            // Face data is written only for C11, and only when this flag is "1" after a successful
            // register.
            string faceuse = "0";
            string facedata = "";
            // Photo settings are used only on the C10 and C11 path. The photo is sent when
            // photo_use is "1" and the first register attempt returns "eZ".
            string photo_use = "0", photo_size = "0", photo_ext = "";
            // Each ReaderN, together with a nonempty ReaderN_Bio, decides whether the paired
            // reader for that direction gets the card. TimeScheduleN is the schedule sent for it.
            string reader1 = "", time_schedule1 = "", biodata1 = "";
            string reader2 = "", time_schedule2 = "", biodata2 = "";
            string reader3 = "", time_schedule3 = "", biodata3 = "";
            string reader4 = "", time_schedule4 = "", biodata4 = "";

            // lxnameyn chooses between RegisterCardToLXEx and RegisterCardToLX. lxname is fitted
            // into the 16-character dev_name_lx that only the Ex call carries.
            string lxnameyn = "", lxname = "", dev_name_lx = "";

            // These describe the paired biometric reader found through selDeviceTransData. Each
            // bio block clears most of them right before its own lookup.
            string bio_device_x = "";
            string site_id_bio = "";
            string logic_device_id_bio = "";
            string dev_type_bio = "";
            string dev_name_bio = "";

            // strSendCardNo is the padded number for a door terminal. strBioCardNo is the padded
            // number for its paired reader, and its width depends on that reader's type.
            string strSendCardNo = "", strBioCardNo = "";

            // loss_card_use and cardCheck hold bool columns as "True" or "False" text. The two
            // dates are read only when Available is true, and they are compared only in that case.
            string loss_card_use = "", cardCheck = "";
            bool Available = false;
            DateTime dtStartdt = DateTime.Now;
            DateTime dtEnddt = DateTime.Now;

            // Collects the per-device outcome of the whole run. Each LogMessageSetting call
            // returns the list that replaces it, and the final list is copied into the
            // ActionResult that is shown and logged.
            List<LocalizableStarMessage> logMessageList = new List<LocalizableStarMessage>();

            #region for FiSCON
            // dtFiSCON holds the cardholder's revoked card numbers for the delete pass.
            // dtFiSCONBioDevice is re-read from selDeviceList once for each of them.
            DataTable dtFiSCON, dtFiSCONBioDevice;
            StarMessage msgWarn;
            #endregion for FiSCON

            #endregion local variable

            #region 카드번호 선택 여부
            // A _psnid of 0 means no employee has been picked. The method warns the user, moves
            // focus to the picker and returns null before any device is touched.
            if (_psnid == 0)
            {
                msgWarn = SysVariable.Localizer.GetLocalizableMessage("Wrn_Employee_NotChoice");		//직원을 선택하시기 바랍니다.
                StarMessageBox.Show(msgWarn);
                DataViewGridCombo.Focus();
                return r;
            }
            #endregion 카드번호 선택 여부

            #region 동작 실행 여부
            // The run confirmation is asked only when m_flagSaveSend is false. Answering No
            // returns null with nothing sent and polling left alone.
            if (m_flagSaveSend == false)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");           //@@ActionName 을 수행 하시겠습니까?
                // The action's localized name is placed into the question, taken from the ActionId
                // of the triggering ActionArgs.
                msg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                DialogResult dlgResult = StarMessageBox.Show(msg);
                if (dlgResult == DialogResult.No) return r;
            }
            #endregion 동작 실행 여부

            #region 해지카드의 출입카드번호를 단말기에서 삭제할것인지 검토
            // This prompt is always shown, whatever m_flagSaveSend holds. Its answer alone decides
            // whether revoked card numbers are removed from the devices during this run.
            StarMessage wrongmsg = SysVariable.Localizer.GetLocalizableMessage("Qst_DeviceCardId_Delete");    //해지 카드의 미등록 카드번호를 단말기에서 삭제하시겠습니까?
            DialogResult result = StarMessageBox.Show(wrongmsg);
            // Yes clears m_skipUnregistCardId so the delete pass runs. Any other answer sets it,
            // and both the step counting and the delete loop for revoked cards are then skipped.
            if (result == DialogResult.Yes)
            {
                m_skipUnregistCardId = false;
            }
            else
            {
                m_skipUnregistCardId = true;
            }
            #endregion 해지카드의 출입카드번호를 단말기에서 삭제할것인지 검토

            // The wait cursor is put back in the finally block and once more after it, so it is
            // restored even when a send throws.
            Cursor = Cursors.WaitCursor;
            
            // This method only resets and reads these counters. Their values at the end choose the
            // result message and decide whether the error popup opens, and they are cleared again
            // before returning.
            iErrCnt = 0;
            iScsCnt = 0;


            // The id is converted to text and back to int for GetPsnInfoDelTrans. strPsnId is
            // later overwritten from each card row's PSNID and passed into every error entry.
            string strPsnId = Func.ConvStr(_psnid);
            // Each row gives one revoked card number with its PSCCARDNO and PSCCARDNO_LEN.
            // Deleting that number later updates its stored state through
            // UpdateDeleteDeviceCardIdAfterSend.
            dtFiSCON        = new CardHolderDAL().GetPsnInfoDelTrans(Func.ConvInt(strPsnId));

            #region set errorlist cnt and for FiSCON card delete
            // The progress maximum is one step per revoked card per listed device, plus the steps
            // counted from the card rows below. For example, 2 revoked rows and 5 devices give 10
            // steps before any card row is added.
            int iPbarMax = 0;
            if (!m_skipUnregistCardId)
            {
                foreach (DataRow dr in dtFiSCON.Rows)
                {
                    // The device list is read here only to count its rows. It is queried again for
                    // each revoked row in the delete pass, so a change in between would make the
                    // counts differ.
                    dtFiSCONBioDevice = new CardHolderDAL().selDeviceList();
                    foreach (DataRow row in dtFiSCONBioDevice.Rows)
                    {
                        iPbarMax++;
                    }
                }
            }
            #endregion set errorlist cnt and for FiSCON card delete

            #region 카드번호 전송

            // Read before polling is suspended. It feeds only the step count and the out-of-range
            // warning, not the sends.
            dt = new CardHolderDAL().GetPsnInfoTrans(_psnid);

            #region set errorlist cnt

            DateTime dtstartdate = DateTime.Now;
            DateTime dtEndDt = DateTime.Now;
            // Taken once, so every card in this run, here and in the register loop, is judged
            // against the same instant even if the send takes minutes.
            DateTime dtNow = DateTime.Now;

            // Counts rows whose validity window does not include now. Any nonzero count shows a
            // single warning for the whole run, not one per card.
            int availbleOver = 0;
            // Lift data for the current card row, refilled from GetLiftDevice in the register
            // loop. lift's arrays are replaced for each row that has lift devices.
            DataTable dt_LiftDevice = null;
            CardHolderDM.stLiftInfo lift = new CardHolderDM.stLiftInfo();
            string lift_device_type = string.Empty;
            // Stays empty in this method and is used as the device name of the lift error entries.
            string reader_firstdevicename = string.Empty;

            // Steps per row: a row with PSCAVAILABLE false counts 1 and is not examined further,
            // and an in-use row with PSCAVAILABLE true counts 1 whether or not its window includes
            // now. A row with PSCAVAILABLE true and PSCUSE false counts nothing.
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToBoolean(dr["PSCAVAILABLE"]) == false)
                {
                    iPbarMax = iPbarMax + 1;
                    continue;
                }

                if (Convert.ToBoolean(dr["PSCUSE"]) == true)
                {
                    if (Convert.ToBoolean(dr["PSCAVAILABLE"]))// true
                    {
                        // Both dates must be present whenever PSCAVAILABLE is true, since
                        // Convert.ToDateTime throws on a DBNull value.
                        dtstartdate = Convert.ToDateTime(dr["PSCSTARTDATE"]);
                        dtEndDt = Convert.ToDateTime(dr["PSCENDDATE"]);

                        //사용여부가 정지가 아니고, 사용기간을 설정했다면
                        if (Convert.ToBoolean(dr["PSCLOSS"]) == false && Convert.ToBoolean(dr["PSCUSE"]) == true)
                        {
                            // Out of range means now is before PSCSTARTDATE or after PSCENDDATE,
                            // and equality counts as inside. For example, with start 09:00, end
                            // 18:00 and now 18:01 the row counts as out of range, and lost cards
                            // are never counted here.
                            if ((dtNow < dtstartdate) || (dtNow > dtEndDt))
                            {
                                availbleOver = availbleOver + 1;
                                iPbarMax = iPbarMax + 1;
                                continue;
                            }
                        }

                        iPbarMax = iPbarMax + 1;
                    }
                }
            }

            // The warning appears before polling is suspended, so the user sees it even if the
            // suspend fails later.
            if (availbleOver > 0)
            {
                StarMessage availbleOvermsg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Available_Over");    //설정기간을 벗어나 전송하지 않은 데이타가 존재합니다.
                StarMessageBox.Show(availbleOvermsg);
            }
            #endregion set errorlist cnt

            #endregion 카드번호 전송

            // The finger data is encoded once for the run and kept in _strFingerDataCodeValue.
            // Every later SendFingerData call with index "0" sends it, while the C10 and C11 paths
            // prepare their own data further down.
            if (cbxBioInfoUse.Checked == true)
            {
                _strFingerDataCodeValue = EncryptBioData2DeviceWithOutMac1000();
            }

            #region 폴링 중지명령 전송 및 체크
            // Each site id whose polling was suspended, kept without duplicates. The finally block
            // resumes exactly these sites and no others.
            System.Collections.ArrayList suspendSites = new System.Collections.ArrayList();
            // polDM starts as a success, so the failure branch below is taken only when a real
            // suspend reply fails. A skipped, unconnected site writes only its id, name and reason
            // into it.
            PollingDM polDM = new PollingDM();
            polDM.Succeed = true;

            // Set on both failure branches and checked after the finally block, so those runs
            // return r before the send result is built.
            bool flagSuspendFalure = false;

            // Everything up to CheckCardCount is inside try, so the finally block resumes polling
            // on every suspended site even when a send or lookup throws.
            try
            {
            // When gPollingStop is false nothing is suspended, suspendSites stays empty, and the
            // run falls to the last else branch, which builds a failure result without sending
            // anything.
            if (SysVariable.gPollingStop == true)
            {
                foreach (Connection conA in SysVariable.ServerConnectionManager.Connections)
                {

                    // The connection is fetched again by id rather than taken from conA. A site
                    // that is not connected is skipped, and its name and reason stay in polDM for
                    // the failure message.
                    Connection con = SysVariable.ServerConnectionManager.GetConnection(conA.Id);
                    if (con.IsConnect == false) // 연결된 사이트에만 전송
                    {
                        polDM.SiteID = conA.Id;
                        polDM.SiteName = conA.Name;
                        polDM.Reason = "Reason_SiteNotConnection";
                        continue;
                    }
                    // polDM is replaced by the suspend reply. The first failure stops the loop,
                    // while sites already suspended stay in suspendSites and are still resumed in
                    // finally.
                    polDM = con.LoopPollingSuspend();
                    if (polDM.Succeed == false)
                    {
                        break;
                    }
                    else
                    {
                        // The Contains check keeps each id once, so a site listed twice gets only
                        // one resume call.
                        if (suspendSites.Contains(conA.Id) == false)
                        {
                            suspendSites.Add(conA.Id);
                        }
                    }
                }
            }
            #endregion 폴링 중지명령 전송 및 체크

            #region polling suspend and register bio info and card id
            // Failure path: no device is touched, and the result carries the failing site's name
            // and reason. It is returned to the caller after polling resumes.
            if (polDM.Succeed == false)
            {
                #region if polling falure. 
                flagSuspendFalure = true;

                // The result key is derived from polDM's Succeed and Status. Reason fills
                // @@Reason, and SiteName fills @@Value below.
                r = new ActionResult(Jalrevio.Functions.Func.GetActionResultString(polDM.Succeed, polDM.Status));
                List<LocalizableStarMessage> errorMessageList = new List<LocalizableStarMessage>();

                LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", polDM.Reason); //@@Reason @@Value Send Failed
                msg.AddMessagePiece("@@Value", polDM.SiteName);
                errorMessageList.Add(msg);
                // The failure message is attached as a log message of the result, along with the
                // menu id and action code set next.
                r.CopyLogMessage(errorMessageList);

                r.MenuId = MenuId;
                r.ActionCode = "Tool_Send";
                #endregion
            }
            else if (suspendSites.Count > 0)
            {
                #region for FiSCON

                #region set progress bar max value
                // The window's maximum is the iPbarMax counted above. progressCount advances once
                // per device in the delete pass and once per card row in the register loop.
                Progressing progress = new Progressing(iPbarMax, this.Text, "Cmn_SendData");
                // Shown modeless with the form as owner, so the loops below keep running while
                // DoEvents repaints it.
                progress.Show(this);
                int progressCount = 0;
                #endregion set progress bar max value

                #region for FiSCON card delete

                // The delete pass runs only when the user answered Yes to the delete prompt. Every
                // revoked number goes to every device in selDeviceList, not just the device that
                // held it.
                if (!m_skipUnregistCardId)
                {
                    foreach (DataRow dr in dtFiSCON.Rows)
                    {
                        cardno = dr["PSCCARDNO"].ToString();
                        card_len = dr["PSCCARDNO_LEN"].ToString();
                        card_len = Func.ConvSpecialCode(card_len);

                        #region set card value
                        // PadLeft adds leading 'a' or '0' up to the width and never shortens. For
                        // example, cardno "12345" gives "aaaaa12345", "00012345", "0000012345" and
                        // "0000000000012345", while an 11-digit number stays 11 digits at widths 8
                        // and 10.
                        string strCardNo10a = cardno.PadLeft(10, 'a');
                        string strCardNo8b = cardno.PadLeft(8, '0');
                        string strCardNo10b = cardno.PadLeft(10, '0');
                        string strCardNo10c = cardno.PadLeft(10, '0');
                        string strCardNo16b = cardno.PadLeft(16, '0');
                        string strCardNo8a = cardno.PadLeft(8, 'a');

                        #endregion

                        // Reset for each revoked card. Any device that rejects the delete or is
                        // unreachable turns it false for that card only.
                        _after_cardno_del = true;
                        dtFiSCONBioDevice = new CardHolderDAL().selDeviceList();
                        // Each device row gives its site, loop and device id plus a type that
                        // chooses the padded number sent to it.
                        foreach (DataRow row in dtFiSCONBioDevice.Rows)
                        {
                            #region set bio device value
                            site_id = row["SITEID"].ToString();
                            logic_device_id = row["LOOPID"].ToString();
                            logic_device_x = row["DEVICEID"].ToString();
                            device_type = row["DEVICETYPE"].ToString();
                            device_name = row["DEVICENAME"].ToString();

                            // C04 and C06 take the 8-wide 'a' form, the other types in this first
                            // group take the 8-wide '0' form, and the second group takes 10-wide
                            // '0'. C34, C51 and C33 take 10-wide 'a', the CN and BN group takes
                            // 10-wide '0', C10 and C11 take 16-wide '0', and any other type gets
                            // an empty number.
                            string strTempCardNo = "";
                            if (device_type == "C04" || device_type == "C05" || device_type == "C06" || device_type == "C07" ||
                                device_type == "C15" || device_type == "C16" || device_type == "CN1" || device_type == "B30"
                                || device_type == "B45")
                            {
                                if (device_type == "C04" || device_type == "C06")
                                {
                                    strTempCardNo = strCardNo8a;
                                }
                                else
                                {
                                    strTempCardNo = strCardNo8b;
                                }
                            }
                            else if (device_type == "C29" || device_type == "C30" || device_type == "C54" || device_type == "C55" ||
                                device_type == "C37" || device_type == "C38" || device_type == "CN2" || device_type == "B97" || device_type == "B62")
                            {
                                strTempCardNo = strCardNo10b;
                            }
                            else if (device_type == "C34" || device_type == "C51" || device_type == "C33")
                            {
                                strTempCardNo = strCardNo10a;
                            }
                            else if (device_type == "CN3" || device_type == "CN6" || device_type == "CN4" || device_type == "CN5" ||
                                     device_type == "BN2" || device_type == "BN7")
                            {
                                strTempCardNo = strCardNo10c;
                            }
                            else if (device_type == "C10" || device_type == "C11")
                            {
                                strTempCardNo = strCardNo16b;
                            }
                            #endregion set bio device value

                            Connection con = null;
                            ResponseData dtsArr = null;

                            // A missing or disconnected site is logged as not connected and counts
                            // as a failed delete. It is not retried.
                            con = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id));

                            if (con != null && con.IsConnect == true)
                            {
                                card_len = Func.ConvSpecialCode(card_len);
                                // UnregisterCard receives the loop id, device id, type, converted
                                // length and padded number. It is called once here and retried in
                                // the loop below.
                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).UnregisterCard(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strTempCardNo);

                                // Up to two retries after the first call, three attempts in all,
                                // stopping early once ProtocolError is "eZ" or "C". Both codes
                                // count as a successful delete.
                                for (int i = 0; (dtsArr.ReponsePacket.ProtocolError).ToString() != "eZ" && (dtsArr.ReponsePacket.ProtocolError).ToString() != "C" && i < 2; i++)
                                {
                                    dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).UnregisterCard(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strTempCardNo);
                                }
                                // Any other code after the last attempt marks this revoked card as
                                // not deleted everywhere. UpdateDeleteDeviceCardIdAfterSend then
                                // receives false.
                                if ((dtsArr.ReponsePacket.ProtocolError).ToString() != "eZ" && (dtsArr.ReponsePacket.ProtocolError).ToString() != "C")
                                {
                                    _after_cardno_del = false;
                                }
                            }
                            else
                            {
                                // Names the device in the log and marks the card as not deleted,
                                // so one offline site keeps the revoked number's stored state
                                // unchanged.
                                logMessageList = LogMessageSetting_DISCONN(false, logMessageList, device_name, "Information", "Reason_SiteNotConnection", "Tool_Send");
                                _after_cardno_del = false;
                            }

                            // One progress step per device. DoEvents repaints the progress window
                            // and also processes any other pending window messages while the sends
                            // run.
                            progressCount++;
                            progress.Value = progressCount;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        // The stored revoked number is marked deleted when every device delete
                        // succeeded, else failed. The grids are refreshed after each revoked card.
                        new CardHolderDAL().UpdateDeleteDeviceCardIdAfterSend(_psnid, cardno, _after_cardno_del);//장치에 전송되었슴으로 지장에도 해지카드의 미등록카드번호를 null처리해준다.
                        FillPsnCardInfoGrid(_psnid);	//카드정보 재정렬(해지카드번호 제거)
                        FillAccessGroupElevatorGroupGrid(_psnid);
                        SetRowColor();					//정렬된 그리드에 색상 부여
                        
                    }
                }
                
                #endregion

                #region card register
                // Re-read after the delete pass so the rows match the stored data at this moment.
                // Each row carries the card columns together with one target device's columns and
                // the reader settings.
                dt = new CardHolderDAL().GetPsnInfoTrans(_psnid);				//카드번호 정보

                // PSCID of the last row whose lift block ran. Adjacent rows with the same PSCID
                // register the lift only once, and the start value of -1 lets the first lift row
                // run.
                int lastLiftId = -1;

                foreach (DataRow _dr in dt.Rows)
                {

                    // Lift devices are looked up for every row from LIFTGROUPID. With no rows,
                    // lift_device_type stays empty and the lift block is skipped for this row.
                    int _liftGroupId = Func.ConvInt(_dr["LIFTGROUPID"]);

                    lift_device_type = string.Empty;
                    dt_LiftDevice = new CardHolderDAL().GetLiftDevice(_liftGroupId);
                    if (dt_LiftDevice != null && dt_LiftDevice.Rows.Count > 0)
                    {
                        // The arrays are newly sized to the lift row count for this row, so
                        // entries from a previous card's lift group never remain.
                        lift_device_type = "C33";
                        lift.liftId = new int[dt_LiftDevice.Rows.Count];
                        lift.tscId = new string[dt_LiftDevice.Rows.Count];
                        lift.output = new string[dt_LiftDevice.Rows.Count];
                        lift.deviceName = new string[dt_LiftDevice.Rows.Count];
                        lift.siteId = new string[dt_LiftDevice.Rows.Count];
                        lift.loopId = new string[dt_LiftDevice.Rows.Count];
                        lift.deviceId = new string[dt_LiftDevice.Rows.Count];

                        for (int row = 0; row < dt_LiftDevice.Rows.Count; row++)
                        {
                            lift.siteId[row] = Func.ConvStr(dt_LiftDevice.Rows[row]["SITEID"]);                                                // System Variable
                            lift.loopId[row] = Func.ConvStr(dt_LiftDevice.Rows[row]["LOOPID"]);                                               // System Variable : Loop Device ID
                            lift.deviceId[row] = Func.ConvStr(dt_LiftDevice.Rows[row]["DEVICEID"]);                                              // Logic Device ID : Lift의 경우 Box의 ID
                            lift.liftId[row] = Func.ConvInt(dt_LiftDevice.Rows[row]["LIFTID"]);                                                           // Logic Device ID : Lift Device id;               

                            // A one-character TSCID gets a leading zero, so "3" becomes "03".
                            // Longer values pass through unchanged.
                            lift.tscId[row] = (Func.ConvStr(dt_LiftDevice.Rows[row]["TSCID"])).Length == 1 ? "0" + Func.ConvStr(dt_LiftDevice.Rows[row]["TSCID"]) : Func.ConvStr(dt_LiftDevice.Rows[row]["TSCID"]);     // User Settable
                            lift.deviceName[row] = Func.ConvStr(dt_LiftDevice.Rows[row]["DEVICENAME"]);

                            // Each lift's outputs are read for this group, lift and DEVICEIDX, and
                            // LiftOutputString joins them into the single string that
                            // RegisterCardToLift receives.
                            DataTable dt_output = new CardHolderDAL().GetLiftOutput(_liftGroupId, Func.ConvInt(dt_LiftDevice.Rows[row]["LIFTID"]), Func.ConvInt(dt_LiftDevice.Rows[row]["DEVICEIDX"]));
                            lift.output[row] = Func.LiftOutputString(dt_output);

                        }
                    }

                    #region set card value
                    // The same padded forms as in the delete pass are rebuilt per card row. Which
                    // one is sent depends on the row's DEVICETYPE or on the paired reader's type.
                    cardno = _dr["PSCCARDNO"].ToString();
                    card_len = _dr["PSCCARDNO_LEN"].ToString();
                    card_len = Func.ConvSpecialCode(card_len);

                    string strCardNo10a = cardno.PadLeft(10, 'a');
                    string strCardNo8b = cardno.PadLeft(8, '0');
                    string strCardNo10b = cardno.PadLeft(10, '0');
                    string strCardNo10c = cardno.PadLeft(10, '0');
                    string strCardNo16b = cardno.PadLeft(16, '0');

                    // The name and photo fields are used only by the C10 and C11 register and
                    // photo calls.
                    user_name = Func.ConvStr(_dr["PSNNAME"]);
                    photo_use = Func.ConvStr(_dr["PHOTOIMAGEUSE"]);
                    photo_size = Func.ConvStr(_dr["PHOTOSIZE"]);
                    photo_ext = Func.ConvStr(_dr["PHOTOEXTENTION"]);

                    string strCardNo8a = cardno.PadLeft(8, 'a');

                    // A password that is not exactly four characters, including an empty one, is
                    // sent as "0000".
                    password = _dr["PSCPASSWORD"].ToString();
                    if (password == null) password = "0000";
                    else if (password.Length != 4) password = "0000";

                    string accessgroup_id = _dr["ACCESSGROUPID"].ToString();
                    // PSCID and PSNID go into every error entry. DEVICEIDX, DEVICEID, LOOPID and
                    // SITEID address the row's target device.
                    ps_c_id = _dr["PSCID"].ToString();
                    strPsnId = _dr["PSNID"].ToString();
                    string acg_id = _dr["ACGID"].ToString();
                    device_idx = _dr["DEVICEIDX"].ToString();
                    string acgName = _dr["ACGName"].ToString();
                    device_name = _dr["DEVICENAME"].ToString();
                    device_type = _dr["DEVICETYPE"].ToString();
                    logic_device_x = _dr["DEVICEID"].ToString();
                    site_id = _dr["SITEID"].ToString();
                    logic_device_id = _dr["LOOPID"].ToString();
                    apbdevice = "0";
                    apbmode = "0";
                    // For C10, outMode and GuardZoneUse fill two register parameters. For C11,
                    // readerModem1 and readerModem2 fill the same positions.
                    outMode = Func.ConvStr(_dr["READER1MODEM10"]);
                    GuardZoneUse = Func.ConvStr(_dr["READER2MODEM10"]);

                    string readerModem1 = Func.ConvStr(_dr["READER1MODEM20"]);
                    string readerModem2 = Func.ConvStr(_dr["READER2MODEM20"]);
                    // Empty mode columns become "0" so the device never receives an empty field.
                    if (outMode.Length == 0) outMode = "0";
                    if (GuardZoneUse.Length == 0) GuardZoneUse = "0";
                    if (readerModem1.Length == 0) readerModem1 = "0";
                    if (readerModem2.Length == 0) readerModem2 = "0";

                    // Output level, card mode and finger use must each be a single character.
                    // Anything else becomes "0", so finger data is sent only when FINGER_USE is
                    // exactly "1".
                    outputlevel = _dr["PSCOUTPUTLEVEL"].ToString();
                    if (outputlevel == null) outputlevel = "0";
                    else if (outputlevel.Length != 1) outputlevel = "0";

                    cardmode = _dr["PSCCARDMODE"].ToString();
                    if (cardmode == null) cardmode = "0";
                    else if (cardmode.Length != 1) cardmode = "0";

                    finger_use = _dr["FINGER_USE"].ToString();
                    if (finger_use == null) finger_use = "0";
                    else if (finger_use.Length != 1) finger_use = "0";

                    fingerdata = _dr["FINGERDATA"].ToString();
                    // An empty FACEISUSE becomes "0". The text is read twice and stays unchanged
                    // when it is not empty.
                    faceuse = Func.ConvStr(_dr["FACEISUSE"].ToString()).Equals(string.Empty) ? "0" : Func.ConvStr(_dr["FACEISUSE"].ToString());
                    fingercount = _dr["FINGERDATACOUNT"].ToString();
                    facedata = Func.ConvStr(_dr["FACEDATA"].ToString());
                    string fpmode = _dr["DoorType"].ToString();
                    // ReaderN equal to "1" together with a nonempty ReaderN_Bio makes the code
                    // send the card to the device whose id is in ReaderN_Bio. Which directions are
                    // checked depends on the main device type.
                    reader1 = _dr["Reader1"].ToString();
                    time_schedule1 = _dr["TimeSchedule1"].ToString();
                    biodata1 = _dr["Reader1_Bio"].ToString();

                    reader2 = _dr["Reader2"].ToString();
                    time_schedule2 = _dr["TimeSchedule2"].ToString();
                    biodata2 = _dr["Reader2_Bio"].ToString();

                    reader3 = _dr["Reader3"].ToString();
                    time_schedule3 = _dr["TimeSchedule3"].ToString();
                    biodata3 = _dr["Reader3_Bio"].ToString();

                    reader4 = _dr["Reader4"].ToString();
                    time_schedule4 = _dr["TimeSchedule4"].ToString();
                    biodata4 = _dr["Reader4_Bio"].ToString();


                    lxnameyn = _dr["PSNNAME_LX_YN"].ToString();
                    lxname = _dr["PSNNAME_LX_NM"].ToString();
                    loss_card_use = _dr["PSCLOSS"].ToString();//분실여부
                    cardCheck = _dr["PSCUSE"].ToString();//카드사용여부
                    // Dates are read only when PSCAVAILABLE is true. Rows without it keep the
                    // previous row's dates, but those are never compared.
                    Available = Convert.ToBoolean(_dr["PSCAVAILABLE"]);//유효기간

                    if (Available == true)
                    {
                        dtStartdt = Convert.ToDateTime(_dr["PSCSTARTDATE"]);
                        dtEnddt = Convert.ToDateTime(_dr["PSCENDDATE"]);
                    }
                    #endregion set card value

                    // A blank schedule becomes "0". The STAR and iTDC paths later pad it to "00",
                    // and the LX and C10 paths send it as it is.
                    if (time_schedule1.Trim().Length < 1) time_schedule1 = "0";
                    if (time_schedule2.Trim().Length < 1) time_schedule2 = "0";
                    if (time_schedule3.Trim().Length < 1) time_schedule3 = "0";
                    if (time_schedule4.Trim().Length < 1) time_schedule4 = "0";

                    Connection conn = null;
                    // Starts null for each row, and the out-of-range log call below receives it
                    // still null.
                    ResponseData dtsArr = null;
                    ResponseData dtsArr2 = null;
                    Hashtable hashtable = new Hashtable();
                    // The row's own site is checked once here. The paired reader and lift sends
                    // look up the connections of their own sites separately.
                    conn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id));

                    #region if connection
                    // When this check fails, the row's paired readers and lift devices are skipped
                    // as well, even if their own sites are connected.
                    if (conn != null && conn.IsConnect == true)
                    {

                        #region if loss_card use true and cardCheck true 
                        // Only cards that are not lost and are in use are sent. Other rows send
                        // nothing, log nothing and only advance the progress bar.
                        if (loss_card_use != "True" && cardCheck == "True")
                        {
                            if (Available == true)
                            {
                                #region compare date
                                // An out-of-range card is logged through the three-argument
                                // overload, advances the progress, and skips the rest of the row,
                                // including its paired readers and lift. The continue bypasses the
                                // progress step at the bottom of the loop.
                                if (dtNow < dtStartdt || dtNow > dtEnddt)
                                {
                                    logMessageList = LogMessageSetting(dtsArr, logMessageList, cardno);
                                    progressCount++;
                                    progress.Value = progressCount;
                                    System.Windows.Forms.Application.DoEvents();
                                    continue;
                                }
                                #endregion compare date
                            }
                            #region set readerMode1
                            // Reader mode from the first two readers: Reader1 alone gives "1",
                            // Reader2 alone "2", and both give "3". Neither, or any other value,
                            // gives "0", so Reader1 "1" with Reader2 "1" sends "3".
                            string dataReaderMode1 = "0";
                            if (reader1 == "1" && reader2 == "0")
                            {
                                dataReaderMode1 = "1";
                            }
                            else if (reader1 == "0" && reader2 == "1")
                            {
                                dataReaderMode1 = "2";
                            }
                            else if (reader1 == "1" && reader2 == "1")
                            {
                                dataReaderMode1 = "3";
                            }
                            #endregion set readerMode1

                            #region for FiSCON Card register
                            // In this door terminal group, schedules 1 and 2 are padded to two
                            // digits before any sub-branch sends, so "7" becomes "07" and "0"
                            // becomes "00".
                            if (device_type == "C04" || device_type == "C05" || device_type == "C29" || device_type == "C30" || device_type == "C06" || device_type == "C07" ||
                                device_type == "C54" || device_type == "C55" || device_type == "C15" || device_type == "C16" || device_type == "C37" || device_type == "C38" || device_type == "CN1" || device_type == "CN2")
                            {
                                if (time_schedule1.Length == 1)
                                    time_schedule1 = "0" + time_schedule1;

                                if (time_schedule2.Length == 1)
                                    time_schedule2 = "0" + time_schedule2;

                                #region for C04, C05, C29, C30 - not board terminals
                                // C04, C05, C29 and C30 register on the terminal, and then only
                                // the direction 2 paired reader may follow. Reader1_Bio is not
                                // used on this path.
                                if (device_type == "C04" || device_type == "C05" || device_type == "C29" || device_type == "C30")
                                {
                                    // Error entries take the person's name, number, company,
                                    // department and position from the selected DataViewGridCombo
                                    // row, so a row must stay selected there for the whole send.
                                    // The device fields come from the card row.
                                    ErrorListDM errDM1 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                           Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                          ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                          ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), device_name, device_type);

                                    #region set card value
                                    // C04 sends the 8-wide 'a' form, C05 the 8-wide '0' form, and
                                    // C29 and C30 the 10-wide '0' form.
                                    if (device_type == "C04" || device_type == "C05")
                                    {
                                        if (device_type == "C04")    // C04 : 8(a type)
                                            strSendCardNo = strCardNo8a;
                                        else
                                            strSendCardNo = strCardNo8b;
                                    }
                                    else
                                    {
                                        strSendCardNo = strCardNo10b;
                                    }
                                    #endregion

                                    // RegisterCardToSTAR gets the padded number, the password,
                                    // schedule 1, the reader mode and the finger flag. No length
                                    // is passed on this path.
                                    dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToSTAR(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, strSendCardNo, password, time_schedule1, dataReaderMode1, finger_use);


                                    // Up to two retries while ProtocolError is not "eZ", three
                                    // attempts in all. Only the last reply is logged.
                                    for (int i = 0; (dtsArr.ReponsePacket.ProtocolError).ToString() != "eZ" && i < 2; i++)
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToSTAR(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, strSendCardNo, password, time_schedule1, dataReaderMode1, finger_use);

                                    }
                                    // The terminal's outcome is logged before its paired reader's,
                                    // so the log follows the order of the sends.
                                    logMessageList = LogMessageSetting(dtsArr, logMessageList, device_name, cardno, "1", errDM1);

                                    if (reader2 == "1" && biodata2.Length > 0)//2 dir entry
                                    {
                                        #region set value
                                        // Cleared before the lookup, so a reader id with no row in
                                        // selDeviceTransData leaves them empty instead of reusing
                                        // the previous reader's values.
                                        bio_device_x = "";
                                        site_id_bio = "";
                                        logic_device_id_bio = "";
                                        dev_type_bio = "";
                                        // When several rows come back, the last row's values are
                                        // kept.
                                        DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata2));
                                        foreach (DataRow reader in dtTemp.Rows)
                                        {
                                            bio_device_x = reader["DEVICEID"].ToString();
                                            site_id_bio = reader["SITEID"].ToString();
                                            logic_device_id_bio = reader["LOOPID"].ToString();
                                            apbdevice = reader["DoorType"].ToString();
                                            dev_type_bio = reader["DEVICETYPE"].ToString();
                                            dev_name_bio = reader["DEVICENAME"].ToString();
                                        }

                                        // B30 and B45 take the 8-wide '0' form, B97 and B62
                                        // 10-wide '0', and BN2 and BN7 10-wide '0'. A reader of
                                        // any other type leaves strBioCardNo as it was.
                                        if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                            strBioCardNo = strCardNo8b;
                                        else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                            strBioCardNo = strCardNo10b;
                                        else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                            strBioCardNo = strCardNo10c;


                                        #endregion

                                        // The reader's own device id and type go into this entry,
                                        // so a failure is listed under the paired reader and not
                                        // under the terminal.
                                        ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                                Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                               ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                               ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                        // When the reader's site is not connected, this reader is
                                        // skipped and nothing is logged for it.
                                        Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                        if (bioConn != null && bioConn.IsConnect == true)
                                        {
                                            // The reader's send passes card_len and schedule 2
                                            // along with the terminal's reader mode and finger
                                            // flag.
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);

                                            // A paired reader gets only one retry, and only when
                                            // the first code is "eR". Any other failure is logged
                                            // as it is.
                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            }
                                            logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                            // Finger templates follow only a successful card send
                                            // with finger_use "1". They carry the data encoded at
                                            // the start of the run under index "0".
                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                            {
                                                dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                            }
                                        }
                                    }
                                }
                                #endregion
                                #region for C15, C16, C37, C38 - board terminals
                                // C15, C16, C37 and C38 register on the terminal and then send to
                                // the paired readers of directions 1 and 2, in that order.
                                if (device_type == "C15" || device_type == "C16" || device_type == "C37" || device_type == "C38")
                                {
                                    // C15 and C16 take the 8-wide '0' form, and C37 and C38 the
                                    // 10-wide '0' form.
                                    if (device_type == "C15" || device_type == "C16")
                                    {
                                        #region set card value
                                        strSendCardNo = strCardNo8b;

                                        #endregion
                                    }
                                    else
                                    {
                                        #region set card value
                                        strSendCardNo = strCardNo10b;

                                        #endregion
                                    }


                                    ErrorListDM errDM1 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                         Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                        ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                        ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), device_name, device_type);

                                    dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToSTAR(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, strSendCardNo, password, time_schedule1, dataReaderMode1, finger_use);
                                    // Same rule as the other STAR terminals: at most three
                                    // attempts, stopping early on "eZ".
                                    for (int i = 0; (dtsArr.ReponsePacket.ProtocolError).ToString() != "eZ" && i < 2; i++)
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToSTAR(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, strSendCardNo, password, time_schedule1, dataReaderMode1, finger_use);

                                    }
                                    logMessageList = LogMessageSetting(dtsArr, logMessageList, device_name, cardno, "1", errDM1);

                                    // Direction 1 is handled first. It has its own lookup, error
                                    // entry and connection check, and its send passes schedule 2
                                    // in the same way as direction 2.
                                    if (reader1 == "1" && biodata1.Length > 0)//1 dir entry
                                    {
                                        #region set bio device
                                        bio_device_x = "";
                                        site_id_bio = "";
                                        logic_device_id_bio = "";
                                        dev_type_bio = "";
                                        // The lookup uses the Reader1_Bio id, so this block stays
                                        // separate from the direction 2 block that follows.
                                        DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata1));
                                        foreach (DataRow reader in dtTemp.Rows)
                                        {
                                            bio_device_x = reader["DEVICEID"].ToString();
                                            site_id_bio = reader["SITEID"].ToString();
                                            logic_device_id_bio = reader["LOOPID"].ToString();
                                            apbdevice = reader["DoorType"].ToString();
                                            dev_type_bio = reader["DEVICETYPE"].ToString();
                                            dev_name_bio = reader["DEVICENAME"].ToString();
                                        }

                                        if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                            strBioCardNo = strCardNo8b;
                                        else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                            strBioCardNo = strCardNo10b;
                                        else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                            strBioCardNo = strCardNo10c;

                                        #endregion


                                        ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                               Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                              ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                              ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                        // The connection is checked per paired reader, so one
                                        // unconnected reader does not stop the other direction.
                                        Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                        if (bioConn != null && bioConn.IsConnect == true)
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            }
                                            logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                            {
                                                dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                            }
                                        }
                                    }

                                    // Direction 2 repeats the same steps with Reader2_Bio, after
                                    // direction 1 has finished or been skipped.
                                    if (reader2 == "1" && biodata2.Length > 0)//2 dir entry
                                    {
                                        #region set bio device
                                        bio_device_x = "";
                                        site_id_bio = "";
                                        logic_device_id_bio = "";
                                        dev_type_bio = "";
                                        DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata2));
                                        foreach (DataRow reader in dtTemp.Rows)
                                        {
                                            bio_device_x = reader["DEVICEID"].ToString();
                                            site_id_bio = reader["SITEID"].ToString();
                                            logic_device_id_bio = reader["LOOPID"].ToString();
                                            apbdevice = reader["DoorType"].ToString();
                                            dev_type_bio = reader["DEVICETYPE"].ToString();
                                            dev_name_bio = reader["DEVICENAME"].ToString();
                                        }

                                        if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                            strBioCardNo = strCardNo8b;
                                        else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                            strBioCardNo = strCardNo10b;
                                        else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                            strBioCardNo = strCardNo10c;


                                        #endregion

                                        ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                               Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                              ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                              ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                        Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                        if (bioConn != null && bioConn.IsConnect == true)
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            }
                                            logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                            {
                                                dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                            }
                                        }
                                    }
                                }
                                #endregion
                                #region for C06, C07, C54, C55 - boards terminals 
                                // C06, C07, C54, C55, CN1 and CN2 register the card, send finger
                                // data to the terminal itself, and then serve the direction 2
                                // paired reader.
                                if (device_type == "C06" || device_type == "C07" || device_type == "C54" || device_type == "C55" || device_type == "CN1" || device_type == "CN2")
                                {
                                    // C06 takes the 8-wide 'a' form, C07 and CN1 the 8-wide '0'
                                    // form, and C54, C55 and CN2 the 10-wide '0' form.
                                    if (device_type == "C06" || device_type == "C07" || device_type == "CN1")
                                    {
                                        if (device_type == "C06")
                                        {
                                            #region set card data
                                            strSendCardNo = strCardNo8a;

                                            #endregion
                                        }
                                        else
                                        {
                                            #region set card data
                                            strSendCardNo = strCardNo8b;

                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        #region set card data
                                        strSendCardNo = strCardNo10b;

                                        #endregion
                                    }

                                    ErrorListDM errDM1 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                         Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                        ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                        ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), device_name, device_type);

                                    dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToSTAR(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, strSendCardNo, password, time_schedule1, dataReaderMode1, finger_use);
                                    // After the usual retries, a final "eR" gets one more attempt,
                                    // so at most four calls are made in all.
                                    for (int i = 0; (dtsArr.ReponsePacket.ProtocolError).ToString() != "eZ" && i < 2; i++)
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToSTAR(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, strSendCardNo, password, time_schedule1, dataReaderMode1, finger_use);

                                    }
                                    if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToSTAR(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, strSendCardNo, password, time_schedule1, dataReaderMode1, finger_use);
                                    }
                                    // The log call comes before the finger send, so the card's
                                    // outcome is recorded even if the finger step fails.
                                    logMessageList = LogMessageSetting(dtsArr, logMessageList, device_name, cardno, "1", errDM1);

                                    // Finger data goes to the terminal itself only after its card
                                    // send ended with "eZ". It uses the same padded number that
                                    // was registered.
                                    if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                    {
                                        dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).SendFingerData(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strSendCardNo, "0", _strFingerDataCodeValue);
                                        logMessageList = LogMessageSetting(dtsArr2, logMessageList, device_name, cardno, "1", errDM1);
                                    }

                                    // Only direction 2 has a paired reader in this group. Its
                                    // number width comes from the reader's type, not from the
                                    // terminal's.
                                    if (reader2 == "1" && biodata2.Length > 0)//2 dir entry
                                    {
                                        #region set bio device
                                        bio_device_x = "";
                                        site_id_bio = "";
                                        logic_device_id_bio = "";
                                        dev_type_bio = "";
                                        DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata2));
                                        foreach (DataRow reader in dtTemp.Rows)
                                        {
                                            bio_device_x = reader["DEVICEID"].ToString();
                                            site_id_bio = reader["SITEID"].ToString();
                                            logic_device_id_bio = reader["LOOPID"].ToString();
                                            apbdevice = reader["DoorType"].ToString();
                                            dev_type_bio = reader["DEVICETYPE"].ToString();
                                            dev_name_bio = reader["DEVICENAME"].ToString();
                                        }

                                        if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                            strBioCardNo = strCardNo8b;
                                        else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                            strBioCardNo = strCardNo10b;
                                        else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                            strBioCardNo = strCardNo10c;


                                        #endregion

                                        // A separate entry for the paired reader, so the terminal
                                        // and the reader are reported under their own names.
                                        ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                               Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                              ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                              ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                        Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                        if (bioConn != null && bioConn.IsConnect == true)
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            }
                                            logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                            {
                                                dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                            }
                                        }
                                    }
                                }
                                #endregion

                            }
                            #endregion for FiSCON Card register

                            #region Lift
                            // C34 and C51 use all four schedules and readers. Each schedule is
                            // padded to two digits, and the card goes through RegisterCardToiTDC
                            // in the 10-wide 'a' form.
                            if (device_type == "C34" || device_type == "C51")
                            {

                                if (time_schedule1.Length == 1)
                                    time_schedule1 = "0" + time_schedule1;

                                if (time_schedule2.Length == 1)
                                    time_schedule2 = "0" + time_schedule2;

                                if (time_schedule3.Length == 1)
                                    time_schedule3 = "0" + time_schedule3;

                                if (time_schedule4.Length == 1)
                                    time_schedule4 = "0" + time_schedule4;

                                ErrorListDM errDM1 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                         Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                        ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                        ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), device_name, device_type);

                                // The reader flags go as the raw Reader1 to Reader4 values,
                                // together with cardmode. No finger flag or reader mode is passed
                                // on this path.
                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToiTDC(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, strCardNo10a, password, time_schedule1, time_schedule2, time_schedule3, time_schedule4, reader1, reader2, reader3, reader4, cardmode);
                                // At most three attempts, stopping early on "eZ". No extra "eR"
                                // retry follows for this type.
                                for (int i = 0; (dtsArr.ReponsePacket.ProtocolError).ToString() != "eZ" && i < 2; i++)
                                {

                                    dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToiTDC(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, strCardNo10a, password, time_schedule1, time_schedule2, time_schedule3, time_schedule4, reader1, reader2, reader3, reader4, cardmode);

                                }
                                logMessageList = LogMessageSetting(dtsArr, logMessageList, device_name, cardno, "1", errDM1);

                                // Each of the four directions may have its own paired reader. They
                                // are served in order 1 to 4, each with its own lookup, connection
                                // check, send and finger step.
                                if (reader1 == "1" && biodata1.Length > 0)//1 dir entry
                                {
                                    #region set bio device
                                    bio_device_x = "";
                                    site_id_bio = "";
                                    logic_device_id_bio = "";
                                    dev_type_bio = "";
                                    // Direction 1's reader comes from Reader1_Bio. A reader id
                                    // with no row in selDeviceTransData leaves the cleared fields
                                    // empty.
                                    DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata1));
                                    foreach (DataRow reader in dtTemp.Rows)
                                    {
                                        bio_device_x = reader["DEVICEID"].ToString();
                                        site_id_bio = reader["SITEID"].ToString();
                                        logic_device_id_bio = reader["LOOPID"].ToString();
                                        apbdevice = reader["DoorType"].ToString();
                                        dev_type_bio = reader["DEVICETYPE"].ToString();
                                        dev_name_bio = reader["DEVICENAME"].ToString();
                                    }

                                    if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                        strBioCardNo = strCardNo8b;
                                    else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                        strBioCardNo = strCardNo10b;
                                    else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                        strBioCardNo = strCardNo10c;

                                    #endregion


                                    ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                           Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                          ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                          ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                    Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                    // A reader on a disconnected site is skipped without any log
                                    // entry.
                                    if (bioConn != null && bioConn.IsConnect == true)
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);

                                        if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                        }
                                        logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                        if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                        {
                                            dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                            logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                        }
                                    }
                                }

                                // Direction 2 follows the same steps with Reader2_Bio.
                                if (reader2 == "1" && biodata2.Length > 0)//2 dir entry
                                {
                                    #region set bio device
                                    bio_device_x = "";
                                    site_id_bio = "";
                                    logic_device_id_bio = "";
                                    dev_type_bio = "";
                                    DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata2));
                                    foreach (DataRow reader in dtTemp.Rows)
                                    {
                                        bio_device_x = reader["DEVICEID"].ToString();
                                        site_id_bio = reader["SITEID"].ToString();
                                        logic_device_id_bio = reader["LOOPID"].ToString();
                                        apbdevice = reader["DoorType"].ToString();
                                        dev_type_bio = reader["DEVICETYPE"].ToString();
                                        dev_name_bio = reader["DEVICENAME"].ToString();
                                    }

                                    if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                        strBioCardNo = strCardNo8b;
                                    else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                        strBioCardNo = strCardNo10b;
                                    else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                        strBioCardNo = strCardNo10c;

                                    #endregion

                                    ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                           Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                          ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                          ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                    Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                    if (bioConn != null && bioConn.IsConnect == true)
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                        if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                        }
                                        logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                        if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                        {
                                            dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                            // Unlike the other directions, the direction 2 finger
                                            // result is logged here only when the reply carries
                                            // packet results.
                                            if (dtsArr2.ReponsePacket.PacketResults.Count > 0)
                                            {
                                                logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                            }
                                        }
                                    }
                                }

                                // Direction 3 follows the same steps with Reader3_Bio and still
                                // passes schedule 2 to the reader.
                                if (reader3 == "1" && biodata3.Length > 0)//3 dir entry
                                {
                                    #region set bio device
                                    bio_device_x = "";
                                    site_id_bio = "";
                                    logic_device_id_bio = "";
                                    dev_type_bio = "";
                                    DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata3));
                                    foreach (DataRow reader in dtTemp.Rows)
                                    {
                                        bio_device_x = reader["DEVICEID"].ToString();
                                        site_id_bio = reader["SITEID"].ToString();
                                        logic_device_id_bio = reader["LOOPID"].ToString();
                                        apbdevice = reader["DoorType"].ToString();
                                        dev_type_bio = reader["DEVICETYPE"].ToString();
                                        dev_name_bio = reader["DEVICENAME"].ToString();
                                    }

                                    if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                        strBioCardNo = strCardNo8b;
                                    else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                        strBioCardNo = strCardNo10b;
                                    else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                        strBioCardNo = strCardNo10c;

                                    #endregion

                                    ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                           Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                          ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                          ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                    Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                    if (bioConn != null && bioConn.IsConnect == true)
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                        if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                        }
                                        logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                        if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                        {
                                            dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                            logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                        }
                                    }
                                }

                                // Direction 4 is the last reader block for C34 and C51, again
                                // using Reader4_Bio.
                                if (reader4 == "1" && biodata4.Length > 0)//4 dir entry
                                {
                                    #region set bio device
                                    bio_device_x = "";
                                    site_id_bio = "";
                                    logic_device_id_bio = "";
                                    dev_type_bio = "";
                                    DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata4));
                                    foreach (DataRow reader in dtTemp.Rows)
                                    {
                                        bio_device_x = reader["DEVICEID"].ToString();
                                        site_id_bio = reader["SITEID"].ToString();
                                        logic_device_id_bio = reader["LOOPID"].ToString();
                                        apbdevice = reader["DoorType"].ToString();
                                        dev_type_bio = reader["DEVICETYPE"].ToString();
                                        dev_name_bio = reader["DEVICENAME"].ToString();
                                    }

                                    if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                        strBioCardNo = strCardNo8b;
                                    else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                        strBioCardNo = strCardNo10b;
                                    else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                        strBioCardNo = strCardNo10c;


                                    #endregion

                                    ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                           Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                          ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                          ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                    Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                    if (bioConn != null && bioConn.IsConnect == true)
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                        if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                        }
                                        logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                        if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                        {
                                            dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                            logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                        }
                                    }
                                }
                            }

                            #endregion

                            #region for Lift
                            // The lift block runs when this row's group has lift devices. It is
                            // kept apart from the terminal branches above, so it also runs for
                            // rows whose main device is a door terminal.
                            if (lift_device_type == "C33")
                            {
                                // Adjacent rows that share a PSCID, such as one card listed for
                                // several doors, register the lift only once.
                                if (lastLiftId != Func.ConvInt(ps_c_id))
                                {


                                    // Each lift device in the group is registered on its own site,
                                    // loop and device id.
                                    for (int i = 0; i < lift.liftId.Length; i++)
                                    {

                                        // reader_firstdevicename is never filled in this method,
                                        // so these entries carry an empty device name with the
                                        // type "C33".
                                        ErrorListDM errDM1 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                               Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                              ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                              ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), reader_firstdevicename, "C33");

                                        // A lift on a disconnected site is logged and its registration skipped.
                                        Connection liftConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(lift.siteId[i]));
                                        if (liftConn == null || !liftConn.IsConnect)
                                        {
                                            logMessageList = LogMessageSetting_DISCONN(false, logMessageList, Func.ConvStr(lift.deviceName[i]), "Information", "Reason_SiteNotConnection", "Tool_Send");
                                        }
                                        else
                                        {
                                            // RegisterCardToLift sends the 10-wide 'a' number with
                                            // the lift's two-digit TSC id and its output string,
                                            // both taken from the arrays filled at the start of
                                            // the row.
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(lift.siteId[i])).RegisterCardToLift(Func.ConvInt(lift.loopId[i]), Func.ConvInt(lift.deviceId[i]), lift_device_type, strCardNo10a, password, Func.ConvStr(lift.tscId[i]), Func.ConvStr(lift.output[i]));
                                            // At most three attempts, stopping early on "eZ". The
                                            // lift's name is used for the log entry.
                                            for (int j = 0; (dtsArr.ReponsePacket.ProtocolError).ToString() != "eZ" && j < 2; j++)
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(lift.siteId[i])).RegisterCardToLift(Func.ConvInt(lift.loopId[i]), Func.ConvInt(lift.deviceId[i]), lift_device_type, strCardNo10a, password, Func.ConvStr(lift.tscId[i]), Func.ConvStr(lift.output[i]));
                                            }
                                            logMessageList = LogMessageSetting(dtsArr, logMessageList, Func.ConvStr(lift.deviceName[i]), cardno, "1", errDM1);
                                        }

                                        // The paired reader sends sit inside the per-lift loop, so
                                        // with three lift devices each configured reader receives
                                        // the card three times.
                                        if (reader1 == "1" && biodata1.Length > 0)// 1 dir entry
                                        {
                                            #region set bio device
                                            // The direction 1 lookup clears site, loop and device
                                            // id but not dev_type_bio.
                                            bio_device_x = "";
                                            site_id_bio = "";
                                            logic_device_id_bio = "";
                                            DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata1));
                                            foreach (DataRow reader in dtTemp.Rows)
                                            {
                                                bio_device_x = reader["DEVICEID"].ToString();
                                                site_id_bio = reader["SITEID"].ToString();
                                                logic_device_id_bio = reader["LOOPID"].ToString();
                                                apbdevice = reader["DoorType"].ToString();
                                                dev_type_bio = reader["DEVICETYPE"].ToString();
                                                dev_name_bio = reader["DEVICENAME"].ToString();
                                            }

                                            if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                                strBioCardNo = strCardNo8b;
                                            else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                                strBioCardNo = strCardNo10b;
                                            else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                                strBioCardNo = strCardNo10c;


                                            #endregion

                                            Connection con = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                            if (con != null && con.IsConnect == true)
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);

                                                // One retry on "eR", as in the other paired reader
                                                // sends.
                                                if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                                {
                                                    dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                                }

                                                // This entry is built after the send and replaces
                                                // errDM1 for the rest of this lift iteration. The
                                                // next lift builds a new one.
                                                errDM1 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                         Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                        ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                        ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), dev_name_bio, dev_type_bio);

                                                logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM1);

                                                // The finger send here is logged with errDM1, which
                                                // now describes the paired reader.
                                                if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                                {
                                                    dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                    logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM1);
                                                }
                                            }
                                        }

                                        // Direction 2 inside the lift loop uses its own connection
                                        // variable. It logs finger results only when the reply has
                                        // packet results.
                                        if (reader2 == "1" && biodata2.Length > 0)// 2 dir entry
                                        {
                                            #region set bio device
                                            bio_device_x = "";
                                            site_id_bio = "";
                                            logic_device_id_bio = "";
                                            dev_type_bio = "";
                                            DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata2));
                                            foreach (DataRow reader in dtTemp.Rows)
                                            {
                                                bio_device_x = reader["DEVICEID"].ToString();
                                                site_id_bio = reader["SITEID"].ToString();
                                                logic_device_id_bio = reader["LOOPID"].ToString();
                                                apbdevice = reader["DoorType"].ToString();
                                                dev_type_bio = reader["DEVICETYPE"].ToString();
                                                dev_name_bio = reader["DEVICENAME"].ToString();
                                            }

                                            if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                                strBioCardNo = strCardNo8b;
                                            else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                                strBioCardNo = strCardNo10b;
                                            else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                                strBioCardNo = strCardNo10c;


                                            #endregion

                                            ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                                   Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                                  ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                                  ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), dev_name_bio, dev_type_bio);

                                            Connection con2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                            if (con2 != null && con2.IsConnect == true)
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                                if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                                {
                                                    dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                                }
                                                logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                                if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                                {
                                                    dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                    // An empty result set means nothing is logged for
                                                    // this finger send.
                                                    if (dtsArr2.ReponsePacket.PacketResults.Count > 0)
                                                    {
                                                        logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                                    }
                                                }
                                            }
                                        }

                                        // Direction 3 inside the lift loop is handled like the
                                        // iTDC path and is repeated for each lift device.
                                        if (reader3 == "1" && biodata3.Length > 0)//3 dir entry
                                        {
                                            #region set bio device
                                            bio_device_x = "";
                                            site_id_bio = "";
                                            logic_device_id_bio = "";
                                            dev_type_bio = "";
                                            DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata3));
                                            foreach (DataRow reader in dtTemp.Rows)
                                            {
                                                bio_device_x = reader["DEVICEID"].ToString();
                                                site_id_bio = reader["SITEID"].ToString();
                                                logic_device_id_bio = reader["LOOPID"].ToString();
                                                apbdevice = reader["DoorType"].ToString();
                                                dev_type_bio = reader["DEVICETYPE"].ToString();
                                                dev_name_bio = reader["DEVICENAME"].ToString();
                                            }

                                            if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                                strBioCardNo = strCardNo8b;
                                            else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                                strBioCardNo = strCardNo10b;
                                            else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                                strBioCardNo = strCardNo10c;


                                            #endregion

                                            ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                                   Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                                  ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                                  ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), dev_name_bio, dev_type_bio);

                                            Connection con3 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                            if (con3 != null && con3.IsConnect == true)
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                                if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                                {
                                                    dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                                }
                                                logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                                if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                                {
                                                    dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                    logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                                }
                                            }
                                        }

                                        // Direction 4 is the last paired reader inside the lift
                                        // loop.
                                        if (reader4 == "1" && biodata4.Length > 0)//4 dir entry
                                        {
                                            #region set bio device
                                            bio_device_x = "";
                                            site_id_bio = "";
                                            logic_device_id_bio = "";
                                            dev_type_bio = "";
                                            DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata4));
                                            foreach (DataRow reader in dtTemp.Rows)
                                            {
                                                bio_device_x = reader["DEVICEID"].ToString();
                                                site_id_bio = reader["SITEID"].ToString();
                                                logic_device_id_bio = reader["LOOPID"].ToString();
                                                apbdevice = reader["DoorType"].ToString();
                                                dev_type_bio = reader["DEVICETYPE"].ToString();
                                                dev_name_bio = reader["DEVICENAME"].ToString();
                                            }

                                            if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                                strBioCardNo = strCardNo8b;
                                            else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                                strBioCardNo = strCardNo10b;
                                            else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                                strBioCardNo = strCardNo10c;


                                            #endregion

                                            ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                                   Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                                  ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                                  ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), dev_name_bio, dev_type_bio);

                                            Connection con4 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                            if (con4 != null && con4.IsConnect == true)
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                                if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                                {
                                                    dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                                }
                                                logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                                if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                                {
                                                    dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                    logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                                }
                                            }
                                        }
                                    }
                                }
                                // Cleared and recorded after use, so a later row with the same
                                // PSCID skips the lift, even when that row's GetLiftDevice sets
                                // "C33" again.
                                lift_device_type = string.Empty;
                                lastLiftId = Func.ConvInt(ps_c_id);
                            }
                            #endregion

                            #region for LX - C10,C11, CN3,4,5,6
                            // LX group: CN3, CN4, CN5, CN6, C10 and C11 share the name fitting and
                            // the schedule replacement. The sub-branches below then pick the call
                            // for each type.
                            if (device_type == "CN3" || device_type == "CN6" || device_type == "CN4" || device_type == "C10" || device_type == "C11" || device_type == "CN5")
                            {
                                // A name longer than 16 characters is cut to 15, then padded with
                                // '<' to 16, and every '<' becomes a space. A 20-character name
                                // ends up as its first 15 characters plus a space, a 10-character
                                // name gets six trailing spaces, and any '<' in the name also
                                // becomes a space.
                                dev_name_lx = lxname;
                                if (dev_name_lx.Length > 16)
                                    dev_name_lx = dev_name_lx.Substring(0, 15);
                                dev_name_lx = Func.ConvStr(dev_name_lx.PadRight(16, '<'));
                                dev_name_lx = dev_name_lx.Replace('<', ' ');

                                // card_len is converted again here and once more in the CN4, CN5,
                                // C10 and C11 branches. The converted value is what the LX, Mac
                                // and paired reader calls receive.
                                card_len = Func.ConvSpecialCode(card_len);

                                // On these types a schedule of "10" is sent as ":". No two-digit
                                // padding applies here, so "5" stays "5".
                                if (time_schedule1 == "10")
                                    time_schedule1 = ":";

                                if (time_schedule2 == "10")
                                    time_schedule2 = ":";



                                // CN3 and CN6 send the finger flag as "0" in the card command and
                                // send no finger data to the terminal. Only their direction 2
                                // paired reader can receive finger data.
                                if (device_type == "CN3" || device_type == "CN6")
                                {
                                    ErrorListDM errDM1 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                         Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                        ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                       ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), device_name, device_type);

                                    // lxnameyn "1" picks RegisterCardToLXEx, which also carries
                                    // dev_name_lx. The retries below keep the same choice.
                                    if (lxnameyn == "1")
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToLXEx(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, password, time_schedule1, time_schedule2, dataReaderMode1, apbdevice, apbmode, outputlevel, "0", cardmode, dev_name_lx);
                                    }
                                    else
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToLX(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, password, time_schedule1, time_schedule2, dataReaderMode1, apbdevice, apbmode, outputlevel, "0", cardmode);
                                    }

                                    // At most three attempts for CN3 and CN6, stopping early on
                                    // "eZ". There is no extra "eR" attempt.
                                    for (int i = 0; (dtsArr.ReponsePacket.ProtocolError).ToString() != "eZ" && i < 2; i++)
                                    {
                                        if (lxnameyn == "1")
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToLXEx(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, password, time_schedule1, time_schedule2, dataReaderMode1, apbdevice, apbmode, outputlevel, "0", cardmode, dev_name_lx);
                                        }
                                        else
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToLX(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, password, time_schedule1, time_schedule2, dataReaderMode1, apbdevice, apbmode, outputlevel, "0", cardmode);
                                        }
                                    }
                                    logMessageList = LogMessageSetting(dtsArr, logMessageList, device_name, cardno, "1", errDM1);

                                    // The paired reader for direction 2 follows the card send,
                                    // whatever its result.
                                    if (reader2 == "1" && biodata2.Length > 0)//2 dir entry
                                    {
                                        #region set bio device
                                        bio_device_x = "";
                                        site_id_bio = "";
                                        logic_device_id_bio = "";
                                        dev_type_bio = "";
                                        DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata2));
                                        foreach (DataRow reader in dtTemp.Rows)
                                        {
                                            bio_device_x = reader["DEVICEID"].ToString();
                                            site_id_bio = reader["SITEID"].ToString();
                                            logic_device_id_bio = reader["LOOPID"].ToString();
                                            apbdevice = reader["DoorType"].ToString();
                                            dev_type_bio = reader["DEVICETYPE"].ToString();
                                            dev_name_bio = reader["DEVICENAME"].ToString();
                                        }

                                        if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                            strBioCardNo = strCardNo8b;
                                        else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                            strBioCardNo = strCardNo10b;
                                        else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                            strBioCardNo = strCardNo10c;


                                        #endregion

                                        ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                               Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                              ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                              ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                        Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                        if (bioConn != null && bioConn.IsConnect == true)
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            }
                                            logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                            {
                                                dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                            }
                                        }
                                    }
                                }
                                // CN4 and CN5 pass finger_use in the card command. After a final
                                // "eZ" they also send the encoded finger data to the terminal
                                // itself.
                                if (device_type == "CN4" || device_type == "CN5")
                                {
                                    #region set card value
                                    card_len = Func.ConvSpecialCode(card_len);

                                    #endregion

                                    ErrorListDM errDM1 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                           Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                          ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                          ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), device_name, device_type);

                                    if (lxnameyn == "1")
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToLXEx(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, password, time_schedule1, time_schedule2, dataReaderMode1, apbdevice, apbmode, outputlevel, finger_use, cardmode, dev_name_lx);

                                    }
                                    else
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToLX(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, password, time_schedule1, time_schedule2, dataReaderMode1, apbdevice, apbmode, outputlevel, finger_use, cardmode);

                                    }

                                    // Up to two retries while the code is not "eZ", then one more
                                    // attempt below if the final code is "eR".
                                    for (int i = 0; (dtsArr.ReponsePacket.ProtocolError).ToString() != "eZ" && i < 2; i++)
                                    {
                                        if (lxnameyn == "1")
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToLXEx(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, password, time_schedule1, time_schedule2, dataReaderMode1, apbdevice, apbmode, outputlevel, finger_use, cardmode, dev_name_lx);

                                        }
                                        else
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToLX(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, password, time_schedule1, time_schedule2, dataReaderMode1, apbdevice, apbmode, outputlevel, finger_use, cardmode);

                                        }
                                    }


                                    // This last attempt picks between the two calls by the
                                    // cbxLxNameYN check box.
                                    if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                    {
                                        if (cbxLxNameYN.Checked == true)
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToLXEx(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, password, time_schedule1, time_schedule2, dataReaderMode1, apbdevice, apbmode, outputlevel, finger_use, cardmode, dev_name_lx);

                                        }
                                        else
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToLX(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, password, time_schedule1, time_schedule2, dataReaderMode1, apbdevice, apbmode, outputlevel, finger_use, cardmode);

                                        }
                                    }
                                    logMessageList = LogMessageSetting(dtsArr, logMessageList, device_name, cardno, "1", errDM1);

                                    // The finger data goes under index "0" with the 10-wide '0'
                                    // number that was just registered.
                                    if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                    {
                                        dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).SendFingerData(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo10c, "0", _strFingerDataCodeValue);
                                        logMessageList = LogMessageSetting(dtsArr2, logMessageList, device_name, cardno, "1", errDM1);
                                    }

                                    // The direction 2 reader for CN4 and CN5 is served the same
                                    // way as for CN3 and CN6.
                                    if (reader2 == "1" && biodata2.Length > 0)//2 dir entry
                                    {
                                        #region set bio device
                                        bio_device_x = "";
                                        site_id_bio = "";
                                        logic_device_id_bio = "";
                                        dev_type_bio = "";
                                        DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata2));
                                        foreach (DataRow reader in dtTemp.Rows)
                                        {
                                            bio_device_x = reader["DEVICEID"].ToString();
                                            site_id_bio = reader["SITEID"].ToString();
                                            logic_device_id_bio = reader["LOOPID"].ToString();
                                            apbdevice = reader["DoorType"].ToString();
                                            dev_type_bio = reader["DEVICETYPE"].ToString();
                                            dev_name_bio = reader["DEVICENAME"].ToString();
                                        }

                                        if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                            strBioCardNo = strCardNo8b;
                                        else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                            strBioCardNo = strCardNo10b;
                                        else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                            strBioCardNo = strCardNo10c;


                                        #endregion

                                        ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                               Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                              ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                              ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                        Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                        if (bioConn != null && bioConn.IsConnect == true)
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);

                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            }
                                            logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                            {
                                                dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                            }
                                        }
                                    }
                                }
                                // C10 and C11 send the card in the 16-wide '0' form through
                                // RegisterCardToMac, with the user name, finger count, face flag
                                // and photo flag.
                                if (device_type == "C10" || device_type == "C11")
                                {
                                    #region set card value
                                    card_len = Func.ConvSpecialCode(card_len);

                                    #endregion

                                    ErrorListDM errDM1 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                         Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                        ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                        ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(logic_device_x), device_name, device_type);
                                    // An output level of "0" is raised to "1" for these two types
                                    // only, so a blank or invalid level is sent as "1".
                                    if (outputlevel == "0")
                                        outputlevel = "1";

                                    // C10 passes outMode and GuardZoneUse, and C11 passes
                                    // readerModem1 and readerModem2 in the same positions.
                                    if (device_type == "C10")
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToMac(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo16b, password, time_schedule1, time_schedule2, dataReaderMode1, outMode, GuardZoneUse, outputlevel, finger_use, cardmode, fingercount, faceuse, photo_use, user_name);
                                    }
                                    else
                                    {
                                        dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToMac(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo16b, password, time_schedule1, time_schedule2, dataReaderMode1, readerModem1, readerModem2, outputlevel, finger_use, cardmode, fingercount, faceuse, photo_use, user_name);
                                    }

                                    // The photo is sent only when the first register attempt
                                    // returns "eZ" and PHOTOIMAGEUSE is "1". A register that
                                    // succeeds only on a retry sends no photo.
                                    if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && photo_use == "1")
                                    {
                                        // For example, cardno "12345" with extension "jpg" gives
                                        // "MAC2000_USER_IMAGE_12345.jpg". The PHOTOSIZE text is
                                        // what goes in the file data argument.
                                        string fileName = "";
                                        fileName = "MAC2000";
                                        fileName += @"_USER_IMAGE_" + cardno + "." + photo_ext;

                                        string fileData;
                                        fileData = photo_size;

                                        short fileLenRecord = 134;
                                        string fileType = "1";
                                        // SendFileToMac gets the name, the size text, the length,
                                        // the 16-wide number, a record length of 134 and file type
                                        // "1".
                                        ResponseData fileRes = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).SendFileToMac(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, fileName, fileData, card_len, strCardNo16b, fileLenRecord, fileType);

                                        // The reply's PortNo and IPAddress items tell
                                        // UserImageSend where to push m_photo. A missing item
                                        // leaves its value empty.
                                        IPacketResults pr = fileRes.ReponsePacket.PacketResults;
                                        string ipaddr = string.Empty;
                                        string portNo = string.Empty;
                                        foreach (IPacketResult item in pr)
                                        {
                                            if (item.Name.Equals("PortNo"))
                                            {
                                                portNo = Func.ConvStr(item.Value);
                                            }
                                            else if (item.Name.Equals("IPAddress"))
                                            {
                                                ipaddr = Func.ConvStr(item.Value);
                                            }
                                        }
                                        Func.UserImageSend(m_photo, ipaddr, Func.ConvInt(portNo));
                                    }

                                    // The retries come after the photo step and follow the usual
                                    // rule: up to two more calls while the code is not "eZ".
                                    for (int i = 0; (dtsArr.ReponsePacket.ProtocolError).ToString() != "eZ" && i < 2; i++)
                                    {
                                        if (device_type == "C10")
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToMac(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo16b, password, time_schedule1, time_schedule2, dataReaderMode1, outMode, GuardZoneUse, outputlevel, finger_use, cardmode, fingercount, faceuse, photo_use, user_name);
                                        }
                                        else
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToMac(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo16b, password, time_schedule1, time_schedule2, dataReaderMode1, readerModem1, readerModem2, outputlevel, finger_use, cardmode, fingercount, faceuse, photo_use, user_name);

                                        }
                                    }

                                    // A final "eR" gets one more call with the same type-specific
                                    // parameters.
                                    if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                    {
                                        if (device_type == "C10")
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToMac(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo16b, password, time_schedule1, time_schedule2, dataReaderMode1, outMode, GuardZoneUse, outputlevel, finger_use, cardmode, fingercount, faceuse, photo_use, user_name);
                                        }
                                        else
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).RegisterCardToMac(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo16b, password, time_schedule1, time_schedule2, dataReaderMode1, readerModem1, readerModem2, outputlevel, finger_use, cardmode, fingercount, faceuse, photo_use, user_name);
                                        }
                                    }
                                    // The terminal's outcome is logged before any finger or face
                                    // data is sent.
                                    logMessageList = LogMessageSetting(dtsArr, logMessageList, device_name, cardno, "1", errDM1);

                                    // This runs whenever finger_use is "1", even when registration
                                    // failed. It always runs before the loops that read _ToMac1000
                                    // and _fpIndex.
                                    if (finger_use == "1")
                                    {
                                        EncryptBioData2DeviceWithMac1000();
                                    }

                                    if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ")
                                    {
                                        if (finger_use == "1")
                                        {
                                            // One SendFingerData call per entry of _ToMac1000,
                                            // each with its matching _fpIndex. Only the last reply
                                            // is logged.
                                            for (int i = 0; i < _ToMac1000.Length; i++)
                                            {
                                                dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).SendFingerData(Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), device_type, card_len, strCardNo16b, _fpIndex[i], _ToMac1000[i]);
                                            }

                                            logMessageList = LogMessageSetting(dtsArr2, logMessageList, device_name, cardno, "1", errDM1);
                                        }

                                        // Face data is written only for C11 with FACEISUSE "1"
                                        // after a successful register. This log call passes no
                                        // error entry.
                                        if (device_type == "C11")
                                        {
                                            if (faceuse == "1")
                                            {
                                                dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id)).FaceDataWrite(device_type, Func.ConvInt(logic_device_id), Func.ConvInt(logic_device_x), card_len, strCardNo16b, "0", facedata);

                                                logMessageList = LogMessageSetting(dtsArr2, logMessageList, device_name, cardno, "1");
                                            }
                                        }
                                    }

                                    // The direction 2 reader may itself be a C10 or C11. In that
                                    // case it takes the 16-wide number and the per-index finger
                                    // data.
                                    if (reader2 == "1" && biodata2.Length > 0)//2 dir entry
                                    {
                                        #region set bio device
                                        bio_device_x = "";
                                        site_id_bio = "";
                                        logic_device_id_bio = "";
                                        dev_type_bio = "";
                                        DataTable dtTemp = new Jalrevio.Enterprise.Setting.RegDeviceDAL().selDeviceTransData(Func.ConvInt(biodata2));
                                        foreach (DataRow reader in dtTemp.Rows)
                                        {
                                            bio_device_x = reader["DEVICEID"].ToString();
                                            site_id_bio = reader["SITEID"].ToString();
                                            logic_device_id_bio = reader["LOOPID"].ToString();
                                            apbdevice = reader["DoorType"].ToString();
                                            dev_type_bio = reader["DEVICETYPE"].ToString();
                                            dev_name_bio = reader["DEVICENAME"].ToString();
                                        }

                                        // This lookup adds C10 and C11 to the reader types, giving
                                        // them the 16-wide '0' form.
                                        if (dev_type_bio == "B30" || dev_type_bio == "B45")
                                            strBioCardNo = strCardNo8b;
                                        else if (dev_type_bio == "B97" || dev_type_bio == "B62")
                                            strBioCardNo = strCardNo10b;
                                        else if (dev_type_bio == "BN2" || dev_type_bio == "BN7")
                                            strBioCardNo = strCardNo10c;
                                        else if (dev_type_bio == "C10" || dev_type_bio == "C11")
                                            strBioCardNo = strCardNo16b;


                                        #endregion

                                        ErrorListDM errDM2 = new ErrorListDM(Func.ConvInt(ps_c_id), Func.ConvInt(strPsnId), ((DataViewGridCombo.SelectedRow.Cells["PSNNAME"].Value)).ToString(),
                                                                               Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PSNNO"].Value), cardno,
                                                                              ((DataViewGridCombo.SelectedRow.Cells["CMPNAME"].Value)).ToString(), ((DataViewGridCombo.SelectedRow.Cells["DEPNAME"].Value)).ToString(),
                                                                              ((DataViewGridCombo.SelectedRow.Cells["POSNAME"].Value)).ToString(), Func.ConvInt(device_idx), Func.ConvInt(bio_device_x), dev_name_bio, dev_type_bio);

                                        Connection bioConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio));
                                        if (bioConn != null && bioConn.IsConnect == true)
                                        {
                                            dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eR")
                                            {
                                                dtsArr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendCardDataToBioDevice(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, password, time_schedule2, dataReaderMode1, finger_use);
                                            }
                                            logMessageList = LogMessageSetting(dtsArr, logMessageList, dev_name_bio, cardno, "1", errDM2);

                                            if ((dtsArr.ReponsePacket.ProtocolError).ToString() == "eZ" && finger_use == "1")
                                            {
                                                // _ToMac1000 is ready at this point because the same
                                                // finger_use check ran
                                                // EncryptBioData2DeviceWithMac1000 earlier in this
                                                // block.
                                                if (dev_type_bio == "C10" || dev_type_bio == "C11")
                                                {
                                                    for (int i = 0; i < _ToMac1000.Length; i++)
                                                    {
                                                        dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, _fpIndex[i], _ToMac1000[i]);
                                                    }
                                                }
                                                else
                                                {
                                                    // Other reader types get the single encoded block
                                                    // under index "0", as on every other path.
                                                    dtsArr2 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(site_id_bio)).SendFingerData(Func.ConvInt(logic_device_id_bio), Func.ConvInt(bio_device_x), dev_type_bio, card_len, strBioCardNo, "0", _strFingerDataCodeValue);
                                                }
                                                logMessageList = LogMessageSetting(dtsArr2, logMessageList, dev_name_bio, cardno, "1", errDM2);
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion
                        }
                        #endregion if loss_card use true and cardCheck true
                    }
                    else
                    {
                        // A card row whose site is not connected is logged once with the device
                        // name. No paired reader or lift send is tried for it.
                        logMessageList = LogMessageSetting_DISCONN(false, logMessageList, device_name, "Information", "Reason_SiteNotConnection", "Tool_Send");
 
                    }
                    #endregion if connection

                    // One progress step for each card row that reaches the end of the loop.
                    // Out-of-range rows already stepped before their continue.
                    progressCount++;
                    progress.Value = progressCount;
                    System.Windows.Forms.Application.DoEvents();
                }
                #endregion card register

                #endregion for FiSCON

            }
            else
            {
                #region if suspendSites.count=0. 
                // Reached when no site was suspended, for example when gPollingStop is false or no
                // site is connected. The message uses the site name and reason last written to
                // polDM.
                flagSuspendFalure = true;
                r = new ActionResult(Jalrevio.Functions.Func.GetActionResultString(polDM.Succeed, polDM.Status));
                List<LocalizableStarMessage> errorMessageList = new List<LocalizableStarMessage>();

                LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", polDM.Reason); //@@Reason @@Value Send Failed
                msg.AddMessagePiece("@@Value", polDM.SiteName);
                errorMessageList.Add(msg);
                r.CopyLogMessage(errorMessageList);

                r.MenuId = MenuId;
                r.ActionCode = "Tool_Send";
                #endregion
            }
            #endregion polling suspend and register bio info and card id

            #region 폴링 시작명령 전송
            // Runs only when the try body finishes without throwing, after the failure branches
            // and after the sends, and always before polling resumes.
            CheckCardCount();
            }
            finally
            {
            // Only sites this run suspended are resumed, so a site that failed to suspend or was
            // skipped gets no resume call.
            foreach (int siteId in suspendSites)
            {
                SysVariable.ServerConnectionManager.GetConnection(siteId).LoopPollingResume();
            }
            // Reset here so the cursor is restored even when the try body throws.
            Cursor = Cursors.Default;
            }
            #endregion

            #region 저장 성공 메시지
            // Focus returns to the form before the result is built or shown.
            Focus();

            Cursor = Cursors.Default;

            Focus();
            // Failure results return here without being logged or shown by this method, and the
            // caller receives r.
            if (flagSuspendFalure == true)
            {
                return r;
            }
            #endregion

            // Both counters positive gives the count message, so 3 sent and 1 failed puts 3 into
            // @@Value1 and 1 into @@Value2. Errors alone give a failure, and successes alone first
            // call UpdateRetireIsDeleteAfterSend.
            if (iErrCnt > 0 && iScsCnt > 0)
            {
                r = new ActionResult("Err_SendResult_Failed");   //@@Value1 건 전송 성공, @@Value2 건 전송 실패.
                r.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
                r.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
            }
            else if (iErrCnt > 0)
            {
                r = new ActionResult("Err_Send_Failed");          //전송에 실패했습니다.
            }
            else if (iScsCnt > 0)
            {

                // Called only when at least one send succeeded and none failed. Mixed or failed
                // runs do not call it.
                new CardHolderDAL().UpdateRetireIsDeleteAfterSend(_psnid);

                r = new ActionResult("Info_Send_Succeed");        //전송에 성공했습니다.
            }
            else if (iScsCnt == 0 && iErrCnt == 0)
            {
                // A run with no success and no error, for example when every card was lost or out
                // of range, is reported as a success.
                r = new ActionResult("Info_Send_Succeed");
            }
            else
            {
                // Reached only if a counter holds a negative value.
                r = new ActionResult("Err_Send_Failed");          //전송에 실패했습니다.
            }

            dgridCardInfo.Focus();
            // All per-device messages gathered during the run are attached before the result is
            // logged and shown.
            r.CopyLogMessage(logMessageList);
            r.MenuId = MenuId;
            r.ActionCode = "Tool_Send";
            // The result is written to the log before it is shown, so the log entry exists even if
            // the dialog is left open.
            Logger.WriteLog(r);
            StarMessageBox.Show(r.Message);

            #region 그리드에 표시된 log 재표시
            // The error popup opens only when iErrCnt is positive. It lists the entries collected
            // in errorList during this run.
            if (iErrCnt > 0)
            {
                PopupErrorList popup = new PopupErrorList(errorList, 2);
                // The ImageList only supplies a 16x16 icon for the popup, and it is disposed once
                // the modal dialog closes.
                ImageList imageList = new ImageList();
                imageList.ImageSize = new Size(16, 16);
                imageList.Images.Add(SysResource.GetBitmapByName("mn_popuplist" + ".png"));
                popup.Icon = SysResource.GetIconFromBitmap(imageList.Images[0] as Bitmap);
                popup.ShowDialog(this);
                imageList.Dispose();
            }
            #endregion

            // Cleared so no count from this run remains after the method returns, even though the
            // next run resets them at its start too.
            iErrCnt = 0;
            iScsCnt = 0;

            // Null is returned on this path because the result has already been shown and logged
            // above.
            return null;
        }
    }
    #endregion Form Class
}
