/*
 * Data access for visitor notices: it searches notices with optional filters, loads the notices
 * currently shown as popups and counts them, and deletes a batch of notices. Each read builds its
 * SQL text by starting from a constant query against V_VISIT_NOTICE and appending " AND ..."
 * clauses, which is why every base query already ends in a WHERE clause. Deletion opens its own
 * connection and transaction, and DeleteNotice passes that transaction to DelNotice so that all
 * rows are removed or none are. Results go back as DataTables, an int count, or an ActionResult
 * that carries localized messages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data;
using QueryHelper = Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Visitor
{
    public class SearchNoticeDAL
    {
        #region Const

        /// <summary>
        /// The {0} placeholder is filled with the default language type and used as the column to
        /// read from C_LANG_FORM, so NOTICEDIVISION 1 shows the 'Cmn_CS' text, 2 shows the
        /// 'Cmn_WebSite' text, and any other value shows ''. "WHERE 1=1" lets every filter be
        /// appended with a leading AND.
        /// </summary>
        private const string _searchNotice =
            @"
            SELECT CONVERT(BIT,0) AS ""SELECT""
                  ,NOTICEID
                 -- ,CMPID
                  ,TITLE
                  ,CONTENT
                  ,NOTICESTARTDT
                  ,NOTICEENDDT
                  ,POPUPYN
                  ,REGISTER
                  ,REGDT
                  ,(CASE WHEN NOTICEDIVISION=1 THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_CS')
					 WHEN NOTICEDIVISION=2 THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_WebSite') ELSE '' END) NOTICEDIVISION
            FROM V_VISIT_NOTICE
            WHERE 1=1
            ";

        //공지화면
        private const string _viewNotice =
           @"
			SELECT NOTICEID
	              ,TITLE
	              ,CONTENT
	              ,NOTICESTARTDT
	              ,NOTICEENDDT
            FROM V_VISIT_NOTICE
            WHERE GETDATE() BETWEEN NOTICESTARTDT AND NOTICEENDDT
            AND POPUPYN = '1'
            AND NOTICEDIVISION = 1
            ";

        //진행중 (팝업)
        private const string _cntViewNotice =
           @"
            SELECT COUNT(NOTICEID) AS CNT
            FROM V_VISIT_NOTICE
            WHERE POPUPYN = '1'
            AND GETDATE() BETWEEN NOTICESTARTDT AND NOTICEENDDT 
            AND NOTICEDIVISION = 1
            ";



        /// <summary>
        /// The single ? placeholder is bound by position to the one parameter that DelNotice adds.
        /// </summary>
        private const string _delNotice =
            @"
            DELETE FROM V_VISIT_NOTICE
            WHERE NOTICEID = ?
            ";

#endregion

        /// <summary>
        /// Search sets this on each call just before it is used, and only when a search group is
        /// given. It holds the column name for the LIKE filter.
        /// </summary>
        private string _selectionGB;
        private DateTime _endDate;
        private QueryHelper.OleDbParamList paramListSearch;


        /// <summary>
        /// 공지사항 검색
        /// </summary>
        /// <param name="noticeData"></param>
        /// <returns></returns>
        public DataTable Search(SearchNoticeDM noticeData)
        {
            // The language column has to be put in before anything is appended, because
            // string.Format would also treat braces in later text as placeholders.
            StringBuilder sbQuery = new StringBuilder(string.Format(_searchNotice, SysVariable.Localizer.DefaultLanguageType));

            // With a null argument no filters are added at all, including the POPUPYN restriction,
            // so every row of the view comes back.
            if (noticeData != null)
            {
                #region 검색 조건들
                //검색 그룹
                if (noticeData.SelectionGB != null && !noticeData.SelectionGB.Equals(string.Empty))
                {
                    // "2" maps to CONTENT and "3" maps to REGISTER. "1" and any unknown code both
                    // fall back to TITLE.
                    switch (noticeData.SelectionGB)
                    {
                        case "1":
                            _selectionGB = "TITLE";
                            break;
                        case "2":
                            _selectionGB = "CONTENT";
                            break;
                        case "3":
                            _selectionGB = "REGISTER";
                            break;
                        default:
                            _selectionGB = "TITLE"; //기본 값
                            break;
                    }

                    // A group with no search text adds no clause. Trailing spaces are trimmed and
                    // single quotes are doubled before the text goes inside the LIKE pattern, so
                    // "O'Neil " becomes '%O''Neil%'.
                    if (noticeData.SelectText != null && !noticeData.SelectText.Equals(string.Empty))
                    {
                        sbQuery.Append(" AND ")
                                .Append(_selectionGB)
                                .Append(" LIKE '%")
                                .Append(noticeData.SelectText.TrimEnd().Replace("'", "''"))
                                .Append("%' ");
                    }
                }

                //기간
                if (!noticeData.StartDate.Equals(string.Empty))
                {
                    // A notice matches when its active span overlaps the range; for a range of
                    // 2024-01-10 to 2024-01-20, a notice running 2024-01-01 to 2024-01-31 is
                    // returned.
                    sbQuery.AppendFormat(" AND (NOTICESTARTDT <= '{1}' ",
                                string.Format("{0:yyyy-MM-dd HH:mm:ss}", noticeData.StartDate),
                                string.Format("{0:yyyy-MM-dd HH:mm:ss}", noticeData.EndDate));
                    // Each AppendFormat call gets both dates but uses only one of them. The
                    // earlier call uses {1} (the end date) and this one uses {0} (the start date),
                    // and together they close the parenthesis they share.
                    sbQuery.AppendFormat("     AND NOTICEENDDT >= '{0}' )",
                                string.Format("{0:yyyy-MM-dd HH:mm:ss}", noticeData.StartDate),
                                string.Format("{0:yyyy-MM-dd HH:mm:ss}", noticeData.EndDate));

                }

                //업체
                if (noticeData.companyID != 0)
                {
                    // The company filter is skipped when the ID is 0, so 0 means "all companies".
                    sbQuery.Append(" AND CMPID = '").Append(noticeData.companyID).Append("'");
                }

                //팝업사용 여부
                if (noticeData.PopupView == "1" || noticeData.PopupView == "0")
                {
                    sbQuery.Append(" AND POPUPYN = '").Append(noticeData.PopupView).Append("'");
                }
                else
                {
                    sbQuery.Append(" AND POPUPYN IN ('0','1')");
                }

                #endregion
            }

            return SysVariable.QueryHelper.FillDataTable(sbQuery.ToString(), paramListSearch);
        }

        /// <summary>
        /// Popup 용 공지
        /// </summary>
        /// <param name="CmpID">업체 </param>
        /// <returns></returns>
        public DataTable NoticePopup(int CmpID)
        {
            StringBuilder sbQuery = new StringBuilder(_viewNotice);

            // As in Search, a company ID of 0 leaves the popup list unfiltered by company.
            if (CmpID != 0)
            {
                sbQuery.Append(" AND CMPID = ").Append(CmpID);
            }

            return SysVariable.QueryHelper.FillDataTable(sbQuery.ToString());
        }

        /// <summary>
        /// 팝업용 공지 갯수
        /// </summary>
        /// <param name="CmpID">업체 </param>
        /// <returns></returns>
        public int CntNotice(int CmpID)
        {
            StringBuilder sbQuery = new StringBuilder(_cntViewNotice);

            if (CmpID != 0)
            {
                sbQuery.Append(" AND CMPID = ").Append(CmpID);
            }

            // COUNT always returns one row, so the scalar is never empty, and a company with no
            // active popups gives 0.
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sbQuery.ToString()));
        }

        /// <summary>
        /// 공지사항 삭제
        /// </summary>
        /// <param name="structNotice"></param>
        /// <returns></returns>
        public Jalrevio.Enterprise.Action.ActionResult DeleteNotice(List<NoticeDM> structNotice)
        {
            Jalrevio.Enterprise.Action.ActionResult actionResult = null;

            List<Localization.LocalizableStarMessage> linesLocalizableStarMessage = new List<Jalrevio.Localization.LocalizableStarMessage>();

            // The connection is opened here and not through the shared helper, so that every
            // delete runs on one transaction.
            using (OleDbConnection conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                OleDbTransaction tran = null;
                try
                {
                    conn.Open();
                    tran = conn.BeginTransaction();
                    // DelNotice runs all the deletes before the commit. If any delete throws,
                    // nothing is committed and no success messages are kept.
                    linesLocalizableStarMessage = DelNotice(tran, structNotice);

                    tran.Commit();
                }
                catch
                {
                    // The rollback runs only if BeginTransaction succeeded. A transaction whose
                    // Connection is already null has been completed and cannot be rolled back.
                    if (tran != null && tran.Connection != null)
                    {
                        tran.Rollback();
                    }

                    // Returning from inside the catch still runs the finally block, so the
                    // transaction and the connection are released on failure too.
                    actionResult = new Jalrevio.Enterprise.Action.ActionResult("Err_Delete_Failed");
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
            }

            actionResult = new Jalrevio.Enterprise.Action.ActionResult("Info_Delete_Succeed");
            // The result holds one "Info_Action_Succeed" message for each notice that was deleted.
            // An empty list commits nothing and returns success with no messages.
            actionResult.CopyLogMessage(linesLocalizableStarMessage);

            return actionResult;
        }

        private List<Localization.LocalizableStarMessage> DelNotice(OleDbTransaction tran, List<NoticeDM> structNotice)
        {
            List<Localization.LocalizableStarMessage> linesLocalizableStarMessage = new List<Jalrevio.Localization.LocalizableStarMessage>();
            QueryHelper.OleDbParamList localOleDbParamList = new QueryHelper.OleDbParamList();
            // One parameter object is reused for every row. Only its Value changes inside the
            // loop, so each ExecuteNonQuery sends the current NoticeID.
            localOleDbParamList.Add(new OleDbParameter("p_NoticeID", OleDbType.Integer));

            foreach (NoticeDM noticeDM in structNotice)
            {
                localOleDbParamList[0].Value = noticeDM.NoticeID;
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delNotice, localOleDbParamList);
            }

            Localization.LocalizableStarMessage localLocalizableStarMessage;
            // The messages are built in a second pass, only after every delete has returned. Each
            // one fills @@Value with the notice's Title, in the same order as the input list.
            foreach (NoticeDM noticeDM in structNotice)
            {
                localLocalizableStarMessage = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                localLocalizableStarMessage.AddMessagePiece("@@Value", noticeDM.Title);
                linesLocalizableStarMessage.Add(localLocalizableStarMessage);
            }

            return linesLocalizableStarMessage;
        }
    }
}
