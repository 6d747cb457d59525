using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Enterprise.Action;
using StarFunc = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Time-and-attendance holiday of a company (TAHolidayDAL): its name, date and description; one holiday a date and
    /// a name. Saving takes the day off the schedules that are off on holidays (and gives a moved holiday's old day back).
    /// </summary>
    public class RegTAHolidayForm : TARecordForm
    {
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxHolName;
        private DateTimePicker dtpHolDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;

        /// <summary>The holiday being edited; 0 for a new one.</summary>
        private int _holId;
        private string _holOldName = string.Empty;
        private DateTime _holOldDate;

        public RegTAHolidayForm()
            : this(null)
        {
        }

        public RegTAHolidayForm(object selectedData)
        {
            this.InitializeComponent();
            this.InitializeRecordForm(selectedData, "HOLID");
        }

        private void InitializeComponent()
        {
            this.tbxHolName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpHolDate = new DateTimePicker();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxHolName.MaxLength = 50;
            this.dtpHolDate.Format = DateTimePickerFormat.Short;
            this.tbxDescription.MaxLength = 200;

            this.BeginRows();
            this.AddRow("Cmn_HolidayName", this.tbxHolName, "tbxHolName", 22);
            this.AddRow("Cmn_Date", this.dtpHolDate, "dtpHolDate", 22);
            this.AddRow("Cmn_Description", this.tbxDescription, "tbxDescription", 22);
            this.EndRows("RegTAHolidayForm");
        }

        /// <summary>The record picker's columns, as GetTAHoliday reads them.</summary>
        protected override void InitPicker()
        {
            this.InitPicker("TAHolidayList", new string[] { "HOLID", "CMPID", "HOLNAME", "HOLDATE", "HOLDESCRIPTION" },
                new Type[] { typeof(int), typeof(int), typeof(string), typeof(DateTime), typeof(string) },
                new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HolidayName", "Cmn_Date", "Cmn_Description" });
        }

        protected override void FillRecords()
        {
            this.FillPicker(new TAHolidayDAL().GetTAHoliday(this._cmpId), "HOLID", "HOLNAME", null);
            this.ClearRecord();
        }

        protected override void ClearRecord()
        {
            this._holId = 0;
            this._holOldName = string.Empty;
            this.tbxHolName.Text = string.Empty;
            this.dtpHolDate.Value = DateTime.Today;
            this._holOldDate = DateTime.Today;
            this.tbxDescription.Text = string.Empty;
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxHolName.Focus();
        }

        protected override void LoadRecord(Infragistics.Win.UltraWinGrid.CellsCollection cells)
        {
            int holId = StarFunc.ConvInt(cells["HOLID"].Value);
            string name = StarFunc.ConvStr(cells["HOLNAME"].Value);
            object date = cells["HOLDATE"].Value;
            string description = StarFunc.ConvStr(cells["HOLDESCRIPTION"].Value);
            this.ClearRecord();
            this._holId = holId;
            this._holOldName = name;
            this.tbxHolName.Text = name;
            if (date != null && date != DBNull.Value) this.dtpHolDate.Value = Convert.ToDateTime(date);
            this._holOldDate = this.dtpHolDate.Value.Date;
            this.tbxDescription.Text = description;
        }

        /// <summary>A name is needed; neither the name nor the date may be another holiday's of the company.</summary>
        protected override ActionResult SaveRecord()
        {
            string name = this.tbxHolName.Text.Trim();
            DateTime date = this.dtpHolDate.Value.Date;
            TAHolidayDAL dal = new TAHolidayDAL();
            if (name.Length == 0) return Refuse("Wrn_Incorrect_Insert", SysVariable.Localizer.GetLocalizedForm("Cmn_HolidayName"), this.tbxHolName);
            string taken = this._holId == 0 ? dal.GetExistHolidayName(this._cmpId, name) : dal.GetExistHolidayNameUpdateMode(this._cmpId, this._holOldName, name);
            if (!string.IsNullOrEmpty(taken)) return Refuse("Wrn_Redundancy_Exist", name, this.tbxHolName);
            int other = this._holId == 0 ? dal.GetExistHolidayId(this._cmpId, date) : dal.GetExistHolidayIdUpdateMode(this._cmpId, this._holOldDate, date);
            if (other != 0) return Refuse("Wrn_Redundancy_Exist", date.ToShortDateString(), this.dtpHolDate);

            TAHolidayDM dm = new TAHolidayDM();
            dm.CmpId = this._cmpId;
            dm.HolidayId = this._holId;
            dm.HolidayName = name;
            dm.HolDate = date;
            dm.OldHolDate = this._holOldDate;
            dm.Description = this.tbxDescription.Text;
            ActionResult result = dal.Save(dm);
            if (result.IsSucceed) this.FillPicker(new TAHolidayDAL().GetTAHoliday(this._cmpId), "HOLID", "HOLNAME", dm.HolidayId);
            return result;
        }

        protected override ActionResult DeleteRecord()
        {
            if (this._holId == 0) return this.RefuseDeleteNotChosen();
            TAHolidayDM dm = new TAHolidayDM();
            dm.CmpId = this._cmpId;
            dm.HolidayId = this._holId;
            dm.HolidayName = this.tbxHolName.Text;
            dm.HolDate = this._holOldDate;
            dm.OldHolDate = this._holOldDate;
            ActionResult result = new TAHolidayDAL().Delete(dm);
            if (result.IsSucceed) this.FillRecords();
            return result;
        }
    }
}
