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
    /// Sets the items of a company that a DAL links to it (SetCompPosForm: positions, SetCompTitleForm: titles,
    /// SetCompDeptForm: departments): the company is chosen in the list, its items show from the DAL under the
    /// company, items of the whole list are added (under AddParent) or removed with their children, and Save writes
    /// them again.
    /// </summary>
    public abstract partial class SetCompItemForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        private readonly string _itemKey, _listKey, _nameKey;

        #region 생성자

        /// <summary>
        /// itemKey, listKey and nameKey are the captions of the company's items, of the whole list and of an
        /// item's name.
        /// </summary>
        protected SetCompItemForm(DataTable companies, string itemKey, string listKey, string nameKey)
        {
            InitializeComponent();

            _itemKey = itemKey;
            _listKey = listKey;
            _nameKey = nameKey;

            InitializeAddToolBar();

            DataTable list = new DataTable("CompanyList");
            list.Columns.Add("CMPID", typeof(Int32));
            list.Columns.Add("CMPNAME", typeof(String));
            this.DataViewGridCombo.DataSource = list;

            string[] hide = { "Cmn_HiddenObject", "Cmn_CompanyName" };
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = hide;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
            GridControl.SetControlData(this.DataViewGridCombo, companies, "CMPID", "CMPNAME");

            FillItemList(this.trItem.Nodes);

            this.DataViewGridCombo.ValueChanged += delegate { FillComItemTree(); };
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnRemove.Click += new EventHandler(btnRemove_Click);
            this.DataSave += new ActionHandlerHavingResult(SetCompItemForm_DataSave);
        }

        #endregion

        /// <summary>The whole list, each item keyed by its id.</summary>
        protected abstract void FillItemList(TreeNodesCollection nodes);

        /// <summary>The company's items from the DAL under the company's node, each keyed by its id.</summary>
        protected abstract void FillCompanyItems(UltraTreeNode company, int companyId);

        /// <summary>Removes the company's items and writes those under the company's node again, in its order.</summary>
        protected abstract void SaveCompanyItems(int companyId, UltraTreeNode company);

        /// <summary>The node an added item goes under: the company's.</summary>
        protected virtual UltraTreeNode AddParent(UltraTreeNode active, UltraTreeNode company)
        {
            return company;
        }

        private int CompanyId
        {
            get { return this.DataViewGridCombo.SelectedRow == null ? -1 : Func.ConvInt(this.DataViewGridCombo.SelectedRow.Cells[0].Value); }
        }

        /// <summary>
        /// The company is the root, its items under it.
        /// </summary>
        private void FillComItemTree()
        {
            this.trComItem.Nodes.Clear();

            if (CompanyId < 0)
            {
                return;
            }

            UltraTreeNode root = this.trComItem.Nodes.Add("_" + CompanyId, this.DataViewGridCombo.SelectedRow.Cells[1].Text);

            FillCompanyItems(root, CompanyId);

            this.trComItem.ExpandAll();
            this.trComItem.ActiveNode = root;
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo);

            this.lblComItem.Text = localizer.GetLocalizedForm(_itemKey);
            this.lblItem.Text = localizer.GetLocalizedForm(_listKey);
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

            UltraTreeNode item = this.trItem.ActiveNode;
            if (item == null)
            {
                return;
            }

            if (this.trComItem.GetNodeByKey(item.Key) != null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(_nameKey));
                StarMessageBox.Show(message);
                return;
            }

            UltraTreeNode parent = AddParent(this.trComItem.ActiveNode, this.trComItem.Nodes[0]);
            parent.Nodes.Add(item.Key, item.Text);
            parent.Expanded = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            UltraTreeNode node = this.trComItem.ActiveNode;

            // The company (root) stays; an item goes with its children.
            if (node != null && node.Parent != null)
            {
                node.Remove();
            }
        }

        private ActionResult SetCompItemForm_DataSave(ActionArgs e)
        {
            if (CompanyId < 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Company_NotChoice"));
                return null;
            }

            ActionResult rtn;
            try
            {
                SaveCompanyItems(CompanyId, this.trComItem.Nodes[0]);

                rtn = new ActionResult("Info_Action_Succeed");
            }
            catch
            {
                rtn = new ActionResult("Err_Action_Failed");
            }
            rtn.Message.AddMessagePiece("@@Value", this.trComItem.Nodes[0].Text);

            return rtn;
        }
    }
}
