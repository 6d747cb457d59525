/*
 * Reads and saves cardholder and visitor account data over OLE DB, with each SQL statement held as
 * a string field and run through QueryHelper. The list and detail reads either append an integer
 * filter to a base query ending in WHERE 1=1 or bind positional ? parameters in placeholder order.
 * Each save opens its own connection and transaction, runs a fixed sequence of helper statements
 * on that transaction, and commits. Any exception rolls back and yields an Err_Action_Failed
 * result. For a new cardholder account the visitor header insert must run first, because the VSTID
 * it reads back is what the web cardholder link row stores.
 */
using System;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using System.Data;
using System.Data.OleDb;

namespace Jalrevio.Enterprise.Visitor
{
	/// <summary>
	/// The class holds no state beyond readonly and constant query text, so one instance can serve
	/// any number of calls. Each write method creates and disposes its own connection rather than
	/// sharing one.
	/// </summary>
	public class MgtAccountDAL
	{
		//------------------------------------------------------------------------------------------------------
		//카드소유자 계정취득 관련 쿼리 스트링

        private readonly string _selCardHolderList = @"
            SELECT  PSNID,
                    PSNNAME, 
                    PSNPHONEMOBILE,
                    PSN.PSNEMAIL,	 
                    CMP.CMPNAME,
                    DEP.DEPNAME, 
                    POS.POSNAME
            FROM C_PSN_CARDHOLDER PSN
                 LEFT JOIN  C_PSN_COMPANY CMP       
                 ON PSN.CMPID = CMP.CMPID
                 LEFT JOIN C_PSN_DEPARTMENT DEP
                 ON PSN.DEPID = DEP.DEPID
                 LEFT JOIN C_PSN_POSITION POS
                 ON PSN.POSID = POS.POSID
            WHERE 1=1
--[V2.04.00][2013.12.10] jdoe : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 Start
            AND PSN.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)
--[V2.04.00][2013.12.10] jdoe : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 End
         ";

        /// <summary>
        /// Every join is a LEFT join, so a cardholder with no web account still returns a row, with
        /// VSTID, PASSWORD and the visit detail columns null and REGPATH turned into 0 by the CASE.
        /// The photo join also filters on PHOTOTYPE, so only photos of that one type can appear.
        /// The trailing WHERE 1=1 lets callers append AND clauses.
        /// </summary>
        private readonly string _getCardHolderInfo = @"
            SELECT    WCH.VSTID, 
                      PSN.PSNNAME AS PSNNAME, 
                      ACP.PSNJUMIN AS PSNJUMIN,  
                      PSN.PSNEMAIL AS PSNEMAIL,	 
                      PSN.PSNPHONEMOBILE AS PSNPHONEMOBILE, 
                      CMP.CMPNAME AS CMPNAME,
                      DEP.DEPNAME AS DEPNAME, 
                      POS.POSNAME AS POSNAME, 
                      TTL.TTLNAME AS TTLNAME,
                      VD.CMPADRESS AS	CMPADRESS, 
                      VD.CMPHOMEPAGE AS CMPHOMEPAGE, 
                      VD.CMPFAX AS CMPFAX,
	                  PSN.PSNNO AS PSNNO,
	                  VH.WEBPASSWORD AS PASSWORD,
                      (CASE WHEN VH.REGPATH IS NULL THEN 0 ELSE VH.REGPATH END) AS REGPATH,
                      PCP.PSPPHOTO AS  PHOTO, 
                      PCP.PSPPHOTOLENGTH AS  PHOTOLENGTH
            FROM    C_PSN_CARDHOLDER PSN
                    LEFT JOIN C_PSN_COMPANY CMP
                    ON PSN.CMPID = CMP.CMPID
                    LEFT JOIN C_PSN_DEPARTMENT DEP
                    ON PSN.DEPID = DEP.DEPID
                    LEFT JOIN C_PSN_POSITION POS
                    ON PSN.POSID = POS.POSID
                    LEFT JOIN C_PSN_TITLE TTL
                    ON PSN.TTLID  = TTL.TTLID
                    LEFT JOIN AC_PSN_CARDHOLDER ACP
                    ON PSN.PSNID = ACP.PSNID   
                    LEFT JOIN V_WEB_CARDHOLDER WCH
                    ON PSN.PSNID = WCH.PSNID 
                    LEFT JOIN V_VISIT_HEADER  VH
                    ON WCH.VSTID = VH.VSTID
                    LEFT JOIN V_VISIT_DETAIL VD
                    ON VH.VSTID = VD.VSTID
                    LEFT JOIN C_PSN_CARDHOLDER_PHOTO PCP
		            ON PSN.PSNID = PCP.PSNID
		            AND  PHOTOTYPE = 'PICPSN'
            WHERE 1=1  
         ";
        
