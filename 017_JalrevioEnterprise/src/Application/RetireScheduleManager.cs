using System;
using System.Globalization;

using Jalrevio.Enterprise.TimeAttendance;

namespace Jalrevio.Enterprise.Application
{
    /// <summary>
    /// Runs the retire schedule once a day at the time the options set (config retire isuse/settime): the people
    /// whose scheduled date has come are retired (RetireScheduleDAL.JobRetireSchedule).
    /// </summary>
    public static class RetireScheduleManager
    {
        /// <summary>True when the job ran: retiring is on, today's time has come and it has not run today (lastRun).</summary>
        public static bool RunDue(DateTime now, DateTime lastRun)
        {
            DateTime time;
            if (!SysEnv.Application.RetireUse || lastRun.Date == now.Date
                || !DateTime.TryParseExact(SysEnv.Application.RetireTime, "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out time)
                || now.TimeOfDay < time.TimeOfDay)
            {
                return false;
            }
            new RetireScheduleDAL().JobRetireSchedule(now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            return true;
        }
    }
}
