/*
 * Holds the search inputs for SearchFireGroupDAL.Search: a name to contain-match and a
 * building-floor id, where "0" means every floor.
 */
#region Using directives
using System;

using Jalrevio.Functions;
#endregion

namespace Jalrevio.Enterprise.Operation.Additional.FireGroup
{
    public class SearchFireGroupDM
    {
        public SearchFireGroupDM() { }

        public SearchFireGroupDM(string FireGroupName, string BuildingFloorID)
        {
            // Only the name passes through Text.TrimEnd; the property setters store values
            // unchanged.
            _FireGroupName = Text.TrimEnd(FireGroupName);
            _BuildingFloorID = BuildingFloorID;
        }

        #region Fields
        private string _FireGroupName;
        private string _BuildingFloorID;
        #endregion

        #region Properties
        public string FireGroupName
        {
            get { return _FireGroupName; }
            set { _FireGroupName = value; }
        }
        public string BuildingFloorID
        {
            get { return _BuildingFloorID; }
            set { _BuildingFloorID = value; }
        }

        #endregion
    }
}
