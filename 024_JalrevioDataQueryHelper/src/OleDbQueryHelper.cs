using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Localization;

namespace Jalrevio.Data.QueryHelper
{
	/// <summary>
	/// Runs the program's SQL over OleDb. A call without a transaction or connection opens its own
	/// connection from DefaultConnectionString and closes it when done (for ExecuteReader, when the reader
	/// is closed); a call with a transaction or an open connection runs on it. Parameters bind by position.
	/// A connection or storage failure that LocalizedExceptionMessage knows by its native error is
	/// reported with that table's text in the current LanguageType.
	/// </summary>
	public class OleDbQueryHelper
	{
		private static LanguageType _languageType = LanguageType.ENG_LANG;

		private readonly string _connectionString;

		public OleDbQueryHelper(string connectionString)
		{
			_connectionString = connectionString;
		}

		public string DefaultConnectionString
		{
			get { return _connectionString; }
		}

		public static LanguageType LanguageType
		{
			get { return _languageType; }
			set { _languageType = value; }
		}

		#region FillDataTable

		public DataTable FillDataTable(string sql)
		{
			return FillDataTable(sql, null);
		}

		public DataTable FillDataTable(string sql, OleDbParamList paramList)
		{
			return Run(delegate
			{
				using (OleDbConnection connection = new OleDbConnection(_connectionString))
				{
					connection.Open();
					return Fill(CreateCommand(connection, null, CommandType.Text, sql, paramList));
				}
			});
		}

		public DataTable FillDataTable(OleDbTransaction transaction, string sql)
		{
			return FillDataTable(transaction, sql, null);
		}

		public DataTable FillDataTable(OleDbTransaction transaction, string sql, OleDbParamList paramList)
		{
			return Run(delegate { return Fill(CreateCommand(transaction.Connection, transaction, CommandType.Text, sql, paramList)); });
		}

		#endregion

		#region ExecuteNonQuery

		public int ExecuteNonQuery(string sql)
		{
			return ExecuteNonQuery(sql, (OleDbParamList)null);
		}

		public int ExecuteNonQuery(string sql, OleDbParamList paramList)
		{
			return ExecuteNonQuery(sql, paramList, null);
		}

		public int ExecuteNonQuery(string sql, int timeoutSeconds)
		{
			return ExecuteNonQuery(sql, null, timeoutSeconds);
		}

		public int ExecuteNonQuery(OleDbTransaction transaction, string sql)
		{
			return ExecuteNonQuery(transaction, CommandType.Text, sql, null);
		}

		public int ExecuteNonQuery(OleDbTransaction transaction, string sql, OleDbParamList paramList)
		{
			return ExecuteNonQuery(transaction, CommandType.Text, sql, paramList);
		}

		public int ExecuteNonQuery(OleDbTransaction transaction, string sql, int timeoutSeconds)
		{
			return ExecuteNonQuery(transaction, sql, null, timeoutSeconds);
		}

		public int ExecuteNonQuery(OleDbTransaction transaction, string sql, OleDbParamList paramList, int timeoutSeconds)
		{
			return Run(delegate { return Execute(CreateCommand(transaction.Connection, transaction, CommandType.Text, sql, paramList), timeoutSeconds); });
		}

		public int ExecuteNonQuery(OleDbTransaction transaction, CommandType commandType, string sql, OleDbParamList paramList)
		{
			return Run(delegate { return Execute(CreateCommand(transaction.Connection, transaction, commandType, sql, paramList), null); });
		}

		public int ExecuteNonQuery(OleDbConnection connection, string sql, OleDbParamList paramList)
		{
			return ExecuteNonQuery(connection, CommandType.Text, sql, paramList);
		}

		public int ExecuteNonQuery(OleDbConnection connection, CommandType commandType, string sql, OleDbParamList paramList)
		{
			return Run(delegate { return Execute(CreateCommand(connection, null, commandType, sql, paramList), null); });
		}

		private int ExecuteNonQuery(string sql, OleDbParamList paramList, int? timeoutSeconds)
		{
			return Run(delegate
			{
				using (OleDbConnection connection = new OleDbConnection(_connectionString))
				{
					connection.Open();
					return Execute(CreateCommand(connection, null, CommandType.Text, sql, paramList), timeoutSeconds);
				}
			});
		}

		#endregion

		#region ExecuteScalar

		public object ExecuteScalar(string sql)
		{
			return ExecuteScalar(sql, null);
		}

