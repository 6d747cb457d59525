using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    /// <summary>
    /// Keeps no state besides the readonly SQL templates, so one instance can serve repeated calls.
    /// </summary>
    public class SearchCompanyDeviceDAL
    {
        #region - Ctors and Finalizer -

        public SearchCompanyDeviceDAL()
        {
        }

        #endregion

        #region - Constant Strings -
        /// <summary>
        /// SQL Query String for searching companies that have assigned devices
        /// </summary>
        private readonly string _selCompanyInfo = @"   
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   CMPID,
                   CMPNAME,
                   CMPDESCRIPTION
            FROM   C_PSN_COMPANY
            WHERE  CMPID <> 0
            AND    CMPID IN (SELECT CMPID
							 FROM   SA_ACC_COMPANYDOOR
							 UNION
							 SELECT CMPID
							 FROM   SA_ACC_COMPANYREADER
							 UNION
							 SELECT CMPID
							 FROM   SA_ACC_COMPANYIN
							 UNION
							 SELECT CMPID
							 FROM   SA_ACC_COMPANYOUT)
            ";

        /// <summary>
        /// SQL QUERY STRING for searching the devices of companies
        /// </summary>
        private readonly string _selDeviceInfo = @"        
            SELECT CMPID,
                   DEVICEIDX,
                   DEVICEID,
                   ID,
                   PID,
                   NAME,
                   BLDNAME,
                   FLRNAME,
                   ICNGROUPID
            FROM   (SELECT A.CMPID,
                           A.DEVICEIDX,
                           A.DOORID AS DEVICEID,
                           'D' AS ID,
                           CAST(A.CMPID AS VARCHAR) + '|' + CAST(A.DEVICEIDX AS VARCHAR) + '|'+CAST(A.DOORID AS VARCHAR) as PID,
                           DOORNAME AS NAME,
                           D.BLDNAME,
                           E.FLRNAME,
                           B.ICNGROUPID
                    FROM   SA_ACC_COMPANYDOOR A
                           LEFT OUTER JOIN T_SYS_DEVICE_DR B
                           ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                           LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                           ON B.BLFID = C.BLFID
                           LEFT OUTER JOIN SA_SYS_BUILDING D
                           ON C.BLDID = D.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR E
                           ON C.FLRID = E.FLRID
                    UNION
                    SELECT A.CMPID,
                           A.DEVICEIDX,
                           A.READERIDX AS DEVICEID,
                           'E' AS ID,
                           'E' + CAST(A.CMPID AS VARCHAR) + '|' + CAST(A.DEVICEIDX AS VARCHAR) + '|' + CAST(A.READERIDX AS VARCHAR) as PID,
                           READERNAME AS NAME,
                           NULL AS BLDNAME,
                           NULL AS FLRNAME,
                           B.ICNGROUPID
                    FROM   SA_ACC_COMPANYREADER A
                           LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                           ON A.DEVICEIDX = B.DEVICEIDX AND A.READERIDX = B.READERIDX
                    UNION
                    SELECT A.CMPID,
                           A.DEVICEIDX,
                           A.INPUTNO AS DEVICEID,
                           'I' AS ID,
                           'I' + CAST(A.CMPID AS VARCHAR) + CAST(A.DEVICEIDX AS VARCHAR) + '|' + CAST(A.INPUTNO AS VARCHAR) as PID,
                           INPUTNAME AS NAME,
                           D.BLDNAME,
                           E.FLRNAME,
                           B.ICNGROUPID
                    FROM   SA_ACC_COMPANYIN A
                           LEFT OUTER JOIN T_SYS_DEVICE_IN B
                           ON A.DEVICEIDX = B.DEVICEIDX AND A.INPUTNO = B.INPUTNO
                           LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                           ON B.BLFID = C.BLFID
                           LEFT OUTER JOIN SA_SYS_BUILDING D
                           ON C.BLDID = D.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR E
                           ON C.FLRID = E.FLRID
                    UNION
                    SELECT A.CMPID,
                           A.DEVICEIDX,
                           A.OUTPUTNO AS DEVICEID,
                           'O' AS ID,
                           'O' + CAST(A.CMPID AS VARCHAR) + CAST(A.DEVICEIDX AS VARCHAR) + '|' + CAST(A.OUTPUTNO AS VARCHAR) as PID,
                           OUTPUTNAME AS NAME,
                           D.BLDNAME,
                           E.FLRNAME,
                           B.ICNGROUPID
                    FROM   SA_ACC_COMPANYOUT A
                           LEFT OUTER JOIN T_SYS_DEVICE_OUT B
                           ON A.DEVICEIDX = B.DEVICEIDX AND A.OUTPUTNO = B.OUTPUTNO
                           LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                           ON B.BLFID = C.BLFID
                           LEFT OUTER JOIN SA_SYS_BUILDING D
                           ON C.BLDID = D.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR E
                           ON C.FLRID = E.FLRID) A
            ";


        /// <summary>
        /// Sub-rows under each door, keyed by the same "CMPID|DEVICEIDX|DOORID" PID as the door rows of the
        /// device query so the dsGroup relation can link them. Readers, inputs and outputs here
        /// join on DEVICEIDX and DOORID, so only rows of that door's own device appear under it.
        /// </summary>
        private readonly string _selDoorSubInfo = @"
            SELECT CMPID,
                   ID,
                   PID,
                   NAME,
                   ICNGROUPID
            FROM   (SELECT A.CMPID,
                           'E' AS ID,
                           CAST(A.CMPID AS VARCHAR) + '|' + CAST(A.DEVICEIDX AS VARCHAR) + '|'+ CAST(A.DOORID AS VARCHAR) AS PID,
                           READERNAME AS NAME,
                           B.ICNGROUPID
                    FROM   SA_ACC_COMPANYDOOR A
                           LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                           ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                    UNION 
                    SELECT A.CMPID,
                           'I' AS ID,
                           CAST(A.CMPID AS VARCHAR) + '|' + CAST(A.DEVICEIDX AS VARCHAR) + '|'+ CAST(A.DOORID AS VARCHAR) AS PID,
                           INPUTNAME,
                           B.ICNGROUPID
                    FROM   SA_ACC_COMPANYDOOR A
                           LEFT OUTER JOIN T_SYS_DEVICE_IN B
                           ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                    UNION 
                    SELECT A.CMPID,
                           'O' AS ID,
                           CAST(A.CMPID AS VARCHAR) + '|' + CAST(A.DEVICEIDX AS VARCHAR) + '|'+ CAST(A.DOORID AS VARCHAR) AS PID,
                           OUTPUTNAME,
                           B.ICNGROUPID
                    FROM   SA_ACC_COMPANYDOOR A
                           LEFT OUTER JOIN T_SYS_DEVICE_OUT B
                           ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID) A
            ";

        /// <summary>
        /// SQL Query String for gernateting combo box(device type)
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
        /// SQL Query String for gernateting combo box(company list)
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
        /// SQL Query String for deleting all devices of a company
        /// </summary>
        private readonly string _delCompanyDevice = @"
            DELETE FROM SA_ACC_COMPANYDOOR
            WHERE  CMPID = {0}
            DELETE FROM SA_ACC_COMPANYREADER
            WHERE  CMPID = {0}
            DELETE FROM SA_ACC_COMPANYIN
            WHERE  CMPID = {0}
            DELETE FROM SA_ACC_COMPANYOUT
            WHERE  CMPID = {0}
            ";

        /// <summary>
        /// SQL Query String for deleting a company door
        /// </summary>
        private readonly string _delCompanyDoor = @"
            DELETE FROM SA_ACC_COMPANYDOOR
            WHERE  CMPID = ?
            AND    DEVICEIDX = ?
            AND    DOORID = ?
            ";

        /// <summary>
        /// SQL Query String for deleting a company reader
        /// </summary>
        private readonly string _delCompanyReader = @"
            DELETE FROM SA_ACC_COMPANYREADER
            WHERE  CMPID = ?
            AND    DEVICEIDX = ?
            AND    READERIDX = ?
            ";

        /// <summary>
        /// SQL Query String for deleting a company input
        /// </summary>
        private readonly string _delCompanyInput = @"
            DELETE FROM SA_ACC_COMPANYIN
            WHERE  CMPID = ?
            AND    DEVICEIDX = ?
            AND    INPUTNO = ?
            ";

        /// <summary>
        /// SQL Query String for deleting a company output
        /// </summary>
        private readonly string _delCompanyOutput = @"
            DELETE FROM SA_ACC_COMPANYOUT
            WHERE  CMPID = ?
            AND    DEVICEIDX = ?
            AND    OUTPUTNO = ?
            ";

        #endregion

        #region - Functions(Public) of Manipulating DB -

        /// <summary>
        /// Return company list to generate combo box of companies
        /// </summary>
        public DataTable GetCompanyList()
        {
            // The first row has VALUE 0 and a fixed label, followed by every company in
            // C_PSN_COMPANY. Choosing that row passes 0 to Search, which then applies no company
            // filter. The null is cast so that the overload taking an OleDbParamList is picked.
            return QueryHelper.FillDataTable(_companyList, (OleDbParamList)null);
        }

        public DataTable ListDeviceGubun()
        {
            // {0} receives SysEnv.Application.LanguageType as the C_LANG_FORM column to show as
            // TEXT, so it must name such a column; {1} is SYSID 1. Each branch gives a row only if
            // its LANG_CODE exists for that SYSID, so a missing label drops that type from the
            // list. The VALUE letters are the same codes as the ID column of Search's device rows
            // and the Gubun of DeleteCompanyDeviceDM.
            string strSql = string.Format(_listDeviceGubun, SysEnv.Application.LanguageType, 1);
            return QueryHelper.FillDataTable(strSql);
        }

        /// <summary>
        /// Return company and device info in the type of DataSet
        /// </summary>
        public DataSet Search(SearchCompanyDeviceDM searchCompanyDeviceData)
        {
            DataSet dsInfo = new DataSet();
            DataTable dtCompInfo = new DataTable();
            DataTable dtGroupInfo = new DataTable();
            DataTable dtDoorInfo = new DataTable();

            try
            {
                // The company template already ends in a WHERE clause, so its filter joins with
                // AND. The device and sub-row templates end with the derived-table alias A, so
                // their filter starts a WHERE on the outer query.
                StringBuilder sbSql = new StringBuilder(_selCompanyInfo);
                StringBuilder sbGroupSql = new StringBuilder(_selDeviceInfo);
                StringBuilder sbDoorSubSql = new StringBuilder(_selDoorSubInfo);

                /// Start by searching parameters
                if (searchCompanyDeviceData != null && searchCompanyDeviceData.CompanyID != 0)
                {
                    // Example: CompanyID 5 appends " AND CMPID = 5" to the company query and "
                    // WHERE A.CMPID = 5" to the other two. A null search or CompanyID 0 leaves all
                    // three unfiltered, listing every company that has at least one assignment.
                    sbSql.Append(" AND CMPID = ").Append(searchCompanyDeviceData.CompanyID);
                    sbGroupSql.Append(" WHERE A.CMPID = ").Append(searchCompanyDeviceData.CompanyID);
                    sbDoorSubSql.Append(" WHERE A.CMPID = ").Append(searchCompanyDeviceData.CompanyID);
                }
                // Appended after any filter so that ORDER BY stays last. Sorting by ID groups rows
                // by type letter.
                sbGroupSql.Append(" ORDER  BY ID ");
                sbDoorSubSql.Append(" ORDER  BY ID ");

                /// Execute queries to get data
                dtGroupInfo = QueryHelper.FillDataTable(sbGroupSql.ToString());
                dtCompInfo = QueryHelper.FillDataTable(sbSql.ToString());
                dtDoorInfo = QueryHelper.FillDataTable(sbDoorSubSql.ToString());

                // The relations below look these tables up by index, as 0 companies, 1 assigned
                // items and 2 door sub-rows, so this add order must stay as it is.
                dsInfo.Tables.Add(dtCompInfo);
                dsInfo.Tables.Add(dtGroupInfo);
                dsInfo.Tables.Add(dtDoorInfo);

                // Adding a relation enforces constraints by default, so any device CMPID with no
                // matching company row makes this throw and the method return null. The door
                // sub-rows are related without constraints.
                dsInfo.Relations.Add("dsCompanyDevice", dsInfo.Tables[0].Columns["CMPID"], dsInfo.Tables[1].Columns["CMPID"]);
                // Door rows in table 1 have PIDs such as "5|2|1" (company 5, device 2, door 1),
                // which match that door's sub-rows in table 2. Reader, input and output rows carry
                // PIDs prefixed with their letter, so no sub-row matches them. Passing false
                // creates no constraints, so orphan sub-rows and repeated parent PIDs do not
                // throw.
                dsInfo.Relations.Add("dsGroup", dsInfo.Tables[1].Columns["PID"], dsInfo.Tables[2].Columns["PID"], false);

                return dsInfo;
            }
            catch (Exception)
            {
                // Any failure, whether from a query or from a relation, is reported only as null,
                // so callers must check for null.
                return null;
            }
        }

        /// <summary>
        /// Delete section of company device
        /// </summary>
        public ActionResult Delete(int[] deleteCompanyDevice)
        {
            ActionResult result;
            // Declared outside the try so the finally can dispose whatever was created before a
            // failure; each stays null if its creation never ran.
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            try
            {
                try
                {
                    conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                    conn.Open();
                    // One transaction covers every id in the array, so the deletes for all ids
                    // commit together or not at all.
                    trans = conn.BeginTransaction();

                    DeleteAccessGroup(trans, deleteCompanyDevice);

                    trans.Commit();
                }
                catch
                {
                    // A transaction that has already completed has a null Connection, and calling
                    // Rollback on it would throw. trans itself is null if the connection failed to
                    // open.
                    if (trans != null && trans.Connection != null)
                    {
                        trans.Rollback();
                    }

                    // The message carries the count of ids requested; the exception itself is
                    // dropped.
                    result = new ActionResult("Err_Delete_Failed");
                    result.Message.AddMessagePiece("@@Value", deleteCompanyDevice.Length.ToString());
                    return result;
                }
            }
            finally
            {
                // Runs on the catch's early return as well as on success, disposing the
                // transaction before its connection.
                if (trans != null)
                {
                    trans.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            /// Return a successful result
            result = new ActionResult("Info_Delete_Succeed");
            // Reports the array length, not the rows deleted: ids {3, 7} give "2" even if a
            // company had no assignments. An empty array commits an empty transaction and reports
            // "0".
            result.Message.AddMessagePiece("@@Value", deleteCompanyDevice.Length.ToString());
            return result;
        }

        /// <summary>
        /// Deletes all door, reader, input and output assignments of each given company id.
        /// </summary>
        private void DeleteAccessGroup(OleDbTransaction transaction, int[] deleteCompanyDevice)
        {
            // Each id runs the four-DELETE batch, which clears that company's door, reader, input
            // and output assignments. A repeated id just runs the batch again and deletes nothing
            // more.
            foreach (int companyID in deleteCompanyDevice)
            {
                // string.Format puts the same int into every {0}, so all four DELETEs target one
                // CMPID. An int adds only digits and a sign to the SQL.
                QueryHelper.ExecuteNonQuery(transaction, string.Format(_delCompanyDevice, companyID));
            }
        }
        #endregion
		

        #region - Functions(Public) of Manipulating DB -
        /// <summary>
        /// Delete section of company facivity(Door, Reader, Input, Output) from the DB
        /// </summary>
        public ActionResult Delete(List<DeleteCompanyDeviceDM> deleteCompanyDeviceList)
        {
            ActionResult result;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            try
            {
                try
                {
                    conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                    conn.Open();
                    // Every list item runs in this one transaction, so one bad item, such as a
                    // non-numeric id, undoes the deletes already run for the earlier items.
                    trans = conn.BeginTransaction();

                    DeleteFireGroup(trans, deleteCompanyDeviceList);
                    trans.Commit();
                }
                catch
                {
                    if (trans != null && trans.Connection != null)
                    {
                        trans.Rollback();
                    }

                    // Unlike the array overload, this message has no count. A null list also ends
                    // here, because the foreach over it throws inside the try.
                    result = new ActionResult("Err_Delete_Failed");
                    return result;
                }
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            /// Return a successful result
            result = new ActionResult("Info_Delete_Succeed");
            LocalizableStarMessage lsm;
            // Adds one log message per list item: @@Value1 is the item's company name and @@Value2
            // is the "Cmn_Device" key. Gubun and the device ids are not included, so three doors
            // of one company give three messages with the same pieces. An empty list logs none.
            foreach (DeleteCompanyDeviceDM deleteCompanyDeviceData in deleteCompanyDeviceList)
            {
                lsm = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                lsm.AddMessagePiece("@@Value1", deleteCompanyDeviceData.CompanyName);
                lsm.AddMessagePiece("@@Value2", "Cmn_Device", true);
                result.LogMessages.Add(lsm);
            }
            return result;
        }

        /// <summary>
        /// Delete the company devices from the DB
        /// </summary>
        private void DeleteFireGroup(OleDbTransaction transaction, List<DeleteCompanyDeviceDM> deleteCompanyDeviceList)
        {
            ///Delete company door, reader, input, output
            OleDbParamList param = new OleDbParamList();
            string SqlString;
            // param is shared by every item and emptied after each one.
            foreach (DeleteCompanyDeviceDM deleteCompanyDeviceData in deleteCompanyDeviceList)
            {
                // Gubun picks the statement. Any value other than the five cases, null included,
                // matches nothing, so the item is skipped without error.
                switch (deleteCompanyDeviceData.Gubun)
                {
                    case "C":
                        // Only CompanyID is read here. int.Parse throws on null or non-integer
                        // text, which fails the whole call.
                        SqlString = string.Format(_delCompanyDevice, int.Parse(deleteCompanyDeviceData.CompanyID));
                        QueryHelper.ExecuteNonQuery(transaction, SqlString);
                        break;
                    case "D":
                        // OLE DB fills "?" placeholders by position, so the values must be added
                        // as CMPID, DEVICEIDX, then the item's own number, as in the WHERE clause.
                        // Parameter names play no part in the match.
                        param.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.CompanyID);
                        param.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.DeviceIDX);
                        param.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.DeviceID);
                        QueryHelper.ExecuteNonQuery(transaction, _delCompanyDoor, param);
                        break;
                    case "E":
                        // The third value, DeviceID, is matched to READERIDX here.
                        param.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.CompanyID);
                        param.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.DeviceIDX);
                        param.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.DeviceID);
                        QueryHelper.ExecuteNonQuery(transaction, _delCompanyReader, param);
                        break;
                    case "I":
                        // The third value is matched to INPUTNO.
                        param.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.CompanyID);
                        param.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.DeviceIDX);
                        param.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.DeviceID);
                        QueryHelper.ExecuteNonQuery(transaction, _delCompanyInput, param);
                        break;
                    case "O":
                        // The third value is matched to OUTPUTNO.
                        param.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.CompanyID);
                        param.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.DeviceIDX);
                        param.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = int.Parse(deleteCompanyDeviceData.DeviceID);
                        QueryHelper.ExecuteNonQuery(transaction, _delCompanyOutput, param);
                        break;
                }
                // Clearing after every item keeps the next item from binding its values after the
                // old ones. Without it, a second door would send six values for three
                // placeholders.
                param.Clear();
            }
        }
        #endregion
    }
}
