/*
 * Two mutable holders for area data. AreaDM describes an area by a numeric ID, a name, a
 * description and GUBUN. SetAreaDM carries area-assignment values and sort settings, all as
 * strings. Neither class computes or checks anything.
 */
namespace Jalrevio.Enterprise.Operation.Area {
    /// <summary>
    /// AreaDM 구역 데이터 모델 class
    /// </summary>
    public class AreaDM {
        private int _AreaID;
        private string _AreaName;
        private string _Description;
        private string _Gubun;

        /// <summary>
        /// 생성자
        /// </summary>
        public AreaDM() { }

        public int AREAID {
            get { return _AreaID; }
            set { _AreaID = value; }
        }

        public string AREANAME {
            get { return _AreaName; }
            set { _AreaName = value; }
        }

        public string DESCRIPTION {
            get { return _Description; }
            set { _Description = value; }
        }

        public string GUBUN {
            get { return _Gubun; }
            set { _Gubun = value; }
        }
    }

     /// <summary>
    /// 구역배정 데이터 모델 class
    /// </summary>
    public class SetAreaDM {
        /// <summary>
        /// Unlike AreaDM.AREAID, every ID here is a string, so the caller has to convert between
        /// the two.
        /// </summary>
        private string _AreaID;
        private string _CardNo;
        private string _PsnID;
        private string _DoorID;
        private string _DeviceIdx;
        private string _ReaderNo;
        /// <summary>
        /// The sort option and sort order travel in the same object as the assignment values;
        /// nothing here restricts which values they may hold.
        /// </summary>
        private string _SortOption;
        private string _SortOrder;

        /// <summary>
        /// This field is separate from _AreaID, and the two are set independently; nothing keeps
        /// them in step.
        /// </summary>
        private string _AreaID1;	// 출입구역 ID
        
        public SetAreaDM() { }
        public string AREAID {
            get { return _AreaID; }
            set { _AreaID = value; }
        }
        public string CARDNO {
            get { return _CardNo; }
            set { _CardNo = value; }
        }
        public string PSNID {
            get { return _PsnID; }
            set { _PsnID = value; }
        }
        public string DOORID {
            get { return _DoorID; }
            set { _DoorID = value; }
        }
        public string DEVICEIDX {
            get { return _DeviceIdx; }
            set { _DeviceIdx = value; }
        }
        public string READERNO {
            get { return _ReaderNo; }
            set { _ReaderNo = value; }
        }
        public string SORTOPTION {
            get { return _SortOption; }
            set { _SortOption = value; }
        }
        public string SORTORDER {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        public string AREAID1
        {
            get { return _AreaID1; }
            set { _AreaID1 = value; }
        }        
    }

}
