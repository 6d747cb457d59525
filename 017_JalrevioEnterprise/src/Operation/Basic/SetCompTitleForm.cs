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
    /// Sets a company's titles (C_PSN_COMPANY_TITLE) through SetCompTitleDAL: the company is chosen in the
    /// list, its titles show from the DAL under the company, titles of the title list are added or
    /// removed, and Save writes them again.
    /// </summary>
    public partial class SetCompTitleForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 생성자

        public SetCompTitleForm()
            : this(null)
        {
        }

        public SetCompTitleForm(object SelectedData)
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
            GridControl.SetControlData(this.DataViewGridCombo, new SetCompTitleDAL().GetCompany(), "CMPID", "CMPNAME");

            foreach (ComTitDM title in new SetCompTitleDAL().GetAllTitlList())
            {
                this.trTitle.Nodes.Add(Func.ConvStr(title.TitId), title.TitName);
            }

            this.DataViewGridCombo.ValueChanged += delegate { FillComTitleTree(); };
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);
            this.DataSave += new ActionHandlerHavingResult(SetCompTitleForm_DataSave);
        }

        #endregion

        private int CompanyId
        {
            get { return this.DataViewGridCombo.SelectedRow == null ? -1 : Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells[0].Value); }
        }

        /// <summary>
        /// The company is the root, its titles under it.
        /// </summary>
        private void FillComTitleTree()
        {
            this.trComTitle.Nodes.Clear();

            if (CompanyId < 0)
            {
                return;
            }

            UltraTreeNode root = this.trComTitle.Nodes.Add("_" + CompanyId, this.DataViewGridCombo.SelectedRow.Cells[1].Text);

            foreach (ComTitDM comTit in new SetCompTitleDAL().GetAllComTitlTreeList(CompanyId))
            {
                root.Nodes.Add(Func.ConvStr(comTit.TitId), comTit.TitName);
            }

            this.trComTitle.ExpandAll();
            this.trComTitle.ActiveNode = root;
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblComTitle.Text = localizer.GetLocalizedForm("Cmn_Title");
            this.lblTitle.Text = localizer.GetLocalizedForm("Cmn_TitleList");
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

            UltraTreeNode title = this.trTitle.ActiveNode;
            if (title == null)
            {
                return;
            }

            if (this.trComTitle.GetNodeByKey(title.Key) != null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_TitleName"));
                StarMessageBox.Show(message);
                return;
            }

            this.trComTitle.Nodes[0].Nodes.Add(title.Key, title.Text);
            this.trComTitle.Nodes[0].Expanded = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            UltraTreeNode node = this.trComTitle.ActiveNode;

            // The company (root) stays.
            if (node != null && node.Parent != null)
            {
                node.Remove();
            }
        }

        private ActionResult SetCompTitleForm_DataSave(ActionArgs e)
        {
            if (CompanyId < 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Company_NotChoice"));
                return null;
            }

            ActionResult rtn;
            try
            {
                SetCompTitleDAL dal = new SetCompTitleDAL();

                // Update removes the company's titles; they are written again in the tree's order.
                dal.Update(CompanyId);
                foreach (UltraTreeNode node in this.trComTitle.Nodes[0].Nodes)
                {
                    ComTitDM comTit = new ComTitDM();
                    comTit.CmpId = CompanyId;
                    comTit.TitId = Func.ConvInt(node.Key);
                    dal.Save(comTit);
                }

                rtn = new ActionResult("Info_Action_Succeed");
            }
            catch
            {
                rtn = new ActionResult("Err_Action_Failed");
            }
            rtn.Message.AddMessagePiece("@@Value", this.trComTitle.Nodes[0].Text);

            return rtn;
        }
    }
}
