// Building/floor data model read and written by RegBuildingFloorDAL (SA_SYS_BUILDING, SA_SYS_FLOOR, SA_SYS_BUILDING_FLOOR).
namespace Jalrevio.Enterprise.Setting
{
    public class BuildingDM
    {
        public BuildingDM()
        {
        }

        /// <summary>A floor not yet linked to the building (GetFloor: FLRID, FLRNAME).</summary>
        public BuildingDM(int floorId, string floorName)
        {
            FloorId = floorId;
            FloorName = floorName;
        }

        /// <summary>One building-floor link (GetBuildingFloor: BLDID, FLRID, BLDNAME, FLRNAME, BLDDESCRIPTION).</summary>
        public BuildingDM(int builId, int floorId, string builName, string floorName, string builDescription)
        {
            BuilId = builId;
            FloorId = floorId;
            BuilName = builName;
            FloorName = floorName;
            BuilDescription = builDescription;
        }

        public int BuilId { get; set; }
        public string BuilName { get; set; }
        public string BuilDescription { get; set; }
        public int FloorId { get; set; }
        public string FloorName { get; set; }
    }
}
