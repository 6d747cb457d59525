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
    /// The part the weekly and monthly closings share: a period of a pay rule closed and cancelled (summing the daily
    /// closing of the rule's people) and the closed periods shown. Each names its period and its DAL's calls.
    /// </summary>
    public abstract class PeriodClosingForm : BaseChildAuthActionForm
    {
        private FlowLayoutPanel pnlCondition;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPayRule;
        private Infragistics.Win.Misc.UltraLabel lblPeriod;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFrom;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpTo;
        private Infragistics.Win.Misc.UltraButton btnClosing;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdResult;

        protected int _cmpId = SysEnv.Application.CompanyId;

        /// <summary>The first day of today's period.</summary>
        protected abstract DateTime PeriodStart(DateTime today);
        /// <summary>The last day of the period that starts on the day.</summary>
        protected abstract DateTime PeriodEnd(DateTime start);
        protected abstract int ExistClosing(string dateF, string dateT, int parId);
        protected abstract DataTable ResultClosingData(string dateF, string dateT);
        protected abstract bool Closing(DateTime from, string dateF, string dateT, int parId);
        protected abstract bool Cancel(string dateF, string dateT, int parId);
        protected abstract DataTable GetPayRule();

        protected PeriodClosingForm(string formName)
        {
            this.InitializeComponent();

            this.btnClosing.Click += new EventHandler(btnClosing_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillCmbCompany();

            this.Name = formName;
            this.dtpFrom.DateTime = this.PeriodStart(DateTime.Today);
            this.dtpTo.DateTime = this.PeriodEnd(this.dtpFrom.DateTime);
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
            this.cmbPayRule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPeriod = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.btnClosing = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.grdResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();

            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Size = new System.Drawing.Size(150, 22);
            this.cmbPayRule.Name = "cmbPayRule";
            this.cmbPayRule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPayRule.Size = new System.Drawing.Size(150, 22);
            this.lblPeriod.Size = new System.Drawing.Size(80, 22);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 22);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(110, 22);
            foreach (Infragistics.Win.Misc.UltraButton b in new[] { btnClosing, btnCancel, btnSearch })
                b.Size = new System.Drawing.Size(90, 24);
            this.btnClosing.Name = "btnClosing";
            this.btnCancel.Name = "btnCancel";
            this.btnSearch.Name = "btnSearch";
            this.pnlCondition.Dock = DockStyle.Top;
            this.pnlCondition.Height = 32;
            this.pnlCondition.Controls.AddRange(new Control[] { cmbCompany, cmbPayRule, lblPeriod, dtpFrom, dtpTo, btnClosing, btnCancel, btnSearch });
            this.grdResult.Name = "grdResult";
            this.grdResult.Dock = DockStyle.Fill;

            this._pnlBase.Controls.Add(this.grdResult);
            this._pnlBase.Controls.Add(this.pnlCondition);
            this._pnlBase.Size = new System.Drawing.Size(900, 560);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            this.lblPeriod.Text = localizer.GetLocalizedForm("Cmn_Period");
            this.btnClosing.Text = localizer.GetLocalizedForm("Cmn_Closing");
            this.btnCancel.Text = localizer.GetLocalizedForm("Cmn_ClosingCancel");
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
        }

        private string DateF { get { return this.dtpFrom.DateTime.ToString("yyyy-MM-dd"); } }
        private string DateT { get { return this.dtpTo.DateTime.ToString("yyyy-MM-dd"); } }
        private int ParId { get { return StarFunc.ConvInt(this.cmbPayRule.Value); } }

        /// <summary>A pay rule and a forward period are needed; a period closed already is cancelled first.</summary>
        private bool IsValidPeriod(bool closing)
        {
            if (this.ParId == 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                msg.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_PayRule"));
                StarMessageBox.Show(msg);
                this.cmbPayRule.Focus();
                return false;
            }
            if (this.dtpFrom.DateTime.Date > this.dtpTo.DateTime.Date)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Date_Great"));
                this.dtpFrom.Focus();
                return false;
            }
            if (closing && this.ExistClosing(this.DateF, this.DateT, this.ParId) != 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                msg.AddMessagePiece("@@Value", this.DateF + " ~ " + this.DateT);
                StarMessageBox.Show(msg);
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
            this.grdResult.DataSource = this.ResultClosingData(this.DateF, this.DateT);
            // the pay-code and exception columns under their names (GetAttExpCode: KEY CCDNOnn / CCDEX0n), ids hidden
            DailyClosingForm.CaptionColumns(this.grdResult);
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns = this.grdResult.DisplayLayout.Bands[0].Columns;
            foreach (DataRow code in new DailyCCDAL().GetAttExpCode(this._cmpId).Rows)
                if (columns.Exists(StarFunc.ConvStr(code["KEY"]))) columns[StarFunc.ConvStr(code["KEY"])].Header.Caption = StarFunc.ConvStr(code["TEXT"]);
            foreach (string key in new[] { "PSNID", "DEPID", "POSID", "TTLID", "PARID" })
                if (columns.Exists(key)) columns[key].Hidden = true;
        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            if (!this.IsValidPeriod(true)) return;
            this.ShowResult(this.Closing(this.dtpFrom.DateTime.Date, this.DateF, this.DateT, this.ParId), this.btnClosing.Text);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!this.IsValidPeriod(false)) return;
            this.ShowResult(this.Cancel(this.DateF, this.DateT, this.ParId), this.btnCancel.Text);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.FillResult();
        }

        private void FillCmbCompany()
        {
            TARecordForm.FillCompanies(this.cmbCompany, ref this._cmpId);
        }

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompany.Value == null) return;
            this._cmpId = StarFunc.ConvInt(this.cmbCompany.Value);
            this.cmbPayRule.DataSource = this.GetPayRule();
            this.cmbPayRule.ValueMember = "PARID";
            this.cmbPayRule.DisplayMember = "PARNAME";
            this.cmbPayRule.DataBind();
            this.grdResult.DataSource = null;
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }
    }
}
