/*
 * Maintains work-code records through an Infragistics WinForms form. A grid combo lists the codes
 * of a company, and picking one loads its row into the editors. The toolbar's new, save and delete
 * actions reset the editors, validate and store a WorkCodeDM, or remove the record through
 * WorkCodeDAL. Two modes share one layout: regular codes use start and end times with day offsets,
 * optional permitted early and late ranges and an overtime rule, while free codes give either a
 * standard working time or a start/end range. Radio-button handlers enable and clear each mode's
 * fields, and a few private fields carry the selected record and rule state between handlers.
 * ValidateDataAction turns the times into minutes or HHMM-style numbers to check ordering, shift
 * closing, 24-hour limits, duplicate names and overlap with linked codes before anything is
 * written.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Application;

using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;


namespace Jalrevio.Enterprise.TimeAttendance
{
    public partial class RegWorkCodeForm : BaseChildAuthActionExplorableForm
    {
        #region Member Variables

        /// <summary>
        /// Id of the code being edited. 0 marks a new record: save then runs the insert-mode name
        /// check and skips the existence lookup, and delete asks the user to pick a code first.
        /// </summary>
        private int _wrcId;
        /// <summary>
        /// Company of the application session. It starts from SysEnv.Application.CompanyId and is
        /// refreshed by Application_CompanyChanged. It drives the grid and company-combo fills, and
        /// InitNewMode unlocks the company combo when it is 0.
        /// </summary>
        private int _cmpId = Jalrevio.Enterprise.SysEnv.Application.CompanyId;
        /// <summary>
        /// Company that owns the code being edited, taken from the selected grid row or from
        /// cmbCompany_ValueChanged. The overtime, meal, break and rule lookups and the saved CmpId
        /// all read it, and ValidateDataAction refuses to save while it is 0.
        /// </summary>
        private int _wrccmpId = Jalrevio.Enterprise.SysEnv.Application.CompanyId;
        /// <summary>
        /// Name of the code as it was loaded from the grid row. The update-mode duplicate check
        /// passes it alongside the new name, and delete sends it with the id.
        /// </summary>
        private string _wrcname = string.Empty;

        /// <summary>
        /// Outcome of checkRuleUse for the overtime combo, kept so CheckAttendanceType can restore
        /// the right enabled state when the user switches back to regular mode.
        /// </summary>
        private bool _chkCmbOverTime;
        /// <summary>
        /// Outcome of checkRuleUse for the meal-time combo. It stays false without the TimePro
        /// license, so the combo cannot be re-enabled by a mode switch.
        /// </summary>
        private bool _chkCmbMealTime;
        /// <summary>
        /// Outcome of checkRuleUse for the break-time combo, with the same license rule as the meal
        /// flag.
        /// </summary>
        private bool _chkCmbBreakTime;

        #endregion // Member Variables

        #region Constructors
        /// <summary>
        /// Opens the form unfiltered by chaining to the main constructor with a null table, so the
        /// grid combo shows every code that InitializeForFirst loads for the session company.
        /// </summary>
        public RegWorkCodeForm()
            : this(null)
        {
        }

        /// <summary>
        /// When dtworkcode is given, the grid combo is narrowed to the codes whose WRCID appears in
        /// it; the rest of the setup is the same as the unfiltered form.
        /// </summary>
        public RegWorkCodeForm(DataTable dtworkcode)
        {
            // The designer must build the controls first, because every later statement reads or
            // sets them.
            InitializeComponent();
            this.InitializeAddToolBar();

            // Regist event
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged +=
                new EventHandler(this.Application_CompanyChanged);

            // The base form raises these actions from its toolbar. Save and delete return an
            // ActionResult that is left null whenever the action is refused, cancelled or fails
            // validation.
            this.DataNew += new Jalrevio.Enterprise.Action.ActionHandler(RegWorkCodeForm_DataNew);
            this.DataSave += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegWorkCodeForm_DataSave);
            this.DataDelete += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(RegWorkCodeForm_DataDelete);


            // Handlers are attached before InitializeForFirst runs, so the values it sets (radio
            // modes, company selection) go through the same enabling and list-refreshing code as
            // user input does.
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            // A company change must reach _wrccmpId before the overtime, meal and break lists are
            // refilled, which is why this handler is registered ahead of FillCmbCompany.
            cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            rbtAttendanceType.ValueChanged += new EventHandler(rbtAttendanceType_ValueChanged);
            rbtFreeWorkCodeType.ValueChanged += new EventHandler(rbtFreeWorkCodeType_ValueChanged);

            // Leaving either start-time box proposes a shift closing time and day offset derived
            // from the entered start.
            tbxStartTime.Leave += new EventHandler(tbxStartTime_Leave);
            tbxStartTimeF.Leave += new EventHandler(tbxStartTimeF_Leave);

            // One handler serves all four permitted-range boxes and tells them apart by control
            // Name.
            tbxEarlyAttendance.Leave += new EventHandler(tbxEditorRange_Leave);
            tbxLateAttendance.Leave += new EventHandler(tbxEditorRange_Leave);
            tbxEarlyLeave.Leave += new EventHandler(tbxEditorRange_Leave);
            tbxLateLeave.Leave += new EventHandler(tbxEditorRange_Leave);

            // Ticking or clearing the box turns the four range editors on or off.
            chkRangeAllowTime.CheckedChanged += new EventHandler(chkRangeAllowTime_CheckedChanged);

            // Must run after the handlers above are attached and before the optional filter below,
            // which edits the table the grid combo was bound to here.
            this.InitializeForFirst();

            // With a filter table, codes not listed in it are removed from the loaded table before
            // the grid is rebound.
            if (dtworkcode != null)
            {
                // This is the table that FillWorkCodeGridCmb(_cmpId) bound during
                // InitializeForFirst.
                DataTable dt = (DataTable)DataViewGridCombo.DataSource;

                // Walks backwards so that deleting a row never shifts the index of a row still to
                // be visited.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    // Looks the current code up in the filter table by WRCID; the id is formatted
                    // into the filter expression as text.
                    DataRow[] rows = dtworkcode.Select(string.Format("WRCID = '{0}'", dt.Rows[i]["WRCID"].ToString()));

                    // Zero matches means the code is not part of the requested subset, so its row
                    // is deleted.
                    if (rows == null || rows.Length == 0)
                    {
                        dt.Rows[i].Delete();
                    }
                }
                // Rebinds the grid combo to the trimmed table so the display reflects the
                // deletions.
                FillWorkCodeGridCmb(dt);

                // Marks the first remaining code as selected when the filter left any rows; an
                // empty result leaves nothing selected.
                if (DataViewGridCombo.Rows.Count > 0)
                {
                    DataViewGridCombo.Rows[0].Selected = true;
                }

            }
        }
        #endregion // Constructors

        #region Override
        /// <summary>
        /// Detaches from the static CompanyChanged event before disposing. The delegate built here
        /// compares equal to the one added in the constructor, so the removal succeeds and the
        /// application-wide event no longer holds a reference to this form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged -=
                new EventHandler(this.Application_CompanyChanged);

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Method
        // 초기화 (Form Init -> Controlinit)
        private void InitializeForFirst()
        {
            // Without the TimePro license only the regular mode is offered, so the mode radios,
            // all free-mode editors and the meal and break pickers are hidden.
            if (!Jalrevio.Enterprise.SysEnv.Application.IsLicenseTimePro)
            {
                this.lblWorkCodeType.Visible = false;
                this.rbtAttendanceType.Visible = false;
                this.rbtFreeWorkCodeType.Visible = false;
                this.lblStandardWorkingTime.Visible = false;
                this.tbxStandardWorkingTimeF.Visible = false;
                this.lblStartTimeF.Visible = false;
                this.lblEndTimeF.Visible = false;
                this.tbxStartTimeF.Visible = false;
                this.tbxEndTimeF.Visible = false;
                this.cmbStartDateF.Visible = false;
                this.cmbEndDateF.Visible = false;
                this.lblMealTimeName.Visible = false;
                this.cmbMealTime.Visible = false;
                this.lblBreakTimeName.Visible = false;
                this.cmbBreakTime.Visible = false;

                // Zero heights close the gaps left by the hidden controls. By the designer layout,
                // row 3 holds the type radios, row 9 meal and break, row 10 the free type radios
                // and row 11 the standard working time.
                this.tableLayoutPanel1.RowStyles[3].Height = 0; //Type
                this.tableLayoutPanel1.RowStyles[9].Height = 0;
                this.tableLayoutPanel1.RowStyles[10].Height = 0;
                this.tableLayoutPanel1.RowStyles[11].Height = 0;
            }

            // DropDownList restricts these combos to their bound items, so only listed day
            // offsets, overtime rules and companies can be chosen.
            cmbStartDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbEndDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbOverTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbShiftClosingTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbStartDateF.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbEndDateF.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

            // Resets the editors first; the radio values it assigns also trigger the mode
            // handlers, which set enabled states and tab order.
            this.InitializeControl();
            this.InitializeColor();
            this.InitializeMaxLength();
            this.InitializeTabIndex();
            // Creates the 23-column table and layout that the grid combo fill below relies on.
            this.InitWorkCodeGridCombo();

            // Loads the session company's codes, then the day-offset and overtime lists, before
            // the company combo is bound.
            this.FillWorkCodeGridCmb(_cmpId);
            this.FillCmbNow();
            this.FillCmnOverTime();
            // Clears any text left in the company combo before FillCmbCompany binds and selects a
            // value.
            this.cmbCompany.Text = string.Empty;
            this.FillCmbCompany(_cmpId);
            // Runs after the company combo is bound, so the rule lookup uses the company that the
            // binding just placed in _wrccmpId.
            this.checkRuleUse();

            // The start day combo is hidden and fixed to 1 (its items hold the day codes as text), so
            // regular and free starts always fall on offset 1. Only the end (and closing) offsets can move.
            this.cmbStartDate.Visible = false;
            this.cmbStartDate.Value = "1";
            // Presets the regular end offset to the same day as the start.
            this.cmbEndDate.Value = "1";

            this.cmbStartDateF.Visible = false;
            this.cmbStartDateF.Value = "1";
        }

        #region Init Control

        /// <summary>
        /// Puts every editor back to the new-record state: the id and name are cleared, mode radios
        /// go to regular and "not use work time", ranges are zeroed, and the company-specific lists
        /// are refilled.
        /// </summary>
        private void InitializeControl()
        {
            this._wrcId = 0;
            this._wrcname = string.Empty;
            this.tbxWorkCodeName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;

            this.tbxStartTime.Text = string.Empty;
            this.tbxEndTime.Text = string.Empty;
            // Day-offset combos go back to their first bound item.
            this.cmbEndDate.SelectedIndex = 0;
            // Assigning the mode raises rbtAttendanceType_ValueChanged only when the value
            // actually changes; that handler redoes enabling and tab order.
            this.rbtAttendanceType.Value = "rbtRegular";
            this.rbtFreeWorkCodeType.Value = "rbtNotUseWorkTime";
            this.chkRangeAllowTime.Checked = false;

            // The range boxes show their NullText "0000" so an untouched range reads as zero
            // minutes.
            this.tbxEarlyAttendance.Text = this.tbxEarlyAttendance.NullText;
            this.tbxLateAttendance.Text = this.tbxLateAttendance.NullText;
            this.tbxEarlyLeave.Text = this.tbxEarlyLeave.NullText;
            this.tbxLateLeave.Text = this.tbxLateLeave.NullText;

            this.tbxStandardWorkingTimeF.Text = string.Empty;
            this.tbxStartTimeF.Text = string.Empty;
            this.tbxEndTimeF.Text = string.Empty;
            this.tbxShiftClosingTime.Text = string.Empty;

            this.cmbStartDateF.SelectedIndex = 0;
            this.cmbEndDateF.SelectedIndex = 0;
            this.cmbShiftClosingTime.SelectedIndex = 0;

            // Brings the range editors' enabled state in line with the checkbox that was just
            // cleared.
            this.CheckRangeAllowTime();
            // Refills overtime, meal and break for the current _wrccmpId, each landing on its
            // first item.
            FillCmnOverTime();
            FillCmbMealTime();
            FillCmbBreakTime();
            this.cmbCompany.Focus();
        }

        /// <summary>
        /// Paints the required editors with the essential-item color: company, name, the regular
        /// start and end, the free-mode times and the shift closing time.
        /// </summary>
        private void InitializeColor()
        {
            this.tbxWorkCodeName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.cmbCompany.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.tbxStartTime.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.tbxEndTime.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.tbxStandardWorkingTimeF.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.tbxStartTimeF.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.tbxEndTimeF.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.tbxStandardWorkingTimeF.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.tbxShiftClosingTime.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        /// <summary>
        /// Caps the name at 50 characters and the description at 200.
        /// </summary>
        private void InitializeMaxLength()
        {
            this.tbxWorkCodeName.MaxLength = 50;
            this.tbxDescription.MaxLength = 200;
        }

        /// <summary>
        /// Sets the tab order to match the visible mode. Regular mode numbers the start, end,
        /// range, overtime and closing editors. Free mode numbers either the standard working time
        /// alone or the start/end range with closing, depending on the free type. Any other radio
        /// value numbers every editor of both modes.
        /// </summary>
        private void InitializeTabIndex()
        {
            this.cmbCompany.TabIndex = 1;
            this.tbxWorkCodeName.TabIndex = 2;

            // The radio is compared by the DataValue strings defined in the designer, not by
            // display text.
            if (Jalrevio.Functions.Func.ConvStr(this.rbtAttendanceType.Value) == "rbtRegular")
            {
                //일반근무
                this.tbxStartTime.TabIndex = 3;
                this.cmbStartDate.TabIndex = 4;
                this.tbxEndTime.TabIndex = 5;
                this.cmbEndDate.TabIndex = 6;
                this.chkRangeAllowTime.TabIndex = 7;

                this.tbxEarlyAttendance.TabIndex = 8;
                this.tbxLateAttendance.TabIndex = 9;
                this.tbxEarlyLeave.TabIndex = 10;
                this.tbxLateLeave.TabIndex = 11;

                this.cmbOverTime.TabIndex = 12;

                this.tbxShiftClosingTime.TabIndex = 13;
                this.cmbShiftClosingTime.TabIndex = 14;
                this.tbxDescription.TabIndex = 15;
            }
            else if (Jalrevio.Functions.Func.ConvStr(this.rbtAttendanceType.Value) == "rbtFree")
            {
                //자유근무
                if (Jalrevio.Functions.Func.ConvStr(this.rbtFreeWorkCodeType.Value) == "rbtNotUseWorkTime")
                {
                    //근무시간을 지정하지 않는 경우
                    this.tbxStandardWorkingTimeF.TabIndex = 3;
                    // In free mode without set hours only the standard working time and the
                    // description take focus in order.
                    this.tbxDescription.TabIndex = 4;
                }
                else
                {
                    //근무시간을 지정하는 경우
                    this.tbxStartTimeF.TabIndex = 3;
                    this.cmbStartDateF.TabIndex = 4;
                    this.tbxEndTimeF.TabIndex = 5;
                    this.cmbEndDateF.TabIndex = 6;
                    this.tbxShiftClosingTime.TabIndex = 7;
                    this.cmbShiftClosingTime.TabIndex = 8;
                    // In free mode with set hours the order runs start, start day, end, end day,
                    // closing time, closing day and then the description.
                    this.tbxDescription.TabIndex = 9;
                }
            }
            else
            {
                //미번처리
                this.rbtAttendanceType.TabIndex = 3;

                // This fallback puts the mode radios at 3 and numbers both modes' editors in one
                // sequence through 22.
                this.tbxStartTime.TabIndex = 4;
                this.cmbStartDate.TabIndex = 5;
                this.tbxEndTime.TabIndex = 6;
                this.cmbEndDate.TabIndex = 7;
                this.chkRangeAllowTime.TabIndex = 8;

                this.tbxEarlyAttendance.TabIndex = 9;
                this.tbxLateAttendance.TabIndex = 10;
                this.tbxEarlyLeave.TabIndex = 11;
                this.tbxLateLeave.TabIndex = 12;

                this.cmbOverTime.TabIndex = 13;

                this.rbtFreeWorkCodeType.TabIndex = 14;

                this.tbxStandardWorkingTimeF.TabIndex = 15;

                this.tbxStartTimeF.TabIndex = 16;
                this.cmbStartDateF.TabIndex = 17;
                this.tbxEndTimeF.TabIndex = 18;
                this.cmbEndDateF.TabIndex = 19;

                this.tbxShiftClosingTime.TabIndex = 20;
                this.cmbShiftClosingTime.TabIndex = 21;
                this.tbxDescription.TabIndex = 22;
            }
        }

        /// <summary>
        /// Builds the empty schema the grid combo binds to: 23 columns covering ids, times, day
        /// offsets and their names, the linked overtime, meal and break ids, type flags, shift
        /// closing and the four permitted ranges.
        /// </summary>
        private void InitWorkCodeGridCombo()
        {
            DataTable dt = new DataTable("WorkCode");
            dt.Columns.Add("WRCID", typeof(int));
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("WRCNAME", typeof(string));
            dt.Columns.Add("WRCSTARTTIME", typeof(string));
            dt.Columns.Add("WRCSTARTPCN", typeof(int));
            dt.Columns.Add("STARTPCNNAME", typeof(string));
            dt.Columns.Add("WRCENDTIME", typeof(string));
            dt.Columns.Add("WRCENDPCN", typeof(int));
            dt.Columns.Add("ENDPCNNAME", typeof(string));
            dt.Columns.Add("OVTID", typeof(int));
            dt.Columns.Add("MELID", typeof(int));
            dt.Columns.Add("BRKID", typeof(int));
            dt.Columns.Add("WRCDESCRIPTION", typeof(string));
            dt.Columns.Add("WRCTYPE", typeof(int));
            dt.Columns.Add("WRCISFREERANGE", typeof(bool));
            dt.Columns.Add("WRCSHIFTCLOSINGTIME", typeof(string));
            dt.Columns.Add("WRCSHIFTCLOSINGPCN", typeof(int));
            dt.Columns.Add("WRCSHIFTCLOSINGPCNNAME", typeof(string));
            dt.Columns.Add("USEPERMISSIBLE", typeof(bool));
            dt.Columns.Add("EARLYINRANGE", typeof(string));
            dt.Columns.Add("LATELYINRANGE", typeof(string));
            dt.Columns.Add("EARLYOUTRANGE", typeof(string));
            dt.Columns.Add("LATELYOUTRANGE", typeof(string));
            // Binding the empty table here gives the grid its bands so the layout below can be
            // applied before any data is loaded.
            this.DataViewGridCombo.DataSource = dt;

            // One localization key per column, matched to the columns above by position. Adding,
            // removing or reordering a column needs a matching change here and in the hidden-index
            // list below.
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] {
                "Cmn_HiddenObject",	//Hiden column
                "Cmn_HiddenObject",
                "Cmn_WorkCodeName",	//Display column start
                "Cmn_SHour",
                "Cmn_Range",
                "Cmn_Range",
                "Cmn_EHour",
                "Cmn_Range",
                "Cmn_Range",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_Description", //Display column end
                "Cmn_HiddenObject", // Hiden column
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject"
            };
            // Applies the shared grid layout, which reads the band's Tag keys set just above.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
            // Hides 17 of the 23 columns. Indexes 2, 3, 5, 6, 8 and 12 stay visible: name, start
            // time, start day name, end time, end day name and description.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, new int[] { 0, 1, 4, 7, 9, 10, 11, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22 });
        }

        #endregion

        #region Event Handler
        /// <summary>
        /// Toolbar "new": clears the editors, sets the company combo's lock state, then reloads the
        /// company list and the session company's codes.
        /// </summary>
        private void RegWorkCodeForm_DataNew(ActionArgs e)
        {
            this.InitializeControl();
            this.InitNewMode();

            this.FillCmbCompany(_cmpId);
            this.FillWorkCodeGridCmb(_cmpId);

        }

        /// <summary>
        /// Toolbar "save": checks that an existing record still exists, copies the editors into a
        /// WorkCodeDM according to the mode, validates it, and stores it through WorkCodeDAL. The
        /// result stays null whenever the save stops before the DAL call.
        /// </summary>
        private ActionResult RegWorkCodeForm_DataSave(ActionArgs e)
        {
            ActionResult result = null;

            // Only existing records are checked; when IsDataCount reports no row for this WRCID in
            // A_BS_WORKCODE, the user is told and nothing is saved.
            if (this._wrcId != 0)
            {
                CommonDAL commdal = new CommonDAL();
                Dictionary<string, System.Data.OleDb.OleDbType> whereParams = new Dictionary<string, System.Data.OleDb.OleDbType>();
                whereParams.Add("WRCID", System.Data.OleDb.OleDbType.Integer);
                bool isdatacnt = commdal.IsDataCount("A_BS_WORKCODE", whereParams, new string[] { this._wrcId.ToString() });
                if (isdatacnt == false)
                {
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                    return result;
                }
            }

            // Moving focus raises Leave on the editor the user was in, so its handler (for example
            // the 1440-minute range check) runs before the values are read.
            this.tbxStartTime.Focus();

            // The DM gets the owning company, the id (0 for a new record), the name and
            // description, and the shift closing day and time, in every mode.
            WorkCodeDM dm = new WorkCodeDM();
            dm.CmpId = this._wrccmpId;
            dm.WrcId = this._wrcId;
            dm.WrcName = Func.ConvStr(this.tbxWorkCodeName.Text);
            dm.WrcDescription = Func.ConvStr(this.tbxDescription.Text);
            dm.ShiftClosingPcn = Func.ConvInt(this.cmbShiftClosingTime.Value);
            // The time is stored as plain digits: "09:00" from the masked editor becomes "0900".
            dm.ShiftClosingTime = Func.ConvStr(this.tbxShiftClosingTime.Text.Replace(":", ""));

            if (Func.ConvStr(this.rbtAttendanceType.Value) == "rbtRegular")
            {
                dm.WrcType = 1; //Regular
            }
            else if (Func.ConvStr(this.rbtAttendanceType.Value) == "rbtFree")
            {
                dm.WrcType = 3; //Free
            }

            // Without the TimePro license the type is forced to 1 whatever the radios hold; with
            // it, 1 means regular and 3 means free.
            if (!SysEnv.Application.IsLicenseTimePro)
            {
                dm.WrcType = 1; //Regular
            }
            else
            {
                if (Func.ConvStr(this.rbtAttendanceType.Value) == "rbtRegular")
                {
                    dm.WrcType = 1; //Regular
                }
                else if (Func.ConvStr(this.rbtAttendanceType.Value) == "rbtFree")
                {
                    dm.WrcType = 3; //Free
                }
            }

            // Regular codes take their times and offsets from the regular editors; the ':' is
            // stripped so "18:30" is stored as "1830".
            if (dm.WrcType != 3)
            {
                dm.WrcStartTime = Func.ConvStr(this.tbxStartTime.Text.Replace(":", ""));
                dm.WrcStartPcn = Func.ConvInt(this.cmbStartDate.Value);
                dm.WrcEndTime = Func.ConvStr(this.tbxEndTime.Text.Replace(":", ""));
                dm.WrcEndPcn = Func.ConvInt(this.cmbEndDate.Value);

                dm.UsePermissible = this.chkRangeAllowTime.Checked;
                // The ranges are filled only when the box is ticked. An empty box (DBNull) is
                // saved as "0000"; otherwise the minute count passes through CvtMinToHour, and
                // ValidateDataAction later rejects any result of 2400 or more.
                if (dm.UsePermissible)
                {
                    dm.RangeEarlyIn = this.tbxEarlyAttendance.Value.Equals(DBNull.Value) ? "0000" : Func.CvtMinToHour(this.tbxEarlyAttendance.Text);
                    dm.RangeLatelyIn = this.tbxLateAttendance.Value.Equals(DBNull.Value) ? "0000" : Func.CvtMinToHour(this.tbxLateAttendance.Text);
                    dm.RangeEarlyOut = this.tbxEarlyLeave.Value.Equals(DBNull.Value) ? "0000" : Func.CvtMinToHour(this.tbxEarlyLeave.Text);
                    dm.RangeLatelyOut = this.tbxLateLeave.Value.Equals(DBNull.Value) ? "0000" : Func.CvtMinToHour(this.tbxLateLeave.Text);
                }

                // Taken from the overtime combo, whose first "not use" item carries 0.
                dm.OtrId = Func.ConvInt(this.cmbOverTime.Value);                
            }
            else
            {
                // Without set hours a free code is stored as a span from 0000 on day 1 to the
                // standard working time on day 1, so the end time field holds the duration.
                if (Func.ConvStr(this.rbtFreeWorkCodeType.Value) == "rbtNotUseWorkTime")
                {
                    dm.WrcIsFreeRange = false;
                    dm.WrcStartTime = "0000";
                    dm.WrcEndTime = Func.TimeToString(this.tbxStandardWorkingTimeF.Text);
                    dm.WrcStartPcn = 1;
                    dm.WrcEndPcn = 1;
                }
                else
                {
                    // With set hours the free start and end come from the free editors and day
                    // combos and are flagged as a free range.
                    dm.WrcIsFreeRange = true;
                    dm.WrcStartTime = Func.TimeToString(this.tbxStartTimeF.Text);
                    dm.WrcEndTime = Func.TimeToString(this.tbxEndTimeF.Text);
                    dm.WrcStartPcn = Func.ConvInt(this.cmbStartDateF.Value);
                    dm.WrcEndPcn = Func.ConvInt(this.cmbEndDateF.Value);
                }
            }

            // Meal and break ids are taken in every mode, including from combos that checkRuleUse
            // or the mode handlers disabled.
            dm.MealTimeID = Func.ConvInt(this.cmbMealTime.Value);

            dm.BreakTimeID = Func.ConvInt(this.cmbBreakTime.Value);

            // Only a validated DM reaches the DAL; a failed check has already shown its message
            // and moved focus.
            if (this.ValidateDataAction(dm))
            {
                result = new WorkCodeDAL().Save(dm);

                if (result.IsSucceed)
                {
                    // After a successful save the grid is reloaded and its value set to the stored
                    // id from ResultValue, so DataViewGridCombo_ValueChanged can load _wrcId and
                    // the editors from the saved row and a second save updates instead of
                    // inserting.
                    this.FillWorkCodeGridCmb(_cmpId);
                    this.DataViewGridCombo.Value = Convert.ToInt32(result.ResultValue);
                }
            }
            
            // Null when the record was gone or validation failed, otherwise the DAL's result.
            return result;

        }

        /// <summary>
        /// Toolbar "delete": needs a selected code and two confirmations, the second about related
        /// data, before WorkCodeDAL.Delete runs; on success the form returns to the new-record
        /// state.
        /// </summary>
        private ActionResult RegWorkCodeForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;

            // With no code loaded the user is told to choose one and focus moves to the grid
            // combo.
            if (this._wrcId != 0)
            {
                StarMessage qmsg = SysVariable.Localizer.GetLocalizedMessage("Qst_WorkCode_Delete");

                DialogResult dr = StarMessageBox.Show(qmsg);

                if (dr == DialogResult.Yes)
                {
                    // A second question about related data; answering anything but Yes leaves the
                    // result null.
                    qmsg = SysVariable.Localizer.GetLocalizedMessage("_Qst_WorkcodeTime_Delete_Relation");
                    dr = StarMessageBox.Show(qmsg);
                    if (dr == DialogResult.Yes)
                    {
                        WorkCodeDM dm = new WorkCodeDM();
                        dm.WrcId = this._wrcId;
                        dm.WrcName = this._wrcname;
                        result = new WorkCodeDAL().Delete(dm);
                        // A failed delete leaves the editors as they are so the user can retry.
                        if (result.IsSucceed)
                        {
                            this.InitializeControl();
                            this.InitNewMode();

                            this.FillCmbCompany(_cmpId);
                            this.FillWorkCodeGridCmb(_cmpId);
                        }

                    }
                }
                else
                {
                    // The first question was refused, so nothing happens.
                    return result; //사용자 Not
                }
            }
            else
            {
                StarMessage qmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(qmsg);
                this.DataViewGridCombo.Focus();
            }

            return result;
        }

        /// <summary>
        /// Loads the chosen grid row into the editors. The row's company, id and name go into the
        /// shared fields first; the editors are filled only when the record still exists.
        /// </summary>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // A null value means no code is chosen, and the editors are left untouched.
            if (this.DataViewGridCombo.Value != null)
            {
                //Fill Insert value
                this._wrccmpId = Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["CMPID"].Value);
                // These fields are updated before the existence check, so they hold the chosen row
                // even when the load stops at the message.
                this._wrcId = Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["WRCID"].Value);
                this._wrcname = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCNAME"].Value);

                // Confirms that the code still exists in A_BS_WORKCODE; if not, the user is told
                // and the editors keep their previous content.
                if (this._wrcId != 0)
                {
                    CommonDAL commdal = new CommonDAL();
                    Dictionary<string, System.Data.OleDb.OleDbType> whereParams = new Dictionary<string, System.Data.OleDb.OleDbType>();
                    whereParams.Add("WRCID", System.Data.OleDb.OleDbType.Integer);
                    bool isdatacnt = commdal.IsDataCount("A_BS_WORKCODE", whereParams, new string[] { this._wrcId.ToString() });
                    if (isdatacnt == false)
                    {
                        StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                        return;
                    }

                }

                // An existing code stays with its company, so the company combo is locked after
                // showing it.
                this.cmbCompany.Value = Func.ConvStr(this._wrccmpId);
                this.cmbCompany.Enabled = false;
                this.tbxWorkCodeName.Text = this._wrcname; //Name
                this.tbxDescription.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCDESCRIPTION"].Value); //설명
                // The shift closing time and day are filled here, but the mode change further down
                // can clear them, which is why they are written again in both type branches.
                this.tbxShiftClosingTime.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCSHIFTCLOSINGTIME"].Value); //교대마감
                this.cmbShiftClosingTime.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCSHIFTCLOSINGPCN"].Value);
                // A DBNull flag reads as unticked; setting Checked raises the handler that enables
                // or disables the range editors.
                this.chkRangeAllowTime.Checked = (this.DataViewGridCombo.SelectedRow.Cells["USEPERMISSIBLE"].Value != DBNull.Value) ? Convert.ToBoolean(this.DataViewGridCombo.SelectedRow.Cells["USEPERMISSIBLE"].Value) : false; //유효시간
                // Stored ranges shorter than four characters are left-padded for the four-digit
                // mask, so "30" becomes "0030"; four-character values are used as they are.
                if (Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["EARLYINRANGE"].Value).Length == 4)
                {
                    this.tbxEarlyAttendance.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["EARLYINRANGE"].Value); //유효시간(조출)
                }
                else
                {
                    this.tbxEarlyAttendance.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["EARLYINRANGE"].Value).PadLeft(4, '0'); //유효시간(조출)
                }

                if (Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["LATELYINRANGE"].Value).Length == 4)
                {
                    this.tbxLateAttendance.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["LATELYINRANGE"].Value); //유효시간(지각)
                }
                else
                {
                    this.tbxLateAttendance.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["LATELYINRANGE"].Value).PadLeft(4, '0'); //유효시간(지각)
                }

                if (Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["EARLYOUTRANGE"].Value).Length == 4)
                {
                    this.tbxEarlyLeave.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["EARLYOUTRANGE"].Value); //유효시간(조퇴)
                }
                else
                {
                    this.tbxEarlyLeave.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["EARLYOUTRANGE"].Value).PadLeft(4, '0'); //유효시간(조퇴)
                }

                if (Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["LATELYOUTRANGE"].Value).Length == 4)
                {
                    this.tbxLateLeave.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["LATELYOUTRANGE"].Value); //유효시간(결근)
                }
                else
                {
                    this.tbxLateLeave.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["LATELYOUTRANGE"].Value).PadLeft(4, '0'); //유효시간(결근)
                }

                // Type 3 loads as free; any other value, including 0 from a null cell, loads as
                // regular.
                int worktype = Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["WRCTYPE"].Value);

                if (worktype == 3) //자유근무
                {
                    // The radios are set before the time fields because their change handlers
                    // clear the fields of the mode being entered or left; filling the fields
                    // afterwards keeps the loaded values.
                    this.rbtAttendanceType.Value = "rbtFree";
                    // WRCISFREERANGE chooses between the start/end range and the
                    // standard-working-time layout.
                    bool isrange = Convert.ToBoolean(this.DataViewGridCombo.SelectedRow.Cells["WRCISFREERANGE"].Value);
                    if (isrange)
                    {
                        this.rbtFreeWorkCodeType.Value = "rbtUseWorkTime";
                    }
                    else
                    {
                        this.rbtFreeWorkCodeType.Value = "rbtNotUseWorkTime";
                    }

                    if (isrange == false) //근무시간 지정하지않음
                    {
                        // Without set hours the stored end time is the standard working time, as
                        // written by the save path.
                        this.tbxStandardWorkingTimeF.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCENDTIME"].Value); //표준근무시간
                    }
                    else //근무시간 지정
                    {
                        this.tbxStartTimeF.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCSTARTTIME"].Value); //출근시간
                        this.cmbStartDateF.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCSTARTPCN"].Value); //출근시간 날짜
                        this.tbxEndTimeF.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCENDTIME"].Value); //퇴근시간
                        this.cmbEndDateF.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCENDPCN"].Value); //퇴근시간 날짜
                        // Re-applies the closing time and day after the free-type handlers cleared
                        // them.
                        this.tbxShiftClosingTime.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCSHIFTCLOSINGTIME"].Value); //교대마감
                        this.cmbShiftClosingTime.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCSHIFTCLOSINGPCN"].Value);
                    }
                }
                else //일반근무
                {
                    this.rbtAttendanceType.Value = "rbtRegular";
                    this.tbxStartTime.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCSTARTTIME"].Value); //출근시간
                    this.cmbStartDate.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCSTARTPCN"].Value); //출근시간 날짜
                    this.tbxEndTime.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCENDTIME"].Value); //퇴근시간
                    this.cmbEndDate.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCENDPCN"].Value); //퇴근시간 날짜
                    // Re-applies the closing time and day, which the switch to regular cleared
                    // through InitFreeTime.
                    this.tbxShiftClosingTime.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCSHIFTCLOSINGTIME"].Value); //교대마감
                    this.cmbShiftClosingTime.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["WRCSHIFTCLOSINGPCN"].Value); //교대마감 날짜
                } 
                
                // Overtime is matched by text, the same way the day offsets are set above.
                this.cmbOverTime.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["OVTID"].Value); //잔업

                // Meal and break are matched by numeric value, with 0 for a null cell.
                this.cmbMealTime.Value = Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["MELID"].Value);
                this.cmbBreakTime.Value = Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["BRKID"].Value);
                
            }
        }

        /// <summary>
        /// Follows an application-wide company switch: stores the new id, reloads that company's
        /// codes, resets the editors and rebinds the company combo.
        /// </summary>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this._cmpId = SysEnv.Application.CompanyId;

            this.FillWorkCodeGridCmb(_cmpId);
            this.InitializeControl();
            this.FillCmbCompany(_cmpId);
        }

        /// <summary>
        /// Keeps _wrccmpId in step with the company combo and reloads every list that depends on
        /// it.
        /// </summary>
        private void cmbCompany_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.cmbCompany.Value != null)
            {
                // Whatever the combo holds is converted to an int, so the -1 that FillCmbCompany
                // assigns when no session company is set arrives here as -1.
                this._wrccmpId = Convert.ToInt32(this.cmbCompany.Value);
            }
            else
            {
                this._wrccmpId = 0;
            }

            // _wrccmpId has to be set before these calls, because each one queries with it.
            FillCmnOverTime();
            this.checkRuleUse();

            this.FillCmbMealTime();
            this.FillCmbBreakTime();
        }

        /// <summary>
        /// Lets the checkbox drive the range editors' enabled state.
        /// </summary>
        private void chkRangeAllowTime_CheckedChanged(object sender, EventArgs e)
        {
            CheckRangeAllowTime();
        }

        /// <summary>
        /// Caps each permitted range at 1440 minutes. A larger entry, for example 1500, shows a
        /// warning, resets that box to its NullText "0000" and puts focus back in it; exactly 1440
        /// is accepted.
        /// </summary>
        private void tbxEditorRange_Leave(object sender, EventArgs e)
        {
            UltraMaskedEdit tbxEditor = sender as UltraMaskedEdit;
            // An empty mask yields DBNull and is left alone.
            if (!tbxEditor.Value.Equals(DBNull.Value))
            {
                if (Func.ConvInt(tbxEditor.Value) > 1440)
                {
                    StarMessage warnmsg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Range_OverMin");
                    StarMessageBox.Show(warnmsg);

                    // The reset and the focus target are chosen by the sending control's Name,
                    // which must match the designer names.
                    switch (tbxEditor.Name)
                    {
                        case "tbxEarlyAttendance":
                            this.tbxEarlyAttendance.Text = this.tbxEarlyAttendance.NullText;
                            this.tbxEarlyAttendance.Focus();
                            break;
                        case "tbxLateAttendance":
                            this.tbxLateAttendance.Text = this.tbxLateAttendance.NullText;
                            this.tbxLateAttendance.Focus();
                            break;
                        case "tbxEarlyLeave":
                            this.tbxEarlyLeave.Text = this.tbxEarlyLeave.NullText;
                            this.tbxEarlyLeave.Focus();
                            break;
                        case "tbxLateLeave":
                            this.tbxLateLeave.Text = this.tbxLateLeave.NullText;
                            this.tbxLateLeave.Focus();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Switching mode resets the enabled states and clears the other mode's fields, then
        /// rebuilds the tab order to match.
        /// </summary>
        private void rbtAttendanceType_ValueChanged(object sender, EventArgs e)
        {
            this.CheckAttendanceType();
            this.InitializeTabIndex();
        }

        /// <summary>
        /// Switching the free type does the same for the two free layouts.
        /// </summary>
        private void rbtFreeWorkCodeType_ValueChanged(object sender, EventArgs e)
        {
            this.CheckFreeWorkCodeType();
            this.InitializeTabIndex();
        }

        /// <summary>
        /// Only the start boxes propose a closing time; the end boxes have no Leave handler.
        /// </summary>
        private void tbxStartTimeF_Leave(object sender, EventArgs e)
        {
            this.OnLeaveFocusTimeFree();
        }

        private void tbxStartTime_Leave(object sender, EventArgs e)
        {
            this.OnLeaveFocusTimeRegular();
        }
        #endregion // Event Handler

        #region Fill ComboBox
        /// <summary>
        /// Reloads the grid combo from the DAL for one company, with WRCID as the value and WRCNAME
        /// as the text.
        /// </summary>
        private void FillWorkCodeGridCmb(int cmpid)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, new WorkCodeDAL().GetWorkCode(cmpid), "WRCID", "WRCNAME");
        }

        /// <summary>
        /// Rebinds the grid combo to a table that is already loaded, as the constructor's filter
        /// does.
        /// </summary>
        private void FillWorkCodeGridCmb(DataTable dt)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, dt, "WRCID", "WRCNAME");
        }

        /// <summary>
        /// Binds the day-offset table to all five day combos: regular start and end, free start and
        /// end, and shift closing.
        /// </summary>
        private void FillCmbNow()
        {
            cmbStartDate.Clear();
            cmbEndDate.Clear();

            DataTable dt = new WorkCodeDAL().GetCmbNow();

            // A null table leaves the five combos cleared.
            if (dt != null)
            {
                //cmbStartDate
                this.cmbStartDate.BeginUpdate();
                this.cmbStartDate.DataSource = dt;
                this.cmbStartDate.ValueMember = "NOWVALUE";
                this.cmbStartDate.DisplayMember = "NOWNAME";
                this.cmbStartDate.DataBind();
                this.cmbStartDate.EndUpdate();

                //cmbEndDate
                this.cmbEndDate.BeginUpdate();
                this.cmbEndDate.DataSource = dt;
                this.cmbEndDate.ValueMember = "NOWVALUE";
                this.cmbEndDate.DisplayMember = "NOWNAME";
                this.cmbEndDate.DataBind();
                this.cmbEndDate.EndUpdate();

                //자유근무형
                //cmbStartDate
                this.cmbStartDateF.BeginUpdate();
                this.cmbStartDateF.DataSource = dt;
                this.cmbStartDateF.ValueMember = "NOWVALUE";
                this.cmbStartDateF.DisplayMember = "NOWNAME";
                this.cmbStartDateF.DataBind();
                this.cmbStartDateF.EndUpdate();
                // The free and closing day combos start on their first offset.
                this.cmbStartDateF.SelectedIndex = 0;

                //cmbEndDate
                this.cmbEndDateF.BeginUpdate();
                this.cmbEndDateF.DataSource = dt;
                this.cmbEndDateF.ValueMember = "NOWVALUE";
                this.cmbEndDateF.DisplayMember = "NOWNAME";
                this.cmbEndDateF.DataBind();
                this.cmbEndDateF.EndUpdate();
                this.cmbEndDateF.SelectedIndex = 0;

                //cmbShiftClosingTime
                this.cmbShiftClosingTime.BeginUpdate();
                this.cmbShiftClosingTime.DataSource = dt;
                this.cmbShiftClosingTime.ValueMember = "NOWVALUE";
                this.cmbShiftClosingTime.DisplayMember = "NOWNAME";
                this.cmbShiftClosingTime.DataBind();
                this.cmbShiftClosingTime.EndUpdate();
                this.cmbShiftClosingTime.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Binds the overtime rules for _wrccmpId, then replaces the binding with a copy that
        /// starts with a "not use" item.
        /// </summary>
        private void FillCmnOverTime()
        {
            cmbOverTime.Clear();
            DataTable dt = new WorkCodeDAL().GetOverTime(_wrccmpId);

            if (dt != null)
            {
                this.cmbOverTime.BeginUpdate();
                this.cmbOverTime.DataSource = dt;
                this.cmbOverTime.ValueMember = "OVTID";
                this.cmbOverTime.DisplayMember = "OTRNAME";
                this.cmbOverTime.EndUpdate();
            }
            // This second bind replaces the first one, and its first item is the "not use" row.
            BaseSetComboWithNotUse(cmbOverTime, dt);

            // Index 0 selects that "not use" item, which saves as overtime id 0.
            cmbOverTime.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads meal-time entries for _wrccmpId, with MELID as the value and MELNAME as the text,
        /// and selects the first one.
        /// </summary>
        private void FillCmbMealTime()
        {
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbMealTime, new WorkCodeDAL().GetMealTime(_wrccmpId), false);
            this.cmbMealTime.ValueMember = "MELID";
            this.cmbMealTime.DisplayMember = "MELNAME";
            this.cmbMealTime.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads break-time entries for _wrccmpId in the same way, keyed by BRKID and labelled by
        /// BRKNAME.
        /// </summary>
        private void FillCmbBreakTime()
        {
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbBreakTime, new WorkCodeDAL().GetBreakTime(_wrccmpId), false);
            this.cmbBreakTime.ValueMember = "BRKID";
            this.cmbBreakTime.DisplayMember = "BRKNAME";
            this.cmbBreakTime.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the first row of a given table in the regular editors and binds the grid combo to
        /// that table with row 0 selected. The table must hold at least one row.
        /// </summary>
        private void SearchDataDisplay(DataTable dtworkcode)
        {
            this._wrccmpId = Func.ConvInt(dtworkcode.Rows[0]["CMPID"]);
            this._wrcId = Func.ConvInt(dtworkcode.Rows[0]["WRCID"]);
            this.tbxWorkCodeName.Text = Func.ConvStr(dtworkcode.Rows[0]["WRCNAME"]);
            this.tbxDescription.Text = Func.ConvStr(dtworkcode.Rows[0]["WRCDESCRIPTION"]);
            this.tbxStartTime.Text = Func.ConvStr(dtworkcode.Rows[0]["WRCSTARTTIME"]);
            this.cmbStartDate.Text = Func.ConvStr(dtworkcode.Rows[0]["WRCSTARTPCN"]);
            this.tbxEndTime.Text = Func.ConvStr(dtworkcode.Rows[0]["WRCENDTIME"]);
            this.cmbEndDate.Text = Func.ConvStr(dtworkcode.Rows[0]["WRCENDPCN"]);
            this.cmbOverTime.Text = Func.ConvStr(dtworkcode.Rows[0]["OVTID"]);
            // The company combo is given the session company as text, not the row's CMPID.
            this.cmbCompany.Text = Func.ConvStr(this._cmpId);

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, dtworkcode, "WRCID", "WRCNAME");
            this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[0];
        }

        #endregion

        #region Common Fill ComboBox
        /// <summary>
        /// Binds the companies that GetCompany returns for cmpid. With a session company set, the
        /// first row is chosen and the combo is locked; without one, the value is set to -1 and the
        /// user may choose.
        /// </summary>
        private void FillCmbCompany(int cmpid)
        {
            DataTable dt = new WorkCodeDAL().GetCompany(cmpid);

            this.cmbCompany.DataSource = dt;
            this.cmbCompany.ValueMember = "CMPID";
            this.cmbCompany.DisplayMember = "CMPNAME";
            this.cmbCompany.DataBind();
            if (SysEnv.Application.CompanyId != 0)
            {
                // This reads row 0 without a count check, so GetCompany must return at least one
                // row whenever a session company is set.
                this.cmbCompany.Value = Func.ConvStr(dt.Rows[0]["CMPID"]);
                this.cmbCompany.Enabled = false;
            }
            else
            {
                this.cmbCompany.Value = -1;
                this.cmbCompany.Enabled = true;
            }
        }

        //동작모드에 따른 comp 상태모드 설정용
        private void InitNewMode()
        {
            // With no session company the user chooses one for each new code, so the combo is
            // unlocked and the owning company is reset to 0 until a choice is made.
            if (this._cmpId == 0)
            {
                this.cmbCompany.Enabled = true;
                this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this._wrccmpId = 0;
            }
            else
            {
                this.cmbCompany.Enabled = false;
            }
        }

        // Combo Base Not use pull
        private void BaseSetComboWithNotUse(UltraComboEditor ucmbEditor, DataTable dt)
        {
            // Works on a copy so the table returned by the DAL is not changed. The "not use" row
            // is inserted at index 0 with id "0", and a second copy is what gets bound.
            DataTable dtClone = dt.Copy();
            DataRow dr = dtClone.NewRow();
            dr["OTRNAME"] = SysVariable.Localizer.GetLocalizedForm("Cmn_Notuse");
            dr["OTRID"] = Func.ConvStr("0");
            dtClone.Rows.InsertAt(dr, 0);
            ucmbEditor.DataSource = dtClone.Copy();
            ucmbEditor.ValueMember = "OTRID";
            ucmbEditor.DisplayMember = "OTRNAME";
            ucmbEditor.DataBind();
        }
        /// <summary>
        /// Enables or disables the overtime, meal and break combos from the "chk" column of the
        /// rows GetPayCode returns for _wrccmpId, and records the outcome in the _chkCmb fields for
        /// later mode switches.
        /// </summary>
        private void checkRuleUse()
        {
            SetAttCodeDAL setattcodeDAL = new SetAttCodeDAL();
            DataTable dt = setattcodeDAL.GetPayCode(_wrccmpId);
            bool chk = false;

            if (!SysEnv.Application.IsLicenseTimePro)
            {
                // Without the license, overtime is allowed when the chk values of rows 1 to 6 add
                // up to more than 0. This needs at least 7 rows.
                if (Func.ConvInt(dt.Rows[1]["chk"]) +
                    Func.ConvInt(dt.Rows[2]["chk"]) +
                    Func.ConvInt(dt.Rows[3]["chk"]) +
                    Func.ConvInt(dt.Rows[4]["chk"]) +
                    Func.ConvInt(dt.Rows[5]["chk"]) +
                    Func.ConvInt(dt.Rows[6]["chk"]) > 0) chk = true;
            }
            else
            {
                // With the license, rows 3 to 8 decide overtime instead, so at least 9 rows are
                // needed.
                if (Func.ConvInt(dt.Rows[3]["chk"]) +
                    Func.ConvInt(dt.Rows[4]["chk"]) +
                    Func.ConvInt(dt.Rows[5]["chk"]) +
                    Func.ConvInt(dt.Rows[6]["chk"]) +
                    Func.ConvInt(dt.Rows[7]["chk"]) +
                    Func.ConvInt(dt.Rows[8]["chk"]) > 0) chk = true;
            }

            // With the license, row 1 controls the meal combo and row 2 the break combo; without
            // it, both stay disabled.
            if (SysEnv.Application.IsLicenseTimePro)
            {
                bool mealchk = Func.ConvInt(dt.Rows[1]["CHK"]) > 0 ? true : false;
                bool brkchk = Func.ConvInt(dt.Rows[2]["CHK"]) > 0 ? true : false;

                this.cmbMealTime.Enabled = mealchk;
                this.cmbBreakTime.Enabled = brkchk;

                if (mealchk)
                {
                    this._chkCmbMealTime = true;
                }
                else
                {
                    this._chkCmbMealTime = false;
                }

                if (brkchk)
                {
                    this._chkCmbBreakTime = true;
                }
                else
                {
                    this._chkCmbBreakTime = false;
                }
            }
            else
            {
                this.cmbMealTime.Enabled = false;
                this.cmbBreakTime.Enabled = false;
                this._chkCmbMealTime = false;
                this._chkCmbBreakTime = false;
            }

            // One positive chk in the rows summed above is enough to enable the overtime combo.
            cmbOverTime.Enabled = chk;

            if (chk)
            {
                _chkCmbOverTime = true;
            }
            else
            {
                _chkCmbOverTime = false;
            }
        }
        #endregion

        #region Check Box Control - Attendance Work Code Type
        /// <summary>
        /// Mirrors the checkbox onto the four range editors: all enabled when ticked, all disabled
        /// otherwise.
        /// </summary>
        private void CheckRangeAllowTime()
        {
            if (this.chkRangeAllowTime.Checked)
            {
                this.tbxEarlyAttendance.Enabled = true;
                this.tbxLateAttendance.Enabled = true;
                this.tbxEarlyLeave.Enabled = true;
                this.tbxLateLeave.Enabled = true;
            }
            else
            {
                this.tbxEarlyAttendance.Enabled = false;
                this.tbxLateAttendance.Enabled = false;
                this.tbxEarlyLeave.Enabled = false;
                this.tbxLateLeave.Enabled = false;
            }
        }
        #endregion

        #region Attendance Work Code Type
        /// <summary>
        /// Applies the selected mode to the editors. Regular enables its own editors and restores
        /// overtime, meal and break from the checkRuleUse flags, then clears the free fields. Free
        /// enables its editors, disables the regular ones and the three lookups, then applies the
        /// free type and clears the regular fields.
        /// </summary>
        private void CheckAttendanceType()
        {
            if (Func.ConvStr(this.rbtAttendanceType.Value) == "rbtRegular")
            {
                //일반근무
                this.rbtFreeWorkCodeType.Enabled = false;
                this.tbxStandardWorkingTimeF.Enabled = false;
                this.tbxStartTimeF.Enabled = false;
                this.tbxEndTimeF.Enabled = false;
                this.cmbStartDateF.Enabled = false;
                this.cmbEndDateF.Enabled = false;

                this.tbxStartTime.Enabled = false;
                this.tbxEndTime.Enabled = false;
                this.cmbEndDate.Enabled = false;

                this.tbxStartTime.Enabled = true;
                this.tbxEndTime.Enabled = true;
                this.cmbEndDate.Enabled = true;
                this.chkRangeAllowTime.Enabled = true;
                this.tbxEarlyAttendance.Enabled = true;
                this.tbxLateAttendance.Enabled = true;
                this.tbxEarlyLeave.Enabled = true;
                this.tbxLateLeave.Enabled = true;

                this.tbxShiftClosingTime.Enabled = true;
                this.cmbShiftClosingTime.Enabled = true;

                // The flags set by checkRuleUse decide which lookups come back on, so a rule that
                // disabled a combo still applies after a mode switch.
                if (this._chkCmbOverTime)
                {
                    this.cmbOverTime.Enabled = true;
                }
                else
                {
                    this.cmbOverTime.Enabled = false;
                }

                if(this._chkCmbMealTime)
                {   
                    this.cmbMealTime.Enabled = true;
                }
                else
                {
                    this.cmbMealTime.Enabled = false;
                }

                if (this._chkCmbBreakTime)
                {
                    this.cmbBreakTime.Enabled = true;
                }
                else
                {
                    this.cmbBreakTime.Enabled = false;
                }

                // Clears every free-mode field, including the shared shift closing time and day.
                this.InitFreeTime();

            }
            else if (Func.ConvStr(this.rbtAttendanceType.Value) == "rbtFree")
            {
                //자유근무
                this.rbtFreeWorkCodeType.Enabled = true;
                this.tbxStandardWorkingTimeF.Enabled = true;
                this.tbxStartTimeF.Enabled = true;
                this.tbxEndTimeF.Enabled = true;
                this.cmbStartDateF.Enabled = true;
                this.cmbEndDateF.Enabled = true;

                this.tbxStartTime.Enabled = true;
                this.tbxEndTime.Enabled = true;
                this.cmbEndDate.Enabled = true;

                this.tbxStartTime.Enabled = false;
                this.tbxEndTime.Enabled = false;
                this.cmbEndDate.Enabled = false;
                this.chkRangeAllowTime.Enabled = false;
                this.tbxEarlyAttendance.Enabled = false;
                this.tbxLateAttendance.Enabled = false;
                this.tbxEarlyLeave.Enabled = false;
                this.tbxLateLeave.Enabled = false;

                this.tbxShiftClosingTime.Enabled = false;
                this.cmbShiftClosingTime.Enabled = false;

                // Free codes never enable overtime, meal or break, whatever the company rules say.
                this.cmbOverTime.Enabled = false;
                this.cmbMealTime.Enabled = false;
                this.cmbBreakTime.Enabled = false;

                // CheckFreeWorkCodeType narrows the free editors to the chosen free type, and
                // InitRegularTime then clears the regular times and ranges.
                this.CheckFreeWorkCodeType();
                this.InitRegularTime();
            }
        }

        /// <summary>
        /// Enables either the standard working time alone or the free start/end range with the
        /// closing time, and clears the fields of the other layout.
        /// </summary>
        private void CheckFreeWorkCodeType()
        {
            if (Func.ConvStr(this.rbtFreeWorkCodeType.Value) == "rbtNotUseWorkTime")
            {
                this.tbxStandardWorkingTimeF.Enabled = true;
                this.tbxStartTimeF.Enabled = false;
                this.tbxEndTimeF.Enabled = false;
                this.cmbStartDateF.Enabled = false;
                this.cmbEndDateF.Enabled = false;

                this.tbxShiftClosingTime.Enabled = false;
                this.cmbShiftClosingTime.Enabled = false;

                // Leaving the range layout resets the free day combos and clears the shift closing
                // time and day.
                this.InitFreeTimeUseWorkTime();
            }
            else if (Func.ConvStr(this.rbtFreeWorkCodeType.Value) == "rbtUseWorkTime")
            {
                this.tbxStandardWorkingTimeF.Enabled = false;
                this.tbxStartTimeF.Enabled = true;
                this.tbxEndTimeF.Enabled = true;
                this.cmbStartDateF.Enabled = true;
                this.cmbEndDateF.Enabled = true;

                this.tbxShiftClosingTime.Enabled = true;
                this.cmbShiftClosingTime.Enabled = true;

                // Entering the range layout clears the standard working time.
                this.InitFreeTimeNotUseWorkTime();
            }
        }

        /// <summary>
        /// Proposes a closing time 18 hours after a regular start. For example, a start of 09:00
        /// gives 03:00; since 9 is greater than 3, the closing day becomes the start day's index
        /// plus one. A start of 05:00 gives 23:00 on the same day.
        /// </summary>
        private void OnLeaveFocusTimeRegular()
        {
            // Runs only in regular mode; a box holding only the ':' literal (length 1) is skipped.
            if (Func.ConvStr(this.rbtAttendanceType.Value) == "rbtRegular" && Func.ConvStr(this.tbxStartTime.Text).Trim().Length > 1)
            {
                string temp = Func.ConvStr(this.tbxStartTime.Value);
                DateTime stime = Convert.ToDateTime(this.tbxStartTime.Value);
                stime = stime.AddHours(18);
                this.tbxShiftClosingTime.Text = stime.ToString("HHmm");

                DateTime sHourTime = Convert.ToDateTime(this.tbxStartTime.Value);
                // Compares hours only: a closing hour below the start hour means the 18 hours
                // crossed midnight.
                if (sHourTime.Hour > Convert.ToDateTime(this.tbxShiftClosingTime.Value).Hour)
                {
                    // Takes the next item in the day combo, so the day table must hold an item
                    // after the start day's index.
                    this.cmbShiftClosingTime.SelectedIndex = this.cmbStartDate.SelectedIndex + 1;
                }
                else
                {
                    this.cmbShiftClosingTime.SelectedIndex = this.cmbStartDate.SelectedIndex;
                }
            }
        }
        /// <summary>
        /// Same proposal for the free start time, measured from the free start day.
        /// </summary>
        private void OnLeaveFocusTimeFree()
        {
            if (Func.ConvStr(this.rbtAttendanceType.Value) == "rbtFree" && Func.ConvStr(this.tbxStartTimeF.Text).Trim().Length > 1)
            {
                string temp = Func.ConvStr(this.tbxStartTimeF.Value);
                DateTime stime = Convert.ToDateTime(this.tbxStartTimeF.Value);
                stime = stime.AddHours(18);
                this.tbxShiftClosingTime.Text = stime.ToString("HHmm");

                DateTime sHourTime = Convert.ToDateTime(this.tbxStartTimeF.Value);
                if (sHourTime.Hour > Convert.ToDateTime(this.tbxShiftClosingTime.Value).Hour)
                {
                    this.cmbShiftClosingTime.SelectedIndex = this.cmbStartDateF.SelectedIndex + 1;
                }
                else
                {
                    this.cmbShiftClosingTime.SelectedIndex = this.cmbStartDateF.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Empties the regular times, resets the end day, unticks the range box and blanks the four
        /// ranges.
        /// </summary>
        private void InitRegularTime()
        {
            this.tbxStartTime.Text = string.Empty;
            this.tbxEndTime.Text = string.Empty;
            this.cmbEndDate.SelectedIndex = 0;
            this.chkRangeAllowTime.Checked = false;
            this.tbxEarlyAttendance.Text = string.Empty;
            this.tbxLateAttendance.Text = string.Empty;
            this.tbxEarlyLeave.Text = string.Empty;
            this.tbxLateLeave.Text = string.Empty;
        }
        
        /// <summary>
        /// Empties the free times and the shared shift closing time, and resets the three related
        /// day combos.
        /// </summary>
        private void InitFreeTime()
        {
            this.tbxStandardWorkingTimeF.Text = string.Empty;
            this.tbxStartTimeF.Text = string.Empty;
            this.tbxEndTimeF.Text = string.Empty;
            this.tbxShiftClosingTime.Text = string.Empty;
            this.cmbStartDateF.SelectedIndex = 0;
            this.cmbEndDateF.SelectedIndex = 0;
            this.cmbShiftClosingTime.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the free day combos and the shared closing time and day.
        /// </summary>
        private void InitFreeTimeUseWorkTime()
        {
            this.cmbStartDateF.SelectedIndex = 0;
            this.cmbEndDateF.SelectedIndex = 0;
            this.tbxShiftClosingTime.Text = string.Empty;
            this.cmbShiftClosingTime.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears only the standard working time.
        /// </summary>
        private void InitFreeTimeNotUseWorkTime()
        {
            this.tbxStandardWorkingTimeF.Text = string.Empty;
        }
        #endregion // Attendance Work Code Type

        #region Validate Data
        /// <summary>
        /// Returns false after showing a message and focusing the offending editor, at the first
        /// failing rule. Checks run in this order: company, name, required four-digit times per
        /// mode, start before end, shift closing outside the shift, 24-hour length, duplicate name,
        /// and overlap with linked codes.
        /// </summary>
        private bool ValidateDataAction(WorkCodeDM workcodeDm)
        {
            StarMessage warnmsg;
            // A company of 0 blocks the save, because the code would have no owner.
            if (this._wrccmpId == 0)
            {
                warnmsg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Company_NotChoice");
                StarMessageBox.Show(warnmsg);
                this.cmbCompany.Focus();
                return false;
            }

            if (workcodeDm.WrcName.Length == 0)
            {
                warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string value = SysVariable.Localizer.GetLocalizedForm("Cmn_WorkCodeName");
                warnmsg.AddMessagePiece("@@Value", value);
                StarMessageBox.Show(warnmsg);
                this.tbxWorkCodeName.Focus();
                return false;
            }

            // Regular codes need four-digit start, end and shift closing times; a time left as
            // spaces fails the trimmed length check.
            if (workcodeDm.WrcType == 1) //일반근무
            {
                if (workcodeDm.WrcStartTime.Length == 0)
                {
                    warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_SHour");
                    warnmsg.AddMessagePiece("@@Value", value);
                    StarMessageBox.Show(warnmsg);
                    this.tbxStartTime.Focus();
                    return false;
                }

                if (workcodeDm.WrcStartTime.Trim().Length != 4)
                {
                    warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_SHour");
                    warnmsg.AddMessagePiece("@@Value", value);
                    StarMessageBox.Show(warnmsg);
                    this.tbxStartTime.Focus();
                    return false;
                }

                if (workcodeDm.WrcEndTime.Length == 0)
                {
                    warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_EHour");
                    warnmsg.AddMessagePiece("@@Value", value);
                    StarMessageBox.Show(warnmsg);
                    this.tbxEndTime.Focus();
                    return false;
                }

                if (workcodeDm.WrcEndTime.Trim().Length != 4)
                {
                    warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_EHour");
                    warnmsg.AddMessagePiece("@@Value", value);
                    StarMessageBox.Show(warnmsg);
                    this.tbxEndTime.Focus();
                    return false;
                }

                if (workcodeDm.ShiftClosingTime.Trim().Length == 0)
                {
                    warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_ShiftClosingTime");
                    warnmsg.AddMessagePiece("@@Value", value);
                    StarMessageBox.Show(warnmsg);
                    this.tbxShiftClosingTime.Focus();
                    return false;
                }

                if (workcodeDm.ShiftClosingTime.Trim().Length != 4)
                {
                    warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_ShiftClosingTime");
                    warnmsg.AddMessagePiece("@@Value", value);
                    StarMessageBox.Show(warnmsg);
                    this.tbxShiftClosingTime.Focus();
                    return false;
                }

                // Each converted range must stay below 2400.
                if (workcodeDm.UsePermissible)
                {
                    if (Func.ConvInt(workcodeDm.RangeEarlyIn) >= 2400)
                    {
                        warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_RangeAllowException");
                        StarMessageBox.Show(warnmsg);
                        this.tbxEarlyAttendance.Focus();
                        return false;
                    }
                    if (Func.ConvInt(workcodeDm.RangeEarlyOut) >= 2400)
                    {
                        warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_RangeAllowException");
                        StarMessageBox.Show(warnmsg);
                        this.tbxEarlyLeave.Focus();
                        return false;
                    }
                    if (Func.ConvInt(workcodeDm.RangeLatelyIn) >= 2400)
                    {
                        warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_RangeAllowException");
                        StarMessageBox.Show(warnmsg);
                        this.tbxLateAttendance.Focus();
                        return false;
                    }
                    if (Func.ConvInt(workcodeDm.RangeLatelyOut) >= 2400)
                    {
                        warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_RangeAllowException");
                        StarMessageBox.Show(warnmsg);
                        this.tbxLateLeave.Focus();
                        return false;
                    }
                }
            }
            else if (workcodeDm.WrcType == 3) //자유근무형
            {
                // Free codes with set hours need four-digit start and end times.
                if (workcodeDm.WrcIsFreeRange)
                {
                    if (workcodeDm.WrcStartTime.Length == 0)
                    {
                        warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        string value = SysVariable.Localizer.GetLocalizedForm("Cmn_SHour");
                        warnmsg.AddMessagePiece("@@Value", value);
                        StarMessageBox.Show(warnmsg);
                        this.tbxStartTimeF.Focus();
                        return false;
                    }

                    if (workcodeDm.WrcStartTime.Trim().Length != 4)
                    {
                        warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        string value = SysVariable.Localizer.GetLocalizedForm("Cmn_SHour");
                        warnmsg.AddMessagePiece("@@Value", value);
                        StarMessageBox.Show(warnmsg);
                        this.tbxStartTimeF.Focus();
                        return false;
                    }

                    if (workcodeDm.WrcEndTime.Length == 0)
                    {
                        warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        string value = SysVariable.Localizer.GetLocalizedForm("Cmn_EHour");
                        warnmsg.AddMessagePiece("@@Value", value);
                        StarMessageBox.Show(warnmsg);
                        this.tbxEndTimeF.Focus();
                        return false;
                    }

                    if (workcodeDm.WrcEndTime.Trim().Length != 4)
                    {
                        warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        string value = SysVariable.Localizer.GetLocalizedForm("Cmn_EHour");
                        warnmsg.AddMessagePiece("@@Value", value);
                        StarMessageBox.Show(warnmsg);
                        this.tbxEndTimeF.Focus();
                        return false;
                    }
                }
                else
                { 
                    if (workcodeDm.WrcEndTime.Length == 0)
                    {
                        warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        string value = SysVariable.Localizer.GetLocalizedForm("Cmn_EHour");
                        warnmsg.AddMessagePiece("@@Value", value);
                        StarMessageBox.Show(warnmsg);
                        this.tbxEndTimeF.Focus();
                        return false;
                    }

                    if (workcodeDm.WrcEndTime.Trim().Length != 4)
                    {
                        warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        string value = SysVariable.Localizer.GetLocalizedForm("Cmn_EHour");
                        warnmsg.AddMessagePiece("@@Value", value);
                        StarMessageBox.Show(warnmsg);
                        this.tbxEndTimeF.Focus();
                        return false;
                    }

                    // A free code without set hours passes once its standard time is four digits,
                    // and none of the later checks run for it.
                    return true;
                }
            }
            
            string startDayTime = null;
            string endDayTime = null;

            // Joins the day offset and the time as text, so offset 1 with "0900" gives "10900",
            // and offset 1 with "1800" gives "11800". Compared as integers, the start must come
            // before the end.
            startDayTime = workcodeDm.WrcStartPcn + workcodeDm.WrcStartTime;
            endDayTime = workcodeDm.WrcEndPcn + workcodeDm.WrcEndTime;

            if (Convert.ToInt32(startDayTime) >= Convert.ToInt32(endDayTime))
            {
                warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_EndTime_Fast");
                StarMessageBox.Show(warnmsg);
                this.tbxStartTime.Focus();
                return false;
            }

            // Regular codes and free codes with set hours must have a shift closing time.
            if (workcodeDm.WrcType == 1 || workcodeDm.WrcType == 3 && workcodeDm.WrcIsFreeRange)
            {
                if (workcodeDm.ShiftClosingTime.Length == 0)
                {
                    warnmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_ShiftClosingTime");
                    warnmsg.AddMessagePiece("@@Value", value);
                    StarMessageBox.Show(warnmsg);
                    this.tbxShiftClosingTime.Focus();
                    return false;
                }
            }

            // Times are split into hours and minutes, and the day offset adds 1440 minutes per
            // day, so each value becomes an absolute minute count.
            int wrcStartHour = Func.ConvInt(workcodeDm.WrcStartTime.Substring(0, 2));
            int wrcStartMi = Func.ConvInt(workcodeDm.WrcStartTime.Substring(2, 2));
            int wrcStartPcn = workcodeDm.WrcStartPcn;

            int wrcEndHour = Func.ConvInt(workcodeDm.WrcEndTime.Substring(0, 2));
            int wrcEndMi = Func.ConvInt(workcodeDm.WrcEndTime.Substring(2, 2));
            int wrcEndPcn = workcodeDm.WrcEndPcn;

            int wrcShiftClosingHour = Func.ConvInt(workcodeDm.ShiftClosingTime.Substring(0, 2));
            int wrcShiftClosingMi = Func.ConvInt(workcodeDm.ShiftClosingTime.Substring(2, 2));
            int wrcShiftClosingPcn = workcodeDm.ShiftClosingPcn;

            // Example: start 09:00 on day 1 gives 540 + 1440 = 1980, end 18:00 on day 1 gives 1080
            // + 1440 = 2520, and closing 03:00 on day 2 gives 180 + 2880 = 3060, which passes both
            // checks.
            int wrcStartTime = (wrcStartHour * 60) + wrcStartMi + (wrcStartPcn * 1440);
            int wrcEndTime = (wrcEndHour * 60) + wrcEndMi + (wrcEndPcn * 1440);
            int wrcShiftClosingTime = (wrcShiftClosingHour * 60) + wrcShiftClosingMi + (wrcShiftClosingPcn * 1440);

            // A closing time inside the shift, from start to end inclusive, is rejected. Any other
            // closing time that is not after the end falls to the second warning, so only a
            // closing strictly after the end passes.
            if (wrcStartTime <= wrcShiftClosingTime && wrcShiftClosingTime <= wrcEndTime)
            {
                warnmsg = SysVariable.Localizer.GetLocalizableMessage("Wrn_InComeingToOutGoing_ShiftClosingTime");
                StarMessageBox.Show(warnmsg);
                this.tbxShiftClosingTime.Focus();
                return false;
            }
            else if (wrcShiftClosingTime <= wrcEndTime)
            {
                warnmsg = SysVariable.Localizer.GetLocalizableMessage("Wrn_InOutGoing_ShiftClosingTime");
                StarMessageBox.Show(warnmsg);
                this.tbxShiftClosingTime.Focus();
                return false;
            }

            // Only shifts that cross a day boundary are measured; a shift of 1440 minutes or more
            // is refused.
            if (workcodeDm.WrcStartPcn != workcodeDm.WrcEndPcn)
            {
                // Example: 22:00 on day 1 (2760) to 06:00 on day 2 (3240) gives 480 minutes, which
                // is accepted.
                int chkChangeEndtime = ((Func.ConvInt(workcodeDm.WrcEndTime.Substring(0, 2)) * 60) + Func.ConvInt(workcodeDm.WrcEndTime.Substring(2, 2)) + (workcodeDm.WrcEndPcn * 1440))
                                        - ((Func.ConvInt(workcodeDm.WrcStartTime.Substring(0, 2)) * 60) + Func.ConvInt(workcodeDm.WrcStartTime.Substring(2, 2)) + (workcodeDm.WrcStartPcn * 1440));

                if (chkChangeEndtime >= 1440)
                {
                    warnmsg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Schedule_Over24h");
                    StarMessageBox.Show(warnmsg);

                    if (workcodeDm.WrcType == 1)
                    {
                        this.tbxStartTime.Focus();
                    }
                    else
                    {
                        if (workcodeDm.WrcIsFreeRange)
                        {
                            this.tbxStartTimeF.Focus();
                        }
                        else
                        {
                            this.tbxStandardWorkingTimeF.Focus();
                        }
                    }

                    return false;
                }

            }

            #region Exist Value Control
            StarMessage warnmsg1;
            string wrcN;
            // A new code must not reuse an existing name; an update also passes the name it was
            // loaded with.
            if (this._wrcId == 0)  //insert
            {
                if (new WorkCodeDAL().GetExistWorkCodeName(workcodeDm.WrcName).Length > 0)
                {
                    warnmsg1 = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                    wrcN = SysVariable.Localizer.GetLocalizedForm("Cmn_WorkCodeName");
                    warnmsg1.AddMessagePiece("@@Value", wrcN);
                    StarMessageBox.Show(warnmsg1);
                    this.tbxWorkCodeName.Focus();
                    return false;
                }
            }
            else  //update
            {
                if (new WorkCodeDAL().GetExistWorkCodeNameUpdateMode(this._wrcname, workcodeDm.WrcName).Length > 0)
                {
                    warnmsg1 = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                    wrcN = SysVariable.Localizer.GetLocalizedForm("Cmn_WorkCodeName");
                    warnmsg1.AddMessagePiece("@@Value", wrcN);
                    StarMessageBox.Show(warnmsg1);
                    this.tbxWorkCodeName.Focus();
                    return false;
                }
            }
            #endregion

            #region Data Check

            // Fetches the codes linked with this one for the company; each row carries both
            // partners' times under the S0 and S1 prefixes.
            DataTable ddTable = new WorkCodeDAL().GetUseMultiWorkCode(this._wrccmpId, this._wrcId);

            if (ddTable.Rows.Count > 0)
            {
                // These values use day offset times 2400 plus HHMM, not minutes. Offset 1 with
                // 0900 gives 3300, and offset 1 with 1800 gives 4200.
                int chkTime1 = (Func.ConvInt(workcodeDm.WrcStartPcn) * 2400) + Func.ConvInt(workcodeDm.WrcStartTime);  //입력하려는 근무1
                int chkTime2 = (Func.ConvInt(workcodeDm.WrcEndPcn) * 2400) + Func.ConvInt(workcodeDm.WrcEndTime);    //입력하려는 근무2

                int chkTime3 = 0; // 등록 된 근무
                int chkTime4 = 0; 

                // Starts the combined length from this code's own span on the same HHMM scale, 900
                // in the example above.
                int over24 = (chkTime2 - chkTime1);

                foreach (DataRow dr in ddTable.Rows)
                {
                    // A row may hold this code in either S1WRCID or S0WRCID. Each branch reads
                    // the partner's times. If neither matches, the values from the previous row (or 0)
                    // remain in chkTime3 and chkTime4.
                    if ((workcodeDm.WrcId == Func.ConvInt(dr["S1WRCID"])))//근무타입1
                    {
                        chkTime3 = (Func.ConvInt(dr["S0WRCSTARTPCN"]) * 2400) + Func.ConvInt(dr["S0WRCSTARTTIME"]);  //기존에 등록된 근무시간 출근시간
                        chkTime4 = (Func.ConvInt(dr["S0WRCENDPCN"]) * 2400) + Func.ConvInt(dr["S0WRCENDTIME"]);       //기존에 등록된 근무시간 퇴근시간                     
                    }
                    else if ((workcodeDm.WrcId == Func.ConvInt(dr["S0WRCID"])))//근무타입2
                    {
                        chkTime3 = (Func.ConvInt(dr["S1WRCSTARTPCN"]) * 2400) + Func.ConvInt(dr["S1WRCSTARTTIME"]);  //기존에 등록된 근무시간 출근시간
                        chkTime4 = (Func.ConvInt(dr["S1WRCENDPCN"]) * 2400) + Func.ConvInt(dr["S1WRCENDTIME"]);       //기존에 등록된 근무시간 퇴근시간
                    }

                    // The bounds are inclusive, so an end that equals the partner's start also
                    // counts as an overlap. With 3300 to 4200 against a partner at 4300 to 4700,
                    // none of the three tests holds and the row passes.
                    if ((chkTime1 >= chkTime3 && chkTime1 <= chkTime4) ||
                        (chkTime1 <= chkTime3 && chkTime2 >= chkTime4) ||
                        (chkTime2 >= chkTime3 && chkTime2 <= chkTime4))
                    {
                        StarMessage warnmsg2 = SysVariable.Localizer.GetLocalizableMessage("Wrn_Duplication_Work_Multi");
                        StarMessageBox.Show(warnmsg2);

                        if (workcodeDm.WrcType == 1)
                        {
                            this.tbxStartTime.Focus();
                        }
                        else
                        {
                            if (workcodeDm.WrcIsFreeRange)
                            {
                                this.tbxStartTimeF.Focus();
                            }
                            else
                            {
                                this.tbxStandardWorkingTimeF.Focus();
                            }
                        }
                        return false;
                    }
                    // Adds the partner's span to the total, 900 + 400 = 1300 in the example, and
                    // refuses the save once the sum exceeds 2400.
                    over24 = over24 + (chkTime4 - chkTime3);

                    if (over24 > 2400)
                    {
                        //24 hour
                        StarMessage warnmsg3 = SysVariable.Localizer.GetLocalizableMessage("Wrn_Schedule_Over24H_Multi");
                        StarMessageBox.Show(warnmsg3);

                        if (workcodeDm.WrcType == 1)
                        {
                            this.tbxStartTime.Focus();
                        }
                        else
                        {
                            if (workcodeDm.WrcIsFreeRange)
                            {
                                this.tbxStartTimeF.Focus();
                            }
                            else
                            {
                                this.tbxStandardWorkingTimeF.Focus();
                            }
                        }
                        return false;
                    }
                }
            }
            #endregion
            return true;
        }
        #endregion // Validate Data
        #endregion

        #region Localization
        /// <summary>
        /// Sets labels, radio captions, grid headers and tooltips from the localizer after the base
        /// form has localized its own parts.
        /// </summary>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)  // Localizer 다국어 처리
        {
            base.Localize(localizer);

            this.titWorkCodeInfo.Text = localizer.GetLocalizedForm("Cmn_WorkCodeInfo");
            this.lblWorkCodeName.Text = localizer.GetLocalizedForm("Cmn_WorkCodeName");
            this.lblStartTime.Text = localizer.GetLocalizedForm("Cmn_SHour");
            this.lblEndTime.Text = localizer.GetLocalizedForm("Cmn_EHour");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.lblOverTime.Text = localizer.GetLocalizedForm("Cmn_OverTime");
            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblWorkCodeType.Text = localizer.GetLocalizedForm("Cmn_WorkCodeType");

            // Items 0 and 1 follow the designer order: regular then free here, and "not use work
            // time" then "use work time" for the free type.
            this.rbtAttendanceType.Items[0].DisplayText = localizer.GetLocalizedForm("Cmn_WorkRegular");
            this.rbtAttendanceType.Items[1].DisplayText = localizer.GetLocalizedForm("Cmn_WorkFree");

            this.chkRangeAllowTime.Text = localizer.GetLocalizedForm("Cmn_UserRangeEx");

            this.lblShiftClosingTime.Text = localizer.GetLocalizedForm("Cmn_ShiftClosingTime");

            this.lblEarlyAttendance.Text = localizer.GetLocalizedForm("Cmn_EarlyIn");
            this.lblLateAttendance.Text = localizer.GetLocalizedForm("Cmn_Lateness");
            this.lblEarlyLeave.Text = localizer.GetLocalizedForm("Cmn_LeavingEarly");
            this.lblLateLeave.Text = localizer.GetLocalizedForm("Cmn_LateOut");

            this.lblEaMinute.Text = localizer.GetLocalizedForm("Cmn_Minute");
            this.lblLaMinute.Text = localizer.GetLocalizedForm("Cmn_Minute");
            this.lblElMinute.Text = localizer.GetLocalizedForm("Cmn_Minute");
            this.lblLlMinute.Text = localizer.GetLocalizedForm("Cmn_Minute");

            this.rbtFreeWorkCodeType.Items[0].DisplayText = localizer.GetLocalizedForm("Cmn_WorkTimeUnLimit");
            this.rbtFreeWorkCodeType.Items[1].DisplayText = localizer.GetLocalizedForm("Cmn_WorkTimeLimit");

            this.lblStandardWorkingTime.Text = localizer.GetLocalizedForm("Cmn_StandardWorkTime");

            this.lblStartTimeF.Text = localizer.GetLocalizedForm("Cmn_SHour");
            this.lblEndTimeF.Text = localizer.GetLocalizedForm("Cmn_EHour");
            this.lblMealTimeName.Text = localizer.GetLocalizedForm("Cmn_MealTimeName");
            this.lblBreakTimeName.Text = localizer.GetLocalizedForm("Cmn_BreakTimeName");

            // Localizes the grid combo, whose band Tag holds the column keys set in
            // InitWorkCodeGridCombo.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            // The regular and free start, end and day editors share the same tooltip keys.
            this._tooltipMgr.SetUltraToolTip(this.cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompany"));
            this._tooltipMgr.SetUltraToolTip(this.tbxWorkCodeName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxWorkCodeName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            this._tooltipMgr.SetUltraToolTip(this.tbxStartTime, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_tbxStartTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbStartDate, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_cmbStartDate"));
            this._tooltipMgr.SetUltraToolTip(this.tbxEndTime, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_tbxEndTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbEndDate, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_cmbEndDate"));
            this._tooltipMgr.SetUltraToolTip(this.cmbOverTime, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_cmbOverTime"));
            this._tooltipMgr.SetUltraToolTip(this.rbtAttendanceType, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_rbtAttendanceType"));
            this._tooltipMgr.SetUltraToolTip(this.chkRangeAllowTime, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_chkRangeAllowTime"));
            this._tooltipMgr.SetUltraToolTip(this.tbxShiftClosingTime, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_tbxShiftClosingTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbShiftClosingTime, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_cmbShiftClosingTime"));
            this._tooltipMgr.SetUltraToolTip(this.tbxEarlyAttendance, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_tbxEarlyAttendance"));
            this._tooltipMgr.SetUltraToolTip(this.tbxLateAttendance, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_tbxLateAttendance"));
            this._tooltipMgr.SetUltraToolTip(this.tbxEarlyLeave, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_tbxEarlyLeave"));
            this._tooltipMgr.SetUltraToolTip(this.tbxLateLeave, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_tbxLateLeave"));
            this._tooltipMgr.SetUltraToolTip(this.rbtFreeWorkCodeType, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_rbtFreeWorkCodeType"));
            this._tooltipMgr.SetUltraToolTip(this.tbxStandardWorkingTimeF, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_StandardWorkingTimeF"));
            this._tooltipMgr.SetUltraToolTip(this.tbxStartTimeF, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_tbxStartTime"));
            this._tooltipMgr.SetUltraToolTip(this.tbxEndTimeF, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_tbxEndTime"));
            this._tooltipMgr.SetUltraToolTip(this.cmbStartDateF, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_cmbStartDate"));
            this._tooltipMgr.SetUltraToolTip(this.cmbEndDateF, ControlData.GetLocalizedToolTipInfo("Ctrl_WorkCode_cmbEndDate"));
            this._tooltipMgr.SetUltraToolTip(this.cmbMealTime, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbMealTimeName"));
            this._tooltipMgr.SetUltraToolTip(this.cmbBreakTime, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBreakTimeName"));

        }
        #endregion
    }
}
