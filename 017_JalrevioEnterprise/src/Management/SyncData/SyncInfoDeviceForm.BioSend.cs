/*
 * Sends fingerprint-reader configuration rows for the checked devices, either to the device
 * through the communication server or into the database, and records a localized success or
 * failure message for each setting. SyncProccessB walks the device tree depth-first and passes
 * each checked node's DeviceCommDM to SendExecuteB. SendExecuteB takes that device's rows from the
 * cached dsSync table or builds them, then dispatches each row on CONFIGTYPE to a device command
 * or a database update, depending on the direction option. Every outcome goes through
 * LogMessageSetting, which bumps the shared static counters and appends to the message list that
 * each method receives, extends and returns. ReloadCS asks the communication server to reload all
 * loops, Check counts checked tree nodes or list items on the active tab, and GetLangCodeC and
 * GetLangCodeB map a config key to a localization code.
 */
#region Referenced Libraries

using System;
using System.Data;
using System.Collections.Generic;
using Jalrevio.Functions;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Device.Server;

using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Enterprise.Management.DataSync;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Localization;

#endregion

namespace Jalrevio.Enterprise.Management.SyncData
{
    /// <summary>
    /// 장비간 정보복사 폼
    /// </summary>
    public partial class SyncInfoDeviceForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionForm
    {
        #region 로그 메세지 등록
        /// <summary>
        /// 복사시 로그 메세지 등록
        /// </summary>
        /// <param name="result"></param>
        /// <param name="deviceCommDM"></param>
        /// <param name="msgList"></param>
        /// <param name="strLangCode"></param>
        /// <param name="strReason"></param>
        /// <returns></returns>
        private List<LocalizableStarMessage> LogMessageSetting(bool result, DeviceCommDM deviceCommDM, List<LocalizableStarMessage> msgList, string strLangCode, string strReason,string strGubun)
        {
            // The same list instance that came in is appended to and returned, so callers can
            // chain calls by reassigning msgList without losing earlier messages.
            if (!result)
            {
                // A failure bumps both SysVariable.SendResult and the form's static iErrCnt. A
                // success bumps only iScsCnt, so the two counters together give the number of
                // messages this method and ReloadCS have logged.
                SysVariable.SendResult++;
                iErrCnt++;
                // strReason is handed to the localizer together with the message key, and the
                // device name and the setting title are added as pieces. Passing true on the
                // @@Value2 piece marks strLangCode as a code to be localized rather than literal
                // text.
                LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                msg.AddMessagePiece("@@Value1", deviceCommDM.DeviceNm);
                msg.AddMessagePiece("@@Value2", strLangCode, true);
                msgList.Add(msg);

                // Both lookups run for their effect inside the localizer only; their return values
                // are not used to build the message.
                SysVariable.Localizer.GetLocalizedForm(strLangCode);
                SysVariable.Localizer.GetLocalizedForm("Cmn_SendFail");
            }
            else
            {
                // The success message takes no reason argument, unlike the failure branch, but it
                // carries the same device-name and setting-title pieces.
                iScsCnt++;
                LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                msg.AddMessagePiece("@@Value1", deviceCommDM.DeviceNm);
                msg.AddMessagePiece("@@Value2", strLangCode, true);
                msgList.Add(msg);

                SysVariable.Localizer.GetLocalizedForm(strLangCode);
                SysVariable.Localizer.GetLocalizedForm("Cmn_SendOK");
            }

            // msgList is returned as-is after exactly one message has been added, on either
            // branch.
            return msgList;
        }
        #endregion

