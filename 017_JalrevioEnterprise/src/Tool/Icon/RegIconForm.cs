using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Tool.Option;

namespace Jalrevio.Enterprise.Tool.Icon
{
    /// <summary>
    /// Icon registration (Task_Icon): an icon group of a device type with one picture for each of
    /// the type's states, kept through RegIconDAL.
    /// </summary>
    public partial class RegIconForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        /// <summary>Id of the group being edited; 0 means a new group, as RegIconDAL.Save reads it.</summary>
        int m_groupID = 0;

        public RegIconForm()
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(RegIconForm_DataNewClear);
            this.DataSave += new ActionHandlerHavingResult(RegIconForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegIconForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            this.cmbIconType.ValueChanged += new EventHandler(cmbIconType_ValueChanged);
            this.btnIconImage.Click += new EventHandler(btnIconImage_Click);
        }

        private void InitializeForFirst()
        {
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbIconType, new RegIconDAL().SelectIconType(), false);

            DataTable dt = new DataTable("IconGroupList");
            dt.Columns.Add("ICNGROUPID", typeof(Int32));
            dt.Columns.Add("ICNGROUPNAME", typeof(String));
            this.DataViewGridCombo.DataSource = dt;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_IconGroupName" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);

            this.tbxIconName.MaxLength = 50;
            this.tbxIconName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            InitializeControl();
        }

        private void InitializeControl()
        {
            m_groupID = 0;
            this.tbxIconName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            this.cmbIconType.Enabled = true;
            this.cmbIconType.Value = null;
            FillStates(null);
            GridControl.SetControlData(this.DataViewGridCombo, new RegIconDAL().getIcon(), "ICNGROUPID", "ICNGROUPNAME");
            this.DataViewGridCombo.SelectedRow = null;
            this.tbxIconName.Focus();
        }

        /// <summary>
        /// One row a state of the type (C_SYS_OPTION_D_LIST IconOption, keyed by the type's first
        /// letter and the state), with the picture stored for it when the group is kept.
        /// </summary>
        private void FillStates(DataTable stored)
        {
            DataTable states = new DataTable("IconStateList");
            states.Columns.Add("ICNSTATE", typeof(Int32));
            states.Columns.Add("STATENAME", typeof(String));
            states.Columns.Add("ICNFILENAME", typeof(String));
            states.Columns.Add("ICNFILELENGTH", typeof(Int32));
            states.Columns.Add("ICNIMAGEID", typeof(Int32));
            states.Columns.Add("ICNIMAGE", typeof(byte[]));

            string type = Convert.ToString(this.cmbIconType.Value);
            if (type.Length > 0)
            {
                foreach (DataRow state in new RegIconDAL().getIconState().Rows)
                {
                    string value = Convert.ToString(state["VALUE"]);
                    if (!value.StartsWith(type.Substring(0, 1)))
                        continue;
                    DataRow row = states.Rows.Add(int.Parse(value.Substring(1)), state["TEXT"]);
                    if (stored == null)
                        continue;
                    foreach (DataRow image in stored.Select("ICNSTATE = " + row["ICNSTATE"]))
                    {
                        row["ICNFILENAME"] = image["ICNFILENAME"];
                        row["ICNFILELENGTH"] = image["ICNFILELENGTH"];
                        row["ICNIMAGEID"] = image["ICNIMAGEID"];
                        row["ICNIMAGE"] = image["ICNIMAGE"];
                    }
                }
                // A type without states (reader, camera) has one picture, state 1.
                if (states.Rows.Count == 0)
                {
                    DataRow row = states.Rows.Add(1, this.cmbIconType.Text);
                    if (stored != null && stored.Rows.Count > 0)
                    {
                        row["ICNFILENAME"] = stored.Rows[0]["ICNFILENAME"];
                        row["ICNFILELENGTH"] = stored.Rows[0]["ICNFILELENGTH"];
                        row["ICNIMAGEID"] = stored.Rows[0]["ICNIMAGEID"];
                        row["ICNIMAGE"] = stored.Rows[0]["ICNIMAGE"];
                    }
                }
            }

            this.gridIconState.DataSource = states;
            this.gridIconState.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_State", "Cmn_File", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_IconImage" };
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.gridIconState, 0, new int[] { 0, 3, 4 });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.gridIconState);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, this.gridIconState);
        }

        private IconDM GetIconData()
        {
            IconDM iconData = new IconDM();
            iconData.GroupId = m_groupID;
            iconData.GroupName = this.tbxIconName.Text.Trim();
            iconData.IconType = Convert.ToString(this.cmbIconType.Value);
            iconData.Description = this.tbxDescription.Text;
            return iconData;
        }

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null)
                return;

            m_groupID = Convert.ToInt32(this.DataViewGridCombo.SelectedRow.Cells["ICNGROUPID"].Value);
            foreach (DataRow group in new RegIconDAL().getIcon().Select("ICNGROUPID = " + m_groupID))
            {
                this.tbxIconName.Text = Convert.ToString(group["ICNGROUPNAME"]);
                this.tbxDescription.Text = Convert.ToString(group["DESCRIPTION"]);
                this.cmbIconType.ValueChanged -= new EventHandler(cmbIconType_ValueChanged);
                this.cmbIconType.Value = Convert.ToString(group["ICNTYPE"]);
                this.cmbIconType.ValueChanged += new EventHandler(cmbIconType_ValueChanged);
            }
            // The type of a kept group stays: its pictures are kept by state.
            this.cmbIconType.Enabled = false;
            FillStates(new RegIconDAL().SelectDoubleClicked(m_groupID));
        }

        private void cmbIconType_ValueChanged(object sender, EventArgs e)
        {
            FillStates(null);
        }

        /// <summary>The picture of the chosen state, read from a file.</summary>
        private void btnIconImage_Click(object sender, EventArgs e)
        {
            if (this.gridIconState.ActiveRow == null)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                return;
            }

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image files (*.png;*.bmp;*.gif;*.jpg;*.ico)|*.png;*.bmp;*.gif;*.jpg;*.ico";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                SetStateImage(this.gridIconState.ActiveRow.Index, dialog.FileName);
            }
        }

        /// <summary>Puts the file's picture on the state row (index in the state list).</summary>
        private void SetStateImage(int stateIndex, string fileName)
        {
            byte[] image = File.ReadAllBytes(fileName);
            DataRow row = ((DataTable)this.gridIconState.DataSource).Rows[stateIndex];
            row["ICNFILENAME"] = Path.GetFileName(fileName);
            row["ICNFILELENGTH"] = image.Length;
            row["ICNIMAGE"] = image;
        }

        #endregion

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblIconName.Text = localizer.GetLocalizedForm("Cmn_IconGroupName");
            this.lblIconType.Text = localizer.GetLocalizedForm("Cmn_Icon");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.btnIconImage.Text = localizer.GetLocalizedForm("Cmn_IconImage");

            this._tooltipMgr.SetUltraToolTip(this.cmbIconType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIcon"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
        }

        #region 부모 폼 절대경로

        private void RegIconForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult RegIconForm_DataSave(ActionArgs e)
        {
            IconDM iconData = GetIconData();
            DataTable states = (DataTable)this.gridIconState.DataSource;

            if (iconData.GroupName.Length == 0 || iconData.IconType.Length == 0 || states.Select("ICNIMAGE IS NULL").Length > 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(iconData.GroupName.Length == 0 ? "Cmn_IconGroupName" : iconData.IconType.Length == 0 ? "Cmn_Icon" : "Cmn_IconImage"));
                StarMessageBox.Show(message);
                this.tbxIconName.Focus();
                return null;
            }
            if (new RegIconDAL().IsExistGroup(iconData))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                message.AddMessagePiece("@@Value", iconData.GroupName);
                StarMessageBox.Show(message);
                this.tbxIconName.Focus();
                return null;
            }

            ActionResult rtn = new RegIconDAL().Save(iconData, states);
            if (rtn.IsSucceed)
            {
                InitializeControl();
            }
            return rtn;
        }

        private ActionResult RegIconForm_DataDelete(ActionArgs e)
        {
            IconDM iconData = GetIconData();

            // The program's own icons (ICNDEFAULT) stay, as does nothing chosen.
            if (m_groupID == 0 || new RegIconDAL().IsDefault(iconData))
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return null;
            }

            ActionResult rtn = new RegIconDAL().Delete(iconData);
            if (rtn.IsSucceed)
            {
                InitializeControl();
            }
            return rtn;
        }

        #endregion
    }
}
