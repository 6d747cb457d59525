using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;

namespace Jalrevio.Enterprise.Lift
{
    /// <summary>
    /// Registers lift access groups (SA_LIFT_GROUP) and the lift floors each one opens
    /// (SA_LIFT_GROUP_OUTPUT) through RegLiftAccessGroupDAL, as RegFireGroupForm does for fire groups.
    /// </summary>
    public partial class RegLiftAccessGroupForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        /// <summary>
        /// Id of the group being edited; 0 means a new group (the DAL's insert path).
        /// </summary>
        int m_liftGroupID = 0;

        #endregion

        #region 생성자

        public RegLiftAccessGroupForm()
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(RegLiftAccessGroupForm_DataNewClear);
            this.DataSave += new ActionHandlerHavingResult(RegLiftAccessGroupForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegLiftAccessGroupForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
        }

        #endregion

        #region 초기화

        private void InitializeForFirst()
        {
            RegLiftAccessGroupDAL dal = new RegLiftAccessGroupDAL();

            DataTable groups = dal.getALLAccessLiftGroup().Clone();
            this.DataViewGridCombo.DataSource = groups;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_Company", "Cmn_HiddenObject", "Cmn_ElevatorGroup", "Cmn_HiddenObject", "Cmn_TimeSchedule", "Cmn_Description" };
            GridControl.HideColumns(this.DataViewGridCombo, 0, new int[] { 0, 2, 4 });
            GridControl.SetLayout(this.DataViewGridCombo);

            DataTable floors = new DataTable("FloorList");
            floors.Columns.Add("SELECT", typeof(bool));
            floors.Columns.Add("LIFTNAME", typeof(String));
            floors.Columns.Add("FLRNAME", typeof(String));
            floors.Columns.Add("LIFTID", typeof(Int32));
            floors.Columns.Add("BLFID", typeof(Int32));
            floors.Columns.Add("INGROUP", typeof(bool));
            this.gridFloor.DataSource = floors;
            this.gridFloor.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_LiftName", "Cmn_Floor", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
            GridControl.HideColumns(this.gridFloor, 0, new int[] { 3, 4, 5 });
            GridControl.SetLayout(this.gridFloor);
            GridControl.SetColumnEditable(true, this.gridFloor, 0, new int[] { 0 });

            this.cmbCompany.DataSource = dal.getCompany();
            this.cmbCompany.DisplayMember = "CMPNAME";
            this.cmbCompany.ValueMember = "CMPID";
            this.cmbTimeSchedule.DataSource = dal.getTimeScheduleList();
            this.cmbTimeSchedule.DisplayMember = "TSCNAME";
            this.cmbTimeSchedule.ValueMember = "TSCID";

            this.tbxLiftGroupName.MaxLength = 50;
            this.tbxDescription.MaxLength = 200;
            this.tbxLiftGroupName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.InitializeControl();
        }

        private void InitializeControl()
        {
            m_liftGroupID = 0;

            this.tbxLiftGroupName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            if (this.cmbCompany.Items.Count > 0) this.cmbCompany.SelectedIndex = 0;
            if (this.cmbTimeSchedule.Items.Count > 0) this.cmbTimeSchedule.SelectedIndex = 0;

            this.FillFloorGrid();
            this.FillLiftGroupCombo();
            this.tbxLiftGroupName.Focus();

            this.DataViewGridCombo.SelectedRow = null;
        }

