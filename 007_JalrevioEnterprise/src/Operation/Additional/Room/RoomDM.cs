/*
 * Describes one room: its own id and name, the building-floor, device and door ids it refers to,
 * and a description. It also holds string ParentKey and Key values and an integer Level. Every
 * value is a plain settable property, and only UpdateRoomID applies a condition before it changes
 * the id.
 */
namespace Jalrevio.Enterprise.Operation.Additional.Room
{
    public class RoomDM
    {
        #region Private Member Variable
        private int _ROMID;
        private string _ROMName;
        private int _BLFID;
        private string _Description;
        private int _DEVID;
        private int _DORID;
        private string _ParentKey;
        private string _Key;
        private int _Level;
        #endregion

        #region Class Constructor
        public RoomDM()
        {
        }
        #endregion

        #region Properties
        public int ROMID
        {
            get { return _ROMID; }
            set { _ROMID = value; }
        }

        public string ROMName
        {
            get { return _ROMName; }
            set { _ROMName = value; }
        }

        public int BLFID
        {
            get { return _BLFID; }
            set { _BLFID = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public int DEVID
        {
            get { return _DEVID; }
            set { _DEVID = value; }
        }

        public int DORID
        {
            get { return _DORID; }
            set { _DORID = value; }
        }

        /// <summary>
        /// Unlike the ROMID setter, this accepts only positive ids: UpdateRoomID(15) stores 15,
        /// while UpdateRoomID(0) or UpdateRoomID(-1) keeps the current id.
        /// </summary>
        public void UpdateRoomID(int Romid)
        {
            if (Romid > 0)
            {
                _ROMID = Romid;
            }
        }

        public string ParentKey
        {
            get { return _ParentKey; }
            set { _ParentKey = value; }
        }

        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        #endregion
    }
}
