/*
 * Declares an empty class that has only a constructor, and a tree entry class whose seven values
 * (level, parent key, key, name, device id, id, icon) are all strings with plain get and set.
 * Nothing is validated or parsed, so numeric ids and the level go in and come out as text.
 */
namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    public class CompanyDoorReaderInOutDM
    {
        public CompanyDoorReaderInOutDM()
        {
            
        }
    }

    public class CompanyDoorReaderInOutTree
    {
        #region Variable
        private string _Level;
        private string _ParentKey;
        private string _Key;
        private string _Name;
        private string _DevID;
        private string _ID;
        private string _Icon;
        #endregion

        #region Property
        public string Level
        {
            get { return _Level; }
            set { _Level = value; }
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

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// The property name differs in case from its field _DevID, but both refer to the same
        /// device id string.
        /// </summary>
        public string DEVID
        {
            get { return _DevID; }
            set { _DevID = value; }
        }

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }
        #endregion
    }
}
