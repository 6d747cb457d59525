/*
 * Holds an absence group's number, name, two codes and description. Separately, it holds a
 * reader-tree node that links a parent key, key and level to a device and reader index. Both
 * classes store values as given, with no validation.
 */
namespace Jalrevio.Enterprise.Operation.Absence
{
    public class RegAbsenceGroupDM
    {
        #region Private member variables
        private int _AbsGroupID;
        private string _AbsGroupName;
        private string _AbsCode;
        private string _DisAbsCode;
        /// <summary>
        /// The Description property reads and writes this field.
        /// </summary>
        private string _Descrition;
        #endregion

        #region Public properties
        /// <summary>
        /// The setter accepts any value, including 0 or negatives; use UpdateAbsGroupID when a
        /// non-positive number must not overwrite the current one.
        /// </summary>
        public int AbsGroupID
        {
            set
            {
                _AbsGroupID = value;
            }
            get
            {
                return this._AbsGroupID;
            }
        }
        public string AbsGroupName
        {
            set
            {
                _AbsGroupName = value;
            }
            get
            {
                return _AbsGroupName;
            }
        }
        public string AbsCode
        {
            set
            {
                _AbsCode = value;
            }
            get
            {
                return _AbsCode;
            }
        }
        /// <summary>
        /// DisAbsCode is a separate code from AbsCode; the class neither derives one from the other
        /// nor checks that they differ.
        /// </summary>
        public string DisAbsCode
        {
            set
            {
                _DisAbsCode = value;
            }
            get
            {
                return _DisAbsCode;
            }
        }
        public string Description
        {
            set
            {
                _Descrition = value;
            }
            get
            {
                return _Descrition;
            }
        }
        #endregion



        #region Public Methods
        /// <summary>
        /// Only positive numbers are taken: UpdateAbsGroupID(5) stores 5, while a later
        /// UpdateAbsGroupID(0) or UpdateAbsGroupID(-1) leaves 5 in place.
        /// </summary>
        public void UpdateAbsGroupID(int AbsGroupID)
        {
            if (AbsGroupID > 0)
            {
                this._AbsGroupID = AbsGroupID;
            }
        }

        #endregion
    }

    /// <summary>
    /// Key and ParentKey are plain strings that link nodes only by value; Level, DeviceIDX and
    /// ReaderIDX default to 0 until set.
    /// </summary>
    public class AbsGroupReaderTree
    {
        #region Private member variables
        private string _ParentKey;
        private string _Key;
        private int _Level;
        private int _DeviceIDX;
        private int _ReaderIDX;
        #endregion

        #region Public properties
        public string ParentKey
        {
            set
            {
                _ParentKey = value;
            }
            get
            {
                return _ParentKey;
            }
        }
        public string Key
        {
            set
            {
                _Key = value;
            }
            get
            {
                return _Key;
            }
        }
        public int Level
        {
            set
            {
                _Level = value;
            }
            get
            {
                return this._Level;
            }
        }
        public int DeviceIDX
        {
            set
            {
                _DeviceIDX = value;
            }
            get
            {
                return _DeviceIDX;
            }
        }
        public int ReaderIDX
        {
            set
            {
                _ReaderIDX = value;
            }
            get
            {
                return _ReaderIDX;
            }
        }

        #endregion

    }
}
