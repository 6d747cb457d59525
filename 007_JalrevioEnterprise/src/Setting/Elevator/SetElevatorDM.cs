/*
 * Describes an elevator by id, company, name, building and description, and holds a list of
 * SetElevatorFloorDM entries for the floors linked to it. The list is not created here.
 * UpdateElevatorID replaces the id only when its argument is nonzero.
 */
using System.Collections.Generic;

namespace Jalrevio.Enterprise.Setting.Elevator
{
    public class SetElevatorDM
    {
        #region Private Member Variable
        private int _ElevatorID;
        private int _CompanyID;
        private string _ElevatorName;
        private int _BuildingID;
        private string _Descrition;
        /// <summary>
        /// Null after either constructor, so a caller must assign a list before adding floor
        /// entries to it.
        /// </summary>
        private List<SetElevatorFloorDM> _ElevatorFllorList;
        #endregion

        #region Class Constructor
        public SetElevatorDM()
        { }

        public SetElevatorDM(string ElevatorName)
        {
            _ElevatorName = ElevatorName;
        }
        #endregion

        #region Properties
        public int ElevatorID
        {
            get { return _ElevatorID; }
            set { _ElevatorID = value; }
        }

        public int CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }

        public string ElevatorName
        {
            get { return _ElevatorName; }
            set { _ElevatorName = value; }
        }

        public int BuildingID
        {
            get { return _BuildingID; }
            set { _BuildingID = value; }
        }

        public string Description
        {
            get { return _Descrition; }
            set { _Descrition = value; }
        }

        public List<SetElevatorFloorDM> ElevatorFllorList
        {
            get { return _ElevatorFllorList; }
            set { _ElevatorFllorList = value; }
        }
        #endregion

        #region Method
        public void UpdateElevatorID(int ElevatorID)
        {
            // Any nonzero value is taken, negative ones included, and only 0 leaves the current id
            // in place.
            if (ElevatorID != 0)
            {
                _ElevatorID = ElevatorID;
            }
        }
        #endregion
    }
}
