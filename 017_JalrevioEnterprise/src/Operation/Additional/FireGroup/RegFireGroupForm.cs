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

namespace Jalrevio.Enterprise.Operation.Additional.FireGroup
{
    /// <summary>
    /// Registers fire groups (AC_ACC_FIREGROUP): a fire input and the doors it releases
    /// (AC_ACC_FIREGROUP_DOOR), through RegFireGroupDAL, in the style of RegTitleForm.
    /// </summary>
    public partial class RegFireGroupForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        /// <summary>
        /// Id of the fire group being edited; empty means a new group.
        /// </summary>
        string m_firID = string.Empty;

        #endregion

        #region 생성자

        public RegFireGroupForm()
            : this(null)
        {
        }

        public RegFireGroupForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(RegFireGroupForm_DataNewClear);

            this.DataSave += new ActionHandlerHavingResult(RegFireGroupForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegFireGroupForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            if (SelectedData != null)
            {
                // The search form hands over a table of FIRID; only those groups stay listed.
                DataTable dt = (DataTable)this.DataViewGridCombo.DataSource;

                foreach (DataRow row in dt.Rows)
                {
                    DataRow[] dr = (SelectedData as DataTable).Select(string.Format("FIRID = '{0}'", row["FIRID"].ToString().Replace("'", "''")));
                    if (dr == null || dr.Length == 0)
                    {
                        row.Delete();
                    }
                }

                FillFireGroupCombo(dt);

                if (this.DataViewGridCombo.Rows.Count > 0)
                {
                    this.DataViewGridCombo.Rows[0].Selected = true;
                }
            }
        }

        #endregion

        #region 초기화

        private void InitializeForFirst()
        {
            this.InitFIRCombo();
            this.InitDoorGrid();
            this.InitializeControl();
            this.tbxFireGroupName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.cmbFireInput.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        private void InitializeControl()
        {
            m_firID = string.Empty;

            this.tbxFireGroupName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;

            this.FillFireInputCombo();
            this.FillDoorGrid();
            this.tbxFireGroupName.Focus();

            this.FillFireGroupCombo();

            this.DataViewGridCombo.SelectedRow = null;
        }

        private void InitFIRCombo()
        {
            DataTable dt = new DataTable("FireGroupList");
            dt.Columns.Add("FIRID", typeof(String));
            dt.Columns.Add("DEVICEIDX", typeof(Int32));
            dt.Columns.Add("INPUTNO", typeof(Int32));
            dt.Columns.Add("FIRNAME", typeof(String));
            dt.Columns.Add("INPUTNAME", typeof(String));
            dt.Columns.Add("BLDNAME", typeof(String));
            dt.Columns.Add("FLRNAME", typeof(String));
            dt.Columns.Add("DESCRIPTION", typeof(String));

            this.DataViewGridCombo.DataSource = dt;

            string[] hide = { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_FireGroupName", "Cmn_InputName", "Cmn_BuildingName", "Cmn_FloorName", "Cmn_Description" };
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = hide;
            GridControl.HideColumns(this.DataViewGridCombo, 0, new int[] { 0, 1, 2 });
            GridControl.SetLayout(this.DataViewGridCombo);
        }

        private void InitDoorGrid()
        {
            DataTable dt = new DataTable("DoorList");
            dt.Columns.Add("SELECT", typeof(bool));
            dt.Columns.Add("DOORNAME", typeof(String));
            dt.Columns.Add("BLDNAME", typeof(String));
            dt.Columns.Add("FLRNAME", typeof(String));
            dt.Columns.Add("DEVICEIDX", typeof(Int32));
            dt.Columns.Add("DOORID", typeof(Int32));

            this.gridDoor.DataSource = dt;

            this.gridDoor.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_DoorName", "Cmn_BuildingName", "Cmn_FloorName", "Cmn_HiddenObject", "Cmn_HiddenObject" };
            GridControl.HideColumns(this.gridDoor, 0, new int[] { 4, 5 });
            GridControl.SetLayout(this.gridDoor);
            GridControl.SetColumnEditable(true, this.gridDoor, 0, new int[] { 0 });
        }

        private void FillFireGroupCombo()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, new RegFireGroupDAL().selectFireGroupCombo(), "FIRID", "FIRNAME");
        }

