// Device output point data model saved by RegOutDAL (T_SYS_DEVICE_OUT).
namespace Jalrevio.Enterprise.Setting
{
    public class DeviceOutDM
    {
        public int DevId { get; set; }
        public int OutNo { get; set; }
        public int OutNum { get; set; }
        public string OutItem { get; set; }
        public string OutName { get; set; }
        public int OutType { get; set; }
        public int OutUse { get; set; }
        public int OutSerialPort { get; set; }
        public string OutIp { get; set; }
        public int OutPort { get; set; }
        public string TimeScheduleUse { get; set; }
        public int TimeSchedule { get; set; }
        public int Manual { get; set; }
        public int OutBlfId { get; set; }
        public string PlanUse { get; set; }
        public int PlanID { get; set; }
        public int OutIcon { get; set; }
        public string OutDescription { get; set; }
        public bool IsDeletePlanItem { get; set; }
        public bool IsDeletePlanAllItem { get; set; }
    }
}
