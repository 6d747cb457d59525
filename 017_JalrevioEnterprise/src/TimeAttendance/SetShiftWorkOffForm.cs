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
    public class SetShiftWorkOffForm : BaseChildAuthActionExplorableForm
    {
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblShwOffName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxShwOffName;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.Misc.UltraLabel lblShift;
        private ComboBox cmbShift;
        private Infragistics.Win.Misc.UltraLabel lblWorkCode;
        private ComboBox cmbWorkCode;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnRemove;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHoliday;
        private ListBox lbxStep;

        private int _cmpId = SysEnv.Application.CompanyId;
        /// <summary>The work-off being edited; 0 for a new one.</summary>
        private int _shwOffId;
        private string _shwOffOldName = string.Empty;
        /// <summary>The rows as loaded: the work schedule's off rows to take away on save or delete.</summary>
        private List<Step> _oldSteps = new List<Step>();

        public SetShiftWorkOffForm()
            : this(null)
        {
        }

        public SetShiftWorkOffForm(object selectedData)
        {
            this.InitializeComponent();
            this.InitializeAddToolBar();
            this.InitWorkOffCombo();
            this.FillCmbCompany();

            this.DataNew += new ActionHandler(SetShiftWorkOffForm_DataNew);
            this.DataSave += new ActionHandlerHavingResult(SetShiftWorkOffForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(SetShiftWorkOffForm_DataDelete);
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillWorkOff();

            // From the search: the first work-off of the rows it sends, in its company.
            DataTable sent = selectedData as DataTable;
            if (sent != null && sent.Rows.Count > 0)
            {
                if (sent.Columns.Contains("CMPID")) this.cmbCompany.Value = StarFunc.ConvInt(sent.Rows[0]["CMPID"]);
                this.DataViewGridCombo.Value = StarFunc.ConvInt(sent.Rows[0]["SHWOFFID"]);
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
            this.lblShwOffName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxShwOffName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblShift = new Infragistics.Win.Misc.UltraLabel();
            this.cmbShift = new ComboBox();
            this.lblWorkCode = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWorkCode = new ComboBox();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.chkHoliday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lbxStep = new ListBox();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();

            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(136, 8);
            this.cmbCompany.Size = new System.Drawing.Size(200, 22);
            this.lblShwOffName.Location = new System.Drawing.Point(8, 36);
            this.lblShwOffName.Size = new System.Drawing.Size(120, 24);
            this.tbxShwOffName.Name = "tbxShwOffName";
            this.tbxShwOffName.Location = new System.Drawing.Point(136, 36);
            this.tbxShwOffName.Size = new System.Drawing.Size(300, 22);
            this.tbxShwOffName.MaxLength = 50;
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
            this.chkHoliday.Name = "chkHoliday";
            this.chkHoliday.Location = new System.Drawing.Point(136, 148);
            this.chkHoliday.Size = new System.Drawing.Size(300, 22);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Location = new System.Drawing.Point(136, 176);
            this.btnAdd.Size = new System.Drawing.Size(90, 24);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Location = new System.Drawing.Point(232, 176);
            this.btnRemove.Size = new System.Drawing.Size(90, 24);
            this.lbxStep.Name = "lbxStep";
            this.lbxStep.Location = new System.Drawing.Point(136, 206);
            this.lbxStep.Size = new System.Drawing.Size(300, 160);

            this._pnlBase.Controls.Add(this.lbxStep);
            this._pnlBase.Controls.Add(this.chkHoliday);
            this._pnlBase.Controls.Add(this.btnRemove);
            this._pnlBase.Controls.Add(this.btnAdd);
            this._pnlBase.Controls.Add(this.cmbWorkCode);
            this._pnlBase.Controls.Add(this.lblWorkCode);
            this._pnlBase.Controls.Add(this.cmbShift);
            this._pnlBase.Controls.Add(this.lblShift);
            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.tbxShwOffName);
            this._pnlBase.Controls.Add(this.lblShwOffName);
            this._pnlBase.Controls.Add(this.cmbCompany);
            this._pnlBase.Size = new System.Drawing.Size(450, 373);
            this.ClientSize = new System.Drawing.Size(460, 423);
            this.Name = "SetShiftWorkOffForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            this.lblShwOffName.Text = localizer.GetLocalizedForm("Cmn_ShiftHolidayWorkName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.lblShift.Text = localizer.GetLocalizedForm("Cmn_Shift");
            this.lblWorkCode.Text = localizer.GetLocalizedForm("Cmn_WorkCodeName");
            this.chkHoliday.Text = localizer.GetLocalizedForm("Cmn_WorkOffOnHoliday");
            this.btnAdd.Text = localizer.GetLocalizedForm("Cmn_Add");
            this.btnRemove.Text = localizer.GetLocalizedForm("Cmn_Remove");
        }

        /// <summary>The record picker's columns, as the search lists them.</summary>
        private void InitWorkOffCombo()
        {
            DataTable dt = new DataTable("WorkOffList");
            dt.Columns.Add("SHWOFFID", typeof(int));
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("SHWOFFNAME", typeof(string));
            dt.Columns.Add("SHWOFFDESCRIPTION", typeof(string));
            this.DataViewGridCombo.DataSource = dt;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_ShiftHolidayWorkName", "Cmn_Description" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        /// <summary>The company's work-offs in the picker, its shifts and work codes in the step combos.</summary>
        private void FillWorkOff()
        {
            GridControl.SetControlData(this.DataViewGridCombo, new ShiftScheduleWorkOffDAL().GetShiftWrcOffInfo(this._cmpId), "SHWOFFID", "SHWOFFNAME");
            this.cmbShift.Items.Clear();
            foreach (DataRow row in new ShiftDAL().GetShiftInfo(this._cmpId).Rows)
                this.cmbShift.Items.Add(new Step(StarFunc.ConvInt(row["SHFID"]), StarFunc.ConvStr(row["SHFNAME"]), 0, string.Empty, 0));
            this.cmbWorkCode.Items.Clear();
            foreach (DataRow row in new ShiftWorkCodeDAL().GetWorkCodeList(this._cmpId).Rows)
                this.cmbWorkCode.Items.Add(new Step(0, string.Empty, StarFunc.ConvInt(row["WRCID"]), StarFunc.ConvStr(row["WRCNAME"]), 0));
            this.ClearWorkOff();
        }

        private void ClearWorkOff()
        {
            this._shwOffId = 0;
            this._shwOffOldName = string.Empty;
            this.tbxShwOffName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            this.lbxStep.Items.Clear();
            this._oldSteps.Clear();
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxShwOffName.Focus();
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
            this.FillWorkOff();
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null) return;
            int shwOffId = StarFunc.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["SHWOFFID"].Value);
            string name = StarFunc.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["SHWOFFNAME"].Value);
            string description = StarFunc.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["SHWOFFDESCRIPTION"].Value);
            this.ClearWorkOff();
            this._shwOffId = shwOffId;
            this._shwOffOldName = name;
            this.tbxShwOffName.Text = name;
            this.tbxDescription.Text = description;
            foreach (DataRow row in new ShiftScheduleWorkOffDAL().GetShiftWrcOffDetailInfo(this._cmpId, shwOffId).Rows)
            {
                if (row["SHWOFFSEQ"] == DBNull.Value) continue;
                Step step = new Step(StarFunc.ConvInt(row["SHFID"]), StarFunc.ConvStr(row["SHFNAME"]), StarFunc.ConvInt(row["WRCID"]), StarFunc.ConvStr(row["WRCNAME"]), StarFunc.ConvInt(row["ISHOLIDAY"]));
                this.lbxStep.Items.Add(step);
                this._oldSteps.Add(step);
            }
        }

        /// <summary>The chosen shift working the chosen work code, as the next step.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Step shift = this.cmbShift.SelectedItem as Step;
            Step workCode = this.cmbWorkCode.SelectedItem as Step;
            if (shift == null || workCode == null) return;
            this.lbxStep.Items.Add(new Step(shift.ShfId, shift.ShfName, workCode.WrcId, workCode.WrcName, this.chkHoliday.Checked ? 1 : 0));
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.lbxStep.SelectedIndex >= 0) this.lbxStep.Items.RemoveAt(this.lbxStep.SelectedIndex);
        }

        private void SetShiftWorkOffForm_DataNew(ActionArgs e)
        {
            this.ClearWorkOff();
        }

        /// <summary>A name is needed and must not be another work-off's; its rows are those listed.</summary>
        private ActionResult SetShiftWorkOffForm_DataSave(ActionArgs e)
        {
            string name = this.tbxShwOffName.Text.Trim();
            if (name.Length == 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                msg.AddMessagePiece("@@Value", this.lblShwOffName.Text);
                StarMessageBox.Show(msg);
                this.tbxShwOffName.Focus();
                return null;
            }
            string taken = this._shwOffId == 0 ? new ShiftScheduleWorkOffDAL().GetExistShwOffName(name) : new ShiftScheduleWorkOffDAL().GetExistShwOffNameUpdateMode(this._shwOffOldName, name);
            if (!string.IsNullOrEmpty(taken))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                msg.AddMessagePiece("@@Value", name);
                StarMessageBox.Show(msg);
                this.tbxShwOffName.Focus();
                return null;
            }

            ShiftScheduleWorkOffDM dm = this.MakeDM();
            dm.ShwOffName = name;
            dm.ShwOffDescription = this.tbxDescription.Text;
            ActionResult result = new ShiftScheduleWorkOffDAL().Save(dm);
            if (result.IsSucceed)
            {
                GridControl.SetControlData(this.DataViewGridCombo, new ShiftScheduleWorkOffDAL().GetShiftWrcOffInfo(this._cmpId), "SHWOFFID", "SHWOFFNAME");
                this.DataViewGridCombo.Value = dm.ShwOffId;
            }
            return result;
        }

        private ActionResult SetShiftWorkOffForm_DataDelete(ActionArgs e)
        {
            if (this._shwOffId == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }
            ShiftScheduleWorkOffDM dm = this.MakeDM();
            dm.ShwOffName = this.tbxShwOffName.Text;
            ActionResult result = new ShiftScheduleWorkOffDAL().Delete(dm);
            if (result.IsSucceed) this.FillWorkOff();
            return result;
        }

        /// <summary>The work-off with its listed rows numbered from 1, and the rows it had when loaded.</summary>
        private ShiftScheduleWorkOffDM MakeDM()
        {
            DataTable steps = new DataTable("ShwOffSetInfo");
            steps.Columns.Add("SHWOFFSEQ", typeof(int));
            steps.Columns.Add("SHFID", typeof(int));
            steps.Columns.Add("WRCID", typeof(int));
            steps.Columns.Add("WRCSEQ", typeof(int));
            steps.Columns.Add("ISHOLIDAY", typeof(int));
            for (int i = 0; i < this.lbxStep.Items.Count; i++)
            {
                Step step = (Step)this.lbxStep.Items[i];
                steps.Rows.Add(i + 1, step.ShfId, step.WrcId, 1, step.IsHoliday);
            }
            ShiftScheduleWorkOffDM dm = new ShiftScheduleWorkOffDM(this._oldSteps.Count);
            for (int i = 0; i < this._oldSteps.Count; i++)
            {
                dm.OldShfId[i] = this._oldSteps[i].ShfId;
                dm.OldWrcId[i] = this._oldSteps[i].WrcId;
                dm.OldWrcSeq[i] = 1;
                dm.OldIsHoliday[i] = this._oldSteps[i].IsHoliday;
            }
            dm.CmpId = this._cmpId;
            dm.ShwOffId = this._shwOffId;
            dm.DtShwOffSetInfo = steps;
            return dm;
        }

        /// <summary>A shift, a work code, or a row joining both (on a holiday or not): names shown, ids kept.</summary>
        private sealed class Step
        {
            public readonly int ShfId, WrcId, IsHoliday;
            public readonly string ShfName, WrcName;

            public Step(int shfId, string shfName, int wrcId, string wrcName, int isHoliday)
            {
                this.ShfId = shfId;
                this.ShfName = shfName;
                this.WrcId = wrcId;
                this.WrcName = wrcName;
                this.IsHoliday = isHoliday;
            }

            public override string ToString()
            {
                if (this.WrcName.Length == 0) return this.ShfName;
                if (this.ShfName.Length == 0) return this.WrcName;
                return this.ShfName + " - " + this.WrcName + (this.IsHoliday == 1 ? " (" + SysVariable.Localizer.GetLocalizedForm("Cmn_WorkOffOnHoliday") + ")" : string.Empty);
            }
        }
    }
}
