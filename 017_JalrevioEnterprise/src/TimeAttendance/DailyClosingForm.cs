using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.BaseForms;
using StarFunc = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Daily closing: closes, cancels and re-closes a range of days (DailyCCDAL), shows the closing per person and day
    /// with its pay-code rows, and corrects the in/out of a pay-code row (CorrectCCDAL), which a later closing keeps.
    /// </summary>
    public class DailyClosingForm : BaseChildAuthActionForm
    {
        private FlowLayoutPanel pnlCondition;
        private FlowLayoutPanel pnlCorrect;
        private SplitContainer splResult;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblPeriod;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFrom;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpTo;
        private Infragistics.Win.Misc.UltraButton btnClosing;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnReClosing;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDaily;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetail;
        private Infragistics.Win.Misc.UltraLabel lblAttendTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAttendTime;
        private Infragistics.Win.Misc.UltraLabel lblCloseTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCloseTime;
        private Infragistics.Win.Misc.UltraLabel lblReason;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxReason;
        private Infragistics.Win.Misc.UltraButton btnCorrect;

        private int _cmpId = SysEnv.Application.CompanyId;
        private DataSet _result;

        public DailyClosingForm()
        {
            this.InitializeComponent();

            this.btnClosing.Click += new EventHandler(btnClosing_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnReClosing.Click += new EventHandler(btnReClosing_Click);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnCorrect.Click += new EventHandler(btnCorrect_Click);
            this.grdDaily.AfterRowActivate += new EventHandler(grdDaily_AfterRowActivate);
            this.grdDetail.AfterRowActivate += new EventHandler(grdDetail_AfterRowActivate);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillCmbCompany();

            this.dtpFrom.DateTime = DateTime.Today.AddDays(-1);
            this.dtpTo.DateTime = DateTime.Today.AddDays(-1);
        }

        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlCondition = new FlowLayoutPanel();
            this.pnlCorrect = new FlowLayoutPanel();
            this.splResult = new SplitContainer();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPeriod = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.btnClosing = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnReClosing = new Infragistics.Win.Misc.UltraButton();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.grdDaily = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblAttendTime = new Infragistics.Win.Misc.UltraLabel();
            this.tbxAttendTime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCloseTime = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCloseTime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblReason = new Infragistics.Win.Misc.UltraLabel();
            this.tbxReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnCorrect = new Infragistics.Win.Misc.UltraButton();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();

            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Size = new System.Drawing.Size(150, 22);
            this.lblPeriod.Size = new System.Drawing.Size(80, 22);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 22);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(110, 22);
            foreach (Infragistics.Win.Misc.UltraButton b in new[] { btnClosing, btnCancel, btnReClosing, btnSearch, btnCorrect })
                b.Size = new System.Drawing.Size(90, 24);
            this.btnClosing.Name = "btnClosing";
            this.btnCancel.Name = "btnCancel";
            this.btnReClosing.Name = "btnReClosing";
            this.btnSearch.Name = "btnSearch";
            this.btnCorrect.Name = "btnCorrect";
            this.pnlCondition.Dock = DockStyle.Top;
            this.pnlCondition.Height = 32;
            this.pnlCondition.Controls.AddRange(new Control[] { cmbCompany, lblPeriod, dtpFrom, dtpTo, btnClosing, btnCancel, btnReClosing, btnSearch });

            this.lblAttendTime.Size = new System.Drawing.Size(70, 22);
            this.tbxAttendTime.Name = "tbxAttendTime";
            this.tbxAttendTime.Size = new System.Drawing.Size(60, 22);
            this.lblCloseTime.Size = new System.Drawing.Size(70, 22);
            this.tbxCloseTime.Name = "tbxCloseTime";
            this.tbxCloseTime.Size = new System.Drawing.Size(60, 22);
            this.lblReason.Size = new System.Drawing.Size(60, 22);
            this.tbxReason.Name = "tbxReason";
            this.tbxReason.Size = new System.Drawing.Size(200, 22);
            this.pnlCorrect.Dock = DockStyle.Bottom;
            this.pnlCorrect.Height = 32;
            this.pnlCorrect.Controls.AddRange(new Control[] { lblAttendTime, tbxAttendTime, lblCloseTime, tbxCloseTime, lblReason, tbxReason, btnCorrect });

            this.grdDaily.Name = "grdDaily";
            this.grdDaily.Dock = DockStyle.Fill;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Dock = DockStyle.Fill;
            this.splResult.Dock = DockStyle.Fill;
            this.splResult.Orientation = Orientation.Horizontal;
            this.splResult.Panel1.Controls.Add(this.grdDaily);
            this.splResult.Panel2.Controls.Add(this.grdDetail);

            this._pnlBase.Controls.Add(this.splResult);
            this._pnlBase.Controls.Add(this.pnlCorrect);
            this._pnlBase.Controls.Add(this.pnlCondition);
            this._pnlBase.Size = new System.Drawing.Size(900, 560);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "DailyClosingForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            this.lblPeriod.Text = localizer.GetLocalizedForm("Cmn_Period");
            this.btnClosing.Text = localizer.GetLocalizedForm("Cmn_Closing");
            this.btnCancel.Text = localizer.GetLocalizedForm("Cmn_ClosingCancel");
            this.btnReClosing.Text = localizer.GetLocalizedForm("Cmn_ReClosing");
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            this.lblAttendTime.Text = localizer.GetLocalizedForm("Cmn_AttendTime");
            this.lblCloseTime.Text = localizer.GetLocalizedForm("Cmn_CloseTime");
            this.lblReason.Text = localizer.GetLocalizedForm("Cmn_Reason");
            this.btnCorrect.Text = localizer.GetLocalizedForm("Cmn_Correct");
        }

        private string DateF { get { return this.dtpFrom.DateTime.ToString("yyyy-MM-dd"); } }
        private string DateT { get { return this.dtpTo.DateTime.ToString("yyyy-MM-dd"); } }

        /// <summary>The period must run forward; a reversed one is refused with a message.</summary>
        private bool IsValidPeriod()
        {
            if (this.dtpFrom.DateTime.Date > this.dtpTo.DateTime.Date)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Date_Great"));
                this.dtpFrom.Focus();
                return false;
            }
            return true;
        }

        private void ShowResult(bool succeeded, string action)
        {
            StarMessage msg = SysVariable.Localizer.GetLocalizableMessage(succeeded ? "Info_Action_Succeed" : "Err_Action_Failed");
            msg.AddMessagePiece("@@Value", action);
            StarMessageBox.Show(msg);
            this.FillResult();
        }

        private void FillResult()
        {
            this._result = new DailyCCDAL().ResultDailyClosingData(this._cmpId, this.DateF, this.DateT);
            this.grdDaily.DataSource = this._result.Tables.Count > 0 ? this._result.Tables[0] : null;
            this.grdDetail.DataSource = null;
            if (this.grdDaily.DataSource == null) return;
            CaptionColumns(this.grdDaily);
            // the pay-code and exception columns under their names (GetAttExpCode: KEY CCDNOnn / CCDEX0n)
            foreach (DataRow code in new DailyCCDAL().GetAttExpCode(this._cmpId).Rows)
            {
                string key = StarFunc.ConvStr(code["KEY"]);
                if (this.grdDaily.DisplayLayout.Bands[0].Columns.Exists(key))
                    this.grdDaily.DisplayLayout.Bands[0].Columns[key].Header.Caption = StarFunc.ConvStr(code["TEXT"]);
            }
            HideColumns(this.grdDaily, "PSNID", "DEPID", "POSID", "TTLID", "CMPID", "PCDIDSEQ1", "PCDIDSEQ", "WRCID", "PCDID");
        }

        /// <summary>The closing grids' columns under the codes the closing reports and the correction box use (meal and break
        /// under their screens' names: a company takes those pay codes only under TimePro, where they are named by its codes).</summary>
        internal static void CaptionColumns(Infragistics.Win.UltraWinGrid.UltraGrid grid)
        {
            string[] codes = { "CCDDATE", "Cmn_Date", "PSNNO", "Cmn_EmployeeNumber", "PSNNAME", "Cmn_EmployeeName", "DEPNAME", "Cmn_DepartmentName",
                               "POSNAME", "Cmn_Position", "TTLNAME", "Cmn_Title", "CCDDATEF", "Cmn_StartDate", "CCDDATET", "Cmn_EndDate",
                               "CCDTOTAL", "Cmn_TotalTime", "TOTALTIME", "Cmn_TotalTime", "CCDREGULAR", "Cmn_WorkRegular", "CCDACTUAL", "Cmn_ActualWork",
                               "PCDIDLANG", "Cmn_AttendanceType", "CCDDATESTART", "Cmn_StartDate", "CCDTIMESTART", "Cmn_AttendTime",
                               "CCDDATEEND", "Cmn_EndDate", "CCDTIMEEND", "Cmn_CloseTime", "CCDISCHANGED", "Cmn_Correct", "CCDREASON", "Cmn_Reason",
                               "CCDNO02", "Menu_SetMealTime", "CCDNO03", "Menu_SetBreakTime" };
            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in grid.DisplayLayout.Bands)
            {
                for (int i = 0; i < codes.Length; i += 2)
                    if (band.Columns.Exists(codes[i])) band.Columns[codes[i]].Header.Caption = SysVariable.Localizer.GetLocalizedForm(codes[i + 1]);
                // the exceptions under their own names (common codes ECO n, which the closing fills CCDEX0n from)
                for (int n = 1; n <= 7; n++)
                    if (band.Columns.Exists("CCDEX0" + n)) band.Columns["CCDEX0" + n].Header.Caption = new DailyCCDAL().GetConvertLangCode("ECO", n.ToString());
            }
        }

        private static void HideColumns(Infragistics.Win.UltraWinGrid.UltraGrid grid, params string[] keys)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in grid.DisplayLayout.Bands)
                foreach (string key in keys)
                    if (band.Columns.Exists(key)) band.Columns[key].Hidden = true;
        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            if (!this.IsValidPeriod()) return;
            this.ShowResult(new DailyCCDAL().DailyClosing(this._cmpId, this.DateF, this.DateT), this.btnClosing.Text);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!this.IsValidPeriod()) return;
            this.ShowResult(new DailyCCDAL().DailyCancel(this._cmpId, this.DateF, this.DateT), this.btnCancel.Text);
        }

        private void btnReClosing_Click(object sender, EventArgs e)
        {
            if (!this.IsValidPeriod()) return;
            this.ShowResult(new DailyCCDAL().DailyReClosing(this._cmpId, this.dtpFrom.DateTime.Date, this.dtpTo.DateTime.Date), this.btnReClosing.Text);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!this.IsValidPeriod()) return;
            this.FillResult();
        }

        /// <summary>The pay-code rows of the person and day picked above.</summary>
        private void grdDaily_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.grdDaily.ActiveRow == null || this._result == null || this._result.Tables.Count < 2) return;
            DataView detail = new DataView(this._result.Tables[1]);
            detail.RowFilter = string.Format("PSNID = {0} AND CCDDATE = #{1:MM/dd/yyyy}#",
                StarFunc.ConvInt(this.grdDaily.ActiveRow.Cells["PSNID"].Value), Convert.ToDateTime(this.grdDaily.ActiveRow.Cells["CCDDATE"].Value));
            this.grdDetail.DataSource = detail;
            CaptionColumns(this.grdDetail);
            HideColumns(this.grdDetail, "PSNID", "PSNNO", "PSNNAME", "DEPID", "DEPNAME", "POSID", "POSNAME", "TTLID", "TTLNAME",
                        "PCDIDSEQ", "WRCID", "CMPID", "PCDID", "PCDIDSEQ1");
            this.grdDetail_AfterRowActivate(this.grdDetail, EventArgs.Empty);
        }

        private void grdDetail_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.grdDetail.ActiveRow == null) return;
            this.tbxAttendTime.Text = TimeText(this.grdDetail.ActiveRow.Cells["CCDTIMESTART"].Value);
            this.tbxCloseTime.Text = TimeText(this.grdDetail.ActiveRow.Cells["CCDTIMEEND"].Value);
            this.tbxReason.Text = StarFunc.ConvStr(this.grdDetail.ActiveRow.Cells["CCDREASON"].Value);
        }

        private static string TimeText(object hhmm)
        {
            string s = StarFunc.ConvStr(hhmm);
            return s.Length == 4 ? s.Substring(0, 2) + ":" + s.Substring(2) : s;
        }

        /// <summary>
        /// The picked pay-code row takes the typed in/out (HH:MM or HHMM as the grids show it, the out on the next day when
        /// before the in) and the reason, marked as changed; the day is closed again, keeping it.
        /// </summary>
        private void btnCorrect_Click(object sender, EventArgs e)
        {
            if (this.grdDetail.ActiveRow == null) return;
            string tin = this.tbxAttendTime.Text.Trim().Replace(":", ""), tout = this.tbxCloseTime.Text.Trim().Replace(":", "");
            if (!StarFunc.IsTime(tin, "HHmm") || !StarFunc.IsTime(tout, "HHmm"))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                msg.AddMessagePiece("@@Value", this.lblAttendTime.Text + " / " + this.lblCloseTime.Text);
                StarMessageBox.Show(msg);
                this.tbxAttendTime.Focus();
                return;
            }
            Infragistics.Win.UltraWinGrid.UltraGridRow row = this.grdDetail.ActiveRow;
            DateTime day = Convert.ToDateTime(row.Cells["CCDDATE"].Value).Date;
            CorrectCCDM dm = new CorrectCCDM();
            dm.State = "U";
            dm.CmpId = this._cmpId;
            dm.PsnId = StarFunc.ConvInt(row.Cells["PSNID"].Value);
            dm.PsnName = StarFunc.ConvStr(row.Cells["PSNNAME"].Value);
            dm.CCDDate = dm.OldCCDDate = day;
            dm.PcdId = dm.OldPcdId = StarFunc.ConvInt(row.Cells["PCDID"].Value);
            dm.PcdIdSeq = dm.OldPcdIdSeq = StarFunc.ConvInt(row.Cells["PCDIDSEQ"].Value);
            dm.WrcId = dm.OldWrcId = StarFunc.ConvInt(row.Cells["WRCID"].Value);
            dm.CCDDateStart = day;
            int minutes = StarFunc.CalMinute(tout) - StarFunc.CalMinute(tin);
            dm.CCDDateEnd = minutes < 0 ? day.AddDays(1) : day;
            dm.CCDTimeStart = tin;
            dm.CCDTimeEnd = tout;
            dm.CCDTimeTotal = StarFunc.CvtMinToHour(Convert.ToString(minutes < 0 ? minutes + 1440 : minutes));
            dm.CCDIsChanged = true;
            dm.CCDReason = this.tbxReason.Text;
            dm.CCDLockFlag = false;
            bool done = new CorrectCCDAL().Save(dm).IsSucceed
                        && new DailyCCDAL().DailyClosing(this._cmpId, day.ToString("yyyy-MM-dd"), day.ToString("yyyy-MM-dd"));
            this.ShowResult(done, this.btnCorrect.Text);
        }

        private void FillCmbCompany()
        {
            TARecordForm.FillCompanies(this.cmbCompany, ref this._cmpId);
        }

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompany.Value == null) return;
            this._cmpId = StarFunc.ConvInt(this.cmbCompany.Value);
            this.grdDaily.DataSource = null;
            this.grdDetail.DataSource = null;
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }
    }
}
