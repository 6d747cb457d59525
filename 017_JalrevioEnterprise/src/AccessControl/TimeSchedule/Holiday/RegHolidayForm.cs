using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday
{
    /// <summary>
    /// The holiday group register form: the group's name and description and its holidays. A day
    /// picked on the calendar opens RegHolidaySubForm, where the holiday of that day is entered,
    /// changed or removed; the group is saved with its holidays through RegHolidayDAL.
    /// </summary>
    public partial class RegHolidayForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        int m_holGrpID = -1;
        RegHolidayDAL _dal = new RegHolidayDAL();

        #endregion

        #region 생성자

        public RegHolidayForm()
            : this(null)
        {
        }

        public RegHolidayForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();
            this.tbxHolidayGroupName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.FillHolidayGroupCombo();
            this.InitializeControl();

            this.DataNew += new ActionHandler(RegHolidayForm_DataNewClear);
            this.DataSave += new ActionHandlerHavingResult(RegHolidayForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegHolidayForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.calHoliday.DateSelected += new DateRangeEventHandler(calHoliday_DateSelected);

            // The search form hands on the chosen groups (HOLGRPID); the first is shown.
            DataTable selected = SelectedData as DataTable;
            if (selected != null && selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in this.DataViewGridCombo.Rows)
                {
                    if (Func.ConvInt(row.Cells["HOLGRPID"].Value) == Func.ConvInt(selected.Rows[0]["HOLGRPID"]))
                    {
                        this.DataViewGridCombo.SelectedRow = row;
                        break;
                    }
                }
            }
        }

        #endregion

        #region 초기화

        private void InitializeControl()
        {
            m_holGrpID = -1;
            this.tbxHolidayGroupName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            this.FillHolidayGrid(-1);
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxHolidayGroupName.Focus();
        }

        private void FillHolidayGroupCombo()
        {
            GridControl.SetControlData(this.DataViewGridCombo, _dal.GetHolidayManagementList(), "HOLGRPID", "HOLGRPNAME");
        }

        /// <summary>The group's holidays in the grid and bold on the calendar.</summary>
        private void FillHolidayGrid(int holgrpid)
        {
            GridControl.SetControlData(this.gridHoliday, _dal.GetHolidayToCondition(holgrpid));
            // Captions in the column order of the query: HOLID, HOLGRPID, HOLNAME, HOLDATE, HOLDESCRIPTION.
            this.gridHoliday.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HolidayName", "Cmn_Date", "Cmn_Description" };
            this.gridHoliday.DisplayLayout.Bands[0].Columns["HOLID"].Hidden = true;
            this.gridHoliday.DisplayLayout.Bands[0].Columns["HOLGRPID"].Hidden = true;
            this.MarkHolidays();
        }

        private DataTable Holidays
        {
            get { return (DataTable)this.gridHoliday.DataSource; }
        }

        private void MarkHolidays()
        {
            this.calHoliday.RemoveAllBoldedDates();
            foreach (DataRow row in this.Holidays.Rows)
                this.calHoliday.AddBoldedDate(Convert.ToDateTime(row["HOLDATE"]));
            this.calHoliday.UpdateBoldedDates();
        }

        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null)
                return;

            m_holGrpID = Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["HOLGRPID"].Value);
            this.tbxHolidayGroupName.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["HOLGRPNAME"].Value);
            this.tbxDescription.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["HOLGRPDESCRIPTION"].Value);
            this.FillHolidayGrid(m_holGrpID);
        }

        /// <summary>The holiday of the day picked is entered, changed or removed in RegHolidaySubForm.</summary>
        private void calHoliday_DateSelected(object sender, DateRangeEventArgs e)
        {
            EditHoliday(e.Start.Date);
        }

        private void EditHoliday(DateTime day)
        {
            using (RegHolidaySubForm subForm = new RegHolidaySubForm(day, this.Holidays))
            {
                subForm.TaskId = this.TaskId;
                subForm.MenuId = this.MenuId;
                if (subForm.ShowDialog(this) != DialogResult.OK)
                    return;

                DataRow holiday = null;
                foreach (DataRow row in this.Holidays.Rows)
                    if (Convert.ToDateTime(row["HOLDATE"]) == day)
                        holiday = row;

                if (subForm.chkSaveDelete == -1)
                {
                    if (holiday != null)
                        this.Holidays.Rows.Remove(holiday);
                }
                else
                {
                    if (holiday == null)
                    {
                        holiday = this.Holidays.NewRow();
                        holiday["HOLGRPID"] = m_holGrpID;
                        holiday["HOLDATE"] = day;
                        this.Holidays.Rows.Add(holiday);
                    }
                    holiday["HOLNAME"] = subForm.holidayName;
                    holiday["HOLDESCRIPTION"] = subForm.description;
                }
            }
            this.MarkHolidays();
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridHoliday);

            this.lblHolidayGroupName.Text = localizer.GetLocalizedForm("Cmn_HolidayGroupName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");

            this._tooltipMgr.SetUltraToolTip(this.tbxHolidayGroupName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxHolidayGroupName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
        }

        #endregion

        #region 부모 폼 절대경로

        private void RegHolidayForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult RegHolidayForm_DataSave(ActionArgs e)
        {
            HolidayDM data = new HolidayDM();
            data.HolidayManagementName = this.tbxHolidayGroupName.Text.Trim();
            data.HolidayManagementDescription = this.tbxDescription.Text;
            data.HolInfo = this.Holidays;

            // Group 0 (no holiday) is fixed.
            if (m_holGrpID == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                return null;
            }
            if (data.HolidayManagementName.Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_HolidayGroupName"));
                StarMessageBox.Show(message);
                this.tbxHolidayGroupName.Focus();
                return null;
            }
            string oldName = m_holGrpID > 0 ? Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["HOLGRPNAME"].Value) : null;
            if ((m_holGrpID > 0 ? _dal.GetExistHolManNameUpdateMode(oldName, data.HolidayManagementName) : _dal.GetExistHolManName(data.HolidayManagementName)).Length > 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_HolidayGroupName"));
                StarMessageBox.Show(message);
                this.tbxHolidayGroupName.Focus();
                return null;
            }

            if (m_holGrpID > 0)
            {
                data.HolidayManagementId = m_holGrpID;
                data.UpdateSaveKey(m_holGrpID);
            }
            else
            {
                // A new group takes the next group number.
                int max = 0;
                foreach (object id in _dal.GetHolidayManagementId())
                    max = Math.Max(max, Func.ConvInt(id));
                data.HolidayManagementId = max + 1;
            }

            ActionResult rtn = _dal.Save(data);
            if (rtn.IsSucceed)
            {
                m_holGrpID = data.HolidayManagementId;
                this.FillHolidayGroupCombo();
                foreach (UltraGridRow row in this.DataViewGridCombo.Rows)
                {
                    if (Func.ConvInt(row.Cells["HOLGRPID"].Value) == m_holGrpID)
                        this.DataViewGridCombo.SelectedRow = row;
                }
            }
            return rtn;
        }

        private ActionResult RegHolidayForm_DataDelete(ActionArgs e)
        {
            if (m_holGrpID <= 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }

            StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(question) == DialogResult.No)
                return null;

            HolidayDM data = new HolidayDM();
            data.HolidayManagementId = m_holGrpID;
            data.HolidayManagementName = this.tbxHolidayGroupName.Text;
            ActionResult rtn = _dal.Delete(data);
            if (rtn.IsSucceed)
            {
                this.FillHolidayGroupCombo();
                InitializeControl();
            }
            return rtn;
        }

        #endregion
    }
}
