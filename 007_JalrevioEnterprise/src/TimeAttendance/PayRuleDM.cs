/*
 * Holds one pay rule: company, id, name, pay type, start date, a cut-off time with its next-day
 * flag, the daily work maximum, a description, a flag for counting meal and break time as work
 * during leave, and a work code id. Values are stored as given, with times kept as strings.
 * UpdatePayRuleId is the only method with a condition, and the nested struct pairs a rule name
 * with its id.
 */
using System;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// PayRuleDM 的摘要說明。
    /// </summary>
    public class PayRuleDM
    {
        #region private member variable
        private int _cmpId;
        /// <summary>
        /// An int field, so an unset rule id reads as 0 rather than null.
        /// </summary>
        private int _parId;
        private string _parName;
        /// <summary>
        /// Stored as an int with no range check, so any number outside the three documented values
        /// is kept as it is.
        /// </summary>
        private int _parType;
        /// <summary>
        /// Reads DateTime.MinValue if never assigned.
        /// </summary>
        private DateTime _parStartDate;
        /// <summary>
        /// Time of day kept as a string, and its format is not checked here.
        /// </summary>
        private string _parTimeConclude;
        /// <summary>
        /// Integer flag paired with _parTimeConclude, and nothing here combines the two into one
        /// moment.
        /// </summary>
        private int _parConcludeCN;
        /// <summary>
        /// The daily maximum is also a string, so comparing it with worked hours needs a conversion
        /// first.
        /// </summary>
        private string _parTimeWorkMax;
        private string _parDescription;
        /// <summary>
        /// Defaults to false when unset.
        /// </summary>
        private bool _applyWorkInOff;//增加在休假時間將用餐時間及休息時間計算為工時
        /// <summary>
        /// Work code linked to the rule, which reads 0 when unset like the other ids.
        /// </summary>
        private int _wrcId;

        #endregion

        #region Property

        /// <summary>
        /// 建構函數
        /// </summary>
        public PayRuleDM()
        {
        }

        /// <summary>
        /// 公司索引(null表所有公司)
        /// </summary>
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
        /// 請假給薪規則索引(null表所有公司)
        /// </summary>
        public int ParId
        {
            set
            {
                _parId = value;
            }
            get
            {
                return _parId;
            }
        }
        /// <summary>
        /// 規則名稱
        /// </summary>
        public string ParName
        {
            set
            {
                _parName = value;
            }
            get
            {
                return _parName;
            }
        }
        /// <summary>
        /// 是否給薪(1給薪,2不給薪,3依剩餘時數不足給薪)
        /// </summary>
        public int ParType
        {
            set
            {
                _parType = value;
            }
            get
            {
                return _parType;
            }
        }
        /// <summary>
        /// 起始日期
        /// </summary>
        public DateTime ParStartDate
        {
            set
            {
                _parStartDate = value;
            }
            get
            {
                return _parStartDate;
            }
        }
        /// <summary>
        /// 工時條件結束時間
        /// </summary>
        public string ParTimeConclude
        {
            set
            {
                _parTimeConclude = value;
            }
            get
            {
                return _parTimeConclude;
            }
        }
        /// <summary>
        /// 工時條件是否X+1結束
        /// </summary>
        public int ParConcludeCN
        {
            set
            {
                _parConcludeCN = value;
            }
            get
            {
                return _parConcludeCN;
            }
        }
        /// <summary>
        /// 每日可工作時數上限
        /// </summary>
        public string ParTimeWorkMax
        {
            set
            {
                _parTimeWorkMax = value;
            }
            get
            {
                return _parTimeWorkMax;
            }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string ParDescription
        {
            set
            {
                _parDescription = value;
            }
            get
            {
                return _parDescription;
            }
        }
        /// <summary>
        /// 增加在休假時間將用餐時間及休息時間計算為工時
        /// </summary>
        public bool ApplyWorkInOff
        {
            set
            {
                _applyWorkInOff = value;
            }
            get
            {
                return _applyWorkInOff;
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
        /// 更新薪資條碼
        /// </summary>
        /// <param name="parid">薪資條件索引</param>
        public void UpdatePayRuleId(int parid)
        {
            // Positive ids only: UpdatePayRuleId(12) stores 12, while 0 or a negative value keeps
            // the current ParId.
            if (parid > 0)
            {
                _parId = parid;
            }
        }

        #endregion
        #region 撈取全部班別下來為了要判斷如果新增重複的名稱
        /// <summary>
        /// Holds only the name and the id, leaving out the other rule fields.
        /// </summary>
        public struct stPayRuleDM
        {
            public string _parName;
            public int _parId;
        }


        #endregion//撈取全部班別下來為了要判斷如果新增重複的名稱
    }
}
