using System;
using System.Drawing;

namespace Jalrevio.Enterprise.Functions.View
{
    /// <summary>
    /// An event whose picture is shown: view type ("0" still image, "1" recording, as
    /// SysConstant.ViewPro.SaveMode), when and where it happened, who and what, and the image or
    /// recording file found for it.
    /// </summary>
    public class ViewDM
    {
        public ViewDM(string viewType, DateTime eventTime, int deviceIDX, int readerNo, string cardNo,
                      string cardholderName, string eventText, string deviceName, string buildingFloorName)
        {
            ViewType = viewType;
            EventTime = eventTime;
            DeviceIDX = deviceIDX;
            ReaderNo = readerNo;
            CardNo = cardNo;
            CardholderName = cardholderName;
            EventText = eventText;
            DeviceName = deviceName;
            BuildingFloorName = buildingFloorName;
        }

        public string ViewType { get; private set; }
        public DateTime EventTime { get; private set; }
        public int DeviceIDX { get; private set; }
        public int ReaderNo { get; private set; }
        public string CardNo { get; private set; }
        public string CardholderName { get; private set; }
        public string EventText { get; private set; }
        public string DeviceName { get; private set; }
        public string BuildingFloorName { get; private set; }

        public Image EventImage { get; set; }
        public string EventVideoFilePath { get; set; }
    }
}
