/*
 * Edits roles and their login members. Choosing a role in the DataViewGridCombo fills the role,
 * description and flag fields and ticks that role's members in dgridLoginMember. Save gathers the
 * ticked login ids into a RoleDM, checks that the id is unique and passes it to RegRoleDAL. Delete
 * asks for confirmation first. The fields m_RoleId and m_SaveKey hold the shown role; while they
 * are null the form is in new-role mode, validation runs the insert check, and delete only warns.
 * When a role table is passed in, the combo lists only the roles named in it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Forms;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Tool.Authority
{
    /// <summary>
    /// Role editing form. Its toolbar actions New, Save and Delete are wired to the handlers below
    /// in the constructor.
    /// </summary>
    public class RegRoleForm : BaseChildAuthActionExplorableForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblRole;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxRole;
        private Infragistics.Win.Misc.UltraLabel lblMember;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private UltraGrid dgridLoginMember;
        private Jalrevio.Forms.StarControls.Titler titler1;
        private TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxAdmin;
        /// <summary>
        /// Chains with null, so the combo keeps every role returned by RegRoleDAL.GetRoleList.
        /// </summary>
        public RegRoleForm()
            :this(null)
        {

        }

        /// <summary>
        /// Key of the loaded role, sent as RoleDM.SaveKey. Null selects the insert path in
        /// ValidateDataAction, and InitializeControl sets it to null during construction.
        /// </summary>
        private string m_SaveKey = string.Empty;
        /// <summary>
        /// Id of the role on screen, used by Delete and refreshed after Save. Null means no role is
        /// chosen.
        /// </summary>
        private string m_RoleId = string.Empty;
        /// <summary>
        /// Handlers are attached before InitializeForFirst so later value changes reach them. When
        /// dtRole is given, the loaded role list is then cut down to the ROLEIDs that dtRole
        /// contains.
        /// </summary>
        public RegRoleForm(DataTable dtRole)
        {
            InitializeComponent();

            InitializeAddToolBar();
            DataNew += new ActionHandler(RegRoleForm_DataNew);
            DataSave += new ActionHandlerHavingResult(RegRoleForm_DataSave);
            DataDelete += new ActionHandlerHavingResult(RegRoleForm_DataDelete);

            DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            this.cbxAdmin.Visible = false;

            this.dgridLoginMember.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);

            InitializeForFirst();

            if (dtRole != null)
            {
                // Assumes FillRoleGridCmb in InitializeForFirst has already bound a DataTable
                // here.
                DataTable dt = (DataTable)this.DataViewGridCombo.DataSource;

                // Counts down so that rows removed from the collection don't shift the indexes
                // still to be visited.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    // Doubles single quotes for the Select filter; an id A'B becomes the
                    // expression ROLEID = 'A''B'.
                    DataRow[] dr = dtRole.Select(string.Format("ROLEID = '{0}'", dt.Rows[i]["ROLEID"].ToString().Replace("'", "''")));

                    if (dr == null || dr.Length == 0)
                    {
                        dt.Rows[i].Delete();
                    }
                }

                // Rebinds the combo to the filtered table, so the list shows only the surviving
                // rows.
                FillRoleGridCmb(dt);

                if (DataViewGridCombo.Rows.Count > 0)
                {
                    DataViewGridCombo.Rows[0].Selected = true;
                }
            }
        }
        /// <summary>
        /// Marks Delete as handled while no cell is in edit mode, so the key does not reach the
        /// grid's own handling. During cell editing, Delete still works on the text.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid grd = sender as UltraGrid;
            if (grd.ActiveCell == null || !grd.ActiveCell.IsInEditMode)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Order matters: the member grid and combo columns must exist before the fill methods map
        /// data into them. InitializeControl runs first, so ClearMemberGrid loops over an empty
        /// grid here.
        /// </summary>
        private void InitializeForFirst()
        {
            InitializeControl();
            InitializeColor();
            InitializeMaxLength();
            InitializeMemberGrid();
            InitRoleGridCombo();
            FillMemeberGrid();
            FillRoleGridCmb();
            InitializeTabControl();
        }

        /// <summary>
        /// Replaces the designer tab indexes (34, 41, 37, 39) with 1 to 4 in field order.
        /// </summary>
        private void InitializeTabControl()
        {
            this.tbxRole.TabIndex = 1;
            this.cbxAdmin.TabIndex = 2;
            this.tbxDescription.TabIndex = 3;
            this.dgridLoginMember.TabIndex = 4;
        }

        /// <summary>
        /// Returns the form to new-role state: clears the combo value, both keys, the text boxes
        /// and every member tick. It also re-enables the role box in case an Admin role had
        /// disabled it.
        /// </summary>
        private void InitializeControl()
        {
            DataViewGridCombo.Value = null;
            m_SaveKey = null;
            m_RoleId = null;

            tbxRole.Clear();
            tbxDescription.Clear();

            ClearMemberGrid();
            cbxAdmin.Checked = false;

            tbxRole.Enabled = true;
            tbxRole.Focus();
        }

        private void InitializeColor()
        {
            // Marks the role id as the required field.
            tbxRole.Appearance.BackColor = Colors.EssentialItemColor;
        }

        private void InitializeMaxLength()
        {
            // Role id is capped at 50 characters and description at 200.
            tbxRole.MaxLength = 50;
            tbxDescription.MaxLength = 200;
        }

        /// <summary>
        /// Builds the in-memory member table. Only the IsInclude checkbox column is editable. The
        /// band Tag lists one localization key per column, in column order.
        /// </summary>
        private void InitializeMemberGrid()
        {           
            UltraGrid grid = this.dgridLoginMember;
            
            DataTable dt = new DataTable("dtUserMember");
            dt.Columns.Add("IsInclude", typeof(Boolean));
            dt.Columns.Add("LOGINID", typeof(string));
            dt.Columns.Add("LOGINNAME", typeof(string));

            grid.DataSource = dt;
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Isinclude", "Cmn_UserId", "Cmn_LoginName" };

            ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid, Jalrevio.Functions.Form.DisplayLayout.GridControl.GridStyle.Form);
            columns["IsInclude"].Width = 150;
            columns["IsInclude"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            columns["IsInclude"].CellActivation = Activation.AllowEdit;
            columns["LOGINID"].Width = 200;
            columns["LOGINID"].CellActivation = Activation.NoEdit;
            columns["LOGINNAME"].Width = 200;
            columns["LOGINNAME"].CellActivation = Activation.NoEdit;
        }

        /// <summary>
        /// Defines the role combo's columns; index 3 (SYSID) is hidden, and ALLCOMPANYFG shows as a
        /// checkbox.
        /// </summary>
        private void InitRoleGridCombo()
        {
            DataTable table = new DataTable("Role");
            table.Columns.Add("ROLEID", typeof(string));
            table.Columns.Add("ALLCOMPANYFG", typeof(bool));
            table.Columns.Add("DESCRIPTION", typeof(string));
            table.Columns.Add("SYSID", typeof(int));

            DataViewGridCombo.DataSource = table;
            DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Role", "Cmn_Admin", "Cmn_Description", "Cmn_HiddenObject" };

            ColumnsCollection columns = DataViewGridCombo.DisplayLayout.Bands[0].Columns;
            columns["ALLCOMPANYFG"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, new int[] { 3 });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(DataViewGridCombo);
        }

        /// <summary>
        /// Reloads every role from the database; used at start and after a save or delete succeeds.
        /// </summary>
        private void FillRoleGridCmb()
        {
           
            GridControl.SetControlData(DataViewGridCombo, new RegRoleDAL().GetRoleList(), "RoleId", "RoleId");
        }

        /// <summary>
        /// Binds a caller-supplied role table instead of querying the database.
        /// </summary>
        private void FillRoleGridCmb(DataTable dt)
        {

            GridControl.SetControlData(DataViewGridCombo, dt, "RoleId", "RoleId");
        }
        
        /// <summary>
        /// Loads every login through RegRoleMapper, so all rows start unticked. It then locks the
        /// row whose LOGINID is exactly "admin" and greys it out, so its tick cannot be changed.
        /// </summary>
        private void FillMemeberGrid()
        {
            DataTable dtSource = new RegRoleDAL().GetUserMember();

            GridControl.SetControlData(dgridLoginMember, dtSource, new RegRoleMapper());

            foreach (UltraGridRow row in dgridLoginMember.Rows)
            {
                if (row.Cells[1].Value.ToString() == "admin")
                {
                    row.Cells[0].Activation = Activation.NoEdit;
                    row.Cells[0].Appearance.BackColor = SystemColors.ControlDark;
                }
                else
                {
                    row.Cells[0].Activation = Activation.AllowEdit;
                    row.Cells[0].Appearance.BackColor = SystemColors.Window;                    
                }
            }
        }

        /// <summary>
        /// Shows the first row of dtRole, reading columns by position: 0 is the id, 1 is the flag
        /// and 2 is the description. The table must hold at least one row. Afterwards the combo is
        /// rebound to dtRole alone and the role's members are reloaded.
        /// </summary>
        private void SearchDataDisplay(DataTable dtRole)
        {
            m_RoleId = dtRole.Rows[0][0].ToString();
            m_SaveKey = m_RoleId;
            tbxRole.Text = m_RoleId;
            tbxDescription.Text = dtRole.Rows[0][2].ToString();
            cbxAdmin.Checked = Convert.ToBoolean(dtRole.Rows[0][1]);
            GridControl.SetControlData(DataViewGridCombo, dtRole, "RoleId", "RoleId");
            DataViewGridCombo.SelectedRow = DataViewGridCombo.Rows[0];
           
            GetLoginMember(m_RoleId);
            tbxRole.Focus();
        }

        private void RegRoleForm_DataNew(ActionArgs e)
        {
            InitializeControl();
        }

        /// <summary>
        /// Returns null when validation fails, otherwise the DAL result.
        /// </summary>
        private ActionResult RegRoleForm_DataSave(ActionArgs e)
        {
            ActionResult res = null;
            
            // Commits a checkbox edit still in progress to the data source before the cells are
            // read below.
            dgridLoginMember.UpdateData();

            RoleDM dm = new RoleDM();
            RegRoleDAL roleDal = new RegRoleDAL();
            dm.RoleId = Jalrevio.Functions.Text.TrimEnd(tbxRole.Text);
            dm.TemplateFG = false;
            dm.Description = Jalrevio.Functions.Text.TrimEnd(tbxDescription.Text);
            dm.AllCompanyFG = cbxAdmin.Checked;
            dm.SaveKey = m_SaveKey;
            
            List<string> lstUsers = new List<string>();
            foreach (UltraGridRow row in dgridLoginMember.Rows)
            {
                // The cast relies on IsInclude holding a bool, which the mapper and GetLoginMember
                // always write.
                if ((bool) row.Cells[0].Value == true)
                {
                    lstUsers.Add(row.Cells[1].Value.ToString());
                }
            }

            // With no ticked users, Users is set to null rather than an empty array.
            dm.Users = lstUsers.Count > 0 ? lstUsers.ToArray() : null;

            if (ValidateDataAction(dm))
            {

                res = roleDal.Save(dm);
                // After a successful save, the combo is reloaded and the member ticks are re-read
                // from the database. The combo value is then set to the DAL's ResultValue.
                if (res.IsSucceed)
                {
                    FillRoleGridCmb();

                    m_RoleId = dm.RoleId;

                    GetLoginMember(m_RoleId);

                    DataViewGridCombo.Value = res.ResultValue;
                }

                return res;
            }

            return res;
        }

        /// <summary>
        /// Returns null without calling the DAL when no role is chosen, the role is admin, or the
        /// user does not answer Yes.
        /// </summary>
        private ActionResult RegRoleForm_DataDelete(ActionArgs e)
        {
            StarMessage msg;
            ActionResult resault = null;

            if (m_RoleId != null)
            {
                // Case-insensitive, so Admin and ADMIN are refused as well as admin.
                if (m_RoleId.ToLower() == "admin")
                {
                    msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_BasicData_NotDelete");
                    StarMessageBox.Show(msg);
                    DataViewGridCombo.Focus();
                    return resault;
                }   
                msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Role_Delete");
                
                // Puts the role id into the @@ActionName slot of the confirmation text.
                msg.AddMessagePiece("@@ActionName", m_RoleId);

                DialogResult result = StarMessageBox.Show(msg);

                if (result == DialogResult.Yes)
                {
                    resault = new RegRoleDAL().Delete(m_RoleId);
                    if (resault.IsSucceed)
                    {
                        FillRoleGridCmb();
                        // After a delete succeeds, the list is reloaded and the form returns to
                        // new-role mode, since the deleted id must not stay in m_RoleId.
                        InitializeControl();
                    }
                }
            }
            else
            {
              
                StarMessageBox.Show((StarMessage)SysVariable.Localizer.GetLocalizableMessage("Wrn_DeleteItem_NotChoice"));
                DataViewGridCombo.Focus();
                return resault;
            }            

            return resault;
        }

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // A null value (set by InitializeControl) leaves the fields untouched. Otherwise both
            // keys take the chosen id, so the next save runs as an update of that role.
            if (DataViewGridCombo.Value != null)
            {
                m_RoleId = DataViewGridCombo.Value.ToString();
                m_SaveKey = DataViewGridCombo.Value.ToString();   
                tbxRole.Text = DataViewGridCombo.SelectedRow.Cells["RoleId"].Value.ToString();
                tbxDescription.Text = DataViewGridCombo.SelectedRow.Cells["DESCRIPTION"].Value.ToString();                              
                cbxAdmin.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["AllCompanyFG"].Value);
               
                GetLoginMember(DataViewGridCombo.SelectedRow.Cells["RoleId"].Value.ToString());

                tbxRole.Focus();
                // Only the exact text "Admin" disables the role box; any other text re-enables it.
                if (tbxRole.Text.Equals("Admin"))
                {
                    tbxRole.Enabled = false;
                }
                else
                {
                    tbxRole.Enabled = true;
                }
               

            }

        }

        /// <summary>
        /// Shows a localized warning, focuses the role box and returns false on the first failure.
        /// An empty id fails first. When SaveKey is null, the check is whether the id already
        /// exists. Otherwise GetExistRoleIdUpdateMode receives the old key and the new id, so a
        /// role keeping its own id can still save.
        /// </summary>
        private bool ValidateDataAction(RoleDM roleDm)
        {
            if (roleDm.RoleId == string.Empty || roleDm.RoleId == null)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string value = SysVariable.Localizer.GetLocalizedForm("Cmn_Role");
                msg.AddMessagePiece("@@Value", value);
                StarMessageBox.Show(msg);
                tbxRole.Focus();
                return false;
            }           
            if (roleDm.SaveKey == null)
            {
                if (new RegRoleDAL().GetExistRoleId(roleDm.RoleId).Length > 0)
                {
                    StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_Role");
                    msg.AddMessagePiece("@@Value", value);
                    StarMessageBox.Show(msg);
                    tbxRole.Focus();
                    return false;
                }
            }
            else
            {
                if (new RegRoleDAL().GetExistRoleIdUpdateMode(roleDm.SaveKey, roleDm.RoleId).Length > 0)
                {
                    StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                    string value = SysVariable.Localizer.GetLocalizedForm("Cmn_Role");
                    msg.AddMessagePiece("@@Value", value);
                    StarMessageBox.Show(msg);
                    tbxRole.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the base localization first, then the grid headers, labels, checkbox, title and
        /// tooltips.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, dgridLoginMember);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(localizer, DataViewGridCombo);
            lblRole.Text = localizer.GetLocalizedForm("Cmn_Role");
            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            lblMember.Text = localizer.GetLocalizedForm("Cmn_Member");
            cbxAdmin.Text = localizer.GetLocalizedForm("Cmn_Supervisor");
            titler1.Text = localizer.GetLocalizedForm("Cmn_RoleInfo");


            this._tooltipMgr.SetUltraToolTip(
                tbxRole,
                ControlData.GetLocalizedToolTipInfo("Ctrl_tbxRole"));
            this._tooltipMgr.SetUltraToolTip(
                tbxDescription,
                ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            this._tooltipMgr.SetUltraToolTip(
                cbxAdmin,
                ControlData.GetLocalizedToolTipInfo("Ctrl_cbxAdmin"));
            this._tooltipMgr.SetUltraToolTip(
                dgridLoginMember,
                ControlData.GetLocalizedToolTipInfo("Ctrl_dgridLoginMember"));
        }

        /// <summary>
        /// Unticks every member row without changing its activation or color.
        /// </summary>
        private void ClearMemberGrid()
        {

            foreach (UltraGridRow row in dgridLoginMember.Rows)
            {
                row.Cells[0].Value = false;
            }
        }

        /// <summary>
        /// First resets every tick and reapplies the admin-row lock. It then ticks each row whose
        /// LOGINID matches an id from GetLoginIdlist. Ids with no matching row are ignored. For
        /// example, ids {u1, u3} tick only rows u1 and u3.
        /// </summary>
        private void GetLoginMember(string roleId)
        {
            foreach (UltraGridRow row in dgridLoginMember.Rows)
            {
                row.Cells[0].Value = false;
                if (row.Cells[1].Value.ToString() == "admin")
                {
                    row.Cells[0].Activation = Activation.NoEdit;
                    row.Cells[0].Appearance.BackColor = SystemColors.ControlDark;
                }
                else
                {
                    row.Cells[0].Activation = Activation.AllowEdit;
                    row.Cells[0].Appearance.BackColor = SystemColors.Window;
                }
            }
            System.Collections.IList lstUserId = new RegRoleDAL().GetLoginIdlist(roleId);
            foreach (object userId in lstUserId)
            {
                foreach (UltraGridRow row in dgridLoginMember.Rows)
                {
                    if (row.Cells[1].Value.ToString() == userId.ToString())
                        row.Cells[0].Value = true;
                }
            }
        }


        /// <summary>
        /// Copies LOGINID and LOGINNAME from each source row into a new target row. IsInclude is
        /// always set to false; GetLoginMember sets the actual ticks later.
        /// </summary>
        private class RegRoleMapper : GridControl.IGridDataMapper
        {
            public void Mapping(object target, object source)
            {
                DataTable dt_Target = target as DataTable;
                DataTable dt_Source = source as DataTable;

                int col_isInclude = dt_Target.Columns.IndexOf("IsInclude");
                int col_loginId = dt_Target.Columns.IndexOf("LOGINID");
                int col_LoginName = dt_Target.Columns.IndexOf("LOGINNAME");

                int col_isInclude_Source = dt_Source.Columns.IndexOf("IsInclude");
                int col_loginId_Source = dt_Source.Columns.IndexOf("LOGINID");
                int col_LoginName_Source = dt_Source.Columns.IndexOf("LOGINNAME");

                foreach (DataRow row_Source in dt_Source.Rows)
                {
                    DataRow row = dt_Target.NewRow();
                    row[col_isInclude] = false;
                    row[col_loginId] = row_Source[col_loginId_Source];
                    row[col_LoginName] = row_Source[col_LoginName_Source];

                    dt_Target.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form cleanup.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Lays out a table of 3 columns (223 px fixed, the remaining width, 154 px fixed) and 4
        /// rows. The title spans all three columns, and the member grid spans the last two in row
        /// 3.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.dgridLoginMember = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblMember = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxRole = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRole = new Infragistics.Win.Misc.UltraLabel();
            this.titler1 = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbxAdmin = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridLoginMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRole)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.True;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(643, 325);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(643, 325);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // dgridLoginMember
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dgridLoginMember, 2);
            this.dgridLoginMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridLoginMember.Location = new System.Drawing.Point(226, 123);
            this.dgridLoginMember.Name = "dgridLoginMember";
            this.dgridLoginMember.Size = new System.Drawing.Size(414, 199);
            this.dgridLoginMember.TabIndex = 39;
            this.dgridLoginMember.Text = "ultraGrid1";
            // 
            // lblMember
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblMember.Appearance = appearance1;
            this.lblMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMember.Location = new System.Drawing.Point(3, 123);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(217, 199);
            this.lblMember.TabIndex = 38;
            this.lblMember.Text = "lblMember";
            // 
            // tbxDescription
            // 
            this.tbxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDescription.Location = new System.Drawing.Point(226, 63);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(260, 54);
            this.tbxDescription.TabIndex = 37;
            // 
            // lblDescription
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblDescription.Appearance = appearance2;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 63);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(217, 54);
            this.lblDescription.TabIndex = 36;
            this.lblDescription.Text = "lblDescription";
            // 
            // tbxRole
            // 
            this.tbxRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxRole.Location = new System.Drawing.Point(226, 33);
            this.tbxRole.Name = "tbxRole";
            this.tbxRole.Size = new System.Drawing.Size(260, 23);
            this.tbxRole.TabIndex = 34;
            // 
            // lblRole
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblRole.Appearance = appearance3;
            this.lblRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRole.Location = new System.Drawing.Point(3, 33);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(217, 24);
            this.lblRole.TabIndex = 33;
            this.lblRole.Text = "lblRole";
            // 
            // titler1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.titler1, 3);
            this.titler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titler1.Location = new System.Drawing.Point(3, 0);
            this.titler1.Name = "titler1";
            this.titler1.Size = new System.Drawing.Size(637, 30);
            this.titler1.TabIndex = 40;
            this.titler1.Text = "titler1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 223F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel1.Controls.Add(this.titler1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgridLoginMember, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblRole, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMember, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbxRole, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxDescription, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbxAdmin, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(643, 325);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // cbxAdmin
            // 
            this.cbxAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxAdmin.Location = new System.Drawing.Point(492, 33);
            this.cbxAdmin.Name = "cbxAdmin";
            this.cbxAdmin.Size = new System.Drawing.Size(148, 24);
            this.cbxAdmin.TabIndex = 41;
            this.cbxAdmin.Text = "cbxAdmin";
            // 
            // RegRoleForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(651, 378);
            this.MinimumSize = new System.Drawing.Size(643, 344);
            this.Name = "RegRoleForm";
            this.Text = "RegRoleForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridLoginMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRole)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
