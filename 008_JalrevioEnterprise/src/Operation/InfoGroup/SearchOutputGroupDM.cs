namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    /// <summary>
    /// Output-group search condition: the group name (trailing spaces trimmed).
    /// </summary>
    public class SearchOutputGroupDM
    {
        public SearchOutputGroupDM(string outputGroupName)
        {
            this.OutputGroupName = Jalrevio.Functions.Text.TrimEnd(outputGroupName);
        }

        public string OutputGroupName { get; private set; }
    }

    /// <summary>
    /// An output group chosen for deletion, as read from the search grid.
    /// </summary>
    public class DeleteOutputGroupDM
    {
        public string OutputGroupID { get; set; }
        public string OutputGroupName { get; set; }
    }
}
