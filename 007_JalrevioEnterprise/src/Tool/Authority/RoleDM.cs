/*
 * Holds a role: its ID, template and all-company flags, description, user IDs and a save key.
 * ToString returns the role ID, and UpdateSaveKey replaces the save key only when given a non-null
 * string.
 */
namespace Jalrevio.Enterprise.Tool.Authority
{
	/// <summary>
	/// RoleDM에 대한 요약 설명입니다.
	/// </summary>
	public class RoleDM
	{
        #region struct
        /// <summary>
        /// stRole pairs a role ID string with an integer system ID as public fields. Because it is
        /// a struct, each copy is independent.
        /// </summary>
        public struct stRole
        {
            public string _roleId;
            public int _sysId;
        }
        #endregion

		#region var

		private string m_Role;
		private bool m_TemplateFG;
		private bool m_AllCompanyFG;
		private string m_Desc;
		private string[] m_Users;
        private string m_SaveKey;
        #endregion
		#region constructor

        public RoleDM()
        {
        }

		/// <summary>
		/// The users array is stored by reference, so changes the caller later makes to that array
		/// show through Users.
		/// </summary>
		public RoleDM(string role, bool templateFg, bool allCompanyFg, string desc, string[] users)
		{
            m_Role = role;
			m_TemplateFG = templateFg;
			m_AllCompanyFG = allCompanyFg;
			m_Desc = desc;
			m_Users = users;
		}
		#endregion

		#region properties

		public string RoleId { get { return m_Role; } set { m_Role = value; } }

		public bool TemplateFG { get { return m_TemplateFG; } set { m_TemplateFG = value; } }

		public bool AllCompanyFG { get { return m_AllCompanyFG; } set { m_AllCompanyFG = value; } }
		
		public string Description { get { return m_Desc; } set { m_Desc = value; } }

		public string[] Users { get { return m_Users; } set { m_Users = value; } }

		public string SaveKey { get { return m_SaveKey; } set { m_SaveKey = value; } }
		#endregion
		#region public method

		public override string ToString()
		{
			// Returns null when RoleId has never been set.
			return (this.m_Role);
        }
        public void UpdateSaveKey(string savekey)
        {
            // Only null is ignored: an empty string passes this check and overwrites the key.
            if (savekey != null)
            {
                m_SaveKey = savekey;
            }
        }
        #endregion
	}
}
