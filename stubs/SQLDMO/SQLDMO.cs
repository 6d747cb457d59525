// Stand-in for SQL-DMO, the COM library through which the Enterprise code (017 SQLJob for the daily
// closing and work-schedule jobs, 017 BackUpForm for the backup jobs) keeps SQL Server Agent jobs. There is
// no SQL Server here (the database is PostgreSQL), so the server's job list is kept in this process, one
// list per server name: jobs added through one connection are seen, read back and removed through any
// later connection to the same server. Collections are 1-based as in SQL-DMO and take an index or a name.
// The agent is a timer of this process: while the program runs, it runs the T-SQL steps of the jobs applied to a
// target server at their start time (daily, weekly, monthly), on the step's database through System.Data.OleDb.
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;

namespace SQLDMO
{
    public enum SQLDMO_FREQUENCY_TYPE
    {
        SQLDMOFreq_Daily = 4,
        SQLDMOFreq_Weekly = 8,
        SQLDMOFreq_Monthly = 16,
    }

    public enum SQLDMO_JOBSTEPACTION_TYPE
    {
        SQLDMOJobStepAction_QuitWithSuccess = 1,
        SQLDMOJobStepAction_QuitWithFailure = 2,
        SQLDMOJobStepAction_GotoNextStep = 3,
    }

    public class SQLServer2Class
    {
        private static readonly Dictionary<string, JobServer> Servers = new Dictionary<string, JobServer>(StringComparer.OrdinalIgnoreCase);

        private JobServer _jobServer;

        public int LoginTimeout { get; set; }

        public bool LoginSecure { get; set; }

        public bool AutoReConnect { get; set; }

        public void Connect(object serverName, object login, object password)
        {
            string name = Convert.ToString(serverName);
            if (string.IsNullOrEmpty(name))
                name = "(local)";
            lock (Servers)
            {
                if (!Servers.TryGetValue(name, out _jobServer))
                    Servers[name] = _jobServer = new JobServer();
                _jobServer.Login(name, Convert.ToString(login), Convert.ToString(password));
            }
        }

        public JobServer JobServer
        {
            get
            {
                if (_jobServer == null)
                    throw new COMException("[SQL-DMO]The server is not connected.");
                return _jobServer;
            }
        }
    }

    public class JobServer
    {
        private readonly Jobs _jobs = new Jobs();
        private string _server, _login, _password;
        private Timer _agent;
        private DateTime _lastMinute = DateTime.Now;

        public Jobs Jobs
        {
            get { return _jobs; }
        }

        internal void Login(string server, string login, string password)
        {
            _server = server;
            _login = login;
            _password = password;
            if (_agent == null)
                _agent = new Timer(delegate { RunDue(); }, null, 20000, 20000);
        }

        // Each minute that passed since the last look: the daily schedules whose start time falls in it.
        private void RunDue()
        {
            DateTime now = DateTime.Now;
            DateTime from = _lastMinute;
            _lastMinute = now;
            for (int i = 1; i <= _jobs.Count; i++)
            {
                Job job;
                try { job = _jobs.Item(i); } catch (COMException) { break; }
                if (!job.HasTargetServer) continue;
                for (int k = 1; k <= job.JobSchedules.Count; k++)
                {
                    Schedule s = job.JobSchedules.Item(k).Schedule;
                    int today = int.Parse(now.ToString("yyyyMMdd"));
                    if (today < s.ActiveStartDate || today > s.ActiveEndDate || !RunsOn(s, now.Date)) continue;
                    DateTime at = now.Date.AddHours(s.ActiveStartTimeOfDay / 10000).AddMinutes(s.ActiveStartTimeOfDay / 100 % 100).AddSeconds(s.ActiveStartTimeOfDay % 100);
                    if (at > from && at <= now) RunSteps(job);
                }
            }
        }

        // Daily: every FrequencyInterval days from the start date; weekly: the days of the FrequencyInterval bits
        // (1 Sunday .. 64 Saturday); monthly: the FrequencyInterval-th day of the month.
        private static bool RunsOn(Schedule s, DateTime day)
        {
            switch (s.FrequencyType)
            {
                case SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Daily:
                    DateTime start = DateTime.ParseExact(s.ActiveStartDate.ToString(), "yyyyMMdd", null);
                    return (day - start).Days % Math.Max(1, s.FrequencyInterval) == 0;
                case SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Weekly:
                    return (s.FrequencyInterval & (1 << (int)day.DayOfWeek)) != 0;
                case SQLDMO_FREQUENCY_TYPE.SQLDMOFreq_Monthly:
                    return day.Day == s.FrequencyInterval;
            }
            return false;
        }

