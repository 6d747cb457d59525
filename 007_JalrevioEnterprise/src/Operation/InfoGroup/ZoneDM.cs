namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    /// <summary>
    /// A zone (SA_ACC_ZONE row): company, name, description; ZoneID 0 until saved.
    /// </summary>
    public class ZoneDM
    {
        public int ZoneID { get; private set; }
        public int CompanyID { get; set; }
        public string ZoneName { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;

        /// <summary>Takes the ID read back after an insert; zero or negative leaves it unchanged.</summary>
        public void UpdateZoneID(int zoneID)
        {
            if (zoneID > 0)
                ZoneID = zoneID;
        }
    }
}
