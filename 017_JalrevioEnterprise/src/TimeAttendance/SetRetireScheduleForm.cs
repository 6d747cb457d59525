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
    public class SetRetireScheduleForm : TARecordForm
    {
        private ComboBox cmbPerson;
        private DateTimePicker dtpRetDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;

        public SetRetireScheduleForm()
            : this(null)
        {
        }

        public SetRetireScheduleForm(object selectedData)
        {
            this.InitializeComponent();
            this.InitializeRecordForm(selectedData, "PSNID");
        }

        private void InitializeComponent()
        {
            this.cmbPerson = new ComboBox();
            this.dtpRetDate = new DateTimePicker();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpRetDate.Format = DateTimePickerFormat.Short;
            this.tbxDescription.MaxLength = 200;

            this.BeginRows();
            this.AddRow("Cmn_EmployeeName", this.cmbPerson, "cmbPerson", 22);
            this.AddRow("Cmn_Date", this.dtpRetDate, "dtpRetDate", 22);
            this.AddRow("Cmn_Description", this.tbxDescription, "tbxDescription", 22);
            this.EndRows("SetRetireScheduleForm");
        }

        /// <summary>The record picker's columns, as GetDataViewGridInfo reads them.</summary>
        protected override void InitPicker()
        {
            this.InitPicker("RetireScheduleList",
                new string[] { "CMPID", "PSNID", "PSNNAME", "PSNNO", "PSCCARDNO", "DEPNAME", "POSNAME", "TTLNAME", "RETDATE", "RETSCHEDULEDATE", "RETSCHDESCRIPTION" },
                new Type[] { typeof(int), typeof(int), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(string) },
                new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_EmployeeName", "Cmn_EmployeeNumber",
                    "Cmn_HiddenObject", "Cmn_DepartmentName", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_Date", "Cmn_HiddenObject", "Cmn_Description" });
        }

        /// <summary>The company's schedules in the picker, its people in the person list.</summary>
        protected override void FillRecords()
        {
            this.FillPicker(new RetireScheduleDAL().GetDataViewGridInfo(this._cmpId), "PSNID", "PSNNAME", null);
            this.FillPersons(this.cmbPerson);
            this.ClearRecord();
        }

        protected override void ClearRecord()
        {
            this.cmbPerson.Enabled = true;
            this.cmbPerson.SelectedIndex = -1;
            this.dtpRetDate.Value = DateTime.Today;
            this.tbxDescription.Text = string.Empty;
            this.DataViewGridCombo.SelectedRow = null;
        }

        protected override void LoadRecord(Infragistics.Win.UltraWinGrid.CellsCollection cells)
        {
            int psnId = StarFunc.ConvInt(cells["PSNID"].Value);
            object date = cells["RETSCHEDULEDATE"].Value;
            string description = StarFunc.ConvStr(cells["RETSCHDESCRIPTION"].Value);
            this.ClearRecord();
            Select(this.cmbPerson, psnId);
            this.cmbPerson.Enabled = false;
            if (date != null && date != DBNull.Value) this.dtpRetDate.Value = Convert.ToDateTime(date);
            this.tbxDescription.Text = description;
        }

        private RetireScheduleDM MakeDM(Item person)
        {
            RetireScheduleDM dm = new RetireScheduleDM();
            dm.CmpId = this._cmpId;
            dm.PsnId = person.Id;
            dm.PsnName = person.ToString();
            dm.RetDate = this.dtpRetDate.Value.Date;
            dm.Description = this.tbxDescription.Text;
            dm.IsRetire = new RetireScheduleDAL().GetIsRetire(person.Id);
            return dm;
        }

        /// <summary>A person is needed, and one not retired already; a person's schedule is kept once and changed.</summary>
        protected override ActionResult SaveRecord()
        {
            Item person = this.cmbPerson.SelectedItem as Item;
            if (person == null) return Refuse("Wrn_Employee_NotChoice", null, this.cmbPerson);
            if (new RetireScheduleDAL().GetIsRetireTreatment(person.Id)) return Refuse("Wrn_Redundancy_Exist", person.ToString(), this.cmbPerson);
            RetireScheduleDM dm = this.MakeDM(person);
            ActionResult result = new RetireScheduleDAL().Save(dm);
            if (result.IsSucceed) this.FillPicker(new RetireScheduleDAL().GetDataViewGridInfo(this._cmpId), "PSNID", "PSNNAME", dm.PsnId);
            return result;
        }

        protected override ActionResult DeleteRecord()
        {
            Item person = this.cmbPerson.SelectedItem as Item;
            if (this.DataViewGridCombo.SelectedRow == null || person == null) return this.RefuseDeleteNotChosen();
            ActionResult result = new RetireScheduleDAL().Delete(this.MakeDM(person));
            if (result.IsSucceed) this.FillRecords();
            return result;
        }
    }
}
