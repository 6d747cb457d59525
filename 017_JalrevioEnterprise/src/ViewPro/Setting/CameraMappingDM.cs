/*
 * Mutable data object whose properties each read and write one private backing field with no
 * checks, so any value, including null or empty strings and negative numbers, is stored exactly as
 * given.
 */
namespace Jalrevio.Enterprise.ViewPro.Setting
{
    public class CameraMappingDM
    {
        /// <summary>
        /// The integer fields start at zero and the string fields start at null until a caller
        /// assigns them, because the class itself never changes them.
        /// </summary>
        private int _Level = 0;
        private string _ParentKey;

        private string _Key;
        private string _Name;
        private string _IconName;

        private int _DVRId = 0;
        private int _CameraId = 0;
        private int _CmpId = 0;

        private string _Gubun;
        private string _DeviceIdx;
        private string _ItemId;
        
        /// <summary>
        /// With no arguments and no logic, an instance is filled only through the property setters.
        /// </summary>
        public CameraMappingDM()
        { }


        public int Level { get { return _Level; } set { _Level = value; } }
        public string ParentKey { get { return _ParentKey; } set { _ParentKey = value; } }


        public string Key { get { return _Key; } set { _Key = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string IconName { get { return _IconName; } set { _IconName = value; } }

        public int DVRId { get { return _DVRId; } set { _DVRId = value; } }
        public int CameraId { get { return _CameraId; } set { _CameraId = value; } }
        
        public string Gubun {get   {return _Gubun;}set  { _Gubun = value; }}
        public string DeviceIdx { get { return _DeviceIdx; } set { _DeviceIdx = value; } }
        public string ItemId { get { return _ItemId; } set { _ItemId = value; } }


        /// <summary>
        /// CmpId stores its value in _CmpId, which is declared with the other integer fields.
        /// </summary>
        public int CmpId { get { return _CmpId; } set { _CmpId = value; } }
      
    }
}
