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
    public class SetShiftWorkCodeForm : BaseChildAuthActionExplorableForm
    {
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblRotName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxRotName;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.Misc.UltraLabel lblShift;
        private ComboBox cmbShift;
        private Infragistics.Win.Misc.UltraLabel lblWorkCode;
        private ComboBox cmbWorkCode;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnRemove;
        private ListBox lbxStep;

        private int _cmpId = SysEnv.Application.CompanyId;
        /// <summary>The rotation being edited; 0 for a new one.</summary>
        private int _rotId;
        private string _rotOldName = string.Empty;

        public SetShiftWorkCodeForm()
            : this(null)
        {
        }

        public SetShiftWorkCodeForm(object selectedData)
        {
            this.InitializeComponent();
            this.InitializeAddToolBar();
            this.InitRotationCombo();
            this.FillCmbCompany();

            this.DataNew += new ActionHandler(SetShiftWorkCodeForm_DataNew);
            this.DataSave += new ActionHandlerHavingResult(SetShiftWorkCodeForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(SetShiftWorkCodeForm_DataDelete);
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillRotation();

            // From the search: the first rotation of the rows it sends, in its company.
            DataTable sent = selectedData as DataTable;
            if (sent != null && sent.Rows.Count > 0)
            {
                if (sent.Columns.Contains("CMPID")) this.cmbCompany.Value = StarFunc.ConvInt(sent.Rows[0]["CMPID"]);
                this.DataViewGridCombo.Value = StarFunc.ConvInt(sent.Rows[0]["ROTID"]);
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
            this.lblRotName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxRotName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblShift = new Infragistics.Win.Misc.UltraLabel();
            this.cmbShift = new ComboBox();
            this.lblWorkCode = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWorkCode = new ComboBox();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.lbxStep = new ListBox();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();

            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(136, 8);
            this.cmbCompany.Size = new System.Drawing.Size(200, 22);
            this.lblRotName.Location = new System.Drawing.Point(8, 36);
            this.lblRotName.Size = new System.Drawing.Size(120, 24);
            this.tbxRotName.Name = "tbxRotName";
            this.tbxRotName.Location = new System.Drawing.Point(136, 36);
            this.tbxRotName.Size = new System.Drawing.Size(300, 22);
            this.tbxRotName.MaxLength = 50;
            this.lblDescription.Location = new System.Drawing.Point(8, 64);
            this.lblDescription.Size = new System.Drawing.Size(120, 24);
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Location = new System.Drawing.Point(136, 64);
            this.tbxDescription.Size = new System.Drawing.Size(300, 22);
            this.tbxDescription.MaxLength = 200;
            this.lblShift.Location = new System.Drawing.Point(8, 92);
            this.lblShift.Size = new System.Drawing.Size(120, 24);
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbShift.Location = new System.Drawing.Point(136, 92);
            this.cmbShift.Size = new System.Drawing.Size(300, 22);
            this.lblWorkCode.Location = new System.Drawing.Point(8, 120);
            this.lblWorkCode.Size = new System.Drawing.Size(120, 24);
            this.cmbWorkCode.Name = "cmbWorkCode";
            this.cmbWorkCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWorkCode.Location = new System.Drawing.Point(136, 120);
            this.cmbWorkCode.Size = new System.Drawing.Size(300, 22);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Location = new System.Drawing.Point(136, 148);
            this.btnAdd.Size = new System.Drawing.Size(90, 24);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Location = new System.Drawing.Point(232, 148);
            this.btnRemove.Size = new System.Drawing.Size(90, 24);
            this.lbxStep.Name = "lbxStep";
            this.lbxStep.Location = new System.Drawing.Point(136, 178);
            this.lbxStep.Size = new System.Drawing.Size(300, 160);

            this._pnlBase.Controls.Add(this.lbxStep);
            this._pnlBase.Controls.Add(this.btnRemove);
            this._pnlBase.Controls.Add(this.btnAdd);
            this._pnlBase.Controls.Add(this.cmbWorkCode);
            this._pnlBase.Controls.Add(this.lblWorkCode);
            this._pnlBase.Controls.Add(this.cmbShift);
            this._pnlBase.Controls.Add(this.lblShift);
            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.tbxRotName);
            this._pnlBase.Controls.Add(this.lblRotName);
            this._pnlBase.Controls.Add(this.cmbCompany);
            this._pnlBase.Size = new System.Drawing.Size(450, 345);
            this.ClientSize = new System.Drawing.Size(460, 395);
            this.Name = "SetShiftWorkCodeForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            this.lblRotName.Text = localizer.GetLocalizedForm("Cmn_ShiftWorkCodeName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.lblShift.Text = localizer.GetLocalizedForm("Cmn_Shift");
            this.lblWorkCode.Text = localizer.GetLocalizedForm("Cmn_WorkCodeName");
            this.btnAdd.Text = localizer.GetLocalizedForm("Cmn_Add");
            this.btnRemove.Text = localizer.GetLocalizedForm("Cmn_Remove");
        }

        /// <summary>The record picker's columns, as the search lists them.</summary>
        private void InitRotationCombo()
        {
            DataTable dt = new DataTable("RotationList");
            dt.Columns.Add("ROTID", typeof(int));
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("ROTNAME", typeof(string));
            dt.Columns.Add("ROTDESCRIPTION", typeof(string));
            this.DataViewGridCombo.DataSource = dt;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_ShiftWorkCodeName", "Cmn_Description" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        /// <summary>The company's rotations in the picker, its shifts and work codes in the step combos.</summary>
        private void FillRotation()
        {
            GridControl.SetControlData(this.DataViewGridCombo, new ShiftWorkCodeDAL().GetShiftRotInfo(this._cmpId), "ROTID", "ROTNAME");
            this.cmbShift.Items.Clear();
            foreach (DataRow row in new ShiftDAL().GetShiftInfo(this._cmpId).Rows)
                this.cmbShift.Items.Add(new Step(StarFunc.ConvInt(row["SHFID"]), StarFunc.ConvStr(row["SHFNAME"]), 0, string.Empty));
            this.cmbWorkCode.Items.Clear();
            foreach (DataRow row in new ShiftWorkCodeDAL().GetWorkCodeList(this._cmpId).Rows)
                this.cmbWorkCode.Items.Add(new Step(0, string.Empty, StarFunc.ConvInt(row["WRCID"]), StarFunc.ConvStr(row["WRCNAME"])));
            this.ClearRotation();
        }

        private void ClearRotation()
        {
            this._rotId = 0;
            this._rotOldName = string.Empty;
            this.tbxRotName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            this.lbxStep.Items.Clear();
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxRotName.Focus();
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
            this.FillRotation();
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null) return;
            int rotId = StarFunc.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["ROTID"].Value);
            string name = StarFunc.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["ROTNAME"].Value);
            string description = StarFunc.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["ROTDESCRIPTION"].Value);
            this.ClearRotation();
            this._rotId = rotId;
            this._rotOldName = name;
            this.tbxRotName.Text = name;
            this.tbxDescription.Text = description;
            foreach (DataRow row in new ShiftWorkCodeDAL().GetShiftRotDetailInfo(this._cmpId, rotId).Rows)
            {
                if (row["ROESEQ"] == DBNull.Value) continue;
                this.lbxStep.Items.Add(new Step(StarFunc.ConvInt(row["SHFID"]), StarFunc.ConvStr(row["SHFNAME"]), StarFunc.ConvInt(row["WRCID"]), StarFunc.ConvStr(row["WRCNAME"])));
            }
        }

        /// <summary>The chosen shift working the chosen work code, as the next step.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Step shift = this.cmbShift.SelectedItem as Step;
            Step workCode = this.cmbWorkCode.SelectedItem as Step;
            if (shift == null || workCode == null) return;
            this.lbxStep.Items.Add(new Step(shift.ShfId, shift.ShfName, workCode.WrcId, workCode.WrcName));
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.lbxStep.SelectedIndex >= 0) this.lbxStep.Items.RemoveAt(this.lbxStep.SelectedIndex);
        }

        private void SetShiftWorkCodeForm_DataNew(ActionArgs e)
        {
            this.ClearRotation();
        }

        /// <summary>A name is needed and must not be another rotation's; its steps are those listed.</summary>
        private ActionResult SetShiftWorkCodeForm_DataSave(ActionArgs e)
        {
            string name = this.tbxRotName.Text.Trim();
            if (name.Length == 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                msg.AddMessagePiece("@@Value", this.lblRotName.Text);
                StarMessageBox.Show(msg);
                this.tbxRotName.Focus();
                return null;
            }
            string taken = this._rotId == 0 ? new ShiftWorkCodeDAL().GetExistRotName(name) : new ShiftWorkCodeDAL().GetExistRotNameUpdateMode(this._rotOldName, name);
            if (!string.IsNullOrEmpty(taken))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                msg.AddMessagePiece("@@Value", name);
                StarMessageBox.Show(msg);
                this.tbxRotName.Focus();
                return null;
            }

            ShiftWorkCodeDM dm = this.MakeDM();
            dm.RotName = name;
            dm.RotDescription = this.tbxDescription.Text;
            ActionResult result = new ShiftWorkCodeDAL().Save(dm);
            if (result.IsSucceed)
            {
                GridControl.SetControlData(this.DataViewGridCombo, new ShiftWorkCodeDAL().GetShiftRotInfo(this._cmpId), "ROTID", "ROTNAME");
                this.DataViewGridCombo.Value = dm.RotId;
            }
            return result;
        }

        private ActionResult SetShiftWorkCodeForm_DataDelete(ActionArgs e)
        {
            if (this._rotId == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }
            ShiftWorkCodeDM dm = this.MakeDM();
            dm.RotName = this.tbxRotName.Text;
            ActionResult result = new ShiftWorkCodeDAL().Delete(dm);
            if (result.IsSucceed) this.FillRotation();
            return result;
        }

        /// <summary>The rotation with its listed steps numbered from 1.</summary>
        private ShiftWorkCodeDM MakeDM()
        {
            DataTable steps = new DataTable("ShiftRotInfo");
            steps.Columns.Add("ROESEQ", typeof(int));
            steps.Columns.Add("SHFID", typeof(int));
            steps.Columns.Add("WRCID", typeof(int));
            steps.Columns.Add("WRCSEQ", typeof(int));
            for (int i = 0; i < this.lbxStep.Items.Count; i++)
            {
                Step step = (Step)this.lbxStep.Items[i];
                steps.Rows.Add(i + 1, step.ShfId, step.WrcId, 1);
            }
            ShiftWorkCodeDM dm = new ShiftWorkCodeDM();
            dm.CmpId = this._cmpId;
            dm.RotId = this._rotId;
            dm.DtShiftRotInfo = steps;
            return dm;
        }

        /// <summary>A shift, a work code, or a step joining both: names shown, ids kept.</summary>
        private sealed class Step
        {
            public readonly int ShfId, WrcId;
            public readonly string ShfName, WrcName;

            public Step(int shfId, string shfName, int wrcId, string wrcName)
            {
                this.ShfId = shfId;
                this.ShfName = shfName;
                this.WrcId = wrcId;
                this.WrcName = wrcName;
            }

            public override string ToString()
            {
                if (this.WrcName.Length == 0) return this.ShfName;
                if (this.ShfName.Length == 0) return this.WrcName;
                return this.ShfName + " - " + this.WrcName;
            }
        }
    }
}
