// Stand-in for System.Data.OleDb (SQL Server through OLE DB), handing on to Npgsql: the connection. The OLE DB
// connection string the code builds (Provider=SQLNCLI / sqloledb) is mapped to Npgsql's on Open.
using System.Data.Common;
using System.Globalization;
using Npgsql;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection, ICloneable
    {
        private string _connectionString = string.Empty;
        private NpgsqlConnection _inner;
        private string _database = string.Empty;
        private string _dataSource = string.Empty;
        private int _timeout = 15;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        internal NpgsqlConnection Inner { get { return _inner; } }
        internal OleDbTransaction Transaction;

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                if (State != ConnectionState.Closed)
                    throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
                _connectionString = value ?? string.Empty;
                var map = MapConnectionString(_connectionString);
                _database = map.Database ?? string.Empty;
                _dataSource = map.Host ?? string.Empty;
                _timeout = map.Timeout;
            }
        }

        public override int ConnectionTimeout { get { return _timeout; } }
        public override string Database { get { return _inner != null ? _inner.Database : _database; } }
        public override string DataSource { get { return _dataSource; } }
        public string Provider
        {
            get
            {
                var b = new DbConnectionStringBuilder();
                try { b.ConnectionString = _connectionString; } catch (ArgumentException) { return string.Empty; }
                object p;
                return b.TryGetValue("Provider", out p) ? Convert.ToString(p) : string.Empty;
            }
        }
        public override string ServerVersion
        {
            get
            {
                if (_inner == null) throw new InvalidOperationException("Invalid operation. The connection is closed.");
                return _inner.ServerVersion;
            }
        }
        public override ConnectionState State
        {
            get { return _inner == null ? ConnectionState.Closed : _inner.FullState & ConnectionState.Open; }
        }

        public override void Open()
        {
            if (_inner != null) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            if (_connectionString.Length == 0) throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            OleDbDataReader.CloseDropped();
            var conn = new NpgsqlConnection(MapConnectionString(_connectionString).ToString());
            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Dispose();
                throw OleDbException.From(ex) ?? ex;
            }
            _inner = conn;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (_inner == null) return;
            if (Transaction != null) Transaction.Abandon();
            _inner.Dispose();
            _inner = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public new OleDbTransaction BeginTransaction() { return BeginTransaction(IsolationLevel.ReadCommitted); }

        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return (OleDbTransaction)BeginDbTransaction(isolationLevel);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (_inner == null) throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is closed.");
            if (Transaction != null) throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
            if (isolationLevel == IsolationLevel.Unspecified) isolationLevel = IsolationLevel.ReadCommitted;
            try { Transaction = new OleDbTransaction(this, _inner.BeginTransaction(isolationLevel), isolationLevel); }
            catch (Exception ex) { throw OleDbException.From(ex) ?? ex; }
            return Transaction;
        }

        public override void ChangeDatabase(string value)
        {
            if (_inner == null) throw new InvalidOperationException("ChangeDatabase requires an open connection.");
            _inner.ChangeDatabase(value);
        }

        public new OleDbCommand CreateCommand() { return new OleDbCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        public object Clone() { return new OleDbConnection(_connectionString); }

        public static void ReleaseObjectPool() { NpgsqlConnection.ClearAllPools(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        /// <summary>Maps an OLE DB connection string for SQL Server to Npgsql's keywords.</summary>
        internal static NpgsqlConnectionStringBuilder MapConnectionString(string oleDb)
        {
            var src = new DbConnectionStringBuilder();
            src.ConnectionString = oleDb;
            var npg = new NpgsqlConnectionStringBuilder();
            npg.Host = "localhost";
            npg.Timeout = 15;
            npg.IncludeErrorDetail = true;
            foreach (string key in src.Keys)
            {
                string value = Convert.ToString(src[key], CultureInfo.InvariantCulture);
                switch (key.ToLowerInvariant().Replace(" ", ""))
                {
                    case "server": case "datasource": case "address": case "addr": case "networkaddress":
                        SetHost(npg, value);
                        break;
                    case "database": case "initialcatalog":
                        npg.Database = value;
                        break;
                    case "uid": case "userid": case "user":
                        npg.Username = value;
                        break;
                    case "pwd": case "password":
                        npg.Password = value;
                        break;
                    case "connecttimeout": case "connectiontimeout": case "timeout":
                        int t;
                        if (int.TryParse(value, out t)) npg.Timeout = Math.Max(1, Math.Min(t, 1024));
                        break;
                    case "pooling":
                        bool p;
                        if (bool.TryParse(value, out p)) npg.Pooling = p;
                        break;
                    case "applicationname": case "app":
                        npg.ApplicationName = value;
                        break;
                }
            }
            return npg;
        }

        // "host", "host\instance", "host,port", "tcp:host", "(local)" or "." as SQL Server takes them; port 1433
        // (SQL Server's) means PostgreSQL's default port.
        private static void SetHost(NpgsqlConnectionStringBuilder npg, string value)
        {
            string host = value.Trim();
            if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) host = host.Substring(4);
            int comma = host.IndexOf(',');
            if (comma >= 0)
            {
                int port;
                if (int.TryParse(host.Substring(comma + 1).Trim(), out port) && port != 1433) npg.Port = port;
                host = host.Substring(0, comma);
            }
            int slash = host.IndexOf('\\');
            if (slash >= 0) host = host.Substring(0, slash);
            host = host.Trim();
            if (host.Length == 0 || host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase)) host = "localhost";
            npg.Host = host;
        }
    }
}
