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
    public class SetShiftRotationForm : BaseChildAuthActionExplorableForm
    {
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblRosName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxRosName;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.Misc.UltraLabel lblRotation;
        private ComboBox cmbRotation;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnRemove;
        private ListBox lbxStep;

        private int _cmpId = SysEnv.Application.CompanyId;
        /// <summary>The rotation schedule being edited; 0 for a new one.</summary>
        private int _rosId;
        private string _rosOldName = string.Empty;

        public SetShiftRotationForm()
            : this(null)
        {
        }

        public SetShiftRotationForm(object selectedData)
        {
            this.InitializeComponent();
            this.InitializeAddToolBar();
            this.InitScheduleCombo();
            this.FillCmbCompany();

            this.DataNew += new ActionHandler(SetShiftRotationForm_DataNew);
            this.DataSave += new ActionHandlerHavingResult(SetShiftRotationForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(SetShiftRotationForm_DataDelete);
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillSchedule();

            // From the search: the first rotation schedule of the rows it sends, in its company.
            DataTable sent = selectedData as DataTable;
            if (sent != null && sent.Rows.Count > 0)
            {
                if (sent.Columns.Contains("CMPID")) this.cmbCompany.Value = StarFunc.ConvInt(sent.Rows[0]["CMPID"]);
                this.DataViewGridCombo.Value = StarFunc.ConvInt(sent.Rows[0]["ROSID"]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblRosName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxRosName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRotation = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRotation = new ComboBox();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.lbxStep = new ListBox();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();

            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(136, 8);
            this.cmbCompany.Size = new System.Drawing.Size(200, 22);
            this.lblRosName.Location = new System.Drawing.Point(8, 36);
            this.lblRosName.Size = new System.Drawing.Size(120, 24);
            this.tbxRosName.Name = "tbxRosName";
            this.tbxRosName.Location = new System.Drawing.Point(136, 36);
            this.tbxRosName.Size = new System.Drawing.Size(300, 22);
            this.tbxRosName.MaxLength = 50;
            this.lblDescription.Location = new System.Drawing.Point(8, 64);
            this.lblDescription.Size = new System.Drawing.Size(120, 24);
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Location = new System.Drawing.Point(136, 64);
            this.tbxDescription.Size = new System.Drawing.Size(300, 22);
            this.tbxDescription.MaxLength = 200;
            this.lblRotation.Location = new System.Drawing.Point(8, 92);
            this.lblRotation.Size = new System.Drawing.Size(120, 24);
            this.cmbRotation.Name = "cmbRotation";
            this.cmbRotation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRotation.Location = new System.Drawing.Point(136, 92);
            this.cmbRotation.Size = new System.Drawing.Size(300, 22);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Location = new System.Drawing.Point(136, 120);
            this.btnAdd.Size = new System.Drawing.Size(90, 24);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Location = new System.Drawing.Point(232, 120);
            this.btnRemove.Size = new System.Drawing.Size(90, 24);
            this.lbxStep.Name = "lbxStep";
            this.lbxStep.Location = new System.Drawing.Point(136, 150);
            this.lbxStep.Size = new System.Drawing.Size(300, 160);

            this._pnlBase.Controls.Add(this.lbxStep);
            this._pnlBase.Controls.Add(this.btnRemove);
            this._pnlBase.Controls.Add(this.btnAdd);
            this._pnlBase.Controls.Add(this.cmbRotation);
            this._pnlBase.Controls.Add(this.lblRotation);
            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.tbxRosName);
            this._pnlBase.Controls.Add(this.lblRosName);
            this._pnlBase.Controls.Add(this.cmbCompany);
            this._pnlBase.Size = new System.Drawing.Size(450, 317);
            this.ClientSize = new System.Drawing.Size(460, 367);
            this.Name = "SetShiftRotationForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            this.lblRosName.Text = localizer.GetLocalizedForm("Cmn_ShiftRotationName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.lblRotation.Text = localizer.GetLocalizedForm("Cmn_ShiftWorkCodeName");
            this.btnAdd.Text = localizer.GetLocalizedForm("Cmn_Add");
            this.btnRemove.Text = localizer.GetLocalizedForm("Cmn_Remove");
        }

        /// <summary>The record picker's columns, as GetShiftRotationScheduleInfo reads them.</summary>
        private void InitScheduleCombo()
        {
            DataTable dt = new DataTable("RotationScheduleList");
            dt.Columns.Add("ROSID", typeof(int));
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("ROSNAME", typeof(string));
            dt.Columns.Add("ROSDESCRIPTION", typeof(string));
            this.DataViewGridCombo.DataSource = dt;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_ShiftRotationName", "Cmn_Description" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        /// <summary>The company's rotation schedules in the picker, its shift work codes in the step combo.</summary>
        private void FillSchedule()
        {
            GridControl.SetControlData(this.DataViewGridCombo, new ShiftRotationDAL().GetShiftRotationScheduleInfo(this._cmpId), "ROSID", "ROSNAME");
            this.cmbRotation.Items.Clear();
            foreach (DataRow row in new ShiftWorkCodeDAL().GetShiftRotInfo(this._cmpId).Rows)
                this.cmbRotation.Items.Add(new Step(StarFunc.ConvInt(row["ROTID"]), StarFunc.ConvStr(row["ROTNAME"])));
            this.ClearSchedule();
        }

        private void ClearSchedule()
        {
            this._rosId = 0;
            this._rosOldName = string.Empty;
            this.tbxRosName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            this.lbxStep.Items.Clear();
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxRosName.Focus();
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
            this.FillSchedule();
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null) return;
            int rosId = StarFunc.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["ROSID"].Value);
            string name = StarFunc.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["ROSNAME"].Value);
            string description = StarFunc.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["ROSDESCRIPTION"].Value);
            this.ClearSchedule();
            this._rosId = rosId;
            this._rosOldName = name;
            this.tbxRosName.Text = name;
            this.tbxDescription.Text = description;
            foreach (DataRow row in new ShiftRotationDAL().GetRotationShiftInfo(this._cmpId, rosId).Rows)
                this.lbxStep.Items.Add(new Step(StarFunc.ConvInt(row["ROTID"]), StarFunc.ConvStr(row["ROTNAME"])));
        }

        /// <summary>The chosen shift work code, as the next step.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Step rotation = this.cmbRotation.SelectedItem as Step;
            if (rotation == null) return;
            this.lbxStep.Items.Add(rotation);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.lbxStep.SelectedIndex >= 0) this.lbxStep.Items.RemoveAt(this.lbxStep.SelectedIndex);
        }

        private void SetShiftRotationForm_DataNew(ActionArgs e)
        {
            this.ClearSchedule();
        }

        /// <summary>A name is needed and must not be another rotation schedule's; its steps are those listed.</summary>
        private ActionResult SetShiftRotationForm_DataSave(ActionArgs e)
        {
            string name = this.tbxRosName.Text.Trim();
            if (name.Length == 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                msg.AddMessagePiece("@@Value", this.lblRosName.Text);
                StarMessageBox.Show(msg);
                this.tbxRosName.Focus();
                return null;
            }
            string taken = this._rosId == 0 ? new ShiftRotationDAL().GetExistRosName(name) : new ShiftRotationDAL().GetExistRosNameUpdateMode(this._rosOldName, name);
            if (!string.IsNullOrEmpty(taken))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                msg.AddMessagePiece("@@Value", name);
                StarMessageBox.Show(msg);
                this.tbxRosName.Focus();
                return null;
            }

            ShiftRotationDM dm = this.MakeDM();
            dm.RosName = name;
            dm.OldRosName = this._rosOldName;
            dm.RosDescription = this.tbxDescription.Text;
            ActionResult result = new ShiftRotationDAL().Save(dm);
            if (result.IsSucceed)
            {
                GridControl.SetControlData(this.DataViewGridCombo, new ShiftRotationDAL().GetShiftRotationScheduleInfo(this._cmpId), "ROSID", "ROSNAME");
                this.DataViewGridCombo.Value = dm.RosId;
            }
            return result;
        }

        private ActionResult SetShiftRotationForm_DataDelete(ActionArgs e)
        {
            if (this._rosId == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }
            ShiftRotationDM dm = this.MakeDM();
            dm.RosName = this.tbxRosName.Text;
            ActionResult result = new ShiftRotationDAL().Delete(dm);
            if (result.IsSucceed) this.FillSchedule();
            return result;
        }

        /// <summary>The rotation schedule with its listed shift work codes numbered from 1.</summary>
        private ShiftRotationDM MakeDM()
        {
            DataTable steps = new DataTable("RotationInfo");
            steps.Columns.Add("ROTID", typeof(int));
            steps.Columns.Add("ROSSEQ", typeof(int));
            for (int i = 0; i < this.lbxStep.Items.Count; i++)
                steps.Rows.Add(((Step)this.lbxStep.Items[i]).RotId, i + 1);
            ShiftRotationDM dm = new ShiftRotationDM();
            dm.CmpId = this._cmpId;
            dm.RosId = this._rosId;
            dm.DtRotationInfo = steps;
            return dm;
        }

        /// <summary>A shift work code: name shown, id kept.</summary>
        private sealed class Step
        {
            public readonly int RotId;
            private readonly string _text;

            public Step(int rotId, string text)
            {
                this.RotId = rotId;
                this._text = text;
            }

            public override string ToString() { return this._text; }
        }
    }
}
