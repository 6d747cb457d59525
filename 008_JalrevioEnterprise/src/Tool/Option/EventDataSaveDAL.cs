/*
 * Reads and stores a per-event data-save flag in SA_OPT_EVENTDATASAVE for the events coded under
 * CODEM 'ARM' in C_SYS_COMMON_D. SelectAllEvents lists every such event with its flag.
 * ApplyOption(DataTable) replaces the whole flag table in one transaction by deleting all rows and
 * then inserting one row per DataTable row. ApplyOption(DataSet) updates the existing rows by
 * EVTID over a plain connection, with no transaction. The OLE DB statements use positional ?
 * markers, so parameters must be added in the order the markers appear.
 */
using System;
using System.Data;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;


using DBCommand = System.Data.OleDb.OleDbCommand;
using DBConnection = System.Data.OleDb.OleDbConnection;
using DBParameter = System.Data.OleDb.OleDbParameter;
using DBTransaction = System.Data.OleDb.OleDbTransaction;
using DBException = System.Data.OleDb.OleDbException;
using DBType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class EventDataSaveDAL
    {
        /// <summary>
        /// Markers bind by position: ISDATASAVE first, then EVENTID.
        /// </summary>
        readonly string _insEventDataSave = @"
            INSERT INTO SA_OPT_EVENTDATASAVE(ISDATASAVE, EVENTID)
            VALUES (?,?);
            ";

        readonly string _delEventDataSave = @"
            DELETE SA_OPT_EVENTDATASAVE
            ";

        readonly string _updEventDataSave = @"
            UPDATE SA_OPT_EVENTDATASAVE
            SET ISDATASAVE = ?
            WHERE EVENTID = ?
            ";

        /// <summary>
        /// {0} is replaced by a column name. The LEFT OUTER JOIN keeps events that have no saved
        /// row, and the CASE reports them as 0.
        /// </summary>
        readonly string _selEventList = @"
            SELECT CODED AS ID,
                   {0} AS TEXT,
                   CASE WHEN B.ISDATASAVE IS NULL THEN 0
                        ELSE B.ISDATASAVE END ISDATASAVE
            FROM   C_SYS_COMMON_D A
                   LEFT OUTER JOIN SA_OPT_EVENTDATASAVE B
                   ON A.CODED = B.EVENTID
            WHERE  CODEM = 'ARM'
            ORDER  BY A.SORT
            ";

        /// <summary>
        /// Returns true after the commit and false on any failure, so the delete and the inserts
        /// take effect together or not at all.
        /// </summary>
        public bool ApplyOption(DataTable dt)
        {
            DBConnection conn = null;
            DBTransaction trans = null;
            bool bFlag = true;
            try
            {
                conn = new DBConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();
                DeleteEvents(trans);
                SaveEventDataSave(trans, dt);
                trans.Commit();
            }
            catch
            {
                // After a broken connection the transaction's Connection is null, and in that case
                // no rollback is attempted.
                if (trans != null && trans.Connection != null)
                    trans.Rollback();
                bFlag = false;
                // The finally block still runs after this return and disposes the transaction and
                // the connection.
                return bFlag;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            return bFlag;
        }

        private void DeleteEvents(DBTransaction transaction)
        {
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delEventDataSave);
        }

        private void SaveEventDataSave(DBTransaction transaction, DataTable dt)
        {
            OleDbParamList param = new OleDbParamList();
            foreach (DataRow dr in dt.Rows)
            {
                // ISDATASAVE must hold a bool. A DBNull or an int throws InvalidCastException,
                // which makes ApplyOption roll back and return false. For example, true is stored
                // as 1.
                param.Add(new DBParameter("p_IsDataSave", DBType.Integer)).Value = (bool)dr["ISDATASAVE"] ? 1 : 0;
                param.Add(new DBParameter("p_EventID", DBType.VarWChar)).Value = (string)dr["ID"];
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insEventDataSave, param);
                // Clearing the list lets the next row add its two parameters again in marker
                // order.
                param.Clear();
            }
        }

        #region procedure, Function

        /// <summary>
        /// 저장
        /// </summary>
        public void ApplyOption(DataSet ds)
        {
            OleDbParamList param = new OleDbParamList();
            // Connects with SysEnv.Database.ConnectString, not the DefaultConnectionString used by
            // the other ApplyOption.
            DBConnection objConnection = new DBConnection(SysEnv.Database.ConnectString);
            objConnection.Open();

            try
            {
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        param.Clear();
                        param.Add(new DBParameter("p_EventActive", DBType.Boolean)).Value = dr["EVTActive"];
                        param.Add(new DBParameter("p_EventID", DBType.VarWChar)).Value = dr["EVTID"];
                        // A row whose EVTID has no matching EVENTID updates nothing; no row is
                        // inserted for it.
                        SysVariable.QueryHelper.ExecuteNonQuery(objConnection, _updEventDataSave, param);
                    }
                }
            }
            catch (Exception Ex)
            {
                // Exceptions are passed on, so callers can tell that the update failed.
                DBException Ex2 = Ex as DBException;
                throw;
            }
            finally
            {
                // Without a transaction, updates sent before a failing row remain in the database
                // when the connection is disposed.
                objConnection.Dispose();
            }
        }


        /// <summary>
        /// 조회
        /// </summary>
        public DataTable SelectAllEvents()
        {
            // The localizer's language type becomes the column name read as TEXT.
            string sqlEventList = String.Format(
                _selEventList, SysVariable.Localizer.DefaultLanguageType);
            return SysVariable.QueryHelper.FillDataTable(sqlEventList);
        }

		#endregion
    }
}
