using System;
using System.Data;

using Infragistics.Win.UltraWinTree;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions.Form.Data;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Sets a company's departments (C_PSN_COMPANY_DEPT) through SetCompDeptDAL: the company is chosen in the
    /// list, its departments show as the DAL's tree (each under its parent department, the first level under the
    /// company), departments of the department list are added under the chosen node or removed with their
    /// children, and Save writes the tree again.
    /// </summary>
    public partial class SetCompDeptForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 생성자

        public SetCompDeptForm()
            : this(null)
        {
        }

        public SetCompDeptForm(object SelectedData)
        {
            InitializeComponent();

            InitializeAddToolBar();

            DataTable list = new DataTable("CompanyList");
            list.Columns.Add("CMPID", typeof(Int32));
            list.Columns.Add("CMPNAME", typeof(String));
            this.DataViewGridCombo.DataSource = list;

            string[] hide = { "Cmn_HiddenObject", "Cmn_CompanyName" };
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = hide;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
            GridControl.SetControlData(this.DataViewGridCombo, new SetCompDeptDAL().GetCompany(), "CMPID", "CMPNAME");

            foreach (ComDepDM dept in new SetCompDeptDAL().GetAllDeptList())
            {
                this.trDept.Nodes.Add(Func.ConvStr(dept.DepId), dept.DepName);
            }

            this.DataViewGridCombo.ValueChanged += delegate { FillComDeptTree(); };
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);
            this.DataSave += new ActionHandlerHavingResult(SetCompDeptForm_DataSave);
        }

        #endregion

        private int CompanyId
        {
            get { return this.DataViewGridCombo.SelectedRow == null ? -1 : Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells[0].Value); }
        }

        /// <summary>
        /// The company is the root; a department whose parent is not in the tree goes under it.
        /// </summary>
        private void FillComDeptTree()
        {
            this.trComDept.Nodes.Clear();

            if (CompanyId < 0)
            {
                return;
            }

            UltraTreeNode root = this.trComDept.Nodes.Add("_" + CompanyId, this.DataViewGridCombo.SelectedRow.Cells[1].Text);

            foreach (ComDepDM comDep in new SetCompDeptDAL().GetAllComDeptTreeList(CompanyId))
            {
                UltraTreeNode parent = this.trComDept.GetNodeByKey(Func.ConvStr(comDep.ParentDepId));
                (parent ?? root).Nodes.Add(Func.ConvStr(comDep.DepId), comDep.DepName);
            }

            this.trComDept.ExpandAll();
            this.trComDept.ActiveNode = root;
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblComDept.Text = localizer.GetLocalizedForm("Cmn_Department");
            this.lblDept.Text = localizer.GetLocalizedForm("Cmn_DepartmentList");
            this.btnAdd.Text = localizer.GetLocalizedForm("Cmn_Add");
            this.btnRemove.Text = localizer.GetLocalizedForm("Cmn_Remove");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (CompanyId < 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Company_NotChoice"));
                return;
            }

            UltraTreeNode dept = this.trDept.ActiveNode;
            if (dept == null)
            {
                return;
            }

            if (this.trComDept.GetNodeByKey(dept.Key) != null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_DepartmentName"));
                StarMessageBox.Show(message);
                return;
            }

            UltraTreeNode parent = this.trComDept.ActiveNode ?? this.trComDept.Nodes[0];
            parent.Nodes.Add(dept.Key, dept.Text);
            parent.Expanded = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            UltraTreeNode node = this.trComDept.ActiveNode;

            // The company (root) stays; a department goes with its children.
            if (node != null && node.Parent != null)
            {
                node.Remove();
            }
        }

        private ActionResult SetCompDeptForm_DataSave(ActionArgs e)
        {
            if (CompanyId < 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Company_NotChoice"));
                return null;
            }

            ActionResult rtn;
            try
            {
                SetCompDeptDAL dal = new SetCompDeptDAL();

                // Update removes the company's links; the tree is written again from the top, parents first.
                dal.Update(CompanyId);
                SaveNodes(dal, this.trComDept.Nodes[0]);

                rtn = new ActionResult("Info_Action_Succeed");
            }
            catch
            {
                rtn = new ActionResult("Err_Action_Failed");
            }
            rtn.Message.AddMessagePiece("@@Value", this.trComDept.Nodes[0].Text);

            return rtn;
        }

        /// <summary>
        /// A first-level department is saved with parent 0, the others with their parent's DEPID.
        /// </summary>
        private void SaveNodes(SetCompDeptDAL dal, UltraTreeNode parent)
        {
            foreach (UltraTreeNode node in parent.Nodes)
            {
                ComDepDM comDep = new ComDepDM();
                comDep.CmpId = CompanyId;
                comDep.DepId = Func.ConvInt(node.Key);
                comDep.ParentDepId = parent.Parent == null ? 0 : Func.ConvInt(parent.Key);
                comDep.CodDepth = node.Level;
                dal.Save(comDep);

                SaveNodes(dal, node);
            }
        }
    }
}
