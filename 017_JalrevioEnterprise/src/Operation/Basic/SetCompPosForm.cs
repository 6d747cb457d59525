using Infragistics.Win.UltraWinTree;

using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Sets a company's positions (C_PSN_COMPANY_POSITION) through SetCompPosDAL.
    /// </summary>
    public class SetCompPosForm : SetCompItemForm
    {
        #region 생성자

        public SetCompPosForm()
            : this(null)
        {
        }

        public SetCompPosForm(object SelectedData)
            : base(new SetCompPosDAL().GetCompany(), "Cmn_Position", "Cmn_PositionList", "Cmn_PositionName")
        {
        }

        #endregion

        protected override void FillItemList(TreeNodesCollection nodes)
        {
            foreach (ComPosDM pos in new SetCompPosDAL().GetAllPostList())
            {
                nodes.Add(Func.ConvStr(pos.PosId), pos.PosName);
            }
        }

        protected override void FillCompanyItems(UltraTreeNode company, int companyId)
        {
            foreach (ComPosDM comPos in new SetCompPosDAL().GetAllComPostTreeList(companyId))
            {
                company.Nodes.Add(Func.ConvStr(comPos.PosId), comPos.PosName);
            }
        }

        protected override void SaveCompanyItems(int companyId, UltraTreeNode company)
        {
            SetCompPosDAL dal = new SetCompPosDAL();

            // Update removes the company's positions.
            dal.Update(companyId);
            foreach (UltraTreeNode node in company.Nodes)
            {
                ComPosDM comPos = new ComPosDM();
                comPos.CmpId = companyId;
                comPos.PosId = Func.ConvInt(node.Key);
                dal.Save(comPos);
            }
        }
    }
}
