using System;
using System.Data;
using System.Globalization;

using Jalrevio.Device.Server;

namespace Jalrevio.Enterprise.Application
{
    /// <summary>
    /// Sends this PC's date and time to the active devices of the connected sites, with the time
    /// command the send-info screen sends (yyyyMMdd, weekday 1 = Sunday to 7 = Saturday, HHmmss).
    /// </summary>
    public static class AutoTimeManager
    {
        private const string _selDevices = @"
SELECT SITEID, LOOPID, DEVICEID, DEVICETYPE
FROM T_SYS_DEVICE
WHERE ACTIVE = 1
ORDER BY SITEID, LOOPID, DEVICEID
";

        public static void RunAutoTimeSync()
        {
            DateTime now = DateTime.Now;
            string timeCommand = now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ((int)now.DayOfWeek + 1).ToString() + now.ToString("HHmmss", CultureInfo.InvariantCulture);

            foreach (DataRow row in SysVariable.QueryHelper.FillDataTable(_selDevices).Rows)
            {
                Connection connection = SysVariable.ServerConnectionManager.GetConnection(Convert.ToInt32(row["SITEID"]));
                if (connection != null && connection.IsConnect)
                {
                    connection.SyncTime(Convert.ToString(row["DEVICETYPE"]), Convert.ToInt32(row["LOOPID"]), Convert.ToInt32(row["DEVICEID"]), timeCommand);
                }
            }
        }
    }
}