		public object ExecuteScalar(string sql, OleDbParamList paramList)
		{
			return Run(delegate
			{
				using (OleDbConnection connection = new OleDbConnection(_connectionString))
				{
					connection.Open();
					return Scalar(CreateCommand(connection, null, CommandType.Text, sql, paramList));
				}
			});
		}

		public object ExecuteScalar(OleDbTransaction transaction, string sql)
		{
			return ExecuteScalar(transaction, sql, null);
		}

		public object ExecuteScalar(OleDbTransaction transaction, string sql, OleDbParamList paramList)
		{
			return Run(delegate { return Scalar(CreateCommand(transaction.Connection, transaction, CommandType.Text, sql, paramList)); });
		}

		#endregion

		#region ExecuteReader

		public OleDbDataReader ExecuteReader(string sql)
		{
			return ExecuteReader(sql, null);
		}

		public OleDbDataReader ExecuteReader(string sql, OleDbParamList paramList)
		{
			return Run(delegate
			{
				OleDbConnection connection = new OleDbConnection(_connectionString);
				try
				{
					connection.Open();
					return Read(CreateCommand(connection, null, CommandType.Text, sql, paramList), CommandBehavior.CloseConnection);
				}
				catch
				{
					connection.Dispose();
					throw;
				}
			});
		}

		public OleDbDataReader ExecuteReader(OleDbTransaction transaction, string sql, OleDbParamList paramList)
		{
			return Run(delegate { return Read(CreateCommand(transaction.Connection, transaction, CommandType.Text, sql, paramList), CommandBehavior.Default); });
		}

		/// <summary>
		/// The import's look-ups of existing rows (ExportImportDAL); the statement carries its values.
		/// </summary>
		public OleDbDataReader ImportExecuteReader(string sql)
		{
			return ExecuteReader(sql, null);
		}

		#endregion

		#region Private

		private static OleDbCommand CreateCommand(OleDbConnection connection, OleDbTransaction transaction, CommandType commandType, string sql, OleDbParamList paramList)
		{
			OleDbCommand command = new OleDbCommand(sql, connection, transaction);
			command.CommandType = commandType;

			if (paramList != null)
			{
				foreach (OleDbParameter parameter in paramList)
				{
					command.Parameters.Add(parameter);
				}
			}

			return command;
		}

		// The callers reuse one list for many statements; a parameter may belong to one command only,
		// so each command gives its parameters back when it has run.
		private static DataTable Fill(OleDbCommand command)
		{
			using (command)
			using (OleDbDataAdapter adapter = new OleDbDataAdapter(command))
			{
				try
				{
					DataTable table = new DataTable();
					adapter.Fill(table);
					return table;
				}
				finally
				{
					command.Parameters.Clear();
				}
			}
		}

		private static int Execute(OleDbCommand command, int? timeoutSeconds)
		{
			using (command)
			{
				try
				{
					if (timeoutSeconds.HasValue)
					{
						command.CommandTimeout = timeoutSeconds.Value;
					}
					return command.ExecuteNonQuery();
				}
				finally
				{
					command.Parameters.Clear();
				}
			}
		}

		private static object Scalar(OleDbCommand command)
		{
			using (command)
			{
				try
				{
					return command.ExecuteScalar();
				}
				finally
				{
					command.Parameters.Clear();
				}
			}
		}

		private static OleDbDataReader Read(OleDbCommand command, CommandBehavior behavior)
		{
			try
			{
				return command.ExecuteReader(behavior);
			}
			finally
			{
				command.Parameters.Clear();
			}
		}

		private static T Run<T>(Func<T> action)
		{
			try
			{
				return action();
			}
			catch (OleDbException e)
			{
				string message = GetLocalizedMessage(e);

				if (message == null)
				{
					throw;
				}

				throw new ApplicationException(message, e);
			}
		}

		private static string GetLocalizedMessage(OleDbException e)
		{
			LocalizedExceptionMessage messages = new LocalizedExceptionMessage();
			string errorGroup;

			if (e.Errors.Count == 0 || !messages.ErrorCodes.TryGetValue(e.Errors[0].NativeError, out errorGroup))
			{
				return null;
			}

			try
			{
				return messages.getMessage(_languageType.ToString(), errorGroup);
			}
			catch (KeyNotFoundException)
			{
				// The user languages' tables hold only "Default"; the database's own message stands then.
				return null;
			}
		}

		#endregion
	}
}
