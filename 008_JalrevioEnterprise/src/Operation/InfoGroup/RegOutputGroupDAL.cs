/*
 * Reads and writes output groups, each a named set of device outputs owned by a company. A group
 * is stored as a header row in SA_ACC_OUTPUTGROUP plus one (DEVICEIDX, OUTPUTNO) row per member in
 * SA_ACC_OUTPUTGROUP_OUTPUT. The tree methods return two site, loop, device and output
 * hierarchies, one of outputs not yet in a group and one of its current members, and both use the
 * same node ID scheme. Save calls Insert when the group ID is zero and Update otherwise; each
 * opens its own connection and transaction, writes the header, applies the caller's flagged member
 * rows through SaveOutput, and reports the outcome as an ActionResult rather than an exception.
 * compareArmGroupRader supplies member rows in the DEVICEIDX, OUTPUTNO, FLAG layout that
 * SaveOutput reads.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;

#endregion

namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    public class RegOutputGroupDAL
    {
        #region Query String
       
        /// <summary>
        /// Company picker rows as VALUE/TEXT pairs; company 0 and companies without a name are left
        /// out.
        /// </summary>
        private readonly string _selCompany = @"
            SELECT CMPID AS VALUE,
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            WHERE  CMPNAME IS NOT NULL
            AND    CMPID <> 0
            ";

        /// <summary>
        /// Site (LEV 0), loop (LEV 1) and device (LEV 2) nodes for outputs not yet in group {0};
        /// {1} is either empty or an extra AND clause that limits outputs to one company. Each
        /// output is keyed as 'D' + device index + 'O' + output number, so device 3 output 2
        /// becomes 'D3O2', and the NOT IN compares those keys. Node IDs carry a type prefix (S, L,
        /// D) and PID names the parent, so ORDER BY LEV over the whole UNION returns every parent
        /// before its children.
        /// </summary>
        private readonly string _treeDevice = @"
            SELECT NULL AS PID,
                   'S' + CAST(C.SITEID AS VARCHAR) AS ID,
                   0 AS LEV,
                   MAX(C.SITENAME) AS NAME,
                   0 AS ICON
            FROM   T_SYS_DEVICE_OUT A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_SITE C
                   ON B.SITEID = C.SITEID
            WHERE  'D' + CAST(A.DEVICEIDX AS VARCHAR) + 'O' + CAST(A.OUTPUTNO AS VARCHAR) NOT IN
                   (SELECT 'D' + CAST(DEVICEIDX AS VARCHAR) + 'O' + CAST(OUTPUTNO AS VARCHAR)
                    FROM   SA_ACC_OUTPUTGROUP_OUTPUT
                    WHERE  OUTPUTGROUPID = {0})
            {1}
            GROUP  BY C.SITEID
            UNION
            SELECT 'S' + CAST(D.SITEID AS VARCHAR) AS PID,
                   'L' + CAST(C.LOOPID AS VARCHAR) AS ID,
                   1 AS LEV,
                   MAX(C.LOOPNAME) AS NAME,
                   0 AS ICON
            FROM   T_SYS_DEVICE_OUT A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_LOOP C
                   ON B.LOOPID = C.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE D
                   ON B.SITEID = D.SITEID
            WHERE  'D' + CAST(A.DEVICEIDX AS VARCHAR) + 'O' + CAST(A.OUTPUTNO AS VARCHAR) NOT IN
                   (SELECT 'D' + CAST(DEVICEIDX AS VARCHAR) + 'O' + CAST(OUTPUTNO AS VARCHAR)
                    FROM   SA_ACC_OUTPUTGROUP_OUTPUT
                    WHERE  OUTPUTGROUPID = {0})
            {1}
            GROUP  BY D.SITEID, C.LOOPID
            UNION
            SELECT 'L' + CAST(B.LOOPID AS VARCHAR) AS PID,
                   'D' + CAST(A.DEVICEIDX AS VARCHAR) AS ID,
                   2 AS LEV,
                   MAX(B.DEVICENAME) AS NAME,
                   0 AS ICON
            FROM   T_SYS_DEVICE_OUT A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
            WHERE  'D' + CAST(A.DEVICEIDX AS VARCHAR) + 'O' + CAST(A.OUTPUTNO AS VARCHAR) NOT IN
                   (SELECT 'D' + CAST(DEVICEIDX AS VARCHAR) + 'O' + CAST(OUTPUTNO AS VARCHAR)
                    FROM   SA_ACC_OUTPUTGROUP_OUTPUT
                    WHERE  OUTPUTGROUPID = {0})
            {1}
            GROUP  BY A.DEVICEIDX, B.LOOPID
            ORDER  BY LEV
            ";

        /// <summary>
        /// Output leaves for the same filter as _treeDevice, parented to the 'D' device nodes. When
        /// the output's door has a building floor, the name gains a suffix, so an output named
        /// Relay1 on building B, floor 2F, shows as Relay1 (B - 2F). BLDID and FLRID are strings,
        /// with 'A' for no building or floor, so sorting by them groups outputs by location under
        /// each device. The row also returns DEVICEIDX and OUTPUTNO for saving.
        /// </summary>
        private readonly string _treeOutput = @"
            SELECT 'D' + CAST(A.DEVICEIDX AS VARCHAR) AS PID,
                   'D' + CAST(A.DEVICEIDX AS VARCHAR) + 'O' + CAST(OUTPUTNO AS VARCHAR) AS ID,
                   CASE WHEN B.BLFID IS NULL THEN OUTPUTNAME 
                        ELSE OUTPUTNAME + ' (' + D.BLDNAME + ' - ' + E.FLRNAME + ')' END AS NAME,
                   A.ICNGROUPID AS ICON,
                   CASE WHEN D.BLDID IS NULL THEN 'A' ELSE CAST(D.BLDID AS VARCHAR) END BLDID,
                   CASE WHEN E.FLRID IS NULL THEN 'A' ELSE CAST(E.FLRID AS VARCHAR) END FLRID,
                   A.DEVICEIDX,
                   A.OUTPUTNO
            FROM   T_SYS_DEVICE_OUT A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  'D' + CAST(A.DEVICEIDX AS VARCHAR) + 'O' + CAST(A.OUTPUTNO AS VARCHAR) NOT IN
                   (SELECT 'D' + CAST(DEVICEIDX AS VARCHAR) + 'O' + CAST(OUTPUTNO AS VARCHAR)
                    FROM   SA_ACC_OUTPUTGROUP_OUTPUT
                    WHERE  OUTPUTGROUPID = {0})
            {1}
            ORDER  BY PID, BLDID, FLRID, NAME
            ";

        /// <summary>
        /// Same three-level site, loop and device tree as _treeDevice, but built from the
        /// membership rows of group {0}. It lists only where the group's current outputs live and
        /// takes no company clause.
        /// </summary>
        private readonly string _treeOutputGroupDevice = @"
            SELECT NULL AS PID,
                   'S' + CAST(C.SITEID AS VARCHAR) AS ID,
                   0 AS LEV,
                   MAX(C.SITENAME) AS NAME,
                   0 AS ICON
            FROM   SA_ACC_OUTPUTGROUP_OUTPUT O
                   LEFT OUTER JOIN T_SYS_DEVICE_OUT A
                   ON O.DEVICEIDX = A.DEVICEIDX AND O.OUTPUTNO = A.OUTPUTNO
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_SITE C
                   ON B.SITEID = C.SITEID
            WHERE  OUTPUTGROUPID = {0}
            GROUP  BY C.SITEID
            UNION
            SELECT 'S' + CAST(D.SITEID AS VARCHAR) AS PID,
                   'L' + CAST(C.LOOPID AS VARCHAR) AS ID,
                   1 AS LEV,
                   MAX(C.LOOPNAME) AS NAME,
                   0 AS ICON
            FROM   SA_ACC_OUTPUTGROUP_OUTPUT O
                   LEFT OUTER JOIN T_SYS_DEVICE_OUT A
                   ON O.DEVICEIDX = A.DEVICEIDX AND O.OUTPUTNO = A.OUTPUTNO
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_LOOP C
                   ON B.LOOPID = C.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE D
                   ON B.SITEID = D.SITEID
            WHERE  OUTPUTGROUPID = {0}
            GROUP  BY D.SITEID, C.LOOPID
            UNION
            SELECT 'L' + CAST(B.LOOPID AS VARCHAR) AS PID,
                   'D' + CAST(A.DEVICEIDX AS VARCHAR) AS ID,
                   2 AS LEV,
                   MAX(B.DEVICENAME) AS NAME,
                   0 AS ICON
            FROM   SA_ACC_OUTPUTGROUP_OUTPUT O
                   LEFT OUTER JOIN T_SYS_DEVICE_OUT A
                   ON O.DEVICEIDX = A.DEVICEIDX AND O.OUTPUTNO = A.OUTPUTNO
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
            WHERE  OUTPUTGROUPID = {0}
            GROUP  BY A.DEVICEIDX, B.LOOPID
            ORDER  BY LEV
            ";

        /// <summary>
        /// Output leaves for the members of group {0}, with the same columns, naming and ordering
        /// as _treeOutput, so rows from both queries have one shape.
        /// </summary>
        private readonly string _treeOutputGroupOutput = @"
            SELECT 'D' + CAST(A.DEVICEIDX AS VARCHAR) AS PID,
                   'D' + CAST(A.DEVICEIDX AS VARCHAR) + 'O' + CAST(A.OUTPUTNO AS VARCHAR) AS ID,
                   CASE WHEN B.BLFID IS NULL THEN OUTPUTNAME 
                        ELSE OUTPUTNAME + ' (' + D.BLDNAME + ' - ' + E.FLRNAME + ')' END AS NAME,
                   A.ICNGROUPID AS ICON,
                   CASE WHEN D.BLDID IS NULL THEN 'A' ELSE CAST(D.BLDID AS VARCHAR) END BLDID,
                   CASE WHEN E.FLRID IS NULL THEN 'A' ELSE CAST(E.FLRID AS VARCHAR) END FLRID,
                   A.DEVICEIDX,
                   A.OUTPUTNO
            FROM   SA_ACC_OUTPUTGROUP_OUTPUT O
                   LEFT OUTER JOIN T_SYS_DEVICE_OUT A
                   ON O.DEVICEIDX = A.DEVICEIDX AND O.OUTPUTNO = A.OUTPUTNO
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  OUTPUTGROUPID = {0}
            ORDER  BY PID, BLDID, FLRID, NAME
            ";

        /// <summary>
        /// Group list joined to company name. OutputGroupCombo may append a WHERE on A.CMPID, so
        /// this text must end without a WHERE clause of its own.
        /// </summary>
        private readonly string _listOutputGroup = @"
            SELECT A.CMPID,
                   CMPNAME,
                   OUTPUTGROUPID,
                   OUTPUTGROUPNAME,
                   DESCRIPTION
            FROM   SA_ACC_OUTPUTGROUP A
                   LEFT OUTER JOIN C_PSN_COMPANY B
                   ON A.CMPID = B.CMPID
            ";

        private readonly string _selOutputGroupID = @" 
            SELECT OUTPUTGROUPID
            FROM   SA_ACC_OUTPUTGROUP
            ";

        /// <summary>
        /// The ? placeholders here and in the statements below are positional: OleDb binds
        /// parameters by the order they are added, not by name.
        /// </summary>
        private readonly string _getOutputGroupInfo = @" 
            SELECT CMPID,
                   OUTPUTGROUPID,
                   OUTPUTGROUPNAME,
                   DESCRIPTION
            FROM   SA_ACC_OUTPUTGROUP
            WHERE  OUTPUTGROUPID = ?
            ";

        private readonly string _delOutputGroup = @"
            DELETE SA_ACC_OUTPUTGROUP
            WHERE  OUTPUTGROUPID = ?
            ";

        private readonly string _delOutputGroupOutput = @"
            DELETE SA_ACC_OUTPUTGROUP_OUTPUT
            WHERE  OUTPUTGROUPID = ?
            ";

        /// <summary>
        /// OUTPUTGROUPID is not supplied here; the new value is read back afterwards through
        /// _getOutputGroupID.
        /// </summary>
        private readonly string _insOutputGroup = @"
            INSERT INTO SA_ACC_OUTPUTGROUP(CMPID, OUTPUTGROUPNAME, DESCRIPTION)
            VALUES(?,?,?)
            ";

        /// <summary>
        /// Changes only the name and description, so the owning company stays as inserted.
        /// Parameters must be added as name, description, ID to match the placeholders.
        /// </summary>
        private readonly string _updOutputGroup = @"
            UPDATE SA_ACC_OUTPUTGROUP
            SET    OUTPUTGROUPNAME = ?, 
                   DESCRIPTION = ?
            WHERE  OUTPUTGROUPID = ?
            ";

        private readonly string _insOutput = @"
            INSERT INTO SA_ACC_OUTPUTGROUP_OUTPUT(OUTPUTGROUPID, DEVICEIDX, OUTPUTNO)
            VALUES(?,?,?)
            ";

        /// <summary>
        /// Removes one member, identified by group, device index and output number together.
        /// </summary>
        private readonly string _delOutput = @"
            DELETE SA_ACC_OUTPUTGROUP_OUTPUT
            WHERE  OUTPUTGROUPID = ?
            AND    DEVICEIDX = ?
            AND    OUTPUTNO = ?
            ";

        /// <summary>
        /// Finds another group with the same name. Excluding the group's own ID lets an existing
        /// group keep its current name without a false match.
        /// </summary>
        private readonly string _isExitOutputGroupName = @"
            SELECT OUTPUTGROUPNAME
            FROM   SA_ACC_OUTPUTGROUP
            WHERE  OUTPUTGROUPID <> ? 
            AND    OUTPUTGROUPNAME = ?
            ";

        /// <summary>
        /// Current members in the DEVICEIDX, OUTPUTNO, FLAG layout that SaveOutput reads, with FLAG
        /// set to an empty string on every row.
        /// </summary>
        private readonly string _compareOutput = @"
            SELECT DEVICEIDX,
                   OUTPUTNO,
                   '' FLAG
            FROM   SA_ACC_OUTPUTGROUP_OUTPUT
            WHERE  OUTPUTGROUPID = ?
            ";

        private readonly string _getOutputGroupID = @"
            SELECT CAST(@@IDENTITY AS INT) AS OUTPUTGROUPID
            ";
      
        #endregion

        /// <summary>
        /// Any failure is replaced by a StarException carrying a localized message key, so the
        /// caller never sees the database error itself.
        /// </summary>
        public DataTable getCompany()
        {
            try { return SysVariable.QueryHelper.FillDataTable(_selCompany); }
            catch { throw new StarException(SysVariable.Localizer, "Err_Action_Failed"); }
        }

        /// <summary>
        /// Returns the available-output device tree for group OutputGroupID. CompanyID 0 means no
        /// company limit. Otherwise an output qualifies if its door is assigned to the company in
        /// SA_ACC_COMPANYDOOR or the output is assigned directly in SA_ACC_COMPANYOUT. Unlike
        /// getCompany, errors here are not wrapped.
        /// </summary>
        public DataTable TreeDevice(int CompanyID, int OutputGroupID)
        {
            if (CompanyID != 0)
            {
                // The clause begins with AND because it is dropped into {1} right after the NOT IN
                // condition, in each of the three UNION branches. Both ints go in as text, since
                // the templates are filled with string.Format rather than parameters.
                StringBuilder strWhere = new StringBuilder();
                strWhere.Append("AND 'D' + CAST(A.DEVICEIDX AS VARCHAR) + 'O' + CAST(A.OUTPUTNO AS VARCHAR) IN ");
                strWhere.Append("    (SELECT 'D' + CAST(DEVICEIDX AS VARCHAR) + 'O' + CAST(OUTPUTNO AS VARCHAR) ");
                strWhere.Append("     FROM   T_SYS_DEVICE_OUT ");
                strWhere.Append("     WHERE  DOORID IN (SELECT DOORID ");
                strWhere.Append("                       FROM   SA_ACC_COMPANYDOOR ");
                strWhere.Append("                       WHERE  CMPID = " + CompanyID + ") ");
                strWhere.Append("     UNION ");
                strWhere.Append("     SELECT 'D' + CAST(DEVICEIDX AS VARCHAR) + 'O' + CAST(OUTPUTNO AS VARCHAR) ");
                strWhere.Append("     FROM   SA_ACC_COMPANYOUT ");
                strWhere.Append("     WHERE  CMPID = " + CompanyID + ") ");

                return SysVariable.QueryHelper.FillDataTable(string.Format(_treeDevice, OutputGroupID, strWhere.ToString()));
            }
            else
                return SysVariable.QueryHelper.FillDataTable(string.Format(_treeDevice, OutputGroupID, String.Empty));
        }

        /// <summary>
        /// Uses the same company clause as TreeDevice on the output leaf query, so for the same
        /// arguments the device tree and its leaves are filtered alike.
        /// </summary>
        public DataTable TreeOutput(int CompanyID, int OutputGroupID)
        {
            if (CompanyID != 0)
            {
                StringBuilder strWhere = new StringBuilder();
                strWhere.Append("AND 'D' + CAST(A.DEVICEIDX AS VARCHAR) + 'O' + CAST(A.OUTPUTNO AS VARCHAR) IN ");
                strWhere.Append("    (SELECT 'D' + CAST(DEVICEIDX AS VARCHAR) + 'O' + CAST(OUTPUTNO AS VARCHAR) ");
                strWhere.Append("     FROM   T_SYS_DEVICE_OUT ");
                strWhere.Append("     WHERE  DOORID IN (SELECT DOORID ");
                strWhere.Append("                       FROM   SA_ACC_COMPANYDOOR ");
                strWhere.Append("                       WHERE  CMPID = " + CompanyID + ") ");
                strWhere.Append("     UNION ");
                strWhere.Append("     SELECT 'D' + CAST(DEVICEIDX AS VARCHAR) + 'O' + CAST(OUTPUTNO AS VARCHAR) ");
                strWhere.Append("     FROM   SA_ACC_COMPANYOUT ");
                strWhere.Append("     WHERE  CMPID = " + CompanyID + ") ");

                return SysVariable.QueryHelper.FillDataTable(string.Format(_treeOutput, OutputGroupID, strWhere.ToString()));
            }
            else
                return SysVariable.QueryHelper.FillDataTable(string.Format(_treeOutput, OutputGroupID, String.Empty));
        }

        /// <summary>
        /// No company filter is applied, so members are listed whichever company their outputs are
        /// assigned to.
        /// </summary>
        public DataTable TreeOutputGroupDevice(int OutputGroupID)
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(_treeOutputGroupDevice, OutputGroupID));
        }

        public DataTable TreeOutputGroupOutput(int OutputGroupID)
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(_treeOutputGroupOutput, OutputGroupID));
        }
        
        /// <summary>
        /// Lists groups for the combo. When SysEnv.Application.CompanyId is nonzero, only that
        /// company's groups are returned; when it is 0, all groups are returned.
        /// </summary>
        public DataTable OutputGroupCombo()
        {
            try
            {
                StringBuilder sbStatement = new StringBuilder(_listOutputGroup);

                if (Jalrevio.Enterprise.SysEnv.Application.CompanyId != 0)
                {
                    // The leading space keeps the WHERE apart from the last line of
                    // _listOutputGroup.
                    sbStatement.Append(" WHERE A.CMPID = " + Jalrevio.Enterprise.SysEnv.Application.CompanyId);
                }
                return SysVariable.QueryHelper.FillDataTable(sbStatement.ToString(), null);
            }
            catch { throw new StarException(SysVariable.Localizer, "Err_Action_Failed"); }
        }

        /// <summary>
        /// An unknown ID gives an empty table rather than an error.
        /// </summary>
        public DataTable GetOutputGroupInfo(int OutputGroupID)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_OUTPUTGROUPID", OleDbType.Integer)).Value = OutputGroupID;
            return SysVariable.QueryHelper.FillDataTable(_getOutputGroupInfo, parameters);
        }

        /// <summary>
        /// True when another group already uses this name. A new group has ID 0, so every group
        /// with that name and a nonzero ID counts. The ID parameter is added first to match the
        /// order of the two placeholders.
        /// </summary>
        public bool IsExistOutputGroupName(OutputGroupDM outputGroupData)
        {
            bool bResult = false;
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_OUTPUTGROUPID", OleDbType.Integer)).Value = outputGroupData.OutputGroupID;
            parameters.Add(new OleDbParameter("p_OUTPUTGROUPNAME", OleDbType.VarWChar)).Value = outputGroupData.OutputGroupName;

            using (OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_isExitOutputGroupName, parameters))
            {
                // Only existence matters, so reading the first row is enough; the using block
                // closes the reader either way.
                if (reader.Read())
                    bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// OutputGroupID 0 marks an unsaved group; any other value updates that group. dt holds
        /// member changes for SaveOutput and may be null to leave members untouched.
        /// </summary>
        public ActionResult Save(OutputGroupDM outputGroupData, DataTable dt)
        {
            if (outputGroupData.OutputGroupID == 0)
                return Insert(outputGroupData, dt);
            else
                return Update(outputGroupData, dt);
        }

        private ActionResult Insert(OutputGroupDM outputGroupData, DataTable dt)
        {
            using (OleDbConnection connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                connection.Open();
                using (OleDbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // Must run before SaveOutput. It sets the new ID on outputGroupData, and
                        // SaveOutput writes that ID into each member row.
                        InsertOutputGroup(transaction, outputGroupData);
                        SaveOutput(transaction, outputGroupData, dt);
                        transaction.Commit();
                    }
                    catch
                    {
                        // Connection becomes null once the transaction has completed. Skipping
                        // Rollback in that case avoids calling it on a finished transaction, where
                        // it would throw.
                        if (transaction.Connection != null)
                            transaction.Rollback();
                        // Returning here leaves the using blocks, which dispose the transaction
                        // and close the connection.
                        ActionResult resultTemp = new ActionResult("Err_Action_Failed");
                        resultTemp.Message.AddMessagePiece("@@Value", outputGroupData.OutputGroupName);
                        return resultTemp;
                    }
                }
            }
            ActionResult result = new ActionResult("Info_Action_Succeed", outputGroupData.OutputGroupID);
            result.Message.AddMessagePiece("@@Value", outputGroupData.OutputGroupName);
            return result;
        }

        /// <summary>
        /// Inserts the header with company, name and description, in the order of the three
        /// placeholders.
        /// </summary>
        private void InsertOutputGroup(OleDbTransaction transaction, OutputGroupDM outputGroupData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = outputGroupData.CompanyID;
            parameters.Add(new OleDbParameter("p_OUTPUTGROUPNAME", OleDbType.VarWChar)).Value = outputGroupData.OutputGroupName;
            parameters.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = outputGroupData.Description;

           SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insOutputGroup, parameters);

           // After the insert the ID is set from the identity this session just created. If that read fails,
           // GetOutputGroupID returns 0.
           if (outputGroupData.OutputGroupID == 0)
               outputGroupData.UpdateOutputGroupID(GetOutputGroupID(transaction));
        }

        /// <summary>
        /// Same shape as Insert, but rewrites the header of an existing group. The ID is already
        /// known, so member rows use it directly.
        /// </summary>
        private ActionResult Update(OutputGroupDM outputGroupData, DataTable dt)
            {
                using (OleDbConnection connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
                {
                    connection.Open();
                    using (OleDbTransaction transaction = connection.BeginTransaction())
                    {
                        try
                        {
                            UpdateArmGroup(transaction, outputGroupData);
                            SaveOutput(transaction, outputGroupData, dt);
                            transaction.Commit();
                        }
                        catch
                        {
                            if (transaction.Connection != null)
                                transaction.Rollback();
                            ActionResult resultTemp = new ActionResult("Err_Action_Failed");
                            resultTemp.Message.AddMessagePiece("@@Value", outputGroupData.OutputGroupName);
                            return resultTemp;
                        }
                    }
                }
                ActionResult result = new ActionResult("Info_Action_Succeed",outputGroupData.OutputGroupID);
                result.Message.AddMessagePiece("@@Value", outputGroupData.OutputGroupName);
                return result;
            }

        private void UpdateArmGroup(OleDbTransaction transaction, OutputGroupDM outputGroupData)
        {
            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("p_OUTPUTGROUPNAME", OleDbType.VarWChar)).Value = outputGroupData.OutputGroupName;
            parameters.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarWChar)).Value = outputGroupData.Description;
           
            parameters.Add(new OleDbParameter("p_OUTPUTGROUPID", OleDbType.Integer)).Value = outputGroupData.OutputGroupID;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updOutputGroup, parameters);
        }

        /// <summary>
        /// Applies member changes row by row. FLAG 'INSERT' adds the output to the group, and an
        /// empty FLAG removes it. Any other value, including DBNull, leaves the row alone, since
        /// object.Equals against a string is then false. A null table means no member changes. Each
        /// statement runs in the caller's transaction, so one failing row makes the whole save roll
        /// back.
        /// </summary>
        private void SaveOutput(OleDbTransaction transaction, OutputGroupDM outputGroupData, DataTable dt)
        {
            if (dt == null) return;

            OleDbParamList parameters = new OleDbParamList(); 

            foreach (DataRow reader in (dt.Rows))
            {
                if (reader["FLAG"].Equals("INSERT"))
                {
                    // Values are bound by position, so they must stay in group, device, output
                    // order to match _insOutput; the parameter name has no effect on binding.
                    parameters.Add(new OleDbParameter("p_ARMGROUPID", OleDbType.Integer)).Value = outputGroupData.OutputGroupID;
                    parameters.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = Func.ConvInt(reader["DEVICEIDX"].ToString());
                    parameters.Add(new OleDbParameter("p_OUTPUTNO", OleDbType.Integer)).Value = Func.ConvInt(reader["OUTPUTNO"].ToString());

                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insOutput, parameters);
                }
                else if (reader["FLAG"].Equals(string.Empty))
                {
                    // This branch runs for an empty FLAG, the value compareArmGroupRader returns
                    // for existing members. The same three values, in the same order, are sent to
                    // _delOutput.
                    parameters.Add(new OleDbParameter("p_ARMGROUPID", OleDbType.Integer)).Value = outputGroupData.OutputGroupID;
                    parameters.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = Func.ConvInt(reader["DEVICEIDX"].ToString());
                    parameters.Add(new OleDbParameter("p_OUTPUTNO", OleDbType.Integer)).Value = Func.ConvInt(reader["OUTPUTNO"].ToString());

                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delOutput, parameters);
                }

                // The list is cleared after every row, flagged or not, so the next row's three
                // values are not appended to this row's and the placeholder count stays at three.
                parameters.Clear();
            }
          
        }


        /// <summary>
        /// Wrapped like getCompany: any failure becomes a StarException.
        /// </summary>
        public DataTable compareArmGroupRader(int OutputGroupID)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("OUTPUTGROUPID", OleDbType.Integer)).Value = OutputGroupID;
            try { return SysVariable.QueryHelper.FillDataTable(_compareOutput, parameters); }
            catch { throw new StarException(SysVariable.Localizer, "Err_Action_Failed"); }
        }

        
        public ActionResult Delete(OutputGroupDM outputGroupData)
        {
            using (OleDbConnection connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                connection.Open();
                using (OleDbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        DeleteOutputGroup(transaction, outputGroupData);
                        transaction.Commit();
                    }
                    catch
                    {
                        if (transaction.Connection != null)
                            transaction.Rollback();
                        ActionResult resultTemp = new ActionResult("Err_Action_Failed");
                        resultTemp.Message.AddMessagePiece("@@Value", outputGroupData.OutputGroupName);
                        return resultTemp;
                    }
                }
            }
            ActionResult result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", outputGroupData.OutputGroupName);
            return result;
        }

        /// <summary>
        /// Member rows are deleted first, then the header. The single ID parameter serves both
        /// statements because each has one placeholder. Since it takes the caller's transaction, it
        /// commits nothing itself.
        /// </summary>
        public void DeleteOutputGroup(OleDbTransaction transaction, OutputGroupDM outputGroupData)
        {
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("OUTPUTGROUPID", OleDbType.Integer)).Value = outputGroupData.OutputGroupID;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delOutputGroupOutput, parameters);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delOutputGroup, parameters);
        }

        /// <summary>
        /// Reads the identity inside the insert's transaction, and Func.ConvInt turns the scalar
        /// into an int.
        /// </summary>
        private int GetOutputGroupID(OleDbTransaction transaction)
        {
            try
            {
                return (Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _getOutputGroupID)));
            }
            catch
            {
                return 0;
            }
        }
    }
}
