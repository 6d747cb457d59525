/*
 * Sends the access cards of the visitors checked in the search grid to the access-control devices
 * of each site, then reports the outcome. SearchVisitorsForm_DataSend asks for confirmation and
 * warns when a checked-in visit is outside its period. When gPollingStop is set, it suspends loop
 * polling on each connected site before sending, and the finally block resumes those sites. For
 * each checked-in visitor it can first unregister the holder's stored cards from every listed
 * device. It then reads the holder's device rows and registers the card with the call that matches
 * each device type, with bounded retries, attached bio readers, fingerprint and face data, and
 * lift devices. Each outcome is appended to TransResult, and the fields errorList, _errCnt and
 * _sucCnt, read at the end, choose the summary message and whether the error popup opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Jalrevio.Localization;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Device;
using Jalrevio.Device.Server;
using Jalrevio.Functions;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.AccessControl;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Setting;

using Infragistics.Win;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    public partial class SearchVisitorsForm : BaseSearchForm
    {
        /// <summary>
        /// 방문자 증 카드 보내기.
        /// </summary>
        private ActionResult SearchVisitorsForm_DataSend(ActionArgs e)
        {
            // These locals live for the whole send and are reused across visitors, rows and
            // devices. Several are assigned only in some branches: sCardMode in the unregister
            // pass, sBioCardId and sTmpDeviceName. A device type that matches no branch therefore
            // sends or logs whatever an earlier device or row left behind. Keep this in mind
            // before adding a device type to one type list and not to the others.
            string sPSCCARDNO = "";
            string sPSCCARDNO_LENG = "";
            string sPSCPASSWORD = "";
            // sVSPID and sPSCID start as the grid's VSTID and VSID for each child visitor and feed
            // GetSendVisitData, the fingerprint encryption and GetVisitInfoTrans. Inside the
            // device-row loop they are overwritten by each row's PSNID and PSCID, so ErrorListDM,
            // the lift repeat check and the Mac fingerprint rebuild use the database values.
            string sVSPID = "";
            string sPSCID = "";

            // sDoorType is filled from each row's DEVICEIDX column, not from DOORTYPE, and its
            // only use is as the door argument of every ErrorListDM built for that row, for the
            // controller, its bio readers and its lifts alike.
            string sDoorType = "";

            // The "0" defaults of these per-row settings are replaced on every device row before
            // any send uses them. The per-row checks further down fall back to "0" again when a
            // column is empty or longer than one character.
            string sPSCOUTPUTLEVEL = "0";

            string sFingerData = "0";

            string sFingerDataCount = "0";

            string sCardMode = "0";

            // sREADER1 to sREADER4 hold "1" when that reader of the door is enabled. sREADER1 and
            // sREADER2 together decide sReaderMode, and all four go unchanged to
            // RegisterCardToiTDC. Each TIMESCHEDULE is either zero-padded to two characters or,
            // for the LX/Mac family, has "10" replaced before sending, depending on the device
            // type.
            string sREADER1 = "";

            string sTIMESCHEDULE1 = "";

            string sREADER2 = "";

            string sTIMESCHEDULE2 = "";

            string sREADER3 = "";

            string sTIMESCHEDULE3 = "";

            string sREADER4 = "";

            string sTIMESCHEDULE4 = "";

            // sPCMNAME is the current row's DEVICENAME. It names the controller in its
            // ErrorListDM, in every controller log entry and in the disconnected-site entry
            // written when the row's site is down.
            string sPCMNAME = "";

            // name is the parent grid row's VSTNAME text. It is taken once per selected visitor
            // and shared by every child card and device row under it. Besides labelling
            // ErrorListDM entries, it is sent to the device as the last argument of
            // RegisterCardToMac.
            string name = "";

            // sReaderMode is derived afresh on each connected row from sREADER1 and sREADER2 only,
            // and is passed to every STAR, LX, Mac and bio-device send of that row.
            string sReaderMode = "";
            // sSendCardId holds the padded card number chosen for the controller of the STAR
            // family. sBioCardId holds the width chosen for an attached bio reader and is only
            // overwritten when the reader's type appears in the mapping.
            string sSendCardId = "";
            string sBioCardId = "";
            // sTmpDeviceName is declared at method level, unlike the other sTmp values that each
            // reader block declares locally. It therefore keeps the last bio reader's name between
            // blocks and rows. It labels the bio reader in its ErrorListDM and in the log entries
            // for that reader.
            string sTmpDeviceName = "";
            // sDisplayName is built only for the LX/Mac family, as a sixteen-character name padded
            // with spaces. Only RegisterCardToLXEx receives it, and only when the row's
            // PSNNAME_LX_YN is "1".
            string sDisplayName = "";
            // sFaceLevel stays "0" for the whole method. Its only use is as an argument of
            // RegisterCardToMac for C10 and C11 controllers.
            string sFaceLevel = "0";

            // sFingerDataAll carries one visitor's encrypted fingerprint set as a single string.
            // It is sent with index "0" to bio readers and to controllers outside the C10/C11 Mac
            // path. sFaceDataAll is the row's FACEDATA and is written only to C11 controllers
            // whose face flag is "1".
            string sFingerDataAll = string.Empty;
            string sFaceDataAll = string.Empty;
            string sFaceIsUse = "0";

            // dataCount is the number of selected parent rows and is the count given to the
            // progress window. sendCount counts checked-in child visitors as they finish. The two
            // can differ when a parent has several children or unchecked-in ones, so the progress
            // value is forced to dataCount once the loop ends.
            int dataCount = 0;
            int sendCount = 0;
            // p stays null on the refused path because the progress window is created only when
            // sending starts. For this reason the finally block tests it before touching its
            // value.
            Progressing p = null;
            // resultUI is what the method returns on the refused path. On the normal path it is
            // the summary that is logged and shown, while the method itself returns null.
            ActionResult resultUI = null;

            // errorList, _errCnt and _sucCnt are fields read at the end to choose the summary
            // message and to decide whether the error popup opens. They are cleared here so that a
            // previous send cannot leak into this one's report. This method never increments the
            // counters itself.
            errorList.Clear();

            _errCnt = 0;
            _sucCnt = 0;

            // sDeviceCardId holds the child row's CHECKCARDSTATE text, despite its name. Only the
            // exact value "CheckIn" lets a visitor be tested for validity, unregistered, sent and
            // counted for progress.
            string sDeviceCardId;

            // bCardPerms mirrors each device row's PSCAVAILABLE column. It decides whether that
            // row's PSCSTARTDATE to PSCENDDATE window is enforced before any device is contacted.
            bool bCardPerms;

            // ThisDate is taken once, so every visitor in the pre-send validity warning is
            // compared with the same instant. StartDate and EndDate are overwritten for each
            // child, and their Now defaults are never compared.
            DateTime StartDate = DateTime.Now;
            DateTime EndDate = DateTime.Now;
            DateTime ThisDate = DateTime.Now;

            // dtDeviceList is queried again for each device row's LIFTGROUPID. A non-empty result
            // turns on the lift step for that row and fixes the sizes of the stLift arrays.
            DataTable dtDeviceList = null;

            // The arrays inside stLift are reallocated only when a row has lift devices. On other
            // rows they keep the previous row's contents. Those contents stay unused, because the
            // lift step also requires the marker that is cleared for each row.
            CardHolderDM.stLiftInfo stLift = new CardHolderDM.stLiftInfo(); // LIFT의 IO 권한 설정 시 사용

            // sLiftDeviceType serves both as the lift-step marker and as the device-type argument
            // that RegisterCardToLift receives. After a lift step it is cleared again.
            string sLiftDeviceType = string.Empty;

            // sLiftId stays empty in this method. It is the value the lift's ErrorListDM receives
            // in the slot where the other entries pass a device name.
            string sLiftId = string.Empty;

            // UpdateData commits pending cell edits, such as a SELECT checkbox that was just
            // clicked, to the bound DataSet. Without it, CheckedVisitorList and the table loops
            // below could miss the last edit.
            this.gridSearch.UpdateData();
            // The ids of the checked visitors go to selVisitCardInfoList only to learn whether
            // there is anything to send. The rows actually sent are read later from the grid and
            // from GetVisitInfoTrans, not from dt.
            String sVSID = this.CheckedVisitorList();

            DataTable dt = new SearchVisitorsDAL().selVisitCardInfoList(sVSID);
            // With no card rows the method warns and returns null before any prompt, cursor change
            // or polling change, so nothing needs to be undone on this exit.
            if (dt.Rows.Count < 1)
            {
                StarMessage m = SysVariable.Localizer.GetLocalizedMessage("Wrn_NoData_Send");
                StarMessageBox.Show(m);
                return null;
            }

            // The confirmation text gets the localized form name for e.ActionId substituted for
            // @@ActionName, so the user sees which action is about to run.
            StarMessage actionQuestion = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            actionQuestion.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

            DialogResult actionAnswer = StarMessageBox.Show(actionQuestion);
            // Only an explicit No cancels. Any other dialog result continues with the send, and
            // the method still returns null without touching polling.
            if (actionAnswer == DialogResult.No)
                return null;

            // The second question decides whether the cards already stored on devices for each
            // checked-in visitor are removed before the new cards are sent.
            StarMessage deleteQuestion = SysVariable.Localizer.GetLocalizableMessage("Qst_DeviceCardId_Delete");

            DialogResult deleteAnswer = StarMessageBox.Show(deleteQuestion);
            // Yes clears m_skipUnregistCardId, so the unregister pass below runs for every
            // checked-in visitor before that visitor's new cards are sent. No or any other answer
            // sets the flag, and the pass is skipped entirely.
            if (deleteAnswer == DialogResult.Yes)
            {
                this.m_skipUnregistCardId = false;
            }
            else
            {
                this.m_skipUnregistCardId = true;
            }

            // The wait cursor set here is restored only in the finally block, together with the
            // form's focus.
            this.Cursor = Cursors.WaitCursor;
            // A second UpdateData commits any edit made while the dialogs were open, before the
            // grid's table is walked.
            this.gridSearch.UpdateData();

            // TransResult gathers the device outcome messages. Each LogMessageSetting and
            // LogMessageSetting_DISCONN call receives the list, and its return value replaces it.
            // The list is attached to the summary only on the normal path; the refused path
            // returns without it.
            List<LocalizableStarMessage> TransResult = new List<LocalizableStarMessage>();

            // 현재 시간이 카드홀더 유효시간에 포함되는지 확인한다.

            int checkAvailableTime = 0;

            // Table 0 of the grid's DataSet holds the visitor rows. This loop and the send loop
            // index both the table and gridSearch.Rows with the same number, so they rely on grid
            // row i and child-band row j showing table row i and its child j in the same order.
            DataTable ModifyDt_2 = ((DataSet)gridSearch.DataSource).Tables[0];

            for (int Temp2i = 0; Temp2i < ModifyDt_2.Rows.Count; Temp2i++)
            {

                // SELECT must convert to a boolean. Unchecked rows and all of their children are
                // ignored by both the validity check and the send.
                if (Convert.ToBoolean(ModifyDt_2.Rows[Temp2i]["SELECT"]))
                {
                    // The DSVISITOR relation supplies the child rows. Their count bounds the
                    // child-band index used on the matching grid row.
                    DataRow[] drVisitors = ModifyDt_2.Rows[Temp2i].GetChildRows("DSVISITOR");

                    if (drVisitors.Length > 0)
                    {
                        for (int Temp3i = 0; Temp3i < drVisitors.Length; Temp3i++)
                        {
                            // The state, start and end are read from the grid's child-band cells
                            // rather than from the DataRow. VSSTARTDT and VSENDDT must convert to
                            // dates for every child of a selected row, checked in or not.
                            sDeviceCardId = Func.ConvStr(this.gridSearch.Rows[Temp2i].ChildBands[0].Rows[Temp3i].Cells["CHECKCARDSTATE"].Value);
                            StartDate = Convert.ToDateTime(this.gridSearch.Rows[Temp2i].ChildBands[0].Rows[Temp3i].Cells["VSSTARTDT"].Value);
                            EndDate = Convert.ToDateTime(this.gridSearch.Rows[Temp2i].ChildBands[0].Rows[Temp3i].Cells["VSENDDT"].Value);

                            // Only checked-in visitors are tested, and both ends are inclusive.
                            // With VSSTARTDT 09:00, VSENDDT 18:00 and the clock at 19:00, ThisDate
                            // > EndDate holds and the counter rises. At 12:00, or exactly at
                            // 18:00, it does not.
                            if (sDeviceCardId == "CheckIn")
                            {
                                if (ThisDate < StartDate || ThisDate > EndDate)
                                {
                                    checkAvailableTime++;
                                }
                            }
                        }
                    }
                }
            }

            // One warning is shown however many visits are out of period, and the send continues.
            // Each device row is filtered again later by its own PSCSTARTDATE and PSCENDDATE when
            // PSCAVAILABLE is set.
            if (checkAvailableTime > 0)
            {
                StarMessage availableOverMessage = SysVariable.Localizer.GetLocalizableMessage("Wrn_Available_Over");
                StarMessageBox.Show(availableOverMessage);
            }

            // Holds the ids of the sites whose polling was suspended. The finally block resumes
            // exactly these, so a site can be resumed only if it was added here.
            ArrayList PollingSiteList = new ArrayList();       // 전송시 폴링을 일시적으로 Stop한 사이트를 저장하는 리스트
            // bFlag is set only when the send is refused. It makes the method return resultUI
            // directly, without writing the log, showing a message box or opening the error popup.
            bool bFlag = false;
            // Starting with Succeed true lets the send proceed when gPollingStop is off and no
            // suspend call replaces this object.
            PollingDM pollingResult = new PollingDM();
            pollingResult.Succeed = true;

            // The try covers polling suspension and the whole send. The finally block therefore
            // always completes the progress, resumes the suspended sites and restores focus and
            // cursor, even if a device call or a column conversion throws.
            try
            {
            // When gPollingStop is off no site is suspended and PollingSiteList stays empty.
            if (SysVariable.gPollingStop)
            {

                // Every connection known to the manager is visited, and each connected one is
                // suspended in turn.
                foreach (Connection conn in SysVariable.ServerConnectionManager.Connections)
                {
                    // The connection is fetched again by id from the manager, and its IsConnect
                    // decides whether it is suspended or only recorded as unreachable.
                    Connection c = SysVariable.ServerConnectionManager.GetConnection(conn.Id);
                    if (c.IsConnect)
                    {
                        // pollingResult is replaced by the suspend result. After the loop it
                        // therefore describes the last site suspended, or the one that failed.
                        pollingResult = c.LoopPollingSuspend();
                        // A failed suspend stops the loop. Later sites are left running, and the
                        // failing site is not added to the list. Sites suspended earlier stay
                        // listed and are resumed in finally, while the failed result sends the
                        // method down the refused branch.
                        if (!pollingResult.Succeed)
                            break;
                        // The Contains check keeps a site id from being listed, and so resumed,
                        // more than once.
                        if (!PollingSiteList.Contains(conn.Id))
                            PollingSiteList.Add(conn.Id);      // 전송 대상이 되는 사이트 목록
                    }
                    else
                    {
                        // A disconnected site does not fail this step; only its id, name and
                        // reason are written onto the current pollingResult. With site A connected
                        // and site B disconnected, Succeed stays true and A is listed, so the send
                        // goes ahead. With only B configured, the list stays empty and the refused
                        // branch reports B's name and Reason_SiteNotConnection.
                        pollingResult.SiteID = conn.Id;
                        pollingResult.SiteName = conn.Name;  
                        pollingResult.Reason = "Reason_SiteNotConnection";   
                    }

                }
            }

            // Cards are sent only when every connected site was suspended and, with polling stop
            // on, at least one site was suspended.
            if (pollingResult.Succeed && (PollingSiteList.Count > 0 || !SysVariable.gPollingStop))
            {
                // dataCount counts the selected parent rows through the grid's SELECT cell. The
                // cast is an unboxing, so the cell's value must be a bool here, while the table
                // loops go through Convert.ToBoolean.
                dataCount = 0;

                for (int Temp2i = 0; Temp2i < ModifyDt_2.Rows.Count; Temp2i++)
                {
                    if ((System.Boolean)((UltraGridRow)this.gridSearch.Rows[Temp2i]).Cells["SELECT"].Value == true)
                        dataCount++;
                }

                // The progress window receives dataCount as its count and the form's Text as its
                // title, and it is shown owned by this form. It is advanced after each checked-in
                // visitor.
                p = new Progressing(dataCount, this.Text, "Cmn_SendData");
                p.Show(this);
                sendCount = 0;

                // ModifyDt is the same table 0 that the validity check walked, read again after
                // the suspension step.
                DataTable ModifyDt = ((DataSet)gridSearch.DataSource).Tables[0];
                for (int Temp1i = 0; Temp1i < ModifyDt.Rows.Count; Temp1i++)
                {
                    if (Convert.ToBoolean(ModifyDt.Rows[Temp1i]["SELECT"]) == true)
                    {
                        // The visitor's display name comes from the parent row's VSTNAME cell
                        // text. It is used for every child card under that row.
                        name = Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTNAME"].Text);
                        // As in the validity check, the DSVISITOR child rows give the count that
                        // bounds the child-band index on the grid.
                        DataRow[] drVisitors = ModifyDt.Rows[Temp1i].GetChildRows("DSVISITOR");

                        if (drVisitors.Length > 0)
                        {
                            for (int Temp2i = 0; Temp2i < drVisitors.Length; Temp2i++)
                            {
                                // VSTID and VSID are read from the child-band row of the same
                                // index. They seed the unregister query, the fingerprint
                                // encryption and the device-row query for this visitor.
                                sVSPID = Func.ConvStr(this.gridSearch.Rows[Temp1i].ChildBands[0].Rows[Temp2i].Cells["VSTID"].Value);
                                sPSCID = Func.ConvStr(this.gridSearch.Rows[Temp1i].ChildBands[0].Rows[Temp2i].Cells["VSID"].Value);

                                sDeviceCardId = Func.ConvStr(this.gridSearch.Rows[Temp1i].ChildBands[0].Rows[Temp2i].Cells["CHECKCARDSTATE"].Value);

                                // Only children in the CheckIn state are unregistered, sent and
                                // counted for progress. Other children are skipped without any log
                                // entry.
                                if (sDeviceCardId == "CheckIn")
                                {
                                    #region 기존 카드홀더의 장비별 카드 삭제

                                    // This pass runs only when the user answered Yes to the delete
                                    // question, and it runs before the new card rows of the same
                                    // visitor are read.
                                    if (!m_skipUnregistCardId)
                                    {
                                        // GetSendVisitData returns the card ids currently recorded
                                        // for the holder. Each id is then unregistered from every
                                        // device row that selDeviceList returns.
                                        DataTable dtUserCards = new RegVisitorsDAL().GetSendVisitData(Func.ConvInt(sPSCID));
                                        // Each card id is handled on its own. With two ids and ten
                                        // listed devices on connected sites, the pass makes twenty
                                        // UnregisterCard calls.
                                        foreach (DataRow dr in dtUserCards.Rows)
                                        {
                                            sPSCCARDNO = dr["CARDID"].ToString();
                                            // The length sent to the device is the length of the
                                            // CARDID text, written as a string and passed through
                                            // ConvSpecialCode. For "1234" the length text starts
                                            // as "4".
                                            sPSCCARDNO_LENG = Func.ConvStr(sPSCCARDNO.Length);
                                            sPSCCARDNO_LENG = Func.ConvSpecialCode(sPSCCARDNO_LENG);

                                            // The card number is padded on the left into each
                                            // device format. For "1234" the six forms are
                                            // "aaaa1234", "0000001234", "00001234", "0000001234",
                                            // "0000000000001234" and "aaaaaa1234". PadLeft never
                                            // shortens a string, so a twelve-character number
                                            // stays twelve characters in every form.
                                            string sCARDID_8 = sPSCCARDNO.PadLeft(8, 'a');
                                            string sCARDID_10B = sPSCCARDNO.PadLeft(10, '0');
                                            string sCARDID_8B = sPSCCARDNO.PadLeft(8, '0');
                                            string sCARDID_10IRIS = sPSCCARDNO.PadLeft(10, '0');
                                            string sCARDID_16 = sPSCCARDNO.PadLeft(16, '0');
                                            string sCARDID_LX = sPSCCARDNO.PadLeft(10, 'a');

                                            // selDeviceList is queried again for each card, and
                                            // every row it returns is tried, not only the devices
                                            // the visitor was sent to before.
                                            DataTable dtDevices = new CardHolderDAL().selDeviceList();
                                            foreach (System.Data.DataRow deviceRow in dtDevices.Rows)
                                            {
                                                String sSiteId = deviceRow["SITEID"].ToString();
                                                String sLoopId = deviceRow["LOOPID"].ToString();
                                                String sDeviceId = deviceRow["DEVICEID"].ToString();
                                                String sDeviceType = deviceRow["DEVICETYPE"].ToString();
                                                String sDeviceName = deviceRow["DEVICENAME"].ToString();

                                                // The device type picks the padded form. C04 and C06
                                                // get the 'a'-padded eight characters, and the rest
                                                // of this first list gets the zero-padded eight. A
                                                // type in none of the lists leaves sCardMode as the
                                                // previous device or row set it.
                                                if (sDeviceType == "C04" || sDeviceType == "C05" || sDeviceType == "C06" || sDeviceType == "C07" || sDeviceType == "C15" || sDeviceType == "C16" || sDeviceType == "CN1" ||
                                                    sDeviceType == "B30" || sDeviceType == "B45")
                                                {
                                                    if (sDeviceType == "C04" || sDeviceType == "C06")
                                                        sCardMode = sCARDID_8;
                                                    else
                                                        sCardMode = sCARDID_8B;
                                                }
                                                else if (sDeviceType == "C29" || sDeviceType == "C30"
                                                    || sDeviceType == "C54" || sDeviceType == "C55"
                                                    || sDeviceType == "C37" || sDeviceType == "C38"
                                                    || sDeviceType == "CN2"
                                                    || sDeviceType == "B97" || sDeviceType == "B62"
                                                    )
                                                {
                                                    // These types take ten zero-padded characters.
                                                    // sCARDID_10B and sCARDID_10IRIS hold the same
                                                    // string.
                                                    sCardMode = sCARDID_10B;
                                                }
                                                else if (sDeviceType == "C34" || sDeviceType == "C51")
                                                {
                                                    // C34 and C51 take ten characters padded with 'a',
                                                    // the same form that the iTDC registration and the
                                                    // lift registration use.
                                                    sCardMode = sCARDID_LX;
                                                }
                                                else if (sDeviceType == "CN3" || sDeviceType == "CN6"
                                                    || sDeviceType == "CN4" || sDeviceType == "CN5"
                                                    || sDeviceType == "BN2" || sDeviceType == "BN7"
                                                    )
                                                {
                                                    // These types use sCARDID_10IRIS, the zero-padded
                                                    // ten-character form.
                                                    sCardMode = sCARDID_10IRIS;
                                                }
                                                else if (sDeviceType == "C10" || sDeviceType == "C11")
                                                {
                                                    // C10 and C11 take the sixteen-character zero-padded
                                                    // form, the same one RegisterCardToMac receives
                                                    // later.
                                                    sCardMode = sCARDID_16;

                                                }

                                                // Unregistering is attempted only on a connected
                                                // site. In the other case a disconnection entry is
                                                // logged under the device's name with the Tool_Send
                                                // action code, and the loop moves on. In this pass
                                                // only that case adds to TransResult.
                                                Connection conn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId));
                                                ResponseData res = null;
                                                if (conn != null && conn.IsConnect)
                                                {
                                                    sPSCCARDNO_LENG = Func.ConvSpecialCode(sPSCCARDNO_LENG);

                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).UnregisterCard(Func.ConvInt(sLoopId), Func.ConvInt(sDeviceId), sDeviceType, sPSCCARDNO_LENG, sCardMode);
                                                }
                                                else
                                                {
                                                    TransResult = LogMessageSetting_DISCONN(false, TransResult, sDeviceName, "Information", "Reason_SiteNotConnection", "Tool_Send"); ;
                                                }
                                            }
                                        }
                                    }

                                    #endregion 

                                    #region 신규 카드번호 전송

                                    // 출입장비 전송데이터
                                    DataTable dtSendVisitInfo = new RegVisitorsDAL().GetVisitInfoTrans(Func.ConvInt(sPSCID));

                                    // The visitor's fingerprint set is encrypted once per child
                                    // visitor, before the device rows, and reused for every
                                    // non-Mac fingerprint send. C10 and C11 controllers, and C11
                                    // or C12 readers, use the Mac data rebuilt later in the row
                                    // instead.
                                    sFingerDataAll = EncryptBioData2DeviceWithOutMac1000(Func.ConvInt(sVSPID));
                                    // nOldLift and nOldDtGId remember the last lift group and
                                    // holder sent to lifts. They start at -1 for each visitor, so
                                    // the first lift row goes through unless its group id is
                                    // itself -1. Repeats are skipped only within this visitor's
                                    // rows.
                                    int nOldLift = -1, nOldDtGId = -1;
                                    // Each row names one target device through SITEID, LOOPID,
                                    // DEVICEID and DEVICETYPE, together with the card, password,
                                    // reader, schedule, biometric and lift-group columns used to
                                    // send to it.
                                    foreach (System.Data.DataRow dr in dtSendVisitInfo.Rows)
                                    {
                                        // LIFTGROUPID selects this row's lift devices. The same
                                        // group id is compared with nOldLift in the lift step to
                                        // skip a repeated group.
                                        int lifttable_GRID = Func.ConvInt(dr["LIFTGROUPID"]);

                                        // The lift device query runs for every row, whatever
                                        // LIFTGROUPID holds. An empty or null result leaves the
                                        // lift step off for the row.
                                        dtDeviceList = new CardHolderDAL().GetLiftDevice(lifttable_GRID); // LIFT의 IO 권한 설정 시 필요.
                                        sLiftDeviceType = string.Empty;

                                        if (dtDeviceList != null && dtDeviceList.Rows.Count > 0)
                                        {
                                            // Only this marker enables the lift step; it is
                                            // cleared for each row first, so a row must set it
                                            // anew.
                                            sLiftDeviceType = "C33";
                                            // The seven stLift arrays are parallel: index i
                                            // describes the i-th lift device of the group, in
                                            // dtDeviceList order. The lift loop later walks them
                                            // by liftId.Length.
                                            stLift.liftId = new int[dtDeviceList.Rows.Count];
                                            stLift.tscId = new string[dtDeviceList.Rows.Count];
                                            stLift.output = new string[dtDeviceList.Rows.Count];
                                            stLift.deviceName = new string[dtDeviceList.Rows.Count];
                                            stLift.siteId = new string[dtDeviceList.Rows.Count];
                                            stLift.loopId = new string[dtDeviceList.Rows.Count];
                                            stLift.deviceId = new string[dtDeviceList.Rows.Count];

                                            #region LIFT 장비의 정보를 가져온다.

                                            for (int temp3i = 0; temp3i < dtDeviceList.Rows.Count; temp3i++)
                                            {
                                                stLift.siteId[temp3i] = Func.ConvStr(dtDeviceList.Rows[temp3i]["SITEID"]);
                                                stLift.loopId[temp3i] = Func.ConvStr(dtDeviceList.Rows[temp3i]["LOOPID"]);
                                                stLift.deviceId[temp3i] = Func.ConvStr(dtDeviceList.Rows[temp3i]["DEVICEID"]);
                                                stLift.liftId[temp3i] = Func.ConvInt(dtDeviceList.Rows[temp3i]["LIFTID"]);
                                                // TSCID is padded to two characters only when it has
                                                // exactly one: "7" becomes "07", while "12" or an
                                                // empty value pass unchanged.
                                                stLift.tscId[temp3i] = (Func.ConvStr(dtDeviceList.Rows[temp3i]["TSCID"]).Length == 1) ? "0" + Func.ConvStr(dtDeviceList.Rows[temp3i]["TSCID"]) : Func.ConvStr(dtDeviceList.Rows[temp3i]["TSCID"]);
                                                stLift.deviceName[temp3i] = Func.ConvStr(dtDeviceList.Rows[temp3i]["DEVICENAME"]);

                                                // Each lift's output is looked up by lift group,
                                                // LIFTID and DEVICEIDX, and LiftOutputString turns
                                                // the result into the string that RegisterCardToLift
                                                // receives.
                                                DataTable dtLiftOutput = new CardHolderDAL().GetLiftOutput(lifttable_GRID, Func.ConvInt(dtDeviceList.Rows[temp3i]["LIFTID"]), Func.ConvInt(dtDeviceList.Rows[temp3i]["DEVICEIDX"]));

                                                stLift.output[temp3i] = Func.LiftOutputString(dtLiftOutput);    // LIFT장비에 설정된 리프트 권한을 주입한다.
                                            }

                                            #endregion
                                        }


                                        // 우선 여기서 카드번호를 나누고, 카드종류를 나눠서 전송한다. 카드번호
                                        sPSCCARDNO = dr["PSCCARDNO"].ToString();
                                        // Here the length text comes from the PSCCARDNO_LEN column
                                        // rather than being measured. It passes through
                                        // ConvSpecialCode once per row before any device-specific
                                        // call.
                                        sPSCCARDNO_LENG = dr["PSCCARDNO_LEN"].ToString();
                                        sPSCCARDNO_LENG = Func.ConvSpecialCode(sPSCCARDNO_LENG);

                                        // The six padded forms are rebuilt for each row from its
                                        // own PSCCARDNO, with the same widths and padding
                                        // characters as in the unregister pass.
                                        string sCARDID_8 = sPSCCARDNO.PadLeft(8, 'a');
                                        string sCARDID_10B = sPSCCARDNO.PadLeft(10, '0');
                                        string sCARDID_8B = sPSCCARDNO.PadLeft(8, '0');
                                        string sCARDID_10IRIS = sPSCCARDNO.PadLeft(10, '0');
                                        string sCARDID_16 = sPSCCARDNO.PadLeft(16, '0');
                                        string sCARDID_LX = sPSCCARDNO.PadLeft(10, 'a');

                                        //암호가 4자리가 아니면 '0000'을 사용
                                        sPSCPASSWORD = dr["PSCPASSWORD"].ToString();
                                        // A database null reads as an empty string and, like
                                        // "12345", fails the four-character test, so the device
                                        // gets "0000". A value such as "0420" is sent as it is.
                                        if (sPSCPASSWORD == null) sPSCPASSWORD = "0000";
                                        else if (sPSCPASSWORD.Length != 4) sPSCPASSWORD = "0000";

                                        string sACCESSGROUPID = dr["ACCESSGROUPID"].ToString();
                                        // PSCID and PSNID replace the grid values read for the
                                        // child visitor. From here on, ErrorListDM, the lift
                                        // repeat check and the Mac fingerprint rebuild use these
                                        // row values.
                                        sPSCID = dr["PSCID"].ToString();
                                        sVSPID = dr["PSNID"].ToString();
                                        string sAGPID = dr["ACGID"].ToString();
                                        sDoorType = dr["DEVICEIDX"].ToString();
                                        string sAGPNAME = dr["ACGName"].ToString();
                                        sPCMNAME = dr["DEVICENAME"].ToString();

                                        // DEVICETYPE decides which registration call is made
                                        // below. A type in none of the lists gets no controller
                                        // send, only the lift step when that applies.
                                        string sDEVICEMODE = dr["DEVICETYPE"].ToString();
                                        string sDEVICEID = dr["DEVICEID"].ToString();
                                        // SITEID picks the server connection for the controller,
                                        // while LOOPID and DEVICEID address the device on that
                                        // connection.
                                        string sSITEID = dr["SITEID"].ToString();
                                        string sLOOPID = dr["LOOPID"].ToString();

                                        // Arm/disarm and anti-passback are sent as "0" in every LX
                                        // and Mac registration made by this method.
                                        string sARMDISARM = "0";
                                        string sPSNANTIPASS = "0";

                                        //도어Output레벨 값 체크
                                        sPSCOUTPUTLEVEL = dr["PSCOUTPUTLEVEL"].ToString();
                                        // The output level must be exactly one character: "3"
                                        // passes, while "" or "12" become "0".
                                        if (sPSCOUTPUTLEVEL == null) sPSCOUTPUTLEVEL = "0";
                                        else if (sPSCOUTPUTLEVEL.Length != 1) sPSCOUTPUTLEVEL = "0";

                                        //지문 인식기 전송 관련 


                                        sCardMode = dr["PSCCARDMODE"].ToString();
                                        // Card mode and the finger flag follow the same
                                        // one-character rule, so an empty FINGER_USE turns
                                        // fingerprint sending off for the row, and "1" is the only
                                        // value that turns it on.
                                        if (sCardMode == null) sCardMode = "0";
                                        else if (sCardMode.Length != 1) sCardMode = "0";

                                        sFingerData = dr["FINGER_USE"].ToString();
                                        if (sFingerData == null) sFingerData = "0";
                                        else if (sFingerData.Length != 1) sFingerData = "0";

                                        string sFINGERDATA = dr["FINGERDATA"].ToString();

                                        // FINGERDATACOUNT is passed unchecked and reaches only
                                        // RegisterCardToMac. Just below, an empty FACEISUSE
                                        // becomes "0", and face data is later written only when
                                        // the flag is "1" on a C11 controller.
                                        sFingerDataCount = dr["FINGERDATACOUNT"].ToString();

                                        //안면 인식 사용여부 

                                        sFaceIsUse = (Func.ConvStr(dr["FACEISUSE"].ToString())).Equals(string.Empty) ? "0" : Func.ConvStr(dr["FACEISUSE"].ToString());

                                        //안면 인식 데이터
                                        sFaceDataAll = Func.ConvStr(dr["FACEDATA"].ToString());


                                        string sDOORTYPE = dr["DOORTYPE"].ToString();

                                        // Each of readers 1 to 4 has an enable flag, a schedule
                                        // number and a READERn_BIO id that names an attached bio
                                        // device. A bio device is sent to only when its reader
                                        // flag is "1" and its id is non-empty.
                                        sREADER1 = dr["READER1"].ToString();
                                        sTIMESCHEDULE1 = dr["TIMESCHEDULE1"].ToString();
                                        string sREADER1_BIO = dr["READER1_BIO"].ToString();

                                        sREADER2 = dr["READER2"].ToString();
                                        sTIMESCHEDULE2 = dr["TIMESCHEDULE2"].ToString();
                                        string sREADER2_BIO = dr["READER2_BIO"].ToString();

                                        sREADER3 = dr["READER3"].ToString();
                                        sTIMESCHEDULE3 = dr["TIMESCHEDULE3"].ToString();
                                        string sREADER3_BIO = dr["READER3_BIO"].ToString();

                                        sREADER4 = dr["READER4"].ToString();
                                        sTIMESCHEDULE4 = dr["TIMESCHEDULE4"].ToString();
                                        string sREADER4_BIO = dr["READER4_BIO"].ToString();

                                        //성명표시 사용여부 , 성명표시 내용
                                        string sPSNNAME_LX_YN = dr["PSNNAME_LX_YN"].ToString();
                                        // PSNNAME_LX_YN "1" switches the LX family to
                                        // RegisterCardToLXEx, which also carries the display name
                                        // built from PSNNAME_LX_NM.
                                        string sPSNNAME_LX_NM = dr["PSNNAME_LX_NM"].ToString();

                                        // PSCAVAILABLE must convert to a boolean. When it is true,
                                        // the row's validity window below is enforced and its two
                                        // date columns must convert to dates.
                                        bCardPerms = Convert.ToBoolean(dr["PSCAVAILABLE"]);

                                        // The Now defaults are placeholders. They are compared
                                        // only when bCardPerms is true, and by then the row's own
                                        // dates have replaced them.
                                        DateTime validStart = DateTime.Now;
                                        DateTime validEnd = DateTime.Now;

                                        // TryCount is shared by every retry loop in the row, and
                                        // each loop restarts it at 0.
                                        int TryCount;

                                        // 카드홀더 유효시간 등록.
                                        if (bCardPerms)
                                        {
                                            // PSCSTARTDATE and PSCENDDATE are read only for
                                            // available rows, so unavailable rows may leave them
                                            // empty without error.
                                            validStart = Convert.ToDateTime(dr["PSCSTARTDATE"]);
                                            validEnd = Convert.ToDateTime(dr["PSCENDDATE"]);
                                        }

                                        // 전송대상인 컨트롤러의 연결을 가져온다
                                        Connection conn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID));
                                        // res and res1 are fresh for each row, so a reply cannot
                                        // leak between rows. Within a row they are reused by every
                                        // controller, bio reader, fingerprint and lift step in
                                        // turn.
                                        ResponseData res = null;
                                        ResponseData res1 = null;

                                        // Every step for the row runs only when the row's own site
                                        // is connected: the controller, its bio readers and the
                                        // lift step. Otherwise a single disconnection entry is
                                        // logged under the controller's name. Bio readers and
                                        // lifts also check their own sites.
                                        if (conn != null && conn.IsConnect)
                                        {
                                            // checkTime is taken per row, so a long send compares
                                            // later rows with a later clock than the one the
                                            // pre-send warning used.
                                            DateTime checkTime = System.DateTime.Now;
                                            if (bCardPerms)
                                            {
                                                // Outside PSCSTARTDATE to PSCENDDATE, with both ends
                                                // inclusive, the row is logged through the
                                                // three-argument overload with a null response and
                                                // skipped with continue. That also skips the row's
                                                // lift step, and nOldLift and nOldDtGId keep their
                                                // values.
                                                if (checkTime < validStart || checkTime > validEnd)
                                                {
                                                    TransResult = LogMessageSetting(res, TransResult, sPSCCARDNO);
                                                    continue;
                                                }
                                            }

                                            // 리더기 사용 사용안함

                                            sReaderMode = "0";
                                            // sReaderMode encodes which of the first two readers
                                            // are enabled: reader 1 alone gives "1", reader 2
                                            // alone "2" and both "3". Any other pair, including
                                            // neither reader or a value other than "0" or "1",
                                            // leaves "0". Readers 3 and 4 never affect it.
                                            if (sREADER1 == "1" && sREADER2 == "0")
                                                sReaderMode = "1";
                                            else if (sREADER1 == "0" && sREADER2 == "1")
                                                sReaderMode = "2";
                                            else if (sREADER1 == "1" && sREADER2 == "1")
                                                sReaderMode = "3";

                                            // These fourteen types share RegisterCardToSTAR. The
                                            // three blocks inside split them into disjoint groups
                                            // of four, four and six types, and each row matches
                                            // exactly one of them.
                                            if (sDEVICEMODE == "C04" || sDEVICEMODE == "C05" || sDEVICEMODE == "C29" || sDEVICEMODE == "C30" || sDEVICEMODE == "C06" || sDEVICEMODE == "C07" || sDEVICEMODE == "C54" || sDEVICEMODE == "C55" || sDEVICEMODE == "C15" || sDEVICEMODE == "C16" || sDEVICEMODE == "C37" || sDEVICEMODE == "C38" || sDEVICEMODE == "CN1" || sDEVICEMODE == "CN2")
                                            {
                                                // Schedules 1 and 2 are zero-padded to two
                                                // characters for this family: "5" becomes "05",
                                                // while "12" and "" are left as they are.
                                                if (sTIMESCHEDULE1.Length == 1)
                                                    sTIMESCHEDULE1 = "0" + sTIMESCHEDULE1;

                                                if (sTIMESCHEDULE2.Length == 1)
                                                    sTIMESCHEDULE2 = "0" + sTIMESCHEDULE2;

                                                // C04, C05, C29 and C30 register on the controller
                                                // and then forward the card only to reader 2's bio
                                                // device, with no fingerprints sent to the
                                                // controller.
                                                if (sDEVICEMODE == "C04" || sDEVICEMODE == "C05" || sDEVICEMODE == "C29" || sDEVICEMODE == "C30")
                                                {
                                                    if (sDEVICEMODE == "C04" || sDEVICEMODE == "C05")
                                                    {
                                                        // C04 takes the 'a'-padded eight characters and C05
                                                        // the zero-padded eight, while C29 and C30 take the
                                                        // zero-padded ten.
                                                        if (sDEVICEMODE == "C04")
                                                            sSendCardId = sCARDID_8;
                                                        else
                                                            sSendCardId = sCARDID_8B;
                                                    }
                                                    else
                                                    {
                                                        sSendCardId = sCARDID_10B;
                                                    }

                                                    // The ErrorListDM describes the holder and the
                                                    // target device. It records the holder and visitor
                                                    // ids, the name and the card number, then the parent
                                                    // row's company, department and position cells, and
                                                    // finally the door, device id, device name and type.
                                                    // It is passed to each LogMessageSetting call for
                                                    // this controller.
                                                    ErrorListDM dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTposNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sDEVICEID), sPCMNAME, sDEVICEMODE);

                                                    // RegisterCardToSTAR receives the card in the chosen
                                                    // width, the checked password, schedule 1, the
                                                    // reader mode and the finger flag.
                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToSTAR(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE,
                                                        sSendCardId, sPSCPASSWORD, sTIMESCHEDULE1, sReaderMode, sFingerData);

                                                    // The loop retries while the reply's ProtocolError
                                                    // is not "eZ", the value this method treats as
                                                    // success. Trace: a failed first call gives TryCount
                                                    // 0 and one retry. A second failure gives TryCount 1
                                                    // and another retry. A third gives TryCount 2 and a
                                                    // break. So there are at most three calls, and the
                                                    // last reply is logged.
                                                    for (TryCount = 0; ((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() != "eZ"; TryCount++)
                                                    {
                                                        // The break sits at the top of the loop body, so the
                                                        // count is checked before each retry rather than
                                                        // after it.
                                                        if (TryCount >= 2)
                                                            break;
                                                        // Each retry fetches the connection again by site id
                                                        // and sends exactly the same arguments as the first
                                                        // attempt.
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToSTAR(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE,
                                                            sSendCardId, sPSCPASSWORD, sTIMESCHEDULE1, sReaderMode, sFingerData);
                                                    }

                                                    // Only the final reply of the retries is logged,
                                                    // with "1" and the controller's ErrorListDM, before
                                                    // any bio reader is tried.
                                                    TransResult = LogMessageSetting(res, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);
                                                    // Reader 2's bio device gets the card only when
                                                    // reader 2 is enabled and READER2_BIO names a
                                                    // device. This step does not depend on whether the
                                                    // controller accepted the card.
                                                    if (sREADER2 == "1" && sREADER2_BIO.Length > 0)
                                                    {
                                                        string sTmpDeviceId = "";
                                                        string sTmpSsiteId = "";
                                                        string sTmpLoopId = "";
                                                        string sTmpDeviceType = "";

                                                        // selDeviceTransData may return several rows, and
                                                        // the loop keeps the last row's values. With no rows
                                                        // the local sTmp ids stay empty, while
                                                        // sTmpDeviceName keeps its earlier value.
                                                        DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER2_BIO));
                                                        foreach (DataRow readerRow in dtDevice.Rows)
                                                        {
                                                            sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                            sTmpSsiteId = readerRow["SITEID"].ToString();
                                                            sTmpLoopId = readerRow["LOOPID"].ToString();
                                                            string sTmpDoorType = readerRow["DoorType"].ToString();
                                                            sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                            sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        // The bio reader's own type picks its card width:
                                                        // B30 and B45 take the zero-padded eight, B97 and
                                                        // B62 the zero-padded ten, and BN2 and BN7 take
                                                        // sCARDID_10IRIS. Any other type keeps the
                                                        // sBioCardId set for an earlier reader.
                                                        if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                        {
                                                            sBioCardId = sCARDID_8B;
                                                        }
                                                        else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                        {
                                                            sBioCardId = sCARDID_10B;
                                                        }
                                                        else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                        {
                                                            sBioCardId = sCARDID_10IRIS;
                                                        }

                                                        // dmet is replaced with an entry for the bio reader,
                                                        // so the reader's log entries carry the reader's id,
                                                        // name and type rather than the controller's.
                                                        dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                        // The bio reader's site is checked on its own and
                                                        // can differ from the controller's site. When it is
                                                        // down, nothing at all is logged for the reader.
                                                        Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            // SendCardDataToBioDevice gets the card length text,
                                                            // the reader-specific width, the password, schedule
                                                            // 2, the reader mode and the finger flag.
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            // Bio sends are retried once, and only when
                                                            // ProtocolError is exactly "eR". Any other error is
                                                            // logged after the single attempt.
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            }

                                                            // The bio reader's reply is logged after at most two
                                                            // attempts, under the reader's name and ErrorListDM.
                                                            TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);

                                                            // 지문

                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                            {
                                                                // Fingerprints follow only when the reader accepted
                                                                // the card with "eZ" and the row's finger flag is
                                                                // "1". The whole encrypted set is sent as index "0",
                                                                // in the reader's card width.
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                    Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                // A fingerprint reply is logged only when its
                                                                // PacketResults list is non-empty, so an empty reply
                                                                // adds nothing to TransResult.
                                                                if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                {
                                                                    TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                }
                                                            }

                                                        }
                                                    }
                                                }

                                                // C15, C16, C37 and C38 register like the block
                                                // above but forward the card to both reader 1's and
                                                // reader 2's bio devices, each reader on its own
                                                // connection.
                                                if (sDEVICEMODE == "C15" || sDEVICEMODE == "C16" || sDEVICEMODE == "C37" || sDEVICEMODE == "C38")
                                                {
                                                    if (sDEVICEMODE == "C15" || sDEVICEMODE == "C16")
                                                    {
                                                        // C15 and C16 take the zero-padded eight characters,
                                                        // and C37 and C38 take the zero-padded ten.
                                                        sSendCardId = sCARDID_8B;
                                                    }
                                                    else
                                                    {
                                                        sSendCardId = sCARDID_10B;
                                                    }

                                                    ErrorListDM dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTposNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sDEVICEID), sPCMNAME, sDEVICEMODE);

                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToSTAR(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE,
                                                        sSendCardId, sPSCPASSWORD, sTIMESCHEDULE1, sReaderMode, sFingerData);

                                                    // The same bounded retry applies here: at most three
                                                    // RegisterCardToSTAR calls while the reply is not
                                                    // "eZ".
                                                    for (TryCount = 0; ((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() != "eZ"; TryCount++)
                                                    {
                                                        if (TryCount >= 2)
                                                            break;
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToSTAR(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE,
                                                            sSendCardId, sPSCPASSWORD, sTIMESCHEDULE1, sReaderMode, sFingerData);
                                                    }

                                                    // This log entry follows the last of up to three
                                                    // controller attempts and is written before either
                                                    // bio reader is tried.
                                                    TransResult = LogMessageSetting(res, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);
                                                    // Reader 1's bio device is handled the same way as
                                                    // reader 2's. Its READER1_BIO id is looked up, its
                                                    // type picks the width, and the send uses the shared
                                                    // bio arguments and single "eR" retry.
                                                    if (sREADER1 == "1" && sREADER1_BIO.Length > 0)
                                                    {
                                                        string sTmpDeviceId = "";
                                                        string sTmpSsiteId = "";
                                                        string sTmpLoopId = "";
                                                        string sTmpDeviceType = "";

                                                        // READER1_BIO is converted with ConvInt and used as
                                                        // the device key for selDeviceTransData.
                                                        DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER1_BIO));
                                                        foreach (DataRow readerRow in dtDevice.Rows)
                                                        {
                                                            sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                            sTmpSsiteId = readerRow["SITEID"].ToString();
                                                            sTmpLoopId = readerRow["LOOPID"].ToString();
                                                            string sTmpDoorType = readerRow["DoorType"].ToString();
                                                            sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                            sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }
                                                        if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                        {
                                                            sBioCardId = sCARDID_8B;
                                                        }
                                                        else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                        {
                                                            sBioCardId = sCARDID_10B;
                                                        }
                                                        else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                        {
                                                            sBioCardId = sCARDID_10IRIS;
                                                        }

                                                        dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                            Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                        // Each bio reader is looked up on its own SITEID, so
                                                        // reader 1 may be reachable while the reader 2
                                                        // lookup below finds its site down, or the other way
                                                        // round.
                                                        Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            }

                                                            TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                            // 지문

                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                            {
                                                                // Reader 1's fingerprint step depends only on reader
                                                                // 1's own card reply, not on the controller's reply
                                                                // or on reader 2's.
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                    Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                {
                                                                    TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                }
                                                            }
                                                        }
                                                    }

                                                    // Reader 2 follows reader 1 in this block, so when
                                                    // both are enabled two bio devices receive the card,
                                                    // in that order.
                                                    if (sREADER2 == "1" && sREADER2_BIO.Length > 0)
                                                    {
                                                        string sTmpDeviceId = "";
                                                        string sTmpSsiteId = "";
                                                        string sTmpLoopId = "";
                                                        string sTmpDeviceType = "";

                                                        // READER2_BIO is looked up separately from reader 1,
                                                        // so the two bio devices may differ in site, type
                                                        // and card width.
                                                        DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER2_BIO));
                                                        foreach (DataRow readerRow in dtDevice.Rows)
                                                        {
                                                            sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                            sTmpSsiteId = readerRow["SITEID"].ToString();
                                                            sTmpLoopId = readerRow["LOOPID"].ToString();
                                                            string sTmpDoorType = readerRow["DoorType"].ToString();
                                                            sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                            sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                        {
                                                            sBioCardId = sCARDID_8B;
                                                        }
                                                        else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                        {
                                                            sBioCardId = sCARDID_10B;
                                                        }
                                                        else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                        {
                                                            sBioCardId = sCARDID_10IRIS;
                                                        }

                                                        dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                        Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            }

                                                            TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);

                                                            // 지문
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                    Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                {
                                                                    TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                }
                                                            }

                                                        }
                                                    }
                                                }

                                                // C06, C07, C54, C55, CN1 and CN2 register on the
                                                // controller, may send fingerprints to the
                                                // controller itself and then forward to reader 2's
                                                // bio device.
                                                if (sDEVICEMODE == "C06" || sDEVICEMODE == "C07" || sDEVICEMODE == "C54" || sDEVICEMODE == "C55" || sDEVICEMODE == "CN1" || sDEVICEMODE == "CN2")
                                                {
                                                    if (sDEVICEMODE == "C06" || sDEVICEMODE == "C07" || sDEVICEMODE == "CN1")
                                                    {
                                                        // C06 takes the 'a'-padded eight characters, C07 and
                                                        // CN1 the zero-padded eight, and C54, C55 and CN2
                                                        // the zero-padded ten.
                                                        if (sDEVICEMODE == "C06")
                                                            sSendCardId = sCARDID_8;
                                                        else
                                                            sSendCardId = sCARDID_8B;
                                                    }
                                                    else
                                                    {
                                                        sSendCardId = sCARDID_10B;
                                                    }

                                                    ErrorListDM dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTposNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sDEVICEID), sPCMNAME, sDEVICEMODE);

                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToSTAR(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE,
                                                        sSendCardId, sPSCPASSWORD, sTIMESCHEDULE1, sReaderMode, sFingerData);

                                                    for (TryCount = 0; ((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() != "eZ"; TryCount++)
                                                    {
                                                        if (TryCount >= 2)
                                                            break;
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToSTAR(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE,
                                                            sSendCardId, sPSCPASSWORD, sTIMESCHEDULE1, sReaderMode, sFingerData);
                                                    }

                                                    // After the bounded retries, one more call is made
                                                    // if the last reply is exactly "eR". Trace: three
                                                    // failures ending in "eR" lead to a fourth call,
                                                    // while three failures ending in another code do
                                                    // not. This block can therefore make up to four
                                                    // calls.
                                                    if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToSTAR(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE,
                                                            sSendCardId, sPSCPASSWORD, sTIMESCHEDULE1, sReaderMode, sFingerData);
                                                    }

                                                    // The entry is logged once, after all controller
                                                    // attempts including the extra "eR" call.
                                                    TransResult = LogMessageSetting(res, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);

                                                    // 지문

                                                    if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                    {
                                                        // Here the fingerprint set goes to the controller
                                                        // itself, with its own type and sSendCardId, and
                                                        // only after the card was accepted and the finger
                                                        // flag is "1".
                                                        res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendFingerData(Func.ConvInt(sLOOPID),
                                                            Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG, sSendCardId, "0", sFingerDataAll);
                                                        if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                        {
                                                            TransResult = LogMessageSetting(res1, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);
                                                        }
                                                    }

                                                    // Reader 2's bio forward runs after the controller's
                                                    // fingerprint step, whether or not that step was
                                                    // accepted.
                                                    if (sREADER2 == "1" && sREADER2_BIO.Length > 0)
                                                    {
                                                        string sTmpDeviceId = "";
                                                        string sTmpSsiteId = "";
                                                        string sTmpLoopId = "";
                                                        string sTmpDeviceType = "";

                                                        DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER2_BIO));
                                                        foreach (DataRow readerRow in dtDevice.Rows)
                                                        {
                                                            sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                            sTmpSsiteId = readerRow["SITEID"].ToString();
                                                            sTmpLoopId = readerRow["LOOPID"].ToString();
                                                            string sTmpDoorType = readerRow["DoorType"].ToString();
                                                            sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                            sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                        {
                                                            sBioCardId = sCARDID_8B;
                                                        }
                                                        else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                        {
                                                            sBioCardId = sCARDID_10B;
                                                        }
                                                        else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                        {
                                                            sBioCardId = sCARDID_10IRIS;
                                                        }

                                                        dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                        Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            // Here too the bio send is retried only once and
                                                            // only on "eR", unlike the controller's bounded loop
                                                            // above.
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            }

                                                            TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                            // 지문

                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                    Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                {
                                                                    TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                }
                                                            }

                                                        }
                                                    }
                                                }
                                            }

                                            // C34 and C51 use RegisterCardToiTDC with all four
                                            // schedules and reader flags, then forward to the bio
                                            // devices of readers 1 to 4, in order.
                                            if (sDEVICEMODE == "C34" || sDEVICEMODE == "C51")
                                            {
                                                if (sDEVICEMODE == "C34")
                                                {
                                                    sSendCardId = sCARDID_8B;
                                                }
                                                else
                                                {
                                                    sSendCardId = sCARDID_10B;
                                                }

                                                // All four schedules are zero-padded to two
                                                // characters for this call: "3" becomes "03", and
                                                // "11" is unchanged.
                                                if (sTIMESCHEDULE1.Length == 1)
                                                    sTIMESCHEDULE1 = "0" + sTIMESCHEDULE1;
                                                if (sTIMESCHEDULE2.Length == 1)
                                                    sTIMESCHEDULE2 = "0" + sTIMESCHEDULE2;

                                                if (sTIMESCHEDULE3.Length == 1)
                                                    sTIMESCHEDULE3 = "0" + sTIMESCHEDULE3;
                                                if (sTIMESCHEDULE4.Length == 1)
                                                    sTIMESCHEDULE4 = "0" + sTIMESCHEDULE4;

                                                ErrorListDM dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                    Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTposNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sDEVICEID), sPCMNAME, sDEVICEMODE);
                                                // RegisterCardToiTDC receives the 'a'-padded
                                                // ten-character card, the password, the four
                                                // schedules, the four reader flags as read and the
                                                // row's card mode. For "1234" the card goes as
                                                // "aaaaaa1234".
                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToiTDC(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE,
                                                    sCARDID_LX, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sTIMESCHEDULE3, sTIMESCHEDULE4, sREADER1, sREADER2, sREADER3, sREADER4, sCardMode);

                                                // The same bounded retry re-sends identical iTDC
                                                // arguments, with at most three calls in all.
                                                for (TryCount = 0; ((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() != "eZ"; TryCount++)
                                                {
                                                    if (TryCount >= 2)
                                                        break;
                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToiTDC(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE,
                                                        sCARDID_LX, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sTIMESCHEDULE3, sTIMESCHEDULE4, sREADER1, sREADER2, sREADER3, sREADER4, sCardMode);
                                                }

                                                // The controller entry is logged before any of the
                                                // four reader forwards begins.
                                                TransResult = LogMessageSetting(res, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);

                                                // Each of the four readers is checked on its own.
                                                // Enabling readers 1 and 3 with bio ids sends to two
                                                // bio devices and skips readers 2 and 4.
                                                if (sREADER1 == "1" && sREADER1_BIO.Length > 0)
                                                {
                                                    string sTmpDeviceId = "";
                                                    string sTmpSsiteId = "";
                                                    string sTmpLoopId = "";
                                                    string sTmpDeviceType = "";

                                                    // Each reader block declares its own sTmp id locals,
                                                    // so a reader with no device rows starts from empty
                                                    // ids rather than the previous reader's ids.
                                                    DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER1_BIO));
                                                    foreach (DataRow readerRow in dtDevice.Rows)
                                                    {
                                                        sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                        sTmpSsiteId = readerRow["SITEID"].ToString();
                                                        sTmpLoopId = readerRow["LOOPID"].ToString();
                                                        string sTmpDoorType = readerRow["DoorType"].ToString();
                                                        sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                        string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                        sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                    }

                                                    if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                    {
                                                        sBioCardId = sCARDID_8B;
                                                    }
                                                    else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                    {
                                                        sBioCardId = sCARDID_10B;
                                                    }
                                                    else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                    {
                                                        sBioCardId = sCARDID_10IRIS;
                                                    }

                                                    dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                    Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                    Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                    if (readerConnection != null && readerConnection.IsConnect)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                        SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                        sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                        if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                       SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                       sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                        }

                                                        TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                        // 지문
                                                        if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                        {
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                            if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                            {
                                                                TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                            }
                                                        }

                                                    }
                                                }

                                                if (sREADER2 == "1" && sREADER2_BIO.Length > 0)
                                                {
                                                    string sTmpDeviceId = "";
                                                    string sTmpSsiteId = "";
                                                    string sTmpLoopId = "";
                                                    string sTmpDeviceType = "";

                                                    DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER2_BIO));
                                                    foreach (DataRow readerRow in dtDevice.Rows)
                                                    {
                                                        sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                        sTmpSsiteId = readerRow["SITEID"].ToString();
                                                        sTmpLoopId = readerRow["LOOPID"].ToString();
                                                        string sTmpDoorType = readerRow["DoorType"].ToString();
                                                        sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                        string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                        sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                    }

                                                    if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                    {
                                                        sBioCardId = sCARDID_8B;
                                                    }
                                                    else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                    {
                                                        sBioCardId = sCARDID_10B;
                                                    }
                                                    else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                    {
                                                        sBioCardId = sCARDID_10IRIS;
                                                    }

                                                    dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                    Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                    Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                    if (readerConnection != null && readerConnection.IsConnect)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                        SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                        sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                        if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                             SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                             sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                        }

                                                        TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                        // 지문
                                                        if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                        {
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                            if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                            {
                                                                TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                            }
                                                        }

                                                    }
                                                }

                                                // Readers 3 and 4 are forwarded only in this C34/C51
                                                // block and in the lift step. The other controller
                                                // families look at readers 1 and 2 at most.
                                                if (sREADER3 == "1" && sREADER3_BIO.Length > 0)
                                                {
                                                    string sTmpDeviceId = "";
                                                    string sTmpSsiteId = "";
                                                    string sTmpLoopId = "";
                                                    string sTmpDeviceType = "";

                                                    DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER3_BIO));
                                                    foreach (DataRow readerRow in dtDevice.Rows)
                                                    {
                                                        sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                        sTmpSsiteId = readerRow["SITEID"].ToString();
                                                        sTmpLoopId = readerRow["LOOPID"].ToString();
                                                        string sTmpDoorType = readerRow["DoorType"].ToString();
                                                        sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                        string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                        sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                    }

                                                    if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                    {
                                                        sBioCardId = sCARDID_8B;
                                                    }
                                                    else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                    {
                                                        sBioCardId = sCARDID_10B;
                                                    }
                                                    else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                    {
                                                        sBioCardId = sCARDID_10IRIS;
                                                    }

                                                    dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                    Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                    Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                    if (readerConnection != null && readerConnection.IsConnect)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                        SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                        sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                        if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                             SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                             sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                        }

                                                        TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                        // 지문
                                                        if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                        {
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                            if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                            {
                                                                TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                            }
                                                        }

                                                    }
                                                }

                                                // Reader 4 is the last bio forward of the iTDC
                                                // block. The lift step, when enabled, runs after it.
                                                if (sREADER4 == "1" && sREADER4_BIO.Length > 0)
                                                {
                                                    string sTmpDeviceId = "";
                                                    string sTmpSsiteId = "";
                                                    string sTmpLoopId = "";
                                                    string sTmpDeviceType = "";

                                                    DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER4_BIO));
                                                    foreach (DataRow readerRow in dtDevice.Rows)
                                                    {
                                                        sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                        sTmpSsiteId = readerRow["SITEID"].ToString();
                                                        sTmpLoopId = readerRow["LOOPID"].ToString();
                                                        string sTmpDoorType = readerRow["DoorType"].ToString();
                                                        sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                        string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                        sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                    }

                                                    if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                    {
                                                        sBioCardId = sCARDID_8B;
                                                    }
                                                    else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                    {
                                                        sBioCardId = sCARDID_10B;
                                                    }
                                                    else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                    {
                                                        sBioCardId = sCARDID_10IRIS;
                                                    }

                                                    dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                    Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                    Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                    if (readerConnection != null && readerConnection.IsConnect)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                        SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                        sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                        if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                             SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                             sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                        }

                                                        TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                        // 지문
                                                        if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                        {
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                            if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                            {
                                                                TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                            }
                                                        }

                                                    }
                                                }

                                            }

                                            // 리프트 장비 등록.
                                            if (sLiftDeviceType == "C33")
                                            {
                                                // The lift's ErrorListDM is built once, before the
                                                // per-lift loop, from the row's controller DEVICEID
                                                // with type "C33".
                                                ErrorListDM dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                    Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTposNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sDEVICEID), sLiftId, "C33");

                                                // The lift step runs only when the lift group or the
                                                // holder differs from the previous lift send.
                                                if (nOldLift != lifttable_GRID || nOldDtGId != Func.ConvInt(sPSCID))
                                                {
                                                    // stLift holds one entry per lift device of the
                                                    // row's group, and each entry is registered on its
                                                    // own site.
                                                    for (int temp3i = 0; temp3i < stLift.liftId.Length; temp3i++)
                                                    {
                                                        // A lift on a disconnected site is logged and its registration skipped.
                                                        Connection liftConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(stLift.siteId[temp3i]));
                                                        if (liftConn == null || !liftConn.IsConnect)
                                                        {
                                                            TransResult = LogMessageSetting_DISCONN(false, TransResult, Func.ConvStr(stLift.deviceName[temp3i]), "Information", "Reason_SiteNotConnection", "Tool_Send");
                                                        }
                                                        else
                                                        {
                                                            // RegisterCardToLift gets the lift's loop and
                                                            // device, "C33" from sLiftDeviceType, the 'a'-padded
                                                            // ten-character card, the password, the
                                                            // two-character TSC id and the output string.
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(stLift.siteId[temp3i])).RegisterCardToLift(Func.ConvInt(stLift.loopId[temp3i]),
                                                                Func.ConvInt(stLift.deviceId[temp3i]), sLiftDeviceType, sCARDID_LX, sPSCPASSWORD, Func.ConvStr(stLift.tscId[temp3i]), Func.ConvStr(stLift.output[temp3i]));

                                                            // The same bounded retry runs against the lift's own
                                                            // connection, with at most three calls.
                                                            for (TryCount = 0; ((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() != "eZ"; TryCount++)
                                                            {
                                                                if (TryCount >= 2)
                                                                    break;
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(stLift.siteId[temp3i])).RegisterCardToLift(Func.ConvInt(stLift.loopId[temp3i]),
                                                                Func.ConvInt(stLift.deviceId[temp3i]), sLiftDeviceType, sCARDID_LX, sPSCPASSWORD, Func.ConvStr(stLift.tscId[temp3i]), Func.ConvStr(stLift.output[temp3i]));
                                                            }

                                                            // The lift entry is logged under the lift's device
                                                            // name rather than the controller's.
                                                            TransResult = LogMessageSetting(res, TransResult, Func.ConvStr(stLift.deviceName[temp3i]), sPSCCARDNO, "1", dmet);
                                                        }


                                                        // Because the reader forwards sit inside the
                                                        // per-lift loop, they run once for each lift device
                                                        // of the group. With two lifts and reader 1 enabled,
                                                        // reader 1's bio device is sent twice.
                                                        if (sREADER1 == "1" && sREADER1_BIO.Length > 0)
                                                        {
                                                            string sTmpDeviceId = "";
                                                            string sTmpSsiteId = "";
                                                            string sTmpLoopId = "";
                                                            string sTmpDeviceType = "";

                                                            DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER1_BIO));
                                                            foreach (DataRow readerRow in dtDevice.Rows)
                                                            {
                                                                sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                                sTmpSsiteId = readerRow["SITEID"].ToString();
                                                                sTmpLoopId = readerRow["LOOPID"].ToString();
                                                                string sTmpDoorType = readerRow["DoorType"].ToString();
                                                                sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                                string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                                sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                            }

                                                            if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                            {
                                                                sBioCardId = sCARDID_8B;
                                                            }
                                                            else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                            {
                                                                sBioCardId = sCARDID_10B;
                                                            }
                                                            else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                            {
                                                                sBioCardId = sCARDID_10IRIS;
                                                            }

                                                            dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                            Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                            Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                            if (readerConnection != null && readerConnection.IsConnect)
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                                if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                                {
                                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                     sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                                }

                                                                TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                // 지문
                                                                if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                                {
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                        Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                    if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                    {
                                                                        TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                    }
                                                                }

                                                            }
                                                        }

                                                        // Reader 2's forward in the lift step uses the same
                                                        // lookup and width mapping as everywhere else in
                                                        // this method.
                                                        if (sREADER2 == "1" && sREADER2_BIO.Length > 0)
                                                        {
                                                            string sTmpDeviceId = "";
                                                            string sTmpSsiteId = "";
                                                            string sTmpLoopId = "";
                                                            string sTmpDeviceType = "";

                                                            DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER2_BIO));
                                                            foreach (DataRow readerRow in dtDevice.Rows)
                                                            {
                                                                sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                                sTmpSsiteId = readerRow["SITEID"].ToString();
                                                                sTmpLoopId = readerRow["LOOPID"].ToString();
                                                                string sTmpDoorType = readerRow["DoorType"].ToString();
                                                                sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                                string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                                sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                            }

                                                            if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                            {
                                                                sBioCardId = sCARDID_8B;
                                                            }
                                                            else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                            {
                                                                sBioCardId = sCARDID_10B;
                                                            }
                                                            else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                            {
                                                                sBioCardId = sCARDID_10IRIS;
                                                            }

                                                            dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                            Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                            Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                            if (readerConnection != null && readerConnection.IsConnect)
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                                if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                                {
                                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                     sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                                }

                                                                TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                // 지문
                                                                if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                                {
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                        Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                    if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                    {
                                                                        TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                    }
                                                                }

                                                            }
                                                        }

                                                        // Reader 3's bio device is sent here for any
                                                        // controller type whose row has lifts, not only for
                                                        // C34 and C51.
                                                        if (sREADER3 == "1" && sREADER3_BIO.Length > 0)
                                                        {
                                                            string sTmpDeviceId = "";
                                                            string sTmpSsiteId = "";
                                                            string sTmpLoopId = "";
                                                            string sTmpDeviceType = "";

                                                            DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER3_BIO));
                                                            foreach (DataRow readerRow in dtDevice.Rows)
                                                            {
                                                                sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                                sTmpSsiteId = readerRow["SITEID"].ToString();
                                                                sTmpLoopId = readerRow["LOOPID"].ToString();
                                                                string sTmpDoorType = readerRow["DoorType"].ToString();
                                                                sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                                string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                                sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                            }

                                                            if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                            {
                                                                sBioCardId = sCARDID_8B;
                                                            }
                                                            else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                            {
                                                                sBioCardId = sCARDID_10B;
                                                            }
                                                            else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                            {
                                                                sBioCardId = sCARDID_10IRIS;
                                                            }

                                                            dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                            Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                            Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                            if (readerConnection != null && readerConnection.IsConnect)
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                                if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                                {
                                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                     sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                                }

                                                                TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                // 지문
                                                                if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                                {
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                        Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                    if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                    {
                                                                        TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                    }
                                                                }

                                                            }
                                                        }

                                                        // Reader 4 closes the per-lift iteration, after
                                                        // which the next lift device, if any, is registered.
                                                        if (sREADER4 == "1" && sREADER4_BIO.Length > 0)
                                                        {
                                                            string sTmpDeviceId = "";
                                                            string sTmpSsiteId = "";
                                                            string sTmpLoopId = "";
                                                            string sTmpDeviceType = "";

                                                            DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER4_BIO));
                                                            foreach (DataRow readerRow in dtDevice.Rows)
                                                            {
                                                                sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                                sTmpSsiteId = readerRow["SITEID"].ToString();
                                                                sTmpLoopId = readerRow["LOOPID"].ToString();
                                                                string sTmpDoorType = readerRow["DoorType"].ToString();
                                                                sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                                string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                                sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                            }

                                                            if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                            {
                                                                sBioCardId = sCARDID_8B;
                                                            }
                                                            else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                            {
                                                                sBioCardId = sCARDID_10B;
                                                            }
                                                            else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                            {
                                                                sBioCardId = sCARDID_10IRIS;
                                                            }

                                                            dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                            Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                            Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                            if (readerConnection != null && readerConnection.IsConnect)
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                                if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                                {
                                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                      SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                      sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                                }

                                                                TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                // 지문
                                                                if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                                {
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                        Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                    if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                    {
                                                                        TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                    }
                                                                }

                                                            }
                                                        }
                                                    }
                                                }
                                                // Clearing the marker and recording the group and
                                                // holder happen whenever the lift step is entered,
                                                // even when the repeat check skipped the sends.
                                                sLiftDeviceType = string.Empty;
                                                nOldDtGId = Func.ConvInt(sPSCID);
                                                nOldLift = lifttable_GRID;
                                            }

                                            // CN3, CN6, CN4, CN5, C10 and C11 share the
                                            // display-name and schedule handling. CN3/CN6 and
                                            // CN4/CN5 use RegisterCardToLX or RegisterCardToLXEx,
                                            // while C10 and C11 use RegisterCardToMac.
                                            if (sDEVICEMODE == "CN3" || sDEVICEMODE == "CN6" || sDEVICEMODE == "CN4" || sDEVICEMODE == "C10" || sDEVICEMODE == "C11" || sDEVICEMODE == "CN5")
                                            {
                                                sDisplayName = sPSNNAME_LX_NM;

                                                // Names longer than sixteen characters are cut to
                                                // fifteen, and then every name is right-padded to
                                                // sixteen. A twenty-character name keeps its first
                                                // fifteen plus one space, a sixteen-character name
                                                // stays whole, and "ABC" gets thirteen trailing
                                                // spaces.
                                                if (sDisplayName.Length > 16)
                                                    sDisplayName = sDisplayName.Substring(0, 15);

                                                // Padding goes through '<', and the Replace then
                                                // turns every '<' into a space, including any '<'
                                                // that was already in the name.
                                                sDisplayName = Func.ConvStr(sDisplayName.PadRight(16, '<'));
                                                sDisplayName = sDisplayName.Replace('<', ' ');

                                                if (sDEVICEMODE == "CN3" || sDEVICEMODE == "CN4" || sDEVICEMODE == "C10")
                                                {
                                                    sSendCardId = sCARDID_8B;
                                                }
                                                else
                                                {
                                                    sSendCardId = sCARDID_10B;
                                                }

                                                sPSCCARDNO_LENG = Func.ConvSpecialCode(sPSCCARDNO_LENG);

                                                // Only the exact schedule text "10" is replaced by
                                                // ":" for schedules 1 and 2. Schedules are not
                                                // zero-padded for this family, so "5" goes as "5"
                                                // and "11" as "11".
                                                if (sTIMESCHEDULE1 == "10")
                                                    sTIMESCHEDULE1 = ":";
                                                if (sTIMESCHEDULE2 == "10")
                                                    sTIMESCHEDULE2 = ":";

                                                // CN3 and CN6 register with the finger argument
                                                // fixed at "0" and forward to reader 2's bio device.
                                                // They send no fingerprints to the controller.
                                                if (sDEVICEMODE == "CN3" || sDEVICEMODE == "CN6")
                                                {
                                                    ErrorListDM dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTposNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sDEVICEID), sPCMNAME, sDEVICEMODE);
                                                    // PSNNAME_LX_YN "1" chooses RegisterCardToLXEx,
                                                    // which takes sDisplayName as an extra last
                                                    // argument; otherwise RegisterCardToLX is used. Both
                                                    // receive the zero-padded ten-character card.
                                                    if (sPSNNAME_LX_YN == "1")
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToLXEx(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                            sCARDID_10IRIS, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, "0", sCardMode, sDisplayName);
                                                    else
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToLX(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                            sCARDID_10IRIS, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, "0", sCardMode);

                                                    // The retry repeats the same LX or LXEx choice, so a
                                                    // retried card keeps the display-name format of the
                                                    // first attempt.
                                                    for (TryCount = 0; ((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() != "eZ"; TryCount++)
                                                    {
                                                        if (TryCount >= 2)
                                                            break;
                                                        if (sPSNNAME_LX_YN == "1")
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToLXEx(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                                sCARDID_10IRIS, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, "0", sCardMode, sDisplayName);
                                                        else
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToLX(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                                sCARDID_10IRIS, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, "0", sCardMode);
                                                    }

                                                    // The entry is logged after the bounded retries. CN3
                                                    // and CN6 get no extra "eR" attempt, unlike CN4 and
                                                    // CN5.
                                                    TransResult = LogMessageSetting(res, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);

                                                    if (sREADER2 == "1" && sREADER2_BIO.Length > 0)
                                                    {
                                                        string sTmpDeviceId = "";
                                                        string sTmpSsiteId = "";
                                                        string sTmpLoopId = "";
                                                        string sTmpDeviceType = "";

                                                        DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER2_BIO));
                                                        foreach (DataRow readerRow in dtDevice.Rows)
                                                        {
                                                            sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                            sTmpSsiteId = readerRow["SITEID"].ToString();
                                                            sTmpLoopId = readerRow["LOOPID"].ToString();
                                                            string sTmpDoorType = readerRow["DoorType"].ToString();
                                                            sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                            sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                        {
                                                            sBioCardId = sCARDID_8B;
                                                        }
                                                        else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                        {
                                                            sBioCardId = sCARDID_10B;
                                                        }
                                                        else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                        {
                                                            sBioCardId = sCARDID_10IRIS;
                                                        }

                                                        dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                        Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                  SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                    sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            }

                                                            TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                            // 지문
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                    Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                {
                                                                    TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                }
                                                            }

                                                        }
                                                    }
                                                }

                                                // CN4 and CN5 differ from CN3 and CN6 in three ways:
                                                // they pass the row's finger flag, retry once more
                                                // on "eR" and send fingerprints to the controller
                                                // itself.
                                                if (sDEVICEMODE == "CN4" || sDEVICEMODE == "CN5")
                                                {
                                                    sPSCCARDNO_LENG = Func.ConvSpecialCode(sPSCCARDNO_LENG);

                                                    ErrorListDM dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTposNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sDEVICEID), sPCMNAME, sDEVICEMODE);
                                                    if (sPSNNAME_LX_YN == "1")
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToLXEx(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                            sCARDID_10IRIS, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, sFingerData, sCardMode, sDisplayName);
                                                    else
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToLX(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                            sCARDID_10IRIS, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, sFingerData, sCardMode);

                                                    for (TryCount = 0; ((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() != "eZ"; TryCount++)
                                                    {
                                                        if (TryCount >= 2)
                                                            break;
                                                        if (sPSNNAME_LX_YN == "1")
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToLXEx(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                                sCARDID_10IRIS, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, sFingerData, sCardMode, sDisplayName);
                                                        else
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToLX(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                                sCARDID_10IRIS, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, sFingerData, sCardMode);
                                                    }

                                                    // As in the STAR family, one extra LX or LXEx call
                                                    // follows the bounded retries when the last reply is
                                                    // exactly "eR", so there are up to four calls.
                                                    if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                    {
                                                        if (sPSNNAME_LX_YN == "1")
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToLXEx(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                                sCARDID_10IRIS, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, sFingerData, sCardMode, sDisplayName);
                                                        else
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToLX(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                                sCARDID_10IRIS, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, sFingerData, sCardMode);
                                                    }

                                                    TransResult = LogMessageSetting(res, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);

                                                    // 지문

                                                    if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                    {
                                                        // Controller fingerprints use the zero-padded
                                                        // ten-character card and send the whole encrypted
                                                        // set as index "0".
                                                        res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendFingerData(Func.ConvInt(sLOOPID),
                                                            Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG, sCARDID_10IRIS, "0", sFingerDataAll);
                                                        if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                        {
                                                            TransResult = LogMessageSetting(res1, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);
                                                        }
                                                    }

                                                    // As for CN3 and CN6, reader 2 is the only bio
                                                    // device forwarded for CN4 and CN5 outside the lift
                                                    // step.
                                                    if (sREADER2 == "1" && sREADER2_BIO.Length > 0)
                                                    {
                                                        string sTmpDeviceId = "";
                                                        string sTmpSsiteId = "";
                                                        string sTmpLoopId = "";
                                                        string sTmpDeviceType = "";

                                                        DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER2_BIO));
                                                        foreach (DataRow readerRow in dtDevice.Rows)
                                                        {
                                                            sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                            sTmpSsiteId = readerRow["SITEID"].ToString();
                                                            sTmpLoopId = readerRow["LOOPID"].ToString();
                                                            string sTmpDoorType = readerRow["DoorType"].ToString();
                                                            sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                            sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                        {
                                                            sBioCardId = sCARDID_8B;
                                                        }
                                                        else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                        {
                                                            sBioCardId = sCARDID_10B;
                                                        }
                                                        else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                        {
                                                            sBioCardId = sCARDID_10IRIS;
                                                        }

                                                        dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                        Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                 SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            }

                                                            TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                            // 지문
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                    Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                if (((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                {
                                                                    TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                }
                                                            }

                                                        }
                                                    }
                                                }

                                                // C10 and C11 use RegisterCardToMac. Besides the
                                                // common arguments, it takes the fingerprint count,
                                                // the face flag, face level "0" and the visitor's
                                                // name, and the card goes as sixteen zero-padded
                                                // characters.
                                                if (sDEVICEMODE == "C10" || sDEVICEMODE == "C11")
                                                {
                                                    sPSCCARDNO_LENG = Func.ConvSpecialCode(sPSCCARDNO_LENG);

                                                    ErrorListDM dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTposNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sDEVICEID), sPCMNAME, sDEVICEMODE);

                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToMac(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                        sCARDID_16, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, sFingerData,
                                                        sCardMode, sFingerDataCount, sFaceIsUse, sFaceLevel, name);

                                                    for (TryCount = 0; ((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() != "eZ"; TryCount++)
                                                    {
                                                        if (TryCount >= 2)
                                                            break;

                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToMac(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                        sCARDID_16, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, sFingerData,
                                                        sCardMode, sFingerDataCount, sFaceIsUse, sFaceLevel, name);
                                                    }

                                                    // One further Mac call follows when the last reply
                                                    // after the bounded retries is exactly "eR".
                                                    if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).RegisterCardToMac(Func.ConvInt(sLOOPID), Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG,
                                                        sCARDID_16, sPSCPASSWORD, sTIMESCHEDULE1, sTIMESCHEDULE2, sReaderMode, sARMDISARM, sPSNANTIPASS, sPSCOUTPUTLEVEL, sFingerData,
                                                        sCardMode, sFingerDataCount, sFaceIsUse, sFaceLevel, name);
                                                    }

                                                    TransResult = LogMessageSetting(res, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);

                                                    // 지문
                                                    if (sFingerData == "1")
                                                    {
                                                        // With the finger flag on, the fingerprint data is
                                                        // rebuilt from the row's PSNID before the reply is
                                                        // checked, even if the registration failed. The loop
                                                        // below sends the entries of dic2MacIndexFpData.
                                                        EncryptBioData2DeviceWithMac1000(Func.ConvInt(sVSPID));         // 지문데이터 재생성.
                                                    }

                                                    // Both the per-index fingerprint sends and the face
                                                    // write require an accepted Mac registration and a
                                                    // finger flag of "1". A C11 with face on but
                                                    // fingerprints off gets no face data.
                                                    if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                    {
                                                        // Each dictionary entry is sent as its own
                                                        // SendFingerData call, with the key as the index and
                                                        // the value as the data. res1 keeps only the last
                                                        // reply.
                                                        foreach (KeyValuePair<string, string> vo in dic2MacIndexFpData)
                                                        {
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendFingerData(Func.ConvInt(sLOOPID),
                                                            Func.ConvInt(sDEVICEID), sDEVICEMODE, sPSCCARDNO_LENG, sCARDID_16, Func.ConvStr(vo.Key), Func.ConvStr(vo.Value));
                                                        }

                                                        // Face data goes only to a C11 whose FACEISUSE is
                                                        // "1", with index "0" and the row's FACEDATA, and
                                                        // its reply is logged right away.
                                                        if (sDEVICEMODE == "C11" && sFaceIsUse == "1")
                                                        {
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).FaceDataWrite(sDEVICEMODE, Func.ConvInt(sLOOPID),
                                                            Func.ConvInt(sDEVICEID), sPSCCARDNO_LENG, sCARDID_16, "0", sFaceDataAll);

                                                            TransResult = LogMessageSetting(res1, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);
                                                        }

                                                        // When face data was not sent, res1 here is the
                                                        // last fingerprint result (null, and nothing is
                                                        // logged, with no finger kept); the face result is
                                                        // already logged above.
                                                        if (!(sDEVICEMODE == "C11" && sFaceIsUse == "1") && res1 != null && ((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                        {
                                                            TransResult = LogMessageSetting(res1, TransResult, sPCMNAME, sPSCCARDNO, "1", dmet);
                                                        }
                                                    }

                                                    // Reader 2 of a Mac controller may itself be a C11
                                                    // or C12. Such a reader gets the sixteen-character
                                                    // card and the per-index fingerprint entries.
                                                    if (sREADER2 == "1" && sREADER2_BIO.Length > 0)
                                                    {
                                                        string sTmpDeviceId = "";
                                                        string sTmpSsiteId = "";
                                                        string sTmpLoopId = "";
                                                        string sTmpDeviceType = "";

                                                        DataTable dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sREADER2_BIO));
                                                        foreach (DataRow readerRow in dtDevice.Rows)
                                                        {
                                                            sTmpDeviceId = readerRow["DEVICEID"].ToString();
                                                            sTmpSsiteId = readerRow["SITEID"].ToString();
                                                            sTmpLoopId = readerRow["LOOPID"].ToString();
                                                            string sTmpDoorType = readerRow["DoorType"].ToString();
                                                            sTmpDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            string sTmpLoopName = readerRow["LOOPNAME"].ToString();
                                                            sTmpDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        if (sTmpDeviceType == "B30" || sTmpDeviceType == "B45")
                                                        {
                                                            sBioCardId = sCARDID_8B;
                                                        }
                                                        else if (sTmpDeviceType == "B97" || sTmpDeviceType == "B62")
                                                        {
                                                            sBioCardId = sCARDID_10B;
                                                        }
                                                        else if (sTmpDeviceType == "BN2" || sTmpDeviceType == "BN7")
                                                        {
                                                            sBioCardId = sCARDID_10IRIS;
                                                        }
                                                        else if (sTmpDeviceType == "C11" || sTmpDeviceType == "C12")
                                                        {
                                                            sBioCardId = sCARDID_16;
                                                        }

                                                        dmet = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(sVSPID), name, "", sPSCCARDNO, Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTCMPNAME"].Value),
                                                        Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTDEPNAME"].Value), Func.ConvStr(this.gridSearch.Rows[Temp1i].Cells["VSTPOSNAME"].Value), Func.ConvInt(sDoorType), Func.ConvInt(sTmpDeviceId), sTmpDeviceName, sTmpDeviceType);

                                                        Connection readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                            SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                            sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).
                                                                 SendCardDataToBioDevice(Func.ConvInt(sTmpLoopId), Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId,
                                                                 sPSCPASSWORD, sTIMESCHEDULE2, sReaderMode, sFingerData);
                                                            }

                                                            TransResult = LogMessageSetting(res, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                            // 지문
                                                            if (((UsClient.IUsPacket)res.ReponsePacket).ProtocolError.ToString() == "eZ" && sFingerData == "1")
                                                            {
                                                                // The fingerprint source depends on the reader's
                                                                // type, not the controller's. C11 and C12 readers
                                                                // get the dictionary entries, and every other type
                                                                // gets the single string in sFingerDataAll.
                                                                if (sTmpDeviceType == "C11" || sTmpDeviceType == "C12")
                                                                {
                                                                    foreach (KeyValuePair<string, string> vo in dic2MacIndexFpData)
                                                                    {
                                                                        res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                        Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, Func.ConvStr(vo.Key), Func.ConvStr(vo.Value));
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Other reader types get the single encrypted string
                                                                    // as index "0", as in the other families.
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sTmpSsiteId)).SendFingerData(Func.ConvInt(sTmpLoopId),
                                                                     Func.ConvInt(sTmpDeviceId), sTmpDeviceType, sPSCCARDNO_LENG, sBioCardId, "0", sFingerDataAll);
                                                                }


                                                                // The null test covers a row where no fingerprint
                                                                // call has yet set res1, for example when the
                                                                // dictionary has no entries and the controller's
                                                                // fingerprint step did not run.
                                                                if (res1 != null && ((UsClient.IPacketResults)((UsClient.IUsPacket)res1.ReponsePacket).PacketResults).Count > 0)
                                                                {
                                                                    TransResult = LogMessageSetting(res1, TransResult, sTmpDeviceName, sPSCCARDNO, "1", dmet);
                                                                }
                                                            }

                                                        }
                                                    }
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // One disconnection entry under the controller's name
                                            // stands for the whole row. Neither its bio readers
                                            // nor its lifts are tried.
                                            TransResult = LogMessageSetting_DISCONN(false, TransResult, sPCMNAME, "Information", "Reason_SiteNotConnection", "Tool_Send"); ;
                                        }
                                    }
                                    #endregion
                                    // Progress advances once per checked-in visitor, after all of
                                    // that visitor's device rows. DoEvents lets the progress
                                    // window repaint during the long synchronous send.
                                    sendCount++;
                                    p.Value = sendCount;
                                    System.Windows.Forms.Application.DoEvents();
                                }
                            }
                        }
                    }
                }
                // The count advances per visitor while the maximum counts parent rows, so the
                // value is set to dataCount at the end. The finally block repeats this for the
                // exception path.
                if (p.Value != dataCount)
                {
                    p.Value = dataCount;
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            else
            {

                // The refused branch builds its result from the polling status.
                // GetActionResultString receives Succeed and Status, and an Err_Action_Failed
                // message takes pollingResult.Reason as its reason key and the site name as
                // @@Value.
                bFlag = true;
                resultUI = new ActionResult(Func.GetActionResultString(pollingResult.Succeed, pollingResult.Status));
                List<LocalizableStarMessage> lsm = new List<LocalizableStarMessage>();

                LocalizableStarMessage ls = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", pollingResult.Reason);
                // When no connected site existed, this shows the last disconnected site's name
                // with the Reason_SiteNotConnection reason recorded during suspension.
                ls.AddMessagePiece("@@Value", pollingResult.SiteName);
                lsm.Add(ls);

                resultUI.CopyLogMessage(lsm);
                // The menu id and the Tool_Send action code tag this result the same way as on the
                // normal path.
                resultUI.MenuId = this.MenuId;
                resultUI.ActionCode = "Tool_Send";
            }

            }
            finally
            {
            // The progress value is completed only when sending started, because on the refused
            // path p is still null.
            if (p != null)
            {
                if (p.Value != dataCount)
                {
                    p.Value = dataCount;
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            // Resuming runs on both paths, so every site suspended above is restarted even when
            // suspending a later site failed or the send stopped on an exception.
            foreach (int iSiteID in PollingSiteList)
            {
                // Each listed site is fetched by id and resumed. Sites that were never suspended
                // are not in the list and are left alone.
                SysVariable.ServerConnectionManager.GetConnection(iSiteID).LoopPollingResume();
            }
            // Focus returns to the form, and the default cursor replaces the wait cursor, on every
            // path through the try.
            this.Focus();
            this.Cursor = Cursors.Default;
            }
            // The refused path returns its result without logging it or showing a message box
            // here. The normal path shows the summary itself and returns null.
            if (bFlag)
            {
                return resultUI;
            }
            else
            {
                // The summary depends on the two counters. When both are non-zero,
                // Err_SendResult_Failed shows successes as @@Value1 and failures as @@Value2, for
                // example 5 and 2. Only failures give Err_Doing_Failed, only successes give
                // Info_Doing_Succeed, and neither gives Info_Send_Succeed.
                if (_errCnt > 0 && _sucCnt > 0)
                {
                    resultUI = new ActionResult("Err_SendResult_Failed");
                    resultUI.Message.AddMessagePiece("@@Value1", Func.ConvStr(_sucCnt));
                    resultUI.Message.AddMessagePiece("@@Value2", Func.ConvStr(_errCnt));
                }
                else if (_errCnt > 0)
                {
                    resultUI = new ActionResult("Err_Doing_Failed");
                }
                else if (_sucCnt > 0)
                {
                    resultUI = new ActionResult("Info_Doing_Succeed");
                }
                else if ((_sucCnt == 0) && (_errCnt == 0))
                {
                    resultUI = new ActionResult("Info_Send_Succeed");
                }
                else
                {
                    // This last branch is reached only when a counter is negative.
                    resultUI = new ActionResult("Err_Doing_Failed");
                }
            }

            // The device messages gathered during the send are attached to the summary, which is
            // then written to the log and shown.
            resultUI.CopyLogMessage(TransResult);
            resultUI.MenuId = this.MenuId;
            resultUI.ActionCode = "Tool_Send";

            // Logger.WriteLog records the summary with all attached device messages before the
            // user sees the message box.
            Logger.WriteLog(resultUI);

            StarMessageBox.Show(resultUI.Message);

            // The error list popup opens only when there were failures and errorList holds
            // entries. It is shown modally over this form after the summary message.
            if ((_errCnt > 0) && (errorList.Count > 0))
            {

                PopupErrorList popupSyncErrorList = new PopupErrorList(errorList, 2);

                // The popup's icon is made from the mn_popuplist.png resource, loaded into a 16x16
                // ImageList and converted through GetHicon.
                ImageList imgList = new ImageList();
                imgList.ImageSize = new Size(16, 16);
                imgList.Images.Add((Image)SysResource.GetBitmapByName("mn_popuplist.png"));
                popupSyncErrorList.Icon = Icon.FromHandle(((Bitmap)imgList.Images[0]).GetHicon());

                popupSyncErrorList.ShowDialog(this);
            }

            // The counters are reset after the summary so the next run starts from zero, as it
            // also does at the start.
            _errCnt = 0;
            _sucCnt = 0;

            // This path returns null after the method has logged and shown the summary itself.
            return null;
        }

    }
}
