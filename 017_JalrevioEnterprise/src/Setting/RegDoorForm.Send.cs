/*
 * Sends the selected door controller's stored door, reader and point settings to the device
 * through its site's server connection, and reports the outcome as an action result. When the
 * global polling-stop flag is set, loop polling on every connected site is suspended first. Every
 * return taken after suspension resumes those same sites: the failure branch, the normal end and
 * the catch block. The last door row returned by the query picks a device-type block. That block
 * sends reader operation modes, then reader input points, then output points, advancing a progress
 * dialog one step per phase. A final pass sends an authentication-step operation mode for each
 * BioTrans row, and the form's success and error counters, together with the gathered log entries,
 * decide the returned message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;

using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Device.Server;
using Jalrevio.Forms;

using UsClient;
using Jalrevio.Data;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region StarAction 구현

        /// <summary>
        /// 선택한 도어 설정을 장비로 전송.
        /// </summary>
        /// <param name="e">The Argument of Action.</param>
        /// <returns>The result of Action.</returns>
        [Action.ActionDescription("Cmn_Toolbar_Send", "Tool_Send", Action.Menu.DoorSend)]
        protected Action.ActionResult DoorForm_SendToDevice(Action.ActionArgs e)
        {
            // Stays null on the two early exits below, so the caller receives null instead of a
            // result when no device is chosen or the user declines. Otherwise it is replaced
            // either in the catch block or by the counter-based choice at the end of the method.
            Action.ActionResult actionResult = null;
            // dtReader is reused: first it holds the door row, then the reader-point rows of
            // whichever device-type block runs. dtOut holds that block's output-point rows, and
            // each block overwrites both before reading them.
            DataTable dtReader, dtOut;

            // Door addressing fields, kept as text. SiteID, LoopID and DeviceID are turned into
            // numbers with Func.ConvInt at every call; DeviceIDX keys the point queries, and
            // DeviceType selects the block that runs.
            string uDEVICEIDX = "", sDEVICEID = "";
            string sSITEID = "", sLOOPID = "";
            string sDOORTYPE = "";
            // Four numbered slots of door operation type and seconds, filled from the matching
            // door-row columns and reset together with the other door fields.
            string sDOOROPERATIONTYPE1 = "", sDOOROPERATIONTYPE2 = "", sDOOROPERATIONTYPE3 = "",sDOOROPERATIONTYPE4 = "",  sSECONDS1 = "", sSECONDS2 = "", sSECONDS3 = "", sSECONDS4 = "";
            // Four time-schedule usage flags matching the four schedule values on the next line,
            // each read as text from the door row.
            string sTIMESCHDULEUSE1 = "", sTIMESCHDULEUSE2 = "", sTIMESCHDULEUSE3 = "", sTIMESCHDULEUSE4 = "";
            // Four time-schedule values. An empty one is replaced with "00" after loading, so none
            // of them stays an empty string once a row has been read.
            string sTIMESCHEDULE1 = "", sTIMESCHEDULE2 = "", sTIMESCHEDULE3 = "",sTIMESCHEDULE4 = "";
            string sDEVICESECTION = "";
            string sDEVICETYPE = "";

            // Reader 1 fields. A nonzero nBioReader value changes what is sent for that reader,
            // depending on the block: some blocks send "1" in place of the stored mode, and the
            // pair-table blocks force the reader's letter to "A" before combining.
            int nBioReader_1 = 0;
            string sOperationMode_1 = "", sOperationModeTSUsage_1 = "", sOperationModeTS_1 = "", sDisplayLocation_1 = "";

            // Reader 2 fields. In several blocks reader 2 has no call of its own; its letter is
            // combined with reader 1's letter into a single code sent as reader "1".
            int nBioReader_2 = 0;
            string sOperationMode_2 = "", sOperationModeTSUsage_2 = "", sOperationModeTS_2 = "", sDisplayLocation_2 = "";

            // Reader 3 fields. Only the C34/C51 block sends a mode for reader 3.
            int nBioReader_3 = 0;
            string sOperationMode_3 = "", sOperationModeTSUsage_3 = "", sOperationModeTS_3 = "", sDisplayLocation_3 = "";

            // Reader 4 fields, read and sent in the same way as reader 3, and again only by the
            // C34/C51 block.
            int nBioReader_4 = 0;
            string sOperationMode_4 = "", sOperationModeTSUsage_4 = "", sOperationModeTS_4 = "", sDisplayLocation_4 = "";

            // Declared without initializers, so the reset block below must assign them before any
            // block reads them; C# definite-assignment rules reject a read of an unassigned local.
            // Only ReaderUse_2 is tested, and only by the CN3, CN6, CN4, CN5, C10 and C11 types.
            string uls_ReaderUse_1;
            string uls_ReaderUse_2;
            string uls_ReaderUse_3;
            string uls_ReaderUse_4;

            // Holds the progress dialog. Its maximum is the total number of send steps, and its
            // Value is raised after each phase and after each authentication row.
            Common.Popup.Progressing objProgress = null;

            // Total progress steps: four device-type phases plus one per authentication row. It
            // stays 0 until the BioTrans query has returned.
            int nScs = 0;
            // Gathers one log entry for each device reply that carried packet results, plus the
            // disconnection entries. The list reaches the caller only on the normal path; the
            // failure branch and the catch block return without it.
            List<LocalizableStarMessage> lVariableStarMessage = new List<LocalizableStarMessage>();

            // Resets the form-level success and error counters for this send. The result message
            // at the end is picked only from their values, so counts left over from an earlier
            // send would change which message is chosen.
            iErrCnt = 0;
            iScsCnt = 0;

            // A device ID of 0 means no device is selected. The user is warned and the method
            // stops before any connection is touched, the cursor changes or polling is suspended.
            if (m_deviceID == 0)
            {
                StarMessage saveMessage;

                //장비 미선택
                saveMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice");
                StarMessageBox.Show(saveMessage);
                return actionResult;
            }

            // When m_flagSaveSend is set, the confirmation prompt is skipped and the send starts
            // at once. Otherwise the user is asked to confirm, with the localized name of this
            // action placed in the question.
            if (m_flagSaveSend == false)
            {
                //전송하시겠습니까?
                StarMessage saveMessage = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
                saveMessage.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                DialogResult res = StarMessageBox.Show(saveMessage);

                // Only an explicit No cancels. Any other dialog result continues with the send,
                // and nothing has been changed yet at this point.
                if (res == DialogResult.No)
                {
                    return actionResult;
                }
            }

            // Wait cursor for the blocking sends. Each return inside the try or the catch sets the
            // cursor back to the default before it leaves.
            Cursor = Cursors.WaitCursor;

            // Site IDs whose loop polling was suspended here. It is declared outside the try so
            // the catch block can resume the same connections. Only IDs in this list are ever
            // resumed, and each foreach below casts the entries back to int.
            ArrayList lstConntection = new ArrayList();

            try
            {
                // Starts as a success, so when no suspend is attempted the Succeed test below
                // still passes. Its Reason, SiteName and Status then hold whatever a new PollingDM
                // starts with.
                PollingDM objData = new PollingDM();
                objData.Succeed = true;

                // Polling is suspended only when the global flag asks for it. If the flag is off,
                // the list stays empty, and the check below sends control to the failure branch,
                // because that branch is taken whenever no site was suspended.
                if (SysVariable.gPollingStop)
                {
                    // Walks every known site connection. A failed suspend ends the walk at once,
                    // with objData holding the failing reply; its Reason and SiteName then feed
                    // the failure message. Sites after the failing one are neither suspended nor
                    // checked.
                    foreach (Connection connection in SysVariable.ServerConnectionManager.Connections)
                    {
                        // Fetches the connection again by its ID from the manager. The IsConnect
                        // test then decides between suspending this site and recording it as
                        // unreachable.
                        Connection conn = SysVariable.ServerConnectionManager.GetConnection(connection.Id);
                        if (conn.IsConnect)
                        {
                            // objData is replaced by the suspend reply. A reason written earlier
                            // for an unconnected site is therefore lost when a later site is
                            // suspended.
                            objData = conn.LoopPollingSuspend();
                            if (!objData.Succeed)
                                break;
                            else
                            {
                                // The Contains check keeps each site ID in the list only once, so
                                // a site whose ID is repeated is also resumed only once.
                                if (lstConntection.Contains(connection.Id) == false)
                                {
                                    lstConntection.Add(connection.Id);
                                }
                            }
                        }
                        else
                        {
                            // An unconnected site only has its ID, name and reason written onto
                            // the current objData. Succeed is left unchanged, so the walk goes on
                            // and the send can still go ahead through the other sites.
                            objData.SiteID = connection.Id;
                            objData.SiteName = connection.Name;
                            objData.Reason = "Reason_SiteNotConnection";
                        }
                    }
                }

                // Goes ahead only if no suspend failed and at least one site was suspended.
                // Example: with two sites, one suspended and one offline, Succeed stays true and
                // the count is 1, so the send runs; with every site offline the count is 0, and
                // the failure branch reports the last offline site's name and reason.
                if (objData.Succeed && lstConntection.Count > 0)
                {
                    #region  파라미터 변수

                    //도어 관련 파라미터
                    uDEVICEIDX = "";
                    // Clears every door and reader field before the query. If the door query
                    // returns no rows, these empty values are what the connection lookup and the
                    // device-type tests below receive.
                    sDEVICEID = "";
                    sSITEID = "";
                    sLOOPID = "";
                    sDEVICESECTION = "";
                    sDEVICETYPE = "";
                    sDOORTYPE = "";
                    sDOOROPERATIONTYPE1 = "";
                    sSECONDS1 = "";
                    sDOOROPERATIONTYPE2 = "";
                    sSECONDS2 = "";
                    sDOOROPERATIONTYPE3 = "";
                    sSECONDS3 = "";
                    sDOOROPERATIONTYPE4 = "";
                    sSECONDS4 = "";
                    sTIMESCHDULEUSE1 = "";
                    sTIMESCHEDULE1 = "";
                    sTIMESCHDULEUSE2 = "";
                    sTIMESCHEDULE2 = "";
                    sTIMESCHDULEUSE3 = "";
                    sTIMESCHEDULE3 = "";
                    sTIMESCHDULEUSE4 = "";
                    sTIMESCHEDULE4 = "";

                    //판독기 1
                    nBioReader_1 = 0;
                    sOperationMode_1 = "";
                    sOperationModeTSUsage_1 = "";
                    sOperationModeTS_1 = "";
                    sDisplayLocation_1 = "";
                    uls_ReaderUse_1 = "";

                    //판독기 2
                    nBioReader_2 = 0;
                    sOperationMode_2 = "";
                    sOperationModeTSUsage_2 = "";
                    sOperationModeTS_2 = "";
                    sDisplayLocation_2 = "";
                    uls_ReaderUse_2 = "";

                    //판독기 3
                    nBioReader_3 = 0;
                    sOperationMode_3 = "";
                    sOperationModeTSUsage_3 = "";
                    sOperationModeTS_3 = "";
                    sDisplayLocation_3 = "";
                    uls_ReaderUse_3 = "";

                    //판독기 4
                    nBioReader_4 = 0;
                    sOperationMode_4 = "";
                    sOperationModeTSUsage_4 = "";
                    sOperationModeTS_4 = "";
                    sDisplayLocation_4 = "";
                    uls_ReaderUse_4 = "";

                    #endregion

                    #region 파라미터 셋팅

                    //******** 도어 정보 ********

                    dtReader = new RegDoorDAL().selDoorReaderTransData(m_deviceID);

                    // Each row overwrites the same variables, so when the query returns several
                    // rows only the last row's values reach the sends. With no rows, the cleared
                    // values remain.
                    foreach (DataRow drReader in dtReader.Rows)
                    {
                        #region 파라미터 셋팅

                        //******** Connection Data ********
                        uDEVICEIDX = drReader["DeviceIDX"].ToString();
                        // These columns address the device in every call below: SiteID picks the
                        // connection, LoopID and DeviceID are passed with each command, and
                        // DeviceSection is read along with them.
                        sDEVICEID = drReader["DeviceID"].ToString();
                        sSITEID = drReader["SiteID"].ToString();
                        sLOOPID = drReader["LoopID"].ToString();
                        sDEVICESECTION = drReader["DeviceSection"].ToString();
                        // DeviceType is compared against literal codes below to choose the single
                        // block that runs; a type that matches no block sends no door settings at
                        // all.
                        sDEVICETYPE = drReader["DeviceType"].ToString();

                        //******** Door 기본정보 ********

                        sDOORTYPE = drReader["DoorType"].ToString();

                        // Door operation types and seconds for slots one to four, all kept as
                        // text.
                        sDOOROPERATIONTYPE1 = drReader["DoorOperationType1"].ToString();
                        sSECONDS1 = drReader["Seconds1"].ToString();

                        sDOOROPERATIONTYPE2 = drReader["DoorOperationType2"].ToString();
                        sSECONDS2 = drReader["Seconds2"].ToString();

                        sDOOROPERATIONTYPE3 = drReader["DoorOperationType3"].ToString();
                        sSECONDS3 = drReader["Seconds3"].ToString();

                        sDOOROPERATIONTYPE4 = drReader["DoorOperationType4"].ToString();
                        sSECONDS4 = drReader["Seconds4"].ToString();

                        // Each time-schedule usage flag is paired with the schedule value on the
                        // line below it. The column names are used exactly as the query returns
                        // them.
                        sTIMESCHDULEUSE1 = drReader["TimeSchduleUse1"].ToString();
                        sTIMESCHEDULE1 = drReader["TimeSchedule1"].ToString();

                        sTIMESCHDULEUSE2 = drReader["TimeSchduleUse2"].ToString();
                        sTIMESCHEDULE2 = drReader["TimeSchedule2"].ToString();

                        sTIMESCHDULEUSE3 = drReader["TimeSchduleUse3"].ToString();
                        sTIMESCHEDULE3 = drReader["TimeSchedule3"].ToString();

                        sTIMESCHDULEUSE4 = drReader["TimeSchduleUse4"].ToString();
                        sTIMESCHEDULE4 = drReader["TimeSchedule4"].ToString();

                        //******** Door Reader1 정보 ********
                        nBioReader_1 = Func.ConvInt(drReader["BioReader_1"]);
                        // Reader 1 operation mode, its schedule usage and schedule, display
                        // location and use flag. A display location of "00" later means that
                        // reader's mode is not sent at all.
                        sOperationMode_1 = drReader["OperationMode_1"].ToString();
                        sOperationModeTSUsage_1 = drReader["OperationModeTSUsage_1"].ToString();
                        sOperationModeTS_1 = drReader["OperationModeTS_1"].ToString();
                        sDisplayLocation_1 = drReader["DisplayLocation_1"].ToString();
                        uls_ReaderUse_1 = drReader["ReaderUse_1"].ToString();

                        //******** Door Reader2 정보 ********
                        nBioReader_2 = Func.ConvInt(drReader["BioReader_2"]);
                        // Reader 2 columns. OperationMode_2 may be changed later by the bio flag
                        // or by the blank-to-"A" rule before it is combined with reader 1.
                        sOperationMode_2 = drReader["OperationMode_2"].ToString();
                        sOperationModeTSUsage_2 = drReader["OperationModeTSUsage_2"].ToString();
                        sOperationModeTS_2 = drReader["OperationModeTS_2"].ToString();
                        sDisplayLocation_2 = drReader["DisplayLocation_2"].ToString();
                        uls_ReaderUse_2 = drReader["ReaderUse_2"].ToString();

                        //******** Door Reader3 정보 ********
                        nBioReader_3 = Func.ConvInt(drReader["BioReader_3"]);
                        // Reader 3 columns, read in the same way as readers 1 and 2.
                        sOperationMode_3 = drReader["OperationMode_3"].ToString();
                        sOperationModeTSUsage_3 = drReader["OperationModeTSUsage_3"].ToString();
                        sOperationModeTS_3 = drReader["OperationModeTS_3"].ToString();
                        sDisplayLocation_3 = drReader["DisplayLocation_3"].ToString();
                        uls_ReaderUse_3 = drReader["ReaderUse_3"].ToString();

                        //******** Door Reader4 정보 ********
                        nBioReader_4 = Func.ConvInt(drReader["BioReader_4"]);
                        // Reader 4 columns. As with reader 3, its mode is sent only by the C34/C51
                        // block.
                        sOperationMode_4 = drReader["OperationMode_4"].ToString();
                        sOperationModeTSUsage_4 = drReader["OperationModeTSUsage_4"].ToString();
                        sOperationModeTS_4 = drReader["OperationModeTS_4"].ToString();
                        sDisplayLocation_4 = drReader["DisplayLocation_4"].ToString();
                        uls_ReaderUse_4 = drReader["ReaderUse_4"].ToString();

                        #region OpertationMode Default값 체크

                        // Empty schedules become "00", so an empty column is never passed on as an
                        // empty string.
                        if (sTIMESCHEDULE1.Length == 0)
                            sTIMESCHEDULE1 = "00";
                        if (sTIMESCHEDULE2.Length == 0)
                            sTIMESCHEDULE2 = "00";
                        if (sTIMESCHEDULE3.Length == 0)
                            sTIMESCHEDULE3 = "00";
                        if (sTIMESCHEDULE4.Length == 0)
                            sTIMESCHEDULE4 = "00";

                        // These schedule values go to SetOperationMode together with each reader's
                        // mode, so a blank column sends "0" as the schedule argument.
                        if (sOperationModeTS_1.Length == 0)
                            sOperationModeTS_1 = "0";
                        if (sOperationModeTS_2.Length == 0)
                            sOperationModeTS_2 = "0";
                        if (sOperationModeTS_3.Length == 0)
                            sOperationModeTS_3 = "0";
                        if (sOperationModeTS_4.Length == 0)
                            sOperationModeTS_4 = "0";

                        #endregion

                        #endregion
                    }

                    #endregion

                    #region Door 연결

                    // Label for the next log entry. Each step overwrites it before calling
                    // LogMessageSetting.
                    string strMessage = "";

                    Connection conection;
                    // Looked up once for the connectivity check. The sends below each fetch the
                    // connection again through the manager with the same site ID.
                    conection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID));

                    DataTable dtEscapeCheck;

                    ResponseData Response = null;

                    // The BioTrans rows drive the authentication pass that follows the type
                    // blocks. The query runs before the connectivity check, so that pass also runs
                    // when the door's own site is offline.
                    dtEscapeCheck = new RegDoorDAL().BioTrans(m_deviceID);

                    // Four type-block phases plus one per authentication row. Example: 3 rows give
                    // 7; a block fills values 1 to 4, and the pass fills 5, 6 and 7.
                    nScs = 4 + dtEscapeCheck.Rows.Count;
                    int nStepCnt = 4;

                    // The dialog is built with nScs as its step count, the form's Text and the
                    // "Cmn_SendData" key, and is shown owned by this form.
                    objProgress = new Common.Popup.Progressing(nScs, Text, "Cmn_SendData");
                    objProgress.Show(this);

                    // A missing or disconnected site skips every type block and logs one
                    // disconnection entry instead. The authentication pass still runs afterwards.
                    if (conection != null && conection.IsConnect)
                    {
                        #region ICON 0100 판독기 1-4 (SW2-LIN-1000, SW2-LIN-1000F) 펌웨어 처리
                        // The device type selects at most one of the blocks below. They are
                        // separate if statements, but each compares against different literal
                        // codes. Every block runs the same phases: operation modes, reader input
                        // points, output points, then progress 4. This block can send a mode for
                        // each of four readers.
                        if (sDEVICETYPE == "C34" || sDEVICETYPE == "C51")
                        {
                            objProgress.Value = 1;
                            // DoEvents lets the progress dialog repaint between the blocking
                            // calls, because the whole send runs inside this form's action on the
                            // UI thread.
                            System.Windows.Forms.Application.DoEvents();

                            //운영모드 판독기1
                            if (sDisplayLocation_1 != "00")
                            {
                                // Reader 1 is sent only when its display location is not "00". A
                                // nonzero nBioReader_1 replaces the stored mode with "1". Example:
                                // a stored mode "B" with BioReader_1 of 2 sends "1"; with 0 it
                                // sends "B".
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , (nBioReader_1 == 0) ? sOperationMode_1 : "1"
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                // A reply without packet results adds no log entry. With results,
                                // LogMessageSetting receives the reply, the list and the label,
                                // and its return value becomes the list kept from then on.
                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    // The "-1" suffix marks which of the four readers an entry
                                    // belongs to; the other blocks log without a suffix.
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode") + "-1";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            //운영모드 판독기2
                            if (sDisplayLocation_2 != "00")
                            {
                                // Reader 2 follows the same rule with its own display location,
                                // bio flag and schedule, and "2" as the reader number.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "2"
                                                                                                                                    , (nBioReader_2 == 0) ? sOperationMode_2 : "1"
                                                                                                                                    , sOperationModeTS_2
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode") + "-2";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            //운영모드 판독기3
                            if (sDisplayLocation_3 != "00")
                            {
                                // Reader 3: "3" as the reader number, its own bio override and
                                // schedule, and log label suffix "-3".
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "3"
                                                                                                                                    , (nBioReader_3 == 0) ? sOperationMode_3 : "1"
                                                                                                                                    , sOperationModeTS_3
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode") + "-3";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            //운영모드 판독기4
                            if (sDisplayLocation_4 != "00")
                            {
                                // Reader 4: "4" as the reader number, logged with suffix "-4".
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "4"
                                                                                                                                    , (nBioReader_4 == 0) ? sOperationMode_4 : "1"
                                                                                                                                    , sOperationModeTS_4
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode") + "-4";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            // Phase 2: reader input points from the _ITDC query for this device's
                            // index.
                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            dtReader = new RegReaderPointDAL().getReaderPoint_ITDC(Func.ConvInt(uDEVICEIDX));

                            // Every row is read, but only index numbers "30", "34", "38" and "42"
                            // are sent; all other rows are skipped without a log entry.
                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                // INPUTNAME is used only in the log label, never in the call to
                                // the device.
                                strInName = drReader["INPUTNAME"].ToString();

                                //판독기1, 2, 3, 4 출력값
                                if (strIndexPort == "30" | strIndexPort == "34" | strIndexPort == "38" | strIndexPort == "42")
                                {
                                    // This block passes an empty string as the middle argument,
                                    // where the other blocks pass "00" or "0". OUTPUT_VALUE is
                                    // always the last argument.
                                    Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                        , Func.ConvInt(sLOOPID)
                                                                                                                                        , Func.ConvInt(sDEVICEID)
                                                                                                                                        , strIndexPort
                                                                                                                                        , ""
                                                                                                                                        , strATPort
                                                                                                                                    );

                                    if (Response.ReponsePacket.PacketResults.Count > 0)
                                    {
                                        // Input-point entries name both the index and the input
                                        // name; output-point entries further down name only the
                                        // index.
                                        strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                        lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                    }
                                }
                            }

                            // Phase 3: every output-point row from the _ITDC query is sent, with
                            // no index filter.
                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            dtOut = new RegOutDAL().getOutputPoint_ITDC(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                // Output points also go through SendInputPointData, here with an
                                // empty middle argument, addressed by the row's INDEXNO.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , ""
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            // Value 4 closes the block; the authentication pass continues from
                            // step 5.
                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }
                        #endregion

                        #region ICON 0100 판독기 1-2 (SW2-LIN-100) 펌웨어 처리

                        // This block folds readers 1 and 2 into one code sent as reader "1".
                        // Reader 2 gets no call of its own, and readers 3 and 4 are not sent.
                        if (sDEVICETYPE == "C04" || sDEVICETYPE == "C05" || sDEVICETYPE == "C29")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            //판독기2 사용유무
                            if (nBioReader_2 != 0)
                            {
                                // A nonzero BioReader_2 forces reader 2's letter to "A". This runs
                                // before the display check, but the value is read only inside it.
                                sOperationMode_2 = "A";
                            }

                            if (sDisplayLocation_1 != "00")
                            {
                                //판독기2가 사용(리드기 . 판독기2 제어x)이 아니면
                                if (sOperationMode_2.Trim().Length == 0)
                                {
                                    // A blank reader 2 mode counts as "A", so the pair table
                                    // always sees a letter for reader 2. Trim means a mode of only
                                    // spaces also counts as blank.
                                    sOperationMode_2 = "A";
                                }

                                //판독기1 : A, B    판독기2 : A, B
                                if (sOperationMode_1 == "A" && sOperationMode_2 == "A")
                                {
                                    // Pair table for this block: AA 1, AB 2, BA 3, BB 4, CC 5,
                                    // anything else 0. Example: reader 1 "B" with reader 2 blank
                                    // becomes BA and sends "3"; reader 1 "C" with reader 2 "A"
                                    // sends "0".
                                    sOperationMode_1 = "1";
                                }
                                else if (sOperationMode_1 == "A" && sOperationMode_2 == "B")
                                {
                                    sOperationMode_1 = "2";
                                }
                                else if (sOperationMode_1 == "B" && sOperationMode_2 == "A")
                                {
                                    sOperationMode_1 = "3";
                                }
                                else if (sOperationMode_1 == "B" && sOperationMode_2 == "B")
                                {
                                    sOperationMode_1 = "4";
                                }
                                //1/2조합에서 5 : C|C
                                else if (sOperationMode_1 == "C" && sOperationMode_2 == "C")
                                {
                                    sOperationMode_1 = "5";
                                }
                                else
                                {
                                    // The "0" fallback also covers a blank or lowercase reader 1
                                    // mode, because the comparisons are exact and case-sensitive.
                                    sOperationMode_1 = "0";
                                }

                                // The combined code has replaced sOperationMode_1 itself, so any
                                // code after this point reads the digit, not the letter. The
                                // reader 1 schedule goes with it.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , sOperationMode_1
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    // No reader suffix here, because only one combined call is
                                    // made.
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // Phase 2 here uses getReaderPoint, not the _ITDC query, and sends
                            // every row with no index filter.
                            dtReader = new RegReaderPointDAL().getReaderPoint(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                strInName = drReader["INPUTNAME"].ToString();

                                // "00" is the middle argument for every reader-point row in this
                                // block.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            // Output points come from the _ICON100 query and are also sent with
                            // "00".
                            dtOut = new RegOutDAL().getOutputPoint_ICON100(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                // Each output row is sent and logged as it is read; a reply
                                // without packet results still lets the loop continue.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion

                        #region ICON 0100  판독기 1-1 (SM2-NPS-100S) 펌웨어 처리

                        // This block also folds readers 1 and 2 into one code. It applies the bio
                        // flag to both readers and orders the mixed pairs differently.
                        if (sDEVICETYPE == "C15" || sDEVICETYPE == "C37")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            if (sDisplayLocation_1 != "00")
                            {
                                //판독기1 사용유무
                                if (nBioReader_1 != 0)
                                {
                                    // A nonzero BioReader_1 forces reader 1 to "A". Only this
                                    // block overrides reader 1's letter. All of these overrides
                                    // sit inside the display check.
                                    sOperationMode_1 = "A";
                                }

                                if (nBioReader_2 != 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                // The blank test comes after the bio override, so a bio-flagged
                                // reader 2 is already "A" and a blank one becomes "A" here.
                                if (sOperationMode_2.Trim().Length == 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                //판독기1 : A, B    판독기2 : A, B
                                if (sOperationMode_1 == "A" && sOperationMode_2 == "A")
                                {
                                    // Pair table: AA 1, AB 3, BA 2, BB 4, else 0. AB and BA are
                                    // swapped compared with the C04/C05/C29 block, and CC has no
                                    // code. Example: "A" with "B" sends "3" here but "2" there.
                                    sOperationMode_1 = "1";
                                }
                                else if (sOperationMode_1 == "A" && sOperationMode_2 == "B")
                                {
                                    sOperationMode_1 = "3";
                                }
                                else if (sOperationMode_1 == "B" && sOperationMode_2 == "A")
                                {
                                    sOperationMode_1 = "2";
                                }
                                else if (sOperationMode_1 == "B" && sOperationMode_2 == "B")
                                {
                                    sOperationMode_1 = "4";
                                }
                                else
                                {
                                    // A reader 1 mode of "C" always ends here as "0", whatever
                                    // reader 2 holds.
                                    sOperationMode_1 = "0";
                                }

                                // Sent as reader "1" with the reader 1 schedule, like the other
                                // pair-table blocks.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , sOperationMode_1
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // Reader points come from getReaderPoint, all rows, with "00" as the
                            // middle argument.
                            dtReader = new RegReaderPointDAL().getReaderPoint(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                strInName = drReader["INPUTNAME"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            // Output points come from the _ICON100 query, with "00" as in the
                            // reader phase.
                            dtOut = new RegOutDAL().getOutputPoint_ICON100(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion

                        #region C06, C54 펌웨어 처리

                        // Reader 1 may be A, B or C and reader 2 A or B, which gives six codes.
                        // Reader 2 is again forced to "A" by its bio flag or when blank.
                        if (sDEVICETYPE == "C06" || sDEVICETYPE == "C54")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            if (sDisplayLocation_1 != "00")
                            {
                                //판독기2 사용유무
                                if (nBioReader_2 != 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                if (sOperationMode_2.Trim().Length == 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                //판독기1 : A, B, C    판독기2 : A, B
                                if (sOperationMode_1 == "A" && sOperationMode_2 == "A")
                                {
                                    // Table: AA 1, BA 2, CA 3, AB 4, BB 5, CB 6, else 0. Reader
                                    // 2's letter picks the half and reader 1's letter the place
                                    // within it. Example: C with B gives 3 + 3 = 6.
                                    sOperationMode_1 = "1";
                                }
                                else if (sOperationMode_1 == "B" && sOperationMode_2 == "A")
                                {
                                    sOperationMode_1 = "2";
                                }
                                else if (sOperationMode_1 == "C" && sOperationMode_2 == "A")
                                {
                                    sOperationMode_1 = "3";
                                }
                                else if (sOperationMode_1 == "A" && sOperationMode_2 == "B")
                                {
                                    sOperationMode_1 = "4";
                                }
                                else if (sOperationMode_1 == "B" && sOperationMode_2 == "B")
                                {
                                    sOperationMode_1 = "5";
                                }
                                else if (sOperationMode_1 == "C" && sOperationMode_2 == "B")
                                {
                                    sOperationMode_1 = "6";
                                }
                                else
                                {
                                    // Any other letter, or a reader 2 value other than A or B,
                                    // sends "0".
                                    sOperationMode_1 = "0";
                                }

                                // Reader 1 is the only reader addressed; the combined code carries
                                // reader 2's setting.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , sOperationMode_1
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // Phase 2 and phase 3 in this block match the C04/C05/C29 block: every
                            // reader point from getReaderPoint, then every output from the
                            // _ICON100 query, both with "00".
                            dtReader = new RegReaderPointDAL().getReaderPoint(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                strInName = drReader["INPUTNAME"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            dtOut = new RegOutDAL().getOutputPoint_ICON100(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion

                        #region C07 펌웨어 처리

                        // C07 uses the C06/C54 table without the CB pair, so C with B falls
                        // through to "0".
                        if (sDEVICETYPE == "C07")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            if (sDisplayLocation_1 != "00")
                            {
                                //판독기2 사용유무
                                if (nBioReader_2 != 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                if (sOperationMode_2.Trim().Length == 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                //판독기1 : A, B, C    판독기2 : A, B
                                if (sOperationMode_1 == "A" && sOperationMode_2 == "A")
                                {
                                    // Table: AA 1, BA 2, CA 3, AB 4, BB 5, else 0.
                                    sOperationMode_1 = "1";
                                }
                                else if (sOperationMode_1 == "B" && sOperationMode_2 == "A")
                                {
                                    sOperationMode_1 = "2";
                                }
                                else if (sOperationMode_1 == "C" && sOperationMode_2 == "A")
                                {
                                    sOperationMode_1 = "3";
                                }
                                else if (sOperationMode_1 == "A" && sOperationMode_2 == "B")
                                {
                                    sOperationMode_1 = "4";
                                }
                                else if (sOperationMode_1 == "B" && sOperationMode_2 == "B")
                                {
                                    sOperationMode_1 = "5";
                                }
                                else
                                {
                                    sOperationMode_1 = "0";
                                }

                                // Sent as reader "1"; reader 2 has no call of its own here either.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , sOperationMode_1
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // Reader points come from getReaderPoint and output points from the
                            // _ICON100 query, both sent with "00".
                            dtReader = new RegReaderPointDAL().getReaderPoint(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                strInName = drReader["INPUTNAME"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            dtOut = new RegOutDAL().getOutputPoint_ICON100(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion

                        #region LX 0500 판독기 2-3,6 (32C-SET,32D-SET) 펌웨어 처리

                        // Only reader 1 A or B with reader 2 A have codes here.
                        if (sDEVICETYPE == "CN1" || sDEVICETYPE == "CN2")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            //운영모드 판독기1
                            if (sDisplayLocation_1 != "00")
                            {
                                //판독기2 사용유무
                                if (nBioReader_2 != 0)
                                {
                                    // Reader 2 becomes "A" only when bio-flagged or blank, so a
                                    // stored reader 2 "B" is kept and leads to "0".
                                    sOperationMode_2 = "A";
                                }

                                if (sOperationMode_2.Trim().Length == 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                //판독기1 : A, B	 판독기2 : A
                                if (sOperationMode_1 == "A" && sOperationMode_2 == "A")
                                {
                                    // AA gives 1 and BA gives 2; any other pair, including reader
                                    // 1 "C", gives 0.
                                    sOperationMode_1 = "1";
                                }
                                else if (sOperationMode_1 == "B" && sOperationMode_2 == "A")
                                {
                                    sOperationMode_1 = "2";
                                }
                                else
                                {
                                    sOperationMode_1 = "0";
                                }

                                // The combined code goes out as reader "1" with reader 1's
                                // schedule.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , sOperationMode_1
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // Reader points come from getReaderPoint and output points from the
                            // _ICON100 query, both sent with "00".
                            dtReader = new RegReaderPointDAL().getReaderPoint(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                strInName = drReader["INPUTNAME"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            dtOut = new RegOutDAL().getOutputPoint_ICON100(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion

                        #region LX 0500 판독기 1-2 (32B-SET) 펌웨어 처리

                        // These types send each reader's stored mode directly, with no pair table.
                        if (sDEVICETYPE == "CN3" || sDEVICETYPE == "CN6")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            //운영모드 판독기1
                            if (sDisplayLocation_1 != "00")
                            {
                                // Reader 1's mode is sent as stored; its bio flag is not
                                // consulted.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , sOperationMode_1
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            //운영모드 판독기2
                            if (sDisplayLocation_2 != "00" && uls_ReaderUse_2 != "0")
                            {
                                // Reader 2 needs both a display location other than "00" and a
                                // ReaderUse_2 other than "0". A nonzero bio flag sends "1" in
                                // place of the stored mode.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "2"
                                                                                                                                    , (nBioReader_2 == 0) ? sOperationMode_2 : "1"
                                                                                                                                    , sOperationModeTS_2
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    // Both readers use the same label without a suffix.
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // Reader points come from getReaderPoint, all rows.
                            dtReader = new RegReaderPointDAL().getReaderPoint(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                strInName = drReader["INPUTNAME"].ToString();

                                // These types pass "0" as the middle argument, where most other
                                // blocks pass "00".
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "0"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            // Output points come from the _LX505 query, again with "0".
                            dtOut = new RegOutDAL().getOutputPoint_LX505(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "0"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion

                        #region LX 0500 판독기 1-2 (1M-DSET,1M-RSET,16B-SET) 펌웨어 처리

                        // Same sends as the CN3/CN6 block: the ReaderUse_2 test is nested here
                        // instead of joined with &&, with the same effect.
                        if (sDEVICETYPE == "CN4" || sDEVICETYPE == "CN5" || sDEVICETYPE == "C10" || sDEVICETYPE == "C11")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            //운영모드 판독기1
                            if (sDisplayLocation_1 != "00")
                            {
                                // Reader 1 is sent with its stored mode and schedule when its
                                // display location is not "00".
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , sOperationMode_1
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            //운영모드 판독기2
                            if (sDisplayLocation_2 != "00")
                            {
                                // A ReaderUse_2 of "0" skips reader 2 even when its display
                                // location is set; any other value, an empty one included, lets it
                                // through.
                                if (uls_ReaderUse_2 != "0")
                                {
                                    // A nonzero bio flag sends "1" for reader 2; otherwise its
                                    // stored mode is sent.
                                    Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                        , Func.ConvInt(sLOOPID)
                                                                                                                                        , Func.ConvInt(sDEVICEID)
                                                                                                                                        , "2"
                                                                                                                                        , (nBioReader_2 == 0) ? sOperationMode_2 : "1"
                                                                                                                                        , sOperationModeTS_2
                                                                                                                                    );

                                    if (Response.ReponsePacket.PacketResults.Count > 0)
                                    {
                                        strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                        lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                    }
                                }
                            }

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // Reader points come from getReaderPoint and output points from the
                            // _LX505 query, both with "0" in the middle.
                            dtReader = new RegReaderPointDAL().getReaderPoint(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                strInName = drReader["INPUTNAME"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "0"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            dtOut = new RegOutDAL().getOutputPoint_LX505(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "0"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion

                        #region LX 0500 판독기1-2 (턴스타일 Reader 1-2) 펌웨어 처리

                        // Two readers, both sent with their stored modes unchanged: no bio
                        // override and no ReaderUse_2 test, unlike the CN blocks.
                        if (sDEVICETYPE == "BN2" || sDEVICETYPE == "BN7")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            //운영모드 판독기1
                            if (sDisplayLocation_1 != "00")
                            {
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , sOperationMode_1
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            //운영모드 판독기2
                            if (sDisplayLocation_2 != "00")
                            {
                                // Reader 2 is sent whenever its display location is not "00", with
                                // reader number "2" and its own schedule.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "2"
                                                                                                                                    , sOperationMode_2
                                                                                                                                    , sOperationModeTS_2
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // Reader points come from getReaderPoint, all rows.
                            dtReader = new RegReaderPointDAL().getReaderPoint(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                strInName = drReader["INPUTNAME"].ToString();

                                // The middle argument here is "00", while the output query is the
                                // _LX505 one used by the CN types.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );
                               
                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            // The output rows are sent one by one, each logged under its index
                            // when the reply has results.
                            dtOut = new RegOutDAL().getOutputPoint_LX505(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion

                        #region ICON 0100 판독기 1-4 (SW2-BOA-1000, SW1-BOA-1000F-FAN) 펌웨어 처리

                        // Only reader 1's mode is sent. The reader 2 to 4 fields are loaded but no
                        // call here uses them.
                        if (sDEVICETYPE == "B30")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            //운영모드 판독기1
                            if (sDisplayLocation_1 != "00")
                            {
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , sOperationMode_1
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // Reader points come from getReaderPoint and output points from the
                            // _ICON100 query, both with "00".
                            dtReader = new RegReaderPointDAL().getReaderPoint(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                strInName = drReader["INPUTNAME"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            dtOut = new RegOutDAL().getOutputPoint_ICON100(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }
                            
                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion

                        #region ICON 0100 판독기 1-4 (SW2-BPD-1000) 펌웨어 처리

                        // Same steps as B30: reader 1's stored mode, then all reader points and
                        // all _ICON100 output points with "00".
                        if (sDEVICETYPE == "B45")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            //운영모드 판독기1
                            if (sDisplayLocation_1 != "00")
                            {
                                // Reader 1 only, stored mode and schedule, gated by its display
                                // location.
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , sOperationMode_1
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // Reader points come from getReaderPoint, every row.
                            dtReader = new RegReaderPointDAL().getReaderPoint(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drReader in dtReader.Rows)
                            {
                                string strIndexPort;
                                string strATPort;
                                string strInName;

                                strIndexPort = "";
                                strATPort = "";
                                strInName = "";

                                //Point Setting Data
                                strIndexPort = drReader["INDEXNO"].ToString();
                                strATPort = drReader["OUTPUT_VALUE"].ToString();
                                strInName = drReader["INPUTNAME"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 3;
                            System.Windows.Forms.Application.DoEvents();

                            // The output rows come from the _ICON100 query.
                            dtOut = new RegOutDAL().getOutputPoint_ICON100(Func.ConvInt(uDEVICEIDX));

                            foreach (DataRow drOut in dtOut.Rows)
                            {
                                string strIndexPort;
                                string strATPort;

                                strIndexPort = "";
                                strATPort = "";

                                //Point Setting Data
                                strIndexPort = drOut["INDEXNO"].ToString();
                                strATPort = drOut["OUTPUT_VALUE"].ToString();

                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , strIndexPort
                                                                                                                                    , "00"
                                                                                                                                    , strATPort
                                                                                                                                );

                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = "IndexNo[" + strIndexPort + "]";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion
                    }
                    else
                    {
                        // One disconnection entry keyed by the door's DeviceID text. No type block
                        // runs, so the progress value stays where the dialog started until the
                        // pass and the final fill move it.
                        lVariableStarMessage = LogMessageSetting_DISCONN(false, lVariableStarMessage, sDEVICEID, "Information", "Reason_SiteNotConnection", "Tool_Send");
                    }

                    #region USC Authentication

                    // Authentication pass: each BioTrans row names its own site, loop and device,
                    // so it may reach a different connection from the door's.
                    int iSITEID, iLOOPID, iDEVICEID;
                    string sDEVICENAME, sAuthenticationSetp;

                    foreach (DataRow dr in dtEscapeCheck.Rows)
                    {
                        iSITEID = Func.ConvInt(dr["SITEID"]);
                        iLOOPID = Func.ConvInt(dr["LOOPID"]);
                        iDEVICEID = Func.ConvInt(dr["DEVICEID"]);
                        // sDEVICETYPE is overwritten for each row. The type blocks have already
                        // run, so the new value only affects the call inside this loop.
                        sDEVICETYPE = Func.ConvStr(dr["DEVICETYPE"]);
                        sDEVICENAME = Func.ConvStr(dr["DEVICENAME"]);
                        // AuthenticationSetp is sent as reader "1"'s operation mode with a fixed
                        // schedule of "0".
                        sAuthenticationSetp = Func.ConvStr(dr["AuthenticationSetp"]);

                        // Each row checks its own site's connection; an offline site logs a
                        // disconnection entry and the loop moves on to the next row.
                        Connection connection2 = SysVariable.ServerConnectionManager.GetConnection(iSITEID);
                        if (connection2 != null && connection2.IsConnect == true)
                        {
                            Response = SysVariable.ServerConnectionManager.GetConnection(iSITEID).SetOperationMode(sDEVICETYPE
                                                                                                                                , iLOOPID
                                                                                                                                , iDEVICEID
                                                                                                                                , "1"
                                                                                                                                , sAuthenticationSetp
                                                                                                                                , "0"
                                                                                                                            );

                            if (Response.ReponsePacket.PacketResults.Count > 0)
                            {
                                strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
                                // This overload also takes the row's device name, so entries from
                                // several devices can be told apart.
                                lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage, sDEVICENAME);
                            }
                        }
                        else
                        {
                            // This entry uses sDEVICEID from the door row, not the row's own
                            // iDEVICEID.
                            lVariableStarMessage = LogMessageSetting_DISCONN(false, lVariableStarMessage, sDEVICEID, "Information", "Reason_SiteNotConnection", "Tool_Send");
                        }
                        // Progress goes up for every row whether or not the send happened, so the
                        // last row lands exactly on nScs.
                        nStepCnt = nStepCnt + 1;
                        objProgress.Value = nStepCnt;
                        System.Windows.Forms.Application.DoEvents();
                    }

                    #endregion
                    #endregion
                    
                }
                else
                {
                    // Failure branch: a suspend failed or no site was suspended. The result text
                    // comes from objData's Succeed and Status through Func.GetActionResultString.
                    Action.ActionResult result = new Action.ActionResult(Jalrevio.Functions.Func.GetActionResultString(objData.Succeed, objData.Status));

                    List<LocalizableStarMessage> lMessage = new List<LocalizableStarMessage>();

                    // The message takes objData.Reason as its reason and the site name as @@Value.
                    // When no suspend was attempted, both come from the new PollingDM.
                    LocalizableStarMessage localizedMessage = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", objData.Reason);
                    localizedMessage.AddMessagePiece("@@Value", objData.SiteName);
                    lMessage.Add(localizedMessage);

                    result.CopyLogMessage(lMessage);
                    result.MenuId = MenuId;
                    result.ActionCode = "Tool_Send";

                    // Resumes the sites suspended before the failure, so a partial suspend does
                    // not leave polling stopped on them.
                    foreach (int k in lstConntection)
                    {
                        SysVariable.ServerConnectionManager.GetConnection(k).LoopPollingResume();
                    }

                    Cursor = Cursors.Default;
                    // Returns without the per-device log list; counters and collected entries
                    // matter only on the send path.
                    return result;
                }

                // Fills the bar when fewer steps ran. Example: a device type matching no block,
                // with no authentication rows, leaves the value below nScs.
                if (objProgress != null && objProgress.Value != nScs)
                {
                    objProgress.Value = nScs;
                    System.Windows.Forms.Application.DoEvents();
                }

                // Resumes every suspended site after a completed send, before the result is built.
                foreach (int k in lstConntection)
                {
                    SysVariable.ServerConnectionManager.GetConnection(k).LoopPollingResume();
                }

                Focus();
                Cursor = Cursors.Default;
            }
            catch
            {
                // Any exception from the queries or sends lands here. Polling is resumed for the
                // suspended sites, and a generic failure naming the device combo box text is
                // returned; the collected log entries and counters are discarded.
                foreach (int k in lstConntection)
                {
                    SysVariable.ServerConnectionManager.GetConnection(k).LoopPollingResume();
                }

                Cursor = Cursors.Default;
                actionResult = new Action.ActionResult("Err_Action_Failed");
                actionResult.Message.AddMessagePiece("@@Value", cmbDeviceName.Text.ToString());
                return actionResult;
            }

            Focus();

            // Result choice from the counters. Example: iScsCnt 3 and iErrCnt 1 give
            // Err_SendResult_Failed with @@Value1 "3" and @@Value2 "1"; 0 and 2 give
            // Err_Send_Failed; 5 and 0 give Info_Send_Succeed.
            if (iErrCnt > 0 && iScsCnt > 0)
            {
                actionResult = new Action.ActionResult("Err_SendResult_Failed");
                actionResult.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
                actionResult.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
            }
            else if (iErrCnt > 0)
            {
                actionResult = new Action.ActionResult("Err_Send_Failed");
            }
            else if (iScsCnt > 0)
            {
                actionResult = new Action.ActionResult("Info_Send_Succeed");
            }
            else if (iScsCnt == 0 && iErrCnt == 0)
            {
                // With both counters at zero, success is reported as well.
                actionResult = new Action.ActionResult("Info_Send_Succeed");
            }
            else
            {
                // Reached only when a counter is negative, such as iErrCnt 0 with iScsCnt -1,
                // since every non-negative pair is handled above.
                actionResult = new Action.ActionResult("Err_Send_Failed");
            }

            // Attaches every collected entry, disconnection entries included, to whichever result
            // was chosen.
            actionResult.CopyLogMessage(lVariableStarMessage);

            return actionResult;
        }

        #endregion
    }
}
