/*
 * Carries the name filter that the search methods read. The constructor passes the name through
 * Text.TrimEnd, while the setter stores a value unchanged.
 */
using System;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Additional.InRoomManagement
{
    public class SearchInRoomDM
    {
        private string _inroomName;

        public SearchInRoomDM()
        {
            
        }

        public SearchInRoomDM(string inroomName)
        {
            _inroomName = Text.TrimEnd(inroomName);
        }

        public string InRoomName
        {
            get { return _inroomName; }
            set { _inroomName = value; }
        }
    }

}