        private void FillFireGroupCombo(DataTable dt)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, dt, "FIRID", "FIRNAME");
        }

        /// <summary>
        /// Lists the fire inputs (input type 4) no other group uses; FIRID1 (site-loop-device-input)
        /// is the value, and it becomes the id of a new group.
        /// </summary>
        private void FillFireInputCombo()
        {
            this.cmbFireInput.DataSource = new RegFireGroupDAL().selectFireInPointCombo(m_firID);
            this.cmbFireInput.DisplayMember = "INPUTNAME";
            this.cmbFireInput.ValueMember = "FIRID1";
            this.cmbFireInput.Value = null;
            // A stored group keeps its input: the DAL's update changes only name and description.
            this.cmbFireInput.Enabled = (m_firID.Length == 0);
        }

        /// <summary>
        /// The group's doors come ticked, followed by the doors it does not have yet.
        /// </summary>
        private void FillDoorGrid()
        {
            DataTable dt = ((DataTable)this.gridDoor.DataSource).Clone();
            RegFireGroupDAL dal = new RegFireGroupDAL();

            AddDoorRows(dt, dal.listFireInDoor(m_firID), true);
            AddDoorRows(dt, dal.listDoor(m_firID), false);

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.gridDoor, dt);
        }

        private void AddDoorRows(DataTable dt, DataTable doors, bool select)
        {
            foreach (DataRow door in doors.Rows)
            {
                DataRow row = dt.NewRow();
                row["SELECT"] = select;
                row["DOORNAME"] = door["DOORNAME"];
                row["BLDNAME"] = door["BLDNAME"];
                row["FLRNAME"] = door["FLRNAME"];
                row["DEVICEIDX"] = door["DEVICEIDX"];
                row["DOORID"] = door["DOORID"];
                dt.Rows.Add(row);
            }
        }

        private FireGroupDM GetFireGroupData()
        {
            FireGroupDM fireData = new FireGroupDM();

            fireData.FireGroupName = Func.ConvStr(tbxFireGroupName.Text).Trim();
            fireData.Description = Func.ConvStr(tbxDescription.Text);

            if (m_firID.Length == 0)
            {
                fireData.Gubun = "I";
                foreach (DataRow input in ((DataTable)this.cmbFireInput.DataSource).Rows)
                {
                    if (input["FIRID1"].Equals(this.cmbFireInput.Value))
                    {
                        fireData.FireGroupID = input["FIRID1"].ToString();
                        fireData.DevID = Func.ConvInt(input["DEVICEIDX"]);
                        fireData.InpNum = Func.ConvInt(input["INPUTNO"]);
                    }
                }
            }
            else
            {
                fireData.Gubun = "U";
                fireData.FireGroupID = m_firID;
            }

            return fireData;
        }

        /// <summary>
        /// The group's stored links with FLAG: "UPDATE" for a door still ticked, "INSERT" for a
        /// newly ticked one; a stored link left unticked keeps its empty FLAG, which the DAL
        /// deletes.
        /// </summary>
        private DataTable GetFireGroupDoorData(FireGroupDM fireData)
        {
            DataTable dt = new RegFireGroupDAL().CompareFireInDoorList(fireData);

            foreach (UltraGridRow row in this.gridDoor.Rows)
            {
                if (!Convert.ToBoolean(row.Cells["SELECT"].Value))
                    continue;

                DataRow[] stored = dt.Select(string.Format("DEVICEIDX = {0} AND DOORID = {1}", row.Cells["DEVICEIDX"].Value, row.Cells["DOORID"].Value));
                if (stored.Length > 0)
                {
                    stored[0]["FLAG"] = "UPDATE";
                }
                else
                {
                    DataRow dr = dt.NewRow();
                    dr["FIRID"] = fireData.FireGroupID;
                    dr["DEVICEIDX"] = row.Cells["DEVICEIDX"].Value;
                    dr["DOORID"] = row.Cells["DOORID"].Value;
                    dr["FLAG"] = "INSERT";
                    dt.Rows.Add(dr);
                }
            }

            return dt;
        }

        private bool IsValidationFireGroup(FireGroupDM fireData)
        {
            string value = null;

            if (fireData.FireGroupID.Length == 0)
            {
                value = "Cmn_InputName";
                this.cmbFireInput.Focus();
            }
            else if (fireData.FireGroupName.Length == 0)
            {
                value = "Cmn_FireGroupName";
                this.tbxFireGroupName.Focus();
            }

            if (value != null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(value));
                StarMessageBox.Show(message);
                return false;
            }

            if (new RegFireGroupDAL().isExistFireGroup(fireData))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_FireGroupName"));
                StarMessageBox.Show(message);
                this.tbxFireGroupName.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// True while the group row is still in AC_ACC_FIREGROUP; otherwise tells the user it was
        /// deleted.
        /// </summary>
        private bool IsFireGroup()
        {
            if (new RegFireGroupDAL().getFireGroupExist(m_firID).Rows.Count == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                return false;
            }

            return true;
        }

        private void SelectFireGroup(string firID)
        {
            for (int i = 0; i < this.DataViewGridCombo.Rows.Count; i++)
            {
                if (this.DataViewGridCombo.Rows[i].Cells["FIRID"].Value.ToString() == firID)
                {
                    this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[i];
                }
            }
        }

        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null)
            {
                this.tbxFireGroupName.Text = string.Empty;
                this.tbxDescription.Text = string.Empty;
                return;
            }

            UltraGridRow row = this.DataViewGridCombo.SelectedRow;
            m_firID = row.Cells["FIRID"].Value.ToString();
            if (!IsFireGroup())
            {
                return;
            }

            this.tbxFireGroupName.Text = row.Cells["FIRNAME"].Text;
            this.tbxDescription.Text = row.Cells["DESCRIPTION"].Text;

            this.FillFireInputCombo();
            foreach (DataRow input in ((DataTable)this.cmbFireInput.DataSource).Rows)
            {
                if (input["DEVICEIDX"].Equals(row.Cells["DEVICEIDX"].Value) && input["INPUTNO"].Equals(row.Cells["INPUTNO"].Value))
                {
                    this.cmbFireInput.Value = input["FIRID1"];
                }
            }

            this.FillDoorGrid();
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridDoor);

            this.lblFireInput.Text = localizer.GetLocalizedForm("Cmn_InputName");
            this.lblFireGroupName.Text = localizer.GetLocalizedForm("Cmn_FireGroupName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.lblDoor.Text = localizer.GetLocalizedForm("Cmn_Door");

            this._tooltipMgr.SetUltraToolTip(this.tbxFireGroupName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxFireGroupName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
        }

        #endregion

        #region 부모 폼 절대경로

        private void RegFireGroupForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult RegFireGroupForm_DataSave(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_firID.Length > 0 && !IsFireGroup())
            {
                return rtn;
            }

            FireGroupDM fireData = GetFireGroupData();

            if (IsValidationFireGroup(fireData))
            {
                rtn = new RegFireGroupDAL().Save(fireData, GetFireGroupDoorData(fireData));

                if (rtn.IsSucceed)
                {
                    this.FillFireGroupCombo();
                    this.SelectFireGroup(fireData.FireGroupID);
                }
            }

            return rtn;
        }

        private ActionResult RegFireGroupForm_DataDelete(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_firID.Length == 0)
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

            FireGroupDM fireData = GetFireGroupData();
            RegFireGroupDAL dal = new RegFireGroupDAL();

            // The group's door links are removed first (a stored link with an empty FLAG is
            // deleted), so a later group on the same input does not take them over.
            rtn = dal.Save(fireData, dal.CompareFireInDoorList(fireData));
            if (rtn.IsSucceed)
            {
                rtn = dal.Delete(fireData);
            }

            if (rtn.IsSucceed)
                InitializeControl();

            return rtn;
        }

        #endregion
    }
}
