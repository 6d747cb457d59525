using System.Data;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// A shift rotation (A_BS_SHIFTROTATION) with its steps in DtShiftRotInfo
    /// (columns ROESEQ, SHFID, WRCID, WRCSEQ).
    /// </summary>
    public class ShiftWorkCodeDM
    {
        public int RotId { get; set; }
        public int CmpId { get; set; }
        public string RotName { get; set; } = string.Empty;
        public string RotDescription { get; set; } = string.Empty;
        public DataTable DtShiftRotInfo { get; set; }

        /// <summary>Takes the ID read back after an insert; zero or negative leaves it unchanged.</summary>
        public void UpdateRotId(int rotId)
        {
            if (rotId > 0)
                RotId = rotId;
        }
    }
}
