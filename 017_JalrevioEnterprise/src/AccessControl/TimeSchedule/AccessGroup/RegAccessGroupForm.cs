using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.AccessGroup
{
    /// <summary>
    /// Access group register form: the group's name and description, and its doors, each with the
    /// time schedule it is opened under (SA_ACC_ACCESSGROUP / SA_ACC_ACCESSGROUPDOOR through
    /// RegAccessGroupDAL).
    /// </summary>
    public partial class RegAccessGroupForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        int m_acgID = 0;
        RegAccessGroupDAL _dal = new RegAccessGroupDAL();

        #endregion

        #region 생성자

        public RegAccessGroupForm()
            : this(null)
        {
        }

        public RegAccessGroupForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(RegAccessGroupForm_DataNewClear);
            this.DataSave += new ActionHandlerHavingResult(RegAccessGroupForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegAccessGroupForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);

            // The search form hands on a table of the chosen groups' ACGID; the first is shown.
            DataTable selected = SelectedData as DataTable;
            if (selected != null && selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in this.DataViewGridCombo.Rows)
                {
                    if (Func.ConvInt(row.Cells["ACGID"].Value) == Func.ConvInt(selected.Rows[0]["ACGID"]))
                    {
                        this.DataViewGridCombo.SelectedRow = row;
                        break;
                    }
                }
            }
        }

        #endregion

        #region 초기화

        private void InitializeForFirst()
        {
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompany, _dal.getCompany());
            DataTable schedules = new TimeScheduleDAL().GetTimeSchedule();
            this.cmbTimeSchedule.DataSource = schedules;
            this.cmbTimeSchedule.DisplayMember = "TSCNAME";
            this.cmbTimeSchedule.ValueMember = "TSCID";
            this.tbxAccessGroupName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.cmbCompany.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            if (SysEnv.Application.CompanyId != 0)
            {
                this.cmbCompany.Value = SysEnv.Application.CompanyId;
                this.cmbCompany.Enabled = false;
            }
            else if (this.cmbCompany.Items.Count > 0)
            {
                this.cmbCompany.SelectedIndex = 0;
            }

            this.InitializeControl();
        }

        private void InitializeControl()
        {
            m_acgID = 0;
            this.tbxAccessGroupName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            if (this.cmbTimeSchedule.Items.Count > 0)
                this.cmbTimeSchedule.SelectedIndex = 0;

            this.FillAccessGroupCombo();
            this.FillDoorGrids();
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxAccessGroupName.Focus();
        }

        private void FillAccessGroupCombo()
        {
            GridControl.SetControlData(this.DataViewGridCombo, _dal.getAccessGroup(), "ACGID", "ACGNAME");
        }

        /// <summary>The group's doors on the right, every door not yet in the group on the left.</summary>
        private void FillDoorGrids()
        {
            GridControl.SetControlData(this.gridAccessGroupDoor, _dal.getAccessGroupDoor(m_acgID.ToString()));
            GridControl.SetControlData(this.gridCompanyDoor, _dal.getCompanyDoor(m_acgID));
            // Both lists have the columns NM, BLDNAME, FLRNAME, TSCNAME, the schedule id, DEVICEIDX, ID, ICNGROUPID;
            // the door list has CMPID besides.
            foreach (UltraGrid grid in new UltraGrid[] { this.gridAccessGroupDoor, this.gridCompanyDoor })
            {
                grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_DoorName", "Cmn_Building", "Cmn_Floor", "Cmn_TimeSchedule", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
                Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 0, 4, 5, 6, 7);
            }
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.gridCompanyDoor, 0, 8);
        }

        private static List<DataRow> SelectedDoors(UltraGrid grid)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (UltraGridRow row in grid.Selected.Rows)
                rows.Add(((DataRowView)row.ListObject).Row);
            if (rows.Count == 0 && grid.ActiveRow != null)
                rows.Add(((DataRowView)grid.ActiveRow.ListObject).Row);
            return rows;
        }

        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null)
                return;

            m_acgID = Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["ACGID"].Value);
            this.tbxAccessGroupName.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["ACGNAME"].Value);
            this.tbxDescription.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["DESCRIPTION"].Value);
            this.cmbCompany.Value = Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["CMPID"].Value);
            this.FillDoorGrids();
        }

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            this.FillDoorGrids();
        }

        /// <summary>The chosen doors join the group with the chosen time schedule.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataTable groupDoors = (DataTable)this.gridAccessGroupDoor.DataSource;
            foreach (DataRow door in SelectedDoors(this.gridCompanyDoor))
            {
                DataRow row = groupDoors.NewRow();
                row["NM"] = door["NM"];
                row["BLDNAME"] = door["BLDNAME"];
                row["FLRNAME"] = door["FLRNAME"];
                row["TSCID"] = Func.ConvInt(this.cmbTimeSchedule.Value);
                row["TSCNAME"] = this.cmbTimeSchedule.Text;
                row["DEVICEIDX"] = door["DEVICEIDX"];
                row["ID"] = door["ID"];
                row["ICNGROUPID"] = door["ICNGROUPID"];
                groupDoors.Rows.Add(row);
                door.Table.Rows.Remove(door);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            DataTable companyDoors = (DataTable)this.gridCompanyDoor.DataSource;
            foreach (DataRow door in SelectedDoors(this.gridAccessGroupDoor))
            {
                DataRow row = companyDoors.NewRow();
                row["NM"] = door["NM"];
                row["BLDNAME"] = door["BLDNAME"];
                row["FLRNAME"] = door["FLRNAME"];
                row["DEVICEIDX"] = door["DEVICEIDX"];
                row["ID"] = door["ID"];
                row["ICNGROUPID"] = door["ICNGROUPID"];
                companyDoors.Rows.Add(row);
                door.Table.Rows.Remove(door);
            }
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridCompanyDoor);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridAccessGroupDoor);

            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblAccessGroupName.Text = localizer.GetLocalizedForm("Cmn_AccessGroupName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.lblTimeSchedule.Text = localizer.GetLocalizedForm("Cmn_TimeSchedule");

            this._tooltipMgr.SetUltraToolTip(this.tbxAccessGroupName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxAccessGroupName"));
        }

        #endregion

        #region 부모 폼 절대경로

        private void RegAccessGroupForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        /// <summary>
        /// The door table as the DAL saves it: the group's stored doors compared with the doors on
        /// the form; FLAG INSERT for a new door, UPDATE for a kept one, empty for a removed one.
        /// </summary>
        private DataTable GetAccessGroupDoorTable()
        {
            DataTable doors = _dal.compareAccessGroupDoor(m_acgID);
            foreach (DataRow door in ((DataTable)this.gridAccessGroupDoor.DataSource).Rows)
            {
                DataRow[] stored = doors.Select("DOORID = " + Func.ConvInt(door["ID"]));
                if (stored.Length > 0)
                {
                    stored[0]["TSCID"] = door["TSCID"];
                    stored[0]["FLAG"] = "UPDATE";
                }
                else
                {
                    doors.Rows.Add(m_acgID, door["DEVICEIDX"], door["ID"], door["TSCID"], "INSERT");
                }
            }
            return doors;
        }

        private ActionResult RegAccessGroupForm_DataSave(ActionArgs e)
        {
            AccessGroupDM data = new AccessGroupDM(tbxAccessGroupName.Text.Trim());
            data.AccessGroupID = m_acgID;
            data.CompanyID = Func.ConvInt(this.cmbCompany.Value);
            data.AccessGroupDescription = tbxDescription.Text;

            if (data.AccessGroupName.Length == 0 || this.cmbCompany.Value == null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(data.AccessGroupName.Length == 0 ? "Cmn_AccessGroupName" : "Cmn_Company"));
                StarMessageBox.Show(message);
                this.tbxAccessGroupName.Focus();
                return null;
            }
            if (_dal.isExistAccessGroup(data))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_AccessGroupName"));
                StarMessageBox.Show(message);
                this.tbxAccessGroupName.Focus();
                return null;
            }
            if (((DataTable)this.gridAccessGroupDoor.DataSource).Rows.Count == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Door_NoSet"));
                return null;
            }

            ActionResult rtn = _dal.Save(data, GetAccessGroupDoorTable());
            if (rtn.IsSucceed)
            {
                m_acgID = data.AccessGroupID;
                this.FillAccessGroupCombo();
                foreach (UltraGridRow row in this.DataViewGridCombo.Rows)
                {
                    if (Func.ConvInt(row.Cells["ACGID"].Value) == m_acgID)
                        this.DataViewGridCombo.SelectedRow = row;
                }
                this.FillDoorGrids();
            }
            return rtn;
        }

        private ActionResult RegAccessGroupForm_DataDelete(ActionArgs e)
        {
            if (m_acgID <= 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }
            // A group that cardholders' cards still follow is not deleted (as on the search form).
            if (_dal.getCardHolderCount(m_acgID) > 0)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Cmn_ExitCardHolderSearch");
                msg.AddMessagePiece("@@Value1", SysVariable.Localizer.GetLocalizedForm("Cmn_AccessGroup"));
                StarMessageBox.Show(msg);
                return null;
            }

            StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(question) == DialogResult.No)
                return null;

            AccessGroupDM data = new AccessGroupDM(tbxAccessGroupName.Text);
            data.AccessGroupID = m_acgID;
            data.CompanyID = Func.ConvInt(this.cmbCompany.Value);
            ActionResult rtn = _dal.Delete(data);
            if (rtn.IsSucceed)
                InitializeControl();
            return rtn;
        }

        #endregion
    }
}
