/*
 * Reads and deletes loop configuration rows through the shared SysVariable.QueryHelper. Search
 * builds two SELECTs from the same name and communication-type filter: one groups loops by site,
 * and one lists the loops. It returns both in a DataSet, linked parent-to-child on SITEID. Both
 * Delete overloads open their own connection and transaction. For each loop ID they remove
 * device-related rows from the dependent tables, then the device rows, then the loop row, and
 * commit once at the end. A failure in Search surfaces as a StarException, while a failure in
 * Delete is reported through the returned ActionResult instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Enterprise.Action;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// 弌嶕摓
    /// </summary>
    public class SearchLoopDAL
    {   
        #region 樯饜
        /// <summary>
        /// Site query: every joined site column is wrapped in MAX because only A.SITEID is grouped.
        /// The LEFT JOIN keeps a SITEID that appears on loops even when T_SYS_SITE has no row for
        /// it. Search appends the filter, GROUP BY and ORDER BY.
        /// </summary>
        private readonly string _selSiteInfo = @"
            SELECT A.SITEID,
                   MAX(B.SITENAME) AS SITENAME,
                   MAX(B.IPADDRESS) AS IPADDRESS,
                   MAX(B.IPPORT) AS IPPORT,
                   MAX(B.DESCRIPTION) AS DESCRIPTION
            FROM   T_SYS_LOOP A
                   LEFT OUTER JOIN T_SYS_SITE B
                   ON A.SITEID = B.SITEID
            ";
        /// <summary>
        /// Each row starts with a boolean column named SELECT, quoted because it is a keyword, and
        /// always false here. A COMSPEED of 0 comes back as NULL. Search appends the WHERE clause,
        /// and there is no ORDER BY.
        /// </summary>
        private readonly string _selLoopInfo = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   SITEID,
                   LOOPID,
                   LOOPNAME,
                   COMMTYPE,
                   ACTIVE,
                   POLLINGSPEED,
                   RESPONSEWAITTIME,
                   NOOFRETRANSMIT,
                   COMPORT,
                   CASE WHEN COMSPEED = 0 THEN NULL ELSE COMSPEED END COMSPEED,
                   COMPARITY,
                   COMDATABITS,
                   COMSTOPBITS,
                   COMMMODE,
                   IPADDRESS,
                   IPPORT,
                   DIALUPNAME,
                   MODEM,
                   EXTENSION,
                   EXTENSIONNO,
                   DIALUPNO,
                   AUTODIALUP,
                   DIALUPSTARTTIME,
                   DIALUPENDTIME,
                   DESCRIPTION  
            FROM   T_SYS_LOOP 
            ";
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null, which AppendFormat then writes as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 膘蕾桶最鎢鏍
        /// </summary>
        /// <param name="loopData">弌嶕摓汜傖峈</param>
        /// <returns>叨隴視僅催醱</returns>
        public DataSet Search(SearchLoopDM loopData)
        {   
            DataSet result = new DataSet("DATASET_LOOP");
            System.Data.DataTable tableSite = new DataTable("TABLE_SITE");
            System.Data.DataTable tableLoop = new DataTable("TABLE_LOOP");
           
            try
            {
                StringBuilder SQLSiteInfo = new StringBuilder(_selSiteInfo);
                StringBuilder SQLLoopInfo = new StringBuilder(_selLoopInfo);

                // With null loopData neither query gets a WHERE clause, so every loop is listed
                // and every SITEID used by a loop gets a site row.
                if (loopData != null)
                {
                    // Both queries receive identical filters, so every SITEID in the loop table
                    // also appears in the site table, which the relation below requires. Example:
                    // LoopName "Gate" appends WHERE LOOPNAME LIKE N'%Gate%'. A null name appends
                    // LIKE N'%', which matches any non-null LOOPNAME.
                    if (loopData.LoopName == null)
                    {
                        SQLSiteInfo.Append(" WHERE LOOPNAME LIKE N'%'");
                        SQLLoopInfo.Append(" WHERE LOOPNAME LIKE N'%'");
                    }
                    else
                    {    SQLSiteInfo.AppendFormat(" WHERE LOOPNAME LIKE N'%{0}%'", EscapeSql(loopData.LoopName));
                         SQLLoopInfo.AppendFormat(" WHERE LOOPNAME LIKE N'%{0}%'", EscapeSql(loopData.LoopName));
                    }
                    
                    // "A" means all types, so no COMMTYPE clause is added. Any other value, null
                    // included, adds an equality test; null becomes COMMTYPE = ''.
                    if (loopData.CommType != "A")
                    {
                        SQLSiteInfo.AppendFormat(" AND COMMTYPE = '{0}'", EscapeSql(loopData.CommType));
                        SQLLoopInfo.AppendFormat(" AND COMMTYPE = '{0}'", EscapeSql(loopData.CommType));
                    }
                }

                // GROUP BY adds one site row per site. Because of the LEFT JOIN, loops whose
                // SITEID has no match still get a row keyed by their own SITEID, with null details.
                SQLSiteInfo.Append(" GROUP  BY A.SITEID ");
                SQLSiteInfo.Append(" ORDER  BY A.SITEID ");

                // The tables returned by FillDataTable replace the ones created above. The site
                // table is added first, so it sits at index 0 as the relation's parent.
                tableSite = SysVariable.QueryHelper.FillDataTable(SQLSiteInfo.ToString());
                tableLoop = SysVariable.QueryHelper.FillDataTable(SQLLoopInfo.ToString());
                result.Tables.Add(tableSite);
                result.Tables.Add(tableLoop);

                // Links each site row to its loops by SITEID. By default this Add also creates a
                // unique constraint on the parent column and a foreign key on the child, so a loop
                // SITEID missing from the site table would make it throw.
                result.Relations.Add("DATASET_LOOP", result.Tables[0].Columns["SITEID"], result.Tables[1].Columns["SITEID"]);
                return result;
            }
            catch
            {
                // Any failure, from the SQL to the relation constraints, is replaced by a
                // localized StarException. The original exception is not kept.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        #region 陓洘瘍叨
        /// <summary>
        /// Has a single positional ?, bound to the only entry of the parameter list used in Delete.
        /// </summary>
        private readonly string _delLoop = @"
            DELETE T_SYS_LOOP
            WHERE  LOOPID = ?
            ";
        #endregion
        /// <summary>
        /// 刉壺鎢鏍
        /// </summary>
        /// <param name="loopIDArray">index高</param>
        /// <returns></returns>
        public ActionResult Delete(int[] loopIDArray)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            OleDbParamList lstParam;

            try
            {
                // One connection and one transaction span every statement for every ID, so a
                // failure anywhere undoes the whole batch.
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                
                lstParam = new OleDbParamList();

                // One parameter object is reused, and only its Value changes per ID. Each
                // statement binds it to its single ?.
                lstParam.Add(new OleDbParameter("p_LOOPID", OleDbType.Integer));
  
                // A null array throws here and ends in the catch block. An empty array commits
                // nothing and still reports success.
                foreach (int loopID in loopIDArray)
                {
                    lstParam[0].Value = loopID;

                    // Order matters: each dependent-table delete finds its rows through a subquery
                    // on T_SYS_DEVICE, so these run while the loop's device rows still exist.
                    // T_SYS_DEVICE and then T_SYS_LOOP are deleted last.
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReaderPointOut, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegInOut, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegOut, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReaderPoint , lstParam);

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegIn, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReader_Option, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReader, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegDoor, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegDevice_Option, lstParam);

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegDevice, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delLoop, lstParam);
                }
              
                tran.Commit();
            }
            catch
            {
                // Rolls back only while the transaction is still pending; after Commit or Rollback
                // its Connection is null.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // Returns the failure as a result instead of throwing. The finally block still
                // disposes the transaction and closes the connection.
                return new ActionResult("Err_Action_Failed");
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Close();
                }
            }

            // Reached only after Commit succeeded and cleanup ran.
            return new ActionResult("Info_Action_Succeed");
        }
        #region 刉壺鎢鏍
        #region 陓洘瘍叨
        /// <summary>
        /// The subquery reads the table being deleted from, so this removes exactly the device rows
        /// whose LOOPID matches.
        /// </summary>
        private static readonly string _delRegDevice = @"
            DELETE T_SYS_DEVICE
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        #region 陓洘瘍叨
        /// <summary>
        /// Each dependent-table statement below selects its rows by the DEVICEIDX values of the
        /// loop's devices, so it works only before _delRegDevice runs.
        /// </summary>
        private static readonly string _delRegDevice_Option = @"
            DELETE STD_SYS_Device_Option
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        #region 陓洘瘍叨
        private static readonly string _delRegDoor = @"
            DELETE T_SYS_DEVICE_DR
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        #region 陓洘瘍叨
        private static readonly string _delRegReader = @"
            DELETE T_SYS_DEVICE_DR_RD
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        #region 陓洘瘍叨
        private static readonly string _delRegReader_Option = @"
            DELETE STD_SYS_DR_RD_Option
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        #region 陓洘瘍叨
        private static readonly string _delRegIn = @"
            DELETE T_SYS_DEVICE_IN
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        #region 陓洘瘍叨
        private static readonly string _delRegReaderPoint = @"
            DELETE STD_SYS_Device_ReaderPoint
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        #region 陓洘瘍叨
        private static readonly string _delRegOut = @"
            DELETE T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        #region 陓洘瘍叨
        private static readonly string _delRegInOut = @"
            DELETE T_SYS_DEVICE_IN_OUT
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        #region 陓洘瘍叨
        private static readonly string _delRegReaderPointOut = @"
            DELETE STD_SYS_Device_ReaderPoint_OUT
            WHERE  DEVICEIDX in (SELECT DeviceIDX from T_SYS_DEVICE WHERE  LOOPID = ?)
            ";
        #endregion
        /// <summary>
        /// 刉壺鎢鏍
        /// </summary>
        /// <param name="delLoopList">index高</param>
        /// <returns></returns>
        public ActionResult Delete(List<SearchLoopDM> delLoopList)
        {
            // Same transactional cascade as the int[] overload, keyed by each entry's LoopID. It
            // uses delete-specific result keys and adds one log message per loop.
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            OleDbParamList lstParam;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                lstParam = new OleDbParamList();
                lstParam.Add(new OleDbParameter("p_LOOPID", OleDbType.Integer));
      
                // A null list throws here and ends in the catch block as Err_Delete_Failed.
                foreach (SearchLoopDM loop in delLoopList)
                {
                    lstParam[0].Value = loop.LoopID;

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReaderPointOut, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegInOut, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegOut, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReaderPoint , lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegIn, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReader_Option, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegReader, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegDoor, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegDevice_Option, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delRegDevice, lstParam);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delLoop, lstParam);
                }
              
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // Failure key differs from the int[] overload, and no log messages are attached.
                return new ActionResult("Err_Delete_Failed");
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Close();
                }
            }

            // Log messages are built only after a successful commit and cleanup. Each one is the
            // Info_Action_Succeed message with @@Value filled by the loop's name, in list order,
            // with duplicates repeated.
            ActionResult result = new ActionResult("Info_Delete_Succeed");

            foreach (SearchLoopDM record in delLoopList)
            {
                LocalizableStarMessage message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                message.AddMessagePiece("@@Value", record.LoopName);
                result.LogMessages.Add(message);
            }

            return result;
        }
        #endregion
    }
}
