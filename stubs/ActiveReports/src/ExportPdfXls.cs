// Stand-in for DataDynamics ActiveReports 3 PDF and Excel exporters (ActiveReports.PdfExport.dll,
// ActiveReports.XlsExport.dll): the PDF is drawn through PdfSharpCore, the worksheet written through NPOI (HSSF).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DataDynamics.ActiveReports.Document;
using PdfSharpCore.Drawing;
using PdfSharpCore.Fonts;
using PdfSharpCore.Pdf;
using ARDocument = DataDynamics.ActiveReports.Document.Document;

namespace DataDynamics.ActiveReports.Export.Pdf
{
    /// <summary>One PDF page per document page, with the texts, lines, boxes and pictures at their places.</summary>
    public class PdfExport : Component, IDocumentExport
    {
        private readonly Dictionary<string, XFont> _fonts = new Dictionary<string, XFont>();

        static PdfExport() { GlobalFontSettings.FontResolver = new FontConfig(); }

        public void Export(ARDocument document, string filePath)
        {
            if (MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.ImageSourceImpl == null)
                MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
            using (PdfDocument pdf = new PdfDocument())
            {
                pdf.Info.Title = document.Name ?? "";
                foreach (Page page in document.Pages)
                {
                    PdfPage pp = pdf.AddPage();
                    pp.Width = XUnit.FromInch(page.Width);
                    pp.Height = XUnit.FromInch(page.Height);
                    using (XGraphics gfx = XGraphics.FromPdfPage(pp))
                        foreach (PageItem item in page.Items) Draw(gfx, item);
                }
                pdf.Save(filePath);
            }
        }

        private static XRect Pt(RectangleF r) { return new XRect(r.Left * 72, r.Top * 72, r.Width * 72, r.Height * 72); }
        private static XColor C(Color c) { return XColor.FromArgb(c.A, c.R, c.G, c.B); }

        private void Draw(XGraphics gfx, PageItem item)
        {
            XRect r = Pt(item.Bounds);
            if (item is TextItem)
            {
                TextItem t = (TextItem)item;
                if (t.BackColor.A > 0) gfx.DrawRectangle(new XSolidBrush(C(t.BackColor)), r);
                if (t.Text.Length > 0)
                {
                    XFont font = FontOf(t.Font, t.Text);
                    XBrush brush = new XSolidBrush(C(t.Color));
                    gfx.Save();
                    XStringFormat f = new XStringFormat();
                    f.Alignment = t.HAlign == StringAlignment.Center ? XStringAlignment.Center : t.HAlign == StringAlignment.Far ? XStringAlignment.Far : XStringAlignment.Near;
                    f.LineAlignment = t.VAlign == StringAlignment.Center ? XLineAlignment.Center : t.VAlign == StringAlignment.Far ? XLineAlignment.Far : XLineAlignment.Near;
                    if (t.Text.IndexOf('\n') < 0 && (!t.Wrap || gfx.MeasureString(t.Text, font).Width <= r.Width))
                    {
                        gfx.IntersectClip(r);
                        gfx.DrawString(t.Text, font, brush, r, f);
                    }
                    else
                    {
                        // Wrapped as GDI+ wraps: each line placed as one line would be, below the lines before it, the
                        // block moved up by half its height (Center) or all of it (Far). Clipped to the box's width only:
                        // the PDF's font may take more lines than the box was laid out for, and they run past the box.
                        List<string> lines = Lines(gfx, t.Text, font, r.Width, t.Wrap);
                        double h = font.GetHeight(), k = t.VAlign == StringAlignment.Center ? (lines.Count - 1) / 2.0 : t.VAlign == StringAlignment.Far ? lines.Count - 1 : 0;
                        gfx.IntersectClip(new XRect(r.X, r.Y - k * h, r.Width, r.Height + (lines.Count - 1) * h));
                        for (int i = 0; i < lines.Count; i++) gfx.DrawString(lines[i], font, brush, new XRect(r.X, r.Y + (i - k) * h, r.Width, r.Height), f);
                    }
                    gfx.Restore();
                }
                Borders(gfx, r, t.Border);
            }
            else if (item is LineItem)
            {
                LineItem l = (LineItem)item;
                XPen pen = new XPen(C(l.Color), Math.Max(l.Weight, 1f) * 0.75);
                if (l.Dotted) pen.DashStyle = XDashStyle.Dot;
                gfx.DrawLine(pen, l.P1.X * 72, l.P1.Y * 72, l.P2.X * 72, l.P2.Y * 72);
            }
            else if (item is BoxItem)
            {
                BoxItem b = (BoxItem)item;
                XPen pen = b.LineColor.A > 0 ? new XPen(C(b.LineColor), 0.75) : null;
                XBrush brush = b.Fill.A > 0 ? new XSolidBrush(C(b.Fill)) : null;
                if (pen != null || brush != null)
                {
                    double d = BoxItem.Corner(b.Bounds, b.Radius * 2) * 72;
                    if (b.Radius > 0) gfx.DrawRoundedRectangle(pen, brush, r, new XSize(d, d));
                    else gfx.DrawRectangle(pen, brush, r);
                }
                Borders(gfx, r, b.Border);
            }
            else if (item is ImageItem)
            {
                ImageItem im = (ImageItem)item;
                if (im.Image != null)
                {
                    byte[] png;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        new Bitmap(im.Image).Save(ms, ImageFormat.Png);
                        png = ms.ToArray();
                    }
                    using (XImage x = XImage.FromStream(() => new MemoryStream(png)))
                    {
                        gfx.Save();
                        gfx.IntersectClip(r);
                        gfx.DrawImage(x, Pt(im.ImageRect()));
                        gfx.Restore();
                    }
                }
                Borders(gfx, r, im.Border);
            }
        }

