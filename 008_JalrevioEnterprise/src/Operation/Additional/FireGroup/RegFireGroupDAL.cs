/*
 * Reads and writes fire groups. Each group is a row in AC_ACC_FIREGROUP that ties one device input
 * (DEVICEIDX, INPUTNO) to a name and a description, and AC_ACC_FIREGROUP_DOOR holds the doors
 * assigned to that group. Save picks Insert or Update from Gubun. Insert, Update and Delete each
 * open their own OleDb connection and transaction, write the group row and, for Insert and Update,
 * apply the door rows through SaveFireInDoor, then commit or roll back and report the outcome as
 * an ActionResult. The SQL uses positional ? placeholders, so parameters must be added in the
 * order the placeholders appear, whatever name they are given.
 */
namespace Jalrevio.Enterprise.Operation.Additional.FireGroup
{
    using Jalrevio.Data.QueryHelper;
    using Jalrevio.Enterprise.Action;
    using static Jalrevio.Enterprise.SysVariable;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;

    public class RegFireGroupDAL
    {
        /// <summary>
        /// Returns a group's stored door rows with an empty FLAG column, which gives the same four
        /// columns that SaveFireInDoor reads from its DataTable.
        /// </summary>
        private readonly string _compareFireInDoor = "\r\n            SELECT FIRID,\r\n                   DEVICEIDX,\r\n                   DOORID,\r\n                   '' FLAG\r\n            FROM   AC_ACC_FIREGROUP_DOOR\r\n            WHERE  FIRID = ?\r\n            ORDER  BY DOORID\r\n            ";
        private readonly string _delFireGroup = "\r\n            DELETE FROM AC_ACC_FIREGROUP\r\n            WHERE  FIRID = ? \r\n            ";
        private readonly string _delFireGroupDoor = "\r\n            DELETE FROM AC_ACC_FIREGROUP_DOOR\r\n            WHERE  FIRID = ?\r\n            AND    DEVICEIDX = ?\r\n            AND    DOORID = ?\r\n            ";
        private readonly string _delFireGroupDoorAll = "\r\n            DELETE FROM AC_ACC_FIREGROUP_DOOR\r\n            WHERE  FIRID = ?\r\n            ";
        /// <summary>
        /// Finds any group with a different FIRID that already uses the given name, so an existing
        /// group can keep its own name when it is updated.
        /// </summary>
        private readonly string _dupFireGroup = "\r\n            SELECT FIRID\r\n            FROM   AC_ACC_FIREGROUP\r\n            WHERE  FIRID <> ? \r\n            AND    FIRNAME = ?\r\n            ";
        private readonly string _insFireGroup = "\r\n            INSERT INTO \r\n            AC_ACC_FIREGROUP(FIRID,DEVICEIDX,INPUTNO,FIRNAME,DESCRIPTION)\r\n                     VALUES(?,?,?,?,?)\r\n            ";
        private readonly string _insFireGroupDoor = "\r\n            INSERT INTO \r\n            AC_ACC_FIREGROUP_DOOR(FIRID,DEVICEIDX,DOORID)\r\n                          VALUES(?,?,?)\r\n            ";
        /// <summary>
        /// Lists doors with their building and floor names. Left joins keep doors that have no
        /// location, with null names. listDoor appends its own WHERE and ORDER BY clauses.
        /// </summary>
        private readonly string _listDoor = "\r\n            SELECT A.DOORNAME,\r\n                   C.BLDNAME,\r\n                   D.FLRNAME,                   \r\n                   A.DEVICEIDX,\r\n                   A.DOORID,\r\n                   2 AS ICNGROUPID\r\n            FROM   T_SYS_DEVICE_DR A\r\n                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B\r\n                   ON A.BLFID = B.BLFID\r\n                   LEFT OUTER JOIN SA_SYS_BUILDING C\r\n                   ON B.BLDID = C.BLDID\r\n                   LEFT OUTER JOIN SA_SYS_FLOOR D\r\n                   ON B.FLRID = D.FLRID\r\n            ";
        /// <summary>
        /// Left joins from the assignment table, so a group's door row still appears with null
        /// names when the matching door, building or floor row is missing.
        /// </summary>
        private readonly string _listFireInDoor = "   \r\n            SELECT B.DOORNAME,\r\n                   D.BLDNAME,\r\n                   E.FLRNAME,\r\n                   A.DEVICEIDX,\r\n                   A.DOORID,\r\n                   2 AS ICNGROUPID\r\n            FROM   AC_ACC_FIREGROUP_DOOR A\r\n                   LEFT OUTER JOIN T_SYS_DEVICE_DR B\r\n                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID\r\n                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C\r\n                   ON B.BLFID = C.BLFID\r\n                   LEFT OUTER JOIN SA_SYS_BUILDING D\r\n                   ON C.BLDID = D.BLDID\r\n                   LEFT OUTER JOIN SA_SYS_FLOOR E\r\n                   ON C.FLRID = E.FLRID\r\n            WHERE  A.FIRID = ?\r\n            ORDER  BY B.DOORNAME,D.BLDNAME, E.FLRID\r\n            ";
        /// <summary>
        /// Groups joined to their input point and its building and floor. selectFireGroupCombo uses
        /// this as it stands, and getFireGroupExist appends WHERE FIRID = ?.
        /// </summary>
        private readonly string _selFireGroupCombo = "\r\n            SELECT FIRID,\r\n                   A.DEVICEIDX,\r\n                   A.INPUTNO,\r\n                   FIRNAME,\r\n                   INPUTNAME,\r\n                   BLDNAME,\r\n                   FLRNAME,\r\n                   A.DESCRIPTION\r\n            FROM   AC_ACC_FIREGROUP A\r\n                   LEFT OUTER JOIN T_SYS_DEVICE_IN B\r\n                   ON A.DEVICEIDX = B.DEVICEIDX AND A.INPUTNO = B.INPUTNO\r\n                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C\r\n                   ON B.BLFID = C.BLFID\r\n                   LEFT OUTER JOIN SA_SYS_BUILDING D\r\n                   ON C.BLDID = D.BLDID\r\n                   LEFT OUTER JOIN SA_SYS_FLOOR E\r\n                   ON C.FLRID = E.FLRID\r\n            ";
        /// <summary>
        /// Input points with site, loop, device and location names, plus the group (H) already
        /// using that input, if any. FIRID comes back as '' when no group uses the input. FIRID1
        /// joins the site, loop, device and input numbers with dashes; for example 1, 3, 12 and 2
        /// give "1-3-12-2".
        /// </summary>
        private readonly string _selFireInPoint = "\r\n            SELECT F.BLDNAME,\r\n                   G.FLRNAME,\r\n                   A.INPUTNAME,\r\n                   A.INPUTNO,                   \r\n                   A.INPUTREALNO,\r\n                   '' AS USEGUBUN,\r\n                   D.SITENAME,\r\n                   C.LOOPNAME,\r\n                   B.DEVICENAME,\r\n                   D.SITEID,\r\n                   C.LOOPID,\r\n                   A.DEVICEIDX,\r\n                   A.ISUSE,\r\n                   CASE WHEN H.FIRID IS NULL THEN '' ELSE H.FIRID END FIRID,\r\n                   CAST(D.SITEID AS VARCHAR) + '-' +\r\n                   CAST(C.LOOPID AS VARCHAR) + '-' +\r\n\t\t\t       CAST(A.DEVICEIDX AS VARCHAR) + '-' +\r\n\t\t\t\t   CAST(A.INPUTNO AS VARCHAR) AS FIRID1,\r\n                   H.FIRNAME,\r\n                   H.DESCRIPTION\r\n            FROM   T_SYS_DEVICE_IN A\r\n                   LEFT OUTER JOIN T_SYS_DEVICE B\r\n                   ON A.DEVICEIDX = B.DEVICEIDX\r\n                   LEFT OUTER JOIN T_SYS_LOOP C\r\n                   ON B.LOOPID = C.LOOPID\r\n                   LEFT OUTER JOIN T_SYS_SITE D\r\n                   ON C.SITEID = D.SITEID\r\n                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR E\r\n                   ON A.BLFID = E.BLFID\r\n                   LEFT OUTER JOIN SA_SYS_BUILDING F\r\n                   ON E.BLDID = F.BLDID\r\n                   LEFT OUTER JOIN SA_SYS_FLOOR G\r\n                   ON E.FLRID = G.FLRID\r\n                   LEFT OUTER JOIN AC_ACC_FIREGROUP H\r\n                   ON A.DEVICEIDX = H.DEVICEIDX AND A.INPUTNO = H.INPUTNO\r\n            ";
        /// <summary>
        /// Placeholder order is name, description, then the id in the WHERE clause; UpdateFireGroup
        /// adds its parameters in that order.
        /// </summary>
        private readonly string _updFireGroup = "\r\n            UPDATE AC_ACC_FIREGROUP\r\n            SET    FIRNAME = ?,\r\n                   DESCRIPTION = ?\r\n            WHERE  FIRID = ?\r\n            ";

