// Stand-in for Infragistics.Win (Infragistics WinForms 7.1 core): appearances, enums, UI elements and
// draw filters as the code calls them. Appearance values are kept and applied where WinForms has the
// same thing (see AppearanceHelper).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default = 0, True = 1, False = 2 }
    public enum HAlign { Default = 0, Left, Center, Right }
    public enum VAlign { Default = 0, Top, Middle, Bottom }
    public enum GradientStyle
    {
        Default = 0, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, DiagonalLeft, Elliptical,
        VerticalBump, GlassTop37, GlassBottom37, VerticalWithMirroredTop
    }
    public enum GradientAlignment { Default = 0, Element, Client, Form, Container }
    public enum UIElementBorderStyle
    {
        Default = 0, None, Solid, Dotted, Dashed, Etched, RaisedSoft, Rounded1, Rounded4, Rounded4Thick,
        RoundedFilled3D, RoundedSoft, ThickSolid, TwoColor
    }
    public enum TextTrimming { Default = 0, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default = 0, Standard, WindowsXPCommand }
    public enum Alpha { Default = 0, UseAlphaLevel, Opaque, Transparent }
    public enum ImageBackgroundStyle { Default = 0, Centered, Stretched, Tiled }
    public enum EmbeddableElementDisplayStyle
    {
        Default = 0, Standard, Office2000, OfficeXP, Office2007, VisualStudio2005, FlatBorder, FlatBorderless,
        StandardAlert, ThemedClassic
    }
    public enum ToolTipDisplayStyle { Default = 0, Standard, BoldText }
    public enum ToolTipTextStyle { Default = 0, Standard, Indented }

    /// <summary>Font settings of an appearance.</summary>
    public partial class FontData
    {
        private DefaultableBoolean bold;
        internal event EventHandler Changed;

        public DefaultableBoolean Bold
        {
            get { return bold; }
            set { bold = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>
    /// A bag of look settings shared by reference: every control or grid object holding the same
    /// instance sees a change (the controls re-apply it through <see cref="PropertyChanged"/>).
    /// </summary>
    public partial class Appearance
    {
        private Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty;
        private Color borderColor = Color.Empty, borderColor3DBase = Color.Empty;
        private GradientStyle backGradientStyle;
        private GradientAlignment backGradientAlignment;
        private HAlign textHAlign, imageHAlign;
        private VAlign textVAlign;
        private TextTrimming textTrimming;
        private Alpha themedElementAlpha;
        private ImageBackgroundStyle imageBackgroundStyle;
        private object key;
        private object image;
        private readonly FontData fontData = new FontData();

        public event EventHandler PropertyChanged;

        public Appearance()
        {
            fontData.Changed += delegate { OnChanged(); };
        }

        public Appearance(string key) : this() { this.key = key; }

        private void Set<T>(ref T field, T value)
        {
            field = value;
            OnChanged();
        }

        protected void OnChanged() { PropertyChanged?.Invoke(this, EventArgs.Empty); }

        public Color BackColor { get { return backColor; } set { Set(ref backColor, value); } }
        public Color BackColor2 { get { return backColor2; } set { Set(ref backColor2, value); } }
        public Color ForeColor { get { return foreColor; } set { Set(ref foreColor, value); } }
        public Color BorderColor { get { return borderColor; } set { Set(ref borderColor, value); } }
        public Color BorderColor3DBase { get { return borderColor3DBase; } set { Set(ref borderColor3DBase, value); } }
        public GradientStyle BackGradientStyle { get { return backGradientStyle; } set { Set(ref backGradientStyle, value); } }
        public GradientAlignment BackGradientAlignment { get { return backGradientAlignment; } set { Set(ref backGradientAlignment, value); } }
        public HAlign TextHAlign { get { return textHAlign; } set { Set(ref textHAlign, value); } }
        public VAlign TextVAlign { get { return textVAlign; } set { Set(ref textVAlign, value); } }
        public HAlign ImageHAlign { get { return imageHAlign; } set { Set(ref imageHAlign, value); } }
        public TextTrimming TextTrimming { get { return textTrimming; } set { Set(ref textTrimming, value); } }
        public Alpha ThemedElementAlpha { get { return themedElementAlpha; } set { Set(ref themedElementAlpha, value); } }
        public ImageBackgroundStyle ImageBackgroundStyle { get { return imageBackgroundStyle; } set { Set(ref imageBackgroundStyle, value); } }
        public object Key { get { return key; } set { Set(ref key, value); } }
        /// <summary>The image (an Image; other values such as image list indexes are kept but not drawn).</summary>
        public object Image { get { return image; } set { Set(ref image, value); } }
        public FontData FontData { get { return fontData; } }

        /// <summary>Designer form of TextHAlign ("Left", "Center", "Right").</summary>
        public string TextHAlignAsString
        {
            get { return textHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        public string TextVAlignAsString
        {
            get { return textVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }
    }

    /// <summary>Maps appearance values onto what WinForms can show.</summary>
    internal static class AppearanceHelper
    {
        public static ContentAlignment ToContentAlignment(HAlign h, VAlign v, ContentAlignment fallback)
        {
            int col = h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : h == HAlign.Left ? 0 : -1;
            int row = v == VAlign.Middle ? 1 : v == VAlign.Bottom ? 2 : v == VAlign.Top ? 0 : -1;
            int fbCol = 0, fbRow = 0;
            for (int i = 0; i < 9; i++)
                if ((int)fallback == 1 << (i / 3 * 4 + i % 3)) { fbRow = i / 3; fbCol = i % 3; }
            if (col < 0) col = fbCol;
            if (row < 0) row = fbRow;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        public static DataGridViewContentAlignment ToGridAlignment(HAlign h, VAlign v)
        {
            return (DataGridViewContentAlignment)(int)ToContentAlignment(h, v, ContentAlignment.MiddleLeft);
        }

        /// <summary>Fills the rectangle with the appearance's back colour(s) and gradient.</summary>
        public static bool PaintBackground(Graphics g, Rectangle rect, Appearance app)
        {
            if (app == null || rect.Width <= 0 || rect.Height <= 0 || app.BackColor.IsEmpty)
                return false;
            Color c2 = app.BackColor2.IsEmpty ? app.BackColor : app.BackColor2;
            if (app.BackGradientStyle == GradientStyle.Default || app.BackGradientStyle == GradientStyle.None || c2 == app.BackColor)
            {
                if (app.BackColor.A == 0) return false;
                using (Brush b = new SolidBrush(app.BackColor)) g.FillRectangle(b, rect);
                return true;
            }
            float angle;
            switch (app.BackGradientStyle)
            {
                case GradientStyle.Horizontal: angle = 0f; break;
                case GradientStyle.ForwardDiagonal: angle = 45f; break;
                case GradientStyle.BackwardDiagonal:
                case GradientStyle.DiagonalLeft: angle = 135f; break;
                default: angle = 90f; break;
            }
            using (LinearGradientBrush b = new LinearGradientBrush(rect, app.BackColor, c2, angle))
            {
                if (app.BackGradientStyle == GradientStyle.VerticalBump)
                    b.SetBlendTriangularShape(0.5f);
                g.FillRectangle(b, rect);
            }
            return true;
        }

        public static void PaintBorder(Graphics g, Rectangle rect, UIElementBorderStyle style, Color color)
        {
            if (style == UIElementBorderStyle.Default || style == UIElementBorderStyle.None || rect.Width <= 0 || rect.Height <= 0)
                return;
            Rectangle r = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            switch (style)
            {
                case UIElementBorderStyle.Etched:
                    ControlPaint.DrawBorder3D(g, rect, Border3DStyle.Etched);
                    break;
                case UIElementBorderStyle.RaisedSoft:
                    ControlPaint.DrawBorder3D(g, rect, Border3DStyle.RaisedInner);
                    break;
                default:
                    using (Pen p = new Pen(color.IsEmpty ? SystemColors.ControlDark : color))
                    {
                        if (style == UIElementBorderStyle.Dotted) p.DashStyle = DashStyle.Dot;
                        else if (style == UIElementBorderStyle.Dashed) p.DashStyle = DashStyle.Dash;
                        else if (style == UIElementBorderStyle.ThickSolid) p.Width = 2;
                        g.DrawRectangle(p, r);
                    }
                    break;
            }
        }
    }

    /// <summary>The current Windows XP theme; there is none here, so the name is empty.</summary>
    public static partial class XPThemes
    {
        public static string CurrentThemeName
        {
            get { return Application.RenderWithVisualStyles ? "NormalColor" : string.Empty; }
        }
    }

    #region UI elements and draw filters

    /// <summary>
    /// A visual part of a control: its rectangle, its parent element and the object it shows
    /// (a row, a cell, an item...).
    /// </summary>
    public partial class UIElement
    {
        private readonly List<UIElement> childElements = new List<UIElement>();

        public UIElement(UIElement parent, Rectangle rect, object context)
        {
            Parent = parent;
            Rect = rect;
            Context = context;
            if (parent != null) parent.childElements.Add(this);
        }

        public UIElement Parent { get; }
        public Rectangle Rect { get; set; }
        internal object Context { get; }
        public IList<UIElement> ChildElements { get { return childElements; } }

        /// <summary>This element or the nearest one above it of the given type, or null.</summary>
        public UIElement GetAncestor(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
                if (type.IsInstanceOfType(e)) return e;
            return null;
        }

        /// <summary>The nearest object of the given type shown by this element or one above it.</summary>
        public object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
                if (e.Context != null && type.IsInstanceOfType(e.Context)) return e.Context;
            return null;
        }

        /// <summary>The deepest element under the point, or null when the point is outside.</summary>
        public virtual UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point)) return null;
            foreach (UIElement child in childElements)
            {
                UIElement hit = child.ElementFromPoint(point);
                if (hit != null) return hit;
            }
            return this;
        }
    }

    public partial class ImageUIElement : UIElement
    {
        public ImageUIElement(UIElement parent, Rectangle rect, object context, Image image) : base(parent, rect, context)
        {
            Image = image;
        }

        public Image Image { get; set; }
    }

    [Flags]
    public enum DrawPhase
    {
        None = 0,
        BeforeDrawBackColor = 1, AfterDrawBackColor = 2,
        BeforeDrawImage = 4, AfterDrawImage = 8,
        BeforeDrawForeground = 16, AfterDrawForeground = 32,
        BeforeDrawElement = 64, AfterDrawElement = 128
    }

    public struct UIElementDrawParams
    {
        public UIElementDrawParams(UIElement element, Graphics graphics)
        {
            Element = element;
            Graphics = graphics;
        }

        public UIElement Element { get; }
        public Graphics Graphics { get; }
    }

    /// <summary>Lets code draw parts of a control's elements itself.</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    #endregion

    #region Value lists

    /// <summary>One choice of a value list: a data value and the text shown for it.</summary>
    public partial class ValueListItem
    {
        private string displayText;

        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; this.displayText = displayText; }

        public object DataValue { get; set; }
        public object Tag { get; set; }

        public string DisplayText
        {
            get { return displayText ?? (DataValue == null || DataValue is DBNull ? string.Empty : DataValue.ToString()); }
            set { displayText = value; DisplayTextChanged?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>Lets a control that shows the item show its new text.</summary>
        internal event EventHandler DisplayTextChanged;

        public override string ToString() { return DisplayText; }
    }

    public partial class ValueListItemsCollection : IEnumerable
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();
        internal event EventHandler Changed;

        public int Count { get { return items.Count; } }
        public ValueListItem this[int index] { get { return items[index]; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public ValueListItem Add(ValueListItem item)
        {
            items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
            return item;
        }

        public void Clear()
        {
            items.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void Reset(IEnumerable<ValueListItem> newItems)
        {
            items.Clear();
            items.AddRange(newItems);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    #endregion
}
