namespace Jalrevio.Enterprise.Operation.Additional.Plan
{
	/// <summary>
	/// Stored as a byte; 0 means all regions, not an unset value.
	/// </summary>
	public enum PlanRegionType: byte
	{
		All = 0,			
		BuildingFloor = 1,	
		Zone = 2			
	}
}
