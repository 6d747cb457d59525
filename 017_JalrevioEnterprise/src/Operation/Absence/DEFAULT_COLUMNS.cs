namespace Jalrevio.Enterprise.Operation.Absence
{
    /// <summary>The leading columns every search-grid band has: the selection check box and the row id.</summary>
    public enum DEFAULT_COLUMNS
    {
        SELECT = 0,
        ID = 1
    }
}
