/*
 * Holds one overtime rule of a company: a name, description and id, plus settings grouped as
 * Before, Daily, Weekly and Monthly and one unsuffixed set of limits and five Ot values. Each
 * group has its own flag, id or type number, and the limits are kept as text. Every property
 * stores what it is given; only UpdateOverTimeId filters its input, taking positive ids alone.
 * Several properties do not share their field's name, so check the getter before renaming either.
 */
namespace Jalrevio.Enterprise.TimeAttendance
{
    public class SetOverTimeDM
    {
        #region Private member variables
        /// <summary>
        /// Ids default to 0. OverTimeId can be set directly or through UpdateOverTimeId, which
        /// keeps the old id when given 0 or a negative.
        /// </summary>
        private int _cmpId;
        private int _ovtId;
        private int _otsBeforeId;
        private int _otsDailyId;

        private string _overTimeName;
        private string _description;

        /// <summary>
        /// This unsuffixed set is exposed as OtsRecogMin, OtsTimeMax, OtsTimeMin and Ot1 to Ot5,
        /// with no Daily or Before suffix; all are strings, so a value like "30" is not parsed
        /// here.
        /// </summary>
        private string _otsRecogMin;
        private string _otsTimeMax;
        private string _otsTimeMin;
        private string _ot1;
        private string _ot2;
        private string _ot3;
        private string _ot4;
        private string _ot5;

        /// <summary>
        /// The enable flags and type numbers start at false and 0; turning a flag off does not
        /// clear that group's limits or type.
        /// </summary>
        private bool _otBefore;
        private bool _otDaily;
        private int _otbeforeOtsType;
        private int _otDailyOtsType;
        /// <summary>
        /// A single cumulative flag with no per-group variant; it is not tied to any of the enable
        /// flags.
        /// </summary>
        private bool _otsTimeisCumulative;

        /// <summary>
        /// Deduction flags exist only for the Before and Daily groups; Weekly and Monthly have
        /// none.
        /// </summary>
        private bool _otIsDeductionBefore;
        private bool _otIsDeductionDaily;
        #region Weekly OT
        /// <summary>
        /// Weekly fields mirror the unsuffixed set with a Week suffix and are also kept as text.
        /// </summary>
        private bool _otWeekly;
        private int _otsWeeklyId;
        private int _otWeeklyOtsType;
        private string _otsRecogMinWeek;
        private string _otsTimeMaxWeek;
        private string _otsTimeMinWeek;
        private string _ot1Week;
        private string _ot2Week;
        private string _ot3Week;
        private string _ot4Week;
        private string _ot5Week;
        #endregion
        #region Monthly OT
        /// <summary>
        /// Monthly fields follow the same pattern with a Month suffix.
        /// </summary>
        private bool _otMonthly;
        private int _otsMonthlyId;
        private int _otsMonthlyOtsType;
        private string _otsRecogMinMonth;
        private string _otsTimeMaxMonth;
        private string _otsTimeMinMonth;
        private string _ot1Month;
        private string _ot2Month;
        private string _ot3Month;
        private string _ot4Month;
        private string _ot5Month;
        #endregion
        /// <summary>
        /// Before-group limits are declared after the Monthly region and exposed as
        /// OtsBeforeRecogMin, OtsBeforeTimeMax and OtsBeforeTimeMin.
        /// </summary>
        private string _otsBeforeRecogMin;
        private string _otsBeforeTimeMax;
        private string _otsBeforeTimeMin;

        /// <summary>
        /// A name-and-id pair with public fields; as a struct it is copied on assignment, so
        /// changing a copy leaves the original as it was.
        /// </summary>
        public struct stOverTimeDM
        {
            public string _ovtName;
            public int _ovtId;
        }
        #endregion

        /// <summary>
        /// Sets nothing, so a new rule has every flag off, every id and type 0, and every text
        /// null.
        /// </summary>
        public SetOverTimeDM()
        {

        }

        #region Public Property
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
        public bool OTBefore
        {
            set
            {
                _otBefore = value;
            }
            get
            {
                return _otBefore;
            }
        }
        public bool OTDaily
        {
            set
            {
                _otDaily = value;
            }
            get
            {
                return _otDaily;
            }
        }

