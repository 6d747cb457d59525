/*
 * Reads zones, together with their member doors, readers, inputs and outputs, and deletes a whole
 * zone or single members. Search runs three queries, each filtered the same way by zone name and
 * company. It links their tables in one DataSet: zones to members by ZONEID, and door members to
 * their sub-items by PID. Both Delete overloads open their own connection and transaction and run
 * one positional DELETE per item through SysVariable.QueryHelper. They report the outcome as an
 * ActionResult message key rather than throwing. GetCompanyList and ListDeviceGubun return lookup
 * rows whose values match what Search and the deletes expect: 0 for no company, and D, E, I, O for
 * the member kinds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    /// <summary>
    /// The SQL is held as readonly strings, and Search appends its filters to StringBuilder copies,
    /// so the stored texts stay unchanged between calls.
    /// </summary>
    public class SearchZoneDAL
    {
        /// <summary>
        /// 전체회사를 가져오기 위한 쿼리
        /// </summary>
        private readonly string _companyList = @"
            SELECT 0 AS VALUE,
                   '전체' AS TEXT
            UNION
            SELECT CMPID,
                   CMPNAME
            FROM   C_PSN_COMPANY     
            ";

        /// <summary>
        /// Zone 리스트를 가져오기 위한 쿼리
        /// </summary>
        private readonly string _selZoneInfo = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   ZONEID,
                   CMPNAME,
                   ZONENAME,
                   DESCRIPTION
            FROM   SA_ACC_ZONE A
                   LEFT OUTER JOIN C_PSN_COMPANY B
                   ON A.CMPID = B.CMPID
            WHERE  A.CMPID IN (SELECT CMPID
                               FROM   SA_ACC_ZONEDOOR
                               UNION
                               SELECT CMPID
                               FROM   SA_ACC_ZONEREADER
                               UNION
                               SELECT CMPID
                               FROM   SA_ACC_ZONEIN
                               UNION
                               SELECT CMPID
                               FROM   SA_ACC_ZONEOUT)
            ";

        /// <summary>
        /// DeviceInfo
        /// </summary>
        private readonly string _selDeviceInfo = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   ZONEID,
                   DEVICEIDX,
                   DEVICEID,
                   ZONENAME,
                   CMPID,
                   ID,
                   PID,
                   NAME,
                   BLDNAME,
                   FLRNAME,
                   ICNGROUPID
            FROM   (SELECT A.ZONEID,
                           A.DEVICEIDX,
                           A.DOORID AS DEVICEID,
                           ZONENAME,
                           A.CMPID,
                           'D' AS ID,
                           CAST(A.ZONEID AS VARCHAR) + '|'+CAST(A.DEVICEIDX AS VARCHAR) + '|'+CAST(A.DOORID AS VARCHAR) as PID,
                           DOORNAME AS NAME,
                           E.BLDNAME,
                           F.FLRNAME,
                           C.ICNGROUPID
                    FROM   SA_ACC_ZONEDOOR A
                           LEFT OUTER JOIN SA_ACC_ZONE B
                           ON A.ZONEID = B.ZONEID
                           LEFT OUTER JOIN T_SYS_DEVICE_DR C
                           ON A.DEVICEIDX = C.DEVICEIDX AND A.DOORID = C.DOORID
                           LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR D
                           ON C.BLFID = D.BLFID
                           LEFT OUTER JOIN SA_SYS_BUILDING E
                           ON D.BLDID = E.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR F
                           ON D.FLRID = F.FLRID

                    UNION
                    SELECT A.ZONEID,
                           A.DEVICEIDX,
                           A.READERIDX AS DEVICEID,
                           ZONENAME,
                           A.CMPID,
                           'E' AS ID,
                           CAST(A.READERIDX AS VARCHAR) as PID,
                           READERNAME AS NAME,
                           NULL AS BLDNAME,
                           NULL AS FLRNAME,
                           C.ICNGROUPID
                    FROM   SA_ACC_ZONEREADER A
                           LEFT OUTER JOIN SA_ACC_ZONE B
                           ON A.ZONEID = B.ZONEID
                           LEFT OUTER JOIN T_SYS_DEVICE_DR_RD C
                           ON A.DEVICEIDX = C.DEVICEIDX AND A.READERIDX = C.READERIDX
                    UNION
                    SELECT A.ZONEID,
                           A.DEVICEIDX,
                           A.INPUTNO AS DEVICEID,
                           ZONENAME,
                           A.CMPID,
                           'I' AS ID,
                           'D' + CAST(A.DEVICEIDX AS VARCHAR) + 'I' + CAST(A.INPUTNO AS VARCHAR) as PID,
                           INPUTNAME AS NAME,
                           E.BLDNAME,
                           F.FLRNAME,
                           C.ICNGROUPID
                    FROM   SA_ACC_ZONEIN A
                           LEFT OUTER JOIN SA_ACC_ZONE B
                           ON A.ZONEID = B.ZONEID
                           LEFT OUTER JOIN T_SYS_DEVICE_IN C
                           ON A.DEVICEIDX = C.DEVICEIDX AND A.INPUTNO = C.INPUTNO
                           LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR D
                           ON C.BLFID = D.BLFID
                           LEFT OUTER JOIN SA_SYS_BUILDING E
                           ON D.BLDID = E.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR F
                           ON D.FLRID = F.FLRID
                    UNION
                    SELECT A.ZONEID,
                           A.DEVICEIDX,
                           A.OUTPUTNO AS DEVICEID,
                           ZONENAME,
                           A.CMPID,
                           'O' AS ID,
                           'D' + CAST(A.DEVICEIDX AS VARCHAR) + 'O' + CAST(A.OUTPUTNO AS VARCHAR) as PID,
                           OUTPUTNAME AS NAME,
                           E.BLDNAME,
                           F.FLRNAME,
                           C.ICNGROUPID
                    FROM   SA_ACC_ZONEOUT A
                           LEFT OUTER JOIN SA_ACC_ZONE B
                           ON A.ZONEID = B.ZONEID
                           LEFT OUTER JOIN T_SYS_DEVICE_OUT C
                           ON A.DEVICEIDX = C.DEVICEIDX AND A.OUTPUTNO = C.OUTPUTNO
                           LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR D
                           ON C.BLFID = D.BLFID
                           LEFT OUTER JOIN SA_SYS_BUILDING E
                           ON D.BLDID = E.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR F
                           ON D.FLRID = F.FLRID) A
            ";
        /// <summary>
        /// Door에 속하는 입수부출력부 정보 가져오기
        /// </summary>
        private readonly string _selDoorSubInfo = @"
            SELECT ZONEID,
                   ZONENAME,
                   CMPID,
                   ID,
                   PID,
                   NAME,
                   ICNGROUPID
            FROM   (SELECT A.ZONEID,
                           ZONENAME,
                           A.CMPID,
                           'E' AS ID,
                           CAST(A.ZONEID AS VARCHAR) + '|'+ CAST(A.DEVICEIDX AS VARCHAR) + '|'+ CAST(A.DOORID AS VARCHAR) AS PID,
                           READERNAME AS NAME,
                           C.ICNGROUPID
                    FROM   SA_ACC_ZONEDOOR A
                           LEFT OUTER JOIN SA_ACC_ZONE B
                           ON A.ZONEID = B.ZONEID
                           LEFT OUTER JOIN T_SYS_DEVICE_DR_RD C
                           ON A.DEVICEIDX = C.DEVICEIDX AND A.DOORID = C.DOORID
                    UNION 
                    SELECT A.ZONEID,
                           ZONENAME,
                           A.CMPID,
                           'I' AS ID,
                           CAST(A.ZONEID AS VARCHAR) + '|'+ CAST(A.DEVICEIDX AS VARCHAR) + '|'+ CAST(A.DOORID AS VARCHAR) AS PID,
                           INPUTNAME,
                           C.ICNGROUPID
                    FROM   SA_ACC_ZONEDOOR A
                           LEFT OUTER JOIN SA_ACC_ZONE B
                           ON A.ZONEID = B.ZONEID
                           LEFT OUTER JOIN T_SYS_DEVICE_IN C
                           ON A.DEVICEIDX = C.DEVICEIDX AND A.DOORID = C.DOORID
                    UNION 
                    SELECT A.ZONEID,
                           ZONENAME,
                           A.CMPID,
                           'O' AS ID,
                           CAST(A.ZONEID AS VARCHAR) + '|'+ CAST(A.DEVICEIDX AS VARCHAR) + '|'+ CAST(A.DOORID AS VARCHAR) AS PID,
                           OUTPUTNAME,
                           C.ICNGROUPID
                    FROM   SA_ACC_ZONEDOOR A
                           LEFT OUTER JOIN SA_ACC_ZONE B
                           ON A.ZONEID = B.ZONEID
                           LEFT OUTER JOIN T_SYS_DEVICE_OUT C
                           ON A.DEVICEIDX = C.DEVICEIDX AND A.DOORID = C.DOORID) A
            ";

        /// <summary>
        /// 장비구분 가져오기 
        /// </summary>
        private readonly string _listDeviceGubun = @"
            SELECT 'D' AS VALUE,
                   {0} AS TEXT
            FROM   C_LANG_FORM
            WHERE  LANG_CODE = 'Cmn_Door'
            AND    SYSID = {1}
            UNION 
            SELECT 'E' AS VALUE,
                   {0} AS TEXT
            FROM   C_LANG_FORM
            WHERE  LANG_CODE = 'Cmn_Reader'
            AND    SYSID = {1}
            UNION
            SELECT 'I' AS VALUE,
                   {0} AS TEXT
            FROM   C_LANG_FORM
            WHERE  LANG_CODE = 'Cmn_Input'
            AND    SYSID = {1}
            UNION
            SELECT 'O' AS VALUE,
                   {0} AS TEXT
            FROM   C_LANG_FORM
            WHERE  LANG_CODE = 'Cmn_Output'
            AND    SYSID = {1}
            ";

        /// <summary>
        /// OleDb binds '?' markers by position, not by name, so parameters must be added in the
        /// order of the markers; the names given to them in this class have no effect on binding.
        /// </summary>
        private readonly string _delZone = @"
            DELETE SA_ACC_ZONE
            WHERE  ZONEID = ?
            ";

        /// <summary>
        /// All three keys must match, so a wrong device index deletes nothing rather than some
        /// other door row.
        /// </summary>
        private readonly string _delZoneDoor = @"
            DELETE SA_ACC_ZONEDOOR
            WHERE  ZONEID = ?
            AND    DEVICEIDX = ?
            AND    DOORID = ?
            ";

        /// <summary>
        /// The third marker is READERIDX; DeleteFireGroup fills it from DeviceID, which for 'E'
        /// rows Search reads from the DEVICEID column, the reader index.
        /// </summary>
        private readonly string _delZoneReader = @"
            DELETE SA_ACC_ZONEREADER
            WHERE  ZONEID = ?
            AND    DEVICEIDX = ?
            AND    READERIDX = ?
            ";

        /// <summary>
        /// The third marker is INPUTNO, filled from DeviceID for 'I' rows.
        /// </summary>
        private readonly string _delZoneInput = @"
            DELETE SA_ACC_ZONEIN
            WHERE  ZONEID = ?
            AND    DEVICEIDX = ?
            AND    INPUTNO = ?
            ";

        /// <summary>
        /// The third marker is OUTPUTNO, filled from DeviceID for 'O' rows.
        /// </summary>
        private readonly string _delZoneOutput = @"
            DELETE SA_ACC_ZONEOUT
            WHERE  ZONEID = ?
            AND    DEVICEIDX = ?
            AND    OUTPUTNO = ?
            ";
        /// <summary>
        /// Returns the companies plus a fixed first row with VALUE 0; Search treats CompanyID 0 as
        /// no company filter, so choosing that row lists every company's zones. UNION also removes
        /// duplicate rows.
        /// </summary>
        public DataTable GetCompanyList()
        {
            // The null is cast so the compiler can pick the overload that takes an OleDbParamList;
            // the query has no markers.
            return SysVariable.QueryHelper.FillDataTable(_companyList, (OleDbParamList)null);
        }

        public DataTable ListDeviceGubun()
        {
            // {0} becomes a column name taken from the language type, so each label is read from
            // that language's column, and {1} fixes SYSID to 1. Both are pasted into the SQL text,
            // not bound, and a code whose LANG_CODE row is missing is left out of the result.
            string query = string.Format(_listDeviceGubun, SysEnv.Application.LanguageType, 1);
            return SysVariable.QueryHelper.FillDataTable(query);
        }

        /// <summary>
        /// Zone정보를 찾는다.
        /// </summary>
        public DataSet Search(SearchZoneDM searchZoneData)
        {
            // The result holds three tables: zones at index 0, members of every kind at index 1
            // and door sub-items at index 2. It is null if any query or relation fails.
            DataSet ds = new DataSet();
            DataTable mdt = new DataTable();
            DataTable ddt1 = new DataTable();
            DataTable ddt2 = new DataTable();
            
            try
            {
                // The zone query already ends in WHERE ... IN (...), so its filters are joined
                // with AND. That IN keeps a zone only when its CMPID appears in any of the four
                // member tables; it does not check the zone's own ZONEID.
                StringBuilder sbSelZoneCodeSql = new StringBuilder(_selZoneInfo);
                // The member query unions doors (D), readers (E), inputs (I) and outputs (O) into
                // a derived table named A that has no WHERE yet, so its first filter opens with
                // WHERE and A.CMPID refers to the member row's CMPID. PID differs by kind: zone 3,
                // device 12, door 1 gives '3|12|1'; device 12, input 4 gives 'D12I4'; output 4
                // gives 'D12O4'; reader 7 gives just '7'. Reader rows have NULL building and floor
                // names.
                StringBuilder sbSelDeviceInfo = new StringBuilder(_selDeviceInfo);
                StringBuilder sbSelDoorSub = new StringBuilder(_selDoorSubInfo);
                StringBuilder sbWhereClause = new StringBuilder();
                // Each query gets its own list holding one value per '?' it contains: none when
                // there is no name filter, one otherwise.
                OleDbParamList zoneParams = new OleDbParamList();
                OleDbParamList deviceParams = new OleDbParamList();
                OleDbParamList doorSubParams = new OleDbParamList();

                // With null criteria nothing is appended, so the zone query keeps only its
                // company-membership filter and the other two queries are unfiltered.
                if (searchZoneData != null)
                {
                    if (searchZoneData.ZoneName == null)
                    {
                        // A null name still appends LIKE N'%'. This matches any non-null name but
                        // drops rows whose ZONENAME is NULL, such as members whose zone row was
                        // not found by the outer join.
                        sbSelZoneCodeSql.Append(" AND ZONENAME LIKE N'%' ");
                        sbSelDeviceInfo.Append(" WHERE ZONENAME LIKE N'%' ");
                        sbSelDoorSub.Append(" WHERE ZONENAME LIKE N'%' ");
                    }
                    else
                    {
                        // The name is bound as a parameter and wrapped in wildcards, so 'Gate'
                        // matches 'North Gate 2'; a '%' or '_' typed inside the name keeps its
                        // LIKE meaning.
                        sbSelZoneCodeSql.Append(" AND ZONENAME LIKE N'%' + ? + N'%' ");
                        sbSelDeviceInfo.Append(" WHERE ZONENAME LIKE N'%' + ? + N'%' ");
                        sbSelDoorSub.Append(" WHERE ZONENAME LIKE N'%' + ? + N'%' ");
                        zoneParams.Add(new OleDbParameter("P_ZONENAME", OleDbType.VarWChar)).Value = searchZoneData.ZoneName;
                        deviceParams.Add(new OleDbParameter("P_ZONENAME", OleDbType.VarWChar)).Value = searchZoneData.ZoneName;
                        doorSubParams.Add(new OleDbParameter("P_ZONENAME", OleDbType.VarWChar)).Value = searchZoneData.ZoneName;
                    }

                    // 0 means all companies, matching the VALUE 0 row of GetCompanyList.
                    if (searchZoneData.CompanyID != 0)
                    {
                        // CompanyID is an int, so appending it writes plain digits into the SQL
                        // rather than a bound value. In the zone query A is SA_ACC_ZONE; in the
                        // other two it is the derived table.
                        sbSelZoneCodeSql.Append(" AND A.CMPID = ").Append(searchZoneData.CompanyID);
                        sbSelDeviceInfo.Append(" AND A.CMPID = ").Append(searchZoneData.CompanyID);
                        sbSelDoorSub.Append(" AND A.CMPID = ").Append(searchZoneData.CompanyID);
                    }
                }

                // ORDER BY has to follow every WHERE/AND filter appended above; sorting by ID
                // groups the rows as D, E, I, O.
                sbSelDeviceInfo.Append(" ORDER  BY ID ");
                sbSelDoorSub.Append(" ORDER  BY ID ");
                
                // Each FillDataTable call runs on its own, outside any transaction, so the three
                // tables come from separate reads.
                mdt = SysVariable.QueryHelper.FillDataTable(sbSelZoneCodeSql.ToString(), zoneParams);
                ddt1 = SysVariable.QueryHelper.FillDataTable(sbSelDeviceInfo.ToString(), deviceParams);
                ddt2 = SysVariable.QueryHelper.FillDataTable(sbSelDoorSub.ToString(), doorSubParams);
                
                // The tables must be added in this order because the relations below address them
                // by index 0, 1 and 2.
                ds.Tables.Add(mdt);
                ds.Tables.Add(ddt1);
                ds.Tables.Add(ddt2);
                                
                // This relation is created with constraints, so ZONEID must be unique in the zone
                // table and every member row's ZONEID must exist there; otherwise Add throws and
                // the method returns null. The PID relation below passes false, so it adds no
                // constraints and accepts non-unique PIDs and sub-items without a parent.
                ds.Relations.Add("dsAccessGroup", ds.Tables[0].Columns["ZONEID"], ds.Tables[1].Columns["ZONEID"]);
                // Devices are parents of door sub-items by PID. Only door rows build PID as
                // "zone|device|door", the same form the sub query uses. Reader, input and output rows
                // build PID differently, so they get no children.
                ds.Relations.Add("dsGroup", ds.Tables[1].Columns["PID"], ds.Tables[2].Columns["PID"], false);
 
                return ds;
            }
            catch (Exception)
            {
                // Any exception, including one from a relation, is swallowed and reported as null,
                // so callers must check the result before use.
                return null;
            }
        }
        /// <summary>
        /// Business 로직 : Zone을 삭제한다.
        /// </summary>
        public ActionResult Delete(int[] deleteZone)
        {            
            // Declared outside try so that catch and finally can roll back and dispose whatever
            // was actually created.
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                // A new connection is opened from the default connection string, so the
                // transaction covers only these deletes.
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                // All deletes run in one transaction, so a failure on one id rolls back the ids
                // deleted before it. A null array throws here and is reported as a failed delete;
                // an empty one commits nothing and reports success.
                DeleteAccessGroup(transaction, deleteZone);
                transaction.Commit();
            }
            catch
            {
                // Connection becomes null once the transaction is no longer usable, so Rollback
                // runs only on a live transaction.
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();

                // The error is returned rather than thrown; the finally block still disposes the
                // transaction and connection before the method returns.
                return new ActionResult("Err_Delete_Failed");
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Dispose();
            }
            // Reached only when the commit succeeded, since the catch returns early.
            ActionResult actionResult = new ActionResult("Info_Delete_Succeed");

            return actionResult;
        }
        /// <summary>
        /// Zone을 삭제한다..
        /// </summary>
        private void DeleteAccessGroup(OleDbTransaction transaction, int[] deleteZone)
        {
            // One list is reused for every id; clearing it after each call leaves exactly one
            // value for the single '?' in _delZone.
            OleDbParamList param = new OleDbParamList();

            for (int i = 0; i < deleteZone.Length; i++)
            {
                param.Add(new OleDbParameter("p_ACGID", OleDbType.Integer)).Value = deleteZone[i];
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delZone, param);
                param.Clear();
            }
        }

        /// <summary>
        /// Business 로직 : Zone을 삭제한다.
        /// </summary>
        public ActionResult Delete(List<DeleteZoneDM> deleteZoneList)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                // Every item is deleted in one transaction, so an unparsable id or a failed delete
                // on any item rolls back all earlier ones. A null list fails inside
                // DeleteFireGroup and comes back as Err_Delete_Failed.
                DeleteFireGroup(transaction, deleteZoneList);
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();

                return new ActionResult("Err_Delete_Failed");
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Dispose();
            }

            // Log messages are added only after a commit, one per item, including items whose
            // Gubun matched no case and so deleted nothing.
            ActionResult actionResult = new ActionResult("Info_Delete_Succeed");

            foreach (var item in deleteZoneList)
            {
                // A fresh message is fetched for each item so each holds its own @@Value; with two
                // items named 'A' and 'B' the result carries two messages, one per name.
                LocalizableStarMessage message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                message.AddMessagePiece("@@Value", item.ZoneName);

                actionResult.LogMessages.Add(message);
            }

            return actionResult;
        }

        /// <summary>
        /// Zone을 삭제한다..
        /// </summary>
        private void DeleteFireGroup(OleDbTransaction transaction, List<DeleteZoneDM> deleteZoneList)
        {
            // A shared list is cleared after each item, so each command sees only the values added
            // for its own item.
            OleDbParamList param = new OleDbParamList();

            foreach (var item in deleteZoneList)
            {
                switch (item.Gubun)
                {
                    case "Z":
                        // int.Parse throws on null or non-numeric text, which ends the loop and
                        // makes Delete roll back the whole batch.
                        param.Add(new OleDbParameter("p_ZONEID", OleDbType.Integer)).Value = int.Parse(item.ZoneID);
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delZone, param);
                        break;
                    case "D":
                        param.Add(new OleDbParameter("p_ZONEID", OleDbType.Integer)).Value = int.Parse(item.ZoneID);
                        param.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = int.Parse(item.DeviceIDX);
                        // Added third so it binds to the third marker, DOORID.
                        param.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = int.Parse(item.DeviceID);
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delZoneDoor, param);
                        break;
                    case "E":
                        param.Add(new OleDbParameter("p_ZONEID", OleDbType.Integer)).Value = int.Parse(item.ZoneID);
                        param.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = int.Parse(item.DeviceIDX);
                        // Named p_DOORID, but binding is by position, so this value fills
                        // READERIDX.
                        param.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = int.Parse(item.DeviceID);
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delZoneReader, param);
                        break;
                    case "I":
                        param.Add(new OleDbParameter("p_ZONEID", OleDbType.Integer)).Value = int.Parse(item.ZoneID);
                        param.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = int.Parse(item.DeviceIDX);
                        // Fills INPUTNO by position.
                        param.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = int.Parse(item.DeviceID);
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delZoneInput, param);
                        break;
                    case "O":
                        param.Add(new OleDbParameter("p_ZONEID", OleDbType.Integer)).Value = int.Parse(item.ZoneID);
                        param.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = int.Parse(item.DeviceIDX);
                        // Fills OUTPUTNO by position.
                        param.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = int.Parse(item.DeviceID);
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delZoneOutput, param);
                        break;
                    default:
                        break;
                }
                // Runs for every item, default included, so no values carry over to the next item.
                param.Clear();
            }
        }

    }
}
