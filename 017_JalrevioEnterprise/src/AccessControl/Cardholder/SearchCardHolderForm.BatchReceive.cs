/*
 * Receives card holder records from one configured access-control device in a batch and saves each
 * one as a card holder with a card, finger codes and face data.
 * SearchCardHolderForm_DataBatchReceive checks the selections, asks the user to confirm, reads the
 * record count through ResultDataCountFromDevice, suspends polling on connected sites, and then
 * pulls one record per loop pass. ReceiveBatchIDRead unpacks each reply into the shared
 * batchReceiveData field, which the loop then reads to fetch finger and face data and to fill the
 * shared cardholderDM passed to cardholderDAL.BatchSave. The counters _RsucCnt and _RerrCnt and
 * the errorList collection decide the final message and whether an error popup opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Common.Popup;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.Action;
using UsClient;
using Jalrevio.Functions;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Localization;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Data;


namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    public partial class SearchCardHolderForm : BaseSearchForm
    {
        #region EventHandler

        /// <summary>
        /// 카드홀더 데이터수신
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private ActionResult SearchCardHolderForm_DataBatchReceive(ActionArgs e)
        {
            //카드아이디 수신 개수 조회
            //수신제어 : 수신견본전문
            //index[1] : 수신(-1) / 증감식수신(0) / 증분수신(1)
            errorList.Clear();

            // ar stays null on every early return in the check region, and the method's final
            // return is also null, so on the normal path the outcome reaches the user through the
            // message box and the log rather than through the return value.
            ActionResult ar = null;
            List<LocalizableStarMessage> logMessage = new List<LocalizableStarMessage>();
            DataTable dt = ((UltraGrid)this.gridSearch).DataSource as DataTable;
            LocalizableStarMessage msg;
            // These values identify the target site, loop and device, and they are used by every
            // device call below, so the whole batch talks to the single device held in
            // deviceConfig.
            int intsiteid = Func.ConvInt(deviceConfig.siteid);
            int intloopid = Func.ConvInt(deviceConfig.loopid);
            int intdeviceid = Func.ConvInt(deviceConfig.deviceid);
            string strdevicename = Func.ConvStr(deviceConfig.devicename);
            string strdevicetype = Func.ConvStr(deviceConfig.devicetype);
            int cntDevice = 0;
            ResponseData responsedate = null;
            //전체수신,장치별수신 공통
            _RerrCnt = 0;
            // Both counters are reset here and again after the popup, because ReceiveBatchIDRead
            // increments them as fields and a leftover value would distort this run's summary.
            _RsucCnt = 0;

            #region 이벤트 핸들러 체크

            //회사 or 출입그룹 모두 '선택 안함' 일 때
            if (!this.ChkSelectCmpAcgGroupForBatchReceive())
            {
                // This stops before any device traffic when ChkSelectCmpAcgGroupForBatchReceive
                // returns false.
                return ar;
            }

            //카드 정보 수신
            CardHolderDAL dao = new CardHolderDAL();
            // Only the row count of this table is used: an empty company list shows a warning and
            // ends the action.
            DataTable dtCmp = dao.GetCompanyList(0);

            //회사가 선택되지 않았으면 리턴
            if (dtCmp.Rows.Count == 0)
            {
                msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Company_NotChoice");
                StarMessageBox.Show(msg);
                return ar;
            }

            //장치종류가 선택되지 않았으면 리턴
            if (strdevicetype.Length < "C10".Length)
            {
                // A device type shorter than three characters, the length of "C10", counts as no
                // device chosen. For example "" or "C1" stops here.
                msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_DeviceToReceive_NoChoice");
                StarMessageBox.Show(msg);
                return ar;
            }

            //카드정보를 수신하시겠습니까?
            if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizableMessage("Qst_Data_BatchReceive")) == DialogResult.No)
            {
                return ar;
            }

            //Site 연결상태
            Connection site = SysVariable.ServerConnectionManager.GetConnection(intsiteid);
            // Only a site that is found and reports not connected stops the action. When
            // GetConnection returns null, the method carries on.
            if (site != null && site.IsConnect == false)
            {
                ar = new ActionResult("Err_CommNotConnect");
                return ar;
            }

            #endregion

            //수신갯수 체크 부분
            int intResultData = this.ResultDataCountFromDevice(strdevicetype, intsiteid, intloopid, intdeviceid);


            // A count of zero or less skips the whole receive and suspend block and reports
            // Info_CardId_Zero instead.
            if (intResultData > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                // flag tells BatchReceiveUserData which record to send. It starts at GlubPosition,
                // becomes FirstPacket after a saved record, and a DLE reply turns FirstPacket into
                // GoBackward for the retry.
                enumBatchFlag flag = enumBatchFlag.GlubPosition;
                bool ProcessSucceed = false;
                // Holds the ids of the sites whose polling was suspended, so that only those sites
                // are resumed after the receive.
                ArrayList suspendedPollingSiteList = new ArrayList();
                PollingDM polling = new PollingDM();
                // polling starts as succeeded. If gPollingStop is false, nothing is suspended and
                // the list stays empty, so the check below sends control to the failure branch
                // rather than the receive loop.
                polling.Succeed = true;

                // Set only in the failure branch. It makes the method return right after polling
                // is resumed, skipping the summary and the error popup.
                bool EndOfPrecess = false;	//Polling 정보를 얻어 올 때 Site가 연결되지 않으면 중지

                //전체수신 및 장치별수신 (-1) : 수신
                /*
                수신제어 : 수신견본전문
                index[1] : -1	수신
                                0	증감식수신
                                1	증분수신
                    */

                #region 폴링 중지
                //장치를 수신받기 전에 소속된 모든 Site의 폴링을 중지한다.
                if (SysVariable.gPollingStop == true)
                {
                    foreach (Connection sitelist in SysVariable.ServerConnectionManager.Connections)
                    {
                        Connection conn = SysVariable.ServerConnectionManager.GetConnection(sitelist.Id);
                        if (conn.IsConnect)
                        {
                            // Each connected site is suspended in turn. polling is replaced by
                            // that site's result, and the first failure breaks the loop; sites
                            // already added to the list are still resumed at the end.
                            polling = conn.LoopPollingSuspend();

                            if (polling.Succeed == false)
                            {
                                break;
                            }
                            //폴링중지된 사이트리스트에 사이트 세팅
                            if (suspendedPollingSiteList.Contains(sitelist.Id) == false)
                            {
                                suspendedPollingSiteList.Add(sitelist.Id);
                            }
                        }
                        else
                        {
                            // A disconnected site only writes its id, name and reason into the
                            // current polling object and leaves Succeed alone, so a later
                            // connected site replaces these values with its own result.
                            polling.SiteID = sitelist.Id;
                            polling.SiteName = sitelist.Name;
                            polling.Reason = "Reason_SiteNotConnection";
                        }
                    }
                }
                #endregion


                // The receive runs only when the last suspend result succeeded and at least one
                // site was actually suspended.
                if (polling.Succeed && suspendedPollingSiteList.Count > 0)
                {
                    int cntBatchProgress = 0;

                    #region 진행바 생성
                    //Loop Progress Bar
                    for (int i = 0; i < intResultData * 2; i++)
                    {
                        // This loop sets cntBatchProgress to intResultData * 2, the same bound as
                        // the receive loop. For example, 5 records give 10 progress steps.
                        cntBatchProgress++;
                    }
                    Jalrevio.Enterprise.Common.Popup.Progressing onOffStatusProgress = new Progressing(cntBatchProgress,text:this.Text,message:"Cmn_RecvData");
                    onOffStatusProgress.Show(this);
                    #endregion

                    int cntProgress = 0;
                    string str_FaceData = string.Empty;

                    //장치수만큼 loop를 돌면서 카드정보를 수신받는다.
                    for (cntDevice = 0; cntDevice < intResultData * 2; cntDevice++)
                    {

                        // cntGoNext caps the DLE retries at two per loop pass, so a device that
                        // keeps answering DLE cannot hold the loop forever.
                        int cntGoNext = 0;
                        str_FaceData = string.Empty;

                        // DoEvents lets the form and the progress popup repaint between the
                        // blocking device calls in each pass.
                        System.Windows.Forms.Application.DoEvents();

                        // The connection is looked up again on each pass, and the current flag
                        // decides which record the device returns.
                        responsedate = SysVariable.ServerConnectionManager.GetConnection(intsiteid).BatchReceiveUserData(intloopid, intdeviceid, devicetype: strdevicetype, flag: flag);

                        //CD4000-CDI go_next protocol
                        while (responsedate.ReponsePacket.ProtocolError == enumProtocolError.DLE && cntGoNext < 2)
                        {
                            //다음 건으로 넘어가는 Protocol 인 경우 결과가 4 인 경우 다시 grab을 한다.
                            if (flag == enumBatchFlag.FirstPacket)
                            {
                                flag = enumBatchFlag.GoBackward;
                            }
                            cntGoNext++;
                            responsedate = SysVariable.ServerConnectionManager.GetConnection(intsiteid).BatchReceiveUserData(intloopid, intdeviceid, devicetype: strdevicetype, flag: flag);
                        }
                        // A reply whose result string is "!" ends the loop early. The progress bar
                        // is then forced to full after the loop.
                        if (responsedate.ReponsePacket.PacketResults.Strings == "!")
                        {
                            break;
                        }

                        // An error entry is prepared for every pass with the company text and the
                        // device identity. ReceiveBatchIDRead adds it to errorList only when the
                        // reply failed.
                        ErrorListDM errorAdd = new ErrorListDM(
                            Func.ConvInt(null),
                            Func.ConvInt(null),
                            Func.ConvStr(null),
                            Func.ConvStr(null),
                            Func.ConvStr(null),
                            this.cmbCompany.Text.ToString(),
                            Func.ConvStr(null),
                            Func.ConvStr(null),
                            deviceConfig.deviceidx,
                            deviceConfig.deviceid,
                            deviceConfig.devicename,
                            deviceConfig.devicetype);

                        // ReceiveBatchIDRead refreshes batchReceiveData from this reply and sets
                        // ProcessSucceed, and everything below reads the record from that shared
                        // field.
                        logMessage = this.ReceiveBatchIDRead(logMessage, responsedate, strdevicename, cntDevice, out ProcessSucceed, errorAdd);

                        //Popup Error List
                        string strCardNumber = "";
                        if (ProcessSucceed)
                        {
                            try
                            {
                                // This first card number feeds only the finger and face log
                                // messages. For example, iddigit "4" with cardno "00001234" gives
                                // "1234", ":" counts as 10 digits, and "0" only strips 'a'. Any
                                // exception while slicing is swallowed, which leaves strCardNumber
                                // empty.
                                if (batchReceiveData.iddigit == "0")
                                {
                                    strCardNumber = Func.ConvStr(batchReceiveData.cardno).Replace("a", "");
                                }
                                else
                                {
                                    int cnt;
                                    cnt = batchReceiveData.iddigit.Equals(":") ? 10 : Func.ConvInt(batchReceiveData.iddigit);
                                    strCardNumber = batchReceiveData.cardno.Substring(Func.ConvInt(batchReceiveData.cardno.Length) - cnt);
                                }
                            }
                            catch (System.Exception)
                            {
                            }
                            //지문값이 1일때 지문 신규 수신
                            //C10, C11 is ok
                            if (strdevicetype == "C10" || strdevicetype == "C11")
                            {
                                if (ProcessSucceed)
                                {
                                    if (batchReceiveData.fingerdata == "1")
                                    {
                                        // One two-character index is built per finger. For
                                        // example, a fingercount of 3 gives "01", "02" and "03".
                                        string[] fingerIdx = new string[Func.ConvInt(batchReceiveData.fingercount)];
                                        // The finger request sends the card id left-padded with
                                        // zeros to 16 characters, while the face request below
                                        // pads to 20.
                                        string cardNumber = batchReceiveData.cardno.PadLeft(16, '0');

                                        // The shared array is reallocated for each record with one
                                        // entry per finger, and it is read later when cardholderDM
                                        // is filled.
                                        arr_strFingerDataCodeValue = new string[Func.ConvInt(batchReceiveData.fingercount)];

                                        for (int i = 0; i < Func.ConvInt(batchReceiveData.fingercount); i++)
                                        {
                                            fingerIdx[i] = "0" + (i + 1);
                                            responsedate = SysVariable.ServerConnectionManager.GetConnection(intsiteid).ReceiveFingerData(intloopid, intdeviceid, deviceType: strdevicetype,
                                                idDigit: batchReceiveData.iddigit, cardID: cardNumber, fpIndex: fingerIdx[i]);

                                            // ProcessSucceed is overwritten on each finger
                                            // request, so the result of the last finger call
                                            // decides whether the record is saved below.
                                            logMessage = this.ResultReceiveFingerData(logMessage, responsedate, strCardNumber, strdevicename, out ProcessSucceed);
                                            // Each entry is the finger index followed by the
                                            // template converted from stCardFingerRead.fingerdata
                                            // as it stands after the request.
                                            arr_strFingerDataCodeValue[i] = (Func.ConvStr(fingerIdx[i]) + this.Convert2FDATemplate(this.stCardFingerRead.fingerdata));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                arr_strFingerDataCodeValue = new string[2];
                                // For other device types, the finger field of the reply is split
                                // by DivFDATemplate, and its result replaces the two-element array
                                // created just above.
                                arr_strFingerDataCodeValue = this.DivFDATemplate(batchReceiveData.fingerdata);
                            }

                            //얼굴인식 수신
                            if (batchReceiveData.faceuse == "1"&& strdevicetype == "C11")
                            {
                                ResponseData responsedate1 = null;
                                // Face data is requested only for C11 devices that report faceuse
                                // "1", with the card number left-padded with zeros to 20
                                // characters.
                                responsedate1 = SysVariable.ServerConnectionManager.GetConnection(intsiteid).FaceDataRead(strdevicetype, intloopid, intdeviceid,
                                    batchReceiveData.iddigit, batchReceiveData.cardno.PadLeft(20, '0'), "0");
                                IPacketResults PacketResult = null;

                                if (responsedate1.Succeed)
                                {
                                    PacketResult = responsedate1.ReponsePacket.PacketResults;
                                    // The last result named "FaceData" wins. If the request fails,
                                    // str_FaceData stays empty, and the save then stores ISUSE "0"
                                    // with an empty FACE value.
                                    foreach (IPacketResult result in PacketResult)
                                    {
                                        if (result.Name.Equals("FaceData"))
                                            str_FaceData = Func.ConvStr(result.Value);
                                    }

                                    // The face read outcome only adds a log message. It does not
                                    // change ProcessSucceed, so a failed face read does not stop
                                    // the save.
                                    LocalizableStarMessage _msg = SysVariable.Localizer.GetLocalizableMessage("Info_FaceReceive_Succeed");
                                    _msg.AddMessagePiece("@@Value1", deviceConfig.devicename);
                                    _msg.AddMessagePiece("@@Value2", strCardNumber);
                                    logMessage.Add(_msg);
                                }
                                else
                                {
                                    LocalizableStarMessage _msg = SysVariable.Localizer.GetLocalizableMessage("Err_FaceReceive_Failed");
                                    _msg.AddMessagePiece("@@Value1", deviceConfig.devicename);
                                    _msg.AddMessagePiece("@@Value2", strCardNumber);
                                    logMessage.Add(_msg);
                                }
                            }

                        }
                        if (ProcessSucceed)
                        {
                            // The card number is worked out again for the record to be saved. An
                            // empty iddigit strips 'a' and one leading "0000". For example,
                            // "00001234" becomes "1234". A cardno shorter than the digit count
                            // is kept whole.
                            if (batchReceiveData.iddigit.Equals(string.Empty))
                            {
                                strCardNumber = batchReceiveData.cardno.Replace("a", "");
                                if (Func.GetSubstring(strCardNumber, 0, 4) == "0000")
                                {
                                    strCardNumber = Func.GetSubstring(strCardNumber, 4);
                                }
                            }
                            else
                            {
                                if (batchReceiveData.iddigit == "0")
                                {
                                    strCardNumber = batchReceiveData.cardno.Replace("a", "");
                                }
                                else
                                {
                                    int cnt;
                                    cnt = batchReceiveData.iddigit.Equals(":") ? 10 : Func.ConvInt(batchReceiveData.iddigit);
                                    strCardNumber = batchReceiveData.cardno.Substring(Math.Max(0, batchReceiveData.cardno.Length - cnt));
                                }
                            }

                            #region Insert CardHolder

                            // cardholderDM is a shared field reused on every pass. Company,
                            // department and both access groups come from the form's combo boxes,
                            // so every received card gets the same assignments.
                            cardholderDM.CmpId = Func.ConvInt(cmbCompany.Value);
                            cardholderDM.DepId = Func.ConvInt(cmbDepartment.Value);
                            // The card number also serves as the person number and, for new
                            // holders, as the name.
                            cardholderDM.PsnNum = strCardNumber;
                            cardholderDM.Gender = 0;
                            cardholderDM.PosId = -1;
                            cardholderDM.TitId = -1;
                            cardholderDM.PsnName = strCardNumber;

                            cardholderDM.AccessTypeId = -1;

                            cardholderDM.PsnDelOption = false;
                            cardholderDM.WrsType = 0;
                            cardholderDM.PsnIsApply = true;

                            cardholderDM.AccessGroupId = Func.ConvInt(cmbAccessGroup.Value);


                            cardholderDM.LIftGroupId = Func.ConvInt(this.cmbLiftAccessGroup.Value);

                            // Issue and return dates are both stamped with the current time.
                            cardholderDM.PscIssueDate = DateTime.Now;
                            cardholderDM.PscReturnDate = DateTime.Now;

                            cardholderDM.PscCardNum = strCardNumber;
                            cardholderDM.PscCardType = "01";
                            cardholderDM.PscCardMode = "0";
                            cardholderDM.PscAvailable = false;

                            // Start, end and loss dates all get the same far-future constant.
                            cardholderDM.PscStartDate = Convert.ToDateTime("9999-12-31");
                            cardholderDM.PscEndDate = Convert.ToDateTime("9999-12-31");

                            cardholderDM.PscUse = true;
                            cardholderDM.PscLoss = false;
                            cardholderDM.PscLossDate = Convert.ToDateTime("9999-12-31");

                            // The device password is stored as received, and it is empty when the
                            // reply had no Password result, because ReceiveBatchIDRead clears it
                            // first.
                            cardholderDM.PassWord = batchReceiveData.password;
                            //지문템플릿의 코드
                            // C10/C11 keep the finger code the device sends; other readers store 1 when it sent finger data, else 0
                            if (strdevicetype == "C11" || strdevicetype == "C10")
                                cardholderDM.ConfigFingerDataCodeValue = batchReceiveData.fingerdata;
                            else
                                cardholderDM.ConfigFingerDataCodeValue = Func.ConvStr(batchReceiveData.fingerdata).Trim().Length > 0 ? "1" : "0";

                            // C10/C11 keep the finger code list only when the device reports finger data
                            if (strdevicetype == "C11" || strdevicetype == "C10")
                            {
                                if (batchReceiveData.fingerdata == "1")
                                {
                                    cardholderDM.ArrConfigFingerDataCodeValue = arr_strFingerDataCodeValue;
                                }
                                else
                                    cardholderDM.ArrConfigFingerDataCodeValue = null;
                            }
                            else
                            {
                                if (Func.ConvStr(batchReceiveData.fingerdata).Length > 0)
                                {
                                    cardholderDM.ArrConfigFingerDataCodeValue = arr_strFingerDataCodeValue;
                                }
                                else
                                    cardholderDM.ArrConfigFingerDataCodeValue = null;
                            }



                            //동일카드가 존재 하면 업데이트 아니면 인설트
                            DataTable dtPsnId = cardholderDAL.GetExistPsnIdReceiveCardNo(cardholderDM.PscCardNum);
                            // The lookup by card number decides between insert and update. No row
                            // gives PsnId 0 with the card number as the name; a row reuses the
                            // stored person id, name and card id.
                            if (dtPsnId.Rows.Count == 0)
                            {
                                cardholderDM.PsnId = 0;
                                cardholderDM.PsnName = strCardNumber;
                            }
                            else
                            {
                                cardholderDM.PsnId = Func.ConvInt(dtPsnId.Rows[0]["PSNID"]);
                                cardholderDM.PsnName = Func.ConvStr(dtPsnId.Rows[0]["PSNNAME"]);
                                cardholderDM.PscId = Func.ConvInt(dtPsnId.Rows[0]["PSCID"]);
                            }
                            List<FaceDM> faceDataList = new List<FaceDM>();
                            if (dtPsnId.Rows.Count == 0)
                            {
                                // The face list always has two entries: ISUSE is "1" when face
                                // data arrived and "0" otherwise, and FACE holds the data. A new
                                // holder is keyed -1 here, and an existing one is keyed by its
                                // PscId below.
                                faceDataList.Add(new FaceDM(-1, deviceConfig.deviceidx, "ISUSE", str_FaceData.Length == 0 ? "0" : "1"));
                                faceDataList.Add(new FaceDM(-1, deviceConfig.deviceidx, "FACE", Func.ConvStr(str_FaceData)));
                            }
                            else
                            {
                                faceDataList.Add(new FaceDM(cardholderDM.PscId, deviceConfig.deviceidx, "ISUSE", str_FaceData.Length == 0 ? "0" : "1"));
                                faceDataList.Add(new FaceDM(cardholderDM.PscId, deviceConfig.deviceidx, "FACE", Func.ConvStr(str_FaceData)));

                            #endregion

                            }
                            cardholderDM.FaceDataList = faceDataList;
                            // A save that throws is counted as an error and the loop continues
                            // with the next record. Such errors get no errorList entry.
                            try
                            {
                                logMessage = cardholderDAL.BatchSave(cardholderDM, logMessage, cntDevice);
                                _RsucCnt++;	//착신 성공 카운팅
                            }
                            catch
                            {
                                _RerrCnt++;	//착신 오류 카운팅
                            }

                            // After a saved record, both GlubPosition and GoBackward become
                            // FirstPacket, so later requests use FirstPacket until a DLE reply
                            // switches it again. A pass that saved nothing leaves flag unchanged.
                            if (flag == enumBatchFlag.GlubPosition)
                            {
                                flag = enumBatchFlag.FirstPacket;
                            }
                            else if (flag == enumBatchFlag.GoBackward)
                            {
                                flag = enumBatchFlag.FirstPacket;
                            }
                        }

                        // Progress advances once per pass, whether or not the record was saved.
                        cntProgress++;
                        onOffStatusProgress.Value = cntProgress;
                        System.Windows.Forms.Application.DoEvents();
                    }
                    #region 프로그래스바 100% 로 만들기
                    // This fills the bar when the loop ended early on a "!" reply, so the popup
                    // never stops short of full.
                    if (onOffStatusProgress.Value != cntBatchProgress)
                    {
                        onOffStatusProgress.Value = cntBatchProgress;
                        System.Windows.Forms.Application.DoEvents();
                    }
                    #endregion
                }
                else
                {
                    EndOfPrecess = true;
                    // The failure result is built from the last polling status, with the reason
                    // and site name as the message. Its ActionCode is Tool_Receive because the
                    // early return skips the Tool_BatchReceive assignment further down.
                    ar = new ActionResult(Func.GetActionResultString(polling.Succeed, polling.Status));
                    List<LocalizableStarMessage> msgMessageBox = new List<LocalizableStarMessage>();

                    LocalizableStarMessage msgValue = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", polling.Reason);
                    msgValue.AddMessagePiece("@@Value", polling.SiteName);
                    msgMessageBox.Add(msgValue);
                    ar.CopyLogMessage(msgMessageBox);
                    ar.MenuId = this.MenuId;
                    ar.ActionCode = "Tool_Receive";

                }

                #region 폴링 시작
                //다시 폴링읽기를 진행한다.     
                foreach (int i in suspendedPollingSiteList)
                {
                    // Polling is resumed on both paths, including after a suspend failed partway
                    // through the site list.
                    SysVariable.ServerConnectionManager.GetConnection(i).LoopPollingResume();
                }
                #endregion

                this.Focus();

                // This early return skips the summary, the log entry and the error popup. The
                // caller gets the polling failure result.
                if (EndOfPrecess)
                {
                    this.Cursor = Cursors.Default;
                    return ar;
                }
                // The summary depends on both counters. For example, 3 successes and 1 error give
                // Err_SendResult_Failed with both numbers; errors alone give Err_Doing_Failed; no
                // successes and no errors still count as success.
                if (_RsucCnt > 0 && _RerrCnt > 0)
                {
                    ar = new ActionResult("Err_SendResult_Failed");
                    ar.Message.AddMessagePiece("@@Value1", Func.ConvStr(_RsucCnt));
                    ar.Message.AddMessagePiece("@@Value2", Func.ConvStr(_RerrCnt));
                }
                else if (_RerrCnt > 0)
                {
                    ar = new ActionResult("Err_Doing_Failed");
                    ar.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                }
                else if (_RsucCnt > 0)
                {
                    ar = new ActionResult("Info_Doing_Succeed");
                    ar.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                }
                else if (_RsucCnt == 0 && _RerrCnt == 0)	//성공 건수, 실패 건수 모두 0 일 경우
                {
                    ar = new ActionResult("Info_Doing_Succeed");
                    ar.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                }
                else
                {
                    ar = new ActionResult("Err_Doing_Failed");
                    ar.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                }
                ar.CopyLogMessage(logMessage);
            }
            else
            {
                // The zero-count path logs Info_CardId_Zero and shows it, without touching polling
                // or the progress bar.
                msg = SysVariable.Localizer.GetLocalizableMessage("Info_CardId_Zero");
                logMessage.Add(msg);
                ar = new ActionResult("Info_CardId_Zero");
            }
            this.Cursor = Cursors.Default;

            //Add Action Result
            ar.MenuId = this.MenuId;
            // ar is always set by this point, either by the summary chain or by the zero-count
            // branch, so the tags below can be applied.
            ar.ActionCode = "Tool_BatchReceive";
            ar.CopyLogMessage(logMessage);
            // The result is written to the log before the message box, so the log entry exists
            // even if the user closes the box at once.
            Logger.WriteLog(ar);
            StarMessageBox.Show(ar.Message);

            #region 착신 오류건 팝업 추가
            if (_RerrCnt > 0)
            {
                // The popup lists the errorList entries added by ReceiveBatchIDRead for failed
                // replies.
                PopupErrorList pop = new PopupErrorList(errorList, 1);
                //팝업 아이콘 추가
                ImageList il = new ImageList();
                il.ImageSize = new System.Drawing.Size(16, 16);
                // The image list scales the bitmap to 16x16 so it can be turned into the popup's
                // icon, and it is disposed once the modal popup closes.
                il.Images.Add(SysResource.GetBitmapByName("mn_popuplist.png"));
                pop.Icon = SysResource.GetIconFromBitmap(il.Images[0] as Bitmap);
                pop.ShowDialog(this);
                il.Dispose();
            }
            //카운팅 초기화
            _RerrCnt = 0;
            // The counters are reset again so that the next batch starts from zero.
            _RsucCnt = 0;
            #endregion

            this.Focus();

            // On this path the method returns null even though ar was built.
            return null;
        }
        #endregion


        //수신갯수 체크 부분
        private int ResultDataCountFromDevice(string devicetype, int site, int loop, int device)
        {
            // CardIdCountRead is reset before the request and then set to the number of packet
            // results in the reply, which counts result fields, not records.
            this.cardholderDM.CardIdCountRead = 0;
            string CntStrDec = "";
            int CntResult = 0;
            ResponseData responsedate = null;


            responsedate = SysVariable.ServerConnectionManager.GetConnection(site).CardIdNumber(devicetype, loop, device);
            cardholderDM.CardIdCountRead = responsedate.ReponsePacket.PacketResults.Count;

            CntStrDec = responsedate.ReponsePacket.PacketResults.Strings;
            // The record count is the reply's result string converted to an integer, and the
            // caller treats a value of zero or less as nothing to receive.
            CntResult = Func.ConvInt(CntStrDec);

            return CntResult;
        }

        //카드정보 수신부분
        private List<LocalizableStarMessage> ReceiveBatchIDRead(List<LocalizableStarMessage> msgList, ResponseData responsedate, string devicename, int cnt, out bool bExecute, ErrorListDM errorAdd)
        {
            // On success the five core fields are cleared first, so a value from the previous
            // record cannot leak into this one. The other fields, such as faceuse and fingercount,
            // are only overwritten when this reply contains them.
            IPacketResults result = null;

            if (responsedate.Succeed)
            {
                batchReceiveData.cardno = string.Empty;
                batchReceiveData.password = string.Empty;
                batchReceiveData.fingerdata = string.Empty;
                batchReceiveData.flag = string.Empty;
                batchReceiveData.iddigit = string.Empty;

                // A successful reply already increments the success counter here, before the
                // caller saves anything.
                _RsucCnt++;	//착신 성공 카운팅

                result = responsedate.ReponsePacket.PacketResults;

                // Results are matched by name, and any name not listed falls through to default
                // and is ignored.
                foreach (IPacketResult r in result)
                {
                    string strTmp = r.Name;
                    switch (strTmp)
                    {
                        case "CardID":
                            batchReceiveData.cardno = r.Value;
                            break;
                        case "Password":
                            batchReceiveData.password = r.Value;
                            break;
                        case "Finger":
                            batchReceiveData.fingerdata = r.Value;
                            break;
                        case "Flag":
                            batchReceiveData.flag = r.Value;
                            break;
                        case "IDDigit":
                            // A null IDDigit becomes "0", which the caller handles by stripping
                            // 'a'. A reply without any IDDigit result leaves it empty, and the
                            // save path then also drops a leading "0000".
                            batchReceiveData.iddigit = (r.Value != null) ? r.Value : "0";
                            break;
                        case "Adaptivemode":
                            batchReceiveData.adaptivemode = Func.ConvStr(r.Value);
                            break;
                        case "APBCheck":
                            batchReceiveData.apbcheck = Func.ConvStr(r.Value);
                            break;
                        case "Code":
                            batchReceiveData.code = Func.ConvStr(r.Value);
                            break;
                        case "CommemorationDay":
                            batchReceiveData.commemorationday = Func.ConvStr(r.Value);
                            break;
                        case "DuressFingerIndex":
                            batchReceiveData.duressfingerindex = Func.ConvStr(r.Value);
                            break;
                        case "ExpirationDate":
                            batchReceiveData.expirationdate = Func.ConvStr(r.Value);
                            break;
                        case "Exposurevalue":
                            batchReceiveData.exposurevalue = Func.ConvStr(r.Value);
                            break;
                        case "FaceImageLength":
                            batchReceiveData.faceimagelength = Func.ConvStr(r.Value);
                            break;
                        case "FaceUse":
                            batchReceiveData.faceuse = Func.ConvStr(r.Value);
                            break;
                        case "FingerCheck":
                            batchReceiveData.fingercheck = Func.ConvStr(r.Value);
                            break;
                        case "FingerCount":
                            batchReceiveData.fingercount = Func.ConvStr(r.Value);
                            break;
                        case "FingerIndex":
                            batchReceiveData.fingerindex = Func.ConvStr(r.Value);
                            break;
                        case "Level1":
                            batchReceiveData.level1 = Func.ConvStr(r.Value);
                            break;
                        case "Level2":
                            batchReceiveData.level2 = Func.ConvStr(r.Value);
                            break;
                        case "Mode1":
                            batchReceiveData.mode1 = Func.ConvStr(r.Value);
                            break;
                        case "Mode2":
                            batchReceiveData.mode2 = Func.ConvStr(r.Value);
                            break;
                        case "Name":
                            batchReceiveData.name = Func.ConvStr(r.Value);
                            break;
                        case "RegistrationDate":
                            batchReceiveData.registrationdate = Func.ConvStr(r.Value);
                            break;
                        case "Reserved1":
                            batchReceiveData.reserved1 = Func.ConvStr(r.Value);
                            break;
                        case "Reserved2":
                            batchReceiveData.reserved2 = Func.ConvStr(r.Value);
                            break;
                        case "Reserved3":
                            batchReceiveData.reserved3 = Func.ConvStr(r.Value);
                            break;
                        case "Reserved4":
                            batchReceiveData.reserved4 = Func.ConvStr(r.Value);
                            break;
                        case "Reserved5":
                            batchReceiveData.reserved5 = Func.ConvStr(r.Value);
                            break;
                        case "TS1":
                            batchReceiveData.ts1 = Func.ConvStr(r.Value);
                            break;
                        case "TS2":
                            batchReceiveData.ts2 = Func.ConvStr(r.Value);
                            break;
                        default:
                            break;
                    }
                }

                LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Info_Receive_Succeed");
                msg.AddMessagePiece("@@Value1", devicename);
                // The success message logs the device name and the raw card number as received,
                // before any trimming by the caller.
                msg.AddMessagePiece("@@Value2", batchReceiveData.cardno.ToString());
                msgList.Add(msg);
                bExecute = true;
            }
            else
            {
                // A failed reply increments the error counter and logs the loop index and device
                // name with the reply's reason.
                _RerrCnt++;	//착신 오류 카운팅

                LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Err_BatchReceive_Failed", responsedate.Reason);
                msg.AddMessagePiece("@@Value1", cnt.ToString());
                msg.AddMessagePiece("@@Value2", devicename);
                msgList.Add(msg);
                bExecute = false;
                // The reason is copied into the error entry, so the error popup shows why the
                // device failed.
                errorAdd.REASON = responsedate.Reason;
                errorList.Add(errorAdd);
            }
            // The same list instance that was passed in is returned with the new message appended.
            return msgList;
        }
    }
}
