using Infragistics.Win.UltraWinTree;

using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Sets a company's titles (C_PSN_COMPANY_TITLE) through SetCompTitleDAL.
    /// </summary>
    public class SetCompTitleForm : SetCompItemForm
    {
        #region 생성자

        public SetCompTitleForm()
            : this(null)
        {
        }

        public SetCompTitleForm(object SelectedData)
            : base(new SetCompTitleDAL().GetCompany(), "Cmn_Title", "Cmn_TitleList", "Cmn_TitleName")
        {
        }

        #endregion

        protected override void FillItemList(TreeNodesCollection nodes)
        {
            foreach (ComTitDM title in new SetCompTitleDAL().GetAllTitlList())
            {
                nodes.Add(Func.ConvStr(title.TitId), title.TitName);
            }
        }

        protected override void FillCompanyItems(UltraTreeNode company, int companyId)
        {
            foreach (ComTitDM comTit in new SetCompTitleDAL().GetAllComTitlTreeList(companyId))
            {
                company.Nodes.Add(Func.ConvStr(comTit.TitId), comTit.TitName);
            }
        }

        protected override void SaveCompanyItems(int companyId, UltraTreeNode company)
        {
            SetCompTitleDAL dal = new SetCompTitleDAL();

            // Update removes the company's titles.
            dal.Update(companyId);
            foreach (UltraTreeNode node in company.Nodes)
            {
                ComTitDM comTit = new ComTitDM();
                comTit.CmpId = companyId;
                comTit.TitId = Func.ConvInt(node.Key);
                dal.Save(comTit);
            }
        }
    }
}
