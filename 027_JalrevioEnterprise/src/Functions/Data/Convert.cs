using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Jalrevio.Enterprise.Functions.Data
{
    /// <summary>
    /// Conversions between images and the byte arrays kept in image columns (photos, icons, plan
    /// images), and escaping of text spliced into SQL literals.
    /// </summary>
    public static class Convert
    {
        /// <summary>
        /// The image stored in a column value (byte[]); null for null, DBNull, an empty array or
        /// bytes that are no image.
        /// </summary>
        public static Bitmap BytesToBitmap(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0)
                return null;
            try
            {
                using (MemoryStream stream = new MemoryStream(bytes))
                using (Image image = Image.FromStream(stream))
                {
                    // A copy, so the bitmap does not depend on the closed stream.
                    return new Bitmap(image);
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>The bitmap as PNG bytes; null for no bitmap.</summary>
        public static byte[] BitmapToBytes(Bitmap bitmap)
        {
            return ImageToBytes(bitmap);
        }

        /// <summary>The image as PNG bytes; null for no image.</summary>
        public static byte[] ImageToBytes(Image image)
        {
            if (image == null)
                return null;
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>The text made safe inside a quoted SQL literal: each quote doubled.</summary>
        public static string ToValidSqlQuery(string text)
        {
            return text == null ? string.Empty : text.Replace("'", "''");
        }
    }
}
