// Stand-in for DataDynamics ActiveReports 3 (ActiveReports3.dll): the report class. Run() goes over the DataSource
// (ReportStart, DataInitialize, FetchData per row), binds each section's controls to the row's Fields, raises the
// section's Format event, and lays the sections out into the pages of Document (page header/footer on each page,
// group headers/footers where their DataField changes, summaries, sub-reports, page numbers).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using DataDynamics.ActiveReports.Document;
using ARDocument = DataDynamics.ActiveReports.Document.Document;

namespace DataDynamics.ActiveReports
{
    public class ActiveReport3 : Component, ISupportInitialize
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public class FetchEventArgs : EventArgs
        {
            /// <summary>Set by an unbound report's handler to false while it has another row to give.</summary>
            public bool EOF { get; set; }
        }

        private readonly SectionCollection _sections = new SectionCollection();
        private readonly StyleSheet _styleSheet = new StyleSheet();
        private readonly PageSettings _pageSettings = new PageSettings();
        private readonly FieldCollection _fields = new FieldCollection();
        private readonly ARDocument _document = new ARDocument("ARNet Document");

        public SectionCollection Sections { get { return _sections; } }
        public StyleSheet StyleSheet { get { return _styleSheet; } }
        public PageSettings PageSettings { get { return _pageSettings; } }
        public FieldCollection Fields { get { return _fields; } }
        public ARDocument Document { get { return _document; } }
        public bool MasterReport { get; set; }
        public float PrintWidth { get; set; } = 6.5f;
        public object DataSource { get; set; }
        public string Script { get; set; }
        public string Name { get; set; }

        public event EventHandler ReportStart;
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Runs the report: its pages are in Document.Pages afterwards.</summary>
        public void Run()
        {
            _document.Pages.Clear();
            float w = PageSettings.PaperWidth, h = PageSettings.PaperHeight;
            if (_document.Printer.Landscape != (w > h)) { float t = w; w = h; h = t; }
            Pager pager = new Pager(this, w, h);
            Execute(pager, true);
            pager.Finish();
        }

        /// <summary>Runs the report as a sub-report: one continuous band without page header/footer.</summary>
        internal Canvas RunContinuous()
        {
            Canvas canvas = new Canvas();
            Execute(canvas, false);
            return canvas;
        }

        private T Last<T>() where T : Section
        {
            T found = null;
            foreach (Section s in _sections) if (s is T) found = (T)s;
            return found;
        }

        // ---- running over the data -------------------------------------------------------------

