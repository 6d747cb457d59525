/*
 * Moves one configuration area of one access-control device between the server and the device, in
 * the direction chosen on optDirection_C, and adds the results to the caller's message list. The
 * method first checks that the device is active and that its site connection is up. It then copies
 * the tables cached in dsSync for that device and option code, or builds them when they are
 * missing. For server to device, a trimmed table is written as a sectioned .db file by
 * ConfigFileManager and sent over the site connection. For device to server, the trimmed table is
 * saved through the matching receive DAL. The system-settings restart prompt also updates the
 * form's iErrCnt, iScsCnt and bRestartCS.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;


namespace Jalrevio.Enterprise.Management.SyncData
{
    public partial class SyncInfoDeviceForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionForm
    {
        #region 단말기 연결 상태 확인 , 장치 설정 동기화
        /// <summary>
        /// strOptCode picks the configuration area, and strGubun is passed through to
        /// LogMessageSetting. Use the returned list: each result step reassigns msgList from
        /// LogMessageSetting's return value, and only the restart messages are added with Add.
        /// </summary>
        private List<Jalrevio.Localization.LocalizableStarMessage> SendExecuteC(Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM deviceCommDM, List<Jalrevio.Localization.LocalizableStarMessage> msgList, string strOptCode, string strGubun)
		{
			// DSComm supplies RemoveRow, RemoveCol and SortColumns. These shape each copied table
			// before it is sent or saved.
			Jalrevio.Enterprise.Management.DataSync.DataSyncComm DSComm = new Jalrevio.Enterprise.Management.DataSync.DataSyncComm();

			// objResponse stays null on the branches that only save to the database. It is read
			// only after a receive, send or restart call has assigned it.
			Jalrevio.Device.Server.ResponseData objResponse = null; 
			
			// Activity is checked before any connection lookup. An inactive device gets a failure
			// message with deviceActive.Message as its reason, and nothing is sent or saved.
			Jalrevio.Enterprise.Functions.Data.DeviceActive deviceActive  = new Jalrevio.Enterprise.Functions.Data.DeviceActive(deviceCommDM.DeviceIDX);
			if(deviceActive.Active == false)
			{
                msgList = LogMessageSetting(false, deviceCommDM, msgList, GetLangCodeC(strOptCode), deviceActive.Message, strGubun);
			}
			else
			{
                // The connection is found by SiteID. A null or disconnected connection skips all
                // work for this device and falls to the Reason_SiteNotConnection message at the
                // end.
                Jalrevio.Device.Server.Connection conn = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID);
				if((conn != null) && conn.IsConnect)
				{
                    Jalrevio.Enterprise.Functions.Data.ConfigFileManager configFileMgr = new Jalrevio.Enterprise.Functions.Data.ConfigFileManager();

					// Only the system.ini path uses this folder, which is the startup folder plus
					// "\Config". ConfigFileManager is given bare file names such as "event.db".
					string sFilePath = String.Format("{0}\\{1}", SysConstant.Path.StartupFolder, "Config");
					string sFileName = "";
					// This resource code names the area in every result message. Case "5"
					// overwrites it before each of its three files.
					string sLangCode = GetLangCodeC(strOptCode);

					// Both tables start empty. dt_Tmp_2 is read only by the device-to-server
					// branch of case "8".
					DataTable dt_Tmp = new DataTable();
					DataTable dt_Tmp_2 = new DataTable();
					// The cache key is "DT_" + DeviceIDX + "_" + code, plus "_1", "_2" or "_3" for
					// codes "5" and "8". For example, DeviceIDX 12 with code "8" gives "DT_12_8_1"
					// and "DT_12_8_2". Copy() returns a detached table with the same structure and
					// rows, so the trimming below never changes the tables held in dsSync.
					switch(strOptCode)
					{
						case "5":		// 시간코드/시간존 설정정보 
							if(dsSync.Tables.IndexOf("DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode + "_1") > -1) 
								dt_Tmp = dsSync.Tables["DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode + "_1"].Copy();
							else
								dt_Tmp = CreateDataTableC(deviceCommDM, strOptCode, InitializeGridDataTable(strOptCode, "1"));

							if(dsSync.Tables.IndexOf("DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode + "_2") > -1) 
								dt_Tmp_2 = dsSync.Tables["DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode + "_2"].Copy();
							else
								dt_Tmp = CreateDataTableC(deviceCommDM, strOptCode, InitializeGridDataTable(strOptCode, "2"));

							if(dsSync.Tables.IndexOf("DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode + "_3") > -1) 
								dsSync.Tables["DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode + "_3"].Copy();
							else
								dt_Tmp = CreateDataTableC(deviceCommDM, strOptCode, InitializeGridDataTable(strOptCode, "3"));

							break;

						case "8":		// 입력/출력 설정정보
							// When the cached table is absent, CreateDataTableC is given the table
							// InitializeGridDataTable returns for the same code and sub-table
							// number, here "1".
							if(dsSync.Tables.IndexOf("DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode + "_1") > -1) 
                                dt_Tmp = dsSync.Tables["DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode + "_1"].Copy();
							else
								dt_Tmp = CreateDataTableC(deviceCommDM, strOptCode, InitializeGridDataTable(strOptCode, "1"));
                                
							if(dsSync.Tables.IndexOf("DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode + "_2") > -1) 
								dt_Tmp_2 = dsSync.Tables["DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode + "_2"].Copy();
							else
								dt_Tmp_2 = CreateDataTableC(deviceCommDM, strOptCode, InitializeGridDataTable(strOptCode, "2"));
                            break;
						default:
							// Single-table codes use the key without a suffix, for example
							// "DT_12_4" for DeviceIDX 12 and code "4". The fallback passes an
							// empty sub-table number to InitializeGridDataTable.
							if(dsSync.Tables.IndexOf("DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode) > -1) 
								dt_Tmp = dsSync.Tables["DT_" + Jalrevio.Functions.Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strOptCode].Copy();
							else
								dt_Tmp = CreateDataTableC(deviceCommDM, strOptCode, InitializeGridDataTable(strOptCode, ""));
							break;
					}

					// CheckedIndex 0 is server to device and any other index is device to server,
					// as the region labels show. Code "5" sends in either direction. A code with
					// no case here, such as "9", sends nothing and adds no message.
					switch(strOptCode)
					{
                        //시스템 설정정보
						case "0":
                            if (optDirection_C.CheckedIndex == 0)
                            {
                                #region [서버 -> 단말기]
                                // The device's current system.ini is fetched into this path first,
                                // then edited in place with server values and sent back. The
                                // uploaded file therefore starts from the device's own contents
                                // rather than an empty file.
                                sFileName = string.Format("{0}\\{1}", sFilePath, "system.ini");
                                //장치(단말기)에서 설정파일(system.ini) 가져오기 
                                objResponse = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(
                                    deviceCommDM.LoopID, deviceCommDM.DeviceID, new Enterprise.Functions.Data.DeviceProtocol().GetCommType(deviceCommDM.LoopID), sFileName);

                                // If the fetch fails, nothing is written, sent or restarted. The
                                // failure is logged with "NoLog" passed in place of strGubun.
                                if (objResponse.Succeed)
                                {
                                    // _systemIniConfig is a form field. It is reloaded from the
                                    // file just received before GetSystemIniInfo and
                                    // WriteSystemIniFile use it.
                                    _systemIniConfig = new Jalrevio.Functions.IniConfig(sFileName);
                                    GetSystemIniInfo(deviceCommDM);

                                    // These are the server's system values for this device.
                                    // WriteSystemIniFile puts them into the loaded ini before the
                                    // same path is uploaded.
                                    System.Data.DataTable dtSendData = new Jalrevio.Enterprise.Setting.DeviceConfigSendDAL().getSystemInfo(deviceCommDM.DeviceIDX);
                                    new Jalrevio.Enterprise.Setting.DeviceConfigSendDAL().WriteSystemIniFile(_systemIniConfig, dtSendData);

                                    //장치(단말기)에 설정파일 올리기
                                    objResponse = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileSend(
                                        deviceCommDM.LoopID, deviceCommDM.DeviceID, new Enterprise.Functions.Data.DeviceProtocol().GetCommType(deviceCommDM.LoopID), sFileName);
                                    // The upload result is logged before the restart question. A
                                    // restart outcome is added as a second message and does not
                                    // replace this one.
                                    msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);

                                    //해당 일부 설정은 Restart하여야 적용됩니다. 재시작하시겠습니까?
                                    if (objResponse.Succeed)
                                    {
                                        // A restart is offered only after a successful upload, and
                                        // it runs only if the user answers Yes to the localized
                                        // question.
                                        Jalrevio.Localization.LocalizableStarMessage objLocalMsg = null;
                                        Jalrevio.Data.StarMessage objMsg = SysVariable.Localizer.GetLocalizedMessage("Qst_Reload_System");
                                        System.Windows.Forms.DialogResult objResult = Jalrevio.Forms.StarMessageBox.Show(objMsg);
                                        if (objResult == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            // On failure, iErrCnt is incremented and the message
                                            // carries objResponse.Reason. On success, iScsCnt is
                                            // incremented and bRestartCS is set to true. Both
                                            // counters are form fields shared beyond this call.
                                            objResponse = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).RestartController(deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID);

                                            if (objResponse.Succeed == false)
                                            {
                                                iErrCnt++;
                                                //재시작 실패
                                                objLocalMsg = SysVariable.Localizer.GetLocalizableMessage("Err_Restart_Failed", objResponse.Reason);
                                            }
                                            else
                                            {
                                                iScsCnt++;
                                                bRestartCS = true;
                                                //재시작 완료
                                                objLocalMsg = SysVariable.Localizer.GetLocalizableMessage("Info_Restart_Succeed");
                                            }
                                            // Both restart messages get "@@Value" replaced by the
                                            // device name. They are appended directly instead of
                                            // going through LogMessageSetting.
                                            objLocalMsg.AddMessagePiece("@@Value", deviceCommDM.DeviceNm);
                                            msgList.Add(objLocalMsg);
                                        }
                                    }
                                }
                                else
                                {
                                    msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, "NoLog");
                                }
                                #endregion
                            }
                            else
                            {
                                //단말기->서버
                                Jalrevio.Enterprise.Setting.DeviceConfigReceiveDM objRecieveDM = new Enterprise.Setting.DeviceConfigReceiveDM(true, false);

                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "1", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                                // Each receive DM's flags mark the table slot that ConfigToSave is
                                // given. Here (true, false) pairs with
                                // ReceiveSystemInformationData in the system slot, and case "1"
                                // uses (false, true) with its table in the last slot. Because the
                                // result is a bool, the message reason is empty.
                                bool bResult = new Enterprise.Setting.DeviceConfigReceiveDAL().ConfigToSave(deviceCommDM.DeviceIDX, objRecieveDM, ReceiveSystemInformationData, null);
                                msgList = LogMessageSetting(bResult, deviceCommDM, msgList, sLangCode, "", strGubun);
                            }
                            break;
                        //이벤트 설정정보
						case "1":
                            // The direction test is negated here, so the first branch is device to
                            // server, the reverse of cases "0", "2" and "3".
                            if ((optDirection_C.CheckedIndex == 0) == false)
                            {
                                #region [단말기->서버 : 동기화]
                                Jalrevio.Enterprise.Setting.DeviceConfigReceiveDM objRecieveDM = new Enterprise.Setting.DeviceConfigReceiveDM(false, true);

                                // Rows are filtered on GUBUN with the values "1" and "*" before
                                // saving. The server-to-device branches pass "2" and "*" instead.
                                // GUBUN, DEVICENM and DIFF are always dropped.
                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "1", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                                bool bResult = new Enterprise.Setting.DeviceConfigReceiveDAL().ConfigToSave(deviceCommDM.DeviceIDX, objRecieveDM, null, dt_Tmp);
                                msgList = LogMessageSetting(bResult, deviceCommDM, msgList, sLangCode, "", strGubun);
                                #endregion
                            }
                            else
                            {
                                //서버->장치
                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "2", "*" });
                                // Whatever columns remain after this call go to MakeConfigFile. A
                                // column added to the cached table reaches event.db unless it is
                                // listed here.
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DIFF" });
                                // The table is written under the section "!EVENT_LIST" into
                                // event.db, the file sent next.
                                configFileMgr.MakeConfigFile("!EVENT_LIST", dt_Tmp, "event.db");
                                // SendConfigFile takes only the bare name. It must match the file
                                // name given to MakeConfigFile just before.
                                objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "event.db");
                                msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);
                            }
							break;

                        //출입이벤트 예외처리(시간) 설정정보
						case "2":
                            if (optDirection_C.CheckedIndex == 0)
                            {
                                #region [서버 -> 단말기]
                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "2", "*" });
                                // Each sending branch drops a different column list, because each
                                // file carries its own column set. This one also drops the index,
                                // reader and output-name columns.
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DEVICEIDX", "READERIDX", "READERNAME", "ICNGROUPID", "OUTPUTNAME", "DIFF" });

                                // Section and file names are paired per code: "!INOUT_EVENT_TIME"
                                // goes with inout_event_time.db.
                                configFileMgr.MakeConfigFile("!INOUT_EVENT_TIME", dt_Tmp, "inout_event_time.db");
                                objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "inout_event_time.db");
                                msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region [단말기 -> 서버]
                                // ReaderConfigRecieveDM(false, true) goes with the table in
                                // ConfigToSave's second slot. Case "4" uses (true, false) with the
                                // first slot.
                                Jalrevio.Enterprise.Setting.ReaderConfigRecieveDM objRecieveDM = new Enterprise.Setting.ReaderConfigRecieveDM(false, true);

                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "1", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                                bool bResult = new Enterprise.Setting.ReaderConfigRecieveDAL().ConfigToSave(null, dt_Tmp, deviceCommDM.DeviceIDX, objRecieveDM);
                                msgList = LogMessageSetting(bResult, deviceCommDM, msgList, sLangCode, "", strGubun);
                                #endregion
                            }
                            break;

                        //출입이벤트 예외처리(입력) 설정정보
                        case "3":
                            if (optDirection_C.CheckedIndex == 0)
                            {
                                #region [서버 -> 단말기]
                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "2", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DEVICEIDX", "INPUTNAME", "ICNGROUPID", "OUTPUTNAME", "DIFF" });

                                configFileMgr.MakeConfigFile("!INOUT_INPUT_TIME", dt_Tmp, "inout_input_time.db");
                                objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "inout_input_time.db");
                                msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region [단말기 -> 서버]
                                // InputConfigRecieveDM's three flags match ConfigToSave's three
                                // table slots. Here (false, false, true) goes with the third slot.
                                // Case "6" uses (true, false, false) with the first, and case "8"
                                // uses (false, true, false) with the second.
                                Jalrevio.Enterprise.Setting.InputConfigRecieveDM objRecieveDM = new Enterprise.Setting.InputConfigRecieveDM(false, false, true);

                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "1", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                                bool bResult = new Enterprise.Setting.InputConfigRecieveDAL().ConfigToSave(null, null, dt_Tmp, deviceCommDM.DeviceIDX, objRecieveDM);
                                msgList = LogMessageSetting(bResult, deviceCommDM, msgList, sLangCode, "", strGubun);
                                #endregion
                            }
                            break;

                        //단말기·리더 설정정보
                        case "4":
                            // As in case "1", the negated test makes the first branch device to
                            // server.
                            if ((optDirection_C.CheckedIndex == 0) == false)
                            {
                                #region [단말기 -> 서버]
                                Jalrevio.Enterprise.Setting.ReaderConfigRecieveDM objRecieveDM = new Enterprise.Setting.ReaderConfigRecieveDM(true, false);

                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "1", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                                bool bResult = new Enterprise.Setting.ReaderConfigRecieveDAL().ConfigToSave(dt_Tmp, null, deviceCommDM.DeviceIDX, objRecieveDM);
                                msgList = LogMessageSetting(bResult, deviceCommDM, msgList, sLangCode, "", strGubun);
                                #endregion
                            }
                            else
                            {
                                #region [서버 -> 단말기]
                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "2", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DEVICEIDX", "READERIDX", "READERNAME", "DOORNAME", "ICNGROUPID", "DIFF" });
                                // SortColumns runs after RemoveCol, so Columns.Count - 1 is the
                                // last index of the trimmed table. For example, seven remaining
                                // columns give index 6, passed together with INOUT.
                                dt_Tmp = DSComm.SortColumns(dt_Tmp, dt_Tmp.Columns.Count - 1, "INOUT");
                                // Each row's DOORID is replaced by GetDoorNo of its integer value
                                // before the file is written. This needs DOORID to survive the
                                // RemoveCol list above. A new DataSyncDAL is created for every
                                // row.
                                for (int i = 0; i < dt_Tmp.Rows.Count; i++)
                                {
                                    dt_Tmp.Rows[i]["DOORID"] = new Jalrevio.Enterprise.Management.DataSync.DataSyncDAL().GetDoorNo(Jalrevio.Functions.Func.ConvInt(dt_Tmp.Rows[i]["DOORID"]));
                                }
                                configFileMgr.MakeConfigFile("!READER", dt_Tmp, "reader.db");
                                objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "reader.db");
                                msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);
                                #endregion
                            }
                            break;

                        //시간코드/시간스케줄/공휴일 설정정보
						case "5":   
                            #region [서버 -> 단말기]
                            // Code "5" reads neither dt_Tmp nor the direction. It builds and sends
                            // ts_day.db, ts.db and ts_holiday.db in turn. This overload takes the
                            // device type, a code, a source table name, the section, the file and
                            // a comma-separated column list.
                            configFileMgr.MakeConfigFile(deviceCommDM.DeviceType, "TCDC", "SA_ACC_TIMECODEDETAIL", "!TS_DAY_CONFIG", "ts_day.db", "TCDID,DIV,SHOUR,SMIN,SSEC");
                            // Each file gets its own resource code before its send. A failure on
                            // one file does not stop the next, so this code can add three messages
                            // with mixed results.
                            sLangCode = "Cmn_TimeZoneConfig";
                            objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "ts_day.db");
                            msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);

                            configFileMgr.MakeConfigFile(deviceCommDM.DeviceType, "TSCD", "SA_ACC_TIMESCHEDULEDETAIL", "!TS_CONFIG", "ts.db", "TSCID,DOW,TCDID");
                            sLangCode = "Cmn_TimeScheduleConfig";
                            objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "ts.db");
                            msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);

                            //공휴일 정보
                            System.Data.DataTable dtHoliday = new Enterprise.AccessControl.TimeSchedule.TimeScheduleDAL().GetTsHoliday();
                            // Holiday rows are rebuilt into five string columns, which are written
                            // under "!TS_HOLIDAY" below.
                            System.Data.DataTable dtTsHoliday = new DataTable("TABLE_TSHOLIDAY");
                            dtTsHoliday.Columns.Add("W_INDEX", typeof(string));
                            dtTsHoliday.Columns.Add("INDEX", typeof(string));
                            dtTsHoliday.Columns.Add("MONTH", typeof(string));
                            dtTsHoliday.Columns.Add("DAY", typeof(string));
                            dtTsHoliday.Columns.Add("TS_INDEX", typeof(string));

                            System.Data.DataRow dr;
                            // For each holiday row, W_INDEX takes TSCID. INDEX and TS_INDEX are
                            // formatted as two-digit text, so a numeric HOLGRPID of 3 becomes
                            // "03". MONTH and DAY come from the date text.
                            foreach (System.Data.DataRow Row in dtHoliday.Rows)
                            {
                                dr = dtTsHoliday.NewRow();
                                // HOLDATE is written as yyyy-MM-dd text. Characters 5–6 give the
                                // month and 8–9 the day, so "0000-07-15" gives month "07" and day
                                // "15". Rows with no date are left out of the file.
                                string holDate = string.Format("{0:yyyy-MM-dd}", Row["HOLDATE"]);
                                if (holDate.Length > 5)
                                {
                                    dr["W_INDEX"] = Row["TSCID"].ToString();//공휴일Index
                                    dr["INDEX"] = string.Format("{0:00}", Row["HOLGRPID"]);//순서
                                    dr["MONTH"] = Row["HOLDATE"] == null ? string.Empty : holDate.Substring(5, 2);//월
                                    dr["DAY"] = Row["HOLDATE"] == null ? string.Empty : holDate.Substring(8, 2);//일
                                    dr["TS_INDEX"] = string.Format("{0:00}", Row["TCDID"]);//타임코드

                                    dtTsHoliday.Rows.Add(dr);
                                }
                            }

                            // The table can reach MakeConfigFile with no rows, when GetTsHoliday
                            // returns none or no row has a date.
                            configFileMgr.MakeConfigFile("!TS_HOLIDAY", dtTsHoliday, "ts_holiday.db");
                            sLangCode = "Cmn_HolidayTimeScheduleConfig";
                            objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "ts_holiday.db");
                            msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);
                            #endregion
                            break;

                        //입력 설정정보
						case "6":
                            if (optDirection_C.CheckedIndex == 0)
                            {
                                #region [서버 -> 단말기]
                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "2", "*" });
                                // Name and grouping columns are dropped, and DOORID is kept so the
                                // loop below can convert it as in case "4".
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DEVICEIDX", "INPUTNAME", "DOORNAME", "ICNGROUPID", "DIFF" });
                                for (int i = 0; i < dt_Tmp.Rows.Count; i++)
                                {
                                    dt_Tmp.Rows[i]["DOORID"] = new Jalrevio.Enterprise.Management.DataSync.DataSyncDAL().GetDoorNo(Jalrevio.Functions.Func.ConvInt(dt_Tmp.Rows[i]["DOORID"]));
                                }
                                // Input settings go under the "!VDI" section in vdi_config.db.
                                configFileMgr.MakeConfigFile("!VDI", dt_Tmp, "vdi_config.db");
                                objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "vdi_config.db");
                                msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region [단말기 -> 서버]
                                // InputConfigRecieveDM(true, false, false) pairs with dt_Tmp
                                // passed in ConfigToSave's first slot.
                                Jalrevio.Enterprise.Setting.InputConfigRecieveDM objRecieveDM = new Enterprise.Setting.InputConfigRecieveDM(true, false, false);

                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "1", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                                bool bResult = new Enterprise.Setting.InputConfigRecieveDAL().ConfigToSave(dt_Tmp, null, null, deviceCommDM.DeviceIDX, objRecieveDM);
                                msgList = LogMessageSetting(bResult, deviceCommDM, msgList, sLangCode, "", strGubun);
                                #endregion
                            }
                            break;

                        //출력 설정정보
						case "7":
                            if (optDirection_C.CheckedIndex == 0)
                            {
                                #region [서버 -> 단말기]
                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "2", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DEVICEIDX", "OUTPUTNAME", "DOORNAME", "ICNGROUPID", "DIFF" });
                                // Here SortColumns gets Columns.Count - 2 with OUTPUTTYPE. Seven
                                // remaining columns would give index 5.
                                dt_Tmp = DSComm.SortColumns(dt_Tmp, dt_Tmp.Columns.Count - 2, "OUTPUTTYPE");

                                configFileMgr.MakeConfigFile("!VDO", dt_Tmp, "vdo_config.db");
                                objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "vdo_config.db");
                                msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region [단말기 -> 서버]
                                // OutputConfigRecieveDM(true, false) pairs with the table in the
                                // first slot. Case "8" uses (false, true) with the second slot.
                                Jalrevio.Enterprise.Setting.OutputConfigRecieveDM objRecieveDM = new Enterprise.Setting.OutputConfigRecieveDM(true, false);

                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "1", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                                bool bResult = new Enterprise.Setting.OutputConfigRecieveDAL().ConfigToSave(dt_Tmp, null, deviceCommDM.DeviceIDX, objRecieveDM);
                                msgList = LogMessageSetting(bResult, deviceCommDM, msgList, sLangCode, "", strGubun);
                                #endregion
                            }
                            break;

                        //입출력 시간 예외처리 설정정보
						case "8":   
                            if (optDirection_C.CheckedIndex == 0)
                            {
                                #region [서버 -> 단말기]
                                // Sending ignores the cached tables. The file is built from the
                                // table that DeviceProtocol.GetDataTableVDIOTS returns for this
                                // device.
                                configFileMgr.MakeConfigFile("!VDIO_TS", new Enterprise.Functions.Data.DeviceProtocol().GetDataTableVDIOTS(deviceCommDM.DeviceIDX), "vdio_ts.db");
                                objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "vdio_ts.db");
                                msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region [단말기 -> 서버]
                                // Device to server saves two parts: the input part from dt_Tmp
                                // ("_1") and the output part from dt_Tmp_2 ("_2"). Each is logged
                                // with the same sLangCode. The second save runs even if the first
                                // fails, so one code can add one success and one failure message.
                                Jalrevio.Enterprise.Setting.InputConfigRecieveDM objRecieveDM = new Enterprise.Setting.InputConfigRecieveDM(false, true, false);

                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "1", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                                bool bResult = new Enterprise.Setting.InputConfigRecieveDAL().ConfigToSave(null, dt_Tmp, null, deviceCommDM.DeviceIDX, objRecieveDM);
                                msgList = LogMessageSetting(bResult, deviceCommDM, msgList, sLangCode, "", strGubun);

                                Jalrevio.Enterprise.Setting.OutputConfigRecieveDM objOutputRecieveDM = new Enterprise.Setting.OutputConfigRecieveDM(false, true);

                                dt_Tmp_2 = DSComm.RemoveRow(dt_Tmp_2, "GUBUN", new string[] { "1", "*" });
                                dt_Tmp_2 = DSComm.RemoveCol(dt_Tmp_2, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                                bResult = new Enterprise.Setting.OutputConfigRecieveDAL().ConfigToSave(null, dt_Tmp_2, deviceCommDM.DeviceIDX, objOutputRecieveDM);
                                msgList = LogMessageSetting(bResult, deviceCommDM, msgList, sLangCode, "", strGubun);
                                #endregion
                            }
                            break;

                        //강제개방/잠금 설정정보
						case "10":  
                            if (optDirection_C.CheckedIndex == 0)
                            {
                                #region [서버 -> 단말기]
                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "2", "*" });
                                // Force-door sending also drops the icon and name columns. DOORID
                                // is then mapped through GetDoorNo as in cases "4" and "6".
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] {"GUBUN", "DEVICENM", "DEVICEIDX", "DOORICON", "INPUTICON", "OUTPUTICON", "DOORNAME", "INPUTNAME", "OUTPUTNAME", "DIFF" });
                                for (int i = 0; i < dt_Tmp.Rows.Count; i++)
                                {
                                    dt_Tmp.Rows[i]["DOORID"] = new Jalrevio.Enterprise.Management.DataSync.DataSyncDAL().GetDoorNo(Jalrevio.Functions.Func.ConvInt(dt_Tmp.Rows[i]["DOORID"]));
                                }
                                configFileMgr.MakeConfigFile("!FORCE_DOOR_CONFIG", dt_Tmp, "force_door_config.db");

                                objResponse = configFileMgr.SendConfigFile(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceID, "force_door_config.db");
                                msgList = LogMessageSetting(objResponse.Succeed, deviceCommDM, msgList, sLangCode, objResponse.Reason, strGubun);
                                #endregion
                            }
                            else
                            {
                                #region [단말기 -> 서버]
                                dt_Tmp = DSComm.RemoveRow(dt_Tmp, "GUBUN", new string[] { "1", "*" });
                                dt_Tmp = DSComm.RemoveCol(dt_Tmp, new string[] { "GUBUN", "DEVICENM", "DIFF" });

                                // DoorConfigRecieveDAL takes only the table and the device index,
                                // with no receive DM flags.
                                bool bResult = new Enterprise.Setting.DoorConfigRecieveDAL().ConfigToSave(dt_Tmp, deviceCommDM.DeviceIDX);
                                msgList = LogMessageSetting(bResult, deviceCommDM, msgList, sLangCode, "", strGubun);
                                #endregion
                            }
                            break;
					}
				}
				else
				{
					// The site-not-connected message uses the same area code as the other paths,
					// with the resource code "Reason_SiteNotConnection" as its reason.
					string sLocalMsgCode = GetLangCodeC(strOptCode);
                    msgList = LogMessageSetting(false, deviceCommDM, msgList, sLocalMsgCode, "Reason_SiteNotConnection", strGubun);
				}
			}

			// The list comes back on every path. It is unchanged only for a code with no case in
			// the second switch.
			return msgList;
		}
		#endregion

    }
}
