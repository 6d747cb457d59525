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

namespace Jalrevio.Enterprise.Operation.Area
{
    /// <summary>
    /// Area register form: the area's name and description, and its doors (SA_ACC_AREA /
    /// SA_ACC_AREA_DOOR through RegAreaDAL).
    /// </summary>
    public partial class RegAreaForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        int m_areaID = 0;
        RegAreaDAL _dal = new RegAreaDAL();

        #endregion

        #region 생성자

        public RegAreaForm()
            : this(null)
        {
        }

        public RegAreaForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(RegAreaForm_DataNewClear);
            this.DataSave += new ActionHandlerHavingResult(RegAreaForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegAreaForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);

            // The search form hands on a table of the chosen areas' AREAID; the first is shown.
            DataTable selected = SelectedData as DataTable;
            if (selected != null && selected.Rows.Count > 0)
            {
                foreach (UltraGridRow row in this.DataViewGridCombo.Rows)
                {
                    if (Func.ConvInt(row.Cells["AREAID"].Value) == Func.ConvInt(selected.Rows[0]["AREAID"]))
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
            this.tbxAreaName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.InitializeControl();
        }

        private void InitializeControl()
        {
            m_areaID = 0;
            this.tbxAreaName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;

            GridControl.SetControlData(this.DataViewGridCombo, _dal.selAllArea(), "AREAID", "AREANAME");
            this.FillDoorGrids();
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxAreaName.Focus();
        }

        /// <summary>The area's doors on the right, the doors no area holds yet on the left.</summary>
        private void FillDoorGrids()
        {
            GridControl.SetControlData(this.gridAreaDoor, _dal.selAreaDoorList(m_areaID));
            GridControl.SetControlData(this.gridDoor, _dal.selDoorList());
            // Both lists have the columns DOORNAME, BLDNAME, FLRNAME, DEVICEIDX, DOORID, ICNGROUPID; the area's also GUBUN.
            foreach (UltraGrid grid in new UltraGrid[] { this.gridAreaDoor, this.gridDoor })
            {
                grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_DoorName", "Cmn_Building", "Cmn_Floor", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
                Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 0, 3, 4, 5);
            }
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.gridAreaDoor, 0, 6);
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

            m_areaID = Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells["AREAID"].Value);
            this.tbxAreaName.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["AREANAME"].Value);
            this.tbxDescription.Text = Func.ConvStr(this.DataViewGridCombo.SelectedRow.Cells["DESCRIPTION"].Value);
            this.FillDoorGrids();
        }

        /// <summary>The chosen doors join the area.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataTable areaDoors = (DataTable)this.gridAreaDoor.DataSource;
            foreach (DataRow door in SelectedDoors(this.gridDoor))
            {
                areaDoors.Rows.Add(door["DOORNAME"], door["BLDNAME"], door["FLRNAME"], door["DEVICEIDX"], door["DOORID"], door["ICNGROUPID"], "I");
                door.Table.Rows.Remove(door);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            DataTable doors = (DataTable)this.gridDoor.DataSource;
            foreach (DataRow door in SelectedDoors(this.gridAreaDoor))
            {
                doors.Rows.Add(door["DOORNAME"], door["BLDNAME"], door["FLRNAME"], door["DEVICEIDX"], door["DOORID"], door["ICNGROUPID"]);
                door.Table.Rows.Remove(door);
            }
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridDoor);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridAreaDoor);

            this.lblAreaName.Text = localizer.GetLocalizedForm("Cmn_AreaName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");

            this._tooltipMgr.SetUltraToolTip(this.tbxAreaName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxAreaName"));
        }

        #endregion

        #region 부모 폼 절대경로

        private void RegAreaForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult RegAreaForm_DataSave(ActionArgs e)
        {
            AreaDM data = new AreaDM();
            data.AREAID = m_areaID;
            data.AREANAME = tbxAreaName.Text.Trim();
            data.DESCRIPTION = tbxDescription.Text;

            if (data.AREANAME.Length == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_AreaName"));
                StarMessageBox.Show(message);
                this.tbxAreaName.Focus();
                return null;
            }
            int sameName = _dal.selAreaname(data.AREANAME);
            if (sameName != 0 && sameName != m_areaID)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_AreaName"));
                StarMessageBox.Show(message);
                this.tbxAreaName.Focus();
                return null;
            }

            // The doors kept on the form are marked 'U'; Update writes them again with the added ('I') ones.
            DataTable areaDoors = (DataTable)this.gridAreaDoor.DataSource;
            foreach (DataRow door in areaDoors.Rows)
            {
                if (Func.ConvStr(door["GUBUN"]).Length == 0)
                    door["GUBUN"] = "U";
            }

            ActionResult rtn = _dal.Save(data, areaDoors);
            if (rtn.IsSucceed)
            {
                m_areaID = data.AREAID;
                GridControl.SetControlData(this.DataViewGridCombo, _dal.selAllArea(), "AREAID", "AREANAME");
                foreach (UltraGridRow row in this.DataViewGridCombo.Rows)
                {
                    if (Func.ConvInt(row.Cells["AREAID"].Value) == m_areaID)
                        this.DataViewGridCombo.SelectedRow = row;
                }
                this.FillDoorGrids();
            }
            return rtn;
        }

        private ActionResult RegAreaForm_DataDelete(ActionArgs e)
        {
            if (m_areaID <= 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }

            StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(question) == DialogResult.No)
                return null;

            AreaDM data = new AreaDM();
            data.AREAID = m_areaID;
            data.AREANAME = tbxAreaName.Text;
            ActionResult rtn = _dal.Delete(data);
            if (rtn.IsSucceed)
                InitializeControl();
            return rtn;
        }

        #endregion
    }
}
