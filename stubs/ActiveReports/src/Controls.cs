// Stand-in for DataDynamics ActiveReports 3 (ActiveReports3.dll): the report controls (ARControl and its kinds),
// their borders, the CSS-like Style strings they carry, and the enums the report designers set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DataDynamics.ActiveReports
{
    public enum BorderLineStyle { None, Solid }
    public enum LineStyle { Solid, Dot }
    public enum SizeModes { Clip, Stretch }
    public enum SummaryType { None, SubTotal, GrandTotal }
    public enum SummaryRunning { None, Group, All }

    /// <summary>The four edges of a control's frame; an edge is drawn when its style is not None.</summary>
    public class Border
    {
        public Color TopColor { get; set; } = Color.Black;
        public Color BottomColor { get; set; } = Color.Black;
        public Color LeftColor { get; set; } = Color.Black;
        public Color RightColor { get; set; } = Color.Black;
        public BorderLineStyle TopStyle { get; set; }
        public BorderLineStyle BottomStyle { get; set; }
        public BorderLineStyle LeftStyle { get; set; }
        public BorderLineStyle RightStyle { get; set; }
    }

    /// <summary>Base of every control placed in a section; positions and sizes are in inches.</summary>
    public abstract class ARControl : ISupportInitialize
    {
        private Border _border = new Border();
        public string Name { get; set; }
        public virtual float Left { get; set; }
        public virtual float Top { get; set; }
        public virtual float Width { get; set; }
        public virtual float Height { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public string DataField { get; set; }
        public Border Border { get { return _border; } }

        public PointF Location
        {
            get { return new PointF(Left, Top); }
            set { Left = value.X; Top = value.Y; }
        }

        public SizeF Size
        {
            get { return new SizeF(Width, Height); }
            set { Width = value.Width; Height = value.Height; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A control showing text laid out by its Style (font, alignment, colours).</summary>
    public abstract class TextControl : ARControl
    {
        private string _style = "";
        private Font _font;
        public virtual string Text { get; set; }

        public string Style
        {
            get { return _style; }
            set { _style = value ?? ""; _font = null; }
        }

        /// <summary>The font the Style names (Arial 10pt when it names none) until one is set.</summary>
        public Font Font
        {
            get { return _font ?? (_font = StyleInfo.Parse(_style).CreateFont()); }
            set { _font = value; }
        }
    }

    public class Label : TextControl
    {
        public string HyperLink { get; set; }
    }

    public class TextBox : TextControl
    {
        private object _value;
        public string OutputFormat { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool MultiLine { get; set; } = true;
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public string SummaryGroup { get; set; }
        public bool CountNullValues { get; set; }

        /// <summary>Setting the value also sets the text, formatted by OutputFormat.</summary>
        public object Value
        {
            get { return _value; }
            set { _value = value; Text = FormatValue(value, OutputFormat); }
        }

        internal static string FormatValue(object value, string format)
        {
            if (value == null || value is DBNull) return "";
            IFormattable f = value as IFormattable;
            if (!string.IsNullOrEmpty(format) && f != null) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class CheckBox : TextControl
    {
        public ContentAlignment CheckAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public bool Checked { get; set; }
    }

    /// <summary>Shows "{PageNumber} / {PageCount}" style text, filled in once the pages are known.</summary>
    public class ReportInfo : TextControl
    {
        public string FormatString { get; set; } = "{PageNumber} / {PageCount}";
    }

    /// <summary>A line from (X1,Y1) to (X2,Y2); Left/Top/Width/Height move and stretch it.</summary>
    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; } = 1f;
        public LineStyle LineStyle { get; set; }

        public override float Left
        {
            get { return Math.Min(X1, X2); }
            set { float d = value - Left; X1 += d; X2 += d; }
        }
        public override float Top
        {
            get { return Math.Min(Y1, Y2); }
            set { float d = value - Top; Y1 += d; Y2 += d; }
        }
        public override float Width
        {
            get { return Math.Abs(X2 - X1); }
            set { if (X2 >= X1) X2 = X1 + value; else X1 = X2 + value; }
        }
        public override float Height
        {
            get { return Math.Abs(Y2 - Y1); }
            set { if (Y2 >= Y1) Y2 = Y1 + value; else Y1 = Y2 + value; }
        }
    }

    public class Shape : ARControl
    {
        public Color BackColor { get; set; } = Color.Transparent;
        public Color LineColor { get; set; } = Color.Black;
        public float RoundingRadius { get; set; }
    }

    public class Picture : ARControl
    {
        public Image Image { get; set; }
        /// <summary>Raw image bytes; when set they replace Image.</summary>
        private Stream _imageData;
        public Stream ImageData
        {
            get { return _imageData; }
            set { _imageData = value; if (value != null) Image = Image.FromStream(value); }
        }
        public SizeModes SizeMode { get; set; }
        public float LineWeight { get; set; } = 1f;
    }

    /// <summary>Hosts another report, run for each time its section is formatted.</summary>
    public class SubReport : ARControl
    {
        public ActiveReport3 Report { get; set; }
        public string ReportName { get; set; }
        public bool CloseBorder { get; set; } = true;
        public bool CanGrow { get; set; } = true;
    }

    /// <summary>The parts of a Style string ("font-size: 9pt; text-align: right; ...") the layout uses.</summary>
    internal class StyleInfo
    {
        public string Family = "Arial";
        public float Size = 10f;
        public FontStyle FontStyle = FontStyle.Regular;
        public StringAlignment HAlign = StringAlignment.Near;
        public StringAlignment VAlign = StringAlignment.Near;
        public Color Color = Color.Black;
        public Color BackColor = Color.Transparent;

        public static StyleInfo Parse(string style)
        {
            StyleInfo s = new StyleInfo();
            foreach (string part in (style ?? "").Split(';'))
            {
                int i = part.IndexOf(':');
                if (i < 0) continue;
                string key = part.Substring(0, i).Trim().ToLowerInvariant();
                string val = part.Substring(i + 1).Trim();
                string v = val.ToLowerInvariant();
                switch (key)
                {
                    case "font-family": s.Family = val.Trim('\'', '"'); break;
                    case "font-size":
                        float size;
                        if (float.TryParse(v.Replace("pt", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out size) && size > 0) s.Size = size;
                        break;
                    case "font-weight": if (v == "bold" || v == "bolder") s.FontStyle |= FontStyle.Bold; else s.FontStyle &= ~FontStyle.Bold; break;
                    case "font-style": if (v == "italic") s.FontStyle |= FontStyle.Italic; break;
                    case "text-decoration":
                        if (v.Contains("underline")) s.FontStyle |= FontStyle.Underline;
                        if (v.Contains("line-through")) s.FontStyle |= FontStyle.Strikeout;
                        break;
                    case "text-align": s.HAlign = v == "center" ? StringAlignment.Center : v == "right" ? StringAlignment.Far : StringAlignment.Near; break;
                    case "vertical-align": s.VAlign = v == "middle" ? StringAlignment.Center : v == "bottom" ? StringAlignment.Far : StringAlignment.Near; break;
                    case "color": s.Color = ToColor(val, s.Color); break;
                    case "background-color": s.BackColor = ToColor(val, s.BackColor); break;
                }
            }
            return s;
        }

        private static Color ToColor(string val, Color fallback)
        {
            try { return ColorTranslator.FromHtml(val); }
            catch (Exception) { return fallback; }
        }

        public Font CreateFont()
        {
            return new Font(Family, Size, FontStyle, GraphicsUnit.Point);
        }
    }
}
