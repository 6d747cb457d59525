/*
 * Lists retirees' card IDs from the database and removes those cards from every registered device,
 * recording the outcome per person. The header rows are persons and the detail rows are their
 * cards, linked on PSNID. A delete run first saves retirement info, then suspends polling on
 * connected sites, calls DeleteUserData for each card and its device list, updates the database,
 * refreshes the grid and finally resumes only the polling loops it suspended. With IsAutoDelete
 * set, the run skips the confirmation prompt and closes the form once the refreshed list is empty.
 */
#region Namespace
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.AccessControl;
using Jalrevio.Enterprise.AccessControl.Cardholder;

using Jalrevio.Enterprise.BaseForms;

using Jalrevio.Enterprise.Action;

using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;


using Jalrevio.Functions;
using Jalrevio.Localization;

using UsClient;
using Jalrevio.Device.Server;
using System.Drawing.Drawing2D;

using Jalrevio.Enterprise.Tool.DelRetCardId;

using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;
#endregion

namespace Jalrevio.Enterprise.Tool.DelRetCardId
{
	public partial class DeleteRetireCardIdForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionForm
	{
		#region Designer's code

		#endregion

		public DeleteRetireCardIdForm()
		{
			InitializeComponent();

			// The starting height of 687 is above the 650 minimum, so the form opens a little
			// taller than it can be shrunk.
			this.MinimumSize = new Size(900, 650);
			this.Size = new Size(900, 687);

			this.btnSearch.Click += new EventHandler(btnSearch_Click);
			this.btnRetireDelete.Click += new EventHandler(btnRetireDelete_Click);

			// Handlers are wired first; the initial load passes false so an empty list opens
			// silently, without the no-data message.
			this.InitializeForFirst();
		}

		#region Private Methods

		void InitializeForFirst()
		{
			this.InitializeRetireGrid();
			this.FillRetireGrid(false);
		}

		/// <summary>
		/// Builds the grid's empty two-band schema: the header table is band 0, the detail table
		/// band 1, joined by PSNID.
		/// </summary>
		void InitializeRetireGrid()
		{
			UltraGrid gridRetireCardIDList = this.gridRetireCardIDList;
			DataSet dsRetireCardId         = new DataSet("dsRetireCardId");
			DataTable dataHeader           = new DataTable("TABLE_HEADER");
			DataTable dataDetail           = new DataTable("TABLE_DETAIL");

			dataHeader.Columns.Add("PSNID",    typeof(int));
			dataHeader.Columns.Add("CMPID",    typeof(int));
			dataHeader.Columns.Add("CMPNAME",  typeof(string));
			dataHeader.Columns.Add("DEPNAME",  typeof(string));
			dataHeader.Columns.Add("PSNNO",    typeof(string));
			dataHeader.Columns.Add("PSNNAME",  typeof(string));
			dataHeader.Columns.Add("POSNAME",  typeof(string));
			dataHeader.Columns.Add("RETID",    typeof(int));
			dataHeader.Columns.Add("RETTYPE",  typeof(int));
			dataHeader.Columns.Add("RETDATE",  typeof(DateTime));
			dataHeader.Columns.Add("ISRETIRE", typeof(int));
			dataHeader.Columns.Add("ISDELETE",    typeof(string));
			dataHeader.Columns.Add("ISUPDATEDB",  typeof(bool));
			dataHeader.Columns.Add("ISDELDEVICE", typeof(bool));

			dataDetail.Columns.Add("PSNID",    typeof(int));
			dataDetail.Columns.Add("PSCID",    typeof(int));
			dataDetail.Columns.Add("PSCCARDNO",    typeof(string));
			dataDetail.Columns.Add("ACCESSGROUPID",    typeof(int));
			dataDetail.Columns.Add("ACGNAME",    typeof(string));

			dsRetireCardId.Tables.Add(dataHeader);
			dsRetireCardId.Tables.Add(dataDetail);
			// The relation name is the one excuteDeviceDelete passes to GetChildRows, so any
			// DataSet later bound to the grid must carry a relation with this exact name or that
			// lookup throws.
			dsRetireCardId.Relations.Add("dsRetireCardId",dsRetireCardId.Tables[0].Columns["PSNID"], dsRetireCardId.Tables[1].Columns["PSNID"]);
			gridRetireCardIDList.DataSource = dsRetireCardId;

			// Each tag array lines up position-for-position with its table's columns, 14 header
			// and 5 detail entries, so adding or reordering a column means editing the matching
			// array.
			gridRetireCardIDList.DisplayLayout.Bands[0].Tag = new string[]{"Cmn_HiddenObject","Cmn_HiddenObject","Cmn_Company","Cmn_Department",
							"Cmn_EmployeeNumber","Cmn_EmployeeName","Cmn_Position","Cmn_HiddenObject","Cmn_RetireType",
							"Cmn_RetireDate","Cmn_HiddenObject","Cmn_HiddenObject","Cmn_IsDBProcess","Cmn_IsDeviceDelete"};
			gridRetireCardIDList.DisplayLayout.Bands[1].Tag = new string[]{"Cmn_HiddenObject","Cmn_HiddenObject","Cmn_CardNo","Cmn_HiddenObject","Cmn_AccessGroup"};

			GridControl.HideColumns(gridRetireCardIDList, 0, "PSNID");
			GridControl.HideColumns(gridRetireCardIDList, 0, "CMPID");
			GridControl.HideColumns(gridRetireCardIDList, 0, "RETID");
			GridControl.HideColumns(gridRetireCardIDList, 0, "RETTYPE");
			GridControl.HideColumns(gridRetireCardIDList, 0, "ISRETIRE");
			GridControl.HideColumns(gridRetireCardIDList, 0, "ISDELETE");
			GridControl.HideColumns(gridRetireCardIDList, 1, "PSNID");
			GridControl.HideColumns(gridRetireCardIDList, 1, "PSCID");
			GridControl.HideColumns(gridRetireCardIDList, 1, "ACCESSGROUPID");
			GridControl.SetLayout(gridRetireCardIDList);
		}

