/*
 * Reads and writes absence groups and their reader assignments through the shared
 * SysVariable.QueryHelper. The tree queries return the site, loop, device and reader rows that a
 * group may claim, and the code queries list the configured absence and presence codes. Save,
 * Insert, Update and Delete change T_SYS_ABSENCEGROUP together with ABSENCEGROUPID on
 * T_SYS_DEVICE_DR_RD. Each write opens its own OleDb connection and transaction, and any exception
 * becomes a rollback plus an Err_Action_Failed result. A DataTable with a FLAG column, shaped like
 * compareArmGroupRader's output, decides per reader whether it is attached or detached.
 */
namespace Jalrevio.Enterprise.Operation.Absence
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using Jalrevio.Enterprise.Action;
    using Jalrevio.Data;
    using Jalrevio.Data.QueryHelper;
    using Jalrevio.Functions;

    /// <summary>
    /// Holds only SQL text, so one instance can serve any number of calls. Every statement goes to
    /// the database through SysVariable.QueryHelper.
    /// </summary>
    public class RegAbsenceGroupDAL
    {
        /// <summary>
        /// Builds a three-level tree in one result. Level 0 is sites with IDs 'S'+SITEID, level 1
        /// is loops 'L'+LOOPID under their site, and level 2 is devices 'D'+DEVICEIDX under their
        /// loop. Only readers that are in no arm group, and are in either no absence group or group
        /// {0}, contribute, so a site or loop appears only if it has such a reader. ORDER BY LEV
        /// puts parents before children.
        /// </summary>
        private readonly string _treeDevice = @"
            SELECT NULL AS PID,
                   'S' + CAST(C.SITEID AS VARCHAR) AS ID,
                   0 AS LEV,
                   MAX(C.SITENAME) AS NAME,
                   0 AS ICON
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_SITE C
                   ON B.SITEID = C.SITEID
            WHERE  (A.ABSENCEGROUPID IS NULL OR A.ABSENCEGROUPID = 0 OR A.ABSENCEGROUPID = {0})
            AND    (A.ARMGROUPID IS NULL OR A.ARMGROUPID = 0)
            GROUP  BY C.SITEID
            UNION
            SELECT 'S' + CAST(D.SITEID AS VARCHAR) AS PID,
                   'L' + CAST(C.LOOPID AS VARCHAR) AS ID,
                   1 AS LEV,
                   MAX(C.LOOPNAME) AS NAME,
                   0 AS ICON
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_LOOP C
                   ON B.LOOPID = C.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE D
                   ON B.SITEID = D.SITEID
            WHERE  (A.ABSENCEGROUPID IS NULL OR A.ABSENCEGROUPID = 0 OR A.ABSENCEGROUPID = {0})
            AND    (A.ARMGROUPID IS NULL OR A.ARMGROUPID = 0)
            GROUP  BY D.SITEID, C.LOOPID
            UNION
            SELECT 'L' + CAST(B.LOOPID AS VARCHAR) AS PID,
                   'D' + CAST(A.DEVICEIDX AS VARCHAR) AS ID,
                   2 AS LEV,
                   MAX(B.DEVICENAME) AS NAME,
                   0 AS ICON
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
            WHERE  (A.ABSENCEGROUPID IS NULL OR A.ABSENCEGROUPID = 0 OR A.ABSENCEGROUPID = {0})
            AND    (A.ARMGROUPID IS NULL OR A.ARMGROUPID = 0)
            GROUP  BY A.DEVICEIDX, B.LOOPID
            ORDER  BY LEV
            ";

        /// <summary>
        /// The argument fills the ABSENCEGROUPID test through string.Format; for example, 52 keeps
        /// readers whose ABSENCEGROUPID is NULL, 0 or 52.
        /// </summary>
        public DataTable TreeDevice(int ArmGroupID)
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(_treeDevice, ArmGroupID));
        }

        /// <summary>
        /// Returns the reader leaves, each parented to 'D'+DEVICEIDX so it hangs under a TreeDevice
        /// level-2 row, with the same availability filter. When the reader's door has a BLFID, the
        /// name gains " (building - floor)". A missing building or floor ID becomes 'A', so the
        /// sort by PID, BLDID, FLRID and NAME still has a value.
        /// </summary>
        private readonly string _treeReader = @"
            SELECT 'D' + CAST(A.DEVICEIDX AS VARCHAR) AS PID,
                   CAST(READERIDX AS VARCHAR) AS ID,
                   CASE WHEN B.BLFID IS NULL THEN READERNAME 
                        ELSE READERNAME + ' (' + D.BLDNAME + ' - ' + E.FLRNAME + ')' END AS NAME,
                   A.ICNGROUPID AS ICON,
                   CASE WHEN D.BLDID IS NULL THEN 'A' ELSE CAST(D.BLDID AS VARCHAR) END BLDID,
                   CASE WHEN E.FLRID IS NULL THEN 'A' ELSE CAST(E.FLRID AS VARCHAR) END FLRID,
                   A.DEVICEIDX,
                   READERIDX
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  (A.ABSENCEGROUPID IS NULL OR A.ABSENCEGROUPID = 0 OR A.ABSENCEGROUPID = {0})
            AND    (A.ARMGROUPID IS NULL OR A.ARMGROUPID = 0)
            ORDER  BY PID, BLDID, FLRID, NAME
            ";

        public DataTable TreeReader(int ArmGroupID)
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(_treeReader, ArmGroupID));
        }

        /// <summary>
        /// Lists every absence group with its codes and description, unfiltered and unsorted;
        /// ArmGroupCombo returns it as is.
        /// </summary>
        private readonly string _listAbsGroup = @"
            SELECT ABSENCEGROUPID,
                   ABSENCEGROUPNAME,
                   ABSENCECODE,
                   PRESENCECODE,
                   DESCRIPTION
            FROM   T_SYS_ABSENCEGROUP
            ";

        /// <summary>
        /// getArmGroupID relies on this ascending order to find the first unused ID.
        /// </summary>
        private readonly string _getAbsGroupID = @" 
            SELECT ABSENCEGROUPID
            FROM   T_SYS_ABSENCEGROUP
            ORDER  BY ABSENCEGROUPID
            ";

        /// <summary>
        /// Takes one positional '?' parameter, the group ID. It is used both to read a group and,
        /// in IsExistArmGroup, only to test whether a row exists.
        /// </summary>
        private readonly string _selAbsGroupID = @" 
            SELECT ABSENCEGROUPNAME,
                   ABSENCECODE,
                   PRESENCECODE,
                   DESCRIPTION
            FROM   T_SYS_ABSENCEGROUP
            WHERE  ABSENCEGROUPID = ?
            ";

        /// <summary>
        /// Runs as one batch: the group's readers are reset to 0 first and then the group row is
        /// deleted, so no reader is left pointing at a removed ID.
        /// </summary>
        private readonly string _delAbsGroup = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    ABSENCEGROUPID = 0
            WHERE  ABSENCEGROUPID = {0}
            
            DELETE T_SYS_ABSENCEGROUP
            WHERE  ABSENCEGROUPID = {0}
            ";

        /// <summary>
        /// OleDb binds '?' markers by position, not by parameter name, so InsertArmGroup must add
        /// its parameters in this column order.
        /// </summary>
        private readonly string _insAbsGroup = @"
            INSERT INTO T_SYS_ABSENCEGROUP(ABSENCEGROUPID, ABSENCEGROUPNAME, ABSENCECODE, PRESENCECODE, DESCRIPTION)
                                VALUES(?,?,?,?,?)
            ";

        /// <summary>
        /// The ID is the last marker here, which is why UpdateArmGroup adds p_ABSENCEGROUPID after
        /// the four SET values.
        /// </summary>
        private readonly string _updAbsGroup = @"
            UPDATE T_SYS_ABSENCEGROUP
            SET    ABSENCEGROUPNAME = ?, 
                   ABSENCECODE = ?, 
                   PRESENCECODE = ?, 
                   DESCRIPTION = ?
            WHERE  ABSENCEGROUPID = ?
            ";

        /// <summary>
        /// GROUP BY returns each distinct non-null ABSENCECODE value from device config once, and
        /// an empty value is reported as '00'. _getDeviceDisArmCode does the same for PRESENCECODE.
        /// </summary>
        private readonly string _getDeviceArmCode = @"
            SELECT CASE WHEN LEN(CODEVALUE) = 0 THEN '00' ELSE CODEVALUE END CODE
            FROM   T_SYS_DEVICE_CONFIG
            WHERE  POCODE = 'ABSENCECODE'
            AND    CODEVALUE IS NOT NULL
            GROUP  BY CODEVALUE
            ";

        private readonly string _getDeviceDisArmCode = @"
            SELECT CASE WHEN LEN(CODEVALUE) = 0 THEN '00' ELSE CODEVALUE END CODE
            FROM   T_SYS_DEVICE_CONFIG
            WHERE  POCODE = 'PRESENCECODE'
            AND    CODEVALUE IS NOT NULL
            GROUP  BY CODEVALUE
            ";

        /// <summary>
        /// Sets one reader's group. UpdateReaderArmGroup calls it with the group ID to attach a
        /// reader and with 0 to detach it.
        /// </summary>
        private readonly string _updReaderArmGroupID = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    ABSENCEGROUPID = ?
            WHERE  READERIDX = ?
            ";

        /// <summary>
        /// Repeats the reset that _delAbsGroup starts with; DeleteArmGroup runs it after that
        /// batch.
        /// </summary>
        private readonly string _updReaderArmGroupIDNull = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    ABSENCEGROUPID = 0
            WHERE  ABSENCEGROUPID = {0}
            ";

        /// <summary>
        /// Flattens the CODE column into strings. A null table gives an empty list instead of an
        /// exception.
        /// </summary>
        public List<string> DeviceArmCode()
        {
            List<string> list = new List<string>();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getDeviceArmCode);
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(dr["CODE"].ToString());
                }
            }
            return list;
        }

        public List<string> DeviceDisArmCode()
        {
            List<string> list = new List<string>();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getDeviceDisArmCode);

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(dr["CODE"].ToString());
                }
            }
            return list;
        }

        public DataTable ArmGroupCombo()
        {
            return SysVariable.QueryHelper.FillDataTable(_listAbsGroup);
        }

        public DataTable GetArmCode()
        {
            return SysVariable.QueryHelper.FillDataTable(_getDeviceArmCode);
        }

        public DataTable GetDisArmCode()
        {
            return SysVariable.QueryHelper.FillDataTable(_getDeviceDisArmCode);
        }

        /// <summary>
        /// Returns the existing group IDs as boxed ints in ascending order, read through a data
        /// reader that the using block closes.
        /// </summary>
        public IList GetArmGroupID()
        {
            ArrayList al = new ArrayList();
            using (OleDbDataReader r = SysVariable.QueryHelper.ExecuteReader(_getAbsGroupID))
            {
                while (r.Read())
                {
                    al.Add(Func.ConvInt(r.GetValue(0)));
                }
            }
            return al;
        }

        /// <summary>
        /// Picks the ID for a new group by counting up from 50 while the sorted IDs match the
        /// counter, and returns the counter at the first mismatch. IDs 50, 51, 53 give 52; IDs 50,
        /// 51 give 52; no rows give 50.
        /// </summary>
        public int getArmGroupID()
        {
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getAbsGroupID);
            int ArmGroupID = 50;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Stops at the first sorted ID that differs from the counter, so only an unbroken
                // run of IDs starting at 50 pushes the result up.
                if (ArmGroupID != Func.ConvInt(dt.Rows[i]["ABSENCEGROUPID"]))
                {
                    break;
                }
                ++ArmGroupID;
            }
            return ArmGroupID;
        }

        /// <summary>
        /// Binds the ID to the single '?' of _selAbsGroupID and returns the name, codes and
        /// description of the matching group.
        /// </summary>
        public DataTable GetArmGroupInfo(int ArmGroupID)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_ABSENCEGROUPID", OleDbType.VarWChar)).Value = ArmGroupID;
            return SysVariable.QueryHelper.FillDataTable(_selAbsGroupID, param);
        }

        /// <summary>
        /// Returns true when _selAbsGroupID yields at least one row for the model's AbsGroupID.
        /// </summary>
        public bool IsExistArmGroup(RegAbsenceGroupDM absGroupData)
        {
            bool bFlag = false;
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_ABSENCEGROUPID", OleDbType.Integer)).Value = absGroupData.AbsGroupID;

            using (OleDbDataReader r = SysVariable.QueryHelper.ExecuteReader(_selAbsGroupID, param))
            {
                if (r.Read())
                {
                    bFlag = true;
                }
            }
            return bFlag;
        }

        /// <summary>
        /// Updates when the model's ID is already stored and inserts otherwise. The DataTable
        /// carries the reader FLAG rows, which are applied in the same transaction.
        /// </summary>
        public ActionResult Save(RegAbsenceGroupDM absGroupData, DataTable dt)
        {
            if (IsExistArmGroup(absGroupData))
            {
                return Update(absGroupData, dt);
            }
            else
            {
                return Insert(absGroupData, dt);
            }
        }

        /// <summary>
        /// Gives the group a new ID, inserts it and applies the reader changes in one transaction.
        /// On success the result carries the new AbsGroupID.
        /// </summary>
        private ActionResult Insert(RegAbsenceGroupDM absGroupData, DataTable dt)
        {
            ActionResult result;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                // The model's ID is overwritten before the insert, so the insert and every reader
                // attachment get the same new ID. getArmGroupID runs through the helper, outside
                // this transaction.
                absGroupData.UpdateAbsGroupID(getArmGroupID());
                InsertArmGroup(trans, absGroupData);
                UpdateReaderArmGroup(trans, absGroupData, dt);

                trans.Commit();
            }
            catch
            {
                // Rolls back only while the transaction is still bound to a connection;
                // OleDbTransaction.Connection is null once the transaction has completed.
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
                // Any failure ends here, including an unparsable READERIDX, with the group name
                // filled into @@Value.
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", absGroupData.AbsGroupName);
                return result;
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
            // Reached only after a commit, once the finally block has disposed the transaction and
            // the connection.
            result = new ActionResult("Info_Action_Succeed", absGroupData.AbsGroupID);
            result.Message.AddMessagePiece("@@Value", absGroupData.AbsGroupName);
            return result;
        }

        private void InsertArmGroup(OleDbTransaction transaction, RegAbsenceGroupDM absGroupData)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_ABSENCEGROUPID", OleDbType.Integer)).Value = absGroupData.AbsGroupID;
            param.Add(new OleDbParameter("p_ABSENCEGROUPNAME", OleDbType.VarWChar)).Value = absGroupData.AbsGroupName;
            param.Add(new OleDbParameter("p_ABSENCECODE", OleDbType.VarWChar)).Value = absGroupData.AbsCode;
            param.Add(new OleDbParameter("p_PRESENCECODE", OleDbType.VarWChar)).Value = absGroupData.DisAbsCode;
            param.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = absGroupData.Description;

            // Runs on the caller's transaction, so a later failure in UpdateReaderArmGroup also
            // undoes this insert.
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insAbsGroup, param);
        }

        /// <summary>
        /// Follows the same transaction pattern as Insert but keeps the model's existing ID.
        /// </summary>
        private ActionResult Update(RegAbsenceGroupDM absGroupData, DataTable dt)
        {
            ActionResult result;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                UpdateArmGroup(trans, absGroupData);
                UpdateReaderArmGroup(trans, absGroupData, dt);

                trans.Commit();
            }
            catch
            {
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", absGroupData.AbsGroupName);
                return result;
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
            result = new ActionResult("Info_Action_Succeed", absGroupData.AbsGroupID);
            result.Message.AddMessagePiece("@@Value", absGroupData.AbsGroupName);
            return result;
        }

        private void UpdateArmGroup(OleDbTransaction transaction, RegAbsenceGroupDM absGroupData)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_ABSENCEGROUPNAME", OleDbType.VarWChar)).Value = absGroupData.AbsGroupName;
            param.Add(new OleDbParameter("p_ABSENCECODE", OleDbType.VarWChar)).Value = absGroupData.AbsCode;
            param.Add(new OleDbParameter("p_PRESENCECODE", OleDbType.VarWChar)).Value = absGroupData.DisAbsCode;
            param.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = absGroupData.Description;
            param.Add(new OleDbParameter("p_ABSENCEGROUPID", OleDbType.Integer)).Value = absGroupData.AbsGroupID;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updAbsGroup, param);
        }

        /// <summary>
        /// FLAG "INSERT" attaches READERIDX to the group, a blank FLAG sets it to 0, and any other
        /// value leaves the reader unchanged. A null table changes nothing.
        /// </summary>
        private void UpdateReaderArmGroup(OleDbTransaction transaction, RegAbsenceGroupDM absGroupData, DataTable dt)
        {
            if (dt == null)
            {
                return;
            }
            OleDbParamList param = new OleDbParamList();

            foreach (DataRow dr in dt.Rows)
            {
                // Compares the cell object with the string, so a DBNull cell fails this test and
                // reaches the next one. There DBNull's ToString yields an empty string, so that
                // reader is detached.
                if (dr["FLAG"].Equals("INSERT"))
                {
                    param.Add(new OleDbParameter("p_ABSENCEGROUPID", OleDbType.Integer)).Value = absGroupData.AbsGroupID;
                    param.Add(new OleDbParameter("p_READERIDX", OleDbType.Integer)).Value = int.Parse(dr["READERIDX"].ToString());

                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updReaderArmGroupID, param);
                }
                else if (dr["FLAG"].ToString().Trim().Equals(string.Empty))
                {
                    // Detaching writes 0, the value the tree queries treat as no absence group.
                    param.Add(new OleDbParameter("p_ABSENCEGROUPID", OleDbType.Integer)).Value = 0;
                    param.Add(new OleDbParameter("p_READERIDX", OleDbType.Integer)).Value = int.Parse(dr["READERIDX"].ToString());

                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updReaderArmGroupID, param);
                }
                // The parameter list is reused across rows, so it must be emptied here or the
                // previous row's values would be bound ahead of the next row's.
                param.Clear();
            }
        }

        /// <summary>
        /// Returns the readers currently in a group, each with FLAG set to an empty string, which
        /// is the shape UpdateReaderArmGroup reads. If the table is passed to Save unedited, every
        /// listed reader is detached.
        /// </summary>
        private readonly string _compareReaderArmGroup = @"
            SELECT READERIDX,
                   '' FLAG
            FROM   T_SYS_DEVICE_DR_RD
            WHERE  ABSENCEGROUPID = ?
            ";

        public DataTable compareArmGroupRader(int ArmGroupID)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("ABSENCEGROUPID", OleDbType.Integer)).Value = ArmGroupID;

            try
            {
                return SysVariable.QueryHelper.FillDataTable(_compareReaderArmGroup, param);
            }
            catch
            {
                // Any query failure becomes a StarException localized from Err_Action_Failed; the
                // original exception is not passed on.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Deletes a group and frees its readers in one transaction. Unlike Insert and Update, the
        /// success result carries no ID.
        /// </summary>
        public ActionResult Delete(RegAbsenceGroupDM absGroupData)
        {
            ActionResult result;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();

                DeleteArmGroup(trans, absGroupData);

                trans.Commit();
            }
            catch
            {
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", absGroupData.AbsGroupName);
                return result;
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
            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", absGroupData.AbsGroupName);
            return result;
        }

        /// <summary>
        /// Runs on the caller's transaction, so both statements commit or roll back together with
        /// anything else on it.
        /// </summary>
        public void DeleteArmGroup(OleDbTransaction transaction, RegAbsenceGroupDM absGroupData)
        {
            // Both templates receive the ID through string.Format, so it is written into the SQL
            // text as a number instead of being bound as a parameter.
            string sql = string.Format(_delAbsGroup, absGroupData.AbsGroupID);
            string sql1 = string.Format(_updReaderArmGroupIDNull, absGroupData.AbsGroupID);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, sql);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, sql1);
        }
    }
}
