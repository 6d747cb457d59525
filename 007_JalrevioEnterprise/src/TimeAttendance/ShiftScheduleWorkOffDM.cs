/*
 * Holds one shift schedule work-off entry for a company: its id, sequence, current and previous
 * name, and description. It also holds the current ShfId, WrcId, WrcSeq and IsHoliday values and a
 * DataTable for display. Four Old arrays keep earlier values of those four; the sized constructor
 * creates them together at one length, while the empty constructor leaves them null.
 * UpdateShwOffId is the one member that filters input, storing positive ids only.
 */
namespace Jalrevio.Enterprise.TimeAttendance
{
    public class ShiftScheduleWorkOffDM
    {
        #region Private member variables
        private int _cmpId;
        private int _shwOffId;
        private int _shwOffSeq;
        private string _shwOffName;
        /// <summary>
        /// The previous name is stored beside the current one; nothing here copies ShwOffName into
        /// it, so a caller that needs both must set each.
        /// </summary>
        private string _shwOffOldName;
        private string _shwOffDescription;

        private int _shfId;
        private int _wrcId;
        private int _wrcSeq;
        /// <summary>
        /// IsHoliday is an int rather than a bool, so any value is stored, not just 0 or 1.
        /// </summary>
        private int _isHoliday;

        private System.Data.DataTable _dtShwOffSetInfo;
        private int[] _oldShfId;
        private int[] _oldWrcId;
        private int[] _oldWrcSeq;
        private int[] _oldIsHoliday;
        #endregion

        public ShiftScheduleWorkOffDM()
        {
        }
        /// <summary>
        /// All four arrays get length cnt and start zero-filled; a cnt of 0 gives empty arrays, and
        /// a negative cnt makes the allocation throw an OverflowException.
        /// </summary>
        public ShiftScheduleWorkOffDM(int cnt)
        {
            _oldShfId = new int[cnt];
            _oldWrcId = new int[cnt];
            _oldWrcSeq = new int[cnt];
            _oldIsHoliday = new int[cnt];
        }

        /// <summary>
        /// Each Old setter replaces its own array only, so after such a set the four arrays need
        /// not share a length any more.
        /// </summary>
        public int[] OldShfId
        {
            set
            {
                _oldShfId = value;
            }
            get
            {
                return _oldShfId;
            }
        }
        public int[] OldWrcId
        {
            set
            {
                _oldWrcId = value;
            }
            get
            {
                return _oldWrcId;
            }
        }
        public int[] OldWrcSeq
        {
            set
            {
                _oldWrcSeq = value;
            }
            get
            {
                return _oldWrcSeq;
            }
        }
        public int[] OldIsHoliday
        {
            set
            {
                _oldIsHoliday = value;
            }
            get
            {
                return _oldIsHoliday;
            }
        }

        #region  Public Property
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
        public int ShwOffId
        {
            set
            {
                _shwOffId = value;
            }
            get
            {
                return _shwOffId;
            }
        }
        public int ShwOffSeq
        {
            set
            {
                _shwOffSeq = value;
            }
            get
            {
                return _shwOffSeq;
            }
        }
        public string ShwOffName
        {
            set
            {
                _shwOffName = value;
            }
            get
            {
                return _shwOffName;
            }
        }
        public string ShwOffOldName
        {
            set
            {
                _shwOffOldName = value;
            }
            get
            {
                return _shwOffOldName;
            }
        }
        public string ShwOffDescription
        {
            set
            {
                _shwOffDescription = value;
            }
            get
            {
                return _shwOffDescription;
            }
        }

        /// <summary>
        /// ShfId, WrcId, WrcSeq and IsHoliday hold single current values, separate from the Old
        /// arrays.
        /// </summary>
        public int ShfId
        {
            set
            {
                _shfId = value;
            }
            get
            {
                return _shfId;
            }
        }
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
        public int WrcSeq
        {
            set
            {
                _wrcSeq = value;
            }
            get
            {
                return _wrcSeq;
            }
        }
        public int IsHoliday
        {
            set
            {
                _isHoliday = value;
            }
            get
            {
                return _isHoliday;
            }
        }
        #endregion

        /// <summary>
        /// Shift-Work-Cycle Nested Grid에 Binding 될 DataTable
        /// </summary>
        public System.Data.DataTable DtShwOffSetInfo
        {
            set
            {
                _dtShwOffSetInfo = value;
            }
            get
            {
                return _dtShwOffSetInfo;
            }
        }

        /// <summary>
        /// Only positive ids are kept: after UpdateShwOffId(7), a call with 0 leaves 7, whereas
        /// ShwOffId = 0 stores 0.
        /// </summary>
        public void UpdateShwOffId(int shwOffId)
        {
            if (shwOffId > 0)
            {
                _shwOffId = shwOffId;
            }
        }
    }
}