		void btnSearch_Click(object sender, EventArgs e)
		{
			this.FillRetireGrid(true);
		}

		void btnRetireDelete_Click(object sender, EventArgs e)
		{
			this.excuteDeviceDelete();
		}

		/// <summary>
		/// Replaces the grid's DataSource with a fresh query result each time; the no-data message
		/// appears only when the user pressed Search, not on the first load or the refresh after a
		/// run.
		/// </summary>
		void FillRetireGrid(bool userSearch)
		{
			DeleteRetireCardIdDAL dal = new DeleteRetireCardIdDAL();
			DataSet ds = dal.SearchRetireCardId();

			int cnt = ds.Tables[0].Rows.Count;
			if(cnt == 0)
			{
				if(userSearch == true)
				{
					StarMessage m = SysVariable.Localizer.GetLocalizableMessage("Info_NoData_Search");
					StarMessageBox.Show(m);
				}
			}

			gridRetireCardIDList.DataSource = ds;
		}

		#endregion

		/// <summary>
		/// Runs the whole deletion; see the file overview for the order of steps.
		/// </summary>
		public void excuteDeviceDelete()
		{
			ActionResult ar = null;

			CardHolderDAL dalC = new CardHolderDAL();
			StarMessage msg = null;
			List<LocalizableStarMessage> msgList = new List<LocalizableStarMessage>();

			DataTable dtT = (gridRetireCardIDList.DataSource as DataSet).Tables[0];
			// Reads the header table currently bound to the grid, so only rows from the last
			// refresh are processed.
			if (dtT.Rows.Count == 0)
			{
				msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Nodata_Doing");
				StarMessageBox.Show(msg);
				return;
			}

			Jalrevio.Enterprise.Common.Popup.Progressing pp = null;

			string cardId    = string.Empty;
			int    chCnt     = 0;
			int    psnId     = 0;
			bool   isStop    = false;

			if(!this._isAutoDelete)
			{
				msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Retirement_Process");
				DialogResult r = StarMessageBox.Show(msg);

				if( r == DialogResult.No)
				{
					isStop = true;
					return;
				}
			}

			foreach(DataRow dr in dtT.Rows)
			{
				// Retirement info is skipped only when ISRETIRE is not "1" and RETTYPE is "2"; for
				// example ISRETIRE 0 with RETTYPE 3 is still saved.
				if(Func.ConvStr(dr["ISRETIRE"]) == "1" || Func.ConvStr(dr["RETTYPE"]) != "2")
				{
					new DeleteRetireCardIdDAL().SaveRetireInfo(Func.ConvInt(dr["PSNID"]), string.Format("{0:yyyy-MM-dd}", dr["RETDATE"]));
				}
			}

			// 스레드 정지 시작
			if (this._isAutoDelete || isStop != true)
			{
				Connection       conn  = null;
				ArrayList        loops = new ArrayList();
				PollingDM resultDM     = new PollingDM();
				resultDM.Succeed       = true;

				// When gPollingStop is false nothing is suspended and loops stays empty, so the
				// deletion branch below is not entered.
				if (SysVariable.gPollingStop)
				{
					foreach (Connection info in SysVariable.ServerConnectionManager.Connections)
					{
						conn = SysVariable.ServerConnectionManager.GetConnection(info.Id);
						if (conn.IsConnect)
						{
							// A failed suspend stops the scan at once; loops already suspended
							// stay in the list and are resumed after the refresh.
							resultDM = conn.LoopPollingSuspend();
							if (!resultDM.Succeed)
							{
								break;
							}
							else
							{
								if (!loops.Contains(info.Id))
								{
									loops.Add(info.Id);
								}
							}
						}
						else
						{
							// A disconnected site is recorded in resultDM without clearing
							// Succeed, so it alone does not block the run; a later successful
							// suspend overwrites these fields.
							resultDM.SiteID = info.Id;
							resultDM.SiteName = info.Name;
							resultDM.Reason = "Reason_SiteNotConnection";
						}
					}
				}
				// 스레드 정지 끝

				if (resultDM.Succeed && loops.Count > 0)
				{
					// The progress maximum is the number of persons, and the bar advances once per
					// header row whatever number of cards that person holds.
					pp = new Jalrevio.Enterprise.Common.Popup.Progressing(dtT.Rows.Count, this.Text, "Cmn_btnRetireDelete");
					pp.Show(this);

					int iCount = 0, iCnt = 0, iFailCnt = 0;

					for (int i = 0; i < dtT.Rows.Count; i++)
					{
						DataRow[] row = dtT.Rows[i].GetChildRows("dsRetireCardId");

						if (row.Length > 0) 
						{
							for(int j = 0; j < row.Length; j++)
							{
								// Counts below are per card, not per person; a person with two
								// cards adds two to iCnt or iFailCnt.
								psnId = Func.ConvInt(row[j]["PSNID"]);
								cardId = Func.ConvStr(row[j]["PSCCARDNO"]);
								chCnt  = Func.ConvStr(row[j]["PSCCARDNO"]).Length;

								// Device CardId 삭제
								int i_DeleteCnt = DeleteUserData( psnId, cardId, chCnt);

								if(i_DeleteCnt > 0)
								{
									// The flag is written per card under the same PSNID, so for a
									// person whose first card fails and second succeeds the last
									// write leaves "S".
									new DeleteRetireCardIdDAL().UpdateIsDelete(psnId,"E");
									iFailCnt = iFailCnt + 1;
								}
								else
								{
									new DeleteRetireCardIdDAL().UpdateIsDelete(psnId,"S");
									new DeleteRetireCardIdDAL().UpdatePscUse(psnId, cardId);
									iCnt = iCnt + 1;
								}
							}
						}

						iCount = iCount + 1;
						pp.Value = iCount;
						// DoEvents lets the progress popup repaint while this loop runs on the UI
						// thread.
						System.Windows.Forms.Application.DoEvents();
					}

					this.Focus();
					
					// A run with no cards at all also reports success; with for example 3
					// successes and 1 failure the mixed message shows both numbers.
					if(iFailCnt == 0)
					{
						msg = SysVariable.Localizer.GetLocalizedMessage("Info_Retirement_Succeed");
						StarMessageBox.Show(msg);
					}
					else if(iCnt  == 0)
					{
						msg = SysVariable.Localizer.GetLocalizedMessage("Err_Retirement_Failed");
						StarMessageBox.Show(msg);
					}
					else
					{
						msg = SysVariable.Localizer.GetLocalizedMessage("Info_Ack_Result");
						msg.AddMessagePiece("@@Value1", iCnt.ToString());
						msg.AddMessagePiece("@@Value2", iFailCnt.ToString());
						StarMessageBox.Show(msg);
					}
				}
				else
				{
					// Reached when a suspend failed or when no loop was suspended; the site name
					// and reason come from the last resultDM written.
					ar = new ActionResult(Func.GetActionResultString(resultDM.Succeed, resultDM.Status));
					List<LocalizableStarMessage> logMsgs = new List<LocalizableStarMessage>();
					LocalizableStarMessage msgLog = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", resultDM.Reason);
					msgLog.AddMessagePiece("@@Value", resultDM.SiteName);
					logMsgs.Add(msgLog);
					ar.CopyLogMessage(logMsgs);

					ar.ActionCode = "Tool_Delete";
					ar.MenuId     = this.MenuId;

					this.Focus();

					StarMessageBox.Show(ar.Message);
					Logger.WriteLog(ar);
				}

				// Refreshing before resuming polling keeps the grid query from running alongside
				// polling.
				this.FillRetireGrid(false);

				// 스레드 재시작
				foreach (int loopId in loops)
				{
					SysVariable.ServerConnectionManager.GetConnection(loopId).LoopPollingResume();
				}
				// 스레드 재시작 끝
			}

			this.gridRetireCardIDList.Update();
			// Auto mode closes the form only when the refreshed list has no rows left; otherwise
			// it stays open with the remaining persons.
			if (!this.IsDisposed)
			{
				dtT = (gridRetireCardIDList.DataSource as DataSet).Tables[0];
				if (this._isAutoDelete && dtT.Rows.Count == 0)
				{
					this.Close();
				}
			}
		}