        //카드소유자 핑거프린트(FinderPrint_Out)
        private const string _selCardHolderFingerPrintImage = @" SELECT VSTPHOTO FROM V_VISIT_IMAGE WHERE VSTID = ? AND PHOTOTYPE = 'PICSPG' ";

        //-----------------------------------------------------------
        // Insert Query

        private static readonly string _insVisitHeader = @"
INSERT INTO V_VISIT_HEADER 
(VSTTYPECODE, REGPATH, WEBPASSWORD)
VALUES (?, ?, ?)
";

        /// <summary>
        /// Links a cardholder to a visitor header row. The VSTID bound here is the value read back
        /// after _insVisitHeader ran in the same transaction.
        /// </summary>
        private static readonly string _insWebCardHolder = @"
INSERT INTO V_WEB_CARDHOLDER(PSNID, VSTID)
VALUES(?, ?)
";

        //-----------------------------------------------------------
        // Update Query

        private static readonly string _updVisitHeader = @"
UPDATE V_VISIT_HEADER 
SET WEBPASSWORD = ?
WHERE VSTID = ?
";

        /// <summary>
        /// Only the mobile phone and email of the cardholder change here. Name, company and the
        /// other columns are left as they are.
        /// </summary>
        private static readonly string _updPsnCardHolder = @"
UPDATE C_PSN_CARDHOLDER 
SET PSNPHONEMOBILE = ?,
    PSNEMAIL = ?
WHERE PSNID = ?
";

        /// <summary>
        /// Kept apart from _updPsnCardHolder because PSNJUMIN lives in AC_PSN_CARDHOLDER. If no row
        /// exists there for the PSNID, the update affects nothing and raises no error.
        /// </summary>
        private static readonly string _updACPsnCardHolder = @"
UPDATE AC_PSN_CARDHOLDER 
SET PSNJUMIN = ?
WHERE PSNID = ?
";

        //카드소유자 지문 파일 삭제
        private const string _delCheckInOutFingerPrintImage = @" DELETE FROM V_VISIT_IMAGE WHERE VSTID = ? AND PHOTOTYPE = ? ";

        //카드소유자 지문 파일  등록
        private const string _insCheckInOutFingerPrintImage = @" INSERT INTO V_VISIT_IMAGE (VSTID,PHOTOTYPE,VSTPHOTO)
VALUES(?,?,?) ";

		//------------------------------------------------------------------------------------------------------
		//카드소유자 계정리스트 취득
		public DataTable FastGridComboCardHolderSearch(int ICmpID)
		{
            StringBuilder sb = new StringBuilder();

            // A company id of 0 means no company filter. Any other value narrows the list; for
            // example, 5 appends " AND PSN.CMPID =  5". The id is an int, so only its digits go
            // into the SQL text.
            if (ICmpID == 0)
            {
                sb.Append(_selCardHolderList);
            }
            else
            {
                sb.Append(_selCardHolderList);
                sb.Append(" AND PSN.CMPID =  ").Append(ICmpID);
            }
			//결과 데이터 셋 리턴
			return QueryHelper.FillDataTable(sb.ToString());
		}
		//------------------------------------------------------------------------------------------------------
		//카드소유자 계정정보 취득
		public DataTable getCardHolderInfo(int psnID)
		{
		    // Appends the PSNID filter after WHERE 1=1; for example, psnID 12 ends the query with
		    // "WHERE 1=1   AND PSN.PSNID = 12". A cardholder linked to several visit headers
		    // through V_WEB_CARDHOLDER can return several rows.
		    StringBuilder sb = new StringBuilder(_getCardHolderInfo);
            sb.Append(" AND PSN.PSNID = ").Append(psnID);
		    
            //결과 데이터 셋 리턴
            return QueryHelper.FillDataTable(sb.ToString());
		}
		//------------------------------------------------------------------------------------------------------
		//카드소유자 핑거프린트 취득
		public object getCardHolderFingerPrintImage(int visitId)
		{
			//쿼리 initial
            OleDbParamList paramList = new OleDbParamList();
            // The one parameter fills the VSTID placeholder. The result comes back as object, so
            // the caller must cast it to the image bytes it expects.
            paramList.Add(new OleDbParameter("p_visitId", OleDbType.Integer)).Value = visitId;
			
