/*
 * Shows condition nodes as a checkbox tree under a single "All" root, lets the user check items
 * and search them by text, and returns the checked items after OK. The constructor builds the tree
 * from flat node records, pre-checks the requested keys and then wires the event handlers. Each
 * check change passes through BeforeCheck, which drops changes that alter nothing, and then
 * AfterCheck, which pushes the state down to descendants and recomputes ancestors. OK walks the
 * tree into the two selection fields, which the Selected properties read afterwards. The nested
 * SearchManager keeps the match list and the cursor, and editing the search text resets it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Jalrevio.Data;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Enterprise;
using Func = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.Report.Rest
{
    public partial class ConditionDialog : BaseForm
    {
        /// <summary>
        /// Checked nodes that carry a Tag, keyed by node key. It is filled only by btnOk_Click, so
        /// it stays empty until OK is pressed.
        /// </summary>
        private Dictionary<string, TextValuePair> _selectedData = new Dictionary<string, TextValuePair>();
        /// <summary>
        /// Keys of every checked node in pre-order, including grouping nodes and the "All" root,
        /// not only content nodes.
        /// </summary>
        private List<string> _selectedKey = new List<string>();
        private SearchManager _searchManager;
        /// <summary>
        /// Re-entrancy guard: while true, AfterCheck cascades. It is false while a cascade is
        /// running, so the check events that the cascade raises itself are ignored.
        /// </summary>
        private bool _isFirstCheck = true;
        /// <summary>
        /// Title resource key, set through FormText. It must be set before Localize runs for the
        /// title to use it.
        /// </summary>
        private string formText = null;


        
        public ConditionDialog() : this(null, null)
        {

        }

        /// <summary>
        /// Nodes are attached in array order, so a parent must come before its children.
        /// </summary>
        public ConditionDialog(ConditionNodeDM[] nodes, string[] keySelected)
        {
            // Reset in OnShown once the form is visible.
            this.Cursor = Cursors.WaitCursor;
            
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            pnlDiv.BackColor = Office2007ColorTable.Colors.RoundedFormBorderMiddle;

            _searchManager = new SearchManager(this.trItem);

            this.btnSearch.Appearance.Image = Jalrevio.Enterprise.SysResource.GetBitmapByName("tl_search.png");
            this.btnSearch.Appearance.ImageHAlign = HAlign.Center;
            this.btnSearch.Appearance.ImageVAlign = VAlign.Middle;

            // Treats a null list like an empty one. An empty list adds no root and no nodes.
            if (nodes == null)
            {
                nodes = new ConditionNodeDM[0];
            }

            // Everything hangs under this one root, which Localize later renames and
            // btnClear_Click uses to clear the whole tree.
            if (nodes.Length > 0)
            {
                this.trItem.Nodes.Add("key_All", "All");
            }

            foreach (ConditionNodeDM node in nodes)
            {
                var dispNode = new Infragistics.Win.UltraWinTree.UltraTreeNode(node.Key, node.Text);
                
                if (node.IsContent) dispNode.Tag = node.Value;

                // Both "$$$" and a blank key mean top level. ParentKey is dereferenced here,
                // outside the try, so it must not be null.
                if (node.ParentKey.Equals("$$$") || node.ParentKey.TrimEnd().Length == 0)
                {
                        this.trItem.Nodes[0].Nodes.Add(dispNode);

                }
                else
                {
                    // If no node has that key yet, GetNodeByKey yields null and Nodes throws, so
                    // the node is silently dropped.
                    try
                    {
                        this.trItem.GetNodeByKey(node.ParentKey).Nodes.Add(dispNode);
                    }
                    catch (NullReferenceException)
                    { }
                }
            }
       
	        
			this.trItem.ExpandAll(Infragistics.Win.UltraWinTree.ExpandAllType.OnlyNodesWithChildren);
            Jalrevio.Functions.Form.DisplayLayout.TreeControl.SetLayout(this.trItem);
            // These checks run before AfterCheck is wired, so pre-checked keys do not cascade to
            // their children or parents. Unknown keys are skipped.
            if (keySelected != null)
            {
                foreach (string key in keySelected)
                {
                    var selectedNode = this.trItem.GetNodeByKey(key);
                    if (selectedNode != null) selectedNode.CheckedState = CheckState.Checked;
                }

            }

            // 이벤트연결
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // Enter in the search box runs the same search step as the button.
            this.tbxSearch.KeyPress += new KeyPressEventHandler(tbxSearch_KeyPress);
            this.tbxSearch.TextChanged += new EventHandler(tbxSearch_TextChanged);
            this.trItem.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(trItem_AfterCheck);
            
            // BeforeCheck cancels changes that alter nothing, so AfterCheck only sees real state
            // changes.
            this.trItem.BeforeCheck += new Infragistics.Win.UltraWinTree.BeforeCheckEventHandler(trItem_BeforeCheck);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);

            #region 아이콘설정
            // The bitmap goes through a 16x16 ImageList so the icon is made from an image at that
            // size. All temporaries are disposed once the icon exists.
            ImageList imgList = new ImageList();
            imgList.ImageSize = new System.Drawing.Size(16, 16);
            string tempImgName = string.Format("{0}{1}", SysConstant.Path.ImageFolder, "tl_search.png");
            System.Drawing.Bitmap fileImage = new System.Drawing.Bitmap(tempImgName);
            imgList.Images.Add(fileImage);
            System.Drawing.Bitmap tempImage = imgList.Images[0] as System.Drawing.Bitmap;
            this.Icon = SysResource.GetIconFromBitmap(tempImage);
            tempImage.Dispose();
            imgList.Dispose();
            fileImage.Dispose();
            #endregion
        }

        protected override void OnShown(EventArgs e)
        {
            this.Cursor = Cursors.Default;
            base.OnShown(e);
        }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            // Uses the key given through FormText. It stays null if FormText was never set.
            this.Text = localizer.GetLocalizedForm(this.formText);

            this.lblSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            this.btnOk.Text = localizer.GetLocalizedForm("Cmn_Ok");
            this.btnCancel.Text = localizer.GetLocalizedForm("Cmn_Cancel");
            this.btnClear.Text = localizer.GetLocalizedForm("Cmn_Revoke");

            if (this.trItem.Nodes.Count > 0)
            {
                this.trItem.Nodes[0].Text = localizer.GetLocalizedForm("Cmn_All");
            }
        }

        /// <summary>
        /// Pre-order recursive walk. Every checked node adds its key, but only nodes with a Tag
        /// (IsContent) add a text/value pair. Dictionary.Add throws on a repeated key, which is why
        /// btnOk_Click clears both collections first.
        /// </summary>
        private void SetSelectedNode(Infragistics.Win.UltraWinTree.UltraTreeNode parentNode)
        {
            if (parentNode.CheckedState == CheckState.Checked)
            {
                this._selectedKey.Add(parentNode.Key);

                if (parentNode.Tag != null)
                {
                    this._selectedData.Add(parentNode.Key, new TextValuePair(parentNode.Text, Convert.ToString(parentNode.Tag)));
                }
            }

            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in parentNode.Nodes)
            {
                this.SetSelectedNode(node);
            }
        }

        /// <summary>
        /// Without this cancel, setting a state a node already has would still trigger the
        /// AfterCheck cascade.
        /// </summary>
        private void trItem_BeforeCheck(object sender, Infragistics.Win.UltraWinTree.BeforeCheckEventArgs e)
        {
            // 클릭시 전이 상태이면  체크 상태가 같으면 이벤트 자체를 Cancel
            if (e.TreeNode.CheckedState == e.NewValue)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Climbs the parent chain recursively and returns the root ancestor. A root node is
        /// returned as is.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTreeNode GetTopNode(Infragistics.Win.UltraWinTree.UltraTreeNode topNode)
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode retNode = topNode;

            if (topNode.ParentNodesCollection.ParentNode != null)
            {
                retNode = GetTopNode(topNode.ParentNodesCollection.ParentNode);
            }

            return retNode;
        }

        /// <summary>
        /// Setting CheckedState inside the cascade raises AfterCheck again. The flag makes those
        /// nested calls no-ops, so only the user's change drives the propagation.
        /// </summary>
        private void trItem_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            if (this._isFirstCheck)
            {
                this._isFirstCheck = false;
                
                this.CheckChildItem(e.TreeNode, e.TreeNode.CheckedState);
                this.CheckParentItem(e.TreeNode, e.TreeNode.CheckedState);
                
                this._isFirstCheck = true;
            }
        }

        /// <summary>
        /// Depth-first: every descendant gets the same state as the node.
        /// </summary>
        private void CheckChildItem(Infragistics.Win.UltraWinTree.UltraTreeNode node, CheckState checkState)
        {
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode chidlNode in node.Nodes)
            {
                chidlNode.CheckedState = checkState;
                
                this.CheckChildItem(chidlNode, checkState);
            }
        }

        /// <summary>
        /// Recomputes each ancestor up to the root after a child changes.
        /// </summary>
        private void CheckParentItem(Infragistics.Win.UltraWinTree.UltraTreeNode node, CheckState checkState)
        {
            if (node.Parent != null)
            {
                // This is a bitwise AND over CheckState values (Unchecked 0, Checked 1,
                // Indeterminate 2). Example: Checked, Checked gives 1 & 1 = 1, so Checked.
                // Checked, Unchecked gives 0. Checked with Indeterminate gives 1 & 2 = 0. The
                // parent is therefore Checked only when all children are Checked, and Unchecked
                // otherwise.
                var parentState = CheckState.Checked;

                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode chidlNode in node.Parent.Nodes)
                {
                    parentState &= chidlNode.CheckedState;
                }

                // If this is a real change, it raises AfterCheck, which does nothing because the
                // guard is off.
                node.Parent.CheckedState = parentState;

                
                this.CheckParentItem(node.Parent, node.Parent.CheckedState);
            }
        }

        /// <summary>
        /// Rebuilds both selections from scratch each time, so a second OK does not duplicate
        /// entries.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this._selectedData.Clear();
            this._selectedKey.Clear();
            // TopNode is the first visible node. Climbing to its root and walking from there
            // covers the whole tree, because all nodes sit under the single "All" root. This also
            // scrolls the tree back to the top.
            if (this.trItem.TopNode != null)
            {
                this.trItem.TopNode = GetTopNode(trItem.TopNode);
                this.SetSelectedNode(trItem.TopNode);
            }

            // On a modal dialog, setting DialogResult closes it. Cancel only calls Close and
            // leaves the selections as they were.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// The first click searches. Later clicks step through the matches until the text changes,
        /// which resets the list. When nothing matched, Count stays 0, so every click searches
        /// again.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (Func.SearchWordValidate(Func.ConvStr(tbxSearch.Text)) == false)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                Jalrevio.Forms.StarMessageBox.Show(message);
                tbxSearch.Focus();
                return;
            }
            

            if (_searchManager.Count == 0)
            {
                _searchManager.Search(tbxSearch.Text);
            }
            else
            {
                _searchManager.MoveNext();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// TreeView 전체 체크 풀기
        /// 
        /// 전체 체크를 풀려면 전체의 자식노드들을 모두 순회하면서 Nothign으로 체크값을
        /// 건드려야 하는데, 순회노드가 많으면 느려진다. 그래서 그냥 CheckAll -> ClearCheckAll을
        /// 하여 순회하면서 체크하는 중복코드보다 2번 체크한다. 
        /// 1번째는 체크 or Nothing에 상관없이 체크 상태로 만들어준다.
        /// 2번째는 체크상태이니 Nothing으로 만들어진다. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {   
            // Going through Checked first ensures the final Unchecked is a real change even if the
            // root was already Unchecked. Otherwise BeforeCheck would cancel it and the children
            // would never clear.
            if (this.trItem.Nodes.Count > 0)
            {
                this.trItem.Nodes[0].CheckedState = CheckState.Checked;
                this.trItem.Nodes[0].CheckedState = CheckState.Unchecked;
            }
        }

        private void tbxSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnSearch_Click(this.tbxSearch, null);
            }

        }

        /// <summary>
        /// Any edit discards the old matches, so the next search step runs a fresh search.
        /// </summary>
        private void tbxSearch_TextChanged(object sender, EventArgs e)
        {
            _searchManager.NewSearch();
        }

        /// <summary>
        /// Never returns null. When nothing is selected, it returns an empty array.
        /// </summary>
        public TextValuePair[] SelectedData
        {
            get
            {
                TextValuePair[] retData = null;

                if (this._selectedData.Values.Count > 0)
                {
                    retData = new TextValuePair[this._selectedData.Values.Count];
                    this._selectedData.Values.CopyTo(retData, 0);
                }
                else
                {
                    retData = new TextValuePair[0];
                }

                return retData;
            }
        }

        public string[] SelectedText
        {
            get
            {
                string[] retText = null;

                if (this._selectedData.Values.Count > 0)
                {
                    retText = new string[this._selectedData.Values.Count];
                    int index = 0;
                    foreach (TextValuePair sd in this._selectedData.Values)
                    {
                        retText[index] = sd.Text;
                        index++;
                    }
                }
                else
                {
                    retText = new string[0];
                }

                return retText;
            }
        }

        /// <summary>
        /// Enumerates the same unmodified dictionary as SelectedText, so the two arrays line up
        /// index by index.
        /// </summary>
        public string[] SelectedValue
        {
            get
            {
                string[] retValu = null;

                if (this._selectedData.Values.Count > 0)
                {
                    retValu = new string[this._selectedData.Values.Count];
                    int index = 0;
                    foreach (TextValuePair sd in this._selectedData.Values)
                    {
                        retValu[index] = sd.Value;
                        index++;
                    }
                }
                else
                {
                    retValu = new string[0];
                }

                return retValu;
            }
        }

        /// <summary>
        /// Includes grouping nodes and the root, unlike the three properties above, which only
        /// cover tagged nodes.
        /// </summary>
        public string[] SelectedKey
        {
            get
            {
                return this._selectedKey.ToArray();
            }
        }

        public string FormText
        {
            set { this.formText = value; }
        }

        /// <summary>
        /// Holds the pre-order list of nodes matching the last search and a cursor into it.
        /// </summary>
        private class SearchManager
        {
            private Infragistics.Win.UltraWinTree.UltraTree _owner;
            private List<Infragistics.Win.UltraWinTree.UltraTreeNode> _searchNodeList = new List<Infragistics.Win.UltraWinTree.UltraTreeNode>();
            /// <summary>
            /// -1 means no active match list. MoveNext does nothing until a search has found at
            /// least one node.
            /// </summary>
            private int _index = -1;

            public SearchManager(Infragistics.Win.UltraWinTree.UltraTree owner)
            {
                _owner = owner;
            }

            public void NewSearch()
            {
                _searchNodeList.Clear();
                _index = -1;
            }

            /// <summary>
            /// Returns the match count. A blank word or an empty tree leaves the list untouched.
            /// </summary>
            public int Search(string searchWord)
            {
                // Upper-casing has no effect on the result, because the comparison below ignores
                // case.
                searchWord = searchWord.Trim().ToUpper();

                if (_owner.Nodes.Count > 0 && searchWord.Length > 0)
                {
                    NewSearch();

                    SearchNode(_owner.Nodes, searchWord);

                    if (_searchNodeList.Count > 0)
                    {
                        _index = 0;
                        _owner.Focus();
                        _owner.SelectedNodes.Clear();
                        _owner.ActiveNode = _searchNodeList[0];
                        _owner.ActiveNode.Selected = true;
                    }
                }

                return _searchNodeList.Count;
            }

            public void MoveNext()
            {
                if (_index >= 0)
                {
                    // Wraps around. With 3 matches, index 2 goes to 0, and index 0 goes to 1.
                    _index = ((_searchNodeList.Count - 1) == _index) ? 0 : _index + 1;
                    _owner.Focus();
                    _owner.SelectedNodes.Clear();
                    _owner.ActiveNode = _searchNodeList[_index];
                    _owner.ActiveNode.Selected = true;
                }
            }

            /// <summary>
            /// Collects a node before its descendants, so matches follow the tree's top-to-bottom
            /// order.
            /// </summary>
            private void SearchNode(Infragistics.Win.UltraWinTree.TreeNodesCollection nodeCollection, string searchWord)
            {
                if (searchWord.Length > 0)
                {
                    foreach (Infragistics.Win.UltraWinTree.UltraTreeNode childNode in nodeCollection)
                    {
                        if (childNode.Text.IndexOf(searchWord, StringComparison.InvariantCultureIgnoreCase) >= 0)
                        {
                            _searchNodeList.Add(childNode);
                        }

                        this.SearchNode(childNode.Nodes, searchWord);
                    }

                }
            }

            public int Count
            {
                get
                {
                    return _searchNodeList.Count;
                }
            }
        }
    }

    /// <summary>
    /// Immutable pair. The default value has both Text and Value set to null.
    /// </summary>
    public struct TextValuePair
    {
        string _text;
        string _value;

        public TextValuePair(string text, string value)
        {
           _text = text;
           _value = value;
        }

        public string Text
        {
            get
            {
                return _text;
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }
        }
    }
}
