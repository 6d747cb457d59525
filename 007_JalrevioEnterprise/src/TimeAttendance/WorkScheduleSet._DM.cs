/*
 * Holds one work schedule set: a set id and five parallel int arrays for weekday, work code id,
 * start time, end time and work code type. The two-argument constructor allocates all five with
 * one length, so a single index addresses matching entries, and the other constructors leave the
 * arrays null. The set id can be given at construction, through WrsId, or through
 * UpdateWorkScheduleSetId, and each of these keeps a different range of values.
 */
namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// WorkScheduleSetDM 的摘要說明。
    /// </summary>
    public class WorkScheduleSetDM
    {
        #region パメンㄧ计
        //ケА夹@菌览计
        private int _wrsId;
        /// <summary>
        /// Every array is null unless the two-argument constructor runs. There objcnt sets the
        /// length, so 0 gives empty arrays and a negative count throws OverflowException.
        /// </summary>
        private int[] _wssWeekday;
        private int[] _wrcId;
        private int[] _wrcSTime;
        private int[] _wrcETime;
        private int[] _wrcType;

        public WorkScheduleSetDM()
        {

        }

        #endregion パメンㄧ计

        /// <summary>
        /// 一般的建構函數
        /// </summary>
        /// <param name="wrsid">工作時間班別群碼,若不需要此ID可輸入值為-1</param>
        public WorkScheduleSetDM(int wrsid)
        {
            // Stored unconditionally, so -1 is kept as the id here.
            _wrsId = wrsid;
        }

        /// <summary>
        /// 一般的建構函數
        /// </summary>
        /// <param name="wrsid">工作時間班別群碼,若不需要此ID可輸入值為-1</param>
        /// <param name="objcnt">資料數量</param>
        public WorkScheduleSetDM(int wrsid, int objcnt)
        {
            //工作時間班別群碼
            if (wrsid > -1)
            {
                // Only values of 0 or more are stored, so with wrsid -1 the id stays at its
                // default 0.
                _wrsId = wrsid;
            }
            //星期幾[加上資料數量]
            _wssWeekday = new int[objcnt];
            //上班別代碼[加上資料數量]
            _wrcId = new int[objcnt];
            //上班別時間[加上資料數量]
            _wrcSTime = new int[objcnt];
            //下班別時間[加上資料數量]
            _wrcETime = new int[objcnt];
            //上班別類型[加上資料數量]
            _wrcType = new int[objcnt];
        }
        /// <summary>
        /// 更新工作時間班別群碼
        /// </summary>
        /// <param name="wrsid">工作時間班別群碼</param>
        public void UpdateWorkScheduleSetId(int wrsid)
        {
            // Stricter than the two-argument constructor: 0 is ignored here as well as -1, so
            // UpdateWorkScheduleSetId(0) keeps the current id.
            if (wrsid > 0)
            {
                _wrsId = wrsid;
            }
        }

        /// <summary>
        /// 工作時間班別群碼
        /// </summary>
        public int WrsId
        {
            set
            {
                _wrsId = value;
            }
            get
            {
                return _wrsId;
            }
        }
        /// <summary>
        /// 星期幾
        /// </summary>
        public int[] WssWeekDay
        {
            // Assigning replaces the array reference without checking that its length matches the
            // other four arrays.
            set
            {
                _wssWeekday = value;
            }
            get
            {
                return _wssWeekday;
            }
        }
        /// <summary>
        /// 上班別代碼
        /// </summary>
        public int[] WrcId
        {
            set { _wrcId = value; }
            get
            {
                return _wrcId;
            }
        }
        /// <summary>
        /// 上班別時間(null表跟著上班別的設定)
        /// </summary>
        public int[] WrcSTime
        {
            set { _wrcSTime = value; }
            get
            {
                return _wrcSTime;
            }
        }
        /// <summary>
        /// 下班別時間(null表跟著上班別的設定)
        /// </summary>
        public int[] WrcETime
        {
            set
            {
                _wrcETime = value;
            }
            get
            {
                return _wrcETime;
            }
        }
        /// <summary>
        /// 上班別類型
        /// </summary>
        public int[] WrcType
        {
            set { _wrcType = value; }
            get
            {
                return _wrcType;
            }
        }


    }
}
