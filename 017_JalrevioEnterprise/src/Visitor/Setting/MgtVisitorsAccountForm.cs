using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// A visitor's account (its web password and the company details of V_VISIT_HEADER/V_VISIT_DETAIL) through
    /// MgtAccountDAL, in the way of RegVisitorTypeForm; SearchVisitorsAccountForm opens it for its ticked rows.
    /// </summary>
    public partial class MgtVisitorsAccountForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        /// <summary>
        /// Id of the visitor picked in the combo; 0 while none is.
        /// </summary>
        int m_vstID = 0;

        #endregion

        #region 생성자

        public MgtVisitorsAccountForm()
            : this(null)
        {
        }

        public MgtVisitorsAccountForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(MgtVisitorsAccountForm_DataNewClear);
            this.DataSave += new ActionHandlerHavingResult(MgtVisitorsAccountForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(MgtVisitorsAccountForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            // The search form hands over its ticked rows; only those stay listed.
            BaseForms.FieldRows.KeepSearchRows(this.DataViewGridCombo, SelectedData, "VSTID");
        }

        #endregion

        #region 초기화

        private void InitializeForFirst()
        {
            this.DataViewGridCombo.DataSource = new MgtAccountDAL().FastSearch(SysEnv.Application.CompanyId).Clone();
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_VisitorName", "Cmn_CompanyName", "Cmn_Email", "Cmn_PhoneMobile" };
            GridControl.HideColumns(this.DataViewGridCombo, 0, new int[] { 0 });
            GridControl.SetLayout(this.DataViewGridCombo);

            this.tbxVisitorName.ReadOnly = true;
            this.tbxPassword.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.InitializeControl();
        }

        private void InitializeControl()
        {
            m_vstID = 0;
            foreach (Control box in new Control[] { tbxVisitorName, tbxCompanyName, tbxDepartmentName, tbxPositionName, tbxTitleName, tbxPhoneMobile, tbxPassword })
                box.Text = string.Empty;

            this.FillVisitorCombo();
            this.DataViewGridCombo.SelectedRow = null;
        }

        private void FillVisitorCombo()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, new MgtAccountDAL().FastSearch(SysEnv.Application.CompanyId), "VSTID", "VSTNAME");
        }

        private MgtAccountDM GetAccountData()
        {
            MgtAccountDM accountDM = new MgtAccountDM();
            accountDM.VisitorId = m_vstID;
            accountDM.VisitorName = this.tbxVisitorName.Text;
            accountDM.CompanyName = this.tbxCompanyName.Text.Trim();
            accountDM.DepartmentName = this.tbxDepartmentName.Text.Trim();
            accountDM.PositionName = this.tbxPositionName.Text.Trim();
            accountDM.TitleName = this.tbxTitleName.Text.Trim();
            accountDM.PhoneMobile = this.tbxPhoneMobile.Text.Trim();
            accountDM.WebPassword = this.tbxPassword.Text;
            return accountDM;
        }

        #endregion

        #region 이벤트

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            UltraGridRow row = this.DataViewGridCombo.SelectedRow;
            if (row == null)
                return;

            m_vstID = Func.ConvInt(row.Cells["VSTID"].Value);
            DataTable info = new MgtAccountDAL().GetVAccountInformation(m_vstID);
            if (info.Rows.Count == 0)
                return;

            DataRow account = info.Rows[0];
            this.tbxVisitorName.Text = Func.ConvStr(account["VSTNAME"]);
            this.tbxCompanyName.Text = Func.ConvStr(account["VSTCMPNAME"]);
            this.tbxDepartmentName.Text = Func.ConvStr(account["VSTDEPNAME"]);
            this.tbxPositionName.Text = Func.ConvStr(account["VSTPOSNAME"]);
            this.tbxTitleName.Text = Func.ConvStr(account["VSTTITLENAME"]);
            this.tbxPhoneMobile.Text = Func.ConvStr(account["VSTPHONEMOBILE"]);
            this.tbxPassword.Text = Func.ConvStr(account["WEBPASSWORD"]);
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblVisitorName.Text = localizer.GetLocalizedForm("Cmn_VisitorName");
            this.lblCompanyName.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
            this.lblDepartmentName.Text = localizer.GetLocalizedForm("Cmn_DepartmentName");
            this.lblPositionName.Text = localizer.GetLocalizedForm("Cmn_PositionName");
            this.lblTitleName.Text = localizer.GetLocalizedForm("Cmn_TitleName");
            this.lblPhoneMobile.Text = localizer.GetLocalizedForm("Cmn_PhoneMobile");
            this.lblPassword.Text = localizer.GetLocalizedForm("Cmn_Password");
        }

        #endregion

        #region 부모 폼 절대경로

        private void MgtVisitorsAccountForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult MgtVisitorsAccountForm_DataSave(ActionArgs e)
        {
            ActionResult rtn = null;
            MgtAccountDM accountDM = GetAccountData();

            if (AccountFields.IsFilled(m_vstID, "Cmn_VisitorName", this.DataViewGridCombo, this.tbxPassword))
            {
                rtn = new MgtAccountDAL().Save(accountDM);

                if (rtn.IsSucceed)
                {
                    this.FillVisitorCombo();
                    this.DataViewGridCombo.Value = accountDM.VisitorId;
                }
            }

            return rtn;
        }

        private ActionResult MgtVisitorsAccountForm_DataDelete(ActionArgs e)
        {
            ActionResult rtn = AccountFields.RemoveVisitor(m_vstID, this.tbxVisitorName.Text, this.DataViewGridCombo);

            if (rtn != null && rtn.IsSucceed)
                InitializeControl();

            return rtn;
        }

        #endregion
    }
}
