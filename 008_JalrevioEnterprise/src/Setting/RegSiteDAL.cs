/*
 * Stores and reads site rows in T_SYS_SITE and merges per-site connection flags from the "sites"
 * elements of the config file into the listed rows. Save sends a site with SiteId 0 to an insert,
 * which reads the new identity back on the same transaction, and sends any other site to an
 * update. Delete runs in one transaction, removing device-related rows, then loops, then the site,
 * so the nested subqueries still find their parents when each statement runs. Write methods return
 * an ActionResult whose message carries the site name; read methods return DataTables.
 */
using System;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysConstant;
using static Jalrevio.Enterprise.SysEnv;
using static Jalrevio.Enterprise.SysVariable;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting
{
    public sealed class RegSiteDAL
    {
        #region Field

        /// <summary>
        /// USEABLE is a placeholder column, always 0 from the database; the list methods overwrite
        /// it from the config file's "connect" attribute.
        /// </summary>
        private readonly string _selSiteList = @"
            SELECT SITEID,
                   SITENAME,
                   IPADDRESS,
                   IPPORT,
                   PASSWORD,
                   ACTIVE,
                   CAST(0 AS BIT) AS USEABLE,
                   DESCRIPTION
            FROM   T_SYS_SITE
            ";

        private readonly string _selWizSiteList = @"        
            SELECT SITEID,
                   SITENAME,
                   IPADDRESS,
                   IPPORT,
                   PASSWORD,
                   ACTIVE,
                   CAST(0 AS BIT) AS USEABLE,
                   '0' AS CONNECT,
                   DESCRIPTION
            FROM   T_SYS_SITE
            ";

        /// <summary>
        /// DISTINCT collapses the duplicate rows a site would produce when several of its loops
        /// share the requested CommType. Because the WHERE tests B.COMMTYPE, only sites with at
        /// least one such loop are returned.
        /// </summary>
        private readonly string _selLoopBySiteList = @"        
            SELECT DISTINCT A.SITEID,
                   A.SITENAME,
                   A.IPADDRESS,
                   A.IPPORT,
                   A.PASSWORD,
                   A.ACTIVE,
                   CAST(0 AS BIT) AS USEABLE,
                   '0' AS CONNECT,
                   A.DESCRIPTION
            FROM   T_SYS_SITE A
                   LEFT OUTER JOIN T_SYS_LOOP B
                   ON A.SITEID = B.SITEID
            WHERE  B.COMMTYPE = ?
            ";

        private readonly string _getSiteInfo = @"
            SELECT SITENAME,
                   IPADDRESS, 
                   IPPORT, 
                   PASSWORD, 
                   ACTIVE, 
                   DESCRIPTION
            FROM   T_SYS_SITE
            WHERE  SITEID = ?
            ";
        // 저장
        private readonly string _insRegSite = @"
            INSERT INTO 
            T_SYS_SITE (SITENAME, IPADDRESS, IPPORT, PASSWORD, ACTIVE, DESCRIPTION)
            VALUES (?, ?, ?, ?, ?, ?)
            ";
        // 수정
        private readonly string _updRegSite = @"
            UPDATE T_SYS_SITE
            SET    SITENAME = ?,
                   IPADDRESS = ?,
                   IPPORT = ?,
                   PASSWORD = ?,
                   ACTIVE = ?,
                   DESCRIPTION = ?
            WHERE  SITEID = ?
            ";
        // 삭제
        private readonly string _delRegSite = @"
            DELETE T_SYS_SITE 
            WHERE  SITEID = ? 
            ";
        /// <summary>
        /// The statements below share one pattern: they find device indexes through T_SYS_DEVICE,
        /// reached through the site's loops in T_SYS_LOOP. So they match nothing once those device
        /// or loop rows are gone, which fixes the order used in DeleteSite.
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
        private readonly string _delRegLoop = @" 
            DELETE T_SYS_LOOP 
            WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_LOOP WHERE SITEID = ?)
            ";
        private readonly string _selGetAllRows = @"
            SELECT * 
            FROM   T_SYS_SITE
            ";
        /// <summary>
        /// The single placeholder is wrapped in '%' on both sides, so a value "Main" matches any
        /// site name containing "Main".
        /// </summary>
        private readonly string _searchSite = @" 
            SELECT * 
            FROM   T_SYS_SITE 
            WHERE  SITENAME LIKE N'%' + ? + N'%' 
            ";

        private string _checkSiteName = @" 
            SELECT SITEID 
            FROM   T_SYS_SITE 
            WHERE  SITEID <> ? 
            AND    SITENAME = ?
            ";

        private static string _chkSiteName = @" 
            SELECT SITENAME
            FROM   T_SYS_SITE
            WHERE  SITENAME = ?             
            ";

        private static string _chkIPAddress = @" 
            SELECT IPADDRESS
            FROM   T_SYS_SITE
            WHERE  IPADDRESS = ?             
            ";
        private readonly string _getSiteName = @" 
            SELECT SITENAME, 
                   SITEID 
            FROM T_SYS_SITE 
            ";
        private string _isExistRef = @"
            SELECT * 
            FROM   T_SYS_DEVICE 
            WHERE  SITEID =?";
        /// <summary>
        /// Returns the last identity value made on this connection, so it must run on the same
        /// transaction right after the INSERT.
        /// </summary>
        private string _getSiteID = @"
            SELECT @@IDENTITY
            ";

        #endregion

        #region Save

        /// <summary>
        /// A SiteId of 0 marks a site not yet stored. For example, SiteId 0 goes to Insert, and
        /// SiteId 5 goes to Update for row 5.
        /// </summary>
        public ActionResult Save(SiteDM siteData)
        {

            if (siteData.SiteId == 0)
            {
                return this.Insert(siteData);
            }
            else
            {
                return this.Update(siteData);
            }
        }

        #region Insert

        /// <summary>
        /// Inserts the site in its own transaction and reports the site name in the result. On any
        /// exception it rolls back and returns Err_Action_Failed instead of throwing.
        /// </summary>
        private ActionResult Insert(SiteDM siteData)
        {
            ActionResult ar;
            using (OleDbConnection connection = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                OleDbTransaction transaction = null;

                try
                {
                    connection.Open();
                    transaction = connection.BeginTransaction();

                    this.InsertSite(transaction, siteData);


                    transaction.Commit();
                }
                catch
                {
                    // Rollback is attempted only while the transaction is still bound to a
                    // connection.
                    if (transaction != null && transaction.Connection != null)
                    {
                        transaction.Rollback();
                    }

                    ar = new ActionResult("Err_Action_Failed");
                    ar.Message.AddMessagePiece("@@Value", siteData.SiteName);

                    return ar;
                }
                finally
                {
                    if (transaction != null)
                    {
                        transaction.Dispose();
                    }
                }
            }

            // SiteId is read after InsertSite has passed the fetched identity to UpdateSiteID, so
            // the result carries the identity value returned by getSIteID.
            ar = new ActionResult("Info_Action_Succeed", siteData.SiteId);
            ar.Message.AddMessagePiece("@@Value", siteData.SiteName);

            return ar;
        }

        /// <summary>
        /// OleDb binds '?' placeholders by position, not by name, so these parameters must stay in
        /// the column order of the INSERT.
        /// </summary>
        private void InsertSite(OleDbTransaction transaction, SiteDM siteData)
        {
            OleDbParamList paramList = new OleDbParamList();


            paramList.Add(new OleDbParameter("p_SITENAME", OleDbType.VarWChar)).Value = siteData.SiteName;
            paramList.Add(new OleDbParameter("p_IPADDRESS", OleDbType.VarWChar)).Value = siteData.IpAddress;
            paramList.Add(new OleDbParameter("p_IPPORT", OleDbType.VarWChar)).Value = siteData.Port;
            paramList.Add(new OleDbParameter("p_PASSWORD", OleDbType.VarWChar)).Value = siteData.Password;
            paramList.Add(new OleDbParameter("p_ACTIVE", OleDbType.Integer)).Value = siteData.Active;
            paramList.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = siteData.Description;

            QueryHelper.ExecuteNonQuery(transaction, this._insRegSite, paramList);
            // The identity query must share the insert's transaction, so that it runs on the same
            // connection session as the INSERT.
            siteData.UpdateSiteID(this.getSIteID(transaction));
        }
        /// <summary>
        /// Returns 0 when the scalar is null or cannot be parsed as an int, because the exception
        /// is swallowed.
        /// </summary>
        private int getSIteID(OleDbTransaction transaction)
        {
            try
            {
                return int.Parse(QueryHelper.ExecuteScalar(transaction, this._getSiteID).ToString());
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region Update

        /// <summary>
        /// Same transaction pattern as Insert. On success it also adds a localized log message
        /// built from Info_Action_Succeed and the site name.
        /// </summary>
        private ActionResult Update(SiteDM siteData)
        {
            ActionResult ar;
            using (OleDbConnection connection = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                OleDbTransaction transaction = null;

                try
                {
                    connection.Open();
                    transaction = connection.BeginTransaction();
                    this.UpdateSite(transaction, siteData);

                    transaction.Commit();
                }
                catch
                {
                    if (transaction != null && transaction.Connection != null)
                    {
                        transaction.Rollback();
                    }

                    ar = new ActionResult("Err_Action_Failed");
                    ar.Message.AddMessagePiece("@@Value", siteData.SiteName);

                    return ar;
                }
                finally
                {
                    if (transaction != null)
                    {
                        transaction.Dispose();
                    }
                }
            }

            ar = new ActionResult("Info_Action_Succeed", siteData.SiteId);
            ar.Message.AddMessagePiece("@@Value", siteData.SiteName);

            LocalizableStarMessage llMsg = Localizer.GetLocalizableMessage("Info_Action_Succeed");
            llMsg.AddMessagePiece("@@Value", siteData.SiteName);
            ar.LogMessages.Add(llMsg);

            return ar;
        }

        /// <summary>
        /// Parameters are positional: the six SET values come first, then SiteId last for the WHERE
        /// clause.
        /// </summary>
        private void UpdateSite(OleDbTransaction transaction, SiteDM siteData)
        {
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_SITENAME", OleDbType.VarWChar)).Value = siteData.SiteName;
            paramList.Add(new OleDbParameter("p_IPADDRESS", OleDbType.VarWChar)).Value = siteData.IpAddress;
            paramList.Add(new OleDbParameter("p_IPPORT", OleDbType.Integer)).Value = siteData.Port;
            paramList.Add(new OleDbParameter("p_PASSWORD", OleDbType.VarWChar)).Value = siteData.Password;
            paramList.Add(new OleDbParameter("p_ACTIVE", OleDbType.Integer)).Value = siteData.Active;
            paramList.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = siteData.Description;

            paramList.Add(new OleDbParameter("p_SITEID", OleDbType.VarWChar)).Value = siteData.SiteId;

            QueryHelper.ExecuteNonQuery(transaction, this._updRegSite, paramList);
        }

        #endregion
        #endregion

        #region Check Method

        /// <summary>
        /// Returns true when at least one site row has exactly this name; the case of the current
        /// site is not excluded.
        /// </summary>
        public bool IsExistSiteName(string SiteName)
        {
            bool isExist = false;

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SITENAME", OleDbType.VarWChar)).Value = SiteName;

            using (OleDbDataReader reader = QueryHelper.ExecuteReader(_chkSiteName, paramList))
            {
                if (reader.Read())
                {
                    isExist = true;
                }
            }

            return isExist;
        }

        /// <summary>
        /// Returns true when at least one row has exactly this IP address string. Stored and given
        /// forms must match character for character.
        /// </summary>
        public bool IsExistIPAddress(string IPAddress)
        {
            bool isExist = false;

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_IPADDRESS", OleDbType.VarWChar)).Value = IPAddress;

            using (OleDbDataReader reader = QueryHelper.ExecuteReader(_chkIPAddress, paramList))
            {
                if (reader.Read())
                {
                    isExist = true;
                }
            }

            return isExist;
        }

        #endregion

        #region Select

        /// <summary>
        /// Returns the columns of a single site, or an empty table when no row has this SiteID.
        /// </summary>
        public DataTable GetSiteInfo(int SiteID)
        {
            DataTable dt = null;

            OleDbParamList selSiteListParamList = new OleDbParamList();
            selSiteListParamList.Add(new OleDbParameter("SiteID", OleDbType.Integer)).Value = SiteID;
            dt = QueryHelper.FillDataTable(this._getSiteInfo, selSiteListParamList);

            XmlFileManager xmlMgr = new XmlFileManager();
            XmlFileManager.StarXmlElementList xmlList = xmlMgr.GetChildElementList(Path.ConfigFile, "sites");

            return dt;
        }
        /// <summary>
        /// Fills the site table, then, for each child element of "sites" in the config file, finds
        /// the row whose SITEID equals the element's "id" attribute and copies its "connect"
        /// attribute into USEABLE. For example, an element with id "3" builds the filter "SITEID =
        /// 3".
        /// </summary>
        public DataTable GetSiteList()
        {
            DataTable dt = null;

            dt = QueryHelper.FillDataTable(this._selSiteList);


            XmlFileManager xmlMgr = new XmlFileManager();
            XmlFileManager.StarXmlElementList StarXmlElementList = xmlMgr.GetChildElementList(Path.ConfigFile, "sites");
            foreach (XmlFileManager.StarXmlElement xmlElement in StarXmlElementList)
            {
                // Any exception for one element is swallowed, and so is an element whose id
                // matches no row, which fails at dr[0]. The remaining elements are still
                // processed.
                try
                {
                    DataRow[] dr = dt.Select(String.Format("SITEID = {0}", xmlElement.AttributeList["id"]));

                    if (dr != null || dr.Length != 0)
                    {
                        dr[0]["USEABLE"] = xmlElement.AttributeList["connect"];
                    }
                }
                catch
                {
                }
            }


            return dt;
        }

        /// <summary>
        /// Same config merge as GetSiteList. This query also returns a CONNECT column fixed at '0',
        /// which the merge leaves untouched.
        /// </summary>
        public DataTable GetWizSiteList()
        {
            DataTable dt = null;

            dt = QueryHelper.FillDataTable(this._selWizSiteList);


            XmlFileManager xmlMgr = new XmlFileManager();
            XmlFileManager.StarXmlElementList StarXmlElementList = xmlMgr.GetChildElementList(Path.ConfigFile, "sites");
            foreach (XmlFileManager.StarXmlElement xmlElement in StarXmlElementList)
            {
                try
                {
                    DataRow[] dr = dt.Select(String.Format("SITEID = {0}", xmlElement.AttributeList["id"]));

                    if (dr != null || dr.Length != 0)
                    {
                        dr[0]["USEABLE"] = xmlElement.AttributeList["connect"];
                    }
                }
                catch
                {
                }
            }


            return dt;
        }

        /// <summary>
        /// Lists sites that own a loop of the given CommType, then applies the same per-element
        /// USEABLE merge from the config file.
        /// </summary>
        public DataTable GetLoopBySiteList(string CommType)
        {
            DataTable dt = null;

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_COMMTYPE", OleDbType.VarWChar)).Value = CommType;

            dt = QueryHelper.FillDataTable(this._selLoopBySiteList, paramList);


            XmlFileManager xmlMgr = new XmlFileManager();
            XmlFileManager.StarXmlElementList StarXmlElementList = xmlMgr.GetChildElementList(Path.ConfigFile, "sites");
            foreach (XmlFileManager.StarXmlElement xmlElement in StarXmlElementList)
            {
                try
                {
                    DataRow[] dr = dt.Select(String.Format("SITEID = {0}", xmlElement.AttributeList["id"]));

                    if (dr != null || dr.Length != 0)
                    {
                        dr[0]["USEABLE"] = xmlElement.AttributeList["connect"];
                    }
                }
                catch
                {
                }
            }


            return dt;
        }

        public DataTable Select()
        {
            return QueryHelper.FillDataTable(this._selGetAllRows);
        }

        public DataTable SelectSiteName()
        {
            return QueryHelper.FillDataTable(this._getSiteName, null);
        }

        /// <summary>
        /// An empty searchValue returns every site. Otherwise the value is matched as a substring
        /// of SITENAME; searchType does not affect the query.
        /// </summary>
        public DataTable Search(string searchType, object searchValue)
        {
            if (searchValue.ToString().Equals(String.Empty))
            {
                return QueryHelper.FillDataTable(this._selGetAllRows);
            }

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SITENAME", OleDbType.VarWChar)).Value = searchValue;

            return QueryHelper.FillDataTable(this._searchSite, paramList);
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes the site and everything beneath it atomically. If any statement throws, all of
        /// them roll back and Err_Action_Failed is returned.
        /// </summary>
        public ActionResult Delete(SiteDM siteData)
        {
            ActionResult ar;
            using (OleDbConnection connection = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                OleDbTransaction transaction = null;

                try
                {
                    connection.Open();
                    transaction = connection.BeginTransaction();

                    this.DeleteSite(transaction, siteData);

                    transaction.Commit();
                }
                catch
                {
                    if (transaction != null && transaction.Connection != null)
                    {
                        transaction.Rollback();
                    }

                    ar = new ActionResult("Err_Action_Failed");
                    ar.Message.AddMessagePiece("@@Value", siteData.SiteName);

                    return ar;
                }
                finally
                {
                    if (transaction != null)
                    {
                        transaction.Dispose();
                    }
                }
            }

            ar = new ActionResult("Info_Action_Succeed");
            ar.Message.AddMessagePiece("@@Value", siteData.SiteName);

            return ar;
        }

        /// <summary>
        /// One parameter list serves every statement, since each has a single '?' bound to SiteId.
        /// Device detail tables are cleared first and T_SYS_DEVICE after them, because each detail
        /// query finds its DEVICEIDX values through T_SYS_DEVICE. Loops are removed only after the
        /// devices, because the device subqueries go through T_SYS_LOOP. The site row goes last.
        /// Callers must pass an open transaction and commit it.
        /// </summary>
        public void DeleteSite(OleDbTransaction transaction, SiteDM siteData)
        {
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_SITEID", OleDbType.Integer)).Value = siteData.SiteId;

            QueryHelper.ExecuteNonQuery(transaction, _delRegReaderPointOut, paramList);
            QueryHelper.ExecuteNonQuery(transaction, _delRegInOut, paramList);
            QueryHelper.ExecuteNonQuery(transaction, _delRegOut, paramList);
            QueryHelper.ExecuteNonQuery(transaction, _delRegReaderPoint, paramList);
            QueryHelper.ExecuteNonQuery(transaction, _delRegIn, paramList);
            QueryHelper.ExecuteNonQuery(transaction, _delRegReader_Option, paramList);
            QueryHelper.ExecuteNonQuery(transaction, _delRegReader, paramList);
            QueryHelper.ExecuteNonQuery(transaction, _delRegDoor, paramList);
            QueryHelper.ExecuteNonQuery(transaction, _delRegDevice_Option, paramList);
            QueryHelper.ExecuteNonQuery(transaction, _delRegDevice, paramList);

            QueryHelper.ExecuteNonQuery(transaction, this._delRegLoop, paramList);
            QueryHelper.ExecuteNonQuery(transaction, this._delRegSite, paramList);
        }

        /// <summary>
        /// Returns true when any T_SYS_DEVICE row carries this site's SiteId. The SiteId is bound
        /// to the single placeholder regardless of the parameter's name.
        /// </summary>
        public bool IsExistRef(SiteDM siteData)
        {
            bool isExist = false;

            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_LOPID", OleDbType.Integer)).Value = siteData.SiteId;

            OleDbDataReader reader;
            using (OleDbConnection con = new OleDbConnection(Database.ConnectString))
            {
                con.Open();

                using (reader = QueryHelper.ExecuteReader(this._isExistRef, paramList))
                {
                    if (reader.Read())
                    {
                        isExist = true;
                    }
                }
            }
            return isExist;
        }
        #endregion
    }
}
