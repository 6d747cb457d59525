using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Enterprise.Action;
using StarFunc = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Pay rule (PayRuleDAL): its name, kind (weekly or monthly), start date, closing time and day, maximum work time,
    /// whether meal and break count as work on days off, the work code of its days off and a description. Times are
    /// typed as HH:MM and kept as HHMM.
    /// </summary>
    public class RegPayRuleForm : TARecordForm
    {
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxParName;
        private ComboBox cmbParType;
        private DateTimePicker dtpStartDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxTimeConclude;
        private ComboBox cmbConcludeCN;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxTimeWorkMax;
        private CheckBox cbxApplyWrcInOff;
        private ComboBox cmbWorkOff;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;

        /// <summary>The rule being edited; 0 for a new one.</summary>
        private int _parId;
        private string _parOldName = string.Empty;

        public RegPayRuleForm()
            : this(null)
        {
        }

        public RegPayRuleForm(object selectedData)
        {
            this.InitializeComponent();
            foreach (DataRow row in new PayRuleDAL().GetPayRuleType().Rows)
                this.cmbParType.Items.Add(new Item(StarFunc.ConvInt(row["VALUE"]), StarFunc.ConvStr(row["TEXT"])));
            foreach (DataRow row in new WorkCodeDAL().GetCmbNow().Rows)
                this.cmbConcludeCN.Items.Add(new Item(StarFunc.ConvInt(row["NOWVALUE"]), StarFunc.ConvStr(row["NOWNAME"])));
            this.InitializeRecordForm(selectedData, "PARID");
        }

        private void InitializeComponent()
        {
            this.tbxParName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbParType = new ComboBox();
            this.dtpStartDate = new DateTimePicker();
            this.tbxTimeConclude = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbConcludeCN = new ComboBox();
            this.tbxTimeWorkMax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxApplyWrcInOff = new CheckBox();
            this.cmbWorkOff = new ComboBox();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxParName.MaxLength = 50;
            this.dtpStartDate.Format = DateTimePickerFormat.Short;
            this.tbxTimeConclude.MaxLength = 5;
            this.tbxTimeWorkMax.MaxLength = 5;
            this.tbxDescription.MaxLength = 200;

            this.BeginRows();
            this.AddRow("Cmn_PayRuleName", this.tbxParName, "tbxParName", 22);
            this.AddRow("Cmn_PayType", this.cmbParType, "cmbParType", 22);
            this.AddRow("Cmn_StartDate", this.dtpStartDate, "dtpStartDate", 22);
            this.AddRow("Cmn_ClosingTime", this.tbxTimeConclude, "tbxTimeConclude", 22);
            this.AddRow(null, this.cmbConcludeCN, "cmbConcludeCN", 22);
            this.AddRow("Cmn_MaxWorkTime", this.tbxTimeWorkMax, "tbxTimeWorkMax", 22);
            this.AddRow("Cmn_ApplyWrcInOff", this.cbxApplyWrcInOff, "cbxApplyWrcInOff", 22);
            this.AddRow("Cmn_WorkCodeOff", this.cmbWorkOff, "cmbWorkOff", 22);
            this.AddRow("Cmn_Description", this.tbxDescription, "tbxDescription", 22);
            this.EndRows("RegPayRuleForm");
        }

        /// <summary>The record picker's columns, as GetPayRule reads them.</summary>
        protected override void InitPicker()
        {
            this.InitPicker("PayRuleList",
                new string[] { "PARID", "CMPID", "PARNAME", "PARTYPE", "PARSTARTDATE1", "PARCONCLUDECN", "CONCLUDENAME", "PARTIMECONCLUDE", "PARTIMEWORKMAX", "APPLYWRCINOFF", "PARDESCRIPTION" },
                new Type[] { typeof(int), typeof(int), typeof(string), typeof(int), typeof(DateTime), typeof(int), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(string) },
                new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_PayRuleName", "Cmn_HiddenObject", "Cmn_StartDate", "Cmn_HiddenObject",
                    "Cmn_HiddenObject", "Cmn_ClosingTime", "Cmn_MaxWorkTime", "Cmn_HiddenObject", "Cmn_Description" });
        }

        /// <summary>The company's rules in the picker, its work codes in the day-off list.</summary>
        protected override void FillRecords()
        {
            this.FillPicker(new PayRuleDAL().GetPayRule(this._cmpId), "PARID", "PARNAME", null);
            this.cmbWorkOff.Items.Clear();
            this.cmbWorkOff.Items.Add(new Item(0, string.Empty));
            foreach (DataRow row in new WorkCodeDAL().GetWorkCode(this._cmpId).Rows)
                this.cmbWorkOff.Items.Add(new Item(StarFunc.ConvInt(row["WRCID"]), StarFunc.ConvStr(row["WRCNAME"])));
            this.ClearRecord();
        }

        protected override void ClearRecord()
        {
            this._parId = 0;
            this._parOldName = string.Empty;
            this.tbxParName.Text = string.Empty;
            this.cmbParType.SelectedIndex = this.cmbParType.Items.Count > 0 ? 0 : -1;
            this.dtpStartDate.Value = DateTime.Today;
            this.tbxTimeConclude.Text = string.Empty;
            this.cmbConcludeCN.SelectedIndex = this.cmbConcludeCN.Items.Count > 0 ? 0 : -1;
            this.tbxTimeWorkMax.Text = string.Empty;
            this.cbxApplyWrcInOff.Checked = false;
            this.cmbWorkOff.SelectedIndex = 0;
            this.tbxDescription.Text = string.Empty;
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxParName.Focus();
        }

        protected override void LoadRecord(Infragistics.Win.UltraWinGrid.CellsCollection cells)
        {
            int parId = StarFunc.ConvInt(cells["PARID"].Value);
            string name = StarFunc.ConvStr(cells["PARNAME"].Value);
            int parType = StarFunc.ConvInt(cells["PARTYPE"].Value), concludeCN = StarFunc.ConvInt(cells["PARCONCLUDECN"].Value);
            object start = cells["PARSTARTDATE1"].Value;
            string conclude = StarFunc.ConvStr(cells["PARTIMECONCLUDE"].Value), workMax = StarFunc.ConvStr(cells["PARTIMEWORKMAX"].Value);
            bool apply = StarFunc.ConvStr(cells["APPLYWRCINOFF"].Value) == bool.TrueString;
            string description = StarFunc.ConvStr(cells["PARDESCRIPTION"].Value);
            this.ClearRecord();
            this._parId = parId;
            this._parOldName = name;
            this.tbxParName.Text = name;
            Select(this.cmbParType, parType);
            if (start != null && start != DBNull.Value) this.dtpStartDate.Value = Convert.ToDateTime(start);
            this.tbxTimeConclude.Text = conclude;
            Select(this.cmbConcludeCN, concludeCN);
            this.tbxTimeWorkMax.Text = workMax;
            this.cbxApplyWrcInOff.Checked = apply;
            PayRuleDM dm = new PayRuleDM();
            dm.CmpId = this._cmpId;
            dm.ParId = parId;
            DataTable off = new PayRuleDAL().GetWorkOff(dm);
            Select(this.cmbWorkOff, off.Rows.Count > 0 ? StarFunc.ConvInt(off.Rows[0]["WRCID"]) : 0);
            this.tbxDescription.Text = description;
        }

        /// <summary>HH:MM (or HHMM) as HHMM; null when it is no time of day.</summary>
        private static string Hhmm(string text)
        {
            string value = text.Trim().Replace(":", string.Empty);
            int hh, mm;
            if (value.Length != 4 || !int.TryParse(value.Substring(0, 2), out hh) || !int.TryParse(value.Substring(2), out mm)
                || hh < 0 || hh > 23 || mm < 0 || mm > 59) return null;
            return value;
        }

        /// <summary>A name (not another rule's) and both times are needed.</summary>
        protected override ActionResult SaveRecord()
        {
            string name = this.tbxParName.Text.Trim();
            if (name.Length == 0) return Refuse("Wrn_Incorrect_Insert", SysVariable.Localizer.GetLocalizedForm("Cmn_PayRuleName"), this.tbxParName);
            string taken = this._parId == 0 ? new PayRuleDAL().GetExistPayRuleName(name) : new PayRuleDAL().GetExistPayRuleNameUpdateMode(this._parOldName, name);
            if (!string.IsNullOrEmpty(taken)) return Refuse("Wrn_Redundancy_Exist", name, this.tbxParName);
            string conclude = Hhmm(this.tbxTimeConclude.Text), workMax = Hhmm(this.tbxTimeWorkMax.Text);
            if (conclude == null) return Refuse("Wrn_Incorrect_Insert", SysVariable.Localizer.GetLocalizedForm("Cmn_ClosingTime"), this.tbxTimeConclude);
            if (workMax == null) return Refuse("Wrn_Incorrect_Insert", SysVariable.Localizer.GetLocalizedForm("Cmn_MaxWorkTime"), this.tbxTimeWorkMax);

            PayRuleDM dm = new PayRuleDM();
            dm.CmpId = this._cmpId;
            dm.ParId = this._parId;
            dm.ParName = name;
            dm.ParType = SelectedId(this.cmbParType);
            dm.ParStartDate = this.dtpStartDate.Value.Date;
            dm.ParTimeConclude = conclude;
            dm.ParConcludeCN = SelectedId(this.cmbConcludeCN);
            dm.ParTimeWorkMax = workMax;
            dm.ApplyWorkInOff = this.cbxApplyWrcInOff.Checked;
            dm.WrcId = SelectedId(this.cmbWorkOff);
            dm.ParDescription = this.tbxDescription.Text;
            ActionResult result = new PayRuleDAL().Save(dm);
            if (result.IsSucceed) this.FillPicker(new PayRuleDAL().GetPayRule(this._cmpId), "PARID", "PARNAME", dm.ParId);
            return result;
        }

        protected override ActionResult DeleteRecord()
        {
            if (this._parId == 0) return this.RefuseDeleteNotChosen();
            PayRuleDM dm = new PayRuleDM();
            dm.CmpId = this._cmpId;
            dm.ParId = this._parId;
            dm.ParName = this.tbxParName.Text;
            ActionResult result = new PayRuleDAL().Delete(dm);
            if (result.IsSucceed) this.FillRecords();
            return result;
        }
    }
}
