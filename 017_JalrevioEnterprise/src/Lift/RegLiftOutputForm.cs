/*
 * Edits and sends the output settings of one lift, chosen in either cmbLiftName or the inherited
 * DataViewGridCombo. The two lift handlers write into each other's combo, and
 * cmbLiftName_ValueChanged reloads the floor, time and schedule lists and the two-band grid:
 * devices on top, their outputs below. Saving compares each output row with the database table for
 * the lift and marks changed rows with a FLAG before handing the table to the DAL. It can then
 * call RegLiftOutputForm_SendToDevice with m_flagSaveSend set. Sending suspends polling on
 * connected servers, pushes each row, counts results in the static counters, then resumes polling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Functions;

using Jalrevio.Device.Server;

namespace Jalrevio.Enterprise.Lift
{
    public partial class RegLiftOutputForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
    {   
        /// <summary>
        /// 현재 리프트ID
        /// </summary>
        public int m_LiftId;
        /// <summary>
        /// Name of the current lift; both lift combo handlers store it, and it is written back into
        /// cmbLiftName.Text.
        /// </summary>
        public string m_LiftName = string.Empty;
        public string m_deviceName = string.Empty;
        /// <summary>
        /// 전송버튼 처리 도중 에러가 발생한 횟수
        /// </summary>
        static int iErrCnt;
        /// <summary>
        /// 전송버튼 처리 도중 정상처리된 횟수
        /// </summary>
        static int iScsCnt;

        //저장시 함께 전송
        private bool m_flagSaveSend = false;

        /// <summary>
        /// Passes null, so no lift filtering or preselection happens.
        /// </summary>
        public RegLiftOutputForm()
            : this(null)
        {
        }
        /// <summary>
        /// dtOutput must be a DataTable with a LIFTID column; it is cast directly, and its first
        /// row decides the lift that is shown.
        /// </summary>
        public RegLiftOutputForm(Object dtOutput) 
        {
            // The designer controls must exist before the size, toolbar and event wiring below
            // touch them.
            InitializeComponent();

            //for form size
            this.Size = new System.Drawing.Size(800, 700);
            this.MinimumSize = new System.Drawing.Size(800, 700);
            //for toolbar
            this.InitializeAddToolBar();

            //액션버튼 연결
            this.DataNew += new Enterprise.Action.ActionHandler(RegLiftOutputForm_DataNew);
            this.DataSave += new Enterprise.Action.ActionHandlerHavingResult(RegLiftOutputForm_DataSave);
            // The handlers on this line and on the cmbLiftName line below assign each other's
            // combo value, so a change in either combo ends with both on the same lift.
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.SendToDevice += new Enterprise.Action.ActionHandlerHavingResult(RegLiftOutputForm_SendToDevice);
            this.cmbLiftName.ValueChanged += new EventHandler(cmbLiftName_ValueChanged);
            this.ultraGrid1.AfterSelectChange += new AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            this.ultraGrid1.CellChange += new CellEventHandler(ultraGrid1_CellChange);

            // Runs after the handlers are attached, so the combo resets it makes reach the
            // handlers above.
            this.InitializeForFirst();

            // Narrows the lift list to the lifts that appear in dtOutput and preselects the lift
            // of its first row.
            if (dtOutput != null)
            {
                DataTable dtSource = (DataTable)this.DataViewGridCombo.DataSource;
                // Walks backwards so that a Delete which removes a row does not shift rows not yet
                // visited. The grid's row count is the bound used for the table's rows.
                for (int i = this.DataViewGridCombo.Rows.Count - 1; i >= 0; i--)
                {
                    // The filter quotes the id as text, so LIFTID 7 becomes " LIFTID = '7'". A
                    // lift with no match returns an empty array and is deleted.
                    DataRow[] foundRow = (dtOutput as DataTable).Select(string.Format(" LIFTID = '{0}'", dtSource.Rows[i]["LIFTID"].ToString()));
                    if (foundRow == null || foundRow.Length == 0)
                        dtSource.Rows[i].Delete();
                }

                // Selects the first lift left after filtering, if any remain.
                if (this.DataViewGridCombo.Rows.Count > 0) this.DataViewGridCombo.Rows[0].Selected = true;
                this.ultraGrid1.Selected.Rows.Clear();
                DataTable tempOutputTable = (DataTable)dtOutput;
                // The lift id comes from dtOutput's first row, not from the row just selected in
                // the combo.
                this.m_LiftId = Jalrevio.Functions.Func.ConvInt(tempOutputTable.Rows[0]["LIFTID"].ToString());
                cmbLiftName.Value = m_LiftId;
                // m_LiftName holds whatever the combo handlers stored last, or empty after
                // InitControl.
                this.cmbLiftName.Text = this.m_LiftName;

            }
            
        }

        /// <summary>
        /// 저장시
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private Jalrevio.Enterprise.Action.ActionResult RegLiftOutputForm_DataSave(Jalrevio.Enterprise.Action.ActionArgs e)
        {
            // Stays null when validation fails, so the caller gets null and nothing is saved.
            Jalrevio.Enterprise.Action.ActionResult result = null;
            List<Jalrevio.Localization.LocalizableStarMessage> msgList = new List<Jalrevio.Localization.LocalizableStarMessage>();

            // Commits any cell still in edit mode so the values compared below are the ones on
            // screen.
            this.ultraGrid1.UpdateData();

            //grid에 입력된 데이터 체크
            if (this.ValidateDataAction())
            {
                // Current database rows for the lift; they are the base the grid is compared
                // against, and the same table is saved.
                DataTable tblOutput = new RegLiftOutputDAL().getOutputTable(this.m_LiftId);
                
                //db갱신내역 설정
                foreach (UltraGridRow row in this.ultraGrid1.Rows)
                {
                    // ChildBands[0] is the output band under each device row, so each visited
                    // childRow is one output.
                    foreach (UltraGridRow childRow in row.ChildBands[0].Rows)
                    {
                        // An output is matched on the pair DEVICEIDX and OUTPUTNO, both compared
                        // as quoted text.
                        DataRow[] foundRow = tblOutput.Select(string.Format(" DEVICEIDX = '{0}' AND OUTPUTNO = '{1}'", childRow.Cells["DEVICEIDX"].Value.ToString(), childRow.Cells["OUTPUTNO"].Value.ToString()));

                        if (foundRow != null && foundRow.Length > 0)
                        {
                            // A change in time or schedule copies both values and marks the row
                            // "UI". A row with no change keeps the FLAG it came with from the DAL.
                            if (foundRow[0]["OUTPUTTIMENO"].ToString() != childRow.Cells["OUTPUTTIMENO"].Value.ToString() || foundRow[0]["TSCID"].ToString() != childRow.Cells["TSCID"].Value.ToString())
                            {
                                foundRow[0]["OUTPUTTIMENO"] = childRow.Cells["OUTPUTTIMENO"].Value;
                                foundRow[0]["TSCID"] = childRow.Cells["TSCID"].Value;
                                foundRow[0]["FLAG"] = "UI";
                            }

                            // A floor change runs after the block above and overrides its FLAG
                            // when both apply.
                            if (foundRow[0]["BLFID"].ToString() != childRow.Cells["BLFID"].Value.ToString())
                            {
                                // Keeps the previous floor in GBLFID before BLFID is overwritten.
                                foundRow[0]["GBLFID"] = foundRow[0]["BLFID"];

                                foundRow[0]["BLFID"] = childRow.Cells["BLFID"].Value;

                                // Example: floor 0 to 5 leaves GBLFID "0" and FLAG "UI"; floor 5
                                // to 8 leaves GBLFID 5 and FLAG "UD".
                                if (foundRow[0]["GBLFID"].ToString() == "0") foundRow[0]["FLAG"] = "UI";
                                else foundRow[0]["FLAG"] = "UD";
                            }
                        }
                        else
                        {
                            // An output with no database row is added in full with FLAG "I".
                            DataRow insertRow = tblOutput.NewRow();
                            insertRow["LIFTID"] = childRow.Cells["LIFTID"].Value;
                            insertRow["DEVICEIDX"] = childRow.Cells["DEVICEIDX"].Value;
                            insertRow["OUTPUTNO"] = childRow.Cells["OUTPUTNO"].Value;
                            insertRow["BLFID"] = childRow.Cells["BLFID"].Value;
                            insertRow["OUTPUTTIMENO"] = childRow.Cells["OUTPUTTIMENO"].Value;
                            insertRow["TSCID"] = childRow.Cells["TSCID"].Value;
                            insertRow["FLAG"] = "I";
                            
                            tblOutput.Rows.Add(insertRow);
                        }

                    }
                }
                // The whole table goes to the DAL, including untouched rows; what it writes
                // depends on each row's FLAG.
                result = new RegLiftOutputDAL().Save(tblOutput);
                msgList.Add(result.Message);
                // Asks whether the saved settings should also be sent now.
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Qst_SucceedSave_Send");
                System.Windows.Forms.DialogResult diaResult = Jalrevio.Forms.StarMessageBox.Show(msg);
                if (diaResult == System.Windows.Forms.DialogResult.Yes)
                {
                    Enterprise.Action.ActionArgs tempA = new Enterprise.Action.ActionArgs("Tool_Send", null);


                    // While set, the send skips its own confirmation and uses the AfterSave
                    // message variants; it is cleared right after the call.
                    m_flagSaveSend = true;
                    result = RegLiftOutputForm_SendToDevice(tempA);
                    m_flagSaveSend = false;



                    // The save message is appended to the send result's log, so one result reports
                    // both actions.
                    result.CopyLogMessage(msgList);
                    return result;

                }
                else
                {
                    result.CopyLogMessage(msgList);
                    // Without a send, the save result is returned with ShowMessage turned off.
                    result.ShowMessage = false;
                }
            }



            return result;
        }

        /// <summary>
        /// 신규
        /// </summary>
        /// <param name="e"></param>
        private void RegLiftOutputForm_DataNew(Jalrevio.Enterprise.Action.ActionArgs e)
        {
            // Re-runs the full screen reset used by the constructor.
            this.InitializeForFirst();
        }

        /// <summary>
        /// 상단의 리프트명이 변경되었을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The try around this handler swallows every exception, including a failing
                // Convert.ToInt32 below.
                if (this.DataViewGridCombo == null) return;

                if (this.DataViewGridCombo.Value != null)
                {
                    int liftId = Convert.ToInt32(this.DataViewGridCombo.Value);
                    
                    // Id 0 skips the database check, so the cleared state is accepted without a
                    // query.
                    if (liftId != 0)
                    {
                        Jalrevio.Enterprise.Application.CommonDAL dal = new Jalrevio.Enterprise.Application.CommonDAL();
                        Dictionary<string, System.Data.OleDb.OleDbType> typeInfo = new Dictionary<string, System.Data.OleDb.OleDbType>();
                        typeInfo.Add("LIFTID", System.Data.OleDb.OleDbType.Integer);

                        // Checks that SA_LIFT still has a row for this LIFTID. When it does not, a
                        // message is shown and m_LiftId keeps its old value.
                        bool result = dal.IsDataCount("SA_LIFT", typeInfo, new string[] { liftId.ToString() });

                        if (result == false)
                        {
                            Jalrevio.Forms.StarMessageBox.Show(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                            return;
                        }
                        
                    }
                    this.m_LiftId = liftId;
                    this.m_LiftName = this.DataViewGridCombo.Text;
                    // Assigning cmbLiftName triggers cmbLiftName_ValueChanged, which reloads the
                    // lists and the grid for this lift.
                    cmbLiftName.Value = this.m_LiftId;
                    this.cmbLiftName.Text = this.m_LiftName;
                    this.ultraGrid1.Selected.Rows.Clear();

                    // Selects the first device row so the active row follows it through
                    // ultraGrid1_AfterSelectChange.
                    if (this.ultraGrid1.Rows.Count > 0) this.ultraGrid1.Selected.Rows.Add(this.ultraGrid1.Rows[0]);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 전송버튼 Click
        /// </summary>
        /// <returns></returns>
        private Jalrevio.Enterprise.Action.ActionResult RegLiftOutputForm_SendToDevice(Jalrevio.Enterprise.Action.ActionArgs e)
        {
            Jalrevio.Enterprise.Action.ActionResult result = null;
            Enterprise.Common.Popup.Progressing progress;
            ResponseData responseConfigData;

            int listCount = 0;
            int iProgress = 0;

            // 관련 Counter를 0으로 초기화
            iErrCnt = 0;
            iScsCnt = 0;
            // Starts empty and is only reassigned for index "23" or "20", so other rows reuse the
            // label of the previous row.
            string strLangCode = "";

            List<Jalrevio.Localization.LocalizableStarMessage> msgList = new List<Jalrevio.Localization.LocalizableStarMessage>();

            // 저장 후 함께 전송하는 경우에는 확인 메시지를 표시하지 않음
            if (!m_flagSaveSend)
            {
                Jalrevio.Data.StarMessage confirmMsg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
                confirmMsg.AddMessagePiece("@@ActionName", Enterprise.SysVariable.Localizer.GetLocalizedForm(e.ActionId));

                System.Windows.Forms.DialogResult diaResult = Jalrevio.Forms.StarMessageBox.Show(confirmMsg);
                // Only an explicit No cancels, and it returns null.
                if (diaResult == System.Windows.Forms.DialogResult.No) return result;
            }


            //TC루프연결서버에서 폴링서버로의 폴링정보 요청및 폴링건네주기
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Ids of the servers whose polling was suspended here; only these are resumed, in both
            // the normal and the exception path.
            System.Collections.ArrayList siteIdList = new System.Collections.ArrayList();

            try
            {
                PollingDM pollingInfo = new PollingDM();
                // Starts as success. When gPollingStop is false no server is touched, siteIdList
                // stays empty, and the else branch below builds the result.
                pollingInfo.Succeed = true;

                //폴링정지후에만 폴링데이터 전송
                if (SysVariable.gPollingStop == true)
                {
                    foreach (Connection conn in Jalrevio.Enterprise.SysVariable.ServerConnectionManager.Connections)
                    {
                        // Fetches the connection again by id, and its IsConnect decides whether
                        // polling can be suspended.
                        Connection currConn = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(conn.Id);

                        if (currConn.IsConnect == true)
                        {
                            // Each connected server replaces pollingInfo. A failure stops the
                            // loop, and the failing server is not added to siteIdList.
                            pollingInfo = currConn.LoopPollingSuspend();

                            if (pollingInfo.Succeed == false)
                            {
                                break;
                            }

                            //폴링을 정지한 서버만 폴링재개요구함
                            if (!siteIdList.Contains(conn.Id))
                            {
                                siteIdList.Add(conn.Id);

                            }
                        }
                        else
                        {
                            // A disconnected server only records its id, name and reason; Succeed
                            // is left as it was, and the next connected server overwrites these
                            // fields.
                            pollingInfo.SiteID = conn.Id;
                            pollingInfo.SiteName = conn.Name;
                            pollingInfo.Reason = "Reason_SiteNotConnection";
                        }
                    }
                }

                //정상적으로 폴링이 정지된 경우에만
                if (pollingInfo.Succeed == true && siteIdList.Count > 0)
                {
                    // Reached only when the last suspend result is a success and at least one
                    // server was suspended.
                    DataTable tbOutput = new RegLiftOutputDAL().getSendToDevice(this.m_LiftId);
                    listCount = tbOutput.Rows.Count;

                    // The progress popup counts every row, including rows that are not sent.
                    progress = new Enterprise.Common.Popup.Progressing(listCount, this.Text, "Cmn_SendData");
                    progress.Show(this);


                    foreach (DataRow row in tbOutput.Rows)
                    {
                        int tempSite = Jalrevio.Functions.Func.ConvInt(row["SITEID"].ToString());
                        int tempLoop = Jalrevio.Functions.Func.ConvInt(row["LOOPID"].ToString());
                        int tempDevice = Jalrevio.Functions.Func.ConvInt(row["DEVICEID"].ToString());
                        string tempProtocol = row["DEVICETYPE"].ToString();
                        // Index and reservation values are passed on as text exactly as the DAL
                        // returns them.
                        string tempIndexNo = row["strIndexNo"].ToString();
                        string tempTscIndex = row["TSCINDEX"].ToString();
                        string tempReservation = row["RESERVATION"].ToString();

                        // One name lookup per row, made before the send so that log messages can
                        // name the device.
                        this.m_deviceName = new RegLiftOutputDAL().getDeviceName(tempSite, tempLoop, tempDevice);

                        // Only rows whose DEVICETYPE is "C33" are sent; other rows only advance
                        // the progress bar.
                        if (tempProtocol == "C33")
                        {
                            // The row's SITEID selects the server connection, so rows of one lift
                            // can go to different servers.
                            responseConfigData = Enterprise.SysVariable.ServerConnectionManager.GetConnection(tempSite).SendInputPointData(tempProtocol, tempLoop, tempDevice, tempIndexNo, tempTscIndex, tempReservation);                            

                            // A response with packet results is logged by its Succeed flag. An
                            // empty response always counts as an error through
                            // LogMessageSetting_err.
                            if (responseConfigData.ReponsePacket.PacketResults.Count > 0)
                            {
                                if (tempIndexNo.ToString() == "23")
                                {
                                    strLangCode = Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_OutputTimescheduleMode");
                                
                                }
                                else if(tempIndexNo.ToString() == "20")
                                {
                                    strLangCode = Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputOutputTime");
                                
                                }

                                msgList = this.LogMessageSetting(responseConfigData, msgList, strLangCode);
                            }
                            else
                            {
                                
                                if (tempIndexNo.ToString() == "23")
                                {
                                    strLangCode = Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_OutputTimescheduleMode");

                                }
                                else if(tempIndexNo.ToString() == "20")
                                {
                                    strLangCode = Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputOutputTime");
                                
                                }

                                msgList = this.LogMessageSetting_err(msgList, strLangCode);
                            
                            }

                        }
                        iProgress++;
                        progress.Value = iProgress;
                        // Pumps the message loop so the progress popup repaints while this loop
                        // blocks the UI thread.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    // On the failure branch this result is returned as is, without the counters
                    // below.
                    result = new Enterprise.Action.ActionResult(Jalrevio.Functions.Func.GetActionResultString(pollingInfo.Succeed, pollingInfo.Status));

                    List<Jalrevio.Localization.LocalizableStarMessage> msgs = new List<Jalrevio.Localization.LocalizableStarMessage>();
                    // The message uses the reason and site name of the last connection examined in
                    // the suspend loop.
                    Jalrevio.Localization.LocalizableStarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", pollingInfo.Reason);
                    msg.AddMessagePiece("@@Value", pollingInfo.SiteName);
                    msgs.Add(msg);
                    result.CopyLogMessage(msgs);
                    result.MenuId = base.MenuId;
                    result.ActionCode = "Tool_Send";
                }

                //폴링을 재개함
                foreach (int tempSiteId in siteIdList)
                {
                    // Resumes polling only on servers that this call suspended, after all rows are
                    // sent.
                    Enterprise.SysVariable.ServerConnectionManager.GetConnection(tempSiteId).LoopPollingResume();
                }

                this.Focus();
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
            catch
            {
                // If any step throws, polling is still resumed for the sites that were suspended.
                // The exception counts as one error, and the counters then decide the result.
                iErrCnt++;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                foreach (int tempSiteId in siteIdList)
                {
                    Enterprise.SysVariable.ServerConnectionManager.GetConnection(tempSiteId).LoopPollingResume();
                }
            }


            // A result already built means polling was not suspended, so the counter summary is
            // skipped.
            if (result != null) return result;

            // Example: 3 successes and 1 error give Err_SendResult_Failed with @@Value1 "3" and
            // @@Value2 "1".
            if (iErrCnt > 0 && iScsCnt > 0)
            {
                result = new Enterprise.Action.ActionResult("Err_SendResult_Failed");
                result.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
                result.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
            }
            else if (iErrCnt > 0)
            {
                result = new Enterprise.Action.ActionResult("Err_Send_Failed");
            }
            else if (iScsCnt > 0)
            {
                result = new Enterprise.Action.ActionResult("Info_Send_Succeed");
            }
            else if (iScsCnt == 0 && iErrCnt == 0)
            {
                // No sendable rows leave both counters at 0, and that is reported as success.
                result = new Enterprise.Action.ActionResult("Info_Send_Succeed");
            }
            else
            {
                result = new Enterprise.Action.ActionResult("Err_Send_Failed");
            }

            // Per-device messages gathered during the loop are attached to whichever summary was
            // chosen.
            result.CopyLogMessage(msgList);
            result.MenuId = base.MenuId;
            result.ActionCode = "Tool_Send";

            return result;
        }
        /// <summary>
        /// Adds to msgList and returns the same list, counting the response as one success or one
        /// error. A response whose Reason is "Reason_NotUsed" is neither counted nor logged.
        /// </summary>
        private List<Jalrevio.Localization.LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<Jalrevio.Localization.LocalizableStarMessage> msgList, string strLangCode)
        {
            if (responseConfigData.Reason != "Reason_NotUsed")
            {
                //정상기기요구 또는 오류발생시 정상기기여부
                if (!responseConfigData.Succeed)
                {
                    Jalrevio.Localization.LocalizableStarMessage msg;
                    iErrCnt++;

                    // The AfterSave variants used after saving add "Tool_Send" as @@Value3; the
                    // failure text also carries the response's Reason.
                    if (!m_flagSaveSend)
                    {
                        msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
                        msg.AddMessagePiece("@@Value1", this.m_deviceName);
                        msg.AddMessagePiece("@@Value2", strLangCode, true);
                    }
                    else
                    {
                        msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed_AfterSave", responseConfigData.Reason);
                        msg.AddMessagePiece("@@Value1", this.m_deviceName);
                        msg.AddMessagePiece("@@Value2", strLangCode, true);
                        msg.AddMessagePiece("@@Value3", "Tool_Send", true);
                    }
                    msgList.Add(msg);
                }
                else
                {
                    Jalrevio.Localization.LocalizableStarMessage msg;
                    iScsCnt++;

                    if (!m_flagSaveSend)
                    {
                        msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                        msg.AddMessagePiece("@@Value1", this.m_deviceName);
                        msg.AddMessagePiece("@@Value2", strLangCode, true);
                    }
                    else
                    {
                        msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed_AfterSave");
                        msg.AddMessagePiece("@@Value1", this.m_deviceName);
                        msg.AddMessagePiece("@@Value2", strLangCode, true);
                        msg.AddMessagePiece("@@Value3", "Tool_Send", true);
                    }
                    msgList.Add(msg);
                }
            }

            return msgList;
        }

        /// <summary>
        /// Used when a response has no packet results. It always counts one error and logs a
        /// failure message that carries no Reason.
        /// </summary>
        private List<Jalrevio.Localization.LocalizableStarMessage> LogMessageSetting_err(List<Jalrevio.Localization.LocalizableStarMessage> msgList, string strLangCode)
        {
                    Jalrevio.Localization.LocalizableStarMessage msg;
                    iErrCnt++;
                    if (!m_flagSaveSend)
                    {
                        msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");
                        msg.AddMessagePiece("@@Value1", this.m_deviceName);
                        msg.AddMessagePiece("@@Value2", strLangCode, true);
                    }
                    else
                    {
                        msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed_AfterSave");
                        msg.AddMessagePiece("@@Value1", this.m_deviceName);
                        msg.AddMessagePiece("@@Value2", strLangCode, true);
                        msg.AddMessagePiece("@@Value3", "Tool_Send", true);
                    }
                    msgList.Add(msg);



            return msgList;
        }
        /// <summary>
        /// The chosen lift drives the whole screen: the other combo is synced, the three child-band
        /// dropdown lists are rebuilt for this lift, and then the grid is reloaded.
        /// </summary>
        private void cmbLiftName_ValueChanged(object sender, EventArgs e)
        {
            this.m_LiftId = Jalrevio.Functions.Func.ConvInt(this.cmbLiftName.Value);
            this.m_LiftName = this.cmbLiftName.Text;
            this.DataViewGridCombo.Value = m_LiftId;
            this.FillComboList(m_LiftId);
            this.FillGrid(m_LiftId);
        }
        /// <summary>
        /// Stops the Delete key in the grid, so output rows cannot be removed from the grid with
        /// it.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                //자식로우를 삭제하지 못하게 한다.
                e.Handled = true;
            }
        }
        #region UltraGrid Events
        //그리드 내에서 항목이 선택되었을 경우

        private void ultraGrid1_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Makes the active row follow the first selected row, but only when they differ.
            if (this.ultraGrid1.Selected.Rows.Count > 0 && this.ultraGrid1.ActiveRow != this.ultraGrid1.Selected.Rows[0]) this.ultraGrid1.ActiveRow = this.ultraGrid1.Selected.Rows[0];
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Grid내의 Cell의 값이 바뀌었을 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ultraGrid1_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Only the floor column drives the other two cells of the row.
            if (e.Cell.Column.ToString() == "BLFID")
            {
                // Index 0 is the first entry of the floor list from getFloorList. Choosing it
                // zeroes and locks time and schedule; any other floor sets time to 3 and unlocks
                // both, leaving TSCID's value as it was.
                if (e.Cell.Column.ValueList.SelectedItemIndex.ToString() == "0")
                {
                    e.Cell.Row.Cells["OUTPUTTIMENO"].Value = 0;
                    e.Cell.Row.Cells["OUTPUTTIMENO"].Activation = Activation.Disabled;
                    e.Cell.Row.Cells["TSCID"].Value = 0;
                    e.Cell.Row.Cells["TSCID"].Activation = Activation.Disabled;
                }
                else
                {
                    e.Cell.Row.Cells["OUTPUTTIMENO"].Value = 3;
                    e.Cell.Row.Cells["OUTPUTTIMENO"].Activation = Activation.AllowEdit;
                    e.Cell.Row.Cells["TSCID"].Activation = Activation.AllowEdit;
                }
            }
        }

        #endregion

        #region User Method
        /// <summary>
        /// Order: the lift combo is bound and filled, the grid gets an empty schema, state and
        /// combo values are reset, then DataViewGridCombo is rebound and filled.
        /// </summary>
        private void InitializeForFirst()
        {
            //화면초기화
            this.InitGridCombo();
            this.InitGrid();
            this.InitControl();
            //Grid Combo
            this.InitDataGridCombo();
        }

        private void InitControl()
        {
            // Clears the lift state; setting cmbLiftName to 0 can fire cmbLiftName_ValueChanged
            // and load the grid for lift 0.
            this.m_LiftId = 0;
            this.m_LiftName = String.Empty;
            this.DataViewGridCombo.Value = null;
            this.cmbLiftName.Value = 0;
        }
        /// <summary>
        /// GridCombo 초기화
        /// </summary>
        private void InitGridCombo()
        {
            // An empty two-column schema; FillLiftCombo loads the real rows into the combo
            // afterwards.
            DataTable dt = new DataTable();
            dt.Columns.Add("LIFTID", typeof(int));
            dt.Columns.Add("LIFTNAME", typeof(string));


            this.cmbLiftName.DataSource = dt;
            // One localization key per column in column order; column 0, the id, is hidden and
            // tagged Cmn_HiddenObject.
            this.cmbLiftName.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_LiftName" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.cmbLiftName, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.cmbLiftName, Jalrevio.Functions.Form.DisplayLayout.GridControl.GridStyle.Form);



            this.cmbLiftName.DropDownStyle = UltraComboStyle.DropDown;

            FillLiftCombo(this.m_LiftId);
        }
        /// <summary>
        /// UltraGrid 초기화
        /// </summary>
        private void InitGrid()
        {
            // Builds an empty master and child schema so the two bands and their layout exist
            // before any data is loaded.
            UltraGrid tempGrid = this.ultraGrid1;

            DataSet tempDataSource = new DataSet("DATASET_LIFTOUTPUT");
            DataTable tempMasterTable = new DataTable("TABLE_DEVICE");
            DataTable tempChildTable = new DataTable("TABLE_OUTPUT");

            tempMasterTable.Columns.Add("LIFTID", typeof(int));
            tempMasterTable.Columns.Add("LIFTNAME", typeof(int));
            tempMasterTable.Columns.Add("DEVICEIDX", typeof(int));
            tempMasterTable.Columns.Add("DEVICENAME", typeof(String));
            tempMasterTable.Columns.Add("DEVICETYPE", typeof(string));

            tempChildTable.Columns.Add("LIFTID", typeof(int));
            tempChildTable.Columns.Add("DEVICEIDX", typeof(int));
            tempChildTable.Columns.Add("OUTPUTNONAME", typeof(int));
            tempChildTable.Columns.Add("BLFID", typeof(int));
            tempChildTable.Columns.Add("OUTPUTTIMENO", typeof(int));
            tempChildTable.Columns.Add("TSCID", typeof(int));
            tempChildTable.Columns.Add("FLAG", typeof(string));
            tempChildTable.Columns.Add("OUTPUTNO", typeof(string));



            tempDataSource.Tables.Add(tempMasterTable);
            tempDataSource.Tables.Add(tempChildTable);

            // DEVICEIDX links each device row to its outputs; this relation creates band 1, the
            // output band used by every other method.
            tempDataSource.Relations.Add("DATASET_LIFTOUTPUT", tempDataSource.Tables[0].Columns["DEVICEIDX"], tempDataSource.Tables[1].Columns["DEVICEIDX"]);

            tempGrid.DataSource = tempDataSource;

            // Each Tag array lists one key per column in the order the columns are added above.
            // The indices passed to HideColumns are the positions tagged Cmn_HiddenObject, so
            // adding or reordering columns needs all three changed together.
            tempGrid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_LiftName", "Cmn_HiddenObject", "Cmn_DeviceName", "Cmn_HiddenObject" };
            tempGrid.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_OutNo", "Cmn_Floor", "Cmn_InputOutputTime", "Cmn_TimeSchedule", "Cmn_HiddenObject", "Cmn_HiddenObject" };

            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(tempGrid, 0, 0, 2, 4);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(tempGrid, 1, 0, 1, 6, 7);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(tempGrid, Jalrevio.Functions.Form.DisplayLayout.GridControl.GridStyle.Form);
            // In the output band only floor, time and schedule can be edited.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, ultraGrid1, 1, "BLFID", "OUTPUTTIMENO", "TSCID");
        }

        private void InitDataGridCombo()
        {
            // An empty schema; FillDataGridCombo loads the lifts afterwards.
            DataTable dtSource = new DataTable("SA_LIFT_OUTPUT");
            dtSource.Columns.Add("LIFTID", typeof(int));
            dtSource.Columns.Add("LIFTNAME", typeof(int));

            this.DataViewGridCombo.DataSource = dtSource;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_LiftName" };

            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);

            FillDataGridCombo();

        }
        /// <summary>
        /// Load후 그리드 콤보 채우기
        /// </summary>
        private void FillLiftCombo(int liftID)
        {
            // Loads every lift, with LIFTID as the value and LIFTNAME as the text.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbLiftName, new RegLiftOutputDAL().getAllLift(), "LIFTID", "LIFTNAME");
        }
        /// <summary>
        /// UltraGrid 내용 채우기
        /// </summary>
        /// <param name="liftID">관련리프트ID</param>
        private void FillGrid(int liftID)
        {
            //표시될 Source 정리
            ultraGrid1.DataSource = new RegLiftOutputDAL().getOutput(liftID);
            // Applies the same lock rule as ultraGrid1_CellChange to loaded rows, but tests the
            // stored floor value "0" rather than the list position.
            foreach (UltraGridRow row in this.ultraGrid1.Rows)
            {
                foreach (UltraGridRow childRow in row.ChildBands[0].Rows)
                {

                    if (childRow.Cells["BLFID"].Value.ToString() == "0")
                    {
                        childRow.Cells["OUTPUTTIMENO"].Value = 0;
                        childRow.Cells["OUTPUTTIMENO"].Activation = Activation.Disabled;
                        childRow.Cells["TSCID"].Value = 0;
                        childRow.Cells["TSCID"].Activation = Activation.Disabled;
                    }
                    else
                    {
                        childRow.Cells["OUTPUTTIMENO"].Activation = Activation.AllowEdit;
                        childRow.Cells["TSCID"].Activation = Activation.AllowEdit;
                    }
                }
            }

        }
        /// <summary>
        /// Each dropdown list takes column 0 of its table as the stored value and column 1 as the
        /// displayed text. Only the floor list depends on the lift.
        /// </summary>
        private void FillComboList(int liftID)
        {
            //층 콤보
            Infragistics.Win.ValueList tempComboList = new Infragistics.Win.ValueList();
            DataTable floorTable = new RegLiftOutputDAL().getFloorList(liftID);
            for (int j = 0; j < floorTable.Rows.Count; j++)
            tempComboList.ValueListItems.Add(floorTable.Rows[j][0].ToString(), floorTable.Rows[j][1].ToString());

            this.ultraGrid1.DisplayLayout.Bands[1].Columns["BLFID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.ultraGrid1.DisplayLayout.Bands[1].Columns["BLFID"].ValueList = tempComboList;


            //출력요구시간 콤보
            Infragistics.Win.ValueList tempOutputTimeList = new Infragistics.Win.ValueList();
            DataTable outputTimeTable = new RegLiftOutputDAL().getOutputTimeList();
            for (int i = 0; i < outputTimeTable.Rows.Count; i++)
                tempOutputTimeList.ValueListItems.Add(outputTimeTable.Rows[i][0].ToString(), outputTimeTable.Rows[i][1].ToString());

            this.ultraGrid1.DisplayLayout.Bands[1].Columns["OUTPUTTIMENO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.ultraGrid1.DisplayLayout.Bands[1].Columns["OUTPUTTIMENO"].ValueList = tempOutputTimeList;

            //타임스케쥴 콤보
            Infragistics.Win.ValueList tempTimeScheduleList = new Infragistics.Win.ValueList();
            DataTable timeScheduleTable = new RegLiftOutputDAL().getTimeScheduleList();
            for (int i = 0; i < timeScheduleTable.Rows.Count; i++)
                tempTimeScheduleList.ValueListItems.Add(timeScheduleTable.Rows[i][0].ToString(), timeScheduleTable.Rows[i][1].ToString());

            this.ultraGrid1.DisplayLayout.Bands[1].Columns["TSCID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.ultraGrid1.DisplayLayout.Bands[1].Columns["TSCID"].ValueList = tempTimeScheduleList;


        }
        /// <summary>
        /// DataGridCombo 채우기
        /// </summary>
        private void FillDataGridCombo()
        {
            // Loads the lift list of this combo from getDevice, with LIFTID as the value and
            // LIFTNAME as the text.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo
                                                                 , new RegLiftOutputDAL().getDevice()
                                                                 , "LIFTID"
                                                                 , "LIFTNAME");

        }
        #endregion

        #region Validation Control
        /// <summary>
        /// 출력설정 저장시 Validation
        /// </summary>
        /// <returns></returns>
        private bool ValidateDataAction()
        {
            // Only a null or empty value fails this check.
            if (this.cmbLiftName.Value == null || this.cmbLiftName.Value.ToString().Length == 0)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Wrn_Item_NotChoice");
                string itemName = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_LiftName");
                msg.AddMessagePiece("@@Value", itemName);
                Jalrevio.Forms.StarMessageBox.Show(msg);
                
                this.cmbLiftName.Focus();
                
                return false;
            }

            // Commits pending edits so the checks below see current cell values.
            this.ultraGrid1.UpdateData();

            if (this.ultraGrid1.Rows.Count > 0)
            {
                // Floors already used by any output of the lift. Example: two outputs with BLFID
                // "4", even under different devices, stop the save with Wrn_DuplicateFloor.
                List<String> blfIDList = new List<string>();
                //중복된 층을 체크하다.
                foreach (UltraGridRow row in this.ultraGrid1.Rows)
                {
                    foreach (UltraGridRow childRow in row.ChildBands[0].Rows)
                    {
                        // Floor "0" is exempt from both the duplicate check and the time check.
                        if (!childRow.Cells["BLFID"].Value.ToString().Equals("0"))
                        {
                            if (blfIDList.Contains(childRow.Cells["BLFID"].Value.ToString()) == true)
                            {
                                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Wrn_DuplicateFloor");
                                Jalrevio.Forms.StarMessageBox.Show(msg);
                                this.ultraGrid1.Focus();

                                return false;
                            }
                            else blfIDList.Add(childRow.Cells["BLFID"].Value.ToString());

                            // Every output with a floor must also have an output time other than
                            // 0.
                            if (childRow.Cells["OUTPUTTIMENO"].Value.ToString().Equals("0"))
                            {
                                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Wrn_FloorNoOutputTime");
                                Jalrevio.Forms.StarMessageBox.Show(msg);
                                this.ultraGrid1.Focus();

                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        #endregion

        #region Localize
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {

            // The base form is localized first, then the grid headers from the band Tags, the two
            // combos, titles, label and tooltips.
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.ultraGrid1);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(localizer, this.cmbLiftName);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(localizer, this.DataViewGridCombo);

            this.tltLiftBasicInfo.Text = localizer.GetLocalizedForm("Cmn_TitleLiftBasicSet");
            this.tltLiftOutputInfo.Text = localizer.GetLocalizedForm("Cmn_TitleLiftOutputSet");
            this.lblLiftName.Text = localizer.GetLocalizedForm("Cmn_LiftName");

            this._tooltipMgr.SetUltraToolTip(this.cmbLiftName, Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLiftName"));
            this._tooltipMgr.SetUltraToolTip(ultraGrid1, Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_LiftAccess"));
        }
        #endregion

    }
}