        #region 지문기 - 설정 정보 전송 실행
        /// <summary>
        /// B타입 각 항목 체크시 전송 실행(재귀 호출)
        /// </summary>
        /// <param name="trCol"></param>
        /// <param name="uLst"></param>
        /// <param name="msgList"></param>
        /// <returns></returns>
        private List<LocalizableStarMessage> SyncProccessB(Infragistics.Win.UltraWinTree.TreeNodesCollection trCol, 
                                                           Infragistics.Win.UltraWinListView.UltraListView uLst, List<LocalizableStarMessage> msgList)
        {
            // Recursion goes depth-first, and a node's children are processed before the node
            // itself. A checked parent with checked children therefore sends the children's
            // settings first and its own last.
            foreach (UltraTreeNode node in trCol)
            {
                // Only the recursive call reassigns msgList, and it returns the same list object,
                // so messages from every depth end up in one list.
                if (node.Nodes.Count > 0)
                    msgList = SyncProccessB(node.Nodes, uLst, msgList);

                // The Tag is cast for every node, checked or not, so every node in the tree must
                // carry a DeviceCommDM (or null) in its Tag, or the cast throws before the check
                // state is read.
                DeviceCommDM deviceCommDM = (DeviceCommDM)node.Tag;
                // Only the Checked state triggers a send. Indeterminate or unchecked nodes are
                // skipped, though their children were already visited above.
                if (node.CheckedState == CheckState.Checked)
                {
                    msgList = SendExecuteB(deviceCommDM, msgList, "");
                }
            }
            return msgList;
        }
        #endregion

        #region 지문기 설정정보 - 전송실행
        /// <summary>
        /// 지문기 설정 정보 전송 실행
        /// </summary>
        /// <param name="deviceCommDM"></param>
        /// <param name="msgList"></param>
        private List<LocalizableStarMessage> SendExecuteB(DeviceCommDM deviceCommDM, List<LocalizableStarMessage> msgList,string strGubun)
        {
            // The instance supplies the RemoveRow and RemoveCol helpers that trim the table before
            // sending.
            Jalrevio.Enterprise.Management.DataSync.DataSyncComm dataSyncComm = new Jalrevio.Enterprise.Management.DataSync.DataSyncComm();
            ResponseData resultClient = null;

            // strSysGubun is only filled inside the row loop. Both early log calls in this method
            // still see its initial empty value, which matches no key in GetLangCodeB or
            // GetLangCodeC, so those messages carry an empty title code.
            String strSysGubun = "";
            // An inactive device is logged as a failure with the message text from DeviceActive as
            // the reason, and the method returns without contacting the server or opening a
            // transaction.
            Jalrevio.Enterprise.Functions.Data.DeviceActive active = new Jalrevio.Enterprise.Functions.Data.DeviceActive(deviceCommDM.DeviceIDX);
            if (!active.Active)
            {
                msgList = LogMessageSetting(false, deviceCommDM, msgList, GetLangCodeB(strSysGubun), active.Message, strGubun);
                return msgList;
            }

            // The connection is looked up by the device's SiteID. Each device command in the loop
            // below looks it up again rather than reusing conn.
            Jalrevio.Device.Server.Connection conn = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID);

