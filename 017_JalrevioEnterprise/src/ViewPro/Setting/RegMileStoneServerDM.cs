/*
 * Holds one MileStone server record as plain get/set properties: id, name, IP address, port,
 * login, password, description and an in-use flag. No property checks its value; only
 * UpdateMileStoneId filters its input.
 */
namespace Jalrevio.Enterprise.ViewPro.Setting
{
    class RegMileStoneServerDM
    {
        #region Struct

        /// <summary>
        /// Pairs an id with a name only; nothing in this class creates or reads it.
        /// </summary>
        public struct stMileStoneServerDM
        {
            public int _MileStoneServerId;
            public string _MileStoneServerName;
        }
        #endregion

        #region Member Variables

        private int _mileStoneServerId;
        private string _mileStoneServerName;
        private string _ipAddress;
        private string _ipPort;
        private string _loginId;
        private string _passWord;
        private string _description;
        private bool _isUse;

        #endregion

        #region Constructors

        public RegMileStoneServerDM()
        {}
        #endregion
        #region Properties

        /// <summary>
        /// The setter accepts any value, including zero or negative ids, unlike UpdateMileStoneId.
        /// </summary>
        public int MileStoneServerId
        {
            get { return _mileStoneServerId; }
            set { _mileStoneServerId = value; }
        }

        public string MileStoneServerName
        {
            get { return _mileStoneServerName; }
            set { _mileStoneServerName = value;  }
        }

        public string IpAddress 
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        public string IpPort
        {
            get { return _ipPort; }
            set { _ipPort = value; }
        }

        public string LoginId
        {
            get { return _loginId; }
            set { _loginId = value; }
        }

        public string Password
        {
            get { return _passWord; }
            set { _passWord = value;  }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool IsUse
        {
            get { return _isUse; }
            set { _isUse = value; }
        }
        #endregion

        #region Methods
        public void UpdateMileStoneId(int milestoneId)
        {
            // Zero or negative ids are ignored and the current id is kept. With 7 stored, passing
            // 0 leaves 7, while passing 12 sets 12.
            if (milestoneId > 0)
            {
                _mileStoneServerId = milestoneId;
            }
        }
        #endregion
    }
}
