/*
 * Holds one work code: company and code ids, type, name, start and end times that each have a
 * next-day marker, an overtime rule, meal and break time ids, a description, a shift closing time
 * with its own marker, and early and late in and out ranges with a flag for them. Times and ranges
 * are strings and the markers are integers, so a complete moment takes a time plus its marker.
 * UpdateWorkCodeId is the only member with a condition, and the nested struct pairs a code name
 * with its id.
 */
namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// WorkCodeDM 的摘要說明。
    /// </summary>
    public class WorkCodeDM
    {
        #region private member variable
        private int _cmpId;
        /// <summary>
        /// The code id can be changed directly through WrcId or, for positive values only, through
        /// UpdateWorkCodeId.
        /// </summary>
        private int _wrcId;
        /// <summary>
        /// An integer code type. The meanings listed in the WrcType summary are not enforced, so
        /// any number is stored.
        /// </summary>
        private int _wrcType;
        private string _wrcName;
        /// <summary>
        /// Start time as text, with its next-day marker held separately in the integer
        /// _wrcStratPcn.
        /// </summary>
        private string _wrcStartTime;
        private int _wrcStratPcn;
        /// <summary>
        /// End time and _wrcEndPcn form the same kind of pair as the start fields.
        /// </summary>
        private string _wrcEndTime;
        private int _wrcEndPcn;
        /// <summary>
        /// Overtime rule id, which reads 0 when unset.
        /// </summary>
        private int _otrId;
        /// <summary>
        /// Ids of the meal and break settings, which read 0 when unset. These are referenced by id,
        /// not embedded.
        /// </summary>
        private int _mealTimeID;
        private int _breakTimeID;
        /// <summary>
        /// Free-text description that is null until assigned.
        /// </summary>
        private string _wrcDescription;
        /// <summary>
        /// Closing time string with its own integer cross-day partner, _shiftClosingPcn.
        /// </summary>
        private string _shiftClosingTime;
        private int _shiftClosingPcn;
        /// <summary>
        /// Defaults to false, and the four range strings below are stored whether or not it is set.
        /// </summary>
        private bool _usePermissible;
        /// <summary>
        /// Range values are strings with no format check and no order check between the early and
        /// late bounds.
        /// </summary>
        private string _rangeEarlyIn;
        private string _rangeLatelyIn;
        private string _rangeEarlyOut;
        private string _rangeLatelyOut;
        /// <summary>
        /// Defaults to false when unset.
        /// </summary>
        private bool _wrcIsFreeRange;

        #endregion

        #region Property
        public WorkCodeDM()
        {
        }

        public int CmpId
        {
            set
            {
                _cmpId = value;
            }
            get
            {
                return _cmpId;
            }
        }
        /// <summary>
        /// 下班打卡截止時間
        /// </summary>
        public string ShiftClosingTime
        {
            set
            {
                _shiftClosingTime = value;
            }
            get
            {
                return _shiftClosingTime;
            }
        }
        /// <summary>
        /// 下班打卡截止時間跨日
        /// </summary>
        public int ShiftClosingPcn
        {
            set
            {
                // An integer marker like the other Pcn values, with no range enforced.
                _shiftClosingPcn = value;
            }
            get
            {
                return _shiftClosingPcn;
            }
        }
        /// <summary>
        /// 是否允許提前上班
        /// </summary>
        public bool UsePermissible
        {
            set
            {
                _usePermissible = value;
            }
            get
            {
                return _usePermissible;
            }
        }
        /// <summary>
        /// 提前上班區間
        /// </summary>
        public string RangeEarlyIn
        {
            set
            {
                _rangeEarlyIn = value;
            }
            get
            {
                return _rangeEarlyIn;
            }
        }
        /// <summary>
        /// 最慢上班區間
        /// </summary>
        public string RangeLatelyIn
        {
            set
            {
                _rangeLatelyIn = value;
            }
            get
            {
                return _rangeLatelyIn;
            }
        }
        /// <summary>
        /// 提醒下班區間
        /// </summary>
        public string RangeEarlyOut
        {
            set
            {
                _rangeEarlyOut = value;
            }
            get
            {
                return _rangeEarlyOut;
            }
        }
        /// <summary>
        /// 調查時間(調查離開時間)
        /// </summary>
        public string RangeLatelyOut
        {
            set
            {
                _rangeLatelyOut = value;
            }
            get
            {
                return _rangeLatelyOut;
            }
        }
        /// <summary>
        /// true=自由時間,false=非自由時間
        /// </summary>
        public bool WrcIsFreeRange
        {
            // A plain flag, and setting it does not clear or alter the range strings.
            set
            {
                _wrcIsFreeRange = value;
            }
            get
            {
                return _wrcIsFreeRange;
            }
        }
        /// <summary>
        /// 工作代碼
        /// </summary>
        public int WrcId
        {
            set
            {
                _wrcId = value;
            }
            get
            {
                return _wrcId;
            }
        }
        /// <summary>
        /// 工作類型(ex:1.正常上班,2.休假,3.加班,4.請假,5.休息時間,6.用餐時間)
        /// </summary>
        public int WrcType
        {
            set
            {
                _wrcType = value;
            }
            get
            {
                return _wrcType;
            }
        }
        /// <summary>
        /// 工作代碼名稱
        /// </summary>
        public string WrcName
        {
            set
            {
                _wrcName = value;
            }
            get
            {
                return _wrcName;
            }
        }
        /// <summary>
        /// 上班開始時間
        /// </summary>
        public string WrcStartTime
        {
            set
            {
                // Stored as given, and no ordering against WrcEndTime is checked here.
                _wrcStartTime = value;
            }
            get
            {
                return _wrcStartTime;
            }
        }
        /// <summary>
        /// 跨日開始
        /// </summary>
        public int WrcStartPcn
        {
            // The property WrcStartPcn reads and writes _wrcStratPcn, so both spellings refer to
            // one value.
            set
            {
                _wrcStratPcn = value;
            }
            get
            {
                return _wrcStratPcn;
            }
        }
        /// <summary>
        /// 下班開始時間
        /// </summary>
        public string WrcEndTime
        {
            set
            {
                _wrcEndTime = value;
            }
            get
            {
                return _wrcEndTime;
            }
        }
        /// <summary>
        /// 跨日結束
        /// </summary>
        public int WrcEndPcn
        {
            set
            {
                _wrcEndPcn = value;
            }
            get
            {
                return _wrcEndPcn;
            }
        }
        /// <summary>
        /// 加班規則設定代碼
        /// </summary>
        public int OtrId
        {
            set
            {
                _otrId = value;
            }
            get
            {
                return _otrId;
            }
        }
        public int MealTimeID
        {
            set
            {
                _mealTimeID = value;
            }
            get
            {
                return _mealTimeID;
            }
        }
        public int BreakTimeID
        {
            set
            {
                _breakTimeID = value;
            }
            get
            {
                return _breakTimeID;
            }
        }
        public string WrcDescription
        {
            set
            {
                _wrcDescription = value;
            }
            get
            {
                return _wrcDescription;
            }
        }
        /// <summary>
        /// 更新工作代碼
        /// </summary>
        /// <param name="wrcid">工作班別代碼</param>
        public void UpdateWorkCodeId(int wrcid)
        {
            // Positive ids only: UpdateWorkCodeId(4) stores 4, while 0 or less keeps the current
            // WrcId.
            if (wrcid > 0)
            {
                _wrcId = wrcid;
            }
        }

        #endregion

        #region 撈取全部班別下來為了要判斷如果新增重複的名稱
        /// <summary>
        /// Holds only the name and the id, without times or ranges.
        /// </summary>
        public struct stWorkCodeDM
        {
            public string _wrcName;
            public int _wrcId;
        }

        #endregion//撈取全部班別下來為了要判斷如果新增重複的名稱


    }
}
