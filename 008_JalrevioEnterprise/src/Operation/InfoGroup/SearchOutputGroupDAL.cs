using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    /// <summary>
    /// Output-group search (groups in table 0, their outputs in table 1, related by
    /// OUTPUTGROUPID as "dsOutputGroup") and deletion of whole groups.
    /// </summary>
    public class SearchOutputGroupDAL
    {
        private readonly string _selOutputGroup = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   A.OUTPUTGROUPID,
                   B.CMPNAME,
                   A.OUTPUTGROUPNAME,
                   A.DESCRIPTION
            FROM   SA_ACC_OUTPUTGROUP A
                   LEFT OUTER JOIN C_PSN_COMPANY B
                   ON A.CMPID = B.CMPID
            WHERE  1 = 1
            ";

        private readonly string _selOutputGroupOutput = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   O.OUTPUTGROUPID,
                   CAST(O.OUTPUTNO AS VARCHAR) AS OUTPUTNO,
                   CASE WHEN D.BLFID IS NULL THEN '' ELSE E.BLDNAME + ' - ' + F.FLRNAME END AS BLFNAME,
                   C.OUTPUTNAME,
                   C.ICNGROUPID
            FROM   SA_ACC_OUTPUTGROUP_OUTPUT O
                   INNER JOIN SA_ACC_OUTPUTGROUP A
                   ON O.OUTPUTGROUPID = A.OUTPUTGROUPID
                   LEFT OUTER JOIN T_SYS_DEVICE_OUT C
                   ON O.DEVICEIDX = C.DEVICEIDX AND O.OUTPUTNO = C.OUTPUTNO
                   LEFT OUTER JOIN T_SYS_DEVICE_DR D
                   ON C.DOORID = D.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR G
                   ON D.BLFID = G.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING E
                   ON G.BLDID = E.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR F
                   ON G.FLRID = F.FLRID
            WHERE  1 = 1
            ";

        private readonly string _delOutputGroupOutput = @"
            DELETE FROM SA_ACC_OUTPUTGROUP_OUTPUT
            WHERE  OUTPUTGROUPID = ?
            ";

        private readonly string _delOutputGroup = @"
            DELETE FROM SA_ACC_OUTPUTGROUP
            WHERE  OUTPUTGROUPID = ?
            ";

        /// <summary>
        /// Groups whose name contains the condition's name (all groups for a null condition), of
        /// the current company unless all companies are chosen (0), with their outputs.
        /// </summary>
        public DataSet Search(SearchOutputGroupDM searchOutputGroupData)
        {
            StringBuilder groupSql = new StringBuilder(_selOutputGroup);
            StringBuilder outputSql = new StringBuilder(_selOutputGroupOutput);
            OleDbParamList groupParams = new OleDbParamList();
            OleDbParamList outputParams = new OleDbParamList();

            if (searchOutputGroupData != null && !string.IsNullOrEmpty(searchOutputGroupData.OutputGroupName))
            {
                groupSql.Append(" AND A.OUTPUTGROUPNAME LIKE N'%' + ? + N'%' ");
                outputSql.Append(" AND A.OUTPUTGROUPNAME LIKE N'%' + ? + N'%' ");
                groupParams.Add(new OleDbParameter("p_name", OleDbType.VarWChar)).Value = searchOutputGroupData.OutputGroupName;
                outputParams.Add(new OleDbParameter("p_name", OleDbType.VarWChar)).Value = searchOutputGroupData.OutputGroupName;
            }

            if (SysEnv.Application.CompanyId != 0)
            {
                groupSql.Append(" AND A.CMPID = ? ");
                outputSql.Append(" AND A.CMPID = ? ");
                groupParams.Add(new OleDbParameter("p_cmpid", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
                outputParams.Add(new OleDbParameter("p_cmpid", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
            }

            groupSql.Append(" ORDER BY A.OUTPUTGROUPNAME ");
            outputSql.Append(" ORDER BY O.OUTPUTGROUPID, O.DEVICEIDX, O.OUTPUTNO ");

            DataSet ds = new DataSet();
            ds.Tables.Add(SysVariable.QueryHelper.FillDataTable(groupSql.ToString(), groupParams));
            ds.Tables.Add(SysVariable.QueryHelper.FillDataTable(outputSql.ToString(), outputParams));
            ds.Relations.Add("dsOutputGroup", ds.Tables[0].Columns["OUTPUTGROUPID"], ds.Tables[1].Columns["OUTPUTGROUPID"]);
            return ds;
        }

        /// <summary>
        /// Deletes the listed groups and their outputs in one transaction.
        /// </summary>
        public ActionResult Delete(List<DeleteOutputGroupDM> deleteList)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("p_OUTPUTGROUPID", OleDbType.Integer));
                foreach (DeleteOutputGroupDM item in deleteList)
                {
                    param[0].Value = Convert.ToInt32(item.OutputGroupID);
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delOutputGroupOutput, param);
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delOutputGroup, param);
                }
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();

                ActionResult failed = new ActionResult("Err_Delete_Failed");
                failed.Message.AddMessagePiece("@@Value", deleteList.Count.ToString());
                return failed;
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (connection != null)
                    connection.Dispose();
            }

            ActionResult actionResult = new ActionResult("Info_Delete_Succeed");
            actionResult.Message.AddMessagePiece("@@Value", deleteList.Count.ToString());
            foreach (DeleteOutputGroupDM item in deleteList)
            {
                LocalizableStarMessage message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                message.AddMessagePiece("@@Value", item.OutputGroupName);
                actionResult.LogMessages.Add(message);
            }
            return actionResult;
        }
    }
}
