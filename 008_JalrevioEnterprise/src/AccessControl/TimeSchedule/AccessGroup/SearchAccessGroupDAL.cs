/*
 * Builds and runs the SQL behind an access-group screen. It reads groups and their doors into one
 * DataSet linked by ACGID, reads door icon groups, and deletes groups or group-door links. Search
 * gives both of its queries the same name and company filters so the two tables line up for the
 * relation it adds. Each Delete overload opens its own OleDb connection and transaction and passes
 * the transaction to a private helper that runs one parameterized DELETE per item. It commits once
 * after all items have run and rolls back on any failure, reporting the outcome as an ActionResult
 * message key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.AccessGroup
{
    public class SearchAccessGroupDAL
    {
        /// <summary>
        /// Returns one row per door of each group, with building and floor names joined into
        /// BLFNAME. Search fills {0} with the current language type, so it names the C_LANG_FORM
        /// column that supplies the text shown when TSCID is 0. Because of the LEFT JOINs, a group
        /// with no doors still yields one row whose door columns are null. The query has no WHERE
        /// clause; Search appends one using alias A.
        /// </summary>
        private readonly string _selAccessGroupDoor = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   A.ACGID,
                   B.DOORID,
                   BLDNAME + ' - ' + FLRNAME AS BLFNAME,
                   DOORNAME,
                   CASE WHEN D.TSCID = 0 THEN (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse') ELSE TSCNAME END AS TSCNAME,
                   C.ICNGROUPID
            FROM   SA_ACC_ACCESSGROUP A
                   LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR B
                   ON A.ACGID = B.ACGID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR C
                   ON B.DEVICEIDX = C.DEVICEIDX AND B.DOORID = C.DOORID
                   LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER D
                   ON B.TSCID = D.TSCID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR E
                   ON C.BLFID = E.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING F
                   ON E.BLDID = F.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR G
                   ON E.FLRID = G.FLRID
            ";
        /// <summary>
        /// Returns one row per access group with its company name. Like the door query, every row
        /// starts with a SELECT column set to false.
        /// </summary>
        private static readonly string _selAccessGroup = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   ACGID,
                   CMPNAME,
                   ACGNAME,
                   DESCRIPTION
            FROM   SA_ACC_ACCESSGROUP A
                   LEFT OUTER JOIN C_PSN_COMPANY B
                   ON A.CMPID = B.CMPID            
            ";
        /// <summary>
        /// For each icon in state 1, the inner rows take its group name and image id. Grouping by
        /// ICNGROUPID keeps the largest such id per group and looks up that image's bytes and
        /// length. HAVING drops groups with no icon in state 1, and only icons of type 'D1' are
        /// read.
        /// </summary>
        private readonly string _selIconList = @"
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
        /// Removes the group row only; this statement does not touch its rows in
        /// SA_ACC_ACCESSGROUPDOOR.
        /// </summary>
        private readonly string _delAccessGroup = @"
            DELETE SA_ACC_ACCESSGROUP
            WHERE  ACGID = ?
           ";
        /// <summary>
        /// OleDb binds ? placeholders by position, not by name, so parameters must be added in the
        /// same order as the ? marks.
        /// </summary>
        private readonly string _delAccessGroupDoor = @"
            DELETE SA_ACC_ACCESSGROUPDOOR
            WHERE  ACGID = ?
            AND    DOORID = ?
           ";
  
        /// <summary>
        /// Returns the icon query as is, with no company or language filter.
        /// </summary>
        public DataTable SelectIconList()
        {
            return SysVariable.QueryHelper.FillDataTable(_selIconList);
        }

        /// <summary>
        /// Runs two queries with matching filters and returns them as table 0 (groups) and table 1
        /// (doors), linked by the relation dsAccessGroup on ACGID. With a null argument only the
        /// company filter applies. Any failure is rethrown as a StarException with key
        /// Err_Action_Failed, and the original exception is not kept.
        /// </summary>
        public DataSet Search(SearchAccessGroupDM searchAccessGroupData)
        {

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dtDoor = new DataTable();

            try
            {

                StringBuilder selAccessGroup = new StringBuilder(_selAccessGroup);
                StringBuilder selAccessGroupDoor = new StringBuilder();
                // AppendFormat puts the language type into the door query's {0}. The group query
                // has no placeholder, so it is copied unchanged.
                selAccessGroupDoor.AppendFormat(_selAccessGroupDoor, SysEnv.Application.LanguageType);
                StringBuilder temp = new StringBuilder();

                if (searchAccessGroupData != null)
                {
                    if (searchAccessGroupData.AccessGroupName == null)
                    {
                        // Gives the WHERE clause a match-all start so that the company filter
                        // below can always begin with AND.
                        selAccessGroup.Append(" WHERE ACGNAME LIKE N'%' ");
                        selAccessGroupDoor.Append(" WHERE ACGNAME LIKE N'%' ");
                    }
                    else
                    {
                        // The name loses its trailing whitespace and has its single quotes doubled
                        // before it goes inside the N'...' literal; for example "A'B " becomes
                        // %A''B%. The door query gets the same filter.
                        selAccessGroup.AppendFormat(" WHERE ACGNAME LIKE N'%{0}%' "
                            , searchAccessGroupData.AccessGroupName.TrimEnd().Replace("'", "''"));
                        selAccessGroupDoor.AppendFormat(" WHERE ACGNAME LIKE N'%{0}%' "
                            , searchAccessGroupData.AccessGroupName.TrimEnd().Replace("'", "''"));
                    }

                    // A CompanyId of 0 skips the company clause. Any other value limits both
                    // queries to that company.
                    if (SysEnv.Application.CompanyId != 0)
                    {
                        selAccessGroup.Append(" AND A.CMPID = ").Append(SysEnv.Application.CompanyId);
                        selAccessGroupDoor.Append(" AND A.CMPID = ").Append(SysEnv.Application.CompanyId);
                    }
                }
                else
                {
                    if (SysEnv.Application.CompanyId != 0)
                    {
                        selAccessGroup.Append(" WHERE A.CMPID = "
                            ).Append(SysEnv.Application.CompanyId);
                        selAccessGroupDoor.Append(" WHERE A.CMPID = "
                            ).Append(SysEnv.Application.CompanyId);
                    }
                }

                selAccessGroup.Append(" ORDER  BY ACGNAME,CMPNAME ");
                selAccessGroupDoor.Append(" ORDER  BY BLDNAME, G.FLRID ");

                dt = SysVariable.QueryHelper.FillDataTable(selAccessGroup.ToString());
                dtDoor = SysVariable.QueryHelper.FillDataTable(selAccessGroupDoor.ToString());

                ds.Tables.Add(dt);
                ds.Tables.Add(dtDoor);

                // By default the relation adds a unique key on table 0's ACGID and requires each
                // door row's ACGID to exist there. The shared filters ensure this, because every
                // door row's ACGID comes from a group row that passed the same WHERE clause.
                ds.Relations.Add("dsAccessGroup"
                    , ds.Tables[0].Columns["ACGID"], ds.Tables[1].Columns["ACGID"]);

                return ds;
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Deletes the given group ids in one transaction: either all are removed, or none are and
        /// Err_Delete_Failed is returned. An empty array commits an empty transaction and reports
        /// success. A null array throws inside the loop and ends up as Err_Delete_Failed.
        /// </summary>
        public ActionResult Delete(int[] deleteAccessGroup)
        {

            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();
                transaction = connection.BeginTransaction();
                DeleteAccessGroup(transaction, deleteAccessGroup);
                transaction.Commit();
            }
            catch
            {
                // Rolls back only if the transaction started and is still bound to a connection.
                // After Commit, Connection is null, and calling Rollback would throw.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                return new ActionResult("Err_Delete_Failed");
            }
            finally
            {
                // Runs on both paths, so the transaction and connection are released even when the
                // catch block returns early.
                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            return new ActionResult("Info_Delete_Succeed");
        }

        /// <summary>
        /// Runs the group delete once per id on the caller's transaction and reuses one parameter
        /// list. Clearing it after each run keeps exactly one parameter for the single ? mark.
        /// </summary>
        private void DeleteAccessGroup(OleDbTransaction transaction, int[] deleteAccessGroup)
        {

            OleDbParamList paramList = new OleDbParamList();

            foreach (int accessGroupId in deleteAccessGroup)
            {
                paramList.Add(new OleDbParameter("p_ACGID", OleDbType.Integer)).Value = accessGroupId;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delAccessGroup, paramList);
                paramList.Clear();
            }
        }

        public ActionResult Delete(List<DeleteAccessGroupDM> deleteAccessGroupList)
        {

            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();
                transaction = connection.BeginTransaction();
                DeleteFireGroup(transaction, deleteAccessGroupList);
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                return new ActionResult("Err_Delete_Failed");
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            ActionResult actionResult = new ActionResult("Info_Delete_Succeed");
            LocalizableStarMessage message;

            foreach (DeleteAccessGroupDM deleteAccessGroupData in deleteAccessGroupList)
            {
                message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                message.AddMessagePiece("@@Value", deleteAccessGroupData.AccessGroupName);
                actionResult.LogMessages.Add(message);
            }

            return actionResult;
        }

        /// <summary>
        /// Gubun "A" deletes a group by AccessGroupID, and "D" deletes one door link by
        /// AccessGroupID and DoorID. Any other value runs nothing. int.Parse throws on a null or
        /// non-numeric id, which makes the caller roll back the whole batch.
        /// </summary>
        private void DeleteFireGroup(OleDbTransaction transaction,
            List<DeleteAccessGroupDM> deleteAccessGroupData)
        {

            OleDbParamList paramList = new OleDbParamList();

            foreach (DeleteAccessGroupDM data in deleteAccessGroupData)
            {
                switch (data.Gubun)
                {
                    case "A"://AccessGroup                      
                        paramList.Add(new OleDbParameter("p_ACGID", OleDbType.Integer)).Value
                            = int.Parse(data.AccessGroupID);
                        SysVariable.QueryHelper
                            .ExecuteNonQuery(transaction, _delAccessGroup, paramList);
                        break;
                    case "D"://Door
                        paramList.Add(new OleDbParameter("p_ACGID", OleDbType.Integer)).Value
                            = int.Parse(data.AccessGroupID);
                        // ACGID has to be added before DOORID to match the order of the ? marks in
                        // _delAccessGroupDoor.
                        paramList.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value
                            = int.Parse(data.DoorID);
                        SysVariable.QueryHelper
                            .ExecuteNonQuery(transaction, _delAccessGroupDoor, paramList);
                        break;
                }

                // The list is cleared after the switch, so skipped items are covered too and every
                // item starts with an empty list.
                paramList.Clear();
            }
        }
    }

    /// <summary>
    /// SearchAccessGroupDM Class
    /// </summary>
    public class SearchAccessGroupDM
    {

        private string _AccessGroupName;

        public SearchAccessGroupDM()
        {
        }

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="AccessGroupName">AccessGroupName</param>
        public SearchAccessGroupDM(string AccessGroupName)
        {
            // The constructor passes the name through Functions.Text.TrimEnd, while the setter
            // stores values unchanged. Search applies String.TrimEnd again either way.
            _AccessGroupName = Jalrevio.Functions.Text.TrimEnd(AccessGroupName);            
        }

        public string AccessGroupName
        {
            get
            {
                return _AccessGroupName;
            }
            set
            {
                _AccessGroupName = value;
            }
        }
    }

    /// <summary>
    /// DeleteAccessGroupDM Class
    /// </summary>
    public class DeleteAccessGroupDM
    {

        /// <summary>
        /// Picks the statement in DeleteFireGroup: "A" for a group, "D" for a door link.
        /// </summary>
        private string _Gubun;
        /// <summary>
        /// Ids are held as strings; DeleteFireGroup converts them with int.Parse when it builds
        /// parameters.
        /// </summary>
        private string _AccessGroupID;
        /// <summary>
        /// Used only for the success log message, never in a delete statement.
        /// </summary>
        private string _AccessGroupName;
        private string _DoorID;

        public DeleteAccessGroupDM()
        {
        }
       
        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="Gubun">Gubun</param>
        /// <param name="AccessGroupID">AccessGroupID</param>
        /// <param name="AccessGroupName">AccessGroupName</param>
        /// <param name="DoorID">DoorID</param>
        public DeleteAccessGroupDM(string Gubun, string AccessGroupID,
            string AccessGroupName, string DoorID)
        {
            _Gubun = Gubun;
            _AccessGroupID = AccessGroupID;
            _AccessGroupName = AccessGroupName;
            _DoorID = DoorID;
        }

        public string Gubun
        {
            get
            {
                return _Gubun;
            }
            set
            {
                _Gubun = value;
            }
        }

        public string AccessGroupID
        {
            get
            {
                return _AccessGroupID;
            }
            set
            {
                _AccessGroupID = value;
            }
        }

        public string AccessGroupName
        {
            get
            {
                return _AccessGroupName;
            }
            set
            {
                _AccessGroupName = value;
            }
        }

        public string DoorID
        {
            get
            {
                return _DoorID;
            }
            set
            {
                _DoorID = value;
            }
        }

    }
}