			//쿼리 결과 데이터 셋 리턴
			return QueryHelper.ExecuteScalar(_selCardHolderFingerPrintImage, paramList);
		}

		//Publics-------------------------------------------------------------------------------------------
		public ActionResult Save(CardHolderAccountDM cardHolderData, bool chkSave)
		{
			// Ids below 1 return null instead of an ActionResult, so callers must handle a null
			// result as well as the success and error results.
			if (cardHolderData.PsnId < 1)
            {
                return null;
            }
			// chkSave: the cardholder has no account yet, so its visitor header and web link are made.
			if (chkSave)
            {
                return Insert(cardHolderData);
            }
			if (cardHolderData.PsnId > 0)
            {
                return Update(cardHolderData);
            }
			//에러가 발생하지 않은 경우 결과 리턴
			return null;
		}

		//Privates------------------------------------------------------------
		private ActionResult Insert(CardHolderAccountDM cardHolderData)
		{
			// conn and tran start as null so that the catch and finally blocks can tell how far
			// setup got before a failure.
			OleDbConnection conn = null;
			OleDbTransaction tran = null;
			ActionResult RetS = null;

			try 
			{
                // Connection과 Transaction 초기화
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                // All four statements run on this one transaction, so a failure in any of them
                // undoes the earlier ones. The order matters: InsertVisitHeader sets VisitorId,
                // which InsertWebCardHolder then binds.
                tran = conn.BeginTransaction();

                //방문자 헤더 테이블 등록
                InsertVisitHeader(tran, cardHolderData);
                //카드소유자 웹계정 테이블 등록
                InsertWebCardHolder(tran, cardHolderData);
                //카드소유자 기본정보 업데이트
                UpdatePSNCardHolder(tran, cardHolderData);
                //카드소유자 상세정보 업데이트
                UpdateACPSNCardHolder(tran, cardHolderData);
                
                // Transaction 종료
                tran.Commit();
			}
			catch
			{
                // A transaction that has already completed, or whose connection is gone, reports a
                // null Connection and cannot be rolled back. In that case the rollback is skipped.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                // The exception is discarded, so the caller sees only the message key and never
                // the cause.
                RetS = new ActionResult("Err_Action_Failed");
                return RetS;
            }
			finally 
			{
                // The finally block also runs after the early return in catch, so the transaction
                // and connection are disposed on success and failure alike.
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
			}

			// The success result carries PsnId and passes the cardholder name as the @@Value piece
			// of the message.
			RetS = new ActionResult("Info_Action_Succeed", cardHolderData.PsnId);
            RetS.Message.AddMessagePiece("@@Value", cardHolderData.PsnName);

			return RetS;
		}

		/// <summary>
		/// Adds the visitor header inside the caller's transaction. It then reads the newest VSTID
		/// on that same transaction and stores it on cardHolderData through UpdateVisitorId, which
		/// is the only place this save obtains the new id.
		/// </summary>
		private void InsertVisitHeader(OleDbTransaction tran, CardHolderAccountDM cardHolderData)
		{
			//파라메터 셋팅
            OleDbParamList paramListInit = new OleDbParamList();
            // OLE DB binds ? placeholders by position, so these three must stay in the order
            // VSTTYPECODE, REGPATH, WEBPASSWORD.
            paramListInit.Add(new OleDbParameter("p_visitorType", OleDbType.VarWChar)).Value = cardHolderData.VisitorType;
            paramListInit.Add(new OleDbParameter("p_regPath", OleDbType.Integer)).Value = cardHolderData.RegPath;
            paramListInit.Add(new OleDbParameter("p_webPassword", OleDbType.VarWChar)).Value = cardHolderData.WebPassword;
			
            //방문자 헤더 테이블 등록
            QueryHelper.ExecuteNonQuery(tran, _insVisitHeader, paramListInit);
			//방문자 아이디 셋팅
            cardHolderData.UpdateVisitorId(GetVisitorId(tran));
		}

