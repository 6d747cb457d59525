namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    /// <summary>
    /// Where a monitored event happened: site, loop, device, the reader or input number on it and
    /// its kind ('R' reader, 'I' input, 'X' other), and whether the DVR keeps a still image or a
    /// recording of it. Kept in the event grid rows' Tag.
    /// </summary>
    public class DeviceData
    {
        public DeviceData(int siteId, int loopId, int deviceId, int readerNo, bool stillImage, bool movingPicture)
            : this(siteId, loopId, deviceId, readerNo, stillImage, movingPicture, 'R')
        {
        }

        public DeviceData(int siteId, int loopId, int deviceId, int readerNo, bool stillImage, bool movingPicture, char deviceTypeCode)
        {
            SiteId = siteId;
            LoopId = loopId;
            DeviceId = deviceId;
            ReaderNo = readerNo;
            StillImage = stillImage;
            MovingPicture = movingPicture;
            DeviceTypeCode = deviceTypeCode;
        }

        public int SiteId { get; private set; }
        public int LoopId { get; private set; }
        public int DeviceId { get; private set; }
        public int ReaderNo { get; private set; }
        public bool StillImage { get; private set; }
        public bool MovingPicture { get; private set; }
        public char DeviceTypeCode { get; private set; }
    }
}
