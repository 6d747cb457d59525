using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
    /// <summary>
    /// Antipass-back door-group search (groups in table 0, their doors with building/floor, reader
    /// names and icons in table 1, related as "dsAPBDoorGroup"), use check and deletion.
    /// </summary>
    public class SearchAPBDoorGroupDAL
    {
        /// <summary>
        /// Door rows of the groups; {0} is the parent key column ("A.APBDOORGROUPID" or a set
        /// column), {1} the FROM/JOIN head that makes A.DOORID / A.DEVICEIDX available.
        /// </summary>
        internal const string SelDoorRows = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   {0} AS APBDOORGROUPID,
                   A.DEVICEIDX,
                   A.DOORID,
                   B.ICNGROUPID AS DOORICON,
                   (SELECT ICNGROUPID FROM T_SYS_DEVICE_DR_RD R
                    WHERE  R.DEVICEIDX = B.DEVICEIDX AND R.READERIDX = B.INREADER) AS ENTRYREADERICON,
                   (SELECT ICNGROUPID FROM T_SYS_DEVICE_DR_RD R
                    WHERE  R.DEVICEIDX = B.DEVICEIDX AND R.READERIDX = B.OUTREADER) AS EXITREADERICON,
                   CASE WHEN C.BLFID IS NULL THEN '' ELSE D.BLDNAME + ' - ' + E.FLRNAME END AS BLFNAME,
                   B.DOORNAME,
                   (SELECT READERNAME FROM T_SYS_DEVICE_DR_RD R
                    WHERE  R.DEVICEIDX = B.DEVICEIDX AND R.READERIDX = B.INREADER) AS ENTRYREADER,
                   (SELECT READERNAME FROM T_SYS_DEVICE_DR_RD R
                    WHERE  R.DEVICEIDX = B.DEVICEIDX AND R.READERIDX = B.OUTREADER) AS EXITREADER
            {1}
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.DOORID IS NOT NULL
            ";

        private const string _selGroup = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   G.APBDOORGROUPID,
                   G.APBDOORGROUPNAME,
                   G.DESCRIPTION
            FROM   AC_ACC_ANTIPASSBACKDOORGROUP G
            WHERE  1 = 1
            ";

        private const string _fromDoors = @"
            FROM   AC_ACC_ANTIPASSBACK_DOOR A
                   INNER JOIN AC_ACC_ANTIPASSBACKDOORGROUP G
                   ON A.APBDOORGROUPID = G.APBDOORGROUPID";

        private const string _cntUse = @"
            SELECT COUNT(*)
            FROM   AC_ACC_ANTIPASSBACKSET
            WHERE  APBDOORGROUPID = ?
            ";

        private const string _delGroupDoors = "DELETE FROM AC_ACC_ANTIPASSBACK_DOOR WHERE APBDOORGROUPID = ?";
        private const string _delGroup = "DELETE FROM AC_ACC_ANTIPASSBACKDOORGROUP WHERE APBDOORGROUPID = ?";
        private const string _delDoor = "DELETE FROM AC_ACC_ANTIPASSBACK_DOOR WHERE APBDOORGROUPID = ? AND DOORID = ?";

        /// <summary>Groups whose name contains the condition's name (all for null), with their doors.</summary>
        public DataSet Search(SearchAPBDoorGroupDM searchData)
        {
            string name = searchData == null ? null : searchData.APBDoorGroupName;
            return SearchGroups(_selGroup, string.Format(SelDoorRows, "A.APBDOORGROUPID", _fromDoors),
                                "G.APBDOORGROUPNAME", name, "G.APBDOORGROUPID");
        }

        /// <summary>Runs the group and door queries with an optional name filter and relates them.</summary>
        internal static DataSet SearchGroups(string groupSql, string doorSql, string nameColumn, string name, string orderColumn)
        {
            StringBuilder groupSb = new StringBuilder(groupSql);
            StringBuilder doorSb = new StringBuilder(doorSql);
            OleDbParamList groupParams = new OleDbParamList();
            OleDbParamList doorParams = new OleDbParamList();
            if (!string.IsNullOrEmpty(name))
            {
                groupSb.Append(" AND " + nameColumn + " LIKE N'%' + ? + N'%' ");
                doorSb.Append(" AND " + nameColumn + " LIKE N'%' + ? + N'%' ");
                groupParams.Add(new OleDbParameter("p_name", OleDbType.VarWChar)).Value = name;
                doorParams.Add(new OleDbParameter("p_name", OleDbType.VarWChar)).Value = name;
            }
            groupSb.Append(" ORDER BY " + nameColumn);
            doorSb.Append(" ORDER BY " + orderColumn + ", A.DOORID");

            DataSet ds = new DataSet();
            ds.Tables.Add(SysVariable.QueryHelper.FillDataTable(groupSb.ToString(), groupParams));
            ds.Tables.Add(SysVariable.QueryHelper.FillDataTable(doorSb.ToString(), doorParams));
            ds.Relations.Add("dsAPBDoorGroup", ds.Tables[0].Columns["APBDOORGROUPID"], ds.Tables[1].Columns["APBDOORGROUPID"]);
            return ds;
        }

        /// <summary>Number of antipass-back settings that use any of the given door groups.</summary>
        public int CheckAntipassBackUse(ArrayList apbDoorGroupIDs)
        {
            int count = 0;
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_APBDOORGROUPID", OleDbType.Integer));
            foreach (object id in apbDoorGroupIDs)
            {
                param[0].Value = Convert.ToInt32(id);
                count += Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(_cntUse, param));
            }
            return count;
        }

        /// <summary>Deletes whole groups ("A") and single doors ("D") in one transaction.</summary>
        public ActionResult Delete(List<DeleteAntipassBackGroupDM> deleteList)
        {
            List<string[]> items = new List<string[]>();
            foreach (DeleteAntipassBackGroupDM item in deleteList)
                items.Add(new string[] { item.Gubun, item.APBDoorGroupID, item.DoorID });

            ActionResult result = DeleteItems(items, new string[] { _delGroupDoors, _delGroup }, _delDoor);
            if (result.IsSucceed)
            {
                foreach (DeleteAntipassBackGroupDM item in deleteList)
                {
                    if (item.Gubun != "A") continue;
                    LocalizableStarMessage message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                    message.AddMessagePiece("@@Value", item.APBDoorGroupName);
                    result.LogMessages.Add(message);
                }
            }
            return result;
        }

        /// <summary>
        /// items: {gubun, group id, door id}. "A" runs every groupSqls statement with the group id,
        /// "D" runs doorSql with the group id and door id.
        /// </summary>
        internal static ActionResult DeleteItems(List<string[]> items, string[] groupSqls, string doorSql)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                foreach (string[] item in items)
                {
                    OleDbParamList param = new OleDbParamList();
                    param.Add(new OleDbParameter("p_GROUPID", OleDbType.Integer)).Value = Convert.ToInt32(item[1]);
                    if (item[0] == "A")
                    {
                        foreach (string sql in groupSqls)
                            SysVariable.QueryHelper.ExecuteNonQuery(transaction, sql, param);
                    }
                    else if (item[0] == "D")
                    {
                        param.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = Convert.ToInt32(item[2]);
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, doorSql, param);
                    }
                }
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();
                ActionResult failed = new ActionResult("Err_Delete_Failed");
                failed.Message.AddMessagePiece("@@Value", items.Count.ToString());
                return failed;
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Dispose();
            }
            ActionResult result = new ActionResult("Info_Delete_Succeed");
            result.Message.AddMessagePiece("@@Value", items.Count.ToString());
            return result;
        }
    }
}
