/*
 * Immutable value that holds one piece of equipment's type code, name, door name, building-floor
 * name and device index, fixed at construction and read back through getters.
 */
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.ApplicationData
{
    /// <summary>
    /// 시스템에 등록되어 있는 장비들을 처리합니다.
    /// </summary>    
    public struct EquipmentAppData
    {
        #region 멤버필드
        
        /// <summary>
        /// In default(EquipmentAppData) the type code is '\0' and the strings are null.
        /// </summary>
        private readonly char _equpmentTypeCode;        
        private readonly string _equpmentName;
        private readonly string _doorName;
        private readonly string _blfName;
        /// <summary>
        /// Zero when the four-argument constructor is used, and also zero in a default-initialized
        /// struct.
        /// </summary>
        private readonly int m_nDeviceIDX;
        #endregion
        #region 생성자
        /// <summary>
        /// Parameters come in the order type, equipment name, building-floor name, door name, so
        /// callers pass blfName before doorName even though the fields are assigned door first.
        /// </summary>
        public EquipmentAppData(char equipmentType, string equpmentName, string blfName, string doorName)
        {
            this._equpmentTypeCode = equipmentType;
            this._equpmentName = equpmentName;
            this._doorName = doorName;
            this._blfName = blfName;
			this.m_nDeviceIDX = 0;
        }

		public EquipmentAppData(char equipmentType, string equpmentName, string blfName, string doorName, int nDeviceIDX)
		{
			this._equpmentTypeCode = equipmentType;
			this._equpmentName = equpmentName;
			this._doorName = doorName;
			this._blfName = blfName;
			this.m_nDeviceIDX = nDeviceIDX;
		}

        #endregion
        #region 속성
        /// <summary>
        /// 장비 종류 코드
        /// </summary>
        public char EquipmentTypeCode
        {
            get { return _equpmentTypeCode; }
        }
        

        /// <summary>
        /// 장비 명
        /// </summary>
        public string EquipmentName
        {
            get { return this._equpmentName; }
        }


        /// <summary>
        /// 도어 명
        /// </summary>
        public string DoorName
        {
            get { return this._doorName; }
        }

        /// <summary>
        /// 건물 층 명
        /// </summary>
        public string BuildingFloorName
        {
            get { return this._blfName; }
        }

		public int DeviceIDX
		{
			get { return this.m_nDeviceIDX; }
		}
        #endregion
    }
}
