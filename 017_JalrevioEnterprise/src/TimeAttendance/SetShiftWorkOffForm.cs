using System;
using System.Collections.Generic;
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
    /// Shift work-off (ShiftScheduleWorkOffDAL): its name, description and rows, each a shift and the work code it
    /// works on its weekly day off or, ticked, on a holiday.
    /// </summary>
    public class SetShiftWorkOffForm : SetShiftStepForm
    {
        private ComboBox cmbShift;
        private ComboBox cmbWorkCode;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHoliday;

        /// <summary>The rows as loaded: the work schedule's off rows to take away on save or delete.</summary>
        private List<ShiftStep> _oldSteps = new List<ShiftStep>();

        public SetShiftWorkOffForm()
            : this(null)
        {
        }

        public SetShiftWorkOffForm(object selectedData)
        {
            this.cmbShift = new ComboBox();
            this.cmbWorkCode = new ComboBox();
            this.chkHoliday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.InitializeStepForm(selectedData, "SHWOFFID", "SHWOFFNAME", "SetShiftWorkOffForm", "tbxShwOffName",
                "Cmn_Shift", this.cmbShift, "cmbShift", "Cmn_WorkCodeName", this.cmbWorkCode, "cmbWorkCode", null, this.chkHoliday, "chkHoliday");
        }

        protected override string NameKey { get { return "Cmn_ShiftHolidayWorkName"; } }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            this.chkHoliday.Text = localizer.GetLocalizedForm("Cmn_WorkOffOnHoliday");
        }

        protected override DataTable GetRecords()
        {
            return new ShiftScheduleWorkOffDAL().GetShiftWrcOffInfo(this._cmpId);
        }

        /// <summary>The company's shifts and work codes in the step combos.</summary>
        protected override void FillChoices()
        {
            ShiftStep.FillChoices(this.cmbShift, this.cmbWorkCode, this._cmpId);
        }

        protected override void ClearRecord()
        {
            base.ClearRecord();
            this._oldSteps.Clear();
        }

        protected override void LoadSteps(int recId)
        {
            foreach (DataRow row in new ShiftScheduleWorkOffDAL().GetShiftWrcOffDetailInfo(this._cmpId, recId).Rows)
            {
                if (row["SHWOFFSEQ"] == DBNull.Value) continue;
                ShiftStep step = ShiftStep.FromRow(row, StarFunc.ConvInt(row["ISHOLIDAY"]));
                this.lbxStep.Items.Add(step);
                this._oldSteps.Add(step);
            }
        }

        /// <summary>The chosen shift working the chosen work code (on a holiday when ticked), as the next row.</summary>
        protected override object NewStep()
        {
            return ShiftStep.Join(this.cmbShift, this.cmbWorkCode, this.chkHoliday.Checked ? 1 : 0);
        }

        protected override string ExistName(string name)
        {
            return this._recId == 0 ? new ShiftScheduleWorkOffDAL().GetExistShwOffName(name) : new ShiftScheduleWorkOffDAL().GetExistShwOffNameUpdateMode(this._recOldName, name);
        }

        protected override ActionResult SaveSteps(string name, string description, out int recId)
        {
            ShiftScheduleWorkOffDM dm = this.MakeDM();
            dm.ShwOffName = name;
            dm.ShwOffDescription = description;
            ActionResult result = new ShiftScheduleWorkOffDAL().Save(dm);
            recId = dm.ShwOffId;
            return result;
        }

        protected override ActionResult DeleteSteps(string name)
        {
            ShiftScheduleWorkOffDM dm = this.MakeDM();
            dm.ShwOffName = name;
            return new ShiftScheduleWorkOffDAL().Delete(dm);
        }

        /// <summary>The work-off with its listed rows numbered from 1, and the rows it had when loaded.</summary>
        private ShiftScheduleWorkOffDM MakeDM()
        {
            ShiftScheduleWorkOffDM dm = new ShiftScheduleWorkOffDM(this._oldSteps.Count);
            for (int i = 0; i < this._oldSteps.Count; i++)
            {
                dm.OldShfId[i] = this._oldSteps[i].ShfId;
                dm.OldWrcId[i] = this._oldSteps[i].WrcId;
                dm.OldWrcSeq[i] = 1;
                dm.OldIsHoliday[i] = this._oldSteps[i].IsHoliday;
            }
            dm.CmpId = this._cmpId;
            dm.ShwOffId = this._recId;
            dm.DtShwOffSetInfo = ShiftStep.Table("ShwOffSetInfo", "SHWOFFSEQ", this.lbxStep, true);
            return dm;
        }
    }
}
