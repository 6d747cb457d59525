using Jalrevio.Functions;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Holds one shift rotation and the rotation rows that belong to it.
    /// </summary>
    public class ShiftRotationDM
    {
        private int _cmpId;
        private int _rosId;
        private string _rosName;
        private string _rosDescription;
        /// <summary>
        /// Name before an edit, kept so a rename can be checked against the stored name.
        /// </summary>
        private string _oldrosName;
        private int _rotId;
        private int _rosSeq;
        System.Data.DataTable _dtShiftRotationInfo;

        /// <summary>
        /// Shift Rotation Information 구조체
        /// </summary>
        public struct stCheckRotation
        {
            public int _shiftId;
            public int _wrcId;
            public int _absoluteWrcStartTime;
            public int _absoluteWrcEndTime;
        }

        /// <summary>
        /// 회사 ID
        /// </summary>
        public int CmpId
        {
            get { return _cmpId; }
            set { _cmpId = value; }
        }

        /// <summary>
        /// Shift Rotation ID
        /// </summary>
        public int RosId
        {
            get { return _rosId; }
            set { _rosId = value; }
        }

        /// <summary>
        /// Shift Rotation 명
        /// </summary>
        public string RosName
        {
            get { return _rosName; }
            set { _rosName = value; }
        }
        /// <summary>
        /// 편집 시 Shift Rotation 명(원래 명)
        /// </summary>
        public string OldRosName
        {
            get { return _oldrosName; }
            set { _oldrosName = value; }
        }

        /// <summary>
        /// Shift Rotation 비고
        /// </summary>
        public string RosDescription
        {
            get { return _rosDescription; }
            set { _rosDescription = value; }
        }

        /// <summary>
        /// 사용 Rotation 목록
        /// </summary>
        public int RotId
        {
            get { return _rotId; }
            set { _rotId = value; }
        }

        /// <summary>
        /// Rotation 목록 Seq
        /// </summary>
        public int RosSeq
        {
            get { return _rosSeq; }
            set { _rosSeq = value; }
        }

        /// <summary>
        /// Update 후 Shift rotaion Id 업데이트하기
        /// </summary>
        public void UpdateRosId(int rosId)
        {
            if (rosId > 0)
            {
                _rosId = rosId;
            }
        }

        /// <summary>
        /// ShiftRotation 정보
        /// </summary>
        public System.Data.DataTable DtRotationInfo
        {
            get { return _dtShiftRotationInfo; }
            set { _dtShiftRotationInfo = value; }
        }

    }

}
