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

namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// Registers visitor types (V_VISIT_TYPE) of a company through RegVisitorTypeDAL, as RegPositionForm does for
    /// positions; SearchVisitorsTypeForm opens it for its ticked rows.
    /// </summary>
    public partial class RegVisitorTypeForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        /// <summary>
        /// Id of the visitor type being edited; 0 means a new type (the DAL's insert path).
        /// </summary>
        int m_vstTypeID = 0;

        /// <summary>
        /// Code (common code VTP) of the visitor type being edited; a new type takes the one the DAL inserts.
        /// </summary>
        string m_vstTypeCode = null;

        #endregion

        #region 생성자

        public RegVisitorTypeForm()
            : this(null)
        {
        }

        public RegVisitorTypeForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(RegVisitorTypeForm_DataNewClear);
            this.DataSave += new ActionHandlerHavingResult(RegVisitorTypeForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegVisitorTypeForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            // The search form hands over its ticked rows; only those stay listed.
            BaseForms.FieldRows.KeepSearchRows(this.DataViewGridCombo, SelectedData, "VSTTYPEID");
        }

        #endregion

        #region 초기화

        private void InitializeForFirst()
        {
            this.DataViewGridCombo.DataSource = new RegVisitorTypeDAL().FastGridComboVisitorTypeSearch(SysEnv.Application.CompanyId).Clone();
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_Company", "Cmn_VisitorTypeName", "Cmn_Description" };
            GridControl.HideColumns(this.DataViewGridCombo, 0, new int[] { 0, 1, 2 });
            GridControl.SetLayout(this.DataViewGridCombo);

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbCompany, new RegVisitorsDAL().getAllCompany(), false);
            // The company of a user bound to one is fixed, as on the visitor form.
            this.cmbCompany.Enabled = SysEnv.Application.CompanyId == 0;

            this.tbxVisitorTypeName.MaxLength = 50;
            this.tbxDescription.MaxLength = 200;
            this.tbxVisitorTypeName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.InitializeControl();
        }

        private void InitializeControl()
        {
            m_vstTypeID = 0;
            m_vstTypeCode = null;

            this.tbxVisitorTypeName.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;
            if (SysEnv.Application.CompanyId != 0) this.cmbCompany.Value = SysEnv.Application.CompanyId;
            else if (this.cmbCompany.Items.Count > 0) this.cmbCompany.SelectedIndex = 0;

            this.FillVisitorTypeCombo();
            this.tbxVisitorTypeName.Focus();

            this.DataViewGridCombo.SelectedRow = null;
        }

        private void FillVisitorTypeCombo()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, new RegVisitorTypeDAL().FastGridComboVisitorTypeSearch(SysEnv.Application.CompanyId), "VSTTYPEID", "VSTTYPENAME");
        }

        private VisitorTypeDM GetVisitorTypeData()
        {
            VisitorTypeDM visitorTypeDM = new VisitorTypeDM(Func.ConvInt(this.cmbCompany.Value), m_vstTypeCode, Func.ConvStr(this.tbxVisitorTypeName.Text).Trim());
            visitorTypeDM.VisitorTypeID = m_vstTypeID;
            visitorTypeDM.Description = Func.ConvStr(this.tbxDescription.Text);
            return visitorTypeDM;
        }

        private bool IsValidationVisitorType(VisitorTypeDM visitorTypeDM)
        {
            string message = null;
            if (visitorTypeDM.VisitorTypeName.Length == 0)
                message = "Wrn_Incorrect_Insert";
            else if (new RegVisitorTypeDAL().GetDuplicateType(visitorTypeDM) > 0)
                message = "Wrn_Redundancy_Exist";

            if (message == null)
                return true;

            StarMessage starMessage = SysVariable.Localizer.GetLocalizedMessage(message);
            starMessage.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_VisitorTypeName"));
            StarMessageBox.Show(starMessage);
            this.tbxVisitorTypeName.Focus();
            return false;
        }

        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            UltraGridRow row = this.DataViewGridCombo.SelectedRow;
            if (row == null)
                return;

            m_vstTypeID = Func.ConvInt(row.Cells["VSTTYPEID"].Value);
            this.cmbCompany.Value = Func.ConvInt(row.Cells["CMPID"].Value);
            m_vstTypeCode = Func.ConvStr(row.Cells["VSTTYPECODE"].Value);
            this.tbxVisitorTypeName.Text = row.Cells["VSTTYPENAME"].Text;
            this.tbxDescription.Text = row.Cells["DESCRIPTION"].Text;
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblVisitorTypeName.Text = localizer.GetLocalizedForm("Cmn_VisitorTypeName");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");

            this._tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
        }

        #endregion

        #region 부모 폼 절대경로

        private void RegVisitorTypeForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult RegVisitorTypeForm_DataSave(ActionArgs e)
        {
            ActionResult rtn = null;
            VisitorTypeDM visitorTypeDM = GetVisitorTypeData();

            if (IsValidationVisitorType(visitorTypeDM))
            {
                rtn = new RegVisitorTypeDAL().Save(visitorTypeDM);

                if (rtn.IsSucceed)
                {
                    this.FillVisitorTypeCombo();
                    this.DataViewGridCombo.Value = visitorTypeDM.VisitorTypeID;
                }
            }

            return rtn;
        }

        private ActionResult RegVisitorTypeForm_DataDelete(ActionArgs e)
        {
            ActionResult rtn = null;

            if (m_vstTypeID == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                this.DataViewGridCombo.Focus();
                return rtn;
            }

            if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_VisitorType_Delete")) != DialogResult.Yes)
            {
                return rtn;
            }

            rtn = new RegVisitorTypeDAL().Remove(GetVisitorTypeData());

            if (rtn.IsSucceed)
                InitializeControl();

            return rtn;
        }

        #endregion
    }
}
