/*
 * Stores one site's ID, name, IP address, port, password, active and use values, and description,
 * each behind a plain property. UpdateSiteID changes the ID only for a nonzero argument.
 */
namespace Jalrevio.Enterprise.Setting
{
	/// <summary>
	/// SiteDM에 대한 요약 설명입니다.
	/// </summary>
	public class SiteDM
	{
        #region 변수
        private int _SiteId;
        private string _SiteName;
        private string _IpAddress;
        /// <summary>
        /// Port is kept as a string, so converting it to a number and handling empty or non-numeric
        /// text are left to the caller.
        /// </summary>
        private string _Port;
        private string _Password;
        /// <summary>
        /// Active and Use are ints with no meaning attached here, and any integer is stored as
        /// given.
        /// </summary>
        private int _Active;
        private int _Use;
        private string _Description;
        #endregion

        #region 속성
        public int SiteId
        {
            get { return _SiteId; }
            set { _SiteId = value; }
        }
        public string SiteName
        {
            get { return _SiteName; }
            set { _SiteName = value; }
        }
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }
        public string Port
        {
            get { return _Port; }
            set { _Port = value; }
        }
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        public int Active
        {
            get { return _Active; }
            set { _Active = value; }
        }
        public int Use
        {
            get { return _Use; }
            set { _Use = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        #endregion
        public void UpdateSiteID(int SiteID)
        {
            // Only zero is skipped: UpdateSiteID(-1) still replaces the ID, whereas
            // DeviceDM.UpdateDeviceID also skips negative values.
            if (SiteID != 0)
            {
                _SiteId = SiteID;
            }
        }
    }
}