        public ActionResult Delete(FireGroupDM fireGroupData)
        {
            ActionResult result;
            OleDbConnection transactionConnection = null;
            OleDbTransaction transaction = null;
            try
            {
                transactionConnection = new OleDbConnection(QueryHelper.DefaultConnectionString);
                transactionConnection.Open();
                transaction = transactionConnection.BeginTransaction();
                this.DeleteFireGroup(transaction, fireGroupData);
                transaction.Commit();
            }
            catch
            {
                // After a commit or a rollback, OleDbTransaction.Connection is null, so this check
                // avoids calling Rollback on a transaction that has already completed, for example
                // when Commit itself threw.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", fireGroupData.FireGroupName);
                return result;
            }
            finally
            {
                // Runs on both paths, including the early return from the catch block, so the
                // connection is always released.
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (transactionConnection != null)
                {
                    transactionConnection.Dispose();
                }
            }
            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", fireGroupData.FireGroupName);
            return result;
        }

        /// <summary>
        /// Removes only the AC_ACC_FIREGROUP row matching FIRID; this method does not touch
        /// AC_ACC_FIREGROUP_DOOR.
        /// </summary>
        private void DeleteFireGroup(OleDbTransaction transaction, FireGroupDM fireGroupData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = fireGroupData.FireGroupID;
            QueryHelper.ExecuteNonQuery(transaction, _delFireGroup, parameters);
        }

