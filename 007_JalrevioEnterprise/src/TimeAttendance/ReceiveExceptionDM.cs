/*
 * Holds one attendance exception: company, person and exception ids, a time code, start and end
 * dates with separate start and end time strings, a description, a day-hour value, and the
 * person's number and department name. Two more strings hold the start and end of a search range,
 * so the same object can act as a record and as a query filter. Every property is a plain get and
 * set, and UpdateAbnId is the only member that applies a condition.
 */
using System;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// ReceiveExceptionDM 的摘要說明。
    /// </summary>    
    public class ReceiveExceptionDM
    {
        private int _cmpId;
        private int _psnId;
        private string _psnName;
        /// <summary>
        /// Exception id, 0 until set. UpdateAbnId refuses non-positive values, while the AbnId
        /// setter does not.
        /// </summary>
        private int _abnId;
        /// <summary>
        /// Time code id of the exception, which reads 0 when unset.
        /// </summary>
        private int _pcdId;
        /// <summary>
        /// Dates are DateTime while the times are strings, so a full start moment needs both a date
        /// field and a time field.
        /// </summary>
        private DateTime _abnStartDate;
        private DateTime _abnEndDate;
        /// <summary>
        /// Time strings with no format check, and nothing compares the start against the end.
        /// </summary>
        private string _abnStartTime;
        private string _abnEndTime;
        /// <summary>
        /// May be left null, and nothing here replaces it with an empty string.
        /// </summary>
        private string _description;
        /// <summary>
        /// An integer, so fractions of an hour cannot be stored, and it reads 0 when unset.
        /// </summary>
        private int _pcdDayHour;
        /// <summary>
        /// Employee number and department name are text copies carried beside the ids.
        /// </summary>
        private string _psnNo;
        private string _depName;
        /// <summary>
        /// 搜尋條件的起始時間
        /// </summary>
        private string _searchStDate;
        /// <summary>
        /// 搜尋條件的終止時間
        /// </summary>
        private string _searchEndDate;
        /// <summary>
        /// 建構函數
        /// </summary>
        public ReceiveExceptionDM()
        {
        }

        /// <summary>
        /// 公司索引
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
        /// 個人索引
        /// </summary>
        public int PsnId
        {
            set
            {
                _psnId = value;
            }
            get
            {
                return _psnId;
            }
        }
        /// <summary>
        /// 個人姓名,可不指派個人
        /// </summary>
        public string PsnName
        {
            set
            {
                _psnName = value;
            }
            get
            {
                return _psnName;
            }
        }
        /// <summary>
        /// 異常索引
        /// </summary>
        public int AbnId
        {
            set
            {
                _abnId = value;
            }
            get
            {
                return _abnId;
            }
        }
        /// <summary>
        /// 時間代碼索引
        /// </summary>
        public int PcdId
        {
            set
            {
                _pcdId = value;
            }
            get
            {
                return _pcdId;
            }
        }
        /// <summary>
        /// 異常開始日期
        /// </summary>
        public DateTime AbnStartDate
        {
            // Assigning AbnStartDate does not adjust AbnEndDate, because the two dates are
            // independent fields.
            set
            {
                _abnStartDate = value;
            }
            get
            {
                return _abnStartDate;
            }
        }
        /// <summary>
        /// 異常結束日期
        /// </summary>
        public DateTime AbnEndDate
        {
            set
            {
                _abnEndDate = value;
            }
            get
            {
                return _abnEndDate;
            }
        }
        /// <summary>
        /// 異常開始時間
        /// </summary>
        public string AbnStartTime
        {
            set
            {
                _abnStartTime = value;
            }
            get
            {
                return _abnStartTime;
            }
        }
        /// <summary>
        /// 異常結束時間
        /// </summary>
        public string AbnEndTime
        {
            set
            {
                _abnEndTime = value;
            }
            get
            {
                return _abnEndTime;
            }
        }
        /// <summary>
        /// 描述,允許空白
        /// </summary>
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
        /// <summary>
        /// 換算成1.0的時常,允許空白
        /// </summary>
        public int PcdDayHour
        {
            // Any integer is accepted, including 0 or negative values.
            set
            {
                _pcdDayHour = value;
            }
            get
            {
                return _pcdDayHour;
            }
        }

        /// <summary>
        /// 工號
        /// </summary>
        public string PsnNo
        {
            set
            {
                _psnNo = value;
            }
            get
            {
                return _psnNo;
            }
        }
        /// <summary>
        /// 部門名稱
        /// </summary>
        public string DepName
        {
            set
            {
                _depName = value;
            }
            get
            {
                return _depName;
            }
        }
        /// <summary>
        /// 搜尋時間段的起始時間(xxxx/xx/xx)
        /// </summary>
        public string SearchStDate
        {
            // Stored as given, and because it is a string rather than a DateTime it is not parsed
            // or checked against SearchEndDate.
            set
            {
                _searchStDate = value;
            }
            get
            {
                return _searchStDate;
            }
        }

        /// <summary>
        /// 搜尋時間段的終止時間(xxxx/xx/xx)
        /// </summary>
        public string SearchEndDate
        {
            set
            {
                _searchEndDate = value;
            }
            get
            {
                return _searchEndDate;
            }
        }


        /// <summary>
        /// 更新異常索引
        /// </summary>
        /// <param name="abnId">異常索引</param>
        public void UpdateAbnId(int abnId)
        {
            // Only positive ids overwrite: UpdateAbnId(7) stores 7, while UpdateAbnId(0) leaves
            // the earlier id.
            if (abnId > 0)
            {
                _abnId = abnId;
            }
        }
    }
}
