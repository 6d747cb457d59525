/*
 * Searches and deletes rows of the C_PSN_TITLE table through QueryHelper. SearchTitle fills a
 * DataTable from a LIKE query built from an optional SearchTitleDM name filter. DelTitle opens its
 * own OleDb connection and transaction and hands that transaction to DeleteTitle. For each title,
 * DeleteTitle sets matching C_PSN_CARDHOLDER.TTLID values to NULL and then deletes the title row.
 * The work is committed only if every statement succeeds; otherwise it is rolled back and a
 * failure result is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Jalrevio.Enterprise;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Localization;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Basic
{
    public class SearchTitleDAL
    {
        /// <summary>
        /// Each row starts with a constant false BIT column named SELECT. The {0} inside the LIKE
        /// pattern is filled by string.Format.
        /// </summary>
        private readonly string _getTitle = @"
SELECT CONVERT(BIT, 0) ""SELECT"", TTLID, TTLNAME, TTLDESCRIPTION
FROM C_PSN_TITLE
WHERE TTLNAME LIKE N'%{0}%'
";


        private readonly string _delTitle = @"
DELETE FROM C_PSN_TITLE
WHERE TTLID = ? 
";

        /// <summary>
        /// Uses the same single positional ? parameter as _delTitle, so DeleteTitle can run both
        /// statements with one parameter list.
        /// </summary>
        private static readonly string _upPCardHolder = @"
UPDATE C_PSN_CARDHOLDER SET TTLID=NULL  WHERE  TTLID= ? ";

        #region 搜尋所有職稱
        public DataTable SearchTitle(SearchTitleDM titleDM)
        {
            string sCmd = _getTitle;

            #region 確認條件有無設定
            if (titleDM != null)
            {
                if (Func.ConvStr(titleDM.TitleName).Length != 0)
                {
                    // Example: a TitleName of " O'Neil " is trimmed and its quote doubled, which
                    // gives the pattern '%O''Neil%'.
                    sCmd = string.Format(sCmd, titleDM.TitleName.Trim().Replace("'", @"''"));
                }
            }
            #endregion

            // If a name was applied, this is skipped. Otherwise the
            // pattern becomes '%%', which returns every title.
            if (object.ReferenceEquals(sCmd, _getTitle))
            {
                sCmd = string.Format(sCmd, "");
            }
            DataTable dt = QueryHelper.FillDataTable(sCmd);

            DataTable returnvalue = null;
            returnvalue = dt;
            return returnvalue;
        }
        #endregion

        #region 刪除職銜
        /// <summary>
        /// 刪除所選的職銜
        /// </summary>
        /// <param name="structTitleData">職銜資料</param>
        /// <returns>成功者回傳刪除成功的結果與各筆訊息，失敗者則回傳刪除失敗的結果</returns>
        public ActionResult DelTitle(List<SearchTitleDM> structTitleData)
        {
            ActionResult result = null;
            List<LocalizableStarMessage> localMsgList = new List<LocalizableStarMessage>();

            OleDbConnection oleConn = null;
            OleDbTransaction oleTran = null;
            try
            {
                oleConn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                oleConn.Open();
                oleTran = oleConn.BeginTransaction();
                localMsgList = this.DeleteTitle(oleTran, structTitleData);
                oleTran.Commit();
            }
            catch
            {
                // Rolls back only if a transaction exists and still has a connection. If Open or
                // BeginTransaction threw, oleTran is null and there is nothing to roll back.
                if (oleTran != null && oleTran.Connection != null)
                {
                    oleTran.Rollback();
                }
                result = new ActionResult("Err_Delete_Failed");
                return result;
            }
            finally
            {
                if (oleTran != null)
                {
                    oleTran.Dispose();
                }
                if (oleConn != null)
                {
                    oleConn.Close();
                }
            }

            result = new ActionResult("Info_Delete_Succeed");
            result.CopyLogMessage(localMsgList);

            return result;
        }

        /// <summary>
        /// 刪除所選的職銜
        /// </summary>
        /// <param name="tran">transaction</param>
        /// <returns>回傳每筆已刪除職銜的成功訊息，失敗則拋出例外</returns>
        private List<LocalizableStarMessage> DeleteTitle(OleDbTransaction tran, List<SearchTitleDM> structTitleData)
        {
            List<LocalizableStarMessage> returnValue = new List<LocalizableStarMessage>();
            OleDbParamList oleDbParams = new OleDbParamList();
            oleDbParams.Add(new OleDbParameter("p_TitleID", OleDbType.Integer));
            // For each title, cardholder references are cleared before the title row is deleted,
            // so no C_PSN_CARDHOLDER row keeps the removed TTLID. A null list throws here, and
            // DelTitle turns that into Err_Delete_Failed.
            foreach (SearchTitleDM titleDel in structTitleData)
            {
                oleDbParams[0].Value = titleDel.TitleID;
                QueryHelper.ExecuteNonQuery(tran, SearchTitleDAL._upPCardHolder, oleDbParams);
                QueryHelper.ExecuteNonQuery(tran, this._delTitle, oleDbParams);
            }
            // Messages are built only after every statement has run, so a failure produces none.
            // An empty list runs no statements and returns an empty message list.
            foreach (SearchTitleDM dr in structTitleData)
            {
                LocalizableStarMessage localMessage = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                localMessage.AddMessagePiece("@@Value", dr.TitleName);
                returnValue.Add(localMessage);
            }
            return returnValue;
        }
        #endregion
    }
}
