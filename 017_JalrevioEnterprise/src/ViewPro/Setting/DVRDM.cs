namespace Jalrevio.Enterprise.ViewPro.Setting
{
    /// <summary>
    /// A DVR (SA_VIDEO_DVR row): connection (address, ports, MAC), channel count, login and
    /// description. DVRId is 0 until saved.
    /// </summary>
    public class DVRDM
    {
        public int DVRId { get; set; }
        public string DVRName { get; set; }
        public string DVRModelName { get; set; }
        public string DVRIpAddress { get; set; }
        public int DVRIPPort { get; set; }
        public int DVRHTTP { get; set; }
        public string DVRMACAddress { get; set; }
        public int DVRChanel { get; set; }
        public string DVRUserId { get; set; }
        public string DVRPassword { get; set; }
        public string DVRDescript { get; set; }

        /// <summary>Takes the ID read back after an insert; zero or negative leaves it unchanged.</summary>
        public void UpdateDVRId(int dvrId)
        {
            if (dvrId > 0)
                DVRId = dvrId;
        }
    }
}