        private void Execute(Canvas canvas, bool paged)
        {
            if (ReportStart != null) ReportStart(this, EventArgs.Empty);

            DataView rows = DataSource as DataView;
            if (rows == null && DataSource is DataTable) rows = ((DataTable)DataSource).DefaultView;
            _fields.Reset();
            if (rows != null)
                foreach (DataColumn c in rows.Table.Columns) _fields.Add(c.ColumnName).Column = c;
            if (DataInitialize != null) DataInitialize(this, EventArgs.Empty);

            List<GroupHeader> headers = new List<GroupHeader>();
            List<GroupFooter> footers = new List<GroupFooter>();
            List<TextBox> summaries = new List<TextBox>();
            foreach (Section s in _sections)
            {
                if (s is GroupHeader) headers.Add((GroupHeader)s);
                if (s is GroupFooter) footers.Add((GroupFooter)s);
                foreach (ARControl c in s.Controls)
                {
                    TextBox t = c as TextBox;
                    if (t != null && t.SummaryType != SummaryType.None) summaries.Add(t);
                }
            }
            Dictionary<TextBox, decimal> totals = new Dictionary<TextBox, decimal>();
            foreach (TextBox t in summaries) totals[t] = 0m;
            Detail detail = Last<Detail>();
            Formatter fmt = new Formatter(this, totals);
            if (paged) ((Pager)canvas).Setup(Last<PageHeader>(), Last<PageFooter>(), fmt);

            fmt.Place(canvas, Last<ReportHeader>());
            object[] prevKeys = null;
            object[] prevValues = null;
            int index = 0;
            while (true)
            {
                FetchEventArgs args = new FetchEventArgs();
                if (rows != null)
                {
                    if (index >= rows.Count) break;
                    _fields.Load(rows[index].Row);
                    args.EOF = false;
                    if (FetchData != null) FetchData(this, args);
                }
                else
                {
                    // Unbound: the handler gives rows while it clears EOF; with no handler the detail prints once.
                    args.EOF = true;
                    if (FetchData != null) FetchData(this, args);
                    if (FetchData != null ? args.EOF : index > 0) break;
                }
                index++;

                object[] keys = new object[headers.Count];
                for (int i = 0; i < headers.Count; i++) keys[i] = _fields.ValueOf(headers[i].DataField);
                int brk = 0;
                if (prevKeys != null)
                    while (brk < keys.Length && Equals(keys[brk], prevKeys[brk])) brk++;
                if (prevKeys != null && brk < headers.Count)
                {
                    // Footers of the groups that end show the last row of their group.
                    object[] current = _fields.Snapshot();
                    _fields.Restore(prevValues);
                    for (int i = headers.Count - 1; i >= brk; i--) fmt.Place(canvas, FooterOf(headers, footers, i));
                    _fields.Restore(current);
                }
                if (prevKeys == null || brk < headers.Count)
                {
                    for (int i = brk; i < headers.Count; i++)
                    {
                        foreach (TextBox t in summaries)
                            if (t.SummaryType == SummaryType.SubTotal && string.Equals(t.SummaryGroup, headers[i].Name, StringComparison.OrdinalIgnoreCase))
                                totals[t] = 0m;
                        fmt.Place(canvas, headers[i]);
                    }
                }
                foreach (TextBox t in summaries) totals[t] += NumberOf(_fields.ValueOf(t.DataField));
                fmt.Place(canvas, detail);
                prevKeys = keys;
                prevValues = _fields.Snapshot();
            }
            if (prevKeys != null)
                for (int i = headers.Count - 1; i >= 0; i--) fmt.Place(canvas, FooterOf(headers, footers, i));
            fmt.Place(canvas, Last<ReportFooter>());
        }

        /// <summary>Footers are listed innermost first, so the outermost header pairs with the last footer.</summary>
        private static GroupFooter FooterOf(List<GroupHeader> headers, List<GroupFooter> footers, int level)
        {
            int i = footers.Count - 1 - level;
            return i >= 0 && i < footers.Count ? footers[i] : null;
        }

        private static decimal NumberOf(object value)
        {
            if (value == null || value is DBNull) return 0m;
            if (value is string)
            {
                decimal d;
                return decimal.TryParse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0m;
            }
            try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (Exception) { return 0m; }
        }

        // ---- formatting one section into page items ----------------------------------------------

        internal class Formatter
        {
            private readonly ActiveReport3 _report;
            private readonly Dictionary<TextBox, decimal> _totals;
            private static readonly Graphics Measure = Graphics.FromImage(new Bitmap(1, 1));

            public Formatter(ActiveReport3 report, Dictionary<TextBox, decimal> totals)
            {
                _report = report;
                _totals = totals;
            }

            public void Place(Canvas canvas, Section section)
            {
                float height;
                List<PageItem> items = Render(section, out height);
                if (items == null) return;
                if (section is ReportHeader) canvas.PlaceFirst(items, height);
                else canvas.Place(items, height);
            }

