/*
 * Searches positions by name and deletes chosen positions inside one transaction. SearchPosition
 * fills the name into a SQL template and returns the matching rows with an extra SELECT bit column
 * set to 0. DelPosition owns the connection and transaction and passes the transaction to
 * DeletePosition, which unlinks each position before deleting it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using System.Data.OleDb;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;
namespace Jalrevio.Enterprise.Operation.Basic
{
    public class SearchPositionDAL
    {
        #region
        /// <summary>
        /// The {0} placeholder sits inside an N'...' literal between % wildcards, so SearchPosition
        /// must double any single quotes before formatting; an empty value gives LIKE N'%%'.
        /// </summary>
        private readonly string _getPosition = @"
SELECT CONVERT(BIT, 0) ""SELECT"", POSID, POSNAME, POSDESCRIPTION
FROM C_PSN_POSITION
WHERE POSNAME LIKE N'%{0}%'
";
        private readonly string _delPosition = @"
DELETE FROM C_PSN_POSITION
WHERE POSID = ? 
";
        private static readonly string _upPCardHolder = @"
UPDATE C_PSN_CARDHOLDER SET POSID=NULL  WHERE  POSID= ? ";
        /// <summary>
        /// Company-position rows are set to -1 rather than NULL, unlike card holders.
        /// </summary>
        private static readonly string _upCompanyPosition = @"
UPDATE C_PSN_COMPANY_POSITION SET POSID=-1  WHERE  POSID= ? ";
        #endregion
        #region 数据库操作

        public DataTable SearchPosition(SearchPositionDM positionDM)
        {
            string sqlCommand = this._getPosition;

            // A name such as "O'Neil " is trimmed and written as O''Neil in the literal; a null
            // model or empty name uses an empty search text, which matches every non-null name.
            if (positionDM != null && Func.ConvStr(positionDM.PositionName).Length != 0)
            {
                sqlCommand = string.Format(sqlCommand, positionDM.PositionName.Trim().Replace("'", "''"));
            }
            else
            {
                sqlCommand = string.Format(sqlCommand, "");
            }

            DataTable result = null;

            result = QueryHelper.FillDataTable(sqlCommand);

            return result;
        }

        /// <summary>
        /// On success returns Info_Delete_Succeed with one log message per position, after commit.
        /// If any statement throws, returns Err_Delete_Failed with no messages. The finally block
        /// disposes the transaction and closes the connection on both paths.
        /// </summary>
        public ActionResult DelPosition(List<SearchPositionDM> structPositionData)
        {
            ActionResult result = null;

            List<LocalizableStarMessage> logMessages = new List<LocalizableStarMessage>();

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                logMessages = DeletePosition(tran, structPositionData);

                tran.Commit();
            }
            catch
            {
                // Rollback is attempted only when a transaction was begun and still reports a
                // connection.
                if ((tran != null) && (tran.Connection != null))
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Delete_Failed");
                return result;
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

            result = new ActionResult("Info_Delete_Succeed");
            result.CopyLogMessage(logMessages);

            return result;
        }

            /// <summary>
            /// Runs three statements per position with one reused integer parameter: clear card
            /// holders' POSID, set company-position links to -1, then delete the position row.
            /// Messages are built in a second pass, so they exist only if every statement
            /// succeeded. An empty list runs nothing. A repeated id affects no rows the second time
            /// but still gets its own message.
            /// </summary>
            private List<LocalizableStarMessage> DeletePosition(OleDbTransaction tran, List<SearchPositionDM> structPositionData)
            {
                List<LocalizableStarMessage> logMessages = new List<LocalizableStarMessage>();
                //修改持卡人
                OleDbParamList paras = new OleDbParamList();
                paras.Add(new OleDbParameter("p_positionID", OleDbType.Integer));
                foreach (SearchPositionDM m in structPositionData)
                {
                    paras[0].Value = m.PositionID;
                    QueryHelper.ExecuteNonQuery(tran, _upPCardHolder, paras);
                    QueryHelper.ExecuteNonQuery(tran, _upCompanyPosition, paras);
                    QueryHelper.ExecuteNonQuery(tran, _delPosition, paras);
                }
                foreach (SearchPositionDM m in structPositionData)
                {

                    LocalizableStarMessage lsm = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                    lsm.AddMessagePiece("@@Value", m.PositionName);
                    logMessages.Add(lsm);
                }

                return logMessages;
            }
        #endregion
    }
}
