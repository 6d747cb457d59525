// Stand-in for System.Data.OleDb (SQL Server through OLE DB), handing on to Npgsql: errors. A PostgreSQL or
// connection failure surfaces as OleDbException whose OleDbError carries the SQL Server native error number that
// the same failure gives there (2627/2601 duplicate key, 547 reference, 208 missing object, 18456 login ...).
using System.Collections;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Npgsql;

namespace System.Data.OleDb
{
    public sealed class OleDbError
    {
        internal OleDbError(string message, int nativeError, string source, string sqlState)
        {
            Message = message;
            NativeError = nativeError;
            Source = source;
            SQLState = sqlState;
        }

        public string Message { get; private set; }
        public int NativeError { get; private set; }
        public string Source { get; private set; }
        public string SQLState { get; private set; }

        public override string ToString() { return Message; }
    }

    public sealed class OleDbErrorCollection : ICollection
    {
        private readonly ArrayList _items = new ArrayList();

        internal OleDbErrorCollection(params OleDbError[] errors) { _items.AddRange(errors); }

        public int Count { get { return _items.Count; } }
        public OleDbError this[int index] { get { return (OleDbError)_items[index]; } }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        public void CopyTo(Array array, int index) { _items.CopyTo(array, index); }
        public void CopyTo(OleDbError[] array, int index) { _items.CopyTo(array, index); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    public sealed class OleDbException : ExternalException
    {
        private const string ProviderName = "Microsoft OLE DB Provider for SQL Server";
        private const int DB_E_ERRORSINCOMMAND = unchecked((int)0x80040E14);
        private const int DB_E_INTEGRITYVIOLATION = unchecked((int)0x80040E2F);
        private const int DB_E_CANTCONVERTVALUE = unchecked((int)0x80040E07);
        private const int DB_E_TIMEOUT = unchecked((int)0x80040E31);
        private const int E_FAIL = unchecked((int)0x80004005);

        private readonly OleDbErrorCollection _errors;

        internal OleDbException(string message, int errorCode, OleDbErrorCollection errors, Exception inner)
            : base(message, inner)
        {
            HResult = errorCode;
            _errors = errors;
        }

        internal OleDbException(string message, int nativeError, string sqlState)
            : this(message, DB_E_ERRORSINCOMMAND, new OleDbErrorCollection(new OleDbError(message, nativeError, ProviderName, sqlState)), null) { }

        public OleDbErrorCollection Errors { get { return _errors; } }
        public override int ErrorCode { get { return HResult; } }
        public override string Source { get { return ProviderName; } }

        /// <summary>Wraps a Npgsql or socket failure; null for other exceptions (argument and state errors).</summary>
        internal static OleDbException From(Exception ex)
        {
            if (ex is OleDbException) return (OleDbException)ex;
            var pg = ex as PostgresException;
            if (pg != null)
            {
                int native = NativeErrorOf(pg);
                int hr = pg.SqlState.StartsWith("23") ? DB_E_INTEGRITYVIOLATION
                       : pg.SqlState.StartsWith("22") ? DB_E_CANTCONVERTVALUE
                       : pg.SqlState == "57014" ? DB_E_TIMEOUT
                       : pg.SqlState.StartsWith("28") || pg.SqlState == "3D000" ? E_FAIL
                       : DB_E_ERRORSINCOMMAND;
                string message = pg.MessageText + (pg.Detail != null ? " " + pg.Detail : "");
                return new OleDbException(message, hr, new OleDbErrorCollection(new OleDbError(message, native, ProviderName, pg.SqlState)), ex);
            }
            var npg = ex as NpgsqlException;
            if (npg != null || ex is SocketException || ex is TimeoutException)
            {
                int native = -1;
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    var se = e as SocketException;
                    if (se == null) continue;
                    native = se.SocketErrorCode == SocketError.HostNotFound || se.SocketErrorCode == SocketError.NoData
                             || se.SocketErrorCode == SocketError.TryAgain ? 1231
                           : se.SocketErrorCode == SocketError.ConnectionRefused ? 2
                           : -1;
                    break;
                }
                if (ex is NpgsqlException && ex.InnerException is TimeoutException && ex.Message.Contains("command")) native = 0;
                string message = "[DBNETLIB] " + ex.Message;
                return new OleDbException(message, native == 0 ? DB_E_TIMEOUT : E_FAIL,
                    new OleDbErrorCollection(new OleDbError(message, native, ProviderName, "08001")), ex);
            }
            return null;
        }

        private static int NativeErrorOf(PostgresException pg)
        {
            switch (pg.SqlState)
            {
                case "23505":
                    string c = pg.ConstraintName ?? "";
                    return c.EndsWith("_pkey") || c.EndsWith("_key") ? 2627 : 2601;
                case "23503": return 547;
                case "23502": return 515;
                case "23514": return 547;
                case "22001": return 8152;
                case "22003": return 8115;
                case "22012": return 8134;
                case "22P02": return 245;
                case "22007": case "22008": return 241;
                case "42P01": return 208;
                case "42703": return 207;
                case "42601": return 102;
                case "42883": return pg.MessageText.Contains("function") ? 195 : 402;
                case "42804": return 206;
                case "42701": return 2705;
                case "42P07": return 2714;
                case "40P01": return 1205;
                case "57014": return 0;
                case "28P01": case "28000": return 18456;
                case "3D000": return 4060;
                case "53100": return 1105;
                case "P0001": return 50000;
                default: return 0;
            }
        }
    }
}
