// Stand-in for Infragistics.Win.UltraWinTree (Infragistics WinForms 7.1), the part the Enterprise screens
// add: keyed look-up, check states, per-node and tree-wide override settings (a check box node style
// turns the TreeView's check boxes on), node images, multiple selection, hit tests and the tree's events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeStyle { Default = 0, Standard, CheckBox, CheckBoxTriState, OptionButton, Synchronized, ExpandedText, TreeClassic }
    public enum SelectType { Default = 0, None, Single, Extended, ExtendedAutoDrag, SingleAutoDrag }
    public enum CellClickAction { Default = 0, ActivateCell, EditCell, SelectCell, SelectNodeOnly, CellSelect, CheckBoxToggle }
    public enum ViewStyle { Default = 0, Standard, OutlookExpress, FreeForm, Grid }
    public enum Scrollbar { Default = 0, None, Horizontal, Vertical, Both, ShowIfNeeded }
    public enum ExpandAllType { Always = 0, OnlyNodesWithChildren }

    #region Events

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    public class BeforeCheckEventArgs : CancelableNodeEventArgs
    {
        public BeforeCheckEventArgs(UltraTreeNode node, CheckState newValue) : base(node) { NewValue = newValue; }
        public CheckState NewValue { get; }
    }

    public class BeforeSelectEventArgs : CancelEventArgs
    {
        public BeforeSelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
    public delegate void BeforeCheckEventHandler(object sender, BeforeCheckEventArgs e);
    public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    #endregion

    /// <summary>Look and behaviour settings of a tree or node; unset values come from the tree.</summary>
    public partial class Override
    {
        private NodeStyle nodeStyle;
        internal event EventHandler Changed;

        public NodeStyle NodeStyle { get { return nodeStyle; } set { nodeStyle = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public SelectType SelectionType { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int NodeSpacingAfter { get; set; }
        public int NodeSpacingBefore { get; set; }
        public Infragistics.Win.Appearance ActiveNodeAppearance { get { return activeNodeAppearance ?? (activeNodeAppearance = new Infragistics.Win.Appearance()); } set { activeNodeAppearance = value; } }
        public Infragistics.Win.Appearance SelectedNodeAppearance { get { return selectedNodeAppearance ?? (selectedNodeAppearance = new Infragistics.Win.Appearance()); } set { selectedNodeAppearance = value; } }
        private Infragistics.Win.Appearance activeNodeAppearance, selectedNodeAppearance;
        public Infragistics.Win.Appearance NodeAppearance { get { return nodeAppearance ?? (nodeAppearance = new Infragistics.Win.Appearance()); } set { nodeAppearance = value; } }
        private Infragistics.Win.Appearance nodeAppearance;
    }

    /// <summary>The selected nodes, in the order they were selected.</summary>
    public partial class SelectedNodesCollection : IEnumerable
    {
        private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();
        private readonly UltraTree tree;

        internal SelectedNodesCollection(UltraTree tree) { this.tree = tree; }

        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return nodes[index]; } }
        public bool Contains(UltraTreeNode node) { return nodes.Contains(node); }
        public IEnumerator GetEnumerator() { return nodes.GetEnumerator(); }

        public void Add(UltraTreeNode node)
        {
            if (nodes.Contains(node)) return;
            nodes.Add(node);
            if (tree != null) tree.ShowSelected();
        }

        public void Clear()
        {
            foreach (UltraTreeNode n in nodes) n.ShowSelected(false);
            nodes.Clear();
        }

        internal void Remove(UltraTreeNode node) { nodes.Remove(node); node.ShowSelected(false); }

        /// <summary>Orders the selection as the nodes stand in the tree, top to bottom.</summary>
        public void SortByPosition()
        {
            nodes.Sort((a, b) => a.Bounds.Top != b.Bounds.Top ? a.Bounds.Top.CompareTo(b.Bounds.Top) : string.CompareOrdinal(a.FullPath, b.FullPath));
        }
        internal void Reset(IEnumerable<UltraTreeNode> newNodes) { Clear(); nodes.AddRange(newNodes); tree?.ShowSelected(); }
    }

    /// <summary>The element drawing a node's text, found by the tree's hit test.</summary>
    public partial class NodeTextUIElement : UIElement
    {
        public NodeTextUIElement(UIElement parent, Rectangle rect, UltraTreeNode node) : base(parent, rect, node) { Node = node; }
        public UltraTreeNode Node { get; }
    }

    public partial class UltraTree : ISupportInitialize
    {
        private Override overrideSettings;
        private SelectedNodesCollection selectedNodes;
        private ViewStyle viewStyle;
        private Scrollbar scrollable;
        private bool checkingInCode;

        public new event AfterNodeChangedEventHandler AfterCheck;
        public new event BeforeCheckEventHandler BeforeCheck;
        public event BeforeNodeChangedEventHandler BeforeActivate;
        public new event BeforeNodeSelectEventHandler BeforeSelect;
        public new event AfterNodeSelectEventHandler AfterSelect;
        public event EventHandler SelectionDragStart;

        public Override Override
        {
            get
            {
                if (overrideSettings == null)
                {
                    overrideSettings = new Override();
                    overrideSettings.Changed += delegate { UpdateCheckBoxes(); };
                }
                return overrideSettings;
            }
            set { overrideSettings = value; if (value != null) value.Changed += delegate { UpdateCheckBoxes(); }; UpdateCheckBoxes(); }
        }

        public SelectedNodesCollection SelectedNodes { get { return selectedNodes ?? (selectedNodes = new SelectedNodesCollection(this)); } }
        public ViewStyle ViewStyle { get { return viewStyle; } set { viewStyle = value; ShowLines = value != ViewStyle.OutlookExpress; } }
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get { return LineColor; } set { LineColor = value; } }

        public new Scrollbar Scrollable
        {
            get { return scrollable; }
            set { scrollable = value; base.Scrollable = value != Scrollbar.None; }
        }

        /// <summary>The active (focused) node.</summary>
        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            set { SelectedNode = value; }
        }

        /// <summary>The node with the key anywhere in the tree, or null.</summary>
        public UltraTreeNode GetNodeByKey(string key)
        {
            if (key == null) return null;
            TreeNode[] found = base.Nodes.Find(key, true);
            foreach (TreeNode n in found)
                if (n is UltraTreeNode) return (UltraTreeNode)n;
            return null;
        }

        public new UltraTreeNode TopNode { get { return base.TopNode as UltraTreeNode; } set { base.TopNode = value; } }

        public UltraTreeNode GetNodeFromPoint(Point point) { return GetNodeAt(point) as UltraTreeNode; }
        public UltraTreeNode GetNodeFromPoint(int x, int y) { return GetNodeAt(x, y) as UltraTreeNode; }

        public void ExpandAll(ExpandAllType type) { ExpandAll(); }

        public void RefreshSort()
        {
            if (TreeViewNodeSorter != null || Sorted) Sort();
        }

        /// <summary>The tree's root element; its ElementFromPoint finds the node text under a point.</summary>
        public UIElement UIElement { get { return new TreeUIElement(this); } }

        private sealed class TreeUIElement : UIElement
        {
            private readonly UltraTree tree;

            public TreeUIElement(UltraTree tree) : base(null, tree.ClientRectangle, tree) { this.tree = tree; }

            public override UIElement ElementFromPoint(Point point)
            {
                if (!Rect.Contains(point)) return null;
                TreeViewHitTestInfo hit = tree.HitTest(point);
                UltraTreeNode node = hit.Node as UltraTreeNode;
                if (node == null) return this;
                if (hit.Location == TreeViewHitTestLocations.Image)
                    return new ImageUIElement(this, node.Bounds, node, null);
                if (hit.Location == TreeViewHitTestLocations.Label)
                    return new NodeTextUIElement(this, node.Bounds, node);
                return new UIElement(this, node.Bounds, node);
            }
        }

        /// <summary>The TreeView shows check boxes when the tree or any node uses a check box style.</summary>
        internal void UpdateCheckBoxes()
        {
            bool any = overrideSettings != null && IsCheck(overrideSettings.NodeStyle);
            if (!any) any = AnyCheckNode(base.Nodes);
            if (CheckBoxes != any) CheckBoxes = any;
        }

        private static bool IsCheck(NodeStyle s) { return s == NodeStyle.CheckBox || s == NodeStyle.CheckBoxTriState; }

        private static bool AnyCheckNode(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                UltraTreeNode u = n as UltraTreeNode;
                if (u != null && u.HasOverride && IsCheck(u.Override.NodeStyle)) return true;
                if (AnyCheckNode(n.Nodes)) return true;
            }
            return false;
        }

        internal void SetChecked(UltraTreeNode node, bool value)
        {
            checkingInCode = true;
            try { node.Checked = value; }
            finally { checkingInCode = false; }
            AfterCheck?.Invoke(this, new NodeEventArgs(node));
        }

        internal void ShowSelected()
        {
            foreach (UltraTreeNode n in SelectedNodes) n.ShowSelected(true);
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            UltraTreeNode node = e.Node as UltraTreeNode;
            if (node == null || checkingInCode || BeforeCheck == null) return;
            BeforeCheckEventArgs be = new BeforeCheckEventArgs(node, node.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheck(this, be);
            e.Cancel = be.Cancel;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            UltraTreeNode node = e.Node as UltraTreeNode;
            if (node != null && !checkingInCode) AfterCheck?.Invoke(this, new NodeEventArgs(node));
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            UltraTreeNode node = e.Node as UltraTreeNode;
            if (node == null) return;
            if (BeforeActivate != null)
            {
                CancelableNodeEventArgs ce = new CancelableNodeEventArgs(node);
                BeforeActivate(this, ce);
                if (ce.Cancel) { e.Cancel = true; return; }
            }
            if (BeforeSelect != null)
            {
                SelectedNodesCollection next = new SelectedNodesCollection(null);
                next.Add(node);
                BeforeSelectEventArgs se = new BeforeSelectEventArgs(next);
                BeforeSelect(this, se);
                e.Cancel = se.Cancel;
            }
        }

        /// <summary>A click picks the node; with Ctrl in an extended selection it is added to the selection.</summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            UltraTreeNode node = e.Node as UltraTreeNode;
            SelectType type = overrideSettings != null ? overrideSettings.SelectionType : SelectType.Default;
            bool extended = type == SelectType.Extended || type == SelectType.ExtendedAutoDrag;
            List<UltraTreeNode> keep = new List<UltraTreeNode>();
            if (extended && (ModifierKeys & Keys.Control) != 0)
                foreach (UltraTreeNode n in SelectedNodes) keep.Add(n);
            if (node != null && !keep.Contains(node)) keep.Add(node);
            SelectedNodes.Reset(keep);
            AfterSelect?.Invoke(this, new SelectEventArgs(SelectedNodes));
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            SelectionDragStart?.Invoke(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { UpdateCheckBoxes(); }
    }

    public partial class UltraTreeNode
    {
        private Override overrideSettings;
        private LeftImagesCollection leftImages;
        private bool enabled = true;

        public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }
        public new UltraTreeNode NextVisibleNode { get { return base.NextVisibleNode as UltraTreeNode; } }
        public bool IsRootLevelNode { get { return base.Parent == null; } }
        public UltraTree Control { get { return TreeView as UltraTree; } }

        /// <summary>The collection holding this node (its parent's nodes or the tree's).</summary>
        public TreeNodesCollection ParentNodesCollection
        {
            get
            {
                UltraTreeNode parent = Parent;
                if (parent != null) return parent.Nodes;
                UltraTree tree = Control;
                return tree != null ? tree.Nodes : null;
            }
        }

        public Override Override
        {
            get
            {
                if (overrideSettings == null)
                {
                    overrideSettings = new Override();
                    overrideSettings.Changed += delegate { Control?.UpdateCheckBoxes(); };
                }
                return overrideSettings;
            }
            set { overrideSettings = value; Control?.UpdateCheckBoxes(); }
        }

        internal bool HasOverride { get { return overrideSettings != null; } }

        public CheckState CheckedState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set
            {
                bool check = value != CheckState.Unchecked;
                if (Checked == check) return;
                if (Control != null) Control.SetChecked(this, check);
                else Checked = check;
            }
        }

        /// <summary>A disabled node shows greyed and cannot be checked or selected by the user.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }

        public bool EnabledResolved
        {
            get
            {
                for (UltraTreeNode n = this; n != null; n = n.Parent)
                    if (!n.enabled) return false;
                return Control == null || Control.Enabled;
            }
        }

        /// <summary>Whether the node is in the tree's selection.</summary>
        public bool Selected
        {
            get { return Control != null && Control.SelectedNodes.Contains(this); }
            set
            {
                UltraTree tree = Control;
                if (tree == null) return;
                if (value) tree.SelectedNodes.Add(this);
                else tree.SelectedNodes.Remove(this);
            }
        }

        internal void ShowSelected(bool selected)
        {
            if (TreeView == null) return;
            BackColor = selected && TreeView.SelectedNode != this ? SystemColors.Highlight : Color.Empty;
            if (enabled) ForeColor = selected && TreeView.SelectedNode != this ? SystemColors.HighlightText : Color.Empty;
        }

        /// <summary>Images drawn left of the text; the first one is the node's image.</summary>
        public LeftImagesCollection LeftImages { get { return leftImages ?? (leftImages = new LeftImagesCollection(this)); } }

        internal void ShowImage()
        {
            TreeView tv = TreeView;
            Image img = leftImages != null && leftImages.Count > 0 ? leftImages[0] as Image : null;
            if (tv == null || img == null) return;
            if (tv.ImageList == null) tv.ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            string key = "img" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(img);
            if (!tv.ImageList.Images.ContainsKey(key)) tv.ImageList.Images.Add(key, img);
            ImageKey = SelectedImageKey = key;
        }
    }

    public partial class LeftImagesCollection : IEnumerable
    {
        private readonly UltraTreeNode node;
        private readonly List<object> images = new List<object>();

        internal LeftImagesCollection(UltraTreeNode node) { this.node = node; }

        public int Count { get { return images.Count; } }
        public object this[int index] { get { return images[index]; } }
        public void Add(object image) { images.Add(image); node.ShowImage(); }
        public void Clear() { images.Clear(); }
        public IEnumerator GetEnumerator() { return images.GetEnumerator(); }
    }

    public partial class TreeNodesCollection
    {
        public UltraTreeNode Add(string key) { return Add(key, key); }

        public UltraTreeNode Add(UltraTreeNode node)
        {
            inner.Add(node);
            AfterAdd(node);
            return node;
        }

        public void AddRange(UltraTreeNode[] nodes)
        {
            foreach (UltraTreeNode node in nodes) Add(node);
        }

        public void Insert(int index, UltraTreeNode node)
        {
            inner.Insert(index, node);
            AfterAdd(node);
        }

        public void Remove(UltraTreeNode node) { inner.Remove(node); }
        public void Clear() { inner.Clear(); }
        public bool Exists(string key) { return !string.IsNullOrEmpty(key) && inner.ContainsKey(key); }
        public int IndexOf(UltraTreeNode node) { return inner.IndexOf(node); }

        /// <summary>A node added with images or a check box style shows them once it is in a tree.</summary>
        private static void AfterAdd(UltraTreeNode node)
        {
            node.ShowImage();
            UltraTree tree = node.TreeView as UltraTree;
            if (tree != null && node.HasOverride) tree.UpdateCheckBoxes();
            foreach (TreeNode child in node.Nodes.Inner)
                if (child is UltraTreeNode) AfterAdd((UltraTreeNode)child);
        }

        internal TreeNodeCollection Inner { get { return inner; } }

        /// <summary>The node whose children these are; null for the tree's root nodes.</summary>
        public UltraTreeNode ParentNode { get; internal set; }
    }
}
