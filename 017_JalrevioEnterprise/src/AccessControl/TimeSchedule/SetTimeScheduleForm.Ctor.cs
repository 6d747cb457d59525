// The constructor of SetTimeScheduleForm, which none of its pieces has, and its receive action:
// the controls' handlers its pieces define are wired here and the lists are filled; its Localize
// sets the captions.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	public partial class SetTimeScheduleForm
	{
		public SetTimeScheduleForm()
		{
			InitializeComponent();
			Receive += new ActionHandlerHavingResult(SetTimeScheduleForm_Receive);

			DataViewGridCombo.ValueChanged += DataViewGridCombo_ValueChanged;
			Chart.SizeChanged += Chart_SizeChanged;
			btnDevice.Click += btnDevice_Click;
			treeDevice.MouseDown += treeDevice_MouseDown;
			cmbSunday.ValueChanged += cmbSunday_ValueChanged;
			cmbMonday.ValueChanged += cmbMonday_ValueChanged;
			cmbTuesday.ValueChanged += cmbTuesday_ValueChanged;
			cmbWednesday.ValueChanged += cmbWednesday_ValueChanged;
			cmbThursday.ValueChanged += cmbThursday_ValueChanged;
			cmbFriday.ValueChanged += cmbFriday_ValueChanged;
			cmbSaturday.ValueChanged += cmbSaturday_ValueChanged;
			cmbHoliday1.ValueChanged += cmbHoliday1_ValueChanged;
			cmbHoliday2.ValueChanged += cmbHoliday2_ValueChanged;
			cmbHoliday3.ValueChanged += cmbHoliday3_ValueChanged;
			cmbHolidayCode1.ValueChanged += cmbHolidayCode1_ValueChanged;
			cmbHolidayCode2.ValueChanged += cmbHolidayCode2_ValueChanged;
			cmbHolidayCode3.ValueChanged += cmbHolidayCode3_ValueChanged;

			Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, new TimeScheduleDAL().GetTimeSchedule(), "TSCID", "TSCNAME");
			InitDayGridCombo();
			InitializeControl();
			FillDeviceTree();
			InitializeDataJobs();
		}

		/// <summary>Captions of the schedule's fields and of the week days.</summary>
		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			titler1.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleBasic");
			lblTimeScheduleCode.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleId");
			lblTimeScheduleName.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleName");
			lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
			titler3.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleDetail");
			lblSun.Text = localizer.GetLocalizedForm("Cmn_Sunday");
			lblMon.Text = localizer.GetLocalizedForm("Cmn_Monday");
			lblTue.Text = localizer.GetLocalizedForm("Cmn_Tuesday");
			lblWed.Text = localizer.GetLocalizedForm("Cmn_Wednesday");
			lblThur.Text = localizer.GetLocalizedForm("Cmn_Thursday");
			lblFri.Text = localizer.GetLocalizedForm("Cmn_Friday");
			lblSat.Text = localizer.GetLocalizedForm("Cmn_Saturday");
		}

		/// <summary>Reads the time schedules of the device picked in the tree.</summary>
		private ActionResult SetTimeScheduleForm_Receive(ActionArgs e)
		{
			if (deviceCommDM.DeviceID <= 0)
			{
				StarMessageBoxShow("Wrn_Device_NoChoice");
				return null;
			}
			_sucCnt = 0;
			_errCnt = 0;
			List<LocalizableStarMessage> messages = ReceiveTimeScheduleData(new List<LocalizableStarMessage>());
			ActionResult result = new ActionResult("Info_Receive_Result");
			result.Message.AddMessagePiece("@@Value1", Func.ConvStr(_sucCnt));
			result.Message.AddMessagePiece("@@Value2", Func.ConvStr(_errCnt));
			result.Message.AddMessagePiece("@@Value", deviceCommDM.DeviceNm);
			result.CopyLogMessage(messages);
			return result;
		}

		private static void StarMessageBoxShow(string key)
		{
			Jalrevio.Forms.StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(key));
		}
	}
}
