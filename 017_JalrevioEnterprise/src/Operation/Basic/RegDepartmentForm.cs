using System;

using Jalrevio.Data;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Registers departments (C_PSN_DEPARTMENT) through RegDepartmentDAL; the code-list work is shared with
    /// RegPositionForm in BaseChildAuthActionExplorableForm.
    /// </summary>
    public partial class RegDepartmentForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 생성자

        public RegDepartmentForm()
            : this(null)
        {
        }

        public RegDepartmentForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();

            CodeList codeList = new CodeList();
            codeList.Table = "C_PSN_DEPARTMENT";
            codeList.IdColumn = "DEPID";
            codeList.NameColumn = "DEPNAME";
            codeList.DescriptionColumn = "DEPDESCRIPTION";
            codeList.NameKey = "Cmn_DepartmentName";
            codeList.NameTipKey = "Ctrl_tbxDepName";
            codeList.DeleteQuestionKey = "Qst_Department_Delete";
            codeList.RelationQuestionKey = "_Qst_Department_Delete_Relation";
            codeList.NameLabel = this.lblDepName;
            codeList.NameBox = this.tbxDepName;
            codeList.DescriptionLabel = this.lblDepDescription;
            codeList.DescriptionBox = this.tbxDepDescription;
            codeList.GetList = delegate { return new RegDepartmentDAL().GetDepartmentList(); };
            codeList.IsValid = delegate(int id, string name, string description) { return new RegDepartmentDAL().IsValidationDepartment(GetDeptData(id, name, description)); };
            codeList.Save = delegate(int id, string name, string description) { return new RegDepartmentDAL().Save(GetDeptData(id, name, description)); };
            codeList.IsInUse = delegate(int id) { return new RegDepartmentDAL().IsExistRef(id); };
            codeList.Delete = delegate(int id, string name, string description) { return new RegDepartmentDAL().Delete(GetDeptData(id, name, description)); };

            InitializeCodeList(codeList, SelectedData);
        }

        #endregion

        private static DeptDM GetDeptData(int id, string name, string description)
        {
            DeptDM deptData = new DeptDM();

            deptData.DepName = name;
            deptData.DepDesript = description;
            deptData.DepId = id;

            return deptData;
        }
    }
}
