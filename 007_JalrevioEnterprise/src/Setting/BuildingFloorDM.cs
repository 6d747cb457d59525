/*
 * Pairs a building id with a floor id and an optional record id. The constructors fill zero, two
 * or three of these fields, and any field left unfilled stays 0. All three remain settable
 * afterward.
 */
namespace Jalrevio.Enterprise.Setting
{
    public class BuildingFloorDM
    {
        #region Private Member Variable
        private int _Id;
        private int _BuildingID;
        private int _FloorID;
        #endregion

        #region Property
        public BuildingFloorDM()
        {
        }

        public BuildingFloorDM(int buildingID)
        {
        }

        public BuildingFloorDM(int buildingID, int floorID)
        {
            this._BuildingID = buildingID;
            this._FloorID = floorID;
        }

        /// <summary>
        /// Use this overload when the record id is already known, because the two-argument form
        /// leaves Id at 0.
        /// </summary>
        public BuildingFloorDM(int Id, int buildingID, int floorID)
        {
            this._Id = Id;
            this._BuildingID = buildingID;
            this._FloorID = floorID;
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value;}
        }

        public int BuildingID
        {
            get { return _BuildingID; }
            set { _BuildingID = value; }
        }

        public int FloorID
        {
            get { return _FloorID; }
            set { _FloorID = value;}
        }
        #endregion
    }
}