		/// <summary>
		/// Sends an unregister request for one card to every device in the device list and returns
		/// how many devices failed or were unreachable, so 0 means every device succeeded or the
		/// list was empty.
		/// </summary>
		private int DeleteUserData(int psnID, string cardNo, int cardLength)
		{
			ActionResult ar = null;
			LocalizableStarMessage msg;

			List<LocalizableStarMessage> logMsgs = new List<LocalizableStarMessage>();
			CardHolderDAL dal = new CardHolderDAL();

			int i_Retry = 0;
			int i_Cnt = 0;

			string psnCardID = cardNo;
			string cardLen = Func.ConvStr(cardLength);
		
			cardLen = Func.ConvSpecialCode(cardLen);

			// PadLeft never truncates; for card "12345" the 8-wide form is "00012345" and the
			// 10-wide zero form is "0000012345", while a 12-digit card stays unchanged in every
			// form.
			string _8BiteCardNo  = psnCardID.PadLeft(10, 'a');
			string _10BiteCardNo = psnCardID.PadLeft(8, '0');
			string _16BiteCardNo = psnCardID.PadLeft(10, '0');
			string _20BiteCardNo = psnCardID.PadLeft(10, '0');
			string _64BiteCardNo = psnCardID.PadLeft(16, '0');

			string siteID = string.Empty;
			string loopID = string.Empty;
			string deviceID = string.Empty;
			string deviceType = string.Empty;
			string deviceName = string.Empty;
			string inputCard = string.Empty;

			DataTable dt = dal.selDeviceList();

			foreach(DataRow row in dt.Rows)
			{
				siteID = Func.ConvStr(row["SITEID"]);
				loopID = Func.ConvStr(row["LOOPID"]);
				deviceID = Func.ConvStr(row["DEVICEID"]);
				deviceType = Func.ConvStr(row["DEVICETYPE"]);
				deviceName = Func.ConvStr(row["DEVICENAME"]);

				// The device type decides which padded form is sent to that device.
				if (deviceType == "C04" || deviceType == "C06" || deviceType == "C15" || deviceType == "C25" || deviceType == "C16" || deviceType == "CN1"
					|| deviceType == "B30" || deviceType == "B45") 
				{
					inputCard = _10BiteCardNo;
				} 
				else if (deviceType == "C29" 
					|| deviceType == "C30" 
					|| deviceType == "C54" 
					|| deviceType == "C55" 
					|| deviceType == "C37" 
					|| deviceType == "C47" 
					|| deviceType == "C38" 
					|| deviceType == "CN2"
					|| deviceType == "B97" 
					|| deviceType == "B62") 
				{	
					inputCard = _16BiteCardNo;
				} 
				else if (deviceType == "C34" 
					|| deviceType == "C51") 
				{	
					inputCard = _8BiteCardNo;
				} 
				else if (deviceType == "CN3" 
					|| deviceType == "CN6" 
					|| deviceType == "CN4" 
					|| deviceType == "CN5" 
					|| deviceType == "BN2" 
					|| deviceType == "BN7") 
				{	
					inputCard = _20BiteCardNo;
				} 
				else if (deviceType == "C10" 
					|| deviceType == "C11") 
				{	
					inputCard = _64BiteCardNo;
				}

				// The connection is looked up per device by its site, so devices on a disconnected
				// site are counted as failures instead of being skipped.
				Connection conn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(siteID));
				
				ResponseData rd = null;
				if(conn != null && conn.IsConnect)
				{
					rd = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(siteID)).UnregisterCard(Func.ConvInt(loopID), Func.ConvInt(deviceID), deviceType, cardLen, inputCard);

					// 통신 시도 3번
					i_Retry = 0;
					
					// Resends while the protocol error code is neither of the two accepted values,
					// at most two more times, so a device gets up to three requests.
					while (rd.ReponsePacket.ProtocolError.ToString() != "eZ" && rd.ReponsePacket.ProtocolError.ToString() != "C" && i_Retry < 2)
					{
						rd = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(siteID)).UnregisterCard(Func.ConvInt(loopID), Func.ConvInt(deviceID), deviceType, cardLen, inputCard);
						i_Retry++;
					}

