namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// 근무조 테이블
    /// </summary>
    public class ShiftDM
    {
        /// <summary>
        /// Cmp ID
        /// </summary>
        private int _cmpId;
        /// <summary>
        /// Personnel ID
        /// </summary>
        private int _psnId;
        /// <summary>
        /// Shift ID
        /// </summary>
        private int _shfId;
        /// <summary>
        /// Shift Name
        /// </summary>
        private string _shfName;
        /// <summary>
        /// Shift Description
        /// </summary>
        private string _shfDescription;
        /// <summary>
        /// Shift Member ID
        /// </summary>
        private int[] _shfMember;
        /// <summary>
        /// Personnel No.
        /// </summary>
        private string _psnNo;
        /// <summary>
        /// 근무조 기존이름
        /// </summary>
        private string _shfOldName;


        /// <summary>
        /// 생성자
        /// </summary>
        public ShiftDM()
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
        /// Personnel No.
        /// </summary>
        public string PsnNo
        {
            get { return _psnNo; }
            set { _psnNo = value; }
        }
        /// <summary>
        /// Shift ID
        /// </summary>
        public int ShfId
        {
            get { return _shfId; }
            set { _shfId = value; }
        }
        /// <summary>
        /// Shift Member ID
        /// </summary>
        public int[] ShfMember
        {
            // The array is stored by reference and may be null until it is set.
            get { return _shfMember; }
            set { _shfMember = value; }
        }
        /// <summary>
        /// Shift Name
        /// </summary>
        public string ShfName
        {
            get { return _shfName; }
            set { _shfName = value; }
        }
        /// <summary>
        /// 근무조 기존 Name
        /// </summary>
        public string ShfOldName
        {
            // Holds the earlier name so a rename can find the row by its old value.
            get { return _shfOldName; }
            set { _shfOldName = value; }
        }
        /// <summary>
        /// Shift Description
        /// </summary>
        public string ShfDescription
        {
            get { return _shfDescription; }
            set { _shfDescription = value; }
        }
        /// <summary>
        /// Update Shift Id
        /// </summary>
        /// <param name="shfId"></param>
        public void UpdateShfId(int shfId)
        {
            // Only positive IDs are taken, so a failed or empty result keeps the current ID.
            if (shfId > 0)
            {
                _shfId = shfId;
            }
        }


        
    }
    /// <summary>
    /// 근무 Code 테이블
    /// </summary>
    public class SetAttCodeDM
    {
        /// <summary>
        /// Cmp ID
        /// </summary>
        private int _cmpId;

        /// <summary>
        /// 생성자
        /// </summary>
        public SetAttCodeDM()
        {
        }
        /// <summary>
        /// Cmp ID
        /// </summary>
        public int CmpId
        {
            // This model holds only the company ID.
            get { return _cmpId; }
            set { _cmpId = value; }
        }
        
    }
}
