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
    public class SetShiftForm : BaseChildAuthActionExplorableForm
    {
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblShfName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxShfName;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.Misc.UltraLabel lblMember;
        private CheckedListBox clbMember;

        private int _cmpId = SysEnv.Application.CompanyId;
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
            this.InitializeAddToolBar();
            this.InitShiftCombo();
            this.FillCmbCompany();

            this.DataNew += new ActionHandler(SetShiftForm_DataNew);
            this.DataSave += new ActionHandlerHavingResult(SetShiftForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(SetShiftForm_DataDelete);
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillShift();

            // From the search: the first shift of the rows it sends.
            DataTable sent = selectedData as DataTable;
            if (sent != null && sent.Rows.Count > 0)
                this.DataViewGridCombo.Value = StarFunc.ConvInt(sent.Rows[0]["SHFID"]);
        }

        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblShfName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxShfName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMember = new Infragistics.Win.Misc.UltraLabel();
            this.clbMember = new CheckedListBox();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();

            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(136, 8);
            this.cmbCompany.Size = new System.Drawing.Size(200, 22);
            this.lblShfName.Location = new System.Drawing.Point(8, 36);
            this.lblShfName.Size = new System.Drawing.Size(120, 24);
            this.tbxShfName.Name = "tbxShfName";
            this.tbxShfName.Location = new System.Drawing.Point(136, 36);
            this.tbxShfName.Size = new System.Drawing.Size(300, 22);
            this.tbxShfName.MaxLength = 50;
            this.lblDescription.Location = new System.Drawing.Point(8, 64);
            this.lblDescription.Size = new System.Drawing.Size(120, 24);
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Location = new System.Drawing.Point(136, 64);
            this.tbxDescription.Size = new System.Drawing.Size(300, 22);
            this.tbxDescription.MaxLength = 200;
            this.lblMember.Location = new System.Drawing.Point(8, 92);
            this.lblMember.Size = new System.Drawing.Size(120, 24);
            this.clbMember.Name = "clbMember";
            this.clbMember.CheckOnClick = true;
            this.clbMember.Location = new System.Drawing.Point(136, 92);
            this.clbMember.Size = new System.Drawing.Size(300, 200);

            this._pnlBase.Controls.Add(this.clbMember);
            this._pnlBase.Controls.Add(this.lblMember);
            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.tbxShfName);
            this._pnlBase.Controls.Add(this.lblShfName);
            this._pnlBase.Controls.Add(this.cmbCompany);
            this._pnlBase.Size = new System.Drawing.Size(450, 300);
            this.ClientSize = new System.Drawing.Size(460, 350);
            this.Name = "SetShiftForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            this.lblShfName.Text = localizer.GetLocalizedForm("Cmn_ShiftName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.lblMember.Text = localizer.GetLocalizedForm("Cmn_ShiftMember");
        }

        /// <summary>The record picker's columns, as the search lists them.</summary>
        private void InitShiftCombo()
        {
            DataTable dt = new DataTable("ShiftList");
            dt.Columns.Add("SHFID", typeof(int));
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("SHFNAME", typeof(string));
            dt.Columns.Add("SHFDESCRIPTION", typeof(string));
            this.DataViewGridCombo.DataSource = dt;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_ShiftName", "Cmn_Description" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        private void FillShift()
        {
            GridControl.SetControlData(this.DataViewGridCombo, new ShiftDAL().GetShiftInfo(this._cmpId), "SHFID", "SHFNAME");
            this.ClearShift();
        }

        /// <summary>The people of the company, none ticked.</summary>
        private void ClearShift()
        {
            this._shfId = 0;
            this._shfOldName = string.Empty;
            this.tbxShfName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            this.clbMember.Items.Clear();
            foreach (DataRow row in new ShiftDAL().GetComDeptEmployee(this._cmpId).Rows)
                this.clbMember.Items.Add(new Member(row));
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxShfName.Focus();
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
            this.FillShift();
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null) return;
            int shfId = StarFunc.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["SHFID"].Value);
            string name = StarFunc.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["SHFNAME"].Value);
            string description = StarFunc.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["SHFDESCRIPTION"].Value);
            this.ClearShift();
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
                    if (((Member)this.clbMember.Items[i]).PsnId == psnId) index = i;
                if (index < 0) index = this.clbMember.Items.Add(new Member(row));
                this.clbMember.SetItemChecked(index, true);
            }
        }

        private void SetShiftForm_DataNew(ActionArgs e)
        {
            this.ClearShift();
        }

        /// <summary>A name is needed and must not be another shift's.</summary>
        private ActionResult SetShiftForm_DataSave(ActionArgs e)
        {
            string name = this.tbxShfName.Text.Trim();
            if (name.Length == 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                msg.AddMessagePiece("@@Value", this.lblShfName.Text);
                StarMessageBox.Show(msg);
                this.tbxShfName.Focus();
                return null;
            }
            string taken = this._shfId == 0 ? new ShiftDAL().GetExistShiftName(name) : new ShiftDAL().GetExistShiftNameUpdateMode(this._shfOldName, name);
            if (!string.IsNullOrEmpty(taken))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                msg.AddMessagePiece("@@Value", name);
                StarMessageBox.Show(msg);
                this.tbxShfName.Focus();
                return null;
            }

            List<int> members = new List<int>();
            foreach (object item in this.clbMember.CheckedItems) members.Add(((Member)item).PsnId);
            ShiftDM dm = new ShiftDM();
            dm.CmpId = this._cmpId;
            dm.ShfId = this._shfId;
            dm.ShfName = name;
            dm.ShfOldName = this._shfOldName;
            dm.ShfDescription = this.tbxDescription.Text;
            dm.ShfMember = members.ToArray();
            ActionResult result = new ShiftDAL().Save(dm);
            if (result.IsSucceed)
            {
                GridControl.SetControlData(this.DataViewGridCombo, new ShiftDAL().GetShiftInfo(this._cmpId), "SHFID", "SHFNAME");
                this.DataViewGridCombo.Value = dm.ShfId;
            }
            return result;
        }

        private ActionResult SetShiftForm_DataDelete(ActionArgs e)
        {
            if (this._shfId == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }
            ShiftDM dm = new ShiftDM();
            dm.CmpId = this._cmpId;
            dm.ShfId = this._shfId;
            dm.ShfName = this.tbxShfName.Text;
            List<int> members = new List<int>();
            foreach (object item in this.clbMember.CheckedItems) members.Add(((Member)item).PsnId);
            dm.ShfMember = members.ToArray();
            ActionResult result = new ShiftDAL().Delete(dm);
            if (result.IsSucceed) this.FillShift();
            return result;
        }

        /// <summary>One person of the list: number and name shown, id kept.</summary>
        private sealed class Member
        {
            public readonly int PsnId;
            private readonly string _text;

            public Member(DataRow row)
            {
                this.PsnId = StarFunc.ConvInt(row["PSNID"]);
                this._text = StarFunc.ConvStr(row["PSNNO"]) + "  " + StarFunc.ConvStr(row["PSNNAME"]);
            }

            public override string ToString() { return this._text; }
        }
    }
}
