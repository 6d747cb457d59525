/*
 * Drives the overtime rule editing screen, built as one part of SetOverTimeForm. The constructor
 * wires company, toolbar and control events, then initializes the controls and fills the company
 * combo and the overtime grid combo for the session company. When a table is passed in, it also
 * trims that list to the rows listed in the table. Picking a row in the grid combo copies its ids,
 * flags and name into fields and controls. Save builds a SetOverTimeDM from those fields and from
 * each section whose check box is set, and Delete uses the loaded id. An id of 0 marks a new
 * record, and New, a successful Delete and a company change all reset the controls and refill the
 * lists.
 */
#region Reference
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using Jalrevio.Functions;
using Jalrevio.Forms;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.BaseForms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
#endregion

//
// 주요 기능 : 초과근무 관리 화면(조건설정에 종속적이다.)
//

namespace Jalrevio.Enterprise.TimeAttendance
{
    public partial class SetOverTimeForm : BaseChildAuthActionExplorableForm
    {
        #region Variable
        /// <summary>
        /// Session company, refreshed in Application_CompanyChanged; the combos are refilled for
        /// this id after New, Delete and a company change.
        /// </summary>
        private int _cmpId = SysEnv.Application.CompanyId;
        /// <summary>
        /// Company the edited record is saved under (DM.CmpId). It is set from the selected grid
        /// row, or from cmbCompany_ValueChanged, which stores 0 when the combo is cleared.
        /// </summary>
        private int _ovtcmpId = SysEnv.Application.CompanyId;
        /// <summary>
        /// Name of the loaded record, kept apart from the name text box so Delete sends the stored
        /// name rather than whatever the user has since typed.
        /// </summary>
        private string _ovtname = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Passes null, so the overtime list is not trimmed.
        /// </summary>
        public SetOverTimeForm()
            : this(null)
        {
        }

        /// <summary>
        /// dtovertime, when not null, must have an OTRID column; only overtime rows whose OTRID
        /// appears in it stay in the grid combo.
        /// </summary>
        public SetOverTimeForm(DataTable dtovertime)
        {
            // Must run first, since every statement below uses controls it creates.
            InitializeComponent();

            // 최초 윈도우 사이즈 설정
            MinimumSize = new Size(800, 450);
            Size = new Size(800, 450);

            InitializeAddToolBar               ();

            // On a session company change, the form's selection is cleared and both lists are
            // refilled for the new company.
            SysEnv.Application.CompanyChanged  += new EventHandler(Application_CompanyChanged);
            // Save and Delete return an ActionResult to the action framework, while New returns
            // nothing.
            DataSave                           += new ActionHandlerHavingResult(SetOverTimeForm_DataSave);
            DataDelete                         += new ActionHandlerHavingResult(SetOverTimeForm_DataDelete);
            DataNew                            += new ActionHandler(SetOverTimeForm_DataNew);

            // Choosing a row in the grid combo is what loads a record into the editor.
            DataViewGridCombo.ValueChanged     += new EventHandler(DataViewGridCombo_ValueChanged);
            cmbCompany.ValueChanged            += new EventHandler(cmbCompany_ValueChanged);

            // Each section check box re-applies the enabled state of its section through the
            // matching Check...ValueChanged method.
            cbxBeforeOT.CheckedChanged         += new EventHandler(cbxBeforeOT_CheckedChanged);
            cbxWeeklyOT.CheckedChanged         += new EventHandler(cbxWeeklyOT_CheckedChanged);
            cbxMonthlyOT.CheckedChanged        += new EventHandler(cbxMonthlyOT_CheckedChanged);

            // The max-time boxes enable or disable their dependent minimum, deduction and step
            // fields.
            tbxBeforeOTSTimeMax.ValueChanged   += new EventHandler(tbxBeforeOTSTimeMax_ValueChanged);
            tbxOTSTimeMax.ValueChanged         += new EventHandler(tbxOTSTimeMax_ValueChanged);
            tbxOTSTimeMaxWeek.ValueChanged     += new EventHandler(tbxOTSTimeMaxWeek_ValueChanged);
            tbxOTSTimeMaxMonth.ValueChanged    += new EventHandler(tbxOTSTimeMaxMonth_ValueChanged);

            // Because the handlers above are already attached, the Checked and Text assignments
            // made during initialization raise them.
            InitializeForFirst();
            // 근무패턴에서 사용한 근무만 초과근무 리스트에 표시한다.
            if (dtovertime != null)
            {
                // The table currently bound to the grid combo, filled for the session company
                // during InitializeForFirst.
                DataTable dt = (DataTable)DataViewGridCombo.DataSource;
                // Walks backwards so that deleting row i never shifts the indices of rows not yet
                // visited. For example, with rows 0 to 2 and row 1 removed, row 0 is still at
                // index 0 when it is reached.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    // Builds a filter per row; a row with OTRID 7 gives "OTRID = '7'", matched
                    // against dtovertime.
                    DataRow[] drarr = dtovertime.Select(string.Format("OTRID = '{0}'", dt.Rows[i]["OTRID"].ToString()));
                    // No matching row in dtovertime means this overtime is dropped from the list.
                    if (drarr == null || drarr.Length == 0)
                        dt.Rows[i].Delete();
                }

                // Rebinds the grid combo with the trimmed table through the DataTable overload.
                FillOverTimeGridCmb(dt);

                // Selects the first remaining row, but only when the filter left at least one.
                if (DataViewGridCombo.Rows.Count > 0)
                    DataViewGridCombo.Rows[0].Selected = true;
            }
        }
        #endregion

