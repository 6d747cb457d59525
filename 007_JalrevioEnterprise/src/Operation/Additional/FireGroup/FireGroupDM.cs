namespace Jalrevio.Enterprise.Operation.Additional.FireGroup
{
    /// <summary>
    /// A fire group (AC_ACC_FIREGROUP row): its fire input (device, input number), name and
    /// description. Gubun tells the save: "I" insert, "U" update.
    /// </summary>
    public class FireGroupDM
    {
        public string FireGroupID { get; set; } = string.Empty;
        public int DevID { get; set; }
        public int InpNum { get; set; }
        public string FireGroupName { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Gubun { get; set; } = string.Empty;
    }
}
