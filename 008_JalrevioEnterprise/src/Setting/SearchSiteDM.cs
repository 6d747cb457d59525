/*
 * Read-only holder of a site's ID and name for SearchSiteDAL. The name is passed through
 * Text.TrimEnd on construction.
 */
using System;

using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    public class SearchSiteDM
    {
        private readonly int _SiteID;

        private readonly string _SiteName;

        /// <summary>
        /// Leaves SiteID at 0, which Search does not read because it uses only SiteName.
        /// </summary>
        public SearchSiteDM(string SiteName)
        {
            this._SiteName = Jalrevio.Functions.Text.TrimEnd(SiteName);
        }

        public SearchSiteDM(int SiteID, string SiteName)
        {
            this._SiteID = SiteID;
            this._SiteName = Jalrevio.Functions.Text.TrimEnd(SiteName);
        }

        #region Get Method

        public int SiteID
        {
            get {return this._SiteID;}
        }

        public string SiteName
        {
            get {return this._SiteName;}
        }

        #endregion
    }
}
