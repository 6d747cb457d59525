// Stand-in for Infragistics.UltraGauge.Resources (Infragistics WinForms 7.1), the radial gauge the
// Enterprise time-zone screen builds: a dial with scales whose axis maps values onto angles, tick marks,
// labels and needles. The gauge draws itself from those settings, and a needle that allows dragging
// follows the pointer while the left button is down on its UltraGauge.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.UltraGauge.Resources
{
    public enum RadialLabelOrientation { Horizontal = 0, Vertical, Angled }

    public abstract partial class BrushElement
    {
        internal abstract Brush CreateBrush(RectangleF bounds);
    }

    public partial class SolidFillBrushElement : BrushElement
    {
        public Color Color { get; set; }
        internal override Brush CreateBrush(RectangleF bounds) { return new SolidBrush(Color); }
    }

    public partial class RadialGradientBrushElement : BrushElement
    {
        public Color CenterColor { get; set; }
        public Color SurroundColor { get; set; }
        public PointF CenterPoint { get; set; }
        public PointF FocusScales { get; set; }

        internal override Brush CreateBrush(RectangleF bounds)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0) return new SolidBrush(CenterColor);
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(bounds);
            PathGradientBrush b = new PathGradientBrush(path) { CenterColor = CenterColor, SurroundColors = new[] { SurroundColor } };
            if (!FocusScales.IsEmpty) b.FocusScales = FocusScales;
            return b;
        }
    }

    public partial class BrushElementCollection : IEnumerable
    {
        private readonly List<BrushElement> items = new List<BrushElement>();

        public int Count { get { return items.Count; } }
        public BrushElement this[int index] { get { return items[index]; } }
        public void Add(BrushElement element) { items.Add(element); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        /// <summary>A brush of the first element, or null when there is none.</summary>
        internal Brush CreateBrush(RectangleF bounds) { return items.Count > 0 ? items[0].CreateBrush(bounds) : null; }
    }

    /// <summary>Something drawn with brushes.</summary>
    public abstract partial class BrushedElement
    {
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();
    }

    public partial class StrokeElement : BrushedElement
    {
        public Color Color { get; set; } = Color.Empty;
        public int Thickness { get; set; } = 1;

        internal Pen CreatePen()
        {
            Color c = Color;
            SolidFillBrushElement solid = BrushElements.Count > 0 ? BrushElements[0] as SolidFillBrushElement : null;
            if (solid != null) c = solid.Color;
            return c.IsEmpty ? null : new Pen(c, Thickness);
        }
    }

    public abstract partial class StrokedElement : BrushedElement
    {
        public StrokeElement StrokeElement { get; } = new StrokeElement();
    }

    public partial class RadialGaugeDial : StrokedElement
    {
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        public double CornerExtent { get; set; }
        public double CornerSplineTension { get; set; }
        public double Expansion { get; set; }
        public double InnerExtent { get; set; }
    }

    public partial class NumericAxis
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; } = 100;
        public double TickmarkInterval { get; set; }
    }

    public partial class NumericAxisCollection : IEnumerable
    {
        private readonly List<NumericAxis> items = new List<NumericAxis>();
        public int Count { get { return items.Count; } }
        public NumericAxis this[int index] { get { return items[index]; } }
        public void Add(NumericAxis axis) { items.Add(axis); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public partial class GaugeTickmarks : StrokedElement
    {
        public double StartExtent { get; set; }
        public double EndExtent { get; set; }
        public double StartWidth { get; set; }
        public double EndWidth { get; set; }
        public double Frequency { get; set; }
    }

    public partial class LabelShadow : BrushedElement
    {
        public int Depth { get; set; }
    }

    public partial class RadialGaugeLabels : BrushedElement
    {
        public double Extent { get; set; }
        public Font Font { get; set; }
        public RadialLabelOrientation Orientation { get; set; }
        public LabelShadow Shadow { get; } = new LabelShadow();
    }

    public partial class NeedleAnchor : StrokedElement
    {
        public double Radius { get; set; }
    }

    public abstract partial class GaugeMarker : StrokedElement
    {
        public double Value { get; set; }
        public bool AllowDrag { get; set; }
    }

    public partial class RadialGaugeNeedle : GaugeMarker
    {
        public NeedleAnchor Anchor { get; } = new NeedleAnchor();
        public NeedleAnchor BackAnchor { get; } = new NeedleAnchor();
        public double StartExtent { get; set; }
        public double MidExtent { get; set; }
        public double EndExtent { get; set; }
        public double StartWidth { get; set; }
        public double MidWidth { get; set; }
        public double EndWidth { get; set; }
    }

    public partial class GaugeMarkerCollection : IEnumerable
    {
        private readonly List<GaugeMarker> items = new List<GaugeMarker>();
        public int Count { get { return items.Count; } }
        public GaugeMarker this[int index] { get { return items[index]; } }
        public void Add(GaugeMarker marker) { items.Add(marker); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A scale: values of its first axis laid from StartAngle to EndAngle (degrees, clockwise from east).</summary>
    public partial class RadialGaugeScale : BrushedElement
    {
        public string Key { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; } = 360;
        public NumericAxisCollection Axes { get; } = new NumericAxisCollection();
        public GaugeMarkerCollection Markers { get; } = new GaugeMarkerCollection();
        public RadialGaugeLabels Labels { get; } = new RadialGaugeLabels();
        public GaugeTickmarks MajorTickmarks { get; } = new GaugeTickmarks();
        public GaugeTickmarks MinorTickmarks { get; } = new GaugeTickmarks();

        internal NumericAxis Axis { get { return Axes.Count > 0 ? Axes[0] : new NumericAxis(); } }

        internal double AngleOf(double value)
        {
            NumericAxis a = Axis;
            double span = a.EndValue - a.StartValue;
            double f = span == 0 ? 0 : (value - a.StartValue) / span;
            return StartAngle + f * (EndAngle - StartAngle);
        }

        /// <summary>The axis value at an angle (taken within the scale's sweep).</summary>
        internal double ValueOf(double angle)
        {
            double sweep = EndAngle - StartAngle;
            if (sweep == 0) return Axis.StartValue;
            double f = ((angle - StartAngle) % 360 + 360) % 360 / Math.Abs(sweep);
            if (Math.Abs(sweep) > 360) f = f * 360 / Math.Abs(sweep);
            f = Math.Min(1, Math.Max(0, f));
            NumericAxis a = Axis;
            return a.StartValue + f * (a.EndValue - a.StartValue);
        }
    }

    public partial class RadialGaugeScaleCollection : IEnumerable
    {
        private readonly List<RadialGaugeScale> items = new List<RadialGaugeScale>();
        public int Count { get { return items.Count; } }
        public RadialGaugeScale this[int index] { get { return items[index]; } }
        public void Add(RadialGaugeScale scale) { items.Add(scale); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A round gauge: background, dial, scales with tick marks and labels, and needles.</summary>
    public partial class RadialGauge : Gauge
    {
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();
        public RadialGaugeDial Dial { get; } = new RadialGaugeDial();
        public RadialGaugeScaleCollection Scales { get; } = new RadialGaugeScaleCollection();

        private static RectangleF Square(Rectangle bounds)
        {
            float d = Math.Min(bounds.Width, bounds.Height);
            return new RectangleF(bounds.X + (bounds.Width - d) / 2f, bounds.Y + (bounds.Height - d) / 2f, d, d);
        }

        private static PointF At(PointF c, double radius, double angle)
        {
            double r = angle * Math.PI / 180;
            return new PointF((float)(c.X + radius * Math.Cos(r)), (float)(c.Y + radius * Math.Sin(r)));
        }

        protected internal override void DrawFace(Graphics g, Rectangle bounds)
        {
            RectangleF sq = Square(bounds);
            if (sq.Width <= 0) return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float radius = sq.Width / 2;
            using (Brush b = BrushElements.CreateBrush(sq)) if (b != null) g.FillRectangle(b, bounds);
            RectangleF dial = RectangleF.Inflate(sq, -radius * (float)(Math.Max(0, 100 - Dial.Expansion - 83) / 100.0), -radius * (float)(Math.Max(0, 100 - Dial.Expansion - 83) / 100.0));
            using (Brush b = Dial.BrushElements.CreateBrush(dial)) if (b != null) g.FillEllipse(b, dial);
            using (Pen p = Dial.StrokeElement.CreatePen()) if (p != null) g.DrawEllipse(p, dial);
        }

        protected internal override void Draw(Graphics g, Rectangle bounds)
        {
            RectangleF sq = Square(bounds);
            if (sq.Width <= 0) return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            PointF c = new PointF(sq.X + sq.Width / 2, sq.Y + sq.Height / 2);
            float radius = sq.Width / 2;
            foreach (RadialGaugeScale scale in Scales) DrawScale(g, scale, c, radius);
        }

        private static void DrawScale(Graphics g, RadialGaugeScale scale, PointF c, float radius)
        {
            // The scale's own brush fills its sweep, from the centre to the tick ring (80 % of the radius).
            double sweep = scale.EndAngle - scale.StartAngle;
            if (sweep != 0)
            {
                float r = radius * 0.8f;
                RectangleF band = new RectangleF(c.X - r, c.Y - r, 2 * r, 2 * r);
                using (Brush b = scale.BrushElements.CreateBrush(band))
                    if (b != null) g.FillPie(b, band.X, band.Y, band.Width, band.Height, (float)scale.StartAngle, (float)Math.Max(-360, Math.Min(360, sweep)));
            }
            NumericAxis axis = scale.Axis;
            double interval = axis.TickmarkInterval > 0 ? axis.TickmarkInterval : (axis.EndValue - axis.StartValue) / 24;
            if (interval > 0)
            {
                int i = 0;
                for (double v = axis.StartValue; v <= axis.EndValue + 1e-9; v += interval, i++)
                {
                    double angle = scale.AngleOf(v);
                    bool major = scale.MajorTickmarks.Frequency <= 0 || i % (int)Math.Max(1, scale.MajorTickmarks.Frequency) == 0;
                    GaugeTickmarks t = major ? scale.MajorTickmarks : scale.MinorTickmarks;
                    if (t.EndExtent > t.StartExtent)
                    {
                        SolidFillBrushElement fill = t.BrushElements.Count > 0 ? t.BrushElements[0] as SolidFillBrushElement : null;
                        using (Pen p = new Pen(fill != null ? fill.Color : Color.DimGray, (float)Math.Max(1, t.StartWidth)))
                            g.DrawLine(p, At(c, radius * t.StartExtent / 100, angle), At(c, radius * t.EndExtent / 100, angle));
                    }
                    if (major && scale.Labels.Font != null && scale.Labels.Extent > 0 && (v < axis.EndValue || scale.EndAngle - scale.StartAngle < 360))
                    {
                        string text = Math.Round(v).ToString();
                        SizeF sz = g.MeasureString(text, scale.Labels.Font);
                        PointF p = At(c, radius * scale.Labels.Extent / 100 - Math.Max(sz.Width, sz.Height), angle);
                        SolidFillBrushElement fill = scale.Labels.BrushElements.Count > 0 ? scale.Labels.BrushElements[0] as SolidFillBrushElement : null;
                        using (Brush b = new SolidBrush(fill != null ? fill.Color : Color.Black))
                            g.DrawString(text, scale.Labels.Font, b, p.X - sz.Width / 2, p.Y - sz.Height / 2);
                    }
                }
            }
            foreach (GaugeMarker marker in scale.Markers)
            {
                RadialGaugeNeedle needle = marker as RadialGaugeNeedle;
                if (needle == null) continue;
                double angle = scale.AngleOf(needle.Value);
                SolidFillBrushElement fill = needle.BrushElements.Count > 0 ? needle.BrushElements[0] as SolidFillBrushElement : null;
                using (Pen p = new Pen(fill != null ? fill.Color : Color.DimGray, (float)Math.Max(2, needle.EndWidth)))
                    g.DrawLine(p, At(c, radius * needle.StartExtent / 100, angle), At(c, radius * needle.EndExtent / 100, angle));
                float ar = (float)needle.Anchor.Radius;
                if (ar > 0)
                    using (Brush b = needle.Anchor.BrushElements.CreateBrush(new RectangleF(c.X - ar, c.Y - ar, 2 * ar, 2 * ar)) ?? new SolidBrush(Color.DimGray))
                        g.FillEllipse(b, c.X - ar, c.Y - ar, 2 * ar, 2 * ar);
            }
        }

        /// <summary>Moves the draggable needles of the first scale to the pointer's angle.</summary>
        internal bool DragTo(Rectangle bounds, Point pt)
        {
            RectangleF sq = Square(bounds);
            PointF c = new PointF(sq.X + sq.Width / 2, sq.Y + sq.Height / 2);
            double angle = Math.Atan2(pt.Y - c.Y, pt.X - c.X) * 180 / Math.PI;
            bool moved = false;
            foreach (RadialGaugeScale scale in Scales)
                foreach (GaugeMarker m in scale.Markers)
                    if (m.AllowDrag) { m.Value = scale.ValueOf(angle); moved = true; }
            return moved;
        }
    }

    public partial class GaugeCollection
    {
        public bool Contains(Gauge gauge) { return gauges.Contains(gauge); }
        public bool Contains(string key) { return gauges.Exists(g => g.Key == key); }
    }
}

namespace Infragistics.Win.UltraWinGauge
{
    public partial class UltraGauge
    {
        private bool dragging;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            dragging = e.Button == MouseButtons.Left && Drag(e.Location);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging) Drag(e.Location);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragging) Drag(e.Location);
            dragging = false;
            base.OnMouseUp(e);
        }

        private bool Drag(Point pt)
        {
            bool moved = false;
            foreach (Infragistics.UltraGauge.Resources.Gauge g in Gauges)
            {
                Infragistics.UltraGauge.Resources.RadialGauge rg = g as Infragistics.UltraGauge.Resources.RadialGauge;
                if (rg != null && rg.DragTo(ClientRectangle, pt)) moved = true;
            }
            if (moved) Invalidate();
            return moved;
        }
    }
}
