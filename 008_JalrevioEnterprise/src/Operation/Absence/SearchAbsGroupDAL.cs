/*
 * Reads and deletes absence groups and their links to door readers. Search returns the groups and
 * the readers assigned to them as two tables joined by a DataRelation, both narrowed by the same
 * name filter. Both Delete overloads handle the whole batch in one transaction. Removing a group
 * first sets its readers' ABSENCEGROUPID to 0 and then deletes the group row, and the list
 * overload can also detach a single reader. Delete failures roll back and come back as an error
 * ActionResult, while Search throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions ;

namespace Jalrevio.Enterprise.Operation.Absence
{
    public class SearchAbsGroupDAL
    {
        /// <summary>
        /// Has no WHERE clause, so Search appends its name filter starting with WHERE.
        /// </summary>
        private readonly string _searchArmGroup          = @"
            SELECT CAST(0 AS BIT) ""SELECT"", 
                   ABSENCEGROUPID,
                   ABSENCEGROUPNAME,
                   ABSENCECODE,
                   PRESENCECODE,
                   DESCRIPTION
            FROM  T_SYS_ABSENCEGROUP
            ";
        /// <summary>
        /// Returns readers whose ABSENCEGROUPID is non-null and nonzero, with building and floor
        /// names joined. A missing building or floor id becomes 'A', and both ids are text, so they
        /// sort as strings. The ABSENCEGROUPNAME filter that Search appends refers to the joined
        /// ARM table.
        /// </summary>
        private readonly string _seachArmGroupReader  = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   A.ABSENCEGROUPID,
                   A.READERIDX,
                   BLDNAME + ' - ' + FLRNAME AS BLFNAME,
                   READERNAME,
                   A.ICNGROUPID,
                   CASE WHEN D.BLDID IS NULL THEN 'A' ELSE CAST(D.BLDID AS VARCHAR) END BLDID,
                   CASE WHEN E.FLRID IS NULL THEN 'A' ELSE CAST(E.FLRID AS VARCHAR) END FLRID
            FROM   T_SYS_DEVICE_DR_RD A
				   LEFT OUTER JOIN T_SYS_ABSENCEGROUP ARM
                   ON A.ABSENCEGROUPID = ARM.ABSENCEGROUPID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID      
            WHERE  CASE WHEN A.ABSENCEGROUPID IS NULL THEN 0 ELSE A.ABSENCEGROUPID END <> 0
            ";

        /// <summary>
        /// A two-statement batch whose {0} is filled by String.Format, not by a parameter. Readers
        /// are set back to group 0 before the group row is deleted, so no reader keeps the removed
        /// id.
        /// </summary>
        private readonly string _delArmGroup = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    ABSENCEGROUPID = 0
            WHERE  ABSENCEGROUPID = {0}

            DELETE T_SYS_ABSENCEGROUP
            WHERE  ABSENCEGROUPID = {0}
            ";

        /// <summary>
        /// Detaches one reader by setting its group to 0 and leaves the group itself in place.
        /// </summary>
        private readonly string _updReaderArmGroupNull = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    ABSENCEGROUPID = 0
            WHERE  READERIDX = ?
            ";

        /// <summary>
        /// A null criteria object or null name adds no filter. N'%...%' keeps the pattern Unicode,
        /// and doubled quotes keep it a single literal.
        /// </summary>
        public DataSet Search(SearchAbsGroupDM searchArmGroupData)
        {
            DataSet dsResult         = new DataSet();
            DataTable dtResultArmGroup   = new DataTable();
            DataTable dtResultReader = new DataTable();

            try
            {
                StringBuilder bufferArmGroup   = new StringBuilder(_searchArmGroup);
                StringBuilder bufferReader = new StringBuilder(_seachArmGroupReader);

                if (searchArmGroupData != null && searchArmGroupData.ArmGroupName != null)
                {
                    string armGroupName = searchArmGroupData.ArmGroupName.Replace("'", "''");
                    bufferArmGroup.AppendFormat(" WHERE  ABSENCEGROUPNAME LIKE N'%{0}%' ", armGroupName);
                    bufferReader.AppendFormat(" AND  ABSENCEGROUPNAME LIKE N'%{0}%' ", armGroupName);
                }

                bufferArmGroup.Append(" ORDER  BY ABSENCEGROUPNAME ");
                bufferReader.Append(" ORDER  BY BLDID, FLRID, READERNAME ");

                dtResultArmGroup   = SysVariable.QueryHelper.FillDataTable(bufferArmGroup.ToString());
                dtResultReader = SysVariable.QueryHelper.FillDataTable(bufferReader.ToString());

                dsResult.Tables.Add(dtResultArmGroup);
                dsResult.Tables.Add(dtResultReader);
                // Relations.Add also adds constraints by default, so every reader's ABSENCEGROUPID
                // must exist in the group table. Otherwise it throws, and the catch reports
                // Err_Action_Failed.
                dsResult.Relations.Add("dsArmGroup", dsResult.Tables[0].Columns["ABSENCEGROUPID"], dsResult.Tables[1].Columns["ABSENCEGROUPID"]);

                return dsResult;
            }
            catch (System.Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed"); 
            }
        }

        /// <summary>
        /// Deletes each listed group in one transaction. An empty array commits nothing and still
        /// reports success, and any failure rolls back every group.
        /// </summary>
        public ActionResult Delete(int[] ArmGroupIDArray)
        {
            ActionResult result = null;

            OleDbConnection cnn          = null;
            OleDbTransaction tran        = null;
            OleDbParamList paramList     = null;
            String sQueryString          = null;

            try
            {
                cnn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cnn.Open();

                tran = cnn.BeginTransaction();

                paramList = new OleDbParamList();
                paramList.Add(new OleDbParameter("p_ARMGROUPID", OleDbType.Integer));

                foreach (int ArmGroupID in ArmGroupIDArray)
                {
                    // The int id is written directly into both {0} places of the batch.
                    sQueryString = String.Format(_delArmGroup, ArmGroupID);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, sQueryString);
                }

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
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

                if (cnn != null)
                {
                    cnn.Close();
                }
            }

            result = new ActionResult("Info_Action_Succeed");
            return result;
        }

        /// <summary>
        /// Runs DeleteArmGroup in one transaction. Only after commit, it adds one
        /// Info_Action_Succeed log message per list item carrying its ArmGroupName, whether the
        /// item was a group or a reader. A failure returns Err_Doing_Failed with no log messages.
        /// </summary>
        public ActionResult Delete(List<DeleteArmGroupDM> deleteArmGroupList)
        {
            ActionResult result = null;

            OleDbConnection cnn = null;
            OleDbTransaction tran = null;

            try
            {
                cnn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cnn.Open();

                tran = cnn.BeginTransaction();

                DeleteArmGroup(tran, deleteArmGroupList);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Doing_Failed");
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (cnn != null)
                {
                    // Dispose also closes the connection.
                    cnn.Dispose();
                }
            }

            result = new ActionResult("Info_Doing_Succeed");

            foreach (DeleteArmGroupDM armGroupItem in deleteArmGroupList)
            {
                Jalrevio.Localization.LocalizableStarMessage msg = null;

                msg = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                msg.AddMessagePiece("@@Value", armGroupItem.ArmGroupName);

                result.LogMessages.Add(msg);
            }

            return result;
        }

        #region Sub routhins

        /// <summary>
        /// Gubun "A" deletes the group given by ArmGroupID, and "R" detaches the reader given by
        /// ReaderID; any other value does nothing. Each string id passes through Func.ConvInt
        /// first.
        /// </summary>
        private void DeleteArmGroup(OleDbTransaction transaction, List<DeleteArmGroupDM> deleteArmGroupList)
        {
            OleDbParamList paramList     = new OleDbParamList();

            foreach (DeleteArmGroupDM deleteArmGroupItem in deleteArmGroupList)
            {
                switch (deleteArmGroupItem.Gubun)
                {
                    case "A": //AbsenceGroup가 할당된 경우
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, String.Format(_delArmGroup, Func.ConvInt(deleteArmGroupItem.ArmGroupID)));
                        break;
                    case "R": //Reader가 할당된 경우
                        paramList.Add(new OleDbParameter("p_READERIDX", OleDbType.Integer)).Value = Func.ConvInt(deleteArmGroupItem.ReaderID);
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updReaderArmGroupNull, paramList);
                        break;
                }

                // Clearing after each item leaves only one parameter for the single ? in
                // _updReaderArmGroupNull.
                paramList.Clear();
            }
        }

        #endregion
    }
}
