using Infragistics.Win.UltraWinTree;

using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Sets a company's departments (C_PSN_COMPANY_DEPT) through SetCompDeptDAL: the company's departments show as
    /// the DAL's tree (each under its parent department, the first level under the company), and a department of
    /// the list is added under the chosen node.
    /// </summary>
    public class SetCompDeptForm : SetCompItemForm
    {
        #region 생성자

        public SetCompDeptForm()
            : this(null)
        {
        }

        public SetCompDeptForm(object SelectedData)
            : base(new SetCompDeptDAL().GetCompany(), "Cmn_Department", "Cmn_DepartmentList", "Cmn_DepartmentName")
        {
        }

        #endregion

        protected override void FillItemList(TreeNodesCollection nodes)
        {
            foreach (ComDepDM dept in new SetCompDeptDAL().GetAllDeptList())
            {
                nodes.Add(Func.ConvStr(dept.DepId), dept.DepName);
            }
        }

        /// <summary>
        /// A department whose parent is not in the tree goes under the company.
        /// </summary>
        protected override void FillCompanyItems(UltraTreeNode company, int companyId)
        {
            foreach (ComDepDM comDep in new SetCompDeptDAL().GetAllComDeptTreeList(companyId))
            {
                UltraTreeNode parent = company.Control.GetNodeByKey(Func.ConvStr(comDep.ParentDepId));
                (parent ?? company).Nodes.Add(Func.ConvStr(comDep.DepId), comDep.DepName);
            }
        }

        protected override UltraTreeNode AddParent(UltraTreeNode active, UltraTreeNode company)
        {
            return active ?? company;
        }

        protected override void SaveCompanyItems(int companyId, UltraTreeNode company)
        {
            SetCompDeptDAL dal = new SetCompDeptDAL();

            // Update removes the company's links; the tree is written again from the top, parents first.
            dal.Update(companyId);
            SaveNodes(dal, companyId, company);
        }

        /// <summary>
        /// A first-level department is saved with parent 0, the others with their parent's DEPID.
        /// </summary>
        private void SaveNodes(SetCompDeptDAL dal, int companyId, UltraTreeNode parent)
        {
            foreach (UltraTreeNode node in parent.Nodes)
            {
                ComDepDM comDep = new ComDepDM();
                comDep.CmpId = companyId;
                comDep.DepId = Func.ConvInt(node.Key);
                comDep.ParentDepId = parent.Parent == null ? 0 : Func.ConvInt(parent.Key);
                comDep.CodDepth = node.Level;
                dal.Save(comDep);

                SaveNodes(dal, companyId, node);
            }
        }
    }
}
