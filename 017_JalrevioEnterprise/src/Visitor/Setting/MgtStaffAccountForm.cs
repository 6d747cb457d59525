using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// A cardholder's (staff) account: the web password kept in a V_VISIT_HEADER row joined to the cardholder by
    /// V_WEB_CARDHOLDER, and the cardholder's e-mail and mobile phone, through MgtAccountDAL; SearchStaffAccountForm
    /// opens it for its ticked rows.
    /// </summary>
    public partial class MgtStaffAccountForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 필드

        /// <summary>Cardholder picked in the combo; 0 while none is.</summary>
        int m_psnID = 0;

        /// <summary>The cardholder's account (V_WEB_CARDHOLDER.VSTID); 0 while it has none, and the save makes one.</summary>
        int m_vstID = 0;

        /// <summary>Kept as stored: the DAL writes the ID number back with the account.</summary>
        string m_juminNo = null;

        int m_regPath = 0;

        #endregion

        #region 생성자

        public MgtStaffAccountForm()
            : this(null)
        {
        }

        public MgtStaffAccountForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();
            InitializeForFirst();

            this.DataNew += new ActionHandler(MgtStaffAccountForm_DataNewClear);
            this.DataSave += new ActionHandlerHavingResult(MgtStaffAccountForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(MgtStaffAccountForm_DataDelete);

            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            // The search form hands over its ticked rows; only those stay listed.
            BaseForms.FieldRows.KeepSearchRows(this.DataViewGridCombo, SelectedData, "PSNID");
        }

        #endregion

        #region 초기화

        private void InitializeForFirst()
        {
            this.DataViewGridCombo.DataSource = new MgtAccountDAL().FastGridComboCardHolderSearch(SysEnv.Application.CompanyId).Clone();
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_EmployeeName", "Cmn_PhoneMobile", "Cmn_Email", "Cmn_CompanyName", "Cmn_DepartmentName", "Cmn_PositionName" };
            GridControl.HideColumns(this.DataViewGridCombo, 0, new int[] { 0 });
            GridControl.SetLayout(this.DataViewGridCombo);

            this.tbxEmployeeName.ReadOnly = true;
            this.tbxPassword.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.InitializeControl();
        }

        private void InitializeControl()
        {
            m_psnID = 0;
            m_vstID = 0;
            m_juminNo = null;
            m_regPath = 0;
            foreach (Control box in new Control[] { tbxEmployeeName, tbxEmail, tbxPhoneMobile, tbxPassword })
                box.Text = string.Empty;

            this.FillCardHolderCombo();
            this.DataViewGridCombo.SelectedRow = null;
        }

        private void FillCardHolderCombo()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.DataViewGridCombo, new MgtAccountDAL().FastGridComboCardHolderSearch(SysEnv.Application.CompanyId), "PSNID", "PSNNAME");
        }

        private CardHolderAccountDM GetAccountData()
        {
            CardHolderAccountDM accountDM = new CardHolderAccountDM();
            accountDM.PsnId = m_psnID;
            accountDM.VisitorId = m_vstID;
            accountDM.PsnName = this.tbxEmployeeName.Text;
            accountDM.Email = this.tbxEmail.Text.Trim();
            accountDM.PhoneMobile = this.tbxPhoneMobile.Text.Trim();
            accountDM.JuminNo = m_juminNo;
            accountDM.RegPath = m_regPath;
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

            m_psnID = Func.ConvInt(row.Cells["PSNID"].Value);
            DataTable info = new MgtAccountDAL().getCardHolderInfo(m_psnID);
            if (info.Rows.Count == 0)
                return;

            DataRow account = info.Rows[0];
            m_vstID = Func.ConvInt(account["VSTID"]);
            m_juminNo = Func.ConvStr(account["PSNJUMIN"]);
            m_regPath = Func.ConvInt(account["REGPATH"]);
            this.tbxEmployeeName.Text = Func.ConvStr(account["PSNNAME"]);
            this.tbxEmail.Text = Func.ConvStr(account["PSNEMAIL"]);
            this.tbxPhoneMobile.Text = Func.ConvStr(account["PSNPHONEMOBILE"]);
            this.tbxPassword.Text = Func.ConvStr(account["PASSWORD"]);
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblEmployeeName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
            this.lblEmail.Text = localizer.GetLocalizedForm("Cmn_Email");
            this.lblPhoneMobile.Text = localizer.GetLocalizedForm("Cmn_PhoneMobile");
            this.lblPassword.Text = localizer.GetLocalizedForm("Cmn_Password");
        }

        #endregion

        #region 부모 폼 절대경로

        private void MgtStaffAccountForm_DataNewClear(ActionArgs e)
        {
            InitializeControl();
        }

        private ActionResult MgtStaffAccountForm_DataSave(ActionArgs e)
        {
            ActionResult rtn = null;
            CardHolderAccountDM accountDM = GetAccountData();

            if (AccountFields.IsFilled(m_psnID, "Cmn_EmployeeName", this.DataViewGridCombo, this.tbxPassword))
            {
                // A cardholder without an account gets one (the DAL's insert path).
                rtn = new MgtAccountDAL().Save(accountDM, m_vstID == 0);

                if (rtn.IsSucceed)
                {
                    m_vstID = accountDM.VisitorId;
                    this.FillCardHolderCombo();
                    this.DataViewGridCombo.Value = accountDM.PsnId;
                }
            }

            return rtn;
        }

        private ActionResult MgtStaffAccountForm_DataDelete(ActionArgs e)
        {
            ActionResult rtn = AccountFields.RemoveVisitor(m_vstID, this.tbxEmployeeName.Text, this.DataViewGridCombo);

            if (rtn != null && rtn.IsSucceed)
                InitializeControl();

            return rtn;
        }

        #endregion
    }
}
