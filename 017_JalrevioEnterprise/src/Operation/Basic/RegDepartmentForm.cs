using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Application;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Registers departments (C_PSN_DEPARTMENT) through RegDepartmentDAL, as RegTitleForm does for
    /// titles.
    /// </summary>
    public partial class RegDepartmentForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        /// <summary>
        /// Id of the department being edited; -1 means a new department.
        /// </summary>
        int m_depID = -1;

        #endregion

        #region 생성자

        public RegDepartmentForm()
            : this(null)
        {
        }

        public RegDepartmentForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(RegDepartmentForm_DataNewClear);

            this.DataSave += new ActionHandlerHavingResult(RegDepartmentForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegDepartmentForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            if (SelectedData != null)
            {
                // The search form hands over its ticked rows; only those departments stay listed.
                DataTable dt = (DataTable)this.DataViewGridCombo.DataSource;

                foreach (DataRow row in dt.Rows)
                {
                    DataRow[] dr = (SelectedData as DataTable).Select(string.Format("DEPID = '{0}'", row["DEPID"].ToString()));
                    if (dr == null || dr.Length == 0)
                    {
                        row.Delete();
                    }
                }

                FillDepartmentCombo(dt);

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
            this.InitDEPCombo();
            this.InitializeControl();
            this.tbxDepName.MaxLength = 50;
            this.tbxDepDescription.MaxLength = 200;
            this.tbxDepName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        private void InitializeControl()
        {
            m_depID = -1;

            this.tbxDepName.Text = string.Empty;
            this.tbxDepDescription.Text = string.Empty;
            this.tbxDepName.Focus();

            this.FillDepartmentCombo();

            this.DataViewGridCombo.SelectedRow = null;
        }

        private void InitDEPCombo()
        {
            DataTable dt = new DataTable("DepartmentList");
            dt.Columns.Add("DEPID", typeof(Int32));
            dt.Columns.Add("DEPNAME", typeof(String));
            dt.Columns.Add("DEPDESCRIPTION", typeof(String));

            this.DataViewGridCombo.DataSource = dt;

            string[] hide = { "Cmn_HiddenObject", "Cmn_DepartmentName", "Cmn_Description" };
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = hide;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        private void FillDepartmentCombo()
        {
            GridControl.SetControlData(this.DataViewGridCombo, new RegDepartmentDAL().GetDepartmentList(), "DEPID", "DEPNAME");
        }

        private void FillDepartmentCombo(DataTable dt)
        {
            GridControl.SetControlData(this.DataViewGridCombo, dt, "DEPID", "DEPNAME");
        }

        /// <summary>
        /// True while the department row is still in C_PSN_DEPARTMENT; otherwise tells the user it
        /// was deleted.
        /// </summary>
        private bool IsDepartment()
        {
            Dictionary<string, OleDbType> p = new Dictionary<string, OleDbType>();
            p.Add("DEPID", OleDbType.Integer);

            if (!new CommonDAL().IsDataCount("C_PSN_DEPARTMENT", p, new string[] { m_depID.ToString() }))
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                return false;
            }

            return true;
        }

        private DeptDM GetDeptData()
        {
            DeptDM deptData = new DeptDM();

            deptData.DepName = tbxDepName.Text;
            deptData.DepDesript = tbxDepDescription.Text;
            deptData.DepId = m_depID;

            return deptData;
        }

        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null)
            {
                this.tbxDepDescription.Text = string.Empty;
                this.tbxDepName.Text = string.Empty;
                return;
            }

            m_depID = Convert.ToInt32(this.DataViewGridCombo.SelectedRow.Cells[0].Text);
            if (m_depID != -1 && !IsDepartment())
            {
                return;
            }

            this.tbxDepName.Text = this.DataViewGridCombo.SelectedRow.Cells[1].Text;
            this.tbxDepDescription.Text = this.DataViewGridCombo.SelectedRow.Cells[2].Text;
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblDepName.Text = localizer.GetLocalizedForm("Cmn_DepartmentName");
            this.lblDepDescription.Text = localizer.GetLocalizedForm("Cmn_Description");

            this._tooltipMgr.SetUltraToolTip(this.tbxDepName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDepName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDepDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
        }

        #endregion

        #region 부모 폼 절대경로

        private void RegDepartmentForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult RegDepartmentForm_DataSave(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_depID != -1 && !IsDepartment())
            {
                return rtn;
            }

            DeptDM deptData = GetDeptData();

            if (new RegDepartmentDAL().IsValidationDepartment(deptData))
            {
                rtn = new RegDepartmentDAL().Save(deptData);

                if (rtn.IsSucceed)
                {
                    this.FillDepartmentCombo();

                    if (m_depID > 0)
                    {
                        for (int i = 0; i < this.DataViewGridCombo.Rows.Count; i++)
                        {
                            if (this.DataViewGridCombo.Rows[i].Cells[0].Value.Equals(m_depID))
                            {
                                this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[i];
                            }
                        }
                    }
                    else
                    {
                        // The list is ordered by DEPSEQ, so a new department is the last row.
                        this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[this.DataViewGridCombo.Rows.Count - 1];
                    }
                }
            }
            else
            {
                this.tbxDepName.Focus();
            }

            return rtn;
        }

        private ActionResult RegDepartmentForm_DataDelete(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_depID < 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return rtn;
            }

            if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Department_Delete")) != DialogResult.Yes)
            {
                return rtn;
            }

            // A department that a company still uses (C_PSN_COMPANY_DEPT) is deleted only when the
            // user agrees to delete it with its related data.
            if (new RegDepartmentDAL().IsExistRef(m_depID)
                && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("_Qst_Department_Delete_Relation")) != DialogResult.Yes)
            {
                return rtn;
            }

            rtn = new RegDepartmentDAL().Delete(GetDeptData());

            if (rtn.IsSucceed)
                InitializeControl();

            return rtn;
        }

        #endregion
    }
}
