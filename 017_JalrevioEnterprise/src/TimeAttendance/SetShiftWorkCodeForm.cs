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
    /// Shift work code (a rotation, ShiftWorkCodeDAL): its name, description and steps, each step a shift and the
    /// work code it works, in the order they were added.
    /// </summary>
    public class SetShiftWorkCodeForm : SetShiftStepForm
    {
        private ComboBox cmbShift;
        private ComboBox cmbWorkCode;

        public SetShiftWorkCodeForm()
            : this(null)
        {
        }

        public SetShiftWorkCodeForm(object selectedData)
        {
            this.cmbShift = new ComboBox();
            this.cmbWorkCode = new ComboBox();
            this.InitializeStepForm(selectedData, "ROTID", "ROTNAME", "SetShiftWorkCodeForm", "tbxRotName",
                "Cmn_Shift", this.cmbShift, "cmbShift", "Cmn_WorkCodeName", this.cmbWorkCode, "cmbWorkCode");
        }

        protected override string NameKey { get { return "Cmn_ShiftWorkCodeName"; } }

        protected override DataTable GetRecords()
        {
            return new ShiftWorkCodeDAL().GetShiftRotInfo(this._cmpId);
        }

        /// <summary>The company's shifts and work codes in the step combos.</summary>
        protected override void FillChoices()
        {
            ShiftStep.FillChoices(this.cmbShift, this.cmbWorkCode, this._cmpId);
        }

        protected override void LoadSteps(int recId)
        {
            foreach (DataRow row in new ShiftWorkCodeDAL().GetShiftRotDetailInfo(this._cmpId, recId).Rows)
            {
                if (row["ROESEQ"] == DBNull.Value) continue;
                this.lbxStep.Items.Add(ShiftStep.FromRow(row, 0));
            }
        }

        /// <summary>The chosen shift working the chosen work code, as the next step.</summary>
        protected override object NewStep()
        {
            return ShiftStep.Join(this.cmbShift, this.cmbWorkCode, 0);
        }

        protected override string ExistName(string name)
        {
            return this._recId == 0 ? new ShiftWorkCodeDAL().GetExistRotName(name) : new ShiftWorkCodeDAL().GetExistRotNameUpdateMode(this._recOldName, name);
        }

        protected override ActionResult SaveSteps(string name, string description, out int recId)
        {
            ShiftWorkCodeDM dm = this.MakeDM();
            dm.RotName = name;
            dm.RotDescription = description;
            ActionResult result = new ShiftWorkCodeDAL().Save(dm);
            recId = dm.RotId;
            return result;
        }

        protected override ActionResult DeleteSteps(string name)
        {
            ShiftWorkCodeDM dm = this.MakeDM();
            dm.RotName = name;
            return new ShiftWorkCodeDAL().Delete(dm);
        }

        /// <summary>The rotation with its listed steps numbered from 1.</summary>
        private ShiftWorkCodeDM MakeDM()
        {
            ShiftWorkCodeDM dm = new ShiftWorkCodeDM();
            dm.CmpId = this._cmpId;
            dm.RotId = this._recId;
            dm.DtShiftRotInfo = ShiftStep.Table("ShiftRotInfo", "ROESEQ", this.lbxStep, false);
            return dm;
        }
    }

    /// <summary>
    /// A shift, a work code, or a step joining both (on a holiday or not, for a work-off): names shown, ids kept.
    /// </summary>
    internal sealed class ShiftStep
    {
        public readonly int ShfId, WrcId, IsHoliday;
        public readonly string ShfName, WrcName;

        public ShiftStep(int shfId, string shfName, int wrcId, string wrcName, int isHoliday)
        {
            this.ShfId = shfId;
            this.ShfName = shfName;
            this.WrcId = wrcId;
            this.WrcName = wrcName;
            this.IsHoliday = isHoliday;
        }

        /// <summary>The company's shifts and work codes in the step combos.</summary>
        public static void FillChoices(ComboBox shifts, ComboBox workCodes, int cmpId)
        {
            shifts.Items.Clear();
            foreach (DataRow row in new ShiftDAL().GetShiftInfo(cmpId).Rows)
                shifts.Items.Add(new ShiftStep(StarFunc.ConvInt(row["SHFID"]), StarFunc.ConvStr(row["SHFNAME"]), 0, string.Empty, 0));
            workCodes.Items.Clear();
            foreach (DataRow row in new ShiftWorkCodeDAL().GetWorkCodeList(cmpId).Rows)
                workCodes.Items.Add(new ShiftStep(0, string.Empty, StarFunc.ConvInt(row["WRCID"]), StarFunc.ConvStr(row["WRCNAME"]), 0));
        }

        /// <summary>
        /// The listed steps numbered from 1 (seqColumn), each a shift working a work code (its first sequence), and
        /// whether on a holiday when asked.
        /// </summary>
        public static DataTable Table(string tableName, string seqColumn, ListBox list, bool holiday)
        {
            DataTable steps = new DataTable(tableName);
            steps.Columns.Add(seqColumn, typeof(int));
            steps.Columns.Add("SHFID", typeof(int));
            steps.Columns.Add("WRCID", typeof(int));
            steps.Columns.Add("WRCSEQ", typeof(int));
            if (holiday) steps.Columns.Add("ISHOLIDAY", typeof(int));
            for (int i = 0; i < list.Items.Count; i++)
            {
                ShiftStep step = (ShiftStep)list.Items[i];
                if (holiday) steps.Rows.Add(i + 1, step.ShfId, step.WrcId, 1, step.IsHoliday);
                else steps.Rows.Add(i + 1, step.ShfId, step.WrcId, 1);
            }
            return steps;
        }

        /// <summary>A stored step (SHFID, SHFNAME, WRCID, WRCNAME).</summary>
        public static ShiftStep FromRow(DataRow row, int isHoliday)
        {
            return new ShiftStep(StarFunc.ConvInt(row["SHFID"]), StarFunc.ConvStr(row["SHFNAME"]), StarFunc.ConvInt(row["WRCID"]), StarFunc.ConvStr(row["WRCNAME"]), isHoliday);
        }

        /// <summary>The chosen shift working the chosen work code (null when one is missing).</summary>
        public static ShiftStep Join(ComboBox shifts, ComboBox workCodes, int isHoliday)
        {
            ShiftStep shift = shifts.SelectedItem as ShiftStep;
            ShiftStep workCode = workCodes.SelectedItem as ShiftStep;
            if (shift == null || workCode == null) return null;
            return new ShiftStep(shift.ShfId, shift.ShfName, workCode.WrcId, workCode.WrcName, isHoliday);
        }

        public override string ToString()
        {
            if (this.WrcName.Length == 0) return this.ShfName;
            if (this.ShfName.Length == 0) return this.WrcName;
            return this.ShfName + " - " + this.WrcName + (this.IsHoliday == 1 ? " (" + SysVariable.Localizer.GetLocalizedForm("Cmn_WorkOffOnHoliday") + ")" : string.Empty);
        }
    }
}
