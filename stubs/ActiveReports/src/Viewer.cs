// Stand-in for DataDynamics ActiveReports 3 viewer control (ActiveReports.Viewer3.dll, namespace
// DataDynamics.ActiveReports.Viewer): shows the pages of a Document (single page, several pages, or continuous),
// with the default toolbar (contents, print, copy, find, page modes, zoom, page navigation, back/forward) whose
// clicks raise ToolClick before the built-in action runs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Toolbar;
using ARDocument = DataDynamics.ActiveReports.Document.Document;
using ToolButton = DataDynamics.ActiveReports.Toolbar.Button;

namespace DataDynamics.ActiveReports.Viewer
{
    public enum ViewType { Preview }

    public class TableOfContents
    {
        internal readonly System.Windows.Forms.Label Title = new System.Windows.Forms.Label();
        internal readonly Panel Pane = new Panel();
        public TableOfContents()
        {
            Title.Dock = DockStyle.Top;
            Pane.Controls.Add(Title);
            Pane.Dock = DockStyle.Left;
            Pane.Visible = false;
        }
        public string Text { get { return Title.Text; } set { Title.Text = value; } }
        public int Width { get { return Pane.Width; } set { Pane.Width = value; } }
    }

    /// <summary>The page area of the viewer.</summary>
    public class ReportView
    {
        private readonly Viewer _owner;
        internal ReportView(Viewer owner) { _owner = owner; }
        public bool AllowSplitter { get; set; }
        public Color BackColor { get { return _owner.Pages.BackColor; } set { _owner.Pages.BackColor = value; } }
        public int CurrentPage { get { return _owner.Current; } set { _owner.GoTo(value, false); } }
        public Color HyperLinkForeColor { get; set; }
        public int MultiplePageCols { get; set; } = 3;
        public int MultiplePageRows { get; set; } = 2;
        public bool RulerVisible { get; set; }
        public ViewType ViewType { get; set; }
    }

    public class Viewer : UserControl
    {
        private enum Mode { Single, Multi, Continuous }

        private const long TocId = 1000, PrintId = 1002, CopyId = 1004, FindId = 1006, SingleId = 1008, MultiId = 1009,
            ContinuousId = 1010, ZoomOutId = 1012, ZoomInId = 1013, ZoomId = 1014, PrevId = 1016, NextId = 1017,
            PageId = 1018, BackId = 1020, ForwardId = 1021, AnnotationsId = 1023;

        private readonly ToolStrip _strip = new ToolStrip();
        private readonly ViewerToolbar _toolbar = new ViewerToolbar();
        private readonly TableOfContents _toc = new TableOfContents();
        private readonly ListBox _tocList = new ListBox();
        private readonly ReportView _view;
        internal readonly PagePanel Pages = new PagePanel();
        private readonly Stack<int> _back = new Stack<int>(), _forward = new Stack<int>();
        private ARDocument _document;
        private Mode _mode = Mode.Single;
        private float _zoom = 1f;
        internal int Current;

        public event ToolClickEventHandler ToolClick;

