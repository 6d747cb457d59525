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
    /// Retire or leave of absence of one person (RetireDAL): its kind, its start date (and end date for a leave) and a
    /// description. A person retires once; leaves of one person don't overlap.
    /// </summary>
    public class SetRetireForm : TARecordForm
    {
        private ComboBox cmbPerson;
        private ComboBox cmbRetType;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;

        /// <summary>The record being edited; 0 for a new one.</summary>
        private int _retId;

        public SetRetireForm()
            : this(null)
        {
        }

        public SetRetireForm(object selectedData)
        {
            this.InitializeComponent();
            foreach (DataRow row in new RetireDAL().SelectRetireType().Rows)
                this.cmbRetType.Items.Add(new Item(StarFunc.ConvInt(row["KEY"]), StarFunc.ConvStr(row["TEXT"])));
            this.cmbRetType.SelectedIndexChanged += new EventHandler(cmbRetType_SelectedIndexChanged);
            this.InitializeRecordForm(selectedData, "RETID");
        }

        private void InitializeComponent()
        {
            this.cmbPerson = new ComboBox();
            this.cmbRetType = new ComboBox();
            this.dtpStart = new DateTimePicker();
            this.dtpEnd = new DateTimePicker();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpStart.Format = DateTimePickerFormat.Short;
            this.dtpEnd.Format = DateTimePickerFormat.Short;
            this.tbxDescription.MaxLength = 200;

            this.BeginRows();
            this.AddRow("Cmn_EmployeeName", this.cmbPerson, "cmbPerson", 22);
            this.AddRow("Cmn_Kind", this.cmbRetType, "cmbRetType", 22);
            this.AddRow("Cmn_StartDate", this.dtpStart, "dtpStart", 22);
            this.AddRow("Cmn_EndDate", this.dtpEnd, "dtpEnd", 22);
            this.AddRow("Cmn_Description", this.tbxDescription, "tbxDescription", 22);
            this.EndRows("SetRetireForm");
        }

        /// <summary>The record picker's columns, as GetRetireInfo reads them.</summary>
        protected override void InitPicker()
        {
            this.InitPicker("RetireList",
                new string[] { "RETID", "RETTYPE", "CMPID", "PSNID", "TYPE", "PSNNO", "PSNNAME", "DEPNAME", "RETDATESTART", "RETDATEEND", "RETDESCRIPTION" },
                new Type[] { typeof(int), typeof(int), typeof(int), typeof(int), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string) },
                new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",
                    "Cmn_Kind", "Cmn_EmployeeNumber", "Cmn_EmployeeName", "Cmn_DepartmentName", "Cmn_StartDate", "Cmn_EndDate", "Cmn_Description" });
        }

        /// <summary>The company's records in the picker, its people in the person list.</summary>
        protected override void FillRecords()
        {
            this.FillPicker(new RetireDAL().GetRetireInfo(this._cmpId), "RETID", "PSNNAME", null);
            this.FillPersons(this.cmbPerson);
            this.ClearRecord();
        }

        protected override void ClearRecord()
        {
            this._retId = 0;
            this.cmbPerson.Enabled = true;
            this.cmbPerson.SelectedIndex = -1;
            this.cmbRetType.SelectedIndex = this.cmbRetType.Items.Count > 0 ? 0 : -1;
            this.dtpStart.Value = DateTime.Today;
            this.dtpEnd.Value = DateTime.Today;
            this.tbxDescription.Text = string.Empty;
            this.DataViewGridCombo.SelectedRow = null;
        }

        /// <summary>Only a leave of absence (kind 1) has an end date.</summary>
        private void cmbRetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dtpEnd.Enabled = SelectedId(this.cmbRetType) == 1;
        }

        protected override void LoadRecord(Infragistics.Win.UltraWinGrid.CellsCollection cells)
        {
            int retId = StarFunc.ConvInt(cells["RETID"].Value);
            int psnId = StarFunc.ConvInt(cells["PSNID"].Value);
            int retType = StarFunc.ConvInt(cells["RETTYPE"].Value);
            object start = cells["RETDATESTART"].Value, end = cells["RETDATEEND"].Value;
            string description = StarFunc.ConvStr(cells["RETDESCRIPTION"].Value);
            this.ClearRecord();
            this._retId = retId;
            // a retired person or one on leave today is not in the list of people: the record's person is added
            Select(this.cmbPerson, psnId);
            if (this.cmbPerson.SelectedIndex < 0)
                this.cmbPerson.SelectedIndex = this.cmbPerson.Items.Add(new Item(psnId, StarFunc.ConvStr(cells["PSNNO"].Value) + "  " + StarFunc.ConvStr(cells["PSNNAME"].Value)));
            this.cmbPerson.Enabled = false;
            Select(this.cmbRetType, retType);
            if (start != null && start != DBNull.Value) this.dtpStart.Value = Convert.ToDateTime(start);
            if (end != null && end != DBNull.Value) this.dtpEnd.Value = Convert.ToDateTime(end);
            this.tbxDescription.Text = description;
        }

        /// <summary>A person is needed; a retire only once a person, a leave ends after it starts and overlaps no other.</summary>
        protected override ActionResult SaveRecord()
        {
            Item person = this.cmbPerson.SelectedItem as Item;
            if (person == null) return Refuse("Wrn_Employee_NotChoice", null, this.cmbPerson);
            RetireDM dm = new RetireDM();
            dm.CmpId = this._cmpId;
            dm.RetId = this._retId;
            dm.PsnId = person.Id;
            dm.PsnName = person.ToString();
            dm.RetType = SelectedId(this.cmbRetType);
            dm.RetDate = this.dtpStart.Value.Date;
            dm.RetSuspendDateStart = this.dtpStart.Value.Date;
            dm.RetSuspendDateEnd = this.dtpEnd.Value.Date;
            dm.RetDescription = this.tbxDescription.Text;
            if (dm.RetType == 1)
            {
                if (dm.RetSuspendDateStart > dm.RetSuspendDateEnd)
                    return Refuse("Wrn_Date_Great", null, this.dtpStart);
                if (this._retId == 0 && !new RetireDAL().CheckDuplicateSuspendDate(dm))
                    return Refuse("Wrn_Redundancy_Exist", person.ToString(), this.dtpStart);
            }
            else if (this._retId == 0 && !new RetireDAL().CheckExistRetirePerson(dm))
                return Refuse("Wrn_Redundancy_Exist", person.ToString(), this.cmbPerson);

            ActionResult result = new RetireDAL().Save(dm);
            if (result.IsSucceed) this.FillPicker(new RetireDAL().GetRetireInfo(this._cmpId), "RETID", "PSNNAME", dm.RetId);
            return result;
        }

        protected override ActionResult DeleteRecord()
        {
            Item person = this.cmbPerson.SelectedItem as Item;
            if (this._retId == 0 || person == null) return this.RefuseDeleteNotChosen();
            RetireDM dm = new RetireDM();
            dm.CmpId = this._cmpId;
            dm.RetId = this._retId;
            dm.PsnId = person.Id;
            dm.PsnName = person.ToString();
            dm.RetType = SelectedId(this.cmbRetType);
            ActionResult result = new RetireDAL().Delete(dm);
            if (result.IsSucceed) this.FillRecords();
            return result;
        }
    }
}