        /// <summary>
        /// Relies on cardHolderData.VisitorId having been set by InsertVisitHeader earlier in the
        /// same transaction.
        /// </summary>
        private void InsertWebCardHolder(OleDbTransaction tran, CardHolderAccountDM cardHolderData)
		{
			//파라메터 셋팅
            OleDbParamList paramListInit = new OleDbParamList();
            paramListInit.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = cardHolderData.PsnId;
            paramListInit.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = cardHolderData.VisitorId;
			
            //카드소유자 웹계정 테이블 등록
            QueryHelper.ExecuteNonQuery(tran, _insWebCardHolder, paramListInit);
		}

        /// <summary>
        /// Updates an existing cardholder account. The visitor header is written only when a
        /// VisitorId is known, while both cardholder updates always run.
        /// </summary>
        private ActionResult Update(CardHolderAccountDM cardHolderData)
		{
			OleDbConnection conn = null;
			OleDbTransaction tran = null;
            ActionResult RetS = null;

			try 
			{
                // Connection과 Transaction 초기화
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                //방문자 모듈을 사용하는 경우 방문자 정보 업데이트
                if (cardHolderData.VisitorId > 0) 
                {
                    // Skipped when VisitorId is 0 or negative, and in that case the web password
                    // is not written anywhere.
                    UpdateVisitHeader(tran, cardHolderData);
                }
                //카드소유자 기본정보 업데이트
                UpdatePSNCardHolder(tran, cardHolderData);
                //카드소유자 상세정보 업데이트
                UpdateACPSNCardHolder(tran, cardHolderData);

                // Transaction 종료
                tran.Commit();
			}
			catch
			{
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                RetS = new ActionResult("Err_Action_Failed");
                return RetS;
            }
			finally 
			{
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
			}

			RetS = new ActionResult("Info_Action_Succeed", cardHolderData.PsnId);
			
            RetS.Message.AddMessagePiece("@@Value", cardHolderData.PsnName);

			return RetS;
		}

		/// <summary>
		/// The parameter order matches SET WEBPASSWORD = ? followed by WHERE VSTID = ?.
		/// </summary>
		private void UpdateVisitHeader(OleDbTransaction tran, CardHolderAccountDM cardHolderData)
		{
            //쿼리셋 파라메터 셋팅
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_password", OleDbType.VarWChar)).Value = cardHolderData.WebPassword;
            paramList.Add(new OleDbParameter("p_vstid", OleDbType.Integer)).Value = cardHolderData.VisitorId;
			
            //방문자 헤더 테이블 수정
            QueryHelper.ExecuteNonQuery(tran, _updVisitHeader, paramList);
		}

        private void UpdatePSNCardHolder(OleDbTransaction tran, CardHolderAccountDM cardHolderData)
		{
            //쿼리셋 파라메터 셋팅
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_phoneMobile", OleDbType.VarWChar)).Value = cardHolderData.PhoneMobile;
            // The email is trimmed before it is saved. A null Email throws here, and the caller's
            // catch turns that into a rollback and Err_Action_Failed.
            paramList.Add(new OleDbParameter("p_email", OleDbType.VarWChar)).Value = cardHolderData.Email.Trim();
            paramList.Add(new OleDbParameter("p_psnid", OleDbType.Integer)).Value = cardHolderData.PsnId;

            //카드소유자 기본정보 업데이트
            QueryHelper.ExecuteNonQuery(tran, _updPsnCardHolder, paramList);
		}

        private void UpdateACPSNCardHolder(OleDbTransaction tran, CardHolderAccountDM cardHolderData)
		{
            //쿼리셋 파라메터 셋팅
            OleDbParamList paramList = new OleDbParamList();
            // JuminNo goes through Func.ConvStr before binding, while PhoneMobile and Email in the
            // other update are bound as they are.
            paramList.Add(new OleDbParameter("p_juminNo", OleDbType.VarWChar)).Value = Func.ConvStr(cardHolderData.JuminNo);
            paramList.Add(new OleDbParameter("p_psnid", OleDbType.Integer)).Value = cardHolderData.PsnId;

            //카드소유자 상세정보 업데이트
            QueryHelper.ExecuteNonQuery(tran, _updACPsnCardHolder, paramList);
		}

