/*
 * Edits which toolbar actions each role may use on each menu, in a grid with one row per menu and
 * one check column per tool. The constructor builds the grid's DataTable schema and loads the tool
 * list and role list. It then fills the grid for the chosen role, and every later change of the
 * role text refills it. After each fill, the menu-use list decides for each cell whether a tool is
 * shown and editable. On save, pending grid edits are committed and the table's changed rows are
 * passed, with the role text, to SetAuthorityDAL.Save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Forms.StarControls;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Tool.Authority
{
    public partial class SetAuthorityForm : BaseChildAuthActionForm
    {
        #region member var
        /// <summary>
        /// Starts true so the first fill preselects the running application's role; that fill
        /// clears it at once.
        /// </summary>
        private bool m_bFirstLoad = true;
        /// <summary>
        /// Filled once by SetToolList and passed to GetRoleMenuList on every grid fill.
        /// </summary>
        private List<ToolsDM> toolList = new List<ToolsDM>();
        #endregion

        #region Constructor&Destructor

        public SetAuthorityForm()
        {
            InitializeComponent();
            //
            // SetAuthorityForm
            //

            this.MinimumSize = new Size(900, 650);
            // Replaces the client size and minimum size set in the designer.
            this.Size = new Size(900, 650);

            this.DataSave += new ActionHandlerHavingResult(SetAuthorityForm_DataSave);
            // Runs before the TextChanged handler is attached, so the role text set during the
            // first fill does not start a second, nested fill.
            InitializeForFirst();

            this.cbxRoleGroup.TextChanged += new EventHandler(cbxRoleGroup_TextChanged);

            this.dgridAuthority.KeyDown += new KeyEventHandler(grid_KeyDown);
        }


        #endregion

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid gridTemp = sender as UltraGrid;

            // Delete is swallowed only when no cell is being edited, so it still erases text
            // inside an editing cell but does nothing at grid level.
            if ((gridTemp.ActiveCell == null) || (!gridTemp.ActiveCell.IsInEditMode))
            {
                // Delete Key
                if (e.KeyCode == Keys.Delete)
                {
                    // Cancel Delete Key
                    e.Handled = true;
                }
            }
        }

        #region Initialize Methods

        /// <summary>
        /// The order matters: FillAuthorityGrid casts the grid's DataSource to the table built by
        /// InitializeGridAuthority, needs toolList from SetToolList, and checks the role against
        /// the combo items bound by FillCbxRoleId.
        /// </summary>
        private void InitializeForFirst()
        {
            cbxRoleGroup.DropDownStyle = DropDownStyle.DropDown;

            InitializeGridAuthority();

            SetToolList();

            FillCbxRoleId();
            FillAuthorityGrid();
        }

        private void SetToolList()
        {
            ToolsDM toolsDM = new ToolsDM();

            // Each entry is cast to ToolsDM and appended to toolList, so calling this twice would
            // list every tool twice.
            ArrayList toolsArray = (ArrayList)new SetAuthorityDAL().GetToolList();
            IEnumerator enumerator = toolsArray.GetEnumerator();

            while (enumerator.MoveNext())
                toolList.Add((ToolsDM)enumerator.Current);
        }

        private void InitializeGridAuthority()
        {
            //Select
            UltraGrid grid = dgridAuthority; 

            // Twelve columns: MenuName at index 0, the ten boolean tool columns at 1 to 10, and
            // MENUID at 11. FillAuthorityGrid copies data in by position and reads MENUID as cell
            // 11, so this order must stay as it is.
            DataTable dtMenu = new DataTable("S_ACC_Authority");

            dtMenu.Columns.Add("MenuName", typeof(System.String));
            dtMenu.Columns.Add("Tool_View", typeof(System.Boolean));
            dtMenu.Columns.Add("Tool_New", typeof(System.Boolean));
            dtMenu.Columns.Add("Tool_Save", typeof(System.Boolean));
            dtMenu.Columns.Add("Tool_Delete", typeof(System.Boolean));
            dtMenu.Columns.Add("Tool_Search", typeof(System.Boolean));
            dtMenu.Columns.Add("Tool_ReportView", typeof(System.Boolean));
            dtMenu.Columns.Add("Tool_Send", typeof(System.Boolean));
            dtMenu.Columns.Add("Tool_Receive", typeof(System.Boolean));
            dtMenu.Columns.Add("Tool_BatchReceive", typeof(System.Boolean));
            dtMenu.Columns.Add("Tool_BatchSend", typeof(System.Boolean));
            dtMenu.Columns.Add("MENUID", typeof(System.String));

            dgridAuthority.DataSource = dtMenu;

            // One key per column in the same order as the table; MenuName and MENUID both use
            // Cmn_Menu.
            grid.DisplayLayout.Bands[0].Tag = new string[]{"Cmn_Menu", "Tool_View", "Tool_New", "Tool_Save", "Tool_Delete", "Tool_Search", "Tool_ReportView", "Tool_Send", "Tool_Receive", "Tool_BatchReceive", "Tool_BatchSend", "Cmn_Menu"};

            GridControl.HideColumns(grid, 0, 11);
            
            GridControl.SetLayout(grid, GridControl.GridStyle.Sort);

            GridControl.SetColumnEditable(false, grid, 0, 0);

            //Menu Name Width
            ColumnsCollection lstColumn = grid.DisplayLayout.Bands[0].Columns;

            lstColumn["MenuName"].Width = 200;
        }

        private void FillAuthorityGrid()
        {
            if (m_bFirstLoad)
            {
                m_bFirstLoad = false;

                // The role is preselected only when it exists in the bound list; otherwise the
                // combo text is left as it was.
                if (cbxRoleGroup.IsItemInList(Jalrevio.Enterprise.SysEnv.Application.RoleId))
                {
                    cbxRoleGroup.Text = Jalrevio.Enterprise.SysEnv.Application.RoleId;
                }
            }

            //Select

            dgridAuthority.BeginUpdate();

            DataTable dtMenu = (DataTable)dgridAuthority.DataSource;   //list


            if (dtMenu != null)
            {  
                // Table Clear
                dtMenu.Clear();                 
            }

            // Values are copied by column index below, so this table must hold at least twelve
            // columns ordered like dtMenu.
            DataTable dt = new SetAuthorityDAL().GetRoleMenuList(cbxRoleGroup.Text, toolList);


            // Fill S_ACC_Authority Table
            if (dtMenu != null)
            {
                DataRow menuRow;
                foreach (DataRow item in dt.Rows)
                {
                    menuRow = dtMenu.NewRow();

                    for (int i = 0; i < dtMenu.Columns.Count; i++)
                    {
                        menuRow[i] = item[i];
                    }

                    // Rows are added without AcceptChanges, so each one stays in the Added state.
                    // GetChanges in the save handler therefore returns every loaded row, not only
                    // the edited ones.
                    dtMenu.Rows.Add(menuRow);
                }
                dgridAuthority.EndUpdate();

                // The loops treat dtUse as a MENUID column followed by one column per tool. With
                // eleven columns, i runs from 1 to 10 over the tool cells, and cell 11 of the grid
                // row holds MENUID.
                DataTable dtUse = new SetAuthorityDAL().GetMenuUseList();
                string strFilter = "";

                // Every tool cell is first reset to unsupported, so a menu with no entry in dtUse
                // ends up with all its tool cells hidden.
                foreach (UltraGridRow row in dgridAuthority.Rows)
                {
                    for (int i = 1; i < dtUse.Columns.Count; i++)
                    {
                        SetRowAppearance(false,row.Cells[i], false);
                    }

                   
                }
                

                foreach (UltraGridRow row in dgridAuthority.Rows)
                {
                    //Matching Only Used Column
                    strFilter = "MENUID='" + row.Cells[dtUse.Columns.Count].Value + "'";

                    // Only the first matching row is read.
                    DataRow[] dtUseRow = dtUse.Select(strFilter);

                    if (dtUseRow.Length > 0)
                    {
                        for (int i = 1; i < dtUse.Columns.Count; i++)
                        {

                            //Security, Admin... can not edit
                            if (row.Cells[dtUse.Columns.Count].Value.ToString() == "Menu_SetAuthority"
                                || row.Cells[dtUse.Columns.Count].Value.ToString() == "Menu_RegUser"
                                || row.Cells[dtUse.Columns.Count].Value.ToString() == "Menu_RegGroupRole")
                            {
                                // These three menus keep their supported tools visible but locked
                                // and greyed out; all other menus get editable cells with the
                                // window background.
                                SetRowAppearance(Convert.ToBoolean(dtUseRow[0][i]), row.Cells[i], true);
                            }
                            else
                            {
                                SetRowAppearance(Convert.ToBoolean(dtUseRow[0][i]), row.Cells[i], false);
                            }
                        }
                    }

                    
                }
            }
        
        }

        #endregion
        /// <summary>
        /// supported marks a tool the menu supports, and bNoEdit locks it even when supported.
        /// Unsupported cells are always disabled, grey and hidden.
        /// </summary>
        private void SetRowAppearance(bool supported, UltraGridCell cell, bool bNoEdit)
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            appearance.BackColor = SystemColors.Window;

            Infragistics.Win.Appearance appDefault = new Infragistics.Win.Appearance();
            appDefault.BackColor = SystemColors.ControlDark;


            if (supported)// 사용 가능한 툴
            {
                // Security, Admin... can not edit
                if (bNoEdit)
                {
                    cell.Activation = Activation.Disabled;
                    cell.Appearance = appDefault;
                    
                }
                else
                {
                    cell.Activation = Activation.AllowEdit;
                    cell.Appearance = appearance;
                }
                // A supported cell is shown whether it is locked or editable.
                cell.Hidden = false;
            }
            else
            {
                cell.Activation = Activation.Disabled;
                cell.Appearance = appDefault;
                cell.Hidden = true;
            }
        }
        #region ComboBox item fill

        private void FillCbxRoleId()
        {
            // When this returns null nothing is bound, so the first-load role check finds no item
            // to match.
            DataTable dt = new SetAuthorityDAL().GetRoleId();

            if (dt != null)
            {
                cbxRoleGroup.DataSource = dt;

                cbxRoleGroup.DisplayMember = "ROLEID";

                cbxRoleGroup.DataBind();
            }
        }

        

        #endregion

        #region Control Event

        /// <summary>
        /// Fires on every text change, including typed text because the combo is a DropDown. Each
        /// change refills the grid, and unsaved edits are lost because the table is cleared first.
        /// </summary>
        private void cbxRoleGroup_TextChanged(object sender, EventArgs e)
        {
            FillAuthorityGrid();

        }

        #endregion

        #region Button Event

        private ActionResult SetAuthorityForm_DataSave(ActionArgs e)
        {
            // Commits the active cell's pending edit into the DataTable so that GetChanges sees
            // it.
            dgridAuthority.UpdateData();
            return new SetAuthorityDAL().Save(
                this.cbxRoleGroup.Text, 
                ((System.Data.DataTable)(dgridAuthority.DataSource)).GetChanges()
                );
        }

        #endregion

        #region Localize
        /// <summary>
        /// The base runs first; the grid is then localized through SysVariable.Localizer rather
        /// than the localizer passed in.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            // Grid
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, this.dgridAuthority);

            // Title
            this.ttlAuthorityInfo.Text = localizer.GetLocalizedForm("Cmn_AuthorityInfo");

             //라벨
            this.lblRoleGroup.Text = localizer.GetLocalizedForm("Cmn_Role");

            this._tooltipMgr.SetUltraToolTip(this.cbxRoleGroup, Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cbxRoleGroup"));
        }
        #endregion
    }
}