        /// <summary>
        /// A null id is replaced with an empty string so the parameter always has a value. The
        /// result is an empty table when no group has that id.
        /// </summary>
        public DataTable getFireGroupExist(string firid)
        {
            OleDbParamList parameters = new OleDbParamList();
            StringBuilder sb = new StringBuilder(_selFireGroupCombo);
            sb.Append(" WHERE FIRID = ? ");
            parameters.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = firid ?? string.Empty;
            return QueryHelper.FillDataTable(sb.ToString(), parameters);
        }

        /// <summary>
        /// Adds five parameters in the same order as the columns in _insFireGroup, because OleDb
        /// binds by position; the names are only labels.
        /// </summary>
        private void InsertFireGroup(OleDbTransaction transaction, FireGroupDM fireData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = fireData.FireGroupID;
            parameters.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = fireData.DevID;
            parameters.Add(new OleDbParameter("p_INPUTNO", OleDbType.Integer)).Value = fireData.InpNum;
            parameters.Add(new OleDbParameter("p_FIRNAME", OleDbType.VarWChar)).Value = fireData.FireGroupName;
            parameters.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = fireData.Description;
            QueryHelper.ExecuteNonQuery(transaction, _insFireGroup, parameters);
        }

        /// <summary>
        /// Returns true when at least one other group (different FIRID) already has this name, and
        /// false when the query returns no rows. A column that is NULL in the database reads back
        /// as DBNull.Value, not null, so every row that is read sets exist to true.
        /// </summary>
        public bool isExistFireGroup(FireGroupDM data)
        {
            bool exist = false;
            OleDbParamList list = new OleDbParamList();
            list.Add(new OleDbParameter("FIRID", OleDbType.VarChar)).Value = data.FireGroupID;
            list.Add(new OleDbParameter("FIRNAME", OleDbType.VarWChar)).Value = data.FireGroupName;
            using (OleDbDataReader reader = QueryHelper.ExecuteReader(_dupFireGroup, list))
            {
                while (reader.Read())
                {
                    if (reader[0] == null)
                    {
                        exist = false;
                    }
                    else
                    {
                        exist = true;
                    }
                }
            }
            return exist;
        }

