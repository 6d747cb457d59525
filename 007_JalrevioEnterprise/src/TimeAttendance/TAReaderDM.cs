/*
 * Describes one entry of a reader tree with a level, parent key, key, name, reader index, device
 * index, id and icon, all strings with plain get and set. No value is parsed, so even the numeric
 * indexes are kept as text.
 */
namespace Jalrevio.Enterprise.TimeAttendance
{
    public class TAReaderDM
    {

        #region Constructor
        public TAReaderDM()
        {
        }

        #endregion

        #region Variable
        private string _level;
        private string _parentKey;
        private string _key;
        private string _name;
        private string _devId;
        private string _id;
        private string _icon;
        private string _rindex;
        #endregion

        #region Property
        public string Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public string ParentKey
        {
            get { return _parentKey; }
            set { _parentKey = value; }
        }
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string ReaderIndex
        {
            get { return _rindex; }
            set { _rindex = value; }
        }

        /// <summary>
        /// The property name DevicIndex maps to the _devId field, while ReaderIndex maps to
        /// _rindex, and the two indexes are separate values.
        /// </summary>
        public string DevicIndex
        {
            get { return _devId; }
            set { _devId = value; }
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        #endregion
    }
}
