// Stand-in for the Neodynamic Barcode Professional WinForms control (Neodynamic.WinControls.
// BarcodeProfessional): draws Code in the chosen Symbology, bars in BarColor on BackColor, filling the
// control or an image of a given size. ZXing.Net encodes Code 39, EAN-8, EAN-13, UPC-A, Interleaved 2 of 5,
// QR Code, Data Matrix and PDF417; Standard and Matrix 2 of 5 and POSTNET are encoded here. The
// "WithChecksum" codes get their check character appended. IntelligentMail is not drawn (its encoding
// tables are not reproduced here): asking for it fails like any code that cannot be encoded.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace Neodynamic.WinControls.BarcodeProfessional
{
    public class BarcodeProfessional : Control
    {
        private Symbology _symbology = Symbology.Code39WithChecksum;
        private string _code = string.Empty;
        private Color _barColor = Color.Black;

        public BarcodeProfessional()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public Symbology Symbology
        {
            get { return _symbology; }
            set { _symbology = value; Invalidate(); }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value ?? string.Empty; Invalidate(); }
        }

        public Color BarColor
        {
            get { return _barColor; }
            set { _barColor = value; Invalidate(); }
        }

        /// <summary>The barcode drawn at the control's size.</summary>
        public Image GetBarcodeImage()
        {
            return GetBarcodeImage(Width, Height);
        }

        /// <summary>The barcode drawn into a new bitmap; throws ArgumentException when Code cannot be encoded.</summary>
        public Image GetBarcodeImage(int width, int height)
        {
            bool[,] modules = BarcodeEncoder.Encode(_symbology, _code);
            Bitmap bitmap = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(BackColor);
                Draw(g, modules, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            }
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool[,] modules;
            try
            {
                modules = BarcodeEncoder.Encode(_symbology, _code);
            }
            catch (ArgumentException ex)
            {
                TextRenderer.DrawText(e.Graphics, ex.Message, Font, ClientRectangle, Color.Red, TextFormatFlags.WordBreak);
                return;
            }
            Draw(e.Graphics, modules, ClientRectangle);
        }

        // Linear codes fill the bounds; 2D codes keep square modules, centred.
        private void Draw(Graphics g, bool[,] modules, Rectangle bounds)
        {
            int rows = modules.GetLength(0), cols = modules.GetLength(1);
            if (rows == 0 || cols == 0 || bounds.Width <= 0 || bounds.Height <= 0)
                return;
            RectangleF area = bounds;
            if (BarcodeEncoder.IsTwoDimensional(_symbology))
            {
                float scale = Math.Min((float)bounds.Width / cols, (float)bounds.Height / rows);
                area = new RectangleF(bounds.X + (bounds.Width - scale * cols) / 2, bounds.Y + (bounds.Height - scale * rows) / 2, scale * cols, scale * rows);
            }
            float cellWidth = area.Width / cols, cellHeight = area.Height / rows;
            using (SolidBrush brush = new SolidBrush(_barColor))
            {
                for (int r = 0; r < rows; r++)
                    for (int c = 0; c < cols; c++)
                        if (modules[r, c])
                            g.FillRectangle(brush, area.X + c * cellWidth, area.Y + r * cellHeight, cellWidth, cellHeight);
            }
        }
    }

    /// <summary>Turns a code into its module grid (rows x columns, true = bar); a linear code has one row, POSTNET two (upper and lower half).</summary>
    internal static class BarcodeEncoder
    {
        private const string Code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

        // Wide elements of each digit in the 2 of 5 codes (weights 1, 2, 4, 7, 0).
        private static readonly string[] TwoOfFive = { "NNWWN", "WNNNW", "NWNNW", "WWNNN", "NNWNW", "WNWNN", "NWWNN", "NNNWW", "WNNWN", "NWNWN" };

        // Full-height bars of each POSTNET digit (weights 7, 4, 2, 1, 0).
        private static readonly string[] PostnetDigits = { "11000", "00011", "00101", "00110", "01001", "01010", "01100", "10001", "10010", "10100" };

        public static bool IsTwoDimensional(Symbology symbology)
        {
            return symbology == Symbology.QRCode || symbology == Symbology.DataMatrix || symbology == Symbology.PDF417;
        }

        public static bool[,] Encode(Symbology symbology, string code)
        {
            if (string.IsNullOrEmpty(code))
                throw new ArgumentException("There is no code to encode.");
            switch (symbology)
            {
                case Symbology.Code39WithChecksum:
                    string text = code.ToUpperInvariant();
                    int sum = 0;
                    foreach (char ch in text)
                    {
                        int value = Code39Chars.IndexOf(ch);
                        if (value < 0)
                            throw new ArgumentException("Code 39 cannot encode '" + ch + "'.");
                        sum += value;
                    }
                    return ZXingEncode(text + Code39Chars[sum % 43], BarcodeFormat.CODE_39);
                case Symbology.EAN8:
                    return ZXingEncode(Digits(code), BarcodeFormat.EAN_8);
                case Symbology.EAN13:
                    return ZXingEncode(Digits(code), BarcodeFormat.EAN_13);
                case Symbology.UPCDisplayA:
                    return ZXingEncode(Digits(code), BarcodeFormat.UPC_A);
                case Symbology.Interleaved2of5WithChecksum:
                    string itf = Digits(code) + Mod10CheckDigit(code);
                    return ZXingEncode(itf.Length % 2 == 0 ? itf : "0" + itf, BarcodeFormat.ITF);
                case Symbology.Standard2of5WithChecksum:
                    return Standard2of5(Digits(code) + Mod10CheckDigit(code));
                case Symbology.Matrix2of5WithChecksum:
                    return Matrix2of5(Digits(code) + Mod10CheckDigit(code));
                case Symbology.Postnet:
                case Symbology.LAPostnet:
                    return Postnet(Digits(code));
                case Symbology.QRCode:
                    return ZXingEncode(code, BarcodeFormat.QR_CODE);
                case Symbology.DataMatrix:
                    return ZXingEncode(code, BarcodeFormat.DATA_MATRIX);
                case Symbology.PDF417:
                    return ZXingEncode(code, BarcodeFormat.PDF_417);
                default:
                    throw new ArgumentException(symbology + " barcodes are not drawn.");
            }
        }

        private static bool[,] ZXingEncode(string contents, BarcodeFormat format)
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.MARGIN] = 0;
            BitMatrix matrix;
            try
            {
                matrix = new MultiFormatWriter().encode(contents, format, 0, 0, hints);
            }
            catch (WriterException ex)
            {
                throw new ArgumentException(ex.Message, ex);
            }
            // Linear writers repeat the same row; keep one.
            int rows = format == BarcodeFormat.QR_CODE || format == BarcodeFormat.DATA_MATRIX || format == BarcodeFormat.PDF_417 ? matrix.Height : 1;
            bool[,] modules = new bool[rows, matrix.Width];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < matrix.Width; c++)
                    modules[r, c] = matrix[c, r];
            return modules;
        }

        private static string Digits(string code)
        {
            foreach (char ch in code)
                if (ch < '0' || ch > '9')
                    throw new ArgumentException("Only digits can be encoded, not '" + ch + "'.");
            return code;
        }

        // Weights 3 and 1 from the rightmost digit.
        private static char Mod10CheckDigit(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
                sum += (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            return (char)('0' + (10 - sum % 10) % 10);
        }

        // Bars only (wide 3 modules, narrow 1), each followed by a narrow space.
        private static bool[,] Standard2of5(string digits)
        {
            List<bool> row = new List<bool>();
            Action<char> bar = w => { AddRun(row, true, w == 'W' ? 3 : 1); AddRun(row, false, 1); };
            foreach (char w in "WWN") bar(w);
            foreach (char d in digits)
                foreach (char w in TwoOfFive[d - '0']) bar(w);
            foreach (char w in "WNW") bar(w);
            return ToGrid(row);
        }

        // Bar, space, bar, space, bar per digit, two of the five wide, then a narrow space.
        private static bool[,] Matrix2of5(string digits)
        {
            List<bool> row = new List<bool>();
            Action<string> symbol = pattern =>
            {
                for (int i = 0; i < pattern.Length; i++)
                    AddRun(row, i % 2 == 0, pattern[i] == 'W' ? 3 : 1);
                AddRun(row, false, 1);
            };
            symbol("WNNNN");
            foreach (char d in digits)
                symbol(TwoOfFive[d - '0']);
            symbol("WNNNN");
            return ToGrid(row);
        }

        // Frame bar, five bars a digit, the check digit, frame bar; full bars fill both rows, half bars the lower one.
        private static bool[,] Postnet(string digits)
        {
            int sum = 0;
            foreach (char d in digits)
                sum += d - '0';
            string all = digits + (char)('0' + (10 - sum % 10) % 10);
            List<bool> full = new List<bool> { true };
            foreach (char d in all)
                foreach (char b in PostnetDigits[d - '0'])
                    full.Add(b == '1');
            full.Add(true);
            bool[,] modules = new bool[2, full.Count * 2 - 1];
            for (int i = 0; i < full.Count; i++)
            {
                modules[0, i * 2] = full[i];
                modules[1, i * 2] = true;
            }
            return modules;
        }

        private static void AddRun(List<bool> row, bool bar, int width)
        {
            for (int i = 0; i < width; i++)
                row.Add(bar);
        }

        private static bool[,] ToGrid(List<bool> row)
        {
            if (row.Count > 0 && !row[row.Count - 1])
                row.RemoveAt(row.Count - 1);
            bool[,] modules = new bool[1, row.Count];
            for (int i = 0; i < row.Count; i++)
                modules[0, i] = row[i];
            return modules;
        }
    }
}
