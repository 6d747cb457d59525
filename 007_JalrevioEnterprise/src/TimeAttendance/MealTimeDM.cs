/*
 * Holds one meal time setting: its id, company id, an integer type, a name, minimum work time and
 * compulsory time as strings, and a description. The class has no explicit constructor, so a new
 * instance has 0 ids and null strings. UpdateMelID replaces the id only when given a positive
 * value, while the MelID setter stores anything.
 */
namespace Jalrevio.Enterprise.TimeAttendance
{
    public class MealTimeDM
    {
        private int _MelID;
        private int _CmpID;
        private int _MelType;
        private string _MelName;
        /// <summary>
        /// Minimum work time and compulsory time are strings, so no number parsing or range check
        /// happens here.
        /// </summary>
        private string _MinWorkTime;
        private string _CompulsoryTime;
        private string _Description;

        /// <summary>
        /// MealTime Code
        /// </summary>
        public int MelID
        {
            get { return _MelID; }
            set { _MelID = value; }
        }

        /// <summary>
        /// 회사 Code
        /// </summary>
        public int CmpID
        {
            get { return _CmpID; }
            set { _CmpID = value; }
        }

        /// <summary>
        /// 식사시간 사용여부
        /// </summary>
        public int MelType
        {
            get { return _MelType; }
            set { _MelType = value; }
        }

        /// <summary>
        /// 식사 시간명
        /// </summary>
        public string MelName
        {
            get { return _MelName; }
            set { _MelName = value; }
        }

        /// <summary>
        /// 최소근무시간(분)
        /// </summary>
        public string MinWorkTime
        {
            get { return _MinWorkTime; }
            set { _MinWorkTime = value; }
        }

        /// <summary>
        /// 일부차감처리시간
        /// </summary>
        public string CompulsoryTime
        {
            get { return _CompulsoryTime; }
            set { _CompulsoryTime = value; }
        }

        /// <summary>
        /// 비고
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public void UpdateMelID(int melID)
        {
            // Ids of zero or below are ignored. For example, UpdateMelID(0) keeps the current
            // MelID, and UpdateMelID(12) sets it to 12.
            if (melID > 0)
            {
                _MelID = melID;
            }
        }
    }
}
