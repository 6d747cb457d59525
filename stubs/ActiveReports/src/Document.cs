// Stand-in for DataDynamics ActiveReports 3 (ActiveReports3.dll, namespace DataDynamics.ActiveReports.Document):
// the document a report run leaves behind, its pages of laid-out text, lines, boxes and pictures, the drawing of a
// page (shared by the viewer, printing and the image exporters) and printing through System.Drawing.Printing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Document
{
    public class Document
    {
        private readonly PagesCollection _pages = new PagesCollection();
        private readonly Printer _printer = new Printer();

        public Document(string name) { Name = name; }

        public string Name { get; set; }
        public PagesCollection Pages { get { return _pages; } }
        public Printer Printer { get { return _printer; } }

        /// <summary>Prints every page (or the range chosen in the print dialog) on the printer.</summary>
        public void Print(bool showPrintDialog)
        {
            if (_pages.Count == 0) return;
            using (PrintDocument pd = new PrintDocument())
            {
                pd.DocumentName = Name;
                // A landscape report is printed on a paper of its pages' (wide) size: Mono hands a landscape flag on to CUPS,
                // which turns each page after the first once more.
                if (_printer.Landscape) pd.DefaultPageSettings.PaperSize = new PaperSize("Custom", (int)Math.Round(_pages[0].Width * 100), (int)Math.Round(_pages[0].Height * 100));
                pd.PrinterSettings.MinimumPage = 1;
                pd.PrinterSettings.MaximumPage = _pages.Count;
                pd.PrinterSettings.FromPage = 1;
                pd.PrinterSettings.ToPage = _pages.Count;
                if (showPrintDialog)
                {
                    using (PrintDialog dlg = new PrintDialog())
                    {
                        dlg.Document = pd;
                        dlg.AllowSomePages = true;
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                    }
                }
                int next = pd.PrinterSettings.PrintRange == PrintRange.SomePages ? pd.PrinterSettings.FromPage - 1 : 0;
                int last = pd.PrinterSettings.PrintRange == PrintRange.SomePages ? Math.Min(pd.PrinterSettings.ToPage, _pages.Count) - 1 : _pages.Count - 1;
                // Mono's printer page counts 72 units an inch and draws text in them whatever the page unit, shapes by
                // the printer's dpi: at 72 dpi the two agree (at the printer's 300 the text fell outside its boxes, unseen).
                pd.DefaultPageSettings.PrinterResolution = new PrinterResolution { Kind = PrinterResolutionKind.Custom, X = 72, Y = 72 };
                pd.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    // The page items carry their own margins, so drawing starts at the paper's corner.
                    _pages[next].Draw(e.Graphics, 1f, -e.PageSettings.HardMarginX / 100f, -e.PageSettings.HardMarginY / 100f);
                    next++;
                    e.HasMorePages = next <= last;
                };
                pd.Print();
            }
        }
    }

    public class Printer
    {
        public bool Landscape { get; set; }
    }

    public class PagesCollection : IEnumerable<Page>
    {
        private readonly List<Page> _list = new List<Page>();
        public int Count { get { return _list.Count; } }
        public Page this[int index] { get { return _list[index]; } }
        internal void Add(Page page) { _list.Add(page); }
        internal void Clear() { _list.Clear(); }
        public IEnumerator<Page> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>One laid-out page; sizes and item positions are in inches from the paper's top-left corner.</summary>
    public class Page
    {
        internal readonly List<PageItem> Items = new List<PageItem>();
        internal Page(float width, float height) { Width = width; Height = height; }
        public float Width { get; private set; }
        public float Height { get; private set; }

        /// <summary>Draws the page on g (white paper, then the items) at the given zoom, its top-left corner at
        /// (x, y) inches of g. Drawing is done in device pixels (fonts sized in pixels), as Mono places and sizes text
        /// in device units whatever the page unit (so Print asks a printer for 72 dpi).</summary>
        public void Draw(Graphics g, float zoom, float x, float y)
        {
            GraphicsState state = g.Save();
            g.PageUnit = GraphicsUnit.Pixel;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Scale s = new Scale(g.DpiX * zoom, g.DpiY * zoom, x, y);
            g.FillRectangle(Brushes.White, s.Rect(new RectangleF(0, 0, Width, Height)));
            foreach (PageItem item in Items) item.Draw(g, s);
            g.Restore(state);
        }
        /// <summary>Renders the page to a bitmap of the given resolution.</summary>
        public Bitmap ToBitmap(float dpi)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, (int)(Width * dpi)), Math.Max(1, (int)(Height * dpi)));
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp)) Draw(g, 1f, 0, 0);
            return bmp;
        }

        /// <summary>The page's text items in reading order (top to bottom, then left to right), grouped into rows.</summary>
        internal List<List<TextItem>> TextRows()
        {
            List<TextItem> texts = new List<TextItem>();
            foreach (PageItem item in Items)
            {
                TextItem t = item as TextItem;
                if (t != null && t.Text.Length > 0) texts.Add(t);
            }
            texts.Sort(delegate(TextItem a, TextItem b)
            {
                int c = a.Bounds.Top.CompareTo(b.Bounds.Top);
                return c != 0 ? c : a.Bounds.Left.CompareTo(b.Bounds.Left);
            });
            List<List<TextItem>> rows = new List<List<TextItem>>();
            foreach (TextItem t in texts)
            {
                List<TextItem> row = rows.Count > 0 ? rows[rows.Count - 1] : null;
                // Items whose tops are within 0.05 in of the row's first item share its row.
                if (row == null || t.Bounds.Top - row[0].Bounds.Top > 0.05f) rows.Add(row = new List<TextItem>());
                row.Add(t);
            }
            foreach (List<TextItem> row in rows) row.Sort((a, b) => a.Bounds.Left.CompareTo(b.Bounds.Left));
            return rows;
        }
    }

    /// <summary>Inches on the page to pixels on the device.</summary>
    internal struct Scale
    {
        public readonly float X, Y, OffsetX, OffsetY;
        public Scale(float x, float y, float offsetX, float offsetY) { X = x; Y = y; OffsetX = offsetX; OffsetY = offsetY; }
        public PointF Point(PointF p) { return new PointF((p.X + OffsetX) * X, (p.Y + OffsetY) * Y); }
        public RectangleF Rect(RectangleF r) { return new RectangleF((r.Left + OffsetX) * X, (r.Top + OffsetY) * Y, r.Width * X, r.Height * Y); }
        public float Pen(float lineWeight) { return Math.Max(1f, lineWeight * X / 96f); }
    }

    /// <summary>Something laid out on a page; Bounds are in inches.</summary>
    internal abstract class PageItem
    {
        public RectangleF Bounds;
        public abstract void Draw(Graphics g, Scale s);
        public abstract PageItem Offset(float dx, float dy);

        protected PageItem Moved(float dx, float dy)
        {
            PageItem copy = (PageItem)MemberwiseClone();
            copy.Bounds.Offset(dx, dy);
            return copy;
        }
    }

    internal class TextItem : PageItem
    {
        public string Text = "";
        /// <summary>For page-number boxes: the text with {PageNumber}/{PageCount}, filled in when all pages are known.</summary>
        public string Template;
        public Font Font;
        public Color Color = Color.Black;
        public Color BackColor = Color.Transparent;
        public StringAlignment HAlign, VAlign;
        public bool Wrap = true;
        public ActiveReports.Border Border;

        public override PageItem Offset(float dx, float dy) { return Moved(dx, dy); }

        public StringFormat CreateFormat()
        {
            StringFormat f = new StringFormat();
            f.Alignment = HAlign;
            f.LineAlignment = VAlign;
            if (!Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            f.Trimming = StringTrimming.Character;
            return f;
        }

        public override void Draw(Graphics g, Scale s)
        {
            RectangleF r = s.Rect(Bounds);
            if (BackColor.A > 0)
                using (Brush b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            if (Text.Length > 0 && Font != null)
                using (Font font = new Font(Font.FontFamily, Math.Max(1f, Font.SizeInPoints * s.Y / 72f), Font.Style, GraphicsUnit.Pixel))
                using (Brush b = new SolidBrush(Color))
                using (StringFormat f = CreateFormat())
                    g.DrawString(Text, font, b, r, f);
            DrawBorder(g, r, Border, s);
        }

        internal static void DrawBorder(Graphics g, RectangleF r, ActiveReports.Border border, Scale s)
        {
            if (border == null) return;
            float w = s.Pen(1f);
            if (border.TopStyle != BorderLineStyle.None) using (Pen p = new Pen(border.TopColor, w)) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
            if (border.BottomStyle != BorderLineStyle.None) using (Pen p = new Pen(border.BottomColor, w)) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
            if (border.LeftStyle != BorderLineStyle.None) using (Pen p = new Pen(border.LeftColor, w)) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
            if (border.RightStyle != BorderLineStyle.None) using (Pen p = new Pen(border.RightColor, w)) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
        }
    }

    internal class LineItem : PageItem
    {
        public PointF P1, P2;
        public float Weight = 1f;
        public Color Color = Color.Black;
        public bool Dotted;

        public override PageItem Offset(float dx, float dy)
        {
            LineItem l = (LineItem)Moved(dx, dy);
            l.P1 = new PointF(P1.X + dx, P1.Y + dy);
            l.P2 = new PointF(P2.X + dx, P2.Y + dy);
            return l;
        }

        public override void Draw(Graphics g, Scale s)
        {
            using (Pen p = new Pen(Color, s.Pen(Weight)))
            {
                if (Dotted) p.DashStyle = DashStyle.Dot;
                g.DrawLine(p, s.Point(P1), s.Point(P2));
            }
        }
    }

    internal class BoxItem : PageItem
    {
        public Color Fill = Color.Transparent;
        public Color LineColor = Color.Black;
        public float Radius;
        public ActiveReports.Border Border;

        public override PageItem Offset(float dx, float dy) { return Moved(dx, dy); }

        /// <summary>The corner's diameter d bounded by the shorter side of r (both in one unit).</summary>
        internal static float Corner(RectangleF r, float d) { return Math.Min(d, Math.Min(r.Width, r.Height)); }

        private GraphicsPath Path(RectangleF r, float d)
        {
            GraphicsPath path = new GraphicsPath();
            d = Corner(r, d);
            if (d <= 0) { path.AddRectangle(r); return path; }
            path.AddArc(r.Left, r.Top, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Top, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.Left, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        public override void Draw(Graphics g, Scale s)
        {
            RectangleF r = s.Rect(Bounds);
            using (GraphicsPath path = Path(r, Radius * 2 * s.X))
            {
                if (Fill.A > 0) using (Brush b = new SolidBrush(Fill)) g.FillPath(b, path);
                if (LineColor.A > 0) using (Pen p = new Pen(LineColor, s.Pen(1f))) g.DrawPath(p, path);
            }
            TextItem.DrawBorder(g, r, Border, s);
        }
    }

    internal class ImageItem : PageItem
    {
        public Image Image;
        public bool Stretch;
        public ActiveReports.Border Border;

        public override PageItem Offset(float dx, float dy) { return Moved(dx, dy); }

        /// <summary>Where the image goes: the whole box when stretched, else its own size at the top-left, clipped.
        /// An image drawn in memory has no resolution of its own (0): it is taken at 96 dots an inch.</summary>
        public RectangleF ImageRect()
        {
            if (Stretch) return Bounds;
            float dpiX = Image.HorizontalResolution > 0 ? Image.HorizontalResolution : 96f;
            float dpiY = Image.VerticalResolution > 0 ? Image.VerticalResolution : 96f;
            return new RectangleF(Bounds.Left, Bounds.Top, Image.Width / dpiX, Image.Height / dpiY);
        }

        public override void Draw(Graphics g, Scale s)
        {
            RectangleF r = s.Rect(Bounds);
            if (Image != null)
            {
                Region clip = g.Clip;
                g.SetClip(r, CombineMode.Intersect);
                g.DrawImage(Image, s.Rect(ImageRect()));
                g.Clip = clip;
            }
            TextItem.DrawBorder(g, r, Border, s);
        }
    }
}
