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
    /// Retire schedule of one person (RetireScheduleDAL): the date the person is to retire and a description. A person
    /// already retired gets none.
    /// </summary>
    public class SetRetireScheduleForm : BaseChildAuthActionExplorableForm
    {
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblPerson;
        private ComboBox cmbPerson;
        private Infragistics.Win.Misc.UltraLabel lblRetDate;
        private DateTimePicker dtpRetDate;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;

        private int _cmpId = SysEnv.Application.CompanyId;

        public SetRetireScheduleForm()
            : this(null)
        {
        }

        public SetRetireScheduleForm(object selectedData)
        {
            this.InitializeComponent();
            this.InitializeAddToolBar();
            this.InitScheduleCombo();
            this.FillCmbCompany();

            this.DataNew += new ActionHandler(SetRetireScheduleForm_DataNew);
            this.DataSave += new ActionHandlerHavingResult(SetRetireScheduleForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(SetRetireScheduleForm_DataDelete);
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillSchedule();

            // From the search: the first person of the rows it sends, in its company.
            DataTable sent = selectedData as DataTable;
            if (sent != null && sent.Rows.Count > 0)
            {
                if (sent.Columns.Contains("CMPID")) this.cmbCompany.Value = StarFunc.ConvInt(sent.Rows[0]["CMPID"]);
                this.DataViewGridCombo.Value = StarFunc.ConvInt(sent.Rows[0]["PSNID"]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPerson = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPerson = new ComboBox();
            this.lblRetDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpRetDate = new DateTimePicker();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();

            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(136, 8);
            this.cmbCompany.Size = new System.Drawing.Size(200, 22);
            this.lblPerson.Location = new System.Drawing.Point(8, 36);
            this.lblPerson.Size = new System.Drawing.Size(120, 24);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPerson.Location = new System.Drawing.Point(136, 36);
            this.cmbPerson.Size = new System.Drawing.Size(300, 22);
            this.lblRetDate.Location = new System.Drawing.Point(8, 64);
            this.lblRetDate.Size = new System.Drawing.Size(120, 24);
            this.dtpRetDate.Name = "dtpRetDate";
            this.dtpRetDate.Format = DateTimePickerFormat.Short;
            this.dtpRetDate.Location = new System.Drawing.Point(136, 64);
            this.dtpRetDate.Size = new System.Drawing.Size(200, 22);
            this.lblDescription.Location = new System.Drawing.Point(8, 92);
            this.lblDescription.Size = new System.Drawing.Size(120, 24);
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Location = new System.Drawing.Point(136, 92);
            this.tbxDescription.Size = new System.Drawing.Size(300, 22);
            this.tbxDescription.MaxLength = 200;

            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.dtpRetDate);
            this._pnlBase.Controls.Add(this.lblRetDate);
            this._pnlBase.Controls.Add(this.cmbPerson);
            this._pnlBase.Controls.Add(this.lblPerson);
            this._pnlBase.Controls.Add(this.cmbCompany);
            this._pnlBase.Size = new System.Drawing.Size(450, 125);
            this.ClientSize = new System.Drawing.Size(460, 175);
            this.Name = "SetRetireScheduleForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            this.lblPerson.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
            this.lblRetDate.Text = localizer.GetLocalizedForm("Cmn_Date");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
        }

        /// <summary>The record picker's columns, as GetDataViewGridInfo reads them.</summary>
        private void InitScheduleCombo()
        {
            DataTable dt = new DataTable("RetireScheduleList");
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("PSNID", typeof(int));
            dt.Columns.Add("PSNNAME", typeof(string));
            dt.Columns.Add("PSNNO", typeof(string));
            dt.Columns.Add("PSCCARDNO", typeof(string));
            dt.Columns.Add("DEPNAME", typeof(string));
            dt.Columns.Add("POSNAME", typeof(string));
            dt.Columns.Add("TTLNAME", typeof(string));
            dt.Columns.Add("RETDATE", typeof(string));
            dt.Columns.Add("RETSCHEDULEDATE", typeof(DateTime));
            dt.Columns.Add("RETSCHDESCRIPTION", typeof(string));
            this.DataViewGridCombo.DataSource = dt;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_EmployeeName", "Cmn_EmployeeNumber",
                "Cmn_HiddenObject", "Cmn_DepartmentName", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_Date", "Cmn_HiddenObject", "Cmn_Description" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        /// <summary>The company's schedules in the picker, its people in the person list.</summary>
        private void FillSchedule()
        {
            GridControl.SetControlData(this.DataViewGridCombo, new RetireScheduleDAL().GetDataViewGridInfo(this._cmpId), "PSNID", "PSNNAME");
            this.cmbPerson.Items.Clear();
            foreach (DataRow row in new ShiftDAL().GetComDeptEmployee(this._cmpId).Rows)
                this.cmbPerson.Items.Add(new Person(StarFunc.ConvInt(row["PSNID"]), StarFunc.ConvStr(row["PSNNO"]) + "  " + StarFunc.ConvStr(row["PSNNAME"])));
            this.ClearSchedule();
        }

        private void ClearSchedule()
        {
            this.cmbPerson.Enabled = true;
            this.cmbPerson.SelectedIndex = -1;
            this.dtpRetDate.Value = DateTime.Today;
            this.tbxDescription.Text = string.Empty;
            this.DataViewGridCombo.SelectedRow = null;
        }

        private void FillCmbCompany()
        {
            DataTable tblData = new DailyCCDAL().GetCompany(SysEnv.Application.CompanyId);
            this.cmbCompany.DataSource = tblData;
            this.cmbCompany.ValueMember = "CMPID";
            this.cmbCompany.DisplayMember = "CMPNAME";
            this.cmbCompany.DataBind();
            this.cmbCompany.Enabled = SysEnv.Application.CompanyId == 0;
            if (tblData.Rows.Count > 0)
            {
                this._cmpId = StarFunc.ConvInt(tblData.Rows[0]["CMPID"]);
                this.cmbCompany.Value = tblData.Rows[0]["CMPID"];
            }
        }

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompany.Value == null) return;
            this._cmpId = StarFunc.ConvInt(this.cmbCompany.Value);
            this.FillSchedule();
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null) return;
            int psnId = StarFunc.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["PSNID"].Value);
            object date = this.DataViewGridCombo.SelectedRow.Cells["RETSCHEDULEDATE"].Value;
            string description = StarFunc.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["RETSCHDESCRIPTION"].Value);
            this.ClearSchedule();
            for (int i = 0; i < this.cmbPerson.Items.Count; i++)
                if (((Person)this.cmbPerson.Items[i]).PsnId == psnId) this.cmbPerson.SelectedIndex = i;
            this.cmbPerson.Enabled = false;
            if (date != null && date != DBNull.Value) this.dtpRetDate.Value = Convert.ToDateTime(date);
            this.tbxDescription.Text = description;
        }

        private void SetRetireScheduleForm_DataNew(ActionArgs e)
        {
            this.ClearSchedule();
        }

        private RetireScheduleDM MakeDM(Person person)
        {
            RetireScheduleDM dm = new RetireScheduleDM();
            dm.CmpId = this._cmpId;
            dm.PsnId = person.PsnId;
            dm.PsnName = person.ToString();
            dm.RetDate = this.dtpRetDate.Value.Date;
            dm.Description = this.tbxDescription.Text;
            dm.IsRetire = new RetireScheduleDAL().GetIsRetire(person.PsnId);
            return dm;
        }

        /// <summary>A person is needed, and one not retired already; a person's schedule is kept once and changed.</summary>
        private ActionResult SetRetireScheduleForm_DataSave(ActionArgs e)
        {
            Person person = this.cmbPerson.SelectedItem as Person;
            if (person == null)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Employee_NotChoice"));
                this.cmbPerson.Focus();
                return null;
            }
            if (new RetireScheduleDAL().GetIsRetireTreatment(person.PsnId))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                msg.AddMessagePiece("@@Value", person.ToString());
                StarMessageBox.Show(msg);
                this.cmbPerson.Focus();
                return null;
            }
            RetireScheduleDM dm = this.MakeDM(person);
            ActionResult result = new RetireScheduleDAL().Save(dm);
            if (result.IsSucceed)
            {
                GridControl.SetControlData(this.DataViewGridCombo, new RetireScheduleDAL().GetDataViewGridInfo(this._cmpId), "PSNID", "PSNNAME");
                this.DataViewGridCombo.Value = dm.PsnId;
            }
            return result;
        }

        private ActionResult SetRetireScheduleForm_DataDelete(ActionArgs e)
        {
            Person person = this.cmbPerson.SelectedItem as Person;
            if (this.DataViewGridCombo.SelectedRow == null || person == null)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }
            ActionResult result = new RetireScheduleDAL().Delete(this.MakeDM(person));
            if (result.IsSucceed) this.FillSchedule();
            return result;
        }

        /// <summary>One person of the list: number and name shown, id kept.</summary>
        private sealed class Person
        {
            public readonly int PsnId;
            private readonly string _text;

            public Person(int psnId, string text)
            {
                this.PsnId = psnId;
                this._text = text;
            }

            public override string ToString() { return this._text; }
        }
    }
}
