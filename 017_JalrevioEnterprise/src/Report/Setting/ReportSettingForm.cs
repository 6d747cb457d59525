namespace Jalrevio.Enterprise.Report.Setting
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Jalrevio.Enterprise.Action;
	using Jalrevio.Localization;

	/// <summary>
	/// Condition form of the setting reports, which take only a name: holidays, time schedules,
	/// DVR/cameras, lifts, break and meal times, doors with their cardholders, mustering areas. The menu the form is opened from (MenuId) names the
	/// report.
	/// </summary>
	public class ReportSettingForm : ReportConditionForm
	{
		private Infragistics.Win.Misc.UltraLabel lblName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxName;

		/// <summary>
		/// Queries of the setting reports, in the columns of their documents. {0}: the name typed
		/// in the condition (LIKE), quotes doubled.
		/// </summary>
		private readonly string _selHoliday =
			"\r\nSELECT G.HOLGRPNAME, G.HOLGRPDESCRIPTION, H.HOLNAME, H.HOLDATE, H.HOLDESCRIPTION\r\nFROM SA_ACC_HOLIDAYGROUP G, SA_ACC_HOLIDAY H\r\nWHERE G.HOLGRPID = H.HOLGRPID\r\nAND G.HOLGRPNAME LIKE N'%{0}%'\r\nORDER BY G.HOLGRPNAME, H.HOLDATE\r\n";

		private readonly string _selTimeSchedule =
			"\r\nSELECT H.TSCNAME, H.DESCRIPTION, D.DOW, C.TCDNAME, D.DOW AS SORTORDER\r\nFROM SA_ACC_TIMESCHEDULEHEADER H, SA_ACC_TIMESCHEDULEDETAIL D, SA_ACC_TIMECODEHEADER C\r\nWHERE H.TSCID = D.TSCID\r\nAND D.TCDID = C.TCDID\r\nAND H.TSCNAME LIKE N'%{0}%'\r\nORDER BY H.TSCNAME, D.DOW\r\n";

		/// <summary>
		/// Ends before WHERE: TimeScheduleReportDocument appends the time code and the GROUP BY.
		/// </summary>
		private readonly string _selTimeScheduleSub =
			"\r\nSELECT B.DIV, CONCAT(B.SHOUR, ':', B.SMIN) AS STARTTIME, CONCAT(B.EHOUR, ':', B.EMIN) AS ENDTIME\r\nFROM SA_ACC_TIMECODEHEADER A INNER JOIN SA_ACC_TIMECODEDETAIL B ON A.TCDID = B.TCDID\r\n";

		private readonly string _selDVR =
			"\r\nSELECT MODELNAME, DVRNAME, CHANEL, IPADDRESS, IPPORT, DESCRIPTION, DVRID\r\nFROM SA_VIDEO_DVR\r\nWHERE DVRNAME LIKE N'%{0}%'\r\nORDER BY DVRID\r\n";

		private readonly string _selBreakTime =
			"\r\nSELECT BRKNAME, CMPNAME, BRKTIMEMINWORK, BRKTIMEMINCOMPULSORY, BRKDESCRIPTION, BRKID\r\nFROM A_BS_BREAKTIME B LEFT OUTER JOIN C_PSN_COMPANY C ON B.CMPID = C.CMPID\r\nWHERE BRKNAME LIKE N'%{0}%'\r\nORDER BY BRKID\r\n";

		private readonly string _selMealTime =
			"\r\nSELECT MELNAME, CMPNAME, MELTIMEMINWORK, MELTIMEMINCOMPULSORY, MELDESCRIPTION, MELID\r\nFROM A_BS_MEALTIME M LEFT OUTER JOIN C_PSN_COMPANY C ON M.CMPID = C.CMPID\r\nWHERE MELNAME LIKE N'%{0}%'\r\nORDER BY MELID\r\n";

		/// <summary>
		/// Floors of the lifts: the first column is the building floor (the document's sub query takes it as BLFID);
		/// ID, the document's outer group, is the lift, so each lift's floors get their own group rows.
		/// </summary>
		private readonly string _selLift =
			"\r\nSELECT LF.BLFID, L.LIFTID, BD.BLDID, BD.BLDNAME, L.LIFTNAME, F.FLRID, F.FLRNAME, L.DESCRIPTION, L.LIFTID AS ID\r\nFROM SA_LIFT L\r\n       INNER JOIN SA_LIFT_FLOOR LF ON L.LIFTID = LF.LIFTID\r\n       INNER JOIN SA_SYS_BUILDING_FLOOR BF ON LF.BLFID = BF.BLFID\r\n       LEFT OUTER JOIN SA_SYS_BUILDING BD ON BF.BLDID = BD.BLDID\r\n       LEFT OUTER JOIN SA_SYS_FLOOR F ON BF.FLRID = F.FLRID\r\nWHERE L.LIFTNAME LIKE N'%{0}%'\r\nORDER BY L.LIFTID, LF.BLFID\r\n";

		/// <summary>
		/// Cardholders of a lift floor: ReportCardHolderAccessLiftDocument appends
		/// " WHERE AC.LIFTGROUPID IN (...)".
		/// </summary>
		private readonly string _selLiftCardHolder =
			"\r\nSELECT A.PSNNO, B.PSCCARDNO, A.PSNNAME, C.CMPNAME, D.DEPNAME, T.TSCNAME\r\nFROM AC_PSN_CARDHOLDER_CARD AC\r\n       INNER JOIN C_PSN_CARDHOLDER_CARD B ON AC.PSCID = B.PSCID\r\n       INNER JOIN C_PSN_CARDHOLDER A ON B.PSNID = A.PSNID\r\n       LEFT OUTER JOIN C_PSN_COMPANY C ON A.CMPID = C.CMPID\r\n       LEFT OUTER JOIN C_PSN_DEPARTMENT D ON A.DEPID = D.DEPID\r\n       LEFT OUTER JOIN SA_LIFT_GROUP G ON AC.LIFTGROUPID = G.LIFTGROUPID\r\n       LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER T ON G.TSCID = T.TSCID\r\n";

		/// <summary>
		/// Doors with their building and floor: ReportDoorAccessCardHolder adds each door's cardholders.
		/// </summary>
		private readonly string _selDoor =
			"\r\nSELECT DR.DOORID, BD.BLDNAME, F.FLRNAME, DR.DOORNAME\r\nFROM T_SYS_DEVICE_DR DR\r\n       LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BF ON DR.BLFID = BF.BLFID\r\n       LEFT OUTER JOIN SA_SYS_BUILDING BD ON BF.BLDID = BD.BLDID\r\n       LEFT OUTER JOIN SA_SYS_FLOOR F ON BF.FLRID = F.FLRID\r\nWHERE DR.DOORNAME LIKE N'%{0}%'\r\nORDER BY DR.DOORID\r\n";

		public ReportSettingForm()
		{
			this.lblName = new Infragistics.Win.Misc.UltraLabel { Name = "lblName" };
			this.tbxName = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Name = "tbxName" };
			InitializeCondition(new Control[] { lblName, tbxName });
			this.ReportView += new ActionHandler(this.ReportSettingForm_ReportView);
		}

		private void ReportSettingForm_ReportView(ActionArgs e)
		{
			string name = tbxName.Text.Replace("'", "''");

			BaseReportDocument brd;
			switch (this.MenuId)
			{
				case "Menu_TimeScheduleReport":
					brd = new TimeScheduleReportDocument(string.Format(_selTimeSchedule, name), _selTimeScheduleSub);
					break;
				case "Menu_SetDVRCameraReport":
					brd = new Jalrevio.Enterprise.Report.ViewPro.ReportDVR(string.Format(_selDVR, name));
					break;
				case "Menu_BreakTimeReport":
					brd = new Jalrevio.Enterprise.Report.TimeAttendance.BreakTimeReportDocument(string.Format(_selBreakTime, name));
					break;
				case "Menu_MealTimeReport":
					brd = new Jalrevio.Enterprise.Report.TimeAttendance.MealTimeReportDocument(string.Format(_selMealTime, name));
					break;
				case "Menu_CardHolderAccessLiftReport":
					brd = new Jalrevio.Enterprise.Report.Lift.ReportCardHolderAccessLiftDocument(string.Format(_selLift, name), _selLiftCardHolder);
					break;
				case "Menu_DoorAccessCardHolderReport":
					brd = new Jalrevio.Enterprise.Report.AccessInfo.ReportDoorAccessCardHolder(string.Format(_selDoor, name));
					break;
				case "Menu_MusteringReport":
					brd = new Jalrevio.Enterprise.Report.Mustering.MusteringReport(tbxName.Text);
					break;
				default:
					brd = new HolidayReportFormDocument(string.Format(_selHoliday, name));
					break;
			}

			string menuId = this.MenuId;
			View(brd);
			this.MenuId = menuId;
		}

		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			this.lblName.Text = localizer.GetLocalizedForm("Cmn_Name");
		}
	}
}
