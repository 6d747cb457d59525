using System;
using System.Data;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Search keys and pending changes of the shift schedule: the rows to delete (one table per
    /// group) and the rows to insert (per group, one single-row table per day).
    /// </summary>
    public class ShiftScheduleDM
    {
        public int CmpId { get; set; }
        public int RosId { get; set; }
        public int RotId { get; set; }
        public DateTime ScheStartDate { get; set; }
        public DateTime ScheEndDate { get; set; }
        public DataTable[] DtDelShiftSchedule { get; set; } = new DataTable[0];
        public DataTable[][] DtInsShiftSchedule { get; set; } = new DataTable[0][];
    }
}
