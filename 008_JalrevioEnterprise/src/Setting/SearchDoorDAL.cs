/*
 * Reads and deletes door records through SysVariable.QueryHelper. Search copies two fixed query
 * texts and appends the same door-name and building-floor filters to each. It closes both with
 * grouping and ordering, runs them, and returns a DataSet whose second table (doors) is related to
 * its first (devices) by DEVICEIDX. GetBuildingFloorList and SelectIconList run fixed queries that
 * supply floor and icon choices. Delete opens its own connection and transaction and runs
 * DeleteDoor's batch of deletes, then commits or rolls back and reports the outcome as an
 * ActionResult rather than throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;
using StringHelper = Jalrevio.Functions.Text;


namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Class SearchDoorDAL
    /// </summary>
    public class SearchDoorDAL
    {
        /// <summary>
        /// Selects the icon list.
        /// </summary>
        /// <returns>DataTable.</returns>
        public DataTable SelectIconList()
        {
            // Yields one row per D1 icon group that has at least one icon with ICNSTATE 1,
            // carrying that image and its length; groups with no such icon are dropped by the
            // query's HAVING clause.
            return SysVariable.QueryHelper.FillDataTable(_selIconList, null);
        }

        /// <summary>
        /// Searches the specified search door data.
        /// </summary>
        /// <param name="searchDoorData">The search door data.</param>
        /// <returns>DataSet.</returns>
        public DataSet Search(SearchDoorDM searchDoorData)
        {
            // Starts empty, and tables are added only after both queries succeed; any failure
            // leaves by the exception in the catch block instead.
            var dsResult = new DataSet();
            var tbResultDevice = new DataTable();
            var tbResultDoor = new DataTable();

            // Every failure in building, running or relating the queries ends in the catch below,
            // including int.Parse errors and relation constraint errors.
            try
            {

                #region Define

                // Both base texts end in WHERE 1=1, so each filter appended below can start with
                // AND. The device text also opens a derived table that is completed only by the
                // closing text appended after the filters.
                var stbSelDeviceInfo = new StringBuilder(_selDeviceInfo);
                var stbSelDoorInfo = new StringBuilder(_selDoorInfo);

                #endregion

                #region 검색 조건에 따른 문장 생성

                // With no search object, no filter is added, so every door and its device is
                // returned.
                if (searchDoorData != null)
                {
                    if (searchDoorData.DoorName == null)
                    {
                        // A LIKE with only the wildcard still drops rows whose DOORNAME is NULL,
                        // because LIKE on NULL is never true.
                        stbSelDeviceInfo.Append(" AND DOORNAME LIKE N'%' ");
                        stbSelDoorInfo.Append(" AND DOORNAME LIKE N'%' ");
                    }
                    else
                    {
                        // Quotes are doubled so the name stays inside the N'...' literal; for
                        // example O'Hara becomes N'%O''Hara%'. The same filter goes on both
                        // queries, so a device row appears only if at least one of its doors
                        // passes.
                        stbSelDeviceInfo.AppendFormat(" AND DOORNAME LIKE N'%{0}%' ", EscapeSql(searchDoorData.DoorName));
                        stbSelDoorInfo.AppendFormat(" AND DOORNAME LIKE N'%{0}%' ", EscapeSql(searchDoorData.DoorName));
                    }

                    // The string 0 means every floor, matching the VALUE 0 row that the
                    // building-floor list puts first. Any other value goes through int.Parse, so
                    // only an integer reaches the SQL text; for example "12" appends AND BLFID =
                    // 12. A null or non-numeric value makes int.Parse throw, and the catch turns
                    // that into a StarException.
                    if (searchDoorData.BuildingFloor != (0).ToString())
                    {
                        stbSelDeviceInfo.Append(" AND BLFID = ").Append(int.Parse(searchDoorData.BuildingFloor));
                        stbSelDoorInfo.Append(" AND BLFID = ").Append(int.Parse(searchDoorData.BuildingFloor));
                    }

                }

                // Closes the derived table opened by _selDeviceInfo, groups it to one row per
                // site, loop and device, and names it AA so the outer SELECT can order it. Any
                // filter must be appended before this text.
                stbSelDeviceInfo.Append(" GROUP  BY D.SITEID, C.LOOPID, A.DEVICEIDX  ) AA ORDER BY SITEID, LOOPID, DEVICEID");
                // Doors are listed per device and, within a device, by DOORNO.
                stbSelDoorInfo.Append(" ORDER BY DEVICEIDX, DOORNO ");

                #endregion


                tbResultDevice = SysVariable.QueryHelper.FillDataTable(stbSelDeviceInfo.ToString());
                tbResultDoor = SysVariable.QueryHelper.FillDataTable(stbSelDoorInfo.ToString());

                // Device table first, door table second: the relation below addresses the tables
                // by position, so this order must be kept.
                dsResult.Tables.Add(tbResultDevice);
                dsResult.Tables.Add(tbResultDoor);

                // Makes each door row a child of the device row with the same DEVICEIDX. Adding
                // the relation also creates constraints, so it throws if DEVICEIDX repeats in the
                // device table or if a door's DEVICEIDX has no device row; that failure also lands
                // in the catch.
                dsResult.Relations.Add("dsDoor", dsResult.Tables[0].Columns["DEVICEIDX"], dsResult.Tables[1].Columns["DEVICEIDX"]);

            }
            catch (Exception)
            {
                // Callers see a localized StarException with key Err_Action_Failed whatever the
                // cause was.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
            return dsResult;
        }

        /// <summary>
        /// Gets the building floor list.
        /// </summary>
        /// <returns>DataTable.</returns>
        public DataTable GetBuildingFloorList()
        {
            // The first row, VALUE 0, is the all-floors choice that Search treats as no floor
            // filter.
            return SysVariable.QueryHelper.FillDataTable(_buildingFloorList, null);
        }

        /// <summary>
        /// Deletes the specified device idx.
        /// </summary>
        /// <param name="DeviceIDX">Index of the device.</param>
        /// <param name="DoorID">The door ID.</param>
        /// <returns>ActionResult.</returns>
        public ActionResult Delete(int DeviceIDX, int DoorID)
        {
            ActionResult result;
            // Both start as null so the catch and finally blocks can tell how far setup got before
            // a failure.
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            try
            {
                // A new connection from the default connection string carries this delete's
                // transaction.
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                // All four deletes run inside this transaction, so either every table loses the
                // door's rows or, after a rollback, none does.
                DeleteDoor(transaction, DeviceIDX, DoorID);

                transaction.Commit();
            }
            catch
            {
                // Rollback is skipped when no transaction was begun. After a successful Commit the
                // transaction's Connection becomes null, so a failure past that point does not try
                // to complete it a second time.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }

                // Failure is returned, not thrown, so callers must check the ActionResult; the
                // finally block still runs before this return.
                result = new ActionResult("Err_Delete_Failed");
                return result;
            }
            finally
            {
                // Runs on success and failure alike and releases the transaction before the
                // connection it belongs to.
                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // Reached only after Commit has succeeded.
            result = new ActionResult("Info_Delete_Succeed");
            LocalizableStarMessage message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
            // The log message's @@Value placeholder gets the device index, not the door ID; for
            // DeviceIDX 3 it receives "3".
            message.AddMessagePiece("@@Value", DeviceIDX.ToString());
            result.LogMessages.Add(message);

            return result;
        }

        /// <summary>
        /// The _del reg door
        /// </summary>
        private static readonly string _delRegDoor =
            @"
            DELETE FROM STD_SYS_DR_RD_Option    WHERE DEVICEIDX = {0} AND DOORID = {1}
            DELETE FROM T_SYS_DEVICE_DR_RD      WHERE DEVICEIDX = {0} AND DOORID = {1}
            DELETE FROM T_SYS_DEVICE_DR         WHERE DEVICEIDX = {0} AND DOORID = {1}
            DELETE FROM SA_ACC_AccessGroupDoor  WHERE DEVICEIDX = {0} AND DOORID = {1}
            ";


        /// <summary>
        /// Deletes one door's rows from four tables in a single batch, in the order written in
        /// _delRegDoor, inside the caller's transaction. It neither commits nor rolls back, so
        /// completing the transaction is left to the caller.
        /// </summary>
        public void DeleteDoor(OleDbTransaction transaction, int DeviceIDX, int DoorID)
        {
            var odpList = new OleDbParamList();
            odpList.Add(new OleDbParameter("P_DeviceIDX", OleDbType.VarWChar)).Value = DeviceIDX;
            odpList.Add(new OleDbParameter("P_DoorID", OleDbType.VarWChar)).Value = DoorID;

            // Each {0} and {1} in the batch takes the integer IDs, which format only as digits;
            // DeviceIDX 3 and DoorID 12 give WHERE DEVICEIDX = 3 AND DOORID = 12 in all four
            // statements.
            string query = string.Format(_delRegDoor, DeviceIDX, DoorID);

            // Runs on the connection of the transaction passed in, so that transaction must
            // already be open.
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, query, odpList);
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its SQL string literal.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>System.String.</returns>
        private static string EscapeSql(string value)
        {
            // Null passes through as null; otherwise each ' becomes '', so a'b gives a''b. Search
            // checks DoorName for null before calling this.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 문장 수행 메소드

        /// <summary>
        /// Deletes the reader door.
        /// </summary>
        /// <param name="transaction">The transaction.</param>
        /// <param name="DeviceIDX">Index of the device.</param>
        /// <param name="DoorID">The door ID.</param>
        private void DeleteReaderDoor(OleDbTransaction transaction, int DeviceIDX, int DoorID)
        {
            // Both updates find the door's readers through its INREADER and OUTREADER in
            // T_SYS_DEVICE_DR, so they must run while that door row still exists. Once the row is
            // deleted, the subqueries match nothing and no reader is touched.
            string strUpdReaderDoor = string.Format(_updReaderDoorNull, DeviceIDX, DoorID);
            // Only option rows whose OPTIONCONFIG is InOut have OPTIONVALUE cleared; the readers'
            // other options stay as they are.
            string strUpdReaderConfig = string.Format(_updReaderConfigNull, DeviceIDX, DoorID);

            // Both statements share the caller's transaction, reader rows first and their options
            // second.
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, strUpdReaderDoor, null);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, strUpdReaderConfig, null);
        }

        /// <summary>
        /// Deletes the input door.
        /// </summary>
        /// <param name="transaction">The transaction.</param>
        /// <param name="DoorID">The door ID.</param>
        private void DeleteInputDoor(OleDbTransaction transaction, int DoorID)
        {
            // The update matches on DOORID alone, so input rows on every device that carry this
            // door ID are unlinked; DoorID 5 clears DOORID on all rows where DOORID = 5.
            string strUpdInputDoor = string.Format(_updInputDoorNull, DoorID);

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, strUpdInputDoor, null);
        }

        /// <summary>
        /// Deletes the output door.
        /// </summary>
        /// <param name="transaction">The transaction.</param>
        /// <param name="DoorID">The door ID.</param>
        private void DeleteOutputDoor(OleDbTransaction transaction, int DoorID)
        {
            // Works like the input case but on T_SYS_DEVICE_OUT, again matching on DOORID alone.
            string strUpdOutputDoor = string.Format(_updOutputDoorNull, DoorID);

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, strUpdOutputDoor, null);
        }

        #endregion

        #region 쿼리문

        /// <summary>
        /// The _sel device info
        /// </summary>
        private readonly string _selDeviceInfo =
            @"
        SELECT * FROM
            (
            SELECT CAST(0 AS BIT) [SELECT], 
                   D.SITEID,
                   C.LOOPID,
                   A.DEVICEIDX,
                   MAX(D.SITENAME) AS SITENAME,
                   CAST(MAX(CAST(D.ACTIVE AS INT)) AS BIT) AS SITEACTIVE,
                   MAX(C.LOOPNAME) AS LOOPNAME,
                   CAST(MAX(CAST(C.ACTIVE AS INT)) AS BIT) AS LOOPACTIVE,
                   MAX(C.COMMTYPE) AS COMMTYPE,
                   replace(str(MAX(B.DEVICEID),3), ' ', '0') AS DEVICEID,
                   MAX(B.DEVICENAME) AS DEVICENAME,
                   CAST(MAX(CAST(B.ACTIVE AS INT)) AS BIT) AS DEVICEACTIVE
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_LOOP C
                   ON B.LOOPID = C.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE D
                   ON C.SITEID = D.SITEID
           WHERE   1=1
            ";

        /// <summary>
        /// The _sel door info
        /// </summary>
        private readonly string _selDoorInfo =
            @"
            SELECT CAST(0 AS BIT) [SELECT], 
                   A.DEVICEIDX,
                   DOORID,
                   DOORNAME,
                   (SELECT replace(str(READERID,2), ' ', '0') + ' - ' + READERNAME
                    FROM   T_SYS_DEVICE_DR_RD R               
                    WHERE  R.DEVICEIDX = A.DEVICEIDX 
                    AND    R.READERIDX = A.INREADER) AS INREADER,
                   (SELECT replace(str(READERID,2), ' ', '0') + ' - ' + READERNAME
                    FROM   T_SYS_DEVICE_DR_RD R               
                    WHERE  R.DEVICEIDX = A.DEVICEIDX 
                    AND    R.READERIDX = A.OUTREADER) AS OUTREADER,
                   OPERATIONTYPE,
                   SECONDS,
                   USEAPB,
	               USETIMESCHEDULE,
                   (SELECT TSCNAME
                    FROM   SA_ACC_TIMESCHEDULEHEADER T
                    WHERE  T.TSCID = A.TIMESCHEDULEINDEX) AS TSCNAME,        
                   (SELECT replace(str(INPUTREALNO,3), ' ', '0') + ' - ' + INPUTNAME
                    FROM   T_SYS_DEVICE_IN I
                    WHERE  I.DEVICEIDX = A.DEVICEIDX 
                    AND    I.INPUTNO = A.REFINPUTNO) AS INPUT,
                   (SELECT replace(str(OUTPUTREALNO,3), ' ', '0') + ' - ' + OUTPUTNAME
                    FROM   T_SYS_DEVICE_OUT I
                    WHERE  I.DEVICEIDX = A.DEVICEIDX 
                    AND    I.OUTPUTNO = A.REFOUTPUTNO) AS 'OUTPUT',
                    USEPLAN,
                    (SELECT BLDNAME + ' - ' + FLRNAME
                     FROM   SA_SYS_BUILDING_FLOOR BF
                            LEFT OUTER JOIN SA_SYS_BUILDING B
                            ON BF.BLDID = B.BLDID
                            LEFT OUTER JOIN SA_SYS_FLOOR F
                            ON BF.FLRID = F.FLRID
                     WHERE  BF.BLFID = A.BLFID) AS BLFNAME,
                    ICNGROUPID,
                    A.DESCRIPTION
            FROM   T_SYS_DEVICE_DR A
           WHERE   1=1
            ";

        /// <summary>
        /// The fixed first row (VALUE 0, empty BLDNAME) is the all-floors choice. The union adds
        /// one row per distinct floor found on doors, with VALUE holding BLFID and TEXT the
        /// building and floor names. UNION removes duplicate rows, so many doors on one floor yield
        /// a single entry, and the empty BLDNAME sorts the fixed row ahead of named buildings.
        /// </summary>
        private readonly string _buildingFloorList =
            @"
            SELECT 0 AS VALUE,
                   '전체' AS TEXT,
                   '' AS BLDNAME,
                   0 AS FLRID
            UNION
            SELECT A.BLFID,
                   C.BLDNAME + ' - ' + D.FLRNAME AS BLFNAME,
                   C.BLDNAME,
                   D.FLRID
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID       
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID       
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID       
            ORDER  BY BLDNAME, FLRID
            ";

        /// <summary>
        /// The inner query keeps an image ID only for D1 icons with ICNSTATE 1. Grouping by icon
        /// group, MAX picks the largest such ID and HAVING drops groups without one. The two
        /// subqueries then fetch that image's bytes and its stored length.
        /// </summary>
        private readonly string _selIconList =
            @"
            SELECT MAX(NM) AS ICNGROUPNAME,
                   ICNGROUPID,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(DOORID)) AS DOORIMAGE,
	               (SELECT ICNFILELENGTH
                                FROM   SA_OPT_ICON_IMAGE
                                WHERE  ICNIMAGEID = MAX(DOORID)) AS DOORIMAGELENGTH
            FROM   (SELECT GRP.ICNGROUPID AS ICNGROUPID,
                           ICNGROUPNAME AS NM,
                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS DOORID
                    FROM   SA_OPT_ICON_GROUP GRP
                           LEFT OUTER JOIN SA_OPT_ICON ICN
                           ON GRP.ICNGROUPID = ICN.ICNGROUPID
                    WHERE  ICNTYPE = 'D1') GRP
            GROUP  BY ICNGROUPID
            HAVING MAX(DOORID) IS NOT NULL           
            ";

        /// <summary>
        /// The _upd input door null
        /// </summary>
        private readonly string _updInputDoorNull =
            @"
            UPDATE T_SYS_DEVICE_IN
            SET    DOORID = NULL
            WHERE  DOORID = {0}
            ";

        /// <summary>
        /// The _upd output door null
        /// </summary>
        private readonly string _updOutputDoorNull =
            @"
            UPDATE T_SYS_DEVICE_OUT
            SET    DOORID = NULL
            WHERE  DOORID = {0}
            ";

        /// <summary>
        /// The _upd reader door null
        /// </summary>
        private static string _updReaderDoorNull =
            @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    DOORID = NULL
            WHERE  READERIDX IN (SELECT INREADER
					             FROM   T_SYS_DEVICE_DR
                                 WHERE  DEVICEIDX = {0}
                                 AND    DOORID = {1}
                                 UNION 
                                 SELECT OUTREADER
					             FROM   T_SYS_DEVICE_DR
                                 WHERE  DEVICEIDX = {0}
                                 AND    DOORID = {1})
            ";

        /// <summary>
        /// The _upd reader config null
        /// </summary>
        private static string _updReaderConfigNull =
            @"
            UPDATE T_SYS_DEVICE_DR_RD_OPTION
            SET    OPTIONVALUE = NULL
            WHERE  READERIDX IN (SELECT INREADER
					             FROM   T_SYS_DEVICE_DR
                                 WHERE  DEVICEIDX = {0}
                                 AND    DOORID = {1}
                                 UNION 
                                 SELECT OUTREADER
					             FROM   T_SYS_DEVICE_DR
                                 WHERE  DEVICEIDX = {0}
                                 AND    DOORID = {1})
            AND    OPTIONCONFIG = 'InOut'
            ";


        #endregion
    }
}
