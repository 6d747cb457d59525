// Members of RegCardHolderForm that its pieces use and none of them declares: the send logs and
// error list, the reader answers, the fingerprint capture display (pictures and quality stars),
// the fingerprint template conversions, and the small grid/combo fills of the tabs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	public partial class RegCardHolderForm
	{
		private List<ErrorListDM> errorList = new List<ErrorListDM>();
		private CardHolderDM.CardFingerRead stCardFingerRead;
		private CardHolderDM.ReceiveCardDataToiMDC stReceiveCardDataToiMDC;
		private int _cmpid;
		private string m_psnNo;
		private int m_FpMaxCnt { get { return Fingers.m_FpMaxCnt; } set { Fingers.m_FpMaxCnt = value; } }
		private byte[][] m_PSPPhotoFinger { get { return Fingers.m_PSPPhotoFinger; } set { Fingers.m_PSPPhotoFinger = value; } }
		private int[] m_PSPPhotoFingerQuality { get { return Fingers.m_PSPPhotoFingerQuality; } set { Fingers.m_PSPPhotoFingerQuality = value; } }
		private string deviceCardIdSuccessDel;
		private string deviceCardIdFailDel;

		/// <summary>One device answer of a send, logged and counted by CardholderSendLog.</summary>
		private List<LocalizableStarMessage> LogMessageSetting(ResponseData response, List<LocalizableStarMessage> msgList, string deviceName, string cardNo, string gubun, ErrorListDM errDM = null)
		{
			return CardholderSendLog.Answer(response, msgList, deviceName, cardNo, gubun, errDM, errorList, ref iScsCnt, ref iErrCnt);
		}

		private List<LocalizableStarMessage> LogMessageSetting(ResponseData response, List<LocalizableStarMessage> msgList, string cardNo)
		{
			return CardholderSendLog.OutOfPeriod(msgList, cardNo);
		}

		private List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
		{
			return CardholderSendLog.Disconnected(result, msgList, SITE_ID, strLangCode, strReason, strGB, ref iErrCnt);
		}

		/// <summary>Writes one result with its messages to the action log.</summary>
		private void LogMessageWrite(ActionResult result, List<LocalizableStarMessage> messages, string actionName, string menuId)
		{
			result.MenuId = menuId;
			result.ActionCode = actionName;
			result.CopyLogMessage(messages);
			Logger.WriteLog(result);
		}

		/// <summary>Takes the card record a reader answered into stCardFingerRead.</summary>
		private List<LocalizableStarMessage> ResultReceiveCardData(List<LocalizableStarMessage> msgList, ResponseData response, string cardid, string devicename, out bool bExecute)
		{
			if (bExecute = CardholderReceive.Answered(msgList, response, "Err_CardReceive_Failed", devicename, cardid, ref _errCnt))
				CardholderReceive.ReadCard(response, ref stCardFingerRead);
			return msgList;
		}

		/// <summary>Takes the finger template a reader answered into stCardFingerRead.</summary>
		private List<LocalizableStarMessage> ResultReceiveFingerData(List<LocalizableStarMessage> msgList, ResponseData response, string devicename, string cardid, out bool bExecute)
		{
			if (bExecute = CardholderReceive.Answered(msgList, response, "Err_FingerReceive_Failed", devicename, cardid, ref _errCnt))
				CardholderReceive.ReadFinger(response, ref stCardFingerRead);
			return msgList;
		}

		/// <summary>The fingers on the form as the template block a reader takes.</summary>
		private string EncryptBioData2DeviceWithOutMac1000()
		{
			return FDATemplate.Join(arr_strFingerDataCodeValue);
		}

		/// <summary>The fingers on the form as SDK templates for MAC1000 readers (_fpIndex / _ToMac1000).</summary>
		private void EncryptBioData2DeviceWithMac1000()
		{
			List<string> fingers = new List<string>();
			if (arr_strFingerDataCodeValue != null)
				foreach (string codeValue in arr_strFingerDataCodeValue)
					if (!string.IsNullOrEmpty(codeValue))
						fingers.Add(codeValue);

			_fpIndex = new string[fingers.Count];
			_ToMac1000 = new string[fingers.Count];
			for (int i = 0; i < fingers.Count; i++)
			{
				_fpIndex[i] = FDATemplate.Index(fingers[i]);
				_ToMac1000[i] = SendCardHolderForm.ToSDKTemplate(fingers[i]);
			}
		}

		/// <summary>A MAC1000 reader's SDK template turned into a stored FDA template (without index).</summary>
		private string Convert2FDATemplate(string fingerData)
		{
			return SendCardHolderForm.ToFDATemplate(fingerData);
		}

		private string[] DivFDATemplate(string fingerData)
		{
			return FDATemplate.Divide(fingerData);
		}

		/// <summary>The finger pictures, stars and template of the Biometric tab (FingerCapture).</summary>
		private void StarArrayClear(int last) { Fingers.StarArrayClear(last); }
		private void SetFingerQuality(int count) { Fingers.SetFingerQuality(count); }
		private void SetFingerQuality() { Fingers.SetFingerQuality(); }
		private void FPTemplateSetHide(int count) { Fingers.FPTemplateSetHide(count); }
		private void FPTemplateSetVisible(int count) { Fingers.FPTemplateSetVisible(count); }
		private void SetPicture(byte[][] images) { Fingers.SetPicture(images); }
		private void ClearBio(int count) { Fingers.ClearBio(count); }
		private void CheckBioInfoUse() { Fingers.CheckBioInfoUse(); }
		private void FingerPrintReader(int mode) { Fingers.FingerPrintReader(mode); }

		/// <summary>A regular worker takes a work schedule; a shift worker's schedule comes from the shift plan.</summary>
		private void CheckWorkType()
		{
			cmbWorkSchedule.Enabled = rbtnRegular.Checked;
		}

		/// <summary>Shows the pay type (by its name), pay day, closing and maximum work times and description of a pay rule.</summary>
		private void DisplayPayRule(int parid)
		{
			DataTable dt = new CardHolderDAL().GetPayRule(parid);
			if (dt.Rows.Count == 0)
			{
				tbxPayType.Text = string.Empty;
				tbxPayRuleDescription.Text = string.Empty;
				return;
			}
			tbxPayType.Text = Func.ConvStr(dt.Rows[0]["PARTYPE"]);
			foreach (DataRow type in new Jalrevio.Enterprise.TimeAttendance.PayRuleDAL().GetPayRuleType().Rows)
				if (Func.ConvStr(type["VALUE"]) == tbxPayType.Text) tbxPayType.Text = Func.ConvStr(type["TEXT"]);
			datePayDay.Value = dt.Rows[0]["PARSTARTDATE1"] is DBNull ? null : dt.Rows[0]["PARSTARTDATE1"];
			tbxClosingTime.Text = Func.ConvStr(dt.Rows[0]["PARTIMECONCLUDE"]);
			tbxMaxWorkingTime.Text = Func.ConvStr(dt.Rows[0]["PARTIMEWORKMAX"]);
			tbxPayRuleDescription.Text = Func.ConvStr(dt.Rows[0]["PARDESCRIPTION"]);
		}

		/// <summary>The person's events and alarms of the period into the history grid.</summary>
		private void FillPsnEventAlarmGrid(string eventTypeId, DateTime starttime, DateTime endtime, int psnid)
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(dgridEventHistory, new CardHolderDAL().GetEventandAlarm(eventTypeId, starttime, endtime, psnid));
		}

		/// <summary>
		/// The doors of the access groups (or those set one by one) and the floors of the elevator
		/// groups of the person's cards (card grid: ACCESSGROUPID, SETACCESSDOOR, LIFTGROUPID).
		/// </summary>
		private void FillAccessGroupElevatorGroupGrid(int psnid)
		{
			CardHolderDAL dal = new CardHolderDAL();
			DataTable doors = null;
			DataTable floors = null;
			DataTable cards = dgridCardInfo.DataSource as DataTable;
			if (cards != null)
				foreach (DataRow card in cards.Rows)
				{
					int acgid = Func.ConvInt(card["ACCESSGROUPID"]);
					if (Func.ConvInt(card["SETACCESSDOOR"]) == 1)
						doors = Merge(doors, CardDoors(Func.ConvStr(card["PSCCARDNO"])));
					else if (acgid > 0)
						doors = Merge(doors, dal.GetAccessGroupDoorList(_psnCmpid, acgid));
					int liftGroupId = Func.ConvInt(card["LIFTGROUPID"]);
					if (liftGroupId > 0)
						floors = Merge(floors, dal.GetElevatorFloor(liftGroupId));
				}
			if (doors != null)
				ShowCaptioned(dgridAcgAvailibleDoor, doors, "Cmn_DoorName", "Cmn_Building", "Cmn_Floor", "Cmn_TimeSchedule");
			else if (dgridAcgAvailibleDoor.DataSource is DataTable)
				((DataTable)dgridAcgAvailibleDoor.DataSource).Clear();
			if (floors != null)
				ShowCaptioned(dgridAcgAvailibleDoor1, floors, "Cmn_LiftName", "Cmn_FloorName", "Cmn_TimeSchedule");
			else if (dgridAcgAvailibleDoor1.DataSource is DataTable)
				((DataTable)dgridAcgAvailibleDoor1.DataSource).Clear();
		}

		/// <summary>Binds a list grid under the captions of its first columns; the columns after them (ids) are hidden.</summary>
		private static void ShowCaptioned(UltraGrid grid, DataTable data, params string[] captions)
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(grid, data);
			string[] tags = new string[data.Columns.Count];
			for (int i = 0; i < tags.Length; i++)
				tags[i] = i < captions.Length ? captions[i] : "Cmn_HiddenObject";
			grid.DisplayLayout.Bands[0].Tag = tags;
			for (int i = captions.Length; i < tags.Length; i++)
				grid.DisplayLayout.Bands[0].Columns[i].Hidden = true;
			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, grid);
		}

		private static DataTable Merge(DataTable all, DataTable part)
		{
			if (all == null)
				return part;
			all.Merge(part);
			return all;
		}

		/// <summary>Marks the card rows: lost cards red, cards out of use grey.</summary>
		private void SetRowColor()
		{
			foreach (UltraGridRow row in dgridCardInfo.Rows)
			{
				if (Convert.ToBoolean(Func.ConvStr(row.Cells["PSCLOSS"].Value) == string.Empty ? false : row.Cells["PSCLOSS"].Value))
					row.Appearance.ForeColor = Color.Red;
				else if (!Convert.ToBoolean(Func.ConvStr(row.Cells["PSCUSE"].Value) == string.Empty ? false : row.Cells["PSCUSE"].Value))
					row.Appearance.ForeColor = Color.Gray;
				else
					row.Appearance.ForeColor = Color.Black;
			}
		}

		/// <summary>Re-reads the person's cards after a send (revoked numbers cleared) and marks them.</summary>
		private void CheckCardCount()
		{
			if (_psnid <= 0)
				return;
			FillPsnCardInfoGrid(_psnid);
			SetRowColor();
		}

		/// <summary>The cards of the card table that are in use.</summary>
		private DataTable AvailableCardSend(DataTable dtCardInfo)
		{
			DataTable result = dtCardInfo.Clone();
			foreach (DataRow row in dtCardInfo.Rows)
				if (Convert.ToBoolean(row["PSCUSE"]))
					result.ImportRow(row);
			return result;
		}

		/// <summary>
		/// Plan to show a door on when it stands on several plans: for each priority 1 (highest)
		/// to 5 the first plan of that priority (Tool option "plan priority", client file; a plan
		/// without one counts as 3).
		/// </summary>
		private Dictionary<int, int> GetPlanPriority(DataTable dt)
		{
			Dictionary<int, int> planPriority = new Dictionary<int, int>();
			Jalrevio.Data.XmlFileManager.StarXmlElementList elements = new Jalrevio.Data.XmlFileManager().GetChildElementList(SysConstant.Path.ClientFile, SysConstant.ClientFileKeys.PlanPriorityElement);
			if (elements != null)
				foreach (Jalrevio.Data.XmlFileManager.StarXmlElement element in elements)
				{
					int planId, priority;
					string id, value;
					if (element.AttributeList.TryGetValue("id", out id) && element.AttributeList.TryGetValue("priority", out value)
						&& int.TryParse(id, out planId) && int.TryParse(value, out priority))
						planPriority[planId] = priority;
				}

			Dictionary<int, int> result = new Dictionary<int, int>();
			foreach (DataRow row in dt.Rows)
			{
				int planId = Func.ConvInt(row["PLANID"]);
				int priority;
				if (!planPriority.TryGetValue(planId, out priority))
					priority = 3;
				if (!result.ContainsKey(priority))
					result.Add(priority, planId);
			}
			return result;
		}

		/// <summary>Number of ticked rows of the face grid.</summary>
		private int getReceiveFaceCount()
		{
			int count = 0;
			DataTable faces = gridFace.DataSource as DataTable;
			if (faces != null)
				foreach (DataRow row in faces.Rows)
					if (row["ISCHECK"] != DBNull.Value && Convert.ToBoolean(row["ISCHECK"]))
						count++;
			return count;
		}

		/// <summary>After a face receive the ticks are taken off and the grid can be ticked again.</summary>
		private void FaceGridActivationSetting()
		{
			DataTable faces = gridFace.DataSource as DataTable;
			if (faces != null)
				foreach (DataRow row in faces.Rows)
					row["ISCHECK"] = false;
			gridFace.Enabled = true;
		}

		/// <summary>The receive result column of the face grid shows succeeded (0) / failed (1).</summary>
		private void SetFaceGridComboList(UltraGrid grid)
		{
			if (grid.DisplayLayout.Bands.Count == 0 || !grid.DisplayLayout.Bands[0].Columns.Exists("RECEIVERESULT"))
				return;
			ValueList list = new ValueList();
			list.ValueListItems.Add("0", SysVariable.Localizer.GetLocalizedForm("Cmn_Succeed"));
			list.ValueListItems.Add("1", SysVariable.Localizer.GetLocalizedForm("Cmn_Failed"));
			grid.DisplayLayout.Bands[0].Columns["RECEIVERESULT"].ValueList = list;
		}

		private bool checkEmailFormat(string email)
		{
			return Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
		}

		/// <summary>The company lists follow the application's company.</summary>
		private void Application_CompanyChanged(object sender, EventArgs e)
		{
			_cmpid = SysEnv.Application.CompanyId;
			FillCmbCompany(_cmpid);
			FillPsnInfoGridCmb(_cmpid);
		}

		/// <summary>A card read on the desk reader is taken as the card number being entered.</summary>
		private void Application_CardNumberReceived(object sender, EventArgs e)
		{
			if (this.ContainsFocus)
				tbxCardNo.Text = SysEnv.Application.CardNumber;
		}
	}

	/// <summary>
	/// The send log lines of the cardholder and visitor forms: each device answer moves the form's
	/// success or error count and becomes a line of the action log.
	/// </summary>
	internal static class CardholderSendLog
	{
		/// <summary>
		/// One device answer of a send: counts it, logs it, and puts a failed card on the error list
		/// with the reason. gubun "0" is an unregistration, any other value a registration.
		/// </summary>
		public static List<LocalizableStarMessage> Answer(ResponseData response, List<LocalizableStarMessage> msgList, string deviceName, string cardNo, string gubun, ErrorListDM errDM, List<ErrorListDM> errorList, ref int scsCnt, ref int errCnt)
		{
			if (response == null || response.Reason == "Reason_NotUsed")
				return msgList;

			LocalizableStarMessage msg;
			if (response.Succeed || response.ErrCode == "C")
			{
				scsCnt++;
				msg = SysVariable.Localizer.GetLocalizableMessage(gubun == "0" ? "Info_UnregistrationInfo_Succeed" : "Info_RegistrationInfo_Succeed");
				msg.AddMessagePiece("@@Value1", deviceName);
				msg.AddMessagePiece("@@Value2", cardNo, true);
			}
			else
			{
				errCnt++;
				msg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", response.Reason);
				msg.AddMessagePiece("@@Value1", deviceName);
				msg.AddMessagePiece("@@Value2", cardNo, true);
				msg.AddMessagePiece("@@ActionName", gubun == "0" ? "Tool_Delete" : "Tool_Send", true);
				if (errDM != null)
				{
					errDM.ERRMESSAGE = SysVariable.Localizer.GetLocalizedForm(gubun == "0" ? "Tool_Delete" : "Tool_Send");
					errDM.REASON = response.Reason;
					errorList.Add(errDM);
				}
			}
			msgList.Add(msg);
			return msgList;
		}

		/// <summary>A card left out of the send because now is outside its period of use.</summary>
		public static List<LocalizableStarMessage> OutOfPeriod(List<LocalizableStarMessage> msgList, string cardNo)
		{
			LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Available_Over");
			msg.AddMessagePiece("@@Value", cardNo, true);
			msgList.Add(msg);
			return msgList;
		}

		/// <summary>A device whose site is not connected: counted as failed.</summary>
		public static List<LocalizableStarMessage> Disconnected(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB, ref int errCnt)
		{
			if (!result)
			{
				errCnt++;
				LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
				msg.AddMessagePiece("@@Value1", SITE_ID);
				msg.AddMessagePiece("@@Value2", strLangCode, true);
				msg.AddMessagePiece("@@ActionName", strGB, true);
				msgList.Add(msg);
			}
			return msgList;
		}
	}
}
