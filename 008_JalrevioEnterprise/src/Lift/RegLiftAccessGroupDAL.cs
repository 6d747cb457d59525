/*
 * Reads and writes lift access groups: a group row in SA_LIFT_GROUP with name, time schedule,
 * company and description, plus its lift/floor outputs in SA_LIFT_GROUP_OUTPUT. The read methods
 * build SQL text, fill in a language column or group ID with string.Format, and return DataTables,
 * including two lift-to-floor trees whose ID and PID columns link floor rows to their lift row.
 * Public Save and Delete methods each open a connection and transaction and run the private
 * helpers inside it. They turn success or any exception into an ActionResult. Save writes the
 * group before its outputs so that a new group's identity is available for the output rows.
 */
namespace Jalrevio.Enterprise.Lift
{
    using Jalrevio.Data;
    using Jalrevio.Enterprise;
    using Jalrevio.Enterprise.Action;
    using Jalrevio.Functions;
    using Jalrevio.Localization;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using OleDbParamList = Jalrevio.Data.QueryHelper.OleDbParamList;

    public class RegLiftAccessGroupDAL
    {
        private const string _delLiftGroup = "DELETE SA_LIFT_GROUP WHERE LIFTGROUPID = ?";
        /// <summary>
        /// The IN list has a single marker, so each call removes all outputs of just one group.
        /// </summary>
        private const string _delAllLiftGroupOutput = "DELETE SA_LIFT_GROUP_OUTPUT WHERE LIFTGROUPID IN (?)";
        /// <summary>
        /// Marker order is LIFTGROUPID, BLFID, LIFTID, and DeleteOutput callers add parameters in
        /// that order.
        /// </summary>
        private const string _delLIftGroupOutput = "DELETE SA_LIFT_GROUP_OUTPUT WHERE LIFTGROUPID = ? AND BLFID = ? AND LIFTID = ?";
        /// <summary>
        /// string.Format puts the group ID straight into this text rather than binding it as a
        /// parameter.
        /// </summary>
        private readonly string _getCardHolderCount = "\r\n            SELECT COUNT(PSNID)\r\n            FROM AC_PSN_CARDHOLDER_CARD\r\n            WHERE LIFTGROUPID = {0}\r\n            ";
        private const string _insLIftGroup = "INSERT INTO SA_LIFT_GROUP(LIFTGROUPNAME, TSCID, DESCRIPTION,CMPID) VALUES(?,?,?,?)";
        private const string _insLiftGroupOutput = "INSERT INTO SA_LIFT_GROUP_OUTPUT(LIFTGROUPID, LIFTID, BLFID) VALUES(?,?,?)";
        private const string _upLiftGroup = "UPDATE SA_LIFT_GROUP SET LIFTGROUPNAME = ? , TSCID = ? , DESCRIPTION = ? , CMPID = ? WHERE LIFTGROUPID = ?";
        private readonly string _selCompany = "\r\n            SELECT CMPID,\r\n                   CMPNAME\r\n            FROM   C_PSN_COMPANY\r\n            WHERE  CMPNAME IS NOT NULL\r\n            AND    CMPID <> 0\r\n            ";
        private readonly string _getLiftAccessGroupNameCount = "\r\n            SELECT COUNT(*) FROM SA_LIFT_GROUP \r\n            WHERE LIFTGROUPNAME = ?\r\n            ";
        /// <summary>
        /// {0} is replaced with the default language type, which picks the C_LANG_FORM column that
        /// supplies the localized text shown in place of the placeholder schedule name.
        /// </summary>
        private readonly string _getTimeScheduleList = "\r\n            SELECT TSCID, \r\n        \t\tCASE WHEN TSCNAME = 'Cmn_TimeScheduleNotUse' THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_TIMESCHEDULENOTUSE')\r\n\t\t\tELSE TSCNAME END AS TSCNAME\r\n            FROM SA_ACC_TIMESCHEDULEHEADER\r\n            ";
        /// <summary>
        /// Joining to outputs can give several rows per group. The GROUP BY on group, schedule and
        /// company, with MAX over the other columns, collapses them to one row per group. The outer
        /// joins keep groups that lack a schedule, company or outputs.
        /// </summary>
        private readonly string _getALLAccessLiftGroup = "\r\n            SELECT LIFTG.CMPID, MAX(CMP.CMPNAME) CMPNAME, \r\n                   LIFTG.LIFTGROUPID, MAX(LIFTG.LIFTGROUPNAME) AS LIFTGROUPNAME, LIFTG.TSCID, \r\n                   CASE WHEN MAX(TSCNAME) = 'CMN_TIMESCHEDULENOTUSE' \r\n                        THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_TIMESCHEDULENOTUSE') \r\n                        ELSE MAX(TSCNAME) END TSCNAME, \r\n                   MAX(LIFTG.DESCRIPTION) AS DESCRIPTION \r\n            FROM SA_LIFT_GROUP LIFTG\r\n            LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER TSC\r\n            ON LIFTG.TSCID = TSC.TSCID\r\n            LEFT OUTER JOIN SA_LIFT_GROUP_OUTPUT LIFTGOUT\r\n            ON LIFTG.LIFTGROUPID = LIFTGOUT.LIFTGROUPID\r\n\t\t\tLEFT OUTER JOIN C_PSN_COMPANY CMP\r\n\t\t\tON LIFTG.CMPID = CMP.CMPID\r\n            GROUP BY LIFTG.LIFTGROUPID, LIFTG.TSCID, LIFTG.CMPID\r\n            ";
        /// <summary>
        /// {0} and {1} take the WHERE clauses built in getFloorTree. The first branch gives level-0
        /// lift nodes with ID 'L'+LIFTID and an empty PID. The second gives level-1 floor nodes
        /// with ID 'L'+LIFTID+'B'+BLFID and PID set to their lift's ID, so lift 3 floor 7 becomes
        /// node L3B7 under L3. Two-character floor names get a leading '0', and rows sort by
        /// FLRSEQ, with lift rows using 0.
        /// </summary>
        private readonly string _getFloorTree = "\r\n            SELECT LIFTID, PID, ID, NAME, LEVEL, BLFID, LIFTNAME, FLRNAME, LIFTGROUPID, ICON\r\n            FROM (\r\n            SELECT DISTINCT(OUT.LIFTID), '' AS PID, 'L' + CAST(LIFT.LIFTID AS VARCHAR) AS ID, LIFT.LIFTNAME AS NAME, 0 AS LEVEL,  '' BLFID, LIFTNAME, '' FLRNAME, 0 AS LIFTGROUPID, \r\n                        'mn_ele_UseGroup.png' AS ICON, 0 FLRSEQ\r\n                        FROM (SELECT LIFTID FROM SA_LIFT_OUTPUT WHERE BLFID IS NOT NULL) OUT\r\n\t\t\t\t             LEFT OUTER JOIN SA_LIFT LIFT\r\n\t\t\t\t             ON LIFT.LIFTID = OUT.LIFTID\r\n\t\t\t\t             {0}\r\n            UNION ALL\r\n                        SELECT LIFT.LIFTID,'L' + CAST(LIFT.LIFTID AS VARCHAR) PID, 'L' + CAST(LIFT.LIFTID AS VARCHAR) + 'B' + CAST(LIFT.BLFID AS VARCHAR) AS ID, \r\n\t                           CASE WHEN LEN(FLR.FLRNAME) = 2 THEN '0'+FLR.FLRNAME ELSE FLR.FLRNAME END NAME,\r\n                               1 AS LEVEL,  LIFT.BLFID, LI.LIFTNAME, FLR.FLRNAME, 0 AS LIFTGROUPID, 'LOC_BUILDING.PNG' AS ICON, FLR.FLRSEQ\r\n                        FROM SA_LIFT_FLOOR LIFT\r\n\t                         LEFT OUTER JOIN SA_LIFT LI\r\n\t                         ON LIFT.LIFTID = LI.LIFTID\r\n\t\t\t\t             INNER JOIN SA_LIFT_OUTPUT OUT\r\n\t\t\t\t             ON LIFT.LIFTID = OUT.LIFTID AND LIFT.BLFID = OUT.BLFID\r\n\t                         LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF\r\n\t                         ON LIFT.BLFID = BLF.BLFID\r\n\t                         LEFT OUTER JOIN SA_SYS_FLOOR FLR\r\n\t                         ON BLF.FLRID = FLR.FLRID\r\n\t                         {1}\r\n            ) A\r\n            ORDER BY A.FLRSEQ\r\n        ";
        /// <summary>
        /// Uses the same node layout as _getFloorTree but draws on one group's outputs, with {0}
        /// the group ID. Floor rows carry FLAG 'D' and lift rows an empty FLAG. A group with no
        /// outputs yields a lift row with NULL LIFTID and therefore a NULL ID, which the A.ID IS
        /// NOT NULL filter drops.
        /// </summary>
        private readonly string _getLiftFloorTree = "\r\n            SELECT PID, ID, NAME, LEVEL, LIFTID, BLFID, LIFTNAME, FLRNAME, LIFTGROUPID, ICON, FLAG\r\n            FROM (\r\n\t\t            SELECT '' AS PID, 'L' + CAST(OUTPUT.LIFTID AS VARCHAR) AS ID, MAX(LIFT.LIFTNAME) AS NAME, 0 AS LEVEL, OUTPUT.LIFTID, '' BLFID, MAX(LIFT.LIFTNAME) AS LIFTNAME,\r\n\t\t\t               '' FLRNAME, LIFTG.LIFTGROUPID, 'mn_ele_UseGroup.png' AS ICON,'' AS FLAG, 0 FLRSEQ\r\n\t\t            FROM SA_LIFT_GROUP LIFTG\r\n\t\t\t             LEFT OUTER JOIN SA_LIFT_GROUP_OUTPUT OUTPUT\t\r\n\t\t\t             ON LIFTG.LIFTGROUPID = OUTPUT.LIFTGROUPID\r\n\t\t\t             LEFT OUTER JOIN SA_LIFT LIFT\r\n\t\t\t             ON OUTPUT.LIFTID = LIFT.LIFTID\r\n\t\t            GROUP BY LIFTG.LIFTGROUPID, OUTPUT.LIFTID\r\n\t\t            UNION ALL\r\n\t\t            SELECT 'L' + CAST(LIFT.LIFTID AS VARCHAR) AS PID,'L' + CAST(LIFT.LIFTID AS VARCHAR) + 'B' + CAST(LIFT.BLFID AS VARCHAR) AS ID, \r\n                            CASE WHEN LEN(FLR.FLRNAME) = 2 THEN '0'+FLR.FLRNAME ELSE FLR.FLRNAME END NAME,\r\n\t\t\t\t            1 AS LEVEL, LIFTNAME.LIFTID, LIFT.BLFID, LIFTNAME.LIFTNAME, FLR.FLRNAME, LIFT.LIFTGROUPID AS VARCHAR, 'loc_building.PNG' AS ICON, 'D' AS FLAG, FLR.FLRSEQ\r\n\t\t            FROM SA_LIFT_GROUP_OUTPUT LIFT\r\n\t\t            LEFT OUTER JOIN SA_LIFT LIFTNAME\r\n\t\t            ON LIFT.LIFTID = LIFTNAME.LIFTID\r\n\t\t            LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF\r\n\t\t            ON LIFT.BLFID = BLF.BLFID\r\n\t\t            LEFT OUTER JOIN SA_SYS_FLOOR FLR\r\n\t\t            ON BLF.FLRID = FLR.FLRID  ) A\r\n            WHERE A.ID IS NOT NULL AND A.LIFTGROUPID = {0}\r\n            ORDER BY A.FLRSEQ\r\n        ";
        private readonly string _getGroupMaxID = "SELECT CAST(@@IDENTITY AS INT) ";

