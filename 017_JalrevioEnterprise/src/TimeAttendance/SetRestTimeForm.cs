using System;
using System.Windows.Forms;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions.Form;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;

using System.Data;
using System.Drawing;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Description: the part SetBreakTime and SetMealTime share: a company's rest time (break or
    /// meal) with eight function-key windows or a minimum work and deduction time. Each form builds
    /// its own layout, hands on its tab control and name box, and names its columns, table and DAL.
    /// </summary>
    public abstract partial class SetRestTimeForm : BaseChildAuthActionExplorableForm
    {
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tabRestTime;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageFuncKeyYes;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageFuncKeyNo;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxRestTimeName;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        protected Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktStartTime1, mktStartTime2, mktStartTime3, mktStartTime4, mktStartTime5, mktStartTime6, mktStartTime7, mktStartTime8;
        protected Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktEndTime1, mktEndTime2, mktEndTime3, mktEndTime4, mktEndTime5, mktEndTime6, mktEndTime7, mktEndTime8;
        protected Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktCDTime1, mktCDTime2, mktCDTime3, mktCDTime4, mktCDTime5, mktCDTime6, mktCDTime7, mktCDTime8, mktCDTime9, mktCDTime10;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUnit1, cmbUnit2, cmbUnit3, cmbUnit4, cmbUnit5, cmbUnit6, cmbUnit7, cmbUnit8, cmbUnit9;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompDeduction1, cmbCompDeduction2, cmbCompDeduction3, cmbCompDeduction4, cmbCompDeduction5, cmbCompDeduction6, cmbCompDeduction7, cmbCompDeduction8, cmbCompDeduction9;
        protected Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeduction1, chkDeduction2, chkDeduction3, chkDeduction4, chkDeduction5, chkDeduction6, chkDeduction7, chkDeduction8, chkDeduction9, chkDeduction10;
        protected Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktMinimumWorkTime;
        protected Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mktDeductionTime;

        /// <summary>Company ID of the rest time being edited, kept apart from the company combo.</summary>
        private int m_restCmpID;
        /// <summary>ID of the rest time being edited; 0 for a new one.</summary>
        private int m_restID;
        /// <summary>
        /// Chooses which tab applies: with function keys, the eight start/end windows with unit and
        /// deduction options; without them, only the minimum work time and deduction time.
        /// </summary>
        private bool m_isFunckeyUse;

        /// <summary>
        /// This is captured once at construction. A later company switch in the application does
        /// not update it here.
        /// </summary>
        private int m_cmpID = SysEnv.Application.CompanyId;

        /// <summary>Column prefix of the rest time's rows (BRK, MEL).</summary>
        protected abstract string Prefix { get; }
        /// <summary>The rest time's table (A_BS_BREAKTIME, A_BS_MEALTIME).</summary>
        protected abstract string TableName { get; }
        /// <summary>Text key of the rest time's name.</summary>
        protected abstract string NameKey { get; }
        /// <summary>The DeductionOption entry of the compulsory-deduction choices.</summary>
        protected abstract string DeductionOption { get; }
        protected abstract DataTable GetDataViewGridCombo(int cmpID);
        protected abstract DataTable GetRestTimeInfo(int id);
        protected abstract DataTable GetRestTimeFunc(int id);
        protected abstract bool IsExistName(BreakTimeDM dm);
        /// <summary>Saves the rest time (the form's values in BreakTimeDM's shape) in the form's own table.</summary>
        protected abstract ActionResult SaveRestTime(BreakTimeDM dm, BreakTimeFuncKeyDM[] fkDm);
        protected abstract ActionResult DeleteRestTime(int id, string name);
        protected abstract void mktEndTimeFocus(int num);
        protected abstract void mktCompDeductionTimeFocus(int num);

        /// <summary>
        /// Runs once the form's layout is built. With a table from the search, the list is narrowed
        /// to its rows.
        /// </summary>
        protected void InitializeRestTime(DataTable dtRestTime)
        {
            // The order matters. Controls must exist before their handlers are attached, and
            // InitializeForFirst runs after the handlers, so filling cmbCompany already raises
            // cmbCompany_ValueChanged.
            this.InitializeAddToolBar();

            this.MinimumSize = new Size(760, 590);
            this.Size = new Size(760, 590);

            this.DataNew += new ActionHandler(this.SetRestTime_DataNew);
            this.DataSave += new ActionHandlerHavingResult(this.SetRestTime_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(this.SetRestTime_DataDelete);

            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            this.DataViewGridCombo.ValueChanged += new EventHandler(this.DataViewGridCombo_ValueChanged);

            this.chkDeduction1.CheckedChanged += new EventHandler(chkDeduction1_CheckedChanged);
            this.chkDeduction2.CheckedChanged += new EventHandler(chkDeduction2_CheckedChanged);
            this.chkDeduction3.CheckedChanged += new EventHandler(chkDeduction3_CheckedChanged);
            this.chkDeduction4.CheckedChanged += new EventHandler(chkDeduction4_CheckedChanged);
            this.chkDeduction5.CheckedChanged += new EventHandler(chkDeduction5_CheckedChanged);
            this.chkDeduction6.CheckedChanged += new EventHandler(chkDeduction6_CheckedChanged);
            this.chkDeduction7.CheckedChanged += new EventHandler(chkDeduction7_CheckedChanged);
            this.chkDeduction8.CheckedChanged += new EventHandler(chkDeduction8_CheckedChanged);
            this.chkDeduction9.CheckedChanged += new EventHandler(chkDeduction9_CheckedChanged);
            this.chkDeduction10.CheckedChanged += new EventHandler(chkDeduction10_CheckedChanged);
            

            this.cmbCompDeduction1.ValueChanged += new EventHandler(cmbCompDeduction1_ValueChanged);
            this.cmbCompDeduction2.ValueChanged += new EventHandler(cmbCompDeduction2_ValueChanged);
            this.cmbCompDeduction3.ValueChanged += new EventHandler(cmbCompDeduction3_ValueChanged);
            this.cmbCompDeduction4.ValueChanged += new EventHandler(cmbCompDeduction4_ValueChanged);
            this.cmbCompDeduction5.ValueChanged += new EventHandler(cmbCompDeduction5_ValueChanged);
            this.cmbCompDeduction6.ValueChanged += new EventHandler(cmbCompDeduction6_ValueChanged);
            this.cmbCompDeduction7.ValueChanged += new EventHandler(cmbCompDeduction7_ValueChanged);
            this.cmbCompDeduction8.ValueChanged += new EventHandler(cmbCompDeduction8_ValueChanged);
            this.cmbCompDeduction9.ValueChanged += new EventHandler(cmbCompDeduction9_ValueChanged);
            
            // This subscribes to an application-wide event, which keeps a reference to this form
            // for as long as the subscription lasts.
            SysEnv.Application.CompanyChanged += new EventHandler(this.Application_CompanyChanged);

            this.InitializeForFirst();

            // With a caller-supplied table, the list built for the current company is narrowed to
            // just those breaks, and the first remaining one is preselected.
            if (dtRestTime != null)
            {
                DataTable dtAll = (DataTable)this.DataViewGridCombo.DataSource;

                // The loop runs backwards so that deleting row i never shifts a row that has not
                // yet been checked. Deleted rows stay in the table with state Deleted until
                // changes are accepted.
                for (int i = dtAll.Rows.Count - 1; i >= 0; i--)
                {
                    // Only rows whose ID also appears in dtRestTime are kept. The id is quoted
                    // in the filter, so the comparison depends on how Select converts a quoted
                    // string against the ID column type.
                    DataRow[] dr = dtRestTime.Select(string.Format(Prefix + "ID = '{0}'", dtAll.Rows[i][Prefix + "ID"].ToString()));

                    if (dr == null || dr.Length == 0)
                    {
                        dtAll.Rows[i].Delete();
                    }
                }

                this.FillDataViewGridCombo(dtAll);

                // The selection happens only when at least one break survives the filter. If every
                // row was removed, the grid is left with nothing selected.
                if (this.DataViewGridCombo.Rows.Count > 0)
                {
                    this.DataViewGridCombo.Rows[0].Selected = true;
                }
            }
        }

        #region events

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            // A company value of 0, meaning none selected or not convertible, is treated as "all
            // companies", and the function-key tab is shown for it.
            int cmpID = Func.ConvInt(this.cmbCompany.Value);
            
            // store current cmbCompany changed value
            m_restCmpID = cmpID;

            bool isFuncUse   = false;

            if (cmpID != 0)
            {
                // check function key option
                isFuncUse = new  MealTimeDAL().isFuncUse(cmpID);
            }
            else
            {
                isFuncUse = true;
            }

            // The selected tab and m_isFunckeyUse are always set together, so the flag always
            // matches the visible tab.
            if (isFuncUse)
            {
                tabRestTime.SelectedTab = tabPageFuncKeyYes.Tab;
                m_isFunckeyUse = true;
            }
            else
            {
                tabRestTime.SelectedTab = tabPageFuncKeyNo.Tab;
                m_isFunckeyUse = false;
            }
        }        

        #endregion
      

        /// <summary>
        /// InitializeDataViewGridCombo must run first. InitializeControl fills the grid, and that
        /// needs the column schema and layout set up there.
        /// </summary>
        private void InitializeForFirst()
        {
            this.InitializeDataViewGridCombo();

            this.InitializeControl();
            this.InitializeColor();
            this.InitializeMaxLength();
            this.InitializeTabIndex();
        }

        /// <summary>
        /// Resets the form to a new, unsaved break: no id, empty name and description, and all slot
        /// fields cleared. It also picks the function-key tab for the fixed company. Company 0
        /// always uses the function-key tab.
        /// </summary>
        private void InitializeControl()
        {
            bool isFuncUse = false;

            // check function key option
            if (m_cmpID == 0)
            {
                tabRestTime.SelectedTab = tabPageFuncKeyYes.Tab;
                m_isFunckeyUse = true;
            }
            else
            {
                isFuncUse = new MealTimeDAL().isFuncUse(m_cmpID);
                if (isFuncUse)
                {
                    tabRestTime.SelectedTab = tabPageFuncKeyYes.Tab;
                    m_isFunckeyUse = true;
                }
                else
                {
                    tabRestTime.SelectedTab = tabPageFuncKeyNo.Tab;
                    m_isFunckeyUse = false;
                }
            }

            // An id of 0 marks the current entry as not yet saved.
            m_restID = 0;
            this.FillDataViewGridCombo(m_cmpID);
            // Filling the company combo can fire its ValueChanged handler, which may pick the tab
            // again for the selected company and set m_restCmpID.
            this.FillCmbCompany(m_cmpID);
            this.tbxRestTimeName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;

            this.InitializeText();

            this.tbxRestTimeName.Focus();
        }

        

        /// <summary>
        /// Clears every slot field. Unchecking the boxes raises their CheckedChanged handlers
        /// before the compulsory combos are refilled and disabled below.
        /// </summary>
        private void InitializeText()
        {
            this.mktStartTime1.Text = string.Empty;
            this.mktStartTime2.Text = string.Empty;
            this.mktStartTime3.Text = string.Empty;
            this.mktStartTime4.Text = string.Empty;
            this.mktStartTime5.Text = string.Empty;
            this.mktStartTime6.Text = string.Empty;
            this.mktStartTime7.Text = string.Empty;
            this.mktStartTime8.Text = string.Empty;

            this.mktEndTime1.Text = string.Empty;
            this.mktEndTime2.Text = string.Empty;
            this.mktEndTime3.Text = string.Empty;
            this.mktEndTime4.Text = string.Empty;
            this.mktEndTime5.Text = string.Empty;
            this.mktEndTime6.Text = string.Empty;
            this.mktEndTime7.Text = string.Empty;
            this.mktEndTime8.Text = string.Empty;

            this.chkDeduction1.Checked = false;
            this.chkDeduction2.Checked = false;
            this.chkDeduction3.Checked = false;
            this.chkDeduction4.Checked = false;
            this.chkDeduction5.Checked = false;
            this.chkDeduction6.Checked = false;
            this.chkDeduction7.Checked = false;
            this.chkDeduction8.Checked = false;
            this.chkDeduction9.Checked = false;
            this.chkDeduction10.Checked = false;
                         
            // The combos are refilled on every reset so each one goes back to its first option
            // before being disabled.
            this.FillCmbCompulsoryDeduction();

            this.cmbCompDeduction1.Enabled = false;
            this.cmbCompDeduction2.Enabled = false;
            this.cmbCompDeduction3.Enabled = false;
            this.cmbCompDeduction4.Enabled = false;
            this.cmbCompDeduction5.Enabled = false;
            this.cmbCompDeduction6.Enabled = false;
            this.cmbCompDeduction7.Enabled = false;
            this.cmbCompDeduction8.Enabled = false;
            this.cmbCompDeduction9.Enabled = false;           

            this.mktCDTime1.Text = string.Empty;
            this.mktCDTime2.Text = string.Empty;
            this.mktCDTime3.Text = string.Empty;
            this.mktCDTime4.Text = string.Empty;
            this.mktCDTime5.Text = string.Empty;
            this.mktCDTime6.Text = string.Empty;
            this.mktCDTime7.Text = string.Empty;
            this.mktCDTime8.Text = string.Empty;
            this.mktCDTime9.Text = string.Empty;
            this.mktCDTime10.Text = string.Empty;
            // Only the tenth CD time field is disabled here. The others stay editable and depend
            // on the checkbox handlers.
            this.mktCDTime10.Enabled = false;
            this.mktMinimumWorkTime.Text = string.Empty;
            this.mktDeductionTime.Text = string.Empty;
        }

        /// <summary>
        /// These fields are marked in the required-item colour: company, name, the first start and
        /// end pair, minimum work time and deduction time.
        /// </summary>
        private void InitializeColor()
        {
            cmbCompany.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            tbxRestTimeName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            mktStartTime1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            mktEndTime1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            mktMinimumWorkTime.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            mktDeductionTime.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        private void InitializeMaxLength()
        {
            // The name and description limits here (50 and 200) should match the stored column
            // sizes.
            this.tbxRestTimeName.MaxLength = 50;
            this.tbxDescription.MaxLength = 200;
        }

        /// <summary>
        /// The tab order follows each slot row across the screen: start, end, deduction, compulsory
        /// choice, then CD time. Slots 9 and 10 have no start or end time, and slot 10 has no
        /// combo.
        /// </summary>
        private void InitializeTabIndex()
        {
            this.cmbCompany.TabIndex = 0;
            this.tbxRestTimeName.TabIndex = 1;
            this.tbxDescription.TabIndex = 2;

            this.mktStartTime1.TabIndex = 3;
            this.mktEndTime1.TabIndex = 4;
            this.chkDeduction1.TabIndex = 5;
            this.cmbCompDeduction1.TabIndex = 6;
            this.mktCDTime1.TabIndex = 7;
            this.mktStartTime2.TabIndex = 8;
            this.mktEndTime2.TabIndex = 9;
            this.chkDeduction2.TabIndex = 10;
            this.cmbCompDeduction2.TabIndex = 11;
            this.mktCDTime2.TabIndex = 12;
            this.mktStartTime3.TabIndex = 13;
            this.mktEndTime3.TabIndex = 14;
            this.chkDeduction3.TabIndex = 15;
            this.cmbCompDeduction3.TabIndex = 16;
            this.mktCDTime3.TabIndex = 17;
            this.mktStartTime4.TabIndex = 18;
            this.mktEndTime4.TabIndex = 19;
            this.chkDeduction4.TabIndex = 20;
            this.cmbCompDeduction4.TabIndex = 21;
            this.mktCDTime4.TabIndex = 22;
            this.mktStartTime5.TabIndex = 23;
            this.mktEndTime5.TabIndex = 24;
            this.chkDeduction5.TabIndex = 25;
            this.cmbCompDeduction5.TabIndex = 26;
            this.mktCDTime5.TabIndex = 27;
            this.mktStartTime6.TabIndex = 28;
            this.mktEndTime6.TabIndex = 29;
            this.chkDeduction6.TabIndex = 30;
            this.cmbCompDeduction6.TabIndex = 31;
            this.mktCDTime6.TabIndex = 32;
            this.mktStartTime7.TabIndex = 33;
            this.mktEndTime7.TabIndex = 34;
            this.chkDeduction7.TabIndex = 35;
            this.cmbCompDeduction7.TabIndex = 36;
            this.mktCDTime7.TabIndex = 37;
            this.mktStartTime8.TabIndex = 38;
            this.mktEndTime8.TabIndex = 39;
            this.chkDeduction8.TabIndex = 40;
            this.cmbCompDeduction8.TabIndex = 41;
            this.mktCDTime8.TabIndex = 42;
            this.chkDeduction9.TabIndex = 43;
            this.cmbCompDeduction9.TabIndex = 44;
            this.mktCDTime9.TabIndex = 45;
            this.chkDeduction10.TabIndex = 46;
            this.mktCDTime10.TabIndex = 47;
            this.mktMinimumWorkTime.TabIndex = 48;
            this.mktDeductionTime.TabIndex = 49;
        }

        /// <summary>
        /// The column order must match the Tag array and the HideColumns indexes below. Columns 0,
        /// 1 and 3 are the ID, CMPID and TYPE, which are hidden.
        /// </summary>
        private void InitializeDataViewGridCombo()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(Prefix + "ID", typeof(int));
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("CMPNAME", typeof(string));
            dt.Columns.Add(Prefix + "TYPE", typeof(int));
            dt.Columns.Add(Prefix + "NAME", typeof(string));
            dt.Columns.Add(Prefix + "DESCRIPTION", typeof(string));

            // The empty typed table sets up the grid schema. The constructor later casts
            // DataSource back to DataTable and relies on that.
            this.DataViewGridCombo.DataSource = dt;

            // for GridHardLayout
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[]{"Cmn_HiddenObject",
                                                                             "Cmn_HiddenObject",
                                                                             "Cmn_Company",
                                                                             "Cmn_HiddenObject",
                                                                             NameKey,
                                                                             "Cmn_Description"};
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0, 1, 3);
        }

        private void FillRestTimeSetting(int restID)
        {

            DataTable dtRest = this.GetRestTimeInfo(restID);
            DataTable dtRestFunc = this.GetRestTimeFunc(restID);

            if (dtRest.Rows.Count > 0)
            {
                this.SetTimeValue(this.mktMinimumWorkTime, dtRest.Rows[0][Prefix + "TIMEMINWORK"]);
                this.SetTimeValue(this.mktDeductionTime, dtRest.Rows[0][Prefix + "TIMEMINCOMPULSORY"]);

                // Per-slot values are loaded only for TYPE 1. For any other type, only the
                // minimum work and deduction times are shown, and the slot fields keep whatever
                // was in them before.
                if (Func.ConvInt(dtRest.Rows[0][Prefix + "TYPE"]) == 1 && dtRestFunc.Rows.Count > 0)
                {
                    this.SetTimeValue(this.mktStartTime1, dtRestFunc.Rows[0][Prefix + "TIMESTART"]);
                    this.SetTimeValue(this.mktEndTime1, dtRestFunc.Rows[0][Prefix + "TIMEEND"]);
                    this.cmbUnit1.Value = Func.ConvStr(dtRestFunc.Rows[0]["RNDID"]);
                    // Convert.ToBoolean throws on DBNull, so every func row needs non-null
                    // ISDEDUCTION and ISCOMPULSORY values.
                    this.chkDeduction1.Checked = Convert.ToBoolean(dtRestFunc.Rows[0][Prefix + "ISDEDUCTION"]);
                    // The compulsory flag is stored as a boolean but shown in the combo as the
                    // string "1" or "0", so the option list values must use those two keys.
                    this.cmbCompDeduction1.Value = Convert.ToBoolean(dtRestFunc.Rows[0][Prefix + "ISCOMPULSORY"]) ? "1" : "0";
                    this.SetTimeValue(this.mktCDTime1, dtRestFunc.Rows[0][Prefix + "TIMECOMPULSORY"]);

                    // Rows 1 to 9 are indexed directly. The check above only guarantees row 0, so
                    // a TYPE 1 rest time with fewer than ten func rows throws here.
                    this.SetTimeValue(this.mktStartTime2, dtRestFunc.Rows[1][Prefix + "TIMESTART"]);
                    this.SetTimeValue(this.mktEndTime2, dtRestFunc.Rows[1][Prefix + "TIMEEND"]);
                    this.cmbUnit2.Value = Func.ConvStr(dtRestFunc.Rows[1]["RNDID"]);
                    this.chkDeduction2.Checked = Convert.ToBoolean(dtRestFunc.Rows[1][Prefix + "ISDEDUCTION"]);
                    this.cmbCompDeduction2.Value = Convert.ToBoolean(dtRestFunc.Rows[1][Prefix + "ISCOMPULSORY"]) ? "1" : "0";
                    this.SetTimeValue(this.mktCDTime2, dtRestFunc.Rows[1][Prefix + "TIMECOMPULSORY"]);

                    this.SetTimeValue(this.mktStartTime3, dtRestFunc.Rows[2][Prefix + "TIMESTART"]);
                    this.SetTimeValue(this.mktEndTime3, dtRestFunc.Rows[2][Prefix + "TIMEEND"]);
                    this.cmbUnit3.Value = Func.ConvStr(dtRestFunc.Rows[2]["RNDID"]);
                    this.chkDeduction3.Checked = Convert.ToBoolean(dtRestFunc.Rows[2][Prefix + "ISDEDUCTION"]);
                    this.cmbCompDeduction3.Value = Convert.ToBoolean(dtRestFunc.Rows[2][Prefix + "ISCOMPULSORY"]) ? "1" : "0";
                    this.SetTimeValue(this.mktCDTime3, dtRestFunc.Rows[2][Prefix + "TIMECOMPULSORY"]);

                    this.SetTimeValue(this.mktStartTime4, dtRestFunc.Rows[3][Prefix + "TIMESTART"]);
                    this.SetTimeValue(this.mktEndTime4, dtRestFunc.Rows[3][Prefix + "TIMEEND"]);
                    this.cmbUnit4.Value = Func.ConvStr(dtRestFunc.Rows[3]["RNDID"]);
                    this.chkDeduction4.Checked = Convert.ToBoolean(dtRestFunc.Rows[3][Prefix + "ISDEDUCTION"]);
                    this.cmbCompDeduction4.Value = Convert.ToBoolean(dtRestFunc.Rows[3][Prefix + "ISCOMPULSORY"]) ? "1" : "0";
                    this.SetTimeValue(this.mktCDTime4, dtRestFunc.Rows[3][Prefix + "TIMECOMPULSORY"]);

                    this.SetTimeValue(this.mktStartTime5, dtRestFunc.Rows[4][Prefix + "TIMESTART"]);
                    this.SetTimeValue(this.mktEndTime5, dtRestFunc.Rows[4][Prefix + "TIMEEND"]);
                    this.cmbUnit5.Value = Func.ConvStr(dtRestFunc.Rows[4]["RNDID"]);
                    this.chkDeduction5.Checked = Convert.ToBoolean(dtRestFunc.Rows[4][Prefix + "ISDEDUCTION"]);
                    this.cmbCompDeduction5.Value = Convert.ToBoolean(dtRestFunc.Rows[4][Prefix + "ISCOMPULSORY"]) ? "1" : "0";
                    this.SetTimeValue(this.mktCDTime5, dtRestFunc.Rows[4][Prefix + "TIMECOMPULSORY"]);

                    this.SetTimeValue(this.mktStartTime6, dtRestFunc.Rows[5][Prefix + "TIMESTART"]);
                    this.SetTimeValue(this.mktEndTime6, dtRestFunc.Rows[5][Prefix + "TIMEEND"]);
                    this.cmbUnit6.Value = Func.ConvStr(dtRestFunc.Rows[5]["RNDID"]);
                    this.chkDeduction6.Checked = Convert.ToBoolean(dtRestFunc.Rows[5][Prefix + "ISDEDUCTION"]);
                    this.cmbCompDeduction6.Value = Convert.ToBoolean(dtRestFunc.Rows[5][Prefix + "ISCOMPULSORY"]) ? "1" : "0";
                    this.SetTimeValue(this.mktCDTime6, dtRestFunc.Rows[5][Prefix + "TIMECOMPULSORY"]);

                    this.SetTimeValue(this.mktStartTime7, dtRestFunc.Rows[6][Prefix + "TIMESTART"]);
                    this.SetTimeValue(this.mktEndTime7, dtRestFunc.Rows[6][Prefix + "TIMEEND"]);
                    this.cmbUnit7.Value = Func.ConvStr(dtRestFunc.Rows[6]["RNDID"]);
                    this.chkDeduction7.Checked = Convert.ToBoolean(dtRestFunc.Rows[6][Prefix + "ISDEDUCTION"]);
                    this.cmbCompDeduction7.Value = Convert.ToBoolean(dtRestFunc.Rows[6][Prefix + "ISCOMPULSORY"]) ? "1" : "0";
                    this.SetTimeValue(this.mktCDTime7, dtRestFunc.Rows[6][Prefix + "TIMECOMPULSORY"]);

                    this.SetTimeValue(this.mktStartTime8, dtRestFunc.Rows[7][Prefix + "TIMESTART"]);
                    this.SetTimeValue(this.mktEndTime8, dtRestFunc.Rows[7][Prefix + "TIMEEND"]);
                    this.cmbUnit8.Value = Func.ConvStr(dtRestFunc.Rows[7]["RNDID"]);
                    this.chkDeduction8.Checked = Convert.ToBoolean(dtRestFunc.Rows[7][Prefix + "ISDEDUCTION"]);
                    this.cmbCompDeduction8.Value = Convert.ToBoolean(dtRestFunc.Rows[7][Prefix + "ISCOMPULSORY"]) ? "1" : "0";
                    this.SetTimeValue(this.mktCDTime8, dtRestFunc.Rows[7][Prefix + "TIMECOMPULSORY"]);

                    // Row 8 has no start or end time; it carries only rounding, deduction and
                    // compulsory values.
                    this.cmbUnit9.Value = Func.ConvStr(dtRestFunc.Rows[8]["RNDID"]);
                    this.chkDeduction9.Checked = Convert.ToBoolean(dtRestFunc.Rows[8][Prefix + "ISDEDUCTION"]);
                    this.cmbCompDeduction9.Value = Convert.ToBoolean(dtRestFunc.Rows[8][Prefix + "ISCOMPULSORY"]) ? "1" : "0";
                    this.SetTimeValue(this.mktCDTime9, dtRestFunc.Rows[8][Prefix + "TIMECOMPULSORY"]);

                    // Row 9 carries only the deduction flag and compulsory time, matching the
                    // tenth checkbox and the tenth CD time field, which have no combo.
                    this.chkDeduction10.Checked = Convert.ToBoolean(dtRestFunc.Rows[9][Prefix + "ISDEDUCTION"]);
                    this.SetTimeValue(this.mktCDTime10, dtRestFunc.Rows[9][Prefix + "TIMECOMPULSORY"]);
                }
            }
        }

        /// <summary>
        /// Stored times are four characters of the form HHMM, for example "0930", which is shown as
        /// "09:30". Any other length clears the field. A null value leaves the field unchanged.
        /// DBNull is not null, so it takes the clearing branch.
        /// </summary>
        private void SetTimeValue(Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mkt, object ob)
        {
            if (ob != null)
            {
                string str = ob.ToString();
                if (str.Length == 4)
                {
                    mkt.Text = str.Substring(0, 2) + ":" + str.Substring(2, 2);
                }
                else
                {
                    mkt.Text = string.Empty;
                }
            }
        }

        private void FillDataViewGridCombo(int cmpID)
        {
            // The ID is the value member, which is what DataViewGridCombo_ValueChanged receives,
            // and the name is the display member.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, this.GetDataViewGridCombo(cmpID), Prefix + "ID", Prefix + "NAME");
        }

        private void FillDataViewGridCombo(DataTable dt)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, dt, Prefix + "ID", Prefix + "NAME");
        }

        private void FillCmbCompany(int cmpID)
        {
            DataTable dt = new SetGeneralDAL().GetCompany(cmpID);

            this.cmbCompany.DataSource = dt;
            this.cmbCompany.ValueMember = "CMPID";
            this.cmbCompany.DisplayMember = "CMPNAME";
            this.cmbCompany.DataBind();

            // A user tied to one company gets that company preselected and locked, which relies on
            // GetCompany returning at least one row. Company 0 leaves the combo unselected and
            // editable.
            if (SysEnv.Application.CompanyId != 0)
            {
                this.cmbCompany.Value = Func.ConvStr(dt.Rows[0]["CMPID"]);
                this.cmbCompany.Enabled = false;
            }
            else
            {
                // -1 is used so that no company appears selected.
                this.cmbCompany.Value = -1;
                this.cmbCompany.Enabled = true;
            }
        }

        /// <summary>
        /// A single option table is shared by all nine compulsory combos. Each combo is reset to
        /// its first entry.
        /// </summary>
        private void FillCmbCompulsoryDeduction()
        {
            DataTable dt = new BreakTimeDAL().GetOptionList("DeductionOption", this.DeductionOption);

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompDeduction1, dt, false);
            // SelectedIndex 0 requires the option list to be non-empty.
            this.cmbCompDeduction1.SelectedIndex = 0;

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompDeduction2, dt, false);
            this.cmbCompDeduction2.SelectedIndex = 0;

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompDeduction3, dt, false);
            this.cmbCompDeduction3.SelectedIndex = 0;

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompDeduction4, dt, false);
            this.cmbCompDeduction4.SelectedIndex = 0;

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompDeduction5, dt, false);
            this.cmbCompDeduction5.SelectedIndex = 0;

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompDeduction6, dt, false);
            this.cmbCompDeduction6.SelectedIndex = 0;

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompDeduction7, dt, false);
            this.cmbCompDeduction7.SelectedIndex = 0;

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompDeduction8, dt, false);
            this.cmbCompDeduction8.SelectedIndex = 0;

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompDeduction9, dt, false);
            this.cmbCompDeduction9.SelectedIndex = 0;

        }

    }
}
