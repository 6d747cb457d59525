using StringHelper = Jalrevio.Functions.Text;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Class SearchDoorDM
    /// </summary>
    public class SearchDoorDM
    {
        /// <summary>
        /// Only DoorName and BuildingFloor are read by Search. DoorID is carried along but not used
        /// in filtering.
        /// </summary>
        private int _doorID;
        private string _buildingFloor;
        private string _doorName;

        /// <summary>
        /// Leaves BuildingFloor null, and Search would fail on it unless BuildingFloor is set to
        /// "0" or a floor id first.
        /// </summary>
        public SearchDoorDM()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchDoorDM" /> class.
        /// </summary>
        /// <param name="DoorID">The door ID.</param>
        /// <param name="doorname">The doorname.</param>
        public SearchDoorDM(int DoorID, string doorname)
        {
            // BuildingFloor stays null with this constructor, so it must be set before the object
            // is passed to Search.
            _doorID = DoorID;
            _doorName = StringHelper.TrimEnd(doorname);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchDoorDM" /> class.
        /// </summary>
        /// <param name="buildingFloor">The building floor.</param>
        /// <param name="doorname">The doorname.</param>
        public SearchDoorDM(string buildingFloor, string doorname)
        {
            // Right-trimmed so that "0 " still counts as the all-floors value.
            _buildingFloor = StringHelper.TrimEnd(buildingFloor);
            _doorName = StringHelper.TrimEnd(doorname);
        }

        /// <summary>
        /// Gets or sets the door ID.
        /// </summary>
        /// <value>The door ID.</value>
        public int DoorID
        {
            get { return _doorID; }
            set { _doorID = value; }
        }

        /// <summary>
        /// Gets or sets the building floor.
        /// </summary>
        /// <value>The building floor.</value>
        public string BuildingFloor
        {
            get { return _buildingFloor; }
            set { _buildingFloor = value; }
        }

        /// <summary>
        /// Gets or sets the name of the door.
        /// </summary>
        /// <value>The name of the door.</value>
        public string DoorName
        {
            get { return _doorName; }
            set { _doorName = value; }
        }


    }
}
