namespace Jalrevio.Enterprise.Common.Popup
{
    /// <summary>
    /// One failed (or logged) transfer of a card to a device: who, which card and which device.
    /// The send loops build it per card/device and PopupErrorList groups the list by device or
    /// by card; ERRMESSAGE and REASON are filled in by the LogMessageSetting of the sending form.
    /// </summary>
    public class ErrorListDM
    {
        public ErrorListDM(int PSCID, int PSNID, string PSNNAME, string PSNNO, string CARDNO, string CMPNAME, string DEPNAME, string POSNAME,
                           int DEVICEIDX, int DEVICEID, string DEVICENAME, string DEVICETYPE)
        {
            this.PSCID = PSCID;
            this.PSNID = PSNID;
            this.PSNNAME = PSNNAME;
            this.PSNNO = PSNNO;
            this.CARDNO = CARDNO;
            this.CMPNAME = CMPNAME;
            this.DEPNAME = DEPNAME;
            this.POSNAME = POSNAME;
            this.DEVICEIDX = DEVICEIDX;
            this.DEVICEID = DEVICEID;
            this.DEVICENAME = DEVICENAME;
            this.DEVICETYPE = DEVICETYPE;
        }

        public int PSCID { get; set; }
        public int PSNID { get; set; }
        public string PSNNAME { get; set; }
        public string PSNNO { get; set; }
        public string CARDNO { get; set; }
        public string CMPNAME { get; set; }
        public string DEPNAME { get; set; }
        public string POSNAME { get; set; }
        public int DEVICEIDX { get; set; }
        public int DEVICEID { get; set; }
        public string DEVICENAME { get; set; }
        public string DEVICETYPE { get; set; }
        public string ERRMESSAGE { get; set; }
        public string REASON { get; set; }
    }
}
