/*
 * Plain data holder for one site's polling result: the site's id and name, a success flag, and
 * status and reason text. Every property has a public getter and setter with no checks, so callers
 * fill it in field by field.
 */
using System;

namespace Jalrevio.Device.Server
{
    public class PollingDM
    {
        private Int32 _SiteID;
        public Int32 SiteID
        {
            set { _SiteID = value; }
            get { return _SiteID; }
        }

        private string _SiteName;
        public string SiteName
        {
            set { _SiteName = value; }
            get { return _SiteName; }
        }

        private string _Reason;
        public string Reason
        {
            set { _Reason = value; }
            get { return _Reason; }
        }

        private string _Status;
        public string Status
        {
            set { _Status = value; }
            get { return _Status; }
        }

        private bool _Succeed;
        public bool Succeed
        {
            set { _Succeed = value; }
            get { return _Succeed; }
        }

        /// <summary>
        /// Leaves SiteID at 0, the strings null and Succeed false.
        /// </summary>
        public PollingDM()
        {

        }
    }
}
