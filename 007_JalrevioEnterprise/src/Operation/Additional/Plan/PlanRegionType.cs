namespace Jalrevio.Enterprise.Operation.Additional.Plan
{
	/// <summary>
	/// Stored as a byte; 0 means all regions, not an unset value.
	/// </summary>
	public enum PlanRegionType: byte
	{
		All = 0,			
		BuildingFloor = 1,	
		Zone = 2,
		// Names the plan forms and DALs use: a Common (whole-site) plan is the region "all"
		// (BLFID NULL, every floor), a floor plan is a building-floor region.
		Common = All,
		WholePlan = All,
		Building = All,
		Floor = BuildingFloor
	}
}
