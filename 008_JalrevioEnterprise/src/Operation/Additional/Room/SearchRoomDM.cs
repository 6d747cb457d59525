/*
 * Holds one room-name value for a search, set through a constructor or the property.
 */
using System;
using System.Windows.Forms;


namespace Jalrevio.Enterprise.Operation.Additional.Room
{
    public class SearchRoomDM
    {

        #region Parameters

        private string _RoomName;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves the name null until the property is set.
        /// </summary>
        public SearchRoomDM() { }

        public SearchRoomDM(string roomName) 
        {
            _RoomName = Jalrevio.Functions.Text.TrimEnd(roomName);
        }

        #endregion

        #region Properties

        public string RoomName 
        {
            get 
            {
                return _RoomName;
            }
            set 
            {
                // Stores the value as given, unlike the constructor, which passes it through
                // Jalrevio.Functions.Text.TrimEnd, so the two routes can store different text.
                _RoomName = value;
            }
        }
        #endregion
    }
}
