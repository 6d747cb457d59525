/*
 * Sends a visit's cards to access-control devices over per-site socket connections, removes them
 * from those devices, and reports each device's outcome as a localizable message. SendUserData
 * reads the visit's cards. It first unregisters each card from the controller and biometric-reader
 * lists through DeleteUserData. It then registers the card either on every configured device or
 * only on the devices of the card's access group, and sends fingerprint data after the card where
 * allowed. Counts build up in the form fields _sucCnt and _errCnt, and messages are appended to
 * one list that every call takes and returns. Controllers that were sent a card are collected
 * without duplicates and each gets one file-save call at the end, while the delete toolbar action
 * removes selected visitors through the data layer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data;
using Jalrevio.Localization;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Device.Server;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// 검색 방문자를 표시하는 폼입니다.
    /// </summary>
    public partial class SearchVisitorsForm : BaseSearchForm
    {
        /// <summary>
        /// 소켓으로 카드데이터를 보냅니다.
        /// </summary>
        /// <param name="deviceconfig">디바이스 구성</param>
        /// <param name="chdm">출입자 카드 데이터 모델</param>
        /// <param name="useFinger">지문사용 여부</param>
        /// <returns>소켓 서버 응답</returns>
        private ResponseData SendCardData(VisitorsDM.DeviceConfig deviceconfig, VisitorsDM chdm, string useFinger)
        {
            ResponseData rspData = null;

            // Card mode and valid period type are passed as fixed values, so only the device
            // address, card id, password and fingerprint flag vary between calls.
            string psccardmodecode = "00"; // 카드읽기모드
            string validperiodtype = "3";  // 3고정

            // 소켓서버로 전송
            rspData = SysVariable.ServerConnectionManager.GetConnection(deviceconfig.siteid).SendCardDataToBioDevice(deviceconfig.loopid,
                                                                                                            deviceconfig.deviceid,
                                                                                                            deviceconfig.devicetype,
                                                                                                            chdm.CardId,
                                                                                                            chdm.CardPassword,
                                                                                                            psccardmodecode,
                                                                                                            validperiodtype,
                                                                                                            useFinger);

            // The server response comes back unchanged; callers read Succeed, and for biometric
            // readers send fingerprint data only when this card send succeeded.
            return rspData;
        }

        /// <summary>
        /// 소켓으로 지문데이터를 보냅니다.
        /// </summary>
        /// <param name="deviceconfig">디바이스 구성</param>
        /// <param name="chdm">출입자 카드 데이터 모델</param>
        /// <param name="fpdata">지문데이터 모델</param>
        /// <returns>소켓 서버 응답</returns>
        private ResponseData SendFingerData(VisitorsDM.DeviceConfig deviceconfig, VisitorsDM chdm, VisitorsDM.FingerDataInfo fpdata)
        {
            // The finger index is always sent as "0", whatever fingerprint data is passed in.
            string fingerno = "0";  // 사용한 지문인덱스
            ResponseData rspData = null;

            // The length sent is that of fpdata.cardno, converted to a string and then passed
            // through Func.ConvSpecialCode; for an 8-character cardno the value is "8" before that
            // conversion. cardno must not be null here, because its Length is read.
            string fingerdatalen = Func.ConvSpecialCode(Func.ConvStr(fpdata.cardno.Length));

            // 소켓서버로 전송
            rspData = SysVariable.ServerConnectionManager.GetConnection(deviceconfig.siteid).SendFingerData(deviceconfig.loopid,
                                                                                                            deviceconfig.deviceid,
                                                                                                            deviceconfig.devicetype,
                                                                                                            fingerdatalen,
                                                                                                            fpdata.cardno,
                                                                                                            fingerno,
                                                                                                            fpdata.gcode);

            return rspData;
        }

        /// <summary>
        /// 선택자의 사용자를 삭제합니다.
        /// </summary>
        /// <param name="msgList">메시지 리스트</param>
        /// <param name="dtDeviceInfo">디바이스 데이터 테이블</param>
        /// <param name="chdm">사용자 데이터 모델</param>
        /// <param name="actionid">액션 ID</param>
        /// <returns>메시지 리스트</returns>
        private List<LocalizableStarMessage> DeleteUserData(List<LocalizableStarMessage> msgList, DataTable dtDeviceInfo, VisitorsDM chdm, string actionid)
        {
            // Each row of dtDeviceInfo names one device, and the card in chdm.CardId is
            // unregistered from each one in turn. Messages and counters change only when actionid
            // is "Tool_Delete", so other callers, such as the cleanup before sending in
            // SendUserData, run silently. _delDeviceFlag ends up showing the last device that
            // answered: a success sets it true, a failure sets it false, and skipped sites leave
            // it unchanged.
            int siteid = 0;
            int loopid = 0;
            int devid = 0;
            string devtype = string.Empty;
            string devname = string.Empty;

            ResponseData rspData = null; 


            foreach (DataRow drow in dtDeviceInfo.Rows)
            {
                // The site id selects the socket connection, and the loop, device id and type
                // address the device on that connection.
                siteid = Func.ConvInt(drow["SITEID"]);
                loopid = Func.ConvInt(drow["LOOPID"]);
                devid = Func.ConvInt(drow["DEVICEID"]);
                devtype = Func.ConvStr(drow["DEVICETYPE"]);
                devname = Func.ConvStr(drow["DEVICENAME"]);

                // A null connection means no connection exists for that site. It is reported like
                // a disconnected one: an error with reason Reason_SiteNotConnection, but only for
                // Tool_Delete.
                Connection conn = SysVariable.ServerConnectionManager.GetConnection(siteid);
                if (conn == null)
                {
                    // 디바이스 삭제시에만 상세메시지 추가
                    if (actionid == "Tool_Delete")
                    {
                        _errCnt++;
                        //// (디바이스가) 카드id 삭제를 실패 했습니다.
                        LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed", "Reason_SiteNotConnection");
                        errMsg.AddMessagePiece("@@Value1", devname);
                        errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                        msgList.Add(errMsg);
                    }
                    // The device is skipped without sending, and _delDeviceFlag keeps its previous
                    // value.
                    continue;
                }

                // 소켓이 연결되어 있지 않을시 continue
                if (conn.IsConnect == false)
                {
                    // 디바이스 삭제시에만 상세메시지 추가
                    if (actionid == "Tool_Delete")
                    {
                        _errCnt++;
                        //// (디바이스가) 카드id 삭제를 실패 했습니다.
                        LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed", "Reason_SiteNotConnection");
                        errMsg.AddMessagePiece("@@Value1", devname);
                        errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                        msgList.Add(errMsg);
                    }
                    continue;
                }

                // Only a connected site reaches the unregister call. rspData.Succeed picks the
                // message, and on failure the server's Reason becomes the message reason.
                rspData = SysVariable.ServerConnectionManager.GetConnection(siteid).UnregisterCard(loopid, devid, devtype, chdm.CardId);

                if (rspData.Succeed)
                {
                    if (actionid == "Tool_Delete")
                    {
                        _sucCnt++;
                        //// (디바이스가) 카드id 삭제를 성공했습니다.
                        LocalizableStarMessage okMsg = SysVariable.Localizer.GetLocalizableMessage("Info_CardIDDEleteARG_Succeed");
                        okMsg.AddMessagePiece("@@Value1", devname);
                        okMsg.AddMessagePiece("@@Value2", chdm.CardId);
                        msgList.Add(okMsg);
                        // Success marks the delete as done. A later failing device in the same
                        // table, or in the next table, sets the flag back to false.
                        _delDeviceFlag = true; //// 카드전송 성공으로 처리
                    }
                }
                else
                { 
                    if (actionid == "Tool_Delete")
                    {
                        _errCnt++;
                        //// 카드id 삭제를 실패 했습니다.
                        LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed", rspData.Reason);
                        errMsg.AddMessagePiece("@@Value1", devname);
                        errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                        msgList.Add(errMsg);
                        _delDeviceFlag = false; //// 카드전송 실패으로 처리                    
                    }
                }
            }
            // The same list instance comes back with messages appended; callers reassign it so the
            // calls can be chained.
            return msgList;
        }

        /// <summary>
        /// 선택자의 사용자를 삭제합니다.
        /// </summary>
        /// <param name="msgList">메시지 리스트</param>
        /// <param name="chdm">사용자 데이터 모델</param>
        /// <param name="actionid">액션 ID</param>
        /// <returns>메시지 리스트</returns>
        private List<LocalizableStarMessage> DeleteUserData(List<LocalizableStarMessage> msgList, VisitorsDM chdm, string actionid)
        {
            // Reads the cards of m_visitID, plus the controller and biometric-reader
            // configurations for _psnCmpid. Each card's PSCCARDNO is then removed from every
            // device in both tables, with the progress bar advancing once per card.
            RegVisitorsDAL visitdal = new RegVisitorsDAL();
            //// 처리할 방문자 정보를 읽는다(카드)
            DataTable dtReciver = visitdal.GetSendVisitData(m_visitID);
            int procCnt = 0;
            //// 처리할 디바이스의 설정값을 읽는다
            DataTable dtDeviceConfig = visitdal.GetAllDeviceConfigiMDC(_psnCmpid);
            DataTable dtDeviceConfigBio = visitdal.GetAllBioReaderIniMDC(_psnCmpid);

            //// 처리할 카드 수
            foreach (DataRow drow in dtReciver.Rows)
            {
                procCnt++;
            }

            //// 프로그래스바 출력
            Progressing prg = new Progressing(procCnt, this.Text, "Cmn_DelData");
            prg.Show(this);

            int nCnt = 0;

            foreach (DataRow drow in dtReciver.Rows)
            {
                // chdm is the caller's object and is changed in place, so after the loop its
                // CardId holds the last card processed.
                chdm.CardId = Func.ConvStr(drow["PSCCARDNO"]);
                // Controllers are handled before biometric readers for each card, and both calls
                // append to the same message list.
                msgList = DeleteUserData(msgList, dtDeviceConfig, chdm, actionid);
                msgList = DeleteUserData(msgList, dtDeviceConfigBio, chdm, actionid);

                nCnt++;
                prg.Value = nCnt;
                // DoEvents lets the progress window repaint during the blocking socket calls, and
                // the form can also handle other input while the loop runs.
                System.Windows.Forms.Application.DoEvents();
            }
            return msgList;
        }

        /// <summary>
        /// 조회한 리시버 그리드에서 선택한 자의 사용자를 순환하댜면 데이터를 보냅니다.
        /// </summary>
        /// <param name="msgList">메시지 리스트</param>
        /// <param name="actionid">액션 아이디</param>
        /// <returns>메시지 리스트</returns>
        private List<LocalizableStarMessage> SendUserData(List<LocalizableStarMessage> msgList, string actionid)
        {
            // One VisitorsDM and one DeviceConfig are reused for every card and device, so every
            // field is reassigned before each send.
            RegVisitorsDAL visitdal = new RegVisitorsDAL();

            VisitorsDM chdm = new VisitorsDM();
            VisitorsDM.DeviceConfig deviceconfig = new VisitorsDM.DeviceConfig();
            ResponseData rspData = null;
            this.Cursor = Cursors.WaitCursor;

            //// 처리할 방문자 정보를 읽는다(카드)
            DataTable dtReciver = new RegVisitorsDAL().GetSendVisitData(m_visitID);
            DataTable dtAGDeviceCnt = null;
            DataTable dtAGDeviceInfo = null;
            DataTable dt = null;
            DataTable useinfo = null;

            // A null card table skips all sending and all save calls, and msgList comes back
            // unchanged.
            if (dtReciver != null)
            {
                Connection conn;
                // Each entry is {siteid, loopid, deviceid}, and AddSaveTarget keeps entries
                // unique.
                List<int[]> saveTargets = new List<int[]>();
                //// 처리할 디바이스의 설정값을 읽는다
                DataTable dtDeviceConfig = visitdal.GetAllDeviceConfigiMDC(m_visitID);
                DataTable dtDeviceConfigBio = visitdal.GetAllBioReaderIniMDC(m_visitID);

                foreach (DataRow row in dtReciver.Rows)
                {
                    int accessGroupId = Func.ConvInt(row["ACCESSGROUPID"]);
                    chdm.CardId = Func.ConvStr(row["CARDID"]);
                    // CardIdLength is the character count of the raw CARDID text as a string, so
                    // "12345678" gives "8".
                    chdm.CardIdLength = row["CARDID"].ToString().Length.ToString();
                    chdm.CardPassword = Func.ConvStr(row["CARDPASSWORD"]);
                    chdm.ValidStartTime = chdm.SetValidDate(row["VALIDSTARTTIME"]);
                    chdm.ValidEndTime = chdm.SetValidDate(row["VALIDENDTIME"]);
                    chdm.PrivilegeCode = Func.ConvStr(row["PRIVILEGECODE"]);
                    chdm.LostCard = Func.ConvStr(row["LOSTCARD"]);
                    chdm.ReaderId = "0"; // 리더기 수에 상관없이 0으로 전송
                    chdm.ReaderNo = "0"; // 리더기 수에 상관없이 0으로 전송

                    // Use info is read by m_visitorID and so is the same for every card row; only
                    // its first row is used below.
                    useinfo = visitdal.GetUseCardFingerPrintData(m_visitorID);

                    // Each card is first unregistered from every device in both lists and then
                    // registered below. With an actionid other than Tool_Delete this adds no
                    // messages and changes no counts.
                    msgList = DeleteUserData(msgList, dtDeviceConfig, chdm, actionid);
                    msgList = DeleteUserData(msgList, dtDeviceConfigBio, chdm, actionid);

                    int procCnt = 0;
                    if (accessGroupId == 0)// 접근그룹을 지정하지 않았을때 모든단말기에 출입문권한을 전송한다.
                    {
                        try
                        {
                            // With no access group, the parameterless Set methods supply the
                            // schedule, reader and holiday values used for every device.
                            chdm.TimescheduleIndex = chdm.SetTsIndex();
                            chdm.AccessReader = chdm.SetAccessReader();
                            chdm.HolidayTsIndex = chdm.SetHolidayTsIndex();

                            // The bar covers both device lists: 4 controllers and 2 readers give 6
                            // steps, and nCnt advances once per device across both loops. A new
                            // progress window is shown for each card row.
                            procCnt = dtDeviceConfig.Rows.Count + dtDeviceConfigBio.Rows.Count;

                            Progressing prg2 = new Progressing(procCnt, this.Text, "Cmn_SendData");
                            prg2.Show(this);

                            int nCnt = 0;

                            foreach (DataRow drow in dtDeviceConfig.Rows)
                            {
                                // Each controller row fills deviceconfig; its devicetype is read
                                // but not used in the RegisterCard call, which passes "C35".
                                deviceconfig.siteid = Func.ConvInt(drow["SITEID"]);
                                deviceconfig.loopid = Func.ConvInt(drow["LOOPID"]);
                                deviceconfig.deviceid = Func.ConvInt(drow["DEVICEID"]);
                                deviceconfig.devicename = Func.ConvStr(drow["DEVICENAME"]);
                                deviceconfig.devicetype = Func.ConvStr(drow["DEVICETYPE"]);

                                conn = SysVariable.ServerConnectionManager.GetConnection(deviceconfig.siteid);
                                // As in DeleteUserData, a site with no connection is reported as
                                // not connected, and the loop moves on to the next device.
                                if (conn != null && conn.IsConnect)
                                {
                                    //// 소켓서버로 전송
                                    rspData = SysVariable.ServerConnectionManager.GetConnection(deviceconfig.siteid).RegisterCard(deviceconfig.loopid, deviceconfig.deviceid, "C35", chdm.CardId, chdm.CardIdLength, chdm.CardPassword, chdm.TimescheduleIndex, chdm.HolidayTsIndex, chdm.AccessReader, chdm.PrivilegeCode, chdm.LostCard, chdm.ValidStartTime, chdm.ValidEndTime, chdm.ReaderId, chdm.ReaderNo);
                                    // The controller is recorded after every RegisterCard attempt,
                                    // whether it succeeded or failed, so the save step at the end
                                    // still includes it.
                                    AddSaveTarget(saveTargets, deviceconfig.siteid, deviceconfig.loopid, deviceconfig.deviceid);
                                    
                                    if (rspData.Succeed)
                                    {
                                        _sucCnt++;
                                        LocalizableStarMessage okMsg = SysVariable.Localizer.GetLocalizableMessage("Info_CardIDSendARG_Succeed");
                                        okMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                        okMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                        msgList.Add(okMsg);
                                    }
                                    else
                                    {
                                        _errCnt++;
                                        LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDSendARG_Failed", rspData.Reason);
                                        errMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                        errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                        msgList.Add(errMsg);
                                    }
                                }
                                else
                                {
                                    // An unreachable site counts as one error for this card on
                                    // this device, and nothing is sent.
                                    _errCnt++;
                                    LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDSendARG_Failed", "Reason_SiteNotConnection");
                                    errMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                    errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                    msgList.Add(errMsg);
                                }

                                nCnt++;
                                prg2.Value = nCnt;
                                System.Windows.Forms.Application.DoEvents();
                            }
                            //// 지문리더기에 카드전송처리
                            foreach (DataRow drow in dtDeviceConfigBio.Rows)
                            {
                                // Biometric readers are addressed the same way but use
                                // SendCardData, which passes the device's own devicetype.
                                deviceconfig.siteid = Func.ConvInt(drow["SITEID"]);
                                deviceconfig.loopid = Func.ConvInt(drow["LOOPID"]);
                                deviceconfig.deviceid = Func.ConvInt(drow["DEVICEID"]);
                                deviceconfig.devicename = Func.ConvStr(drow["DEVICENAME"]);
                                deviceconfig.devicetype = Func.ConvStr(drow["DEVICETYPE"]);

                                conn = SysVariable.ServerConnectionManager.GetConnection(deviceconfig.siteid);
                                if (conn != null && conn.IsConnect)
                                {
                                    // A fresh FingerDataInfo is built for each reader and filled
                                    // from the first use-info row when one exists.
                                    VisitorsDM.FingerDataInfo fpdata = new VisitorsDM.FingerDataInfo();
                                    if (useinfo != null && useinfo.Rows.Count > 0)
                                    {
                                        fpdata.bcode = Func.ConvStr(useinfo.Rows[0]["BCODE"]);
                                        fpdata.cardno = Func.ConvStr(useinfo.Rows[0]["PSCCARDNO"]);
                                        fpdata.gcode = Func.ConvStr(useinfo.Rows[0]["GCODE"]);
                                    }

                                    // BCODE is passed as the use-finger argument of the card send.
                                    rspData = this.SendCardData(deviceconfig, chdm, fpdata.bcode);

                                    // 지문사용 && 카드전송 성공 && 지문데이터사용 시 지문데이터 전송
                                    if (this.chkBioInfoUse == true && rspData.Succeed && fpdata.bcode.Equals("1"))
                                    {
                                        // Fingerprint data is sent only when chkBioInfoUse is
                                        // true, the card send succeeded, and BCODE is "1". Its
                                        // response replaces the card response, so a card success
                                        // followed by a fingerprint failure is reported as an
                                        // error.
                                        rspData = this.SendFingerData(deviceconfig, chdm, fpdata);
                                    }

                                    // The message key for success here is Info_SendInfo_Succeed,
                                    // whereas controllers in the loop above use
                                    // Info_CardIDSendARG_Succeed.
                                    if (rspData.Succeed)
                                    {
                                        _sucCnt++;
                                        LocalizableStarMessage okMsg = SysVariable.Localizer.GetLocalizableMessage("Info_SendInfo_Succeed");
                                        okMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                        okMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                        msgList.Add(okMsg);
                                    }
                                    else
                                    {
                                        _errCnt++;
                                        LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDSendARG_Failed", rspData.Reason);
                                        errMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                        errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                        msgList.Add(errMsg);
                                    }
                                }
                                else
                                {
                                    _errCnt++;
                                    LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDSendARG_Failed", "Reason_SiteNotConnection");
                                    errMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                    errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                    msgList.Add(errMsg);
                                }

                                nCnt++;
                                prg2.Value = nCnt;
                                System.Windows.Forms.Application.DoEvents();
                            }


                        }
                        catch
                        {
                            // Any exception stops the remaining devices for this card only; the
                            // outer loop goes on to the next card. One error is counted, naming
                            // whatever device was last assigned to deviceconfig.
                            _errCnt++;
                            LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDSendARG_Failed");
                            errMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                            errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                            msgList.Add(errMsg);
                        }
                    }
                    else if (accessGroupId != 0)// 접근그룹을 지정하여 출입문권한을 전송한다.
                    {
                        // For a card with an access group, each row of this table names one device
                        // of that group for this visit.
                        dtAGDeviceCnt = visitdal.GetAccessGroupDeviceCount(accessGroupId, m_visitID);

                        try
                        {
                            // With no group devices, nothing is sent for this card and no progress
                            // window appears.
                            if (Func.ConvInt(dtAGDeviceCnt.Rows.Count) > 0)
                            {
                                // The bar is sized by the number of group device rows, while nCnt
                                // advances once per row of each dtAGDeviceInfo, so the two counts
                                // can differ.
                                procCnt = dtAGDeviceCnt.Rows.Count;

                                Progressing prg3 = new Progressing(procCnt, this.Text, "Cmn_SendData");
                                prg3.Show(this);

                                int nCnt = 0;

                                foreach (DataRow dr in dtAGDeviceCnt.Rows)
                                {
                                    // DeviceID별로 Time Period 정보를 저장하여 처리한다.
                                    dt = visitdal.GetAccessGroupData(Func.ConvInt(row["ACCESSGROUPID"]), Func.ConvInt(dr["DEVICEID"]));
                                    // The schedule, reader and holiday values are rebuilt from
                                    // each device's group data, so one card can carry different
                                    // values on each device.
                                    chdm.TimescheduleIndex = chdm.SetTsIndex(dt);
                                    chdm.AccessReader = chdm.SetAccessReader(dt);
                                    chdm.HolidayTsIndex = chdm.SetHolidayTsIndex(dt);
                                    // Configuration rows for this group and device supply the site
                                    // address and a TYPE column that decides how the card is sent.
                                    dtAGDeviceInfo = visitdal.GetDeviceConfig(Func.ConvInt(row["ACCESSGROUPID"]), Func.ConvInt(dr["DEVICEID"]));
                                    foreach (DataRow drow in dtAGDeviceInfo.Rows)
                                    {
                                        deviceconfig.siteid = Func.ConvInt(drow["SITEID"]);
                                        deviceconfig.loopid = Func.ConvInt(drow["LOOPID"]);
                                        deviceconfig.deviceid = Func.ConvInt(drow["DEVICEID"]);
                                        deviceconfig.devicename = Func.ConvStr(drow["DEVICENAME"]);
                                        deviceconfig.devicetype = Func.ConvStr(drow["DEVICETYPE"]);

                                        conn = SysVariable.ServerConnectionManager.GetConnection(deviceconfig.siteid);
                                        if (conn != null && conn.IsConnect)
                                        {
                                            // TYPE "C" sends through RegisterCard and records a
                                            // save target. TYPE "B" sends card and fingerprint as
                                            // in the reader loop above. Any other TYPE sends
                                            // nothing and adds no message, though the progress bar
                                            // still advances.
                                            if (Func.ConvStr(drow["TYPE"]) == "C") // 출입제어기인 경우 전송
                                            {
                                                //// 소켓서버로 전송
                                                rspData = SysVariable.ServerConnectionManager.GetConnection(deviceconfig.siteid).RegisterCard(deviceconfig.loopid, deviceconfig.deviceid, "C35", chdm.CardId, chdm.CardIdLength, chdm.CardPassword, chdm.TimescheduleIndex, chdm.HolidayTsIndex, chdm.AccessReader, chdm.PrivilegeCode, chdm.LostCard, chdm.ValidStartTime, chdm.ValidEndTime, chdm.ReaderId, chdm.ReaderNo);
                                                // As in the no-group path, the save target is
                                                // recorded whatever the response.
                                                AddSaveTarget(saveTargets, deviceconfig.siteid, deviceconfig.loopid, deviceconfig.deviceid);

                                                if (rspData.Succeed)
                                                {
                                                    _sucCnt++;
                                                    LocalizableStarMessage okMsg = SysVariable.Localizer.GetLocalizableMessage("Info_SendInfo_Succeed");
                                                    okMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                                    okMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                                    msgList.Add(okMsg);
                                                }
                                                else
                                                {
                                                    _errCnt++;
                                                    LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDSendARG_Failed", rspData.Reason);
                                                    errMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                                    errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                                    msgList.Add(errMsg);
                                                }
                                            }
                                            // This is a separate if rather than an else, but a row
                                            // has only one TYPE value, so at most one branch runs.
                                            if (Func.ConvStr(drow["TYPE"]) == "B") // 지문리더기인 경우 전송
                                            {
                                                VisitorsDM.FingerDataInfo fpdata = new VisitorsDM.FingerDataInfo();
                                                if (useinfo != null && useinfo.Rows.Count > 0)
                                                {
                                                    fpdata.bcode = Func.ConvStr(useinfo.Rows[0]["BCODE"]);
                                                    fpdata.cardno = Func.ConvStr(useinfo.Rows[0]["PSCCARDNO"]);
                                                    fpdata.gcode = Func.ConvStr(useinfo.Rows[0]["GCODE"]);
                                                }

                                                rspData = this.SendCardData(deviceconfig, chdm, fpdata.bcode);
                                                // 지문사용 && 카드전송 성공 && 지문데이터사용 시 지문데이터 전송
                                                if (this.chkBioInfoUse == true && rspData.Succeed && fpdata.bcode.Equals("1"))
                                                {
                                                    rspData = this.SendFingerData(deviceconfig, chdm, fpdata);
                                                }

                                                if (rspData.Succeed)
                                                {
                                                    _sucCnt++;
                                                    LocalizableStarMessage okMsg = SysVariable.Localizer.GetLocalizableMessage("Info_SendInfo_Succeed");
                                                    okMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                                    okMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                                    msgList.Add(okMsg);
                                                }
                                                else
                                                {
                                                    _errCnt++;
                                                    LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDSendARG_Failed", rspData.Reason);
                                                    errMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                                    errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                                    msgList.Add(errMsg);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // An unreachable site is reported with reason
                                            // Reason_SiteNotConnection and still advances the
                                            // progress bar.
                                            _errCnt++;
                                            LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDSendARG_Failed", "Reason_SiteNotConnection");
                                            errMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                                            errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                                            msgList.Add(errMsg);
                                        }

                                        nCnt++;
                                        prg3.Value = nCnt;
                                        System.Windows.Forms.Application.DoEvents();
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // An exception anywhere in this card's group loop ends that loop and
                            // adds one error message. Devices already handled keep their messages
                            // and save targets.
                            _errCnt++;
                            LocalizableStarMessage errMsg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDSendARG_Failed");
                            errMsg.AddMessagePiece("@@Value1", deviceconfig.devicename);
                            errMsg.AddMessagePiece("@@Value2", chdm.CardId);
                            msgList.Add(errMsg);
                        }
                    }
                }
                // This runs once per visit, after all cards are processed. Every controller that
                // received a card gets the save call once. When no device row was read, nothing is
                // saved.
                foreach (int[] target in saveTargets)
                {
                    // target[0] is the site id, and target[1] and target[2] are the loop and
                    // device passed to the save call.
                    Connection saveConn = SysVariable.ServerConnectionManager.GetConnection(target[0]);
                    // The connection is checked again at save time, and targets whose site is not
                    // connected are skipped without adding a message.
                    if (saveConn != null && saveConn.IsConnect)
                    {
                        saveConn.CardIdDataFileSaveToIMDC(target[1], target[2]);
                    }
                }
            }
            return msgList;
        }

        /// <summary>
        /// A linear scan keeps the list free of duplicate site/loop/device triples. With {1,2,5}
        /// stored, adding (1,2,5) returns at once, while (1,2,6) is appended.
        /// </summary>
        private static void AddSaveTarget(List<int[]> targets, int siteid, int loopid, int deviceid)
        {
            foreach (int[] t in targets)
            {
                if (t[0] == siteid && t[1] == loopid && t[2] == deviceid)
                {
                    return;
                }
            }
            targets.Add(new int[] { siteid, loopid, deviceid });
        }

        /// <summary>
        /// 사용가능한 카드 정보만을 취합하다.
        /// </summary>
        /// <param name="dtCardInfo">카드 정보 데이터 테이블</param>
        /// <returns>데이터 정보</returns>
        private DataTable AvailableCardSend(DataTable dtCardInfo)
        {
            // Copy followed by Clear keeps the column schema but drops the rows, so only rows that
            // pass the filter are added back.
            DataTable result = dtCardInfo.Copy();
            if (result != null)
            {
                result.Clear();
            }
            DataRow drow;
            foreach (DataRow row in dtCardInfo.Rows)
            {
                // PSCUSE must convert to a boolean; rows where it is false are left out.
                if (Convert.ToBoolean(row["PSCUSE"]))
                {
                    // Only the columns listed below are copied; any other column in the schema
                    // keeps its default value in the new row.
                    drow = result.NewRow();

                    drow["PSCUSE"] = row["PSCUSE"];
                    drow["PSCCARDTYPECODE"] = row["PSCCARDTYPECODE"];
                    drow["PSCCARDNO"] = row["PSCCARDNO"];
                    drow["PSCPASSWORD"] = row["PSCPASSWORD"];
                    drow["PSCCARDMODECODE"] = row["PSCCARDMODECODE"];
                    drow["PSCCARDMODE"] = row["PSCCARDMODE"];
                    drow["ACCESSGROUPID"] = row["ACCESSGROUPID"];
                    drow["ACCESSGROUPNAME"] = row["ACCESSGROUPNAME"];
                    drow["ELEVATORGROUPID"] = row["ELEVATORGROUPID"];
                    drow["ELEVATORGROUPNAME"] = row["ELEVATORGROUPNAME"];

                    drow["PSCISSUEDATE"] = row["PSCISSUEDATE"];
                    drow["PSCISSUETIME"] = row["PSCISSUETIME"];

                    drow["PSCRETURNDATE"] = row["PSCRETURNDATE"];
                    drow["PSCRETURNTIME"] = row["PSCRETURNTIME"];

                    drow["PSCAVAILABLE"] = row["PSCAVAILABLE"];

                    drow["PSCSTARTDATE"] = row["PSCSTARTDATE"];
                    drow["PSCSTARTTIME"] = row["PSCSTARTTIME"];

                    drow["PSCENDDATE"] = row["PSCENDDATE"];
                    drow["PSCENDTIME"] = row["PSCENDTIME"];

                    drow["PSCLOSS"] = row["PSCLOSS"];
                    drow["PSCLOSSDATE"] = row["PSCLOSSDATE"];
                    drow["PSCLOSSTIME"] = row["PSCLOSSTIME"];

                    drow["PSCDESCRIPTION"] = row["PSCDESCRIPTION"];
                    drow["PSCID"] = row["PSCID"];

                    drow["OLDPSCCARDNO"] = row["OLDPSCCARDNO"];
                    drow["IUFLAG"] = row["IUFLAG"];
                    drow["ABSENCECODE"] = row["ABSENCECODE"];

                    drow["OLDPSCUSE"] = row["OLDPSCUSE"];

                    result.Rows.Add(drow);
                }
            }

            // The result is a new table, and dtCardInfo itself is left unchanged.
            return result;
        }

        /// <summary>
        /// 버튼 활성화 메소드.
        /// </summary>
        private void EnableButton()
        {
        }

        /// <summary>
        /// 필터 창에서 타 폼으로 필터 데이터를 전달하는 함수
        /// </summary>
        /// <param name="selectedData">선택 데이터</param>
        public override void SendDataToTaskForm(object selectedData)
        {
            // After the base handling, the search grid is refilled from _searchedVisitorsData.
            base.SendDataToTaskForm(selectedData);
            FillGridSearch(_searchedVisitorsData);
        }

        #region 툴바 버튼 액션 메소드들
    
        /// <summary>
        /// Data Delete 버튼이 눌렸을때 호출되는 함수
        /// </summary>
        /// <param name="e">액션 인자</param>
        /// <returns>작업 결과</returns>
        private ActionResult SearchVisitorsForm_DataDelete(ActionArgs e)
        {
            // rslt stays null when nothing is selected or the user declines the confirmation, so
            // the caller gets null in those cases.
            ActionResult rslt = null;
            StarMessage msg;
            List<LocalizableStarMessage> addMsgList = new List<LocalizableStarMessage>();

            // With nothing selected, a warning is shown and no confirmation is asked for.
            if (SelectedRows.Length == 0)
            {
                msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(msg);
            }
            else if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Visitor_Delete_Relation")) == DialogResult.Yes)
            {
                int procCount = 0;
                Progressing prg = null;

                this.Cursor = Cursors.WaitCursor;
                // UpdateData commits pending grid edits so the SELECT cell values read below are
                // current.
                this.gridSearch.UpdateData();

                //// 선택한 방문자 수를 체크하여 프로그래스바에 보낸다.
                foreach (UltraGridRow row in gridSearch.Rows)
                {
                    // The bar maximum counts checked SELECT cells in gridSearch.Rows, while the
                    // work loop runs over SelectedRows, so the two totals can differ.
                    if ((bool)row.Cells["SELECT"].Value == true)
                    {
                        procCount++;
                    }
                }
                prg = new Progressing(procCount, this.Text, "Cmn_Delete");
                prg.Show(this);

                //// 프로그래스바 출력
                int tmpCnt = 0;
                // The selection is read once into a local array and then walked by index.
                UltraGridRow[] selectedRows = SelectedRows;

                //// 방문자 리시버 
                List<VisitorsDM.stVisitor> visitordmList = new List<VisitorsDM.stVisitor>();

                //// SelectedRows는 출입자탭->방문자 그리드에서 선택된 데이터들
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    VisitorsDM.stVisitor visitordm = new VisitorsDM.stVisitor();
                    // Only id and name are placed in each stVisitor that goes to SearchDelete.
                    visitordm._VisitorId = Func.ConvInt(selectedRows[i].Cells["VSTID"].Value);
                    visitordm._VisitorName = Func.ConvStr(selectedRows[i].Cells["VSTNAME"].Value);

                    RegVisitorsForm reg = new RegVisitorsForm();
                    //// 선택된 자의 수만큼 실행
                    //// 출입자 그리드명을 전부 삭제하기위해 childBands로 edit
                    for(int j=0; j< selectedRows[i].ChildBands[0].Rows.Count;j++)
                    {
                        // Each row of the first child band supplies a VSID, and device data is
                        // removed for each one before the visitor is queued for deletion.
                        this.deleteALLDataVisitorInfoInDevice(Func.ConvInt(selectedRows[i].ChildBands[0].Rows[j].Cells["VSID"].Value));
                    }
                    visitordmList.Add(visitordm);

                    tmpCnt++;
                    prg.Value = tmpCnt;
                    System.Windows.Forms.Application.DoEvents();
                }
                
                bool test; 
                // SearchDelete appends its messages to addMsgList and reports overall success
                // through test.
                addMsgList = (new RegVisitorsDAL()).SearchDelete(addMsgList, visitordmList, out test);

                // With 5 checked rows but 4 selected rows, the bar stops at 4 and is set to 5
                // here.
                if (prg != null && prg.Value != procCount)
                {
                    // 인원수 강제 보정(입출카드리더 - Sender 차이 보정)
                    prg.Value = procCount;
                    System.Windows.Forms.Application.DoEvents();
                }
                this.Focus();
                this.Cursor = Cursors.Default;

                // The visitor list is searched again only on success; on failure the grid keeps
                // its current rows.
                if (test == true)
                {
                    rslt = new ActionResult("Info_Doing_Succeed");
                    rslt.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                    SearchVisitorList();
                }
                else
                {
                    rslt = new ActionResult("Err_Doing_Failed");
                    rslt.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                }

                // The delete messages are attached to the result's log in both the success and
                // failure cases.
                rslt.CopyLogMessage(addMsgList);
            }
            return rslt;
        }
        #endregion    
    }
}
