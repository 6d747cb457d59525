using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Enterprise.Action;
using StarFunc = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// The part the shift work code, shift rotation and shift work-off forms share: a named record of a company with a
    /// description and a list of steps, added from the form's own choices and removed, kept in their order.
    /// </summary>
    public abstract class SetShiftStepForm : TARecordForm
    {
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxName;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        protected Infragistics.Win.Misc.UltraButton btnAdd;
        protected Infragistics.Win.Misc.UltraButton btnRemove;
        protected ListBox lbxStep;

        /// <summary>The record being edited; 0 for a new one.</summary>
        protected int _recId;
        protected string _recOldName = string.Empty;

        /// <summary>Text key of the record's name.</summary>
        protected abstract string NameKey { get; }
        /// <summary>The name of another record of the company, when the name is taken ("" or null when free).</summary>
        protected abstract string ExistName(string name);
        /// <summary>The picked record's steps into the list.</summary>
        protected abstract void LoadSteps(int recId);
        /// <summary>The next step from the form's choices (null when one is missing).</summary>
        protected abstract object NewStep();
        /// <summary>Saves the record with the listed steps; the result carries its id.</summary>
        protected abstract ActionResult SaveSteps(string name, string description, out int recId);
        protected abstract ActionResult DeleteSteps(string name);
        protected abstract DataTable GetRecords();

        /// <summary>
        /// Lays out the company, name and description, then the form's own rows (caption key, control and its name,
        /// by threes), then Add/Remove and the step list, and starts the form.
        /// </summary>
        protected void InitializeStepForm(object selectedData, string idColumn, string nameColumn, string formName, string nameBoxName, params object[] rows)
        {
            this._idColumn = idColumn;
            this._nameColumn = nameColumn;
            this.tbxName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.lbxStep = new ListBox();
            this.tbxName.MaxLength = 50;
            this.tbxDescription.MaxLength = 200;

            this.BeginRows();
            this.AddRow(this.NameKey, this.tbxName, nameBoxName, 22);
            this.AddRow("Cmn_Description", this.tbxDescription, "tbxDescription", 22);
            for (int i = 0; i < rows.Length; i += 3)
                this.AddRow((string)rows[i], (Control)rows[i + 1], (string)rows[i + 2], 22);
            this.AddButtonRow(this.btnAdd, "btnAdd", this.btnRemove, "btnRemove");
            this.AddRow(null, this.lbxStep, "lbxStep", 160);
            this.EndRows(formName);

            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);
            this.InitializeRecordForm(selectedData, idColumn);
        }

        private string _idColumn, _nameColumn;

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            this.btnAdd.Text = localizer.GetLocalizedForm("Cmn_Add");
            this.btnRemove.Text = localizer.GetLocalizedForm("Cmn_Remove");
        }

        /// <summary>The picker's id, company, name and description columns, as the search lists them.</summary>
        protected override void InitPicker()
        {
            this.InitPicker(this.Name + "List", new string[] { this._idColumn, "CMPID", this._nameColumn, this._nameColumn.Replace("NAME", "DESCRIPTION") },
                new Type[] { typeof(int), typeof(int), typeof(string), typeof(string) },
                new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", this.NameKey, "Cmn_Description" });
        }

        protected override void FillRecords()
        {
            this.FillPicker(this.GetRecords(), this._idColumn, this._nameColumn, null);
            this.FillChoices();
            this.ClearRecord();
        }

        /// <summary>The company's choices in the form's own lists.</summary>
        protected abstract void FillChoices();

        protected override void ClearRecord()
        {
            this._recId = 0;
            this._recOldName = string.Empty;
            this.tbxName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            this.lbxStep.Items.Clear();
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxName.Focus();
        }

        protected override void LoadRecord(Infragistics.Win.UltraWinGrid.CellsCollection cells)
        {
            int recId = StarFunc.ConvInt(cells[this._idColumn].Value);
            string name = StarFunc.ConvStr(cells[this._nameColumn].Value);
            string description = StarFunc.ConvStr(cells[this._nameColumn.Replace("NAME", "DESCRIPTION")].Value);
            this.ClearRecord();
            this._recId = recId;
            this._recOldName = name;
            this.tbxName.Text = name;
            this.tbxDescription.Text = description;
            this.LoadSteps(recId);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            object step = this.NewStep();
            if (step != null) this.lbxStep.Items.Add(step);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.lbxStep.SelectedIndex >= 0) this.lbxStep.Items.RemoveAt(this.lbxStep.SelectedIndex);
        }

        /// <summary>A name is needed and must not be another record's; its steps are those listed.</summary>
        protected override ActionResult SaveRecord()
        {
            string name = this.tbxName.Text.Trim();
            if (name.Length == 0) return Refuse("Wrn_Incorrect_Insert", SysVariable.Localizer.GetLocalizedForm(this.NameKey), this.tbxName);
            if (!string.IsNullOrEmpty(this.ExistName(name))) return Refuse("Wrn_Redundancy_Exist", name, this.tbxName);

            int recId;
            ActionResult result = this.SaveSteps(name, this.tbxDescription.Text, out recId);
            if (result.IsSucceed) this.FillPicker(this.GetRecords(), this._idColumn, this._nameColumn, recId);
            return result;
        }

        protected override ActionResult DeleteRecord()
        {
            if (this._recId == 0) return this.RefuseDeleteNotChosen();
            ActionResult result = this.DeleteSteps(this.tbxName.Text);
            if (result.IsSucceed) this.FillRecords();
            return result;
        }
    }
}