            // Both the device direction and the database direction require a live site connection.
            // With no connection, nothing is sent or saved and one failure message is logged in
            // the else branch.
            if (conn != null && conn.IsConnect)
            {
                Jalrevio.Enterprise.Functions.Data.ConfigFileManager cfm = new Enterprise.Functions.Data.ConfigFileManager();
                               
                // 전송용 로그제목 
                string strLangCode = "";//전송로그제목

                // 설정값
                string strConfigValue = "";
                // bTranResult starts false and is set true at the top of each row. When dt has no
                // rows it stays false, so in database mode the empty transaction goes to the
                // rollback path instead of the commit.
                bool bTranResult = false;

                // 데이터 테이블 조회
                DataTable dt = new DataTable();
                // Tables in dsSync are keyed "DT_" plus the device index; for example, device
                // index 12 is looked up as "DT_12".
                if (dsSync.Tables.IndexOf("DT_" + Func.ConvStr(deviceCommDM.DeviceIDX)) > -1)
                {
                    // Copy is taken so that the row and column removal below works on a private
                    // table and leaves the cached dsSync table unchanged for later calls.
                    dt = dsSync.Tables["DT_" + Func.ConvStr(deviceCommDM.DeviceIDX)].Copy();
                }
                else
                {
                    // With no cached table, the rows are built fresh from the device and the empty
                    // bio grid table.
                    dt = CreateDataTableB(deviceCommDM, InitializeGridBioDataTable());
                }

                // 일치하지 않는 DataRow 제거
                dt = dataSyncComm.RemoveRow(dt, "GUBUN", new string[] { "2", Func.ConvStr("*") });
                // 불필요한 DataCol 제거
                dt = dataSyncComm.RemoveCol(dt, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                //트렌젝션 시작
                System.Data.OleDb.OleDbTransaction oTran = null;
                System.Data.OleDb.OleDbConnection oConn = null;
                // Index 1 of the direction option is the database direction; only then is a
                // connection opened and a transaction begun. With index 0, oTran stays null and
                // only the device-command branches run, which never use it.
                if (optDirection_B.CheckedIndex == 1)
                {
                    // The connection uses the query helper's default connection string, and every
                    // UpdateSystemInfo call in the loop shares this transaction.
                    oConn = new System.Data.OleDb.OleDbConnection();
                    oConn.ConnectionString = SysVariable.QueryHelper.DefaultConnectionString;
                    oConn.Open();
                    oTran = oConn.BeginTransaction();
                }

                // 데이터 전송
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // CONFIGTYPE selects the switch case and CONFIGVALUE is the payload. The title
                    // code is derived from the same CONFIGTYPE, so a key missing from GetLangCodeB
                    // logs with an empty title.
                    strSysGubun = Func.ConvStr(dt.Rows[i]["CONFIGTYPE"]);
                    strConfigValue = Func.ConvStr(dt.Rows[i]["CONFIGVALUE"]);
                    strLangCode = GetLangCodeB(strSysGubun);
                    // Resetting to true per row means only a database save that returns false can
                    // stop the loop. Device-command failures are logged but leave bTranResult
                    // true, so the loop continues to the next row.
                    bTranResult = true;
                    // A CONFIGTYPE that matches no case does nothing and logs nothing. bTranResult
                    // stays true, so the loop continues.
                    switch (strSysGubun)
                    {
                        // Each case sends a one-character function code with the value to the
                        // device in direction 0, or in direction 1 saves the value under a named
                        // system-info field. For example, CONFIGTYPE "1" uses device function "R"
                        // or the "AuthenticationStep" field.
                        case "1":
                            #region 인증단계
                            if (optDirection_B.CheckedIndex == 0)
                            {
                                #region C/S->지문기, 장치데이터 전송, TCP/IP -> RS485 OTHER -> USB
                                // A device-command failure is logged with the reason from the
                                // response, while a database failure below is logged with an empty
                                // reason.
                                resultClient = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionSetting(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "R", strConfigValue);
                                msgList = LogMessageSetting(resultClient.Succeed, deviceCommDM, msgList, strLangCode, resultClient.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region USB -> C/S, 장치데이터, S/W,H/W 테이블, 설정정보 지문기 S/W, H/W 테이블에 저장
                                // The save joins the open transaction, so it is only kept if every
                                // row succeeds and the commit below runs.
                                bTranResult = new DataSyncDAL().UpdateSystemInfo(oTran, strConfigValue, deviceCommDM.DeviceIDX, "AuthenticationStep");
                                msgList = LogMessageSetting(bTranResult, deviceCommDM, msgList, strLangCode, "", strGubun);
                                #endregion
                            }
                            #endregion
                            break;
                        case "2":
                            #region 지문등록
                            if (optDirection_B.CheckedIndex == 0)
                            {
                                #region C/S->지문기, 장치데이터 전송, TCP/IP -> RS485 OTHER -> USB
                                resultClient = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionSetting(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "3", strConfigValue);
                                msgList = LogMessageSetting(resultClient.Succeed, deviceCommDM, msgList, strLangCode, resultClient.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region USB->C/S, 장치데이터, S/W,H/W 테이블, 설정정보 지문기 S/W, H/W 테이블에 저장
                                bTranResult = new DataSyncDAL().UpdateSystemInfo(oTran, strConfigValue, deviceCommDM.DeviceIDX,"FingerprintRegMethod");
                                msgList = LogMessageSetting(bTranResult, deviceCommDM, msgList, strLangCode, "", strGubun);
                                #endregion
                            }
                            #endregion
                            break;
                        case "3":
                            #region 적응형 모드
                            if (optDirection_B.CheckedIndex == 0)
                            {
                                #region C/S->지문기, 장치데이터 전송, TCP/IP -> RS485 OTHER -> USB
                                resultClient = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionSetting(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "4", strConfigValue);
                                msgList = LogMessageSetting(resultClient.Succeed, deviceCommDM, msgList, strLangCode, resultClient.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region USB -> C/S, 장치데이터, S/W,H/W 테이블, 설정정보 지문기 S/W, H/W 테이블에 저장
                                bTranResult = new DataSyncDAL().UpdateSystemInfo(oTran, strConfigValue, deviceCommDM.DeviceIDX, "Adative");
                                msgList = LogMessageSetting(bTranResult, deviceCommDM, msgList, strLangCode, "", strGubun);
                                #endregion
                            }
                            #endregion
                            break;
                        case "4":
                            #region 지문단독
                            if (optDirection_B.CheckedIndex == 0)
                            {
                                #region C/S->지문기, 장치데이터 전송, TCP/IP -> RS485 OTHER -> USB
                                resultClient = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionSetting(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "5", strConfigValue);
                                msgList = LogMessageSetting(resultClient.Succeed, deviceCommDM, msgList, strLangCode, resultClient.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region USB->C/S, 장치데이터, S/W,H/W 테이블, 설정정보 지문기 S/W, H/W 테이블에 저장
                                bTranResult = new DataSyncDAL().UpdateSystemInfo(oTran, strConfigValue, deviceCommDM.DeviceIDX, "FingerprintOnly");
                                msgList = LogMessageSetting(bTranResult, deviceCommDM, msgList, strLangCode, "", strGubun);
                                #endregion
                            }
                            #endregion
                            break;
                        case "5":
                            #region 출력타입
                            // Device types B30 and B97 skip the output type setting entirely. No
                            // command, no save and no message are produced, and bTranResult stays
                            // true, so the loop goes on.
                            if (deviceCommDM.DeviceType != "B30" && deviceCommDM.DeviceType != "B97")
                            {
                                if (optDirection_B.CheckedIndex == 0)
                                {
                                    #region C/S->지문기, 장치데이터 전송, TCP/IP -> RS485 OTHER -> USB
                                    resultClient = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionSetting(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "B", strConfigValue);
                                    msgList = LogMessageSetting(resultClient.Succeed, deviceCommDM, msgList, strLangCode, resultClient.Reason, strGubun);
                                    #endregion
                                }
                                else
                                {
                                    #region USB -> C/S, 장치데이터, S/W,H/W 테이블, 설정정보 지문기 S/W, H/W 테이블에 저장
                                    bTranResult = new DataSyncDAL().UpdateSystemInfo(oTran, strConfigValue, deviceCommDM.DeviceIDX, "OutputRunMode");
                                    msgList = LogMessageSetting(bTranResult, deviceCommDM, msgList, strLangCode, "", strGubun);
                                    #endregion
                                }
                            }
                            #endregion
                            break;
                        case "6":
                            #region 출력형식
                            if (optDirection_B.CheckedIndex == 0)
                            {
                                #region C/S->지문기, 장치데이터 전송, TCP/IP -> RS485 OTHER -> USB
                                resultClient = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionSetting(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "A", strConfigValue);
                                msgList = LogMessageSetting(resultClient.Succeed, deviceCommDM, msgList, strLangCode, resultClient.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region USB -> C/S, 장치데이터, S/W,H/W 테이블, 설정정보 지문기 S/W, H/W 테이블에 저장
                                bTranResult = new DataSyncDAL().UpdateSystemInfo(oTran, strConfigValue, deviceCommDM.DeviceIDX, "OutputFormat");
                                msgList = LogMessageSetting(bTranResult, deviceCommDM, msgList, strLangCode, "", strGubun);
                                #endregion
                            }
                            #endregion
                            break;
                        case "7":
                            #region 등록방식
                            if (optDirection_B.CheckedIndex == 0)
                            {
                                #region C/S->지문기, 장치데이터 전송, TCP/IP -> RS485 OTHER -> USB
                                // The registration-method command does not send the row's
                                // CONFIGVALUE. It builds a value from four settings already stored
                                // for this device, read in a fixed order.
                                String strSender = "";
                                String strTemp = "";
                                strTemp = Func.ConvStr(new DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "FingerprintRegMethod"));
                                // An empty stored value becomes "0" so that each setting keeps its
                                // place in the string. For example, stored values "1", "0", "2"
                                // and an empty fourth value give "1020" before the trailing digit.
                                strSender += (strTemp == "") ? "0" : strTemp;
                                strTemp = Func.ConvStr(new DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "Adative"));
                                strSender += (strTemp == "") ? "0" : strTemp;
                                strTemp = Func.ConvStr(new DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "OutputFormat"));
                                strSender += (strTemp == "") ? "0" : strTemp;
                                strTemp = Func.ConvStr(new DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "RegOpMode"));
                                strSender += (strTemp == "") ? "0" : strTemp;
                                // A fixed "0" is appended last, so with single-character stored
                                // values the sent string has five characters, as in "10200".
                                strSender += "0";

                                // Overwriting strConfigValue affects only this row, since the next
                                // row reloads it from CONFIGVALUE.
                                strConfigValue = strSender;

                                resultClient = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionSetting(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "F", strConfigValue);
                                msgList = LogMessageSetting(resultClient.Succeed, deviceCommDM, msgList, strLangCode, resultClient.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region USB -> C/S, 장치데이터, S/W,H/W 테이블, 설정정보 지문기 S/W, H/W 테이블에 저장
                                // The database direction saves the row's own CONFIGVALUE under
                                // "RegOpMode" and does not use the composed string built in the
                                // device direction.
                                bTranResult = new DataSyncDAL().UpdateSystemInfo(oTran, strConfigValue, deviceCommDM.DeviceIDX, "RegOpMode");
                                msgList = LogMessageSetting(bTranResult, deviceCommDM, msgList, strLangCode, "", strGubun);
                                #endregion
                            }
                            #endregion
                            break;
                        case "8":
                            #region LCD출력설정
                            // As with the output type, B30 and B97 devices silently skip the LCD
                            // display and keypad settings, with no message logged.
                            if (deviceCommDM.DeviceType != "B30" && deviceCommDM.DeviceType != "B97")
                            {
                                if (optDirection_B.CheckedIndex == 0)
                                {
                                    #region C/S->지문기, 장치데이터 전송, TCP/IP -> RS485 OTHER -> USB
                                    resultClient = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionSetting(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "6", strConfigValue);
                                    msgList = LogMessageSetting(resultClient.Succeed, deviceCommDM, msgList, strLangCode, resultClient.Reason, strGubun);
                                    #endregion
                                }
                                else
                                {
                                    #region USB -> C/S, 장치데이터, S/W,H/W 테이블, 설정정보 지문기 S/W, H/W 테이블에 저장
                                    bTranResult = new DataSyncDAL().UpdateSystemInfo(oTran, strConfigValue, deviceCommDM.DeviceIDX, "LCDDisplayType");
                                    msgList = LogMessageSetting(bTranResult, deviceCommDM, msgList, strLangCode, "", strGubun);
                                    #endregion
                                }
                            }
                            #endregion
                            break;
                        case "9":
                            #region 키패드
                            if (deviceCommDM.DeviceType != "B30" && deviceCommDM.DeviceType != "B97")
                            {
                                if (optDirection_B.CheckedIndex == 0)
                                {
                                    #region C/S->지문기, 장치데이터 전송, TCP/IP -> RS485 OTHER -> USB
                                    resultClient = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionSetting(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "K", strConfigValue);
                                    msgList = LogMessageSetting(resultClient.Succeed, deviceCommDM, msgList, strLangCode, resultClient.Reason, strGubun);
                                    #endregion
                                }
                                else
                                {
                                    #region USB -> C/S, 장치데이터, S/W,H/W 테이블, 설정정보 지문기 S/W, H/W 테이블에 저장
                                    bTranResult = new DataSyncDAL().UpdateSystemInfo(oTran, strConfigValue, deviceCommDM.DeviceIDX, "KeyPadUse");
                                    msgList = LogMessageSetting(bTranResult, deviceCommDM, msgList, strLangCode, "", strGubun);
                                    #endregion
                                }
                            }
                            #endregion
                            break;
                    }
                    // Stops at the first row that leaves bTranResult false. Each row starts true
                    // and only the database branches can clear it, so a failed save ends the batch and the rollback below
                    // undoes the rows already saved.
                    if (!bTranResult)
                        break;
                }

                //트렌젝션 커밋
                if (optDirection_B.CheckedIndex == 1)
                {
                    // bTranResult holds the outcome of the last row processed. Because the loop
                    // breaks on the first failed save, true means every save succeeded. The commit
                    // covers all rows saved for this device.
                    if (bTranResult)
                        oTran.Commit();
                    else
                    {
                        // The rollback runs only while the transaction still has a connection.
                        if (oTran.Connection != null)
                            oTran.Rollback();
                    }
                    // The connection is closed after either a commit or a rollback, so each device
                    // opens its own connection and transaction.
                    oConn.Close();
                }


            }
            else
            {
                // 전송용 로그제목 
                string strLangCode = GetLangCodeC(strSysGubun);//전송로그제목
                // The missing-connection case logs a single failure for the whole device under the
                // reason key "Reason_SiteNotConnection". No per-row messages are produced.
                msgList = LogMessageSetting(false, deviceCommDM, msgList, strLangCode, "Reason_SiteNotConnection", strGubun);
            }
            return msgList;
        }
        #endregion

        #region C/S 일괄 제어 - 리로딩
        /// <summary>
        /// 리로딩
        /// </summary>
        /// <param name="iSiteID"></param>
        /// <param name="msgList"></param>
        private List<LocalizableStarMessage> ReloadCS(int iSiteID, List<LocalizableStarMessage> msgList)
        {
            // The restart flag is cleared before the reload call, whatever the call's outcome.
            bRestartCS = false;
            // One reload request covers every loop on the site's communication server, so it runs
            // once per site rather than once per device.
            ResponseData resultClient = SysVariable.ServerConnectionManager.GetConnection(iSiteID).MakeLoopReloadAll();

            LocalizableStarMessage msg;
            // Counting into iErrCnt and iScsCnt here means a reload result is tallied together
            // with the configuration messages in the same counters.
            if (!resultClient.Succeed)
            {
                iErrCnt++;
                msg = SysVariable.Localizer.GetLocalizableMessage("Err_Restart_Failed", resultClient.Reason);
            }
            else
            {
                iScsCnt++;
                msg = SysVariable.Localizer.GetLocalizableMessage("Info_Restart_Succeed");
            }

            // Both the success and the failure message name the communication server through a
            // localized piece.
            msg.AddMessagePiece("@@Value", "Cmn_CommunicationServer", true);
            msgList.Add(msg);
            return msgList;
        }
        #endregion

        #region 선택된 Item의 유무 체크
        /// <summary>
        /// 선택된 Item의 유무 체크
        /// </summary>
        /// <param name="strVal"></param>
        /// <returns></returns>
        private bool Check(string strVal)
        {
            int iCnt = 0;
            // The selector is compared in lower case, so "Tree" and "TREE" both match. Any other
            // value leaves iCnt at 0, and Check returns false.
            switch (strVal.ToLower())
            {
                case "tree":
                    // Tab 0 holds the C-side tree and list and tab 1 the B-side ones. Any other
                    // active tab leaves the count at 0.
                    if (tabDevice.ActiveTab.Index == 0)
                    {
                        iCnt = TreeCheck(treeKind_C.Nodes);
                    }
                    else if (tabDevice.ActiveTab.Index == 1)
                    {
                        iCnt = TreeCheck(treeKind_B.Nodes);
                    }
                    break;
                case "item":
                    if (tabDevice.ActiveTab.Index == 0)
                    {
                        iCnt = ListViewCheck(lstDesc_C);
                    }
                    else
                    {
                        if (tabDevice.ActiveTab.Index == 1)
                        {
                            iCnt = ListViewCheck(lstDesc_B);
                        }
                    }
                    break;
            }

            // True as soon as at least one node or item is checked. The count itself is not
            // returned.
            if (iCnt > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Tree selection check
        /// </summary>
        /// <param name="trNode"></param>
        /// <returns></returns>
        private int TreeCheck(TreeNodesCollection trNode)
        {
            int iCnt = 0;
            // The count includes checked nodes at every depth. A checked parent with two checked
            // children counts as 3.
            foreach (UltraTreeNode node in trNode)
            {
                // Children are counted whether or not their parent is checked, so a checked leaf
                // under an unchecked parent still makes the total positive.
                if (node.Nodes.Count > 0)
                    iCnt += TreeCheck(node.Nodes);

                if (node.CheckedState == CheckState.Checked)
                    iCnt++;
            }
            return iCnt;
        }

        /// <summary>
        /// ListView selection check
        /// </summary>
        /// <param name="ulst"></param>
        /// <returns></returns>
        private int ListViewCheck(UltraListView ulst)
        {
            int iCnt = 0;
            // Only the Checked state counts. Indeterminate items are not counted.
            for (int i = 0; i < ulst.Items.Count; i++)
            {
                if (ulst.Items[i].CheckState == CheckState.Checked)
                    iCnt++;
            }
            return iCnt;
        }
        #endregion

        #region 중앙제어기용 로그메세지 언어코드 용어사전
        /// <summary>
        /// Maps a central-controller config key "0" to "11" to its log title code. Any other key,
        /// including an empty one, returns an empty string.
        /// </summary>
        private string GetLangCodeC(string strKey)
        {
            string strLangCode = "";
            // Keys are compared as strings, so "01" does not match "1".
            switch (strKey)
            {
                case "0":  // 장비 환경 설정
                    strLangCode = "Cmn_SystemInformationConfig";
                    break;
                case "1":  // 이벤트 우선순위 설정
                    strLangCode = "Cmn_DevicePriorityEventConfig";
                    break;
                case "2":  // 이벤트 출력시간 설정
                    strLangCode = "Cmn_TitleEventOutputTimeSet";
                    break;
                case "3":  //입출력 시간 설정
                    strLangCode = "Cmn_InputOutputTimeSet";
                    break;
                case "4": // 리더기 설정
                    strLangCode = "Cmn_ReaderConfig";
                    break;
                case "5": // 시간 스케줄 설정
                    strLangCode = "Cmn_TitleTimeScheduleSet";
                    break;
                case "6": // 입력 포인트 설정
                    strLangCode = "Cmn_InputConfig";
                    break;
                case "7": // 출력 포인트 설정
                    strLangCode = "Cmn_OutputConfig";
                    break;
                case "8": // 입출력 시간 스케줄 설정
                    strLangCode = "Cmn_InOutTimeScheduleConfig";
                    break;
                case "9":  // 안티패스백 설정
                    strLangCode = "Cmn_TitleAntiPassBackSet";
                    break;
                case "10": // 강제 문열림 설정
                    strLangCode = "Cmn_ForceDoorConfig";
                    break;
                case "11": // IP 목록 설정
                    strLangCode = "Cmn_IpListConfig";
                    break;
            }
            return strLangCode;
        }
        #endregion

        #region 지문기용 로그메세지 언어코드 용어사전
        private string GetLangCodeB(string strKey)
        {
            string strLangCode = "";
            // Keys "1" to "9" line up with the cases handled in SendExecuteB.
            switch (strKey)
            {
                case "1":
                    strLangCode = "Cmn_AuthenticationStep";
                    break;
                case "2":
                    strLangCode = "Cmn_FingerprintRegMethod";
                    break;
                case "3":
                    strLangCode = "Cmn_AdaptiveMode";
                    break;
                case "4":
                    strLangCode = "Cmn_FingerprintOnly";
                    break;
                case "5":
                    strLangCode = "Cmn_OutputType";
                    break;
                case "6":
                    strLangCode = "Cmn_OutputFormat";
                    break;
                case "7":
                    strLangCode = "Cmn_RegOpMode";
                    break;
                case "8":
                    strLangCode = "Cmn_LCDDisplayType";
                    break;
                case "9":
                    strLangCode = "Cmn_KeypadUse";
                    break;
                case "10":
                    strLangCode = "Cmn_InputPointSetting";
                    break;
            }
            return strLangCode;
        }
        #endregion

        /// <summary>
        /// The counters are static, so they are shared by every instance of the form, and each call
        /// to LogMessageSetting or ReloadCS keeps adding to them.
        /// </summary>
        private static int iErrCnt = 0;
        private static int iScsCnt = 0;
        /// <summary>
        /// Static as well, so the restart flag that ReloadCS clears is shared across instances.
        /// </summary>
        private static bool bRestartCS = false;
        /// <summary>
        /// Static cache of per-device tables named "DT_" plus the device index. SendExecuteB only
        /// reads it and works on copies of its tables.
        /// </summary>
        private static DataSet dsSync = new DataSet();
    }
}
