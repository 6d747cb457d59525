using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using Infragistics.Win.UltraWinEditors;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Application;

namespace Jalrevio.Enterprise.BaseForms
{
    /// <summary>
    /// The register forms of a plain code list (one table of id, name and description, such as departments and
    /// positions) share their work here, as RegTitleForm does it for titles: the list in DataViewGridCombo, the
    /// rows a search form hands over, the still-there check, save, and delete with the in-use question.
    /// </summary>
    public partial class BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// What a code-list form hands to InitializeCodeList: its table and columns, its controls, its texts and its
        /// DAL's calls (id, name and description in; -1 is a new row).
        /// </summary>
        protected sealed class CodeList
        {
            public string Table, IdColumn, NameColumn, DescriptionColumn;
            public string NameKey, NameTipKey, DeleteQuestionKey, RelationQuestionKey;
            public Label NameLabel, DescriptionLabel;
            public UltraTextEditor NameBox, DescriptionBox;
            public Func<DataTable> GetList;
            public Func<int, string, string, bool> IsValid;
            public Func<int, string, string, ActionResult> Save, Delete;
            public Func<int, bool> IsInUse;
        }

        CodeList m_codeList;

        /// <summary>
        /// Id of the row being edited; -1 means a new row.
        /// </summary>
        int m_codeID = -1;

        protected void InitializeCodeList(CodeList codeList, object SelectedData)
        {
            m_codeList = codeList;

            DataTable list = new DataTable(codeList.Table);
            list.Columns.Add(codeList.IdColumn, typeof(Int32));
            list.Columns.Add(codeList.NameColumn, typeof(String));
            list.Columns.Add(codeList.DescriptionColumn, typeof(String));
            this.DataViewGridCombo.DataSource = list;

            string[] hide = { "Cmn_HiddenObject", codeList.NameKey, "Cmn_Description" };
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = hide;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);

            InitializeCodeControl();
            codeList.NameBox.MaxLength = 50;
            codeList.DescriptionBox.MaxLength = 200;
            codeList.NameBox.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.DataNew += delegate { InitializeCodeControl(); };
            this.DataSave += new ActionHandlerHavingResult(CodeList_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(CodeList_DataDelete);
            this.DataViewGridCombo.ValueChanged += new EventHandler(CodeList_ValueChanged);

            if (SelectedData != null)
            {
                // The search form hands over its ticked rows; only those stay listed.
                DataTable dt = (DataTable)this.DataViewGridCombo.DataSource;

                // (over a copy of the rows: a row the list made anew, as a company's, is removed at once by Delete)
                foreach (DataRow row in dt.Select())
                {
                    DataRow[] dr = (SelectedData as DataTable).Select(string.Format("{0} = '{1}'", codeList.IdColumn, row[codeList.IdColumn]));
                    if (dr == null || dr.Length == 0)
                    {
                        row.Delete();
                    }
                }

                GridControl.SetControlData(this.DataViewGridCombo, dt, codeList.IdColumn, codeList.NameColumn);

                if (this.DataViewGridCombo.Rows.Count > 0)
                {
                    this.DataViewGridCombo.Rows[0].Selected = true;
                }
            }
        }

        private void InitializeCodeControl()
        {
            m_codeID = -1;

            m_codeList.NameBox.Text = string.Empty;
            m_codeList.DescriptionBox.Text = string.Empty;
            m_codeList.NameBox.Focus();

            FillCodeCombo();

            this.DataViewGridCombo.SelectedRow = null;
        }

        private void FillCodeCombo()
        {
            GridControl.SetControlData(this.DataViewGridCombo, m_codeList.GetList(), m_codeList.IdColumn, m_codeList.NameColumn);
        }

        /// <summary>
        /// True while the row is still in its table; otherwise tells the user it was deleted.
        /// </summary>
        private bool IsCodeStill()
        {
            Dictionary<string, OleDbType> p = new Dictionary<string, OleDbType>();
            p.Add(m_codeList.IdColumn, OleDbType.Integer);

            if (!new CommonDAL().IsDataCount(m_codeList.Table, p, new string[] { m_codeID.ToString() }))
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                return false;
            }

            return true;
        }

        private void CodeList_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null)
            {
                m_codeList.DescriptionBox.Text = string.Empty;
                m_codeList.NameBox.Text = string.Empty;
                return;
            }

            m_codeID = Convert.ToInt32(this.DataViewGridCombo.SelectedRow.Cells[0].Text);
            if (m_codeID != -1 && !IsCodeStill())
            {
                return;
            }

            m_codeList.NameBox.Text = this.DataViewGridCombo.SelectedRow.Cells[1].Text;
            m_codeList.DescriptionBox.Text = this.DataViewGridCombo.SelectedRow.Cells[2].Text;
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            if (m_codeList == null)
                return;

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            m_codeList.NameLabel.Text = localizer.GetLocalizedForm(m_codeList.NameKey);
            m_codeList.DescriptionLabel.Text = localizer.GetLocalizedForm("Cmn_Description");

            this._tooltipMgr.SetUltraToolTip(m_codeList.NameBox, ControlData.GetLocalizedToolTipInfo(m_codeList.NameTipKey));
            this._tooltipMgr.SetUltraToolTip(m_codeList.DescriptionBox, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
        }

        private ActionResult CodeList_DataSave(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_codeID != -1 && !IsCodeStill())
            {
                return rtn;
            }

            if (m_codeList.IsValid(m_codeID, m_codeList.NameBox.Text, m_codeList.DescriptionBox.Text))
            {
                rtn = m_codeList.Save(m_codeID, m_codeList.NameBox.Text, m_codeList.DescriptionBox.Text);

                if (rtn.IsSucceed)
                {
                    FillCodeCombo();

                    if (m_codeID > 0)
                    {
                        for (int i = 0; i < this.DataViewGridCombo.Rows.Count; i++)
                        {
                            if (this.DataViewGridCombo.Rows[i].Cells[0].Value.Equals(m_codeID))
                            {
                                this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[i];
                            }
                        }
                    }
                    else
                    {
                        // The lists are ordered by their sequence, so a new row is the last one.
                        this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[this.DataViewGridCombo.Rows.Count - 1];
                    }
                }
            }
            else
            {
                m_codeList.NameBox.Focus();
            }

            return rtn;
        }

        private ActionResult CodeList_DataDelete(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_codeID < 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return rtn;
            }

            if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(m_codeList.DeleteQuestionKey)) != DialogResult.Yes)
            {
                return rtn;
            }

            // A row still in use (a company's department or position) is deleted only when the user agrees to
            // delete it with its related data.
            if (m_codeList.IsInUse(m_codeID)
                && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(m_codeList.RelationQuestionKey)) != DialogResult.Yes)
            {
                return rtn;
            }

            rtn = m_codeList.Delete(m_codeID, m_codeList.NameBox.Text, m_codeList.DescriptionBox.Text);

            if (rtn.IsSucceed)
                InitializeCodeControl();

            return rtn;
        }
    }
}
