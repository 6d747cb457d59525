/*
 * Reads card design data and person or visitor details for card printing, and logs each print run
 * to B_PSN_PRT. Most query templates end in "WHERE 1=1", so optional filters can be appended as "
 * AND ..." clauses without tracking which condition came first. Filters are either written into
 * the SQL as literal text or bound as positional "?" parameters, whose add order must follow the
 * marker order. SetPrintPublish opens its own connection and transaction, gets the next daily
 * sequence from GetPrtSeq inside that transaction, and then inserts the row. GetPrintCountSum
 * later totals the print counts those inserts stored.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;
using Jalrevio.Enterprise;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.CARDS
{
    public class PrintCardDesignDAL
    {
        #region 디비검색
        /// <summary>
        /// Returns each design's id and name as VALUE and TEXT columns; getPrintCardDesign narrows
        /// the list by company and user type.
        /// </summary>
        private readonly string _selCardDesign = @"
            SELECT DESIGNID AS VALUE,
                   DESIGNNAME AS TEXT
            FROM   B_CARD_DESIGN_HEADER
            WHERE  1=1
            ";

        /// <summary>
        /// Returns one row per design with its preview images, company name and the joined canvas
        /// layout values. DBYN sums OBJCONTENTTYPE, converted to int, over the design's detail rows
        /// whose OBJTYPE is one of the three listed codes, and is NULL when no detail row matches.
        /// The LEFT OUTER JOIN keeps a design whose CVSID has no B_CVS_STD_INFO row; its B columns
        /// are then NULL.
        /// </summary>
        private readonly string _selPreview = @"
            SELECT PRVFRONTIMG,
                   PRVBACKIMG,
                   CMPID,
                   (SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = A.CMPID) AS CMPNAME,
				   (
					SELECT SUM(CONVERT(INT,OBJCONTENTTYPE)) DBYN
					FROM B_CARD_DESIGN_DETAIL
					WHERE DESIGNID = A.DESIGNID
					AND OBJTYPE IN ('04','05','06')
				   ) AS DBYN,
				   B.CVSTYPE,
                   A.CVSID,
				   B.CVSSTDNAME AS CVSNAME,
				   B.LEFTMARGIN,
				   B.TOPMARGIN,
				   B.RIGHTMARGIN,
				   B.BOTTOMMARGIN,
				   B.RCOUNT,
				   B.CCOUNT,
                   B.CVSSTDWIDTH,
                   B.CVSSTDHEIGHT, 
                   B.CVSPAGEWIDTH,
                   B.CVSPAGEHEIGHT
					
            FROM   B_CARD_DESIGN_HEADER A LEFT OUTER JOIN B_CVS_STD_INFO B ON A.CVSID = B.CVSID
            WHERE  1=1
            ";

        private readonly string _getEmpInfo = @"
            SELECT  CMPNAME,
		            PSNID,
		            PSNNO,
		            PSNNAME,
		            DEPNAME,
		            POSNAME,
		            TTLNAME,
		            PSNJUMIN,
		            PSNNATIONALITY,
		            PSNADDRESS,
		            PSNPHONEHOME,
		            PSNPHONECMP,
		            PSNPHONEMOBILE,
		            PSNEMAIL,
		            PSCCARDNO,
		            PSNDRIVERLICENSE,
		            PSNDESCRIPTION
            FROM  VIEW_EMPLOYEE
            WHERE 1=1
            ";

        private readonly string _getVstInfo = @"
            SELECT INOUTTYPE
                  ,VSTID
                  ,VSTNAME
                  ,VSTCMPNAME
                  ,VSTDEPNAME
                  ,VSTPOSNAME
                  ,VSTTITLENAME
                  ,VSTJUMIN
                  ,VSTEMAIL
                  ,VSTPHONEMOBILE
                  ,CMPADRESS
                  ,CMPPHONE
                  ,CMPHOMEPAGE
                  ,CMPFAX
                  ,PLATENUMBER
                  ,CARDNUM
                  ,VSPURPOSE
                  ,VSSTARTDT
                  ,VSENDDT
                  ,USERID
            FROM VIEW_VISITOR
            WHERE 1=1
            ";

        /// <summary>
        /// The eight "?" markers bind by position, so SetPrintPublish must add its parameters in
        /// exactly this column order; parameter names are not matched.
        /// </summary>
        private readonly string _setPrintPublish = @"
            INSERT INTO B_PSN_PRT
                       (PRTDATE
                       ,DESIGNID
                       ,PSNID
                       ,PRTSEQ
                       ,PRTPUBLISHSEQ
                       ,ADDYN
                       ,RESETDATE
                       ,REGID)
                 VALUES
            (
			            ?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
            )
              ";

        /// <summary>
        /// Computes the next print sequence among rows whose PRTDATE falls on today's date, with
        /// both sides compared as yyyymmdd text (style 112). If today's rows hold 1, 2 and 3, the
        /// result is 4. With no rows today, MAX is NULL and ISNULL yields 1. GetPrtSeq appends a
        /// PSNID filter, which makes the sequence per person per day.
        /// </summary>
        private readonly string _getMaxPrintseq = @"
                SELECT ISNULL(MAX(PRTSEQ)+1,1) 
                FROM B_PSN_PRT
                WHERE CONVERT(VARCHAR(10),PRTDATE,112) = CONVERT(VARCHAR(10),GETDATE(),112)
              ";

        /// <summary>
        /// SUM(1) counts the matching rows, so a design with two rows here gives 2; with no rows,
        /// SUM returns NULL rather than 0.
        /// </summary>
        private readonly string _getDesignSide = @"
                SELECT SUM(1)
                FROM B_CARD_DESIGN_CVS
                WHERE 1=1

              ";

        /// <summary>
        /// Returns user field values whose field definition has ISUSE = 1; getEmpInfo_UF adds the
        /// person and field number filters.
        /// </summary>
        private readonly string _getEmpInfo_UF = @"
                SELECT A.FIELDVALUE
                 FROM AC_PSN_CARDHOLDER_USERFIELD A LEFT OUTER JOIN AC_OPT_USERFIELD B ON A.FIELDNO = B.FIELDNO
                WHERE B.ISUSE = 1
        
            ";
        private readonly string _getVstInfo_UF = @"
                SELECT A.FIELDVALUE
                 FROM V_VISIT_USERFIELD A LEFT OUTER JOIN V_OPT_USERFIELD B ON A.FIELDNO = B.FIELDNO
                WHERE B.ISUSE = 1
        
            ";

        /// <summary>
        /// string.Format in GetPrintCountSum replaces {0}. Only rows with ADDYN = 'Y' count, which
        /// is the value SetPrintPublish writes.
        /// </summary>
        private readonly string _getPrintCountSum = @"
                SELECT sum(prtpublishseq)
                 FROM B_PSN_PRT
                WHERE psnid = {0}
                  AND ADDYN = 'Y'
            ";
        #endregion

        /// <summary>
        /// This field is never assigned in this class, so it keeps its default null. It is passed
        /// as the parameter list to the queries whose filters are written in as literal text.
        /// </summary>
        OleDbParamList paramListSearch;

        #region SideCheck
        /// <summary>
        /// 해당 디자인의 앞뒤면 사용여부
        /// </summary>
        /// <param name="designid"></param>
        /// <returns></returns>
        public int getDesignSide(int designid)
        {
            // A designid of 0 adds no filter, so the count then covers every design's rows in
            // B_CARD_DESIGN_CVS.
            StringBuilder sbSQL = new StringBuilder(_getDesignSide);

            #region 검색조건
            //디자인 아이디
            if (_getDesignSide != null && designid != 0)
                sbSQL.Append(" AND DESIGNID = '").Append(designid).Append("' ");
            #endregion

            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(sbSQL.ToString(), paramListSearch));
        }
        #endregion

        #region 이력 Insert
        /// <summary>
        /// 출력대장정보 Insert
        /// </summary>
        /// <param name="designid"></param>
        /// <param name="psnid"></param>
        /// <param name="print_num"></param>
        public void SetPrintPublish(int designid, int psnid, int print_num)
        {
            // The connection is opened here and disposed when this method ends.
            OleDbConnection sqlConn = new OleDbConnection(SysEnv.Database.ConnectString);
            // BeginTransaction needs an open connection, so Open must run before the using block
            // starts the transaction.
            sqlConn.Open();
            OleDbParamList param = new OleDbParamList();
            using (sqlConn)
            using (OleDbTransaction sqlTrans = sqlConn.BeginTransaction())
            {
                try
                {
                    param.Add(new OleDbParameter("p_Prtdate", OleDbType.Date)).Value = DateTime.Now;
                    param.Add(new OleDbParameter("p_Designid", OleDbType.Integer)).Value = designid;
                    param.Add(new OleDbParameter("p_Psnid", OleDbType.Integer)).Value = psnid;
                    // GetPrtSeq runs on the same transaction as this method. A psnid of 0 makes
                    // the sequence daily across all persons instead of per person.
                    param.Add(new OleDbParameter("p_Prtseq", OleDbType.Integer)).Value = GetPrtSeq(sqlTrans, psnid);
                    // print_num is stored as PRTPUBLISHSEQ, which GetPrintCountSum later sums for
                    // this person.
                    param.Add(new OleDbParameter("p_Prtpublishseq", OleDbType.Integer)).Value = print_num;
                    param.Add(new OleDbParameter("p_Addyn", OleDbType.VarWChar)).Value = "Y";
                    param.Add(new OleDbParameter("p_Resetdate", OleDbType.Date)).Value = null;
                    // Although named p_Updateid, this eighth parameter fills REGID, because
                    // binding is by position.
                    param.Add(new OleDbParameter("p_Updateid", OleDbType.VarWChar)).Value = Jalrevio.Enterprise.SysEnv.Application.UserId;

                    SysVariable.QueryHelper.ExecuteNonQuery(_setPrintPublish, param);                                        
                    // Commit runs only after the insert returns; anything thrown earlier goes to
                    // the catch block.
                    sqlTrans.Commit();
                }
                catch
                {
                    // Failures are rethrown after the rollback, so the caller learns that
                    // the print run was not logged.
                    sqlTrans.Rollback();
                    throw;
                }
            }            
        }

        /// <summary>
        /// Gets the prt seq.
        /// </summary>
        /// <param name="psnid">The psnid.</param>
        /// <returns></returns>
        public int GetPrtSeq(OleDbTransaction tran, int psnid)
        {
            StringBuilder sbSQL = new StringBuilder(_getMaxPrintseq);

            #region 검색조건
            //인원 아이디
            if (_getMaxPrintseq != null && psnid != 0)
                sbSQL.Append(" AND PSNID = '").Append(psnid).Append("' ");
            #endregion

            // Because of ISNULL in the query, the single aggregate row always carries a number, so
            // Convert.ToInt32 receives a value rather than NULL.
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(tran, sbSQL.ToString(), paramListSearch));
        }
        #endregion

        #region Preview List
        /// <summary>
        /// PreView Search - 크기,배경["[B_CARD_DESIGN_HEADER] - PrvFrontImg,PrvBackImg] 
        /// </summary>
        /// <param name="DesignID"></param>
        /// <returns></returns>
        public DataTable getPrintPreview(int DesignID)
        {
            // DesignID is written into the SQL unquoted. A value of 0 adds no filter and returns
            // the preview row of every design.
            StringBuilder sbSQL = new StringBuilder(_selPreview);

            #region 검색조건


            //디자인 아이디
            if (_selPreview != null && DesignID != 0)
                sbSQL.AppendFormat(" AND DESIGNID = {0} ", DesignID);

            #endregion

            return SysVariable.QueryHelper.FillDataTable(sbSQL.ToString(), paramListSearch);
        }
        #endregion

        #region Card List
        /// <summary>
        /// 출력대장 - 카드디자인 정보 SELECT
        /// 직원/방문객 - 자신과 관련된 디자인Template, 관리자 전체 리스트
        /// </summary>
        /// <param name="CMPID"></param>
        /// <param name="USERTYPE"></param>
        /// <returns></returns>
        public DataTable getPrintCardDesign(int CMPID, int USERTYPE)
        {
            // A CMPID of 0 lists designs of all companies; the user type filter is added in every
            // case.
            StringBuilder sbSQL = new StringBuilder(_selCardDesign);

            #region 검색조건
            // 회사
            if (_selCardDesign != null && CMPID != 0)
                sbSQL.Append(" AND CMPID = '").Append(CMPID).Append("' ");

            // Only USERTYPE 1 selects type 1 designs; every other value, including 0, selects type
            // 2.
            if (USERTYPE == 1)
            {//방문객
                sbSQL.Append(" AND USERTYPE = 1");
            }
            else
            {//직원
                sbSQL.Append(" AND USERTYPE = 2");
            }
            #endregion

            return SysVariable.QueryHelper.FillDataTable(sbSQL.ToString(), paramListSearch);
        }
        #endregion

        #region 인원 정보 SELECT
        /// <summary>
        /// 인원데이터를 검색한다.
        /// </summary>
        /// <returns></returns>
        public DataTable getEmpInfo(string PSNID, string CARDNO)
        {
            StringBuilder sbSQL = new StringBuilder(_getEmpInfo);
            OleDbParamList param = new OleDbParamList();

            #region 검색조건

            // Each non-empty argument adds one clause and one parameter in the same order,
            // matching the "?" positions. With both arguments given, a row must match both. With
            // neither, the whole of VIEW_EMPLOYEE is returned.
            if (_getEmpInfo != null)
            {
                if (PSNID != null && !PSNID.Equals(string.Empty))
                {
                    sbSQL.Append(" AND PSNID = ? ");
                    param.Add(new OleDbParameter("p_Psnid", OleDbType.VarWChar)).Value = PSNID;
                }

                if (CARDNO != null && !CARDNO.Equals(string.Empty))
                {
                    sbSQL.Append(" AND PSCCARDNO = ? ");
                    param.Add(new OleDbParameter("p_Cardno", OleDbType.VarWChar)).Value = CARDNO;
                }
            }
            #endregion

            return SysVariable.QueryHelper.FillDataTable(sbSQL.ToString(), param);
        }
        /// <summary>
        /// Gets the emp info_ UF.
        /// </summary>
        /// <param name="PSNID">The psnid.</param>
        /// <param name="VALUE">The FIELDNO.</param>
        /// <returns></returns>
        public DataTable getEmpInfo_UF(string PSNID, string VALUE)
        {
            StringBuilder sbSQL = new StringBuilder(_getEmpInfo_UF);
            OleDbParamList param = new OleDbParamList();

            #region 검색조건

            // Both filters are added together, and only when PSNID is non-empty; VALUE is bound as
            // FIELDNO as given. With an empty PSNID no filter applies, and the in-use field values
            // of every person come back.
            if (_getEmpInfo_UF != null && PSNID != null && !PSNID.Equals(string.Empty))
            {
                sbSQL.Append(" AND A.PSNID = ? AND A.FIELDNO = ? ");
                param.Add(new OleDbParameter("p_Psnid", OleDbType.VarWChar)).Value = PSNID;
                param.Add(new OleDbParameter("p_Fieldno", OleDbType.VarWChar)).Value = VALUE;
            }

            #endregion

            return SysVariable.QueryHelper.FillDataTable(sbSQL.ToString(), param);
        }
        #endregion

        #region 방문객 정보 SELECT
        /// <summary>
        /// Gets the vst info_ UF.
        /// </summary>
        /// <param name="VSTID">The vstid.</param>
        /// <param name="VALUE">The FIELDNO.</param>
        /// <returns></returns>
        public DataTable getVstInfo_UF(string VSTID, string VALUE)
        {
            StringBuilder sbSQL = new StringBuilder(_getVstInfo_UF);
            OleDbParamList param = new OleDbParamList();

            #region 검색조건

            // Follows the same rule as getEmpInfo_UF, keyed on the visitor id.
            if (_getVstInfo_UF != null && VSTID != null && !VSTID.Equals(string.Empty))
            {
                sbSQL.Append(" AND A.VSTID = ? AND A.FIELDNO = ? ");
                param.Add(new OleDbParameter("p_Vstid", OleDbType.VarWChar)).Value = VSTID;
                param.Add(new OleDbParameter("p_Fieldno", OleDbType.VarWChar)).Value = VALUE;
            }

            #endregion

            return SysVariable.QueryHelper.FillDataTable(sbSQL.ToString(), param);
        }

        /// <summary>
        /// 방문객정보를 검색한다.
        /// </summary>
        /// <returns></returns>
        public DataTable getVstInfo(string VSTID)
        {
            StringBuilder sbSQL = new StringBuilder(_getVstInfo);
            OleDbParamList param = new OleDbParamList();

            #region 검색조건

            if (_getVstInfo != null)
            {
                if (VSTID != null && !VSTID.Equals(string.Empty))
                {
                    // Accepts a comma-separated id list. For "12, '15'" the split gives "12" and "
                    // '15'". Each part is trimmed of spaces and then of single quotes, producing "
                    // AND VSTID IN (?,?) " with "12" and "15" bound. An empty VSTID returns the
                    // whole view.
                    string[] ids = VSTID.Split(',');
                    sbSQL.Append(" AND VSTID IN (");
                    for (int i = 0; i < ids.Length; i++)
                    {
                        if (i > 0)
                            sbSQL.Append(",");
                        sbSQL.Append("?");
                        // The index suffix keeps the parameter names distinct; the values still
                        // bind by position.
                        param.Add(new OleDbParameter("p_Vstid" + i, OleDbType.VarWChar)).Value = ids[i].Trim().Trim('\'');
                    }
                    sbSQL.Append(") ");
                }
            }
            #endregion

            return SysVariable.QueryHelper.FillDataTable(sbSQL.ToString(), param);
        }
        #endregion

        #region Print SUM

        /// <summary>
        /// Totals PRTPUBLISHSEQ over the person's ADDYN = 'Y' rows. For example, after
        /// SetPrintPublish calls with print_num 1 and 2, the result is 3. With no rows, SUM gives
        /// NULL, and that value is passed to Func.ConvInt.
        /// </summary>
        public int GetPrintCountSum(int psnid)
        {
            string SQL = string.Format(_getPrintCountSum, psnid);
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(SQL));
        }
        #endregion
    }
}
