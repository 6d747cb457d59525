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
    /// Sets a company's positions (C_PSN_COMPANY_POSITION) through SetCompPosDAL: the company is chosen in the
    /// list, its positions show from the DAL under the company, positions of the position list are added or
    /// removed, and Save writes them again.
    /// </summary>
    public partial class SetCompPosForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 생성자

        public SetCompPosForm()
            : this(null)
        {
        }

        public SetCompPosForm(object SelectedData)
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
            GridControl.SetControlData(this.DataViewGridCombo, new SetCompPosDAL().GetCompany(), "CMPID", "CMPNAME");

            foreach (ComPosDM pos in new SetCompPosDAL().GetAllPostList())
            {
                this.trPos.Nodes.Add(Func.ConvStr(pos.PosId), pos.PosName);
            }

            this.DataViewGridCombo.ValueChanged += delegate { FillComPosTree(); };
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);
            this.DataSave += new ActionHandlerHavingResult(SetCompPosForm_DataSave);
        }

        #endregion

        private int CompanyId
        {
            get { return this.DataViewGridCombo.SelectedRow == null ? -1 : Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells[0].Value); }
        }

        /// <summary>
        /// The company is the root, its positions under it.
        /// </summary>
        private void FillComPosTree()
        {
            this.trComPos.Nodes.Clear();

            if (CompanyId < 0)
            {
                return;
            }

            UltraTreeNode root = this.trComPos.Nodes.Add("_" + CompanyId, this.DataViewGridCombo.SelectedRow.Cells[1].Text);

            foreach (ComPosDM comPos in new SetCompPosDAL().GetAllComPostTreeList(CompanyId))
            {
                root.Nodes.Add(Func.ConvStr(comPos.PosId), comPos.PosName);
            }

            this.trComPos.ExpandAll();
            this.trComPos.ActiveNode = root;
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblComPos.Text = localizer.GetLocalizedForm("Cmn_Position");
            this.lblPos.Text = localizer.GetLocalizedForm("Cmn_PositionList");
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

            UltraTreeNode pos = this.trPos.ActiveNode;
            if (pos == null)
            {
                return;
            }

            if (this.trComPos.GetNodeByKey(pos.Key) != null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_PositionName"));
                StarMessageBox.Show(message);
                return;
            }

            this.trComPos.Nodes[0].Nodes.Add(pos.Key, pos.Text);
            this.trComPos.Nodes[0].Expanded = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            UltraTreeNode node = this.trComPos.ActiveNode;

            // The company (root) stays.
            if (node != null && node.Parent != null)
            {
                node.Remove();
            }
        }

        private ActionResult SetCompPosForm_DataSave(ActionArgs e)
        {
            if (CompanyId < 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Company_NotChoice"));
                return null;
            }

            ActionResult rtn;
            try
            {
                SetCompPosDAL dal = new SetCompPosDAL();

                // Update removes the company's positions; they are written again in the tree's order.
                dal.Update(CompanyId);
                foreach (UltraTreeNode node in this.trComPos.Nodes[0].Nodes)
                {
                    ComPosDM comPos = new ComPosDM();
                    comPos.CmpId = CompanyId;
                    comPos.PosId = Func.ConvInt(node.Key);
                    dal.Save(comPos);
                }

                rtn = new ActionResult("Info_Action_Succeed");
            }
            catch
            {
                rtn = new ActionResult("Err_Action_Failed");
            }
            rtn.Message.AddMessagePiece("@@Value", this.trComPos.Nodes[0].Text);

            return rtn;
        }
    }
}
