// The data jobs of SetTimeScheduleForm that none of its pieces has: New, Save and Delete over
// TimeScheduleDAL (the days' and holiday codes' time codes kept in the hidden grids), and the send of
// the schedule to the device picked in the tree, in the week and holiday strings the device takes
// (TimeScheduleDAL.GetTsWeekId / GetTimezoneData / GetHolidayData), after a save when asked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	public partial class SetTimeScheduleForm
	{
		/// <summary>The schedule indexes a controller holds (C34/C51 15, the others 10).</summary>
		private const int MaxScheduleIndex = 15;

		/// <summary>Wires the data jobs; called by the constructor.</summary>
		private void InitializeDataJobs()
		{
			DataNew += new ActionHandler(SetTimeScheduleForm_DataNew);
			DataSave += new ActionHandlerHavingResult(SetTimeScheduleForm_DataSave);
			DataDelete += new ActionHandlerHavingResult(SetTimeScheduleForm_DataDelete);
			SendToDevice += new ActionHandlerHavingResult(SetTimeScheduleForm_SendToDevice);
			for (int index = 1; index <= MaxScheduleIndex; index++)
				cmbTimeScheduleID.Items.Add(index, index.ToString());
			NewScheduleIndex();
		}

		/// <summary>A new schedule takes the first index no schedule has.</summary>
		private void NewScheduleIndex()
		{
			IList used = new TimeScheduleDAL().GetTimeScheduleId();
			for (int index = 1; index <= MaxScheduleIndex; index++)
				if (!used.Contains(index))
				{
					cmbTimeScheduleID.Value = index;
					break;
				}
			cmbTimeScheduleID.Enabled = true;
		}

		private void FillTimeScheduleCombo()
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, new TimeScheduleDAL().GetTimeSchedule(), "TSCID", "TSCNAME");
		}

		private void SetTimeScheduleForm_DataNew(ActionArgs e)
		{
			DataViewGridCombo.SelectedRow = null;
			foreach (UltraCombo combo in DayCombos)
				combo.Value = null;
			foreach (UltraCombo combo in HolidayCombos)
				combo.Value = null;
			foreach (UltraCombo combo in HolidayCodeCombos)
				combo.Value = null;
			InitializeControl();
			NewScheduleIndex();
			tbxTimeScheduleName.Focus();
		}

		private ActionResult SetTimeScheduleForm_DataSave(ActionArgs e)
		{
			TimeScheduleDAL dal = new TimeScheduleDAL();
			TimeScheduleDM dm = new TimeScheduleDM();
			dm.SaveKey = _SaveKey > 0 ? _SaveKey : 0;
			dm.TscId = dm.SaveKey > 0 ? _tscId : Func.ConvInt(cmbTimeScheduleID.Value);
			dm.TscName = tbxTimeScheduleName.Text.Trim();
			dm.Description = tbxDescription.Text;
			dm.TscInfo = HiddenTable(dgridHiddenTimeScheduleGrid, "DOW", "TCDID");
			dm.HolMInfo = HiddenTable(dgridHiddenHolidayGrid, "DOH", "TCDID", "HOLGRPID");

			if (_SaveKey == 0)
			{
				// Schedule 0 (no time limit) is fixed.
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				return null;
			}
			if (dm.TscName.Length == 0 || dm.TscId <= 0)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(dm.TscName.Length == 0 ? "Cmn_TimeScheduleName" : "Cmn_TimeScheduleId"));
				StarMessageBox.Show(message);
				tbxTimeScheduleName.Focus();
				return null;
			}
			if ((dm.SaveKey == 0 ? dal.GetExistTimeScheduleName(dm.TscName) : dal.GetExistTimeScheduleNameUpdateMode(_oldTscName, dm.TscName)).Length > 0
				|| (dm.SaveKey == 0 && dal.GetTimeScheduleId().Contains(dm.TscId)))
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_TimeScheduleName"));
				StarMessageBox.Show(message);
				tbxTimeScheduleName.Focus();
				return null;
			}

			ActionResult result = dal.Save(dm);
			if (result.IsSucceed)
			{
				int tscid = dm.TscId;
				FillTimeScheduleCombo();
				foreach (UltraGridRow row in DataViewGridCombo.Rows)
					if (Func.ConvInt(row.Cells["TSCID"].Value) == tscid)
						DataViewGridCombo.SelectedRow = row;

				// With a device picked in the tree the saved schedule can go to it at once.
				if (deviceCommDM.DeviceID > 0 && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_SucceedSave_Send")) == DialogResult.Yes)
				{
					m_flagSaveSend = true;
					try
					{
						result.CopyLogMessage(SendTimeSchedule(new List<LocalizableStarMessage>()));
					}
					finally
					{
						m_flagSaveSend = false;
					}
				}
			}
			return result;
		}

		private ActionResult SetTimeScheduleForm_DataDelete(ActionArgs e)
		{
			if (_SaveKey <= 0)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				DataViewGridCombo.Focus();
				return null;
			}
			StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			if (StarMessageBox.Show(question) == DialogResult.No)
				return null;

			TimeScheduleDM dm = new TimeScheduleDM();
			dm.TscId = _tscId;
			dm.TscName = tbxTimeScheduleName.Text;
			ActionResult result = new TimeScheduleDAL().Delete(dm);
			if (result.IsSucceed)
			{
				FillTimeScheduleCombo();
				SetTimeScheduleForm_DataNew(e);
			}
			return result;
		}

		/// <summary>Sends the schedule shown to the device picked in the tree.</summary>
		private ActionResult SetTimeScheduleForm_SendToDevice(ActionArgs e)
		{
			if (_SaveKey <= 0)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				return null;
			}
			if (deviceCommDM.DeviceID <= 0)
			{
				StarMessageBoxShow("Wrn_Device_NoChoice");
				return null;
			}
			_sucCnt = 0;
			_errCnt = 0;
			List<LocalizableStarMessage> messages = SendTimeSchedule(new List<LocalizableStarMessage>());
			ActionResult result = new ActionResult(_errCnt == 0 && _sucCnt > 0 ? "Info_ConfigSend_Succeed" : "Err_ConfigSend_Failed");
			result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			result.Message.AddMessagePiece("@@Value1", deviceCommDM.DeviceNm);
			result.Message.AddMessagePiece("@@Value2", Func.ConvStr(_tscId));
			result.Message.AddMessagePiece("@@Value3", SysVariable.Localizer.GetLocalizedForm("Cmn_TimeSchedule"));
			result.CopyLogMessage(messages);
			return result;
		}

		/// <summary>
		/// The week string is the time zones of the holiday code and of Sunday..Saturday (each time
		/// code's zones as HHMMHHMM x5); the holiday string the group's MMDD dates padded to 100.
		/// </summary>
		private List<LocalizableStarMessage> SendTimeSchedule(List<LocalizableStarMessage> msgList)
		{
			Connection conn = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID);
			if (conn == null || !conn.IsConnect)
			{
				msgList = LogMessageSetting_DISCONN(false, msgList, deviceCommDM.DeviceNm, "Information", "Reason_SiteNotConnection", "Tool_Send");
				LocalizableStarMessage err = SysVariable.Localizer.GetLocalizableMessage("Err_SiteConnection_Failed");
				err.AddMessagePiece("@@Value", Func.ConvStr(deviceCommDM.SiteID));
				StarMessageBox.Show(err);
				return msgList;
			}

			TimeScheduleDAL dal = new TimeScheduleDAL();
			DataTable week = dal.GetTsWeekId(_tscId);
			Hashtable timezoneCode = new Hashtable();
			foreach (DataRow row in dal.GetTimezoneData().Rows)
				timezoneCode[row[0].ToString()] = row[1].ToString();
			string tscID = _tscId.ToString("00");
			string weekStr = string.Empty;
			if (week.Rows.Count > 0)
			{
				for (int column = 0; column < 8; column++)
					weekStr += timezoneCode[week.Rows[0][column].ToString()];
				if (Func.ConvStr(week.Rows[0]["TSCID"]).Length > 0)
					tscID = Func.ConvStr(week.Rows[0]["TSCID"]);
			}
			string holiday = null;
			string holidayStr = string.Empty;
			DataTable holidayData = dal.GetHolidayData(_tscId);
			foreach (DataRow row in holidayData.Rows)
			{
				holiday = row["HOLGRPID"].ToString();
				holidayStr += row["HOLDATE"].ToString();
			}
			for (int i = holidayData.Rows.Count + 1; i <= 100; i++)
				holidayStr += "0000";
			if (holiday == null || Func.ConvInt(holiday) == 0)
				holiday = "00";

			string type = deviceCommDM.DeviceType;
			string index = tscID;
			string holidayIndex = holiday;
			string holidaySend = holidayStr.Substring(0, 128);
			if (type == "CN3" || type == "CN4" || type == "CN5" || type == "CN6" || type == "C10" || type == "C11")
			{
				// This family takes one character per index, ":" for 10.
				index = Func.ConvInt(tscID) == 10 ? ":" : Func.ConvInt(tscID).ToString();
				holidayIndex = Func.ConvInt(holiday) == 0 ? "0" : Func.ConvInt(holiday) == 10 ? ":" : Func.ConvInt(holiday).ToString();
				holidaySend = holidayStr;
			}
			else if (type == "C34" || type == "C51" || type == "C33")
			{
				holidaySend = holidayStr;
			}

			ResponseData response = conn.SendTimescheduleData(type, deviceCommDM.LoopID, deviceCommDM.DeviceID, index, weekStr, holidayIndex);
			msgList = LogMessageSetting(response.Succeed, msgList, tscID, deviceCommDM.DeviceNm, response.Reason);
			if (holiday != "00")
			{
				response = conn.SendHolidayData(type, deviceCommDM.LoopID, deviceCommDM.DeviceID, holidayIndex, holidaySend);
				msgList = LogMessageSetting(response.Succeed, msgList, holiday, deviceCommDM.DeviceNm, response.Reason);
			}
			return msgList;
		}
	}
}