        /// <summary>The lines of a text as GDI+ wraps it: at its line breaks and, wrapped, at the space before a word
        /// that would pass the width.</summary>
        private static List<string> Lines(XGraphics gfx, string text, XFont font, double width, bool wrap)
        {
            List<string> lines = new List<string>();
            foreach (string part in text.Replace("\r", "").Split('\n'))
            {
                string line = null;
                foreach (string word in part.Split(' '))
                {
                    if (line != null && wrap && gfx.MeasureString(line + " " + word, font).Width > width) { lines.Add(line); line = null; }
                    line = line == null ? word : line + " " + word;
                }
                lines.Add(line);
            }
            return lines;
        }

        private static void Borders(XGraphics gfx, XRect r, Border b)
        {
            if (b == null) return;
            if (b.TopStyle != BorderLineStyle.None) gfx.DrawLine(new XPen(C(b.TopColor), 0.75), r.Left, r.Top, r.Right, r.Top);
            if (b.BottomStyle != BorderLineStyle.None) gfx.DrawLine(new XPen(C(b.BottomColor), 0.75), r.Left, r.Bottom, r.Right, r.Bottom);
            if (b.LeftStyle != BorderLineStyle.None) gfx.DrawLine(new XPen(C(b.LeftColor), 0.75), r.Left, r.Top, r.Left, r.Bottom);
            if (b.RightStyle != BorderLineStyle.None) gfx.DrawLine(new XPen(C(b.RightColor), 0.75), r.Right, r.Top, r.Right, r.Bottom);
        }

        /// <summary>The PDF font for a report font and its text: the family GDI+ took for the font, as a fontconfig
        /// pattern that asks for the text's characters too (fontconfig gives the screen a face that has them, as for
        /// the check boxes' marks).</summary>
        private XFont FontOf(Font font, string text)
        {
            string family = font == null ? "Arial" : font.Name, chars = "";
            foreach (char c in text) if (c > '~') chars += " " + ((int)c).ToString("x");
            if (chars.Length > 0) family += ":charset=" + chars.Trim();
            double size = font == null ? 10 : font.SizeInPoints;
            XFontStyle style = XFontStyle.Regular;
            if (font != null && font.Bold) style |= XFontStyle.Bold;
            if (font != null && font.Italic) style |= XFontStyle.Italic;
            if (font != null && font.Underline) style |= XFontStyle.Underline;
            string key = family + "|" + size + "|" + style;
            XFont x;
            if (_fonts.TryGetValue(key, out x)) return x;
            XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode);
            try { x = new XFont(family, size, style, options); }
            catch (Exception) { x = new XFont(PdfSharpCore.Fonts.GlobalFontSettings.FontResolver.DefaultFontName, size, style, options); }
            return _fonts[key] = x;
        }

        /// <summary>The face fontconfig matches to a pattern and style (as GDI+ does for the screen), among the TrueType
        /// faces PdfSharpCore can load.</summary>
        private class FontConfig : IFontResolver
        {
            public string DefaultFontName { get { return "sans-serif"; } }

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                Process p = Process.Start(new ProcessStartInfo("fc-match", "-f %{file} \"" + familyName + ":fontformat=TrueType" + (isBold ? ":bold" : "") + (isItalic ? ":italic" : "") + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
                string file = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return new FontResolverInfo(file);
            }

            public byte[] GetFont(string faceName) { return File.ReadAllBytes(faceName); }
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Xls
{
    /// <summary>One worksheet: each text row of each page becomes a sheet row, texts placed in the column of their
    /// left edge (columns are the distinct left edges over the whole document).</summary>
    public class XlsExport : Component, IDocumentExport
    {
        public int Tweak { get; set; }

        public void Export(ARDocument document, string filePath)
        {
            List<List<List<TextItem>>> pages = new List<List<List<TextItem>>>(ExportText.Pages(document));
            SortedSet<int> lefts = new SortedSet<int>();
            foreach (List<List<TextItem>> rows in pages)
                foreach (List<TextItem> row in rows)
                    foreach (TextItem t in row) lefts.Add(Key(t.Bounds.Left));
            List<int> columns = new List<int>(lefts);

            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            int r = 0;
            foreach (List<List<TextItem>> rows in pages)
                foreach (List<TextItem> row in rows)
                {
                    NPOI.SS.UserModel.IRow xr = sheet.CreateRow(r++);
                    foreach (TextItem t in row)
                    {
                        int col = columns.IndexOf(Key(t.Bounds.Left));
                        NPOI.SS.UserModel.ICell cell = xr.GetCell(col) ?? xr.CreateCell(col);
                        string prior = cell.CellType == NPOI.SS.UserModel.CellType.String ? cell.StringCellValue : "";
                        cell.SetCellValue(prior.Length > 0 ? prior + " " + t.Text : t.Text);
                    }
                }
            for (int i = 0; i < columns.Count; i++)
            {
                // Width up to the next column's left edge, at about 12 characters an inch.
                float inches = i + 1 < columns.Count ? (columns[i + 1] - columns[i]) / 100f : 1.5f;
                sheet.SetColumnWidth(i, Math.Min(255, Math.Max(1, (int)(inches * 12))) * 256);
            }
            using (FileStream fs = File.Create(filePath)) book.Write(fs);
        }

        private static int Key(float left) { return (int)Math.Round(left * 100); }
    }
}
