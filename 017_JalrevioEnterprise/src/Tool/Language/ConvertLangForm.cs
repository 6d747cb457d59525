/*
 * A form for choosing the application language and editing the display names of the languages. The
 * language combo holds twelve language types, labelled from the database's name list, and the grid
 * shows each code with its name in the selected language. The lastEdit field records which control
 * the user changed last. The DataSave handler uses it to do one of two things: switch the
 * application language in the database, the config file and memory, or save the modified grid
 * rows. The event handlers are wired in the constructor before the first load, so that load
 * already runs through them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Localization;
using Jalrevio.Data;
using Jalrevio.Functions.Form;
using Jalrevio.Functions;
using Infragistics.Win;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace Jalrevio.Enterprise.Tool.Language
{
    public partial class ConvertLangForm : BaseChildAuthActionForm
    {
        /// <summary>
        /// Starts at -1 (nothing to save). It is 0 after a combo selection change and 1 after a
        /// grid cell edit, and DataSave branches on this value.
        /// </summary>
        private int lastEdit = -1;
        public ConvertLangForm()
        {
            InitializeComponent();
            // Handlers must be attached before InitializeForFirst, because setting the combo's
            // value there relies on SelectionChanged to reload the grid.
            DataSave += new ActionHandlerHavingResult(ConvertLangForm_DataSave);
            cbxLanguage.SelectionChanged+=new EventHandler(cbxLanguage_SelectionChanged);
            dgridLangName.CellChange+=new CellEventHandler(dgridLangName_CellChange);
            dgridLangName.KeyDown +=new KeyEventHandler(grid_KeyDown);
            InitializeForFirst();
        }

        private void InitializeForFirst()
        {
            // One query feeds both the combo labels and the first grid fill.
            DataTable tblLangName = new LanguageDAL().GetLanguageNameList();
            InitGridLangName();
            FillCmbLangName(tblLangName);
            FillGridLangName(tblLangName);
            // Setting the value fires SelectionChanged, so lastEdit is already 0 once the form opens.
            cbxLanguage.Value = SysEnv.Application.LanguageType;
        }


        /// <summary>
        /// Gives the grid its starting schema: a hidden Code column and one column named after the
        /// current language type. The DataSource and band Tag are set before SetLayout is called on
        /// the grid.
        /// </summary>
        private void InitGridLangName()
        {
            UltraGrid grid = dgridLangName;

            DataTable tbl = new DataTable("TABLE_LangName");
            tbl.Columns.Add("Code", typeof(string));
            tbl.Columns.Add(SysEnv.Application.LanguageType.ToString(), typeof(string));
            grid.DataSource = tbl;
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Code", "Cmn_LANGNAME" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid);  
        }



        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid grid = sender as UltraGrid;
            // Delete is swallowed only when no cell is being edited, so outside edit mode the key
            // does nothing, while inside a cell it still edits text.
            if (grid.ActiveCell == null || !grid.ActiveCell.IsInEditMode)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Returns null when lastEdit is -1, so saving with no edits does nothing.
        /// </summary>
        private ActionResult ConvertLangForm_DataSave(ActionArgs e)
        {
            ActionResult result = null;
            if (lastEdit == 0)
            {
                // The application language is switched before SetOption runs, so its message comes
                // in the new language. If the database update fails, the old language is put back,
                // so memory, database and config file keep the same value.
                LanguageType oldLanguage = SysEnv.Application.LanguageType;
                SysEnv.Application.LanguageType = (LanguageType)cbxLanguage.Value; 
                result = SetOption(cbxLanguage.Value.ToString());
                if (result != null && result.IsSucceed)
                {
                    FillCmbLangName(new LanguageDAL().GetLanguageNameList());
                    // Restoring the value after the refill fires SelectionChanged again, which
                    // reloads the grid in the new language and leaves lastEdit at 0.
                    cbxLanguage.Value = SysEnv.Application.LanguageType;
                }
                else
                {
                    SysEnv.Application.LanguageType = oldLanguage;
                }
            }
            else if (lastEdit == 1)
            {
                // Commits any cell still in edit mode into the bound DataTable, so GetChanges sees
                // the last typed value.
                dgridLangName.UpdateData();
                // Only rows in Modified state are sent, keyed by the language currently selected
                // in the combo.
                result = new LanguageDAL().LanguageNameUpdate(((DataTable)dgridLangName.DataSource).GetChanges(DataRowState.Modified), cbxLanguage.Value.ToString());
                if (result != null && result.IsSucceed)
                {
                    ((DataTable)dgridLangName.DataSource).AcceptChanges();
                }
            }
            // Marks the rows unchanged, so a second save does not send the same rows again.
            return result;

        }

        
        /// <summary>
        /// Switching language throws away unsaved grid edits, because the grid is refilled and
        /// lastEdit becomes 0. The guard skips the reload while the items are cleared or the value
        /// is null.
        /// </summary>
        private void cbxLanguage_SelectionChanged(object sender, EventArgs e)
        {
            lastEdit = 0;
            if (cbxLanguage.Items.Count > 0 && cbxLanguage.Value != null)
            {
                FillGridLangName(new LanguageDAL().GetLanguageNameList(Func.ConvStr(cbxLanguage.Value)));                          
            }   
        }
        /// <summary>
        /// Any cell edit sets 1, and a later combo change resets it to 0, so only the last kind of
        /// edit is saved.
        /// </summary>
        private void dgridLangName_CellChange(object sender, CellEventArgs e)
        {
            lastEdit = 1;
        }       
        /// <summary>
        /// Needs at least twelve rows, read in order. Row n's second column labels the nth language
        /// type, from KOR_LANG through USER_LANG10. A null table leaves the combo as it is.
        /// </summary>
        private void FillCmbLangName(DataTable dtlang)
        {
            DataTable tbl = dtlang;
            if (tbl != null)
            {
                // Clearing the items can change the selection and fire SelectionChanged, which
                // sets lastEdit to 0 and reloads the grid.
                cbxLanguage.Items.Clear();
                cbxLanguage.BeginUpdate();
                cbxLanguage.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                    new Infragistics.Win.ValueListItem(LanguageType.KOR_LANG, tbl.Rows[0][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.ENG_LANG,tbl.Rows[1][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG1,tbl.Rows[2][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG2,tbl.Rows[3][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG3,tbl.Rows[4][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG4,tbl.Rows[5][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG5,tbl.Rows[6][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG6,tbl.Rows[7][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG7,tbl.Rows[8][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG8,tbl.Rows[9][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG9,tbl.Rows[10][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG10,tbl.Rows[11][1].ToString())
                });;
                cbxLanguage.EndUpdate();
            }

        }
        /// <summary>
        /// Binds the table, hides Code and makes column 1 editable. Column 1's caption is the
        /// Cmn_LANGNAME text in the selected language, or in the application language when nothing
        /// is selected yet.
        /// </summary>
        private void FillGridLangName(DataTable dtlangs)
        {
            DataTable tbl = dtlangs;
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(dgridLangName, tbl);

            UltraGrid grid = dgridLangName;
            ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
            columns["Code"].Hidden = true;
            if (cbxLanguage.Value == null)
            {
                columns[1].Header.Caption = new LanguageDAL().GetLanguageValue(SysEnv.Application.LanguageType.ToString(),"Cmn_LANGNAME");
            }
            else
            {
                columns[1].Header.Caption = new LanguageDAL().GetLanguageValue(cbxLanguage.Value.ToString(),"Cmn_LANGNAME");
            }
            columns[1].CellActivation = Activation.AllowEdit;
        }

        #region Localize
        /// <summary>
        /// Label texts, the combo tooltip and the grid headers are all looked up by key from the
        /// localizer.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            this.lblLanguage.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_SelLanguage");
            this.lblSaveLang.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_SaveLanguage");
            _tooltipMgr.SetUltraToolTip(this.cbxLanguage, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxLanguage"));
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, this.dgridLangName);          
        }
        #endregion

        /// <summary>
        /// The database is updated first, and the config file's application/language attribute is
        /// written only if that succeeds. On failure this returns null, which DataSave treats as
        /// failure and uses to restore the old language.
        /// </summary>
        private ActionResult SetOption(string value)
        {
            ActionResult result = null;
            if (new LanguageDAL().UpdateLangConfigSys(value))
            {
                string path = SysConstant.Path.ConfigFile;
                XmlFileManager xfm = new XmlFileManager();
                xfm.SetAttribute(path, "application", "language", value);
                result = new ActionResult("Info_Doing_Succeed");
            }
            return result;
        }
        

    }
}
