using System;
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
    /// Retire or leave of absence of one person (RetireDAL): its kind, its start date (and end date for a leave) and a
    /// description. A person retires once; leaves of one person don't overlap.
    /// </summary>
    public class SetRetireForm : BaseChildAuthActionExplorableForm
    {
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblPerson;
        private ComboBox cmbPerson;
        private Infragistics.Win.Misc.UltraLabel lblRetType;
        private ComboBox cmbRetType;
        private Infragistics.Win.Misc.UltraLabel lblStartDate;
        private DateTimePicker dtpStart;
        private Infragistics.Win.Misc.UltraLabel lblEndDate;
        private DateTimePicker dtpEnd;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;

        private int _cmpId = SysEnv.Application.CompanyId;
        /// <summary>The record being edited; 0 for a new one.</summary>
        private int _retId;

        public SetRetireForm()
            : this(null)
        {
        }

        public SetRetireForm(object selectedData)
        {
            this.InitializeComponent();
            this.InitializeAddToolBar();
            this.InitRetireCombo();
            foreach (DataRow row in new RetireDAL().SelectRetireType().Rows)
                this.cmbRetType.Items.Add(new Item(StarFunc.ConvInt(row["KEY"]), StarFunc.ConvStr(row["TEXT"])));
            this.FillCmbCompany();

            this.DataNew += new ActionHandler(SetRetireForm_DataNew);
            this.DataSave += new ActionHandlerHavingResult(SetRetireForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(SetRetireForm_DataDelete);
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            this.cmbRetType.SelectedIndexChanged += new EventHandler(cmbRetType_SelectedIndexChanged);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillRetire();

            // From the search: the first record of the rows it sends, in its company.
            DataTable sent = selectedData as DataTable;
            if (sent != null && sent.Rows.Count > 0)
            {
                if (sent.Columns.Contains("CMPID")) this.cmbCompany.Value = StarFunc.ConvInt(sent.Rows[0]["CMPID"]);
                this.DataViewGridCombo.Value = StarFunc.ConvInt(sent.Rows[0]["RETID"]);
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
            this.lblPerson = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPerson = new ComboBox();
            this.lblRetType = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRetType = new ComboBox();
            this.lblStartDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpStart = new DateTimePicker();
            this.lblEndDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpEnd = new DateTimePicker();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();

            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(136, 8);
            this.cmbCompany.Size = new System.Drawing.Size(200, 22);
            this.lblPerson.Location = new System.Drawing.Point(8, 36);
            this.lblPerson.Size = new System.Drawing.Size(120, 24);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPerson.Location = new System.Drawing.Point(136, 36);
            this.cmbPerson.Size = new System.Drawing.Size(300, 22);
            this.lblRetType.Location = new System.Drawing.Point(8, 64);
            this.lblRetType.Size = new System.Drawing.Size(120, 24);
            this.cmbRetType.Name = "cmbRetType";
            this.cmbRetType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRetType.Location = new System.Drawing.Point(136, 64);
            this.cmbRetType.Size = new System.Drawing.Size(200, 22);
            this.lblStartDate.Location = new System.Drawing.Point(8, 92);
            this.lblStartDate.Size = new System.Drawing.Size(120, 24);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Format = DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(136, 92);
            this.dtpStart.Size = new System.Drawing.Size(200, 22);
            this.lblEndDate.Location = new System.Drawing.Point(8, 120);
            this.lblEndDate.Size = new System.Drawing.Size(120, 24);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Format = DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(136, 120);
            this.dtpEnd.Size = new System.Drawing.Size(200, 22);
            this.lblDescription.Location = new System.Drawing.Point(8, 148);
            this.lblDescription.Size = new System.Drawing.Size(120, 24);
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Location = new System.Drawing.Point(136, 148);
            this.tbxDescription.Size = new System.Drawing.Size(300, 22);
            this.tbxDescription.MaxLength = 200;

            this._pnlBase.Controls.Add(this.tbxDescription);
            this._pnlBase.Controls.Add(this.lblDescription);
            this._pnlBase.Controls.Add(this.dtpEnd);
            this._pnlBase.Controls.Add(this.lblEndDate);
            this._pnlBase.Controls.Add(this.dtpStart);
            this._pnlBase.Controls.Add(this.lblStartDate);
            this._pnlBase.Controls.Add(this.cmbRetType);
            this._pnlBase.Controls.Add(this.lblRetType);
            this._pnlBase.Controls.Add(this.cmbPerson);
            this._pnlBase.Controls.Add(this.lblPerson);
            this._pnlBase.Controls.Add(this.cmbCompany);
            this._pnlBase.Size = new System.Drawing.Size(450, 180);
            this.ClientSize = new System.Drawing.Size(460, 230);
            this.Name = "SetRetireForm";
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            this.lblPerson.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
            this.lblRetType.Text = localizer.GetLocalizedForm("Cmn_Kind");
            this.lblStartDate.Text = localizer.GetLocalizedForm("Cmn_StartDate");
            this.lblEndDate.Text = localizer.GetLocalizedForm("Cmn_EndDate");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
        }

        /// <summary>The record picker's columns, as GetRetireInfo reads them.</summary>
        private void InitRetireCombo()
        {
            DataTable dt = new DataTable("RetireList");
            dt.Columns.Add("RETID", typeof(int));
            dt.Columns.Add("RETTYPE", typeof(int));
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("PSNID", typeof(int));
            dt.Columns.Add("TYPE", typeof(string));
            dt.Columns.Add("PSNNO", typeof(string));
            dt.Columns.Add("PSNNAME", typeof(string));
            dt.Columns.Add("DEPNAME", typeof(string));
            dt.Columns.Add("RETDATESTART", typeof(DateTime));
            dt.Columns.Add("RETDATEEND", typeof(DateTime));
            dt.Columns.Add("RETDESCRIPTION", typeof(string));
            this.DataViewGridCombo.DataSource = dt;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",
                "Cmn_Kind", "Cmn_EmployeeNumber", "Cmn_EmployeeName", "Cmn_DepartmentName", "Cmn_StartDate", "Cmn_EndDate", "Cmn_Description" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        /// <summary>The company's records in the picker, its people in the person list.</summary>
        private void FillRetire()
        {
            GridControl.SetControlData(this.DataViewGridCombo, new RetireDAL().GetRetireInfo(this._cmpId), "RETID", "PSNNAME");
            this.cmbPerson.Items.Clear();
            foreach (DataRow row in new ShiftDAL().GetComDeptEmployee(this._cmpId).Rows)
                this.cmbPerson.Items.Add(new Item(StarFunc.ConvInt(row["PSNID"]), StarFunc.ConvStr(row["PSNNO"]) + "  " + StarFunc.ConvStr(row["PSNNAME"])));
            this.ClearRetire();
        }

        private void ClearRetire()
        {
            this._retId = 0;
            this.cmbPerson.Enabled = true;
            this.cmbPerson.SelectedIndex = -1;
            this.cmbRetType.SelectedIndex = this.cmbRetType.Items.Count > 0 ? 0 : -1;
            this.dtpStart.Value = DateTime.Today;
            this.dtpEnd.Value = DateTime.Today;
            this.tbxDescription.Text = string.Empty;
            this.DataViewGridCombo.SelectedRow = null;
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
            this.FillRetire();
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }

        /// <summary>Only a leave of absence (kind 1) has an end date.</summary>
        private void cmbRetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dtpEnd.Enabled = this.RetType() == 1;
        }

        private int RetType()
        {
            Item item = this.cmbRetType.SelectedItem as Item;
            return item == null ? 0 : item.Id;
        }

        private static void Select(ComboBox combo, int id)
        {
            for (int i = 0; i < combo.Items.Count; i++)
                if (((Item)combo.Items[i]).Id == id) combo.SelectedIndex = i;
        }

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null) return;
            Infragistics.Win.UltraWinGrid.CellsCollection cells = this.DataViewGridCombo.SelectedRow.Cells;
            int retId = StarFunc.ConvInt(cells["RETID"].Value);
            int psnId = StarFunc.ConvInt(cells["PSNID"].Value);
            int retType = StarFunc.ConvInt(cells["RETTYPE"].Value);
            object start = cells["RETDATESTART"].Value, end = cells["RETDATEEND"].Value;
            string description = StarFunc.ConvStr(cells["RETDESCRIPTION"].Value);
            this.ClearRetire();
            this._retId = retId;
            // a retired person or one on leave today is not in the list of people: the record's person is added
            Select(this.cmbPerson, psnId);
            if (this.cmbPerson.SelectedIndex < 0)
                this.cmbPerson.SelectedIndex = this.cmbPerson.Items.Add(new Item(psnId, StarFunc.ConvStr(cells["PSNNO"].Value) + "  " + StarFunc.ConvStr(cells["PSNNAME"].Value)));
            this.cmbPerson.Enabled = false;
            Select(this.cmbRetType, retType);
            if (start != null && start != DBNull.Value) this.dtpStart.Value = Convert.ToDateTime(start);
            if (end != null && end != DBNull.Value) this.dtpEnd.Value = Convert.ToDateTime(end);
            this.tbxDescription.Text = description;
        }

        private void SetRetireForm_DataNew(ActionArgs e)
        {
            this.ClearRetire();
        }

        /// <summary>A person is needed; a retire only once a person, a leave ends after it starts and overlaps no other.</summary>
        private ActionResult SetRetireForm_DataSave(ActionArgs e)
        {
            Item person = this.cmbPerson.SelectedItem as Item;
            if (person == null)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Employee_NotChoice"));
                this.cmbPerson.Focus();
                return null;
            }
            RetireDM dm = new RetireDM();
            dm.CmpId = this._cmpId;
            dm.RetId = this._retId;
            dm.PsnId = person.Id;
            dm.PsnName = person.ToString();
            dm.RetType = this.RetType();
            dm.RetDate = this.dtpStart.Value.Date;
            dm.RetSuspendDateStart = this.dtpStart.Value.Date;
            dm.RetSuspendDateEnd = this.dtpEnd.Value.Date;
            dm.RetDescription = this.tbxDescription.Text;
            if (dm.RetType == 1)
            {
                if (dm.RetSuspendDateStart > dm.RetSuspendDateEnd)
                {
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizableMessage("Wrn_Date_Great"));
                    this.dtpStart.Focus();
                    return null;
                }
                if (this._retId == 0 && !new RetireDAL().CheckDuplicateSuspendDate(dm))
                {
                    StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                    msg.AddMessagePiece("@@Value", person.ToString());
                    StarMessageBox.Show(msg);
                    this.dtpStart.Focus();
                    return null;
                }
            }
            else if (this._retId == 0 && !new RetireDAL().CheckExistRetirePerson(dm))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                msg.AddMessagePiece("@@Value", person.ToString());
                StarMessageBox.Show(msg);
                this.cmbPerson.Focus();
                return null;
            }

            ActionResult result = new RetireDAL().Save(dm);
            if (result.IsSucceed)
            {
                GridControl.SetControlData(this.DataViewGridCombo, new RetireDAL().GetRetireInfo(this._cmpId), "RETID", "PSNNAME");
                this.DataViewGridCombo.Value = dm.RetId;
            }
            return result;
        }

        private ActionResult SetRetireForm_DataDelete(ActionArgs e)
        {
            Item person = this.cmbPerson.SelectedItem as Item;
            if (this._retId == 0 || person == null)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }
            RetireDM dm = new RetireDM();
            dm.CmpId = this._cmpId;
            dm.RetId = this._retId;
            dm.PsnId = person.Id;
            dm.PsnName = person.ToString();
            dm.RetType = this.RetType();
            ActionResult result = new RetireDAL().Delete(dm);
            if (result.IsSucceed) this.FillRetire();
            return result;
        }

        /// <summary>A person or a kind: text shown, id kept.</summary>
        private sealed class Item
        {
            public readonly int Id;
            private readonly string _text;

            public Item(int id, string text)
            {
                this.Id = id;
                this._text = text;
            }

            public override string ToString() { return this._text; }
        }
    }
}
