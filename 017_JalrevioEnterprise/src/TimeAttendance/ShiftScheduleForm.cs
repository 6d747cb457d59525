using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.BaseForms;
using StarFunc = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Shift schedule (ShiftScheduleDAL): puts a work code on a shift for the chosen weekdays of a period (the dated
    /// schedule the daily closing reads for the shift's members), or takes the shift off them, and shows the period's
    /// schedule. The other shifts' rows of those days are written back as they were.
    /// </summary>
    public class ShiftScheduleForm : BaseChildAuthActionForm
    {
        private FlowLayoutPanel pnlCondition;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbShift;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbWorkCode;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFrom;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpTo;
        private CheckedListBox clbWeekDay;
        private Infragistics.Win.Misc.UltraButton btnApply;
        private Infragistics.Win.Misc.UltraButton btnDayOff;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSchedule;

        private int _cmpId = SysEnv.Application.CompanyId;

        public ShiftScheduleForm()
        {
            this.InitializeComponent();

            this.btnApply.Click += new EventHandler(btnApply_Click);
            this.btnDayOff.Click += new EventHandler(btnDayOff_Click);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillCmbCompany();

            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            this.dtpFrom.DateTime = first;
            this.dtpTo.DateTime = first.AddMonths(1).AddDays(-1);
        }

        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlCondition = new FlowLayoutPanel();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbShift = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbWorkCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dtpFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.clbWeekDay = new CheckedListBox();
            this.btnApply = new Infragistics.Win.Misc.UltraButton();
            this.btnDayOff = new Infragistics.Win.Misc.UltraButton();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.grdSchedule = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();

            foreach (Infragistics.Win.UltraWinEditors.UltraComboEditor c in new[] { cmbCompany, cmbShift, cmbWorkCode })
            {
                c.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                c.Size = new System.Drawing.Size(140, 22);
            }
            this.cmbCompany.Name = "cmbCompany";
            this.cmbShift.Name = "cmbShift";
            this.cmbWorkCode.Name = "cmbWorkCode";
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 22);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(110, 22);
            this.clbWeekDay.Name = "clbWeekDay";
            this.clbWeekDay.CheckOnClick = true;
            this.clbWeekDay.MultiColumn = true;
            this.clbWeekDay.ColumnWidth = 90;
            this.clbWeekDay.Size = new System.Drawing.Size(380, 40);
            foreach (Infragistics.Win.Misc.UltraButton b in new[] { btnApply, btnDayOff, btnSearch })
                b.Size = new System.Drawing.Size(90, 24);
            this.btnApply.Name = "btnApply";
            this.btnDayOff.Name = "btnDayOff";
            this.btnSearch.Name = "btnSearch";
            this.pnlCondition.Dock = DockStyle.Top;
            this.pnlCondition.Height = 80;
            this.pnlCondition.Controls.AddRange(new Control[] { cmbCompany, cmbShift, cmbWorkCode, dtpFrom, dtpTo, clbWeekDay, btnApply, btnDayOff, btnSearch });
            this.grdSchedule.Name = "grdSchedule";
            this.grdSchedule.Dock = DockStyle.Fill;

            this._pnlBase.Controls.Add(this.grdSchedule);
            this._pnlBase.Controls.Add(this.pnlCondition);
            this._pnlBase.Size = new System.Drawing.Size(900, 560);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "ShiftScheduleForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            this.btnApply.Text = localizer.GetLocalizedForm("Cmn_Apply");
            this.btnDayOff.Text = localizer.GetLocalizedForm("Cmn_DayOff");
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
        }

        private void FillCmbCompany()
        {
            TARecordForm.FillCompanies(this.cmbCompany, ref this._cmpId);
        }

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompany.Value == null) return;
            this._cmpId = StarFunc.ConvInt(this.cmbCompany.Value);
            ShiftScheduleDAL dal = new ShiftScheduleDAL();
            this.cmbShift.DataSource = dal.GetCmbShiftWithOutAll(this._cmpId);
            this.cmbShift.ValueMember = "SHFID";
            this.cmbShift.DisplayMember = "SHFNAME";
            this.cmbShift.DataBind();
            this.cmbWorkCode.DataSource = dal.GetWorkCode(this._cmpId);
            this.cmbWorkCode.ValueMember = "WRCID";
            this.cmbWorkCode.DisplayMember = "WRCNAME";
            this.cmbWorkCode.DataBind();
            // weekdays 1 = Sunday ... 7 = Saturday (WEK, without its holiday codes), all ticked but the weekend
            this.clbWeekDay.Items.Clear();
            foreach (DataRow row in new WorkScheduleDAL().GetWeekCodeList().Rows)
            {
                int day = StarFunc.ConvInt(row["VALUE"]);
                if (day >= 1 && day <= 7) this.clbWeekDay.Items.Add(new WeekDay(day, StarFunc.ConvStr(row["TEXT"])), day != 1 && day != 7);
            }
            this.grdSchedule.DataSource = null;
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }

        private ShiftScheduleDM Period()
        {
            ShiftScheduleDM dm = new ShiftScheduleDM();
            dm.CmpId = this._cmpId;
            dm.ScheStartDate = this.dtpFrom.DateTime.Date;
            dm.ScheEndDate = this.dtpTo.DateTime.Date;
            return dm;
        }

        private void FillSchedule()
        {
            this.grdSchedule.DataSource = new ShiftScheduleDAL().GetMonthlySchedule(this.Period());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.FillSchedule();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (StarFunc.ConvInt(this.cmbWorkCode.Value) == 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                msg.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Menu_RegWorkCode"));
                StarMessageBox.Show(msg);
                this.cmbWorkCode.Focus();
                return;
            }
            this.SaveDays(StarFunc.ConvInt(this.cmbWorkCode.Value));
        }

        private void btnDayOff_Click(object sender, EventArgs e)
        {
            this.SaveDays(0);
        }

        /// <summary>
        /// Each ticked weekday of the period: the shift's work code (none for a day off), the other shifts' rows of
        /// the day kept. A shift and a forward period are needed.
        /// </summary>
        private void SaveDays(int wrcId)
        {
            int shfId = StarFunc.ConvInt(this.cmbShift.Value);
            if (shfId == 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                msg.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Menu_Shift"));
                StarMessageBox.Show(msg);
                this.cmbShift.Focus();
                return;
            }
            if (this.dtpFrom.DateTime.Date > this.dtpTo.DateTime.Date)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Date_Great"));
                this.dtpFrom.Focus();
                return;
            }
            List<int> days = new List<int>();
            foreach (object item in this.clbWeekDay.CheckedItems) days.Add(((WeekDay)item).Day);

            ShiftScheduleDM dm = this.Period();
            DataTable current = new ShiftScheduleDAL().GetMonthlySchedule(dm);
            List<DataTable> deletes = new List<DataTable>();
            List<DataTable[]> inserts = new List<DataTable[]>();
            for (DateTime d = dm.ScheStartDate; d <= dm.ScheEndDate; d = d.AddDays(1))
            {
                if (!days.Contains((int)d.DayOfWeek + 1)) continue;
                deletes.Add(ScheduleRow(this._cmpId, 0, d, 0, 0));
                List<DataTable> rows = new List<DataTable>();
                int seq = 0;
                foreach (DataRow row in current.Rows)
                    if (Convert.ToDateTime(row["SCHDATE"]).Date == d && StarFunc.ConvInt(row["SHFID"]) != shfId)
                        rows.Add(ScheduleRow(this._cmpId, StarFunc.ConvInt(row["SHFID"]), d, StarFunc.ConvInt(row["WRCID"]), seq++));
                if (wrcId != 0) rows.Add(ScheduleRow(this._cmpId, shfId, d, wrcId, 0));
                inserts.Add(rows.ToArray());
            }
            dm.DtDelShiftSchedule = deletes.ToArray();
            dm.DtInsShiftSchedule = inserts.ToArray();
            Jalrevio.Enterprise.Action.ActionResult result = new ShiftScheduleDAL().Save(dm);
            StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(result.IsSucceed ? "Info_SucceedSave" : "Wrn_FiledSave"));
            this.FillSchedule();
        }

        private static DataTable ScheduleRow(int cmpId, int shfId, DateTime day, int wrcId, int seq)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("SHFID", typeof(int));
            dt.Columns.Add("SCHDATE", typeof(DateTime));
            dt.Columns.Add("WRCID", typeof(int));
            dt.Columns.Add("WRCSEQ", typeof(int));
            dt.Rows.Add(cmpId, shfId, day, wrcId, seq);
            return dt;
        }

        /// <summary>One weekday of the list: its name shown, its number (1 = Sunday) kept.</summary>
        private sealed class WeekDay
        {
            public readonly int Day;
            private readonly string _name;

            public WeekDay(int day, string name)
            {
                this.Day = day;
                this._name = name;
            }

            public override string ToString() { return this._name; }
        }
    }
}
