namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
    /// <summary>Antipass-back door-group search condition: the group name (trailing spaces trimmed).</summary>
    public class SearchAPBDoorGroupDM
    {
        public SearchAPBDoorGroupDM(string apbDoorGroupName)
        {
            this.APBDoorGroupName = Jalrevio.Functions.Text.TrimEnd(apbDoorGroupName);
        }

        public string APBDoorGroupName { get; private set; }
    }

    /// <summary>Antipass-back group search condition: the group name (trailing spaces trimmed).</summary>
    public class SearchAntipassBackGroupDM
    {
        public SearchAntipassBackGroupDM(string antipassBackGroupName)
        {
            this.AntipassBackGroupName = Jalrevio.Functions.Text.TrimEnd(antipassBackGroupName);
        }

        public string AntipassBackGroupName { get; private set; }
    }

    /// <summary>
    /// A door-group search row to delete: Gubun "A" = the whole group, "D" = one door (DoorID) of
    /// the group.
    /// </summary>
    public class DeleteAntipassBackGroupDM
    {
        public string Gubun { get; set; }
        public string APBDoorGroupID { get; set; }
        public string APBDoorGroupName { get; set; }
        public string DoorID { get; set; }
    }

    /// <summary>
    /// An antipass-back search row to delete: Gubun "A" = the whole antipass-back group (its id is
    /// carried in APBDoorGroupID), "D" = one door (DoorID) under it.
    /// </summary>
    public class DeleteAPBDoorGroupDM
    {
        public string Gubun { get; set; }
        public string APBDoorGroupID { get; set; }
        public string DoorID { get; set; }
    }
}
