using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions.Form.Data;
using StarFunc = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Absence (ReceiveExceptionDAL): a person's absence under one of the company's absence codes, whole days or, for
    /// an hourly code, from a time to a time. The daily closing counts no absence without notice on its days.
    /// </summary>
    public class ReceiveExceptionForm : BaseChildAuthActionExplorableForm
    {
        private TableLayoutPanel tblLayout;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblPerson;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPerson;
        private Infragistics.Win.Misc.UltraLabel lblCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCode;
        private Infragistics.Win.Misc.UltraLabel lblStart;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpStart;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxStartTime;
        private Infragistics.Win.Misc.UltraLabel lblEnd;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpEnd;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEndTime;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;

        private int _cmpId = SysEnv.Application.CompanyId;
        /// <summary>The absence being edited; 0 for a new one.</summary>
        private int _abnId;

        public ReceiveExceptionForm()
        {
            this.InitializeComponent();
            this.InitializeAddToolBar();
            this.InitAbnormalCombo();
            this.FillCmbCompany();

            this.DataNew += new ActionHandler(ReceiveExceptionForm_DataNew);
            this.DataSave += new ActionHandlerHavingResult(ReceiveExceptionForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(ReceiveExceptionForm_DataDelete);
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillCompanyData();
        }

        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tblLayout = new TableLayoutPanel();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPerson = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPerson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCode = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblStart = new Infragistics.Win.Misc.UltraLabel();
            this.dtpStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.tbxStartTime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEnd = new Infragistics.Win.Misc.UltraLabel();
            this.dtpEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.tbxEndTime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();

            foreach (Infragistics.Win.UltraWinEditors.UltraComboEditor c in new[] { cmbCompany, cmbPerson, cmbCode })
            {
                c.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                c.Size = new System.Drawing.Size(220, 22);
            }
            this.cmbCompany.Name = "cmbCompany";
            this.cmbPerson.Name = "cmbPerson";
            this.cmbCode.Name = "cmbCode";
            this.dtpStart.Name = "dtpStart";
            this.dtpEnd.Name = "dtpEnd";
            this.tbxStartTime.Name = "tbxStartTime";
            this.tbxStartTime.Size = new System.Drawing.Size(60, 22);
            this.tbxEndTime.Name = "tbxEndTime";
            this.tbxEndTime.Size = new System.Drawing.Size(60, 22);
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(300, 22);
            this.tbxDescription.MaxLength = 200;
            this.tblLayout.Dock = DockStyle.Fill;
            this.tblLayout.ColumnCount = 3;
            this.tblLayout.Controls.Add(this.cmbCompany, 1, 0);
            this.tblLayout.Controls.Add(this.lblPerson, 0, 1);
            this.tblLayout.Controls.Add(this.cmbPerson, 1, 1);
            this.tblLayout.Controls.Add(this.lblCode, 0, 2);
            this.tblLayout.Controls.Add(this.cmbCode, 1, 2);
            this.tblLayout.Controls.Add(this.lblStart, 0, 3);
            this.tblLayout.Controls.Add(this.dtpStart, 1, 3);
            this.tblLayout.Controls.Add(this.tbxStartTime, 2, 3);
            this.tblLayout.Controls.Add(this.lblEnd, 0, 4);
            this.tblLayout.Controls.Add(this.dtpEnd, 1, 4);
            this.tblLayout.Controls.Add(this.tbxEndTime, 2, 4);
            this.tblLayout.Controls.Add(this.lblDescription, 0, 5);
            this.tblLayout.Controls.Add(this.tbxDescription, 1, 5);
            this.tblLayout.SetColumnSpan(this.tbxDescription, 2);

            this._pnlBase.Controls.Add(this.tblLayout);
            this._pnlBase.Size = new System.Drawing.Size(450, 220);
            this.ClientSize = new System.Drawing.Size(460, 270);
            this.Name = "ReceiveExceptionForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            this.lblPerson.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
            this.lblCode.Text = localizer.GetLocalizedForm("Cmn_AbsenceCode");
            this.lblStart.Text = localizer.GetLocalizedForm("Cmn_StartDate");
            this.lblEnd.Text = localizer.GetLocalizedForm("Cmn_EndDate");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
        }

        /// <summary>The record picker's columns, as GetAbNormalInfo gives them.</summary>
        private void InitAbnormalCombo()
        {
            DataTable dt = new DataTable("AbnormalList");
            foreach (string c in new[] { "ABNID", "CMPID", "PSNID", "PCDID", "PSNNO", "PSNNAME", "DEPNAME", "PCDNAME", "ABNSTARTDAY", "ABNSTARTTIME", "ABNENDDAY", "ABNENDTIME", "ABNDESCRIPTION" })
                dt.Columns.Add(c);
            this.DataViewGridCombo.DataSource = dt;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",
                "Cmn_EmployeeNumber", "Cmn_EmployeeName", "Cmn_Department", "Cmn_AbsenceCode", "Cmn_StartDate", "Cmn_StartTime", "Cmn_EndDate", "Cmn_EndTime", "Cmn_Description" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        private void FillCmbCompany()
        {
            TARecordForm.FillCompanies(this.cmbCompany, ref this._cmpId);
        }

        /// <summary>The company's people, absence codes and absences.</summary>
        private void FillCompanyData()
        {
            this.cmbPerson.DataSource = new CorrectCCDAL().GetPsnList(this._cmpId);
            this.cmbPerson.ValueMember = "PSNID";
            this.cmbPerson.DisplayMember = "PSNNAME";
            this.cmbPerson.DataBind();
            this.cmbCode.DataSource = new ReceiveExceptionDAL().GetAttCodeList(this._cmpId);
            this.cmbCode.ValueMember = "KEY";
            this.cmbCode.DisplayMember = "TEXT";
            this.cmbCode.DataBind();
            GridControl.SetControlData(this.DataViewGridCombo, new ReceiveExceptionDAL().GetAbNormalInfo(this._cmpId), "ABNID", "PSNNAME");
            this.ClearAbnormal();
        }

        private void ClearAbnormal()
        {
            this._abnId = 0;
            this.cmbPerson.Value = null;
            this.cmbCode.Value = null;
            this.dtpStart.DateTime = DateTime.Today;
            this.dtpEnd.DateTime = DateTime.Today;
            this.tbxStartTime.Text = string.Empty;
            this.tbxEndTime.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            this.DataViewGridCombo.SelectedRow = null;
        }

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompany.Value == null) return;
            this._cmpId = StarFunc.ConvInt(this.cmbCompany.Value);
            this.FillCompanyData();
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null) return;
            Infragistics.Win.UltraWinGrid.UltraGridRow row = this.DataViewGridCombo.SelectedRow;
            this._abnId = StarFunc.ConvInt(row.Cells["ABNID"].Value);
            this.cmbPerson.Value = StarFunc.ConvInt(row.Cells["PSNID"].Value);
            this.cmbCode.Value = StarFunc.ConvInt(row.Cells["PCDID"].Value);
            this.dtpStart.DateTime = Convert.ToDateTime(row.Cells["ABNSTARTDAY"].Value);
            this.dtpEnd.DateTime = Convert.ToDateTime(row.Cells["ABNENDDAY"].Value);
            this.tbxStartTime.Text = StarFunc.ConvStr(row.Cells["ABNSTARTTIME"].Value);
            this.tbxEndTime.Text = StarFunc.ConvStr(row.Cells["ABNENDTIME"].Value);
            this.tbxDescription.Text = StarFunc.ConvStr(row.Cells["ABNDESCRIPTION"].Value);
        }

        private void ReceiveExceptionForm_DataNew(ActionArgs e)
        {
            this.ClearAbnormal();
        }

        private static void Refuse(string messageKey, string value, Control focus)
        {
            StarMessage msg = SysVariable.Localizer.GetLocalizableMessage(messageKey);
            msg.AddMessagePiece("@@Value", value);
            StarMessageBox.Show(msg);
            focus.Focus();
        }

        /// <summary>
        /// A person and a code are needed, the period runs forward, overlaps none of the person's absences and touches
        /// no closed day.
        /// </summary>
        private ActionResult ReceiveExceptionForm_DataSave(ActionArgs e)
        {
            if (StarFunc.ConvInt(this.cmbPerson.Value) == 0) { Refuse("Wrn_Incorrect_Insert", this.lblPerson.Text, this.cmbPerson); return null; }
            if (StarFunc.ConvInt(this.cmbCode.Value) == 0) { Refuse("Wrn_Incorrect_Insert", this.lblCode.Text, this.cmbCode); return null; }
            if (this.dtpStart.DateTime.Date > this.dtpEnd.DateTime.Date)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Date_Great"));
                this.dtpStart.Focus();
                return null;
            }

            ReceiveExceptionDAL dal = new ReceiveExceptionDAL();
            ReceiveExceptionDM dm = new ReceiveExceptionDM();
            dm.CmpId = this._cmpId;
            dm.AbnId = this._abnId;
            dm.PsnId = StarFunc.ConvInt(this.cmbPerson.Value);
            dm.PsnName = this.cmbPerson.Text;
            dm.PcdId = StarFunc.ConvInt(this.cmbCode.Value);
            dm.PcdDayHour = dal.GetPcdDayHour(this._cmpId, dm.PcdId);
            dm.AbnStartDate = this.dtpStart.DateTime.Date;
            dm.AbnEndDate = this.dtpEnd.DateTime.Date;
            dm.AbnStartTime = dm.PcdDayHour == 2 ? this.tbxStartTime.Text.Replace(":", "") : "0000";
            dm.AbnEndTime = dm.PcdDayHour == 2 ? this.tbxEndTime.Text.Replace(":", "") : "2359";
            dm.Description = this.tbxDescription.Text;
            if (dal.GetExistAbnId(dm)) { Refuse("Wrn_Redundancy_Exist", dm.PsnName, this.dtpStart); return null; }
            if (dal.GetExistClosingInAbn(dm)) { Refuse("Wrn_Redundancy_Exist", SysVariable.Localizer.GetLocalizedForm("Menu_DailyClosing"), this.dtpStart); return null; }

            ActionResult result = dal.Save(dm);
            if (result.IsSucceed)
            {
                GridControl.SetControlData(this.DataViewGridCombo, dal.GetAbNormalInfo(this._cmpId), "ABNID", "PSNNAME");
                this.DataViewGridCombo.Value = dm.AbnId;
            }
            return result;
        }

        private ActionResult ReceiveExceptionForm_DataDelete(ActionArgs e)
        {
            if (this._abnId == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }
            ReceiveExceptionDM dm = new ReceiveExceptionDM();
            dm.CmpId = this._cmpId;
            dm.AbnId = this._abnId;
            dm.PsnId = StarFunc.ConvInt(this.cmbPerson.Value);
            dm.PsnName = this.cmbPerson.Text;
            dm.AbnStartDate = this.dtpStart.DateTime.Date;
            dm.AbnEndDate = this.dtpEnd.DateTime.Date;
            ActionResult result = new ReceiveExceptionDAL().Delete(dm);
            if (result.IsSucceed) this.FillCompanyData();
            return result;
        }
    }
}
