/*
 * Receives face data from device servers for the checked rows of the face grid, and validates the
 * card-registration and validity-date inputs on the cardholder form. When the global polling-stop
 * flag is set, the receive handler first suspends loop polling on each connected site. It then
 * reads face data for each checked row over that row's site connection and writes the result back
 * into the grid's DataTable. Each outcome is logged, every suspended site is resumed, and one
 * summary message is shown. The two validators check their controls in a fixed order; on the first
 * failure they show a localized warning, focus the offending control and return false.
 */
namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinStatusBar;

    using Jalrevio.Data;
    using Jalrevio.Device.Server;
    using Jalrevio.Enterprise.Action;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Common;
    using Jalrevio.Enterprise.Common.Popup;
    using Jalrevio.Forms;
    using Jalrevio.Functions;
    using Jalrevio.Localization;

    #endregion
    public partial class RegCardHolderForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm, Jalrevio.Enterprise.Common.IRegReaderOwner
    {
        /// <summary>
        /// Receiving runs only when at least one site's polling was suspended and no suspend
        /// attempt failed. Any other case logs one action failure instead. Suspended sites are
        /// resumed on every path that reaches the end, including the early return when nothing is
        /// checked.
        /// </summary>
        private void btnFaceReceive_Click(object sender, System.EventArgs e)
        {
            ActionResult aR;
                                    
            // Each checked row adds to exactly one of these counters, and a failed polling suspend
            // adds one failure. Together they select the summary message at the end.
            int statusFail = 0;
            int statusSucced = 0;

			// Holds the sites whose polling this handler suspended, so exactly those sites are
			// resumed later.
			System.Collections.ArrayList pollingStopSiteIds = new System.Collections.ArrayList();
            
			// Starts as success, so that with no connected sites Succeed stays true. The
			// suspended-site list is then empty, so the handler still takes the failure branch
			// below.
			PollingDM pDM = new PollingDM();
			pDM.Succeed = true;

			if(SysVariable.gPollingStop)
			{
				Connection connInfo;

				foreach(Connection eachConn in SysVariable.ServerConnectionManager.Connections)
				{
					connInfo = SysVariable.ServerConnectionManager.GetConnection(eachConn.Id);

					if(connInfo.IsConnect)
					{
						pDM = connInfo.LoopPollingSuspend();
    
						// Stops at the first site that refuses to suspend. Sites already added to
						// the list remain in it and are resumed at the end.
						if(!pDM.Succeed)
						{
							break;
						}
						else
						{
							// Guards against adding the same site id twice, so each site is
							// resumed once.
							if(!pollingStopSiteIds.Contains(eachConn.Id))
							{
								pollingStopSiteIds.Add(eachConn.Id);
							}
						}
					}
					else
					{
						// An unconnected site only records its id, name and reason into pDM;
						// Succeed is not changed. If a later connected site is suspended, its
						// result replaces pDM and this reason is lost.
						pDM.SiteID = eachConn.Id;
						pDM.SiteName = eachConn.Name;
						pDM.Reason = "Reason_SiteNotConnection";
					}
				}
			}

			// When the flag is off, the list stays empty and control goes to the else branch,
			// which logs pDM.Reason with the site name.
			if(pDM.Succeed && pollingStopSiteIds.Count > 0)
			{				
				///<수신>
				int statusCnt = this.getReceiveFaceCount();

				// Resumes the suspended sites before returning when nothing is checked.
				if(statusCnt == 0)
				{
					// Without this resume, the sites suspended above would stay suspended after
					// the early return.
					foreach(int stopSiteId in pollingStopSiteIds)
					{
						SysVariable.ServerConnectionManager.GetConnection(stopSiteId).LoopPollingResume();
					}
					return;
				}

				// The progress maximum is the count from getReceiveFaceCount, and the loop below
				// advances it once per row whose ISCHECK is true.
				Progressing progressingForm = new Progressing(statusCnt, this.Text, "Cmn_SendData");
				progressingForm.Show(this);
				int statusCount = 0;

				// The rows are the grid's bound table, so the FACEDATA, BEING and RECEIVERESULT
				// values written below change what the grid shows.
				DataTable faceDt = (DataTable)this.gridFace.DataSource;

				string cardno = string.Empty;
				string cardFillNo = string.Empty;
				string cardLen = string.Empty;

				foreach(DataRow faceRow in faceDt.Rows)
				{
					if(Convert.ToBoolean(faceRow["ISCHECK"]))
					{
						cardno = Func.ConvStr(faceRow["PSCCARDNO"]);
						cardLen = Func.ConvSpecialCode(Func.ConvStr(faceRow["PSCCARDNOLEN"]));

						// The card number is left-padded with zeros to 16 characters before it is
						// sent. For example, "12345678" becomes "0000000012345678".
						cardFillNo = cardno.PadLeft(16,'0');

						int siteId = Func.ConvInt(faceRow["SITEID"]);
						int loopId = Func.ConvInt(faceRow["LOOPID"]); 
						int devId = Func.ConvInt(faceRow["DEVICEID"]); 
						int devIdx = Func.ConvInt(faceRow["DEVICEIDX"]);
						string devName = Func.ConvStr(faceRow["DEVICENAME"]); 

						Connection conn = SysVariable.ServerConnectionManager.GetConnection(siteId);

						ResponseData resData = null;

						// A missing or disconnected site connection takes the else branch, which
						// logs a failure without reading from the device.
						if(conn != null && conn.IsConnect)
						{
							resData = conn.FaceDataRead("C11" ,loopId,devId,cardLen,cardFillNo,"0");

							UsClient.IPacketResults packetResults = null;

							if(resData.Succeed)
							{
								packetResults = ((UsClient.IUsPacket) resData.ReponsePacket).PacketResults;

								// Every result named "FaceData" is copied into the row, so if
								// there are several, the last one wins. If there is none, FACEDATA
								// keeps its old value, yet the row is still marked as received
								// below.
								foreach(UsClient.IPacketResult pr in packetResults)
								{
									if(pr.Name.Equals("FaceData"))
									{
										faceRow["FACEDATA"] = Func.ConvStr(pr.Value);
									}
								}

								// Success marks the row with RECEIVERESULT "0" and sets BEING. A
								// failed read sets RECEIVERESULT "1" and leaves BEING untouched.
								faceRow["BEING"] = true;
								faceRow["RECEIVERESULT"] = "0";
								statusSucced++;

								List<LocalizableStarMessage> succMessages = new List<LocalizableStarMessage>();
								aR = new ActionResult("Info_Doing_Succeed");
								aR.Message.AddMessagePiece("@@ActionName", "Cmn_FaceDataReceive");

								LocalizableStarMessage sendSucMsg = SysVariable.Localizer.GetLocalizableMessage("Info_FaceReceive_Succeed");

								sendSucMsg.AddMessagePiece("@@Value1", Func.ConvStr(devName));
								sendSucMsg.AddMessagePiece("@@Value2", Func.ConvStr(cardno));
								
								succMessages.Add(sendSucMsg);

								LogMessageWrite(aR, succMessages, "Cmn_FaceDataReceive", "Menu_CardHolder");
							}
							else
							{
								faceRow["RECEIVERESULT"] = "1";

								statusFail++;

								List<LocalizableStarMessage> failMessages = new List<LocalizableStarMessage>();

								aR = new ActionResult("Err_Doing_Failed");
								aR.Message.AddMessagePiece("@@ActionName", "Cmn_FaceDataReceive"); 

								LocalizableStarMessage sendFailMsg = SysVariable.Localizer.GetLocalizableMessage("Err_FaceReceive_Failed");

								sendFailMsg.AddMessagePiece("@@Value1", Func.ConvStr(devName));
								sendFailMsg.AddMessagePiece("@@Value2", Func.ConvStr(cardno));

								failMessages.Add(sendFailMsg);

							    LogMessageWrite(aR,failMessages, "Cmn_FaceDataReceive", "Menu_CardHolder");						
							}
						}
						else
						{
							// The site-not-connected case logs with the config-send failure
							// message and the site-not-connection reason, and leaves the row's
							// columns unchanged.
							List<LocalizableStarMessage> failMessages = new List<LocalizableStarMessage>();

							aR = new ActionResult("Err_Doing_Failed");
							aR.Message.AddMessagePiece("@@ActionName", "Cmn_FaceDataReceive");

							LocalizableStarMessage sendFailMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", "Reason_SiteNotConnection");

							sendFailMsg.AddMessagePiece("@@Value1",Func.ConvStr(devName));
							sendFailMsg.AddMessagePiece("@@Value2",Func.ConvStr("Information"),true);

							failMessages.Add(sendFailMsg);

							LogMessageWrite(aR,failMessages, "Cmn_FaceDataReceive", "Menu_CardHolder");

							statusFail++;
						}
                        
						// Progress moves once per checked row, whatever the outcome. DoEvents lets
						// the progress form repaint while this loop runs on the UI thread.
						statusCount++;
						progressingForm.Value = statusCount;
						Application.DoEvents();
					}
				}
			}
			else
			{
				// Logged directly through Logger with the action code and menu id set on the
				// result, rather than through LogMessageWrite.
				aR = new ActionResult("Err_Action_Failed",0,pDM.Reason);
			
				aR.ActionCode = "Cmn_FaceDataReceive";
				aR.MenuId = "Menu_CardHolder";
				
				aR.Message.AddMessagePiece("@@Value", pDM.SiteName);
				
				Logger.WriteLog(aR);	
		
				statusFail++;
			}

			// Resumes polling whether the receive succeeded, failed, or never started because a
			// suspend failed.
			foreach(int siteId in pollingStopSiteIds)
			{
				SysVariable.ServerConnectionManager.GetConnection(siteId).LoopPollingResume();
			}

			this.FaceGridActivationSetting();
            
			this.Focus();

			StarMessage result;

			// Mixed outcomes report both counts. For example, 3 successes and 1 failure show
			// Err_SendResult_Failed with 3 and 1. Only failures, or neither counter set, show
			// Err_Recv_Failed; only successes show Info_Rsv_Succeed.
			if(statusFail > 0 && statusSucced > 0)
			{	
				result = SysVariable.Localizer.GetLocalizableMessage("Err_SendResult_Failed");
				result.AddMessagePiece("@@Value1",Func.ConvStr(statusSucced));
				result.AddMessagePiece("@@Value2",Func.ConvStr(statusFail));
			}
			else if(statusFail > 0)
			{	
				result = SysVariable.Localizer.GetLocalizableMessage("Err_Recv_Failed");
			}
			else if(statusSucced > 0)
			{
				result = SysVariable.Localizer.GetLocalizableMessage("Info_Rsv_Succeed");
			}
			else
			{
				result = SysVariable.Localizer.GetLocalizableMessage("Err_Recv_Failed");
			}

			StarMessageBox.Show(result);
        }    
        
        #region Validate

        private bool ValidateCardAdd()
        {
            // A value made only of spaces passes this empty check but fails the next one, because
            // TrimEnd leaves a length of 0.
            if (Func.ConvStr(this.tbxCardNo.Text).Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string fieldName = SysVariable.Localizer.GetLocalizedForm("Cmn_CardNo");
                message.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(message);  
                this.tbxCardNo.Focus();
                return false;
            }
            
            // Length is taken after trimming trailing spaces, as in the checks below.
            if (Func.ConvStr(this.tbxCardNo.Text).TrimEnd().Length != 8 &&
                Func.ConvStr(this.tbxCardNo.Text).TrimEnd().Length != 10)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_CardNo_Length");
                string fieldName = SysVariable.Localizer.GetLocalizedForm(Func.ConvStr(this.tbxCardNo.Text));
                message.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(message);
                this.tbxCardNo.Focus();
                return false;
            }
            
            if (Func.ConvStr(this.tbxCardNo.Text).TrimEnd().Length == 8)
            {
                // An 8-character number is split into the first 3 characters, which must be 1–255,
                // and the remaining 5, which must be 1–65535. For example, "12365535" passes,
                // while "25600001" fails on its first part.
                if (Func.ConvDouble(this.tbxCardNo.Text.Trim().Substring(0,3)) < 1 ||
                    Func.ConvDouble(this.tbxCardNo.Text.Trim().Substring(0,3)) > 255)
                {
                    
                    //(01-255)
                    StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_8CardNo_FrontLength");
                    StarMessageBox.Show(message);
            
                    this.tbxCardNo.Focus();
                    return false;               
                }

                // Substring(3) takes everything after the third character of the fully trimmed
                // text, while the length test above used TrimEnd only.
                if (Func.ConvDouble(this.tbxCardNo.Text.Trim().Substring(3)) <= 0 ||
                    Func.ConvDouble(this.tbxCardNo.Text.Trim().Substring(3)) > 65535)
                {
                    
                    //(0001-65535)
                    StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_8CardNo_BackLength");
                    StarMessageBox.Show(message);
            
                    this.tbxCardNo.Focus();
                    return false;                    
                }
            }

            if (Func.ConvStr(this.tbxCardNo.Text).TrimEnd().Length == 10)
            {
                // A 10-character number is checked as a whole. For example, "0000000001" passes,
                // while "0000000000" fails because it is not above 0.
                if (Func.ConvDouble(this.tbxCardNo.Text.Trim()) <= 0 ||
                    Func.ConvDouble(this.tbxCardNo.Text.Trim()) > 4294967295)
                {                
                    //(0000000001-4294967295)
                    StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_10CardNo_Length");
                    StarMessageBox.Show(message);
                
                    this.tbxCardNo.Focus();
                    return false;
                }

            }

            // The password length is taken untrimmed, so it must be exactly 4 characters, spaces
            // included.
            if (Func.ConvStr(this.tbxPassWord.Text).Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string fieldName = SysVariable.Localizer.GetLocalizedForm("Cmn_Password");
                message.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(message);  
                this.tbxPassWord.Focus();
                return false;
            }
            
            if (Func.ConvStr(this.tbxPassWord.Text).Length != 4)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_CardPassword_Length");
                StarMessageBox.Show(message);  
                this.tbxPassWord.Focus();
                return false;
            }
            
            if (Func.ConvStr(this.cmbCardType.Text).Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string fieldName = SysVariable.Localizer.GetLocalizedForm("Cmn_CardType");
                message.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(message);  
                this.cmbCardType.Focus();
                return false;
            }

            if (Func.ConvStr(this.cmbCardMode.Text).Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string fieldName = SysVariable.Localizer.GetLocalizedForm("Cmn_CardMode");
                message.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(message);  
                this.cmbCardMode.Focus();
                return false;
            }

            // The absence code is required only when the card mode's Value, not its displayed
            // Text, is "7".
            if (Func.ConvStr(this.cmbCardMode.Value) == "7" && 
                Func.ConvStr(this.cmbAbssenceCode.Text).Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string fieldName = SysVariable.Localizer.GetLocalizedForm("Cmn_TitleAbsCode");
                message.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(message);  
                this.cmbAbssenceCode.Focus();
                return false;
            }
            
            // With the access-door box checked, only a non-empty door list is required. Unchecked,
            // an access group must also be selected, and the door list must still not be empty.
            if (this.cbxAccessDoor.Checked)
            {
                if (this.lvDoorList.Items.Count == 0)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Door_NoSet");
                    StarMessageBox.Show(message);
                    this.lvAcgAvailibleDoorList.Focus();
                    return false;
                }    

            }
            else if (!this.cbxAccessDoor.Checked)
            {
            
                // A group value that converts to 0 is refused as no selection.
                if (Func.ConvInt(this.cmbAccessGroupList.Value) == 0)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string fieldName = SysVariable.Localizer.GetLocalizedForm("Cmn_AccessGroup");
                    message.AddMessagePiece("@@Value", fieldName);
                    StarMessageBox.Show(message);  
                    this.cmbAccessGroupList.Focus();
                    return false;
                }

                if (this.lvDoorList.Items.Count == 0)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotDoorErr");
                    StarMessageBox.Show(message);
                    this.cmbAccessGroupList.Focus();
                    return false;
                }
            }

            // The issue date is the last check, so it is reached only after every card, password,
            // mode and access check has passed.
            if (this.datePscIssueDate.Value == null || this.datePscIssueDate.Value.ToString().Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Issudate_Enter");
                StarMessageBox.Show(message);  
                this.datePscIssueDate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Start and end dates must both be present, and the start must not be later than the end.
        /// Equal dates pass, because the comparison is a strict greater-than.
        /// </summary>
        private bool ValidateAvailableDate()
        {
            if (Func.ConvStr(this.dateStartDate.Value).Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string fieldName = SysVariable.Localizer.GetLocalizedForm("Cmn_PscStartDate");
                message.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(message);  
                this.dateStartDate.Focus();
                return false;
            }
            if (Func.ConvStr(this.dateEndDate.Value).Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string fieldName = SysVariable.Localizer.GetLocalizedForm("Cmn_PscEndDate");
                message.AddMessagePiece("@@Value", fieldName);
                StarMessageBox.Show(message);  
                this.dateEndDate.Focus();
                return false;
            }

            // On an inverted range, focus returns to the start date rather than the end date.
            if (Convert.ToDateTime(this.dateStartDate.Value) > Convert.ToDateTime(this.dateEndDate.Value))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Date_Great");
                string fieldName = SysVariable.Localizer.GetLocalizedForm("Cmn_PscStartDate");
                message.AddMessagePiece("@@Value", fieldName);

                StarMessageBox.Show(message);  
                this.dateStartDate.Focus();
                return false;                
            }    
            return true;
        }
        #endregion
    }
}
