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
    /// Shift rotation (a rotation schedule, ShiftRotationDAL): its name, description and the shift work codes it runs
    /// through, in the order they were added.
    /// </summary>
    public class SetShiftRotationForm : SetShiftStepForm
    {
        private ComboBox cmbRotation;

        public SetShiftRotationForm()
            : this(null)
        {
        }

        public SetShiftRotationForm(object selectedData)
        {
            this.cmbRotation = new ComboBox();
            this.InitializeStepForm(selectedData, "ROSID", "ROSNAME", "SetShiftRotationForm", "tbxRosName",
                "Cmn_ShiftWorkCodeName", this.cmbRotation, "cmbRotation");
        }

        protected override string NameKey { get { return "Cmn_ShiftRotationName"; } }

        protected override DataTable GetRecords()
        {
            return new ShiftRotationDAL().GetShiftRotationScheduleInfo(this._cmpId);
        }

        /// <summary>The company's shift work codes in the step combo.</summary>
        protected override void FillChoices()
        {
            this.cmbRotation.Items.Clear();
            foreach (DataRow row in new ShiftWorkCodeDAL().GetShiftRotInfo(this._cmpId).Rows)
                this.cmbRotation.Items.Add(new Item(StarFunc.ConvInt(row["ROTID"]), StarFunc.ConvStr(row["ROTNAME"])));
        }

        protected override void LoadSteps(int recId)
        {
            foreach (DataRow row in new ShiftRotationDAL().GetRotationShiftInfo(this._cmpId, recId).Rows)
                this.lbxStep.Items.Add(new Item(StarFunc.ConvInt(row["ROTID"]), StarFunc.ConvStr(row["ROTNAME"])));
        }

        /// <summary>The chosen shift work code, as the next step.</summary>
        protected override object NewStep()
        {
            return this.cmbRotation.SelectedItem;
        }

        protected override string ExistName(string name)
        {
            return this._recId == 0 ? new ShiftRotationDAL().GetExistRosName(name) : new ShiftRotationDAL().GetExistRosNameUpdateMode(this._recOldName, name);
        }

        protected override ActionResult SaveSteps(string name, string description, out int recId)
        {
            ShiftRotationDM dm = this.MakeDM();
            dm.RosName = name;
            dm.OldRosName = this._recOldName;
            dm.RosDescription = description;
            ActionResult result = new ShiftRotationDAL().Save(dm);
            recId = dm.RosId;
            return result;
        }

        protected override ActionResult DeleteSteps(string name)
        {
            ShiftRotationDM dm = this.MakeDM();
            dm.RosName = name;
            return new ShiftRotationDAL().Delete(dm);
        }

        /// <summary>The rotation schedule with its listed shift work codes numbered from 1.</summary>
        private ShiftRotationDM MakeDM()
        {
            DataTable steps = new DataTable("RotationInfo");
            steps.Columns.Add("ROTID", typeof(int));
            steps.Columns.Add("ROSSEQ", typeof(int));
            for (int i = 0; i < this.lbxStep.Items.Count; i++)
                steps.Rows.Add(((Item)this.lbxStep.Items[i]).Id, i + 1);
            ShiftRotationDM dm = new ShiftRotationDM();
            dm.CmpId = this._cmpId;
            dm.RosId = this._recId;
            dm.DtRotationInfo = steps;
            return dm;
        }
    }
}
