/*
 * Carries a device's index, name and section between callers and SearchDeviceDAL.
 * Search(SearchDeviceDM) reads the name and section as filters, and Delete reads the index to
 * delete plus the name for its log messages.
 */
#region Using

using System;

using Jalrevio.Functions;

#endregion

namespace Jalrevio.Enterprise.Setting
{
#region SearchDeviceDM Class

    /// <summary>
    /// 설비를 검색하기위한 Data Mapping Class
    /// </summary>
    public class SearchDeviceDM
    {
#region SearchDeviceDM Attribute

        private int _deviceIDX;
        private string _deviceName;
        private string _deviceSection;

#endregion

#region SearchDeviceDM Consturct/Finalize

        /// <summary>
        /// SearchDeviceDM Class 생성자
        /// </summary>
        /// <remarks>Data객체를 생성합니다.</remarks>
        public SearchDeviceDM()
        {
        }

        /// <summary>
        /// SearchDeviceDM Class 생성자
        /// </summary>
        /// <remarks>데이터 값들을 인수로 전달받을 수 있는 Data객체를 생성합니다.</remarks>
        public SearchDeviceDM(int DeviceIDX, string DeviceName)
        {
            _deviceIDX = DeviceIDX;
            // The constructors pass names through Text.TrimEnd, but the property setters store
            // values exactly as given.
            _deviceName = Text.TrimEnd(DeviceName);
        }

        /// <summary>
        /// A section of A tells Search(SearchDeviceDM) to skip section filtering, and a null name
        /// there matches any non-null device name.
        /// </summary>
        public SearchDeviceDM(string deviceName, string deviceSection)
        {
            _deviceName = Text.TrimEnd(deviceName);
            _deviceSection = Text.TrimEnd(deviceSection);
        }
#endregion

#region Public Property

        public int DeviceIDX
        {
            get { return _deviceIDX; }
            set { _deviceIDX = value; }
        }

        public string DeviceName
        {
            get { return _deviceName; }
            set { _deviceName = value; }
        }

        public string DeviceSection
        {
            get { return _deviceSection; }
            set { _deviceSection = value; }
        }
#endregion
    }
#endregion
}
