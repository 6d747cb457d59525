/*
 * Sends the people listed in the search grid to their access-control devices in one batch. The
 * user confirms the action and chooses whether existing card registrations are removed first. The
 * grid's child card rows are scanned first to warn about cards outside their usage window. Then,
 * while SysVariable.gPollingStop is set, loop polling is suspended on each connected server
 * connection, and every suspended id is resumed in the finally block. For each top-level grid row,
 * the person's cards are optionally unregistered, then registered per device type along with
 * follow-on bio readers, lifts, photo, finger and face data, retrying on selected protocol
 * results. Responses flow into logMessage, and the fields iErrCnt and iScsCnt choose the closing
 * message and whether the error-list popup opens.
 */
namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.Common;
    using System.Drawing;
    using System.Collections;
    using System.Windows.Forms;
    using Jalrevio.Data;
    using Jalrevio.Device;
    using Jalrevio.Forms;
    using Jalrevio.Device.Server;
    using Jalrevio.Functions;
    using Jalrevio.Enterprise;
    using Jalrevio.Localization;
    using System.Collections.Generic;

    using Jalrevio.Enterprise.Setting;
    using Jalrevio.Enterprise.Action;

    using Infragistics.Win.UltraWinGrid;
    using Jalrevio.Enterprise.AccessControl.Cardholder;
    using Jalrevio.Enterprise.Common.Popup;
    using Jalrevio.Enterprise.BaseForms;

    public partial class SearchCardHolderForm : BaseSearchForm
    {
        /// <summary>
        /// Runs the whole batch on the calling thread and pumps messages with Application.DoEvents
        /// after each grid row. It returns null when the user declines and also after a completed
        /// send, whose result it has already logged and shown itself. Only when no connection ends
        /// up suspended does the caller receive an ActionResult. The argument is used only for its
        /// ActionId, which names the action in the confirmation prompt.
        /// </summary>
        private ActionResult SearchCardHolderForm_DataBatchSend(ActionArgs e)
        {
            // Stays null on the declined path. It is filled only in the skipped-send branch or
            // when the closing summary is built.
            ActionResult _ActionResult = null;  
            // errorList is a field that is later handed to PopupErrorList. Clearing it here keeps
            // entries from an earlier run out of this run's popup.
            errorList.Clear();

            DataTable dtPsn = null;
            DataTable dtDevice = null;

            // The working strings below are refreshed from each card row or device row before they
            // are used. They are declared once at method scope, so the repeated device blocks
            // share them.
            string sLoopId = "";
            string sSiteId = "";
            string sPsnNm = "";
            string tsSiteId = "";
            string tsLoopId = "";
            string tsLoopNm = "";
            string tsDevId = "";
            string tsDevType = "";
            string tsDevAddr = "";
            string tsDevMode = "";

            // Both are set to 0 for every card and passed unchanged to RegisterCardToLX and
            // RegisterCardToLXEx.
            string sCardNoOpt = "";
            string sFrmDevNum = "";

            string sCardNo = "";
            string sCardNo_Len = "";
            string sPassword = "";
            string sPscId = "";
            string sAccessgroupId = "";
            string sAccGrpm = "";
            string sAusNm = "";
            string sPenalty = "";
            string sFlag = "";
            string sDeviceId = "";
            string sDevId = "";
            string sDevIdx = "";

            // sSpecialCode, sRegistCardNo and sBioCardNo each hold a padded form of the card
            // number. They serve, in turn, the unregister target, the card's own device and a
            // follow-on bio device.
            string sSpecialCode = "";
            string sRegistCardNo = "";
            string sBioCardNo = "";

            string sPsnId = "";
            string sDevAddr = "";
            string sOutputLevel = "";
            string sCardMode = "";
            string sFingerUse = "";
            string sFingerData = "";
            string sFingerDataCount = "";
            // Defaults to 0. Each card row overwrites it, and an empty FACEISUSE column is turned
            // back into 0.
            string sFaceIsUse = "0";
            string sFaceData = "";
            string sBioTemplate = string.Empty;
            string sDoorOpen = "";
            string sReader1_modem10 = string.Empty;
            string sReader1_modem20 = string.Empty;
            string sReader2_modem10 = string.Empty;
            string sReader2_modem20 = string.Empty;
            // Each reader slot has a flag, a time schedule and a bio-device id. A flag of 1
            // together with a non-empty bio id makes that slot's bio device receive the card after
            // the main registration.
            string sReader1 = "";
            string sTimeSchedule1 = "";
            string sReader1_Bio = "";
            string sReader2 = "";
            string sTimeSchedule2 = "";
            string sReader2_Bio = "";
            string sReader3 = "";
            string sReader3_Bio = "";
            string sTimeSchedule3 = "";
            string sReader4 = "";
            string sReader4_Bio = "";
            string sTimeSchedule4 = "";

            // Overwritten from PHOTOIMAGEUSE for each card. Only the value 1 leads to the photo
            // upload, and only on the C10 and C11 types.
            string sPhotoImage = "0";

            // PSNNAME_LX_YN picks between the two LX registration calls, and PSNNAME_LX_NM
            // supplies the name for the one that carries it.
            string sPsnNm_LX_YN = "";
            string sPsnNm_LX_NM = "";

            // skipCount becomes the progress maximum. It is set to the number of top-level grid
            // rows, which is also how many times progressed is advanced.
            int skipCount = 0;
            int progressed = 0;
            Jalrevio.Enterprise.Common.Popup.Progressing prgs = null;

            // The success and error counters are fields. They are zeroed here and again before
            // returning, and this method never increments them itself, so any count seen at the
            // end was raised by calls made during the send.
            iErrCnt = 0;
            iScsCnt = 0;
            // These hold the current card's usage window. The dates are read only when
            // PSCAVAILABLE is true and are compared only in that case.
            bool m_bUseDateItem = false;
            DateTime m_UseDateFrom = DateTime.Now;
            DateTime m_UseDateTo = DateTime.Now;
            // Used as "now" in the warning scan. It is refreshed to DateTime.Now before each
            // card's range check in the send loop.
            DateTime m_SysDate = DateTime.Now;
            // Receives the lift devices of each card's LIFTGROUPID. It is re-queried per card row
            // and only read when it has rows.
            DataTable dtLiftList = null;
            // One struct reused for every card row. Its arrays are replaced, each sized to the
            // lift count, only when the row's lift group yields lift devices.
            CardHolderDM.stLiftInfo liftInfo = new CardHolderDM.stLiftInfo();
            // Acts as a flag: it is set to C33 when the current card has lift devices. It is
            // cleared before every card row and again after the lift block.
            string liftCode = string.Empty;
            string unregistModel = string.Empty;

            #region 실행유무 확인
            // The prompt names the action by localizing e.ActionId into the @@ActionName
            // placeholder.
            StarMessage actionQuestion = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            actionQuestion.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            DialogResult actionAnswer = StarMessageBox.Show(actionQuestion);
            // Only an explicit No cancels, and any other dialog result continues. Nothing has been
            // changed yet, so the early return needs no cleanup, and the cursor has not been
            // switched.
            if(actionAnswer == DialogResult.No) return _ActionResult;
            #endregion
            #region 등록해제 유무
            // The answer sets the field m_skipUnregistCardId, which the send loop reads once per
            // grid row. Yes means each person's cards are first removed from every device row that
            // selDeviceList returns; No leaves existing registrations in place.
            StarMessage deleteQuestion = SysVariable.Localizer.GetLocalizableMessage("Qst_DeviceCardId_Delete");
            DialogResult deleteAnswer = StarMessageBox.Show(deleteQuestion);
            if(deleteAnswer==DialogResult.Yes)
            {
                m_skipUnregistCardId = false;   //Question에서 YES이면 등록해제 스킵 = false
            }
            else
            {
                m_skipUnregistCardId = true;    //NO이면 등록해제 스킵 = true
            }
            #endregion


            // The wait cursor is restored only in the finally block. That block is entered only
            // after this point, so the two earlier returns never leave the cursor changed.
            Cursor = Cursors.WaitCursor;
            // UpdateData commits pending cell edits to the bound DataSet. The warning scan and the
            // cell reads during the send then see the grid's current values.
            gridSearch.UpdateData();

            // Collects every message of the run. LogMessageSetting and LogMessageSetting_DISCONN
            // return the list to use from then on, which is why each call's result is assigned
            // back here.
            List<LocalizableStarMessage> logMessage = new List<LocalizableStarMessage>();
            // The scan relies on the grid's top-level rows and their first child band lining up,
            // index for index, with dt.Rows and each row's dsCardHolder child rows.
            DataTable dt = ((DataSet)(gridSearch.DataSource)).Tables[0];
            int depCount = 0;
            // Counts cards that are in use, marked PSCAVAILABLE, not lost, and whose usage window
            // does not contain the current time. The count only decides whether the warning is
            // shown.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows without child card rows contribute nothing to the count.
                DataRow[] childDr = dt.Rows[i].GetChildRows("dsCardHolder");
                if (childDr.Length > 0)
                {
                    for (int j = 0; j < childDr.Length; j++)
                    {
                        // A card that is not in use is never counted, whatever its dates are.
                        if (Convert.ToBoolean(gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["PSCUSE"].Value))
                        {
                            if (Convert.ToBoolean(gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["PSCAVAILABLE"].Value))
                            {
                                // The window is read from the grid cells, not from the database,
                                // so it reflects the values the user currently sees.
                                m_UseDateFrom   =   Convert.ToDateTime(gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["PSCSTARTDATE"].Value);  //사용시작일
                                m_UseDateTo     =   Convert.ToDateTime(gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["PSCENDDATE"].Value);    //사용종료일
                                if (!Convert.ToBoolean(gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["PSCLOSS"].Value) && Convert.ToBoolean(gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["PSCUSE"].Value))
                                {
                                    // The bounds are inclusive: a card counts only when now is
                                    // strictly before PSCSTARTDATE or strictly after PSCENDDATE. A
                                    // window that ended yesterday counts; one running from
                                    // yesterday to tomorrow does not.
                                    if (m_SysDate < m_UseDateFrom || m_SysDate > m_UseDateTo)
                                    {
                                        depCount++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The warning is only informational: its result is not checked, and such cards are
            // skipped one by one during the send.
            if (depCount > 0)
            {
                // One warning is shown however many cards were counted. The count itself is not
                // displayed.
                StarMessage availableOverMessage = SysVariable.Localizer.GetLocalizableMessage("Wrn_Available_Over");
                StarMessageBox.Show(availableOverMessage);
            }
            // Records only connections whose polling was actually suspended, each id once. The
            // finally block resumes exactly these, so a partial suspend is still undone.
            ArrayList connIds = new ArrayList();
            // Succeed starts true, so an empty connection list, or one where every site is
            // offline, does not by itself count as a failed suspend. The check on connIds still
            // stops the send when nothing was suspended.
            PollingDM pollingParam = new PollingDM();
            pollingParam.Succeed = true;
            // Set only where sending is skipped. After the finally block it decides between
            // returning that result and building the send summary.
            bool skipSend = false;
            try
            {
            // Polling is suspended only when this global flag is true. When it is false, connIds
            // stays empty and the send is skipped exactly as if nothing could be suspended.
            if (SysVariable.gPollingStop == true)
            {
                foreach (Connection conn in SysVariable.ServerConnectionManager.Connections)
                {
                    // The connection is fetched again by id from the manager, and that instance is
                    // the one checked and suspended.
                    Connection _conn = SysVariable.ServerConnectionManager.GetConnection(conn.Id);
                    if (_conn.IsConnect)
                    {
                        // The suspend result replaces pollingParam. Any offline-site details
                        // written on an earlier pass are therefore lost once a later connection is
                        // suspended.
                        pollingParam = _conn.LoopPollingSuspend();

                        // A failed suspend ends the loop at once. Connections already in connIds
                        // are still resumed in the finally block, and Succeed being false sends
                        // control to the skip branch.
                        if (!pollingParam.Succeed)
                        {
                            break;
                        }

                        // The id is added only after a successful suspend, so the finally block
                        // never resumes a connection this method did not suspend.
                        if (!connIds.Contains(conn.Id))
                        {
                            connIds.Add(conn.Id);
                        }
                    }
                    else
                    {
                        // An offline site only records its id, name and reason on pollingParam.
                        // Succeed is left as it was, so an offline site alone does not abort the
                        // batch.
                        pollingParam.SiteID = conn.Id;
                        pollingParam.SiteName = conn.Name;
                        pollingParam.Reason = "Reason_SiteNotConnection";                        
                    }
                }
            }

            // Sending needs the last suspend to have succeeded and at least one suspended
            // connection. With two sites, one suspended and one offline after it, Succeed stays
            // true and connIds has one id, so the send runs.
            if (pollingParam.Succeed && connIds.Count > 0)
            {
                // Progress counts top-level grid rows, not cards or devices, so a person with
                // three cards still advances the bar by one.
                skipCount = gridSearch.Rows.Count;
                // The popup uses the form's Text as its title and is created only in this branch,
                // so later code must treat prgs as possibly null.
                prgs = new Jalrevio.Enterprise.Common.Popup.Progressing(skipCount, Text, "Cmn_SendData");
                prgs.Show(this);
                progressed = 0;
                // Each top-level grid row is one person. Its PSNID drives both the unregister and
                // register queries, and its PSNNO, CMPNAME, DEPNAME and POSNAME cells go into
                // every ErrorListDM built for that person.
                foreach (UltraGridRow row in gridSearch.Rows)
                {
                    #region 카드소지자정보 셋팅
                    // sPsnNm from the grid is replaced by each card row's PSNNAME before any
                    // request is built.
                    sPsnId  = Func.ConvStr(row.Cells["PSNID"].Text);
                    sPsnNm  = Func.ConvStr(row.Cells["PSNNAME"].Text);
                    #endregion
                    // When the user chose Yes, unregistering runs before registering within the
                    // same grid row, so the person's cards are removed and then sent again.
                    if (!m_skipUnregistCardId)
                    {
                        #region 단위출입기/층간이동출입기 등록해제
                        // Every card returned for the person is removed from every device row
                        // selDeviceList returns, not only from the devices the card belongs to.
                        // That is one request per card per device, and the device list is queried
                        // again for each card.
                        dtPsn = new CardHolderDAL().GetPsnInfoDelTrans(Func.ConvInt(sPsnId));
                        foreach (DataRow drPsn in dtPsn.Rows)
                        {
                            // The raw card number feeds the padded forms below. PSCCARDNO_LEN
                            // passes through Func.ConvSpecialCode before it is sent.
                            sCardNo = drPsn["PSCCARDNO"].ToString();
                            sCardNo_Len = drPsn["PSCCARDNO_LEN"].ToString();
                            sCardNo_Len = Func.ConvSpecialCode(sCardNo_Len);

                            // Each device family expects the card number padded differently. For
                            // card 12345, CardNcL is aaaaa12345, CardNcR 00012345, CardNi and
                            // CardNvein 0000012345, CardFace 0000000000012345 and CardNcN
                            // aaa12345. PadLeft never shortens, so a longer card number is sent
                            // unchanged.
                            string CardNcL = sCardNo.PadLeft(10, 'a');
                            string CardNcR = sCardNo.PadLeft(8, '0');
                            string CardNi = sCardNo.PadLeft(10, '0');
                            string CardNvein = sCardNo.PadLeft(10, '0');
                            string CardFace = sCardNo.PadLeft(16, '0');
                            string CardNcN = sCardNo.PadLeft(8, 'a');

                            // Each device row supplies the site, loop, device id, type and name of
                            // one unregister target.
                            dtDevice = new CardHolderDAL().selDeviceList();
                            foreach (DataRow drDev in dtDevice.Rows)
                            {
                                sSiteId = drDev["SITEID"].ToString();
                                tsLoopId = drDev["LOOPID"].ToString();
                                tsDevId = drDev["DEVICEID"].ToString();
                                sDeviceId = drDev["DEVICETYPE"].ToString();
                                // DEVICENAME is used only to name the device when its site is
                                // offline.
                                sDevAddr = drDev["DEVICENAME"].ToString();

                                // The device type picks the padded form: C04 and C06 take CardNcN;
                                // C05, C07, C15, C16, CN1, B30 and B45 take CardNcR; C29, C30,
                                // C54, C55, C37, C38, CN2, B97 and B62 take CardNi; C34, C51 and
                                // C33 take CardNcL; CN3, CN6, CN4, CN5, BN2 and BN7 take
                                // CardNvein; C10 and C11 take CardFace.
                                if (sDeviceId == "C04" || sDeviceId == "C05" || sDeviceId == "C06"
                                    || sDeviceId == "C07" || sDeviceId == "C15" || sDeviceId == "C16"
                                    || sDeviceId == "CN1" || sDeviceId == "B30" || sDeviceId == "B45")
                                {
                                    if (sDeviceId == "C04" || sDeviceId == "C06")
                                    {
                                        sSpecialCode = CardNcN;
                                    }
                                    else
                                    {
                                        sSpecialCode = CardNcR;
                                    }
                                }
                                else if (sDeviceId == "C29" || sDeviceId == "C30" || sDeviceId == "C54" ||
                                    sDeviceId == "C55" || sDeviceId == "C37" || sDeviceId == "C38" ||
                                    sDeviceId == "CN2" || sDeviceId == "B97" || sDeviceId == "B62")
                                { 
                                    sSpecialCode = CardNi;
                                }
                                else if (sDeviceId == "C34" || sDeviceId == "C51" || sDeviceId == "C33")
                                {
                                    sSpecialCode = CardNcL;
                                }
                                else if (sDeviceId == "CN3" || sDeviceId == "CN6" || sDeviceId == "CN4" ||
                                    sDeviceId == "CN5" || sDeviceId == "BN2" || sDeviceId == "BN7")
                                {
                                    sSpecialCode = CardNvein;
                                }
                                else if (sDeviceId == "C10" || sDeviceId == "C11")
                                {
                                    sSpecialCode = CardFace;
                                }

                                // The connection is resolved per device from its SITEID. A missing
                                // or offline connection is logged with LogMessageSetting_DISCONN,
                                // and no request is made to that device.
                                Connection conn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId));
                                ResponseData regist = null;
                                if (conn != null && conn.IsConnect)
                                {
                                    sCardNo_Len = Func.ConvSpecialCode(sCardNo_Len);
                                    regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).UnregisterCard(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), sDeviceId, sCardNo_Len, sSpecialCode);
                                    // The request is repeated at most twice more, three calls in
                                    // all, and stops early once PacketResults.Strings is Z or C.
                                    // These responses are never passed to LogMessageSetting, so
                                    // unregister outcomes do not appear in logMessage.
                                    for (int z = 0; regist.ReponsePacket.PacketResults.Strings != "Z" && regist.ReponsePacket.PacketResults.Strings != "C" && z < 2; z++)
                                    {
                                        regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).UnregisterCard(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), sDeviceId, sCardNo_Len, sSpecialCode);
                                    }
                                }
                                else
                                {
                                    logMessage = LogMessageSetting_DISCONN(false, logMessage, sDevAddr, "Information", "Reason_SiteNotConnection", "Tool_Send");
                                }
                            }
                        }
                        #endregion
                    }

                    #region 단위출입기/층간이동출입기 등록
                    // Registration runs whether or not the unregister step ran. Each returned row
                    // carries one card plus the SITEID, LOOPID, DEVICEID and DEVICETYPE it is sent
                    // to, along with reader and lift settings.
                    dtPsn = new CardHolderDAL().GetPsnInfoTrans(Func.ConvInt(sPsnId));

                    // Built once per person. It is reused for the CN4 and CN5 finger send and for
                    // most follow-on bio finger sends; the C06 group sends the row's FINGERDATA
                    // instead.
                    sBioTemplate = this.EncryptBioData2DeviceWithOutMac1000(Func.ConvInt(sPsnId));

                    // Remembers the PSCID of the last card whose lift block ran for this person,
                    // starting at -1. A later row with the same PSCID skips the lift sends unless
                    // another card's lift block ran in between.
                    int psnLiftGroupId = -1;
                    foreach (DataRow drPsn in dtPsn.Rows)
                    {
                        // Lift devices come from the row's LIFTGROUPID, so two rows of one person
                        // may reach different lifts.
                        int m_LiftGroupId = Func.ConvInt(drPsn["LIFTGROUPID"]);
                        dtLiftList = new CardHolderDAL().GetLiftDevice(m_LiftGroupId);
                        liftCode = string.Empty;
                        // With no lift rows, liftCode stays empty and liftInfo keeps the arrays of
                        // an earlier card. The lift block is not entered, so those arrays are not
                        // read.
                        if (dtLiftList != null && dtLiftList.Rows.Count > 0)
                        {
                            #region Set liftInfo
                            // C33 is the device type passed to RegisterCardToLift. Setting it here
                            // is what lets the lift block run for this card.
                            liftCode = "C33";
                            liftInfo.liftId     = new int[dtLiftList.Rows.Count];
                            liftInfo.tscId      = new string[dtLiftList.Rows.Count];
                            liftInfo.output     = new string[dtLiftList.Rows.Count];
                            liftInfo.deviceName = new string[dtLiftList.Rows.Count];
                            liftInfo.siteId     = new string[dtLiftList.Rows.Count];
                            liftInfo.loopId     = new string[dtLiftList.Rows.Count];
                            liftInfo.deviceId   = new string[dtLiftList.Rows.Count];
                            // Index i lines up across all seven arrays, so liftInfo.siteId[i],
                            // loopId[i], deviceId[i], tscId[i] and output[i] describe the same
                            // lift.
                            for (int i = 0; i < dtLiftList.Rows.Count; i++)
                            {
                                liftInfo.siteId[i] = Func.ConvStr(dtLiftList.Rows[i]["SITEID"]);
                                liftInfo.loopId[i] = Func.ConvStr(dtLiftList.Rows[i]["LOOPID"]);
                                liftInfo.deviceId[i] = Func.ConvStr(dtLiftList.Rows[i]["DEVICEID"]);
                                liftInfo.liftId[i] = Func.ConvInt(dtLiftList.Rows[i]["LIFTID"]);
                                // TSCID is brought to at least two characters: 5 becomes 05, while
                                // 12 or an empty value is kept as is.
                                liftInfo.tscId[i] = Func.ConvStr(dtLiftList.Rows[i]["TSCID"]).Length == 1 ? "0" + Func.ConvStr(dtLiftList.Rows[i]["TSCID"]) : Func.ConvStr(dtLiftList.Rows[i]["TSCID"]);
                                liftInfo.deviceName[i] = Func.ConvStr(dtLiftList.Rows[i]["DEVICENAME"]);
                                // The output string for each lift is built by
                                // Func.LiftOutputString from GetLiftOutput, queried with the
                                // group, that lift's LIFTID and its DEVICEIDX.
                                DataTable returnDt = new CardHolderDAL().GetLiftOutput(m_LiftGroupId, Func.ConvInt(dtLiftList.Rows[i]["LIFTID"]), Func.ConvInt(dtLiftList.Rows[i]["DEVICEIDX"]));
                                liftInfo.output[i] = Func.LiftOutputString(returnDt);
                            }
                            #endregion
                        }

                        #region 설정준비
                        // The card number and PSCCARDNO_LEN are read again for each card row, so
                        // every device block of this row works from this card.
                        sCardNo = drPsn["PSCCARDNO"].ToString();
                        sCardNo_Len = drPsn["PSCCARDNO_LEN"].ToString();
                        sCardNo_Len = Func.ConvSpecialCode(sCardNo_Len);

                        string CardNcL      = sCardNo.PadLeft(10, 'a');
                        string CardNcR      = sCardNo.PadLeft(8, '0');
                        string CardNi       = sCardNo.PadLeft(10, '0');
                        string CardNvein    = sCardNo.PadLeft(10, '0');
                        // The row's PSNNAME becomes the name stored in every ErrorListDM for this
                        // card and the name sent by RegisterCardToMac.
                        sPsnNm              = Func.ConvStr(drPsn["PSNNAME"]);
                        string CardFace     = sCardNo.PadLeft(16, '0');  
                        // The photo flag, size and extension are needed only by the C10 and C11
                        // photo upload; size and extension build the file request.
                        sPhotoImage         = Func.ConvStr( drPsn["PHOTOIMAGEUSE"]);   
                        string photoSize    = Func.ConvStr( drPsn["PHOTOSIZE"]);  
                        string photoExt     = Func.ConvStr( drPsn["PHOTOEXTENTION"]);     
                        string CardNcN      = sCardNo.PadLeft(8, 'a');

                        // A password that is not exactly four characters becomes 0000; an empty
                        // column also gives an empty string here and is replaced. For example, 123
                        // becomes 0000 while 5678 is kept.
                        sPassword           = drPsn["PSCPASSWORD"].ToString();
                        if (sPassword == null) sPassword = "0000";
                        else if (sPassword.Length != 4) sPassword = "0000";

                        // Identity columns of the card and its target device. PSCID also drives
                        // the lift duplicate check, and DEVICEIDX goes into most ErrorListDM
                        // entries.
                        sAccessgroupId      = drPsn["ACCESSGROUPID"].ToString();
                        sPscId              = drPsn["PSCID"].ToString();
                        sPsnId              = drPsn["PSNID"].ToString();
                        sAusNm              = drPsn["ACGID"].ToString();
                        sDevIdx             = drPsn["DEVICEIDX"].ToString();
                        sAccGrpm            = drPsn["ACGName"].ToString();
                        sDevAddr            = drPsn["DEVICENAME"].ToString();
                        sDeviceId           = drPsn["DEVICETYPE"].ToString();
                        sDevId              = drPsn["DEVICEID"].ToString();
                        // SITEID selects the connection used for the card's own device; follow-on
                        // bio devices and lifts resolve their own sites.
                        sSiteId             = drPsn["SITEID"].ToString();
                        sLoopId             = drPsn["LOOPID"].ToString();
                        // Reset per card to fixed values for the LX calls.
                        sCardNoOpt          = "0";
                        sFrmDevNum          = "0";
                        // Blank modem values become 0. C10 sends the two MODEM10 values and C11
                        // the two MODEM20 values to RegisterCardToMac.
                        sReader1_modem10    = Func.ConvStr(drPsn["READER1MODEM10"]);
                        sReader2_modem10    = Func.ConvStr(drPsn["READER2MODEM10"]);
                        sReader1_modem20    = Func.ConvStr(drPsn["READER1MODEM20"]);
                        sReader2_modem20    = Func.ConvStr(drPsn["READER2MODEM20"]);

                        if (sReader1_modem10.Length == 0) sReader1_modem10 = "0";
                        if (sReader2_modem10.Length == 0) sReader2_modem10 = "0";
                        if (sReader1_modem20.Length == 0) sReader1_modem20 = "0";
                        if (sReader2_modem20.Length == 0) sReader2_modem20 = "0";

                        // sOutputLevel, sCardMode and sFingerUse must be exactly one character;
                        // anything else, such as an empty column or 12, falls back to 0. Only
                        // sFingerUse of exactly 1 enables the finger-data sends below.
                        sOutputLevel = drPsn["PSCOUTPUTLEVEL"].ToString();
                        if (sOutputLevel == null) sOutputLevel = "0";
                        else if (sOutputLevel.Length != 1) sOutputLevel = "0";

                        sCardMode = drPsn["PSCCARDMODE"].ToString();
                        if (sCardMode == null) sCardMode = "0";
                        else if (sCardMode.Length != 1) sCardMode = "0";

                        sFingerUse = drPsn["FINGER_USE"].ToString();
                        if (sFingerUse == null) sFingerUse = "0";
                        else if (sFingerUse.Length != 1) sFingerUse = "0";

                        // FINGERDATA is sent as-is by the C06 group; FINGERDATACOUNT travels only
                        // in the RegisterCardToMac request.
                        sFingerData = drPsn["FINGERDATA"].ToString();
                        sFingerDataCount = drPsn["FINGERDATACOUNT"].ToString();
                        // An empty FACEISUSE becomes 0. On C11, only the value 1 leads to
                        // FaceDataWrite.
                        sFaceIsUse = Func.ConvStr(drPsn["FACEISUSE"].ToString()).Equals(string.Empty) ? "0" : Func.ConvStr(drPsn["FACEISUSE"].ToString());
                        sFaceData = Func.ConvStr(drPsn["FACEDATA"].ToString());

                        // The stored DoorType is overwritten from the reader flags before any
                        // request uses it.
                        sDoorOpen = drPsn["DoorType"].ToString();

                        // The Reader flags are compared as the text 1 and 0, and the Bio columns
                        // as text whose length decides whether a bio device is named.
                        sReader1 = drPsn["Reader1"].ToString();
                        sTimeSchedule1 = drPsn["TimeSchedule1"].ToString();
                        sReader1_Bio = drPsn["Reader1_Bio"].ToString();
                        sReader2 = drPsn["Reader2"].ToString();
                        sTimeSchedule2 = drPsn["TimeSchedule2"].ToString();
                        sReader2_Bio = drPsn["Reader2_Bio"].ToString();
                        sReader3 = drPsn["Reader3"].ToString();
                        sTimeSchedule3 = drPsn["TimeSchedule3"].ToString();
                        sReader3_Bio = drPsn["Reader3_Bio"].ToString();
                        sReader4 = drPsn["Reader4"].ToString();
                        sTimeSchedule4 = drPsn["TimeSchedule4"].ToString();
                        sReader4_Bio = drPsn["Reader4_Bio"].ToString();

                        // PSNNAME_LX_YN of 1 selects RegisterCardToLXEx, which also carries the
                        // prepared name; any other value uses RegisterCardToLX.
                        sPsnNm_LX_YN    = drPsn["PSNNAME_LX_YN"].ToString();
                        sPsnNm_LX_NM    = drPsn["PSNNAME_LX_NM"].ToString();
                        
                        //사용자 유무, 카드유효기간
                        sPenalty        = drPsn["PSCLOSS"].ToString();
                        // PSCLOSS and PSCUSE are kept as text and compared with True below, while
                        // PSCAVAILABLE is converted to a bool here.
                        sFlag           = drPsn["PSCUSE"].ToString();
                        // The window dates are refreshed only for cards that use them; other cards
                        // skip the range check altogether.
                        m_bUseDateItem  = Convert.ToBoolean(drPsn["PSCAVAILABLE"]);                    

                        if (m_bUseDateItem)
                        {
                            m_UseDateFrom = Convert.ToDateTime(drPsn["PSCSTARTDATE"]);  //사용시작일
                            m_UseDateTo = Convert.ToDateTime(drPsn["PSCENDDATE"]);//사용종료일
                        }
                        // Blank schedules default to 0. The unit and four-reader blocks then pad
                        // single characters, so a blank schedule goes out as 00 there.
                        if (sTimeSchedule1.Trim().Length < 1)
                        {
                            sTimeSchedule1 = "0";
                        }
                        if (sTimeSchedule2.Trim().Length < 1)
                        {
                            sTimeSchedule2 = "0";
                        }
                        if (sTimeSchedule3.Trim().Length < 1)
                        {
                            sTimeSchedule3 = "0";
                        }
                        if (sTimeSchedule4.Trim().Length < 1)
                        {
                            sTimeSchedule4 = "0";
                        }
                        #endregion

                        // The card's own device connection. When it is missing or offline, the
                        // card row is logged as not connected and nothing is sent for it,
                        // including its lifts and follow-on bio readers, even if those sit on
                        // other sites.
                        Connection conn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId));
                        ResponseData regist = null;
                        // Declared per card row, so a finger response never carries over to the
                        // next card.
                        ResponseData fingerSend = null;

                        if (conn != null && conn.IsConnect)
                        {
                            // Only cards that are not lost and are in use are sent. Other cards
                            // are passed over without any log entry.
                            if (sPenalty != "True" && sFlag == "True")
                            {
                                // Now is taken per card, so a long batch measures each card
                                // against the time it is reached.
                                m_SysDate = DateTime.Now;
                                if (m_bUseDateItem)
                                {       //카드유효기간
                                    if (m_SysDate < m_UseDateFrom || m_SysDate > m_UseDateTo)
                                    {
                                        // A card outside its window is logged through the
                                        // card-number overload with a still-null response.
                                        // continue then moves to the person's next card row, so
                                        // its lifts and bio readers are skipped too.
                                        logMessage = LogMessageSetting(regist, logMessage, sCardNo);
                                        continue;
                                    }
                                }
                                // Derived from the first two reader flags: reader1 1 with reader2
                                // 0 gives 1, 0 with 1 gives 2, both 1 gives 3, and any other
                                // combination gives 0.
                                sDoorOpen = "0";
                                if (sReader1 == "1" && sReader2 == "0") sDoorOpen = "1";
                                else if (sReader1 == "0" && sReader2 == "1") sDoorOpen = "2";
                                else if (sReader1 == "1" && sReader2 == "1") sDoorOpen = "3";

                                #region [단위출입기 등록]
                                // The unit types fall into three groups with different follow-ons.
                                // C04, C05, C29 and C30 serve reader2's bio device; C15, C16, C37
                                // and C38 serve reader1's and reader2's; C06, C07, C54, C55, CN1
                                // and CN2 also send finger data to the unit itself.
                                if (sDeviceId == "C04" || sDeviceId == "C05" || sDeviceId == "C29" || sDeviceId == "C30"
                                    || sDeviceId == "C06" || sDeviceId == "C07" || sDeviceId == "C54" || sDeviceId == "C55"
                                    || sDeviceId == "C15" || sDeviceId == "C16" || sDeviceId == "C37" || sDeviceId == "C38"
                                    || sDeviceId == "CN1" || sDeviceId == "CN2")
                                {
                                    // RegisterCardToSTAR takes only the first schedule, and bio
                                    // follow-ons take the second. Both go out as two characters: 3
                                    // becomes 03, while 12 is unchanged.
                                    if (sTimeSchedule1.Length == 1) sTimeSchedule1 = "0" + sTimeSchedule1;
                                    if (sTimeSchedule2.Length == 1) sTimeSchedule2 = "0" + sTimeSchedule2;

                                    // C04 uses CardNcN, C05 uses CardNcR, and C29 and C30 use
                                    // CardNi.
                                    if (sDeviceId == "C04" || sDeviceId == "C05" || sDeviceId == "C29" || sDeviceId == "C30")
                                    {
                                        if (sDeviceId == "C04" || sDeviceId == "C05")
                                        {
                                            if (sDeviceId == "C04")
                                            {
                                                sRegistCardNo = CardNcN;
                                            }
                                            else
                                            {
                                                sRegistCardNo = CardNcR;
                                            }
                                        }
                                        else
                                        {
                                            sRegistCardNo = CardNi;
                                        }

                                        // errorlist identifies the person, card and target device.
                                        // It is passed with each response of this target to
                                        // LogMessageSetting.
                                        ErrorListDM errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(sDevId), sDevAddr, sDeviceId);
                                        // Up to three calls are made, stopping early once
                                        // ProtocolError reads eZ. Only the last response is
                                        // logged.
                                        regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToSTAR(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sRegistCardNo, sPassword, sTimeSchedule1, sDoorOpen, sFingerUse);
                                        for (int z = 0; regist.ReponsePacket.ProtocolError.ToString() != "eZ" && z < 2; z++)
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToSTAR(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sRegistCardNo, sPassword, sTimeSchedule1, sDoorOpen, sFingerUse);
                                        }
                                        logMessage = LogMessageSetting(regist, logMessage, sDevAddr, sCardNo, "1", errorlist);
                                        // Reader2's bio device is served only when reader2 is 1
                                        // and Reader2_Bio names a device.
                                        if (sReader2 == "1" && sReader2_Bio.Length > 0)
                                        {
                                            // The ids and type are blanked first so that an empty
                                            // device lookup does not reuse the previous reader's
                                            // ids.
                                            tsDevId = "";
                                            tsSiteId = "";
                                            tsLoopId = "";
                                            tsDevType = "";

                                            // If the lookup returns several rows, the values of
                                            // the last row win.
                                            dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader2_Bio));

                                            foreach (DataRow drDev in dtDevice.Rows)
                                            {
                                                tsDevId = drDev["DEVICEID"].ToString();
                                                tsSiteId = drDev["SITEID"].ToString();
                                                tsLoopId = drDev["LOOPID"].ToString();
                                                tsDevMode = drDev["DoorType"].ToString();
                                                tsDevType = drDev["DEVICETYPE"].ToString();
                                                tsLoopNm = drDev["LOOPNAME"].ToString();
                                                tsDevAddr = drDev["DEVICENAME"].ToString();
                                            }

                                            // Bio types map to padded numbers: B30 and B45 take
                                            // CardNcR, B97 and B62 CardNi, BN2 and BN7 CardNvein.
                                            if (tsDevType == "B30" || tsDevType == "B45")
                                            {
                                                sBioCardNo = CardNcR;
                                            }
                                            else if (tsDevType == "B97" || tsDevType == "B62")
                                            {
                                                sBioCardNo = CardNi;
                                            }
                                            else if (tsDevType == "BN2" || tsDevType == "BN7")
                                            {
                                                sBioCardNo = CardNvein;
                                            }

                                            // This entry records the bio device's own id, name and
                                            // type, so failures are reported against the bio
                                            // device, not the unit.
                                            errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(tsDevId), Func.ConvInt(sDevId), tsDevAddr, tsDevType);
                                            // The bio device may sit on another site, so its own
                                            // connection is checked. If that connection is down,
                                            // the bio send is skipped without a log entry.
                                            Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                            if (tSrConn != null && tSrConn.IsConnect)
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                // Bio sends get a single extra call, and only when
                                                // the first response's ProtocolError reads eR, so at
                                                // most two calls.
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                                {
                                                    regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                        (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                }
                                                logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                // Finger data follows only when the card send's
                                                // ProtocolError reads eZ and finger use is 1. Its
                                                // response is logged only when it carries at least
                                                // one packet result.
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                                {
                                                    // The finger send uses the same padded number as the
                                                    // card send to the bio device, index 0 and the
                                                    // person's sBioTemplate.
                                                    fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sBioTemplate);
                                                    if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                    {
                                                        logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // C15 and C16 use CardNcR, and C37 and C38 use CardNi. This
                                    // group serves reader1's bio device and then reader2's, each
                                    // through its own lookup.
                                    if (sDeviceId == "C15" || sDeviceId == "C16" || sDeviceId == "C37" || sDeviceId == "C38")
                                    {
                                        if (sDeviceId == "C15" || sDeviceId == "C16")
                                        {
                                            sRegistCardNo = CardNcR;
                                        }
                                        else
                                        {
                                            sRegistCardNo = CardNi;
                                        }

                                        ErrorListDM errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(sDevId), sDevAddr, sDeviceId);
                                        regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToSTAR(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sRegistCardNo, sPassword, sTimeSchedule1, sDoorOpen, sFingerUse);
                                        for (int z = 0; regist.ReponsePacket.ProtocolError.ToString() != "eZ" && z < 2; z++)
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToSTAR(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sRegistCardNo, sPassword, sTimeSchedule1, sDoorOpen, sFingerUse);
                                        }
                                        logMessage = LogMessageSetting(regist, logMessage, sDevAddr, sCardNo, "1", errorlist);
                                        // Reader1's bio device is handled like reader2's in the
                                        // first group, but it is looked up from Reader1_Bio.
                                        if (sReader1 == "1" && sReader1_Bio.Length > 0)
                                        {
                                            tsDevId = "";
                                            tsSiteId = "";
                                            tsLoopId = "";
                                            tsDevType = "";

                                            // Each reader's lookup replaces the ts values, so
                                            // reader2 below starts from blank values again.
                                            dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader1_Bio));

                                            foreach (DataRow drDev in dtDevice.Rows)
                                            {
                                                tsDevId = drDev["DEVICEID"].ToString();
                                                tsSiteId = drDev["SITEID"].ToString();
                                                tsLoopId = drDev["LOOPID"].ToString();
                                                tsDevMode = drDev["DoorType"].ToString();
                                                tsDevType = drDev["DEVICETYPE"].ToString();
                                                tsLoopNm = drDev["LOOPNAME"].ToString();
                                                tsDevAddr = drDev["DEVICENAME"].ToString();
                                            }

                                            if (tsDevType == "B30" || tsDevType == "B45")
                                            {
                                                sBioCardNo = CardNcR;
                                            }
                                            else if (tsDevType == "B97" || tsDevType == "B62")
                                            {
                                                sBioCardNo = CardNi;
                                            }
                                            else if (tsDevType == "BN2" || tsDevType == "BN7")
                                            {
                                                sBioCardNo = CardNvein;
                                            }

                                            errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(tsDevId), Func.ConvInt(sDevId), tsDevAddr, tsDevType);
                                            Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                            if (tSrConn != null && tSrConn.IsConnect)
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                                {
                                                    regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                        (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                }
                                                logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                                {
                                                    fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sBioTemplate);
                                                    if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                    {
                                                        logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                    }
                                                }
                                            }
                                        }
                                        // Reader2 follows reader1 even when reader1's bio send was
                                        // skipped because its site was down.
                                        if (sReader2 == "1" && sReader2_Bio.Length > 0)
                                        {
                                            tsDevId = "";
                                            tsSiteId = "";
                                            tsLoopId = "";
                                            tsDevType = "";

                                            dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader2_Bio));

                                            foreach (DataRow drDev in dtDevice.Rows)
                                            {
                                                tsDevId = drDev["DEVICEID"].ToString();
                                                tsSiteId = drDev["SITEID"].ToString();
                                                tsLoopId = drDev["LOOPID"].ToString();
                                                tsDevMode = drDev["DoorType"].ToString();
                                                tsDevType = drDev["DEVICETYPE"].ToString();
                                                tsLoopNm = drDev["LOOPNAME"].ToString();
                                                tsDevAddr = drDev["DEVICENAME"].ToString();
                                            }

                                            if (tsDevType == "B30" || tsDevType == "B45")
                                            {
                                                sBioCardNo = CardNcR;
                                            }
                                            else if (tsDevType == "B97" || tsDevType == "B62")
                                            {
                                                sBioCardNo = CardNi;
                                            }
                                            else if (tsDevType == "BN2" || tsDevType == "BN7")
                                            {
                                                sBioCardNo = CardNvein;
                                            }

                                            errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(tsDevId), tsDevAddr, tsDevType);
                                            Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                            if (tSrConn != null && tSrConn.IsConnect)
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                                {
                                                    regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                        (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                }
                                                logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                                {
                                                    fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sBioTemplate);
                                                    if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                    {
                                                        logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // C06 uses CardNcN; C07 and CN1 use CardNcR; C54, C55 and CN2
                                    // use CardNi.
                                    if (sDeviceId == "C06" || sDeviceId == "C07" || sDeviceId == "C54" || sDeviceId == "C55" || sDeviceId == "CN1" || sDeviceId == "CN2")
                                    {
                                        if (sDeviceId == "C06" || sDeviceId == "C07" || sDeviceId == "CN1")
                                        {
                                            if (sDeviceId == "C06")
                                            {
                                                sRegistCardNo = CardNcN;
                                            }
                                            else
                                            {
                                                sRegistCardNo = CardNcR;
                                            }
                                        }
                                        else
                                        {
                                            sRegistCardNo = CardNi;
                                        }

                                        ErrorListDM errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(sDevId), sDevAddr, sDeviceId);
                                        regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToSTAR(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sRegistCardNo, sPassword, sTimeSchedule1, sDoorOpen, sFingerUse);
                                        for (int z = 0; regist.ReponsePacket.ProtocolError.ToString() != "eZ" && z < 2; z++)
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToSTAR(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sRegistCardNo, sPassword, sTimeSchedule1, sDoorOpen, sFingerUse);
                                        }
                                        // After the retry loop, this group gets one more call when
                                        // ProtocolError reads eR, so RegisterCardToSTAR runs at
                                        // most four times here.
                                        if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToSTAR(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sRegistCardNo, sPassword, sTimeSchedule1, sDoorOpen, sFingerUse);
                                        }
                                        logMessage = LogMessageSetting(regist, logMessage, sDevAddr, sCardNo, "1", errorlist);
                                        if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                        {
                                            // This group sends finger data to the unit itself,
                                            // with index 0 and the row's FINGERDATA rather than
                                            // sBioTemplate.
                                            fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).SendFingerData(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, sRegistCardNo, "0", sFingerData);
                                            if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                            {
                                                logMessage = LogMessageSetting(fingerSend, logMessage, sDevAddr, sCardNo, "1", errorlist);
                                            }
                                        }
                                        // The bio follow-on comes after the unit's own finger send
                                        // and does not depend on its result.
                                        if (sReader2 == "1" && sReader2_Bio.Length > 0)
                                        {
                                            tsDevId = "";
                                            tsSiteId = "";
                                            tsLoopId = "";
                                            tsDevType = "";

                                            dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader2_Bio));

                                            foreach (DataRow drDev in dtDevice.Rows)
                                            {
                                                tsDevId = drDev["DEVICEID"].ToString();
                                                tsSiteId = drDev["SITEID"].ToString();
                                                tsLoopId = drDev["LOOPID"].ToString();
                                                tsDevMode = drDev["DoorType"].ToString();
                                                tsDevType = drDev["DEVICETYPE"].ToString();
                                                tsLoopNm = drDev["LOOPNAME"].ToString();
                                                tsDevAddr = drDev["DEVICENAME"].ToString();
                                            }

                                            if (tsDevType == "B30" || tsDevType == "B45")
                                            {
                                                sBioCardNo = CardNcR;
                                            }
                                            else if (tsDevType == "B97" || tsDevType == "B62")
                                            {
                                                sBioCardNo = CardNi;
                                            }
                                            else if (tsDevType == "BN2" || tsDevType == "BN7")
                                            {
                                                sBioCardNo = CardNvein;
                                            }

                                            errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(tsDevId), tsDevAddr, tsDevType);
                                            Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                            if (tSrConn != null && tSrConn.IsConnect)
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                                {
                                                    regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                        (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                }
                                                logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                                {
                                                    // Reader2's bio device in this group also receives
                                                    // sFingerData rather than sBioTemplate.
                                                    fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sFingerData);
                                                    if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                    {
                                                        logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion

                                #region [단위출입기 4리더 등록]
                                // C34 and C51 register through RegisterCardToiTDC with all four
                                // schedules, all four reader flags and the card mode. The card
                                // number sent is CardNcL, and each enabled reader with a bio
                                // device then gets its own bio send.
                                if (sDeviceId == "C34" || sDeviceId == "C51")
                                {
                                    if (sDeviceId == "C34")
                                    {
                                        sRegistCardNo = CardNcR;
                                    }
                                    else
                                    {
                                        sRegistCardNo = CardNi;
                                    }
                                    // All four schedules are padded here: 7 becomes 07, and a
                                    // blank schedule, already 0, becomes 00.
                                    if (sTimeSchedule1.Length == 1) sTimeSchedule1 = "0" + sTimeSchedule1;
                                    if (sTimeSchedule2.Length == 1) sTimeSchedule2 = "0" + sTimeSchedule2;
                                    if (sTimeSchedule3.Length == 1) sTimeSchedule3 = "0" + sTimeSchedule3;
                                    if (sTimeSchedule4.Length == 1) sTimeSchedule4 = "0" + sTimeSchedule4;

                                    ErrorListDM errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(sDevId), sDevAddr, sDeviceId);
                                    regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToiTDC(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, CardNcL, sPassword, sTimeSchedule1, sTimeSchedule2, sTimeSchedule3, sTimeSchedule4, sReader1, sReader2, sReader3, sReader4, sCardMode);
                                    // Up to three calls, stopping once ProtocolError reads eZ.
                                    // This group has no extra eR call.
                                    for (int z = 0; regist.ReponsePacket.ProtocolError.ToString() != "eZ" && z < 2; z++)
                                    {
                                        regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToiTDC(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, CardNcL, sPassword, sTimeSchedule1, sTimeSchedule2, sTimeSchedule3, sTimeSchedule4, sReader1, sReader2, sReader3, sReader4, sCardMode);
                                    }
                                    logMessage = LogMessageSetting(regist, logMessage, sDevAddr, sCardNo, "1", errorlist);
                                    // Readers 1 to 4 are checked in turn, each with its own Reader
                                    // flag and Bio id. The four blocks differ only in those two
                                    // values.
                                    if (sReader1 == "1" && sReader1_Bio.Length > 0)
                                    {
                                        tsDevId = "";
                                        tsSiteId = "";
                                        tsLoopId = "";
                                        tsDevType = "";

                                        dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader1_Bio));

                                        foreach (DataRow drDev in dtDevice.Rows)
                                        {
                                            tsDevId = drDev["DEVICEID"].ToString();
                                            tsSiteId = drDev["SITEID"].ToString();
                                            tsLoopId = drDev["LOOPID"].ToString();
                                            tsDevMode = drDev["DoorType"].ToString();
                                            tsDevType = drDev["DEVICETYPE"].ToString();
                                            tsLoopNm = drDev["LOOPNAME"].ToString();
                                            tsDevAddr = drDev["DEVICENAME"].ToString();
                                        }

                                        if (tsDevType == "B30" || tsDevType == "B45")
                                        {
                                            sBioCardNo = CardNcR;
                                        }
                                        else if (tsDevType == "B97" || tsDevType == "B62")
                                        {
                                            sBioCardNo = CardNi;
                                        }
                                        else if (tsDevType == "BN2" || tsDevType == "BN7")
                                        {
                                            sBioCardNo = CardNvein;
                                        }

                                        errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(tsDevId), tsDevAddr, tsDevType);
                                        Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                        if (tSrConn != null && tSrConn.IsConnect)
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                            if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                            }
                                            logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                            if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                            {
                                                fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sBioTemplate);
                                                if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                {
                                                    logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                }
                                            }
                                        }
                                    }
                                    // The bio follow-ons run regardless of the main registration
                                    // result; only their finger sends depend on the bio response.
                                    if (sReader2 == "1" && sReader2_Bio.Length > 0)
                                    {
                                        tsDevId = "";
                                        tsSiteId = "";
                                        tsLoopId = "";
                                        tsDevType = "";

                                        dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader2_Bio));

                                        foreach (DataRow drDev in dtDevice.Rows)
                                        {
                                            tsDevId = drDev["DEVICEID"].ToString();
                                            tsSiteId = drDev["SITEID"].ToString();
                                            tsLoopId = drDev["LOOPID"].ToString();
                                            tsDevMode = drDev["DoorType"].ToString();
                                            tsDevType = drDev["DEVICETYPE"].ToString();
                                            tsLoopNm = drDev["LOOPNAME"].ToString();
                                            tsDevAddr = drDev["DEVICENAME"].ToString();
                                        }

                                        if (tsDevType == "B30" || tsDevType == "B45")
                                        {
                                            sBioCardNo = CardNcR;
                                        }
                                        else if (tsDevType == "B97" || tsDevType == "B62")
                                        {
                                            sBioCardNo = CardNi;
                                        }
                                        else if (tsDevType == "BN2" || tsDevType == "BN7")
                                        {
                                            sBioCardNo = CardNvein;
                                        }

                                        errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(tsDevId), tsDevAddr, tsDevType);
                                        Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                        if (tSrConn != null && tSrConn.IsConnect)
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                            if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                            }
                                            logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                            if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                            {
                                                fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sBioTemplate);
                                                if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                {
                                                    logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                }
                                            }
                                        }
                                    }
                                    if (sReader3 == "1" && sReader3_Bio.Length > 0)
                                    {
                                        tsDevId = "";
                                        tsSiteId = "";
                                        tsLoopId = "";
                                        tsDevType = "";

                                        dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader3_Bio));

                                        foreach (DataRow drDev in dtDevice.Rows)
                                        {
                                            tsDevId = drDev["DEVICEID"].ToString();
                                            tsSiteId = drDev["SITEID"].ToString();
                                            tsLoopId = drDev["LOOPID"].ToString();
                                            tsDevMode = drDev["DoorType"].ToString();
                                            tsDevType = drDev["DEVICETYPE"].ToString();
                                            tsLoopNm = drDev["LOOPNAME"].ToString();
                                            tsDevAddr = drDev["DEVICENAME"].ToString();
                                        }

                                        if (tsDevType == "B30" || tsDevType == "B45")
                                        {
                                            sBioCardNo = CardNcR;
                                        }
                                        else if (tsDevType == "B97" || tsDevType == "B62")
                                        {
                                            sBioCardNo = CardNi;
                                        }
                                        else if (tsDevType == "BN2" || tsDevType == "BN7")
                                        {
                                            sBioCardNo = CardNvein;
                                        }

                                        errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(tsDevId), tsDevAddr, tsDevType);
                                        Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                        if (tSrConn != null && tSrConn.IsConnect)
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                            if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                            }
                                            logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                            if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                            {
                                                fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sBioTemplate);
                                                if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                {
                                                    logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                }
                                            }
                                        }
                                    }
                                    if (sReader4 == "1" && sReader4_Bio.Length > 0)
                                    {
                                        tsDevId = "";
                                        tsSiteId = "";
                                        tsLoopId = "";
                                        tsDevType = "";

                                        dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader4_Bio));

                                        foreach (DataRow drDev in dtDevice.Rows)
                                        {
                                            tsDevId = drDev["DEVICEID"].ToString();
                                            tsSiteId = drDev["SITEID"].ToString();
                                            tsLoopId = drDev["LOOPID"].ToString();
                                            tsDevMode = drDev["DoorType"].ToString();
                                            tsDevType = drDev["DEVICETYPE"].ToString();
                                            tsLoopNm = drDev["LOOPNAME"].ToString();
                                            tsDevAddr = drDev["DEVICENAME"].ToString();
                                        }

                                        if (tsDevType == "B30" || tsDevType == "B45")
                                        {
                                            sBioCardNo = CardNcR;
                                        }
                                        else if (tsDevType == "B97" || tsDevType == "B62")
                                        {
                                            sBioCardNo = CardNi;
                                        }
                                        else if (tsDevType == "BN2" || tsDevType == "BN7")
                                        {
                                            sBioCardNo = CardNvein;
                                        }

                                        errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(tsDevId), tsDevAddr, tsDevType);
                                        Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                        if (tSrConn != null && tSrConn.IsConnect)
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                            if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                            }
                                            logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                            if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                            {
                                                fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sBioTemplate);
                                                if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                {
                                                    logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion

                                #region [층간이동출입기 등록]
                                // Runs only when the card's lift group produced lift devices.
                                // Lifts receive CardNcL, the card's password and, per lift, its
                                // TSCID and output string.
                                if (liftCode == "C33")
                                {
                                    // One errorlist serves all lifts of this card. Each response
                                    // is logged under the lift's own DEVICENAME.
                                    ErrorListDM errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(sDevId), unregistModel, "C33");

                                    // With two consecutive rows for card 7, the first finds -1,
                                    // sends to the lifts and stores 7; the second finds 7 and
                                    // skips the sends.
                                    if (psnLiftGroupId != Func.ConvInt(sPscId))
                                    {
                                        // Each lift may be on a different site. A lift on a
                                        // disconnected site is logged and skipped.
                                        for (int i = 0; i < liftInfo.liftId.Length; i++)
                                        {
                                            // Each lift's site is resolved from its own SITEID
                                            // rather than from the card's device.
                                            Connection liftConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(liftInfo.siteId[i]));
                                            if (liftConn == null || !liftConn.IsConnect)
                                            {
                                                logMessage = LogMessageSetting_DISCONN(false, logMessage, Func.ConvStr(liftInfo.deviceName[i]), "Information", "Reason_SiteNotConnection", "Tool_Send");
                                                continue;
                                            }
                                            // Each lift gets up to three calls, stopping once
                                            // ProtocolError reads eZ. Every lift's last response
                                            // is logged.
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(liftInfo.siteId[i])).RegisterCardToLift(Func.ConvInt(liftInfo.loopId[i]), Func.ConvInt(liftInfo.deviceId[i]), liftCode, CardNcL, sPassword, Func.ConvStr(liftInfo.tscId[i]), Func.ConvStr(liftInfo.output[i]));
                                            for (int z = 0; regist.ReponsePacket.ProtocolError.ToString() != "eZ" && z < 2; z++)
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(liftInfo.siteId[i])).RegisterCardToLift(Func.ConvInt(liftInfo.loopId[i]), Func.ConvInt(liftInfo.deviceId[i]), liftCode, CardNcL, sPassword, Func.ConvStr(liftInfo.tscId[i]), Func.ConvStr(liftInfo.output[i]));
                                            }
                                            logMessage = LogMessageSetting(regist, logMessage, Func.ConvStr(liftInfo.deviceName[i]), sCardNo, "1", errorlist);
                                        }
                                    }
                                    // liftCode is cleared and the PSCID stored even when the sends
                                    // were skipped, so the duplicate check keeps holding for later
                                    // rows of the same card.
                                    liftCode = string.Empty;
                                    psnLiftGroupId = Func.ConvInt(sPscId);
                                }
                                #endregion

                                #region [단위출입기 LX,LSL 등록]
                                // CN3, CN6, CN4 and CN5 register through RegisterCardToLX or
                                // RegisterCardToLXEx, and C10 and C11 through RegisterCardToMac.
                                // The name is prepared first for all of them.
                                if (sDeviceId == "CN3" || sDeviceId == "CN6" || sDeviceId == "CN4" ||
                                     sDeviceId == "C10" || sDeviceId == "C11" || sDeviceId == "CN5")
                                {
                                    // The name field is 16 characters. A longer name is cut to its
                                    // first 15 and padded back to 16; a shorter one is padded. A
                                    // 20-character name becomes 15 characters plus one space, and
                                    // a 3-character name gets 13 trailing spaces.
                                    string tempPsnNm = sPsnNm_LX_NM;
                                    if (tempPsnNm.Length > 16)
                                    {
                                        tempPsnNm = tempPsnNm.Substring(0, 15);
                                    }
                                    tempPsnNm = Func.ConvStr(tempPsnNm.PadRight(16, '<'));
                                    // The < padding becomes spaces, and so does any < already in
                                    // the name.
                                    tempPsnNm = tempPsnNm.Replace('<', ' ');
                                    if (sDeviceId == "CN3" || sDeviceId == "CN4" || sDeviceId == "C10")
                                    {
                                        sRegistCardNo = CardNcR;
                                    }
                                    else
                                    {
                                        sRegistCardNo = CardNi;
                                    }

                                    sCardNo_Len = Func.ConvSpecialCode(sCardNo_Len);

                                    // A schedule stored as 10 is sent as a colon for these types.
                                    // These schedules are not padded to two characters, so
                                    // single-character values go out as they are.
                                    if (sTimeSchedule1 == "10") sTimeSchedule1 = ":";
                                    if (sTimeSchedule2 == "10") sTimeSchedule2 = ":";

                                    // CN3 and CN6 pass a fixed 0 where CN4 and CN5 pass
                                    // sFingerUse, and they send no finger data to the device
                                    // itself. Both use CardNvein.
                                    if (sDeviceId == "CN3" || sDeviceId == "CN6")
                                    {
                                        ErrorListDM errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(sDevId), sDevAddr, sDeviceId);
                                        // The same LX_YN test is repeated on every retry, so all
                                        // calls for one card use the same variant.
                                        if (sPsnNm_LX_YN == "1")
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToLXEx(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sCardNoOpt, sFrmDevNum, sOutputLevel, "0", sCardMode, tempPsnNm);
                                        }
                                        else
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToLX(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sCardNoOpt, sFrmDevNum, sOutputLevel, "0", sCardMode);
                                        }
                                        // Up to three calls in all, stopping once ProtocolError
                                        // reads eZ. CN3 and CN6 get no extra eR call.
                                        for (int z = 0; regist.ReponsePacket.ProtocolError.ToString() != "eZ" && z < 2; z++)
                                        {
                                            if (sPsnNm_LX_YN == "1")
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToLXEx(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sCardNoOpt, sFrmDevNum, sOutputLevel, "0", sCardMode, tempPsnNm);
                                            }
                                            else
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToLX(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sCardNoOpt, sFrmDevNum, sOutputLevel, "0", sCardMode);
                                            }
                                        }
                                        logMessage = LogMessageSetting(regist, logMessage, sDevAddr, sCardNo, "1", errorlist);
                                        // Only reader2's bio device is served for the LX types.
                                        if (sReader2 == "1" && sReader2_Bio.Length > 0)
                                        {
                                            tsDevId = "";
                                            tsSiteId = "";
                                            tsLoopId = "";
                                            tsDevType = "";

                                            dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader2_Bio));

                                            foreach (DataRow drDev in dtDevice.Rows)
                                            {
                                                tsDevId = drDev["DEVICEID"].ToString();
                                                tsSiteId = drDev["SITEID"].ToString();
                                                tsLoopId = drDev["LOOPID"].ToString();
                                                tsDevMode = drDev["DoorType"].ToString();
                                                tsDevType = drDev["DEVICETYPE"].ToString();
                                                tsLoopNm = drDev["LOOPNAME"].ToString();
                                                tsDevAddr = drDev["DEVICENAME"].ToString();
                                            }

                                            if (tsDevType == "B30" || tsDevType == "B45")
                                            {
                                                sBioCardNo = CardNcR;
                                            }
                                            else if (tsDevType == "B97" || tsDevType == "B62")
                                            {
                                                sBioCardNo = CardNi;
                                            }
                                            else if (tsDevType == "BN2" || tsDevType == "BN7")
                                            {
                                                sBioCardNo = CardNvein;
                                            }

                                            errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(tsDevId), tsDevAddr, tsDevType);
                                            Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                            if (tSrConn != null && tSrConn.IsConnect)
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                                {
                                                    regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                        (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                }
                                                logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                                {
                                                    fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sBioTemplate);
                                                    if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                    {
                                                        logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (sDeviceId == "CN4" || sDeviceId == "CN5")
                                    {
                                        sCardNo_Len = Func.ConvSpecialCode(sCardNo_Len);
                                        ErrorListDM errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(sDevId), sDevAddr, sDeviceId);
                                        // Besides the finger-use argument, CN4 and CN5 follow the
                                        // same LX or LXEx choice as CN3 and CN6.
                                        if (sPsnNm_LX_YN == "1")
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToLXEx(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sCardNoOpt, sFrmDevNum, sOutputLevel, sFingerUse, sCardMode, tempPsnNm);
                                        }
                                        else
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToLX(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sCardNoOpt, sFrmDevNum, sOutputLevel, sFingerUse, sCardMode);
                                        }
                                        for (int z = 0; regist.ReponsePacket.ProtocolError.ToString() != "eZ" && z < 2; z++)
                                        {
                                            if (sPsnNm_LX_YN == "1")
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToLXEx(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sCardNoOpt, sFrmDevNum, sOutputLevel, sFingerUse, sCardMode, tempPsnNm);
                                            }
                                            else
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToLX(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sCardNoOpt, sFrmDevNum, sOutputLevel, sFingerUse, sCardMode);
                                            }
                                        }
                                        // CN4 and CN5 get a fourth call when the final
                                        // ProtocolError reads eR.
                                        if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                        {
                                            if (sPsnNm_LX_YN == "1")
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToLXEx(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sCardNoOpt, sFrmDevNum, sOutputLevel, sFingerUse, sCardMode, tempPsnNm);
                                            }
                                            else
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToLX(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sCardNoOpt, sFrmDevNum, sOutputLevel, sFingerUse, sCardMode);
                                            }
                                        }
                                        logMessage = LogMessageSetting(regist, logMessage, sDevAddr, sCardNo, "1", errorlist);
                                        if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                        {
                                            // The device's own finger send uses CardNvein, index 0
                                            // and sBioTemplate, and it is logged only when the
                                            // response carries packet results.
                                            fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).SendFingerData(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardNvein, "0", sBioTemplate);
                                            if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                            {
                                                logMessage = LogMessageSetting(fingerSend, logMessage, sDevAddr, sCardNo, "1", errorlist);
                                            }
                                        }
                                        // Reader2's bio device follows the device's own finger
                                        // send and does not depend on it.
                                        if (sReader2 == "1" && sReader2_Bio.Length > 0)
                                        {
                                            tsDevId = "";
                                            tsSiteId = "";
                                            tsLoopId = "";
                                            tsDevType = "";

                                            dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader2_Bio));

                                            foreach (DataRow drDev in dtDevice.Rows)
                                            {
                                                tsDevId = drDev["DEVICEID"].ToString();
                                                tsSiteId = drDev["SITEID"].ToString();
                                                tsLoopId = drDev["LOOPID"].ToString();
                                                tsDevMode = drDev["DoorType"].ToString();
                                                tsDevType = drDev["DEVICETYPE"].ToString();
                                                tsLoopNm = drDev["LOOPNAME"].ToString();
                                                tsDevAddr = drDev["DEVICENAME"].ToString();
                                            }

                                            if (tsDevType == "B30" || tsDevType == "B45")
                                            {
                                                sBioCardNo = CardNcR;
                                            }
                                            else if (tsDevType == "B97" || tsDevType == "B62")
                                            {
                                                sBioCardNo = CardNi;
                                            }
                                            else if (tsDevType == "BN2" || tsDevType == "BN7")
                                            {
                                                sBioCardNo = CardNvein;
                                            }

                                            errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(tsDevId), tsDevAddr, tsDevType);
                                            Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                            if (tSrConn != null && tSrConn.IsConnect)
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                                {
                                                    regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                        (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                }
                                                logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                                {
                                                    fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sBioTemplate);
                                                    if (fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                    {
                                                        logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    #region [단위출입기 Mac/Mac2000 등록]
                                    // C10 and C11 register with CardFace. The photo, finger
                                    // templates and, for C11, face data follow, each gated on a
                                    // registration response.
                                    if (sDeviceId == "C10" || sDeviceId == "C11")
                                    {
                                        sCardNo_Len = Func.ConvSpecialCode(sCardNo_Len);
                                        ErrorListDM errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(sDevId), sDevAddr, sDeviceId);
                                        // C10 sends the MODEM10 reader values and C11 the MODEM20
                                        // values; the other arguments are the same.
                                        if (sDeviceId == "C10")
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToMac(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardFace, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sReader1_modem10, sReader2_modem10, sOutputLevel, sFingerUse, sCardMode, sFingerDataCount, sFaceIsUse, sPhotoImage, sPsnNm);
                                        }
                                        else
                                        {
                                            regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToMac(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardFace, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sReader1_modem20, sReader2_modem20, sOutputLevel, sFingerUse, sCardMode, sFingerDataCount, sFaceIsUse, sPhotoImage, sPsnNm);
                                        }

                                        // 사용자 이미지 먼저 전송
                                        if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sPhotoImage == "1")
                                        {
                                            // The photo is sent only when the first registration
                                            // call's ProtocolError reads eZ, so a success reached
                                            // through the retries below sends no photo. The first
                                            // PSPPHOTO row is read as a byte array.
                                            DataTable dtPhoto = new CardHolderDAL().GetPsnPhoto(Func.ConvInt(sPsnId));
                                            byte[] photo = (byte[])dtPhoto.Rows[0]["PSPPHOTO"];
                                            string fileName = "MAC2000";
                                            // Card 12345 with extension jpg gives
                                            // MAC2000_USER_IMAGE_12345.jpg. The size string comes
                                            // from the card row's PHOTOSIZE.
                                            fileName = fileName + "_USER_IMAGE_" + sCardNo + "." + photoExt;
                                            string fileSize = photoSize;
                                            // The file id 134 and return menu 1 are passed to
                                            // SendFileToMac unchanged.
                                            short fileId = 134;
                                            string returnMenu = "1";

                                            ResponseData fileRegist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).SendFileToMac(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, fileName, fileSize, sCardNo_Len, CardFace, fileId, returnMenu);

                                            // The file request's response is scanned by name.
                                            // PortNo and IPAddress give the endpoint that
                                            // Func.UserImageSend writes the photo bytes to.
                                            UsClient.IPacketResults photoPacket = fileRegist.ReponsePacket.PacketResults;
                                            string sPhotoIpAddr = string.Empty;
                                            string sPhotoPort = string.Empty;
                                            foreach (UsClient.IPacketResult pr in photoPacket)
                                            {
                                                if (pr.Name.Equals("PortNo"))
                                                {
                                                    sPhotoPort = Func.ConvStr(pr.Value);
                                                }
                                                else if (pr.Name.Equals("IPAddress"))
                                                {
                                                    sPhotoIpAddr = Func.ConvStr(pr.Value);
                                                }
                                            }

                                            // The bytes go straight to the address and port the
                                            // device reported, not through the server connection.
                                            Func.UserImageSend(photo, sPhotoIpAddr, Func.ConvInt(sPhotoPort));
                                        }

                                        // The retry test checks the registration response.
                                        for (int z = 0; regist.ReponsePacket.ProtocolError.ToString() != "eZ" && z < 2; z++)
                                        {
                                            // Each retry repeats the type-specific modem
                                            // arguments: MODEM10 for C10 and MODEM20 for C11.
                                            if (sDeviceId == "C10")
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToMac(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardFace, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sReader1_modem10, sReader2_modem10, sOutputLevel, sFingerUse, sCardMode, sFingerDataCount, sFaceIsUse, sPhotoImage, sPsnNm);
                                            }
                                            else
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToMac(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardFace, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sReader1_modem20, sReader2_modem20, sOutputLevel, sFingerUse, sCardMode, sFingerDataCount, sFaceIsUse, sPhotoImage, sPsnNm);
                                            }
                                        }
                                        // An eR after the retry loop triggers one more call, as in
                                        // the C06 and CN4 groups, for at most four registrations.
                                        if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                        {
                                            if (sDeviceId == "C10")
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToMac(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardFace, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sReader1_modem10, sReader2_modem10, sOutputLevel, sFingerUse, sCardMode, sFingerDataCount, sFaceIsUse, sPhotoImage, sPsnNm);
                                            }
                                            else
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).RegisterCardToMac(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardFace, sPassword, sTimeSchedule1, sTimeSchedule2, sDoorOpen, sReader1_modem20, sReader2_modem20, sOutputLevel, sFingerUse, sCardMode, sFingerDataCount, sFaceIsUse, sPhotoImage, sPsnNm);
                                            }
                                        }

                                        // Only the final registration response is logged for the
                                        // device.
                                        logMessage = LogMessageSetting(regist, logMessage, sDevAddr, sCardNo, "1", errorlist);

                                        // Runs whenever finger use is 1, even if registration
                                        // failed, and before dic2MacIndexFpData is read below. Its
                                        // return value is not used.
                                        if (sFingerUse == "1")
                                        {
                                            this.EncryptBioData2DeviceWithMac1000(Func.ConvInt(sPsnId));
                                        }

                                        // 등록 성공시 지문정보 설정
                                        if (regist.ReponsePacket.ProtocolError.ToString() == "eZ")
                                        {
                                            #region 지문정보
                                            if (sFingerUse == "1")
                                            {
                                                // Each entry of dic2MacIndexFpData becomes one
                                                // SendFingerData call, with its key as the index
                                                // argument and its value as the data. Three entries
                                                // mean three calls but only the last response is
                                                // checked and logged.
                                                foreach (KeyValuePair<string, string> item in dic2MacIndexFpData)
                                                {
                                                    fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).SendFingerData(Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sDeviceId, sCardNo_Len, CardFace, Func.ConvStr(item.Key), Func.ConvStr(item.Value));
                                                }

                                                // fingerSend is still null when the dictionary is
                                                // empty, since it is reset per card row, and the
                                                // null check then skips logging.
                                                if (fingerSend != null && fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                {
                                                    logMessage = LogMessageSetting(fingerSend, logMessage, sDevAddr, sCardNo, "1", errorlist);
                                                }
                                            }
                                            #endregion

                                            #region 얼굴인식 기능 추가시
                                            // Face data goes only to C11 with FACEISUSE 1. Its
                                            // response is logged without the packet-count check
                                            // used for finger data.
                                            if (sDeviceId == "C11" && sFaceIsUse == "1")
                                            {
                                                fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSiteId)).FaceDataWrite(sDeviceId, Func.ConvInt(sLoopId), Func.ConvInt(sDevId), sCardNo_Len, CardFace, "0", sFaceData);
                                                logMessage = LogMessageSetting(fingerSend, logMessage, sDevAddr, sCardNo, "1", errorlist);
                                            }
                                            #endregion
                                        }

                                        // Reader2's bio device here may itself be a C10 or C11,
                                        // which takes CardFace and the indexed finger entries
                                        // instead of sBioTemplate.
                                        if (sReader2 == "1" && sReader2_Bio.Length > 0)
                                        {
                                            tsDevId = "";
                                            tsSiteId = "";
                                            tsLoopId = "";
                                            tsDevType = "";

                                            dtDevice = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(sReader2_Bio));

                                            foreach (DataRow drDev in dtDevice.Rows)
                                            {
                                                tsDevId = drDev["DEVICEID"].ToString();
                                                tsSiteId = drDev["SITEID"].ToString();
                                                tsLoopId = drDev["LOOPID"].ToString();
                                                tsDevMode = drDev["DoorType"].ToString();
                                                tsDevType = drDev["DEVICETYPE"].ToString();
                                                tsLoopNm = drDev["LOOPNAME"].ToString();
                                                tsDevAddr = drDev["DEVICENAME"].ToString();
                                            }

                                            if (tsDevType == "B30" || tsDevType == "B45")
                                            {
                                                sBioCardNo = CardNcR;
                                            }
                                            else if (tsDevType == "B97" || tsDevType == "B62")
                                            {
                                                sBioCardNo = CardNi;
                                            }
                                            else if (tsDevType == "BN2" || tsDevType == "BN7")
                                            {
                                                sBioCardNo = CardNvein;
                                            }
                                            else if (tsDevType == "C10" || tsDevType == "C11")
                                            {
                                                sBioCardNo = CardFace;
                                            }

                                            errorlist = new ErrorListDM(Func.ConvInt(sPscId), Func.ConvInt(sPsnId), sPsnNm, Func.ConvStr(row.Cells["PSNNO"].Value), sCardNo, row.Cells["CMPNAME"].Value.ToString(), row.Cells["DEPNAME"].Value.ToString(), row.Cells["POSNAME"].Value.ToString(), Func.ConvInt(sDevIdx), Func.ConvInt(tsDevId), tsDevAddr, tsDevType);
                                            Connection tSrConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId));
                                            if (tSrConn != null && tSrConn.IsConnect)
                                            {
                                                regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                    (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eR")
                                                {
                                                    regist = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendCardDataToBioDevice
                                                        (Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, sPassword, sTimeSchedule2, sDoorOpen, sFingerUse);
                                                }
                                                logMessage = LogMessageSetting(regist, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                if (regist.ReponsePacket.ProtocolError.ToString() == "eZ" && sFingerUse == "1")
                                                {
                                                    // A C10 or C11 bio device gets every entry of
                                                    // dic2MacIndexFpData with CardFace; other bio types
                                                    // get one send with index 0 and sBioTemplate.
                                                    if (tsDevType == "C10" || tsDevType == "C11")
                                                    {
                                                        foreach (KeyValuePair<string, string> item in dic2MacIndexFpData)
                                                        {
                                                            fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, CardFace, Func.ConvStr(item.Key), Func.ConvStr(item.Value));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        fingerSend = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(tsSiteId)).SendFingerData(Func.ConvInt(tsLoopId), Func.ConvInt(tsDevId), tsDevType, sCardNo_Len, sBioCardNo, "0", sBioTemplate);
                                                    }
                                                    // As above, only the last finger response is logged,
                                                    // and only when one was made and carries packet
                                                    // results.
                                                    if (fingerSend != null && fingerSend.ReponsePacket.PacketResults.Count > 0)
                                                    {
                                                        logMessage = LogMessageSetting(fingerSend, logMessage, tsDevAddr, sCardNo, "1", errorlist);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // Names the card's device from DEVICENAME. One entry is added per card
                            // row whose site is down.
                            logMessage = LogMessageSetting_DISCONN(false, logMessage, sDevAddr, "Information", "Reason_SiteNotConnection", "Tool_Send");
                        }
                    }
                    #endregion

                    // Advances once per grid row. DoEvents lets the popup and form repaint during
                    // the synchronous loop and also processes any other queued UI input.
                    progressed++;
                    prgs.Value = progressed;
                    Application.DoEvents();
                }

                // Ends the bar exactly at skipCount.
                if (prgs.Value != skipCount)
                {
                    prgs.Value = skipCount;
                    Application.DoEvents();
                }
            }
            else
            {
                // Taken when a suspend failed or no connection was suspended.
                // Func.GetActionResultString turns Succeed and Status into the result code, and
                // the message uses pollingParam.Reason with the site name in @@Value.
                skipSend = true;
                _ActionResult = new ActionResult(Func.GetActionResultString(pollingParam.Succeed, pollingParam.Status));

                List<LocalizableStarMessage> sm = new List<LocalizableStarMessage>();
                LocalizableStarMessage lmsg = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", pollingParam.Reason);
                lmsg.AddMessagePiece("@@Value", pollingParam.SiteName);
                sm.Add(lmsg);
                _ActionResult.CopyLogMessage(sm);
                // This result is returned to the caller without being logged or shown here.
                _ActionResult.MenuId = MenuId;
                _ActionResult.ActionCode = "Tool_Send";
            }
            }
            finally
            {
            // This can only apply after a send, or one stopped by an exception, because prgs is
            // created only in the send branch.
            if (prgs != null && prgs.Value != skipCount)
            {
                // Fills the bar before polling is resumed.
                prgs.Value = skipCount;
                Application.DoEvents();
            }

            // Every suspended connection is resumed, even if the loop threw; each is looked up
            // again by id.
            foreach (int connId in connIds)
            {
                SysVariable.ServerConnectionManager.GetConnection(connId).LoopPollingResume();
            }

            // Focus and the default cursor are restored on every path that reached the try block.
            this.Focus();
            Cursor = Cursors.Default;
            }
            
            if (skipSend)
            {
                // The skipped-send result goes back unshown, and the error popup below is not
                // reached.
                return _ActionResult;
            }
            else
            {
                // The summary is chosen from the two counters. Both nonzero gives
                // Err_SendResult_Failed, for example 3 in @@Value1 and 2 in @@Value2; errors only
                // give Err_Doing_Failed, successes only Info_Doing_Succeed, and neither gives
                // Info_Send_Succeed.
                if (iErrCnt > 0 && iScsCnt > 0)
                {
                    _ActionResult = new ActionResult("Err_SendResult_Failed");
                    _ActionResult.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
                    _ActionResult.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
                }
                else if (iErrCnt > 0)
                {
                    _ActionResult = new ActionResult("Err_Doing_Failed");
                }
                else if (iScsCnt > 0)
                {
                    _ActionResult = new ActionResult("Info_Doing_Succeed");
                }
                else if (iScsCnt == 0 && iErrCnt == 0)
                {
                    _ActionResult = new ActionResult("Info_Send_Succeed");
                }
                else
                {
                    _ActionResult = new ActionResult("Err_Doing_Failed");
                }

                // The collected messages are attached, written by Logger.WriteLog and shown. The
                // method then returns null instead of this object.
                _ActionResult.CopyLogMessage(logMessage);
                _ActionResult.MenuId = MenuId;
                _ActionResult.ActionCode = "Tool_BatchSend";
                Logger.WriteLog(_ActionResult);
                StarMessageBox.Show(_ActionResult.Message);
            }

            if (iErrCnt > 0)
            {
                // Opens only when errors were counted in a real send. It receives errorList and is
                // shown modally, so the method waits until it closes.
                PopupErrorList pel = new PopupErrorList(errorList,2);
                ImageList listImage = new ImageList();
                listImage.ImageSize = new System.Drawing.Size(16, 16);
                // The popup's icon is built from the mn_popuplist.png bitmap through a 16 by 16
                // ImageList.
                listImage.Images.Add(SysResource.GetBitmapByName("mn_popuplist.png"));
                Bitmap listBitmap = listImage.Images[0] as Bitmap;
                pel.Icon = SysResource.GetIconFromBitmap(listBitmap);
                pel.ShowDialog(this);
                pel.Dispose();
                // The popup is disposed first, then the bitmap and image list that produced its
                // icon.
                listBitmap.Dispose();
                listImage.Dispose();
            }
            // The counter fields are left at 0 when the method returns.
            iErrCnt = 0;
            iScsCnt = 0;
            return null;
        }
    }
}
