// Members of RegDoorReceiveForm whose piece is missing, taken from its twin form (RegDoorForm) that has the same controls and steps.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;
using System.Collections;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using UsClient;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinExplorerBar;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Functions.Control;
using GridComboDAL = Jalrevio.Enterprise.Functions.Data.GridComboDAL;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegDoorReceiveForm
    {
        /// <summary>
        /// 기타장비사용 MessageList
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
        {
            if (!result)
            {
                iErrCnt++;

                LocalizableStarMessage lMsg;

                // Unlike the reader overloads, this message has no "_AfterSave" variant, names the
                // site ID in @@Value1 and fills @@ActionName with strGB.
                lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                lMsg.AddMessagePiece("@@Value1", SITE_ID);
                lMsg.AddMessagePiece("@@Value2", strLangCode, true);
                lMsg.AddMessagePiece("@@ActionName", strGB);

                msgList.Add(lMsg);
            }
            return msgList;
        }

        /// <summary>
        /// 선택한 도어 설정을 장비로 전송.
        /// </summary>
        /// <param name="e">The Argument of Action.</param>
        /// <returns>The result of Action.</returns>
        [Action.ActionDescription("Cmn_Toolbar_Send", "Tool_Send", Action.Menu.DoorSend)]
        private Action.ActionResult DoorForm_SendToDevice(Action.ActionArgs e)
        {
            Action.ActionResult actionResult = null;
            DataTable dtReader, dtOut;

            string uDEVICEIDX = "", sDEVICEID = "";
            string sSITEID = "", sLOOPID = "";
            string sDOORTYPE = "";
            string sDOOROPERATIONTYPE1 = "", sDOOROPERATIONTYPE2 = "", sDOOROPERATIONTYPE3 = "",sDOOROPERATIONTYPE4 = "",  sSECONDS1 = "", sSECONDS2 = "", sSECONDS3 = "", sSECONDS4 = "";
            string sTIMESCHDULEUSE1 = "", sTIMESCHDULEUSE2 = "", sTIMESCHDULEUSE3 = "", sTIMESCHDULEUSE4 = "";
            string sTIMESCHEDULE1 = "", sTIMESCHEDULE2 = "", sTIMESCHEDULE3 = "",sTIMESCHEDULE4 = "";
            string sDEVICESECTION = "";
            string sDEVICETYPE = "";

            int nBioReader_1 = 0;
            string sOperationMode_1 = "", sOperationModeTSUsage_1 = "", sOperationModeTS_1 = "", sDisplayLocation_1 = "";

            int nBioReader_2 = 0;
            string sOperationMode_2 = "", sOperationModeTSUsage_2 = "", sOperationModeTS_2 = "", sDisplayLocation_2 = "";

            int nBioReader_3 = 0;
            string sOperationMode_3 = "", sOperationModeTSUsage_3 = "", sOperationModeTS_3 = "", sDisplayLocation_3 = "";

            int nBioReader_4 = 0;
            string sOperationMode_4 = "", sOperationModeTSUsage_4 = "", sOperationModeTS_4 = "", sDisplayLocation_4 = "";

            string uls_ReaderUse_1;
            string uls_ReaderUse_2;
            string uls_ReaderUse_3;
            string uls_ReaderUse_4;

            Common.Popup.Progressing objProgress = null;

            int nScs = 0;
            List<LocalizableStarMessage> lVariableStarMessage = new List<LocalizableStarMessage>();

            // Reset the shared success and error counters so the final result counts only this
            // send.
            iErrCnt = 0;
            iScsCnt = 0;

            // No device selected: warn and return a null result, so nothing is suspended or sent.
            if (m_deviceID == 0)
            {
                StarMessage saveMessage;

                //장비 미선택
                saveMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice");
                StarMessageBox.Show(saveMessage);
                return actionResult;
            }

            // When m_flagSaveSend is set, the send goes ahead without asking the user to confirm.
            if (m_flagSaveSend == false)
            {
                //전송하시겠습니까?
                StarMessage saveMessage = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
                saveMessage.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                DialogResult res = StarMessageBox.Show(saveMessage);

                if (res == DialogResult.No)
                {
                    return actionResult;
                }
            }

            Cursor = Cursors.WaitCursor;

            // Holds the ids of connections whose polling was suspended here. Every exit path
            // resumes exactly these ids, so a connection that was never suspended is never
            // resumed.
            ArrayList lstConntection = new ArrayList();

            try
            {
                PollingDM objData = new PollingDM();
                objData.Succeed = true;

                // Polling is suspended only when gPollingStop is set. Otherwise lstConntection
                // stays empty, the check below fails, and the failure branch returns without
                // sending anything.
                if (SysVariable.gPollingStop)
                {
                    foreach (Connection connection in SysVariable.ServerConnectionManager.Connections)
                    {
                        Connection conn = SysVariable.ServerConnectionManager.GetConnection(connection.Id);
                        if (conn.IsConnect)
                        {
                            // Stop at the first connection that refuses to suspend. Connections
                            // suspended before it are already in lstConntection and are resumed in
                            // the failure branch.
                            objData = conn.LoopPollingSuspend();
                            if (!objData.Succeed)
                                break;
                            else
                            {
                                // Guards against adding an id twice, so a connection is never
                                // resumed more than once.
                                if (lstConntection.Contains(connection.Id) == false)
                                {
                                    lstConntection.Add(connection.Id);
                                }
                            }
                        }
                        else
                        {
                            // A disconnected site does not change Succeed. It only records the
                            // site and reason, which the failure branch reports if no connection
                            // was suspended.
                            objData.SiteID = connection.Id;
                            objData.SiteName = connection.Name;
                            objData.Reason = "Reason_SiteNotConnection";
                        }
                    }
                }

                // Sending needs every suspend attempt to have succeeded and at least one
                // connection actually suspended.
                if (objData.Succeed && lstConntection.Count > 0)
                {
                    #region  파라미터 변수

                    //도어 관련 파라미터
                    uDEVICEIDX = "";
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

                    // Each row overwrites the same variables, so only the last row's values are
                    // used for the send. An empty table leaves every value empty, SiteID converts
                    // to a site that is looked up below, and no device-type branch matches.
                    foreach (DataRow drReader in dtReader.Rows)
                    {
                        #region 파라미터 셋팅

                        //******** Connection Data ********
                        uDEVICEIDX = drReader["DeviceIDX"].ToString();
                        sDEVICEID = drReader["DeviceID"].ToString();
                        sSITEID = drReader["SiteID"].ToString();
                        sLOOPID = drReader["LoopID"].ToString();
                        sDEVICESECTION = drReader["DeviceSection"].ToString();
                        sDEVICETYPE = drReader["DeviceType"].ToString();

                        //******** Door 기본정보 ********

                        sDOORTYPE = drReader["DoorType"].ToString();

                        sDOOROPERATIONTYPE1 = drReader["DoorOperationType1"].ToString();
                        sSECONDS1 = drReader["Seconds1"].ToString();

                        sDOOROPERATIONTYPE2 = drReader["DoorOperationType2"].ToString();
                        sSECONDS2 = drReader["Seconds2"].ToString();

                        sDOOROPERATIONTYPE3 = drReader["DoorOperationType3"].ToString();
                        sSECONDS3 = drReader["Seconds3"].ToString();

                        sDOOROPERATIONTYPE4 = drReader["DoorOperationType4"].ToString();
                        sSECONDS4 = drReader["Seconds4"].ToString();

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
                        sOperationMode_1 = drReader["OperationMode_1"].ToString();
                        sOperationModeTSUsage_1 = drReader["OperationModeTSUsage_1"].ToString();
                        sOperationModeTS_1 = drReader["OperationModeTS_1"].ToString();
                        sDisplayLocation_1 = drReader["DisplayLocation_1"].ToString();
                        uls_ReaderUse_1 = drReader["ReaderUse_1"].ToString();

                        //******** Door Reader2 정보 ********
                        nBioReader_2 = Func.ConvInt(drReader["BioReader_2"]);
                        sOperationMode_2 = drReader["OperationMode_2"].ToString();
                        sOperationModeTSUsage_2 = drReader["OperationModeTSUsage_2"].ToString();
                        sOperationModeTS_2 = drReader["OperationModeTS_2"].ToString();
                        sDisplayLocation_2 = drReader["DisplayLocation_2"].ToString();
                        uls_ReaderUse_2 = drReader["ReaderUse_2"].ToString();

                        //******** Door Reader3 정보 ********
                        nBioReader_3 = Func.ConvInt(drReader["BioReader_3"]);
                        sOperationMode_3 = drReader["OperationMode_3"].ToString();
                        sOperationModeTSUsage_3 = drReader["OperationModeTSUsage_3"].ToString();
                        sOperationModeTS_3 = drReader["OperationModeTS_3"].ToString();
                        sDisplayLocation_3 = drReader["DisplayLocation_3"].ToString();
                        uls_ReaderUse_3 = drReader["ReaderUse_3"].ToString();

                        //******** Door Reader4 정보 ********
                        nBioReader_4 = Func.ConvInt(drReader["BioReader_4"]);
                        sOperationMode_4 = drReader["OperationMode_4"].ToString();
                        sOperationModeTSUsage_4 = drReader["OperationModeTSUsage_4"].ToString();
                        sOperationModeTS_4 = drReader["OperationModeTS_4"].ToString();
                        sDisplayLocation_4 = drReader["DisplayLocation_4"].ToString();
                        uls_ReaderUse_4 = drReader["ReaderUse_4"].ToString();

                        #region OpertationMode Default값 체크

                        // An empty time schedule is sent as "00" and an empty operation-mode
                        // schedule as "0", so the device never receives an empty field.
                        if (sTIMESCHEDULE1.Length == 0)
                            sTIMESCHEDULE1 = "00";
                        if (sTIMESCHEDULE2.Length == 0)
                            sTIMESCHEDULE2 = "00";
                        if (sTIMESCHEDULE3.Length == 0)
                            sTIMESCHEDULE3 = "00";
                        if (sTIMESCHEDULE4.Length == 0)
                            sTIMESCHEDULE4 = "00";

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

                    string strMessage = "";

                    Connection conection;
                    // The door's site comes from the last reader row read above. The per-device
                    // calls below look the connection up again with the same id.
                    conection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID));

                    DataTable dtEscapeCheck;

                    ResponseData Response = null;

                    dtEscapeCheck = new RegDoorDAL().BioTrans(m_deviceID);

                    // Progress maximum is the four device steps plus one step per biometric row.
                    // For example, 3 rows in dtEscapeCheck gives 4 + 3 = 7.
                    nScs = 4 + dtEscapeCheck.Rows.Count;
                    int nStepCnt = 4;

                    objProgress = new Common.Popup.Progressing(nScs, Text, "Cmn_SendData");
                    objProgress.Show(this);

                    // If the door's site is not connected, the device steps are skipped and logged
                    // as not connected. The authentication steps below still run for each
                    // biometric row.
                    if (conection != null && conection.IsConnect)
                    {
                        #region ICON 0100 판독기 1-4 (SW2-LIN-1000, SW2-LIN-1000F) 펌웨어 처리
                        // Each device-type block moves progress through 1 to 4: operation mode,
                        // reader input points, output points, then done. A type that matches no
                        // block leaves progress at 0 until it is forced to the maximum at the end.
                        if (sDEVICETYPE == "C34" || sDEVICETYPE == "C51")
                        {
                            objProgress.Value = 1;
                            // DoEvents lets the progress popup repaint between the blocking device
                            // calls on the UI thread.
                            System.Windows.Forms.Application.DoEvents();

                            //운영모드 판독기1
                            if (sDisplayLocation_1 != "00")
                            {
                                Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SetOperationMode(sDEVICETYPE
                                                                                                                                    , Func.ConvInt(sLOOPID)
                                                                                                                                    , Func.ConvInt(sDEVICEID)
                                                                                                                                    , "1"
                                                                                                                                    , (nBioReader_1 == 0) ? sOperationMode_1 : "1"
                                                                                                                                    , sOperationModeTS_1
                                                                                                                                );

                                // A response is logged only when it carries packet results. A call
                                // with none adds nothing to the log.
                                if (Response.ReponsePacket.PacketResults.Count > 0)
                                {
                                    strMessage = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode") + "-1";
                                    lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                }
                            }

                            //운영모드 판독기2
                            if (sDisplayLocation_2 != "00")
                            {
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

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

                            // This model uses the ITDC reader-point query, and the second argument
                            // of SendInputPointData is sent empty here. Other models send "00" or
                            // "0".
                            dtReader = new RegReaderPointDAL().getReaderPoint_ITDC(Func.ConvInt(uDEVICEIDX));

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

                                //판독기1, 2, 3, 4 출력값
                                if (strIndexPort == "30" | strIndexPort == "34" | strIndexPort == "38" | strIndexPort == "42")
                                {
                                    Response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(sSITEID)).SendInputPointData(sDEVICETYPE
                                                                                                                                        , Func.ConvInt(sLOOPID)
                                                                                                                                        , Func.ConvInt(sDEVICEID)
                                                                                                                                        , strIndexPort
                                                                                                                                        , ""
                                                                                                                                        , strATPort
                                                                                                                                    );

                                    if (Response.ReponsePacket.PacketResults.Count > 0)
                                    {
                                        strMessage = "IndexNo[" + strIndexPort + "][" + strInName + "]";
                                        lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage);
                                    }
                                }
                            }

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

                            objProgress.Value = 4;
                            System.Windows.Forms.Application.DoEvents();
                        }
                        #endregion

                        #region ICON 0100 판독기 1-2 (SW2-LIN-100) 펌웨어 처리

                        if (sDEVICETYPE == "C04" || sDEVICETYPE == "C05" || sDEVICETYPE == "C29")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            //판독기2 사용유무
                            if (nBioReader_2 != 0)
                            {
                                sOperationMode_2 = "A";
                            }

                            // Reader 1 carries the combined mode of readers 1 and 2 as a single
                            // code. Reader 2 gets no separate call.
                            if (sDisplayLocation_1 != "00")
                            {
                                //판독기2가 사용(리드기 . 판독기2 제어x)이 아니면
                                if (sOperationMode_2.Trim().Length == 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                //판독기1 : A, B    판독기2 : A, B
                                if (sOperationMode_1 == "A" && sOperationMode_2 == "A")
                                {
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
                                    sOperationMode_1 = "0";
                                }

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

                        #region ICON 0100  판독기 1-1 (SM2-NPS-100S) 펌웨어 처리

                        if (sDEVICETYPE == "C15" || sDEVICETYPE == "C37")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            if (sDisplayLocation_1 != "00")
                            {
                                //판독기1 사용유무
                                if (nBioReader_1 != 0)
                                {
                                    sOperationMode_1 = "A";
                                }

                                if (nBioReader_2 != 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                if (sOperationMode_2.Trim().Length == 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                //판독기1 : A, B    판독기2 : A, B
                                if (sOperationMode_1 == "A" && sOperationMode_2 == "A")
                                {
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
                                    sOperationMode_1 = "0";
                                }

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

                        #region C06, C54 펌웨어 처리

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
                                    sOperationMode_1 = "0";
                                }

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
                                    sOperationMode_2 = "A";
                                }

                                if (sOperationMode_2.Trim().Length == 0)
                                {
                                    sOperationMode_2 = "A";
                                }

                                //판독기1 : A, B	 판독기2 : A
                                if (sOperationMode_1 == "A" && sOperationMode_2 == "A")
                                {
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

                        if (sDEVICETYPE == "CN3" || sDEVICETYPE == "CN6")
                        {
                            objProgress.Value = 1;
                            System.Windows.Forms.Application.DoEvents();

                            //운영모드 판독기1
                            if (sDisplayLocation_1 != "00")
                            {
                                // On these models reader 1's stored mode is sent unchanged, with
                                // no combined code.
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

                            objProgress.Value = 2;
                            System.Windows.Forms.Application.DoEvents();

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

                                // These LX505-type models send "0" as the second point argument,
                                // while most other models send "00".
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

                        #region LX 0500 판독기 1-2 (1M-DSET,1M-RSET,16B-SET) 펌웨어 처리

                        if (sDEVICETYPE == "CN4" || sDEVICETYPE == "CN5" || sDEVICETYPE == "C10" || sDEVICETYPE == "C11")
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
                                // Same rule as the CN3/CN6 branch: reader 2 is skipped when
                                // ReaderUse_2 is "0".
                                if (uls_ReaderUse_2 != "0")
                                {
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
                                // For these models reader 2's stored mode is sent as is. A linked
                                // biometric reader does not override it.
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

                        // This model sends an operation mode for reader 1 only.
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

                        if (sDEVICETYPE == "B45")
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
                    }
                    else
                    {
                        lVariableStarMessage = LogMessageSetting_DISCONN(false, lVariableStarMessage, sDEVICEID, "Information", "Reason_SiteNotConnection", "Tool_Send");
                    }

                    #region USC Authentication

                    int iSITEID, iLOOPID, iDEVICEID;
                    string sDEVICENAME, sAuthenticationSetp;

                    // One step per linked biometric reader. Each reader gets its authentication
                    // step as its reader-1 operation mode, with schedule "0", on its own site and
                    // loop.
                    foreach (DataRow dr in dtEscapeCheck.Rows)
                    {
                        iSITEID = Func.ConvInt(dr["SITEID"]);
                        iLOOPID = Func.ConvInt(dr["LOOPID"]);
                        iDEVICEID = Func.ConvInt(dr["DEVICEID"]);
                        // sDEVICETYPE is overwritten here. It is not read again for the door after
                        // this point.
                        sDEVICETYPE = Func.ConvStr(dr["DEVICETYPE"]);
                        sDEVICENAME = Func.ConvStr(dr["DEVICENAME"]);
                        sAuthenticationSetp = Func.ConvStr(dr["AuthenticationSetp"]);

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
                                lVariableStarMessage = LogMessageSetting(Response, lVariableStarMessage, strMessage, sDEVICENAME);
                            }
                        }
                        else
                        {
                            // The not-connected entry is logged with the door's sDEVICEID, not
                            // with this row's device id.
                            lVariableStarMessage = LogMessageSetting_DISCONN(false, lVariableStarMessage, sDEVICEID, "Information", "Reason_SiteNotConnection", "Tool_Send");
                        }
                        // Progress advances even when the reader's site is disconnected, so it
                        // still counts up to 4 plus the number of rows.
                        nStepCnt = nStepCnt + 1;
                        objProgress.Value = nStepCnt;
                        System.Windows.Forms.Application.DoEvents();
                    }

                    #endregion
                    #endregion
                    
                }
                else
                {
                    // Reports the site and reason from the failed suspend, or from the last
                    // disconnected site when nothing was suspended.
                    Action.ActionResult result = new Action.ActionResult(Jalrevio.Functions.Func.GetActionResultString(objData.Succeed, objData.Status));

                    List<LocalizableStarMessage> lMessage = new List<LocalizableStarMessage>();

                    LocalizableStarMessage localizedMessage = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", objData.Reason);
                    localizedMessage.AddMessagePiece("@@Value", objData.SiteName);
                    lMessage.Add(localizedMessage);

                    result.CopyLogMessage(lMessage);
                    result.MenuId = MenuId;
                    result.ActionCode = "Tool_Send";

                    // Connections suspended before the failure must be resumed before returning,
                    // or their polling stays paused.
                    foreach (int k in lstConntection)
                    {
                        SysVariable.ServerConnectionManager.GetConnection(k).LoopPollingResume();
                    }

                    Cursor = Cursors.Default;
                    return result;
                }

                // Forces progress to the maximum for paths that skipped steps, such as an
                // unmatched device type or a disconnected door site.
                if (objProgress != null && objProgress.Value != nScs)
                {
                    objProgress.Value = nScs;
                    System.Windows.Forms.Application.DoEvents();
                }

                // Resume polling on every connection suspended above once all sends are done.
                foreach (int k in lstConntection)
                {
                    SysVariable.ServerConnectionManager.GetConnection(k).LoopPollingResume();
                }

                Focus();
                Cursor = Cursors.Default;
            }
            catch
            {
                // Any exception still resumes the suspended connections. It then returns a generic
                // failure naming the device shown in cmbDeviceName, and the per-step log is
                // dropped.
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

            // Both counts nonzero is a partial failure and reports both numbers. For example, 5
            // successes and 2 errors fill @@Value1=5 and @@Value2=2.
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
                actionResult = new Action.ActionResult("Info_Send_Succeed");
            }
            else
            {
                actionResult = new Action.ActionResult("Err_Send_Failed");
            }

            // The per-step log gathered above is attached to whichever result was chosen.
            actionResult.CopyLogMessage(lVariableStarMessage);

            return actionResult;
        }

        /// <summary>The Receive action of the receive form reads the doors of its controller from the device again.</summary>
        private ActionResult DoorForm_Receive(ActionArgs e)
        {
            FillDeviceDoorReader_Receive(m_deviceType, Func.ConvInt(m_siteID), Func.ConvInt(m_loopID), m_deviceID, m_deviceIDX);
            return null;
        }

        /// <summary>
        /// The time schedule is cleared and disabled when usage is null or 0, so no schedule index
        /// is kept for a door that does not use one; otherwise it is shown as a required field.
        /// </summary>
        private void cmbTimeSchduleUse1_ValueChanged(object sender, EventArgs e)
        {
            if (cmbTimeSchduleUse1.Value == null || cmbTimeSchduleUse1.Value.ToString().Equals("0"))
            {
                cmbTimeSchedule1.Value = null;
                cmbTimeSchedule1.Enabled = false;
                cmbTimeSchedule1.Appearance.ResetBackColor();
            }
            else
            {
                cmbTimeSchedule1.Enabled = true;
                cmbTimeSchedule1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        private void cmbTimeSchduleUse2_ValueChanged(object sender, EventArgs e)
        {
            if (cmbTimeSchduleUse2.Value == null || cmbTimeSchduleUse2.Value.ToString().Equals("0"))
            {
                cmbTimeSchedule2.Value = null;
                cmbTimeSchedule2.Enabled = false;
                cmbTimeSchedule2.Appearance.ResetBackColor();
            }
            else
            {
                cmbTimeSchedule2.Enabled = true;
                cmbTimeSchedule2.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        private void cmbTimeSchduleUse3_ValueChanged(object sender, EventArgs e)
        {
            if (cmbTimeSchduleUse3.Value == null || cmbTimeSchduleUse3.Value.ToString().Equals("0"))
            {
                cmbTimeSchedule3.Value = null;
                cmbTimeSchedule3.Enabled = false;
                cmbTimeSchedule3.Appearance.ResetBackColor();
            }
            else
            {
                cmbTimeSchedule3.Enabled = true;
                cmbTimeSchedule3.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        private void cmbTimeSchduleUse4_ValueChanged(object sender, EventArgs e)
        {
            if (cmbTimeSchduleUse4.Value == null || cmbTimeSchduleUse4.Value.ToString().Equals("0"))
            {
                cmbTimeSchedule4.Value = null;
                cmbTimeSchedule4.Enabled = false;
                cmbTimeSchedule4.Appearance.ResetBackColor();
            }
            else
            {
                cmbTimeSchedule4.Enabled = true;
                cmbTimeSchedule4.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        //운영모드
        private void uCmb_OperationModeTSUsage_In_1_ValueChanged(object sender, EventArgs e)
        {
            // A null or 0 usage clears the schedule, disables it and drops the required-field
            // colour. Any other usage enables the schedule and marks it as required.
            if (uCmb_OperationModeTSUsage_In_1.Value == null || uCmb_OperationModeTSUsage_In_1.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_In_1.Value = null;
                uCmb_OperationModeTS_In_1.Enabled = false;
                uCmb_OperationModeTS_In_1.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_In_1.Enabled = true;
                uCmb_OperationModeTS_In_1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }

            if (ucmb_DeviceType.Value != null)
            {
                switch (ucmb_DeviceType.Value.ToString())
                {
                    // For these device types the outbound schedule usage follows the inbound one
                    // and the outbound schedule field stays disabled, so only the inbound choice
                    // is edited. Any other device type enables the outbound schedule field.
                    case "C04":
                    case "C29":
                    case "C06":
                    case "C54":
                        // Setting this value raises the outbound usage handler, which clears or
                        // locks the outbound schedule field to match.
                        uCmb_OperationModeTSUsage_Out_1.Value = uCmb_OperationModeTSUsage_In_1.Value;
                        uCmb_OperationModeTS_Out_1.Enabled = false;
                        break;
                    default:
                        uCmb_OperationModeTS_Out_1.Enabled = true;                        
                        break;
                }
            }
        }

        private void uCmb_OperationModeTSUsage_In_2_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_In_2.Value == null || uCmb_OperationModeTSUsage_In_2.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_In_2.Value = null;
                uCmb_OperationModeTS_In_2.Enabled = false;
                uCmb_OperationModeTS_In_2.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_In_2.Enabled = true;
                uCmb_OperationModeTS_In_2.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        private void uCmb_OperationModeTSUsage_In_3_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_In_3.Value == null || uCmb_OperationModeTSUsage_In_3.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_In_3.Value = null;
                uCmb_OperationModeTS_In_3.Enabled = false;
                uCmb_OperationModeTS_In_3.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_In_3.Enabled = true;
                uCmb_OperationModeTS_In_3.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        private void uCmb_OperationModeTSUsage_In_4_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_In_4.Value == null || uCmb_OperationModeTSUsage_In_4.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_In_4.Value = null;
                uCmb_OperationModeTS_In_4.Enabled = false;
                uCmb_OperationModeTS_In_4.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_In_4.Enabled = true;
                uCmb_OperationModeTS_In_4.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        private void uCmb_OperationModeTSUsage_Out_1_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_Out_1.Value == null || uCmb_OperationModeTSUsage_Out_1.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_Out_1.Value = null;
                uCmb_OperationModeTS_Out_1.Enabled = false;
                uCmb_OperationModeTS_Out_1.Appearance.ResetBackColor();
            }
            else
            {
                // When the device type is empty, the outbound schedule field keeps whatever
                // enabled state it already had.
                if (ucmb_DeviceType.Value != null)
                {
                    switch (ucmb_DeviceType.Value.ToString())
                    {
                        // These are the same device types as in the inbound handler; keep the two
                        // lists in step, or the outbound field may be enabled for a device whose
                        // outbound mode mirrors the inbound one.
                        case "C04":
                        case "C29":
                        case "C06":
                        case "C54":
                            uCmb_OperationModeTS_Out_1.Enabled = false;
                            break;

                        default:
                            uCmb_OperationModeTS_Out_1.Enabled = true;
                            uCmb_OperationModeTS_Out_1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
                            break;
                    }
                }
            }
        }

        private void uCmb_OperationModeTSUsage_Out_2_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_Out_2.Value == null || uCmb_OperationModeTSUsage_Out_2.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_Out_2.Value = null;
                uCmb_OperationModeTS_Out_2.Enabled = false;
                uCmb_OperationModeTS_Out_2.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_Out_2.Enabled = true;
                uCmb_OperationModeTS_Out_2.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        private void uCmb_OperationModeTSUsage_Out_3_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_Out_3.Value == null || uCmb_OperationModeTSUsage_Out_3.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_Out_3.Value = null;
                uCmb_OperationModeTS_Out_3.Enabled = false;
                uCmb_OperationModeTS_Out_3.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_Out_3.Enabled = true;
                uCmb_OperationModeTS_Out_3.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        private void uCmb_OperationModeTSUsage_Out_4_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_OperationModeTSUsage_Out_4.Value == null || uCmb_OperationModeTSUsage_Out_4.Value.ToString().Equals("0"))
            {
                uCmb_OperationModeTS_Out_4.Value = null;
                uCmb_OperationModeTS_Out_4.Enabled = false;
                uCmb_OperationModeTS_Out_4.Appearance.ResetBackColor();
            }
            else
            {
                uCmb_OperationModeTS_Out_4.Enabled = true;
                uCmb_OperationModeTS_Out_4.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            }
        }

        /// <summary>
        /// Each icon combo stores its value in the shared m_iconGroupID and then redraws only its
        /// own preview set. The field always holds the value of the combo changed last, whichever
        /// set that was.
        /// </summary>
        private void cmbIcon1_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraCombo cmb = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;
            // ConvInt turns an empty or non-numeric combo value into an id with no matching row,
            // which clears the previews.
            m_iconGroupID = Func.ConvInt(cmb.Value);
            SetImage1(m_iconGroupID);
        }

        private void cmbIcon2_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraCombo cmb = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;
            m_iconGroupID = Func.ConvInt(cmb.Value);
            SetImage2(m_iconGroupID);
        }

        private void cmbIcon3_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraCombo cmb = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;
            m_iconGroupID = Func.ConvInt(cmb.Value);
            SetImage3(m_iconGroupID);
        }

        private void cmbIcon4_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraCombo cmb = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;
            m_iconGroupID = Func.ConvInt(cmb.Value);
            SetImage4(m_iconGroupID);
        }

        /// <summary>
        /// Operation type 0 is the only one that allows editing the open time in seconds. A null or
        /// any other type resets the seconds to 3 and disables the field, so a stale value never
        /// stays visible.
        /// </summary>
        private void cmbDoorOperationType1_ValueChanged(object sender, EventArgs e)
        {
            if (cmbDoorOperationType1.Value == null)
            {
                cmbSeconds1.Value = "3";
                cmbSeconds1.Enabled = false;

                return;
            }

            switch (cmbDoorOperationType1.Value.ToString())
            {
                case "0":
                    cmbSeconds1.Enabled = true;
                    break;

                default:
                    cmbSeconds1.Value = "3";
                    cmbSeconds1.Enabled = false;
                    break;
            }
        }

        private void cmbDoorOperationType2_ValueChanged(object sender, EventArgs e)
        {
            if (cmbDoorOperationType2.Value == null)
            {
                cmbSeconds2.Value = "3";
                cmbSeconds2.Enabled = false;

                return;
            }
            
            switch (cmbDoorOperationType2.Value.ToString())
            {
                case "0":
                    cmbSeconds2.Enabled = true;
                    break;

                default:
                    cmbSeconds2.Value = "3";
                    cmbSeconds2.Enabled = false;
                    break;
            }
        }

        private void cmbDoorOperationType3_ValueChanged(object sender, EventArgs e)
        {
            if (cmbDoorOperationType3.Value == null)
            {
                cmbSeconds3.Value = "3";
                cmbSeconds3.Enabled = false;

                return;
            }
            
            switch (cmbDoorOperationType3.Value.ToString())
            {
                case "0":
                    cmbSeconds3.Enabled = true;
                    break;

                default:
                    cmbSeconds3.Value = "3";
                    cmbSeconds3.Enabled = false;
                    break;
            }
        }

        private void cmbDoorOperationType4_ValueChanged(object sender, EventArgs e)
        {
            if (cmbDoorOperationType4.Value == null)
            {
                cmbSeconds4.Value = "3";
                cmbSeconds4.Enabled = false;

                return;
            }
            
            switch (cmbDoorOperationType4.Value.ToString())
            {
                case "0":
                    cmbSeconds4.Enabled = true;
                    break;

                default:
                    cmbSeconds4.Value = "3";
                    cmbSeconds4.Enabled = false;
                    break;
            }
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // The door ID is saved before the combo is rebuilt, because rebuilding its data for
            // the new company can change or clear the current value.
            int nDoorIDGridCombo = m_doorID;
            ControlData.MakeDeviceDataCombo(DataViewGridCombo);

            // Reselect the same door in the rebuilt list. If that door does not exist under the
            // new company, the value stays null and the form is reset.
            DataViewGridCombo.Value = nDoorIDGridCombo;

            if (DataViewGridCombo.Value == null)
            {
                InitializeControl();
            }
        }

        private void FillLoop(string sSiteID)
        {
            DataTable dtLoop = new GridComboDAL().getLoop(sSiteID);

            // The loop list depends on the site; call this again whenever the site changes.
            GridControl.SetControlData(cmbLoopName, dtLoop, "LOOPID", "LOOPNAME");

        }

        private void FillDevice(string sSiteID, string sLoopID)
        {

            // The device list depends on both site and loop.
            DataTable dt = new GridComboDAL().getDevice(sSiteID, sLoopID, false);

            GridControl.SetControlData(cmbDeviceName, dt, "DEVICEIDX", "DEVICENAME");

        }

        /// <summary>
        /// Reader장비 MessageList
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode, string DeviceName)
        {
            // Responses whose reason is "Reason_NotUsed" are skipped entirely: neither counter
            // moves and no message is added, so the error and success totals count only devices
            // that took part.
            if (responseConfigData.Reason != "Reason_NotUsed")
            {
                if (!responseConfigData.Succeed)
                {
                    iErrCnt++;

                    // Failure messages pass the response reason into the lookup and render the
                    // language code with false, while success messages use true; keep the two
                    // branches distinct when merging them.
                    LocalizableStarMessage lMsg;
                    // When m_flagSaveSend is set the "_AfterSave" variants are used, which need an
                    // extra @@Value3 piece holding the localized "Tool_Send" label.
                    if (!m_flagSaveSend)
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
                        lMsg.AddMessagePiece("@@Value1", DeviceName);
                        lMsg.AddMessagePiece("@@Value2", strLangCode, false);
                    }
                    else
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed_AfterSave", responseConfigData.Reason);
                        lMsg.AddMessagePiece("@@Value1", DeviceName);
                        lMsg.AddMessagePiece("@@Value2", strLangCode, false);
                        lMsg.AddMessagePiece("@@Value3", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    }

                    msgList.Add(lMsg);
                }
                else
                {
                    iScsCnt++;

                    LocalizableStarMessage lMsg;
                    if (!m_flagSaveSend)
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                        lMsg.AddMessagePiece("@@Value1", DeviceName);
                        lMsg.AddMessagePiece("@@Value2", strLangCode, true);
                    }
                    else
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed_AfterSave");
                        lMsg.AddMessagePiece("@@Value1", DeviceName);
                        lMsg.AddMessagePiece("@@Value2", strLangCode, true);
                        lMsg.AddMessagePiece("@@Value3", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    }

                    msgList.Add(lMsg);
                }
            }
            // The same list that was passed in is returned, with at most one message appended, so
            // callers can chain calls on one list.
            return msgList;
        }

        /// <summary>
        /// This overload behaves the same as the one above but always names the device from the
        /// current text of cmbDeviceName instead of a passed-in name.
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode)
        {
            if (responseConfigData.Reason != "Reason_NotUsed")
            {
                if (!responseConfigData.Succeed)
                {
                    iErrCnt++;

                    LocalizableStarMessage lMsg;
                    if (!m_flagSaveSend)
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
                        lMsg.AddMessagePiece("@@Value1", cmbDeviceName.Text.ToString());
                        lMsg.AddMessagePiece("@@Value2", strLangCode, false);
                    }
                    else
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed_AfterSave", responseConfigData.Reason);
                        lMsg.AddMessagePiece("@@Value1", cmbDeviceName.Text.ToString());
                        lMsg.AddMessagePiece("@@Value2", strLangCode, false);
                        lMsg.AddMessagePiece("@@Value3", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    }

                    msgList.Add(lMsg);
                }
                else
                {
                    iScsCnt++;

                    LocalizableStarMessage lMsg;
                    if (!m_flagSaveSend)
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                        lMsg.AddMessagePiece("@@Value1", cmbDeviceName.Text.ToString());
                        lMsg.AddMessagePiece("@@Value2", strLangCode, true);
                    }
                    else
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed_AfterSave");
                        lMsg.AddMessagePiece("@@Value1", cmbDeviceName.Text.ToString());
                        lMsg.AddMessagePiece("@@Value2", strLangCode, true);
                        lMsg.AddMessagePiece("@@Value3", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    }

                    msgList.Add(lMsg);
                }
            }
            return msgList;
        }

        private void SetImage1(int iconGroupID)
        {
            // Every picture box is cleared first, so a missing icon group or an empty image never
            // leaves the previous door's image visible.
            DataTable dt = new RegDoorDAL().SelectIcon(iconGroupID);
            
            picLockClose1.Image = null;
            picUnlockClose1.Image = null;
            picLockOpen1.Image = null;
            picUnlockOpen1.Image = null;

            // Only the first row of the icon query is used.
            if (dt.Rows.Count > 0)
            {
                // An image is decoded only when its stored length is above 0; a length of 0 or an
                // unparsable length leaves the picture empty.
                if (Func.ConvInt(dt.Rows[0]["LOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["LOCKCLOSEIMAGE"];
                    // The stream stays open while the bitmap is in use, because a bitmap built
                    // from a stream reads from that stream later.
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap lockCloseImg = new Bitmap(ms);
                    picLockClose1.Image = lockCloseImg;
                }
                else
                {
                    picLockClose1.Image = null;
                }
                if (Func.ConvInt(dt.Rows[0]["UNLOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["UNLOCKCLOSEIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap unlockCloseImg = new Bitmap(ms);
                    picUnlockClose1.Image = unlockCloseImg;
                }
                else
                {
                    picUnlockClose1.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["LOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["LOCKOPENIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap lockOpenImg = new Bitmap(ms);
                    picLockOpen1.Image = lockOpenImg;
                }
                else
                {
                    picLockOpen1.Image = null;
                }
                if (Func.ConvInt(dt.Rows[0]["UNLOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["UNLOCKOPENIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap unlockOpenImg = new Bitmap(ms);
                    picUnlockOpen1.Image = unlockOpenImg;
                }
                else
                {
                    picUnlockOpen1.Image = null;
                }
            }
            else
            {
                picLockClose1.Image = null;
                picUnlockClose1.Image = null;
                picLockOpen1.Image = null;
                picUnlockOpen1.Image = null;
            }
        }

        private void SetImage2(int iconGroupID)
        {
            // Same steps as SetImage1, for the second tab's picture boxes.
            DataTable dt = new RegDoorDAL().SelectIcon(iconGroupID);
            
            picLockClose2.Image = null;
            picUnlockClose2.Image = null;
            picLockOpen2.Image = null;
            picUnlockOpen2.Image = null;

            if (dt.Rows.Count > 0)
            {
                if (Func.ConvInt(dt.Rows[0]["LOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["LOCKCLOSEIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap lockCloseImg = new Bitmap(ms);
                    picLockClose2.Image = lockCloseImg;
                }
                else
                {
                    picLockClose2.Image = null;
                }
                if (Func.ConvInt(dt.Rows[0]["UNLOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["UNLOCKCLOSEIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap unlockCloseImg = new Bitmap(ms);
                    picUnlockClose2.Image = unlockCloseImg;
                }
                else
                {
                    picUnlockClose2.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["LOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["LOCKOPENIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap lockOpenImg = new Bitmap(ms);
                    picLockOpen2.Image = lockOpenImg;
                }
                else
                {
                    picLockOpen2.Image = null;
                }
                if (Func.ConvInt(dt.Rows[0]["UNLOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] imgByte = (byte[])dt.Rows[0]["UNLOCKOPENIMAGE"];
                    MemoryStream ms = new MemoryStream(imgByte);
                    Bitmap unlockOpenImg = new Bitmap(ms);
                    picUnlockOpen2.Image = unlockOpenImg;
                }
                else
                {
                    picUnlockOpen2.Image = null;
                }
            }
            else
            {
                picLockClose2.Image = null;
                picUnlockClose2.Image = null;
                picLockOpen2.Image = null;
                picUnlockOpen2.Image = null;
            }
        }

        private void SetImage3(int iconGroupID)
        {
            // Queries the icon set for the chosen group id and shows its four lock and door state
            // images in the third preview set. A zero or unknown id yields no rows, so all four
            // previews stay empty.
            DataTable dt = new RegDoorDAL().SelectIcon(iconGroupID); 

            // All four previews are cleared before the query result is read. A group that lacks an
            // image therefore never keeps the picture of the group chosen before it.
            this.picLockClose3.Image = null;
            this.picUnlockClose3.Image = null;
            this.picLockOpen3.Image = null;
            this.picUnlockOpen3.Image = null; 

            // Only the first row is read. If more than one row matches the id, the other rows are
            // ignored.
            if (dt.Rows.Count > 0)
            {
                // The stored length column, not the blob column, decides whether an image exists.
                // A length of zero or a value that does not convert leaves the preview empty
                // without reading the blob.
                if (Func.ConvInt(dt.Rows[0]["LOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    // Casting to byte[] requires the blob column to hold bytes. A DBNull there
                    // while the length column is positive would throw at this cast.
                    byte[] img_01 = (byte[])dt.Rows[0]["LOCKCLOSEIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    // GDI+ needs the stream to stay open for the whole life of a Bitmap built from
                    // it. So the MemoryStream is left undisposed here, and the bitmap keeps it
                    // alive.
                    Bitmap bitmap = new Bitmap(ms);

                    this.picLockClose3.Image = bitmap;
                }
                else
                {
                    this.picLockClose3.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["UNLOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["UNLOCKCLOSEIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picUnlockClose3.Image = bitmap;
                }
                else
                {
                    this.picUnlockClose3.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["LOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["LOCKOPENIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picLockOpen3.Image = bitmap;
                }
                else
                {
                    this.picLockOpen3.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["UNLOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["UNLOCKOPENIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picUnlockOpen3.Image = bitmap;
                }
                else
                {
                    this.picUnlockOpen3.Image = null;
                }
            }
            else
            {
                this.picLockClose3.Image = null;
                this.picUnlockClose3.Image = null;
                this.picLockOpen3.Image = null;
                this.picUnlockOpen3.Image = null; 
            }
        }

        private void SetImage4(int iconGroupID)
        {
            // Same steps as SetImage3, filling the fourth preview set. Keep the two methods in
            // step when columns or rules change.
            DataTable dt = new RegDoorDAL().SelectIcon(iconGroupID); 

            // Cleared first for the same reason as in SetImage3, so a group without an image shows
            // nothing.
            this.picLockClose4.Image = null;
            this.picUnlockClose4.Image = null;
            this.picLockOpen4.Image = null;
            this.picUnlockOpen4.Image = null;

            if (dt.Rows.Count > 0)
            {
                if (Func.ConvInt(dt.Rows[0]["LOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["LOCKCLOSEIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picLockClose4.Image = bitmap;
                }
                else
                {
                    this.picLockClose4.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["UNLOCKCLOSEIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["UNLOCKCLOSEIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picUnlockClose4.Image = bitmap;
                }
                else
                {
                    this.picUnlockClose4.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["LOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["LOCKOPENIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picLockOpen4.Image = bitmap;
                }
                else
                {
                    this.picLockOpen4.Image = null;
                }

                if (Func.ConvInt(dt.Rows[0]["UNLOCKOPENIMAGELENGTH"].ToString()) > 0)
                {
                    byte[] img_01 = (byte[])dt.Rows[0]["UNLOCKOPENIMAGE"];

                    MemoryStream ms = new MemoryStream(img_01);
                    Bitmap bitmap = new Bitmap(ms);

                    this.picUnlockOpen4.Image = bitmap;
                }
                else
                {
                    this.picUnlockOpen4.Image = null;
                }
            }
            else
            {
                this.picLockClose4.Image = null;
                this.picUnlockClose4.Image = null;
                this.picLockOpen4.Image = null;
                this.picUnlockOpen4.Image = null;
            }
        }

        private void FillDoorInfo(int DoorID)
        {
            // With a door selected in the combo, the site, loop and device come from its selected
            // row. Otherwise every ID falls back to 0 and the combos are set to 0, so the fields
            // show no site, loop or device.
            if (DataViewGridCombo.Value != null)
            {
                cmbSiteName.Value = DataViewGridCombo.SelectedRow.Cells["SITEID"].Value.ToString();
                cmbLoopName.Value = DataViewGridCombo.SelectedRow.Cells["LOOPID"].Value.ToString();
                cmbDeviceName.Value = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["DEVICEIDX"].Value.ToString());
                m_doorID = DoorID;
            }
            else
            {
                m_siteID = 0.ToString();
                m_loopID = 0.ToString();
                m_deviceID = 0;
                m_doorID = 0;

                cmbSiteName.Value = m_siteID;
                cmbLoopName.Value = m_loopID;
                cmbDeviceName.Value = m_deviceID;
            }

            // If the query returns no rows, the loop is skipped and the door fields keep their
            // previous values. With several rows, the last row's values win.
            DataTable dt = new RegDoorDAL().SelectDoorList(m_doorID);            
            
            foreach (DataRow dr in dt.Rows)
            {                
                tbxDoorName1.Text = dr["DOORNAME"].ToString();

                // All four floor, icon, plan and operation type tab copies get the same stored
                // value, so the pages agree whichever one is shown.
                cmbBuildingFloor1.Value = dr["BLFID"].ToString();
                cmbBuildingFloor2.Value = dr["BLFID"].ToString();
                cmbBuildingFloor3.Value = dr["BLFID"].ToString();
                cmbBuildingFloor4.Value = dr["BLFID"].ToString();

                // Trim before conversion because the icon group column may hold padded text.
                m_iconGroupID = Func.ConvInt(dr["ICNGROUPID"].ToString().Trim());

                cmbIcon1.Value = m_iconGroupID;
                // Each icon combo is paired with its own image loader, so the lock and open
                // previews match the icon group just set.
                SetImage1(m_iconGroupID);

                cmbIcon2.Value = m_iconGroupID;
                SetImage2(m_iconGroupID);

                cmbIcon3.Value = m_iconGroupID;
                SetImage3(m_iconGroupID);

                cmbIcon4.Value = m_iconGroupID;
                SetImage4(m_iconGroupID);


                cmbPlanUse1.Value = dr["USEPLAN"];
                cmbPlanUse2.Value = dr["USEPLAN"];
                cmbPlanUse3.Value = dr["USEPLAN"];
                cmbPlanUse4.Value = dr["USEPLAN"];

                // An empty schedule usage leaves the schedule combo as it was. A value of 0
                // disables the schedule field, and any other value enables it and loads the stored
                // schedule index when there is one.
                if (dr["USETIMESCHEDULE"].ToString().Length > 0)
                {
                    cmbTimeSchduleUse1.Value = dr["USETIMESCHEDULE"].ToString();

                    if (cmbTimeSchduleUse1.Value.ToString().Equals("0"))
                    {
                        cmbTimeSchedule1.Enabled = false;
                    }
                    else
                    {
                        cmbTimeSchedule1.Enabled = true;

                        if (dr["TIMESCHEDULEINDEX"].ToString().Length > 0)
                        {
                            cmbTimeSchedule1.Value = dr["TIMESCHEDULEINDEX"];
                        }
                    }
                }

                //운영모드
                uCmb_OperationModeTS_In_1.Enabled = true;
                // The operation mode schedule combos take the same stored schedule index as the
                // time schedule field; the value is set only when that column is not empty.
                if (dr["TIMESCHEDULEINDEX"].ToString().Length > 0)
                {
                    uCmb_OperationModeTS_In_1.Value = dr["TIMESCHEDULEINDEX"];
                }

                uCmb_OperationModeTS_Out_1.Enabled = true;
                if (dr["TIMESCHEDULEINDEX"].ToString().Length > 0)
                {
                    uCmb_OperationModeTS_Out_1.Value = dr["TIMESCHEDULEINDEX"];
                }

                // The stored seconds apply only when the operation type is 0. For any other type
                // the change handler has already forced 3 seconds and locked the field.
                cmbDoorOperationType1.Value = dr["OPERATIONTYPE"].ToString().Trim();

                if (cmbDoorOperationType1.Value.ToString().Equals("0"))
                {
                    cmbSeconds1.Text = dr["SECONDS"].ToString();
                }

                cmbDoorOperationType2.Value = dr["OPERATIONTYPE"].ToString().Trim();

                if (cmbDoorOperationType2.Value.ToString().Equals("0"))
                {
                    cmbSeconds2.Text = dr["SECONDS"].ToString();
                }

                cmbDoorOperationType3.Value = dr["OPERATIONTYPE"].ToString().Trim();

                if (cmbDoorOperationType3.Value.ToString().Equals("0"))
                {
                    cmbSeconds3.Text = dr["SECONDS"].ToString();
                }

                cmbDoorOperationType4.Value = dr["OPERATIONTYPE"].ToString().Trim();

                if (cmbDoorOperationType4.Value.ToString().Equals("0"))
                {
                    cmbSeconds4.Text = dr["SECONDS"].ToString();
                }

                tbxDescription1.Text = dr["DESCRIPTION"].ToString();                
            }

            tbxDoorName1.Focus();
            tbxDoorName1.SelectAll();
        }
    }
}
