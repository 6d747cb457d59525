using System;
using System.Collections.Generic;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Application;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Registers companies (C_PSN_COMPANY, name and description) through RegCompanyDAL; the code-list work is
    /// shared with RegDepartmentForm in BaseChildAuthActionExplorableForm. CMPID 0 (all companies) is not listed.
    /// </summary>
    public partial class RegCompanyForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 생성자

        public RegCompanyForm()
            : this(null)
        {
        }

        public RegCompanyForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();

            CodeList codeList = new CodeList();
            codeList.Table = "C_PSN_COMPANY";
            codeList.IdColumn = "CMPID";
            codeList.NameColumn = "CMPNAME";
            codeList.DescriptionColumn = "CMPDESCRIPTION";
            codeList.NameKey = "Cmn_CompanyName";
            codeList.NameTipKey = "Ctrl_tbxCompanyName";
            codeList.DeleteQuestionKey = "Qst_Company_Delete";
            codeList.RelationQuestionKey = "_Qst_Company_Delete_Relation";
            codeList.NameLabel = this.lblCmpName;
            codeList.NameBox = this.tbxCmpName;
            codeList.DescriptionLabel = this.lblCmpDescription;
            codeList.DescriptionBox = this.tbxCmpDescription;
            codeList.GetList = delegate { return new RegCompanyDAL().GetAllCompanylist().DefaultView.ToTable(false, "CMPID", "CMPNAME", "CMPDESCRIPTION"); };
            codeList.IsValid = IsValidationCompany;
            codeList.Save = delegate(int id, string name, string description) { return new RegCompanyDAL().Save(GetCompanyData(id, name, description)); };
            codeList.IsInUse = delegate(int id)
            {
                Dictionary<string, OleDbType> p = new Dictionary<string, OleDbType>();
                p.Add("CMPID", OleDbType.Integer);
                return new CommonDAL().IsDataCount("C_PSN_CARDHOLDER", p, new string[] { id.ToString() });
            };
            codeList.Delete = delegate(int id, string name, string description) { return new RegCompanyDAL().Delete(GetCompanyData(id, name, description)); };

            InitializeCodeList(codeList, SelectedData);
        }

        #endregion

        /// <summary>
        /// The name is required and may not be another company's name (the DAL checks neither).
        /// </summary>
        private static bool IsValidationCompany(int id, string name, string description)
        {
            string messageKey = null;

            if (name.Trim().Length == 0)
            {
                messageKey = "Wrn_Incorrect_Insert";
            }
            else
            {
                int cmpId = new RegCompanyDAL().GetCMPId(name);
                if (cmpId != -1 && cmpId != id)
                {
                    messageKey = "Wrn_Redundancy_Exist";
                }
            }

            if (messageKey == null)
            {
                return true;
            }

            StarMessage message = SysVariable.Localizer.GetLocalizedMessage(messageKey);
            message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_CompanyName"));
            StarMessageBox.Show(message);

            return false;
        }

        /// <summary>
        /// The DAL inserts a company whose id is 0 (the code list's new row is -1).
        /// </summary>
        private static CompanyDM GetCompanyData(int id, string name, string description)
        {
            CompanyDM companyData = new CompanyDM(id == -1 ? 0 : id, 0, string.Empty, name, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, 0, description);

            return companyData;
        }
    }
}
