using System;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// 퇴직자  설정 관리 데이터모델 ENAME_RETIRE
    /// </summary>
    public class RetireDM
    {
        /// <summary>
        /// Cmp ID
        /// </summary>
        private int _cmpId;
        /// <summary>
        /// PsnId
        /// </summary>
        private int _psnId;
        /// <summary>
        /// PsnName
        /// </summary>
        private string _psnName;
        /// <summary>
        /// RetId
        /// </summary>
        private int _retId;
        /// <summary>
        /// 퇴직희망,의원면관,퇴직.
        /// </summary>
        private int _retType;
        /// <summary>
        /// 퇴직처리일
        /// </summary>
        private DateTime _retDate;
        /// <summary>
        /// 퇴직자 정직기간 시작
        /// </summary>
        private DateTime _retSuspendDateStart;
        /// <summary>
        /// 퇴직자 정직기간 끝
        /// </summary>
        private DateTime _retSuspendDateEnd;
        /// <summary>
        /// 비고
        /// </summary>
        private string _retDescription;

        /// <summary>
        /// 생성자
        /// </summary>
        public RetireDM()
        {
        }
        /// <summary>
        /// Cmp ID
        /// </summary>
        public int CmpId
        {
            get { return _cmpId; }
            set { _cmpId = value; }
        }
        /// <summary>
        /// Personnel ID
        /// </summary>
        public int PsnId
        {
            get { return _psnId; }
            set { _psnId = value; }
        }
        /// <summary>
        /// Personnel Name
        /// </summary>
        public string PsnName
        {
            get { return _psnName; }
            set { _psnName = value; }
        }
        /// <summary>
        /// RETID
        /// </summary>
        public int RetId
        {
            get { return _retId; }
            set { _retId = value; }
        }
        /// <summary>
        /// RETTYPE
        /// </summary>
        public int RetType
        {
            // The type is a plain int code, and this class does not check the range.
            get { return _retType; }
            set { _retType = value; }
        }
        /// <summary>
        /// RETDATE
        /// </summary>
        public DateTime RetDate
        {
            // DateTime fields default to DateTime.MinValue when they are never set.
            get { return _retDate; }
            set { _retDate = value; }
        }
        /// <summary>
        /// 정직기간 시작
        /// </summary>
        public DateTime RetSuspendDateStart
        {
            // The start and end of the suspension are not checked against each other here.
            get { return _retSuspendDateStart; }
            set { _retSuspendDateStart = value; }
        }
        /// <summary>
        /// 정직기간 끝
        /// </summary>
        public DateTime RetSuspendDateEnd
        {
            get { return _retSuspendDateEnd; }
            set { _retSuspendDateEnd = value; }
        }
        /// <summary>
        /// RetDescription
        /// </summary>
        public string RetDescription
        {
            get { return _retDescription; }
            set { _retDescription = value; }
        }
        /// <summary>
        /// Update Retire ID
        /// </summary>
        /// <param name="retId"></param>
        public void UpdateRetireId(int retId)
        {
            // Only positive IDs are taken, so zero or negative results leave the current RetId as
            // it is.
            if (retId > 0)
            {
                _retId = retId;
            }
        }
    }
}
