namespace Jalrevio.Enterprise.Report.AccessInfo
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Jalrevio.Enterprise.Action;
	using Jalrevio.Localization;

	/// <summary>
	/// Condition form of the cardholder reports, which take an employee number and a name:
	/// access information, cardholder detail, lifts by cardholder, card prints, retired and suspended
	/// cardholders. The menu the form is opened from
	/// (MenuId) names the report.
	/// </summary>
	public class ReportCardHolderForm : ReportConditionForm
	{
		private Infragistics.Win.Misc.UltraLabel lblEmpNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmpNo;
		private Infragistics.Win.Misc.UltraLabel lblEmpName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmpName;

		/// <summary>
		/// Cardholders and their company, department, position and title. {0}: employee number,
		/// {1}: name (LIKE, quotes doubled). {2} adds the report's own condition.
		/// </summary>
		private readonly string _selCardHolder =
			"\r\nSELECT {3}\r\nFROM C_PSN_CARDHOLDER A\r\n       LEFT OUTER JOIN C_PSN_COMPANY C ON A.CMPID = C.CMPID\r\n       LEFT OUTER JOIN C_PSN_DEPARTMENT D ON A.DEPID = D.DEPID\r\n       LEFT OUTER JOIN C_PSN_POSITION P ON A.POSID = P.POSID\r\n       LEFT OUTER JOIN C_PSN_TITLE T ON A.TTLID = T.TTLID\r\n{2}\r\nWHERE PSNNO LIKE '%{0}%'\r\nAND PSNNAME LIKE N'%{1}%'\r\n";

		private readonly string _colAccessInfo = "A.PSNID, PSNNO, PSNNAME, CMPNAME, DEPNAME, POSNAME, TTLNAME";

		/// <summary>
		/// Cards of one cardholder: CardHolderReportDocument and CardHolderDetailReportDocument append
		/// " AND CH.PSNID = ...". {0}: the columns after the validity.
		/// </summary>
		private readonly string _selAccessInfoCard =
			"\r\nSELECT CH.PSCCARDNO, CH.PSCCARDTYPE, AC.PSCCARDMODE, G.ACGNAME, CH.PSCISSUEDATE, CH.PSCRETURNDATE, AC.PSCUSE, AC.PSCAVAILABLE, AC.PSCSTARTDATE, AC.PSCENDDATE{0}\r\nFROM C_PSN_CARDHOLDER_CARD CH\r\n       LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD AC ON CH.PSCID = AC.PSCID\r\n       LEFT OUTER JOIN SA_ACC_ACCESSGROUP G ON CH.ACCESSGROUPID = G.ACGID\r\nWHERE 1 = 1\r\n";

		/// <summary>
		/// The detail of the cardholders: personal data, phones and the photo. {0}: the language column.
		/// </summary>
		private readonly string _colDetail =
			"A.PSNID, PSNNO, PSNNAME, CMPNAME, DEPNAME, POSNAME, TTLNAME,\r\n       (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = CASE WHEN A.PSNGENDER = 1 THEN 'Cmn_FeMale' ELSE 'Cmn_Male' END) AS PSNGENDER,\r\n       E.PSNJUMIN, E.PSNNATIONALITY, E.PSNPLATENUMBER, E.PSNDRIVERLICENSE, E.PSNVEHICLETYPE, A.PSNPHONEHOME, E.PSNPHONEOFFICE, A.PSNPHONEMOBILE, A.PSNEMAIL,\r\n       (SELECT PSPPHOTO FROM C_PSN_CARDHOLDER_PHOTO WHERE PHOTOTYPE = 'PICPSN' AND PSNID = A.PSNID) AS PSPPHOTO";

		private readonly string _joinDetail = "       LEFT OUTER JOIN AC_PSN_CARDHOLDER E ON A.PSNID = E.PSNID";

		/// <summary>
		/// User fields of one cardholder in the places of CHDetailUserFieldReportDocument: the caption,
		/// value and number of each field in use (AC_OPT_USERFIELD), in field order. The derived table is
		/// left open: CardHolderDetailReportDocument appends the holder, " GROUP BY B.PSNID ) AS TBL".
		/// </summary>
		private static string UserFieldSql()
		{
			System.Data.DataTable fields = SysVariable.QueryHelper.FillDataTable(
				"SELECT FIELDNO, FIELDLABEL FROM AC_OPT_USERFIELD WHERE ISUSE = 1 ORDER BY FIELDNO");
			string[] captions = new string[CHDetailUserFieldReportDocument.PLACES];
			string[] values = new string[captions.Length];
			string[] numbers = new string[captions.Length];
			string[] inner = new string[captions.Length];
			for (int i = 0; i < captions.Length; i++)
			{
				captions[i] = "L" + i;
				values[i] = "V" + i;
				numbers[i] = "S" + i;
				inner[i] = i < fields.Rows.Count
					? string.Format("N'{0}' AS L{1}, MAX(CASE WHEN B.FIELDNO = {2} THEN B.FIELDVALUE END) AS V{1}, {2} AS S{1}",
						Convert.ToString(fields.Rows[i]["FIELDLABEL"]).Replace("'", "''"), i, Convert.ToInt32(fields.Rows[i]["FIELDNO"]))
					: string.Format("'' AS L{0}, '' AS V{0}, '' AS S{0}", i);
			}
			return "SELECT " + string.Join(", ", captions) + ", " + string.Join(", ", values) + ", " + string.Join(", ", numbers)
				+ " FROM (SELECT B.PSNID, " + string.Join(", ", inner) + " FROM AC_PSN_CARDHOLDER_USERFIELD B WHERE 1 = 1";
		}

		private readonly string _colRetire = "PSNNO, PSNNAME, CMPNAME, DEPNAME, POSNAME, TTLNAME, CONVERT(VARCHAR(10), R.RETDATESTART, 120) AS RETDATESTART, R.RETDESCRIPTION";

		private readonly string _colSuspend = "PSNNO, PSNNAME, CMPNAME, DEPNAME, POSNAME, TTLNAME, CONVERT(VARCHAR(10), R.RETDATESTART, 120) AS RETDATESTART, CONVERT(VARCHAR(10), R.RETDATEEND, 120) AS RETDATEEND, R.RETDESCRIPTION";

		/// <summary>
		/// {0}: RETTYPE (2 retired, 1 suspended).
		/// </summary>
		private readonly string _joinRetire = "       INNER JOIN A_OM_RETIRE R ON A.PSNID = R.PSNID AND R.RETTYPE = {0}";

		private readonly string _colLiftAccess = "PSNNO, B.PSCCARDNO, PSNNAME, CMPNAME, DEPNAME, G.LIFTGROUPNAME, AC.LIFTGROUPID, A.PSNID";

		private readonly string _joinLiftAccess =
			"       INNER JOIN C_PSN_CARDHOLDER_CARD B ON A.PSNID = B.PSNID\r\n       INNER JOIN AC_PSN_CARDHOLDER_CARD AC ON B.PSCID = AC.PSCID\r\n       INNER JOIN SA_LIFT_GROUP G ON AC.LIFTGROUPID = G.LIFTGROUPID";

		/// <summary>
		/// Floors of one lift group: ReportLiftAccessCardHolderDocument appends
		/// " WHERE A.LIFTGROUPID = ...".
		/// </summary>
		private readonly string _selLiftAccessFloor =
			"\r\nSELECT BD.BLDNAME, L.LIFTNAME, F.FLRNAME, T.TSCNAME\r\nFROM SA_LIFT_GROUP_OUTPUT A\r\n       INNER JOIN SA_LIFT L ON A.LIFTID = L.LIFTID\r\n       LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BF ON A.BLFID = BF.BLFID\r\n       LEFT OUTER JOIN SA_SYS_BUILDING BD ON BF.BLDID = BD.BLDID\r\n       LEFT OUTER JOIN SA_SYS_FLOOR F ON BF.FLRID = F.FLRID\r\n       LEFT OUTER JOIN SA_LIFT_GROUP G ON A.LIFTGROUPID = G.LIFTGROUPID\r\n       LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER T ON G.TSCID = T.TSCID\r\n";

		private readonly string _colCardPrint = "A.PSNID, PSNNO, PSNNAME, CMPNAME, DEPNAME, POSNAME,\r\n       COALESCE((SELECT SUM(PRTPUBLISHSEQ) FROM B_PSN_PRT WHERE PSNID = A.PSNID AND ADDYN = 'Y'), 0) AS PRINTSEQ,\r\n       COALESCE((SELECT MAXPRINT FROM B_PRT_MAXCOUNT WHERE CMPID = A.CMPID), 0) AS MAXCOUNT";

		private readonly string _joinCardPrint = "       INNER JOIN (SELECT DISTINCT PSNID FROM B_PSN_PRT) PRT ON A.PSNID = PRT.PSNID";

		/// <summary>
		/// Card prints of one cardholder: ReportCardDocument appends " AND A.PSNID = ... ORDER BY".
		/// </summary>
		private readonly string _selCardPrintDetail =
			"\r\nSELECT H.DESIGNNAME, A.PRTPUBLISHSEQ, A.PRTDATE, CASE WHEN A.RESETDATE IS NULL THEN 'N' ELSE 'Y' END AS RESETYN, A.RESETDATE\r\nFROM B_PSN_PRT A LEFT OUTER JOIN B_CARD_DESIGN_HEADER H ON A.DESIGNID = H.DESIGNID\r\nWHERE 1 = 1\r\n";

		public ReportCardHolderForm()
		{
			this.lblEmpNo = new Infragistics.Win.Misc.UltraLabel { Name = "lblEmpNo" };
			this.tbxEmpNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Name = "tbxEmpNo" };
			this.lblEmpName = new Infragistics.Win.Misc.UltraLabel { Name = "lblEmpName" };
			this.tbxEmpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Name = "tbxEmpName" };
			InitializeCondition(new Control[] { lblEmpNo, tbxEmpNo, lblEmpName, tbxEmpName });
			this.ReportView += new ActionHandler(this.ReportCardHolderForm_ReportView);
		}

		private void ReportCardHolderForm_ReportView(ActionArgs e)
		{
			string no = tbxEmpNo.Text.Replace("'", "''");
			string name = tbxEmpName.Text.Replace("'", "''");

			BaseReportDocument brd;
			switch (this.MenuId)
			{
				case "Menu_RetireReport":
					brd = new Jalrevio.Enterprise.Report.TimeAttendance.ReportRetireDocument(
						string.Format(_selCardHolder, no, name, string.Format(_joinRetire, 2), _colRetire) + "ORDER BY PSNNO");
					break;
				case "Menu_SuspendReport":
					brd = new Jalrevio.Enterprise.Report.TimeAttendance.ReportSuspendDocument(
						string.Format(_selCardHolder, no, name, string.Format(_joinRetire, 1), _colSuspend) + "ORDER BY PSNNO");
					break;
				case "Menu_LiftAccessCardHolderReport":
					brd = new Jalrevio.Enterprise.Report.Lift.ReportLiftAccessCardHolderDocument(
						string.Format(_selCardHolder, no, name, _joinLiftAccess, _colLiftAccess) + "ORDER BY A.PSNID, AC.LIFTGROUPID", _selLiftAccessFloor);
					break;
				case "Menu_ReportCardPublishSolo":
					brd = new Jalrevio.Enterprise.Report.CARDS.ReportCardDocument(
						string.Format(_selCardHolder, no, name, _joinCardPrint, _colCardPrint) + "ORDER BY A.PSNID", _selCardPrintDetail);
					break;
				case "Menu_CardHolderDetailReport":
					brd = new CardHolderDetailReportDocument(
						string.Format(_selCardHolder, no, name, _joinDetail, string.Format(_colDetail, SysEnv.Application.LanguageType)) + "ORDER BY A.PSNID",
						string.Format(_selAccessInfoCard, ", AC.PSCLOSS, AC.PSCLOSSDATE"), null, UserFieldSql());
					break;
				default:
					brd = new CardHolderReportDocument(
						string.Format(_selCardHolder, no, name, string.Empty, _colAccessInfo) + "ORDER BY A.PSNID", string.Format(_selAccessInfoCard, string.Empty));
					break;
			}

			string menuId = this.MenuId;
			View(brd);
			this.MenuId = menuId;
		}

		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			this.lblEmpNo.Text = localizer.GetLocalizedForm("Cmn_EmployeeNumber");
			this.lblEmpName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
		}
	}
}
