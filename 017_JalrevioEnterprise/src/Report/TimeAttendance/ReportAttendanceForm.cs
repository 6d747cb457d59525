namespace Jalrevio.Enterprise.Report.TimeAttendance
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Jalrevio.Enterprise.Action;
	using Jalrevio.Localization;

	/// <summary>
	/// Condition form of the attendance report, which takes a period and an employee name: the
	/// regular work of the daily closing results.
	/// </summary>
	public class ReportAttendanceForm : ReportViewer
	{
		private System.Windows.Forms.TableLayoutPanel tlpCondition;
		private Jalrevio.Forms.StarControls.Titler titCondition;
		private Jalrevio.Forms.StarControls.Titler ttlReportPreview;
		private Infragistics.Win.Misc.UltraLabel lblStartDate;
		private Infragistics.Win.Misc.UltraLabel lblEndDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteStartDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteEndDate;
		private Infragistics.Win.Misc.UltraLabel lblEmpName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmpName;

		/// <summary>
		/// Daily closing results of the period per person and day, with the work code and the
		/// regular time, grouped by PSNID. {0}: start, {1}: end (yyyy-MM-dd HH:mm:ss), {2}: name
		/// (LIKE, quotes doubled).
		/// </summary>
		private readonly string _selRegular =
			"\r\nSELECT B.PSNNO, B.PSNNAME, C.CMPNAME, D.DEPNAME, P.POSNAME, T.TTLNAME, A.CCDDATE, W.WRCNAME, A.CCDTIMESTART, A.CCDTIMEEND, A.CCDREGULAR, A.PSNID\r\nFROM A_CC_DAILY A\r\n       INNER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID\r\n       LEFT OUTER JOIN C_PSN_COMPANY C ON A.CMPID = C.CMPID\r\n       LEFT OUTER JOIN C_PSN_DEPARTMENT D ON B.DEPID = D.DEPID\r\n       LEFT OUTER JOIN C_PSN_POSITION P ON B.POSID = P.POSID\r\n       LEFT OUTER JOIN C_PSN_TITLE T ON B.TTLID = T.TTLID\r\n       LEFT OUTER JOIN A_BS_WORKCODE W ON A.WRCID = W.WRCID\r\nWHERE A.CCDDATE BETWEEN '{0}' AND '{1}'\r\nAND B.PSNNAME LIKE N'%{2}%'\r\nORDER BY A.PSNID, A.CCDDATE\r\n";

		public ReportAttendanceForm()
		{
			InitializeComponent();
			dteStartDate.Value = DateTime.Today.AddDays(-7);
			dteEndDate.Value = DateTime.Today;
			this.ReportView += new ActionHandler(this.ReportAttendanceForm_ReportView);
		}

		private void ReportAttendanceForm_ReportView(ActionArgs e)
		{
			string start = Convert.ToDateTime(dteStartDate.Value).Date.ToString("yyyy-MM-dd HH:mm:ss");
			string end = Convert.ToDateTime(dteEndDate.Value).Date.AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss");
			string name = tbxEmpName.Text.Replace("'", "''");

			BaseReportDocument brd = new RegularReportDocument(string.Format(_selRegular, start, end, name));

			string menuId = this.MenuId;
			View(brd);
			this.MenuId = menuId;
		}

		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			this.titCondition.Text = localizer.GetLocalizedForm("Cmn_SearchCondition");
			this.ttlReportPreview.Text = localizer.GetLocalizedForm("Cmn_ReportPreview");
			this.lblStartDate.Text = localizer.GetLocalizedForm("Cmn_StartDate");
			this.lblEndDate.Text = localizer.GetLocalizedForm("Cmn_EndDate");
			this.lblEmpName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
		}

		private void InitializeComponent()
		{
			this.tlpCondition = new System.Windows.Forms.TableLayoutPanel();
			this.titCondition = new Jalrevio.Forms.StarControls.Titler();
			this.ttlReportPreview = new Jalrevio.Forms.StarControls.Titler();
			this.lblStartDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblEndDate = new Infragistics.Win.Misc.UltraLabel();
			this.dteStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.dteEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblEmpName = new Infragistics.Win.Misc.UltraLabel();
			this.tbxEmpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._spltCtrl.Panel1.SuspendLayout();
			this.tlpCondition.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpCondition
			// 
			this.tlpCondition.BackColor = System.Drawing.Color.Transparent;
			this.tlpCondition.ColumnCount = 5;
			this.tlpCondition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tlpCondition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tlpCondition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpCondition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tlpCondition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tlpCondition.Controls.Add(this.titCondition, 0, 0);
			this.tlpCondition.Controls.Add(this.lblStartDate, 0, 1);
			this.tlpCondition.Controls.Add(this.dteStartDate, 1, 1);
			this.tlpCondition.Controls.Add(this.lblEndDate, 3, 1);
			this.tlpCondition.Controls.Add(this.dteEndDate, 4, 1);
			this.tlpCondition.Controls.Add(this.lblEmpName, 0, 2);
			this.tlpCondition.Controls.Add(this.tbxEmpName, 1, 2);
			this.tlpCondition.Controls.Add(this.ttlReportPreview, 0, 3);
			this.tlpCondition.SetColumnSpan(this.titCondition, 5);
			this.tlpCondition.SetColumnSpan(this.ttlReportPreview, 5);
			this.tlpCondition.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpCondition.Name = "tlpCondition";
			this.tlpCondition.RowCount = 4;
			this.tlpCondition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tlpCondition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tlpCondition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tlpCondition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.titCondition.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titCondition.Name = "titCondition";
			this.ttlReportPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlReportPreview.Name = "ttlReportPreview";
			this.lblStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStartDate.Name = "lblStartDate";
			this.lblEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblEndDate.Name = "lblEndDate";
			this.dteStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dteStartDate.Name = "dteStartDate";
			this.dteEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dteEndDate.Name = "dteEndDate";
			this.lblEmpName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblEmpName.Name = "lblEmpName";
			this.tbxEmpName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxEmpName.Name = "tbxEmpName";
			// 
			// _spltCtrl
			// 
			this._spltCtrl.Panel1.Controls.Add(this.tlpCondition);
			this._spltCtrl.SplitterDistance = 118;
			// 
			// ReportAttendanceForm
			// 
			this.ClientSize = new System.Drawing.Size(1010, 700);
			this.Name = "ReportAttendanceForm";
			this.Text = "ReportAttendanceForm";
			this._spltCtrl.Panel1.ResumeLayout(false);
			this.tlpCondition.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
