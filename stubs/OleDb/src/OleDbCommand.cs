// Stand-in for System.Data.OleDb (SQL Server through OLE DB), handing on to Npgsql: the command. Its T-SQL is
// translated (TSqlTranslator) or, for the SQL Server system calls, answered by SqlServerCalls; the ? parameters
// go to PostgreSQL untyped, as text, so the server reads them as the column or expression needs (SQL Server
// likewise accepts '12' for an int column or '2024-01-02' for a datetime).
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand, ICloneable
    {
        private string _commandText = string.Empty;
        private OleDbConnection _connection;
        private OleDbTransaction _transaction;
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();
        private NpgsqlCommand _running;

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; _connection = connection; }
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
            : this(cmdText, connection) { _transaction = transaction; }

        public override string CommandText { get { return _commandText; } set { _commandText = value ?? string.Empty; } }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; } = true;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public new OleDbConnection Connection { get { return _connection; } set { _connection = value; } }
        protected override DbConnection DbConnection { get { return _connection; } set { _connection = (OleDbConnection)value; } }
        public new OleDbTransaction Transaction { get { return _transaction; } set { _transaction = value; } }
        protected override DbTransaction DbTransaction { get { return _transaction; } set { _transaction = (OleDbTransaction)value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new OleDbParameterCollection Parameters { get { return _parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }

        public override void Cancel()
        {
            NpgsqlCommand c = _running;
            if (c != null) c.Cancel();
        }

        public new OleDbParameter CreateParameter() { return new OleDbParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }
        public override void Prepare() { }
        public object Clone()
        {
            var c = new OleDbCommand(_commandText, _connection, _transaction) { CommandTimeout = CommandTimeout, CommandType = CommandType };
            foreach (OleDbParameter p in _parameters) c.Parameters.Add((OleDbParameter)p.Clone());
            return c;
        }

        public override int ExecuteNonQuery()
        {
            using (DbDataReader r = ExecuteDbDataReader(CommandBehavior.Default))
            {
                while (r.NextResult()) { }
                r.Close();
                return r.RecordsAffected;
            }
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader r = ExecuteDbDataReader(CommandBehavior.Default))
            {
                object value = r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
                while (r.NextResult()) { }
                return value;
            }
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) { return (OleDbDataReader)ExecuteDbDataReader(behavior); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            if (_connection == null) throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            if (_connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            OleDbConnection closeAfter = (behavior & CommandBehavior.CloseConnection) != 0 ? _connection : null;

            string text = _commandText;
            if (CommandType == CommandType.StoredProcedure)
            {
                text = "EXEC " + text;
                for (int i = 0; i < _parameters.Count; i++) text += (i == 0 ? " ?" : ", ?");
            }
            else if (CommandType == CommandType.TableDirect) text = "SELECT * FROM " + text;

            DataTable answer = SqlServerCalls.TryAnswer(this, text);
            if (answer != null)
                return new OleDbDataReader(answer.CreateDataReader(), n => n, closeAfter) { NoRowsAffected = answer.Columns.Count == 0 };

            TSqlTranslation tr = TSqlTranslator.Translate(text);
            if (_parameters.Count < tr.ParamCount)
                throw new OleDbException("No value given for one or more required parameters.", 0, "07002");

            return Run(tr, text, behavior, closeAfter, false);
        }

        private DbDataReader Run(TSqlTranslation tr, string text, CommandBehavior behavior, OleDbConnection closeAfter, bool again)
        {
            // In a transaction a failing statement is undone alone and the transaction goes on, as in SQL Server.
            NpgsqlTransaction tx = _connection.Transaction != null ? _connection.Transaction.Inner : null;
            string sql = tx == null ? tr.Sql : "SAVEPOINT oledb_stmt;" + tr.Sql + "\n;RELEASE SAVEPOINT oledb_stmt";
            var cmd = new NpgsqlCommand(sql, _connection.Inner, tx);
            cmd.CommandTimeout = CommandTimeout;
            for (int i = 0; i < tr.ParamCount; i++)
                cmd.Parameters.Add(ToNpgsql("p" + (i + 1).ToString(CultureInfo.InvariantCulture), _parameters[i]));
            _running = cmd;
            try
            {
                NpgsqlDataReader reader = cmd.ExecuteReader(behavior & ~CommandBehavior.CloseConnection);
                return new OleDbDataReader(reader, tr.NameOf, closeAfter);
            }
            catch (Exception ex)
            {
                if (tx != null && ex is PostgresException && _connection.Inner.FullState == ConnectionState.Open)
                    using (var undo = new NpgsqlCommand("ROLLBACK TO SAVEPOINT oledb_stmt; RELEASE SAVEPOINT oledb_stmt", _connection.Inner, tx))
                        undo.ExecuteNonQuery();
                // A UNION or CASE refused for its value types runs once more with SQL Server's conversions to numbers.
                var pg = ex as PostgresException;
                if (!again && pg != null && ((pg.SqlState == "42804" && (pg.MessageText.StartsWith("UNION types", StringComparison.Ordinal) || pg.MessageText.StartsWith("CASE types", StringComparison.Ordinal)))
                                             || (pg.SqlState == "22P02" && pg.MessageText.EndsWith("\"\"", StringComparison.Ordinal))))
                {
                    TSqlTranslation retry = TSqlTranslator.TranslateUnionTypes(text);
                    if (retry.Sql != tr.Sql) return Run(retry, text, behavior, closeAfter, true);
                }
                // Then a column where a later branch names a value of another type, one column a run.
                if (pg != null && pg.SqlState == "42804" && pg.MessageText.StartsWith("UNION types", StringComparison.Ordinal) && pg.Position > 0)
                {
                    TSqlTranslation retry = TSqlTranslator.ConvertUnionColumn(tr, tx == null, pg.Position, pg.MessageText);
                    if (retry != null) return Run(retry, text, behavior, closeAfter, true);
                }
                OleDbException o = OleDbException.From(ex);
                if (o == null) throw;
                throw o;
            }
            finally { _running = null; }
        }

        // Every value goes as text of unknown type, binary as bytea; booleans as 1/0 so that int and bit columns
        // both take them; dates in ISO form.
        private static NpgsqlParameter ToNpgsql(string name, OleDbParameter p)
        {
            object v = p.Value;
            if (v == null || v is DBNull) return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = DBNull.Value };
            if (v is byte[]) return new NpgsqlParameter(name, NpgsqlDbType.Bytea) { Value = v };
            string s;
            OleDbType type = p.OleDbType;
            bool numeric = type == OleDbType.Integer || type == OleDbType.SmallInt || type == OleDbType.TinyInt || type == OleDbType.BigInt
                           || type == OleDbType.UnsignedTinyInt || type == OleDbType.Numeric || type == OleDbType.Decimal;
            if (v is bool) s = (bool)v ? "1" : "0";
            else if (v is DateTime) s = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.FFFFFF", CultureInfo.InvariantCulture);
            else if (v is TimeSpan) s = ((TimeSpan)v).ToString("c", CultureInfo.InvariantCulture);
            else if (v is Enum) s = numeric ? System.Convert.ToInt64(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) : v.ToString();
            else if (v is double) s = ((double)v).ToString("R", CultureInfo.InvariantCulture);
            else if (v is float) s = ((float)v).ToString("R", CultureInfo.InvariantCulture);
            else if (v is IFormattable) s = ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
            else s = v.ToString();
            if (type == OleDbType.Boolean && (s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("false", StringComparison.OrdinalIgnoreCase)))
                s = s.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0";
            bool text = type == OleDbType.VarWChar || type == OleDbType.VarChar || type == OleDbType.Char || type == OleDbType.WChar
                        || type == OleDbType.LongVarChar || type == OleDbType.LongVarWChar || type == OleDbType.BSTR;
            if (text && p.Size > 0 && s.Length > p.Size) s = s.Substring(0, p.Size);   // OLE DB sends at most Size characters
            return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = s };
        }
    }
}
