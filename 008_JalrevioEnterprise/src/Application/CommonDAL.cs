using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Application
{
    /// <summary>
    /// Existence checks shared by the forms: whether rows with given key values still exist
    /// (another user may have deleted them), and whether a value is already used by another row.
    /// Column names (or expressions such as ISNULL(BLFID,0)) come from the callers; every value
    /// is bound as a parameter of the type given with its column.
    /// </summary>
    public class CommonDAL
    {
        /// <summary>True when table has a row whose key columns equal values (in key order).</summary>
        public bool IsDataCount(string tableName, Dictionary<string, OleDbType> keys, params string[] values)
        {
            OleDbParamList paramList = new OleDbParamList();
            StringBuilder sql = new StringBuilder("SELECT COUNT(*) FROM ").Append(tableName).Append(" WHERE 1 = 1");
            int i = 0;
            foreach (KeyValuePair<string, OleDbType> key in keys)
            {
                sql.Append(" AND ").Append(key.Key).Append(" = ?");
                AddParam(paramList, key, values[i++]);
            }
            return Count(sql.ToString(), paramList) > 0;
        }

        /// <summary>
        /// True when a row other than the one with the key values (values first, in key order)
        /// has the given column values (the remaining values, in column order): a duplicate.
        /// </summary>
        public bool IsDataCountWithoutKey(string tableName, Dictionary<string, OleDbType> keys,
                                          Dictionary<string, OleDbType> columns, string[] values)
        {
            OleDbParamList paramList = new OleDbParamList();
            StringBuilder sql = new StringBuilder("SELECT COUNT(*) FROM ").Append(tableName).Append(" WHERE NOT (1 = 1");
            int i = 0;
            foreach (KeyValuePair<string, OleDbType> key in keys)
            {
                sql.Append(" AND ").Append(key.Key).Append(" = ?");
                AddParam(paramList, key, values[i++]);
            }
            sql.Append(")");
            foreach (KeyValuePair<string, OleDbType> column in columns)
            {
                sql.Append(" AND ").Append(column.Key).Append(" = ?");
                AddParam(paramList, column, values[i++]);
            }
            return Count(sql.ToString(), paramList) > 0;
        }

        private static void AddParam(OleDbParamList paramList, KeyValuePair<string, OleDbType> column, string value)
        {
            object typed;
            switch (column.Value)
            {
                case OleDbType.Integer:
                case OleDbType.SmallInt:
                case OleDbType.TinyInt:
                    typed = System.Convert.ToInt32(value);
                    break;
                case OleDbType.BigInt:
                    typed = System.Convert.ToInt64(value);
                    break;
                case OleDbType.Boolean:
                    typed = value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
                    break;
                case OleDbType.Date:
                case OleDbType.DBDate:
                case OleDbType.DBTimeStamp:
                    typed = System.Convert.ToDateTime(value);
                    break;
                default:
                    typed = value;
                    break;
            }
            paramList.Add(new OleDbParameter("p_" + paramList.Count, column.Value)).Value = typed;
        }

        private static int Count(string sql, OleDbParamList paramList)
        {
            return System.Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql, paramList));
        }
    }
}