        public Viewer()
        {
            _view = new ReportView(this);
            Pages.Owner = this;
            Pages.Dock = DockStyle.Fill;
            _tocList.Dock = DockStyle.Fill;
            _tocList.SelectedIndexChanged += delegate { if (_tocList.SelectedIndex >= 0) GoTo(_tocList.SelectedIndex, true); };
            _toc.Pane.Controls.Add(_tocList);
            _tocList.BringToFront();
            _strip.Dock = DockStyle.Top;
            Controls.Add(Pages);
            Controls.Add(_toc.Pane);
            Controls.Add(_strip);
            AddTool(ToolKind.Button, TocId, "Table Of Contents", "Table Of Contents");
            AddTool(ToolKind.Separator, 0, "", "");
            AddTool(ToolKind.Button, PrintId, "Print", "Print");
            AddTool(ToolKind.Separator, 0, "", "");
            AddTool(ToolKind.Button, CopyId, "Copy", "Copy");
            AddTool(ToolKind.Separator, 0, "", "");
            AddTool(ToolKind.Button, FindId, "Find", "Find");
            AddTool(ToolKind.Separator, 0, "", "");
            AddTool(ToolKind.Button, SingleId, "1", "Single Page");
            AddTool(ToolKind.Button, MultiId, "#", "Multiple Pages");
            AddTool(ToolKind.Button, ContinuousId, "||", "Continuous Scroll");
            AddTool(ToolKind.Separator, 0, "", "");
            AddTool(ToolKind.Button, ZoomOutId, "-", "Zoom Out");
            AddTool(ToolKind.Button, ZoomInId, "+", "Zoom In");
            AddTool(ToolKind.ZoomBox, ZoomId, "", "Zoom");
            AddTool(ToolKind.Separator, 0, "", "");
            AddTool(ToolKind.Button, PrevId, "<", "Previous Page");
            AddTool(ToolKind.Button, NextId, ">", "Next Page");
            AddTool(ToolKind.PageBox, PageId, "", "Page");
            AddTool(ToolKind.Separator, 0, "", "");
            AddTool(ToolKind.Button, BackId, "Back", "Back");
            AddTool(ToolKind.Button, ForwardId, "Forward", "Forward");
            AddTool(ToolKind.Separator, 0, "", "");
            AddTool(ToolKind.Button, AnnotationsId, "Annotations", "Annotations");
            _toolbar.Tools.Changed = RebuildToolbar;
            _toolbar.Changed = RebuildToolbar;
            RebuildToolbar();
        }

        private void AddTool(ToolKind kind, long id, string caption, string tip)
        {
            Tool t = kind == ToolKind.Button ? new ToolButton() : new Tool();
            t.Kind = kind;
            t.Id = id;
            t.Caption = caption;
            t.ToolTip = tip;
            _toolbar.Tools.Add(t);
        }

        public ARDocument Document
        {
            get { return _document; }
            set
            {
                _document = value;
                _back.Clear();
                _forward.Clear();
                Current = 0;
                _tocList.Items.Clear();
                if (_document != null)
                    for (int i = 0; i < _document.Pages.Count; i++) _tocList.Items.Add("Page " + (i + 1).ToString(CultureInfo.CurrentCulture));
                Pages.Relayout();
                RebuildToolbar();
            }
        }

        public int TabTitleLength { get; set; }
        public TableOfContents TableOfContents { get { return _toc; } }
        public ViewerToolbar Toolbar { get { return _toolbar; } }
        public ReportView ReportViewer { get { return _view; } }

        private int PageCount { get { return _document == null ? 0 : _document.Pages.Count; } }

        internal void GoTo(int page, bool remember)
        {
            page = Math.Max(0, Math.Min(page, PageCount - 1));
            if (page == Current) return;
            if (remember) { _back.Push(Current); _forward.Clear(); }
            Current = page;
            Pages.ShowCurrent();
            RebuildToolbar();
        }

        // ---- toolbar -------------------------------------------------------------------------------

