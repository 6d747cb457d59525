/*
 * Decides whether a device or a loop is usable by reading its own ACTIVE flag and those of the
 * levels above it. DeviceActive and LoopActive each run one parameterized query in their
 * constructor and keep the outcome. Active and Message therefore report the database state at
 * construction time. Checks go from the site downward, and the first level found inactive sets the
 * message code. A static query lists devices active at all three levels.
 */
using System;
using System.Data;
using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;
using System.Data.OleDb;

namespace Jalrevio.Enterprise.Functions.Data
{
    public class DeviceActive
    {
        private bool _active = false;
        private string _message = null;

        private readonly string _getDeviceActive =
            @"
            SELECT CAST(C.ACTIVE AS INT) AS SITEACTIVE,
                   CAST(B.ACTIVE AS INT) AS LOOPACTIVE,
                   CAST(A.ACTIVE AS INT) AS DEVICEACTIVE
            FROM   T_SYS_DEVICE A
                   LEFT OUTER JOIN T_SYS_LOOP B
                   ON A.LOOPID = B.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE C
                   ON A.SITEID = C.SITEID
            WHERE  A.DEVICEIDX = ?
            ";
        private readonly string _getLoopActive =
            @"
            SELECT CAST(B.ACTIVE AS INT) AS SITEACTIVE,
                   CAST(A.ACTIVE AS INT) AS LOOPACTIVE
            FROM   T_SYS_LOOP A
                   LEFT OUTER JOIN T_SYS_SITE B
                   ON A.SITEID = B.SITEID
            WHERE  A.LOOPID = ?
            ";
        /// <summary>
        /// Only the first row is examined. With a null table or no row, Active stays false and
        /// Message null, so callers can tell an unknown device from a disabled one. Example: site
        /// 1, loop 0, device 0 gives false with Reason_LoopInactive, since the loop check runs
        /// before the device check.
        /// </summary>
        public DeviceActive(int DeviceIDX)
        {
            OleDbParamList pList = new OleDbParamList();
            // OLE DB binds ? placeholders by position, so the parameter name is only a label; the
            // order of Add calls is what counts.
            pList.Add(new OleDbParameter("DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getDeviceActive, pList);
            if (dt != null && dt.Rows.Count > 0)
            {
                if (Func.ConvInt(dt.Rows[0]["SITEACTIVE"]) == 0)
                {
                    _active = false;
                    _message = "Reason_SiteInactive";
                }
                else if (Func.ConvInt(dt.Rows[0]["LOOPACTIVE"]) == 0)
                {
                    _active = false;
                    _message = "Reason_LoopInactive";
                }
                else if (Func.ConvInt(dt.Rows[0]["DEVICEACTIVE"]) == 0)
                {
                    _active = false;
                    _message = "Reason_DeviceInactive";
                }
                else
                {
                    _active = true;
                }
            }
        }

        /// <summary>
        /// The ACTIVE = 1 tests on B and C drop rows whose loop or site is missing, because a NULL
        /// never equals 1. Despite the LEFT JOINs, only devices under an existing, active site and
        /// loop are returned, limited to DEVICESECTION 'C'.
        /// </summary>
        public static DataTable ActiveDevice()
        {
            string cmd = 
                @"
                SELECT A.SITEID,
                       A.LOOPID,
                       A.DEVICEIDX,
                       A.DEVICEID,
                       A.DEVICENAME
                FROM   T_SYS_DEVICE A
                       LEFT OUTER JOIN T_SYS_LOOP B
                       ON A.LOOPID = B.LOOPID
                       LEFT OUTER JOIN T_SYS_SITE C
                       ON A.SITEID = C.SITEID
                WHERE  A.DEVICESECTION = 'C'
                AND    C.ACTIVE = 1 
                AND    B.ACTIVE = 1 
                AND    A.ACTIVE = 1                    
                ";
            return SysVariable.QueryHelper.FillDataTable(cmd);
        }
        public bool Active { get { return _active; } }
        public string Message { get { return _message; } }
    }
    public class LoopActive
    {
        private bool _active = false;
        private string _message = null;

        private readonly string _getLoopActive =
            @"
            SELECT CAST(B.ACTIVE AS INT) AS SITEACTIVE,
                   CAST(A.ACTIVE AS INT) AS LOOPACTIVE
            FROM   T_SYS_LOOP A
                   LEFT OUTER JOIN T_SYS_SITE B
                   ON A.SITEID = B.SITEID
            WHERE  A.LOOPID = ?
            ";
        /// <summary>
        /// Same logic as DeviceActive with two levels: site first, then loop. No row leaves Active
        /// false and Message null.
        /// </summary>
        public LoopActive(int LoopID)
        {
            OleDbParamList pList = new OleDbParamList();
            pList.Add(new OleDbParameter("LOOPID", OleDbType.Integer)).Value = LoopID;
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getLoopActive, pList);
            if (dt != null && dt.Rows.Count > 0)
            {
                if (Func.ConvInt(dt.Rows[0]["SITEACTIVE"]) == 0)
                {
                    _active = false;
                    _message = "Reason_SiteInactive";
                }
                else if (Func.ConvInt(dt.Rows[0]["LOOPACTIVE"]) == 0)
                {
                    _active = false;
                    _message = "Reason_LoopInactive";
                }
                else
                {
                    _active = true;
                }
            }
        }

        public bool Active { get { return _active; } }
        public string Message { get { return _message; } }
    }
}
