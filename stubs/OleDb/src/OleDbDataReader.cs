// Stand-in for System.Data.OleDb (SQL Server through OLE DB), handing on to Npgsql: the data reader. Column
// names come back as the SQL wrote them (PostgreSQL folds unquoted names to lower case). A reader that owns its
// connection and is dropped unclosed gives the connection back once it is collected, as the OLE DB provider's
// session is released with it (Npgsql keeps a connection that is never closed out of its pool for good).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly DbDataReader _inner;
        private readonly Func<string, string> _names;
        private readonly OleDbConnection _closeConnection;

        internal OleDbDataReader(DbDataReader inner, Func<string, string> names, OleDbConnection closeConnection)
        {
            _inner = inner;
            _names = names;
            _closeConnection = closeConnection;
            if (closeConnection != null)
                lock (Owned) Owned.Add(new KeyValuePair<WeakReference, OleDbConnection>(new WeakReference(this), closeConnection));
        }

        // The connections of readers that own them, with the reader (weakly).
        private static readonly List<KeyValuePair<WeakReference, OleDbConnection>> Owned = new List<KeyValuePair<WeakReference, OleDbConnection>>();

        // Before a connection opens: the connections of readers collected unclosed are closed.
        internal static void CloseDropped()
        {
            List<OleDbConnection> dropped = new List<OleDbConnection>();
            lock (Owned)
            {
                Owned.RemoveAll(o => o.Value.State == ConnectionState.Closed);
                foreach (KeyValuePair<WeakReference, OleDbConnection> o in Owned)
                    if (!o.Key.IsAlive) dropped.Add(o.Value);
                Owned.RemoveAll(o => !o.Key.IsAlive);
            }
            foreach (OleDbConnection connection in dropped) connection.Close();
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return _inner.Depth; } }
        public override int FieldCount { get { return _inner.FieldCount; } }
        public override bool HasRows { get { return _inner.HasRows; } }
        public override bool IsClosed { get { return _inner.IsClosed; } }
        // A statement that affects no rows (BACKUP, RESTORE) counts -1, as SQL Server reports it.
        internal bool NoRowsAffected;

        public override int RecordsAffected { get { return NoRowsAffected ? -1 : _inner.RecordsAffected; } }
        public override int VisibleFieldCount { get { return _inner.VisibleFieldCount; } }

        public override bool GetBoolean(int ordinal) { return Wrap(() => _inner.GetBoolean(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }
        public override string GetDataTypeName(int ordinal) { return _inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Wrap(() => _inner.GetDateTime(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Wrap(() => _inner.GetDecimal(ordinal)); }
        public override double GetDouble(int ordinal) { return Wrap(() => _inner.GetDouble(ordinal)); }
        public override Type GetFieldType(int ordinal) { return _inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return Wrap(() => _inner.GetFloat(ordinal)); }
        public override Guid GetGuid(int ordinal) { return Wrap(() => _inner.GetGuid(ordinal)); }
        public override short GetInt16(int ordinal) { return Wrap(() => _inner.GetInt16(ordinal)); }
        public override int GetInt32(int ordinal) { return Wrap(() => _inner.GetInt32(ordinal)); }
        public override long GetInt64(int ordinal) { return Wrap(() => _inner.GetInt64(ordinal)); }
        public override string GetName(int ordinal) { return _names(_inner.GetName(ordinal)); }
        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < FieldCount; i++)
                if (string.Equals(GetName(i), name, StringComparison.Ordinal)) return i;
            for (int i = 0; i < FieldCount; i++)
                if (string.Equals(GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }
        public override string GetString(int ordinal) { return Wrap(() => _inner.GetString(ordinal)); }
        public override object GetValue(int ordinal) { return Wrap(() => _inner.GetValue(ordinal)); }
        public override int GetValues(object[] values) { return Wrap(() => _inner.GetValues(values)); }
        public override bool IsDBNull(int ordinal) { return _inner.IsDBNull(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this, false); }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = _inner.GetSchemaTable();
            if (schema != null && schema.Columns.Contains("ColumnName"))
                foreach (DataRow row in schema.Rows)
                    if (row["ColumnName"] is string) row["ColumnName"] = _names((string)row["ColumnName"]);
            return schema;
        }

        public override bool NextResult() { return Wrap(() => _inner.NextResult()); }
        public override bool Read() { return Wrap(() => _inner.Read()); }

        public override void Close()
        {
            _inner.Close();
            if (_closeConnection != null) _closeConnection.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        private static T Wrap<T>(Func<T> f)
        {
            try { return f(); }
            catch (Exception ex)
            {
                OleDbException o = OleDbException.From(ex);
                if (o == null) throw;
                throw o;
            }
        }
    }
}