        /// <summary>
        /// Lists the doors that can still be added to the given group, sorted by door name,
        /// building and floor id.
        /// </summary>
        public DataTable listDoor(string FireGroupID)
        {
            OleDbParamList parameters = new OleDbParamList();
            StringBuilder sb = new StringBuilder(_listDoor);
            // The template has no WHERE clause, so one is added here. It excludes any door whose
            // DOORID appears among the group's door rows, and the ORDER BY has to follow it.
            sb.Append(" WHERE DOORID NOT IN (SELECT DOORID ");
            sb.Append("                      FROM   AC_ACC_FIREGROUP_DOOR ");
            sb.Append("                      WHERE  FIRID = ?) ");
            sb.Append(" ORDER BY A.DOORNAME,C.BLDNAME, D.FLRID");

            parameters.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = FireGroupID;

            return QueryHelper.FillDataTable(sb.ToString(), parameters);
        }

        /// <summary>
        /// Returns the doors already assigned to the group, sorted by door name, building and floor
        /// id.
        /// </summary>
        public DataTable listFireInDoor(string FireGroupID)
        {
            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = FireGroupID;
            
            return QueryHelper.FillDataTable(_listFireInDoor, parameters);
        }

        /// <summary>
        /// Returns the group's current door rows with a blank FLAG, in the column layout that
        /// SaveFireInDoor expects.
        /// </summary>
        public DataTable CompareFireInDoorList(FireGroupDM fireData)
        {
            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = fireData.FireGroupID;
                        
            return QueryHelper.FillDataTable(_compareFireInDoor, parameters);
        }

        /// <summary>
        /// Gubun "I" inserts and "U" updates. Any other value, null included, returns null without
        /// touching the database, so callers must handle a null result.
        /// </summary>
        public ActionResult Save(FireGroupDM fireGroupData, DataTable dtFireGroupDoor)
        {
            ActionResult result = null;

            if (fireGroupData.Gubun == "I")
            {
                result = this.Insert(fireGroupData, dtFireGroupDoor);
            }
            else if (fireGroupData.Gubun == "U")
            {
                result = this.Update(fireGroupData, dtFireGroupDoor);
            }

            return result;
        }

        /// <summary>
        /// Writes the group row and then its door rows in one transaction, so a failure in either
        /// rolls back both. The success result also carries FireGroupID.
        /// </summary>
        private ActionResult Insert(FireGroupDM fireGroupData, DataTable dtFireGroupDoor)
        {
            ActionResult result;
            OleDbConnection transactionConnection = null;
            OleDbTransaction transaction = null;
            try
            {
                transactionConnection = new OleDbConnection(QueryHelper.DefaultConnectionString);
                transactionConnection.Open();
                transaction = transactionConnection.BeginTransaction();
                this.InsertFireGroup(transaction, fireGroupData);
                // SaveFireInDoor takes FIRID from each DataTable row, not from fireGroupData, so
                // the rows must already hold the new group's id.
                this.SaveFireInDoor(transaction, dtFireGroupDoor);
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", fireGroupData.FireGroupName);
                return result;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (transactionConnection != null)
                {
                    transactionConnection.Dispose();
                }
            }
            result = new ActionResult("Info_Action_Succeed", fireGroupData.FireGroupID);
            result.Message.AddMessagePiece("@@Value", fireGroupData.FireGroupName);
            return result;
        }

        /// <summary>
        /// Works like Insert, but the group row is updated rather than inserted: only the name and
        /// description change, while DEVICEIDX and INPUTNO keep their stored values.
        /// </summary>
        private ActionResult Update(FireGroupDM fireGroupData, DataTable dtFireGroupDoor)
        {
            ActionResult result;
            OleDbConnection transactionConnection = null;
            OleDbTransaction transaction = null;
            try
            {
                transactionConnection = new OleDbConnection(QueryHelper.DefaultConnectionString);
                transactionConnection.Open();
                transaction = transactionConnection.BeginTransaction();

                this.UpdateFireGroup(transaction, fireGroupData);
                this.SaveFireInDoor(transaction, dtFireGroupDoor);
 
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", fireGroupData.FireGroupName);
                return result;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (transactionConnection != null)
                {
                    transactionConnection.Dispose();
                }
            }

            result = new ActionResult("Info_Action_Succeed", fireGroupData.FireGroupID);
            result.Message.AddMessagePiece("@@Value", fireGroupData.FireGroupName);
            return result;
        }

