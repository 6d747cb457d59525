/*
 * Edits the list of job titles shown in a grid combo. Choosing a row copies its name and
 * description into two text boxes, and the new, save and delete actions raised by the base form
 * either reset the form or send those values through RegTitleDAL. The field m_titID is the shared
 * state that links these steps: -1 means no stored title is being edited, and any other value is
 * the ID taken from the selected row. Before a chosen ID is loaded or saved, CommonDAL is asked
 * whether that TTLID still exists in C_PSN_TITLE. After a successful save or delete, the combo is
 * reloaded from RegTitleDAL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Application;

namespace Jalrevio.Enterprise.Operation.Basic
{
    public partial class RegTitleForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        /// <summary>
        /// ID of the title being edited, or -1 when the form holds a new, unsaved entry;
        /// InitializeControl resets it and DataViewGridCombo_ValueChanged sets it from the selected
        /// row.
        /// </summary>
        int m_titID = -1;

        #endregion

        #region 생성자

        public RegTitleForm() 
            : this(null) 
        { 
        }

        /// <summary>
        /// SelectedData may be an Int32 title ID to preselect, or a DataTable whose TTLID values
        /// restrict which titles the combo keeps; null leaves the full list with nothing selected.
        /// </summary>
        public RegTitleForm(object SelectedData)
        {
            InitializeComponent();

            // InitializeForFirst runs before the ValueChanged handler is attached, so its reload
            // and cleared selection never reach DataViewGridCombo_ValueChanged.
            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(RegTitleForm_DataNewClear);

            this.DataSave += new ActionHandlerHavingResult(RegTitleForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegTitleForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            if (SelectedData != null)
            {
                // The runtime type name is compared, so only a boxed int takes this branch; any
                // other object is treated as a DataTable.
                if (SelectedData.GetType().FullName.Equals("System.Int32"))
                {
                    if (this.DataViewGridCombo.Rows.Count > 0)
                    {
                        this.DataViewGridCombo.Value = SelectedData;
                    }
                }
                else
                {
                    // Every combo row whose TTLID has no match in SelectedData is marked deleted.
                    // For example, with combo IDs 1, 2 and 3 and SelectedData holding only 2, rows
                    // 1 and 3 are removed. The filtered table is then bound again and its first
                    // remaining row is selected.
                    DataTable dt = (DataTable)this.DataViewGridCombo.DataSource;

                    DataRow[] dr;
                    foreach (DataRow row in dt.Rows)
                    {
                        dr = (SelectedData as DataTable).Select(string.Format("TTLID = '{0}'", row["TTLID"].ToString()));
                        if (dr == null || dr.Length == 0)
                        {
                            row.Delete();
                        }
                    }

                    FillTitleCombo(dt);

                    if (this.DataViewGridCombo.Rows.Count > 0)
                    {
                        this.DataViewGridCombo.Rows[0].Selected = true;
                    }
                }
            }
        }

        #endregion

        #region 
        /// <summary>
        /// Order matters: the combo's columns and layout must exist before InitializeControl fills
        /// it with data.
        /// </summary>
        private void InitializeForFirst()
        {
            this.InitTTLCombo();
            this.InitializeControl();
            this.InitializeMaxlangth();
            this.InitializeColor();
        }

        /// <summary>
        /// Returns the form to new-entry state; the constructor, the DataNew action and a
        /// successful delete all use it. Clearing the selection after the reload keeps a freshly
        /// loaded row from being shown as the edited title.
        /// </summary>
        private void InitializeControl()
        {
            m_titID = -1;

            this.tbxTitName.Text = string.Empty;
            this.tbxTitDescription.Text = string.Empty;
            this.tbxTitName.Focus();

            this.FillTitleCombo();

            this.DataViewGridCombo.SelectedRow = null;
        }

        private void InitializeColor()
        {
            this.tbxTitName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        /// <summary>
        /// Applies the same limits the designer sets: 50 characters for the name and 200 for the
        /// description.
        /// </summary>
        private void InitializeMaxlangth()
        {
            this.tbxTitName.MaxLength = 50;
            this.tbxTitDescription.MaxLength = 200;
        }

        /// <summary>
        /// Builds an empty table with TTLID, TTLNAME and TTLDESCRIPTION.
        /// DataViewGridCombo_ValueChanged reads cells by position, 0 to 2, as ID, name and
        /// description. The band Tag holds three localization keys, one per column, and is set
        /// before HideColumns and SetLayout run.
        /// </summary>
        private void InitTTLCombo()
        {
            DataTable dt = new DataTable("PostList");
            dt.Columns.Add("TTLID", typeof(Int32));
            dt.Columns.Add("TTLNAME", typeof(String));
            dt.Columns.Add("TTLDESCRIPTION", typeof(String));

            this.DataViewGridCombo.DataSource = dt;

            string[] hide = { "Cmn_HiddenObject", "Cmn_TitleName", "Cmn_Description" };
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = hide;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        /// <summary>
        /// Binds the combo to the current titles from RegTitleDAL, with TTLID as the value and
        /// TTLNAME as the display text.
        /// </summary>
        private void FillTitleCombo()
        {
            GridControl.SetControlData(this.DataViewGridCombo, new RegTitleDAL().GetTitleList(), "TTLID", "TTLNAME");
        }

        private void FillTitleCombo(DataTable dt)
        {
            GridControl.SetControlData(this.DataViewGridCombo, dt, "TTLID", "TTLNAME");
        }

        /// <summary>
        /// Returns true only when TiDesript is null; any description, even an empty string, makes
        /// it false.
        /// </summary>
        private bool IsValidationData(TitleData TitlData)
        {
            bool rtn = true;

            if (TitlData.TiDesript != null)
            {
                rtn = false;
            }

            return rtn;
        }
        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // With no row selected, both text boxes are cleared, but m_titID keeps whatever value
            // it had.
            if (this.DataViewGridCombo.SelectedRow == null)
            {
                this.tbxTitDescription.Text = string.Empty;
                this.tbxTitName.Text = string.Empty;
                return;
            }

            // The ID is parsed from the first cell's text. If that title is no longer in
            // C_PSN_TITLE, a message is shown and the boxes keep their previous text, while
            // m_titID already holds the removed ID; RegTitleForm_DataSave repeats the same check.
            m_titID = Convert.ToInt32(this.DataViewGridCombo.SelectedRow.Cells[0].Text);
            if (m_titID != -1)
            {

                CommonDAL cDAL = new CommonDAL();

                Dictionary<string, OleDbType> p = new Dictionary<string, OleDbType>();
                p.Add("TTLID", OleDbType.Integer);

                bool isTitle = cDAL.IsDataCount("C_PSN_TITLE", p, new string[] { m_titID.ToString() });

                if (!isTitle)
                {
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                    return;
                }
            }

            this.tbxTitName.Text = this.DataViewGridCombo.SelectedRow.Cells[1].Text;
            this.tbxTitDescription.Text = this.DataViewGridCombo.SelectedRow.Cells[2].Text;
        }
        #endregion

        #region 부모 폼 상대경로

        /// <summary>
        /// The base form is localized first, then the combo's columns, the two labels and the
        /// tooltips of the two text boxes.
        /// </summary>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblTitName.Text = localizer.GetLocalizedForm("Cmn_TitleName");
            this.lblTitDescription.Text = localizer.GetLocalizedForm("Cmn_Description");

            this._tooltipMgr.SetUltraToolTip(this.tbxTitName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxTitName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxTitDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
        }

        #endregion

        #region 부모 폼 절대경로
        private void RegTitleForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult RegTitleForm_DataSave(ActionArgs e)
        {
            ActionResult rtn = null;

            // For an existing title, saving stops with a null result if its TTLID no longer exists
            // in C_PSN_TITLE.
            if (m_titID != -1)
            {
                CommonDAL cDAL = new CommonDAL();

                Dictionary<string, OleDbType> p = new Dictionary<string, OleDbType>();
                p.Add("TTLID", OleDbType.Integer);

                bool isTitle = cDAL.IsDataCount("C_PSN_TITLE", p, new string[] { m_titID.ToString() });

                if (!isTitle)
                {
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                    return rtn;
                }
            }

            TitleData TitlData = new TitleData();

            TitlData.TiName = tbxTitName.Text;
            TitlData.TiDesript = tbxTitDescription.Text;
            // TiId stays -1 for a new entry.
            TitlData.TiId = m_titID;

            // If RegTitleDAL rejects the values, nothing is saved, the name box gets focus and
            // null is returned.
            bool stat = new RegTitleDAL().IsValidationTitle(TitlData);
            if (stat)
            {

                rtn = new RegTitleDAL().Save(TitlData);

                if (rtn.IsSucceed)
                {
                    this.FillTitleCombo();

                    // After the reload, the saved row is selected again. An existing ID is found
                    // by comparing the first cell's Value with the boxed int, which matches only
                    // an Int32 value. An ID of 0 or -1 takes the else branch, which selects the
                    // last row of the reloaded list.
                    if (m_titID > 0)
                    {
                        for (int i = 0; i < this.DataViewGridCombo.Rows.Count; i++)
                        {
                            if (this.DataViewGridCombo.Rows[i].Cells[0].Value.Equals(m_titID))
                            {
                                this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[i];
                            }
                        }
                    }
                    else
                    {
                        if (tbxTitName != null)
                        {
                            this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[this.DataViewGridCombo.Rows.Count - 1];
                        }
                        
                    }

                }
            }
            else
            {
                this.tbxTitName.Focus();
            }

            return rtn;

        }

        private ActionResult RegTitleForm_DataDelete(ActionArgs e)
        {
            ActionResult rtn = null;

            // Nothing is deleted unless a title is loaded; m_titID below zero means new-entry
            // state, so the user is warned and focus moves to the combo.
            if (m_titID < 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(message);
                this.DataViewGridCombo.Focus();
                return rtn;
            }

            StarMessage message1 = SysVariable.Localizer.GetLocalizedMessage("Qst_Title_Delete");
            DialogResult result = StarMessageBox.Show(message1);

            // Two confirmations follow, and each lets deletion continue on any result other than
            // No, such as Yes or Cancel.
            if (result != System.Windows.Forms.DialogResult.No)
            {

                StarMessage message2 = SysVariable.Localizer.GetLocalizedMessage("_Qst_Title_Delete_Relation");
                result = StarMessageBox.Show(message2);

                if (result != System.Windows.Forms.DialogResult.No)
                {
                    TitleData TitlData = new TitleData();

                    TitlData.TiName = tbxTitName.Text;
                    TitlData.TiDesript = tbxTitDescription.Text;
                    TitlData.TiId = m_titID;

                    rtn = new RegTitleDAL().Delete(TitlData);

                    // On success, the form goes back to new-entry state and the combo is reloaded.
                    if (rtn.IsSucceed)
                        InitializeControl();
                }
            }

            return rtn;
        }

        #endregion

    }
}
