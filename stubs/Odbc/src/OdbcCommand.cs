// Stand-in for System.Data.Odbc's command and parameters: the text driver's INSERT INTO table (columns) VALUES (?, ...),
// with the ? markers bound by position.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.Odbc
{
    public sealed class OdbcCommand : IDisposable
    {
        private static readonly Regex Insert = new Regex(
            @"^\s*INSERT\s+INTO\s+(\[[^\]]+\]|\S+)\s*\(([^)]*)\)\s*VALUES\s*\(([^)]*)\)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly OdbcParameterCollection _parameters = new OdbcParameterCollection();

        public OdbcConnection Connection { get; set; }

        public OdbcTransaction Transaction { get; set; }

        public string CommandText { get; set; }

        public OdbcParameterCollection Parameters
        {
            get { return _parameters; }
        }

        /// <summary>Puts one row in the file the table names (name.csv, name#csv or [name.csv]).</summary>
        public int ExecuteNonQuery()
        {
            Match match = Insert.Match(CommandText ?? string.Empty);
            if (!match.Success)
                throw new InvalidOperationException("The text driver runs only INSERT INTO table (columns) VALUES (...): " + CommandText);

            string table = match.Groups[1].Value.Trim('[', ']').Replace('#', '.');
            if (Path.GetExtension(table).Length == 0)
                table += ".csv";
            string file = Path.Combine(Connection.Folder, table);

            string[] columns = SplitList(match.Groups[2].Value);
            string[] markers = SplitList(match.Groups[3].Value);
            if (markers.Length != columns.Length)
                throw new InvalidOperationException("Number of query values and destination fields are not the same.");

            string[] values = new string[markers.Length];
            int next = 0;
            for (int i = 0; i < markers.Length; i++)
            {
                if (markers[i] != "?")
                    throw new InvalidOperationException("The text driver takes parameter markers only: " + markers[i]);
                if (next >= _parameters.Count)
                    throw new InvalidOperationException("Too few parameters. Expected " + markers.Length + ".");
                values[i] = TextTable.Format(_parameters[next++].Value);
            }

            if (Transaction != null)
                Transaction.Add(file, columns, values);
            else
                TextTable.Append(file, columns, values);
            return 1;
        }

        private static string[] SplitList(string list)
        {
            string[] items = list.Split(',');
            for (int i = 0; i < items.Length; i++)
                items[i] = items[i].Trim().Trim('[', ']');
            return items;
        }

        public void Dispose()
        {
        }
    }

    public sealed class OdbcParameter
    {
        public string ParameterName { get; set; }

        public DbType DbType { get; set; }

        public object Value { get; set; }
    }

    public sealed class OdbcParameterCollection : IEnumerable
    {
        private readonly List<OdbcParameter> _items = new List<OdbcParameter>();

        public int Count
        {
            get { return _items.Count; }
        }

        public OdbcParameter this[int index]
        {
            get { return _items[index]; }
        }

        public OdbcParameter Add(OdbcParameter parameter)
        {
            _items.Add(parameter);
            return parameter;
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }
}