        private void RunSteps(Job job)
        {
            for (int i = 1; i <= job.JobSteps.Count; i++)
            {
                JobStep step = job.JobSteps.Item(i);
                if (!string.Equals(step.SubSystem, "TSQL", StringComparison.OrdinalIgnoreCase)) continue;
                try
                {
                    string cs = string.Format("Provider=SQLOLEDB;Data Source={0};Initial Catalog={1};User Id={2};Password={3}", _server, step.DatabaseName, _login, _password);
                    using (var con = new OleDbConnection(cs))
                    {
                        con.Open();
                        // The agent sends the step batch by batch, split at its GO lines.
                        foreach (string batch in Regex.Split(step.Command, @"^\s*GO\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline))
                        {
                            if (batch.Trim().Length == 0) continue;
                            using (var cmd = new OleDbCommand(batch, con))
                            {
                                cmd.CommandTimeout = 0;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    if (step.OnFailAction == SQLDMO_JOBSTEPACTION_TYPE.SQLDMOJobStepAction_QuitWithFailure) return;
                }
            }
        }
    }

    /// <summary>A 1-based list of named objects, found by position or by name.</summary>
    public abstract class NamedList<T> where T : class
    {
        private readonly List<T> _items = new List<T>();

        protected abstract string NameOf(T item);

        public int Count
        {
            get { lock (_items) return _items.Count; }
        }

        public T Item(object index)
        {
            lock (_items)
                return _items[IndexOf(index)];
        }

        public void Remove(object index)
        {
            lock (_items)
                _items.RemoveAt(IndexOf(index));
        }

        protected void AddItem(T item, bool uniqueName)
        {
            lock (_items)
            {
                string name = NameOf(item);
                if (uniqueName && _items.Exists(x => string.Equals(NameOf(x), name, StringComparison.OrdinalIgnoreCase)))
                    throw new COMException("[SQL-DMO]'" + name + "' already exists.");
                _items.Add(item);
            }
        }

        private int IndexOf(object index)
        {
            string name = index as string;
            if (name != null)
            {
                int found = _items.FindIndex(x => string.Equals(NameOf(x), name, StringComparison.OrdinalIgnoreCase));
                if (found < 0)
                    throw new COMException("[SQL-DMO]'" + name + "' not found.");
                return found;
            }
            int position = Convert.ToInt32(index);
            if (position < 1 || position > _items.Count)
                throw new COMException("[SQL-DMO]Index " + position + " is out of range.");
            return position - 1;
        }
    }

    public class Jobs : NamedList<Job>
    {
        protected override string NameOf(Job item)
        {
            return item.Name;
        }

        // Job names are unique on a server.
        public void Add(Job job)
        {
            AddItem(job, true);
        }
    }

    public class Job
    {
        private readonly JobSteps _steps = new JobSteps();
        private readonly JobSchedules _schedules = new JobSchedules();
        private readonly List<string> _targetServers = new List<string>();

        public string Name { get; set; }

        public string Description { get; set; }

        public int StartStepID { get; set; }

        public JobSteps JobSteps
        {
            get { return _steps; }
        }

        public JobSchedules JobSchedules
        {
            get { return _schedules; }
        }

        // Changes between BeginAlter and DoAlter are sent to the server as one batch; the job here is
        // the server's own copy, so they are in place at once.
        public void BeginAlter()
        {
        }

        public void DoAlter()
        {
        }

        /// <summary>Names the server that runs the job.</summary>
        public void ApplyToTargetServer(string serverName)
        {
            if (!_targetServers.Contains(serverName))
                _targetServers.Add(serverName);
        }

        internal bool HasTargetServer
        {
            get { return _targetServers.Count > 0; }
        }
    }

    public class JobClass : Job
    {
    }

    public class JobSteps : NamedList<JobStep>
    {
        protected override string NameOf(JobStep item)
        {
            return item.Name;
        }

        public void Add(JobStep step)
        {
            AddItem(step, false);
        }
    }

    public class JobStep
    {
        public string Name { get; set; }

        public int StepID { get; set; }

        public string DatabaseName { get; set; }

        public string SubSystem { get; set; }

        public string Command { get; set; }

        public SQLDMO_JOBSTEPACTION_TYPE OnFailAction { get; set; }

        public SQLDMO_JOBSTEPACTION_TYPE OnSuccessAction { get; set; }
    }

    public class JobStepClass : JobStep
    {
    }

    public class JobSchedules : NamedList<JobSchedule>
    {
        protected override string NameOf(JobSchedule item)
        {
            return item.Name;
        }

        public void Add(JobSchedule schedule)
        {
            AddItem(schedule, false);
        }
    }

    public class JobSchedule
    {
        private readonly Schedule _schedule = new Schedule();

        public string Name { get; set; }

        public Schedule Schedule
        {
            get { return _schedule; }
        }
    }

    public class JobScheduleClass : JobSchedule
    {
    }

    /// <summary>When a job runs: dates as yyyyMMdd and times of day as HHmmss integers.</summary>
    public class Schedule
    {
        public SQLDMO_FREQUENCY_TYPE FrequencyType { get; set; }

        public int FrequencyInterval { get; set; }

        public int FrequencyRecurrenceFactor { get; set; }

        public int ActiveStartDate { get; set; }

        public int ActiveStartTimeOfDay { get; set; }

        public int ActiveEndDate { get; set; }

        public int ActiveEndTimeOfDay { get; set; }
    }
}