        /// <summary>
        /// Replaces the stored image of type PICSPG for the visitor by deleting any existing row
        /// and then inserting the new bytes, both on the caller's transaction. Two parameter lists
        /// are built because the delete binds two placeholders and the insert binds three.
        /// </summary>
        private void InsertFingerPrintImage(OleDbTransaction tran, CardHolderAccountDM cardHolderData)
		{
		    //파라메터 셋팅
            OleDbParamList paramListInit = new OleDbParamList();
            paramListInit.Add(new OleDbParameter("p_visitId", OleDbType.Integer)).Value = cardHolderData.VisitorId;
            paramListInit.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICSPG";
		    
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_visitId", OleDbType.Integer)).Value = cardHolderData.VisitorId;
            paramList.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICSPG";
            paramList.Add(new OleDbParameter("p_photo", OleDbType.Binary)).Value = cardHolderData.FingerPrint;
            
            //카드소유자 지문파일 삭제
            QueryHelper.ExecuteNonQuery(tran, _delCheckInOutFingerPrintImage, paramListInit);
            //카드소유자 지문파일 등록
            QueryHelper.ExecuteNonQuery(tran, _insCheckInOutFingerPrintImage, paramList);
		}

        /// <summary>
        /// Reads MAX(VSTID) on the same transaction, so it sees the header just inserted in it. Any
        /// failure returns 0, including Convert.ToInt32 throwing on the DBNull that MAX yields for
        /// an empty table.
        /// </summary>
        private int GetVisitorId(OleDbTransaction tran)
        {
            //쿼리 실행
            try
            {
                return Convert.ToInt32(QueryHelper.ExecuteScalar(tran, _getMaxVisitorId));
            }
            catch
            {
                return 0;
            }
        }

        //---------------------------------------------------------------------------
		//쿼리 스트링 정의

		//카드소유자 최신 비지터 아이디 취득 쿼리스트링
		private const string _getMaxVisitorId = @" SELECT MAX(VSTID) FROM V_VISIT_HEADER ";


		//------------------------------------------------------------------------------------------------------
        //비지터 계정리스트 취득
        public DataTable FastSearch(int ICmpID)
        {
            StringBuilder sb = new StringBuilder();

            // A company id of 0 lists every visit detail row. Any other id uses the joined query
            // and filters it; for example, 7 produces "WHERE CMP.VSTID = DT.VSTID" followed by
            // "AND CMP.CMPID = 7". The base string ends in whitespace, so the appended AND needs
            // no leading space.
            if (ICmpID == 0)
            {
                sb.Append(_selAllVisitorList);
            }
            else
            {
                sb.Append(_selVisitorList);
                sb.Append("AND CMP.CMPID = ").Append(ICmpID);
            }
 
            return QueryHelper.FillDataTable(sb.ToString());
        }
		//------------------------------------------------------------------------------------------------------
		//비지터 계정리스트 취득
		private readonly string _selAllVisitorList = @"
            SELECT  DT.VSTID,        
                   VSTNAME, 
                   VSTCMPNAME,
                   VSTEMAIL,	
                   VSTPHONEMOBILE
            FROM   V_VISIT_DETAIL DT
            WHERE 1=1
         ";
		//------------------------------------------------------------------------------------------------------
		//비지터 계정리스트 취득
		private readonly string _selVisitorList = @"
            SELECT     DT.VSTID,        
		               VSTNAME, 
		               VSTCMPNAME,
		               VSTEMAIL,	
		               VSTPHONEMOBILE
            FROM     V_VISIT_DETAIL DT,
	                 V_VISIT_COMPANY CMP  
            WHERE    CMP.VSTID = DT.VSTID
         ";

		//------------------------------------------------------------------------------------------------------
		//방문객 기본 정보 취득

        private const string _getVAccountInfo = @"
                SELECT VD.VSTID      
                      ,VD.VSTNAME 
                      ,VD.VSTJUMIN
                      ,VD.VSTEMAIL
                      ,VD.VSTPHONEMOBILE
                      ,VD.VSTCMPNAME
                      ,VD.VSTDEPNAME 
                      ,VD.VSTPOSNAME
                      ,VD.VSTTITLENAME
                      ,VH.WEBPASSWORD
                      ,VH.REGPATH
                      ,VIMG.VSTPHOTO
                      ,VIMG.VSTPHOTOLENGTH
                      ,(SELECT VSTPHOTO FROM V_VISIT_IMAGE WHERE VSTID = ? AND PHOTOTYPE = 'PICSPG') PHOTOFINGER
                FROM  V_VISIT_HEADER VH
                      JOIN V_VISIT_DETAIL VD
                      ON VH.VSTID = VD.VSTID
                      LEFT OUTER JOIN V_VISIT_IMAGE VIMG
                      ON VH.VSTID = VIMG.VSTID
						AND VIMG.PHOTOTYPE = 'PICVST'
                WHERE VH.VSTID = ?
                ";

