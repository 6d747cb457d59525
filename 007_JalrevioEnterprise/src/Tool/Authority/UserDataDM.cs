/*
 * Holds a user account record: login ID, system ID, company ID and name, password and its
 * confirmation, display name, description, role, supervisor flag and save key. It also holds
 * fingerprint-related byte arrays and a bio-use string. ToString returns the login ID, and
 * UpdateSaveKey ignores null.
 */
namespace Jalrevio.Enterprise.Tool.Authority
{
	/// <summary>
	/// User에 대한 요약 설명입니다.
	/// </summary>
	public class UserDataDM
	{
        #region struct
        /// <summary>
        /// stUserDate pairs a login ID with an integer system ID as public fields, and as a struct
        /// it is copied on assignment.
        /// </summary>
        public struct stUserDate
        {
            public string _loginId;
            public int _sysId;
        }
        #endregion

        #region var

        /// <summary>
        /// SysID is a byte, so it holds 0 to 255. Assigning an int needs an explicit cast, and a
        /// value above 255 then wraps or throws depending on the checked context.
        /// </summary>
        private byte _SysID;
        private string _UserId;
        private int _CMPID;
        private string _CMPName;
        private string _Password;
        /// <summary>
        /// PasswordConfirm is a separate field, and nothing in this class compares it with
        /// Password.
        /// </summary>
        private string _PasswordConfirm;
        private string _Name;
        private string _Desc;
        /// <summary>
        /// Role starts as an empty string rather than null, but the six-argument constructor
        /// overwrites it with whatever is passed, null included.
        /// </summary>
        private string _Role = "";
        private bool _IsSupervisor;
        private string _Savekey;
        /// <summary>
        /// The byte arrays are stored and returned by reference, so changes made to an array after
        /// it is set show through the property.
        /// </summary>
        private byte[] _byteFid;
        private byte[] _byteFdb;
        private byte[] _finger1;
        private byte[] _finger2;
        private string _bioUse;
        #endregion

        #region Constructor

        public UserDataDM()
        {
        }

        public UserDataDM(string userId, string password, string name, string desc, string role, int CMPID)
        {
            _UserId = userId;
            _Password = password;
            _Name = name;
            _Desc = desc;
            _Role = role;
            _CMPID = CMPID;
        }
        #endregion
        #region Properties
        public byte SysID { get { return _SysID; } set { _SysID = value; } }
        /// <summary>
        /// LoginId reads and writes the field _UserId, which the constructor's userId parameter
        /// also fills.
        /// </summary>
        public string LoginId { get { return _UserId; } set { _UserId = value; } }
        public int CMPID { get { return _CMPID; } set { _CMPID = value; } }
        public string CMPName { get { return _CMPName; } set { _CMPName = value; } }
        public string Password { get { return _Password; } set { _Password = value; } }
        public string PasswordConfirm { get { return _PasswordConfirm; } set { _PasswordConfirm = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string Description { get { return _Desc; } set { _Desc = value; } }
        public string Role { get { return _Role; } set { _Role = value; } }
        public bool IsSupervisor { get { return _IsSupervisor; } set { _IsSupervisor = value; } }
        public string Savekey { get { return _Savekey; } set { _Savekey = value; } }
        public string BioUse { get { return _bioUse; } set { _bioUse = value; } }
        public byte[] ByteFdb { get { return _byteFdb; } set { _byteFdb = value; } }
        public byte[] ByteFid { get { return _byteFid; } set { _byteFid = value; } }
        public byte[] FingerImg1 { get { return _finger1; } set { _finger1 = value; } }
        public byte[] FingerImg2 { get { return _finger2; } set { _finger2 = value; } }
        #endregion

        #region public method

        public override string ToString()
		{
			return (this._UserId);
        }
        public void UpdateSaveKey(string savekey)
        {
            if (savekey != null)
            {
                _Savekey = savekey;
            }
        }
        #endregion
	}
}
