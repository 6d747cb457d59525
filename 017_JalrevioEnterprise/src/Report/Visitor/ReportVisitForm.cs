namespace Jalrevio.Enterprise.Report.Visitor
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Jalrevio.Enterprise.Action;
	using Jalrevio.Localization;

	/// <summary>
	/// Condition form of the visitor reports, which take a period and a visitor name: visits,
	/// bad visitors, reservations, visitors with their cards or user fields, the events and alarms of visitor
	/// cards, and the visits starting or ending on the start date. The menu the form is opened from (MenuId) names the report.
	/// </summary>
	public class ReportVisitForm : ReportConditionForm
	{
		private Infragistics.Win.Misc.UltraLabel lblVisitorName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxVisitorName;

		/// <summary>
		/// Visits of the period (check-in) with the visitor, the type and the host. {0}: start,
		/// {1}: end (yyyy-MM-dd HH:mm:ss), {2}: visitor name (LIKE, quotes doubled).
		/// </summary>
		private readonly string _selVisit =
			"\r\nSELECT T.VSTTYPENAME, D.VSTNAME, D.VSTPHONEMOBILE, D.VSTEMAIL, D.VSTCMPNAME, H.VSSTARTDT, H.VSENDDT, H.CHECKINDT, H.CHECKOUTDT,\r\n       (SELECT MAX(CH.PSNNAME) FROM V_VISIT_CARDHOLDER VC, C_PSN_CARDHOLDER CH WHERE VC.PSNID = CH.PSNID AND VC.VSID = H.VSID) AS PSNNAME,\r\n       H.VSPURPOSE\r\nFROM V_VISIT_HISTORY H\r\n       INNER JOIN V_VISIT_DETAIL D ON H.VSTID = D.VSTID\r\n       LEFT OUTER JOIN V_VISIT_HEADER VH ON H.VSTID = VH.VSTID\r\n       LEFT OUTER JOIN V_VISIT_TYPE T ON VH.VSTTYPEID = T.VSTTYPEID\r\nWHERE H.CHECKINDT BETWEEN '{0}' AND '{1}'\r\nAND D.VSTNAME LIKE N'%{2}%'\r\nORDER BY H.CHECKINDT\r\n";

		/// <summary>
		/// Visitors registered as bad in the period.
		/// </summary>
		private readonly string _selBadVisitor =
			"\r\nSELECT D.VSTNAME, D.VSTPHONEMOBILE, D.VSTEMAIL, D.VSTCMPNAME, D.VSTDEPNAME, D.VSTTITLENAME, D.VSTPOSNAME, D.VSTID, B.REGDT, B.UPDATEDT, B.REGREASON\r\nFROM V_VISIT_BAD B INNER JOIN V_VISIT_DETAIL D ON B.VSTID = D.VSTID\r\nWHERE B.REGDT BETWEEN '{0}' AND '{1}'\r\nAND D.VSTNAME LIKE N'%{2}%'\r\nORDER BY B.REGDT\r\n";

		/// <summary>
		/// Visitors with a reservation starting in the period, one row each (grouped by VSTID).
		/// </summary>
		private readonly string _selReserve =
			"\r\nSELECT T.VSTTYPENAME, D.VSTNAME, D.VSTPHONEMOBILE, D.VSTEMAIL, D.VSTCMPNAME, D.VSTID, D.DESCRIPTION\r\nFROM V_VISIT_DETAIL D\r\n       LEFT OUTER JOIN V_VISIT_HEADER VH ON D.VSTID = VH.VSTID\r\n       LEFT OUTER JOIN V_VISIT_TYPE T ON VH.VSTTYPEID = T.VSTTYPEID\r\nWHERE D.VSTID IN (SELECT VSTID FROM V_VISIT_RESERVE WHERE RSVSTARTDT BETWEEN '{0}' AND '{1}')\r\nAND D.VSTNAME LIKE N'%{2}%'\r\nORDER BY D.VSTID\r\n";

		/// <summary>
		/// Reservations of the period: ReportReserve appends " AND VSTID = ..." per visitor, so no other
		/// table of the FROM has a VSTID.
		/// </summary>
		private readonly string _selReserveDetail =
			"\r\nSELECT R.RSVNAME, R.RSVSTARTDT, R.RSVENDDT,\r\n       (SELECT MIN(H.CHECKINDT) FROM V_VISIT_HISTORY H WHERE H.RSVID = R.RSVID) AS CHECKINDT,\r\n       (SELECT MAX(H.CHECKOUTDT) FROM V_VISIT_HISTORY H WHERE H.RSVID = R.RSVID) AS CHECKOUTDT,\r\n       (SELECT MAX(CH.PSNNAME) FROM V_RESERVE_CARDHOLDER RC, C_PSN_CARDHOLDER CH WHERE RC.PSNID = CH.PSNID AND RC.RSVID = R.RSVID) AS PSNNAME,\r\n       R.VSPURPOSE\r\nFROM V_VISIT_RESERVE R\r\nWHERE R.RSVSTARTDT BETWEEN '{0}' AND '{1}'\r\n";

		/// <summary>
		/// Visitors with a visit (check-in) in the period, one row each: ReportVisitList shows each one's cards,
		/// ReportVisitorsDocument (the same columns after the type code) each one's user fields.
		/// </summary>
		private readonly string _selVisitor =
			"\r\nSELECT D.VSTID, {3}T.VSTTYPENAME, D.VSTNAME, {4}\r\nFROM V_VISIT_DETAIL D\r\n       LEFT OUTER JOIN V_VISIT_HEADER VH ON D.VSTID = VH.VSTID\r\n       LEFT OUTER JOIN V_VISIT_TYPE T ON VH.VSTTYPEID = T.VSTTYPEID\r\nWHERE D.VSTID IN (SELECT VSTID FROM V_VISIT_HISTORY WHERE CHECKINDT BETWEEN '{0}' AND '{1}')\r\nAND D.VSTNAME LIKE N'%{2}%'\r\nORDER BY D.VSTID\r\n";

		/// <summary>
		/// User fields of one visitor, one column each under its label (V_OPT_USERFIELD, the fields in use):
		/// ReportVisitorsDocument appends the visitor and " GROUP BY b.VSTID".
		/// </summary>
		private static string VisitorUserFieldSql()
		{
			System.Text.StringBuilder columns = new System.Text.StringBuilder();
			foreach (System.Data.DataRow field in SysVariable.QueryHelper.FillDataTable(
				"SELECT FIELDNO, FIELDLABEL FROM V_OPT_USERFIELD WHERE ISUSE = 1 ORDER BY FIELDNO").Rows)
			{
				columns.AppendFormat("{0}MAX(CASE WHEN b.FIELDNO = {1} THEN b.FIELDVALUE END) AS [{2}]", columns.Length == 0 ? "" : ", ",
					Convert.ToInt32(field["FIELDNO"]), Convert.ToString(field["FIELDLABEL"]).Replace("]", "]]"));
			}
			return "SELECT " + (columns.Length == 0 ? "MAX(b.FIELDVALUE) AS FIELDVALUE" : columns.ToString()) + " FROM V_VISIT_USERFIELD b WHERE 1 = 1";
		}

		/// <summary>
		/// Events of visitor cards in the period (the visit the card was given for names the visitor), in the
		/// columns of ReportVisitorEvent and ReportVisitorAlrm. {3}: the event table, {4}: the language column.
		/// </summary>
		private readonly string _selVisitorEvent =
			"\r\nSELECT CONVERT(VARCHAR(10), E.EVENTTIME, 120) AS EVENTDATE, CONVERT(VARCHAR(8), E.EVENTTIME, 108) AS EVENTTIME, BLD.BLDNAME, FLR.FLRNAME, DR.DOORNAME, RD.READERNAME,\r\n       D.VSTNAME, D.VSTCMPNAME, D.VSTDEPNAME, E.CARDNO,\r\n       (SELECT MAX({4}) FROM C_SYS_COMMON_D WHERE CODEM = 'ARM' AND CODE = E.EVENTTYPE + E.EVENTSTATUS) AS EVENTNAME\r\nFROM {3} E\r\n       INNER JOIN V_VISIT_CARD VC ON E.CARDNO = VC.CARDNUM\r\n       INNER JOIN V_VISIT_HISTORY H ON VC.VSID = H.VSID\r\n       INNER JOIN V_VISIT_DETAIL D ON H.VSTID = D.VSTID\r\n       LEFT OUTER JOIN T_SYS_DEVICE_DR_RD RD ON E.DEVICEIDX = RD.DEVICEIDX AND E.READERNO = RD.READERID\r\n       LEFT OUTER JOIN T_SYS_DEVICE_DR DR ON RD.DOORID = DR.DOORID\r\n       LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF ON DR.BLFID = BLF.BLFID\r\n       LEFT OUTER JOIN SA_SYS_BUILDING BLD ON BLF.BLDID = BLD.BLDID\r\n       LEFT OUTER JOIN SA_SYS_FLOOR FLR ON BLF.FLRID = FLR.FLRID\r\nWHERE E.EVENTTIME BETWEEN '{0}' AND '{1}'\r\nAND D.VSTNAME LIKE N'%{2}%'\r\nORDER BY E.EVENTTIME\r\n";

		/// <summary>
		/// Visits starting or ending on the start date (SubReportVisitPeriodVisitors appends the day and the
		/// order), in the columns of ReportVisitDocument: ends inside its WHERE.
		/// </summary>
		private readonly string _selVisitPeriod =
			"\r\nSELECT T.VSTTYPENAME, D.VSTNAME, D.VSTPHONEMOBILE, D.VSTEMAIL, D.VSTCMPNAME, A.VSSTARTDT, A.VSENDDT, A.CHECKINDT, A.CHECKOUTDT,\r\n       (SELECT MAX(CH.PSNNAME) FROM V_VISIT_CARDHOLDER VC, C_PSN_CARDHOLDER CH WHERE VC.PSNID = CH.PSNID AND VC.VSID = A.VSID) AS PSNNAME,\r\n       A.VSPURPOSE\r\nFROM V_VISIT_HISTORY A\r\n       INNER JOIN V_VISIT_DETAIL D ON A.VSTID = D.VSTID\r\n       LEFT OUTER JOIN V_VISIT_HEADER VH ON A.VSTID = VH.VSTID\r\n       LEFT OUTER JOIN V_VISIT_TYPE T ON VH.VSTTYPEID = T.VSTTYPEID\r\nWHERE D.VSTNAME LIKE N'%{0}%'\r\n";

		public ReportVisitForm()
		{
			this.lblVisitorName = new Infragistics.Win.Misc.UltraLabel { Name = "lblVisitorName" };
			this.tbxVisitorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Name = "tbxVisitorName" };
			InitializeCondition(PeriodRow(), new Control[] { lblVisitorName, tbxVisitorName });
			this.ReportView += new ActionHandler(this.ReportVisitForm_ReportView);
		}

		private void ReportVisitForm_ReportView(ActionArgs e)
		{
			string start = Convert.ToDateTime(dteStartDate.Value).Date.ToString("yyyy-MM-dd HH:mm:ss");
			string end = Convert.ToDateTime(dteEndDate.Value).Date.AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss");
			string name = tbxVisitorName.Text.Replace("'", "''");

			BaseReportDocument brd;
			switch (this.MenuId)
			{
				case "Menu_BadVisitorReport":
					brd = new ReportBadVisitor(string.Format(_selBadVisitor, start, end, name));
					break;
				case "Menu_ReserveReport":
					brd = new ReportReserve(string.Format(_selReserve, start, end, name), string.Format(_selReserveDetail, start, end));
					break;
				case "Menu_VisitListReport":
					brd = new ReportVisitList(string.Format(_selVisitor, start, end, name, string.Empty, "D.VSTPHONEMOBILE, D.VSTEMAIL, D.VSTCMPNAME"), string.Empty);
					break;
				case "Menu_VisitorReport":
					brd = new ReportVisitorsDocument(string.Format(_selVisitor, start, end, name, "VH.VSTTYPECODE, ",
						"D.VSTEMAIL, D.VSTPHONEMOBILE, D.VSTCMPNAME, D.VSTDEPNAME, D.VSTPOSNAME, D.VSTTITLENAME"), VisitorUserFieldSql());
					break;
				case "Menu_VisitorEventReport":
					brd = new Jalrevio.Enterprise.Report.Event.ReportVisitorEvent(
						string.Format(_selVisitorEvent, start, end, name, "T_EVT_EVENT", SysEnv.Application.LanguageType));
					break;
				case "Menu_VisitorAlarmReport":
					brd = new Jalrevio.Enterprise.Report.Event.ReportVisitorAlrm(
						string.Format(_selVisitorEvent, start, end, name, "T_EVT_ALARM", SysEnv.Application.LanguageType));
					break;
				case "Menu_VisitPeriodReport":
					brd = new SubReportVisitPeriodVisitors(string.Format(_selVisitPeriod, name),
						Convert.ToDateTime(dteStartDate.Value).ToString("yyyy-MM-dd"), "A.VSSTARTDT", "ASC");
					break;
				default:
					brd = new ReportVisitDocument(string.Format(_selVisit, start, end, name));
					break;
			}

			string menuId = this.MenuId;
			View(brd);
			this.MenuId = menuId;
		}

		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			this.lblVisitorName.Text = localizer.GetLocalizedForm("Cmn_VisitorName");
		}
	}
}
