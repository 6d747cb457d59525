/*
 * Builds and runs the SQL for a business-card design screen. It lists designs filtered by company,
 * design name and user type, supplies company rows for combo boxes, and deletes designs. Search
 * starts from a base query that ends in WHERE 1=1, appends AND clauses, and hands the text to
 * SysVariable.QueryHelper. DelDesign opens its own OleDb connection and transaction and passes the
 * transaction to DeleteDesign, which runs the delete statements for each design ID. It commits
 * only if every statement succeeded; otherwise it rolls back and reports the failure as an
 * ActionResult rather than an exception.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;
using System.Collections.Generic;

namespace Jalrevio.Enterprise.CARDS
{
    /// <summary>
    /// 명함디자인관리 관련 DB조회용 Data Class
    /// </summary>
    /// <remarks>
    /// 명함 디자인 관리 리스트를 보여주고 명함 디자인 리스트를 삭제하는 기능 및 명함 디자인 리스트를 수정할수 있도록 데이터를 전송한다.
    /// </remarks>
    public class SearchCardFormDAL
    {
        /// <summary>
        /// Company rows for a combo box, leaving out the row whose CMPID is 0.
        /// </summary>
        private readonly string _selCompany = @"
            SELECT CMPID AS VALUE,
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY  WHERE CMPID NOT IN (0)
              ";

        /// <summary>
        /// {0} takes the localizer's DefaultLanguageType, so it names the C_LANG_FORM column that
        /// holds the text for 'Cmn_All'. The resulting row with VALUE 0 stands for every company,
        /// which is why Search ignores a company value of "0". UNION also drops duplicate rows.
        /// </summary>
        private readonly string _selAllCompany = @"
            SELECT 0 AS VALUE,
                   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_All') AS TEXT
            UNION
            SELECT CMPID AS VALUE,
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            WHERE  CMPNAME IS NOT NULL
            AND    CMPID <> 0
              ";
        
        /// <summary>
        /// {0} is one design ID and is used in all four statements. B_CARD_DESIGN_DETAIL and
        /// B_CARD_DESIGN_CVS rows are deleted before the B_CARD_DESIGN_HEADER row, and rows of
        /// B_PSN_PRT that still refer to the design get DESIGNID set to NULL.
        /// </summary>
        private readonly string _DelDesign = @"
            DELETE FROM B_CARD_DESIGN_DETAIL WHERE DESIGNID = {0}
            DELETE FROM B_CARD_DESIGN_CVS WHERE DESIGNID = {0}
            DELETE FROM B_CARD_DESIGN_HEADER WHERE DESIGNID = {0}

            UPDATE B_PSN_PRT
            SET DESIGNID = NULL
            WHERE DESIGNID = {0}
              ";
        
        private readonly string _UpdatePRT = @"
            UPDATE B_PSN_PRT
            SET DESIGNID = NULL
            WHERE DESIGNID = {0}
              ";

        /// <summary>
        /// SELECT is a BIT column that is 0 on every row, giving each design an unset flag. CVSSIZE
        /// joins width and height, so 90 and 50 become "90x50". WHERE 1=1 lets every filter be
        /// appended as " AND ...".
        /// </summary>
        private const string _searchCardDesign = @"
            SELECT  CONVERT(BIT,0) AS ""SELECT"",
                    DESIGNID,
                    (SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = A.CMPID) AS CMPNAME, 
                    DESIGNNAME, 
                    USERTYPE, 
                    (SELECT CVSSTDNAME FROM B_CVS_STD_INFO WHERE CVSID = A.CVSID) AS CVSNAME, 
                    CONVERT(VARCHAR, CVSWIDTH) + 'x' + CONVERT(VARCHAR, CVSHEIGHT) AS CVSSIZE,
                    CVSTYPE,
                    DESCRIPTION
            FROM
            B_CARD_DESIGN_HEADER A
            WHERE 1=1
            ";

        /// <summary>
        /// One company row for the given CMPID, which fills {0}.
        /// </summary>
        private readonly string _sel_Company = @"
            SELECT CMPID AS VALUE,
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            WHERE  CMPID  = {0}
            ";


        private string _selectionGB;
        private DateTime _endDate;
        private OleDbParamList paramListSearch;
        
        /// <summary>
        /// Data부분에서 명함 디자인 리스트를 검색하는 함수
        /// </summary>
        /// <param name="cardDesignData">검색할 조건</param>
        /// <returns>결과 DataTable</returns>
        public DataTable Search(SearchCardDesignDM cardDesignData)
        {
            StringBuilder query = new StringBuilder(_searchCardDesign);

            // A null search object adds no filters, so every design is returned.
            if (cardDesignData != null)
            {
                // "0" is the all-companies VALUE from _selAllCompany, so it adds no filter.
                // Otherwise CMPID is compared with the value as a quoted string.
                if (cardDesignData.CompanyName != null && !cardDesignData.CompanyName.Equals(string.Empty) && cardDesignData.CompanyName != "0")
                {
                    query.Append(" AND CMPID = '").Append(cardDesignData.CompanyName.Replace("'", "''"))
                        .Append("' ");
                }

                if (cardDesignData.CardDesignName != null
                    && !cardDesignData.CardDesignName.Equals(string.Empty))
                {
                    // Trailing whitespace is trimmed and single quotes are doubled before the
                    // value is wrapped in % for a contains match. For example, "O'K " becomes LIKE
                    // '%O''K%'.
                    query.Append(" AND DESIGNNAME LIKE '%").Append(cardDesignData.CardDesignName.TrimEnd((char[])null).Replace("'", "''"))
                        .Append("%' ");
                }

                // Only "1" and "2" filter on USERTYPE; any other value, null included, returns
                // both kinds.
                if (cardDesignData.CardUserType == "1" || cardDesignData.CardUserType == "2")
                {
                    query.Append(" AND USERTYPE = '").Append(cardDesignData.CardUserType).Append("' "); 
                }                
            }
            return SysVariable.QueryHelper.FillDataTable(query.ToString(), paramListSearch);
        }

        /// <summary>
        /// DataTable 쿼리를 이용, ComboBox에 사용할 회사 데이터를 받아옵니다.
        /// </summary>
        /// <returns>회사 데이터 테이블</returns>
        public DataTable getCompany()
        {
            try
            {
                return SysVariable.QueryHelper.FillDataTable(_selCompany, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }

        /// <summary>
        /// DataTable 쿼리를 이용, ComboBox에 사용할 회사 데이터를 받아옵니다.
        /// </summary>
        /// <returns>회사 데이터 테이블</returns>
        public DataTable getAllCompany()
        {
            try
            {
                // Fills {0} with the language column, so the 'Cmn_All' row text follows the
                // current default language.
                string sql = string.Format(_selAllCompany, SysVariable.Localizer.DefaultLanguageType);
                return SysVariable.QueryHelper.FillDataTable(sql, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }

        /// <summary>
        /// DataTable 쿼리를 이용, ComboBox에 사용할 회사 데이터를 받아옵니다.
        /// </summary>
        /// <returns>회사 데이터 테이블</returns>
        public DataTable getCompany(int CMPID)
        {
            try
            {
                string sql = string.Format(_sel_Company, CMPID);
                return SysVariable.QueryHelper.FillDataTable(sql, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }

        /// <summary>
        /// Deletes every listed design in a single transaction. It returns the message key
        /// Info_Delete_Succeed, or Err_Delete_Failed if any step failed.
        /// </summary>
        public ActionResult DelDesign(List<CardDesign_DeleteDM> DeleteList)
        {
            ActionResult action = null;
            List<LocalizableStarMessage> infos = new List<LocalizableStarMessage>();

            OleDbConnection connCardDesign = null;
            OleDbTransaction tranCardDesign = null;
            try
            {
                // A dedicated connection is opened so that all deletions share one transaction.
                connCardDesign = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connCardDesign.Open();
                tranCardDesign = connCardDesign.BeginTransaction();

                //진행
                DeleteDesign(tranCardDesign, DeleteList);
                // Reached only after every design in the list has been processed; an empty list
                // commits a transaction that made no changes.
                tranCardDesign.Commit();

                
            }
            catch (Exception e)
            {                
                // Rolls back only while the transaction is still bound to a connection.
                if (tranCardDesign != null && tranCardDesign.Connection != null)
                {
                    tranCardDesign.Rollback();
                }
                // The failure becomes a result value instead of an exception; the finally block
                // still disposes the transaction and closes the connection.
                action = new ActionResult("Err_Delete_Failed");
                return action;
            }
            finally
            {
                if (tranCardDesign != null)
                {
                    tranCardDesign.Dispose();
                }
                if (connCardDesign != null)
                {
                    connCardDesign.Close();
                }
            }
            action = new ActionResult("Info_Delete_Succeed");
            return action;
        }

        private void DeleteDesign(OleDbTransaction tran, List<CardDesign_DeleteDM> DeleteList)
        {
            try
            {
                // For each design, the delete batch runs first and the B_PSN_PRT update runs
                // second. The first statement that throws ends the loop, and its changes are
                // undone by the rollback in DelDesign.
                for (int i = 0; i < DeleteList.Count; i++)
                {
                    string sql = string.Format(_DelDesign,
                        DeleteList[i].DesignID);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, sql);

                    string UpdateSql = string.Format(_UpdatePRT,
                        DeleteList[i].DesignID);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, UpdateSql);
                }
            }
            catch(Exception e)
            {
                // Any failure is rethrown as ERR_ACTION_FAILED; DelDesign catches it and rolls
                // back.
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }
    }
}