        /// <summary>
        /// Writes _ovtId with no check; UpdateOverTimeId is the filtering path.
        /// </summary>
        public int OverTimeId
        {
            set
            {
                _ovtId = value;
            }
            get
            {
                return _ovtId;
            }
        }
        /// <summary>
        /// OverTimeSetDailyId, OverTimeSetWeeklyId, OverTimeSetMonthlyId and OverTimeSetBeforeId
        /// map to _otsDailyId, _otsWeeklyId, _otsMonthlyId and _otsBeforeId.
        /// </summary>
        public int OverTimeSetDailyId
        {
            set
            {
                _otsDailyId = value;
            }
            get
            {
                return _otsDailyId;
            }
        }
        /// <summary>
        /// Placed among the Daily members, but it backs the weekly type field _otWeeklyOtsType.
        /// </summary>
        public int OtWeeklyOtsType
        {
            set
            {
                _otWeeklyOtsType = value;
            }
            get
            {
                return _otWeeklyOtsType;
            }
        }
        #region Weekly OT
        public bool OTWeekly
        {
            set
            {
                _otWeekly = value;
            }
            get
            {
                return _otWeekly;
            }
        }
        public int OverTimeSetWeeklyId
        {
            set
            {
                _otsWeeklyId = value;
            }
            get
            {
                return _otsWeeklyId;
            }
        }
        public string OtsRecogMinWeek
        {
            set
            {
                _otsRecogMinWeek = value;
            }
            get
            {
                return _otsRecogMinWeek;
            }
        }
        public string OtsTimeMaxWeek
        {
            set
            {
                _otsTimeMaxWeek = value;
            }
            get
            {
                return _otsTimeMaxWeek;
            }
        }
        public string OtsTimeMinWeek
        {
            set
            {
                _otsTimeMinWeek = value;
            }
            get
            {
                return _otsTimeMinWeek;
            }
        }
        public string Ot1Week
        {
            set
            {
                _ot1Week = value;
            }
            get
            {
                return _ot1Week;
            }
        }
        public string Ot2Week
        {
            set
            {
                _ot2Week = value;
            }
            get
            {
                return _ot2Week;
            }
        }
        public string Ot3Week
        {
            set
            {
                _ot3Week = value;
            }
            get
            {
                return _ot3Week;
            }
        }
        public string Ot4Week
        {
            set
            {
                _ot4Week = value;
            }
            get
            {
                return _ot4Week;
            }
        }
        public string Ot5Week
        {
            set
            {
                _ot5Week = value;
            }
            get
            {
                return _ot5Week;
            }
        }
        #endregion
        #region Monthly OT
        /// <summary>
        /// Maps to _otsMonthlyOtsType; note the extra ots in the field name when searching.
        /// </summary>
        public int OtMonthlyOtsType
        {
            set
            {
                _otsMonthlyOtsType = value;
            }
            get
            {
                return _otsMonthlyOtsType;
            }
        }
        public bool OTMonthly
        {
            set
            {
                _otMonthly = value;
            }
            get
            {
                return _otMonthly;
            }
        }
        public int OverTimeSetMonthlyId
        {
            set
            {
                _otsMonthlyId = value;
            }
            get
            {
                return _otsMonthlyId;
            }
        }
        public string OtsRecogMinMonth
        {
            set
            {
                _otsRecogMinMonth = value;
            }
            get
            {
                return _otsRecogMinMonth;
            }
        }
        public string OtsTimeMaxMonth
        {
            set
            {
                _otsTimeMaxMonth = value;
            }
            get
            {
                return _otsTimeMaxMonth;
            }
        }
        public string OtsTimeMinMonth
        {
            set
            {
                _otsTimeMinMonth = value;
            }
            get
            {
                return _otsTimeMinMonth;
            }
        }
        public string Ot1Month
        {
            set
            {
                _ot1Month = value;
            }
            get
            {
                return _ot1Month;
            }
        }
        public string Ot2Month
        {
            set
            {
                _ot2Month = value;
            }
            get
            {
                return _ot2Month;
            }
        }
        public string Ot3Month
        {
            set
            {
                _ot3Month = value;
            }
            get
            {
                return _ot3Month;
            }
        }
        public string Ot4Month
        {
            set
            {
                _ot4Month = value;
            }
            get
            {
                return _ot4Month;
            }
        }
        public string Ot5Month
        {
            set
            {
                _ot5Month = value;
            }
            get
            {
                return _ot5Month;
            }
        }
        #endregion
        /// <summary>
        /// Sits outside the Weekly and Monthly regions and writes the Before group's id,
        /// _otsBeforeId.
        /// </summary>
        public int OverTimeSetBeforeId
        {
            set
            {
                _otsBeforeId = value;
            }
            get
            {
                return _otsBeforeId;
            }
        }

