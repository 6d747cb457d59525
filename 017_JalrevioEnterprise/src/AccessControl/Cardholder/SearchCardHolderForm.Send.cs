/*
 * Sends the cards of the cardholders checked in the search grid to the access control devices they
 * are registered on, then reports how the send went. SearchCardHolderForm_DataSend asks two
 * confirmation questions and warns about cards whose availability period does not include the
 * current time. It then suspends polling on the connected sites before any device traffic. For
 * each checked grid row it can first unregister the person's cards from every listed device, then
 * registers each of the person's card rows through a call chosen by device type, followed by
 * linked biometric readers, lift devices and finger or face data. Registration responses are
 * gathered through LogMessageSetting, and a finally block resumes polling on each suspended site
 * before the result, the log entry and, when failures were counted, an error list popup are shown.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using UsClient;
using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Device.Server;
#endregion

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	public partial class SearchCardHolderForm : BaseSearchForm
	{
		/// <summary>
		/// Runs the whole send synchronously and pumps window messages with Application.DoEvents so
		/// the form and progress dialog repaint. It returns null when the first question is
		/// answered No. It returns the polling-failure result when no site could be suspended.
		/// Otherwise it logs and shows the result itself and returns null. The long list of locals
		/// below is shared by every device branch: each card row overwrites them, and each branch
		/// reads what the row loop last set, so the order of assignments inside the row loop
		/// matters when anything is moved.
		/// </summary>
		private ActionResult SearchCardHolderForm_DataSend(ActionArgs e)
		{
			ActionResult _reVal = null;

			// errorList is emptied before anything else, so the popup opened at the end never
			// shows entries left over from an earlier send on this form.
			errorList.Clear();

			DataTable _selPsnInfoDT;
			DataTable _selPsnInfoDelDT;
			DataTable _selPsnInfoRegDeviceDT;
			DataTable _selDeviceListDT;

			string _tmpPsnCardNo = "";		//카드 번호
			string _tmpPsnCardNo_len = "";	//카드 번호 Len
			string _tmpPsnPw = "";			//비밀번호
			string _tmpPscId = "";			//카드Id
			string _tmpPsnId = "";			//사원Id
			string _tmpPsnName = "";		//사원명
			string _tmpDeviceIdx = "";		//장치Idx
			string _tmpDeviceName = "";		//장치명
			string _tmpDeviceType = "";		//Device Type
			string _tmpDeviceId = "";		//Device Id
			string _tmpSiteId = "";			//Site Id
			string _tmpLoopId = "";			//Port Id
			string _tmpLxParam1 = "";
			string _tmpLxParam2 = "";
			string _tmpReader1ModeM10 = "";
			string _tmpReader2ModeM10 = "";
			string _tmpReader1ModeM20 = "";
			string _tmpReader2ModeM20 = "";
			string _tmpOutputLevel = "";
			string _tmpCardMode = "";
			string _tmpFingerUse = "";
			string _tmpFingerDataCount = "";
			string _tmpFaceUse = "0";
			string _tmpFaceData = "";
			string _tmpEncFingerData = string.Empty;
			string _tmpMacDownYn = "0";		//Mac에 사원 사진 전송 유무
			string _tmpReader1 = "";
			string _tmpTimeSchedule1 = "";
			string _tmpReader1Bio = "";
			string _tmpReader2 = "";
			string _tmpTimeSchedule2 = "";
			string _tmpReader2Bio = "";
			string _tmpReader3 = "";
			string _tmpTimeSchedule3 = "";
			string _tmpReader3Bio = "";
			string _tmpReader4 = "";
			string _tmpTimeSchedule4 = "";
			string _tmpReader4Bio = "";
			string _tmpPSNName_LX_YN = "";
			string _tmpPSNName_LX_NM = "";
			string _tmpPSCLoss = ""; //분실유무
			string _tmpPSCUse = "";  //사용유무
			string _tmpSPId = "";	//surprise Id
			string _tmpCPId = "";	//CoreStation Id
			string _tmpFCId = "";	//FaceBio Id
			string _tmpSendCardId = "";
			string _tmpCNId = "";	//ControlBox Id
			string _tmpCMId = "";	//MAC Id
			string _tmpBioCardId = "";
			string rtnStr = "";
			string _tmpCSPId = "";	//coreStation Plus
			string _tmpAccessType = "";
			string _tmpBioDeviceId = "";
			string _tmpBioSiteId = "";
			string _tmpBioLoopId = "";
			string _tmpBioDeviceType = "";
			string _tmpBioDeviceName = "";
			string _tmpBioDoorType = "";
			string _tmpBioLoopName = "";
			string _tmpLcdName = "";
			string _tmpAccessGroupId = "";
			string _tmpAcgId = "";
			string _tmpAcgName = "";
			string _tmpFingerData = "";
			string _tmpDoorType = "";

			// Despite its comment, _tmpErrCount ends up holding the number of checked grid rows
			// and serves as the progress maximum. _tmpSaveIdx counts the rows finished and drives
			// the bar.
			int _tmpErrCount = 0; //ErrorList 팝업창 Row 수
			int _tmpSaveIdx = 0; //SeletCheck 실행 Count

			Progressing _progress = null;

			#region> ProgressBar & LogMessage
			// Both counters are zeroed before any device call and read after the finally block to
			// choose the result message. They are zeroed again at the very end of the method.
			iErrCnt = 0;
			iScsCnt = 0;

			// The start and end date locals are reused. The pre-check loop below fills them from
			// grid cells. Each card row in the send loop then overwrites them, but only when its
			// PSCAVAILABLE is true, and the period test reads them only in that case, so stale
			// values are never compared.
			bool _tmpPSCAvailable = false; //가용기간 등록 유무
			DateTime _tmptmpPSCStartDate = System.DateTime.Now;
			DateTime _tmptmpPSCEndDate = System.DateTime.Now;
			// _tmpNowDate is taken once here for the pre-check and refreshed for each card row at
			// send time, so in a long send later cards are compared with a later clock.
			DateTime _tmpNowDate = System.DateTime.Now;

			DataTable _dtLift = null;
			// One _liftInfo struct is reused for all card rows of all persons. Its arrays are
			// replaced whenever a card row's lift group has devices, and they are only read when
			// that same row has set the lift type.
			CardHolderDM.stLiftInfo _liftInfo = new CardHolderDM.stLiftInfo();
			string _tmpLiftDeviceType = string.Empty;
			string _tmpLiftDeviceName = string.Empty;

			// The first question confirms the action named by e.ActionId. Answering No returns
			// null before the cursor, the grid or any site's polling is touched.
			StarMessage starMsg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			starMsg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			DialogResult result = StarMessageBox.Show(starMsg);
			if (result == DialogResult.No)
			{
				return _reVal;
			}

			// The second question only sets m_skipUnregistCardId. A Yes means that each checked
			// person's cards are first unregistered from every device in the device list before
			// registration. Any other answer skips that step.
			starMsg = SysVariable.Localizer.GetLocalizableMessage("Qst_DeviceCardId_Delete");
			result = StarMessageBox.Show(starMsg);
			if (result == DialogResult.Yes)
			{
				m_skipUnregistCardId = false;
			}
			else
			{
				m_skipUnregistCardId = true;
			}

			// The wait cursor set here is reset to Default in the finally block further down.
			this.Cursor = Cursors.WaitCursor;

			// GridDataSource가 UltraDataSource인 경우에는 UpdateDataSource()를
			// UltraGridBase로 캐스팅하여 실행해야 Control 값이 DataSource에 반영된다
			((UltraGridBase)gridSearch).UpdateData();

			// _localMsg collects every message produced during the send. Each LogMessageSetting
			// call returns the list, which is assigned back, and the whole list is copied into the
			// final result.
			List<LocalizableStarMessage> _localMsg = new List<LocalizableStarMessage>();

			// The grid's data source must be a DataSet whose first table holds the person rows,
			// with card rows reached through the dsCardHolder relation. The pre-check takes the
			// SELECT flag and child row count from this table but the card values from the grid's
			// child band, indexing both with the same row numbers, so table rows and grid rows
			// must stay in the same order.
			DataTable _grdDataTable = ((DataSet)((UltraGridBase)gridSearch).DataSource).Tables[0];

			// _afterTransCnt counts cards that are in use, have an availability period, are not
			// lost and lie outside that period now. For example, a checked person with one card
			// whose period ended yesterday adds one. Any nonzero count shows a single warning, and
			// the send still goes on; those cards are skipped one by one later in the send loop.
			int _afterTransCnt = 0; //배치날짜 후에 적용되는 부분

			int _iColRowIndex = 0;
			int _iChildColRowIndex = 0;
			DataRow[] _dataRow;

			for (_iColRowIndex = 0; _iColRowIndex < _grdDataTable.Rows.Count; _iColRowIndex++)
			{

				// Only person rows whose SELECT column is true are examined, and persons with no
				// child card rows add nothing.
				if (Convert.ToBoolean(_grdDataTable.Rows[_iColRowIndex]["SELECT"]) == true)
				{
					_dataRow = _grdDataTable.Rows[_iColRowIndex].GetChildRows("dsCardHolder");
					if (_dataRow.Length > 0)
					{
						for (_iChildColRowIndex = 0; _iChildColRowIndex < _dataRow.Length; _iChildColRowIndex++)
						{
							// A card is looked at only when PSCUSE and PSCAVAILABLE are both true,
							// so date cells are converted only for cards that have a period. These
							// values come from the grid's child rows, while the send loop reads
							// GetPsnInfoTrans rows, so the warning and the later skip can disagree
							// when the two sources differ.
							if (Convert.ToBoolean(this.gridSearch.Rows[_iColRowIndex].ChildBands[0].Rows[_iChildColRowIndex].Cells["PSCUSE"].Value) == true && Convert.ToBoolean(this.gridSearch.Rows[_iColRowIndex].ChildBands[0].Rows[_iChildColRowIndex].Cells["PSCAVAILABLE"].Value) == true)
							{
								_tmptmpPSCStartDate = Convert.ToDateTime(this.gridSearch.Rows[_iColRowIndex].ChildBands[0].Rows[_iChildColRowIndex].Cells["PSCSTARTDATE"].Value);
								_tmptmpPSCEndDate = Convert.ToDateTime(this.gridSearch.Rows[_iColRowIndex].ChildBands[0].Rows[_iChildColRowIndex].Cells["PSCENDDATE"].Value);
								if (Convert.ToBoolean(this.gridSearch.Rows[_iColRowIndex].ChildBands[0].Rows[_iChildColRowIndex].Cells["PSCLOSS"].Value) == false
									&& Convert.ToBoolean(this.gridSearch.Rows[_iColRowIndex].ChildBands[0].Rows[_iChildColRowIndex].Cells["PSCUSE"].Value) == true)
								{
									// The period bounds count as inside. With a start of 09:00, an
									// end of 18:00 and a current time of exactly 18:00 the card is
									// not counted, while 18:01 counts it.
									if (_tmpNowDate < _tmptmpPSCStartDate || _tmpNowDate > _tmptmpPSCEndDate)
									{
										_afterTransCnt++;
									}
								}
							}
						}
					}
				}
			}

			if (_afterTransCnt > 0)
			{
				starMsg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Available_Over");
				StarMessageBox.Show(starMsg);
			}
			#endregion

			// aryConnectId collects each site whose polling was suspended, with no duplicates. The
			// finally block resumes exactly these ids, so a site that failed to suspend or was not
			// connected is never asked to resume. The send branch needs at least one entry here to
			// run.
			ArrayList aryConnectId = new ArrayList();
			// _pollingDM starts as succeeded. When polling stop is off, or no site is connected,
			// it keeps that state and only the emptiness of aryConnectId decides the branch below.
			PollingDM _pollingDM = new PollingDM();
			_pollingDM.Succeed = true;
			// _pollingfailed is set only on the failure branch. After the finally block it makes
			// the method return that branch's result before any summary is built.
			bool _pollingfailed = false;

			// Everything from the polling suspend onwards runs inside try, so the finally block
			// can complete the progress bar, resume polling and restore focus and cursor even when
			// a device call throws.
			try
			{
			//각 Site Polling Suspend 요청
			if (SysVariable.gPollingStop == true)
			{
				// Each connection is looked up again by its id. A connected site is suspended, and
				// the loop stops at the first suspend that fails, leaving that failure in
				// _pollingDM. Sites suspended before it are already in aryConnectId, so they are
				// still resumed later.
				foreach (Connection _connection in SysVariable.ServerConnectionManager.Connections)
				{
					Connection _conn = SysVariable.ServerConnectionManager.GetConnection(_connection.Id);
					if (_conn.IsConnect)
					{
						_pollingDM = _conn.LoopPollingSuspend();
						if (!_pollingDM.Succeed)
							break;

						if (!aryConnectId.Contains(_connection.Id))
							aryConnectId.Add(_connection.Id);
					}
					else
					{
						// A disconnected site does not change Succeed; it only records its id,
						// name and reason. If a later connected site is suspended, _pollingDM is
						// replaced and this reason is lost. If no site connects, aryConnectId
						// stays empty and this reason ends up in the failure message.
						_pollingDM.SiteID = _connection.Id;
						_pollingDM.SiteName = _connection.Name;
						_pollingDM.Reason = "Reason_SiteNotConnection";
					}
				}
			}


			//Polling 중지가 정상적으로 된 경우
			if (_pollingDM.Succeed && aryConnectId.Count > 0)
			{
				//ErrorList 생성갯수
				_tmpErrCount = 0;
				// The send goes on only when no attempted suspend failed and at least one site was
				// suspended. With SysVariable.gPollingStop false nothing is suspended, so the
				// method takes the failure branch instead. This first pass counts the checked grid
				// rows to size the progress dialog; for example, 5 checked rows out of 20 give a
				// maximum of 5.
				foreach (UltraGridRow _gridRow in this.gridSearch.Rows)
				{
					if ((bool)_gridRow.Cells["SELECT"].Value == true)
					{
						_tmpErrCount++;
					}
				}

				// The progress dialog is shown with this form as owner and moves one step per
				// finished person through _progress.Value below.
				_progress = new Progressing(_tmpErrCount, this.Text, "Cmn_SendData");
				_progress.Show(this);

				ResponseData _response;
				ResponseData _responseFP;
				ErrorListDM _errorListDM;
				Connection _connBio;
				int _tmpLiftLastIdx;
				int _tmpLiftGroupID;
				DataTable _dtLiftOutput;

				_tmpSaveIdx = 0;
				// Main loop over the checked grid rows: an optional unregister pass, then one pass
				// over the person's card rows. Rows that are not checked are skipped without
				// moving the progress bar.
				foreach (UltraGridRow _gridRow in this.gridSearch.Rows)
				{
					if ((bool)_gridRow.Cells["SELECT"].Value == true)
					{
						// _tmpPsnId and _tmpPsnName come from the grid row. _tmpPsnId is
						// overwritten from each card row later, while _tmpPsnName stays the grid
						// value for the whole person and is what ErrorListDM and RegisterCardToMac
						// receive.
						_tmpPsnId = Func.ConvStr(_gridRow.Cells["PSNID"].Text);
						_tmpPsnName = Func.ConvStr(_gridRow.Cells["PSNNAME"].Text);
						if (!m_skipUnregistCardId)
						{
							// Unregister pass: every card returned by GetPsnInfoDelTrans for this
							// person is removed from every device in selDeviceList, one
							// UnregisterCard call per card and device pair. For example, 2 cards
							// and 30 devices make 60 calls, and the device list is queried again
							// for each card. UnregisterCard responses are not logged; only a
							// missing or disconnected site adds a message.
							_selPsnInfoDelDT = new CardHolderDAL().GetPsnInfoDelTrans(Func.ConvInt(_tmpPsnId));
							foreach (DataRow dr in _selPsnInfoDelDT.Rows)
							{
								_tmpPsnCardNo = dr["PSCCARDNO"].ToString();
								_tmpPsnCardNo_len = dr["PSCCARDNO_LEN"].ToString();
								_tmpPsnCardNo_len = Func.ConvSpecialCode(_tmpPsnCardNo_len);

								// Each device family receives the card number padded on the left
								// to its own width and fill character. For card number 12345:
								// _tmpSPId is aaaaa12345, _tmpCPId 00012345, _tmpCSPId aaa12345,
								// _tmpFCId and _tmpCNId 0000012345, and _tmpCMId 0000000000012345.
								// PadLeft never shortens, so a 9-digit number keeps all 9 digits
								// in the 8-wide ids.
								_tmpSPId = _tmpPsnCardNo.PadLeft(10, 'a'); //surprise Id
								_tmpCPId = _tmpPsnCardNo.PadLeft(8, '0'); //CoreStation Id
								_tmpFCId = _tmpPsnCardNo.PadLeft(10, '0'); //FaceBio Id
								_tmpCNId = _tmpPsnCardNo.PadLeft(10, '0'); //ControlBox Id
								_tmpCMId = _tmpPsnCardNo.PadLeft(16, '0'); //MAC Id
								_tmpCSPId = _tmpPsnCardNo.PadLeft(8, 'a'); //coreStation Plus
								_selDeviceListDT = new CardHolderDAL().selDeviceList();
								foreach (DataRow deviceRow in _selDeviceListDT.Rows)
								{
									// Each device row carries its own site, loop, id, type and
									// name, so devices of one person can span several sites.
									_tmpSiteId = deviceRow["SITEID"].ToString();
									_tmpLoopId = deviceRow["LOOPID"].ToString();
									_tmpDeviceId = deviceRow["DEVICEID"].ToString();
									_tmpDeviceType = deviceRow["DEVICETYPE"].ToString();
									_tmpDeviceName = deviceRow["DEVICENAME"].ToString();
									#region >> 장치 카드번호 셋팅 <<
									// Device type chooses which padded id the device is asked to
									// unregister. The groups match the ids the registration
									// branches below send for the same types, with the biometric
									// reader types folded into the matching groups.
									if (_tmpDeviceType == "C04"
										|| _tmpDeviceType == "C05"
										|| _tmpDeviceType == "C06"
										|| _tmpDeviceType == "C07"
										|| _tmpDeviceType == "C15"
										|| _tmpDeviceType == "C16"
										|| _tmpDeviceType == "CN1"
										|| _tmpDeviceType == "B30"
										|| _tmpDeviceType == "B45"
										)
									{
										if (_tmpDeviceType == "C04"
											|| _tmpDeviceType == "C06") //C04(CoreStation Plus) 또는 C06(CoreStation Mobile)
										{
											rtnStr = _tmpCSPId;
										}
										else
										{
											rtnStr = _tmpCPId;
										}
									}
									else if (_tmpDeviceType == "C29"
										|| _tmpDeviceType == "C30"
										|| _tmpDeviceType == "C54"
										|| _tmpDeviceType == "C55"
										|| _tmpDeviceType == "C37"
										|| _tmpDeviceType == "C38"
										|| _tmpDeviceType == "CN2"
										|| _tmpDeviceType == "B97"
										|| _tmpDeviceType == "B62"
										)
									{
										rtnStr = _tmpFCId;
									}
									else if (_tmpDeviceType == "C34"
										|| _tmpDeviceType == "C51"
										|| _tmpDeviceType == "C33"
										)
									{
										rtnStr = _tmpSPId;
									}
									else if (_tmpDeviceType == "CN3"
										|| _tmpDeviceType == "CN6"
										|| _tmpDeviceType == "CN4"
										|| _tmpDeviceType == "CN5"
										|| _tmpDeviceType == "BN2"
										|| _tmpDeviceType == "BN7"
										)
									{
										rtnStr = _tmpCNId;
									}
									else if (_tmpDeviceType == "C10"
										|| _tmpDeviceType == "C11"
										)
									{
										rtnStr = _tmpCMId;
									}
									#endregion
									#region >> Device 삭제 실행 <<
									// The site is looked up for each device. A device on a missing
									// or disconnected site is skipped with a disconnected-site
									// message naming the device, so with many devices on one
									// offline site that message repeats once per device and card.
									Connection connDel = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpSiteId));
									if (connDel != null && connDel.IsConnect)
									{
										_tmpPsnCardNo_len = Func.ConvSpecialCode(_tmpPsnCardNo_len);
										SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpSiteId)).UnregisterCard(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, rtnStr);
									}
									else
									{
										_localMsg = LogMessageSetting_DISCONN(false, _localMsg, _tmpDeviceName, "Information", "Reason_SiteNotConnection", "Tool_Send");
									}
									#endregion
								}
							}
						}
						// Judging by the columns read below, each row of GetPsnInfoTrans joins one
						// card to one device: it carries the card fields together with that
						// device's site, loop, id and type. _tmpEncFingerData is built once per
						// person here and reused for every finger send of that person, except the
						// indexed sends of the C10 and C11 paths.
						_selPsnInfoDT = new CardHolderDAL().GetPsnInfoTrans(Func.ConvInt(_tmpPsnId));
						_tmpEncFingerData = EncryptBioData2DeviceWithOutMac1000(Func.ConvInt(_tmpPsnId));
						// _tmpLiftLastIdx is reset for each person. It stores the PSCID of the
						// last card whose lift registration ran, so consecutive card rows of the
						// same card send their lift data only once.
						_tmpLiftLastIdx = -1;
						foreach (DataRow drPsn in _selPsnInfoDT.Rows)
						{
							#region Lift 정보
							// The lift devices of this row's lift group are read again for every
							// card row, with one GetLiftOutput query per lift device, so a group
							// with 3 lifts costs 4 queries per row.
							_tmpLiftGroupID = Func.ConvInt(drPsn["LIFTGROUPID"]);
							_dtLift = new CardHolderDAL().GetLiftDevice(_tmpLiftGroupID);
							_tmpLiftDeviceType = string.Empty;
							if (_dtLift != null && _dtLift.Rows.Count > 0)
							{
								// A lift device is marked by setting this type to C33. The flag
								// is set for this row alone: a row whose lift group has no
								// devices clears it, so no earlier row's _liftInfo is sent.
								_tmpLiftDeviceType = "C33";
								// All seven arrays get the same length, the number of lift
								// devices, so index i refers to the same lift in each of them.
								_liftInfo.liftId = new int[_dtLift.Rows.Count];
								_liftInfo.tscId = new string[_dtLift.Rows.Count];
								_liftInfo.output = new string[_dtLift.Rows.Count];
								_liftInfo.deviceName = new string[_dtLift.Rows.Count];
								_liftInfo.siteId = new string[_dtLift.Rows.Count];
								_liftInfo.loopId = new string[_dtLift.Rows.Count];
								_liftInfo.deviceId = new string[_dtLift.Rows.Count];
								for (int i = 0; i < _dtLift.Rows.Count; i++)
								{
									_liftInfo.siteId[i] = Func.ConvStr(_dtLift.Rows[i]["SITEID"]);
									_liftInfo.loopId[i] = Func.ConvStr(_dtLift.Rows[i]["LOOPID"]);
									_liftInfo.deviceId[i] = Func.ConvStr(_dtLift.Rows[i]["DEVICEID"]);
									_liftInfo.liftId[i] = Func.ConvInt(_dtLift.Rows[i]["LIFTID"]);
									// tscId is padded to two characters only when it has exactly
									// one: 5 becomes 05, 12 stays 12, and an empty value stays
									// empty.
									_liftInfo.tscId[i] = Func.ConvStr(_dtLift.Rows[i]["TSCID"]).Length == 1 ? "0" + Func.ConvStr(_dtLift.Rows[i]["TSCID"]) : Func.ConvStr(_dtLift.Rows[i]["TSCID"]);
									_liftInfo.deviceName[i] = Func.ConvStr(_dtLift.Rows[i]["DEVICENAME"]);
									_dtLiftOutput = new CardHolderDAL().GetLiftOutput(_tmpLiftGroupID, Func.ConvInt(_dtLift.Rows[i]["LIFTID"]), Func.ConvInt(_dtLift.Rows[i]["DEVICEIDX"]));
									// output holds one string per lift, built by
									// Func.LiftOutputString from that lift's output rows, and is
									// sent unchanged with the lift registration.
									_liftInfo.output[i] = Func.LiftOutputString(_dtLiftOutput);
								}
							}
							#endregion

							#region 사원 카드 정보
							// The card number and its length field are read per row and padded
							// into all six ids again, so each card row sends its own number even
							// when the person has several cards.
							_tmpPsnCardNo = drPsn["PSCCARDNO"].ToString();
							_tmpPsnCardNo_len = drPsn["PSCCARDNO_LEN"].ToString();
							_tmpPsnCardNo_len = Func.ConvSpecialCode(_tmpPsnCardNo_len);
							_tmpSPId = _tmpPsnCardNo.PadLeft(10, 'a');
							_tmpCPId = _tmpPsnCardNo.PadLeft(8, '0');
							_tmpFCId = _tmpPsnCardNo.PadLeft(10, '0');
							_tmpCNId = _tmpPsnCardNo.PadLeft(10, '0');
							_tmpCMId = _tmpPsnCardNo.PadLeft(16, '0');
							_tmpCSPId = _tmpPsnCardNo.PadLeft(8, 'a');
							// DataRow values go through ToString, so a database null arrives as an
							// empty string. Any password that is not exactly 4 characters, empty
							// or 12345 for example, is sent as 0000.
							_tmpPsnPw = drPsn["PSCPASSWORD"].ToString();
							if (_tmpPsnPw == null)
							{
								_tmpPsnPw = "0000";
							}
							else if (_tmpPsnPw.Length != 4)
							{
								_tmpPsnPw = "0000";
							}
							// The ids read here feed ErrorListDM and the device calls. PSCID also
							// drives the lift repeat check, and DEVICEIDX is what ErrorListDM
							// records for every send of the row, including sends to linked bio
							// devices.
							_tmpAccessGroupId = drPsn["ACCESSGROUPID"].ToString();
							_tmpPscId = drPsn["PSCID"].ToString();
							_tmpPsnId = drPsn["PSNID"].ToString();
							_tmpAcgId = drPsn["ACGID"].ToString();
							_tmpDeviceIdx = drPsn["DEVICEIDX"].ToString();
							_tmpAcgName = drPsn["ACGName"].ToString();
							_tmpDeviceName = drPsn["DEVICENAME"].ToString();
							_tmpDeviceType = drPsn["DEVICETYPE"].ToString();
							_tmpDeviceId = drPsn["DEVICEID"].ToString();
							_tmpSiteId = drPsn["SITEID"].ToString();
							_tmpLoopId = drPsn["LOOPID"].ToString();
							// Both values are fixed at 0 for every row and only reach the LX and
							// LXEx calls.
							_tmpLxParam1 = "0";
							_tmpLxParam2 = "0";
							// Reader mode values pass through Func.ConvStr and an empty result
							// becomes 0. The M10 pair is sent to C10 devices and the M20 pair to
							// C11 devices.
							_tmpReader1ModeM10 = Func.ConvStr(drPsn["READER1MODEM10"]);
							_tmpReader2ModeM10 = Func.ConvStr(drPsn["READER2MODEM10"]);
							_tmpReader1ModeM20 = Func.ConvStr(drPsn["READER1MODEM20"]);
							_tmpReader2ModeM20 = Func.ConvStr(drPsn["READER2MODEM20"]);
							if (_tmpReader1ModeM10.Length == 0)
							{
								_tmpReader1ModeM10 = "0";
							}
							if (_tmpReader2ModeM10.Length == 0)
							{
								_tmpReader2ModeM10 = "0";
							}
							if (_tmpReader1ModeM20.Length == 0)
							{
								_tmpReader1ModeM20 = "0";
							}
							if (_tmpReader2ModeM20.Length == 0)
							{
								_tmpReader2ModeM20 = "0";
							}
							// Output level, card mode and finger use must be a single character;
							// anything else, including empty, becomes 0. For example, 12 becomes 0
							// and 3 stays 3. A finger use of 1 is what later gates every finger
							// data send in the branches below.
							_tmpOutputLevel = drPsn["PSCOUTPUTLEVEL"].ToString();
							if (_tmpOutputLevel == null)
							{
								_tmpOutputLevel = "0";
							}
							else if (_tmpOutputLevel.Length != 1)
							{
								_tmpOutputLevel = "0";
							}
							_tmpCardMode = drPsn["PSCCARDMODE"].ToString();
							if (_tmpCardMode == null)
							{
								_tmpCardMode = "0";
							}
							else if (_tmpCardMode.Length != 1)
							{
								_tmpCardMode = "0";
							}
							_tmpFingerUse = drPsn["FINGER_USE"].ToString();
							if (_tmpFingerUse == null)
							{
								_tmpFingerUse = "0";
							}
							else if (_tmpFingerUse.Length != 1)
							{
								_tmpFingerUse = "0";
							}
							// The raw finger data and count are read per row. Finger sends use the
							// encrypted data prepared per person, while the count goes to
							// RegisterCardToMac.
							_tmpFingerData = drPsn["FINGERDATA"].ToString();
							_tmpFingerDataCount = drPsn["FINGERDATACOUNT"].ToString();
							// Face use defaults to 0 when empty. Only a value of 1 on a C11 device
							// leads to a face write, and the face data travels as read here.
							_tmpFaceUse = Func.ConvStr(drPsn["FACEISUSE"].ToString()).Equals(string.Empty) ? "0" : Func.ConvStr(drPsn["FACEISUSE"].ToString());
							_tmpFaceData = Func.ConvStr(drPsn["FACEDATA"].ToString());
							// Reader flags are compared with the strings 1 and 0. The schedules
							// are padded or replaced per device family further down, and each card
							// row first restores them from its own values.
							_tmpDoorType = drPsn["DoorType"].ToString();
							_tmpReader1 = drPsn["Reader1"].ToString();
							_tmpTimeSchedule1 = drPsn["TimeSchedule1"].ToString();
							_tmpReader1Bio = drPsn["Reader1_Bio"].ToString();
							_tmpReader2 = drPsn["Reader2"].ToString();
							_tmpTimeSchedule2 = drPsn["TimeSchedule2"].ToString();
							_tmpReader2Bio = drPsn["Reader2_Bio"].ToString();
							_tmpReader3 = drPsn["Reader3"].ToString();
							_tmpTimeSchedule3 = drPsn["TimeSchedule3"].ToString();
							_tmpReader3Bio = drPsn["Reader3_Bio"].ToString();
							_tmpReader4 = drPsn["Reader4"].ToString();
							_tmpTimeSchedule4 = drPsn["TimeSchedule4"].ToString();
							_tmpReader4Bio = drPsn["Reader4_Bio"].ToString();
							// A PSNNAME_LX_YN of 1 picks RegisterCardToLXEx, which also carries
							// the 16-character LCD name built from PSNNAME_LX_NM.
							_tmpPSNName_LX_YN = drPsn["PSNNAME_LX_YN"].ToString();
							_tmpPSNName_LX_NM = drPsn["PSNNAME_LX_NM"].ToString();
							// Loss and use flags are kept as strings and compared with True below,
							// which matches how ToString renders a boolean column.
							_tmpPSCLoss = drPsn["PSCLOSS"].ToString();
							_tmpPSCUse = drPsn["PSCUSE"].ToString();
							// The dates are read only when the card has an availability period;
							// without one, the earlier values stay and are never consulted for
							// this row.
							_tmpPSCAvailable = Convert.ToBoolean(drPsn["PSCAVAILABLE"]);
							if (_tmpPSCAvailable)
							{
								_tmptmpPSCStartDate = Convert.ToDateTime(drPsn["PSCSTARTDATE"]);
								_tmptmpPSCEndDate = Convert.ToDateTime(drPsn["PSCENDDATE"]);
							}
							#endregion

							// The card row's own site chooses the connection. A missing or
							// disconnected site logs one disconnected-site message for the row's
							// device and skips the whole row, lift data included.
							Connection _conn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpSiteId));
							// _response and _responseFP are cleared per card row, so the null
							// checks further down never see a response left over from an earlier
							// row.
							_response = null;
							_responseFP = null;
							if (_conn != null && _conn.IsConnect)
							{
								// Only cards that are not lost and are in use are sent. Any other
								// card is skipped without a message of any kind.
								if (_tmpPSCLoss != "True" && _tmpPSCUse == "True")
								{
									_tmpNowDate = System.DateTime.Now;
									if (_tmpPSCAvailable)
									{
										// A card outside its period is logged through the short
										// LogMessageSetting overload with a null response and the
										// card number. continue then moves to the next card row,
										// skipping device, bio and lift sends for this one.
										if (_tmpNowDate < _tmptmpPSCStartDate || _tmpNowDate > _tmptmpPSCEndDate)
										{
											_localMsg = LogMessageSetting(_response, _localMsg, _tmpPsnCardNo);
											continue;
										}
									}

									// The access type reflects which of the first two readers are
									// enabled: Reader1 1 with Reader2 0 gives 1, 0 with 1 gives 2,
									// both 1 gives 3, and any other pair, such as both 0, stays 0.
									_tmpAccessType = "0";
									if (_tmpReader1 == "1" && _tmpReader2 == "0")
									{
										_tmpAccessType = "1";
									}
									else if (_tmpReader1 == "0" && _tmpReader2 == "1")
									{
										_tmpAccessType = "2";
									}
									else if (_tmpReader1 == "1" && _tmpReader2 == "1")
									{
										_tmpAccessType = "3";
									}

									// Shared group for the C types listed together with CN1 and
									// CN2. Schedules 1 and 2 are padded to two characters, so 3
									// becomes 03 and 12 stays 12, before one of the three
									// sub-blocks below runs. The padded values stay in the locals
									// for the rest of this card row.
									if (_tmpDeviceType == "C04" || _tmpDeviceType == "C05" || _tmpDeviceType == "C29" || _tmpDeviceType == "C30" || _tmpDeviceType == "C06" || _tmpDeviceType == "C07" || _tmpDeviceType == "C54" || _tmpDeviceType == "C55" || _tmpDeviceType == "C15" || _tmpDeviceType == "C16" || _tmpDeviceType == "C37" || _tmpDeviceType == "C38" || _tmpDeviceType == "CN1" || _tmpDeviceType == "CN2")
									{
										if (_tmpTimeSchedule1.Length == 1)
										{
											_tmpTimeSchedule1 = "0" + _tmpTimeSchedule1;
										}
										if (_tmpTimeSchedule2.Length == 1)
										{
											_tmpTimeSchedule2 = "0" + _tmpTimeSchedule2;
										}

										#region C04, C05, C29, C30
										// _tmpSendCardId is chosen per type: C04 takes _tmpCSPId,
										// C05 takes _tmpCPId, and C29 and C30 take _tmpFCId.
										if (_tmpDeviceType == "C04" || _tmpDeviceType == "C05" || _tmpDeviceType == "C29" || _tmpDeviceType == "C30")
										{
											if (_tmpDeviceType == "C04" || _tmpDeviceType == "C05")
											{
												if (_tmpDeviceType == "C04")
												{
													_tmpSendCardId = _tmpCSPId;
												}
												else
												{
													_tmpSendCardId = _tmpCPId;
												}
											}
											else
											{
												_tmpSendCardId = _tmpFCId;
											}
											// ErrorListDM is built before each send from the card
											// row ids and the grid row's PSNNO, company,
											// department and position names, so the entry logged
											// with the response names the device actually
											// addressed.
											_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpDeviceName, _tmpDeviceType);
											_response = _conn.RegisterCardToSTAR(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpSendCardId, _tmpPsnPw, _tmpTimeSchedule1, _tmpAccessType, _tmpFingerUse);
											// RegisterCardToSTAR is sent once, then resent while
											// the protocol error is not eZ, at most two more
											// times. A device that never answers eZ is therefore
											// tried three times, and only the last response is
											// logged.
											for (int j = 0; _response.ReponsePacket.ProtocolError.ToString() != "eZ" && j < 2; j++) //재 전송
											{
												_response = _conn.RegisterCardToSTAR(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpSendCardId, _tmpPsnPw, _tmpTimeSchedule1, _tmpAccessType, _tmpFingerUse);
											}
											_localMsg = LogMessageSetting(_response, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);

											#region 출구측 Bio 리더 설정
											// In this group only the exit-side reader's linked bio
											// device is handled. It runs when Reader2 is 1 and
											// Reader2_Bio names a device index.
											if (_tmpReader2 == "1" && _tmpReader2Bio.Length > 0)
											{
												_tmpBioDeviceId = "";
												_tmpBioSiteId = "";
												_tmpBioLoopId = "";
												_tmpBioDeviceType = "";
												// selDeviceTransData is queried by that index. If
												// several rows come back the last one wins, because
												// each row overwrites the bio locals; with none,
												// they stay empty from the reset just above.
												_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader2Bio));
												foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
												{
													_tmpBioDeviceId = drBio["DEVICEID"].ToString();
													_tmpBioSiteId = drBio["SITEID"].ToString();
													_tmpBioLoopId = drBio["LOOPID"].ToString();
													_tmpBioDoorType = drBio["DoorType"].ToString();
													_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
													_tmpBioLoopName = drBio["LOOPNAME"].ToString();
													_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
												}
												// The bio card id depends on the bio type: B30 and
												// B45 take _tmpCPId, B97 and B62 take _tmpFCId, and
												// BN2 and BN7 take _tmpCNId.
												if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
												{
													_tmpBioCardId = _tmpCPId;
												}
												else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
												{
													_tmpBioCardId = _tmpFCId;
												}
												else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
												{
													_tmpBioCardId = _tmpCNId;
												}
												_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
												// The bio device may sit on another site, so its own
												// connection is looked up. When that site is missing
												// or offline, nothing is sent or logged for the bio
												// device.
												_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
												if (_connBio != null && _connBio.IsConnect)
												{
													// Card data goes to the bio device with schedule 2
													// and the access type built above. It is resent once
													// only when the first answer is eR, so at most two
													// attempts are made here.
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													}
													_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													// Finger data follows only after an eZ answer and a
													// finger use of 1. It is sent with index 0 and the
													// person's data from
													// EncryptBioData2DeviceWithOutMac1000, and logged
													// only when the answer packet has results.
													if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
													{
														_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
														if (_responseFP.ReponsePacket.PacketResults.Count > 0)
														{
															_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														}
													}
												}
											}
											#endregion
										}
										#endregion

										#region C15, C16, C37, C38
										// C15 and C16 take _tmpCPId, while C37 and C38 take
										// _tmpFCId. Unlike the previous group, both the entry and
										// the exit reader may have a linked bio device here.
										if (_tmpDeviceType == "C15" || _tmpDeviceType == "C16" || _tmpDeviceType == "C37" || _tmpDeviceType == "C38")
										{
											if (_tmpDeviceType == "C15" || _tmpDeviceType == "C16")
											{
												_tmpSendCardId = _tmpCPId;
											}
											else
											{
												_tmpSendCardId = _tmpFCId;
											}
											_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpDeviceName, _tmpDeviceType);
											// Same three-attempt registration as in the first
											// sub-block, with schedule 1 and the access type.
											_response = _conn.RegisterCardToSTAR(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpSendCardId, _tmpPsnPw, _tmpTimeSchedule1, _tmpAccessType, _tmpFingerUse);
											for (int j = 0; _response.ReponsePacket.ProtocolError.ToString() != "eZ" && j < 2; j++) //재 전송
											{
												_response = _conn.RegisterCardToSTAR(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpSendCardId, _tmpPsnPw, _tmpTimeSchedule1, _tmpAccessType, _tmpFingerUse);
											}
											_localMsg = LogMessageSetting(_response, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);

											#region 입구측 Bio 리더 설정
											// Entry-side bio works like the exit side but is keyed
											// by Reader1 and Reader1_Bio. It also sends schedule
											// 2.
											if (_tmpReader1 == "1" && _tmpReader1Bio.Length > 0)
											{
												_tmpBioDeviceId = "";
												_tmpBioSiteId = "";
												_tmpBioLoopId = "";
												_tmpBioDeviceType = "";
												_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader1Bio));
												foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
												{
													_tmpBioDeviceId = drBio["DEVICEID"].ToString();
													_tmpBioSiteId = drBio["SITEID"].ToString();
													_tmpBioLoopId = drBio["LOOPID"].ToString();
													_tmpBioDoorType = drBio["DoorType"].ToString();
													_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
													_tmpBioLoopName = drBio["LOOPNAME"].ToString();
													_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
												}
												if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
												{
													_tmpBioCardId = _tmpCPId;
												}
												else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
												{
													_tmpBioCardId = _tmpFCId;
												}
												else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
												{
													_tmpBioCardId = _tmpCNId;
												}
												_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
												_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
												if (_connBio != null && _connBio.IsConnect)
												{
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													}
													_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
													{
														_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
														if (_responseFP.ReponsePacket.PacketResults.Count > 0)
														{
															_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														}
													}
												}
											}
											#endregion

											#region 출구측 Bio 리더 설정
											// The exit side runs after the entry side, so with
											// both linked the entry device is sent first.
											// _response and _errorListDM are overwritten by each
											// send, and each is logged before the next begins.
											if (_tmpReader2 == "1" && _tmpReader2Bio.Length > 0)
											{
												_tmpBioDeviceId = "";
												_tmpBioSiteId = "";
												_tmpBioLoopId = "";
												_tmpBioDeviceType = "";
												_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader2Bio));
												foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
												{
													_tmpBioDeviceId = drBio["DEVICEID"].ToString();
													_tmpBioSiteId = drBio["SITEID"].ToString();
													_tmpBioLoopId = drBio["LOOPID"].ToString();
													_tmpBioDoorType = drBio["DoorType"].ToString();
													_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
													_tmpBioLoopName = drBio["LOOPNAME"].ToString();
													_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
												}
												if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
												{
													_tmpBioCardId = _tmpCPId;
												}
												else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
												{
													_tmpBioCardId = _tmpFCId;
												}
												else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
												{
													_tmpBioCardId = _tmpCNId;
												}
												_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
												_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
												if (_connBio != null && _connBio.IsConnect)
												{
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													}
													_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
													{
														_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
														if (_responseFP.ReponsePacket.PacketResults.Count > 0)
														{
															_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														}
													}
												}
											}
											#endregion
										}
										#endregion

										#region C06, C07, C54, C55, CN1, CN2
										// C06 takes _tmpCSPId, C07 and CN1 take _tmpCPId, and C54,
										// C55 and CN2 take _tmpFCId. These controllers also
										// receive finger data themselves, not only through a
										// linked bio reader.
										if (_tmpDeviceType == "C06" || _tmpDeviceType == "C07" || _tmpDeviceType == "C54" || _tmpDeviceType == "C55" || _tmpDeviceType == "CN1" || _tmpDeviceType == "CN2")
										{
											if (_tmpDeviceType == "C06" || _tmpDeviceType == "C07" || _tmpDeviceType == "CN1")
											{
												if (_tmpDeviceType == "C06")
												{
													_tmpSendCardId = _tmpCSPId;
												}
												else
												{
													_tmpSendCardId = _tmpCPId;
												}
											}
											else
											{
												_tmpSendCardId = _tmpFCId;
											}
											_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpDeviceName, _tmpDeviceType);
											_response = _conn.RegisterCardToSTAR(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpSendCardId, _tmpPsnPw, _tmpTimeSchedule1, _tmpAccessType, _tmpFingerUse);
											for (int j = 0; _response.ReponsePacket.ProtocolError.ToString() != "eZ" && j < 2; j++) //재 전송
											{
												_response = _conn.RegisterCardToSTAR(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpSendCardId, _tmpPsnPw, _tmpTimeSchedule1, _tmpAccessType, _tmpFingerUse);
											}
											// After the retry loop, an eR answer earns one more
											// attempt, so this group can send the registration up
											// to four times.
											if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
											{
												_response = _conn.RegisterCardToSTAR(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpSendCardId, _tmpPsnPw, _tmpTimeSchedule1, _tmpAccessType, _tmpFingerUse);
											}
											_localMsg = LogMessageSetting(_response, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);
											if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
											{
												// Finger data goes to the controller with the same
												// padded id used for its registration and with index
												// 0.
												_responseFP = _conn.SendFingerData(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpSendCardId, "0", _tmpEncFingerData);
												if (_responseFP.ReponsePacket.PacketResults.Count > 0)
												{
													_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);
												}
											}

											#region 출구측 Bio 리더 설정
											// Exit-side bio for this group, handled like the
											// others.
											if (_tmpReader2 == "1" && _tmpReader2Bio.Length > 0)
											{
												_tmpBioDeviceId = "";
												_tmpBioSiteId = "";
												_tmpBioLoopId = "";
												_tmpBioDeviceType = "";
												_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader2Bio));
												foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
												{
													_tmpBioDeviceId = drBio["DEVICEID"].ToString();
													_tmpBioSiteId = drBio["SITEID"].ToString();
													_tmpBioLoopId = drBio["LOOPID"].ToString();
													_tmpBioDoorType = drBio["DoorType"].ToString();
													_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
													_tmpBioLoopName = drBio["LOOPNAME"].ToString();
													_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
												}
												if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
												{
													_tmpBioCardId = _tmpCPId;
												}
												else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
												{
													_tmpBioCardId = _tmpFCId;
												}
												else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
												{
													_tmpBioCardId = _tmpCNId;
												}
												_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
												_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
												if (_connBio != null && _connBio.IsConnect)
												{
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													}
													_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
													{
														_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
														if (_responseFP.ReponsePacket.PacketResults.Count > 0)
														{
															_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														}
													}
												}
											}
											#endregion
										}
										#endregion
									}

									#region C34, C51
									// C34 and C51 take _tmpCPId and _tmpFCId into _tmpSendCardId.
									// All four schedules are padded to two characters, so 7
									// becomes 07, and all four are passed to RegisterCardToiTDC
									// together with each reader flag and the card mode.
									if (_tmpDeviceType == "C34" || _tmpDeviceType == "C51")
									{
										if (_tmpDeviceType == "C34")
										{
											_tmpSendCardId = _tmpCPId;
										}
										else
										{
											_tmpSendCardId = _tmpFCId;
										}

										if (_tmpTimeSchedule1.Length == 1)
										{
											_tmpTimeSchedule1 = "0" + _tmpTimeSchedule1;
										}
										if (_tmpTimeSchedule2.Length == 1)
										{
											_tmpTimeSchedule2 = "0" + _tmpTimeSchedule2;
										}
										if (_tmpTimeSchedule3.Length == 1)
										{
											_tmpTimeSchedule3 = "0" + _tmpTimeSchedule3;
										}
										if (_tmpTimeSchedule4.Length == 1)
										{
											_tmpTimeSchedule4 = "0" + _tmpTimeSchedule4;
										}

										_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpDeviceName, _tmpDeviceType);
										// The card id passed is _tmpSPId for both types, the
										// 10-wide id filled with a. Resends follow the same rule
										// of up to two while the answer is not eZ.
										_response = _conn.RegisterCardToiTDC(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpSPId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpTimeSchedule3, _tmpTimeSchedule4, _tmpReader1, _tmpReader2, _tmpReader3, _tmpReader4, _tmpCardMode);
										for (int j = 0; _response.ReponsePacket.ProtocolError.ToString() != "eZ" && j < 2; j++) //재 전송
										{
											_response = _conn.RegisterCardToiTDC(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpSPId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpTimeSchedule3, _tmpTimeSchedule4, _tmpReader1, _tmpReader2, _tmpReader3, _tmpReader4, _tmpCardMode);
										}
										_localMsg = LogMessageSetting(_response, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);

										#region 리더1 Bio 설정
										// With four readers, each reader whose flag is 1 and which
										// names a bio device gets its own bio send, in the order
										// 1, 2, 3, 4. All of them use schedule 2 and the access
										// type built from readers 1 and 2 only.
										if (_tmpReader1 == "1" && _tmpReader1Bio.Length > 0)
										{
											_tmpBioDeviceId = "";
											_tmpBioSiteId = "";
											_tmpBioLoopId = "";
											_tmpBioDeviceType = "";
											_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader1Bio));
											foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
											{
												_tmpBioDeviceId = drBio["DEVICEID"].ToString();
												_tmpBioSiteId = drBio["SITEID"].ToString();
												_tmpBioLoopId = drBio["LOOPID"].ToString();
												_tmpBioDoorType = drBio["DoorType"].ToString();
												_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
												_tmpBioLoopName = drBio["LOOPNAME"].ToString();
												_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
											}
											if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
											{
												_tmpBioCardId = _tmpCPId;
											}
											else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
											{
												_tmpBioCardId = _tmpFCId;
											}
											else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
											{
												_tmpBioCardId = _tmpCNId;
											}
											_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
											_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
											if (_connBio != null && _connBio.IsConnect)
											{
												_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
												if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
												{
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
												}
												_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
												if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
												{
													_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
													if (_responseFP.ReponsePacket.PacketResults.Count > 0)
													{
														_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													}
												}
											}
										}
										#endregion

										#region 리더2 Bio 설정
										// Reader 2 bio, same steps as reader 1.
										if (_tmpReader2 == "1" && _tmpReader2Bio.Length > 0)
										{
											_tmpBioDeviceId = "";
											_tmpBioSiteId = "";
											_tmpBioLoopId = "";
											_tmpBioDeviceType = "";
											_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader2Bio));
											foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
											{
												_tmpBioDeviceId = drBio["DEVICEID"].ToString();
												_tmpBioSiteId = drBio["SITEID"].ToString();
												_tmpBioLoopId = drBio["LOOPID"].ToString();
												_tmpBioDoorType = drBio["DoorType"].ToString();
												_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
												_tmpBioLoopName = drBio["LOOPNAME"].ToString();
												_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
											}
											if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
											{
												_tmpBioCardId = _tmpCPId;
											}
											else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
											{
												_tmpBioCardId = _tmpFCId;
											}
											else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
											{
												_tmpBioCardId = _tmpCNId;
											}
											_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
											_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
											if (_connBio != null && _connBio.IsConnect)
											{
												_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
												if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
												{
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
												}
												_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
												if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
												{
													_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
													if (_responseFP.ReponsePacket.PacketResults.Count > 0)
													{
														_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													}
												}
											}
										}
										#endregion

										#region 리더3 Bio 설정
										// Reader 3 bio, same steps, keyed by Reader3 and
										// Reader3_Bio.
										if (_tmpReader3 == "1" && _tmpReader3Bio.Length > 0)
										{
											_tmpBioDeviceId = "";
											_tmpBioSiteId = "";
											_tmpBioLoopId = "";
											_tmpBioDeviceType = "";
											_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader3Bio));
											foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
											{
												_tmpBioDeviceId = drBio["DEVICEID"].ToString();
												_tmpBioSiteId = drBio["SITEID"].ToString();
												_tmpBioLoopId = drBio["LOOPID"].ToString();
												_tmpBioDoorType = drBio["DoorType"].ToString();
												_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
												_tmpBioLoopName = drBio["LOOPNAME"].ToString();
												_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
											}
											if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
											{
												_tmpBioCardId = _tmpCPId;
											}
											else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
											{
												_tmpBioCardId = _tmpFCId;
											}
											else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
											{
												_tmpBioCardId = _tmpCNId;
											}
											_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
											_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
											if (_connBio != null && _connBio.IsConnect)
											{
												_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
												if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
												{
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
												}
												_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
												if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
												{
													_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
													if (_responseFP.ReponsePacket.PacketResults.Count > 0)
													{
														_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													}
												}
											}
										}
										#endregion

										#region 리더4 Bio 설정
										// Reader 4 bio, same steps, keyed by Reader4 and
										// Reader4_Bio.
										if (_tmpReader4 == "1" && _tmpReader4Bio.Length > 0)
										{
											_tmpBioDeviceId = "";
											_tmpBioSiteId = "";
											_tmpBioLoopId = "";
											_tmpBioDeviceType = "";
											_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader4Bio));
											foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
											{
												_tmpBioDeviceId = drBio["DEVICEID"].ToString();
												_tmpBioSiteId = drBio["SITEID"].ToString();
												_tmpBioLoopId = drBio["LOOPID"].ToString();
												_tmpBioDoorType = drBio["DoorType"].ToString();
												_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
												_tmpBioLoopName = drBio["LOOPNAME"].ToString();
												_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
											}
											if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
											{
												_tmpBioCardId = _tmpCPId;
											}
											else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
											{
												_tmpBioCardId = _tmpFCId;
											}
											else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
											{
												_tmpBioCardId = _tmpCNId;
											}
											_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
											_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
											if (_connBio != null && _connBio.IsConnect)
											{
												_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
												if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
												{
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
												}
												_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
												if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
												{
													_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
													if (_responseFP.ReponsePacket.PacketResults.Count > 0)
													{
														_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													}
												}
											}
										}
										#endregion
									}
									#endregion

									#region Lift 정보를 보내준다
									// The lift send runs for any connected, valid card row whose
									// lift group had devices, after and independent of the device
									// type branches above.
									if (_tmpLiftDeviceType == "C33")
									{
										_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpLiftDeviceName, "C33");
										// The PSCID check skips the lifts when the previous card
										// row that sent lift data was the same card, so a card
										// listed against three devices in a row registers its
										// lifts once.
										if (_tmpLiftLastIdx != Func.ConvInt(_tmpPscId))
										{
											// One RegisterCardToLift call is made per lift in
											// _liftInfo, using that lift's site, loop, device,
											// tscId and output string, the _tmpSPId card id, and
											// the same three-attempt rule as the register calls.
											for (int i = 0; i < _liftInfo.liftId.Length; i++)
											{
												// A lift on a disconnected site is logged and its
												// registration skipped. The lift path also depends on
												// _liftInfo arrays filled in the current row's lift
												// block; they are rebuilt only when that row's lift
												// group has devices.
												Connection liftConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_liftInfo.siteId[i]));
												if (liftConn == null || !liftConn.IsConnect)
												{
													_localMsg = LogMessageSetting_DISCONN(false, _localMsg, Func.ConvStr(_liftInfo.deviceName[i]), "Information", "Reason_SiteNotConnection", "Tool_Send");
												}
												else
												{
													_response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_liftInfo.siteId[i])).RegisterCardToLift(Func.ConvInt(_liftInfo.loopId[i]), Func.ConvInt(_liftInfo.deviceId[i]), _tmpLiftDeviceType, _tmpSPId, _tmpPsnPw, Func.ConvStr(_liftInfo.tscId[i]), Func.ConvStr(_liftInfo.output[i]));
													for (int j = 0; _response.ReponsePacket.ProtocolError.ToString() != "eZ" && j < 2; j++) //재 전송
													{
														_response = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_liftInfo.siteId[i])).RegisterCardToLift(Func.ConvInt(_liftInfo.loopId[i]), Func.ConvInt(_liftInfo.deviceId[i]), _tmpLiftDeviceType, _tmpSPId, _tmpPsnPw, Func.ConvStr(_liftInfo.tscId[i]), Func.ConvStr(_liftInfo.output[i]));
													}
													_localMsg = LogMessageSetting(_response, _localMsg, Func.ConvStr(_liftInfo.deviceName[i]), _tmpPsnCardNo, "1", _errorListDM);
												}

												#region 리더1 Bio 설정
												// Inside the lift loop the four reader bio sends run
												// again for each lift, so with 2 lifts and Reader1
												// linked, the same bio device receives the card
												// twice. The ErrorListDM here pairs the card row's
												// device id with the bio device's name and type.
												if (_tmpReader1 == "1" && _tmpReader1Bio.Length > 0)
												{
													_tmpBioDeviceId = "";
													_tmpBioSiteId = "";
													_tmpBioLoopId = "";
													_tmpBioDeviceType = "";
													_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader1Bio));
													foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
													{
														_tmpBioDeviceId = drBio["DEVICEID"].ToString();
														_tmpBioSiteId = drBio["SITEID"].ToString();
														_tmpBioLoopId = drBio["LOOPID"].ToString();
														_tmpBioDoorType = drBio["DoorType"].ToString();
														_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
														_tmpBioLoopName = drBio["LOOPNAME"].ToString();
														_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
													}
													if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
													{
														_tmpBioCardId = _tmpCPId;
													}
													else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
													{
														_tmpBioCardId = _tmpFCId;
													}
													else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
													{
														_tmpBioCardId = _tmpCNId;
													}
													_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
													_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
													if (_connBio != null && _connBio.IsConnect)
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
														if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
														{
															_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
														}
														_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
														{
															_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
															if (_responseFP.ReponsePacket.PacketResults.Count > 0)
															{
																_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
															}
														}
													}
												}
												#endregion

												#region 리더2 Bio 설정
												// Reader 2 bio inside the lift loop, same steps.
												if (_tmpReader2 == "1" && _tmpReader2Bio.Length > 0)
												{
													_tmpBioDeviceId = "";
													_tmpBioSiteId = "";
													_tmpBioLoopId = "";
													_tmpBioDeviceType = "";
													_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader2Bio));
													foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
													{
														_tmpBioDeviceId = drBio["DEVICEID"].ToString();
														_tmpBioSiteId = drBio["SITEID"].ToString();
														_tmpBioLoopId = drBio["LOOPID"].ToString();
														_tmpBioDoorType = drBio["DoorType"].ToString();
														_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
														_tmpBioLoopName = drBio["LOOPNAME"].ToString();
														_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
													}
													if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
													{
														_tmpBioCardId = _tmpCPId;
													}
													else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
													{
														_tmpBioCardId = _tmpFCId;
													}
													else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
													{
														_tmpBioCardId = _tmpCNId;
													}
													_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
													_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
													if (_connBio != null && _connBio.IsConnect)
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
														if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
														{
															_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
														}
														_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
														{
															_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
															if (_responseFP.ReponsePacket.PacketResults.Count > 0)
															{
																_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
															}
														}
													}
												}
												#endregion

												#region 리더3 Bio 설정
												// Reader 3 bio inside the lift loop, same steps.
												if (_tmpReader3 == "1" && _tmpReader3Bio.Length > 0)
												{
													_tmpBioDeviceId = "";
													_tmpBioSiteId = "";
													_tmpBioLoopId = "";
													_tmpBioDeviceType = "";
													_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader3Bio));
													foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
													{
														_tmpBioDeviceId = drBio["DEVICEID"].ToString();
														_tmpBioSiteId = drBio["SITEID"].ToString();
														_tmpBioLoopId = drBio["LOOPID"].ToString();
														_tmpBioDoorType = drBio["DoorType"].ToString();
														_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
														_tmpBioLoopName = drBio["LOOPNAME"].ToString();
														_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
													}
													if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
													{
														_tmpBioCardId = _tmpCPId;
													}
													else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
													{
														_tmpBioCardId = _tmpFCId;
													}
													else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
													{
														_tmpBioCardId = _tmpCNId;
													}
													_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
													_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
													if (_connBio != null && _connBio.IsConnect)
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
														if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
														{
															_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
														}
														_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
														{
															_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
															if (_responseFP.ReponsePacket.PacketResults.Count > 0)
															{
																_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
															}
														}
													}
												}
												#endregion

												#region 리더4 Bio 설정
												// Reader 4 bio inside the lift loop, same steps.
												if (_tmpReader4 == "1" && _tmpReader4Bio.Length > 0)
												{
													_tmpBioDeviceId = "";
													_tmpBioSiteId = "";
													_tmpBioLoopId = "";
													_tmpBioDeviceType = "";
													_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader4Bio));
													foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
													{
														_tmpBioDeviceId = drBio["DEVICEID"].ToString();
														_tmpBioSiteId = drBio["SITEID"].ToString();
														_tmpBioLoopId = drBio["LOOPID"].ToString();
														_tmpBioDoorType = drBio["DoorType"].ToString();
														_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
														_tmpBioLoopName = drBio["LOOPNAME"].ToString();
														_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
													}
													if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
													{
														_tmpBioCardId = _tmpCPId;
													}
													else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
													{
														_tmpBioCardId = _tmpFCId;
													}
													else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
													{
														_tmpBioCardId = _tmpCNId;
													}
													_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
													_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
													if (_connBio != null && _connBio.IsConnect)
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
														if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
														{
															_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
														}
														_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
														{
															_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
															if (_responseFP.ReponsePacket.PacketResults.Count > 0)
															{
																_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
															}
														}
													}
												}
												#endregion
											}
										}
										_tmpLiftDeviceType = string.Empty;
										// Recording the PSCID here is what lets the check above
										// skip lift data for a following row of the same card.
										_tmpLiftLastIdx = Func.ConvInt(_tmpPscId);
									}
									#endregion

									#region CN3, CN6, CN4, C10, C11, CN5
									// Group for CN3, CN6, CN4, CN5, C10 and C11. The LCD name is
									// built once for all six, though only RegisterCardToLXEx sends
									// it.
									if (_tmpDeviceType == "CN3" || _tmpDeviceType == "CN6" || _tmpDeviceType == "CN4" || _tmpDeviceType == "C10" || _tmpDeviceType == "C11" || _tmpDeviceType == "CN5")
									{
										//LCD 명칭을 16byte로 설정한다
										_tmpLcdName = _tmpPSNName_LX_NM;
										// Names longer than 16 are cut to 15 characters, then
										// padded to 16 with the character < which is then turned
										// into spaces. For example, 20 characters give 15 plus one
										// space, 10 give 10 plus six spaces, and exactly 16 stay
										// as they are. Any < already in the name also becomes a
										// space.
										if (_tmpLcdName.Length > 16)
										{
											_tmpLcdName = _tmpLcdName.Substring(0, 15);
										}
										_tmpLcdName = Func.ConvStr(_tmpLcdName.PadRight(16, '<'));
										_tmpLcdName = _tmpLcdName.Replace('<', ' ');

										if (_tmpDeviceType == "CN3" || _tmpDeviceType == "CN4" || _tmpDeviceType == "C10") //CN3(Control Box), C10, CN4(C2C)
										{
											_tmpSendCardId = _tmpCPId;
										}
										else
										{
											_tmpSendCardId = _tmpFCId;
										}
										_tmpPsnCardNo_len = Func.ConvSpecialCode(_tmpPsnCardNo_len);
										// These types get no zero padding of the schedules. A
										// value of 10 is sent as the single character : while
										// others pass unchanged, so 3 stays 3.
										if (_tmpTimeSchedule1 == "10")
										{
											_tmpTimeSchedule1 = ":";
										}
										if (_tmpTimeSchedule2 == "10")
										{
											_tmpTimeSchedule2 = ":";
										}

										#region CN3, CN6
										// CN3 and CN6 send 0 in the finger use position of the LX
										// call and never send finger data to the controller. Each
										// resend picks LXEx or LX by the same flag as the first
										// attempt, so one card row never mixes the two calls.
										if (_tmpDeviceType == "CN3" || _tmpDeviceType == "CN6")
										{
											_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpDeviceName, _tmpDeviceType);
											if (_tmpPSNName_LX_YN == "1")
											{
												_response = _conn.RegisterCardToLXEx(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpLxParam1, _tmpLxParam2, _tmpOutputLevel, "0", _tmpCardMode, _tmpLcdName);
											}
											else
											{
												_response = _conn.RegisterCardToLX(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpLxParam1, _tmpLxParam2, _tmpOutputLevel, "0", _tmpCardMode);
											}
											for (int j = 0; _response.ReponsePacket.ProtocolError.ToString() != "eZ" && j < 2; j++) //재 전송
											{
												if (_tmpPSNName_LX_YN == "1")
												{
													_response = _conn.RegisterCardToLXEx(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpLxParam1, _tmpLxParam2, _tmpOutputLevel, "0", _tmpCardMode, _tmpLcdName);
												}
												else
												{
													_response = _conn.RegisterCardToLX(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpLxParam1, _tmpLxParam2, _tmpOutputLevel, "0", _tmpCardMode);
												}
											}
											_localMsg = LogMessageSetting(_response, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);

											#region 출구측 Bio 리더 설정
											// Exit-side bio for CN3 and CN6, handled like the
											// other groups.
											if (_tmpReader2 == "1" && _tmpReader2Bio.Length > 0)
											{
												_tmpBioDeviceId = "";
												_tmpBioSiteId = "";
												_tmpBioLoopId = "";
												_tmpBioDeviceType = "";
												_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader2Bio));
												foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
												{
													_tmpBioDeviceId = drBio["DEVICEID"].ToString();
													_tmpBioSiteId = drBio["SITEID"].ToString();
													_tmpBioLoopId = drBio["LOOPID"].ToString();
													_tmpBioDoorType = drBio["DoorType"].ToString();
													_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
													_tmpBioLoopName = drBio["LOOPNAME"].ToString();
													_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
												}
												if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
												{
													_tmpBioCardId = _tmpCPId;
												}
												else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
												{
													_tmpBioCardId = _tmpFCId;
												}
												else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
												{
													_tmpBioCardId = _tmpCNId;
												}
												_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
												_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
												if (_connBio != null && _connBio.IsConnect)
												{
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													}
													_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
													{
														_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
														if (_responseFP.ReponsePacket.PacketResults.Count > 0)
														{
															_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														}
													}
												}
											}
											#endregion
										}
										#endregion

										#region CN4, CN5
										// CN4 and CN5 pass the real finger use, get the extra eR
										// attempt after the resends, and send finger data to the
										// controller with _tmpCNId and index 0.
										if (_tmpDeviceType == "CN4" || _tmpDeviceType == "CN5")
										{
											_tmpPsnCardNo_len = Func.ConvSpecialCode(_tmpPsnCardNo_len);
											_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpDeviceName, _tmpDeviceType);
											if (_tmpPSNName_LX_YN == "1")
											{
												_response = _conn.RegisterCardToLXEx(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpLxParam1, _tmpLxParam2, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode, _tmpLcdName);
											}
											else
											{
												_response = _conn.RegisterCardToLX(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpLxParam1, _tmpLxParam2, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode);
											}
											for (int j = 0; _response.ReponsePacket.ProtocolError.ToString() != "eZ" && j < 2; j++) //재 전송
											{
												if (_tmpPSNName_LX_YN == "1")
												{
													_response = _conn.RegisterCardToLXEx(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpLxParam1, _tmpLxParam2, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode, _tmpLcdName);
												}
												else
												{
													_response = _conn.RegisterCardToLX(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpLxParam1, _tmpLxParam2, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode);
												}
											}
											if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
											{
												if (_tmpPSNName_LX_YN == "1")
												{
													_response = _conn.RegisterCardToLXEx(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpLxParam1, _tmpLxParam2, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode, _tmpLcdName);
												}
												else
												{
													_response = _conn.RegisterCardToLX(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpLxParam1, _tmpLxParam2, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode);
												}
											}
											_localMsg = LogMessageSetting(_response, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);
											if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
											{
												_responseFP = _conn.SendFingerData(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCNId, "0", _tmpEncFingerData);
												if (_responseFP.ReponsePacket.PacketResults.Count > 0)
												{
													_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);
												}
											}

											#region 출구측 Bio 리더 설정
											// Exit-side bio for CN4 and CN5, handled like the
											// other groups.
											if (_tmpReader2 == "1" && _tmpReader2Bio.Length > 0)
											{
												_tmpBioDeviceId = "";
												_tmpBioSiteId = "";
												_tmpBioLoopId = "";
												_tmpBioDeviceType = "";
												_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader2Bio));
												foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
												{
													_tmpBioDeviceId = drBio["DEVICEID"].ToString();
													_tmpBioSiteId = drBio["SITEID"].ToString();
													_tmpBioLoopId = drBio["LOOPID"].ToString();
													_tmpBioDoorType = drBio["DoorType"].ToString();
													_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
													_tmpBioLoopName = drBio["LOOPNAME"].ToString();
													_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
												}
												if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
												{
													_tmpBioCardId = _tmpCPId;
												}
												else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
												{
													_tmpBioCardId = _tmpFCId;
												}
												else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
												{
													_tmpBioCardId = _tmpCNId;
												}
												_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
												_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
												if (_connBio != null && _connBio.IsConnect)
												{
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													}
													_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
													{
														_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
														if (_responseFP.ReponsePacket.PacketResults.Count > 0)
														{
															_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														}
													}
												}
											}
											#endregion
										}
										#endregion

										#region C10, C11
										// C10 uses the M10 reader modes and C11 the M20 ones. The
										// call also carries the finger count, face use,
										// _tmpMacDownYn, which stays 0 throughout, and the person
										// name from the grid.
										if (_tmpDeviceType == "C10" || _tmpDeviceType == "C11")
										{
											_tmpPsnCardNo_len = Func.ConvSpecialCode(_tmpPsnCardNo_len);
											_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpDeviceId), _tmpDeviceName, _tmpDeviceType);
											if (_tmpDeviceType == "C10")
											{
												_response = _conn.RegisterCardToMac(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCMId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpReader1ModeM10, _tmpReader2ModeM10, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode, _tmpFingerDataCount, _tmpFaceUse, _tmpMacDownYn, _tmpPsnName);
											}
											else
											{
												_response = _conn.RegisterCardToMac(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCMId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpReader1ModeM20, _tmpReader2ModeM20, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode, _tmpFingerDataCount, _tmpFaceUse, _tmpMacDownYn, _tmpPsnName);
											}
											for (int j = 0; _response.ReponsePacket.ProtocolError.ToString() != "eZ" && j < 2; j++) //재 전송
											{
												if (_tmpDeviceType == "C10")
												{
													_response = _conn.RegisterCardToMac(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCMId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpReader1ModeM10, _tmpReader2ModeM10, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode, _tmpFingerDataCount, _tmpFaceUse, _tmpMacDownYn, _tmpPsnName);
												}
												else
												{
													_response = _conn.RegisterCardToMac(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCMId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpReader1ModeM20, _tmpReader2ModeM20, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode, _tmpFingerDataCount, _tmpFaceUse, _tmpMacDownYn, _tmpPsnName);
												}
											}
											// As in the other groups, an eR answer after the
											// resends earns one more attempt, for up to four
											// registration calls.
											if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
											{
												if (_tmpDeviceType == "C10")
												{
													_response = _conn.RegisterCardToMac(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCMId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpReader1ModeM10, _tmpReader2ModeM10, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode, _tmpFingerDataCount, _tmpFaceUse, _tmpMacDownYn, _tmpPsnName);
												}
												else
												{
													_response = _conn.RegisterCardToMac(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCMId, _tmpPsnPw, _tmpTimeSchedule1, _tmpTimeSchedule2, _tmpAccessType, _tmpReader1ModeM20, _tmpReader2ModeM20, _tmpOutputLevel, _tmpFingerUse, _tmpCardMode, _tmpFingerDataCount, _tmpFaceUse, _tmpMacDownYn, _tmpPsnName);
												}
											}
											_localMsg = LogMessageSetting(_response, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);
											// EncryptBioData2DeviceWithMac1000 runs whenever
											// finger use is 1, before the registration answer is
											// checked. The loop below then sends each pair of
											// dic2MacIndexFpData with the key as the index and the
											// value as the data, and only the last finger response
											// reaches the log check.
											if (_tmpFingerUse == "1")
											{
												EncryptBioData2DeviceWithMac1000(Func.ConvInt(_tmpPsnId));
											}
											if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
											{
												foreach (KeyValuePair<string, string> fpData in dic2MacIndexFpData)
												{
													_responseFP = _conn.SendFingerData(Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpDeviceType, _tmpPsnCardNo_len, _tmpCMId, Func.ConvStr(fpData.Key), Func.ConvStr(fpData.Value));
												}
												// Face data is written only to C11 with a face use
												// of 1. It runs after the finger loop and only
												// inside the eZ branch, so a face send also needs
												// finger use to be 1.
												if (_tmpDeviceType == "C11" && _tmpFaceUse == "1")
												{
													_responseFP = _conn.FaceDataWrite(_tmpDeviceType, Func.ConvInt(_tmpLoopId), Func.ConvInt(_tmpDeviceId), _tmpPsnCardNo_len, _tmpCMId, "0", _tmpFaceData);
													_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);
												}
												// When a face write runs, _responseFP holds the face
												// response and is logged a second time here. With no
												// finger and no face sent, _responseFP is null and
												// nothing is logged.
												if (_responseFP != null && _responseFP.ReponsePacket.PacketResults.Count > 0)
												{
													_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpDeviceName, _tmpPsnCardNo, "1", _errorListDM);
												}
											}

											#region 출구측 Bio 리더 설정
											// Exit-side bio for C10 and C11. The linked device
											// here may itself be a C10 or C11.
											if (_tmpReader2 == "1" && _tmpReader2Bio.Length > 0)
											{
												_tmpBioDeviceId = "";
												_tmpBioSiteId = "";
												_tmpBioLoopId = "";
												_tmpBioDeviceType = "";
												_selPsnInfoRegDeviceDT = new RegDeviceDAL().selDeviceTransData(Func.ConvInt(_tmpReader2Bio));
												foreach (DataRow drBio in _selPsnInfoRegDeviceDT.Rows)
												{
													_tmpBioDeviceId = drBio["DEVICEID"].ToString();
													_tmpBioSiteId = drBio["SITEID"].ToString();
													_tmpBioLoopId = drBio["LOOPID"].ToString();
													_tmpBioDoorType = drBio["DoorType"].ToString();
													_tmpBioDeviceType = drBio["DEVICETYPE"].ToString();
													_tmpBioLoopName = drBio["LOOPNAME"].ToString();
													_tmpBioDeviceName = drBio["DEVICENAME"].ToString();
												}
												if (_tmpBioDeviceType == "B30" || _tmpBioDeviceType == "B45")
												{
													_tmpBioCardId = _tmpCPId;
												}
												else if (_tmpBioDeviceType == "B97" || _tmpBioDeviceType == "B62")
												{
													_tmpBioCardId = _tmpFCId;
												}
												else if (_tmpBioDeviceType == "BN2" || _tmpBioDeviceType == "BN7")
												{
													_tmpBioCardId = _tmpCNId;
												}
												else if (_tmpBioDeviceType == "C10" || _tmpBioDeviceType == "C11")
												{
													_tmpBioCardId = _tmpCMId;
												}
												_errorListDM = new ErrorListDM(Func.ConvInt(_tmpPscId), Func.ConvInt(_tmpPsnId), _tmpPsnName, Func.ConvStr(_gridRow.Cells["PSNNO"].Value), _tmpPsnCardNo, _gridRow.Cells["CMPNAME"].Value.ToString(), _gridRow.Cells["DEPNAME"].Value.ToString(), _gridRow.Cells["POSNAME"].Value.ToString(), Func.ConvInt(_tmpDeviceIdx), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceName, _tmpBioDeviceType);
												_connBio = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(_tmpBioSiteId));
												if (_connBio != null && _connBio.IsConnect)
												{
													_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eR")
													{
														_response = _connBio.SendCardDataToBioDevice(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, _tmpPsnPw, _tmpTimeSchedule2, _tmpAccessType, _tmpFingerUse);
													}
													_localMsg = LogMessageSetting(_response, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
													if (_response.ReponsePacket.ProtocolError.ToString() == "eZ" && _tmpFingerUse == "1")
													{
														if (_tmpBioDeviceType == "C10" || _tmpBioDeviceType == "C11")
														{
															foreach (KeyValuePair<string, string> fpData in dic2MacIndexFpData)
															{
																_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, Func.ConvStr(fpData.Key), Func.ConvStr(fpData.Value));
															}
														}
														else
														{
															_responseFP = _connBio.SendFingerData(Func.ConvInt(_tmpBioLoopId), Func.ConvInt(_tmpBioDeviceId), _tmpBioDeviceType, _tmpPsnCardNo_len, _tmpBioCardId, "0", _tmpEncFingerData);
														}
														// With a C10 or C11 bio device and an empty
														// dic2MacIndexFpData, no finger send runs, so
														// _responseFP can still be null here.
														if (_responseFP != null && _responseFP.ReponsePacket.PacketResults.Count > 0)
														{
															_localMsg = LogMessageSetting(_responseFP, _localMsg, _tmpBioDeviceName, _tmpPsnCardNo, "1", _errorListDM);
														}
													}
												}
											}
											#endregion
										}
										#endregion
									}
									#endregion
								}
							}
							else
							{
								// For a card row on a missing or disconnected site, one message
								// names the row's device, and that row's bio and lift sends are
								// skipped as well.
								_localMsg = LogMessageSetting_DISCONN(false, _localMsg, _tmpDeviceName, "Information", "Reason_SiteNotConnection", "Tool_Send");
							}
						}

						// Progress advances once per checked person, after all of that person's
						// card rows, and DoEvents lets the dialog repaint between persons.
						_tmpSaveIdx++;
						_progress.Value = _tmpSaveIdx;
						System.Windows.Forms.Application.DoEvents();
					}
				}

				// The bar is forced to the total once the loop is done; the finally block does the
				// same for runs that stop early.
				if (_progress.Value != _tmpErrCount)
				{
					_progress.Value = _tmpErrCount;
					System.Windows.Forms.Application.DoEvents();
				}
			}
			else
			{
				// Failure branch, reached when a suspend failed or no site was suspended. The
				// result takes its status string from Func.GetActionResultString, and one
				// Err_Action_Failed message carries the recorded reason with @@Value set to the
				// site name last stored in _pollingDM.
				_pollingfailed = true;

				_reVal = new ActionResult(Func.GetActionResultString(_pollingDM.Succeed, _pollingDM.Status));
				List<LocalizableStarMessage> _pmLocalMsg = new List<LocalizableStarMessage>();

				LocalizableStarMessage _msg;
				_msg = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", _pollingDM.Reason);
				_msg.AddMessagePiece("@@Value", _pollingDM.SiteName);
				_pmLocalMsg.Add(_msg);

				_reVal.CopyLogMessage(_pmLocalMsg);
				// MenuId and the Tool_Send action code are stamped on the failure result so it
				// carries the same identifiers as the normal result.
				_reVal.MenuId = MenuId;
				_reVal.ActionCode = "Tool_Send";

			}


			}
			finally
			{
			// _progress is null when the send branch never started. Otherwise a run that stops
			// early still shows a full bar.
			if (_progress != null && _progress.Value != _tmpErrCount)
			{
				_progress.Value = _tmpErrCount;
				System.Windows.Forms.Application.DoEvents();
			}

			// Polling resumes on every suspended site, on both the success and failure paths,
			// and when the send stops on an exception.
			foreach (int id in aryConnectId)
			{
				SysVariable.ServerConnectionManager.GetConnection(id).LoopPollingResume();
			}
			// Focus returns to the form and the cursor to Default even when an exception leaves
			// the try block.
			this.Focus();
			this.Cursor = Cursors.Default;
			}

			// The polling-failure result is returned as it is, without Logger.WriteLog, a message
			// box or the error popup.
			if (_pollingfailed == true)
			{
				return _reVal;
			}

			// The result comes from the two counters. Both above zero gives Err_SendResult_Failed
			// with @@Value1 as the success count and @@Value2 as the failure count, for example 7
			// and 2. Only failures give Err_Doing_Failed, only successes give Info_Doing_Succeed,
			// and neither gives Info_Send_Succeed.
			if (iErrCnt > 0 && iScsCnt > 0)
			{
				//SendResult_Failed = 전송중 오류가 발생하였습니다.\n작업성공:@@Value1/작업실패:@@Value2
				_reVal = new ActionResult("Err_SendResult_Failed");
				_reVal.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
				_reVal.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
			}
			else if (iErrCnt > 0)
			{
				//Doing_Failed = 처리중 오류가 발생하였습니다.
				_reVal = new ActionResult("Err_Doing_Failed");
			}
			else if (iScsCnt > 0)
			{
				//Doing_Succeed = 처리가 완료되었습니다.
				_reVal = new ActionResult("Info_Doing_Succeed");
			}
			else if (iScsCnt == 0 && iErrCnt == 0)
			{
				_reVal = new ActionResult("Info_Send_Succeed");
			}
			else
			{
				_reVal = new ActionResult("Err_Doing_Failed");
			}

			// The messages gathered during the send are attached, and the result is written to the
			// log and shown here. The caller then receives null rather than this result.
			_reVal.CopyLogMessage(_localMsg);
			_reVal.MenuId = MenuId;
			_reVal.ActionCode = "Tool_Send";
			Logger.WriteLog(_reVal);
			StarMessageBox.Show(_reVal.Message);

			// The error list popup opens modally only when failures were counted. It reads
			// this.errorList, cleared at the start of the method, and gets an icon made from a 16
			// by 16 image list entry.
			if (iErrCnt > 0)
			{
				using (PopupErrorList pel = new PopupErrorList(this.errorList, 2))
				{
					ImageList imgList = new ImageList();
					imgList.ImageSize = new Size(16, 16);
					imgList.Images.Add(SysResource.GetBitmapByName("mn_popuplist.png"));
					pel.Icon = Icon.FromHandle(((Bitmap)imgList.Images[0]).GetHicon());
					pel.ShowDialog(this);
				}
			}

			// Both counters are zeroed again so that the next action on this form starts from
			// zero.
			iErrCnt = 0;
			iScsCnt = 0;


			return null;
		}
	}
}
