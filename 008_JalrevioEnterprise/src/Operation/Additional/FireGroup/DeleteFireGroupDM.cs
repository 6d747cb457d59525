/*
 * Carries one item for the list overload of SearchFireGroupDAL.Delete. Gubun chooses between
 * deleting the fire group FireGroupID ("F") and deleting only its link to DoorID ("D").
 * FireGroupName is used only in the success log message.
 */
namespace Jalrevio.Enterprise.Operation.Additional.FireGroup
{
    public class DeleteFireGroupDM
    {
        public DeleteFireGroupDM() { }

        public DeleteFireGroupDM(string Gubun, string FireGroupID, string FireGroupName, string DoorID)
        {
            _Gubun = Gubun;
            _FireGroupID = FireGroupID;
            _FireGroupName = FireGroupName;
            _DoorID = DoorID;
        }

        #region Fields
        private string _Gubun;
        private string _FireGroupID;
        private string _FireGroupName;
        /// <summary>
        /// DoorID stays a string here and is converted to an integer only when the door delete
        /// runs.
        /// </summary>
        private string _DoorID;
        #endregion

        #region Properties
        public string Gubun
        {
            get { return _Gubun; }
            set { _Gubun = value; }
        }
        public string FireGroupID
        {
            get { return _FireGroupID; }
            set { _FireGroupID = value; }
        }
        public string FireGroupName
        {
            get { return _FireGroupName; }
            set { _FireGroupName = value; }
        }
        public string DoorID
        {
            get { return _DoorID; }
            set { _DoorID = value; }
        }
        #endregion
    }
}
