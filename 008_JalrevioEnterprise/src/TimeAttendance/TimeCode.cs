namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>Kinds of closing code column: attendance codes (CCDNOnn) and exception codes (CCDEXnn).</summary>
    public static class TimeCode
    {
        public enum ETC
        {
            ATTCODE = 0,
            EXPCODE = 1
        }
    }

    /// <summary>Marker values used in data-layer arguments.</summary>
    public static class DB
    {
        public enum INTEGER
        {
            /// <summary>The company id meaning every company (as in the other DALs' "cmpid == 0").</summary>
            ALLCOMPANY = 0
        }
    }
}
