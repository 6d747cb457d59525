// Stand-in for System.Data.OleDb (SQL Server through OLE DB), handing on to Npgsql: the local transaction.
// As in OLE DB, Connection is null once the transaction is committed or rolled back.
using System.Data.Common;
using Npgsql;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        private OleDbConnection _connection;
        private NpgsqlTransaction _inner;
        private readonly IsolationLevel _isolationLevel;

        internal OleDbTransaction(OleDbConnection connection, NpgsqlTransaction inner, IsolationLevel isolationLevel)
        {
            _connection = connection;
            _inner = inner;
            _isolationLevel = isolationLevel;
        }

        internal NpgsqlTransaction Inner { get { return _inner; } }

        public new OleDbConnection Connection { get { return _connection; } }
        protected override DbConnection DbConnection { get { return _connection; } }
        public override IsolationLevel IsolationLevel { get { return _isolationLevel; } }

        public override void Commit()
        {
            Check();
            try { _inner.Commit(); }
            catch (Exception ex) { Abandon(); throw OleDbException.From(ex) ?? ex; }
            Abandon();
        }

        public override void Rollback()
        {
            Check();
            try { _inner.Rollback(); }
            catch (Exception ex) { Abandon(); throw OleDbException.From(ex) ?? ex; }
            Abandon();
        }

        private void Check()
        {
            if (_connection == null)
                throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
        }

        internal void Abandon()
        {
            if (_connection != null && _connection.Transaction == this) _connection.Transaction = null;
            if (_inner != null) _inner.Dispose();
            _inner = null;
            _connection = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _connection != null)
            {
                try { if (_inner != null && _inner.Connection != null) _inner.Rollback(); } catch (Exception) { }
                Abandon();
            }
            base.Dispose(disposing);
        }
    }
}
