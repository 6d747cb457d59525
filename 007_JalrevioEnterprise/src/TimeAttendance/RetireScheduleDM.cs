using System;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// 퇴직자 조회 데이터모델
    /// </summary>
    public class RetireScheduleDM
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
        /// PsnNo
        /// </summary>
        private string _psnNo;
        /// <summary>
        /// CardNo
        /// </summary>
        private string _cardNo;
        /// <summary>
        /// DeptName
        /// </summary>
        private string _depName;
        /// <summary>
        /// PositionName
        /// </summary>
        private string _posName;
        /// <summary>
        /// TitleName
        /// </summary>
        private string _ttlName;
        /// <summary>
        /// RetDate
        /// </summary>
        private DateTime _retDate;
        /// <summary>
        /// IsRetire
        /// </summary>
        private int _isRetire;
        /// <summary>
        /// Description
        /// </summary>
        private string _Description;

        /// <summary>
        /// 생성자
        /// </summary>
        public RetireScheduleDM()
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
        /// Person No
        /// </summary>
        public string PsnNo
        {
            get { return _psnNo; }
            set { _psnNo = value; }
        }
        /// <summary>
        /// CardNo
        /// </summary>
        public string CardNo
        {
            get { return _cardNo; }
            set { _cardNo = value; }
        }
        /// <summary>
        /// DeptName
        /// </summary>
        public string DeptName
        {
            get { return _depName; }
            set { _depName = value; }
        }
        /// <summary>
        /// PositionName
        /// </summary>
        public string PositionName
        {
            get { return _posName; }
            set { _posName = value; }
        }
        /// <summary>
        /// TitlelName
        /// </summary>
        public string TitlelName
        {
            // The property name is spelled as it stands, so bindings must use TitlelName.
            get { return _ttlName; }
            set { _ttlName = value; }
        }
        /// <summary>
        /// RetDate
        /// </summary>
        public DateTime RetDate
        {
            get { return _retDate; }
            set { _retDate = value; }
        }
        /// <summary>
        /// IsRetire
        /// </summary>
        public int IsRetire
        {
            // Stored as an int code, not a bool, and the class does not limit its values.
            get { return _isRetire; }
            set { _isRetire = value; }
        }
        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
