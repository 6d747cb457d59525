using System;

using Jalrevio.Data;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Registers positions (C_PSN_POSITION) through RegPositionDAL; the code-list work is shared with
    /// RegDepartmentForm in BaseChildAuthActionExplorableForm.
    /// </summary>
    public partial class RegPositionForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 생성자

        public RegPositionForm()
            : this(null)
        {
        }

        public RegPositionForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();

            CodeList codeList = new CodeList();
            codeList.Table = "C_PSN_POSITION";
            codeList.IdColumn = "POSID";
            codeList.NameColumn = "POSNAME";
            codeList.DescriptionColumn = "POSDESCRIPTION";
            codeList.NameKey = "Cmn_PositionName";
            codeList.NameTipKey = "Ctrl_tbxPosName";
            codeList.DeleteQuestionKey = "Qst_Position_Delete";
            codeList.RelationQuestionKey = "_Qst_Position_Delete_Relation";
            codeList.NameLabel = this.lblPosName;
            codeList.NameBox = this.tbxPosName;
            codeList.DescriptionLabel = this.lblPosDescription;
            codeList.DescriptionBox = this.tbxPosDescription;
            codeList.GetList = delegate { return new RegPositionDAL().GetPositionList(); };
            codeList.IsValid = delegate(int id, string name, string description) { return new RegPositionDAL().IsValidationPosition(GetPostData(id, name, description)); };
            codeList.Save = delegate(int id, string name, string description) { return new RegPositionDAL().Save(GetPostData(id, name, description)); };
            codeList.IsInUse = delegate(int id) { return new RegPositionDAL().IsExistRef(id); };
            codeList.Delete = delegate(int id, string name, string description) { return new RegPositionDAL().Delete(GetPostData(id, name, description)); };

            InitializeCodeList(codeList, SelectedData);
        }

        #endregion

        private static PostDM GetPostData(int id, string name, string description)
        {
            PostDM postData = new PostDM();

            postData.PoName = name;
            postData.PoDesript = description;
            postData.PoId = id;

            return postData;
        }
    }
}
