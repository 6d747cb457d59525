/*
 * Holds one device's communication and tree-display data as plain settable properties. These cover
 * the site and loop it sits under, its communication type, two separate device numbers, name, type
 * text and code, icon and parent key, plus three activity markers. No property validates or
 * converts its value, so ints start at 0 and strings at null until a caller assigns them.
 */
namespace Jalrevio.Enterprise.Management.InitDevice
{
    public class DeviceCommDM
    {
        #region Private member variables
        /// <summary>
        /// Site and loop numbers are kept only as given; nothing here checks them against each
        /// other or against stored records.
        /// </summary>
        private int _SiteID;
        private int _LoopID;
        private string _CommType;

        /// <summary>
        /// DeviceID and DeviceIDX are two independent ints with their own properties, so setting
        /// one never changes the other.
        /// </summary>
        private int _DeviceID;
        private int _DeviceIDX;
        private string _DeviceNm;
        private string _DeviceType;
        /// <summary>
        /// DeviceType and DeviceTypeCd are separate strings; a caller that changes one must set the
        /// other itself if both are to agree.
        /// </summary>
        private string _DeviceTypeCd;
        private string _Icon;
        /// <summary>
        /// ParentKey is a plain string with no link to the other fields; it is not built from
        /// SiteID, LoopID or DeviceID here.
        /// </summary>
        private string _ParentKey;

        /// <summary>
        /// The three Active markers are strings rather than bools, so callers compare text, and an
        /// unset marker is null, not false.
        /// </summary>
        private string _SiteActive;
        private string _LoopActive;
        private string _DeviceActive;
        #endregion

        #region Public properties
        public int SiteID
        {
            set
            {
                _SiteID = value;
            }
            get
            {
                return _SiteID;
            }
        }
        public int LoopID
        {
            set
            {
                _LoopID = value;
            }
            get
            {
                return _LoopID;
            }
        }
        public string CommType
        {
            set
            {
                _CommType = value;
            }
            get
            {
                return _CommType;
            }
        }
        public int DeviceID
        {
            set
            {
                _DeviceID = value;
            }
            get
            {
                return _DeviceID;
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
        public string DeviceNm
        {
            set
            {
                _DeviceNm = value;
            }
            get
            {
                return _DeviceNm;
            }
        }
        public string DeviceType
        {
            set
            {
                _DeviceType = value;
            }
            get
            {
                return _DeviceType;
            }
        }
        public string DeviceTypeCd
        {
            set
            {
                _DeviceTypeCd = value;
            }
            get
            {
                return _DeviceTypeCd;
            }
        }
        public string Icon
        {
            set
            {
                _Icon = value;
            }
            get
            {
                return _Icon;
            }
        }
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

        #region CheckStatus
        public string SiteActive
        {
            set
            {
                _SiteActive = value;
            }
            get
            {
                return _SiteActive;
            }
        }
        public string LoopActive
        {
            set
            {
                _LoopActive = value;
            }
            get
            {
                return _LoopActive;
            }
        }
        public string DeviceActive
        {
            set
            {
                _DeviceActive = value;
            }
            get
            {
                return _DeviceActive;
            }
        }
        #endregion
        #endregion
    }
}
