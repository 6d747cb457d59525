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
    /// Registers positions (C_PSN_POSITION) through RegPositionDAL, as RegTitleForm does for
    /// titles.
    /// </summary>
    public partial class RegPositionForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        /// <summary>
        /// Id of the position being edited; -1 means a new position.
        /// </summary>
        int m_posID = -1;

        #endregion

        #region 생성자

        public RegPositionForm()
            : this(null)
        {
        }

        public RegPositionForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(RegPositionForm_DataNewClear);

            this.DataSave += new ActionHandlerHavingResult(RegPositionForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegPositionForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            if (SelectedData != null)
            {
                // The search form hands over its ticked rows; only those positions stay listed.
                DataTable dt = (DataTable)this.DataViewGridCombo.DataSource;

                foreach (DataRow row in dt.Rows)
                {
                    DataRow[] dr = (SelectedData as DataTable).Select(string.Format("POSID = '{0}'", row["POSID"].ToString()));
                    if (dr == null || dr.Length == 0)
                    {
                        row.Delete();
                    }
                }

                FillPositionCombo(dt);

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
            this.InitPOSCombo();
            this.InitializeControl();
            this.tbxPosName.MaxLength = 50;
            this.tbxPosDescription.MaxLength = 200;
            this.tbxPosName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        private void InitializeControl()
        {
            m_posID = -1;

            this.tbxPosName.Text = string.Empty;
            this.tbxPosDescription.Text = string.Empty;
            this.tbxPosName.Focus();

            this.FillPositionCombo();

            this.DataViewGridCombo.SelectedRow = null;
        }

        private void InitPOSCombo()
        {
            DataTable dt = new DataTable("PositionList");
            dt.Columns.Add("POSID", typeof(Int32));
            dt.Columns.Add("POSNAME", typeof(String));
            dt.Columns.Add("POSDESCRIPTION", typeof(String));

            this.DataViewGridCombo.DataSource = dt;

            string[] hide = { "Cmn_HiddenObject", "Cmn_PositionName", "Cmn_Description" };
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = hide;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        private void FillPositionCombo()
        {
            GridControl.SetControlData(this.DataViewGridCombo, new RegPositionDAL().GetPositionList(), "POSID", "POSNAME");
        }

        private void FillPositionCombo(DataTable dt)
        {
            GridControl.SetControlData(this.DataViewGridCombo, dt, "POSID", "POSNAME");
        }

        /// <summary>
        /// True while the position row is still in C_PSN_POSITION; otherwise tells the user it
        /// was deleted.
        /// </summary>
        private bool IsPosition()
        {
            Dictionary<string, OleDbType> p = new Dictionary<string, OleDbType>();
            p.Add("POSID", OleDbType.Integer);

            if (!new CommonDAL().IsDataCount("C_PSN_POSITION", p, new string[] { m_posID.ToString() }))
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                return false;
            }

            return true;
        }

        private PostDM GetPostData()
        {
            PostDM postData = new PostDM();

            postData.PoName = tbxPosName.Text;
            postData.PoDesript = tbxPosDescription.Text;
            postData.PoId = m_posID;

            return postData;
        }

        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (this.DataViewGridCombo.SelectedRow == null)
            {
                this.tbxPosDescription.Text = string.Empty;
                this.tbxPosName.Text = string.Empty;
                return;
            }

            m_posID = Convert.ToInt32(this.DataViewGridCombo.SelectedRow.Cells[0].Text);
            if (m_posID != -1 && !IsPosition())
            {
                return;
            }

            this.tbxPosName.Text = this.DataViewGridCombo.SelectedRow.Cells[1].Text;
            this.tbxPosDescription.Text = this.DataViewGridCombo.SelectedRow.Cells[2].Text;
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblPosName.Text = localizer.GetLocalizedForm("Cmn_PositionName");
            this.lblPosDescription.Text = localizer.GetLocalizedForm("Cmn_Description");

            this._tooltipMgr.SetUltraToolTip(this.tbxPosName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPosName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxPosDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
        }

        #endregion

        #region 부모 폼 절대경로

        private void RegPositionForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult RegPositionForm_DataSave(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_posID != -1 && !IsPosition())
            {
                return rtn;
            }

            PostDM postData = GetPostData();

            if (new RegPositionDAL().IsValidationPosition(postData))
            {
                rtn = new RegPositionDAL().Save(postData);

                if (rtn.IsSucceed)
                {
                    this.FillPositionCombo();

                    if (m_posID > 0)
                    {
                        for (int i = 0; i < this.DataViewGridCombo.Rows.Count; i++)
                        {
                            if (this.DataViewGridCombo.Rows[i].Cells[0].Value.Equals(m_posID))
                            {
                                this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[i];
                            }
                        }
                    }
                    else
                    {
                        // The list is ordered by POSSEQ, so a new position is the last row.
                        this.DataViewGridCombo.SelectedRow = this.DataViewGridCombo.Rows[this.DataViewGridCombo.Rows.Count - 1];
                    }
                }
            }
            else
            {
                this.tbxPosName.Focus();
            }

            return rtn;
        }

        private ActionResult RegPositionForm_DataDelete(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_posID < 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return rtn;
            }

            if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Position_Delete")) != DialogResult.Yes)
            {
                return rtn;
            }

            // A position that a company still uses (C_PSN_COMPANY_POSITION) is deleted only when the
            // user agrees to delete it with its related data.
            if (new RegPositionDAL().IsExistRef(m_posID)
                && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("_Qst_Position_Delete_Relation")) != DialogResult.Yes)
            {
                return rtn;
            }

            rtn = new RegPositionDAL().Delete(GetPostData());

            if (rtn.IsSucceed)
                InitializeControl();

            return rtn;
        }

        #endregion
    }
}
