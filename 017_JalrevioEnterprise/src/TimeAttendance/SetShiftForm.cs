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
    /// Shift: its name, description and members (ShiftDAL), the people of the company ticked in a list; saving puts
    /// the members on the shift (their work schedule becomes the shift's dated schedule).
    /// </summary>
    public class SetShiftForm : TARecordForm
    {
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxShfName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private CheckedListBox clbMember;

        /// <summary>The shift being edited; 0 for a new one.</summary>
        private int _shfId;
        private string _shfOldName = string.Empty;

        public SetShiftForm()
            : this(null)
        {
        }

        public SetShiftForm(object selectedData)
        {
            this.InitializeComponent();
            this.InitializeRecordForm(selectedData, "SHFID");
        }

        private void InitializeComponent()
        {
            this.tbxShfName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.clbMember = new CheckedListBox();
            this.tbxShfName.MaxLength = 50;
            this.tbxDescription.MaxLength = 200;
            this.clbMember.CheckOnClick = true;

            this.BeginRows();
            this.AddRow("Cmn_ShiftName", this.tbxShfName, "tbxShfName", 22);
            this.AddRow("Cmn_Description", this.tbxDescription, "tbxDescription", 22);
            this.AddRow("Cmn_ShiftMember", this.clbMember, "clbMember", 200);
            this.EndRows("SetShiftForm");
        }

        /// <summary>The record picker's columns, as the search lists them.</summary>
        protected override void InitPicker()
        {
            this.InitPicker("ShiftList", new string[] { "SHFID", "CMPID", "SHFNAME", "SHFDESCRIPTION" },
                new Type[] { typeof(int), typeof(int), typeof(string), typeof(string) },
                new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_ShiftName", "Cmn_Description" });
        }

        protected override void FillRecords()
        {
            this.FillPicker(new ShiftDAL().GetShiftInfo(this._cmpId), "SHFID", "SHFNAME", null);
            this.ClearRecord();
        }

        /// <summary>The people of the company, none ticked.</summary>
        protected override void ClearRecord()
        {
            this._shfId = 0;
            this._shfOldName = string.Empty;
            this.tbxShfName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            this.clbMember.Items.Clear();
            foreach (DataRow row in new ShiftDAL().GetComDeptEmployee(this._cmpId).Rows)
                this.clbMember.Items.Add(Member(row));
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxShfName.Focus();
        }

        /// <summary>One person of the list: number and name shown, id kept.</summary>
        private static Item Member(DataRow row)
        {
            return new Item(StarFunc.ConvInt(row["PSNID"]), StarFunc.ConvStr(row["PSNNO"]) + "  " + StarFunc.ConvStr(row["PSNNAME"]));
        }

        protected override void LoadRecord(Infragistics.Win.UltraWinGrid.CellsCollection cells)
        {
            int shfId = StarFunc.ConvInt(cells["SHFID"].Value);
            string name = StarFunc.ConvStr(cells["SHFNAME"].Value);
            string description = StarFunc.ConvStr(cells["SHFDESCRIPTION"].Value);
            this.ClearRecord();
            this._shfId = shfId;
            this._shfOldName = name;
            this.tbxShfName.Text = name;
            this.tbxDescription.Text = description;
            // its members: ticked, the people of other shifts left as they are
            foreach (DataRow row in new ShiftDAL().GetShiftMember(shfId, this._cmpId).Rows)
            {
                int psnId = StarFunc.ConvInt(row["PSNID"]);
                int index = -1;
                for (int i = 0; i < this.clbMember.Items.Count; i++)
                    if (((Item)this.clbMember.Items[i]).Id == psnId) index = i;
                if (index < 0) index = this.clbMember.Items.Add(Member(row));
                this.clbMember.SetItemChecked(index, true);
            }
        }

        /// <summary>A name is needed and must not be another shift's.</summary>
        protected override ActionResult SaveRecord()
        {
            string name = this.tbxShfName.Text.Trim();
            if (name.Length == 0) return Refuse("Wrn_Incorrect_Insert", SysVariable.Localizer.GetLocalizedForm("Cmn_ShiftName"), this.tbxShfName);
            string taken = this._shfId == 0 ? new ShiftDAL().GetExistShiftName(name) : new ShiftDAL().GetExistShiftNameUpdateMode(this._shfOldName, name);
            if (!string.IsNullOrEmpty(taken)) return Refuse("Wrn_Redundancy_Exist", name, this.tbxShfName);

            List<int> members = new List<int>();
            foreach (object item in this.clbMember.CheckedItems) members.Add(((Item)item).Id);
            ShiftDM dm = new ShiftDM();
            dm.CmpId = this._cmpId;
            dm.ShfId = this._shfId;
            dm.ShfName = name;
            dm.ShfOldName = this._shfOldName;
            dm.ShfDescription = this.tbxDescription.Text;
            dm.ShfMember = members.ToArray();
            ActionResult result = new ShiftDAL().Save(dm);
            if (result.IsSucceed) this.FillPicker(new ShiftDAL().GetShiftInfo(this._cmpId), "SHFID", "SHFNAME", dm.ShfId);
            return result;
        }

        protected override ActionResult DeleteRecord()
        {
            if (this._shfId == 0) return this.RefuseDeleteNotChosen();
            ShiftDM dm = new ShiftDM();
            dm.CmpId = this._cmpId;
            dm.ShfId = this._shfId;
            dm.ShfName = this.tbxShfName.Text;
            List<int> members = new List<int>();
            foreach (object item in this.clbMember.CheckedItems) members.Add(((Item)item).Id);
            dm.ShfMember = members.ToArray();
            ActionResult result = new ShiftDAL().Delete(dm);
            if (result.IsSucceed) this.FillRecords();
            return result;
        }
    }
}
