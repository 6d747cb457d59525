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
    /// The part the time-attendance register forms written over their DALs share: the company combo (a user tied to
    /// one company gets it locked), the record picker filled per company, New/Save/Delete, the record the search
    /// sends, and a plain layout of label and control rows.
    /// </summary>
    public abstract class TARecordForm : BaseChildAuthActionExplorableForm
    {
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        protected int _cmpId = SysEnv.Application.CompanyId;
        private int _nextRowY;
        /// <summary>The rows' labels with their caption keys.</summary>
        private readonly List<KeyValuePair<Infragistics.Win.Misc.UltraLabel, string>> _rowLabels = new List<KeyValuePair<Infragistics.Win.Misc.UltraLabel, string>>();

        /// <summary>The picker's columns (as its DAL reads them), with their caption keys.</summary>
        protected abstract void InitPicker();
        /// <summary>The company's records in the picker and its choices in the form's lists; then a new record.</summary>
        protected abstract void FillRecords();
        protected abstract void ClearRecord();
        /// <summary>The picked record (its picker row) into the form.</summary>
        protected abstract void LoadRecord(Infragistics.Win.UltraWinGrid.CellsCollection cells);
        protected abstract ActionResult SaveRecord();
        protected abstract ActionResult DeleteRecord();

        /// <summary>
        /// Runs once the form's controls exist. With rows from the search, the first one (keyed by idColumn) is
        /// shown in its company.
        /// </summary>
        protected void InitializeRecordForm(object selectedData, string idColumn)
        {
            this.InitializeAddToolBar();
            this.InitPicker();
            this.FillCmbCompany();

            this.DataNew += new ActionHandler(delegate(ActionArgs e) { this.ClearRecord(); });
            this.DataSave += new ActionHandlerHavingResult(delegate(ActionArgs e) { return this.SaveRecord(); });
            this.DataDelete += new ActionHandlerHavingResult(delegate(ActionArgs e) { return this.DeleteRecord(); });
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.FillRecords();

            DataTable sent = selectedData as DataTable;
            if (sent != null && sent.Rows.Count > 0)
            {
                if (sent.Columns.Contains("CMPID")) this.cmbCompany.Value = StarFunc.ConvInt(sent.Rows[0]["CMPID"]);
                this.DataViewGridCombo.Value = StarFunc.ConvInt(sent.Rows[0][idColumn]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            base.Dispose(disposing);
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            foreach (KeyValuePair<Infragistics.Win.Misc.UltraLabel, string> row in this._rowLabels)
                row.Key.Text = localizer.GetLocalizedForm(row.Value);
        }

        /// <summary>The picker's data table with the given columns and caption keys; the first column is hidden.</summary>
        protected void InitPicker(string tableName, string[] columns, Type[] types, string[] captionKeys)
        {
            DataTable dt = new DataTable(tableName);
            for (int i = 0; i < columns.Length; i++)
                dt.Columns.Add(columns[i], types[i]);
            this.DataViewGridCombo.DataSource = dt;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = captionKeys;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        /// <summary>
        /// The session's company in the combo, locked; all companies to choose from when the session has none. The
        /// first is chosen (cmpId takes it).
        /// </summary>
        internal static void FillCompanies(Infragistics.Win.UltraWinEditors.UltraComboEditor combo, ref int cmpId)
        {
            DataTable tblData = new DailyCCDAL().GetCompany(SysEnv.Application.CompanyId);
            combo.DataSource = tblData;
            combo.ValueMember = "CMPID";
            combo.DisplayMember = "CMPNAME";
            combo.DataBind();
            combo.Enabled = SysEnv.Application.CompanyId == 0;
            if (tblData.Rows.Count > 0)
            {
                cmpId = StarFunc.ConvInt(tblData.Rows[0]["CMPID"]);
                combo.Value = tblData.Rows[0]["CMPID"];
            }
        }

        private void FillCmbCompany()
        {
            FillCompanies(this.cmbCompany, ref this._cmpId);
        }

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompany.Value == null) return;
            this._cmpId = StarFunc.ConvInt(this.cmbCompany.Value);
            this.FillRecords();
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this.FillCmbCompany();
        }

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null) return;
            this.LoadRecord(this.DataViewGridCombo.SelectedRow.Cells);
        }

        /// <summary>The company's records (idColumn, nameColumn) in the picker, the saved one shown when given.</summary>
        protected void FillPicker(DataTable records, string idColumn, string nameColumn, object savedId)
        {
            GridControl.SetControlData(this.DataViewGridCombo, records, idColumn, nameColumn);
            if (savedId != null) this.DataViewGridCombo.Value = savedId;
        }

        /// <summary>"... already exists" for the value, the focus on the control; null as the refused action's result.</summary>
        protected static ActionResult Refuse(string messageKey, string value, Control focus)
        {
            StarMessage msg = SysVariable.Localizer.GetLocalizableMessage(messageKey);
            if (value != null) msg.AddMessagePiece("@@Value", value);
            StarMessageBox.Show(msg);
            focus.Focus();
            return null;
        }

        /// <summary>Delete with no record picked: refused.</summary>
        protected ActionResult RefuseDeleteNotChosen()
        {
            StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
            this.DataViewGridCombo.Focus();
            return null;
        }

        /// <summary>The company's people (number and name shown) in the combo.</summary>
        protected void FillPersons(ComboBox combo)
        {
            combo.Items.Clear();
            foreach (DataRow row in new ShiftDAL().GetComDeptEmployee(this._cmpId).Rows)
                combo.Items.Add(new Item(StarFunc.ConvInt(row["PSNID"]), StarFunc.ConvStr(row["PSNNO"]) + "  " + StarFunc.ConvStr(row["PSNNAME"])));
        }

        /// <summary>Chooses the item of the id in the combo (none if it isn't there).</summary>
        protected static void Select(ComboBox combo, int id)
        {
            combo.SelectedIndex = -1;
            for (int i = 0; i < combo.Items.Count; i++)
                if (((Item)combo.Items[i]).Id == id) combo.SelectedIndex = i;
        }

        /// <summary>The id of the combo's chosen item; 0 for none.</summary>
        protected static int SelectedId(ComboBox combo)
        {
            Item item = combo.SelectedItem as Item;
            return item == null ? 0 : item.Id;
        }

        #region layout

        /// <summary>Starts the layout: the company combo, with its caption, on top.</summary>
        protected void BeginRows()
        {
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._nextRowY = 8;
            this.AddRow("Cmn_Company", this.cmbCompany, "cmbCompany", 22);
        }

        /// <summary>The next row: the caption (if any) on the left, the control (named) beside it, 300 wide.</summary>
        protected void AddRow(string captionKey, Control control, string name, int height)
        {
            if (captionKey != null)
            {
                Infragistics.Win.Misc.UltraLabel label = new Infragistics.Win.Misc.UltraLabel();
                this._rowLabels.Add(new KeyValuePair<Infragistics.Win.Misc.UltraLabel, string>(label, captionKey));
                label.Location = new System.Drawing.Point(8, this._nextRowY);
                label.Size = new System.Drawing.Size(120, 24);
                this._pnlBase.Controls.Add(label);
            }
            control.Name = name;
            control.Location = new System.Drawing.Point(136, this._nextRowY);
            control.Size = new System.Drawing.Size(300, height);
            this._pnlBase.Controls.Add(control);
            ComboBox combo = control as ComboBox;
            if (combo != null) combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this._nextRowY += height + 6;
        }

        /// <summary>A row of two buttons.</summary>
        protected void AddButtonRow(Control left, string leftName, Control right, string rightName)
        {
            left.Name = leftName;
            left.Location = new System.Drawing.Point(136, this._nextRowY);
            left.Size = new System.Drawing.Size(90, 24);
            right.Name = rightName;
            right.Location = new System.Drawing.Point(232, this._nextRowY);
            right.Size = new System.Drawing.Size(90, 24);
            this._pnlBase.Controls.Add(left);
            this._pnlBase.Controls.Add(right);
            this._nextRowY += 30;
        }

        /// <summary>Ends the layout: the panel as tall as its rows.</summary>
        protected void EndRows(string formName)
        {
            this._pnlBase.Size = new System.Drawing.Size(450, this._nextRowY);
            this.ClientSize = new System.Drawing.Size(460, this._nextRowY + 50);
            this.Name = formName;
            this._pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>One entry of a list: text shown, id kept.</summary>
        protected class Item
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
