// Stand-in for System.Data.Odbc (the ODBC driver manager) with the text driver, which this machine lacks: a
// connection names its driver and its folder (Driver={Microsoft Text Driver (*.txt; *.csv)};Dbq=folder), and each
// file in the folder is a table. Only the members the program calls.
using System.Collections.Generic;
using System.IO;

namespace System.Data.Odbc
{
    public sealed class OdbcConnection : IDisposable
    {
        private string _folder;

        public OdbcConnection()
        {
        }

        public OdbcConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return _folder == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>The folder the text driver's tables (files) are in.</summary>
        internal string Folder
        {
            get
            {
                if (_folder == null)
                    throw new InvalidOperationException("The connection is not open.");
                return _folder;
            }
        }

        public void Open()
        {
            string driver = null;
            string folder = null;
            foreach (string part in (ConnectionString ?? string.Empty).Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                    continue;
                string key = part.Substring(0, eq).Trim().ToLowerInvariant();
                string value = part.Substring(eq + 1).Trim();
                if (key == "driver")
                    driver = value.Trim('{', '}');
                else if (key == "dbq" || key == "defaultdir")
                    folder = value;
            }
            if (driver == null || driver.IndexOf("Text Driver", StringComparison.OrdinalIgnoreCase) < 0)
                throw new InvalidOperationException("Data source name not found and no default driver specified: " + driver);
            if (folder == null || !Directory.Exists(folder))
                throw new InvalidOperationException("Not a valid path: " + folder);
            _folder = folder;
        }

        public OdbcTransaction BeginTransaction()
        {
            return new OdbcTransaction(this);
        }

        public void Close()
        {
            _folder = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>Rows inserted under a transaction are written to their files on Commit and dropped on Rollback.</summary>
    public sealed class OdbcTransaction : IDisposable
    {
        private OdbcConnection _connection;
        private readonly List<KeyValuePair<string, string[]>> _pending = new List<KeyValuePair<string, string[]>>();
        private readonly Dictionary<string, string[]> _columns = new Dictionary<string, string[]>();

        internal OdbcTransaction(OdbcConnection connection)
        {
            _connection = connection;
        }

        /// <summary>The connection, until the transaction is committed or rolled back.</summary>
        public OdbcConnection Connection
        {
            get { return _connection; }
        }

        internal void Add(string file, string[] columns, string[] values)
        {
            _columns[file] = columns;
            _pending.Add(new KeyValuePair<string, string[]>(file, values));
        }

        public void Commit()
        {
            if (_connection == null)
                throw new InvalidOperationException("The transaction has completed.");
            foreach (KeyValuePair<string, string[]> row in _pending)
                TextTable.Append(row.Key, _columns[row.Key], row.Value);
            _pending.Clear();
            _connection = null;
        }

        public void Rollback()
        {
            if (_connection == null)
                throw new InvalidOperationException("The transaction has completed.");
            _pending.Clear();
            _connection = null;
        }

        public void Dispose()
        {
            if (_connection != null)
                Rollback();
        }
    }
}