            /// <summary>Binds, formats and lays out a section; null when there is nothing to show.</summary>
            public List<PageItem> Render(Section section, out float height)
            {
                height = 0;
                if (section == null) return null;
                Bind(section);
                section.OnFormat();
                if (!section.Visible) return null;

                List<ARControl> controls = new List<ARControl>();
                foreach (ARControl c in section.Controls) if (c.Visible) controls.Add(c);
                // Growth of each control beyond its designed height; controls below a grown one move down.
                Dictionary<ARControl, float> grow = new Dictionary<ARControl, float>();
                Dictionary<ARControl, Canvas> subs = new Dictionary<ARControl, Canvas>();
                foreach (ARControl c in controls)
                {
                    float need = c.Height;
                    TextBox t = c as TextBox;
                    SubReport sr = c as SubReport;
                    if (t != null && t.CanGrow && section.CanGrow) need = Math.Max(need, TextHeight(t));
                    if (sr != null && sr.Report != null)
                    {
                        Canvas sub = sr.Report.RunContinuous();
                        subs[c] = sub;
                        if (sr.CanGrow && section.CanGrow) need = Math.Max(need, sub.Y);
                    }
                    grow[c] = need - c.Height;
                }
                List<PageItem> items = new List<PageItem>();
                float bottom = 0;
                foreach (ARControl c in controls)
                {
                    float shift = 0;
                    foreach (ARControl g in controls)
                        if (grow[g] > 0 && g.Top + g.Height <= c.Top + 0.001f) shift = Math.Max(shift, grow[g]);
                    RectangleF r = new RectangleF(c.Left, c.Top + shift, c.Width, c.Height + grow[c]);
                    bottom = Math.Max(bottom, r.Bottom);
                    Canvas sub;
                    if (subs.TryGetValue(c, out sub))
                        foreach (PageItem i in sub.Items) items.Add(i.Offset(r.Left, r.Top));
                    PageItem item = ToItem(c, r);
                    if (item != null) items.Add(item);
                }
                height = section.CanShrink ? bottom : Math.Max(section.Height, bottom);
                return items;
            }

            private static float TextHeight(TextBox t)
            {
                if (string.IsNullOrEmpty(t.Text) || t.Width <= 0) return 0;
                float dpi = Measure.DpiY;
                SizeF size = Measure.MeasureString(t.Text, t.Font, (int)(t.Width * Measure.DpiX));
                return size.Height / dpi;
            }

            private void Bind(Section section)
            {
                foreach (ARControl c in section.Controls)
                {
                    if (string.IsNullOrEmpty(c.DataField)) continue;
                    TextBox t = c as TextBox;
                    decimal total;
                    if (t != null && _totals.TryGetValue(t, out total)) { t.Value = total; continue; }
                    Field f = _report._fields.Find(c.DataField);
                    // A bound text box whose field the data lacks has no value and prints empty.
                    if (f == null) { if (t != null) t.Value = null; continue; }
                    object v = f.Value;
                    if (t != null) t.Value = v;
                    else if (c is Label) ((Label)c).Text = v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
                    else if (c is CheckBox) ((CheckBox)c).Checked = IsTrue(v);
                    else if (c is Picture) ((Picture)c).Image = ToImage(v);
                }
            }

            private static bool IsTrue(object v)
            {
                if (v == null || v is DBNull) return false;
                if (v is bool) return (bool)v;
                string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
                decimal d;
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d != 0;
                return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("Y", StringComparison.OrdinalIgnoreCase);
            }

