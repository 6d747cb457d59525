// Stand-in for DataDynamics ActiveReports 3 exporters (ActiveReports.HtmlExport/PdfExport/RtfExport/TextExport/
// TiffExport/XlsExport.dll): each writes the pages of a Document into the named file. PDF hands on to PdfSharpCore,
// XLS to NPOI (HSSF); HTML, RTF, plain text and TIFF (System.Drawing) are written here.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using DataDynamics.ActiveReports.Document;
using ARDocument = DataDynamics.ActiveReports.Document.Document;

namespace DataDynamics.ActiveReports.Export
{
    public interface IDocumentExport
    {
        void Export(ARDocument document, string filePath);
    }

    internal static class ExportText
    {
        /// <summary>The text rows of every page, pages in order.</summary>
        public static IEnumerable<List<List<TextItem>>> Pages(ARDocument document)
        {
            foreach (Page p in document.Pages) yield return p.TextRows();
        }

        public static string Css(Color c)
        {
            return c.A == 0 ? "transparent" : "#" + c.R.ToString("x2") + c.G.ToString("x2") + c.B.ToString("x2");
        }

        public static string Num(float v) { return v.ToString("0.###", CultureInfo.InvariantCulture); }
    }
}

namespace DataDynamics.ActiveReports.Export.Text
{
    /// <summary>Plain text: one line per row of the page, the texts of a row separated by tabs, a blank line
    /// between pages.</summary>
    public class TextExport : Component, IDocumentExport
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public void Export(ARDocument document, string filePath)
        {
            using (StreamWriter w = new StreamWriter(filePath, false, Encoding ?? Encoding.UTF8))
            {
                bool first = true;
                foreach (List<List<TextItem>> rows in ExportText.Pages(document))
                {
                    if (!first) w.WriteLine();
                    first = false;
                    foreach (List<TextItem> row in rows)
                        w.WriteLine(string.Join("\t", row.ConvertAll(t => t.Text.Replace("\r", "").Replace('\n', ' ')).ToArray()));
                }
            }
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Rtf
{
    /// <summary>Rich text: each row of a page is a paragraph of tab-separated texts, pages split by page breaks.</summary>
    public class RtfExport : Component, IDocumentExport
    {
        public bool EnableShapes { get; set; }

        public void Export(ARDocument document, string filePath)
        {
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs20 ");
            bool first = true;
            foreach (List<List<TextItem>> rows in ExportText.Pages(document))
            {
                if (!first) sb.Append(@"\page ");
                first = false;
                foreach (List<TextItem> row in rows)
                {
                    for (int i = 0; i < row.Count; i++)
                    {
                        if (i > 0) sb.Append(@"\tab ");
                        if (row[i].Font != null && row[i].Font.Bold) sb.Append(@"\b ");
                        Escape(sb, row[i].Text);
                        if (row[i].Font != null && row[i].Font.Bold) sb.Append(@"\b0 ");
                    }
                    sb.Append(@"\par ").AppendLine();
                }
            }
            sb.Append('}');
            File.WriteAllText(filePath, sb.ToString(), Encoding.ASCII);
        }

        private static void Escape(StringBuilder sb, string text)
        {
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append(@"\line ");
                else if (c == '\r') continue;
                else if (c > 127) sb.Append(@"\u").Append(((int)(short)c).ToString(CultureInfo.InvariantCulture)).Append('?');
                else sb.Append(c);
            }
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Html
{
    /// <summary>One HTML file: each page a white box with its texts, lines, boxes and pictures placed as on paper.</summary>
    public class HtmlExport : Component, IDocumentExport
    {
        public void Export(ARDocument document, string filePath)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>")
              .Append(Enc(document.Name)).Append("</title></head>\n<body style=\"background:#808080\">\n");
            foreach (Page page in document.Pages)
            {
                sb.AppendFormat("<div style=\"position:relative;width:{0}in;height:{1}in;background:white;margin:12px auto;overflow:hidden\">\n",
                    ExportText.Num(page.Width), ExportText.Num(page.Height));
                StringBuilder svg = new StringBuilder();
                foreach (PageItem item in page.Items)
                {
                    RectangleF r = item.Bounds;
                    string box = string.Format("position:absolute;left:{0}in;top:{1}in;width:{2}in;height:{3}in;",
                        ExportText.Num(r.Left), ExportText.Num(r.Top), ExportText.Num(r.Width), ExportText.Num(r.Height));
                    if (item is TextItem)
                    {
                        TextItem t = (TextItem)item;
                        sb.Append("<div style=\"").Append(box).Append("overflow:hidden;display:flex;flex-direction:column;justify-content:")
                          .Append(t.VAlign == StringAlignment.Center ? "center" : t.VAlign == StringAlignment.Far ? "flex-end" : "flex-start")
                          .Append(";text-align:").Append(t.HAlign == StringAlignment.Center ? "center" : t.HAlign == StringAlignment.Far ? "right" : "left")
                          .Append(";color:").Append(ExportText.Css(t.Color)).Append(";background:").Append(ExportText.Css(t.BackColor));
                        if (t.Font != null)
                            sb.Append(";font-family:'").Append(Enc(t.Font.Name)).Append("';font-size:").Append(ExportText.Num(t.Font.SizeInPoints)).Append("pt")
                              .Append(t.Font.Bold ? ";font-weight:bold" : "").Append(t.Font.Italic ? ";font-style:italic" : "")
                              .Append(t.Font.Underline ? ";text-decoration:underline" : "");
                        if (!t.Wrap) sb.Append(";white-space:nowrap");
                        sb.Append(Borders(t.Border)).Append("\"><span>").Append(Enc(t.Text).Replace("\n", "<br>")).Append("</span></div>\n");
                    }
                    else if (item is LineItem)
                    {
                        LineItem l = (LineItem)item;
                        svg.AppendFormat("<line x1=\"{0}\" y1=\"{1}\" x2=\"{2}\" y2=\"{3}\" stroke=\"{4}\" stroke-width=\"{5}\"{6}/>\n",
                            ExportText.Num(l.P1.X), ExportText.Num(l.P1.Y), ExportText.Num(l.P2.X), ExportText.Num(l.P2.Y),
                            ExportText.Css(l.Color), ExportText.Num(Math.Max(l.Weight, 1f) / 96f), l.Dotted ? " stroke-dasharray=\"0.02\"" : "");
                    }
                    else if (item is BoxItem)
                    {
                        BoxItem b = (BoxItem)item;
                        svg.AppendFormat("<rect x=\"{0}\" y=\"{1}\" width=\"{2}\" height=\"{3}\" rx=\"{4}\" fill=\"{5}\" stroke=\"{6}\" stroke-width=\"0.0104\"/>\n",
                            ExportText.Num(r.Left), ExportText.Num(r.Top), ExportText.Num(r.Width), ExportText.Num(r.Height), ExportText.Num(b.Radius),
                            b.Fill.A == 0 ? "none" : ExportText.Css(b.Fill), b.LineColor.A == 0 ? "none" : ExportText.Css(b.LineColor));
                    }
                    else if (item is ImageItem && ((ImageItem)item).Image != null)
                    {
                        ImageItem im = (ImageItem)item;
                        using (MemoryStream ms = new MemoryStream())
                        {
                            new Bitmap(im.Image).Save(ms, ImageFormat.Png);
                            sb.Append("<div style=\"").Append(box).Append("overflow:hidden").Append(Borders(im.Border)).Append("\"><img style=\"")
                              .Append(im.Stretch ? "width:100%;height:100%" : "").Append("\" src=\"data:image/png;base64,")
                              .Append(Convert.ToBase64String(ms.ToArray())).Append("\"></div>\n");
                        }
                    }
                }
                if (svg.Length > 0)
                    sb.AppendFormat("<svg style=\"position:absolute;left:0;top:0\" width=\"{0}in\" height=\"{1}in\" viewBox=\"0 0 {0} {1}\">\n",
                        ExportText.Num(page.Width), ExportText.Num(page.Height)).Append(svg).Append("</svg>\n");
                sb.Append("</div>\n");
            }
            sb.Append("</body></html>\n");
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(false));
        }

        private static string Borders(Border b)
        {
            if (b == null) return "";
            StringBuilder sb = new StringBuilder();
            if (b.TopStyle != BorderLineStyle.None) sb.Append(";border-top:1px solid ").Append(ExportText.Css(b.TopColor));
            if (b.BottomStyle != BorderLineStyle.None) sb.Append(";border-bottom:1px solid ").Append(ExportText.Css(b.BottomColor));
            if (b.LeftStyle != BorderLineStyle.None) sb.Append(";border-left:1px solid ").Append(ExportText.Css(b.LeftColor));
            if (b.RightStyle != BorderLineStyle.None) sb.Append(";border-right:1px solid ").Append(ExportText.Css(b.RightColor));
            return sb.ToString();
        }

        private static string Enc(string s)
        {
            return System.Net.WebUtility.HtmlEncode(s ?? "");
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Tiff
{
    /// <summary>A multi-page TIFF, one frame per page drawn at 150 dpi (RGB, Deflate-compressed); with Dither the
    /// frames are black and white.</summary>
    public class TiffExport : Component, IDocumentExport
    {
        private const float Dpi = 150f;

        public bool Dither { get; set; }

        public void Export(ARDocument document, string filePath)
        {
            using (FileStream fs = File.Create(filePath))
            using (BinaryWriter w = new BinaryWriter(fs))
            {
                w.Write(new byte[] { 0x49, 0x49, 42, 0 });
                long nextLink = fs.Position;
                w.Write(0u);
                foreach (Page p in document.Pages)
                {
                    int width, height;
                    byte[] data;
                    using (Bitmap bmp = p.ToBitmap(Dpi))
                    {
                        byte[] rgb = Rgb(bmp, out width, out height);
                        if (Dither) BlackAndWhite(rgb, width, height);
                        data = Compress(rgb);
                    }
                    long dataAt = fs.Position;
                    w.Write(data);
                    if (fs.Position % 2 == 1) w.Write((byte)0);
                    long bitsAt = fs.Position;
                    w.Write((ushort)8); w.Write((ushort)8); w.Write((ushort)8);
                    long resAt = fs.Position;
                    w.Write((uint)Dpi); w.Write(1u);
                    long ifdAt = fs.Position;
                    Patch(w, nextLink, (uint)ifdAt);
                    // Tags in ascending order: type 3 = SHORT, 4 = LONG, 5 = RATIONAL.
                    object[][] tags =
                    {
                        new object[] { 256, 4, 1, (uint)width }, new object[] { 257, 4, 1, (uint)height },
                        new object[] { 258, 3, 3, (uint)bitsAt }, new object[] { 259, 3, 1, 8u }, new object[] { 262, 3, 1, 2u },
                        new object[] { 273, 4, 1, (uint)dataAt }, new object[] { 277, 3, 1, 3u }, new object[] { 278, 4, 1, (uint)height },
                        new object[] { 279, 4, 1, (uint)data.Length }, new object[] { 282, 5, 1, (uint)resAt }, new object[] { 283, 5, 1, (uint)resAt },
                        new object[] { 296, 3, 1, 2u }
                    };
                    w.Write((ushort)tags.Length);
                    foreach (object[] t in tags)
                    {
                        w.Write((ushort)(int)t[0]); w.Write((ushort)(int)t[1]); w.Write((uint)(int)t[2]);
                        if ((int)t[1] == 3 && (int)t[2] == 1) { w.Write((ushort)(uint)t[3]); w.Write((ushort)0); }
                        else w.Write((uint)t[3]);
                    }
                    nextLink = fs.Position;
                    w.Write(0u);
                }
            }
        }

        private static void Patch(BinaryWriter w, long at, uint value)
        {
            long here = w.BaseStream.Position;
            w.BaseStream.Position = at;
            w.Write(value);
            w.BaseStream.Position = here;
        }

        /// <summary>The pixels as RGB bytes, row after row.</summary>
        private static byte[] Rgb(Bitmap bmp, out int width, out int height)
        {
            width = bmp.Width;
            height = bmp.Height;
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                byte[] row = new byte[Math.Abs(bd.Stride)];
                byte[] rgb = new byte[width * height * 3];
                for (int y = 0; y < height; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(bd.Scan0 + y * bd.Stride, row, 0, row.Length);
                    for (int x = 0; x < width; x++)
                    {
                        int o = (y * width + x) * 3;
                        rgb[o] = row[x * 3 + 2];
                        rgb[o + 1] = row[x * 3 + 1];
                        rgb[o + 2] = row[x * 3];
                    }
                }
                return rgb;
            }
            finally
            {
                bmp.UnlockBits(bd);
            }
        }

        /// <summary>zlib stream (header, deflate data, Adler-32) as TIFF compression 8 expects.</summary>
        private static byte[] Compress(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                ms.WriteByte(0x78);
                ms.WriteByte(0x9C);
                using (System.IO.Compression.DeflateStream z = new System.IO.Compression.DeflateStream(ms, System.IO.Compression.CompressionLevel.Optimal, true))
                    z.Write(data, 0, data.Length);
                uint a = 1, b = 0;
                foreach (byte d in data)
                {
                    a = (a + d) % 65521;
                    b = (b + a) % 65521;
                }
                uint adler = (b << 16) | a;
                ms.WriteByte((byte)(adler >> 24));
                ms.WriteByte((byte)(adler >> 16));
                ms.WriteByte((byte)(adler >> 8));
                ms.WriteByte((byte)adler);
                return ms.ToArray();
            }
        }

        /// <summary>Error-diffusion (Floyd-Steinberg) of the RGB pixels to black and white, in place.</summary>
        private static void BlackAndWhite(byte[] rgb, int w, int h)
        {
            float[] lum = new float[w * h];
            for (int i = 0; i < lum.Length; i++) lum[i] = 0.299f * rgb[i * 3] + 0.587f * rgb[i * 3 + 1] + 0.114f * rgb[i * 3 + 2];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int i = y * w + x;
                    float old = lum[i], val = old < 128 ? 0 : 255, err = old - val;
                    rgb[i * 3] = rgb[i * 3 + 1] = rgb[i * 3 + 2] = (byte)val;
                    if (x + 1 < w) lum[i + 1] += err * 7 / 16;
                    if (y + 1 < h)
                    {
                        if (x > 0) lum[i + w - 1] += err * 3 / 16;
                        lum[i + w] += err * 5 / 16;
                        if (x + 1 < w) lum[i + w + 1] += err / 16;
                    }
                }
        }
    }
}
