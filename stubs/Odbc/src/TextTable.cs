// Part of the System.Data.Odbc stand-in: a text driver table, one comma-separated file whose first line names
// its columns.
using System.Globalization;
using System.IO;
using System.Text;

namespace System.Data.Odbc
{
    internal static class TextTable
    {
        private static readonly Encoding NoMark = new UTF8Encoding(false);

        /// <summary>Adds a row; a new file gets the heading line first, an existing one must have these columns.</summary>
        internal static void Append(string file, string[] columns, string[] values)
        {
            string heading = string.Join(",", columns);
            if (File.Exists(file) && new FileInfo(file).Length > 0)
            {
                string existing;
                using (StreamReader reader = new StreamReader(file, Encoding.UTF8))
                    existing = reader.ReadLine();
                if (!string.Equals(existing, heading, StringComparison.OrdinalIgnoreCase))
                    throw new InvalidOperationException("The table " + Path.GetFileName(file) + " has other fields: " + existing);
                File.AppendAllText(file, string.Join(",", values) + "\r\n", NoMark);
            }
            else
            {
                File.WriteAllText(file, heading + "\r\n" + string.Join(",", values) + "\r\n", NoMark);
            }
        }

        /// <summary>A field's text: empty for null, quoted where it holds a comma, quote or line break.</summary>
        internal static string Format(object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            string text;
            if (value is DateTime)
                text = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            else
                text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                text = "\"" + text.Replace("\"", "\"\"") + "\"";
            return text;
        }
    }
}
