/*
 * Lists sites and deletes sites together with everything registered under them. Search runs one
 * SELECT on T_SYS_SITE, optionally filtered by a name fragment. It then sets each row's USEABLE
 * flag from the connect attribute of the matching site element in the XML config file. Delete
 * removes, inside one OleDb transaction, each site's dependent device rows, its devices, its loops
 * and then the site row, all keyed by one SITEID parameter. It returns a message key and, on
 * success, one log message per site.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Localization;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Setting
{
    public class SearchSiteDAL
    {
        /// <summary>
        /// SELECT and USEABLE come back as constant false bit columns, and Search overwrites
        /// USEABLE afterwards; the statement has no WHERE so Search can append one.
        /// </summary>
        private readonly string _searchSite = @"
            SELECT CAST(0 AS BIT) ""SELECT"", 
                   SITEID,
                   SITENAME,
                   IPADDRESS,
                   IPPORT,
                   PASSWORD,
                   CAST(0 AS BIT) AS USEABLE,
                   DESCRIPTION
            FROM   T_SYS_SITE
            ";

        private readonly string _delSite = @"
            DELETE T_SYS_SITE
            WHERE  SITEID = ?
            ";

        private readonly string _delRegLoop = @" 
            DELETE T_SYS_LOOP 
            WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?)
            ";

        /// <summary>
        /// This and the other device-scoped deletes find their rows through T_SYS_DEVICE and
        /// T_SYS_LOOP, so they match only while those rows still exist.
        /// </summary>
        private static readonly string _delRegDevice = @"
            DELETE T_SYS_DEVICE
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?))
            ";

        private static readonly string _delRegDevice_Option = @"
            DELETE STD_SYS_Device_Option
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?))
            ";

        private static readonly string _delRegDoor = @"
            DELETE T_SYS_DEVICE_DR
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?))
            ";

        private static readonly string _delRegReader = @"
            DELETE T_SYS_DEVICE_DR_RD
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?))
            ";

        private static readonly string _delRegReader_Option = @"
            DELETE STD_SYS_DR_RD_Option
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?))
            ";

        private static readonly string _delRegIn = @"
            DELETE T_SYS_DEVICE_IN
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?))
            ";

        private static readonly string _delRegReaderPoint = @"
            DELETE STD_SYS_Device_ReaderPoint
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?))
            ";

        private static readonly string _delRegOut = @"
            DELETE T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?))
            ";

        private static readonly string _delRegInOut = @"
            DELETE T_SYS_DEVICE_IN_OUT
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?))
            ";

        private static readonly string _delRegReaderPointOut = @"
            DELETE STD_SYS_Device_ReaderPoint_OUT
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?))
            ";

        #region Method

        public DataTable Search(SearchSiteDM searchSiteData)
        {
            StringBuilder strCMD = new StringBuilder(this._searchSite);

            // A null model or null name leaves the query unfiltered, so every site is returned.
            if (searchSiteData != null && searchSiteData.SiteName != null)
            {
                // Single quotes are doubled to keep the fragment inside the literal, e.g. O'Hare
                // becomes LIKE N'%O''Hare%'.
                strCMD.AppendFormat(" WHERE  SITENAME LIKE N'%{0}%' ", searchSiteData.SiteName.Replace("'", "''"));
            }

            DataTable dt = QueryHelper.FillDataTable(strCMD.ToString());
            XmlFileManager XFM = new XmlFileManager();
            XmlFileManager.StarXmlElementList list = XFM.GetChildElementList(Path.ConfigFile, "sites");
            foreach (XmlFileManager.StarXmlElement element in list)
            {
                try
                {
                    // Only the first matching row is updated. An element whose id is missing or
                    // does not form a valid filter throws, and the catch skips it, leaving that
                    // row's USEABLE false.
                    DataRow[] rows = dt.Select(string.Format("SITEID = {0}", element.AttributeList["id"]));
                    if (rows != null && rows.Length != 0)
                    {
                        // The attribute text is stored into a bit column, so a value that does not
                        // convert to a boolean throws and is likewise skipped.
                        rows[0]["USEABLE"] = element.AttributeList["connect"].ToString();
                    }
                }
                catch
                {
                }
            }
            return dt;
        }

        #endregion

        #region Delete

        public ActionResult Delete(List<SearchSiteDM> delSiteList)
        {
            ActionResult result;
            // One connection and one transaction make the whole list a single unit, so either
            // every listed site is removed or none is.
            using (OleDbConnection cn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                cn.Open();
                using (OleDbTransaction tn = cn.BeginTransaction())
                {
                    try
                    {
                        Jalrevio.Data.QueryHelper.OleDbParamList parameters = new Jalrevio.Data.QueryHelper.OleDbParamList();
                        // One integer parameter serves all twelve statements, since each has a
                        // single positional ? placeholder.
                        parameters.Add(new OleDbParameter("p_SITEID", OleDbType.Integer));

                        foreach (SearchSiteDM di in delSiteList)
                        {
                            parameters[0].Value = di.SiteID;

                            // The order matters. Dependent tables are cleared before T_SYS_DEVICE,
                            // devices before loops, and loops before the site. Each earlier
                            // subquery needs the device and loop rows that the later statements
                            // remove.
                            QueryHelper.ExecuteNonQuery(tn, _delRegReaderPointOut, parameters);
                            QueryHelper.ExecuteNonQuery(tn, _delRegInOut, parameters);
                            QueryHelper.ExecuteNonQuery(tn, _delRegOut, parameters);
                            QueryHelper.ExecuteNonQuery(tn, _delRegReaderPoint, parameters);
                            QueryHelper.ExecuteNonQuery(tn, _delRegIn, parameters);
                            QueryHelper.ExecuteNonQuery(tn, _delRegReader_Option, parameters);
                            QueryHelper.ExecuteNonQuery(tn, _delRegReader, parameters);
                            QueryHelper.ExecuteNonQuery(tn, _delRegDoor, parameters);
                            QueryHelper.ExecuteNonQuery(tn, _delRegDevice_Option, parameters);
                            QueryHelper.ExecuteNonQuery(tn, _delRegDevice, parameters);
                            QueryHelper.ExecuteNonQuery(tn, this._delRegLoop, parameters);
                            QueryHelper.ExecuteNonQuery(tn, this._delSite, parameters);
                        }
                        // An empty list commits with nothing deleted and still reports success.
                        tn.Commit();
                    }
                    catch 
                    {
                        // Connection is null once the transaction has completed, so Rollback runs
                        // only on a transaction that is still open.
                        if (tn.Connection != null)
                        {
                            tn.Rollback();
                        }
                        // A failure discards the deletions for every listed site, and no per-site
                        // log messages are added.
                        result = new ActionResult("Err_Delete_Failed");
                        return result;
                    }
                }
            }

            result = new ActionResult("Info_Delete_Succeed");
            foreach (SearchSiteDM di in delSiteList)
            {
                // Adds one log entry per site, with @@Value replaced by that site's name.
                LocalizableStarMessage lsm = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                lsm.AddMessagePiece("@@Value", di.SiteName);
                result.LogMessages.Add(lsm);
            }

            return result;
        }

        #endregion
    }
}