		/// <summary>
		/// The query has two ? placeholders: the VSTID in the PHOTOFINGER subquery comes first,
		/// then the outer WHERE. Both receive m_vstID, so the same id is bound twice and the order
		/// of these two adds does not change the result.
		/// </summary>
		public DataTable GetVAccountInformation(int m_vstID)
		{
            DataTable dataTable = null;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_vstID", OleDbType.Integer)).Value = m_vstID;
            paramList.Add(new OleDbParameter("p_visitID", OleDbType.Integer)).Value = m_vstID;

            dataTable = QueryHelper.FillDataTable(_getVAccountInfo, paramList);

			//리턴 테이블(담당방문객 기본 정보)
            return dataTable;
		}

        /// <summary>
        /// Always delegates to Update. Unlike the cardholder Save, it has no id check and no insert
        /// branch.
        /// </summary>
        public ActionResult Save(MgtAccountDM vaccountDM)
        {
            return Update(vaccountDM);
        }

        private ActionResult Update(MgtAccountDM vaccountDM)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult RetS = null;

            try
            {
                // Connection과 Transaction 초기화
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // Both statements filter on the same VisitorId and neither reads what the other
                // writes. Either one failing rolls back both.
                UpdateVAccountD(tran, vaccountDM);
                UpdateVAccountH(tran, vaccountDM);

                // Transaction 종료
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // A failure still names the visitor, so the message can say whose save failed even
                // though no id is attached.
                RetS = new ActionResult("Err_Action_Failed");
                RetS.Message.AddMessagePiece("@@Value", vaccountDM.VisitorName);
                return RetS;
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

            // The success result carries VisitorId, where the cardholder saves carry PsnId.
            RetS = new ActionResult("Info_Action_Succeed", vaccountDM.VisitorId);

            RetS.Message.AddMessagePiece("@@Value", vaccountDM.VisitorName);

            return RetS;
        }

		//방문객 상세 정보 업데이트
        private void UpdateVAccountD(OleDbTransaction tran, MgtAccountDM vaccountDM)
        {
            // The bind order follows the SET list and then WHERE VSTID. Name and email are not
            // among the columns this update changes.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_CompanyName", OleDbType.VarWChar)).Value = vaccountDM.CompanyName;
            paramList.Add(new OleDbParameter("p_DepartmentName", OleDbType.VarWChar)).Value = vaccountDM.DepartmentName;
            paramList.Add(new OleDbParameter("p_PositionName", OleDbType.VarWChar)).Value = vaccountDM.PositionName;
            paramList.Add(new OleDbParameter("p_TitleName", OleDbType.VarWChar)).Value = vaccountDM.TitleName;
            paramList.Add(new OleDbParameter("p_PhoneMobile", OleDbType.VarWChar)).Value = vaccountDM.PhoneMobile;
            paramList.Add(new OleDbParameter("p_VisitorID", OleDbType.Integer)).Value = vaccountDM.VisitorId;

            QueryHelper.ExecuteNonQuery(tran, _updateVAccountD, paramList);
        }
        //방문객 기본 정보 업데이트
        private void UpdateVAccountH(OleDbTransaction tran, MgtAccountDM vaccountDM)
        {
            OleDbParamList paramList = new OleDbParamList();
            // Writes the web password to V_VISIT_HEADER for the same VisitorId the detail update
            // used.
            paramList.Add(new OleDbParameter("p_Password", OleDbType.VarWChar)).Value = vaccountDM.WebPassword;
            paramList.Add(new OleDbParameter("p_VisitorID", OleDbType.Integer)).Value = vaccountDM.VisitorId;
            
            QueryHelper.ExecuteNonQuery(tran, _updateVAccountH, paramList);
        }

