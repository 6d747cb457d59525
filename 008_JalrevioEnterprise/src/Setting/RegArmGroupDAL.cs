/*
 * Reads and writes arm groups and the card readers assigned to them, using SQL text kept in
 * readonly fields and run through SysVariable.QueryHelper. The tree queries build a site, loop,
 * device and reader hierarchy that holds only readers that are unassigned or already in the given
 * group. Save calls Insert when the group ID is zero and Update otherwise. Each write opens its
 * own connection and transaction, writes the group row, then applies reader assignments from a
 * DataTable of READERIDX and FLAG rows, and commits only if every statement succeeds. On failure
 * it rolls back and returns a failure ActionResult rather than throwing. Delete releases the
 * group's readers before removing the group, in one transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Its only fields are the readonly SQL texts, so an instance holds no state between calls.
    /// </summary>
    public class RegArmGroupDAL
    {
        /// <summary>
        /// Builds the top three tree levels as PID/ID pairs: sites get ID 'S'+SITEID with LEV 0,
        /// loops get 'L'+LOOPID under their site with LEV 1, and devices get 'D'+DEVICEIDX under
        /// their loop with LEV 2. Every level starts from reader rows, so a site, loop or device
        /// appears only if it has a reader that is unassigned (ARMGROUPID null or 0) or in group
        /// {0}, and that is in no absence group. ORDER BY LEV returns parents before children, so
        /// for example S1 comes before an L3 row whose PID is S1.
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
            WHERE  (A.ARMGROUPID IS NULL OR A.ARMGROUPID = 0 OR A.ARMGROUPID = {0})
            AND    (A.ABSENCEGROUPID IS NULL OR A.ABSENCEGROUPID = 0)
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
            WHERE  (A.ARMGROUPID IS NULL OR A.ARMGROUPID = 0 OR A.ARMGROUPID = {0})
            AND    (A.ABSENCEGROUPID IS NULL OR A.ABSENCEGROUPID = 0)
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
            WHERE  (A.ARMGROUPID IS NULL OR A.ARMGROUPID = 0 OR A.ARMGROUPID = {0})
            AND    (A.ABSENCEGROUPID IS NULL OR A.ABSENCEGROUPID = 0)
            GROUP  BY A.DEVICEIDX, B.LOOPID
            ORDER  BY LEV
            ";

        /// <summary>
        /// Reader leaves for the tree, with PID 'D'+DEVICEIDX to match the device IDs from
        /// _treeDevice, and with the same availability filter. When the reader's door is linked to
        /// a building floor, " (building - floor)" is added to the name. BLDID and FLRID fall back
        /// to 'A', so readers with no link still have a non-null sort key. ICON carries the
        /// reader's ICNGROUPID.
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
            WHERE  (A.ARMGROUPID IS NULL OR A.ARMGROUPID = 0 OR A.ARMGROUPID = {0})
            AND    (A.ABSENCEGROUPID IS NULL OR A.ABSENCEGROUPID = 0)
            ORDER  BY PID, BLDID, FLRID, NAME
            ";

        private readonly string _listArmGroup = @"
            SELECT ARMGROUPID,
                   ARMGROUPNAME,
                   ARMCODE,
                   DISARMCODE,
                   DESCRIPTION
            FROM   T_SYS_ARMGROUP
            ";

        /// <summary>
        /// Returns IDs in ascending order, which getArmGroupID depends on to find the first gap.
        /// </summary>
        private readonly string _selArmGroupID = @" 
            SELECT ARMGROUPID
            FROM   T_SYS_ARMGROUP
            ORDER  BY ARMGROUPID
            ";

        /// <summary>
        /// Has one positional ? bound to the group ID. It loads a group and also lets
        /// IsExistArmGroup test whether a group exists.
        /// </summary>
        private readonly string _getArmGroupInfo = @" 
            SELECT ARMGROUPNAME,
                   ARMCODE,
                   DISARMCODE,
                   DESCRIPTION
            FROM   T_SYS_ARMGROUP
            WHERE  ARMGROUPID = ?
            ";

        /// <summary>
        /// Two statements in one batch. Readers that point at group {0} are first set back to 0,
        /// the unassigned value the tree queries accept, and then the group row is deleted.
        /// </summary>
        private readonly string _delArmGroup = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    ARMGROUPID = 0
            WHERE  ARMGROUPID = {0}
            
            DELETE T_SYS_ARMGROUP
            WHERE  ARMGROUPID = {0}
            ";

        /// <summary>
        /// OleDb binds ? placeholders by position, so InsertArmGroup must add its parameters in
        /// this column order.
        /// </summary>
        private readonly string _insArmGroup = @"
            INSERT INTO T_SYS_ARMGROUP(ARMGROUPID, ARMGROUPNAME, ARMCODE, DISARMCODE, DESCRIPTION)
                                VALUES(?,?,?,?,?)
            ";

        /// <summary>
        /// Positional order is name, arm code, disarm code, description, then the ID for the WHERE
        /// clause. UpdateArmGroup adds them in exactly this order.
        /// </summary>
        private readonly string _updArmGroup = @"
            UPDATE T_SYS_ARMGROUP
            SET    ARMGROUPNAME = ?, 
                   ARMCODE = ?, 
                   DISARMCODE = ?, 
                   DESCRIPTION = ?
            WHERE  ARMGROUPID = ?
            ";

        /// <summary>
        /// Returns the distinct arm code values set on devices, leaves out NULL values and reports
        /// an empty value as '00'. For example, stored values '', '12' and '12' yield the two rows
        /// '00' and '12'.
        /// </summary>
        private readonly string _getDeviceArmCode = @"
            SELECT CASE WHEN LEN(CODEVALUE) = 0 THEN '00' ELSE CODEVALUE END CODE
            FROM   T_SYS_DEVICE_CONFIG
            WHERE  POCODE = 'ARMCODE'
            AND    CODEVALUE IS NOT NULL
            GROUP  BY CODEVALUE
            ";

        /// <summary>
        /// Same as _getDeviceArmCode, but for the DISARMCODE setting.
        /// </summary>
        private readonly string _getDeviceDisArmCode = @"
            SELECT CASE WHEN LEN(CODEVALUE) = 0 THEN '00' ELSE CODEVALUE END CODE
            FROM   T_SYS_DEVICE_CONFIG
            WHERE  POCODE = 'DISARMCODE'
            AND    CODEVALUE IS NOT NULL
            GROUP  BY CODEVALUE
            ";

        /// <summary>
        /// Sets the group of one reader. UpdateReaderArmGroup runs it with the group ID to assign a
        /// reader and with 0 to release it.
        /// </summary>
        private readonly string _updReaderArmGroupID = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    ARMGROUPID = ?
            WHERE  READERIDX = ?
            ";

        /// <summary>
        /// Releases every reader of group {0}. This is the same reset as the first statement of
        /// _delArmGroup.
        /// </summary>
        private readonly string _updReaderArmGroupIDNull = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    ARMGROUPID = 0
            WHERE  ARMGROUPID = {0}
            ";

        /// <summary>
        /// Lists the readers now in a group, each with a blank FLAG column, in the shape
        /// UpdateReaderArmGroup reads. If such a row is passed there with FLAG still blank, its
        /// reader is released to 0. A reader stays in the group only if its FLAG is set to "INSERT"
        /// or to some other non-blank value.
        /// </summary>
        private readonly string _compareReaderArmGroup = @"
            SELECT READERIDX,
                   '' FLAG
            FROM   T_SYS_DEVICE_DR_RD
            WHERE  ARMGROUPID = ?
            ";

        /// <summary>
        /// For the readers listed in {0}, collects every code other than '00' from two sources. One
        /// is each reader's READERDURESS setting (DEVICEGUBUN 'R', DEVICE is the reader name). The
        /// other is the ArmCode and DisarmCode settings of the devices those readers belong to
        /// (DEVICEGUBUN 'D', DEVICE is the device name). {0} sits inside IN (...) twice, so it must
        /// be a list of reader indexes such as "3,7".
        /// </summary>
        private readonly string _checkCode = @"
            SELECT DISTINCT CODE, DEVICEGUBUN, DEVICE, POCODE
            FROM   (SELECT DISTINCT CODEVALUE AS CODE,
                           'R' AS DEVICEGUBUN, 
                           (SELECT READERNAME 
                            FROM T_SYS_DEVICE_DR_RD 
                            WHERE READERIDX = A.READERIDX) AS DEVICE,
                           POCODE
		            FROM  T_SYS_DEVICE_DR_RD_CONFIG A
		            WHERE READERIDX IN ({0})
		            AND   POCODE = 'READERDURESS'
		            AND   CODEVALUE != '00'
		            UNION
		            SELECT DISTINCT CODEVALUE,
			               'D'  AS DEVICEGUBUN,
		                   (SELECT DEVICENAME 
                            FROM T_SYS_DEVICE 
                            WHERE DEVICEIDX = A.DEVICEIDX) AS DEVICE,
		                   POCODE
		            FROM   T_SYS_DEVICE_CONFIG A
		            WHERE  DEVICEIDX IN (SELECT DISTINCT DEVICEIDX
							             FROM T_SYS_DEVICE_DR_RD
							             WHERE  READERIDX IN ({0}))
		            AND    POCODE IN ('ArmCode', 'DisarmCode')
		            AND    CODEVALUE != '00') A
            ";

        public DataTable TreeDevice(int ArmGroupID)
        {
            // Formatting an int into {0} puts a plain number into all three WHERE clauses. Passing
            // 0 makes the group test the same as the unassigned test, so only the hierarchy of
            // free readers is returned.
            return SysVariable.QueryHelper.FillDataTable(string.Format(_treeDevice, ArmGroupID));
        }

        public DataTable TreeReader(int ArmGroupID)
        {
            // Uses the same substitution as TreeDevice, and its rows attach to the device nodes
            // through PID.
            return SysVariable.QueryHelper.FillDataTable(string.Format(_treeReader, ArmGroupID));
        }

        public List<string> DeviceArmCode()
        {
            List<string> column = new List<string>();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getDeviceArmCode);
            // Returns an empty list rather than null when the query yields no table, so callers
            // can loop over the result directly.
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    column.Add(row["CODE"].ToString());
                }
            }
            return column;
        }
        public List<string> DeviceDisArmCode()
        {
            List<string> column = new List<string>();
            // Follows the same pattern for disarm codes: each CODE is already distinct, and '00'
            // stands for an empty setting.
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getDeviceDisArmCode);
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    column.Add(row["CODE"].ToString());
                }
            }
            return column;
        }

        public DataTable ArmGroupCombo()
        {
            // Returns every group with its codes, in no set order because the query has no ORDER
            // BY.
            return SysVariable.QueryHelper.FillDataTable(_listArmGroup);
        }

        public DataTable GetArmCode()
        {
            // Returns the same rows as DeviceArmCode, but as a DataTable with a single CODE
            // column.
            return SysVariable.QueryHelper.FillDataTable(_getDeviceArmCode);
        }

        public DataTable GetDisArmCode()
        {
            return SysVariable.QueryHelper.FillDataTable(_getDeviceDisArmCode);
        }

        public IList GetArmGroupID()
        {
            ArrayList values = new ArrayList();
            // Values come in ascending ID order from _selArmGroupID, and the using block closes
            // the reader even if reading fails.
            using (OleDbDataReader armReader = SysVariable.QueryHelper.ExecuteReader(_selArmGroupID))
            {
                while (armReader.Read())
                {
                    values.Add(Func.ConvInt(armReader.GetValue(0)));
                }
            }
            return values;
        }

        /// <summary>
        /// Walks the stored IDs expecting the run 1, 2, 3… and returns the first number where the
        /// run breaks. IDs 1, 2, 4 give 3, IDs 1, 2, 3 give 4, and no rows give 1.
        /// </summary>
        public int getArmGroupID()
        {
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_selArmGroupID);
            
            int nextData = 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Stops at the first mismatch. With IDs 2 and 3, the first row already differs
                // from 1, so 1 is returned and the free slot before 2 is reused.
                if (nextData != Func.ConvInt(dt.Rows[i]["ARMGROUPID"]))
                {
                    break;
                }
                nextData += 1;
            }
            return nextData;
        }

        public DataTable GetArmGroupInfo(int ArmGroupID)
        {
            OleDbParamList parameters = new OleDbParamList();
            // The integer ID is bound by position to the single ? in _getArmGroupInfo.
            parameters.Add(new OleDbParameter("p_ARMGROUPID", OleDbType.VarWChar)).Value = ArmGroupID;

            return SysVariable.QueryHelper.FillDataTable(_getArmGroupInfo, parameters);
        }

        public bool IsExistArmGroup(RegArmGroupDM armGroupData)
        {
            bool isExist = false;

            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_ARMGROUPID", OleDbType.Integer)).Value = armGroupData.ArmGroupID;

            using (OleDbDataReader retrivedData = SysVariable.QueryHelper.ExecuteReader(_getArmGroupInfo, parameters))
            {
                // One row is enough, because existence depends only on whether Read finds a row.
                // The reader is disposed before the result is returned.
                if (retrivedData.Read())
                {
                    isExist = true;
                }
            }

            return isExist;
        }

        public ActionResult Save(RegArmGroupDM armGroupData, DataTable dt)
        {
            // A zero ID marks a group that is not yet stored, and any other ID is sent to Update.
            if (armGroupData.ArmGroupID != 0)
            {
                return Update(armGroupData, dt);
            }
            return Insert(armGroupData, dt);
        }
        private ActionResult Insert(RegArmGroupDM armGroupData, DataTable dt)
        {
            // Opens its own connection from the default connection string so that every statement
            // below shares one transaction.
            using (OleDbConnection tran_conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                tran_conn.Open();
                using (OleDbTransaction transaction = tran_conn.BeginTransaction())
                {
                    try
                    {
                        // Computes the next free ID with QueryHelper's own query before the insert
                        // and writes it into armGroupData. InsertArmGroup and the reader updates
                        // then both use this ID, and the success result returns it.
                        armGroupData.UpdateArmGroupID(getArmGroupID());

                        InsertArmGroup(transaction, armGroupData);
                        UpdateReaderArmGroup(transaction, armGroupData, dt);
                        // Commit runs only after both writes succeed. Any exception jumps to the
                        // catch, so nothing from this save is kept.
                        transaction.Commit();
                    }
                    catch
                    {
                        // OleDbTransaction.Connection becomes null once the transaction is
                        // committed or rolled back, so this check skips Rollback on a finished
                        // transaction. The exception itself is dropped, and the caller sees only
                        // Err_Action_Failed with the group name in @@Value.
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }
                        ActionResult failedResult = new ActionResult("Err_Action_Failed");
                        failedResult.Message.AddMessagePiece("@@Value", armGroupData.ArmGroupName);

                        return failedResult;
                    }
                }
            }

            // The success result carries the group ID, which may have just been assigned, together
            // with the group name.
            ActionResult result = new ActionResult("Info_Action_Succeed", armGroupData.ArmGroupID);
            result.Message.AddMessagePiece("@@Value", armGroupData.ArmGroupName);

            return result;
        }

        private void InsertArmGroup(OleDbTransaction transaction, RegArmGroupDM armGroupData)
        {
            OleDbParamList parameters = new OleDbParamList();
            // The parameter names are only labels. What counts is that their order matches the ?
            // columns of _insArmGroup.
            parameters.Add(new OleDbParameter("p_ARMGROUPID", OleDbType.Integer)).Value = armGroupData.ArmGroupID;
            parameters.Add(new OleDbParameter("p_ARMGROUPNAME", OleDbType.VarWChar)).Value = armGroupData.ArmGroupName;
            parameters.Add(new OleDbParameter("p_ARMCODE", OleDbType.VarWChar)).Value = armGroupData.ArmCode;
            parameters.Add(new OleDbParameter("p_DISARMCODE", OleDbType.VarWChar)).Value = armGroupData.DisarmCode;
            parameters.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = armGroupData.Description;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insArmGroup, parameters);

        }

        private ActionResult Update(RegArmGroupDM armGroupData, DataTable dt)
        {
            using (OleDbConnection tran_conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                tran_conn.Open();
                using (OleDbTransaction transaction = tran_conn.BeginTransaction())
                {
                    try
                    {
                        // Writes the group fields before the reader assignments, both in the same
                        // transaction, so a failure in either leaves the database unchanged.
                        UpdateArmGroup(transaction, armGroupData);
                        UpdateReaderArmGroup(transaction, armGroupData, dt);
                        transaction.Commit();
                    }
                    catch
                    {
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }
                        ActionResult failedResult = new ActionResult("Err_Action_Failed");
                        failedResult.Message.AddMessagePiece("@@Value", armGroupData.ArmGroupName);

                        return failedResult;
                    }
                }
            }
            ActionResult result = new ActionResult("Info_Action_Succeed", armGroupData.ArmGroupID);
            result.Message.AddMessagePiece("@@Value", armGroupData.ArmGroupName);

            return result;
        }

        private void UpdateArmGroup(OleDbTransaction transaction, RegArmGroupDM armGroupData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_ARMGROUPNAME", OleDbType.VarWChar)).Value = armGroupData.ArmGroupName;
            parameters.Add(new OleDbParameter("p_ARMCODE", OleDbType.VarWChar)).Value = armGroupData.ArmCode;
            parameters.Add(new OleDbParameter("p_DISARMCODE", OleDbType.VarWChar)).Value = armGroupData.DisarmCode;
            parameters.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = armGroupData.Description;
            // The ID goes last because its ? is in the WHERE clause, after the four SET values.
            parameters.Add(new OleDbParameter("p_ARMGROUPID", OleDbType.Integer)).Value = armGroupData.ArmGroupID;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updArmGroup, parameters);
        }

        private void UpdateReaderArmGroup(OleDbTransaction transaction, RegArmGroupDM armGroupData, DataTable dt)
        {
            // A null table means there are no reader changes, and the group row write still
            // commits.
            if (dt == null)
            {
                return;
            }

            OleDbParamList parameters = new OleDbParamList();
            foreach (DataRow row in dt.Rows)
            {
                // FLAG "INSERT" assigns the reader to this group, and is matched exactly with no
                // trimming. A blank or whitespace-only FLAG releases the reader to 0, and any
                // other value leaves it as it is. For example, rows (5,"INSERT"), (8,"") and
                // (9,"X") set reader 5 to the group, set reader 8 to 0 and skip reader 9.
                if (row["FLAG"].Equals("INSERT"))
                {
                    parameters.Add(new OleDbParameter("p_ARMGROUPID", OleDbType.Integer)).Value = armGroupData.ArmGroupID;
                    // READERIDX is parsed from its text, so a non-numeric value throws and the
                    // whole save rolls back.
                    parameters.Add(new OleDbParameter("p_READERIDX", OleDbType.Integer)).Value = int.Parse(row["READERIDX"].ToString());

                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updReaderArmGroupID, parameters);
                }
                else if (row["FLAG"].ToString().Trim().Equals(string.Empty))
                {
                    parameters.Add(new OleDbParameter("p_ARMGROUPID", OleDbType.Integer)).Value = 0;
                    parameters.Add(new OleDbParameter("p_READERIDX", OleDbType.Integer)).Value = int.Parse(row["READERIDX"].ToString());

                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updReaderArmGroupID, parameters);
                }
                // The same parameter list is reused for every row, so it is cleared after each one
                // to leave exactly two positional values for the next statement.
                parameters.Clear();
            }
        }

        public DataTable compareArmGroupRader(int ArmGroupID)
        {
            OleDbParamList parameters = new OleDbParamList();
            // The single ? in _compareReaderArmGroup is bound by position, so the parameter name
            // does not matter.
            parameters.Add(new OleDbParameter("ARMGROUPID", OleDbType.Integer)).Value = ArmGroupID;

            try
            {
                return SysVariable.QueryHelper.FillDataTable(_compareReaderArmGroup, parameters);
            }
            catch
            {
                // Any query failure is replaced by a StarException built from the localizer with
                // Err_Action_Failed, and the original exception is not passed in.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        
        public ActionResult Delete(RegArmGroupDM armGroupData)
        {
            // Uses only ArmGroupID for the SQL and ArmGroupName for the result message, inside one
            // transaction like Save.
            using (OleDbConnection tran_conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                tran_conn.Open();
                using (OleDbTransaction transaction = tran_conn.BeginTransaction())
                {
                    try
                    {
                        DeleteArmGroup(transaction, armGroupData);
                        transaction.Commit();
                    }
                    catch
                    {
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }
                        ActionResult failedResult = new ActionResult("Err_Action_Failed");
                        failedResult.Message.AddMessagePiece("@@Value", armGroupData.ArmGroupName);

                        return failedResult;
                    }
                }
            }
            // Unlike Save, the success result here carries no group ID.
            ActionResult result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", armGroupData.ArmGroupName);

            return result;
        }

        public void DeleteArmGroup(OleDbTransaction transaction, RegArmGroupDM armGroupData)
        {
            // Both statements get the ID through string.Format. Since it is an int, the SQL holds
            // a plain number.
            string sqlDelete = string.Format(_delArmGroup, armGroupData.ArmGroupID);
            string sqlUpdate = string.Format(_updReaderArmGroupIDNull, armGroupData.ArmGroupID);

            // The first batch resets the readers and deletes the group. The second runs the reader
            // reset again for the same ID in the same transaction.
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, sqlDelete);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, sqlUpdate);

        }
    }
}