            private static Image ToImage(object v)
            {
                if (v is Image) return (Image)v;
                byte[] bytes = v as byte[];
                if (bytes == null || bytes.Length == 0) return null;
                try { return Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { return null; }
            }

            private static PageItem ToItem(ARControl c, RectangleF r)
            {
                if (c is Line)
                {
                    Line l = (Line)c;
                    LineItem li = new LineItem();
                    float dy = r.Top - l.Top;
                    li.P1 = new PointF(l.X1, l.Y1 + dy);
                    li.P2 = new PointF(l.X2, l.Y2 + dy);
                    li.Bounds = r;
                    li.Weight = l.LineWeight;
                    li.Dotted = l.LineStyle == LineStyle.Dot;
                    return li;
                }
                if (c is Shape)
                {
                    Shape s = (Shape)c;
                    return new BoxItem { Bounds = r, Fill = s.BackColor, LineColor = s.LineColor, Radius = s.RoundingRadius, Border = c.Border };
                }
                if (c is Picture)
                {
                    Picture p = (Picture)c;
                    return new ImageItem { Bounds = r, Image = p.Image, Stretch = p.SizeMode == SizeModes.Stretch, Border = c.Border };
                }
                TextControl tc = c as TextControl;
                if (tc == null) return null;
                StyleInfo st = StyleInfo.Parse(tc.Style);
                TextItem ti = new TextItem
                {
                    Bounds = r, Text = tc.Text ?? "", Font = tc.Font, Color = st.Color, BackColor = st.BackColor,
                    HAlign = st.HAlign, VAlign = st.VAlign, Border = c.Border,
                    Wrap = !(c is TextBox) || ((TextBox)c).MultiLine || ((TextBox)c).CanGrow
                };
                if (c is ReportInfo) ti.Template = ((ReportInfo)c).FormatString ?? "";
                if (c is CheckBox)
                {
                    CheckBox cb = (CheckBox)c;
                    ti.Text = (cb.Checked ? "\u2611 " : "\u2610 ") + ti.Text;
                }
                return ti;
            }
        }

        // ---- where formatted sections go ---------------------------------------------------------

        /// <summary>One continuous band (a sub-report): sections are stacked, Y is the height used.</summary>
        internal class Canvas
        {
            public readonly List<PageItem> Items = new List<PageItem>();
            public float Y;

            public virtual void Place(List<PageItem> items, float height)
            {
                foreach (PageItem i in items) Items.Add(i.Offset(0, Y));
                Y += height;
            }

            /// <summary>The report header: on paper it comes above the first page's page header.</summary>
            public virtual void PlaceFirst(List<PageItem> items, float height)
            {
                Place(items, height);
            }
        }

        /// <summary>Pages: a section that does not fit moves to the next page, one taller than a page is split
        /// between its items; each page gets the page header at the top and the page footer at the bottom.</summary>
        internal class Pager : Canvas
        {
            private readonly ActiveReport3 _report;
            private readonly float _width, _height;
            private PageHeader _header;
            private PageFooter _footer;
            private Formatter _fmt;
            private Page _page;
            private float _bodyTop, _bodyBottom;

            public Pager(ActiveReport3 report, float width, float height)
            {
                _report = report;
                _width = width;
                _height = height;
            }

            public void Setup(PageHeader header, PageFooter footer, Formatter fmt)
            {
                _header = header;
                _footer = footer;
                _fmt = fmt;
            }

            private Margins M { get { return _report.PageSettings.Margins; } }

            public override void PlaceFirst(List<PageItem> items, float height)
            {
                if (_page != null) { Place(items, height); return; }
                NewPage(items, height);
            }

            private void NewPage()
            {
                NewPage(null, 0);
            }

            private void NewPage(List<PageItem> lead, float leadHeight)
            {
                _page = new Page(_width, _height);
                _report._document.Pages.Add(_page);
                Y = M.Top;
                if (lead != null)
                {
                    Put(lead, 0);
                    Y += leadHeight;
                }
                float footerHeight = _footer != null && _footer.Visible ? _footer.Height : 0;
                _bodyBottom = _height - M.Bottom - footerHeight;
                float h;
                List<PageItem> items = _fmt.Render(_header, out h);
                if (items != null) Put(items, 0);
                Y += h;
                _bodyTop = Y;
            }

            private void EndPage()
            {
                float h;
                List<PageItem> items = _fmt.Render(_footer, out h);
                if (items != null)
                {
                    Y = _bodyBottom;
                    Put(items, 0);
                }
                _page = null;
            }

            private void Put(List<PageItem> items, float offset)
            {
                foreach (PageItem i in items) _page.Items.Add(i.Offset(M.Left, Y - offset));
            }

