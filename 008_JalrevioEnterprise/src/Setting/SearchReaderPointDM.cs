/*
 * Holds five string values, each passed once through Text.TrimEnd in the constructor, then exposed
 * unchanged through read-only properties.
 */
using Jalrevio.Functions;
namespace Jalrevio.Enterprise.Setting
{
	public class SearchReaderPointDM
	{
		private readonly string _InputName;
		private readonly string _InputType;
		private readonly string _DoorName;
		private readonly string _BuildingFloorID;
		private readonly string _IsUse;
		
		/// <summary>
		/// All five parameters are strings, so swapped arguments still compile and land in the
		/// wrong fields.
		/// </summary>
		public SearchReaderPointDM(string InputName, string InputType, string DoorName, string BuildingFloorID, string IsUse)
		{
			_InputName = Text.TrimEnd(InputName);
			_InputType = Text.TrimEnd(InputType);
			_DoorName = Text.TrimEnd(DoorName);
			_BuildingFloorID = Text.TrimEnd(BuildingFloorID);
			_IsUse = Text.TrimEnd(IsUse);
		}
		
		/// <summary>
		/// The stored values can't change after construction.
		/// </summary>
		public string InputName { get { return _InputName; } }
		public string InputType { get { return _InputType; } }
		public string DoorName { get { return _DoorName; } }
		public string BuildingFloorID { get { return _BuildingFloorID; } }
		public string IsUse { get { return _IsUse; } }
	}
}