        #endregion

        /// <summary>
        /// UpdateOverTimeId(12) stores 12; a following call with 0 or -3 keeps 12, while OverTimeId
        /// = 0 would overwrite it.
        /// </summary>
        public void UpdateOverTimeId(int ovtid)
        {
            if (ovtid > 0)
            {
                _ovtId = ovtid;
            }
        }

        public string OverTimeName
        {
            set
            {
                _overTimeName = value;
            }
            get
            {
                return _overTimeName;
            }
        }
        public string Description
        {
            set
            {
                _description = value;
            }
            get
            {
                return _description;
            }
        }
        public string OtsBeforeRecogMin
        {
            set
            {
                _otsBeforeRecogMin = value;
            }
            get
            {
                return _otsBeforeRecogMin;
            }
        }
        public string OtsBeforeTimeMax
        {
            set
            {
                _otsBeforeTimeMax = value;
            }
            get
            {
                return _otsBeforeTimeMax;
            }
        }
        public string OtsBeforeTimeMin
        {
            set
            {
                _otsBeforeTimeMin = value;
            }
            get
            {
                return _otsBeforeTimeMin;
            }
        }
        /// <summary>
        /// OtsRecogMin, OtsTimeMin and OtsTimeMax read the unsuffixed fields, not the Before,
        /// Weekly or Monthly ones.
        /// </summary>
        public string OtsRecogMin
        {
            set
            {
                _otsRecogMin = value;
            }
            get
            {
                return _otsRecogMin;
            }
        }
        public string OtsTimeMin
        {
            set
            {
                _otsTimeMin = value;
            }
            get
            {
                return _otsTimeMin;
            }
        }
        public string OtsTimeMax
        {
            set
            {
                _otsTimeMax = value;
            }
            get
            {
                return _otsTimeMax;
            }
        }
        /// <summary>
        /// Backs _otbeforeOtsType, whose lower-case b matters when searching for the field.
        /// </summary>
        public int OtBeforeOtsType
        {
            set
            {
                _otbeforeOtsType = value;
            }
            get
            {
                return _otbeforeOtsType;
            }
        }
        public int OtDailyOtsType
        {
            set
            {
                _otDailyOtsType = value;
            }
            get
            {
                return _otDailyOtsType;
            }
        }
        public bool OtsTimeisCumulative
        {
            set
            {
                _otsTimeisCumulative = value;
            }
            get
            {
                return _otsTimeisCumulative;
            }
        }
        /// <summary>
        /// Ot1 to Ot5 are independent strings; none is derived from the limits or from another
        /// slot.
        /// </summary>
        public string Ot1
        {
            set
            {
                _ot1 = value;
            }
            get
            {
                return _ot1;
            }
        }
        public string Ot2
        {
            set
            {
                _ot2 = value;
            }
            get
            {
                return _ot2;
            }
        }
        public string Ot3
        {
            set
            {
                _ot3 = value;
            }
            get
            {
                return _ot3;
            }
        }
        public string Ot4
        {
            set
            {
                _ot4 = value;
            }
            get
            {
                return _ot4;
            }
        }
        public string Ot5
        {
            set
            {
                _ot5 = value;
            }
            get
            {
                return _ot5;
            }
        }
        /// <summary>
        /// Deduction flags are stored on their own and do not depend on OTBefore or OTDaily being
        /// on.
        /// </summary>
        public bool OTIsDeductionBefore
        {
            set
            {
                _otIsDeductionBefore = value;
            }
            get
            {
                return _otIsDeductionBefore;
            }
        }
        public bool OTIsDeductionDaily
        {
            set
            {
                _otIsDeductionDaily = value;
            }
            get
            {
                return _otIsDeductionDaily;
            }
        }
    }
}
