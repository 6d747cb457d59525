/*
 * Static helpers for an UltraTree: one sets its scroll limit, the other expands nodes recursively
 * from the root collection down to a given depth.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace Jalrevio.Functions.Form.DisplayLayout
{
    public class TreeControl
    {
        public static void SetLayout(UltraTree tree)
        {
            SetLayout(tree, TreeStyle.Default);
        }

        public static void SetLayout(UltraTree tree, TreeStyle style)
        {
            tree.ScrollBounds = ScrollBounds.ScrollToLastItem;
        }

        public static void ExpandChildTreeNode(UltraTree tree, int level)
        {
            ExpandChildTreeNode_Proc(
                tree.Nodes,
                level
                );
        }

        private static void ExpandChildTreeNode_Proc(
                 TreeNodesCollection nodeCollection,
                 int level
                                )
        {
            foreach (UltraTreeNode node in nodeCollection)
            {
                // Level counts from 0 at the roots; with level 1, roots and their children are
                // expanded and recursion stops at the grandchildren.
                if (node.Level <= level)
                {
                    node.Expanded = true;
                    ExpandChildTreeNode_Proc(node.Nodes, level);
                }
                else
                {
                    // Nodes in one collection share a level, so once one is too deep the rest are
                    // too.
                    break;
                }
            }
        }

        [System.FlagsAttribute()]
        public enum TreeStyle : byte
        {
            Default = 0x01,
        }
    }
}
