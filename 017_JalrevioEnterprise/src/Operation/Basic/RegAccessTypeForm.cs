using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions.Form.Data;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Registers cardholders' access types (AC_PSN_ACCESSTYPE: company, name and description) through AccessTypeDAL;
    /// the code-list work is shared with RegPositionForm in BaseChildAuthActionExplorableForm. The DAL updates only
    /// the name and description, so the company is chosen for a new access type and shown for a saved one.
    /// </summary>
    public partial class RegAccessTypeForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// The access types as the DAL lists them, with their company.
        /// </summary>
        DataTable m_accTypes;

        #region 생성자

        public RegAccessTypeForm()
            : this(null)
        {
        }

        public RegAccessTypeForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();

            GridControl.SetControlData(this.cmbCompany, new RegCompanyDAL().GetAllCompanylist().DefaultView.ToTable(false, "CMPID", "CMPNAME"), "CMPID", "CMPNAME");
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            CodeList codeList = new CodeList();
            codeList.Table = "AC_PSN_ACCESSTYPE";
            codeList.IdColumn = "ACCTYPEID";
            codeList.NameColumn = "ACCTYPENAME";
            codeList.DescriptionColumn = "DESCRIPTION";
            codeList.NameKey = "Cmn_AccessTypeName";
            codeList.NameTipKey = "Ctrl_tbxAccessTypeName";
            codeList.DeleteQuestionKey = "Qst_AccessType_Delete";
            codeList.RelationQuestionKey = "_Qst_AccessType_Delete_Relation";
            codeList.NameLabel = this.lblAccTypeName;
            codeList.NameBox = this.tbxAccTypeName;
            codeList.DescriptionLabel = this.lblAccTypeDescription;
            codeList.DescriptionBox = this.tbxAccTypeDescription;
            codeList.GetList = delegate
            {
                // In id order, so that a new access type is the last one.
                m_accTypes = new AccessTypeDAL().GetAccType(0);
                return new DataView(m_accTypes, null, "ACCTYPEID", DataViewRowState.CurrentRows).ToTable(false, "ACCTYPEID", "ACCTYPENAME", "DESCRIPTION");
            };
            codeList.IsValid = IsValidationAccessType;
            codeList.Save = delegate(int id, string name, string description) { return new AccessTypeDAL().Save(GetAccessTypeData(id, name, description)); };
            codeList.IsInUse = delegate(int id)
            {
                Dictionary<string, OleDbType> p = new Dictionary<string, OleDbType>();
                p.Add("ACCTYPEID", OleDbType.Integer);
                return new CommonDAL().IsDataCount("AC_PSN_CARDHOLDER", p, new string[] { id.ToString() });
            };
            codeList.Delete = delegate(int id, string name, string description) { return new AccessTypeDAL().Delete(GetAccessTypeData(id, name, description)); };

            InitializeCodeList(codeList, SelectedData);
        }

        #endregion

        private int CompanyId
        {
            get { return this.cmbCompany.SelectedRow == null ? -1 : Func.ConvInt(this.cmbCompany.SelectedRow.Cells["CMPID"].Value); }
        }

        /// <summary>
        /// A saved access type shows its company, which stays as it is; a new one takes the company chosen.
        /// </summary>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            this.cmbCompany.Enabled = this.DataViewGridCombo.SelectedRow == null;

            if (this.DataViewGridCombo.SelectedRow != null)
            {
                DataRow[] rows = m_accTypes.Select(string.Format("ACCTYPEID = {0}", Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells[0].Value)));
                this.cmbCompany.Value = rows.Length == 0 ? null : rows[0]["CMPID"];
            }
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this._tooltipMgr.SetUltraToolTip(this.cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompany"));
        }

        /// <summary>
        /// A new access type needs a company; the name is required and may not be another access type's name (the
        /// DAL's checks: the name alone for a new one, the new name against the others for a saved one).
        /// </summary>
        private bool IsValidationAccessType(int id, string name, string description)
        {
            if (id == -1 && CompanyId < 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Company_NotChoice"));
                this.cmbCompany.Focus();
                return false;
            }

            string messageKey = null;

            if (name.Trim().Length == 0)
            {
                messageKey = "Wrn_Incorrect_Insert";
            }
            else
            {
                int accTypeId = id == -1
                    ? new AccessTypeDAL().GetExistAccTypeName(name)
                    : new AccessTypeDAL().GetAccTypeIdUpdateMode(this.DataViewGridCombo.SelectedRow.Cells[1].Text, name);
                if (accTypeId != -1)
                {
                    messageKey = "Wrn_Redundancy_Exist";
                }
            }

            if (messageKey == null)
            {
                return true;
            }

            StarMessage message = SysVariable.Localizer.GetLocalizedMessage(messageKey);
            message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_AccessTypeName"));
            StarMessageBox.Show(message);

            return false;
        }

        /// <summary>
        /// The DAL inserts an access type whose id is 0 (the code list's new row is -1).
        /// </summary>
        private AccessTypeDM GetAccessTypeData(int id, string name, string description)
        {
            AccessTypeDM accTypeData = new AccessTypeDM();

            accTypeData.AccTypeId = id == -1 ? 0 : id;
            accTypeData.Cmpid = CompanyId;
            accTypeData.AccTypeName = name;
            accTypeData.Description = description;

            return accTypeData;
        }
    }
}
