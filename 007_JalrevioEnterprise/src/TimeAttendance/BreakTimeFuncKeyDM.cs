namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// One break-time slot (A_BS_BREAKTIME_FUNCTION) of a break-time rule, linked through BrkID.
    /// </summary>
    public class BreakTimeFuncKeyDM
    {
        public BreakTimeFuncKeyDM()
        {
        }

        public BreakTimeFuncKeyDM(int brkID, int brkNo, string startTime, string endTime,
                                  int rndID, string isDeduction, string isCompulsory, string compDeductionTime)
        {
            BrkID = brkID;
            BrkNo = brkNo;
            StartTime = startTime;
            EndTime = endTime;
            RndID = rndID;
            IsDeduction = isDeduction;
            IsCompulsory = isCompulsory;
            CompDeductionTime = compDeductionTime;
        }

        public int BrkID { get; set; }
        public int BrkNo { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public int RndID { get; set; }
        public string IsDeduction { get; set; }
        public string IsCompulsory { get; set; }
        public string CompDeductionTime { get; set; }
    }
}
