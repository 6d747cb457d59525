// Lays out the controls of a form whose designer layout is not in the tree on the page they belong to: left to right and
// wrapping, lists, trees and grids at a usable size and on a row of their own.
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.BaseForms
{
    internal static class PageLayout
    {
        public static void Place(Control page, params Control[] controls)
        {
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            flow.AutoScroll = true;
            foreach (Control c in controls)
            {
                bool wide = c is Infragistics.Win.UltraWinGrid.UltraGrid || c is Infragistics.Win.UltraWinTree.UltraTree || c is Infragistics.Win.UltraWinListView.UltraListView;
                if (wide) c.Size = new Size(860, 170);
                else if (c.Name.EndsWith("Comment")) c.Size = new Size(860, 40);
                else if (c is Infragistics.Win.UltraWinEditors.UltraOptionSet) c.Size = new Size(300, 50);
                else if (c is Infragistics.Win.Misc.UltraButton) c.Size = new Size(120, 26);
                else c.Size = new Size(200, 24);
                flow.Controls.Add(c);
                if (wide || c.Name.EndsWith("Comment")) flow.SetFlowBreak(c, true);
            }
            page.Controls.Add(flow);
        }
    }
}
