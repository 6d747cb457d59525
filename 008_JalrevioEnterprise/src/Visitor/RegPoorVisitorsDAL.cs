/*
 * Reads and writes the list of visitors flagged as poor, which is kept in V_VISIT_BAD, using OLE
 * DB queries held as string constants. The read methods fill a DataTable from one query each: a
 * visitor's or card holder's detail row, the open flags, a name search for a popup, or a visitor's
 * flag history. Save first counts the visitor's V_VISIT_BAD rows and then chooses between Insert
 * and Update. Insert, Update and Delete each open their own connection and transaction, and turn
 * any exception into a failed ActionResult rather than throwing. Every "?" parameter is bound by
 * position, so each parameter list is built in the same order as its placeholders.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data;

using Jalrevio.Enterprise.Action;

using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Visitor
{
    #region RegPoorVisitors
    public class RegPoorVisitorsDAL
    {
        /// <summary>
        /// Turns the V_VISIT_BAD rows of one visit into a single row per visitor. MAX over CASE
        /// puts the reason of division 1 in REG_REASON and the reason of division 2 in
        /// CLEAR_REASON; a row of the other division gives '' to the MAX. The first "?" is the
        /// visitor id and the second is the visit id. The left join keeps visitors who have no
        /// PICVST photo, with a null VSTPHOTO.
        /// </summary>
        private const string _searchPoorV = @"
                SELECT VIMG.VSTPHOTO
                        ,A.VSTID
		                ,A.VSTCMPNAME
		                ,A.VSTNAME
		                ,A.VSTPHONEMOBILE
		                ,A.VSTEMAIL
		                ,A.VSTJUMIN
		                ,A.REG_REASON
		                ,A.CLEAR_REASON
		                ,A.VSSTARTDT
		                ,A.VSENDDT
		                ,A.REGCLEARDIVISION
                FROM
                (
                    SELECT  VHD.VSTID
		                    ,VDT.VSTCMPNAME
		                    ,VDT.VSTNAME
		                    ,VDT.VSTPHONEMOBILE
		                    ,VDT.VSTEMAIL
		                    ,VDT.VSTJUMIN
		                    ,MAX(CASE WHEN VBD.REGCLEARDIVISION = 1 THEN VBD.REASON ELSE '' END) AS REG_REASON		--등록사유
		                    ,MAX(CASE WHEN VBD.REGCLEARDIVISION = 2 THEN VBD.REASON ELSE '' END) AS CLEAR_REASON		--해제사유
		                    ,VHS.VSSTARTDT
		                    ,VHS.VSENDDT	--방문기간
		                    ,MAX(ISNULL(VBD.REGCLEARDIVISION,0)) AS REGCLEARDIVISION 	--등록, 해제 현재상태		
                    FROM V_VISIT_HEADER VHD
	                    ,V_VISIT_DETAIL VDT
	                    ,V_VISIT_HISTORY VHS
	                    ,V_VISIT_BAD VBD
                    WHERE VHD.VSTID = VDT.VSTID
	                    AND VHD.VSTID = VHS.VSTID
	                    AND VHS.VSID = VBD.VSID	
	                    and vhd.vstid = ?
	                    and vhs.vsid = ?
                    GROUP BY VDT.VSTCMPNAME
		                    ,VDT.VSTNAME
		                    ,VDT.VSTPHONEMOBILE
		                    ,VDT.VSTEMAIL
		                    ,VDT.VSTJUMIN
		                    ,VHS.VSSTARTDT
		                    ,VHS.VSENDDT
		                    ,VHD.VSTID
                ) A
                LEFT OUTER JOIN 
                (SELECT VSTID, VSTPHOTO
                   FROM V_VISIT_IMAGE 
                  WHERE PHOTOTYPE = 'PICVST') VIMG
                ON A.VSTID = VIMG.VSTID
                ";

        /// <summary>
        /// Lists only visitors whose V_VISIT_BAD row has ISCLEAR = 0. The constant '1' in
        /// VSTTYPECODE gives these rows the same columns as the popup list query.
        /// </summary>
        private const string _searchFastPoorVisitor = @"
            SELECT DETAIL.VSTID, 
				   '1' AS VSTTYPECODE,
                   DETAIL.VSTNAME,
	               DETAIL.VSTCMPNAME,	--회사명
	               DETAIL.VSTPHONEMOBILE,	--휴대전화번호
	               DETAIL.VSTEMAIL	--전자우편
            FROM 
	              V_VISIT_BAD BAD
	             ,V_VISIT_DETAIL DETAIL
            WHERE BAD.VSTID = DETAIL.VSTID
            AND BAD.ISCLEAR = 0
         ";

        /// <summary>
        /// Left joins keep the visitor row when there is no PICVST photo or no V_VISIT_BAD row; in
        /// that case the photo columns or ISCLEAR and the reasons come back null.
        /// </summary>
        private const string _getVisitorVisitDetailInfo = @"
                SELECT  IMG.VSTPHOTO
                        ,IMG.PHOTOTYPE
                        ,IMG.VSTPHOTOEXT 
                        ,IMG.VSTPHOTOLENGTH 
                        ,IMG.VSTPHOTOQUALITY 
		                ,HD.VSTID  
		                ,DT.VSTCMPNAME
                        ,DT.VSTNAME
                        ,DT.VSTPHONEMOBILE
                        ,DT.VSTEMAIL
                        ,DT.VSTJUMIN
	                    ,BAD.ISCLEAR
						,BAD.REGREASON
						,BAD.CLEARREASON
                FROM V_VISIT_HEADER HD
	                 ,V_VISIT_DETAIL DT
	                 LEFT JOIN V_VISIT_IMAGE IMG
	                 ON IMG.VSTID = DT.VSTID
	                 AND IMG.PHOTOTYPE = 'PICVST'
					 LEFT JOIN V_VISIT_BAD BAD
                     ON DT.VSTID = BAD.VSTID
                WHERE HD.VSTID = DT.VSTID
                AND HD.VSTID = ?
        ";

        /// <summary>
        /// Aliases the card holder's photo, company and person columns to the visitor column names,
        /// so a caller can read this table like the one from the visitor query. V_WEB_CARDHOLDER
        /// links the person to a visitor id, and the WHERE clause keeps only the person linked to
        /// the given header id.
        /// </summary>
        private const string _getCardHolderVisitDetailInfo = @"
                SELECT 
                       PCP.PSPPHOTO AS  VSTPHOTO, 
                       PCP.PSPEXTENTION AS  VSTPHOTOEXT, 
                       PCP.PSPPHOTOLENGTH AS  VSTPHOTOLENGTH, 
                       PCP.PSPPHOTOQUALITY AS  VSTPHOTOQUALITY, 
                       WCH.VSTID AS VSTID,
                       --HD.VSTID, 
                       CMP.CMPNAME AS VSTCMPNAME ,
                       PSN.PSNNAME AS VSTNAME, 
                       PSN.PSNPHONEMOBILE AS VSTPHONEMOBILE, 
                       PSN.PSNEMAIL AS VSTEMAIL,	
                       ACP.PSNJUMIN AS VSTJUMIN,   
					   BAD.ISCLEAR,
                       BAD.REGREASON,
					   BAD.CLEARREASON
                FROM V_VISIT_HEADER HD
                     ,C_PSN_CARDHOLDER PSN
                     LEFT JOIN C_PSN_COMPANY CMP
                     ON PSN.CMPID = CMP.CMPID
                     LEFT JOIN AC_PSN_CARDHOLDER ACP
                     ON PSN.PSNID = ACP.PSNID   
                     LEFT JOIN C_PSN_CARDHOLDER_PHOTO PCP
                     ON PSN.PSNID = PCP.PSNID
                     AND  PHOTOTYPE = 'PICPSN' 
                     LEFT JOIN V_WEB_CARDHOLDER WCH
                     ON PSN.PSNID = WCH.PSNID 
					 LEFT JOIN V_VISIT_BAD BAD
					 ON WCH.VSTID = BAD.VSTID
				 WHERE  HD.VSTID = WCH.VSTID
					AND HD.VSTID = ?
        ";

        /// <summary>
        /// A count of zero sends Save to Insert. Any other count sends it to Update.
        /// </summary>
        private const string _checkIsPoor = @"
                SELECT COUNT(VSTID) 
                FROM V_VISIT_BAD 
                WHERE VSTID = ?             
                ";

        /// <summary>
        /// {0} is not a parameter. string.Format fills it in UpdatePoor with the name of the date
        /// column to stamp, REGDT or UPDATEDT.
        /// </summary>
        private const string _updatePoorV = @"
                UPDATE V_VISIT_BAD
                SET REGREASON = ?
				   ,CLEARREASON = ?
				   ,ISCLEAR = ?
                   ,{0} = GETDATE()
                WHERE VSTID = ?
                ";

        /// <summary>
        /// Placeholder order is VSTID, REGREASON, CLEARREASON, ISCLEAR. InsertPoor adds its
        /// parameters in the same order.
        /// </summary>
        private const string _regPoorV = @"
                INSERT INTO V_VISIT_BAD(VSTID, REGREASON, CLEARREASON, ISCLEAR, REGDT)
                                 VALUES(?,?,?,?,GETDATE())
                ";

        private const string _delPoorV = @"
                DELETE FROM V_VISIT_BAD
                WHERE VSTID = ?
                ";

        /// <summary>
        /// BADTYPE takes its label from option list item 1 when REGCLEARDIVISION is 1; any other
        /// division, null included, takes item 2. The visitor id is put into the text by
        /// string.Format, not bound as a parameter.
        /// </summary>
        private readonly string _Search = @"
                SELECT 
	                    CASE WHEN BAD.REGCLEARDIVISION = 1 THEN (SELECT KOR_LANG FROM C_SYS_OPTION_D_LIST WHERE OPTIONCODEM = 'REPORTOPTION' AND OPTIONCODED = 'BADVISITFORM' AND OPTIONLISTCD = 1)
	                    ELSE (SELECT KOR_LANG FROM C_SYS_OPTION_D_LIST WHERE OPTIONCODEM = 'REPORTOPTION' AND OPTIONCODED = 'BADVISITFORM' AND OPTIONLISTCD = 2) END BADTYPE, 
	                    BAD.REASON, BAD.REGDT, BAD.UPDATEDT, BAD.VSTID, BAD.REGCLEARDIVISION, BAD.BADID
                FROM V_VISIT_DETAIL VST
	                    INNER JOIN V_VISIT_BAD BAD
	                    ON VST.VSTID = BAD.VSTID
                WHERE VSTID = {0}
        ";

        /// <summary>
        /// WHERE 1=1 lets PopupVisitorList append " AND ..." with no check for whether a WHERE
        /// clause already exists.
        /// </summary>
        private const string _popupVisitorList = @"
                SELECT VSTID, 
					   VSTTYPECODE,
                       VSTNAME,  
					   VSTCMPNAME,
					   VSTPHONEMOBILE,
					   VSTEMAIL
                FROM
                ( 
                    SELECT DETAIL.VSTID, 
							'1' AS  VSTTYPECODE,                   
                           DETAIL.VSTNAME,
                           DETAIL.VSTCMPNAME,	
                           DETAIL.VSTPHONEMOBILE,
                           DETAIL.VSTEMAIL
                     FROM 
                         V_VISIT_DETAIL DETAIL
				) VISITOR
                WHERE 1=1
        ";

        /// <summary>
        /// Gives each division a display label, with '' for any value other than 1 or 2. Rows are
        /// ordered by BADID descending, so the newest entry comes first.
        /// </summary>
        private readonly string _AntiVHistory = @"
                SELECT BADID
	                  ,VSTID
                      ,REGCLEARDIVISION
                      ,CASE WHEN REGCLEARDIVISION = '1' THEN '불량등록'
			                WHEN REGCLEARDIVISION = '2' THEN '해제' ELSE '' END DIVISION
	                  ,REASON
	                  ,REGDT
	                  ,UPDATEDT
                FROM V_VISIT_BAD 
                WHERE VSTID = {0}
                ORDER BY BADID DESC 
        ";

        /// <summary>
        /// Runs the open-flag query with no parameters. The DataTable created first is replaced by
        /// the one FillDataTable returns.
        /// </summary>
        public DataTable searchFastPoorVisitor()
        {
            DataTable dt = new DataTable();
            dt = QueryHelper.FillDataTable(_searchFastPoorVisitor);
            return dt;
        }


        /// <summary>
        /// Binds visitID as the only "?" parameter of the visitor detail query.
        /// </summary>
        public DataTable GetVisitorVisitDetailInfo( int visitID)
        {
            DataTable dt = new DataTable();
            Jalrevio.Data.QueryHelper.OleDbParamList param = new Jalrevio.Data.QueryHelper.OleDbParamList();
            param.Add(new System.Data.OleDb.OleDbParameter("p_VSTID", OleDbType.Integer)).Value = visitID;

            dt = QueryHelper.FillDataTable(_getVisitorVisitDetailInfo, param);
            return dt;
        }

        /// <summary>
        /// Same shape as GetVisitorVisitDetailInfo, but reads from the card holder tables.
        /// </summary>
        public DataTable GetCardHolderVisitDetailInfo(int visitID)
        {
            DataTable dt = new DataTable();
            Jalrevio.Data.QueryHelper.OleDbParamList param = new Jalrevio.Data.QueryHelper.OleDbParamList();
            param.Add(new System.Data.OleDb.OleDbParameter("p_VSTID", OleDbType.Integer)).Value = visitID;

            dt = QueryHelper.FillDataTable(_getCardHolderVisitDetailInfo, param);
            return dt;
        }     

        /// <summary>
        /// Creates the flag row if the visitor has none and otherwise overwrites it. The count runs
        /// outside the transaction that Insert or Update later opens.
        /// </summary>
        public ActionResult Save(PoorVisitorsDM poorVDM)
        {            
            Jalrevio.Data.QueryHelper.OleDbParamList param = new Jalrevio.Data.QueryHelper.OleDbParamList();
            param.Add(new System.Data.OleDb.OleDbParameter("p_VSTID", OleDbType.Integer)).Value = poorVDM.VisitorID;

            // The cast assumes the provider returns COUNT as a boxed int.
            int cnt = (int)QueryHelper.ExecuteScalar(_checkIsPoor, param);

            if (cnt == 0)
            {
                return Insert(poorVDM);
            }
            else
            {                
                return Update(poorVDM);
            }            
        }

        private ActionResult Update(PoorVisitorsDM poorVDM)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();

                tran = conn.BeginTransaction();

                UpdatePoor(tran, poorVDM);

                tran.Commit();
            }
            catch
            {
                // The rollback runs only if a transaction was begun and still reports its
                // connection. An exception thrown by Open or BeginTransaction leaves tran null.
                if (tran != null && tran.Connection != null) { tran.Rollback(); }                    
                // The exception itself is dropped. The caller sees only "Err_Action_Failed" with
                // the visitor name.
                ActionResult failResult = new ActionResult("Err_Action_Failed");
                failResult.Message.AddMessagePiece("@@Value", poorVDM.VisitorName);
                return failResult;
            }
            finally
            {
                // The finally block also runs on the early failure return, so the connection is
                // closed on both paths.
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Close(); }
            }

            ActionResult actionResult = new ActionResult("Info_Action_Succeed", poorVDM.VisitorID);
            actionResult.Message.AddMessagePiece("@@Value", poorVDM.VisitorName);

            return actionResult;
        }

        // 불량방문자 수정 쿼리실행
        private void UpdatePoor(OleDbTransaction tran, PoorVisitorsDM poorDM)
        {
            // Chooses which date column gets GETDATE(). REGDT is chosen only when ChkPreData is
            // true and PoorIsClear is false; every other combination chooses UPDATEDT. For
            // example, ChkPreData = true and PoorIsClear = false gives REGDT, while ChkPreData =
            // true and PoorIsClear = true gives UPDATEDT.
            if (poorDM.ChkPreData)
            {                
                // Inside this branch ChkPreData is true, so this test is the same as asking
                // whether PoorIsClear is false.
                if ( poorDM.ChkPreData != poorDM.PoorIsClear)
                {
                    //이전불량여부 != 현재 불량여부 인 경우 등록일시 등록
                    poorDM.DTColumn = "REGDT";                    
                }
                else if (poorDM.ChkPreData == poorDM.PoorIsClear)                
                {
                    // 이전불량여부 == 현재불량여부 인경우 수정일시(업데이트일시) 등록
                    poorDM.DTColumn = "UPDATEDT";
                }
            }
            else
            {
                // When ChkPreData is false, PoorIsClear does not matter.
                poorDM.DTColumn = "UPDATEDT";
            }

            // OLE DB binds parameters by position, not by name. This order (REGREASON,
            // CLEARREASON, ISCLEAR, VSTID) must match the placeholders in _updatePoorV, where the
            // visitor id comes last.
            Jalrevio.Data.QueryHelper.OleDbParamList param = new Jalrevio.Data.QueryHelper.OleDbParamList();
            param.Add(new System.Data.OleDb.OleDbParameter("p_REGREASON", OleDbType.VarWChar)).Value = poorDM.PoorRegReason;
            param.Add(new System.Data.OleDb.OleDbParameter("p_CLEARREASON", OleDbType.VarWChar)).Value = poorDM.PoorClearReason;
            param.Add(new System.Data.OleDb.OleDbParameter("p_ISCLEAR", OleDbType.Boolean)).Value = poorDM.PoorIsClear;            
            param.Add(new System.Data.OleDb.OleDbParameter("p_VSTID", OleDbType.Integer)).Value = poorDM.VisitorID;

            // DTColumn is set to one of two fixed column names just above before it is formatted
            // into the SQL text.
            QueryHelper.ExecuteNonQuery(tran, string.Format(_updatePoorV, poorDM.DTColumn), param);
        }

        /// <summary>
        /// Same connection, transaction and result handling as Update, but runs InsertPoor.
        /// </summary>
        private ActionResult Insert(PoorVisitorsDM poorVDM)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();

                tran = conn.BeginTransaction();

                InsertPoor(tran, poorVDM);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null) { tran.Rollback(); }
                ActionResult failResult = new ActionResult("Err_Action_Failed");
                failResult.Message.AddMessagePiece("@@Value", poorVDM.VisitorName);
                return failResult;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Close(); }
            }

            ActionResult actionResult = new ActionResult("Info_Action_Succeed", poorVDM.VisitorID);
            actionResult.Message.AddMessagePiece("@@Value", poorVDM.VisitorName);

            return actionResult;
        }

        //불량방문자 등록
        private void InsertPoor(OleDbTransaction tran, PoorVisitorsDM poorDM)
        {
            // Adds the parameters in the placeholder order of _regPoorV. Unlike the update, the
            // visitor id comes first here.
            Jalrevio.Data.QueryHelper.OleDbParamList param = new Jalrevio.Data.QueryHelper.OleDbParamList();

            param.Add(new System.Data.OleDb.OleDbParameter("p_VSTID", OleDbType.Integer)).Value = poorDM.VisitorID;
            param.Add(new System.Data.OleDb.OleDbParameter("p_REGREASON", OleDbType.VarWChar)).Value = poorDM.PoorRegReason;
            param.Add(new System.Data.OleDb.OleDbParameter("p_CLEARREASON", OleDbType.VarWChar)).Value = poorDM.PoorClearReason;
            param.Add(new System.Data.OleDb.OleDbParameter("p_ISCLEAR", OleDbType.Boolean)).Value = poorDM.PoorIsClear;

            QueryHelper.ExecuteNonQuery(tran, _regPoorV, param);
        }

        /// <summary>
        /// Removes every V_VISIT_BAD row for the visitor. This method takes its connection string
        /// from SysEnv.Database.ConnectString instead of QueryHelper.DefaultConnectionString.
        /// </summary>
        public ActionResult Delete(PoorVisitorsDM poorVDM)
        {
            Jalrevio.Data.QueryHelper.OleDbParamList param = new Jalrevio.Data.QueryHelper.OleDbParamList();            
            ActionResult actionResult = null;

            param.Add(new System.Data.OleDb.OleDbParameter("p_VSTID", OleDbType.Integer)).Value = poorVDM.VisitorID;

            // The using blocks dispose the transaction and the connection on both the failure
            // return and the normal exit.
            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        QueryHelper.ExecuteNonQuery(tran, _delPoorV, param);
                        tran.Commit();
                    }
                    catch
                    {
                        // Rolls back only while the transaction still reports its connection.
                        if (tran.Connection != null) { tran.Rollback(); }

                        actionResult = new ActionResult("Err_Action_Failed");
                        actionResult.Message.AddMessagePiece("@@Value", poorVDM.VisitorName);

                        return actionResult;
                    }
                }
            }

            // Unlike Insert and Update, the success result here carries no visitor id.
            actionResult = new ActionResult("Info_Action_Succeed");
            actionResult.Message.AddMessagePiece("@@Value", poorVDM.VisitorName);

            return actionResult;
        }

        /// <summary>
        /// A null or empty name returns every visitor detail row. Any other name is matched as a
        /// substring.
        /// </summary>
        public DataTable PopupVisitorList(string visitorName)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder(_popupVisitorList);

            if (visitorName != null && visitorName != "")
            {
                // The appended clause follows WHERE 1=1 and adds a single positional parameter.
                sb.Append(" AND VSTNAME LIKE ?");

                Jalrevio.Data.QueryHelper.OleDbParamList param = new Jalrevio.Data.QueryHelper.OleDbParamList();
                // The name is wrapped in % on both sides, so "ab" becomes "%ab%" and matches any
                // VSTNAME that contains "ab". A % or _ typed by the user still acts as a LIKE
                // wildcard.
                param.Add(new System.Data.OleDb.OleDbParameter("p_VSTNAME", OleDbType.VarWChar)).Value = "%" + visitorName + "%";

                dt = QueryHelper.FillDataTable(sb.ToString(), param);
            }
            else
            {
                dt = QueryHelper.FillDataTable(sb.ToString());
            }

            return dt;
        }

        public DataTable AntiVHistoryList(int vstid)
        {
            // vstid is an int and is formatted straight into the query text. The result lists
            // every flag entry for that visitor, newest BADID first.
            return QueryHelper.FillDataTable(string.Format(_AntiVHistory, vstid));
        }
    }
    #endregion
}
