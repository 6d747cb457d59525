// Stand-in for Infragistics.Win.UltraWinListView (Infragistics WinForms 7.1): list view items and the UI
// elements a draw filter meets.
using System.Drawing;

namespace Infragistics.Win.UltraWinListView
{
    public partial class UltraListViewItem
    {
        public bool IsSelected { get; internal set; }
    }

    /// <summary>The element that draws one item.</summary>
    public partial class UltraListViewItemUIElement : UIElement
    {
        public UltraListViewItemUIElement(UIElement parent, Rectangle rect, UltraListViewItem item) : base(parent, rect, item)
        {
            Item = item;
        }

        public UltraListViewItem Item { get; }
    }

    /// <summary>The element that draws an item's image.</summary>
    public partial class UltraListViewImageUIElement : ImageUIElement
    {
        public UltraListViewImageUIElement(UIElement parent, Rectangle rect, Image image) : base(parent, rect, null, image) { }
    }
}