        /// <summary>
        /// Returns every group with its input point details, with no filter or sort order.
        /// </summary>
        public DataTable selectFireGroupCombo()
        {
            StringBuilder sb = new StringBuilder(_selFireGroupCombo);
            return QueryHelper.FillDataTable(sb.ToString());
        }

        /// <summary>
        /// Lists input points of INPUTTYPE 4 that no group uses yet. Device index and input number
        /// are joined into one key so the NOT IN compares the pair as a single value; for example
        /// device 12, input 2 gives "12|2".
        /// </summary>
        public DataTable selectFireInPointCombo()
        {
            StringBuilder sb = new StringBuilder(_selFireInPoint);
            sb.Append(" WHERE  A.INPUTTYPE = 4 ");
            sb.Append(" AND    CAST(A.DEVICEIDX AS VARCHAR) + '|' + CAST(A.INPUTNO AS VARCHAR) ");
            sb.Append("        NOT IN (SELECT CAST(DEVICEIDX AS VARCHAR) + '|' + CAST(INPUTNO AS VARCHAR) ");
            sb.Append("                FROM   AC_ACC_FIREGROUP) ");
            sb.Append(" ORDER  BY F.BLDNAME, G.FLRID, A.INPUTNO ");
            return QueryHelper.FillDataTable(sb.ToString());
        }

        /// <summary>
        /// Same list, except that inputs used by the given group stay available, so a group being
        /// edited can still show its own input. A null id is sent as an empty string.
        /// </summary>
        public DataTable selectFireInPointCombo(string FireGroupID)
        {
            OleDbParamList parameters = new OleDbParamList();
            StringBuilder sb = new StringBuilder(_selFireInPoint);
            sb.Append(" WHERE  A.INPUTTYPE = 4 ");
            sb.Append(" AND    CAST(A.DEVICEIDX AS VARCHAR) + '|' + CAST(A.INPUTNO AS VARCHAR) ");
            sb.Append("        NOT IN (SELECT CAST(DEVICEIDX AS VARCHAR) + '|' + CAST(INPUTNO AS VARCHAR) ");
            sb.Append("                FROM   AC_ACC_FIREGROUP ");
            // The single placeholder means only one group id is left out of the exclusion
            // subquery.
            sb.Append("                WHERE  FIRID NOT IN (?))");
            sb.Append(" ORDER  BY F.BLDNAME, G.FLRID, A.INPUTNO ");
            parameters.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = FireGroupID ?? string.Empty;
            return QueryHelper.FillDataTable(sb.ToString(), parameters);
        }

        /// <summary>
        /// Applies door changes row by row. A FLAG of "INSERT" adds the door row, "UPDATE" leaves
        /// it unchanged, and any other value deletes the row matching FIRID, DEVICEIDX and DOORID.
        /// The statements run through FillDataTable on the shared transaction.
        /// </summary>
        private void SaveFireInDoor(OleDbTransaction transaction, DataTable dt)
        {
            OleDbParamList parameters = new OleDbParamList();
            foreach (DataRow dr in dt.Rows)
            {
                parameters.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = dr["FIRID"];
                parameters.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = dr["DEVICEIDX"];
                parameters.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = dr["DOORID"];

                // Equals on the boxed cell value: an empty string or DBNull is neither "INSERT"
                // nor "UPDATE", so such rows fall through to the delete.
                if (dr["FLAG"].Equals("INSERT"))
                {
                    QueryHelper.FillDataTable(transaction, _insFireGroupDoor, parameters);
                }
                else if (!dr["FLAG"].Equals("UPDATE"))
                {
                    QueryHelper.FillDataTable(transaction, _delFireGroupDoor, parameters);
                }

                // Clearing the list lets the next row bind from the first position again; without
                // it the list would grow by three parameters per row.
                parameters.Clear();
            }
        }
        /// <summary>
        /// Changes only the name and the description of the group whose FIRID matches, inside the
        /// caller's transaction.
        /// </summary>
        private void UpdateFireGroup(OleDbTransaction transaction, FireGroupDM fireData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_FIRNAME", OleDbType.VarWChar)).Value = fireData.FireGroupName;
            parameters.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = fireData.Description;
            parameters.Add(new OleDbParameter("p_FIRID", OleDbType.VarChar)).Value = fireData.FireGroupID;
            QueryHelper.ExecuteNonQuery(transaction, _updFireGroup, parameters);
        }        
    }
}