        private void FillLiftGroupCombo()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, new RegLiftAccessGroupDAL().getALLAccessLiftGroup(), "LIFTGROUPID", "LIFTGROUPNAME");
        }

        /// <summary>
        /// The group's floors come ticked, followed by the lift floors (with a relay) it does not have yet.
        /// </summary>
        private void FillFloorGrid()
        {
            DataTable dt = ((DataTable)this.gridFloor.DataSource).Clone();
            RegLiftAccessGroupDAL dal = new RegLiftAccessGroupDAL();

            if (m_liftGroupID != 0) AddFloorRows(dt, dal.getLiftFloorTree(m_liftGroupID), true);
            AddFloorRows(dt, dal.getFloorTree(m_liftGroupID), false);

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.gridFloor, dt);
        }

        private void AddFloorRows(DataTable dt, DataTable tree, bool inGroup)
        {
            foreach (DataRow floor in tree.Select("LEVEL = 1"))
            {
                DataRow row = dt.NewRow();
                row["SELECT"] = inGroup;
                row["LIFTNAME"] = floor["LIFTNAME"];
                row["FLRNAME"] = floor["FLRNAME"];
                row["LIFTID"] = floor["LIFTID"];
                row["BLFID"] = floor["BLFID"];
                row["INGROUP"] = inGroup;
                dt.Rows.Add(row);
            }
        }

        private LiftAccessGroupDM GetLiftGroupData()
        {
            LiftAccessGroupDM liftDM = new LiftAccessGroupDM();

            liftDM.LiftGroupID = m_liftGroupID;
            liftDM.LIftGroupName = Func.ConvStr(this.tbxLiftGroupName.Text).Trim();
            liftDM.Description = Func.ConvStr(this.tbxDescription.Text);
            liftDM.TSCID = Func.ConvInt(this.cmbTimeSchedule.Value);
            liftDM.CMPID = Func.ConvInt(this.cmbCompany.Value);

            return liftDM;
        }

        /// <summary>
        /// The floor changes as the DAL saves them (LEVEL 1 rows): "I" for a newly ticked floor, "D"
        /// for a floor of the group left unticked.
        /// </summary>
        private DataTable GetLiftGroupFloorData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("LEVEL", typeof(Int32));
            dt.Columns.Add("FLAG", typeof(String));
            dt.Columns.Add("LIFTID", typeof(Int32));
            dt.Columns.Add("BLFID", typeof(Int32));

            foreach (UltraGridRow row in this.gridFloor.Rows)
            {
                bool select = Convert.ToBoolean(row.Cells["SELECT"].Value);
                if (select == Convert.ToBoolean(row.Cells["INGROUP"].Value))
                    continue;
                dt.Rows.Add(1, select ? "I" : "D", row.Cells["LIFTID"].Value, row.Cells["BLFID"].Value);
            }

            return dt;
        }

        private bool IsValidationLiftGroup(LiftAccessGroupDM liftDM)
        {
            if (liftDM.LIftGroupName.Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_ElevatorGroup"));
                StarMessageBox.Show(message);
                this.tbxLiftGroupName.Focus();
                return false;
            }

            bool renamed = this.DataViewGridCombo.SelectedRow == null || this.DataViewGridCombo.SelectedRow.Cells["LIFTGROUPNAME"].Text != liftDM.LIftGroupName;
            if (renamed && new RegLiftAccessGroupDAL().getLiftAccessGroupNameCount(liftDM.LIftGroupName) > 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_ElevatorGroup"));
                StarMessageBox.Show(message);
                this.tbxLiftGroupName.Focus();
                return false;
            }

            return true;
        }

        private void SelectLiftGroup(int liftGroupID)
        {
            for (int i = 0; i < this.DataViewGridCombo.Rows.Count; i++)
            {
                if (Func.ConvInt(this.DataViewGridCombo.Rows[i].Cells["LIFTGROUPID"].Value) == liftGroupID)
                {
                    this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[i];
                }
            }
        }

        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            UltraGridRow row = this.DataViewGridCombo.SelectedRow;
            if (row == null)
                return;

            m_liftGroupID = Func.ConvInt(row.Cells["LIFTGROUPID"].Value);
            this.tbxLiftGroupName.Text = row.Cells["LIFTGROUPNAME"].Text;
            this.tbxDescription.Text = row.Cells["DESCRIPTION"].Text;
            this.cmbCompany.Value = Func.ConvInt(row.Cells["CMPID"].Value);
            this.cmbTimeSchedule.Value = Func.ConvInt(row.Cells["TSCID"].Value);

            this.FillFloorGrid();
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridFloor);

            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblLiftGroupName.Text = localizer.GetLocalizedForm("Cmn_ElevatorGroup");
            this.lblTimeSchedule.Text = localizer.GetLocalizedForm("Cmn_TimeSchedule");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.lblFloor.Text = localizer.GetLocalizedForm("Cmn_Floor");

            this._tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
        }

        #endregion

        #region 부모 폼 절대경로

        private void RegLiftAccessGroupForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult RegLiftAccessGroupForm_DataSave(ActionArgs e)
        {
            ActionResult rtn = null;
            LiftAccessGroupDM liftDM = GetLiftGroupData();

            if (IsValidationLiftGroup(liftDM))
            {
                rtn = new RegLiftAccessGroupDAL().Save(liftDM, GetLiftGroupFloorData());

                if (rtn.IsSucceed)
                {
                    this.FillLiftGroupCombo();
                    this.SelectLiftGroup(liftDM.LiftGroupID);
                }
            }

            return rtn;
        }

        private ActionResult RegLiftAccessGroupForm_DataDelete(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_liftGroupID == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return rtn;
            }

            StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(message) == DialogResult.No)
            {
                return rtn;
            }

            rtn = new RegLiftAccessGroupDAL().Delete(GetLiftGroupData());

            if (rtn.IsSucceed)
                InitializeControl();

            return rtn;
        }

        #endregion
    }
}
