/*
 * Runs Oracle backup tasks from the application: export and import through the DATAPUMP stored
 * procedure, creating and dropping scheduler jobs through other stored procedures, and reading the
 * dump directory path and job details from the data dictionary. Each procedure call opens its own
 * OleDbConnection from the default connection string, passes an OleDbParamList and closes the
 * connection in a finally block. BackUp and Restore differ only in the operation value, EXPORT or
 * IMPORT. Job_Chk and Job_SUB find jobs by a substring of the job name, so a name matches any job
 * whose name contains it.
 */
using System;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Tool.Database.BackUp
{
    public class BackUp_Oracle
    {
        /// <summary>
        /// Reads the filesystem path of the JALREVIO_DUMP_DIR directory object from
        /// DBA_DIRECTORIES.
        /// </summary>
        private readonly string SQL_File_PATH = @"
            SELECT DIRECTORY_PATH
            FROM DBA_DIRECTORIES
            WHERE DIRECTORY_NAME='JALREVIO_DUMP_DIR'";
        /// <summary>
        /// Returns the upper-cased repeat interval of a job whose name contains {0} and whose
        /// action is DATAPUMP. Job_Chk fills {0} with the name after doubling its quotes.
        /// </summary>
        private readonly string _Job_Chk = @"
        SELECT UPPER(REPEAT_INTERVAL) JOBINTERVAL
            FROM DBA_SCHEDULER_JOBS
            WHERE JOB_NAME LIKE N'%{0}%'
            AND JOB_ACTION = 'DATAPUMP'
        ";
        /// <summary>
        /// Returns the COMMENTS of a job whose name contains {0}, with no filter on the job action.
        /// </summary>
        private readonly string _Job_sub = @"
        SELECT COMMENTS
            FROM DBA_SCHEDULER_JOBS
            WHERE JOB_NAME LIKE N'%{0}%'
        ";
 


        /// <summary>
        /// DB 파일 경로
        /// </summary>
        /// <returns></returns>
        public string Get_Driviesrs_Free_Capacity()
        {
            try
            {
                // Returns the dump directory path. Any failure, including ToString on a null
                // scalar, is replaced by a StarException with the INFO_ACTION_FAILED key, so the
                // original error is not passed on.
                return SysVariable.QueryHelper.ExecuteScalar(SQL_File_PATH).ToString();
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");

            }
        }

        /// <summary>
        /// DB 백업
        /// </summary>
        public bool BackUp(string FileName)
        {
            // value becomes true only after the procedure call returns, and any exception is
            // rethrown, so the method either returns true or throws.
            bool value = false;
            OleDbConnection conn = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                OleDbParamList parameters = new OleDbParamList();

                // DATAPUMP receives the operation, the dump file name and 0 for the scheduled-job
                // flag, in this order; Restore sends the same three values with IMPORT.
                parameters.Add(new OleDbParameter("P_VCH_OPERATION", OleDbType.VarWChar)).Value = "EXPORT";
                parameters.Add(new OleDbParameter("P_VCH_FILENAME", OleDbType.VarWChar)).Value = FileName;
                parameters.Add(new OleDbParameter("P_N_IS_SCHEDULED_JOB", OleDbType.Numeric)).Value = 0;

                conn.Open();
                SysVariable.QueryHelper.ExecuteNonQuery(conn, System.Data.CommandType.StoredProcedure, "DATAPUMP", parameters);
                value = true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // conn stays null if the constructor throws, so Close is called only on a
                // connection that was created.
                if (conn != null)
                    conn.Close();
            }

            return value;
        }

        
        public void CreateSchedule(string Frequency, string Interval, string DetailedInterval, string ReservedTime, string jobname)
        {
            // The connection is created before the try, so the finally can close it in every case;
            // Close on a connection that never opened does nothing.
            OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
            OleDbParamList parameters = new OleDbParamList();

            // With OLE DB the parameters are matched by position, so these five values must follow
            // the parameter order of BACKUP_SCHEDULE_MAKE.
            parameters.Add(new OleDbParameter("P_VCH_FREQUENCY", OleDbType.VarWChar)).Value = Frequency;
            parameters.Add(new OleDbParameter("P_VCH_INTERVAL", OleDbType.VarWChar)).Value = Interval;
            parameters.Add(new OleDbParameter("P_VCH_INTERVAL_DETAIL", OleDbType.VarWChar)).Value = DetailedInterval;
            parameters.Add(new OleDbParameter("P_VCH_RESERVED_TIME", OleDbType.VarWChar)).Value = ReservedTime;
            parameters.Add(new OleDbParameter("VCH_JOBNAME", OleDbType.VarWChar)).Value = jobname;
            try
            {
                conn.Open();
                SysVariable.QueryHelper.ExecuteNonQuery(conn, System.Data.CommandType.StoredProcedure, "BACKUP_SCHEDULE_MAKE", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
           
        }
        public void CreateSchedule2(string Frequency, string Interval, string DetailedInterval, string ReservedTime, string jobname, string jobaction, string jobsub)
        {
            OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("P_VCH_FREQUENCY", OleDbType.VarWChar)).Value = Frequency;
            parameters.Add(new OleDbParameter("P_VCH_INTERVAL", OleDbType.VarWChar)).Value = Interval;
            parameters.Add(new OleDbParameter("P_VCH_INTERVAL_DETAIL", OleDbType.VarWChar)).Value = DetailedInterval;
            parameters.Add(new OleDbParameter("P_VCH_RESERVED_TIME", OleDbType.VarWChar)).Value = ReservedTime;
            parameters.Add(new OleDbParameter("VCH_JOBNAME", OleDbType.VarWChar)).Value = jobname;
            // These are the same values as in CreateSchedule plus the job comment and action. The
            // comment is added before the action, the reverse of the method's parameter order, and
            // the call goes to DataDel_SCHEDULE_MAKE.
            parameters.Add(new OleDbParameter("P_VCH_SUB", OleDbType.VarWChar)).Value = jobsub;
            parameters.Add(new OleDbParameter("P_VCH_ACTION", OleDbType.VarWChar)).Value = jobaction;
            
            
            
            try
            {
                conn.Open();
                SysVariable.QueryHelper.ExecuteNonQuery(conn, System.Data.CommandType.StoredProcedure, "DataDel_SCHEDULE_MAKE", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }

        }
        public void DropSchedule(string JobName)
        {
            OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
            OleDbParamList parameters = new OleDbParamList();

            // BACKUP_SCHEDULE_DROP receives two positional values: the job name, then the number
            // 1.
            parameters.Add(new OleDbParameter("P_VCH_FREQUENCY", OleDbType.VarWChar)).Value = JobName;
            parameters.Add(new OleDbParameter("P_VCH_INTERVAL", OleDbType.Numeric)).Value = 1;
            try
            {
                conn.Open();
                SysVariable.QueryHelper.ExecuteNonQuery(conn, System.Data.CommandType.StoredProcedure, "BACKUP_SCHEDULE_DROP", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// DB 복원
        /// </summary>
        /// <returns></returns>
        public bool Restore(string FileName)
        {
            bool value = false;
            OleDbConnection conn = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                OleDbParamList parameters = new OleDbParamList();

                // Same call as BackUp with IMPORT as the operation: it returns true once DATAPUMP
                // returns and rethrows any failure.
                parameters.Add(new OleDbParameter("P_VCH_OPERATION", OleDbType.VarWChar)).Value = "IMPORT";
                parameters.Add(new OleDbParameter("P_VCH_FILENAME", OleDbType.VarWChar)).Value = FileName;
                parameters.Add(new OleDbParameter("P_N_IS_SCHEDULED_JOB", OleDbType.Numeric)).Value = 0;

                conn.Open();
                SysVariable.QueryHelper.ExecuteNonQuery(conn, System.Data.CommandType.StoredProcedure, "DATAPUMP", parameters);
                value = true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return value;
        }

        public string Job_Chk(string jobname)
        {
            string result="";
            try
            {
                // A null name becomes empty, which turns the pattern into %% and matches every
                // DATAPUMP job. Single quotes are doubled, so a name such as O'Neil stays inside
                // the N'...' literal as O''Neil.
                string query = string.Format(_Job_Chk, (jobname ?? "").Replace("'", "''"));

                // Convert.ToString turns a null or DBNull scalar into an empty string, so when no
                // job matches the result is "". The query has no ORDER BY, so when several jobs
                // match, which row comes back is not fixed.
                result = Convert.ToString(SysVariable.QueryHelper.ExecuteScalar(query));
            }
            catch
            {
                throw;
            }  
            return result;
        }

        public string Job_SUB(string jobname)
        {
            string result = "";
            try
            {
                // Uses the same quoting and substring match as Job_Chk, but it considers any job
                // whose name contains the given name, whatever its action.
                string query = string.Format(_Job_sub, (jobname ?? "").Replace("'", "''"));

                result = Convert.ToString(SysVariable.QueryHelper.ExecuteScalar(query));
            }
            catch
            {
                throw;
            }
            return result;
        }
    }
}