        #region Method
        #region Initialize
        /// <summary>
        /// 최초 초기화.
        /// </summary>
        private void InitializeForFirst()
        {
            // 라이센스 정보에 따라 밑에 컨트롤 Visible처리.
            if (!SysEnv.Application.IsLicenseTimePro)
            {
                // Without the TimePro licence, the weekly and monthly check boxes and tabs are
                // hidden. Save still reads their Checked state, which InitializeControl leaves
                // false.
                cbxWeeklyOT.Visible = false;
                cbxMonthlyOT.Visible = false;

                tabPageWeeklyOT.Tab.Visible = false;
                tabPageMonthlyOT.Tab.Visible = false;
            }

            //cmbCompany에 값을 바꿀수 없게한다.
            cmbCompany.DropDownStyle = DropDownStyle.DropDownList;
            // The drop-down list style blocks free typing, and the text is cleared before the
            // combo is filled.
            cmbCompany.Text = string.Empty;

            // Daily overtime is always on and cannot be unchecked, so Save always includes the
            // daily section.
            cbxDailyOT.Checked = true;
            cbxDailyOT.Enabled = false;

            // The grid schema must exist before Value is cleared and before FillOverTimeGridCmb
            // binds data to it.
            InitOverTimeGridCombo();
            DataViewGridCombo.Value = null;
            // Also runs the section state checks at the end of InitializeControl.
            InitializeControl();

            InitializeColor();
            InitializeMaxLength();
            InitializeTabIndex();

            // Both lists start with the session company.
            FillCmbCompany(_cmpId);
            FillOverTimeGridCmb(_cmpId);
        }
        /// <summary>
        /// 초기화.
        /// </summary>
        private void InitializeControl()
        {
            // Resets the editor to a blank new record. The Before-section text boxes are left as
            // they are; only its check box is cleared below.
            tbxOverTimeName.Text = string.Empty;
            tbxDescription.Text = string.Empty;

            #region Daily OT
            tbxOTSRecogMin.Text = string.Empty;
            tbxOTSTimeMax.Text = string.Empty;
            tbxOTSTimeMin.Text = string.Empty;
            tbxOT1.Text = string.Empty;
            tbxOT2.Text = string.Empty;
            tbxOT3.Text = string.Empty;
            tbxOT4.Text = string.Empty;
            tbxOT5.Text = string.Empty;
            #endregion

            #region Before OT
            cbxBeforeOT.Checked = false;
            #endregion

            #region ID, Name
            // With _ovtId at 0, Save skips the existence check and Delete shows the "nothing
            // chosen" warning.
            _ovtId = 0;
            _ovtname = string.Empty;

            _otsBeforeId = 0;
            _otsDailyId = 0;

            chkDeductionDaily.Checked = false;
            chkDeductionBefore.Checked = false;

            _otsWeeklyId = 0;
            _otsMonthlyId = 0;

            cbxWeeklyOT.Checked = false;
            cbxMonthlyOT.Checked = false;
            #endregion

            #region Weekly OT
            tbxOTSRecogMinWeek.Text = string.Empty;
            tbxOTSTimeMaxWeek.Text = string.Empty;
            tbxOTSTimeMinWeek.Text = string.Empty;
            tbxOTWeek1.Text = string.Empty;
            tbxOTWeek2.Text = string.Empty;
            tbxOTWeek3.Text = string.Empty;
            tbxOTWeek4.Text = string.Empty;
            tbxOTWeek5.Text = string.Empty;
            #endregion

            #region Monthly OT
            tbxOTSRecogMinMonth.Text = string.Empty;
            tbxOTSTimeMaxMonth.Text = string.Empty;
            tbxOTSTimeMinMonth.Text = string.Empty;
            tbxOTMonth1.Text = string.Empty;
            tbxOTMonth2.Text = string.Empty;
            tbxOTMonth3.Text = string.Empty;
            tbxOTMonth4.Text = string.Empty;
            tbxOTMonth5.Text = string.Empty;
            #endregion

            // Called directly so each section's enabled state is applied even when its check box
            // was already false and no CheckedChanged fires.
            CheckWeeklyOTValueChanged();
            CheckMonthlyOTValueChanged();
            CheckBeforOTValueChanged();
        }
        /// <summary>
        /// color Initialize
        /// </summary>
        private void InitializeColor()
        {
            // Marks required fields with the essential-item color. Daily OT1 is marked, but none
            // of the weekly or monthly step boxes are.
            tbxOverTimeName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            tbxBeforeOTSRecogMin.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            tbxBeforeOTSTimeMax.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            tbxBeforeOTSTimeMin.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            tbxOTSRecogMin.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            tbxOTSTimeMax.Appearance.BackColor  = SysConstant.Colors.EssentialItemColor;
            tbxOTSTimeMin.Appearance.BackColor  = SysConstant.Colors.EssentialItemColor;
            tbxOT1.Appearance.BackColor         = SysConstant.Colors.EssentialItemColor;

            cmbCompany.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            tbxOTSRecogMinWeek.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            tbxOTSTimeMinWeek.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            tbxOTSTimeMaxWeek.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            tbxOTSRecogMinMonth.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            tbxOTSTimeMinMonth.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            tbxOTSTimeMaxMonth.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }
        /// <summary>
        /// MaxLength Initialize
        /// </summary>
        private void InitializeMaxLength()
        {
            // Limits the name to 50 characters and the description to 200.
            tbxOverTimeName.MaxLength = 50;
            tbxDescription.MaxLength = 200;
        }
        /// <summary>
        /// TabIndex Initialize
        /// </summary>
        private void InitializeTabIndex()
        {
            // Tab order runs 1 to 29: name and description, then the daily, before, weekly and
            // monthly sections.
            tbxOverTimeName.TabIndex            = 1;
            tbxDescription.TabIndex             = 2;

            tbxOTSRecogMin.TabIndex             = 3;
            tbxOTSTimeMax.TabIndex              = 4;
            tbxOTSTimeMin.TabIndex              = 5;
            tbxOT1.TabIndex                     = 6;
            tbxOT2.TabIndex                     = 7;
            tbxOT3.TabIndex                     = 8;
            tbxOT4.TabIndex                     = 9;
            tbxOT5.TabIndex                     = 10;

            tbxBeforeOTSRecogMin.TabIndex       = 11;
            tbxBeforeOTSTimeMax.TabIndex        = 12;
            tbxBeforeOTSTimeMin.TabIndex        = 13;

            tbxOTSRecogMinWeek.TabIndex         = 14;
            tbxOTSTimeMaxWeek.TabIndex          = 15;
            tbxOTSTimeMinWeek.TabIndex          = 16;
            tbxOTWeek1.TabIndex                 = 17;
            tbxOTWeek2.TabIndex                 = 18;
            tbxOTWeek3.TabIndex                 = 19;
            tbxOTWeek4.TabIndex                 = 20;
            tbxOTWeek5.TabIndex                 = 21;

            tbxOTSRecogMinMonth.TabIndex        = 22;
            tbxOTSTimeMaxMonth.TabIndex         = 23;
            tbxOTSTimeMinMonth.TabIndex         = 24;
            tbxOTMonth1.TabIndex                = 25;
            tbxOTMonth2.TabIndex                = 26;
            tbxOTMonth3.TabIndex                = 27;
            tbxOTMonth4.TabIndex                = 28;
            tbxOTMonth5.TabIndex                = 29;
        }
        /// <summary>
        /// 초과근무 Grid Combo Initialize
        /// </summary>
        private void InitOverTimeGridCombo()
        {
            // Column order matters, because the Tag array and HideColumns below address columns by
            // position.
            DataTable dt = new DataTable("OverTime");
            dt.Columns.Add("OTRID", typeof(Int32));
            dt.Columns.Add("CMPID", typeof(Int32));
            dt.Columns.Add("OTRNAME", typeof(string));

            //v1.0.0.0 초과근무 종류추가
            dt.Columns.Add("OTRISBEFORE", typeof(bool));
            dt.Columns.Add("OTRISDAILY", typeof(bool));
            dt.Columns.Add("OTRISWEEKLY", typeof(bool));
            dt.Columns.Add("OTRISMONTHLY", typeof(bool));

            dt.Columns.Add("OTRBEFORESETID", typeof(Int32));
            dt.Columns.Add("OTRDAILYSETID", typeof(Int32));
            dt.Columns.Add("OTRWEEKLYSETID", typeof(Int32));
            dt.Columns.Add("OTRMONTHLYSETID", typeof(Int32));

            dt.Columns.Add("OTRDESCRIPTION", typeof(string));
            DataViewGridCombo.DataSource = dt;
           
            // One caption key per column position, 12 entries for the 12 columns added above;
            // hidden columns get Cmn_HiddenObject.
            DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { 
                "Cmn_HiddenObject",         //"OTRID",                      
                "Cmn_HiddenObject",         //"CMPID",
                "Cmn_OverTimeName",         //"OTRNAME",
                "Cmn_HiddenObject",     //"OTRISBEFORE", 
                "Cmn_HiddenObject",     //"OTRISDAILY", 
                "Cmn_HiddenObject",     //"OTRISWEEKLY",
                "Cmn_HiddenObject",     //"OTRISMONTHLY", 
                "Cmn_HiddenObject",     //"OTRBEFORESETID",
                "Cmn_HiddenObject",     //"OTRDAILYSETID",
                "Cmn_HiddenObject",     //"OTRWEEKLYSETID",   
                "Cmn_HiddenObject",     //"OTRMONTHLYSETID",     
                "Cmn_Description"           //"OTRDESCRIPTION",
            };
            // The listed positions include 0, 1 and 3 through 10, which leaves OTRNAME (2) and
            // OTRDESCRIPTION (11) visible.
            GridControl.HideColumns(DataViewGridCombo, 0, 0, 1, 3, 4, 5, 6, 7, 8, 9, 10);
            GridControl.SetLayout(DataViewGridCombo);
        }
        #endregion

