/*
 * Reads and maintains visitor notice rows in V_VISIT_NOTICE. FastSearch lists notices joined with
 * their company names, optionally for one company only, and GetNoticeInformation returns one
 * notice with its start and end split into date text and time text. Save chooses Insert when
 * NoticeID is 0 and Update otherwise; each runs its statement in its own transaction and wraps
 * success or failure in an ActionResult whose message carries the notice title. Insert also writes
 * the new identity back into the passed NoticeDM, so the caller's object holds the assigned ID.
 * Delete removes one notice by ID in the same manner.
 */
using System;
using System.Text;
using Jalrevio.Data.QueryHelper;
using System.Data;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using System.Data.OleDb;
using Jalrevio.Enterprise.Common;

namespace Jalrevio.Enterprise.Visitor
{
    public class RegNoticeDAL
    {
        /// <summary>
        /// The statement ends inside its WHERE clause so that FastSearch can append further AND
        /// conditions and then the ORDER BY.
        /// </summary>
        private const string _searchNotice = @"
            SELECT NOTICEID,
	               CMPNAME,
	               TITLE              
            FROM V_VISIT_NOTICE NTC,
	             C_PSN_COMPANY CPC
            WHERE NTC.CMPID = CPC.CMPID
            
            ";
        /// <summary>
        /// Style 126 yields ISO text whose first ten characters are the date part yyyy-mm-dd, and
        /// style 108 yields hh:mi:ss. Each stored datetime therefore comes back as two separate
        /// strings, one for the date and one for the time.
        /// </summary>
        private const string _getNoticeInfo = @"
            SELECT CMPID
                  ,NOTICEID
                  ,TITLE
                  ,CONTENT
                  ,CONVERT(VARCHAR(10), NOTICESTARTDT, 126) AS NOTICESTARTDATE
	              ,CONVERT(VARCHAR(10), NOTICESTARTDT, 108) AS NOTICESTARTTIME
	              ,CONVERT(VARCHAR(10), NOTICEENDDT, 126) AS NOTICEENDDATE
	              ,CONVERT(VARCHAR(10), NOTICEENDDT, 108) AS NOTICEENDTIME
                  ,POPUPYN
                  ,REGISTER
                  ,REGDT 
                  ,NOTICEDIVISION                
            FROM V_VISIT_NOTICE
            WHERE NOTICEID = ?
            ";
        /// <summary>
        /// NOTICEID is not in the column list, so the database assigns it; Insert reads it back
        /// afterwards with _maxNoticeID.
        /// </summary>
        private const string _insNotice = @"
            INSERT INTO V_VISIT_NOTICE (CMPID
                                        ,TITLE
                                       ,NOTICESTARTDT
                                       ,NOTICEENDDT
                                       ,POPUPYN
                                       ,CONTENT
                                       ,REGISTER
                                       ,REGDT
                                       ,NOTICEDIVISION)
            VALUES(?,?,?,?,?,?,?,?,?)
            ";
        /// <summary>
        /// The ten markers are bound by position: first the nine SET values in the same order as
        /// the insert, then NOTICEID for the WHERE clause.
        /// </summary>
        private const string _updateNotice = @"
            UPDATE V_VISIT_NOTICE 
               SET
                   CMPID = ? 
                  ,TITLE = ?
                  ,NOTICESTARTDT = ?
                  ,NOTICEENDDT = ?
                  ,POPUPYN = ?
                  ,CONTENT = ?
                  ,REGISTER = ?
                  ,REGDT = ?
                  ,NOTICEDIVISION = ?
            WHERE NOTICEID = ?
            ";
        private const string _delNotice = @"
            DELETE FROM V_VISIT_NOTICE
            WHERE NOTICEID = ?
            ";
        private const string _maxNoticeID = @"
            SELECT @@IDENTITY
            ";
        //  조회
        public DataTable FastSearch(int ICmpID)
        {
            try
            {
                DataTable dt_leave = new DataTable();
                StringBuilder str_Qry = new StringBuilder(_searchNotice);

                // A company ID of 0 means no company filter, so notices of all companies are
                // listed.
                if (ICmpID != 0)
                {
                    str_Qry.Append(" AND NTC.CMPID = ").Append(ICmpID);
                }

                // DESC applies only to NOTICEID, so rows are grouped by company ascending, with
                // the highest NoticeID first within each company.
                str_Qry.Append(" ORDER BY NTC.CMPID,NOTICEID DESC ");
                dt_leave = SysVariable.QueryHelper.FillDataTable(str_Qry.ToString());
                return dt_leave;
            }
            catch 
            {
                // Any failure is replaced by a localized StarException with the INFO_ACTION_FAILED
                // key, and the original exception is not passed on.
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

        //  공지사항 조회
        public DataTable GetNoticeInformation(int NoticeID)
        {
            DataTable dtInfo = null;
            OleDbParamList oList = new OleDbParamList();

            // This value fills the single positional marker in _getNoticeInfo.
            oList.Add(new OleDbParameter("p_NoticeID",OleDbType.Integer)).Value = NoticeID;

            dtInfo = SysVariable.QueryHelper.FillDataTable(_getNoticeInfo, oList);

            return dtInfo;
        }
        //  저장
        public ActionResult Save(NoticeDM noticeDM)
        {
            // An ID of 0 marks a notice that has not been stored yet. Any other value goes to
            // Update, and nothing here checks that a row with that ID exists.
            if (noticeDM.NoticeID == 0)
            {
                return Insert(noticeDM);
            }
            else
            {
                return Update(noticeDM);
            }
        }

        private ActionResult Insert(NoticeDM noticeDM)
        {
            OleDbConnection oConn = null;
            OleDbTransaction oTran = null;
            ActionResult retValue = null;

            try
            {
                oConn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                oConn.Open();
                oTran = oConn.BeginTransaction();

                InsertNotice(oTran, noticeDM);

                // This read happens inside the same transaction, directly after the insert.
                // ConvInt turns the scalar into the ID that is stored in noticeDM and later
                // returned in the success result.
                noticeDM.NoticeID = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(oTran, _maxNoticeID));

                oTran.Commit();
            }
            catch
            {
                if (oTran != null && oTran.Connection != null)
                {
                    oTran.Rollback();
                }
                // On failure the result carries the error key plus the title as the @@Value piece,
                // and no ID.
                retValue = new ActionResult("Err_Action_Failed");
                retValue.Message.AddMessagePiece("@@Value", noticeDM.Title);
                return retValue;
            }
            finally
            {
                if (oTran != null) oTran.Dispose();
                if (oConn != null) oConn.Close();
            }
            // The success result carries the generated NoticeID, so the caller receives the new
            // key.
            retValue = new ActionResult("Info_Action_Succeed", noticeDM.NoticeID);
            retValue.Message.AddMessagePiece("@@Value", noticeDM.Title);
            return retValue;
        }

        //  공지사항 저장
        private void InsertNotice(OleDbTransaction tran,NoticeDM noticeDM)
        {
            // OleDb binds these parameters by position, so they must be added in the column order
            // of _insNotice.
            OleDbParamList params1 = new OleDbParamList();

            params1.Add(new OleDbParameter("p_CmpID", OleDbType.VarWChar)).Value = noticeDM.CompanyID;
            params1.Add(new OleDbParameter("p_Title", OleDbType.VarWChar)).Value = noticeDM.Title;
            params1.Add(new OleDbParameter("p_NoticeStartDT", OleDbType.Date)).Value = noticeDM.NoticeStartDT;            
            params1.Add(new OleDbParameter("p_NoticeEndDT", OleDbType.Date)).Value = noticeDM.NoticeEndDT;
            params1.Add(new OleDbParameter("p_PopupYN", OleDbType.Boolean)).Value = noticeDM.PopupYN;
            params1.Add(new OleDbParameter("p_Content", OleDbType.VarWChar)).Value = noticeDM.Content; 
            params1.Add(new OleDbParameter("p_Register", OleDbType.VarWChar)).Value = noticeDM.Register;
            params1.Add(new OleDbParameter("p_RegDT", OleDbType.Date)).Value = noticeDM.RegDT;
            params1.Add(new OleDbParameter("p_Division", OleDbType.Integer)).Value = noticeDM.NoticeDivision;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insNotice, params1);
        }

