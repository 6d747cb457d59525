// Reader of the configuration files a controller sends back (event.db, reader.db, vdi_config.db, ...), used by
// the *ConfigRecieveForm classes. The layout is the one ConfigFileManager.GetFileData writes: a "!HEADER"
// line, "COUNT n", a "#" line with the column names, a "#" line of dashes, then one line per record tagged
// REC, DAY or WEEK; fields are tab separated.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;

namespace Jalrevio.Enterprise.Setting
{
    internal static class ConfigRecieveFile
    {
        /// <summary>The records of folder\fileName, each as column name (upper case) to value; none when the file is missing.</summary>
        public static List<Dictionary<string, string>> Read(string folder, string fileName)
        {
            List<Dictionary<string, string>> records = new List<Dictionary<string, string>>();
            string data = new ConfigFileManager().GetConfigFileData(Path.Combine(folder, fileName));
            string[] columns = null;

            foreach (string rawLine in data.Replace("\r", "").Split('\n'))
            {
                string[] fields = rawLine.Split('\t');
                string tag = fields[0].Trim();
                if (tag == "#")
                {
                    // The first "#" line names the columns; the second one holds dashes.
                    if (columns == null) columns = Fields(fields);
                }
                else if (columns != null && (tag == "REC" || tag == "DAY" || tag == "WEEK"))
                {
                    string[] values = Fields(fields);
                    Dictionary<string, string> record = new Dictionary<string, string>();
                    for (int i = 0; i < columns.Length; i++)
                        record[columns[i].ToUpperInvariant()] = i < values.Length ? values[i] : "";
                    records.Add(record);
                }
            }
            return records;
        }

        /// <summary>The fields after the tag, less the empty one the line-end tab leaves.</summary>
        private static string[] Fields(string[] fields)
        {
            int count = fields.Length - 1;
            if (count > 0 && fields[fields.Length - 1].Trim() == "") count--;
            string[] result = new string[Math.Max(count, 0)];
            Array.Copy(fields, 1, result, 0, result.Length);
            return result;
        }

        /// <summary>Copies the record's values into the row's columns of the same name (empty values become DBNull).</summary>
        public static void Copy(Dictionary<string, string> record, DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                string value;
                if (record.TryGetValue(column.ColumnName.ToUpperInvariant(), out value))
                    row[column] = Value(value, column.DataType);
            }
        }

        public static object Value(string value, Type type)
        {
            if (value == null || value.Trim() == "") return DBNull.Value;
            if (type == typeof(string)) return value.Trim();
            return Convert.ChangeType(value.Trim(), type);
        }

        /// <summary>The first row whose column equals the value, or null.</summary>
        public static DataRow Find(DataTable table, string column, object value)
        {
            string text = Convert.ToString(value);
            foreach (DataRow row in table.Rows)
                if (Convert.ToString(row[column]) == text) return row;
            return null;
        }

        public static DataTable NewTable(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns) table.Columns.Add(column, typeof(string));
            return table;
        }
    }
}
