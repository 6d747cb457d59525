/*
 * Sends the access cards of the selected visit to access-control devices through site server
 * connections, then reports how the send went. After validation and two confirmation dialogs, it
 * can first unregister the visit's card ids from every listed device. It then takes each schedule
 * row of the visit and registers the card on that row's controller, on linked biometric readers
 * and on lift devices. Card ids are padded per device type and failed calls are retried a bounded
 * number of times. Polling is suspended around the send when the global flag asks for it. Every
 * response goes into messageList and the shared counters, which choose the final message and error
 * popup.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Functions;
using Jalrevio.Forms;
using Jalrevio.Localization;
using Jalrevio.Device.Server;
using UsClient;

#endregion

namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// Visitors 정보 처리 등록 화면
    /// </summary>
    public partial class RegVisitorsForm : BaseChildAuthActionExplorableForm, IMessageFilter, IRegReaderOwner
    {
        /// <summary>
        /// Runs the whole send for m_visitID. The flag question is stored in m_flagCheckinSend and,
        /// when true, adds a prompt that names the action from e.ActionId. The method returns null
        /// when validation fails, when the user answers No, after the no-data warning, and after a
        /// completed send, whose result has already been logged and shown here. It returns a filled
        /// ActionResult only when polling could not be suspended before sending.
        /// </summary>
        public ActionResult DataSendToDevice(ActionArgs e, bool question)
        {
            // Stored in a form field before any check runs, so other members of the form can tell
            // which mode this run used, even when the method returns early.
            m_flagCheckinSend = question;
            // errorList feeds the error popup at the end, so it is emptied first; the popup then
            // lists only the entries added during this run and none left over from an earlier
            // send.
            errorList.Clear();
            // m_scCard holds the card rows used only by the unregister pass. m_visInfo holds one
            // row per schedule entry of the visit, and those rows drive the progress count, the
            // expiry warning and the registration loop.
            DataTable m_scCard, m_visInfo;
            // Card number as text and its length as text. Before reaching a device call, the
            // length is passed through Func.ConvSpecialCode, which is called again in several
            // device branches.
            String m_CardID = "";
            String m_CardIDLen = ""; 
            
            // After each row is read, the password is always exactly four characters: any other
            // length, including the empty string that DBNull.ToString yields, is replaced with
            // "0000".
            String m_CardPwd = "";
            // m_ClockID, m_OutputLevel and m_FPData are forced to a single character per row; any
            // other length becomes "0" before they are sent.
            String m_ClockID = "";
            String m_scDeviceName = "";
            String m_scDeviceType = "";
            String m_scDeviceID = "";
            String m_scSiteID = "";
            String m_scLoopID = "";
            String m_OutputLevel = "";
            String m_Option1 = "";
            String m_Option2 = "";
            String m_FPData = "";
            String m_FPCount = "";
            String m_FingerData = "";
            // m_FaceInfo and m_MacOption start at "0" and are passed as they are to
            // RegisterCardToMac for the C10/C11 device group.
            String m_FaceInfo = "0";
            String m_FaceData = "";
            String m_MacOption = "0";
            // m_DoorType and m_LoopName are overwritten from each reader lookup row during the
            // linked-reader sends.
            String m_DoorType = "";
            String m_LoopName = "";
            // Per-reader settings read from each schedule row. Use is compared with "1" to decide
            // whether that reader is handled, TZ is its time schedule text, and Bio is converted
            // with Func.ConvInt and passed to selDeviceTransData to find the linked reader device.
            String m_Reader1Use = "";
            String m_Reader1TZ = "";
            String m_Reader1Bio = "";
            String m_Reader2Use = "";
            String m_Reader2TZ = "";
            String m_Reader2Bio = "";
            String m_Reader3Use = "";
            String m_Reader3TZ = "";
            String m_Reader3Bio = "";
            String m_Reader4Use = "";
            String m_Reader4TZ = "";
            String m_Reader4Bio = "";
            // Combined flag derived per row from readers 1 and 2 only ("1", "2", "3" or "0"). It
            // is passed to the controller and reader registration calls.
            String m_ReaderUse = "";
            // m_LimexName is the row flag compared with "1" to choose the name-carrying LX call.
            // m_LimexValue is the name text. m_LxName is that text cut or padded to exactly 16
            // characters.
            String m_LimexName = "";
            String m_LimexValue = "0";
            String m_LxName = "";

            // Identifiers copied from the current schedule row. They go into every ErrorListDM
            // built for that row and into the device calls; the PSCID value also takes part in the
            // lift repeat check.
            String m_PSCID = "";
            String m_PSNID = "";
            String m_ACGID = "";
            String m_DeviceIDX = "";
            String m_ACGName = "";
            String m_DeviceName = "";
            String m_DeviceType = "";
            String m_DeviceID = "";
            String m_SiteID = "";
            String m_LoopID = "";

            // Target of the current linked-reader send. The id, site, loop and type are cleared
            // before each lookup, so the values are filled only from the rows that
            // selDeviceTransData returns.
            String m_BioDeviceID = "";
            String m_BioSiteID = "";
            String m_BioLoopID = "";
            String m_BioDeviceType = "";
            String m_BioDeviceName = "";

            // Padded forms of the card number chosen for the main device, for a linked reader and
            // for the unregister call. Each is picked from the device type just before the call
            // that uses it.
            String pCardID = "";
            String bioCardID = "";
            String unregCardID = "";

            // Visitor name from the VSTNAME column, passed as the last argument of
            // RegisterCardToMac for C10/C11 devices.
            String m_pnsname = string.Empty;
            // 방문자 스케쥴 예약정보
            bool m_pscavailable = false;
            // Schedule window of the current row. Both dates start as the current time and are
            // replaced only when the row's PSCAVAILABLE column is true.
            DateTime m_pscstartdate = DateTime.Now;
            DateTime m_pscenddate = DateTime.Now;
            
            // Device list fetched once per card row while counting the unregister steps.
            DataTable devicesTemp;
            // Stays null on every path except the polling-failure branch, which stores its failure
            // here. Every early return before that branch therefore hands back null.
            ActionResult actionResult = null;

            // Built from the form before validation, because ValidateCheckIn takes this object.
            VisitorsDM visitorsDM = DataToVisitorDM();

            // A failed transfer check ends the method with null before any dialog, query or device
            // call.
            if (!ValidateTransfer())
                return actionResult;

            // A failed check-in check also returns null, so nothing is queried or sent.
            if (!ValidateCheckIn(visitorsDM))
                return actionResult;

            // Only a positive visit id starts a send. Zero or a negative id falls to the else
            // branch at the end, which shows the no-data warning and returns null.
            if (m_visitID > 0) //일반 등록
            {
                #region 사용자탐색기 Action 이벤트 일 경우 메시지 처리
                // Only when the caller asks for it, an extra Yes/No prompt names the action being
                // run.
                if (question == true)
                {
                    // The @@ActionName placeholder is filled with the localized name of e.ActionId
                    // before the box is shown.
                    StarMessage startLocalizedMessas = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
                    startLocalizedMessas.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

                    DialogResult result = StarMessageBox.Show(startLocalizedMessas);
                    // No stops the method with null, before the cursor changes or any polling is
                    // touched.
                    if (result == DialogResult.No)
                    {
                        return actionResult;
                    }
                }

                #endregion

                #region 카드ID 삭제 해도 되는 지 메시지 출력 ===========
                // This prompt decides whether the card ids are deleted from the devices first. Yes
                // runs the unregister pass over every listed device. Any other answer skips that
                // pass and its progress steps.
                StarMessage localizedMessage = SysVariable.Localizer.GetLocalizableMessage("Qst_DeviceCardId_Delete");
                DialogResult localizedResult = StarMessageBox.Show(localizedMessage);
                // The answer is kept in the form field m_skipUnregistCardId, which the progress
                // count and the send branch both read later.
                if (localizedResult == DialogResult.Yes)
                {
                    m_skipUnregistCardId = false;
                }
                else
                {
                    m_skipUnregistCardId = true;
                }
                #endregion
                // Collects the per-device log messages. Every LogMessageSetting call takes the
                // list and returns it, and the result is assigned back here. At the end the list
                // is copied into the ActionResult that is written to the log.
                var messageList = new List<LocalizableStarMessage>();

                // The shared counters are zeroed, so the result checks after the send count only
                // this run. They are zeroed again once the result has been shown.
                _errCnt = 0;
                _sucCnt = 0;

                // Set only when polling could not be suspended. It makes the method return the
                // failure result and skip the summary message and the error popup.
                bool leaveFunction = false;

                // The wait cursor stays on through the dialogs and sends below and is set back to
                // the default just before the result is handled.
                this.Cursor = Cursors.WaitCursor;

                // 등록할 카드 정보 얻기
                m_scCard = new RegVisitorsDAL().GetSendVisitData(m_visitID);

                // 진행바에 시간 설정을 위한 모니터링 숫자를 구함
                int progressMaxValue = 0;

                // The unregister pass tries every card on every device, so it adds cards × devices
                // steps. For example, 2 card rows and 5 devices add 10 steps. The device list is
                // fetched again per card, as in the send loop.
                if (!m_skipUnregistCardId)
                {
                    foreach (DataRow loopScCard in m_scCard.Rows)
                    {
                        devicesTemp = new CardHolderDAL().selDeviceList();

                        // Only the row count matters here; each device row adds one step, matching
                        // the one bar update per device in the unregister loop.
                        foreach (var loopDevice in devicesTemp.Rows)
                        {
                            progressMaxValue++;
                        }
                    }
                }

                // One row per schedule entry of the visit. These rows are counted for progress and
                // expiry here and later walked once more to register the card.
                m_visInfo = new RegVisitorsDAL().GetVisitInfoTrans(m_visitID);

                // Taken once, so the same instant decides both the expiry count here and the
                // per-row skip during registration. The warning and the rows actually skipped
                // therefore always agree.
                DateTime nowDay = System.DateTime.Now;

                // Counts rows whose schedule window does not contain nowDay. Any non-zero value
                // shows one warning before sending.
                int updatedCnt = 0;

                // Filled for each row whose lift group has devices, with one array slot per lift
                // device. The lift section reads it to register the card on every lift of the
                // group.
                CardHolderDM.stLiftInfo liftInfoList = new CardHolderDM.stLiftInfo();

                // Works as a flag: it is set to "C33" when the row's lift group has devices, and
                // set back to empty once the lift section has run for that row.
                string liftDevice_DType = string.Empty;
                // Passed into each lift ErrorListDM, in the same slot where other entries carry
                // the device name.
                string sBeforeIPAddress = string.Empty;

                // Every schedule row adds one progress step, whatever its window, because the
                // registration loop moves the bar exactly once per row, including rows it skips.
                foreach (DataRow loopScCard in m_visInfo.Rows)
                {
                    // Rows without a schedule window are always sent, so they add one step without
                    // reading any dates.
                    if (!Convert.ToBoolean(loopScCard["PSCAVAILABLE"]))
                    {
                        progressMaxValue++;
                    }
                    else if (Convert.ToBoolean(loopScCard["PSCAVAILABLE"]))
                    {
                        // Start and end are read only when the window is on, so a row with the
                        // flag off never has its date columns converted.
                        m_pscstartdate = Convert.ToDateTime(loopScCard["PSCSTARTDATE"]);
                        m_pscenddate = Convert.ToDateTime(loopScCard["PSCENDDATE"]);

                        // Both bounds are inclusive. With a window from 09:00 to 18:00, a nowDay
                        // of 18:30 counts as outside and 18:00 exactly counts as inside.
                        if ((nowDay < m_pscstartdate) || (nowDay > m_pscenddate))
                        {
                            // Out-of-window rows still add one step, because registration later
                            // skips them with their own bar update.
                            updatedCnt++;
                            progressMaxValue++;
                        }
                        else
                        {
                            progressMaxValue++;
                        }
                    }
                }

                // One warning is shown however many rows expired. For example, 3 rows with 1 out
                // of window give a single warning, and that one row is skipped during
                // registration.
                if (updatedCnt > 0)
                {
                    // 기간제 사용자 처리 
                    StarMessage availableOverMessage = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Wrn_Available_Over");
                    StarMessageBox.Show(availableOverMessage);
                }

                // The finger data string is built once, before any device is contacted. Every
                // SendFingerData call that passes "0" as the index reuses it. With the box
                // unchecked, the field keeps the value it already held.
                if(chkBioInfoUse.Checked)
                {
                    _strFingerDataCodeValue = EncryptBioData2DeviceWithOutMac1000();
                }

                {
                    // Ids of the connections whose polling was suspended. LoopPollingResume is
                    // called for each of them after sending and also after a failed suspend, so no
                    // paused site is left paused.
                    var pausingLoopIDList = new ArrayList();

                    {
                        // Starts with Succeed set to true, so when the global polling flag is off
                        // the send check passes without any suspend call.
                        var dm = new PollingDM();
                        dm.Succeed = true;

                        {
                            // Polling is paused on every connected site before anything is sent,
                            // and resumed after the send for each site that was paused. If polling
                            // is not enabled globally, the list stays empty and sending goes ahead.
                            if (SysVariable.gPollingStop == true)
                            {
                                // 사이트 모두 일시정지
                                foreach (Connection loop in SysVariable.ServerConnectionManager.Connections)
                                {
                                    // Each connection is fetched again from the manager by its id,
                                    // and only connected ones are asked to suspend.
                                    var connection = SysVariable.ServerConnectionManager.GetConnection(loop.Id);
                                    if (connection.IsConnect == true)
                                    {
                                        // dm is replaced by the suspend result. A failure stops
                                        // the loop with dm.Succeed false, which blocks the send.
                                        // Sites paused before the break are already in the list
                                        // and are resumed below.
                                        dm = connection.LoopPollingSuspend();
                                        if (!dm.Succeed)
                                        {
                                            break;
                                        }

                                        // The Contains check keeps each id once, so a site is
                                        // resumed only once even if it appears twice in the
                                        // connection list.
                                        if (pausingLoopIDList.Contains(loop.Id) == false)
                                        {
                                            pausingLoopIDList.Add(loop.Id);
                                        }
                                    }
                                    else
                                    {
                                        // A disconnected site records its id, name and reason on
                                        // dm but leaves Succeed unchanged. It does not stop the
                                        // send by itself. If no site was paused at all, the check
                                        // below fails and this reason is reported.
                                        dm.SiteID = loop.Id;
                                        dm.SiteName = loop.Name;
                                        dm.Reason = "Reason_SiteNotConnection";
                                    }
                                }
                            }

                            {
                                // When the global flag is on, sending needs at least one paused site.
                                // Otherwise the failure reason from dm is returned to the caller with
                                // no send.
                                if (dm.Succeed && (pausingLoopIDList.Count > 0 || SysVariable.gPollingStop == false))
                                {
                                    // The progress window gets the total computed above and is
                                    // shown owned by this form.
                                    var loopProgressing = new Progressing(progressMaxValue, this.Text, "Cmn_SendData");
                                    loopProgressing.Show(this);

                                    // Advanced by one per unregister attempt and per schedule row.
                                    // It ends equal to progressMaxValue when every step has run.
                                    int currentPosition = 0;

                                    // The unregister pass runs only after the user answered Yes to
                                    // the delete prompt.
                                    if (m_skipUnregistCardId == false)
                                    {
                                        foreach (DataRow loopScCard in m_scCard.Rows)
                                        {
                                            // Each card row is unregistered from every device in
                                            // the list, whatever the device's site.
                                            m_CardID = loopScCard["CARDID"].ToString();
                                            // Length as text; for example, card "12345" gives "5"
                                            // before it goes through Func.ConvSpecialCode.
                                            m_CardIDLen = Func.ConvStr(m_CardID.Length);
                                            m_CardIDLen = Func.ConvSpecialCode(m_CardIDLen);
                                            // The same number in every device format. For "12345":
                                            // hDevCard "aaaaa12345", sDevCard "00012345",
                                            // tenDevCard "0000012345", bioEp02DevCard
                                            // "0000012345", bioFace16DevCard "0000000000012345",
                                            // tiituDevCard "aaa12345". PadLeft never shortens a
                                            // string, so a 12-digit number stays 12 characters in
                                            // every form.
                                            var hDevCard = m_CardID.PadLeft(10, 'a');
                                            var sDevCard = m_CardID.PadLeft(8, '0');
                                            var tenDevCard = m_CardID.PadLeft(10, '0');
                                            var bioEp02DevCard = m_CardID.PadLeft(10, '0');
                                            var bioFace16DevCard = m_CardID.PadLeft(16, '0');
                                            var tiituDevCard = m_CardID.PadLeft(8, 'a');

                                            // The device list is fetched again for each card. Each
                                            // device row supplies the site, loop, id, type and
                                            // name for one unregister call.
                                            foreach (DataRow loopDevice in  (new CardHolderDAL().selDeviceList()).Rows)
                                            {
                                                m_scSiteID = loopDevice["SITEID"].ToString();
                                                m_scLoopID = loopDevice["LOOPID"].ToString();
                                                m_scDeviceID = loopDevice["DEVICEID"].ToString();
                                                m_scDeviceType = loopDevice["DEVICETYPE"].ToString();
                                                m_scDeviceName = loopDevice["DEVICENAME"].ToString();

                                                // The device type picks the padding. In this first
                                                // group, C04 and C06 take the 'a'-padded 8-character
                                                // form and the rest take the zero-padded 8-character
                                                // form.
                                                if (
                                                    m_scDeviceType == "C04" ||
                                                    m_scDeviceType == "C05" ||
                                                    m_scDeviceType == "C06" ||
                                                    m_scDeviceType == "C07" ||
                                                    m_scDeviceType == "C15" ||
                                                    m_scDeviceType == "C16" ||
                                                    m_scDeviceType == "CN1" ||
                                                    m_scDeviceType == "B30" ||
                                                    m_scDeviceType == "B45")
                                                {
                                                    // C04 and C06 are the only types here that take the
                                                    // 'a'-padded 8-character id, "aaa12345" for "12345".
                                                    if ((m_scDeviceType == "C04") || (m_scDeviceType == "C06"))
                                                    {
                                                        unregCardID = tiituDevCard;
                                                    }
                                                    else
                                                    {
                                                        // The other types of this group take the zero-padded
                                                        // 8-character id, "00012345" for "12345".
                                                        unregCardID = sDevCard;
                                                    }
                                                }
                                                else if (
                                                    m_scDeviceType == "C29" ||
                                                    m_scDeviceType == "C30" ||
                                                    m_scDeviceType == "C54" ||
                                                    m_scDeviceType == "C55" ||
                                                    m_scDeviceType == "C37" ||
                                                    m_scDeviceType == "C38" ||
                                                    m_scDeviceType == "CN2" ||
                                                    m_scDeviceType == "B97" ||
                                                    m_scDeviceType == "B62")
                                                {
                                                    // This group takes the zero-padded 10-character id,
                                                    // "0000012345" for "12345".
                                                    unregCardID = tenDevCard;
                                                }
                                                else if (
                                                    m_scDeviceType == "C34" ||
                                                    m_scDeviceType == "C51" ||
                                                    m_scDeviceType == "C33")
                                                {
                                                    // This group takes the 'a'-padded 10-character id,
                                                    // "aaaaa12345" for "12345".
                                                    unregCardID = hDevCard;
                                                }
                                                else if (
                                                    m_scDeviceType == "CN3" ||
                                                    m_scDeviceType == "CN6" ||
                                                    m_scDeviceType == "CN4" ||
                                                    m_scDeviceType == "CN5" ||
                                                    m_scDeviceType == "BN2" ||
                                                    m_scDeviceType == "BN7")
                                                {
                                                    // This group takes the zero-padded 10-character form
                                                    // that the LX calls also use.
                                                    unregCardID = bioEp02DevCard;
                                                }
                                                else if (
                                                    m_scDeviceType == "C10" ||
                                                    m_scDeviceType == "C11")
                                                {
                                                    // C10 and C11 take the 16-character form,
                                                    // "0000000000012345" for "12345".
                                                    unregCardID = bioFace16DevCard;
                                                }

                                                // Looked up by the device's site id. A missing or
                                                // disconnected connection is logged as not connected
                                                // and the device is skipped, but the bar still
                                                // moves.
                                                var connection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_scSiteID));
                                                ResponseData dmrr = null;

                                                if (connection != null && connection.IsConnect)
                                                {
                                                    m_CardIDLen = Func.ConvSpecialCode(m_CardIDLen);
                                                    // The unregister call takes the loop, device id,
                                                    // type, converted length and padded id for this
                                                    // device.
                                                    dmrr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_scSiteID)).
                                                     UnregisterCard(Func.ConvInt(m_scLoopID), Func.ConvInt(m_scDeviceID),
                                                     m_scDeviceType, m_CardIDLen, unregCardID);
                                                    // Retried up to two more times while the response
                                                    // string is neither "Z" nor "C", so a device gets at
                                                    // most three calls. Only disconnections are written
                                                    // to the log in this pass.
                                                    for (int i = 0; ((IUsPacket)dmrr.ReponsePacket).PacketResults.Strings != "Z" && ((IUsPacket)dmrr.ReponsePacket).PacketResults.Strings != "C" && i < 2; i++)
                                                    {
                                                        dmrr = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_scSiteID)).
                                                        UnregisterCard(Func.ConvInt(m_scLoopID), Func.ConvInt(m_scDeviceID),
                                                        m_scDeviceType, m_CardIDLen, unregCardID);
                                                    }
                                                }
                                                else
                                                {
                                                    // The disconnected device is logged under its name
                                                    // with the not-connected reason and the send action
                                                    // code.
                                                    messageList = LogMessageSetting_DISCONN(false, messageList, m_scDeviceName, "Information", "Reason_SiteNotConnection", "Tool_Send");
                                                }

                                                // 진행바 업데이트
                                                currentPosition += 1;
                                                // One step per device tried or skipped. DoEvents
                                                // lets the progress window repaint while this loop
                                                // holds the UI thread.
                                                loopProgressing.Value = currentPosition;
                                                System.Windows.Forms.Application.DoEvents();
                                            }
                                        }
                                    }

                                    #region 사용자탐색기 카드등록
                                    // Registration walks the same visit rows that were counted
                                    // earlier. beforeLiftID and beforePscID start at -1, so the
                                    // first row with lift devices always registers on its lifts.
                                    var pscList = m_visInfo;
                                    int beforeLiftID = -1;
                                    int beforePscID = -1;

                                    foreach (DataRow loopList in pscList.Rows)
                                    {
                                        // The lift group is read per row, and its devices are
                                        // looked up before the card fields.
                                        int iLiftID = Func.ConvInt(loopList["LIFTGROUPID"]);
                                        DataTable LiftDeviceDT = new CardHolderDAL().GetLiftDevice(iLiftID);

                                        // Only a group with devices fills the arrays and sets the
                                        // flag. A row whose group has no devices leaves
                                        // liftInfoList and the flag as they were.
                                        if (LiftDeviceDT != null && LiftDeviceDT.Rows.Count > 0)
                                        {
                                            liftDevice_DType = "C33";
                                            // All seven arrays are recreated at the group's device
                                            // count, so index n refers to the same lift device in
                                            // each of them.
                                            liftInfoList.liftId = new int[LiftDeviceDT.Rows.Count];
                                            liftInfoList.tscId = new string[LiftDeviceDT.Rows.Count];
                                            liftInfoList.output = new string[LiftDeviceDT.Rows.Count];
                                            liftInfoList.deviceName = new string[LiftDeviceDT.Rows.Count];
                                            liftInfoList.siteId = new string[LiftDeviceDT.Rows.Count];
                                            liftInfoList.loopId = new string[LiftDeviceDT.Rows.Count];
                                            liftInfoList.deviceId = new string[LiftDeviceDT.Rows.Count];

                                            for (int n = 0; n < LiftDeviceDT.Rows.Count; n++)
                                            {
                                                liftInfoList.siteId[n] = Func.ConvStr(LiftDeviceDT.Rows[n]["SITEID"]);
                                                liftInfoList.loopId[n] = Func.ConvStr(LiftDeviceDT.Rows[n]["LOOPID"]);
                                                liftInfoList.deviceId[n] = Func.ConvStr(LiftDeviceDT.Rows[n]["DEVICEID"]);
                                                liftInfoList.liftId[n] = Func.ConvInt(LiftDeviceDT.Rows[n]["LIFTID"]);
                                                // A one-character TSC id is left-padded with "0":
                                                // "5" becomes "05", while "12" stays "12".
                                                liftInfoList.tscId[n] = Func.ConvStr(LiftDeviceDT.Rows[n]["TSCID"]).Length == 1
                                                                        ? "0" + Func.ConvStr(LiftDeviceDT.Rows[n]["TSCID"])
                                                                        : Func.ConvStr(LiftDeviceDT.Rows[n]["TSCID"]);
                                                liftInfoList.deviceName[n] = Func.ConvStr(LiftDeviceDT.Rows[n]["DEVICENAME"]);
                                                
                                                // The output rows for this lift group, lift and
                                                // device index are turned into one string by
                                                // Func.LiftOutputString and later sent with the lift
                                                // registration.
                                                DataTable liftOutputInfo = new CardHolderDAL().GetLiftOutput(iLiftID, Func.ConvInt(LiftDeviceDT.Rows[n]["LIFTID"]), Func.ConvInt(LiftDeviceDT.Rows[n]["DEVICEIDX"]));
                                                liftInfoList.output[n] = Func.LiftOutputString(liftOutputInfo);
                                            }
                                        }

                                        // Card number and stored length come from the row here,
                                        // not from the card table used for unregistering.
                                        m_CardID = loopList["PSCCARDNO"].ToString();
                                        m_CardIDLen = loopList["PSCCARDNO_LEN"].ToString();
                                        m_CardIDLen = Func.ConvSpecialCode(m_CardIDLen);

                                        // Same padded forms as in the unregister pass, built again
                                        // from this row's card number.
                                        var hDevCard = m_CardID.PadLeft(10, 'a');
                                        var sDevCard = m_CardID.PadLeft(8, '0');
                                        var tenDevCard = m_CardID.PadLeft(10, '0');
                                        var bioEp02DevCard = m_CardID.PadLeft(10, '0');
                                        var bioFace16DevCard = m_CardID.PadLeft(16, '0');
                                        // Visitor name for this row, sent only by the C10/C11
                                        // call.
                                        m_pnsname = Func.ConvStr(loopList["VSTNAME"]);

                                        var tiituDevCard = m_CardID.PadLeft(8, 'a');

                                        // Any password that is not exactly four characters,
                                        // including an empty column, is sent as "0000". "12"
                                        // becomes "0000", and "1234" is kept.
                                        m_CardPwd = loopList["PSCPASSWORD"].ToString();
                                        if (m_CardPwd == null) m_CardPwd = "0000";
                                        else if (m_CardPwd.Length != 4) m_CardPwd = "0000";

                                        m_PSCID = loopList["ACCESSGROUPID"].ToString();
                                        // The value sent and logged as the row id is the PSCID
                                        // column.
                                        m_PSCID = loopList["PSCID"].ToString();
                                        m_PSNID = loopList["PSNID"].ToString();
                                        m_ACGID = loopList["ACGID"].ToString();
                                        m_DeviceIDX = loopList["DEVICEIDX"].ToString();
                                        m_ACGName = loopList["ACGName"].ToString();
                                        m_DeviceName = loopList["DEVICENAME"].ToString();
                                        m_DeviceType = loopList["DEVICETYPE"].ToString();
                                        m_DeviceID = loopList["DEVICEID"].ToString();
                                        m_SiteID = loopList["SITEID"].ToString();
                                        m_LoopID = loopList["LOOPID"].ToString();
                                        // Both options are fixed at "0" for every row and are
                                        // passed only to the LX and Mac calls.
                                        m_Option1 = "0";
                                        m_Option2 = "0";
                                        // The output level must be one character; "12" or an empty
                                        // value becomes "0".
                                        m_OutputLevel = loopList["PSCOUTPUTLEVEL"].ToString();
                                        if (m_OutputLevel == null) m_OutputLevel = "0";
                                        else if (m_OutputLevel.Length != 1) m_OutputLevel = "0";

                                        // The PSCCARDMODE column is kept only when it is one
                                        // character, otherwise "0". It is sent as the clock id.
                                        m_ClockID = loopList["PSCCARDMODE"].ToString();
                                        if (m_ClockID == null) m_ClockID = "0";
                                        else if (m_ClockID.Length != 1) m_ClockID = "0";

                                        // The finger flag is kept only when it is one character,
                                        // otherwise "0". Only "1" triggers the finger data sends
                                        // below.
                                        m_FPData = loopList["FINGER_USE"].ToString();
                                        if (m_FPData == null) m_FPData = "0";
                                        else if (m_FPData.Length != 1) m_FPData = "0";

                                        // Finger data and count from the row. The count goes to
                                        // RegisterCardToMac, and the door type is overwritten by
                                        // each reader lookup.
                                        m_FingerData = loopList["FINGERDATA"].ToString();
                                        m_FPCount = loopList["FINGERDATACOUNT"].ToString();
                                        m_DoorType = loopList["DOORTYPE"].ToString();

                                        // All four readers' use flags, schedules and linked-reader
                                        // indexes are read for every row, whatever the device
                                        // type.
                                        m_Reader1Use = loopList["READER1"].ToString();
                                        m_Reader1TZ = loopList["TIMESCHEDULE1"].ToString();
                                        m_Reader1Bio = loopList["READER1_BIO"].ToString();
                                        m_Reader2Use = loopList["READER2"].ToString();
                                        m_Reader2TZ = loopList["TIMESCHEDULE2"].ToString();
                                        m_Reader2Bio = loopList["READER2_BIO"].ToString();
                                        m_Reader3Use = loopList["READER3"].ToString();
                                        m_Reader3TZ = loopList["TIMESCHEDULE3"].ToString();
                                        m_Reader3Bio = loopList["READER3_BIO"].ToString();
                                        m_Reader4Use = loopList["READER4"].ToString();
                                        m_Reader4TZ = loopList["TIMESCHEDULE4"].ToString();
                                        m_Reader4Bio = loopList["READER4_BIO"].ToString();

                                        // The name flag and the name text for the LX calls. Only
                                        // the name text is converted into m_LxName.
                                        m_LimexName = loopList["PSNNAME_LX_YN"].ToString();
                                        m_LimexValue = loopList["PSNNAME_LX_NM"].ToString();

                                        // The flag is read again here, because the earlier loop
                                        // kept only the count of out-of-window rows.
                                        m_pscavailable = Convert.ToBoolean(loopList["PSCAVAILABLE"]);

                                        if (m_pscavailable == true)
                                        {
                                            // Dates are replaced only for windowed rows. A row
                                            // without a window keeps the previous row's dates,
                                            // which the check below ignores.
                                            m_pscstartdate = Convert.ToDateTime(loopList["PSCSTARTDATE"]);
                                            m_pscenddate = Convert.ToDateTime(loopList["PSCENDDATE"]);
                                        }

                                        // 타임스케줄이 비어있는 경우 0으로 처리하기
                                        if (m_Reader1TZ.Trim().Length < 1)
                                        {
                                            // Because of Trim, a schedule made only of spaces
                                            // becomes "0". A non-empty value is left as it is, so
                                            // " 3" stays " 3".
                                            m_Reader1TZ = "0";
                                        }

                                        if (m_Reader2TZ.Trim().Length < 1)
                                        {
                                            m_Reader2TZ = "0";
                                        }

                                        if (m_Reader3TZ.Trim().Length < 1)
                                        {
                                            m_Reader3TZ = "0";
                                        }

                                        if (m_Reader4TZ.Trim().Length < 1)
                                        {
                                            m_Reader4TZ = "0";
                                        }

                                        // The row's device site decides whether anything is sent
                                        // for this row. A missing or disconnected site is logged
                                        // at the else branch near the end.
                                        var connection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID));

                                        // res holds the latest card registration response; res1
                                        // holds the latest finger or face response. Both are reset
                                        // for each row.
                                        ResponseData res = null;
                                        ResponseData res1 = null;

                                        if (connection != null && connection.IsConnect)
                                        {
                                            // 방문자 스케쥴 예약정보 처리
                                            if (m_pscavailable == true)     //스케줄기간이 있을경우
                                            {
                                                // A row whose window has passed or not yet begun is
                                                // logged and skipped here, which matches the count
                                                // used for the expiry warning.
                                                if ((nowDay < m_pscstartdate) || (nowDay > m_pscenddate))       //NOW시간이 스케줄기간에 벗어났을 경우
                                                {
                                                    // The skipped row is logged by card id with res
                                                    // still null, through the three-argument overload.
                                                    messageList = LogMessageSetting(res, messageList, m_CardID);

                                                    currentPosition += 1;
                                                    loopProgressing.Value = currentPosition;
                                                    System.Windows.Forms.Application.DoEvents();
                                                    // The bar is moved here because continue skips the
                                                    // update at the bottom of the loop, so each skipped
                                                    // row still counts exactly one step.
                                                    continue;
                                                }                                                
                                            }

                                            // Only readers 1 and 2 decide the flag: 1 on and 2 off
                                            // gives "1", 1 off and 2 on gives "2", both on give
                                            // "3", and any other pair gives "0".
                                            m_ReaderUse = "0";
                                            if (m_Reader1Use == "1" && m_Reader2Use == "0")
                                            {
                                                m_ReaderUse = "1";
                                            }
                                            else if (m_Reader1Use == "0" && m_Reader2Use == "1")
                                            {
                                                m_ReaderUse = "2";
                                            }
                                            else if (m_Reader1Use == "1" && m_Reader2Use == "1")
                                            {
                                                m_ReaderUse = "3";
                                            }

                                            // For this group, schedules of readers 1 and 2 are
                                            // made two digits wide: "3" becomes "03" and "0"
                                            // becomes "00". Readers 3 and 4 are left untouched,
                                            // and each subgroup below then sends its own calls.
                                            if (
                                                m_DeviceType == "C04" ||
                                                m_DeviceType == "C05" ||
                                                m_DeviceType == "C29" ||
                                                m_DeviceType == "C30" ||
                                                m_DeviceType == "C06" ||
                                                m_DeviceType == "C07" ||
                                                m_DeviceType == "C54" ||
                                                m_DeviceType == "C55" ||
                                                m_DeviceType == "C15" ||
                                                m_DeviceType == "C16" ||
                                                m_DeviceType == "C37" ||
                                                m_DeviceType == "C38" ||
                                                m_DeviceType == "CN1" ||
                                                m_DeviceType == "CN2")
                                            {
                                                if (m_Reader1TZ.Length == 1)
                                                {
                                                    m_Reader1TZ = "0" + m_Reader1TZ;
                                                }

                                                if (m_Reader2TZ.Length == 1)
                                                {
                                                    m_Reader2TZ = "0" + m_Reader2TZ;
                                                }

                                                // This subgroup registers on the controller, then
                                                // sends the card to the reader linked to reader 2.
                                                if ((m_DeviceType == "C04") ||
                                                    (m_DeviceType == "C05") ||
                                                    (m_DeviceType == "C29") ||
                                                    (m_DeviceType == "C30"))
                                                {
                                                    // Visitor name, company, department and position for
                                                    // the error entry come from the selected row of
                                                    // DataViewGridCombo, not from the schedule row.
                                                    var itemErrorObjectSet = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID, 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_DeviceID), m_DeviceName, m_DeviceType);
                                                    if (m_DeviceType == "C04" ||
                                                        m_DeviceType == "C05")
                                                    {
                                                        // C04 takes "aaa12345"-style ids, C05 takes
                                                        // "00012345", and C29/C30 take "0000012345".
                                                        if (m_DeviceType == "C04")
                                                        {
                                                            pCardID = tiituDevCard;
                                                        }
                                                        else
                                                        {
                                                            pCardID = sDevCard;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pCardID = tenDevCard;
                                                    }

                                                    // The controller call sends the padded id, password,
                                                    // reader-1 schedule, combined reader flag and finger
                                                    // flag.
                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                     RegisterCardToSTAR(Func.ConvInt(m_LoopID),
                                                     Func.ConvInt(m_DeviceID),
                                                     m_DeviceType, pCardID, m_CardPwd,
                                                     m_Reader1TZ, m_ReaderUse, m_FPData);
                                                    // Retried up to two more times while the protocol
                                                    // error is not "eZ", so at most three calls. Only
                                                    // the last response is logged.
                                                    for (int i = 0; ((ResponseData)res).ReponsePacket.ProtocolError.ToString() != "eZ" && i < 2; i++)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToSTAR(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, pCardID, m_CardPwd,
                                                         m_Reader1TZ, m_ReaderUse, m_FPData);
                                                    }

                                                    // The controller's response is logged under its
                                                    // device name with the error entry built above.
                                                    messageList = LogMessageSetting(res, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSet);

                                                    // 개별 리더
                                                    if (m_Reader2Use == "1" && m_Reader2Bio.Length > 0)
                                                    {
                                                        // The reader fields are cleared before the lookup,
                                                        // so a failed lookup cannot reuse the previous
                                                        // reader's target.
                                                        m_BioDeviceID = "";
                                                        m_BioSiteID = "";
                                                        m_BioLoopID = "";
                                                        m_BioDeviceType = "";

                                                        // The reader-2 index selects the reader's device
                                                        // rows. If several rows come back, the last one wins
                                                        // because each row overwrites the fields.
                                                        DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader2Bio));
                                                        foreach (DataRow readerRow in dt.Rows)
                                                        {
                                                            m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                            m_BioSiteID = readerRow["SITEID"].ToString();
                                                            m_BioLoopID = readerRow["LOOPID"].ToString();
                                                            m_DoorType = readerRow["DoorType"].ToString();
                                                            m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            m_LoopName = readerRow["LOOPNAME"].ToString();
                                                            m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        // Reader types map to padding: B30/B45 take 8
                                                        // digits, B97/B62 take 10 digits, and BN2/BN7 take
                                                        // the 10-digit LX form.
                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }

                                                        // A new error entry is built for the reader, keyed
                                                        // to the reader's device id, name and type rather
                                                        // than the controller's.
                                                        itemErrorObjectSet = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID),
                                                            DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                            m_CardID,
                                                            DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                            Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                        // The reader is contacted through its own site,
                                                        // which can differ from the controller's. A
                                                        // disconnected reader site is passed over without a
                                                        // log entry.
                                                        var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            // The card data goes to the linked reader with its
                                                            // own padded id and the converted length.
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                     Func.ConvInt(m_BioDeviceID),
                                                                     m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                     m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            // A reader send is repeated only once, and only when
                                                            // the error is "eR". Other failures are logged as
                                                            // they came back.
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            }

                                                            messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);

                                                            // Finger data follows only when the reader answered
                                                            // "eZ" and the row's finger flag is "1". It uses the
                                                            // shared string with index "0".
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                                messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);
                                                            }
                                                        }
                                                    }
                                                }

                                                // This subgroup registers on the controller, then
                                                // sends to the readers linked to reader 1 and to
                                                // reader 2.
                                                if (m_DeviceType == "C15" ||
                                                    m_DeviceType == "C16" ||
                                                    m_DeviceType == "C37" ||
                                                    m_DeviceType == "C38")
                                                {
                                                    // C15/C16 take the 8-digit zero-padded id; C37/C38
                                                    // take the 10-digit one.
                                                    if (m_DeviceType == "C15" ||
                                                        m_DeviceType == "C16")
                                                    {
                                                        pCardID = sDevCard;
                                                    }
                                                    else
                                                    {
                                                        pCardID = tenDevCard;
                                                    }

                                                    // Error entry for the controller call, with the
                                                    // visitor fields from the grid's selected row.
                                                    var tItemErrorObject = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID,
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_DeviceID), m_DeviceName, m_DeviceType);

                                                    // Same controller call as the first subgroup, with
                                                    // the reader-1 schedule and combined reader flag.
                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                     RegisterCardToSTAR(Func.ConvInt(m_LoopID),
                                                     Func.ConvInt(m_DeviceID),
                                                     m_DeviceType, pCardID, m_CardPwd,
                                                     m_Reader1TZ, m_ReaderUse, m_FPData);
                                                    // At most three controller calls, stopping at the
                                                    // first "eZ".
                                                    for (int i = 0; ((ResponseData)res).ReponsePacket.ProtocolError.ToString() != "eZ" && i < 2; i++)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToSTAR(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, pCardID, m_CardPwd,
                                                         m_Reader1TZ, m_ReaderUse, m_FPData);
                                                    }

                                                    // Only the final controller response is logged.
                                                    messageList = LogMessageSetting(res, messageList, m_DeviceName, m_CardID, "1", tItemErrorObject);

                                                    // 개별 리더
                                                    if (m_Reader1Use == "1" && m_Reader1Bio.Length > 0)
                                                    {
                                                        // Start of the reader-1 send for this subgroup; the
                                                        // fields are cleared before the lookup.
                                                        m_BioDeviceID = "";
                                                        m_BioSiteID = "";
                                                        m_BioLoopID = "";
                                                        m_BioDeviceType = "";

                                                        // The reader-1 index finds the linked reader. The
                                                        // last row returned supplies the target.
                                                        DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader1Bio));
                                                        foreach (DataRow readerRow in dt.Rows)
                                                        {
                                                            m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                            m_BioSiteID = readerRow["SITEID"].ToString();
                                                            m_BioLoopID = readerRow["LOOPID"].ToString();
                                                            m_DoorType = readerRow["DoorType"].ToString();
                                                            m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            m_LoopName = readerRow["LOOPNAME"].ToString();
                                                            m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        // Padding for the reader-1 target is chosen from the
                                                        // reader's type, not from the controller's type.
                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }

                                                        // The error entry is rebuilt for reader 1's device
                                                        // before its send.
                                                        tItemErrorObject = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                            DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                            m_CardID,
                                                            DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                            Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                        // The reader-1 device is reached through its own
                                                        // site connection.
                                                        var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            // Card send to the reader-1 device, using the
                                                            // schedule argument given here.
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                     Func.ConvInt(m_BioDeviceID),
                                                                     m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                     m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            // One extra attempt on "eR" only.
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            }

                                                            messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", tItemErrorObject);

                                                            // Finger data follows a successful reader-1 send
                                                            // when the row's finger flag is "1".
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                                messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", tItemErrorObject);
                                                            }
                                                        }
                                                    }

                                                    if (m_Reader2Use == "1" && m_Reader2Bio.Length > 0)
                                                    {
                                                        // Start of the reader-2 send for this subgroup; the
                                                        // fields are cleared first.
                                                        m_BioDeviceID = "";
                                                        m_BioSiteID = "";
                                                        m_BioLoopID = "";
                                                        m_BioDeviceType = "";

                                                        // The reader-2 index finds the linked reader device
                                                        // rows.
                                                        DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader2Bio));
                                                        foreach (DataRow readerRow in dt.Rows)
                                                        {
                                                            m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                            m_BioSiteID = readerRow["SITEID"].ToString();
                                                            m_BioLoopID = readerRow["LOOPID"].ToString();
                                                            m_DoorType = readerRow["DoorType"].ToString();
                                                            m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            m_LoopName = readerRow["LOOPNAME"].ToString();
                                                            m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        // Padding for the reader-2 target by reader type.
                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }

                                                        // A separate error entry keyed to the reader-2
                                                        // device.
                                                        tItemErrorObject = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                            DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                            m_CardID,
                                                            DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                            Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                        // The reader-2 device is reached through its own
                                                        // site connection.
                                                        var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            // Card send to the reader-2 device.
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                     Func.ConvInt(m_BioDeviceID),
                                                                     m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                     m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            // One extra attempt on "eR" only.
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            }

                                                            messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", tItemErrorObject);

                                                            // Finger data follows only after "eZ" with the
                                                            // finger flag on.
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                                messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", tItemErrorObject);
                                                            }
                                                        }
                                                    }
                                                }

                                                // This subgroup registers on the controller, sends
                                                // finger data to the controller itself, then sends
                                                // to the reader linked to reader 2.
                                                if (m_DeviceType == "C06" ||
                                                    m_DeviceType == "C07" ||
                                                    m_DeviceType == "C54" ||
                                                    m_DeviceType == "C55" ||
                                                    m_DeviceType == "CN1" ||
                                                    m_DeviceType == "CN2")
                                                {
                                                    if (m_DeviceType == "C06" ||
                                                        m_DeviceType == "C07" ||
                                                        m_DeviceType == "CN1")
                                                    {
                                                        // Of C06, C07 and CN1, only C06 takes the 'a'-padded
                                                        // 8-character id. The others take the zero-padded 8
                                                        // characters, and C54/C55/CN2 take 10 digits.
                                                        if ((m_DeviceType == "C06"))
                                                        {
                                                            pCardID = tiituDevCard;
                                                        }
                                                        else
                                                        {
                                                            pCardID = sDevCard;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pCardID = tenDevCard;
                                                    }

                                                    // Error entry for the controller call of this
                                                    // subgroup.
                                                    var itemErrorObjectSet = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID,
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_DeviceID), m_DeviceName, m_DeviceType);

                                                    // Same controller registration call as the other
                                                    // subgroups.
                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                     RegisterCardToSTAR(Func.ConvInt(m_LoopID),
                                                     Func.ConvInt(m_DeviceID),
                                                     m_DeviceType, pCardID, m_CardPwd,
                                                     m_Reader1TZ, m_ReaderUse, m_FPData);
                                                    // Up to three attempts, stopping at the first "eZ".
                                                    for (int i = 0; ((ResponseData)res).ReponsePacket.ProtocolError.ToString() != "eZ" && i < 2; i++)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToSTAR(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, pCardID, m_CardPwd,
                                                         m_Reader1TZ, m_ReaderUse, m_FPData);
                                                    }

                                                    // If the last attempt still returned "eR", one more
                                                    // call is made, so a controller here can get up to
                                                    // four calls.
                                                    if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToSTAR(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, pCardID, m_CardPwd,
                                                         m_Reader1TZ, m_ReaderUse, m_FPData);
                                                    }

                                                    // The final controller response is logged with its
                                                    // error entry.
                                                    messageList = LogMessageSetting(res, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSet);

                                                    // 지문 인증을 쓰는 경우 카드지문 전송
                                                    if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                    {
                                                        // In this subgroup the controller gets the finger
                                                        // data itself with the main padded id, after an "eZ"
                                                        // response with the finger flag on.
                                                        res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                        SendFingerData(Func.ConvInt(m_LoopID),
                                                        Func.ConvInt(m_DeviceID),
                                                        m_DeviceType, m_CardIDLen, pCardID, "0", _strFingerDataCodeValue);
                                                        messageList = LogMessageSetting(res1, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSet);
                                                    }

                                                    // 개별 리더
                                                    if (m_Reader2Use == "1" && m_Reader2Bio.Length > 0)
                                                    {
                                                        // Reader-2 send for this subgroup; the fields are
                                                        // cleared before the lookup.
                                                        m_BioDeviceID = "";
                                                        m_BioSiteID = "";
                                                        m_BioLoopID = "";
                                                        m_BioDeviceType = "";

                                                        // The linked reader's device rows. The last row
                                                        // gives the target.
                                                        DataTable readerDataTable = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader2Bio));
                                                        foreach (DataRow drReader in readerDataTable.Rows)
                                                        {
                                                            m_BioDeviceID = drReader["DEVICEID"].ToString();
                                                            m_BioSiteID = drReader["SITEID"].ToString();
                                                            m_BioLoopID = drReader["LOOPID"].ToString();
                                                            m_DoorType = drReader["DoorType"].ToString();
                                                            m_BioDeviceType = drReader["DEVICETYPE"].ToString();
                                                            m_LoopName = drReader["LOOPNAME"].ToString();
                                                            m_BioDeviceName = drReader["DEVICENAME"].ToString();
                                                        }

                                                        // Padding by the linked reader's type.
                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }

                                                        // The error entry is switched to the reader device
                                                        // before its send.
                                                        itemErrorObjectSet = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                            DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                            m_CardID,
                                                            DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                            Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                        // The reader site connection must exist and be
                                                        // connected, or the reader is passed over.
                                                        var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                     Func.ConvInt(m_BioDeviceID),
                                                                     m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                     m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            // One extra attempt on "eR" only.
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            }

                                                            messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);

                                                            // Reader finger data after "eZ" with the finger flag
                                                            // on.
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                                messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            // GALRIVEX Brifght Line Card Type 
                                            if
                                           (m_DeviceType == "C34" ||
                                            m_DeviceType == "C51")
                                            {
                                                // This group uses all four readers, so all four
                                                // schedules are made two digits wide: "7" becomes
                                                // "07".
                                                if (m_Reader1TZ.Length == 1)
                                                {
                                                    m_Reader1TZ = "0" + m_Reader1TZ;
                                                }

                                                if (m_Reader2TZ.Length == 1)
                                                {
                                                    m_Reader2TZ = "0" + m_Reader2TZ;
                                                }

                                                if (m_Reader3TZ.Length == 1)
                                                {
                                                    m_Reader3TZ = "0" + m_Reader3TZ;
                                                }

                                                if (m_Reader4TZ.Length == 1)
                                                {
                                                    m_Reader4TZ = "0" + m_Reader4TZ;
                                                }


                                                // Error entry for the C34/C51 controller call.
                                                var itemErrorObjectSet = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(),
                                                    "", m_CardID,
                                                    DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                    Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_DeviceID), m_DeviceName, m_DeviceType);
                                                // This call takes the 'a'-padded 10-character id,
                                                // all four schedules, all four use flags and the
                                                // clock id, instead of the combined reader flag.
                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                 RegisterCardToiTDC(Func.ConvInt(m_LoopID),
                                                 Func.ConvInt(m_DeviceID),
                                                 m_DeviceType, hDevCard, m_CardPwd,
                                                 m_Reader1TZ, m_Reader2TZ, m_Reader3TZ, m_Reader4TZ,
                                                 m_Reader1Use, m_Reader2Use, m_Reader3Use, m_Reader4Use, m_ClockID);
                                                // Retried up to two more times while the protocol
                                                // error is not "eZ".
                                                for (int i = 0; ((ResponseData)res).ReponsePacket.ProtocolError.ToString() != "eZ" && i < 2; i++)
                                                {
                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                 RegisterCardToiTDC(Func.ConvInt(m_LoopID),
                                                 Func.ConvInt(m_DeviceID),
                                                 m_DeviceType, hDevCard, m_CardPwd,
                                                 m_Reader1TZ, m_Reader2TZ, m_Reader3TZ, m_Reader4TZ,
                                                 m_Reader1Use, m_Reader2Use, m_Reader3Use, m_Reader4Use, m_ClockID);
                                                }
                                                // The final controller response is logged.
                                                messageList = LogMessageSetting(res, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSet);

                                                // 개별 리더
                                                if (m_Reader1Use == "1" && m_Reader1Bio.Length > 0)
                                                {
                                                    // Reader-1 send for this group; the fields are
                                                    // cleared first.
                                                    m_BioDeviceID = "";
                                                    m_BioSiteID = "";
                                                    m_BioLoopID = "";
                                                    m_BioDeviceType = "";

                                                    // Lookup of the device linked to reader 1.
                                                    DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader1Bio));
                                                    foreach (DataRow readerRow in dt.Rows)
                                                    {
                                                        m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                        m_BioSiteID = readerRow["SITEID"].ToString();
                                                        m_BioLoopID = readerRow["LOOPID"].ToString();
                                                        m_DoorType = readerRow["DoorType"].ToString();
                                                        m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                        m_LoopName = readerRow["LOOPNAME"].ToString();
                                                        m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                    }

                                                    // Padding by the linked reader's type.
                                                    if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                    {
                                                        bioCardID = sDevCard;
                                                    }
                                                    else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                    {
                                                        bioCardID = tenDevCard;
                                                    }
                                                    else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                    {
                                                        bioCardID = bioEp02DevCard;
                                                    }

                                                    // Error entry keyed to the reader-1 device.
                                                    itemErrorObjectSet = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID,
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                    // The reader-1 device is reached through its own
                                                    // site connection.
                                                    var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                    if (readerConnection != null && readerConnection.IsConnect)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                 SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                 Func.ConvInt(m_BioDeviceID),
                                                                 m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                 m_Reader2TZ, m_ReaderUse, m_FPData);
                                                        // One extra attempt on "eR".
                                                        if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                            SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                            Func.ConvInt(m_BioDeviceID),
                                                            m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                            m_Reader2TZ, m_ReaderUse, m_FPData);
                                                        }

                                                        messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);

                                                        // Finger data after "eZ" with the finger flag on.
                                                        if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                        {
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                            SendFingerData(Func.ConvInt(m_BioLoopID),
                                                            Func.ConvInt(m_BioDeviceID),
                                                            m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                            messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);
                                                        }
                                                    }
                                                }

                                                if (m_Reader2Use == "1" && m_Reader2Bio.Length > 0)
                                                {
                                                    // Reader-2 send for this group; the fields are
                                                    // cleared first.
                                                    m_BioDeviceID = "";
                                                    m_BioSiteID = "";
                                                    m_BioLoopID = "";
                                                    m_BioDeviceType = "";

                                                    // Lookup of the device linked to reader 2.
                                                    DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader2Bio));
                                                    foreach (DataRow readerRow in dt.Rows)
                                                    {
                                                        m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                        m_BioSiteID = readerRow["SITEID"].ToString();
                                                        m_BioLoopID = readerRow["LOOPID"].ToString();
                                                        m_DoorType = readerRow["DoorType"].ToString();
                                                        m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                        m_LoopName = readerRow["LOOPNAME"].ToString();
                                                        m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                    }

                                                    // Padding by the linked reader's type.
                                                    if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                    {
                                                        bioCardID = sDevCard;
                                                    }
                                                    else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                    {
                                                        bioCardID = tenDevCard;
                                                    }
                                                    else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                    {
                                                        bioCardID = bioEp02DevCard;
                                                    }

                                                    // Error entry keyed to the reader-2 device.
                                                    itemErrorObjectSet = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID,
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                    // The reader-2 device is reached through its own
                                                    // site connection.
                                                    var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                    if (readerConnection != null && readerConnection.IsConnect)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                 SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                 Func.ConvInt(m_BioDeviceID),
                                                                 m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                 m_Reader2TZ, m_ReaderUse, m_FPData);
                                                        // One extra attempt on "eR".
                                                        if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                            SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                            Func.ConvInt(m_BioDeviceID),
                                                            m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                            m_Reader2TZ, m_ReaderUse, m_FPData);
                                                        }

                                                        messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);

                                                        if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                        {
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                            SendFingerData(Func.ConvInt(m_BioLoopID),
                                                            Func.ConvInt(m_BioDeviceID),
                                                            m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);

                                                            // For reader 2 here, the finger response is logged
                                                            // only when it carries at least one packet result.
                                                            if (res1.ReponsePacket.PacketResults.Count > 0)
                                                            {
                                                                messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);
                                                            }
                                                        }
                                                    }
                                                }

                                                if (m_Reader3Use == "1" && m_Reader3Bio.Length > 0)
                                                {
                                                    // Reader-3 send, present only in this four-reader
                                                    // group; the fields are cleared first.
                                                    m_BioDeviceID = "";
                                                    m_BioSiteID = "";
                                                    m_BioLoopID = "";
                                                    m_BioDeviceType = "";

                                                    // Lookup of the device linked to reader 3.
                                                    DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader3Bio));
                                                    foreach (DataRow readerRow in dt.Rows)
                                                    {
                                                        m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                        m_BioSiteID = readerRow["SITEID"].ToString();
                                                        m_BioLoopID = readerRow["LOOPID"].ToString();
                                                        m_DoorType = readerRow["DoorType"].ToString();
                                                        m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                        m_LoopName = readerRow["LOOPNAME"].ToString();
                                                        m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                    }

                                                    // Padding by the linked reader's type.
                                                    if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                    {
                                                        bioCardID = sDevCard;
                                                    }
                                                    else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                    {
                                                        bioCardID = tenDevCard;
                                                    }
                                                    else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                    {
                                                        bioCardID = bioEp02DevCard;
                                                    }

                                                    // Error entry keyed to the reader-3 device.
                                                    itemErrorObjectSet = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID,
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                    // The reader-3 device is reached through its own
                                                    // site connection.
                                                    var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                    if (readerConnection != null && readerConnection.IsConnect)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                 SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                 Func.ConvInt(m_BioDeviceID),
                                                                 m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                 m_Reader2TZ, m_ReaderUse, m_FPData);
                                                        // One extra attempt on "eR".
                                                        if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                            SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                            Func.ConvInt(m_BioDeviceID),
                                                            m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                            m_Reader2TZ, m_ReaderUse, m_FPData);
                                                        }

                                                        messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);

                                                        // Finger data after "eZ" with the finger flag on.
                                                        if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                        {
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                            SendFingerData(Func.ConvInt(m_BioLoopID),
                                                            Func.ConvInt(m_BioDeviceID),
                                                            m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                            messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);
                                                        }
                                                    }
                                                }

                                                if (m_Reader4Use == "1" && m_Reader4Bio.Length > 0)
                                                {
                                                    // Reader-4 send for this group; the fields are
                                                    // cleared first.
                                                    m_BioDeviceID = "";
                                                    m_BioSiteID = "";
                                                    m_BioLoopID = "";
                                                    m_BioDeviceType = "";

                                                    // Lookup of the device linked to reader 4.
                                                    DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader4Bio));
                                                    foreach (DataRow readerRow in dt.Rows)
                                                    {
                                                        m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                        m_BioSiteID = readerRow["SITEID"].ToString();
                                                        m_BioLoopID = readerRow["LOOPID"].ToString();
                                                        m_DoorType = readerRow["DoorType"].ToString();
                                                        m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                        m_LoopName = readerRow["LOOPNAME"].ToString();
                                                        m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                    }

                                                    // Padding by the linked reader's type.
                                                    if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                    {
                                                        bioCardID = sDevCard;
                                                    }
                                                    else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                    {
                                                        bioCardID = tenDevCard;
                                                    }
                                                    else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                    {
                                                        bioCardID = bioEp02DevCard;
                                                    }

                                                    // Error entry keyed to the reader-4 device.
                                                    itemErrorObjectSet = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID,
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                    // The reader-4 device is reached through its own
                                                    // site connection.
                                                    var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                    if (readerConnection != null && readerConnection.IsConnect)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                 SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                 Func.ConvInt(m_BioDeviceID),
                                                                 m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                 m_Reader2TZ, m_ReaderUse, m_FPData);
                                                        // One extra attempt on "eR".
                                                        if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                            SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                            Func.ConvInt(m_BioDeviceID),
                                                            m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                            m_Reader2TZ, m_ReaderUse, m_FPData);
                                                        }

                                                        messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);

                                                        // Finger data after "eZ" with the finger flag on.
                                                        if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                        {
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                            SendFingerData(Func.ConvInt(m_BioLoopID),
                                                            Func.ConvInt(m_BioDeviceID),
                                                            m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                            messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSet);
                                                        }
                                                    }
                                                }
                                            }

                                            #region Lift
                                            // The lift section runs for any device type, once the
                                            // row's lift group has devices. It is reached only
                                            // when the row's own site is connected.
                                            if (liftDevice_DType == "C33")
                                            {
                                                // Lift registration runs when the lift group or the
                                                // schedule row differs from the last row sent. Rows
                                                // repeating both the previous lift group and PSCID
                                                // are not sent to the lift again.
                                                if (beforeLiftID != iLiftID || beforePscID != Func.ConvInt(m_PSCID))
                                                {
                                                    // One registration per lift device of the group.
                                                    // Each index reads its site, loop, device, TSC id
                                                    // and output string from the arrays filled at the
                                                    // top of the row.
                                                    for (int index = 0; index < liftInfoList.liftId.Length; index++)
                                                    {
                                                        // Lift error entries carry the PSCID, visitor fields
                                                        // and the row's device index, with type "C33".
                                                        ErrorListDM itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID),
                                                            DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), Func.ConvStr(string.Empty),
                                                            m_CardID,
                                                            DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                            Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_DeviceID), sBeforeIPAddress, "C33");

                                                        // A lift on a disconnected site is logged and its registration skipped.
                                                        Connection liftConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(liftInfoList.siteId[index]));
                                                        if (liftConn == null || !liftConn.IsConnect)
                                                        {
                                                            messageList = LogMessageSetting_DISCONN(false, messageList, Func.ConvStr(liftInfoList.deviceName[index]), "Information", "Reason_SiteNotConnection", "Tool_Send");
                                                        }
                                                        else
                                                        {
                                                            // The lift call sends the 'a'-padded 10-character
                                                            // id, the password, the two-digit TSC id and the
                                                            // lift output string for this index.
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(liftInfoList.siteId[index])).
                                                                RegisterCardToLift(Func.ConvInt(liftInfoList.loopId[index]), Func.ConvInt(liftInfoList.deviceId[index]), liftDevice_DType, hDevCard, m_CardPwd, Func.ConvStr(liftInfoList.tscId[index]), Func.ConvStr(liftInfoList.output[index]));
                                                            // Retried up to two more times while the protocol
                                                            // error is not "eZ".
                                                            for (int i = 0; ((ResponseData)res).ReponsePacket.ProtocolError.ToString() != "eZ" && i < 2; i++)
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(liftInfoList.siteId[index])).
                                                                    RegisterCardToLift(Func.ConvInt(liftInfoList.loopId[index]), Func.ConvInt(liftInfoList.deviceId[index]), liftDevice_DType, hDevCard, m_CardPwd, Func.ConvStr(liftInfoList.tscId[index]), Func.ConvStr(liftInfoList.output[index]));
                                                            }

                                                            // The lift response is logged under the lift
                                                            // device's name.
                                                            messageList = LogMessageSetting(res, messageList, Func.ConvStr(liftInfoList.deviceName[index]), m_CardID, "1", itemErrorObjectSetChildren);
                                                        }

                                                        // 개별 리더
                                                        if (m_Reader1Use == "1" && m_Reader1Bio.Length > 0)
                                                        {
                                                            // The linked-reader sends below sit inside the
                                                            // per-lift loop, so they run once for each lift
                                                            // index of the group.
                                                            m_BioDeviceID = "";
                                                            m_BioSiteID = "";
                                                            m_BioLoopID = "";

                                                            // Lookup of the device linked to reader 1.
                                                            DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader1Bio));
                                                            foreach (DataRow readerRow in dt.Rows)
                                                            {
                                                                m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                                m_BioSiteID = readerRow["SITEID"].ToString();
                                                                m_BioLoopID = readerRow["LOOPID"].ToString();
                                                                m_DoorType = readerRow["DoorType"].ToString();
                                                                m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                                m_LoopName = readerRow["LOOPNAME"].ToString();
                                                                m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                            }

                                                            // Padding by the linked reader's type.
                                                            if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                            {
                                                                bioCardID = sDevCard;
                                                            }
                                                            else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                            {
                                                                bioCardID = tenDevCard;
                                                            }
                                                            else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                            {
                                                                bioCardID = bioEp02DevCard;
                                                            }

                                                            // The reader device is reached through its own site
                                                            // connection.
                                                            var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                            if (readerConnection != null && readerConnection.IsConnect)
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                         SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                         Func.ConvInt(m_BioDeviceID),
                                                                         m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                         m_Reader2TZ, m_ReaderUse, m_FPData);
                                                                // One extra attempt on "eR".
                                                                if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                                {
                                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                    m_Reader2TZ, m_ReaderUse, m_FPData);
                                                                }

                                                                // Here the error entry for the reader is built after
                                                                // the send and before logging.
                                                                itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                                    DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                                    m_CardID,
                                                                    DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                                    Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                                messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                                // Finger data after "eZ" with the finger flag on.
                                                                if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                                {
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                                    messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                                }
                                                            }
                                                        }

                                                        if (m_Reader2Use == "1" && m_Reader2Bio.Length > 0)
                                                        {
                                                            // Reader-2 send in the lift section; the fields are
                                                            // cleared first.
                                                            m_BioDeviceID = "";
                                                            m_BioSiteID = "";
                                                            m_BioLoopID = "";
                                                            m_BioDeviceType = "";

                                                            // Lookup of the device linked to reader 2.
                                                            DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader2Bio));
                                                            foreach (DataRow readerRow in dt.Rows)
                                                            {
                                                                m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                                m_BioSiteID = readerRow["SITEID"].ToString();
                                                                m_BioLoopID = readerRow["LOOPID"].ToString();
                                                                m_DoorType = readerRow["DoorType"].ToString();
                                                                m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                                m_LoopName = readerRow["LOOPNAME"].ToString();
                                                                m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                            }

                                                            // Padding by the linked reader's type.
                                                            if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                            {
                                                                bioCardID = sDevCard;
                                                            }
                                                            else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                            {
                                                                bioCardID = tenDevCard;
                                                            }
                                                            else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                            {
                                                                bioCardID = bioEp02DevCard;
                                                            }

                                                            // Error entry keyed to the reader-2 device.
                                                            itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                                DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                                m_CardID,
                                                                DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                                Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                            // The reader-2 device is reached through its own
                                                            // site connection.
                                                            var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                            if (readerConnection != null && readerConnection.IsConnect)
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                         SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                         Func.ConvInt(m_BioDeviceID),
                                                                         m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                         m_Reader2TZ, m_ReaderUse, m_FPData);
                                                                // One extra attempt on "eR".
                                                                if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                                {
                                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                    m_Reader2TZ, m_ReaderUse, m_FPData);
                                                                }

                                                                messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                                if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                                {
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                                    // The finger response is logged only when it carries
                                                                    // packet results.
                                                                    if (res1.ReponsePacket.PacketResults.Count > 0)
                                                                    {
                                                                        messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        if (m_Reader3Use == "1" && m_Reader3Bio.Length > 0)
                                                        {
                                                            // Reader-3 send in the lift section; the fields are
                                                            // cleared first.
                                                            m_BioDeviceID = "";
                                                            m_BioSiteID = "";
                                                            m_BioLoopID = "";
                                                            m_BioDeviceType = "";

                                                            // Lookup of the device linked to reader 3.
                                                            DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader3Bio));
                                                            foreach (DataRow readerRow in dt.Rows)
                                                            {
                                                                m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                                m_BioSiteID = readerRow["SITEID"].ToString();
                                                                m_BioLoopID = readerRow["LOOPID"].ToString();
                                                                m_DoorType = readerRow["DoorType"].ToString();
                                                                m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                                m_LoopName = readerRow["LOOPNAME"].ToString();
                                                                m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                            }

                                                            // Padding by the linked reader's type.
                                                            if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                            {
                                                                bioCardID = sDevCard;
                                                            }
                                                            else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                            {
                                                                bioCardID = tenDevCard;
                                                            }
                                                            else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                            {
                                                                bioCardID = bioEp02DevCard;
                                                            }

                                                            // Error entry keyed to the reader-3 device.
                                                            itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID),
                                                                DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                                m_CardID,
                                                                DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                                Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                            // The reader-3 device is reached through its own
                                                            // site connection.
                                                            var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                            if (readerConnection != null && readerConnection.IsConnect)
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                         SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                         Func.ConvInt(m_BioDeviceID),
                                                                         m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                         m_Reader2TZ, m_ReaderUse, m_FPData);
                                                                // One extra attempt on "eR".
                                                                if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                                {
                                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                    m_Reader2TZ, m_ReaderUse, m_FPData);
                                                                }

                                                                messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                                // Finger data after "eZ" with the finger flag on.
                                                                if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                                {
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);

                                                                    messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                                }
                                                            }
                                                        }

                                                        if (m_Reader4Use == "1" && m_Reader4Bio.Length > 0)
                                                        {
                                                            // Reader-4 send in the lift section; the fields are
                                                            // cleared first.
                                                            m_BioDeviceID = "";
                                                            m_BioSiteID = "";
                                                            m_BioLoopID = "";
                                                            m_BioDeviceType = "";

                                                            // Lookup of the device linked to reader 4.
                                                            DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader4Bio));
                                                            foreach (DataRow readerRow in dt.Rows)
                                                            {
                                                                m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                                m_BioSiteID = readerRow["SITEID"].ToString();
                                                                m_BioLoopID = readerRow["LOOPID"].ToString();
                                                                m_DoorType = readerRow["DoorType"].ToString();
                                                                m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                                m_LoopName = readerRow["LOOPNAME"].ToString();
                                                                m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                            }

                                                            // Padding by the linked reader's type.
                                                            if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                            {
                                                                bioCardID = sDevCard;
                                                            }
                                                            else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                            {
                                                                bioCardID = tenDevCard;
                                                            }
                                                            else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                            {
                                                                bioCardID = bioEp02DevCard;
                                                            }

                                                            // Error entry keyed to the reader-4 device.
                                                            itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                                DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                                m_CardID,
                                                                DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                                Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                            // The reader-4 device is reached through its own
                                                            // site connection.
                                                            var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                            if (readerConnection != null && readerConnection.IsConnect)
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                         SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                         Func.ConvInt(m_BioDeviceID),
                                                                         m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                         m_Reader2TZ, m_ReaderUse, m_FPData);
                                                                // One extra attempt on "eR".
                                                                if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                                {
                                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                    m_Reader2TZ, m_ReaderUse, m_FPData);
                                                                }

                                                                messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                                // Finger data after "eZ" with the finger flag on.
                                                                if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                                {
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);

                                                                    messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // The flag is cleared so the next row enters the
                                                // lift section only if its own group has devices.
                                                // The current lift group and PSCID are remembered
                                                // for the repeat check.
                                                liftDevice_DType = string.Empty;
                                                beforePscID = Func.ConvInt(m_PSCID);
                                                beforeLiftID = iLiftID;
                                            }
                                            #endregion

                                            #region GALRIVEX Bright Line(EP02/03/04) Card Type
                                            // This group builds a fixed-width name and a
                                            // single-character schedule form, then splits into the
                                            // CN3/CN6, CN4/CN5, C10/C11 and BN2/BN7 branches.
                                            if (
                                                m_DeviceType == "CN3" ||
                                                m_DeviceType == "CN6" ||
                                                m_DeviceType == "CN4" ||
                                                m_DeviceType == "C10" ||
                                                m_DeviceType == "C11" ||
                                                m_DeviceType == "CN5" ||
                                                m_DeviceType == "BN2" ||
                                                m_DeviceType == "BN7")
                                            {
                                                #region 사이트에 전송할 이름 구성
                                                // 방문자성명[최대 16]
                                                m_LxName = m_LimexValue;

                                                // if Legnt of name is more than 16 , truncate 
                                                if (m_LxName.Length > 16)
                                                {
                                                    // A name longer than 16 characters is cut here to
                                                    // 16. The pad below brings shorter names to exactly
                                                    // 16 characters, so the device always gets a
                                                    // fixed-width name field.
                                                    m_LxName = m_LxName.Substring(0, 16);
                                                }
                                                // For example, "KIM" becomes "KIM" followed by 13
                                                // spaces. Because every '<' is then replaced, a '<'
                                                // that was already in the name also turns into a
                                                // space.
                                                m_LxName = Func.ConvStr(m_LxName.PadRight(16, '<'));
                                                m_LxName = m_LxName.Replace('<', ' ');
                                                #endregion

                                                // The length goes through Func.ConvSpecialCode again
                                                // here, and some branches below call it once more.
                                                m_CardIDLen = Func.ConvSpecialCode(m_CardIDLen);
                                                // A schedule of exactly "10" is sent as ":" for
                                                // readers 1 and 2, giving a one-character value.
                                                // Other values are left as they are.
                                                if (m_Reader1TZ == "10") m_Reader1TZ = ":";
                                                if (m_Reader2TZ == "10") m_Reader2TZ = ":";

                                                #region ep02
                                                // CN3/CN6 register on the device with the finger
                                                // argument fixed at "0", then send to the reader
                                                // linked to reader 2.
                                                if (m_DeviceType == "CN3" ||
                                                    m_DeviceType == "CN6")
                                                {
                                                    // Error entry for the CN3/CN6 device call.
                                                    var itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID,
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_DeviceID), m_DeviceName, m_DeviceType);

                                                    // A row flag of "1" selects the call that also sends
                                                    // the 16-character name. Any other value selects the
                                                    // call without it.
                                                    if (m_LimexName == "1")
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                     RegisterCardToLXEx(Func.ConvInt(m_LoopID),
                                                     Func.ConvInt(m_DeviceID),
                                                     m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                     m_Reader1TZ, m_Reader2TZ,
                                                     m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                     "0",
                                                     m_ClockID,
                                                     m_LxName);
                                                    }
                                                    else
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                            RegisterCardToLX(Func.ConvInt(m_LoopID),
                                                            Func.ConvInt(m_DeviceID),
                                                            m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                            m_Reader1TZ, m_Reader2TZ,
                                                            m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                            "0",
                                                            m_ClockID);
                                                    }

                                                    // Retries make the same choice between the two calls
                                                    // from the same row flag, up to two more times,
                                                    // while the protocol error is not "eZ".
                                                    for (int i = 0; ((ResponseData)res).ReponsePacket.ProtocolError.ToString() != "eZ" && i < 2; i++)
                                                    {
                                                        if (m_LimexName == "1")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToLXEx(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                         m_Reader1TZ, m_Reader2TZ,
                                                         m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                         "0",
                                                         m_ClockID,
                                                         m_LxName);
                                                        }
                                                        else
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                                RegisterCardToLX(Func.ConvInt(m_LoopID),
                                                                Func.ConvInt(m_DeviceID),
                                                                m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                                m_Reader1TZ, m_Reader2TZ,
                                                                m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                                "0",
                                                                m_ClockID);
                                                        }
                                                    }
                                                    // The final device response is logged.
                                                    messageList = LogMessageSetting(res, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                    // 개별 리더
                                                    if (m_Reader2Use == "1" && m_Reader2Bio.Length > 0)
                                                    {
                                                        // Reader-2 send for CN3/CN6; the fields are cleared
                                                        // first.
                                                        m_BioDeviceID = "";
                                                        m_BioSiteID = "";
                                                        m_BioLoopID = "";
                                                        m_BioDeviceType = "";

                                                        // Lookup of the device linked to reader 2.
                                                        DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader2Bio));
                                                        foreach (DataRow readerRow in dt.Rows)
                                                        {
                                                            m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                            m_BioSiteID = readerRow["SITEID"].ToString();
                                                            m_BioLoopID = readerRow["LOOPID"].ToString();
                                                            m_DoorType = readerRow["DoorType"].ToString();
                                                            m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            m_LoopName = readerRow["LOOPNAME"].ToString();
                                                            m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        // Padding by the linked reader's type.
                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }

                                                        // Error entry keyed to the reader device.
                                                        itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                            DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                            m_CardID,
                                                            DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                            Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                        // The reader device is reached through its own site
                                                        // connection.
                                                        var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                     Func.ConvInt(m_BioDeviceID),
                                                                     m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                     m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            // One extra attempt on "eR".
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            }

                                                            messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                            // Finger data after "eZ" with the finger flag on.
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                                messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion

                                                #region ep03, ep04
                                                // CN4/CN5 pass the row's finger flag to the device,
                                                // then send finger data and the reader-2 data.
                                                if (m_DeviceType == "CN4" ||
                                                    m_DeviceType == "CN5")
                                                {
                                                    m_CardIDLen = Func.ConvSpecialCode(m_CardIDLen);
                                                    var itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID),
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID,
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_DeviceID), m_DeviceName, m_DeviceType);

                                                    // Same choice between the name and no-name call as
                                                    // CN3/CN6, but the finger flag is passed through.
                                                    if (m_LimexName == "1")
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                     RegisterCardToLXEx(Func.ConvInt(m_LoopID),
                                                     Func.ConvInt(m_DeviceID),
                                                     m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                     m_Reader1TZ, m_Reader2TZ,
                                                     m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                     m_FPData,
                                                     m_ClockID,
                                                     m_LxName);
                                                    }
                                                    else
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                            RegisterCardToLX(Func.ConvInt(m_LoopID),
                                                            Func.ConvInt(m_DeviceID),
                                                            m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                            m_Reader1TZ, m_Reader2TZ,
                                                            m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                            m_FPData,
                                                            m_ClockID);
                                                    }

                                                    // Up to three attempts, stopping at the first "eZ",
                                                    // keeping the row-flag choice.
                                                    for (int i = 0; ((ResponseData)res).ReponsePacket.ProtocolError.ToString() != "eZ" && i < 2; i++)
                                                    {
                                                        if (m_LimexName == "1")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToLXEx(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                         m_Reader1TZ, m_Reader2TZ,
                                                         m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                         m_FPData,
                                                         m_ClockID,
                                                         m_LxName);
                                                        }
                                                        else
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                                RegisterCardToLX(Func.ConvInt(m_LoopID),
                                                                Func.ConvInt(m_DeviceID),
                                                                m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                                m_Reader1TZ, m_Reader2TZ,
                                                                m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                                m_FPData,
                                                                m_ClockID);
                                                        }
                                                    }

                                                    // One more attempt if the error is still "eR". For
                                                    // this attempt the call is chosen by the form's
                                                    // cbxLxNameYN checkbox.
                                                    if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        if (cbxLxNameYN.Checked)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToLXEx(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                         m_Reader1TZ, m_Reader2TZ,
                                                         m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                         m_FPData,
                                                         m_ClockID,
                                                         m_LxName);
                                                        }
                                                        else
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                                RegisterCardToLX(Func.ConvInt(m_LoopID),
                                                                Func.ConvInt(m_DeviceID),
                                                                m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                                m_Reader1TZ, m_Reader2TZ,
                                                                m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                                m_FPData,
                                                                m_ClockID);
                                                        }
                                                    }

                                                    // The final device response is logged.
                                                    messageList = LogMessageSetting(res, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                    // 지문 인증을 쓰는 경우 카드지문 전송
                                                    if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                    {
                                                        // The device itself gets the finger data with the
                                                        // 10-digit id after "eZ" and a finger flag of "1".
                                                        res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                        SendFingerData(Func.ConvInt(m_LoopID),
                                                        Func.ConvInt(m_DeviceID),
                                                        m_DeviceType, m_CardIDLen, bioEp02DevCard, "0", _strFingerDataCodeValue);
                                                        messageList = LogMessageSetting(res1, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                    }

                                                    // 개별 리더
                                                    if (m_Reader2Use == "1" && m_Reader2Bio.Length > 0)
                                                    {
                                                        // Reader-2 send for CN4/CN5; the fields are cleared
                                                        // first.
                                                        m_BioDeviceID = "";
                                                        m_BioSiteID = "";
                                                        m_BioLoopID = "";
                                                        m_BioDeviceType = "";

                                                        // Lookup of the device linked to reader 2.
                                                        DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader2Bio));
                                                        foreach (DataRow readerRow in dt.Rows)
                                                        {
                                                            m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                            m_BioSiteID = readerRow["SITEID"].ToString();
                                                            m_BioLoopID = readerRow["LOOPID"].ToString();
                                                            m_DoorType = readerRow["DoorType"].ToString();
                                                            m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            m_LoopName = readerRow["LOOPNAME"].ToString();
                                                            m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        // Padding by the linked reader's type, chosen twice
                                                        // in a row with the same outcome.
                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }

                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }

                                                        // Error entry keyed to the reader device.
                                                        itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                            DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                            m_CardID,
                                                            DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                            Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                        // The reader device is reached through its own site
                                                        // connection.
                                                        var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                     Func.ConvInt(m_BioDeviceID),
                                                                     m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                     m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            // One extra attempt on "eR".
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            }

                                                            messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                            // Finger data after "eZ" with the finger flag on.
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                Func.ConvInt(m_BioDeviceID),
                                                                m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                                messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion

                                                #region ep10, ep11
                                                // C10/C11 register through the Mac call with the
                                                // 16-character id, then send finger data per index,
                                                // then send to the reader linked to reader 2.
                                                if (m_DeviceType == "C10" ||
                                                    m_DeviceType == "C11")
                                                {
                                                    m_CardIDLen = Func.ConvSpecialCode(m_CardIDLen);

                                                    // Error entry for the C10/C11 device call.
                                                    var itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID,
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_DeviceID), m_DeviceName, m_DeviceType);

                                                    // The call also carries the finger count, face and
                                                    // option flags and the visitor name from the row.
                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                     RegisterCardToMac(Func.ConvInt(m_LoopID),
                                                     Func.ConvInt(m_DeviceID),
                                                     m_DeviceType, m_CardIDLen, bioFace16DevCard, m_CardPwd,
                                                     m_Reader1TZ, m_Reader2TZ,
                                                     m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                     m_FPData,
                                                     m_ClockID,
                                                     m_FPCount, m_FaceInfo, m_MacOption, m_pnsname);

                                                    // Retried up to two more times while the protocol
                                                    // error is not "eZ".
                                                    for (int i = 0; ((ResponseData)res).ReponsePacket.ProtocolError.ToString() != "eZ" && i < 2; i++)
                                                    {
                                                        if (cbxLxNameYN.Checked)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToMac(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, m_CardIDLen, bioFace16DevCard, m_CardPwd,
                                                         m_Reader1TZ, m_Reader2TZ,
                                                         m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                         m_FPData,
                                                         m_ClockID,
                                                         m_FPCount, m_FaceInfo, m_MacOption, m_pnsname);
                                                        }
                                                        else
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToMac(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, m_CardIDLen, bioFace16DevCard, m_CardPwd,
                                                         m_Reader1TZ, m_Reader2TZ,
                                                         m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                         m_FPData,
                                                         m_ClockID,
                                                         m_FPCount, m_FaceInfo, m_MacOption, m_pnsname);
                                                        }
                                                    }

                                                    // One more attempt if the last response is still
                                                    // "eR".
                                                    if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        if (cbxLxNameYN.Checked)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToMac(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, m_CardIDLen, bioFace16DevCard, m_CardPwd,
                                                         m_Reader1TZ, m_Reader2TZ,
                                                         m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                         m_FPData,
                                                         m_ClockID,
                                                         m_FPCount, m_FaceInfo, m_MacOption, m_pnsname);
                                                        }
                                                        else
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                         RegisterCardToMac(Func.ConvInt(m_LoopID),
                                                         Func.ConvInt(m_DeviceID),
                                                         m_DeviceType, m_CardIDLen, bioFace16DevCard, m_CardPwd,
                                                         m_Reader1TZ, m_Reader2TZ,
                                                         m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                         m_FPData,
                                                         m_ClockID,
                                                         m_FPCount, m_FaceInfo, m_MacOption, m_pnsname);
                                                        }
                                                    }

                                                    // The final device response is logged.
                                                    messageList = LogMessageSetting(res, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                    if (m_FPData == "1")
                                                    {
                                                        // Encrypts the finger data into the per-index arrays
                                                        // read by the loop below. It runs whenever the flag
                                                        // is "1", even when registration failed.
                                                        EncryptBioData2DeviceWithMac1000();
                                                    }

                                                    // 지문 인증을 쓰는 경우 카드지문 전송
                                                    if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ")
                                                    {
                                                        if (m_FPData == "1")
                                                        {
                                                            // One SendFingerData call per entry of _ToMac1000,
                                                            // with the matching _fpIndex value. Only the last
                                                            // response reaches LogMessageSetting.
                                                            for (int i = 0; i < _ToMac1000.Length; i++)
                                                            {
                                                                res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                                SendFingerData(Func.ConvInt(m_LoopID),
                                                                Func.ConvInt(m_DeviceID),
                                                                m_DeviceType, m_CardIDLen, bioFace16DevCard, _fpIndex[i], _ToMac1000[i]);
                                                            }
                                                            messageList = LogMessageSetting(res1, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                        }

                                                        //face data write
                                                        if (m_DeviceType == "C11" && m_FaceInfo == "1")
                                                        {
                                                            // Face data goes only to C11 devices through
                                                            // FaceDataWrite, and is logged with the
                                                            // four-argument overload, which takes no error
                                                            // entry.
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                             FaceDataWrite(m_DeviceType, Func.ConvInt(m_LoopID),
                                                             Func.ConvInt(m_DeviceID),
                                                             m_CardIDLen, bioFace16DevCard, "0", m_FaceData);
                                                            messageList = LogMessageSetting(res1, messageList, m_DeviceName, m_CardID, "1");
                                                        }
                                                    }

                                                    // 개별 리더
                                                    if (m_Reader2Use == "1" && m_Reader2Bio.Length > 0)
                                                    {
                                                        // Reader-2 send for C10/C11; the fields are cleared
                                                        // first.
                                                        m_BioDeviceID = "";
                                                        m_BioSiteID = "";
                                                        m_BioLoopID = "";
                                                        m_BioDeviceType = "";

                                                        // Lookup of the device linked to reader 2.
                                                        DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader2Bio));
                                                        foreach (DataRow readerRow in dt.Rows)
                                                        {
                                                            m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                            m_BioSiteID = readerRow["SITEID"].ToString();
                                                            m_BioLoopID = readerRow["LOOPID"].ToString();
                                                            m_DoorType = readerRow["DoorType"].ToString();
                                                            m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            m_LoopName = readerRow["LOOPNAME"].ToString();
                                                            m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }

                                                        // Unlike the other groups, a linked reader of type
                                                        // C10 or C11 here takes the 16-character id.
                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45") 
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }
                                                        else if (m_BioDeviceType == "C10" || m_BioDeviceType == "C11") 
                                                        {
                                                            bioCardID = bioFace16DevCard;
                                                        }

                                                        // Error entry keyed to the reader device.
                                                        itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                            DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                            m_CardID,
                                                            DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                            Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                        // The reader device is reached through its own site
                                                        // connection.
                                                        var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                     Func.ConvInt(m_BioDeviceID),
                                                                     m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                     m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            // One extra attempt on "eR".
                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                            {
                                                                res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                 SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                 Func.ConvInt(m_BioDeviceID),
                                                                 m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                 m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            }

                                                            messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                            if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                            {
                                                                // A C10/C11 reader gets the per-index encrypted
                                                                // finger entries, like the device above.
                                                                if ((m_BioDeviceType == "C10") || (m_BioDeviceType == "C11"))
                                                                {
                                                                    for (int i = 0; i < _ToMac1000.Length; i++)
                                                                    {
                                                                        res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                        SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                        Func.ConvInt(m_BioDeviceID),
                                                                        m_BioDeviceType, m_CardIDLen, bioCardID, _fpIndex[i], _ToMac1000[i]);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Non-MAC readers on these devices get the finger
                                                                    // string sent to the reader's own site and loop.
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                                }

                                                                // Only the last finger response is logged.
                                                                messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion

                                                #region Enroll97
                                                // BN2/BN7 register through the LX call without a
                                                // name. Logging and finger data depend on the
                                                // response carrying packet results.
                                                if (m_DeviceType == "BN2" ||
                                                    m_DeviceType == "BN7")
                                                {
                                                    m_CardIDLen = Func.ConvSpecialCode(m_CardIDLen);
                                                    // Error entry for the BN2/BN7 device call.
                                                    var itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                        DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                        m_CardID,
                                                        DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                        Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_DeviceID), m_DeviceName, m_DeviceType);

                                                    // Sent with the 10-digit id and the row's finger
                                                    // flag.
                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                     RegisterCardToLX(Func.ConvInt(m_LoopID),
                                                     Func.ConvInt(m_DeviceID),
                                                     m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                     m_Reader1TZ, m_Reader2TZ,
                                                     m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                     m_FPData,
                                                     m_ClockID);

                                                    // Retried up to two more times while the protocol
                                                    // error is not "eZ".
                                                    for (int i = 0; ((ResponseData)res).ReponsePacket.ProtocolError.ToString() != "eZ" && i < 2; i++)
                                                    {
                                                        res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                     RegisterCardToLX(Func.ConvInt(m_LoopID),
                                                     Func.ConvInt(m_DeviceID),
                                                     m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                     m_Reader1TZ, m_Reader2TZ,
                                                     m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                     m_FPData,
                                                     m_ClockID);
                                                    }

                                                    // A response with no packet results skips the "eR"
                                                    // retry, the logging and the finger send for this
                                                    // device.
                                                    if (((ResponseData)res).ReponsePacket.PacketResults.Count > 0)
                                                    {
                                                        if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                             RegisterCardToLX(Func.ConvInt(m_LoopID),
                                                             Func.ConvInt(m_DeviceID),
                                                             m_DeviceType, m_CardIDLen, bioEp02DevCard, m_CardPwd,
                                                             m_Reader1TZ, m_Reader2TZ,
                                                             m_ReaderUse, m_Option1, m_Option2, m_OutputLevel,
                                                             m_FPData,
                                                             m_ClockID);
                                                        }

                                                        messageList = LogMessageSetting(res, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                        // 지문 인증을 쓰는 경우 카드지문 전송
                                                        if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                        {
                                                            // The device itself gets the finger data after "eZ"
                                                            // with the finger flag on, logged only if the
                                                            // response has results.
                                                            res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_SiteID)).
                                                            SendFingerData(Func.ConvInt(m_LoopID),
                                                            Func.ConvInt(m_DeviceID),
                                                            m_DeviceType, m_CardIDLen, bioEp02DevCard, "0", _strFingerDataCodeValue);
                                                            if (res1.ReponsePacket.PacketResults.Count > 0)
                                                            {
                                                                messageList = LogMessageSetting(res1, messageList, m_DeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                            }
                                                        }
                                                    }

                                                    // 개별 리더
                                                    if (m_Reader2Use == "1" && m_Reader2Bio.Length > 0)
                                                    {
                                                        // Reader-2 send for BN2/BN7; the fields are cleared
                                                        // first.
                                                        m_BioDeviceID = "";
                                                        m_BioSiteID = "";
                                                        m_BioLoopID = "";
                                                        m_BioDeviceType = "";

                                                        // Lookup of the device linked to reader 2.
                                                        DataTable dt = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(m_Reader2Bio));
                                                        foreach (DataRow readerRow in dt.Rows)
                                                        {
                                                            m_BioDeviceID = readerRow["DEVICEID"].ToString();
                                                            m_BioSiteID = readerRow["SITEID"].ToString();
                                                            m_BioLoopID = readerRow["LOOPID"].ToString();
                                                            m_DoorType = readerRow["DoorType"].ToString();
                                                            m_BioDeviceType = readerRow["DEVICETYPE"].ToString();
                                                            m_LoopName = readerRow["LOOPNAME"].ToString();
                                                            m_BioDeviceName = readerRow["DEVICENAME"].ToString();
                                                        }

                                                        // Padding by the linked reader's type.
                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }

                                                        if (m_BioDeviceType == "B30" || m_BioDeviceType == "B45")
                                                        {
                                                            bioCardID = sDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "B97" || m_BioDeviceType == "B62")
                                                        {
                                                            bioCardID = tenDevCard;
                                                        }
                                                        else if (m_BioDeviceType == "BN2" || m_BioDeviceType == "BN7")
                                                        {
                                                            bioCardID = bioEp02DevCard;
                                                        }

                                                        // Error entry keyed to the reader device.
                                                        itemErrorObjectSetChildren = new ErrorListDM(Func.ConvInt(m_PSCID), Func.ConvInt(m_PSNID), 
                                                            DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value.ToString(), "",
                                                            m_CardID,
                                                            DataViewGridCombo.SelectedRow.Cells["VSTCMPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTDEPNAME"].Value.ToString(), DataViewGridCombo.SelectedRow.Cells["VSTPOSNAME"].Value.ToString(),
                                                            Func.ConvInt(m_DeviceIDX), Func.ConvInt(m_BioDeviceID), m_BioDeviceName, m_BioDeviceType);

                                                        // The reader device is reached through its own site
                                                        // connection.
                                                        var readerConnection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID));
                                                        if (readerConnection != null && readerConnection.IsConnect)
                                                        {
                                                            res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                     SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                     Func.ConvInt(m_BioDeviceID),
                                                                     m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                     m_Reader2TZ, m_ReaderUse, m_FPData);
                                                            // As for the device, an empty reader response skips
                                                            // the retry, logging and finger send.
                                                            if (((ResponseData)res).ReponsePacket.PacketResults.Count > 0)
                                                            {
                                                                if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eR")
                                                                {
                                                                    res = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendCardDataToBioDevice(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, m_CardPwd,
                                                                    m_Reader2TZ, m_ReaderUse, m_FPData);
                                                                }

                                                                messageList = LogMessageSetting(res, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);

                                                                if (((ResponseData)res).ReponsePacket.ProtocolError.ToString() == "eZ" && m_FPData == "1")
                                                                {
                                                                    res1 = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(m_BioSiteID)).
                                                                    SendFingerData(Func.ConvInt(m_BioLoopID),
                                                                    Func.ConvInt(m_BioDeviceID),
                                                                    m_BioDeviceType, m_CardIDLen, bioCardID, "0", _strFingerDataCodeValue);
                                                                    // The finger response is logged only when it has
                                                                    // packet results.
                                                                    if (res1.ReponsePacket.PacketResults.Count > 0)
                                                                    {
                                                                        messageList = LogMessageSetting(res1, messageList, m_BioDeviceName, m_CardID, "1", itemErrorObjectSetChildren);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            // A row whose site is missing or disconnected is
                                            // logged as not connected, and none of its device,
                                            // reader or lift sends run.
                                            messageList = LogMessageSetting_DISCONN(false, messageList, m_DeviceName, "Information", "Reason_SiteNotConnection", "Tool_Send");
                                        }

                                        // 진행바 업데이트
                                        currentPosition += 1;
                                        // One step per schedule row. Skipped rows were already
                                        // counted where they were skipped.
                                        loopProgressing.Value = currentPosition;
                                        System.Windows.Forms.Application.DoEvents();
                                    }
                                    #endregion

                                    // The box closes only when Value reaches the total. A send with
                                    // no step (no door for the visit, device card ids kept) counts 0
                                    // and never sets Value, so the total is set once the send is done.
                                    loopProgressing.Value = progressMaxValue;
                                }
                                else
                                {
                                    // The failure result is built from the suspend status and
                                    // reason, with @@Value set to the site name. The method
                                    // returns it after polling is resumed and the cursor restored.
                                    leaveFunction = true;
                                    actionResult = new ActionResult(Func.GetActionResultString(dm.Succeed, dm.Status));

                                    var messageList1 = new List<LocalizableStarMessage>();
                                    var m1 = SysVariable.Localizer.GetLocalizableMessage(
                                    "Err_Action_Failed", dm.Reason);
                                    m1.AddMessagePiece("@@Value", dm.SiteName);
                                    messageList1.Add(m1);
                                    actionResult.CopyLogMessage(messageList1);
                                    actionResult.MenuId = MenuId;
                                    actionResult.ActionCode = "Tool_Send";
                                }

                                // 일시정지한 리더 재개
                                foreach (int loop in pausingLoopIDList)
                                {
                                    // Resumes every connection whose polling was suspended, on the
                                    // send path and on the failure path alike.
                                    SysVariable.ServerConnectionManager.GetConnection(loop).LoopPollingResume();
                                }
                            }
                        }
                    }
                }

                Focus();
                // The default cursor comes back before either the failure return or the result
                // message.
                this.Cursor = Cursors.Default;
                Focus();

                // The polling failure returns its own result and skips the summary, the log write
                // and the error popup.
                if (leaveFunction == true)
                {
                    return actionResult;
                }

                #region 등록 완료 처리
                // Mixed outcomes show both counts. For example, 4 successes and 1 error give
                // Err_SendResult_Failed with @@Value1 "4" and @@Value2 "1".
                if (_errCnt > 0 && _sucCnt > 0)
                {
                    actionResult = new ActionResult("Err_SendResult_Failed");
                    ((StarMessage)actionResult.Message).AddMessagePiece("@@Value1", Func.ConvStr(_sucCnt));
                    ((StarMessage)actionResult.Message).AddMessagePiece("@@Value2", Func.ConvStr(_errCnt));
                }
                else if (_errCnt > 0)
                {
                    // Errors only give a failure message that names the action.
                    actionResult = new ActionResult("Err_Doing_Failed");
                    ((StarMessage)actionResult.Message).AddMessagePiece("@@ActionName", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                }
                else if (_sucCnt > 0)
                {
                    // Successes only give a success message that names the action.
                    actionResult = new ActionResult("Info_Doing_Succeed");
                    ((StarMessage)actionResult.Message).AddMessagePiece("@@ActionName", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                }
                else
                {
                    // With neither count above zero, for example when every row was skipped or
                    // disconnected, the failure message is used.
                    actionResult = new ActionResult("Err_Doing_Failed");
                    ((StarMessage)actionResult.Message).AddMessagePiece("@@ActionName", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                }

                // 이벤트로그 데이터 등록
                actionResult.CopyLogMessage(messageList);
                // The result carries the collected device messages, the menu id and the send
                // action code before it is written to the log.
                actionResult.MenuId = MenuId;
                actionResult.ActionCode = "Tool_Send";
                Logger.WriteLog(actionResult);
                // 결과 팝업 처리
                StarMessageBox.Show((StarMessage)actionResult.Message);

                // 전송오류 발생시 오류항목 리스트 팝업
                if (_errCnt > 0)
                {
                    // The popup appears only when errors were counted and errorList holds entries
                    // to show.
                    if (errorList.Count > 0)
                    {
                        var popupErrorList = new PopupErrorList(errorList, 2);
                        // A 16×16 image list turns the bitmap into the popup's icon. The popup and
                        // the list are disposed once the modal dialog closes.
                        ImageList popuList = new ImageList();
                        popuList.ImageSize = new Size(16, 16);
                        popuList.Images.Add(SysResource.GetBitmapByName("mn_popuplist.png"));
                        popupErrorList.Icon = SysResource.GetIconFromBitmap(popuList.Images[0] as Bitmap);
                        popupErrorList.ShowDialog(this);
                        popupErrorList.Dispose();
                        popuList.Dispose();
                    }
                }
                // The counters are cleared again, so a later run that reads them before its own
                // reset sees zero.
                _errCnt = 0;
                _sucCnt = 0;

                // The result has already been logged and shown here, so the caller gets null.
                return null;
                #endregion
            }
            else
            {
                // 등록할 데이터가 없는 경우 메시지 표출
                StarMessage localizableMessage2 = SysVariable.Localizer.GetLocalizedMessage("Wrn_NoData_Send");
                // No visit is selected, so only the no-data warning is shown and nothing is sent.
                StarMessageBox.Show(localizableMessage2);

                Focus();
            }

            // Reached only from the no-visit branch, where actionResult is still null.
            return actionResult;
        }
    }
}
