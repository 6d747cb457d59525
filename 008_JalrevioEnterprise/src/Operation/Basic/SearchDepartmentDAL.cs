/*
 * Searches departments by a name fragment and deletes a batch of departments inside one
 * transaction. SearchDepartment fills the LIKE pattern of a query template and returns
 * QueryHelper's table, which has a leading BIT column set to 0 on every row. DelDepartment opens
 * its own connection and transaction and passes them to DeleteDepartment. For each department,
 * DeleteDepartment clears visitor-detail references and then deletes the department row. The work
 * is committed only if every statement succeeds; any exception rolls it back and yields a failure
 * result, while success carries one log message per department.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;
using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// 类名：SearchDepartmentDAL
    /// 功能：部门管理-查询
    /// </summary>
    public class SearchDepartmentDAL
    {
        #region SQL
        /// <summary>
        /// 查询部门
        /// </summary>
        private readonly string _getDepartment = @"
SELECT CONVERT(BIT, 0) ""SELECT"", DEPID, DEPNAME, DEPDESCRIPTION
FROM C_PSN_DEPARTMENT
WHERE DEPNAME LIKE N'%{0}%'
";
        /// <summary>
        /// 删除部门
        /// </summary>
        private readonly string _delDepartment = @"
DELETE FROM C_PSN_DEPARTMENT
WHERE DEPID = ? 
";
        /// <summary>
        /// 更新持卡人部门信息
        /// </summary>
        private static readonly string _upPCardHolder = @"
UPDATE C_PSN_CARDHOLDER SET DEPID=-1  WHERE  DEPID= ? ";

        /// <summary>
        /// 更新外来人员信息
        /// </summary>
        private static readonly string _upRegVisitorDetail = @"
UPDATE AC_PSN_VISITORDETAIL
SET DEPID= NULL  WHERE  DEPID= ? ";
        #endregion

        #region 部门查询 -public System.Data.DataTable SearchDepartment(SearchDepartmentDM departmentDM)
        /// <summary>
        /// 模糊查询
        /// </summary>
        /// <param name="departmentDM">查询参数</param>
        /// <returns></returns>
        public System.Data.DataTable SearchDepartment(SearchDepartmentDM departmentDM)
        {
            string strSQL = _getDepartment;

            // A null model or an empty name (after Func.ConvStr) formats the pattern with an empty
            // string, giving LIKE N'%%', which matches every non-null name.
            if (departmentDM != null && Func.ConvStr(departmentDM.DepartmentName).Length > 0)
            {
                // Trimming and then doubling single quotes keeps the value inside the N'...'
                // literal; for example, "O'Neil " becomes O''Neil and the pattern becomes
                // N'%O''Neil%'.
                strSQL = String.Format(strSQL, departmentDM.DepartmentName.Trim().Replace("'", "''"));
            }
            else
            {
                strSQL = String.Format(strSQL, "");
            }

            //返回查询结果
            DataTable dbDataTable = QueryHelper.FillDataTable(strSQL);
            DataTable rtnDataTable = null;

            rtnDataTable = dbDataTable;

            return rtnDataTable;
        }
        #endregion

        #region 删除部门 - public ActionResult DelDepartment(List<SearchDepartmentDM> structDepartmentData)
        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="structDepartmentData">部门参数</param>
        /// <returns>处理结果</returns>
        public ActionResult DelDepartment(List<SearchDepartmentDM> structDepartmentData)
        {
            ActionResult actionResult = null;

            List<LocalizableStarMessage> delSearch = new List<LocalizableStarMessage>();

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                delSearch = DeleteDepartment(tran, structDepartmentData);

                tran.Commit();
            }
            catch
            {
                // Rollback runs only while the transaction still reports a connection; a
                // transaction that has already completed is left alone.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                //删除失败
                actionResult = new ActionResult("Err_Delete_Failed");
                // Returning from the catch still runs the finally block, so the connection is
                // closed before the failure result reaches the caller; the exception itself is not
                // passed on.
                return actionResult;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Close();
                }
            }

            //删除成功
            actionResult = new ActionResult("Info_Delete_Succeed");
            //自定义日志信息
            actionResult.CopyLogMessage(delSearch);

            return actionResult;
        }

        /// <summary>
        /// 根据部门ID，删除指定部门记录
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="structDepartmentData"></param>
        /// <returns></returns>
        private List<LocalizableStarMessage> DeleteDepartment(OleDbTransaction tran, List<SearchDepartmentDM> structDepartmentData)
        {
            List<LocalizableStarMessage> delLogMsgList = new List<LocalizableStarMessage>();

            OleDbParamList paramsMore = new OleDbParamList();
            // One parameter object is reused for every statement; the ? placeholders are
            // positional, so its single value binds to DEPID in both statements.
            paramsMore.Add(new OleDbParameter("p_departmentID", OleDbType.Integer));
            
            // An empty list runs no statements and commits with an empty log list; a null list
            // throws here, which DelDepartment turns into the failure result.
            foreach (SearchDepartmentDM structMoreDepartmentData in structDepartmentData)
            {
                paramsMore[0].Value = structMoreDepartmentData.DepartmentID;
                // Visitor rows pointing to the department get DEPID set to NULL before the
                // department row is removed, in the same transaction, so a later failure undoes
                // both.
                QueryHelper.ExecuteNonQuery(tran, _upRegVisitorDetail, paramsMore);
                QueryHelper.ExecuteNonQuery(tran, _delDepartment, paramsMore);
            }

            // Log messages are built only after all deletes have run without throwing; each one
            // carries the department's name, giving one entry per input item, duplicates included.
            foreach (SearchDepartmentDM de in structDepartmentData)
            {
                LocalizableStarMessage delLogMsg = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                delLogMsg.AddMessagePiece("@@Value", de.DepartmentName);

                delLogMsgList.Add(delLogMsg);
            }

            return delLogMsgList;
        }
        #endregion
    }
}
