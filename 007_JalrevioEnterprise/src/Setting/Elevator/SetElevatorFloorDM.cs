/*
 * Links one elevator id to one floor id. The two-argument constructor sets both, while the empty
 * one leaves each at 0 for later assignment through the properties.
 */
namespace Jalrevio.Enterprise.Setting.Elevator
{
    public class SetElevatorFloorDM
    {
        #region Private Member Variable
        private int _ElevatorID;
        private int _FloorID;
        #endregion

        #region Class Constructor
        public SetElevatorFloorDM()
        { }

        public SetElevatorFloorDM(int ElevatorID, int FloorID)
        {
            _ElevatorID = ElevatorID;
            _FloorID = FloorID;
        }
        #endregion

        #region Properties
        public int ElevatorID
        {
            get { return _ElevatorID; }
            set { _ElevatorID = value; }
        }

        public int FloorID
        {
            get { return _FloorID; }
            set { _FloorID = value; }
        }

        #endregion
    }
}