		//방문객 상세 정보 업데이트
        private const string _updateVAccountD = @"
                UPDATE V_VISIT_DETAIL
                SET    VSTCMPNAME = ?
                      ,VSTDEPNAME = ?
		              ,VSTPOSNAME = ?
		              ,VSTTITLENAME = ?
		              ,VSTPHONEMOBILE = ?
                WHERE VSTID = ?
                ";
		//방문객 기본 정보 업데이트
        private const string _updateVAccountH = @"
                UPDATE V_VISIT_HEADER
                SET    WEBPASSWORD = ?
                WHERE VSTID = ?
                ";

		//------------------------------------------------------------------------------------------------------
		//방문객 핑거프린트 파일 취득
		public DataTable GetFdbFidFile()
		{
			// 방문객 핑거프린트 쿼리
            return QueryHelper.FillDataTable(_selFdbFid);
        }

        //------------------------------------------------------------------------------------------------------
        public bool ExistFDBFIDFile()
        {
            // Loads every row of the FDB/FID table only to test whether any exists. The method
            // returns true when at least one row is present and false for an empty table.
            DataTable dt = new DataTable();
            bool ExistFlag = true;

            /* 핑거프린트 파일 존재 체크 */
            dt = QueryHelper.FillDataTable(_selFdbFid);

            if (dt.Rows.Count == 0)
            {
                ExistFlag = false;
            }
            else
            {
                ExistFlag = true;
            }
            return ExistFlag;
        }

        // +fdb/fid 파일을 디비에 저장
        private void InsertAccountFDBFID(OleDbTransaction tran, byte[] m_FDB, byte[] m_FID)
        {
            // Binds the two byte arrays as Binary in the FDB, FID order of _insFdbFidFile.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_Fdb", OleDbType.Binary)).Value = m_FDB;
            paramList.Add(new OleDbParameter("p_Fid", OleDbType.Binary)).Value = m_FID;

            QueryHelper.ExecuteNonQuery(tran, _insFdbFidFile, paramList);
        }

        // -fdb/fid 파일을 디비에 수정
        private void UpdateAccountFDBFID(OleDbTransaction tran, byte[] m_FDB, byte[] m_FID)
        {
            // _updFdbFilFile has no WHERE clause, so every row of V_VISIT_FINGERDATA_FDBFID
            // receives these two values.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_Fdb", OleDbType.Binary)).Value = m_FDB;
            paramList.Add(new OleDbParameter("p_Fid", OleDbType.Binary)).Value = m_FID;

            QueryHelper.ExecuteNonQuery(tran, _updFdbFilFile, paramList);
        }
        //방문객 핑거프린트 테이블 스트링
        private const string _selFdbFid = @" SELECT FDB,FID FROM V_VISIT_FINGERDATA_FDBFID ";
        /// <summary>
        /// Positional insert of one FDB and FID pair. The column order must match the bind order in
        /// InsertAccountFDBFID.
        /// </summary>
        private const string _insFdbFidFile = @" INSERT INTO V_VISIT_FINGERDATA_FDBFID (FDB,FID) VALUES (?,?) ";
        private const string _updFdbFilFile = @" UPDATE V_VISIT_FINGERDATA_FDBFID SET FDB = ? , FID = ? ";


        //트랜잭션사용 ,핑거프린트테이블에 insert
        private void InsertFingerPrintImage(OleDbTransaction tran, MgtAccountDM vaccountDM)
        {
            //파라메터 셋팅
            OleDbParamList paramListInit = new OleDbParamList();
            // This is the same delete-then-insert replacement as the cardholder overload, keyed by
            // the visitor's VisitorId. The delete list omits the photo, so it is built separately
            // from the insert list.
            paramListInit.Add(new OleDbParameter("p_visitId", OleDbType.Integer)).Value = vaccountDM.VisitorId;
            paramListInit.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICSPG";

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_visitId", OleDbType.Integer)).Value = vaccountDM.VisitorId;
            paramList.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICSPG";
            paramList.Add(new OleDbParameter("p_photo", OleDbType.Binary)).Value = vaccountDM.FingerPrint;

            //방문자 지문파일 삭제
            QueryHelper.ExecuteNonQuery(tran, _delCheckInOutFingerPrintImage, paramListInit);
            //방문자 지문파일 등록
            QueryHelper.ExecuteNonQuery(tran, _insCheckInOutFingerPrintImage, paramList);
        }
	}
}