        /// <summary>
        /// Follows the same transaction pattern as Insert but reads no identity; the success result
        /// returns the NoticeID the caller supplied.
        /// </summary>
        private ActionResult Update(NoticeDM noticeDM)
        {
            OleDbConnection oConn = null;
            OleDbTransaction oTran = null;
            ActionResult retValue = null;

            try
            {
                oConn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                oConn.Open();
                oTran = oConn.BeginTransaction();

                UpdateNotice(oTran, noticeDM);

                oTran.Commit();
            }
            catch
            {
                if (oTran != null && oTran.Connection != null)
                {
                    oTran.Rollback();
                }
                retValue = new ActionResult("Err_Action_Failed");
                retValue.Message.AddMessagePiece("@@Value", noticeDM.Title);
                return retValue;
            }
            finally
            {
                if (oTran != null) oTran.Dispose();
                if (oConn != null) oConn.Close();
            }

            retValue = new ActionResult("Info_Action_Succeed", noticeDM.NoticeID);
            retValue.Message.AddMessagePiece("@@Value", noticeDM.Title);
            return retValue;
        }

        //  공지사항 업데이트
        private void UpdateNotice(OleDbTransaction tran, NoticeDM noticeDM)
        {
            OleDbParamList params1 = new OleDbParamList();

            params1.Add(new OleDbParameter("p_CmpID", OleDbType.VarWChar)).Value = noticeDM.CompanyID;
            params1.Add(new OleDbParameter("p_Title", OleDbType.VarWChar)).Value = noticeDM.Title;
            params1.Add(new OleDbParameter("p_NoticeStartDT", OleDbType.Date)).Value = noticeDM.NoticeStartDT;
            params1.Add(new OleDbParameter("p_NoticeEndDT", OleDbType.Date)).Value = noticeDM.NoticeEndDT;
            params1.Add(new OleDbParameter("p_PopupYN", OleDbType.Boolean)).Value = noticeDM.PopupYN;
            params1.Add(new OleDbParameter("p_Content", OleDbType.VarWChar)).Value = noticeDM.Content;
            params1.Add(new OleDbParameter("p_Register", OleDbType.VarWChar)).Value = noticeDM.Register;
            params1.Add(new OleDbParameter("p_RegDT", OleDbType.Date)).Value = noticeDM.RegDT;
            params1.Add(new OleDbParameter("p_Division", OleDbType.Integer)).Value = noticeDM.NoticeDivision;

            // NoticeID is added last because its marker sits in the WHERE clause, after all nine
            // SET markers.
            params1.Add(new OleDbParameter("p_NoticeID", OleDbType.Integer)).Value = noticeDM.NoticeID;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updateNotice, params1);
        }

        //  삭제
        public ActionResult Delete(NoticeDM ntcdm)
        {
            OleDbParamList params1 = new OleDbParamList();

            ActionResult retValue = null;

            params1.Add(new OleDbParameter("p_NoticeID", OleDbType.Integer)).Value = ntcdm.NoticeID;

            // Delete uses SysEnv.Database.ConnectString instead of the QueryHelper default. Its
            // using blocks dispose the transaction and connection even on the early return from
            // the catch.
            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();

                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Data Delete

                        SysVariable.QueryHelper.ExecuteNonQuery(tran, _delNotice, params1);
                    
                        tran.Commit();
                    }
                    catch
                    {
                        // Rollback is attempted only while the transaction is still attached to
                        // its connection.
                        if (tran.Connection != null) tran.Rollback();
                        retValue = new ActionResult("Err_Action_Failed");
                        retValue.Message.AddMessagePiece("@@Value", ntcdm.Title);
                        return retValue;
                    }
                }
            }
            // Unlike Insert and Update, the success result here carries no ID, only the title for
            // the message.
            retValue = new ActionResult("Info_Action_Succeed");
            retValue.Message.AddMessagePiece("@@Value", ntcdm.Title);
            return retValue;
        }
    }
}
