namespace Jalrevio.Enterprise.Lift
{
    /// <summary>
    /// A lift (SA_LIFT row) with its four reader slots (SA_LIFT_Reader rows 1..4).
    /// LiftID is 0 until the lift is saved; RefDeviceIdxN 0 means no device linked to slot N.
    /// </summary>
    public class LiftDM
    {
        /// <summary>A lift chosen in the search grid for deletion.</summary>
        public struct stLift
        {
            public int liftId;
            public string liftName;

            public stLift(int liftId, string liftName)
            {
                this.liftId = liftId;
                this.liftName = liftName;
            }
        }

        public LiftDM()
        {
        }

        /// <summary>A lift device: its index and name.</summary>
        public LiftDM(int deviceIdx, string deviceName)
        {
            DeviceIdx = deviceIdx;
            DeviceName = deviceName;
        }

        /// <summary>A floor of a building: ids, names, description and the building-floor id.</summary>
        public LiftDM(int buildingId, int floorId, string buildingName, string floorName, string floorDescription, int buildingFloorId)
        {
            BuildingId = buildingId;
            FloorId = floorId;
            BuildingName = buildingName;
            FloorName = floorName;
            FloorDescription = floorDescription;
            BuildingFloorId = buildingFloorId;
        }

        public int DeviceIdx { get; set; }
        public string DeviceName { get; set; }
        public int FloorId { get; set; }
        public string BuildingName { get; set; }
        public string FloorName { get; set; }
        public string FloorDescription { get; set; }
        public int BuildingFloorId { get; set; }

        public int LiftID { get; set; }
        public string LiftName { get; set; } = string.Empty;
        public int BuildingId { get; set; }
        public string ReaderType { get; set; } = string.Empty;
        public string ReaderMode { get; set; } = string.Empty;
        public int TSCID { get; set; }
        public string LiftDescription { get; set; } = string.Empty;

        public int ReaderId1 { get; set; }
        public int ReaderId2 { get; set; }
        public int ReaderId3 { get; set; }
        public int ReaderId4 { get; set; }
        public string ReaderName1 { get; set; } = string.Empty;
        public string ReaderName2 { get; set; } = string.Empty;
        public string ReaderName3 { get; set; } = string.Empty;
        public string ReaderName4 { get; set; } = string.Empty;
        public string ReaderType1 { get; set; } = string.Empty;
        public string ReaderType2 { get; set; } = string.Empty;
        public string ReaderType3 { get; set; } = string.Empty;
        public string ReaderType4 { get; set; } = string.Empty;
        public int RefDeviceIdx1 { get; set; }
        public int RefDeviceIdx2 { get; set; }
        public int RefDeviceIdx3 { get; set; }
        public int RefDeviceIdx4 { get; set; }
        public int ReaderUse1 { get; set; }
        public int ReaderUse2 { get; set; }
        public int ReaderUse3 { get; set; }
        public int ReaderUse4 { get; set; }

        /// <summary>Takes the ID read back after an insert; zero or negative leaves it unchanged.</summary>
        public void UpdateLiftId(int liftId)
        {
            if (liftId > 0)
                LiftID = liftId;
        }
    }
}