					// A response whose result string is "C" also counts as success even when
					// Succeed is false.
					if(rd.Succeed || rd.ReponsePacket.PacketResults.Strings == "C")
					{
						ar = new ActionResult("Info_Delete_Succeed");

						msg = SysVariable.Localizer.GetLocalizableMessage("Info_UnregistrationInfo_Succeed");
						msg.AddMessagePiece("@@Value1", deviceName);
						msg.AddMessagePiece("@@Value2", psnCardID);
						logMsgs.Add(msg);
					}
					else
					{
						// i_Retry is 0 only when the first response already had an accepted code
						// yet was not a success, so the message with no retry count is used.
						if(i_Retry == 0)
						{
							ar = new ActionResult("Err_Delete_Failed");

							msg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed_First");
							msg.AddMessagePiece("@@Value1", deviceName);
							msg.AddMessagePiece("@@Value2", psnCardID);
							logMsgs.Add(msg);
						}
						else
						{
							ar = new ActionResult("Err_Delete_Failed");

							msg = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed_Cnt");
							msg.AddMessagePiece("@@Value1", deviceName);
							msg.AddMessagePiece("@@Value2", psnCardID);
							msg.AddMessagePiece("@@Value3", i_Retry.ToString());
							logMsgs.Add(msg);
						}

						Console.WriteLine("실패 & 횟수 "+i_Retry.ToString()+" 시간 : "+DateTime.Now.ToString());
						i_Cnt++;
					}
				}
				else
				{
					ar = new ActionResult("Err_Delete_Failed");

					msg = SysVariable.Localizer.GetLocalizableMessage("Err_SiteConnection_Failed");
					msg.AddMessagePiece("@@Value1", deviceName);
					msg.AddMessagePiece("@@Value2", psnCardID);
					logMsgs.Add(msg);
					i_Cnt++;
				}
				// logMsgs is never cleared, so each device's log entry also carries the messages
				// of every device handled before it in this call.
				ar.CopyLogMessage(logMsgs);
				ar.ActionCode = "Tool_Delete";
				ar.MenuId     = this.MenuId;
				Logger.WriteLog(ar);
			}
			return i_Cnt;
		}

		/// <summary>
		/// Sets the title, button texts and tooltips from localizer keys after the base form
		/// localizes itself, and localizes the grid.
		/// </summary>
		public override void Localize(ILocalizer localizer)
		{
			base.Localize (localizer);
			
			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridRetireCardIDList);

			this.ttlRetireDeleteIDInfo.Text = localizer.GetLocalizedForm("Cmn_TitleRetireCardIdList");

			this.btnSearch.Text        = localizer.GetLocalizedForm("Cmn_SearchData");
			this.btnRetireDelete.Text  = localizer.GetLocalizedForm("Cmn_btnRetireDelete");

			_tooltipMgr.SetUltraToolTip(this.btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_btnSearch_Retire"));
			_tooltipMgr.SetUltraToolTip(this.btnRetireDelete, ControlData.GetLocalizedToolTipInfo("Ctrl_btnRetireDelete"));
		}

		/// <summary>
		/// When true, excuteDeviceDelete skips the confirmation prompt and closes the form once no
		/// retiree rows remain.
		/// </summary>
		public bool IsAutoDelete
		{
			get {return this._isAutoDelete;}
			set {this._isAutoDelete = value;}
		}
	}
}