        private void RebuildToolbar()
        {
            _strip.SuspendLayout();
            // The old items are disposed: Mono's finalizer of an undisposed control host fails on its font.
            ToolStripItem[] old = new ToolStripItem[_strip.Items.Count];
            _strip.Items.CopyTo(old, 0);
            _strip.Items.Clear();
            foreach (ToolStripItem item in old) item.Dispose();
            if (_toolbar.Font != null) _strip.Font = _toolbar.Font;
            foreach (Tool tool in _toolbar.Tools)
            {
                if (!tool.Visible) continue;
                Tool t = tool;
                ToolStripItem item;
                switch (t.Kind)
                {
                    case ToolKind.Separator: item = new ToolStripSeparator(); break;
                    case ToolKind.ZoomBox:
                        ToolStripComboBox zoom = new ToolStripComboBox();
                        foreach (int z in new[] { 25, 50, 75, 100, 150, 200, 400 }) zoom.Items.Add(z + "%");
                        zoom.Text = Math.Round(_zoom * 100) + "%";
                        zoom.SelectedIndexChanged += delegate { Clicked(t, zoom.Text); };
                        zoom.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Clicked(t, zoom.Text); };
                        item = zoom;
                        break;
                    case ToolKind.PageBox:
                        ToolStripTextBox box = new ToolStripTextBox();
                        box.Text = PageCount == 0 ? "" : (Current + 1) + " / " + PageCount;
                        box.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Clicked(t, box.Text); };
                        item = box;
                        break;
                    default:
                        ToolButton b = t as ToolButton;
                        if (b != null && b.ButtonStyle == ButtonStyle.DropDownButton)
                            item = new ToolStripDropDownButton(t.Caption) { ShowDropDownArrow = true };
                        else
                            item = new ToolStripButton(t.Caption);
                        item.Click += delegate { Clicked(t, null); };
                        break;
                }
                item.ToolTipText = t.ToolTip;
                _strip.Items.Add(item);
            }
            _strip.ResumeLayout();
        }

        private void Clicked(Tool tool, string text)
        {
            if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool));
            switch (tool.Id)
            {
                case TocId: _toc.Pane.Visible = !_toc.Pane.Visible; break;
                case PrintId: if (_document != null) _document.Print(true); break;
                case CopyId: CopyPage(); break;
                case FindId: Find(); break;
                case SingleId: SetMode(Mode.Single); break;
                case MultiId: SetMode(Mode.Multi); break;
                case ContinuousId: SetMode(Mode.Continuous); break;
                case ZoomOutId: SetZoom(_zoom / 1.25f); break;
                case ZoomInId: SetZoom(_zoom * 1.25f); break;
                case ZoomId:
                    float z;
                    if (float.TryParse((text ?? "").Replace("%", "").Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out z) && z > 0) SetZoom(z / 100f);
                    break;
                case PrevId: GoTo(Current - 1, true); break;
                case NextId: GoTo(Current + 1, true); break;
                case PageId:
                    int p;
                    if (int.TryParse((text ?? "").Split('/')[0].Trim(), out p)) GoTo(p - 1, true);
                    break;
                case BackId: if (_back.Count > 0) { _forward.Push(Current); GoTo(_back.Pop(), false); } break;
                case ForwardId: if (_forward.Count > 0) { _back.Push(Current); GoTo(_forward.Pop(), false); } break;
            }
        }

        private void SetMode(Mode mode)
        {
            _mode = mode;
            Pages.Relayout();
        }

        private void SetZoom(float zoom)
        {
            _zoom = Math.Max(0.1f, Math.Min(zoom, 8f));
            Pages.Relayout();
            RebuildToolbar();
        }

        private void CopyPage()
        {
            if (PageCount == 0) return;
            StringBuilder sb = new StringBuilder();
            foreach (List<TextItem> row in _document.Pages[Current].TextRows())
                sb.AppendLine(string.Join("\t", row.ConvertAll(t => t.Text).ToArray()));
            if (sb.Length > 0) Clipboard.SetText(sb.ToString());
        }

        private string _lastFind = "";

        /// <summary>Asks for a text and shows the next page (after the current one, wrapping) that contains it.</summary>
        private void Find()
        {
            if (PageCount == 0) return;
            using (Form f = new Form())
            {
                System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox { Dock = DockStyle.Top, Text = _lastFind };
                System.Windows.Forms.Button ok = new System.Windows.Forms.Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                f.Text = "Find";
                f.ClientSize = new Size(260, 50);
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Controls.Add(box);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                if (f.ShowDialog(this) != DialogResult.OK || box.Text.Length == 0) return;
                _lastFind = box.Text;
            }
            for (int k = 1; k <= PageCount; k++)
            {
                int n = (Current + k) % PageCount;
                foreach (PageItem item in _document.Pages[n].Items)
                {
                    TextItem t = item as TextItem;
                    if (t != null && t.Text.IndexOf(_lastFind, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        GoTo(n, true);
                        return;
                    }
                }
            }
        }

        // ---- page area -----------------------------------------------------------------------------

        /// <summary>Scrolling area that paints the pages of the current view mode.</summary>
        internal class PagePanel : Panel
        {
            private const int Gap = 12;
            internal Viewer Owner;

            public PagePanel()
            {
                DoubleBuffered = true;
                AutoScroll = true;
                BackColor = Color.Gray;
            }

            /// <summary>Pages shown now, with their places in pixels on the unscrolled area.</summary>
            private List<KeyValuePair<int, Rectangle>> Layout()
            {
                List<KeyValuePair<int, Rectangle>> list = new List<KeyValuePair<int, Rectangle>>();
                Viewer v = Owner;
                if (v == null || v.PageCount == 0) return list;
                float zx, zy;
                zx = zy = 96f * v._zoom;
                if (IsHandleCreated) using (Graphics g = CreateGraphics()) { zx = g.DpiX * v._zoom; zy = g.DpiY * v._zoom; }
                int first = v._mode == Mode.Continuous ? 0 : v.Current;
                int last = v._mode == Mode.Single ? first
                    : v._mode == Mode.Multi ? Math.Min(v.PageCount - 1, first + Math.Max(1, v._view.MultiplePageCols * v._view.MultiplePageRows) - 1)
                    : v.PageCount - 1;
                int cols = v._mode == Mode.Multi ? Math.Max(1, v._view.MultiplePageCols) : 1;
                int x = Gap, y = Gap, rowHeight = 0;
                for (int n = first; n <= last; n++)
                {
                    Page p = v._document.Pages[n];
                    Rectangle r = new Rectangle(x, y, (int)(p.Width * zx), (int)(p.Height * zy));
                    list.Add(new KeyValuePair<int, Rectangle>(n, r));
                    rowHeight = Math.Max(rowHeight, r.Height);
                    x = r.Right + Gap;
                    if ((n - first + 1) % cols == 0) { x = Gap; y += rowHeight + Gap; rowHeight = 0; }
                }
                return list;
            }

            public void Relayout()
            {
                Rectangle all = Rectangle.Empty;
                foreach (KeyValuePair<int, Rectangle> kv in Layout()) all = all.IsEmpty ? kv.Value : Rectangle.Union(all, kv.Value);
                AutoScrollMinSize = new Size(all.Right + Gap, all.Bottom + Gap);
                Invalidate();
            }

            public void ShowCurrent()
            {
                Relayout();
                foreach (KeyValuePair<int, Rectangle> kv in Layout())
                    if (kv.Key == Owner.Current) AutoScrollPosition = new Point(0, Owner._mode == Mode.Continuous ? kv.Value.Top - Gap : 0);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (AutoScrollMinSize.IsEmpty && Owner != null && Owner.PageCount > 0) Relayout();
                float dx = e.Graphics.DpiX * (Owner == null ? 1f : Owner._zoom), dy = e.Graphics.DpiY * (Owner == null ? 1f : Owner._zoom);
                foreach (KeyValuePair<int, Rectangle> kv in Layout())
                {
                    Rectangle r = kv.Value;
                    r.Offset(AutoScrollPosition);
                    if (!r.IntersectsWith(e.ClipRectangle)) continue;
                    e.Graphics.FillRectangle(Brushes.DimGray, r.Left + 3, r.Top + 3, r.Width, r.Height);
                    Owner._document.Pages[kv.Key].Draw(e.Graphics, Owner._zoom, r.Left / dx, r.Top / dy);
                }
            }
        }
    }
}