        public int getCardHolderCount(int liftGroupID)
        {
            // Counts card-holder rows assigned to the given group, with the ID formatted into the
            // SQL text.
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(string.Format(this._getCardHolderCount, liftGroupID)));
        }

        public DataTable getCompany()
        {
            try
            {
                string sql = string.Format(this._selCompany, SysVariable.Localizer.DefaultLanguageType);
                return SysVariable.QueryHelper.FillDataTable(sql, (OleDbParamList) null);
            }
            catch
            {
                // Any failure is rethrown as a StarException with Err_Action_Failed, and the
                // original exception is not carried along.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        public int getLiftAccessGroupNameCount(string accessGroupName)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("P_LIFTGROUPNAME", OleDbType.VarChar)).Value = accessGroupName;
            // Matches the exact name across all groups, so a result above 0 means the name is
            // already used, including by the group being edited.
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(this._getLiftAccessGroupNameCount, paramList));
        }

        public DataTable getTimeScheduleList()
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(this._getTimeScheduleList, SysVariable.Localizer.DefaultLanguageType.ToString()));
        }

        public DataTable getALLAccessLiftGroup()
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(this._getALLAccessLiftGroup, SysVariable.Localizer.DefaultLanguageType.ToString()));
        }

        public DataTable getFloorTree(int liftGroupID)
        {
            StringBuilder builder = new StringBuilder(this._getFloorTree);
            StringBuilder builder2 = new StringBuilder();
            StringBuilder builder3 = new StringBuilder();
            builder2.Append(" WHERE 1 = 1 ");
            builder3.Append(" WHERE 1 = 1 ");
            // With ID 0, both clauses stay WHERE 1 = 1 and the tree shows every lift floor that
            // has an output. Otherwise, floors already in the group are excluded, and a lift is
            // kept only if SA_LIFT_FLOOR still has at least one of its floors outside the group.
            // For example, if group 5 holds floors 7 and 8 of lift 3 and those are lift 3's only
            // floors, neither L3B7 nor L3 appears.
            if (liftGroupID != 0)
            {
                builder2.AppendFormat(" AND  out.LIFTID in (SELECT LIFTID FROM SA_LIFT_FLOOR WHERE CAST(LIFTID AS VARCHAR)+'|'+CAST(BLFID AS VARCHAR) NOT IN (SELECT CAST(LIFTID AS VARCHAR)+'|'+CAST(BLFID AS VARCHAR) FROM SA_LIFT_GROUP_OUTPUT WHERE LIFTGROUPID = {0}) GROUP BY LIFTID )", liftGroupID);
                builder3.AppendFormat("  AND  'L' + CAST(LIFT.LIFTID AS VARCHAR) + 'B' + CAST(LIFT.BLFID AS VARCHAR) NOT IN (SELECT 'L' + CAST(LIFTID AS VARCHAR) + 'B' + CAST(BLFID AS VARCHAR) FROM SA_LIFT_GROUP_OUTPUT WHERE LIFTGROUPID = {0})", liftGroupID);
            }
            // Formatting happens in two steps: the template's {0} and {1} are filled with finished
            // clauses that already contain the group ID.
            return SysVariable.QueryHelper.FillDataTable(string.Format(builder.ToString(), builder2.ToString(), builder3.ToString()));
        }

        public DataTable getLiftFloorTree(int liftGroupID)
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(this._getLiftFloorTree, liftGroupID));
        }

        private int GetLiftGroupMaxID(OleDbTransaction tran)
        {
            try
            {
                // Runs on the insert's transaction, and so on its connection, so the identity read
                // belongs to that insert. Any failure, including a result that is not an int,
                // yields 0, which SaveGroup then stores as the group ID.
                return (int) SysVariable.QueryHelper.ExecuteScalar(tran, this._getGroupMaxID);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes every listed group in one transaction. Any failure rolls back all deletions and
        /// returns Err_Action_Failed without per-group detail. After commit, one
        /// Info_Action_Succeed log message naming each group is added.
        /// </summary>
        public ActionResult Delete(List<LiftAccessGroupDM> deleteAccessGroupList)
        {
            ActionResult result;
            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();
                tran = connection.BeginTransaction();
                this.Delete(tran, deleteAccessGroupList);
                tran.Commit();
            }
            catch
            {
                if ((tran != null) && (tran.Connection != null))
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
            result = new ActionResult("Info_Delete_Succeed");
            foreach (LiftAccessGroupDM mdm in deleteAccessGroupList)
            {
                LocalizableStarMessage localizableMessage = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                localizableMessage.AddMessagePiece("@@Value", mdm.LIftGroupName);
                result.LogMessages.Add(localizableMessage);
            }
            return result;
        }

        /// <summary>
        /// Deletes one group on SysEnv.Database.ConnectString rather than the QueryHelper default.
        /// Outputs go before the group row, and both statements share the one-parameter list.
        /// </summary>
        public ActionResult Delete(LiftAccessGroupDM liftDM)
        {
            ActionResult result = null;
            OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);
            connection.Open();
            using (OleDbTransaction tran = connection.BeginTransaction())
            {
                try
                {
                    OleDbParamList paramList = new OleDbParamList();
                    paramList.Add(new OleDbParameter("P_LIFTGROUPID", OleDbType.Integer)).Value = liftDM.LiftGroupID;
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delAllLiftGroupOutput, paramList);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _delLiftGroup, paramList);
                    tran.Commit();
                }
                catch
                {
                    // Rollback runs only while the transaction is still attached to a connection,
                    // and the failure message names the group.
                    if (tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    result = new ActionResult("Err_Action_Failed");
                    result.Message.AddMessagePiece("@@Value", liftDM.LIftGroupName);
                    return result;
                }
                finally
                {
                    if (tran != null)
                    {
                        tran.Dispose();
                    }
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }
            }
            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", liftDM.LIftGroupName);
            return result;
        }

        /// <summary>
        /// For each group, deletes its outputs and then its row. The list is cleared after each
        /// group so every statement sees exactly one parameter, the current group ID.
        /// </summary>
        private void Delete(OleDbTransaction tran, List<LiftAccessGroupDM> deleteAccessGroupData)
        {
            OleDbParamList paramList = new OleDbParamList();
            foreach (LiftAccessGroupDM mdm in deleteAccessGroupData)
            {
                paramList.Add(new OleDbParameter("P_LIFTGROUPID", OleDbType.Integer)).Value = mdm.LiftGroupID;
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delAllLiftGroupOutput, paramList);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delLiftGroup, paramList);
                paramList.Clear();
            }
        }

        /// <summary>
        /// SaveGroup runs first so a new group's identity is already in liftDM when SaveGroupOutput
        /// inserts rows. Both share the transaction, so a failed output write also undoes the group
        /// insert or update. The success result carries the group ID, whether new or existing.
        /// </summary>
        public ActionResult Save(LiftAccessGroupDM liftDM, DataTable dt)
        {
            ActionResult result;
            OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString);
            connection.Open();
            using (OleDbTransaction tran = connection.BeginTransaction())
            {
                try
                {
                    this.SaveGroup(tran, liftDM);
                    this.SaveGroupOutput(tran, liftDM, dt);
                    tran.Commit();
                }
                catch
                {
                    if (tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    result = new ActionResult("Err_Action_Failed");
                    result.Message.AddMessagePiece("@@Value", liftDM.LIftGroupName);
                    return result;
                }
                finally
                {
                    if (tran != null)
                    {
                        tran.Dispose();
                    }
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }
            }
            result = new ActionResult("Info_Action_Succeed", liftDM.LiftGroupID);
            result.Message.AddMessagePiece("@@Value", liftDM.LIftGroupName);
            return result;
        }

        private void SaveGroup(OleDbTransaction tran, LiftAccessGroupDM liftDM)
        {
            OleDbParamList paramList = new OleDbParamList();
            // An ID of 0 marks a new group, which is inserted and then given its identity. Any
            // other ID updates the existing row, with parameters in the UPDATE's marker order and
            // the ID last for the WHERE.
            if ((liftDM.LiftGroupID == 0) || (liftDM.LiftGroupID == 0))
            {
                paramList.Add(new OleDbParameter("P_LIFTGROUPNAME", OleDbType.VarChar)).Value = liftDM.LIftGroupName;
                paramList.Add(new OleDbParameter("P_TSCID", OleDbType.Integer)).Value = liftDM.TSCID;
                paramList.Add(new OleDbParameter("P_DESCRIPTION", OleDbType.VarChar)).Value = liftDM.Description;
                paramList.Add(new OleDbParameter("P_CMPID", OleDbType.Integer)).Value = liftDM.CMPID;
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _insLIftGroup, paramList);
                // The new ID is read as the identity generated on this connection inside the same
                // transaction and written back into the model.
                liftDM.UpdateLiftGroupID(this.GetLiftGroupMaxID(tran));
            }
            else
            {
                paramList.Add(new OleDbParameter("P_LIFTGROUPNAME", OleDbType.VarChar)).Value = liftDM.LIftGroupName;
                paramList.Add(new OleDbParameter("P_TSCID", OleDbType.Integer)).Value = liftDM.TSCID;
                paramList.Add(new OleDbParameter("P_DESCRIPTION", OleDbType.VarChar)).Value = liftDM.Description;
                paramList.Add(new OleDbParameter("P_CMPID", OleDbType.Integer)).Value = liftDM.CMPID;
                paramList.Add(new OleDbParameter("P_LIFTGROUPID", OleDbType.Integer)).Value = liftDM.LiftGroupID;
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _upLiftGroup, paramList);
            }
        }

        private void SaveGroupOutput(OleDbTransaction tran, LiftAccessGroupDM liftDM, DataTable dt)
        {
            OleDbParamList paramList = new OleDbParamList();
            OleDbParamList deleteParams = new OleDbParamList();
            foreach (DataRow row in dt.Rows)
            {
                // Only LEVEL 1 rows, the floor nodes, are acted on, and lift rows are skipped.
                // Both values are compared as strings after ToString.
                if (row["LEVEL"].ToString() == "1")
                {
                    switch (row["FLAG"].ToString())
                    {
                        case "I":
                            paramList.Add(new OleDbParameter("P_LIFTGROUPID", OleDbType.Integer)).Value = liftDM.LiftGroupID;
                            // LIFTID comes before BLFID to match the INSERT's column order.
                            paramList.Add(new OleDbParameter("P_LIFTID", OleDbType.Integer)).Value = row["LIFTID"];
                            paramList.Add(new OleDbParameter("P_BLFID", OleDbType.Integer)).Value = row["BLFID"];
                            this.InsertOutput(tran, paramList);
                            break;
                        case "U":
                            deleteParams.Add(new OleDbParameter("P_LIFTGROUPID", OleDbType.Integer)).Value = liftDM.LiftGroupID;
                            // Added in LIFTGROUPID, BLFID, LIFTID order to match the DELETE
                            // markers, which differs from the insert order.
                            deleteParams.Add(new OleDbParameter("P_BLFID", OleDbType.Integer)).Value = row["BLFID"];
                            deleteParams.Add(new OleDbParameter("P_LIFTID", OleDbType.Integer)).Value = row["LIFTID"];
                            this.DeleteOutput(tran, deleteParams);
                            paramList.Add(new OleDbParameter("P_LIFTGROUPID", OleDbType.Integer)).Value = liftDM.LiftGroupID;
                            paramList.Add(new OleDbParameter("P_LIFTID", OleDbType.Integer)).Value = row["LIFTID"];
                            paramList.Add(new OleDbParameter("P_BLFID", OleDbType.Integer)).Value = row["BLFID"];
                            this.InsertOutput(tran, paramList);
                            break;
                        case "D":
                            deleteParams.Add(new OleDbParameter("P_LIFTGROUPID", OleDbType.Integer)).Value = liftDM.LiftGroupID;
                            deleteParams.Add(new OleDbParameter("P_BLFID", OleDbType.Integer)).Value = row["BLFID"];
                            deleteParams.Add(new OleDbParameter("P_LIFTID", OleDbType.Integer)).Value = row["LIFTID"];
                            this.DeleteOutput(tran, deleteParams);
                            break;
                    }
                }
                // Both lists are emptied after every row, acted on or not, so each statement gets
                // only the current row's three parameters.
                paramList.Clear();
                deleteParams.Clear();
            }
        }

        /// <summary>
        /// The caller's list must already follow the statement's marker order, since OLE DB ignores
        /// parameter names.
        /// </summary>
        private void InsertOutput(OleDbTransaction tran, OleDbParamList paramList)
        {
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insLiftGroupOutput, paramList);
        }

        private void DeleteOutput(OleDbTransaction tran, OleDbParamList paramList)
        {
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delLIftGroupOutput, paramList);
        }
    }
}
