/*
 * Holds the SQL text used for visitor headers, details, companies, visits, cards, images and
 * reservations as static readonly strings with positional ? placeholders, together with methods of
 * RegVisitorsDAL that run lookups and writes through SysVariable.QueryHelper. The count checks
 * build their query by appending AND clauses to a base string: integers are appended as they are,
 * and string values have their quotes doubled. Other reads bind OleDbParameters in placeholder
 * order. Multi-table writes either open their own connection and transaction and commit or roll
 * back as one unit, as InsertFingerData and SearchDelete do, or run on a transaction passed in by
 * the caller and leave the commit to it, as DeleteVisitors and SaveFace do. Device lookups are
 * limited to the IDs of the servers in SysVariable.ServerConnectionManager.Connections, and they
 * return null when there are none.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalrevio.Enterprise;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using System.Data;
using System.Data.SqlClient;
using System.Security;
using System.Data.OleDb;
using Jalrevio.Localization;
using Jalrevio.Device.Server;
using Jalrevio.Functions;
namespace Jalrevio.Enterprise.Visitor
{
	/// <summary>
	/// RegVisitorsDAL에 대한 요약 설명입니다.
	/// </summary>
	public partial class RegVisitorsDAL
	{
		#region Attendance에 Public 메소드 정리
        #region 방문자 정보 조회

        /// <summary>
        /// Selects VSID from V_VISIT_HISTORY with only the constant WHERE 1=1, so as written it
        /// returns every row's VSID. The 1=1 lets further conditions be appended, each beginning
        /// with AND.
        /// </summary>
        private static readonly string _getVisitorVisitList = " \r\n               SELECT VSID FROM V_VISIT_HISTORY\r\n               WHERE 1=1\r\n                ";
        #endregion

        #region 방문자 정보 조회(통신용)
        /// <summary>
        /// Reads one visit's card row from V_VISIT_CARD by VSID, the single ? parameter. CARDNUM is
        /// returned as CARDID, CARDMODE as PRIVILEGECODE and the validity dates as VALIDSTARTTIME
        /// and VALIDENDTIME, while LOSTCARD, READERID and READERNO are filled with the constant
        /// text '0' rather than table values.
        /// </summary>
        private static readonly string _getSendVisitData = " \r\n               SELECT CARDNUM AS CARDID,\r\n\t                   CARDPASSWORD,\r\n\t                   ACCESSGROUPID,\r\n\t                   CARDMODE AS PRIVILEGECODE,\r\n\t                   '0' AS LOSTCARD,\r\n\t                   VALIDSTARTDT AS VALIDSTARTTIME,\r\n\t                   VALIDENDDT AS VALIDENDTIME,\r\n\t                   '0' AS READERID,\r\n\t                   '0' AS READERNO,\r\n                       VALIDCHECK\t \r\n                FROM V_VISIT_CARD VC\r\n                WHERE VSID = ?\r\n                ";
        #endregion

		#region Visit_Header 입력

        /// <summary>
        /// Takes two positional parameters, REGPATH then WEBPASSWORD; VSTID is not among the
        /// inserted columns.
        /// </summary>
        private static readonly string _insVisitHeader = "\r\n                INSERT INTO V_VISIT_HEADER \r\n                (REGPATH, WEBPASSWORD)\r\n                VALUES (?, ?)\r\n                ";
		#endregion

		#region Visit_Company 입력

        /// <summary>
        /// Links a visitor to a company with a visitor type; parameters bind in the order VSTID,
        /// CMPID, VSTTYPEID.
        /// </summary>
        private static readonly string _insVisitCompany = "\r\n                INSERT INTO V_VISIT_COMPANY\r\n                (VSTID, CMPID, VSTTYPEID)\r\n                VALUES (?, ?, ?)\r\n                ";
		#endregion

		#region Visit_Detail 입력

        /// <summary>
        /// Has eighteen columns and eighteen placeholders. OleDb binds ? by position, so parameters
        /// must be added in exactly the listed column order, from VSTID through PSNNAME_LX_NM, or
        /// values land in the wrong columns.
        /// </summary>
        private static readonly string _insVisitDetail = "\r\n                INSERT INTO \r\n                V_VISIT_DETAIL(VSTID, VSTNAME, VSTJUMIN, VSTEMAIL, VSTPHONEMOBILE,VSTCMPNAME, \r\n                VSTDEPNAME, VSTPOSNAME, VSTTITLENAME, CMPPHONE, CMPADRESS, CMPHOMEPAGE, CMPFAX, PLATENUMBER, DESCRIPTION,VSTKIND,PSNNAME_LX_YN,PSNNAME_LX_NM )\r\n                VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)\r\n                ";
		#endregion

		#region Visit_Image 입력

        /// <summary>
        /// Takes six parameters in the order VSTID, PHOTOTYPE, VSTPHOTO, VSTPHOTOLENGTH,
        /// VSTPHOTOEXT, VSTPHOTOQUALITY. PHOTOTYPE is the column that separates the kinds of image
        /// one visitor can hold in V_VISIT_IMAGE.
        /// </summary>
        private static readonly string _insVisitImage = " \r\n                INSERT INTO \r\n                V_VISIT_IMAGE(VSTID, PHOTOTYPE, VSTPHOTO,\r\n                VSTPHOTOLENGTH, VSTPHOTOEXT, VSTPHOTOQUALITY) \r\n                VALUES (?,?,?,?,?,?) ";

        /// <summary>
        /// Has the same statement text and column order as _insVisitImage, so the rows it writes
        /// are told apart from other image rows only by the PHOTOTYPE value the caller binds.
        /// </summary>
        private static readonly string _insVisitFingerImage = " \r\n                INSERT INTO \r\n                V_VISIT_IMAGE(VSTID, PHOTOTYPE, VSTPHOTO,\r\n                VSTPHOTOLENGTH, VSTPHOTOEXT, VSTPHOTOQUALITY) \r\n                VALUES (?,?,?,?,?,?) ";

		#endregion

		#region V_WEB_CARDHOLDER 입력

        /// <summary>
        /// Pairs a card holder PSNID with a visitor VSTID, bound in that order.
        /// </summary>
        private static readonly string _insWebCardHolderDetail = "\r\n                INSERT INTO V_WEB_CARDHOLDER(PSNID, VSTID)\r\n                VALUES(?, ?)\r\n                ";
		#endregion

		#region Visit_History 입력

        /// <summary>
        /// Takes nine parameters: VSTID, RSVID, CMPID, start and end times, purpose, description,
        /// CHECKCARDSTATE and REGDT. The visit's VSID is not among the inserted columns.
        /// </summary>
        private static readonly string _insVisitHistory = "\r\n                INSERT INTO\r\n                V_VISIT_HISTORY(VSTID, RSVID, CMPID, VSSTARTDT, VSENDDT, \r\n                VSPURPOSE, DESCRIPTION, CHECKCARDSTATE,  REGDT)  \r\n                VALUES(?,?,?,?,?,?,?,?,?)\r\n                ";
		#endregion

		#region Visit_Card 입력

        /// <summary>
        /// Takes eleven parameters in column order. It begins with the VSID that ties the card to a
        /// visit and ends with LIFTGROUPID.
        /// </summary>
        private static readonly string _insVisitCard = "\r\n                INSERT INTO\r\n                V_VISIT_CARD(VSID, CARDMODE, CARDNUM, CARDPASSWORD, VALIDSTARTDT, VALIDENDDT, ACCESSGROUPID, REGDT, VALIDCHECK, BIOUSE,LIFTGROUPID)  \r\n                VALUES(?,?,?,?,?,?,?,?,?,?,?)\r\n                ";
		#endregion
		#region Visit_CardHolder 입력

        private static readonly string _insVisitCardHolder = "\r\n                INSERT INTO\r\n                V_VISIT_CARDHOLDER(VSID, PSNID)\r\n                VALUES(?,?)\r\n                ";

        /// <summary>
        /// Rows are identified by visitor and POCODE. InsertFingerData binds VSTID, the POCODE it
        /// was given, the code 'G' and the fingerprint text as CODEVALUE, in that order.
        /// </summary>
        private static readonly string _insVisitImageConfig = "\r\n                INSERT INTO\r\n                V_VISIT_IMAGE_CONFIG(VSTID, POCODE, CODE, CODEVALUE)\r\n                VALUES(?,?,?,?)\r\n                ";
		#endregion

		#region 방문객 정보 수정

        /// <summary>
        /// Binds the new password first and the VSTID second, because the SET placeholder comes
        /// before the WHERE one.
        /// </summary>
        private static readonly string _updWebPassword = "\r\n                UPDATE V_VISIT_HEADER \r\n                SET WEBPASSWORD = ?\r\n                WHERE VSTID = ?\r\n                ";

        /// <summary>
        /// Has sixteen SET placeholders followed by VSTID in the WHERE clause, seventeen parameters
        /// in all. VSTNAME is not among the updated columns, so this statement leaves the stored
        /// name unchanged.
        /// </summary>
        private static readonly string _updVisitDetail = "\r\n                UPDATE V_VISIT_DETAIL\r\n                SET VSTJUMIN = ?, \r\n                    VSTEMAIL = ?, \r\n                    VSTPHONEMOBILE = ?,\r\n                    VSTCMPNAME = ?, \r\n                    VSTDEPNAME = ?, \r\n                    VSTPOSNAME = ?, \r\n                    VSTTITLENAME = ?,\r\n                    CMPPHONE = ?, \r\n                    CMPADRESS = ?, \r\n                    CMPHOMEPAGE = ?, \r\n                    CMPFAX  = ?,\r\n                    PLATENUMBER  = ?,\r\n                    DESCRIPTION = ?,\r\n                    VSTKIND = ?,\r\n                    PSNNAME_LX_YN = ?,\r\n                    PSNNAME_LX_NM = ?\r\n                WHERE VSTID = ?\r\n                ";

        /// <summary>
        /// The lines beginning with -- are SQL line comments that end at their \r\n, so the SET
        /// items after them still take effect. Parameters bind as PSNEMAIL, PSNPHONEMOBILE,
        /// PSNNAME_LX_YN, PSNNAME_NM, then PSNID.
        /// </summary>
        private static readonly string _updCardHolderDetail = "\r\n                UPDATE C_PSN_CARDHOLDER\r\n                SET PSNEMAIL = ?,\r\n                    PSNPHONEMOBILE = ?\r\n        -- [V2.01.01] 저장시 내부방문객 장치표시이름 사용유무,이름 변경 추가 START\r\n                   ,PSNNAME_LX_YN = ?\r\n                   ,PSNNAME_NM = ?\r\n        -- [V2.01.01] 저장시 내부방문객 장치표시이름 사용유무,이름 변경 추가 END\r\n                WHERE PSNID = ?\r\n                ";

        /// <summary>
        /// Updates PSNJUMIN in AC_PSN_CARDHOLDER, a different table from the C_PSN_CARDHOLDER row
        /// the statement above changes. The value binds first and PSNID second.
        /// </summary>
        private static readonly string _updACCardHolderDetail = "\r\n                UPDATE AC_PSN_CARDHOLDER\r\n                SET PSNJUMIN = ?\r\n                WHERE PSNID = ?\r\n                ";

        /// <summary>
        /// Sets the visitor type on the header row; _updVisitCompany below sets the same column on
        /// one visitor-company pair instead.
        /// </summary>
        private static readonly string _updVisitHeader = "\r\n                UPDATE V_VISIT_HEADER\r\n                SET VSTTYPEID = ?\r\n                WHERE VSTID = ?\r\n                ";

        /// <summary>
        /// Parameter order is VSTTYPEID, VSTID, CMPID. Both keys are required, so only that one
        /// company link changes.
        /// </summary>
        private static readonly string _updVisitCompany = "\r\n                UPDATE V_VISIT_COMPANY\r\n                SET VSTTYPEID = ?\r\n                WHERE VSTID = ?\r\n                AND CMPID = ?\r\n                ";

        /// <summary>
        /// Keyed by VSID, so one visit changes while the visitor's other visits stay as they are.
        /// </summary>
        private static readonly string _updVisitHistory = "\r\n                UPDATE V_VISIT_HISTORY\r\n                SET VSSTARTDT = ?, \r\n                    VSENDDT = ?, \r\n                    VSPURPOSE = ?, \r\n                    DESCRIPTION = ? \r\n                WHERE VSID = ?\r\n                ";

        /// <summary>
        /// Takes nine SET parameters, then VSID. CARDNUM is rewritten along with the mode and the
        /// validity dates, so a new card number replaces the old one on this visit's row.
        /// </summary>
        private static readonly string _updVisitCard = "\r\n                UPDATE V_VISIT_CARD\r\n                SET CARDMODE=?, \r\n                    CARDNUM=?, \r\n                    CARDPASSWORD=?, \r\n                    VALIDSTARTDT=?,\r\n                    VALIDENDDT=?, \r\n                    ACCESSGROUPID=?,\r\n                    VALIDCHECK=?,\r\n                    BIOUSE=?,\r\n                    LIFTGROUPID = ?\r\n                WHERE VSID = ?\r\n                ";

        /// <summary>
        /// This check-in statement and the check-out statement below differ only in which timestamp
        /// they write. Both take the new CHECKCARDSTATE, the time, then VSID.
        /// </summary>
        private static readonly string _updCheckIn = "\r\n                UPDATE V_VISIT_HISTORY\r\n                SET CHECKCARDSTATE = ?, \r\n                    CHECKINDT = ?\r\n                WHERE VSID = ?\r\n                ";

        private static readonly string _updCheckOut = "\r\n                UPDATE V_VISIT_HISTORY\r\n                SET CHECKCARDSTATE = ?, \r\n                    CHECKOUTDT = ?\r\n                WHERE VSID = ?\r\n                ";
		#endregion

		#region Visit_CardHolder 삭제

        /// <summary>
        /// Removes every card holder of one visit. _delVisitCardHolderInSelf below instead removes
        /// one person's links across all visits.
        /// </summary>
        private static readonly string _delVisitCardHolder = "\r\n                DELETE FROM V_VISIT_CARDHOLDER\r\n                WHERE  VSID = ?\r\n                ";

        private static readonly string _delVisitCardHolderInSelf = "\r\n                DELETE FROM V_VISIT_CARDHOLDER\r\n                WHERE  PSNID = ?\r\n                ";

        /// <summary>
        /// PHOTOTYPE binds before VSTID, so only the visitor's image rows of that type are removed.
        /// </summary>
        private static readonly string _delVisitPhoto = " \r\n                DELETE FROM V_VISIT_IMAGE\r\n                WHERE  PHOTOTYPE = ? \r\n                AND    VSTID = ? \r\n                ";

        private static readonly string _delVisitHistory = "\r\n                DELETE FROM V_VISIT_HISTORY\r\n                WHERE  VSID = ?\r\n                ";
        
        /// <summary>
        /// CMPID binds first, then VSTID, so this removes only that visitor's visits under one
        /// company. _delAllVisitHistory removes them under every company.
        /// </summary>
        private static readonly string _delVisitHistoryByCompany = "\r\n                DELETE FROM V_VISIT_HISTORY\r\n                WHERE  CMPID = ?\r\n                AND    VSTID = ?\r\n                ";
        
        private static readonly string _delAllVisitHistory = "\r\n                DELETE FROM V_VISIT_HISTORY\r\n                WHERE  1=1\r\n                AND    VSTID = ?\r\n                ";
        
        private static readonly string _delVisitBad = " \r\n                DELETE FROM V_VISIT_BAD\r\n                WHERE  1=1\r\n                AND    VSTID = ? \r\n                ";

        private static readonly string _delVisitCard = " \r\n                DELETE FROM V_VISIT_CARD\r\n                WHERE  1=1\r\n                AND    VSID = ? \r\n                ";

        /// <summary>
        /// Finds the card rows through V_VISIT_HISTORY, so this statement and
        /// _delAllVisitCardHolder must run before the visitor's history rows are deleted. Once
        /// those rows are gone the subquery matches nothing and the cards remain.
        /// </summary>
        private static readonly string _delAllVisitCard = " \r\n                DELETE FROM V_VISIT_CARD\r\n                WHERE  VSID IN (SELECT VSID FROM V_VISIT_HISTORY WHERE VSTID = ?) \r\n                ";

        private static readonly string _delAllVisitCardHolder = " \r\n                DELETE FROM V_VISIT_CARDHOLDER\r\n                WHERE  VSID IN (SELECT VSID FROM V_VISIT_HISTORY WHERE VSTID = ?) \r\n                ";

        /// <summary>
        /// The 1=1 in these deletes is always true, so the VSTID or VSID condition alone decides
        /// which rows are removed.
        /// </summary>
        private static readonly string _delVisitHeader = " \r\n                DELETE FROM V_VISIT_HEADER\r\n                WHERE  1=1\r\n                AND    VSTID = ? \r\n                ";

        /// <summary>
        /// Uses the same parameter order as _delVisitHistoryByCompany, CMPID then VSTID.
        /// </summary>
        private static readonly string _delVisitCompany = " \r\n                DELETE FROM V_VISIT_COMPANY\r\n                WHERE  CMPID = ?\r\n                AND    VSTID = ? \r\n                ";

        private static readonly string _delAllVisitCompany = " \r\n                DELETE FROM V_VISIT_COMPANY\r\n                WHERE  1=1\r\n                AND    VSTID = ? \r\n                ";

        private static readonly string _delVisitDetail = " \r\n                DELETE FROM V_VISIT_DETAIL\r\n                WHERE  1=1\r\n                AND    VSTID = ? \r\n                ";

        private static readonly string _delVisitImage = " \r\n                DELETE FROM V_VISIT_IMAGE\r\n                WHERE  1=1\r\n                AND    VSTID = ? \r\n                ";

        private static readonly string _delVisitUserField = " \r\n                DELETE FROM V_VISIT_USERFIELD\r\n                WHERE  1=1\r\n                AND    VSTID = ? \r\n                ";

        /// <summary>
        /// Keyed by the reservation RSVID, whereas _delReserveCardHolderInSelf removes a person's
        /// rows by PSNID.
        /// </summary>
        private static readonly string _delReserveCardHolder = " \r\n                DELETE FROM V_RESERVE_CARDHOLDER\r\n                WHERE  1=1\r\n                AND    RSVID = ? \r\n                ";

        private static readonly string _delReserveCardHolderInSelf = " \r\n                DELETE FROM V_RESERVE_CARDHOLDER\r\n                WHERE  1=1\r\n                AND    PSNID = ? \r\n                ";

        private static readonly string _delVisitReserve = " \r\n                DELETE FROM V_VISIT_RESERVE\r\n                WHERE  1=1\r\n                AND    VSTID = ?\r\n       ";

        private static readonly string _delWebCardHolder = " \r\n                DELETE FROM V_WEB_CARDHOLDER\r\n                WHERE  1=1\r\n                AND    VSTID = ? \r\n                ";

        /// <summary>
        /// Same text as _delVisitPhoto; PHOTOTYPE binds first, then VSTID.
        /// </summary>
        private static readonly string _delVisitFingerImage = " \r\n            DELETE FROM V_VISIT_IMAGE\r\n            WHERE  PHOTOTYPE = ? \r\n            AND    VSTID = ? \r\n            ";

        /// <summary>
        /// Removes only rows whose POCODE is one of the listed fingerprint codes; the visitor's
        /// rows with any other POCODE stay.
        /// </summary>
        private static readonly string _delVisitImageConfig = " DELETE FROM V_VISIT_IMAGE_CONFIG WHERE VSTID = ? AND POCODE IN ('FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA3','FINGERDATA4','FINGERDATA5') ";

		#endregion

        #region 예약자 정보 삭제

        /// <summary>
        /// Removes the visitor's group reservation rows by VSTID.
        /// </summary>
        private static readonly string _delGroupReserve = "\r\n                DELETE FROM V_GROUP_RESERVE\r\n                WHERE 1=1\r\n                AND VSTID = ?\r\n                ";
        

        #endregion
        /// <summary>
        /// 이미 체크인되어 카드를 회수하지 않은 데이터가 있는지 유무 확인
        /// </summary>
        /// <param name="visitorID"></param>
        /// <returns></returns>
        public int getNotCheckOutHasCard(int visitorID, int visitID)
        {
            // The base query must accept further conditions beginning with AND and must define the
            // aliases VH and VC. For visitorID 12 and visitID 34 the text gains " AND VH.VSTID =
            // 12 AND VC.VSID <> 34", which leaves the visit being checked out of the result.
            StringBuilder sbSql = new StringBuilder(_getNotCheckOutHasCard);
            sbSql.Append(" AND VH.VSTID = ").Append(visitorID);
            sbSql.Append(" AND VC.VSID <> ").Append(visitID);
            // Convert.ToInt32 gives 0 for a null scalar and throws InvalidCastException for
            // DBNull.
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sbSql.ToString()));

        }

        /// <summary>
        /// 이미 체크인되어 카드를 회수하지 않은 데이터가 타 방문객 체크인 정보에 있는지 확인
        /// </summary>
        /// <param name="visitorID"></param>
        /// <returns></returns>
        public int getCheckHasCardInCheckIn(int visitorID, int visitID)
        {
            // Same pattern without table aliases: the result covers the visitor's visits other
            // than visitID.
            StringBuilder sbSql = new StringBuilder(_getCheckHasCard);
            sbSql.Append(" AND VSTID = ").Append(visitorID);
            sbSql.Append(" AND VSID <> ").Append(visitID);
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sbSql.ToString()));
        }

        /// <summary>
        /// 이미 체크인되어 카드를 회수하지 않은 데이터가 타 방문객 체크인 정보에 있는지 확인
        /// </summary>
        /// <param name="strCardNum"></param>
        /// <returns></returns>
        public int getCheckInCardVisitor(string strCardNum, int visitID)
        {
            StringBuilder sbSql = new StringBuilder(_getHasCheckInCard);
            // A null card number is treated as empty, and each single quote is doubled before the
            // value is placed between quotes. For example, A'1 is sent as 'A''1' and stays one
            // string literal.
            sbSql.Append(" AND CARD.CARDNUM = '").Append((strCardNum ?? string.Empty).Replace("'", "''")).Append("'");
            // visitID is written inside quotes, so for 34 the text becomes AND CARD.VSID <> '34'.
            sbSql.Append(" AND CARD.VSID <> '").Append(visitID).Append("'");

            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sbSql.ToString()));
        }

        /// <summary>
        /// 입력하고자 하는 카드가 방문객 카드 또는 방문객 카드가 중복되었는지 유무 확인
        /// </summary>
        /// <param name="cardNum"></param>
        /// <returns></returns>
        public int checkCardHolderCard(string cardNum)
        {
            StringBuilder sbSql = new StringBuilder(_checkCardHolderCard);
            // Applies the same quoting rule as getCheckInCardVisitor, here to PSCCARDNO.
            sbSql.Append(" AND PSCCARDNO = '").Append((cardNum ?? string.Empty).Replace("'", "''")).Append("'");

            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sbSql.ToString()));
        }

        /// <summary>
        /// 방문, 출입, 예약 테이블 삭제 기간동안 방문객 정보가 입력되었는지 유무 확인
        /// 방문 삭제 기간동안 방문객 정보가 입력되었는지 유무 확인
        /// 출입 삭제 기간동안 방문객 정보가 입력되었는지 유무 확인
        /// 예약 삭제 기간동안 방문객 정보가 입력되었는지 유무 확인
        /// </summary>
        /// <param name="visitorID"></param>
        /// <returns></returns>
        public int getDupVisitDT(int visitorID)
        {
            // Appends one integer condition on VSTID; the returned number is whatever the base
            // query computes for that visitor.
            StringBuilder sbSql = new StringBuilder(_getDupVisitDT);
            sbSql.Append(" AND VSTID = ").Append(visitorID);

            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sbSql.ToString()));

        }

        /// <summary>
        /// 현재 상태(CheckCardState) 확인. 체크인이면 Visit내역 수정 불가.
        /// </summary>
        /// <param name="vsID"></param>
        /// <returns></returns>
        public int getCheckStatus(int vsID)
        {
            // Appends the VSID condition and converts the resulting scalar the same way as the
            // checks above.
            StringBuilder sbSql = new StringBuilder(_getCheckStatus);
            sbSql.Append(" AND VSID = ").Append(vsID);

            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sbSql.ToString()));
        }



        /// <summary>
        /// tran안에서 새 ID를 만들어 준다.
        /// </summary>
        private int GetVisitId(OleDbTransaction tran)
		{
			try
			{
				// Runs inside the caller's transaction, so the scalar can reflect rows that
				// transaction has already written but not yet committed.
				object id = SysVariable.QueryHelper.ExecuteScalar(tran, _getMaxVisitId);
				// A null result gives 0. A DBNull result or a failing query raises inside the try
				// and is caught, which also gives 0, so 0 stands both for no value and for a
				// failure.
				if (id != null) return Convert.ToInt32(id);
				return 0;
			}
			catch
			{
				return 0;
			}
		}

        /// <summary>
        ///방문객 카드별정보에 자료가 있는지 카운트
        /// </summary>
        /// <returns></returns>
        public int GetCntVisitorId()
        {
            int result = 0;
            result = SysVariable.QueryHelper.ExecuteNonQuery(_getCntVisitorId);
            return result;
        }

        /// <summary>
        /// 출입금지 방문객인지 조회
        /// </summary>
        /// <param name="visitorID"></param>
        /// <returns></returns>
        public int getBadVisitor(int visitorID)
        {
            // The base query must define the alias VB; visitorID 5 appends " AND VB.VSTID = 5".
            StringBuilder sbSql = new StringBuilder(_getBadVisitor);
            sbSql.Append(" AND VB.VSTID = ").Append(visitorID);

            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sbSql.ToString()));

        }
        #endregion


        /// <summary>
        ///서버 & 업체별 지문리더 디바이스 목록 조회
        /// </summary>
        /// <param name="type">0 지문 or 1 지문+생체</param>
        /// <param name="cmpid">검색할업체</param>
        /// <returns></returns>
        public DataTable GetBioDeviceList(int type, int cmpid)
        {
            // With no server connections nothing is queried and null is returned, so callers must
            // check for null before using the table.
            if (SysVariable.ServerConnectionManager.Connections.Length > 0)
            {
                //서버별 검색
                StringBuilder strSrvUnit = new StringBuilder();
                foreach (var item in SysVariable.ServerConnectionManager.Connections)
                {
                    // Builds a comma list of server IDs. For IDs 1 and 3 the loop writes "1,3,"
                    // and the Remove below drops the trailing comma to leave "1,3". The Length > 0
                    // check guarantees there is a comma to remove.
                    strSrvUnit.AppendFormat("{0},", item.Id.ToString());
                }
                strSrvUnit.Remove(strSrvUnit.Length - 1, 1);

                string strSql = string.Empty;
                //업체별 검색
                StringBuilder strSbSql = new StringBuilder();
                // A cmpid of 0 means no company filter. Any other value selects the company
                // template, which receives the server list as {0} and cmpid as {1}.
                if (cmpid == 0)
                {
                    strSql = string.Format(_selBioDeviceList, strSrvUnit.ToString());
                    strSbSql.Append(strSql);
                }
                else
                {
                    strSql = string.Format(_selBilDeviceListinCom, strSrvUnit.ToString(), cmpid);
                    strSbSql.Append(strSql);
                }
                //해더 타입별 검색
                if (type == 1)
                {
                    // The first device type opens a parenthesis and the rest join with OR. Types A
                    // and B give " AND (DeviceType = 'A' OR DeviceType = 'B'", and the " )"
                    // appended below closes the group; without the parentheses the OR terms would
                    // escape the server and company filters.
                    for (int i = 0; i < SysConstant.TPSS_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                            strSbSql.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        else
                            strSbSql.AppendFormat(" OR DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                    }
                }
                else if (type == 0)
                {
                    // A type of 0 uses the FGR device type list the same way; a type of 1 uses the
                    // TPSS list above.
                    for (int i = 0; i < SysConstant.FGR_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                            strSbSql.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.FGR_DEVICE_TYPE[i]);
                        else
                            strSbSql.AppendFormat(" OR DeviceType = '{0}'", SysConstant.FGR_DEVICE_TYPE[i]);
                    }
                }
                strSbSql.Append(" )");
                return SysVariable.QueryHelper.FillDataTable(strSbSql.ToString());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 서버별 지문리더 디바이스 정보가 있는지 확인
        /// </summary>
        /// <returns></returns>
        public DataTable GetFingerPrintReader()
        {
            if (SysVariable.ServerConnectionManager.Connections.Length > 0)
            {
                //서버별 검색
                StringBuilder strSrvUnit = new StringBuilder();
                foreach (var item in SysVariable.ServerConnectionManager.Connections)
                {
                    strSrvUnit.AppendFormat("{0},", item.Id.ToString());
                }
                strSrvUnit.Remove(strSrvUnit.Length - 1, 1);
                // The server list fills {0} of _selBioDevice. There is no company filter here, and
                // the device types come only from the TPSS list, grouped the same way as in
                // GetBioDeviceList.
                string strSql = string.Format(_selBioDevice, strSrvUnit.ToString());

                StringBuilder strSbSql = new StringBuilder(strSql);
                //TypeGroup 타입별 검색
                for (int i = 0; i < SysConstant.TPSS_DEVICE_TYPE.Length; i++)
                {
                    if (i == 0)
                        strSbSql.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                    else
                        strSbSql.AppendFormat(" OR DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                }
                // Closes the parenthesis opened by the first DeviceType term.
                strSbSql.Append(" )");

                return SysVariable.QueryHelper.FillDataTable(strSbSql.ToString());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 방문객 번호로 방문객 지문정보 얻어옴 - 수정 2015.10.05
        /// </summary>
        /// <param name="visitorId">방문객 번호</param>
        /// <returns>조회 Row</returns>
        public DataTable GetFingerPrintData(int visitorId)
        {
            OleDbParamList oleDbParamList = new OleDbParamList();
            // OleDb binds by position, not by parameter name, so this single integer fills the
            // query's first ?.
            oleDbParamList.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = visitorId;

            DataTable _table = SysVariable.QueryHelper.FillDataTable(_selFPDataInfo, oleDbParamList);

            return _table;
        }

        /// <summary>
        /// 방문객 번호로 방문객 지문정보 얻어옴(사진제외)
        /// </summary>
        /// <param name="vstid">방문객 번호</param>
        /// <returns>조회 Row</returns>
        public DataTable GetFingerPrintDataWithOutPhoto(int vstid)
        {
            OleDbParamList oleDbParamList = new OleDbParamList();
            // Binds vstid as the only positional parameter of _selFPData.
            oleDbParamList.Add(new OleDbParameter("p_vstid", OleDbType.Integer)).Value = vstid;

            DataTable _table = SysVariable.QueryHelper.FillDataTable(_selFPData, oleDbParamList);

            return _table;
        }

        /// <summary>
        /// 업체이용등록한 방문자의 정보 조회 : 추가, 디바이스 ID, 디바이스 Idx
        /// </summary>
        /// <returns></returns>
        public DataTable GetNewUserField()
        {
            // Runs with no parameters, so the result does not depend on any visitor.
            return SysVariable.QueryHelper.FillDataTable(_selOptUserDefineField);
        }

        /// <summary>
        /// 업체이용등록한 방문자의 정보 조회 : 추가, 디바이스 ID, 디바이스 Idx
        /// </summary>
        /// <param name="visitorId">방문자 ID</param>
        /// <returns>입력된 추가DATA</returns>
        public DataTable GetUpdateUserField(int visitorId)
        {
            // The visitor ID is formatted into the template's {0} as text rather than bound as a
            // parameter; for 7 the placeholder becomes 7.
            string strSql = string.Format(_selVstuserDefineField, visitorId);
            return SysVariable.QueryHelper.FillDataTable(strSql);
        }

        /// <summary>
        ///  Fingerprint 업체이용 방문자의 Info 조회
        /// </summary>
        /// <param name="vstId"></param>
        /// <returns></returns>
        public DataTable GetPsnFingerPrintInfoInSearch(int vstId)
        {

            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_vstId", OleDbType.Integer)).Value = vstId;
            // Binds the single integer vstId by position.
            return SysVariable.QueryHelper.FillDataTable(_selFingerPrintDataInSearch, param);
        }

        /// <summary>
        /// 이전 방식의 지문정보 조회
        /// </summary>
        /// <returns>이전 방식의 지문데이터 조회 결과</returns>
        public DataTable ExistFingerDataOld()
        {
            // Runs with no parameters.
            return SysVariable.QueryHelper.FillDataTable(_selExistFingerDataOld);
        }

        /// <summary>
        /// 지문정보 저장
        ///     하나의 방문객당 하나의 지문만 저장하는 방식이었으나 하나의 방문객당 여러개의 지문을
        ///     저장하도록 변경함.
        /// </summary>
        /// <param name="vstId"></param>
        /// <param name="pocode"></param>
        /// <param name="fpdata"></param>
        public void InsertFingerData(int vstId, string pocode, string fpdata)
        {
            // Opens its own connection and transaction instead of using a caller's, so the delete
            // and the insert below commit together or not at all.
            OleDbConnection oleDbConnection = null;
            OleDbTransaction oleTran = null;
            try
            {
                oleDbConnection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                oleDbConnection.Open();
                oleTran = oleDbConnection.BeginTransaction();
                OleDbParamList oleDbParamList = new OleDbParamList();
                OleDbParamList deleteOldParams = new OleDbParamList();

                deleteOldParams.Add(new OleDbParameter("p_vstId", OleDbType.Integer)).Value = vstId;
                // Removes the visitor's rows stored under the single POCODE FINGERDATA, bound as a
                // 15-character Char, before the new row is added.
                deleteOldParams.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15)).Value = "FINGERDATA";
                SysVariable.QueryHelper.ExecuteNonQuery(oleTran, _delExistFingerDataOld, deleteOldParams);

                // A second list is used because the insert takes four parameters in a different
                // order: VSTID, POCODE, the fixed CODE 'G', then the fingerprint text.
                oleDbParamList.Add(new OleDbParameter("p_vstId", OleDbType.Integer)).Value = vstId;
                oleDbParamList.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15)).Value = pocode;
                oleDbParamList.Add(new OleDbParameter("p_code", OleDbType.Char, 1)).Value = "G";
                oleDbParamList.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar)).Value = fpdata;
                SysVariable.QueryHelper.ExecuteNonQuery(oleTran, _insVisitImageConfig, oleDbParamList);

                // Nothing is saved until this commit.
                oleTran.Commit();
            }
            catch
            {
                // After a commit or rollback the transaction's Connection becomes null. This check
                // keeps a transaction that has already finished from being rolled back. The
                // exception is passed on to the caller after the rollback.
                if (oleTran != null && oleTran.Connection != null)
                    oleTran.Rollback();
                throw;
            }
            finally
            {
                // Disposes the transaction before the connection that owns it. The null checks
                // cover a failure in Open or BeginTransaction, where one of the two is still null.
                if (oleTran != null)
                    oleTran.Dispose();
                if (oleDbConnection != null)
                    oleDbConnection.Dispose();
            }
        }

        /// <summary>
        /// 방문객 카드번호로 방문객 지문정보 얻어옴
        /// </summary>
        /// <returns>조회 Row</returns>
        public DataTable GetUseCardFingerPrintData()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Visitors 테이블의 Psndel 필드를 참으로
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="structVisitorData"></param>
        private void DeleteVisitors(OleDbTransaction tran, List<VisitorsDM.stVisitor> structVisitorData)
        {
            // Nothing is committed or rolled back in this method, and an exception from any delete
            // leaves the loop and reaches the caller.
            VisitorsDM visitorsDM = new VisitorsDM();

            // One VisitorsDM instance is reused for every visitor, with its id and name
            // overwritten before his rows are deleted. They are deleted as Delete deletes them,
            // but on the caller's transaction, so a failure undoes every visitor's delete.
            foreach (VisitorsDM.stVisitor _visitorsDM in structVisitorData)
            {
                visitorsDM.VisitorId = _visitorsDM._VisitorId;
                visitorsDM.VisitorName = _visitorsDM._VisitorName;
                DeleteVisitHeader(tran, visitorsDM);
                DeleteAllVisitCompany(tran, visitorsDM);
                DeleteVisitReserve(tran, visitorsDM);
                DeleteAllVisitCard(tran, visitorsDM);
                DeleteAllVisitCardHolder(tran, visitorsDM);
                DeleteAllVisitHistory(tran, visitorsDM);
                DeleteGroupReserve(tran, visitorsDM);
                DeleteVisitDetail(tran, visitorsDM);
                DeleteVisitImage(tran, visitorsDM);
                DeleteVisitUserField(tran, visitorsDM);
                DeleteWebCardHolder(tran, visitorsDM);
                DeleteVisitImageConfig(tran, visitorsDM);
            }
        }

        public List<LocalizableStarMessage> SearchDelete(List<LocalizableStarMessage> msgList, List<VisitorsDM.stVisitor> structVisitorData, out bool bRtn)
        {
            // bRtn is set first so the out parameter is assigned on every path, including the
            // early return in the catch.
            bRtn = true;

            OleDbConnection oleDbConnection = null;
            OleDbTransaction oleTran = null;

            LocalizableStarMessage pLocalStarMsg;

            try
            {
                // All visitors are deleted inside one transaction, so either every visitor in the
                // list is removed or none is.
                oleDbConnection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                oleDbConnection.Open();
                oleTran = oleDbConnection.BeginTransaction();
                DeleteVisitors(oleTran, structVisitorData);
                oleTran.Commit();
                bRtn = true;
            }
            catch
            {
                // Any exception stops here and is not rethrown. The caller learns of the failure
                // only through bRtn being false, and msgList is returned as it was passed in. The
                // finally block still runs before that return.
                if (oleTran != null && oleTran.Connection != null)
                    oleTran.Rollback();
                pLocalStarMsg = SysVariable.Localizer.GetLocalizableMessage("Err_Doing_Failed");
                bRtn = false;
                return msgList;
            }
            finally
            {
                if (oleTran != null)
                    oleTran.Dispose();
                if (oleDbConnection != null)
                    oleDbConnection.Dispose();
            }

            // Runs only after a successful commit and after the connection is disposed. It appends
            // one Info_Action_Succeed message per visitor, with @@Value replaced by that visitor's
            // name, to the caller's list, and returns that same list.
            foreach (VisitorsDM.stVisitor _visitorsDM in structVisitorData)
            {
                pLocalStarMsg = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                pLocalStarMsg.AddMessagePiece("@@Value", _visitorsDM._VisitorName);
                msgList.Add(pLocalStarMsg);
            }
            return msgList;

        }

        /// <summary>
        /// 회사목록을 가져온다.
        /// </summary>
        /// <returns></returns>
        public DataTable getAllCompany()
        {
            try
            {
                // The cast selects the FillDataTable overload that takes an OleDbParamList,
                // passing null as the list.
                return SysVariable.QueryHelper.FillDataTable(_selAllCompany, (OleDbParamList)null);
            }
            catch
            {
                // Any failure is replaced with a StarException for ERR_ACTION_FAILED, so the
                // original exception is not passed on.
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }


        /// <summary>
        /// 방문객 얼굴 정보 조회
        /// </summary>
        /// <param name="vstid">방문객 번호</param>
        /// <returns>조회 Row</returns>
        public DataTable selFaceData(int vstid)
        {
            OleDbParamList oleDbParamList = new OleDbParamList();
            // Order matters for positional binding: the visitor ID binds first, then the fixed
            // device type C11.
            oleDbParamList.Add(new OleDbParameter("p_vstid", OleDbType.Integer)).Value = vstid;
            oleDbParamList.Add(new OleDbParameter("p_devicetype", OleDbType.VarChar)).Value = "C11";

            DataTable _table = SysVariable.QueryHelper.FillDataTable(_selFaceDeviceInfo, oleDbParamList);

            return _table;
        }

        /// <summary>
        /// 얼굴인식 정보 저장
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="FaceDataList"></param>
        public void SaveFace(OleDbTransaction transaction, List<FaceDM> FaceDataList)
        {
            // Works in two passes. The first pass only decides whether any item has Code FACE and
            // a non-empty CodeValue; only then does the second pass write anything. Because &&
            // short-circuits, CodeValue.Length is read only for FACE items, and a null CodeValue
            // on such an item throws.
            bool isInsert = false;
            foreach (FaceDM faceData in FaceDataList)
            {
                if (faceData.Code == "FACE" && Func.ConvInt(faceData.CodeValue.Length) > 0)
                {
                    isInsert = true;
                }
            }

            if (isInsert)
            {
                // Once one item qualifies, every item in the list is written, including non-FACE
                // items and FACE items with empty values; a list holding FACE "" and FACE "abc"
                // writes both. Each item is updated if a row with its VSTID, DeviceIDX and Code
                // exists and is inserted otherwise. All writes use the caller's transaction, with
                // no commit here.
                foreach (FaceDM faceData in FaceDataList)
                {
                    if (isExitFaceInfo(transaction, faceData))
                    {
                        UpdateFace(transaction, faceData);
                    }
                    else
                    {
                        InsertFace(transaction, faceData);
                    }
                }
            }
        }

        /// <summary>
        /// 얼굴인식 정보 입력
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="faceData"></param>
        public void InsertFace(OleDbTransaction transaction, FaceDM faceData)
        {
            // Binds in the order VSTID, DeviceIDX, Code, CodeValue, which must match the
            // placeholders of _insFace.
            OleDbParamList oleDbParamList = new OleDbParamList();
            oleDbParamList.Add(new OleDbParameter("p_vstid", OleDbType.Integer)).Value = faceData.VSTID;
            oleDbParamList.Add(new OleDbParameter("p_deviceidx", OleDbType.Integer)).Value = faceData.DeviceIDX;
            oleDbParamList.Add(new OleDbParameter("p_code", OleDbType.VarWChar)).Value = faceData.Code;
            oleDbParamList.Add(new OleDbParameter("p_codevalue", OleDbType.VarWChar)).Value = faceData.CodeValue;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insFace, oleDbParamList);

        }

        /// <summary>
        /// 얼굴인식 정보 수정
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="faceData"></param>
        public void UpdateFace(OleDbTransaction transaction, FaceDM faceData)
        {
            OleDbParamList oleDbParamList = new OleDbParamList();
            // CodeValue binds first and the three key values VSTID, DeviceIDX and Code follow.
            // This order differs from InsertFace and must match the positional order of _updFace.
            oleDbParamList.Add(new OleDbParameter("p_codevalue", OleDbType.VarWChar)).Value = faceData.CodeValue;
            oleDbParamList.Add(new OleDbParameter("p_vstid", OleDbType.Integer)).Value = faceData.VSTID;
            oleDbParamList.Add(new OleDbParameter("p_deviceidx", OleDbType.Integer)).Value = faceData.DeviceIDX;
            oleDbParamList.Add(new OleDbParameter("p_code", OleDbType.VarWChar)).Value = faceData.Code;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updFace, oleDbParamList);
        }

        /// <summary>
        /// Reports whether _isExistFace returns at least one row for the item's VSTID, DeviceIDX
        /// and Code. It runs on the given transaction, so rows written earlier in that transaction
        /// are seen, and SaveFace uses the answer to choose between update and insert.
        /// </summary>
        public bool isExitFaceInfo(OleDbTransaction transaction, FaceDM faceData)
        {
            bool isResult = false;

            OleDbParamList oleDbParamList = new OleDbParamList();
            oleDbParamList.Add(new OleDbParameter("p_vstid", OleDbType.Integer)).Value = faceData.VSTID;
            oleDbParamList.Add(new OleDbParameter("p_deviceidx", OleDbType.Integer)).Value = faceData.DeviceIDX;
            oleDbParamList.Add(new OleDbParameter("p_code", OleDbType.VarChar)).Value = faceData.Code;
            OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(transaction, _isExistFace, oleDbParamList);
            if (dr.Read())
            {
                isResult = true;
            }
            // Closing the reader here frees the connection for the update or insert that SaveFace
            // runs next on the same transaction.
            dr.Close();

            return isResult;
        }
    }
}
