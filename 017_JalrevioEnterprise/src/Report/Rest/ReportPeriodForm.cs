namespace Jalrevio.Enterprise.Report.Rest
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Jalrevio.Enterprise.Action;

	/// <summary>
	/// Condition form of the reports that take only a period: operator actions, notifications,
	/// log-in/out, card prints per company and department, and meals at the cafeteria readers. The menu the form is opened from (MenuId) names the report.
	/// </summary>
	public class ReportPeriodForm : ReportConditionForm
	{
		/// <summary>
		/// Log-in/out rows of the period, in the columns of LoginOutReportDocument, grouped by
		/// LOGINID; the event code (SysConstant.LogInOutMode) is shown as its text Cmn_LoginOut + code.
		/// {0}: start, {1}: end (yyyy-MM-dd HH:mm:ss), {2}: the language column of C_LANG_FORM.
		/// </summary>
		private readonly string _selLoginOut =
			"\r\nSELECT LOGINID, EVENTTIME, LOGINNAME, ALLCOMPFG, LOCALIP, HOSTNAME,\r\n       (SELECT MAX({2}) FROM C_LANG_FORM WHERE LANG_CODE = CONCAT('Cmn_LoginOut', INOUTFG)) AS INOUTFG, '' AS REASON\r\nFROM AC_AUTH_LOGINOUT_LOG\r\nWHERE EVENTTIME BETWEEN '{0}' AND '{1}'\r\nORDER BY LOGINID, EVENTTIME\r\n";

		/// <summary>
		/// Card prints of the period per company and department (ReportCardAllDocument, condition type
		/// "01"), one group each. {0}: start, {1}: end (yyyy-MM-dd HH:mm:ss), {2}: the period as shown.
		/// </summary>
		private readonly string _selCardPrintAll =
			"\r\nSELECT C.CMPID, C.CMPNAME, B.DEPID, DP.DEPNAME, CONCAT(C.CMPID, '_', B.DEPID) AS DATAFIELD,\r\n       SUM(A.PRTPUBLISHSEQ) AS PRINTSEQ, SUM(CASE WHEN A.RESETDATE IS NULL THEN 0 ELSE 1 END) AS RESETSEQ, '{2}' AS PRINTDATE\r\nFROM B_PSN_PRT A\r\n       INNER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID\r\n       INNER JOIN C_PSN_COMPANY C ON B.CMPID = C.CMPID\r\n       INNER JOIN C_PSN_DEPARTMENT DP ON B.DEPID = DP.DEPID\r\nWHERE A.PRTDATE BETWEEN '{0}' AND '{1}'\r\nGROUP BY C.CMPID, C.CMPNAME, B.DEPID, DP.DEPNAME\r\nORDER BY C.CMPID, B.DEPID\r\n";

		/// <summary>
		/// Card prints of the period per design: SubReportCardAllDocument's master appends the company,
		/// the department and " GROUP BY G.DESIGNNAME".
		/// </summary>
		private readonly string _selCardPrintAllDesign =
			"\r\nSELECT G.DESIGNNAME, SUM(A.PRTPUBLISHSEQ) AS PRTPUBLISHSEQ, SUM(CASE WHEN A.RESETDATE IS NULL THEN 0 ELSE 1 END) AS RESETSEQ\r\nFROM B_PSN_PRT A\r\n       INNER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID\r\n       INNER JOIN C_PSN_COMPANY C ON B.CMPID = C.CMPID\r\n       LEFT OUTER JOIN B_CARD_DESIGN_HEADER G ON A.DESIGNID = G.DESIGNID\r\nWHERE A.PRTDATE BETWEEN '{0}' AND '{1}'\r\n";

		/// <summary>
		/// Card events of the period at the readers set as cafeteria readers (FOODUSE 1), with their
		/// cardholders. {0}: the columns, {1}: start, {2}: end (yyyy-MM-dd HH:mm:ss), {3}: the grouping and order.
		/// </summary>
		private readonly string _selFood =
			"\r\nSELECT {0}\r\nFROM T_EVT_EVENT A\r\n       INNER JOIN T_SYS_DEVICE_DR_RD RD ON A.DEVICEIDX = RD.DEVICEIDX AND A.READERNO = RD.READERID\r\n       INNER JOIN C_PSN_CARDHOLDER CH ON A.PSNID = CH.PSNID\r\n       LEFT OUTER JOIN C_PSN_DEPARTMENT DP ON CH.DEPID = DP.DEPID\r\nWHERE RD.FOODUSE = 1 AND A.EVENTTIME BETWEEN '{1}' AND '{2}'\r\n{3}\r\n";

		public ReportPeriodForm()
		{
			InitializeCondition(PeriodRow());
			this.ReportView += new ActionHandler(this.ReportPeriodForm_ReportView);
		}

		private void ReportPeriodForm_ReportView(ActionArgs e)
		{
			DateTime start = Convert.ToDateTime(dteStartDate.Value).Date;
			DateTime end = Convert.ToDateTime(dteEndDate.Value).Date.AddDays(1).AddSeconds(-1);

			string from = start.ToString("yyyy-MM-dd HH:mm:ss");
			string to = end.ToString("yyyy-MM-dd HH:mm:ss");
			BaseReportDocument brd;
			switch (this.MenuId)
			{
				case "Menu_ActionReport":
					brd = new ActionReportDocument(new ActionReportDM(start, end));
					break;
				case "Menu_NotificationReport":
					brd = new NotificationReportDocument(new NotificationReportDM(start, end));
					break;
				case "Menu_FoodReport":
					// Meals per cardholder, in the columns of ReportAccessFoodView.
					brd = new Jalrevio.Enterprise.Food.ReportAccessFoodView(string.Format(_selFood, "DP.DEPNAME, CH.PSNNAME, CH.PSNNO, A.CARDNO, COUNT(*) AS MEALS", from, to,
						"GROUP BY DP.DEPNAME, CH.PSNNAME, CH.PSNNO, A.CARDNO ORDER BY DP.DEPNAME, CH.PSNNAME"));
					break;
				case "Menu_FoodReportDetail":
					// Each meal, in the columns of ReportAccessFoodDetailView.
					brd = new Jalrevio.Enterprise.Food.ReportAccessFoodDetailView(string.Format(_selFood, "A.EVENTTIME, DP.DEPNAME, CH.PSNNAME, CH.PSNNO, A.CARDNO", from, to,
						"ORDER BY A.EVENTTIME"));
					break;
				case "Menu_ReportCardPublishAll":
					string period = start.ToString("yyyy-MM-dd") + " ~ " + end.ToString("yyyy-MM-dd");
					brd = new Jalrevio.Enterprise.Report.CARDS.ReportCardAllDocument(string.Format(_selCardPrintAll, from, to, period),
						string.Format(_selCardPrintAllDesign, from, to), "01", period);
					break;
				default:
					brd = new LoginOutReportDocument(string.Format(_selLoginOut, from, to, SysEnv.Application.LanguageType));
					break;
			}

			string menuId = this.MenuId;
			View(brd);
			this.MenuId = menuId;
		}
	}
}
