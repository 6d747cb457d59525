/*
 * Creates and removes SQL Server Agent jobs through SQL-DMO on the server named in the database
 * settings: a daily closing job per company and a daily schedule-generation job. The constructor
 * connects once with SQL login credentials, and the public methods then work through that single
 * connected server object, so an instance must construct successfully before any job call. Job
 * creation runs in a fixed order: add the job to the server's jobs collection, open it for
 * alteration, attach one T-SQL step and one daily schedule, commit, then assign the local server
 * as target. Deletion scans the jobs collection for a name substring.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using SQLDMO;
using Jalrevio.Enterprise;

namespace Jalrevio.Enterprise.Common
{
    public class SQLJob
    {
        private const string _autoClosingScheduleMakeOracle = " EXEC AUTOCLOSING_SCHEDULE_MAKE ?,?,? ";
        private const string _autoClosingScheduleDropOracle = " EXEC AUTOCLOSING_SCHEDULE_DROP ?,?,? ";

        /// <summary>
        /// Connected in the constructor and used by the SQL Server methods; nothing in this class
        /// disconnects it.
        /// </summary>
        private SQLServer2Class m_sqlServer;

        public SQLJob()
        {
            m_sqlServer = new SQLServer2Class();
            m_sqlServer.LoginTimeout = 15;
            // With LoginSecure off, the user name and password passed to Connect are used for a
            // SQL login; with AutoReConnect off, a dropped connection is not reopened, so later
            // calls on this instance would fail.
            m_sqlServer.LoginSecure = false;
            m_sqlServer.AutoReConnect = false;
            m_sqlServer.Connect(
                SysEnv.Database.HostName,
                SysEnv.Database.UserName,
                SysEnv.Database.Password);
        }

        /// <summary>
        /// 정산 Job 생성
        /// </summary>
        /// <param name="jobName"></param>
        public void CreateAutoClosing(string jobName, string databaseName, int cmpId, DateTime scheduleTime)
        {
            // Only the SQL Server variant is reached from here.
            CreateAutoClosing_MSSQL(jobName, databaseName, cmpId, scheduleTime);
        }

        private void CreateAutoClosing_MSSQL(string jobName, string databaseName, int cmpId, DateTime scheduleTime)
        {
            JobClass job = new JobClass();
            job.Name = jobName;
            // The job joins the collection before BeginAlter; the step and schedule added
            // afterwards are committed together by DoAlter.
            m_sqlServer.JobServer.Jobs.Add(job);
            job.BeginAlter();

            JobStepClass jobStep = new JobStepClass();
            jobStep.Name = string.Format("{0}_Step{1}", jobName, 1);
            jobStep.StepID = 1;
            jobStep.DatabaseName = databaseName;
            jobStep.SubSystem = "TSQL";
            string cmdTemplate = "declare @date varchar(10)\n";
            cmdTemplate += "select @date = convert(varchar(10),getdate()-1,120)\n";
            cmdTemplate += "exec UP_Daily_Closing {0}, @date, @date";
            // With cmpId 7 the command ends "exec UP_Daily_Closing 7, @date, @date", where @date
            // is yesterday as yyyy-mm-dd (style 120 cut to 10 characters), so each run closes the
            // previous day as a one-day range.
            jobStep.Command = string.Format(cmdTemplate, cmpId);
            jobStep.OnFailAction = SQLDMO_JOBSTEPACTION_TYPE.SQLDMOJobStepAction_QuitWithFailure;
            jobStep.OnSuccessAction = SQLDMO_JOBSTEPACTION_TYPE.SQLDMOJobStepAction_QuitWithSuccess;
            job.JobSteps.Add(jobStep);
            // Must equal the StepID set on the single step, or the job has no valid first step.
            job.StartStepID = 1;

            //스케쥴 작성
            JobScheduleClass schedule = new JobScheduleClass();
            schedule.Name = string.Format("{0}_Schedule", jobName);
            schedule.Schedule.FrequencyType = SQLDMO.SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Daily;
            schedule.Schedule.FrequencyInterval = 1;
            // SQL-DMO takes dates as yyyyMMdd integers; the schedule becomes active from the local
            // date at creation.
            schedule.Schedule.ActiveStartDate = int.Parse(DateTime.Now.ToString("yyyyMMdd")); //현재일부터..
            // Only the time of day of scheduleTime matters: 02:30:00 formats as "023000", which
            // parses to 23000.
            schedule.Schedule.ActiveStartTimeOfDay = Convert.ToInt32(scheduleTime.ToString("HHmmss"));
            schedule.Schedule.ActiveEndDate = 99991231; //9999.12.31
            schedule.Schedule.ActiveEndTimeOfDay = 235959;
            job.JobSchedules.Add(schedule);
            job.DoAlter();
            // Assigns the committed job to the local server as its target so that server's agent
            // runs it.
            job.ApplyToTargetServer("(local)");
        }

        /// <summary>
        /// Passes job name, company id and the time as HHmm (02:30 gives "0230"); the database name
        /// is not sent.
        /// </summary>
        private void CreateAutoClosing_ORACLE(string jobName, string databaseName, int cmpId, DateTime scheduleTime)
        {
            OleDbConnection connection = null;
            try
            {
                try
                {
                    connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                    connection.Open();

                    Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();
                    paramList.Add(new OleDbParameter("p_jobName", OleDbType.VarChar, 4000)).Value = jobName;
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
                    paramList.Add(new OleDbParameter("p_ReservedTime", OleDbType.VarChar, 4000)).Value = scheduleTime.ToString("HHmm");
                    // The three parameters bind positionally to the ? markers of the constant, in
                    // the order they were added.
                    SysVariable.QueryHelper.ExecuteNonQuery(_autoClosingScheduleMakeOracle, paramList);
                }
                catch
                {
                }
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
        }

        public void DeleteAllAutoClosing(int cmpId)
        {
            DeleteAllAutoClosing_MSSQL(cmpId);
        }

        private void DeleteAllAutoClosing_MSSQL(int cmpId)
        {
            // SQL-DMO collections are 1-based, and Count is re-read on each pass because removals
            // shrink it.
            for (int i = 1; i <= m_sqlServer.JobServer.Jobs.Count; i++)
            {
                Job job = m_sqlServer.JobServer.Jobs.Item(i);
                // The id is matched with the "_" that follows it in the job name, so cmpId 1 does
                // not match a job named with 12.
                if (job.Name.Trim().IndexOf("STARWATCH_ENTERPRISE_CLOSING_" + cmpId.ToString() + "_") > -1)
                {
                    m_sqlServer.JobServer.Jobs.Remove(i);
                    // After item i is removed the later items shift down one place, so the index
                    // is stepped back to examine the item that now sits at i.
                    i--;
                }
            }
        }

        private void DeleteAllAutoClosing_ORACLE(int cmpId)
        {
            OleDbConnection connection = null;
            try
            {
                try
                {
                    connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                    connection.Open();

                    Jalrevio.Data.QueryHelper.OleDbParamList paramList = new Jalrevio.Data.QueryHelper.OleDbParamList();
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
                    // The prefix is sent without the trailing underscore and id that the SQL
                    // Server deletion matches on; the procedure combines it with p_cmpId.
                    paramList.Add(new OleDbParameter("p_JobNamePrefix", OleDbType.VarChar, 4000)).Value = "STARWATCH_ENTERPRISE_CLOSING";
                    paramList.Add(new OleDbParameter("p_nForce", OleDbType.Integer)).Value = 1;
                    SysVariable.QueryHelper.ExecuteNonQuery(_autoClosingScheduleDropOracle, paramList);
                }
                catch
                {
                }
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
        }

        /// <summary>
        /// 스케쥴 생성 배치잡 
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="databaseName"></param>
        public void CreateJobWorkSchedule(string jobName, string databaseName)
        {
            JobClass job = new JobClass();
            job.Name = jobName;
            m_sqlServer.JobServer.Jobs.Add(job);
            job.BeginAlter();

            JobStepClass jobStep = new JobStepClass();
            jobStep.Name = string.Format("{0}_Step{1}", jobName, 1);
            jobStep.StepID = 1;
            jobStep.DatabaseName = databaseName;
            jobStep.SubSystem = "TSQL";
            // GenerateSchedule runs with no arguments, so this job is not tied to a company.
            jobStep.Command = "EXEC GenerateSchedule";
            jobStep.OnFailAction = SQLDMO_JOBSTEPACTION_TYPE.SQLDMOJobStepAction_QuitWithFailure;
            jobStep.OnSuccessAction = SQLDMO_JOBSTEPACTION_TYPE.SQLDMOJobStepAction_QuitWithSuccess;
            job.JobSteps.Add(jobStep);
            job.StartStepID = 1;

            //스케쥴 작성
            JobScheduleClass schedule = new JobScheduleClass();
            schedule.Name = string.Format("{0}_Schedule", jobName);
            schedule.Schedule.FrequencyType = SQLDMO.SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Daily;
            schedule.Schedule.FrequencyInterval = 1;
            schedule.Schedule.ActiveStartDate = int.Parse(DateTime.Now.ToString("yyyyMMdd")); //현재일부터..
            // "12:00" converts to noon of the current day and formats as "120000", so this job
            // always runs daily at 12:00.
            schedule.Schedule.ActiveStartTimeOfDay = int.Parse(Convert.ToDateTime("12:00").ToString("HHmmss"));
            schedule.Schedule.ActiveEndDate = 99991231; //9999.12.31
            schedule.Schedule.ActiveEndTimeOfDay = 235959;
            job.JobSchedules.Add(schedule);
            job.DoAlter();
            job.ApplyToTargetServer("(local)");
        }

        /// <summary>
        /// 스케쥴 생성 배치잡 삭제
        /// </summary>
        public void DeleteJobWorkschedule()
        {
            if (m_sqlServer.JobServer.Jobs.Count > 0)
            {
                for (int i = 1; i <= m_sqlServer.JobServer.Jobs.Count; i++)
                {
                    Job job = m_sqlServer.JobServer.Jobs.Item(i);

                    // Any job whose trimmed name contains this text anywhere is removed, whatever
                    // else the name holds.
                    if (job.Name.Trim().IndexOf("STARWATCH_ENTERPRISE_WORKSCHEDULE") > -1)
                    {
                        m_sqlServer.JobServer.Jobs.Remove(i);
                        i--;
                    }
                }
            }
        }
    }
}
