/*
 * Reads and writes access groups, their doors with time schedules, and the card-access rows
 * derived from them, using OleDb with positional ? parameters, so every parameter list must be
 * added in placeholder order. Read methods return DataTables and turn any failure into a
 * StarException carrying "Err_Action_Failed". Save routes to Insert when AccessGroupID is 0 and to
 * Update otherwise; each of these and Delete opens its own connection and transaction, runs the
 * step methods in a fixed order, commits, and reports the outcome as an ActionResult instead of
 * throwing. Insert relies on reading back the new group id before door rows are written; Update
 * also rebuilds per-card door rows after the group's doors change.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using static Jalrevio.Enterprise.SysVariable;
using System.Text;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data;
using Jalrevio;
using Jalrevio.Data.QueryHelper;



namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.AccessGroup
{
    public class RegAccessGroupDAL
    {
		
		#region Query
		/// <summary>
		/// Lists every access group with its company; the LEFT OUTER JOIN keeps groups whose CMPID
		/// matches no company row, and for those CMPID and CMPNAME come back null because both
		/// columns are taken from the company side.
		/// </summary>
		private static readonly string _selAccessGroup = @"
            SELECT COM.CMPID CMPID,
                   COM.CMPNAME CMPNAME,
                   ACGID,
                   ACGNAME,
                   DESCRIPTION
            FROM   SA_ACC_ACCESSGROUP ACC 
                   LEFT OUTER JOIN C_PSN_COMPANY COM
                   ON ACC.CMPID = COM.CMPID
            ";

        /// <summary>
        /// The {0} slot is filled by string.Format with an int in getCardHolderCount, so only a
        /// number can reach the SQL text.
        /// </summary>
        private readonly string _getCardHolderCount = @"
            SELECT COUNT(PSNID)
            FROM C_PSN_CARDHOLDER_CARD
            WHERE ACCESSGROUPID = {0}
            ";

        /// <summary>
        /// Company choices as VALUE/TEXT pairs, leaving out id 0 and companies without a name.
        /// </summary>
        private readonly string _selCompany = @"
            SELECT CMPID AS VALUE,
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            WHERE  CMPNAME IS NOT NULL
            AND    CMPID <> 0
            ";
        /// <summary>
        /// The {0} slot receives the current language type as the column to read for TEXT, so each
        /// language reads its own column of the common-code table; rows come in SORT order.
        /// </summary>
        private readonly string _selDisplay = @"
            SELECT CODED AS VALUE,
                   {0} AS TEXT
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'DIS'
            ORDER  BY SORT
           ";

        /// <summary>
        /// Base query for all doors with building, floor and owning company; TSCNAME and
        /// RDRTIMESCHEDULE are constant blanks and ICNGROUPID is the constant 2. It has no WHERE
        /// clause here because getCompanyDoor appends one.
        /// </summary>
        private readonly string _selCompanyDoor = @"
              SELECT DOORNAME AS NM,
                   BLDNAME,
                   FLRNAME,
                   '' AS TSCNAME,
                   0 RDRTIMESCHEDULE,
                   A.DEVICEIDX,
                   A.DOORID  AS ID,
                   2 AS ICNGROUPID,
                   B.CMPID
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN SA_ACC_COMPANYDOOR B
                   ON A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON A.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            ";

        /// <summary>
        /// Doors linked to one company through SA_ACC_COMPANYDOOR; the single ? takes the company
        /// id.
        /// </summary>
        private readonly string _selCompanyView = @"
            SELECT DOORNAME AS NM,
                   BLDNAME,
                   FLRNAME,
                   '' AS TSCNAME,
                   0 RDRTIMESCHEDULE,
                   A.DEVICEIDX,
                   A.DOORID  AS ID,
                   2 AS ICNGROUPID
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN SA_ACC_COMPANYDOOR B
                   ON A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON A.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  B.CMPID = ?
            ORDER  BY NM,BLDNAME,FLRNAME             
        ";

        /// <summary>
        /// Doors of one or more groups, with {0} as the language column for the "not in use" label
        /// shown when TSCID is null or 0, and {1} as a comma-separated id list built by ToIdList.
        /// DISTINCT collapses a door that appears in several of the listed groups with the same
        /// schedule.
        /// </summary>
        private readonly string _selAccessGroupDoor = @"
            SELECT DISTINCT DOORNAME AS NM,
                   BLDNAME,
                   FLRNAME,
                  CASE WHEN A.TSCID IS NULL OR A.TSCID = 0 THEN 
                             (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
                        ELSE F.TSCNAME END AS TSCNAME,
                   A.TSCID,
                   B.DEVICEIDX, 
                   A.DOORID ID,
                   2 AS ICNGROUPID
            FROM   SA_ACC_ACCESSGROUPDOOR A 
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B 
                   ON A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
                   LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER F
                   ON A.TSCID = F.TSCID
            WHERE  A.ACGID IN ({1})
            ORDER  BY DOORNAME,BLDNAME,FLRNAME
            ";

        /// <summary>
        /// Two-level tree for one company: level 0 rows are groups (PID = ID = ACGID) and level 1
        /// rows are doors whose PID is their group. The first SELECT yields one row per door of a
        /// group, and UNION collapses those duplicates into a single parent row; groups with no
        /// doors are excluded by the DoorID IS NOT NULL filter. ORDER BY LEV puts every parent
        /// before any child.
        /// </summary>
        private readonly string _selAccessGroupDoorTree = @"
            SELECT A.ACGID AS PID,
                   A.ACGID AS ID,
                   A.ACGNAME AS NAME,
                   0 AS DEVICEIDX,
                   0 AS LEV,
                   0 AS ICNGROUPID
            FROM   SA_ACC_ACCESSGROUP A
			LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B ON A.ACGID = B.ACGID
            WHERE  A.CMPID = {0}
			  AND  B.DoorID IS NOT NULL

        UNION 

            SELECT A.ACGID AS PID,
                   B.DOORID AS ID,
                   DOORNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ') - ' + CASE WHEN G.TSCID IS NULL OR G.TSCID = 0 THEN 
					(SELECT MAX({1}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse')
					ELSE TSCNAME END AS NAME,
                   B.DEVICEIDX AS DEVICEIDX,
                   1 AS LEV,
                   2 AS ICNGROUPID
            FROM   SA_ACC_ACCESSGROUP A
                   LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B       
                   ON A.ACGID = B.ACGID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR C
                   ON B.DEVICEIDX = C.DEVICEIDX AND B.DOORID = C.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR D
                   ON C.BLFID = D.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING E
                   ON D.BLDID = E.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR F
                   ON D.FLRID = F.FLRID
                   LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER G
                   ON B.TSCID = G.TSCID
            WHERE  A.CMPID = {0}
            AND    B.DOORID IS NOT NULL
            ORDER  BY LEV, NAME
";

        /// <summary>
        /// Current door rows of a group with an empty FLAG column, the same column set
        /// SaveAccessGroupDoor reads from its table.
        /// </summary>
        private readonly string _compareAccessGroupDoor = @"
            SELECT ACGID,
                   DEVICEIDX,
                   DOORID,
                   TSCID,
                   '' FLAG
            FROM   SA_ACC_ACCESSGROUPDOOR
            WHERE  ACGID = ?
            ";

        private readonly string _selAccessGroupReader = @"
            SELECT ACGID,
                   READERNAME NM, 
                   BLDNAME,
                   FLRNAME,
                   DOORNAME,
                   A.RDRTIMESCHEDULE,
                   1 LEVEL
            FROM   SA_ACC_ACCESSGROUPREADER A 
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B 
                   ON A.READERIDX = B.READERIDX
                   LEFT OUTER JOIN T_SYS_DEVICE_DR C 
                   ON B.DOORID = C.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR D 
                   ON C.BLFID = D.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING E 
                   ON D.BLDID = E.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR F 
                   ON D.FLRID = F.FLRID
            ORDER  BY NM,BLDNAME,FLRNAME,DORNAME
            ";

        /// <summary>
        /// Cards in a group whose SETACCESSDOOR is 0; only these get their access-door rows rebuilt
        /// by SaveCardAccessDoor.
        /// </summary>
        private readonly string _selPscInfoInAccGroup = @"
            SELECT PSCID, PSNID 
            FROM C_PSN_CARDHOLDER_CARD
            WHERE ACCESSGROUPID = ?
              AND SETACCESSDOOR = 0
        ";

        private readonly string _delCardHolderCardAccessDoor = @"
            DELETE FROM C_PSN_CARDHOLDER_CARD_ACCESSDOOR 
            WHERE PSNID = ? AND PSCID = ?
        ";

        /// <summary>
        /// Copies every door row of the group to each card in that group with SETACCESSDOOR = 0, so
        /// a group with 3 doors and 4 such cards yields 12 inserted rows.
        /// </summary>
        private readonly string _insCardAccessDoor = @"
            INSERT INTO C_PSN_CARDHOLDER_CARD_ACCESSDOOR 
              SELECT PSNID, PSCID, B.DEVICEIDX, B.DOORID, B.TSCID
              FROM   (SELECT PSNID, PSCID, ACCESSGROUPID FROM C_PSN_CARDHOLDER_CARD WHERE SETACCESSDOOR = 0 AND ACCESSGROUPID = ?) A
                     INNER JOIN SA_ACC_ACCESSGROUPDOOR B
                     ON A.ACCESSGROUPID = B.ACGID
        ";

        private readonly string _insAccessGroup = @"
            INSERT INTO
            SA_ACC_ACCESSGROUP(CMPID,ACGNAME,DESCRIPTION)
            VALUES(?,?,?)
            ";
        /// <summary>
        /// Despite the field name, this inserts into the group-door table; parameter order is
        /// ACGID, DEVICEIDX, DOORID, TSCID.
        /// </summary>
        private readonly string _insAccessGroupReader = @"
            INSERT INTO 
            SA_ACC_ACCESSGROUPDOOR(ACGID,DEVICEIDX, DOORID,TSCID)
            VALUES(?,?,?,?)
           ";

        /// <summary>
        /// Changes only the schedule of one group-door row; TSCID comes first because it is the
        /// first ? in the text.
        /// </summary>
        private readonly string _updAccessGroupReader = @"
            UPDATE SA_ACC_ACCESSGROUPDOOR
            SET    TSCID = ?
            WHERE  ACGID = ?
            AND    DEVICEIDX = ?
            AND    DOORID = ?
           ";

        private readonly string _delAccessGroup = @"
            DELETE SA_ACC_ACCESSGROUP
            WHERE  CMPID = ?
            AND    ACGID = ?
           ";

        /// <summary>
        /// On group deletion, cards pointing at the group are reset to ACCESSGROUPID 0, while
        /// visitors below get NULL instead.
        /// </summary>
        private readonly string _cascadeCardHolderAccessGroup = @"
            UPDATE C_PSN_CARDHOLDER_CARD
            SET    ACCESSGROUPID = 0
            WHERE  ACCESSGROUPID = ?
            ";

        private readonly string _cascadeVisitorAccessGroup = @"
            UPDATE AC_PSN_VisitorDetail
            SET    ACGID = NULL
            WHERE  ACGID = ?
            ";

        private readonly string _delAccessGroupDoor = @"
            DELETE SA_ACC_ACCESSGROUPDOOR
            WHERE  ACGID = ?
           ";

        private readonly string _delAccessGroupDoorDetail = @"
            DELETE SA_ACC_ACCESSGROUPDOOR
            WHERE  ACGID = ?
            AND    DEVICEIDX = ?
            AND    DOORID = ?
            ";

        private readonly string _updAccessGroup = @"
            UPDATE SA_ACC_ACCESSGROUP
            SET    ACGNAME = ?,
                   DESCRIPTION = ?
            WHERE  CMPID = ?
            AND    ACGID = ?
            ";

        private readonly string _updAccessGroupDoor = @"
            UPDATE SA_ACC_ACCESSGROUPREADER
            SET    TSCID = ?
            WHERE  ACGID = ?
            AND    DEVICEIDX = ?
            AND    DOORID = ?
            ";

        /// <summary>
        /// Finds another group with the same name; excluding the group's own id lets a group keep
        /// its name on update, and an id of 0 for a new group matches no existing row. There is no
        /// company filter, so names are compared across all companies.
        /// </summary>
        private readonly string _dupAccessGroup = @"
            SELECT ACGID
            FROM   SA_ACC_ACCESSGROUP
            WHERE  ACGID <> ? 
            AND    ACGNAME = ?
            ";

        private readonly string _getAccessGroupID = @"
            SELECT MAX(ACGID)
            FROM   SA_ACC_ACCESSGROUP
            ";

        /// <summary>
        /// Highest group id, read right after an insert to learn the id just created.
        /// </summary>
        private readonly string _selAccessGroupIDMax = @"
            SELECT MAX(ACGID) AS ACGID
            FROM   SA_ACC_ACCESSGROUP
            ";

        #endregion Query

        /// <summary>
        /// Failures are not passed on; every read method here replaces the exception with a
        /// localized StarException.
        /// </summary>
        public DataTable getCompany()
        {

            try
            {
                return QueryHelper.FillDataTable(_selCompany);
            }
            catch
            {
                throw new StarException(Localizer, "Err_Action_Failed");
            }
        }
        public DataTable getDisplay()
        {

            try
            {
                // The language type becomes the TEXT column name in the SQL text, not a parameter.
                string selQuery = string.Format(_selDisplay, SysEnv.Application.LanguageType);
 
                return QueryHelper.FillDataTable(selQuery,null);
            }
            catch
            {
                throw new StarException(Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns doors not yet assigned to the given group, so a picker can offer only doors that
        /// are still free.
        /// </summary>
        public DataTable getCompanyDoor(int AccessGroupID)
        {
            OleDbParamList paramList = new OleDbParamList();
            StringBuilder query = new StringBuilder(_selCompanyDoor);

            try
            {
                // Both branches append the same clause, so the result does not depend on
                // CompanyId.
                if (SysEnv.Application.CompanyId == 0)
                {
                    query.Append(" WHERE  A.DOORID NOT IN (SELECT DOORID ");
                    query.Append("                    FROM   SA_ACC_ACCESSGROUPDOOR  ");
                    query.Append("                    WHERE  ACGID = ?) ");
                    query.Append(" ORDER  BY NM,BLDNAME,FLRNAME");
                }
                else
                {
                    query.Append(" WHERE  A.DOORID NOT IN (SELECT DOORID ");
                    query.Append("                    FROM   SA_ACC_ACCESSGROUPDOOR  ");
                    query.Append("                    WHERE  ACGID = ?) ");
                    query.Append(" ORDER  BY NM,BLDNAME,FLRNAME");
                }

                // Fills the single ? in the NOT IN subquery.
                paramList.Add(new OleDbParameter("ACGID", OleDbType.Integer)).Value = AccessGroupID;

                return QueryHelper.FillDataTable(query.ToString(), paramList);
            }
            catch
            {
                throw new StarException(Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns the doors linked to one company; the parameter is built before the try, so only
        /// the query itself is wrapped.
        /// </summary>
        public DataTable getCompanyView(int CompanyID)
        {

            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = CompanyID;

            try
            {
                return QueryHelper.FillDataTable(_selCompanyView, paramList);
            }
            catch
            {
                throw new StarException(Localizer, "Err_Action_Failed");
            }
        }

        public DataTable getAccessGroupDoor(string AccessGroupID)
        {

            // The group id text is filtered through ToIdList before it is formatted into the IN
            // list, and the language type fills the label column.
            string selAccessGroupDoorQuery = string.Format(_selAccessGroupDoor, SysEnv.Application.LanguageType, ToIdList(AccessGroupID));

            try
            {
                return QueryHelper.FillDataTable(selAccessGroupDoorQuery);
            }
            catch
            {
                throw new StarException(Localizer, "Err_Action_Failed");
            }
        }  

        /// <summary>
        /// Keeps only the parts of a comma-separated text that parse as integers after trimming
        /// spaces and single quotes, then joins them back with commas. For example "'3', 5,x"
        /// yields "3,5". Returns an empty string when ids is null or holds no integer.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> idList = new List<string>();
            if (ids != null)
            {
                foreach (string part in ids.Split(','))
                {
                    int id;
                    if (int.TryParse(part.Trim().Trim('\''), out id))
                    {
                        idList.Add(id.ToString());
                    }
                }
            }
            return string.Join(",", idList.ToArray());
        }

        public DataTable getAccessGroup()
        {
            try
            {
                // The list query has no parameters, so null is passed for the parameter list.
                StringBuilder query = new StringBuilder(_selAccessGroup);
                return QueryHelper.FillDataTable(query.ToString(), null);
            }
            catch
            {
                throw new StarException(Localizer, "Err_Action_Failed");
            }

        }
        public DataTable treeAccessGroupDoor(int CompanyID)
        {
            try
            {

                // CompanyID fills {0} in both halves of the UNION and the language type fills {1};
                // both are formatted into the SQL text.
                string selTreeQuery = string.Format(_selAccessGroupDoorTree, CompanyID, SysEnv.Application.LanguageType);

                return QueryHelper.FillDataTable(selTreeQuery, null);
            }
            catch (Exception)
            {
                throw new StarException(Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns the group's stored door rows with a blank FLAG, in the column shape
        /// SaveAccessGroupDoor consumes.
        /// </summary>
        public DataTable compareAccessGroupDoor(int AccessGroupID)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("ACGID", OleDbType.Integer)).Value = AccessGroupID;

            try
            {
                return QueryHelper.FillDataTable(_compareAccessGroupDoor, paramList);
            }
            catch
            {
                throw new StarException(Localizer, "Err_Action_Failed");
            }
        }
        public ActionResult Save(AccessGroupDM accessGroupData, DataTable accessGroupDoorTable)
        {
            // An id of 0 marks a group not yet stored.
            if (accessGroupData.AccessGroupID == 0)
            {
                return Insert(accessGroupData, accessGroupDoorTable);
            }
            else
            {
                return Update(accessGroupData, accessGroupDoorTable);
            }
        }
        

        /// <summary>
        /// Creates the group and its door rows in one transaction; on success the result carries
        /// the new id that InsertAccessGroup wrote back into accessGroupData. Per-card access-door
        /// rows are not rebuilt on this path.
        /// </summary>
        public ActionResult Insert(AccessGroupDM accessGroupData, DataTable accessGroupDoorTable)
        {
            ActionResult result;
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();

                // Must run before SaveAccessGroupDoor, because door rows are written with the
                // AccessGroupID this call sets.
                InsertAccessGroup(transaction, accessGroupData);
                SaveAccessGroupDoor(transaction, accessGroupData, accessGroupDoorTable);

                transaction.Commit();
            }
            catch
            {
                // Rollback is attempted only while the transaction is still bound to a connection.
                if (transaction != null && null != transaction.Connection)
                {
                    transaction.Rollback();
                }
                // Any failure is turned into an error result naming the group rather than thrown,
                // so callers must check the result.
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", accessGroupData.AccessGroupName);
                return result;
            }
            finally
            {
                // Disposal runs on both paths, after the error result has been built in the catch.
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }
            result = new ActionResult("Info_Action_Succeed", accessGroupData.AccessGroupID);
            result.Message.AddMessagePiece("@@Value", accessGroupData.AccessGroupName);
            return result;
        }

        /// <summary>
        /// Inserts the group row and, for a new group, reads the highest ACGID inside the same
        /// transaction and stores it on the data object.
        /// </summary>
        public void InsertAccessGroup(OleDbTransaction transaction, AccessGroupDM accessGroupdata)
        {
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = accessGroupdata.CompanyID;
            paramList.Add(new OleDbParameter("ACGNAME", OleDbType.VarWChar)).Value = accessGroupdata.AccessGroupName;
            paramList.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = accessGroupdata.AccessGroupDescription;

            QueryHelper.ExecuteNonQuery(transaction, _insAccessGroup, paramList);

            if (accessGroupdata.AccessGroupID == 0)
            {
                accessGroupdata.UpdateAccessGroupID(GetAccessGroupID(transaction));
            }
        }

        /// <summary>
        /// Applies each row of the door table by its FLAG: "INSERT" adds the door to the group,
        /// "UPDATE" changes its schedule, and a blank or whitespace FLAG deletes it from the group.
        /// Rows with any other FLAG are skipped. The comparisons are exact and case-sensitive.
        /// </summary>
        public void SaveAccessGroupDoor(OleDbTransaction transaction, AccessGroupDM accessGroupdata, DataTable accessGroupDoorTable)
        {
            
            // One parameter list is reused for every row and cleared at the end of each pass so
            // parameters from one statement never leak into the next.
            OleDbParamList paramList = new OleDbParamList();

            foreach (DataRow dr in accessGroupDoorTable.Rows)
            {
                if (dr["FLAG"].Equals("INSERT"))

                {
                    paramList.Add(new OleDbParameter("p_ACGID", OleDbType.Integer)).Value = accessGroupdata.AccessGroupID;
                    paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = dr["DEVICEIDX"];
                    paramList.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = dr["DOORID"];
                    paramList.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = dr["TSCID"];

                    // The insert is run through FillDataTable with the transaction, so it joins
                    // the caller's transaction.
                    QueryHelper.FillDataTable(transaction, _insAccessGroupReader, paramList);
                }
                else if (dr["FLAG"].Equals("UPDATE"))
                {
                    // Order differs from the insert branch because the update text starts with SET
                    // TSCID = ? before the WHERE keys.
                    paramList.Add(new OleDbParameter("p_TSCID", OleDbType.Integer)).Value = dr["TSCID"];
                    paramList.Add(new OleDbParameter("p_ACGID", OleDbType.Integer)).Value = accessGroupdata.AccessGroupID;
                    paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = dr["DEVICEIDX"];
                    paramList.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = dr["DOORID"];

                    QueryHelper.FillDataTable(transaction, _updAccessGroupReader, paramList);
                }
                else if (dr["FLAG"].ToString().Trim().Equals(string.Empty))// out of range tsc - reset when save
                {
                    paramList.Add(new OleDbParameter("p_ACGID", OleDbType.Integer)).Value = accessGroupdata.AccessGroupID;
                    paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = dr["DEVICEIDX"];
                    paramList.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = dr["DOORID"];

                    QueryHelper.FillDataTable(transaction, _delAccessGroupDoorDetail, paramList);
                }

                // Clearing after every row keeps the positional count right even for rows that
                // matched no branch.
                paramList.Clear();
            }
        }
        /// <summary>
        /// Updates the group, applies the door changes and then rebuilds per-card door rows, all in
        /// one transaction; the order matters because the rebuild copies the door list as it stands
        /// after SaveAccessGroupDoor.
        /// </summary>
        public ActionResult Update(AccessGroupDM accessGroupData, DataTable accessGroupDoorTable)
        {
            ActionResult result;
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();

                UpdateAccessGroup(transaction, accessGroupData);
                SaveAccessGroupDoor(transaction, accessGroupData, accessGroupDoorTable);
                SaveCardAccessDoor(transaction, accessGroupData);
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && null != transaction.Connection)
                {
                    transaction.Rollback();
                }
              
                // As in Insert, a failure is reported through the result rather than an exception.
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", accessGroupData.AccessGroupName);
                return result;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }
            result = new ActionResult("Info_Action_Succeed", accessGroupData.AccessGroupID);
            result.Message.AddMessagePiece("@@Value", accessGroupData.AccessGroupName);

            return result;
        }

        /// <summary>
        /// For each card in the group with SETACCESSDOOR = 0, removes its access-door rows, then
        /// refills them for all such cards in one INSERT ... SELECT from the group's door rows.
        /// </summary>
        public void SaveCardAccessDoor(OleDbTransaction transaction, AccessGroupDM accessGroupData)
        {
            OleDbParamList paramList = new OleDbParamList();
            OleDbParamList paramList2 = new OleDbParamList();

            // The two parameters are created once and only their values change per card, in PSNID
            // then PSCID order to match the delete text.
            paramList.Add(new OleDbParameter("psnID", OleDbType.Integer));
            paramList.Add(new OleDbParameter("pscID", OleDbType.Integer));

            DataTable pscInfoInAccGroup = new DataTable();
            
            // The card list is read on a new instance without the transaction argument, while the
            // deletes below run inside the transaction.
            pscInfoInAccGroup = new RegAccessGroupDAL().getPscInfoInAccGroup(accessGroupData.AccessGroupID);
            foreach (DataRow dr in pscInfoInAccGroup.Rows)
            {
                paramList[0].Value = Func.ConvInt(dr["PSNID"]);
                paramList[1].Value = Func.ConvInt(dr["PSCID"]);
                QueryHelper.ExecuteNonQuery(transaction, _delCardHolderCardAccessDoor, paramList);
            }

            paramList2.Add(new OleDbParameter("AcgID", OleDbType.Integer)).Value = accessGroupData.AccessGroupID;
            // Runs once after all deletes, so every affected card ends up with exactly the group's
            // current door rows.
            QueryHelper.ExecuteNonQuery(transaction, _insCardAccessDoor, paramList2);
        }

        /// <summary>
        /// get CardHolder's PSNID, PSCID which AccessGroup is changed.
        /// </summary>
        /// <param name="AccessGroupID">Access group ID</param>
        /// <returns>DataTable of PSNID, PSCID</returns>
        public DataTable getPscInfoInAccGroup(int AccessGroupID)
        {
            // The single ? takes the group id; no try block here, so a failure reaches the caller
            // unchanged.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("AcgID", OleDbType.Integer)).Value = AccessGroupID;

            return QueryHelper.FillDataTable(_selPscInfoInAccGroup, paramList);
        }

        public void UpdateAccessGroup(OleDbTransaction transaction, AccessGroupDM accessGroupData)
        {

            OleDbParamList paramList = new OleDbParamList();

            // Name and description come first because they fill the SET clause; CMPID and ACGID
            // fill the WHERE.
            paramList.Add(new OleDbParameter("ACGNAME", OleDbType.VarWChar)).Value = accessGroupData.AccessGroupName;
            paramList.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = accessGroupData.AccessGroupDescription;
            paramList.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = accessGroupData.CompanyID;
            paramList.Add(new OleDbParameter("ACGID", OleDbType.Integer)).Value = accessGroupData.AccessGroupID;

            QueryHelper.ExecuteNonQuery(transaction, _updAccessGroup, paramList);
        }

        /// <summary>
        /// Counts rows in the card table whose ACCESSGROUPID equals the given value; the id is
        /// formatted into the SQL text as an int.
        /// </summary>
        public int getCardHolderCount(int psnGroupID)
        {
            return Func.ConvInt(QueryHelper.ExecuteScalar(string.Format(_getCardHolderCount, psnGroupID)));            
        }

        /// <summary>
        /// Deletes the group in its own transaction; unlike Insert and Update, the success result
        /// carries no id.
        /// </summary>
        public ActionResult Delete(AccessGroupDM accessGroupData)
        {
            ActionResult result;
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();

                DeleteAccessGroup(transaction, accessGroupData);

                transaction.Commit();
            }
            catch
            {
                if (transaction != null && null != transaction.Connection)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", accessGroupData.AccessGroupName);
                return result;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }
            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", accessGroupData.AccessGroupName);
            return result;
        }

        /// <summary>
        /// Removes the group row, then detaches cards and visitors that still point at it;
        /// paramList2 holds only ACGID and serves both cascade statements.
        /// </summary>
        private void DeleteAccessGroup(OleDbTransaction transaction, AccessGroupDM accessGroupData)
        {
            OleDbParamList paramList1 = new OleDbParamList();
            paramList1.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = accessGroupData.CompanyID;
            paramList1.Add(new OleDbParameter("ACGID", OleDbType.Integer)).Value = accessGroupData.AccessGroupID;

            QueryHelper.ExecuteNonQuery(transaction, _delAccessGroup, paramList1);

            OleDbParamList paramList2 = new OleDbParamList();
            paramList2.Add(new OleDbParameter("ACGID", OleDbType.Integer)).Value = accessGroupData.AccessGroupID;
            QueryHelper.ExecuteNonQuery(transaction, _cascadeCardHolderAccessGroup, paramList2);
            QueryHelper.ExecuteNonQuery(transaction, _cascadeVisitorAccessGroup, paramList2);
        }

        /// <summary>
        /// Returns false when no other group has the same name; otherwise the loop leaves the
        /// result from the last row read, checking its first column against a null reference.
        /// </summary>
        public bool isExistAccessGroup(AccessGroupDM data)
        {
            bool result = false;

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("ACGID", OleDbType.Integer)).Value = data.AccessGroupID;
            paramList.Add(new OleDbParameter("ACGNAME", OleDbType.VarWChar)).Value = data.AccessGroupName;

            using (OleDbDataReader rs = QueryHelper.ExecuteReader(_dupAccessGroup, paramList))
            {
                while (rs.Read())
                {
                    if (rs[0] == null)
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns 0 when the query returns nothing. A failing query throws.
        /// </summary>
        private int GetAccessGroupID(OleDbTransaction transaction)
        {
            // Runs inside the caller's transaction so it can see the row inserted just before.
            try
            {
                return Func.ConvInt(QueryHelper.ExecuteScalar(transaction, _selAccessGroupIDMax));
            }
            catch
            {
                throw;
            }
        }
    }
}