        #region Event
        /// <summary>
        /// 초과근무 신규 생성.
        /// </summary>
        /// <param name="e"></param>
        private void SetOverTimeForm_DataNew(ActionArgs e)
        {
            // Clearing Value first means the ValueChanged handler does nothing, because it ignores
            // null.
            DataViewGridCombo.Value = null;
            InitializeControl();
            InitNewMode();
            FillCmbCompany(_cmpId);
            FillOverTimeGridCmb(_cmpId);
            // Puts focus on the company combo first, since a new record starts there.
            cmbCompany.Focus();
        }
        /// <summary>
        /// 초과근무 삭제 버튼 연결
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private ActionResult SetOverTimeForm_DataDelete(ActionArgs e)
        {
            // Stays null when nothing is selected or the user declines, which the caller receives
            // as the result.
            ActionResult actionResult = null;
            StarMessage msg;
            // 0 means no saved record is loaded.
            if (_ovtId != 0)
            {
                msg = SysVariable.Localizer.GetLocalizedMessage("Qst_OverTime_Delete");
                // Deletion needs two Yes answers. A No to the first returns at once, and a No to
                // the second falls through to the final return, both with null.
                DialogResult dgret = StarMessageBox.Show(msg);
                if (dgret == DialogResult.Yes)
                {
                    msg = SysVariable.Localizer.GetLocalizedMessage("_Qst_OverTime_Delete_Relation");
                    dgret = StarMessageBox.Show(msg);
                    if (dgret == DialogResult.Yes)
                    {
                        SetOverTimeDM DM = new SetOverTimeDM();
                        // The delete model carries only the id and the stored name.
                        DM.OverTimeId = _ovtId;
                        DM.OverTimeName = _ovtname;

                        SetOverTimeDAL ds = new SetOverTimeDAL();
                        actionResult = ds.Delete(DM);
                        // On success the form is reset as for New, and both lists are refilled for
                        // the session company.
                        if (actionResult.IsSucceed)
                        {
                            DataViewGridCombo.Value = null;
                            InitializeControl();
                            InitNewMode();
                            FillOverTimeGridCmb(_cmpId);
                            FillCmbCompany(_cmpId);
                        }
                    }
                }
                else
                {
                    return actionResult;
                }
            }
            else
            {
                // Warns and sends focus to the list so the user can pick a record.
                msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(msg);
                DataViewGridCombo.Focus();
            }

            return actionResult;
        }
        /// <summary>
        /// 초과근무 저장 버튼 연결
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private ActionResult SetOverTimeForm_DataSave(ActionArgs e)
        {
            ActionResult actionResult = null;

            // For a loaded record, first checks that its row still exists in A_BS_OVERTIME by
            // OTRID. A false result shows the already-deleted error and returns null without
            // saving.
            if (_ovtId != 0)
            {
                CommonDAL common = new CommonDAL();
                Dictionary<string, OleDbType> dic = new Dictionary<string, OleDbType>();
                dic.Add("OTRID", OleDbType.Integer);
                bool result = common.IsDataCount(

                    "A_BS_OVERTIME",
                    dic,
                    new[]
                    {
                        _ovtId.ToString(),
                    }
                );
                if (!result)
                {
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                    return actionResult;
                }
            }

            SetOverTimeDM DM = new SetOverTimeDM();
            // Uses _ovtcmpId, not _cmpId, so the record goes under the company chosen in the combo
            // or loaded with the row.
            DM.CmpId = _ovtcmpId;
            DM.OverTimeId = _ovtId;
            DM.OverTimeName = Func.ConvStr(tbxOverTimeName.Text);
            DM.Description = Func.ConvStr(tbxDescription.Text);
            // Each section gets a fixed type code (1 before, 2 daily, 3 weekly, 5 monthly), sent
            // whether or not that section is checked.
            DM.OtBeforeOtsType = 1;
            DM.OtDailyOtsType = 2;
            DM.OTBefore = cbxBeforeOT.Checked;
            DM.OTDaily = cbxDailyOT.Checked;
            DM.OtWeeklyOtsType = 3;
            DM.OtMonthlyOtsType = 5;
            DM.OTWeekly = cbxWeeklyOT.Checked;
            DM.OTMonthly = cbxMonthlyOT.Checked;
            // Always sent as true.
            DM.OtsTimeisCumulative = true;

            //v1.0.0.0
            if (cbxBeforeOT.Checked)
            {
                DM.OverTimeSetBeforeId = _otsBeforeId;
                // Time text has its colons stripped before conversion, so "01:30" becomes "0130".
                DM.OtsBeforeRecogMin = Func.ConvStr(tbxBeforeOTSRecogMin.Text.Replace(":", ""));
                DM.OtsBeforeTimeMax = Func.ConvStr(tbxBeforeOTSTimeMax.Text.Replace(":", ""));
                DM.OtsBeforeTimeMin = Func.ConvStr(tbxBeforeOTSTimeMin.Text.Replace(":", ""));
                DM.OTIsDeductionBefore = chkDeductionBefore.Checked;
            }

            // Always true, because the daily check box is forced on, so this block always runs and
            // reads OT1 to OT5 even while they are disabled.
            if (cbxDailyOT.Checked)
            {
                DM.OverTimeSetDailyId = _otsDailyId;
                DM.OtsRecogMin = Func.ConvStr(tbxOTSRecogMin.Text.Replace(":", ""));
                DM.OtsTimeMax = Func.ConvStr(tbxOTSTimeMax.Text.Replace(":", ""));
                DM.OtsTimeMin = Func.ConvStr(tbxOTSTimeMin.Text.Replace(":", ""));
                DM.Ot1 = Func.ConvStr(tbxOT1.Text.Replace(":", ""));
                DM.Ot2 = Func.ConvStr(tbxOT2.Text.Replace(":", ""));
                DM.Ot3 = Func.ConvStr(tbxOT3.Text.Replace(":", ""));
                DM.Ot4 = Func.ConvStr(tbxOT4.Text.Replace(":", ""));
                DM.Ot5 = Func.ConvStr(tbxOT5.Text.Replace(":", ""));
                DM.OTIsDeductionDaily = chkDeductionDaily.Checked;
            }
            //v1.0.0.0
            if (cbxWeeklyOT.Checked)
            {
                DM.OverTimeSetWeeklyId = _otsWeeklyId;
                DM.OtsRecogMinWeek = Func.ConvStr(tbxOTSRecogMinWeek.Text.Replace(":", ""));
                DM.OtsTimeMaxWeek = Func.ConvStr(tbxOTSTimeMaxWeek.Text.Replace(":", ""));
                DM.OtsTimeMinWeek = Func.ConvStr(tbxOTSTimeMinWeek.Text.Replace(":", ""));
                DM.Ot1Week = Func.ConvStr(tbxOTWeek1.Text.Replace(":", ""));
                DM.Ot2Week = Func.ConvStr(tbxOTWeek2.Text.Replace(":", ""));
                DM.Ot3Week = Func.ConvStr(tbxOTWeek3.Text.Replace(":", ""));
                DM.Ot4Week = Func.ConvStr(tbxOTWeek4.Text.Replace(":", ""));
                DM.Ot5Week = Func.ConvStr(tbxOTWeek5.Text.Replace(":", ""));
            }
            //v1.0.0.0
            if (cbxMonthlyOT.Checked)
            {
                DM.OverTimeSetMonthlyId = _otsMonthlyId;
                DM.OtsRecogMinMonth = Func.ConvStr(tbxOTSRecogMinMonth.Text.Replace(":", ""));
                DM.OtsTimeMaxMonth = Func.ConvStr(tbxOTSTimeMaxMonth.Text.Replace(":", ""));
                DM.OtsTimeMinMonth = Func.ConvStr(tbxOTSTimeMinMonth.Text.Replace(":", ""));
                DM.Ot1Month = Func.ConvStr(tbxOTMonth1.Text.Replace(":", ""));
                DM.Ot2Month = Func.ConvStr(tbxOTMonth2.Text.Replace(":", ""));
                DM.Ot3Month = Func.ConvStr(tbxOTMonth3.Text.Replace(":", ""));
                DM.Ot4Month = Func.ConvStr(tbxOTMonth4.Text.Replace(":", ""));
                DM.Ot5Month = Func.ConvStr(tbxOTMonth5.Text.Replace(":", ""));
            }
            // Nothing is saved if validation fails, and actionResult stays null.
            if (ValidationDataAction(DM))
            {
                SetOverTimeDAL ds = new SetOverTimeDAL();
                actionResult = ds.Save(DM);
                if (actionResult.IsSucceed)
                {
                    FillOverTimeGridCmb(_cmpId);
                    // Refills the list, then reselects the saved row by the id in ResultValue.
                    // When the value changes, this reloads the editor through
                    // DataViewGridCombo_ValueChanged.
                    DataViewGridCombo.Value = Convert.ToInt32(actionResult.ResultValue);
                }
            }

            return actionResult;
        }
        /// <summary>
        /// 초과근무 대분류 pattenId값을 넘겨 초과근무 정보를 가져온다.
        /// </summary>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // A null value is ignored, so clearing the selection in New, Delete or a company
            // change loads nothing.
            if (DataViewGridCombo.Value != null)
            {
                // Resets the controls first, so values left over from the previous record cannot
                // carry over.
                InitializeControl();

                _ovtcmpId = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["CMPID"].Value);
                _ovtId = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["OTRID"].Value);
                _ovtname = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["OTRNAME"].Value);

                _otsBeforeId = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["OTRBEFORESETID"].Value);
                _otsDailyId = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["OTRDAILYSETID"].Value);
                _otsWeeklyId = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["OTRWEEKLYSETID"].Value);
                _otsMonthlyId = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["OTRMONTHLYSETID"].Value);
                // The weekly and monthly flags are applied before the existence check, so they
                // stay set even when that check returns early.
                cbxWeeklyOT.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["OTRISWEEKLY"].Value);
                cbxMonthlyOT.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["OTRISMONTHLY"].Value);

                // Same existence check as in Save. On failure it returns before the name,
                // description, company and section settings are shown.
                if (_ovtId != 0)
                {
                    CommonDAL common = new CommonDAL();
                    Dictionary<string, OleDbType> dic = new Dictionary<string, OleDbType>();
                    dic.Add("OTRID", OleDbType.Integer);
                    bool result = common.IsDataCount(

                        "A_BS_OVERTIME",
                        dic,
                        new[]
                        {
                            _ovtId.ToString(),
                        }
                    );
                    if (!result)
                    {
                        StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                        return;
                    }
                }

                tbxOverTimeName.Text = _ovtname;
                tbxDescription.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["OTRDESCRIPTION"].Value);

                // Setting the Before flag raises its CheckedChanged and updates that section's
                // state.
                cbxBeforeOT.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["OTRISBEFORE"].Value);
                // The company is set as a string, which also raises cmbCompany_ValueChanged and
                // sets _ovtcmpId again. The combo is then disabled, so a loaded record cannot move
                // to another company.
                cmbCompany.Value = Func.ConvStr(_ovtcmpId);
                cmbCompany.Enabled = false;
                // Called last, after the ids and check boxes above are in place.
                FillOverTimeSet();
            }
        }
        /// <summary>
        /// 회사 정보 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // Switches to the new session company, clears the selection (which loads nothing) and
            // rebuilds both lists.
            _cmpId = SysEnv.Application.CompanyId;
            DataViewGridCombo.Value = null;
            InitializeControl();
            FillOverTimeGridCmb(_cmpId);
            FillCmbCompany(_cmpId);
        }
        /// <summary>
        /// 저장된 Combo Value를 멤버변수에 지정 및 변경 시 연결.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            // A cleared combo leaves _ovtcmpId at 0; otherwise the value is converted to int, for
            // example "3" becomes 3.
            if (cmbCompany.Value != null)
                _ovtcmpId = Convert.ToInt32(cmbCompany.Value);
            else
                _ovtcmpId = 0;

        }
        #region CheckedChanged
        //v1.0.0.0
        private void cbxBeforeOT_CheckedChanged(object sender, EventArgs e)
        {
            CheckBeforOTValueChanged();
        }

        //v1.0.0.0
        private void cbxMonthlyOT_CheckedChanged(object sender, EventArgs e)
        {
            CheckMonthlyOTValueChanged();
        }

        //v1.0.0.0
        private void cbxWeeklyOT_CheckedChanged(object sender, EventArgs e)
        {
            CheckWeeklyOTValueChanged();
        }
        #endregion

        /// <summary>
        /// 근무시간이 0이면 근무공제를 0으로 지정하고 컨트롤을 비 활성화 시킨다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxBeforeOTSTimeMax_ValueChanged(object sender, EventArgs e)
        {
            // When the max value counts as initial according to IsInitializationMaskedEditValue,
            // the minimum is set to the zero mask value. The deduction is unchecked and both are
            // disabled; any other value re-enables them.
            if (IsInitializationMaskedEditValue(sender))
            {
                tbxBeforeOTSTimeMin.Text = MaskedEdit.ZeroValueMM;
                chkDeductionBefore.Checked = false;
                tbxBeforeOTSTimeMin.Enabled = false;
                chkDeductionBefore.Enabled = false;
            }
            else
            {
                tbxBeforeOTSTimeMin.Enabled = true;
                chkDeductionBefore.Enabled = true;
            }
        }
        /// <summary>
        /// 근무시간이 0이면 근무공제를 0으로 지정하고 컨트롤을 비 활성화 시킨다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxOTSTimeMax_ValueChanged(object sender, EventArgs e)
        {
            // Same rule for the daily section, which also disables OT1 to OT5. Their text is kept,
            // and Save still reads it because the daily section is always saved.
            if (IsInitializationMaskedEditValue(sender))
            {
                tbxOTSTimeMin.Text = MaskedEdit.ZeroValueMM;
                chkDeductionDaily.Checked = false;
                tbxOTSTimeMin.Enabled = false;
                chkDeductionDaily.Enabled = false;

                tbxOT1.Enabled = false;
                tbxOT2.Enabled = false;
                tbxOT3.Enabled = false;
                tbxOT4.Enabled = false;
                tbxOT5.Enabled = false;
            }
            else
            {
                tbxOTSTimeMin.Enabled = true;
                chkDeductionDaily.Enabled = true;

                tbxOT1.Enabled = true;
                tbxOT2.Enabled = true;
                tbxOT3.Enabled = true;
                tbxOT4.Enabled = true;
                tbxOT5.Enabled = true;
            }
        }
        #endregion
        #endregion
    }
}
