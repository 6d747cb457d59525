// Stand-in for Infragistics.Win.UltraWinTree (Infragistics WinForms 7.1): the tree as a WinForms TreeView
// whose nodes carry keys and expand state.
using System;
using System.Collections;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum ScrollBounds { ScrollToFill = 0, ScrollToLastItem }

    public partial class UltraTree : TreeView
    {
        private TreeNodesCollection nodes;

        /// <summary>Whether the tree may scroll past its last node (kept; the TreeView scrolls to fill).</summary>
        public ScrollBounds ScrollBounds { get; set; }

        public new TreeNodesCollection Nodes
        {
            get { return nodes ?? (nodes = new TreeNodesCollection(base.Nodes)); }
        }
    }

    public partial class UltraTreeNode : TreeNode
    {
        private TreeNodesCollection nodes;

        public UltraTreeNode() { }

        public UltraTreeNode(string key, string text) : base(text)
        {
            Name = key ?? string.Empty;
        }

        public string Key { get { return Name; } set { Name = value ?? string.Empty; } }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        public new TreeNodesCollection Nodes
        {
            get { return nodes ?? (nodes = new TreeNodesCollection(base.Nodes) { ParentNode = this }); }
        }
    }

    /// <summary>The child nodes of a tree or node, as UltraTreeNodes.</summary>
    public partial class TreeNodesCollection : IEnumerable
    {
        private readonly TreeNodeCollection inner;

        internal TreeNodesCollection(TreeNodeCollection inner) { this.inner = inner; }

        public int Count { get { return inner.Count; } }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)inner[index]; } }
        public UltraTreeNode this[string key] { get { return inner[key] as UltraTreeNode; } }

        public UltraTreeNode Add(string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode(key, text);
            inner.Add(node);
            return node;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (TreeNode node in inner)
                if (node is UltraTreeNode) yield return node;
        }
    }
}