            public override void Place(List<PageItem> items, float height)
            {
                if (_page == null) NewPage();
                if (height > _bodyBottom - Y && Y > _bodyTop + 0.001f && height <= _bodyBottom - _bodyTop)
                {
                    EndPage();
                    NewPage();
                }
                float offset = 0;
                foreach (PageItem i in items.OrderBy(p => p.Bounds.Top))
                {
                    if (i.Bounds.Bottom - offset > _bodyBottom - Y && i.Bounds.Top - offset > 0.001f && Y + i.Bounds.Top - offset > _bodyTop + 0.001f)
                    {
                        EndPage();
                        NewPage();
                        offset = i.Bounds.Top;
                    }
                    _page.Items.Add(i.Offset(M.Left, Y - offset));
                }
                Y += height - offset;
            }

            /// <summary>Closes the last page and fills in the page numbers.</summary>
            public void Finish()
            {
                if (_page == null && _report._document.Pages.Count == 0) NewPage();
                if (_page != null) EndPage();
                PagesCollection pages = _report._document.Pages;
                for (int n = 0; n < pages.Count; n++)
                    foreach (PageItem i in pages[n].Items)
                    {
                        TextItem t = i as TextItem;
                        if (t != null && t.Template != null)
                            t.Text = t.Template.Replace("{PageNumber}", (n + 1).ToString(CultureInfo.CurrentCulture))
                                .Replace("{PageCount}", pages.Count.ToString(CultureInfo.CurrentCulture));
                    }
            }
        }
    }

    public class Margins
    {
        public float Left { get; set; } = 1f;
        public float Right { get; set; } = 1f;
        public float Top { get; set; } = 1f;
        public float Bottom { get; set; } = 1f;
    }

    /// <summary>Paper size and margins in inches.</summary>
    public class PageSettings
    {
        private readonly Margins _margins = new Margins();
        public Margins Margins { get { return _margins; } }
        public float PaperWidth { get; set; } = 8.5f;
        public float PaperHeight { get; set; } = 11f;
    }

    public class StyleSheet
    {
        private readonly List<DDCssLib.StyleSheetRule> _rules = new List<DDCssLib.StyleSheetRule>();
        public void Add(DDCssLib.StyleSheetRule rule) { _rules.Add(rule); }
    }

    public class Field
    {
        internal DataColumn Column;
        public Field(string name) { Name = name; }
        public string Name { get; private set; }
        public object Value { get; set; }
    }

    /// <summary>The report's fields: the data source's columns plus those added in DataInitialize; names are
    /// matched without regard to case.</summary>
    public class FieldCollection
    {
        private readonly Dictionary<string, Field> _byName = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);
        private readonly List<Field> _list = new List<Field>();

        public Field Add(string name)
        {
            Field f;
            if (_byName.TryGetValue(name, out f)) return f;
            f = new Field(name);
            _byName[name] = f;
            _list.Add(f);
            return f;
        }

        public Field this[string name]
        {
            get
            {
                Field f = Find(name);
                if (f == null) throw new ArgumentException("There is no field named '" + name + "' in the report.", "name");
                return f;
            }
        }

        internal Field Find(string name)
        {
            Field f;
            return name != null && _byName.TryGetValue(name, out f) ? f : null;
        }

        internal object ValueOf(string name)
        {
            Field f = Find(name);
            return f == null ? null : f.Value;
        }

        internal void Reset()
        {
            _byName.Clear();
            _list.Clear();
        }

        internal void Load(DataRow row)
        {
            foreach (Field f in _list)
                if (f.Column != null) f.Value = row[f.Column];
        }

        internal object[] Snapshot()
        {
            object[] values = new object[_list.Count];
            for (int i = 0; i < values.Length; i++) values[i] = _list[i].Value;
            return values;
        }

        internal void Restore(object[] values)
        {
            for (int i = 0; i < values.Length && i < _list.Count; i++) _list[i].Value = values[i];
        }
    }
}
