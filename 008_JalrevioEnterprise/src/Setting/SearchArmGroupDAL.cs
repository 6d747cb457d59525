/*
 * Reads arm groups and their assigned readers into a linked two-table DataSet, and removes groups
 * or detaches readers inside a single transaction. Search builds two queries from the constant
 * SQL, optionally filtered by group name, and fills one table each. It then relates the tables on
 * ARMGROUPID so reader rows become children of their group row. Both Delete overloads open their
 * own connection, run the statements, then commit or roll back, and report the outcome as an
 * ActionResult message key. Detaching a reader writes ARMGROUPID = 0, which the reader query
 * treats the same as NULL, so detached readers drop out of later searches.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;

#endregion

namespace Jalrevio.Enterprise.Setting
{
    public class SearchArmGroupDAL
    {
        #region 상수값

        /// <summary>
        /// Returns a constant false SELECT column ahead of the group columns. There is no WHERE
        /// here because Search appends the optional name filter and the ORDER BY.
        /// </summary>
        private readonly string _searchArmGroup = @"
            SELECT CAST(0 AS BIT) ""SELECT"", 
                   ARMGROUPID,
                   ARMGROUPNAME,
                   ARMCODE,
                   DISARMCODE,
                   DESCRIPTION
            FROM   T_SYS_ARMGROUP
            ";

        /// <summary>
        /// Lists only readers whose ARMGROUPID is neither NULL nor 0. BLDID and FLRID come back as
        /// 'A' when the building or floor join finds nothing. The text ends inside a WHERE clause,
        /// so Search extends it with AND rather than WHERE.
        /// </summary>
        private readonly string _seachArmGroupReader = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   A.ARMGROUPID,
                   A.READERIDX,
                   BLDNAME + ' - ' + FLRNAME AS BLFNAME,
                   READERNAME,
                   A.ICNGROUPID,
                   CASE WHEN D.BLDID IS NULL THEN 'A' ELSE CAST(D.BLDID AS VARCHAR) END BLDID,
                   CASE WHEN E.FLRID IS NULL THEN 'A' ELSE CAST(E.FLRID AS VARCHAR) END FLRID
            FROM   T_SYS_DEVICE_DR_RD A
				   LEFT OUTER JOIN T_SYS_ARMGROUP ARM
                   ON A.ARMGROUPID = ARM.ARMGROUPID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID      
            WHERE  CASE WHEN A.ARMGROUPID IS NULL THEN 0 ELSE A.ARMGROUPID END <> 0
            ";

        /// <summary>
        /// The group ID is formatted into both {0} slots. For id 7, readers pointing at group 7 are
        /// first reset to 0, then group 7's row is deleted, as one batch under the caller's
        /// transaction.
        /// </summary>
        private readonly string _delArmGroup = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    ARMGROUPID = 0
            WHERE  ARMGROUPID = {0}

            DELETE T_SYS_ARMGROUP
            WHERE  ARMGROUPID = {0}
            ";

        /// <summary>
        /// Detaches a single reader by its READERIDX, passed as the only positional parameter.
        /// </summary>
        private readonly string _updReaderArmGroupNull = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    ARMGROUPID = 0
            WHERE  READERIDX = ?
            ";
        #endregion

        /// <summary>
        /// A null argument means no filter: every group comes back, together with every reader that
        /// has a non-zero group.
        /// </summary>
        public DataSet Search(SearchArmGroupDM searchArmGroupData)
        {
            DataSet returnDataSet = new DataSet();
            DataTable armGroupDataTable = new DataTable();
            DataTable powerDataTable = new DataTable();
            try
            {
                StringBuilder buildeArmGroupSearch = new StringBuilder(_searchArmGroup);
                StringBuilder buildeArmGroupReader = new StringBuilder(_seachArmGroupReader);
                OleDbParamList searchParamList = new OleDbParamList();
                OleDbParamList readerParamList = new OleDbParamList();
                // The same name pattern goes on both queries, so the reader table only holds
                // readers of matching groups. For example, "Lobby" matches "Main Lobby A". A null
                // name is sent as an empty string, which gives the pattern '%%'.
                if (searchArmGroupData != null)
                {
                    buildeArmGroupSearch.Append(" WHERE  ARMGROUPNAME LIKE N'%' + ? + N'%' ");
                    buildeArmGroupReader.Append(" AND  ARMGROUPNAME LIKE N'%' + ? + N'%' ");
                    searchParamList.Add(new OleDbParameter("p_ARMGROUPNAME", OleDbType.VarWChar)).Value = (object)searchArmGroupData.ArmGroupName ?? string.Empty;
                    readerParamList.Add(new OleDbParameter("p_ARMGROUPNAME", OleDbType.VarWChar)).Value = (object)searchArmGroupData.ArmGroupName ?? string.Empty;
                }

                // Ordering must be appended after the optional filter for the SQL to stay valid.
                buildeArmGroupSearch.Append(" ORDER  BY ARMGROUPNAME ");
                buildeArmGroupReader.Append(" ORDER  BY BLDID, FLRID, READERNAME ");

                armGroupDataTable = SysVariable.QueryHelper.FillDataTable(buildeArmGroupSearch.ToString(), searchParamList);
                powerDataTable = SysVariable.QueryHelper.FillDataTable(buildeArmGroupReader.ToString(), readerParamList);

                returnDataSet.Tables.Add(armGroupDataTable);
                returnDataSet.Tables.Add(powerDataTable);

                // Adding the relation also checks that every reader row's ARMGROUPID exists in the
                // group table. If that check fails, the exception surfaces as the localized error
                // below.
                returnDataSet.Relations.Add("dsArmGroup", returnDataSet.Tables[0].Columns["ARMGROUPID"],
                                               returnDataSet.Tables[1].Columns["ARMGROUPID"]);

                return returnDataSet;
            }
            catch (Exception)
            {
                // Any failure, including in the queries or the relation, is replaced by a
                // localized "Err_Action_Failed" exception. The original exception is not kept.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Runs _delArmGroup once per ID inside one transaction, so a failure on any ID rolls back
        /// every ID. An empty array commits nothing and still reports success.
        /// </summary>
        public ActionResult Delete(int[] ArmGroupIDArray)
        {
            ActionResult result;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();

                trans = conn.BeginTransaction();
                OleDbParamList paramList = new OleDbParamList();
                paramList.Add(new OleDbParameter("p_ARMGROUPID", OleDbType.Integer));

                foreach (int id in ArmGroupIDArray)
                {
                    string query = string.Format(_delArmGroup, id);
                    SysVariable.QueryHelper.ExecuteNonQuery(trans, query);
                }
                trans.Commit();
            }
            catch
            {
                // The transaction's Connection is null once it has already completed. The guard
                // stops Rollback being called on a finished transaction, for example after a
                // failed Commit.
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                return result;
            }
            finally
            {
                // Runs on the error return too, so the transaction and connection are released on
                // both paths.
                if (trans != null)
                {
                    trans.Dispose();
                }
                if (conn != null)
                {
                    conn.Close();
                }
            }
            // Success is reported only when the try block ran through Commit without throwing.
            result = new ActionResult("Info_Action_Succeed");

            return result;
        }

        public ActionResult Delete(List<DeleteArmGroupDM> deleteArmGroupList)
        {
            ActionResult result;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();
                DeleteArmGroup(trans, deleteArmGroupList);
                trans.Commit();
            }
            catch
            {
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
                // Uses a different error key from the array overload: "Err_Doing_Failed" rather
                // than "Err_Action_Failed".
                result = new ActionResult("Err_Doing_Failed");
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
            result = new ActionResult("Info_Doing_Succeed");

            foreach (DeleteArmGroupDM deleteArmGroup in deleteArmGroupList)
            {
                LocalizableStarMessage starMessage = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                starMessage.AddMessagePiece("@@Value", deleteArmGroup.ArmGroupName);
                result.LogMessages.Add(starMessage);
            }

            return result;
        }

        /// <summary>
        /// Works inside the caller's transaction and never commits or rolls back itself. An
        /// exception from any row propagates to Delete, which rolls back the rows already run.
        /// </summary>
        private void DeleteArmGroup(OleDbTransaction transaction, List<DeleteArmGroupDM> deleteArmGroupList)
        {
            OleDbParamList paramList = new OleDbParamList();

            foreach (DeleteArmGroupDM deleteArmGroup in deleteArmGroupList)
            {
                switch (deleteArmGroup.Gubun)
                {
                    case "A":
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, string.Format(_delArmGroup, Func.ConvInt(deleteArmGroup.ArmGroupID)));
                        break;
                    case "R":
                        // The reader ID string goes through Func.ConvInt and is bound to the ? in
                        // _updReaderArmGroupNull.
                        paramList.Add(new OleDbParameter("p_READERIDX", OleDbType.Integer)).Value = Func.ConvInt(deleteArmGroup.ReaderID);
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updReaderArmGroupNull, paramList);      //T_SYS_DEVICE_DR_RD 테이블의 ARMGROUPID를 업데이트합니다.
                        break;
                    default:
                        break;
                }
                // Clearing after every row keeps the reused list at exactly one parameter for the
                // next "R" row.
                paramList.Clear();
            }
        }
    }
}
