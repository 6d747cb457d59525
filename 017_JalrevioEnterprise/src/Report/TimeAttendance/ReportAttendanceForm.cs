namespace Jalrevio.Enterprise.Report.TimeAttendance
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Windows.Forms;
	using Jalrevio.Data.QueryHelper;
	using Jalrevio.Enterprise.Action;
	using Jalrevio.Enterprise.TimeAttendance;
	using Jalrevio.Localization;

	/// <summary>
	/// Condition form of the attendance reports, which take a period and an employee name: the
	/// regular work of the daily closing results, and the daily (by person or by pay rule), weekly and
	/// monthly closing results. The menu the form is opened from (MenuId) names the report.
	/// </summary>
	public class ReportAttendanceForm : ReportConditionForm
	{
		private Infragistics.Win.Misc.UltraLabel lblEmpName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmpName;

		/// <summary>
		/// Daily closing results of the period per person and day, with the work code and the
		/// regular time, grouped by PSNID. {0}: start, {1}: end (yyyy-MM-dd HH:mm:ss), {2}: name
		/// (LIKE, quotes doubled).
		/// </summary>
		private readonly string _selRegular =
			"\r\nSELECT B.PSNNO, B.PSNNAME, C.CMPNAME, D.DEPNAME, P.POSNAME, T.TTLNAME, CONVERT(VARCHAR(10), A.CCDDATE, 120) AS CCDDATE, W.WRCNAME, A.CCDTIMESTART, A.CCDTIMEEND, A.CCDREGULAR, A.PSNID\r\nFROM A_CC_DAILY A\r\n       INNER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID\r\n       LEFT OUTER JOIN C_PSN_COMPANY C ON A.CMPID = C.CMPID\r\n       LEFT OUTER JOIN C_PSN_DEPARTMENT D ON B.DEPID = D.DEPID\r\n       LEFT OUTER JOIN C_PSN_POSITION P ON B.POSID = P.POSID\r\n       LEFT OUTER JOIN C_PSN_TITLE T ON B.TTLID = T.TTLID\r\n       LEFT OUTER JOIN A_BS_WORKCODE W ON A.WRCID = W.WRCID\r\nWHERE A.CCDDATE BETWEEN '{0}' AND '{1}'\r\nAND B.PSNNAME LIKE N'%{2}%'\r\nORDER BY A.PSNID, A.CCDDATE\r\n";

		/// <summary>
		/// Closing results of the period in the columns of the closing documents, with the six code columns
		/// of the company ({0}) and the group key last; the parameters are the period and the name (LIKE).
		/// </summary>
		private const string _fromDaily =
			"\r\nFROM A_CC_DAILY A\r\n       INNER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID\r\n       LEFT OUTER JOIN C_PSN_DEPARTMENT D ON B.DEPID = D.DEPID\r\n       LEFT OUTER JOIN AC_PSN_CARDHOLDER AC ON A.PSNID = AC.PSNID\r\n       LEFT OUTER JOIN A_BS_PAYRULE P ON AC.PARID = P.PARID\r\nWHERE A.CCDDATE BETWEEN ? AND ?\r\nAND B.PSNNAME LIKE ?\r\n";

		private const string _colDaily =
			"B.PSNNAME, D.DEPNAME, A.CCDDATE, A.CCDTIMESTART, '' AS STARTREADER, A.CCDTIMEEND, '' AS ENDREADER, {0},\r\n       (SELECT MAX(F.ABNDESCRIPTION) FROM A_OM_ABNORMAL F WHERE F.PSNID = A.PSNID AND A.CCDDATE BETWEEN F.ABNSTARTDAY AND F.ABNENDDAY) AS DESCRIPTION";

		private const string _selDailyClosing = "\r\nSELECT " + _colDaily + ", A.PSNID" + _fromDaily + "ORDER BY A.PSNID, A.CCDDATE\r\n";

		private const string _selDailyClosingPayRule = "\r\nSELECT P.PARNAME, " + _colDaily + ", AC.PARID" + _fromDaily + "ORDER BY AC.PARID, A.PSNID, A.CCDDATE\r\n";

		/// <summary>
		/// Weekly ({1}: A_CC_WEEKLY, with the employee number) and monthly ({1}: A_CC_MONTHLY) results of
		/// the periods that overlap the period (their dates are yyyy-MM-dd text).
		/// </summary>
		private const string _selPeriodClosing =
			"\r\nSELECT P.PARNAME, B.PSNNAME, {2}D.DEPNAME, A.CCDDATEF, A.CCDDATET, {0}, A.PARID\r\nFROM {1} A\r\n       INNER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID\r\n       LEFT OUTER JOIN C_PSN_DEPARTMENT D ON B.DEPID = D.DEPID\r\n       LEFT OUTER JOIN A_BS_PAYRULE P ON A.PARID = P.PARID\r\nWHERE A.CCDDATET >= ? AND A.CCDDATEF <= ?\r\nAND B.PSNNAME LIKE ?\r\nORDER BY A.PARID, A.CCDDATEF, A.PSNID\r\n";

		public ReportAttendanceForm()
		{
			this.lblEmpName = new Infragistics.Win.Misc.UltraLabel { Name = "lblEmpName" };
			this.tbxEmpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Name = "tbxEmpName" };
			InitializeCondition(PeriodRow(), new Control[] { lblEmpName, tbxEmpName });
			this.ReportView += new ActionHandler(this.ReportAttendanceForm_ReportView);
		}

		private void ReportAttendanceForm_ReportView(ActionArgs e)
		{
			string start = Convert.ToDateTime(dteStartDate.Value).Date.ToString("yyyy-MM-dd HH:mm:ss");
			string end = Convert.ToDateTime(dteEndDate.Value).Date.AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss");
			string name = tbxEmpName.Text.Replace("'", "''");

			BaseReportDocument brd;
			switch (this.MenuId)
			{
				case "Menu_DailyClosingReport":
				case "Menu_DailyClosingPayRuleReport":
				case "Menu_WeeklyClosingReport":
				case "Menu_MonthlyClosingReport":
					brd = ClosingReport();
					break;
				default:
					brd = new RegularReportDocument(string.Format(_selRegular, start, end, name));
					break;
			}

			string menuId = this.MenuId;
			View(brd);
			this.MenuId = menuId;
		}

		/// <summary>
		/// The closing report of the menu: the results of the period, with the company's first six pay and
		/// exception codes (the closing form's columns) under their names; a company that has set no codes
		/// gets the first three of each as the closing fills them (CCDNO01-03: pay codes 1-3, CCDEX01-03:
		/// exception codes 1-3).
		/// </summary>
		private BaseReportDocument ClosingReport()
		{
			DateTime start = Convert.ToDateTime(dteStartDate.Value).Date;
			DateTime end = Convert.ToDateTime(dteEndDate.Value).Date;
			DailyCCDAL dal = new DailyCCDAL();
			string[] captions = new string[6];
			string[] columns = new string[6];
			int n = 0;
			foreach (DataRow code in dal.GetAttExpCode(SysEnv.Application.CompanyId).Rows)
			{
				if (n < columns.Length && Convert.ToString(code["KEY"]) != "-1")
				{
					captions[n] = Convert.ToString(code["TEXT"]);
					columns[n++] = "A." + Convert.ToString(code["KEY"]);
				}
			}
			for (int i = 0; n == 0 && i < columns.Length; i++)
			{
				captions[i] = dal.GetConvertLangCode(i < 3 ? "PCO" : "ECO", Convert.ToString(i % 3 + 1));
				columns[i] = (i < 3 ? "A.CCDNO0" : "A.CCDEX0") + (i % 3 + 1);
			}
			for (int i = n; n > 0 && i < columns.Length; i++)
			{
				captions[i] = string.Empty;
				columns[i] = "'' AS CODE" + i;
			}
			string codes = string.Join(", ", columns);

			OleDbParamList param = new OleDbParamList();
			string sql;
			if (this.MenuId == "Menu_WeeklyClosingReport" || this.MenuId == "Menu_MonthlyClosingReport")
			{
				bool weekly = this.MenuId == "Menu_WeeklyClosingReport";
				sql = string.Format(_selPeriodClosing, codes, weekly ? "A_CC_WEEKLY" : "A_CC_MONTHLY", weekly ? "B.PSNNO, " : string.Empty);
				param.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = start.ToString("yyyy-MM-dd");
				param.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = end.ToString("yyyy-MM-dd");
			}
			else
			{
				sql = string.Format(this.MenuId == "Menu_DailyClosingReport" ? _selDailyClosing : _selDailyClosingPayRule, codes);
				param.Add(new OleDbParameter("p_dateF", OleDbType.DBTimeStamp)).Value = start;
				param.Add(new OleDbParameter("p_dateT", OleDbType.DBTimeStamp)).Value = end;
			}
			param.Add(new OleDbParameter("p_psnName", OleDbType.VarWChar)).Value = "%" + tbxEmpName.Text + "%";
			DataTable table = SysVariable.QueryHelper.FillDataTable(sql, param);

			switch (this.MenuId)
			{
				case "Menu_DailyClosingReport":
					return new DailClosingReportDocument(table, captions);
				case "Menu_DailyClosingPayRuleReport":
					return new DailyClosingPayRuleReportDocument(table, captions);
				case "Menu_WeeklyClosingReport":
					return new WeeklyClosingReportDocument(table, captions);
				default:
					return new MonthlyClosingReportDocument(table, captions);
			}
		}

		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			this.lblEmpName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
		}
	}
}
