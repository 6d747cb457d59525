namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// A break-time rule: one row of A_BS_BREAKTIME. BrkType 1 = function-key rule built from
    /// BreakTimeFuncKeyDM slots, 0 = fixed deduction (MinWorkTime / CompulsoryTime).
    /// </summary>
    public class BreakTimeDM
    {
        public int BrkID { get; set; }
        public int CmpID { get; set; }
        public int BrkType { get; set; }
        public string BrkName { get; set; } = string.Empty;
        public string MinWorkTime { get; set; } = string.Empty;
        public string CompulsoryTime { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;

        /// <summary>Takes the ID read back after an insert; zero or negative leaves it unchanged.</summary>
        public void UpdateBrkID(int brkID)
        {
            if (brkID > 0)
                BrkID = brkID;
        }
    }
}
