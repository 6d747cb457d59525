/*
 * Holds one numbered entry of a meal time, keyed by MelID and MelNo. Each entry has start and end
 * times, an RndID, and three flags or values held as strings for the deduction and compulsory
 * handling. It can be built empty and filled through its setters, or built in one step through the
 * eight-argument constructor. No value is checked, and the times are never compared.
 */
using System.Data.SqlClient;


namespace Jalrevio.Enterprise.TimeAttendance
{
    public class MealTimeFuncKeyDM
    {
        private int _MelID;
        private int _MelNo;
        /// <summary>
        /// The start and end times are strings. Nothing parses them or checks that the start comes
        /// before the end.
        /// </summary>
        private string _StartTime;
        private string _EndTime;
        private int _RndID;
        /// <summary>
        /// IsDeduction and IsCompulsory are strings, not bools, so any text is accepted.
        /// </summary>
        private string _IsDeduction;
        private string _IsCompulsory;
        private string _CompDeductionTime;

        /// <summary>
        /// Leaves both integers at 0 and every string null.
        /// </summary>
        public MealTimeFuncKeyDM()
        {
        }

        /// <summary>
        /// Copies each argument into its matching field. The string parameters sit side by side, so
        /// passing StartTime and EndTime, or the three later strings, in the wrong order still
        /// compiles and stores the wrong values.
        /// </summary>
        public MealTimeFuncKeyDM(int MelID, int MelNo, string StartTime, string EndTime,
                                 int RndID, string IsDeduction, string IsCompulsory, string CompDeductionTime)
        {
            _MelID = MelID;
            _MelNo = MelNo;
            _StartTime = StartTime;
            _EndTime = EndTime;
            _RndID = RndID;
            _IsDeduction = IsDeduction;
            _IsCompulsory = IsCompulsory;
            _CompDeductionTime = CompDeductionTime;
        }

        /// <summary>
        /// MealTime Code
        /// </summary>
        public int MelID
        {
            get { return _MelID; }
            set { _MelID = value; }
        }

        /// <summary>
        /// 식사시간 No
        /// </summary>
        public int MelNo
        {
            get { return _MelNo; }
            set { _MelNo = value; }
        }

        /// <summary>
        /// 사용시간 시작(분)
        /// </summary>
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// 사용시간 종료(분)
        /// </summary>
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// 연장・조기근무 스케줄값 표시 처리
        /// </summary>
        public int RndID
        {
            get { return _RndID; }
            set { _RndID = value; }
        }

        /// <summary>
        /// 식사시간차감처리
        /// </summary>
        public string IsDeduction
        {
            get { return _IsDeduction; }
            set { _IsDeduction = value; }
        }

        /// <summary>
        /// 식사시간 처리 방법
        /// </summary>
        public string IsCompulsory
        {
            get { return _IsCompulsory; }
            set { _IsCompulsory = value; }
        }

        /// <summary>
        /// 일부차감처리시간
        /// </summary>
        public string CompDeductionTime
        {
            get { return _CompDeductionTime; }
            set { _CompDeductionTime = value; }
        }
    }
}
